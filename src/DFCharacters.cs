using System;
using System.Collections.Generic;

namespace ObviLio
{
    /// <summary>
    /// Maps each terrain type to its glyph choices and picks one from a cell's elevation, drainage,
    /// rainfall, savagery and temperature values.
    /// </summary>
    class DFCharacters
    {
        /// <summary>
        /// Each entry holds one or two glyph cells; the picker indexes slot 0 or 1, so any tile
        /// reached with a random index needs two entries.
        /// </summary>
        Dictionary<DFMapTiles, TileInfo> tileDefs;

        public DFCharacters()
        {
            tileDefs = new Dictionary<DFMapTiles, TileInfo>();
            // Each Point is a cell position in a 16-by-16 glyph sheet, with column and row both in
            // 0..15, paired with its foreground colour.
            tileDefs.Add(DFMapTiles.SeaWater, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(7, 15), DFColors.Blue) }));
            tileDefs.Add(DFMapTiles.FreshWater, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(14, 7), DFColors.Blue) }));
            tileDefs.Add(DFMapTiles.BadlandsA, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(14, 6), DFColors.LightGray), new CoordColor(new System.Drawing.Point(15, 14), DFColors.Brown) }));
            tileDefs.Add(DFMapTiles.BadlandsB, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(11, 15), DFColors.Brown), new CoordColor(new System.Drawing.Point(6, 5), DFColors.Brown) }));
            tileDefs.Add(DFMapTiles.Forest, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(8, 1), DFColors.Green), new CoordColor(new System.Drawing.Point(7, 1), DFColors.Green) }));
            tileDefs.Add(DFMapTiles.Grassland, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(12, 15), DFColors.LightGreen), new CoordColor(new System.Drawing.Point(14, 2), DFColors.LightGreen) }));
            tileDefs.Add(DFMapTiles.HighMountain, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(14, 1), DFColors.LightGray) }));
            tileDefs.Add(DFMapTiles.Hills, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(14, 6), DFColors.LightGreen), new CoordColor(new System.Drawing.Point(15, 14), DFColors.LightGreen) }));
            tileDefs.Add(DFMapTiles.LowMountain, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(15, 7), DFColors.LightGray) }));
            tileDefs.Add(DFMapTiles.Marsh, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(12, 15), DFColors.Green), new CoordColor(new System.Drawing.Point(2, 2), DFColors.Green) }));
            tileDefs.Add(DFMapTiles.MediumMountain, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(14, 1), DFColors.DarkGray) }));
            tileDefs.Add(DFMapTiles.RockyWasteland, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(12, 2), DFColors.LightGray), new CoordColor(new System.Drawing.Point(7, 2), DFColors.Brown) }));
            tileDefs.Add(DFMapTiles.SandDesert, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(7, 15), DFColors.Yellow), new CoordColor(new System.Drawing.Point(14, 7), DFColors.Yellow) }));
            tileDefs.Add(DFMapTiles.Savanna, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(12, 15), DFColors.LightGreen), new CoordColor(new System.Drawing.Point(2, 2), DFColors.LightGreen) }));
            tileDefs.Add(DFMapTiles.Shrubland, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(2, 2), DFColors.LightGreen), new CoordColor(new System.Drawing.Point(7, 14), DFColors.LightGreen) }));
            tileDefs.Add(DFMapTiles.Swamp, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(4, 15), DFColors.Green), new CoordColor(new System.Drawing.Point(2, 2), DFColors.Green) }));
            tileDefs.Add(DFMapTiles.SavageForest, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(4, 1), DFColors.Green), new CoordColor(new System.Drawing.Point(6, 0), DFColors.Green) }));
            tileDefs.Add(DFMapTiles.Tundra, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(9, 15), DFColors.Cyan), new CoordColor(new System.Drawing.Point(10, 15), DFColors.Cyan) }));
            tileDefs.Add(DFMapTiles.Glacier, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(2, 11), DFColors.Cyan), new CoordColor(new System.Drawing.Point(1, 11), DFColors.Cyan) }));
            tileDefs.Add(DFMapTiles.HotHills, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(14, 6), DFColors.Yellow), new CoordColor(new System.Drawing.Point(15, 14), DFColors.Yellow) }));
            tileDefs.Add(DFMapTiles.Jungle, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(2, 14), DFColors.Green), new CoordColor(new System.Drawing.Point(6, 0), DFColors.Green) }));
            tileDefs.Add(DFMapTiles.SavageJungle, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(4, 1), DFColors.Green), new CoordColor(new System.Drawing.Point(2, 14), DFColors.Green) }));
            tileDefs.Add(DFMapTiles.HotGrassland, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(12, 15), DFColors.Yellow), new CoordColor(new System.Drawing.Point(14, 2), DFColors.Yellow) }));
            tileDefs.Add(DFMapTiles.HotSavanna, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(12, 15), DFColors.Yellow), new CoordColor(new System.Drawing.Point(2, 2), DFColors.Yellow) }));
            tileDefs.Add(DFMapTiles.HotShrubland, new TileInfo(new List<CoordColor>() { new CoordColor(new System.Drawing.Point(2, 2), DFColors.Yellow), new CoordColor(new System.Drawing.Point(7, 14), DFColors.Yellow) }));

        }

        /// <summary>
        /// Thresholds are checked top-down and the first match wins, so the order of the branches
        /// is part of the rule. Elevation bands: below 100 is water or glacier, 100..299 is land
        /// shaped by climate, and 300 and up are mountains by height.
        /// </summary>
        public CoordColor GetRandomTileIcon(int elevation, int drainage, int rainfall, int savagery, int temperature, Random randGen)
        {
            // Draws 0 or 1 once per call, so both glyphs of a two-glyph tile appear about equally
            // often across the map.
            int glyphSlot = randGen.Next(2);
            if (elevation < 100)
            {
                if (temperature < 0)
                {
                    // Below 100, temperature under 0 turns the cell to glacier ice.
                    return tileDefs[DFMapTiles.Glacier].CoordColorList[glyphSlot];
                }
                else
                {
                    // Sea, lake and mountain tiles have only one glyph, so they use slot 0; using
                    // glyphSlot here would throw when glyphSlot is 1.
                    return tileDefs[DFMapTiles.SeaWater].CoordColorList[0];
                }
            }
            else if (elevation < 300)
            {
                // Cold land is tundra whatever its rainfall or drainage, so this check has to come
                // before the rainfall bands.
                if (temperature < -5)
                {
                    return tileDefs[DFMapTiles.Tundra].CoordColorList[glyphSlot];
                }

                // Rainfall bands are below 10, 10..19, 20..32, 33..65, 66..87 and 88 or more;
                // inside each band drainage and then temperature choose the tile.
                if (rainfall < 10)
                {
                    // In the driest band higher drainage gives rougher ground: below 33 sand,
                    // 33..49 rocky, 50..65 badlands A, 66 and up badlands B.
                    if (drainage < 33)
                    {
                        return tileDefs[DFMapTiles.SandDesert].CoordColorList[glyphSlot];
                    }
                    else if (drainage < 50)
                    {
                        return tileDefs[DFMapTiles.RockyWasteland].CoordColorList[glyphSlot];
                    }
                    else if (drainage < 66)
                    {
                        return tileDefs[DFMapTiles.BadlandsA].CoordColorList[glyphSlot];
                    }
                    else
                    {
                        return tileDefs[DFMapTiles.BadlandsB].CoordColorList[glyphSlot];
                    }
                }
                else if (rainfall < 20)
                {
                    if (drainage < 50)
                    {
                        // Hot variants start at temperature 75; a value of exactly 74 still picks
                        // the temperate tile.
                        if (temperature > 74)
                        {
                            return tileDefs[DFMapTiles.HotGrassland].CoordColorList[glyphSlot];
                        }
                        else
                        {
                            return tileDefs[DFMapTiles.Grassland].CoordColorList[glyphSlot];
                        }
                    }
                    else
                    {
                        if (temperature > 74)
                        {
                            return tileDefs[DFMapTiles.HotHills].CoordColorList[glyphSlot];
                        }
                        else
                        {
                            return tileDefs[DFMapTiles.Hills].CoordColorList[glyphSlot];
                        }
                    }
                }
                else if (rainfall < 33)
                {
                    if (drainage < 50)
                    {
                        if (temperature > 74)
                        {
                            return tileDefs[DFMapTiles.HotSavanna].CoordColorList[glyphSlot];
                        }
                        else
                        {
                            return tileDefs[DFMapTiles.Savanna].CoordColorList[glyphSlot];
                        }
                    }
                    else
                    {
                        if (temperature > 74)
                        {
                            return tileDefs[DFMapTiles.HotHills].CoordColorList[glyphSlot];
                        }
                        else
                        {
                            return tileDefs[DFMapTiles.Hills].CoordColorList[glyphSlot];
                        }
                    }
                }
                else if (rainfall < 66)
                {
                    // Wet ground with drainage below 33 is marsh here and swamp in the two wetter
                    // bands.
                    if (drainage < 33)
                    {
                        return tileDefs[DFMapTiles.Marsh].CoordColorList[glyphSlot];
                    }
                    else if (drainage < 50)
                    {
                        if (temperature > 74)
                        {
                            return tileDefs[DFMapTiles.HotShrubland].CoordColorList[glyphSlot];
                        }
                        else
                        {
                            return tileDefs[DFMapTiles.Shrubland].CoordColorList[glyphSlot];
                        }
                    }
                    else
                    {
                        if (temperature > 74)
                        {
                            return tileDefs[DFMapTiles.HotHills].CoordColorList[glyphSlot];
                        }
                        else
                        {
                            return tileDefs[DFMapTiles.Hills].CoordColorList[glyphSlot];
                        }
                    }
                }
                else if (rainfall < 88)
                {
                    if (drainage < 33)
                    {
                        return tileDefs[DFMapTiles.Swamp].CoordColorList[glyphSlot];
                    }
                    else
                    {
                        // Savagery of 66 or more gives the savage variant of forest or jungle.
                        if (savagery < 66)
                        {
                            return tileDefs[DFMapTiles.Forest].CoordColorList[glyphSlot];
                        }
                        else
                        {
                            return tileDefs[DFMapTiles.SavageForest].CoordColorList[glyphSlot];
                        }
                    }
                }
                else
                {
                    if (drainage < 33)
                    {
                        return tileDefs[DFMapTiles.Swamp].CoordColorList[glyphSlot];
                    }
                    else
                    {
                        // Only the wettest band can produce jungle; the 66..87 band gives forest
                        // whatever the temperature.
                        if (savagery < 66)
                        {
                            if (temperature > 74)
                            {
                                return tileDefs[DFMapTiles.Jungle].CoordColorList[glyphSlot];
                            }
                            else
                            {
                                return tileDefs[DFMapTiles.Forest].CoordColorList[glyphSlot];
                            }
                        }
                        else
                        {
                            if (temperature > 74)
                            {
                                return tileDefs[DFMapTiles.SavageJungle].CoordColorList[glyphSlot];
                            }
                            else
                            {
                                return tileDefs[DFMapTiles.SavageForest].CoordColorList[glyphSlot];
                            }
                        }
                    }
                }
            }
            else if (elevation < 333)
            {
                // The three mountain bands split 300 and up at 333 and 366; height alone decides,
                // with no check on temperature or rainfall.
                return tileDefs[DFMapTiles.LowMountain].CoordColorList[0];
            }
            else if (elevation < 366)
            {
                return tileDefs[DFMapTiles.MediumMountain].CoordColorList[0];
            }
            else
            {
                return tileDefs[DFMapTiles.HighMountain].CoordColorList[0];
            }
        }

    }
    /// <summary>
    /// Holds the list of glyph choices for one terrain type; the list is returned as it is rather
    /// than copied.
    /// </summary>
    class TileInfo
    {
        List<CoordColor> charCoordList;

        public TileInfo(List<CoordColor> charCoordList)
        {
            this.charCoordList = charCoordList;
        }

        public List<CoordColor> CoordColorList
        {
            get { return charCoordList; }
        }
        
    }
    /// <summary>
    /// One glyph choice: its cell in the glyph sheet and the foreground colour to draw it in.
    /// </summary>
    class CoordColor
    {
        System.Drawing.Point coordinate;
        System.Drawing.Color foreColor;

        public CoordColor(System.Drawing.Point coordinate, System.Drawing.Color color)
        {
            this.coordinate = coordinate;
            foreColor = color;
        }
        
        public System.Drawing.Point Coordinate
        {
            get { return coordinate; }
        }

        public System.Drawing.Color ForeColor
        {
            get { return foreColor; }
        }
    }


    /// <summary>
    /// A 16-colour text-mode palette. Each property builds a new Color on every read, so compare
    /// colours by value, not by reference.
    /// </summary>
    class DFColors
    {
        public static System.Drawing.Color Black { get { return System.Drawing.Color.FromArgb(0, 0, 0); } }
        public static System.Drawing.Color Blue { get { return System.Drawing.Color.FromArgb(0, 0, 128); } }
        public static System.Drawing.Color Green { get { return System.Drawing.Color.FromArgb(0, 128, 0); } }
        public static System.Drawing.Color Cyan { get { return System.Drawing.Color.FromArgb(0, 128, 128); } }
        public static System.Drawing.Color Red { get { return System.Drawing.Color.FromArgb(128, 0, 0); } }
        public static System.Drawing.Color Magenta { get { return System.Drawing.Color.FromArgb(128, 0, 128); } }
        public static System.Drawing.Color Brown { get { return System.Drawing.Color.FromArgb(128, 128, 0); } }
        public static System.Drawing.Color LightGray { get { return System.Drawing.Color.FromArgb(192, 192, 192); } }
        public static System.Drawing.Color DarkGray { get { return System.Drawing.Color.FromArgb(128, 128, 128); } }
        public static System.Drawing.Color LightBlue { get { return System.Drawing.Color.FromArgb(0, 0, 255); } }
        public static System.Drawing.Color LightGreen { get { return System.Drawing.Color.FromArgb(0, 255, 0); } }
        public static System.Drawing.Color LightRed { get { return System.Drawing.Color.FromArgb(255, 0, 0); } }
        public static System.Drawing.Color LightMagenta { get { return System.Drawing.Color.FromArgb(255, 0, 255); } }
        public static System.Drawing.Color Yellow { get { return System.Drawing.Color.FromArgb(255, 255, 0); } }
        public static System.Drawing.Color White { get { return System.Drawing.Color.FromArgb(255, 255, 255); } }

    }

}
