using System.Windows.Forms;
using Xunit;

namespace ObviLio.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Form1_Load sets the brush combo before the maps exist, which only works while a page
        /// without a map is selected. Each page's Enter and Leave handlers then run as the user
        /// would meet them.
        /// </summary>
        [Fact]
        public void StartsAndOpensEveryTabWithTheMapsDrawn()
        {
            Form1 form = FormHarness.Start();
            try
            {
                TabControl tabs = FormHarness.Get<TabControl>(form, "tabControl1");
                Assert.Equal(9, tabs.TabCount);
                for (int i = 0; i < tabs.TabCount; i++)
                {
                    tabs.SelectedIndex = i;
                    Application.DoEvents();
                }

                foreach (string name in new string[] { "picBoxFinalElev", "picBoxRainMap", "picBoxTempMap", "picBoxDrainMap", "picBoxVolcMap", "picBoxSavMap" })
                {
                    Assert.NotNull(FormHarness.Get<PictureBox>(form, name).Image);
                }
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
