using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using HazelnutLib2;

namespace DorveVio
{
    partial class frmSdCardReader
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
            this.ribbon = new InvisibleRibbonControl();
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
            this.lblLatestTime = new DevExpress.XtraEditors.LabelControl();
            this.lblLatestDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEarliestTime = new DevExpress.XtraEditors.LabelControl();
            this.lblEarliestDate = new DevExpress.XtraEditors.LabelControl();
            this.lblLatestDateCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblEarliestDateCaption = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.tedToTime = new DevExpress.XtraEditors.TimeEdit();
            this.tedFromTime = new DevExpress.XtraEditors.TimeEdit();
            this.sbtRetrieveData = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dteToDate = new DevExpress.XtraEditors.DateEdit();
            this.dteFromDate = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFinished)).BeginInit();
            this.pnlFinished.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedToTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedFromTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = "";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 1;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.SelectedPage = this.ribbonPage1;
            this.ribbon.Size = new System.Drawing.Size(412, 27);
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 226);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(412, 31);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.pnlFinished);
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
            this.clientPanel.Controls.Add(this.lblLatestTime);
            this.clientPanel.Controls.Add(this.lblLatestDate);
            this.clientPanel.Controls.Add(this.lblEarliestTime);
            this.clientPanel.Controls.Add(this.lblEarliestDate);
            this.clientPanel.Controls.Add(this.lblLatestDateCaption);
            this.clientPanel.Controls.Add(this.lblEarliestDateCaption);
            this.clientPanel.Controls.Add(this.labelControl3);
            this.clientPanel.Controls.Add(this.progressBarControl1);
            this.clientPanel.Controls.Add(this.tedToTime);
            this.clientPanel.Controls.Add(this.tedFromTime);
            this.clientPanel.Controls.Add(this.sbtRetrieveData);
            this.clientPanel.Controls.Add(this.labelControl2);
            this.clientPanel.Controls.Add(this.labelControl1);
            this.clientPanel.Controls.Add(this.dteToDate);
            this.clientPanel.Controls.Add(this.dteFromDate);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 27);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(412, 199);
            this.clientPanel.TabIndex = 2;
            // 
            // pnlFinished
            // 
            this.pnlFinished.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlFinished.Controls.Add(this.sbtFinished);
            this.pnlFinished.Controls.Add(this.lblFinished);
            this.pnlFinished.Location = new System.Drawing.Point(15, 122);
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
            this.lblSectorsCurrently.Location = new System.Drawing.Point(125, 256);
            this.lblSectorsCurrently.Name = "lblSectorsCurrently";
            this.lblSectorsCurrently.Size = new System.Drawing.Size(91, 13);
            this.lblSectorsCurrently.TabIndex = 26;
            this.lblSectorsCurrently.Text = "lblSectorsCurrently";
            // 
            // lblTimeCurrently
            // 
            this.lblTimeCurrently.Location = new System.Drawing.Point(125, 237);
            this.lblTimeCurrently.Name = "lblTimeCurrently";
            this.lblTimeCurrently.Size = new System.Drawing.Size(77, 13);
            this.lblTimeCurrently.TabIndex = 25;
            this.lblTimeCurrently.Text = "lblTimeCurrently";
            // 
            // lblCurrentlyHeader
            // 
            this.lblCurrentlyHeader.Location = new System.Drawing.Point(125, 218);
            this.lblCurrentlyHeader.Name = "lblCurrentlyHeader";
            this.lblCurrentlyHeader.Size = new System.Drawing.Size(90, 13);
            this.lblCurrentlyHeader.TabIndex = 24;
            this.lblCurrentlyHeader.Text = "lblCurrentlyHeader";
            // 
            // lblSectorsRemaining
            // 
            this.lblSectorsRemaining.Location = new System.Drawing.Point(308, 256);
            this.lblSectorsRemaining.Name = "lblSectorsRemaining";
            this.lblSectorsRemaining.Size = new System.Drawing.Size(95, 13);
            this.lblSectorsRemaining.TabIndex = 23;
            this.lblSectorsRemaining.Text = "lblSectorsRemaining";
            // 
            // lblSectorsTotal
            // 
            this.lblSectorsTotal.Location = new System.Drawing.Point(219, 256);
            this.lblSectorsTotal.Name = "lblSectorsTotal";
            this.lblSectorsTotal.Size = new System.Drawing.Size(70, 13);
            this.lblSectorsTotal.TabIndex = 22;
            this.lblSectorsTotal.Text = "lblSectorsTotal";
            // 
            // lblSectorsHeader
            // 
            this.lblSectorsHeader.Location = new System.Drawing.Point(32, 254);
            this.lblSectorsHeader.Name = "lblSectorsHeader";
            this.lblSectorsHeader.Size = new System.Drawing.Size(81, 13);
            this.lblSectorsHeader.TabIndex = 21;
            this.lblSectorsHeader.Text = "lblSectorsHeader";
            // 
            // lblTimeRemaining
            // 
            this.lblTimeRemaining.Location = new System.Drawing.Point(308, 237);
            this.lblTimeRemaining.Name = "lblTimeRemaining";
            this.lblTimeRemaining.Size = new System.Drawing.Size(81, 13);
            this.lblTimeRemaining.TabIndex = 20;
            this.lblTimeRemaining.Text = "lblTimeRemaining";
            // 
            // lblRemainingHeader
            // 
            this.lblRemainingHeader.Location = new System.Drawing.Point(308, 218);
            this.lblRemainingHeader.Name = "lblRemainingHeader";
            this.lblRemainingHeader.Size = new System.Drawing.Size(94, 13);
            this.lblRemainingHeader.TabIndex = 19;
            this.lblRemainingHeader.Text = "lblRemainingHeader";
            // 
            // lblTotalHeader
            // 
            this.lblTotalHeader.Location = new System.Drawing.Point(219, 218);
            this.lblTotalHeader.Name = "lblTotalHeader";
            this.lblTotalHeader.Size = new System.Drawing.Size(69, 13);
            this.lblTotalHeader.TabIndex = 18;
            this.lblTotalHeader.Text = "lblTotalHeader";
            // 
            // lblTimeTotal
            // 
            this.lblTimeTotal.Location = new System.Drawing.Point(219, 237);
            this.lblTimeTotal.Name = "lblTimeTotal";
            this.lblTimeTotal.Size = new System.Drawing.Size(56, 13);
            this.lblTimeTotal.TabIndex = 16;
            this.lblTimeTotal.Text = "lblTimeTotal";
            this.lblTimeTotal.Visible = false;
            // 
            // lblTimeHeader
            // 
            this.lblTimeHeader.Location = new System.Drawing.Point(32, 235);
            this.lblTimeHeader.Name = "lblTimeHeader";
            this.lblTimeHeader.Size = new System.Drawing.Size(67, 13);
            this.lblTimeHeader.TabIndex = 15;
            this.lblTimeHeader.Text = "lblTimeHeader";
            this.lblTimeHeader.Visible = false;
            // 
            // lblLatestTime
            // 
            this.lblLatestTime.Location = new System.Drawing.Point(317, 76);
            this.lblLatestTime.Name = "lblLatestTime";
            this.lblLatestTime.Size = new System.Drawing.Size(63, 13);
            this.lblLatestTime.TabIndex = 14;
            this.lblLatestTime.Text = "labelControl4";
            this.lblLatestTime.Visible = false;
            // 
            // lblLatestDate
            // 
            this.lblLatestDate.Location = new System.Drawing.Point(162, 76);
            this.lblLatestDate.Name = "lblLatestDate";
            this.lblLatestDate.Size = new System.Drawing.Size(63, 13);
            this.lblLatestDate.TabIndex = 13;
            this.lblLatestDate.Text = "labelControl4";
            // 
            // lblEarliestTime
            // 
            this.lblEarliestTime.Location = new System.Drawing.Point(317, 21);
            this.lblEarliestTime.Name = "lblEarliestTime";
            this.lblEarliestTime.Size = new System.Drawing.Size(63, 13);
            this.lblEarliestTime.TabIndex = 12;
            this.lblEarliestTime.Text = "labelControl4";
            this.lblEarliestTime.Visible = false;
            // 
            // lblEarliestDate
            // 
            this.lblEarliestDate.Location = new System.Drawing.Point(162, 21);
            this.lblEarliestDate.Name = "lblEarliestDate";
            this.lblEarliestDate.Size = new System.Drawing.Size(63, 13);
            this.lblEarliestDate.TabIndex = 11;
            this.lblEarliestDate.Text = "labelControl4";
            // 
            // lblLatestDateCaption
            // 
            this.lblLatestDateCaption.Location = new System.Drawing.Point(32, 76);
            this.lblLatestDateCaption.Name = "lblLatestDateCaption";
            this.lblLatestDateCaption.Size = new System.Drawing.Size(100, 13);
            this.lblLatestDateCaption.TabIndex = 10;
            this.lblLatestDateCaption.Text = "lblLatestDateCaption";
            // 
            // lblEarliestDateCaption
            // 
            this.lblEarliestDateCaption.Location = new System.Drawing.Point(32, 21);
            this.lblEarliestDateCaption.Name = "lblEarliestDateCaption";
            this.lblEarliestDateCaption.Size = new System.Drawing.Size(105, 13);
            this.lblEarliestDateCaption.TabIndex = 9;
            this.lblEarliestDateCaption.Text = "lblEarliestDateCaption";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(32, 176);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(348, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Bitte warten, Daten werden ausgelesen...";
            this.labelControl3.Visible = false;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(32, 195);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(348, 18);
            this.progressBarControl1.TabIndex = 7;
            this.progressBarControl1.Visible = false;
            // 
            // tedToTime
            // 
            this.tedToTime.EditValue = new System.DateTime(2009, 5, 15, 23, 59, 59, 0);
            this.tedToTime.Location = new System.Drawing.Point(280, 101);
            this.tedToTime.Name = "tedToTime";
            this.tedToTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tedToTime.Size = new System.Drawing.Size(100, 20);
            this.tedToTime.TabIndex = 3;
            // 
            // tedFromTime
            // 
            this.tedFromTime.EditValue = new System.DateTime(2009, 5, 15, 0, 0, 0, 0);
            this.tedFromTime.Location = new System.Drawing.Point(280, 46);
            this.tedFromTime.Name = "tedFromTime";
            this.tedFromTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tedFromTime.Size = new System.Drawing.Size(100, 20);
            this.tedFromTime.TabIndex = 1;
            // 
            // sbtRetrieveData
            // 
            this.sbtRetrieveData.Location = new System.Drawing.Point(32, 134);
            this.sbtRetrieveData.Name = "sbtRetrieveData";
            this.sbtRetrieveData.Size = new System.Drawing.Size(208, 23);
            this.sbtRetrieveData.TabIndex = 4;
            this.sbtRetrieveData.Text = "simpleButton1";
            this.sbtRetrieveData.Click += new System.EventHandler(this.sbtRetrieveData_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(32, 103);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "labelControl2";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(32, 49);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "labelControl1";
            // 
            // dteToDate
            // 
            this.dteToDate.EditValue = null;
            this.dteToDate.Location = new System.Drawing.Point(162, 100);
            this.dteToDate.Name = "dteToDate";
            this.dteToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteToDate.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.dteToDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteToDate.Size = new System.Drawing.Size(100, 20);
            this.dteToDate.TabIndex = 2;
            // 
            // dteFromDate
            // 
            this.dteFromDate.EditValue = null;
            this.dteFromDate.Location = new System.Drawing.Point(162, 46);
            this.dteFromDate.Name = "dteFromDate";
            this.dteFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFromDate.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.dteFromDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteFromDate.Size = new System.Drawing.Size(100, 20);
            this.dteFromDate.TabIndex = 0;
            // 
            // frmSdCardReader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 257);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSdCardReader";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmSdCardReader";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSdCardReader_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            this.clientPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFinished)).EndInit();
            this.pnlFinished.ResumeLayout(false);
            this.pnlFinished.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedToTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedFromTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromDate.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private InvisibleRibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dteToDate;
        private DevExpress.XtraEditors.DateEdit dteFromDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton sbtRetrieveData;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.TimeEdit tedToTime;
        private DevExpress.XtraEditors.TimeEdit tedFromTime;
        private DevExpress.XtraEditors.LabelControl lblLatestDateCaption;
        private DevExpress.XtraEditors.LabelControl lblEarliestDateCaption;
        private LabelControl lblLatestTime;
        private LabelControl lblLatestDate;
        private LabelControl lblEarliestTime;
        private LabelControl lblEarliestDate;
        private LabelControl lblTimeHeader;
        private LabelControl lblTimeTotal;
        private LabelControl lblSectorsRemaining;
        private LabelControl lblSectorsTotal;
        private LabelControl lblSectorsHeader;
        private LabelControl lblTimeRemaining;
        private LabelControl lblRemainingHeader;
        private LabelControl lblTotalHeader;
        private LabelControl lblSectorsCurrently;
        private LabelControl lblTimeCurrently;
        private LabelControl lblCurrentlyHeader;
        private PanelControl pnlFinished;
        private SimpleButton sbtFinished;
        private LabelControl lblFinished;


    }
}
