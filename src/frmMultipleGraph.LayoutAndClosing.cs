/*
 * Lays out up to ten chart viewers to fit the form's current size, and shuts the form down when it
 * closes. A resize raises GlobalVariable.isParameterMappingChange and calls the layout method.
 * That method acts only while the flag is set and clears it at the end, so each raise gives one
 * layout pass. One to three charts are stacked in one column and four to ten fill two columns,
 * every placed viewer getting the same size from the form's Width and Height. Closing clears the
 * open-form flag, asks the background worker to cancel and disposes the form.
 */
using ChartDirector;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolvaVex.Bussiness_Layer;

namespace SolvaVex
{
    public partial class frmMultipleGraph : Form
    {
        /// <summary>
        /// Recomputes the shared layout fields and moves and sizes viewers 1 through
        /// noOfGraphToDiaplay. It reads Width and Height at call time, and all divisions are
        /// integer divisions, so sizes round down.
        /// </summary>
        private void ChangeAllGrapghSizeWithFormResixe(int noOfGraphToDiaplay)
        {

        // Without this flag the call does nothing, so any caller must set it first, as the Resize
        // handler does.
        if (GlobalVariable.isParameterMappingChange)
           
            {
                // These defaults are set before the switch. GraphWidth and GraphHeight keep them
                // only when the count matches no case, e.g. Width 1000 and Height 800 give 450 by
                // 371.
                drawChartX = 50;
                drawChartY = 30;
                FormWidth = Width;
                FormHeight = Width;
                GraphWidth = (Width / 2) - 50;
                GraphHeight = (Height / 2) - 29;
                legendX = GraphWidth - 150;
                legendY = 10;
                subtractHeight = 50;
                subtractWidth = 80;
                // legendX is set a third time after the switch, from the final GraphWidth, so this
                // value never lasts past the call.
                legendX = GraphWidth - 80;

                // A count outside 1 to 10 matches no case: no viewer moves, but the panel and
                // legend updates below still run and the flag is still cleared. Viewers numbered
                // above the count are never touched and keep whatever bounds they had before.
                switch (noOfGraphToDiaplay)
                {
                    // A single viewer fills the form less 50 pixels each way, e.g. 1000 by 800
                    // gives 950 by 750 at the origin.
                    case 1:
                        GraphWidth = Width - 50;
                        GraphHeight = Height - 50;
                        winChartViewer1.Location = new Point(0, 0);
                        winChartViewer1.Width = GraphWidth;
                        winChartViewer1.Height = GraphHeight;

                        break;
                    // Two viewers are stacked with a 10-pixel gap, e.g. Height 800 gives
                    // 360-pixel-high charts, the second starting at Y 370.
                    case 2:
                        GraphWidth = Width - 50;
                        GraphHeight = (Height / 2) - 40;
                        winChartViewer1.Location = new Point(0, 0);
                        winChartViewer1.Width = GraphWidth;
                        winChartViewer1.Height = GraphHeight;

                        winChartViewer2.Location = new Point(0, GraphHeight + 10);
                        winChartViewer2.Location = new Point(0, GraphHeight + 10);
                        winChartViewer2.Width = GraphWidth;
                        winChartViewer2.Height = GraphHeight;

                        break;
                    // Three stacked viewers, e.g. Height 800 gives 800/3 = 266, minus 40 = 226,
                    // placed at Y 0, 236 and 462.
                    case 3:
                        GraphWidth = Width - 50;
                        GraphHeight = (Height / 3) - 40;

                        winChartViewer1.Location = new Point(0, 0);
                        winChartViewer1.Width = GraphWidth;
                        winChartViewer1.Height = GraphHeight;

                        winChartViewer2.Location = new Point(0, GraphHeight + 10);
                        winChartViewer2.Width = GraphWidth;
                        winChartViewer2.Height = GraphHeight;

                        winChartViewer3.Location = new Point(0, (GraphHeight * 2) + 10);

                        winChartViewer3.Width = GraphWidth;
                        winChartViewer3.Height = GraphHeight;

                        break;
                    // From four charts on, a two-column grid is used: width is half the form less
                    // 30 and rows are 4 pixels apart, e.g. 1000 by 800 gives 470 by 370 tiles.
                    case 4:
                        GraphWidth = (Width / 2) - 30;
                        GraphHeight = (Height / 2) - 30;

                        winChartViewer1.Location = new Point(0, 0);
                        winChartViewer1.Width = GraphWidth ;
                        winChartViewer1.Height = GraphHeight;

                        // The right column's X is the left viewer's X (0) plus the tile width plus
                        // a 15-pixel gap, e.g. 0 + 470 + 15 = 485.
                        winChartViewer2.Location = new Point(winChartViewer1.Location.X + GraphWidth + 15, 0);

                        winChartViewer2.Width = GraphWidth ;
                        winChartViewer2.Height = GraphHeight;

                        // The second row starts 4 pixels below the first, e.g. Y 374 for 370-pixel
                        // tiles.
                        winChartViewer3.Location = new Point(0, GraphHeight + 4);

                        winChartViewer3.Width = GraphWidth ;
                        winChartViewer3.Height = GraphHeight;

                        winChartViewer4.Location = new Point(winChartViewer2.Location.X, GraphHeight + 4);

                        winChartViewer4.Width = GraphWidth ;
                        winChartViewer4.Height = GraphHeight;

                        break;
                    // Five charts use three rows of two with the fifth alone in the left column,
                    // e.g. Height 800 gives 266 - 30 = 236-high tiles at Y 0, 240 and 480.
                    case 5:
                        GraphWidth = (Width / 2) - 30;
                        GraphHeight = (Height / 3) - 30;

                        winChartViewer1.Location = new Point(0, 0);
                        winChartViewer1.Width = GraphWidth;
                        winChartViewer1.Height = GraphHeight;

                        winChartViewer2.Location = new Point(winChartViewer1.Location.X + GraphWidth + 15, 0);

                        winChartViewer2.Width = GraphWidth;
                        winChartViewer2.Height = GraphHeight;

                        winChartViewer3.Location = new Point(0, GraphHeight + 4);

                        winChartViewer3.Width = GraphWidth;
                        winChartViewer3.Height = GraphHeight;
                        winChartViewer4.Location = new Point(winChartViewer1.Location.X + GraphWidth + 15, GraphHeight + 4);
                        winChartViewer4.Width = GraphWidth;
                        winChartViewer4.Height = GraphHeight;
                        winChartViewer5.Location = new Point(0, (2 * GraphHeight) + 8);

                        winChartViewer5.Width = GraphWidth;
                        winChartViewer5.Height = GraphHeight;

                        break;
                    // Six charts fill the same three-row grid completely. The sixth is placed
                    // right of the fifth using the same 15-pixel gap.
                    case 6:
                        GraphWidth = (Width / 2) - 30;
                        GraphHeight = (Height / 3) - 30;

                        winChartViewer1.Location = new Point(0, 0);
                        winChartViewer1.Width = GraphWidth;
                        winChartViewer1.Height = GraphHeight;

                        winChartViewer2.Location = new Point(winChartViewer1.Location.X + GraphWidth + 15, 0);

                        winChartViewer2.Width = GraphWidth;
                        winChartViewer2.Height = GraphHeight;

                        winChartViewer3.Location = new Point(0, GraphHeight + 4);

                        winChartViewer3.Width = GraphWidth;
                        winChartViewer3.Height = GraphHeight;

                        winChartViewer4.Location = new Point(winChartViewer3.Location.X + GraphWidth + 15, GraphHeight + 4);

                        winChartViewer4.Width = GraphWidth;
                        winChartViewer4.Height = GraphHeight;

                        winChartViewer5.Location = new Point(0, (2 * GraphHeight) + 8);

                        winChartViewer5.Width = GraphWidth;
                        winChartViewer5.Height = GraphHeight;


                        winChartViewer6.Location = new Point(winChartViewer5.Location.X + GraphWidth + 15, (2 * GraphHeight) + 8);

                        winChartViewer6.Width = GraphWidth;
                        winChartViewer6.Height = GraphHeight;

                        break;
                    // Seven charts use four rows, e.g. Height 800 gives 200 - 26 = 174-high tiles
                    // at Y 0, 178, 356 and 534, with the seventh alone on the left.
                    case 7:
                        GraphWidth = (Width / 2) - 30;
                        GraphHeight = (Height / 4) - 26;

                        winChartViewer1.Location = new Point(0, 0);
                        winChartViewer1.Width = GraphWidth;
                        winChartViewer1.Height = GraphHeight;

                        winChartViewer2.Location = new Point(winChartViewer1.Location.X + GraphWidth + 15, 0);

                        winChartViewer2.Width = GraphWidth;
                        winChartViewer2.Height = GraphHeight;

                        winChartViewer3.Location = new Point(0, GraphHeight + 4);

                        winChartViewer3.Width = GraphWidth;
                        winChartViewer3.Height = GraphHeight;

                        winChartViewer4.Location = new Point(winChartViewer3.Location.X + GraphWidth + 15, GraphHeight + 4);

                        winChartViewer4.Width = GraphWidth;
                        winChartViewer4.Height = GraphHeight;

                        winChartViewer5.Location = new Point(0, (2 * GraphHeight) + 8);

                        winChartViewer5.Width = GraphWidth;
                        winChartViewer5.Height = GraphHeight;

                        winChartViewer6.Location = new Point(winChartViewer5.Location.X + GraphWidth + 15, (2 * GraphHeight) + 8);

                        winChartViewer6.Width = GraphWidth;
                        winChartViewer6.Height = GraphHeight;

                        winChartViewer7.Location = new Point(0, (3 * GraphHeight) + 12);

                        winChartViewer7.Width = GraphWidth;
                        winChartViewer7.Height = GraphHeight;

                        break;
                    // Eight charts fill the four-row grid; each row's Y is k times GraphHeight
                    // plus 4k, k counting rows from zero.
                    case 8:
                        GraphWidth = (Width / 2) - 30;
                        GraphHeight = (Height / 4) - 26;

                        winChartViewer1.Location = new Point(0, 0);
                        winChartViewer1.Width = GraphWidth;
                        winChartViewer1.Height = GraphHeight;

                        winChartViewer2.Location = new Point(winChartViewer1.Location.X + GraphWidth + 15, 0);

                        winChartViewer2.Width = GraphWidth;
                        winChartViewer2.Height = GraphHeight;

                        winChartViewer3.Location = new Point(0, GraphHeight + 4);

                        winChartViewer3.Width = GraphWidth;
                        winChartViewer3.Height = GraphHeight;

                        winChartViewer4.Location = new Point(winChartViewer3.Location.X + GraphWidth + 15, GraphHeight + 4);

                        winChartViewer4.Width = GraphWidth;
                        winChartViewer4.Height = GraphHeight;

                        winChartViewer5.Location = new Point(0, (2 * GraphHeight) + 8);

                        winChartViewer5.Width = GraphWidth;
                        winChartViewer5.Height = GraphHeight;

                        winChartViewer6.Location = new Point(winChartViewer5.Location.X + GraphWidth + 15, (2 * GraphHeight) + 8);

                        winChartViewer6.Width = GraphWidth;
                        winChartViewer6.Height = GraphHeight;

                        winChartViewer7.Location = new Point(0, (3 * GraphHeight) + 12);

                        winChartViewer7.Width = GraphWidth;
                        winChartViewer7.Height = GraphHeight;


                        winChartViewer8.Location = new Point(winChartViewer7.Location.X + GraphWidth + 15, (3 * GraphHeight) + 12);

                        winChartViewer8.Width = GraphWidth;
                        winChartViewer8.Height = GraphHeight;

                        break;
                    // Nine charts use five rows with a narrower width, e.g. 1000 by 800 gives 465
                    // by 140 tiles at Y 0, 144, 288, 432 and 576.
                    case 9:
                        GraphWidth = (Width / 2) - 35;
                        GraphHeight = (Height / 5) - 20;



                        winChartViewer1.Location = new Point(0, 0);
                        winChartViewer1.Width = GraphWidth;
                        winChartViewer1.Height = GraphHeight;

                        // This X is computed from winChartViewer3's current X, which is read
                        // before viewer3 is placed below, and uses an 18-pixel gap.
                        winChartViewer2.Location = new Point(winChartViewer3.Location.X + GraphWidth + 18, 0);

                        winChartViewer2.Width = GraphWidth;
                        winChartViewer2.Height = GraphHeight;

                        winChartViewer3.Location = new Point(0, GraphHeight + 4);

                        winChartViewer3.Width = GraphWidth;
                        winChartViewer3.Height = GraphHeight;

                        winChartViewer4.Location = new Point(winChartViewer3.Location.X + GraphWidth + 15, GraphHeight + 4);

                        winChartViewer4.Width = GraphWidth;
                        winChartViewer4.Height = GraphHeight;

                        winChartViewer5.Location = new Point(0, (2 * GraphHeight) + 8);

                        winChartViewer5.Width = GraphWidth;
                        winChartViewer5.Height = GraphHeight;

                        winChartViewer6.Location = new Point(winChartViewer5.Location.X + GraphWidth + 15, (2 * GraphHeight) + 8);

                        winChartViewer6.Width = GraphWidth;
                        winChartViewer6.Height = GraphHeight;

                        winChartViewer7.Location = new Point(0, (3 * GraphHeight) + 12);

                        winChartViewer7.Width = GraphWidth;
                        winChartViewer7.Height = GraphHeight;


                        winChartViewer8.Location = new Point(winChartViewer7.Location.X + GraphWidth + 15, (3 * GraphHeight) + 12);

                        winChartViewer8.Width = GraphWidth;
                        winChartViewer8.Height = GraphHeight;

                        winChartViewer9.Location = new Point(0, (4 * GraphHeight) + 16);

                        winChartViewer9.Width = GraphWidth;
                        winChartViewer9.Height = GraphHeight;

                        break;
                    // Ten charts fill the five-row grid. The right column is at the left X plus
                    // GraphWidth plus 15, e.g. 480 for 465-pixel tiles.
                    case 10:
                        GraphWidth = (Width / 2) - 35;
                        GraphHeight = (Height / 5) - 20;


                        winChartViewer1.Location = new Point(0, 0);
                        winChartViewer1.Width = GraphWidth;
                        winChartViewer1.Height = GraphHeight;

                        winChartViewer2.Location = new Point(winChartViewer1.Location.X + GraphWidth + 15, 0);

                        winChartViewer2.Width = GraphWidth;
                        winChartViewer2.Height = GraphHeight;

                        winChartViewer3.Location = new Point(0, GraphHeight + 4);

                        winChartViewer3.Width = GraphWidth;
                        winChartViewer3.Height = GraphHeight;

                        winChartViewer4.Location = new Point(winChartViewer3.Location.X + GraphWidth + 15, GraphHeight + 4);

                        winChartViewer4.Width = GraphWidth;
                        winChartViewer4.Height = GraphHeight;

                        winChartViewer5.Location = new Point(0, (2 * GraphHeight) + 8);

                        winChartViewer5.Width = GraphWidth;
                        winChartViewer5.Height = GraphHeight;

                        winChartViewer6.Location = new Point(winChartViewer5.Location.X + GraphWidth + 15, (2 * GraphHeight) + 8);

                        winChartViewer6.Width = GraphWidth;
                        winChartViewer6.Height = GraphHeight;

                        winChartViewer7.Location = new Point(0, (3 * GraphHeight) + 12);

                        winChartViewer7.Width = GraphWidth;
                        winChartViewer7.Height = GraphHeight;


                        winChartViewer8.Location = new Point(winChartViewer7.Location.X + GraphWidth + 15, (3 * GraphHeight) + 12);

                        winChartViewer8.Width = GraphWidth;
                        winChartViewer8.Height = GraphHeight;

                        winChartViewer9.Location = new Point(0, (4 * GraphHeight) + 16);

                        winChartViewer9.Width = GraphWidth;
                        winChartViewer9.Height = GraphHeight;

                        winChartViewer10.Location = new Point(winChartViewer9.Location.X + GraphWidth + 15, (4 * GraphHeight) + 16);

                        winChartViewer10.Width = GraphWidth;
                        winChartViewer10.Height = GraphHeight;

                        break;
                }

                // The button panel is pinned 50 pixels from the right edge of the form's Width;
                // its vertical position is left as it was.
                buttonPanel.Location = new Point(FormWidth - 50, buttonPanel.Location.Y);
                // The final legend offset follows the chosen tile width, e.g. 470 gives 340.
                legendX = GraphWidth - 130;
                // Clearing the flag makes the next call a no-op until another resize raises it
                // again.
                GlobalVariable.isParameterMappingChange = false;
            }
        }


