/*
 * Builds the per-graph data for the multi-trace playback form from the shared global trace list.
 * loadData first fills timeStamps with index values. It then handles each graph slot name in turn:
 * "Graph1" to "Graph10" always, and "Graph11" to "Graph40" only when GlobalVariable.graphState is
 * "Single". For each slot it selects the traces tagged with that name, stores arrays built from
 * their values in the slot's lettered series fields, appends their names to the slot's name list
 * and sets the slot's counter. Each slot with at least one trace adds one to noOfGraphToDisplay,
 * and that total is handed at the end to the single-graph or multi-graph sizing method.
 */
using SolvaVex.Bussiness_Layer;
using ChartDirector;
using System;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace SolvaVex
{
    public partial class frmTraceMulti : Form
    {
        /// <summary>
        /// Reads GlobalVariable.noOfValues, GlobalVariable.objTraceListForMultipleTracePlayBack and
        /// GlobalVariable.graphState, and writes only fields of this form before the final sizing
        /// call. Fields are assigned or appended to, never cleared. Any series field, name list or
        /// counter that this call does not reach keeps whatever it held before. A second call
        /// appends the same names again and adds to noOfGraphToDisplay again.
        /// </summary>
        private void loadData()
        {
            // The bound is inclusive, so the loop runs noOfValues + 1 times. timeStamps must
            // already hold at least that many elements, or the last write throws
            // IndexOutOfRangeException. With noOfValues at 0 exactly one entry is written. A
            // negative value writes nothing.
            for (int i = 0; i <= GlobalVariable.noOfValues; ++i)
            {
                // Each entry is its own index as a double, so the time values are sample positions
                // rather than anything read from the traces. For example, noOfValues = 3 gives
                // timeStamps[0..3] = 0, 1, 2, 3, and any entries beyond index 3 keep their earlier
                // contents.
                timeStamps[i] = (double)i;
            }
            // FindAll returns every matching trace in the order it appears in the global list, and
            // an empty list when none match. The comparison is an exact string match, so a trace
            // tagged "graph1" or "Graph01" is not picked up. List order decides which trace
            // becomes series A, B and so on.
            var ParamsGraph1 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph1");
            // A slot with no tagged traces is skipped entirely: it is not counted, and none of its
            // Graph1 fields are touched.
            if (ParamsGraph1.Count != 0)
            {
                // The count rises by one per non-empty slot, however many traces the slot holds.
                // With three traces on Graph1, noOfGraphToDisplay goes up by 1, not 3.
                noOfGraphToDisplay++;
                // The five count checks are separate ifs, but the counts are distinct values, so
                // at most one branch runs. With six or more traces tagged Graph1, no branch
                // matches. The slot is still counted above, but no series or names are stored, and
                // paramCounterGraph1 keeps its previous value.
                if (ParamsGraph1.Count == 1)
                {
                    // Series A always takes the first matching trace.
                    dataSeriesAGraph1 = ParamsGraph1[0].traceValue.ToArray();
                    // Names are appended in the same order as the series letters, so index 0 of
                    // ParameterNameGraph1 pairs with series A, index 1 with B, and so on.
                    ParameterNameGraph1.Add(ParamsGraph1[0].traceName);
                    // The counter tells how many of the lettered series fields for this slot were
                    // filled by this call, starting from A.
                    paramCounterGraph1 = 1;
                }
                // With two traces the first goes to A and the second to B. C, D and E are not
                // assigned here and keep whatever arrays they held before.
                if (ParamsGraph1.Count == 2)
                {
                    // Assigning A again in every branch is needed because only one branch runs for
                    // a given count.
                    dataSeriesAGraph1 = ParamsGraph1[0].traceValue.ToArray();
                    dataSeriesBGraph1 = ParamsGraph1[1].traceValue.ToArray();
                    ParameterNameGraph1.Add(ParamsGraph1[0].traceName);
                    ParameterNameGraph1.Add(ParamsGraph1[1].traceName);
                    // A value of 2 means only A and B were filled for Graph1.
                    paramCounterGraph1 = 2;
                }
                // Three traces fill A, B and C in list order, leaving D and E as they were.
                if (ParamsGraph1.Count == 3)
                {
                    dataSeriesAGraph1 = ParamsGraph1[0].traceValue.ToArray();
                    dataSeriesBGraph1 = ParamsGraph1[1].traceValue.ToArray();
                    // Series C comes from the third trace that FindAll returned, index 2.
                    dataSeriesCGraph1 = ParamsGraph1[2].traceValue.ToArray();
                    ParameterNameGraph1.Add(ParamsGraph1[0].traceName);
                    ParameterNameGraph1.Add(ParamsGraph1[1].traceName);
                    // The third name added lines up with series C at list index 2 of
                    // ParameterNameGraph1, provided the list started empty.
                    ParameterNameGraph1.Add(ParamsGraph1[2].traceName);
                    // Worked case: traces tagged Graph1, Graph3, Graph1, Graph1 in list order give
                    // ParamsGraph1 the 1st, 3rd and 4th traces, which fill A, B and C, so the
                    // counter becomes 3.
                    paramCounterGraph1 = 3;


                }
                // Four traces fill A through D, and only E is left unchanged.
                if (ParamsGraph1.Count == 4)
                {
                    dataSeriesAGraph1 = ParamsGraph1[0].traceValue.ToArray();
                    dataSeriesBGraph1 = ParamsGraph1[1].traceValue.ToArray();
                    dataSeriesCGraph1 = ParamsGraph1[2].traceValue.ToArray();
                    // D takes the fourth match, index 3.
                    dataSeriesDGraph1 = ParamsGraph1[3].traceValue.ToArray();
                    ParameterNameGraph1.Add(ParamsGraph1[0].traceName);
                    ParameterNameGraph1.Add(ParamsGraph1[1].traceName);
                    ParameterNameGraph1.Add(ParamsGraph1[2].traceName);
                    ParameterNameGraph1.Add(ParamsGraph1[3].traceName);
                    // A counter of 4 means A to D hold this call's data for Graph1.
                    paramCounterGraph1 = 4;


                }
                // Five is the largest count this slot handles, and it fills every lettered series
                // A through E.
                if (ParamsGraph1.Count == 5)
                {
                    dataSeriesAGraph1 = ParamsGraph1[0].traceValue.ToArray();
                    dataSeriesBGraph1 = ParamsGraph1[1].traceValue.ToArray();
                    dataSeriesCGraph1 = ParamsGraph1[2].traceValue.ToArray();
                    dataSeriesDGraph1 = ParamsGraph1[3].traceValue.ToArray();
                    // E takes the fifth match, index 4, the last index any branch reads for this
                    // slot.
                    dataSeriesEGraph1 = ParamsGraph1[4].traceValue.ToArray();
                    ParameterNameGraph1.Add(ParamsGraph1[0].traceName);
                    ParameterNameGraph1.Add(ParamsGraph1[1].traceName);
                    ParameterNameGraph1.Add(ParamsGraph1[2].traceName);
                    ParameterNameGraph1.Add(ParamsGraph1[3].traceName);
                    ParameterNameGraph1.Add(ParamsGraph1[4].traceName);
                    // After this branch, all five series and five names for Graph1 come from this
                    // call.
                    paramCounterGraph1 = 5;
                }
            }



        // Graph2 is handled exactly like Graph1, with its own fields. showOnGraphNumber holds one
        // value per trace, so a trace can match at most one slot name and never lands in two
        // graphs.
        var ParamsGraph2 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph2");
            // An empty Graph2 leaves its fields and the overall count untouched, even when later
            // slots are filled.
            if (ParamsGraph2.Count != 0)
            {
                // If both Graph1 and Graph2 have traces, noOfGraphToDisplay has risen by 2 at this
                // point.
                noOfGraphToDisplay++;
                // Counts above 5 for Graph2 fall through every branch, as for Graph1: counted but
                // not loaded.
                if (ParamsGraph2.Count == 1)
                {
                    dataSeriesAGraph2 = ParamsGraph2[0].traceValue.ToArray();
                    ParameterNameGraph2.Add(ParamsGraph2[0].traceName);
                    // paramCounterGraph2 is set only inside a branch, so a Graph2 with no traces
                    // keeps whatever counter value it had.
                    paramCounterGraph2 = 1;
                }
                // Two traces on Graph2 go to A and B in list order.
                if (ParamsGraph2.Count == 2)
                {
                    dataSeriesAGraph2 = ParamsGraph2[0].traceValue.ToArray();
                    dataSeriesBGraph2 = ParamsGraph2[1].traceValue.ToArray();
                    ParameterNameGraph2.Add(ParamsGraph2[0].traceName);
                    ParameterNameGraph2.Add(ParamsGraph2[1].traceName);
                    // Here the counter is 2, with C to E of Graph2 left as they were.
                    paramCounterGraph2 = 2;
                }
                // Three traces on Graph2 fill A, B and C.
                if (ParamsGraph2.Count == 3)
                {
                    dataSeriesAGraph2 = ParamsGraph2[0].traceValue.ToArray();
                    dataSeriesBGraph2 = ParamsGraph2[1].traceValue.ToArray();
                    dataSeriesCGraph2 = ParamsGraph2[2].traceValue.ToArray();
                    ParameterNameGraph2.Add(ParamsGraph2[0].traceName);
                    ParameterNameGraph2.Add(ParamsGraph2[1].traceName);
                    ParameterNameGraph2.Add(ParamsGraph2[2].traceName);
                    // Worked case: three Graph2 traces named in list order p, q, r give
                    // ParameterNameGraph2 the entries p, q, r and a counter of 3.
                    paramCounterGraph2 = 3;


                }
                // Four traces on Graph2 fill A to D, leaving E unchanged.
                if (ParamsGraph2.Count == 4)
                {
                    dataSeriesAGraph2 = ParamsGraph2[0].traceValue.ToArray();
                    dataSeriesBGraph2 = ParamsGraph2[1].traceValue.ToArray();
                    dataSeriesCGraph2 = ParamsGraph2[2].traceValue.ToArray();
                    dataSeriesDGraph2 = ParamsGraph2[3].traceValue.ToArray();
                    ParameterNameGraph2.Add(ParamsGraph2[0].traceName);
                    ParameterNameGraph2.Add(ParamsGraph2[1].traceName);
                    ParameterNameGraph2.Add(ParamsGraph2[2].traceName);
                    ParameterNameGraph2.Add(ParamsGraph2[3].traceName);
                    paramCounterGraph2 = 4;


                }
                // Five traces on Graph2 fill all five series fields.
                if (ParamsGraph2.Count == 5)
                {
                    dataSeriesAGraph2 = ParamsGraph2[0].traceValue.ToArray();
                    dataSeriesBGraph2 = ParamsGraph2[1].traceValue.ToArray();
                    dataSeriesCGraph2 = ParamsGraph2[2].traceValue.ToArray();
                    dataSeriesDGraph2 = ParamsGraph2[3].traceValue.ToArray();
                    dataSeriesEGraph2 = ParamsGraph2[4].traceValue.ToArray();
                    ParameterNameGraph2.Add(ParamsGraph2[0].traceName);
                    ParameterNameGraph2.Add(ParamsGraph2[1].traceName);
                    ParameterNameGraph2.Add(ParamsGraph2[2].traceName);
                    ParameterNameGraph2.Add(ParamsGraph2[3].traceName);
                    ParameterNameGraph2.Add(ParamsGraph2[4].traceName);
                    // Graph2 now holds five series and five names from this call.
                    paramCounterGraph2 = 5;
                }
            }

            // Graph3 repeats the same pattern. The slot number is only a tag: if only Graph3 has
            // traces, noOfGraphToDisplay rises by 1 and the data still lands in the Graph3 fields,
            // not Graph1.
            var ParamsGraph3 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph3");
                if (ParamsGraph3.Count != 0)
                {
                    // Slots are counted, not numbered, so the total does not tell which slot names
                    // were used. Traces only on Graph2 and Graph5 give a count of 2.
                    noOfGraphToDisplay++;
                    // The count checks for Graph3 follow the same 1 to 5 scheme, and six or more
                    // traces load nothing.
                    if (ParamsGraph3.Count == 1)
                    {
                        dataSeriesAGraph3 = ParamsGraph3[0].traceValue.ToArray();
                        ParameterNameGraph3.Add(ParamsGraph3[0].traceName);
                        // The counter for Graph3 is 1 here: only series A is valid from this call.
                        paramCounterGraph3 = 1;
                    }
                    // Two traces on Graph3 go to A then B.
                    if (ParamsGraph3.Count == 2)
                    {
                        dataSeriesAGraph3 = ParamsGraph3[0].traceValue.ToArray();
                        dataSeriesBGraph3 = ParamsGraph3[1].traceValue.ToArray();
                        ParameterNameGraph3.Add(ParamsGraph3[0].traceName);
                        ParameterNameGraph3.Add(ParamsGraph3[1].traceName);
                        paramCounterGraph3 = 2;
                    }
                    // Three traces on Graph3 fill A to C.
                    if (ParamsGraph3.Count == 3)
                    {
                        dataSeriesAGraph3 = ParamsGraph3[0].traceValue.ToArray();
                        dataSeriesBGraph3 = ParamsGraph3[1].traceValue.ToArray();
                        dataSeriesCGraph3 = ParamsGraph3[2].traceValue.ToArray();
                        ParameterNameGraph3.Add(ParamsGraph3[0].traceName);
                        ParameterNameGraph3.Add(ParamsGraph3[1].traceName);
                        ParameterNameGraph3.Add(ParamsGraph3[2].traceName);
                        paramCounterGraph3 = 3;


                    }
                    // Four traces on Graph3 fill A to D.
                    if (ParamsGraph3.Count == 4)
                    {
                        dataSeriesAGraph3 = ParamsGraph3[0].traceValue.ToArray();
                        dataSeriesBGraph3 = ParamsGraph3[1].traceValue.ToArray();
                        dataSeriesCGraph3 = ParamsGraph3[2].traceValue.ToArray();
                        dataSeriesDGraph3 = ParamsGraph3[3].traceValue.ToArray();
                        ParameterNameGraph3.Add(ParamsGraph3[0].traceName);
                        ParameterNameGraph3.Add(ParamsGraph3[1].traceName);
                        ParameterNameGraph3.Add(ParamsGraph3[2].traceName);
                        ParameterNameGraph3.Add(ParamsGraph3[3].traceName);
                        paramCounterGraph3 = 4;
                    }
                    // Five traces on Graph3 fill A to E.
                    if (ParamsGraph3.Count == 5)
                    {
                        dataSeriesAGraph3 = ParamsGraph3[0].traceValue.ToArray();
                        dataSeriesBGraph3 = ParamsGraph3[1].traceValue.ToArray();
                        dataSeriesCGraph3 = ParamsGraph3[2].traceValue.ToArray();
                        dataSeriesDGraph3 = ParamsGraph3[3].traceValue.ToArray();
                        dataSeriesEGraph3 = ParamsGraph3[4].traceValue.ToArray();
                        ParameterNameGraph3.Add(ParamsGraph3[0].traceName);
                        ParameterNameGraph3.Add(ParamsGraph3[1].traceName);
                        ParameterNameGraph3.Add(ParamsGraph3[2].traceName);
                        ParameterNameGraph3.Add(ParamsGraph3[3].traceName);
                        ParameterNameGraph3.Add(ParamsGraph3[4].traceName);
                        // All five Graph3 series and names are now set from this call.
                        paramCounterGraph3 = 5;
                    }

                }

            // Graph4 follows the same selection by exact tag and the same 1 to 5 loading as the
            // slots above.
            var ParamsGraph4 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph4");
                if (ParamsGraph4.Count != 0)
                {
                    // Count so far example: Graph1 and Graph4 non-empty and Graph2 and Graph3
                    // empty gives an increase of 2 at this point.
                    noOfGraphToDisplay++;
                    // One trace on Graph4 fills only A.
                    if (ParamsGraph4.Count == 1)
                    {
                        dataSeriesAGraph4 = ParamsGraph4[0].traceValue.ToArray();
                        ParameterNameGraph4.Add(ParamsGraph4[0].traceName);
                        paramCounterGraph4 = 1;
                    }
                    // Two traces on Graph4 fill A and B.
                    if (ParamsGraph4.Count == 2)
                    {
                        dataSeriesAGraph4 = ParamsGraph4[0].traceValue.ToArray();
                        dataSeriesBGraph4 = ParamsGraph4[1].traceValue.ToArray();
                        ParameterNameGraph4.Add(ParamsGraph4[0].traceName);
                        ParameterNameGraph4.Add(ParamsGraph4[1].traceName);
                        paramCounterGraph4 = 2;
                    }
                    // Three traces on Graph4 fill A to C.
                    if (ParamsGraph4.Count == 3)
                    {
                        dataSeriesAGraph4 = ParamsGraph4[0].traceValue.ToArray();
                        dataSeriesBGraph4 = ParamsGraph4[1].traceValue.ToArray();
                        dataSeriesCGraph4 = ParamsGraph4[2].traceValue.ToArray();
                        ParameterNameGraph4.Add(ParamsGraph4[0].traceName);
                        ParameterNameGraph4.Add(ParamsGraph4[1].traceName);
                        ParameterNameGraph4.Add(ParamsGraph4[2].traceName);
                        paramCounterGraph4 = 3;


                    }
                    // Four traces on Graph4 fill A to D.
                    if (ParamsGraph4.Count == 4)
                    {
                        dataSeriesAGraph4 = ParamsGraph4[0].traceValue.ToArray();
                        dataSeriesBGraph4 = ParamsGraph4[1].traceValue.ToArray();
                        dataSeriesCGraph4 = ParamsGraph4[2].traceValue.ToArray();
                        dataSeriesDGraph4 = ParamsGraph4[3].traceValue.ToArray();
                        ParameterNameGraph4.Add(ParamsGraph4[0].traceName);
                        ParameterNameGraph4.Add(ParamsGraph4[1].traceName);
                        ParameterNameGraph4.Add(ParamsGraph4[2].traceName);
                        ParameterNameGraph4.Add(ParamsGraph4[3].traceName);
                        paramCounterGraph4 = 4;
                    }
                    // Five traces on Graph4 fill A to E.
                    if (ParamsGraph4.Count == 5)
                    {
                        dataSeriesAGraph4 = ParamsGraph4[0].traceValue.ToArray();
                        dataSeriesBGraph4 = ParamsGraph4[1].traceValue.ToArray();
                        dataSeriesCGraph4 = ParamsGraph4[2].traceValue.ToArray();
                        dataSeriesDGraph4 = ParamsGraph4[3].traceValue.ToArray();
                        dataSeriesEGraph4 = ParamsGraph4[4].traceValue.ToArray();
                        ParameterNameGraph4.Add(ParamsGraph4[0].traceName);
                        ParameterNameGraph4.Add(ParamsGraph4[1].traceName);
                        ParameterNameGraph4.Add(ParamsGraph4[2].traceName);
                        ParameterNameGraph4.Add(ParamsGraph4[3].traceName);
                        ParameterNameGraph4.Add(ParamsGraph4[4].traceName);
                        // Graph4 holds five series from this call.
                        paramCounterGraph4 = 5;
                    }

                }
            // Graph5 uses the same per-slot steps, and an empty result leaves every Graph5 field
            // untouched.
            var ParamsGraph5 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph5");
                if (ParamsGraph5.Count != 0)
                {
                    // This slot adds one to the total only when at least one trace is tagged
                    // Graph5.
                    noOfGraphToDisplay++;
                    // A single Graph5 trace fills A and sets the counter to 1.
                    if (ParamsGraph5.Count == 1)
                    {
                        dataSeriesAGraph5 = ParamsGraph5[0].traceValue.ToArray();
                        ParameterNameGraph5.Add(ParamsGraph5[0].traceName);
                        paramCounterGraph5 = 1;
                    }
                    // Two Graph5 traces fill A and B.
                    if (ParamsGraph5.Count == 2)
                    {
                        dataSeriesAGraph5 = ParamsGraph5[0].traceValue.ToArray();
                        dataSeriesBGraph5 = ParamsGraph5[1].traceValue.ToArray();
                        ParameterNameGraph5.Add(ParamsGraph5[0].traceName);
                        ParameterNameGraph5.Add(ParamsGraph5[1].traceName);
                        paramCounterGraph5 = 2;
                    }
                    // Three Graph5 traces fill A to C.
                    if (ParamsGraph5.Count == 3)
                    {
                        dataSeriesAGraph5 = ParamsGraph5[0].traceValue.ToArray();
                        dataSeriesBGraph5 = ParamsGraph5[1].traceValue.ToArray();
                        dataSeriesCGraph5 = ParamsGraph5[2].traceValue.ToArray();
                        ParameterNameGraph5.Add(ParamsGraph5[0].traceName);
                        ParameterNameGraph5.Add(ParamsGraph5[1].traceName);
                        ParameterNameGraph5.Add(ParamsGraph5[2].traceName);
                        paramCounterGraph5 = 3;
                    }
                    // Four Graph5 traces fill A to D.
                    if (ParamsGraph5.Count == 4)
                    {
                        dataSeriesAGraph5 = ParamsGraph5[0].traceValue.ToArray();
                        dataSeriesBGraph5 = ParamsGraph5[1].traceValue.ToArray();
                        dataSeriesCGraph5 = ParamsGraph5[2].traceValue.ToArray();
                        dataSeriesDGraph5 = ParamsGraph5[3].traceValue.ToArray();
                        ParameterNameGraph5.Add(ParamsGraph5[0].traceName);
                        ParameterNameGraph5.Add(ParamsGraph5[1].traceName);
                        ParameterNameGraph5.Add(ParamsGraph5[2].traceName);
                        ParameterNameGraph5.Add(ParamsGraph5[3].traceName);
                        paramCounterGraph5 = 4;
                    }
                    // Five Graph5 traces fill A to E, the most this slot loads.
                    if (ParamsGraph5.Count == 5)
                    {
                        dataSeriesAGraph5 = ParamsGraph5[0].traceValue.ToArray();
                        dataSeriesBGraph5 = ParamsGraph5[1].traceValue.ToArray();
                        dataSeriesCGraph5 = ParamsGraph5[2].traceValue.ToArray();
                        dataSeriesDGraph5 = ParamsGraph5[3].traceValue.ToArray();
                        dataSeriesEGraph5 = ParamsGraph5[4].traceValue.ToArray();
                        ParameterNameGraph5.Add(ParamsGraph5[0].traceName);
                        ParameterNameGraph5.Add(ParamsGraph5[1].traceName);
                        ParameterNameGraph5.Add(ParamsGraph5[2].traceName);
                        ParameterNameGraph5.Add(ParamsGraph5[3].traceName);
                        ParameterNameGraph5.Add(ParamsGraph5[4].traceName);
                        paramCounterGraph5 = 5;
                    }
                }

            // Graph6 is handled the same way, with its own series fields, name list and counter.
            var ParamsGraph6 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph6");
                if (ParamsGraph6.Count != 0)
                {
                    // The increment happens before the count branches, so it applies even when no
                    // branch matches.
                    noOfGraphToDisplay++;
                    // One Graph6 trace goes to A.
                    if (ParamsGraph6.Count == 1)
                    {
                        dataSeriesAGraph6 = ParamsGraph6[0].traceValue.ToArray();
                        ParameterNameGraph6.Add(ParamsGraph6[0].traceName);
                        paramCounterGraph6 = 1;
                    }
                    // Two Graph6 traces go to A and B in list order.
                    if (ParamsGraph6.Count == 2)
                    {
                        dataSeriesAGraph6 = ParamsGraph6[0].traceValue.ToArray();
                        dataSeriesBGraph6 = ParamsGraph6[1].traceValue.ToArray();
                        ParameterNameGraph6.Add(ParamsGraph6[0].traceName);
                        ParameterNameGraph6.Add(ParamsGraph6[1].traceName);
                        paramCounterGraph6 = 2;
                    }
                    // Three Graph6 traces fill A to C.
                    if (ParamsGraph6.Count == 3)
                    {
                        dataSeriesAGraph6 = ParamsGraph6[0].traceValue.ToArray();
                        dataSeriesBGraph6 = ParamsGraph6[1].traceValue.ToArray();
                        dataSeriesCGraph6 = ParamsGraph6[2].traceValue.ToArray();
                        ParameterNameGraph6.Add(ParamsGraph6[0].traceName);
                        ParameterNameGraph6.Add(ParamsGraph6[1].traceName);
                        ParameterNameGraph6.Add(ParamsGraph6[2].traceName);
                        paramCounterGraph6 = 3;
                    }
                    // Four Graph6 traces fill A to D.
                    if (ParamsGraph6.Count == 4)
                    {
                        dataSeriesAGraph6 = ParamsGraph6[0].traceValue.ToArray();
                        dataSeriesBGraph6 = ParamsGraph6[1].traceValue.ToArray();
                        dataSeriesCGraph6 = ParamsGraph6[2].traceValue.ToArray();
                        dataSeriesDGraph6 = ParamsGraph6[3].traceValue.ToArray();
                        ParameterNameGraph6.Add(ParamsGraph6[0].traceName);
                        ParameterNameGraph6.Add(ParamsGraph6[1].traceName);
                        ParameterNameGraph6.Add(ParamsGraph6[2].traceName);
                        ParameterNameGraph6.Add(ParamsGraph6[3].traceName);
                        paramCounterGraph6 = 4;
                    }
                    // Five Graph6 traces fill A to E.
                    if (ParamsGraph6.Count == 5)
                    {
                        dataSeriesAGraph6 = ParamsGraph6[0].traceValue.ToArray();
                        dataSeriesBGraph6 = ParamsGraph6[1].traceValue.ToArray();
                        dataSeriesCGraph6 = ParamsGraph6[2].traceValue.ToArray();
                        dataSeriesDGraph6 = ParamsGraph6[3].traceValue.ToArray();
                        dataSeriesEGraph6 = ParamsGraph6[4].traceValue.ToArray();
                        ParameterNameGraph6.Add(ParamsGraph6[0].traceName);
                        ParameterNameGraph6.Add(ParamsGraph6[1].traceName);
                        ParameterNameGraph6.Add(ParamsGraph6[2].traceName);
                        ParameterNameGraph6.Add(ParamsGraph6[3].traceName);
                        ParameterNameGraph6.Add(ParamsGraph6[4].traceName);
                        paramCounterGraph6 = 5;
                    }
                }

            // Graph7 follows the same pattern. Its data depends only on traces tagged "Graph7",
            // whatever happened to the slots before it.
            var ParamsGraph7 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph7");
                if (ParamsGraph7.Count != 0)
                {
                    // One is added for Graph7 whatever its trace count, including counts above 5.
                    noOfGraphToDisplay++;
                    // One Graph7 trace fills A.
                    if (ParamsGraph7.Count == 1)
                    {
                        dataSeriesAGraph7 = ParamsGraph7[0].traceValue.ToArray();
                        ParameterNameGraph7.Add(ParamsGraph7[0].traceName);
                        paramCounterGraph7 = 1;
                    }
                    // Two Graph7 traces fill A and B.
                    if (ParamsGraph7.Count == 2)
                    {
                        dataSeriesAGraph7 = ParamsGraph7[0].traceValue.ToArray();
                        dataSeriesBGraph7 = ParamsGraph7[1].traceValue.ToArray();
                        ParameterNameGraph7.Add(ParamsGraph7[0].traceName);
                        ParameterNameGraph7.Add(ParamsGraph7[1].traceName);
                        paramCounterGraph7 = 2;
                    }
                    // Three Graph7 traces fill A to C.
                    if (ParamsGraph7.Count == 3)
                    {
                        dataSeriesAGraph7 = ParamsGraph7[0].traceValue.ToArray();
                        dataSeriesBGraph7 = ParamsGraph7[1].traceValue.ToArray();
                        dataSeriesCGraph7 = ParamsGraph7[2].traceValue.ToArray();
                        ParameterNameGraph7.Add(ParamsGraph7[0].traceName);
                        ParameterNameGraph7.Add(ParamsGraph7[1].traceName);
                        ParameterNameGraph7.Add(ParamsGraph7[2].traceName);
                        paramCounterGraph7 = 3;
                    }
                    // Four Graph7 traces fill A to D.
                    if (ParamsGraph7.Count == 4)
                    {
                        dataSeriesAGraph7 = ParamsGraph7[0].traceValue.ToArray();
                        dataSeriesBGraph7 = ParamsGraph7[1].traceValue.ToArray();
                        dataSeriesCGraph7 = ParamsGraph7[2].traceValue.ToArray();
                        dataSeriesDGraph7 = ParamsGraph7[3].traceValue.ToArray();
                        ParameterNameGraph7.Add(ParamsGraph7[0].traceName);
                        ParameterNameGraph7.Add(ParamsGraph7[1].traceName);
                        ParameterNameGraph7.Add(ParamsGraph7[2].traceName);
                        ParameterNameGraph7.Add(ParamsGraph7[3].traceName);
                        paramCounterGraph7 = 4;
                    }
                    // Five Graph7 traces fill A to E.
                    if (ParamsGraph7.Count == 5)
                    {
                        dataSeriesAGraph7 = ParamsGraph7[0].traceValue.ToArray();
                        dataSeriesBGraph7 = ParamsGraph7[1].traceValue.ToArray();
                        dataSeriesCGraph7 = ParamsGraph7[2].traceValue.ToArray();
                        dataSeriesDGraph7 = ParamsGraph7[3].traceValue.ToArray();
                        dataSeriesEGraph7 = ParamsGraph7[4].traceValue.ToArray();
                        ParameterNameGraph7.Add(ParamsGraph7[0].traceName);
                        ParameterNameGraph7.Add(ParamsGraph7[1].traceName);
                        ParameterNameGraph7.Add(ParamsGraph7[2].traceName);
                        ParameterNameGraph7.Add(ParamsGraph7[3].traceName);
                        ParameterNameGraph7.Add(ParamsGraph7[4].traceName);
                        paramCounterGraph7 = 5;
                    }
                }

            // Graph8 repeats the per-slot loading with its own fields.
            var ParamsGraph8 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph8");
                if (ParamsGraph8.Count != 0)
                {
                    // Running example: if Graph1, Graph4 and Graph8 are the only non-empty slots
                    // so far, the total has risen by 3 here.
                    noOfGraphToDisplay++;
                    // One Graph8 trace fills A.
                    if (ParamsGraph8.Count == 1)
                    {
                        dataSeriesAGraph8 = ParamsGraph8[0].traceValue.ToArray();
                        ParameterNameGraph8.Add(ParamsGraph8[0].traceName);
                        paramCounterGraph8 = 1;
                    }
                    // Two Graph8 traces fill A and B.
                    if (ParamsGraph8.Count == 2)
                    {
                        dataSeriesAGraph8 = ParamsGraph8[0].traceValue.ToArray();
                        dataSeriesBGraph8 = ParamsGraph8[1].traceValue.ToArray();
                        ParameterNameGraph8.Add(ParamsGraph8[0].traceName);
                        ParameterNameGraph8.Add(ParamsGraph8[1].traceName);
                        paramCounterGraph8 = 2;
                    }
                    // Three Graph8 traces fill A to C.
                    if (ParamsGraph8.Count == 3)
                    {
                        dataSeriesAGraph8 = ParamsGraph8[0].traceValue.ToArray();
                        dataSeriesBGraph8 = ParamsGraph8[1].traceValue.ToArray();
                        dataSeriesCGraph8 = ParamsGraph8[2].traceValue.ToArray();
                        ParameterNameGraph8.Add(ParamsGraph8[0].traceName);
                        ParameterNameGraph8.Add(ParamsGraph8[1].traceName);
                        ParameterNameGraph8.Add(ParamsGraph8[2].traceName);
                        paramCounterGraph8 = 3;
                    }
                    // Four Graph8 traces fill A to D.
                    if (ParamsGraph8.Count == 4)
                    {
                        dataSeriesAGraph8 = ParamsGraph8[0].traceValue.ToArray();
                        dataSeriesBGraph8 = ParamsGraph8[1].traceValue.ToArray();
                        dataSeriesCGraph8 = ParamsGraph8[2].traceValue.ToArray();
                        dataSeriesDGraph8 = ParamsGraph8[3].traceValue.ToArray();
                        ParameterNameGraph8.Add(ParamsGraph8[0].traceName);
                        ParameterNameGraph8.Add(ParamsGraph8[1].traceName);
                        ParameterNameGraph8.Add(ParamsGraph8[2].traceName);
                        ParameterNameGraph8.Add(ParamsGraph8[3].traceName);
                        paramCounterGraph8 = 4;
                    }
                    // Five Graph8 traces fill A to E.
                    if (ParamsGraph8.Count == 5)
                    {
                        dataSeriesAGraph8 = ParamsGraph8[0].traceValue.ToArray();
                        dataSeriesBGraph8 = ParamsGraph8[1].traceValue.ToArray();
                        dataSeriesCGraph8 = ParamsGraph8[2].traceValue.ToArray();
                        dataSeriesDGraph8 = ParamsGraph8[3].traceValue.ToArray();
                        dataSeriesEGraph8 = ParamsGraph8[4].traceValue.ToArray();
                        ParameterNameGraph8.Add(ParamsGraph8[0].traceName);
                        ParameterNameGraph8.Add(ParamsGraph8[1].traceName);
                        ParameterNameGraph8.Add(ParamsGraph8[2].traceName);
                        ParameterNameGraph8.Add(ParamsGraph8[3].traceName);
                        ParameterNameGraph8.Add(ParamsGraph8[4].traceName);
                        paramCounterGraph8 = 5;
                    }
                }

            // Graph9 is loaded the same way, up to five traces.
            var ParamsGraph9 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph9");
                if (ParamsGraph9.Count != 0)
                {
                    // Graph9 counts once whenever it has any tagged trace.
                    noOfGraphToDisplay++;
                    // One Graph9 trace fills A.
                    if (ParamsGraph9.Count == 1)
                    {
                        dataSeriesAGraph9 = ParamsGraph9[0].traceValue.ToArray();
                        ParameterNameGraph9.Add(ParamsGraph9[0].traceName);
                        paramCounterGraph9 = 1;
                    }
                    // Two Graph9 traces fill A and B.
                    if (ParamsGraph9.Count == 2)
                    {
                        dataSeriesAGraph9 = ParamsGraph9[0].traceValue.ToArray();
                        dataSeriesBGraph9 = ParamsGraph9[1].traceValue.ToArray();
                        ParameterNameGraph9.Add(ParamsGraph9[0].traceName);
                        ParameterNameGraph9.Add(ParamsGraph9[1].traceName);
                        paramCounterGraph9 = 2;
                    }
                    // Three Graph9 traces fill A to C.
                    if (ParamsGraph9.Count == 3)
                    {
                        dataSeriesAGraph9 = ParamsGraph9[0].traceValue.ToArray();
                        dataSeriesBGraph9 = ParamsGraph9[1].traceValue.ToArray();
                        dataSeriesCGraph9 = ParamsGraph9[2].traceValue.ToArray();
                        ParameterNameGraph9.Add(ParamsGraph9[0].traceName);
                        ParameterNameGraph9.Add(ParamsGraph9[1].traceName);
                        ParameterNameGraph9.Add(ParamsGraph9[2].traceName);
                        paramCounterGraph9 = 3;
                    }
                    // Four Graph9 traces fill A to D.
                    if (ParamsGraph9.Count == 4)
                    {
                        dataSeriesAGraph9 = ParamsGraph9[0].traceValue.ToArray();
                        dataSeriesBGraph9 = ParamsGraph9[1].traceValue.ToArray();
                        dataSeriesCGraph9 = ParamsGraph9[2].traceValue.ToArray();
                        dataSeriesDGraph9 = ParamsGraph9[3].traceValue.ToArray();
                        ParameterNameGraph9.Add(ParamsGraph9[0].traceName);
                        ParameterNameGraph9.Add(ParamsGraph9[1].traceName);
                        ParameterNameGraph9.Add(ParamsGraph9[2].traceName);
                        ParameterNameGraph9.Add(ParamsGraph9[3].traceName);
                        paramCounterGraph9 = 4;
                    }
                    // Five Graph9 traces fill A to E.
                    if (ParamsGraph9.Count == 5)
                    {
                        dataSeriesAGraph9 = ParamsGraph9[0].traceValue.ToArray();
                        dataSeriesBGraph9 = ParamsGraph9[1].traceValue.ToArray();
                        dataSeriesCGraph9 = ParamsGraph9[2].traceValue.ToArray();
                        dataSeriesDGraph9 = ParamsGraph9[3].traceValue.ToArray();
                        dataSeriesEGraph9 = ParamsGraph9[4].traceValue.ToArray();
                        ParameterNameGraph9.Add(ParamsGraph9[0].traceName);
                        ParameterNameGraph9.Add(ParamsGraph9[1].traceName);
                        ParameterNameGraph9.Add(ParamsGraph9[2].traceName);
                        ParameterNameGraph9.Add(ParamsGraph9[3].traceName);
                        ParameterNameGraph9.Add(ParamsGraph9[4].traceName);
                        paramCounterGraph9 = 5;
                    }
                }

            // Graph10 is the last slot read in every state, and the last one that can take up to
            // five traces. Slots from Graph11 on are read only in the block below.
            var ParamsGraph10 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph10");
                if (ParamsGraph10.Count != 0)
                {
                    // If all ten slots have traces, noOfGraphToDisplay has risen by 10 at this
                    // point.
                    noOfGraphToDisplay++;
                    // One Graph10 trace fills A.
                    if (ParamsGraph10.Count == 1)
                    {
                        dataSeriesAGraph10 = ParamsGraph10[0].traceValue.ToArray();
                        ParameterNameGraph10.Add(ParamsGraph10[0].traceName);
                        paramCounterGraph10 = 1;
                    }
                    // Two Graph10 traces fill A and B.
                    if (ParamsGraph10.Count == 2)
                    {
                        dataSeriesAGraph10 = ParamsGraph10[0].traceValue.ToArray();
                        dataSeriesBGraph10 = ParamsGraph10[1].traceValue.ToArray();
                        ParameterNameGraph10.Add(ParamsGraph10[0].traceName);
                        ParameterNameGraph10.Add(ParamsGraph10[1].traceName);
                        paramCounterGraph10 = 2;
                    }
                    // Three Graph10 traces fill A to C.
                    if (ParamsGraph10.Count == 3)
                    {
                        dataSeriesAGraph10 = ParamsGraph10[0].traceValue.ToArray();
                        dataSeriesBGraph10 = ParamsGraph10[1].traceValue.ToArray();
                        dataSeriesCGraph10 = ParamsGraph10[2].traceValue.ToArray();
                        ParameterNameGraph10.Add(ParamsGraph10[0].traceName);
                        ParameterNameGraph10.Add(ParamsGraph10[1].traceName);
                        ParameterNameGraph10.Add(ParamsGraph10[2].traceName);
                        paramCounterGraph10 = 3;
                    }
                    // Four Graph10 traces fill A to D.
                    if (ParamsGraph10.Count == 4)
                    {
                        dataSeriesAGraph10 = ParamsGraph10[0].traceValue.ToArray();
                        dataSeriesBGraph10 = ParamsGraph10[1].traceValue.ToArray();
                        dataSeriesCGraph10 = ParamsGraph10[2].traceValue.ToArray();
                        dataSeriesDGraph10 = ParamsGraph10[3].traceValue.ToArray();
                        ParameterNameGraph10.Add(ParamsGraph10[0].traceName);
                        ParameterNameGraph10.Add(ParamsGraph10[1].traceName);
                        ParameterNameGraph10.Add(ParamsGraph10[2].traceName);
                        ParameterNameGraph10.Add(ParamsGraph10[3].traceName);
                        paramCounterGraph10 = 4;
                    }
                    // Five Graph10 traces fill A to E.
                    if (ParamsGraph10.Count == 5)
                    {
                        dataSeriesAGraph10 = ParamsGraph10[0].traceValue.ToArray();
                        dataSeriesBGraph10 = ParamsGraph10[1].traceValue.ToArray();
                        dataSeriesCGraph10 = ParamsGraph10[2].traceValue.ToArray();
                        dataSeriesDGraph10 = ParamsGraph10[3].traceValue.ToArray();
                        dataSeriesEGraph10 = ParamsGraph10[4].traceValue.ToArray();
                        ParameterNameGraph10.Add(ParamsGraph10[0].traceName);
                        ParameterNameGraph10.Add(ParamsGraph10[1].traceName);
                        ParameterNameGraph10.Add(ParamsGraph10[2].traceName);
                        ParameterNameGraph10.Add(ParamsGraph10[3].traceName);
                        ParameterNameGraph10.Add(ParamsGraph10[4].traceName);
                        paramCounterGraph10 = 5;
                    }
                }

                // Slots Graph11 to Graph40 are read only when graphState is exactly "Single". In
                // any other state, traces tagged with those names are ignored: they are not
                // counted and none of their fields are set.
                if (GlobalVariable.graphState == "Single")
                {
                    // From here on each slot handles exactly one trace. Only series A, one name
                    // and a counter of 1 exist in this code for slots 11 to 40.
                    var ParamsGraph11 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph11");
                    // An empty Graph11 is skipped and not counted, as for the earlier slots.
                    if (ParamsGraph11.Count != 0)
                    {
                        // A slot is counted even when its trace count is not 1. With two traces on
                        // Graph11 the total rises, but nothing is loaded and paramCounterGraph11
                        // is not set.
                        noOfGraphToDisplay++;
                        // This is the only count this slot loads: a single trace goes to A and its
                        // name to the slot's list.
                        if (ParamsGraph11.Count == 1)
                        {
                            dataSeriesAGraph11 = ParamsGraph11[0].traceValue.ToArray();
                            ParameterNameGraph11.Add(ParamsGraph11[0].traceName);
                            paramCounterGraph11 = 1;
                        }
                    }

                    // Graph12 follows the single-trace rule: one tagged trace is loaded, while two
                    // or more are counted but not loaded.
                    var ParamsGraph12 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph12");
                    if (ParamsGraph12.Count != 0)
                    {
                        // Each of the thirty single-trace slots can add at most one, so in
                        // "Single" state the total can reach 40.
                        noOfGraphToDisplay++;
                        if (ParamsGraph12.Count == 1)
                        {
                            dataSeriesAGraph12 = ParamsGraph12[0].traceValue.ToArray();
                            ParameterNameGraph12.Add(ParamsGraph12[0].traceName);
                            paramCounterGraph12 = 1;
                        }
                    }

                    // Graph13 uses the same one-trace selection.
                    var ParamsGraph13 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph13");
                    if (ParamsGraph13.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        // Only a count of exactly 1 stores data for Graph13.
                        if (ParamsGraph13.Count == 1)
                        {
                            dataSeriesAGraph13 = ParamsGraph13[0].traceValue.ToArray();
                            ParameterNameGraph13.Add(ParamsGraph13[0].traceName);
                            paramCounterGraph13 = 1;
                        }
                    }

                    // Graph14 follows the single-trace rule.
                    var ParamsGraph14 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph14");
                    if (ParamsGraph14.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph14.Count == 1)
                        {
                            dataSeriesAGraph14 = ParamsGraph14[0].traceValue.ToArray();
                            ParameterNameGraph14.Add(ParamsGraph14[0].traceName);
                            paramCounterGraph14 = 1;
                        }
                    }

                    // Graph15 follows the single-trace rule.
                    var ParamsGraph15 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph15");
                    if (ParamsGraph15.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        // Exactly one trace is required here: a second trace tagged Graph15 turns
                        // this slot into a counted slot with no data from this call.
                        if (ParamsGraph15.Count == 1)
                        {
                            dataSeriesAGraph15 = ParamsGraph15[0].traceValue.ToArray();
                            ParameterNameGraph15.Add(ParamsGraph15[0].traceName);
                            paramCounterGraph15 = 1;
                        }
                    }

                    // Graph16 follows the single-trace rule.
                    var ParamsGraph16 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph16");
                    if (ParamsGraph16.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph16.Count == 1)
                        {
                            dataSeriesAGraph16 = ParamsGraph16[0].traceValue.ToArray();
                            ParameterNameGraph16.Add(ParamsGraph16[0].traceName);
                            paramCounterGraph16 = 1;
                        }
                    }

                    // Graph17 follows the single-trace rule.
                    var ParamsGraph17 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph17");
                    if (ParamsGraph17.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph17.Count == 1)
                        {
                            dataSeriesAGraph17 = ParamsGraph17[0].traceValue.ToArray();
                            ParameterNameGraph17.Add(ParamsGraph17[0].traceName);
                            paramCounterGraph17 = 1;
                        }
                    }

                    // Graph18 follows the single-trace rule.
                    var ParamsGraph18 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph18");
                    if (ParamsGraph18.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph18.Count == 1)
                        {
                            dataSeriesAGraph18 = ParamsGraph18[0].traceValue.ToArray();
                            ParameterNameGraph18.Add(ParamsGraph18[0].traceName);
                            paramCounterGraph18 = 1;
                        }
                    }

                    // Graph19 follows the single-trace rule.
                    var ParamsGraph19 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph19");
                    if (ParamsGraph19.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph19.Count == 1)
                        {
                            dataSeriesAGraph19 = ParamsGraph19[0].traceValue.ToArray();
                            ParameterNameGraph19.Add(ParamsGraph19[0].traceName);
                            paramCounterGraph19 = 1;
                        }
                    }

                    // Graph20 follows the single-trace rule.
                    var ParamsGraph20 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph20");
                    if (ParamsGraph20.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph20.Count == 1)
                        {
                            dataSeriesAGraph20 = ParamsGraph20[0].traceValue.ToArray();
                            ParameterNameGraph20.Add(ParamsGraph20[0].traceName);
                            paramCounterGraph20 = 1;
                        }
                    }

                    // Graph21 follows the single-trace rule.
                    var ParamsGraph21 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph21");
                    if (ParamsGraph21.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph21.Count == 1)
                        {
                            dataSeriesAGraph21 = ParamsGraph21[0].traceValue.ToArray();
                            ParameterNameGraph21.Add(ParamsGraph21[0].traceName);
                            paramCounterGraph21 = 1;
                        }
                    }

                    // Graph22 follows the single-trace rule.
                    var ParamsGraph22 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph22");
                    if (ParamsGraph22.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph22.Count == 1)
                        {
                            dataSeriesAGraph22 = ParamsGraph22[0].traceValue.ToArray();
                            ParameterNameGraph22.Add(ParamsGraph22[0].traceName);
                            paramCounterGraph22 = 1;
                        }
                    }

                    // Graph23 follows the single-trace rule.
                    var ParamsGraph23 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph23");
                    if (ParamsGraph23.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph23.Count == 1)
                        {
                            dataSeriesAGraph23 = ParamsGraph23[0].traceValue.ToArray();
                            ParameterNameGraph23.Add(ParamsGraph23[0].traceName);
                            paramCounterGraph23 = 1;
                        }
                    }

                    // Graph24 follows the single-trace rule.
                    var ParamsGraph24 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph24");
                    if (ParamsGraph24.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph24.Count == 1)
                        {
                            dataSeriesAGraph24 = ParamsGraph24[0].traceValue.ToArray();
                            ParameterNameGraph24.Add(ParamsGraph24[0].traceName);
                            paramCounterGraph24 = 1;
                        }
                    }

                    // Graph25 follows the single-trace rule.
                    var ParamsGraph25 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph25");
                    if (ParamsGraph25.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph25.Count == 1)
                        {
                            dataSeriesAGraph25 = ParamsGraph25[0].traceValue.ToArray();
                            ParameterNameGraph25.Add(ParamsGraph25[0].traceName);
                            paramCounterGraph25 = 1;
                        }
                    }

                    // Graph26 follows the single-trace rule.
                    var ParamsGraph26 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph26");
                    if (ParamsGraph26.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph26.Count == 1)
                        {
                            dataSeriesAGraph26 = ParamsGraph26[0].traceValue.ToArray();
                            ParameterNameGraph26.Add(ParamsGraph26[0].traceName);
                            paramCounterGraph26 = 1;
                        }
                    }

                    // Graph27 follows the single-trace rule.
                    var ParamsGraph27 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph27");
                    if (ParamsGraph27.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph27.Count == 1)
                        {
                            dataSeriesAGraph27 = ParamsGraph27[0].traceValue.ToArray();
                            ParameterNameGraph27.Add(ParamsGraph27[0].traceName);
                            paramCounterGraph27 = 1;
                        }
                    }

                    // Graph28 follows the single-trace rule.
                    var ParamsGraph28 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph28");
                    if (ParamsGraph28.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph28.Count == 1)
                        {
                            dataSeriesAGraph28 = ParamsGraph28[0].traceValue.ToArray();
                            ParameterNameGraph28.Add(ParamsGraph28[0].traceName);
                            paramCounterGraph28 = 1;
                        }
                    }

                    // Graph29 follows the single-trace rule.
                    var ParamsGraph29 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph29");
                    if (ParamsGraph29.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph29.Count == 1)
                        {
                            dataSeriesAGraph29 = ParamsGraph29[0].traceValue.ToArray();
                            ParameterNameGraph29.Add(ParamsGraph29[0].traceName);
                            paramCounterGraph29 = 1;
                        }
                    }

                    // Graph30 follows the single-trace rule.
                    var ParamsGraph30 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph30");
                    if (ParamsGraph30.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph30.Count == 1)
                        {
                            dataSeriesAGraph30 = ParamsGraph30[0].traceValue.ToArray();
                            ParameterNameGraph30.Add(ParamsGraph30[0].traceName);
                            paramCounterGraph30 = 1;
                        }
                    }

                    // Graph31 follows the single-trace rule.
                    var ParamsGraph31 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph31");
                    if (ParamsGraph31.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph31.Count == 1)
                        {
                            dataSeriesAGraph31 = ParamsGraph31[0].traceValue.ToArray();
                            ParameterNameGraph31.Add(ParamsGraph31[0].traceName);
                            paramCounterGraph31 = 1;
                        }
                    }

                    // Graph32 follows the single-trace rule.
                    var ParamsGraph32 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph32");
                    if (ParamsGraph32.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph32.Count == 1)
                        {
                            dataSeriesAGraph32 = ParamsGraph32[0].traceValue.ToArray();
                            ParameterNameGraph32.Add(ParamsGraph32[0].traceName);
                            paramCounterGraph32 = 1;
                        }
                    }

                    // Graph33 follows the single-trace rule.
                    var ParamsGraph33 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph33");
                    if (ParamsGraph33.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph33.Count == 1)
                        {
                            dataSeriesAGraph33 = ParamsGraph33[0].traceValue.ToArray();
                            ParameterNameGraph33.Add(ParamsGraph33[0].traceName);
                            paramCounterGraph33 = 1;
                        }
                    }

                    // Graph34 follows the single-trace rule.
                    var ParamsGraph34 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph34");
                    if (ParamsGraph34.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph34.Count == 1)
                        {
                            dataSeriesAGraph34 = ParamsGraph34[0].traceValue.ToArray();
                            ParameterNameGraph34.Add(ParamsGraph34[0].traceName);
                            paramCounterGraph34 = 1;
                        }
                    }

                    // Graph35 follows the single-trace rule.
                    var ParamsGraph35 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph35");
                    if (ParamsGraph35.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph35.Count == 1)
                        {
                            dataSeriesAGraph35 = ParamsGraph35[0].traceValue.ToArray();
                            ParameterNameGraph35.Add(ParamsGraph35[0].traceName);
                            paramCounterGraph35 = 1;
                        }
                    }

                    // Graph36 follows the single-trace rule.
                    var ParamsGraph36 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph36");
                    if (ParamsGraph36.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph36.Count == 1)
                        {
                            dataSeriesAGraph36 = ParamsGraph36[0].traceValue.ToArray();
                            ParameterNameGraph36.Add(ParamsGraph36[0].traceName);
                            paramCounterGraph36 = 1;
                        }
                    }

                    // Graph37 follows the single-trace rule.
                    var ParamsGraph37 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph37");
                    if (ParamsGraph37.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph37.Count == 1)
                        {
                            dataSeriesAGraph37 = ParamsGraph37[0].traceValue.ToArray();
                            ParameterNameGraph37.Add(ParamsGraph37[0].traceName);
                            paramCounterGraph37 = 1;
                        }
                    }

                    // Graph38 follows the single-trace rule.
                    var ParamsGraph38 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph38");
                    if (ParamsGraph38.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph38.Count == 1)
                        {
                            dataSeriesAGraph38 = ParamsGraph38[0].traceValue.ToArray();
                            ParameterNameGraph38.Add(ParamsGraph38[0].traceName);
                            paramCounterGraph38 = 1;
                        }
                    }

                    // Graph39 follows the single-trace rule.
                    var ParamsGraph39 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph39");
                    if (ParamsGraph39.Count != 0)
                    {
                        noOfGraphToDisplay++;
                        if (ParamsGraph39.Count == 1)
                        {
                            dataSeriesAGraph39 = ParamsGraph39[0].traceValue.ToArray();
                            ParameterNameGraph39.Add(ParamsGraph39[0].traceName);
                            paramCounterGraph39 = 1;
                        }
                    }

                    // Graph40 is the last slot name read. No trace tagged with a higher number is
                    // ever selected by this method.
                    var ParamsGraph40 = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph40");
                    if (ParamsGraph40.Count != 0)
                    {
                        // Worked total: in "Single" state with one trace each on Graph1, Graph2
                        // and Graph40 and nothing else, noOfGraphToDisplay has risen by 3 here.
                        noOfGraphToDisplay++;
                        if (ParamsGraph40.Count == 1)
                        {
                            dataSeriesAGraph40 = ParamsGraph40[0].traceValue.ToArray();
                            ParameterNameGraph40.Add(ParamsGraph40[0].traceName);
                            paramCounterGraph40 = 1;
                        }
                    }
                }

   
            // graphState is checked again to pick the layout. Sizing runs only after every slot's
            // fields are set, so the sizing methods see the final count.
            if (GlobalVariable.graphState == "Single")
            {
                // In "Single" state the count can include slots 11 to 40, up to 40 in total.
                ChangeAllGrapghSizeSinglegraph(noOfGraphToDisplay);
            }
            else
            {
                // Any state other than "Single" takes this path, with a count limited to slots 1
                // to 10. The argument is the running value of noOfGraphToDisplay, including
                // whatever it held before this call.
                ChangeAllGrapghSizeMultigraph(noOfGraphToDisplay);
            }

        }






    }




}
