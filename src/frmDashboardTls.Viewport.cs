#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using SolvaVex.Bussiness_Layer;
using SolvaVex.Data_Layer;
using ChartDirector;
using System.Media;

using AUXSoftwareCustomControl;
#endregion

namespace SolvaVex
{
    public partial class frmDashboardTls : Form
    {
        /// <summary>
        /// Appends the values of the selected parameters of Graph3 to its data series for every packet
        /// in the given segment and records the elapsed time of each packet as its time stamp.
        /// </summary>
        /// <param name="packets"></param>
        /// <param name="currentIndex"></param>
        public void createDynamicParamWithOffsetGraph3(dynamic packets, ref int currentIndex)
        {
            int offset = packets.Offset;

            // packets is read as a segment (Offset, Count, Array). Each packet moves currentIndex
            // on by one, so currentIndex plus Count must stay within sampleSize and
            // timeStampsGraph3, or a write throws IndexOutOfRangeException. Example: currentIndex
            // 98, sampleSize 100 and 3 packets fail at index 100.
            while (offset < packets.Offset + packets.Count)
            {
                // The copy must be taken before the clear below, because every series is rebuilt
                // from its previous contents for each packet.
                List<double[]> dataSr3_1 = new List<double[]>(dataSr3);

                dataSr3.Clear();
                dataSr3.TrimExcess();

                var temp = (DataPacket)packets.Array[offset];

                timeStampsGraph3[currentIndex] = temp.elapsedTime;

                // If names3 is empty, dataSr3 stays empty after this packet and all earlier points
                // are dropped.
                for (int i = 0; i < names3.Count; i++)
                {
                    // A new array for each parameter, so points after currentIndex are 0.
                    dataSeriesC = new double[sampleSize];
                    if (currentIndex > 0)
                    {
                        for (int j = 0; j <= currentIndex - 1; j++)
                        {
                            // A parameter with no series in the previous list has no history, so
                            // its earlier points stay 0.
                            if (i < dataSr3_1.Count)
                            {
                                dataSeriesC[j] = dataSr3_1[i][j];
                            }
                        }
                    }

                    // names3 does not change inside the loop, so every packet of one segment
                    // stores the same values and only the time stamp differs.
                    dataSeriesC[currentIndex] = names3[i];

                    dataSr3.Add(dataSeriesC);
                }

                currentIndex = currentIndex + 1;

                offset += 1;
            }

            // Cleared so that the next call writes no values until names3 is filled again.
            names3.Clear();
            names3.TrimExcess();
        }

        /// <summary>
        /// Appends the values of the selected parameters of Graph4 to its data series for every packet
        /// in the given segment and records the elapsed time of each packet as its time stamp.
        /// </summary>
        /// <param name="packets"></param>
        /// <param name="currentIndex"></param>
        public void createDynamicParamWithOffsetGraph4(dynamic packets, ref int currentIndex)
        {
            int offset = packets.Offset;

            // Same steps as Graph3, using dataSr4, names4 and timeStampsGraph4, with the same
            // limit on currentIndex.
            while (offset < packets.Offset + packets.Count)
            {
                // Taken before the clear below, which the rebuild depends on.
                List<double[]> dataSr4_1 = new List<double[]>(dataSr4);

                dataSr4.Clear();
                dataSr4.TrimExcess();

                var temp = (DataPacket)packets.Array[offset];

                timeStampsGraph4[currentIndex] = temp.elapsedTime;

                for (int i = 0; i < names4.Count; i++)
                {
                    dataSeriesD = new double[sampleSize];
                    if (currentIndex > 0)
                    {
                        for (int j = 0; j <= currentIndex - 1; j++)
                        {
                            if (i < dataSr4_1.Count)
                            {
                                dataSeriesD[j] = dataSr4_1[i][j];
                            }
                        }
                    }

                    dataSeriesD[currentIndex] = names4[i];

                    dataSr4.Add(dataSeriesD);
                }

                currentIndex = currentIndex + 1;

                offset += 1;
            }

            // Cleared so the next call starts with no values.
            names4.Clear();
            names4.TrimExcess();
        }

