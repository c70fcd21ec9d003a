namespace DorveVio
{
    partial class frmSdCardReaderComplete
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
            this.ribbon = new DorveVio.InvisibleRibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.pnlFinished = new DevExpress.XtraEditors.PanelControl();
            this.sbtFinished = new DevExpress.XtraEditors.SimpleButton();
            this.lblFinished = new DevExpress.XtraEditors.LabelControl();
            this.lblSectorsCurrently = new DevExpress.XtraEditors.LabelControl();
            this.lblTimeCurrently = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentlyHeader = new DevExpress.XtraEditors.LabelControl();
            this.lblSectorsRemaining = new DevExpress.XtraEditors.LabelControl();
            this.lblSectorsTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblSectorsHeader = new DevExpress.XtraEditors.LabelControl();
            this.lblTimeRemaining = new DevExpress.XtraEditors.LabelControl();
            this.lblRemainingHeader = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalHeader = new DevExpress.XtraEditors.LabelControl();
            this.lblTimeTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblTimeHeader = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.sbtRetrieveData = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFinished)).BeginInit();
            this.pnlFinished.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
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
            this.ribbon.Size = new System.Drawing.Size(412, 28);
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 134);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(412, 25);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.lblSectorsCurrently);
            this.clientPanel.Controls.Add(this.lblTimeCurrently);
            this.clientPanel.Controls.Add(this.lblCurrentlyHeader);
            this.clientPanel.Controls.Add(this.lblSectorsRemaining);
            this.clientPanel.Controls.Add(this.lblSectorsTotal);
            this.clientPanel.Controls.Add(this.lblSectorsHeader);
            this.clientPanel.Controls.Add(this.lblTimeRemaining);
            this.clientPanel.Controls.Add(this.lblRemainingHeader);
            this.clientPanel.Controls.Add(this.lblTotalHeader);
            this.clientPanel.Controls.Add(this.lblTimeTotal);
            this.clientPanel.Controls.Add(this.lblTimeHeader);
            this.clientPanel.Controls.Add(this.labelControl3);
            this.clientPanel.Controls.Add(this.progressBarControl1);
            this.clientPanel.Controls.Add(this.sbtRetrieveData);
            this.clientPanel.Controls.Add(this.pnlFinished);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 28);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(412, 106);
            this.clientPanel.TabIndex = 2;
            // 
            // pnlFinished
            // 
            this.pnlFinished.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlFinished.Controls.Add(this.sbtFinished);
            this.pnlFinished.Controls.Add(this.lblFinished);
            this.pnlFinished.Location = new System.Drawing.Point(15, 9);
            this.pnlFinished.Name = "pnlFinished";
            this.pnlFinished.Size = new System.Drawing.Size(374, 67);
            this.pnlFinished.TabIndex = 27;
            this.pnlFinished.Visible = false;
            // 
            // sbtFinished
            // 
            this.sbtFinished.Location = new System.Drawing.Point(17, 29);
            this.sbtFinished.Name = "sbtFinished";
            this.sbtFinished.Size = new System.Drawing.Size(348, 23);
            this.sbtFinished.TabIndex = 1;
            this.sbtFinished.Text = "sbtFinished";
            this.sbtFinished.Click += new System.EventHandler(this.sbtFinished_Click);
            // 
            // lblFinished
            // 
            this.lblFinished.Location = new System.Drawing.Point(15, 10);
            this.lblFinished.Name = "lblFinished";
            this.lblFinished.Size = new System.Drawing.Size(49, 13);
            this.lblFinished.TabIndex = 0;
            this.lblFinished.Text = "lblFinished";
            // 
            // lblSectorsCurrently
            // 
            this.lblSectorsCurrently.Location = new System.Drawing.Point(108, 89);
            this.lblSectorsCurrently.Name = "lblSectorsCurrently";
            this.lblSectorsCurrently.Size = new System.Drawing.Size(91, 13);
            this.lblSectorsCurrently.TabIndex = 26;
            this.lblSectorsCurrently.Text = "lblSectorsCurrently";
            // 
            // lblTimeCurrently
            // 
            this.lblTimeCurrently.Location = new System.Drawing.Point(108, 70);
            this.lblTimeCurrently.Name = "lblTimeCurrently";
            this.lblTimeCurrently.Size = new System.Drawing.Size(77, 13);
            this.lblTimeCurrently.TabIndex = 25;
            this.lblTimeCurrently.Text = "lblTimeCurrently";
            // 
            // lblCurrentlyHeader
            // 
            this.lblCurrentlyHeader.Location = new System.Drawing.Point(108, 51);
            this.lblCurrentlyHeader.Name = "lblCurrentlyHeader";
            this.lblCurrentlyHeader.Size = new System.Drawing.Size(90, 13);
            this.lblCurrentlyHeader.TabIndex = 24;
            this.lblCurrentlyHeader.Text = "lblCurrentlyHeader";
            // 
            // lblSectorsRemaining
            // 
            this.lblSectorsRemaining.Location = new System.Drawing.Point(291, 89);
            this.lblSectorsRemaining.Name = "lblSectorsRemaining";
            this.lblSectorsRemaining.Size = new System.Drawing.Size(95, 13);
            this.lblSectorsRemaining.TabIndex = 23;
            this.lblSectorsRemaining.Text = "lblSectorsRemaining";
            // 
            // lblSectorsTotal
            // 
            this.lblSectorsTotal.Location = new System.Drawing.Point(202, 89);
            this.lblSectorsTotal.Name = "lblSectorsTotal";
            this.lblSectorsTotal.Size = new System.Drawing.Size(70, 13);
            this.lblSectorsTotal.TabIndex = 22;
            this.lblSectorsTotal.Text = "lblSectorsTotal";
            // 
            // lblSectorsHeader
            // 
            this.lblSectorsHeader.Location = new System.Drawing.Point(15, 87);
            this.lblSectorsHeader.Name = "lblSectorsHeader";
            this.lblSectorsHeader.Size = new System.Drawing.Size(81, 13);
            this.lblSectorsHeader.TabIndex = 21;
            this.lblSectorsHeader.Text = "lblSectorsHeader";
            // 
            // lblTimeRemaining
            // 
            this.lblTimeRemaining.Location = new System.Drawing.Point(291, 70);
            this.lblTimeRemaining.Name = "lblTimeRemaining";
            this.lblTimeRemaining.Size = new System.Drawing.Size(81, 13);
            this.lblTimeRemaining.TabIndex = 20;
            this.lblTimeRemaining.Text = "lblTimeRemaining";
            // 
            // lblRemainingHeader
            // 
            this.lblRemainingHeader.Location = new System.Drawing.Point(291, 51);
            this.lblRemainingHeader.Name = "lblRemainingHeader";
            this.lblRemainingHeader.Size = new System.Drawing.Size(94, 13);
            this.lblRemainingHeader.TabIndex = 19;
            this.lblRemainingHeader.Text = "lblRemainingHeader";
            // 
            // lblTotalHeader
            // 
            this.lblTotalHeader.Location = new System.Drawing.Point(202, 51);
            this.lblTotalHeader.Name = "lblTotalHeader";
            this.lblTotalHeader.Size = new System.Drawing.Size(69, 13);
            this.lblTotalHeader.TabIndex = 18;
            this.lblTotalHeader.Text = "lblTotalHeader";
            // 
            // lblTimeTotal
            // 
            this.lblTimeTotal.Location = new System.Drawing.Point(202, 70);
            this.lblTimeTotal.Name = "lblTimeTotal";
            this.lblTimeTotal.Size = new System.Drawing.Size(56, 13);
            this.lblTimeTotal.TabIndex = 16;
            this.lblTimeTotal.Text = "lblTimeTotal";
            // 
            // lblTimeHeader
            // 
            this.lblTimeHeader.Location = new System.Drawing.Point(15, 68);
            this.lblTimeHeader.Name = "lblTimeHeader";
            this.lblTimeHeader.Size = new System.Drawing.Size(67, 13);
            this.lblTimeHeader.TabIndex = 15;
            this.lblTimeHeader.Text = "lblTimeHeader";
            this.lblTimeHeader.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(32, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(348, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Bitte warten, Daten werden ausgelesen...";
            this.labelControl3.Visible = false;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(15, 28);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(348, 18);
            this.progressBarControl1.TabIndex = 7;
            this.progressBarControl1.Visible = false;
            // 
            // sbtRetrieveData
            // 
            this.sbtRetrieveData.Location = new System.Drawing.Point(32, 40);
            this.sbtRetrieveData.Name = "sbtRetrieveData";
            this.sbtRetrieveData.Size = new System.Drawing.Size(348, 54);
            this.sbtRetrieveData.TabIndex = 4;
            this.sbtRetrieveData.Text = "simpleButton1";
            this.sbtRetrieveData.Click += new System.EventHandler(this.sbtRetrieveData_Click);
            // 
            // frmSdCardReaderComplete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 159);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSdCardReaderComplete";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmSdCardReaderComplete";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSdCardReaderComplete_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            this.clientPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFinished)).EndInit();
            this.pnlFinished.ResumeLayout(false);
            this.pnlFinished.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private InvisibleRibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraEditors.SimpleButton sbtRetrieveData;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.LabelControl lblTimeHeader;
        private DevExpress.XtraEditors.LabelControl lblTimeTotal;
        private DevExpress.XtraEditors.LabelControl lblSectorsRemaining;
        private DevExpress.XtraEditors.LabelControl lblSectorsTotal;
        private DevExpress.XtraEditors.LabelControl lblSectorsHeader;
        private DevExpress.XtraEditors.LabelControl lblTimeRemaining;
        private DevExpress.XtraEditors.LabelControl lblRemainingHeader;
        private DevExpress.XtraEditors.LabelControl lblTotalHeader;
        private DevExpress.XtraEditors.LabelControl lblSectorsCurrently;
        private DevExpress.XtraEditors.LabelControl lblTimeCurrently;
        private DevExpress.XtraEditors.LabelControl lblCurrentlyHeader;
        private DevExpress.XtraEditors.PanelControl pnlFinished;
        private DevExpress.XtraEditors.SimpleButton sbtFinished;
        private DevExpress.XtraEditors.LabelControl lblFinished;

    }
}
