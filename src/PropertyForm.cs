/*
 * Builds the shared page layout in code and tracks edits that are not applied yet. The constructor
 * subscribes to PropertyChanged on the station and five of its sub-models, and Dispose
 * unsubscribes them. Each change refreshes every currency manager behind the page's bindings.
 * OnLoad hooks the input events before calling LoadFromDR5000, and OnShown then clears the dirty
 * flag that loading may have raised. Apply saves and clears the flag; Cancel clears it, reloads
 * and closes; closing asks before dropping changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DR5000
{
    /// <summary>
    /// The base form of every page: an image on the left, the page's MainGroup in the content
    /// panel, and Apply and Cancel below. A change the user makes in an input control marks the
    /// page dirty, except in controls tagged NotDirty or UpdateNotDirty; values that the station's
    /// answers bring in do not.
    /// </summary>
    public class PropertyForm : Form
    {
        protected Panel Content_Panel;
        protected GroupBox MainGroup;
        protected Label comingSoon;
        protected PictureBox Property_Image;
        protected Panel Button_Panel;
        protected Button Apply_Button;
        protected Button Cancel_Button;
        protected ToolTip TheTooltip;
        protected BindingSource CommandStationBindingSource;
        /// <summary>
        /// Owns the tooltip and the binding source, so that Dispose releases them together.
        /// </summary>
        private IContainer baseComponents = new Container();
        /// <summary>
        /// Set it only through IsDirty, so that the Apply button keeps following it.
        /// </summary>
        private bool isDirty;

        public PropertyForm()
        {
            Content_Panel = new Panel { Dock = DockStyle.Fill };
            MainGroup = new GroupBox { Location = new System.Drawing.Point(4, 0), Size = new System.Drawing.Size(420, 300) };
            comingSoon = new Label { Name = "comingSoon", AutoSize = true, Location = new System.Drawing.Point(8, 20), Text = "Coming soon", Visible = false };
            Property_Image = new PictureBox { Dock = DockStyle.Left, Width = 72, SizeMode = PictureBoxSizeMode.CenterImage };
            Button_Panel = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            Apply_Button = new Button { Text = "Apply", Enabled = false, Location = new System.Drawing.Point(8, 6), Size = new System.Drawing.Size(90, 28) };
            Cancel_Button = new Button { Text = "Cancel", Location = new System.Drawing.Point(104, 6), Size = new System.Drawing.Size(90, 28) };
            TheTooltip = new ToolTip(baseComponents);
            // Each page gets its own BindingSource over the same CommandStation.Instance.
            CommandStationBindingSource = new BindingSource(baseComponents) { DataSource = CommandStation.Instance };
            MainGroup.Controls.Add(comingSoon);
            Content_Panel.Controls.Add(MainGroup);
            Button_Panel.Controls.Add(Apply_Button);
            Button_Panel.Controls.Add(Cancel_Button);
            Controls.Add(Content_Panel);
            Controls.Add(Property_Image);
            Controls.Add(Button_Panel);
            Apply_Button.Click += (sender, e) => ApplyForm();
            Cancel_Button.Click += (sender, e) => CancelForm();
            // The models outlive every page, so without the matching removal in Dispose they would
            // keep each closed page alive and keep refreshing it.
            foreach (var model in Models) model.PropertyChanged += Model_PropertyChanged;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
        }

        /// <summary>
        /// Shows or hides the Apply button.
        /// </summary>
        public bool HasApplyButton
        {
            get { return Apply_Button.Visible; }
            set { Apply_Button.Visible = value; }
        }

        /// <summary>
        /// A page with changes that are not applied yet; a change enables Apply.
        /// </summary>
        public bool IsDirty
        {
            get { return isDirty; }
            set { isDirty = value; Apply_Button.Enabled = value; }
        }

        public virtual void LoadFromDR5000() { }

        public virtual void SaveToDR5000() { }

        protected virtual void ApplyForm()
        {
            SaveToDR5000();
            IsDirty = false;
        }

        protected virtual void CancelForm()
        {
            // Clearing the flag drops the user's edits before Close, whose closing check asks only
            // while the page is dirty.
            IsDirty = false;
            LoadFromDR5000();
            Close();
        }

        public virtual bool CanClose()
        {
            // A clean page closes at once. A dirty page closes only when the user answers Yes.
            return !IsDirty || MessageBox.Show("Drop the changes that are not applied?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The input handlers go on before loading, so values that LoadFromDR5000 puts in can
            // also mark the page dirty while Reading is false; OnShown clears that afterwards.
            WatchInput(this);
            LoadFromDR5000();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // What the page set up while loading is not an edit.
            IsDirty = false;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // A refused close keeps the page open with its edits. An accepted close clears the
            // flag and disables Apply.
            if (!CanClose()) e.Cancel = true;
            else IsDirty = false;
            base.OnFormClosing(e);
        }

        private static INotifyPropertyChanged[] Models
        {
            get
            {
                var station = CommandStation.Instance;
                // The array is built anew from the station's current fields on each read. Dispose
                // removes the constructor's handlers only if those fields still hold the same
                // objects.
                return new INotifyPropertyChanged[] { station, station.cmd, station.dcc, station.rsbus, station.ext88, station.xnet };
            }
        }

        /// <summary>
        /// Mono's bindings do not follow PropertyChanged, so the page's bound controls read their
        /// values again when the settings change.
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A set, because many controls share one manager and each manager should refresh only
            // once.
            var managers = new HashSet<BindingManagerBase>();
            CollectBindings(this, managers);
            // Only CurrencyManager has a public Refresh, so any other manager is skipped.
            foreach (var manager in managers) (manager as CurrencyManager)?.Refresh();
        }

        private static void CollectBindings(Control parent, HashSet<BindingManagerBase> managers)
        {
            foreach (Control control in parent.Controls)
            {
                foreach (Binding binding in control.DataBindings)
                    if (binding.BindingManagerBase != null) managers.Add(binding.BindingManagerBase);
                // Recurses into every child, so bindings inside panels, group boxes and tab pages
                // are found too.
                CollectBindings(control, managers);
            }
        }

        private void WatchInput(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                // A recognized input is hooked and not searched further, so the inner edit box of
                // a NumericUpDown is not hooked a second time; any other control is searched for
                // inputs. A combo box is hooked for both a picked item and typed text.
                if (control is NumericUpDown) ((NumericUpDown)control).ValueChanged += Input_Changed;
                else if (control is CheckBox) ((CheckBox)control).CheckedChanged += Input_Changed;
                else if (control is ComboBox) { ((ComboBox)control).SelectedIndexChanged += Input_Changed; control.TextChanged += Input_Changed; }
                else if (control is TextBoxBase) control.TextChanged += Input_Changed;
                else WatchInput(control);
            }
        }

        private void Input_Changed(object sender, EventArgs e)
        {
            // A control with no string Tag gives null, which counts as an edit that dirties the
            // page.
            var tag = ((Control)sender).Tag as string;
            // Update: the change goes to the model at once, whatever the binding's update mode.
            if (tag != null && tag.StartsWith("Update"))
                foreach (Binding binding in ((Control)sender).DataBindings) binding.WriteValue();
            // The tags must match exactly. For example, UpdateNotDirty writes to the model at once
            // but leaves Apply off. While the station is Reading, changes are incoming values, not
            // edits.
            if (tag != "NotDirty" && tag != "UpdateNotDirty" && !CommandStation.Instance.Reading)
                IsDirty = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var model in Models) model.PropertyChanged -= Model_PropertyChanged;
                baseComponents.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
