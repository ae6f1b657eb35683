// STUB: owned by the volcanism helper, who deletes this file once the methods below stand in their real place
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
namespace ObviLio
{
    partial class Form1
    {
        private void buttonGenVolcNoise_Click(object sender, EventArgs e) { }
        private void miniTrackbarVolcNoiseSize_ValueChanged(object sender, EventArgs e) { }
        private void miniTrackbarVolcNoiseSmoothness_ValueChanged(object sender, EventArgs e) { }
        private void picBoxVolcMap_MouseDown(object sender, MouseEventArgs e) { }
        private void picBoxVolcMap_MouseMove(object sender, MouseEventArgs e) { }
        private void picBoxVolcMap_MouseUp(object sender, MouseEventArgs e) { }
    }
}
