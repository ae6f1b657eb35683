// STUB: replaced by the SavageryMap helper
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace ObviLio
{
    class SavageryMap : Map
    {
        public SavageryMap(int width, int height, FinalElevationMap elevations) : base(width, height) { }
        public EditManager EditManager { get { return null; } }
        public NoiseMap NoiseMap { get { return null; } }
        public int ZoomFactor { get; set; }
        public bool IsInitialized { get { return false; } }
        public bool IsGradientInitialized { get { return false; } }
        public double BenignThreshold { get { return 0; } }
        public double NeutralThreshold { get { return 0; } }
        public int GradientType { get; set; }
        public Point HeartLocation { get; set; }
        public int GradientWeight { set { } }
        public int NoiseWeight { set { } }
        public double BenignPercent { get; set; }
        public double NeutralPercent { get; set; }
        public void CombineMaps() { }
        public void DrawSavageryMap(PictureBox p) { }
        public void DrawGradientMap(PictureBox p) { }
        public new void ToStream(Stream s) { }
        public static SavageryMap FromStream(Stream s, FinalElevationMap e) { return null; }
    }
}
