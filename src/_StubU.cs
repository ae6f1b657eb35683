// STUB: owned by the settings helper, who deletes this file once the methods below stand in their real place
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
namespace ObviLio
{
    partial class Form1
    {
        private void saveMapSetToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void saveMapSetAsToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void upDownAutoSaveMinutes_ValueChanged(object sender, EventArgs e) { }
        private void buttonOpenCharSet_Click(object sender, EventArgs e) { }
        private void SaveUISettings(Stream s) { }
        private void LoadUISettings(Stream s) { }
        private void PrepareCharacterSet(Bitmap charSet) { }
        private void ResetMapSetPropertiesFromUI() { }
        private void SetCoastButtonColors() { }
    }
}
