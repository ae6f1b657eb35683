// STUB: owned by the savagery helper, who deletes this file once the methods below stand in their real place
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
namespace ObviLio
{
    partial class Form1
    {
        private void tabSavage_Enter(object sender, EventArgs e) { }
        private void tabSavage_Leave(object sender, EventArgs e) { }
        private void buttonGenSavGradMap_Click(object sender, EventArgs e) { }
        private void buttonGenSavNoiseMap_Click(object sender, EventArgs e) { }
        private void buttonSetGradientCenter_Click(object sender, EventArgs e) { }
        private void comboBoxSavGradType_SelectedIndexChanged(object sender, EventArgs e) { }
        private void comboBoxSavZoom_SelectedIndexChanged(object sender, EventArgs e) { }
        private void groupBoxSavMap_SizeChanged(object sender, EventArgs e) { }
        private void groupBoxSavGradMap_SizeChanged(object sender, EventArgs e) { }
        private void miniTrackbarSavBenign_ValueChanged(object sender, EventArgs e) { }
        private void miniTrackbarSavNeutral_ValueChanged(object sender, EventArgs e) { }
        private void miniTrackbarSavGradWeight_ValueChanged(object sender, EventArgs e) { }
        private void miniTrackbarSavNoiseWeight_ValueChanged(object sender, EventArgs e) { }
        private void miniTrackbarSavNoiseSize_ValueChanged(object sender, EventArgs e) { }
        private void miniTrackbarSavNoiseSmoothness_ValueChanged(object sender, EventArgs e) { }
        private void upDownSavHeartX_ValueChanged(object sender, EventArgs e) { }
        private void upDownSavHeartY_ValueChanged(object sender, EventArgs e) { }
        private void picBoxSavMap_MouseDown(object sender, MouseEventArgs e) { }
        private void picBoxSavMap_MouseMove(object sender, MouseEventArgs e) { }
        private void picBoxSavMap_MouseUp(object sender, MouseEventArgs e) { }
        private void picBoxSavNoise_MouseDown(object sender, MouseEventArgs e) { }
        private void picBoxSavNoise_MouseMove(object sender, MouseEventArgs e) { }
    }
}