        /// <summary>
        /// Runs on every size change, including while the user drags the border, so the layout pass
        /// above repeats each time.
        /// </summary>
        private void frmMultipleGraph_Resize(object sender, EventArgs e)
        {
            // The flag must be raised before the call, because the layout method returns at once
            // when it is false.
            GlobalVariable.isParameterMappingChange = true;
            // With no charts to show (zero or less), layout is skipped and the flag stays raised
            // until a later resize runs a layout pass.
            if (noOfGraphToDiaplay > 0)
            {
                ChangeAllGrapghSizeWithFormResixe(noOfGraphToDiaplay);
            }
            // StartPosition only decides where the form first appears when it is shown. Setting it
            // here does not move a form that is already visible.
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Runs on a thread-pool thread, not the UI thread, and passes the class fields
        /// strWriteStatus and writeBuffer as they are when the worker starts. This handler never
        /// reads CancellationPending, so a cancel request takes effect only if validateConnection
        /// checks it.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            validateConnection(strWriteStatus, writeBuffer);
        }

        /// <summary>
        /// Progress reports from the worker, if any are made, have no visible effect in this form.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Nothing happens on completion; e.Error and e.Cancelled are not read, so the outcome of
        /// validateConnection, including any exception it throws, does not reach the form here.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender,  RunWorkerCompletedEventArgs e)
        {
          
        }

        /// <summary>
        /// Marks the form as closed for other code, requests cancellation of the worker and then
        /// disposes the form.
        /// </summary>
        private void frmMultipleGraph_FormClosing(object sender, FormClosingEventArgs e)
        {
          
            // The flag is cleared first, so it reflects the close even if a later step throws.
            GlobalVariable.isOnlineGraphicalFormOpen = false;
            // CancelAsync only sets CancellationPending; it does not stop the worker thread. It
            // throws InvalidOperationException unless WorkerSupportsCancellation is true.
            if (backgroundWorker1.CancellationPending != true)
            {
                // Cancel the asynchronous operation.
                this.backgroundWorker1.CancelAsync();
            }
            // Disposing here releases the form's controls during the closing event itself, so
            // nothing may use them after this handler returns.
            this.Dispose();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-held components are released only on an explicit Dispose (disposing true),
            // never from the finalizer path. components is null when the designer created none.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposal also disposes the child controls, including the chart viewers
            // and the button panel.
            base.Dispose( disposing );
        }
        }
        }
