namespace DorveVio {
    public partial class repConfigurationOverview : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart8() {
            this.xrVolumetricFlowPulse2.SizeF = new System.Drawing.SizeF(339F, 64F);
            this.xrVolumetricFlowPulse2.Text = "xrVolumetricFlowPulse2";
            this.xrVolumetricFlowPulse2Caption.Dpi = 254F;
            this.xrVolumetricFlowPulse2Caption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 85F);
            this.xrVolumetricFlowPulse2Caption.Name = "xrVolumetricFlowPulse2Caption";
            this.xrVolumetricFlowPulse2Caption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlowPulse2Caption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrVolumetricFlowPulse2Caption.Text = "xrVolumetricFlowPulse2Caption";
            this.xrVolumetricFlowPulse2Fixed.Dpi = 254F;
            this.xrVolumetricFlowPulse2Fixed.LocationFloat = new DevExpress.Utils.PointFloat(423F, 169F);
            this.xrVolumetricFlowPulse2Fixed.Name = "xrVolumetricFlowPulse2Fixed";
            this.xrVolumetricFlowPulse2Fixed.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlowPulse2Fixed.SizeF = new System.Drawing.SizeF(317F, 63F);
            this.xrVolumetricFlowPulse2Fixed.Text = "xrVolumetricFlowPulse2Fixed";
            this.xrVolumetricFlowPulse2FixedCaption.Dpi = 254F;
            this.xrVolumetricFlowPulse2FixedCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 169F);
            this.xrVolumetricFlowPulse2FixedCaption.Name = "xrVolumetricFlowPulse2FixedCaption";
            this.xrVolumetricFlowPulse2FixedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlowPulse2FixedCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrVolumetricFlowPulse2FixedCaption.Text = "xrVolumetricFlowPulse2FixedCaption";
            this.xrVolumetricFlowPulse2Vpp.Dpi = 254F;
            this.xrVolumetricFlowPulse2Vpp.LocationFloat = new DevExpress.Utils.PointFloat(423F, 85F);
            this.xrVolumetricFlowPulse2Vpp.Name = "xrVolumetricFlowPulse2Vpp";
            this.xrVolumetricFlowPulse2Vpp.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlowPulse2Vpp.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrVolumetricFlowPulse2Vpp.Text = "xrVolumetricFlowPulse2Vpp";
            this.xrVolumetricFlowPulse2VppCaption.Dpi = 254F;
            this.xrVolumetricFlowPulse2VppCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 85F);
            this.xrVolumetricFlowPulse2VppCaption.Name = "xrVolumetricFlowPulse2VppCaption";
            this.xrVolumetricFlowPulse2VppCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlowPulse2VppCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrVolumetricFlowPulse2VppCaption.Text = "xrVolumetricFlowPulse2VppCaption";
            this.drpTemperature2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbTemperature2});
            this.drpTemperature2.Dpi = 254F;
            this.drpTemperature2.Level = 20;
            this.drpTemperature2.Name = "drpTemperature2";
            this.dtbTemperature2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTemperature2Header,
            this.xrLine33,
            this.xrTemperature2Raw,
            this.xrTemperature2,
            this.xrTemperature2RawCaption,
            this.xrTemperature2Caption,
            this.xrTemperature2Fixed,
            this.xrTemperature2Filter,
            this.xrTemperature2To,
            this.xrTemperature2From,
            this.xrTemperature2FixedCaption,
            this.xrTemperature2FilterCaption,
            this.xrTemperature2ToCaption,
            this.xrTemperature2FromCaption,
            this.xrTemperature2Offset,
            this.xrTemperature2OffsetCaption});
            this.dtbTemperature2.Dpi = 254F;
            this.dtbTemperature2.HeightF = 532F;
            this.dtbTemperature2.KeepTogether = true;
            this.dtbTemperature2.Name = "dtbTemperature2";
            this.xrTemperature2Header.Dpi = 254F;
            this.xrTemperature2Header.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
            this.xrTemperature2Header.ForeColor = System.Drawing.Color.DimGray;
            this.xrTemperature2Header.LocationFloat = new DevExpress.Utils.PointFloat(21F, 0F);
            this.xrTemperature2Header.Name = "xrTemperature2Header";
            this.xrTemperature2Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTemperature2Header.SizeF = new System.Drawing.SizeF(1503F, 64F);
            this.xrTemperature2Header.StylePriority.UseFont = false;
            this.xrTemperature2Header.StylePriority.UseForeColor = false;
            this.xrTemperature2Header.Text = "xrTemperature2Header";
            this.xrLine33.Dpi = 254F;
            this.xrLine33.LineWidth = 3;
            this.xrLine33.LocationFloat = new DevExpress.Utils.PointFloat(21F, 508F);
            this.xrLine33.Name = "xrLine33";
            this.xrLine33.SizeF = new System.Drawing.SizeF(1503F, 21F);
            this.xrTemperature2Raw.Dpi = 254F;
            this.xrTemperature2Raw.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 169F);
            this.xrTemperature2Raw.Name = "xrTemperature2Raw";
            this.xrTemperature2Raw.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTemperature2Raw.SizeF = new System.Drawing.SizeF(339F, 63F);
            this.xrTemperature2Raw.Text = "xrTemperature2Raw";
            this.xrTemperature2.Dpi = 254F;
            this.xrTemperature2.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 85F);
            this.xrTemperature2.Name = "xrTemperature2";
            this.xrTemperature2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTemperature2.SizeF = new System.Drawing.SizeF(339F, 64F);
            this.xrTemperature2.Text = "xrTemperature2";
            this.xrTemperature2RawCaption.Dpi = 254F;
            this.xrTemperature2RawCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 169F);
            this.xrTemperature2RawCaption.Name = "xrTemperature2RawCaption";
            this.xrTemperature2RawCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTemperature2RawCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrTemperature2RawCaption.Text = "xrTemperature2RawCaption";
            this.xrTemperature2Caption.Dpi = 254F;
            this.xrTemperature2Caption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 85F);
            this.xrTemperature2Caption.Name = "xrTemperature2Caption";
            this.xrTemperature2Caption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTemperature2Caption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrTemperature2Caption.Text = "xrTemperature2Caption";
            this.xrTemperature2Fixed.Dpi = 254F;
            this.xrTemperature2Fixed.LocationFloat = new DevExpress.Utils.PointFloat(423F, 423F);
            this.xrTemperature2Fixed.Name = "xrTemperature2Fixed";
            this.xrTemperature2Fixed.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTemperature2Fixed.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrTemperature2Fixed.Text = "xrTemperature2Fixed";
            this.xrTemperature2Filter.Dpi = 254F;
            this.xrTemperature2Filter.LocationFloat = new DevExpress.Utils.PointFloat(423F, 339F);
            this.xrTemperature2Filter.Name = "xrTemperature2Filter";
            this.xrTemperature2Filter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTemperature2Filter.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrTemperature2Filter.Text = "xrTemperature2Filter";
            this.xrTemperature2To.Dpi = 254F;
            this.xrTemperature2To.LocationFloat = new DevExpress.Utils.PointFloat(423F, 254F);
            this.xrTemperature2To.Name = "xrTemperature2To";
            this.xrTemperature2To.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTemperature2To.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrTemperature2To.Text = "xrTemperature2To";
            this.xrTemperature2From.Dpi = 254F;
            this.xrTemperature2From.LocationFloat = new DevExpress.Utils.PointFloat(423F, 169F);
            this.xrTemperature2From.Name = "xrTemperature2From";
            this.xrTemperature2From.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTemperature2From.SizeF = new System.Drawing.SizeF(317F, 63F);
            this.xrTemperature2From.Text = "xrTemperature2From";
            this.xrTemperature2FixedCaption.Dpi = 254F;
            this.xrTemperature2FixedCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 423F);
            this.xrTemperature2FixedCaption.Name = "xrTemperature2FixedCaption";
            this.xrTemperature2FixedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTemperature2FixedCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrTemperature2FixedCaption.Text = "xrTemperature2FixedCaption";
            this.xrTemperature2FilterCaption.Dpi = 254F;
            this.xrTemperature2FilterCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 339F);
            this.xrTemperature2FilterCaption.Name = "xrTemperature2FilterCaption";
            this.xrTemperature2FilterCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTemperature2FilterCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrTemperature2FilterCaption.Text = "xrTemperature2FilterCaption";
            this.xrTemperature2ToCaption.Dpi = 254F;
            this.xrTemperature2ToCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 254F);
            this.xrTemperature2ToCaption.Name = "xrTemperature2ToCaption";
            this.xrTemperature2ToCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTemperature2ToCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrTemperature2ToCaption.Text = "xrTemperature2ToCaption";
            this.xrTemperature2FromCaption.Dpi = 254F;
            this.xrTemperature2FromCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 169F);
            this.xrTemperature2FromCaption.Name = "xrTemperature2FromCaption";
            this.xrTemperature2FromCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTemperature2FromCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrTemperature2FromCaption.Text = "xrTemperature2FromCaption";
            this.xrTemperature2Offset.Dpi = 254F;
            this.xrTemperature2Offset.LocationFloat = new DevExpress.Utils.PointFloat(423F, 85F);
            this.xrTemperature2Offset.Name = "xrTemperature2Offset";
            this.xrTemperature2Offset.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTemperature2Offset.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrTemperature2Offset.Text = "xrTemperature2Offset";
            this.xrTemperature2OffsetCaption.Dpi = 254F;
            this.xrTemperature2OffsetCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 85F);
            this.xrTemperature2OffsetCaption.Name = "xrTemperature2OffsetCaption";
            this.xrTemperature2OffsetCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTemperature2OffsetCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrTemperature2OffsetCaption.Text = "xrTemperature2OffsetCaption";
            this.drpPressure2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbPressure2});
            this.drpPressure2.Dpi = 254F;
            this.drpPressure2.Level = 21;
            this.drpPressure2.Name = "drpPressure2";
            this.dtbPressure2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPressure2Header,
            this.xrLine34,
            this.xrPressure2Raw,
            this.xrPressure2,
            this.xrPressure2RawCaption,
            this.xrPressure2Caption,
            this.xrPressure2Fixed,
            this.xrPressure2Filter,
            this.xrPressure2To,
            this.xrPressure2From,
            this.xrPressure2FixedCaption,
            this.xrPressure2FilterCaption,
            this.xrPressure2ToCaption,
            this.xrPressure2FromCaption,
            this.xrPressure2Offset,
            this.xrPressure2OffsetCaption});
            this.dtbPressure2.Dpi = 254F;
            this.dtbPressure2.HeightF = 529F;
            this.dtbPressure2.KeepTogether = true;
            this.dtbPressure2.Name = "dtbPressure2";
            this.xrPressure2Header.Dpi = 254F;
            this.xrPressure2Header.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
            this.xrPressure2Header.ForeColor = System.Drawing.Color.DimGray;
            this.xrPressure2Header.LocationFloat = new DevExpress.Utils.PointFloat(21F, 0F);
            this.xrPressure2Header.Name = "xrPressure2Header";
            this.xrPressure2Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPressure2Header.SizeF = new System.Drawing.SizeF(1503F, 64F);
            this.xrPressure2Header.StylePriority.UseFont = false;
            this.xrPressure2Header.StylePriority.UseForeColor = false;
            this.xrPressure2Header.Text = "xrPressure2Header";
            this.xrLine34.Dpi = 254F;
            this.xrLine34.LineWidth = 3;
            this.xrLine34.LocationFloat = new DevExpress.Utils.PointFloat(21F, 508F);
            this.xrLine34.Name = "xrLine34";
            this.xrLine34.SizeF = new System.Drawing.SizeF(1503F, 21F);
            this.xrPressure2Raw.Dpi = 254F;
            this.xrPressure2Raw.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 169F);
            this.xrPressure2Raw.Name = "xrPressure2Raw";
            this.xrPressure2Raw.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPressure2Raw.SizeF = new System.Drawing.SizeF(339F, 63F);
            this.xrPressure2Raw.Text = "xrPressure2Raw";
            this.xrPressure2.Dpi = 254F;
            this.xrPressure2.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 85F);
            this.xrPressure2.Name = "xrPressure2";
            this.xrPressure2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPressure2.SizeF = new System.Drawing.SizeF(339F, 64F);
            this.xrPressure2.Text = "xrPressure2";
            this.xrPressure2RawCaption.Dpi = 254F;
            this.xrPressure2RawCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 169F);
            this.xrPressure2RawCaption.Name = "xrPressure2RawCaption";
            this.xrPressure2RawCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPressure2RawCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrPressure2RawCaption.Text = "xrPressure2RawCaption";
            this.xrPressure2Caption.Dpi = 254F;
            this.xrPressure2Caption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 85F);
            this.xrPressure2Caption.Name = "xrPressure2Caption";
            this.xrPressure2Caption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPressure2Caption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrPressure2Caption.Text = "xrPressure2Caption";
            this.xrPressure2Fixed.Dpi = 254F;
            this.xrPressure2Fixed.LocationFloat = new DevExpress.Utils.PointFloat(423F, 423F);
            this.xrPressure2Fixed.Name = "xrPressure2Fixed";
            this.xrPressure2Fixed.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPressure2Fixed.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrPressure2Fixed.Text = "xrPressure2Fixed";
            this.xrPressure2Filter.Dpi = 254F;
            this.xrPressure2Filter.LocationFloat = new DevExpress.Utils.PointFloat(423F, 339F);
            this.xrPressure2Filter.Name = "xrPressure2Filter";
            this.xrPressure2Filter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPressure2Filter.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrPressure2Filter.Text = "xrPressure2Filter";
            this.xrPressure2To.Dpi = 254F;
            this.xrPressure2To.LocationFloat = new DevExpress.Utils.PointFloat(423F, 254F);
            this.xrPressure2To.Name = "xrPressure2To";
            this.xrPressure2To.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPressure2To.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrPressure2To.Text = "xrPressure2To";
            this.xrPressure2From.Dpi = 254F;
            this.xrPressure2From.LocationFloat = new DevExpress.Utils.PointFloat(423F, 169F);
            this.xrPressure2From.Name = "xrPressure2From";
            this.xrPressure2From.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPressure2From.SizeF = new System.Drawing.SizeF(317F, 63F);
            this.xrPressure2From.Text = "xrPressure2From";
            this.xrPressure2FixedCaption.Dpi = 254F;
            this.xrPressure2FixedCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 423F);
            this.xrPressure2FixedCaption.Name = "xrPressure2FixedCaption";
            this.xrPressure2FixedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPressure2FixedCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrPressure2FixedCaption.Text = "xrPressure2FixedCaption";
            this.xrPressure2FilterCaption.Dpi = 254F;
            this.xrPressure2FilterCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 339F);
            this.xrPressure2FilterCaption.Name = "xrPressure2FilterCaption";
            this.xrPressure2FilterCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPressure2FilterCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrPressure2FilterCaption.Text = "xrPressure2FilterCaption";
            this.xrPressure2ToCaption.Dpi = 254F;
            this.xrPressure2ToCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 254F);
            this.xrPressure2ToCaption.Name = "xrPressure2ToCaption";
            this.xrPressure2ToCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPressure2ToCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrPressure2ToCaption.Text = "xrPressure2ToCaption";
            this.xrPressure2FromCaption.Dpi = 254F;
            this.xrPressure2FromCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 169F);
            this.xrPressure2FromCaption.Name = "xrPressure2FromCaption";
            this.xrPressure2FromCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPressure2FromCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrPressure2FromCaption.Text = "xrPressure2FromCaption";
            this.xrPressure2Offset.Dpi = 254F;
            this.xrPressure2Offset.LocationFloat = new DevExpress.Utils.PointFloat(423F, 85F);
            this.xrPressure2Offset.Name = "xrPressure2Offset";
            this.xrPressure2Offset.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPressure2Offset.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrPressure2Offset.Text = "xrPressure2Offset";
            this.xrPressure2OffsetCaption.Dpi = 254F;
            this.xrPressure2OffsetCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 85F);
            this.xrPressure2OffsetCaption.Name = "xrPressure2OffsetCaption";
            this.xrPressure2OffsetCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPressure2OffsetCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrPressure2OffsetCaption.Text = "xrPressure2OffsetCaption";
            this.drpHydrostaticPressure2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbHydrostaticPressure2});
            this.drpHydrostaticPressure2.Dpi = 254F;
            this.drpHydrostaticPressure2.Level = 22;
            this.drpHydrostaticPressure2.Name = "drpHydrostaticPressure2";
            this.dtbHydrostaticPressure2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrHydrostaticPressure2Header,
            this.xrLine35,
            this.xrHydrostaticPressure2Raw,
            this.xrHydrostaticPressure2,
            this.xrHydrostaticPressure2RawCaption,
            this.xrHydrostaticPressure2Caption,
            this.xrHydrostaticPressure2Fixed,
            this.xrHydrostaticPressure2Filter,
            this.xrHydrostaticPressure2To,
            this.xrHydrostaticPressure2From,
            this.xrHydrostaticPressure2FixedCaption,
            this.xrHydrostaticPressure2FilterCaption,
            this.xrHydrostaticPressure2ToCaption,
            this.xrHydrostaticPressure2FromCaption,
            this.xrHydrostaticPressure2Offset,
            this.xrHydrostaticPressure2OffsetCaption});
            this.dtbHydrostaticPressure2.Dpi = 254F;
            this.dtbHydrostaticPressure2.HeightF = 537F;
            this.dtbHydrostaticPressure2.KeepTogether = true;
            this.dtbHydrostaticPressure2.Name = "dtbHydrostaticPressure2";
            this.xrHydrostaticPressure2Header.Dpi = 254F;
            this.xrHydrostaticPressure2Header.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
            this.xrHydrostaticPressure2Header.ForeColor = System.Drawing.Color.DimGray;
            this.xrHydrostaticPressure2Header.LocationFloat = new DevExpress.Utils.PointFloat(21F, 0F);
            this.xrHydrostaticPressure2Header.Name = "xrHydrostaticPressure2Header";
            this.xrHydrostaticPressure2Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrHydrostaticPressure2Header.SizeF = new System.Drawing.SizeF(1503F, 64F);
            this.xrHydrostaticPressure2Header.StylePriority.UseFont = false;
            this.xrHydrostaticPressure2Header.StylePriority.UseForeColor = false;
            this.xrHydrostaticPressure2Header.Text = "xrHydrostaticPressure2Header";
            this.xrLine35.Dpi = 254F;
            this.xrLine35.LineWidth = 3;
            this.xrLine35.LocationFloat = new DevExpress.Utils.PointFloat(21F, 508F);
            this.xrLine35.Name = "xrLine35";
            this.xrLine35.SizeF = new System.Drawing.SizeF(1503F, 21F);
            this.xrHydrostaticPressure2Raw.Dpi = 254F;
            this.xrHydrostaticPressure2Raw.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 169F);
            this.xrHydrostaticPressure2Raw.Name = "xrHydrostaticPressure2Raw";
            this.xrHydrostaticPressure2Raw.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrHydrostaticPressure2Raw.SizeF = new System.Drawing.SizeF(339F, 63F);
            this.xrHydrostaticPressure2Raw.Text = "xrHydrostaticPressure2Raw";
            this.xrHydrostaticPressure2.Dpi = 254F;
            this.xrHydrostaticPressure2.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 85F);
            this.xrHydrostaticPressure2.Name = "xrHydrostaticPressure2";
            this.xrHydrostaticPressure2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrHydrostaticPressure2.SizeF = new System.Drawing.SizeF(339F, 64F);
            this.xrHydrostaticPressure2.Text = "xrHydrostaticPressure2";
            this.xrHydrostaticPressure2RawCaption.Dpi = 254F;
            this.xrHydrostaticPressure2RawCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 169F);
            this.xrHydrostaticPressure2RawCaption.Name = "xrHydrostaticPressure2RawCaption";
            this.xrHydrostaticPressure2RawCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrHydrostaticPressure2RawCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrHydrostaticPressure2RawCaption.Text = "xrHydrostaticPressure2RawCaption";
            this.xrHydrostaticPressure2Caption.Dpi = 254F;
            this.xrHydrostaticPressure2Caption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 85F);
            this.xrHydrostaticPressure2Caption.Name = "xrHydrostaticPressure2Caption";
            this.xrHydrostaticPressure2Caption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrHydrostaticPressure2Caption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrHydrostaticPressure2Caption.Text = "xrHydrostaticPressure2Caption";
            this.xrHydrostaticPressure2Fixed.Dpi = 254F;
            this.xrHydrostaticPressure2Fixed.LocationFloat = new DevExpress.Utils.PointFloat(423F, 423F);
            this.xrHydrostaticPressure2Fixed.Name = "xrHydrostaticPressure2Fixed";
            this.xrHydrostaticPressure2Fixed.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrHydrostaticPressure2Fixed.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrHydrostaticPressure2Fixed.Text = "xrHydrostaticPressure2Fixed";
            this.xrHydrostaticPressure2Filter.Dpi = 254F;
            this.xrHydrostaticPressure2Filter.LocationFloat = new DevExpress.Utils.PointFloat(423F, 339F);
            this.xrHydrostaticPressure2Filter.Name = "xrHydrostaticPressure2Filter";
            this.xrHydrostaticPressure2Filter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrHydrostaticPressure2Filter.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrHydrostaticPressure2Filter.Text = "xrHydrostaticPressure2Filter";
            this.xrHydrostaticPressure2To.Dpi = 254F;
            this.xrHydrostaticPressure2To.LocationFloat = new DevExpress.Utils.PointFloat(423F, 254F);
            this.xrHydrostaticPressure2To.Name = "xrHydrostaticPressure2To";
            this.xrHydrostaticPressure2To.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrHydrostaticPressure2To.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrHydrostaticPressure2To.Text = "xrHydrostaticPressure2To";
            this.xrHydrostaticPressure2From.Dpi = 254F;
            this.xrHydrostaticPressure2From.LocationFloat = new DevExpress.Utils.PointFloat(423F, 169F);
            this.xrHydrostaticPressure2From.Name = "xrHydrostaticPressure2From";
            this.xrHydrostaticPressure2From.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrHydrostaticPressure2From.SizeF = new System.Drawing.SizeF(317F, 63F);
            this.xrHydrostaticPressure2From.Text = "xrHydrostaticPressure2From";
            this.xrHydrostaticPressure2FixedCaption.Dpi = 254F;
            this.xrHydrostaticPressure2FixedCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 423F);
            this.xrHydrostaticPressure2FixedCaption.Name = "xrHydrostaticPressure2FixedCaption";
            this.xrHydrostaticPressure2FixedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrHydrostaticPressure2FixedCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrHydrostaticPressure2FixedCaption.Text = "xrHydrostaticPressure2FixedCaption";
            this.xrHydrostaticPressure2FilterCaption.Dpi = 254F;
            this.xrHydrostaticPressure2FilterCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 339F);
            this.xrHydrostaticPressure2FilterCaption.Name = "xrHydrostaticPressure2FilterCaption";
            this.xrHydrostaticPressure2FilterCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrHydrostaticPressure2FilterCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrHydrostaticPressure2FilterCaption.Text = "xrHydrostaticPressure2FilterCaption";
            this.xrHydrostaticPressure2ToCaption.Dpi = 254F;
            this.xrHydrostaticPressure2ToCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 254F);
            this.xrHydrostaticPressure2ToCaption.Name = "xrHydrostaticPressure2ToCaption";
            this.xrHydrostaticPressure2ToCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrHydrostaticPressure2ToCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrHydrostaticPressure2ToCaption.Text = "xrHydrostaticPressure2ToCaption";
            this.xrHydrostaticPressure2FromCaption.Dpi = 254F;
            this.xrHydrostaticPressure2FromCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 169F);
            this.xrHydrostaticPressure2FromCaption.Name = "xrHydrostaticPressure2FromCaption";
            this.xrHydrostaticPressure2FromCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrHydrostaticPressure2FromCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrHydrostaticPressure2FromCaption.Text = "xrHydrostaticPressure2FromCaption";
            this.xrHydrostaticPressure2Offset.Dpi = 254F;
            this.xrHydrostaticPressure2Offset.LocationFloat = new DevExpress.Utils.PointFloat(423F, 85F);
            this.xrHydrostaticPressure2Offset.Name = "xrHydrostaticPressure2Offset";
            this.xrHydrostaticPressure2Offset.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrHydrostaticPressure2Offset.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrHydrostaticPressure2Offset.Text = "xrHydrostaticPressure2Offset";
            this.xrHydrostaticPressure2OffsetCaption.Dpi = 254F;
            this.xrHydrostaticPressure2OffsetCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 85F);
            this.xrHydrostaticPressure2OffsetCaption.Name = "xrHydrostaticPressure2OffsetCaption";
            this.xrHydrostaticPressure2OffsetCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrHydrostaticPressure2OffsetCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrHydrostaticPressure2OffsetCaption.Text = "xrHydrostaticPressure2OffsetCaption";
            this.drpCurrentOutputGate2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbCurrentOutputGate2});
            this.drpCurrentOutputGate2.Dpi = 254F;
            this.drpCurrentOutputGate2.Level = 24;
            this.drpCurrentOutputGate2.Name = "drpCurrentOutputGate2";
            this.dtbCurrentOutputGate2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCurrentOutputGate2Header,
            this.xrCurrentOutputGate2Disabled,
            this.xrCurrentOutputGate2Enabled,
            this.xrCurrentOutputGate2EnabledCaption,
            this.xrLine37,
            this.xrCurrentOutputGate2Value,
            this.xrCurrentOutputGate2Raw,
            this.xrCurrentOutputGate2ValueCaption,
            this.xrCurrentOutputGate2DisabledCaption,
            this.xrCurrentOutputGate2RawCaption,
            this.xrLine36,
            this.xrCurrentOutputGate2Duration,
            this.xrCurrentOutputGate2Status,
            this.xrCurrentOutputGate2DurationCaption,
            this.xrCurrentOutputGate2StatusCaption,
            this.xrCurrentOutputGate2Fixed,
            this.xrCurrentOutputGate2Filter,
            this.xrCurrentOutputGate2To,
            this.xrCurrentOutputGate2From,
            this.xrCurrentOutputGate2FixedCaption,
            this.xrCurrentOutputGate2FilterCaption,
            this.xrCurrentOutputGate2ToCaption,
            this.xrCurrentOutputGate2FromCaption,
            this.xrCurrentOutputGate2Offset,
            this.xrCurrentOutputGate2OffsetCaption});
            this.dtbCurrentOutputGate2.Dpi = 254F;
            this.dtbCurrentOutputGate2.HeightF = 616F;
            this.dtbCurrentOutputGate2.KeepTogether = true;
            this.dtbCurrentOutputGate2.Name = "dtbCurrentOutputGate2";
            this.xrCurrentOutputGate2Header.Dpi = 254F;
            this.xrCurrentOutputGate2Header.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
            this.xrCurrentOutputGate2Header.ForeColor = System.Drawing.Color.DimGray;
            this.xrCurrentOutputGate2Header.LocationFloat = new DevExpress.Utils.PointFloat(21F, 0F);
            this.xrCurrentOutputGate2Header.Name = "xrCurrentOutputGate2Header";
            this.xrCurrentOutputGate2Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputGate2Header.SizeF = new System.Drawing.SizeF(1503F, 64F);
            this.xrCurrentOutputGate2Header.StylePriority.UseFont = false;
            this.xrCurrentOutputGate2Header.StylePriority.UseForeColor = false;
            this.xrCurrentOutputGate2Header.Text = "xrCurrentOutputGate2Header";
            this.xrCurrentOutputGate2Disabled.Dpi = 254F;
            this.xrCurrentOutputGate2Disabled.LocationFloat = new DevExpress.Utils.PointFloat(423F, 508F);
            this.xrCurrentOutputGate2Disabled.Name = "xrCurrentOutputGate2Disabled";
            this.xrCurrentOutputGate2Disabled.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrCurrentOutputGate2Disabled.Text = "xrCurrentOutputGate2Disabled";
            this.xrCurrentOutputGate2Enabled.Dpi = 254F;
            this.xrCurrentOutputGate2Enabled.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 508F);
            this.xrCurrentOutputGate2Enabled.Name = "xrCurrentOutputGate2Enabled";
            this.xrCurrentOutputGate2Enabled.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputGate2Enabled.SizeF = new System.Drawing.SizeF(339F, 64F);
            this.xrCurrentOutputGate2Enabled.Text = "xrCurrentOutputGate2Enabled";
            this.xrCurrentOutputGate2EnabledCaption.Dpi = 254F;
            this.xrCurrentOutputGate2EnabledCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 508F);
            this.xrCurrentOutputGate2EnabledCaption.Name = "xrCurrentOutputGate2EnabledCaption";
            this.xrCurrentOutputGate2EnabledCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputGate2EnabledCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrCurrentOutputGate2EnabledCaption.Text = "xrCurrentOutputGate2EnabledCaption";
            this.xrLine37.Dpi = 254F;
            this.xrLine37.LineWidth = 3;
            this.xrLine37.LocationFloat = new DevExpress.Utils.PointFloat(783F, 423F);
            this.xrLine37.Name = "xrLine37";
            this.xrLine37.SizeF = new System.Drawing.SizeF(741F, 64F);
            this.xrCurrentOutputGate2Value.Dpi = 254F;
            this.xrCurrentOutputGate2Value.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 254F);
            this.xrCurrentOutputGate2Value.Name = "xrCurrentOutputGate2Value";
            this.xrCurrentOutputGate2Value.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputGate2Value.SizeF = new System.Drawing.SizeF(339F, 64F);
            this.xrCurrentOutputGate2Value.Text = "xrCurrentOutputGate2Value";
            this.xrCurrentOutputGate2Raw.Dpi = 254F;
            this.xrCurrentOutputGate2Raw.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 339F);
            this.xrCurrentOutputGate2Raw.Name = "xrCurrentOutputGate2Raw";
            this.xrCurrentOutputGate2Raw.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputGate2Raw.SizeF = new System.Drawing.SizeF(339F, 64F);
            this.xrCurrentOutputGate2Raw.Text = "xrCurrentOutputGate2Raw";
            this.xrCurrentOutputGate2ValueCaption.Dpi = 254F;
            this.xrCurrentOutputGate2ValueCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 254F);
            this.xrCurrentOutputGate2ValueCaption.Name = "xrCurrentOutputGate2ValueCaption";
            this.xrCurrentOutputGate2ValueCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputGate2ValueCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrCurrentOutputGate2ValueCaption.Text = "xrCurrentOutputGate2ValueCaption";
            this.xrCurrentOutputGate2DisabledCaption.Dpi = 254F;
            this.xrCurrentOutputGate2DisabledCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 508F);
            this.xrCurrentOutputGate2DisabledCaption.Name = "xrCurrentOutputGate2DisabledCaption";
            this.xrCurrentOutputGate2DisabledCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputGate2DisabledCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrCurrentOutputGate2DisabledCaption.Text = "xrCurrentOutputGate2DisabledCaption";
            this.xrCurrentOutputGate2RawCaption.Dpi = 254F;
            this.xrCurrentOutputGate2RawCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 339F);
            this.xrCurrentOutputGate2RawCaption.Name = "xrCurrentOutputGate2RawCaption";
            this.xrCurrentOutputGate2RawCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentOutputGate2RawCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrCurrentOutputGate2RawCaption.Text = "xrCurrentOutputGate2RawCaption";
            this.xrLine36.Dpi = 254F;
            this.xrLine36.LineWidth = 3;
            this.xrLine36.LocationFloat = new DevExpress.Utils.PointFloat(21F, 593F);
            this.xrLine36.Name = "xrLine36";
            this.xrLine36.SizeF = new System.Drawing.SizeF(1503F, 21F);
            this.xrCurrentOutputGate2Duration.Dpi = 254F;
            this.xrCurrentOutputGate2Duration.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 169F);
            this.xrCurrentOutputGate2Duration.Name = "xrCurrentOutputGate2Duration";
            this.xrCurrentOutputGate2Duration.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        }
    }
}
