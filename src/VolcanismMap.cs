// STUB: replaced by the VolcanismMap helper
using System.IO;
using System.Windows.Forms;
namespace ObviLio
{
    class VolcanismMap : Map
    {
        public VolcanismMap(int width, int height, FinalElevationMap elevations) : base(width, height) { }
        public EditManager EditManager { get { return null; } }
        public NoiseMap NoiseMap { get { return null; } }
        public int ZoomFactor { get; set; }
        public bool IsInitialized { get { return false; } }
        public bool IsCuspInitialized { get { return false; } }
        public double VolcZeroPercent { get; set; }
        public double IgneousPercent { get; set; }
        public double VolcanoPercent { get; set; }
        public double CuspHighLevel { get; set; }
        public double CuspLowLevel { get; set; }
        public double VolcZeroThreshold { get { return 0; } }
        public double IgneousThreshold { get { return 0; } }
        public double VolcanoThreshold { get { return 0; } }
        public int CuspWeight { set { } }
        public int NoiseWeight { set { } }
        public void CombineMaps() { }
        public void GenerateCuspMap() { }
        public void DrawVolcanismMap(PictureBox p) { }
        public void DrawCuspMap(PictureBox p) { }
        public new void ToStream(Stream s) { }
        public static VolcanismMap FromStream(Stream s, FinalElevationMap e) { return null; }
    }
}
