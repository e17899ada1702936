/*
 * Buffers samples per graph for a real-time form and turns them into ChartDirector line layers.
 * The WithOffset methods add one column per packet to graph 3 or 4: the packet supplies the
 * timestamp, and the names3 or names4 list supplies one value per series; that list is cleared at
 * the end. The Viewport methods cut every series of a graph to a window. The matching Layer method
 * plots those slices and then empties the slice list, so the slices must be rebuilt before each
 * Layer call.
 */
namespace SolvaVex
{
    public partial class FrmRealTimeMultiThreadCopy1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Appends one column to graph 3's series for each packet in the segment, advancing the
        /// caller's currentIndex by the segment's Count.
        /// </summary>
        public void createDynamicParamWithOffsetGraph3(dynamic packets, ref int currentIndex)
        {
            // packets is dynamic, so Offset, Count and Array are looked up at run time; a value
            // without them throws when this line runs.
            for (int i = packets.Offset; i < packets.Offset + packets.Count; i++)
            {
                // Keeps references to the old arrays so their earlier samples can still be read
                // after dataSr3 is cleared below.
                System.Collections.Generic.List<double[]> xImmutable = new System.Collections.Generic.List<double[]>(this.dataSr3);

                this.dataSr3.Clear();
                this.dataSr3.TrimExcess();

                FrmRealTimeMultiThreadCopy1.DataPacket dataPacket = packets.Array[i];
                // currentIndex must stay below both sampleSize and the timestamp array's length,
                // or this line or the assignment below throws IndexOutOfRangeException.
                this.timeStampsGraph3[currentIndex] = dataPacket.elapsedTime;

                // If names3 is empty, the loop adds nothing, so dataSr3 is left empty and the
                // earlier samples are dropped; only the timestamp is kept.
                for (int j = 0; j < this.names3.Count; j++)
                {
                    // Example: with currentIndex 2 and names3 [5.0, 7.0], series 0 becomes [old0,
                    // old1, 5.0, 0, ...] and series 1 becomes [old0, old1, 7.0, 0, ...].
                    this.dataSeriesC = new double[sampleSize];

                    if (currentIndex > 0)
                    {
                        for (int k = 0; k <= currentIndex - 1; k++)
                        {
                            // A series with no earlier array (j beyond the old count) keeps zeros
                            // in every slot before currentIndex.
                            if (j < xImmutable.Count) this.dataSeriesC[k] = xImmutable[j][k];
                        }
                    }

                    // names3 is cleared only after the outer loop, so every packet in one segment
                    // receives the same values.
                    this.dataSeriesC[currentIndex] = this.names3[j];

                    this.dataSr3.Add(this.dataSeriesC);

                }
                currentIndex++;
            }

            names3.Clear();
            names3.TrimExcess();
        }
        /// <summary>
        /// Same steps as the graph 3 method, but with dataSr4, names4, timeStampsGraph4 and
        /// dataSeriesD.
        /// </summary>
        public void createDynamicParamWithOffsetGraph4(dynamic packets, ref int currentIndex)
        {
            for (int i = packets.Offset; i < packets.Offset + packets.Count; i++)
            {
                System.Collections.Generic.List<double[]> xImmutable = new System.Collections.Generic.List<double[]>(this.dataSr4);

                this.dataSr4.Clear();
                this.dataSr4.TrimExcess();

                FrmRealTimeMultiThreadCopy1.DataPacket dataPacket = packets.Array[i];
                this.timeStampsGraph4[currentIndex] = dataPacket.elapsedTime;

                for (int j = 0; j < this.names4.Count; j++)
                {
                    this.dataSeriesD = new double[sampleSize];

                    if (currentIndex > 0)
                    {
                        for (int k = 0; k <= currentIndex - 1; k++)
                        {
                            if (j < xImmutable.Count) this.dataSeriesD[k] = xImmutable[j][k];
                        }
                    }

                    this.dataSeriesD[currentIndex] = this.names4[j];

                    this.dataSr4.Add(this.dataSeriesD);

                }
                currentIndex++;
            }

            names4.Clear();
            names4.TrimExcess();
        }

        /// <summary>
        /// Builds the visible window for graph 1. Each series is cut to noOfPoints samples starting
        /// at startIndex; for example, startIndex 10 and noOfPoints 5 give samples 10 to 14.
        /// </summary>
        public void createDynamicParamViewport(ref System.Collections.Generic.List<double[]> viewPortDataSeriesA, int startIndex, int noOfPoints)
        {
            // Replaces the caller's reference with a new list; a list the caller held before is
            // left unchanged.
            viewPortDataSeriesA = new System.Collections.Generic.List<double[]>();

            for (int i = 0; i < dataSr.Count; i++)
            {
                double[] viewPortDataSeries = null;
                viewPortDataSeries = ChartDirector.Chart.arraySlice(dataSr[i], startIndex, noOfPoints);

                viewPortDataSeriesA.Add(viewPortDataSeries);
            }
        }

        /// <summary>
        /// Same windowing as for graph 1, applied to dataSr2.
        /// </summary>
        public void createDynamicParamViewportGraph2(ref System.Collections.Generic.List<double[]> viewPortDataSeriesA, int startIndex, int noOfPoints)
        {
            viewPortDataSeriesA = new System.Collections.Generic.List<double[]>();

            for (int i = 0; i < dataSr2.Count; i++)
            {
                double[] viewPortDataSeries = null;
                viewPortDataSeries = ChartDirector.Chart.arraySlice(dataSr2[i], startIndex, noOfPoints);

                viewPortDataSeriesA.Add(viewPortDataSeries);
            }
        }