        /// <summary>
        /// Create dynamic viewport for trending chart
        /// </summary>
        /// <param name="viewPortDataSeriesA"> Dynamic viewport data list for trending chart </param>
        /// <param name="startIndex"> Start index</param>
        /// <param name="noOfPoints"> how many points</param>
        public void createDynamicParamViewport(out List<double[]> viewPortDataSeriesA, int startIndex, int noOfPoints)
        {
            // The caller's variable is pointed at this new list. Example: startIndex 20 and
            // noOfPoints 50 give points 20 to 69 of every series.
            viewPortDataSeriesA = new List<double[]>();
            for (int index = 0; index < dataSr.Count; index++)
            {
                double[] tempDataSeries = null;
                tempDataSeries = Chart.arraySlice(dataSr[index], startIndex, noOfPoints);
                viewPortDataSeriesA.Add(tempDataSeries);
            }
        }
        /// <summary>
        /// Create dynamic viewport for trending chart
        /// </summary>
        /// <param name="viewPortDataSeriesA"> Dynamic viewport data list for FFT chart </param>
        /// <param name="startIndex"> Start index</param>
        /// <param name="noOfPoints"> how many points</param>
        public void createDynamicParamViewportGraph2(out List<double[]> viewPortDataSeriesA, int startIndex, int noOfPoints)
        {
            // Same slicing as createDynamicParamViewport, over dataSr2.
            viewPortDataSeriesA = new List<double[]>();
            for (int index = 0; index < dataSr2.Count; index++)
            {
                double[] tempDataSeries = null;
                tempDataSeries = Chart.arraySlice(dataSr2[index], startIndex, noOfPoints);
                viewPortDataSeriesA.Add(tempDataSeries);
            }
        }
        /// <summary>
        /// Create dynamic viewport for trending chart
        /// </summary>
        /// <param name="viewPortDataSeriesA"> Dynamic viewport data list for FFT chart </param>
        /// <param name="startIndex"> Start index</param>
        /// <param name="noOfPoints"> how many points</param>
        public void createDynamicParamViewportGraph3(out List<double[]> viewPortDataSeriesA, int startIndex, int noOfPoints)
        {
            // Same slicing over dataSr3.
            viewPortDataSeriesA = new List<double[]>();
            for (int index = 0; index < dataSr3.Count; index++)
            {
                double[] tempDataSeries = null;
                tempDataSeries = Chart.arraySlice(dataSr3[index], startIndex, noOfPoints);
                viewPortDataSeriesA.Add(tempDataSeries);
            }
        }

        /// <summary>
        /// Create dynamic viewport for trending chart
        /// </summary>
        /// <param name="viewPortDataSeriesA"> Dynamic viewport data list for FFT chart </param>
        /// <param name="startIndex"> Start index</param>
        /// <param name="noOfPoints"> how many points</param>
        public void createDynamicParamViewportGraph4(out List<double[]> viewPortDataSeriesA, int startIndex, int noOfPoints)
        {
            // Same slicing over dataSr4.
            viewPortDataSeriesA = new List<double[]>();
            for (int index = 0; index < dataSr4.Count; index++)
            {
                double[] tempDataSeries = null;
                tempDataSeries = Chart.arraySlice(dataSr4[index], startIndex, noOfPoints);
                viewPortDataSeriesA.Add(tempDataSeries);
            }
        }

