using System;
using System.Collections.Generic;
using System.Drawing;

namespace ObviLio
{
    /// <summary>
    /// Splits a map into connected areas (north, south, east and west neighbours) of cells whose
    /// match result is the same. Area IDs start at 1; 0 marks a cell that belongs to no area.
    /// </summary>
    class AreaMap
    {
        public delegate bool Match(int x, int y);

        private int width;
        private int height;
        private bool defineTrueAreas;
        private bool defineFalseAreas;
        private int[,] areaMapData;
        private List<Area> areaList;

        public List<Area> AreaList { get { return areaList; } }
        public int[,] AreaMapData { get { return areaMapData; } }

        /// <summary>
        /// defineTrueAreas and defineFalseAreas choose which match results get areas; cells of the
        /// other result keep ID 0.
        /// </summary>
        public AreaMap(int width, int height, bool defineTrueAreas, bool defineFalseAreas)
        {
            this.width = width;
            this.height = height;
            this.defineTrueAreas = defineTrueAreas;
            this.defineFalseAreas = defineFalseAreas;
            areaMapData = new int[width, height];
            areaList = new List<Area>();
        }

        public void DefineAreas(Match match)
        {
            bool[,] matches = new bool[width, height];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    matches[x, y] = match(x, y);
                    areaMapData[x, y] = 0;
                }
            }
            areaList.Clear();

            Point[] directionList = { new Point(0, -1), new Point(0, 1), new Point(1, 0), new Point(-1, 0) };
            Stack<Point> fillStack = new Stack<Point>();
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    bool trueMatch = matches[x, y];
                    if (areaMapData[x, y] != 0 || (trueMatch ? !defineTrueAreas : !defineFalseAreas))
                    {
                        continue;
                    }
                    // An iterative fill, so a large area cannot overflow the call stack.
                    Area area = new Area(areaList.Count + 1, trueMatch);
                    areaList.Add(area);
                    areaMapData[x, y] = area.ID;
                    fillStack.Push(new Point(x, y));
                    while (fillStack.Count > 0)
                    {
                        Point plot = fillStack.Pop();
                        area.Size++;
                        foreach (Point pt in directionList)
                        {
                            int indexX = plot.X + pt.X;
                            int indexY = plot.Y + pt.Y;
                            if (indexX >= 0 && indexX < width && indexY >= 0 && indexY < height
                                && areaMapData[indexX, indexY] == 0 && matches[indexX, indexY] == trueMatch)
                            {
                                areaMapData[indexX, indexY] = area.ID;
                                fillStack.Push(new Point(indexX, indexY));
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// One connected area of an AreaMap: its ID, its cell count and the match result it shares.
    /// </summary>
    class Area
    {
        private int id;
        private bool trueMatch;

        public int ID { get { return id; } }
        public int Size { get; set; }
        public bool TrueMatch { get { return trueMatch; } }

        public Area(int id, bool trueMatch)
        {
            this.id = id;
            this.trueMatch = trueMatch;
        }
    }
}
