namespace DorveVio {
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    public partial class repConfigurationOverview : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart6() {
			
			// 
			// xrEfficiencyCalculationElossCaption
			// 
			this.xrEfficiencyCalculationElossCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 190F);
			this.xrEfficiencyCalculationElossCaption.Name = "xrEfficiencyCalculationElossCaption";
			this.xrEfficiencyCalculationElossCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrEfficiencyCalculationElossCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
			this.xrEfficiencyCalculationElossCaption.Text = "xrEfficiencyCalculationElossCaption";
			// 
			// xrEfficiencyCalculationEtaCaption
			// 
			this.xrEfficiencyCalculationEtaCaption.Dpi = 254F;
			this.xrEfficiencyCalculationEtaCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 106F);
			this.xrEfficiencyCalculationEtaCaption.Name = "xrEfficiencyCalculationEtaCaption";
			this.xrEfficiencyCalculationEtaCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrEfficiencyCalculationEtaCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
			this.xrEfficiencyCalculationEtaCaption.Text = "xrEfficiencyCalculationEtaCaption";
			// 
			// drpElectricalPower
			// 
			this.drpElectricalPower.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbElectricalPower});
			this.drpElectricalPower.Dpi = 254F;
			this.drpElectricalPower.Level = 28;
			this.drpElectricalPower.Name = "drpElectricalPower";
			// 
			// dtbElectricalPower
			// 
			this.dtbElectricalPower.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrElectricalPowerHeader,
            this.xrLine22,
            this.xrElectricalPowerRaw,
            this.xrElectricalPower,
            this.xrElectricalPowerRawCaption,
            this.xrElectricalPowerCaption,
            this.xrElectricalPowerFixed,
            this.xrElectricalPowerFilter,
            this.xrElectricalPowerTo,
            this.xrElectricalPowerFrom,
            this.xrElectricalPowerFixedCaption,
            this.xrElectricalPowerFilterCaption,
            this.xrElectricalPowerToCaption,
            this.xrElectricalPowerFromCaption,
            this.xrElectricalPowerOffset,
            this.xrElectricalPowerOffsetCaption});
			this.dtbElectricalPower.Dpi = 254F;
			this.dtbElectricalPower.HeightF = 550F;
			this.dtbElectricalPower.KeepTogether = true;
			this.dtbElectricalPower.Name = "dtbElectricalPower";
			// 
			// xrElectricalPowerHeader
			// 
			this.xrElectricalPowerHeader.Dpi = 254F;
			this.xrElectricalPowerHeader.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
			this.xrElectricalPowerHeader.ForeColor = System.Drawing.Color.DimGray;
			this.xrElectricalPowerHeader.LocationFloat = new DevExpress.Utils.PointFloat(21F, 21F);
			this.xrElectricalPowerHeader.Name = "xrElectricalPowerHeader";
			this.xrElectricalPowerHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrElectricalPowerHeader.SizeF = new System.Drawing.SizeF(1503F, 64F);
			this.xrElectricalPowerHeader.StylePriority.UseFont = false;
			this.xrElectricalPowerHeader.StylePriority.UseForeColor = false;
			this.xrElectricalPowerHeader.Text = "xrElectricalPowerHeader";
			// 
			// xrLine22
			// 
			this.xrLine22.Dpi = 254F;
			this.xrLine22.LineWidth = 3;
			this.xrLine22.LocationFloat = new DevExpress.Utils.PointFloat(0F, 529F);
			this.xrLine22.Name = "xrLine22";
			this.xrLine22.SizeF = new System.Drawing.SizeF(1524F, 21F);
			// 
			// xrElectricalPowerRaw
			// 
			this.xrElectricalPowerRaw.Dpi = 254F;
			this.xrElectricalPowerRaw.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 190F);
			this.xrElectricalPowerRaw.Name = "xrElectricalPowerRaw";
			this.xrElectricalPowerRaw.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrElectricalPowerRaw.SizeF = new System.Drawing.SizeF(339F, 63F);
			this.xrElectricalPowerRaw.Text = "xrElectricalPowerRaw";
			// 
			// xrElectricalPower
			// 
			this.xrElectricalPower.Dpi = 254F;
			this.xrElectricalPower.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 106F);
			this.xrElectricalPower.Name = "xrElectricalPower";
			this.xrElectricalPower.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrElectricalPower.SizeF = new System.Drawing.SizeF(339F, 64F);
			this.xrElectricalPower.Text = "xrElectricalPower";
			// 
			// xrElectricalPowerRawCaption
			// 
			this.xrElectricalPowerRawCaption.Dpi = 254F;
			this.xrElectricalPowerRawCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 190F);
			this.xrElectricalPowerRawCaption.Name = "xrElectricalPowerRawCaption";
			this.xrElectricalPowerRawCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrElectricalPowerRawCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
			this.xrElectricalPowerRawCaption.Text = "xrElectricalPowerRawCaption";
			// 
			// xrElectricalPowerCaption
			// 
			this.xrElectricalPowerCaption.Dpi = 254F;
			this.xrElectricalPowerCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 106F);
			this.xrElectricalPowerCaption.Name = "xrElectricalPowerCaption";
			this.xrElectricalPowerCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrElectricalPowerCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
			this.xrElectricalPowerCaption.Text = "xrElectricalPowerCaption";
			// 
			// xrElectricalPowerFixed
			// 
			this.xrElectricalPowerFixed.Dpi = 254F;
			this.xrElectricalPowerFixed.LocationFloat = new DevExpress.Utils.PointFloat(423F, 444F);
			this.xrElectricalPowerFixed.Name = "xrElectricalPowerFixed";
			this.xrElectricalPowerFixed.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrElectricalPowerFixed.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrElectricalPowerFixed.Text = "xrElectricalPowerFixed";
			// 
			// xrElectricalPowerFilter
			// 
			this.xrElectricalPowerFilter.Dpi = 254F;
			this.xrElectricalPowerFilter.LocationFloat = new DevExpress.Utils.PointFloat(423F, 360F);
			this.xrElectricalPowerFilter.Name = "xrElectricalPowerFilter";
			this.xrElectricalPowerFilter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrElectricalPowerFilter.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrElectricalPowerFilter.Text = "xrElectricalPowerFilter";
			// 
			// xrElectricalPowerTo
			// 
			this.xrElectricalPowerTo.Dpi = 254F;
			this.xrElectricalPowerTo.LocationFloat = new DevExpress.Utils.PointFloat(423F, 275F);
			this.xrElectricalPowerTo.Name = "xrElectricalPowerTo";
			this.xrElectricalPowerTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrElectricalPowerTo.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrElectricalPowerTo.Text = "xrElectricalPowerTo";
			// 
			// xrElectricalPowerFrom
			// 
			this.xrElectricalPowerFrom.Dpi = 254F;
			this.xrElectricalPowerFrom.LocationFloat = new DevExpress.Utils.PointFloat(423F, 190F);
			this.xrElectricalPowerFrom.Name = "xrElectricalPowerFrom";
			this.xrElectricalPowerFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrElectricalPowerFrom.SizeF = new System.Drawing.SizeF(317F, 63F);
			this.xrElectricalPowerFrom.Text = "xrElectricalPowerFrom";
			// 
			// xrElectricalPowerFixedCaption
			// 
			this.xrElectricalPowerFixedCaption.Dpi = 254F;
			this.xrElectricalPowerFixedCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 444F);
			this.xrElectricalPowerFixedCaption.Name = "xrElectricalPowerFixedCaption";
			this.xrElectricalPowerFixedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrElectricalPowerFixedCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrElectricalPowerFixedCaption.Text = "xrElectricalPowerFixedCaption";
			// 
			// xrElectricalPowerFilterCaption
			// 
			this.xrElectricalPowerFilterCaption.Dpi = 254F;
			this.xrElectricalPowerFilterCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 360F);
			this.xrElectricalPowerFilterCaption.Name = "xrElectricalPowerFilterCaption";
			this.xrElectricalPowerFilterCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrElectricalPowerFilterCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrElectricalPowerFilterCaption.Text = "xrElectricalPowerFilterCaption";
			// 
			// xrElectricalPowerToCaption
			// 
			this.xrElectricalPowerToCaption.Dpi = 254F;
			this.xrElectricalPowerToCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 275F);
			this.xrElectricalPowerToCaption.Name = "xrElectricalPowerToCaption";
			this.xrElectricalPowerToCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrElectricalPowerToCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrElectricalPowerToCaption.Text = "xrElectricalPowerToCaption";
			// 
			// xrElectricalPowerFromCaption
			// 
			this.xrElectricalPowerFromCaption.Dpi = 254F;
			this.xrElectricalPowerFromCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 190F);
			this.xrElectricalPowerFromCaption.Name = "xrElectricalPowerFromCaption";
			this.xrElectricalPowerFromCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrElectricalPowerFromCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
			this.xrElectricalPowerFromCaption.Text = "xrElectricalPowerFromCaption";
			// 
			// xrElectricalPowerOffset
			// 
			this.xrElectricalPowerOffset.Dpi = 254F;
			this.xrElectricalPowerOffset.LocationFloat = new DevExpress.Utils.PointFloat(423F, 106F);
			this.xrElectricalPowerOffset.Name = "xrElectricalPowerOffset";
			this.xrElectricalPowerOffset.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrElectricalPowerOffset.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrElectricalPowerOffset.Text = "xrElectricalPowerOffset";
			// 
			// xrElectricalPowerOffsetCaption
			// 
			this.xrElectricalPowerOffsetCaption.Dpi = 254F;
			this.xrElectricalPowerOffsetCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 106F);
			this.xrElectricalPowerOffsetCaption.Name = "xrElectricalPowerOffsetCaption";
			this.xrElectricalPowerOffsetCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrElectricalPowerOffsetCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrElectricalPowerOffsetCaption.Text = "xrElectricalPowerOffsetCaption";
			// 
			// drpDataLogging
			// 
			this.drpDataLogging.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbDataLogging,
            this.drpDataLoggerA,
            this.drpDataLoggerB,
            this.drpDataLoggingFooter,
            this.drpRuntimeLogger});
			this.drpDataLogging.Dpi = 254F;
			this.drpDataLogging.Level = 31;
			this.drpDataLogging.Name = "drpDataLogging";
			// 
			// dtbDataLogging
			// 
			this.dtbDataLogging.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrDataLoggingHeader});
			this.dtbDataLogging.Dpi = 254F;
			this.dtbDataLogging.HeightF = 92.60416F;
			this.dtbDataLogging.KeepTogether = true;
			this.dtbDataLogging.Name = "dtbDataLogging";
			// 
			// xrDataLoggingHeader
			// 
			this.xrDataLoggingHeader.Dpi = 254F;
			this.xrDataLoggingHeader.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
			this.xrDataLoggingHeader.ForeColor = System.Drawing.Color.DimGray;
			this.xrDataLoggingHeader.LocationFloat = new DevExpress.Utils.PointFloat(21F, 21F);
			this.xrDataLoggingHeader.Name = "xrDataLoggingHeader";
			this.xrDataLoggingHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDataLoggingHeader.SizeF = new System.Drawing.SizeF(1503F, 64F);
			this.xrDataLoggingHeader.StylePriority.UseFont = false;
			this.xrDataLoggingHeader.StylePriority.UseForeColor = false;
			this.xrDataLoggingHeader.Text = "xrDataLoggingHeader";
			// 
			// drpDataLoggerA
			// 
			this.drpDataLoggerA.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbDataLoggerA});
			this.drpDataLoggerA.Dpi = 254F;
			this.drpDataLoggerA.Level = 1;
			this.drpDataLoggerA.Name = "drpDataLoggerA";
			// 
			// dtbDataLoggerA
			// 
			this.dtbDataLoggerA.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSdCardSubHeader,
            this.xrSdCardLoggerEnabledCaption,
            this.xrSdCardLoggerEnabled,
            this.xrSdCardLoggerEntries});
			this.dtbDataLoggerA.Dpi = 254F;
			this.dtbDataLoggerA.HeightF = 166.6875F;
			this.dtbDataLoggerA.Name = "dtbDataLoggerA";
			// 
			// xrSdCardSubHeader
			// 
			this.xrSdCardSubHeader.Dpi = 254F;
			this.xrSdCardSubHeader.Font = new System.Drawing.Font("Times New Roman", 10.75F, System.Drawing.FontStyle.Bold);
			this.xrSdCardSubHeader.LocationFloat = new DevExpress.Utils.PointFloat(15.99999F, 13.39582F);
			this.xrSdCardSubHeader.Name = "xrSdCardSubHeader";
			this.xrSdCardSubHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrSdCardSubHeader.SizeF = new System.Drawing.SizeF(741F, 63F);
			this.xrSdCardSubHeader.StylePriority.UseFont = false;
			this.xrSdCardSubHeader.Text = "xrSdCardSubHeader";
			// 
			// xrSdCardLoggerEnabledCaption
			// 
			this.xrSdCardLoggerEnabledCaption.Dpi = 254F;
			this.xrSdCardLoggerEnabledCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 13.39582F);
			this.xrSdCardLoggerEnabledCaption.Name = "xrSdCardLoggerEnabledCaption";
			this.xrSdCardLoggerEnabledCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrSdCardLoggerEnabledCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
			this.xrSdCardLoggerEnabledCaption.Text = "xrSdCardLoggerEnabledCaption";
			// 
			// xrSdCardLoggerEnabled
			// 
			this.xrSdCardLoggerEnabled.Dpi = 254F;
			this.xrSdCardLoggerEnabled.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 13.39582F);
			this.xrSdCardLoggerEnabled.Name = "xrSdCardLoggerEnabled";
			this.xrSdCardLoggerEnabled.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrSdCardLoggerEnabled.SizeF = new System.Drawing.SizeF(339F, 64F);
			this.xrSdCardLoggerEnabled.Text = "xrSdCardLoggerEnabled";
			// 
			// xrSdCardLoggerEntries
			// 
			this.xrSdCardLoggerEntries.Dpi = 254F;
			this.xrSdCardLoggerEntries.LocationFloat = new DevExpress.Utils.PointFloat(15.99999F, 95.08334F);
			this.xrSdCardLoggerEntries.Multiline = true;
			this.xrSdCardLoggerEntries.Name = "xrSdCardLoggerEntries";
			this.xrSdCardLoggerEntries.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrSdCardLoggerEntries.SizeF = new System.Drawing.SizeF(1508F, 63F);
			this.xrSdCardLoggerEntries.Text = "xrSdCardLoggerEntries";
			// 
			// drpDataLoggerB
			// 
			this.drpDataLoggerB.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbDataLoggerB});
			this.drpDataLoggerB.Dpi = 254F;
			this.drpDataLoggerB.Level = 2;
			this.drpDataLoggerB.Name = "drpDataLoggerB";
			// 
			// dtbDataLoggerB
			// 
			this.dtbDataLoggerB.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSdCard2SubHeader,
            this.xrSdCard2LoggerEntries});
			this.dtbDataLoggerB.Dpi = 254F;
			this.dtbDataLoggerB.HeightF = 163.6459F;
			this.dtbDataLoggerB.Name = "dtbDataLoggerB";
			// 
			// xrSdCard2SubHeader
			// 
			this.xrSdCard2SubHeader.Dpi = 254F;
			this.xrSdCard2SubHeader.Font = new System.Drawing.Font("Times New Roman", 10.75F, System.Drawing.FontStyle.Bold);
			this.xrSdCard2SubHeader.LocationFloat = new DevExpress.Utils.PointFloat(15.99999F, 6F);
			this.xrSdCard2SubHeader.Name = "xrSdCard2SubHeader";
			this.xrSdCard2SubHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrSdCard2SubHeader.SizeF = new System.Drawing.SizeF(741F, 63F);
			this.xrSdCard2SubHeader.StylePriority.UseFont = false;
			this.xrSdCard2SubHeader.Text = "xrSdCard2SubHeader";
			// 
			// xrSdCard2LoggerEntries
			// 
			this.xrSdCard2LoggerEntries.Dpi = 254F;
			this.xrSdCard2LoggerEntries.LocationFloat = new DevExpress.Utils.PointFloat(15.99999F, 87.68753F);
			this.xrSdCard2LoggerEntries.Multiline = true;
			this.xrSdCard2LoggerEntries.Name = "xrSdCard2LoggerEntries";
			this.xrSdCard2LoggerEntries.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrSdCard2LoggerEntries.SizeF = new System.Drawing.SizeF(1508F, 63F);
			this.xrSdCard2LoggerEntries.Text = "xrSdCard2LoggerEntries";
			// 
			// drpDataLoggingFooter
			// 
			this.drpDataLoggingFooter.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbDataLoggingFooter});
			this.drpDataLoggingFooter.Dpi = 254F;
			this.drpDataLoggingFooter.Level = 3;
			this.drpDataLoggingFooter.Name = "drpDataLoggingFooter";
			// 
			// dtbDataLoggingFooter
			// 
			this.dtbDataLoggingFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine23});
			this.dtbDataLoggingFooter.Dpi = 254F;
			this.dtbDataLoggingFooter.HeightF = 23.8125F;
			this.dtbDataLoggingFooter.Name = "dtbDataLoggingFooter";
			// 
			// xrLine23
			// 
			this.xrLine23.Dpi = 254F;
			this.xrLine23.LineWidth = 3;
			this.xrLine23.LocationFloat = new DevExpress.Utils.PointFloat(2.500009F, 0F);
			this.xrLine23.Name = "xrLine23";
			this.xrLine23.SizeF = new System.Drawing.SizeF(1524F, 21F);
			// 
			// drpRuntimeLogger
			// 
			this.drpRuntimeLogger.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbRuntimeLogger});
			this.drpRuntimeLogger.Dpi = 254F;
			this.drpRuntimeLogger.Level = 0;
			this.drpRuntimeLogger.Name = "drpRuntimeLogger";
			// 
			// dtbRuntimeLogger
			// 
			this.dtbRuntimeLogger.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRuntimeSubHeader,
            this.xrRuntimeLoggerEntries});
			this.dtbRuntimeLogger.Dpi = 254F;
			this.dtbRuntimeLogger.HeightF = 158.75F;
			this.dtbRuntimeLogger.Name = "dtbRuntimeLogger";
			// 
			// xrRuntimeSubHeader
			// 
			this.xrRuntimeSubHeader.Dpi = 254F;
			this.xrRuntimeSubHeader.Font = new System.Drawing.Font("Times New Roman", 10.75F, System.Drawing.FontStyle.Bold);
			this.xrRuntimeSubHeader.LocationFloat = new DevExpress.Utils.PointFloat(15.99999F, 10.74999F);
			this.xrRuntimeSubHeader.Name = "xrRuntimeSubHeader";
			this.xrRuntimeSubHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrRuntimeSubHeader.SizeF = new System.Drawing.SizeF(720F, 63F);
			this.xrRuntimeSubHeader.StylePriority.UseFont = false;
			this.xrRuntimeSubHeader.Text = "xrRuntimeSubHeader";
			// 
			// xrRuntimeLoggerEntries
			// 
			this.xrRuntimeLoggerEntries.Dpi = 254F;
			this.xrRuntimeLoggerEntries.LocationFloat = new DevExpress.Utils.PointFloat(15.99999F, 84.50001F);
			this.xrRuntimeLoggerEntries.Multiline = true;
			this.xrRuntimeLoggerEntries.Name = "xrRuntimeLoggerEntries";
			this.xrRuntimeLoggerEntries.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrRuntimeLoggerEntries.SizeF = new System.Drawing.SizeF(1508F, 62.99999F);
			this.xrRuntimeLoggerEntries.Text = "xrRuntimeLoggerEntries";
			// 
			// drpDatabase
			// 
			this.drpDatabase.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbDatabase});
			this.drpDatabase.Dpi = 254F;
			this.drpDatabase.Level = 32;
			this.drpDatabase.Name = "drpDatabase";
			// 
			// dtbDatabase
			// 
			this.dtbDatabase.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrDatabaseHeader,
            this.xrDatabaseCaption,
            this.xrDatabaseAuthModeCaption,
            this.xrDatabaseInstanceCaption,
            this.xrDatabase,
            this.xrDatabaseServer,
            this.xrDatabaseUserCaption,
            this.xrDatabaseUser,
            this.xrLine24,
            this.xrDatabaseAuthMode,
            this.xrDatabaseInstance,
            this.xrDatabaseServerCaption});
			this.dtbDatabase.Dpi = 254F;
			this.dtbDatabase.HeightF = 582F;
			this.dtbDatabase.Name = "dtbDatabase";
			// 
			// xrDatabaseHeader
			// 
			this.xrDatabaseHeader.Dpi = 254F;
			this.xrDatabaseHeader.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
			this.xrDatabaseHeader.ForeColor = System.Drawing.Color.DimGray;
			this.xrDatabaseHeader.LocationFloat = new DevExpress.Utils.PointFloat(21F, 21F);
			this.xrDatabaseHeader.Name = "xrDatabaseHeader";
			this.xrDatabaseHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDatabaseHeader.SizeF = new System.Drawing.SizeF(1503F, 64F);
			this.xrDatabaseHeader.StylePriority.UseFont = false;
			this.xrDatabaseHeader.StylePriority.UseForeColor = false;
			this.xrDatabaseHeader.Text = "xrDatabaseHeader";
			// 
			// xrDatabaseCaption
			// 
			this.xrDatabaseCaption.Dpi = 254F;
			this.xrDatabaseCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 275F);
			this.xrDatabaseCaption.Name = "xrDatabaseCaption";
			this.xrDatabaseCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDatabaseCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrDatabaseCaption.Text = "xrDatabaseCaption";
			// 
			// xrDatabaseAuthModeCaption
			// 
			this.xrDatabaseAuthModeCaption.Dpi = 254F;
			this.xrDatabaseAuthModeCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 106F);
			this.xrDatabaseAuthModeCaption.Name = "xrDatabaseAuthModeCaption";
			this.xrDatabaseAuthModeCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDatabaseAuthModeCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrDatabaseAuthModeCaption.Text = "xrDatabaseAuthModeCaption";
			// 
			// xrDatabaseInstanceCaption
			// 
			this.xrDatabaseInstanceCaption.Dpi = 254F;
			this.xrDatabaseInstanceCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 190F);
			this.xrDatabaseInstanceCaption.Name = "xrDatabaseInstanceCaption";
			this.xrDatabaseInstanceCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDatabaseInstanceCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
			this.xrDatabaseInstanceCaption.Text = "xrDatabaseInstanceCaption";
			// 
			// xrDatabase
			// 
			this.xrDatabase.Dpi = 254F;
			this.xrDatabase.LocationFloat = new DevExpress.Utils.PointFloat(423F, 275F);
			this.xrDatabase.Name = "xrDatabase";
			this.xrDatabase.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDatabase.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrDatabase.Text = "xrDatabase";
			// 
			// xrDatabaseServer
			// 
			this.xrDatabaseServer.Dpi = 254F;
			this.xrDatabaseServer.LocationFloat = new DevExpress.Utils.PointFloat(423F, 106F);
			this.xrDatabaseServer.Name = "xrDatabaseServer";
			this.xrDatabaseServer.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDatabaseServer.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrDatabaseServer.Text = "xrDatabaseServer";
			// 
			// xrDatabaseUserCaption
			// 
			this.xrDatabaseUserCaption.Dpi = 254F;
			this.xrDatabaseUserCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 190F);
			this.xrDatabaseUserCaption.Name = "xrDatabaseUserCaption";
			this.xrDatabaseUserCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDatabaseUserCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrDatabaseUserCaption.Text = "xrDatabaseUserCaption";
			// 
			// xrDatabaseUser
			// 
			this.xrDatabaseUser.Dpi = 254F;
			this.xrDatabaseUser.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 190F);
			this.xrDatabaseUser.Name = "xrDatabaseUser";
			this.xrDatabaseUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDatabaseUser.SizeF = new System.Drawing.SizeF(339F, 63F);
			this.xrDatabaseUser.Text = "xrDatabaseUser";
			// 
			// xrLine24
			// 
			this.xrLine24.Dpi = 254F;
			this.xrLine24.LineWidth = 3;
			this.xrLine24.LocationFloat = new DevExpress.Utils.PointFloat(0F, 339F);
			this.xrLine24.Name = "xrLine24";
			this.xrLine24.SizeF = new System.Drawing.SizeF(1524F, 21F);
			// 
			// xrDatabaseAuthMode
			// 
			this.xrDatabaseAuthMode.Dpi = 254F;
			this.xrDatabaseAuthMode.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 106F);
			this.xrDatabaseAuthMode.Name = "xrDatabaseAuthMode";
			this.xrDatabaseAuthMode.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDatabaseAuthMode.SizeF = new System.Drawing.SizeF(339F, 64F);
			this.xrDatabaseAuthMode.Text = "xrDatabaseAuthMode";
			// 
			// xrDatabaseInstance
			// 
			this.xrDatabaseInstance.Dpi = 254F;
			this.xrDatabaseInstance.LocationFloat = new DevExpress.Utils.PointFloat(423F, 190F);
			this.xrDatabaseInstance.Name = "xrDatabaseInstance";
			this.xrDatabaseInstance.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDatabaseInstance.SizeF = new System.Drawing.SizeF(317F, 63F);
			this.xrDatabaseInstance.Text = "xrDatabaseInstance";
			// 
			// xrDatabaseServerCaption
			// 
			this.xrDatabaseServerCaption.Dpi = 254F;
			this.xrDatabaseServerCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 106F);
			this.xrDatabaseServerCaption.Name = "xrDatabaseServerCaption";
			this.xrDatabaseServerCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDatabaseServerCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrDatabaseServerCaption.Text = "xrDatabaseServerCaption";
			// 
			// drpIntakeAirSupplyChpPlant
			// 
			this.drpIntakeAirSupplyChpPlant.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbIntakeAirSupplyChpPlant});
			this.drpIntakeAirSupplyChpPlant.Dpi = 254F;
			this.drpIntakeAirSupplyChpPlant.Level = 14;
			this.drpIntakeAirSupplyChpPlant.Name = "drpIntakeAirSupplyChpPlant";
			// 
			// dtbIntakeAirSupplyChpPlant
			// 
			this.dtbIntakeAirSupplyChpPlant.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrIntakeAirSupplyChpPlantHeader,
            this.xrLine27,
            this.xrIntakeAirSupplyChpPlantRaw,
            this.xrIntakeAirSupplyChpPlant,
            this.xrIntakeAirSupplyChpPlantRawCaption,
            this.xrIntakeAirSupplyChpPlantCaption,
            this.xrIntakeAirSupplyChpPlantFixed,
            this.xrIntakeAirSupplyChpPlantFilter,
            this.xrIntakeAirSupplyChpPlantTo,
            this.xrIntakeAirSupplyChpPlantFrom,
            this.xrIntakeAirSupplyChpPlantFixedCaption,
            this.xrIntakeAirSupplyChpPlantFilterCaption,
            this.xrIntakeAirSupplyChpPlantToCaption,
            this.xrIntakeAirSupplyChpPlantFromCaption,
            this.xrIntakeAirSupplyChpPlantOffset,
            this.xrIntakeAirSupplyChpPlantOffsetCaption});
			this.dtbIntakeAirSupplyChpPlant.Dpi = 254F;
			this.dtbIntakeAirSupplyChpPlant.HeightF = 534F;
			this.dtbIntakeAirSupplyChpPlant.KeepTogether = true;
			this.dtbIntakeAirSupplyChpPlant.Name = "dtbIntakeAirSupplyChpPlant";
			// 
			// xrIntakeAirSupplyChpPlantHeader
			// 
			this.xrIntakeAirSupplyChpPlantHeader.Dpi = 254F;
			this.xrIntakeAirSupplyChpPlantHeader.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
			this.xrIntakeAirSupplyChpPlantHeader.ForeColor = System.Drawing.Color.DimGray;
			this.xrIntakeAirSupplyChpPlantHeader.LocationFloat = new DevExpress.Utils.PointFloat(21F, 0F);
			this.xrIntakeAirSupplyChpPlantHeader.Name = "xrIntakeAirSupplyChpPlantHeader";
			this.xrIntakeAirSupplyChpPlantHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrIntakeAirSupplyChpPlantHeader.SizeF = new System.Drawing.SizeF(1503F, 64F);
			this.xrIntakeAirSupplyChpPlantHeader.StylePriority.UseFont = false;
			this.xrIntakeAirSupplyChpPlantHeader.StylePriority.UseForeColor = false;
			this.xrIntakeAirSupplyChpPlantHeader.Text = "xrIntakeAirSupplyChpPlantHeader";
			// 
			// xrLine27
			// 
			this.xrLine27.Dpi = 254F;
			this.xrLine27.LineWidth = 3;
			this.xrLine27.LocationFloat = new DevExpress.Utils.PointFloat(21F, 508F);
			this.xrLine27.Name = "xrLine27";
			this.xrLine27.SizeF = new System.Drawing.SizeF(1503F, 21F);
			// 
			// xrIntakeAirSupplyChpPlantRaw
			// 
			this.xrIntakeAirSupplyChpPlantRaw.Dpi = 254F;
			this.xrIntakeAirSupplyChpPlantRaw.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 169F);
			this.xrIntakeAirSupplyChpPlantRaw.Name = "xrIntakeAirSupplyChpPlantRaw";
			this.xrIntakeAirSupplyChpPlantRaw.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrIntakeAirSupplyChpPlantRaw.SizeF = new System.Drawing.SizeF(339F, 63F);
			this.xrIntakeAirSupplyChpPlantRaw.Text = "xrIntakeAirSupplyChpPlantRaw";
			// 
			// xrIntakeAirSupplyChpPlant
			// 
			this.xrIntakeAirSupplyChpPlant.Dpi = 254F;
			this.xrIntakeAirSupplyChpPlant.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 85F);
			this.xrIntakeAirSupplyChpPlant.Name = "xrIntakeAirSupplyChpPlant";
			this.xrIntakeAirSupplyChpPlant.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrIntakeAirSupplyChpPlant.SizeF = new System.Drawing.SizeF(339F, 64F);
			this.xrIntakeAirSupplyChpPlant.Text = "xrIntakeAirSupplyChpPlant";
			// 
			// xrIntakeAirSupplyChpPlantRawCaption
			// 
			this.xrIntakeAirSupplyChpPlantRawCaption.Dpi = 254F;
			this.xrIntakeAirSupplyChpPlantRawCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 169F);
			this.xrIntakeAirSupplyChpPlantRawCaption.Name = "xrIntakeAirSupplyChpPlantRawCaption";
			this.xrIntakeAirSupplyChpPlantRawCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrIntakeAirSupplyChpPlantRawCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
			this.xrIntakeAirSupplyChpPlantRawCaption.Text = "xrIntakeAirSupplyChpPlantRawCaption";
			// 
			// xrIntakeAirSupplyChpPlantCaption
			// 
			this.xrIntakeAirSupplyChpPlantCaption.Dpi = 254F;
			this.xrIntakeAirSupplyChpPlantCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 85F);
			this.xrIntakeAirSupplyChpPlantCaption.Name = "xrIntakeAirSupplyChpPlantCaption";
			this.xrIntakeAirSupplyChpPlantCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrIntakeAirSupplyChpPlantCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrIntakeAirSupplyChpPlantCaption.Text = "xrIntakeAirSupplyChpPlantCaption";
			// 
			// xrIntakeAirSupplyChpPlantFixed
			// 
			this.xrIntakeAirSupplyChpPlantFixed.Dpi = 254F;
			this.xrIntakeAirSupplyChpPlantFixed.LocationFloat = new DevExpress.Utils.PointFloat(423F, 423F);
			this.xrIntakeAirSupplyChpPlantFixed.Name = "xrIntakeAirSupplyChpPlantFixed";
			this.xrIntakeAirSupplyChpPlantFixed.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrIntakeAirSupplyChpPlantFixed.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrIntakeAirSupplyChpPlantFixed.Text = "xrIntakeAirSupplyChpPlantFixed";
			// 
			// xrIntakeAirSupplyChpPlantFilter
			// 
			this.xrIntakeAirSupplyChpPlantFilter.Dpi = 254F;
			this.xrIntakeAirSupplyChpPlantFilter.LocationFloat = new DevExpress.Utils.PointFloat(423F, 339F);
			this.xrIntakeAirSupplyChpPlantFilter.Name = "xrIntakeAirSupplyChpPlantFilter";
			this.xrIntakeAirSupplyChpPlantFilter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrIntakeAirSupplyChpPlantFilter.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrIntakeAirSupplyChpPlantFilter.Text = "xrIntakeAirSupplyChpPlantFilter";
			// 
			// xrIntakeAirSupplyChpPlantTo
			// 
			this.xrIntakeAirSupplyChpPlantTo.Dpi = 254F;
			this.xrIntakeAirSupplyChpPlantTo.LocationFloat = new DevExpress.Utils.PointFloat(423F, 254F);
			this.xrIntakeAirSupplyChpPlantTo.Name = "xrIntakeAirSupplyChpPlantTo";
			this.xrIntakeAirSupplyChpPlantTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrIntakeAirSupplyChpPlantTo.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrIntakeAirSupplyChpPlantTo.Text = "xrIntakeAirSupplyChpPlantTo";
			// 
			// xrIntakeAirSupplyChpPlantFrom
			// 
			this.xrIntakeAirSupplyChpPlantFrom.Dpi = 254F;
			this.xrIntakeAirSupplyChpPlantFrom.LocationFloat = new DevExpress.Utils.PointFloat(423F, 169F);
			this.xrIntakeAirSupplyChpPlantFrom.Name = "xrIntakeAirSupplyChpPlantFrom";
			this.xrIntakeAirSupplyChpPlantFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrIntakeAirSupplyChpPlantFrom.SizeF = new System.Drawing.SizeF(317F, 63F);
			this.xrIntakeAirSupplyChpPlantFrom.Text = "xrIntakeAirSupplyChpPlantFrom";
			// 
			// xrIntakeAirSupplyChpPlantFixedCaption
			// 
			this.xrIntakeAirSupplyChpPlantFixedCaption.Dpi = 254F;
			this.xrIntakeAirSupplyChpPlantFixedCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 423F);
			this.xrIntakeAirSupplyChpPlantFixedCaption.Name = "xrIntakeAirSupplyChpPlantFixedCaption";
			this.xrIntakeAirSupplyChpPlantFixedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrIntakeAirSupplyChpPlantFixedCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrIntakeAirSupplyChpPlantFixedCaption.Text = "xrIntakeAirSupplyChpPlantFixedCaption";
			// 
			// xrIntakeAirSupplyChpPlantFilterCaption
			// 
			this.xrIntakeAirSupplyChpPlantFilterCaption.Dpi = 254F;
			this.xrIntakeAirSupplyChpPlantFilterCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 339F);
			this.xrIntakeAirSupplyChpPlantFilterCaption.Name = "xrIntakeAirSupplyChpPlantFilterCaption";
			this.xrIntakeAirSupplyChpPlantFilterCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrIntakeAirSupplyChpPlantFilterCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrIntakeAirSupplyChpPlantFilterCaption.Text = "xrIntakeAirSupplyChpPlantFilterCaption";
			// 
			// xrIntakeAirSupplyChpPlantToCaption
			// 
			this.xrIntakeAirSupplyChpPlantToCaption.Dpi = 254F;
			this.xrIntakeAirSupplyChpPlantToCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 254F);
			this.xrIntakeAirSupplyChpPlantToCaption.Name = "xrIntakeAirSupplyChpPlantToCaption";
			this.xrIntakeAirSupplyChpPlantToCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrIntakeAirSupplyChpPlantToCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrIntakeAirSupplyChpPlantToCaption.Text = "xrIntakeAirSupplyChpPlantToCaption";
			// 
			// xrIntakeAirSupplyChpPlantFromCaption
			// 
			this.xrIntakeAirSupplyChpPlantFromCaption.Dpi = 254F;
			this.xrIntakeAirSupplyChpPlantFromCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 169F);
			this.xrIntakeAirSupplyChpPlantFromCaption.Name = "xrIntakeAirSupplyChpPlantFromCaption";
			this.xrIntakeAirSupplyChpPlantFromCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrIntakeAirSupplyChpPlantFromCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
			this.xrIntakeAirSupplyChpPlantFromCaption.Text = "xrIntakeAirSupplyChpPlantFromCaption";
			// 
			// xrIntakeAirSupplyChpPlantOffset
			// 
			this.xrIntakeAirSupplyChpPlantOffset.Dpi = 254F;
			this.xrIntakeAirSupplyChpPlantOffset.LocationFloat = new DevExpress.Utils.PointFloat(423F, 85F);
			this.xrIntakeAirSupplyChpPlantOffset.Name = "xrIntakeAirSupplyChpPlantOffset";
			this.xrIntakeAirSupplyChpPlantOffset.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrIntakeAirSupplyChpPlantOffset.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrIntakeAirSupplyChpPlantOffset.Text = "xrIntakeAirSupplyChpPlantOffset";
			// 
			// xrIntakeAirSupplyChpPlantOffsetCaption
			// 
			this.xrIntakeAirSupplyChpPlantOffsetCaption.Dpi = 254F;
			this.xrIntakeAirSupplyChpPlantOffsetCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 85F);
			this.xrIntakeAirSupplyChpPlantOffsetCaption.Name = "xrIntakeAirSupplyChpPlantOffsetCaption";
			this.xrIntakeAirSupplyChpPlantOffsetCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrIntakeAirSupplyChpPlantOffsetCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrIntakeAirSupplyChpPlantOffsetCaption.Text = "xrIntakeAirSupplyChpPlantOffsetCaption";
			// 
			// drpSlider
			// 
			this.drpSlider.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbSlider});
			this.drpSlider.Dpi = 254F;
			this.drpSlider.Level = 29;
			this.drpSlider.Name = "drpSlider";
        }
    }
}
