/*
 * Drives the main form as a user would. Each test starts the form through FormHarness and raises
 * the generate-noise button handler to get an elevation map. It then sets fields of the current
 * ParamSet, ticks controls or raises named handlers, and reads named fields back to check the
 * result. AnswerBoxes answers message boxes automatically and counts them. The shared check is
 * that exported cells fall into the game's elevation bands in step with the painted map shrunk to
 * the set's grid.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ObviLio.Tests
{
    /// <summary>
    /// Painted maps going into the current parameter set: the "use PW map" boxes, the export onto
    /// the game's value bands, the rejection tags, the biome preview and the exported file.
    /// </summary>
    public class ExportTests
    {
        /// <summary>
        /// Starts the form with a generated elevation map.
        /// </summary>
        private static Form1 StartWithElevation()
        {
            Form1 form = FormHarness.Start();
            // Every test needs a painted elevation map before anything can be exported or
            // previewed.
            FormHarness.Raise(form, "buttonGenElevNoise_Click");
            return form;
        }

        /// <summary>
        /// The box starts ticked, so it is unticked first. Unticking keeps usingElevMap, which
        /// would make the tick ask about discarding preset data; clearing it leaves no preset
        /// data, so no Yes/No box shows.
        /// </summary>
        private static void SwitchOnElevationBox(Form1 form, ParamSet set)
        {
            CheckBox box = FormHarness.Get<CheckBox>(form, "checkBoxPWElevMap");
            box.Checked = false;
            set.usingElevMap = false;
            // Ticking the box is the step that puts the painted map into the set; the tests check
            // its result straight after this call.
            box.Checked = true;
        }

        /// <summary>
        /// Each exported cell lies in the game band of the painted band it was shrunk from: water
        /// under 100, mountains from 300.
        /// </summary>
        private static void AssertOnElevationBands(Form1 form, ParamSet set)
        {
            FinalElevationMap elevation = FormHarness.Get<FinalElevationMap>(form, "finalElevationMap");
            // Reduces the painted map to the set's grid, so each exported cell can be paired with
            // the painted value at the same x, y.
            Map small = Map.ShrinkMap(elevation, set.SizeX, set.SizeY);
            Assert.Equal(set.SizeX, set.elevationMap.GetLength(0));
            Assert.Equal(set.SizeY, set.elevationMap.GetLength(1));
            int sea = 0, mountain = 0;
            for (int y = 0; y < set.SizeY; y++)
            {
                for (int x = 0; x < set.SizeX; x++)
                {
                    int value = set.elevationMap[x, y];
                    double painted = small.GetMapData(x, y);
                    // Comparing the two booleans checks both directions: a cell is below 100
                    // exactly when its painted value is under the sea level threshold. The next
                    // line does the same for 300 and the tree line.
                    Assert.Equal(painted < elevation.SeaLevelThreshold, value < 100);
                    Assert.Equal(painted >= elevation.TreeLineThreshold, value >= 300);
                    Assert.InRange(value, 0, 400);
                    if (value < 100) sea++;
                    if (value >= 300) mountain++;
                }
            }
            // Requires both bands to appear; otherwise the checks above would also pass on a map
            // with no sea or no mountains.
            Assert.True(sea > 0 && mountain > 0);
        }

        [Fact]
        public void ElevationBoxExportsTheSetsGridOnTheGameBandsAndRelaxesRejection()
        {
            using (Form1 form = StartWithElevation())
            {
                WorldGenFileManager manager = FormHarness.Get<WorldGenFileManager>(form, "worldGenFileManager");
                ParamSet set = manager.CurrentParamSet;
                // A 65 by 65 grid is accepted by the box; compare the 129 by 65 grid refused in
                // the next test.
                set.SizeX = 65;
                set.SizeY = 65;

                SwitchOnElevationBox(form, set);

                Assert.True(set.usingPWElevMap && set.usingElevMap);
                AssertOnElevationBands(form, set);
                int rejection = 0;
                // Every rejection tag in the manager's list must be switched on in the set, with
                // each argument at the template's minimum. The manager's and the set's tags are
                // matched by index.
                for (int i = 0; i < manager.Tags.Count; i++)
                {
                    if (manager.Tags[i].Category != WorldGenCategory.Rejection) continue;
                    rejection++;
                    Assert.True(set.Tags[i].Used);
                    for (int a = 0; a < set.Tags[i].ArgumentList.Count; a++)
                    {
                        Assert.Equal(manager.Tags[i].ArgumentList[a].Min, set.Tags[i].ArgumentList[a].NumericValue);
                    }
                }
                // Guards against the loop passing with no rejection tags at all.
                Assert.True(rejection > 0);
            }
        }

        [Fact]
        public void ElevationBoxRefusesASetWithAnotherAspectRatio()
        {
            using (Form1 form = StartWithElevation())
            {
                ParamSet set = FormHarness.Get<WorldGenFileManager>(form, "worldGenFileManager").CurrentParamSet;
                // A 129 by 65 grid gives the set a different aspect ratio, so the tick must be
                // refused.
                set.SizeX = 129;
                set.SizeY = 65;

                using (BoxAnswerer boxes = FormHarness.AnswerBoxes(DialogResult.OK))
                {
                    SwitchOnElevationBox(form, set);

                    Assert.Equal(1, boxes.Count);
                }
                // After the refusal, the box is unticked again and the set holds no elevation
                // grid.
                Assert.False(set.usingPWElevMap);
                Assert.False(FormHarness.Get<CheckBox>(form, "checkBoxPWElevMap").Checked);
                Assert.Null(set.elevationMap);
            }
        }

        [Fact]
        public void BiomePreviewDrawsSeaWhereThePaintedMapIsBelowSeaLevel()
        {
            using (Form1 form = StartWithElevation())
            {
                ParamSet set = FormHarness.Get<WorldGenFileManager>(form, "worldGenFileManager").CurrentParamSet;
                // Supplies the char set and tile size that the biome tab needs for drawing; each
                // map cell becomes a 16 by 16 block.
                FormHarness.Set(form, "bitmapCharSet", new Bitmap(256, 256));
                FormHarness.Set(form, "tileWidth", 16);
                FormHarness.Set(form, "tileHeight", 16);

                FormHarness.Raise(form, "tabBiome_Enter");

                // Finds the first cell, scanning rows from the top, that is sea by the band rule
                // and has a non-negative temperature. If there is none, seaX stays -1 and the
                // assert below fails.
                int seaX = -1, seaY = -1;
                for (int y = 0; y < set.SizeY && seaX < 0; y++)
                {
                    for (int x = 0; x < set.SizeX && seaX < 0; x++)
                    {
                        if (set.elevationMap[x, y] < 100 && set.temperatureMap[x, y] >= 0)
                        {
                            seaX = x;
                            seaY = y;
                        }
                    }
                }
                Assert.True(seaX >= 0);
                // The blank char set gives every pixel the tile's background: half its colour.
                Bitmap biome = FormHarness.Get<Bitmap>(form, "biomeBitmap");
                // Samples the centre of that cell's tile, at pixel (seaX * 16 + 8, seaY * 16 + 8).
                Assert.Equal(ColorHelper.GetScaledColor(.5, DFColors.Blue).ToArgb(),
                    biome.GetPixel(seaX * 16 + 8, seaY * 16 + 8).ToArgb());
                Assert.Equal("YES", FormHarness.Get<Label>(form, "labelBiomePWElev").Text);

                // Hovering over the same pixel must report that cell's elevation. The trailing
                // space stops a value of 5 from matching a shown 50.
                FormHarness.Mouse(form, "picBoxBiomeMap_MouseMove", MouseButtons.None, seaX * 16 + 8, seaY * 16 + 8);
                Assert.Contains("Elevation = " + set.elevationMap[seaX, seaY] + " ",
                    FormHarness.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
            }
        }

        [Fact]
        public void ExportWritesThePaintedMapAsTheSetsPresetRows()
        {
            using (Form1 form = StartWithElevation())
            {
                WorldGenFileManager manager = FormHarness.Get<WorldGenFileManager>(form, "worldGenFileManager");
                ParamSet set = manager.CurrentParamSet;
                // The set uses the painted elevation map and no other map.
                set.usingPWRainMap = set.usingRainMap = false;
                set.usingPWTemperatureMap = set.usingTemperatureMap = false;
                set.usingPWDrainMap = set.usingDrainMap = false;
                set.usingPWVolcMap = set.usingVolcMap = false;
                set.usingPWSavMap = set.usingSavMap = false;
                // The export goes to a fresh temporary file. The file is deleted right after
                // reading, before any assert, so a failing check does not leave it behind.
                string path = Path.GetTempFileName();
                manager.WorldGenFilePath = path;

                // Export reports success or failure in a message box.
                using (FormHarness.AnswerBoxes(DialogResult.OK))
                {
                    FormHarness.Raise(form, "saveToolStripMenuItem_Click");
                }

                string text = File.ReadAllText(path);
                File.Delete(path);
                AssertOnElevationBands(form, set);
                // Expected rows use the tag of the manager's elevation map-data entry: one
                // bracketed row per y, with values in x order separated by colons. For example, a
                // row holding 12 and 340 is "[" + tag + ":12:340]" followed by a newline.
                string tag = manager.Tags.Find(t => t.Category == WorldGenCategory.MapData && t.MapAssociation == MapType.Elevation).Tag;
                StringBuilder rows = new StringBuilder();
                for (int y = 0; y < set.SizeY; y++)
                {
                    rows.Append("[" + tag);
                    for (int x = 0; x < set.SizeX; x++)
                    {
                        rows.Append(":" + set.elevationMap[x, y]);
                    }
                    rows.Append("]" + Environment.NewLine);
                }
                // All the rows must appear together, in order, as one block of the file.
                Assert.Contains(rows.ToString(), text);
            }
        }
    }
}
