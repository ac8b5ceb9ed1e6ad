using DR5000.DR5000_Properties;
namespace DR5000
{
	partial class RS_BUS_Props
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				CommandStation.Instance.FeedbackChanged -= Instance_FeedbackChanged;
				CommandStation.Instance.rsbus.PropertyChanged -= rsbus_PropertyChanged;
				CommandStation.Instance.ext88.PropertyChanged -= rsbus_PropertyChanged;
				CommandStation.Instance.xnet.PropertyChanged -= rsbus_PropertyChanged;
				CommandStation.Instance.rsbus.PropertyChanged -= rsbus_PropertyChanged;
			}
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RS_BUS_Props));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.rsbusNetBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.contactCountTimer = new System.Windows.Forms.Timer(this.components);
			this.rBusContactsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.moduleImages = new System.Windows.Forms.ImageList(this.components);
			this.tabControl = new System.Windows.Forms.TabControl();
			this.settingsPage = new System.Windows.Forms.TabPage();
			this.label13 = new System.Windows.Forms.Label();
			this.RSBUS_ReportDelay = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.LDTTiming = new System.Windows.Forms.CheckBox();
			this.enableRSBus = new System.Windows.Forms.CheckBox();
			this.RSBUS_ReportAfterPowerOn = new System.Windows.Forms.CheckBox();
			this.RSBUS_FirstContact = new System.Windows.Forms.NumericUpDown();
			this.R_BusFirstContact_Label = new System.Windows.Forms.Label();
			this.RSBUS_ScanDuringPowerOff = new System.Windows.Forms.CheckBox();
			this.monitorPage = new System.Windows.Forms.TabPage();
			this.label17 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.RSBUS_ContactsGrid = new System.Windows.Forms.DataGridView();
			this.bit0DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.bit1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.bit2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.bit3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.bit4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.bit5DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.bit6DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.bit7DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.modProgPage = new System.Windows.Forms.TabPage();
			this.modAddressVal = new System.Windows.Forms.NumericUpDown();
			this.moduleAddress = new System.Windows.Forms.Label();
			this.hintText = new System.Windows.Forms.Label();
			this.next_Button = new System.Windows.Forms.Button();
			this.modulePicture = new System.Windows.Forms.PictureBox();
			this.moduleType = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.MainGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Property_Image)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
			this.Button_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rsbusNetBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rBusContactsBindingSource)).BeginInit();
			this.tabControl.SuspendLayout();
			this.settingsPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RSBUS_ReportDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RSBUS_FirstContact)).BeginInit();
			this.monitorPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RSBUS_ContactsGrid)).BeginInit();
			this.modProgPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.modAddressVal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.modulePicture)).BeginInit();
			this.SuspendLayout();
			// 
			// MainGroup
			// 
			this.MainGroup.Controls.Add(this.tabControl);
			resources.ApplyResources(this.MainGroup, "MainGroup");
			this.MainGroup.Controls.SetChildIndex(this.comingSoon, 0);
			this.MainGroup.Controls.SetChildIndex(this.tabControl, 0);
			// 
			// Property_Image
			// 
			this.Property_Image.Image = global::DR5000.DR5000_Properties.Resources.LR101_small;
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
			// rsbusNetBindingSource
			// 
			this.rsbusNetBindingSource.DataSource = typeof(DR5000.RSBus);
			// 
			// contactCountTimer
			// 
			this.contactCountTimer.Interval = 2000;
			this.contactCountTimer.Tick += new System.EventHandler(this.contactCountTimer_Tick);
			// 
			// rBusContactsBindingSource
			// 
			this.rBusContactsBindingSource.DataSource = CommandStation.Instance.rsbus.RS_Contacts;
			// 
			// moduleImages
			// 
			this.moduleImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("moduleImages.ImageStream")));
			this.moduleImages.TransparentColor = System.Drawing.Color.Transparent;
			this.moduleImages.Images.SetKeyName(0, "LR101.png");
			this.moduleImages.Images.SetKeyName(1, "LDT-RS-16.png");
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
			this.settingsPage.Controls.Add(this.label13);
			this.settingsPage.Controls.Add(this.RSBUS_ReportDelay);
			this.settingsPage.Controls.Add(this.label6);
			this.settingsPage.Controls.Add(this.LDTTiming);
			this.settingsPage.Controls.Add(this.enableRSBus);
			this.settingsPage.Controls.Add(this.RSBUS_ReportAfterPowerOn);
			this.settingsPage.Controls.Add(this.RSBUS_FirstContact);
			this.settingsPage.Controls.Add(this.R_BusFirstContact_Label);
			this.settingsPage.Controls.Add(this.RSBUS_ScanDuringPowerOff);
			resources.ApplyResources(this.settingsPage, "settingsPage");
			this.settingsPage.Name = "settingsPage";
			this.settingsPage.UseVisualStyleBackColor = true;
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// RSBUS_ReportDelay
			// 
			this.RSBUS_ReportDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.rsbusNetBindingSource, "RS_ReportDelay", true));
			this.RSBUS_ReportDelay.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
			resources.ApplyResources(this.RSBUS_ReportDelay, "RSBUS_ReportDelay");
			this.RSBUS_ReportDelay.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
			this.RSBUS_ReportDelay.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.RSBUS_ReportDelay.Name = "RSBUS_ReportDelay";
			this.RSBUS_ReportDelay.Tag = "Update";
			this.TheTooltip.SetToolTip(this.RSBUS_ReportDelay, resources.GetString("RSBUS_ReportDelay.ToolTip"));
			this.RSBUS_ReportDelay.Value = new decimal(new int[] {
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
			// LDTTiming
			// 
			resources.ApplyResources(this.LDTTiming, "LDTTiming");
			this.LDTTiming.Checked = true;
			this.LDTTiming.CheckState = System.Windows.Forms.CheckState.Checked;
			this.LDTTiming.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rsbusNetBindingSource, "RS_Timing", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.LDTTiming.Name = "LDTTiming";
			this.LDTTiming.Tag = "Update";
			this.TheTooltip.SetToolTip(this.LDTTiming, resources.GetString("LDTTiming.ToolTip"));
			this.LDTTiming.UseVisualStyleBackColor = true;
			// 
			// enableRSBus
			// 
			resources.ApplyResources(this.enableRSBus, "enableRSBus");
			this.enableRSBus.Checked = true;
			this.enableRSBus.CheckState = System.Windows.Forms.CheckState.Checked;
			this.enableRSBus.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rsbusNetBindingSource, "RS_Enabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.enableRSBus.Name = "enableRSBus";
			this.enableRSBus.Tag = "Update";
			this.TheTooltip.SetToolTip(this.enableRSBus, resources.GetString("enableRSBus.ToolTip"));
			this.enableRSBus.UseVisualStyleBackColor = true;
			this.enableRSBus.CheckedChanged += new System.EventHandler(this.enableRSBus_CheckedChanged);
			// 
			// RSBUS_ReportAfterPowerOn
			// 
			resources.ApplyResources(this.RSBUS_ReportAfterPowerOn, "RSBUS_ReportAfterPowerOn");
			this.RSBUS_ReportAfterPowerOn.Checked = true;
			this.RSBUS_ReportAfterPowerOn.CheckState = System.Windows.Forms.CheckState.Checked;
			this.RSBUS_ReportAfterPowerOn.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rsbusNetBindingSource, "RS_ReportAfterPowerOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.RSBUS_ReportAfterPowerOn.Name = "RSBUS_ReportAfterPowerOn";
			this.RSBUS_ReportAfterPowerOn.Tag = "Update";
			this.TheTooltip.SetToolTip(this.RSBUS_ReportAfterPowerOn, resources.GetString("RSBUS_ReportAfterPowerOn.ToolTip"));
			this.RSBUS_ReportAfterPowerOn.UseVisualStyleBackColor = true;
			// 
			// RSBUS_FirstContact
			// 
			this.RSBUS_FirstContact.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.rsbusNetBindingSource, "RS_FirstContact", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.RSBUS_FirstContact, "RSBUS_FirstContact");
			this.RSBUS_FirstContact.Maximum = new decimal(new int[] {
            2048,
            0,
            0,
            0});
			this.RSBUS_FirstContact.Name = "RSBUS_FirstContact";
			this.RSBUS_FirstContact.Tag = "Update";
			this.TheTooltip.SetToolTip(this.RSBUS_FirstContact, resources.GetString("RSBUS_FirstContact.ToolTip"));
			// 
			// R_BusFirstContact_Label
			// 
			resources.ApplyResources(this.R_BusFirstContact_Label, "R_BusFirstContact_Label");
			this.R_BusFirstContact_Label.Name = "R_BusFirstContact_Label";
			// 
			// RSBUS_ScanDuringPowerOff
			// 
			resources.ApplyResources(this.RSBUS_ScanDuringPowerOff, "RSBUS_ScanDuringPowerOff");
			this.RSBUS_ScanDuringPowerOff.Checked = true;
			this.RSBUS_ScanDuringPowerOff.CheckState = System.Windows.Forms.CheckState.Checked;
			this.RSBUS_ScanDuringPowerOff.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rsbusNetBindingSource, "RS_ScanAtPowerOff", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.RSBUS_ScanDuringPowerOff.Name = "RSBUS_ScanDuringPowerOff";
			this.RSBUS_ScanDuringPowerOff.Tag = "Update";
			this.TheTooltip.SetToolTip(this.RSBUS_ScanDuringPowerOff, resources.GetString("RSBUS_ScanDuringPowerOff.ToolTip"));
			this.RSBUS_ScanDuringPowerOff.UseVisualStyleBackColor = true;
			// 
			// monitorPage
			// 
			this.monitorPage.Controls.Add(this.label17);
			this.monitorPage.Controls.Add(this.label16);
			this.monitorPage.Controls.Add(this.RSBUS_ContactsGrid);
			resources.ApplyResources(this.monitorPage, "monitorPage");
			this.monitorPage.Name = "monitorPage";
			this.monitorPage.UseVisualStyleBackColor = true;
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.BackColor = System.Drawing.Color.Khaki;
			this.label17.ForeColor = System.Drawing.Color.Black;
			this.label17.Name = "label17";
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.BackColor = System.Drawing.Color.LightCoral;
			this.label16.ForeColor = System.Drawing.Color.Black;
			this.label16.Name = "label16";
			// 
			// RSBUS_ContactsGrid
			// 
			this.RSBUS_ContactsGrid.AllowUserToAddRows = false;
			this.RSBUS_ContactsGrid.AllowUserToDeleteRows = false;
			this.RSBUS_ContactsGrid.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.PowderBlue;
			this.RSBUS_ContactsGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.RSBUS_ContactsGrid.AutoGenerateColumns = false;
			this.RSBUS_ContactsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.RSBUS_ContactsGrid.BackgroundColor = System.Drawing.Color.White;
			this.RSBUS_ContactsGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.RSBUS_ContactsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.RSBUS_ContactsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.RSBUS_ContactsGrid.ColumnHeadersVisible = false;
			this.RSBUS_ContactsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.bit0DataGridViewTextBoxColumn,
            this.bit1DataGridViewTextBoxColumn,
            this.bit2DataGridViewTextBoxColumn,
            this.bit3DataGridViewTextBoxColumn,
            this.bit4DataGridViewTextBoxColumn,
            this.bit5DataGridViewTextBoxColumn,
            this.bit6DataGridViewTextBoxColumn,
            this.bit7DataGridViewTextBoxColumn});
			this.RSBUS_ContactsGrid.DataSource = this.rBusContactsBindingSource;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.RoyalBlue;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.RSBUS_ContactsGrid.DefaultCellStyle = dataGridViewCellStyle3;
			this.RSBUS_ContactsGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.RSBUS_ContactsGrid.GridColor = System.Drawing.Color.RoyalBlue;
			resources.ApplyResources(this.RSBUS_ContactsGrid, "RSBUS_ContactsGrid");
			this.RSBUS_ContactsGrid.MultiSelect = false;
			this.RSBUS_ContactsGrid.Name = "RSBUS_ContactsGrid";
			this.RSBUS_ContactsGrid.ReadOnly = true;
			this.RSBUS_ContactsGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.Format = "N0";
			dataGridViewCellStyle4.NullValue = null;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.RSBUS_ContactsGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.RSBUS_ContactsGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.RSBUS_ContactsGrid.RowTemplate.Height = 24;
			this.RSBUS_ContactsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.RSBUS_ContactsGrid.ShowEditingIcon = false;
			this.RSBUS_ContactsGrid.ShowRowErrors = false;
			this.RSBUS_ContactsGrid.VisibleChanged += new System.EventHandler(this.RSBUS_ContactsGrid_VisibleChanged);
			// 
			// bit0DataGridViewTextBoxColumn
			// 
			this.bit0DataGridViewTextBoxColumn.DataPropertyName = "Bit0";
			resources.ApplyResources(this.bit0DataGridViewTextBoxColumn, "bit0DataGridViewTextBoxColumn");
			this.bit0DataGridViewTextBoxColumn.Name = "bit0DataGridViewTextBoxColumn";
			this.bit0DataGridViewTextBoxColumn.ReadOnly = true;
			this.bit0DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.bit0DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// bit1DataGridViewTextBoxColumn
			// 
			this.bit1DataGridViewTextBoxColumn.DataPropertyName = "Bit1";
			resources.ApplyResources(this.bit1DataGridViewTextBoxColumn, "bit1DataGridViewTextBoxColumn");
			this.bit1DataGridViewTextBoxColumn.Name = "bit1DataGridViewTextBoxColumn";
			this.bit1DataGridViewTextBoxColumn.ReadOnly = true;
			this.bit1DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.bit1DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// bit2DataGridViewTextBoxColumn
			// 
			this.bit2DataGridViewTextBoxColumn.DataPropertyName = "Bit2";
			resources.ApplyResources(this.bit2DataGridViewTextBoxColumn, "bit2DataGridViewTextBoxColumn");
			this.bit2DataGridViewTextBoxColumn.Name = "bit2DataGridViewTextBoxColumn";
			this.bit2DataGridViewTextBoxColumn.ReadOnly = true;
			this.bit2DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.bit2DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// bit3DataGridViewTextBoxColumn
			// 
			this.bit3DataGridViewTextBoxColumn.DataPropertyName = "Bit3";
			resources.ApplyResources(this.bit3DataGridViewTextBoxColumn, "bit3DataGridViewTextBoxColumn");
			this.bit3DataGridViewTextBoxColumn.Name = "bit3DataGridViewTextBoxColumn";
			this.bit3DataGridViewTextBoxColumn.ReadOnly = true;
			this.bit3DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.bit3DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// bit4DataGridViewTextBoxColumn
			// 
			this.bit4DataGridViewTextBoxColumn.DataPropertyName = "Bit4";
			resources.ApplyResources(this.bit4DataGridViewTextBoxColumn, "bit4DataGridViewTextBoxColumn");
			this.bit4DataGridViewTextBoxColumn.Name = "bit4DataGridViewTextBoxColumn";
			this.bit4DataGridViewTextBoxColumn.ReadOnly = true;
			this.bit4DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.bit4DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// bit5DataGridViewTextBoxColumn
			// 
			this.bit5DataGridViewTextBoxColumn.DataPropertyName = "Bit5";
			resources.ApplyResources(this.bit5DataGridViewTextBoxColumn, "bit5DataGridViewTextBoxColumn");
			this.bit5DataGridViewTextBoxColumn.Name = "bit5DataGridViewTextBoxColumn";
			this.bit5DataGridViewTextBoxColumn.ReadOnly = true;
			this.bit5DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.bit5DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// bit6DataGridViewTextBoxColumn
			// 
			this.bit6DataGridViewTextBoxColumn.DataPropertyName = "Bit6";
			resources.ApplyResources(this.bit6DataGridViewTextBoxColumn, "bit6DataGridViewTextBoxColumn");
			this.bit6DataGridViewTextBoxColumn.Name = "bit6DataGridViewTextBoxColumn";
			this.bit6DataGridViewTextBoxColumn.ReadOnly = true;
			this.bit6DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.bit6DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// bit7DataGridViewTextBoxColumn
			// 
			this.bit7DataGridViewTextBoxColumn.DataPropertyName = "Bit7";
			resources.ApplyResources(this.bit7DataGridViewTextBoxColumn, "bit7DataGridViewTextBoxColumn");
			this.bit7DataGridViewTextBoxColumn.Name = "bit7DataGridViewTextBoxColumn";
			this.bit7DataGridViewTextBoxColumn.ReadOnly = true;
			this.bit7DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.bit7DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
			this.modAddressVal.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
			this.modAddressVal.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.modAddressVal.Name = "modAddressVal";
			this.modAddressVal.Tag = "NotDirty";
			this.TheTooltip.SetToolTip(this.modAddressVal, resources.GetString("modAddressVal.ToolTip"));
			this.modAddressVal.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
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
			// RS_BUS_Props
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "RS_BUS_Props";
			this.Load += new System.EventHandler(this.RS_BUS_Props_Load);
			this.SizeChanged += new System.EventHandler(this.RS_BUS_Props_SizeChanged);
			this.VisibleChanged += new System.EventHandler(this.RS_BUS_Props_VisibleChanged);
			this.MainGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
			this.Button_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.rsbusNetBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rBusContactsBindingSource)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.settingsPage.ResumeLayout(false);
			this.settingsPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.RSBUS_ReportDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RSBUS_FirstContact)).EndInit();
			this.monitorPage.ResumeLayout(false);
			this.monitorPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.RSBUS_ContactsGrid)).EndInit();
			this.modProgPage.ResumeLayout(false);
			this.modProgPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.modAddressVal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.modulePicture)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage settingsPage;
		private System.Windows.Forms.BindingSource rsbusNetBindingSource;
		private System.Windows.Forms.CheckBox enableRSBus;
		private System.Windows.Forms.CheckBox RSBUS_ReportAfterPowerOn;
		private System.Windows.Forms.NumericUpDown RSBUS_FirstContact;
		private System.Windows.Forms.Label R_BusFirstContact_Label;
		private System.Windows.Forms.CheckBox RSBUS_ScanDuringPowerOff;
		private System.Windows.Forms.TabPage monitorPage;
		private System.Windows.Forms.DataGridView RSBUS_ContactsGrid;
		private System.Windows.Forms.BindingSource rBusContactsBindingSource;
		private System.Windows.Forms.TabPage modProgPage;
        private System.Windows.Forms.NumericUpDown modAddressVal;
		private System.Windows.Forms.Label moduleAddress;
		private System.Windows.Forms.Label hintText;
		private System.Windows.Forms.Button next_Button;
		private System.Windows.Forms.PictureBox modulePicture;
		private System.Windows.Forms.ComboBox moduleType;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Timer contactCountTimer;
		private System.Windows.Forms.ImageList moduleImages;
		private System.Windows.Forms.DataGridViewCheckBoxColumn bit0DataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn bit1DataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn bit2DataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn bit3DataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn bit4DataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn bit5DataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn bit6DataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn bit7DataGridViewTextBoxColumn;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.CheckBox LDTTiming;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.NumericUpDown RSBUS_ReportDelay;
		private System.Windows.Forms.Label label6;
	}
}
