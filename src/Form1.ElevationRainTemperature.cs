/*
 * Connects the elevation, rainfall and temperature tabs of the main form to their map objects.
 * Each parameter control writes its value into a map or noise layer. Once the relevant map is
 * initialized, the handler regenerates any changed layer, recombines with CombineMaps, sets
 * DocumentDirty and redraws the affected picture boxes. Brush editing on the elevation and
 * rainfall map boxes runs in a fixed order: MouseDown captures the mouse and calls BeginEdit,
 * MouseMove keeps calling Edit over the brush square, and MouseUp calls EndEdit, refreshes the
 * percentage trackbars and recombines the whole map. Tab Enter handlers sync the Undo and Redo
 * menu items with that tab's EditManager and size the shared brushSettings to that tab's zoom.
 */
namespace ObviLio
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sets the minimum ocean size on the elevation map; the cast truncates the updown's
        /// decimal value to an int. If the map already exists, it is recombined at once, so the
        /// change shows without regenerating any noise.
        /// </summary>
        private void upDownLakeSize_ValueChanged(object sender, EventArgs e)
        {
            this.finalElevationMap.MinimumOceanSize = (int) this.upDownLakeSize.Value;
            if (this.finalElevationMap.IsInitialized)
            {
                // Each elevation handler that rebuilds the map switches off the fill-lakes preview
                // option first. It then recombines, marks the document dirty, resets the trackbars
                // and redraws, in that order.
                this.checkBoxFillLakesOnPreview.Checked = false;
                this.finalElevationMap.CombineMaps();
                this.DocumentDirty = true;
                this.ResetTrackBars();
                this.finalElevationMap.DrawFinalElevationMap(this.picBoxFinalElev);
            }
        }

        /// <summary>
        /// NoiseWeight takes the trackbar's raw integer. Only the combined map is rebuilt, because
        /// the noise layer itself does not change.
        /// </summary>
        private void miniTrackbarElevNoiseWeight_ValueChanged(object sender, EventArgs e)
        {
            this.finalElevationMap.NoiseWeight = this.miniTrackbarElevNoiseWeight.Value;
            this.labelElevNoiseWeight.Text = "Weight = " + this.miniTrackbarElevNoiseWeight.Value.ToString();
            if (this.finalElevationMap.IsInitialized)
            {
                this.checkBoxFillLakesOnPreview.Checked = false;
                this.finalElevationMap.CombineMaps();
                this.DocumentDirty = true;
                this.ResetTrackBars();
                this.finalElevationMap.DrawFinalElevationMap(this.picBoxFinalElev);
            }
        }

        /// <summary>
        /// Same as the noise weight handler, for the turbulence layer's weight in the combination.
        /// </summary>
        private void miniTrackbarElevTurbWeight_ValueChanged(object sender, EventArgs e)
        {
            this.finalElevationMap.TurbulanceWeight = this.miniTrackbarElevTurbWeight.Value;
            this.labelElevTurbWeight.Text = "Weight = " + this.miniTrackbarElevTurbWeight.Value.ToString();
            if (this.finalElevationMap.IsInitialized)
            {
                this.checkBoxFillLakesOnPreview.Checked = false;
                this.finalElevationMap.CombineMaps();
                this.DocumentDirty = true;
                this.ResetTrackBars();
                this.finalElevationMap.DrawFinalElevationMap(this.picBoxFinalElev);
            }
        }

        /// <summary>
        /// Smoothness belongs to the turbulence layer itself. The layer is regenerated and redrawn
        /// in its own box before CombineMaps runs in the second block. The two checks are separate,
        /// so the layer can be rebuilt even while the combined map is not yet initialized.
        /// </summary>
        private void miniTrackbarElevTurbSmoothness_ValueChanged(object sender, EventArgs e)
        {
            this.finalElevationMap.TurbulenceMap.Smoothness = this.miniTrackbarElevTurbSmoothness.Value;
            this.labelElevTurbSmoothness.Text = "Smoothness = " + this.miniTrackbarElevTurbSmoothness.Value.ToString();
            if (this.finalElevationMap.TurbulenceMap.IsInitialized)
            {
                this.finalElevationMap.TurbulenceMap.GenerateNoiseMap();
                // The layer is drawn at the elevation map's ZoomFactor, the same factor used to
                // turn mouse pixels into cells on the final map box.
                this.finalElevationMap.TurbulenceMap.DrawNoiseMap(this.finalElevationMap.ZoomFactor, this.picBoxElevTurb);
            }
            if (this.finalElevationMap.IsInitialized)
            {
                this.checkBoxFillLakesOnPreview.Checked = false;
                this.finalElevationMap.CombineMaps();
                this.DocumentDirty = true;
                this.ResetTrackBars();
                this.finalElevationMap.DrawFinalElevationMap(this.picBoxFinalElev);
            }
        }

        /// <summary>
        /// Mirror of the turbulence smoothness handler for the noise layer: regenerate, redraw in
        /// picBoxElevNoise, then recombine if the elevation map is ready.
        /// </summary>
        private void miniTrackbarElevNoiseSmoothness_ValueChanged(object sender, EventArgs e)
        {
            this.finalElevationMap.NoiseMap.Smoothness = this.miniTrackbarElevNoiseSmoothness.Value;
            this.labelElevNoiseSmoothness.Text = "Smoothness = " + this.miniTrackbarElevNoiseSmoothness.Value.ToString();
            if (this.finalElevationMap.NoiseMap.IsInitialized)
            {
                this.finalElevationMap.NoiseMap.GenerateNoiseMap();
                this.finalElevationMap.NoiseMap.DrawNoiseMap(this.finalElevationMap.ZoomFactor, this.picBoxElevNoise);
            }
            if (this.finalElevationMap.IsInitialized)
            {
                this.checkBoxFillLakesOnPreview.Checked = false;
                this.finalElevationMap.CombineMaps();
                this.DocumentDirty = true;
                this.ResetTrackBars();
                this.finalElevationMap.DrawFinalElevationMap(this.picBoxFinalElev);
            }
        }

        /// <summary>
        /// Keeps the elevation group boxes stacked vertically with a one-pixel gap. When the
        /// turbulence box changes height, the noise box below it moves to follow.
        /// </summary>
        private void groupBoxElevTurbField_SizeChanged(object sender, EventArgs e)
        {
            this.groupBoxElevNoiseField.Top = this.groupBoxElevTurbField.Bottom + 1;
        }
        /// <summary>
        /// A height change in the final box moves both boxes below it. Both are set here because
        /// changing Top moves a control without resizing it, so groupBoxElevTurbField_SizeChanged
        /// does not fire to move the noise box. The order matters: the noise box reads the
        /// turbulence box's Bottom after that box has moved.
        /// </summary>
        private void groupBoxFinalElev_SizeChanged(object sender, EventArgs e)
        {
            this.groupBoxElevTurbField.Top = this.groupBoxFinalElev.Bottom + 1;
            this.groupBoxElevNoiseField.Top = this.groupBoxElevTurbField.Bottom + 1;
        }

        private void picBoxFinalElev_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.finalElevationMap.IsInitialized)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Capturing the mouse keeps MouseMove and MouseUp arriving at this box if the
                    // pointer leaves it mid-stroke, so the stroke still reaches EndEdit.
                    this.picBoxFinalElev.Capture = true;
                    EditManager editManager = this.finalElevationMap.EditManager;
                    // Pixels become map cells by integer division: at ZoomFactor 3, pixel (10, 7)
                    // gives cell (3, 2).
                    int col = e.Location.X / this.finalElevationMap.ZoomFactor;
                    int row = e.Location.Y / this.finalElevationMap.ZoomFactor;
                    // BeginEdit takes the form-wide brushSettings. The rectangle below reads the
                    // radius back through editManager.BrushSettings.
                    editManager.BeginEdit(this.brushSettings);
                    // The same brush edit is applied to both the preview map and the final
                    // elevation map, passed together in one array.
                    editManager.Edit(col, row, new Map[] { this.finalElevationMap.PreviewMap, this.finalElevationMap });
                    // The changed area is the square of side 2*radius+1 centred on the cell.
                    // Radius 2 at cell (10, 4) gives x=8, y=2 and width and height 5, covering
                    // columns 8 to 12 and rows 2 to 6. Near an edge the square extends past the
                    // map; at column 0 with radius 2, x is -2.
                    Rectangle previewChanges = new Rectangle((col - editManager.BrushSettings.Radius), row - editManager.BrushSettings.Radius, 2 * editManager.BrushSettings.Radius + 1, 2 * editManager.BrushSettings.Radius + 1);
                    // During the stroke, only the brushed square is recombined and drawn. The full
                    // CombineMaps waits for MouseUp. Invalidate then repaints the box from the
                    // updated image.
                    this.finalElevationMap.CombineEdit(previewChanges);
                    this.finalElevationMap.DrawEdit(previewChanges);
                    this.picBoxFinalElev.Invalidate();
                }
            }
        }

        /// <summary>
        /// Continues a stroke while the left button is held. With or without a button, it shows the
        /// cell and value under the pointer in the status bar.
        /// </summary>
        private void picBoxFinalElev_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.finalElevationMap.IsInitialized)
            {
                int col = e.Location.X / this.finalElevationMap.ZoomFactor;
                int row = e.Location.Y / this.finalElevationMap.ZoomFactor;
                // Cells off the map are ignored entirely, so moving past the edge neither edits
                // nor updates the status text.
                if (this.finalElevationMap.isOnMap(col, row))
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        EditManager editManager = this.finalElevationMap.EditManager;
                        // Edit is called here without BeginEdit, so it extends the stroke opened
                        // in MouseDown.
                        editManager.Edit(col, row, new Map[] { this.finalElevationMap.PreviewMap, this.finalElevationMap });
                        Rectangle previewChanges = new Rectangle((col - editManager.BrushSettings.Radius), row - editManager.BrushSettings.Radius, 2 * editManager.BrushSettings.Radius + 1, 2 * editManager.BrushSettings.Radius + 1);
                        this.finalElevationMap.CombineEdit(previewChanges);
                        this.finalElevationMap.DrawEdit(previewChanges);
                        this.picBoxFinalElev.Invalidate();
                    }
                    double data;
                    // With FillOnPreview set, the shown value is read from the final elevation
                    // map; otherwise it is read from the preview map.
                    if (finalElevationMap.FillOnPreview)
                    {
                        data = this.finalElevationMap.GetMapData(col, row);
                    }
                    else
                    {
                        data = this.finalElevationMap.PreviewMap.GetMapData(col, row);
                    }
                    this.toolStripStatusLabel1.Text = "(" + col.ToString() + "," + row.ToString() + ")     Value = " + data.ToString();
                }
            }
        }

        /// <summary>
        /// Ends the stroke started in MouseDown and releases the capture taken there.
        /// </summary>
        private void picBoxFinalElev_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.finalElevationMap.IsInitialized && (e.Button == MouseButtons.Left))
            {
                this.picBoxFinalElev.Capture = false;
                this.finalElevationMap.EditManager.EndEdit();
                // A finished stroke enables Undo and disables Redo on the menu.
                this.undoToolStripMenuItem.Enabled = true;
                this.redoToolStripMenuItem.Enabled = false;
                // Unlike the parameter handlers, this one resets percentages and refreshes the
                // trackbars before CombineMaps. The full recombine and redraw then replace the
                // partial square updates made during the drag.
                this.finalElevationMap.ResetPercents();
                this.ResetTrackBars();
                this.finalElevationMap.CombineMaps();
                this.DocumentDirty = true;
                this.finalElevationMap.DrawFinalElevationMap(this.picBoxFinalElev);
            }
        }

        /// <summary>
        /// When the tab is entered, the Undo and Redo menu items are synced with the elevation
        /// EditManager; with no map, both are disabled. brushSettings is shared by all tabs, so its
        /// size is reset to this map's ZoomFactor on entry.
        /// </summary>
        private void tabElev_Enter(object sender, EventArgs e)
        {
            if (!this.finalElevationMap.IsInitialized)
            {
                this.undoToolStripMenuItem.Enabled = false;
                this.redoToolStripMenuItem.Enabled = false;
            }
            else
            {
                if (finalElevationMap.EditManager.HasUndoItems)
                {
                    undoToolStripMenuItem.Enabled = true;
                }
                else
                {
                    undoToolStripMenuItem.Enabled = false;
                }
                if (finalElevationMap.EditManager.HasRedoItems)
                {
                    redoToolStripMenuItem.Enabled = true;
                }
                else
                {
                    redoToolStripMenuItem.Enabled = false;
                }
                this.brushSettings.SetBrushSize(this.finalElevationMap.ZoomFactor);
            }
        }
        /// <summary>
        /// Records where a drag of the rainfall noise layer begins. oldMouseLoc is the same field
        /// the temperature noise box writes, so it holds the start of whichever drag is current.
        /// </summary>
        private void picBoxRainNoise_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.rainfallMap.NoiseMap.IsInitialized && (e.Button == MouseButtons.Left))
            {
                this.oldMouseLoc = new System.Drawing.Point(e.X, e.Y);
            }
        }

        private void picBoxRainNoise_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.rainfallMap.NoiseMap.IsInitialized)
            {
                // Dragging happens only while the left button is down and the box holds capture.
                // Each move offsets the noise layer, then redraws the layer and the recombined
                // rainfall map.
                if (this.picBoxRainNoise.Capture && (e.Button == MouseButtons.Left))
                {
                    this.OffsetNoiseMapByMouse(e, this.rainfallMap.NoiseMap);
                    this.rainfallMap.NoiseMap.DrawNoiseMap(this.rainfallMap.ZoomFactor, this.picBoxRainNoise);
                    this.rainfallMap.CombineMaps();
                    this.rainfallMap.DrawRainfallMap(this.picBoxRainMap);
                    this.picBoxRainNoise.Invalidate();
                    this.picBoxRainMap.Invalidate();
                    // Calling Update after Invalidate paints both boxes immediately instead of
                    // waiting for queued paint messages, so the images follow the pointer during
                    // the drag.
                    this.picBoxRainNoise.Update();
                    this.picBoxRainMap.Update();
                }
            }
        }

        /// <summary>
        /// Copies the wind direction from the angle control into the rainfall map and mirrors it
        /// into the updown. The generate button turns orange-red to show the rain shadow has not
        /// been rebuilt for this angle; buttonGenerateRain_Click restores its colour.
        /// </summary>
        private void angleBox1_AngleChanged(object sender, EventArgs e)
        {
            this.rainfallMap.WindDirectionAngle = this.angleBox1.Angle;
            // Writing the updown raises its ValueChanged. That handler finds the value already
            // equal to the angle box's and does not write back, so the two controls do not loop.
            this.upDownWindAngle.Value = (decimal) this.angleBox1.AngleInDegrees;
            this.buttonGenerateRain.BackColor = System.Drawing.Color.OrangeRed;
        }

        /// <summary>
        /// Wraps a typed angle into the range 0 to 360: -10 becomes 350 and 360 becomes 0. Each
        /// write to Value re-enters this handler, and the second pass finds the value already in
        /// range.
        /// </summary>
        private void upDownWindAngle_ValueChanged(object sender, EventArgs e)
        {
            if (this.upDownWindAngle.Value < 0M)
            {
                this.upDownWindAngle.Value = this.upDownWindAngle.Value + 360M;
            }
            if (this.upDownWindAngle.Value == 360M)
            {
                this.upDownWindAngle.Value = 0M;
            }
            // Only a real difference is pushed to the angle control. The rainfall map's
            // WindDirectionAngle is set only in angleBox1_AngleChanged, not here.
            if (this.upDownWindAngle.Value != (decimal) this.angleBox1.AngleInDegrees)
            {
                this.angleBox1.AngleInDegrees = (double) this.upDownWindAngle.Value;
                this.buttonGenerateRain.BackColor = System.Drawing.Color.OrangeRed;
            }
        }

        /// <summary>
        /// Rebuilds the rain shadow, recombines, and redraws both the rainfall and rain-shadow
        /// boxes under a wait cursor. Restoring the button's normal colour marks the shadow as
        /// current for the chosen angle.
        /// </summary>
        private void buttonGenerateRain_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.rainfallMap.GenerateRainShadow();
            this.rainfallMap.CombineMaps();
            this.DocumentDirty = true;
            this.rainfallMap.DrawRainfallMap(this.picBoxRainMap);
            this.rainfallMap.DrawRainShadowMap(this.picBoxRainShadow);
            this.buttonGenerateRain.BackColor = System.Drawing.SystemColors.Control;
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
        }

        /// <summary>
        /// Stacks the rainfall group boxes like the elevation ones: map, then rain shadow, then
        /// noise, each one pixel below the one above. Both lower boxes are moved because moving a
        /// box does not raise its SizeChanged.
        /// </summary>
        private void groupBoxRainMap_SizeChanged(object sender, EventArgs e)
        {
            this.groupBoxRainShadow.Top = this.groupBoxRainMap.Bottom + 1;
            this.groupBoxRainNoise.Top = this.groupBoxRainShadow.Bottom + 1;
        }

        private void groupBoxRainShadow_SizeChanged(object sender, EventArgs e)
        {
            this.groupBoxRainNoise.Top = this.groupBoxRainShadow.Bottom + 1;
        }
        /// <summary>
        /// The weight only changes how the layers are mixed, so the rainfall map is recombined
        /// without regenerating noise. The guard is the noise layer's IsInitialized, not the
        /// rainfall map's.
        /// </summary>
        private void miniTrackbarRainNoiseWeight_ValueChanged(object sender, EventArgs e)
        {
            this.rainfallMap.NoiseWeight = this.miniTrackbarRainNoiseWeight.Value;
            this.labelRainNoiseWeight.Text = "Weight = " + this.miniTrackbarRainNoiseWeight.Value.ToString();
            if (this.rainfallMap.NoiseMap.IsInitialized)
            {
                this.rainfallMap.CombineMaps();
                this.DocumentDirty = true;
                this.rainfallMap.DrawRainfallMap(this.picBoxRainMap);
            }
        }
        /// <summary>
        /// Feature size belongs to the noise layer. The layer is regenerated before CombineMaps
        /// runs, then both the layer and the rainfall map are redrawn.
        /// </summary>
        private void miniTrackbarRainNoiseSize_ValueChanged(object sender, EventArgs e)
        {
            this.rainfallMap.NoiseMap.FeatureSize = this.miniTrackbarRainNoiseSize.Value;
            this.labelRainNoiseSize.Text = "Feature Size = " + this.miniTrackbarRainNoiseSize.Value.ToString();
            if (this.rainfallMap.NoiseMap.IsInitialized)
            {
                this.rainfallMap.NoiseMap.GenerateNoiseMap();
                this.rainfallMap.CombineMaps();
                this.DocumentDirty = true;
                this.rainfallMap.NoiseMap.DrawNoiseMap(this.rainfallMap.ZoomFactor, this.picBoxRainNoise);
                this.rainfallMap.DrawRainfallMap(this.picBoxRainMap);
            }
        }
        /// <summary>
        /// Same sequence as the feature size handler, applied to smoothness.
        /// </summary>
        private void miniTrackbarRainNoiseSmoothness_ValueChanged(object sender, EventArgs e)
        {
            this.rainfallMap.NoiseMap.Smoothness = this.miniTrackbarRainNoiseSmoothness.Value;
            this.labelRainNoiseSmoothness.Text = "Smoothness = " + this.miniTrackbarRainNoiseSmoothness.Value.ToString();
            if (this.rainfallMap.NoiseMap.IsInitialized)
            {
                this.rainfallMap.NoiseMap.GenerateNoiseMap();
                this.rainfallMap.CombineMaps();
                this.DocumentDirty = true;
                this.rainfallMap.NoiseMap.DrawNoiseMap(this.rainfallMap.ZoomFactor, this.picBoxRainNoise);
                this.rainfallMap.DrawRainfallMap(this.picBoxRainMap);
            }
        }
        /// <summary>
        /// Gives the noise layer new inputs and rebuilds it. Unlike the trackbar handlers, this one
        /// runs with no IsInitialized check.
        /// </summary>
        private void buttonGenerateRainNoise_Click(object sender, EventArgs e)
        {
            this.rainfallMap.NoiseMap.ScrambleInputFields();
            this.rainfallMap.NoiseMap.GenerateNoiseMap();
            this.rainfallMap.CombineMaps();
            this.DocumentDirty = true;
            this.rainfallMap.NoiseMap.DrawNoiseMap(this.rainfallMap.ZoomFactor, this.picBoxRainNoise);
            this.rainfallMap.DrawRainfallMap(this.picBoxRainMap);
        }
        /// <summary>
        /// The zoom factor is one more than the combo's index, so the first entry gives 1 and the
        /// third gives 3. Each layer is redrawn only if it exists, and the shared brush is resized
        /// to the new zoom.
        /// </summary>
        private void comboBoxRainZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.rainfallMap.ZoomFactor = this.comboBoxRainZoom.SelectedIndex + 1;
            if (this.rainfallMap.NoiseMap.IsInitialized)
            {
                this.rainfallMap.NoiseMap.DrawNoiseMap(this.rainfallMap.ZoomFactor, this.picBoxRainNoise);
            }
            if (this.rainfallMap.IsInitialized)
            {
                this.rainfallMap.DrawRainfallMap(this.picBoxRainMap);
            }
            if (this.rainfallMap.IsShadowInitialized)
            {
                this.rainfallMap.DrawRainShadowMap(this.picBoxRainShadow);
            }
            this.brushSettings.SetBrushSize(this.rainfallMap.ZoomFactor);
        }

        /// <summary>
        /// Works like the noise weight but is guarded by IsShadowInitialized; its label shows the
        /// bare number with no prefix.
        /// </summary>
        private void miniTrackbarShadowWeight_ValueChanged(object sender, EventArgs e)
        {
            this.rainfallMap.ShadowWeight = this.miniTrackbarShadowWeight.Value;
            this.labelShadowWeight.Text = this.miniTrackbarShadowWeight.Value.ToString();
            if (this.rainfallMap.IsShadowInitialized)
            {
                this.rainfallMap.CombineMaps();
                this.DocumentDirty = true;
                this.rainfallMap.DrawRainfallMap(this.picBoxRainMap);
            }
        }

        private void ResetRainTrackbars()
        {
            // Loads the desert, grass and forest trackbars from the rainfall map's fractions,
            // scaled to whole percent. The int cast truncates, so 0.357 shows as 35. If setting
            // Value raises ValueChanged, the handlers below write Value*0.01 back, storing 0.35.
            int value = (int) (this.rainfallMap.DesertPercent * 100.0);
            this.miniTrackbarDesert.Value = value;
            string str = "%" + value.ToString();
            this.labelDesert.Text = str;
            value = (int) (this.rainfallMap.GrassPercent * 100.0);
            this.miniTrackbarGrass.Value = value;
            str = "%" + value.ToString();
            this.labelGrass.Text = str;
            value = (int) (this.rainfallMap.ForestPercent * 100.0);
            this.miniTrackbarForest.Value = value;
            str = "%" + value.ToString();
            this.labelForest.Text = str;
        }

        /// <summary>
        /// The rainfall thresholds are kept in the order desert &lt;= grass &lt;= forest. Raising
        /// desert above grass drags grass up to match: desert 40 with grass 30 sets grass to 40. In
        /// that case this handler does not recombine; the grass handler, if raised by that write,
        /// recombines or pushes forest in turn.
        /// </summary>
        private void miniTrackbarDesert_ValueChanged(object sender, EventArgs e)
        {
            // The percent is stored as a fraction: a trackbar value of 25 becomes 0.25.
            this.rainfallMap.DesertPercent = ((double) this.miniTrackbarDesert.Value) * 0.01;
            this.labelDesert.Text = "%" + this.miniTrackbarDesert.Value.ToString();
            if (this.rainfallMap.DesertPercent > this.rainfallMap.GrassPercent)
            {
                this.miniTrackbarGrass.Value = this.miniTrackbarDesert.Value;
            }
            else if (this.rainfallMap.IsInitialized)
            {
                this.rainfallMap.CombineMaps();
                this.DocumentDirty = true;
                this.rainfallMap.DrawRainfallMap(this.picBoxRainMap);
            }
        }

        /// <summary>
        /// Grass sits between desert and forest. Falling below desert pulls desert down, and rising
        /// above forest pushes forest up. The lower bound is checked first and only one neighbour
        /// moves per call; the map is recombined only when both bounds already hold.
        /// </summary>
        private void miniTrackbarGrass_ValueChanged(object sender, EventArgs e)
        {
            this.rainfallMap.GrassPercent = ((double) this.miniTrackbarGrass.Value) * 0.01;
            this.labelGrass.Text = "%" + this.miniTrackbarGrass.Value.ToString();
            if (this.rainfallMap.GrassPercent < this.rainfallMap.DesertPercent)
            {
                this.miniTrackbarDesert.Value = this.miniTrackbarGrass.Value;
            }
            else if (this.rainfallMap.GrassPercent > this.rainfallMap.ForestPercent)
            {
                this.miniTrackbarForest.Value = this.miniTrackbarGrass.Value;
            }
            else if (this.rainfallMap.IsInitialized)
            {
                this.rainfallMap.CombineMaps();
                this.DocumentDirty = true;
                this.rainfallMap.DrawRainfallMap(this.picBoxRainMap);
            }
        }

        /// <summary>
        /// Forest is the upper bound. Lowering it below grass pulls grass down to the same value;
        /// otherwise the map is recombined and redrawn.
        /// </summary>
        private void miniTrackbarForest_ValueChanged(object sender, EventArgs e)
        {
            this.rainfallMap.ForestPercent = ((double) this.miniTrackbarForest.Value) * 0.01;
            this.labelForest.Text = "%" + this.miniTrackbarForest.Value.ToString();
            if (this.rainfallMap.ForestPercent < this.rainfallMap.GrassPercent)
            {
                this.miniTrackbarGrass.Value = this.miniTrackbarForest.Value;
            }
            else if (this.rainfallMap.IsInitialized)
            {
                this.rainfallMap.CombineMaps();
                this.DocumentDirty = true;
                this.rainfallMap.DrawRainfallMap(this.picBoxRainMap);
            }
        }

        /// <summary>
        /// As on the elevation tab, the menu items follow this map's EditManager. The rainfall map
        /// is also recombined and redrawn on entry, and the shared brush takes this tab's zoom.
        /// </summary>
        private void tabRain_Enter(object sender, EventArgs e)
        {
            if (!this.rainfallMap.IsInitialized)
            {
                this.undoToolStripMenuItem.Enabled = false;
                this.redoToolStripMenuItem.Enabled = false;
            }
            else
            {
                if (rainfallMap.EditManager.HasUndoItems)
                {
                    undoToolStripMenuItem.Enabled = true;
                }
                else
                {
                    undoToolStripMenuItem.Enabled = false;
                }
                if (rainfallMap.EditManager.HasRedoItems)
                {
                    redoToolStripMenuItem.Enabled = true;
                }
                else
                {
                    redoToolStripMenuItem.Enabled = false;
                }
                this.rainfallMap.CombineMaps();
                this.rainfallMap.DrawRainfallMap(this.picBoxRainMap);
                this.brushSettings.SetBrushSize(this.rainfallMap.ZoomFactor);
            }
        }

        /// <summary>
        /// Leaving the tab disables both Undo and Redo until another tab's Enter handler sets them
        /// again.
        /// </summary>
        private void tabRain_Leave(object sender, EventArgs e)
        {
            this.undoToolStripMenuItem.Enabled = false;
            this.redoToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Starts a stroke the same way as on the elevation map, but the edit targets only the
        /// rainfall map rather than a preview and final pair.
        /// </summary>
        private void picBoxRainMap_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.rainfallMap.IsInitialized && (e.Button == MouseButtons.Left))
            {
                this.picBoxRainMap.Capture = true;
                EditManager editManager = this.rainfallMap.EditManager;
                int col = e.Location.X / this.rainfallMap.ZoomFactor;
                int row = e.Location.Y / this.rainfallMap.ZoomFactor;
                editManager.BeginEdit(this.brushSettings);
                editManager.Edit(col, row, this.rainfallMap);
                // Same brush square as on the elevation map: side 2*radius+1 centred on the cell,
                // possibly reaching past the map edge.
                Rectangle previewChanges = new Rectangle((col - editManager.BrushSettings.Radius), row - editManager.BrushSettings.Radius, 2 * editManager.BrushSettings.Radius + 1, 2 * editManager.BrushSettings.Radius + 1);
                this.rainfallMap.CombineEdit(previewChanges);
                this.rainfallMap.DrawEdit(previewChanges);
                this.picBoxRainMap.Invalidate();
            }
        }

        /// <summary>
        /// Continues a rainfall stroke within the map and reports the cell and its value. The value
        /// is always read from the rainfall map itself.
        /// </summary>
        private void picBoxRainMap_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.rainfallMap.IsInitialized)
            {
                int col = e.Location.X / this.rainfallMap.ZoomFactor;
                int row = e.Location.Y / this.rainfallMap.ZoomFactor;
                if (this.rainfallMap.isOnMap(col, row))
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        EditManager editManager = this.rainfallMap.EditManager;
                        editManager.Edit(col, row, this.rainfallMap);
                        Rectangle previewChanges = new Rectangle((col - editManager.BrushSettings.Radius), row - editManager.BrushSettings.Radius, 2 * editManager.BrushSettings.Radius + 1, 2 * editManager.BrushSettings.Radius + 1);
                        this.rainfallMap.CombineEdit(previewChanges);
                        this.rainfallMap.DrawEdit(previewChanges);
                        this.picBoxRainMap.Invalidate();
                    }
                    this.toolStripStatusLabel1.Text = "(" + col.ToString() + "," + row.ToString() + ")     Value = " + this.rainfallMap.GetMapData(col, row).ToString();
                }
            }
        }

        /// <summary>
        /// Ends the rainfall stroke. ResetRainTrackbars reads DesertPercent, GrassPercent and
        /// ForestPercent, so it runs after ResetPercents to show the values as they stand then. A
        /// full recombine and redraw follow.
        /// </summary>
        private void picBoxRainMap_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.rainfallMap.IsInitialized && (e.Button == MouseButtons.Left))
            {
                this.picBoxRainMap.Capture = false;
                this.rainfallMap.EditManager.EndEdit();
                this.undoToolStripMenuItem.Enabled = true;
                this.redoToolStripMenuItem.Enabled = false;
                this.rainfallMap.ResetPercents();
                this.ResetRainTrackbars();
                this.rainfallMap.CombineMaps();
                this.DocumentDirty = true;
                this.rainfallMap.DrawRainfallMap(this.picBoxRainMap);
            }
        }

        /// <summary>
        /// Starts a drag of the temperature noise layer, storing the start point in the oldMouseLoc
        /// field shared with the rainfall noise box.
        /// </summary>
        private void picBoxTempNoise_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.temperatureMap.NoiseMap.IsInitialized && (e.Button == MouseButtons.Left))
            {
                this.oldMouseLoc = new System.Drawing.Point(e.X, e.Y);
            }
        }
        /// <summary>
        /// Same drag sequence as picBoxRainNoise_MouseMove: offset, redraw the layer, recombine,
        /// and repaint immediately with Update.
        /// </summary>
        private void picBoxTempNoise_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.temperatureMap.NoiseMap.IsInitialized)
            {
                if (this.picBoxTempNoise.Capture && (e.Button == MouseButtons.Left))
                {
                    this.OffsetNoiseMapByMouse(e, this.temperatureMap.NoiseMap);
                    this.temperatureMap.NoiseMap.DrawNoiseMap(this.temperatureMap.ZoomFactor, this.picBoxTempNoise);
                    this.temperatureMap.CombineMaps();
                    this.temperatureMap.DrawTemperatureMap(this.picBoxTempMap);
                    this.picBoxTempNoise.Invalidate();
                    this.picBoxTempMap.Invalidate();
                    this.picBoxTempNoise.Update();
                    this.picBoxTempMap.Update();
                }
            }
        }

        /// <summary>
        /// Same as tabRain_Enter, for the temperature map and its EditManager.
        /// </summary>
        private void tabTemperature_Enter(object sender, EventArgs e)
        {
            if (!this.temperatureMap.IsInitialized)
            {
                this.undoToolStripMenuItem.Enabled = false;
                this.redoToolStripMenuItem.Enabled = false;
            }
            else
            {
                if (temperatureMap.EditManager.HasUndoItems)
                {
                    undoToolStripMenuItem.Enabled = true;
                }
                else
                {
                    undoToolStripMenuItem.Enabled = false;
                }
                if (temperatureMap.EditManager.HasRedoItems)
                {
                    redoToolStripMenuItem.Enabled = true;
                }
                else
                {
                    redoToolStripMenuItem.Enabled = false;
                }
                this.temperatureMap.CombineMaps();
                this.temperatureMap.DrawTemperatureMap(this.picBoxTempMap);
                this.brushSettings.SetBrushSize(this.temperatureMap.ZoomFactor);
            }
        }

        private void tabTemperature_Leave(object sender, EventArgs e)
        {
            this.undoToolStripMenuItem.Enabled = false;
            this.redoToolStripMenuItem.Enabled = false;
        }
        /// <summary>
        /// Mirrors the wind-direction pair: the angle control sets PoleDirectionAngle and the
        /// updown. The gradient button turns orange-red until buttonGenTempGrad_Click rebuilds the
        /// gradient.
        /// </summary>
        private void angleBoxPoleDir_AngleChanged(object sender, EventArgs e)
        {
            this.temperatureMap.PoleDirectionAngle = this.angleBoxPoleDir.Angle;
            this.upDownPoleDir.Value = (decimal) this.angleBoxPoleDir.AngleInDegrees;
            this.buttonGenTempGrad.BackColor = System.Drawing.Color.OrangeRed;
        }

        /// <summary>
        /// Same wrap as the wind updown, so -90 becomes 270 and 360 becomes 0. Only a differing
        /// value is pushed to the angle control, which ends the round trip.
        /// </summary>
        private void upDownPoleDir_ValueChanged(object sender, EventArgs e)
        {
            if (this.upDownPoleDir.Value < 0M)
            {
                this.upDownPoleDir.Value = this.upDownPoleDir.Value + 360M;
            }
            if (this.upDownPoleDir.Value == 360M)
            {
                this.upDownPoleDir.Value = 0M;
            }
            if (this.upDownPoleDir.Value != (decimal) this.angleBoxPoleDir.AngleInDegrees)
            {
                this.angleBoxPoleDir.AngleInDegrees = (double) this.upDownPoleDir.Value;
                this.buttonGenTempGrad.BackColor = System.Drawing.Color.OrangeRed;
            }
        }

        /// <summary>
        /// Rebuilds the temperature gradient, recombines, and redraws the temperature and gradient
        /// boxes under a wait cursor, then restores the button colour.
        /// </summary>
        private void buttonGenTempGrad_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.temperatureMap.GenerateGradientMap();
            this.temperatureMap.CombineMaps();
            this.DocumentDirty = true;
            this.temperatureMap.DrawTemperatureMap(this.picBoxTempMap);
            this.temperatureMap.DrawGradientMap(this.picBoxTempGrad);
            this.buttonGenTempGrad.BackColor = System.Drawing.SystemColors.Control;
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
        }

        /// <summary>
        /// Stacks the temperature group boxes in the order map, gradient, noise, each one pixel
        /// below the one above.
        /// </summary>
        private void groupBoxTempMap_SizeChanged(object sender, EventArgs e)
        {
            this.groupBoxTempGrad.Top = this.groupBoxTempMap.Bottom + 1;
            this.groupBoxTempNoise.Top = this.groupBoxTempGrad.Bottom + 1;
        }

        private void groupBoxTempGrad_SizeChanged(object sender, EventArgs e)
        {
            this.groupBoxTempNoise.Top = this.groupBoxTempGrad.Bottom + 1;
        }
        /// <summary>
        /// Recombines without regenerating noise, since only the mixing weight changed; guarded by
        /// the noise layer's IsInitialized.
        /// </summary>
        private void miniTrackbarTempNoiseWeight_ValueChanged(object sender, EventArgs e)
        {
            this.temperatureMap.NoiseWeight = this.miniTrackbarTempNoiseWeight.Value;
            this.labelTempNoiseWeight.Text = "Weight = " + this.miniTrackbarTempNoiseWeight.Value.ToString();
            if (this.temperatureMap.NoiseMap.IsInitialized)
            {
                this.temperatureMap.CombineMaps();
                this.DocumentDirty = true;
                this.temperatureMap.DrawTemperatureMap(this.picBoxTempMap);
            }
        }
        /// <summary>
        /// Feature size changes the noise layer itself, so the layer is regenerated before
        /// recombining, then both boxes are redrawn.
        /// </summary>
        private void miniTrackbarTempNoiseSize_ValueChanged(object sender, EventArgs e)
        {
            this.temperatureMap.NoiseMap.FeatureSize = this.miniTrackbarTempNoiseSize.Value;
            this.labelTempNoiseSize.Text = "Feature Size = " + this.miniTrackbarTempNoiseSize.Value.ToString();
            if (this.temperatureMap.NoiseMap.IsInitialized)
            {
                this.temperatureMap.NoiseMap.GenerateNoiseMap();
                this.temperatureMap.CombineMaps();
                this.DocumentDirty = true;
                this.temperatureMap.NoiseMap.DrawNoiseMap(this.temperatureMap.ZoomFactor, this.picBoxTempNoise);
                this.temperatureMap.DrawTemperatureMap(this.picBoxTempMap);
            }
        }
        private void miniTrackbarTempNoiseSmoothness_ValueChanged(object sender, EventArgs e)
        {
            this.temperatureMap.NoiseMap.Smoothness = this.miniTrackbarTempNoiseSmoothness.Value;
            this.labelTempNoiseSmoothness.Text = "Smoothness = " + this.miniTrackbarTempNoiseSmoothness.Value.ToString();
            if (this.temperatureMap.NoiseMap.IsInitialized)
            {
                this.temperatureMap.NoiseMap.GenerateNoiseMap();
                this.temperatureMap.CombineMaps();
                this.DocumentDirty = true;
                this.temperatureMap.NoiseMap.DrawNoiseMap(this.temperatureMap.ZoomFactor, this.picBoxTempNoise);
                this.temperatureMap.DrawTemperatureMap(this.picBoxTempMap);
            }
        }

        /// <summary>
        /// New noise inputs and a full rebuild, with no IsInitialized check.
        /// </summary>
        private void buttonGenTempNoise_Click(object sender, EventArgs e)
        {
            this.temperatureMap.NoiseMap.ScrambleInputFields();
            this.temperatureMap.NoiseMap.GenerateNoiseMap();
            this.temperatureMap.CombineMaps();
            this.DocumentDirty = true;
            this.temperatureMap.NoiseMap.DrawNoiseMap(this.temperatureMap.ZoomFactor, this.picBoxTempNoise);
            this.temperatureMap.DrawTemperatureMap(this.picBoxTempMap);
        }
        /// <summary>
        /// Same index-plus-one zoom mapping as the rainfall tab. The gradient box is redrawn only
        /// when IsGradientInitialized is set.
        /// </summary>
        private void comboBoxTempZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.temperatureMap.ZoomFactor = this.comboBoxTempZoom.SelectedIndex + 1;
            if (this.temperatureMap.NoiseMap.IsInitialized)
            {
                this.temperatureMap.NoiseMap.DrawNoiseMap(this.temperatureMap.ZoomFactor, this.picBoxTempNoise);
            }
            if (this.temperatureMap.IsInitialized)
            {
                this.temperatureMap.DrawTemperatureMap(this.picBoxTempMap);
            }
            if (this.temperatureMap.IsGradientInitialized)
            {
                this.temperatureMap.DrawGradientMap(this.picBoxTempGrad);
            }
            this.brushSettings.SetBrushSize(this.temperatureMap.ZoomFactor);
        }

        /// <summary>
        /// GradientWeight only affects mixing, so the map is recombined when a gradient exists; the
        /// label shows the bare number.
        /// </summary>
        private void miniTrackbarTempGradWeight_ValueChanged(object sender, EventArgs e)
        {
            this.temperatureMap.GradientWeight = this.miniTrackbarTempGradWeight.Value;
            this.labelTempGradWeight.Text = this.miniTrackbarTempGradWeight.Value.ToString();
            if (this.temperatureMap.IsGradientInitialized)
            {
                this.temperatureMap.CombineMaps();
                this.DocumentDirty = true;
                this.temperatureMap.DrawTemperatureMap(this.picBoxTempMap);
            }
        }

        private void ResetTemperatureTrackbars()
        {
            // Loads the five temperature trackbars from the map's fractions, truncated to whole
            // percent, so 0.999 shows as 99.
            int value = (int) (this.temperatureMap.FreezingPercent * 100.0);
            this.miniTrackbarTempFreezing.Value = value;
            string str = "%" + value.ToString();
            this.labelTempFreezing.Text = str;
            value = (int) (this.temperatureMap.TemperatePercent * 100.0);
            this.miniTrackbarTempTemp.Value = value;
            str = "%" + value.ToString();
            this.labelTempTemp.Text = str;
            value = (int) (this.temperatureMap.WarmPercent * 100.0);
            this.miniTrackbarTempWarm.Value = value;
            str = "%" + value.ToString();
            this.labelTempWarm.Text = str;
            value = (int) (this.temperatureMap.HotPercent * 100.0);
            this.miniTrackbarTempHot.Value = value;
            str = "%" + value.ToString();
            this.labelTempHot.Text = str;
            value = (int) (this.temperatureMap.ScorchingPercent * 100.0);
            this.miniTrackbarTempScorching.Value = value;
            str = "%" + value.ToString();
            this.labelTempScorching.Text = str;
        }

        /// <summary>
        /// Freezing is the lowest temperature band. Raising it above temperate pushes temperate up
        /// to match, and in that case this handler skips the recombine.
        /// </summary>
        private void miniTrackbarTempFreezing_ValueChanged(object sender, EventArgs e)
        {
            this.temperatureMap.FreezingPercent = ((double) this.miniTrackbarTempFreezing.Value) * 0.01;
            this.labelTempFreezing.Text = "%" + this.miniTrackbarTempFreezing.Value.ToString();
            if (this.temperatureMap.FreezingPercent > this.temperatureMap.TemperatePercent)
            {
                this.miniTrackbarTempTemp.Value = this.miniTrackbarTempFreezing.Value;
            }
            else if (this.temperatureMap.IsInitialized)
            {
                this.temperatureMap.CombineMaps();
                this.DocumentDirty = true;
                this.temperatureMap.DrawTemperatureMap(this.picBoxTempMap);
            }
        }

        /// <summary>
        /// Temperate checks its upper neighbour warm before its lower neighbour freezing, the
        /// reverse order of the grass handler. Only one neighbour moves per call, and the map is
        /// recombined only when both bounds hold.
        /// </summary>
        private void miniTrackbarTempTemp_ValueChanged(object sender, EventArgs e)
        {
            this.temperatureMap.TemperatePercent = ((double) this.miniTrackbarTempTemp.Value) * 0.01;
            this.labelTempTemp.Text = "%" + this.miniTrackbarTempTemp.Value.ToString();
            if (this.temperatureMap.TemperatePercent > this.temperatureMap.WarmPercent)
            {
                this.miniTrackbarTempWarm.Value = this.miniTrackbarTempTemp.Value;
            }
            else if (this.temperatureMap.TemperatePercent < this.temperatureMap.FreezingPercent)
            {
                this.miniTrackbarTempFreezing.Value = this.miniTrackbarTempTemp.Value;
            }
            else if (this.temperatureMap.IsInitialized)
            {
                this.temperatureMap.CombineMaps();
                this.DocumentDirty = true;
                this.temperatureMap.DrawTemperatureMap(this.picBoxTempMap);
            }
        }
    }
}
