using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ChartDirector;

namespace SolvaVex
{
    public partial class frmMultipleGraph : System.Windows.Forms.Form
    {
        #region Form Code

        /// <summary>
        /// Appends one sample to graph 3's rolling buffers and redraws its viewer. currentIndex is
        /// carried between calls by ref and marks the end of the valid data in timeStampsGraph3 and
        /// dataSeriesC. An empty paramTrs leaves the buffers and the view unchanged.
        /// </summary>
        private void UpdateChartTImerGraph3(WinChartViewer viewer, ref int currentIndex, List<double> paramTrs)
        {
            try
            {
                if (paramTrs.Count > 0)
                {
                    paramCountGraph3 = paramTrs.Count;
                    // This is evaluated before the new sample is added. It records whether the
                    // view's right edge was already at the newest timestamp, with 0.01 of slack
                    // for rounding in the viewport-to-value conversion. Only then does the view
                    // follow new data, so a user who has scrolled back stays where they are. The
                    // currentIndex > 0 test keeps the first call from indexing at -1.
                    bool hasNewData = (currentIndex > 0) && (0.01 + viewer.getValueAtViewPort("x",
                        viewer.ViewPortLeft + viewer.ViewPortWidth) >= timeStampsGraph3[currentIndex - 1]);
                    DataPacket packet = new DataPacket();
                    for (int i = 0; i < paramTrs.Count; i++)
                    {
                        // The parameter values are appended to names3. The packet itself carries
                        // only the sample counter as its time.
                        names3.Add(paramTrs[i]);
                    }
                    // count3 is read before it is incremented, so the first packet gets
                    // elapsedTime 0, the next 1, and so on.
                    packet.elapsedTime = count3;
                    buffer.put(packet);
                    count3++;
                    //retrieve data from buffer
                    ArraySegment<DataPacket> packetSegment = buffer.get();
                    // Nothing to plot, so return before touching the buffers or the viewport.
                    if (packetSegment.Count <= 0)
                        return;
                    // The buffer overflows when the samples already held plus the incoming ones
                    // would reach sampleSize; reaching it exactly also counts. Example: sampleSize
                    // 1000, currentIndex 990 and 15 packets gives 1005, so the oldest data is
                    // dropped first.
                    if (currentIndex + packetSegment.Count >= sampleSize)
                    {
                        // Remove oldest data if buffer is full. To avoid excess copying when buffer is full, we remove
                        // about 5% of the elements.
                        if (packetSegment.Count > sampleSize)
                            packetSegment = new ArraySegment<DataPacket>(packetSegment.Array, packetSegment.Count -
                                sampleSize, sampleSize);
                        // originalIndex is the length before the shift. The shift needs it to find
                        // where the newest kept values start.
                        int originalIndex = currentIndex;
                        // Keep about 95% of the buffer. Integer arithmetic means sampleSize 1000
                        // keeps 949 values and leaves 51 slots free.
                        currentIndex = sampleSize * 95 / 100 - 1;
                        // Clamp so the incoming packets fit after the kept values. Example:
                        // sampleSize 1000 and 100 packets gives 900 instead of 949. A segment
                        // trimmed to the full sampleSize gives 0, so no old data is kept.
                        if (currentIndex > sampleSize - packetSegment.Count) currentIndex = sampleSize - packetSegment.Count;
                        // Moves the last currentIndex values down to index 0. originalIndex is
                        // never smaller than currentIndex here, because originalIndex + count >=
                        // sampleSize and currentIndex <= sampleSize - count. The forward copy in
                        // the shift depends on this.
                        createDynamicParamGraph3(ref currentIndex, originalIndex);
                    }
                    // The code below treats timeStampsGraph3[currentIndex - 1] as the newest
                    // sample, so currentIndex has to be at least 1 after this call. Otherwise the
                    // read throws and ends up in the log.
                    createDynamicParamWithOffsetGraph3(packetSegment, ref currentIndex);
                    // startTime is the oldest kept sample, so after a shift the axis begins at the
                    // first retained timestamp.
                    double startTime = timeStampsGraph3[0];
                    double endTime = timeStampsGraph3[currentIndex - 1];
                    double duration = endTime - startTime;
                    // Until initialFullRange worth of data exists, the axis is padded to that
                    // width so the first few samples don't stretch across the whole chart.
                    // Example: initialFullRange 60 with timestamps 0 to 12 gives an axis from 0 to
                    // 60. With a positive initialFullRange, this floor also keeps the full span
                    // nonzero for the zoom limit below. That limit divides zoomInLimit by the
                    // span, so zoomInLimit 10 over a span of 600 stops zoom-in at a viewport 1/60
                    // wide.
                    if (duration < initialFullRange)
                        endTime = startTime + initialFullRange;
                    // Update the full range of the x-axis.
                    bool axisScaleHasChanged = viewer.updateFullRangeH("x", startTime, endTime, 1);
                    // hasNewData was taken from the view before this sample was added, so it tells
                    // whether the user was watching the newest end.
                    if (hasNewData)
                    {
                        // This is the newest sample's position as a viewport fraction. A value
                        // beyond ViewPortLeft + ViewPortWidth means it has run past the right
                        // edge.
                        double viewPortEndPos = viewer.getViewPortAtValue("x", timeStampsGraph3[currentIndex - 1]);
                        // Only ViewPortLeft moves and ViewPortWidth is kept, so the zoom level is
                        // preserved while the right edge lands on the newest sample.
                        if (viewPortEndPos > viewer.ViewPortLeft + viewer.ViewPortWidth)
                        {
                            // Has new data - update view port if the latest data is inside it.
                            viewer.ViewPortLeft = viewPortEndPos - viewer.ViewPortWidth;
                            // The view moved even if the axis range did not, so force a chart
                            // redraw.
                            axisScaleHasChanged = true;
                        }
                    }
                    // Set the zoom in limit as a ratio to the full range
                    viewer.ZoomInWidthLimit = zoomInLimit / (viewer.getValueAtViewPort("x", 1) - viewer.getValueAtViewPort("x", 0));
                    // Trigger the viewPortChanged event to update the display. We need to update even if the axes scales
                    // have not changed, as new data may have arrived.
                    viewer.updateViewPort(axisScaleHasChanged || (duration < initialFullRange), false);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed so the timer keeps running. Any change
                // already made to currentIndex through ref stays, and only the message text is
                // logged.
                clsGeneral.WriteEventLogs("frmMultipleGraph", "UpdateChartTImerGraph3", ex.Message.ToString());
            }
        }
        /// <summary>
        /// Same steps as UpdateChartTImerGraph3, using timeStampsGraph4, names4, count4,
        /// paramCountGraph4 and createDynamicParamGraph4 (dataSeriesD). hasNewData must still be
        /// computed before the sample is appended.
        /// </summary>
        private void UpdateChartTImerGraph4(WinChartViewer viewer, ref int currentIndex, List<double> paramTrs)
        {
            try
            {
                if (paramTrs.Count > 0)
                {
                    paramCountGraph4 = paramTrs.Count;
                    bool hasNewData = (currentIndex > 0) && (0.01 + viewer.getValueAtViewPort("x",
                        viewer.ViewPortLeft + viewer.ViewPortWidth) >= timeStampsGraph4[currentIndex - 1]);
                    DataPacket packet = new DataPacket();
                    for (int i = 0; i < paramTrs.Count; i++)
                    {
                        names4.Add(paramTrs[i]);
                    }
                    packet.elapsedTime = count4;
                    buffer.put(packet);
                    count4++;
                    //retrieve data from buffer
                    ArraySegment<DataPacket> packetSegment = buffer.get();
                    if (packetSegment.Count <= 0)
                        return;
                    if (currentIndex + packetSegment.Count >= sampleSize)
                    {
                        // Remove oldest data if buffer is full. To avoid excess copying when buffer is full, we remove
                        // about 5% of the elements.
                        if (packetSegment.Count > sampleSize)
                            packetSegment = new ArraySegment<DataPacket>(packetSegment.Array, packetSegment.Count -
                                sampleSize, sampleSize);
                        int originalIndex = currentIndex;
                        currentIndex = sampleSize * 95 / 100 - 1;
                        if (currentIndex > sampleSize - packetSegment.Count) currentIndex = sampleSize - packetSegment.Count;
                        createDynamicParamGraph4(ref currentIndex, originalIndex);
                    }
                    createDynamicParamWithOffsetGraph4(packetSegment, ref currentIndex);
                    double startTime = timeStampsGraph4[0];
                    double endTime = timeStampsGraph4[currentIndex - 1];
                    double duration = endTime - startTime;
                    if (duration < initialFullRange)
                        endTime = startTime + initialFullRange;
                    // Update the full range of the x-axis.
                    bool axisScaleHasChanged = viewer.updateFullRangeH("x", startTime, endTime, 1);
                    if (hasNewData)
                    {
                        double viewPortEndPos = viewer.getViewPortAtValue("x", timeStampsGraph4[currentIndex - 1]);
                        if (viewPortEndPos > viewer.ViewPortLeft + viewer.ViewPortWidth)
                        {
                            // Has new data - update view port if the latest data is inside it.
                            viewer.ViewPortLeft = viewPortEndPos - viewer.ViewPortWidth;
                            axisScaleHasChanged = true;
                        }
                    }
                    // Set the zoom in limit as a ratio to the full range
                    viewer.ZoomInWidthLimit = zoomInLimit / (viewer.getValueAtViewPort("x", 1) - viewer.getValueAtViewPort("x", 0));
                    // Trigger the viewPortChanged event to update the display. We need to update even if the axes scales
                    // have not changed, as new data may have arrived.
                    viewer.updateViewPort(axisScaleHasChanged || (duration < initialFullRange), false);
                }
            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmMultipleGraph", "UpdateChartTImerGraph4", ex.Message.ToString());
            }
        }
        /// <summary>
        /// Same steps as UpdateChartTImerGraph3, using timeStampsGraph5, names5, count5,
        /// paramCountGraph5 and createDynamicParamGraph5 (dataSeriesE). hasNewData must still be
        /// computed before the sample is appended.
        /// </summary>
        private void UpdateChartTImerGraph5(WinChartViewer viewer, ref int currentIndex, List<double> paramTrs)
        {
            try
            {
                if (paramTrs.Count > 0)
                {
                    paramCountGraph5 = paramTrs.Count;
                    bool hasNewData = (currentIndex > 0) && (0.01 + viewer.getValueAtViewPort("x",
                        viewer.ViewPortLeft + viewer.ViewPortWidth) >= timeStampsGraph5[currentIndex - 1]);
                    DataPacket packet = new DataPacket();
                    for (int i = 0; i < paramTrs.Count; i++)
                    {
                        names5.Add(paramTrs[i]);
                    }
                    packet.elapsedTime = count5;
                    buffer.put(packet);
                    count5++;
                    //retrieve data from buffer
                    ArraySegment<DataPacket> packetSegment = buffer.get();
                    if (packetSegment.Count <= 0)
                        return;
                    if (currentIndex + packetSegment.Count >= sampleSize)
                    {
                        // Remove oldest data if buffer is full. To avoid excess copying when buffer is full, we remove
                        // about 5% of the elements.
                        if (packetSegment.Count > sampleSize)
                            packetSegment = new ArraySegment<DataPacket>(packetSegment.Array, packetSegment.Count -
                                sampleSize, sampleSize);
                        int originalIndex = currentIndex;
                        currentIndex = sampleSize * 95 / 100 - 1;
                        if (currentIndex > sampleSize - packetSegment.Count) currentIndex = sampleSize - packetSegment.Count;
                        createDynamicParamGraph5(ref currentIndex, originalIndex);
                    }
                    createDynamicParamWithOffsetGraph5(packetSegment, ref currentIndex);
                    double startTime = timeStampsGraph5[0];
                    double endTime = timeStampsGraph5[currentIndex - 1];
                    double duration = endTime - startTime;
                    if (duration < initialFullRange)
                        endTime = startTime + initialFullRange;
                    // Update the full range of the x-axis.
                    bool axisScaleHasChanged = viewer.updateFullRangeH("x", startTime, endTime, 1);
                    if (hasNewData)
                    {
                        double viewPortEndPos = viewer.getViewPortAtValue("x", timeStampsGraph5[currentIndex - 1]);
                        if (viewPortEndPos > viewer.ViewPortLeft + viewer.ViewPortWidth)
                        {
                            // Has new data - update view port if the latest data is inside it.
                            viewer.ViewPortLeft = viewPortEndPos - viewer.ViewPortWidth;
                            axisScaleHasChanged = true;
                        }
                    }
                    // Set the zoom in limit as a ratio to the full range
                    viewer.ZoomInWidthLimit = zoomInLimit / (viewer.getValueAtViewPort("x", 1) - viewer.getValueAtViewPort("x", 0));
                    // Trigger the viewPortChanged event to update the display. We need to update even if the axes scales
                    // have not changed, as new data may have arrived.
                    viewer.updateViewPort(axisScaleHasChanged || (duration < initialFullRange), false);
                }
            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmMultipleGraph", "UpdateChartTImerGraph5", ex.Message.ToString());
            }
        }
        /// <summary>
        /// Same steps as UpdateChartTImerGraph3, using timeStampsGraph6, names6, count6,
        /// paramCountGraph6 and createDynamicParamGraph6 (dataSeriesF). hasNewData must still be
        /// computed before the sample is appended.
        /// </summary>
        private void UpdateChartTImerGraph6(WinChartViewer viewer, ref int currentIndex, List<double> paramTrs)
        {
            try
            {
                if (paramTrs.Count > 0)
                {
                    paramCountGraph6 = paramTrs.Count;
                    bool hasNewData = (currentIndex > 0) && (0.01 + viewer.getValueAtViewPort("x",
                        viewer.ViewPortLeft + viewer.ViewPortWidth) >= timeStampsGraph6[currentIndex - 1]);
                    DataPacket packet = new DataPacket();
                    for (int i = 0; i < paramTrs.Count; i++)
                    {
                        names6.Add(paramTrs[i]);
                    }
                    packet.elapsedTime = count6;
                    buffer.put(packet);
                    count6++;
                    //retrieve data from buffer
                    ArraySegment<DataPacket> packetSegment = buffer.get();
                    if (packetSegment.Count <= 0)
                        return;
                    if (currentIndex + packetSegment.Count >= sampleSize)
                    {
                        // Remove oldest data if buffer is full. To avoid excess copying when buffer is full, we remove
                        // about 5% of the elements.
                        if (packetSegment.Count > sampleSize)
                            packetSegment = new ArraySegment<DataPacket>(packetSegment.Array, packetSegment.Count -
                                sampleSize, sampleSize);
                        int originalIndex = currentIndex;
                        currentIndex = sampleSize * 95 / 100 - 1;
                        if (currentIndex > sampleSize - packetSegment.Count) currentIndex = sampleSize - packetSegment.Count;
                        createDynamicParamGraph6(ref currentIndex, originalIndex);
                    }
                    createDynamicParamWithOffsetGraph6(packetSegment, ref currentIndex);
                    double startTime = timeStampsGraph6[0];
                    double endTime = timeStampsGraph6[currentIndex - 1];
                    double duration = endTime - startTime;
                    if (duration < initialFullRange)
                        endTime = startTime + initialFullRange;
                    // Update the full range of the x-axis.
                    bool axisScaleHasChanged = viewer.updateFullRangeH("x", startTime, endTime, 1);
                    if (hasNewData)
                    {
                        double viewPortEndPos = viewer.getViewPortAtValue("x", timeStampsGraph6[currentIndex - 1]);
                        if (viewPortEndPos > viewer.ViewPortLeft + viewer.ViewPortWidth)
                        {
                            // Has new data - update view port if the latest data is inside it.
                            viewer.ViewPortLeft = viewPortEndPos - viewer.ViewPortWidth;
                            axisScaleHasChanged = true;
                        }
                    }
                    // Set the zoom in limit as a ratio to the full range
                    viewer.ZoomInWidthLimit = zoomInLimit / (viewer.getValueAtViewPort("x", 1) - viewer.getValueAtViewPort("x", 0));
                    // Trigger the viewPortChanged event to update the display. We need to update even if the axes scales
                    // have not changed, as new data may have arrived.
                    viewer.updateViewPort(axisScaleHasChanged || (duration < initialFullRange), false);
                }
            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmMultipleGraph", "UpdateChartTImerGraph6", ex.Message.ToString());
            }
        }
        /// <summary>
        /// Same steps as UpdateChartTImerGraph3, using timeStampsGraph7, names7, count7,
        /// paramCountGraph7 and createDynamicParamGraph7 (dataSeriesG). hasNewData must still be
        /// computed before the sample is appended.
        /// </summary>
        private void UpdateChartTImerGraph7(WinChartViewer viewer, ref int currentIndex, List<double> paramTrs)
        {
            try
            {
                if (paramTrs.Count > 0)
                {
                    paramCountGraph7= paramTrs.Count;
                    bool hasNewData = (currentIndex > 0) && (0.01 + viewer.getValueAtViewPort("x",
                        viewer.ViewPortLeft + viewer.ViewPortWidth) >= timeStampsGraph7[currentIndex - 1]);
                    DataPacket packet = new DataPacket();
                    for (int i = 0; i < paramTrs.Count; i++)
                    {
                        names7.Add(paramTrs[i]);
                    }
                    packet.elapsedTime = count7;
                    buffer.put(packet);
                    count7++;
                    //retrieve data from buffer
                    ArraySegment<DataPacket> packetSegment = buffer.get();
                    if (packetSegment.Count <= 0)
                        return;
                    if (currentIndex + packetSegment.Count >= sampleSize)
                    {
                        // Remove oldest data if buffer is full. To avoid excess copying when buffer is full, we remove
                        // about 5% of the elements.
                        if (packetSegment.Count > sampleSize)
                            packetSegment = new ArraySegment<DataPacket>(packetSegment.Array, packetSegment.Count -
                                sampleSize, sampleSize);
                        int originalIndex = currentIndex;
                        currentIndex = sampleSize * 95 / 100 - 1;
                        if (currentIndex > sampleSize - packetSegment.Count) currentIndex = sampleSize - packetSegment.Count;
                        createDynamicParamGraph7(ref currentIndex, originalIndex);
                    }
                    createDynamicParamWithOffsetGraph7(packetSegment, ref currentIndex);
                    double startTime = timeStampsGraph7[0];
                    double endTime = timeStampsGraph7[currentIndex - 1];
                    double duration = endTime - startTime;
                    if (duration < initialFullRange)
                        endTime = startTime + initialFullRange;
                    // Update the full range of the x-axis.
                    bool axisScaleHasChanged = viewer.updateFullRangeH("x", startTime, endTime, 1);
                    if (hasNewData)
                    {
                        double viewPortEndPos = viewer.getViewPortAtValue("x", timeStampsGraph7[currentIndex - 1]);
                        if (viewPortEndPos > viewer.ViewPortLeft + viewer.ViewPortWidth)
                        {
                            // Has new data - update view port if the latest data is inside it.
                            viewer.ViewPortLeft = viewPortEndPos - viewer.ViewPortWidth;
                            axisScaleHasChanged = true;
                        }
                    }
                    // Set the zoom in limit as a ratio to the full range
                    viewer.ZoomInWidthLimit = zoomInLimit / (viewer.getValueAtViewPort("x", 1) - viewer.getValueAtViewPort("x", 0));
                    // Trigger the viewPortChanged event to update the display. We need to update even if the axes scales
                    // have not changed, as new data may have arrived.
                    viewer.updateViewPort(axisScaleHasChanged || (duration < initialFullRange), false);
                }
            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmMultipleGraph", "UpdateChartTImerGraph7", ex.Message.ToString());
            }
        }
        /// <summary>
        /// Same steps as UpdateChartTImerGraph3, using timeStampsGraph8, names8, count8,
        /// paramCountGraph8 and createDynamicParamGraph8 (dataSeriesH). hasNewData must still be
        /// computed before the sample is appended.
        /// </summary>
        private void UpdateChartTImerGraph8(WinChartViewer viewer, ref int currentIndex, List<double> paramTrs)
        {
            try
            {

                if (paramTrs.Count > 0)
                {
                    paramCountGraph8 = paramTrs.Count;
                    bool hasNewData = (currentIndex > 0) && (0.01 + viewer.getValueAtViewPort("x",
                        viewer.ViewPortLeft + viewer.ViewPortWidth) >= timeStampsGraph8[currentIndex - 1]);
                    DataPacket packet = new DataPacket();
                    for (int i = 0; i < paramTrs.Count; i++)
                    {
                        names8.Add(paramTrs[i]);
                    }
                    packet.elapsedTime = count8;
                    buffer.put(packet);
                    count8++;
                    //retrieve data from buffer
                    ArraySegment<DataPacket> packetSegment = buffer.get();
                    if (packetSegment.Count <= 0)
                        return;
                    if (currentIndex + packetSegment.Count >= sampleSize)
                    {
                        // Remove oldest data if buffer is full. To avoid excess copying when buffer is full, we remove
                        // about 5% of the elements.
                        if (packetSegment.Count > sampleSize)
                            packetSegment = new ArraySegment<DataPacket>(packetSegment.Array, packetSegment.Count -
                                sampleSize, sampleSize);
                        int originalIndex = currentIndex;
                        currentIndex = sampleSize * 95 / 100 - 1;
                        if (currentIndex > sampleSize - packetSegment.Count) currentIndex = sampleSize - packetSegment.Count;
                        createDynamicParamGraph8(ref currentIndex, originalIndex);
                    }
                    createDynamicParamWithOffsetGraph8(packetSegment, ref currentIndex);
                    double startTime = timeStampsGraph8[0];
                    double endTime = timeStampsGraph8[currentIndex - 1];
                    double duration = endTime - startTime;
                    if (duration < initialFullRange)
                        endTime = startTime + initialFullRange;
                    // Update the full range of the x-axis.
                    bool axisScaleHasChanged = viewer.updateFullRangeH("x", startTime, endTime, 1);
                    if (hasNewData)
                    {
                        double viewPortEndPos = viewer.getViewPortAtValue("x", timeStampsGraph8[currentIndex - 1]);
                        if (viewPortEndPos > viewer.ViewPortLeft + viewer.ViewPortWidth)
                        {
                            // Has new data - update view port if the latest data is inside it.
                            viewer.ViewPortLeft = viewPortEndPos - viewer.ViewPortWidth;
                            axisScaleHasChanged = true;
                        }
                    }
                    // Set the zoom in limit as a ratio to the full range
                    viewer.ZoomInWidthLimit = zoomInLimit / (viewer.getValueAtViewPort("x", 1) - viewer.getValueAtViewPort("x", 0));
                    // Trigger the viewPortChanged event to update the display. We need to update even if the axes scales
                    // have not changed, as new data may have arrived.
                    viewer.updateViewPort(axisScaleHasChanged || (duration < initialFullRange), false);
                }
            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmMultipleGraph", "UpdateChartTImerGraph8", ex.Message.ToString());
            }
        }
        /// <summary>
        /// Same steps as UpdateChartTImerGraph3, using timeStampsGraph9, names9, count9,
        /// paramCountGraph9 and createDynamicParamGraph9 (dataSeriesI). hasNewData must still be
        /// computed before the sample is appended.
        /// </summary>
        private void UpdateChartTImerGraph9(WinChartViewer viewer, ref int currentIndex, List<double> paramTrs)
        {
            try
            {
                if (paramTrs.Count > 0)
                {
                    paramCountGraph9 = paramTrs.Count;
                    bool hasNewData = (currentIndex > 0) && (0.01 + viewer.getValueAtViewPort("x",
                        viewer.ViewPortLeft + viewer.ViewPortWidth) >= timeStampsGraph9[currentIndex - 1]);
                    DataPacket packet = new DataPacket();
                    for (int i = 0; i < paramTrs.Count; i++)
                    {
                        names9.Add(paramTrs[i]);
                    }
                    packet.elapsedTime = count9;
                    buffer.put(packet);
                    count9++;
                    //retrieve data from buffer
                    ArraySegment<DataPacket> packetSegment = buffer.get();
                    if (packetSegment.Count <= 0)
                        return;
                    if (currentIndex + packetSegment.Count >= sampleSize)
                    {
                        // Remove oldest data if buffer is full. To avoid excess copying when buffer is full, we remove
                        // about 5% of the elements.
                        if (packetSegment.Count > sampleSize)
                            packetSegment = new ArraySegment<DataPacket>(packetSegment.Array, packetSegment.Count -
                                sampleSize, sampleSize);
                        int originalIndex = currentIndex;
                        currentIndex = sampleSize * 95 / 100 - 1;
                        if (currentIndex > sampleSize - packetSegment.Count) currentIndex = sampleSize - packetSegment.Count;
                        createDynamicParamGraph9(ref currentIndex, originalIndex);
                    }
                    createDynamicParamWithOffsetGraph9(packetSegment, ref currentIndex);
                    double startTime = timeStampsGraph9[0];
                    double endTime = timeStampsGraph9[currentIndex - 1];
                    double duration = endTime - startTime;
                    if (duration < initialFullRange)
                        endTime = startTime + initialFullRange;
                    // Update the full range of the x-axis.
                    bool axisScaleHasChanged = viewer.updateFullRangeH("x", startTime, endTime, 1);
                    if (hasNewData)
                    {
                        double viewPortEndPos = viewer.getViewPortAtValue("x", timeStampsGraph9[currentIndex - 1]);
                        if (viewPortEndPos > viewer.ViewPortLeft + viewer.ViewPortWidth)
                        {
                            // Has new data - update view port if the latest data is inside it.
                            viewer.ViewPortLeft = viewPortEndPos - viewer.ViewPortWidth;
                            axisScaleHasChanged = true;
                        }
                    }
                    // Set the zoom in limit as a ratio to the full range
                    viewer.ZoomInWidthLimit = zoomInLimit / (viewer.getValueAtViewPort("x", 1) - viewer.getValueAtViewPort("x", 0));
                    // Trigger the viewPortChanged event to update the display. We need to update even if the axes scales
                    // have not changed, as new data may have arrived.
                    viewer.updateViewPort(axisScaleHasChanged || (duration < initialFullRange), false);
                }
            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmMultipleGraph", "UpdateChartTImerGraph9", ex.Message.ToString());
            }
        }
        /// <summary>
        /// Same steps as UpdateChartTImerGraph3, using timeStampsGraph10, names10, count10,
        /// paramCountGraph10 and createDynamicParamGraph10 (dataSeriesJ). hasNewData must still be
        /// computed before the sample is appended.
        /// </summary>
        private void UpdateChartTImerGraph10(WinChartViewer viewer, ref int currentIndex, List<double> paramTrs)
        {
            try
            {

                if (paramTrs.Count > 0)
                {
                    paramCountGraph10 = paramTrs.Count;
                    bool hasNewData = (currentIndex > 0) && (0.01 + viewer.getValueAtViewPort("x",
                        viewer.ViewPortLeft + viewer.ViewPortWidth) >= timeStampsGraph10[currentIndex - 1]);
                    DataPacket packet = new DataPacket();
                    for (int i = 0; i < paramTrs.Count; i++)
                    {
                        names10.Add(paramTrs[i]);
                    }
                    packet.elapsedTime = count10;
                    buffer.put(packet);
                    count10++;
                    //retrieve data from buffer
                    ArraySegment<DataPacket> packetSegment = buffer.get();
                    if (packetSegment.Count <= 0)
                        return;
                    if (currentIndex + packetSegment.Count >= sampleSize)
                    {
                        // Remove oldest data if buffer is full. To avoid excess copying when buffer is full, we remove
                        // about 5% of the elements.
                        if (packetSegment.Count > sampleSize)
                            packetSegment = new ArraySegment<DataPacket>(packetSegment.Array, packetSegment.Count -
                                sampleSize, sampleSize);
                        int originalIndex = currentIndex;
                        currentIndex = sampleSize * 95 / 100 - 1;
                        if (currentIndex > sampleSize - packetSegment.Count) currentIndex = sampleSize - packetSegment.Count;
                        createDynamicParamGraph10(ref currentIndex, originalIndex);
                    }
                    createDynamicParamWithOffsetGraph10(packetSegment, ref currentIndex);
                    double startTime = timeStampsGraph10[0];
                    double endTime = timeStampsGraph10[currentIndex - 1];
                    double duration = endTime - startTime;
                    if (duration < initialFullRange)
                        endTime = startTime + initialFullRange;
                    // Update the full range of the x-axis.
                    bool axisScaleHasChanged = viewer.updateFullRangeH("x", startTime, endTime, 1);
                    if (hasNewData)
                    {
                        double viewPortEndPos = viewer.getViewPortAtValue("x", timeStampsGraph10[currentIndex - 1]);
                        if (viewPortEndPos > viewer.ViewPortLeft + viewer.ViewPortWidth)
                        {
                            // Has new data - update view port if the latest data is inside it.
                            viewer.ViewPortLeft = viewPortEndPos - viewer.ViewPortWidth;
                            axisScaleHasChanged = true;
                        }
                    }
                    // Set the zoom in limit as a ratio to the full range
                    viewer.ZoomInWidthLimit = zoomInLimit / (viewer.getValueAtViewPort("x", 1) - viewer.getValueAtViewPort("x", 0));
                    // Trigger the viewPortChanged event to update the display. We need to update even if the axes scales
                    // have not changed, as new data may have arrived.
                    viewer.updateViewPort(axisScaleHasChanged || (duration < initialFullRange), false);
                }
            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmMultipleGraph", "UpdateChartTImerGraph10", ex.Message.ToString());
            }
        }

        /// <summary>
        /// Moves the most recent values to the start of the buffers when they are full.
        /// </summary>
        /// <param name="currentIndex">The number of values to keep.</param>
        /// <param name="originalIndex">The length of the data buffers before shifting.</param>
        public void createDynamicParam(ref int currentIndex, int originalIndex)
        {
            // Shift the most recent values to the start of the buffers.
            for (int i = 0; i < currentIndex; ++i)
            {
                // j maps i to the same position counted from the old end. Example: originalIndex
                // 990 and currentIndex 949 give an offset of 41, so index 0 receives 41 and index
                // 948 receives 989. Because originalIndex >= currentIndex, j is never below i, so
                // copying forward never overwrites a value before it is read. Times and values use
                // the same j so each stays paired, and entries from currentIndex onward are left
                // untouched.
                int j = i + originalIndex - currentIndex;
                timeStamps[i] = timeStamps[j];
                dataSeriesA[i] = dataSeriesA[j];
            }
        }

        /// <summary>
        /// Same shift for timeStampsGraph2 and dataSeriesB. It needs originalIndex &gt;=
        /// currentIndex so that j never falls below i.
        /// </summary>
        public void createDynamicParamGraph2(ref int currentIndex, int originalIndex)
        {
            // Shift the most recent values to the start of the buffers.
            for (int i = 0; i < currentIndex; ++i)
            {
                int j = i + originalIndex - currentIndex;
                timeStampsGraph2[i] = timeStampsGraph2[j];
                dataSeriesB[i] = dataSeriesB[j];
            }
        }
        /// <summary>
        /// Same shift for timeStampsGraph3 and dataSeriesC. It needs originalIndex &gt;=
        /// currentIndex so that j never falls below i.
        /// </summary>
        public void createDynamicParamGraph3(ref int currentIndex, int originalIndex)
        {
            // Shift the most recent values to the start of the buffers.
            for (int i = 0; i < currentIndex; ++i)
            {
                int j = i + originalIndex - currentIndex;
                timeStampsGraph3[i] = timeStampsGraph3[j];
                dataSeriesC[i] = dataSeriesC[j];
            }
        }
        /// <summary>
        /// Same shift for timeStampsGraph4 and dataSeriesD. It needs originalIndex &gt;=
        /// currentIndex so that j never falls below i.
        /// </summary>
        public void createDynamicParamGraph4(ref int currentIndex, int originalIndex)
        {
            // Shift the most recent values to the start of the buffers.
            for (int i = 0; i < currentIndex; ++i)
            {
                int j = i + originalIndex - currentIndex;
                timeStampsGraph4[i] = timeStampsGraph4[j];
                dataSeriesD[i] = dataSeriesD[j];
            }
        }
        /// <summary>
        /// Same shift for timeStampsGraph5 and dataSeriesE. It needs originalIndex &gt;=
        /// currentIndex so that j never falls below i.
        /// </summary>
        public void createDynamicParamGraph5(ref int currentIndex, int originalIndex)
        {
            // Shift the most recent values to the start of the buffers.
            for (int i = 0; i < currentIndex; ++i)
            {
                int j = i + originalIndex - currentIndex;
                timeStampsGraph5[i] = timeStampsGraph5[j];
                dataSeriesE[i] = dataSeriesE[j];
            }
        }
        /// <summary>
        /// Same shift for timeStampsGraph6 and dataSeriesF. It needs originalIndex &gt;=
        /// currentIndex so that j never falls below i.
        /// </summary>
        public void createDynamicParamGraph6(ref int currentIndex, int originalIndex)
        {
            // Shift the most recent values to the start of the buffers.
            for (int i = 0; i < currentIndex; ++i)
            {
                int j = i + originalIndex - currentIndex;
                timeStampsGraph6[i] = timeStampsGraph6[j];
                dataSeriesF[i] = dataSeriesF[j];
            }
        }
        /// <summary>
        /// Same shift for timeStampsGraph7 and dataSeriesG. It needs originalIndex &gt;=
        /// currentIndex so that j never falls below i.
        /// </summary>
        public void createDynamicParamGraph7(ref int currentIndex, int originalIndex)
        {
            // Shift the most recent values to the start of the buffers.
            for (int i = 0; i < currentIndex; ++i)
            {
                int j = i + originalIndex - currentIndex;
                timeStampsGraph7[i] = timeStampsGraph7[j];
                dataSeriesG[i] = dataSeriesG[j];
            }
        }
        /// <summary>
        /// Same shift for timeStampsGraph8 and dataSeriesH. It needs originalIndex &gt;=
        /// currentIndex so that j never falls below i.
        /// </summary>
        public void createDynamicParamGraph8(ref int currentIndex, int originalIndex)
        {
            // Shift the most recent values to the start of the buffers.
            for (int i = 0; i < currentIndex; ++i)
            {
                int j = i + originalIndex - currentIndex;
                timeStampsGraph8[i] = timeStampsGraph8[j];
                dataSeriesH[i] = dataSeriesH[j];
            }
        }
        /// <summary>
        /// Same shift for timeStampsGraph9 and dataSeriesI. It needs originalIndex &gt;=
        /// currentIndex so that j never falls below i.
        /// </summary>
        public void createDynamicParamGraph9(ref int currentIndex, int originalIndex)
        {
            // Shift the most recent values to the start of the buffers.
            for (int i = 0; i < currentIndex; ++i)
            {
                int j = i + originalIndex - currentIndex;
                timeStampsGraph9[i] = timeStampsGraph9[j];
                dataSeriesI[i] = dataSeriesI[j];
            }
        }
        /// <summary>
        /// Same shift for timeStampsGraph10 and dataSeriesJ. It needs originalIndex &gt;=
        /// currentIndex so that j never falls below i.
        /// </summary>
        public void createDynamicParamGraph10(ref int currentIndex, int originalIndex)
        {
            // Shift the most recent values to the start of the buffers.
            for (int i = 0; i < currentIndex; ++i)
            {
                int j = i + originalIndex - currentIndex;
                timeStampsGraph10[i] = timeStampsGraph10[j];
                dataSeriesJ[i] = dataSeriesJ[j];
            }
        }
        #endregion Form Code
    }
}
