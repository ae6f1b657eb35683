/*
 * Builds a temperature layer for the world map and draws it and its gradient into picture boxes. A
 * gradient is computed first: distance from a straight line through the heart point, or from the
 * heart point itself. CombineMaps then mixes the gradient with a noise layer by their weights,
 * normalizes the result, replays all stored edits and turns the five band percents into value
 * thresholds. DrawTemperatureMap builds the bitmap and keeps it, so later CombineEdit and DrawEdit
 * calls can change only the rectangle under a brush. ToStream and FromStream save and restore the
 * whole state in one fixed field order.
 */
namespace ObviLio
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    internal class TemperatureMap : Map
    {
        /// <summary>
        /// Chooses how GenerateGradientMap measures distance; the numeric value is what the
        /// GradientType property and the saved stream carry.
        /// </summary>
        private enum TemperatureGradients
        {
            Linear,
            Radial
        }

        private const double noiseScaleMin = 0.00001; //min noise scale.
        private const double trackbarNoiseScale = 0.000032; //controls how much the noise scale is multiplied for trackbars.
        //how much to divide the values from the trackbar control to be used as map
        //weights (values from 0.0 to 1.0)
        private const double ampScale = 0.01;

        /// <summary>
        /// Angle in radians, 0 to 2π, of the direction the temperature changes along;
        /// GenerateGradientMap draws its line perpendicular to it.
        /// </summary>
        private double poleDirectionAngle;

        private TemperatureGradients gradientType;
        private Point heartLocation;
        private FinalElevationMap elevations;
        /// <summary>
        /// Raw distance layer from GenerateGradientMap; it is read only while gradientInitialized
        /// is true.
        /// </summary>
        private Map gradientMap;
        private bool gradientInitialized;
        /// <summary>
        /// Set by CombineMaps, or restored by FromStream, once mapData holds combined values.
        /// </summary>
        private bool initialized;
        private double gradientWeight;
        private int zoomFactor;
        /// <summary>
        /// Bitmap writer made by DrawTemperatureMap and reused by DrawEdit, so DrawEdit needs a
        /// full draw first.
        /// </summary>
        private FastBitmap fbm;
        private EditManager editMan;
        private NoiseMap noiseMap;
        private double noiseWeight;

        private double freezingPercent;
        private double temperatePercent;
        private double warmPercent;
        private double hotPercent;
        private double scorchingPercent;

        /// <summary>
        /// Map values found from the percents in CombineMaps; DrawTile compares each tile against
        /// them in ascending band order.
        /// </summary>
        private double freezingThreshold;
        private double temperateThreshold;
        private double warmThreshold;
        private double hotThreshold;
        private double scorchingThreshold;

        public EditManager EditManager
        {
            get { return editMan; }
        }

        public NoiseMap NoiseMap
        {
            get { return noiseMap; }
        }

        public int GradientType
        {
            get
            {
                return (int)gradientType;
            }
            set
            {
                gradientType = (TemperatureGradients)value;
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

        public double FreezingPercent
        {
            get
            {
                return freezingPercent;
            }
            set
            {
                freezingPercent = value;
            }
        }

        public double TemperatePercent
        {
            get
            {
                return temperatePercent;
            }
            set
            {
                temperatePercent = value;
            }
        }

        public double WarmPercent
        {
            get
            {
                return warmPercent;
            }
            set
            {
                warmPercent = value;
            }
        }

        public double HotPercent
        {
            get
            {
                return hotPercent;
            }
            set
            {
                hotPercent = value;
            }
        }

        public double ScorchingPercent
        {
            get
            {
                return scorchingPercent;
            }
            set
            {
                scorchingPercent = value;
            }
        }

        public double FreezingThreshold
        {
            get
            {
                return freezingThreshold;
            }
        }

        public double TemperateThreshold
        {
            get
            {
                return temperateThreshold;
            }
        }

        public double WarmThreshold
        {
            get
            {
                return warmThreshold;
            }
        }

        public double HotThreshold
        {
            get
            {
                return hotThreshold;
            }
        }

        public double ScorchingThreshold
        {
            get
            {
                return scorchingThreshold;
            }
        }

        /// <summary>
        /// Takes a 0–100 trackbar value; for example 50 * 0.01 gives a weight of 0.5.
        /// </summary>
        public int NoiseWeight
        {
            set
            {
                noiseWeight = value * ampScale;
            }
        }

        /// <summary>
        /// Same scaling as NoiseWeight: a trackbar value of 100 gives a full weight of 1.0.
        /// </summary>
        public int GradientWeight
        {
            set
            {
                gradientWeight = value * ampScale;
            }
        }

        public double PoleDirectionAngle
        {
            get
            {
                return poleDirectionAngle;
            }
            set
            {
                poleDirectionAngle = value;

                // Only 0 to 2π radians are accepted; the check runs after the field is assigned.
                if (poleDirectionAngle < 0.0 || poleDirectionAngle > (2 * Math.PI))
                {
                    throw new Exception("angle in radians must be between 0.0 and 2pi.");
                }
            }
        }

        public bool InvertedMap { get; set; }

        public TemperatureMap(int width, int height, FinalElevationMap elevations)
            : base(width, height)
        {
            this.elevations = elevations;
            gradientType = TemperatureGradients.Linear;
            heartLocation = new Point(0, 0);
            gradientMap = new Map(width, height);
            // The gradient starts at full weight and the noise at half weight (0.5, set below).
            gradientWeight = 1;
            gradientInitialized = false;
            initialized = false;
            zoomFactor = 1;

            editMan = new EditManager(width, height);
            // Only the freezing and scorching percents get defaults; the other three stay 0.0
            // until their setters are called.
            freezingPercent = 33.00 / 100.00;
            scorchingPercent = 66.00 / 100.00;

            // The noise layer counts in CombineMaps only after it reports IsInitialized, so a
            // fresh map can be combined from the gradient alone.
            noiseMap = new NoiseMap(width, height);
            noiseMap.FeatureSize = 50;
            noiseMap.Smoothness = 50;
            noiseWeight = .5;
        }

        /// <summary>
        /// Releases the kept bitmap writer when the map is collected, since no explicit Dispose is
        /// offered.
        /// </summary>
        ~TemperatureMap()
        {
            if (fbm != null)
            {
                fbm.Dispose();
            }
        }

        /// <summary>
        /// Rebuilds every tile as gradient*gradientWeight + noise*noiseWeight, using only the
        /// layers that are initialized. Example: gradient 0.6 at weight 1.0 plus noise 0.4 at
        /// weight 0.5 gives 0.8 before normalization. If neither layer is initialized, every tile
        /// stays 0.0.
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

            // Normalizing before replaying edits lets edit altitudes act on the normalized scale
            // rather than on raw weighted sums.
            NormalizeMap(true);
            initialized = true;
            editMan.AppendAllEdits(this);

            // Thresholds come last, so the band limits reflect the edited values that will
            // actually be drawn.
            freezingThreshold = FindThresholdFromPercent(freezingPercent, false, false);
            temperateThreshold = FindThresholdFromPercent(temperatePercent, false, false);
            warmThreshold = FindThresholdFromPercent(warmPercent, false, false);
            hotThreshold = FindThresholdFromPercent(hotPercent, false, false);
            scorchingThreshold = FindThresholdFromPercent(scorchingPercent, false, false);
        }

        /// <summary>
        /// Recomputes only the tiles under the current edit's rectangle instead of rerunning
        /// CombineMaps on the whole map. Tiles outside the map and tiles where the brush weight is
        /// zero keep their values.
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
                            double originalNormVal;
                            // The zero written to mapData is later replaced by SetMapData;
                            // originalNormVal collects the unedited sum.
                            mapData[xIndex, yIndex] = originalNormVal = 0.0;

                            if (gradientInitialized == true)
                            {
                                originalNormVal += (gradientMap.GetMapData(xIndex, yIndex) * gradientWeight);
                            }

                            if (noiseMap.IsInitialized == true)
                            {
                                originalNormVal += (noiseMap.GetMapData(xIndex, yIndex) * noiseWeight);
                            }

                            // Scales the raw weighted sum by GetNormalizationFactor for this tile,
                            // so it can be compared with the stored normalized values.
                            originalNormVal *= GetNormalizationFactor(xIndex, yIndex);
                            // Applies the earlier stored edits first, so the current stroke blends
                            // over them and does not replace them.
                            originalNormVal = editMan.GetAllEditsForTile(xIndex, yIndex, originalNormVal);

                            // Linear blend toward the edit's Altitude by brush weight. Example:
                            // base 0.4, altitude 0.8, weight 0.25 gives 0.4*0.75 + 0.8*0.25 = 0.5;
                            // a weight of 1.0 gives the altitude exactly.
                            double result = (originalNormVal * (1.0 - weight)) + (editMan.CurrentEdit.Altitude * weight);
                            SetMapData(xIndex, yIndex, result);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inverse of the threshold step in CombineMaps. It rounds to two decimals and updates only
        /// the freezing and scorching percents; the middle three percents are left alone.
        /// </summary>
        public void ResetPercents()
        {
            freezingPercent = Math.Round(FindPercentFromThreshold(freezingThreshold, false, false), 2);
            scorchingPercent = Math.Round(FindPercentFromThreshold(scorchingThreshold, false, false), 2);
        }

        /// <summary>
        /// Fills gradientMap with each tile's distance from the heart, then normalizes it. Linear
        /// mode measures distance to a line through the heart; radial mode measures distance to the
        /// heart point itself.
        /// </summary>
        public void GenerateGradientMap()
        {
            // Turning the pole angle back by π/2 makes the line perpendicular to the pole
            // direction. Example: an angle of π/2 gives tan(0) = 0, a horizontal line, so values
            // grow vertically away from the heart row.
            double slope = Math.Tan(poleDirectionAngle - (Math.PI / 2.0));
            Line heartLine = new Line(heartLocation.X, heartLocation.Y, slope);

            double maxHeartDist = Math.Sqrt((double)(width * width) + (double)(height * height));

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    double dist = 0;

                    switch (gradientType)
                    {
                        case TemperatureGradients.Linear:
                            // The absolute value makes both sides of the line count alike, so
                            // temperature is symmetric about it.
                            dist = Math.Abs(heartLine.DistanceFromPoint(x, y));
                            break;
                        case TemperatureGradients.Radial:
                            dist = CalculateDistance(this.heartLocation.X, this.heartLocation.Y, x, y);
                            break;
                    }

                    // Subtracting from 1.0 reverses the order of the raw distances, so tiles
                    // nearer the heart get larger values before normalization.
                    if (InvertedMap == true)
                    {
                        dist = 1.0 - dist;
                    }

                    gradientMap.SetMapData(x, y, dist);
                }
            }

            // The gradient is flagged as ready only after normalization, so CombineMaps and
            // CombineEdit never read a half-built layer.
            gradientMap.NormalizeMap();
            gradientInitialized = true;
        }

        /// <summary>
        /// Colors one tile by the temperature band its value falls in, lightens it on water or
        /// above the tree line, and writes a zoomFactor×zoomFactor block. It must run between
        /// fbm.BeginWrite and fbm.End.
        /// </summary>
        private void DrawTile(int x, int y)
        {
            Color color;

            double val = GetMapData(x, y);

            // The bands are tested in order: below freezing, then each threshold up to scorching;
            // any value at or above scorchingThreshold falls to the final else.
            if (val < freezingThreshold)
            {
                double normVal = ColorHelper.GetNormalizedValue(val, 0, freezingThreshold);
                // The start and end colors are the same, so the band's color does not vary with
                // normVal.
                color = ColorHelper.GetColorFromValue(normVal, Color.FromArgb(60, 255, 255),
                    Color.FromArgb(60, 255, 255));
            }
            else if (val >= freezingThreshold && val < temperateThreshold)
            {
                double normVal = ColorHelper.GetNormalizedValue(val, freezingThreshold, scorchingThreshold);
                color = ColorHelper.GetColorFromValue(normVal, Color.FromArgb(0, 0, 255),
                    Color.FromArgb(0, 0, 255));
            }
            else if (val >= temperateThreshold && val < warmThreshold)
            {
                double normVal = ColorHelper.GetNormalizedValue(val, freezingThreshold, scorchingThreshold);
                color = ColorHelper.GetColorFromValue(normVal, Color.FromArgb(0, 128, 0),
                    Color.FromArgb(0, 128, 0));
            }
            else if (val >= warmThreshold && val < hotThreshold)
            {
                double normVal = ColorHelper.GetNormalizedValue(val, freezingThreshold, scorchingThreshold);
                color = ColorHelper.GetColorFromValue(normVal, Color.FromArgb(255, 255, 0),
                    Color.FromArgb(255, 255, 0));
            }
            else if (val >= hotThreshold && val < scorchingThreshold)
            {
                double normVal = ColorHelper.GetNormalizedValue(val, freezingThreshold, scorchingThreshold);
                color = ColorHelper.GetColorFromValue(normVal, Color.FromArgb(255, 0, 0),
                    Color.FromArgb(255, 0, 0));
            }
            else
            {
                double normVal = ColorHelper.GetNormalizedValue(val, scorchingThreshold, 1);
                color = ColorHelper.GetColorFromValue(normVal, Color.FromArgb(150, 10, 0),
                    Color.FromArgb(150, 10, 0));
            }

            // Sea tiles are lightened halfway toward white; the tree-line test is checked only
            // when the tile is not below sea level.
            if (elevations.IsBelowSeaLevel(x, y) == true)
            {
                // Integer halving of the gap to 255. Example: R = 100 gives 100 + 155/2 = 100 + 77
                // = 177.
                byte r = (byte)(color.R + ((255 - color.R) / 2));
                byte g = (byte)(color.G + ((255 - color.G) / 2));
                byte b = (byte)(color.B + ((255 - color.B) / 2));
                color = Color.FromArgb(r, g, b);
            }
            else if (elevations.IsAboveTreeLine(x, y) == true)
            {
                byte r = (byte)(color.R + ((255 - color.R) / 2));
                byte g = (byte)(color.G + ((255 - color.G) / 2));
                byte b = (byte)(color.B + ((255 - color.B) / 2));
                color = Color.FromArgb(r, g, b);
            }

            // Scales one map tile up to screen pixels. Example: zoomFactor 3 and tile (2,1) fill
            // pixels x 6–8, y 3–5.
            for (int yIndex = y * zoomFactor; yIndex < (y * zoomFactor) + zoomFactor; yIndex++)
            {
                for (int xIndex = x * zoomFactor; xIndex < (x * zoomFactor) + zoomFactor; xIndex++)
                {
                    fbm.SetPixel(xIndex, yIndex, color);
                }
            }
        }

        /// <summary>
        /// Redraws only the tiles in rect, clipped to the map, into the bitmap made by the last
        /// DrawTemperatureMap.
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
        /// Full redraw at zoomFactor scale. It keeps the new writer in fbm for later DrawEdit
        /// calls.
        /// </summary>
        public void DrawTemperatureMap(PictureBox pBox)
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

            // The old image is disposed before it is replaced.
            if (pBox.Image != null)
            {
                pBox.Image.Dispose();
            }

            pBox.Image = fbm.Bitmap;
        }

        public void DrawGradientMap(PictureBox pBox)
        {
            Bitmap bitmap = new Bitmap(width * zoomFactor, height * zoomFactor);
            // This local writer hides the fbm field, so drawing the gradient does not change the
            // bitmap that DrawEdit writes to.
            FastBitmap fbm = new FastBitmap(bitmap);

            fbm.BeginWrite();

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    double val = gradientMap.GetMapData(x, y);
                    // Gradient values are mapped on a fixed 0 to 1 range and shaded between the
                    // two colors below.
                    val = ColorHelper.GetNormalizedValue(val, 0, 1);

                    Color color = ColorHelper.GetColorFromValue(val, Color.FromArgb(77, 253, 255),
                        Color.FromArgb(250, 35, 0));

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
        /// Writes the state in a fixed order that FromStream reads back field by field. Any added
        /// or reordered field must be changed in both methods.
        /// </summary>
        public void ToStream(Stream stream)
        {
            BinaryWriter bw = new BinaryWriter(stream);

            bw.Write(poleDirectionAngle);
            bw.Write(InvertedMap);

            //save gradient type
            bw.Write((int)gradientType);

            //save heart location
            bw.Write(heartLocation.X);
            bw.Write(heartLocation.Y);

            //save gradient map
            bw.Write(gradientInitialized);

            // The gradient layer is written only when initialized; the flag written just before
            // tells the reader whether to expect it.
            if (gradientInitialized == true)
            {
                gradientMap.ToStream(stream);
            }

            //save initialized boolean
            bw.Write(initialized);

            //save gradient weight
            bw.Write(gradientWeight);

            //save edit manager
            editMan.ToStream(stream);

            //save noise map
            noiseMap.ToStream(stream);

            //save noise weight
            bw.Write(noiseWeight);

            //save map data
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    // Tile values are written row by row, y outer and x inner, which is the order
                    // FromStream reads them.
                    bw.Write(GetMapData(x, y));
                }
            }

            bw.Write(freezingPercent);
            bw.Write(temperatePercent);
            bw.Write(warmPercent);
            bw.Write(hotPercent);
            bw.Write(scorchingPercent);

            bw.Write(freezingThreshold);
            bw.Write(temperateThreshold);
            bw.Write(warmThreshold);
            bw.Write(hotThreshold);
            bw.Write(scorchingThreshold);
        }

        /// <summary>
        /// Rebuilds a map saved by ToStream. Width and height are not stored; they come from the
        /// elevation map, so it must match the saved map's size. The kept bitmap writer is not
        /// restored, so DrawTemperatureMap must run before DrawEdit.
        /// </summary>
        public static TemperatureMap FromStream(Stream stream,
            FinalElevationMap elevations)
        {
            BinaryReader br = new BinaryReader(stream);

            int width = elevations.Width;
            int height = elevations.Height;

            TemperatureMap temperature = new TemperatureMap(width, height, elevations);
            temperature.poleDirectionAngle = br.ReadDouble();
            temperature.InvertedMap = br.ReadBoolean();

            temperature.gradientType = (TemperatureGradients)br.ReadInt32();

            temperature.heartLocation = new Point();
            temperature.heartLocation.X = br.ReadInt32();
            temperature.heartLocation.Y = br.ReadInt32();

            temperature.gradientInitialized = br.ReadBoolean();

            // Without a saved gradient, the blank map made by the constructor stays in place.
            if (temperature.gradientInitialized == true)
            {
                temperature.gradientMap = Map.FromStream(stream);
            }

            temperature.initialized = br.ReadBoolean();
            // Weights are read back as stored doubles, not through the trackbar setters, so they
            // skip the 0.01 scaling.
            temperature.gradientWeight = br.ReadDouble();

            temperature.editMan = ObviLio.EditManager.FromStream(stream);
            temperature.noiseMap = ObviLio.NoiseMap.FromStream(stream);
            temperature.noiseWeight = br.ReadDouble();

            //read map data
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    temperature.SetMapData(x, y, br.ReadDouble());
                }
            }

            temperature.freezingPercent = br.ReadDouble();
            temperature.temperatePercent = br.ReadDouble();
            temperature.warmPercent = br.ReadDouble();
            temperature.hotPercent = br.ReadDouble();
            temperature.scorchingPercent = br.ReadDouble();

            temperature.freezingThreshold = br.ReadDouble();
            temperature.temperateThreshold = br.ReadDouble();
            temperature.warmThreshold = br.ReadDouble();
            temperature.hotThreshold = br.ReadDouble();
            temperature.scorchingThreshold = br.ReadDouble();

            return temperature;
        }
    }
}
