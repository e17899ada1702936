/*
 * Zooms forty ChartDirector viewers out together through a fixed ladder of view-port windows, and
 * builds the Graph1 line chart from the slice of data that a viewer's view port shows.
 * btnZoomOut_Click reads the form-wide clickZoom level, writes one shared ViewPortLeft and
 * ViewPortWidth into every viewer, lowers the level by one and then calls triggerViewPortEvent.
 * drawChartGraph1 turns a viewer's view port into a time range, cuts that range out of timeStamps
 * and out of up to five Graph1 series chosen by paramCounterGraph1, and hands the finished XYChart
 * back to the viewer.
 */
using SolvaVex.Bussiness_Layer;
using AUXSoftwareCustomControl;
using ChartDirector;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Chart = ChartDirector.Chart;
using Cursors = System.Windows.Forms.Cursors;
using DialogResult = System.Windows.Forms.DialogResult;
using Font = System.Drawing.Font;

namespace SolvaVex
{
    public partial class frmTraceMulti : Form
    {
        #region Events

        /// <summary>
        /// Steps every viewer one zoom level outward per click, and each level doubles the visible
        /// width: clickZoom 6 gives 1/16, 5 gives 1/8, 4 gives 1/4, 3 gives 1/2 and 2 gives the
        /// full range. The windows nest, so what is already on screen stays in view: 0.52–0.5825,
        /// then 0.49–0.615, 0.42–0.67, 0.3–0.8 and 0–1.0, and left plus width never passes 1.0. Any
        /// clickZoom other than 2 to 6 matches no branch, so both the view ports and the counter
        /// are left as they are.
        /// </summary>
        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            // The branches are chained with else if because each one lowers clickZoom; with
            // separate if statements a single click at level 6 would fall through every later test
            // and jump straight to the full view.
            if (clickZoom == 6)
            {
                // All forty viewers get the same left and width so their charts show one common
                // time window; a viewer left out of this list would keep its old range and fall
                // out of step with the others.
                winChartViewer1.ViewPortLeft = 0.52;
                winChartViewer1.ViewPortWidth = 1.0 / 16;

                winChartViewer2.ViewPortLeft = 0.52;
                winChartViewer2.ViewPortWidth = 1.0 / 16;

                winChartViewer3.ViewPortLeft = 0.52;
                winChartViewer3.ViewPortWidth = 1.0 / 16;

                winChartViewer4.ViewPortLeft = 0.52;
                winChartViewer4.ViewPortWidth = 1.0 / 16;

                winChartViewer5.ViewPortLeft = 0.52;
                winChartViewer5.ViewPortWidth = 1.0 / 16;

                winChartViewer6.ViewPortLeft = 0.52;
                winChartViewer6.ViewPortWidth = 1.0 / 16;

                winChartViewer7.ViewPortLeft = 0.52;
                winChartViewer7.ViewPortWidth = 1.0 / 16;

                winChartViewer8.ViewPortLeft = 0.52;
                winChartViewer8.ViewPortWidth = 1.0 / 16;

                winChartViewer9.ViewPortLeft = 0.52;
                winChartViewer9.ViewPortWidth = 1.0 / 16;

                winChartViewer10.ViewPortLeft = 0.52;
                winChartViewer10.ViewPortWidth = 1.0 / 16;

                winChartViewer11.ViewPortLeft = 0.52;
                winChartViewer11.ViewPortWidth = 1.0 / 16;

                winChartViewer12.ViewPortLeft = 0.52;
                winChartViewer12.ViewPortWidth = 1.0 / 16;

                winChartViewer13.ViewPortLeft = 0.52;
                winChartViewer13.ViewPortWidth = 1.0 / 16;

                winChartViewer14.ViewPortLeft = 0.52;
                winChartViewer14.ViewPortWidth = 1.0 / 16;

                winChartViewer15.ViewPortLeft = 0.52;
                winChartViewer15.ViewPortWidth = 1.0 / 16;

                winChartViewer16.ViewPortLeft = 0.52;
                winChartViewer16.ViewPortWidth = 1.0 / 16;

                winChartViewer17.ViewPortLeft = 0.52;
                winChartViewer17.ViewPortWidth = 1.0 / 16;

                winChartViewer18.ViewPortLeft = 0.52;
                winChartViewer18.ViewPortWidth = 1.0 / 16;

                winChartViewer19.ViewPortLeft = 0.52;
                winChartViewer19.ViewPortWidth = 1.0 / 16;

                winChartViewer20.ViewPortLeft = 0.52;
                winChartViewer20.ViewPortWidth = 1.0 / 16;

                winChartViewer21.ViewPortLeft = 0.52;
                winChartViewer21.ViewPortWidth = 1.0 / 16;

                winChartViewer22.ViewPortLeft = 0.52;
                winChartViewer22.ViewPortWidth = 1.0 / 16;

                winChartViewer23.ViewPortLeft = 0.52;
                winChartViewer23.ViewPortWidth = 1.0 / 16;

                winChartViewer24.ViewPortLeft = 0.52;
                winChartViewer24.ViewPortWidth = 1.0 / 16;

                winChartViewer25.ViewPortLeft = 0.52;
                winChartViewer25.ViewPortWidth = 1.0 / 16;

                winChartViewer26.ViewPortLeft = 0.52;
                winChartViewer26.ViewPortWidth = 1.0 / 16;

                winChartViewer27.ViewPortLeft = 0.52;
                winChartViewer27.ViewPortWidth = 1.0 / 16;

                winChartViewer28.ViewPortLeft = 0.52;
                winChartViewer28.ViewPortWidth = 1.0 / 16;

                winChartViewer29.ViewPortLeft = 0.52;
                winChartViewer29.ViewPortWidth = 1.0 / 16;

                winChartViewer30.ViewPortLeft = 0.52;
                winChartViewer30.ViewPortWidth = 1.0 / 16;

                winChartViewer31.ViewPortLeft = 0.52;
                winChartViewer31.ViewPortWidth = 1.0 / 16;

                winChartViewer32.ViewPortLeft = 0.52;
                winChartViewer32.ViewPortWidth = 1.0 / 16;

                winChartViewer33.ViewPortLeft = 0.52;
                winChartViewer33.ViewPortWidth = 1.0 / 16;

                winChartViewer34.ViewPortLeft = 0.52;
                winChartViewer34.ViewPortWidth = 1.0 / 16;

                winChartViewer35.ViewPortLeft = 0.52;
                winChartViewer35.ViewPortWidth = 1.0 / 16;

                winChartViewer36.ViewPortLeft = 0.52;
                winChartViewer36.ViewPortWidth = 1.0 / 16;

                winChartViewer37.ViewPortLeft = 0.52;
                winChartViewer37.ViewPortWidth = 1.0 / 16;

                winChartViewer38.ViewPortLeft = 0.52;
                winChartViewer38.ViewPortWidth = 1.0 / 16;

                winChartViewer39.ViewPortLeft = 0.52;
                winChartViewer39.ViewPortWidth = 1.0 / 16;

                winChartViewer40.ViewPortLeft = 0.52;
                winChartViewer40.ViewPortWidth = 1.0 / 16;

                // Lowering the level only after the view ports are set means the next click takes
                // the next wider window, here level 5 with width 1/8.
                clickZoom--;
            }
            else if (clickZoom == 5)
            {
                // A width of 1/8 = 0.125 from 0.49 ends at 0.615, so it covers the whole
                // 0.52–0.5825 window of the previous level.
                winChartViewer1.ViewPortLeft = 0.49;
                winChartViewer1.ViewPortWidth = 1.0 / 8;

                winChartViewer2.ViewPortLeft = 0.49;
                winChartViewer2.ViewPortWidth = 1.0 / 8;

                winChartViewer3.ViewPortLeft = 0.49;
                winChartViewer3.ViewPortWidth = 1.0 / 8;

                winChartViewer4.ViewPortLeft = 0.49;
                winChartViewer4.ViewPortWidth = 1.0 / 8;

                winChartViewer5.ViewPortLeft = 0.49;
                winChartViewer5.ViewPortWidth = 1.0 / 8;

                winChartViewer6.ViewPortLeft = 0.49;
                winChartViewer6.ViewPortWidth = 1.0 / 8;

                winChartViewer7.ViewPortLeft = 0.49;
                winChartViewer7.ViewPortWidth = 1.0 / 8;

                winChartViewer8.ViewPortLeft = 0.49;
                winChartViewer8.ViewPortWidth = 1.0 / 8;

                winChartViewer9.ViewPortLeft = 0.49;
                winChartViewer9.ViewPortWidth = 1.0 / 8;

                winChartViewer10.ViewPortLeft = 0.49;
                winChartViewer10.ViewPortWidth = 1.0 / 8;

                winChartViewer11.ViewPortLeft = 0.49;
                winChartViewer11.ViewPortWidth = 1.0 / 8;

                winChartViewer12.ViewPortLeft = 0.49;
                winChartViewer12.ViewPortWidth = 1.0 / 8;

                winChartViewer13.ViewPortLeft = 0.49;
                winChartViewer13.ViewPortWidth = 1.0 / 8;

                winChartViewer14.ViewPortLeft = 0.49;
                winChartViewer14.ViewPortWidth = 1.0 / 8;

                winChartViewer15.ViewPortLeft = 0.49;
                winChartViewer15.ViewPortWidth = 1.0 / 8;

                winChartViewer16.ViewPortLeft = 0.49;
                winChartViewer16.ViewPortWidth = 1.0 / 8;

                winChartViewer17.ViewPortLeft = 0.49;
                winChartViewer17.ViewPortWidth = 1.0 / 8;

                winChartViewer18.ViewPortLeft = 0.49;
                winChartViewer18.ViewPortWidth = 1.0 / 8;

                winChartViewer19.ViewPortLeft = 0.49;
                winChartViewer19.ViewPortWidth = 1.0 / 8;

                winChartViewer20.ViewPortLeft = 0.49;
                winChartViewer20.ViewPortWidth = 1.0 / 8;

                winChartViewer21.ViewPortLeft = 0.49;
                winChartViewer21.ViewPortWidth = 1.0 / 8;

                winChartViewer22.ViewPortLeft = 0.49;
                winChartViewer22.ViewPortWidth = 1.0 / 8;

                winChartViewer23.ViewPortLeft = 0.49;
                winChartViewer23.ViewPortWidth = 1.0 / 8;

                winChartViewer24.ViewPortLeft = 0.49;
                winChartViewer24.ViewPortWidth = 1.0 / 8;

                winChartViewer25.ViewPortLeft = 0.49;
                winChartViewer25.ViewPortWidth = 1.0 / 8;

                winChartViewer26.ViewPortLeft = 0.49;
                winChartViewer26.ViewPortWidth = 1.0 / 8;

                winChartViewer27.ViewPortLeft = 0.49;
                winChartViewer27.ViewPortWidth = 1.0 / 8;

                winChartViewer28.ViewPortLeft = 0.49;
                winChartViewer28.ViewPortWidth = 1.0 / 8;

                winChartViewer29.ViewPortLeft = 0.49;
                winChartViewer29.ViewPortWidth = 1.0 / 8;

                winChartViewer30.ViewPortLeft = 0.49;
                winChartViewer30.ViewPortWidth = 1.0 / 8;

                winChartViewer31.ViewPortLeft = 0.49;
                winChartViewer31.ViewPortWidth = 1.0 / 8;

                winChartViewer32.ViewPortLeft = 0.49;
                winChartViewer32.ViewPortWidth = 1.0 / 8;

                winChartViewer33.ViewPortLeft = 0.49;
                winChartViewer33.ViewPortWidth = 1.0 / 8;

                winChartViewer34.ViewPortLeft = 0.49;
                winChartViewer34.ViewPortWidth = 1.0 / 8;

                winChartViewer35.ViewPortLeft = 0.49;
                winChartViewer35.ViewPortWidth = 1.0 / 8;

                winChartViewer36.ViewPortLeft = 0.49;
                winChartViewer36.ViewPortWidth = 1.0 / 8;

                winChartViewer37.ViewPortLeft = 0.49;
                winChartViewer37.ViewPortWidth = 1.0 / 8;

                winChartViewer38.ViewPortLeft = 0.49;
                winChartViewer38.ViewPortWidth = 1.0 / 8;

                winChartViewer39.ViewPortLeft = 0.49;
                winChartViewer39.ViewPortWidth = 1.0 / 8;

                winChartViewer40.ViewPortLeft = 0.49;
                winChartViewer40.ViewPortWidth = 1.0 / 8;

                // After this decrement clickZoom is 4, so the next click widens the view to a
                // quarter of the range.
                clickZoom--;
            }
            else if (clickZoom == 4)
            {
                // A quarter width of 0.25 from 0.42 spans 0.42–0.67, which still holds the
                // 0.49–0.615 window of level 5.
                winChartViewer1.ViewPortLeft = 0.42;
                winChartViewer1.ViewPortWidth = 1.0 / 4;

                winChartViewer2.ViewPortLeft = 0.42;
                winChartViewer2.ViewPortWidth = 1.0 / 4;

                winChartViewer3.ViewPortLeft = 0.42;
                winChartViewer3.ViewPortWidth = 1.0 / 4;

                winChartViewer4.ViewPortLeft = 0.42;
                winChartViewer4.ViewPortWidth = 1.0 / 4;

                winChartViewer5.ViewPortLeft = 0.42;
                winChartViewer5.ViewPortWidth = 1.0 / 4;

                winChartViewer6.ViewPortLeft = 0.42;
                winChartViewer6.ViewPortWidth = 1.0 / 4;

                winChartViewer7.ViewPortLeft = 0.42;
                winChartViewer7.ViewPortWidth = 1.0 / 4;

                winChartViewer8.ViewPortLeft = 0.42;
                winChartViewer8.ViewPortWidth = 1.0 / 4;

                winChartViewer9.ViewPortLeft = 0.42;
                winChartViewer9.ViewPortWidth = 1.0 / 4;

                winChartViewer10.ViewPortLeft = 0.42;
                winChartViewer10.ViewPortWidth = 1.0 / 4;

                winChartViewer11.ViewPortLeft = 0.42;
                winChartViewer11.ViewPortWidth = 1.0 / 4;

                winChartViewer12.ViewPortLeft = 0.42;
                winChartViewer12.ViewPortWidth = 1.0 / 4;

                winChartViewer13.ViewPortLeft = 0.42;
                winChartViewer13.ViewPortWidth = 1.0 / 4;

                winChartViewer14.ViewPortLeft = 0.42;
                winChartViewer14.ViewPortWidth = 1.0 / 4;

                winChartViewer15.ViewPortLeft = 0.42;
                winChartViewer15.ViewPortWidth = 1.0 / 4;

                winChartViewer16.ViewPortLeft = 0.42;
                winChartViewer16.ViewPortWidth = 1.0 / 4;

                winChartViewer17.ViewPortLeft = 0.42;
                winChartViewer17.ViewPortWidth = 1.0 / 4;

                winChartViewer18.ViewPortLeft = 0.42;
                winChartViewer18.ViewPortWidth = 1.0 / 4;

                winChartViewer19.ViewPortLeft = 0.42;
                winChartViewer19.ViewPortWidth = 1.0 / 4;

                winChartViewer20.ViewPortLeft = 0.42;
                winChartViewer20.ViewPortWidth = 1.0 / 4;

                winChartViewer21.ViewPortLeft = 0.42;
                winChartViewer21.ViewPortWidth = 1.0 / 4;

                winChartViewer22.ViewPortLeft = 0.42;
                winChartViewer22.ViewPortWidth = 1.0 / 4;

                winChartViewer23.ViewPortLeft = 0.42;
                winChartViewer23.ViewPortWidth = 1.0 / 4;

                winChartViewer24.ViewPortLeft = 0.42;
                winChartViewer24.ViewPortWidth = 1.0 / 4;

                winChartViewer25.ViewPortLeft = 0.42;
                winChartViewer25.ViewPortWidth = 1.0 / 4;

                winChartViewer26.ViewPortLeft = 0.42;
                winChartViewer26.ViewPortWidth = 1.0 / 4;

                winChartViewer27.ViewPortLeft = 0.42;
                winChartViewer27.ViewPortWidth = 1.0 / 4;

                winChartViewer28.ViewPortLeft = 0.42;
                winChartViewer28.ViewPortWidth = 1.0 / 4;

                winChartViewer29.ViewPortLeft = 0.42;
                winChartViewer29.ViewPortWidth = 1.0 / 4;

                winChartViewer30.ViewPortLeft = 0.42;
                winChartViewer30.ViewPortWidth = 1.0 / 4;

                winChartViewer31.ViewPortLeft = 0.42;
                winChartViewer31.ViewPortWidth = 1.0 / 4;

                winChartViewer32.ViewPortLeft = 0.42;
                winChartViewer32.ViewPortWidth = 1.0 / 4;

                winChartViewer33.ViewPortLeft = 0.42;
                winChartViewer33.ViewPortWidth = 1.0 / 4;

                winChartViewer34.ViewPortLeft = 0.42;
                winChartViewer34.ViewPortWidth = 1.0 / 4;

                winChartViewer35.ViewPortLeft = 0.42;
                winChartViewer35.ViewPortWidth = 1.0 / 4;

                winChartViewer36.ViewPortLeft = 0.42;
                winChartViewer36.ViewPortWidth = 1.0 / 4;

                winChartViewer37.ViewPortLeft = 0.42;
                winChartViewer37.ViewPortWidth = 1.0 / 4;

                winChartViewer38.ViewPortLeft = 0.42;
                winChartViewer38.ViewPortWidth = 1.0 / 4;

                winChartViewer39.ViewPortLeft = 0.42;
                winChartViewer39.ViewPortWidth = 1.0 / 4;

                winChartViewer40.ViewPortLeft = 0.42;
                winChartViewer40.ViewPortWidth = 1.0 / 4;

                // clickZoom becomes 3, so the next click reaches the half-width level.
                clickZoom--;
            }
            else if (clickZoom == 3)
            {
                // A half width of 0.5 from 0.3 spans 0.3–0.8, which holds the 0.42–0.67 window of
                // level 4.
                winChartViewer1.ViewPortLeft = 0.3;
                winChartViewer1.ViewPortWidth = 1.0 / 2;

                winChartViewer2.ViewPortLeft = 0.3;
                winChartViewer2.ViewPortWidth = 1.0 / 2;

                winChartViewer3.ViewPortLeft = 0.3;
                winChartViewer3.ViewPortWidth = 1.0 / 2;

                winChartViewer4.ViewPortLeft = 0.3;
                winChartViewer4.ViewPortWidth = 1.0 / 2;

                winChartViewer5.ViewPortLeft = 0.3;
                winChartViewer5.ViewPortWidth = 1.0 / 2;

                winChartViewer6.ViewPortLeft = 0.3;
                winChartViewer6.ViewPortWidth = 1.0 / 2;

                winChartViewer7.ViewPortLeft = 0.3;
                winChartViewer7.ViewPortWidth = 1.0 / 2;

                winChartViewer8.ViewPortLeft = 0.3;
                winChartViewer8.ViewPortWidth = 1.0 / 2;

                winChartViewer9.ViewPortLeft = 0.3;
                winChartViewer9.ViewPortWidth = 1.0 / 2;

                winChartViewer10.ViewPortLeft = 0.3;
                winChartViewer10.ViewPortWidth = 1.0 / 2;

                winChartViewer11.ViewPortLeft = 0.3;
                winChartViewer11.ViewPortWidth = 1.0 / 2;

                winChartViewer12.ViewPortLeft = 0.3;
                winChartViewer12.ViewPortWidth = 1.0 / 2;

                winChartViewer13.ViewPortLeft = 0.3;
                winChartViewer13.ViewPortWidth = 1.0 / 2;

                winChartViewer14.ViewPortLeft = 0.3;
                winChartViewer14.ViewPortWidth = 1.0 / 2;

                winChartViewer15.ViewPortLeft = 0.3;
                winChartViewer15.ViewPortWidth = 1.0 / 2;

                winChartViewer16.ViewPortLeft = 0.3;
                winChartViewer16.ViewPortWidth = 1.0 / 2;

                winChartViewer17.ViewPortLeft = 0.3;
                winChartViewer17.ViewPortWidth = 1.0 / 2;

                winChartViewer18.ViewPortLeft = 0.3;
                winChartViewer18.ViewPortWidth = 1.0 / 2;

                winChartViewer19.ViewPortLeft = 0.3;
                winChartViewer19.ViewPortWidth = 1.0 / 2;

                winChartViewer20.ViewPortLeft = 0.3;
                winChartViewer20.ViewPortWidth = 1.0 / 2;

                winChartViewer21.ViewPortLeft = 0.3;
                winChartViewer21.ViewPortWidth = 1.0 / 2;

                winChartViewer22.ViewPortLeft = 0.3;
                winChartViewer22.ViewPortWidth = 1.0 / 2;

                winChartViewer23.ViewPortLeft = 0.3;
                winChartViewer23.ViewPortWidth = 1.0 / 2;

                winChartViewer24.ViewPortLeft = 0.3;
                winChartViewer24.ViewPortWidth = 1.0 / 2;

                winChartViewer25.ViewPortLeft = 0.3;
                winChartViewer25.ViewPortWidth = 1.0 / 2;

                winChartViewer26.ViewPortLeft = 0.3;
                winChartViewer26.ViewPortWidth = 1.0 / 2;

                winChartViewer27.ViewPortLeft = 0.3;
                winChartViewer27.ViewPortWidth = 1.0 / 2;

                winChartViewer28.ViewPortLeft = 0.3;
                winChartViewer28.ViewPortWidth = 1.0 / 2;

                winChartViewer29.ViewPortLeft = 0.3;
                winChartViewer29.ViewPortWidth = 1.0 / 2;

                winChartViewer30.ViewPortLeft = 0.3;
                winChartViewer30.ViewPortWidth = 1.0 / 2;

                winChartViewer31.ViewPortLeft = 0.3;
                winChartViewer31.ViewPortWidth = 1.0 / 2;

                winChartViewer32.ViewPortLeft = 0.3;
                winChartViewer32.ViewPortWidth = 1.0 / 2;

                winChartViewer33.ViewPortLeft = 0.3;
                winChartViewer33.ViewPortWidth = 1.0 / 2;

                winChartViewer34.ViewPortLeft = 0.3;
                winChartViewer34.ViewPortWidth = 1.0 / 2;

                winChartViewer35.ViewPortLeft = 0.3;
                winChartViewer35.ViewPortWidth = 1.0 / 2;

                winChartViewer36.ViewPortLeft = 0.3;
                winChartViewer36.ViewPortWidth = 1.0 / 2;

                winChartViewer37.ViewPortLeft = 0.3;
                winChartViewer37.ViewPortWidth = 1.0 / 2;

                winChartViewer38.ViewPortLeft = 0.3;
                winChartViewer38.ViewPortWidth = 1.0 / 2;

                winChartViewer39.ViewPortLeft = 0.3;
                winChartViewer39.ViewPortWidth = 1.0 / 2;

                winChartViewer40.ViewPortLeft = 0.3;
                winChartViewer40.ViewPortWidth = 1.0 / 2;

                // clickZoom becomes 2 here, the last level that still has a branch.
                clickZoom--;
            }
            else if (clickZoom == 2)
            {
                // Level 2 returns every viewer to the whole data range, with left 0 and width 1.0.
                winChartViewer1.ViewPortLeft = 0;
                winChartViewer1.ViewPortWidth = 1.0;

                winChartViewer2.ViewPortLeft = 0;
                winChartViewer2.ViewPortWidth = 1.0;

                winChartViewer3.ViewPortLeft = 0;
                winChartViewer3.ViewPortWidth = 1.0;

                winChartViewer4.ViewPortLeft = 0;
                winChartViewer4.ViewPortWidth = 1.0;

                winChartViewer5.ViewPortLeft = 0;
                winChartViewer5.ViewPortWidth = 1.0;

                winChartViewer6.ViewPortLeft = 0;
                winChartViewer6.ViewPortWidth = 1.0;

                winChartViewer7.ViewPortLeft = 0;
                winChartViewer7.ViewPortWidth = 1.0;

                winChartViewer8.ViewPortLeft = 0;
                winChartViewer8.ViewPortWidth = 1.0;

                winChartViewer9.ViewPortLeft = 0;
                winChartViewer9.ViewPortWidth = 1.0;

                winChartViewer10.ViewPortLeft = 0;
                winChartViewer10.ViewPortWidth = 1.0;

                winChartViewer11.ViewPortLeft = 0;
                winChartViewer11.ViewPortWidth = 1.0;

                winChartViewer12.ViewPortLeft = 0;
                winChartViewer12.ViewPortWidth = 1.0;

                winChartViewer13.ViewPortLeft = 0;
                winChartViewer13.ViewPortWidth = 1.0;

                winChartViewer14.ViewPortLeft = 0;
                winChartViewer14.ViewPortWidth = 1.0;

                winChartViewer15.ViewPortLeft = 0;
                winChartViewer15.ViewPortWidth = 1.0;

                winChartViewer16.ViewPortLeft = 0;
                winChartViewer16.ViewPortWidth = 1.0;

                winChartViewer17.ViewPortLeft = 0;
                winChartViewer17.ViewPortWidth = 1.0;

                winChartViewer18.ViewPortLeft = 0;
                winChartViewer18.ViewPortWidth = 1.0;

                winChartViewer19.ViewPortLeft = 0;
                winChartViewer19.ViewPortWidth = 1.0;

                winChartViewer20.ViewPortLeft = 0;
                winChartViewer20.ViewPortWidth = 1.0;

                winChartViewer21.ViewPortLeft = 0;
                winChartViewer21.ViewPortWidth = 1.0;

                winChartViewer22.ViewPortLeft = 0;
                winChartViewer22.ViewPortWidth = 1.0;

                winChartViewer23.ViewPortLeft = 0;
                winChartViewer23.ViewPortWidth = 1.0;

                winChartViewer24.ViewPortLeft = 0;
                winChartViewer24.ViewPortWidth = 1.0;

                winChartViewer25.ViewPortLeft = 0;
                winChartViewer25.ViewPortWidth = 1.0;

                winChartViewer26.ViewPortLeft = 0;
                winChartViewer26.ViewPortWidth = 1.0;

                winChartViewer27.ViewPortLeft = 0;
                winChartViewer27.ViewPortWidth = 1.0;

                winChartViewer28.ViewPortLeft = 0;
                winChartViewer28.ViewPortWidth = 1.0;

                winChartViewer29.ViewPortLeft = 0;
                winChartViewer29.ViewPortWidth = 1.0;

                winChartViewer30.ViewPortLeft = 0;
                winChartViewer30.ViewPortWidth = 1.0;

                winChartViewer31.ViewPortLeft = 0;
                winChartViewer31.ViewPortWidth = 1.0;

                winChartViewer32.ViewPortLeft = 0;
                winChartViewer32.ViewPortWidth = 1.0;

                winChartViewer33.ViewPortLeft = 0;
                winChartViewer33.ViewPortWidth = 1.0;

                winChartViewer34.ViewPortLeft = 0;
                winChartViewer34.ViewPortWidth = 1.0;

                winChartViewer35.ViewPortLeft = 0;
                winChartViewer35.ViewPortWidth = 1.0;

                winChartViewer36.ViewPortLeft = 0;
                winChartViewer36.ViewPortWidth = 1.0;

                winChartViewer37.ViewPortLeft = 0;
                winChartViewer37.ViewPortWidth = 1.0;

                winChartViewer38.ViewPortLeft = 0;
                winChartViewer38.ViewPortWidth = 1.0;

                winChartViewer39.ViewPortLeft = 0;
                winChartViewer39.ViewPortWidth = 1.0;

                winChartViewer40.ViewPortLeft = 0;
                winChartViewer40.ViewPortWidth = 1.0;

                // This leaves clickZoom at 1, which no branch tests, so further zoom-out clicks
                // change no view port until clickZoom is raised again.
                clickZoom--;
            }

