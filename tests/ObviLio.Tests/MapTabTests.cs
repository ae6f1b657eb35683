/*
 * Checks the map tabs through a live Form1. Tests move trackbars, boxes and the wind dial, raise
 * button and menu handlers by name, and paint with simulated mouse strokes. Each test reads the
 * map objects and linked controls back through FormHarness to see that a control change reached
 * the map and stayed in step elsewhere. Undo and redo are exercised through the edit menu's
 * handlers and their Enabled state. Message boxes are answered in advance wherever a handler asks.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ObviLio.Tests
{
    /// <summary>
    /// The elevation, rainfall, temperature and drainage tabs, and the edit menu, as the user works
    /// them in the window.
    /// </summary>
    public class MapTabTests
    {
        [Fact]
        public void SeaLevelRaisedPastTheTreeLinePushesTheTreeLineAndMovesTheThreshold()
        {
            using (Form1 form = FormHarness.Start())
            {
                // Elevation is generated first, so SeaLevelThreshold has a value to compare with
                // after the move.
                FormHarness.Raise(form, "buttonGenElevTurb_Click");
                FinalElevationMap map = FormHarness.Get<FinalElevationMap>(form, "finalElevationMap");
                double seaLevel = map.SeaLevelThreshold;

                // Raising sea level to 80 drags the tree line up to 80 as well, so here the tree
                // line does not stay below sea level.
                FormHarness.Get<MiniTrackbar>(form, "miniTrackbarSeaLevel").Value = 80;

                Assert.Equal(80, FormHarness.Get<MiniTrackbar>(form, "miniTrackbarTreeLine").Value);
                Assert.Equal(0.8, map.TreeLinePercent);
                Assert.True(map.SeaLevelThreshold > seaLevel);
            }
        }

        [Fact]
        public void PaintedElevationIsUndoneAndRedoneOnTheMapAndItsPreview()
        {
            using (Form1 form = FormHarness.Start())
            {
                FormHarness.Get<TabControl>(form, "tabControl1").SelectedTab = FormHarness.Get<TabPage>(form, "tabElev");
                FormHarness.Raise(form, "buttonGenElevTurb_Click");
                FinalElevationMap map = FormHarness.Get<FinalElevationMap>(form, "finalElevationMap");
                double before = map.PreviewMap.GetMapData(50, 50);
                // A brush effect of 1 makes the stamped cell read 1.0, which is asserted below to
                // 9 decimal places.
                FormHarness.Get<NumericUpDown>(form, "upDownBrushEffect").Value = 1;
                // The edit manager stamps the brush only once its first timer tick has passed.
                Thread.Sleep(60);
                Application.DoEvents();

                // Down and up at one point stamp once at cell (50, 50), which changes both the
                // preview map and the map.
                FormHarness.Mouse(form, "picBoxFinalElev_MouseDown", MouseButtons.Left, 50, 50);
                FormHarness.Mouse(form, "picBoxFinalElev_MouseUp", MouseButtons.Left, 50, 50);
                Assert.Equal(1.0, map.PreviewMap.GetMapData(50, 50), 9);
                Assert.Equal(1.0, map.GetMapData(50, 50), 9);
                Assert.True(FormHarness.Get<ToolStripMenuItem>(form, "undoToolStripMenuItem").Enabled);

                // Undo restores the preview's earlier value and leaves nothing more to undo, while
                // Redo becomes available.
                FormHarness.Raise(form, "undoToolStripMenuItem_Click");
                Assert.Equal(before, map.PreviewMap.GetMapData(50, 50), 9);
                Assert.False(FormHarness.Get<ToolStripMenuItem>(form, "undoToolStripMenuItem").Enabled);
                Assert.True(FormHarness.Get<ToolStripMenuItem>(form, "redoToolStripMenuItem").Enabled);

                FormHarness.Raise(form, "redoToolStripMenuItem_Click");
                Assert.Equal(1.0, map.PreviewMap.GetMapData(50, 50), 9);
            }
        }

        [Fact]
        public void WindDirectionByNumberAndByDialStayInStep()
        {
            using (Form1 form = FormHarness.Start())
            {
                NumericUpDown degrees = FormHarness.Get<NumericUpDown>(form, "upDownWindAngle");
                AngleBox dial = FormHarness.Get<AngleBox>(form, "angleBox1");
                RainfallMap rain = FormHarness.Get<RainfallMap>(form, "rainfallMap");

                // 45 degrees on the box turns the dial to 45 and sets the rain map's angle to PI /
                // 4 radians.
                degrees.Value = 45;
                Assert.Equal(45, dial.AngleInDegrees, 9);
                Assert.Equal(Math.PI / 4, rain.WindDirectionAngle, 9);

                // The dial is set in radians, and the box follows in degrees: PI gives 180.
                dial.Angle = Math.PI;
                Assert.Equal(180M, degrees.Value);
                Assert.Equal(Math.PI, rain.WindDirectionAngle, 9);

                // Stepping down from 0 wraps round to just under 360.
                degrees.Value = 0;
                degrees.Value = -0.5M;
                Assert.Equal(359.5M, degrees.Value);
                Assert.Equal(359.5, dial.AngleInDegrees, 9);
            }
        }

        [Fact]
        public void NormalizeSpreadsTheMiddleTemperatureThresholdsEvenly()
        {
            using (Form1 form = FormHarness.Start())
            {
                // With freezing at 10 and scorching at 90, the gap of 80 is split into four steps
                // of 20, giving 30, 50 and 70 for the middle thresholds.
                FormHarness.Get<MiniTrackbar>(form, "miniTrackbarTempFreezing").Value = 10;
                FormHarness.Get<MiniTrackbar>(form, "miniTrackbarTempScorching").Value = 90;

                FormHarness.Raise(form, "buttonTempNormalize_Click");

                TemperatureMap map = FormHarness.Get<TemperatureMap>(form, "temperatureMap");
                Assert.Equal(0.3, map.TemperatePercent, 9);
                Assert.Equal(0.5, map.WarmPercent, 9);
                Assert.Equal(0.7, map.HotPercent, 9);
                // The hot trackbar is moved to match the new HotPercent.
                Assert.Equal(70, FormHarness.Get<MiniTrackbar>(form, "miniTrackbarTempHot").Value);
            }
        }

        [Fact]
        public void DrainageStandardDeviationMapIsMadeFromTheElevation()
        {
            using (Form1 form = FormHarness.Start())
            {
                FormHarness.Raise(form, "buttonGenElevTurb_Click");
                // The drainage button is checked as enabled once elevation has been generated.
                Assert.True(FormHarness.Get<Button>(form, "buttonGenerateDrain").Enabled);

                FormHarness.Raise(form, "buttonGenerateDrain_Click");

                Assert.True(FormHarness.Get<DrainageMap>(form, "drainageMap").IsStdDevInitialized);
                Assert.NotNull(FormHarness.Get<PictureBox>(form, "picBoxStdDev").Image);
            }
        }

        [Fact]
        public void AspectRatioChangeAsksThenRebuildsEveryMapAtTheNewRatio()
        {
            using (Form1 form = FormHarness.Start())
            {
                // Answering No leaves every map at its old size, so the height is still 257.
                using (FormHarness.AnswerBoxes(DialogResult.No))
                {
                    FormHarness.Raise(form, "x1ToolStripMenuItem1_Click");
                }
                Assert.Equal(257, FormHarness.Get<FinalElevationMap>(form, "finalElevationMap").Height);
                FormHarness.Get<TabControl>(form, "tabControl1").SelectedTab = FormHarness.Get<TabPage>(form, "tabElev");
                // A stroke made before the change gives Undo something that the rebuild must throw
                // away.
                FormHarness.Mouse(form, "picBoxFinalElev_MouseDown", MouseButtons.Left, 50, 50);
                FormHarness.Mouse(form, "picBoxFinalElev_MouseUp", MouseButtons.Left, 50, 50);

                using (BoxAnswerer boxes = FormHarness.AnswerBoxes(DialogResult.Yes))
                {
                    FormHarness.Raise(form, "x1ToolStripMenuItem1_Click");
                    // Answering Yes to the one box shown lets the change go ahead.
                    Assert.Equal(1, boxes.Count);
                }

                // All six maps are rebuilt at 257 by 129.
                foreach (string name in new string[] { "finalElevationMap", "rainfallMap", "temperatureMap", "drainageMap", "volcanismMap", "savageryMap" })
                {
                    Map map = FormHarness.Get<Map>(form, name);
                    Assert.Equal(257, map.Width);
                    Assert.Equal(129, map.Height);
                }
                // Use of a preset elevation map ends up switched off, both on the check box and on
                // the current parameter set.
                Assert.False(FormHarness.Get<CheckBox>(form, "checkBoxPWElevMap").Checked);
                Assert.False(FormHarness.Get<WorldGenFileManager>(form, "worldGenFileManager").CurrentParamSet.usingPWElevMap);
                // The stroke went with the old maps, so Undo has nothing to take back.
                FormHarness.Get<ToolStripMenuItem>(form, "undoToolStripMenuItem").PerformClick();
            }
        }

        [Fact]
        public void BiomeTabWithNoElevationToDrawClearsEverySourceLabel()
        {
            using (Form1 form = FormHarness.Start())
            {
                TabControl tabs = FormHarness.Get<TabControl>(form, "tabControl1");
                tabs.SelectedTab = FormHarness.Get<TabPage>(form, "tabBiome");
                // DoEvents lets the tab change run before the labels are read; by default the
                // biome tab reports YES.
                Application.DoEvents();
                Assert.Equal("YES", FormHarness.Get<Label>(form, "labelBiomePWTemp").Text);

                // The set now asks for a preset elevation map that it does not hold.
                ParamSet set = FormHarness.Get<WorldGenFileManager>(form, "worldGenFileManager").CurrentParamSet;
                set.usingPWElevMap = false;
                set.elevationMap = null;
                // Going to tab 0 and back selects the biome tab again, so its labels are worked
                // out afresh from the changed set.
                tabs.SelectedIndex = 0;
                tabs.SelectedTab = FormHarness.Get<TabPage>(form, "tabBiome");
                Application.DoEvents();

                Assert.Equal("NO", FormHarness.Get<Label>(form, "labelBiomePWTemp").Text);
                Assert.Equal("NO", FormHarness.Get<Label>(form, "labelBiomePWElev").Text);
                // With nothing to draw from, the biome picture is left empty.
                Assert.Null(FormHarness.Get<PictureBox>(form, "picBoxBiomeMap").Image);
            }
        }
    }
}
