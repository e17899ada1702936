/*
 * Mouse behaviour for a form that hosts forty chart viewers. trackLineLabel draws a
 * crosshair-style overlay on a ChartDirector XYChart's dynamic layer, so each call wipes and
 * redraws the previous overlay rather than touching the base chart image. Three radio-button
 * handlers switch every viewer between drag-scrolling, zoom-in and zoom-out by setting its
 * MouseUsage; the viewers' mode is the only state they change. The remaining handlers close this
 * form and open a parameter dialog, or write the primary screen size into the title bar, alongside
 * the standard Dispose override.
 */
using System;
using System.Windows.Forms;
using ChartDirector;
using AUXSoftwareCustomControl;

namespace SolvaVex
{
    public partial class frmTraceMulti : Form
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, when disposing is true,
            // and the null check skips the case where no components container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form cleanup runs whether or not disposing is true, so the window handle is
            // released in both paths.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Snaps the mouse to the nearest data x-value, draws a dashed vertical line across the
        /// plot area with an x-axis label below it, then marks each visible, named, non-transparent
        /// dataset at that x with a coloured dot and a value label.
        /// </summary>
        private void trackLineLabel(XYChart c, int mouseX)
        {
            // Clear the current dynamic layer and get the DrawArea object to draw on it.
            DrawArea d = c.initDynamicLayer();

            // The plot area object
            PlotArea plotArea = c.getPlotArea();

            // Get the data x-value that is nearest to the mouse, and find its pixel coordinate.
            double xValue = c.getNearestXValue(mouseX);
            // The line is drawn at the pixel of the snapped data value, not at the raw mouseX, so
            // the track line jumps from point to point instead of following the cursor smoothly.
            int xCoor = c.getXCoor(xValue);

            // Draw a vertical track line at the x-position
            d.vline(plotArea.getTopY(), plotArea.getBottomY(), xCoor, d.dashLineColor(0x000000, 0x0101));

            // Draw the label on the top of the dynamic layer with a black background
            String label = "<*font,bgColor=000000*> " + c.xAxis().getFormattedLabel(xValue) + " <*/font*>";
            // The text object is created before drawing so its width can be measured and used to
            // clamp the label's position; the CDML font tag gives it a black background behind the
            // white text.
            TTFText t = d.text(label, "Arial Bold", 8);

            // Restrict the x-pixel position of the label to make sure it stays inside the chart image.
            int xLabelPos = Math.Max(0, Math.Min(xCoor - t.getWidth() / 2, c.getWidth() - t.getWidth()));
            // Clamp example with chart width 400 and label width 60: xCoor 390 gives min(360, 340)
            // = 340, so the label's right edge sits at the image edge; xCoor 10 gives max(0, -20)
            // = 0. The label is placed 6 pixels below the plot's bottom edge.
            t.draw(xLabelPos, plotArea.getBottomY() + 6, 0xFFFFFF);

            // Iterate through all layers to draw the data labels
            for (int i = 0; i < c.getLayerCount(); ++i)
            {
                // The x index is looked up per layer, because each layer holds its own data arrays
                // and the same x-value can sit at a different position in each one.
                Layer layer = c.getLayerByZ(i);

                // The data array index of the x-value
                int xIndex = layer.getXIndexOf(xValue);

                // Iterate the datasets within each layer
                for (int d1 = 0; d1 < layer.getDataSetCount(); ++d1)
                {
                    DataSet dataSet = layer.getDataSetByZ(d1);

                    // The dataset's own colour is used for the dot, the label background and the
                    // transparency test below.
                    int color = dataSet.getDataColor();
                    // The y pixel is computed against the axis this dataset uses, so a series
                    // bound to a secondary y-axis is placed on that axis's scale.
                    int yCoor = c.getYCoor(dataSet.getPosition(xIndex), dataSet.getUseYAxis());
                    // A point is skipped when its pixel falls above or below the plot area (for
                    // example after zooming or scrolling vertically), when its series is drawn
                    // transparent, or when the dataset has no name.
                    if ((yCoor >= plotArea.getTopY()) && (yCoor <= plotArea.getBottomY()) && (color != Chart.Transparent) &&
                        !string.IsNullOrEmpty(dataSet.getDataName()))
                    {
                        // A filled circle of radius 4 in the series colour marks the data point on
                        // the track line.
                        d.circle(xCoor, yCoor, 4, 4, color, color);

                        // color.ToString("x") writes the colour as lowercase hex for the CDML
                        // bgColor attribute, so each value label's background matches its series
                        // colour.
                        label = "<*font,bgColor=" + color.ToString("x") + "*> " + c.formatValue(dataSet.getValue(xIndex), "{value|P4}") +
                            " <*/font*>";
                        t = d.text(label, "Arial Bold", 8);

                        // Draw the label on the right side of the dot if the mouse is on the left side the chart,
                        // and vice versa. This ensures the label will not go outside the chart image.
                        if (xCoor <= (plotArea.getLeftX() + plotArea.getRightX()) / 2)
                        {
                            // Example with plot left 50 and right 450, a midpoint of 250: xCoor
                            // 200 draws a left-aligned label starting at 205, while xCoor 300
                            // draws a right-aligned label ending at 295, keeping it inside the
                            // image.
                            t.draw(xCoor + 5, yCoor, 0xffffff, Chart.Left);
                        }
                        else
                        {
                            t.draw(xCoor - 5, yCoor, 0xffffff, Chart.Right);
                        }
                    }
                }
            }
        }