            // Runs after the chain whether or not a branch matched, so a click at level 1 still
            // fires it with the view ports unchanged.
            triggerViewPortEvent();
        }
        #endregion Events

        #region Methods
        /// <summary>
        /// Draws Graph1 on the given viewer for the part of the time axis its view port shows. The
        /// view port's left and right edges are turned into x values, those values are located in
        /// timeStamps, and the same index window is cut from the time stamps and from the first
        /// paramCounterGraph1 of the five Graph1 series. The chart is then built, its x axis is
        /// synced to the view port, a track line is drawn when the mouse is on the plot area
        /// outside a mouse-move event, and the finished chart is assigned to viewer.Chart as the
        /// last step.
        /// </summary>
        private void drawChartGraph1(WinChartViewer viewer)
        {
            // Get the start date and end date that are visible on the chart.
            double viewPortStartDate = viewer.getValueAtViewPort("x",
                viewer.ViewPortLeft);
            // getValueAtViewPort maps a view-port fraction between 0 and 1 to an x-axis value, and
            // the right edge is the left edge plus the width; at zoom level 3, for example, left
            // 0.3 and width 0.5 give the value at position 0.8.
            double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft +
                viewer.ViewPortWidth);

            // Extract the part of the data arrays that are visible.
            int startIndex = (int)Math.Floor(Chart.bSearch(timeStamps, viewPortStartDate));

