/*
 * Sets up and drives the zoom of a bank of forty ChartDirector chart viewers that share one time
 * axis. initChartViewer gives a viewer its full x range, running from the first to the last entry
 * of timeStamps, and every viewport fraction below is measured against that range. btnZoomIn_Click
 * moves a shared counter, clickZoom, through five fixed zoom steps. Each step writes the same
 * ViewPortLeft and ViewPortWidth into all forty viewers so their time axes stay aligned, and the
 * handler then calls triggerViewPortEvent. That method refreshes each viewer whose
 * paramCounterGraph value is positive and hides the others.
 */
using ChartDirector;
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SolvaVex
{
    public partial class frmTraceMulti : Form
    {
        // Initialize the WinChartViewer for an individual chart

        void initChartViewer(WinChartViewer viewer)
        {
            // Sets the x axis full range to the span between the first and last time stamps, so a
            // viewport with left 0 and width 1 covers every sample. Each zoom step is then a
            // fraction of this span. The ends are taken by position, not as minimum and maximum,
            // so the range is correct only when timeStamps is in ascending order. timeStamps must
            // be non-null and hold at least one element, or the indexing throws. With exactly one
            // element, both ends are equal and the range has zero width. The two doubles are read
            // when this runs, so a later change to timeStamps has no effect until this is called
            // again.
            viewer.setFullRange("x", timeStamps[0], timeStamps[timeStamps.Length - 1]);
        }

        void updateControls(WinChartViewer viewer)
        {
          
        }

        /// <summary>
        /// Pushes the current viewport of each of the forty viewers out to the display. For viewer
        /// N, the matching paramCounterGraphN decides what happens. A positive count calls
        /// updateViewPort(true, true), which makes ChartDirector raise the viewer's ViewPortChanged
        /// event and asks for the chart and its image map to be redone. A count of zero or below
        /// sets the viewer invisible and skips the update. This method never sets Visible back to
        /// true, so a viewer it hides stays hidden on later calls, even if its counter has since
        /// turned positive.
        /// </summary>
        private void triggerViewPortEvent()
        {          
            // The blocks run in viewer order from 1 to 40 and are independent of one another. Each
            // block reads only its own counter and touches only its own viewer, so the order
            // affects nothing except the sequence in which the change events fire.
            if (paramCounterGraph1 > 0)
            {
                // The first true requests a chart redraw and the second an image map update. The
                // drawing itself is done by whatever handles the viewer's ViewPortChanged event,
                // using the ViewPortLeft and ViewPortWidth the viewer holds at that moment.
                winChartViewer1.updateViewPort(true, true);
            }
            else
            {
                // A viewer with no parameters assigned is hidden rather than updated. Its
                // ViewPortLeft and ViewPortWidth are still written by every zoom step, so if it is
                // shown again it already carries the same zoom window as the others.
                winChartViewer1.Visible = false;
            }
            if (paramCounterGraph2 > 0)
            {
                winChartViewer2.updateViewPort(true, true);
            }
            else
            {
                winChartViewer2.Visible = false;
            }
            if (paramCounterGraph3 > 0)
            {
                winChartViewer3.updateViewPort(true, true);
            }
            else
            {
                winChartViewer3.Visible = false;
            }
            if (paramCounterGraph4 > 0)
            {
                winChartViewer4.updateViewPort(true, true);
            }
            else
            {
                winChartViewer4.Visible = false;
            }
            if (paramCounterGraph5 > 0)
            {
                winChartViewer5.updateViewPort(true, true);
            }
            else
            {
                winChartViewer5.Visible = false;
            }
            if (paramCounterGraph6 > 0)
            {
                winChartViewer6.updateViewPort(true, true);
            }
            else
            {
                winChartViewer6.Visible = false;
            }
            if (paramCounterGraph7 > 0)
            {
                winChartViewer7.updateViewPort(true, true);
            }
            else
            {
                winChartViewer7.Visible = false;
            }
            if (paramCounterGraph8 > 0)
            {
                winChartViewer8.updateViewPort(true, true);
            }
            else
            {
                winChartViewer8.Visible = false;
            }
            if (paramCounterGraph9 > 0)
            {
                winChartViewer9.updateViewPort(true, true);
            }
            else
            {
                winChartViewer9.Visible = false;
            }
            if (paramCounterGraph10 > 0)
            {
                winChartViewer10.updateViewPort(true, true);
            }
            else
            {
                winChartViewer10.Visible = false;
            }
            if (paramCounterGraph11 > 0)
            {
                winChartViewer11.updateViewPort(true, true);
            }
            else
            {
                winChartViewer11.Visible = false;
            }
            if (paramCounterGraph12 > 0)
            {
                winChartViewer12.updateViewPort(true, true);
            }
            else
            {
                winChartViewer12.Visible = false;
            }
            if (paramCounterGraph13 > 0)
            {
                winChartViewer13.updateViewPort(true, true);
            }
            else
            {
                winChartViewer13.Visible = false;
            }
            if (paramCounterGraph14 > 0)
            {
                winChartViewer14.updateViewPort(true, true);
            }
            else
            {
                winChartViewer14.Visible = false;
            }
            if (paramCounterGraph15 > 0)
            {
                winChartViewer15.updateViewPort(true, true);
            }
            else
            {
                winChartViewer15.Visible = false;
            }
            if (paramCounterGraph16 > 0)
            {
                winChartViewer16.updateViewPort(true, true);
            }
            else
            {
                winChartViewer16.Visible = false;
            }
            if (paramCounterGraph17 > 0)
            {
                winChartViewer17.updateViewPort(true, true);
            }
            else
            {
                winChartViewer17.Visible = false;
            }
            if (paramCounterGraph18 > 0)
            {
                winChartViewer18.updateViewPort(true, true);
            }
            else
            {
                winChartViewer18.Visible = false;
            }
            if (paramCounterGraph19 > 0)
            {
                winChartViewer19.updateViewPort(true, true);
            }
            else
            {
                winChartViewer19.Visible = false;
            }
            if (paramCounterGraph20 > 0)
            {
                winChartViewer20.updateViewPort(true, true);
            }
            else
            {
                winChartViewer20.Visible = false;
            }
            if (paramCounterGraph21 > 0)
            {
                winChartViewer21.updateViewPort(true, true);
            }
            else
            {
                winChartViewer21.Visible = false;
            }
            if (paramCounterGraph22 > 0)
            {
                winChartViewer22.updateViewPort(true, true);
            }
            else
            {
                winChartViewer22.Visible = false;
            }
            if (paramCounterGraph23 > 0)
            {
                winChartViewer23.updateViewPort(true, true);
            }
            else
            {
                winChartViewer23.Visible = false;
            }
            if (paramCounterGraph24 > 0)
            {
                winChartViewer24.updateViewPort(true, true);
            }
            else
            {
                winChartViewer24.Visible = false;
            }
            if (paramCounterGraph25 > 0)
            {
                winChartViewer25.updateViewPort(true, true);
            }
            else
            {
                winChartViewer25.Visible = false;
            }
            if (paramCounterGraph26 > 0)
            {
                winChartViewer26.updateViewPort(true, true);
            }
            else
            {
                winChartViewer26.Visible = false;
            }
            if (paramCounterGraph27 > 0)
            {
                winChartViewer27.updateViewPort(true, true);
            }
            else
            {
                winChartViewer27.Visible = false;
            }
            if (paramCounterGraph28 > 0)
            {
                winChartViewer28.updateViewPort(true, true);
            }
            else
            {
                winChartViewer28.Visible = false;
            }
            if (paramCounterGraph29 > 0)
            {
                winChartViewer29.updateViewPort(true, true);
            }
            else
            {
                winChartViewer29.Visible = false;
            }
            if (paramCounterGraph30 > 0)
            {
                winChartViewer30.updateViewPort(true, true);
            }
            else
            {
                winChartViewer30.Visible = false;
            }
            if (paramCounterGraph31 > 0)
            {
                winChartViewer31.updateViewPort(true, true);
            }
            else
            {
                winChartViewer31.Visible = false;
            }
            if (paramCounterGraph32 > 0)
            {
                winChartViewer32.updateViewPort(true, true);
            }
            else
            {
                winChartViewer32.Visible = false;
            }
            if (paramCounterGraph33 > 0)
            {
                winChartViewer33.updateViewPort(true, true);
            }
            else
            {
                winChartViewer33.Visible = false;
            }
            if (paramCounterGraph34 > 0)
            {
                winChartViewer34.updateViewPort(true, true);
            }
            else
            {
                winChartViewer34.Visible = false;
            }
            if (paramCounterGraph35 > 0)
            {
                winChartViewer35.updateViewPort(true, true);
            }
            else
            {
                winChartViewer35.Visible = false;
            }
            if (paramCounterGraph36 > 0)
            {
                winChartViewer36.updateViewPort(true, true);
            }
            else
            {
                winChartViewer36.Visible = false;
            }
            if (paramCounterGraph37 > 0)
            {
                winChartViewer37.updateViewPort(true, true);
            }
            else
            {
                winChartViewer37.Visible = false;
            }
            if (paramCounterGraph38 > 0)
            {
                winChartViewer38.updateViewPort(true, true);
            }
            else
            {
                winChartViewer38.Visible = false;
            }
            if (paramCounterGraph39 > 0)
            {
                winChartViewer39.updateViewPort(true, true);
            }
            else
            {
                winChartViewer39.Visible = false;
            }
            // The fortieth block is the last. Adding a viewer means adding its counter, a block
            // here, and a ViewPortLeft and ViewPortWidth pair in each of the five zoom branches.
            // Without all of these, the new viewer would neither hide nor follow the shared zoom.
            if (paramCounterGraph40 > 0)
            {
                winChartViewer40.updateViewPort(true, true);
            }
            else
            {
                winChartViewer40.Visible = false;
            }
        }


        /// <summary>
        /// Advances all charts one step deeper into a fixed zoom sequence. clickZoom selects the
        /// step. Values 1 to 5 each write a preset window into all forty viewers and then increment
        /// clickZoom; any other value writes nothing. triggerViewPortEvent runs on every click
        /// either way, so visible viewers are refreshed even when the zoom did not change. The
        /// presets are absolute positions within the full range, not offsets from the current
        /// window. Any scrolling done between clicks is therefore replaced by the next step's
        /// preset.
        /// </summary>
        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            // Step 1 shows half the full range, from 0.3 to 0.8. The width halves at each step
            // (0.5, 0.25, 0.125, 0.0625, 0.03125), and the lefts are chosen to keep the window's
            // centre near 0.55 of the range; here the centre is 0.3 + 0.5 / 2 = 0.55. For time
            // stamps running from 0 to 1000 seconds, this step shows 300 to 800 seconds.
            if (clickZoom == 1)
            {
                // For each viewer, the left is written before the width. The same pair is repeated
                // for all forty viewers so their x axes line up; a viewer left out here would keep
                // its previous window while the others move.
                winChartViewer1.ViewPortLeft = 0.3;
                winChartViewer1.ViewPortWidth = 0.5;
                winChartViewer2.ViewPortLeft = 0.3;
                winChartViewer2.ViewPortWidth = 0.5;
                winChartViewer3.ViewPortLeft = 0.3;
                winChartViewer3.ViewPortWidth = 0.5;
                winChartViewer4.ViewPortLeft = 0.3;
                winChartViewer4.ViewPortWidth = 0.5;
                winChartViewer5.ViewPortLeft = 0.3;
                winChartViewer5.ViewPortWidth = 0.5;
                winChartViewer6.ViewPortLeft = 0.3;
                winChartViewer6.ViewPortWidth = 0.5;
                winChartViewer7.ViewPortLeft = 0.3;
                winChartViewer7.ViewPortWidth = 0.5;
                winChartViewer8.ViewPortLeft = 0.3;
                winChartViewer8.ViewPortWidth = 0.5;
                winChartViewer9.ViewPortLeft = 0.3;
                winChartViewer9.ViewPortWidth = 0.5;
                winChartViewer10.ViewPortLeft = 0.3;
                winChartViewer10.ViewPortWidth = 0.5;
                winChartViewer11.ViewPortLeft = 0.3;
                winChartViewer11.ViewPortWidth = 0.5;
                winChartViewer12.ViewPortLeft = 0.3;
                winChartViewer12.ViewPortWidth = 0.5;
                winChartViewer13.ViewPortLeft = 0.3;
                winChartViewer13.ViewPortWidth = 0.5;
                winChartViewer14.ViewPortLeft = 0.3;
                winChartViewer14.ViewPortWidth = 0.5;
                winChartViewer15.ViewPortLeft = 0.3;
                winChartViewer15.ViewPortWidth = 0.5;
                winChartViewer16.ViewPortLeft = 0.3;
                winChartViewer16.ViewPortWidth = 0.5;
                winChartViewer17.ViewPortLeft = 0.3;
                winChartViewer17.ViewPortWidth = 0.5;
                winChartViewer18.ViewPortLeft = 0.3;
                winChartViewer18.ViewPortWidth = 0.5;
                winChartViewer19.ViewPortLeft = 0.3;
                winChartViewer19.ViewPortWidth = 0.5;
                winChartViewer20.ViewPortLeft = 0.3;
                winChartViewer20.ViewPortWidth = 0.5;
                winChartViewer21.ViewPortLeft = 0.3;
                winChartViewer21.ViewPortWidth = 0.5;
                winChartViewer22.ViewPortLeft = 0.3;
                winChartViewer22.ViewPortWidth = 0.5;
                winChartViewer23.ViewPortLeft = 0.3;
                winChartViewer23.ViewPortWidth = 0.5;
                winChartViewer24.ViewPortLeft = 0.3;
                winChartViewer24.ViewPortWidth = 0.5;
                winChartViewer25.ViewPortLeft = 0.3;
                winChartViewer25.ViewPortWidth = 0.5;
                winChartViewer26.ViewPortLeft = 0.3;
                winChartViewer26.ViewPortWidth = 0.5;
                winChartViewer27.ViewPortLeft = 0.3;
                winChartViewer27.ViewPortWidth = 0.5;
                winChartViewer28.ViewPortLeft = 0.3;
                winChartViewer28.ViewPortWidth = 0.5;
                winChartViewer29.ViewPortLeft = 0.3;
                winChartViewer29.ViewPortWidth = 0.5;
                winChartViewer30.ViewPortLeft = 0.3;
                winChartViewer30.ViewPortWidth = 0.5;
                winChartViewer31.ViewPortLeft = 0.3;
                winChartViewer31.ViewPortWidth = 0.5;
                winChartViewer32.ViewPortLeft = 0.3;
                winChartViewer32.ViewPortWidth = 0.5;
                winChartViewer33.ViewPortLeft = 0.3;
                winChartViewer33.ViewPortWidth = 0.5;
                winChartViewer34.ViewPortLeft = 0.3;
                winChartViewer34.ViewPortWidth = 0.5;
                winChartViewer35.ViewPortLeft = 0.3;
                winChartViewer35.ViewPortWidth = 0.5;
                winChartViewer36.ViewPortLeft = 0.3;
                winChartViewer36.ViewPortWidth = 0.5;
                winChartViewer37.ViewPortLeft = 0.3;
                winChartViewer37.ViewPortWidth = 0.5;
                winChartViewer38.ViewPortLeft = 0.3;
                winChartViewer38.ViewPortWidth = 0.5;
                winChartViewer39.ViewPortLeft = 0.3;
                winChartViewer39.ViewPortWidth = 0.5;
                winChartViewer40.ViewPortLeft = 0.3;
                winChartViewer40.ViewPortWidth = 0.5;
                // The increment sits inside the branch, after all the writes, so the else-if chain
                // carries out exactly one step per click. The next click therefore takes step 2.
                clickZoom++;
            }
            else if (clickZoom == 2)
            {
                // Step 2 shows a quarter of the range, from 0.42 to 0.67, centred at 0.42 + 0.125
                // = 0.545. On the 0 to 1000 second example this is 420 to 670 seconds, a window
                // 250 seconds wide.
                winChartViewer1.ViewPortLeft = 0.42;
                winChartViewer1.ViewPortWidth = 0.25;
                winChartViewer2.ViewPortLeft = 0.42;
                winChartViewer2.ViewPortWidth = 0.25;
                winChartViewer3.ViewPortLeft = 0.42;
                winChartViewer3.ViewPortWidth = 0.25;
                winChartViewer4.ViewPortLeft = 0.42;
                winChartViewer4.ViewPortWidth = 0.25;
                winChartViewer5.ViewPortLeft = 0.42;
                winChartViewer5.ViewPortWidth = 0.25;
                winChartViewer6.ViewPortLeft = 0.42;
                winChartViewer6.ViewPortWidth = 0.25;
                winChartViewer7.ViewPortLeft = 0.42;
                winChartViewer7.ViewPortWidth = 0.25;
                winChartViewer8.ViewPortLeft = 0.42;
                winChartViewer8.ViewPortWidth = 0.25;
                winChartViewer9.ViewPortLeft = 0.42;
                winChartViewer9.ViewPortWidth = 0.25;
                winChartViewer10.ViewPortLeft = 0.42;
                winChartViewer10.ViewPortWidth = 0.25;
                winChartViewer11.ViewPortLeft = 0.42;
                winChartViewer11.ViewPortWidth = 0.25;
                winChartViewer12.ViewPortLeft = 0.42;
                winChartViewer12.ViewPortWidth = 0.25;
                winChartViewer13.ViewPortLeft = 0.42;
                winChartViewer13.ViewPortWidth = 0.25;
                winChartViewer14.ViewPortLeft = 0.42;
                winChartViewer14.ViewPortWidth = 0.25;
                winChartViewer15.ViewPortLeft = 0.42;
                winChartViewer15.ViewPortWidth = 0.25;
                winChartViewer16.ViewPortLeft = 0.42;
                winChartViewer16.ViewPortWidth = 0.25;
                winChartViewer17.ViewPortLeft = 0.42;
                winChartViewer17.ViewPortWidth = 0.25;
                winChartViewer18.ViewPortLeft = 0.42;
                winChartViewer18.ViewPortWidth = 0.25;
                winChartViewer19.ViewPortLeft = 0.42;
                winChartViewer19.ViewPortWidth = 0.25;
                winChartViewer20.ViewPortLeft = 0.42;
                winChartViewer20.ViewPortWidth = 0.25;
                winChartViewer21.ViewPortLeft = 0.42;
                winChartViewer21.ViewPortWidth = 0.25;
                winChartViewer22.ViewPortLeft = 0.42;
                winChartViewer22.ViewPortWidth = 0.25;
                winChartViewer23.ViewPortLeft = 0.42;
                winChartViewer23.ViewPortWidth = 0.25;
                winChartViewer24.ViewPortLeft = 0.42;
                winChartViewer24.ViewPortWidth = 0.25;
                winChartViewer25.ViewPortLeft = 0.42;
                winChartViewer25.ViewPortWidth = 0.25;
                winChartViewer26.ViewPortLeft = 0.42;
                winChartViewer26.ViewPortWidth = 0.25;
                winChartViewer27.ViewPortLeft = 0.42;
                winChartViewer27.ViewPortWidth = 0.25;
                winChartViewer28.ViewPortLeft = 0.42;
                winChartViewer28.ViewPortWidth = 0.25;
                winChartViewer29.ViewPortLeft = 0.42;
                winChartViewer29.ViewPortWidth = 0.25;
                winChartViewer30.ViewPortLeft = 0.42;
                winChartViewer30.ViewPortWidth = 0.25;
                winChartViewer31.ViewPortLeft = 0.42;
                winChartViewer31.ViewPortWidth = 0.25;
                winChartViewer32.ViewPortLeft = 0.42;
                winChartViewer32.ViewPortWidth = 0.25;
                winChartViewer33.ViewPortLeft = 0.42;
                winChartViewer33.ViewPortWidth = 0.25;
                winChartViewer34.ViewPortLeft = 0.42;
                winChartViewer34.ViewPortWidth = 0.25;
                winChartViewer35.ViewPortLeft = 0.42;
                winChartViewer35.ViewPortWidth = 0.25;
                winChartViewer36.ViewPortLeft = 0.42;
                winChartViewer36.ViewPortWidth = 0.25;
                winChartViewer37.ViewPortLeft = 0.42;
                winChartViewer37.ViewPortWidth = 0.25;
                winChartViewer38.ViewPortLeft = 0.42;
                winChartViewer38.ViewPortWidth = 0.25;
                winChartViewer39.ViewPortLeft = 0.42;
                winChartViewer39.ViewPortWidth = 0.25;
                winChartViewer40.ViewPortLeft = 0.42;
                winChartViewer40.ViewPortWidth = 0.25;
                clickZoom++;
            }
            else if (clickZoom == 3)
            {
                // Step 3 shows an eighth of the range, from 0.49 to 0.615, centred at 0.49 +
                // 0.0625 = 0.5525. On the example span this is 490 to 615 seconds.
                winChartViewer1.ViewPortLeft = 0.49;
                winChartViewer1.ViewPortWidth = 0.125;
                winChartViewer2.ViewPortLeft = 0.49;
                winChartViewer2.ViewPortWidth = 0.125;
                winChartViewer3.ViewPortLeft = 0.49;
                winChartViewer3.ViewPortWidth = 0.125;
                winChartViewer4.ViewPortLeft = 0.49;
                winChartViewer4.ViewPortWidth = 0.125;
                winChartViewer5.ViewPortLeft = 0.49;
                winChartViewer5.ViewPortWidth = 0.125;
                winChartViewer6.ViewPortLeft = 0.49;
                winChartViewer6.ViewPortWidth = 0.125;
                winChartViewer7.ViewPortLeft = 0.49;
                winChartViewer7.ViewPortWidth = 0.125;
                winChartViewer8.ViewPortLeft = 0.49;
                winChartViewer8.ViewPortWidth = 0.125;
                winChartViewer9.ViewPortLeft = 0.49;
                winChartViewer9.ViewPortWidth = 0.125;
                winChartViewer10.ViewPortLeft = 0.49;
                winChartViewer10.ViewPortWidth = 0.125;
                winChartViewer11.ViewPortLeft = 0.49;
                winChartViewer11.ViewPortWidth = 0.125;
                winChartViewer12.ViewPortLeft = 0.49;
                winChartViewer12.ViewPortWidth = 0.125;
                winChartViewer13.ViewPortLeft = 0.49;
                winChartViewer13.ViewPortWidth = 0.125;
                winChartViewer14.ViewPortLeft = 0.49;
                winChartViewer14.ViewPortWidth = 0.125;
                winChartViewer15.ViewPortLeft = 0.49;
                winChartViewer15.ViewPortWidth = 0.125;
                winChartViewer16.ViewPortLeft = 0.49;
                winChartViewer16.ViewPortWidth = 0.125;
                winChartViewer17.ViewPortLeft = 0.49;
                winChartViewer17.ViewPortWidth = 0.125;
                winChartViewer18.ViewPortLeft = 0.49;
                winChartViewer18.ViewPortWidth = 0.125;
                winChartViewer19.ViewPortLeft = 0.49;
                winChartViewer19.ViewPortWidth = 0.125;
                winChartViewer20.ViewPortLeft = 0.49;
                winChartViewer20.ViewPortWidth = 0.125;
                winChartViewer21.ViewPortLeft = 0.49;
                winChartViewer21.ViewPortWidth = 0.125;
                winChartViewer22.ViewPortLeft = 0.49;
                winChartViewer22.ViewPortWidth = 0.125;
                winChartViewer23.ViewPortLeft = 0.49;
                winChartViewer23.ViewPortWidth = 0.125;
                winChartViewer24.ViewPortLeft = 0.49;
                winChartViewer24.ViewPortWidth = 0.125;
                winChartViewer25.ViewPortLeft = 0.49;
                winChartViewer25.ViewPortWidth = 0.125;
                winChartViewer26.ViewPortLeft = 0.49;
                winChartViewer26.ViewPortWidth = 0.125;
                winChartViewer27.ViewPortLeft = 0.49;
                winChartViewer27.ViewPortWidth = 0.125;
                winChartViewer28.ViewPortLeft = 0.49;
                winChartViewer28.ViewPortWidth = 0.125;
                winChartViewer29.ViewPortLeft = 0.49;
                winChartViewer29.ViewPortWidth = 0.125;
                winChartViewer30.ViewPortLeft = 0.49;
                winChartViewer30.ViewPortWidth = 0.125;
                winChartViewer31.ViewPortLeft = 0.49;
                winChartViewer31.ViewPortWidth = 0.125;
                winChartViewer32.ViewPortLeft = 0.49;
                winChartViewer32.ViewPortWidth = 0.125;
                winChartViewer33.ViewPortLeft = 0.49;
                winChartViewer33.ViewPortWidth = 0.125;
                winChartViewer34.ViewPortLeft = 0.49;
                winChartViewer34.ViewPortWidth = 0.125;
                winChartViewer35.ViewPortLeft = 0.49;
                winChartViewer35.ViewPortWidth = 0.125;
                winChartViewer36.ViewPortLeft = 0.49;
                winChartViewer36.ViewPortWidth = 0.125;
                winChartViewer37.ViewPortLeft = 0.49;
                winChartViewer37.ViewPortWidth = 0.125;
                winChartViewer38.ViewPortLeft = 0.49;
                winChartViewer38.ViewPortWidth = 0.125;
                winChartViewer39.ViewPortLeft = 0.49;
                winChartViewer39.ViewPortWidth = 0.125;
                winChartViewer40.ViewPortLeft = 0.49;
                winChartViewer40.ViewPortWidth = 0.125;
                // The counter only ever rises in this handler, which has no path back to step 1 or
                // to the full range. Returning to the unzoomed view needs ViewPortLeft 0 and
                // ViewPortWidth 1 written to all forty viewers, followed by triggerViewPortEvent.
                clickZoom++;
            }
            else if (clickZoom == 4)
            {
                // Step 4 shows a sixteenth of the range, from 0.52 to 0.5825, centred at 0.52 +
                // 0.03125 = 0.55125. On the example span this is 520 to 582.5 seconds.
                winChartViewer1.ViewPortLeft = 0.52;
                winChartViewer1.ViewPortWidth = 0.0625;
                winChartViewer2.ViewPortLeft = 0.52;
                winChartViewer2.ViewPortWidth = 0.0625;
                winChartViewer3.ViewPortLeft = 0.52;
                winChartViewer3.ViewPortWidth = 0.0625;
                winChartViewer4.ViewPortLeft = 0.52;
                winChartViewer4.ViewPortWidth = 0.0625;
                winChartViewer5.ViewPortLeft = 0.52;
                winChartViewer5.ViewPortWidth = 0.0625;
                winChartViewer6.ViewPortLeft = 0.52;
                winChartViewer6.ViewPortWidth = 0.0625;
                winChartViewer7.ViewPortLeft = 0.52;
                winChartViewer7.ViewPortWidth = 0.0625;
                winChartViewer8.ViewPortLeft = 0.52;
                winChartViewer8.ViewPortWidth = 0.0625;
                winChartViewer9.ViewPortLeft = 0.52;
                winChartViewer9.ViewPortWidth = 0.0625;
                winChartViewer10.ViewPortLeft = 0.52;
                winChartViewer10.ViewPortWidth = 0.0625;
                winChartViewer11.ViewPortLeft = 0.52;
                winChartViewer11.ViewPortWidth = 0.0625;
                winChartViewer12.ViewPortLeft = 0.52;
                winChartViewer12.ViewPortWidth = 0.0625;
                winChartViewer13.ViewPortLeft = 0.52;
                winChartViewer13.ViewPortWidth = 0.0625;
                winChartViewer14.ViewPortLeft = 0.52;
                winChartViewer14.ViewPortWidth = 0.0625;
                winChartViewer15.ViewPortLeft = 0.52;
                winChartViewer15.ViewPortWidth = 0.0625;
                winChartViewer16.ViewPortLeft = 0.52;
                winChartViewer16.ViewPortWidth = 0.0625;
                winChartViewer17.ViewPortLeft = 0.52;
                winChartViewer17.ViewPortWidth = 0.0625;
                winChartViewer18.ViewPortLeft = 0.52;
                winChartViewer18.ViewPortWidth = 0.0625;
                winChartViewer19.ViewPortLeft = 0.52;
                winChartViewer19.ViewPortWidth = 0.0625;
                winChartViewer20.ViewPortLeft = 0.52;
                winChartViewer20.ViewPortWidth = 0.0625;
                winChartViewer21.ViewPortLeft = 0.52;
                winChartViewer21.ViewPortWidth = 0.0625;
                winChartViewer22.ViewPortLeft = 0.52;
                winChartViewer22.ViewPortWidth = 0.0625;
                winChartViewer23.ViewPortLeft = 0.52;
                winChartViewer23.ViewPortWidth = 0.0625;
                winChartViewer24.ViewPortLeft = 0.52;
                winChartViewer24.ViewPortWidth = 0.0625;
                winChartViewer25.ViewPortLeft = 0.52;
                winChartViewer25.ViewPortWidth = 0.0625;
                winChartViewer26.ViewPortLeft = 0.52;
                winChartViewer26.ViewPortWidth = 0.0625;
                winChartViewer27.ViewPortLeft = 0.52;
                winChartViewer27.ViewPortWidth = 0.0625;
                winChartViewer28.ViewPortLeft = 0.52;
                winChartViewer28.ViewPortWidth = 0.0625;
                winChartViewer29.ViewPortLeft = 0.52;
                winChartViewer29.ViewPortWidth = 0.0625;
                winChartViewer30.ViewPortLeft = 0.52;
                winChartViewer30.ViewPortWidth = 0.0625;
                winChartViewer31.ViewPortLeft = 0.52;
                winChartViewer31.ViewPortWidth = 0.0625;
                winChartViewer32.ViewPortLeft = 0.52;
                winChartViewer32.ViewPortWidth = 0.0625;
                winChartViewer33.ViewPortLeft = 0.52;
                winChartViewer33.ViewPortWidth = 0.0625;
                winChartViewer34.ViewPortLeft = 0.52;
                winChartViewer34.ViewPortWidth = 0.0625;
                winChartViewer35.ViewPortLeft = 0.52;
                winChartViewer35.ViewPortWidth = 0.0625;
                winChartViewer36.ViewPortLeft = 0.52;
                winChartViewer36.ViewPortWidth = 0.0625;
                winChartViewer37.ViewPortLeft = 0.52;
                winChartViewer37.ViewPortWidth = 0.0625;
                winChartViewer38.ViewPortLeft = 0.52;
                winChartViewer38.ViewPortWidth = 0.0625;
                winChartViewer39.ViewPortLeft = 0.52;
                winChartViewer39.ViewPortWidth = 0.0625;
                winChartViewer40.ViewPortLeft = 0.52;
                winChartViewer40.ViewPortWidth = 0.0625;
                // Every step keeps the window inside 0 to 1. Between steps the left grows by 0.12,
                // 0.07, 0.03 and 0.016 while the width halves, so the right edge falls from 0.8
                // through 0.67, 0.615 and 0.5825 to 0.56725 and never passes the end of the full
                // range.
                clickZoom++;
            }
            else if(clickZoom == 5)
            {
                // Step 5 is the deepest preset: a thirty-second of the range, from 0.536 to
                // 0.56725, centred at 0.536 + 0.015625 = 0.551625. On the example span this is 536
                // to 567.25 seconds, about 31 seconds of data across the chart width.
                winChartViewer1.ViewPortLeft = 0.536;
                winChartViewer1.ViewPortWidth = 0.03125;
                winChartViewer2.ViewPortLeft = 0.536;
                winChartViewer2.ViewPortWidth = 0.03125;
                winChartViewer3.ViewPortLeft = 0.536;
                winChartViewer3.ViewPortWidth = 0.03125;
                winChartViewer4.ViewPortLeft = 0.536;
                winChartViewer4.ViewPortWidth = 0.03125;
                winChartViewer5.ViewPortLeft = 0.536;
                winChartViewer5.ViewPortWidth = 0.03125;
                winChartViewer6.ViewPortLeft = 0.536;
                winChartViewer6.ViewPortWidth = 0.03125;
                winChartViewer7.ViewPortLeft = 0.536;
                winChartViewer7.ViewPortWidth = 0.03125;
                winChartViewer8.ViewPortLeft = 0.536;
                winChartViewer8.ViewPortWidth = 0.03125;
                winChartViewer9.ViewPortLeft = 0.536;
                winChartViewer9.ViewPortWidth = 0.03125;
                winChartViewer10.ViewPortLeft = 0.536;
                winChartViewer10.ViewPortWidth = 0.03125;
                winChartViewer11.ViewPortLeft = 0.536;
                winChartViewer11.ViewPortWidth = 0.03125;
                winChartViewer12.ViewPortLeft = 0.536;
                winChartViewer12.ViewPortWidth = 0.03125;
                winChartViewer13.ViewPortLeft = 0.536;
                winChartViewer13.ViewPortWidth = 0.03125;
                winChartViewer14.ViewPortLeft = 0.536;
                winChartViewer14.ViewPortWidth = 0.03125;
                winChartViewer15.ViewPortLeft = 0.536;
                winChartViewer15.ViewPortWidth = 0.03125;
                winChartViewer16.ViewPortLeft = 0.536;
                winChartViewer16.ViewPortWidth = 0.03125;
                winChartViewer17.ViewPortLeft = 0.536;
                winChartViewer17.ViewPortWidth = 0.03125;
                winChartViewer18.ViewPortLeft = 0.536;
                winChartViewer18.ViewPortWidth = 0.03125;
                winChartViewer19.ViewPortLeft = 0.536;
                winChartViewer19.ViewPortWidth = 0.03125;
                winChartViewer20.ViewPortLeft = 0.536;
                winChartViewer20.ViewPortWidth = 0.03125;
                winChartViewer21.ViewPortLeft = 0.536;
                winChartViewer21.ViewPortWidth = 0.03125;
                winChartViewer22.ViewPortLeft = 0.536;
                winChartViewer22.ViewPortWidth = 0.03125;
                winChartViewer23.ViewPortLeft = 0.536;
                winChartViewer23.ViewPortWidth = 0.03125;
                winChartViewer24.ViewPortLeft = 0.536;
                winChartViewer24.ViewPortWidth = 0.03125;
                winChartViewer25.ViewPortLeft = 0.536;
                winChartViewer25.ViewPortWidth = 0.03125;
                winChartViewer26.ViewPortLeft = 0.536;
                winChartViewer26.ViewPortWidth = 0.03125;
                winChartViewer27.ViewPortLeft = 0.536;
                winChartViewer27.ViewPortWidth = 0.03125;
                winChartViewer28.ViewPortLeft = 0.536;
                winChartViewer28.ViewPortWidth = 0.03125;
                winChartViewer29.ViewPortLeft = 0.536;
                winChartViewer29.ViewPortWidth = 0.03125;
                winChartViewer30.ViewPortLeft = 0.536;
                winChartViewer30.ViewPortWidth = 0.03125;
                winChartViewer31.ViewPortLeft = 0.536;
                winChartViewer31.ViewPortWidth = 0.03125;
                winChartViewer32.ViewPortLeft = 0.536;
                winChartViewer32.ViewPortWidth = 0.03125;
                winChartViewer33.ViewPortLeft = 0.536;
                winChartViewer33.ViewPortWidth = 0.03125;
                winChartViewer34.ViewPortLeft = 0.536;
                winChartViewer34.ViewPortWidth = 0.03125;
                winChartViewer35.ViewPortLeft = 0.536;
                winChartViewer35.ViewPortWidth = 0.03125;
                winChartViewer36.ViewPortLeft = 0.536;
                winChartViewer36.ViewPortWidth = 0.03125;
                winChartViewer37.ViewPortLeft = 0.536;
                winChartViewer37.ViewPortWidth = 0.03125;
                winChartViewer38.ViewPortLeft = 0.536;
                winChartViewer38.ViewPortWidth = 0.03125;
                winChartViewer39.ViewPortLeft = 0.536;
                winChartViewer39.ViewPortWidth = 0.03125;
                winChartViewer40.ViewPortLeft = 0.536;
                winChartViewer40.ViewPortWidth = 0.03125;
                // After this increment clickZoom is 6, which no branch tests. Further clicks leave
                // every viewport at step 5 and only refresh the visible charts.
                clickZoom++;
            }
            // The property writes above only record the new window in each viewer. This call hands
            // that window to each visible viewer through its change event and hides the empty
            // ones. It runs whether or not a branch matched, so it also runs on clicks past step
            // 5.
            triggerViewPortEvent();
        }
    }
}
