/*
 * Dialog for editing the command station's xnet settings, watching its feedback contacts and
 * guiding the user through programming a feedback module's address. The settings tab's controls
 * are data-bound to CommandStation.Instance.xnet, and SaveToDR5000 packs those values into one
 * "DR.C:XN" text command sent through WriteCOMPort. The monitor tab shows one grid row per
 * R_BusContacts entry and stays current through FeedbackChanged and PropertyChanged handlers from
 * xnet, ext88 and rsbus. A 2-second timer re-queries the configuration, and it runs only while
 * that tab is selected. These subscriptions are made in the constructor and must be removed in
 * Dispose, and the wizard tab keeps its step in wizzardState, which the Next button advances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DR5000.Components;
using System.Resources;
using System.Threading;

namespace DR5000
{
    /// <summary>
    /// The property dialog of the Roco interface
    /// </summary>
    public class XBUS_Props : PropertyForm
    {
        private ImageList OnOffImageList;
        /// <summary>
        /// Holds the xnet object added in the constructor; the settings controls bind with
        /// OnPropertyChanged, so each edit goes straight into xnet, where SaveToDR5000 later reads
        /// it.
        /// </summary>
        private BindingSource xpressNetBindingSource;
        private TabControl tabControl;
        private TabPage monitorPage;
        private TabPage settingsPage;
        private NumericUpDown FeedbackBaseModule;
        private Label label1;
        private NumericUpDown R_BusFirstContact;
        private Label R_BusFirstContact_Label;
        private NumericUpDown R_BusScanCycle;
        private Label R_BusScanCycle_Label;
        private CheckBox r_busScanDuringPowerOff;
        private CheckBox invertTurnoutCommand;
        private CheckBox r_BusEnableScan;
        /// <summary>
        /// Bound through rBusContactsBindingSource to xnet.R_BusContacts, so row index equals list
        /// index; columns 0..7 map to Bit0..Bit7 of each ContactSet.
        /// </summary>
        private DataGridView R_BusContactsGrid;
        private BindingSource rBusContactsBindingSource;
        private DataGridViewCheckBoxColumn bit0DataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn bit1DataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn bit2DataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn bit3DataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn bit4DataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn bit5DataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn bit6DataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn bit7DataGridViewCheckBoxColumn;
        private CheckBox R_BusReportAfterPowerOn;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Interval is 2000 ms; started and stopped only by tabControl_SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.Timer contactCountTimer;
        private TabPage modProgPage;
        private ComboBox moduleType;
        private Label label3;
        private Label hintText;
        private Button next_Button;
        private PictureBox modulePicture;
        private ImageList moduleImages;
        private NumericUpDown modAddressVal;
        private Label moduleAddress;
        private CheckBox enableLocoInfoBroadcast;
        private CheckBox enableXpressNet;
        private Label label18;
        private Label label16;
        private NumericUpDown FeedbackFromModule;
        private Label label2;
        private Label label4;
        private Label label13;
        private NumericUpDown R_BusReportDelay;
        private Label label6;
        private ComboBox xnStation;
        private Label label5;
        private ComboBox xnVersion;

        /// <summary>
        /// Wizard captions come from XBUS_WizardPanel's resources, not from the
        /// ComponentResourceManager local in InitializeComponent, which shadows this field by name.
        /// </summary>
        ResourceManager resources = new ResourceManager(typeof(XBUS_WizardPanel)); // Uses String table to look up captions.
        /// <summary>
        /// Wizard step: 0 after Init_Wizzard, 1 once a module type is picked, then 2..7 as
        /// next_Button_Click advances; type 0 walks through all steps to 7, type 1 resets after
        /// step 4.
        /// </summary>
        int wizzardState = 0;

        /// <summary>
        /// Class constructor
        /// </summary>
        public XBUS_Props()
        {
            // Must run first, because the binding sources and controls used below are created
            // there.
            InitializeComponent();
            // Gives the bound settings controls their data object; until this line they have
            // nothing to display.
            this.xpressNetBindingSource.Add(CommandStation.Instance.xnet);

            // One handler serves all three PropertyChanged sources, because ext88 and rsbus
            // changes alter the colouring of the shared contact grid.
            CommandStation.Instance.FeedbackChanged += new CommandStation.FeedbackEventHandler(Instance_FeedbackChanged);
            CommandStation.Instance.ext88.PropertyChanged += new PropertyChangedEventHandler(Xnet_PropertyChanged);
            CommandStation.Instance.xnet.PropertyChanged += new PropertyChangedEventHandler(Xnet_PropertyChanged);
            CommandStation.Instance.rsbus.PropertyChanged += new PropertyChangedEventHandler(Xnet_PropertyChanged);
        }

        /// <summary>
        /// Interface call to store the properties to the interface
        /// </summary>
        public override void SaveToDR5000()
        {
            // Booleans go out as the characters '1' or '0', and the report delay is divided by 10,
            // so the default 100 is sent as 10. SC carries the scan cycle only while R_Bus
            // scanning is enabled and 0 otherwise, so unticking r_BusEnableScan is sent as a zero
            // cycle.
            CommandStation.Instance.WriteCOMPort("DR.C:XN CB " + CommandStation.Instance.xnet.R_BusFirstContact +
                " RO " + (CommandStation.Instance.xnet.R_BusReportAfterPowerOn ? '1':'0') +
                " RD " + (CommandStation.Instance.xnet.R_BusReportDelay / 10) +
                " SC " + (CommandStation.Instance.xnet.R_BusEnabled ? CommandStation.Instance.xnet.R_BusScanCycle : 0) +
                " EN " + (CommandStation.Instance.xnet.XnetEnabled ? '1' : '0') +
                " TI " + (CommandStation.Instance.xnet.InvertTurnouts ? '1' : '0') +
                " BM " + CommandStation.Instance.xnet.FeedbackBaseModule +
                " FF " + CommandStation.Instance.xnet.FeedbackFromModule +
                " BL " + (CommandStation.Instance.xnet.BroadcastLocoInfo? '1' : '0') +
                " XV " + CommandStation.Instance.xnet.XnetVersion +
                " XS " + CommandStation.Instance.xnet.XnetStation
                , "[DEM]");
            // Issue the " FP 0" command after 100 ms;
            Thread.Sleep(100);
            // Follows the main command only after Thread.Sleep has blocked the calling thread for
            // 100 ms, keeping the two writes apart in time.
            CommandStation.Instance.WriteCOMPort("DR.C:XN FP 0", "[DEM]");
        }

        /// <summary>
        /// Interface call to retrieve the interface properties
        /// </summary>
        public override void LoadFromDR5000()
        {
            // Only sends the query; no value is read back here.
            CommandStation.Instance.WriteCOMPort("DR.Q:C:XN", "[DEM]");
        }

        /// <summary>
        /// Overridden method called at the start of the dialog (activation)
        /// </summary>
        /// <param name="e">The event arguments</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Asks for the ext88 and rsbus configurations, whose contact ranges decide the cell
            // colours on the monitor grid.
            CommandStation.Instance.WriteCOMPort("DR.Q:C:S88", "[DEM]");
            CommandStation.Instance.WriteCOMPort("DR.Q:C:RS", "[DEM]");

            // Synthetic change events copy the current xnet station and version into the two combo
            // boxes, which have no data bindings of their own.
            Xnet_PropertyChanged(this, new PropertyChangedEventArgs("XnetStation"));
            Xnet_PropertyChanged(this, new PropertyChangedEventArgs("XnetVersion"));
        }

        private void QueryFeedback()
        {
            // Asks for two contact ranges: the first starts at R_BusFirstContact and the second 80
            // contacts higher. For example, first contact 0 with counts 16 and 8 sends
            // "DR.Q:F:0:16" and then "DR.Q:F:80:88".
            CommandStation.Instance.WriteCOMPort("DR.Q:F:" + CommandStation.Instance.xnet.R_BusFirstContact + ":" + (CommandStation.Instance.xnet.R_BusFirstContact + CommandStation.Instance.xnet.R_BusContactCount0), "[DEM]");
            CommandStation.Instance.WriteCOMPort("DR.Q:F:" + (CommandStation.Instance.xnet.R_BusFirstContact+80) + ":" + (CommandStation.Instance.xnet.R_BusFirstContact + 80 + CommandStation.Instance.xnet.R_BusContactCount1), "[DEM]");
        }

        private void Xnet_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any change to contact layout, whether from xnet, ext88 or rsbus, rebuilds the row
            // headers, tooltips and colours; the rebuild does nothing while the grid is hidden.
            if (e.PropertyName.Equals("R_BusContacts") || 
                e.PropertyName.Equals("R_BusContactCount") ||
                e.PropertyName.Equals("R_BusFirstContact") ||
                e.PropertyName.Equals("RS_ContactCount") ||
                e.PropertyName.Equals("RS_FirstContact") ||
                e.PropertyName.Equals("S88ContactCount") ||
                e.PropertyName.Equals("S88FirstContact"))
            {
                this.R_BusContactsGrid_VisibleChanged(sender, EventArgs.Empty);
            }

            // A new contact list carries no live states, so when the grid is on screen the
            // feedback is asked for again.
            if (R_BusContactsGrid.Visible && e.PropertyName.Equals("R_BusContacts"))
                    QueryFeedback();

            // Setting SelectedIndex fires xnVersion_SelectedIndexChanged when the index actually
            // changes, which writes the mapped value back. For example, a version of 50 selects
            // index 1, and that handler then stores 54.
            if (e.PropertyName.Equals("XnetVersion"))
            {
                switch (CommandStation.Instance.xnet.XnetVersion)
                {
                default:
                    this.xnVersion.SelectedIndex = 1;
                    break;
                case 48:
                    this.xnVersion.SelectedIndex = 0;
                    break;
                }
            }
            if (e.PropertyName.Equals("XnetStation"))
            {
                // 0, 1 and 2 map directly to indexes 0..2, 213 to index 4, and 18 or any unlisted
                // value to index 3, which xnStation_SelectedIndexChanged then stores back as 18 if
                // the index changed.
                switch (CommandStation.Instance.xnet.XnetStation)
                {
                case 0:
                    this.xnStation.SelectedIndex = 0;
                    break;
                case 1:
                    this.xnStation.SelectedIndex = 1;
                    break;
                case 2:
                    this.xnStation.SelectedIndex = 2;
                    break;
                default:
                case 18:
                    this.xnStation.SelectedIndex = 3;
                    break;
                case 213:
                    this.xnStation.SelectedIndex = 4;
                    break;
                }
            }
        }

        /// <summary>
        /// regular method called when the dialog is cancelled
        /// </summary>
        protected override void CancelForm()
        {
            base.CancelForm();
            // Sends "FP 0" after the base cancel handling, as SaveToDR5000 and Init_Wizzard also
            // do.
            CommandStation.Instance.WriteCOMPort("DR.C:XN FP 0", "[DEM]");
        }

        /// <summary>
        /// Each feedback contact that xnet owns is placed into the grid. Rows follow the order of
        /// R_BusContacts, not Mod, so gaps in module numbers leave no empty rows. Feedback counts
        /// from the first contact itself, as QueryFeedback asks for it. Example: first contact 0,
        /// feedback 21, modules with Mod 0 and Mod 2. Then fc is 21, Mod 0 is skipped (cpos 8),
        /// Mod 2 covers 16..23, and cpos becomes 8 + 5 = 13, which is row 1, column 5.
        /// </summary>
        private void Instance_FeedbackChanged(string sender, int feedback, OnOff state, ContactSet.BUS_t bus, int address, char polarity)
        {
            if (CommandStation.Instance.xnet.ContainsContact(feedback))
            {
                // Offset of the contact from R_BusFirstContact; the Mod * 8 span test below uses
                // this offset.
                int fc = feedback - CommandStation.Instance.xnet.R_BusFirstContact;
                int cpos = 0;
                foreach (ContactSet cs in CommandStation.Instance.xnet.R_BusContacts)
                {
                    if (fc >= cs.Mod * 8 && fc < (cs.Mod + 1)*8)
                        break;

                    cpos += 8;
                }
                // Moves from the module's first column to the contact's bit within it.
                cpos += fc % 8;
                ContactSet module = CommandStation.Instance.xnet.R_BusContacts[cpos / 8];

                if (cpos % 8 == 0)
                    R_BusContactsGrid.Rows[cpos/8].Cells[0].Value = module.Bit0 = (state == OnOff.On ? false:true);
                if (cpos % 8 == 1)
                    R_BusContactsGrid.Rows[cpos/8].Cells[1].Value = module.Bit1 = (state == OnOff.On ? false:true);
                if (cpos % 8 == 2)
                    R_BusContactsGrid.Rows[cpos/8].Cells[2].Value = module.Bit2 = (state == OnOff.On ? false:true);
                if (cpos % 8 == 3)
                    R_BusContactsGrid.Rows[cpos/8].Cells[3].Value = module.Bit3 = (state == OnOff.On ? false:true);
                if (cpos % 8 == 4)
                    R_BusContactsGrid.Rows[cpos/8].Cells[4].Value = module.Bit4 = (state == OnOff.On ? false:true);
                if (cpos % 8 == 5)
                    R_BusContactsGrid.Rows[cpos/8].Cells[5].Value = module.Bit5 = (state == OnOff.On ? false:true);
                if (cpos % 8 == 6)
                    R_BusContactsGrid.Rows[cpos/8].Cells[6].Value = module.Bit6 = (state == OnOff.On ? false:true);
                if (cpos % 8 == 7)
                    R_BusContactsGrid.Rows[cpos/8].Cells[7].Value = module.Bit7 = (state == OnOff.On ? false:true);

                // Selecting, deselecting and reselecting leaves this cell selected; with
                // MultiSelect off, that marks the latest changed contact in the grid.
                this.R_BusContactsGrid.Rows[cpos/8].Cells[cpos%8].Selected = true;
                this.R_BusContactsGrid.Rows[cpos/8].Cells[cpos%8].Selected = false;
                this.R_BusContactsGrid.Rows[cpos/8].Cells[cpos%8].Selected = true;
            }
        }

        private void R_BusContactsGrid_VisibleChanged(object sender, EventArgs e)
        {
            if (R_BusContactsGrid.Visible)
            {
                foreach (DataGridViewRow row in R_BusContactsGrid.Rows)
                {
                    // Contact offset of the row's first contact: Mod 3 gives 24. With first
                    // contact 0 the header reads "25" and the row tooltip reads "Module 4/2".
                    int module = CommandStation.Instance.xnet.R_BusContacts[row.Index].Mod*8;
                    row.HeaderCell.Value = (module + 1 + CommandStation.Instance.xnet.R_BusFirstContact).ToString();
                    row.HeaderCell.ToolTipText = "Module " + ((module/8)+1) + "/" + ((module/16)+1);
                    for (int i = 0; i != 8; i++)
                    {
                        // ext88 is tested before rsbus, so a contact claimed by both is shown
                        // LightCoral; the two colours match the legend labels label16 and label18.
                        if (CommandStation.Instance.ext88.ContainsContact(CommandStation.Instance.xnet.R_BusFirstContact + module + i))
                            row.Cells[i].Style.BackColor = System.Drawing.Color.LightCoral;
                        else if (CommandStation.Instance.rsbus.ContainsContact(CommandStation.Instance.xnet.R_BusFirstContact + module + i))
                            row.Cells[i].Style.BackColor = System.Drawing.Color.Plum;
                        else
                            row.Cells[i].Style.BackColor = row.DefaultCellStyle.BackColor;
                        // The cell tooltip gives the contact number without R_BusFirstContact,
                        // then module.bit in 8-contact and 16-contact numbering. Each pair of
                        // modules forms one 16-group, so an odd Mod uses bits 9..16: Mod 3, i 2
                        // gives "27: module 4.3/2.11".
                        row.Cells[i].ToolTipText = (module + i + 1).ToString() + ": module " + ((module/8)+1) + "." + (i+1) + "/" + ((module/16)+1) + "." + (i+(((module/8)&1)==0?1:9));
                    }
                }
            }
        }

        private void r_BusEnableScan_CheckedChanged(object sender, EventArgs e)
        {
            // Every R_Bus setting except the enable box itself is disabled while scanning is off.
            this.R_BusScanCycle.Enabled = r_BusEnableScan.Checked;
            this.R_BusScanCycle_Label.Enabled = r_BusEnableScan.Checked;
            this.R_BusFirstContact.Enabled = r_BusEnableScan.Checked;
            this.R_BusFirstContact_Label.Enabled = r_BusEnableScan.Checked;
            this.R_BusReportAfterPowerOn.Enabled = r_BusEnableScan.Checked;
            this.R_BusReportDelay.Enabled = r_BusEnableScan.Checked;
            this.label6.Enabled = r_BusEnableScan.Checked;
            this.r_busScanDuringPowerOff.Enabled = r_BusEnableScan.Checked;

            // A nonzero cycle of 50 is put back when scanning is switched on and the cycle reads
            // 0.
            if (r_BusEnableScan.Checked && this.R_BusScanCycle.Value == 0)
                R_BusScanCycle.Value = 50;
        }

        private void XBUS_Props_VisibleChanged(object sender, EventArgs e)
        {
            // Every time the form is shown, the wizard starts over at step 0.
            if (this.Visible)
                Init_Wizzard();
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-fits the grid, because the newly shown page may have a different size.
            XBUS_Props_SizeChanged(sender, e);

            // Tab order comes from InitializeComponent: 0 settings, 1 monitor, 2 module
            // programming. Only the monitor tab polls.
            if (tabControl.SelectedIndex == 1)
            {
                this.contactCountTimer.Start();
                this.QueryFeedback();
            }
            else
                this.contactCountTimer.Stop();
            if (tabControl.SelectedIndex == 2)
                Init_Wizzard();
        }

        private void contactCountTimer_Tick(object sender, EventArgs e)
        {
            // This guard is needed because the timer is stopped only when the tab changes, so
            // ticks can keep coming after the form is hidden.
            if (this.Visible && tabControl.SelectedIndex == 1)
                CommandStation.Instance.WriteCOMPort("DR.Q:C:XN", "[DEM]");
        }

        private void moduleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (moduleType.SelectedIndex == -1)
            {
                modulePicture.Image = null;             // No modules selected, remove picture
            }
            else
            {
                // Image index follows combo index, so the two moduleImages entries must stay in
                // the same order as the moduleType items.
                modulePicture.Image = moduleImages.Images[moduleType.SelectedIndex];    // Display module
                // Prepare for next wizzard step. Ask for address.
                moduleAddress.Visible = true;
                modAddressVal.Visible = true;
                next_Button.Enabled = true;
                next_Button.Visible = true;
                modAddressVal.Focus();
                // Suggests the next free module address. With count 0 at 16, this gives 1 + 2 = 3.
                // Once the first range is full at 80 contacts, numbering continues in the second
                // range, which starts 80 contacts (10 modules) higher: count 1 at 8 gives 11 + 1 =
                // 12.
                modAddressVal.Value = CommandStation.Instance.xnet.R_BusContactCount0 == 80 ? 11 + CommandStation.Instance.xnet.R_BusContactCount1/8 : 1 + CommandStation.Instance.xnet.R_BusContactCount0/8;
                hintText.Text = resources.GetString("ENTER_MODULE_ADDRESS_NEXT");
                wizzardState = 1;
            }
        }

        private void Init_Wizzard()
        {
            wizzardState=0;
            // Setting -1 fires moduleType_SelectedIndexChanged when the index changes, and that
            // clears the picture.
            moduleType.SelectedIndex = -1;
            moduleType.Enabled = true;
            moduleAddress.Enabled = true;
            moduleAddress.Visible = false;
            modAddressVal.Enabled = true;
            modAddressVal.Visible = false;
            next_Button.Enabled = false;
            next_Button.Visible = false;
            moduleAddress.Text = resources.GetString("MODULE_ADDRESS");
            next_Button.Text = resources.GetString("NEXT") + " >>";
            hintText.Text = resources.GetString("SELECT_MODULE_TYPE");
            // Sends "FP 0", waits 100 ms on the calling thread, then re-queries the configuration
            // so the next address suggestion uses fresh counts.
            CommandStation.Instance.WriteCOMPort("DR.C:XN FP 0", "[DEM]");
            System.Threading.Thread.Sleep(100);
            CommandStation.Instance.WriteCOMPort("DR.Q:C:XN", "[DEM]");
        }

        private void next_Button_Click(object sender, EventArgs e)
        {
            // Each click runs the current step and moves to the next one. Type 0 sends "FP" with
            // the address at step 3 and with the module count at step 6, and sends "FP 0" between
            // them. Type 1 sends the address at step 2 and "FP 0" at step 3.
            switch (wizzardState)
            {
                case 1:
                    moduleType.Enabled = false;
                    moduleAddress.Enabled = false;
                    modAddressVal.Enabled = false;
                    hintText.Text = resources.GetString("DISCONNECT_ALL");
                    wizzardState = 2;
                    break;
                case 2:
                    switch (moduleType.SelectedIndex)
                    {
                        case 0:
                            hintText.Text = resources.GetString("CONNECT_DR4088RB");
                            break;
                        case 1:
                            hintText.Text = resources.GetString("CONNECT_10787");
                            // Setting address before Module code initializes the counter to 8 contacts, allowing th setting of high contacts as well
                            CommandStation.Instance.WriteCOMPort("DR.C:XN FP " + modAddressVal.Value, "[DEM]");
                            break;
                    }
                    wizzardState = 3;
                    break;
                case 3:
                    switch (moduleType.SelectedIndex)
                    {
                        case 0:
                            hintText.Text = resources.GetString("ADDRESS_READY_DR4088RB");
                            CommandStation.Instance.WriteCOMPort("DR.C:XN FP " + modAddressVal.Value, "[DEM]");
                            break;
                        case 1:
                            next_Button.Text = resources.GetString("FINISH");
                            hintText.Text = resources.GetString("FINISH_10787");
                            CommandStation.Instance.WriteCOMPort("DR.C:XN FP 0", "[DEM]");
                            break;
                    }
                    wizzardState = 4;
                    break;
                case 4:
                    switch (moduleType.SelectedIndex)
                    {
                        case 0:
                            hintText.Text = resources.GetString("ENTER_8_BIT");
                            moduleAddress.Text = resources.GetString("NUMBER_OF_MODULES");
                            moduleAddress.Enabled = true;
                            modAddressVal.Enabled = true;
                            // From here the same numeric control holds the number of modules
                            // instead of the address, with a default of 2; step 6 sends this
                            // count.
                            modAddressVal.Value = 2;
                            modAddressVal.Focus();
                            CommandStation.Instance.WriteCOMPort("DR.C:XN FP 0", "[DEM]");
                            wizzardState = 5;
                            break;
                        case 1:
                            Init_Wizzard();
                            break;
                    }
                    break;
                case 5:
                    switch (moduleType.SelectedIndex)
                    {
                        case 0:
                            hintText.Text = resources.GetString("PRESS_TWICE");
                            moduleAddress.Enabled = false;
                            modAddressVal.Enabled = false;
                            wizzardState = 6;
                            break;
                        case 1:
                            Init_Wizzard();
                            break;
                    }
                    break;
                case 6:
                    switch (moduleType.SelectedIndex)
                    {
                        case 0:
                            next_Button.Text = resources.GetString("FINISH");
                            hintText.Text = resources.GetString("NUMBER_READY_DR4088RB");
                            CommandStation.Instance.WriteCOMPort("DR.C:XN FP " + modAddressVal.Value, "[DEM]");
                            wizzardState = 7;
                            break;
                        case 1:
                            Init_Wizzard();
                            break;
                    }
                    break;
                case 7:
                    // After the final step, the Finish click restarts the wizard.
                    Init_Wizzard();
                    break;
            }
        }

        private void xnStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Inverse of the mapping in Xnet_PropertyChanged; index -1 matches no case and leaves
            // the station unchanged.
            switch (xnStation.SelectedIndex)
            {
                case 0: CommandStation.Instance.xnet.XnetStation = 0; break;
                case 1: CommandStation.Instance.xnet.XnetStation = 1; break;
                case 2: CommandStation.Instance.xnet.XnetStation = 2; break;
                case 3: CommandStation.Instance.xnet.XnetStation = 18; break;
                case 4: CommandStation.Instance.xnet.XnetStation = 213; break;
            }
        }

        private void xnVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (xnVersion.SelectedIndex)
            {
                // Only 48 and 54 can be stored from here; Xnet_PropertyChanged shows every value
                // other than 48 as index 1.
                case 0: CommandStation.Instance.xnet.XnetVersion = 48; break;
                case 1: CommandStation.Instance.xnet.XnetVersion = 54; break;
            }
        }

        private void XBUS_Props_Load(object sender, EventArgs e)
        {
            // GrowOnly auto-sizing lets the dialog get larger but never shrink below its designed
            // size.
            FormBorderStyle = FormBorderStyle.Sizable;
            MaximizeBox = true;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowOnly;
            XBUS_Props_SizeChanged(sender, e);
        }

        private void XBUS_Props_SizeChanged(object sender, EventArgs e)
        {
            // Fixed margins cascade from the outside in: a 600x400 Content_Panel gives a 585x388
            // MainGroup and a 579x362 tabControl. The grid then follows the monitor page's size.
            MainGroup.Width = Content_Panel.Width - 15;
            MainGroup.Height = Content_Panel.Height - 12;
            tabControl.Width = MainGroup.Width - 6;
            tabControl.Height = MainGroup.Height - 26;
            R_BusContactsGrid.Width = monitorPage.Width - 9;
            R_BusContactsGrid.Height = monitorPage.Height - 33;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // CommandStation.Instance holds a reference to this form through these
                // subscriptions; without removing them, feedback and property events would keep
                // reaching the disposed form and keep it in memory.
                CommandStation.Instance.FeedbackChanged -= Instance_FeedbackChanged;
                CommandStation.Instance.ext88.PropertyChanged -= Xnet_PropertyChanged;
                CommandStation.Instance.xnet.PropertyChanged -= Xnet_PropertyChanged;
                CommandStation.Instance.rsbus.PropertyChanged -= Xnet_PropertyChanged;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XBUS_Props));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xpressNetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.OnOffImageList = new System.Windows.Forms.ImageList(this.components);
            this.tabControl = new System.Windows.Forms.TabControl();
            this.settingsPage = new System.Windows.Forms.TabPage();
            this.xnVersion = new System.Windows.Forms.ComboBox();
            this.xnStation = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.R_BusReportDelay = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.FeedbackFromModule = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.enableLocoInfoBroadcast = new System.Windows.Forms.CheckBox();
            this.enableXpressNet = new System.Windows.Forms.CheckBox();
            this.R_BusReportAfterPowerOn = new System.Windows.Forms.CheckBox();
            this.FeedbackBaseModule = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.R_BusFirstContact = new System.Windows.Forms.NumericUpDown();
            this.R_BusFirstContact_Label = new System.Windows.Forms.Label();
            this.R_BusScanCycle = new System.Windows.Forms.NumericUpDown();
            this.R_BusScanCycle_Label = new System.Windows.Forms.Label();
            this.r_busScanDuringPowerOff = new System.Windows.Forms.CheckBox();
            this.invertTurnoutCommand = new System.Windows.Forms.CheckBox();
            this.r_BusEnableScan = new System.Windows.Forms.CheckBox();
            this.monitorPage = new System.Windows.Forms.TabPage();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.R_BusContactsGrid = new System.Windows.Forms.DataGridView();
            this.bit0DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bit1DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bit2DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bit3DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bit4DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bit5DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bit6DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bit7DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.rBusContactsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.modProgPage = new System.Windows.Forms.TabPage();
            this.modAddressVal = new System.Windows.Forms.NumericUpDown();
            this.moduleAddress = new System.Windows.Forms.Label();
            this.hintText = new System.Windows.Forms.Label();
            this.next_Button = new System.Windows.Forms.Button();
            this.modulePicture = new System.Windows.Forms.PictureBox();
            this.moduleType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.contactCountTimer = new System.Windows.Forms.Timer(this.components);
            this.moduleImages = new System.Windows.Forms.ImageList(this.components);
            this.MainGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
            this.Button_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpressNetBindingSource)).BeginInit();
            this.tabControl.SuspendLayout();
            this.settingsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.R_BusReportDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FeedbackFromModule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FeedbackBaseModule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.R_BusFirstContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.R_BusScanCycle)).BeginInit();
            this.monitorPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.R_BusContactsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rBusContactsBindingSource)).BeginInit();
            this.modProgPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modAddressVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modulePicture)).BeginInit();
            this.SuspendLayout();
            // 
            // MainGroup
            // 
            this.MainGroup.Controls.Add(this.tabControl);
            resources.ApplyResources(this.MainGroup, "MainGroup");
            this.MainGroup.Controls.SetChildIndex(this.tabControl, 0);
            this.MainGroup.Controls.SetChildIndex(this.comingSoon, 0);
            // 
            // Property_Image
            // 
            resources.ApplyResources(this.Property_Image, "Property_Image");
            // 
            // Button_Panel
            // 
            resources.ApplyResources(this.Button_Panel, "Button_Panel");
            // 
            // Apply_Button
            // 
            this.Apply_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Apply_Button.FlatAppearance.BorderSize = 0;
            this.Apply_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.Apply_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.CornflowerBlue;
            resources.ApplyResources(this.Apply_Button, "Apply_Button");
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Cancel_Button.FlatAppearance.BorderSize = 0;
            this.Cancel_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.Cancel_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.CornflowerBlue;
            resources.ApplyResources(this.Cancel_Button, "Cancel_Button");
            // 
            // xpressNetBindingSource
            // 
            this.xpressNetBindingSource.DataSource = typeof(DR5000.Components.XNET);
            // 
            // OnOffImageList
            // 
            this.OnOffImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("OnOffImageList.ImageStream")));
            this.OnOffImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.OnOffImageList.Images.SetKeyName(0, "nav_dark_green.png");
            this.OnOffImageList.Images.SetKeyName(1, "nav_plain_green.png");
            this.OnOffImageList.Images.SetKeyName(2, "nav_dark_red.png");
            this.OnOffImageList.Images.SetKeyName(3, "nav_plain_red.png");
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.settingsPage);
            this.tabControl.Controls.Add(this.monitorPage);
            this.tabControl.Controls.Add(this.modProgPage);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // settingsPage
            // 
            this.settingsPage.Controls.Add(this.xnVersion);
            this.settingsPage.Controls.Add(this.xnStation);
            this.settingsPage.Controls.Add(this.label5);
            this.settingsPage.Controls.Add(this.label4);
            this.settingsPage.Controls.Add(this.label13);
            this.settingsPage.Controls.Add(this.R_BusReportDelay);
            this.settingsPage.Controls.Add(this.label6);
            this.settingsPage.Controls.Add(this.FeedbackFromModule);
            this.settingsPage.Controls.Add(this.label2);
            this.settingsPage.Controls.Add(this.enableLocoInfoBroadcast);
            this.settingsPage.Controls.Add(this.enableXpressNet);
            this.settingsPage.Controls.Add(this.R_BusReportAfterPowerOn);
            this.settingsPage.Controls.Add(this.FeedbackBaseModule);
            this.settingsPage.Controls.Add(this.label1);
            this.settingsPage.Controls.Add(this.R_BusFirstContact);
            this.settingsPage.Controls.Add(this.R_BusFirstContact_Label);
            this.settingsPage.Controls.Add(this.R_BusScanCycle);
            this.settingsPage.Controls.Add(this.R_BusScanCycle_Label);
            this.settingsPage.Controls.Add(this.r_busScanDuringPowerOff);
            this.settingsPage.Controls.Add(this.invertTurnoutCommand);
            this.settingsPage.Controls.Add(this.r_BusEnableScan);
            resources.ApplyResources(this.settingsPage, "settingsPage");
            this.settingsPage.Name = "settingsPage";
            this.settingsPage.UseVisualStyleBackColor = true;
            // 
            // xnVersion
            // 
            this.xnVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xnVersion.FormattingEnabled = true;
            this.xnVersion.Items.AddRange(new object[] {
            resources.GetString("xnVersion.Items"),
            resources.GetString("xnVersion.Items1")});
            resources.ApplyResources(this.xnVersion, "xnVersion");
            this.xnVersion.Name = "xnVersion";
            this.TheTooltip.SetToolTip(this.xnVersion, resources.GetString("xnVersion.ToolTip"));
            this.xnVersion.SelectedIndexChanged += new System.EventHandler(this.xnVersion_SelectedIndexChanged);
            // 
            // xnStation
            // 
            this.xnStation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xnStation.FormattingEnabled = true;
            this.xnStation.Items.AddRange(new object[] {
            resources.GetString("xnStation.Items"),
            resources.GetString("xnStation.Items1"),
            resources.GetString("xnStation.Items2"),
            resources.GetString("xnStation.Items3"),
            resources.GetString("xnStation.Items4")});
            resources.ApplyResources(this.xnStation, "xnStation");
            this.xnStation.Name = "xnStation";
            this.TheTooltip.SetToolTip(this.xnStation, resources.GetString("xnStation.ToolTip"));
            this.xnStation.SelectedIndexChanged += new System.EventHandler(this.xnStation_SelectedIndexChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // R_BusReportDelay
            // 
            this.R_BusReportDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.xpressNetBindingSource, "R_BusReportDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.R_BusReportDelay.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.R_BusReportDelay, "R_BusReportDelay");
            this.R_BusReportDelay.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.R_BusReportDelay.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.R_BusReportDelay.Name = "R_BusReportDelay";
            this.R_BusReportDelay.Tag = "Update";
            this.TheTooltip.SetToolTip(this.R_BusReportDelay, resources.GetString("R_BusReportDelay.ToolTip"));
            this.R_BusReportDelay.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // FeedbackFromModule
            // 
            this.FeedbackFromModule.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.xpressNetBindingSource, "FeedbackFromModule", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.FeedbackFromModule, "FeedbackFromModule");
            this.FeedbackFromModule.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.FeedbackFromModule.Name = "FeedbackFromModule";
            this.FeedbackFromModule.Tag = "Update";
            this.TheTooltip.SetToolTip(this.FeedbackFromModule, resources.GetString("FeedbackFromModule.ToolTip"));
            this.FeedbackFromModule.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // enableLocoInfoBroadcast
            // 
            resources.ApplyResources(this.enableLocoInfoBroadcast, "enableLocoInfoBroadcast");
            this.enableLocoInfoBroadcast.Checked = true;
            this.enableLocoInfoBroadcast.CheckState = System.Windows.Forms.CheckState.Checked;
            this.enableLocoInfoBroadcast.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.xpressNetBindingSource, "BroadcastLocoInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.enableLocoInfoBroadcast.Name = "enableLocoInfoBroadcast";
            this.enableLocoInfoBroadcast.Tag = "Update";
            this.TheTooltip.SetToolTip(this.enableLocoInfoBroadcast, resources.GetString("enableLocoInfoBroadcast.ToolTip"));
            this.enableLocoInfoBroadcast.UseVisualStyleBackColor = true;
            // 
            // enableXpressNet
            // 
            resources.ApplyResources(this.enableXpressNet, "enableXpressNet");
            this.enableXpressNet.Checked = true;
            this.enableXpressNet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.enableXpressNet.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.xpressNetBindingSource, "XnetEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.enableXpressNet.Name = "enableXpressNet";
            this.enableXpressNet.Tag = "Update";
            this.TheTooltip.SetToolTip(this.enableXpressNet, resources.GetString("enableXpressNet.ToolTip"));
            this.enableXpressNet.UseVisualStyleBackColor = true;
            // 
            // R_BusReportAfterPowerOn
            // 
            resources.ApplyResources(this.R_BusReportAfterPowerOn, "R_BusReportAfterPowerOn");
            this.R_BusReportAfterPowerOn.Checked = true;
            this.R_BusReportAfterPowerOn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.R_BusReportAfterPowerOn.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.xpressNetBindingSource, "R_BusReportAfterPowerOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.R_BusReportAfterPowerOn.Name = "R_BusReportAfterPowerOn";
            this.R_BusReportAfterPowerOn.Tag = "Update";
            this.TheTooltip.SetToolTip(this.R_BusReportAfterPowerOn, resources.GetString("R_BusReportAfterPowerOn.ToolTip"));
            this.R_BusReportAfterPowerOn.UseVisualStyleBackColor = true;
            // 
            // FeedbackBaseModule
            // 
            this.FeedbackBaseModule.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.xpressNetBindingSource, "FeedbackBaseModule", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.FeedbackBaseModule, "FeedbackBaseModule");
            this.FeedbackBaseModule.Maximum = new decimal(new int[] {
            248,
            0,
            0,
            0});
            this.FeedbackBaseModule.Name = "FeedbackBaseModule";
            this.FeedbackBaseModule.Tag = "Update";
            this.TheTooltip.SetToolTip(this.FeedbackBaseModule, resources.GetString("FeedbackBaseModule.ToolTip"));
            this.FeedbackBaseModule.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // R_BusFirstContact
            // 
            this.R_BusFirstContact.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.xpressNetBindingSource, "R_BusFirstContact", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.R_BusFirstContact, "R_BusFirstContact");
            this.R_BusFirstContact.Maximum = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.R_BusFirstContact.Name = "R_BusFirstContact";
            this.R_BusFirstContact.Tag = "Update";
            this.TheTooltip.SetToolTip(this.R_BusFirstContact, resources.GetString("R_BusFirstContact.ToolTip"));
            // 
            // R_BusFirstContact_Label
            // 
            resources.ApplyResources(this.R_BusFirstContact_Label, "R_BusFirstContact_Label");
            this.R_BusFirstContact_Label.Name = "R_BusFirstContact_Label";
            // 
            // R_BusScanCycle
            // 
            this.R_BusScanCycle.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.xpressNetBindingSource, "R_BusScanCycle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.R_BusScanCycle, "R_BusScanCycle");
            this.R_BusScanCycle.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.R_BusScanCycle.Name = "R_BusScanCycle";
            this.R_BusScanCycle.Tag = "Update";
            this.TheTooltip.SetToolTip(this.R_BusScanCycle, resources.GetString("R_BusScanCycle.ToolTip"));
            this.R_BusScanCycle.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // R_BusScanCycle_Label
            // 
            resources.ApplyResources(this.R_BusScanCycle_Label, "R_BusScanCycle_Label");
            this.R_BusScanCycle_Label.Name = "R_BusScanCycle_Label";
            // 
            // r_busScanDuringPowerOff
            // 
            resources.ApplyResources(this.r_busScanDuringPowerOff, "r_busScanDuringPowerOff");
            this.r_busScanDuringPowerOff.Checked = true;
            this.r_busScanDuringPowerOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.r_busScanDuringPowerOff.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.xpressNetBindingSource, "R_BusScanAtPowerOff", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.r_busScanDuringPowerOff.Name = "r_busScanDuringPowerOff";
            this.r_busScanDuringPowerOff.Tag = "Update";
            this.TheTooltip.SetToolTip(this.r_busScanDuringPowerOff, resources.GetString("r_busScanDuringPowerOff.ToolTip"));
            this.r_busScanDuringPowerOff.UseVisualStyleBackColor = true;
            // 
            // invertTurnoutCommand
            // 
            resources.ApplyResources(this.invertTurnoutCommand, "invertTurnoutCommand");
            this.invertTurnoutCommand.Checked = true;
            this.invertTurnoutCommand.CheckState = System.Windows.Forms.CheckState.Checked;
            this.invertTurnoutCommand.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.xpressNetBindingSource, "InvertTurnouts", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.invertTurnoutCommand.Name = "invertTurnoutCommand";
            this.invertTurnoutCommand.Tag = "Update";
            this.TheTooltip.SetToolTip(this.invertTurnoutCommand, resources.GetString("invertTurnoutCommand.ToolTip"));
            this.invertTurnoutCommand.UseVisualStyleBackColor = true;
            // 
            // r_BusEnableScan
            // 
            resources.ApplyResources(this.r_BusEnableScan, "r_BusEnableScan");
            this.r_BusEnableScan.Checked = true;
            this.r_BusEnableScan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.r_BusEnableScan.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.xpressNetBindingSource, "R_BusEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.r_BusEnableScan.Name = "r_BusEnableScan";
            this.r_BusEnableScan.Tag = "Update";
            this.TheTooltip.SetToolTip(this.r_BusEnableScan, resources.GetString("r_BusEnableScan.ToolTip"));
            this.r_BusEnableScan.UseVisualStyleBackColor = true;
            this.r_BusEnableScan.CheckedChanged += new System.EventHandler(this.r_BusEnableScan_CheckedChanged);
            // 
            // monitorPage
            // 
            this.monitorPage.Controls.Add(this.label18);
            this.monitorPage.Controls.Add(this.label16);
            this.monitorPage.Controls.Add(this.R_BusContactsGrid);
            resources.ApplyResources(this.monitorPage, "monitorPage");
            this.monitorPage.Name = "monitorPage";
            this.monitorPage.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.BackColor = System.Drawing.Color.Plum;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Name = "label18";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.BackColor = System.Drawing.Color.LightCoral;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Name = "label16";
            // 
            // R_BusContactsGrid
            // 
            this.R_BusContactsGrid.AllowUserToAddRows = false;
            this.R_BusContactsGrid.AllowUserToDeleteRows = false;
            this.R_BusContactsGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PowderBlue;
            this.R_BusContactsGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.R_BusContactsGrid.AutoGenerateColumns = false;
            this.R_BusContactsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.R_BusContactsGrid.BackgroundColor = System.Drawing.Color.White;
            this.R_BusContactsGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.R_BusContactsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.R_BusContactsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.R_BusContactsGrid.ColumnHeadersVisible = false;
            this.R_BusContactsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.bit0DataGridViewCheckBoxColumn,
            this.bit1DataGridViewCheckBoxColumn,
            this.bit2DataGridViewCheckBoxColumn,
            this.bit3DataGridViewCheckBoxColumn,
            this.bit4DataGridViewCheckBoxColumn,
            this.bit5DataGridViewCheckBoxColumn,
            this.bit6DataGridViewCheckBoxColumn,
            this.bit7DataGridViewCheckBoxColumn});
            this.R_BusContactsGrid.DataSource = this.rBusContactsBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.R_BusContactsGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.R_BusContactsGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.R_BusContactsGrid.GridColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.R_BusContactsGrid, "R_BusContactsGrid");
            this.R_BusContactsGrid.MultiSelect = false;
            this.R_BusContactsGrid.Name = "R_BusContactsGrid";
            this.R_BusContactsGrid.ReadOnly = true;
            this.R_BusContactsGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.R_BusContactsGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.R_BusContactsGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.R_BusContactsGrid.RowTemplate.Height = 24;
            this.R_BusContactsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.R_BusContactsGrid.ShowEditingIcon = false;
            this.R_BusContactsGrid.ShowRowErrors = false;
            this.R_BusContactsGrid.VisibleChanged += new System.EventHandler(this.R_BusContactsGrid_VisibleChanged);
            // 
            // bit0DataGridViewCheckBoxColumn
            // 
            this.bit0DataGridViewCheckBoxColumn.DataPropertyName = "Bit0";
            resources.ApplyResources(this.bit0DataGridViewCheckBoxColumn, "bit0DataGridViewCheckBoxColumn");
            this.bit0DataGridViewCheckBoxColumn.Name = "bit0DataGridViewCheckBoxColumn";
            this.bit0DataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // bit1DataGridViewCheckBoxColumn
            // 
            this.bit1DataGridViewCheckBoxColumn.DataPropertyName = "Bit1";
            resources.ApplyResources(this.bit1DataGridViewCheckBoxColumn, "bit1DataGridViewCheckBoxColumn");
            this.bit1DataGridViewCheckBoxColumn.Name = "bit1DataGridViewCheckBoxColumn";
            this.bit1DataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // bit2DataGridViewCheckBoxColumn
            // 
            this.bit2DataGridViewCheckBoxColumn.DataPropertyName = "Bit2";
            resources.ApplyResources(this.bit2DataGridViewCheckBoxColumn, "bit2DataGridViewCheckBoxColumn");
            this.bit2DataGridViewCheckBoxColumn.Name = "bit2DataGridViewCheckBoxColumn";
            this.bit2DataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // bit3DataGridViewCheckBoxColumn
            // 
            this.bit3DataGridViewCheckBoxColumn.DataPropertyName = "Bit3";
            resources.ApplyResources(this.bit3DataGridViewCheckBoxColumn, "bit3DataGridViewCheckBoxColumn");
            this.bit3DataGridViewCheckBoxColumn.Name = "bit3DataGridViewCheckBoxColumn";
            this.bit3DataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // bit4DataGridViewCheckBoxColumn
            // 
            this.bit4DataGridViewCheckBoxColumn.DataPropertyName = "Bit4";
            resources.ApplyResources(this.bit4DataGridViewCheckBoxColumn, "bit4DataGridViewCheckBoxColumn");
            this.bit4DataGridViewCheckBoxColumn.Name = "bit4DataGridViewCheckBoxColumn";
            this.bit4DataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // bit5DataGridViewCheckBoxColumn
            // 
            this.bit5DataGridViewCheckBoxColumn.DataPropertyName = "Bit5";
            resources.ApplyResources(this.bit5DataGridViewCheckBoxColumn, "bit5DataGridViewCheckBoxColumn");
            this.bit5DataGridViewCheckBoxColumn.Name = "bit5DataGridViewCheckBoxColumn";
            this.bit5DataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // bit6DataGridViewCheckBoxColumn
            // 
            this.bit6DataGridViewCheckBoxColumn.DataPropertyName = "Bit6";
            resources.ApplyResources(this.bit6DataGridViewCheckBoxColumn, "bit6DataGridViewCheckBoxColumn");
            this.bit6DataGridViewCheckBoxColumn.Name = "bit6DataGridViewCheckBoxColumn";
            this.bit6DataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // bit7DataGridViewCheckBoxColumn
            // 
            this.bit7DataGridViewCheckBoxColumn.DataPropertyName = "Bit7";
            resources.ApplyResources(this.bit7DataGridViewCheckBoxColumn, "bit7DataGridViewCheckBoxColumn");
            this.bit7DataGridViewCheckBoxColumn.Name = "bit7DataGridViewCheckBoxColumn";
            this.bit7DataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // rBusContactsBindingSource
            // 
            this.rBusContactsBindingSource.DataSource = CommandStation.Instance.xnet.R_BusContacts;
            // 
            // modProgPage
            // 
            this.modProgPage.Controls.Add(this.modAddressVal);
            this.modProgPage.Controls.Add(this.moduleAddress);
            this.modProgPage.Controls.Add(this.hintText);
            this.modProgPage.Controls.Add(this.next_Button);
            this.modProgPage.Controls.Add(this.modulePicture);
            this.modProgPage.Controls.Add(this.moduleType);
            this.modProgPage.Controls.Add(this.label3);
            resources.ApplyResources(this.modProgPage, "modProgPage");
            this.modProgPage.Name = "modProgPage";
            this.modProgPage.UseVisualStyleBackColor = true;
            // 
            // modAddressVal
            // 
            resources.ApplyResources(this.modAddressVal, "modAddressVal");
            this.modAddressVal.Name = "modAddressVal";
            this.modAddressVal.Tag = "NotDirty";
            this.TheTooltip.SetToolTip(this.modAddressVal, resources.GetString("modAddressVal.ToolTip"));
            // 
            // moduleAddress
            // 
            resources.ApplyResources(this.moduleAddress, "moduleAddress");
            this.moduleAddress.Name = "moduleAddress";
            // 
            // hintText
            // 
            resources.ApplyResources(this.hintText, "hintText");
            this.hintText.ForeColor = System.Drawing.Color.Black;
            this.hintText.Name = "hintText";
            // 
            // next_Button
            // 
            resources.ApplyResources(this.next_Button, "next_Button");
            this.next_Button.Name = "next_Button";
            this.next_Button.UseVisualStyleBackColor = true;
            this.next_Button.Click += new System.EventHandler(this.next_Button_Click);
            // 
            // modulePicture
            // 
            resources.ApplyResources(this.modulePicture, "modulePicture");
            this.modulePicture.Name = "modulePicture";
            this.modulePicture.TabStop = false;
            // 
            // moduleType
            // 
            this.moduleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.moduleType.FormattingEnabled = true;
            this.moduleType.Items.AddRange(new object[] {
            resources.GetString("moduleType.Items"),
            resources.GetString("moduleType.Items1")});
            resources.ApplyResources(this.moduleType, "moduleType");
            this.moduleType.Name = "moduleType";
            this.moduleType.Tag = "NotDirty";
            this.TheTooltip.SetToolTip(this.moduleType, resources.GetString("moduleType.ToolTip"));
            this.moduleType.SelectedIndexChanged += new System.EventHandler(this.moduleType_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // contactCountTimer
            // 
            this.contactCountTimer.Interval = 2000;
            this.contactCountTimer.Tick += new System.EventHandler(this.contactCountTimer_Tick);
            // 
            // moduleImages
            // 
            this.moduleImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("moduleImages.ImageStream")));
            this.moduleImages.TransparentColor = System.Drawing.Color.Transparent;
            this.moduleImages.Images.SetKeyName(0, "dr4088rb.png");
            this.moduleImages.Images.SetKeyName(1, "Roco_10787.png");
            // 
            // XBUS_Props
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "XBUS_Props";
            this.Load += new System.EventHandler(this.XBUS_Props_Load);
            this.SizeChanged += new System.EventHandler(this.XBUS_Props_SizeChanged);
            this.VisibleChanged += new System.EventHandler(this.XBUS_Props_VisibleChanged);
            this.MainGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
            this.Button_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpressNetBindingSource)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.settingsPage.ResumeLayout(false);
            this.settingsPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.R_BusReportDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FeedbackFromModule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FeedbackBaseModule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.R_BusFirstContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.R_BusScanCycle)).EndInit();
            this.monitorPage.ResumeLayout(false);
            this.monitorPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.R_BusContactsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rBusContactsBindingSource)).EndInit();
            this.modProgPage.ResumeLayout(false);
            this.modProgPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modAddressVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modulePicture)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