            // Chart.bSearch gives a fractional position when a date falls between two samples, so
            // the start is floored and the end ceiled to keep the partly visible samples at both
            // edges and let the lines run to the plot borders. Positions 12.4 and 37.6, for
            // example, give startIndex 12 and endIndex 38.
            int endIndex = (int)Math.Ceiling(Chart.bSearch(timeStamps, viewPortEndDate));
            // Both ends are inclusive, so the example above yields 38 - 12 + 1 = 27 points.
            int noOfPoints = endIndex - startIndex + 1;

            // Extract the visible parts of the data arrays into new arrays for charting
            // efficiency.
            double[] viewPortTimeStamps =
                Chart.arraySlice(timeStamps, startIndex, noOfPoints);

            // These arrays of length GlobalVariable.noOfValues are kept only for series that the
            // branches below do not slice; the addDataSet branches use the same paramCounterGraph1
            // tests, so such an array is never passed to the chart.
            double[] viewPortDataSeriesA = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesB = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesC = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesD = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesE = new double[GlobalVariable.noOfValues];

            // The branches are cumulative: a count of n slices the first n series in order A to E,
            // and a count of 0 or above 5 slices none. Each slice uses the same startIndex and
            // noOfPoints as viewPortTimeStamps, so sample i of every series pairs with time stamp
            // i.
            if (paramCounterGraph1 == 1)
            {
                // With one parameter only series A is cut out; B to E keep their unsliced arrays
                // and are not plotted.
                viewPortDataSeriesA = Chart.arraySlice(dataSeriesAGraph1, startIndex, noOfPoints);
            }

