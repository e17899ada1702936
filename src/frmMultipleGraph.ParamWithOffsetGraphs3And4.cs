/*
 * Appends a batch of packets to graphs 3 and 4. For each packet, its elapsed time is stored at the
 * running sample position, and every series is rebuilt as a new 10000-slot array. Each new array
 * copies the earlier samples from the previous series list and puts the matching names3 or names4
 * value at that position. currentIndex comes in by ref, so the caller's counter advances once per
 * packet. The value list is cleared after the batch.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using ChartDirector;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Win32.SafeHandles;

namespace SolvaVex
{
    public partial class frmMultipleGraph : Form
    {
        /// <summary>
        /// Packets from Offset up to Offset + Count are read. The parameter is dynamic, so Offset,
        /// Count and Array are resolved at run time.
        /// </summary>
        public void createDynamicParamWithOffsetGraph3(dynamic packets, ref int currentIndex)
        {
            var result = (int) packets.Offset;
            while (result < packets.Offset + packets.Count)
            {
                // A snapshot is taken before clearing, so the old samples stay available to copy
                // into the rebuilt arrays.
                var tmpDataSr = new List<double[]>(this.dataSr3);
                this.dataSr3.Clear();
                this.dataSr3.TrimExcess();
                var dataPacket = (DataPacket) packets.Array[result];
                this.timeStampsGraph3[currentIndex] = dataPacket.elapsedTime;
                for (var index = 0;
                    index < this.names3.Count;
                    ++index)
                {
                    this.dataSeriesC = new double[10000];
                    if (currentIndex > 0)
                    {
                        for (var index2 = 0;
                            index2 <= currentIndex - 1;
                            ++index2)
                        {
                            // If names3 holds more entries than the old list, the extra series
                            // keep zeros before currentIndex. For example, with 2 old series and 3
                            // names, series 2 is all zeros up to this packet.
                            if (index < tmpDataSr.Count)
                            {
                                this.dataSeriesC[index2] = tmpDataSr[index][index2];
                            }
                        }
                    }
                    // currentIndex must stay below 10000, or this write throws.
                    this.dataSeriesC[currentIndex] = this.names3[index];
                    this.dataSr3.Add(this.dataSeriesC);
                }
                ++currentIndex;
                ++result;
            }
            // After clearing, a later call only records timestamps and leaves dataSr3 empty.
            this.names3.Clear();
            this.names3.TrimExcess();
        }

        /// <summary>
        /// This repeats the graph-3 steps using dataSr4, timeStampsGraph4, names4 and dataSeriesD.
        /// </summary>
        public void createDynamicParamWithOffsetGraph4(dynamic packets, ref int currentIndex)
        {
            var result = (int) packets.Offset;
            while (result < packets.Offset + packets.Count)
            {
                var tmpDataSr = new List<double[]>(this.dataSr4);
                this.dataSr4.Clear();
                this.dataSr4.TrimExcess();
                var dataPacket = (DataPacket) packets.Array[result];
                this.timeStampsGraph4[currentIndex] = dataPacket.elapsedTime;
                for (var index = 0;
                    index < this.names4.Count;
                    ++index)
                {
                    this.dataSeriesD = new double[10000];
                    if (currentIndex > 0)
                    {
                        for (var index2 = 0;
                            index2 <= currentIndex - 1;
                            ++index2)
                        {
                            if (index < tmpDataSr.Count)
                            {
                                this.dataSeriesD[index2] = tmpDataSr[index][index2];
                            }
                        }
                    }
                    this.dataSeriesD[currentIndex] = this.names4[index];
                    this.dataSr4.Add(this.dataSeriesD);
                }
                ++currentIndex;
                ++result;
            }
            this.names4.Clear();
            this.names4.TrimExcess();
        }
    }
}
