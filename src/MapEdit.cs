/*
 * Stores one brush stroke as a mapping from tile position to blend weight, together with the
 * target altitude and smoothing flag it was made with. It saves and loads itself as a count, the
 * altitude, the flag and then x, y, weight triples.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;

namespace ObviLio
{
    class MapEdit
    {
        private Dictionary<Point, double> tiles;
        private double altitude;
        private bool smoothBrush;

        public Dictionary<Point, double> Tiles { get { return tiles; } }
        public double Altitude { get { return altitude; } }
        public bool SmoothingBrush { get { return smoothBrush; } }

        public MapEdit(double altitude, bool smoothBrush)
        {
            this.altitude = altitude;
            this.smoothBrush = smoothBrush;
            tiles = new Dictionary<Point,double>();
        }

        /// <summary>
        /// A tile stamped twice keeps its larger weight, so overlapping stamps never lower a weight
        /// or add weights up. The result is false only when an existing weight was raised.
        /// </summary>
        public bool Add(int x, int y, double weight)
        {
            Point p = new Point(x, y);
            bool added = true;

            if (tiles.ContainsKey(p))
            {
                if (tiles[p] < weight)
                {
                    tiles[p] = weight;
                    added = false;
                }
            }
            else
            {
                tiles.Add(p, weight);
            }

            return added;
        }

        /// <summary>
        /// Untouched tiles report 0, and then the blend value × (1 − 0) + altitude × 0 leaves the
        /// value unchanged.
        /// </summary>
        public double GetWeight(int x, int y)
        {
            Point p = new Point(x, y);

            if (tiles.ContainsKey(p))
                return tiles[p];
            else
                return 0.0;
        }

        public static MapEdit FromStream(Stream stream)
        {
            BinaryReader binReader = new BinaryReader(stream);
            int numItems = binReader.ReadInt32();
            double altitude = binReader.ReadDouble();
            bool smoothBrush = binReader.ReadBoolean();

            MapEdit edit = new MapEdit(altitude, smoothBrush);
            for (int i = 0; i < numItems; i++)
            {
                int x = binReader.ReadInt32();
                int y = binReader.ReadInt32();
                double weight = binReader.ReadDouble();

                Point p = new Point(x, y);
                // Dictionary.Add throws ArgumentException on a repeated point. ToStream writes
                // each key once, so its own output has no repeats.
                edit.tiles.Add(p, weight);
            }

            return edit;
        }

        public void ToStream(Stream stream)
        {
            BinaryWriter binWriter = new BinaryWriter(stream);
            binWriter.Write(this.tiles.Count);
            binWriter.Write(this.altitude);
            binWriter.Write(this.smoothBrush);

            foreach (Point p in this.tiles.Keys)
            {
                binWriter.Write(p.X);
                binWriter.Write(p.Y);
                binWriter.Write(this.tiles[p]);
            }
        }
    }
}
