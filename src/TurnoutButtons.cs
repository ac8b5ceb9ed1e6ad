/*
 * Shows one turnout as a pair of toggle buttons, sends press and release commands for it to the
 * shared command station, and mirrors the state that station reports back. The constructor
 * subscribes to the station's TurnoutChanged event, and Dispose removes that handler. Reported
 * changes set State, which checks one button, and then Output. Each button's image index is
 * recomputed from its Checked flag and from Output.
 */
namespace DR5000
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class TurnoutButtons : UserControl
	{
		/// <summary>
		/// Stored as given and sent to the station unchanged; the label shows it plus one, so 0
		/// displays as 1.
		/// </summary>
		private decimal _turnout = 0;
		private OnOff _output = OnOff.Off;
		private ThrownClosed _state = ThrownClosed.Closed;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public TurnoutButtons()
		{
			InitializeComponent();

			// The station's event holds a reference to this control until Dispose removes the
			// handler.
			CommandStation.Instance.TurnoutChanged += new CommandStation.TurnoutEventHandler(Instance_TurnoutChanged);
		}

		private void Instance_TurnoutChanged(string sender, int turnout, ThrownClosed state, OnOff output)
		{
			// State is set first because changing Checked already redraws with the old Output;
			// Output then redraws both buttons only if it differs.
			if (turnout == this.Turnout)
			{
				State = state;
				Output = output;
			}
		}

		public decimal Turnout
		{
			get { return _turnout; }
			set
			{
				_turnout = value;
				TurnoutLabel.Text = (value + 1).ToString();
			}
		}

		public OnOff Output
		{
			get { return _output; }
			set
			{
				if (_output != value)
				{
					_output = value;

					// Close uses image 1 when checked and on, 4 when checked and off, and 0 when
					// unchecked; Throw uses 3, 5 and 2 the same way.
					Close_Button.ImageIndex = (Close_Button.Checked ? ((Output == OnOff.On) ? 1 : 4) : 0);
					Throw_Button.ImageIndex = (Throw_Button.Checked ? ((Output == OnOff.On) ? 3 : 5) : 2);
				}
			}
		}

		public ThrownClosed State
		{
			get { return _state; }
			set
			{
				_state = value;
				Close_Button.Checked = (_state == ThrownClosed.Closed);
				Throw_Button.Checked = (_state == ThrownClosed.Thrown);
			}
		}

		private void Close_CheckChanged(object sender, EventArgs e)
		{
			Close_Button.ImageIndex = (Close_Button.Checked ? ((Output == OnOff.On) ? 1 : 4) : 0);
		}

		private void Throw_CheckedChanged(object sender, EventArgs e)
		{
			Throw_Button.ImageIndex = (Throw_Button.Checked ? ((Output == OnOff.On) ? 3 : 5) : 2);
		}

		private void Throw_Button_MouseDown(object sender, MouseEventArgs e)
		{
			// write the string to send to the command station to the COM port
			CommandStation.Instance.WriteCOMPort("DR.T: " + this.Turnout.ToString() + " /*", "[DEM]");
		}

		private void Throw_Button_MouseUp(object sender, MouseEventArgs e)
		{
			// write the string to send to the command station to the COM port
			CommandStation.Instance.WriteCOMPort("DR.T: " + this.Turnout.ToString() + " //", "[DEM]");
		}

		private void Close_Button_MouseDown(object sender, MouseEventArgs e)
		{
			// write the string to send to the command station to the COM port
			CommandStation.Instance.WriteCOMPort("DR.T: " + this.Turnout.ToString() + " |*", "[DEM]");
		}

		private void Close_Button_MouseUp(object sender, MouseEventArgs e)
		{
			// write the string to send to the command station to the COM port
			CommandStation.Instance.WriteCOMPort("DR.T: " + this.Turnout.ToString() + " ||", "[DEM]");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				CommandStation.Instance.TurnoutChanged -= Instance_TurnoutChanged;
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TurnoutButtons));
			this.buttonPanel = new System.Windows.Forms.Panel();
			this.Throw_Button = new System.Windows.Forms.RadioButton();
			this.turnoutImages = new System.Windows.Forms.ImageList(this.components);
			this.Close_Button = new System.Windows.Forms.RadioButton();
			this.TurnoutLabel = new System.Windows.Forms.Label();
			this.buttonPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonPanel
			// 
			this.buttonPanel.Controls.Add(this.Throw_Button);
			this.buttonPanel.Controls.Add(this.Close_Button);
			this.buttonPanel.Location = new System.Drawing.Point(0, 0);
			this.buttonPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.buttonPanel.Name = "buttonPanel";
			this.buttonPanel.Size = new System.Drawing.Size(71, 133);
			this.buttonPanel.TabIndex = 54;
			// 
			// Throw_Button
			// 
			this.Throw_Button.Appearance = System.Windows.Forms.Appearance.Button;
			this.Throw_Button.FlatAppearance.BorderSize = 0;
			this.Throw_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
			this.Throw_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.CornflowerBlue;
			this.Throw_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Throw_Button.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.Throw_Button.ForeColor = System.Drawing.Color.Silver;
			this.Throw_Button.ImageIndex = 2;
			this.Throw_Button.ImageList = this.turnoutImages;
			this.Throw_Button.Location = new System.Drawing.Point(4, 70);
			this.Throw_Button.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Throw_Button.Name = "Throw_Button";
			this.Throw_Button.Size = new System.Drawing.Size(62, 59);
			this.Throw_Button.TabIndex = 2;
			this.Throw_Button.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Throw_Button.UseVisualStyleBackColor = true;
			this.Throw_Button.CheckedChanged += new System.EventHandler(this.Throw_CheckedChanged);
			this.Throw_Button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Throw_Button_MouseDown);
			this.Throw_Button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Throw_Button_MouseUp);
			// 
			// turnoutImages
			// 
			this.turnoutImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("turnoutImages.ImageStream")));
			this.turnoutImages.TransparentColor = System.Drawing.Color.Transparent;
			this.turnoutImages.Images.SetKeyName(0, "nav_dark_green.png");
			this.turnoutImages.Images.SetKeyName(1, "nav_plain_green.png");
			this.turnoutImages.Images.SetKeyName(2, "nav_dark_red.png");
			this.turnoutImages.Images.SetKeyName(3, "nav_plain_red.png");
			this.turnoutImages.Images.SetKeyName(4, "nav_active_green.png");
			this.turnoutImages.Images.SetKeyName(5, "nav_active_red.png");
			// 
			// Close_Button
			// 
			this.Close_Button.Appearance = System.Windows.Forms.Appearance.Button;
			this.Close_Button.Checked = true;
			this.Close_Button.FlatAppearance.BorderSize = 0;
			this.Close_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
			this.Close_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.CornflowerBlue;
			this.Close_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Close_Button.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.Close_Button.ForeColor = System.Drawing.Color.Silver;
			this.Close_Button.ImageIndex = 1;
			this.Close_Button.ImageList = this.turnoutImages;
			this.Close_Button.Location = new System.Drawing.Point(4, 3);
			this.Close_Button.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Close_Button.Name = "Close_Button";
			this.Close_Button.Size = new System.Drawing.Size(62, 59);
			this.Close_Button.TabIndex = 1;
			this.Close_Button.TabStop = true;
			this.Close_Button.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Close_Button.UseVisualStyleBackColor = true;
			this.Close_Button.CheckedChanged += new System.EventHandler(this.Close_CheckChanged);
			this.Close_Button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Close_Button_MouseDown);
			this.Close_Button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Close_Button_MouseUp);
			// 
			// TurnoutLabel
			// 
			this.TurnoutLabel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.TurnoutLabel.Location = new System.Drawing.Point(0, 136);
			this.TurnoutLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.TurnoutLabel.Name = "TurnoutLabel";
			this.TurnoutLabel.Size = new System.Drawing.Size(71, 27);
			this.TurnoutLabel.TabIndex = 55;
			this.TurnoutLabel.Text = "0001";
			this.TurnoutLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TurnoutButtons
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.TurnoutLabel);
			this.Controls.Add(this.buttonPanel);
			this.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Name = "TurnoutButtons";
			this.Size = new System.Drawing.Size(71, 183);
			this.buttonPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.Panel buttonPanel;
		private System.Windows.Forms.RadioButton Throw_Button;
		private System.Windows.Forms.RadioButton Close_Button;
		private System.Windows.Forms.Label TurnoutLabel;
		private System.Windows.Forms.ImageList turnoutImages;
	}
}
