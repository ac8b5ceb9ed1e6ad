using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DR5000
{
	public partial class Control_Props : PropertyForm
	{
        public static List<Drive_Props> drivers = new List<Drive_Props>();
        public static List<Switchboard_Props> switchboards = new List<Switchboard_Props>();
        public  Logging_Props log;
        Network_Props.HLK_Discoverer discoverer;
        public Control_Props()
		{
			InitializeComponent();
            log = new Logging_Props();
            // Log_VisibleChanged stores bool.ToString(), so the value round-trips through
            // Boolean.Parse. Any other stored text throws.
            logWindow.Checked = Boolean.Parse(Program.DR5000Key.GetValue("LoggingVisible", "True") as string);
            log.VisibleChanged += Log_VisibleChanged;

            CMDBindingSource.Add(CommandStation.Instance.cmd);
            CommandStation.Instance.AddressStepRead += Instance_AddressStepRead;
            AddressStepGrid.RowEnter += AddressStepGrid_RowEnter;

            // The timer is enabled with a 1000 ms interval, and its first tick ends discovery.
            // That gives each search about one second.
            discoverer = new Network_Props.HLK_Discoverer(5002, discoverTimer);

		}

        public override void SaveToDR5000()
        {
            // The delay is sent divided by 100. The StartupDelay box allows 100 to 25000 in steps
            // of 100, so SD runs from 1 to 250; for example, 2500 is sent as "SD 25".
            CommandStation.Instance.WriteCOMPort($"DR.C:CMD SR {(CommandStation.Instance.cmd.SaveRestoreSlots ? '1' : '0')} PO {(CommandStation.Instance.cmd.PowerOnAtStartup?'1':'0')} SD {(CommandStation.Instance.cmd.StartupDelay/100)}", "[DEM]");
            foreach (var AS in CommandStation.Instance.cmd.AddressSteps.Where(a => a.Address != 0))
                CommandStation.Instance.WriteCOMPort("DR.C:CMD AS "+AS.Address.ToString()+"="+(AS.Steps == "Auto steps" ? 0 : AS.Steps == "14 steps" ? 1 : AS.Steps == "28 steps" ? 2 : AS.Steps == "128 steps" ? 3 : 0).ToString(), "[DEM]");
        }

        public override void LoadFromDR5000()
        {
            // The lists and the grid are emptied before the query is sent. Rows come back later
            // through AddressStepRead, which rebinds the grid.
            HoldNewRow();
            AddressStepGrid.CancelEdit();
            AddressStepsBindingSource.CancelEdit();
            CommandStation.Instance.cmd.AddressSteps.Clear();
            CommandStation.Instance.cmd.SavedSlots.Clear();
            AddressStepGrid.Rows.Clear();
            ShowNewRow();
            CommandStation.Instance.WriteCOMPort("DR.Q:C:CMD", "[DEM]");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var cultures = System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.NeutralCultures);
            foreach (var culture in cultures)
            {
                if (Program.SupportedLanguage(culture))
                {
                    Language.Items.Add(culture);
                    // StartsWith lets a specific culture such as "de-DE" select its neutral "de".
                    if (System.Globalization.CultureInfo.CurrentUICulture.Name.StartsWith(culture.Name))
                        Language.SelectedItem = culture;
                }
            }

            // The combo item order must match the ConnectionVia values, because the index is cast
            // directly.
            Connect_Combo.SelectedIndex = (int)CommandStation.Instance.ConnectVia;
            ShowConnectVia();
        }

        protected override void ApplyForm()
        {
            base.ApplyForm();
            // Restart ends the process, so the new language must be written first. A UI language
            // that is not offered selects none, and then the language stays as it is.
            if (Language.SelectedItem != null && !System.Globalization.CultureInfo.CurrentUICulture.Name.StartsWith((Language.SelectedItem as System.Globalization.CultureInfo).Name))
            {
                Program.DR5000Key.SetValue("Language", (Language.SelectedItem as System.Globalization.CultureInfo).Name);
                System.Windows.Forms.Application.Restart();
            }
        }

        private void Instance_AddressStepRead()
        {
            // Under Mono a grid that was never shown adds a row of its own on a reset and fails;
            // it shows the list when it is created.
            if (AddressStepGrid.IsHandleCreated)
            {
                HoldNewRow();
                AddressStepsBindingSource.ResetBindings(false);
                ShowNewRow();
            }
        }


        private void DoDriveButton_Click(object sender, EventArgs e)
        {
            var D = new Drive_Props();
            drivers.Add(D);
            D.Show();
        }

        private void DoSwitchButton_Click(object sender, EventArgs e)
        {
            var S = new Switchboard_Props();
            switchboards.Add(S);
            S.Show();
        }

        private void logWindow_CheckedChanged(object sender, EventArgs e)
        {
            if (logWindow.Checked)
            {   
                log.Visible = true;
            }
            else if (log != null) log.Visible = false;
        }

        private void Log_VisibleChanged(object sender, EventArgs e)
        {
            Program.DR5000Key.SetValue("LoggingVisible", log.Visible.ToString());
        }

        private void Control_Props_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible && log != null)
                logWindow.Checked = log.Visible;
            // Discovery restarts every time the form becomes visible, but not in the designer.
            if (this.Visible && !DesignMode)
                discoverer.StartDiscover();
        }

        private void AddressStepGrid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Column 2 is the read-only filler. An address can only be typed while it is still 0,
            // as on a new row, so an existing address is never renamed.
            if (e.ColumnIndex == 2)
                e.Cancel = true;
            else if (e.ColumnIndex == 0 && CommandStation.Instance.cmd.AddressSteps[e.RowIndex].Address != 0)
                e.Cancel = true;
            else IsDirty = true;
        }

        private void AddressStepGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            IsDirty = true;
            // Mono's grid keeps the item it added for its new row pending; an address typed there
            // makes it a row of the list.
            if (monoAdding != null && e.ColumnIndex == 0 && e.RowIndex == AddressStepGrid.NewRowIndex && CommandStation.Instance.cmd.AddressSteps[e.RowIndex].Address != 0)
            {
                AddressStepsBindingSource.EndEdit();
                HoldNewRow();
                BeginInvoke((Action)ShowNewRow);
            }
        }

        /// <summary>
        /// When Mono's grid starts adding an item in its new row, it drops that row for one that shows
        /// the item. If the dropped row is still the current one, the grid ends that add and starts a
        /// second. So the new row is entered from the row above it, or from no row in an empty grid.
        /// </summary>
        private void AddressStepGrid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (monoAdding != null && e.RowIndex == AddressStepGrid.NewRowIndex && !(bool)monoAdding.GetValue(AddressStepGrid))
                AddressStepGrid.CurrentCell = e.RowIndex > 0 ? AddressStepGrid[e.ColumnIndex, e.RowIndex - 1] : null;
        }

        /// <summary>
        /// Only Mono's grid has this: while it is set, the grid's last row is the item it added for
        /// its new row.
        /// </summary>
        private static readonly System.Reflection.FieldInfo monoAdding = typeof(DataGridView).GetField("new_row_editing", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        /// <summary>
        /// Mono's grid goes on from an edit that ends in its new row, or from a reset, to another new
        /// row, which adds items without end. Without AllowNew it stays where it is.
        /// </summary>
        private void HoldNewRow()
        {
            if (monoAdding != null) SetAllowNew(false);
        }

        /// <summary>
        /// Sets AllowNew without the reset that would rebuild the grid's rows.
        /// </summary>
        private void SetAllowNew(bool allow)
        {
            AddressStepsBindingSource.RaiseListChangedEvents = false;
            AddressStepsBindingSource.AllowNew = allow;
            AddressStepsBindingSource.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Takes Mono's grid out of adding a row and shows its new row again.
        /// </summary>
        private void ShowNewRow()
        {
            if (monoAdding == null) return;
            monoAdding.SetValue(AddressStepGrid, false);
            SetAllowNew(true);
            AddressStepGrid.AllowUserToAddRows = false;
            AddressStepGrid.AllowUserToAddRows = true;
        }

        private void AddressStepGrid_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            IsDirty = true;
        }

        private void AddressStepGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                int address = 0;
                int.TryParse(Convert.ToString(e.FormattedValue), out address);
                // Empty text is let through so a new row can be left. Text that does not parse
                // leaves address at 0 and is rejected, as is anything below 1 or above 9999.
                if(!String.IsNullOrEmpty(Convert.ToString(e.FormattedValue)) && (address <= 0 || address > 9999))
                {
                    AddressStepGrid.Rows[e.RowIndex].ErrorText = DR5000_Properties.Resources.VALID_DCC_ADDRESS;
                    e.Cancel = true;
                }
                else AddressStepGrid.Rows[e.RowIndex].ErrorText = null;
            }
        }

        /// <summary>
        /// Having a handler here stops the grid from showing its own error dialog. Mono reads the
        /// typed text as a number before CellValidating, so text that is no number ends here.
        /// </summary>
        private void AddressStepGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            AddressStepGrid.Rows[e.RowIndex].ErrorText = DR5000_Properties.Resources.VALID_DCC_ADDRESS;
        }

        private void ExportButton_Click(object sender, EventArgs e)
        {
            if (CommandStation.Instance.DR5000.ExportSettings(true, null))
                System.Windows.Forms.MessageBox.Show(string.Format(DR5000_Properties.Resources.DR5000_EXPORTED, "DR5000"), "DR5000", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        private void ImportButton_Click(object sender, EventArgs e)
        {
            if (CommandStation.Instance.DR5000.ImportSettings(true, null))
                System.Windows.Forms.MessageBox.Show(string.Format(DR5000_Properties.Resources.DR5000_IMPORTED, "DR5000"), "DR5000", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        private void Connect_Combo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CommandStation.Instance.ConnectVia = (CommandStation.ConnectionVia)Connect_Combo.SelectedIndex;
            Program.DR5000Key.SetValue("Connection", CommandStation.Instance.ConnectVia.ToString());
            Program.DR5000Key.SetValue("IPAddress", CommandStation.Instance.IPAddress);
            ShowConnectVia();

        }

        private void ShowConnectVia()
        {
            switch(CommandStation.Instance.ConnectVia)
            {
                case CommandStation.ConnectionVia.USB:
                    comPortName.Visible = true;
                    ipAddress.Visible = false;
                break;
                case CommandStation.ConnectionVia.Network:
                    comPortName.Visible = false;
                    ipAddress.Visible = true;
                break;
                case CommandStation.ConnectionVia.Demo:
                    comPortName.Visible = false;
                    ipAddress.Visible = false;
                break;

            }
        }

        private void discoverTimer_Tick(object sender, EventArgs e)
        {
            // The timer acts only once: it is stopped and the discoverer is closed before results
            // are read.
            discoverTimer.Stop();
            discoverTimer.Enabled = false;
            discoverer.Close();

            foreach (var address in CommandStation.Instance.IPAddresses.ToArray())
              if (!ipAddress.Items.Contains(address))
                    ipAddress.Items.Add(address);

            // This fallback is used only when discovery found nothing and the list is empty.
            if (ipAddress.Items.Count == 0) ipAddress.Items.Add("192.168.16.254");

            // The first found station is chosen only if no address is set yet.
            if (CommandStation.Instance.IPAddresses.Count != 0 && string.IsNullOrEmpty(CommandStation.Instance.IPAddress))
                CommandStation.Instance.IPAddress = CommandStation.Instance.IPAddresses[0];
        }

        private void ipAddress_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Program.DR5000Key.SetValue("IPAddress", CommandStation.Instance.IPAddress);
        }
    }
}
