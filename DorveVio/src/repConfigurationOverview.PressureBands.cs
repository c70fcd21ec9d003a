/*
 * Lays out report detail bands of caption and value labels for pressure and output-gate sections.
 */
using System.Drawing;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;

namespace DorveVio {
    public partial class repConfigurationOverview : DevExpress.XtraReports.UI.XtraReport {

        /// <summary>
        /// With Dpi 254, every location and size here is in tenths of a millimetre.
        /// </summary>
        private void InitializeComponentPart4() {
			// 
			// xrPressureOffset
			// 
			this.xrPressureOffset.LocationFloat = new DevExpress.Utils.PointFloat(423F, 106F);
			this.xrPressureOffset.Name = "xrPressureOffset";
			this.xrPressureOffset.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrPressureOffset.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrPressureOffset.Text = "xrPressureOffset";
			// 
			// xrPressureOffsetCaption
			// 
			this.xrPressureOffsetCaption.Dpi = 254F;
			this.xrPressureOffsetCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 106F);
			this.xrPressureOffsetCaption.Name = "xrPressureOffsetCaption";
			this.xrPressureOffsetCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrPressureOffsetCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrPressureOffsetCaption.Text = "xrPressureOffsetCaption";
			// 
			// drpHydrostaticPressure
			// 
			this.drpHydrostaticPressure.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbHydrostaticPressure});
			this.drpHydrostaticPressure.Dpi = 254F;
			this.drpHydrostaticPressure.Level = 10;
			this.drpHydrostaticPressure.Name = "drpHydrostaticPressure";
			// 
			// dtbHydrostaticPressure
			// 
			this.dtbHydrostaticPressure.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrHydrostaticPressureHeader,
            this.xrLine15,
            this.xrHydrostaticPressureRaw,
            this.xrHydrostaticPressure,
            this.xrHydrostaticPressureRawCaption,
            this.xrHydrostaticPressureCaption,
            this.xrHydrostaticPressureFixed,
            this.xrHydrostaticPressureFilter,
            this.xrHydrostaticPressureTo,
            this.xrHydrostaticPressureFrom,
            this.xrHydrostaticPressureFixedCaption,
            this.xrHydrostaticPressureFilterCaption,
            this.xrHydrostaticPressureToCaption,
            this.xrHydrostaticPressureFromCaption,
            this.xrHydrostaticPressureOffset,
            this.xrHydrostaticPressureOffsetCaption});
			this.dtbHydrostaticPressure.Dpi = 254F;
			this.dtbHydrostaticPressure.HeightF = 550F;
			this.dtbHydrostaticPressure.KeepTogether = true;
			this.dtbHydrostaticPressure.Name = "dtbHydrostaticPressure";
			// 
			// xrHydrostaticPressureHeader
			// 
			this.xrHydrostaticPressureHeader.Dpi = 254F;
			this.xrHydrostaticPressureHeader.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
			this.xrHydrostaticPressureHeader.ForeColor = System.Drawing.Color.DimGray;
			this.xrHydrostaticPressureHeader.LocationFloat = new DevExpress.Utils.PointFloat(21F, 21F);
			this.xrHydrostaticPressureHeader.Name = "xrHydrostaticPressureHeader";
			this.xrHydrostaticPressureHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrHydrostaticPressureHeader.SizeF = new System.Drawing.SizeF(1503F, 64F);
			this.xrHydrostaticPressureHeader.StylePriority.UseFont = false;
			this.xrHydrostaticPressureHeader.StylePriority.UseForeColor = false;
			this.xrHydrostaticPressureHeader.Text = "xrHydrostaticPressureHeader";
			// 
			// xrLine15
			// 
			this.xrLine15.Dpi = 254F;
			this.xrLine15.LineWidth = 3;
			this.xrLine15.LocationFloat = new DevExpress.Utils.PointFloat(21F, 529F);
			this.xrLine15.Name = "xrLine15";
			this.xrLine15.SizeF = new System.Drawing.SizeF(1503F, 21F);
			// 
			// xrHydrostaticPressureRaw
			// 
			this.xrHydrostaticPressureRaw.Dpi = 254F;
			this.xrHydrostaticPressureRaw.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 190F);
			this.xrHydrostaticPressureRaw.Name = "xrHydrostaticPressureRaw";
			this.xrHydrostaticPressureRaw.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrHydrostaticPressureRaw.SizeF = new System.Drawing.SizeF(339F, 63F);
			this.xrHydrostaticPressureRaw.Text = "xrHydrostaticPressureRaw";
			// 
			// xrHydrostaticPressure
			// 
			this.xrHydrostaticPressure.Dpi = 254F;
			this.xrHydrostaticPressure.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 106F);
			this.xrHydrostaticPressure.Name = "xrHydrostaticPressure";
			this.xrHydrostaticPressure.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrHydrostaticPressure.SizeF = new System.Drawing.SizeF(339F, 64F);
			this.xrHydrostaticPressure.Text = "xrHydrostaticPressure";
			// 
			// xrHydrostaticPressureRawCaption
			// 
			this.xrHydrostaticPressureRawCaption.Dpi = 254F;
			this.xrHydrostaticPressureRawCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 190F);
			this.xrHydrostaticPressureRawCaption.Name = "xrHydrostaticPressureRawCaption";
			this.xrHydrostaticPressureRawCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrHydrostaticPressureRawCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
			this.xrHydrostaticPressureRawCaption.Text = "xrHydrostaticPressureRawCaption";
			// 
			// xrHydrostaticPressureCaption
			// 
			this.xrHydrostaticPressureCaption.Dpi = 254F;
			this.xrHydrostaticPressureCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 106F);
			this.xrHydrostaticPressureCaption.Name = "xrHydrostaticPressureCaption";
			this.xrHydrostaticPressureCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrHydrostaticPressureCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
			this.xrHydrostaticPressureCaption.Text = "xrHydrostaticPressureCaption";
			// 
			// xrHydrostaticPressureFixed
			// 
			this.xrHydrostaticPressureFixed.Dpi = 254F;
			this.xrHydrostaticPressureFixed.LocationFloat = new DevExpress.Utils.PointFloat(423F, 444F);
			this.xrHydrostaticPressureFixed.Name = "xrHydrostaticPressureFixed";
			this.xrHydrostaticPressureFixed.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrHydrostaticPressureFixed.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrHydrostaticPressureFixed.Text = "xrHydrostaticPressureFixed";
			// 
			// xrHydrostaticPressureFilter
			// 
			this.xrHydrostaticPressureFilter.Dpi = 254F;
			this.xrHydrostaticPressureFilter.LocationFloat = new DevExpress.Utils.PointFloat(423F, 360F);
			this.xrHydrostaticPressureFilter.Name = "xrHydrostaticPressureFilter";
			this.xrHydrostaticPressureFilter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrHydrostaticPressureFilter.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrHydrostaticPressureFilter.Text = "xrHydrostaticPressureFilter";
			// 
			// xrHydrostaticPressureTo
			// 
			this.xrHydrostaticPressureTo.Dpi = 254F;
			this.xrHydrostaticPressureTo.LocationFloat = new DevExpress.Utils.PointFloat(423F, 275F);
			this.xrHydrostaticPressureTo.Name = "xrHydrostaticPressureTo";
			this.xrHydrostaticPressureTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrHydrostaticPressureTo.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrHydrostaticPressureTo.Text = "xrHydrostaticPressureTo";
			// 
			// xrHydrostaticPressureFrom
			// 
			this.xrHydrostaticPressureFrom.Dpi = 254F;
			this.xrHydrostaticPressureFrom.LocationFloat = new DevExpress.Utils.PointFloat(423F, 190F);
			this.xrHydrostaticPressureFrom.Name = "xrHydrostaticPressureFrom";
			this.xrHydrostaticPressureFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrHydrostaticPressureFrom.SizeF = new System.Drawing.SizeF(317F, 63F);
			this.xrHydrostaticPressureFrom.Text = "xrHydrostaticPressureFrom";
			// 
			// xrHydrostaticPressureFixedCaption
			// 
			this.xrHydrostaticPressureFixedCaption.Dpi = 254F;
			this.xrHydrostaticPressureFixedCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 444F);
			this.xrHydrostaticPressureFixedCaption.Name = "xrHydrostaticPressureFixedCaption";
			this.xrHydrostaticPressureFixedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrHydrostaticPressureFixedCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrHydrostaticPressureFixedCaption.Text = "xrHydrostaticPressureFixedCaption";
			// 
			// xrHydrostaticPressureFilterCaption
			// 
			this.xrHydrostaticPressureFilterCaption.Dpi = 254F;
			this.xrHydrostaticPressureFilterCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 360F);
			this.xrHydrostaticPressureFilterCaption.Name = "xrHydrostaticPressureFilterCaption";
			this.xrHydrostaticPressureFilterCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrHydrostaticPressureFilterCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrHydrostaticPressureFilterCaption.Text = "xrHydrostaticPressureFilterCaption";
			// 
			// xrHydrostaticPressureToCaption
			// 
			this.xrHydrostaticPressureToCaption.Dpi = 254F;
			this.xrHydrostaticPressureToCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 275F);
			this.xrHydrostaticPressureToCaption.Name = "xrHydrostaticPressureToCaption";
			this.xrHydrostaticPressureToCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrHydrostaticPressureToCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrHydrostaticPressureToCaption.Text = "xrHydrostaticPressureToCaption";
			// 
			// xrHydrostaticPressureFromCaption
			// 
			this.xrHydrostaticPressureFromCaption.Dpi = 254F;
			this.xrHydrostaticPressureFromCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 190F);
			this.xrHydrostaticPressureFromCaption.Name = "xrHydrostaticPressureFromCaption";
			this.xrHydrostaticPressureFromCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrHydrostaticPressureFromCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
			this.xrHydrostaticPressureFromCaption.Text = "xrHydrostaticPressureFromCaption";
			// 
			// xrHydrostaticPressureOffset
			// 
			this.xrHydrostaticPressureOffset.Dpi = 254F;
			this.xrHydrostaticPressureOffset.LocationFloat = new DevExpress.Utils.PointFloat(423F, 106F);
			this.xrHydrostaticPressureOffset.Name = "xrHydrostaticPressureOffset";
			this.xrHydrostaticPressureOffset.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrHydrostaticPressureOffset.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrHydrostaticPressureOffset.Text = "xrHydrostaticPressureOffset";
			// 
			// xrHydrostaticPressureOffsetCaption
			// 
			this.xrHydrostaticPressureOffsetCaption.Dpi = 254F;
			this.xrHydrostaticPressureOffsetCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 106F);
			this.xrHydrostaticPressureOffsetCaption.Name = "xrHydrostaticPressureOffsetCaption";
			this.xrHydrostaticPressureOffsetCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrHydrostaticPressureOffsetCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrHydrostaticPressureOffsetCaption.Text = "xrHydrostaticPressureOffsetCaption";
			// 
			// drpDigesterPressure
			// 
			this.drpDigesterPressure.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbDigesterPressure});
			this.drpDigesterPressure.Dpi = 254F;
			this.drpDigesterPressure.Level = 12;
			this.drpDigesterPressure.Name = "drpDigesterPressure";
			// 
			// dtbDigesterPressure
			// 
			this.dtbDigesterPressure.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrDigesterPressureHeader,
            this.xrLine25,
            this.xrDigesterPressureRaw,
            this.xrDigesterPressure,
            this.xrDigesterPressureRawCaption,
            this.xrDigesterPressureCaption,
            this.xrDigesterPressureFixed,
            this.xrDigesterPressureFilter,
            this.xrDigesterPressureTo,
            this.xrDigesterPressureFrom,
            this.xrDigesterPressureFixedCaption,
            this.xrDigesterPressureFilterCaption,
            this.xrDigesterPressureToCaption,
            this.xrDigesterPressureFromCaption,
            this.xrDigesterPressureOffset,
            this.xrDigesterPressureOffsetCaption});
			this.dtbDigesterPressure.Dpi = 254F;
			this.dtbDigesterPressure.HeightF = 561F;
			this.dtbDigesterPressure.KeepTogether = true;
			this.dtbDigesterPressure.Name = "dtbDigesterPressure";
			// 
			// xrDigesterPressureHeader
			// 
			this.xrDigesterPressureHeader.Dpi = 254F;
			this.xrDigesterPressureHeader.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
			this.xrDigesterPressureHeader.ForeColor = System.Drawing.Color.DimGray;
			this.xrDigesterPressureHeader.LocationFloat = new DevExpress.Utils.PointFloat(21F, 21F);
			this.xrDigesterPressureHeader.Name = "xrDigesterPressureHeader";
			this.xrDigesterPressureHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDigesterPressureHeader.SizeF = new System.Drawing.SizeF(1503F, 64F);
			this.xrDigesterPressureHeader.StylePriority.UseFont = false;
			this.xrDigesterPressureHeader.StylePriority.UseForeColor = false;
			this.xrDigesterPressureHeader.Text = "xrDigesterPressureHeader";
			// 
			// xrLine25
			// 
			this.xrLine25.Dpi = 254F;
			this.xrLine25.LineWidth = 3;
			this.xrLine25.LocationFloat = new DevExpress.Utils.PointFloat(21F, 529F);
			this.xrLine25.Name = "xrLine25";
			this.xrLine25.SizeF = new System.Drawing.SizeF(1503F, 21F);
			// 
			// xrDigesterPressureRaw
			// 
			this.xrDigesterPressureRaw.Dpi = 254F;
			this.xrDigesterPressureRaw.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 190F);
			this.xrDigesterPressureRaw.Name = "xrDigesterPressureRaw";
			this.xrDigesterPressureRaw.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDigesterPressureRaw.SizeF = new System.Drawing.SizeF(339F, 63F);
			this.xrDigesterPressureRaw.Text = "xrDigesterPressureRaw";
			// 
			// xrDigesterPressure
			// 
			this.xrDigesterPressure.Dpi = 254F;
			this.xrDigesterPressure.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 106F);
			this.xrDigesterPressure.Name = "xrDigesterPressure";
			this.xrDigesterPressure.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDigesterPressure.SizeF = new System.Drawing.SizeF(339F, 64F);
			this.xrDigesterPressure.Text = "xrDigesterPressure";
			// 
			// xrDigesterPressureRawCaption
			// 
			this.xrDigesterPressureRawCaption.Dpi = 254F;
			this.xrDigesterPressureRawCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 190F);
			this.xrDigesterPressureRawCaption.Name = "xrDigesterPressureRawCaption";
			this.xrDigesterPressureRawCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDigesterPressureRawCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
			this.xrDigesterPressureRawCaption.Text = "xrDigesterPressureRawCaption";
			// 
			// xrDigesterPressureCaption
			// 
			this.xrDigesterPressureCaption.Dpi = 254F;
			this.xrDigesterPressureCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 106F);
			this.xrDigesterPressureCaption.Name = "xrDigesterPressureCaption";
			this.xrDigesterPressureCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDigesterPressureCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrDigesterPressureCaption.Text = "xrDigesterPressureCaption";
			// 
			// xrDigesterPressureFixed
			// 
			this.xrDigesterPressureFixed.Dpi = 254F;
			this.xrDigesterPressureFixed.LocationFloat = new DevExpress.Utils.PointFloat(423F, 444F);
			this.xrDigesterPressureFixed.Name = "xrDigesterPressureFixed";
			this.xrDigesterPressureFixed.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDigesterPressureFixed.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrDigesterPressureFixed.Text = "xrDigesterPressureFixed";
			// 
			// xrDigesterPressureFilter
			// 
			this.xrDigesterPressureFilter.Dpi = 254F;
			this.xrDigesterPressureFilter.LocationFloat = new DevExpress.Utils.PointFloat(423F, 360F);
			this.xrDigesterPressureFilter.Name = "xrDigesterPressureFilter";
			this.xrDigesterPressureFilter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDigesterPressureFilter.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrDigesterPressureFilter.Text = "xrDigesterPressureFilter";
			// 
			// xrDigesterPressureTo
			// 
			this.xrDigesterPressureTo.Dpi = 254F;
			this.xrDigesterPressureTo.LocationFloat = new DevExpress.Utils.PointFloat(423F, 275F);
			this.xrDigesterPressureTo.Name = "xrDigesterPressureTo";
			this.xrDigesterPressureTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDigesterPressureTo.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrDigesterPressureTo.Text = "xrDigesterPressureTo";
			// 
			// xrDigesterPressureFrom
			// 
			this.xrDigesterPressureFrom.Dpi = 254F;
			this.xrDigesterPressureFrom.LocationFloat = new DevExpress.Utils.PointFloat(423F, 190F);
			this.xrDigesterPressureFrom.Name = "xrDigesterPressureFrom";
			this.xrDigesterPressureFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDigesterPressureFrom.SizeF = new System.Drawing.SizeF(317F, 63F);
			this.xrDigesterPressureFrom.Text = "xrDigesterPressureFrom";
			// 
			// xrDigesterPressureFixedCaption
			// 
			this.xrDigesterPressureFixedCaption.Dpi = 254F;
			this.xrDigesterPressureFixedCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 444F);
			this.xrDigesterPressureFixedCaption.Name = "xrDigesterPressureFixedCaption";
			this.xrDigesterPressureFixedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDigesterPressureFixedCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrDigesterPressureFixedCaption.Text = "xrDigesterPressureFixedCaption";
			// 
			// xrDigesterPressureFilterCaption
			// 
			this.xrDigesterPressureFilterCaption.Dpi = 254F;
			this.xrDigesterPressureFilterCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 360F);
			this.xrDigesterPressureFilterCaption.Name = "xrDigesterPressureFilterCaption";
			this.xrDigesterPressureFilterCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDigesterPressureFilterCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrDigesterPressureFilterCaption.Text = "xrDigesterPressureFilterCaption";
			// 
			// xrDigesterPressureToCaption
			// 
			this.xrDigesterPressureToCaption.Dpi = 254F;
			this.xrDigesterPressureToCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 275F);
			this.xrDigesterPressureToCaption.Name = "xrDigesterPressureToCaption";
			this.xrDigesterPressureToCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDigesterPressureToCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrDigesterPressureToCaption.Text = "xrDigesterPressureToCaption";
			// 
			// xrDigesterPressureFromCaption
			// 
			this.xrDigesterPressureFromCaption.Dpi = 254F;
			this.xrDigesterPressureFromCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 190F);
			this.xrDigesterPressureFromCaption.Name = "xrDigesterPressureFromCaption";
			this.xrDigesterPressureFromCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDigesterPressureFromCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
			this.xrDigesterPressureFromCaption.Text = "xrDigesterPressureFromCaption";
			// 
			// xrDigesterPressureOffset
			// 
			this.xrDigesterPressureOffset.Dpi = 254F;
			this.xrDigesterPressureOffset.LocationFloat = new DevExpress.Utils.PointFloat(423F, 106F);
			this.xrDigesterPressureOffset.Name = "xrDigesterPressureOffset";
			this.xrDigesterPressureOffset.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDigesterPressureOffset.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrDigesterPressureOffset.Text = "xrDigesterPressureOffset";
			// 
			// xrDigesterPressureOffsetCaption
			// 
			this.xrDigesterPressureOffsetCaption.Dpi = 254F;
			this.xrDigesterPressureOffsetCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 106F);
			this.xrDigesterPressureOffsetCaption.Name = "xrDigesterPressureOffsetCaption";
			this.xrDigesterPressureOffsetCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrDigesterPressureOffsetCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrDigesterPressureOffsetCaption.Text = "xrDigesterPressureOffsetCaption";
			// 
			// drpGasStoragePressure
			// 
			this.drpGasStoragePressure.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbGasStoragePressure});
			this.drpGasStoragePressure.Dpi = 254F;
			this.drpGasStoragePressure.Level = 13;
			this.drpGasStoragePressure.Name = "drpGasStoragePressure";
			// 
			// dtbGasStoragePressure
			// 
			this.dtbGasStoragePressure.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrGasStoragePressureHeader,
            this.xrLine26,
            this.xrGasStoragePressureRaw,
            this.xrGasStoragePressure,
            this.xrGasStoragePressureRawCaption,
            this.xrGasStoragePressureCaption,
            this.xrGasStoragePressureFixed,
            this.xrGasStoragePressureFilter,
            this.xrGasStoragePressureTo,
            this.xrGasStoragePressureFrom,
            this.xrGasStoragePressureFixedCaption,
            this.xrGasStoragePressureFilterCaption,
            this.xrGasStoragePressureToCaption,
            this.xrGasStoragePressureFromCaption,
            this.xrGasStoragePressureOffset,
            this.xrGasStoragePressureOffsetCaption});
			this.dtbGasStoragePressure.Dpi = 254F;
			this.dtbGasStoragePressure.HeightF = 540F;
			this.dtbGasStoragePressure.KeepTogether = true;
			this.dtbGasStoragePressure.Name = "dtbGasStoragePressure";
			// 
			// xrGasStoragePressureHeader
			// 
			this.xrGasStoragePressureHeader.Dpi = 254F;
			this.xrGasStoragePressureHeader.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
			this.xrGasStoragePressureHeader.ForeColor = System.Drawing.Color.DimGray;
			this.xrGasStoragePressureHeader.LocationFloat = new DevExpress.Utils.PointFloat(21F, 0F);
			this.xrGasStoragePressureHeader.Name = "xrGasStoragePressureHeader";
			this.xrGasStoragePressureHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrGasStoragePressureHeader.SizeF = new System.Drawing.SizeF(1503F, 64F);
			this.xrGasStoragePressureHeader.StylePriority.UseFont = false;
			this.xrGasStoragePressureHeader.StylePriority.UseForeColor = false;
			this.xrGasStoragePressureHeader.Text = "xrGasStoragePressureHeader";
			// 
			// xrLine26
			// 
			this.xrLine26.Dpi = 254F;
			this.xrLine26.LineWidth = 3;
			this.xrLine26.LocationFloat = new DevExpress.Utils.PointFloat(21F, 508F);
			this.xrLine26.Name = "xrLine26";
			this.xrLine26.SizeF = new System.Drawing.SizeF(1503F, 21F);
			// 
			// xrGasStoragePressureRaw
			// 
			this.xrGasStoragePressureRaw.Dpi = 254F;
			this.xrGasStoragePressureRaw.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 169F);
			this.xrGasStoragePressureRaw.Name = "xrGasStoragePressureRaw";
			this.xrGasStoragePressureRaw.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrGasStoragePressureRaw.SizeF = new System.Drawing.SizeF(339F, 63F);
			this.xrGasStoragePressureRaw.Text = "xrGasStoragePressureRaw";
			// 
			// xrGasStoragePressure
			// 
			this.xrGasStoragePressure.Dpi = 254F;
			this.xrGasStoragePressure.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 85F);
			this.xrGasStoragePressure.Name = "xrGasStoragePressure";
			this.xrGasStoragePressure.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrGasStoragePressure.SizeF = new System.Drawing.SizeF(339F, 64F);
			this.xrGasStoragePressure.Text = "xrGasStoragePressure";
			// 
			// xrGasStoragePressureRawCaption
			// 
			this.xrGasStoragePressureRawCaption.Dpi = 254F;
			this.xrGasStoragePressureRawCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 169F);
			this.xrGasStoragePressureRawCaption.Name = "xrGasStoragePressureRawCaption";
			this.xrGasStoragePressureRawCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrGasStoragePressureRawCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
			this.xrGasStoragePressureRawCaption.Text = "xrGasStoragePressureRawCaption";
			// 
			// xrGasStoragePressureCaption
			// 
			this.xrGasStoragePressureCaption.Dpi = 254F;
			this.xrGasStoragePressureCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 85F);
			this.xrGasStoragePressureCaption.Name = "xrGasStoragePressureCaption";
			this.xrGasStoragePressureCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrGasStoragePressureCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrGasStoragePressureCaption.Text = "xrGasStoragePressureCaption";
			// 
			// xrGasStoragePressureFixed
			// 
			this.xrGasStoragePressureFixed.Dpi = 254F;
			this.xrGasStoragePressureFixed.LocationFloat = new DevExpress.Utils.PointFloat(423F, 423F);
			this.xrGasStoragePressureFixed.Name = "xrGasStoragePressureFixed";
			this.xrGasStoragePressureFixed.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrGasStoragePressureFixed.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrGasStoragePressureFixed.Text = "xrGasStoragePressureFixed";
			// 
			// xrGasStoragePressureFilter
			// 
			this.xrGasStoragePressureFilter.Dpi = 254F;
			this.xrGasStoragePressureFilter.LocationFloat = new DevExpress.Utils.PointFloat(423F, 339F);
			this.xrGasStoragePressureFilter.Name = "xrGasStoragePressureFilter";
			this.xrGasStoragePressureFilter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrGasStoragePressureFilter.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrGasStoragePressureFilter.Text = "xrGasStoragePressureFilter";
			// 
			// xrGasStoragePressureTo
			// 
			this.xrGasStoragePressureTo.Dpi = 254F;
			this.xrGasStoragePressureTo.LocationFloat = new DevExpress.Utils.PointFloat(423F, 254F);
			this.xrGasStoragePressureTo.Name = "xrGasStoragePressureTo";
			this.xrGasStoragePressureTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrGasStoragePressureTo.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrGasStoragePressureTo.Text = "xrGasStoragePressureTo";
			// 
			// xrGasStoragePressureFrom
			// 
			this.xrGasStoragePressureFrom.Dpi = 254F;
			this.xrGasStoragePressureFrom.LocationFloat = new DevExpress.Utils.PointFloat(423F, 169F);
			this.xrGasStoragePressureFrom.Name = "xrGasStoragePressureFrom";
			this.xrGasStoragePressureFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrGasStoragePressureFrom.SizeF = new System.Drawing.SizeF(317F, 63F);
			this.xrGasStoragePressureFrom.Text = "xrGasStoragePressureFrom";
			// 
			// xrGasStoragePressureFixedCaption
			// 
			this.xrGasStoragePressureFixedCaption.Dpi = 254F;
			this.xrGasStoragePressureFixedCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 423F);
			this.xrGasStoragePressureFixedCaption.Name = "xrGasStoragePressureFixedCaption";
			this.xrGasStoragePressureFixedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrGasStoragePressureFixedCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrGasStoragePressureFixedCaption.Text = "xrGasStoragePressureFixedCaption";
			// 
			// xrGasStoragePressureFilterCaption
			// 
			this.xrGasStoragePressureFilterCaption.Dpi = 254F;
			this.xrGasStoragePressureFilterCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 339F);
			this.xrGasStoragePressureFilterCaption.Name = "xrGasStoragePressureFilterCaption";
			this.xrGasStoragePressureFilterCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrGasStoragePressureFilterCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrGasStoragePressureFilterCaption.Text = "xrGasStoragePressureFilterCaption";
			// 
			// xrGasStoragePressureToCaption
			// 
			this.xrGasStoragePressureToCaption.Dpi = 254F;
			this.xrGasStoragePressureToCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 254F);
			this.xrGasStoragePressureToCaption.Name = "xrGasStoragePressureToCaption";
			this.xrGasStoragePressureToCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrGasStoragePressureToCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrGasStoragePressureToCaption.Text = "xrGasStoragePressureToCaption";
			// 
			// xrGasStoragePressureFromCaption
			// 
			this.xrGasStoragePressureFromCaption.Dpi = 254F;
			this.xrGasStoragePressureFromCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 169F);
			this.xrGasStoragePressureFromCaption.Name = "xrGasStoragePressureFromCaption";
			this.xrGasStoragePressureFromCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrGasStoragePressureFromCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
			this.xrGasStoragePressureFromCaption.Text = "xrGasStoragePressureFromCaption";
			// 
			// xrGasStoragePressureOffset
			// 
			this.xrGasStoragePressureOffset.Dpi = 254F;
			this.xrGasStoragePressureOffset.LocationFloat = new DevExpress.Utils.PointFloat(423F, 85F);
			this.xrGasStoragePressureOffset.Name = "xrGasStoragePressureOffset";
			this.xrGasStoragePressureOffset.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrGasStoragePressureOffset.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrGasStoragePressureOffset.Text = "xrGasStoragePressureOffset";
			// 
			// xrGasStoragePressureOffsetCaption
			// 
			this.xrGasStoragePressureOffsetCaption.Dpi = 254F;
			this.xrGasStoragePressureOffsetCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 85F);
			this.xrGasStoragePressureOffsetCaption.Name = "xrGasStoragePressureOffsetCaption";
			this.xrGasStoragePressureOffsetCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrGasStoragePressureOffsetCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
			this.xrGasStoragePressureOffsetCaption.Text = "xrGasStoragePressureOffsetCaption";
			// 
			// drpCurrentOutputGate
			// 
			this.drpCurrentOutputGate.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbCurrentOutputGate});
			this.drpCurrentOutputGate.Dpi = 254F;
			this.drpCurrentOutputGate.Level = 15;
			this.drpCurrentOutputGate.Name = "drpCurrentOutputGate";
			// 
			// dtbCurrentOutputGate
			// 
			this.dtbCurrentOutputGate.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCurrentOutputGateHeader,
            this.xrCurrentOutputGateDisabled,
            this.xrCurrentOutputGateEnabled,
            this.xrCurrentOutputGateEnabledCaption,
            this.xrLine17,
            this.xrCurrentOutputGateValue,
            this.xrCurrentOutputGateRaw,
            this.xrCurrentOutputGateValueCaption,
            this.xrCurrentOutputGateDisabledCaption,
            this.xrCurrentOutputGateRawCaption,
            this.xrLine16,
            this.xrCurrentOutputGateDuration,
            this.xrCurrentOutputGateStatus,
            this.xrCurrentOutputGateDurationCaption,
            this.xrCurrentOutputGateStatusCaption,
            this.xrCurrentOutputGateFixed,
            this.xrCurrentOutputGateFilter,
            this.xrCurrentOutputGateTo,
            this.xrCurrentOutputGateFrom,
            this.xrCurrentOutputGateFixedCaption,
            this.xrCurrentOutputGateFilterCaption,
            this.xrCurrentOutputGateToCaption,
            this.xrCurrentOutputGateFromCaption,
            this.xrCurrentOutputGateOffset,
            this.xrCurrentOutputGateOffsetCaption});
			this.dtbCurrentOutputGate.Dpi = 254F;
			this.dtbCurrentOutputGate.HeightF = 635F;
			this.dtbCurrentOutputGate.KeepTogether = true;
			this.dtbCurrentOutputGate.Name = "dtbCurrentOutputGate";
			// 
			// xrCurrentOutputGateHeader
			// 
			this.xrCurrentOutputGateHeader.Dpi = 254F;
			this.xrCurrentOutputGateHeader.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
			this.xrCurrentOutputGateHeader.ForeColor = System.Drawing.Color.DimGray;
			this.xrCurrentOutputGateHeader.LocationFloat = new DevExpress.Utils.PointFloat(21F, 21F);
			this.xrCurrentOutputGateHeader.Name = "xrCurrentOutputGateHeader";
			this.xrCurrentOutputGateHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutputGateHeader.SizeF = new System.Drawing.SizeF(1503F, 64F);
			this.xrCurrentOutputGateHeader.StylePriority.UseFont = false;
			this.xrCurrentOutputGateHeader.StylePriority.UseForeColor = false;
			this.xrCurrentOutputGateHeader.Text = "xrCurrentOutputGateHeader";
			// 
			// xrCurrentOutputGateDisabled
			// 
			this.xrCurrentOutputGateDisabled.Dpi = 254F;
			this.xrCurrentOutputGateDisabled.LocationFloat = new DevExpress.Utils.PointFloat(423F, 529F);
			this.xrCurrentOutputGateDisabled.Name = "xrCurrentOutputGateDisabled";
			this.xrCurrentOutputGateDisabled.SizeF = new System.Drawing.SizeF(317F, 64F);
			this.xrCurrentOutputGateDisabled.Text = "xrCurrentOutputGateDisabled";
			// 
			// xrCurrentOutputGateEnabled
			// 
			this.xrCurrentOutputGateEnabled.Dpi = 254F;
			this.xrCurrentOutputGateEnabled.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 529F);
			this.xrCurrentOutputGateEnabled.Name = "xrCurrentOutputGateEnabled";
			this.xrCurrentOutputGateEnabled.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutputGateEnabled.SizeF = new System.Drawing.SizeF(339F, 64F);
			this.xrCurrentOutputGateEnabled.Text = "xrCurrentOutputGateEnabled";
			// 
			// xrCurrentOutputGateEnabledCaption
			// 
			this.xrCurrentOutputGateEnabledCaption.Dpi = 254F;
			this.xrCurrentOutputGateEnabledCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 529F);
			this.xrCurrentOutputGateEnabledCaption.Name = "xrCurrentOutputGateEnabledCaption";
			this.xrCurrentOutputGateEnabledCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutputGateEnabledCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
			this.xrCurrentOutputGateEnabledCaption.Text = "xrCurrentOutputGateEnabledCaption";
			// 
			// xrLine17
			// 
			this.xrLine17.Dpi = 254F;
			this.xrLine17.LineWidth = 3;
			this.xrLine17.LocationFloat = new DevExpress.Utils.PointFloat(783F, 444F);
			this.xrLine17.Name = "xrLine17";
			this.xrLine17.SizeF = new System.Drawing.SizeF(741F, 64F);
			// 
			// xrCurrentOutputGateValue
			// 
			this.xrCurrentOutputGateValue.Dpi = 254F;
			this.xrCurrentOutputGateValue.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 275F);
			this.xrCurrentOutputGateValue.Name = "xrCurrentOutputGateValue";
			this.xrCurrentOutputGateValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutputGateValue.SizeF = new System.Drawing.SizeF(339F, 64F);
			this.xrCurrentOutputGateValue.Text = "xrCurrentOutputGateValue";
			// 
			// xrCurrentOutputGateRaw
			// 
			this.xrCurrentOutputGateRaw.Dpi = 254F;
			this.xrCurrentOutputGateRaw.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 360F);
			this.xrCurrentOutputGateRaw.Name = "xrCurrentOutputGateRaw";
			this.xrCurrentOutputGateRaw.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutputGateRaw.SizeF = new System.Drawing.SizeF(339F, 64F);
			this.xrCurrentOutputGateRaw.Text = "xrCurrentOutputGateRaw";
			// 
			// xrCurrentOutputGateValueCaption
			// 
			this.xrCurrentOutputGateValueCaption.Dpi = 254F;
			this.xrCurrentOutputGateValueCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 275F);
			this.xrCurrentOutputGateValueCaption.Name = "xrCurrentOutputGateValueCaption";
			this.xrCurrentOutputGateValueCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutputGateValueCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
			this.xrCurrentOutputGateValueCaption.Text = "xrCurrentOutputGateValueCaption";
			// 
			// xrCurrentOutputGateDisabledCaption
			// 
			this.xrCurrentOutputGateDisabledCaption.Dpi = 254F;
			this.xrCurrentOutputGateDisabledCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 529F);
			this.xrCurrentOutputGateDisabledCaption.Name = "xrCurrentOutputGateDisabledCaption";
			this.xrCurrentOutputGateDisabledCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutputGateDisabledCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
			this.xrCurrentOutputGateDisabledCaption.Text = "xrCurrentOutputGateDisabledCaption";
			// 
			// xrCurrentOutputGateRawCaption
			// 
			this.xrCurrentOutputGateRawCaption.Dpi = 254F;
			this.xrCurrentOutputGateRawCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 360F);
			this.xrCurrentOutputGateRawCaption.Name = "xrCurrentOutputGateRawCaption";
			this.xrCurrentOutputGateRawCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutputGateRawCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
			this.xrCurrentOutputGateRawCaption.Text = "xrCurrentOutputGateRawCaption";
			// 
			// xrLine16
			// 
			this.xrLine16.Dpi = 254F;
			this.xrLine16.LineWidth = 3;
			this.xrLine16.LocationFloat = new DevExpress.Utils.PointFloat(21F, 614F);
			this.xrLine16.Name = "xrLine16";
			this.xrLine16.SizeF = new System.Drawing.SizeF(1503F, 21F);
			// 
			// xrCurrentOutputGateDuration
			// 
			this.xrCurrentOutputGateDuration.Dpi = 254F;
			this.xrCurrentOutputGateDuration.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 190F);
			this.xrCurrentOutputGateDuration.Name = "xrCurrentOutputGateDuration";
			this.xrCurrentOutputGateDuration.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutputGateDuration.SizeF = new System.Drawing.SizeF(339F, 63F);
			this.xrCurrentOutputGateDuration.Text = "xrCurrentOutputGateDuration";
			// 
			// xrCurrentOutputGateStatus
			// 
			this.xrCurrentOutputGateStatus.Dpi = 254F;
			this.xrCurrentOutputGateStatus.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 106F);
			this.xrCurrentOutputGateStatus.Name = "xrCurrentOutputGateStatus";
			this.xrCurrentOutputGateStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
		}
    }
}
