/*
 * Gives chart viewers 24 to 40 a mouse-move handler. The handler passes the viewer's chart and
 * plot-area mouse x to trackLineLabel, refreshes the viewer, and has that overlay dropped when the
 * mouse leaves the plot area. Two layout methods size and place chart viewers from the current
 * window size: one uses fixed arrangements for 1 to 10 viewers in one or two columns, the other
 * stacks any count in one column. Both write the shared sizing fields GraphWidth, GraphHeight,
 * legendX and related offsets, move panel4 to x FormWidth + 20, and end by clearing
 * GlobalVariable.isParameterMappingChange.
 */
using System.Drawing;
using System.Windows.Forms;
using ChartDirector;

namespace SolvaVex
{
    public partial class frmTraceMulti : Form
    {
        /// <summary>
        /// Handles mouse movement over viewer 24's plot area. The viewer comes from sender rather
        /// than the field, so the same body works for whichever viewer raises the event. Order
        /// matters: draw the track overlay, push it to the screen, then set up its removal.
        /// </summary>
        private void winChartViewer24_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            // The hard cast throws InvalidCastException if the handler is ever attached to a
            // control that is not a WinChartViewer.
            WinChartViewer viewer = (WinChartViewer)sender;
            // trackLineLabel receives the chart the viewer already holds, cast to XYChart, plus
            // the mouse x position that the viewer reports for its plot area.
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            // Without this refresh, whatever trackLineLabel changed on the chart would not appear
            // until the viewer redraws for some other reason.
            viewer.updateDisplay();
            // Tells ChartDirector to clear the dynamic layer when the MouseLeavePlotArea event
            // fires, so the track overlay vanishes once the pointer exits the plot area; calling
            // it on every move keeps that request in place.
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        /// <summary>
        /// Same steps as the viewer-24 handler, for viewer 25.
        /// </summary>
        private void winChartViewer25_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer26_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer27_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer28_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer29_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        /// <summary>
        /// Viewer 30 handler; like the rest it only touches the viewer passed as sender.
        /// </summary>
        private void winChartViewer30_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer31_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer32_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer33_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer34_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer35_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer36_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer37_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer38_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer39_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        /// <summary>
        /// Viewer 40 handler, the last of the identical set 24 to 40; because the body reads the
        /// viewer from sender, any of these methods could serve another viewer of the same kind.
        /// </summary>
        private void winChartViewer40_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        /// <summary>
        /// Lays out viewers 1 to noOfGraphToDiaplay in hand-written positions; viewers above the
        /// count are not moved or resized here. GraphWidth and GraphHeight are recomputed per case
        /// from this.Width and this.Height, the whole window size, and each case then writes
        /// Location, Width and Height for its viewers.
        /// </summary>
        private void ChangeAllGrapghSizeMultigraph(int noOfGraphToDiaplay)
        {
            // Drawing offsets and margins are reset to constants on every call, whatever the
            // count, so they do not carry over from an earlier call.
            drawChartX = 50;
            drawChartY = 30;
            FormWidth = this.Width;
            FormHeight = this.Height;

            // Both legendX values here use GraphWidth from the previous layout, because the switch
            // below has not run yet; the value set after the switch is the one the method leaves
            // behind.
            legendX = GraphWidth - 150;
            legendY = 10;
            subtractHeight = 70;
            subtractWidth = 80;
            legendX = GraphWidth - 80;
            // Placing panel4 at FormWidth + 20 puts its left edge 20 pixels beyond the window's
            // full width while keeping its vertical position.
            panel4.Location = new Point(FormWidth + 20, panel4.Location.Y);

            #region ForGraphSize
            // Counts 1 to 10 each have a case. Any other value matches none, so no viewer moves
            // and GraphWidth and GraphHeight keep their previous values. The steps before and
            // after the switch still run.
            switch (noOfGraphToDiaplay)
            {
                case 1:
                    // One viewer fills the window less 50 pixels each way; e.g. 1200x800 gives
                    // 1150x750 at the origin.
                    GraphWidth = (this.Width - (50));
                    GraphHeight = (this.Height - (50));

                    winChartViewer1.Location = new Point(0, 0);
                    winChartViewer1.Width = GraphWidth;
                    winChartViewer1.Height = GraphHeight;
                    break;
                case 2:
                    // Two full-width rows; 800 high gives 400 - 40 = 360, so the second viewer
                    // starts at y 360, directly under the first with no gap.
                    GraphWidth = (this.Width - (50));
                    GraphHeight = (this.Height / 2 - (40));

                    winChartViewer1.Location = new Point(0, 0);
                    winChartViewer1.Width = GraphWidth;
                    winChartViewer1.Height = GraphHeight;

                    winChartViewer2.Location = new Point(0, GraphHeight);
                    winChartViewer2.Location = new Point(0, GraphHeight);
                    winChartViewer2.Width = GraphWidth;
                    winChartViewer2.Height = GraphHeight;
                    break;
                case 3:
                    // Three full-width rows: 800 / 3 is 266 by integer division, less 25 gives
                    // 241, so rows start at y 0, 241 and 482.
                    GraphWidth = (this.Width - (50));
                    GraphHeight = (this.Height / 3 - (25));
                    //1st row
                    winChartViewer1.Location = new Point(0, 0);
                    winChartViewer1.Width = GraphWidth;
                    winChartViewer1.Height = GraphHeight;
                    //2nd row
                    winChartViewer2.Location = new Point(0, GraphHeight );
                    winChartViewer2.Width = GraphWidth;
                    winChartViewer2.Height = GraphHeight;
                    //3rd row
                    winChartViewer3.Location = new Point(0, GraphHeight * 2);
                    winChartViewer3.Width = GraphWidth;
                    winChartViewer3.Height = GraphHeight;
                    break;
                case 4:
                    // Two-by-two grid: a 1200x800 window gives 550x370 tiles, with viewer2
                    // starting at x 550, right where viewer1 ends.
                    GraphWidth = (this.Width / 2 - (50));
                    GraphHeight = (this.Height / 2 - (30));
                    
                    //1st row
                    winChartViewer1.Location = new Point(0, 0);
                    winChartViewer1.Width = GraphWidth;
                    winChartViewer1.Height = GraphHeight;
                    winChartViewer2.Location = new Point(winChartViewer1.Location.X + GraphWidth, 0);
                    winChartViewer2.Width = GraphWidth;
                    winChartViewer2.Height = GraphHeight;

                    //2nd row
                    winChartViewer3.Location = new Point(0, GraphHeight);
                    winChartViewer3.Width = GraphWidth;
                    winChartViewer3.Height = GraphHeight;
                    winChartViewer4.Location= new Point(winChartViewer3.Location.X + GraphWidth, GraphHeight + 10);
                    winChartViewer4.Width = GraphWidth;
                    winChartViewer4.Height = GraphHeight;
                    break;
                case 5:
                    // Five viewers in two columns and three rows, the last row holding only
                    // viewer5 on the left; 1200x800 gives 570x236 tiles.
                    GraphWidth = (this.Width / 2 - (30));
                    GraphHeight = (this.Height / 3 - (30));
                    
                    //1st row
                    winChartViewer1.Location = new Point(0, 0);
                    winChartViewer1.Width = GraphWidth;
                    winChartViewer1.Height = GraphHeight;
                    winChartViewer2.Location = new Point(winChartViewer1.Location.X + GraphWidth, 0);
                    winChartViewer2.Width = GraphWidth;
                    winChartViewer2.Height = GraphHeight;

                    //2nd row
                    winChartViewer3.Location = new Point(0, GraphHeight);
                    winChartViewer3.Width = GraphWidth;
                    winChartViewer3.Height = GraphHeight;

                    winChartViewer4.Location = new Point(winChartViewer3.Location.X + GraphWidth + 15, GraphHeight);
                    winChartViewer4.Width = GraphWidth;
                    winChartViewer4.Height = GraphHeight;

                    //3rd row
                    winChartViewer5.Location = new Point(0, 2 * GraphHeight + 0);
                    winChartViewer5.Width = GraphWidth;
                    winChartViewer5.Height = GraphHeight;
                    break;
                case 6:
                    // Full three-row, two-column grid; the right column starts at GraphWidth + 15,
                    // leaving a 15-pixel gutter, e.g. x 585 for a 1200-wide window with 570-wide
                    // tiles.
                    GraphWidth = (this.Width / 2 - (30));
                    GraphHeight = (this.Height / 3 - (30));

                    //1st row
                    winChartViewer1.Location = new Point(0, 0);
                    winChartViewer1.Width = GraphWidth;
                    winChartViewer1.Height = GraphHeight;
                    winChartViewer2.Location = new Point(winChartViewer1.Location.X + GraphWidth + 15, 0);
                    winChartViewer2.Width = GraphWidth;
                    winChartViewer2.Height = GraphHeight;

                    //2nd row
                    winChartViewer3.Location = new Point(0, GraphHeight);
                    winChartViewer3.Width = GraphWidth;
                    winChartViewer3.Height = GraphHeight;

                    winChartViewer4.Location = new Point(winChartViewer3.Location.X + GraphWidth + 15, GraphHeight);
                    winChartViewer4.Width = GraphWidth;
                    winChartViewer4.Height = GraphHeight;

                    //3rd row
                    winChartViewer5.Location = new Point(0, 2 * GraphHeight);
                    winChartViewer5.Width = GraphWidth;
                    winChartViewer5.Height = GraphHeight;

                    winChartViewer6.Location = new Point(winChartViewer5.Location.X + GraphWidth + 15, (2 * GraphHeight));
                    winChartViewer6.Width = GraphWidth;
                    winChartViewer6.Height = GraphHeight;
                    break;
                case 7:
                    // Four rows: 800 / 4 - 26 = 174, so rows start at y 0, 174, 348 and 522; with
                    // seven viewers the fourth row has only viewer7 on the left.
                    GraphWidth = (this.Width / 2 - (30));
                    GraphHeight = (this.Height / 4 - (26));

                    //1st row
                    winChartViewer1.Location = new Point(0, 0);
                    winChartViewer1.Width = GraphWidth;
                    winChartViewer1.Height = GraphHeight;
                    winChartViewer2.Location = new Point(winChartViewer1.Location.X + GraphWidth + 15, 0);
                    winChartViewer2.Width = GraphWidth;
                    winChartViewer2.Height = GraphHeight;

                    //2nd row
                    winChartViewer3.Location = new Point(0, GraphHeight);
                    winChartViewer3.Width = GraphWidth;
                    winChartViewer3.Height = GraphHeight;
                    winChartViewer4.Location = new Point(winChartViewer3.Location.X + GraphWidth + 15, GraphHeight);
                    winChartViewer4.Width = GraphWidth;
                    winChartViewer4.Height = GraphHeight;

                    //3rd row
                    winChartViewer5.Location = new Point(0, 2 * GraphHeight);
                    winChartViewer5.Width = GraphWidth;
                    winChartViewer5.Height = GraphHeight;
                    winChartViewer6.Location = new Point(winChartViewer5.Location.X + GraphWidth + 15, 2 * GraphHeight);
                    winChartViewer6.Width = GraphWidth;
                    winChartViewer6.Height = GraphHeight;

                    //4th row
                    winChartViewer7.Location = new Point(0, 3 * GraphHeight);
                    winChartViewer7.Width = GraphWidth;
                    winChartViewer7.Height = GraphHeight;
                    break;
                case 8:
                    // Same 174-pixel rows as case 7, with the fourth row completed by viewer8 on
                    // the right.
                    GraphWidth = (this.Width / 2 - (30));
                    GraphHeight = (this.Height / 4 - (26));

                    //1st row
                    winChartViewer1.Location = new Point(0, 0);
                    winChartViewer1.Width = GraphWidth;
                    winChartViewer1.Height = GraphHeight;
                    winChartViewer2.Location = new Point(winChartViewer1.Location.X + GraphWidth + 15, 0);
                    winChartViewer2.Width = GraphWidth;
                    winChartViewer2.Height = GraphHeight;

                    //2nd row
                    winChartViewer3.Location = new Point(0, GraphHeight);
                    winChartViewer3.Width = GraphWidth;
                    winChartViewer3.Height = GraphHeight;
                    winChartViewer4.Location = new Point(winChartViewer3.Location.X + GraphWidth + 15, GraphHeight);
                    winChartViewer4.Width = GraphWidth;
                    winChartViewer4.Height = GraphHeight;

                    //3rd row
                    winChartViewer5.Location = new Point(0, 2 * GraphHeight);
                    winChartViewer5.Width = GraphWidth;
                    winChartViewer5.Height = GraphHeight;
                    winChartViewer6.Location = new Point(winChartViewer5.Location.X + GraphWidth + 15, 2 * GraphHeight);
                    winChartViewer6.Width = GraphWidth;
                    winChartViewer6.Height = GraphHeight;

                    //4th row
                    winChartViewer7.Location = new Point(0, 3 * GraphHeight);
                    winChartViewer7.Width = GraphWidth;
                    winChartViewer7.Height = GraphHeight;
                    winChartViewer8.Location= new Point(winChartViewer7.Location.X + GraphWidth + 15, 3 * GraphHeight);
                    winChartViewer8.Width = GraphWidth;
                    winChartViewer8.Height = GraphHeight;
                    break;
                case 9:
                    // Five rows: 800 / 5 - 20 = 140 puts rows at y 0, 140, 280, 420 and 560. Width
                    // uses a 35-pixel margin, so a 1200-wide window gives 565-wide tiles, and
                    // viewer9 sits alone in the last row.
                    GraphWidth = (this.Width / 2 - (35));
                    GraphHeight = (this.Height / 5 - (20));
                    //1st row
                    winChartViewer1.Location = new Point(0, 0);
                    winChartViewer1.Width = GraphWidth;
                    winChartViewer1.Height = GraphHeight;

                    winChartViewer2.Location = new Point(winChartViewer3.Location.X + GraphWidth + 18, 0);
                    winChartViewer2.Width = GraphWidth;
                    winChartViewer2.Height = GraphHeight;

                    //2nd row
                    winChartViewer3.Location = new Point(0, GraphHeight);
                    winChartViewer3.Width = GraphWidth;
                    winChartViewer3.Height = GraphHeight;
                    winChartViewer4.Location = new Point(winChartViewer3.Location.X + GraphWidth + 15, GraphHeight );
                    winChartViewer4.Width = GraphWidth;
                    winChartViewer4.Height = GraphHeight;

                    //3rd row
                    winChartViewer5.Location = new Point(0, 2 * GraphHeight);
                    winChartViewer5.Width = GraphWidth;
                    winChartViewer5.Height = GraphHeight;
                    winChartViewer6.Location = new Point(winChartViewer5.Location.X + GraphWidth + 15, 2 * GraphHeight );
                    winChartViewer6.Width = GraphWidth;
                    winChartViewer6.Height = GraphHeight;

                    //4th row
                    winChartViewer7.Location = new Point(0, 3 * GraphHeight);
                    winChartViewer7.Width = GraphWidth;
                    winChartViewer7.Height = GraphHeight;
                    winChartViewer8.Location= new Point(winChartViewer7.Location.X + GraphWidth + 15, 3 * GraphHeight );
                    winChartViewer8.Width = GraphWidth;
                    winChartViewer8.Height = GraphHeight;

                    //5th row
                    winChartViewer9.Location = new Point(0, 4 * GraphHeight);
                    winChartViewer9.Width = GraphWidth;
                    winChartViewer9.Height = GraphHeight;
                    break;
                case 10:
                    // Ten viewers fill all five rows of two columns; a 1200x800 window gives
                    // 570x140 tiles, with the right column starting at x 585.
                    GraphWidth = (this.Width / 2 - (30));
                    GraphHeight = (this.Height / 5 - (20));
                    //1st row
                    winChartViewer1.Location = new Point(0, 0);
                    winChartViewer1.Width = GraphWidth;
                    winChartViewer1.Height = GraphHeight;

                    winChartViewer2.Location = new Point(winChartViewer1.Location.X + GraphWidth + 15, 0);
                    winChartViewer2.Width = GraphWidth;
                    winChartViewer2.Height = GraphHeight;

                    //2nd row
                    winChartViewer3.Location = new Point(0, GraphHeight);
                    winChartViewer3.Width = GraphWidth;
                    winChartViewer3.Height = GraphHeight;
                    winChartViewer4.Location = new Point(winChartViewer3.Location.X + GraphWidth + 15, GraphHeight);
                    winChartViewer4.Width = GraphWidth;
                    winChartViewer4.Height = GraphHeight;

                    //3rd row
                    winChartViewer5.Location = new Point(0, 2 * GraphHeight);
                    winChartViewer5.Width = GraphWidth;
                    winChartViewer5.Height = GraphHeight;
                    winChartViewer6.Location = new Point(winChartViewer5.Location.X + GraphWidth + 15, 2 * GraphHeight);
                    winChartViewer6.Width = GraphWidth;
                    winChartViewer6.Height = GraphHeight;

                    //4th row
                    winChartViewer7.Location = new Point(0, 3 * GraphHeight);
                    winChartViewer7.Width = GraphWidth;
                    winChartViewer7.Height = GraphHeight;
                    winChartViewer8.Location = new Point(winChartViewer7.Location.X + GraphWidth + 15, 3 * GraphHeight);
                    winChartViewer8.Width = GraphWidth;
                    winChartViewer8.Height = GraphHeight;

                    //5th row
                    winChartViewer9.Location = new Point(0, 4 * GraphHeight);
                    winChartViewer9.Width = GraphWidth;
                    winChartViewer9.Height = GraphHeight;
                    winChartViewer10.Location = new Point(winChartViewer9.Location.X + GraphWidth + 15, 4 * GraphHeight);
                    winChartViewer10.Width = GraphWidth;
                    winChartViewer10.Height = GraphHeight;
                    break;
            }
            #endregion
            // Set from the new GraphWidth after the switch, this is the legendX the method leaves
            // behind; e.g. 4 graphs in a 1200-wide window give 550 - 130 = 420.
            legendX = GraphWidth - 130;

            // Cleared on every call, including counts that matched no case, after the layout
            // fields have been written.
            Bussiness_Layer.GlobalVariable.isParameterMappingChange = false;
        }

