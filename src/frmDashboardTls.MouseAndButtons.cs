/*
 * Handles the dashboard's mouse, button and layout events and the status-lamp refresh for four
 * ChartDirector charts. A right-click on a chart stores that chart in the shared viewer field, and
 * the context menu's save command then renders it to a file. The run, stop and close buttons drive
 * chartUpdateTimer and the background worker, and the zoom and pointer radio buttons switch the
 * mouse mode of all four charts together. LoadStatus1 builds one status label per configured
 * parameter. LoadStatus later sends a request, decodes the reply bits and recolours those labels
 * by matching their trimmed text, while ResizeForm lays everything out from the screen size.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SolvaVex.Bussiness_Layer;
using SolvaVex.Presentation_Layer;
using SolvaVex.Properties;
using ChartDirector;
namespace SolvaVex
{
    public partial class frmDashboardTls : Form
    {
        private void winChartViewer3_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            // trackLineLabel draws the track line at the mouse position and returns the x value it
            // landed on, which is compared with trackLineEndPos to tell whether the line sits at
            // the newest data.
            double xValue = trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            // An index of zero or less counts as being at the end, so an empty chart keeps
            // following new data.
            trackLineIsAtEnd = (currentIndexChart3 <= 0) || (xValue == trackLineEndPos);
            // Pushes the freshly drawn track line to the screen without rebuilding the chart.
            viewer.updateDisplay();
        }

        private void winChartViewer4_ViewPortChanged(object sender, WinViewPortEventArgs e)
        {
            // The controls are synced first so they reflect the new viewport even when no redraw
            // follows.
            updateControls(winChartViewer4);
            // The redraw runs only when the viewport change calls for it, so plain mouse movement
            // stays cheap.
            if (e.NeedUpdateChart)
                drawChartGraph4(winChartViewer4, ref currentIndexChart4);
        }

        private void winChartViewer4_MouseMovePlotArea(object sender, MouseEventArgs e)
{
    WinChartViewer viewer = (WinChartViewer)sender;
    double xValue = trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
    // Same rule as chart 3, but tested against chart 4's index.
    trackLineIsAtEnd = (currentIndexChart4 <= 0) || (xValue == trackLineEndPos);
    viewer.updateDisplay();
}

private void button1_Click_1(object sender, EventArgs e)
{
    // Set before the modal mapping dialog opens so the source is in place while it runs.
    clsMessageFormat.FormOpenSource = "DASHBOARD_PARAM_MAP";
    frmParamSelectMultipleGraph objfrmParamMapBasedOnSelectedGraph = new frmParamSelectMultipleGraph();
    objfrmParamMapBasedOnSelectedGraph.ShowDialog();
    // Runs only after the dialog closes: it raises the reset flag, enables Run, shows the chart
    // panel and starts the timer, so monitoring begins right after mapping.
    clsMessageFormat.resetData = true;
    btnRun.Enabled = true;
    panel1.Visible = true;
    clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "button1_Click_1", "Online Monitoring Started after graph mapping");
    chartUpdateTimer.Start();
}

private void DrawBlankGraph()
{
    // A single zero point gives each chart something to draw before any real data arrives.
    List<double> dataPoints = new List<double>();
    dataPoints.Add(0);
    UpdateChartTImerGraph1(winChartViewer1, ref currentIndexChart1, dataPoints);
    UpdateChartTImerGraph2(winChartViewer2, ref currentIndexChart2, dataPoints);
    UpdateChartTImerGraph3(winChartViewer3, ref currentIndexChart3, dataPoints);
    UpdateChartTImerGraph4(winChartViewer4, ref currentIndexChart4, dataPoints);
    // Sizes the charts after they have been drawn so they fit the current screen.
    ResizeForm();
}



private void FrmParamSelectMultipleGraph_Click(object sender, EventArgs e)
{
    // Removing every control and calling InitializeComponent again rebuilds the designer controls,
    // so the form fields now point to new instances.
    this.Controls.Clear();
    InitializeComponent();
    winChartViewer1.Refresh();
    winChartViewer2.Refresh();
    winChartViewer3.Refresh();
    winChartViewer4.Refresh();
    winChartViewer1.ResetText();
    winChartViewer2.ResetText();
    winChartViewer3.ResetText();
    winChartViewer4.ResetText();
    winChartViewer1.updateDisplay(true);
    winChartViewer2.updateDisplay(true);
    winChartViewer3.updateDisplay(true);
    winChartViewer4.updateDisplay(true);
    // The state is reset before the status refresh so the refresh starts from empty data.
    resetData();
    LoadStatus();
}

private void LoadStatus()
{
    try
    {
        // Maps each trimmed parameter name to "type~name~bit", for example "2~Name~1"; the labels
        // look up their lamp state from here.
        Dictionary<string, string> keyValuePairs = new Dictionary<string, string>();
        // These rows give, by position, the group value (column 1) and category (column 0) for
        // each byte of the reply.
        DataRow[] drs = data3.Tables[0].Select("APCategory not like '%AP%'");
        // Distinct categories; each adds two bytes to the request payload.
        DataTable dtInvoker = digitalParamList.Tables[0].DefaultView.ToTable(true, "tpa.APCategory");
        List<byte> pBuff = new List<byte>();
        // The payload starts with nine zero bytes, five from the loop and four added below, before
        // the per-category counts.
        for (int i = 0; i < 5; i++)
        {
            pBuff.Add(Convert.ToByte(0));
        }
        pBuff.Add(Convert.ToByte(0));
        pBuff.Add(Convert.ToByte(0));
        pBuff.Add(Convert.ToByte(0));
        pBuff.Add(Convert.ToByte(0));
        for (int i = 0; i < dtInvoker.Rows.Count; i++)
        {
            // Adds up column 6 of every row in this category to form the count that is sent.
            var sum = set.Tables[0].Select("APCategory = '" + dtInvoker.Rows[i]["tpa.APCategory"].ToString() + "'").Sum(x => int.Parse(x[6].ToString()));
            // The count is written as two bytes, low byte first. For example, 200 gives 200,0 and
            // 300 gives 44,1. A sum of 65536 or more makes the high byte exceed 255, so
            // Convert.ToByte throws.
            if (sum <= 255)
            {
                pBuff.Add(Convert.ToByte(sum.ToString()));
                pBuff.Add(Convert.ToByte(0));
            }
            else
            {
                int reminder = sum % 256, quotient = sum / 256;
                pBuff.Add(Convert.ToByte(reminder.ToString()));
                pBuff.Add(Convert.ToByte(quotient.ToString()));
            }
        }
        byte[] senBuff = clsMessageFormat.GetCompletePktInByte_ForOnline(pBuff.ToArray());
        Buff = clsMessageFormat.GetCompletePktInByte_ForOnline(pBuff.ToArray());
        string portErrors = "";

        // Outside online monitoring nothing is written and the link is treated as connected, so
        // the read below still runs.
        if (GlobalVariable.isOnlineMonitoring)
        {
            portErrors = objClsComm.WriteDataToUSB(senBuff, "OnlineGraph-LoadStatus");
            if (portErrors.ToUpper() != "SUCCESS")
            {
                // A non-success reply string is handed to validateConnection, which decides
                // whether the link still counts as connected.
                connected = validateConnection(portErrors, senBuff, "LoadStatus");
            }
            else
            {
                connected = true;
            }
        }
        else
        {
            connected = true;
        }

        if (connected)
        {
            // caseSwitch is shared with the failure branch and counts 1, 2, 0. Each call blinks
            // the TX box yellow and then green on alternate refreshes.
            caseSwitch += 1;
            switch (caseSwitch)
            {
                case 1: txtTX.BackColor = Color.Yellow; break;
                case 2: txtTX.BackColor = Color.Green; break;
            }
            if (caseSwitch == 2)
            {
                caseSwitch = 0;
            }

            GlobalVariable.objFrmMain.stsError.Text = "Waiting to Receive Message";
            byte[] rBuff = objClsComm.ReadDataFromUSB("OnlineGraph-LoadStatus");
            GlobalVariable.objFrmMain.stsError.Text = " ";
            // A reply that fails the packet check ends the refresh with a status message, and no
            // lamps are updated.
            if (clsMessageFormat.ValidateReceivedPacket(rBuff, Convert.ToByte(PacketType.OnlineMonitoring)))
            {
                GlobalVariable.objFrmMain.stsError.Text = " ";
                // The data length is byte 3 minus one, and the data starts at index 5. For
                // example, byte 3 = 4 copies the three bytes at indices 5 to 7.
                int len = rBuff[3] - 1;
                byte[] finalReceivedArr = new byte[len];
                Array.Copy(rBuff, 5, finalReceivedArr, 0, len);
                for (int i = 0; i < finalReceivedArr.Length; i++)
                {
                    // Each reply byte becomes a bit array. Bit j gives the state of the j-th
                    // parameter in the group found at the same index in drs.
                    char[] status = clsMessageFormat.DecimalToBinaryArray(finalReceivedArr[i].ToString());
                    DataRow[] drGroup = groupSet.Tables[0].Select("GroupValue='" + drs[i][1].ToString() + "' and APCategory='" + drs[i][0].ToString() + "'");
                    DataRow[] drSet = set.Tables[0].Select("GroupValue='" + drs[i][1].ToString() + "' and APCategory='" + drs[i][0].ToString() + "'");
                    // The group's Cont value sets how many parameters, and so how many bits, this
                    // byte covers.
                    for (int j = 0; j < Int32.Parse(drGroup[0]["Cont"].ToString()); j++)
                    {
                        // Only types 1, 2 and 3 are stored; rows of any other type are skipped. A
                        // name that repeats across groups makes Add throw, which ends the refresh
                        // in the catch block.
                        if (drSet[j][1].ToString() == "1")
                        {
                            keyValuePairs.Add(drSet[j][0].ToString().Trim(), drSet[j][1].ToString() + "~" + drSet[j][0].ToString().Trim() + "~" + status[j].ToString()); ;
                        }
                        if (drSet[j][1].ToString() == "2")
                        {
                            keyValuePairs.Add(drSet[j][0].ToString().Trim(), drSet[j][1].ToString() + "~" + drSet[j][0].ToString().Trim() + "~" + status[j].ToString()); ;

                        }
                        if (drSet[j][1].ToString() == "3")
                        {
                            keyValuePairs.Add(drSet[j][0].ToString().Trim(), drSet[j][1].ToString() + "~" + drSet[j][0].ToString().Trim() + "~" + status[j].ToString()); ;
                        }
                    }
                }
            }
            else
            {
                GlobalVariable.objFrmMain.stsError.Text = "Invalid Online Message Received from Controller!";
                return;
            }
        }
        else
        {
            caseSwitch += 1;
            switch (caseSwitch)
            {
                case 1: txtER.BackColor = Color.Yellow; break;
                case 2: txtER.BackColor = Color.Red; break;
            }
            if (caseSwitch == 2)
            {
                caseSwitch = 0;
            }
        }

        // The lamps are recoloured even after a failed link, using whatever keyValuePairs holds at
        // that point, which is empty on that path.
        List<FlowLayoutPanel> flowLayoutPanels = new List<FlowLayoutPanel>();
        flowLayoutPanels.Add(flp_Indication_int);
        flowLayoutPanels.Add(flp_Indication_ext);
        flowLayoutPanels.Add(flp_Fault);
        flowLayoutPanels.Add(flp_Fault_Line1);
        flowLayoutPanels.Add(flp_Fault_Line2);
        flowLayoutPanels.Add(flp_Status_Common);
        flowLayoutPanels.Add(flp_Status_line1);
        flowLayoutPanels.Add(flp_Status_line2);
        foreach (var item in flowLayoutPanels)
        {
            string name = item.Name;
            switch (name)
            {
                case "flp_Fault_Line1":
                    foreach (Label lbl in item.Controls)
                    {
                        // Labels carry five leading spaces from LoadStatus1, so the trimmed text
                        // matches the trimmed key. A label with no entry makes ToList()[0] throw
                        // and ends the refresh.
                        var result = keyValuePairs.Where(x => x.Key == lbl.Text.Trim()).ToList()[0].Value.ToString().Split('~');
                        switch (name)
                        {
                            // On fault panels bit 1 shows image 0 and bit 0 shows image 1. The
                            // default branch below inverts this for indication and status panels.
                            case "flp_Fault":
                            case "flp_Fault_Line1":
                            case "flp_Fault_Line2":
                                switch (result[2])
                                {
                                    case "1":
                                        lbl.Image = imageList1.Images[0];
                                        break;
                                    case "0":
                                        lbl.Image = imageList1.Images[1];
                                        break;
                                }
                                break;
                            default:
                                switch (result[2])
                                {
                                    case "0":
                                        lbl.Image = imageList1.Images[0];
                                        break;
                                    case "1":
                                        lbl.Image = imageList1.Images[1];
                                        break;
                                }
                                break;
                        }
                    }
                    break;
                default:
                    foreach (Label lbl in item.Controls)
                    {
                        // Same lookup and colour mapping as above, applied to every other panel.
                        var result = keyValuePairs.Where(x => x.Key == lbl.Text.Trim()).ToList()[0].Value.ToString().Split('~');
                        switch (name)
                        {
                            case "flp_Fault":
                            case "flp_Fault_Line1":
                            case "flp_Fault_Line2":
                                switch (result[2])
                                {
                                    case "1":
                                        lbl.Image = imageList1.Images[0];
                                        break;
                                    case "0":
                                        lbl.Image = imageList1.Images[1];
                                        break;
                                }
                                break;
                            default:
                                switch (result[2])
                                {
                                    case "0":
                                        lbl.Image = imageList1.Images[0];
                                        break;
                                    case "1":
                                        lbl.Image = imageList1.Images[1];
                                        break;
                                }
                                break;
                        }
                    }
                    break;
            }
        }
    }
    catch (Exception ex)
    {
    }
}

/// <summary>
/// Gives every label in three panels image index 3. Of the four images LoadStatus1 appends, that is
/// the fourth one.
/// </summary>
private void ResetFaultStatus()
{
    List<FlowLayoutPanel> flowLayoutPanels = new List<FlowLayoutPanel>();
    flowLayoutPanels.Add(flp_Indication_int);
    flowLayoutPanels.Add(flp_Fault);
    flowLayoutPanels.Add(flp_Status_line1);
    foreach (FlowLayoutPanel item in flowLayoutPanels)
    {
        foreach (Label lbl in item.Controls)
        {
            lbl.Image = imageList1.Images[3];
        }
    }
}

private void LoadStatus1()
{
    // These four images are appended to the list, so their indices depend on what the list already
    // holds. LoadStatus and ResetFaultStatus refer to them by index.
    imageList1.Images.Add(Resources.red_status);
    imageList1.Images.Add(Resources.green_status);
    imageList1.Images.Add(Resources.GreyStatus);
    imageList1.Images.Add(Resources.BlackStatus);
    imageList1.ImageSize = new Size(12, 12);
    if (set.Tables.Count > 0 && set.Tables[0].Rows.Count > 0)
    {
        // Builds one label per row. Column 1 is the type and picks the group of panels, and
        // PanelName picks the panel; a row that matches no panel gets a label that is never added.
        for (int i = 0; i < set.Tables[0].Rows.Count; i++)
        {
            var lbl = new Label();
            // GraphicsUnit.Document measures in 1/300 inch, so 22 units is a small font of about
            // 5.3 points.
            lbl.Font = new Font("Verdana", 22, FontStyle.Bold, GraphicsUnit.Document);
            lbl.ImageAlign = ContentAlignment.MiddleLeft;
            lbl.TextAlign = ContentAlignment.MiddleLeft;
            lbl.Margin = new Padding(1, 1, 1, 1);

            if (set.Tables[0].Rows[i][1].ToString() == "2")
            {
                // The five leading spaces leave room for the left-aligned lamp image. LoadStatus
                // trims them before its lookup.
                lbl.Text = "     " + set.Tables[0].Rows[i][0].ToString();
                lbl.Name = "     " + set.Tables[0].Rows[i][0].ToString();
                lbl.Image = imageList1.Images[0];
                // Matching ignores case because both sides are upper-cased, and the names must
                // match exactly as written here, including "FalutLine1" and "FalutLine2".
                if (set.Tables[0].Rows[i]["PanelName"].ToString().ToUpper() == "FaultCommon".ToUpper())
                {
                    lbl.Size = new Size(lbl.Width + 30, lbl.Height);
                    flp_Fault.Controls.Add(lbl);
                }
                else if (set.Tables[0].Rows[i]["PanelName"].ToString().ToUpper() == "FalutLine1".ToUpper())
                {
                    lbl.Size = new Size(lbl.Width + 30, lbl.Height);
                    flp_Fault_Line1.Controls.Add(lbl);
                }
                else if (set.Tables[0].Rows[i]["PanelName"].ToString().ToUpper() == "FalutLine2".ToUpper())
                {
                    lbl.Size = new Size(lbl.Width + 28, lbl.Height);
                    flp_Fault_Line2.Controls.Add(lbl);
                }
            }
            else if (set.Tables[0].Rows[i][1].ToString() == "1")
            {
                lbl.Text = "     " + set.Tables[0].Rows[i][0].ToString();
                lbl.Image = imageList1.Images[0];
                lbl.Size = new Size(lbl.Width + 36, lbl.Height);
                if (set.Tables[0].Rows[i]["PanelName"].ToString().ToUpper() == "IndicationInternal".ToUpper())
                {
                    flp_Indication_int.Controls.Add(lbl);
                }
                else if (set.Tables[0].Rows[i]["PanelName"].ToString().ToUpper() == "IndicationExternal".ToUpper())
                {
                    flp_Indication_ext.Controls.Add(lbl);
                }
            }
            else if (set.Tables[0].Rows[i][1].ToString() == "3")
            {
                lbl.Text = "     " + set.Tables[0].Rows[i][0].ToString();
                lbl.Image = imageList1.Images[0];
                lbl.Size = new Size(lbl.Width + 35, lbl.Height);
                if (set.Tables[0].Rows[i]["PanelName"].ToString().ToUpper() == "InverterStatusCommon".ToUpper())
                {
                    flp_Status_Common.Controls.Add(lbl);
                }
                if (set.Tables[0].Rows[i]["PanelName"].ToString().ToUpper() == "InverterStatusLine1".ToUpper())
                {
                    flp_Status_line1.Controls.Add(lbl);
                }
                else if (set.Tables[0].Rows[i]["PanelName"].ToString().ToUpper() == "InverterStatusLine2".ToUpper())
                {
                    flp_Status_line2.Controls.Add(lbl);
                }
            }
        }
    }
}

/// <summary>
/// Lays out the form from screenwidth and screenheight. For example, a width of 1920 gives
/// groupBox1 840 (two 420-wide panels), groupBox2 1080 (three 360-wide panels) and groupBox3 348.
/// </summary>
private void ResizeForm()
{
    groupBox1.Width = screenwidth/2 - 120;
    groupBox1.Location = new Point(6, 29);
    int panelWidth = groupBox1.Width / 2;
    flp_Indication_int.Width = panelWidth-3;
    flp_Indication_ext.Width = panelWidth-6;
    flp_Indication_int.Location = new Point(6, 30);
    lblIndicationInt.Location = new Point(6, 12);
    flp_Indication_ext.Location = new Point(panelWidth + 6, 30);
    lblIndicationExt.Location = new Point(panelWidth + 6, 12);

    // groupBox2 starts 5 pixels to the right of groupBox1, on the same row.
    groupBox2.Location = new Point(groupBox1.Location.X + groupBox1.Width+5, groupBox1.Location.Y);
    groupBox2.Width = screenwidth / 2+120;
    int panelWidth_Fault = groupBox2.Width / 3;
    flp_Fault.Width = panelWidth_Fault-3;
    flp_Fault_Line1.Width = panelWidth_Fault - 3;
    flp_Fault_Line2.Width = panelWidth_Fault - 3;
    flp_Fault.Location = new Point(6, 30);
    lblFaultCommon.Location = new Point(6, 12);
    flp_Fault_Line1.Location = new Point(panelWidth_Fault+ 6, 30);
    lblFaultLine1.Location = new Point(panelWidth_Fault + 6, 12);
    flp_Fault_Line2.Location = new Point((panelWidth_Fault + panelWidth_Fault) + 6, 30);
    lblFaultLine2.Location = new Point((panelWidth_Fault + panelWidth_Fault) + 6, 12);

    groupBox3.Width = (groupBox2.Width / 4)+78;
    // groupBox3 fills the height of the main form left under groupBox2, less 150, and is
    // right-aligned beneath it.
    groupBox3.Height = GlobalVariable.objFrmMain.Height -150- groupBox2.Height;
    groupBox3.Location = new Point(groupBox2.Location.X + groupBox2.Width - groupBox3.Width, groupBox2.Location.Y + groupBox2.Height+5);
    // The status height is split into thirds. The line panels are shortened to leave room for
    // their captions, which sit above each panel.
    int panelHight = groupBox3.Height / 3;
    flp_Status_Common.Height = panelHight -1;
    flp_Status_line1.Height = panelHight-30;
    flp_Status_Common.Width = 297;
    flp_Status_line1.Width = 297;
    flp_Status_line2.Width = 297;
    flp_Status_line2.Height = panelHight-39;
    flp_Status_line1.Location = new Point(6, panelHight+34);
    lblInverterLine1.Location = new Point(6, panelHight + 17);
    lblInverterLine2.Location = new Point(6, panelHight + flp_Status_line1.Height+40);
    flp_Status_line2.Location = new Point(6, panelHight + flp_Status_line1.Height + 60 );

    // The chart panel takes the width left of groupBox3. At 1920 that is 1572, which makes
    // GraphWidth 776.
    panel1.Width = screenwidth - groupBox3.Width;
    panel1.Height = screenheight - groupBox2.Height;
    panel1.Location = new Point(7, groupBox1.Location.Y + groupBox1.Height+5);

    GraphWidth = panel1.Width / 2 - 10;
    GraphHeight = panel1.Height / 2 - 50;

    // The four charts form a two-by-two grid with a 15-pixel gap between columns and 25 pixels
    // between rows.
    winChartViewer1.Location = new Point(0, 0);
    winChartViewer1.Width = GraphWidth;
    winChartViewer1.Height = GraphHeight;

    winChartViewer2.Location = new Point(winChartViewer1.Location.X + GraphWidth + 15, 0);
    winChartViewer2.Width = GraphWidth;
    winChartViewer2.Height = GraphHeight;

    winChartViewer3.Location = new Point(0, GraphHeight + 25);
    winChartViewer3.Width = GraphWidth;
    winChartViewer3.Height = GraphHeight;

    winChartViewer4.Location = new Point(winChartViewer3.Location.X + GraphWidth + 15, GraphHeight + 25);
    winChartViewer4.Width = GraphWidth;
    winChartViewer4.Height = GraphHeight;
    // Centres pictureBox1 on the chart panel and keeps it on top of the charts.
    pictureBox1.Location = new Point((panel1.Width - pictureBox1.Width) / 2, (panel1.Height - pictureBox1.Height) / 2);
    pictureBox1.BringToFront();
}

private void FrmRealTimeMultiThreadCopy1_Resize(object sender, EventArgs e)
{
    ResizeForm();
}

/// <summary>
/// Steps the shared field i by 10 and wraps it to 0 once it passes 255. For example, 250 gives 0
/// and 240 gives 250. The loop body always ends with break, so at most one step runs per call.
/// </summary>
private int randomNum()
    {
        while (i < 256)
        {
            i = i + 10;
            if (i > 255)
            {
                i = 0;
                break;
            }
            else
            {
                break;
            }
        }
        return i;
    }

    private void winChartViewer1_MouseClick(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            // The clicked chart is stored in viewer so the menu's save command knows which chart
            // to export.
            viewer = winChartViewer1;
            cmsGraphRightClickMenu.Show(Cursor.Position);
        }
    }

    private void winChartViewer2_MouseClick(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            viewer = winChartViewer2;
            cmsGraphRightClickMenu.Show(Cursor.Position);
        }
    }

    private void winChartViewer3_MouseClick(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            viewer = winChartViewer3;
            cmsGraphRightClickMenu.Show(Cursor.Position);
        }
    }

    private void cmsGraphRightClickMenu_MouseClick(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            // A right-click on the menu itself aims it at chart 1.
            viewer = winChartViewer1;
            cmsGraphRightClickMenu.Show(Cursor.Position);
        }
    }

    private void winChartViewer4_MouseClick(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            viewer = winChartViewer4;
            cmsGraphRightClickMenu.Show(Cursor.Position);
        }
    }

    private void cmsGraphRightClickMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        // The menu item is matched by its display text, so renaming "SaveGraph" stops the export.
        cmsGraphRightClickMenu.Hide();
        if (e.ClickedItem.Text == "SaveGraph")
        {
            SaveFileDialog savedlg = new SaveFileDialog();
            savedlg.Filter = "PNG (*.png)|*.png|JPG (*.jpg)|*.jpg|GIF (*.gif)|*.gif|" +
                             "BMP (*.bmp)|*.bmp|SVG (*.svg)|*.svg|PDF (*.pdf)|*.pdf";
            // The file name, with the extension the user chose, goes to makeChart, which writes
            // the chart in that format.
            savedlg.FileName = "OnlineMonitoring_Graph";
            if (savedlg.ShowDialog() != DialogResult.OK)
                return;

            BaseChart c = viewer.Chart;

            // A chart that has not been drawn yet is skipped without an error.
            if (c != null)
                c.makeChart(savedlg.FileName);
        }
    }

    private void btnRun_Click(object sender, EventArgs e)
    {
        // runButtonState names the action the button currently offers. A click while it reads
        // PAUSE stops the timer and switches to PLAY, and a click in any other state starts the
        // timer and switches to PAUSE.
        if (runButtonState.ToUpper() == "PAUSE")
        {
            chartUpdateTimer.Stop();
            btnRun.Text = "Play";
            btnRun.Image = Resources.run;
            runButtonState = "PLAY";
            clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "btnRun_Click", "Online Monitoring Stoped");
        }
        else
        {
            chartUpdateTimer.Start();
            btnRun.Text = "Pause";
            btnRun.Image = Resources.stop_icon;
            runButtonState = "PAUSE";
            clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "btnRun_Click", "Online Monitoring Started");
        }
        panel1.Visible = true;
    }

    private void btnTestRun_Click(object sender, EventArgs e)
    {
        // Only marks the link as connected; nothing is sent.
        connected = true;
    }

    private void btnStopOnlineMonitoring_Click(object sender, EventArgs e)
    {
        clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "btnRun_Click", "Online Monitoring Stoped");
        // Stops the timer but leaves btnRun's text and state as they are.
        chartUpdateTimer.Stop();
    }

    private void pointerPB_CheckedChanged(object sender, EventArgs e)
    {
        // CheckedChanged also fires on the button being unchecked, so all four charts change only
        // when this option becomes selected.
        if (((RadioButton)sender).Checked)
        {
            winChartViewer1.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
            winChartViewer2.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
            winChartViewer3.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
            winChartViewer4.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
        }
    }

    private void zoomOutPB_CheckedChanged(object sender, EventArgs e)
    {
        if (((RadioButton)sender).Checked)
        {
            winChartViewer1.MouseUsage = WinChartMouseUsage.ZoomOut;
            winChartViewer2.MouseUsage = WinChartMouseUsage.ZoomOut;
            winChartViewer3.MouseUsage = WinChartMouseUsage.ZoomOut;
            winChartViewer4.MouseUsage = WinChartMouseUsage.ZoomOut;
        }
    }

    private void zoomInPB_CheckedChanged(object sender, EventArgs e)
    {
        if (((RadioButton)sender).Checked)
        {
            winChartViewer1.MouseUsage = WinChartMouseUsage.ZoomIn;
            winChartViewer2.MouseUsage = WinChartMouseUsage.ZoomIn;
            winChartViewer3.MouseUsage = WinChartMouseUsage.ZoomIn;
            winChartViewer4.MouseUsage = WinChartMouseUsage.ZoomIn;
        }
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        // The background worker is cancelled after Close, and only when no cancel is already
        // pending, before the form is disposed.
        Close();
        clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "UpdateChartTimer", "Online Monitoring Stopped, Form Closed");
        if (!backgroundWorker1.CancellationPending)
        {
            backgroundWorker1.CancelAsync();
        }
        this.Dispose();
    }


    private void btnDarkMode_Click(object sender, EventArgs e)
    {
        // Only the chart base colour differs between the two modes; the parameter colour list is
        // the same. Neither handler redraws, so the change shows on the next draw.
        chartbasecolor = 0x0;
        GlobalVariable.paramColor = new int[] { 0xFF0000, 0x1FFF, 0x6400, 0xF300FF, 0xFF4D00 };
    }

    private void btnLightMode_Click(object sender, EventArgs e)
    {
        chartbasecolor = 0xF5FAF6;
        GlobalVariable.paramColor = new int[] { 0xFF0000, 0x1FFF, 0x6400, 0xF300FF, 0xFF4D00 };
    }
}
}
