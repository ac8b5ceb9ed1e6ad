/*
 * Hosts a drive panel for one locomotive address in a property dialog and keeps that address in
 * the program's settings key under "Drive/Address". The address is saved on every change and
 * restored on load. On close, the panel is closed and the form leaves the shared
 * Control_Props.drivers list.
 */
using System;
using System.Windows.Forms;

namespace DR5000 {
  public class Drive_Props : PropertyForm {
    private Drive_Panel drive_Panel;
    private System.ComponentModel.IContainer components = null;

    public Drive_Props() {
      InitializeComponent();
      ActiveControl = drive_Panel;
      // Subscribed after InitializeComponent, so the designer's address of 3 is never saved.
      drive_Panel.locoAddress.ValueChanged += new EventHandler(LocoAddress_ValueChanged);
    }

    protected override void ApplyForm() { }

    protected override void OnLoad(EventArgs e) {
      base.OnLoad(e);
      // Restores the saved address only if it still holds the designer value 3. For example,
      // setting Loco to 12 before showing keeps 12.
      if (drive_Panel.locoAddress.Value == 3) {
        // Falls back to "3" when nothing is stored. The resulting ValueChanged writes the same
        // value back.
        drive_Panel.locoAddress.Value = int.Parse(Program.DR5000Key.GetValue("Drive/Address", "3") as string);
      }
    }

    public override bool CanClose() {
      return true;
    }

    protected override void OnClosed(EventArgs e) {
      drive_Panel.Close();
      base.OnClosed(e);
      Control_Props.drivers.Remove(this);
    }

    public int Loco {
      get { return drive_Panel.LocoAddress; }
      set { drive_Panel.LocoAddress = value; }
    }

    protected override void OnVisibleChanged(EventArgs e) {
      base.OnVisibleChanged(e);
      // Keeps the hosted panel's visibility in step with the form.
      drive_Panel.Visible = Visible;
    }

    private void LocoAddress_ValueChanged(object sender, EventArgs e) {
      Program.DR5000Key.SetValue("Drive/Address", drive_Panel.locoAddress.Value.ToString());
    }
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Drive_Props));
      drive_Panel = new Drive_Panel();
      MainGroup.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(Property_Image)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(CommandStationBindingSource)).BeginInit();
      Button_Panel.SuspendLayout();
      SuspendLayout();
      // 
      // MainGroup
      // 
      MainGroup.Controls.Add(drive_Panel);
      resources.ApplyResources(MainGroup, "MainGroup");
      MainGroup.Controls.SetChildIndex(drive_Panel, 0);
      MainGroup.Controls.SetChildIndex(comingSoon, 0);
      // 
      // Property_Image
      // 
      Property_Image.Image = global::DR5000.DR5000_Properties.Resources.dcc;
      resources.ApplyResources(Property_Image, "Property_Image");
      // 
      // Button_Panel
      // 
      resources.ApplyResources(Button_Panel, "Button_Panel");
      // 
      // Apply_Button
      // 
      Apply_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
      Apply_Button.FlatAppearance.BorderSize = 0;
      Apply_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
      Apply_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.CornflowerBlue;
      resources.ApplyResources(Apply_Button, "Apply_Button");
      // 
      // Cancel_Button
      // 
      Cancel_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
      Cancel_Button.FlatAppearance.BorderSize = 0;
      Cancel_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
      Cancel_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.CornflowerBlue;
      resources.ApplyResources(Cancel_Button, "Cancel_Button");
      // 
      // drive_Panel
      // 
      drive_Panel.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(drive_Panel, "drive_Panel");
      drive_Panel.ForeColor = System.Drawing.Color.RoyalBlue;
      drive_Panel.LocoAddress = 3;
      drive_Panel.Name = "drive_Panel";
      drive_Panel.Tag = "DR5000-Rijden met loc: ";
      // 
      // Drive_Props
      // 
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      resources.ApplyResources(this, "$this");
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      HasApplyButton = false;
      MinimizeBox = true;
      Name = "Drive_Props";
      ShowInTaskbar = true;
      MainGroup.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(Property_Image)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(CommandStationBindingSource)).EndInit();
      Button_Panel.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}
