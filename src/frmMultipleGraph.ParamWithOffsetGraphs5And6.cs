/*
 * Builds per-slot value histories for graphs 5 and 6 from a segment of data packets read through
 * its Offset, Count and Array members. Each method walks that segment, and for each packet stores
 * its elapsed time at currentIndex and rebuilds every series array. Each rebuilt array keeps the
 * earlier slots and writes the matching entry of names5 or names6 into the current slot.
 * currentIndex is passed by ref, so the caller's counter ends up advanced by the segment's Count,
 * ready for the next call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime.CompilerServices;

namespace SolvaVex
{
    public partial class frmMultipleGraph : Form
    {
        #region Graph preparation
        /// <summary>
        /// currentIndex must stay below sampleSize and the length of timeStampsGraph5 for every
        /// packet in the segment, or an index exception is thrown.
        /// </summary>
        public void createDynamicParamWithOffsetGraph5(dynamic packets, ref int currentIndex)
        {
            int numberOfPacketsToObserve = packets.Offset;
            while (numberOfPacketsToObserve < packets.Offset + packets.Count)
            {
                // The old arrays are snapshotted here because dataSr5 is emptied just below and
                // refilled with new arrays.
                List<double[]> containerE = new List<double[]>(dataSr5);
                dataSr5.Clear();
                dataSr5.TrimExcess();
                DataPacket targetPacket = packets.Array[numberOfPacketsToObserve];
                timeStampsGraph5[currentIndex] = targetPacket.elapsedTime;

                for (int i = 0; i < names5.Count; i++)
                {
                    dataSeriesE = new double[sampleSize];
                    if (currentIndex > 0)
                    {
                        for (int j = 0; j <= currentIndex - 1; j++)
                        {
                            // A series with no old counterpart at index i keeps zeros in its
                            // earlier slots.
                            if (i < containerE.Count)
                            {
                                dataSeriesE[j] = containerE[i][j];
                            }
                        }
                    }
                    // With currentIndex 2 and names5 holding two values, slots 0 and 1 of each new
                    // array come from the old arrays, and slot 2 takes that value.
                    dataSeriesE[currentIndex] = names5[i];
                    dataSr5.Add(dataSeriesE);
                }

                currentIndex++;
                numberOfPacketsToObserve++;
            }
            // names5 stays unchanged inside the loop, so every packet in the segment writes the
            // same values; it is emptied only after the loop ends.
            names5.Clear();
            names5.TrimExcess();
        }

        /// <summary>
        /// Works the same way as graph 5, using dataSr6, names6, timeStampsGraph6 and dataSeriesF.
        /// </summary>
        public void createDynamicParamWithOffsetGraph6(dynamic packets, ref int currentIndex)
        {
            int numberOfPacketsToObserve = packets.Offset;
            while (numberOfPacketsToObserve < packets.Offset + packets.Count)
            {
                List<double[]> containerF = new List<double[]>(dataSr6);
                dataSr6.Clear();
                dataSr6.TrimExcess();
                DataPacket targetPacket = packets.Array[numberOfPacketsToObserve];
                timeStampsGraph6[currentIndex] = targetPacket.elapsedTime;

                for (int i = 0; i < names6.Count; i++)
                {
                    dataSeriesF = new double[sampleSize];
                    if (currentIndex > 0)
                    {
                        for (int j = 0; j <= currentIndex - 1; j++)
                        {
                            if (i < containerF.Count)
                            {
                                dataSeriesF[j] = containerF[i][j];
                            }
                        }
                    }
                    dataSeriesF[currentIndex] = names6[i];
                    dataSr6.Add(dataSeriesF);
                }

                currentIndex++;
                numberOfPacketsToObserve++;
            }
            names6.Clear();
            names6.TrimExcess();
        }
        #endregion
    }
}
