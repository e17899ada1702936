/*
 * Appends packets' samples to two independent chart series sets, one per graph, with the same
 * algorithm. Each method walks a segment of DataPacket objects from Offset for Count entries and
 * stores each packet's elapsedTime at currentIndex. It rebuilds the series list so there is one
 * array per entry in the pending value list, then writes that value at currentIndex. The caller's
 * currentIndex advances once per packet through the ref parameter, and the pending values are
 * cleared afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using AUXSoftwareCustomControl;
using System.Diagnostics;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Reflection.Emit;
using System.Xml.Serialization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Diagnostics.Eventing.Reader;
using System.Resources;
using System.Diagnostics.Eventing;
using System.Windows.Interop;
using System.Windows.Media.Media3D;
using System.Windows.Controls;
using static System.Diagnostics.Process;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.IO.Compression;
using System.Linq.Expressions;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.CompilerServices;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using System.Windows.Documents;

namespace SolvaVex
{
    public partial class frmDashboardTls : Form
    {

        public void createDynamicParamWithOffset(dynamic packets, ref int currentIndex)
        {
            int index = packets.Offset;


            while (index < packets.Offset + packets.Count)
            {

                // Snapshot the previous series before clearing so earlier columns can be copied
                // into fresh arrays; the series count follows names.Count, which can differ
                // between packets.
                List<double[]> tempData = new List<double[]>(dataSr);
                dataSr.Clear();
                dataSr.TrimExcess();

                DataPacket packet = packets.Array[index];

                timeStamps[currentIndex] = packet.elapsedTime;

                for (int i = 0; i < names.Count; i++)
                {
                    dataSeriesA = new double[sampleSize];

                    if (currentIndex > 0)
                    {
                        for (int j = 0; j <= currentIndex - 1; j++)
                        {
                            // A series with no predecessor keeps zeros in earlier slots, e.g.
                            // currentIndex 2, names [5, 7] and one old series [a, b] gives [a, b,
                            // 5, …] and [0, 0, 7, …].
                            if (i < tempData.Count)
                            {
                                dataSeriesA[j] = tempData[i][j];
                            }
                        }
                    }
                    // currentIndex must stay below sampleSize or this write throws.
                    dataSeriesA[currentIndex] = names[i];
                    dataSr.Add(dataSeriesA);

                }
                currentIndex++;
                index++;
            }
            // Runs even for an empty segment, so pending values are dropped regardless.
            names.Clear();
            names.TrimExcess();
        }


        /// <summary>
        /// Same as the first graph's method but uses dataSr2, names2 and timeStampsGraph2.
        /// </summary>
        public void createDynamicParamWithOffsetGraph2(dynamic packets, ref int currentIndex)
        {
            int index = packets.Offset;


            while (index < packets.Offset + packets.Count)
            {

                List<double[]> tempData = new List<double[]>(dataSr2);
                dataSr2.Clear();
                dataSr2.TrimExcess();

                DataPacket packet = packets.Array[index];

                timeStampsGraph2[currentIndex] = packet.elapsedTime;

                for (int i = 0; i < names2.Count; i++)
                {
                    dataSeriesB = new double[sampleSize];

                    if (currentIndex > 0)
                    {
                        for (int j = 0; j <= currentIndex - 1; j++)
                        {
                            if (i < tempData.Count)
                            {
                                dataSeriesB[j] = tempData[i][j];
                            }
                        }
                    }
                    dataSeriesB[currentIndex] = names2[i];
                    dataSr2.Add(dataSeriesB);

                }
                currentIndex++;
                index++;
            }
            names2.Clear();
            names2.TrimExcess();
        }



    }

}
