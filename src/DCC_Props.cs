/*
 * Edits the command station's DCC settings through WinForms data binding and sends them to, or
 * requests them from, the device over the COM port. Every editing control is bound to the single
 * CommandStation.Instance.dcc object, so a change in the form goes straight into that object.
 * SaveToDR5000 builds four "DR.C:DCC" command lines from that object and writes them in turn.
 * LoadFromDR5000 only sends a query. Whenever the station raises DCCChanged, the form re-reads the
 * RailCom and LDT flags and re-applies the polarity enable rules.
 */
#pragma warning disable 1591

namespace DR5000 {
    public class DCC_Props : PropertyForm {
        public DCC_Props()
        {
            InitializeComponent();
            // The binding source holds only the shared dcc object, so every binding edits it in
            // place. OnPropertyChanged mode writes each control change back as soon as it happens.
            dccBindingSource.Add(CommandStation.Instance.dcc);
            // This subscription to the singleton is removed in Dispose. Without that, the station
            // would keep a reference to the closed form and call into its disposed controls.
            CommandStation.Instance.DCCChanged += new CommandStation.DCCEventHandler(Instance_DCCChanged);
            // SpeedSteps is bound here rather than in the designer code. SelectedIndex is then set
            // directly so the list shows the current value at once. Its three items give indexes 0
            // to 2.
            SpeedSteps.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", dccBindingSource, "DefaultSpeedSteps", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            SpeedSteps.SelectedIndex = CommandStation.Instance.dcc.DefaultSpeedSteps;
            trackPolarity.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", dccBindingSource, "TrackPolarity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            trackPolarity.SelectedIndex = CommandStation.Instance.dcc.TrackPolarity;
            // Both polarity combo boxes are bound to the same TrackPolarity property, so a choice
            // made in one shows up in the other.
            trackPolarityLDT.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", dccBindingSource, "TrackPolarity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            trackPolarityLDT.SelectedIndex = CommandStation.Instance.dcc.TrackPolarity;
        }

        /// <summary>
        /// Turns a flag into the single digit the command text expects.
        /// </summary>
        private static string Flag(bool value)
        {
            return value ? "1" : "0";
        }

        public override void SaveToDR5000()
        {
            var dcc = CommandStation.Instance.dcc;

            // Track line, for example "DR.C:DCC TP 0 AP 1 RC 1 MC 2000 SD 25" with the designer
            // defaults and both flags set.
            CommandStation.Instance.WriteCOMPort("DR.C:DCC TP " + dcc.TrackPolarity
                + " AP " + Flag(dcc.AutoPolarity)
                + " RC " + Flag(dcc.RailComCutout)
                + " MC " + dcc.MaxTrackCurrent
                + " SD " + dcc.ShortCircuitDelay, "[DEM]");
            // Each of the first three lines is followed by a Delay(100) before the next line is
            // written; the last line has no delay after it.
            CommandStation.Delay(100);

            // SS sends the list index plus one, so indexes 0 to 2 become 1 to 3. FR joins five
            // flags into one digit run: FL–F4 and F5–F8 on and the rest off gives "11000".
            CommandStation.Instance.WriteCOMPort("DR.C:DCC SA " + dcc.LastShortAddress
                + " SS " + (dcc.DefaultSpeedSteps + 1)
                + " FR " + Flag(dcc.RefreshFL_F4) + Flag(dcc.RefreshF5_F8) + Flag(dcc.RefreshF9_F12)
                + Flag(dcc.RefreshF13_F20) + Flag(dcc.RefreshF21_F28), "[DEM]");
            CommandStation.Delay(100);

            // Turnout line; TL carries the LDT decoder flag as a 0 or 1 digit.
            CommandStation.Instance.WriteCOMPort("DR.C:DCC TB " + dcc.FirstTurnoutModule
                + " TR " + dcc.TurnoutRepeat
                + " TN " + dcc.MinTurnoutOnTime
                + " TX " + dcc.MaxTurnoutOnTime
                + " TL " + Flag(dcc.LDT_Decoders), "[DEM]");
            CommandStation.Delay(100);

            // The six numbers after PR carry no keys, so their order alone identifies them: speed,
            // FL–F4, F5–F8, F9–F12, F13–F20, F21–F28. With the defaults this gives "PA 15 PR 4 4 4
            // 4 4 4".
            CommandStation.Instance.WriteCOMPort("DR.C:DCC PA " + dcc.PreambleBits
                + " PR " + dcc.SpeedRepeat
                + " " + dcc.FL_F4Repeat
                + " " + dcc.F5_F8Repeat
                + " " + dcc.F9_F12Repeat
                + " " + dcc.F13_F20Repeat
                + " " + dcc.F21_F28Repeat, "[DEM]");
        }

