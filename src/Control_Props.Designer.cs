using System;
using System.Drawing;
using System.Windows.Forms;

namespace DR5000
{
    partial class Control_Props : PropertyForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                CommandStation.Instance.AddressStepRead -= Instance_AddressStepRead;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Control_Props));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Connect_Combo = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comPortName = new System.Windows.Forms.Label();
            this.doDriveButton = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.doSwitchButton = new System.Windows.Forms.Button();
            this.logWindow = new System.Windows.Forms.CheckBox();
            this.ControlTabs = new System.Windows.Forms.TabControl();
            this.ContolPage = new System.Windows.Forms.TabPage();
            this.label14 = new System.Windows.Forms.Label();
            this.Language = new System.Windows.Forms.ComboBox();
            this.ipAddress = new System.Windows.Forms.ComboBox();
            this.ImportButton = new System.Windows.Forms.Button();
            this.ExportButton = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.SettingsPage = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.StartupDelay = new System.Windows.Forms.NumericUpDown();
            this.CMDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.PowerOnAtStart = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.AddressStepGrid = new System.Windows.Forms.DataGridView();
            this.addressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stepsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.filler = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddressStepsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SaveRestore = new System.Windows.Forms.CheckBox();
            this.ScriptingPage = new System.Windows.Forms.TabPage();
            this.Script_Panel = new Script_Panel();
            this.discoverTimer = new System.Windows.Forms.Timer(this.components);
            this.MainGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
            this.Button_Panel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.ControlTabs.SuspendLayout();
            this.ContolPage.SuspendLayout();
            this.SettingsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StartupDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CMDBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressStepGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressStepsBindingSource)).BeginInit();
            this.ScriptingPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainGroup
            // 
            this.MainGroup.Controls.Add(this.ControlTabs);
            resources.ApplyResources(this.MainGroup, "MainGroup");
            this.MainGroup.Controls.SetChildIndex(this.comingSoon, 0);
            this.MainGroup.Controls.SetChildIndex(this.ControlTabs, 0);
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
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Cancel_Button.FlatAppearance.BorderSize = 0;
            this.Cancel_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.Cancel_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.CornflowerBlue;
            // 
            // Connect_Combo
            // 
            this.Connect_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Connect_Combo.FormattingEnabled = true;
            this.Connect_Combo.Items.AddRange(new object[] {
            resources.GetString("Connect_Combo.Items"),
            resources.GetString("Connect_Combo.Items1"),
            resources.GetString("Connect_Combo.Items2")});
            resources.ApplyResources(this.Connect_Combo, "Connect_Combo");
            this.Connect_Combo.Name = "Connect_Combo";
            this.Connect_Combo.Tag = "NotDirty";
            this.TheTooltip.SetToolTip(this.Connect_Combo, resources.GetString("Connect_Combo.ToolTip"));
            this.Connect_Combo.SelectionChangeCommitted += new System.EventHandler(this.Connect_Combo_SelectionChangeCommitted);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label5
            // 
            this.label5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CommandStationBindingSource, "Track_Temp", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N1"));
            this.label5.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label4
            // 
            this.label4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CommandStationBindingSource, "CPU_Temp", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N1"));
            this.label4.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // comPortName
            // 
            this.comPortName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CommandStationBindingSource, "COMPortName", true));
            this.comPortName.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.comPortName, "comPortName");
            this.comPortName.Name = "comPortName";
            // 
            // doDriveButton
            // 
            resources.ApplyResources(this.doDriveButton, "doDriveButton");
            this.doDriveButton.ForeColor = System.Drawing.Color.Black;
            this.doDriveButton.Image = global::DR5000.DR5000_Properties.Resources.media_play;
            this.doDriveButton.Name = "doDriveButton";
            this.TheTooltip.SetToolTip(this.doDriveButton, resources.GetString("doDriveButton.ToolTip"));
            this.doDriveButton.UseVisualStyleBackColor = true;
            this.doDriveButton.Click += new System.EventHandler(this.DoDriveButton_Click);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // doSwitchButton
            // 
            resources.ApplyResources(this.doSwitchButton, "doSwitchButton");
            this.doSwitchButton.ForeColor = System.Drawing.Color.Black;
            this.doSwitchButton.Image = global::DR5000.DR5000_Properties.Resources.media_play;
            this.doSwitchButton.Name = "doSwitchButton";
            this.TheTooltip.SetToolTip(this.doSwitchButton, resources.GetString("doSwitchButton.ToolTip"));
            this.doSwitchButton.UseVisualStyleBackColor = true;
            this.doSwitchButton.Click += new System.EventHandler(this.DoSwitchButton_Click);
            // 
            // logWindow
            // 
            resources.ApplyResources(this.logWindow, "logWindow");
            this.logWindow.Name = "logWindow";
            this.logWindow.Tag = "NotDirty";
            this.TheTooltip.SetToolTip(this.logWindow, resources.GetString("logWindow.ToolTip"));
            this.logWindow.UseVisualStyleBackColor = true;
            this.logWindow.CheckedChanged += new System.EventHandler(this.logWindow_CheckedChanged);
            // 
            // ControlTabs
            // 
            this.ControlTabs.Controls.Add(this.ContolPage);
            this.ControlTabs.Controls.Add(this.SettingsPage);
            this.ControlTabs.Controls.Add(this.ScriptingPage);
            resources.ApplyResources(this.ControlTabs, "ControlTabs");
            this.ControlTabs.Name = "ControlTabs";
            this.ControlTabs.SelectedIndex = 0;
            // 
            // ContolPage
            // 
            this.ContolPage.Controls.Add(this.label14);
            this.ContolPage.Controls.Add(this.Language);
            this.ContolPage.Controls.Add(this.ipAddress);
            this.ContolPage.Controls.Add(this.ImportButton);
            this.ContolPage.Controls.Add(this.groupBox1);
            this.ContolPage.Controls.Add(this.ExportButton);
            this.ContolPage.Controls.Add(this.label12);
            this.ContolPage.Controls.Add(this.label10);
            this.ContolPage.Controls.Add(this.label15);
            this.ContolPage.Controls.Add(this.logWindow);
            this.ContolPage.Controls.Add(this.Connect_Combo);
            this.ContolPage.Controls.Add(this.comPortName);
            this.ContolPage.Controls.Add(this.doSwitchButton);
            this.ContolPage.Controls.Add(this.doDriveButton);
            this.ContolPage.Controls.Add(this.label9);
            resources.ApplyResources(this.ContolPage, "ContolPage");
            this.ContolPage.Name = "ContolPage";
            this.ContolPage.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // Language
            // 
            this.Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Language.FormattingEnabled = true;
            resources.ApplyResources(this.Language, "Language");
            this.Language.Name = "Language";
            // 
            // ipAddress
            // 
            this.ipAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CommandStationBindingSource, "IPAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ipAddress.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.ipAddress, "ipAddress");
            this.ipAddress.Name = "ipAddress";
            this.ipAddress.Tag = "UpdateNotDirty";
            this.ipAddress.SelectionChangeCommitted += new System.EventHandler(this.ipAddress_SelectionChangeCommitted);
            // 
            // ImportButton
            // 
            resources.ApplyResources(this.ImportButton, "ImportButton");
            this.ImportButton.ForeColor = System.Drawing.Color.Black;
            this.ImportButton.Image = global::DR5000.DR5000_Properties.Resources.import2;
            this.ImportButton.Name = "ImportButton";
            this.TheTooltip.SetToolTip(this.ImportButton, resources.GetString("ImportButton.ToolTip"));
            this.ImportButton.UseVisualStyleBackColor = true;
            this.ImportButton.Click += new System.EventHandler(this.ImportButton_Click);
            // 
            // ExportButton
            // 
            resources.ApplyResources(this.ExportButton, "ExportButton");
            this.ExportButton.ForeColor = System.Drawing.Color.Black;
            this.ExportButton.Image = global::DR5000.DR5000_Properties.Resources.export1;
            this.ExportButton.Name = "ExportButton";
            this.TheTooltip.SetToolTip(this.ExportButton, resources.GetString("ExportButton.ToolTip"));
            this.ExportButton.UseVisualStyleBackColor = true;
            this.ExportButton.Click += new System.EventHandler(this.ExportButton_Click);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // SettingsPage
            // 
            this.SettingsPage.Controls.Add(this.label13);
            this.SettingsPage.Controls.Add(this.StartupDelay);
            this.SettingsPage.Controls.Add(this.label8);
            this.SettingsPage.Controls.Add(this.PowerOnAtStart);
            this.SettingsPage.Controls.Add(this.label11);
            this.SettingsPage.Controls.Add(this.AddressStepGrid);
            this.SettingsPage.Controls.Add(this.SaveRestore);
            resources.ApplyResources(this.SettingsPage, "SettingsPage");
            this.SettingsPage.Name = "SettingsPage";
            this.SettingsPage.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // StartupDelay
            // 
            this.StartupDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.CMDBindingSource, "StartupDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.StartupDelay.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            resources.ApplyResources(this.StartupDelay, "StartupDelay");
            this.StartupDelay.Maximum = new decimal(new int[] {
            25000,
            0,
            0,
            0});
            this.StartupDelay.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.StartupDelay.Name = "StartupDelay";
            this.StartupDelay.Tag = "Update";
            this.TheTooltip.SetToolTip(this.StartupDelay, resources.GetString("StartupDelay.ToolTip"));
            this.StartupDelay.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // CMDBindingSource
            // 
            this.CMDBindingSource.DataSource = typeof(DR5000.CMD);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // PowerOnAtStart
            // 
            resources.ApplyResources(this.PowerOnAtStart, "PowerOnAtStart");
            this.PowerOnAtStart.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.CMDBindingSource, "PowerOnAtStartup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PowerOnAtStart.Name = "PowerOnAtStart";
            this.PowerOnAtStart.Tag = "Update";
            this.TheTooltip.SetToolTip(this.PowerOnAtStart, resources.GetString("PowerOnAtStart.ToolTip"));
            this.PowerOnAtStart.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // AddressStepGrid
            // 
            this.AddressStepGrid.AllowUserToDeleteRows = false;
            this.AddressStepGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PowderBlue;
            this.AddressStepGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.AddressStepGrid.AutoGenerateColumns = false;
            this.AddressStepGrid.BackgroundColor = System.Drawing.Color.White;
            this.AddressStepGrid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.AddressStepGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AddressStepGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.addressDataGridViewTextBoxColumn,
            this.stepsDataGridViewTextBoxColumn,
            this.filler});
            this.AddressStepGrid.DataSource = this.AddressStepsBindingSource;
            this.AddressStepGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            resources.ApplyResources(this.AddressStepGrid, "AddressStepGrid");
            this.AddressStepGrid.MultiSelect = false;
            this.AddressStepGrid.Name = "AddressStepGrid";
            this.AddressStepGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.AddressStepGrid.RowTemplate.Height = 30;
            this.AddressStepGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AddressStepGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AddressStepGrid.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.AddressStepGrid_CellBeginEdit);
            this.AddressStepGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.AddressStepGrid_CellEndEdit);
            this.AddressStepGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.AddressStepGrid_CellValidating);
            this.AddressStepGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.AddressStepGrid_DataError);
            this.AddressStepGrid.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.AddressStepGrid_UserAddedRow);
            // 
            // addressDataGridViewTextBoxColumn
            // 
            this.addressDataGridViewTextBoxColumn.DataPropertyName = "Address";
            resources.ApplyResources(this.addressDataGridViewTextBoxColumn, "addressDataGridViewTextBoxColumn");
            this.addressDataGridViewTextBoxColumn.Name = "addressDataGridViewTextBoxColumn";
            // 
            // stepsDataGridViewTextBoxColumn
            // 
            this.stepsDataGridViewTextBoxColumn.DataPropertyName = "Steps";
            this.stepsDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.stepsDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.stepsDataGridViewTextBoxColumn, "stepsDataGridViewTextBoxColumn");
            this.stepsDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "Auto steps",
            "14 steps",
            "28 steps",
            "128 steps"});
            this.stepsDataGridViewTextBoxColumn.Name = "stepsDataGridViewTextBoxColumn";
            this.stepsDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.stepsDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // filler
            // 
            resources.ApplyResources(this.filler, "filler");
            this.filler.Name = "filler";
            this.filler.ReadOnly = true;
            // 
            // AddressStepsBindingSource
            // 
            this.AddressStepsBindingSource.DataSource = CommandStation.Instance.cmd.AddressSteps;
            // 
            // SaveRestore
            // 
            resources.ApplyResources(this.SaveRestore, "SaveRestore");
            this.SaveRestore.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.CMDBindingSource, "SaveRestoreSlots", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SaveRestore.Name = "SaveRestore";
            this.SaveRestore.Tag = "Update";
            this.TheTooltip.SetToolTip(this.SaveRestore, resources.GetString("SaveRestore.ToolTip"));
            this.SaveRestore.UseVisualStyleBackColor = true;
            // 
            // ScriptingPage
            // 
            this.ScriptingPage.Controls.Add(this.Script_Panel);
            resources.ApplyResources(this.ScriptingPage, "ScriptingPage");
            this.ScriptingPage.Name = "ScriptingPage";
            this.ScriptingPage.UseVisualStyleBackColor = true;
            // 
            // Script_Panel
            // 
            resources.ApplyResources(this.Script_Panel, "Script_Panel");
            this.Script_Panel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Script_Panel.Loaded = true;
            this.Script_Panel.Name = "Script_Panel";
            // 
            // discoverTimer
            // 
            this.discoverTimer.Enabled = true;
            this.discoverTimer.Interval = 1000;
            this.discoverTimer.Tick += new System.EventHandler(this.discoverTimer_Tick);
            // 
            // Control_Props
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "Control_Props";
            this.VisibleChanged += new System.EventHandler(this.Control_Props_VisibleChanged);
            this.MainGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
            this.Button_Panel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ControlTabs.ResumeLayout(false);
            this.ContolPage.ResumeLayout(false);
            this.ContolPage.PerformLayout();
            this.SettingsPage.ResumeLayout(false);
            this.SettingsPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StartupDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CMDBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressStepGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressStepsBindingSource)).EndInit();
            this.ScriptingPage.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox Connect_Combo;
        private System.Windows.Forms.Label comPortName;
        private System.Windows.Forms.Button doDriveButton;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button doSwitchButton;
        private System.Windows.Forms.CheckBox logWindow;
        private TabControl ControlTabs;
        private TabPage ContolPage;
        private TabPage SettingsPage;
        private CheckBox SaveRestore;
        private DataGridView AddressStepGrid;
        private Label label11;
        private BindingSource AddressStepsBindingSource;
        private BindingSource CMDBindingSource;
        private Button ExportButton;
        private Label label12;
        private Button ImportButton;
        private ComboBox ipAddress;
        private DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn stepsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn filler;
        private Timer discoverTimer;
        private TabPage ScriptingPage;
        private Script_Panel Script_Panel;
        private Label label13;
        private NumericUpDown StartupDelay;
        private Label label8;
        private CheckBox PowerOnAtStart;
        private Label label14;
        private ComboBox Language;
        private Label label15;
    }
}
