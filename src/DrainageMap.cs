/*
 * Builds a per-tile value map over the elevation grid and splits the land into four bands for
 * drawing. Local elevation roughness (a windowed standard deviation) and noise are mixed by
 * weight, normalized and overlaid with brush edits, and the band thresholds come from target
 * percentages. GenerateStdDevMap must run before CombineMaps for roughness to count, and
 * CombineMaps sets the thresholds that DrawTile and ResetPercents read. DrawDrainageMap creates
 * the FastBitmap that DrawEdit reuses, so a full draw comes first; CombineEdit and DrawEdit then
 * refresh only the rectangle a stroke touched.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace ObviLio
{
    class DrainageMap : Map
    {
        private const double noiseScaleMin = 0.00001;
        private const double trackbarNoiseScale = 0.000032;
        private const double ampScale = 0.01;    // amplitude scale

        private int filterSize;
        private FinalElevationMap elevations;
        private Map stdDevMap;
        private bool stdDevInitialized;
        private bool initialized;
        private double stdDevWeight;
        private int zoomFactor;
        private FastBitmap fbm;
        private EditManager editMan;
        private NoiseMap noiseMap;
        private double noiseWeight;
        private double hillsPercent;
        private double rockPercent;
        private double dunePercent;
        /// <summary>
        /// Band limits in map-value units, set by CombineMaps from the three percents. DrawTile
        /// tests them as ascending: dune, then rock, then hills.
        /// </summary>
        private double hillsThreshold;
        private double rockThreshold;
        private double duneThreshold;

        public EditManager EditManager { get { return editMan; } }
        public NoiseMap NoiseMap { get { return noiseMap; } }
        public int FilterSize { get { return filterSize; } set { filterSize = value; } }
        public int ZoomFactor { get { return zoomFactor; } set { zoomFactor = value; } }
        public bool IsStdDevInitialized { get { return stdDevInitialized; } }
        public bool IsInitialized { get { return initialized; } }
        public double DunePercent { get { return dunePercent; } set { dunePercent = value; } }
        public double RockPercent { get { return rockPercent; } set { rockPercent = value; } }
        public double HillsPercent { get { return hillsPercent; } set { hillsPercent = value; } }
        public double DuneThreshold { get { return duneThreshold; } }
        public double RockThreshold { get { return rockThreshold; } }
        public double HillsThreshold { get { return hillsThreshold; } }
        /// <summary>
        /// Both setters scale by ampScale: NoiseWeight 9 stores 0.09, the constructor default, and
        /// StdDevWeight 100 stores 1.0. Neither has a getter.
        /// </summary>
        public int NoiseWeight { set { noiseWeight = value * ampScale; } }
        public int StdDevWeight { set { stdDevWeight = value * ampScale; } }

        public DrainageMap(int width, int height, FinalElevationMap elevations)
            : base(width, height)
        {
            this.elevations = elevations;
            this.filterSize = 15;
            this.stdDevMap = new Map(width, height);
            this.stdDevWeight = 1.0;
            this.stdDevInitialized = false;
            this.initialized = false;
            this.zoomFactor = 1;

            this.editMan = new EditManager(width, height);
            // These are the target shares handed to FindThresholdFromPercent; ResetPercents
            // recomputes them from the thresholds after edits.
            this.dunePercent = 0.15;
            this.rockPercent = 0.50;
            this.hillsPercent = 0.85;

            this.noiseMap = new NoiseMap(width, height);
            this.noiseMap.FeatureSize = 50;
            this.noiseMap.Smoothness = 50;
            this.noiseWeight = 0.09;

        }

        /// <summary>
        /// Disposes the FastBitmap kept for DrawEdit, if a full draw ever created one.
        /// </summary>
        ~DrainageMap()
        {
            if (fbm != null)
            {
                fbm.Dispose();
            }
        }

        public void CombineMaps()
        {
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    // Each tile is rebuilt from zero, so edits blended in by an earlier call do
                    // not accumulate.
                    mapData[x, y] = 0;
                    // Add any thing that has a weight to the map data
                    if (this.stdDevInitialized)
                    {
                        this.mapData[x, y] += this.stdDevMap.GetMapData(x, y) * stdDevWeight;
                    }
                    if (this.noiseMap.IsInitialized)
                    {
                        this.mapData[x, y] += this.noiseMap.GetMapData(x, y) * noiseWeight;
                    }
                }
            }

            // Normalization happens before edits are applied, so edit altitudes blend against
            // normalized values rather than raw weighted sums and are not rescaled by it.
            this.NormalizeMap(true);

            initialized = true;

            // Committed edits are replayed oldest first onto the freshly rebuilt data.
            editMan.AppendAllEdits(this);

            // The thresholds come from a copy with sea and above-tree-line tiles set to 0, so this
            // map keeps its own values for those tiles.
            Map tempMap = this.Copy();
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    if (elevations.IsBelowSeaLevel(x, y) || elevations.IsAboveTreeLine(x, y))
                    {
                        tempMap.SetMapData(x, y, 0);
                    }
                }
            }
            // The thresholds are fixed here. Later CombineEdit calls change tile values but not
            // the thresholds, and ResetPercents converts the same thresholds back into percents.
            this.duneThreshold = tempMap.FindThresholdFromPercent(dunePercent, false, true);
            this.rockThreshold = tempMap.FindThresholdFromPercent(rockPercent, false, true);
            this.hillsThreshold = tempMap.FindThresholdFromPercent(hillsPercent, false, true);
        }

        /// <summary>
        /// Recomputes only the tiles inside rect that the in-progress edit touches. Rect may reach
        /// past the map edges, so out-of-range tiles are skipped.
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
                        // The tile is rebuilt from its sources rather than blended in place, so
                        // repeated calls during one stroke do not compound.
                        mapData[x, y] = mapValue = 0;
                        // Add any thing that has a weight to the map data
                        if (this.stdDevInitialized)
                        {
                            mapValue += this.stdDevMap.GetMapData(x, y) * stdDevWeight;
                        }
                        if (this.noiseMap.IsInitialized)
                        {
                            mapValue += this.noiseMap.GetMapData(x, y) * noiseWeight;
                        }

                        // Applies the base class's per-tile normalization factor in place of a
                        // full NormalizeMap pass over the whole map.
                        mapValue *= this.GetNormalizationFactor(x, y);
                        // Committed edits come next, oldest first. The current edit is not on the
                        // undo stack until EndEdit, so it is blended once, on the next line.
                        mapValue = this.editMan.GetAllEditsForTile(x, y, mapValue);
                        // Example: mapValue 0.2, brush altitude 0.8 and weight 0.5 give 0.2 × 0.5
                        // + 0.8 × 0.5 = 0.5; a weight of 1 sets the altitude outright.
                        mapValue = (mapValue * (1 - weight)) + (editMan.CurrentEdit.Altitude * weight);
                        SetMapData(x, y, mapValue);
                    }
                }
            }
        }

        /// <summary>
        /// Inverse of the threshold step in CombineMaps. After edits move tile values, it finds the
        /// share of the masked copy that falls under each unchanged threshold and stores it rounded
        /// to two decimals, so 0.4962 becomes 0.5.
        /// </summary>
        public void ResetPercents()
        {
            Map tempMap = this.Copy();
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    if (elevations.IsBelowSeaLevel(x, y) || elevations.IsAboveTreeLine(x, y))
                    {
                        tempMap.SetMapData(x, y, 0);
                    }
                }
            }
            this.dunePercent = Math.Round(tempMap.FindPercentFromThreshold(duneThreshold, false, true), 2);
            this.rockPercent = Math.Round(tempMap.FindPercentFromThreshold(rockThreshold, false, true), 2);
            this.hillsPercent = Math.Round(tempMap.FindPercentFromThreshold(hillsThreshold, false, true), 2);
        }

        /// <summary>
        /// For every tile, averages the elevations inside a filterSize by filterSize window that
        /// lie on the map, then stores their population standard deviation (dividing by the tile
        /// count, not count minus one). The cost grows with width × height × filterSize².
        /// </summary>
        public void GenerateStdDevMap()
        {
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    double tileCount = 0;
                    double avg = 0;

                    for (int yfilt = 0; yfilt < filterSize; yfilt++)
                    {
                        for (int xfilt = 0; xfilt < filterSize; xfilt++)
                        {
                            // With filterSize 15 the offsets run from -7 to +7 around the tile. An
                            // even size such as 4 gives -2 to +1, one tile off centre.
                            int realy = y - filterSize / 2 + yfilt;
                            int realx = x - filterSize / 2 + xfilt;

                            // Tiles off the map are left out of both sums, so at a corner tile a
                            // 15-wide window averages only 8 × 8 = 64 tiles.
                            if (isOnMap(realx, realy))
                            {
                                tileCount++;
                                if (elevations.IsBelowSeaLevel(realx, realy))
                                {
                                    // Underwater tiles count as exactly sea level, so sea-floor
                                    // depth adds no roughness and a coastal window sees flat
                                    // water.
                                    avg += elevations.SeaLevelThreshold;
                                }
                                else
                                {
                                    avg += elevations.GetMapData(realx, realy);
                                }
                            }
                        }

                    }

                    // The centre tile is always on the map, so tileCount is at least 1 and this never
                    // divides by zero.
                    avg /= tileCount;
                    double stdDev = 0;

                    for (int yfilt = 0; yfilt < filterSize; yfilt++)
                    {
                        for (int xfilt = 0; xfilt < filterSize; xfilt++)
                        {
                            int realy = y - filterSize / 2 + yfilt;
                            int realx = x - filterSize / 2 + xfilt;

                            if (isOnMap(realx, realy))
                            {
                                double diff;

                                if (elevations.IsBelowSeaLevel(realx, realy))
                                {
                                    // This substitutes the same value as the first pass, so each
                                    // deviation is measured from a mean built from the same data.
                                    diff = elevations.SeaLevelThreshold - avg;
                                }
                                else
                                {
                                    diff = elevations.GetMapData(realx, realy) - avg;
                                }

                                stdDev += diff * diff;
                            }
                        }
                    }

                    stdDev = Math.Sqrt(stdDev / tileCount);
                    stdDevMap.SetMapData(x, y, stdDev);
                }
            }
            // The roughness map is normalized on its own before CombineMaps weights it.
            stdDevMap.NormalizeMap();

            stdDevInitialized = true;
        }

        /// <summary>
        /// Checks sea, then tree line, then the three thresholds in ascending order. It then
        /// normalizes the value within its band through ColorHelper.GetNormalizedValue and passes
        /// it to GetColorFromValue with that band's two end colours. It writes a zoomFactor by
        /// zoomFactor pixel block, so fbm must be open for writing and sized for the current zoom.
        /// </summary>
        private void DrawTile(int x, int y)
        {
            Color color;
            double val = GetMapData(x, y);
            if (elevations.IsBelowSeaLevel(x, y))
            {
                double normal = ColorHelper.GetNormalizedValue(val, 0.0, 1.0);
                color = ColorHelper.GetColorFromValue(normal, Color.FromArgb(0, 0, 120), Color.FromArgb(10, 10, 255));
            }
            else if (elevations.IsAboveTreeLine(x, y))
            {
                double normal = ColorHelper.GetNormalizedValue(val, 0.0, 1.0);
                color = ColorHelper.GetColorFromValue(normal, Color.FromArgb(40, 40, 40), Color.FromArgb(200, 200, 200));
            }
            else if (val < this.duneThreshold)
            {
                double normalized = ColorHelper.GetNormalizedValue(val, 0.0, this.duneThreshold);
                color = ColorHelper.GetColorFromValue(normalized, Color.FromArgb(59, 63, 11), Color.FromArgb(81, 74, 34));
            }
            else if (val < this.rockThreshold)
            {
                double normalized = ColorHelper.GetNormalizedValue(val, this.duneThreshold, this.rockThreshold);
                color = ColorHelper.GetColorFromValue(normalized, Color.FromArgb(102, 85, 56), Color.FromArgb(144, 140, 92));
            }
            else if (val < this.hillsThreshold)
            {
                double normalized = ColorHelper.GetNormalizedValue(val, this.rockThreshold, this.hillsThreshold);
                color = ColorHelper.GetColorFromValue(normalized, Color.FromArgb(186, 195, 127), Color.FromArgb(216, 209, 158));
            }
            else
            {
                double normalized = ColorHelper.GetNormalizedValue(val, this.hillsThreshold, 1.0);
                color = ColorHelper.GetColorFromValue(normalized, Color.FromArgb(246, 222, 188), Color.FromArgb(226, 188, 246));
            }
            // Tile (x, y) covers pixels x·zoom through x·zoom + zoom − 1; at zoom 3, tile (2, 1)
            // fills pixel columns 6–8 and rows 3–5.
            for (int pixY = y * zoomFactor; pixY < y * zoomFactor + zoomFactor; pixY++)
            {
                for (int pixX = x * zoomFactor; pixX < x * zoomFactor + zoomFactor; pixX++)
                {
                    fbm.SetPixel(pixX, pixY, color);
                }
            }
        }

        /// <summary>
        /// Needs DrawDrainageMap to have run first, at the same zoomFactor, because that call
        /// creates and sizes fbm.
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

        /// <summary>
        /// Creates a new bitmap of width × zoom by height × zoom and keeps its FastBitmap in fbm
        /// for DrawEdit. It then replaces the picture box image, disposing the old image first.
        /// </summary>
        public void DrawDrainageMap(PictureBox pBox)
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
        /// Uses its own FastBitmap, so fbm and later DrawEdit calls still target the drainage
        /// bitmap. Sea shows white and tiles above the tree line dark grey, whatever their
        /// roughness.
        /// </summary>
        public void DrawStdDevMap(PictureBox pBox)
        {
            Bitmap bitmap = new Bitmap(width * zoomFactor, height * zoomFactor);
            FastBitmap fb = new FastBitmap(bitmap);
            fb.BeginWrite();
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    Color color;
                    if (elevations.IsBelowSeaLevel(x, y))
                    {
                        color = Color.White;
                    }
                    else if (elevations.IsAboveTreeLine(x, y))
                    {
                        color = Color.DarkGray;
                    }
                    else
                    {
                        double val = stdDevMap.GetMapData(x, y);
                        val = ColorHelper.GetNormalizedValue(val, 0, 1);
                        color = ColorHelper.GetColorFromValue(val, Color.FromArgb(0, 50, 0), Color.Khaki);
                    }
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
        /// FromStream reads the fields back in exactly this order: filter size, roughness flag and
        /// optional roughness map, init flag, roughness weight, edits, noise map, noise weight,
        /// tile values row by row, then percents and thresholds in hills, rock, dune order. Width,
        /// height and zoomFactor are not written.
        /// </summary>
        public void ToStream(Stream stream)
        {
            BinaryWriter binWriter = new BinaryWriter(stream);
            binWriter.Write(this.filterSize);
            binWriter.Write(this.stdDevInitialized);
            if (this.stdDevInitialized)
            {
                this.stdDevMap.ToStream(stream);
            }
            binWriter.Write(this.initialized);
            binWriter.Write(this.stdDevWeight);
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

            binWriter.Write(this.hillsPercent);
            binWriter.Write(this.rockPercent);
            binWriter.Write(this.dunePercent);

            binWriter.Write(this.hillsThreshold);
            binWriter.Write(this.rockThreshold);
            binWriter.Write(this.duneThreshold);
        }

        /// <summary>
        /// The size comes from elevations rather than the stream, so the elevations passed in must
        /// match the saved map. zoomFactor returns to 1, and fbm stays unset until DrawDrainageMap
        /// runs.
        /// </summary>
        public static DrainageMap FromStream(Stream stream, FinalElevationMap elevations)
        {
            BinaryReader binReader = new BinaryReader(stream);
            int width = elevations.Width;
            int height = elevations.Height;
            DrainageMap map = new DrainageMap(width, height, elevations);
            map.filterSize = binReader.ReadInt32();
            map.stdDevInitialized = binReader.ReadBoolean();
            if (map.stdDevInitialized)
            {
                // When the flag is false, the constructor's empty roughness map stays in place.
                map.stdDevMap = Map.FromStream(stream);
            }
            map.initialized = binReader.ReadBoolean();
            map.stdDevWeight = binReader.ReadDouble();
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

            map.hillsPercent = binReader.ReadDouble();
            map.rockPercent = binReader.ReadDouble();
            map.dunePercent = binReader.ReadDouble();

            map.hillsThreshold = binReader.ReadDouble();
            map.rockThreshold = binReader.ReadDouble();
            map.duneThreshold = binReader.ReadDouble();

            return map;
        }
    }
}
