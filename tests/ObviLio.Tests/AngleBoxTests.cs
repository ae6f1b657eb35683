using System;
using System.Windows.Forms;
using Xunit;

namespace ObviLio.Tests
{
    public class AngleBoxTests
    {
        /// <summary>
        /// Reaches the protected mouse handler as a click on the control would.
        /// </summary>
        private class PressableAngleBox : AngleBox
        {
            public void Press(int x, int y)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            }
        }

        /// <summary>
        /// The number boxes only write AngleInDegrees and the maps are only updated in the
        /// AngleChanged handlers, and a repeated value must not fire or the pair calls each other.
        /// </summary>
        [Fact]
        public void SettingDegreesFiresAngleChangedOnlyOnARealChange()
        {
            using (AngleBox box = new AngleBox())
            {
                int fired = 0;
                double firedAngle = double.NaN;
                box.AngleChanged += (s, e) => { fired++; firedAngle = box.Angle; };

                box.AngleInDegrees = 135;
                Assert.Equal(1, fired);
                Assert.Equal(3 * Math.PI / 4, firedAngle, 12);

                box.AngleInDegrees = 135;
                Assert.Equal(1, fired);
            }
        }

        /// <summary>
        /// Screen y grows downwards, so a missing flip would swap up and down.
        /// </summary>
        [Fact]
        public void MousePressSetsAngleClockwiseFromUp()
        {
            using (PressableAngleBox box = new PressableAngleBox())
            {
                box.Size = new System.Drawing.Size(96, 93);

                box.Press(48 + 20, 46);
                Assert.Equal(90, box.AngleInDegrees, 9);

                box.Press(48, 46 + 20);
                Assert.Equal(180, box.AngleInDegrees, 9);
            }
        }
    }
}
