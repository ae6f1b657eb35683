// STUB: owned by the parameter-set helper, who deletes this file once the methods below stand in their real place
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
namespace ObviLio
{
    partial class Form1
    {
        private void comboBoxParamSetName_SelectedIndexChanged(object sender, EventArgs e) { }
        private void buttonDeleteParamSet_Click(object sender, EventArgs e) { }
        private void comboBoxMapSizeX_SelectedIndexChanged(object sender, EventArgs e) { }
        private void comboBoxMapSizeY_SelectedIndexChanged(object sender, EventArgs e) { }
        private void SyncParameterSetToUI() { }
        private void ColorizeControls() { }
    }
}
