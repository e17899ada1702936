/*
 * Feeds ChartDirector line layers for up to ten chart viewers on a multi-graph form, and handles
 * their view-port, mouse and context-menu events, along with status blinking, parameter reload,
 * USB write retry and monitoring start and stop. createDynamicParamViewport cuts each series in
 * dataSr into a window and puts the slices in a fresh list. One of the
 * createDynamicParamViewportLayer methods then adds each slice to a LineLayer and clears that
 * list, so each list feeds only one layer. Right-click handlers store the clicked chart in the
 * shared viewer field, and the context-menu handler later reads that field. Every mouse-move
 * handler writes the same trackLineIsAtEnd field, so the field reflects whichever chart moved
 * last.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SolvaVex.Bussiness_Layer;
using SolvaVex.Data_Layer;
using SolvaVex.Presentation_Layer;
using ChartDirector;
using System.Data.SqlClient;
using System.Data.OleDb;
using Microsoft.Win32.SafeHandles;
using System.IO.Ports;


namespace SolvaVex
{
    public partial class frmMultipleGraph : Form
    {
        /// <summary>
        /// Update grpah 5
        /// </summary>
        /// <param name="viewPortDataSeriesA">Series A data array</param>
        /// <param name="layer">The LineLayer object the data are attached to</param>
        /// <param name="viewer">The Viewer</param>
        public void createDynamicParamViewportLayerGraph5(List<double[]> viewPortDataSeriesA, LineLayer layer, WinChartViewer viewer)
        {
            // Any exception ends the loop and is swallowed. Examples are an empty slice, where
            // Length - 1 is -1, or a label or colour list shorter than the slice list. Series
            // added before the failure stay on the layer.
            try
            {
                // Position k ties three things together: slice k, colour k in
                // GlobalVariable.paramColor and label k in paramIndex4. Both of those lists must
                // have at least as many entries as the slice list.
                for (int k = 0; k < viewPortDataSeriesA.Count; k++)
                {
                    // The legend text is the label entry, a colon, and the last value of the
                    // slice. For example, "Temp" with a window ending at 25.5 gives "Temp:25.5".
                    // ToString uses the current culture, so the decimal mark can differ between
                    // machines.
                    layer.addDataSet(viewPortDataSeriesA[k], GlobalVariable.paramColor[k], paramIndex4[k] + ":" + viewPortDataSeriesA[k][viewPortDataSeriesA[k].Length - 1].ToString());
                }

            }
            catch (Exception)
            {

            }
            finally
            {
                // The finally block runs even after a swallowed exception, so the caller always
                // gets the list back empty. A list passed here cannot be reused for another layer
                // without calling createDynamicParamViewport again.
                viewPortDataSeriesA.Clear();
                // Clear keeps the backing array, and TrimExcess then shrinks it, so the emptied
                // list holds no large capacity between redraws.
                viewPortDataSeriesA.TrimExcess();

            }
        }
        /// <summary>
        /// Same steps as the graph 5 method, except that legend labels come from paramIndex5.
        /// </summary>
        public void createDynamicParamViewportLayerGraph6(List<double[]> viewPortDataSeriesA, LineLayer layer, WinChartViewer viewer)
        {
            try
            {
                for (int k = 0; k < viewPortDataSeriesA.Count; k++)
                {
                    // The label list paramIndex5 is indexed by k, so it needs at least as many
                    // entries as the slice list. A shorter list throws here, and the catch stops
                    // the loop.
                    layer.addDataSet(viewPortDataSeriesA[k], GlobalVariable.paramColor[k], paramIndex5[k] + ":" + viewPortDataSeriesA[k][viewPortDataSeriesA[k].Length - 1].ToString());
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                // The list is emptied whether or not every series was added.
                viewPortDataSeriesA.Clear();
                viewPortDataSeriesA.TrimExcess();

            }
        }
        /// <summary>
        /// Same steps as the graph 5 method, except that legend labels come from paramIndex6.
        /// </summary>
        public void createDynamicParamViewportLayerGraph7(List<double[]> viewPortDataSeriesA, LineLayer layer, WinChartViewer viewer)
        {
            try
            {
                for (int k = 0; k < viewPortDataSeriesA.Count; k++)
                {
                    // The legend label is paramIndex6[k], a colon, and the newest value of slice
                    // k. Colour k comes from the same shared colour list that every graph uses.
                    layer.addDataSet(viewPortDataSeriesA[k], GlobalVariable.paramColor[k], paramIndex6[k] + ":" + viewPortDataSeriesA[k][viewPortDataSeriesA[k].Length - 1].ToString());
                }

            }
            catch (Exception)
            {

            }
            finally
            {
                // The list is emptied and trimmed here even if the loop threw.
                viewPortDataSeriesA.Clear();
                viewPortDataSeriesA.TrimExcess();

            }
        }
        /// <summary>
        /// Same steps as the graph 5 method, except that legend labels come from paramIndex7.
        /// </summary>
        public void createDynamicParamViewportLayerGraph8(List<double[]> viewPortDataSeriesA, LineLayer layer, WinChartViewer viewer)
        {
            try
            {
                for (int k = 0; k < viewPortDataSeriesA.Count; k++)
                {
                    // The label list paramIndex7 and the colour list are both indexed by k, and
                    // the slices must be non-empty for the last-value read.
                    layer.addDataSet(viewPortDataSeriesA[k], GlobalVariable.paramColor[k], paramIndex7[k] + ":" + viewPortDataSeriesA[k][viewPortDataSeriesA[k].Length - 1].ToString());
                }

            }
            catch (Exception)
            {

            }
            finally
            {
                // The list is emptied and trimmed here, even on failure.
                viewPortDataSeriesA.Clear();
                viewPortDataSeriesA.TrimExcess();

            }
        }
        /// <summary>
        /// Same steps as the graph 5 method, except that legend labels come from paramIndex8.
        /// </summary>
        public void createDynamicParamViewportLayerGraph9(List<double[]> viewPortDataSeriesA, LineLayer layer, WinChartViewer viewer)
        {
            try
            {
                for (int k = 0; k < viewPortDataSeriesA.Count; k++)
                {
                    // The legend label is paramIndex8[k], a colon, and the last value of slice k.
                    layer.addDataSet(viewPortDataSeriesA[k], GlobalVariable.paramColor[k], paramIndex8[k] + ":" + viewPortDataSeriesA[k][viewPortDataSeriesA[k].Length - 1].ToString());
                }

            }
            catch (Exception)
            {

            }
            finally
            {
                // After this call the caller's list is empty.
                viewPortDataSeriesA.Clear();
                viewPortDataSeriesA.TrimExcess();

            }
        }
        /// <summary>
        /// Same steps as the graph 5 method, except that legend labels come from paramIndex9.
        /// </summary>
        public void createDynamicParamViewportLayerGraph10(List<double[]> viewPortDataSeriesA, LineLayer layer, WinChartViewer viewer)
        {
            try
            {
                for (int k = 0; k < viewPortDataSeriesA.Count; k++)
                {
                    // The label list paramIndex9 is indexed by k. A missing entry throws, and the
                    // catch stops the loop.
                    layer.addDataSet(viewPortDataSeriesA[k], GlobalVariable.paramColor[k], paramIndex9[k] + ":" + viewPortDataSeriesA[k][viewPortDataSeriesA[k].Length - 1].ToString());
                }

            }
            catch (Exception)
            {

            }
            finally
            {
                // The list is cleared and trimmed whether or not the loop completed.
                viewPortDataSeriesA.Clear();
                viewPortDataSeriesA.TrimExcess();

            }
        }

        /// <summary>
        /// The ref parameter is replaced by a new list, so any list the caller held before is left
        /// untouched and is no longer referenced through this argument. If dataSr is empty, the
        /// result is an empty list, and the layer methods then add nothing.
        /// </summary>
        public void createDynamicParamViewport(ref List<double[]> viewPortDataSeriesA, int startIndex, int noOfPoints)
        {
            viewPortDataSeriesA = new List<double[]>();

            // Slices are added in dataSr order. That order is what later pairs slice k with colour
            // k and label k.
            for (int k = 0; k < dataSr.Count; k++)
            {
                double[] temp = null;
                // Chart.arraySlice takes noOfPoints values starting at startIndex. For example,
                // startIndex 100 and noOfPoints 50 give elements 100 to 149 of series k.
                temp = Chart.arraySlice(dataSr[k], startIndex, noOfPoints);
                viewPortDataSeriesA.Add(temp);
            }
           
        }
        /// <summary>
        /// Same steps as the graph 5 method, except that legend labels come from paramIndex. It is
        /// used for the first chart.
        /// </summary>
        public void createDynamicParamViewportLayer(List<double[]> viewPortDataSeriesA, LineLayer layer, WinChartViewer viewer)
        {
            try
            {
                for (int k = 0; k < viewPortDataSeriesA.Count; k++)
                {
                    // Each added series is labelled with paramIndex[k] and its newest visible
                    // value. The colour comes from position k of the shared colour list.
                    layer.addDataSet(viewPortDataSeriesA[k], GlobalVariable.paramColor[k], paramIndex[k] + ":" + viewPortDataSeriesA[k][viewPortDataSeriesA[k].Length - 1].ToString());
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                // The slice list is emptied here, even when the loop throws.
                viewPortDataSeriesA.Clear();
                viewPortDataSeriesA.TrimExcess();

            }
        }

        /// <summary>
        /// Runs while the mouse moves over the plot area of chart 1 and redraws the track-line
        /// label at the mouse x position.
        /// </summary>
        private void winChartViewer1_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            // trackLineLabel draws on the chart, using the plot-area x coordinate of the mouse,
            // and returns a value that is compared with trackLineEndPos below.
            double C = trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            // The flag is true when chart 1's index is zero or below, or when the returned value
            // exactly equals trackLineEndPos. The comparison is an exact double equality, so
            // nearby values do not count.
            trackLineIsAtEnd = (currentIndexChart1 <= 0) || (C == trackLineEndPos);
            // updateDisplay repaints the viewer so the newly drawn track line shows.
            viewer.updateDisplay();
        }

        #region Event Handlers

        //
        // View port changed event 
        //
        private void winChartViewer1_ViewPortChanged(object sender, WinViewPortEventArgs e)
        {
            // In addition to updating the chart, we may also need to update other controls that depends on the view port. 
            updateControls(winChartViewer1); 

            // Update the chart if necessary
            if (e.NeedUpdateChart)
               drawChart(winChartViewer1, ref currentIndexChart1);
        }
        /// <summary>
        /// drawChartGraph2 receives currentIndexChart2 by ref, so a redraw can change the index
        /// that the chart 2 mouse handler reads afterwards.
        /// </summary>
        private void winChartViewer2_ViewPortChanged(object sender, WinViewPortEventArgs e)
        {
            // In addition to updating the chart, we may also need to update other controls that depends on the view port. 
            updateControls(winChartViewer2);
            // Update the chart if necessary
            if (e.NeedUpdateChart)
                drawChartGraph2(winChartViewer2, ref currentIndexChart2);
        }
        /// <summary>
        /// Same track-line steps as chart 1. The at-end test uses currentIndexChart2 but writes the
        /// shared trackLineIsAtEnd flag.
        /// </summary>
        private void winChartViewer2_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            double C = trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            trackLineIsAtEnd = (currentIndexChart2 <= 0) || (C == trackLineEndPos);
            viewer.updateDisplay();
        }

        /// <summary>
        /// Redraws chart 3 only when the view-port event reports that an update is needed.
        /// currentIndexChart3 is passed by ref.
        /// </summary>
        private void winChartViewer3_ViewPortChanged(object sender, WinViewPortEventArgs e)
        {
            // In addition to updating the chart, we may also need to update other controls that depends on the view port. 
            updateControls(winChartViewer3);
            // Update the chart if necessary
            if (e.NeedUpdateChart)
                drawChartGraph3(winChartViewer3, ref currentIndexChart3);
        }
        /// <summary>
        /// Same track-line steps as chart 1, tested against currentIndexChart3.
        /// </summary>
        private void winChartViewer3_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            double C = trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            trackLineIsAtEnd = (currentIndexChart3 <= 0) || (C == trackLineEndPos);
            viewer.updateDisplay();
        }

        /// <summary>
        /// Redraws chart 4 through drawChartGraph4 when needed. The draw can move
        /// currentIndexChart4.
        /// </summary>
        private void winChartViewer4_ViewPortChanged(object sender, WinViewPortEventArgs e)
        {
            // In addition to updating the chart, we may also need to update other controls that depends on the view port. 
            updateControls(winChartViewer4);
            // Update the chart if necessary
            if (e.NeedUpdateChart)
                drawChartGraph4(winChartViewer4, ref currentIndexChart4);
        }
        /// <summary>
        /// Same track-line steps as chart 1, tested against currentIndexChart4.
        /// </summary>
        private void winChartViewer4_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            double C = trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            trackLineIsAtEnd = (currentIndexChart4<= 0) || (C == trackLineEndPos);
            viewer.updateDisplay();
        }
        /// <summary>
        /// The body is empty, so the calls from every view-port handler have no effect. All refresh
        /// work happens in the draw methods.
        /// </summary>
        private void updateControls(WinChartViewer viewer)
        {
        }

        #endregion

        private void winChartViewer1_MouseMovePlotArea_1(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Redraws chart 10 when needed. currentIndexChart10 is passed by ref to drawChartGraph10.
        /// </summary>
        private void winChartViewer10_ViewPortChanged(object sender, WinViewPortEventArgs e)
        {
            // In addition to updating the chart, we may also need to update other controls that depends on the view port. 
            updateControls(winChartViewer10);
            // Update the chart if necessary
            if (e.NeedUpdateChart)
                drawChartGraph10(winChartViewer10, ref currentIndexChart10);
        }
        /// <summary>
        /// Same track-line steps as chart 1, tested against currentIndexChart10.
        /// </summary>
        private void winChartViewer10_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            double C = trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            trackLineIsAtEnd = (currentIndexChart10 <= 0) || (C == trackLineEndPos);
            viewer.updateDisplay();
        }

        /// <summary>
        /// Same track-line steps as chart 1, tested against currentIndexChart9.
        /// </summary>
        private void winChartViewer9_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            double C = trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            trackLineIsAtEnd = (currentIndexChart9 <= 0) || (C == trackLineEndPos);
            viewer.updateDisplay();
        }

        /// <summary>
        /// Redraws chart 9 only when the event says so.
        /// </summary>
        private void winChartViewer9_ViewPortChanged(object sender, WinViewPortEventArgs e)
        {
            // In addition to updating the chart, we may also need to update other controls that depends on the view port. 
            updateControls(winChartViewer9);
            // Update the chart if necessary
            if (e.NeedUpdateChart)
                drawChartGraph9(winChartViewer9, ref currentIndexChart9);
        }

        /// <summary>
        /// Same track-line steps as chart 1, tested against currentIndexChart5.
        /// </summary>
        private void winChartViewer5_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            double C = trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            trackLineIsAtEnd = (currentIndexChart5 <= 0) || (C == trackLineEndPos);
            viewer.updateDisplay();
        }

        /// <summary>
        /// Redraws chart 5 through drawChartGraph5 when an update is needed.
        /// </summary>
        private void winChartViewer5_ViewPortChanged(object sender, WinViewPortEventArgs e)
        {
            // In addition to updating the chart, we may also need to update other controls that depends on the view port. 
            updateControls(winChartViewer5);
            // Update the chart if necessary
            if (e.NeedUpdateChart)
                drawChartGraph5(winChartViewer5, ref currentIndexChart5);
        }

        /// <summary>
        /// Same track-line steps as chart 1, tested against currentIndexChart8.
        /// </summary>
        private void winChartViewer8_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            double C = trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            trackLineIsAtEnd = (currentIndexChart8 <= 0) || (C == trackLineEndPos);
            viewer.updateDisplay();
        }

        /// <summary>
        /// Redraws chart 8 when needed. Its index field is updated by ref.
        /// </summary>
        private void winChartViewer8_ViewPortChanged(object sender, WinViewPortEventArgs e)
        {
            // In addition to updating the chart, we may also need to update other controls that depends on the view port. 
            updateControls(winChartViewer8);
            // Update the chart if necessary
            if (e.NeedUpdateChart)
                drawChartGraph8(winChartViewer8, ref currentIndexChart8);
        }

        /// <summary>
        /// Same track-line steps as chart 1, tested against currentIndexChart6.
        /// </summary>
        private void winChartViewer6_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            double C = trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            trackLineIsAtEnd = (currentIndexChart6 <= 0) || (C == trackLineEndPos);
            viewer.updateDisplay();
        }

        /// <summary>
        /// Redraws chart 6 when needed.
        /// </summary>
        private void winChartViewer6_ViewPortChanged(object sender, WinViewPortEventArgs e)
        {
            // In addition to updating the chart, we may also need to update other controls that depends on the view port. 
            updateControls(winChartViewer6);
            // Update the chart if necessary
            if (e.NeedUpdateChart)
                drawChartGraph6(winChartViewer6, ref currentIndexChart6);
        }

        /// <summary>
        /// Same track-line steps as chart 1, tested against currentIndexChart7.
        /// </summary>
        private void winChartViewer7_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            double C = trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            trackLineIsAtEnd = (currentIndexChart7 <= 0) || (C == trackLineEndPos);
            viewer.updateDisplay();
        }

        /// <summary>
        /// Redraws chart 7 when needed.
        /// </summary>
        private void winChartViewer7_ViewPortChanged(object sender, WinViewPortEventArgs e)
        {
            // In addition to updating the chart, we may also need to update other controls that depends on the view port. 
            updateControls(winChartViewer7);
            // Update the chart if necessary
            if (e.NeedUpdateChart)
                drawChartGraph7(winChartViewer7, ref currentIndexChart7);
        }

        /// <summary>
        /// Blinks status boxes, with caseSwitch cycling 1, 2, 0 and back to 1. Starting from 0, the
        /// first tick shows case 1 and the next tick shows case 2, then resets to 0. The cycle
        /// depends on caseSwitch starting between 0 and 2. A larger value climbs forever and never
        /// matches a case.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            caseSwitch = caseSwitch + 1;
            // While connected, the TX and RX boxes swap yellow and green each tick. Otherwise the
            // ER box alternates yellow and red. Boxes from the branch not taken keep their last
            // colours.
            if (connected)
            {
                switch (caseSwitch)
                {
                    case 1:
                        txtTX.BackColor = Color.Yellow;
                        txtRX.BackColor = Color.Green;
                        break;
                    case 2:
                        txtTX.BackColor = Color.Green;
                        txtRX.BackColor = Color.Yellow;
                        break;
                }
            }
            else
            {
                switch (caseSwitch)
                {
                    case 1:
                        txtER.BackColor = Color.Yellow;
                        break;
                    case 2:
                        txtER.BackColor = Color.Red;
                        break;
                }
            }
            // The reset comes after the colour switch, so case 2 is shown before the counter
            // returns to 0.
            if (caseSwitch == 2)
            {
                caseSwitch = 0;
            }
        }


        /// <summary>
        /// Reloads analog parameter rows into dataAnalogParam and digital parameter rows into
        /// data2. The inner join keeps only parameters whose name and system both appear in
        /// TblParameterStateMultiView.
        /// </summary>
        private void ResetData()
        {
            // Val('&H' & code) turns hex code text into a number, so a code of 1A becomes 26 in
            // the Coded column. Rows are sorted by APSequenceOrder ascending, then by the raw code
            // text descending.
            dataAnalogParam = clsDatabase.getDataSet("SELECT [tpa.ParameterName],[tpa.APCategory], Val('&H'&[tpa.ParameterCode]) as [Coded], [tps.Graph],[tpa.System],[tpa.divisor],[tpa.IsNegative] from TblParameterAnalogConfig" +
                " tpa INNER JOIN TblParameterStateMultiView tps on tps.paramorigname = tpa.parametername and tps.system = tpa.system " +
                "order by tpa.APSequenceOrder asc, tpa.ParameterCode desc");
            // The group code is converted the same way into Coded1. Digital rows are sorted by
            // DPSequenceOrder, then GroupValue.
            data2 = clsDatabase.getDataSet("SELECT [tpa.ParameterName],[tpa.APCategory], Val('&H'&[tpa.ParameterCode]) as [Coded], [tps.Graph],[tpa.ParamType],[tpa.GroupValue],Val('&H'&[tpa.GroupCode]) as [Coded1],Sequence,[tpa.System] from TblParameterDigitalConfig" +
                " tpa INNER JOIN TblParameterStateMultiView tps on tps.paramorigname = tpa.parametername and tps.system = tpa.system " +
                " order by tpa.DPSequenceOrder,tpa.GroupValue");

        }

       

        /// <summary>
        /// Writes the buffer to the device and, if the result is anything other than SUCCESS in any
        /// letter case, tries once to recover and writes again. The second write's result is
        /// returned as it is, whatever the recovery outcome.
        /// </summary>
        private string checkCommunicationStatus(byte[] writeBuffer)
        {
            string result = objClsComm.WriteDataToUSB(writeBuffer, "MultiGraph");
            if (result.ToUpper() != "SUCCESS")
            {
                // If USB reports connected, the link is re-initialised and the global handle
                // decides the status. A handle of zero means connection failed. The first "USB
                // Device connected" text is overwritten by either branch below.
                if (clsCommuination.isUSBConnected() == "TRUE")
                {
                    GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device connected";
                    objClsComm.InitializeUSB();

                    // The global USB handle is read after InitializeUSB, so it reflects the
                    // re-initialisation.
                    if (GlobalVariable.hUSBGlobalHangle.ToInt32() != 0)
                    {
                        // On a non-zero handle, the shared connected flag and the USB mode are set
                        // for the rest of the program.
                        GlobalVariable.isCommunicationDeviceConnected = true;
                        GlobalVariable.CommunicationModeSelected = GlobalVariable.CommuincationMode.USB;
                        GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : USB";
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection OK";
                    }
                    else
                    {
                        // On a zero handle, only the connected flag and the status text change.
                        // The selected communication mode is left as it was.
                        GlobalVariable.isCommunicationDeviceConnected = false;
                        GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : USB";
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection Failed";
                    }


                }
                else
                {
                    // When no USB device is reported, the status bar says so, yet the retry write
                    // below still runs.
                    GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device Not Connected, Please Connect USB";
                }
                // The retry runs on every failure path, and its result replaces the first one.
                result = objClsComm.WriteDataToUSB(writeBuffer,"MultiGraph");
            }
            return result;
        }

        private void winChartViewer1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the mapping-change flag before UpdateChartTimer, so that call sees the flag as
        /// true.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            GlobalVariable.isParameterMappingChange = true;
            UpdateChartTimer();
        }

        /// <summary>
        /// Logs the start, then enables the chart timer, whose ticks start the background worker or
        /// update the charts.
        /// </summary>
        private void btnRun_Click(object sender, EventArgs e)
        {
            clsGeneral.WriteEventLogs("frmMultipleGraph", "btnRun_Click", "MultipleGraph Monitoring Started");

            chartUpdateTimer.Enabled = true;
            chartUpdateTimer.Start();
        }

        /// <summary>
        /// Stops only the timer ticks. A background worker that is already running is not cancelled
        /// here.
        /// </summary>
        private void btnStopOnlineMonitoring_Click(object sender, EventArgs e)
        {
            clsGeneral.WriteEventLogs("frmMultipleGraph", "btnRun_Click", "MultipleGraph Monitoring Stop");
            chartUpdateTimer.Stop();
        }

        /// <summary>
        /// Steps the shared field i by 10 and wraps it to 0 once it passes 255, giving 10, 20, up
        /// to 250, then 0. Both branches break, so the loop body runs at most once. If i is already
        /// 256 or more on entry, it is returned unchanged.
        /// </summary>
        private int randomNum()
        {
            while (i < 256)
            {
                i += 10;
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

        
        /// <summary>
        /// Stops chart updates before the modal mapping dialog opens, and does not restart them
        /// afterwards.
        /// </summary>
        private void btnMapGraphParameter_Click(object sender, EventArgs e)
        {
          chartUpdateTimer.Stop(); 

            // The source tag is set before the dialog is created, so the dialog can read it when
            // it loads.
            clsMessageFormat.FormOpenSource = "GRAPHVIEW_PARAM_MAP";
            frmParamSelectMultipleGraph objFrmParamSelectMultipleGraph = new frmParamSelectMultipleGraph();
            objFrmParamSelectMultipleGraph.ShowDialog();
            // Set only after ShowDialog returns, so it is raised once the user closes the mapping
            // dialog.
            clsMessageFormat.resetData = true;
        }

        /// <summary>
        /// On each tick, the background worker is started while the device is not connected and the
        /// worker is idle. Once connected, the picture is hidden, the worker is asked to cancel,
        /// and the charts are updated on every tick.
        /// </summary>
        private void chartUpdateTimer_Tick(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy && connected == false)
            {
                backgroundWorker1.RunWorkerAsync();
            }
            if (connected==true)
            {
                pictureBox1.Visible = false;
                // CancelAsync only requests cancellation. The worker must check for the request
                // itself, and this call does not wait for it to finish.
                backgroundWorker1.CancelAsync();
                UpdateChartTimer();
            }


        }
        /// <summary>
        /// Handles both context-menu actions for whichever chart was right-clicked last. That chart
        /// comes from the viewer field, which the MouseClick handlers set just before showing the
        /// menu.
        /// </summary>
        private void cmsGraphRightClickMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            
            cmsGraphRightClickMenu.Hide();
            string name = e.ClickedItem.Name;
            if (name == "tsmSetYScale")
            {

                // The using block disposes the scale dialog whichever way it closes. Only OK
                // stores a value.
                using (frmGraphScale objfrmGraphScale = new frmGraphScale())
                {
                    if (objfrmGraphScale.ShowDialog() == DialogResult.OK)
                    {
                        int yScaleValue = objfrmGraphScale.setGraphYScaleValue;
                        string ContextMenuSourceName = viewer.Name;
                        // The global Y-scale is chosen by the stored viewer's control name. A name
                        // that matches no case stores nothing.
                        switch (ContextMenuSourceName)
                        {
                            case "winChartViewer1":
                                GlobalVariable.graph1YScale = Convert.ToInt32(yScaleValue);
                                break;
                            case "winChartViewer2":
                                GlobalVariable.graph2YScale = Convert.ToInt32(yScaleValue);
                                break;
                            case "winChartViewer3":
                                GlobalVariable.graph3YScale = Convert.ToInt32(yScaleValue);
                                break;
                            case "winChartViewer4":
                                GlobalVariable.graph4YScale = Convert.ToInt32(yScaleValue);
                                break;
                            case "winChartViewer5":
                                GlobalVariable.graph5YScale = Convert.ToInt32(yScaleValue);
                                break;
                            case "winChartViewer6":
                                GlobalVariable.graph6YScale = Convert.ToInt32(yScaleValue);
                                break;
                            case "winChartViewer7":
                                GlobalVariable.graph7YScale = Convert.ToInt32(yScaleValue);
                                break;
                            case "winChartViewer8":
                                GlobalVariable.graph8YScale = Convert.ToInt32(yScaleValue);
                                break;
                            case "winChartViewer9":
                                GlobalVariable.graph9YScale = Convert.ToInt32(yScaleValue);
                                break;
                            case "winChartViewer10":
                                GlobalVariable.graph10YScale = Convert.ToInt32(yScaleValue);
                                break;
                        }

                    }
                }
            }


            #region Save Menu
            if (name == "tsmSaveMenu")
            {

                // The filter offers PNG, JPG, GIF, BMP, SVG and PDF. makeChart picks the output
                // format from the extension of the chosen file name.
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "PNG (*.png)|*.png" +
                    "|JPG (*.jpg)|*.jpg" +
                    "|GIF (*.gif)|*.gif" +
                    "|BMP (*.bmp)|*.bmp" +
                    "|SVG (*.svg)|*.svg" +
                    "|PDF (*.pdf)|*.pdf";
                saveFileDialog1.FileName = "OnlineMonitoring_Graph";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // A viewer with no chart yet is skipped silently, and no file is written.
                    if (viewer.Chart != null)
                        viewer.Chart.makeChart(saveFileDialog1.FileName);
                }
            }
            #endregion
        }

        /// <summary>
        /// Only a right click acts. It records this chart in the shared viewer field before the
        /// menu opens, so the menu actions apply to this chart.
        /// </summary>
        private void winChartViewer1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                viewer = winChartViewer1;
                // The menu opens at the cursor's screen position rather than at the click's
                // control-relative point.
                cmsGraphRightClickMenu.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// Records chart 2 as the menu target on a right click.
        /// </summary>
        private void winChartViewer2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                viewer = winChartViewer2;
                cmsGraphRightClickMenu.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// Records chart 3 as the menu target on a right click.
        /// </summary>
        private void winChartViewer3_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                viewer = winChartViewer3;
                cmsGraphRightClickMenu.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// Records chart 4 as the menu target on a right click.
        /// </summary>
        private void winChartViewer4_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                viewer = winChartViewer4;
                cmsGraphRightClickMenu.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// Records chart 5 as the menu target on a right click.
        /// </summary>
        private void winChartViewer5_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                viewer = winChartViewer5;
                cmsGraphRightClickMenu.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// Records chart 6 as the menu target on a right click.
        /// </summary>
        private void winChartViewer6_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                viewer = winChartViewer6;
                cmsGraphRightClickMenu.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// Records chart 7 as the menu target on a right click.
        /// </summary>
        private void winChartViewer7_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                viewer = winChartViewer7;
                cmsGraphRightClickMenu.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// Records chart 8 as the menu target on a right click.
        /// </summary>
        private void winChartViewer8_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                viewer = winChartViewer8;
                cmsGraphRightClickMenu.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// Records chart 9 as the menu target on a right click.
        /// </summary>
        private void winChartViewer9_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                viewer = winChartViewer9;
                cmsGraphRightClickMenu.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// Records chart 10 as the menu target on a right click.
        /// </summary>
        private void winChartViewer10_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                viewer = winChartViewer10;
                cmsGraphRightClickMenu.Show(Cursor.Position);
            }
        }

        private void zoomInPB_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void zoomOutPB_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the button being checked and the one being unchecked.
            // This test acts only for the newly checked button, and then sets zoom-out on all ten
            // charts.
            if (((RadioButton)sender).Checked)
            {
                winChartViewer1.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer2.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer3.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer4.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer5.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer6.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer7.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer8.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer9.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer10.MouseUsage = WinChartMouseUsage.ZoomOut;
            }
        }

        private void pointerPB_CheckedChanged(object sender, EventArgs e)
        {
            // Only when this button becomes checked do all ten charts switch to dragging for
            // scrolling.
            if (((RadioButton)sender).Checked)
            {
                //
                // Set the chart to pointer mode
                //
               
                winChartViewer1.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer2.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer3.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer4.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer5.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer6.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer7.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer8.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer9.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer10.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
               

            }
        }
    }
}
