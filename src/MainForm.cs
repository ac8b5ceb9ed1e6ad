using System;
using System.Windows.Forms;

namespace DR5000
{
    /// <summary>
    /// The main window: one button for each page. Each page is created once and only hidden when
    /// closed, so that it keeps following the station's events.
    /// </summary>
    public class MainForm : Form
    {
        public MainForm()
        {
            Text = "DR5000";
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8) };
            Controls.Add(buttons);
            foreach (var page in new PropertyForm[] { new Control_Props(), new DCC_Props(), new RS_BUS_Props(), new XBUS_Props(), new Power_Props(), new TrackStatus_Props() })
            {
                var button = new Button { Name = page.Name, Text = page.Text, Width = 160, Height = 32 };
                button.Click += (sender, e) => { page.Show(); page.Activate(); };
                page.FormClosing += (sender, e) => { if (!e.Cancel && e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; page.Hide(); } };
                buttons.Controls.Add(button);
            }
            ClientSize = new System.Drawing.Size(176, 6 * 38 + 16);
        }
    }
}
