/*
 * Builds a rainfall map over a FinalElevationMap by blowing simulated clouds across the terrain
 * from a fan of wind angles. It blends the resulting rain shadow with a noise map and user edits,
 * then draws or saves the result. GenerateRainShadow fills rainShadowMap. CombineMaps then mixes
 * the shadow with the noise by their weights, normalizes, applies EditManager's edits and derives
 * the desert, grass and forest thresholds from the chosen percents. After an edit, CombineEdit and
 * DrawEdit refresh one rectangle; DrawEdit needs the bitmap that DrawRainfallMap creates. ToStream
 * and FromStream share one field order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace ObviLio
{
  class RainfallMap:Map
  {
    private const double noiseScaleMin = .00001;

    private const double trackbarNoiseScale = .000032;

    /// <summary>
    /// The NoiseWeight and ShadowWeight setters scale slider integers by this value, so 9 becomes
    /// .09.
    /// </summary>
    private const double ampScale = .01;

    /// <summary>
    /// Main wind direction in radians. Angle 0 moves clouds toward smaller y, and pi/2 moves them
    /// toward larger x.
    /// </summary>
    private double windDirectionAngle = 0;
    private List<Cloud> cloudList;
    private FinalElevationMap elevations;
    /// <summary>
    /// Half-width of the fan of wind angles simulated around windDirectionAngle.
    /// </summary>
    private double crossWindAngleSpread;
    /// <summary>
    /// Number of wind angles sampled across the fan.
    /// </summary>
    private int crossWindCount;
    /// <summary>
    /// Rain laid down by the cloud simulation, normalized and before weighting.
    /// </summary>
    private Map rainShadowMap;
    /// <summary>
    /// Tells CombineMaps and CombineEdit whether to include the shadow; it also controls whether
    /// the shadow is serialized.
    /// </summary>
    private bool shadowInitialized;
    private bool initialized;
    private double shadowWeight;

    private int zoomFactor;
    private EditManager editMan;
    /// <summary>
    /// Bitmap that DrawTile writes into. DrawRainfallMap creates it and DrawEdit reuses it.
    /// </summary>
    private FastBitmap fbm;

    private NoiseMap noiseMap;
    private double noiseWeight;

    /// <summary>
    /// Target shares that CombineMaps turns into thresholds; ResetPercents recomputes them from the
    /// thresholds.
    /// </summary>
    private double desertPercent;
    private double grassPercent;
    private double forestPercent;

    /// <summary>
    /// Rainfall values that bound DrawTile's land color bands, filled by CombineMaps or read from a
    /// stream.
    /// </summary>
    private double desertThreshold;
    private double grassThreshold;
    private double forestThreshold;

    public EditManager EditManager
    {
      get { return editMan; }
    }

    public NoiseMap NoiseMap
    {
      get { return noiseMap; }
    }

    public bool IsShadowInitialized { get { return shadowInitialized; } }

    public bool IsInitialized { get { return initialized; } }

    public double DesertPercent
    {
      get { return desertPercent; }
      set { desertPercent = value; }
    }
    public double GrassPercent
    {
      get { return grassPercent; }
      set { grassPercent = value; }
    }
    public double ForestPercent
    {
      get { return forestPercent; }
      set { forestPercent = value; }
    }
    public double DesertThreshold
    {
      get { return desertThreshold; }
    }
    public double GrassThreshold
    {
      get { return grassThreshold; }
    }
    public double ForestThreshold
    {
      get { return forestThreshold; }
    }

    public int NoiseWeight
    {
      set
      {
        this.noiseWeight = value * ampScale;
      }
    }

    public int ShadowWeight
    {
      set
      {
        this.shadowWeight = value * ampScale;
      }
    }

    public double WindDirectionAngle
    {
      get { return windDirectionAngle; }
      set
      {
        windDirectionAngle = value;

        // Accepts 0 to 2pi inclusive and throws for anything outside that range.
        if (windDirectionAngle < 0 || windDirectionAngle > 2 * Math.PI)
        {
          throw new Exception("angle in radians must be between 0.0 and 2pi.");
        }
      }
    }

    public double CrossWindAngleSpread
    {
      get { return crossWindAngleSpread; }
      set
      {
        crossWindAngleSpread = value;

        // Same 0 to 2pi range as the wind direction.
        if (crossWindAngleSpread < 0 || crossWindAngleSpread > 2 * Math.PI)
        {
          throw new Exception("angle in radians must be between 0.0 and 2pi.");
        }
      }
    }

    public int ZoomFactor
    {
      get { return zoomFactor; }
      set
      {
        zoomFactor = value;
      }
    }

    public RainfallMap(int width, int height, FinalElevationMap elevations)
      : base(width, height)
    {
      windDirectionAngle = 0;
      this.elevations = elevations;
      this.cloudList = new List<Cloud>();
      this.rainShadowMap = new Map(width, height);
      this.shadowWeight = 1;
      this.shadowInitialized = false;
      this.initialized = false;
      this.zoomFactor = 1;
      this.editMan = new EditManager(width, height);
      this.crossWindAngleSpread = 2.0420352248333655;// 117 degrees
      this.crossWindCount = 10;

      // Default band percents, converted into thresholds by CombineMaps.
      this.desertPercent = .2;
      this.grassPercent = .6;
      this.forestPercent = .91;

      this.noiseMap = new NoiseMap(width, height);
      this.noiseMap.FeatureSize = 50;
      this.noiseMap.Smoothness = 50;
      this.noiseWeight = .09;
    }

    ~RainfallMap()
    {
      if (fbm != null)
        fbm.Dispose();
    }

    /// <summary>
    /// Rebuilds every cell as weighted shadow plus weighted noise, leaving out any source that is
    /// not yet initialized, then normalizes and layers all stored edits on top. Thresholds are
    /// measured on a copy whose sea and above-tree-line cells are set to 0. As a result, only the
    /// land that DrawTile colors by rainfall can shift the bands.
    /// </summary>
    public void CombineMaps()
    {
      // Combine in the combination formula
      for (int y = 0; y < height; y++)
      {
        for (int x = 0; x < width; x++)
        {
          mapData[x, y] = 0;
          if (shadowInitialized)
            mapData[x, y] += rainShadowMap.GetMapData(x, y) * shadowWeight;
          if (noiseMap.IsInitialized)
            mapData[x, y] += noiseMap.GetMapData(x, y) * noiseWeight;
        }
      }
      NormalizeMap(true);

      this.initialized = true;

      editMan.AppendAllEdits(this);

      // Works on a copy, so zeroing the sea and alpine cells does not change the real map.
      Map temp = Copy();

      for (int y = 0; y < height; y++)
      {
        for (int x = 0; x < width; x++)
        {
          if (elevations.IsBelowSeaLevel(x, y) || elevations.IsAboveTreeLine(x, y))
          {
            temp.SetMapData(x, y, 0);
          }
        }
      }

      desertThreshold = temp.FindThresholdFromPercent(desertPercent, false, true);
      grassThreshold = temp.FindThresholdFromPercent(grassPercent, false, true);
      forestThreshold = temp.FindThresholdFromPercent(forestPercent, false, true);
    }

    /// <summary>
    /// Recomputes only the cells in rect that have a positive weight in the current edit. It starts
    /// from the base value (shadow plus noise, scaled by GetNormalizationFactor), applies all
    /// stored edits, then blends toward the current edit's Altitude. For example, weight 0.25 gives
    /// 75% of the edited value plus 25% of Altitude.
    /// </summary>
    public void CombineEdit(Rectangle rect)
    {
      // Combine only within the editMap
      for (int y = rect.Y; y < rect.Y + rect.Height; y++)
      {
        for (int x = rect.X; x < rect.X + rect.Width; x++)
        {
          // Rect may reach past the map edges, so cells outside the map are skipped.
          if (x >= 0 && x < width && y >= 0 && y < height)
          {
            double weight = editMan.CurrentEdit.GetWeight(x, y);
            if (weight > 0)
            {
              double mapValue = mapData[x, y] = 0;
              if (shadowInitialized)
                mapValue += rainShadowMap.GetMapData(x, y) * shadowWeight;
              if (noiseMap.IsInitialized)
                mapValue += noiseMap.GetMapData(x, y) * noiseWeight;
              mapValue *= GetNormalizationFactor(x, y);
              mapValue = editMan.GetAllEditsForTile(x, y, mapValue);
              mapValue = ((mapValue * (1 - weight)) + (editMan.CurrentEdit.Altitude) * weight);
              SetMapData(x, y, mapValue);
            }
          }
        }
      }
    }

    /// <summary>
    /// Inverse of the threshold step in CombineMaps. Using the same sea and tree-line masking, it
    /// finds the percent that matches each current threshold, rounded to two decimals, so 0.2049
    /// becomes 0.2.
    /// </summary>
    public void ResetPercents()
    {
      Map temp = this.Copy();

      for (int y = 0; y < height; y++)
      {
        for (int x = 0; x < width; x++)
        {
          if (elevations.IsBelowSeaLevel(x, y) || elevations.IsAboveTreeLine(x, y))
          {
            temp.SetMapData(x, y, 0);
          }
        }
      }

      desertPercent = Math.Round(temp.FindPercentFromThreshold(desertThreshold, false, true), 2);
      grassPercent = Math.Round(temp.FindPercentFromThreshold(grassThreshold, false, true), 2);
      forestPercent = Math.Round(temp.FindPercentFromThreshold(forestThreshold, false, true), 2);
    }

    /// <summary>
    /// Clears this map and the shadow, then copies the elevations into a map padded by the cloud
    /// size on every side, so clouds enter from beyond the real edge. For each wind angle, clouds
    /// start along the upwind edges, move one unit step at a time and drop rain weighted by how
    /// close that angle is to the main wind, until all of them leave the padded map. The padded
    /// result is then cropped, normalized and marked initialized.
    /// </summary>
    public void GenerateRainShadow()
    {
      this.ZeroMap();
      rainShadowMap.ZeroMap();

      int borderWidth = Cloud.CloudSize;

      Map expandedMap = new Map(width + 2 * borderWidth, height + 2 * borderWidth);
      Map expandedRainShadow = new Map(width + 2 * borderWidth, height + 2 * borderWidth);

      // build edges in expandedMap first to simplify world wrapping for the main map
      for (int x = borderWidth; x < expandedMap.Width - borderWidth; x++)
      {
        // Border rows at the top repeat elevation row 0, and those at the bottom repeat the last
        // row, height - 1.
        for (int y = 0; y < borderWidth; y++)
        {
          expandedMap.SetMapData(x, y, elevations.GetMapData(x - borderWidth, 0));
        }
        for (int y = expandedMap.Height - 1 - borderWidth; y < expandedMap.Height; y++)
        {
          expandedMap.SetMapData(x, y, elevations.GetMapData(x - borderWidth, expandedMap.Height - (2 * borderWidth) - 1));
        }
      }
      // Fills the interior, overwriting the one bottom border row that overlaps the last real row
      // with the same values.
      for (int y = borderWidth; y < expandedMap.Height - borderWidth; y++)
      {
        for (int x = borderWidth; x < expandedMap.Width - borderWidth; x++)
        {
          expandedMap.SetMapData(x, y, elevations.GetMapData(x - borderWidth, y - borderWidth));
        }
      }
      // Runs last, so the side columns, corners included, copy the nearest column that is already
      // filled.
      for (int y = 0; y < expandedMap.Height; y++)
      {
        for (int x = 0; x < borderWidth; x++)
        {
          expandedMap.SetMapData(x, y, expandedMap.GetMapData(borderWidth, y));
        }
        for (int x = expandedMap.Width - borderWidth; x < expandedMap.Width; x++)
        {
          expandedMap.SetMapData(x, y, expandedMap.GetMapData(expandedMap.Width - borderWidth - 1, y));
        }
      }

      for (int windCount = 0; windCount < crossWindCount; windCount++)
      {
        // With 10 winds the angle offsets run from -spread to 0.8 * spread in steps of spread / 5.
        // The weights run 0, 0.2, ..., 1 at the main wind, ..., 0.8, and a weight of exactly 0
        // skips that wind.
        double angle = windDirectionAngle - crossWindAngleSpread + (windCount * ((2 * crossWindAngleSpread) / crossWindCount));
        double angleWeight = (crossWindAngleSpread - Math.Abs(windDirectionAngle - angle)) / crossWindAngleSpread;
        if (angleWeight == 0)
          continue;

        InitializeClouds(angle, expandedRainShadow, expandedMap);

        // Repeats passes over the list until it is empty. Each pass moves clouds one unit step and
        // lets those still inside rain.
        while (cloudList.Count > 0)
        {
          for (int i = 0; i < cloudList.Count; i++)
          {

            Cloud cloud = cloudList[i];
            MoveCloud(cloud, angle);
            // A cloud leaves only when its center exits the padded map, so until then its
            // footprint can still rain on border cells.
            if (cloud.X < 0 || cloud.X >= expandedRainShadow.Width || cloud.Y < 0 || cloud.Y >= expandedRainShadow.Height)
            {
              cloudList.RemoveAt(i);
              continue;
            }
            else
            {
              cloud.DropRain(angleWeight);
            }
          }
        }
      }

      // Crops the padded shadow back to map size, dropping the rain that fell on the border.
      for (int y = borderWidth; y < expandedRainShadow.Height - borderWidth; y++)
      {
        for (int x = borderWidth; x < expandedRainShadow.Width - borderWidth; x++)
        {
          rainShadowMap.SetMapData(
              x - borderWidth, 
              y-borderWidth, 
              expandedRainShadow.GetMapData(x, y));
        }
      }

      rainShadowMap.NormalizeMap();
      this.shadowInitialized = true;
    }

    /// <summary>
    /// Places clouds along the two upwind edges of the padded map, choosing the row and the column
    /// from the signs of the wind's components. The spacing on each edge comes from the ratio of
    /// those components, clamped to at least 1 and capped just past the map size. For angle 0, v is
    /// (0, -1): every cell of the bottom row gets a cloud, and a spacing of Height + 1 leaves the
    /// column empty.
    /// </summary>
    private void InitializeClouds(double angle, Map expandedRain, Map expandedElev)
    {
      this.cloudList.Clear();

      Vector v = Vector.GetUnitVectorFromAngle(angle);

      int upwindX;
      int upwindY;

      if (v.X < 0)
        upwindX = expandedRain.Width - 1;
      else
        upwindX = 0;

      if (v.Y < 0)
        upwindY = expandedRain.Height - 1;
      else
        upwindY = 0;

      // Insure there are no zero divides by forcing them to stay positive.
      double slopeX = Math.Abs(v.X / v.Y);
      double slopeY = Math.Abs(v.Y / v.X);

      if (double.IsNaN(slopeX) || slopeX > expandedRain.Width)
        slopeX = (expandedRain.Width + 1);
      else if (slopeX < 1)
        slopeX = 1;
      if (double.IsNaN(slopeY) || slopeY > expandedRain.Height)
        slopeY = (expandedRain.Height + 1);
      else if (slopeY < 1)
        slopeY = 1;

      int slopeXcount = (int)slopeX;
      int slopeYcount = (int)slopeY;

      // Create horizontal spread
      for (int x = slopeXcount - 1; x < expandedRain.Width; x += slopeXcount)
      {
        Cloud newCloud = new Cloud(expandedRain, expandedElev, elevations.SeaLevelThreshold);
        newCloud.InitializeCloud(x, upwindY);
        cloudList.Add(newCloud);
      }

      // Create vertical spread, not including corners.
      for (int y = slopeYcount; y < expandedRain.Height - 1; y += slopeYcount)
      {
        Cloud newCloud = new Cloud(expandedRain, expandedElev, elevations.SeaLevelThreshold);
        newCloud.InitializeCloud(upwindX, y);
        cloudList.Add(newCloud);
      }
    }

    /// <summary>
    /// Advances the cloud one unit length along the wind vector from Vector.GetUnitVectorFromAngle.
    /// </summary>
    private void MoveCloud(Cloud cloud, double angle)
    {
      Vector v = Vector.GetUnitVectorFromAngle(angle);
      cloud.X += v.X;
      cloud.Y += v.Y;
    }

    /// <summary>
    /// Renders the raw rain shadow rather than the combined map, drawing each cell as a
    /// zoomFactor-sized square. Sea cells are white, land with exactly zero shadow is black, and
    /// the rest is shaded from khaki to dark green. The previous PictureBox image is disposed
    /// before it is replaced.
    /// </summary>
    public void DrawRainShadowMap(PictureBox pBox)
    {
      Bitmap bm = new Bitmap(width * this.zoomFactor, height * this.zoomFactor);
      FastBitmap fbm = new FastBitmap(bm);

      fbm.BeginWrite();

      for (int y = 0; y < height; y++)
      {
        for (int x = 0; x < width; x++)
        {
          Color clr;
          if (elevations.IsBelowSeaLevel(x, y))
          {
            clr = Color.White;
          }
          else if (rainShadowMap.GetMapData(x, y) == 0)
          {
            clr = Color.Black;
          }
          else
          {
            double value = rainShadowMap.GetMapData(x, y);
            value = ColorHelper.GetNormalizedValue(value, 0.0, 1.0);
            clr = ColorHelper.GetColorFromValue(value, Color.Khaki, Color.FromArgb(0, 60, 0));
          }
          // Fills this cell's zoomFactor by zoomFactor block; with zoom 3, cell (2, 1) covers
          // pixels 6 to 8 across and 3 to 5 down.
          for (int j = y * zoomFactor; j < (y * zoomFactor) + zoomFactor; j++)
          {
            for (int i = x * zoomFactor; i < (x * zoomFactor) + zoomFactor; i++)
            {
              fbm.SetPixel(i, j, clr);
            }
          }
        }
      }

      fbm.End();

      if (pBox.Image != null)
        pBox.Image.Dispose();

      pBox.Image = fbm.Bitmap;
    }

    /// <summary>
    /// Colors one cell into fbm. Sea and above-tree-line cells get their own ramps, and other cells
    /// are colored by the threshold band their rainfall falls in, with that band's bounds passed to
    /// ColorHelper.GetNormalizedValue. fbm must already exist, which DrawRainfallMap ensures.
    /// </summary>
    private void DrawTile(int x, int y)
    {
      Color[] color = new Color[2];
      double data = GetMapData(x, y);
      if (elevations.IsBelowSeaLevel(x, y))
      {
        // Black to dark blue
        double value = ColorHelper.GetNormalizedValue(data, 0.0, 1.0);
        color[0] = ColorHelper.GetColorFromValue(value, Color.FromArgb(0, 0, 60), Color.FromArgb(10, 10, 255));
      }
      else if (elevations.IsAboveTreeLine(x, y))
      {
        // white to dark gray
        double value = ColorHelper.GetNormalizedValue(data, 0.0, 1.0);
        color[0] = ColorHelper.GetColorFromValue(value, Color.FromArgb(200, 200, 200), Color.FromArgb(40, 40, 40));
      }
      else if (data < desertThreshold)
      {
        // desert to light desert
        double value = ColorHelper.GetNormalizedValue(data, 0.0, desertThreshold);
        color[0] = ColorHelper.GetColorFromValue(value, Color.FromArgb(240, 230, 140), Color.FromArgb(210, 238, 135));
      }
      else if (data < grassThreshold)
      {
        // light desert to grass
        double value = ColorHelper.GetNormalizedValue(data, desertThreshold, grassThreshold);
        color[0] = ColorHelper.GetColorFromValue(value, Color.FromArgb(180, 247, 131), Color.FromArgb(90, 220, 65));
      }
      else if (data < forestThreshold)
      {
        // grass to dark green
        double value = ColorHelper.GetNormalizedValue(data, grassThreshold, forestThreshold);
        color[0] = ColorHelper.GetColorFromValue(value, Color.FromArgb(0, 200, 0), Color.FromArgb(0, 170, 20));
      }
      else
      {
        // green to black-green
        double value = ColorHelper.GetNormalizedValue(data, forestThreshold, 1.0);
        color[0] = ColorHelper.GetColorFromValue(value, Color.FromArgb(0, 140, 40), Color.FromArgb(0, 30, 0));
      }

      for (int j = y * zoomFactor; j < (y * zoomFactor) + zoomFactor; j++)
      {
        for (int i = x * zoomFactor; i < (x * zoomFactor) + zoomFactor; i++)
        {
          
            fbm.SetPixel(i, j, color[0]);
        }
      }
    }

    /// <summary>
    /// Redraws only the cells of rect that lie inside the map, into the bitmap that DrawRainfallMap
    /// created and handed to the PictureBox, so DrawRainfallMap must run first.
    /// </summary>
    public void DrawEdit(Rectangle rect)
    {
      fbm.BeginWrite();

      for (int y = rect.Y; y < rect.Y + rect.Height; y++)
      {
        for (int x = rect.X; x < rect.X + rect.Width; x++)
        {
          if (x >= 0 && x < width && y >= 0 && y < height)
          {
            DrawTile(x, y);
          }
        }
      }
      fbm.End();
    }

    /// <summary>
    /// Creates a fresh bitmap sized by zoomFactor and keeps it in fbm for later DrawEdit calls. It
    /// draws every cell with DrawTile, disposes the old image and shows the new one.
    /// </summary>
    public void DrawRainfallMap(PictureBox pBox)
    {
      Bitmap bm = new Bitmap(width * this.zoomFactor, height * this.zoomFactor);
      fbm = new FastBitmap(bm);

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
        pBox.Image.Dispose();

      pBox.Image = fbm.Bitmap;
    }

    /// <summary>
    /// Writes the settings, the optional shadow, the edits, the noise, every cell row by row, and
    /// then the band percents and thresholds. FromStream reads them back in exactly this order, so
    /// the two methods must change together. Width and height are not written, because FromStream
    /// takes them from the elevation map.
    /// </summary>
    public void ToStream(Stream stream)
    {
      BinaryWriter bw = new BinaryWriter(stream);

      bw.Write(windDirectionAngle);
      bw.Write(crossWindAngleSpread);
      bw.Write(crossWindCount);
      bw.Write(shadowInitialized);
      // The shadow map follows only when the flag just before it is true.
      if (shadowInitialized)
        rainShadowMap.ToStream(stream);
      bw.Write(initialized);
      bw.Write(shadowWeight);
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
      bw.Write(desertPercent);
      bw.Write(grassPercent);
      bw.Write(forestPercent);
      bw.Write(desertThreshold);
      bw.Write(grassThreshold);
      bw.Write(forestThreshold);
    }

    /// <summary>
    /// Constructs the map with defaults at the elevation map's size, then overwrites each stored
    /// field from the stream. The elevation map must have the same dimensions the data was saved
    /// with, since that size sets how many cell values are read.
    /// </summary>
    public static RainfallMap FromStream(Stream stream, FinalElevationMap elevations)
    {
      BinaryReader br = new BinaryReader(stream);

      int width = elevations.Width;
      int height = elevations.Height;

      RainfallMap finalRainfallMap = new RainfallMap(width, height, elevations);

      finalRainfallMap.windDirectionAngle = br.ReadDouble();
      finalRainfallMap.crossWindAngleSpread = br.ReadDouble();
      finalRainfallMap.crossWindCount = br.ReadInt32();
      finalRainfallMap.shadowInitialized = br.ReadBoolean();
      if (finalRainfallMap.shadowInitialized)
        finalRainfallMap.rainShadowMap = Map.FromStream(stream);
      finalRainfallMap.initialized = br.ReadBoolean();
      finalRainfallMap.shadowWeight = br.ReadDouble();
      finalRainfallMap.editMan = EditManager.FromStream(stream);
      finalRainfallMap.noiseMap = NoiseMap.FromStream(stream);
      finalRainfallMap.noiseWeight = br.ReadDouble();
      for (int y = 0; y < height; y++)
      {
        for (int x = 0; x < width; x++)
        {
          finalRainfallMap.SetMapData(x, y, br.ReadDouble());
        }
      }
      finalRainfallMap.desertPercent = br.ReadDouble();
      finalRainfallMap.grassPercent = br.ReadDouble();
      finalRainfallMap.forestPercent = br.ReadDouble();
      finalRainfallMap.desertThreshold = br.ReadDouble();
      finalRainfallMap.grassThreshold = br.ReadDouble();
      finalRainfallMap.forestThreshold = br.ReadDouble();
      return finalRainfallMap;

    }
  }
}
