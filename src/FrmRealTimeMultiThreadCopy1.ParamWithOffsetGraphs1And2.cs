/*
 * Builds growing per-series sample arrays for a graph from a segment of DataPacket entries. For
 * each packet it stores the packet's elapsed time at currentIndex. It then rebuilds every series
 * as a fresh sampleSize array holding the earlier samples plus the pending value from names at
 * that slot, and advances the shared index. The Graph2 method runs the same steps over dataSr2,
 * names2, timeStampsGraph2 and dataSeriesB. Pending values are cleared only after the whole
 * segment is processed.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Management;
using iTextSharp.text.pdf;
using iTextSharp.text;
using AUXSoftwareCustomControl;
using Label = System.Windows.Forms.Label;
using Timer = System.Windows.Forms.Timer;

namespace SolvaVex
{
    public partial class FrmRealTimeMultiThreadCopy1 : Form
    {
        /// <summary>
        /// currentIndex is passed by ref so the caller's write position advances by packets.Count.
        /// That index plus packets.Count must stay within sampleSize and the timestamp array
        /// length, or the indexing throws.
        /// </summary>
        public void createDynamicParamWithOffset(dynamic packets, ref int currentIndex)
        {
            int packetIndex = packets.Offset;

            while (packetIndex < packets.Offset + packets.Count)
            {

                // Copies the series array references before dataSr is cleared, so earlier samples
                // can still be copied into the new arrays.
                List<double[]> dataSourceBefore = new List<double[]>(dataSr);


                dataSr.Clear();
                dataSr.TrimExcess();

                DataPacket dataPacket = packets.Array[packetIndex];

                timeStamps[currentIndex] = dataPacket.elapsedTime;

                for (int i = 0; i < names.Count; i++)
                {
                    //Allocate a buffer for the data series
                    dataSeriesA = new double[sampleSize];

                    if (currentIndex > 0)
                    {
                        //Keep the original values for rolling overlay data series series
                        for (int j = 0; j <= currentIndex - 1; j++)
                        {
                            // When names holds more entries than there were series, the extra
                            // series keep zeros in the earlier slots.
                            if (i < dataSourceBefore.Count)
                            {
                                dataSeriesA[j] = dataSourceBefore[i][j];
                            }
                        }
                    }
                    //Append the new value
                    dataSeriesA[currentIndex] = names[i];
                    // Example: with currentIndex 2 and names {5, 7}, two arrays are built with
                    // slots 0-1 copied and slot 2 set to 5 and 7; the index then becomes 3.
                    dataSr.Add(dataSeriesA);
                }


                currentIndex = currentIndex + 1;
                packetIndex++;
            }

            // Every packet in the segment uses the same names values. An empty names leaves dataSr
            // empty while timestamps are still recorded.
            names.Clear();
            names.TrimExcess();
        }

        /// <summary>
        /// Mirrors the graph 1 method, but reads names2 and writes dataSr2 and timeStampsGraph2.
        /// </summary>
        public void createDynamicParamWithOffsetGraph2(dynamic packets, ref int currentIndex)
        {
            int packetIndex = packets.Offset;
            while (packetIndex < packets.Offset + packets.Count)
            {

                List<double[]> dataSourceBefore = new List<double[]>(dataSr2);


                dataSr2.Clear();
                dataSr2.TrimExcess();

                DataPacket dataPacket = packets.Array[packetIndex];

                timeStampsGraph2[currentIndex] = dataPacket.elapsedTime;

                for (int i = 0; i < names2.Count; i++)
                {
                    //Allocate a buffer for the data series
                    dataSeriesB = new double[sampleSize];

                    if (currentIndex > 0)
                    {
                        //Keep the original values for rolling overlay data series series
                        for (int j = 0; j <= currentIndex - 1; j++)
                        {
                            if (i < dataSourceBefore.Count)
                            {
                                dataSeriesB[j] = dataSourceBefore[i][j];
                            }
                        }
                    }
                    //Append the new value
                    dataSeriesB[currentIndex] = names2[i];
                    dataSr2.Add(dataSeriesB);
                }


                currentIndex = currentIndex + 1;
                packetIndex++;
            }
            names2.Clear();
            names2.TrimExcess();
        }
    }
}
