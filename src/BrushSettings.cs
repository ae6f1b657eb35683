/*
 * Holds the brush state for map edits: target altitude, smoothing flag and a size category.
 * SetBrushSize turns the size category into the tile radius that Radius reports, and until it runs
 * Radius keeps its constructor value.
 */
namespace ObviLio
{
    class BrushSettings
    {
        private int radius;
        private double altitude;
        private BrushSizes brushSize;
        private bool smoothBrush;

        public int Radius { get { return radius; } }
        public double Altitude { get { return altitude; } set { altitude = value; } }
        /// <summary>
        /// The setter casts any int without a range check. A value outside 0 to 2 matches no branch
        /// in SetBrushSize, which then leaves the radius unchanged.
        /// </summary>
        public int BrushSize
        {
            get 
            {
                return (int)brushSize;
            } 
            set 
            {
                brushSize = (BrushSizes)value;
            }
        }
        public bool SmoothingBrush { get { return smoothBrush; } set { smoothBrush = value; } }

        public BrushSettings()
        {
            radius = 16;
            altitude = 0.50;
            brushSize = BrushSizes.Small;
            this.smoothBrush = true;
        }

        /// <summary>
        /// The radius shrinks with zoom by integer division: Small at zoom 3 gives 8 / 3 = 2, Large
        /// at zoom 32 gives 0, and Point always gives 0.
        /// </summary>
        public void SetBrushSize(int zoomFactor)
        {
            if (this.brushSize == BrushSizes.Point)
            {
                radius = 0;
                return;
            }
            if (brushSize == BrushSizes.Small)
            {
                radius = 8 / zoomFactor;
                return;
            }
            if (brushSize == BrushSizes.Large)
            {
                radius = 16 / zoomFactor;
                return;
            }
        }

        private enum BrushSizes
        {
            Point = 0,
            Small = 1,
            Large = 2
        }
    }
}
