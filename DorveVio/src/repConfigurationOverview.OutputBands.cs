/*
 * Sizes and positions captioned labels in the output and efficiency detail bands.
 */
namespace DorveVio {
    
    public partial class repConfigurationOverview : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Dpi 254 makes every coordinate tenths of a millimetre.
        /// </summary>
        private void InitializeComponentPart5() {
        	// 
        	// xrCurrentOutputGateStatus
        	// 
        	this.xrCurrentOutputGateStatus.SizeF = new System.Drawing.SizeF(339F, 64F);
        	this.xrCurrentOutputGateStatus.Text = "xrCurrentOutputGateStatus";
            // 
            // xrCurrentOutputGateDurationCaption
            // 
            this.xrCurrentOutputGateDurationCaption.Dpi = 254F;
            this.xrCurrentOutputGateDurationCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 190F);
            this.xrCurrentOutputGateDurationCaption.Name = "xrCurrentOutputGateDurationCaption";
            this.xrCurrentOutputGateDurationCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputGateDurationCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrCurrentOutputGateDurationCaption.Text = "xrCurrentOutputGateDurationCaption";
            // 
            // xrCurrentOutputGateStatusCaption
            // 
            this.xrCurrentOutputGateStatusCaption.Dpi = 254F;
            this.xrCurrentOutputGateStatusCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 106F);
            this.xrCurrentOutputGateStatusCaption.Name = "xrCurrentOutputGateStatusCaption";
            this.xrCurrentOutputGateStatusCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputGateStatusCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrCurrentOutputGateStatusCaption.Text = "xrCurrentOutputGateStatusCaption";
            // 
            // xrCurrentOutputGateFixed
            // 
            this.xrCurrentOutputGateFixed.Dpi = 254F;
            this.xrCurrentOutputGateFixed.LocationFloat = new DevExpress.Utils.PointFloat(423F, 444F);
            this.xrCurrentOutputGateFixed.Name = "xrCurrentOutputGateFixed";
            this.xrCurrentOutputGateFixed.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputGateFixed.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrCurrentOutputGateFixed.Text = "xrCurrentOutputGateFixed";
            // 
            // xrCurrentOutputGateFilter
            // 
            this.xrCurrentOutputGateFilter.Dpi = 254F;
            this.xrCurrentOutputGateFilter.LocationFloat = new DevExpress.Utils.PointFloat(423F, 360F);
            this.xrCurrentOutputGateFilter.Name = "xrCurrentOutputGateFilter";
            this.xrCurrentOutputGateFilter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputGateFilter.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrCurrentOutputGateFilter.Text = "xrCurrentOutputGateFilter";
            // 
            // xrCurrentOutputGateTo
            // 
            this.xrCurrentOutputGateTo.Dpi = 254F;
            this.xrCurrentOutputGateTo.LocationFloat = new DevExpress.Utils.PointFloat(423F, 275F);
            this.xrCurrentOutputGateTo.Name = "xrCurrentOutputGateTo";
            this.xrCurrentOutputGateTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputGateTo.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrCurrentOutputGateTo.Text = "xrCurrentOutputGateTo";
            // 
            // xrCurrentOutputGateFrom
            // 
            this.xrCurrentOutputGateFrom.Dpi = 254F;
            this.xrCurrentOutputGateFrom.LocationFloat = new DevExpress.Utils.PointFloat(423F, 190F);
            this.xrCurrentOutputGateFrom.Name = "xrCurrentOutputGateFrom";
            this.xrCurrentOutputGateFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputGateFrom.SizeF = new System.Drawing.SizeF(317F, 63F);
            this.xrCurrentOutputGateFrom.Text = "xrCurrentOutputGateFrom";
            // 
            // xrCurrentOutputGateFixedCaption
            // 
            this.xrCurrentOutputGateFixedCaption.Dpi = 254F;
            this.xrCurrentOutputGateFixedCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 444F);
            this.xrCurrentOutputGateFixedCaption.Name = "xrCurrentOutputGateFixedCaption";
            this.xrCurrentOutputGateFixedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputGateFixedCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrCurrentOutputGateFixedCaption.Text = "xrCurrentOutputGateFixedCaption";
            // 
            // xrCurrentOutputGateFilterCaption
            // 
            this.xrCurrentOutputGateFilterCaption.Dpi = 254F;
            this.xrCurrentOutputGateFilterCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 360F);
            this.xrCurrentOutputGateFilterCaption.Name = "xrCurrentOutputGateFilterCaption";
            this.xrCurrentOutputGateFilterCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputGateFilterCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrCurrentOutputGateFilterCaption.Text = "xrCurrentOutputGateFilterCaption";
            // 
            // xrCurrentOutputGateToCaption
            // 
            this.xrCurrentOutputGateToCaption.Dpi = 254F;
            this.xrCurrentOutputGateToCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 275F);
            this.xrCurrentOutputGateToCaption.Name = "xrCurrentOutputGateToCaption";
            this.xrCurrentOutputGateToCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputGateToCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrCurrentOutputGateToCaption.Text = "xrCurrentOutputGateToCaption";
            // 
            // xrCurrentOutputGateFromCaption
            // 
            this.xrCurrentOutputGateFromCaption.Dpi = 254F;
            this.xrCurrentOutputGateFromCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 190F);
            this.xrCurrentOutputGateFromCaption.Name = "xrCurrentOutputGateFromCaption";
            this.xrCurrentOutputGateFromCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputGateFromCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrCurrentOutputGateFromCaption.Text = "xrCurrentOutputGateFromCaption";
            // 
            // xrCurrentOutputGateOffset
            // 
            this.xrCurrentOutputGateOffset.Dpi = 254F;
            this.xrCurrentOutputGateOffset.LocationFloat = new DevExpress.Utils.PointFloat(423F, 106F);
            this.xrCurrentOutputGateOffset.Name = "xrCurrentOutputGateOffset";
            this.xrCurrentOutputGateOffset.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputGateOffset.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrCurrentOutputGateOffset.Text = "xrCurrentOutputGateOffset";
            // 
            // xrCurrentOutputGateOffsetCaption
            // 
            this.xrCurrentOutputGateOffsetCaption.Dpi = 254F;
            this.xrCurrentOutputGateOffsetCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 106F);
            this.xrCurrentOutputGateOffsetCaption.Name = "xrCurrentOutputGateOffsetCaption";
            this.xrCurrentOutputGateOffsetCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputGateOffsetCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrCurrentOutputGateOffsetCaption.Text = "xrCurrentOutputGateOffsetCaption";
            // 
            // drpCurrentOutput
            // 
            this.drpCurrentOutput.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.dtbCurrentOutput});
            this.drpCurrentOutput.Dpi = 254F;
            this.drpCurrentOutput.Level = 16;
            this.drpCurrentOutput.Name = "drpCurrentOutput";
            // 
            // dtbCurrentOutput
            // 
            this.dtbCurrentOutput.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrCurrentOutputHeader,
                        this.xrCurrentOutputDisabled,
                        this.xrCurrentOutputRaw,
                        this.xrCurrentOutputDisabledCaption,
                        this.xrCurrentOutputRawCaption,
                        this.xrLine18,
                        this.xrCurrentOutput,
                        this.xrCurrentOutputCaption,
                        this.xrCurrentOutputFixed,
                        this.xrCurrentOutputFilter,
                        this.xrCurrentOutputTo,
                        this.xrCurrentOutputFrom,
                        this.xrCurrentOutputFixedCaption,
                        this.xrCurrentOutputFilterCaption,
                        this.xrCurrentOutputToCaption,
                        this.xrCurrentOutputFromCaption,
                        this.xrCurrentOutputOffset,
                        this.xrCurrentOutputOffsetCaption});
            this.dtbCurrentOutput.Dpi = 254F;
            this.dtbCurrentOutput.HeightF = 635F;
            this.dtbCurrentOutput.KeepTogether = true;
            this.dtbCurrentOutput.Name = "dtbCurrentOutput";
            // 
            // xrCurrentOutputHeader
            // 
            this.xrCurrentOutputHeader.Dpi = 254F;
            this.xrCurrentOutputHeader.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
            this.xrCurrentOutputHeader.ForeColor = System.Drawing.Color.DimGray;
            this.xrCurrentOutputHeader.LocationFloat = new DevExpress.Utils.PointFloat(21F, 21F);
            this.xrCurrentOutputHeader.Name = "xrCurrentOutputHeader";
            this.xrCurrentOutputHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputHeader.SizeF = new System.Drawing.SizeF(1503F, 64F);
            this.xrCurrentOutputHeader.StylePriority.UseFont = false;
            this.xrCurrentOutputHeader.StylePriority.UseForeColor = false;
            this.xrCurrentOutputHeader.Text = "xrCurrentOutputHeader";
            // 
            // xrCurrentOutputDisabled
            // 
            this.xrCurrentOutputDisabled.Dpi = 254F;
            this.xrCurrentOutputDisabled.LocationFloat = new DevExpress.Utils.PointFloat(423F, 529F);
            this.xrCurrentOutputDisabled.Name = "xrCurrentOutputDisabled";
            this.xrCurrentOutputDisabled.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrCurrentOutputDisabled.StylePriority.UseTextAlignment = false;
            this.xrCurrentOutputDisabled.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrCurrentOutputRaw
            // 
            this.xrCurrentOutputRaw.Dpi = 254F;
            this.xrCurrentOutputRaw.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 190F);
            this.xrCurrentOutputRaw.Name = "xrCurrentOutputRaw";
            this.xrCurrentOutputRaw.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputRaw.SizeF = new System.Drawing.SizeF(339F, 63F);
            this.xrCurrentOutputRaw.Text = "xrCurrentOutputRaw";
            // 
            // xrCurrentOutputDisabledCaption
            // 
            this.xrCurrentOutputDisabledCaption.Dpi = 254F;
            this.xrCurrentOutputDisabledCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 529F);
            this.xrCurrentOutputDisabledCaption.Name = "xrCurrentOutputDisabledCaption";
            this.xrCurrentOutputDisabledCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputDisabledCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrCurrentOutputDisabledCaption.Text = "xrCurrentOutputDisabledCaption";
            // 
            // xrCurrentOutputRawCaption            
            // 
            this.xrCurrentOutputRawCaption.Dpi = 254F;
            this.xrCurrentOutputRawCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 190F);
            this.xrCurrentOutputRawCaption.Name = "xrCurrentOutputRawCaption";
            this.xrCurrentOutputRawCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputRawCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrCurrentOutputRawCaption.Text = "xrCurrentOutputRawCaption";
            // 
            // xrLine18
            // 
            this.xrLine18.Dpi = 254F;
            this.xrLine18.LineWidth = 3;
            this.xrLine18.LocationFloat = new DevExpress.Utils.PointFloat(21F, 614F);
            this.xrLine18.Name = "xrLine18";
            this.xrLine18.SizeF = new System.Drawing.SizeF(1503F, 21F);
            // 
            // xrCurrentOutput
            // 
            this.xrCurrentOutput.Dpi = 254F;
            this.xrCurrentOutput.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 106F);
            this.xrCurrentOutput.Name = "xrCurrentOutput";
            this.xrCurrentOutput.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutput.SizeF = new System.Drawing.SizeF(339F, 64F);
            this.xrCurrentOutput.Text = "xrCurrentOutput";
            // 
            // xrCurrentOutputCaption            
            // 
            this.xrCurrentOutputCaption.Dpi = 254F;
            this.xrCurrentOutputCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 106F);
            this.xrCurrentOutputCaption.Name = "xrCurrentOutputCaption";
            this.xrCurrentOutputCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrCurrentOutputCaption.Text = "xrCurrentOutputCaption";
            // 
            // xrCurrentOutputFixed
            // 
            this.xrCurrentOutputFixed.Dpi = 254F;
            this.xrCurrentOutputFixed.LocationFloat = new DevExpress.Utils.PointFloat(423F, 444F);
            this.xrCurrentOutputFixed.Name = "xrCurrentOutputFixed";
            this.xrCurrentOutputFixed.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputFixed.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrCurrentOutputFixed.Text = "xrCurrentOutputFixed";
            // 
            // xrCurrentOutputFilter
            // 
            this.xrCurrentOutputFilter.Dpi = 254F;
            this.xrCurrentOutputFilter.LocationFloat = new DevExpress.Utils.PointFloat(423F, 360F);
            this.xrCurrentOutputFilter.Name = "xrCurrentOutputFilter";
            this.xrCurrentOutputFilter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputFilter.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrCurrentOutputFilter.Text = "xrCurrentOutputFilter";
            // 
            // xrCurrentOutputTo
            // 
            this.xrCurrentOutputTo.Dpi = 254F;
            this.xrCurrentOutputTo.LocationFloat = new DevExpress.Utils.PointFloat(423F, 275F);
            this.xrCurrentOutputTo.Name = "xrCurrentOutputTo";
            this.xrCurrentOutputTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputTo.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrCurrentOutputTo.Text = "xrCurrentOutputTo";
            // 
            // xrCurrentOutputFrom
            // 
            this.xrCurrentOutputFrom.Dpi = 254F;
            this.xrCurrentOutputFrom.LocationFloat = new DevExpress.Utils.PointFloat(423F, 190F);
            this.xrCurrentOutputFrom.Name = "xrCurrentOutputFrom";
            this.xrCurrentOutputFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputFrom.SizeF = new System.Drawing.SizeF(317F, 63F);
            this.xrCurrentOutputFrom.Text = "xrCurrentOutputFrom";
            // 
            // xrCurrentOutputFixedCaption
            // 
            this.xrCurrentOutputFixedCaption.Dpi = 254F;
            this.xrCurrentOutputFixedCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 444F);
            this.xrCurrentOutputFixedCaption.Name = "xrCurrentOutputFixedCaption";
            this.xrCurrentOutputFixedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputFixedCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrCurrentOutputFixedCaption.Text = "xrCurrentOutputFixedCaption";
            // 
            // xrCurrentOutputFilterCaption
            // 
            this.xrCurrentOutputFilterCaption.Dpi = 254F;
            this.xrCurrentOutputFilterCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 360F);
            this.xrCurrentOutputFilterCaption.Name = "xrCurrentOutputFilterCaption";
            this.xrCurrentOutputFilterCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputFilterCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrCurrentOutputFilterCaption.Text = "xrCurrentOutputFilterCaption";
            // 
            // xrCurrentOutputToCaption
            // 
            this.xrCurrentOutputToCaption.Dpi = 254F;
            this.xrCurrentOutputToCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 275F);
            this.xrCurrentOutputToCaption.Name = "xrCurrentOutputToCaption";
            this.xrCurrentOutputToCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputToCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrCurrentOutputToCaption.Text = "xrCurrentOutputToCaption";
            // 
            // xrCurrentOutputFromCaption
            // 
            this.xrCurrentOutputFromCaption.Dpi = 254F;
            this.xrCurrentOutputFromCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 190F);
            this.xrCurrentOutputFromCaption.Name = "xrCurrentOutputFromCaption";
            this.xrCurrentOutputFromCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputFromCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrCurrentOutputFromCaption.Text = "xrCurrentOutputFromCaption";
            // 
            // xrCurrentOutputOffset
            // 
            this.xrCurrentOutputOffset.Dpi = 254F;
            this.xrCurrentOutputOffset.LocationFloat = new DevExpress.Utils.PointFloat(423F, 106F);
            this.xrCurrentOutputOffset.Name = "xrCurrentOutputOffset";
            this.xrCurrentOutputOffset.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputOffset.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrCurrentOutputOffset.Text = "xrCurrentOutputOffset";
            // 
            // xrCurrentOutputOffsetCaption
            // 
            this.xrCurrentOutputOffsetCaption.Dpi = 254F;
            this.xrCurrentOutputOffsetCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 106F);
            this.xrCurrentOutputOffsetCaption.Name = "xrCurrentOutputOffsetCaption";
            this.xrCurrentOutputOffsetCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputOffsetCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrCurrentOutputOffsetCaption.Text = "xrCurrentOutputOffsetCaption";
            // 
            // drpPulseOutput
            // 
            this.drpPulseOutput.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.dtbPulseOutput});
            this.drpPulseOutput.Dpi = 254F;
            this.drpPulseOutput.Level = 17;
            this.drpPulseOutput.Name = "drpPulseOutput";
            // 
            // dtbPulseOutput
            // 
            this.dtbPulseOutput.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrPulseOutputHeader,
                        this.xrPulseOutputVpp,
                        this.xrPulseOutputVppCaption,
                        this.xrPulseOutputLength,
                        this.xrPulseOutputLengthCaption,
                        this.xrLine19});
            this.dtbPulseOutput.Dpi = 254F;
            this.dtbPulseOutput.HeightF = 211F;
            this.dtbPulseOutput.KeepTogether = true;
            this.dtbPulseOutput.Name = "dtbPulseOutput";
            // 
            // xrPulseOutputHeader
            // 
            this.xrPulseOutputHeader.Dpi = 254F;
            this.xrPulseOutputHeader.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
            this.xrPulseOutputHeader.ForeColor = System.Drawing.Color.DimGray;
            this.xrPulseOutputHeader.LocationFloat = new DevExpress.Utils.PointFloat(21F, 21F);
            this.xrPulseOutputHeader.Name = "xrPulseOutputHeader";
            this.xrPulseOutputHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPulseOutputHeader.SizeF = new System.Drawing.SizeF(1503F, 64F);
            this.xrPulseOutputHeader.StylePriority.UseFont = false;
            this.xrPulseOutputHeader.StylePriority.UseForeColor = false;
            this.xrPulseOutputHeader.Text = "xrPulseOutputHeader";
            // 
            // xrPulseOutputVpp
            // 
            this.xrPulseOutputVpp.Dpi = 254F;
            this.xrPulseOutputVpp.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 106F);
            this.xrPulseOutputVpp.Name = "xrPulseOutputVpp";
            this.xrPulseOutputVpp.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPulseOutputVpp.SizeF = new System.Drawing.SizeF(339F, 64F);
            this.xrPulseOutputVpp.Text = "xrPulseOutputVpp";
            // 
            // xrPulseOutputVppCaption            
            // 
            this.xrPulseOutputVppCaption.Dpi = 254F;
            this.xrPulseOutputVppCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 106F);
            this.xrPulseOutputVppCaption.Name = "xrPulseOutputVppCaption";
            this.xrPulseOutputVppCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPulseOutputVppCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrPulseOutputVppCaption.Text = "xrPulseOutputVppCaption";
            // 
            // xrPulseOutputLength
            // 
            this.xrPulseOutputLength.Dpi = 254F;
            this.xrPulseOutputLength.LocationFloat = new DevExpress.Utils.PointFloat(423F, 106F);
            this.xrPulseOutputLength.Name = "xrPulseOutputLength";
            this.xrPulseOutputLength.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPulseOutputLength.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrPulseOutputLength.Text = "xrPulseOutputLength";
            // 
            // xrPulseOutputLengthCaption
            // 
            this.xrPulseOutputLengthCaption.Dpi = 254F;
            this.xrPulseOutputLengthCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 106F);
            this.xrPulseOutputLengthCaption.Name = "xrPulseOutputLengthCaption";
            this.xrPulseOutputLengthCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPulseOutputLengthCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrPulseOutputLengthCaption.Text = "xrPulseOutputLengthCaption";
            // 
            // xrLine19
            // 
            this.xrLine19.Dpi = 254F;
            this.xrLine19.LineWidth = 3;
            this.xrLine19.LocationFloat = new DevExpress.Utils.PointFloat(21F, 190F);
            this.xrLine19.Name = "xrLine19";
            this.xrLine19.SizeF = new System.Drawing.SizeF(1503F, 21F);
            // 
            // drpEfficiencyCalculation
            // 
            this.drpEfficiencyCalculation.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.dtbEfficiencyCalculation});
            this.drpEfficiencyCalculation.Dpi = 254F;
            this.drpEfficiencyCalculation.Level = 27;
            this.drpEfficiencyCalculation.Name = "drpEfficiencyCalculation";
            // 
            // dtbEfficiencyCalculation
            // 
            this.dtbEfficiencyCalculation.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrEfficiencyCalculationHeader,
                        this.xrEfficiencyCalculationElossFixed,
                        this.xrEfficiencyCalculationElossFixedCaption,
                        this.xrEfficiencyCalculationElossFilter,
                        this.xrEfficiencyCalculationElossFilterCaption,
                        this.xrEfficiencyCalculationElossPower,
                        this.xrEfficiencyCalculationElossPowerCaption,
                        this.xrLine21,
                        this.xrLine20,
                        this.xrEfficiencyCalculationSteamSaturation,
                        this.xrEfficiencyCalculationMethaneGasConcentration,
                        this.xrEfficiencyCalculationSteamSaturationCaption,
                        this.xrEfficiencyCalculationMethaneGasConcentrationCaption,
                        this.xrEfficiencyCalculationCalorificValue,
                        this.xrEfficiencyCalculationCalorificValueCaption,
                        this.xrEfficiencyCalculationElectricalPower,
                        this.xrEfficiencyCalculationFedPower,
                        this.xrEfficiencyCalculationElectricalPowerCaption,
                        this.xrEfficiencyCalculationFedPowerCaption,
                        this.xrEfficiencyCalculationVolumetricFlow,
                        this.xrEfficiencyCalculationVolumetricFlowCaption,
                        this.xrEfficiencyCalculationEtaAvg,
                        this.xrEfficiencyCalculationElossAvg,
                        this.xrEfficiencyCalculationEtaAvgCaption,
                        this.xrEfficiencyCalculationElossAvgCaption,
                        this.xrEfficiencyCalculationEloss,
                        this.xrEfficiencyCalculationEta,
                        this.xrEfficiencyCalculationElossCaption,
                        this.xrEfficiencyCalculationEtaCaption});
            this.dtbEfficiencyCalculation.Dpi = 254F;
            this.dtbEfficiencyCalculation.HeightF = 719F;
            this.dtbEfficiencyCalculation.KeepTogether = true;
            this.dtbEfficiencyCalculation.Name = "dtbEfficiencyCalculation";
            // 
            // xrEfficiencyCalculationHeader
            // 
            this.xrEfficiencyCalculationHeader.Dpi = 254F;
            this.xrEfficiencyCalculationHeader.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
            this.xrEfficiencyCalculationHeader.ForeColor = System.Drawing.Color.DimGray;
            this.xrEfficiencyCalculationHeader.LocationFloat = new DevExpress.Utils.PointFloat(21F, 21F);
            this.xrEfficiencyCalculationHeader.Name = "xrEfficiencyCalculationHeader";
            this.xrEfficiencyCalculationHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationHeader.SizeF = new System.Drawing.SizeF(1503F, 64F);
            this.xrEfficiencyCalculationHeader.StylePriority.UseFont = false;
            this.xrEfficiencyCalculationHeader.StylePriority.UseForeColor = false;
            this.xrEfficiencyCalculationHeader.Text = "xrEfficiencyCalculationHeader";
            // 
            // xrEfficiencyCalculationElossFixed
            // 
            this.xrEfficiencyCalculationElossFixed.Dpi = 254F;
            this.xrEfficiencyCalculationElossFixed.LocationFloat = new DevExpress.Utils.PointFloat(423F, 614F);
            this.xrEfficiencyCalculationElossFixed.Name = "xrEfficiencyCalculationElossFixed";
            this.xrEfficiencyCalculationElossFixed.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationElossFixed.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrEfficiencyCalculationElossFixed.Text = "xrEfficiencyCalculationElossFixed";
            // 
            // xrEfficiencyCalculationElossFixedCaption
            // 
            this.xrEfficiencyCalculationElossFixedCaption.Dpi = 254F;
            this.xrEfficiencyCalculationElossFixedCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 614F);
            this.xrEfficiencyCalculationElossFixedCaption.Name = "xrEfficiencyCalculationElossFixedCaption";
            this.xrEfficiencyCalculationElossFixedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationElossFixedCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrEfficiencyCalculationElossFixedCaption.Text = "xrEfficiencyCalculationElossFixedCaption";
            // 
            // xrEfficiencyCalculationElossFilter
            // 
            this.xrEfficiencyCalculationElossFilter.Dpi = 254F;
            this.xrEfficiencyCalculationElossFilter.LocationFloat = new DevExpress.Utils.PointFloat(423F, 529F);
            this.xrEfficiencyCalculationElossFilter.Name = "xrEfficiencyCalculationElossFilter";
            this.xrEfficiencyCalculationElossFilter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationElossFilter.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrEfficiencyCalculationElossFilter.Text = "xrEfficiencyCalculationElossFilter";
            // 
            // xrEfficiencyCalculationElossFilterCaption
            // 
            this.xrEfficiencyCalculationElossFilterCaption.Dpi = 254F;
            this.xrEfficiencyCalculationElossFilterCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 529F);
            this.xrEfficiencyCalculationElossFilterCaption.Name = "xrEfficiencyCalculationElossFilterCaption";
            this.xrEfficiencyCalculationElossFilterCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationElossFilterCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrEfficiencyCalculationElossFilterCaption.Text = "xrEfficiencyCalculationElossFilterCaption";
            // 
            // xrEfficiencyCalculationElossPower
            // 
            this.xrEfficiencyCalculationElossPower.Dpi = 254F;
            this.xrEfficiencyCalculationElossPower.LocationFloat = new DevExpress.Utils.PointFloat(423F, 444F);
            this.xrEfficiencyCalculationElossPower.Name = "xrEfficiencyCalculationElossPower";
            this.xrEfficiencyCalculationElossPower.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationElossPower.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrEfficiencyCalculationElossPower.Text = "xrEfficiencyCalculationElossPower";
            // 
            // xrEfficiencyCalculationElossPowerCaption
            // 
            this.xrEfficiencyCalculationElossPowerCaption.Dpi = 254F;
            this.xrEfficiencyCalculationElossPowerCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 444F);
            this.xrEfficiencyCalculationElossPowerCaption.Name = "xrEfficiencyCalculationElossPowerCaption";
            this.xrEfficiencyCalculationElossPowerCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationElossPowerCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrEfficiencyCalculationElossPowerCaption.Text = "xrEfficiencyCalculationElossPowerCaption";
            // 
            // xrLine21
            // 
            this.xrLine21.Dpi = 254F;
            this.xrLine21.LineWidth = 3;
            this.xrLine21.LocationFloat = new DevExpress.Utils.PointFloat(21F, 360F);
            this.xrLine21.Name = "xrLine21";
            this.xrLine21.SizeF = new System.Drawing.SizeF(720F, 64F);
            // 
            // xrLine20
            // 
            this.xrLine20.Dpi = 254F;
            this.xrLine20.LineWidth = 3;
            this.xrLine20.LocationFloat = new DevExpress.Utils.PointFloat(21F, 698F);
            this.xrLine20.Name = "xrLine20";
            this.xrLine20.SizeF = new System.Drawing.SizeF(1503F, 21F);
            // 
            // xrEfficiencyCalculationSteamSaturation
            // 
            this.xrEfficiencyCalculationSteamSaturation.Dpi = 254F;
            this.xrEfficiencyCalculationSteamSaturation.LocationFloat = new DevExpress.Utils.PointFloat(423F, 190F);
            this.xrEfficiencyCalculationSteamSaturation.Name = "xrEfficiencyCalculationSteamSaturation";
            this.xrEfficiencyCalculationSteamSaturation.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationSteamSaturation.SizeF = new System.Drawing.SizeF(317F, 63F);
            this.xrEfficiencyCalculationSteamSaturation.Text = "xrEfficiencyCalculationSteamSaturation";
            // 
            // xrEfficiencyCalculationMethaneGasConcentration
            // 
            this.xrEfficiencyCalculationMethaneGasConcentration.Dpi = 254F;
            this.xrEfficiencyCalculationMethaneGasConcentration.LocationFloat = new DevExpress.Utils.PointFloat(423F, 275F);
            this.xrEfficiencyCalculationMethaneGasConcentration.Name = "xrEfficiencyCalculationMethaneGasConcentration";
            this.xrEfficiencyCalculationMethaneGasConcentration.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationMethaneGasConcentration.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrEfficiencyCalculationMethaneGasConcentration.Text = "xrEfficiencyCalculationMethaneGasConcentration";
            // 
            // xrEfficiencyCalculationSteamSaturationCaption
            // 
            this.xrEfficiencyCalculationSteamSaturationCaption.Dpi = 254F;
            this.xrEfficiencyCalculationSteamSaturationCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 190F);
            this.xrEfficiencyCalculationSteamSaturationCaption.Name = "xrEfficiencyCalculationSteamSaturationCaption";
            this.xrEfficiencyCalculationSteamSaturationCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationSteamSaturationCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrEfficiencyCalculationSteamSaturationCaption.Text = "xrEfficiencyCalculationSteamSaturationCaption";
            // 
            // xrEfficiencyCalculationMethaneGasConcentrationCaption
            // 
            this.xrEfficiencyCalculationMethaneGasConcentrationCaption.Dpi = 254F;
            this.xrEfficiencyCalculationMethaneGasConcentrationCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 275F);
            this.xrEfficiencyCalculationMethaneGasConcentrationCaption.Name = "xrEfficiencyCalculationMethaneGasConcentrationCaption";
            this.xrEfficiencyCalculationMethaneGasConcentrationCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationMethaneGasConcentrationCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrEfficiencyCalculationMethaneGasConcentrationCaption.Text = "xrEfficiencyCalculationMethaneGasConcentrationCaption";
            // 
            // xrEfficiencyCalculationCalorificValue
            // 
            this.xrEfficiencyCalculationCalorificValue.Dpi = 254F;
            this.xrEfficiencyCalculationCalorificValue.LocationFloat = new DevExpress.Utils.PointFloat(423F, 106F);
            this.xrEfficiencyCalculationCalorificValue.Name = "xrEfficiencyCalculationCalorificValue";
            this.xrEfficiencyCalculationCalorificValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationCalorificValue.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrEfficiencyCalculationCalorificValue.Text = "xrEfficiencyCalculationCalorificValue";
            // 
            // xrEfficiencyCalculationCalorificValueCaption
            // 
            this.xrEfficiencyCalculationCalorificValueCaption.Dpi = 254F;
            this.xrEfficiencyCalculationCalorificValueCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 106F);
            this.xrEfficiencyCalculationCalorificValueCaption.Name = "xrEfficiencyCalculationCalorificValueCaption";
            this.xrEfficiencyCalculationCalorificValueCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationCalorificValueCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrEfficiencyCalculationCalorificValueCaption.Text = "xrEfficiencyCalculationCalorificValueCaption";
            // 
            // xrEfficiencyCalculationElectricalPower
            // 
            this.xrEfficiencyCalculationElectricalPower.Dpi = 254F;
            this.xrEfficiencyCalculationElectricalPower.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 529F);
            this.xrEfficiencyCalculationElectricalPower.Name = "xrEfficiencyCalculationElectricalPower";
            this.xrEfficiencyCalculationElectricalPower.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationElectricalPower.SizeF = new System.Drawing.SizeF(339F, 64F);
            this.xrEfficiencyCalculationElectricalPower.Text = "xrEfficiencyCalculationElectricalPower";
            // 
            // xrEfficiencyCalculationFedPower
            // 
            this.xrEfficiencyCalculationFedPower.Dpi = 254F;
            this.xrEfficiencyCalculationFedPower.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 614F);
            this.xrEfficiencyCalculationFedPower.Name = "xrEfficiencyCalculationFedPower";
            this.xrEfficiencyCalculationFedPower.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationFedPower.SizeF = new System.Drawing.SizeF(339F, 64F);
            this.xrEfficiencyCalculationFedPower.Text = "xrEfficiencyCalculationFedPower";
            // 
            // xrEfficiencyCalculationElectricalPowerCaption
            // 
            this.xrEfficiencyCalculationElectricalPowerCaption.Dpi = 254F;
            this.xrEfficiencyCalculationElectricalPowerCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 529F);
            this.xrEfficiencyCalculationElectricalPowerCaption.Name = "xrEfficiencyCalculationElectricalPowerCaption";
            this.xrEfficiencyCalculationElectricalPowerCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationElectricalPowerCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrEfficiencyCalculationElectricalPowerCaption.Text = "xrEfficiencyCalculationElectricalPowerCaption";
            // 
            // xrEfficiencyCalculationFedPowerCaption
            // 
            this.xrEfficiencyCalculationFedPowerCaption.Dpi = 254F;
            this.xrEfficiencyCalculationFedPowerCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 614F);
            this.xrEfficiencyCalculationFedPowerCaption.Name = "xrEfficiencyCalculationFedPowerCaption";
            this.xrEfficiencyCalculationFedPowerCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationFedPowerCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrEfficiencyCalculationFedPowerCaption.Text = "xrEfficiencyCalculationFedPowerCaption";
            // 
            // xrEfficiencyCalculationVolumetricFlow
            // 
            this.xrEfficiencyCalculationVolumetricFlow.Dpi = 254F;
            this.xrEfficiencyCalculationVolumetricFlow.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 444F);
            this.xrEfficiencyCalculationVolumetricFlow.Name = "xrEfficiencyCalculationVolumetricFlow";
            this.xrEfficiencyCalculationVolumetricFlow.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationVolumetricFlow.SizeF = new System.Drawing.SizeF(339F, 64F);
            this.xrEfficiencyCalculationVolumetricFlow.Text = "xrEfficiencyCalculationVolumetricFlow";
            // 
            // xrEfficiencyCalculationVolumetricFlowCaption
            // 
            this.xrEfficiencyCalculationVolumetricFlowCaption.Dpi = 254F;
            this.xrEfficiencyCalculationVolumetricFlowCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 444F);
            this.xrEfficiencyCalculationVolumetricFlowCaption.Name = "xrEfficiencyCalculationVolumetricFlowCaption";
            this.xrEfficiencyCalculationVolumetricFlowCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationVolumetricFlowCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrEfficiencyCalculationVolumetricFlowCaption.Text = "xrEfficiencyCalculationVolumetricFlowCaption";
            // 
            // xrEfficiencyCalculationEtaAvg
            // 
            this.xrEfficiencyCalculationEtaAvg.Dpi = 254F;
            this.xrEfficiencyCalculationEtaAvg.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 275F);
            this.xrEfficiencyCalculationEtaAvg.Name = "xrEfficiencyCalculationEtaAvg";
            this.xrEfficiencyCalculationEtaAvg.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationEtaAvg.SizeF = new System.Drawing.SizeF(339F, 64F);
            this.xrEfficiencyCalculationEtaAvg.Text = "xrEfficiencyCalculationEtaAvg";
            // 
            // xrEfficiencyCalculationElossAvg
            // 
            this.xrEfficiencyCalculationElossAvg.Dpi = 254F;
            this.xrEfficiencyCalculationElossAvg.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 360F);
            this.xrEfficiencyCalculationElossAvg.Name = "xrEfficiencyCalculationElossAvg";
            this.xrEfficiencyCalculationElossAvg.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationElossAvg.SizeF = new System.Drawing.SizeF(339F, 64F);
            this.xrEfficiencyCalculationElossAvg.Text = "xrEfficiencyCalculationEloss";
            // 
            // xrEfficiencyCalculationEtaAvgCaption
            // 
            this.xrEfficiencyCalculationEtaAvgCaption.Dpi = 254F;
            this.xrEfficiencyCalculationEtaAvgCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 275F);
            this.xrEfficiencyCalculationEtaAvgCaption.Name = "xrEfficiencyCalculationEtaAvgCaption";
            this.xrEfficiencyCalculationEtaAvgCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationEtaAvgCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrEfficiencyCalculationEtaAvgCaption.Text = "xrEfficiencyCalculationEtaAvgCaption";
            // 
            // xrEfficiencyCalculationElossAvgCaption
            // 
            this.xrEfficiencyCalculationElossAvgCaption.Dpi = 254F;
            this.xrEfficiencyCalculationElossAvgCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 360F);
            this.xrEfficiencyCalculationElossAvgCaption.Name = "xrEfficiencyCalculationElossAvgCaption";
            this.xrEfficiencyCalculationElossAvgCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationElossAvgCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrEfficiencyCalculationElossAvgCaption.Text = "xrEfficiencyCalculationElossAvgCaption";
            // 
            // xrEfficiencyCalculationEloss
            // 
            this.xrEfficiencyCalculationEloss.Dpi = 254F;
            this.xrEfficiencyCalculationEloss.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 190F);
            this.xrEfficiencyCalculationEloss.Name = "xrEfficiencyCalculationEloss";
            this.xrEfficiencyCalculationEloss.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationEloss.SizeF = new System.Drawing.SizeF(339F, 63F);
            this.xrEfficiencyCalculationEloss.Text = "xrEfficiencyCalculationEloss";
            // 
            // xrEfficiencyCalculationEta
            // 
            this.xrEfficiencyCalculationEta.Dpi = 254F;
            this.xrEfficiencyCalculationEta.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 106F);
            this.xrEfficiencyCalculationEta.Name = "xrEfficiencyCalculationEta";
            this.xrEfficiencyCalculationEta.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrEfficiencyCalculationEta.SizeF = new System.Drawing.SizeF(339F, 64F);
            this.xrEfficiencyCalculationEta.Text = "xrEfficiencyCalculationEta";
            // 
            // xrEfficiencyCalculationElossCaption
            // 
            this.xrEfficiencyCalculationElossCaption.Dpi = 254F;
        }
    }
}
