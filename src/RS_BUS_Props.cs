/*
 * A property page for the command station's RS bus: the settings tab is bound to the shared rsbus
 * object, the monitor tab shows contact states in an eight-column grid, and the third tab is a
 * step-by-step wizard for programming a module address. The constructor binds rsbus and subscribes
 * to feedback events and to property changes of rsbus, ext88 and xnet; Dispose in the designer
 * part removes the same subscriptions. Saving builds one configuration command; loading and the
 * monitor timer only send query commands over the COM port. The wizard is driven by wizzardState,
 * which next_Button_Click advances and Init_Wizzard resets.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DR5000
{
	public partial class RS_BUS_Props : PropertyForm
	{
		/// <summary>
		/// Wizard texts are read from the resources of RS_BUS_WizardPanel, not from this form's own
		/// resources, using the current UI culture.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RS_BUS_WizardPanel));
		/// <summary>
		/// 0 means no module type chosen, 1 means address entry, 2 means the connect hint is shown,
		/// 3 means waiting for the button press, and 4 means finished.
		/// </summary>
		private int wizzardState = 0;
		public RS_BUS_Props()
		{
			this.InitializeComponent();
			// The rsbus object becomes the single item of the binding source, so the settings
			// controls read and write its RS_ properties directly.
			this.rsbusNetBindingSource.Add(CommandStation.Instance.rsbus);
			CommandStation.Instance.FeedbackChanged += Instance_FeedbackChanged;
			CommandStation.Instance.rsbus.PropertyChanged += rsbus_PropertyChanged;
			CommandStation.Instance.ext88.PropertyChanged += rsbus_PropertyChanged;
			CommandStation.Instance.xnet.PropertyChanged += rsbus_PropertyChanged;
			// rsbus is subscribed twice here and unsubscribed twice in Dispose, so the counts
			// match.
			CommandStation.Instance.rsbus.PropertyChanged += rsbus_PropertyChanged;
		}

		public override void SaveToDR5000()
		{
			// The delay is sent in tens, so the 10 to 2500 spinner range becomes 1 to 250. For
			// example, first contact 0, report on, delay 100, enabled and timing off give "DR.C:RS
			// CB 0 RO 1 RD 10 EN 1 TI 0". RS_ScanAtPowerOff is not part of this command.
			CommandStation.Instance.WriteCOMPort("DR.C:RS CB " + CommandStation.Instance.rsbus.RS_FirstContact.ToString() +
			" RO " + (CommandStation.Instance.rsbus.RS_ReportAfterPowerOn ? '1' : '0') +
			" RD " + (CommandStation.Instance.rsbus.RS_ReportDelay / 10) +
			" EN " + (CommandStation.Instance.rsbus.RS_Enabled ? '1' : '0') +
			" TI " + (CommandStation.Instance.rsbus.RS_Timing ? '1' : '0'), "[DEM]");
		}

		public override void LoadFromDR5000()
		{
			// Only the RS configuration query is sent; nothing is read back in this method.
			CommandStation.Instance.WriteCOMPort("DR.Q:C:RS", "[DEM]");
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The S88 and XN configurations are queried as well, because the monitor grid colours
			// RS contacts that fall inside their ranges.
			CommandStation.Instance.WriteCOMPort("DR.Q:C:S88", "[DEM]");
			CommandStation.Instance.WriteCOMPort("DR.Q:C:XN", "[DEM]");
		}

		private void QueryFeedback()
		{
			// For each set module flag i, the query asks for a range of eight contacts. For
			// example, i = 2 with first contact 100 sends "DR.Q:F:116:124".
			for (int i = 0; i < 128; i++)
			{
				if (CommandStation.Instance.rsbus.RS_Modules[i])
				CommandStation.Instance.WriteCOMPort("DR.Q:F:"
					 + (i * 8 + CommandStation.Instance.rsbus.RS_FirstContact).ToString() + ":"
					 + (i * 8 + CommandStation.Instance.rsbus.RS_FirstContact + 8).ToString(), "[DEM]");
			}
		}

		private void rsbus_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Changes from rsbus, ext88 or xnet that affect contact layout or overlap redraw the
			// row headers and cell colours. The VisibleChanged handler does nothing while the grid
			// is hidden.
			if (e.PropertyName.Equals("RS_Contacts")
				|| e.PropertyName.Equals("R_BusContactCount")
				|| e.PropertyName.Equals("R_BusFirstContact")
				|| e.PropertyName.Equals("RS_ContactCount")
				|| e.PropertyName.Equals("RS_FirstContact")
				|| e.PropertyName.Equals("S88ContactCount")
				|| e.PropertyName.Equals("S88FirstContact"))
			{
				this.RSBUS_ContactsGrid_VisibleChanged(sender, EventArgs.Empty);
			}
			if (this.RSBUS_ContactsGrid.Visible && e.PropertyName.Equals("RS_Contacts")) this.QueryFeedback();
		}
		/// <summary>
		/// Maps an absolute feedback number to a grid cell. Rows are ContactSets in list order, not
		/// indexed by Mod. The loop adds 8 for every row before the row whose Mod covers the
		/// contact.
		/// </summary>
		private void Instance_FeedbackChanged(string sender, int feedback, OnOff state, ContactSet.BUS_t bus, int address, char polarity)
		{
			if (CommandStation.Instance.rsbus.ContainsContact(feedback))
			{
				int contact = feedback - CommandStation.Instance.rsbus.RS_FirstContact;
				int idx = 0;
				ContactSet rsfb;

				foreach (ContactSet fb in CommandStation.Instance.rsbus.RS_Contacts)
				{
					if ((contact >= fb.Mod * 8) && (contact < (fb.Mod + 1) * 8))
						break;
					else
						idx += 8;
				}
				// For example, with first contact 100, rows with Mods 0, 2 and 5, and feedback
				// 121: contact is 21, Mod 2 is the second row, so idx = 8 + 5 = 13, which gives
				// row 1, cell 5.
				idx += contact % 8;
				rsfb = CommandStation.Instance.rsbus.RS_Contacts[idx / 8];

				// A state of Off shows as checked and On clears the bit. The assignment
				// updates the bound ContactSet and the cell in one step.
				if (idx % 8 == 0) this.RSBUS_ContactsGrid.Rows[idx / 8].Cells[0].Value = (rsfb.Bit0 = (state != OnOff.Off ? false : true));
				if (idx % 8 == 1) this.RSBUS_ContactsGrid.Rows[idx / 8].Cells[1].Value = (rsfb.Bit1 = (state != OnOff.Off ? false : true));
				if (idx % 8 == 2) this.RSBUS_ContactsGrid.Rows[idx / 8].Cells[2].Value = (rsfb.Bit2 = (state != OnOff.Off ? false : true));
				if (idx % 8 == 3) this.RSBUS_ContactsGrid.Rows[idx / 8].Cells[3].Value = (rsfb.Bit3 = (state != OnOff.Off ? false : true));
				if (idx % 8 == 4) this.RSBUS_ContactsGrid.Rows[idx / 8].Cells[4].Value = (rsfb.Bit4 = (state != OnOff.Off ? false : true));
				if (idx % 8 == 5) this.RSBUS_ContactsGrid.Rows[idx / 8].Cells[5].Value = (rsfb.Bit5 = (state != OnOff.Off ? false : true));
				if (idx % 8 == 6) this.RSBUS_ContactsGrid.Rows[idx / 8].Cells[6].Value = (rsfb.Bit6 = (state != OnOff.Off ? false : true));
				if (idx % 8 == 7) this.RSBUS_ContactsGrid.Rows[idx / 8].Cells[7].Value = (rsfb.Bit7 = (state != OnOff.Off ? false : true));
				// Bit_cell is not selected after setting the value, so select it in a ugly way ...
				this.RSBUS_ContactsGrid.Rows[idx / 8].Cells[idx % 8].Selected = true;
				this.RSBUS_ContactsGrid.Rows[idx / 8].Cells[idx % 8].Selected = false;
				this.RSBUS_ContactsGrid.Rows[idx / 8].Cells[idx % 8].Selected = true;
			}
		}

		/// <summary>
		/// The header is the 1-based first contact of the row: Mod*8 + 1 + first contact. For Mod 3
		/// and first contact 0, the header is "25" and the tooltip is "Module 4/2". Contacts also
		/// claimed by ext88 turn LightCoral and those claimed by xnet turn Khaki, matching label16
		/// and label17; ext88 wins if both claim a contact.
		/// </summary>
		private void RSBUS_ContactsGrid_VisibleChanged(object sender, EventArgs e)
		{
			if (RSBUS_ContactsGrid.Visible)
			{
				foreach (DataGridViewRow row in RSBUS_ContactsGrid.Rows)
				{
					int rsmodule = CommandStation.Instance.rsbus.RS_Contacts[row.Index].Mod * 8;
					row.HeaderCell.Value = (rsmodule + 1 + CommandStation.Instance.rsbus.RS_FirstContact).ToString();
					row.HeaderCell.ToolTipText = "Module " + (rsmodule / 8 + 1).ToString() + "/" + (rsmodule / 16 + 1).ToString();
					for (int i = 0; i < 8; i++)
					{
						if (CommandStation.Instance.ext88.ContainsContact(CommandStation.Instance.rsbus.RS_FirstContact + rsmodule + i)) row.Cells[i].Style.BackColor = System.Drawing.Color.LightCoral;
						else if (CommandStation.Instance.xnet.ContainsContact(CommandStation.Instance.rsbus.RS_FirstContact + rsmodule + i)) row.Cells[i].Style.BackColor = System.Drawing.Color.Khaki;
						else row.Cells[i].Style.BackColor = row.DefaultCellStyle.BackColor;
						// Numbers each contact both as part of an 8-contact module and as part of
						// a 16-contact pair. For Mod 3 and bit 0, rsmodule/8 is odd, so the text
						// is "25: module 4.1/2.9".
						row.Cells[i].ToolTipText = (rsmodule + i + 1).ToString() + ": module " + (rsmodule / 8 + 1).ToString() + "." + (i + 1).ToString() + "/" + (rsmodule / 16 + 1).ToString() + "." + ((rsmodule / 8 & 1) == 0 ? (i + 1): (i + 9)).ToString();
					}
				}
			}
		}

		/// <summary>
		/// Greys out the settings that depend on the bus while it is disabled. The checkbox itself
		/// stays usable.
		/// </summary>
		private void enableRSBus_CheckedChanged(object sender, EventArgs e)
		{
			RSBUS_FirstContact.Enabled = enableRSBus.Checked;
			R_BusFirstContact_Label.Enabled = enableRSBus.Checked;
			LDTTiming.Enabled = enableRSBus.Checked;
			RSBUS_ReportAfterPowerOn.Enabled = enableRSBus.Checked;
			RSBUS_ReportDelay.Enabled = enableRSBus.Checked;
			label6.Enabled = enableRSBus.Checked;
			RSBUS_ScanDuringPowerOff.Enabled = enableRSBus.Checked;
		}

		private void RS_BUS_Props_VisibleChanged(object sender, EventArgs e)
		{
			// Each time the form is shown, the wizard restarts from state 0.
			if (this.Visible) Init_Wizzard();
		}

		private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The page sizes are recomputed on every tab switch, because the grid size is taken
			// from monitorPage.
			this.RS_BUS_Props_SizeChanged(sender, e);
			// The monitor tab (index 1) runs the 2000 ms timer and asks for fresh feedback.
			// Leaving that tab stops the timer.
			if (tabControl.SelectedIndex == 1)
			{
				contactCountTimer.Start();
				this.QueryFeedback();
			}
			else contactCountTimer.Stop();
			if (tabControl.SelectedIndex == 2) Init_Wizzard();
		}

		private void contactCountTimer_Tick(object sender, EventArgs e)
		{
			// The configuration is re-queried only while the form is visible and the monitor tab
			// is selected.
			if (this.Visible && (tabControl.SelectedIndex == 1)) CommandStation.Instance.WriteCOMPort("DR.Q:C:RS", "[DEM]");
		}

		private void moduleType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index -1 comes from Init_Wizzard clearing the choice; in that case only the picture
			// is cleared.
			if (moduleType.SelectedIndex == -1)
			{
				modulePicture.Image = null;
			}
			else
			{
				// Images are picked by the combo index, so the item order in moduleType must match
				// moduleImages.
				modulePicture.Image = moduleImages.Images[moduleType.SelectedIndex];
				moduleAddress.Visible = true;
				modAddressVal.Visible = true;
				next_Button.Enabled = true;
				next_Button.Visible = true;
				modAddressVal.Focus();
				int m_address = -1;
				// Looks for a free address, first in 64 to 127 and then in 0 to 63. LENZ needs
				// flag i free; LDT needs i and i+1 free, so its upper loop stops at 126 to keep
				// i+1 inside the array.
				for (int i = 64; i < (moduleType.SelectedIndex == (int) CommandStation.ModType_t.LENZ ? 128 : 127); i++)
				{
					if (((moduleType.SelectedIndex == (int)CommandStation.ModType_t.LENZ) && !CommandStation.Instance.rsbus.RS_Modules[i]) ||
					((moduleType.SelectedIndex == (int)CommandStation.ModType_t.LDT) && !CommandStation.Instance.rsbus.RS_Modules[i] && !CommandStation.Instance.rsbus.RS_Modules[i + 1]))
					{
						m_address = i;
						break;
					}
				}
				if (m_address == -1)
				{
					for (int i = 0; i < 64; i++)
					{
						if (((moduleType.SelectedIndex == (int)CommandStation.ModType_t.LENZ) && !CommandStation.Instance.rsbus.RS_Modules[i]) ||
						((moduleType.SelectedIndex == (int)CommandStation.ModType_t.LDT) && !CommandStation.Instance.rsbus.RS_Modules[i] && !CommandStation.Instance.rsbus.RS_Modules[i + 1]))
						{
							m_address = i;
							break;
						}
					}
				}
				// The spinner is 1-based, so free index 65 is shown as 66.
				modAddressVal.Value = m_address + 1;
				hintText.Text = resources.GetString("ENTER_MODULE_ADDRESS_NEXT", System.Globalization.CultureInfo.CurrentUICulture);
				wizzardState = 1;
			}
		}

		/// <summary>
		/// Returns to state 0: inputs are re-enabled, address and Next stay hidden until a type is
		/// picked, and the button text changed by state 3 is restored.
		/// </summary>
		private void Init_Wizzard()
		{
			wizzardState = 0;
			moduleType.SelectedIndex = -1;
			moduleType.Enabled = true;
			moduleAddress.Enabled = true;
			moduleAddress.Visible = false; // Will be set if a module type is selected
			modAddressVal.Enabled = true;
			modAddressVal.Visible = false; // Will be set if a module type is selected
			next_Button.Enabled = false;
			next_Button.Visible = false; // Will be set if a module type is selected
			moduleAddress.Text= resources.GetString("MODULE_ADDRESS", System.Globalization.CultureInfo.CurrentUICulture);
			next_Button.Text = resources.GetString("NEXT", System.Globalization.CultureInfo.CurrentUICulture) + " >>";
			hintText.Text = resources.GetString("SELECT_MODULE_TYPE", System.Globalization.CultureInfo.CurrentUICulture);
		}

		private void next_Button_Click(object sender, EventArgs e)
		{
			switch (wizzardState)
			{
				case 1:	// Check module address
					// A spinner value v maps to flag index v-1. LDT uses v-1 and v, so v = 128 is
					// refused; for example, LDT at 10 checks flags 9 and 10.
					if((moduleType.SelectedIndex == (int) CommandStation.ModType_t.LDT && modAddressVal.Value == 128) ||
					   (moduleType.SelectedIndex == (int) CommandStation.ModType_t.LDT && (CommandStation.Instance.rsbus.RS_Modules[(int)(modAddressVal.Value - 1)] || CommandStation.Instance.rsbus.RS_Modules[(int)modAddressVal.Value])) ||
					   (moduleType.SelectedIndex == (int) CommandStation.ModType_t.LENZ && CommandStation.Instance.rsbus.RS_Modules[(int)(modAddressVal.Value - 1)]))
					{
						// Module address is blocked
						switch (moduleType.SelectedIndex)
						{
							case (int) CommandStation.ModType_t.LENZ:
								MessageBox.Show(string.Format(resources.GetString("MODULE_PRESENT_LENZ", System.Globalization.CultureInfo.CurrentUICulture), modAddressVal.Value), "DR5000", MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							case (int) CommandStation.ModType_t.LDT:
								MessageBox.Show(string.Format(resources.GetString("MODULE_PRESENT_LDT", System.Globalization.CultureInfo.CurrentUICulture), modAddressVal.Value, modAddressVal.Value+1), "DR5000", MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
						}
					}
					else
					{
						//Address is valid, next please
						moduleType.Enabled = false;
						moduleAddress.Enabled = false;
						modAddressVal.Enabled = false;
						switch (moduleType.SelectedIndex)
						{
							case (int) CommandStation.ModType_t.LENZ:
								hintText.Text = resources.GetString("CONNECT_LENZ", System.Globalization.CultureInfo.CurrentUICulture);
								break;
							case (int)CommandStation.ModType_t.LDT:
								hintText.Text = resources.GetString("CONNECT_LDT", System.Globalization.CultureInfo.CurrentUICulture);
								break;
						}
						wizzardState = 2;
					}
					break;
				case 2: // Initialize module
					hintText.Text = resources.GetString("PRESS_BUTTON", System.Globalization.CultureInfo.CurrentUICulture);
					wizzardState = 3;
					break;
				// Sends two DR.T commands for index v-1 with 300 ms between them; address 5 gives
				// "DR.T:4 |*" and then "DR.T:4 ||".
				case 3:
					// Address is programmed
					CommandStation.Instance.WriteCOMPort("DR.T:" + (modAddressVal.Value - 1) + " |*", "[DEM]");
					CommandStation.Delay(300);
					CommandStation.Instance.WriteCOMPort("DR.T:" + (modAddressVal.Value - 1) + " ||", "[DEM]");
					next_Button.Text = resources.GetString("FINISH", System.Globalization.CultureInfo.CurrentUICulture);
					hintText.Text = resources.GetString("PROGRAM_READY", System.Globalization.CultureInfo.CurrentUICulture);
					wizzardState = 4;
					break;
				case 4:
					// Finish starts a new run from module type selection.
					Init_Wizzard();
					break;
			}
		}
		private void RS_BUS_Props_Load(object sender, EventArgs e)
		{
			// The form is made resizable and allowed to grow, then laid out once before it is
			// first shown.
			this.FormBorderStyle = FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.AutoSize = true;
			this.AutoSizeMode = AutoSizeMode.GrowOnly;
			this.RS_BUS_Props_SizeChanged(sender, e);
		}

		void RS_BUS_Props_SizeChanged(object sender, EventArgs e)
		{
			// Sizes cascade with fixed margins. For example, a Content_Panel of 600 by 400 gives a
			// MainGroup of 584 by 394 and a tabControl of 578 by 368.
			MainGroup.Width = Content_Panel.Width - 16;
			MainGroup.Height = Content_Panel.Height - 6;
			tabControl.Width = MainGroup.Width - 6;
			tabControl.Height = MainGroup.Height - 26;
			RSBUS_ContactsGrid.Width = monitorPage.Width - 9;
			RSBUS_ContactsGrid.Height = monitorPage.Height - 33;
		}
	}
}
