using System;
using System.Windows.Forms;

namespace DR5000
{
    /// <summary>
    /// Drives one loco: its address, the speed slider and a direction button. A change sends
    /// "DR.L: address speed F|R"; the window's title is the panel's Tag followed by the address.
    /// </summary>
    public class Drive_Panel : UserControl
    {
        public NumericUpDown locoAddress = new NumericUpDown { Minimum = 1, Maximum = 9999, Value = 3, Location = new System.Drawing.Point(4, 4), Width = 90 };
        private SpeedSlider speed = new SpeedSlider { Location = new System.Drawing.Point(4, 36) };
        private Button direction = new Button { Text = "F", Location = new System.Drawing.Point(100, 2), Size = new System.Drawing.Size(60, 30) };

        public Drive_Panel()
        {
            Controls.Add(locoAddress);
            Controls.Add(direction);
            Controls.Add(speed);
            Size = new System.Drawing.Size(300, 172);
            locoAddress.ValueChanged += (sender, e) => ShowTitle();
            speed.ValueChanged += (sender, e) => SendSpeed();
            direction.Click += (sender, e) =>
            {
                direction.Text = direction.Text == "F" ? "R" : "F";
                SendSpeed();
            };
        }

        public int LocoAddress
        {
            get { return (int)locoAddress.Value; }
            set { locoAddress.Value = value; }
        }

        /// <summary>
        /// Stops the loco.
        /// </summary>
        public void Close()
        {
            speed.Value = 0;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            ShowTitle();
        }

        private void ShowTitle()
        {
            if (ParentForm != null) ParentForm.Text = Tag as string + LocoAddress;
        }

        private void SendSpeed()
        {
            CommandStation.Instance.WriteCOMPort("DR.L: " + LocoAddress + " " + speed.Value + " " + direction.Text, "[DEM]");
        }
    }
}
