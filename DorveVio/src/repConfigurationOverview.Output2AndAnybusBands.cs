/*
 * Sets positions, sizes and nesting of report bands, in tenth-millimetre units because Dpi is 254.
 */
using System.Drawing;
using System.Windows.Forms;

using pririVan;
using DevExpress.XtraPrinting;

namespace DorveVio
{
	public partial class repConfigurationOverview : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Level orders sibling detail reports, so the Anybus custom entries (Level 0) print before
		/// its footer line (Level 1).
		/// </summary>
		private void InitializeComponentPart9()
		{   
			this.xrCurrentOutputGate2Duration.SizeF = new System.Drawing.SizeF(339f, 63f);
			this.xrCurrentOutputGate2Duration.Text = "xrCurrentOutputGate2Duration";
			// 
			// xrCurrentOutputGate2Status
			// 
			this.xrCurrentOutputGate2Status.Dpi = 254F;
			this.xrCurrentOutputGate2Status.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 85F);
			this.xrCurrentOutputGate2Status.Name = "xrCurrentOutputGate2Status";
			this.xrCurrentOutputGate2Status.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutputGate2Status.SizeF = new System.Drawing.SizeF(339f, 64f);
			this.xrCurrentOutputGate2Status.Text = "xrCurrentOutputGate2Status";
			// 
			// xrCurrentOutputGate2DurationCaption
			// 
			this.xrCurrentOutputGate2DurationCaption.Dpi = 254F;
			this.xrCurrentOutputGate2DurationCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 169F);
			this.xrCurrentOutputGate2DurationCaption.Name = "xrCurrentOutputGate2DurationCaption";
			this.xrCurrentOutputGate2DurationCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutputGate2DurationCaption.SizeF = new System.Drawing.SizeF(360f, 63f);
			this.xrCurrentOutputGate2DurationCaption.Text = "xrCurrentOutputGate2DurationCaption";
			// 
			// xrCurrentOutputGate2StatusCaption
			// 
			this.xrCurrentOutputGate2StatusCaption.Dpi = 254F;
			this.xrCurrentOutputGate2StatusCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 85F);
			this.xrCurrentOutputGate2StatusCaption.Name = "xrCurrentOutputGate2StatusCaption";
			this.xrCurrentOutputGate2StatusCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutputGate2StatusCaption.SizeF = new System.Drawing.SizeF(360f, 63f);
			this.xrCurrentOutputGate2StatusCaption.Text = "xrCurrentOutputGate2StatusCaption";
			// 
			// xrCurrentOutputGate2Fixed
			// 
			this.xrCurrentOutputGate2Fixed.Dpi = 254F;
			this.xrCurrentOutputGate2Fixed.LocationFloat = new DevExpress.Utils.PointFloat(423F, 423F);
			this.xrCurrentOutputGate2Fixed.Name = "xrCurrentOutputGate2Fixed";
			this.xrCurrentOutputGate2Fixed.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutputGate2Fixed.SizeF = new System.Drawing.SizeF(317f, 64f);
			this.xrCurrentOutputGate2Fixed.Text = "xrCurrentOutputGate2Fixed";
			// 
			// xrCurrentOutputGate2Filter
			// 
			this.xrCurrentOutputGate2Filter.Dpi = 254F;
			this.xrCurrentOutputGate2Filter.LocationFloat = new DevExpress.Utils.PointFloat(423F, 339F);
			this.xrCurrentOutputGate2Filter.Name = "xrCurrentOutputGate2Filter";
			this.xrCurrentOutputGate2Filter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutputGate2Filter.SizeF = new System.Drawing.SizeF(317f, 64f);
			this.xrCurrentOutputGate2Filter.Text = "xrCurrentOutputGate2Filter";
			// 
			// xrCurrentOutputGate2To
			// 
			this.xrCurrentOutputGate2To.Dpi = 254F;
			this.xrCurrentOutputGate2To.LocationFloat = new DevExpress.Utils.PointFloat(423F, 254F);
			this.xrCurrentOutputGate2To.Name = "xrCurrentOutputGate2To";
			this.xrCurrentOutputGate2To.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutputGate2To.SizeF = new System.Drawing.SizeF(317f, 64f);
			this.xrCurrentOutputGate2To.Text = "xrCurrentOutputGate2To";
			// 
			// xrCurrentOutputGate2From
			// 
			this.xrCurrentOutputGate2From.Dpi = 254F;
			this.xrCurrentOutputGate2From.LocationFloat = new DevExpress.Utils.PointFloat(423F, 169F);
			this.xrCurrentOutputGate2From.Name = "xrCurrentOutputGate2From";
			this.xrCurrentOutputGate2From.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutputGate2From.SizeF = new System.Drawing.SizeF(317f, 63f);
			this.xrCurrentOutputGate2From.Text = "xrCurrentOutputGate2From";
			// 
			// xrCurrentOutputGate2FixedCaption
			// 
			this.xrCurrentOutputGate2FixedCaption.Dpi = 254F;
			this.xrCurrentOutputGate2FixedCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 423F);
			this.xrCurrentOutputGate2FixedCaption.Name = "xrCurrentOutputGate2FixedCaption";
			this.xrCurrentOutputGate2FixedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutputGate2FixedCaption.SizeF = new System.Drawing.SizeF(360f, 64f);
			this.xrCurrentOutputGate2FixedCaption.Text = "xrCurrentOutputGate2FixedCaption";
			// 
			// xrCurrentOutputGate2FilterCaption
			// 
			this.xrCurrentOutputGate2FilterCaption.Dpi = 254F;
			this.xrCurrentOutputGate2FilterCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 339F);
			this.xrCurrentOutputGate2FilterCaption.Name = "xrCurrentOutputGate2FilterCaption";
			this.xrCurrentOutputGate2FilterCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutputGate2FilterCaption.SizeF = new System.Drawing.SizeF(360f, 64f);
			this.xrCurrentOutputGate2FilterCaption.Text = "xrCurrentOutputGate2FilterCaption";
			// 
			// xrCurrentOutputGate2ToCaption
			// 
			this.xrCurrentOutputGate2ToCaption.Dpi = 254F;
			this.xrCurrentOutputGate2ToCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 254F);
			this.xrCurrentOutputGate2ToCaption.Name = "xrCurrentOutputGate2ToCaption";
			this.xrCurrentOutputGate2ToCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutputGate2ToCaption.SizeF = new System.Drawing.SizeF(360f, 64f);
			this.xrCurrentOutputGate2ToCaption.Text = "xrCurrentOutputGate2ToCaption";
			// 
			// xrCurrentOutputGate2FromCaption
			// 
			this.xrCurrentOutputGate2FromCaption.Dpi = 254F;
			this.xrCurrentOutputGate2FromCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 169F);
			this.xrCurrentOutputGate2FromCaption.Name = "xrCurrentOutputGate2FromCaption";
			this.xrCurrentOutputGate2FromCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutputGate2FromCaption.SizeF = new System.Drawing.SizeF(360f, 63f);
			this.xrCurrentOutputGate2FromCaption.Text = "xrCurrentOutputGate2FromCaption";
			// 
			// xrCurrentOutputGate2Offset
			// 
			this.xrCurrentOutputGate2Offset.Dpi = 254F;
			this.xrCurrentOutputGate2Offset.LocationFloat = new DevExpress.Utils.PointFloat(423F, 85F);
			this.xrCurrentOutputGate2Offset.Name = "xrCurrentOutputGate2Offset";
			this.xrCurrentOutputGate2Offset.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutputGate2Offset.SizeF = new System.Drawing.SizeF(317f, 64f);
			this.xrCurrentOutputGate2Offset.Text = "xrCurrentOutputGate2Offset";
			// 
			// xrCurrentOutputGate2OffsetCaption
			// 
			this.xrCurrentOutputGate2OffsetCaption.Dpi = 254F;
			this.xrCurrentOutputGate2OffsetCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 85F);
			this.xrCurrentOutputGate2OffsetCaption.Name = "xrCurrentOutputGate2OffsetCaption";
			this.xrCurrentOutputGate2OffsetCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutputGate2OffsetCaption.SizeF = new System.Drawing.SizeF(360f, 64f);
			this.xrCurrentOutputGate2OffsetCaption.Text = "xrCurrentOutputGate2OffsetCaption";
			// 
			// drpCurrentOutput2
			// 
			this.drpCurrentOutput2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbCurrentOutput2});
			this.drpCurrentOutput2.Dpi = 254F;
			this.drpCurrentOutput2.Level = 25;
			this.drpCurrentOutput2.Name = "drpCurrentOutput2";
			// 
			// dtbCurrentOutput2
			// 
			this.dtbCurrentOutput2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCurrentOutput2Header,
            this.xrCurrentOutput2Disabled,
            this.xrCurrentOutput2Raw,
            this.xrCurrentOutput2DisabledCaption,
            this.xrCurrentOutput2RawCaption,
            this.xrLine38,
            this.xrCurrentOutput2,
            this.xrCurrentOutput2Caption,
            this.xrCurrentOutput2Fixed,
            this.xrCurrentOutput2Filter,
            this.xrCurrentOutput2To,
            this.xrCurrentOutput2From,
            this.xrCurrentOutput2FixedCaption,
            this.xrCurrentOutput2FilterCaption,
            this.xrCurrentOutput2ToCaption,
            this.xrCurrentOutput2FromCaption,
            this.xrCurrentOutput2Offset,
            this.xrCurrentOutput2OffsetCaption});
			this.dtbCurrentOutput2.Dpi = 254F;
			this.dtbCurrentOutput2.HeightF = 627F;
			this.dtbCurrentOutput2.KeepTogether = true;
			this.dtbCurrentOutput2.Name = "dtbCurrentOutput2";
			// 
			// xrCurrentOutput2Header
			// 
			this.xrCurrentOutput2Header.Dpi = 254F;
			this.xrCurrentOutput2Header.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
			this.xrCurrentOutput2Header.ForeColor = System.Drawing.Color.DimGray;
			this.xrCurrentOutput2Header.LocationFloat = new DevExpress.Utils.PointFloat(21F, 0F);
			this.xrCurrentOutput2Header.Name = "xrCurrentOutput2Header";
			this.xrCurrentOutput2Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutput2Header.SizeF = new System.Drawing.SizeF(1503f, 64f);
			this.xrCurrentOutput2Header.StylePriority.UseFont = false;
			this.xrCurrentOutput2Header.StylePriority.UseForeColor = false;
			this.xrCurrentOutput2Header.Text = "xrCurrentOutput2Header";
			// 
			// xrCurrentOutput2Disabled
			// 
			this.xrCurrentOutput2Disabled.Dpi = 254F;
			this.xrCurrentOutput2Disabled.LocationFloat = new DevExpress.Utils.PointFloat(423F, 508F);
			this.xrCurrentOutput2Disabled.Name = "xrCurrentOutput2Disabled";
			this.xrCurrentOutput2Disabled.SizeF = new System.Drawing.SizeF(317f, 64f);
			this.xrCurrentOutput2Disabled.StylePriority.UseTextAlignment = false;
			this.xrCurrentOutput2Disabled.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrCurrentOutput2Raw
			// 
			this.xrCurrentOutput2Raw.Dpi = 254F;
			this.xrCurrentOutput2Raw.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 169F);
			this.xrCurrentOutput2Raw.Name = "xrCurrentOutput2Raw";
			this.xrCurrentOutput2Raw.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutput2Raw.SizeF = new System.Drawing.SizeF(339f, 63f);
			this.xrCurrentOutput2Raw.Text = "xrCurrentOutput2Raw";
			// 
			// xrCurrentOutput2DisabledCaption
			// 
			this.xrCurrentOutput2DisabledCaption.Dpi = 254F;
			this.xrCurrentOutput2DisabledCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 508F);
			this.xrCurrentOutput2DisabledCaption.Name = "xrCurrentOutput2DisabledCaption";
			this.xrCurrentOutput2DisabledCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutput2DisabledCaption.SizeF = new System.Drawing.SizeF(360f, 63f);
			this.xrCurrentOutput2DisabledCaption.Text = "xrCurrentOutput2DisabledCaption";
			// 
			// xrCurrentOutput2RawCaption
			// 
			this.xrCurrentOutput2RawCaption.Dpi = 254F;
			this.xrCurrentOutput2RawCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 169F);
			this.xrCurrentOutput2RawCaption.Name = "xrCurrentOutput2RawCaption";
			this.xrCurrentOutput2RawCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutput2RawCaption.SizeF = new System.Drawing.SizeF(360f, 63f);
			this.xrCurrentOutput2RawCaption.Text = "xrCurrentOutput2RawCaption";
			// 
			// xrLine38
			// 
			this.xrLine38.Dpi = 254F;
			this.xrLine38.LineWidth = 3;
			this.xrLine38.LocationFloat = new DevExpress.Utils.PointFloat(21F, 593F);
			this.xrLine38.Name = "xrLine38";
			this.xrLine38.SizeF = new System.Drawing.SizeF(1503f, 21f);
			// 
			// xrCurrentOutput2
			// 
			this.xrCurrentOutput2.Dpi = 254F;
			this.xrCurrentOutput2.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 85F);
			this.xrCurrentOutput2.Name = "xrCurrentOutput2";
			this.xrCurrentOutput2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutput2.SizeF = new System.Drawing.SizeF(339f, 64f);
			this.xrCurrentOutput2.Text = "xrCurrentOutput2";
			// 
			// xrCurrentOutput2Caption
			// 
			this.xrCurrentOutput2Caption.Dpi = 254F;
			this.xrCurrentOutput2Caption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 85F);
			this.xrCurrentOutput2Caption.Name = "xrCurrentOutput2Caption";
			this.xrCurrentOutput2Caption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutput2Caption.SizeF = new System.Drawing.SizeF(360f, 63f);
			this.xrCurrentOutput2Caption.Text = "xrCurrentOutput2Caption";
			// 
			// xrCurrentOutput2Fixed
			// 
			this.xrCurrentOutput2Fixed.Dpi = 254F;
			this.xrCurrentOutput2Fixed.LocationFloat = new DevExpress.Utils.PointFloat(423F, 423F);
			this.xrCurrentOutput2Fixed.Name = "xrCurrentOutput2Fixed";
			this.xrCurrentOutput2Fixed.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutput2Fixed.SizeF = new System.Drawing.SizeF(317f, 64f);
			this.xrCurrentOutput2Fixed.Text = "xrCurrentOutput2Fixed";
			// 
			// xrCurrentOutput2Filter
			// 
			this.xrCurrentOutput2Filter.Dpi = 254F;
			this.xrCurrentOutput2Filter.LocationFloat = new DevExpress.Utils.PointFloat(423F, 339F);
			this.xrCurrentOutput2Filter.Name = "xrCurrentOutput2Filter";
			this.xrCurrentOutput2Filter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutput2Filter.SizeF = new System.Drawing.SizeF(317f, 64f);
			this.xrCurrentOutput2Filter.Text = "xrCurrentOutput2Filter";
			// 
			// xrCurrentOutput2To
			// 
			this.xrCurrentOutput2To.Dpi = 254F;
			this.xrCurrentOutput2To.LocationFloat = new DevExpress.Utils.PointFloat(423F, 254F);
			this.xrCurrentOutput2To.Name = "xrCurrentOutput2To";
			this.xrCurrentOutput2To.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutput2To.SizeF = new System.Drawing.SizeF(317f, 64f);
			this.xrCurrentOutput2To.Text = "xrCurrentOutput2To";
			// 
			// xrCurrentOutput2From
			// 
			this.xrCurrentOutput2From.Dpi = 254F;
			this.xrCurrentOutput2From.LocationFloat = new DevExpress.Utils.PointFloat(423F, 169F);
			this.xrCurrentOutput2From.Name = "xrCurrentOutput2From";
			this.xrCurrentOutput2From.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutput2From.SizeF = new System.Drawing.SizeF(317f, 63f);
			this.xrCurrentOutput2From.Text = "xrCurrentOutput2From";
			// 
			// xrCurrentOutput2FixedCaption
			// 
			this.xrCurrentOutput2FixedCaption.Dpi = 254F;
			this.xrCurrentOutput2FixedCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 423F);
			this.xrCurrentOutput2FixedCaption.Name = "xrCurrentOutput2FixedCaption";
			this.xrCurrentOutput2FixedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutput2FixedCaption.SizeF = new System.Drawing.SizeF(360f, 64f);
			this.xrCurrentOutput2FixedCaption.Text = "xrCurrentOutput2FixedCaption";
			// 
			// xrCurrentOutput2FilterCaption
			// 
			this.xrCurrentOutput2FilterCaption.Dpi = 254F;
			this.xrCurrentOutput2FilterCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 339F);
			this.xrCurrentOutput2FilterCaption.Name = "xrCurrentOutput2FilterCaption";
			this.xrCurrentOutput2FilterCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutput2FilterCaption.SizeF = new System.Drawing.SizeF(360f, 64f);
			this.xrCurrentOutput2FilterCaption.Text = "xrCurrentOutput2FilterCaption";
			// 
			// xrCurrentOutput2ToCaption
			// 
			this.xrCurrentOutput2ToCaption.Dpi = 254F;
			this.xrCurrentOutput2ToCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 254F);
			this.xrCurrentOutput2ToCaption.Name = "xrCurrentOutput2ToCaption";
			this.xrCurrentOutput2ToCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutput2ToCaption.SizeF = new System.Drawing.SizeF(360f, 64f);
			this.xrCurrentOutput2ToCaption.Text = "xrCurrentOutput2ToCaption";
			// 
			// xrCurrentOutput2FromCaption
			// 
			this.xrCurrentOutput2FromCaption.Dpi = 254F;
			this.xrCurrentOutput2FromCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 169F);
			this.xrCurrentOutput2FromCaption.Name = "xrCurrentOutput2FromCaption";
			this.xrCurrentOutput2FromCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutput2FromCaption.SizeF = new System.Drawing.SizeF(360f, 63f);
			this.xrCurrentOutput2FromCaption.Text = "xrCurrentOutput2FromCaption";
			// 
			// xrCurrentOutput2Offset
			// 
			this.xrCurrentOutput2Offset.Dpi = 254F;
			this.xrCurrentOutput2Offset.LocationFloat = new DevExpress.Utils.PointFloat(423F, 85F);
			this.xrCurrentOutput2Offset.Name = "xrCurrentOutput2Offset";
			this.xrCurrentOutput2Offset.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutput2Offset.SizeF = new System.Drawing.SizeF(317f, 64f);
			this.xrCurrentOutput2Offset.Text = "xrCurrentOutput2Offset";
			// 
			// xrCurrentOutput2OffsetCaption
			// 
			this.xrCurrentOutput2OffsetCaption.Dpi = 254F;
			this.xrCurrentOutput2OffsetCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 85F);
			this.xrCurrentOutput2OffsetCaption.Name = "xrCurrentOutput2OffsetCaption";
			this.xrCurrentOutput2OffsetCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCurrentOutput2OffsetCaption.SizeF = new System.Drawing.SizeF(360f, 64f);
			this.xrCurrentOutput2OffsetCaption.Text = "xrCurrentOutput2OffsetCaption";
			// 
			// drpHydrostaticPressureFix2
			// 
			this.drpHydrostaticPressureFix2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbHydrostaticPressureFix2});
			this.drpHydrostaticPressureFix2.Dpi = 254F;
			this.drpHydrostaticPressureFix2.Level = 23;
			this.drpHydrostaticPressureFix2.Name = "drpHydrostaticPressureFix2";
			// 
			// dtbHydrostaticPressureFix2
			// 
			this.dtbHydrostaticPressureFix2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrHydrostaticPressureFix2,
            this.xrHydrostaticPressureFix2Caption,
            this.xrLine40,
            this.xrHydrostaticPressureFix2Header});
			this.dtbHydrostaticPressureFix2.Dpi = 254F;
			this.dtbHydrostaticPressureFix2.HeightF = 190F;
			this.dtbHydrostaticPressureFix2.Name = "dtbHydrostaticPressureFix2";
			// 
			// xrHydrostaticPressureFix2
			// 
			this.xrHydrostaticPressureFix2.Dpi = 254F;
			this.xrHydrostaticPressureFix2.LocationFloat = new DevExpress.Utils.PointFloat(423F, 85F);
			this.xrHydrostaticPressureFix2.Name = "xrHydrostaticPressureFix2";
			this.xrHydrostaticPressureFix2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrHydrostaticPressureFix2.SizeF = new System.Drawing.SizeF(317f, 64f);
			this.xrHydrostaticPressureFix2.Text = "xrHydrostaticPressureFix2";
			// 
			// xrHydrostaticPressureFix2Caption
			// 
			this.xrHydrostaticPressureFix2Caption.Dpi = 254F;
			this.xrHydrostaticPressureFix2Caption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 85F);
			this.xrHydrostaticPressureFix2Caption.Name = "xrHydrostaticPressureFix2Caption";
			this.xrHydrostaticPressureFix2Caption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrHydrostaticPressureFix2Caption.SizeF = new System.Drawing.SizeF(360f, 64f);
			this.xrHydrostaticPressureFix2Caption.Text = "xrHydrostaticPressureFix2Caption";
			// 
			// xrLine40
			// 
			this.xrLine40.Dpi = 254F;
			this.xrLine40.LineWidth = 3;
			this.xrLine40.LocationFloat = new DevExpress.Utils.PointFloat(21F, 169F);
			this.xrLine40.Name = "xrLine40";
			this.xrLine40.SizeF = new System.Drawing.SizeF(1503f, 21f);
			// 
			// xrHydrostaticPressureFix2Header
			// 
			this.xrHydrostaticPressureFix2Header.Dpi = 254F;
			this.xrHydrostaticPressureFix2Header.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
			this.xrHydrostaticPressureFix2Header.ForeColor = System.Drawing.Color.DimGray;
			this.xrHydrostaticPressureFix2Header.LocationFloat = new DevExpress.Utils.PointFloat(21F, 0F);
			this.xrHydrostaticPressureFix2Header.Name = "xrHydrostaticPressureFix2Header";
			this.xrHydrostaticPressureFix2Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrHydrostaticPressureFix2Header.SizeF = new System.Drawing.SizeF(1503f, 64f);
			this.xrHydrostaticPressureFix2Header.StylePriority.UseFont = false;
			this.xrHydrostaticPressureFix2Header.StylePriority.UseForeColor = false;
			this.xrHydrostaticPressureFix2Header.Text = "xrHydrostaticPressureFix2Header";
			// 
			// drpPulseOutput2
			// 
			this.drpPulseOutput2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbPulseOutput2});
			this.drpPulseOutput2.Dpi = 254F;
			this.drpPulseOutput2.Level = 26;
			this.drpPulseOutput2.Name = "drpPulseOutput2";
			// 
			// dtbPulseOutput2
			// 
			this.dtbPulseOutput2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPulseOutput2Header,
            this.xrPulseOutput2Vpp,
            this.xrPulseOutput2VppCaption,
            this.xrPulseOutput2Length,
            this.xrPulseOutput2LengthCaption,
            this.xrLine41});
			this.dtbPulseOutput2.Dpi = 254F;
			this.dtbPulseOutput2.HeightF = 196F;
			this.dtbPulseOutput2.Name = "dtbPulseOutput2";
			// 
			// xrPulseOutput2Header
			// 
			this.xrPulseOutput2Header.Dpi = 254F;
			this.xrPulseOutput2Header.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
			this.xrPulseOutput2Header.ForeColor = System.Drawing.Color.DimGray;
			this.xrPulseOutput2Header.LocationFloat = new DevExpress.Utils.PointFloat(21F, 0F);
			this.xrPulseOutput2Header.Name = "xrPulseOutput2Header";
			this.xrPulseOutput2Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrPulseOutput2Header.SizeF = new System.Drawing.SizeF(1503f, 64f);
			this.xrPulseOutput2Header.StylePriority.UseFont = false;
			this.xrPulseOutput2Header.StylePriority.UseForeColor = false;
			this.xrPulseOutput2Header.Text = "xrPulseOutput2Header";
			// 
			// xrPulseOutput2Vpp
			// 
			this.xrPulseOutput2Vpp.Dpi = 254F;
			this.xrPulseOutput2Vpp.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 85F);
			this.xrPulseOutput2Vpp.Name = "xrPulseOutput2Vpp";
			this.xrPulseOutput2Vpp.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrPulseOutput2Vpp.SizeF = new System.Drawing.SizeF(339f, 64f);
			this.xrPulseOutput2Vpp.Text = "xrPulseOutput2Vpp";
			// 
			// xrPulseOutput2VppCaption
			// 
			this.xrPulseOutput2VppCaption.Dpi = 254F;
			this.xrPulseOutput2VppCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 85F);
			this.xrPulseOutput2VppCaption.Name = "xrPulseOutput2VppCaption";
			this.xrPulseOutput2VppCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrPulseOutput2VppCaption.SizeF = new System.Drawing.SizeF(360f, 64f);
			this.xrPulseOutput2VppCaption.Text = "xrPulseOutput2VppCaption";
			// 
			// xrPulseOutput2Length
			// 
			this.xrPulseOutput2Length.Dpi = 254F;
			this.xrPulseOutput2Length.LocationFloat = new DevExpress.Utils.PointFloat(423F, 85F);
			this.xrPulseOutput2Length.Name = "xrPulseOutput2Length";
			this.xrPulseOutput2Length.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrPulseOutput2Length.SizeF = new System.Drawing.SizeF(317f, 64f);
			this.xrPulseOutput2Length.Text = "xrPulseOutput2Length";
			// 
			// xrPulseOutput2LengthCaption
			// 
			this.xrPulseOutput2LengthCaption.Dpi = 254F;
			this.xrPulseOutput2LengthCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 85F);
			this.xrPulseOutput2LengthCaption.Name = "xrPulseOutput2LengthCaption";
			this.xrPulseOutput2LengthCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrPulseOutput2LengthCaption.SizeF = new System.Drawing.SizeF(360f, 64f);
			this.xrPulseOutput2LengthCaption.Text = "xrPulseOutput2LengthCaption";
			// 
			// xrLine41
			// 
			this.xrLine41.Dpi = 254F;
			this.xrLine41.LineWidth = 3;
			this.xrLine41.LocationFloat = new DevExpress.Utils.PointFloat(21F, 169F);
			this.xrLine41.Name = "xrLine41";
			this.xrLine41.SizeF = new System.Drawing.SizeF(1503f, 21f);
			// 
			// drpAnybus
			// 
			this.drpAnybus.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbAnybus,
            this.drpAnybusCustom,
            this.drpAnybusFooter});
			this.drpAnybus.Dpi = 254F;
			this.drpAnybus.Level = 30;
			this.drpAnybus.Name = "drpAnybus";
			// 
			// dtbAnybus
			// 
			this.dtbAnybus.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrModbusParityCaption,
            this.xrModbusBaudrateCaption,
            this.xrAnybusHeader,
            this.xrModbusParity,
            this.xrModbusBaudrate,
            this.xrAnybusStatusCaption,
            this.xrAnybusNodeAddressCaption,
            this.xrAnybusNodeAddress,
            this.xrAnybusStatus,
            this.xrAnybusCustomCaption,
            this.xrAnybusCustom});
			this.dtbAnybus.Dpi = 254F;
			this.dtbAnybus.HeightF = 327.1251F;
			this.dtbAnybus.Name = "dtbAnybus";
			// 
			// xrModbusParityCaption
			// 
			this.xrModbusParityCaption.Dpi = 254F;
			this.xrModbusParityCaption.LocationFloat = new DevExpress.Utils.PointFloat(787.5F, 87.5F);
			this.xrModbusParityCaption.Name = "xrModbusParityCaption";
			this.xrModbusParityCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrModbusParityCaption.SizeF = new System.Drawing.SizeF(360f, 63f);
			this.xrModbusParityCaption.Text = "xrModbusParityCaption";
			// 
			// xrModbusBaudrateCaption
			// 
			this.xrModbusBaudrateCaption.Dpi = 254F;
			this.xrModbusBaudrateCaption.LocationFloat = new DevExpress.Utils.PointFloat(787.5F, 175F);
			this.xrModbusBaudrateCaption.Name = "xrModbusBaudrateCaption";
			this.xrModbusBaudrateCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrModbusBaudrateCaption.SizeF = new System.Drawing.SizeF(360f, 63f);
			this.xrModbusBaudrateCaption.Text = "xrModbusBaudrateCaption";
			// 
			// xrAnybusHeader
			// 
			this.xrAnybusHeader.Dpi = 254F;
			this.xrAnybusHeader.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
			this.xrAnybusHeader.ForeColor = System.Drawing.Color.DimGray;
			this.xrAnybusHeader.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
			this.xrAnybusHeader.Name = "xrAnybusHeader";
			this.xrAnybusHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrAnybusHeader.SizeF = new System.Drawing.SizeF(1503f, 64f);
			this.xrAnybusHeader.StylePriority.UseFont = false;
			this.xrAnybusHeader.StylePriority.UseForeColor = false;
			this.xrAnybusHeader.Text = "xrAnybusHeader";
			// 
			// xrModbusParity
			// 
			this.xrModbusParity.Dpi = 254F;
			this.xrModbusParity.LocationFloat = new DevExpress.Utils.PointFloat(1187.5F, 87.5F);
			this.xrModbusParity.Name = "xrModbusParity";
			this.xrModbusParity.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrModbusParity.SizeF = new System.Drawing.SizeF(339f, 64f);
			this.xrModbusParity.Text = "xrModbusParity";
			// 
			// xrModbusBaudrate
			// 
			this.xrModbusBaudrate.Dpi = 254F;
			this.xrModbusBaudrate.LocationFloat = new DevExpress.Utils.PointFloat(1187.5F, 175F);
			this.xrModbusBaudrate.Name = "xrModbusBaudrate";
			this.xrModbusBaudrate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrModbusBaudrate.SizeF = new System.Drawing.SizeF(339f, 63f);
			this.xrModbusBaudrate.Text = "xrModbusBaudrate";
			// 
			// xrAnybusStatusCaption
			// 
			this.xrAnybusStatusCaption.Dpi = 254F;
			this.xrAnybusStatusCaption.LocationFloat = new DevExpress.Utils.PointFloat(25F, 175F);
			this.xrAnybusStatusCaption.Name = "xrAnybusStatusCaption";
			this.xrAnybusStatusCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrAnybusStatusCaption.SizeF = new System.Drawing.SizeF(360f, 63f);
			this.xrAnybusStatusCaption.Text = "xrAnybusStatusCaption";
			// 
			// xrAnybusNodeAddressCaption
			// 
			this.xrAnybusNodeAddressCaption.Dpi = 254F;
			this.xrAnybusNodeAddressCaption.LocationFloat = new DevExpress.Utils.PointFloat(25F, 87.5F);
			this.xrAnybusNodeAddressCaption.Name = "xrAnybusNodeAddressCaption";
			this.xrAnybusNodeAddressCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrAnybusNodeAddressCaption.SizeF = new System.Drawing.SizeF(360f, 64f);
			this.xrAnybusNodeAddressCaption.Text = "xrAnybusNodeAddressCaption";
			// 
			// xrAnybusNodeAddress
			// 
			this.xrAnybusNodeAddress.Dpi = 254F;
			this.xrAnybusNodeAddress.LocationFloat = new DevExpress.Utils.PointFloat(425F, 87.5F);
			this.xrAnybusNodeAddress.Name = "xrAnybusNodeAddress";
			this.xrAnybusNodeAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrAnybusNodeAddress.SizeF = new System.Drawing.SizeF(317f, 64f);
			this.xrAnybusNodeAddress.Text = "xrAnybusNodeAddress";
			// 
			// xrAnybusStatus
			// 
			this.xrAnybusStatus.Dpi = 254F;
			this.xrAnybusStatus.LocationFloat = new DevExpress.Utils.PointFloat(425F, 175F);
			this.xrAnybusStatus.Name = "xrAnybusStatus";
			this.xrAnybusStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrAnybusStatus.SizeF = new System.Drawing.SizeF(317f, 63f);
			this.xrAnybusStatus.Text = "xrAnybusStatus";
			// 
			// xrAnybusCustomCaption
			// 
			this.xrAnybusCustomCaption.Dpi = 254F;
			this.xrAnybusCustomCaption.LocationFloat = new DevExpress.Utils.PointFloat(21.00001F, 251.3542F);
			this.xrAnybusCustomCaption.Name = "xrAnybusCustomCaption";
			this.xrAnybusCustomCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrAnybusCustomCaption.SizeF = new System.Drawing.SizeF(361f, 64f);
			this.xrAnybusCustomCaption.Text = "xrAnybusCustomCaption";
			// 
			// xrAnybusCustom
			// 
			this.xrAnybusCustom.Dpi = 254F;
			this.xrAnybusCustom.LocationFloat = new DevExpress.Utils.PointFloat(423F, 251.3542F);
			this.xrAnybusCustom.Name = "xrAnybusCustom";
			this.xrAnybusCustom.SizeF = new System.Drawing.SizeF(254f, 64f);
			// 
			// drpAnybusCustom
			// 
			this.drpAnybusCustom.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbAnybusCustom});
			this.drpAnybusCustom.Dpi = 254F;
			this.drpAnybusCustom.Level = 0;
			this.drpAnybusCustom.Name = "drpAnybusCustom";
			// 
			// dtbAnybusCustom
			// 
			this.dtbAnybusCustom.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrAnybusCustomEntries});
			this.dtbAnybusCustom.Dpi = 254F;
			this.dtbAnybusCustom.HeightF = 84.66666F;
			this.dtbAnybusCustom.Name = "dtbAnybusCustom";
			// 
			// xrAnybusCustomEntries
			// 
			this.xrAnybusCustomEntries.Dpi = 254F;
			this.xrAnybusCustomEntries.LocationFloat = new DevExpress.Utils.PointFloat(15.99999F, 11.7706F);
			this.xrAnybusCustomEntries.Multiline = true;
			this.xrAnybusCustomEntries.Name = "xrAnybusCustomEntries";
			this.xrAnybusCustomEntries.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrAnybusCustomEntries.SizeF = new System.Drawing.SizeF(1508f, 63f);
			this.xrAnybusCustomEntries.Text = "xrAnybusCustomEntries";
			// 
			// drpAnybusFooter
			// 
			this.drpAnybusFooter.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbAnybusFooter});
			this.drpAnybusFooter.Dpi = 254F;
			this.drpAnybusFooter.Level = 1;
			this.drpAnybusFooter.Name = "drpAnybusFooter";
			// 
			// dtbAnybusFooter
			// 
			this.dtbAnybusFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine43});
			this.dtbAnybusFooter.Dpi = 254F;
			this.dtbAnybusFooter.HeightF = 44.97917F;
			this.dtbAnybusFooter.Name = "dtbAnybusFooter";
			// 
			// xrLine43
			// 
			this.xrLine43.Dpi = 254F;
			this.xrLine43.LineWidth = 3;
			this.xrLine43.LocationFloat = new DevExpress.Utils.PointFloat(2.500009F, 14.41643F);
			this.xrLine43.Name = "xrLine43";
		}
	}
}
