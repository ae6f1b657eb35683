/*
 * Produces a grey-scale noise image on the grid inherited from Map. ScrambleInputFields fills two
 * random fields, optionally sign-flipped by DeLoopNoiseField. GenerateNoiseMap then samples a
 * PerlinNoise over those fields at every cell, shifted by the offsets, and DrawNoiseMap paints the
 * grid into a PictureBox. The fields start null, so ScrambleInputFields or FromStream must run
 * before GenerateNoiseMap. ToStream and FromStream handle the base map and then this class's
 * parameters, fields and flags in one fixed order.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace ObviLio {
    class NoiseMap : Map {

        #region "Parameters"
        private const double noiseScaleMin = 0.00001;
        private const double trackbarNoiseScale = 0.000032;
        private const double ampScale = 0.01;
        public int FeatureSize {
            set {
                int val = value;
                // Write-only. The value is squared, so the base frequency grows quadratically: 10
                // gives 0.00001 + 100 * 0.000032 = 0.00321, and a larger value means a higher
                // starting frequency.
                this.initFrequency = noiseScaleMin + (val * val) * trackbarNoiseScale;
            }
        }

        public int Smoothness {
            set {
                // Write-only. This becomes the per-octave amplitude multiplier, so 60 gives 0.6
                // and each octave carries 0.6 times the weight of the one before.
                this.ampChange = value * ampScale;
            }
        }


        public bool UseTurbulence {
            get {
                return this.useTurbulence;
            }
            set {
                this.useTurbulence = value;
            }
        }

        public int XOffset {
            get {
                return this.xOffset;
            }
            set {
                this.xOffset = value;
            }
        }
        public int YOffset {
            get {
                return this.yOffset;
            }
            set {
                this.yOffset = value;
            }
        }

        public bool IsInitialized {
            get {
                return this.isInitialized;
            }
        }
        #endregion

        #region "Variables"
        int xOffset;
        int yOffset;
        double initFrequency;
        double ampChange;


        /// <summary>
        /// Random fields in [-1, 1) that PerlinNoise samples; they stay null until
        /// ScrambleInputFields or FromStream fills them.
        /// </summary>
        double[,] noiseField1 = null;
        double[,] noiseField2 = null;
        Random randGen;
        bool isInitialized;

        private bool useTurbulence;

        #endregion

        public NoiseMap(int width, int height) : base(width, height) {
            this.xOffset = 0;
            this.yOffset = 0;
            this.randGen = new Random();
            this.isInitialized = false;
            this.initFrequency = 0.08001;
            this.ampChange = 0.6;
            this.useTurbulence = false;
        }

        public void ScrambleInputFields() {
            this.noiseField1 = PerlinNoise.GenerateNoise(width, height, randGen); ;
            this.noiseField2 = PerlinNoise.GenerateNoise(width, height, randGen);
            // The turbulence flag is read here and again in GenerateNoiseMap. Toggling it after
            // scrambling changes the sampler but leaves the fields as they were generated.
            if (this.useTurbulence) {
                PerlinNoise.DeLoopNoiseField(width, height, ref this.noiseField1);
                PerlinNoise.DeLoopNoiseField(width, height, ref this.noiseField2);
            }
            this.isInitialized = true;
            // The offsets return to zero so that a fresh field is viewed from its origin.
            this.xOffset = 0;
            this.yOffset = 0;
        }

        public void GenerateNoiseMap() {
            // A new sampler is built on each call, with amplitude 1.0 and 8 octaves, and it holds
            // references to the current fields.
            PerlinNoise perlin = new PerlinNoise(width, height, this.initFrequency, 1.0, this.ampChange, 8, this.noiseField1, this.noiseField2);
            for (int y = 0; y < height; y++) {
                for (int x = 0; x < width; x++) {
                    double val;
                    if (this.useTurbulence) {
                        // The offsets shift the sample position. Because PerlinNoise wraps lattice
                        // coordinates with Modulo, any offset, including a negative one, still
                        // indexes inside the fields.
                        val= perlin.GetSmoothSkewedTurbulance(x + xOffset, y + yOffset);
                    }
                    else {
                        val= perlin.GetSmoothRandomHeight(x + xOffset, y + yOffset); ;
                    }
                    SetMapData(x, y, val);
                }
            }
            this.NormalizeMap();
        }

        public void DrawNoiseMap(int zoomFactor, PictureBox pBox) {
            // Nothing is drawn, and the PictureBox keeps its old image, until the fields exist.
            if (!this.isInitialized) {
                return;
            }
            // Each map cell becomes a zoomFactor by zoomFactor block. For example, a 100 by 50 map
            // at zoom 3 gives a 300 by 150 bitmap made of 3 by 3 blocks.
            FastBitmap fBitmap = new FastBitmap(width * zoomFactor, height * zoomFactor);
            fBitmap.BeginWrite();
            for (int y = 0; y < height; y++) {
                for (int x = 0; x < width; x++) {
                    Color color = ColorHelper.GetGreyColorFromValue(GetMapData(x, y));
                    for (int v = y * zoomFactor; v < (y * zoomFactor) + zoomFactor; v++) {
                        for (int u = x * zoomFactor; u < (x * zoomFactor) + zoomFactor; u++) {
                            fBitmap.SetPixel(u, v, color);
                        }
                    }
                }
            }

            fBitmap.End();
            // The previous image is disposed before it is replaced, so its bitmap resources are
            // released.
            if (pBox.Image != null) {
                pBox.Image.Dispose();
            }
            pBox.Image = fBitmap.Bitmap;
        }

        #region "File-Saving Methods"
        public new void ToStream(Stream stream) {
            BinaryWriter bWrite = new BinaryWriter(stream);
            base.ToStream(stream);
            bWrite.Write(this.initFrequency);
            bWrite.Write(this.ampChange);
            bWrite.Write(this.useTurbulence);
            bool hasNoiseField1 = !(noiseField1 == null);
            bool hasNoiseField2 = !(noiseField2 == null);
            bWrite.Write(hasNoiseField1);
            bWrite.Write(hasNoiseField2);


            // Field values are interleaved per cell, field 1 then field 2, with rows in the outer
            // loop. FromStream reads them back in exactly this order.
            for (int y = 0; y < height; y++) {
                for (int x = 0; x < width; x++) {
                    if (hasNoiseField1) {
                        bWrite.Write(noiseField1[x, y]);
                    }

                    if (hasNoiseField2) {
                        bWrite.Write(noiseField2[x, y]);
                    }
                }
            }

            bWrite.Write(isInitialized);
            bWrite.Write(this.xOffset);
            bWrite.Write(this.yOffset);
        }
        public new static NoiseMap FromStream(Stream stream) {
            BinaryReader bRead = new BinaryReader(stream);
            Map baseMap = Map.FromStream(stream);
            int w = baseMap.Width;
            int h = baseMap.Height;
            NoiseMap newMap = new NoiseMap(w, h);
            newMap.initFrequency = bRead.ReadDouble();
            newMap.ampChange = bRead.ReadDouble();
            newMap.useTurbulence = bRead.ReadBoolean();
            bool hasNoiseField1 = bRead.ReadBoolean();
            bool hasNoiseField2 = bRead.ReadBoolean();
            if (hasNoiseField1) {
                newMap.noiseField1 = new double[w, h];
            }
            if (hasNoiseField2) {
                newMap.noiseField2 = new double[w, h];
            }
            for (int y = 0; y < h; y++) {
                for (int x = 0; x < w; x++) {
                    // The base map's cell values are copied inside the same loop that reads the
                    // fields.
                    newMap.SetMapData(x, y, baseMap.GetMapData(x, y));
                    if (hasNoiseField1) {
                        newMap.noiseField1[x, y] = bRead.ReadDouble();
                    }
                    if (hasNoiseField2) {
                        newMap.noiseField2[x, y] = bRead.ReadDouble();
                    }
                }
            }
            newMap.isInitialized = bRead.ReadBoolean();
            newMap.xOffset = bRead.ReadInt32();
            newMap.yOffset = bRead.ReadInt32();
            return newMap;
        }
        #endregion
    }
}
