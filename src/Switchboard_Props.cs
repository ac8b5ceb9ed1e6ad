/*
 * A page with no Apply button that places eight TurnoutButtons side by side, 75 pixels apart, and
 * renumbers them whenever the first-turnout box changes. The box holds a 1-based number, while
 * each button receives a 0-based turnout. Closing the page removes it from
 * Control_Props.switchboards.
 */
using System;
using System.Windows.Forms;

namespace DR5000
{
    /// <summary>
    /// A row of eight turnouts from a first turnout number.
    /// </summary>
    public class Switchboard_Props : PropertyForm
    {
        /// <summary>
        /// Tagged NotDirty because changing it only renumbers the buttons. With the maximum of
        /// 2041, the last button gets turnout 2047.
        /// </summary>
        private NumericUpDown firstTurnout = new NumericUpDown { Minimum = 1, Maximum = 2041, Location = new System.Drawing.Point(140, 20), Tag = "NotDirty" };
        public TurnoutButtons[] Turnouts = new TurnoutButtons[8];

        public Switchboard_Props()
        {
            Text = "DR5000 switchboard";
            HasApplyButton = false;
            MainGroup.Size = new System.Drawing.Size(8 * 75 + 12, 240);
            MainGroup.Controls.Add(new Label { Text = "First turnout:", Location = new System.Drawing.Point(8, 22), AutoSize = true });
            MainGroup.Controls.Add(firstTurnout);
            for (int i = 0; i < Turnouts.Length; i++)
            {
                // Setting Minimum to 1 raises the box's value to 1, so the starting numbers 0 to 7
                // match it before the handler is attached.
                Turnouts[i] = new TurnoutButtons { Location = new System.Drawing.Point(8 + i * 75, 50), Turnout = i };
                MainGroup.Controls.Add(Turnouts[i]);
            }
            firstTurnout.ValueChanged += (sender, e) =>
            {
                // For example, a first turnout of 9 gives the buttons turnouts 8 to 15.
                for (int i = 0; i < Turnouts.Length; i++) Turnouts[i].Turnout = firstTurnout.Value - 1 + i;
            };
            ClientSize = new System.Drawing.Size(MainGroup.Width + 84, MainGroup.Height + 48);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            Control_Props.switchboards.Remove(this);
        }
    }
}
