namespace DorveVio
{
    partial class frmMasterDisplay
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMasterDisplay));
            this.labelComponent23.AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Near, System.Drawing.StringAlignment.Center, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.FitBlackBox);
            this.labelComponent23.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            this.labelComponent23.Name = "circularGauge3_Label1";
            this.labelComponent23.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(126.8F, 2.7F);
            this.labelComponent23.Size = new System.Drawing.SizeF(240F, 25F);
            this.labelComponent23.Text = "Title";
            this.labelComponent23.ZOrder = -1001;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pumGaugeContext
            // 
            this.pumGaugeContext.ItemLinks.Add(this.bbiAddDatabaseValue);
            this.pumGaugeContext.ItemLinks.Add(this.bbiCopyControl);
            this.pumGaugeContext.ItemLinks.Add(this.bbiPasteControl2);
            this.pumGaugeContext.Name = "pumGaugeContext";
            this.pumGaugeContext.Ribbon = this.ribbon;
            this.pumGaugeContext.Popup += new System.EventHandler(this.pumGaugeContext_Popup);
            // 
            // frmMasterDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1720, 877);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.dpnProperties);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmMasterDisplay";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmGlobalWatchlist";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMasterDisplay_FormClosing);
            this.Load += new System.EventHandler(this.frmMasterDisplay_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMasterDisplay_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imcImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riteMasterDisplayTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeBackgroundPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlScrollArea)).EndInit();
            this.pnlScrollArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleLevelComponent4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGauge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleLevelComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleLevelComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleLevelComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlHotWatchItems)).EndInit();
            this.dpnProperties.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.xtraScrollableControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDoNotDisappearAgain)).EndInit();
            this.pnlDoNotDisappearAgain.ResumeLayout(false);
            this.pnlDoNotDisappearAgain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcAlphaCorrection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcAlphaCorrection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcZoom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrTextColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceAlphaCorrection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrBackgroundColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTimeStamp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceZoom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceYCoordinate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceXCoordinate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceUpperLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceLowerLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomUnitCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumGaugeContext)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