        private void pointerPB_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both checking and unchecking, so when the user picks another
            // mode the old button raises it too; the guard lets only the newly checked button
            // apply its mode. The sender must be a RadioButton, or the cast throws.
            if (((RadioButton)sender).Checked == true)
            {
                // Set chart to drag or pointer mode
                winChartViewer1.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                // Every viewer gets the same mode so all charts respond to dragging alike; a
                // viewer added to the form must be added to each of the three mode handlers to
                // stay in step.
                winChartViewer2.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer3.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer4.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer5.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer6.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer7.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer8.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer9.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer10.MouseUsage = WinChartMouseUsage.ScrollOnDrag;

                winChartViewer11.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer12.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer13.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer14.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer15.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer16.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer17.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer18.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer19.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer20.MouseUsage = WinChartMouseUsage.ScrollOnDrag;

                winChartViewer21.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer22.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer23.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer24.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer25.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer26.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer27.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer28.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer29.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer30.MouseUsage = WinChartMouseUsage.ScrollOnDrag;

                winChartViewer31.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer32.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer33.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer34.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer35.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer36.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer37.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer38.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer39.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
                winChartViewer40.MouseUsage = WinChartMouseUsage.ScrollOnDrag;
            }
        }

        private void zoomOutPB_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the drag handler: only the button that has just become checked applies
            // its mode.
            if (((RadioButton)sender).Checked == true)
            {
                // Set the chart to zoom out mode
                winChartViewer1.MouseUsage = WinChartMouseUsage.ZoomOut;
                // All forty viewers switch together, so a click on any chart zooms that chart out.
                winChartViewer2.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer3.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer4.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer5.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer6.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer7.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer8.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer9.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer10.MouseUsage = WinChartMouseUsage.ZoomOut;

                winChartViewer11.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer12.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer13.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer14.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer15.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer16.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer17.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer18.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer19.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer20.MouseUsage = WinChartMouseUsage.ZoomOut;

                winChartViewer21.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer22.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer23.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer24.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer25.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer26.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer27.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer28.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer29.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer30.MouseUsage = WinChartMouseUsage.ZoomOut;

                winChartViewer31.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer32.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer33.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer34.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer35.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer36.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer37.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer38.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer39.MouseUsage = WinChartMouseUsage.ZoomOut;
                winChartViewer40.MouseUsage = WinChartMouseUsage.ZoomOut;
            }
        }

        private void zoomInPB_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other mode handlers, so unchecking this button leaves whichever
            // mode the newly checked button sets.
            if (((RadioButton)sender).Checked == true)
            {
                // Set the chart to zoom in mode
                winChartViewer1.MouseUsage = WinChartMouseUsage.ZoomIn;
                // All forty viewers switch together, so clicking or dragging on any chart zooms it
                // in.
                winChartViewer2.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer3.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer4.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer5.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer6.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer7.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer8.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer9.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer10.MouseUsage = WinChartMouseUsage.ZoomIn;

                winChartViewer11.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer12.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer13.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer14.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer15.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer16.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer17.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer18.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer19.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer20.MouseUsage = WinChartMouseUsage.ZoomIn;

                winChartViewer21.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer22.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer23.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer24.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer25.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer26.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer27.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer28.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer29.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer30.MouseUsage = WinChartMouseUsage.ZoomIn;

                winChartViewer31.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer32.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer33.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer34.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer35.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer36.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer37.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer38.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer39.MouseUsage = WinChartMouseUsage.ZoomIn;
                winChartViewer40.MouseUsage = WinChartMouseUsage.ZoomIn;
            }
        }

        private void btnMapGraphParameter_Click(object sender, EventArgs e)
        {
            // Close is requested before the parameter form is built; ShowDialog then blocks inside
            // this handler until that dialog is dismissed.
            Close();
            frmPlaybackMapTraceParam map = new frmPlaybackMapTraceParam();
            map.ShowDialog();
        }

        private void winChartViewer11_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
           
        }

        private void frmTraceMulti_MouseClick(object sender, MouseEventArgs e)
        {
            // These values come from the WPF SystemParameters class in System.Windows and are in
            // device-independent units, so on a scaled display they differ from the physical pixel
            // resolution.
            string x = System.Windows.SystemParameters.PrimaryScreenWidth.ToString();
            string y = System.Windows.SystemParameters.PrimaryScreenHeight.ToString();
            // The title bar then reads, for example, "Resolution : 1920 X 1080"; each click on the
            // form rewrites it.
            this.Text = "Resolution : " + x + " X " + y;
        }
    }
}
