using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HazelnutLib2;

namespace DorveVio
{
	public partial class frmResetLoggerDate : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.ribbon = new DorveVio.InvisibleRibbonControl();
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.clientPanel = new DevExpress.XtraEditors.PanelControl();
			this.lblLatestTime = new DevExpress.XtraEditors.LabelControl();
			this.lblLatestDate = new DevExpress.XtraEditors.LabelControl();
			this.lblEarliestTime = new DevExpress.XtraEditors.LabelControl();
			this.lblEarliestDate = new DevExpress.XtraEditors.LabelControl();
			this.sbtApply = new DevExpress.XtraEditors.SimpleButton();
			this.lblWarning = new DevExpress.XtraEditors.LabelControl();
			this.lblLatestDateCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblEarliestDateCaption = new DevExpress.XtraEditors.LabelControl();
			this.tedLoggerTime = new DevExpress.XtraEditors.TimeEdit();
			this.lblLoggerTime = new DevExpress.XtraEditors.LabelControl();
			this.dteLoggerDate = new DevExpress.XtraEditors.DateEdit();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
			this.clientPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tedLoggerTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLoggerDate.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLoggerDate.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbon
			// 
			this.ribbon.ApplicationIcon = null;
			this.ribbon.Location = new System.Drawing.Point(0, 0);
			this.ribbon.Name = "ribbon";
			this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
			this.ribbon.SelectedPage = this.ribbonPage1;
			this.ribbon.Size = new System.Drawing.Size(448, 28);
			this.ribbon.StatusBar = this.ribbonStatusBar;
			// 
			// ribbonPage1
			// 
			this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
			this.ribbonPage1.Name = "ribbonPage1";
			this.ribbonPage1.Text = "ribbonPage1";
			// 
			// ribbonPageGroup1
			// 
			this.ribbonPageGroup1.Name = "ribbonPageGroup1";
			this.ribbonPageGroup1.Text = "ribbonPageGroup1";
			// 
			// ribbonStatusBar
			// 
			this.ribbonStatusBar.Location = new System.Drawing.Point(0, 285);
			this.ribbonStatusBar.Name = "ribbonStatusBar";
			this.ribbonStatusBar.Ribbon = this.ribbon;
			this.ribbonStatusBar.Size = new System.Drawing.Size(448, 25);
			// 
			// clientPanel
			// 
			this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.clientPanel.Controls.Add(this.lblLatestTime);
			this.clientPanel.Controls.Add(this.lblLatestDate);
			this.clientPanel.Controls.Add(this.lblEarliestTime);
			this.clientPanel.Controls.Add(this.lblEarliestDate);
			this.clientPanel.Controls.Add(this.sbtApply);
			this.clientPanel.Controls.Add(this.lblWarning);
			this.clientPanel.Controls.Add(this.lblLatestDateCaption);
			this.clientPanel.Controls.Add(this.lblEarliestDateCaption);
			this.clientPanel.Controls.Add(this.tedLoggerTime);
			this.clientPanel.Controls.Add(this.lblLoggerTime);
			this.clientPanel.Controls.Add(this.dteLoggerDate);
			this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.clientPanel.Location = new System.Drawing.Point(0, 28);
			this.clientPanel.Name = "clientPanel";
			this.clientPanel.Size = new System.Drawing.Size(448, 257);
			this.clientPanel.TabIndex = 2;
			// 
			// lblLatestTime
			// 
			this.lblLatestTime.Location = new System.Drawing.Point(308, 54);
			this.lblLatestTime.Name = "lblLatestTime";
			this.lblLatestTime.Size = new System.Drawing.Size(63, 13);
			this.lblLatestTime.TabIndex = 23;
			this.lblLatestTime.Text = "labelControl4";
			this.lblLatestTime.Visible = false;
			// 
			// lblLatestDate
			// 
			this.lblLatestDate.Location = new System.Drawing.Point(148, 54);
			this.lblLatestDate.Margin = new System.Windows.Forms.Padding(3,3,8,3);
			this.lblLatestDate.Name = "lblLatestDate";
			this.lblLatestDate.Size = new System.Drawing.Size(63, 13);
			this.lblLatestDate.TabIndex = 22;
			this.lblLatestDate.Text = "labelControl4";
			// 
			// lblEarliestTime
			// 
			this.lblEarliestTime.Location = new System.Drawing.Point(308, 20);
			this.lblEarliestTime.Name = "lblEarliestTime";
			this.lblEarliestTime.Size = new System.Drawing.Size(63, 13);
			this.lblEarliestTime.TabIndex = 21;
			this.lblEarliestTime.Text = "labelControl4";
			this.lblEarliestTime.Visible = false;
			// 
			// lblEarliestDate
			// 
			this.lblEarliestDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.lblEarliestDate.Location = new System.Drawing.Point(148, 20);
			this.lblEarliestDate.Margin = new System.Windows.Forms.Padding(3,3,8,3);
			this.lblEarliestDate.Name = "lblEarliestDate";
			this.lblEarliestDate.Size = new System.Drawing.Size(63, 13);
			this.lblEarliestDate.TabIndex = 20;
			this.lblEarliestDate.Text = "labelControl4";
			// 
			// sbtApply
			// 
			this.sbtApply.Location = new System.Drawing.Point(153, 127);
			this.sbtApply.Name = "sbtApply";
			this.sbtApply.Size = new System.Drawing.Size(218, 23);
			this.sbtApply.TabIndex = 25;
			this.sbtApply.Text = "sbtApply";
			this.sbtApply.Click += new System.EventHandler(this.sbtApply_Click);
			// 
			// lblWarning
			// 
			this.lblWarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblWarning.Location = new System.Drawing.Point(23, 165);
			this.lblWarning.Name = "lblWarning";
			this.lblWarning.Size = new System.Drawing.Size(378, 13);
			this.lblWarning.TabIndex = 24;
			this.lblWarning.Text = "lblWarning";
			// 
			// lblLatestDateCaption
			// 
			this.lblLatestDateCaption.Location = new System.Drawing.Point(23, 54);
			this.lblLatestDateCaption.Name = "lblLatestDateCaption";
			this.lblLatestDateCaption.Size = new System.Drawing.Size(100, 13);
			this.lblLatestDateCaption.TabIndex = 19;
			this.lblLatestDateCaption.Text = "lblLatestDateCaption";
			// 
			// lblEarliestDateCaption
			// 
			this.lblEarliestDateCaption.Location = new System.Drawing.Point(23, 20);
			this.lblEarliestDateCaption.Name = "lblEarliestDateCaption";
			this.lblEarliestDateCaption.Size = new System.Drawing.Size(105, 13);
			this.lblEarliestDateCaption.TabIndex = 18;
			this.lblEarliestDateCaption.Text = "lblEarliestDateCaption";
			// 
			// tedLoggerTime
			// 
			this.tedLoggerTime.EditValue = new System.DateTime(2009, 5, 15, 0, 0, 0, 0);
			this.tedLoggerTime.Location = new System.Drawing.Point(271, 91);
			this.tedLoggerTime.Name = "tedLoggerTime";
			this.tedLoggerTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.tedLoggerTime.Size = new System.Drawing.Size(100, 20);
			this.tedLoggerTime.TabIndex = 17;
			// 
			// lblLoggerTime
			// 
			this.lblLoggerTime.Location = new System.Drawing.Point(23, 94);
			this.lblLoggerTime.Name = "lblLoggerTime";
			this.lblLoggerTime.Size = new System.Drawing.Size(65, 13);
			this.lblLoggerTime.TabIndex = 16;
			this.lblLoggerTime.Text = "lblLoggerTime";
			// 
			// dteLoggerDate
			// 
			this.dteLoggerDate.EditValue = null;
			this.dteLoggerDate.Location = new System.Drawing.Point(153, 91);
			this.dteLoggerDate.Name = "dteLoggerDate";
			this.dteLoggerDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteLoggerDate.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
			this.dteLoggerDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dteLoggerDate.Size = new System.Drawing.Size(100, 20);
			this.dteLoggerDate.TabIndex = 15;
			// 
			// frmResetLoggerDate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(448, 310);
			this.Controls.Add(this.clientPanel);
			this.Controls.Add(this.ribbonStatusBar);
			this.Controls.Add(this.ribbon);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(456, 311);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(456, 311);
			this.Name = "frmResetLoggerDate";
			this.Ribbon = this.ribbon;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StatusBar = this.ribbonStatusBar;
			this.Text = "frmResetLoggerDate";
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
			this.clientPanel.ResumeLayout(false);
			this.clientPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tedLoggerTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLoggerDate.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLoggerDate.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		private InvisibleRibbonControl ribbon;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
		private DevExpress.XtraEditors.PanelControl clientPanel;
		private DevExpress.XtraEditors.LabelControl lblLatestTime;
		private DevExpress.XtraEditors.LabelControl lblLatestDate;
		private DevExpress.XtraEditors.LabelControl lblEarliestTime;
		private DevExpress.XtraEditors.LabelControl lblEarliestDate;
		private DevExpress.XtraEditors.LabelControl lblLatestDateCaption;
		private DevExpress.XtraEditors.LabelControl lblEarliestDateCaption;
		private DevExpress.XtraEditors.TimeEdit tedLoggerTime;
		private DevExpress.XtraEditors.LabelControl lblLoggerTime;
		private DevExpress.XtraEditors.DateEdit dteLoggerDate;
		private DevExpress.XtraEditors.LabelControl lblWarning;
		private DevExpress.XtraEditors.SimpleButton sbtApply;
	}
}
