using System.Windows.Forms;

namespace DR5000
{
    /// <summary>
    /// The log window: every line written to and read from the station, newest last. Closing it
    /// by hand only hides it.
    /// </summary>
    public class Logging_Props : Form
    {
        public ListBox Lines = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, HorizontalScrollbar = true };

        public Logging_Props()
        {
            Text = "DR5000 log";
            ClientSize = new System.Drawing.Size(520, 300);
            Controls.Add(Lines);
            CommandStation.Instance.Logged += Instance_Logged;
        }

        private void Instance_Logged(string text)
        {
            Lines.Items.Add(text);
            Lines.TopIndex = Lines.Items.Count - 1;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
