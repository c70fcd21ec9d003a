/*
 * Lays out NTP and alarm fields, then registers bands and A4 page settings.
 */
#pragma warning disable 1591

namespace DorveVio {
    public partial class repConfigurationOverview {
        /// <summary>
        /// Ends report initialization via EndInit, so other control setup must come first.
        /// </summary>
        private void InitializeComponentPart10() {
            // 
            // xrLine43
            // 
            this.xrLine43.SizeF = new System.Drawing.SizeF(1524F, 21F);
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Dpi = 254F;
            this.topMarginBand1.HeightF = 254F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Dpi = 254F;
            this.bottomMarginBand1.HeightF = 254F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1});
            this.DetailReport.Dpi = 254F;
            this.DetailReport.Level = 33;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Dpi = 254F;
            this.Detail1.HeightF = 254F;
            this.Detail1.Name = "Detail1";
            // 
            // xrNtpCaption
            // 
            this.xrNtpCaption.Dpi = 254F;
            this.xrNtpCaption.LocationFloat = new DevExpress.Utils.PointFloat(15.99999F, 360.8543F);
            this.xrNtpCaption.Name = "xrNtpCaption";
            this.xrNtpCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrNtpCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrNtpCaption.Text = "xrNtpCaption";
            // 
            // xrNtp
            // 
            this.xrNtp.Dpi = 254F;
            this.xrNtp.LocationFloat = new DevExpress.Utils.PointFloat(423F, 360.8543F);
            this.xrNtp.Name = "xrNtp";
            this.xrNtp.SizeF = new System.Drawing.SizeF(317F, 64F);
            // 
            // xrAlarmCaption
            // 
            this.xrAlarmCaption.Dpi = 254F;
            this.xrAlarmCaption.LocationFloat = new DevExpress.Utils.PointFloat(21.00001F, 551.8542F);
            this.xrAlarmCaption.Name = "xrAlarmCaption";
            this.xrAlarmCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrAlarmCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrAlarmCaption.Text = "xrAlarmCaption";
            // 
            // xrAlarm
            // 
            this.xrAlarm.Dpi = 254F;
            this.xrAlarm.LocationFloat = new DevExpress.Utils.PointFloat(428F, 551.8542F);
            this.xrAlarm.Name = "xrAlarm";
            this.xrAlarm.SizeF = new System.Drawing.SizeF(317F, 64F);
            // 
            // xrNtpIpCaption
            // 
            this.xrNtpIpCaption.Dpi = 254F;
            this.xrNtpIpCaption.LocationFloat = new DevExpress.Utils.PointFloat(782.9999F, 360.8543F);
            this.xrNtpIpCaption.Name = "xrNtpIpCaption";
            this.xrNtpIpCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrNtpIpCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrNtpIpCaption.Text = "xrNtpIpCaption";
            // 
            // xrNtpIp
            // 
            this.xrNtpIp.Dpi = 254F;
            this.xrNtpIp.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 360.8543F);
            this.xrNtpIp.Name = "xrNtpIp";
            this.xrNtpIp.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrNtpIp.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrNtpIp.Text = "xrNtpIp";
            // 
            // xrNtpPortCaption
            // 
            this.xrNtpPortCaption.Dpi = 254F;
            this.xrNtpPortCaption.LocationFloat = new DevExpress.Utils.PointFloat(782.9999F, 451.8022F);
            this.xrNtpPortCaption.Name = "xrNtpPortCaption";
            this.xrNtpPortCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrNtpPortCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrNtpPortCaption.Text = "xrNtpPortCaption";
            // 
            // xrNtpPort
            // 
            this.xrNtpPort.Dpi = 254F;
            this.xrNtpPort.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 451.8022F);
            this.xrNtpPort.Name = "xrNtpPort";
            this.xrNtpPort.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrNtpPort.SizeF = new System.Drawing.SizeF(316.9999F, 64.00003F);
            this.xrNtpPort.Text = "xrNtpPort";
            // 
            // xrAlarmIpCaption
            // 
            this.xrAlarmIpCaption.Dpi = 254F;
            this.xrAlarmIpCaption.LocationFloat = new DevExpress.Utils.PointFloat(784.0001F, 551.8542F);
            this.xrAlarmIpCaption.Name = "xrAlarmIpCaption";
            this.xrAlarmIpCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrAlarmIpCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrAlarmIpCaption.Text = "xrAlarmIpCaption";
            // 
            // xrAlarmIp
            // 
            this.xrAlarmIp.Dpi = 254F;
            this.xrAlarmIp.LocationFloat = new DevExpress.Utils.PointFloat(1186F, 551.8542F);
            this.xrAlarmIp.Name = "xrAlarmIp";
            this.xrAlarmIp.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrAlarmIp.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrAlarmIp.Text = "xrAlarmIp";
            // 
            // xrAlarmPortCaption
            // 
            this.xrAlarmPortCaption.Dpi = 254F;
            this.xrAlarmPortCaption.LocationFloat = new DevExpress.Utils.PointFloat(784.0001F, 642.8022F);
            this.xrAlarmPortCaption.Name = "xrAlarmPortCaption";
            this.xrAlarmPortCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrAlarmPortCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrAlarmPortCaption.Text = "xrAlarmPortCaption";
            // 
            // xrAlarmPort
            // 
            this.xrAlarmPort.Dpi = 254F;
            this.xrAlarmPort.LocationFloat = new DevExpress.Utils.PointFloat(1186F, 642.8022F);
            this.xrAlarmPort.Name = "xrAlarmPort";
            this.xrAlarmPort.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrAlarmPort.SizeF = new System.Drawing.SizeF(316.9999F, 64.00003F);
            this.xrAlarmPort.Text = "xrAlarmPort";
            // 
            // xrBroadcastPort
            // 
            this.xrBroadcastPort.Dpi = 254F;
            this.xrBroadcastPort.LocationFloat = new DevExpress.Utils.PointFloat(423F, 726.9686F);
            this.xrBroadcastPort.Name = "xrBroadcastPort";
            this.xrBroadcastPort.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrBroadcastPort.SizeF = new System.Drawing.SizeF(316.9999F, 64.00003F);
            this.xrBroadcastPort.Text = "xrBroadcastPort";
            // 
            // xrBroadcastPortCaption
            // 
            this.xrBroadcastPortCaption.Dpi = 254F;
            this.xrBroadcastPortCaption.LocationFloat = new DevExpress.Utils.PointFloat(21.00001F, 726.9686F);
            this.xrBroadcastPortCaption.Name = "xrBroadcastPortCaption";
            this.xrBroadcastPortCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrBroadcastPortCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrBroadcastPortCaption.Text = "xrBroadcastPortCaption";
            // 
            // xrNtpNA
            // 
            this.xrNtpNA.Dpi = 254F;
            this.xrNtpNA.LocationFloat = new DevExpress.Utils.PointFloat(425F, 360.8543F);
            this.xrNtpNA.Name = "xrNtpNA";
            this.xrNtpNA.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrNtpNA.SizeF = new System.Drawing.SizeF(310.9999F, 58.42004F);
            this.xrNtpNA.Text = "n/a";
            this.xrNtpNA.Visible = false;
            // 
            // xrAlarmNA
            // 
            this.xrAlarmNA.Dpi = 254F;
            this.xrAlarmNA.LocationFloat = new DevExpress.Utils.PointFloat(425.0001F, 557.4342F);
            this.xrAlarmNA.Name = "xrAlarmNA";
            this.xrAlarmNA.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrAlarmNA.SizeF = new System.Drawing.SizeF(310.9999F, 58.42004F);
            this.xrAlarmNA.Text = "n/a";
            this.xrAlarmNA.Visible = false;
            // 
            // repConfigurationOverview
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageFooter,
            this.PageHeader,
            this.reportHeaderBand1,
            this.GroupHeader1,
            this.drpBasicInfo,
            this.drpGeneralSettings,
            this.drpCanBus,
            this.drpEthernet,
            this.drpGasAnalyser,
            this.drpVolumetricFlow,
            this.drpVolumetricFlowPulse,
            this.DetailReport1,
            this.drpTemperature,
            this.drpPressure,
            this.drpHydrostaticPressure,
            this.drpDigesterPressure,
            this.drpGasStoragePressure,
            this.drpCurrentOutputGate,
            this.drpCurrentOutput,
            this.drpPulseOutput,
            this.drpEfficiencyCalculation,
            this.drpElectricalPower,
            this.drpDataLogging,
            this.drpDatabase,
            this.drpIntakeAirSupplyChpPlant,
            this.drpSlider,
            this.drpHydrostaticPressureFix,
            this.drpVolumetricFlow2,
            this.drpVolumetricFlowPulse2,
            this.drpTemperature2,
            this.drpPressure2,
            this.drpHydrostaticPressure2,
            this.drpCurrentOutputGate2,
            this.drpCurrentOutput2,
            this.drpHydrostaticPressureFix2,
            this.drpPulseOutput2,
            this.drpAnybus,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.DetailReport});
            this.Dpi = 254F;
            this.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(254, 312, 254, 254);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Title,
            this.FieldCaption,
            this.PageInfo,
            this.DataField});
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
#pragma warning restore 1591
