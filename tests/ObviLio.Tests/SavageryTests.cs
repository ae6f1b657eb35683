/*
 * Checks how the savagery map builds its gradient, stores itself and takes edits. Some tests use
 * SavageryMap objects made directly at 257 by 257, others go through the savagery tab of Form1.
 * Gradients come from GenerateGradientMap and are read through GetMapData after CombineMaps, which
 * also replays painted edits. Brush strokes first wait 60 ms and pump events, so the edit
 * manager's timer has ticked before a stamp is made.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ObviLio.Tests
{
    public class SavageryTests
    {
        [Fact]
        public void HeartOfSavageryGradientIsMostSavageAtTheHeart()
        {
            Form1 form = FormHarness.Start();
            try
            {
                // Gradient type 2 peaks at a heart point, and the heart boxes are enabled for it.
                FormHarness.Get<ComboBox>(form, "comboBoxSavGradType").SelectedIndex = 2;
                NumericUpDown heartX = FormHarness.Get<NumericUpDown>(form, "upDownSavHeartX");
                Assert.True(heartX.Enabled);
                heartX.Value = 60;
                FormHarness.Get<NumericUpDown>(form, "upDownSavHeartY").Value = 200;

                FormHarness.Raise(form, "buttonGenSavGradMap_Click");

                SavageryMap map = FormHarness.Get<SavageryMap>(form, "savageryMap");
                // The heart at (60, 200) reads exactly 1.0, at or above the neutral threshold,
                // while the far corner (256, 0) falls below the benign threshold.
                Assert.Equal(1.0, map.GetMapData(60, 200));
                Assert.True(map.GetMapData(60, 200) >= map.NeutralThreshold);
                Assert.True(map.GetMapData(256, 0) < map.BenignThreshold);
                Assert.NotNull(FormHarness.Get<PictureBox>(form, "picBoxSavGradMap").Image);
            }
            finally
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// The other three gradient types: each peaks where its name says and bottoms out opposite.
        /// </summary>
        [Theory]
        [InlineData(0, 256, 100, 0, 100)]
        [InlineData(1, 0, 100, 256, 100)]
        [InlineData(3, 256, 256, 30, 40)]
        public void GradientTypesPeakWhereNamed(int type, int highX, int highY, int lowX, int lowY)
        {
            // The savagery map is made together with an elevation map of the same size.
            SavageryMap map = new SavageryMap(257, 257, new FinalElevationMap(257, 257));
            map.GradientType = type;
            // Type 3's row expects 0.0 at this heart, (30, 40), and 1.0 at (256, 256). The other
            // two rows test opposite x extremes along row 100.
            map.HeartLocation = new Point(30, 40);
            map.GenerateGradientMap();
            map.CombineMaps();

            Assert.Equal(1.0, map.GetMapData(highX, highY));
            Assert.Equal(0.0, map.GetMapData(lowX, lowY));
        }

        /// <summary>
        /// The map-set file goes on after the savagery map, so FromStream must stop exactly where
        /// ToStream stopped. The painted edit must come back too, as CombineMaps replays it.
        /// </summary>
        [Fact]
        public void FromStreamReadsExactlyWhatToStreamWrote()
        {
            SavageryMap map = new SavageryMap(257, 257, new FinalElevationMap(257, 257));
            map.GenerateGradientMap();
            map.CombineMaps();
            // Read before painting, so the stroke can be shown to change the combined value.
            double unpainted = map.GetMapData(100, 100);
            BrushSettings brush = new BrushSettings();
            // Altitude 1.0 is the brush value stamped at (100, 100).
            brush.Altitude = 1.0;
            map.EditManager.BeginEdit(brush);
            // Brush stamps wait for the edit manager's first 50 ms timer tick.
            System.Threading.Thread.Sleep(60);
            Application.DoEvents();
            map.EditManager.Edit(100, 100, map);
            map.EditManager.EndEdit();
            // Combined again so the painted edit shows in the map data.
            map.CombineMaps();
            Assert.NotEqual(unpainted, map.GetMapData(100, 100));

            string file = Path.GetTempFileName();
            try
            {
                using (FileStream fs = new FileStream(file, FileMode.Create))
                {
                    map.ToStream(fs);
                    // A sentinel int is written straight after the map. Reading back 12345 proves
                    // that FromStream consumed exactly the bytes ToStream wrote.
                    new BinaryWriter(fs).Write(12345);
                }

                using (FileStream fs = new FileStream(file, FileMode.Open))
                {
                    SavageryMap loaded = SavageryMap.FromStream(fs, new FinalElevationMap(257, 257));
                    Assert.Equal(12345, new BinaryReader(fs).ReadInt32());
                    // The loaded map is combined the same way before comparing, so its edit is
                    // replayed too.
                    loaded.CombineMaps();
                    AssertSameData(map, loaded);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void CentrePickOffTheMapClampsToTheCentreBoxRange()
        {
            Form1 form = FormHarness.Start();
            try
            {
                FormHarness.Get<ComboBox>(form, "comboBoxSavGradType").SelectedIndex = 3;
                // After the centre button, the next mouse up on the savagery picture sets the
                // heart.
                FormHarness.Raise(form, "buttonSetGradientCenter_Click");

                // -40 clamps to 0 and 900 clamps to 257, the range of the heart boxes, and the
                // pick then ends.
                FormHarness.Mouse(form, "picBoxSavMap_MouseUp", MouseButtons.Left, -40, 900);

                SavageryMap map = FormHarness.Get<SavageryMap>(form, "savageryMap");
                Assert.Equal(new Point(0, 257), map.HeartLocation);
                Assert.Equal(0m, FormHarness.Get<NumericUpDown>(form, "upDownSavHeartX").Value);
                Assert.Equal(257m, FormHarness.Get<NumericUpDown>(form, "upDownSavHeartY").Value);
                Assert.False(FormHarness.Get<bool>(form, "settingSavGradCenter"));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void BenignAndNeutralTrackbarsPushEachOtherToStayInOrder()
        {
            Form1 form = FormHarness.Start();
            try
            {
                SavageryMap map = FormHarness.Get<SavageryMap>(form, "savageryMap");
                MiniTrackbar benign = FormHarness.Get<MiniTrackbar>(form, "miniTrackbarSavBenign");
                MiniTrackbar neutral = FormHarness.Get<MiniTrackbar>(form, "miniTrackbarSavNeutral");

                // Benign at 80 pushes neutral up to 80, and the label shows the percent with the
                // sign first, as %80.
                benign.Value = 80;
                Assert.Equal(80, neutral.Value);
                Assert.Equal(0.8, map.NeutralPercent, 10);
                Assert.Equal("%80", FormHarness.Get<Label>(form, "labelSavNeutral").Text);

                // Neutral at 20 pushes benign down to 20.
                neutral.Value = 20;
                Assert.Equal(20, benign.Value);
                Assert.Equal(0.2, map.BenignPercent, 10);
                Assert.Equal("%20", FormHarness.Get<Label>(form, "labelSavBenign").Text);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void PaintingIsUndoneAndRedone()
        {
            Form1 form = FormHarness.Start();
            try
            {
                // A centre pick begun on the temperature tab and never finished is not the savagery tab's.
                FormHarness.Raise(form, "buttonTempGradCenter_Click");
                FormHarness.Get<TabControl>(form, "tabControl1").SelectedTab = FormHarness.Get<TabPage>(form, "tabSavage");
                FormHarness.Raise(form, "buttonGenSavGradMap_Click");
                SavageryMap map = FormHarness.Get<SavageryMap>(form, "savageryMap");
                // Here cell (0, 10) starts at 0.0, so any stamp there raises it.
                Assert.Equal(0.0, map.GetMapData(0, 10));
                System.Threading.Thread.Sleep(60);
                Application.DoEvents();

                FormHarness.Mouse(form, "picBoxSavMap_MouseDown", MouseButtons.Left, 0, 10);
                FormHarness.Mouse(form, "picBoxSavMap_MouseUp", MouseButtons.Left, 0, 10);
                double painted = map.GetMapData(0, 10);
                Assert.True(painted > 0.0);
                Assert.True(FormHarness.Get<ToolStripMenuItem>(form, "undoToolStripMenuItem").Enabled);

                // Undo brings the cell back to exactly 0.0, and Redo brings back exactly the
                // painted value.
                FormHarness.Raise(form, "undoToolStripMenuItem_Click");
                Assert.Equal(0.0, map.GetMapData(0, 10));
                FormHarness.Raise(form, "redoToolStripMenuItem_Click");
                Assert.Equal(painted, map.GetMapData(0, 10));
            }
            finally
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// Compares every cell over the fixed 257 by 257 range that every map in this class is made
        /// at.
        /// </summary>
        private static void AssertSameData(Map expected, Map actual)
        {
            for (int y = 0; y < 257; y++)
            {
                for (int x = 0; x < 257; x++)
                {
                    Assert.Equal(expected.GetMapData(x, y), actual.GetMapData(x, y));
                }
            }
        }
    }
}