        public override void LoadFromDR5000()
        {
            // This only writes the query; it reads no reply and changes no values itself.
            CommandStation.Instance.WriteCOMPort("DR.Q:C:DCC", "[DEM]");
        }

        private void RailComCutout_CheckedChanged(object sender, System.EventArgs e)
        {
            // Track polarity and auto polarity are enabled only when the RailCom cutout is on and
            // LDT decoders are off.
            bool polarityEnabled = RailComCutout.Checked && !LDT_Decoders.Checked;
            trackPolarity.Enabled = polarityEnabled;
            labelTrackPolarity.Enabled = polarityEnabled;
            autoPolarity.Enabled = polarityEnabled;
        }

        private void LDT_Decoders_CheckedChanged(object sender, System.EventArgs e)
        {
            bool polarityEnabled = RailComCutout.Checked && !LDT_Decoders.Checked;
            trackPolarity.Enabled = polarityEnabled;
            labelTrackPolarity.Enabled = polarityEnabled;
            autoPolarity.Enabled = polarityEnabled;
            // The LDT polarity controls follow the LDT checkbox alone, independent of RailCom.
            trackPolarityLDT.Enabled = LDT_Decoders.Checked;
            labelTrackPolarityLDT.Enabled = LDT_Decoders.Checked;
            if (LDT_Decoders.Checked)
            {
                // Clearing this bound checkbox also writes false into dcc.AutoPolarity through its
                // OnPropertyChanged binding.
                autoPolarity.Checked = false;
            }
        }

