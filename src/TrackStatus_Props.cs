/*
 * Read-only property page that shows track temperature and current from the command station's
 * binding source, with no apply button. Both bindings use DataSourceUpdateMode.Never, so the
 * labels never write back, and temperature is formatted N1, one decimal place.
 */
namespace DR5000
{
	using System.Data;
	using System.Resources;
	using System.Windows.Forms;

	public class TrackStatus_Props : DR5000.PropertyForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only label5 and label1 are bound; the other four take text and layout from resources
		/// alone.
		/// </summary>
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private Label label1;
		private Label label2;
		private Label label3;


		public TrackStatus_Props()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrackStatus_Props));
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.MainGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Property_Image)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// MainGroup
			// 
			resources.ApplyResources(this.MainGroup, "MainGroup");
			this.MainGroup.Controls.Add(this.label1);
			this.MainGroup.Controls.Add(this.label2);
			this.MainGroup.Controls.Add(this.label3);
			this.MainGroup.Controls.Add(this.label5);
			this.MainGroup.Controls.Add(this.label6);
			this.MainGroup.Controls.Add(this.label7);
			this.TheTooltip.SetToolTip(this.MainGroup, resources.GetString("MainGroup.ToolTip"));
			this.MainGroup.Controls.SetChildIndex(this.label7, 0);
			this.MainGroup.Controls.SetChildIndex(this.label6, 0);
			this.MainGroup.Controls.SetChildIndex(this.label5, 0);
			this.MainGroup.Controls.SetChildIndex(this.label3, 0);
			this.MainGroup.Controls.SetChildIndex(this.label2, 0);
			this.MainGroup.Controls.SetChildIndex(this.label1, 0);
			this.MainGroup.Controls.SetChildIndex(this.comingSoon, 0);
			// 
			// Property_Image
			// 
			resources.ApplyResources(this.Property_Image, "Property_Image");
			this.TheTooltip.SetToolTip(this.Property_Image, resources.GetString("Property_Image.ToolTip"));
			// 
			// comingSoon
			// 
			resources.ApplyResources(this.comingSoon, "comingSoon");
			this.TheTooltip.SetToolTip(this.comingSoon, resources.GetString("comingSoon.ToolTip"));
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CommandStationBindingSource, "Track_Temp", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N1"));
			this.label5.ForeColor = System.Drawing.Color.Black;
			this.label5.Name = "label5";
			this.TheTooltip.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			this.TheTooltip.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			this.TheTooltip.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CommandStationBindingSource, "Track_Current", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Name = "label1";
			this.TheTooltip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			this.TheTooltip.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			this.TheTooltip.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.HasApplyButton = false;
			this.Name = "TrackStatus_Props";
			this.TheTooltip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.MainGroup.ResumeLayout(false);
			this.MainGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
