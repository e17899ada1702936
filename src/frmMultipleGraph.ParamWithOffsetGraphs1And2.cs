/*
 * Builds the per-parameter sample series for two graphs from a segment of DataPacket entries. For
 * each packet in the segment, every series is rebuilt one slot longer: earlier samples are copied
 * from the previous list, the current parameter value is appended, and the packet's elapsed time
 * is stored. The buffered parameter values are cleared afterwards, so the caller must refill them
 * before the next call.
 */
using SolvaVex;


using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace SolvaVex
{
    public partial class frmMultipleGraph : Form
    {
        /// <summary>
        /// Advances currentIndex by one per packet, and the caller sees the new value. currentIndex
        /// plus the segment count must stay below sampleSize and the timeStamps length. For
        /// example, starting at 3 with two packets and names [1.5, 2.0], both series hold 1.5 and
        /// 2.0 at slots 3 and 4, and currentIndex ends at 5.
        /// </summary>
        public void createDynamicParamWithOffset(dynamic packets, ref int currentIndex)
         {
            int offset = packets.Offset;

            while (packets.Offset + packets.Count > offset)
            {
                // The copy must be taken before Clear, because it supplies the samples that are
                // carried over into the rebuilt arrays.
                List <double[] > lastDataSr = new List<double[]>(dataSr);
                dataSr.Clear();
                dataSr.TrimExcess();


                DataPacket packetss = packets.Array[offset];
                timeStamps[currentIndex] = packetss.elapsedTime;

                for (int i = 0; i < names.Count; i++)
                {
                    dataSeriesA = new double[sampleSize];
                    if (currentIndex > 0)
                    {
                        for (int j = 0; j <= currentIndex - 1; j++)
                        {
                            // A parameter with no earlier series keeps zeros in its earlier slots.
                            if(i<lastDataSr.Count)
                            {
                                dataSeriesA[j] = lastDataSr[i][j];
                            }
                            
                        }
                    }

                    // The same names values fill this slot for every packet in the segment.
                    dataSeriesA[currentIndex] = names[i];
                    dataSr.Add(dataSeriesA);
                }
                currentIndex++;
                offset++;

            }
            
            names.Clear();
            names.TrimExcess();
        }



        /// <summary>
        /// Same process as the first graph, using dataSr2, names2 and timeStampsGraph2.
        /// </summary>
        public void createDynamicParamWithOffsetGraph2(dynamic packets, ref int currentIndex)
        {
            int offset = packets.Offset;

            while (packets.Offset + packets.Count > offset)
            {

                List<double[]> lastDataSr = new List<double[]>(dataSr2);
                dataSr2.Clear();
                dataSr2.TrimExcess();

                DataPacket packetss = packets.Array[offset];
                timeStampsGraph2[currentIndex] = packetss.elapsedTime;

                for (int i = 0; i < names2.Count; i++)
                {
                    dataSeriesB = new double[sampleSize];
                    if (currentIndex > 0)
                    {
                        for (int j = 0; j <= currentIndex - 1; j++)
                        {
                            if (i < lastDataSr.Count)
                            {
                                dataSeriesB[j] = lastDataSr[i][j];
                            }
                        }
                    }
                    dataSeriesB[currentIndex] = names2[i];
                    dataSr2.Add(dataSeriesB);
                }
                currentIndex++;
                offset++;

            }

            names2.Clear();
            names2.TrimExcess();
        }
    }
}
