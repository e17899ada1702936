/*
 * Keeps and draws per-graph series data for a multi-graph chart form. The offset methods for
 * graphs 9 and 10 take one sample per packet in a range. Each one adds a column to every series in
 * dataSr9 or dataSr10, using the current values in names9 or names10, and records the packet's
 * elapsed time. The viewport methods cut the same window out of each stored series for graphs 2 to
 * 10. The layer methods then add those windows to a ChartDirector line layer and empty the list
 * they were given. The names lists must be filled before each offset call, because the call clears
 * them.
 */
using ChartDirector;
using SolvaVex.Bussiness_Layer;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows.Forms;

namespace SolvaVex
{
    public partial class frmMultipleGraph : Form
    {
        /// <summary>
        /// The packets argument must expose Offset, Count and Array. currentIndex is advanced once
        /// per packet, so it ends at its start value plus Count. Both currentIndex plus Count and
        /// sampleSize must stay within timeStampsGraph9 and the series arrays, or indexing throws.
        /// </summary>
        public void createDynamicParamWithOffsetGraph9(dynamic packets, ref int currentIndex)
        {

            int offset = packets.Offset;

            while (offset < packets.Offset + packets.Count)
            {
                // This is a shallow copy of the list, so the old arrays stay reachable while
                // dataSr9 is cleared and rebuilt with new arrays.
                List<double[]> currentDataSr = new List<double[]>(dataSr9);
                dataSr9.Clear();
                dataSr9.TrimExcess();

                DataPacket temp = packets.Array[offset];
                timeStampsGraph9[currentIndex] = temp.elapsedTime;

                for (int i = 0; i < names9.Count; i++)
                {
                    // Slots the copy below does not reach stay 0, including every slot past
                    // currentIndex.
                    dataSeriesI = new double[sampleSize];

                    if (currentIndex > 0)
                    {
                        // The earlier columns 0 to currentIndex-1 are carried into the new array.
                        // For example, with currentIndex 3, slots 0, 1 and 2 are copied and slot 3
                        // gets the new value.
                        for (int j = 0; j <= currentIndex - 1; j++)
                        {
                            // A series that has no earlier array keeps zeros for its history. This
                            // happens when names9 has more entries than dataSr9 had before this
                            // packet.
                            if (i < currentDataSr.Count)
                            {
                                dataSeriesI[j] = currentDataSr[i][j];
                            }
                        }
                    }

                    // Every packet in the range writes the same names9 values, since names9 is
                    // cleared only after the loop.
                    dataSeriesI[currentIndex] = names9[i];

                    dataSr9.Add(dataSeriesI);
                }

                currentIndex = currentIndex + 1;
                offset = offset + 1;
            }

            // If names9 is empty on a later call, the loop adds no series, so dataSr9 is left
            // empty after the first packet.
            names9.Clear();
            names9.TrimExcess();
        }

        /// <summary>
        /// Works the same way as the graph 9 method, but uses dataSr10, names10, timeStampsGraph10
        /// and the dataSeriesJ field.
        /// </summary>
        public void createDynamicParamWithOffsetGraph10(dynamic packets, ref int currentIndex)
        {

            int offset = packets.Offset;

            while (offset < packets.Offset + packets.Count)
            {
                List<double[]> currentDataSr = new List<double[]>(dataSr10);
                dataSr10.Clear();
                dataSr10.TrimExcess();

                DataPacket temp = packets.Array[offset];
                timeStampsGraph10[currentIndex] = temp.elapsedTime;

                for (int i = 0; i < names10.Count; i++)
                {
                    dataSeriesJ = new double[sampleSize];

                    if (currentIndex > 0)
                    {
                        for (int j = 0; j <= currentIndex - 1; j++)
                        {
                            if (i < currentDataSr.Count)
                            {
                                dataSeriesJ[j] = currentDataSr[i][j];
                            }
                        }
                    }

                    dataSeriesJ[currentIndex] = names10[i];

                    dataSr10.Add(dataSeriesJ);
                }

                currentIndex = currentIndex + 1;
                offset = offset + 1;
            }

            names10.Clear();
            names10.TrimExcess();
        }