            if (paramCounterGraph1 == 2)
            {
                viewPortDataSeriesA = Chart.arraySlice(dataSeriesAGraph1, startIndex, noOfPoints);
                viewPortDataSeriesB = Chart.arraySlice(dataSeriesBGraph1, startIndex, noOfPoints);
            }

            if (paramCounterGraph1 == 3)
            {
                viewPortDataSeriesA = Chart.arraySlice(dataSeriesAGraph1, startIndex, noOfPoints);
                viewPortDataSeriesB = Chart.arraySlice(dataSeriesBGraph1, startIndex, noOfPoints);
                viewPortDataSeriesC = Chart.arraySlice(dataSeriesCGraph1, startIndex, noOfPoints);
            }

            if (paramCounterGraph1 == 4)
            {
                viewPortDataSeriesA = Chart.arraySlice(dataSeriesAGraph1, startIndex, noOfPoints);
                viewPortDataSeriesB = Chart.arraySlice(dataSeriesBGraph1, startIndex, noOfPoints);
                viewPortDataSeriesC = Chart.arraySlice(dataSeriesCGraph1, startIndex, noOfPoints);
                viewPortDataSeriesD = Chart.arraySlice(dataSeriesDGraph1, startIndex, noOfPoints);
            }

            // Five is the largest count handled, and E is only ever sliced together with A to D.
            if (paramCounterGraph1 == 5)
            {
                viewPortDataSeriesA = Chart.arraySlice(dataSeriesAGraph1, startIndex, noOfPoints);
                viewPortDataSeriesB = Chart.arraySlice(dataSeriesBGraph1, startIndex, noOfPoints);
                viewPortDataSeriesC = Chart.arraySlice(dataSeriesCGraph1, startIndex, noOfPoints);
                viewPortDataSeriesD = Chart.arraySlice(dataSeriesDGraph1, startIndex, noOfPoints);
                viewPortDataSeriesE = Chart.arraySlice(dataSeriesEGraph1, startIndex, noOfPoints);
            }

