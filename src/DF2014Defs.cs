/*
 * Shared enums and one plain data struct; each enum member gets an implicit value counting from
 * zero in declared order.
 */
using System;
using System.Windows.Forms;


namespace ObviLio
{
    #region Enums
    public enum ControlType
    {
        numericControl,
        listBoxControl,
        textBoxControl,
        checkBoxControl,
    }

    internal enum CardinalDirection
    {
        N, S, E, W
    }

    internal enum QuadrantName
    {
        NW, NE, SE, SW
    }

    internal enum EdgeState
    {
        None, Coast, Mountain, Water
    }

    internal enum DFMapTiles
    {
        /// <summary>
        /// Values run 0 to 24, so inserting or reordering a member shifts every later value.
        /// </summary>
        SeaWater, FreshWater, SandDesert, RockyWasteland, BadlandsA, BadlandsB, Grassland, Hills, Savanna, Marsh, Shrubland, Swamp, Forest, LowMountain, MediumMountain, HighMountain,
        SavageForest, Tundra, Glacier, HotHills, HotSavanna, HotGrassland, HotShrubland, Jungle, SavageJungle
    }

    public enum WorldGenCategory
    {
        /// <summary>
        /// None is 0, the default of any uninitialized field of this type.
        /// </summary>
        None, General, Generation, Rejection, Delimiter, Title, Dimension, MapData
    }

    public enum MapType
    {
        None, Elevation, Rainfall, Temperature, Drainage, Savagery, Volcanism
    }
    #endregion

    /// <summary>
    /// Fields mirror the Win32 ICONINFO layout in order and type.
    /// </summary>
    public struct IconInfo
    {
        public bool fIcon;
        public int xHotspot;
        public int yHotspot;
        public IntPtr hbmMask;
        public IntPtr hbmColor;
    }
}
