/*
 * Checks single map rules on small hand-built maps: basin filling against sea level, the rain
 * shadow at the east edge, normalisation, the linear temperature gradient, and FastBitmap's alpha
 * round trip. Each test builds its input directly, runs the generation steps and then CombineMaps,
 * and reads cells back with GetMapData.
 */
using System;
using System.Drawing;
using Xunit;

namespace ObviLio.Tests
{
    public class MapRuleTests
    {
        /// <summary>
        /// Land everywhere but two basins: a 3x3 one and a 10x20 one, both below sea level.
        /// </summary>
        private static FinalElevationMap MapWithTwoBasins(int minimumOceanSize)
        {
            FinalElevationMap map = new FinalElevationMap(40, 40);
            using (Bitmap grey = new Bitmap(40, 40))
            {
                for (int y = 0; y < 40; y++)
                {
                    for (int x = 0; x < 40; x++)
                    {
                        // The small basin covers 3 x 3 = 9 cells and the large one 10 x 20 = 200.
                        bool smallBasin = x >= 5 && x < 8 && y >= 5 && y < 8;
                        bool largeBasin = x >= 20 && x < 30 && y >= 10 && y < 30;
                        grey.SetPixel(x, y, smallBasin || largeBasin ? Color.Black : Color.White);
                    }
                }
                map.ImportGreyscaleMap(grey);
            }
            map.SeaLevelPercent = 0.2;
            map.MinimumOceanSize = minimumOceanSize;
            map.CombineMaps();
            return map;
        }

        [Fact]
        public void CombineMapsFillsBasinsNoLargerThanTheMinimumOceanSizeAndKeepsLargerOnes()
        {
            // A limit of 50 fills the 9-cell basin, since 9 <= 50, and keeps the 200-cell one.
            FinalElevationMap map = MapWithTwoBasins(50);

            Assert.False(map.IsBelowSeaLevel(6, 6));
            // A filled cell is raised exactly to the sea level threshold, not above it.
            Assert.Equal(map.SeaLevelThreshold, map.GetMapData(6, 6));
            Assert.True(map.IsBelowSeaLevel(25, 20));
            // (15, 15) lies on white land between the two basins.
            Assert.False(map.IsBelowSeaLevel(15, 15));
        }

        [Fact]
        public void CombineMapsFillsNoBasinWhenTheMinimumOceanSizeIsZero()
        {
            FinalElevationMap map = MapWithTwoBasins(0);

            Assert.True(map.IsBelowSeaLevel(6, 6));
            Assert.True(map.IsBelowSeaLevel(25, 20));
        }

        [Fact]
        public void RainShadowFeelsARidgeOnTheEastEdge()
        {
            // Flat land with a ridge on the last column only, and the wind blowing east onto it.
            FinalElevationMap elevations = new FinalElevationMap(40, 20);
            for (int y = 0; y < 20; y++)
            {
                for (int x = 0; x < 40; x++)
                {
                    // Only column 39 is high; every other column is low land, still above the 0.1
                    // sea level.
                    elevations.SetMapData(x, y, x == 39 ? 0.9 : 0.3);
                }
            }
            elevations.SeaLevelThreshold = 0.1;
            RainfallMap rain = new RainfallMap(40, 20, elevations);
            rain.WindDirectionAngle = Math.PI / 2;

            rain.GenerateRainShadow();
            rain.CombineMaps();

            // The ridge catches the rain; five tiles inland, where the padding once read from, it
            // stays dry.
            Assert.True(rain.GetMapData(34, 10) < rain.GetMapData(39, 10) / 10);
        }

        [Fact]
        public void NormalizeMapTakesTheLowestValueTo0AndTheHighestTo1()
        {
            Map map = new Map(3, 1);
            map.SetMapData(0, 0, 2);
            map.SetMapData(1, 0, 3);
            map.SetMapData(2, 0, 6);

            // Normalising maps v to (v - min) / (max - min). So 2 gives 0, 3 gives 1 / 4 = 0.25,
            // and 6 gives 1.
            map.NormalizeMap();

            Assert.Equal(0, map.GetMapData(0, 0));
            Assert.Equal(0.25, map.GetMapData(1, 0));
            Assert.Equal(1, map.GetMapData(2, 0));
        }

        [Fact]
        public void LinearTemperatureGradientIsColdestOnTheLineThroughTheHeart()
        {
            // A pole at 135 degrees gives the line through the heart a slope of 1.
            Assert.Equal(0, new Line(100, 60, 1).DistanceFromPoint(120, 80), 9);
            // Line(100, 60, 1) passes through (120, 80), because 80 - 60 equals 120 - 100.
            TemperatureMap map = new TemperatureMap(200, 120, new FinalElevationMap(200, 120));
            map.GradientType = 0;
            map.HeartLocation = new Point(100, 60);
            map.PoleDirectionAngle = 3 * Math.PI / 4;

            map.GenerateGradientMap();
            map.CombineMaps();

            // Both points on the line through the heart get 0. The corner (0, 119), far from that
            // line, comes out close to 1.
            Assert.Equal(0, map.GetMapData(100, 60), 6);
            Assert.Equal(0, map.GetMapData(120, 80), 6);
            Assert.True(map.GetMapData(0, 119) > 0.9);
        }

        [Fact]
        public void FastBitmapWritesAndReadsBackAlpha()
        {
            using (Bitmap bitmap = new Bitmap(2, 1))
            {
                // Each access is bracketed by BeginWrite or BeginRead and End. The test checks
                // that alpha 128 survives both the write to the bitmap and the read back.
                FastBitmap fast = new FastBitmap(bitmap);
                fast.BeginWrite();
                fast.SetPixel(0, 0, Color.FromArgb(128, 10, 20, 30));
                fast.End();
                Assert.Equal(Color.FromArgb(128, 10, 20, 30).ToArgb(), bitmap.GetPixel(0, 0).ToArgb());

                fast.BeginRead();
                Assert.Equal(128, fast.GetPixel(0, 0).A);
                fast.End();
            }
        }
    }
}
