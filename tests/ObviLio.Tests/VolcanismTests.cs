using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ObviLio.Tests
{
    /// <summary>
    /// The volcanism tab: the noise and cusp layers combining into the banded map, painting on
    /// it, its threshold controls, and the map set file keeping it.
    /// </summary>
    public class VolcanismTests
    {
        private const int Size = 257;

        /// <summary>
        /// Elevation rising from 0 on the west edge to 1 on the east edge, so a column's x gives
        /// its elevation.
        /// </summary>
        private static FinalElevationMap SlopedElevation()
        {
            FinalElevationMap elevations = new FinalElevationMap(Size, Size);
            for (int y = 0; y < Size; y++)
            {
                for (int x = 0; x < Size; x++)
                {
                    elevations.SetMapData(x, y, x / (double)(Size - 1));
                }
            }
            return elevations;
        }

        private static double ShareBelow(Map map, double threshold)
        {
            return map.FindPercentFromThreshold(threshold, false, false);
        }

        /// <summary>
        /// The tab's sliders start at 70 below zero volcanism and 85 below the volcano threshold.
        /// </summary>
        [Fact]
        public void NoiseFieldButtonCombinesIntoTheSliderBands()
        {
            Form1 form = FormHarness.Start();
            try
            {
                FormHarness.Raise(form, "buttonGenVolcNoise_Click");

                VolcanismMap map = FormHarness.Get<VolcanismMap>(form, "volcanismMap");
                Assert.True(map.NoiseMap.IsInitialized);
                Assert.NotNull(FormHarness.Get<PictureBox>(form, "picBoxVolcNoise").Image);
                Assert.Equal(0.70, ShareBelow(map, map.VolcZeroThreshold), 2);
                Assert.Equal(0.85, ShareBelow(map, map.VolcanoThreshold), 2);
            }
            finally
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// A stroke is committed on release, so it stays in the map when it is recombined and it
        /// can be undone.
        /// </summary>
        [Fact]
        public void PaintedStrokeStaysAfterReleaseAndCanBeUndone()
        {
            Form1 form = FormHarness.Start();
            try
            {
                FormHarness.Raise(form, "buttonGenVolcNoise_Click");
                FormHarness.Get<BrushSettings>(form, "brushSettings").Altitude = 1.0;

                FormHarness.Mouse(form, "picBoxVolcMap_MouseDown", MouseButtons.Left, 100, 100);
                FormHarness.Mouse(form, "picBoxVolcMap_MouseUp", MouseButtons.Left, 100, 100);

                VolcanismMap map = FormHarness.Get<VolcanismMap>(form, "volcanismMap");
                Assert.Equal(1.0, map.GetMapData(100, 100), 9);
                Assert.True(map.EditManager.HasUndoItems);
            }
            finally
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// The up-down control holds the volcano percent and the slider only mirrors it, so both
        /// must start at 85: one step up from there must not drag the lower thresholds to 0.
        /// </summary>
        [Fact]
        public void VolcanoUpDownStepsFromTheSliderValue()
        {
            Form1 form = FormHarness.Start();
            try
            {
                FormHarness.Get<NumericUpDown>(form, "numericUpDownVolcanoThresh").UpButton();

                VolcanismMap map = FormHarness.Get<VolcanismMap>(form, "volcanismMap");
                Assert.Equal(0.85001, map.VolcanoPercent, 9);
                Assert.Equal(0.70, map.IgneousPercent, 9);
                Assert.Equal(0.70, map.VolcZeroPercent, 9);
            }
            finally
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// The cusp sliders must move the peaks: with levels 0.2 and 0.6 the cusp layer alone is
        /// highest on the columns at those elevations and lowest on the flat top.
        /// </summary>
        [Fact]
        public void CuspMapPeaksAtTheCuspElevations()
        {
            VolcanismMap map = new VolcanismMap(Size, Size, SlopedElevation());
            map.CuspLowLevel = 0.2;
            map.CuspHighLevel = 0.6;
            map.GenerateCuspMap();
            map.CombineMaps();

            Assert.Equal(1.0, map.GetMapData(256 / 5, 100), 2);
            Assert.Equal(1.0, map.GetMapData(256 * 3 / 5, 100), 2);
            Assert.Equal(0.0, map.GetMapData(256, 100), 2);
            Assert.True(map.GetMapData(256 * 2 / 5, 100) < 0.6);
        }

        /// <summary>
        /// The map set file holds the maps back to back, so the volcanism map must read exactly
        /// what it wrote and leave the stream at the next map; its layers, levels and weights must
        /// come back so that recombining after the load gives the saved map.
        /// </summary>
        [Fact]
        public void MapSetStreamKeepsTheMapAndStopsAtTheNextValue()
        {
            FinalElevationMap elevations = SlopedElevation();
            VolcanismMap saved = new VolcanismMap(Size, Size, elevations);
            saved.CuspLowLevel = 0.1;
            saved.CuspHighLevel = 0.9;
            saved.CuspWeight = 30;
            saved.NoiseWeight = 80;
            saved.VolcanoPercent = 0.95;
            saved.GenerateCuspMap();
            saved.NoiseMap.ScrambleInputFields();
            saved.NoiseMap.GenerateNoiseMap();
            saved.CombineMaps();

            string file = Path.GetTempFileName();
            try
            {
                using (FileStream fs = new FileStream(file, FileMode.Create))
                {
                    saved.ToStream(fs);
                    new BinaryWriter(fs).Write(12345);
                }

                VolcanismMap loaded;
                using (FileStream fs = new FileStream(file, FileMode.Open))
                {
                    loaded = VolcanismMap.FromStream(fs, elevations);
                    Assert.Equal(12345, new BinaryReader(fs).ReadInt32());
                }

                Assert.True(loaded.IsCuspInitialized);
                Assert.True(loaded.NoiseMap.IsInitialized);
                Assert.Equal(saved.VolcanoThreshold, loaded.VolcanoThreshold);
                loaded.GenerateCuspMap();
                loaded.CombineMaps();
                for (int y = 0; y < Size; y += 16)
                {
                    for (int x = 0; x < Size; x += 16)
                    {
                        Assert.Equal(saved.GetMapData(x, y), loaded.GetMapData(x, y), 12);
                    }
                }
                Assert.Equal(saved.VolcanoThreshold, loaded.VolcanoThreshold);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
