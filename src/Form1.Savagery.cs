/*
 * Runs the savagery tab, whose map is built by CombineMaps from a gradient layer and a noise layer
 * and then shown in picBoxSavMap. Each control writes a setting into savageryMap, rebuilds only
 * the layer it affects, recombines, marks the document dirty and redraws, always in the order
 * generate, combine, draw. Mouse input on the map either paints or picks the gradient centre,
 * chosen by the shared settingSavGradCenter flag that buttonSetGradientCenter_Click sets and
 * picBoxSavMap_MouseUp clears. A paint stroke is one BeginEdit on press, one Edit per move and one
 * EndEdit on release, which is also when the shared undo and redo menu items change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObviLio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Undo and redo menu items are shared between tabs, so they are set from this tab's edit
        /// manager when the tab is entered and cleared when it is left.
        /// </summary>
        private void tabSavage_Enter( object sender, EventArgs e )
        {
            // Until the map is initialized there is nothing to draw or undo, so the else branch
            // only turns off both menu items.
            if ( savageryMap.IsInitialized )
            {
                // The items follow the edit manager's stacks: after one stroke and no undo, undo
                // is enabled and redo is not.
                if ( savageryMap.EditManager.HasUndoItems )
                {
                    undoToolStripMenuItem.Enabled = true;
                }
                else
                {
                    undoToolStripMenuItem.Enabled = false;
                }
                if ( savageryMap.EditManager.HasRedoItems )
                {
                    redoToolStripMenuItem.Enabled = true;
                }
                else
                {
                    redoToolStripMenuItem.Enabled = false;
                }
                // Combining comes before drawing so the picture shows the current weights and
                // thresholds, and the brush is sized for this tab's zoom factor.
                savageryMap.CombineMaps();
                savageryMap.DrawSavageryMap( picBoxSavMap );
                brushSettings.SetBrushSize( savageryMap.ZoomFactor );
            }
            else
            {
                undoToolStripMenuItem.Enabled = false;
                redoToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Both items stay off after leaving, until this tab's Enter handler or another tab sets
        /// them again.
        /// </summary>
        private void tabSavage_Leave( object sender, EventArgs e )
        {
            undoToolStripMenuItem.Enabled = false;
            redoToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// A wait cursor covers the synchronous regeneration.
        /// </summary>
        private void buttonGenSavGradMap_Click( object sender, EventArgs e )
        {
            this.Cursor = Cursors.WaitCursor;
            // The gradient is rebuilt before combining so the combined map uses it, and both the
            // combined map and the gradient preview are then redrawn.
            savageryMap.GenerateGradientMap();
            savageryMap.CombineMaps();
            DocumentDirty = true;
            savageryMap.DrawSavageryMap( picBoxSavMap );
            savageryMap.DrawGradientMap( picBoxSavGradMap );
            this.Cursor = Cursors.Arrow;
        }

        private void buttonGenSavNoiseMap_Click( object sender, EventArgs e )
        {
            // The input fields are scrambled before generating, so each click gives a new noise
            // pattern, while the size and smoothness handlers regenerate without scrambling.
            savageryMap.NoiseMap.ScrambleInputFields();
            savageryMap.NoiseMap.GenerateNoiseMap();
            savageryMap.CombineMaps();
            DocumentDirty = true;
            // The noise preview is drawn at the same zoom factor as the savagery map.
            savageryMap.NoiseMap.DrawNoiseMap( savageryMap.ZoomFactor, picBoxSavNoise );
            savageryMap.DrawSavageryMap( picBoxSavMap );
        }

        /// <summary>
        /// This enters a pick mode. The next left-button release on the savagery map sets the
        /// gradient centre instead of painting.
        /// </summary>
        private void buttonSetGradientCenter_Click( object sender, EventArgs e )
        {
            // With capture set, the release that ends the pick comes to this picture box even when
            // it lands outside, which is why MouseUp clamps the coordinates.
            picBoxSavMap.Capture = true;
            picBoxSavMap.Cursor = Cursors.Hand;
            // While this flag is true, MouseDown and MouseMove skip painting, and the next left
            // release is taken as the centre.
            settingSavGradCenter = true;
        }

        /// <summary>
        /// Only the radial gradients (Heart of Savagery and Surrounded!) have a centre, so the
        /// centre controls are enabled for them alone.
        /// </summary>
        private void comboBoxSavGradType_SelectedIndexChanged( object sender, EventArgs e )
        {
            // Indexes 0 and 1 have no centre and index 2 and above use HeartLocation, so picking
            // index 1 disables the button and both up-downs.
            savageryMap.GradientType = comboBoxSavGradType.SelectedIndex;
            bool hasCenter = comboBoxSavGradType.SelectedIndex >= 2;
            buttonSetGradientCenter.Enabled = hasCenter;
            upDownSavHeartX.Enabled = hasCenter;
            upDownSavHeartY.Enabled = hasCenter;
            // Before any gradient exists the type is only stored, and it is used when the gradient
            // is first generated.
            if ( savageryMap.IsGradientInitialized )
            {
                savageryMap.GenerateGradientMap();
                savageryMap.CombineMaps();
                DocumentDirty = true;
                savageryMap.DrawGradientMap( picBoxSavGradMap );
                savageryMap.DrawSavageryMap( picBoxSavMap );
            }
        }

        private void comboBoxSavZoom_SelectedIndexChanged( object sender, EventArgs e )
        {
            // Index 0 is zoom 1. Index 2 gives zoom 3, so each map cell covers 3x3 screen pixels
            // and mouse positions are divided by 3.
            savageryMap.ZoomFactor = comboBoxSavZoom.SelectedIndex + 1;
            // Each view is redrawn only once its data exists.
            if ( savageryMap.NoiseMap.IsInitialized )
            {
                savageryMap.NoiseMap.DrawNoiseMap( savageryMap.ZoomFactor, picBoxSavNoise );
            }
            if ( savageryMap.IsInitialized )
            {
                savageryMap.DrawSavageryMap( picBoxSavMap );
            }
            if ( savageryMap.IsGradientInitialized )
            {
                savageryMap.DrawGradientMap( picBoxSavGradMap );
            }
            // The brush is resized for every zoom change, even before any map exists.
            brushSettings.SetBrushSize( savageryMap.ZoomFactor );
        }

        /// <summary>
        /// Keeps the three group boxes stacked 1 pixel apart when the top box resizes.
        /// </summary>
        private void groupBoxSavMap_SizeChanged( object sender, EventArgs e )
        {
            // The gradient box is moved first, so the noise box is placed below the gradient box's
            // new bottom.
            groupBoxSavGradMap.Top = groupBoxSavMap.Bottom + 1;
            groupBoxSavNoise.Top = groupBoxSavGradMap.Bottom + 1;
        }

        /// <summary>
        /// Only the noise box sits below the gradient box, so only it has to move.
        /// </summary>
        private void groupBoxSavGradMap_SizeChanged( object sender, EventArgs e )
        {
            groupBoxSavNoise.Top = groupBoxSavGradMap.Bottom + 1;
        }

        /// <summary>
        /// Same ordering cascade as the temperature thresholds: Benign &lt;= Neutral. A violating
        /// value pushes the other trackbar, whose handler then recombines the map.
        /// </summary>
        private void miniTrackbarSavBenign_ValueChanged( object sender, EventArgs e )
        {
            // The trackbar value is a whole percent, so 35 stores 0.35.
            savageryMap.BenignPercent = (double)miniTrackbarSavBenign.Value * 1.0E-2;
            labelSavBenign.Text = "%" + miniTrackbarSavBenign.Value.ToString();
            // With Neutral at 50, raising Benign to 60 pushes the Neutral trackbar to 60. Its
            // handler stores 0.60, sees no violation and recombines once, so this branch doesn't
            // recombine itself.
            if ( savageryMap.BenignPercent > savageryMap.NeutralPercent )
            {
                miniTrackbarSavNeutral.Value = miniTrackbarSavBenign.Value;
            }
            else
            {
                if ( savageryMap.IsInitialized )
                {
                    savageryMap.CombineMaps();
                    DocumentDirty = true;
                    savageryMap.DrawSavageryMap( picBoxSavMap );
                }
            }
        }

        private void miniTrackbarSavNeutral_ValueChanged( object sender, EventArgs e )
        {
            // Stored the same way as Benign, as a fraction from whole percents.
            savageryMap.NeutralPercent = (double)miniTrackbarSavNeutral.Value * 1.0E-2;
            labelSavNeutral.Text = "%" + miniTrackbarSavNeutral.Value.ToString();
            // With Benign at 30, lowering Neutral to 20 pushes Benign down to 20, and Benign's
            // handler then does the single recombine.
            if ( savageryMap.NeutralPercent < savageryMap.BenignPercent )
            {
                miniTrackbarSavBenign.Value = miniTrackbarSavNeutral.Value;
            }
            else
            {
                if ( savageryMap.IsInitialized )
                {
                    savageryMap.CombineMaps();
                    DocumentDirty = true;
                    savageryMap.DrawSavageryMap( picBoxSavMap );
                }
            }
        }

        private void miniTrackbarSavGradWeight_ValueChanged( object sender, EventArgs e )
        {
            // The weight is stored as the raw trackbar value, unlike the thresholds, which are
            // divided by 100.
            savageryMap.GradientWeight = miniTrackbarSavGradWeight.Value;
            labelSavGradWeight.Text = miniTrackbarSavGradWeight.Value.ToString();
            // The weight is always stored, but the map is recombined only once a gradient exists.
            if ( savageryMap.IsGradientInitialized )
            {
                savageryMap.CombineMaps();
                DocumentDirty = true;
                savageryMap.DrawSavageryMap( picBoxSavMap );
            }
        }

        private void miniTrackbarSavNoiseWeight_ValueChanged( object sender, EventArgs e )
        {
            // The noise weight is also a raw trackbar value, and recombining depends on the noise
            // map rather than the gradient.
            savageryMap.NoiseWeight = miniTrackbarSavNoiseWeight.Value;
            labelSavNoiseWeight.Text = "Weight = " + miniTrackbarSavNoiseWeight.Value.ToString();
            if ( savageryMap.NoiseMap.IsInitialized )
            {
                savageryMap.CombineMaps();
                DocumentDirty = true;
                savageryMap.DrawSavageryMap( picBoxSavMap );
            }
        }

        private void miniTrackbarSavNoiseSize_ValueChanged( object sender, EventArgs e )
        {
            // Feature size changes the noise itself, so the noise is regenerated before combining,
            // not just reweighted.
            savageryMap.NoiseMap.FeatureSize = miniTrackbarSavNoiseSize.Value;
            labelSavNoiseSize.Text = "Feature Size = " + miniTrackbarSavNoiseSize.Value.ToString();
            if ( savageryMap.NoiseMap.IsInitialized )
            {
                savageryMap.NoiseMap.GenerateNoiseMap();
                savageryMap.CombineMaps();
                DocumentDirty = true;
                savageryMap.NoiseMap.DrawNoiseMap( savageryMap.ZoomFactor, picBoxSavNoise );
                savageryMap.DrawSavageryMap( picBoxSavMap );
            }
        }

        private void miniTrackbarSavNoiseSmoothness_ValueChanged( object sender, EventArgs e )
        {
            // Smoothness also reshapes the noise, so it follows the same regenerate, combine and
            // draw path as feature size.
            savageryMap.NoiseMap.Smoothness = miniTrackbarSavNoiseSmoothness.Value;
            labelSavNoiseSmoothness.Text = "Smoothness = " + miniTrackbarSavNoiseSmoothness.Value.ToString();
            if ( savageryMap.NoiseMap.IsInitialized )
            {
                savageryMap.NoiseMap.GenerateNoiseMap();
                savageryMap.CombineMaps();
                DocumentDirty = true;
                savageryMap.NoiseMap.DrawNoiseMap( savageryMap.ZoomFactor, picBoxSavNoise );
                savageryMap.DrawSavageryMap( picBoxSavMap );
            }
        }

        /// <summary>
        /// HeartLocation is read, changed and written back whole. Changing p.X alone would only
        /// alter a local copy of the Point struct.
        /// </summary>
        private void upDownSavHeartX_ValueChanged( object sender, EventArgs e )
        {
            Point p = savageryMap.HeartLocation;
            p.X = (int)upDownSavHeartX.Value;
            savageryMap.HeartLocation = p;
            // The new centre is stored even with no gradient yet, so a later generation uses it.
            if ( savageryMap.IsGradientInitialized )
            {
                savageryMap.GenerateGradientMap();
                savageryMap.CombineMaps();
                DocumentDirty = true;
                savageryMap.DrawGradientMap( picBoxSavGradMap );
                savageryMap.DrawSavageryMap( picBoxSavMap );
            }
        }

        private void upDownSavHeartY_ValueChanged( object sender, EventArgs e )
        {
            Point p = savageryMap.HeartLocation;
            p.Y = (int)upDownSavHeartY.Value;
            savageryMap.HeartLocation = p;
            if ( savageryMap.IsGradientInitialized )
            {
                savageryMap.GenerateGradientMap();
                savageryMap.CombineMaps();
                DocumentDirty = true;
                savageryMap.DrawGradientMap( picBoxSavGradMap );
                savageryMap.DrawSavageryMap( picBoxSavMap );
            }
        }

        /// <summary>
        /// Painting is disabled while a gradient centre is being picked, so that click does not
        /// also start an edit.
        /// </summary>
        private void picBoxSavMap_MouseDown( object sender, MouseEventArgs e )
        {
            // Painting starts only on a left press outside pick mode. Right or middle presses do
            // nothing here.
            if ( savageryMap.IsInitialized )
            {
                if ( e.Button == MouseButtons.Left && !settingSavGradCenter )
                {
                    // Capture keeps MouseMove and MouseUp coming to this box while the button is
                    // down, so EndEdit still runs if the release is off the box.
                    picBoxSavMap.Capture = true;
                    EditManager editMgr = savageryMap.EditManager;
                    // Integer division maps screen to map cells: at zoom 2, pixel (101,40) becomes
                    // cell (50,20).
                    int xLoc = e.Location.X / savageryMap.ZoomFactor;
                    int yLoc = e.Location.Y / savageryMap.ZoomFactor;
                    // BeginEdit with the current brush opens the stroke that EndEdit closes in
                    // MouseUp, and the press point itself is painted at once.
                    editMgr.BeginEdit( brushSettings );
                    editMgr.Edit( xLoc, yLoc, savageryMap );
                    // The update area is the brush's square: radius 3 at (50,20) gives left 47,
                    // top 17 and size 7x7. Only that area is recombined and redrawn, not the whole
                    // map.
                    Rectangle update = new Rectangle( xLoc - editMgr.BrushSettings.Radius, yLoc - editMgr.BrushSettings.Radius, 2 * editMgr.BrushSettings.Radius + 1, 2 * editMgr.BrushSettings.Radius + 1 );
                    savageryMap.CombineEdit( update );
                    savageryMap.DrawEdit( update );
                    picBoxSavMap.Invalidate();
                }
            }
        }

        private void picBoxSavMap_MouseMove( object sender, MouseEventArgs e )
        {
            if ( savageryMap.IsInitialized )
            {
                int xLoc = e.Location.X / savageryMap.ZoomFactor;
                int yLoc = e.Location.Y / savageryMap.ZoomFactor;

                // isOnMap guards both painting and the value lookup, so dragging past the map edge
                // neither edits nor reads outside it.
                if ( savageryMap.isOnMap( xLoc, yLoc ) )
                {
                    if ( e.Button == MouseButtons.Left && !settingSavGradCenter )
                    {
                        EditManager editMgr = savageryMap.EditManager;
                        editMgr.Edit( xLoc, yLoc, savageryMap );
                        // The same square around the cell as on press, recomputed from the edit
                        // manager's brush radius.
                        Rectangle update = new Rectangle( xLoc - editMgr.BrushSettings.Radius, yLoc - editMgr.BrushSettings.Radius, 2 * editMgr.BrushSettings.Radius + 1, 2 * editMgr.BrushSettings.Radius + 1 );
                        savageryMap.CombineEdit( update );
                        savageryMap.DrawEdit( update );
                        picBoxSavMap.Invalidate();
                    }


                    // The status bar shows the cell and its value whenever the pointer is over the
                    // map, with or without a button held.
                    toolStripStatusLabel1.Text = "(" + xLoc.ToString() + "," + yLoc.ToString() + ")     Value = " + savageryMap.GetMapData( xLoc, yLoc ).ToString();
                }
            }
        }

        /// <summary>
        /// A left-button release either completes a gradient-centre pick or ends the current paint
        /// stroke. These are never both handled on one release.
        /// </summary>
        private void picBoxSavMap_MouseUp( object sender, MouseEventArgs e )
        {
            if ( savageryMap.IsInitialized )
            {
                if ( e.Button == MouseButtons.Left )
                {
                    if ( settingSavGradCenter )
                    {
                        // The same zoom division as for painting, so the centre is in map cells.
                        int xLoc = e.Location.X / savageryMap.ZoomFactor;
                        int yLoc = e.Location.Y / savageryMap.ZoomFactor;
                        // The centre is clamped to 0..257 on each axis, the range of the centre
                        // up-downs, which throw on a value outside it. A captured release left of
                        // or above the map stores 0.
                        if ( xLoc < 0 )
                        {
                            xLoc = 0;
                        }
                        else if ( xLoc > 257 )
                        {
                            xLoc = 257;
                        }
                        if ( yLoc < 0 )
                        {
                            yLoc = 0;
                        }
                        else if ( yLoc > 257 )
                        {
                            yLoc = 257;
                        }
                        savageryMap.HeartLocation = new Point( xLoc, yLoc );
                        // Setting the up-down values also raises their ValueChanged handlers.
                        upDownSavHeartX.Value = xLoc;
                        upDownSavHeartY.Value = yLoc;

                        // Capture is released and pick mode ended only after the up-downs are set,
                        // so their handlers still see pick mode.
                        picBoxSavMap.Capture = false;
                        settingSavGradCenter = false;
                        // The hand cursor from the pick is replaced by the brush cursor: size 0
                        // gets the cross, 1 the small reticle and larger sizes the large reticle.
                        if ( brushSettings.BrushSize == 0 )
                        {
                            picBoxSavMap.Cursor = Cursors.Cross;

                        }
                        else if ( brushSettings.BrushSize == 1 )
                        {
                            picBoxSavMap.Cursor = reticleSmall;
                        }
                        else
                        {
                            picBoxSavMap.Cursor = reticleLarge;
                        }

                        // The up-down handlers may already have regenerated once per changed axis.
                        // This pass runs with both coordinates set, and also covers a pick that
                        // changed neither value.
                        if ( savageryMap.IsGradientInitialized )
                        {
                            savageryMap.GenerateGradientMap();
                            savageryMap.CombineMaps();
                            DocumentDirty = true;
                            savageryMap.DrawGradientMap( picBoxSavGradMap );
                            savageryMap.DrawSavageryMap( picBoxSavMap );
                        }
                    }
                    else
                    {
                        picBoxSavMap.Capture = false;
                        // Closing the stroke adds an undo step and makes any redo history stale,
                        // so the menu items are set directly rather than read back.
                        savageryMap.EditManager.EndEdit();
                        undoToolStripMenuItem.Enabled = true;
                        redoToolStripMenuItem.Enabled = false;
                        // The percents are reset and pushed to the trackbars before the final
                        // combine, so the threshold controls agree with the edited map.
                        savageryMap.ResetPercents();
                        ResetSavageryTrackbars();
                        savageryMap.CombineMaps();
                        DocumentDirty = true;
                        savageryMap.DrawSavageryMap( picBoxSavMap );
                    }
                }
            }
        }

        /// <summary>
        /// Setting each trackbar raises its ValueChanged handler, which may recombine and redraw
        /// the map. The (int) cast truncates, so 0.457 shows as 45.
        /// </summary>
        private void ResetSavageryTrackbars()
        {
            int val;
            string s;
            // Benign is set first. If it is above the current Neutral trackbar value, its handler
            // pushes Neutral up before Neutral is assigned here.
            val = (int)( savageryMap.BenignPercent * 100.0 );
            miniTrackbarSavBenign.Value = val;
            s = "%" + val.ToString();
            labelSavBenign.Text = s;
            val = (int)( savageryMap.NeutralPercent * 100.0 );
            miniTrackbarSavNeutral.Value = val;
            s = "%" + val.ToString();
            labelSavNeutral.Text = s;
        }

        private void picBoxSavNoise_MouseDown( object sender, MouseEventArgs e )
        {
            if ( savageryMap.NoiseMap.IsInitialized )
            {
                if ( e.Button == MouseButtons.Left )
                {
                    // The press point is recorded as the start of a noise drag, which MouseMove
                    // goes on to use.
                    oldMouseLoc = new Point( e.X, e.Y );
                }
            }
        }

        /// <summary>
        /// Same noise-drag behaviour as the volcanism noise box, applied to the savagery layer.
        /// </summary>
        private void picBoxSavNoise_MouseMove( object sender, MouseEventArgs e )
        {
            if ( savageryMap.NoiseMap.IsInitialized )
            {
                // The drag acts only while this box has the mouse captured and the left button is
                // held.
                if ( picBoxSavNoise.Capture && e.Button == MouseButtons.Left )
                {
                    // The noise is shifted by the drag and then redrawn, and the map is recombined
                    // from the shifted noise.
                    OffsetNoiseMapByMouse( e, savageryMap.NoiseMap );
                    savageryMap.NoiseMap.DrawNoiseMap( savageryMap.ZoomFactor, picBoxSavNoise );
                    savageryMap.CombineMaps();
                    savageryMap.DrawSavageryMap( picBoxSavMap );
                    picBoxSavNoise.Invalidate();
                    picBoxSavMap.Invalidate();
                    // Update repaints both boxes at once, so the picture keeps up during a
                    // continuous drag instead of waiting for idle painting.
                    picBoxSavNoise.Update();
                    picBoxSavMap.Update();
                }
            }
        }
    }
}
