using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace ObviLio
{
    /// <summary>
    /// Volcanism value per tile, built from a weighted mix of the elevation cusp map and a noise
    /// map, then overlaid with brush edits. Every tile, sea included, is split into four bands by
    /// thresholds derived from target percentages.
    /// </summary>
    class VolcanismMap : Map
    {
        private const double ampScale = 0.01;    // amplitude scale

        private double cuspLowLevel;
        private double cuspHighLevel;
        private FinalElevationMap elevations;
        private Map cuspMap;
        private bool cuspInitialized;
        private bool initialized;
        private double cuspWeight;
        private int zoomFactor;
        private FastBitmap fbm;
        private EditManager editMan;
        private NoiseMap noiseMap;
        private double noiseWeight;
        private double volcZeroPercent;
        private double igneousPercent;
        private double volcanoPercent;
        private double volcZeroThreshold;
        private double igneousThreshold;
        private double volcanoThreshold;

        public EditManager EditManager { get { return editMan; } }
        public NoiseMap NoiseMap { get { return noiseMap; } }
        public int ZoomFactor { get { return zoomFactor; } set { zoomFactor = value; } }
        public bool IsCuspInitialized { get { return cuspInitialized; } }
        public bool IsInitialized { get { return initialized; } }
        public double VolcZeroPercent { get { return volcZeroPercent; } set { volcZeroPercent = value; } }
        public double IgneousPercent { get { return igneousPercent; } set { igneousPercent = value; } }
        public double VolcanoPercent { get { return volcanoPercent; } set { volcanoPercent = value; } }
        public double VolcZeroThreshold { get { return volcZeroThreshold; } }
        public double IgneousThreshold { get { return igneousThreshold; } }
        public double VolcanoThreshold { get { return volcanoThreshold; } }
        /// <summary>
        /// Cusp levels are elevation values in 0..1, not tile percentages; the cusp map peaks
        /// where the elevation meets either of them.
        /// </summary>
        public double CuspLowLevel { set { cuspLowLevel = value; } }
        public double CuspHighLevel { set { cuspHighLevel = value; } }
        /// <summary>
        /// Trackbar integers map to weights at one hundredth, so a value of 50 gives 0.5.
        /// </summary>
        public int NoiseWeight { set { noiseWeight = value * ampScale; } }
        public int CuspWeight { set { cuspWeight = value * ampScale; } }

        public VolcanismMap(int width, int height, FinalElevationMap elevations)
            : base(width, height)
        {
            this.elevations = elevations;
            this.cuspLowLevel = 0.25;
            this.cuspHighLevel = 0.75;
            this.cuspMap = new Map(width, height);
            this.cuspWeight = 1.0;
            this.cuspInitialized = false;
            this.initialized = false;
            this.zoomFactor = 1;

            this.editMan = new EditManager(width, height);
            // Band fractions in rising order, matching the trackbars' starting values; each
            // threshold is read at its fraction, so the bands stay ordered only while these do.
            this.volcZeroPercent = 0.70;
            this.igneousPercent = 0.70;
            this.volcanoPercent = 0.85;

            this.noiseMap = new NoiseMap(width, height);
            this.noiseMap.FeatureSize = 50;
            this.noiseMap.Smoothness = 50;
            this.noiseWeight = 0.5;

        }

        /// <summary>
        /// The bitmap wrapper is kept only for incremental redraws, so it is released when this
        /// object is finalized.
        /// </summary>
        ~VolcanismMap()
        {
            if (fbm != null)
            {
                fbm.Dispose();
            }
        }

        /// <summary>
        /// Rebuilds every tile from the weighted sources, normalizes, replays all committed edits,
        /// then recomputes band thresholds over all tiles. The edits must come after
        /// normalization, or their absolute values would be rescaled.
        /// </summary>
        public void CombineMaps()
        {
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    mapData[x, y] = 0;
                    // Add any thing that has a weight to the map data
                    if (this.cuspInitialized)
                    {
                        this.mapData[x, y] += this.cuspMap.GetMapData(x, y) * cuspWeight;
                    }
                    if (this.noiseMap.IsInitialized)
                    {
                        this.mapData[x, y] += this.noiseMap.GetMapData(x, y) * noiseWeight;
                    }
                }
            }

            this.NormalizeMap(true);

            initialized = true;

            editMan.AppendAllEdits(this);

            this.volcZeroThreshold = this.FindThresholdFromPercent(volcZeroPercent, false, false);
            this.igneousThreshold = this.FindThresholdFromPercent(igneousPercent, false, false);
            this.volcanoThreshold = this.FindThresholdFromPercent(volcanoPercent, false, false);
        }

        /// <summary>
        /// Fast path for a brush stroke: rebuilds only tiles the current edit touches, instead of
        /// rerunning CombineMaps. Tiles outside the map are skipped, and so are tiles with zero
        /// weight.
        /// </summary>
        public void CombineEdit(Rectangle rect)
        {
            for (int y = rect.Y; y < rect.Y + rect.Height; y++)
            {
                for (int x = rect.X; x < rect.X + rect.Width; x++)
                {
                    if (x < 0 || x >= width || y < 0 || y >= height)
                        continue;

                    double weight = editMan.CurrentEdit.GetWeight(x, y);
                    if (weight > 0)
                    {
                        double mapValue;
                        mapData[x, y] = mapValue = 0;
                        // Add any thing that has a weight to the map data
                        if (this.cuspInitialized)
                        {
                            mapValue += this.cuspMap.GetMapData(x, y) * cuspWeight;
                        }
                        if (this.noiseMap.IsInitialized)
                        {
                            mapValue += this.noiseMap.GetMapData(x, y) * noiseWeight;
                        }

                        // Reproduces CombineMaps for one tile, then blends the in-progress edit
                        // on top.
                        mapValue *= this.GetNormalizationFactor(x, y);
                        mapValue = this.editMan.GetAllEditsForTile(x, y, mapValue);
                        mapValue = (mapValue * (1 - weight)) + (editMan.CurrentEdit.Altitude * weight);
                        SetMapData(x, y, mapValue);
                    }
                }
            }
        }

        /// <summary>
        /// Inverse of the threshold step: after edits change the data, the percentages are
        /// recomputed from the existing thresholds and rounded to two decimals for display.
        /// </summary>
        public void ResetPercents()
        {
            this.volcZeroPercent = Math.Round(this.FindPercentFromThreshold(volcZeroThreshold, false, false), 2);
            this.igneousPercent = Math.Round(this.FindPercentFromThreshold(igneousThreshold, false, false), 2);
            this.volcanoPercent = Math.Round(this.FindPercentFromThreshold(volcanoThreshold, false, false), 2);
        }

        /// <summary>
        /// Each tile's value falls off linearly with the elevation distance to the nearer of the
        /// two cusp levels, so volcanism peaks along the elevations at those levels. For example,
        /// with levels 0.25 and 0.75, elevation 0.35 is 0.1 from a cusp and gets 0.9 before
        /// normalizing.
        /// </summary>
        public void GenerateCuspMap()
        {
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    double elev = elevations.GetMapData(x, y);
                    double dist = Math.Min(Math.Abs(elev - cuspLowLevel), Math.Abs(elev - cuspHighLevel));
                    cuspMap.SetMapData(x, y, 1.0 - dist);
                }
            }
            // The result is scaled to the 0..1 range before it is weighted in CombineMaps.
            cuspMap.NormalizeMap();

            cuspInitialized = true;
        }

        /// <summary>
        /// Writes one tile's colour into the shared FastBitmap, filling a zoomFactor by zoomFactor
        /// block of pixels.
        /// </summary>
        private void DrawTile(int x, int y)
        {
            Color color;
            double val = GetMapData(x, y);
            if (val < this.volcZeroThreshold)
            {
                // Each band stretches its colour ramp across its own threshold range, so the whole
                // gradient appears inside every band.
                double normalized = ColorHelper.GetNormalizedValue(val, 0.0, this.volcZeroThreshold);
                color = ColorHelper.GetColorFromValue(normalized, Color.FromArgb(30, 30, 30), Color.FromArgb(90, 90, 90));
            }
            else if (val < this.igneousThreshold)
            {
                double normalized = ColorHelper.GetNormalizedValue(val, this.volcZeroThreshold, this.igneousThreshold);
                color = ColorHelper.GetColorFromValue(normalized, Color.FromArgb(100, 70, 50), Color.FromArgb(150, 100, 60));
            }
            else if (val < this.volcanoThreshold)
            {
                double normalized = ColorHelper.GetNormalizedValue(val, this.igneousThreshold, this.volcanoThreshold);
                color = ColorHelper.GetColorFromValue(normalized, Color.FromArgb(180, 90, 30), Color.FromArgb(230, 140, 30));
            }
            else
            {
                double normalized = ColorHelper.GetNormalizedValue(val, this.volcanoThreshold, 1.0);
                color = ColorHelper.GetColorFromValue(normalized, Color.FromArgb(255, 40, 0), Color.FromArgb(255, 230, 0));
            }
            for (int pixY = y * zoomFactor; pixY < y * zoomFactor + zoomFactor; pixY++)
            {
                for (int pixX = x * zoomFactor; pixX < x * zoomFactor + zoomFactor; pixX++)
                {
                    fbm.SetPixel(pixX, pixY, color);
                }
            }
        }

        /// <summary>
        /// Requires a prior DrawVolcanismMap call, since that creates fbm; this redraws only the
        /// rectangle into that same bitmap.
        /// </summary>
        public void DrawEdit(Rectangle rect)
        {
            fbm.BeginWrite();
            for (int y = rect.Y; y < rect.Y + rect.Height; y++)
            {
                for (int x = rect.X; x < rect.X + rect.Width; x++)
                {
                    if (x < 0 || x >= width || y < 0 || y >= height)
                        continue;

                    DrawTile(x, y);
                }
            }
            fbm.End();
        }

        public void DrawVolcanismMap(PictureBox pBox)
        {
            Bitmap bitmap = new Bitmap(width * zoomFactor, height * zoomFactor);
            fbm = new FastBitmap(bitmap);
            fbm.BeginWrite();
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    DrawTile(x, y);
                }
            }

            fbm.End();

            if (pBox.Image != null)
            {
                pBox.Image.Dispose();
            }
            pBox.Image = fbm.Bitmap;
        }

        public void DrawCuspMap(PictureBox pBox)
        {
            Bitmap bitmap = new Bitmap(width * zoomFactor, height * zoomFactor);
            FastBitmap fb = new FastBitmap(bitmap);
            fb.BeginWrite();
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    double val = cuspMap.GetMapData(x, y);
                    val = ColorHelper.GetNormalizedValue(val, 0, 1);
                    Color color = ColorHelper.GetColorFromValue(val, Color.FromArgb(30, 30, 30), Color.OrangeRed);
                    for (int pixY = y * zoomFactor; pixY < y * zoomFactor + zoomFactor; pixY++)
                    {
                        for (int pixX = x * zoomFactor; pixX < x * zoomFactor + zoomFactor; pixX++)
                        {
                            fb.SetPixel(pixX, pixY, color);
                        }
                    }
                }
            }
            fb.End();

            if (pBox.Image != null)
            {
                pBox.Image.Dispose();
            }

            pBox.Image = fb.Bitmap;

        }

        /// <summary>
        /// Field order here must match FromStream exactly. The cusp map is written only when it
        /// is initialized, and the flag before it tells the reader whether to expect it.
        /// </summary>
        public void ToStream(Stream stream)
        {
            BinaryWriter binWriter = new BinaryWriter(stream);
            binWriter.Write(this.cuspLowLevel);
            binWriter.Write(this.cuspHighLevel);
            binWriter.Write(this.cuspInitialized);
            if (this.cuspInitialized)
            {
                this.cuspMap.ToStream(stream);
            }
            binWriter.Write(this.initialized);
            binWriter.Write(this.cuspWeight);
            this.editMan.ToStream(stream);
            this.noiseMap.ToStream(stream);
            binWriter.Write(this.noiseWeight);
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    binWriter.Write(this.GetMapData(x, y));
                }
            }

            binWriter.Write(this.volcZeroPercent);
            binWriter.Write(this.igneousPercent);
            binWriter.Write(this.volcanoPercent);

            binWriter.Write(this.volcZeroThreshold);
            binWriter.Write(this.igneousThreshold);
            binWriter.Write(this.volcanoThreshold);
        }

        public static VolcanismMap FromStream(Stream stream, FinalElevationMap elevations)
        {
            BinaryReader binReader = new BinaryReader(stream);
            // Dimensions come from the elevation map and are not stored in the stream, so they
            // must match the map that was saved.
            int width = elevations.Width;
            int height = elevations.Height;
            VolcanismMap map = new VolcanismMap(width, height, elevations);
            map.cuspLowLevel = binReader.ReadDouble();
            map.cuspHighLevel = binReader.ReadDouble();
            map.cuspInitialized = binReader.ReadBoolean();
            if (map.cuspInitialized)
            {
                map.cuspMap = Map.FromStream(stream);
            }
            map.initialized = binReader.ReadBoolean();
            map.cuspWeight = binReader.ReadDouble();
            map.editMan = EditManager.FromStream(stream);
            map.noiseMap = NoiseMap.FromStream(stream);
            map.noiseWeight = binReader.ReadDouble();

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    map.SetMapData(x, y, binReader.ReadDouble());
                }
            }

            map.volcZeroPercent = binReader.ReadDouble();
            map.igneousPercent = binReader.ReadDouble();
            map.volcanoPercent = binReader.ReadDouble();

            map.volcZeroThreshold = binReader.ReadDouble();
            map.igneousThreshold = binReader.ReadDouble();
            map.volcanoThreshold = binReader.ReadDouble();

            return map;
        }
    }
}
