/*
 * Draws a small slider made of a line, optional evenly spaced ticks and a rectangular thumb, and
 * lets the user move the thumb by left-dragging, clicking, or pressing the arrow and numeric
 * keypad keys. Every input path sets Value, which clamps to 0..Maximum and repaints. While a drag
 * or key press is under way, eventAllowed is cleared so the Value setter stays quiet, and
 * ValueChanged is raised once on mouse or key release instead. The clickable band is fixed in
 * OnLoad from the control's size at that moment. OnPaint maps values to pixels with the same
 * 10-pixel margin the mouse handlers use to map pixels back to values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObviLio {
	public class MiniTrackbar : UserControl {
		
		/// <summary>
		/// Pixels left empty at each end of the track. The paint and mouse code both use it, so the
		/// drawn thumb and the clicked value line up.
		/// </summary>
		private const int trackMargin = 10;
		
		/// <summary>
		/// Zero means no ticks. The two setters keep it at or below maximum whenever it is
		/// positive.
		/// </summary>
		private int tickFrequency;
		private int maximum;
		private Orientation orientation;
		private int trackValue;
		private Rectangle focusRect;
		/// <summary>
		/// When false, the Value setter does not raise ValueChanged. The input handlers clear it
		/// around their own updates.
		/// </summary>
		private bool eventAllowed;
		private IContainer components;
		
		public event EventHandler ValueChanged;
		
		public int TickFrequency {
			get { return this.tickFrequency; }
			set {
				this.tickFrequency = value;
				
				// A frequency larger than the range would give a single tick, so it drops to zero.
				// When raising both values, set Maximum before TickFrequency, or the tick setting
				// can be lost.
				if (this.tickFrequency > maximum) { this.tickFrequency = 0; }
				this.Invalidate();
			}
		}
		public int Maximum {
			get { return this.maximum; }
			set {
				this.maximum = value;
				// At least 1, so the division by Maximum in OnPaint and the mouse scaling stay
				// finite.
				if(this.maximum < 1) { this.maximum = 1; }
				
				if (this.maximum < this.tickFrequency) {
					this.tickFrequency = 0;
				}
				this.Invalidate();
			}
		}
		public Orientation Orientation {
			get { return this.orientation; }
			set {
				this.orientation = value;
				this.Invalidate();
			}
		}
		public int Value {
			get { return this.trackValue; }
			set {
				bool changed = false;
				// Compared with the incoming value before it is clamped.
				if (this.trackValue != value) { changed = true; }
				this.trackValue = value;
				
				// Clamps into 0..maximum. For example, with maximum 100, 150 is stored as 100 and
				// -3 as 0.
				if (this.trackValue > this.maximum) {
					this.trackValue = this.maximum;
				} else if (this.trackValue < 0) {
					this.trackValue = 0;
				}
				this.Invalidate();
				if (changed && this.eventAllowed && this.ValueChanged != null) {
					this.ValueChanged(this, new EventArgs());
				}
			}
		}
		public MiniTrackbar() {
			// Defaults are a range of 0..100, the thumb at 0 and no ticks.
			this.maximum = 100;
			this.trackValue = 0;
			
			this.tickFrequency = 0;
			
			InitializeComponent();
			
			this.DoubleBuffered = true;
			
			this.eventAllowed = true;
		}
		
		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			// The focus band is a 16-pixel strip centred across the track. At the default height
			// of 36 it covers y 10 to 26. It is computed only here, so mouse hit-testing uses the
			// size the control had at load.
			if (this.orientation == Orientation.Horizontal) {
				int center = this.Height/2;
				this.focusRect = new Rectangle(0, center-8, this.Width-1, 16);
			} else {
				int center = this.Width/2;
				this.focusRect = new Rectangle(center-8, 0, 16, this.Height-1);
			}
		}
		
		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			Pen forePen = new Pen(this.ForeColor, 1);
			
			//DRAW LINE
			Point lineStart;
			Point lineEnd;
			int center;
			int firstPlace;
			int secondPlace;
			
			// A horizontal track runs left to right from trackMargin. A vertical one starts at the
			// bottom. Either way, firstPlace is the pixel for value 0 and secondPlace the pixel
			// for Maximum.
			if (this.orientation == Orientation.Horizontal) {
				center = this.Height / 2;
				firstPlace = trackMargin;
				secondPlace = this.Width-trackMargin;
				lineStart = new Point(firstPlace, center);
				lineEnd = new Point(secondPlace, center);
			} else {
				center = this.Width / 2;
				firstPlace = this.Height - trackMargin;
				secondPlace = trackMargin;
				lineStart = new Point(center, firstPlace);
				lineEnd = new Point(center, secondPlace);
			}
			
			e.Graphics.DrawLine(forePen,
			                    lineStart, lineEnd);
			
			if (this.Focused) {
				e.Graphics.DrawRectangle(Pens.DarkGray,
				                         this.focusRect);
			}
			
			//DRAW TICKS
			int numberOfTicks;
			int tickOffset = 3;
			// Ticks mark every tickFrequency steps from 0, so maximum 100 with frequency 25 gives
			// 5 ticks. The setters keep a positive frequency at or below maximum, so there are at
			// least two ticks and numberOfTicks - 1 below is never zero.
			if (this.tickFrequency > 0) {
				numberOfTicks = (maximum/this.tickFrequency)+1;
			} else { numberOfTicks = 0; }
			for (int i = 0; i < numberOfTicks; i++) {
				double totalDistance = secondPlace - firstPlace;
				double perTick = totalDistance/(numberOfTicks-1);
				int currentPos = firstPlace + (int)(i * perTick);
				
				//drawing
				int tickPlace1 = center + tickOffset;
				int tickPlace2 = center - tickOffset;
				
				Point tickStart;
				Point tickEnd;
				if (this.orientation == Orientation.Horizontal) {
					tickStart = new Point(currentPos, tickPlace1);
					tickEnd = new Point(currentPos, tickPlace2);
				} else {
					tickStart = new Point(tickPlace1, currentPos);
					tickEnd = new Point(tickPlace2, currentPos);
				}
				e.Graphics.DrawLine(forePen,
				                    tickStart, tickEnd);
			}
			
			//DRAW TRACKER
			double scale = (secondPlace - firstPlace)/(double)Maximum;
			int currentValue = firstPlace + (int)(trackValue * scale);
			
			// The thumb is 5 pixels along the track (currentValue - 2 to + 2) and 12 across it. It
			// starts 6 pixels before the centre line, so it sits centred on the line.
			int trackerOffset = 3 + tickOffset;
			int trackerCenter = center-trackerOffset;
			Rectangle trackerArea;
			if (this.orientation == Orientation.Horizontal) {
				trackerArea = new Rectangle(currentValue - 2, trackerCenter,
				                            5,  (tickOffset + 3) * 2);
			} else {
				trackerArea = new Rectangle(trackerCenter, currentValue - 2,
				                            (tickOffset + 3) * 2, 5);
			}
			
			// A one-pixel inset, used for the inner grey outline.
			Rectangle innerTrackerArea = new Rectangle(trackerArea.X + 1, trackerArea.Y + 1,
			                                           trackerArea.Width - 2, trackerArea.Height - 2);
			
			// Filled first so the thumb hides the track line and any ticks under it.
			e.Graphics.FillRectangle(SystemBrushes.Control,
			                         trackerArea);
			e.Graphics.DrawRectangle(forePen,
			                         trackerArea);
			e.Graphics.DrawRectangle(Pens.DarkGray,
			                         innerTrackerArea);
			forePen.Dispose();
		}
		
		protected override void OnGotFocus(EventArgs e) {
			base.OnGotFocus(e);
			
			// Repaints so the focus rectangle drawn in OnPaint appears or disappears.
			this.Invalidate();
		}
		protected override void OnLostFocus(EventArgs e) {
			base.OnLostFocus(e);
			
			this.Invalidate();
		}
		protected override void OnMouseMove(MouseEventArgs e) {
			base.OnMouseMove(e);
			
			if (this.focusRect.Contains(e.Location)) {
				this.Cursor = Cursors.Hand;
				if (e.Button == MouseButtons.Left) {
					this.eventAllowed = false;
					if (this.orientation == Orientation.Horizontal) {
						// Inverse of the paint mapping. With width 150, X = 75 gives (75 - 10) /
						// 130 = 0.5, so Value becomes 50 at maximum 100. Points in the margins
						// give out-of-range values, which the Value setter clamps.
						double percent = (e.Location.X + -trackMargin)/(double)(this.Width-(trackMargin*2));
						this.Value = (int)(percent*this.maximum);
						this.Invalidate();
					} else {
						// Measured from the bottom: Y = Height - 10 gives 0 and Y = 10 gives 1,
						// matching the bottom-to-top drawing.
						double percent = ((this.Height-(trackMargin*2))-(e.Location.Y + -trackMargin))/(double)(this.Height-(trackMargin*2));
						this.Value = (int)(percent*this.maximum);
						this.Invalidate();
					}
					this.eventAllowed = true;
				}
			} else { this.Cursor = Cursors.Arrow; }
		}
		protected override void OnMouseDown(MouseEventArgs e) {
			base.OnMouseDown(e);
			
			if (this.focusRect.Contains(e.Location) && e.Button == MouseButtons.Left) {
				this.eventAllowed = false;
				if (this.orientation == Orientation.Horizontal) {
					// Uses the same mapping as a drag, so a single click makes the thumb jump to
					// the pointer.
					double percent = (e.Location.X + -trackMargin)/(double)(this.Width-(trackMargin*2));
					this.Value = (int)(percent*this.maximum);
					this.Invalidate();
				} else {
					double percent = ((this.Height-(trackMargin*2))-(e.Location.Y + -trackMargin))/(double)(this.Height-(trackMargin*2));
					this.Value = (int)(percent*this.maximum);
					this.Invalidate();
				}
				this.eventAllowed = true;
			}
		}
		protected override void OnMouseUp(MouseEventArgs e) {
			base.OnMouseUp(e);
			
			// Raised on every release, even if the value did not change, as the single
			// notification for a click or drag.
			if (this.ValueChanged != null) {
				this.ValueChanged(this, new EventArgs());
			}
		}
		
		protected override void OnKeyDown(KeyEventArgs e) {
			bool handled = false;
			
			// Held-key repeats change Value silently; the notification comes from OnKeyUp.
			this.eventAllowed = false;
			if (e.KeyCode == Keys.Right || e.KeyCode == Keys.NumPad6 ||
			    e.KeyCode == Keys.Up || e.KeyCode == Keys.NumPad8) {
				this.Value += 1;
				handled = true;
				this.Invalidate();
			}
			if (e.KeyCode == Keys.Left || e.KeyCode == Keys.NumPad4 ||
			    e.KeyCode == Keys.Down || e.KeyCode == Keys.NumPad2) {
				this.Value += -1;
				handled = true;
				this.Invalidate();
			}
			this.eventAllowed = true;
			
			// Stepping keys are consumed here, so base handling and KeyDown subscribers only see
			// other keys.
			if (!handled) {
				base.OnKeyDown(e);
			}
		}
		protected override void OnKeyUp(KeyEventArgs e) {
			base.OnKeyUp(e);
			
			// Raises ValueChanged once per release of a stepping key, even at an end where Value
			// could not move.
			if (e.KeyCode == Keys.Right || e.KeyCode == Keys.NumPad6 ||
			    e.KeyCode == Keys.Up || e.KeyCode == Keys.NumPad8 ||
			    e.KeyCode == Keys.Left || e.KeyCode == Keys.NumPad4 ||
			    e.KeyCode == Keys.Down || e.KeyCode == Keys.NumPad2) {
				if (this.ValueChanged != null) {
					this.ValueChanged(this, new EventArgs());
				}
			}
		}
		protected override bool IsInputKey(Keys key) {
			switch(key) {
				// Marks the arrow keys as input keys, so they reach OnKeyDown instead of moving
				// focus to another control.
				case Keys.Left: case Keys.Up: case Keys.Right: case Keys.Down:
					return true;
				default:
					return base.IsInputKey(key);
			}
		}
		
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// MiniTrackbar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "MiniTrackbar";
			this.Size = new System.Drawing.Size(150, 36);
			this.ResumeLayout(false);
		}
		#endregion
		
	}
}