        private void Instance_DCCChanged()
        {
            // Setting Checked can raise the CheckedChanged handlers above. The rules are then
            // worked out again from the dcc values rather than from the controls.
            RailComCutout.Checked = CommandStation.Instance.dcc.RailComCutout;
            LDT_Decoders.Checked = CommandStation.Instance.dcc.LDT_Decoders;

            bool ldtDecoders = CommandStation.Instance.dcc.LDT_Decoders;
            bool polarityEnabled = CommandStation.Instance.dcc.RailComCutout && !ldtDecoders;
            trackPolarity.Enabled = polarityEnabled;
            labelTrackPolarity.Enabled = polarityEnabled;
            autoPolarity.Enabled = polarityEnabled;
            trackPolarityLDT.Enabled = ldtDecoders;
            labelTrackPolarityLDT.Enabled = ldtDecoders;
            if (ldtDecoders)
            {
                autoPolarity.Checked = false;
            }
        }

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
            // Unsubscribes from the station event so it no longer calls into this form once it is
            // disposed.
            if (disposing)
                CommandStation.Instance.DCCChanged -= Instance_DCCChanged;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DCC_Props));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.trackPage = new System.Windows.Forms.TabPage();
            this.autoPolarity = new System.Windows.Forms.CheckBox();
            this.dccBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.trackPolarity = new System.Windows.Forms.ComboBox();
            this.labelTrackPolarity = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.ShortDelay = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.MaxTrackCurrent = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.RailComCutout = new System.Windows.Forms.CheckBox();
            this.locoPage = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RefreshF21_F28 = new System.Windows.Forms.CheckBox();
            this.RefreshF13_F20 = new System.Windows.Forms.CheckBox();
            this.RefreshF9_F12 = new System.Windows.Forms.CheckBox();
            this.RefreshF5_F8 = new System.Windows.Forms.CheckBox();
            this.RefreshF0_F4 = new System.Windows.Forms.CheckBox();
            this.SpeedSteps = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.LastShortAddress = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.turnoutPage = new System.Windows.Forms.TabPage();
            this.LDT_Decoders = new System.Windows.Forms.CheckBox();
            this.trackPolarityLDT = new System.Windows.Forms.ComboBox();
            this.labelTrackPolarityLDT = new System.Windows.Forms.Label();
            this.TurnoutMinOnTime = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.TurnoutMaxOnTime = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.TurnoutBase = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.advancedPage = new System.Windows.Forms.TabPage();
            this.TurnoutRepeatCount = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.F21_F28RepeatCount = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.F13_F20RepeatCount = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.F9_F12RepeatCount = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.F5_F8RepeatCount = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.F0_F4RepeatCount = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.SpeedRepeatCount = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.PreambleBits = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.MainGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
            this.Button_Panel.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.trackPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dccBindingSource)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShortDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxTrackCurrent)).BeginInit();
            this.locoPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LastShortAddress)).BeginInit();
            this.turnoutPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TurnoutMinOnTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TurnoutMaxOnTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TurnoutBase)).BeginInit();
            this.advancedPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TurnoutRepeatCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.F21_F28RepeatCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.F13_F20RepeatCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.F9_F12RepeatCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.F5_F8RepeatCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.F0_F4RepeatCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedRepeatCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreambleBits)).BeginInit();
            this.SuspendLayout();
            // 
            // MainGroup
            // 
            this.MainGroup.Controls.Add(this.tabControl);
            this.MainGroup.Controls.SetChildIndex(this.tabControl, 0);
            this.MainGroup.Controls.SetChildIndex(this.comingSoon, 0);
            // 
            // Property_Image
            // 
            this.Property_Image.Image = global::DR5000.DR5000_Properties.Resources.dcc;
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
            // tabControl
            // 
            this.tabControl.Controls.Add(this.trackPage);
            this.tabControl.Controls.Add(this.locoPage);
            this.tabControl.Controls.Add(this.turnoutPage);
            this.tabControl.Controls.Add(this.advancedPage);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // trackPage
            // 
            this.trackPage.Controls.Add(this.autoPolarity);
            this.trackPage.Controls.Add(this.trackPolarity);
            this.trackPage.Controls.Add(this.labelTrackPolarity);
            this.trackPage.Controls.Add(this.groupBox2);
            this.trackPage.Controls.Add(this.label21);
            this.trackPage.Controls.Add(this.label20);
            this.trackPage.Controls.Add(this.ShortDelay);
            this.trackPage.Controls.Add(this.label13);
            this.trackPage.Controls.Add(this.MaxTrackCurrent);
            this.trackPage.Controls.Add(this.label12);
            this.trackPage.Controls.Add(this.RailComCutout);
            resources.ApplyResources(this.trackPage, "trackPage");
            this.trackPage.Name = "trackPage";
            this.trackPage.UseVisualStyleBackColor = true;
            // 
            // autoPolarity
            // 
            resources.ApplyResources(this.autoPolarity, "autoPolarity");
            this.autoPolarity.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dccBindingSource, "AutoPolarity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.autoPolarity.Name = "autoPolarity";
            this.autoPolarity.Tag = "Update";
            this.TheTooltip.SetToolTip(this.autoPolarity, resources.GetString("autoPolarity.ToolTip"));
            this.autoPolarity.UseVisualStyleBackColor = true;
            // 
            // dccBindingSource
            // 
            this.dccBindingSource.DataSource = typeof(DR5000.DCC);
            // 
            // trackPolarity
            // 
            this.trackPolarity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.trackPolarity, "trackPolarity");
            this.trackPolarity.FormattingEnabled = true;
            this.trackPolarity.Items.AddRange(new object[] {
            resources.GetString("trackPolarity.Items"),
            resources.GetString("trackPolarity.Items1")});
            this.trackPolarity.Name = "trackPolarity";
            this.trackPolarity.Tag = "Update";
            this.TheTooltip.SetToolTip(this.trackPolarity, resources.GetString("trackPolarity.ToolTip"));
            // 
            // labelTrackPolarity
            // 
            resources.ApplyResources(this.labelTrackPolarity, "labelTrackPolarity");
            this.labelTrackPolarity.Name = "labelTrackPolarity";
            this.TheTooltip.SetToolTip(this.labelTrackPolarity, resources.GetString("labelTrackPolarity.ToolTip"));
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label15);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label14
            // 
            this.label14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CommandStationBindingSource, "Track_Current", true));
            this.label14.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label17
            // 
            this.label17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CommandStationBindingSource, "Track_Temp", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N1"));
            this.label17.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // ShortDelay
            // 
            this.ShortDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dccBindingSource, "ShortCircuitDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ShortDelay.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.ShortDelay, "ShortDelay");
            this.ShortDelay.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.ShortDelay.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.ShortDelay.Name = "ShortDelay";
            this.ShortDelay.Tag = "Update";
            this.TheTooltip.SetToolTip(this.ShortDelay, resources.GetString("ShortDelay.ToolTip"));
            this.ShortDelay.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // MaxTrackCurrent
            // 
            this.MaxTrackCurrent.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dccBindingSource, "MaxTrackCurrent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.MaxTrackCurrent.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            resources.ApplyResources(this.MaxTrackCurrent, "MaxTrackCurrent");
            this.MaxTrackCurrent.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.MaxTrackCurrent.Minimum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.MaxTrackCurrent.Name = "MaxTrackCurrent";
            this.MaxTrackCurrent.Tag = "Update";
            this.TheTooltip.SetToolTip(this.MaxTrackCurrent, resources.GetString("MaxTrackCurrent.ToolTip"));
            this.MaxTrackCurrent.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // RailComCutout
            // 
            resources.ApplyResources(this.RailComCutout, "RailComCutout");
            this.RailComCutout.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dccBindingSource, "RailComCutout", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RailComCutout.Name = "RailComCutout";
            this.RailComCutout.Tag = "Update";
            this.RailComCutout.UseVisualStyleBackColor = true;
            this.RailComCutout.CheckedChanged += new System.EventHandler(this.RailComCutout_CheckedChanged);
            // 
            // locoPage
            // 
            this.locoPage.Controls.Add(this.groupBox1);
            this.locoPage.Controls.Add(this.SpeedSteps);
            this.locoPage.Controls.Add(this.label22);
            this.locoPage.Controls.Add(this.LastShortAddress);
            this.locoPage.Controls.Add(this.label11);
            resources.ApplyResources(this.locoPage, "locoPage");
            this.locoPage.Name = "locoPage";
            this.locoPage.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RefreshF21_F28);
            this.groupBox1.Controls.Add(this.RefreshF13_F20);
            this.groupBox1.Controls.Add(this.RefreshF9_F12);
            this.groupBox1.Controls.Add(this.RefreshF5_F8);
            this.groupBox1.Controls.Add(this.RefreshF0_F4);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // RefreshF21_F28
            // 
            resources.ApplyResources(this.RefreshF21_F28, "RefreshF21_F28");
            this.RefreshF21_F28.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dccBindingSource, "RefreshF21_F28", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RefreshF21_F28.Name = "RefreshF21_F28";
            this.RefreshF21_F28.Tag = "Update";
            this.RefreshF21_F28.UseVisualStyleBackColor = true;
            // 
            // RefreshF13_F20
            // 
            resources.ApplyResources(this.RefreshF13_F20, "RefreshF13_F20");
            this.RefreshF13_F20.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dccBindingSource, "RefreshF13_F20", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RefreshF13_F20.Name = "RefreshF13_F20";
            this.RefreshF13_F20.Tag = "Update";
            this.RefreshF13_F20.UseVisualStyleBackColor = true;
            // 
            // RefreshF9_F12
            // 
            resources.ApplyResources(this.RefreshF9_F12, "RefreshF9_F12");
            this.RefreshF9_F12.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dccBindingSource, "RefreshF9_F12", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RefreshF9_F12.Name = "RefreshF9_F12";
            this.RefreshF9_F12.Tag = "Update";
            this.RefreshF9_F12.UseVisualStyleBackColor = true;
            // 
            // RefreshF5_F8
            // 
            resources.ApplyResources(this.RefreshF5_F8, "RefreshF5_F8");
            this.RefreshF5_F8.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dccBindingSource, "RefreshF5_F8", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RefreshF5_F8.Name = "RefreshF5_F8";
            this.RefreshF5_F8.Tag = "Update";
            this.RefreshF5_F8.UseVisualStyleBackColor = true;
            // 
            // RefreshF0_F4
            // 
            resources.ApplyResources(this.RefreshF0_F4, "RefreshF0_F4");
            this.RefreshF0_F4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dccBindingSource, "RefreshFL_F4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RefreshF0_F4.Name = "RefreshF0_F4";
            this.RefreshF0_F4.Tag = "Update";
            this.RefreshF0_F4.UseVisualStyleBackColor = true;
            // 
            // SpeedSteps
            // 
            this.SpeedSteps.DisplayMember = "Text";
            this.SpeedSteps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SpeedSteps.FormattingEnabled = true;
            this.SpeedSteps.Items.AddRange(new object[] {
            resources.GetString("SpeedSteps.Items"),
            resources.GetString("SpeedSteps.Items1"),
            resources.GetString("SpeedSteps.Items2")});
            resources.ApplyResources(this.SpeedSteps, "SpeedSteps");
            this.SpeedSteps.Name = "SpeedSteps";
            this.SpeedSteps.Tag = "Update";
            this.SpeedSteps.ValueMember = "Text";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // LastShortAddress
            // 
            this.LastShortAddress.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dccBindingSource, "LastShortAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.LastShortAddress, "LastShortAddress");
            this.LastShortAddress.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.LastShortAddress.Name = "LastShortAddress";
            this.LastShortAddress.Tag = "Update";
            this.TheTooltip.SetToolTip(this.LastShortAddress, resources.GetString("LastShortAddress.ToolTip"));
            this.LastShortAddress.Value = new decimal(new int[] {
            88,
            0,
            0,
            0});
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // turnoutPage
            // 
            this.turnoutPage.Controls.Add(this.LDT_Decoders);
            this.turnoutPage.Controls.Add(this.trackPolarityLDT);
            this.turnoutPage.Controls.Add(this.labelTrackPolarityLDT);
            this.turnoutPage.Controls.Add(this.TurnoutMinOnTime);
            this.turnoutPage.Controls.Add(this.label23);
            this.turnoutPage.Controls.Add(this.TurnoutMaxOnTime);
            this.turnoutPage.Controls.Add(this.label10);
            this.turnoutPage.Controls.Add(this.TurnoutBase);
            this.turnoutPage.Controls.Add(this.label9);
            resources.ApplyResources(this.turnoutPage, "turnoutPage");
            this.turnoutPage.Name = "turnoutPage";
            this.turnoutPage.UseVisualStyleBackColor = true;
            // 
            // LDT_Decoders
            // 
            resources.ApplyResources(this.LDT_Decoders, "LDT_Decoders");
            this.LDT_Decoders.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dccBindingSource, "LDT_Decoders", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LDT_Decoders.Name = "LDT_Decoders";
            this.LDT_Decoders.Tag = "Update";
            this.LDT_Decoders.UseVisualStyleBackColor = true;
            this.LDT_Decoders.CheckedChanged += new System.EventHandler(this.LDT_Decoders_CheckedChanged);
            // 
            // trackPolarityLDT
            // 
            this.trackPolarityLDT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.trackPolarityLDT, "trackPolarityLDT");
            this.trackPolarityLDT.FormattingEnabled = true;
            this.trackPolarityLDT.Items.AddRange(new object[] {
            resources.GetString("trackPolarityLDT.Items"),
            resources.GetString("trackPolarityLDT.Items1")});
            this.trackPolarityLDT.Name = "trackPolarityLDT";
            this.trackPolarityLDT.Tag = "Update";
            this.TheTooltip.SetToolTip(this.trackPolarityLDT, resources.GetString("trackPolarityLDT.ToolTip"));
            // 
            // labelTrackPolarityLDT
            // 
            resources.ApplyResources(this.labelTrackPolarityLDT, "labelTrackPolarityLDT");
            this.labelTrackPolarityLDT.Name = "labelTrackPolarityLDT";
            this.TheTooltip.SetToolTip(this.labelTrackPolarityLDT, resources.GetString("labelTrackPolarityLDT.ToolTip"));
            // 
            // TurnoutMinOnTime
            // 
            this.TurnoutMinOnTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dccBindingSource, "MinTurnoutOnTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TurnoutMinOnTime.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.TurnoutMinOnTime, "TurnoutMinOnTime");
            this.TurnoutMinOnTime.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.TurnoutMinOnTime.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TurnoutMinOnTime.Name = "TurnoutMinOnTime";
            this.TurnoutMinOnTime.Tag = "Update";
            this.TheTooltip.SetToolTip(this.TurnoutMinOnTime, resources.GetString("TurnoutMinOnTime.ToolTip"));
            this.TurnoutMinOnTime.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // TurnoutMaxOnTime
            // 
            this.TurnoutMaxOnTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dccBindingSource, "MaxTurnoutOnTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TurnoutMaxOnTime.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.TurnoutMaxOnTime, "TurnoutMaxOnTime");
            this.TurnoutMaxOnTime.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.TurnoutMaxOnTime.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TurnoutMaxOnTime.Name = "TurnoutMaxOnTime";
            this.TurnoutMaxOnTime.Tag = "Update";
            this.TheTooltip.SetToolTip(this.TurnoutMaxOnTime, resources.GetString("TurnoutMaxOnTime.ToolTip"));
            this.TurnoutMaxOnTime.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // TurnoutBase
            // 
            this.TurnoutBase.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dccBindingSource, "FirstTurnoutModule", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.TurnoutBase, "TurnoutBase");
            this.TurnoutBase.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TurnoutBase.Name = "TurnoutBase";
            this.TurnoutBase.Tag = "Update";
            this.TheTooltip.SetToolTip(this.TurnoutBase, resources.GetString("TurnoutBase.ToolTip"));
            this.TurnoutBase.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // advancedPage
            // 
            this.advancedPage.Controls.Add(this.TurnoutRepeatCount);
            this.advancedPage.Controls.Add(this.label8);
            this.advancedPage.Controls.Add(this.F21_F28RepeatCount);
            this.advancedPage.Controls.Add(this.label7);
            this.advancedPage.Controls.Add(this.F13_F20RepeatCount);
            this.advancedPage.Controls.Add(this.label6);
            this.advancedPage.Controls.Add(this.F9_F12RepeatCount);
            this.advancedPage.Controls.Add(this.label5);
            this.advancedPage.Controls.Add(this.F5_F8RepeatCount);
            this.advancedPage.Controls.Add(this.label4);
            this.advancedPage.Controls.Add(this.F0_F4RepeatCount);
            this.advancedPage.Controls.Add(this.label2);
            this.advancedPage.Controls.Add(this.SpeedRepeatCount);
            this.advancedPage.Controls.Add(this.label1);
            this.advancedPage.Controls.Add(this.PreambleBits);
            this.advancedPage.Controls.Add(this.label3);
            resources.ApplyResources(this.advancedPage, "advancedPage");
            this.advancedPage.Name = "advancedPage";
            this.advancedPage.UseVisualStyleBackColor = true;
            // 
            // TurnoutRepeatCount
            // 
            this.TurnoutRepeatCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dccBindingSource, "TurnoutRepeat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.TurnoutRepeatCount, "TurnoutRepeatCount");
            this.TurnoutRepeatCount.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.TurnoutRepeatCount.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.TurnoutRepeatCount.Name = "TurnoutRepeatCount";
            this.TurnoutRepeatCount.Tag = "Update";
            this.TurnoutRepeatCount.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // F21_F28RepeatCount
            // 
            this.F21_F28RepeatCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dccBindingSource, "F21_F28Repeat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.F21_F28RepeatCount, "F21_F28RepeatCount");
            this.F21_F28RepeatCount.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.F21_F28RepeatCount.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.F21_F28RepeatCount.Name = "F21_F28RepeatCount";
            this.F21_F28RepeatCount.Tag = "Update";
            this.F21_F28RepeatCount.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // F13_F20RepeatCount
            // 
            this.F13_F20RepeatCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dccBindingSource, "F13_F20Repeat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.F13_F20RepeatCount, "F13_F20RepeatCount");
            this.F13_F20RepeatCount.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.F13_F20RepeatCount.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.F13_F20RepeatCount.Name = "F13_F20RepeatCount";
            this.F13_F20RepeatCount.Tag = "Update";
            this.F13_F20RepeatCount.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // F9_F12RepeatCount
            // 
            this.F9_F12RepeatCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dccBindingSource, "F9_F12Repeat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.F9_F12RepeatCount, "F9_F12RepeatCount");
            this.F9_F12RepeatCount.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.F9_F12RepeatCount.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.F9_F12RepeatCount.Name = "F9_F12RepeatCount";
            this.F9_F12RepeatCount.Tag = "Update";
            this.F9_F12RepeatCount.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // F5_F8RepeatCount
            // 
            this.F5_F8RepeatCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dccBindingSource, "F5_F8Repeat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.F5_F8RepeatCount, "F5_F8RepeatCount");
            this.F5_F8RepeatCount.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.F5_F8RepeatCount.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.F5_F8RepeatCount.Name = "F5_F8RepeatCount";
            this.F5_F8RepeatCount.Tag = "Update";
            this.F5_F8RepeatCount.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // F0_F4RepeatCount
            // 
            this.F0_F4RepeatCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dccBindingSource, "FL_F4Repeat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.F0_F4RepeatCount, "F0_F4RepeatCount");
            this.F0_F4RepeatCount.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.F0_F4RepeatCount.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.F0_F4RepeatCount.Name = "F0_F4RepeatCount";
            this.F0_F4RepeatCount.Tag = "Update";
            this.F0_F4RepeatCount.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // SpeedRepeatCount
            // 
            this.SpeedRepeatCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dccBindingSource, "SpeedRepeat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.SpeedRepeatCount, "SpeedRepeatCount");
            this.SpeedRepeatCount.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.SpeedRepeatCount.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.SpeedRepeatCount.Name = "SpeedRepeatCount";
            this.SpeedRepeatCount.Tag = "Update";
            this.SpeedRepeatCount.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // PreambleBits
            // 
            this.PreambleBits.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dccBindingSource, "PreambleBits", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.PreambleBits, "PreambleBits");
            this.PreambleBits.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.PreambleBits.Minimum = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.PreambleBits.Name = "PreambleBits";
            this.PreambleBits.Tag = "Update";
            this.PreambleBits.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // DCC_Props
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "DCC_Props";
            this.MainGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
            this.Button_Panel.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.trackPage.ResumeLayout(false);
            this.trackPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dccBindingSource)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShortDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxTrackCurrent)).EndInit();
            this.locoPage.ResumeLayout(false);
            this.locoPage.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LastShortAddress)).EndInit();
            this.turnoutPage.ResumeLayout(false);
            this.turnoutPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TurnoutMinOnTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TurnoutMaxOnTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TurnoutBase)).EndInit();
            this.advancedPage.ResumeLayout(false);
            this.advancedPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TurnoutRepeatCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.F21_F28RepeatCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.F13_F20RepeatCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.F9_F12RepeatCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.F5_F8RepeatCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.F0_F4RepeatCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedRepeatCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreambleBits)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage locoPage;
		private System.Windows.Forms.TabPage advancedPage;
        private System.Windows.Forms.NumericUpDown PreambleBits;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown TurnoutRepeatCount;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown F21_F28RepeatCount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown F13_F20RepeatCount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown F9_F12RepeatCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown F5_F8RepeatCount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown F0_F4RepeatCount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown SpeedRepeatCount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage turnoutPage;
        private System.Windows.Forms.NumericUpDown TurnoutMaxOnTime;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown TurnoutBase;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown LastShortAddress;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabPage trackPage;
        private System.Windows.Forms.NumericUpDown ShortDelay;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown MaxTrackCurrent;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox RailComCutout;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox SpeedSteps;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox RefreshF21_F28;
        private System.Windows.Forms.CheckBox RefreshF13_F20;
        private System.Windows.Forms.CheckBox RefreshF9_F12;
        private System.Windows.Forms.CheckBox RefreshF5_F8;
        private System.Windows.Forms.CheckBox RefreshF0_F4;
        /// <summary>
        /// Source for every editable binding on the four tabs; its single item is the shared dcc
        /// object.
        /// </summary>
        private System.Windows.Forms.BindingSource dccBindingSource;
        private System.Windows.Forms.NumericUpDown TurnoutMinOnTime;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox trackPolarity;
        private System.Windows.Forms.Label labelTrackPolarity;
        private System.Windows.Forms.CheckBox autoPolarity;
        private System.Windows.Forms.CheckBox LDT_Decoders;
        /// <summary>
        /// Edits the same TrackPolarity value as trackPolarity but is enabled only when LDT
        /// decoders are checked.
        /// </summary>
        private System.Windows.Forms.ComboBox trackPolarityLDT;
        private System.Windows.Forms.Label labelTrackPolarityLDT;
    }
}
#pragma warning restore 1591