            // Create a XYChart object with the configured graph size and background colour.
            XYChart c = new XYChart(GraphWidth, GraphHeight, altBackgroundColour[0]);

            // Set the plotarea position and size, and turn on both horizontal and vertical
            // grid lines.
            c.setPlotArea(drawChartX, drawChartY - 20, c.getWidth() - subtractWidth,
                c.getHeight() - subtractHeight, chartbasecolor, 0xF5FAF6, 0x9BC2A3,
                0x9BC2A3, 0x9BC2A3);

            // As the data can lie outside the plotarea in a zoomed chart, we need to enable
            // clipping. We put a red mark line at x = 600.
            c.setClipping();
            // The mark value is in the same units as the x data, which comes from timeStamps
            // through viewPortTimeStamps, not in pixels.
            c.xAxis().addMark(600.0, 0xff0000);

            // Add a legend box at (45, 0) (top of the chart) with horizontal layout. Use 8
            // pts Arial Bold font.
            LegendBox b = c.addLegend(45, 0, false, "Arial Bold", 8);
            // Color.ToArgb packs the .NET colour into the integer colour form that setBackground
            // takes.
            b.setBackground(Color.GreenYellow.ToArgb());
            // Line-style keys make each legend entry show a short line in its series colour
            // instead of a filled box, matching the line layer added below.
            b.setLineStyleKey();

