using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DR5000
{
    /// <summary>
    /// Exports the settings the station last reported to a file, and imports them from one.
    /// </summary>
    public class SettingsFile
    {
        private const string Filter = "DR5000 settings (*.dr5000)|*.dr5000|All files (*.*)|*.*";

        /// <summary>
        /// Asks the station for its settings again and lets the answers come in, then writes its
        /// settings lines, one a line. With ask a dialog chooses the file; false when it is
        /// cancelled or the file cannot be written.
        /// </summary>
        public bool ExportSettings(bool ask, string file)
        {
            if (ask && (file = Choose(new SaveFileDialog { Filter = Filter })) == null) return false;
            CommandStation.Instance.QuerySettings();
            CommandStation.Delay(300);
            try
            {
                File.WriteAllLines(file, CommandStation.Instance.ReportedSettings.Values);
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends every settings line of a file to the station, then asks for all settings again.
        /// With ask a dialog chooses the file; false when it is cancelled or the file cannot be
        /// read.
        /// </summary>
        public bool ImportSettings(bool ask, string file)
        {
            if (ask && (file = Choose(new OpenFileDialog { Filter = Filter })) == null) return false;
            string[] lines;
            try
            {
                lines = File.ReadAllLines(file);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return false;
            }
            foreach (var line in lines.Select(l => l.Trim()).Where(l => l.StartsWith("DR.C:")))
                CommandStation.Instance.WriteCOMPort(line, "[DEM]");
            CommandStation.Instance.QuerySettings();
            return true;
        }

        private static string Choose(FileDialog dialog)
        {
            using (dialog)
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
        }
    }
}
