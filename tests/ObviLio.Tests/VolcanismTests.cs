using System;
using System.IO;
using Xunit;

namespace ObviLio.Tests
{
    /// <summary>
    /// The volcanism tab: the noise and cusp layers combining into the banded map, and the map
    /// set file keeping it.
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

        private static double ShareAtOrAbove(Map map, double threshold)
        {
            return 1.0 - map.FindPercentFromThreshold(threshold, false, false);
        }

        [Fact]
        public void NewNoiseFieldCombinesIntoBandsAtTheStartingPercents()
        {
            VolcanismMap map = new VolcanismMap(Size, Size, SlopedElevation());
            map.NoiseMap.ScrambleInputFields();
            map.NoiseMap.GenerateNoiseMap();
            map.CombineMaps();

            Assert.True(map.IsInitialized);
            Assert.Equal(0.70, map.FindPercentFromThreshold(map.VolcZeroThreshold, false, false), 2);
            Assert.Equal(0.15, ShareAtOrAbove(map, map.VolcanoThreshold), 2);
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
