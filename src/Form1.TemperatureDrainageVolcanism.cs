/*
 * Event handlers for the temperature, drainage and volcanism maps turn control changes and mouse
 * input into map parameter updates, recombination and redraws. Most handlers follow one order:
 * store the new value on the map object, update the label, and then, only if the relevant layer is
 * initialized, regenerate any layer that depends on the value, call CombineMaps, set DocumentDirty
 * and draw into the picture boxes. Ordered percent thresholds stay in order because a value that
 * crosses a neighbour is pushed into that neighbour's trackbar instead of being combined at once.
 * Brush painting is a stroke: BeginEdit on MouseDown, Edit on each MouseMove, EndEdit on MouseUp.
 * Each stroke uses the map's EditManager and the form-wide brushSettings. The tab Enter and Leave
 * handlers set the shared Undo and Redo menu items from the visible map's EditManager.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObviLio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Keeps TemperatePercent at or below WarmPercent, and WarmPercent at or below HotPercent.
        /// The trackbar holds whole percents, so 60 is stored as 0.60. When the new value crosses a
        /// neighbour, this handler does not recombine. It copies its value into that neighbour's
        /// trackbar, and the chain continues in the neighbour's handler, which recombines once the
        /// order holds.
        /// </summary>
        private void miniTrackbarTempWarm_ValueChanged(object sender, EventArgs e)
        {
            temperatureMap.WarmPercent = (double)miniTrackbarTempWarm.Value * 1.0E-2;
            labelTempWarm.Text = "%" + miniTrackbarTempWarm.Value.ToString();
            // Example: Warm moves to 60 while HotPercent is 0.55. The Hot trackbar is set to 60
            // and its handler stores 0.60. If that is not above ScorchingPercent and not below
            // WarmPercent (they are equal), the Hot handler does the recombine and redraw.
            if ( temperatureMap.WarmPercent > temperatureMap.HotPercent )
            {
                miniTrackbarTempHot.Value = miniTrackbarTempWarm.Value;
            }
            else
            {
                if ( temperatureMap.WarmPercent < temperatureMap.TemperatePercent )
                {
                    miniTrackbarTempTemp.Value = miniTrackbarTempWarm.Value;
                }
                else
                {
                    // Before the temperature map has data, moving the trackbar only records the
                    // percent and the label.
                    if ( temperatureMap.IsInitialized )
                    {
                        temperatureMap.CombineMaps();
                        DocumentDirty = true;
                        temperatureMap.DrawTemperatureMap( picBoxTempMap );
                    }
                }
            }
        }

        /// <summary>
        /// Middle link between Warm and Scorching. A Hot value above ScorchingPercent drags the
        /// Scorching trackbar up, and one below WarmPercent drags the Warm trackbar down. Only a
        /// value inside both bounds recombines here.
        /// </summary>
        private void miniTrackbarTempHot_ValueChanged(object sender, EventArgs e)
        {
            temperatureMap.HotPercent = (double)miniTrackbarTempHot.Value * 1.0E-2;
            labelTempHot.Text = "%" + miniTrackbarTempHot.Value.ToString();
            if ( temperatureMap.HotPercent > temperatureMap.ScorchingPercent )
            {
                miniTrackbarTempScorching.Value = miniTrackbarTempHot.Value;
            }
            else
            {
                if ( temperatureMap.HotPercent < temperatureMap.WarmPercent )
                {
                    miniTrackbarTempWarm.Value = miniTrackbarTempHot.Value;
                }
                else
                {
                    if ( temperatureMap.IsInitialized )
                    {
                        temperatureMap.CombineMaps();
                        DocumentDirty = true;
                        temperatureMap.DrawTemperatureMap( picBoxTempMap );
                    }
                }
            }
        }

        /// <summary>
        /// Only the lower neighbour is checked. For example, moving Scorching to 40 while
        /// HotPercent is 0.50 sets the Hot trackbar to 40, pulling Hot down with it.
        /// </summary>
        private void miniTrackbarTempScorching_ValueChanged( object sender, EventArgs e )
        {
            temperatureMap.ScorchingPercent = (double)miniTrackbarTempScorching.Value * 1.0E-02;
            labelTempScorching.Text = "%" + miniTrackbarTempScorching.Value.ToString();
            if ( temperatureMap.ScorchingPercent < temperatureMap.HotPercent )
            {
                miniTrackbarTempHot.Value = miniTrackbarTempScorching.Value;
            }
            else
            {
                if ( temperatureMap.IsInitialized )
                {
                    temperatureMap.CombineMaps();
                    DocumentDirty = true;
                    temperatureMap.DrawTemperatureMap( picBoxTempMap );
                }
            }
        }

        /// <summary>
        /// Spreads the three inner thresholds evenly between Freezing and Scorching and leaves both
        /// ends unchanged. Example: Freezing 0.10 and Scorching 0.90 give a step of 0.20, so
        /// Temperate becomes 0.30, Warm 0.50 and Hot 0.70. The values are written to the map
        /// itself, not to the trackbars, before ResetTemperatureTrackbars is called.
        /// </summary>
        private void buttonTempNormalize_Click( object sender, EventArgs e )
        {
            double step = ( temperatureMap.ScorchingPercent - temperatureMap.FreezingPercent ) / 4.0;
            temperatureMap.TemperatePercent = temperatureMap.FreezingPercent + step;
            temperatureMap.WarmPercent = temperatureMap.FreezingPercent + step * 2.0;
            temperatureMap.HotPercent = temperatureMap.FreezingPercent + step * 3.0;
            ResetTemperatureTrackbars();
        }

        /// <summary>
        /// The gradient layer is regenerated whenever GradientType, HeartLocation or InvertedMap
        /// changes. CombineMaps then merges it into the temperature map, and both the gradient view
        /// and the temperature view are redrawn. The combo box index is stored as the type number
        /// unchanged.
        /// </summary>
        private void comboBoxTempGradType_SelectedIndexChanged( object sender, EventArgs e )
        {
            temperatureMap.GradientType = comboBoxTempGradType.SelectedIndex;
            if ( temperatureMap.IsGradientInitialized )
            {
                temperatureMap.GenerateGradientMap();
                temperatureMap.CombineMaps();
                DocumentDirty = true;
                temperatureMap.DrawGradientMap( picBoxTempGrad );
                temperatureMap.DrawTemperatureMap( picBoxTempMap );
            }
        }

        /// <summary>
        /// Starts picking the gradient centre. With picBoxTempMap holding mouse capture, the
        /// release is delivered to picBoxTempMap_MouseUp even if the pointer has left the box.
        /// settingGradCenter keeps MouseDown and MouseMove from painting until that release clears
        /// it.
        /// </summary>
        private void buttonTempGradCenter_Click( object sender, EventArgs e )
        {
            picBoxTempMap.Capture = true;
            picBoxTempMap.Cursor = Cursors.Hand;
            settingGradCenter = true;
        }

        private void upDownTempGradX_ValueChanged( object sender, EventArgs e )
        {
            // Point is a value type returned by the property, so the code edits a copy and assigns
            // it back to HeartLocation.
            Point p = temperatureMap.HeartLocation;
            p.X = (int)upDownTempGradX.Value;
            temperatureMap.HeartLocation = p;
            if ( temperatureMap.IsGradientInitialized )
            {
                temperatureMap.GenerateGradientMap();
                temperatureMap.CombineMaps();
                DocumentDirty = true;
                temperatureMap.DrawGradientMap( picBoxTempGrad );
                temperatureMap.DrawTemperatureMap( picBoxTempMap );
            }
        }

        private void upDownTempGradY_ValueChanged( object sender, EventArgs e )
        {
            Point p = temperatureMap.HeartLocation;
            p.Y = (int)upDownTempGradY.Value;
            temperatureMap.HeartLocation = p;
            if ( temperatureMap.IsGradientInitialized )
            {
                temperatureMap.GenerateGradientMap();
                temperatureMap.CombineMaps();
                DocumentDirty = true;
                temperatureMap.DrawGradientMap( picBoxTempGrad );
                temperatureMap.DrawTemperatureMap( picBoxTempMap );
            }
        }

        private void checkBoxTempInvert_CheckedChanged( object sender, EventArgs e )
        {
            // The equality test skips all work when the box already matches InvertedMap, so
            // setting the check state to the map's own value does not regenerate anything.
            if ( temperatureMap.InvertedMap != checkBoxTempInvert.Checked )
            {
                temperatureMap.InvertedMap = checkBoxTempInvert.Checked;
                if ( temperatureMap.IsGradientInitialized )
                {
                    temperatureMap.GenerateGradientMap();
                    temperatureMap.CombineMaps();
                    DocumentDirty = true;
                    temperatureMap.DrawGradientMap( picBoxTempGrad );
                    temperatureMap.DrawTemperatureMap( picBoxTempMap );
                }
            }
        }

        /// <summary>
        /// Begins a brush stroke. The pixel position becomes map coordinates by integer division by
        /// ZoomFactor. For example, pixel (101, 80) at zoom 2 becomes (50, 40).
        /// </summary>
        private void picBoxTempMap_MouseDown( object sender, MouseEventArgs e )
        {
            if ( temperatureMap.IsInitialized )
            {
                if ( e.Button == MouseButtons.Left && !settingGradCenter )
                {

                    picBoxTempMap.Capture = true;
                    EditManager editMgr = temperatureMap.EditManager;
                    int xLoc = e.Location.X / temperatureMap.ZoomFactor;
                    int yLoc = e.Location.Y / temperatureMap.ZoomFactor;
                    // BeginEdit receives the form's brushSettings before the first Edit. Later
                    // MouseMove edits take the radius from editMgr.BrushSettings, and MouseUp
                    // closes the stroke with EndEdit.
                    editMgr.BeginEdit( brushSettings );
                    editMgr.Edit( xLoc, yLoc, temperatureMap );
                    // The region to refresh is a square centred on the brush with side 2 times
                    // Radius plus 1. Radius 3 at (50, 40) gives X 47, Y 37 and width and height 7,
                    // covering columns 47 to 53. Only this region is recombined and redrawn, not
                    // the whole map.
                    Rectangle update = new Rectangle( xLoc - editMgr.BrushSettings.Radius, yLoc - editMgr.BrushSettings.Radius, 2 * editMgr.BrushSettings.Radius + 1, 2 * editMgr.BrushSettings.Radius + 1 );
                    temperatureMap.CombineEdit( update );
                    temperatureMap.DrawEdit( update );
                    picBoxTempMap.Invalidate();
                }
            }
        }

        /// <summary>
        /// While the pointer is over the map, continues a stroke if the left button is held and
        /// shows the map coordinates and value in the status bar. Both steps depend on isOnMap. Off
        /// the map nothing is painted and the status text keeps its last value.
        /// </summary>
        private void picBoxTempMap_MouseMove( object sender, MouseEventArgs e )
        {
            if ( temperatureMap.IsInitialized )
            {
                // Integer division truncates toward zero. At zoom 2, pixel -1 gives 0, so a point
                // just outside the left edge maps to column 0.
                int xLoc = e.Location.X / temperatureMap.ZoomFactor;
                int yLoc = e.Location.Y / temperatureMap.ZoomFactor;

                if ( temperatureMap.isOnMap( xLoc, yLoc ) )
                {
                    if ( e.Button == MouseButtons.Left && !settingGradCenter )
                    {
                        EditManager editMgr = temperatureMap.EditManager;
                        editMgr.Edit( xLoc, yLoc, temperatureMap );
                        Rectangle update = new Rectangle( xLoc - editMgr.BrushSettings.Radius, yLoc - editMgr.BrushSettings.Radius, 2 * editMgr.BrushSettings.Radius + 1, 2 * editMgr.BrushSettings.Radius + 1 );
                        temperatureMap.CombineEdit( update );
                        temperatureMap.DrawEdit( update );
                        picBoxTempMap.Invalidate();
                    }


                    toolStripStatusLabel1.Text = "(" + xLoc.ToString() + "," + yLoc.ToString() + ")     Value = " + temperatureMap.GetMapData( xLoc, yLoc ).ToString();
                }
            }
        }

        private void picBoxTempMap_MouseUp( object sender, MouseEventArgs e )
        {
            if ( temperatureMap.IsInitialized )
            {
                if ( e.Button == MouseButtons.Left )
                {
                    // Ends the centre pick: the release point becomes the new HeartLocation.
                    if ( settingGradCenter )
                    {
                        // Because the mouse is captured, the release can fall outside the box,
                        // giving negative or large coordinates. They are clamped to the range -500
                        // to 499. For example, a release at pixel x -1200 at zoom 2 gives -600,
                        // which is clamped to -500.
                        int xLoc = e.Location.X / temperatureMap.ZoomFactor;
                        int yLoc = e.Location.Y / temperatureMap.ZoomFactor;
                        if ( xLoc < -500 )
                        {
                            xLoc = -500;
                        }
                        else if ( xLoc >= 500 )
                        {
                            xLoc = 499;
                        }
                        if ( yLoc < -500 )
                        {
                            yLoc = -500;
                        }
                        else if ( yLoc >= 500 )
                        {
                            yLoc = 499;
                        }
                        temperatureMap.HeartLocation = new Point( xLoc, yLoc );
                        // NumericUpDown raises ValueChanged when its Value changes. These
                        // assignments can therefore run upDownTempGradX_ValueChanged and
                        // upDownTempGradY_ValueChanged, each of which regenerates the gradient.
                        // The regeneration further down runs in either case.
                        upDownTempGradX.Value = xLoc;
                        upDownTempGradY.Value = yLoc;

                        picBoxTempMap.Capture = false;
                        settingGradCenter = false;
                        // The pick mode showed the hand cursor, so the brush cursor is restored
                        // from BrushSize: 0 gives the cross, 1 the small reticle, and any other
                        // size the large reticle.
                        if ( brushSettings.BrushSize == 0 )
                        {
                            picBoxTempMap.Cursor = Cursors.Cross;

                        }
                        else if ( brushSettings.BrushSize == 1 )
                        {
                            picBoxTempMap.Cursor = reticleSmall;
                        }
                        else
                        {
                            picBoxTempMap.Cursor = reticleLarge;
                        }

                        if ( temperatureMap.IsGradientInitialized )
                        {
                            temperatureMap.GenerateGradientMap();
                            temperatureMap.CombineMaps();
                            DocumentDirty = true;
                            temperatureMap.DrawGradientMap( picBoxTempGrad );
                            temperatureMap.DrawTemperatureMap( picBoxTempMap );
                        }
                    }
                    else
                    {
                        // Ends a normal brush stroke. Undo is enabled without asking the
                        // EditManager, and Redo is turned off. ResetPercents and
                        // ResetTemperatureTrackbars run before the full CombineMaps, which follows
                        // the region-only CombineEdit calls made during the stroke.
                        picBoxTempMap.Capture = false;
                        temperatureMap.EditManager.EndEdit();
                        undoToolStripMenuItem.Enabled = true;
                        redoToolStripMenuItem.Enabled = false;
                        temperatureMap.ResetPercents();
                        ResetTemperatureTrackbars();
                        temperatureMap.CombineMaps();
                        DocumentDirty = true;
                        temperatureMap.DrawTemperatureMap( picBoxTempMap );
                    }
                }
            }
        }

        /// <summary>
        /// Records the press point in oldMouseLoc for dragging the noise layer. The volcanism noise
        /// box writes the same field the same way.
        /// </summary>
        private void picBoxDrainNoise_MouseDown( object sender, MouseEventArgs e )
        {
            if ( drainageMap.NoiseMap.IsInitialized )
            {
                if ( e.Button == MouseButtons.Left )
                {
                    oldMouseLoc = new Point( e.X, e.Y );
                }
            }
        }

        /// <summary>
        /// Drags the noise layer. OffsetNoiseMapByMouse is given the event and the noise map, and
        /// then the noise and drainage views are redrawn. Calling Update after Invalidate repaints
        /// both boxes immediately instead of waiting for queued paint messages, so the views keep
        /// up with the mouse. DocumentDirty is not set by a drag.
        /// </summary>
        private void picBoxDrainNoise_MouseMove( object sender, MouseEventArgs e )
        {
            if ( drainageMap.NoiseMap.IsInitialized )
            {
                // A move counts as a drag only while the box has mouse capture and the left button
                // is down. Any other move does nothing.
                if ( picBoxDrainNoise.Capture && e.Button == MouseButtons.Left )
                {
                    OffsetNoiseMapByMouse( e, drainageMap.NoiseMap );
                    drainageMap.NoiseMap.DrawNoiseMap( drainageMap.ZoomFactor, picBoxDrainNoise );
                    drainageMap.CombineMaps();
                    drainageMap.DrawDrainageMap( picBoxDrainMap );
                    picBoxDrainNoise.Invalidate();
                    picBoxDrainMap.Invalidate();
                    picBoxDrainNoise.Update();
                    picBoxDrainMap.Update();
                }
            }
        }

        /// <summary>
        /// Rebuilds the std-dev layer and recombines it into the drainage map, with no
        /// initialization check. Setting the button colour back to SystemColors.Control clears the
        /// OrangeRed set by upDownDrainFilterSize_ValueChanged. The wait cursor is shown during the
        /// work and replaced by the arrow afterwards.
        /// </summary>
        private void buttonGenerateDrain_Click( object sender, EventArgs e )
        {
            this.Cursor = Cursors.WaitCursor;
            buttonGenerateDrain.BackColor = SystemColors.Control;
            drainageMap.GenerateStdDevMap();
            drainageMap.CombineMaps();
            DocumentDirty = true;
            drainageMap.DrawStdDevMap( picBoxStdDev );
            drainageMap.DrawDrainageMap( picBoxDrainMap );
            this.Cursor = Cursors.Arrow;

        }

        /// <summary>
        /// SelectedIndex 0 gives zoom 1, and index 2 gives zoom 3. Each of the three views is
        /// redrawn only if its own layer is initialized. brushSettings.SetBrushSize is called with
        /// the new zoom in every case.
        /// </summary>
        private void comboBoxDrainZoom_SelectedIndexChanged( object sender, EventArgs e )
        {
            drainageMap.ZoomFactor = comboBoxDrainZoom.SelectedIndex + 1;
            if ( drainageMap.NoiseMap.IsInitialized )
            {
                drainageMap.NoiseMap.DrawNoiseMap( drainageMap.ZoomFactor, picBoxDrainNoise );
            }
            if ( drainageMap.IsStdDevInitialized )
            {
                drainageMap.DrawStdDevMap( picBoxStdDev );
            }
            if ( drainageMap.IsInitialized )
            {
                drainageMap.DrawDrainageMap( picBoxDrainMap );
            }
            brushSettings.SetBrushSize( drainageMap.ZoomFactor );
        }

        /// <summary>
        /// Unlike the percent trackbars, the weight is stored as the raw trackbar integer, not
        /// scaled by 0.01. The recombine depends on the noise layer being initialized, not on
        /// drainageMap.IsInitialized.
        /// </summary>
        private void miniTrackbarDrainNoiseWeight_ValueChanged( object sender, EventArgs e )
        {
            drainageMap.NoiseWeight = miniTrackbarDrainNoiseWeight.Value;
            labelDrainNoiseWeight.Text = "Weight = " + miniTrackbarDrainNoiseWeight.Value.ToString();
            if ( drainageMap.NoiseMap.IsInitialized )
            {
                drainageMap.CombineMaps();
                DocumentDirty = true;
                drainageMap.DrawDrainageMap( picBoxDrainMap );
            }
        }

        /// <summary>
        /// A new FeatureSize or Smoothness requires the noise map to be regenerated before
        /// CombineMaps. The weight handler skips regeneration and only recombines.
        /// </summary>
        private void miniTrackbarDrainNoiseSize_ValueChanged( object sender, EventArgs e )
        {
            drainageMap.NoiseMap.FeatureSize = miniTrackbarDrainNoiseSize.Value;
            labelDrainNoiseSize.Text = "Feature Size = " + miniTrackbarDrainNoiseSize.Value.ToString();
            if ( drainageMap.NoiseMap.IsInitialized )
            {
                drainageMap.NoiseMap.GenerateNoiseMap();
                drainageMap.CombineMaps();
                DocumentDirty = true;
                drainageMap.NoiseMap.DrawNoiseMap( drainageMap.ZoomFactor, picBoxDrainNoise );
                drainageMap.DrawDrainageMap( picBoxDrainMap );
            }
        }

        private void miniTrackbarDrainNoiseSmoothness_ValueChanged( object sender, EventArgs e )
        {
            drainageMap.NoiseMap.Smoothness = miniTrackbarDrainNoiseSmoothness.Value;
            labelDrainNoiseSmoothness.Text = "Smoothness = " + miniTrackbarDrainNoiseSmoothness.Value.ToString();
            if ( drainageMap.NoiseMap.IsInitialized )
            {
                drainageMap.NoiseMap.GenerateNoiseMap();
                drainageMap.CombineMaps();
                DocumentDirty = true;
                drainageMap.NoiseMap.DrawNoiseMap( drainageMap.ZoomFactor, picBoxDrainNoise );
                drainageMap.DrawDrainageMap( picBoxDrainMap );
            }
        }

        /// <summary>
        /// ScrambleInputFields runs before GenerateNoiseMap, so generation starts from freshly
        /// scrambled input. Unlike the size and smoothness handlers, this runs even if the noise
        /// map is not yet initialized.
        /// </summary>
        private void buttonGenerateDrainNoise_Click( object sender, EventArgs e )
        {
            drainageMap.NoiseMap.ScrambleInputFields();
            drainageMap.NoiseMap.GenerateNoiseMap();
            drainageMap.CombineMaps();
            DocumentDirty = true;
            drainageMap.NoiseMap.DrawNoiseMap( drainageMap.ZoomFactor, picBoxDrainNoise );
            drainageMap.DrawDrainageMap( picBoxDrainMap );
        }

        /// <summary>
        /// Keeps the three drainage group boxes stacked with a 1-pixel gap. Moving groupBoxStdDev
        /// changes its Bottom without changing its size, so its own SizeChanged handler does not
        /// run. The noise box therefore has to be moved here as well.
        /// </summary>
        private void groupBoxDrainMap_SizeChanged( object sender, EventArgs e )
        {
            groupBoxStdDev.Top = groupBoxDrainMap.Bottom + 1;
            groupBoxDrainNoise.Top = groupBoxStdDev.Bottom + 1;
        }

        private void groupBoxStdDev_SizeChanged( object sender, EventArgs e )
        {
            groupBoxDrainNoise.Top = groupBoxStdDev.Bottom + 1;
        }

        /// <summary>
        /// Lowest of three thresholds, kept in the order Dune, Rock, Hills. Only the upper
        /// neighbour is checked: a Dune value above RockPercent pushes the Rocky trackbar up to the
        /// same number.
        /// </summary>
        private void miniTrackbarDune_ValueChanged( object sender, EventArgs e )
        {
            drainageMap.DunePercent = (double)miniTrackbarDune.Value * 1.0E-2;
            labelDune.Text = "%" + miniTrackbarDune.Value.ToString();
            if ( drainageMap.DunePercent > drainageMap.RockPercent )
            {
                miniTrackbarRocky.Value = miniTrackbarDune.Value;
            }
            else
            {
                if ( drainageMap.IsInitialized )
                {
                    drainageMap.CombineMaps();
                    DocumentDirty = true;
                    drainageMap.DrawDrainageMap( picBoxDrainMap );
                }
            }
        }

        /// <summary>
        /// Middle threshold, checked against both neighbours. Above HillsPercent it pushes Hills
        /// up, below DunePercent it pulls Dune down, and only a value between them recombines here.
        /// </summary>
        private void miniTrackbarRocky_ValueChanged( object sender, EventArgs e )
        {
            drainageMap.RockPercent = (double)miniTrackbarRocky.Value * 1.0E-2;
            labelRocky.Text = "%" + miniTrackbarRocky.Value.ToString();
            if ( drainageMap.RockPercent > drainageMap.HillsPercent )
            {
                miniTrackbarHills.Value = miniTrackbarRocky.Value;
            }
            else
            {
                if ( drainageMap.RockPercent < drainageMap.DunePercent )
                {
                    miniTrackbarDune.Value = miniTrackbarRocky.Value;
                }
                else
                {
                    if ( drainageMap.IsInitialized )
                    {
                        drainageMap.CombineMaps();
                        DocumentDirty = true;
                        drainageMap.DrawDrainageMap( picBoxDrainMap );
                    }
                }
            }
        }

        /// <summary>
        /// Top threshold. Dropping Hills below RockPercent pulls the Rocky trackbar down, which can
        /// in turn pull Dune down through the Rocky handler.
        /// </summary>
        private void miniTrackbarHills_ValueChanged( object sender, EventArgs e )
        {
            drainageMap.HillsPercent = (double)miniTrackbarHills.Value * 1.0E-2;
            labelHills.Text = "%" + miniTrackbarHills.Value.ToString();
            if ( drainageMap.HillsPercent < drainageMap.RockPercent )
            {
                miniTrackbarRocky.Value = miniTrackbarHills.Value;
            }
            else
            {
                if ( drainageMap.IsInitialized )
                {
                    drainageMap.CombineMaps();
                    DocumentDirty = true;
                    drainageMap.DrawDrainageMap( picBoxDrainMap );
                }
            }
        }

        private void upDownDrainFilterSize_ValueChanged( object sender, EventArgs e )
        {

            int size = (int)upDownDrainFilterSize.Value;
            // An even size is moved to an odd one in the direction the user moved, judged against
            // the stored FilterSize. Stored 5 and stepped up to 6: 5 > 6 is false, so 7 is chosen.
            // Stored 7 and stepped down to 6 gives 5. Writing the value back raises ValueChanged
            // again with an odd number, which takes the else branch.
            if ( size % 2 == 0 )
            {
                // adjust size to be odd value.
                if ( drainageMap.FilterSize > (int)upDownDrainFilterSize.Value )
                {
                    size--;
                }
                else
                {
                    size++;
                }
                upDownDrainFilterSize.Value = size;
            }
            else
            {
                // Only odd sizes reach FilterSize. The preview panel is a square of size by size
                // pixels centred near the up-down's Top plus 5: size 7 gives Top + 5 - 3, which is
                // Top + 2. Nothing is regenerated or marked dirty here. The button stays OrangeRed
                // until buttonGenerateDrain_Click resets it.
                drainageMap.FilterSize = (int)upDownDrainFilterSize.Value;
                panelDrainFilterSize.Top = upDownDrainFilterSize.Top + 5 - size / 2;
                panelDrainFilterSize.Size = new Size( size, size );
                buttonGenerateDrain.BackColor = Color.OrangeRed;
            }

        }

        /// <summary>
        /// On entering the tab, the shared Undo and Redo items are set from this map's EditManager,
        /// the map is recombined and redrawn, and the shared brushSettings gets this tab's zoom.
        /// With no map, both items are disabled.
        /// </summary>
        private void tabDrain_Enter( object sender, EventArgs e )
        {
            if ( drainageMap.IsInitialized )
            {
                if ( drainageMap.EditManager.HasUndoItems )
                {
                    undoToolStripMenuItem.Enabled = true;
                }
                else
                {
                    undoToolStripMenuItem.Enabled = false;
                }
                if ( drainageMap.EditManager.HasRedoItems )
                {
                    redoToolStripMenuItem.Enabled = true;
                }
                else
                {
                    redoToolStripMenuItem.Enabled = false;
                }
                drainageMap.CombineMaps();
                drainageMap.DrawDrainageMap( picBoxDrainMap );
                brushSettings.SetBrushSize( drainageMap.ZoomFactor );
            }
            else
            {
                undoToolStripMenuItem.Enabled = false;
                redoToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Both menu items stay off after leaving until another tab's Enter handler sets them from
        /// its own map.
        /// </summary>
        private void tabDrain_Leave( object sender, EventArgs e )
        {
            undoToolStripMenuItem.Enabled = false;
            redoToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Starts a stroke the same way as on the temperature map, but with no gradient-centre mode
        /// to check.
        /// </summary>
        private void picBoxDrainMap_MouseDown( object sender, MouseEventArgs e )
        {
            if ( drainageMap.IsInitialized )
            {
                if ( e.Button == MouseButtons.Left )
                {

                    picBoxDrainMap.Capture = true;
                    EditManager editMgr = drainageMap.EditManager;
                    int xLoc = e.Location.X / drainageMap.ZoomFactor;
                    int yLoc = e.Location.Y / drainageMap.ZoomFactor;
                    editMgr.BeginEdit( brushSettings );
                    editMgr.Edit( xLoc, yLoc, drainageMap );
                    Rectangle update = new Rectangle( xLoc - editMgr.BrushSettings.Radius, yLoc - editMgr.BrushSettings.Radius, 2 * editMgr.BrushSettings.Radius + 1, 2 * editMgr.BrushSettings.Radius + 1 );
                    drainageMap.CombineEdit( update );
                    drainageMap.DrawEdit( update );
                    picBoxDrainMap.Invalidate();
                }
            }
        }

        /// <summary>
        /// Same coordinate conversion, isOnMap test, stroke continuation and status readout as on
        /// the temperature map.
        /// </summary>
        private void picBoxDrainMap_MouseMove( object sender, MouseEventArgs e )
        {
            if ( drainageMap.IsInitialized )
            {
                int xLoc = e.Location.X / drainageMap.ZoomFactor;
                int yLoc = e.Location.Y / drainageMap.ZoomFactor;

                if ( drainageMap.isOnMap( xLoc, yLoc ) )
                {
                    if ( e.Button == MouseButtons.Left )
                    {
                        EditManager editMgr = drainageMap.EditManager;
                        editMgr.Edit( xLoc, yLoc, drainageMap );
                        Rectangle update = new Rectangle( xLoc - editMgr.BrushSettings.Radius, yLoc - editMgr.BrushSettings.Radius, 2 * editMgr.BrushSettings.Radius + 1, 2 * editMgr.BrushSettings.Radius + 1 );
                        drainageMap.CombineEdit( update );
                        drainageMap.DrawEdit( update );
                        picBoxDrainMap.Invalidate();
                    }


                    toolStripStatusLabel1.Text = "(" + xLoc.ToString() + "," + yLoc.ToString() + ")     Value = " + drainageMap.GetMapData( xLoc, yLoc ).ToString();
                }
            }
        }

        /// <summary>
        /// Closes the stroke. The percents and trackbars are refreshed from the map before the full
        /// CombineMaps and redraw.
        /// </summary>
        private void picBoxDrainMap_MouseUp( object sender, MouseEventArgs e )
        {
            if ( drainageMap.IsInitialized )
            {
                if ( e.Button == MouseButtons.Left )
                {
                    picBoxDrainMap.Capture = false;
                    drainageMap.EditManager.EndEdit();
                    undoToolStripMenuItem.Enabled = true;
                    redoToolStripMenuItem.Enabled = false;
                    drainageMap.ResetPercents();
                    ResetDrainTrackbars();
                    drainageMap.CombineMaps();
                    DocumentDirty = true;
                    drainageMap.DrawDrainageMap( picBoxDrainMap );
                }
            }
        }

        /// <summary>
        /// The std-dev weight is stored unscaled, and its label shows just the number. The
        /// recombine depends on the std-dev layer being initialized, not on the drainage map.
        /// </summary>
        private void miniTrackbarStdDevWeight_ValueChanged( object sender, EventArgs e )
        {
            drainageMap.StdDevWeight = miniTrackbarStdDevWeight.Value;
            labelStdDevWeight.Text = miniTrackbarStdDevWeight.Value.ToString();
            if ( drainageMap.IsStdDevInitialized )
            {
                drainageMap.CombineMaps();
                DocumentDirty = true;
                drainageMap.DrawDrainageMap( picBoxDrainMap );
            }
        }

        /// <summary>
        /// Copies the map's percents back to the trackbars, multiplying by 100 and truncating. For
        /// example, 0.347 becomes 34, and the label reads %34. The order Dune, Rock, Hills follows
        /// the thresholds from low to high.
        /// </summary>
        private void ResetDrainTrackbars()
        {
            int val;
            string s;
            val = (int)( drainageMap.DunePercent * 100.0 );
            miniTrackbarDune.Value = val;
            s = "%" + val.ToString();
            labelDune.Text = s;
            val = (int)( drainageMap.RockPercent * 100.0 );
            miniTrackbarRocky.Value = val;
            s = "%" + val.ToString();
            labelRocky.Text = s;
            val = (int)( drainageMap.HillsPercent * 100.0 );
            miniTrackbarHills.Value = val;
            s = "%" + val.ToString();
            labelHills.Text = s;
        }

        /// <summary>
        /// Records the drag start for the volcanism noise layer, using the same shared oldMouseLoc
        /// field as the drainage noise box.
        /// </summary>
        private void picBoxVolcNoise_MouseDown( object sender, MouseEventArgs e )
        {
            if ( volcanismMap.NoiseMap.IsInitialized )
            {
                if ( e.Button == MouseButtons.Left )
                {
                    oldMouseLoc = new Point( e.X, e.Y );
                }
            }
        }

        /// <summary>
        /// Same immediate-repaint drag as the drainage noise box, redrawing the volcanism noise and
        /// volcanism views.
        /// </summary>
        private void picBoxVolcNoise_MouseMove( object sender, MouseEventArgs e )
        {
            if ( volcanismMap.NoiseMap.IsInitialized )
            {
                if ( picBoxVolcNoise.Capture && e.Button == MouseButtons.Left )
                {
                    OffsetNoiseMapByMouse( e, volcanismMap.NoiseMap );
                    volcanismMap.NoiseMap.DrawNoiseMap( volcanismMap.ZoomFactor, picBoxVolcNoise );
                    volcanismMap.CombineMaps();
                    volcanismMap.DrawVolcanismMap( picBoxVolcMap );
                    picBoxVolcNoise.Invalidate();
                    picBoxVolcMap.Invalidate();
                    picBoxVolcNoise.Update();
                    picBoxVolcMap.Update();
                }
            }
        }

        /// <summary>
        /// Same tab-entry steps as the drainage tab, applied to the volcanism map's EditManager,
        /// zoom and picture box.
        /// </summary>
        private void tabVolcanism_Enter( object sender, EventArgs e )
        {
            if ( volcanismMap.IsInitialized )
            {
                if ( volcanismMap.EditManager.HasUndoItems )
                {
                    undoToolStripMenuItem.Enabled = true;
                }
                else
                {
                    undoToolStripMenuItem.Enabled = false;
                }
                if ( volcanismMap.EditManager.HasRedoItems )
                {
                    redoToolStripMenuItem.Enabled = true;
                }
                else
                {
                    redoToolStripMenuItem.Enabled = false;
                }
                volcanismMap.CombineMaps();
                volcanismMap.DrawVolcanismMap( picBoxVolcMap );
                brushSettings.SetBrushSize( volcanismMap.ZoomFactor );
            }
            else
            {
                undoToolStripMenuItem.Enabled = false;
                redoToolStripMenuItem.Enabled = false;
            }
        }

        private void tabVolcanism_Leave( object sender, EventArgs e )
        {
            undoToolStripMenuItem.Enabled = false;
            redoToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Keeps the volcanism map, cusp and noise group boxes stacked with a 1-pixel gap, moving
        /// both lower boxes because a move alone does not raise SizeChanged.
        /// </summary>
        private void groupBoxVolcMap_SizeChanged( object sender, EventArgs e )
        {
            groupBoxVolcCusp.Top = groupBoxVolcMap.Bottom + 1;
            groupBoxVolcNoise.Top = groupBoxVolcCusp.Bottom + 1;
        }

        private void groupBoxVolcCusp_SizeChanged( object sender, EventArgs e )
        {
            groupBoxVolcNoise.Top = groupBoxVolcCusp.Bottom + 1;
        }

        /// <summary>
        /// Index 0 gives zoom 1. The noise, cusp and volcanism views are each redrawn only if their
        /// own layer exists, and the shared brush size follows the new zoom.
        /// </summary>
        private void comboBoxVolcZoom_SelectedIndexChanged( object sender, EventArgs e )
        {
            volcanismMap.ZoomFactor = comboBoxVolcZoom.SelectedIndex + 1;
            if ( volcanismMap.NoiseMap.IsInitialized )
            {
                volcanismMap.NoiseMap.DrawNoiseMap( volcanismMap.ZoomFactor, picBoxVolcNoise );
            }
            if ( volcanismMap.IsCuspInitialized )
            {
                volcanismMap.DrawCuspMap( picBoxVolcCusp );
            }
            if ( volcanismMap.IsInitialized )
            {
                volcanismMap.DrawVolcanismMap( picBoxVolcMap );
            }
            brushSettings.SetBrushSize( volcanismMap.ZoomFactor );
        }

        /// <summary>
        /// Lowest of three thresholds, kept in the order VolcZero, Igneous, Volcano. A value above
        /// IgneousPercent pushes the Igneous trackbar up to match.
        /// </summary>
        private void miniTrackbarVolcZero_ValueChanged( object sender, EventArgs e )
        {
            volcanismMap.VolcZeroPercent = (double)miniTrackbarVolcZero.Value * 1.0E-2;
            labelVolcZero.Text = "%" + miniTrackbarVolcZero.Value.ToString();
            if ( volcanismMap.VolcZeroPercent > volcanismMap.IgneousPercent )
            {
                miniTrackbarVolcIg.Value = miniTrackbarVolcZero.Value;
            }
            else
            {
                if ( volcanismMap.IsInitialized )
                {
                    volcanismMap.CombineMaps();
                    DocumentDirty = true;
                    volcanismMap.DrawVolcanismMap( picBoxVolcMap );
                }
            }
        }

        /// <summary>
        /// Middle threshold. The second test, VolcZeroPercent &gt; IgneousPercent, means Igneous
        /// has dropped below VolcZero, so the VolcZero trackbar is pulled down.
        /// </summary>
        private void miniTrackbarVolcIg_ValueChanged( object sender, EventArgs e )
        {
            volcanismMap.IgneousPercent = (double)miniTrackbarVolcIg.Value * 1.0E-2;
            labelVolcIg.Text = "%" + miniTrackbarVolcIg.Value.ToString();
            if ( volcanismMap.IgneousPercent > volcanismMap.VolcanoPercent )
            {
                // This writes only the volcano trackbar. VolcanoPercent changes later, when the
                // value reaches numericUpDownVolcanoThresh_ValueChanged.
                miniTrackbarVolcanoThresh.Value = miniTrackbarVolcIg.Value;
            }
            else
            {
                if ( volcanismMap.VolcZeroPercent > volcanismMap.IgneousPercent )
                {
                    miniTrackbarVolcZero.Value = miniTrackbarVolcIg.Value;
                }
                else
                {
                    if ( volcanismMap.IsInitialized )
                    {
                        volcanismMap.CombineMaps();
                        DocumentDirty = true;
                        volcanismMap.DrawVolcanismMap( picBoxVolcMap );
                    }
                }
            }

        }

        /// <summary>
        /// The volcano threshold has two controls. This handler only updates the label and forwards
        /// the value to the up-down. The inequality test ends the loop, because the up-down's
        /// handler writes the same number back into this trackbar.
        /// </summary>
        private void miniTrackbarVolcanoThresh_ValueChanged( object sender, EventArgs e )
        {
            labelVolcanoThresh.Text = "%" + miniTrackbarVolcanoThresh.Value.ToString();
            if ( (int)numericUpDownVolcanoThresh.Value != miniTrackbarVolcanoThresh.Value )
            {
                numericUpDownVolcanoThresh.Value = miniTrackbarVolcanoThresh.Value;
            }
        }

        /// <summary>
        /// Stores VolcanoPercent as the up-down value times 0.01, so 75 becomes 0.75. If the
        /// up-down allows fractions, the percent keeps them (75.5 gives 0.755), while the (int)
        /// cast gives the trackbar 75.
        /// </summary>
        private void numericUpDownVolcanoThresh_ValueChanged( object sender, EventArgs e )
        {
            volcanismMap.VolcanoPercent = (double)numericUpDownVolcanoThresh.Value * 1.0E-2;
            miniTrackbarVolcanoThresh.Value = (int)numericUpDownVolcanoThresh.Value;
            // A threshold below IgneousPercent pushes the Igneous trackbar down, which can in turn
            // pull VolcZero down.
            if ( volcanismMap.VolcanoPercent < volcanismMap.IgneousPercent )
            {
                miniTrackbarVolcIg.Value = miniTrackbarVolcanoThresh.Value;
            }
            else
            {
                if ( volcanismMap.IsInitialized )
                {
                    volcanismMap.CombineMaps();
                    DocumentDirty = true;
                    volcanismMap.DrawVolcanismMap( picBoxVolcMap );
                }
            }
        }

        /// <summary>
        /// Cusp levels are stored as fractions (40 becomes 0.40), but the labels show the raw
        /// number. Each change rebuilds the cusp layer before CombineMaps, as long as the cusp
        /// layer is initialized.
        /// </summary>
        private void miniTrackbarVolcHighCusp_ValueChanged( object sender, EventArgs e )
        {
            volcanismMap.CuspHighLevel = miniTrackbarVolcHighCusp.Value * 0.01;
            labelVolcHighCusp.Text = miniTrackbarVolcHighCusp.Value.ToString();
            if ( volcanismMap.IsCuspInitialized )
            {
                volcanismMap.GenerateCuspMap();
                volcanismMap.CombineMaps();
                DocumentDirty = true;
                volcanismMap.DrawCuspMap( picBoxVolcCusp );
                volcanismMap.DrawVolcanismMap( picBoxVolcMap );
            }
        }

        private void miniTrackbarVolcLowCusp_ValueChanged( object sender, EventArgs e )
        {
            // Same as the high level: the value is scaled by 0.01, and the cusp layer is rebuilt
            // and both views redrawn when it exists.
            volcanismMap.CuspLowLevel = miniTrackbarVolcLowCusp.Value * 0.01;
            labelVolcLowCusp.Text = miniTrackbarVolcLowCusp.Value.ToString();
            if ( volcanismMap.IsCuspInitialized )
            {
                volcanismMap.GenerateCuspMap();
                volcanismMap.CombineMaps();
                DocumentDirty = true;
                volcanismMap.DrawCuspMap( picBoxVolcCusp );
                volcanismMap.DrawVolcanismMap( picBoxVolcMap );
            }
        }

        /// <summary>
        /// The cusp weight is stored unscaled and only recombines. The cusp layer itself is not
        /// regenerated.
        /// </summary>
        private void miniTrackbarVolcCuspWeight_ValueChanged( object sender, EventArgs e )
        {
            volcanismMap.CuspWeight = miniTrackbarVolcCuspWeight.Value;
            labelVolcCuspWeight.Text = miniTrackbarVolcCuspWeight.Value.ToString();
            if ( volcanismMap.IsCuspInitialized )
            {
                volcanismMap.CombineMaps();
                DocumentDirty = true;
                volcanismMap.DrawVolcanismMap( picBoxVolcMap );
            }
        }

        /// <summary>
        /// Builds the cusp layer whether or not IsCuspInitialized is set, then recombines and
        /// redraws both views under a wait cursor.
        /// </summary>
        private void buttonGenVolcCuspMap_Click( object sender, EventArgs e )
        {
            this.Cursor = Cursors.WaitCursor;
            volcanismMap.GenerateCuspMap();
            volcanismMap.CombineMaps();
            DocumentDirty = true;
            volcanismMap.DrawCuspMap( picBoxVolcCusp );
            volcanismMap.DrawVolcanismMap( picBoxVolcMap );
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// The volcanism noise weight is stored unscaled and recombines only once the noise layer
        /// is initialized, as on the drainage tab.
        /// </summary>
        private void miniTrackbarVolcNoiseWeight_ValueChanged( object sender, EventArgs e )
        {
            volcanismMap.NoiseWeight = miniTrackbarVolcNoiseWeight.Value;
            labelVolcNoiseWeight.Text = "Weight = " + miniTrackbarVolcNoiseWeight.Value.ToString();
            if ( volcanismMap.NoiseMap.IsInitialized )
            {
                volcanismMap.CombineMaps();
                DocumentDirty = true;
                volcanismMap.DrawVolcanismMap( picBoxVolcMap );
            }
        }

        /// <summary>
        /// A new feature size or smoothness regenerates the volcanism noise before recombining, and
        /// then redraws the noise and volcanism views.
        /// </summary>
        private void miniTrackbarVolcNoiseSize_ValueChanged( object sender, EventArgs e )
        {
            volcanismMap.NoiseMap.FeatureSize = miniTrackbarVolcNoiseSize.Value;
            labelVolcNoiseSize.Text = "Feature Size = " + miniTrackbarVolcNoiseSize.Value.ToString();
            if ( volcanismMap.NoiseMap.IsInitialized )
            {
                volcanismMap.NoiseMap.GenerateNoiseMap();
                volcanismMap.CombineMaps();
                DocumentDirty = true;
                volcanismMap.NoiseMap.DrawNoiseMap( volcanismMap.ZoomFactor, picBoxVolcNoise );
                volcanismMap.DrawVolcanismMap( picBoxVolcMap );
            }
        }

        private void miniTrackbarVolcNoiseSmoothness_ValueChanged( object sender, EventArgs e )
        {
            volcanismMap.NoiseMap.Smoothness = miniTrackbarVolcNoiseSmoothness.Value;
            labelVolcNoiseSmoothness.Text = "Smoothness = " + miniTrackbarVolcNoiseSmoothness.Value.ToString();
            if ( volcanismMap.NoiseMap.IsInitialized )
            {
                volcanismMap.NoiseMap.GenerateNoiseMap();
                volcanismMap.CombineMaps();
                DocumentDirty = true;
                volcanismMap.NoiseMap.DrawNoiseMap( volcanismMap.ZoomFactor, picBoxVolcNoise );
                volcanismMap.DrawVolcanismMap( picBoxVolcMap );
            }
        }

        /// <summary>
        /// Scrambles and regenerates the volcanism noise with no initialization check, then
        /// recombines and redraws.
        /// </summary>
        private void buttonGenVolcNoise_Click( object sender, EventArgs e )
        {
            volcanismMap.NoiseMap.ScrambleInputFields();
            volcanismMap.NoiseMap.GenerateNoiseMap();
            volcanismMap.CombineMaps();
            DocumentDirty = true;
            volcanismMap.NoiseMap.DrawNoiseMap( volcanismMap.ZoomFactor, picBoxVolcNoise );
            volcanismMap.DrawVolcanismMap( picBoxVolcMap );
        }

        /// <summary>
        /// Volcanism stroke start: same map-coordinate conversion, BeginEdit with brushSettings,
        /// and refresh square of side 2 times Radius plus 1 as on the other maps.
        /// </summary>
        private void picBoxVolcMap_MouseDown( object sender, MouseEventArgs e )
        {
            if ( volcanismMap.IsInitialized )
            {
                if ( e.Button == MouseButtons.Left )
                {

                    picBoxVolcMap.Capture = true;
                    EditManager editMgr = volcanismMap.EditManager;
                    int xLoc = e.Location.X / volcanismMap.ZoomFactor;
                    int yLoc = e.Location.Y / volcanismMap.ZoomFactor;
                    editMgr.BeginEdit( brushSettings );
                    editMgr.Edit( xLoc, yLoc, volcanismMap );
                    Rectangle update = new Rectangle( xLoc - editMgr.BrushSettings.Radius, yLoc - editMgr.BrushSettings.Radius, 2 * editMgr.BrushSettings.Radius + 1, 2 * editMgr.BrushSettings.Radius + 1 );
                    volcanismMap.CombineEdit( update );
                    volcanismMap.DrawEdit( update );
                    picBoxVolcMap.Invalidate();
                }
            }
        }

        /// <summary>
        /// Paints and updates the status bar only while isOnMap accepts the truncated coordinates.
        /// </summary>
        private void picBoxVolcMap_MouseMove( object sender, MouseEventArgs e )
        {
            if ( volcanismMap.IsInitialized )
            {
                int xLoc = e.Location.X / volcanismMap.ZoomFactor;
                int yLoc = e.Location.Y / volcanismMap.ZoomFactor;

                if ( volcanismMap.isOnMap( xLoc, yLoc ) )
                {
                    if ( e.Button == MouseButtons.Left )
                    {
                        EditManager editMgr = volcanismMap.EditManager;
                        editMgr.Edit( xLoc, yLoc, volcanismMap );
                        Rectangle update = new Rectangle( xLoc - editMgr.BrushSettings.Radius, yLoc - editMgr.BrushSettings.Radius, 2 * editMgr.BrushSettings.Radius + 1, 2 * editMgr.BrushSettings.Radius + 1 );
                        volcanismMap.CombineEdit( update );
                        volcanismMap.DrawEdit( update );
                        picBoxVolcMap.Invalidate();
                    }


                    toolStripStatusLabel1.Text = "(" + xLoc.ToString() + "," + yLoc.ToString() + ")     Value = " + volcanismMap.GetMapData( xLoc, yLoc ).ToString();
                }
            }
        }

        /// <summary>
        /// Ends the volcanism stroke: Undo is enabled, Redo turned off, percents and trackbars
        /// refreshed, then a full recombine and redraw.
        /// </summary>
        private void picBoxVolcMap_MouseUp( object sender, MouseEventArgs e )
        {
            if ( volcanismMap.IsInitialized )
            {
                if ( e.Button == MouseButtons.Left )
                {
                    picBoxVolcMap.Capture = false;
                    volcanismMap.EditManager.EndEdit();
                    undoToolStripMenuItem.Enabled = true;
                    redoToolStripMenuItem.Enabled = false;
                    volcanismMap.ResetPercents();
                    ResetVolcTrackbars();
                    volcanismMap.CombineMaps();
                    DocumentDirty = true;
                    volcanismMap.DrawVolcanismMap( picBoxVolcMap );
                }
            }
        }

        /// <summary>
        /// Same as ResetDrainTrackbars. The volcano trackbar's handler passes its value on to the
        /// up-down control, whose handler stores VolcanoPercent.
        /// </summary>
        private void ResetVolcTrackbars()
        {
            // Each percent becomes a trackbar value by multiplying by 100 and truncating, so 0.999
            // shows as 99.
            int val;
            string s;
            val = (int)( volcanismMap.VolcZeroPercent * 100.0 );
            miniTrackbarVolcZero.Value = val;
            s = "%" + val.ToString();
            labelVolcZero.Text = s;
            val = (int)( volcanismMap.IgneousPercent * 100.0 );
            miniTrackbarVolcIg.Value = val;
            s = "%" + val.ToString();
            labelVolcIg.Text = s;
            val = (int)( volcanismMap.VolcanoPercent * 100.0 );
            miniTrackbarVolcanoThresh.Value = val;
            s = "%" + val.ToString();
            labelVolcanoThresh.Text = s;
        }
    }



}
