/*
 * Turns horizontal mouse position into a speed value from 0 to 127 and shows it by widening a
 * panel over the background. Mouse down captures the mouse and sets the value from the pointer's
 * X. Moves update it only while captured. Mouse up releases capture and sets a final value. All
 * three go through the Value setter, which clamps, resizes the panel and notifies.
 */
namespace DR5000
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Resources;
	using System.ComponentModel.Design;

	public partial class SpeedSlider : UserControl
	{
		private int _value;
		private bool _captured;

		public SpeedSlider()
		{
			InitializeComponent();
		}

		private event EventHandler _valueChanged;
		[Description("Value to display"), Category("Appearance"), DefaultValue(0)]
		public event EventHandler ValueChanged
		{
			add
			{
				_valueChanged += value;
			}
			remove
			{
				_valueChanged -= value;
			}
		}

		[Description("Value to display"), Category("Appearance"), DefaultValue(0)]
		public int Value
		{
			get { return _value; }
			set
			{
				// The value is kept within 0 to 127, and the event is raised only when that differs
				// from the stored one.
				value = ((value > 127) ? 127 : ((value < 0) ? 0 : value));
				if (_value != value)
				{
					_value = value;

					// With the designer's panel widths of 8 and 280, value 64 gives 272 * 64 / 127
					// + 8 = 145 pixels.
					Speed_Panel.Width = (Speed_Panel.MaximumSize.Width - Speed_Panel.MinimumSize.Width) * value / 127 + Speed_Panel.MinimumSize.Width;
					Speed_Panel.Refresh();

					// Call our ValueChanged event, passing it our args
					if (_valueChanged != null) _valueChanged(this, EventArgs.Empty);
				}
			}
		}

		private void AnyMouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			_captured = true;
			this.Capture = true;
			this.Cursor = Cursors.SizeWE;
			// Inverse of the width formula: X = 144 gives (136 / 272) * 127 = 63.5, truncated to
			// 63; any X outside 8 to 280 is clamped by the setter.
			this.Value = (int)((e.X - Speed_Panel.MinimumSize.Width) / (float)(Speed_Panel.MaximumSize.Width - Speed_Panel.MinimumSize.Width) * 127);
		}

		private void AnyMouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (_captured) this.Value = (int)((e.X - Speed_Panel.MinimumSize.Width) / (float)(Speed_Panel.MaximumSize.Width - Speed_Panel.MinimumSize.Width) * 127);
		}

		private void AnyMouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.Capture = false;
			_captured = false;
			this.Cursor = Cursors.Hand;
			this.Value = (int)((e.X - Speed_Panel.MinimumSize.Width) / (float)(Speed_Panel.MaximumSize.Width - Speed_Panel.MinimumSize.Width) * 127);
		}
	}
}
