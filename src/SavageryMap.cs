namespace ObviLio
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Savagery layer built like the temperature layer: a gradient map and a noise map, each
    /// scaled by its own weight, then normalized and overlaid with brush edits. Values are read
    /// against two thresholds, so tiles fall into benign, neutral or savage bands.
    /// </summary>
    internal class SavageryMap : Map
    {
        /// <summary>
        /// In the order of the gradient type combo box items.
        /// </summary>
        private enum SavageryGradients
        {
            SavageEast,
            WildWest,
            HeartOfSavagery,
            Surrounded
        }

        //how much to divide the values from the trackbar control to be used as map
        //weights (values from 0.0 to 1.0)
        private const double ampScale = 0.01;

        private SavageryGradients gradientType;
        /// <summary>
        /// Centre of the two radial gradients. The linear gradients do not read it.
        /// </summary>
        private Point heartLocation;
        private FinalElevationMap elevations;
        private Map gradientMap;
        private bool gradientInitialized;
        private bool initialized;
        private double gradientWeight;
        private int zoomFactor;
        /// <summary>
        /// Created by DrawSavageryMap and reused by DrawEdit, so DrawEdit must not run before a
        /// full draw.
        /// </summary>
        private FastBitmap fbm;
        private EditManager editMan;
        private NoiseMap noiseMap;
        private double noiseWeight;

        /// <summary>
        /// Fractions of tiles (0.0 to 1.0) meant to fall below each band. CombineMaps turns them
        /// into value thresholds.
        /// </summary>
        private double benignPercent;
        private double neutralPercent;

        private double benignThreshold;
        private double neutralThreshold;

        public EditManager EditManager
        {
            get { return editMan; }
        }

        public NoiseMap NoiseMap
        {
            get { return noiseMap; }
        }

        /// <summary>
        /// Exposed as an int for the combo box: 0 Savage East, 1 Wild West, 2 Heart of Savagery,
        /// 3 Surrounded!, in enum order.
        /// </summary>
        public int GradientType
        {
            get
            {
                return (int)gradientType;
            }
            set
            {
                gradientType = (SavageryGradients)value;
            }
        }

        public Point HeartLocation
        {
            get { return heartLocation; }
            set { heartLocation = value; }
        }

        public int ZoomFactor
        {
            get { return zoomFactor; }
            set { zoomFactor = value; }
        }

        public bool IsGradientInitialized
        {
            get { return gradientInitialized; }
        }

        public bool IsInitialized
        {
            get { return initialized; }
        }

        public double BenignPercent
        {
            get
            {
                return benignPercent;
            }
            set
            {
                benignPercent = value;
            }
        }

        public double NeutralPercent
        {
            get
            {
                return neutralPercent;
            }
            set
            {
                neutralPercent = value;
            }
        }

        /// <summary>
        /// Map values that split the bands, read by the export. Tiles below the benign threshold
        /// are benign, and tiles at or above the neutral threshold are savage.
        /// </summary>
        public double BenignThreshold
        {
            get { return benignThreshold; }
        }

        public double NeutralThreshold
        {
            get { return neutralThreshold; }
        }

        /// <summary>
        /// Takes a trackbar value from 0 to 100 and scales it by ampScale. For example, 75 gives a
        /// weight of 0.75.
        /// </summary>
        public int NoiseWeight
        {
            set
            {
                noiseWeight = value * ampScale;
            }
        }

        public int GradientWeight
        {
            set
            {
                gradientWeight = value * ampScale;
            }
        }

        /// <summary>
        /// The defaults match the savagery tab's initial control values: benign 33, neutral 66,
        /// gradient weight 100, noise weight, size and smoothness 50.
        /// </summary>
        public SavageryMap(int width, int height, FinalElevationMap elevations)
            : base(width, height)
        {
            this.elevations = elevations;
            gradientType = SavageryGradients.SavageEast;
            heartLocation = new Point(0, 0);
            gradientMap = new Map(width, height);
            gradientWeight = 1;
            gradientInitialized = false;
            initialized = false;
            zoomFactor = 1;

            editMan = new EditManager(width, height);
            benignPercent = 33.00 / 100.00;
            neutralPercent = 66.00 / 100.00;

            noiseMap = new NoiseMap(width, height);
            noiseMap.FeatureSize = 50;
            noiseMap.Smoothness = 50;
            noiseWeight = .5;
        }

        /// <summary>
        /// Releases the FastBitmap created by the last full draw, if there was one.
        /// </summary>
        ~SavageryMap()
        {
            if (fbm != null)
            {
                fbm.Dispose();
            }
        }

        /// <summary>
        /// Rebuilds every tile from the weighted layers. A layer that is not initialized adds
        /// nothing. After that the map is normalized, saved edits are replayed, and thresholds are
        /// recomputed, so that they reflect the edited data.
        /// </summary>
        public void CombineMaps()
        {
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    mapData[x, y] = 0.0;

                    if (gradientInitialized == true)
                    {
                        mapData[x, y] += (gradientMap.GetMapData(x, y) * gradientWeight);
                    }

                    if (noiseMap.IsInitialized == true)
                    {
                        mapData[x, y] += (noiseMap.GetMapData(x, y) * noiseWeight);
                    }
                }
            }

            NormalizeMap(true);
            initialized = true;
            editMan.AppendAllEdits(this);

            benignThreshold = FindThresholdFromPercent(benignPercent, false, false);
            neutralThreshold = FindThresholdFromPercent(neutralPercent, false, false);
        }

        /// <summary>
        /// Re-blends only the tiles inside the brush rectangle, in the same way as CombineMaps
        /// does for one tile, then blends the current brush on top. Tiles outside the map are
        /// skipped.
        /// </summary>
        public void CombineEdit(Rectangle rect)
        {
            for (int yIndex = rect.Y; yIndex < rect.Y + rect.Height; yIndex++)
            {
                for (int xIndex = rect.X; xIndex < rect.X + rect.Width; xIndex++)
                {
                    if (xIndex >= 0 && xIndex < width && yIndex >= 0 && yIndex < height)
                    {
                        double weight = editMan.CurrentEdit.GetWeight(xIndex, yIndex);

                        if (weight > 0.0)
                        {
                            double originalNormVal = 0.0;

                            if (gradientInitialized == true)
                            {
                                originalNormVal += (gradientMap.GetMapData(xIndex, yIndex) * gradientWeight);
                            }

                            if (noiseMap.IsInitialized == true)
                            {
                                originalNormVal += (noiseMap.GetMapData(xIndex, yIndex) * noiseWeight);
                            }

                            originalNormVal *= GetNormalizationFactor(xIndex, yIndex);
                            originalNormVal = editMan.GetAllEditsForTile(xIndex, yIndex, originalNormVal);

                            double result = (originalNormVal * (1.0 - weight)) + (editMan.CurrentEdit.Altitude * weight);
                            SetMapData(xIndex, yIndex, result);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After painting, the percents are re-derived from the thresholds, rounded to two
        /// decimals, so the trackbars show what the edited map holds.
        /// </summary>
        public void ResetPercents()
        {
            benignPercent = Math.Round(FindPercentFromThreshold(benignThreshold, false, false), 2);
            neutralPercent = Math.Round(FindPercentFromThreshold(neutralThreshold, false, false), 2);
        }

        /// <summary>
        /// Each gradient gives its highest value where savagery should peak: the east edge, the
        /// west edge, the heart, or everywhere away from the heart. Normalization then puts the
        /// values in 0 to 1.
        /// </summary>
        public void GenerateGradientMap()
        {
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    double val = 0;

                    switch (gradientType)
                    {
                        case SavageryGradients.SavageEast:
                            val = x;
                            break;
                        case SavageryGradients.WildWest:
                            val = (width - 1) - x;
                            break;
                        case SavageryGradients.HeartOfSavagery:
                            // Negated so the heart holds the largest value, 0, and every other
                            // tile falls below it.
                            val = -CalculateDistance(this.heartLocation.X, this.heartLocation.Y, x, y);
                            break;
                        case SavageryGradients.Surrounded:
                            val = CalculateDistance(this.heartLocation.X, this.heartLocation.Y, x, y);
                            break;
                    }

                    gradientMap.SetMapData(x, y, val);
                }
            }

            gradientMap.NormalizeMap();
            gradientInitialized = true;
        }

        private void DrawTile(int x, int y)
        {
            Color color;

            double val = GetMapData(x, y);

            // Each band stretches its colour ramp across its own threshold range. Anything at or
            // above the neutral threshold falls through to the savage band.
            if (val < benignThreshold)
            {
                double normVal = ColorHelper.GetNormalizedValue(val, 0, benignThreshold);
                color = ColorHelper.GetColorFromValue(normVal, Color.FromArgb(40, 160, 255),
                    Color.FromArgb(20, 90, 200));
            }
            else if (val < neutralThreshold)
            {
                double normVal = ColorHelper.GetNormalizedValue(val, benignThreshold, neutralThreshold);
                color = ColorHelper.GetColorFromValue(normVal, Color.FromArgb(190, 200, 120),
                    Color.FromArgb(130, 140, 60));
            }
            else
            {
                double normVal = ColorHelper.GetNormalizedValue(val, neutralThreshold, 1);
                color = ColorHelper.GetColorFromValue(normVal, Color.FromArgb(230, 80, 40),
                    Color.FromArgb(130, 0, 0));
            }

            // Tiles below sea level or above the tree line are blended halfway to white, as on
            // the temperature map.
            if (elevations.IsBelowSeaLevel(x, y) == true || elevations.IsAboveTreeLine(x, y) == true)
            {
                byte r = (byte)(color.R + ((255 - color.R) / 2));
                byte g = (byte)(color.G + ((255 - color.G) / 2));
                byte b = (byte)(color.B + ((255 - color.B) / 2));
                color = Color.FromArgb(r, g, b);
            }

            for (int yIndex = y * zoomFactor; yIndex < (y * zoomFactor) + zoomFactor; yIndex++)
            {
                for (int xIndex = x * zoomFactor; xIndex < (x * zoomFactor) + zoomFactor; xIndex++)
                {
                    fbm.SetPixel(xIndex, yIndex, color);
                }
            }
        }

        /// <summary>
        /// Redraws only the tiles inside the brush rectangle into the bitmap of the last full draw.
        /// </summary>
        public void DrawEdit(Rectangle rect)
        {
            fbm.BeginWrite();

            for (int yIndex = rect.Y; yIndex < rect.Y + rect.Height; yIndex++)
            {
                for (int xIndex = rect.X; xIndex < rect.X + rect.Width; xIndex++)
                {
                    if (xIndex >= 0 && xIndex < width && yIndex >= 0 && yIndex < height)
                    {
                        DrawTile(xIndex, yIndex);
                    }
                }
            }

            fbm.End();
        }

        /// <summary>
        /// Makes a fresh bitmap and disposes the one the PictureBox is currently showing. This
        /// bitmap becomes the target for later DrawEdit calls.
        /// </summary>
        public void DrawSavageryMap(PictureBox pBox)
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

        /// <summary>
        /// Shows the gradient alone as a green-to-red ramp, using a local FastBitmap that is not
        /// kept for edits.
        /// </summary>
        public void DrawGradientMap(PictureBox pBox)
        {
            Bitmap bitmap = new Bitmap(width * zoomFactor, height * zoomFactor);
            FastBitmap fbm = new FastBitmap(bitmap);

            fbm.BeginWrite();

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    double val = gradientMap.GetMapData(x, y);
                    val = ColorHelper.GetNormalizedValue(val, 0, 1);

                    Color color = ColorHelper.GetColorFromValue(val, Color.FromArgb(80, 200, 80),
                        Color.FromArgb(150, 0, 0));

                    for (int yIndex = y * zoomFactor; yIndex < (y * zoomFactor) + zoomFactor; yIndex++)
                    {
                        for (int xIndex = x * zoomFactor; xIndex < (x * zoomFactor) + zoomFactor; xIndex++)
                        {
                            fbm.SetPixel(xIndex, yIndex, color);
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
        /// The field order written here must match FromStream exactly. The gradient map is written
        /// only when it is initialized, and the reader checks the same flag.
        /// </summary>
        public void ToStream(Stream stream)
        {
            // The writer is not disposed, so the caller's stream stays open for the nested
            // ToStream calls.
            BinaryWriter bw = new BinaryWriter(stream);

            bw.Write((int)gradientType);

            bw.Write(heartLocation.X);
            bw.Write(heartLocation.Y);

            bw.Write(gradientInitialized);

            if (gradientInitialized == true)
            {
                gradientMap.ToStream(stream);
            }

            bw.Write(initialized);
            bw.Write(gradientWeight);

            editMan.ToStream(stream);
            noiseMap.ToStream(stream);
            bw.Write(noiseWeight);

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    bw.Write(GetMapData(x, y));
                }
            }

            bw.Write(benignPercent);
            bw.Write(neutralPercent);

            bw.Write(benignThreshold);
            bw.Write(neutralThreshold);
        }

        /// <summary>
        /// Size is taken from the elevation map, not from the stream. The stream must have been
        /// written for a map with the same width and height.
        /// </summary>
        public static SavageryMap FromStream(Stream stream, FinalElevationMap elevations)
        {
            BinaryReader br = new BinaryReader(stream);

            int width = elevations.Width;
            int height = elevations.Height;

            SavageryMap savagery = new SavageryMap(width, height, elevations);

            savagery.gradientType = (SavageryGradients)br.ReadInt32();

            savagery.heartLocation = new Point();
            savagery.heartLocation.X = br.ReadInt32();
            savagery.heartLocation.Y = br.ReadInt32();

            savagery.gradientInitialized = br.ReadBoolean();

            if (savagery.gradientInitialized == true)
            {
                savagery.gradientMap = Map.FromStream(stream);
            }

            savagery.initialized = br.ReadBoolean();
            savagery.gradientWeight = br.ReadDouble();

            savagery.editMan = ObviLio.EditManager.FromStream(stream);
            savagery.noiseMap = ObviLio.NoiseMap.FromStream(stream);
            savagery.noiseWeight = br.ReadDouble();

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    savagery.SetMapData(x, y, br.ReadDouble());
                }
            }

            savagery.benignPercent = br.ReadDouble();
            savagery.neutralPercent = br.ReadDouble();

            savagery.benignThreshold = br.ReadDouble();
            savagery.neutralThreshold = br.ReadDouble();

            return savagery;
        }
    }
}