        /// <summary>
        /// Gives one slice per series in dataSr2, in the same order. For example, startIndex 5 and
        /// noOfPoints 3 take elements 5, 6 and 7 of each series.
        /// </summary>
        public void createDynamicParamViewportGraph2(ref List<double[]> viewPortDataSeriesA, int startIndex, int noOfPoints)
        {

            // A new list is assigned through ref, so the caller's variable points to it and any
            // list it held before is left as it was.
            viewPortDataSeriesA = new List<double[]>();

            for (int i = 0; i < dataSr2.Count; ++i)
            {
                double[] dataSeriesA = null;

                dataSeriesA = Chart.arraySlice(dataSr2[i], startIndex, noOfPoints);

                viewPortDataSeriesA.Add(dataSeriesA);
            }

        }

        /// <summary>
        /// Same as the graph 2 method, but reads dataSr3.
        /// </summary>
        public void createDynamicParamViewportGraph3(ref List<double[]> viewPortDataSeriesA, int startIndex, int noOfPoints)
        {

            viewPortDataSeriesA = new List<double[]>();

            for (int i = 0; i < dataSr3.Count; ++i)
            {
                double[] dataSeriesA = null;

                dataSeriesA = Chart.arraySlice(dataSr3[i], startIndex, noOfPoints);

                viewPortDataSeriesA.Add(dataSeriesA);
            }
        }

        /// <summary>
        /// Same slicing, reading dataSr4.
        /// </summary>
        public void createDynamicParamViewportGraph4(ref List<double[]> viewPortDataSeriesA, int startIndex, int noOfPoints)
        {

            viewPortDataSeriesA = new List<double[]>();

            for (int i = 0; i < dataSr4.Count; ++i)
            {
                double[] dataSeriesA = null;

                dataSeriesA = Chart.arraySlice(dataSr4[i], startIndex, noOfPoints);

                viewPortDataSeriesA.Add(dataSeriesA);
            }
        }

        /// <summary>
        /// Same slicing, reading dataSr5.
        /// </summary>
        public void createDynamicParamViewportGraph5(ref List<double[]> viewPortDataSeriesA, int startIndex, int noOfPoints)
        {

            viewPortDataSeriesA = new List<double[]>();

            for (int i = 0; i < dataSr5.Count; ++i)
            {
                double[] dataSeriesA = null;

                dataSeriesA = Chart.arraySlice(dataSr5[i], startIndex, noOfPoints);

                viewPortDataSeriesA.Add(dataSeriesA);
            }
        }

        /// <summary>
        /// Same slicing, reading dataSr6.
        /// </summary>
        public void createDynamicParamViewportGraph6(ref List<double[]> viewPortDataSeriesA, int startIndex, int noOfPoints)
        {

            viewPortDataSeriesA = new List<double[]>();

            for (int i = 0; i < dataSr6.Count; ++i)
            {
                double[] dataSeriesA = null;

                dataSeriesA = Chart.arraySlice(dataSr6[i], startIndex, noOfPoints);

                viewPortDataSeriesA.Add(dataSeriesA);
            }
        }

        /// <summary>
        /// Same slicing, reading dataSr7.
        /// </summary>
        public void createDynamicParamViewportGraph7(ref List<double[]> viewPortDataSeriesA, int startIndex, int noOfPoints)
        {

            viewPortDataSeriesA = new List<double[]>();

            for (int i = 0; i < dataSr7.Count; ++i)
            {
                double[] dataSeriesA = null;

                dataSeriesA = Chart.arraySlice(dataSr7[i], startIndex, noOfPoints);

                viewPortDataSeriesA.Add(dataSeriesA);
            }
        }

        /// <summary>
        /// Same slicing, reading dataSr8.
        /// </summary>
        public void createDynamicParamViewportGraph8(ref List<double[]> viewPortDataSeriesA, int startIndex, int noOfPoints)
        {

            viewPortDataSeriesA = new List<double[]>();

            for (int i = 0; i < dataSr8.Count; ++i)
            {
                double[] dataSeriesA = null;

                dataSeriesA = Chart.arraySlice(dataSr8[i], startIndex, noOfPoints);

                viewPortDataSeriesA.Add(dataSeriesA);
            }
        }