        /// <summary>
        /// Same windowing as for graph 1, applied to dataSr3.
        /// </summary>
        public void createDynamicParamViewportGraph3(ref System.Collections.Generic.List<double[]> viewPortDataSeriesA, int startIndex, int noOfPoints)
        {
            viewPortDataSeriesA = new System.Collections.Generic.List<double[]>();

            for (int i = 0; i < dataSr3.Count; i++)
            {
                double[] viewPortDataSeries = null;
                viewPortDataSeries = ChartDirector.Chart.arraySlice(dataSr3[i], startIndex, noOfPoints);

                viewPortDataSeriesA.Add(viewPortDataSeries);
            }
        }

        /// <summary>
        /// Same windowing as for graph 1, applied to dataSr4.
        /// </summary>
        public void createDynamicParamViewportGraph4(ref System.Collections.Generic.List<double[]> viewPortDataSeriesA, int startIndex, int noOfPoints)
        {
            viewPortDataSeriesA = new System.Collections.Generic.List<double[]>();

            for (int i = 0; i < dataSr4.Count; i++)
            {
                double[] viewPortDataSeries = null;
                viewPortDataSeries = ChartDirector.Chart.arraySlice(dataSr4[i], startIndex, noOfPoints);

                viewPortDataSeriesA.Add(viewPortDataSeries);
            }
        }
        /// <summary>
        /// Adds each windowed series of graph 1 to the layer. Colour i and label i are matched to
        /// series i by position, so paramColor and paramIndex need at least as many entries as
        /// there are slices.
        /// </summary>
        public void createDynamicParamViewportLayer(System.Collections.Generic.List<double[]> viewPortDataSeriesA, ChartDirector.LineLayer layer, ChartDirector.WinChartViewer viewer)
        {
            try
            {
                for (int i = 0; i < viewPortDataSeriesA.Count; i++)
                {
                    // Each label is the series name, a colon and the last value in the window; for
                    // example, a name P1 and a last value 3.5 give "P1:3.5".
                    layer.addDataSet(viewPortDataSeriesA[i], SolvaVex.Bussiness_Layer.GlobalVariable.paramColor[i], this.paramIndex[i] + ":" + viewPortDataSeriesA[i][viewPortDataSeriesA[i].Length - 1].ToString());
                }
                return;
            }
            catch (System.Exception)
            {
                // Any exception ends the loop without a message, and the series already added stay
                // on the layer; an empty slice fails here because Length - 1 is -1.
                return;
            }
            finally
            {
                // Runs on both paths and empties the caller's list, so the caller must build it
                // again through the Viewport method before drawing again.
                viewPortDataSeriesA.Clear();
                viewPortDataSeriesA.TrimExcess();
            }
        }

        /// <summary>
        /// Same as the graph 1 layer method, but the labels come from paramIndex1.
        /// </summary>
        public void createDynamicParamViewportLayerGraph2(System.Collections.Generic.List<double[]> viewPortDataSeriesA, ChartDirector.LineLayer layer, ChartDirector.WinChartViewer viewer)
        {
            try
            {
                for (int i = 0; i < viewPortDataSeriesA.Count; i++)
                {
                    layer.addDataSet(viewPortDataSeriesA[i], SolvaVex.Bussiness_Layer.GlobalVariable.paramColor[i], this.paramIndex1[i] + ":" + viewPortDataSeriesA[i][viewPortDataSeriesA[i].Length - 1].ToString());
                }
                return;
            }
            catch (System.Exception)
            {
                return;
            }
            finally
            {
                viewPortDataSeriesA.Clear();
                viewPortDataSeriesA.TrimExcess();
            }
        }

        /// <summary>
        /// Same as the graph 1 layer method, but the labels come from paramIndex2.
        /// </summary>
        public void createDynamicParamViewportLayerGraph3(System.Collections.Generic.List<double[]> viewPortDataSeriesA, ChartDirector.LineLayer layer, ChartDirector.WinChartViewer viewer)
        {
            try
            {
                for (int i = 0; i < viewPortDataSeriesA.Count; i++)
                {
                    layer.addDataSet(viewPortDataSeriesA[i], SolvaVex.Bussiness_Layer.GlobalVariable.paramColor[i], this.paramIndex2[i] + ":" + viewPortDataSeriesA[i][viewPortDataSeriesA[i].Length - 1].ToString());
                }
                return;
            }
            catch (System.Exception)
            {
                return;
            }
            finally
            {
                viewPortDataSeriesA.Clear();
                viewPortDataSeriesA.TrimExcess();
            }
        }
        /// <summary>
        /// Same as the graph 1 layer method, but the labels come from paramIndex3.
        /// </summary>
        public void createDynamicParamViewportLayerGraph4(System.Collections.Generic.List<double[]> viewPortDataSeriesA, ChartDirector.LineLayer layer, ChartDirector.WinChartViewer viewer)
        {
            try
            {
                for (int i = 0; i < viewPortDataSeriesA.Count; i++)
                {
                    layer.addDataSet(viewPortDataSeriesA[i], SolvaVex.Bussiness_Layer.GlobalVariable.paramColor[i], this.paramIndex3[i] + ":" + viewPortDataSeriesA[i][viewPortDataSeriesA[i].Length - 1].ToString());
                }
                return;
            }
            catch (System.Exception)
            {
                return;
            }
            finally
            {
                viewPortDataSeriesA.Clear();
                viewPortDataSeriesA.TrimExcess();
            }
        }

        private void listView3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }
    }
}
