/*
 * Drives Form1 through FormHarness to check a saved map set, the settings file, character-set
 * bitmaps and the coast buttons as a user would see them. Each test starts its own window, sets
 * controls or raises handlers by name, then reads fields back through the harness. Files go to the
 * temp folder under unique names. Windows are disposed and files deleted in finally blocks, so a
 * failed assertion leaves nothing behind. Dialogs and message boxes are answered ahead of time
 * with AnswerBoxes, and its Count lets a test check how many boxes came up.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ObviLio.Tests
{
    public class MapSetTests
    {
        /// <summary>
        /// Copies every cell of a map into a new array indexed [x, y]. The values then outlive the
        /// map's window and can be compared whole with Assert.Equal, which checks the two arrays
        /// element by element.
        /// </summary>
        private static double[,] MapData(Map map)
        {
            double[,] data = new double[map.Width, map.Height];
            for (int y = 0; y < map.Height; y++)
            {
                for (int x = 0; x < map.Width; x++)
                {
                    data[x, y] = map.GetMapData(x, y);
                }
            }
            return data;
        }

        /// <summary>
        /// Saved through File > Save Map Set, then opened in File > Open Map Set's dialog in a new
        /// start, after a stroke there.
        /// </summary>
        [Fact]
        public void SavedMapSetOpensWithTheMapsAndControlsItWasSavedWith()
        {
            // A unique name in the temp folder, so runs never collide; the file only exists once
            // the save writes it.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pwset");
            Form1 form = FormHarness.Start();
            try
            {
                // Zoom index 1 is checked after the open as a ZoomFactor of 2 on the elevation
                // map.
                FormHarness.Get<ComboBox>(form, "comboBoxElevZoom").SelectedIndex = 1;
                FormHarness.Raise(form, "buttonGenElevTurb_Click");
                // Each value set from here on must come back from the file: sea level 40, the
                // north edge at Coast, a temperature noise size of 20, and savagery with both of
                // its source maps generated.
                FormHarness.Get<MiniTrackbar>(form, "miniTrackbarSeaLevel").Value = 40;
                FormHarness.Raise(form, "buttonNCoast_Click");
                FormHarness.Get<MiniTrackbar>(form, "miniTrackbarTempNoiseSize").Value = 20;
                FormHarness.Raise(form, "buttonGenTempNoise_Click");
                // Gradient type 3 and the heart at (10, 20) come back on the SavageryMap itself,
                // as GradientType and HeartLocation.
                FormHarness.Get<ComboBox>(form, "comboBoxSavGradType").SelectedIndex = 3;
                FormHarness.Get<NumericUpDown>(form, "upDownSavHeartX").Value = 10;
                FormHarness.Get<NumericUpDown>(form, "upDownSavHeartY").Value = 20;
                FormHarness.Raise(form, "buttonGenSavGradMap_Click");
                FormHarness.Raise(form, "buttonGenSavNoiseMap_Click");
                // Snapshots taken before saving; the second window's maps are compared with these
                // cell by cell.
                double[,] elevation = MapData(FormHarness.Get<FinalElevationMap>(form, "finalElevationMap"));
                double[,] temperature = MapData(FormHarness.Get<TemperatureMap>(form, "temperatureMap"));
                double[,] savagery = MapData(FormHarness.Get<SavageryMap>(form, "savageryMap"));
                // With the file name already set, the save writes to the temp path that the later
                // open reads back, and a saved document is no longer dirty.
                FormHarness.Set(form, "currentMapSetFileName", path);
                FormHarness.Raise(form, "saveMapSetToolStripMenuItem_Click");
                Assert.False(FormHarness.Get<bool>(form, "DocumentDirty"));

                // Ending the first window means only the file can carry the state into the second.
                form.Dispose();

                form = FormHarness.Start();
                FormHarness.Get<TabControl>(form, "tabControl1").SelectedTab = FormHarness.Get<TabPage>(form, "tabElev");
                // A stroke in the fresh window leaves an edit and unsaved changes behind, so the
                // checks below show that opening the set discards both.
                FormHarness.Mouse(form, "picBoxFinalElev_MouseDown", MouseButtons.Left, 50, 50);
                FormHarness.Mouse(form, "picBoxFinalElev_MouseUp", MouseButtons.Left, 50, 50);
                // The open dialog is answered OK with the saved path.
                using (FormHarness.AnswerBoxes(DialogResult.OK, path))
                {
                    FormHarness.Raise(form, "openMapSetToolStripMenuItem_Click");
                }

                // Read from the form again after the open rather than reused from before it, so
                // the checks see whatever map the open left in the field.
                FinalElevationMap elevationMap = FormHarness.Get<FinalElevationMap>(form, "finalElevationMap");
                Assert.Equal(elevation, MapData(elevationMap));
                Assert.Equal(temperature, MapData(FormHarness.Get<TemperatureMap>(form, "temperatureMap")));
                SavageryMap savageryMap = FormHarness.Get<SavageryMap>(form, "savageryMap");
                Assert.Equal(savagery, MapData(savageryMap));
                Assert.Equal(3, savageryMap.GradientType);
                Assert.Equal(new Point(10, 20), savageryMap.HeartLocation);
                Assert.True(savageryMap.IsGradientInitialized);
                Assert.True(savageryMap.NoiseMap.IsInitialized);
                Assert.Equal(1, FormHarness.Get<ComboBox>(form, "comboBoxElevZoom").SelectedIndex);
                Assert.Equal(2, elevationMap.ZoomFactor);
                Assert.Equal(40, FormHarness.Get<MiniTrackbar>(form, "miniTrackbarSeaLevel").Value);
                Assert.Equal(20, FormHarness.Get<MiniTrackbar>(form, "miniTrackbarTempNoiseSize").Value);
                Assert.Equal(EdgeState.Coast, elevationMap.EdgeStateNorth);
                // RoyalBlue marks a Coast edge on its button; DarkKhaki is the colour for None, as
                // the coast test below shows.
                Assert.Equal(Color.RoyalBlue, FormHarness.Get<Button>(form, "buttonNCoast").BackColor);
                Assert.False(FormHarness.Get<bool>(form, "DocumentDirty"));

                // The opened maps hold no stroke, so Undo offers none.
                FormHarness.Get<ToolStripMenuItem>(form, "undoToolStripMenuItem").PerformClick();
                Assert.Equal(elevation, MapData(elevationMap));
                // The loaded elevation is enough to make a rain shadow from.
                FormHarness.Get<TabControl>(form, "tabControl1").SelectedTab = FormHarness.Get<TabPage>(form, "tabRain");
                Button generateRain = FormHarness.Get<Button>(form, "buttonGenerateRain");
                // Enabled straight after the open, although no elevation was generated in this
                // window.
                Assert.True(generateRain.Enabled);
                generateRain.PerformClick();
                Assert.True(FormHarness.Get<RainfallMap>(form, "rainfallMap").IsShadowInitialized);
            }
            finally
            {
                form.Dispose();
                File.Delete(path);
            }
        }

        [Fact]
        public void OptionChangeWritesTheSettingsFileAndLoadingItRestoresTheControls()
        {
            // GetTempFileName creates both files empty; only the first should end up holding the
            // state that is checked.
            string settings = Path.GetTempFileName();
            string otherSettings = Path.GetTempFileName();
            // A 128 by 128 bitmap splits into 16 by 16 cells of 8 pixels, which is where the
            // tileWidth of 8 asserted below comes from.
            string charSet = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bmp");
            using (Bitmap bitmap = new Bitmap(128, 128))
            {
                bitmap.Save(charSet);
            }
            Form1 form = FormHarness.Start();
            try
            {
                // Pointing the window at temp files leaves the user's own settings and character
                // set untouched.
                FormHarness.Set(form, "settingsFileName", settings);
                FormHarness.Set(form, "artFileName", charSet);
                FormHarness.Raise(form, "buttonGenElevTurb_Click");
                FormHarness.Get<MiniTrackbar>(form, "miniTrackbarSeaLevel").Value = 30;
                FormHarness.Get<MiniTrackbar>(form, "miniTrackbarTreeLine").Value = 50;
                // Rain zoom index 1 reads back as a rainfall ZoomFactor of 2.
                FormHarness.Get<ComboBox>(form, "comboBoxRainZoom").SelectedIndex = 1;
                // The option change is what writes the settings file.
                FormHarness.Get<NumericUpDown>(form, "upDownAutoSaveMinutes").Value = 5;

                // Changed again with the settings written elsewhere, so the file keeps the first state.
                FormHarness.Set(form, "settingsFileName", otherSettings);
                FormHarness.Get<MiniTrackbar>(form, "miniTrackbarSeaLevel").Value = 70;
                FormHarness.Get<ComboBox>(form, "comboBoxRainZoom").SelectedIndex = 0;
                FormHarness.Get<NumericUpDown>(form, "upDownAutoSaveMinutes").Value = 0;
                FormHarness.Set(form, "settingsFileName", settings);
                // Cleared before loading, so the assertion at the end shows that the load itself
                // leaves the document clean.
                FormHarness.Set(form, "DocumentDirty", false);
                // Opened as Form1_Load opens it, so a write back to it during the load would fail.
                using (FileStream s = new FileStream(settings, FileMode.Open))
                {
                    FormHarness.Call(form, "LoadUISettings", s);
                }

                Assert.Equal(30, FormHarness.Get<MiniTrackbar>(form, "miniTrackbarSeaLevel").Value);
                Assert.Equal(50, FormHarness.Get<MiniTrackbar>(form, "miniTrackbarTreeLine").Value);
                FinalElevationMap elevationMap = FormHarness.Get<FinalElevationMap>(form, "finalElevationMap");
                // Trackbar values are percents: 30 becomes 0.3 and 50 becomes 0.5.
                Assert.Equal(0.3, elevationMap.SeaLevelPercent);
                Assert.Equal(0.5, elevationMap.TreeLinePercent);
                Assert.Equal(2, FormHarness.Get<RainfallMap>(form, "rainfallMap").ZoomFactor);
                Timer autoSaveTimer = FormHarness.Get<Timer>(form, "autoSaveTimer");
                Assert.True(autoSaveTimer.Enabled);
                // Minutes are turned into milliseconds: 5 * 60000 = 300000.
                Assert.Equal(5 * 60000, autoSaveTimer.Interval);
                Assert.Equal(8, FormHarness.Get<int>(form, "tileWidth"));
                Assert.Equal(charSet, FormHarness.Get<TextBox>(form, "textBoxCharSetName").Text);
                Assert.False(FormHarness.Get<bool>(form, "DocumentDirty"));
            }
            finally
            {
                // The load started the auto-save timer, so it is stopped before the window goes.
                FormHarness.Get<Timer>(form, "autoSaveTimer").Stop();
                form.Dispose();
                File.Delete(settings);
                File.Delete(otherSettings);
                File.Delete(charSet);
            }
        }

        [Fact]
        public void CharacterSetThatIsNotASixteenBySixteenGridOfUsableCellsIsRefused()
        {
            using (Form1 form = FormHarness.Start())
            {
                // 128 / 16 = 8 pixels wide and 256 / 16 = 16 pixels high per cell, so this bitmap
                // is kept and the tile size is taken from it.
                Bitmap accepted = new Bitmap(128, 256);
                FormHarness.Call(form, "PrepareCharacterSet", accepted);
                Assert.Same(accepted, FormHarness.Get<Bitmap>(form, "bitmapCharSet"));
                Assert.Equal(8, FormHarness.Get<int>(form, "tileWidth"));
                Assert.Equal(16, FormHarness.Get<int>(form, "tileHeight"));

                using (BoxAnswerer boxes = FormHarness.AnswerBoxes(DialogResult.OK))
                {
                    // Width not a multiple of 16, then cells of 3 pixels, too small for the quarter zoom.
                    FormHarness.Call(form, "PrepareCharacterSet", new Bitmap(100, 128));
                    FormHarness.Call(form, "PrepareCharacterSet", new Bitmap(48, 48));
                    // Each refused bitmap brings up one box, and neither one replaces the accepted
                    // bitmap or its tile size.
                    Assert.Equal(2, boxes.Count);
                }
                Assert.Same(accepted, FormHarness.Get<Bitmap>(form, "bitmapCharSet"));
                Assert.Equal(8, FormHarness.Get<int>(form, "tileWidth"));
                Assert.Equal(16, FormHarness.Get<int>(form, "tileHeight"));
            }
        }

        [Fact]
        public void CoastButtonClickCyclesItsEdgeAndRecoloursTheEdgeAndCornerButtons()
        {
            Form1 form = FormHarness.Start();
            try
            {
                FinalElevationMap elevationMap = FormHarness.Get<FinalElevationMap>(form, "finalElevationMap");
                // One click turns the north edge from None to Coast, while its NW corner stays
                // DarkKhaki because the west edge is still None.
                FormHarness.Raise(form, "buttonNCoast_Click");
                Assert.Equal(EdgeState.Coast, elevationMap.EdgeStateNorth);
                Assert.Equal(Color.RoyalBlue, FormHarness.Get<Button>(form, "buttonNCoast").BackColor);
                Assert.Equal(Color.DarkKhaki, FormHarness.Get<Button>(form, "buttonNWCorner").BackColor);

                // With both the north and west edges at Coast, the corner between them turns
                // RoyalBlue.
                FormHarness.Raise(form, "buttonWCoast_Click");
                Assert.Equal(Color.RoyalBlue, FormHarness.Get<Button>(form, "buttonNWCorner").BackColor);

                // Coast, Mountain, Water, then back to None.
                FormHarness.Raise(form, "buttonNCoast_Click");
                FormHarness.Raise(form, "buttonNCoast_Click");
                FormHarness.Raise(form, "buttonNCoast_Click");
                Assert.Equal(EdgeState.None, elevationMap.EdgeStateNorth);
                // Back at None, the edge button and the corner both return to DarkKhaki, even
                // though the west edge is still Coast.
                Assert.Equal(Color.DarkKhaki, FormHarness.Get<Button>(form, "buttonNCoast").BackColor);
                Assert.Equal(Color.DarkKhaki, FormHarness.Get<Button>(form, "buttonNWCorner").BackColor);
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
