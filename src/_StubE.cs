// STUB: owned by the export helper, who deletes this file once the methods below stand in their real place
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
namespace ObviLio
{
    partial class Form1
    {
        private void checkBoxPWElevMap_CheckedChanged(object sender, EventArgs e) { }
        private void checkBoxPWRainfallMap_CheckedChanged(object sender, EventArgs e) { }
        private void checkBoxPWTempMap_CheckedChanged(object sender, EventArgs e) { }
        private void checkBoxPWDrainMap_CheckedChanged(object sender, EventArgs e) { }
        private void checkBoxPWVolcMap_CheckedChanged(object sender, EventArgs e) { }
        private void ExportElevationMap() { }
        private void ExportRainfallMap() { }
        private void ExportTemperatureMap() { }
        private void ExportDrainageMap() { }
        private void ExportVolcanismMap() { }
        private void ExportSavageryMap() { }
        private void SetRejectionParameters() { }
    }
}
