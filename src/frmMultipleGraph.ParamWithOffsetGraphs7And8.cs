/*
 * Appends one point per data packet to the series of graphs 7 and 8. For each packet in the
 * segment, the series list is copied aside and rebuilt with fresh sampleSize-long arrays that keep
 * earlier points. The packet's elapsed time goes to the timestamp array, and the pending value
 * list supplies the new point at currentIndex. That pending list is emptied afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;

using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ChartDirector;


using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Management;


namespace SolvaVex
{
    public partial class frmMultipleGraph : Form
    {
        public void createDynamicParamWithOffsetGraph7(dynamic packets, ref int currentIndex)
        {
            // currentIndex is shared with the caller by ref and advances by packets.Count, so it
            // must stay below sampleSize and the timestamp array length or the writes throw.
            int firstOffset = packets.Offset;
            while (firstOffset < packets.Offset + packets.Count)
            {
                List<double[]> tempSr7List = new List<double[]>(dataSr7); // Back up alma for parametre aşamasında;
                dataSr7.Clear();
                dataSr7.TrimExcess();

                DataPacket dataAll = packets.Array[firstOffset];
                timeStampsGraph7[currentIndex] = dataAll.elapsedTime;

                for (int i = 0; i < names7.Count; i++)
                {
                    // With currentIndex 2 and three values in names7, each series copies indices 0
                    // and 1 from its old series i, gets names7[i] at index 2, and stays zero from
                    // 3 on.
                    dataSeriesG = new Double[sampleSize];
                    if (currentIndex > 0)
                        for (int j = 0; j <= currentIndex - 1; j++)
                        {
                            // A series with no old counterpart keeps zeros in its earlier slots.
                            if (i < tempSr7List.Count)
                                dataSeriesG[j] = (tempSr7List[i])[j];
                        }

                    dataSeriesG[currentIndex] = names7[i];
                    dataSr7.Add(dataSeriesG);
                }

                currentIndex++;
                firstOffset++;
            }

            // Cleared only after the whole segment, so every packet in one call records the same
            // names7 values.
            names7.Clear();
            names7.TrimExcess();
        }
        /// <summary>
        /// Same steps for graph 8, using dataSr8, names8, timeStampsGraph8 and dataSeriesH.
        /// </summary>
        public void createDynamicParamWithOffsetGraph8(dynamic packets, ref int currentIndex)
        {
            int firstOffset = packets.Offset;
            while (firstOffset < packets.Offset + packets.Count)
            {
                List<double[]> tempSr8List = new List<double[]>(dataSr8); // Back up alma for parametre aşamasında;
                dataSr8.Clear();
                dataSr8.TrimExcess();

                DataPacket dataAll = packets.Array[firstOffset];
                timeStampsGraph8[currentIndex] = dataAll.elapsedTime;

                for (int i = 0; i < names8.Count; i++)
                {
                    dataSeriesH = new Double[sampleSize];
                    if (currentIndex > 0)
                        for (int j = 0; j <= currentIndex - 1; j++)
                        {
                            if (i < tempSr8List.Count)
                                dataSeriesH[j] = (tempSr8List[i])[j];
                        }

                    dataSeriesH[currentIndex] = names8[i];
                    dataSr8.Add(dataSeriesH);
                }

                currentIndex++;
                firstOffset++;
            }

            names8.Clear();
            names8.TrimExcess();
        }
    }
}
