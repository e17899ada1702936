/*
 * Builds and runs the application's main window. It is an MDI container holding a menu bar, a
 * toolbar, a status strip and a clock label. Most menu and toolbar handlers open another form in
 * one of two ways: as a centred modal dialog, or as a non-modal MDI child of this window. Many
 * modal openers first check the shared flag GlobalVariable.isOnlineGraphicalFormOpen and then look
 * for an existing instance in Application.OpenForms by name; either check stops the open with an
 * alert. The status labels and window title are filled from static state owned by other classes
 * (frmLogin, the connection forms, GlobalVariable). The constructor must run InitializeComponent
 * before it touches the timer.
 */
using SolvaVex.Bussiness_Layer;
using SolvaVex.Presentation_Layer;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace SolvaVex
{
    public class frmMain : Form
    {
        private IContainer components;

        /// <summary>
        /// Generic status label created with the text "Status"; nothing in this form changes it
        /// later.
        /// </summary>
        public ToolStripStatusLabel sts;

        private ToolTip toolTip;

        private Label lblTime;

        /// <summary>
        /// Clock timer, created on the components container so that Dispose stops it. The
        /// constructor sets it to fire every 500 ms, and each tick rewrites lblTime.
        /// </summary>
        private Timer timer1;

        /// <summary>
        /// Public; timer1_Tick and changeStsCommunication both call Refresh on it so label changes
        /// are repainted at once.
        /// </summary>
        public StatusStrip statusStrip;

        /// <summary>
        /// changeStsCommunication writes the text and icon of this label from the static connection
        /// flags.
        /// </summary>
        public ToolStripStatusLabel stsCommunicationType;

        /// <summary>
        /// Starts as "User" and is overwritten once by changeStsUser during Load, only when a login
        /// has been recorded.
        /// </summary>
        private ToolStripStatusLabel stsUser;

        private MenuStrip menuStrip1;

        private ToolStripMenuItem communicationToolStripMenuItem;

        private ToolStripMenuItem stripRS3232;

        private ToolStripMenuItem configurationToolStripMenuItem;

        private ToolStripMenuItem onlineMonitoringToolStripMenuItem;

        private ToolStripMenuItem faultAndTraceDataToolStripMenuItem;

        private ToolStripMenuItem changePasswordToolStripMenuItem;

        private ToolStripMenuItem aboutUsToolStripMenuItem;

        private ToolStripMenuItem exitToolStripMenuItem;

        /// <summary>
        /// This public menu item and the others below start in the states InitializeComponent gives
        /// them: MCU Configuration, Playback, Admin and both fault-table items start disabled, and
        /// several are also hidden.
        /// </summary>
        public ToolStripMenuItem setRTCToolStripMenuItem;

        public ToolStripMenuItem mCUConfigurationToolStripMenuItem;

        public ToolStripMenuItem onlineMonitoringToolStripMenuItem1;

        public ToolStripMenuItem graphicalViewToolStripMenuItem;

        public ToolStripMenuItem traceTableToolStripMenuItem;

        public ToolStripMenuItem playbackToolStrip;

        public ToolStripMenuItem adminToolStripMenuItem;

        private ToolStripMenuItem addUserToolStripMenuItem;

        private ToolStripMenuItem updateUserToolStripMenuItem;

        private ToolStripMenuItem removeUserToolStripMenuItem;

        public ToolStripMenuItem faultTableToolStripMenuItem;

        /// <summary>
        /// Public labels for mode, device status and error keep their designer text and icons; this
        /// form never updates them after start-up.
        /// </summary>
        public ToolStripStatusLabel stsApplicationMode;

        public ToolStripStatusLabel stsDeviceStatus;

        public ToolStripMenuItem offlineFaultTableToolStripMenuItem;

        public ToolStripMenuItem onlineFaultTableToolStripMenuItem;

        private ToolStrip toolStrip1;

        /// <summary>
        /// Despite its name, this button opens frmConfiguration (tooltip "MCU Configuration");
        /// tsGraphMonitoring is the button that opens the online graphical view.
        /// </summary>
        public ToolStripButton tsOnlineMonitoring;

        public ToolStripButton tsGraphMonitoring;

        /// <summary>
        /// This button and the fault-table and trace-table buttons start disabled; the trace-table
        /// button is also hidden.
        /// </summary>
        public ToolStripButton tsSetGetRtc;

        public ToolStripButton tsFaultTable;

        public ToolStripButton tsTraceTable;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripSeparator toolStripSeparator2;

        private ToolStripSeparator toolStripSeparator3;

        private ToolStripSeparator toolStripSeparator4;

        /// <summary>
        /// Communication Mode button; unlike the menu item with the same label, it opens the form
        /// as an MDI child without a duplicate check.
        /// </summary>
        private ToolStripButton toolStripButton1;

        private ToolStripSeparator toolStripSeparator5;

        public ToolStripStatusLabel stsError;

        private ToolStripMenuItem onlineTraceTableToolStripMenuItem;

        private ToolStripMenuItem offlineTraceTableToolStripMenuItem;

        private ToolStripMenuItem toolStripMenuDecrypt;

        private ToolStripMenuItem setSpeedToolStripMenuItem;

        private ToolStripMenuItem onDemandParameterStatusToolStripMenuItem;

        private ToolStripMenuItem tractionMotorStatusToolStripMenuItem;

        private ToolStripMenuItem energyMonitoringToolStripMenuItem;

        private ToolStripMenuItem viewLocoParametersToolStripMenuItem;

        private ToolStripMenuItem toolStripShowEnergy;

        /// <summary>
        /// InitializeComponent creates timer1, so it must run before the interval and Start calls.
        /// At 500 ms the clock text refreshes twice per second, so the seconds shown are never more
        /// than half a second stale.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            timer1.Interval = 500;
            timer1.Start();
        }

        /// <summary>
        /// Opens the RS232 connection form modally; ShowDialog blocks this window until the dialog
        /// closes.
        /// </summary>
        private void ShowNewForm(object sender, EventArgs e)
        {
            frmRS232Connection formRS232Connection = new frmRS232Connection();
            formRS232Connection.ShowDialog();
        }

        /// <summary>
        /// Shows an open dialog that starts in the user's documents folder; the filter offers .txt
        /// files first and all files second.
        /// </summary>
        private void OpenFile(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Save dialog with the same starting folder and filter as OpenFile.
        /// </summary>
        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = saveFileDialog.FileName;
            }
        }

        /// <summary>
        /// Close raises FormClosed, which writes the shutdown log entry in frmMain_FormClosed.
        /// </summary>
        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CutToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The LayoutMdi calls here and below act on MDI children; they work because
        /// InitializeComponent sets IsMdiContainer.
        /// </summary>
        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.LayoutMdi(MdiLayout.ArrangeIcons);
        }

        /// <summary>
        /// MdiChildren returns an array snapshot, so closing each child inside the loop does not
        /// disturb the iteration.
        /// </summary>
        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form[] mdiChildren = base.MdiChildren;
            for (int i = 0; i < mdiChildren.Length; i++)
            {
                Form form = mdiChildren[i];
                form.Close();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnConfiguration_Click(object sender, EventArgs e)
        {
            MessageBox.Show("This Functionality Under Development");
        }

        /// <summary>
        /// DateTime.Now.ToString() formats in the current culture's general date and time pattern.
        /// The strip refresh also repaints any status label changed since the last tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lblTime.Text = DateTime.Now.ToString();
            statusStrip.Refresh();
        }

        /// <summary>
        /// Runs after InitializeComponent, so the title set here replaces the designer title "Loco
        /// HMI Software 0.9.1" with the assembly's ProductVersion. Because IsMdiContainer is true,
        /// WinForms adds an MdiClient control that paints the MDI area, and only its BackColor, not
        /// the form's, changes that area to white. The loop stops at the first MdiClient found.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            clsGeneral.WriteLogs("Software Start...");
            Text = "Loco HMI Software " + Application.ProductVersion;
            foreach (Control control in Controls)
            {
                MdiClient mdiClient = control as MdiClient;
                if (mdiClient != null)
                {
                    mdiClient.BackColor = Color.White;
                    break;
                }
            }
            changeStsUser();
            _ = GlobalVariable.ApplicationModeSelected;
            // GlobalVariable.systemName must be non-null here or ToUpper throws. The comparison
            // ignores case: "aux" becomes "AUX", gets the auxiliary title and returns early, "TLS"
            // gets the line-side title, and any other value keeps the versioned title.
            if (GlobalVariable.systemName.ToUpper() == "AUX")
            {
                Text = "Auxilary Systems HMI Software";
                return;
            }
            if (GlobalVariable.systemName.ToUpper() == "TLS")
            {
                Text = "Line Side Systems HMI Software";
            }
        }

        /// <summary>
        /// Logs shutdown; this fires both for Close and for Application.Exit.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            clsGeneral.WriteLogs("Software Closed...");
        }

        /// <summary>
        /// Each click creates a new non-modal MDI child, so repeated clicks open separate windows.
        /// </summary>
        private void btnMCUType_Click(object sender, EventArgs e)
        {
            new frmMCUTypeSelection
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// Ethernet is checked before RS232, so if both static flags are true the label reports
        /// Ethernet. When neither flag is set, the default text and communication icon are
        /// restored.
        /// </summary>
        private void changeStsCommunication()
        {
            if (frmEthernetCommunication.ch)
            {
                stsCommunicationType.Text = "Ethernet Connection Success";
                stsCommunicationType.Image = SolvaVex.Properties.Resources.led;
            }
            else if (frmRS232Connection.ch)
            {
                stsCommunicationType.Text = "RS232 Connection Success";
                stsCommunicationType.Image = SolvaVex.Properties.Resources.led;
            }
            else
            {
                stsCommunicationType.Text = "Communication Type";
                stsCommunicationType.Image = SolvaVex.Properties.Resources.communication;
            }
            statusStrip.Refresh();
        }

        /// <summary>
        /// Runs only when frmLogin.ch is nonzero; otherwise the label keeps "User". Example: user
        /// "op1" with admin false gives "OP1-User", and with admin true gives "OP1-Admin". The
        /// early return stops "-User" being appended after "-Admin".
        /// </summary>
        private void changeStsUser()
        {
            if (frmLogin.ch != 0)
            {
                stsUser.Text = frmLogin.user.ToUpper();
                if (frmLogin.admin)
                {
                    stsUser.Text += "-Admin";
                    return;
                }
                stsUser.Text += "-User";
            }
        }

        /// <summary>
        /// Application.OpenForms looks forms up by their Name property and yields null when none
        /// matches, so the is-test fails and the dialog opens. The using block disposes the dialog
        /// after it closes.
        /// </summary>
        private void stripRS3232_Click(object sender, EventArgs e)
        {
            if (GlobalVariable.isOnlineGraphicalFormOpen)
            {
                MessageBox.Show("Online Graphical Form Opened, First Close that Form", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Application.OpenForms["frmCommunicationMode"] is frmCommunicationMode)
            {
                MessageBox.Show("RTC Form Already Open", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            using (frmCommunicationMode form = new frmCommunicationMode
            {
                StartPosition = FormStartPosition.CenterScreen
            })
                form.ShowDialog();
        }

        /// <summary>
        /// Opens the playback parameter selector as an MDI child; the menu item that calls this
        /// starts hidden and disabled.
        /// </summary>
        private void playbackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmParameterSelectPlayback frmParameterSelectPlayback = new frmParameterSelectPlayback();
            frmParameterSelectPlayback.MdiParent = this;
            frmParameterSelectPlayback.Show();
        }

        /// <summary>
        /// Checks Application.OpenForms under the name "setGetRTC" before opening a new centred
        /// modal RTC dialog.
        /// </summary>
        private void setRTCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["setGetRTC"] is frmSetGetRTC)
            {
                MessageBox.Show("RTC Form Already Open", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            new frmSetGetRTC
            {
                StartPosition = FormStartPosition.CenterScreen
            }.ShowDialog();
        }

        /// <summary>
        /// Opens frmParameterSelectionCopy1 as a non-modal MDI child, with no guard and no
        /// FormOpenSource value set.
        /// </summary>
        private void dashBoardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmParameterSelectionCopy1
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// Application.Exit closes every open form, so frmMain_FormClosed still logs the shutdown.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Application.Exit();
            }
            catch (Exception)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// This handler and the next two open the user-administration forms as MDI children; their
        /// parent Admin menu starts hidden and disabled.
        /// </summary>
        private void addUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmAdmin
            {
                MdiParent = this
            }.Show();
        }

        private void updateUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmAdminUpdateUserInfo
            {
                MdiParent = this
            }.Show();
        }

        private void removeUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmRemoveUser
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// Chooses the monitoring form by system name: "AUX" opens FrmRealTimeMultiThreadCopy1,
        /// "TLS" opens frmDashboardTls, and any other value opens nothing.
        /// </summary>
        private void onlineMonitoringToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (GlobalVariable.systemName.ToUpper() == "AUX")
            {
                new FrmRealTimeMultiThreadCopy1
                {
                    StartPosition = FormStartPosition.CenterScreen
                }.ShowDialog();
                return;
            }
            if (GlobalVariable.systemName.ToUpper() == "TLS")
            {
                new frmDashboardTls
                {
                    StartPosition = FormStartPosition.CenterScreen
                }.ShowDialog();
            }
        }

        /// <summary>
        /// FormOpenSource is a static value, set before ShowDialog so that it is already in place
        /// when the dialog loads. ShowDialog does not dispose a modal form, so Dispose is called
        /// after it returns.
        /// </summary>
        private void graphicalViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GlobalVariable.isOnlineGraphicalFormOpen)
            {
                MessageBox.Show("Online Graphical Form Opened, First Close that Form", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Application.OpenForms["frmParameterSelectionCopy1"] is frmParameterSelectionCopy1)
            {
                MessageBox.Show("Online Graphical View Form Already Open", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            frmParameterSelectionCopy1 frmParameterSelectionCopy = new frmParameterSelectionCopy1();
            clsMessageFormat.FormOpenSource = "GRAPHVIEW_PARAM_CHANGE";
            frmParameterSelectionCopy.StartPosition = FormStartPosition.CenterScreen;
            frmParameterSelectionCopy.ShowDialog();
            frmParameterSelectionCopy.Dispose();
        }

        /// <summary>
        /// Same two guards as the other online forms, then a centred modal fault table; the menu
        /// item starts disabled.
        /// </summary>
        private void onlineFaultTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GlobalVariable.isOnlineGraphicalFormOpen)
            {
                MessageBox.Show("Online Graphical Form Opened, First Close that Form", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Application.OpenForms["frmFaultInfoOnline"] is frmFaultInfoOnline)
            {
                MessageBox.Show("Online Fault Table Form Already Open", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            new frmFaultInfoOnline
            {
                StartPosition = FormStartPosition.CenterScreen
            }.ShowDialog();
        }

        /// <summary>
        /// Offline fault table opens as an MDI child, so it can stay open while the main window is
        /// used.
        /// </summary>
        private void offlineFaultTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmFaultInfoOffline
            {
                MdiParent = this
            }.Show();
        }

        private void btnTestCommand_Click(object sender, EventArgs e)
        {
        }

        private void changePasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmChangePassword
            {
                MdiParent = this
            }.Show();
        }

        private void startStopSImulationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmOtherCommand
            {
                MdiParent = this
            }.Show();
        }

        private void mCUConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmConfiguration
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// Opens frmConfiguration modally after the graphical-form and duplicate checks; the using
        /// block disposes it on close.
        /// </summary>
        private void tsOnlineMonitoring_Click(object sender, EventArgs e)
        {
            if (GlobalVariable.isOnlineGraphicalFormOpen)
            {
                MessageBox.Show("Online Graphical Form Opened, First Close that Form", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Application.OpenForms["frmConfiguration"] is frmConfiguration)
            {
                MessageBox.Show("Configuration Form Already Open", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            using (frmConfiguration form = new frmConfiguration
            {
                StartPosition = FormStartPosition.CenterScreen
            })
                form.ShowDialog();
        }

        /// <summary>
        /// Same flow as graphicalViewToolStripMenuItem_Click, including setting FormOpenSource
        /// before the dialog is shown.
        /// </summary>
        private void tsGraphMonitoring_Click(object sender, EventArgs e)
        {
            if (GlobalVariable.isOnlineGraphicalFormOpen)
            {
                MessageBox.Show("Online Graphical Form Opened, First Close that Form", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Application.OpenForms["frmParameterSelectionCopy1"] is frmParameterSelectionCopy1)
            {
                MessageBox.Show("Online Graphical View Form Already Open", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            frmParameterSelectionCopy1 frmParameterSelectionCopy = new frmParameterSelectionCopy1();
            clsMessageFormat.FormOpenSource = "GRAPHVIEW_PARAM_CHANGE";
            frmParameterSelectionCopy.StartPosition = FormStartPosition.CenterScreen;
            frmParameterSelectionCopy.ShowDialog();
        }

        /// <summary>
        /// Looks the RTC form up under the name "frmSetGetRTC" before showing a new centred modal
        /// instance.
        /// </summary>
        private void tsSetGetRtc_Click(object sender, EventArgs e)
        {
            if (GlobalVariable.isOnlineGraphicalFormOpen)
            {
                MessageBox.Show("Online Graphical Form Opened, First Close that Form", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Application.OpenForms["frmSetGetRTC"] is frmSetGetRTC)
            {
                MessageBox.Show("RTC Form Already Open", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            new frmSetGetRTC
            {
                StartPosition = FormStartPosition.CenterScreen
            }.ShowDialog();
        }

        /// <summary>
        /// Toolbar twin of the Online Fault Table menu item, with the same checks and modal dialog.
        /// </summary>
        private void tsFaultTable_Click(object sender, EventArgs e)
        {
            if (GlobalVariable.isOnlineGraphicalFormOpen)
            {
                MessageBox.Show("Online Graphical Form Opened, First Close that Form", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Application.OpenForms["frmFaultInfoOnline"] is frmFaultInfoOnline)
            {
                MessageBox.Show("Online Fault Table Form Already Open", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            new frmFaultInfoOnline
            {
                StartPosition = FormStartPosition.CenterScreen
            }.ShowDialog();
        }

        /// <summary>
        /// Opens a new trace-info MDI child on every click.
        /// </summary>
        private void tsTraceTable_Click(object sender, EventArgs e)
        {
            new frmTraceInfo
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// Only the graphical-form flag is checked; each click opens another non-modal
        /// frmCommunicationMode as an MDI child.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (GlobalVariable.isOnlineGraphicalFormOpen)
            {
                MessageBox.Show("Online Graphical Form Opened, First Close that Form", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            new frmCommunicationMode
            {
                MdiParent = this
            }.Show();
        }

        private void onlineMonitoringToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void onlineTraceTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmTraceInfo
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// The source flag is set after the constructor runs but before Show. The form's
        /// constructor therefore still sees the previous value, while its Load handler sees
        /// "TRACEOFFLINE".
        /// </summary>
        private void offlineTraceTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmParamSelectionTracePlayback frmParamSelectionTracePlayback = new FrmParamSelectionTracePlayback();
            GlobalVariable.traceOfflineOpenSource = "TRACEOFFLINE";
            frmParamSelectionTracePlayback.MdiParent = this;
            frmParamSelectionTracePlayback.Show();
        }

        private void otherCommandsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmOtherCommand
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// Opens the decrypt form as an MDI child; its menu item starts hidden.
        /// </summary>
        private void toolStripMenuDecrypt_Click(object sender, EventArgs e)
        {
            new frmDecrypt
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// No MdiParent is set, so this opens as a separate top-level window rather than inside the
        /// MDI area.
        /// </summary>
        private void addRemoveDefaultParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SolvaVex.Presentation_Layer.frmDefaultParameters frmDefaultParameters = new SolvaVex.Presentation_Layer.frmDefaultParameters();
            frmDefaultParameters.Show();
        }

        /// <summary>
        /// Modal energy form shown without the graphical-form or duplicate checks.
        /// </summary>
        private void energyConsumptionDashboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SolvaVex.Presentation_Layer.frmEnergyConsumption frmEnergyConsumption = new SolvaVex.Presentation_Layer.frmEnergyConsumption();
            frmEnergyConsumption.ShowDialog();
        }

        private void faultAndTraceDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Standard guarded modal open: the graphical-form check, then a duplicate check by Name,
        /// then a dialog disposed by using. The next four handlers follow the same pattern for
        /// other forms.
        /// </summary>
        private void setSpeedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GlobalVariable.isOnlineGraphicalFormOpen)
            {
                MessageBox.Show("Online Graphical Form Opened, First Close that Form", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Application.OpenForms["frmSetSpeed"] is frmSetSpeed)
            {
                MessageBox.Show("Set Speed Form Already Open", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            using (frmSetSpeed form = new frmSetSpeed
            {
                StartPosition = FormStartPosition.CenterScreen
            })
                form.ShowDialog();
        }

        private void onDemandParameterStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GlobalVariable.isOnlineGraphicalFormOpen)
            {
                MessageBox.Show("Online Graphical Form Opened, First Close that Form", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Application.OpenForms["frmVCUOnDemandStatus"] is frmVCUOnDemandStatus)
            {
                MessageBox.Show("Get Card Deyails Form Already Open", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            using (frmVCUOnDemandStatus form = new frmVCUOnDemandStatus
            {
                StartPosition = FormStartPosition.CenterScreen
            })
                form.ShowDialog();
        }

        private void tractionMotorStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GlobalVariable.isOnlineGraphicalFormOpen)
            {
                MessageBox.Show("Online Graphical Form Opened, First Close that Form", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Application.OpenForms["frmMotorIsolation"] is frmMotorIsolation)
            {
                MessageBox.Show("Motor Isolation Form Already Open", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            using (frmMotorIsolation form = new frmMotorIsolation
            {
                StartPosition = FormStartPosition.CenterScreen
            })
                form.ShowDialog();
        }

        /// <summary>
        /// Unlike its neighbours, this opens the energy form without checking the graphical-form
        /// flag or for an existing instance.
        /// </summary>
        private void energyMonitoringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SolvaVex.Presentation_Layer.frmEnergyConsumption form = new SolvaVex.Presentation_Layer.frmEnergyConsumption
            {
                StartPosition = FormStartPosition.CenterScreen
            })
                form.ShowDialog();
        }

        private void viewLocoParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GlobalVariable.isOnlineGraphicalFormOpen)
            {
                MessageBox.Show("Online Graphical Form Opened, First Close that Form", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Application.OpenForms["frmShowSignals"] is frmShowSignals)
            {
                MessageBox.Show("View Loco Parameters Form Already Open", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            using (frmShowSignals form = new frmShowSignals
            {
                StartPosition = FormStartPosition.CenterScreen
            })
                form.ShowDialog();
        }

        private void toolStripShowEnergy_Click(object sender, EventArgs e)
        {
            if (GlobalVariable.isOnlineGraphicalFormOpen)
            {
                MessageBox.Show("Online Graphical Form Opened, First Close that Form", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Application.OpenForms["frmEnergyInformation"] is frmEnergyInformation)
            {
                MessageBox.Show("Show Energy Form Already Open", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            using (frmEnergyInformation form = new frmEnergyInformation
            {
                StartPosition = FormStartPosition.CenterScreen
            })
                form.ShowDialog();
        }

        /// <summary>
        /// The components container owns the timer and tooltip, which were created with it, so
        /// disposing it stops the clock ticks before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the strips and the form while their items are built, then resumed
        /// once at the end. Fonts given in GraphicsUnit.Document use 1/300 inch, so 29 units are
        /// about 6.96 pt and 32 units about 7.68 pt, close to the 7.8 pt Verdana items.
        /// IsMdiContainer set here is what makes frmMain_Load find an MdiClient. Each handler above
        /// runs only if this method attaches it to a Click, Tick, Load or FormClosed event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.statusStrip = new StatusStrip();
            this.sts = new ToolStripStatusLabel();
            this.stsUser = new ToolStripStatusLabel();
            this.stsApplicationMode = new ToolStripStatusLabel();
            this.stsCommunicationType = new ToolStripStatusLabel();
            this.stsDeviceStatus = new ToolStripStatusLabel();
            this.stsError = new ToolStripStatusLabel();
            this.toolTip = new ToolTip(this.components);
            this.lblTime = new Label();
            this.timer1 = new Timer(this.components);
            this.menuStrip1 = new MenuStrip();
            this.configurationToolStripMenuItem = new ToolStripMenuItem();
            this.setRTCToolStripMenuItem = new ToolStripMenuItem();
            this.mCUConfigurationToolStripMenuItem = new ToolStripMenuItem();
            this.communicationToolStripMenuItem = new ToolStripMenuItem();
            this.stripRS3232 = new ToolStripMenuItem();
            this.onlineMonitoringToolStripMenuItem = new ToolStripMenuItem();
            this.onlineMonitoringToolStripMenuItem1 = new ToolStripMenuItem();
            this.graphicalViewToolStripMenuItem = new ToolStripMenuItem();
            this.onDemandParameterStatusToolStripMenuItem = new ToolStripMenuItem();
            this.energyMonitoringToolStripMenuItem = new ToolStripMenuItem();
            this.faultAndTraceDataToolStripMenuItem = new ToolStripMenuItem();
            this.faultTableToolStripMenuItem = new ToolStripMenuItem();
            this.onlineFaultTableToolStripMenuItem = new ToolStripMenuItem();
            this.offlineFaultTableToolStripMenuItem = new ToolStripMenuItem();
            this.traceTableToolStripMenuItem = new ToolStripMenuItem();
            this.onlineTraceTableToolStripMenuItem = new ToolStripMenuItem();
            this.offlineTraceTableToolStripMenuItem = new ToolStripMenuItem();
            this.setSpeedToolStripMenuItem = new ToolStripMenuItem();
            this.viewLocoParametersToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripShowEnergy = new ToolStripMenuItem();
            this.tractionMotorStatusToolStripMenuItem = new ToolStripMenuItem();
            this.playbackToolStrip = new ToolStripMenuItem();
            this.toolStripMenuDecrypt = new ToolStripMenuItem();
            this.adminToolStripMenuItem = new ToolStripMenuItem();
            this.addUserToolStripMenuItem = new ToolStripMenuItem();
            this.updateUserToolStripMenuItem = new ToolStripMenuItem();
            this.removeUserToolStripMenuItem = new ToolStripMenuItem();
            this.changePasswordToolStripMenuItem = new ToolStripMenuItem();
            this.aboutUsToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.toolStrip1 = new ToolStrip();
            this.tsSetGetRtc = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsOnlineMonitoring = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.tsGraphMonitoring = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.tsFaultTable = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.tsTraceTable = new ToolStripButton();
            this.statusStrip.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.statusStrip.AutoSize = false;
            this.statusStrip.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.statusStrip.ImageScalingSize = new Size(20, 20);
            this.statusStrip.Items.AddRange(new ToolStripItem[]
            {
                this.sts,
                this.stsUser,
                this.stsApplicationMode,
                this.stsCommunicationType,
                this.stsDeviceStatus,
                this.stsError
            });
            this.statusStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip.Location = new Point(0, 635);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(1354, 21);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            this.sts.Font = new Font("Verdana", 29f, FontStyle.Regular, GraphicsUnit.Document, 0);
            this.sts.Name = "sts";
            this.sts.Size = new Size(40, 16);
            this.sts.Text = "Status";
            this.stsUser.Font = new Font("Verdana", 29f, FontStyle.Regular, GraphicsUnit.Document, 0);
            this.stsUser.Image = SolvaVex.Properties.Resources.user1;
            this.stsUser.ImageScaling = ToolStripItemImageScaling.None;
            this.stsUser.Margin = new Padding(30, 4, 50, 2);
            this.stsUser.Name = "stsUser";
            this.stsUser.Size = new Size(46, 15);
            this.stsUser.Text = "User";
            this.stsApplicationMode.Font = new Font("Verdana", 29f, FontStyle.Regular, GraphicsUnit.Document, 0);
            this.stsApplicationMode.Image = SolvaVex.Properties.Resources.offline_mode1;
            this.stsApplicationMode.ImageScaling = ToolStripItemImageScaling.None;
            this.stsApplicationMode.Margin = new Padding(0, 4, 50, 2);
            this.stsApplicationMode.Name = "stsApplicationMode";
            this.stsApplicationMode.Size = new Size(115, 15);
            this.stsApplicationMode.Text = "Application Mode";
            this.stsCommunicationType.AccessibleName = "stsCommunicationType";
            this.stsCommunicationType.Font = new Font("Verdana", 29f, FontStyle.Regular, GraphicsUnit.Document, 0);
            this.stsCommunicationType.Image = SolvaVex.Properties.Resources.communication2;
            this.stsCommunicationType.ImageAlign = ContentAlignment.MiddleLeft;
            this.stsCommunicationType.Margin = new Padding(30, 4, 50, 2);
            this.stsCommunicationType.Name = "stsCommunicationType";
            this.stsCommunicationType.Size = new Size(142, 15);
            this.stsCommunicationType.Text = "Communication Type";
            this.stsCommunicationType.TextAlign = ContentAlignment.MiddleRight;
            this.stsDeviceStatus.Font = new Font("Verdana", 29f, FontStyle.Regular, GraphicsUnit.Document, 0);
            this.stsDeviceStatus.Image = SolvaVex.Properties.Resources.no_usb_plug_in;
            this.stsDeviceStatus.Margin = new Padding(0, 4, 50, 2);
            this.stsDeviceStatus.Name = "stsDeviceStatus";
            this.stsDeviceStatus.Size = new Size(100, 15);
            this.stsDeviceStatus.Text = "Device Status";
            this.stsError.Font = new Font("Verdana", 29f, FontStyle.Regular, GraphicsUnit.Document, 0);
            this.stsError.Image = SolvaVex.Properties.Resources.error_icon;
            this.stsError.ImageScaling = ToolStripItemImageScaling.None;
            this.stsError.Margin = new Padding(30, 4, 0, 2);
            this.stsError.Name = "stsError";
            this.stsError.Size = new Size(40, 15);
            this.stsError.Text = "Error";
            this.lblTime.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.lblTime.BackColor = Color.Black;
            this.lblTime.BorderStyle = BorderStyle.Fixed3D;
            this.lblTime.FlatStyle = FlatStyle.Popup;
            this.lblTime.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTime.ForeColor = Color.Aqua;
            this.lblTime.Location = new Point(1163, 2);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new Size(189, 59);
            this.lblTime.TabIndex = 4;
            this.lblTime.Text = "label1";
            this.lblTime.TextAlign = ContentAlignment.MiddleCenter;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.menuStrip1.AllowItemReorder = true;
            this.menuStrip1.BackColor = Color.Silver;
            this.menuStrip1.Font = new Font("Times New Roman", 10.2f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.menuStrip1.GripStyle = ToolStripGripStyle.Visible;
            this.menuStrip1.ImageScalingSize = new Size(20, 20);
            this.menuStrip1.Items.AddRange(new ToolStripItem[]
            {
                this.configurationToolStripMenuItem,
                this.communicationToolStripMenuItem,
                this.onlineMonitoringToolStripMenuItem,
                this.faultAndTraceDataToolStripMenuItem,
                this.setSpeedToolStripMenuItem,
                this.viewLocoParametersToolStripMenuItem,
                this.toolStripShowEnergy,
                this.tractionMotorStatusToolStripMenuItem,
                this.playbackToolStrip,
                this.toolStripMenuDecrypt,
                this.adminToolStripMenuItem,
                this.changePasswordToolStripMenuItem,
                this.aboutUsToolStripMenuItem,
                this.exitToolStripMenuItem
            });
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new Padding(4, 2, 0, 2);
            this.menuStrip1.ShowItemToolTips = true;
            this.menuStrip1.Size = new Size(1354, 24);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            this.configurationToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.setRTCToolStripMenuItem,
                this.mCUConfigurationToolStripMenuItem
            });
            this.configurationToolStripMenuItem.Font = new Font("Verdana", 32f, FontStyle.Bold, GraphicsUnit.Document, 0);
            this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
            this.configurationToolStripMenuItem.Size = new Size(107, 20);
            this.configurationToolStripMenuItem.Text = "Configuration";
            this.configurationToolStripMenuItem.Visible = false;
            this.setRTCToolStripMenuItem.Image = SolvaVex.Properties.Resources.rtc_icon1;
            this.setRTCToolStripMenuItem.Name = "setRTCToolStripMenuItem";
            this.setRTCToolStripMenuItem.Size = new Size(193, 22);
            this.setRTCToolStripMenuItem.Text = "Get/Set RTC";
            this.setRTCToolStripMenuItem.Click += new EventHandler(this.setRTCToolStripMenuItem_Click);
            this.mCUConfigurationToolStripMenuItem.Enabled = false;
            this.mCUConfigurationToolStripMenuItem.Image = SolvaVex.Properties.Resources.mcu_config;
            this.mCUConfigurationToolStripMenuItem.Name = "mCUConfigurationToolStripMenuItem";
            this.mCUConfigurationToolStripMenuItem.Size = new Size(193, 22);
            this.mCUConfigurationToolStripMenuItem.Text = "MCU Configuration";
            this.mCUConfigurationToolStripMenuItem.Click += new EventHandler(this.mCUConfigurationToolStripMenuItem_Click);
            this.communicationToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.stripRS3232
            });
            this.communicationToolStripMenuItem.Font = new Font("Verdana", 32f, FontStyle.Bold, GraphicsUnit.Document, 0);
            this.communicationToolStripMenuItem.Name = "communicationToolStripMenuItem";
            this.communicationToolStripMenuItem.Size = new Size(119, 20);
            this.communicationToolStripMenuItem.Text = "Communication";
            this.stripRS3232.Image = SolvaVex.Properties.Resources.communication;
            this.stripRS3232.Name = "stripRS3232";
            this.stripRS3232.Size = new Size(212, 22);
            this.stripRS3232.Text = "Communication Mode";
            this.stripRS3232.Click += new EventHandler(this.stripRS3232_Click);
            this.onlineMonitoringToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.onlineMonitoringToolStripMenuItem1,
                this.graphicalViewToolStripMenuItem,
                this.onDemandParameterStatusToolStripMenuItem,
                this.energyMonitoringToolStripMenuItem
            });
            this.onlineMonitoringToolStripMenuItem.Font = new Font("Verdana", 32f, FontStyle.Bold, GraphicsUnit.Document, 0);
            this.onlineMonitoringToolStripMenuItem.Name = "onlineMonitoringToolStripMenuItem";
            this.onlineMonitoringToolStripMenuItem.Size = new Size(133, 20);
            this.onlineMonitoringToolStripMenuItem.Text = "Online Monitoring";
            this.onlineMonitoringToolStripMenuItem.Click += new EventHandler(this.onlineMonitoringToolStripMenuItem_Click);
            this.onlineMonitoringToolStripMenuItem1.Image = SolvaVex.Properties.Resources.online_monitoring_icon;
            this.onlineMonitoringToolStripMenuItem1.Name = "onlineMonitoringToolStripMenuItem1";
            this.onlineMonitoringToolStripMenuItem1.Size = new Size(262, 22);
            this.onlineMonitoringToolStripMenuItem1.Text = "Online Monitoring";
            this.onlineMonitoringToolStripMenuItem1.Visible = false;
            this.onlineMonitoringToolStripMenuItem1.Click += new EventHandler(this.onlineMonitoringToolStripMenuItem1_Click);
            this.graphicalViewToolStripMenuItem.Image = SolvaVex.Properties.Resources.graphical;
            this.graphicalViewToolStripMenuItem.Name = "graphicalViewToolStripMenuItem";
            this.graphicalViewToolStripMenuItem.Size = new Size(262, 22);
            this.graphicalViewToolStripMenuItem.Text = "Graphical View";
            this.graphicalViewToolStripMenuItem.Click += new EventHandler(this.graphicalViewToolStripMenuItem_Click);
            this.onDemandParameterStatusToolStripMenuItem.Name = "onDemandParameterStatusToolStripMenuItem";
            this.onDemandParameterStatusToolStripMenuItem.Size = new Size(262, 22);
            this.onDemandParameterStatusToolStripMenuItem.Text = "OnDemand Parameter Status";
            this.onDemandParameterStatusToolStripMenuItem.Click += new EventHandler(this.onDemandParameterStatusToolStripMenuItem_Click);
            this.energyMonitoringToolStripMenuItem.Name = "energyMonitoringToolStripMenuItem";
            this.energyMonitoringToolStripMenuItem.Size = new Size(262, 22);
            this.energyMonitoringToolStripMenuItem.Text = "Energy Monitoring";
            this.energyMonitoringToolStripMenuItem.Click += new EventHandler(this.energyMonitoringToolStripMenuItem_Click);
            this.faultAndTraceDataToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.faultTableToolStripMenuItem,
                this.traceTableToolStripMenuItem
            });
            this.faultAndTraceDataToolStripMenuItem.Font = new Font("Verdana", 32f, FontStyle.Bold, GraphicsUnit.Document, 0);
            this.faultAndTraceDataToolStripMenuItem.Name = "faultAndTraceDataToolStripMenuItem";
            this.faultAndTraceDataToolStripMenuItem.Size = new Size(90, 20);
            this.faultAndTraceDataToolStripMenuItem.Text = "Fault  Data";
            this.faultAndTraceDataToolStripMenuItem.Click += new EventHandler(this.faultAndTraceDataToolStripMenuItem_Click);
            this.faultTableToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.onlineFaultTableToolStripMenuItem,
                this.offlineFaultTableToolStripMenuItem
            });
            this.faultTableToolStripMenuItem.Image = SolvaVex.Properties.Resources.fault_table;
            this.faultTableToolStripMenuItem.Name = "faultTableToolStripMenuItem";
            this.faultTableToolStripMenuItem.Size = new Size(151, 22);
            this.faultTableToolStripMenuItem.Text = "Fault Table";
            this.onlineFaultTableToolStripMenuItem.Enabled = false;
            this.onlineFaultTableToolStripMenuItem.Image = SolvaVex.Properties.Resources.offline_fault;
            this.onlineFaultTableToolStripMenuItem.Name = "onlineFaultTableToolStripMenuItem";
            this.onlineFaultTableToolStripMenuItem.Size = new Size(194, 22);
            this.onlineFaultTableToolStripMenuItem.Text = "Online Fault Table";
            this.onlineFaultTableToolStripMenuItem.Click += new EventHandler(this.onlineFaultTableToolStripMenuItem_Click);
            this.offlineFaultTableToolStripMenuItem.Enabled = false;
            this.offlineFaultTableToolStripMenuItem.Image = SolvaVex.Properties.Resources.online_fault;
            this.offlineFaultTableToolStripMenuItem.Name = "offlineFaultTableToolStripMenuItem";
            this.offlineFaultTableToolStripMenuItem.Size = new Size(194, 22);
            this.offlineFaultTableToolStripMenuItem.Text = "Offline Fault Table";
            this.offlineFaultTableToolStripMenuItem.Visible = false;
            this.offlineFaultTableToolStripMenuItem.Click += new EventHandler(this.offlineFaultTableToolStripMenuItem_Click);
            this.traceTableToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.onlineTraceTableToolStripMenuItem,
                this.offlineTraceTableToolStripMenuItem
            });
            this.traceTableToolStripMenuItem.Image = SolvaVex.Properties.Resources.tarce_table;
            this.traceTableToolStripMenuItem.Name = "traceTableToolStripMenuItem";
            this.traceTableToolStripMenuItem.Size = new Size(151, 22);
            this.traceTableToolStripMenuItem.Text = "Trace Table";
            this.traceTableToolStripMenuItem.Visible = false;
            this.onlineTraceTableToolStripMenuItem.Image = SolvaVex.Properties.Resources.device_status;
            this.onlineTraceTableToolStripMenuItem.Name = "onlineTraceTableToolStripMenuItem";
            this.onlineTraceTableToolStripMenuItem.Size = new Size(198, 22);
            this.onlineTraceTableToolStripMenuItem.Text = "Online Trace Table";
            this.onlineTraceTableToolStripMenuItem.Click += new EventHandler(this.onlineTraceTableToolStripMenuItem_Click);
            this.offlineTraceTableToolStripMenuItem.Image = SolvaVex.Properties.Resources.graphical_icon;
            this.offlineTraceTableToolStripMenuItem.Name = "offlineTraceTableToolStripMenuItem";
            this.offlineTraceTableToolStripMenuItem.Size = new Size(198, 22);
            this.offlineTraceTableToolStripMenuItem.Text = "Offline Trace Table";
            this.offlineTraceTableToolStripMenuItem.Click += new EventHandler(this.offlineTraceTableToolStripMenuItem_Click);
            this.setSpeedToolStripMenuItem.Font = new Font("Verdana", 7.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.setSpeedToolStripMenuItem.Name = "setSpeedToolStripMenuItem";
            this.setSpeedToolStripMenuItem.Size = new Size(84, 20);
            this.setSpeedToolStripMenuItem.Text = "Set Speed";
            this.setSpeedToolStripMenuItem.Click += new EventHandler(this.setSpeedToolStripMenuItem_Click);
            this.viewLocoParametersToolStripMenuItem.Font = new Font("Verdana", 7.8f, FontStyle.Bold);
            this.viewLocoParametersToolStripMenuItem.Name = "viewLocoParametersToolStripMenuItem";
            this.viewLocoParametersToolStripMenuItem.Size = new Size(163, 20);
            this.viewLocoParametersToolStripMenuItem.Text = "View Loco Parameters";
            this.viewLocoParametersToolStripMenuItem.Click += new EventHandler(this.viewLocoParametersToolStripMenuItem_Click);
            this.toolStripShowEnergy.Font = new Font("Verdana", 7.8f, FontStyle.Bold);
            this.toolStripShowEnergy.Name = "toolStripShowEnergy";
            this.toolStripShowEnergy.Size = new Size(103, 20);
            this.toolStripShowEnergy.Text = "Show Energy";
            this.toolStripShowEnergy.Click += new EventHandler(this.toolStripShowEnergy_Click);
            this.tractionMotorStatusToolStripMenuItem.Font = new Font("Verdana", 7.8f, FontStyle.Bold);
            this.tractionMotorStatusToolStripMenuItem.Name = "tractionMotorStatusToolStripMenuItem";
            this.tractionMotorStatusToolStripMenuItem.Size = new Size(159, 20);
            this.tractionMotorStatusToolStripMenuItem.Text = "Traction Motor Status";
            this.tractionMotorStatusToolStripMenuItem.Click += new EventHandler(this.tractionMotorStatusToolStripMenuItem_Click);
            this.playbackToolStrip.Enabled = false;
            this.playbackToolStrip.Font = new Font("Verdana", 32f, FontStyle.Bold, GraphicsUnit.Document, 0);
            this.playbackToolStrip.Name = "playbackToolStrip";
            this.playbackToolStrip.Size = new Size(78, 20);
            this.playbackToolStrip.Text = "Playback";
            this.playbackToolStrip.Visible = false;
            this.playbackToolStrip.Click += new EventHandler(this.playbackToolStripMenuItem_Click);
            this.toolStripMenuDecrypt.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.toolStripMenuDecrypt.Name = "toolStripMenuDecrypt";
            this.toolStripMenuDecrypt.Size = new Size(70, 20);
            this.toolStripMenuDecrypt.Text = "Decrypt";
            this.toolStripMenuDecrypt.Visible = false;
            this.toolStripMenuDecrypt.Click += new EventHandler(this.toolStripMenuDecrypt_Click);
            this.adminToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.addUserToolStripMenuItem,
                this.updateUserToolStripMenuItem,
                this.removeUserToolStripMenuItem
            });
            this.adminToolStripMenuItem.Enabled = false;
            this.adminToolStripMenuItem.Font = new Font("Verdana", 32f, FontStyle.Bold, GraphicsUnit.Document, 0);
            this.adminToolStripMenuItem.Name = "adminToolStripMenuItem";
            this.adminToolStripMenuItem.Size = new Size(60, 20);
            this.adminToolStripMenuItem.Text = "Admin";
            this.adminToolStripMenuItem.Visible = false;
            this.addUserToolStripMenuItem.Image = SolvaVex.Properties.Resources.add_user1;
            this.addUserToolStripMenuItem.Name = "addUserToolStripMenuItem";
            this.addUserToolStripMenuItem.Size = new Size(185, 22);
            this.addUserToolStripMenuItem.Text = "Add User";
            this.addUserToolStripMenuItem.Click += new EventHandler(this.addUserToolStripMenuItem_Click);
            this.updateUserToolStripMenuItem.Image = SolvaVex.Properties.Resources.update_user;
            this.updateUserToolStripMenuItem.Name = "updateUserToolStripMenuItem";
            this.updateUserToolStripMenuItem.Size = new Size(185, 22);
            this.updateUserToolStripMenuItem.Text = "Update User Info";
            this.updateUserToolStripMenuItem.Click += new EventHandler(this.updateUserToolStripMenuItem_Click);
            this.removeUserToolStripMenuItem.Image = SolvaVex.Properties.Resources.remove_user;
            this.removeUserToolStripMenuItem.Name = "removeUserToolStripMenuItem";
            this.removeUserToolStripMenuItem.Size = new Size(185, 22);
            this.removeUserToolStripMenuItem.Text = "Remove User";
            this.removeUserToolStripMenuItem.Click += new EventHandler(this.removeUserToolStripMenuItem_Click);
            this.changePasswordToolStripMenuItem.Font = new Font("Verdana", 32f, FontStyle.Bold, GraphicsUnit.Document, 0);
            this.changePasswordToolStripMenuItem.Name = "changePasswordToolStripMenuItem";
            this.changePasswordToolStripMenuItem.Size = new Size(133, 20);
            this.changePasswordToolStripMenuItem.Text = "Change Password";
            this.changePasswordToolStripMenuItem.Visible = false;
            this.changePasswordToolStripMenuItem.Click += new EventHandler(this.changePasswordToolStripMenuItem_Click);
            this.aboutUsToolStripMenuItem.Font = new Font("Verdana", 32f, FontStyle.Bold, GraphicsUnit.Document, 0);
            this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
            this.aboutUsToolStripMenuItem.Size = new Size(77, 20);
            this.aboutUsToolStripMenuItem.Text = "About Us";
            this.aboutUsToolStripMenuItem.Visible = false;
            this.exitToolStripMenuItem.Font = new Font("Verdana", 32f, FontStyle.Bold, GraphicsUnit.Document, 0);
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new Size(44, 20);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new Size(30, 30);
            this.toolStrip1.Items.AddRange(new ToolStripItem[]
            {
                this.tsSetGetRtc,
                this.toolStripSeparator1,
                this.tsOnlineMonitoring,
                this.toolStripSeparator2,
                this.toolStripButton1,
                this.toolStripSeparator3,
                this.tsGraphMonitoring,
                this.toolStripSeparator5,
                this.tsFaultTable,
                this.toolStripSeparator4,
                this.tsTraceTable
            });
            this.toolStrip1.Location = new Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1354, 37);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            this.tsSetGetRtc.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsSetGetRtc.Enabled = false;
            this.tsSetGetRtc.Image = SolvaVex.Properties.Resources.rtc_icon1;
            this.tsSetGetRtc.ImageTransparentColor = Color.Magenta;
            this.tsSetGetRtc.Name = "tsSetGetRtc";
            this.tsSetGetRtc.Size = new Size(34, 34);
            this.tsSetGetRtc.Text = "toolStripButton1";
            this.tsSetGetRtc.ToolTipText = "Set/Get RTC";
            this.tsSetGetRtc.Click += new EventHandler(this.tsSetGetRtc_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 37);
            this.tsOnlineMonitoring.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsOnlineMonitoring.Image = SolvaVex.Properties.Resources.mcu_config;
            this.tsOnlineMonitoring.ImageTransparentColor = Color.Magenta;
            this.tsOnlineMonitoring.Name = "tsOnlineMonitoring";
            this.tsOnlineMonitoring.Size = new Size(34, 34);
            this.tsOnlineMonitoring.Text = "toolStripButton1";
            this.tsOnlineMonitoring.ToolTipText = "MCU Configuration";
            this.tsOnlineMonitoring.Click += new EventHandler(this.tsOnlineMonitoring_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 37);
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = SolvaVex.Properties.Resources.communication;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(34, 34);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.ToolTipText = "Communication Mode";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 37);
            this.tsGraphMonitoring.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsGraphMonitoring.Enabled = false;
            this.tsGraphMonitoring.Image = SolvaVex.Properties.Resources.online_monitoring_icon;
            this.tsGraphMonitoring.ImageTransparentColor = Color.Magenta;
            this.tsGraphMonitoring.Name = "tsGraphMonitoring";
            this.tsGraphMonitoring.Size = new Size(34, 34);
            this.tsGraphMonitoring.Text = "toolStripButton1";
            this.tsGraphMonitoring.ToolTipText = "Online Monitoring";
            this.tsGraphMonitoring.Click += new EventHandler(this.tsGraphMonitoring_Click);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 37);
            this.tsFaultTable.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsFaultTable.Enabled = false;
            this.tsFaultTable.Image = SolvaVex.Properties.Resources.fault_table;
            this.tsFaultTable.ImageTransparentColor = Color.Magenta;
            this.tsFaultTable.Name = "tsFaultTable";
            this.tsFaultTable.Size = new Size(34, 34);
            this.tsFaultTable.Text = "toolStripButton1";
            this.tsFaultTable.ToolTipText = "Fault Table";
            this.tsFaultTable.Click += new EventHandler(this.tsFaultTable_Click);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 37);
            this.tsTraceTable.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsTraceTable.Enabled = false;
            this.tsTraceTable.Image = SolvaVex.Properties.Resources.device_status;
            this.tsTraceTable.ImageTransparentColor = Color.Magenta;
            this.tsTraceTable.Name = "tsTraceTable";
            this.tsTraceTable.Size = new Size(34, 34);
            this.tsTraceTable.Text = "toolStripButton1";
            this.tsTraceTable.ToolTipText = "Trace Table";
            this.tsTraceTable.Visible = false;
            this.tsTraceTable.Click += new EventHandler(this.tsTraceTable_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.BackgroundImage = SolvaVex.Properties.Resources.MainFormBackground;
            this.BackgroundImageLayout = ImageLayout.Center;
            base.ClientSize = new Size(1354, 656);
            base.Controls.Add(this.lblTime);
            base.Controls.Add(this.toolStrip1);
            base.Controls.Add(this.statusStrip);
            base.Controls.Add(this.menuStrip1);
            base.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.HelpButton = true;
            base.IsMdiContainer = true;
            base.MainMenuStrip = this.menuStrip1;
            base.Name = "frmMain";
            this.Text = "Loco HMI Software 0.9.1";
            base.TransparencyKey = Color.FromArgb(255, 224, 192);
            base.WindowState = FormWindowState.Maximized;
            base.FormClosed += new FormClosedEventHandler(this.frmMain_FormClosed);
            base.Load += new EventHandler(this.frmMain_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
