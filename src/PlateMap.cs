/*
 * Builds a tectonic-plate elevation map on the Map grid. GrowPlates resets all per-plot state and
 * places one seed per quadrant in turn. It then grows every plate outward with a randomised flood
 * fill until no claimed plot has a free neighbour, flagging plots that touch another plate.
 * GeneratePlateElevations needs a completed GrowPlates: it gives each plate a flat base height,
 * box-blurs it, records each plot's distance to nearby foreign borders, and adds a ridge or trench
 * ripple scaled by how fast the two plates close. PlatePlot holds per-plot ownership and
 * distances, Plate holds per-plate seed, heading and flags, and the two Draw methods render either
 * stage into a PictureBox.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace ObviLio
{
    class PlateMap : Map
    {
        /// <summary>
        /// Side of the square smoothing window; with integer division its half-width is 7, so the
        /// window spans 15 × 15 plots.
        /// </summary>
        const int filterSize = 15;

        /// <summary>
        /// Seed spacing limits, set from plateMinSize at the start of GrowPlates and read only by
        /// isSeedBlocked.
        /// </summary>
        int minSeedRange;
        int minEdgeRange;
        int minMiddleRange;
        /// <summary>
        /// Per-plot owner (-1 until claimed) and per-plate border distances, replaced with fresh
        /// PlatePlot objects by every GrowPlates call.
        /// </summary>
        PlatePlot[,] plateDefMap;
        /// <summary>
        /// True for each plot 4-adjacent to a plot of another plate; only these plots feed the
        /// distance pass in GeneratePlateElevations.
        /// </summary>
        bool[,] borderMap;
        /// <summary>
        /// FIFO queue of claimed plots that may still claim neighbours; the head is processed and
        /// then removed with RemoveAt(0).
        /// </summary>
        List<Point> growthPlotList;
        List<Plate> plateList;
        /// <summary>
        /// Flat per-plate height before the box filter; read only through the 15 × 15 window.
        /// </summary>
        double[,] preSmoothMap;
        /// <summary>
        /// Distance from the window centre to its corner, sqrt(7² + 7²) ≈ 9.90; it is both the "no
        /// border nearby" value in DistanceList and the point where ripple weights reach zero.
        /// </summary>
        double maxDistance;

        public PlateMap(int width, int height) : base (width, height)
        {
            plateDefMap = new PlatePlot[width, height];
            borderMap = new bool[width, height];
            preSmoothMap = new double[width, height];
            growthPlotList = new List<Point>();
            plateList = new List<Plate>();
            maxDistance = Math.Sqrt(Math.Pow(filterSize / 2, 2) + Math.Pow(filterSize / 2, 2));
        }

        /// <summary>
        /// Measures how fast two seeds approach. Each seed is moved one unit along its heading (x =
        /// cos a, y = cos(a + π/2) = −sin a), and the change in seed-to-seed distance is halved.
        /// Positive means converging, negative diverging, and identical inputs give 0. Example,
        /// with straight-line distances: seeds (0,0) at angle 0 and (10,0) at angle π move to about
        /// (1,0) and (9,0), so the gap goes 10 → 8 and the factor is 1.
        /// </summary>
        public double GetCollisionFactor(int x1, int y1, double angle1, int x2, int y2, double angle2)
        {
            double plate1HeadingX;
            double plate1HeadingY;
            double plate2HeadingX;
            double plate2HeadingY;
            double currentDistance;
            double futureDistance;
            double collision;

            //get heading X and Y coordinates for plate1
            plate1HeadingX = Math.Cos(angle1);
            plate1HeadingY = Math.Cos(angle1 + (Math.PI / 2));

            //get heading X and Y coordinates for plate2
            plate2HeadingX = Math.Cos(angle2);
            plate2HeadingY = Math.Cos(angle2 + (Math.PI / 2));

            //offset heading X and Y coordinates by plate seed X and Y coordinates.
            plate1HeadingX = plate1HeadingX + x1;
            plate1HeadingY = plate1HeadingY + y1;
            plate2HeadingX = plate2HeadingX + x2;
            plate2HeadingY = plate2HeadingY + y2;

            //get distance between plates.
            currentDistance = Map.CalculateDistance(x1, y1, x2, y2);

            //get theoretical distance between the plates.
            futureDistance = Map.CalculateDistance(plate1HeadingX, plate1HeadingY, plate2HeadingX, plate2HeadingY);

            //subtract future from past; .5 * collision; positive = convergance, negative = divergence
            collision = (currentDistance - futureDistance) * .5;
      
            return collision;
        }

        /// <summary>
        /// With t = 1 − d/maxDistance the result is ((cos(d·f)·t)² + t)·amplitude·collisionFactor.
        /// It peaks at 2·amplitude·collisionFactor on the boundary (d = 0), wobbles with frequency
        /// f, and fades to 0 at d = maxDistance. Both branches evaluate the same expression, so
        /// only the sign of collisionFactor makes the result a raise or a dip.
        /// </summary>
        public double GetRipple(double collisionFactor, double distanceFromBoundary, double maxDistance, double rippleFrequency, double amplitude)
        {
            double ripple;

            //positive collion = mountains
            if (collisionFactor >= 0)
            {
                ripple = (Math.Pow(Math.Cos(distanceFromBoundary * rippleFrequency) * ((-distanceFromBoundary / maxDistance) + 1), 2) + ((-distanceFromBoundary / maxDistance) + 1)) * amplitude * collisionFactor;
            }
            // negative collision = seafloor trench
            else
            {
                ripple = (Math.Pow(Math.Cos(distanceFromBoundary * rippleFrequency) * ((-distanceFromBoundary / maxDistance) + 1), 2) + ((-distanceFromBoundary / maxDistance) + 1)) * amplitude * collisionFactor;
            }
            return ripple;
        }

        /// <summary>
        /// Resets all per-plot state and places numberOfPlates seeds, stamping a disc of radius
        /// plateMinSize around each. It then grows plates by taking the oldest queued plot and
        /// claiming each free 4-neighbour with a probability near chance. If a seed cannot be
        /// placed in 10000 tries, it shows a message and returns with fewer plates and no growth.
        /// </summary>
        public void GrowPlates(int numberOfPlates, int plateMinSize, double chance, Random randGen)
        {
            plateList.Clear();
            growthPlotList.Clear();
            //set distance that seeds need to be from img edge and each other
            minSeedRange = plateMinSize * 2 + 10;
            minEdgeRange = plateMinSize * 2 + 10;
            minMiddleRange = plateMinSize * 2 + 40;

            //set ledger maps to default values
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    // A fresh PlatePlot per plot makes every DistanceList exactly numberOfPlates
                    // long for this run.
                    plateDefMap[x, y] = new PlatePlot(-1, maxDistance, numberOfPlates);
                    borderMap[x, y] = false;
                    preSmoothMap[x, y] = 0;
                }
            }

            int attempts;
            // Cycles 0–3 so consecutive seeds are forced into different quadrants; the value is
            // matched against QuadrantName in isSeedBlocked.
            int quadrant = 0;

            //generate plate seeds
            for (int i = 0; i < numberOfPlates; i++)
            {
                attempts = 0;
                int seedX;
                int seedY;

                do
                {
                    attempts++;
                    // Each plate gets its own 10000 tries; on failure the plates already placed
                    // stay in plateList.
                    if (attempts > 10000)
                    {
                        MessageBox.Show("Seeding tectonic plates has failed due to not enough room. If this is happening frequently try using fewer plates or a smaller plate minimum size.");
                        return;
                    }

                    seedX = randGen.Next(width);
                    seedY = randGen.Next(height);
                } while (isSeedBlocked(seedX, seedY, quadrant));

                plateDefMap[seedX, seedY].PlateID = i;
                plateList.Add(new Plate(i, seedX, seedY, width, height, randGen));

                //set the first ring of plots to owned by plate
                for (int y = seedY - plateMinSize; y < seedY + plateMinSize + 1; y++)
                {
                    for (int x = seedX - plateMinSize; x < seedX + plateMinSize + 1; x++)
                    {
                        // Stamps the initial disc: plots whose truncated distance is below
                        // plateMinSize. The edge margin of 2·plateMinSize + 10 keeps this square
                        // inside the array. Seeds at least that far apart on one axis keep discs
                        // of different plates from overlapping.
                        int distance = (int)CalculateDistance(seedX, seedY, x, y);

                        if (distance < plateMinSize)
                        {
                            plateDefMap[x, y].PlateID = i;
                            growthPlotList.Add(new Point(x,y));
                        }
                    }
                }

                quadrant++;

                if (quadrant == 4)
                {
                    quadrant = 0;
                }
            }

            //create statics for all functions that follow
            List<Point> directionList = new List<Point>();
            Point north = new Point(0, -1);
            Point south = new Point(0, 1);
            Point east = new Point(1, 0);
            Point west = new Point(-1, 0);

            directionList.Add(north);
            directionList.Add(south);
            directionList.Add(east);
            directionList.Add(west);

            int infGuard = 0;
            // lifeSpan[p] counts processed queue entries of plate p and drives that plate's
            // oscillating claim chance.
            int[] lifeSpan = new int[plateList.Count];

            for (int i = 0; i < plateList.Count; i++)
            {
                lifeSpan[i] = 0;
            }

            // A plot leaves the queue only when processed with no free neighbour, so each plot is
            // seen once all its neighbours are owned; its border flags are complete when the loop
            // exits normally.
            while (growthPlotList.Count > 0)
            {
                infGuard++;

                // Caps the loop at 20,000,000 iterations; a low or negative claim chance can keep
                // plots re-queued for a very long time, and this turns that into an exception.
                if (infGuard > 20000000)
                {
                    throw new Exception("Endless Loop in plate growth. growthPlotList.Count = " + growthPlotList.Count.ToString());
                    
                }

                Point plot = growthPlotList[0];
                int plotX = plot.X;
                int plotY = growthPlotList[0].Y;
                // Queued plots are always claimed, so plateID is a valid plate index here.
                int plateID = plateDefMap[plotX, plotY].PlateID;
                int indexX;
                int indexY;
                bool hasFreeNeighbour = false;

                lifeSpan[plateID]++;

                foreach (Point pt in directionList)
                {
                    indexX = plotX + pt.X;
                    indexY = plotY + pt.Y;

                    //check for indexing past the edge of array
                    if (!ValidateIndex(indexX, indexY))
                    {
                        // Off-map neighbour: only the plate's edge flag is set for this direction.
                        plateList[plateID].IsOnMapEdge = true;
                    }
                    // check for plate border
                    else if (plateDefMap[indexX, indexY].PlateID != plateID && plateDefMap[indexX, indexY].PlateID != -1)
                    {
                        // Both sides of a contact are flagged, so each border is a band two plots
                        // wide.
                        borderMap[plotX, plotY] = true;
                        borderMap[indexX, indexY] = true;
                    }
                    //check if growth is possible to go forward ==> add it to active plot list
                    else if (plateDefMap[indexX, indexY].PlateID == -1)
                    {
                        hasFreeNeighbour = true;

                        // sin(n·0.0009) moves the claim chance by up to ±0.3, with a period of
                        // about 6981 entries. Example: chance 0.5 at n = 1745 gives about 0.8.
                        double newChance = chance + ((Math.Sin(lifeSpan[plateID] * 0.0009)) * 0.3);

                        if (randGen.NextDouble() < newChance)
                        {
                            plateDefMap[indexX, indexY].PlateID = plateID;
                            growthPlotList.Add(new Point(indexX, indexY));
                        }
                    }
                }

                if (hasFreeNeighbour)
                {
                    // Re-queuing at the back lets this plot retry its remaining free neighbours
                    // after the other queued plots have had a turn.
                    growthPlotList.Add(new Point(plotX, plotY));
                }

                // Index 0 is still this plot, because the re-queue above appends at the end.
                growthPlotList.RemoveAt(0);
            }
        }

        /// <summary>
        /// Rejects a candidate that lies inside the open square of half-side minSeedRange around
        /// any placed seed, or within minEdgeRange of an edge. It also rejects one within
        /// minMiddleRange (truncated) of the centre, or outside the quadrant currentQuad names.
        /// Example: width 512 and minEdgeRange 50 allow x from 50 to 462.
        /// </summary>
        private bool isSeedBlocked(int seedX, int seedY, int currentQuad)
        {
            foreach (Plate currentPlate in plateList)
            {
                if (seedX > currentPlate.SeedX - minSeedRange && seedX < currentPlate.SeedX + minSeedRange && seedY > currentPlate.SeedY - minSeedRange && seedY < currentPlate.SeedY + minSeedRange)
                {
                    return true;
                }
            }

            if (seedX < minEdgeRange || seedX >= width + 1 - minEdgeRange)
            {
                return true;
            }
            else if (seedY < minEdgeRange || seedY >= height + 1 - minEdgeRange)
            {
                return true;
            }

            int distance = (int)CalculateDistance(seedX, seedY, width / 2, height / 2);

            if (distance < minMiddleRange)
            {
                return true;
            }

            // Halves use width / 2 and height / 2 with integer division; a seed exactly on a half
            // line passes as west or north.
            switch (currentQuad)
            {
                case (int)QuadrantName.NW:
                    if (seedX > width / 2 || seedY > height / 2)
                    {
                        return true;
                    }
                    break;
                case (int)QuadrantName.NE:
                    if (seedX <= width / 2 || seedY > height / 2)
                    {
                        return true;
                    }
                    break;
                case (int)QuadrantName.SE:
                    if (seedX <= width / 2 || seedY <= height / 2)
                    {
                        return true;
                    }
                    break;
                case (int)QuadrantName.SW:
                    if (seedX > width / 2 || seedY <= height / 2)
                    {
                        return true;
                    }
                    break;
            }
            return false;
        }

        /// <summary>
        /// Requires a finished GrowPlates, so every plot has a plate and plateList holds
        /// numberOfPlates plates. Passes run in order over shared arrays: reset, flat base per
        /// plate, 15 × 15 box mean with border-distance recording, then a weighted ripple added on
        /// top.
        /// </summary>
        public void GeneratePlateElevations(int numberOfPlates, double rippleFrequency, double rippleAmplitude)
        {
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    preSmoothMap[x, y] = 0;
                    mapData[x, y] = 0;

                    for (int i = 0; i < numberOfPlates; i++)
                    {
                        plateDefMap[x, y].DistanceList[i] = maxDistance;
                    }
                }
            }

            bool raiseOnlyNW = false;
            bool raiseOnlyNE = false;
            bool raiseOnlySE = false;
            bool raiseOnlySW = false;

            // The first plate of each quadrant in plateList order becomes RaiseOnly, so at most
            // four plates get the raised base; the flag is never cleared here.
            foreach(Plate currentPlate in plateList)
            {
                if(currentPlate.Quadrant == QuadrantName.NW && raiseOnlyNW == false)
                {
                    currentPlate.RaiseOnly = true;
                    raiseOnlyNW = true;
                }

                if (currentPlate.Quadrant == QuadrantName.NE && raiseOnlyNE == false)
                {
                    currentPlate.RaiseOnly = true;
                    raiseOnlyNE = true;
                }

                if (currentPlate.Quadrant == QuadrantName.SE && raiseOnlySE == false)
                {
                    currentPlate.RaiseOnly = true;
                    raiseOnlySE = true;
                }

                if (currentPlate.Quadrant == QuadrantName.SW && raiseOnlySW == false)
                {
                    currentPlate.RaiseOnly = true;
                    raiseOnlySW = true;
                }
            }

            double delta = .01;
            double range = .1;
            // (int)(0.1 / 0.01) is 10, so base heights repeat every ten plate IDs.
            int increment = (int)(range / delta);

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    if (plateList[plateDefMap[x, y].PlateID].RaiseOnly)
                    {
                        // Raise-only plates sit at 0.5–0.545 and others at 0.00–0.09; e.g. plate
                        // 13 gives 0.03, or 0.515 if raise-only.
                        preSmoothMap[x, y] = ((plateDefMap[x, y].PlateID % increment) * delta)/2 + 0.5;
                    }
                    else
                    {
                        preSmoothMap[x, y] = (plateDefMap[x, y].PlateID % increment) * delta;
                    }
                }
            }

            //smooth map
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    // Averages only in-bounds cells, so an edge plot uses fewer samples (a corner
                    // plot 8 × 8 = 64) rather than counting outside cells as zero.
                    int counter = 0;
                    double elevation = 0;
                    bool border = false;

                    if (borderMap[x, y])
                    {
                        border = true;
                    }
                    int currentPlateID = plateDefMap[x, y].PlateID;

                    for (int filterY = y - filterSize / 2; filterY < y + filterSize / 2 + 1; filterY++)
                    {
                        for (int filterX = x - filterSize / 2; filterX < x + filterSize / 2 + 1; filterX++)
                        {
                            if (ValidateIndex(filterX, filterY))
                            {
                                counter++;
                                elevation += preSmoothMap[filterX, filterY];

                                // For a border plot of plate P, each foreign plot in its window
                                // keeps its smallest distance to any border plot of P in
                                // DistanceList[P]. A plot's own-plate entry is never written and
                                // stays maxDistance, as does the entry of any plate with no border
                                // in reach.
                                if (border)
                                {
                                    if (currentPlateID != plateDefMap[filterX, filterY].PlateID)
                                    {
                                        double crossPlateDistance = CalculateDistance(x, y, filterX, filterY);
                                        if (crossPlateDistance < plateDefMap[filterX, filterY].DistanceList[currentPlateID])
                                        {
                                            plateDefMap[filterX, filterY].DistanceList[currentPlateID] = crossPlateDistance;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    elevation /= counter;
                    mapData[x, y] = elevation;
                }
            }

            //ripple elevation
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    double weightedRippleSum = 0;
                    double totalWeight = 0;

                    for (int i = 0; i < numberOfPlates; i++)
                    {
                        // The weight is maxDistance minus the stored distance: 0 for the plot's
                        // own plate and for far plates, about 7.9 for a border 2 plots away. The
                        // collision pairs plate i with the plot's own plate, and GetRipple gets
                        // the raw distance.
                        double distanceFromBoundary = maxDistance - plateDefMap[x, y].DistanceList[i];
                        double collisionFactor = GetCollisionFactor(plateList[i].SeedX, plateList[i].SeedY, plateList[i].Angle, plateList[plateDefMap[x, y].PlateID].SeedX, plateList[plateDefMap[x, y].PlateID].SeedY, plateList[plateDefMap[x, y].PlateID].Angle);
                        double ripple = GetRipple(collisionFactor, plateDefMap[x, y].DistanceList[i], maxDistance, rippleFrequency, rippleAmplitude);

                        weightedRippleSum += ripple * distanceFromBoundary;
                        totalWeight += distanceFromBoundary;
                    }

                    double finalRipple;

                    // With no foreign border in reach the smoothed height is kept; with one nearby
                    // plate the weighted mean is exactly that plate's ripple.
                    if (totalWeight == 0)
                    {
                        finalRipple = 0;
                    }
                    else
                    {
                        finalRipple = weightedRippleSum / totalWeight;
                    }
                    mapData[x, y] += finalRipple;
                }
            }
            NormalizeMap();
        }

        /// <summary>
        /// Renders mapData as greyscale, pixel by pixel with SetPixel, into a new bitmap that
        /// replaces the box's image.
        /// </summary>
        public void DrawPlateElevMap(PictureBox pBox)
        {
            Bitmap bitmap = new Bitmap(width, height);

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    Color pixelColor = ColorHelper.GetGreyColorFromValue(mapData[x, y]);
                    bitmap.SetPixel(x, y, pixelColor);
                }
            }

            // Assigning a new Image does not dispose the old one, so the previous bitmap is
            // disposed first.
            if (pBox.Image != null)
            {
                pBox.Image.Dispose();
            }

            pBox.Image = bitmap;
        }

        /// <summary>
        /// Colours each plot by plate: hue from the plate ID spread over numberOfPlates, brightness
        /// 0.9 within minPlateSize of the seed and 0.6 elsewhere. Unclaimed plots (ID -1) are drawn
        /// black.
        /// </summary>
        public void DrawPlateDefMap(PictureBox pBox, int numberOfPlates, int minPlateSize)
        {
            Bitmap bitmap = new Bitmap(width, height);

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int plateID = plateDefMap[x, y].PlateID;
                    Color pixelColor = Color.Black;

                    if (plateID > -1)
                    {
                        double hue = ColorHelper.GetNormalizedValue(plateID, 0, numberOfPlates);
                        double bright = .6;

                        int distance = (int)CalculateDistance(plateList[plateID].SeedX, plateList[plateID].SeedY, x, y);
                        if (distance < minPlateSize)
                        {
                            bright = .9;
                        }

                        pixelColor = ColorHelper.GetHueColorFromValue(hue, bright);
                    }

                    bitmap.SetPixel(x, y, pixelColor);
                }
            }

            if (pBox.Image != null)
            {
                pBox.Image.Dispose();
            }

            pBox.Image = bitmap;
        }
    }

    /// <summary>
    /// Per-plate record holding the seed position, a random heading in [0, 2π) used by
    /// GetCollisionFactor, and the seed's quadrant. Its flags are set later by GrowPlates
    /// (IsOnMapEdge) and GeneratePlateElevations (RaiseOnly).
    /// </summary>
    class Plate
    {
        int id;
        int seedX;
        int seedY;
        bool isOnMapEdge;
        double angle;
        bool raiseOnly;
        QuadrantName quadrant;

        public Plate(int id, int seedX, int seedY, int mapWidth, int mapHeight, Random randGen)
        {
            this.id = id;
            this.seedX = seedX;
            this.seedY = seedY;
            isOnMapEdge = false;
            raiseOnly = false;
            angle = randGen.NextDouble() * 2 * Math.PI;

            // Strict less-than against the half sizes classes a seed exactly on a half line as
            // south or east.
            if (seedY < mapHeight / 2)
            {
                if (seedX < mapWidth / 2)
                {
                    quadrant = QuadrantName.NW;
                }
                else
                {
                    quadrant = QuadrantName.NE;
                }
            }
            else
            {
                if (seedX < mapWidth / 2)
                {
                    quadrant = QuadrantName.SW;
                }
                else
                {
                    quadrant = QuadrantName.SE;
                }
            }
        }

        public bool IsOnMapEdge
        {
            get { return isOnMapEdge; }
            set { isOnMapEdge = value; }
        }
        public int ID
        {
            get { return id; }
        }
        public int SeedX
        {
            get { return seedX; }
        }
        public int SeedY
        {
            get { return seedY; }
        }
        public double Angle
        {
            get { return angle; }
        }
        public bool RaiseOnly
        {
            get { return raiseOnly; }
            set { raiseOnly = value; }
        }
        public QuadrantName Quadrant
        {
            get { return quadrant; }
        }
    }

    /// <summary>
    /// Per-plot state: owning plate ID (-1 while unclaimed) and one distance per plate, indexed by
    /// plate ID and starting at maxDistance.
    /// </summary>
    class PlatePlot
    {
        int plateID;
        List<double> distanceList;

        public PlatePlot(int plateID, double maxDistance, int numberOfPlates)
        {
            this.plateID = plateID;
            distanceList = new List<double>();

            for (int i = 0; i < numberOfPlates; i++)
            {
                distanceList.Add(maxDistance);
            }
        }
        public int PlateID
        {
            get { return plateID; }
            set { plateID = value; }
        }
        public List<double> DistanceList
        {
            get { return distanceList; }
        }
    }
}