        /// <summary>
        /// Twin of ChangeAllGrapghSizeMultigraph for the single-trace state, where each of up to
        /// 40 graphs holds one trace: the graphs in use are stacked in one full-width column and
        /// share the window height, e.g. a 1200x800 window with 4 graphs gives 1150x200 each.
        /// </summary>
        private void ChangeAllGrapghSizeSinglegraph(int noOfGraphToDiaplay)
        {
            // The same drawing offsets and margins as the multi-trace layout are reset here, but
            // legendY is not touched by this method.
            drawChartX = 50;
            drawChartY = 30;
            FormWidth = this.Width;
            FormHeight = this.Height;
            subtractHeight = 70;
            subtractWidth = 80;
            // As in the multi-trace layout, panel4 is moved to 20 pixels beyond the window width,
            // keeping its vertical position.
            panel4.Location = new Point(FormWidth + 20, panel4.Location.Y);

            GraphWidth = (this.Width - (50));
            // Max guards the division: a count of 0 or less divides by 1 instead of throwing
            // DivideByZeroException, and the loop below then runs zero times. Integer division
            // drops the remainder, e.g. 800 / 3 gives 266, leaving 2 pixels unused at the bottom.
            GraphHeight = this.Height / System.Math.Max(noOfGraphToDiaplay, 1);
            // Viewers are numbered from 1, so i maps straight onto the control name suffix;
            // viewers above the count keep their previous bounds.
            for (int i = 1; i <= noOfGraphToDiaplay; i++)
            {
                // Find also searches nested containers because its second argument is true. If no
                // control has that name, the empty array makes [0] throw IndexOutOfRangeException,
                // so every number up to the count needs a matching viewer. If several match, the
                // first one returned is used.
                Control viewer = this.Controls.Find("winChartViewer" + i, true)[0];
                // Rows stack top-down with no gaps: viewer i starts at (i - 1) * GraphHeight, e.g.
                // y 0, 200, 400 and 600 for four viewers in an 800-high window.
                viewer.Location = new Point(0, (i - 1) * GraphHeight);
                viewer.Width = GraphWidth;
                viewer.Height = GraphHeight;
            }
            // Same legend rule as the end of the multi-trace layout; e.g. a 1150-wide graph gives
            // 1150 - 130 = 1020.
            legendX = GraphWidth - 130;
            // The flag is cleared here just as in the multi-trace layout, even when the count is 0
            // and no viewer was placed.
            Bussiness_Layer.GlobalVariable.isParameterMappingChange = false;
        }
    }
}