            // Only the axis line colour is given here; the grid lines set up by setPlotArea are
            // not affected.
            c.xAxis().setColors(Chart.Transparent);
            c.yAxis().setColors(Chart.Transparent);

            // In Single graph state a Digital trace gets a fixed y scale from 0 to 2 with a tick
            // every 1, so values 0 and 1 sit on grid lines with room above them; in any other
            // state, or for any other trace type, the y axis keeps its automatic scale.
            if (GlobalVariable.graphState == "Single")
            {
                // Only the first trace whose showOnGraphNumber is "Graph1" decides the scale; if
                // none matches, FindAll returns an empty list and the [0] index throws, so in
                // Single state Graph1 needs at least one matching trace.
                if (GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph1")[0].traceType == "Digital")
                {
                    // The arguments are the lower bound, the upper bound and the tick step.
                    c.yAxis().setLinearScale(0, 2, 1);
                }
            }

            // Add a line layer to the chart with a line width of 2 pixels
            LineLayer layer = c.addLineLayer2();
            layer.setLineWidth(2);

            // Use the line layer in fast line mode.
            layer.setFastLineMode();

            // Now we add the data series to the line layer
            layer.setXData(viewPortTimeStamps);

            // These branches mirror the slicing branches above: a count of n adds the first n
            // series, taking colour i from GlobalVariable.paramColor and legend name i from
            // ParameterNameGraph1, so both need at least paramCounterGraph1 entries. A count
            // outside 1 to 5 adds no data set and no line is drawn.
            if (paramCounterGraph1 == 1)
            {
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph1[0]);
            }

