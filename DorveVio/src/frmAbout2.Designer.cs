namespace DorveVio
{
	partial class frmAbout2
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout2));
			this.lblCopyrightString = new System.Windows.Forms.Label();
			this.lblAppTitle = new System.Windows.Forms.Label();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.gcChangeLog = new DevExpress.XtraGrid.GridControl();
			this.gvChangeLog = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.sbtOk = new DevExpress.XtraEditors.SimpleButton();
			this.sbtWebsite = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcChangeLog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvChangeLog)).BeginInit();
			this.SuspendLayout();
			// 
			// lblCopyrightString
			// 
			this.lblCopyrightString.AutoSize = true;
			this.lblCopyrightString.BackColor = System.Drawing.SystemColors.Window;
			this.lblCopyrightString.Location = new System.Drawing.Point(313, 43);
			this.lblCopyrightString.Name = "lblCopyrightString";
			this.lblCopyrightString.Size = new System.Drawing.Size(205, 13);
			this.lblCopyrightString.TabIndex = 8;
			this.lblCopyrightString.Text = "Copyright © 2009 Northwind Devices";
			// 
			// lblAppTitle
			// 
			this.lblAppTitle.AutoSize = true;
			this.lblAppTitle.BackColor = System.Drawing.SystemColors.Window;
			this.lblAppTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAppTitle.Location = new System.Drawing.Point(311, 14);
			this.lblAppTitle.Name = "lblAppTitle";
			this.lblAppTitle.Size = new System.Drawing.Size(177, 29);
			this.lblAppTitle.TabIndex = 6;
			this.lblAppTitle.Text = "SysaTiaII";
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(19, 14);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(286, 78);
			this.pictureBox3.TabIndex = 11;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.White;
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Padding = new System.Windows.Forms.Padding(5);
			this.pictureBox1.Size = new System.Drawing.Size(640, 400);
			this.pictureBox1.TabIndex = 5;
			this.pictureBox1.TabStop = false;
			// 
			// gcChangeLog
			// 
			this.gcChangeLog.Location = new System.Drawing.Point(19, 98);
			this.gcChangeLog.MainView = this.gvChangeLog;
			this.gcChangeLog.Name = "gcChangeLog";
			this.gcChangeLog.Size = new System.Drawing.Size(609, 290);
			this.gcChangeLog.TabIndex = 12;
			this.gcChangeLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvChangeLog});
			// 
			// gvChangeLog
			// 
			this.gvChangeLog.GridControl = this.gcChangeLog;
			this.gvChangeLog.Name = "gvChangeLog";
			this.gvChangeLog.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvChangeLog_PopupMenuShowing);
			// 
			// sbtOk
			// 
			this.sbtOk.Location = new System.Drawing.Point(316, 68);
			this.sbtOk.Name = "sbtOk";
			this.sbtOk.Size = new System.Drawing.Size(75, 23);
			this.sbtOk.TabIndex = 13;
			this.sbtOk.Text = "OK";
			this.sbtOk.Click += new System.EventHandler(this.sbtOk_Click);
			// 
			// sbtWebsite
			// 
			this.sbtWebsite.Location = new System.Drawing.Point(464, 68);
			this.sbtWebsite.Name = "sbtWebsite";
			this.sbtWebsite.Size = new System.Drawing.Size(164, 23);
			this.sbtWebsite.TabIndex = 14;
			this.sbtWebsite.Text = "Besuchen Sie uns im Internet";
			this.sbtWebsite.Click += new System.EventHandler(this.sbtWebsite_Click);
			// 
			// frmAbout2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.ClientSize = new System.Drawing.Size(640, 400);
			this.ControlBox = false;
			this.Controls.Add(this.sbtWebsite);
			this.Controls.Add(this.sbtOk);
			this.Controls.Add(this.gcChangeLog);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.lblCopyrightString);
			this.Controls.Add(this.lblAppTitle);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout2";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "SysaTia";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcChangeLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvChangeLog)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label lblCopyrightString;
		private System.Windows.Forms.Label lblAppTitle;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox3;
		private DevExpress.XtraGrid.GridControl gcChangeLog;
		private DevExpress.XtraGrid.Views.Grid.GridView gvChangeLog;
		private DevExpress.XtraEditors.SimpleButton sbtOk;
		private DevExpress.XtraEditors.SimpleButton sbtWebsite;
	}
}
