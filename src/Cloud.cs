/*
 * Simulates one moving rain cloud with a 5x5 footprint that adds rain to a shared rain map as it
 * crosses an elevation map. InitializeCloud must run first to place the cloud and set its dew
 * point from the terrain under its center. The owner then moves the cloud through X and Y and
 * calls DropRain at each position. DropRain samples the center cell, lets CalculateRainAmount
 * choose an amount and lower or restore the dew point, and spreads that amount over the footprint,
 * fading with distance from the center.
 */
using System.Linq;
using System.Drawing;

namespace ObviLio
{
  class Cloud
  {
    /// <summary>
    /// Share of the dew point rained out at every step on top of any condensation; a dew point of
    /// 0.5 adds .04 * 0.5 = 0.02.
    /// </summary>
    private const double freeRainPercent = .04;

    /// <summary>
    /// Over water the dew point closes this share of its gap to the sea-level temperature at each
    /// step.
    /// </summary>
    private const double rainPickupPercentFromWater = .75;

    private const int cloudSize = 5;

    /// <summary>
    /// Equals 2.5, so footprint cells at a distance of 2.5 or more from the center get no rain.
    /// </summary>
    private const double radius = cloudSize / 2.0;

    /// <summary>
    /// Center position in map coordinates; it is -1, -1 until InitializeCloud sets it.
    /// </summary>
    private double x, y;

    private double dewPoint;

    private Map rainMap;

    private Map elevationMap;

    private double seaLevelThreshold;

    private int mapWidth, mapHeight;

    public static int CloudSize { get { return cloudSize; } }

    public double X
    {
      get { return x; }
      set { x = value; }
    }

    public double Y
    {
      get { return y; }
      set { y = value; }
    }

    public double DewPoint
    {
      get { return dewPoint; }
      set { dewPoint = value; }
    }

    public Cloud(Map rainMap, Map elevationMap, double seaLevelThreshold)
    {
      this.x = -1;
      this.y = -1;

      this.rainMap = rainMap;

      this.elevationMap = elevationMap;

      this.seaLevelThreshold = seaLevelThreshold;

      this.mapWidth = rainMap.Width;
      this.mapHeight = rainMap.Height;

      this.dewPoint = -1000;
    }

    public void InitializeCloud(double x, double y)
    {
      this.x = x;
      this.y = y;

      // Offsets 2, 2 select the cell under the center, because GetMapLocation subtracts 2.
      Point mapPoint = GetMapLocation(2, 2);

      double temperature = 1 - elevationMap.GetMapData(mapPoint.X, mapPoint.Y);
      double seaLevelTemp = 1 - seaLevelThreshold;

      if (elevationMap.GetMapData(mapPoint.X, mapPoint.Y) < seaLevelThreshold)
      {
        dewPoint = seaLevelTemp;
      }
      else
      {
        // On land the dew point is half the local temperature: elevation 0.6 gives temperature 0.4
        // and dew point 0.2.
        dewPoint = temperature - (temperature / 2);
      }

    }
    /// <summary>
    /// Offsets 0 to 4 reach from two cells before to two cells after the truncated center on each
    /// axis. If either axis is out of range, the result is (-1, -1), which DropRain detects through
    /// X.
    /// </summary>
    private Point GetMapLocation(int offsetX, int offsetY)
    {
      Point p = new Point(-1, -1);

      p.X = (int)(this.x) - 2 + offsetX;
      if (p.X < 0 || p.X >= mapWidth)
        return new Point(-1, -1);

      p.Y = (int)(this.y) - 2 + offsetY;
      if (p.Y < 0 || p.Y >= mapHeight)
        return new Point(-1, -1);

      return p;
    }

    public void DropRain(double rainWeight)
    {
      Point mapPoint = GetMapLocation(2, 2);

      double temperature = 1 - elevationMap.GetMapData(mapPoint.X, mapPoint.Y);
      double seaLevelTemp = 1 - seaLevelThreshold;

      // Create a cloud of 5x5 dots diffused toward the outside edges.
      double rainAmount = CalculateRainAmount(ref dewPoint, temperature, seaLevelTemp);
      for (int y = 0; y < cloudSize; y++)
      {
        for (int x = 0; x < cloudSize; x++)
        {
          Point location = GetMapLocation(x, y);
          if (location.X >= 0)
          {
            double distance = Map.CalculateDistance(this.x, this.y, location.X, location.Y);
            // A cell at distance 1 gets (2.5 - 1) / 2.5 = 60% of rainAmount * rainWeight.
            double rainValue = ((rainAmount * rainWeight) * (radius - distance)) / radius;

            if (rainValue < 0)
              rainValue = 0;

            rainMap.SetMapData(location.X, location.Y, rainMap.GetMapData(location.X, location.Y) + rainValue);
          }
        }
      }
    }

    /// <summary>
    /// A temperature above the sea-level temperature means the cell lies below sea level, so
    /// nothing condenses there. On land the rain is the excess of dew point over temperature, and
    /// the dew point drops to that temperature. For example, dew point 0.7 over temperature 0.5
    /// rains 0.2 + .04 * 0.5 = 0.22.
    /// </summary>
    private static double CalculateRainAmount(ref double dewPoint, double temperature, double seaLevelTemp)
    {
      double rainAmount;
      bool wasBelowSeaLevel=false;

      if (temperature > seaLevelTemp)
      {
        wasBelowSeaLevel = true;
        temperature = seaLevelTemp;
        rainAmount = 0;
      }
      else
        rainAmount = dewPoint - temperature;
      if (rainAmount > 0)
      {
        dewPoint = temperature;
      }
      else
      {
        rainAmount = 0;
      }
      
      // This is added after the dew point update, so it uses the lowered value and does not lower
      // the dew point itself.
      rainAmount += freeRainPercent * dewPoint;

      // This is effectively the temperature increase that convection from the ocean
      // gives to the cloud.
      if(wasBelowSeaLevel)
        dewPoint = dewPoint + ((seaLevelTemp - dewPoint) * rainPickupPercentFromWater);
      
      return rainAmount;
    }
  }
}
