// STUB: replaced by the AngleBox helper
using System;
using System.Windows.Forms;
namespace ObviLio
{
    public class AngleBox : UserControl
    {
        public double Angle { get; set; }
        public double AngleInDegrees { get; set; }
        public event EventHandler AngleChanged;
    }
}
