/*
 * A script box and a Run button. The click handler trims each line and passes the non-empty ones,
 * in text order, to WriteCOMPort with the tag [DEM].
 */
using System.Windows.Forms;

namespace DR5000
{
    /// <summary>
    /// Station lines typed by the user; Run sends each non-empty line in order.
    /// </summary>
    public class Script_Panel : UserControl
    {
        /// <summary>
        /// Tagged NotDirty, so that editing the script never marks a page holding this panel dirty.
        /// </summary>
        public TextBox Script = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Tag = "NotDirty" };
        public Button Run = new Button { Text = "Run", Dock = DockStyle.Bottom, Height = 30 };

        public Script_Panel()
        {
            Controls.Add(Script);
            Controls.Add(Run);
            Run.Click += (sender, e) =>
            {
                foreach (var line in Script.Lines)
                    if (line.Trim().Length != 0) CommandStation.Instance.WriteCOMPort(line.Trim(), "[DEM]");
            };
        }

        public bool Loaded { get; set; }
    }
}