            if (paramCounterGraph1 == 2)
            {
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph1[0]);
                layer.addDataSet(viewPortDataSeriesB, GlobalVariable.paramColor[1], ParameterNameGraph1[1]);
            }

            if (paramCounterGraph1 == 3)
            {
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph1[0]);
                layer.addDataSet(viewPortDataSeriesB, GlobalVariable.paramColor[1], ParameterNameGraph1[1]);
                layer.addDataSet(viewPortDataSeriesC, GlobalVariable.paramColor[2], ParameterNameGraph1[2]);
            }

            if (paramCounterGraph1 == 4)
            {
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph1[0]);
                layer.addDataSet(viewPortDataSeriesB, GlobalVariable.paramColor[1], ParameterNameGraph1[1]);
                layer.addDataSet(viewPortDataSeriesC, GlobalVariable.paramColor[2], ParameterNameGraph1[2]);
                layer.addDataSet(viewPortDataSeriesD, GlobalVariable.paramColor[3], ParameterNameGraph1[3]);
            }

            if (paramCounterGraph1 == 5)
            {
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph1[0]);
                layer.addDataSet(viewPortDataSeriesB, GlobalVariable.paramColor[1], ParameterNameGraph1[1]);
                layer.addDataSet(viewPortDataSeriesC, GlobalVariable.paramColor[2], ParameterNameGraph1[2]);
                layer.addDataSet(viewPortDataSeriesD, GlobalVariable.paramColor[3], ParameterNameGraph1[3]);
                // The fifth series uses index 4, the last of the five colours and names this
                // method reads.
                layer.addDataSet(viewPortDataSeriesE, GlobalVariable.paramColor[4], ParameterNameGraph1[4]);

            }

            // Configure the x axis to auto-scale to the data inside the view port.
            viewer.syncDateAxisWithViewPort("x", c.xAxis());

            // The mouse will be down if user drags on the plotarea
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
                trackLineLabel(c, viewer.PlotAreaMouseX);

            // Output the chart.
            viewer.Chart = c;
        }
        #endregion Methods
    }
}
