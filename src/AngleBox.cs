using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObviLio {
	/// <summary>
	/// A circle with a needle for the wind and pole directions. Angle 0 points up and the angle
	/// goes clockwise, as in Vector.GetUnitVectorFromAngle.
	/// </summary>
	public class AngleBox : UserControl {
		
		private double angle;
		
		/// <summary>
		/// Raised only when the angle really changes, so the number box beside it can set the same
		/// value back without the two calling each other forever.
		/// </summary>
		public event EventHandler AngleChanged;
		
		/// <summary>
		/// In radians, kept in [0, 2pi) because the map setters throw outside 0..2pi.
		/// </summary>
		public double Angle {
			get { return this.angle; }
			set {
				double newAngle = value % (2 * Math.PI);
				if (newAngle < 0) { newAngle += 2 * Math.PI; }
				
				if (newAngle != this.angle) {
					this.angle = newAngle;
					this.Invalidate();
					if (this.AngleChanged != null) {
						this.AngleChanged(this, new EventArgs());
					}
				}
			}
		}
		public double AngleInDegrees {
			get { return this.angle * 180 / Math.PI; }
			set { this.Angle = value * Math.PI / 180; }
		}
		public AngleBox() {
			InitializeComponent();
			
			this.DoubleBuffered = true;
		}
		
		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			
			int centerX = this.Width / 2;
			int centerY = this.Height / 2;
			int radius = Math.Min(centerX, centerY) - 2;
			
			e.Graphics.DrawEllipse(new Pen(new SolidBrush(this.ForeColor), 1),
			                       centerX - radius, centerY - radius, radius * 2, radius * 2);
			
			Vector direction = Vector.GetUnitVectorFromAngle(this.angle);
			Point needleEnd = new Point(centerX + (int)(direction.X * radius),
			                            centerY + (int)(direction.Y * radius));
			e.Graphics.DrawLine(new Pen(new SolidBrush(this.ForeColor), 2),
			                    new Point(centerX, centerY), needleEnd);
		}
		
		protected override void OnMouseMove(MouseEventArgs e) {
			base.OnMouseMove(e);
			
			if (e.Button == MouseButtons.Left) {
				this.SetAngleFromPoint(e.Location);
			}
		}
		protected override void OnMouseDown(MouseEventArgs e) {
			base.OnMouseDown(e);
			
			if (e.Button == MouseButtons.Left) {
				this.SetAngleFromPoint(e.Location);
			}
		}
		
		/// <summary>
		/// Vector.Angle measures from the x axis with y pointing up, so the screen y is turned over.
		/// A point on the centre gives no direction (NaN) and is ignored.
		/// </summary>
		private void SetAngleFromPoint(Point point) {
			int dx = point.X - this.Width / 2;
			int dy = point.Y - this.Height / 2;
			
			if (dx != 0 || dy != 0) {
				this.Angle = Vector.Angle(new Vector(1, 0), new Vector(dx, -dy));
			}
		}
		
		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// AngleBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "AngleBox";
			this.Size = new System.Drawing.Size(96, 93);
			this.ResumeLayout(false);
		}
		#endregion
		
	}
}
