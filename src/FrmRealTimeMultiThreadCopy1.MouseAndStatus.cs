/*
 * Handles the form's user interaction and status display around four ChartDirector viewers. Mouse,
 * zoom and scroll events on each viewer go to shared helpers for the track line and redraw, and a
 * right click records which viewer the save menu acts on. LoadStatus1 builds the image list and
 * one label per configured row. LoadStatus then sends a request, reads the controller's reply and
 * recolours those labels from its bits, so the labels and images must exist first. ResizeForm lays
 * out panels, buttons and a 2x2 chart grid from screenwidth and screenheight. The fields
 * caseSwitch, connected, viewer, trackLineIsAtEnd and the currentIndexChart counters are shared
 * across these handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using ChartDirector;
using SolvaVex.Bussiness_Layer;
using SolvaVex.Presentation_Layer;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Drawing.Drawing2D;




namespace SolvaVex
{
    public partial class FrmRealTimeMultiThreadCopy1 : Form
    {
        /// <summary>
        /// Clears every selection as soon as it is made, so rows in this list never stay
        /// highlighted.
        /// </summary>
        private void lstIndication_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
                e.Item.Selected = false;
        }

        private void lstStatus_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
                e.Item.Selected = false;
        }

        private void lstFault_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
                e.Item.Selected = false;
        }


        /// <summary>                                                         
        /// This method is called if any mouse moves over the chart           
        /// </summary>                                                        
        /// <param name="sender">event source</param>                         
        /// <param name="e">event arguments</param>                           
        private void winChartViewer1_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            // The sender is cast rather than using winChartViewer1 directly, so the body works for
            // whichever viewer raised the event.
            WinChartViewer viewer_chart1 = (ChartDirector.WinChartViewer)sender;

            double x = trackLineLabel((XYChart)viewer_chart1.Chart, viewer_chart1.PlotAreaMouseX);

            // trackLineIsAtEnd is one field shared by all four charts, so it reflects whichever
            // chart the mouse last moved over. It is true when this chart's index is zero or
            // below, or when the track line sits exactly at trackLineEndPos.
            trackLineIsAtEnd = (currentIndexChart1 <= 0) || (x == trackLineEndPos);

            // Draw the chart again if necessary
            viewer_chart1.updateDisplay();
        }

        //
        // Handle zoom and scroll
        //
        private void winChartViewer1_ViewPortChanged(object sender, ChartDirector.WinViewPortEventArgs e)
        {
            // Update controls if necessary
            updateControls(winChartViewer1);

            // Draw the chart
            if (e.NeedUpdateChart)
            {
                // currentIndexChart1 is passed by ref so the draw routine can change the index
                // that the mouse handler later reads.
                drawChart(winChartViewer1, ref currentIndexChart1);
            }
        }

        /// <summary>
        /// Same pattern as chart 1: controls are always updated, and a redraw happens only when the
        /// viewport change needs one.
        /// </summary>
        private void winChartViewer2_ViewPortChanged(object sender, ChartDirector.WinViewPortEventArgs e)
        {
            updateControls(winChartViewer2);

            if (e.NeedUpdateChart)
            {
                drawChartGraph2(winChartViewer2, ref currentIndexChart2);
            }

        }


        /// <summary>
        /// Mirrors the chart 1 handler, reading currentIndexChart2 into the shared trackLineIsAtEnd
        /// flag.
        /// </summary>
        private void winChartViewer2_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer_chart2 = (ChartDirector.WinChartViewer)sender;

            double x = trackLineLabel((XYChart)viewer_chart2.Chart, viewer_chart2.PlotAreaMouseX);

            trackLineIsAtEnd = (currentIndexChart2 <= 0) || (x == trackLineEndPos);

            // Draw the chart again if necessary
            viewer_chart2.updateDisplay();
        }

        /// <summary>
        /// Viewport handler for chart 3, redrawing with drawChartGraph3 and its own index.
        /// </summary>
        private void winChartViewer3_ViewPortChanged(object sender, ChartDirector.WinViewPortEventArgs e)
        {
            updateControls(winChartViewer3);

            if (e.NeedUpdateChart)
            {
                drawChartGraph3(winChartViewer3, ref currentIndexChart3);
            }
        }

        /// <summary>
        /// Mouse handler for chart 3; it writes the same trackLineIsAtEnd field as the other
        /// charts.
        /// </summary>
        private void winChartViewer3_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer_chart3 = (ChartDirector.WinChartViewer)sender;

            double x = trackLineLabel((XYChart)viewer_chart3.Chart, viewer_chart3.PlotAreaMouseX);

            trackLineIsAtEnd = (currentIndexChart3 <= 0) || (x == trackLineEndPos);

            viewer_chart3.updateDisplay();
        }

        /// <summary>
        /// Viewport handler for chart 4, redrawing with drawChartGraph4 and its own index.
        /// </summary>
        private void winChartViewer4_ViewPortChanged(object sender, ChartDirector.WinViewPortEventArgs e)
        {
            updateControls(winChartViewer4);

            if (e.NeedUpdateChart)
            {
                drawChartGraph4(winChartViewer4, ref currentIndexChart4);
            }
        }

        /// <summary>
        /// Mouse handler for chart 4, with the same track line check as the other three charts.
        /// </summary>
        private void winChartViewer4_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer_chart4 = (ChartDirector.WinChartViewer)sender;

            double x = trackLineLabel((XYChart)viewer_chart4.Chart, viewer_chart4.PlotAreaMouseX);

            trackLineIsAtEnd = (currentIndexChart4 <= 0) || (x == trackLineEndPos);

            viewer_chart4.updateDisplay();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // The source tag is set before the dialog opens, and resetData is set after it.
            clsMessageFormat.FormOpenSource = "DASHBOARD_PARAM_MAP";
            //Pop up the parameter selection form
            frmParamSelectMultipleGraph objfrmOnlineMonitoring1 = new frmParamSelectMultipleGraph();

            // ShowDialog blocks, so the steps below run only after the mapping dialog is closed,
            // however it was closed.
            objfrmOnlineMonitoring1.ShowDialog();
            clsMessageFormat.resetData = true;

            btnRun.Enabled = true;
            panel1.Visible = true;
            clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "button1_Click_1", "Online Monitoring Started after graph mapping");
            // The update timer starts without changing runButtonState, so the next btnRun click
            // takes its path from whatever state that field held.
            chartUpdateTimer.Start();
        }

        private void DrawBlankGraph()
        {
            // A single zero value gives each chart one point to draw. The same list instance goes
            // to all four update routines, and the layout is then recomputed.
            List<double> lst = new List<double>();
            lst.Add(0);
            UpdateChartTImerGraph1(winChartViewer1, ref currentIndexChart1,lst);
            UpdateChartTImerGraph2(winChartViewer2, ref currentIndexChart2, lst);
            UpdateChartTImerGraph3(winChartViewer3, ref currentIndexChart3, lst);
            UpdateChartTImerGraph4(winChartViewer4, ref currentIndexChart4, lst);
            ResizeForm();
        }

        private void FrmParamSelectMultipleGraph_Click(object sender, EventArgs e)
        {


            // Removing every control and running InitializeComponent again gives the fields new
            // designer-built controls. Labels added at runtime to the old flow panels are not
            // carried over.
            this.Controls.Clear();

            InitializeComponent();

            this.winChartViewer1.Refresh();
            this.winChartViewer2.Refresh();
            this.winChartViewer3.Refresh();
            this.winChartViewer4.Refresh();

           
            this.winChartViewer1.ResetText();
            this.winChartViewer2.ResetText();
            this.winChartViewer3.ResetText();
            this.winChartViewer4.ResetText();

            this.winChartViewer1.updateDisplay(true);
            winChartViewer2.updateDisplay(true);
            winChartViewer3.updateDisplay(true);
            winChartViewer4.updateDisplay(true);

            // resetData runs last, after the new viewers have been refreshed, cleared and redrawn.
            resetData();

        }

        private void LoadStatus()
        {
           
                // Any exception in the block is caught and dropped, so a failed request, read or
                // lookup just ends the update.
                try
                {
                Dictionary<string, string> dict = new Dictionary<string, string>();
                // Rows whose APCategory does not contain AP are the digital parameters. Payload
                // byte i of the reply is matched to digitalParams[i].
                DataRow[] digitalParams = data3.Tables[0].Select("APCategory not like '%AP%'");
                DataTable dtApcategory = digitalParamList.Tables[0].DefaultView.ToTable(true, "tpa.APCategory");
                List<byte> lstBytes = new List<byte>();
                // The request starts with five zero bytes. Each distinct APCategory then adds two
                // bytes: the sum of column 5 over its rows in set, then a zero. For example, sums
                // of 8 and 16 give 0,0,0,0,0,8,0,16,0.
                for (int i = 0; i < 5; i++)
                {
                    lstBytes.Add(System.Convert.ToByte(0));
                }                  
                for (int i = 0; i < dtApcategory.Rows.Count; i++)
                {
                    int totalParamLen = set.Tables[0].Select("APCategory = '" + dtApcategory.Rows[i]["tpa.APCategory"]?.ToString() + "'").Sum(x => int.Parse(x[5].ToString()));
                    // Convert.ToByte on the string throws for a sum above 255, and the catch ends
                    // the method.
                    lstBytes.Add(System.Convert.ToByte(totalParamLen.ToString()));
                    lstBytes.Add(System.Convert.ToByte(0));
                }
                byte[] onlinePacket = clsMessageFormat.GetCompletePktInByte_ForOnline(lstBytes.ToArray());
                    // Buff gets its own packet built from the same bytes, separate from
                    // onlinePacket.
                    Buff = clsMessageFormat.GetCompletePktInByte_ForOnline(lstBytes.ToArray());
                    string errorVal="";
                // With online monitoring off, nothing is written, yet connected is set true and
                // the read below still runs.
                if (GlobalVariable.isOnlineMonitoring)
                {
                    errorVal = objClsComm.WriteDataToUSB(onlinePacket, "OnlineGraph-LoadStatus");
                    if (errorVal.ToUpper() != "SUCCESS")
                    {
                        connected = validateConnection(errorVal, onlinePacket, "LoadStatus");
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
                        // caseSwitch cycles 1, 2, 0, so successive calls alternate the TX box
                        // between yellow and green. The error branch uses the same counter, so the
                        // two branches affect each other's phase.
                        caseSwitch++;
                        switch (caseSwitch)
                        {
                            case 1:
                                txtTX.BackColor = Color.Yellow;
                                break;
                            case 2:
                                txtTX.BackColor = Color.Green;
                                break;
                        }
                        if (caseSwitch == 2)
                        {
                            caseSwitch = 0;
                        }
                       
                        GlobalVariable.objFrmMain.stsError.Text = "Waiting to Receive Message";
                        // The status bar shows a waiting message only while the blocking read is
                        // in progress.
                        byte[] receivedPacket = objClsComm.ReadDataFromUSB("OnlineGraph-LoadStatus");
                        GlobalVariable.objFrmMain.stsError.Text = " ";
                        
                        // A reply that fails validation against the OnlineMonitoring packet type
                        // stops the update, leaving every label image unchanged.
                        if (!clsMessageFormat.ValidateReceivedPacket(receivedPacket, Convert.ToByte(PacketType.OnlineMonitoring)))
                        {
                            GlobalVariable.objFrmMain.stsError.Text = "Invalid Online Message Received from Controller!";
                            return;
                        }
                        else
                        {
                            GlobalVariable.objFrmMain.stsError.Text = " ";
                        }
                        // Byte 3 holds the length, and the payload is one byte shorter, starting
                        // at offset 5. For example, 4 in byte 3 copies bytes 5 to 7.
                        int length = receivedPacket[3] - 1;
                        byte[] ReceivedBytes = new byte[length];
                        Array.Copy(receivedPacket, 5, ReceivedBytes, 0, length);
                        for (int i = 0; i < ReceivedBytes.Length; i++)
                        {
                            string dval = ReceivedBytes[i].ToString();
                            char[] binary = clsMessageFormat.DecimalToBinaryArray(dval);
                            // cont gives the bit count for this byte's group, and alert lists the
                            // parameter rows of set for the same GroupValue and APCategory.
                            DataRow[] cont = groupSet.Tables[0].Select("GroupValue='" + digitalParams[i][1].ToString() + "' and APCategory='" + digitalParams[i][0].ToString() + "'");
                            DataRow[] alert = set.Tables[0].Select("GroupValue='" + digitalParams[i][1].ToString() + "' and APCategory='" + digitalParams[i][0].ToString() + "'");

                            // Bit k of the byte is paired with row k of alert. Rows of type 1, 2
                            // or 3 add an entry keyed by the trimmed name, holding type~name~bit;
                            // other types are skipped.
                            for (int k = 0; k < int.Parse(cont[0]["Cont"].ToString()); k++)
                            {
                                if (alert[k][1].ToString() == "1")
                                {
                                    // Dictionary.Add throws on a repeated name, and the catch then
                                    // ends the whole update.
                                    dict.Add(alert[k][0].ToString().Trim(), alert[k][1].ToString() + "~" + alert[k][0].ToString().Trim() + "~" + binary[k].ToString());
                                }
                                if (alert[k][1].ToString() == "2")
                                {
                                    dict.Add(alert[k][0].ToString().Trim(), alert[k][1].ToString() + "~" + alert[k][0].ToString().Trim() + "~" + binary[k].ToString());
                                }
                                if (alert[k][1].ToString() == "3")
                                {
                                    dict.Add(alert[k][0].ToString().Trim(), alert[k][1].ToString() + "~" + alert[k][0].ToString().Trim() + "~" + binary[k].ToString());
                                }

                            }
                        }
                    }
                    else
                    {
                        // When the connection check fails, the ER box alternates yellow and red
                        // using the shared caseSwitch counter.
                        caseSwitch++;
                        switch (caseSwitch)
                        {
                            case 1:
                                txtER.BackColor = Color.Yellow;
                                break;
                            case 2:
                                txtER.BackColor = Color.Red;
                                break;
                        }
                        if (caseSwitch == 2)
                        {
                            caseSwitch = 0;
                        }
                    }
                
                // The three panels hold the labels created by LoadStatus1.
                List<FlowLayoutPanel> flp = new List<FlowLayoutPanel>();
                flp.Add(flp_Indication);

                flp.Add(flp_Fault);

                flp.Add(flp_Status);

                foreach (FlowLayoutPanel pan in flp)
                    {
                        string GroupName = pan.Name;
                        foreach (Label lbl in pan.Controls)
                        {
                            // Label text carries leading spaces, and Trim removes them so the text
                            // matches the trimmed dictionary key. A label without an entry throws
                            // here, as on every label when dict stayed empty after a failed
                            // connection, so that label and the ones after it keep their old
                            // image.
                            string[] values = dict.Where(x => x.Key == lbl.Text.Trim()).ToList()[0].Value.ToString().Split(new char[] { '~' });
                            // values[2] is the bit. Fault labels use image 0 for bit 1 and image 1
                            // for bit 0. Indication and status labels reverse this.
                            if (GroupName == "flp_Fault")
                            {
                                if (values[2] == "1")
                                {
                                lbl.Image = imageList1.Images[0];
                                }
                                else if (values[2] == "0")
                                {
                                lbl.Image = imageList1.Images[1];
                                }
                            }
                            else
                            {
                                if (values[2] == "0")
                                {
                                    lbl.Image = imageList1.Images[0];
                                }
                                else if (values[2] == "1")
                                {
                                    lbl.Image = imageList1.Images[1];
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {

                }
            
        }
        /// <summary>
        /// Sets every status label in the three panels to image index 3, the fourth image
        /// LoadStatus1 adds.
        /// </summary>
        private void ResetFaultStatus()
        {
            List<FlowLayoutPanel> flp = new List<FlowLayoutPanel>();
            flp.Add(flp_Indication);

            flp.Add(flp_Fault);

            flp.Add(flp_Status);

            foreach (FlowLayoutPanel pan in flp)
            {
                foreach (Label lbl in pan.Controls)
                {
                    lbl.Image = imageList1.Images[3];
                }
            }
        }

        private void LoadStatus1()
        {
            // Image indexes 0 to 3 follow the order added here: red, green, grey, black, provided
            // imageList1 held no images before. LoadStatus and ResetFaultStatus rely on these
            // indexes.
            imageList1.Images.Add(SolvaVex.Properties.Resources.red_status);
            imageList1.Images.Add(SolvaVex.Properties.Resources.green_status);
            imageList1.Images.Add(SolvaVex.Properties.Resources.GreyStatus);
            imageList1.Images.Add(SolvaVex.Properties.Resources.BlackStatus);
            imageList1.ImageSize = new Size(12, 12);
            // Creates one label per row of set.Tables[0]. Column 0 is the display name and column
            // 1 the type: 2 goes to the fault panel, 1 to indication and 3 to status.
            if (set.Tables.Count > 0 && set.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < set.Tables[0].Rows.Count; i++)
                {

                    Label lblitem = new Label();
                    // GraphicsUnit.Document is 1/300 inch, so 27 units is 0.09 inch, about 6.5
                    // points.
                    lblitem.Font = new System.Drawing.Font("Verdana", 27F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Document);
                    lblitem.ImageAlign = ContentAlignment.MiddleLeft;
                    lblitem.TextAlign = ContentAlignment.MiddleLeft;
                    lblitem.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);

                    // A row whose type is not 1, 2 or 3 produces a label that is never added to
                    // any panel.
                    if (set.Tables[0].Rows[i][1].ToString() == "2")
                    {
                        // Six leading spaces leave room for the left-aligned image. Each panel
                        // widens its labels by its own amount: 22, 25 or 45 pixels.
                        lblitem.Text = "      " + set.Tables[0].Rows[i][0].ToString();
                        lblitem.Image = imageList1.Images[0];
                        lblitem.Size = new Size(lblitem.Width + 22, lblitem.Height);
                        flp_Fault.Controls.Add(lblitem);
                    }
                    if (set.Tables[0].Rows[i][1].ToString() == "1")
                    {

                        lblitem.Text = "      " + set.Tables[0].Rows[i][0].ToString();
                        lblitem.Image = imageList1.Images[0];
                        lblitem.Size = new Size(lblitem.Width + 25, lblitem.Height);
                        flp_Indication.Controls.Add(lblitem);
                    }
                    if (set.Tables[0].Rows[i][1].ToString() == "3")
                    {

                        lblitem.Text = "      " + set.Tables[0].Rows[i][0].ToString();
                        lblitem.Image = imageList1.Images[0];
                        lblitem.Size = new Size(lblitem.Width + 45, lblitem.Height);
                        flp_Status.Controls.Add(lblitem);
                    }
                }
            }
        }

        /// <summary>
        /// The two top group boxes split the screen width unevenly around the centre. With
        /// screenwidth 1920, groupBox1 is 840 wide and groupBox2 is 1080, with a 5 pixel gap.
        /// </summary>
        private void ResizeForm()
        {

            //Left Planel---------------------------------
            groupBox1.Width = screenwidth / 2 - 120;
            groupBox1.Location = new System.Drawing.Point(6, 29);
            flp_Indication.Width = groupBox1.Width - 10;
            flp_Indication.Location = new System.Drawing.Point(6, 13);

            //Right Panel 
            groupBox2.Location = new System.Drawing.Point(groupBox1.Location.X + groupBox1.Width + 5, groupBox1.Location.Y);
            groupBox2.Width = screenwidth / 2 + 120;
            flp_Fault.Width = groupBox2.Width - 10;
            flp_Fault.Location = new System.Drawing.Point(6, 13);

            //Button Panel/ Graph tools
            groupBox3.Width = groupBox2.Width / 4;
            // groupBox3 is a quarter of groupBox2's width and twice its height, right-aligned
            // under it. For example, it is 270 wide under a 1080-wide groupBox2.
            groupBox3.Height = groupBox2.Height * 2;
            groupBox3.Location = new System.Drawing.Point(groupBox2.Location.X + groupBox2.Width - groupBox3.Width, groupBox2.Location.Y + groupBox2.Height + 5);
            panel1.Width = screenwidth - groupBox3.Width ;
            panel1.Height = screenheight - groupBox2.Height;
            panel1.Location = new System.Drawing.Point(7, groupBox1.Location.Y + groupBox1.Height + 5);



            //Resizing all the buttons------------------------------------
            btnStartOnlineMonitoring.Location = new System.Drawing.Point(groupBox3.Location.X - 10, groupBox3.Height);
            button1.Location = new System.Drawing.Point(btnStartOnlineMonitoring.Location.X, btnStartOnlineMonitoring.Location.Y + btnStartOnlineMonitoring.Width);

            //CGraph panel size--------------------------------------
            GraphWidth = panel1.Width / 2 - 10;
            GraphHeight = panel1.Height / 2 - 50;



            winChartViewer1.Location = new System.Drawing.Point(0, 0);
            winChartViewer1.Width = GraphWidth;
            winChartViewer1.Height = (GraphHeight);
            winChartViewer2.Location = new System.Drawing.Point(winChartViewer1.Location.X + GraphWidth + 15, 0);
            winChartViewer2.Width = GraphWidth;
            winChartViewer2.Height = GraphHeight;

            winChartViewer3.Location = new System.Drawing.Point(0 , GraphHeight + 25 );
            winChartViewer3.Width = GraphWidth;
            winChartViewer3.Height = (GraphHeight);

            winChartViewer4.Location = new System.Drawing.Point(winChartViewer3.Location.X + GraphWidth + 15, GraphHeight + 25);
            winChartViewer4.Width = GraphWidth;
            winChartViewer4.Height = (GraphHeight);

            //Resizing group box buttons----
            btnStartOnlineMonitoring.Location = new System.Drawing.Point(groupBox3.Location.X, groupBox3.Location.Y + groupBox3.Height + 5);
            button1.Location = new System.Drawing.Point(groupBox3.Location.X, btnStartOnlineMonitoring.Location.Y + btnStartOnlineMonitoring.Height + 5);
            // Centres the picture box inside panel1 and keeps it in front of the charts.
            pictureBox1.Location = new System.Drawing.Point((panel1.Width - pictureBox1.Width) / 2, ((panel1.Height) - pictureBox1.Height) / 2);
            pictureBox1.BringToFront();

        }

        /// <summary>
        /// Every resize of the form reruns the full layout.
        /// </summary>
        private void FrmRealTimeMultiThreadCopy1_Resize(object sender, EventArgs e)
        {
            ResizeForm();
        }

        /// <summary>
        /// Steps the field i by 10 on each call and wraps it to 0 once it would pass 255. For
        /// example, 250 becomes 260, which is above 255, so 0 is returned. If i is already 256 or
        /// more, the loop is skipped and i comes back unchanged.
        /// </summary>
        private int randomNum()
        {
            while (i < 256)
            {
                i = i + 10;
                if (i <= 255)
                {
                    break;
                }
                else
                {
                    i = 0;
                    break;
                }
            }
            return i;
        }
        #region menu start

        /// <summary>
        /// A right click records this viewer in the shared viewer field before the menu opens, so
        /// SaveGraph exports the chart that was clicked.
        /// </summary>
        private void winChartViewer1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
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

        /// <summary>
        /// A right click on the menu itself always points viewer back at chart 1.
        /// </summary>
        private void cmsGraphRightClickMenu_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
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

        /// <summary>
        /// The menu is hidden before the dialog opens, and only an item whose text is exactly
        /// SaveGraph does anything.
        /// </summary>
        private void cmsGraphRightClickMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            cmsGraphRightClickMenu.Hide();
            if (e.ClickedItem.Text == "SaveGraph")
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "PNG (*.png)|*.png|JPG (*.jpg)|*.jpg|GIF (*.gif)|*.gif|BMP (*.bmp)|*.bmp|SVG (*.svg)|*.svg|PDF (*.pdf)|*.pdf";
                sfd.FileName = "OnlineMonitoring_Graph";

                // Cancelling the dialog exits without saving.
                if (sfd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                if (viewer.Chart != null)
                {
                    // ChartDirector picks the output format from the extension of the chosen file
                    // name. A viewer with no chart yet is skipped.
                    viewer.Chart.makeChart(sfd.FileName);
                }
            }
        }
        #endregion

        private void btnRun_Click(object sender, EventArgs e)
        {
            // runButtonState is compared ignoring case, and any value other than PAUSE takes the
            // start branch. The button then shows the action its next click will perform.
            if (runButtonState.ToUpper() == "PAUSE")
            {
                chartUpdateTimer.Stop();
                btnRun.Text = "Play";
                btnRun.Image = SolvaVex.Properties.Resources.run;
                runButtonState = "PLAY";
                clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "btnRun_Click", "Online Monitoring Stoped");
            }
            else
            {
                chartUpdateTimer.Start();
                btnRun.Text = "Pause";
                btnRun.Image = SolvaVex.Properties.Resources.stop_icon;
                runButtonState = "PAUSE";
                clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "btnRun_Click", "Online Monitoring Started");
            }
            // The chart panel is shown whether monitoring was paused or resumed.
            panel1.Visible = true;
        }

        /// <summary>
        /// Sets connected to true without any device I/O.
        /// </summary>
        private void btnTestRun_Click(object sender, EventArgs e)
        {
            connected = true;
        }

        /// <summary>
        /// Stops the timer without changing runButtonState or the Run button's text.
        /// </summary>
        private void btnStopOnlineMonitoring_Click(object sender, EventArgs e)
        {
            clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "btnRun_Click", "Online Monitoring Stoped");
            chartUpdateTimer.Stop();
        }

        /// <summary>
        /// CheckedChanged also fires on the button being unchecked, so the Checked test applies the
        /// mode only for the newly selected option. The same mode is set on all four viewers.
        /// </summary>
        private void pointerPB_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                //
                // Can drag the mouse with left mouse button depressed to scroll the chart.
                //
                this.winChartViewer1.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                this.winChartViewer2.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                this.winChartViewer3.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                this.winChartViewer4.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
            }
        }


        /// <summary>
        /// Clicking a plot area zooms out one step on whichever viewer is clicked.
        /// </summary>
        private void zoomOutPB_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                //
                //  Clicking on the plot area will zoom out one step.
                //
                this.winChartViewer1.MouseUsage = WinChartMouseUsage.ZoomOut;
                this.winChartViewer2.MouseUsage = WinChartMouseUsage.ZoomOut;
                this.winChartViewer3.MouseUsage = WinChartMouseUsage.ZoomOut;
                this.winChartViewer4.MouseUsage = WinChartMouseUsage.ZoomOut;
            }
        }

        /// <summary>
        /// Selected, this mode lets a dragged rectangle on any of the four viewers zoom in.
        /// </summary>
        private void zoomInPB_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
            //
            //Clicking and dragging an area on the plot area to zoom in.
            //
            this.winChartViewer1.MouseUsage = WinChartMouseUsage.ZoomIn;
                this.winChartViewer2.MouseUsage = WinChartMouseUsage.ZoomIn;
                this.winChartViewer3.MouseUsage = WinChartMouseUsage.ZoomIn;
                this.winChartViewer4.MouseUsage = WinChartMouseUsage.ZoomIn;
            }
        }

        /// <summary>
        /// Logging and cancelling the background worker happen after Close has been requested.
        /// CancelAsync is skipped when a cancellation is already pending, and Dispose runs last.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "UpdateChartTimer", "Online Monitoring Stopped, Form Closed");
            if (!this.backgroundWorker1.CancellationPending)
                this.backgroundWorker1.CancelAsync();
            this.Dispose();
        }
        /// <summary>
        /// Only chartbasecolor differs between dark and light mode. Both assign the same
        /// five-colour parameter palette.
        /// </summary>
        private void btnDarkMode_Click(object sender, EventArgs e)
        {
            chartbasecolor = 0x000000;
            GlobalVariable.paramColor = new int[] { 0xff0000, 0x001fff, 0x006400, 0xf300ff, 0xff4d00 };
        }

        private void btnLightMode_Click(object sender, EventArgs e)
        {
            chartbasecolor = 0xF5FAF6;
            GlobalVariable.paramColor = new int[] { 0xff0000, 0x001fff, 0x006400, 0xf300ff, 0xff4d00 };
        }
        #region Chart Update Speed

        /// <summary>
        /// The interval steps by 10 ms. Minus is disabled at 30 or below, so the interval stays
        /// above zero. For example, 40 steps to 30, which disables minus and re-enables plus.
        /// </summary>
        private void btnSpeedMinus_Click(object sender, EventArgs e)
        {
            chartUpdateTimer.Interval -= 10; 
            txtSpeed.Text = chartUpdateTimer.Interval.ToString();
            if (chartUpdateTimer.Interval <= 30)
                btnSpeedMinus.Enabled = false;
            if (chartUpdateTimer.Interval < 1000)
                btnSpeedPlus.Enabled = true;
        }

        /// <summary>
        /// Plus is disabled at 1000 or above. For example, 990 steps to 1000 and disables plus, and
        /// any value of 31 or more re-enables minus.
        /// </summary>
        private void btnSpeedPlus_Click(object sender, EventArgs e)
        {
            chartUpdateTimer.Interval += 10;
            txtSpeed.Text = chartUpdateTimer.Interval.ToString();
            if (chartUpdateTimer.Interval >= 1000)
                btnSpeedPlus.Enabled = false;
            if (chartUpdateTimer.Interval >= 31)
                btnSpeedMinus.Enabled = true;
        }

        
        #endregion
    }
}
