/*
 * Produces two noise maps of the same size, a turbulance map and a standard noise map, each from a
 * pair of random input fields fed to PerlinNoise. Each Scramble method refills its own pair from
 * one shared Random and sets its initialized flag. Each Generate method builds a PerlinNoise from
 * the current frequency, amplitude-change value and field pair, samples every tile and normalizes
 * the map. The Draw methods render either map in grey, and ToStream and FromStream save and
 * restore the settings, the maps and whichever fields exist.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace ObviLio
{
    class ElevationNoiseMaps
    {
        private const double turbScaleMin = 0.00001;
        private const double noiseScaleMin = 0.00001;
        private const double trackbarTurbScale = 0.000032;
        private const double trackbarNoiseScale = 0.000032;
        private const double ampScale = 0.01;               // amplitude scale


        private int width;
        private int height;

        private Map standardNoiseMap;
        private Map turbulanceMap;
        private double turbInitFrequency;
        private double noiseInitFrequency;
        private double turbAmpChange;
        private double noiseAmpChange;
        private bool useTurbulanceForNoise;

        /// <summary>
        /// The fields stay null until the matching Scramble call. Generate passes the same fields
        /// again on every call, so regenerating after a settings change reuses them.
        /// </summary>
        private double[,] turbNoiseField1;
        private double[,] turbNoiseField2;

        private double[,] noiseNoiseField1;
        private double[,] noiseNoiseField2;

        private Random randGen;

        private bool turbInitialized;
        private bool noiseInitialized;

        public bool IsTurbInitialized { get { return turbInitialized; } }
        public bool IsNoiseInitialized { get { return noiseInitialized; } }
        /// <summary>
        /// Frequency is min + value² × scale: feature size 18 gives 0.00001 + 324 × 0.000032 =
        /// 0.010378, the turbulance default, and 45 gives 0.06481, the noise default.
        /// </summary>
        public int TurbulanceFeatureSize { set { int trackbarTurbFreq = value; this.turbInitFrequency = turbScaleMin + ((double)trackbarTurbFreq * (double)trackbarTurbFreq * trackbarTurbScale); } }
        public int NoiseFeatureSize { set { int trackbarNoiseFreq = value; this.noiseInitFrequency = noiseScaleMin + ((double)trackbarNoiseFreq * (double)trackbarNoiseFreq * trackbarNoiseScale); } }
        /// <summary>
        /// Smoothness 30 stores 0.3 and 60 stores 0.6, matching the constructor defaults.
        /// </summary>
        public int TurbSmoothness { set { this.turbAmpChange = value * ampScale; } }
        public int NoiseSmoothness { set { this.noiseAmpChange = value * ampScale; } }
        public Map StandardNoiseMap { get { return standardNoiseMap; } }
        public Map TurbulanceMap { get { return turbulanceMap; } }
        public bool UseTurbulanceForNoise { get { return useTurbulanceForNoise; } set { useTurbulanceForNoise = value; } }

        public ElevationNoiseMaps(int width, int height)
        {
            this.width = width;
            this.height = height;
            this.standardNoiseMap = new Map(width, height);
            this.turbulanceMap = new Map(width, height);

            // One generator supplies all four fields, so each Scramble call draws fresh values
            // from the same sequence.
            this.randGen = new Random();

            this.turbInitialized = false;
            this.noiseInitialized = false;

            this.turbInitFrequency = turbScaleMin + (18 * 18 * trackbarTurbScale);
            this.noiseInitFrequency = noiseScaleMin + (45 * 45 * trackbarNoiseScale);
            this.turbAmpChange = 0.3;
            this.noiseAmpChange = 0.6;
            this.useTurbulanceForNoise = true;
        }

        public void ScrambleTurbInputField()
        {
            this.turbNoiseField1 = PerlinNoise.GenerateNoise(width, height, randGen);
            // Only the turbulance fields go through DeLoopNoiseField; the noise fields are used
            // exactly as generated.
            PerlinNoise.DeLoopNoiseField(width, height, ref turbNoiseField1);
            this.turbNoiseField2 = PerlinNoise.GenerateNoise(width, height, randGen);
            PerlinNoise.DeLoopNoiseField(width, height, ref turbNoiseField2);
            this.turbInitialized = true;
        }

        public void ScrambleNoiseInputField()
        {
            this.noiseNoiseField1 = PerlinNoise.GenerateNoise(width, height, randGen);
            this.noiseNoiseField2 = PerlinNoise.GenerateNoise(width, height, randGen);
            this.noiseInitialized = true;
        }

        public void GenerateTurbMap()
        {
            // Uses whichever fields the last ScrambleTurbInputField produced, and they are null
            // before any such call. Both maps pass the same fixed 1.0 and 8 arguments.
            PerlinNoise turbNoise = new PerlinNoise(width, height, turbInitFrequency, 1.0, turbAmpChange, 8, turbNoiseField1, turbNoiseField2);

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    turbulanceMap.SetMapData(x, y, turbNoise.GetSmoothSkewedTurbulance(x, y));
                }
            }

            // Normalizing after every tile is set makes each result depend on the whole map's
            // spread, not on each sample alone.
            turbulanceMap.NormalizeMap();
        }

        public void GenerateNoiseMap()
        {
            PerlinNoise noise = new PerlinNoise(width, height, noiseInitFrequency, 1.0, noiseAmpChange, 8, noiseNoiseField1, noiseNoiseField2);

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    double val;
                    // The flag is read once per tile inside this pass, so a change takes effect
                    // only on the next GenerateNoiseMap call.
                    if(this.useTurbulanceForNoise)
                    {
                        val = noise.GetSmoothTurbulance(x, y);
                    }
                    else
                    {
                        val = noise.GetSmoothRandomHeight(x, y);
                    }
                    this.standardNoiseMap.SetMapData(x, y, val);
                }
            }

            standardNoiseMap.NormalizeMap();
        }

        /// <summary>
        /// Draws whatever the map holds, initialized or not, as one grey per tile in a
        /// zoomFactor-square block. It then swaps the picture box image, disposing the previous
        /// one.
        /// </summary>
        public void DrawTurbulanceMap(int zoomFactor, PictureBox pBox)
        {
            if (turbulanceMap == null)
            {
                return;
            }

            FastBitmap fbm = new FastBitmap(width * zoomFactor, height * zoomFactor);
            fbm.BeginWrite();
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    Color color = ColorHelper.GetGreyColorFromValue(turbulanceMap.GetMapData(x, y));
                    for (int pixY = y * zoomFactor; pixY < y * zoomFactor + zoomFactor; pixY++)
                    {
                        for (int pixX = x * zoomFactor; pixX < x * zoomFactor + zoomFactor; pixX++)
                        {
                            fbm.SetPixel(pixX, pixY, color);
                        }
                    }
                }
            }
            fbm.End();
            if (pBox.Image != null)
            {
                pBox.Image.Dispose();
            }

            pBox.Image = fbm.Bitmap;
        }

        /// <summary>
        /// Same layout as DrawTurbulanceMap, applied to the standard noise map.
        /// </summary>
        public void DrawNoiseMap(int zoomFactor, PictureBox pBox)
        {
            if (standardNoiseMap == null)
            {
                return;
            }

            FastBitmap fbm = new FastBitmap(width * zoomFactor, height * zoomFactor);
            fbm.BeginWrite();
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    Color color = ColorHelper.GetGreyColorFromValue(standardNoiseMap.GetMapData(x, y));
                    for (int pixY = y * zoomFactor; pixY < y * zoomFactor + zoomFactor; pixY++)
                    {
                        for (int pixX = x * zoomFactor; pixX < x * zoomFactor + zoomFactor; pixX++)
                        {
                            fbm.SetPixel(pixX, pixY, color);
                        }
                    }
                }
            }
            fbm.End();
            if (pBox.Image != null)
            {
                pBox.Image.Dispose();
            }

            pBox.Image = fbm.Bitmap;
        }

        /// <summary>
        /// Writes width, height, both maps, the four settings and the flag, then one presence flag
        /// per field. Field values are interleaved tile by tile in the order turb 1, turb 2, noise
        /// 1, noise 2, skipping absent fields, so with only the turbulance pair present each tile
        /// writes two doubles.
        /// </summary>
        public void ToStream(Stream stream)
        {
            BinaryWriter binWriter = new BinaryWriter(stream);
            binWriter.Write(this.width);
            binWriter.Write(this.height);
            this.standardNoiseMap.ToStream(stream);
            this.turbulanceMap.ToStream(stream);
            binWriter.Write(this.turbInitFrequency);
            binWriter.Write(this.noiseInitFrequency);
            binWriter.Write(this.turbAmpChange);
            binWriter.Write(this.noiseAmpChange);
            binWriter.Write(this.useTurbulanceForNoise);
            bool isTurbField1Init = (turbNoiseField1 != null);
            bool isTurbField2Init = (turbNoiseField2 != null);
            bool isNoiseField1Init = (noiseNoiseField1 != null);
            bool isNoiseField2Init = (noiseNoiseField2 != null);
            binWriter.Write(isTurbField1Init);
            binWriter.Write(isTurbField2Init);
            binWriter.Write(isNoiseField1Init);
            binWriter.Write(isNoiseField2Init);
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    if (isTurbField1Init)
                    {
                        binWriter.Write(turbNoiseField1[x, y]);
                    }
                    if (isTurbField2Init)
                    {
                        binWriter.Write(turbNoiseField2[x, y]);
                    }
                    if (isNoiseField1Init)
                    {
                        binWriter.Write(noiseNoiseField1[x, y]);
                    }
                    if (isNoiseField2Init)
                    {
                        binWriter.Write(noiseNoiseField2[x, y]);
                    }
                }
            }
            // The initialized flags come last, after the field data, and FromStream reads them in
            // that same position.
            binWriter.Write(this.turbInitialized);
            binWriter.Write(this.noiseInitialized);
        }

        public static ElevationNoiseMaps FromStream(Stream stream)
        {
            BinaryReader binReader = new BinaryReader(stream);
            int width = binReader.ReadInt32();
            int height = binReader.ReadInt32();
            // The constructor's maps are replaced just below, and its default settings are
            // overwritten from the stream.
            ElevationNoiseMaps maps = new ElevationNoiseMaps(width, height);
            maps.standardNoiseMap = Map.FromStream(stream);
            maps.turbulanceMap = Map.FromStream(stream);
            maps.turbInitFrequency = binReader.ReadDouble();
            maps.noiseInitFrequency = binReader.ReadDouble();
            maps.turbAmpChange = binReader.ReadDouble();
            maps.noiseAmpChange = binReader.ReadDouble();
            maps.useTurbulanceForNoise = binReader.ReadBoolean();
            bool isTurbField1Init = binReader.ReadBoolean();
            bool isTurbField2Init = binReader.ReadBoolean();
            bool isNoiseField1Init = binReader.ReadBoolean();
            bool isNoiseField2Init = binReader.ReadBoolean();
            // Only fields flagged present are allocated, so an absent field stays null until a
            // Scramble call fills it.
            if (isTurbField1Init)
            {
                maps.turbNoiseField1 = new double[width, height];
            }
            if (isTurbField2Init)
            {
                maps.turbNoiseField2 = new double[width, height];
            }
            if (isNoiseField1Init)
            {
                maps.noiseNoiseField1 = new double[width, height];
            }
            if (isNoiseField2Init)
            {
                maps.noiseNoiseField2 = new double[width, height];
            }
            // The reads follow the same per-tile interleave as ToStream; any mismatch would shift
            // every later value in the stream.
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    if (isTurbField1Init)
                    {
                        maps.turbNoiseField1[x, y] = binReader.ReadDouble();
                    }
                    if (isTurbField2Init)
                    {
                        maps.turbNoiseField2[x, y] = binReader.ReadDouble();
                    }
                    if (isNoiseField1Init)
                    {
                        maps.noiseNoiseField1[x, y] = binReader.ReadDouble();
                    }
                    if (isNoiseField2Init)
                    {
                        maps.noiseNoiseField2[x, y] = binReader.ReadDouble();
                    }
                }
            }
            maps.turbInitialized = binReader.ReadBoolean();
            maps.noiseInitialized = binReader.ReadBoolean();
            return maps;
        }
    }
}
