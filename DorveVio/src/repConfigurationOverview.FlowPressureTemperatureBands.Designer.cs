namespace DorveVio {
    using System.Drawing;
    using DevExpress.XtraReports.UI;
    
    public partial class repConfigurationOverview {
        
            private void InitializeComponentPart3() {
                this.dtbVolumetricFlow.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                            this.xrVolumetricFlowHeader,
                            this.xrLine10,
                            this.xrVolumetricFlowNormalized,
                            this.xrVolumetricFlowNormalizedCaption,
                            this.xrLine9,
                            this.xrVolumetricFlowTotal,
                            this.xrVolumetricFlowRaw,
                            this.xrVolumetricFlow,
                            this.xrVolumetricFlowTotalCaption,
                            this.xrVolumetricFlowRawCaption,
                            this.xrVolumetricFlowCaption,
                            this.xrVolumetricFlowFixed,
                            this.xrVolumetricFlowFilter,
                            this.xrVolumetricFlowTo,
                            this.xrVolumetricFlowFrom,
                            this.xrVolumetricFlowFixedCaption,
                            this.xrVolumetricFlowFilterCaption,
                            this.xrVolumetricFlowToCaption,
                            this.xrVolumetricFlowFromCaption,
                            this.xrVolumetricFlowOffset,
                            this.xrVolumetricFlowOffsetCaption});
                this.dtbVolumetricFlow.Dpi = 254f;
                this.dtbVolumetricFlow.HeightF = 556F;
                this.dtbVolumetricFlow.KeepTogether = true;
                this.dtbVolumetricFlow.Name = "dtbVolumetricFlow";
                this.xrVolumetricFlowHeader.Dpi = 254f;
                this.xrVolumetricFlowHeader.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
                this.xrVolumetricFlowHeader.ForeColor = System.Drawing.Color.DimGray;
                this.xrVolumetricFlowHeader.LocationFloat = new DevExpress.Utils.PointFloat(21.00002F, 21.00002F);
                this.xrVolumetricFlowHeader.Name = "xrVolumetricFlowHeader";
                this.xrVolumetricFlowHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowHeader.SizeF = new System.Drawing.SizeF(1503F, 64F);
                this.xrVolumetricFlowHeader.StylePriority.UseFont = false;
                this.xrVolumetricFlowHeader.StylePriority.UseForeColor = false;
                this.xrVolumetricFlowHeader.Text = "xrVolumetricFlowHeader";
                this.xrLine10.Dpi = 254f;
                this.xrLine10.LineWidth = 3;
                this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(21.00003F, 529F);
                this.xrLine10.Name = "xrLine10";
                this.xrLine10.SizeF = new System.Drawing.SizeF(1503F, 21.63623F);
                this.xrVolumetricFlowNormalized.Dpi = 254f;
                this.xrVolumetricFlowNormalized.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 360.4677F);
                this.xrVolumetricFlowNormalized.Name = "xrVolumetricFlowNormalized";
                this.xrVolumetricFlowNormalized.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowNormalized.SizeF = new System.Drawing.SizeF(339F, 64F);
                this.xrVolumetricFlowNormalized.Text = "xrVolumetricFlowNormalized";
                this.xrVolumetricFlowNormalizedCaption.Dpi = 254f;
                this.xrVolumetricFlowNormalizedCaption.LocationFloat = new DevExpress.Utils.PointFloat(782.9999F, 360.4677F);
                this.xrVolumetricFlowNormalizedCaption.Name = "xrVolumetricFlowNormalizedCaption";
                this.xrVolumetricFlowNormalizedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowNormalizedCaption.SizeF = new System.Drawing.SizeF(359.9999F, 64F);
                this.xrVolumetricFlowNormalizedCaption.Text = "xrVolumetricFlowNormalizedCaption";
                this.xrLine9.Dpi = 254f;
                this.xrLine9.LineWidth = 3;
                this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(783.0001F, 274.9999F);
                this.xrLine9.Name = "xrLine9";
                this.xrLine9.SizeF = new System.Drawing.SizeF(741.7288F, 64F);
                this.xrVolumetricFlowTotal.Dpi = 254f;
                this.xrVolumetricFlowTotal.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 444.4677F);
                this.xrVolumetricFlowTotal.Name = "xrVolumetricFlowTotal";
                this.xrVolumetricFlowTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowTotal.SizeF = new System.Drawing.SizeF(339F, 64F);
                this.xrVolumetricFlowTotal.Text = "xrVolumetricFlowTotal";
                this.xrVolumetricFlowRaw.Dpi = 254f;
                this.xrVolumetricFlowRaw.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 190.0001F);
                this.xrVolumetricFlowRaw.Name = "xrVolumetricFlowRaw";
                this.xrVolumetricFlowRaw.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowRaw.SizeF = new System.Drawing.SizeF(339F, 63F);
                this.xrVolumetricFlowRaw.Text = "xrVolumetricFlowRaw";
                this.xrVolumetricFlow.Dpi = 254f;
                this.xrVolumetricFlow.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 105.9999F);
                this.xrVolumetricFlow.Name = "xrVolumetricFlow";
                this.xrVolumetricFlow.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlow.SizeF = new System.Drawing.SizeF(339F, 64F);
                this.xrVolumetricFlow.Text = "xrVolumetricFlow";
                this.xrVolumetricFlowTotalCaption.Dpi = 254f;
                this.xrVolumetricFlowTotalCaption.LocationFloat = new DevExpress.Utils.PointFloat(782.9999F, 444.4677F);
                this.xrVolumetricFlowTotalCaption.Name = "xrVolumetricFlowTotalCaption";
                this.xrVolumetricFlowTotalCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowTotalCaption.SizeF = new System.Drawing.SizeF(359.9999F, 64F);
                this.xrVolumetricFlowTotalCaption.Text = "xrVolumetricFlowTotalCaption";
                this.xrVolumetricFlowRawCaption.Dpi = 254f;
                this.xrVolumetricFlowRawCaption.LocationFloat = new DevExpress.Utils.PointFloat(782.9999F, 190.0001F);
                this.xrVolumetricFlowRawCaption.Name = "xrVolumetricFlowRawCaption";
                this.xrVolumetricFlowRawCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowRawCaption.SizeF = new System.Drawing.SizeF(359.9999F, 63F);
                this.xrVolumetricFlowRawCaption.Text = "xrVolumetricFlowRawCaption";
                this.xrVolumetricFlowCaption.Dpi = 254f;
                this.xrVolumetricFlowCaption.LocationFloat = new DevExpress.Utils.PointFloat(782.9999F, 105.9999F);
                this.xrVolumetricFlowCaption.Name = "xrVolumetricFlowCaption";
                this.xrVolumetricFlowCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowCaption.SizeF = new System.Drawing.SizeF(359.9999F, 63F);
                this.xrVolumetricFlowCaption.Text = "xrVolumetricFlowCaption";
                this.xrVolumetricFlowFixed.Dpi = 254f;
                this.xrVolumetricFlowFixed.LocationFloat = new DevExpress.Utils.PointFloat(423.0001F, 444.4677F);
                this.xrVolumetricFlowFixed.Name = "xrVolumetricFlowFixed";
                this.xrVolumetricFlowFixed.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowFixed.SizeF = new System.Drawing.SizeF(317F, 64F);
                this.xrVolumetricFlowFixed.Text = "xrVolumetricFlowFixed";
                this.xrVolumetricFlowFilter.Dpi = 254f;
                this.xrVolumetricFlowFilter.LocationFloat = new DevExpress.Utils.PointFloat(423.0001F, 360.4677F);
                this.xrVolumetricFlowFilter.Name = "xrVolumetricFlowFilter";
                this.xrVolumetricFlowFilter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowFilter.SizeF = new System.Drawing.SizeF(317F, 64F);
                this.xrVolumetricFlowFilter.Text = "xrVolumetricFlowFilter";
                this.xrVolumetricFlowTo.Dpi = 254f;
                this.xrVolumetricFlowTo.LocationFloat = new DevExpress.Utils.PointFloat(423.0001F, 274.9999F);
                this.xrVolumetricFlowTo.Name = "xrVolumetricFlowTo";
                this.xrVolumetricFlowTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowTo.SizeF = new System.Drawing.SizeF(317F, 64F);
                this.xrVolumetricFlowTo.Text = "xrVolumetricFlowTo";
                this.xrVolumetricFlowFrom.Dpi = 254f;
                this.xrVolumetricFlowFrom.LocationFloat = new DevExpress.Utils.PointFloat(423.0001F, 190.0001F);
                this.xrVolumetricFlowFrom.Name = "xrVolumetricFlowFrom";
                this.xrVolumetricFlowFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowFrom.SizeF = new System.Drawing.SizeF(317F, 63F);
                this.xrVolumetricFlowFrom.Text = "xrVolumetricFlowFrom";
                this.xrVolumetricFlowFixedCaption.Dpi = 254f;
                this.xrVolumetricFlowFixedCaption.LocationFloat = new DevExpress.Utils.PointFloat(21.00016F, 444.4677F);
                this.xrVolumetricFlowFixedCaption.Name = "xrVolumetricFlowFixedCaption";
                this.xrVolumetricFlowFixedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowFixedCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
                this.xrVolumetricFlowFixedCaption.Text = "xrVolumetricFlowFixedCaption";
                this.xrVolumetricFlowFilterCaption.Dpi = 254f;
                this.xrVolumetricFlowFilterCaption.LocationFloat = new DevExpress.Utils.PointFloat(21.00016F, 360.4677F);
                this.xrVolumetricFlowFilterCaption.Name = "xrVolumetricFlowFilterCaption";
                this.xrVolumetricFlowFilterCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowFilterCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
                this.xrVolumetricFlowFilterCaption.Text = "xrVolumetricFlowFilterCaption";
                this.xrVolumetricFlowToCaption.Dpi = 254f;
                this.xrVolumetricFlowToCaption.LocationFloat = new DevExpress.Utils.PointFloat(21.00016F, 274.9999F);
                this.xrVolumetricFlowToCaption.Name = "xrVolumetricFlowToCaption";
                this.xrVolumetricFlowToCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowToCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
                this.xrVolumetricFlowToCaption.Text = "xrVolumetricFlowToCaption";
                this.xrVolumetricFlowFromCaption.Dpi = 254f;
                this.xrVolumetricFlowFromCaption.LocationFloat = new DevExpress.Utils.PointFloat(21.00016F, 190.0001F);
                this.xrVolumetricFlowFromCaption.Name = "xrVolumetricFlowFromCaption";
                this.xrVolumetricFlowFromCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowFromCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
                this.xrVolumetricFlowFromCaption.Text = "xrVolumetricFlowFromCaption";
                this.xrVolumetricFlowOffset.Dpi = 254f;
                this.xrVolumetricFlowOffset.LocationFloat = new DevExpress.Utils.PointFloat(423.0001F, 105.9999F);
                this.xrVolumetricFlowOffset.Name = "xrVolumetricFlowOffset";
                this.xrVolumetricFlowOffset.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowOffset.SizeF = new System.Drawing.SizeF(317F, 64F);
                this.xrVolumetricFlowOffset.Text = "xrVolumetricFlowOffset";
                this.xrVolumetricFlowOffsetCaption.Dpi = 254f;
                this.xrVolumetricFlowOffsetCaption.LocationFloat = new DevExpress.Utils.PointFloat(21.00016F, 105.9999F);
                this.xrVolumetricFlowOffsetCaption.Name = "xrVolumetricFlowOffsetCaption";
                this.xrVolumetricFlowOffsetCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowOffsetCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
                this.xrVolumetricFlowOffsetCaption.Text = "xrVolumetricFlowOffsetCaption";
                this.drpVolumetricFlowPulse.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                            this.dtbVolumetricFlowPulse});
                this.drpVolumetricFlowPulse.Dpi = 254f;
                this.drpVolumetricFlowPulse.Level = 7;
                this.drpVolumetricFlowPulse.Name = "drpVolumetricFlowPulse";
                this.dtbVolumetricFlowPulse.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                            this.xrVolumetricFlowPulseHeader,
                            this.xrLine12,
                            this.xrVolumetricFlowPulseNormalizedTotal,
                            this.xrVolumetricFlowPulseNormalizedTotalCaption,
                            this.xrVolumetricFlowPulseNormalized,
                            this.xrLine11,
                            this.xrVolumetricFlowPulseNormalizedCaption,
                            this.xrVolumetricFlowPulseRaw,
                            this.xrVolumetricFlowPulseRawCaption,
                            this.xrVolumetricFlowPulse,
                            this.xrVolumetricFlowPulseCaption,
                            this.xrVolumetricFlowPulseFixed,
                            this.xrVolumetricFlowPulseFixedCaption,
                            this.xrVolumetricFlowPulseVpp,
                            this.xrVolumetricFlowPulseVppCaption});
                this.dtbVolumetricFlowPulse.Dpi = 254f;
                this.dtbVolumetricFlowPulse.HeightF = 558F;
                this.dtbVolumetricFlowPulse.KeepTogether = true;
                this.dtbVolumetricFlowPulse.Name = "dtbVolumetricFlowPulse";
                this.xrVolumetricFlowPulseHeader.Dpi = 254f;
                this.xrVolumetricFlowPulseHeader.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
                this.xrVolumetricFlowPulseHeader.ForeColor = System.Drawing.Color.DimGray;
                this.xrVolumetricFlowPulseHeader.LocationFloat = new DevExpress.Utils.PointFloat(21.00013F, 20.99979F);
                this.xrVolumetricFlowPulseHeader.Name = "xrVolumetricFlowPulseHeader";
                this.xrVolumetricFlowPulseHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowPulseHeader.SizeF = new System.Drawing.SizeF(1503F, 64F);
                this.xrVolumetricFlowPulseHeader.StylePriority.UseFont = false;
                this.xrVolumetricFlowPulseHeader.StylePriority.UseForeColor = false;
                this.xrVolumetricFlowPulseHeader.Text = "xrVolumetricFlowPulseHeader";
                this.xrLine12.Dpi = 254f;
                this.xrLine12.LineWidth = 3;
                this.xrLine12.LocationFloat = new DevExpress.Utils.PointFloat(21.00003F, 528.9996F);
                this.xrLine12.Name = "xrLine12";
                this.xrLine12.SizeF = new System.Drawing.SizeF(1503F, 21.6363F);
                this.xrVolumetricFlowPulseNormalizedTotal.Dpi = 254f;
                this.xrVolumetricFlowPulseNormalizedTotal.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 444.4677F);
                this.xrVolumetricFlowPulseNormalizedTotal.Name = "xrVolumetricFlowPulseNormalizedTotal";
                this.xrVolumetricFlowPulseNormalizedTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowPulseNormalizedTotal.SizeF = new System.Drawing.SizeF(339F, 64F);
                this.xrVolumetricFlowPulseNormalizedTotal.Text = "xrVolumetricFlowPulseNormalizedTotal";
                this.xrVolumetricFlowPulseNormalizedTotalCaption.Dpi = 254f;
                this.xrVolumetricFlowPulseNormalizedTotalCaption.LocationFloat = new DevExpress.Utils.PointFloat(783.0013F, 444.4677F);
                this.xrVolumetricFlowPulseNormalizedTotalCaption.Name = "xrVolumetricFlowPulseNormalizedTotalCaption";
                this.xrVolumetricFlowPulseNormalizedTotalCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowPulseNormalizedTotalCaption.SizeF = new System.Drawing.SizeF(359.9999F, 64.00006F);
                this.xrVolumetricFlowPulseNormalizedTotalCaption.Text = "xrVolumetricFlowPulseNormalizedTotalCaption";
                this.xrVolumetricFlowPulseNormalized.Dpi = 254f;
                this.xrVolumetricFlowPulseNormalized.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 360.4677F);
                this.xrVolumetricFlowPulseNormalized.Name = "xrVolumetricFlowPulseNormalized";
                this.xrVolumetricFlowPulseNormalized.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowPulseNormalized.SizeF = new System.Drawing.SizeF(339F, 64F);
                this.xrVolumetricFlowPulseNormalized.Text = "xrVolumetricFlowPulseNormalized";
                this.xrLine11.Dpi = 254f;
                this.xrLine11.LineWidth = 3;
                this.xrLine11.LocationFloat = new DevExpress.Utils.PointFloat(783.0014F, 274.9997F);
                this.xrLine11.Name = "xrLine11";
                this.xrLine11.SizeF = new System.Drawing.SizeF(741.7288F, 63.99997F);
                this.xrVolumetricFlowPulseNormalizedCaption.Dpi = 254f;
                this.xrVolumetricFlowPulseNormalizedCaption.LocationFloat = new DevExpress.Utils.PointFloat(783.0014F, 360.4677F);
                this.xrVolumetricFlowPulseNormalizedCaption.Name = "xrVolumetricFlowPulseNormalizedCaption";
                this.xrVolumetricFlowPulseNormalizedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowPulseNormalizedCaption.SizeF = new System.Drawing.SizeF(359.9999F, 64.00006F);
                this.xrVolumetricFlowPulseNormalizedCaption.Text = "xrVolumetricFlowPulseNormalizedCaption";
                this.xrVolumetricFlowPulseRaw.Dpi = 254f;
                this.xrVolumetricFlowPulseRaw.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 189.9999F);
                this.xrVolumetricFlowPulseRaw.Name = "xrVolumetricFlowPulseRaw";
                this.xrVolumetricFlowPulseRaw.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowPulseRaw.SizeF = new System.Drawing.SizeF(339F, 63F);
                this.xrVolumetricFlowPulseRaw.Text = "xrVolumetricFlowPulseRaw";
                this.xrVolumetricFlowPulseRawCaption.Dpi = 254f;
                this.xrVolumetricFlowPulseRawCaption.LocationFloat = new DevExpress.Utils.PointFloat(783.0014F, 189.9999F);
                this.xrVolumetricFlowPulseRawCaption.Name = "xrVolumetricFlowPulseRawCaption";
                this.xrVolumetricFlowPulseRawCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowPulseRawCaption.SizeF = new System.Drawing.SizeF(359.9999F, 63F);
                this.xrVolumetricFlowPulseRawCaption.Text = "xrVolumetricFlowPulseRawCaption";
                this.xrVolumetricFlowPulse.Dpi = 254f;
                this.xrVolumetricFlowPulse.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 105.9998F);
                this.xrVolumetricFlowPulse.Name = "xrVolumetricFlowPulse";
                this.xrVolumetricFlowPulse.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowPulse.SizeF = new System.Drawing.SizeF(339F, 64F);
                this.xrVolumetricFlowPulse.Text = "xrVolumetricFlowPulse";
                this.xrVolumetricFlowPulseCaption.Dpi = 254f;
                this.xrVolumetricFlowPulseCaption.LocationFloat = new DevExpress.Utils.PointFloat(783.0014F, 105.9998F);
                this.xrVolumetricFlowPulseCaption.Name = "xrVolumetricFlowPulseCaption";
                this.xrVolumetricFlowPulseCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowPulseCaption.SizeF = new System.Drawing.SizeF(359.9999F, 64F);
                this.xrVolumetricFlowPulseCaption.Text = "xrVolumetricFlowPulseCaption";
                this.xrVolumetricFlowPulseFixed.Dpi = 254f;
                this.xrVolumetricFlowPulseFixed.LocationFloat = new DevExpress.Utils.PointFloat(423.0001F, 189.9999F);
                this.xrVolumetricFlowPulseFixed.Name = "xrVolumetricFlowPulseFixed";
                this.xrVolumetricFlowPulseFixed.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowPulseFixed.SizeF = new System.Drawing.SizeF(317F, 63F);
                this.xrVolumetricFlowPulseFixed.Text = "xrVolumetricFlowPulseFixed";
                this.xrVolumetricFlowPulseFixedCaption.Dpi = 254f;
                this.xrVolumetricFlowPulseFixedCaption.LocationFloat = new DevExpress.Utils.PointFloat(21.00013F, 189.9999F);
                this.xrVolumetricFlowPulseFixedCaption.Name = "xrVolumetricFlowPulseFixedCaption";
                this.xrVolumetricFlowPulseFixedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowPulseFixedCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
                this.xrVolumetricFlowPulseFixedCaption.Text = "xrVolumetricFlowPulseFixedCaption";
                this.xrVolumetricFlowPulseVpp.Dpi = 254f;
                this.xrVolumetricFlowPulseVpp.LocationFloat = new DevExpress.Utils.PointFloat(423.0001F, 105.9998F);
                this.xrVolumetricFlowPulseVpp.Name = "xrVolumetricFlowPulseVpp";
                this.xrVolumetricFlowPulseVpp.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowPulseVpp.SizeF = new System.Drawing.SizeF(317F, 64F);
                this.xrVolumetricFlowPulseVpp.Text = "xrVolumetricFlowPulseVpp";
                this.xrVolumetricFlowPulseVppCaption.Dpi = 254f;
                this.xrVolumetricFlowPulseVppCaption.LocationFloat = new DevExpress.Utils.PointFloat(21.00013F, 105.9998F);
                this.xrVolumetricFlowPulseVppCaption.Name = "xrVolumetricFlowPulseVppCaption";
                this.xrVolumetricFlowPulseVppCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrVolumetricFlowPulseVppCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
                this.xrVolumetricFlowPulseVppCaption.Text = "xrVolumetricFlowPulseVppCaption";
                this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                            this.Detail2});
                this.DetailReport1.Dpi = 254f;
                this.DetailReport1.Level = 5;
                this.DetailReport1.Name = "DetailReport1";
                this.DetailReport1.Visible = false;
                this.Detail2.Dpi = 254f;
                this.Detail2.HeightF = 254F;
                this.Detail2.Name = "Detail2";
                this.drpTemperature.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                            this.dtbTemperature});
                this.drpTemperature.Dpi = 254f;
                this.drpTemperature.Level = 8;
                this.drpTemperature.Name = "drpTemperature";
                this.dtbTemperature.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                            this.xrTemperatureHeader,
                            this.xrLine14,
                            this.xrTemperatureRaw,
                            this.xrTemperature,
                            this.xrTemperatureRawCaption,
                            this.xrTemperatureCaption,
                            this.xrTemperatureFixed,
                            this.xrTemperatureFilter,
                            this.xrTemperatureTo,
                            this.xrTemperatureFrom,
                            this.xrTemperatureFixedCaption,
                            this.xrTemperatureFilterCaption,
                            this.xrTemperatureToCaption,
                            this.xrTemperatureFromCaption,
                            this.xrTemperatureOffset,
                            this.xrTemperatureOffsetCaption});
                this.dtbTemperature.Dpi = 254f;
                this.dtbTemperature.HeightF = 550F;
                this.dtbTemperature.KeepTogether = true;
                this.dtbTemperature.Name = "dtbTemperature";
                this.xrTemperatureHeader.Dpi = 254f;
                this.xrTemperatureHeader.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
                this.xrTemperatureHeader.ForeColor = System.Drawing.Color.DimGray;
                this.xrTemperatureHeader.LocationFloat = new DevExpress.Utils.PointFloat(21.00003F, 21.00168F);
                this.xrTemperatureHeader.Name = "xrTemperatureHeader";
                this.xrTemperatureHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrTemperatureHeader.SizeF = new System.Drawing.SizeF(1503F, 64F);
                this.xrTemperatureHeader.StylePriority.UseFont = false;
                this.xrTemperatureHeader.StylePriority.UseForeColor = false;
                this.xrTemperatureHeader.Text = "xrTemperatureHeader";
                this.xrLine14.Dpi = 254f;
                this.xrLine14.LineWidth = 3;
                this.xrLine14.LocationFloat = new DevExpress.Utils.PointFloat(21.00003F, 528.9997F);
                this.xrLine14.Name = "xrLine14";
                this.xrLine14.SizeF = new System.Drawing.SizeF(1503F, 21.63623F);
                this.xrTemperatureRaw.Dpi = 254f;
                this.xrTemperatureRaw.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 189.9998F);
                this.xrTemperatureRaw.Name = "xrTemperatureRaw";
                this.xrTemperatureRaw.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrTemperatureRaw.SizeF = new System.Drawing.SizeF(339F, 63F);
                this.xrTemperatureRaw.Text = "xrTemperatureRaw";
                this.xrTemperature.Dpi = 254f;
                this.xrTemperature.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 105.9998F);
                this.xrTemperature.Name = "xrTemperature";
                this.xrTemperature.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrTemperature.SizeF = new System.Drawing.SizeF(339F, 64F);
                this.xrTemperature.Text = "xrTemperature";
                this.xrTemperatureRawCaption.Dpi = 254f;
                this.xrTemperatureRawCaption.LocationFloat = new DevExpress.Utils.PointFloat(783.0013F, 189.9998F);
                this.xrTemperatureRawCaption.Name = "xrTemperatureRawCaption";
                this.xrTemperatureRawCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrTemperatureRawCaption.SizeF = new System.Drawing.SizeF(359.9999F, 63F);
                this.xrTemperatureRawCaption.Text = "xrTemperatureRawCaption";
                this.xrTemperatureCaption.Dpi = 254f;
                this.xrTemperatureCaption.LocationFloat = new DevExpress.Utils.PointFloat(783.0013F, 105.9998F);
                this.xrTemperatureCaption.Name = "xrTemperatureCaption";
                this.xrTemperatureCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrTemperatureCaption.SizeF = new System.Drawing.SizeF(359.9999F, 63F);
                this.xrTemperatureCaption.Text = "xrTemperatureCaption";
                this.xrTemperatureFixed.Dpi = 254f;
                this.xrTemperatureFixed.LocationFloat = new DevExpress.Utils.PointFloat(423.0003F, 444.4677F);
                this.xrTemperatureFixed.Name = "xrTemperatureFixed";
                this.xrTemperatureFixed.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrTemperatureFixed.SizeF = new System.Drawing.SizeF(317F, 64F);
                this.xrTemperatureFixed.Text = "xrTemperatureFixed";
                this.xrTemperatureFilter.Dpi = 254f;
                this.xrTemperatureFilter.LocationFloat = new DevExpress.Utils.PointFloat(423.0003F, 360.4677F);
                this.xrTemperatureFilter.Name = "xrTemperatureFilter";
                this.xrTemperatureFilter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrTemperatureFilter.SizeF = new System.Drawing.SizeF(317F, 64F);
                this.xrTemperatureFilter.Text = "xrTemperatureFilter";
                this.xrTemperatureTo.Dpi = 254f;
                this.xrTemperatureTo.LocationFloat = new DevExpress.Utils.PointFloat(423.0003F, 274.9999F);
                this.xrTemperatureTo.Name = "xrTemperatureTo";
                this.xrTemperatureTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrTemperatureTo.SizeF = new System.Drawing.SizeF(317F, 64F);
                this.xrTemperatureTo.Text = "xrTemperatureTo";
                this.xrTemperatureFrom.Dpi = 254f;
                this.xrTemperatureFrom.LocationFloat = new DevExpress.Utils.PointFloat(423.0003F, 189.9998F);
                this.xrTemperatureFrom.Name = "xrTemperatureFrom";
                this.xrTemperatureFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrTemperatureFrom.SizeF = new System.Drawing.SizeF(317F, 63F);
                this.xrTemperatureFrom.Text = "xrTemperatureFrom";
                this.xrTemperatureFixedCaption.Dpi = 254f;
                this.xrTemperatureFixedCaption.LocationFloat = new DevExpress.Utils.PointFloat(21.00025F, 444.4677F);
                this.xrTemperatureFixedCaption.Name = "xrTemperatureFixedCaption";
                this.xrTemperatureFixedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrTemperatureFixedCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
                this.xrTemperatureFixedCaption.Text = "xrTemperatureFixedCaption";
                this.xrTemperatureFilterCaption.Dpi = 254f;
                this.xrTemperatureFilterCaption.LocationFloat = new DevExpress.Utils.PointFloat(21.00025F, 360.4677F);
                this.xrTemperatureFilterCaption.Name = "xrTemperatureFilterCaption";
                this.xrTemperatureFilterCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrTemperatureFilterCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
                this.xrTemperatureFilterCaption.Text = "xrTemperatureFilterCaption";
                this.xrTemperatureToCaption.Dpi = 254f;
                this.xrTemperatureToCaption.LocationFloat = new DevExpress.Utils.PointFloat(21.00025F, 274.9999F);
                this.xrTemperatureToCaption.Name = "xrTemperatureToCaption";
                this.xrTemperatureToCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrTemperatureToCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
                this.xrTemperatureToCaption.Text = "xrTemperatureToCaption";
                this.xrTemperatureFromCaption.Dpi = 254f;
                this.xrTemperatureFromCaption.LocationFloat = new DevExpress.Utils.PointFloat(21.00025F, 189.9998F);
                this.xrTemperatureFromCaption.Name = "xrTemperatureFromCaption";
                this.xrTemperatureFromCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrTemperatureFromCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
                this.xrTemperatureFromCaption.Text = "xrTemperatureFromCaption";
                this.xrTemperatureOffset.Dpi = 254f;
                this.xrTemperatureOffset.LocationFloat = new DevExpress.Utils.PointFloat(423.0003F, 105.9998F);
                this.xrTemperatureOffset.Name = "xrTemperatureOffset";
                this.xrTemperatureOffset.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrTemperatureOffset.SizeF = new System.Drawing.SizeF(317F, 64F);
                this.xrTemperatureOffset.Text = "xrTemperatureOffset";
                this.xrTemperatureOffsetCaption.Dpi = 254f;
                this.xrTemperatureOffsetCaption.LocationFloat = new DevExpress.Utils.PointFloat(21.00025F, 105.9998F);
                this.xrTemperatureOffsetCaption.Name = "xrTemperatureOffsetCaption";
                this.xrTemperatureOffsetCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrTemperatureOffsetCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
                this.xrTemperatureOffsetCaption.Text = "xrTemperatureOffsetCaption";
                this.drpPressure.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                            this.dtbPressure});
                this.drpPressure.Dpi = 254f;
                this.drpPressure.Level = 9;
                this.drpPressure.Name = "drpPressure";
                this.dtbPressure.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                            this.xrPressureHeader,
                            this.xrLine13,
                            this.xrPressureRaw,
                            this.xrPressure,
                            this.xrPressureRawCaption,
                            this.xrPressureCaption,
                            this.xrPressureFixed,
                            this.xrPressureFilter,
                            this.xrPressureTo,
                            this.xrPressureFrom,
                            this.xrPressureFixedCaption,
                            this.xrPressureFilterCaption,
                            this.xrPressureToCaption,
                            this.xrPressureFromCaption,
                            this.xrPressureOffset,
                            this.xrPressureOffsetCaption});
                this.dtbPressure.Dpi = 254f;
                this.dtbPressure.HeightF = 561F;
                this.dtbPressure.KeepTogether = true;
                this.dtbPressure.Name = "dtbPressure";
                this.xrPressureHeader.Dpi = 254f;
                this.xrPressureHeader.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
                this.xrPressureHeader.ForeColor = System.Drawing.Color.DimGray;
                this.xrPressureHeader.LocationFloat = new DevExpress.Utils.PointFloat(21.00003F, 20.99995F);
                this.xrPressureHeader.Name = "xrPressureHeader";
                this.xrPressureHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrPressureHeader.SizeF = new System.Drawing.SizeF(1503F, 64F);
                this.xrPressureHeader.StylePriority.UseFont = false;
                this.xrPressureHeader.StylePriority.UseForeColor = false;
                this.xrPressureHeader.Text = "xrPressureHeader";
                this.xrLine13.Dpi = 254f;
                this.xrLine13.LineWidth = 3;
                this.xrLine13.LocationFloat = new DevExpress.Utils.PointFloat(21.00003F, 528.9995F);
                this.xrLine13.Name = "xrLine13";
                this.xrLine13.SizeF = new System.Drawing.SizeF(1503F, 21.63623F);
                this.xrPressureRaw.Dpi = 254f;
                this.xrPressureRaw.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 189.9999F);
                this.xrPressureRaw.Name = "xrPressureRaw";
                this.xrPressureRaw.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrPressureRaw.SizeF = new System.Drawing.SizeF(339F, 63F);
                this.xrPressureRaw.Text = "xrPressureRaw";
                this.xrPressure.Dpi = 254f;
                this.xrPressure.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 105.9999F);
                this.xrPressure.Name = "xrPressure";
                this.xrPressure.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrPressure.SizeF = new System.Drawing.SizeF(339F, 64F);
                this.xrPressure.Text = "xrPressure";
                this.xrPressureRawCaption.Dpi = 254f;
                this.xrPressureRawCaption.LocationFloat = new DevExpress.Utils.PointFloat(783.0013F, 189.9999F);
                this.xrPressureRawCaption.Name = "xrPressureRawCaption";
                this.xrPressureRawCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrPressureRawCaption.SizeF = new System.Drawing.SizeF(359.9999F, 63F);
                this.xrPressureRawCaption.Text = "xrPressureRawCaption";
                this.xrPressureCaption.Dpi = 254f;
                this.xrPressureCaption.LocationFloat = new DevExpress.Utils.PointFloat(783.0013F, 105.9999F);
                this.xrPressureCaption.Name = "xrPressureCaption";
                this.xrPressureCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrPressureCaption.SizeF = new System.Drawing.SizeF(359.9999F, 64F);
                this.xrPressureCaption.Text = "xrPressureCaption";
                this.xrPressureFixed.Dpi = 254f;
                this.xrPressureFixed.LocationFloat = new DevExpress.Utils.PointFloat(423.0001F, 444.4677F);
                this.xrPressureFixed.Name = "xrPressureFixed";
                this.xrPressureFixed.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrPressureFixed.SizeF = new System.Drawing.SizeF(317F, 64F);
                this.xrPressureFixed.Text = "xrPressureFixed";
                this.xrPressureFilter.Dpi = 254f;
                this.xrPressureFilter.LocationFloat = new DevExpress.Utils.PointFloat(423.0001F, 360.4677F);
                this.xrPressureFilter.Name = "xrPressureFilter";
                this.xrPressureFilter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrPressureFilter.SizeF = new System.Drawing.SizeF(317F, 64F);
                this.xrPressureFilter.Text = "xrPressureFilter";
                this.xrPressureTo.Dpi = 254f;
                this.xrPressureTo.LocationFloat = new DevExpress.Utils.PointFloat(423.0001F, 274.9999F);
                this.xrPressureTo.Name = "xrPressureTo";
                this.xrPressureTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrPressureTo.SizeF = new System.Drawing.SizeF(317F, 64F);
                this.xrPressureTo.Text = "xrPressureTo";
                this.xrPressureFrom.Dpi = 254f;
                this.xrPressureFrom.LocationFloat = new DevExpress.Utils.PointFloat(423.0001F, 189.9999F);
                this.xrPressureFrom.Name = "xrPressureFrom";
                this.xrPressureFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrPressureFrom.SizeF = new System.Drawing.SizeF(317F, 63F);
                this.xrPressureFrom.Text = "xrPressureFrom";
                this.xrPressureFixedCaption.Dpi = 254f;
                this.xrPressureFixedCaption.LocationFloat = new DevExpress.Utils.PointFloat(21.00012F, 444.4677F);
                this.xrPressureFixedCaption.Name = "xrPressureFixedCaption";
                this.xrPressureFixedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrPressureFixedCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
                this.xrPressureFixedCaption.Text = "xrPressureFixedCaption";
                this.xrPressureFilterCaption.Dpi = 254f;
                this.xrPressureFilterCaption.LocationFloat = new DevExpress.Utils.PointFloat(21.00012F, 360.4677F);
                this.xrPressureFilterCaption.Name = "xrPressureFilterCaption";
                this.xrPressureFilterCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrPressureFilterCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
                this.xrPressureFilterCaption.Text = "xrPressureFilterCaption";
                this.xrPressureToCaption.Dpi = 254f;
                this.xrPressureToCaption.LocationFloat = new DevExpress.Utils.PointFloat(21.00012F, 274.9999F);
                this.xrPressureToCaption.Name = "xrPressureToCaption";
                this.xrPressureToCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrPressureToCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
                this.xrPressureToCaption.Text = "xrPressureToCaption";
                this.xrPressureFromCaption.Dpi = 254f;
                this.xrPressureFromCaption.LocationFloat = new DevExpress.Utils.PointFloat(21.00012F, 189.9999F);
                this.xrPressureFromCaption.Name = "xrPressureFromCaption";
                this.xrPressureFromCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrPressureFromCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
                this.xrPressureFromCaption.Text = "xrPressureFromCaption";
                this.xrPressureOffset.Dpi = 254f;
        }
}
}
