/*
 * Drives the parameter-set controls of Form1 over world_gen text written to temp files. TwoSets is
 * imported through the File menu, and the EMBARK_POINTS argument box is the value edited and read
 * back. Export is compared line by line with the input, so a round trip must keep tabs, blank
 * lines and order. The tests also cover refusing a file that does not start with [WORLD_GEN], and
 * creating and deleting sets from the name box.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObviLio.Tests
{
    /// <summary>
    /// Parameter sets: import of world_gen.txt, the tag editor, switching, creating and deleting
    /// sets, and export.
    /// </summary>
    public class ParamSetTests
    {
        /// <summary>
        /// Two sets, each opened by [WORLD_GEN] and closed by a blank line. The first has 129 by
        /// 129 maps and 1504 embark points, the second 65 by 65 and 2000. Index 3 is the first
        /// set's EMBARK_POINTS line.
        /// </summary>
        private static readonly string[] TwoSets =
        {
            "[WORLD_GEN]",
            "\t[TITLE:FIRST]",
            "\t[DIM:129:129]",
            "\t[EMBARK_POINTS:1504]",
            "\t[POLE:NORTH_OR_SOUTH]",
            "",
            "[WORLD_GEN]",
            "\t[TITLE:SECOND]",
            "\t[DIM:65:65]",
            "\t[EMBARK_POINTS:2000]",
            "",
        };

        /// <summary>
        /// File > Import world_gen File, with the file chosen in its open dialog.
        /// </summary>
        private static void Import(Form1 form, string path)
        {
            // The open dialog is answered OK with the given path.
            using (FormHarness.AnswerBoxes(DialogResult.OK, path))
            {
                FormHarness.Raise(form, "openToolStripMenuItem_Click");
            }
        }

        private static NumericUpDown EmbarkPoints(WorldGenFileManager manager)
        {
            // Finds the manager's tag control whose tag is EMBARK_POINTS and returns the box of
            // its first argument, which shows the current set's value.
            TagControl tagControl = manager.TagControls.Find(tc => manager.Tags[tc.TagIndex].Tag == "EMBARK_POINTS");
            return tagControl.ArgumentControls[0].NumericUpDown;
        }

        [Fact]
        public void ImportEditSwitchAndExportWritesEverySet()
        {
            string input = Path.GetTempFileName();
            string output = Path.GetTempFileName();
            File.WriteAllLines(input, TwoSets);
            Form1 form = FormHarness.Start();
            try
            {
                WorldGenFileManager manager = FormHarness.Get<WorldGenFileManager>(form, "worldGenFileManager");
                ComboBox names = FormHarness.Get<ComboBox>(form, "comboBoxParamSetName");
                ComboBox sizeX = FormHarness.Get<ComboBox>(form, "comboBoxMapSizeX");
                Import(form, input);

                // Both titles fill the name box in file order, and the first set is the one shown.
                Assert.Equal(new object[] { "FIRST", "SECOND" }, names.Items.Cast<object>());
                Assert.Same(manager.ParamSets[0], manager.CurrentParamSet);
                Assert.Equal("129", sizeX.Text);
                Assert.Equal(1504, EmbarkPoints(manager).Value);

                // The edit goes to FIRST. Switching to SECOND then shows SECOND's own size and
                // points, so an edit stays with its set.
                EmbarkPoints(manager).Value = 3000;
                names.SelectedIndex = 1;
                Assert.Same(manager.ParamSets[1], manager.CurrentParamSet);
                Assert.Equal("65", sizeX.Text);
                Assert.Equal(2000, EmbarkPoints(manager).Value);

                using (FormHarness.AnswerBoxes(DialogResult.OK))
                {
                    // SaveAs writes every set, not just the current one; the OK answer covers any
                    // box it brings up.
                    manager.SaveAs(output);
                }
                // The expected file is the input with only FIRST's points changed, to 3000.
                string[] expected = (string[])TwoSets.Clone();
                expected[3] = "\t[EMBARK_POINTS:3000]";
                Assert.Equal(expected, File.ReadAllLines(output));
            }
            finally
            {
                form.Dispose();
                File.Delete(input);
                File.Delete(output);
            }
        }

        [Fact]
        public void FileNotOpeningWithTheDelimiterIsRefusedAndTheCurrentSetKept()
        {
            string input = Path.GetTempFileName();
            // The title line comes before the first [WORLD_GEN], so the file does not open with
            // the delimiter.
            File.WriteAllLines(input, new[] { "\t[TITLE:FIRST]", "[WORLD_GEN]" });
            Form1 form = FormHarness.Start();
            try
            {
                WorldGenFileManager manager = FormHarness.Get<WorldGenFileManager>(form, "worldGenFileManager");
                ParamSet current = manager.CurrentParamSet;
                using (BoxAnswerer boxes = FormHarness.AnswerBoxes(DialogResult.OK, input))
                {
                    FormHarness.Raise(form, "openToolStripMenuItem_Click");
                    Assert.Equal(1, boxes.Count);
                }
                // After the one box, the manager still holds only the set it had, and the name box
                // lists only that set's title.
                Assert.Same(current, Assert.Single(manager.ParamSets));
                Assert.Same(current, manager.CurrentParamSet);
                Assert.Equal(new object[] { current.Title }, FormHarness.Get<ComboBox>(form, "comboBoxParamSetName").Items.Cast<object>());
            }
            finally
            {
                form.Dispose();
                File.Delete(input);
            }
        }

        [Fact]
        public void NewSetCopiesTheCurrentOneAndDeleteKeepsTheLastSet()
        {
            string input = Path.GetTempFileName();
            File.WriteAllLines(input, TwoSets);
            Form1 form = FormHarness.Start();
            try
            {
                WorldGenFileManager manager = FormHarness.Get<WorldGenFileManager>(form, "worldGenFileManager");
                ComboBox names = FormHarness.Get<ComboBox>(form, "comboBoxParamSetName");
                Import(form, input);

                // A new name is typed and confirmed with Return, and the box is answered Yes. This
                // adds THIRD as a copy of the current set FIRST, so THIRD has 1504 points.
                names.Text = "THIRD";
                using (FormHarness.AnswerBoxes(DialogResult.Yes))
                {
                    FormHarness.Call(form, "comboBoxParamSetName_KeyUp", names, new KeyEventArgs(Keys.Return));
                }
                Assert.Equal(new object[] { "FIRST", "SECOND", "THIRD" }, names.Items.Cast<object>());
                Assert.Equal(2, names.SelectedIndex);
                Assert.Equal("THIRD", manager.CurrentParamSet.Title);
                Assert.Equal(1504, EmbarkPoints(manager).Value);

                // Deleting THIRD moves the selection to the first set.
                FormHarness.Raise(form, "buttonDeleteParamSet_Click");
                Assert.Equal(new object[] { "FIRST", "SECOND" }, names.Items.Cast<object>());
                Assert.Equal(0, names.SelectedIndex);
                Assert.Same(manager.ParamSets[0], manager.CurrentParamSet);

                names.SelectedIndex = 1;
                // The first delete removes SECOND; the second, made on the only set left, leaves
                // FIRST in place.
                FormHarness.Raise(form, "buttonDeleteParamSet_Click");
                FormHarness.Raise(form, "buttonDeleteParamSet_Click");
                Assert.Equal(new object[] { "FIRST" }, names.Items.Cast<object>());
                Assert.Same(manager.ParamSets[0], manager.CurrentParamSet);
                Assert.Equal(1504, EmbarkPoints(manager).Value);
            }
            finally
            {
                form.Dispose();
                File.Delete(input);
            }
        }
    }
}