        /// <summary>
        /// Create dynamic Data layer for trending chart
        /// </summary>
        /// <param name="viewPortDataSeriesA"></param>
        /// <param name="layer"></param>
        public void createDynamicParamViewportLayer(List<double[]> viewPortDataSeriesA, LineLayer layer, WinChartViewer viewer)
        {
            // Any exception stops the remaining lines from being added; lines already added stay
            // on the layer.
            try
            {
                for (int index = 0; index < viewPortDataSeriesA.Count; index++)
                {
                    // The label ends with the last value of the slice, which is the value at the
                    // right edge of the visible window. Colour and name are picked by position, so
                    // paramColor and paramIndex need at least as many entries as there are series.
                    layer.addDataSet(viewPortDataSeriesA[index], GlobalVariable.paramColor[index], paramIndex[index] + ":" + viewPortDataSeriesA[index][viewPortDataSeriesA[index].Length - 1].ToString());
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                // The caller's list is always emptied, even after a failure, so it must be sliced
                // again before the next draw.
                viewPortDataSeriesA.Clear();
                viewPortDataSeriesA.TrimExcess();
            }
        }
        /// <summary>
        /// Create dynamic Data layer for trending chart
        /// </summary>
        /// <param name="viewPortDataSeriesA"></param>
        /// <param name="layer"></param>
        public void createDynamicParamViewportLayerGraph2(List<double[]> viewPortDataSeriesA, LineLayer layer, WinChartViewer viewer)
        {
            try
            {
                for (int index = 0; index < viewPortDataSeriesA.Count; index++)
                {
                    // Same as the trending layer, with names from paramIndex1.
                    layer.addDataSet(viewPortDataSeriesA[index], GlobalVariable.paramColor[index], paramIndex1[index] + ":" + viewPortDataSeriesA[index][viewPortDataSeriesA[index].Length - 1].ToString());
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                viewPortDataSeriesA.Clear();
                viewPortDataSeriesA.TrimExcess();
            }
        }
        /// <summary>
        /// Create dynamic Data layer for trending chart
        /// </summary>
        /// <param name="viewPortDataSeriesA"></param>
        /// <param name="layer"></param>
        public void createDynamicParamViewportLayerGraph3(List<double[]> viewPortDataSeriesA, LineLayer layer, WinChartViewer viewer)
        {
            try
            {
                for (int index = 0; index < viewPortDataSeriesA.Count; index++)
                {
                    // Names come from paramIndex2.
                    layer.addDataSet(viewPortDataSeriesA[index], GlobalVariable.paramColor[index], paramIndex2[index] + ":" + viewPortDataSeriesA[index][viewPortDataSeriesA[index].Length - 1].ToString());
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                viewPortDataSeriesA.Clear();
                viewPortDataSeriesA.TrimExcess();
            }
        }
        /// <summary>
        /// Create dynamic Data layer for trending chart
        /// </summary>
        /// <param name="viewPortDataSeriesA"></param>
        /// <param name="layer"></param>
        public void createDynamicParamViewportLayerGraph4(List<double[]> viewPortDataSeriesA, LineLayer layer, WinChartViewer viewer)
        {
            try
            {
                for (int index = 0; index < viewPortDataSeriesA.Count; index++)
                {
                    // Names come from paramIndex3.
                    layer.addDataSet(viewPortDataSeriesA[index], GlobalVariable.paramColor[index], paramIndex3[index] + ":" + viewPortDataSeriesA[index][viewPortDataSeriesA[index].Length - 1].ToString());
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                viewPortDataSeriesA.Clear();
                viewPortDataSeriesA.TrimExcess();
            }
        }

        /// <summary>
        /// Static event  to avoid the selection of item in ListView i.e.avoid the item to become highlighted
        /// </summary>
        /// <param name="sender"> sender</param>
        /// <param name="e"></param>
        private void listView3_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Static event to avoid the selection of item in ListView i.e.avoid the item to become highlighted
        /// </summary>
        /// <param name="sender"> sender</param>
        /// <param name="e"></param>
        private void lstIndication_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Setting Selected to false raises this event again with IsSelected false. This check
            // stops it from repeating.
            if (e.IsSelected)
            {
                e.Item.Selected = false;
            }
        }

        /// <summary>
        /// Static event  to avoid the selection of item in ListView i.e.avoid the item to become highlighted
        /// </summary>
        /// <param name="sender"> sender</param>
        /// <param name="e"></param>
        private void lstStatus_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Same guard as lstIndication.
            if (e.IsSelected)
            {
                e.Item.Selected = false;
            }
        }

        /// <summary>
        /// Static event  to avoid the selection of item in ListView i.e.avoid the item to become highlighted
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e"></param>
        private void lstFault_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Same guard as lstIndication.
            if (e.IsSelected)
            {
                e.Item.Selected = false;
            }
        }

        void winChartViewer1_MouseMovePlotArea(Object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            double trackLinePos = trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            // trackLineIsAtEnd is shared with chart 2 and is set by whichever chart the mouse last
            // moved over. It is true when there is no data yet or when the track line is exactly
            // at trackLineEndPos.
            trackLineIsAtEnd = (currentIndexChart1 <= 0) || (trackLinePos == trackLineEndPos);
            viewer.updateDisplay();
        }

        void winChartViewer1_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            // Controls are updated on every viewport change. The chart is redrawn only when the
            // viewport requires it, and drawChart gets currentIndexChart1 by ref so it may change
            // it.
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChart(winChartViewer1, ref currentIndexChart1);
        }

        /// <summary>
        /// This method is used to refresh the WinFormChart for FFT graph or Analysis of Waveform. The layer is updated according to the changes in viewport and
        /// trackline.The onservation of values can be seen with the help of trackline.
        /// </summary>
        /// <param name="sender"> sender</param>
        /// <param name="e"></param>
        void winChartViewer2_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            updateControls(winChartViewer2);
            // Passes currentIndexChart2 by ref, so drawChartGraph2 may change it.
            if (e.NeedUpdateChart) drawChartGraph2(winChartViewer2, ref currentIndexChart2);
        }

        void winChartViewer2_MouseMovePlotArea(Object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            double trackLinePos = trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            // Writes the same shared trackLineIsAtEnd as chart 1.
            trackLineIsAtEnd = (currentIndexChart2 <= 0) || (trackLinePos == trackLineEndPos);
            viewer.updateDisplay();
        }
        /// <summary>
        /// This method is used to refresh the Graph Graph3.If we change our viewport of winformchart then we can call this method.
        /// The viewport property is handled in this method and also upadates the labels according to the viewport.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winChartViewer3_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            updateControls(winChartViewer3);
            if (e.NeedUpdateChart) drawChartGraph3(winChartViewer3, ref currentIndexChart3);
        }
    }
}