        /// <summary>
        /// Same slicing, reading dataSr9, which the graph 9 offset method fills.
        /// </summary>
        public void createDynamicParamViewportGraph9(ref List<double[]> viewPortDataSeriesA, int startIndex, int noOfPoints)
        {

            viewPortDataSeriesA = new List<double[]>();

            for (int i = 0; i < dataSr9.Count; ++i)
            {
                double[] dataSeriesA = null;

                dataSeriesA = Chart.arraySlice(dataSr9[i], startIndex, noOfPoints);

                viewPortDataSeriesA.Add(dataSeriesA);
            }

        }

        /// <summary>
        /// Same slicing, reading dataSr10, which the graph 10 offset method fills.
        /// </summary>
        public void createDynamicParamViewportGraph10(ref List<double[]> viewPortDataSeriesA, int startIndex, int noOfPoints)
        {

            viewPortDataSeriesA = new List<double[]>();

            for (int i = 0; i < dataSr10.Count; ++i)
            {
                double[] dataSeriesA = null;

                dataSeriesA = Chart.arraySlice(dataSr10[i], startIndex, noOfPoints);

                viewPortDataSeriesA.Add(dataSeriesA);
            }

        }

        /// <summary>
        /// Each slice gets the colour at the same index in GlobalVariable.paramColor. Its label is
        /// the name from paramIndex1 at that index, a colon, and the slice's last value. For
        /// example, name P with a slice ending in 4.5 gives the label P:4.5. The graph 2 method
        /// takes its names from paramIndex1.
        /// </summary>
        public void createDynamicParamViewportLayerGraph2(List<double[]> viewPortDataSeriesA, LineLayer layer, WinChartViewer viewer)
        {
            try
            {
                for (int i = 0; i < viewPortDataSeriesA.Count; ++i)
                {
                    layer.addDataSet(viewPortDataSeriesA[i], GlobalVariable.paramColor[i], paramIndex1[i] + ":" + viewPortDataSeriesA[i][viewPortDataSeriesA[i].Length - 1].ToString());
                }
            }
            catch (Exception)
            {
                // An exception stops the loop, for example an empty slice (index -1) or too few
                // colours or names. Series added before the exception stay on the layer.
                return;
            }
            finally
            {
                // The finally block runs on both the normal and the exception path, so the
                // caller's list is always empty afterwards and must be sliced again before the
                // next draw.
                viewPortDataSeriesA.Clear();
                viewPortDataSeriesA.TrimExcess();
            }
        }

        /// <summary>
        /// Same as the graph 2 layer method, but labels come from paramIndex2.
        /// </summary>
        public void createDynamicParamViewportLayerGraph3(List<double[]> viewPortDataSeriesA, LineLayer layer, WinChartViewer viewer)
        {
            try
            {
                for (int i = 0; i < viewPortDataSeriesA.Count; ++i)
                {
                    layer.addDataSet(viewPortDataSeriesA[i], GlobalVariable.paramColor[i], paramIndex2[i] + ":" + viewPortDataSeriesA[i][viewPortDataSeriesA[i].Length - 1].ToString());
                }
            }
            catch (Exception)
            {
                // Any exception ends the loop, and series already added stay on the layer.
                return;
            }
            finally
            {
                viewPortDataSeriesA.Clear();
                viewPortDataSeriesA.TrimExcess();
            }
        }

        /// <summary>
        /// Same as the graph 2 layer method, but labels come from paramIndex3.
        /// </summary>
        public void createDynamicParamViewportLayerGraph4(List<double[]> viewPortDataSeriesA, LineLayer layer, WinChartViewer viewer)
        {
            try
            {
                for (int i = 0; i < viewPortDataSeriesA.Count; ++i)
                {
                    layer.addDataSet(viewPortDataSeriesA[i], GlobalVariable.paramColor[i], paramIndex3[i] + ":" + viewPortDataSeriesA[i][viewPortDataSeriesA[i].Length - 1].ToString());
                }
            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                // The list is emptied whether or not the loop finished.
                viewPortDataSeriesA.Clear();
                viewPortDataSeriesA.TrimExcess();
            }
        }
    }
}
