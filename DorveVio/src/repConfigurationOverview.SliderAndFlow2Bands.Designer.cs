using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DorveVio {
    public partial class repConfigurationOverview : DevExpress.XtraReports.UI.XtraReport 
    {
        #region Designer clutter

        private void InitializeComponentPart7()
        {
            this.dtbSlider.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRelayStatusSlider,
            this.xrRelayStatusSliderCaption,
            this.xrAbsoluteLowerThresholdSlider,
            this.xrAbsoluteUpperThresholdSlider,
            this.xrDifferencePressureHysteresisSlider,
            this.xrDifferencePressureSlider,
            this.xrAbsoluteLowerThresholdSliderCaption,
            this.xrAbsoluteUpperThresholdSliderCaption,
            this.xrDifferencePressureHysteresisSliderCaption,
            this.xrDifferencePressureSliderCaption,
            this.xrGasStoragePressureSlider,
            this.xrGasStoragePressureSliderCaption,
            this.xrSliderHeader,
            this.xrLine28,
            this.xrHydrostaticPressureSlider,
            this.xrVolumetricFlowSlider,
            this.xrHydrostaticPressureSliderCaption,
            this.xrVolumetricFlowSliderCaption,
            this.xrRelativeLowerThresholdSlider,
            this.xrRelativeUpperThresholdSlider,
            this.xrMinimumPressureHysteresisSlider,
            this.xrMinimumPressureSlider,
            this.xrRelativeLowerThresholdSliderCaption,
            this.xrRelativeUpperThresholdSliderCaption,
            this.xrMinimumPressureHysteresisSliderCaption,
            this.xrMinimumPressureSliderCaption,
            this.xrDigesterPressureSlider,
            this.xrDigesterPressureSliderCaption});
            this.dtbSlider.Dpi = 254F;
            this.dtbSlider.HeightF = 984F;
            this.dtbSlider.KeepTogether = true;
            this.dtbSlider.Name = "dtbSlider";
            // 
            // xrRelayStatusSlider
            // 
            this.xrRelayStatusSlider.Dpi = 254F;
            this.xrRelayStatusSlider.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 275F);
            this.xrRelayStatusSlider.Name = "xrRelayStatusSlider";
            this.xrRelayStatusSlider.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRelayStatusSlider.SizeF = new System.Drawing.SizeF(339F, 63F);
            this.xrRelayStatusSlider.Text = "xrRelayStatusSlider";
            // 
            // xrRelayStatusSliderCaption
            // 
            this.xrRelayStatusSliderCaption.Dpi = 254F;
            this.xrRelayStatusSliderCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 275F);
            this.xrRelayStatusSliderCaption.Name = "xrRelayStatusSliderCaption";
            this.xrRelayStatusSliderCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRelayStatusSliderCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrRelayStatusSliderCaption.Text = "xrRelayStatusSliderCaption";
            // 
            // xrAbsoluteLowerThresholdSlider
            // 
            this.xrAbsoluteLowerThresholdSlider.Dpi = 254F;
            this.xrAbsoluteLowerThresholdSlider.LocationFloat = new DevExpress.Utils.PointFloat(423F, 868F);
            this.xrAbsoluteLowerThresholdSlider.Name = "xrAbsoluteLowerThresholdSlider";
            this.xrAbsoluteLowerThresholdSlider.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrAbsoluteLowerThresholdSlider.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrAbsoluteLowerThresholdSlider.Text = "xrAbsoluteLowerThresholdSlider";
            // 
            // xrAbsoluteUpperThresholdSlider
            // 
            this.xrAbsoluteUpperThresholdSlider.Dpi = 254F;
            this.xrAbsoluteUpperThresholdSlider.LocationFloat = new DevExpress.Utils.PointFloat(423F, 783F);
            this.xrAbsoluteUpperThresholdSlider.Name = "xrAbsoluteUpperThresholdSlider";
            this.xrAbsoluteUpperThresholdSlider.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrAbsoluteUpperThresholdSlider.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrAbsoluteUpperThresholdSlider.Text = "xrAbsoluteUpperThresholdSlider";
            // 
            // xrDifferencePressureHysteresisSlider
            // 
            this.xrDifferencePressureHysteresisSlider.Dpi = 254F;
            this.xrDifferencePressureHysteresisSlider.LocationFloat = new DevExpress.Utils.PointFloat(423F, 698F);
            this.xrDifferencePressureHysteresisSlider.Name = "xrDifferencePressureHysteresisSlider";
            this.xrDifferencePressureHysteresisSlider.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrDifferencePressureHysteresisSlider.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrDifferencePressureHysteresisSlider.Text = "xrDifferencePressureHysteresisSlider";
            // 
            // xrDifferencePressureSlider
            // 
            this.xrDifferencePressureSlider.Dpi = 254F;
            this.xrDifferencePressureSlider.LocationFloat = new DevExpress.Utils.PointFloat(423F, 614F);
            this.xrDifferencePressureSlider.Name = "xrDifferencePressureSlider";
            this.xrDifferencePressureSlider.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrDifferencePressureSlider.SizeF = new System.Drawing.SizeF(317F, 63F);
            this.xrDifferencePressureSlider.Text = "xrDifferencePressureSlider";
            // 
            // xrAbsoluteLowerThresholdSliderCaption
            // 
            this.xrAbsoluteLowerThresholdSliderCaption.Dpi = 254F;
            this.xrAbsoluteLowerThresholdSliderCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 868F);
            this.xrAbsoluteLowerThresholdSliderCaption.Name = "xrAbsoluteLowerThresholdSliderCaption";
            this.xrAbsoluteLowerThresholdSliderCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrAbsoluteLowerThresholdSliderCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrAbsoluteLowerThresholdSliderCaption.Text = "xrAbsoluteLowerThresholdSliderCaption";
            // 
            // xrAbsoluteUpperThresholdSliderCaption
            // 
            this.xrAbsoluteUpperThresholdSliderCaption.Dpi = 254F;
            this.xrAbsoluteUpperThresholdSliderCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 783F);
            this.xrAbsoluteUpperThresholdSliderCaption.Name = "xrAbsoluteUpperThresholdSliderCaption";
            this.xrAbsoluteUpperThresholdSliderCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrAbsoluteUpperThresholdSliderCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrAbsoluteUpperThresholdSliderCaption.Text = "xrAbsoluteUpperThresholdSliderCaption";
            // 
            // xrDifferencePressureHysteresisSliderCaption
            // 
            this.xrDifferencePressureHysteresisSliderCaption.Dpi = 254F;
            this.xrDifferencePressureHysteresisSliderCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 698F);
            this.xrDifferencePressureHysteresisSliderCaption.Name = "xrDifferencePressureHysteresisSliderCaption";
            this.xrDifferencePressureHysteresisSliderCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrDifferencePressureHysteresisSliderCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrDifferencePressureHysteresisSliderCaption.Text = "xrDifferencePressureHysteresisSliderCaption";
            // 
            // xrDifferencePressureSliderCaption
            // 
            this.xrDifferencePressureSliderCaption.Dpi = 254F;
            this.xrDifferencePressureSliderCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 614F);
            this.xrDifferencePressureSliderCaption.Name = "xrDifferencePressureSliderCaption";
            this.xrDifferencePressureSliderCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrDifferencePressureSliderCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrDifferencePressureSliderCaption.Text = "xrDifferencePressureSliderCaption";
            // 
            // xrGasStoragePressureSlider
            // 
            this.xrGasStoragePressureSlider.Dpi = 254F;
            this.xrGasStoragePressureSlider.LocationFloat = new DevExpress.Utils.PointFloat(423F, 529F);
            this.xrGasStoragePressureSlider.Name = "xrGasStoragePressureSlider";
            this.xrGasStoragePressureSlider.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrGasStoragePressureSlider.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrGasStoragePressureSlider.Text = "xrGasStoragePressureSlider";
            // 
            // xrGasStoragePressureSliderCaption
            // 
            this.xrGasStoragePressureSliderCaption.Dpi = 254F;
            this.xrGasStoragePressureSliderCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 529F);
            this.xrGasStoragePressureSliderCaption.Name = "xrGasStoragePressureSliderCaption";
            this.xrGasStoragePressureSliderCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrGasStoragePressureSliderCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrGasStoragePressureSliderCaption.Text = "xrGasStoragePressureSliderCaption";
            // 
            // xrSliderHeader
            // 
            this.xrSliderHeader.Dpi = 254F;
            this.xrSliderHeader.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
            this.xrSliderHeader.ForeColor = System.Drawing.Color.DimGray;
            this.xrSliderHeader.LocationFloat = new DevExpress.Utils.PointFloat(21F, 21F);
            this.xrSliderHeader.Name = "xrSliderHeader";
            this.xrSliderHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrSliderHeader.SizeF = new System.Drawing.SizeF(1503F, 64F);
            this.xrSliderHeader.StylePriority.UseFont = false;
            this.xrSliderHeader.StylePriority.UseForeColor = false;
            this.xrSliderHeader.Text = "xrSliderHeader";
            // 
            // xrLine28
            // 
            this.xrLine28.Dpi = 254F;
            this.xrLine28.LineWidth = 3;
            this.xrLine28.LocationFloat = new DevExpress.Utils.PointFloat(0F, 952F);
            this.xrLine28.Name = "xrLine28";
            this.xrLine28.SizeF = new System.Drawing.SizeF(1524F, 21F);
            // 
            // xrHydrostaticPressureSlider
            // 
            this.xrHydrostaticPressureSlider.Dpi = 254F;
            this.xrHydrostaticPressureSlider.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 190F);
            this.xrHydrostaticPressureSlider.Name = "xrHydrostaticPressureSlider";
            this.xrHydrostaticPressureSlider.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrHydrostaticPressureSlider.SizeF = new System.Drawing.SizeF(339F, 63F);
            this.xrHydrostaticPressureSlider.Text = "xrHydrostaticPressureSlider";
            // 
            // xrVolumetricFlowSlider
            // 
            this.xrVolumetricFlowSlider.Dpi = 254F;
            this.xrVolumetricFlowSlider.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 106F);
            this.xrVolumetricFlowSlider.Name = "xrVolumetricFlowSlider";
            this.xrVolumetricFlowSlider.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlowSlider.SizeF = new System.Drawing.SizeF(339F, 64F);
            this.xrVolumetricFlowSlider.Text = "xrVolumetricFlowSlider";
            // 
            // xrHydrostaticPressureSliderCaption
            // 
            this.xrHydrostaticPressureSliderCaption.Dpi = 254F;
            this.xrHydrostaticPressureSliderCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 190F);
            this.xrHydrostaticPressureSliderCaption.Name = "xrHydrostaticPressureSliderCaption";
            this.xrHydrostaticPressureSliderCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrHydrostaticPressureSliderCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrHydrostaticPressureSliderCaption.Text = "xrHydrostaticPressureSliderCaption";
            // 
            // xrVolumetricFlowSliderCaption
            // 
            this.xrVolumetricFlowSliderCaption.Dpi = 254F;
            this.xrVolumetricFlowSliderCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 106F);
            this.xrVolumetricFlowSliderCaption.Name = "xrVolumetricFlowSliderCaption";
            this.xrVolumetricFlowSliderCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlowSliderCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrVolumetricFlowSliderCaption.Text = "xrVolumetricFlowSliderCaption";
            // 
            // xrRelativeLowerThresholdSlider
            // 
            this.xrRelativeLowerThresholdSlider.Dpi = 254F;
            this.xrRelativeLowerThresholdSlider.LocationFloat = new DevExpress.Utils.PointFloat(423F, 444F);
            this.xrRelativeLowerThresholdSlider.Name = "xrRelativeLowerThresholdSlider";
            this.xrRelativeLowerThresholdSlider.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRelativeLowerThresholdSlider.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrRelativeLowerThresholdSlider.Text = "xrRelativeLowerThresholdSlider";
            // 
            // xrRelativeUpperThresholdSlider
            // 
            this.xrRelativeUpperThresholdSlider.Dpi = 254F;
            this.xrRelativeUpperThresholdSlider.LocationFloat = new DevExpress.Utils.PointFloat(423F, 360F);
            this.xrRelativeUpperThresholdSlider.Name = "xrRelativeUpperThresholdSlider";
            this.xrRelativeUpperThresholdSlider.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRelativeUpperThresholdSlider.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrRelativeUpperThresholdSlider.Text = "xrRelativeUpperThresholdSlider";
            // 
            // xrMinimumPressureHysteresisSlider
            // 
            this.xrMinimumPressureHysteresisSlider.Dpi = 254F;
            this.xrMinimumPressureHysteresisSlider.LocationFloat = new DevExpress.Utils.PointFloat(423F, 275F);
            this.xrMinimumPressureHysteresisSlider.Name = "xrMinimumPressureHysteresisSlider";
            this.xrMinimumPressureHysteresisSlider.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrMinimumPressureHysteresisSlider.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrMinimumPressureHysteresisSlider.Text = "xrMinimumPressureHysteresisSlider";
            // 
            // xrMinimumPressureSlider
            // 
            this.xrMinimumPressureSlider.Dpi = 254F;
            this.xrMinimumPressureSlider.LocationFloat = new DevExpress.Utils.PointFloat(423F, 190F);
            this.xrMinimumPressureSlider.Name = "xrMinimumPressureSlider";
            this.xrMinimumPressureSlider.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrMinimumPressureSlider.SizeF = new System.Drawing.SizeF(317F, 63F);
            this.xrMinimumPressureSlider.Text = "xrMinimumPressureSlider";
            // 
            // xrRelativeLowerThresholdSliderCaption
            // 
            this.xrRelativeLowerThresholdSliderCaption.Dpi = 254F;
            this.xrRelativeLowerThresholdSliderCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 444F);
            this.xrRelativeLowerThresholdSliderCaption.Name = "xrRelativeLowerThresholdSliderCaption";
            this.xrRelativeLowerThresholdSliderCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRelativeLowerThresholdSliderCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrRelativeLowerThresholdSliderCaption.Text = "xrRelativeLowerThresholdSliderCaption";
            // 
            // xrRelativeUpperThresholdSliderCaption
            // 
            this.xrRelativeUpperThresholdSliderCaption.Dpi = 254F;
            this.xrRelativeUpperThresholdSliderCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 360F);
            this.xrRelativeUpperThresholdSliderCaption.Name = "xrRelativeUpperThresholdSliderCaption";
            this.xrRelativeUpperThresholdSliderCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRelativeUpperThresholdSliderCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrRelativeUpperThresholdSliderCaption.Text = "xrRelativeUpperThresholdSliderCaption";
            // 
            // xrMinimumPressureHysteresisSliderCaption
            // 
            this.xrMinimumPressureHysteresisSliderCaption.Dpi = 254F;
            this.xrMinimumPressureHysteresisSliderCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 275F);
            this.xrMinimumPressureHysteresisSliderCaption.Name = "xrMinimumPressureHysteresisSliderCaption";
            this.xrMinimumPressureHysteresisSliderCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrMinimumPressureHysteresisSliderCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrMinimumPressureHysteresisSliderCaption.Text = "xrMinimumPressureHysteresisSliderCaption";
            // 
            // xrMinimumPressureSliderCaption
            // 
            this.xrMinimumPressureSliderCaption.Dpi = 254F;
            this.xrMinimumPressureSliderCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 190F);
            this.xrMinimumPressureSliderCaption.Name = "xrMinimumPressureSliderCaption";
            this.xrMinimumPressureSliderCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrMinimumPressureSliderCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrMinimumPressureSliderCaption.Text = "xrMinimumPressureSliderCaption";
            // 
            // xrDigesterPressureSlider
            // 
            this.xrDigesterPressureSlider.Dpi = 254F;
            this.xrDigesterPressureSlider.LocationFloat = new DevExpress.Utils.PointFloat(423F, 106F);
            this.xrDigesterPressureSlider.Name = "xrDigesterPressureSlider";
            this.xrDigesterPressureSlider.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrDigesterPressureSlider.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrDigesterPressureSlider.Text = "xrDigesterPressureSlider";
            // 
            // xrDigesterPressureSliderCaption
            // 
            this.xrDigesterPressureSliderCaption.Dpi = 254F;
            this.xrDigesterPressureSliderCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 106F);
            this.xrDigesterPressureSliderCaption.Name = "xrDigesterPressureSliderCaption";
            this.xrDigesterPressureSliderCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrDigesterPressureSliderCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrDigesterPressureSliderCaption.Text = "xrDigesterPressureSliderCaption";
            // 
            // drpHydrostaticPressureFix
            // 
            this.drpHydrostaticPressureFix.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbHydrostaticPressureFix});
            this.drpHydrostaticPressureFix.Dpi = 254F;
            this.drpHydrostaticPressureFix.Level = 11;
            this.drpHydrostaticPressureFix.Name = "drpHydrostaticPressureFix";
            // 
            // dtbHydrostaticPressureFix
            // 
            this.dtbHydrostaticPressureFix.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrHydrostaticPressureFix,
            this.xrHydrostaticPressureFixCaption,
            this.xrLine39,
            this.xrHydrostaticPressureFixHeader});
            this.dtbHydrostaticPressureFix.Dpi = 254F;
            this.dtbHydrostaticPressureFix.HeightF = 198F;
            this.dtbHydrostaticPressureFix.Name = "dtbHydrostaticPressureFix";
            // 
            // xrHydrostaticPressureFix
            // 
            this.xrHydrostaticPressureFix.Dpi = 254F;
            this.xrHydrostaticPressureFix.LocationFloat = new DevExpress.Utils.PointFloat(423F, 85F);
            this.xrHydrostaticPressureFix.Name = "xrHydrostaticPressureFix";
            this.xrHydrostaticPressureFix.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrHydrostaticPressureFix.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrHydrostaticPressureFix.Text = "xrHydrostaticPressureFix";
            // 
            // xrHydrostaticPressureFixCaption
            // 
            this.xrHydrostaticPressureFixCaption.Dpi = 254F;
            this.xrHydrostaticPressureFixCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 85F);
            this.xrHydrostaticPressureFixCaption.Name = "xrHydrostaticPressureFixCaption";
            this.xrHydrostaticPressureFixCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrHydrostaticPressureFixCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrHydrostaticPressureFixCaption.Text = "xrHydrostaticPressureFixCaption";
            // 
            // xrLine39
            // 
            this.xrLine39.Dpi = 254F;
            this.xrLine39.LineWidth = 3;
            this.xrLine39.LocationFloat = new DevExpress.Utils.PointFloat(21F, 169F);
            this.xrLine39.Name = "xrLine39";
            this.xrLine39.SizeF = new System.Drawing.SizeF(1503F, 21F);
            // 
            // xrHydrostaticPressureFixHeader
            // 
            this.xrHydrostaticPressureFixHeader.Dpi = 254F;
            this.xrHydrostaticPressureFixHeader.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
            this.xrHydrostaticPressureFixHeader.ForeColor = System.Drawing.Color.DimGray;
            this.xrHydrostaticPressureFixHeader.LocationFloat = new DevExpress.Utils.PointFloat(21F, 0F);
            this.xrHydrostaticPressureFixHeader.Name = "xrHydrostaticPressureFixHeader";
            this.xrHydrostaticPressureFixHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrHydrostaticPressureFixHeader.SizeF = new System.Drawing.SizeF(1503F, 64F);
            this.xrHydrostaticPressureFixHeader.StylePriority.UseFont = false;
            this.xrHydrostaticPressureFixHeader.StylePriority.UseForeColor = false;
            this.xrHydrostaticPressureFixHeader.Text = "xrHydrostaticPressureFixHeader";
            // 
            // drpVolumetricFlow2
            // 
            this.drpVolumetricFlow2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbVolumetricFlow2});
            this.drpVolumetricFlow2.Dpi = 254F;
            this.drpVolumetricFlow2.Level = 18;
            this.drpVolumetricFlow2.Name = "drpVolumetricFlow2";
            // 
            // dtbVolumetricFlow2
            // 
            this.dtbVolumetricFlow2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrVolumetricFlow2Header,
            this.xrLine30,
            this.xrVolumetricFlow2Normalized,
            this.xrVolumetricFlow2NormalizedCaption,
            this.xrLine29,
            this.xrVolumetricFlow2Total,
            this.xrVolumetricFlow2Raw,
            this.xrVolumetricFlow2,
            this.xrVolumetricFlow2TotalCaption,
            this.xrVolumetricFlow2RawCaption,
            this.xrVolumetricFlow2Caption,
            this.xrVolumetricFlow2Fixed,
            this.xrVolumetricFlow2Filter,
            this.xrVolumetricFlow2To,
            this.xrVolumetricFlow2From,
            this.xrVolumetricFlow2FixedCaption,
            this.xrVolumetricFlow2FilterCaption,
            this.xrVolumetricFlow2ToCaption,
            this.xrVolumetricFlow2FromCaption,
            this.xrVolumetricFlow2Offset,
            this.xrVolumetricFlow2OffsetCaption});
            this.dtbVolumetricFlow2.Dpi = 254F;
            this.dtbVolumetricFlow2.HeightF = 529F;
            this.dtbVolumetricFlow2.Name = "dtbVolumetricFlow2";
            // 
            // xrVolumetricFlow2Header
            // 
            this.xrVolumetricFlow2Header.Dpi = 254F;
            this.xrVolumetricFlow2Header.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
            this.xrVolumetricFlow2Header.ForeColor = System.Drawing.Color.DimGray;
            this.xrVolumetricFlow2Header.LocationFloat = new DevExpress.Utils.PointFloat(21F, 0F);
            this.xrVolumetricFlow2Header.Name = "xrVolumetricFlow2Header";
            this.xrVolumetricFlow2Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlow2Header.SizeF = new System.Drawing.SizeF(1503F, 64F);
            this.xrVolumetricFlow2Header.StylePriority.UseFont = false;
            this.xrVolumetricFlow2Header.StylePriority.UseForeColor = false;
            this.xrVolumetricFlow2Header.Text = "xrVolumetricFlow2Header";
            // 
            // xrLine30
            // 
            this.xrLine30.Dpi = 254F;
            this.xrLine30.LineWidth = 3;
            this.xrLine30.LocationFloat = new DevExpress.Utils.PointFloat(21F, 508F);
            this.xrLine30.Name = "xrLine30";
            this.xrLine30.SizeF = new System.Drawing.SizeF(1503F, 21F);
            // 
            // xrVolumetricFlow2Normalized
            // 
            this.xrVolumetricFlow2Normalized.Dpi = 254F;
            this.xrVolumetricFlow2Normalized.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 339F);
            this.xrVolumetricFlow2Normalized.Name = "xrVolumetricFlow2Normalized";
            this.xrVolumetricFlow2Normalized.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlow2Normalized.SizeF = new System.Drawing.SizeF(339F, 64F);
            this.xrVolumetricFlow2Normalized.Text = "xrVolumetricFlow2Normalized";
            // 
            // xrVolumetricFlow2NormalizedCaption
            // 
            this.xrVolumetricFlow2NormalizedCaption.Dpi = 254F;
            this.xrVolumetricFlow2NormalizedCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 339F);
            this.xrVolumetricFlow2NormalizedCaption.Name = "xrVolumetricFlow2NormalizedCaption";
            this.xrVolumetricFlow2NormalizedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlow2NormalizedCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrVolumetricFlow2NormalizedCaption.Text = "xrVolumetricFlow2NormalizedCaption";
            // 
            // xrLine29
            // 
            this.xrLine29.Dpi = 254F;
            this.xrLine29.LineWidth = 3;
            this.xrLine29.LocationFloat = new DevExpress.Utils.PointFloat(783F, 254F);
            this.xrLine29.Name = "xrLine29";
            this.xrLine29.SizeF = new System.Drawing.SizeF(741F, 64F);
            // 
            // xrVolumetricFlow2Total
            // 
            this.xrVolumetricFlow2Total.Dpi = 254F;
            this.xrVolumetricFlow2Total.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 423F);
            this.xrVolumetricFlow2Total.Name = "xrVolumetricFlow2Total";
            this.xrVolumetricFlow2Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlow2Total.SizeF = new System.Drawing.SizeF(339F, 64F);
            this.xrVolumetricFlow2Total.Text = "xrVolumetricFlow2Total";
            // 
            // xrVolumetricFlow2Raw
            // 
            this.xrVolumetricFlow2Raw.Dpi = 254F;
            this.xrVolumetricFlow2Raw.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 169F);
            this.xrVolumetricFlow2Raw.Name = "xrVolumetricFlow2Raw";
            this.xrVolumetricFlow2Raw.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlow2Raw.SizeF = new System.Drawing.SizeF(339F, 63F);
            this.xrVolumetricFlow2Raw.Text = "xrVolumetricFlow2Raw";
            // 
            // xrVolumetricFlow2
            // 
            this.xrVolumetricFlow2.Dpi = 254F;
            this.xrVolumetricFlow2.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 85F);
            this.xrVolumetricFlow2.Name = "xrVolumetricFlow2";
            this.xrVolumetricFlow2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlow2.SizeF = new System.Drawing.SizeF(339F, 64F);
            this.xrVolumetricFlow2.Text = "xrVolumetricFlow2";
            // 
            // xrVolumetricFlow2TotalCaption
            // 
            this.xrVolumetricFlow2TotalCaption.Dpi = 254F;
            this.xrVolumetricFlow2TotalCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 423F);
            this.xrVolumetricFlow2TotalCaption.Name = "xrVolumetricFlow2TotalCaption";
            this.xrVolumetricFlow2TotalCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlow2TotalCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrVolumetricFlow2TotalCaption.Text = "xrVolumetricFlow2TotalCaption";
            // 
            // xrVolumetricFlow2RawCaption
            // 
            this.xrVolumetricFlow2RawCaption.Dpi = 254F;
            this.xrVolumetricFlow2RawCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 169F);
            this.xrVolumetricFlow2RawCaption.Name = "xrVolumetricFlow2RawCaption";
            this.xrVolumetricFlow2RawCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlow2RawCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrVolumetricFlow2RawCaption.Text = "xrVolumetricFlow2RawCaption";
            // 
            // xrVolumetricFlow2Caption
            // 
            this.xrVolumetricFlow2Caption.Dpi = 254F;
            this.xrVolumetricFlow2Caption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 85F);
            this.xrVolumetricFlow2Caption.Name = "xrVolumetricFlow2Caption";
            this.xrVolumetricFlow2Caption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlow2Caption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrVolumetricFlow2Caption.Text = "xrVolumetricFlow2Caption";
            // 
            // xrVolumetricFlow2Fixed
            // 
            this.xrVolumetricFlow2Fixed.Dpi = 254F;
            this.xrVolumetricFlow2Fixed.LocationFloat = new DevExpress.Utils.PointFloat(423F, 423F);
            this.xrVolumetricFlow2Fixed.Name = "xrVolumetricFlow2Fixed";
            this.xrVolumetricFlow2Fixed.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlow2Fixed.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrVolumetricFlow2Fixed.Text = "xrVolumetricFlow2Fixed";
            // 
            // xrVolumetricFlow2Filter
            // 
            this.xrVolumetricFlow2Filter.Dpi = 254F;
            this.xrVolumetricFlow2Filter.LocationFloat = new DevExpress.Utils.PointFloat(423F, 339F);
            this.xrVolumetricFlow2Filter.Name = "xrVolumetricFlow2Filter";
            this.xrVolumetricFlow2Filter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlow2Filter.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrVolumetricFlow2Filter.Text = "xrVolumetricFlow2Filter";
            // 
            // xrVolumetricFlow2To
            // 
            this.xrVolumetricFlow2To.Dpi = 254F;
            this.xrVolumetricFlow2To.LocationFloat = new DevExpress.Utils.PointFloat(423F, 254F);
            this.xrVolumetricFlow2To.Name = "xrVolumetricFlow2To";
            this.xrVolumetricFlow2To.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlow2To.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrVolumetricFlow2To.Text = "xrVolumetricFlow2To";
            // 
            // xrVolumetricFlow2From
            // 
            this.xrVolumetricFlow2From.Dpi = 254F;
            this.xrVolumetricFlow2From.LocationFloat = new DevExpress.Utils.PointFloat(423F, 169F);
            this.xrVolumetricFlow2From.Name = "xrVolumetricFlow2From";
            this.xrVolumetricFlow2From.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlow2From.SizeF = new System.Drawing.SizeF(317F, 63F);
            this.xrVolumetricFlow2From.Text = "xrVolumetricFlow2From";
            // 
            // xrVolumetricFlow2FixedCaption
            // 
            this.xrVolumetricFlow2FixedCaption.Dpi = 254F;
            this.xrVolumetricFlow2FixedCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 423F);
            this.xrVolumetricFlow2FixedCaption.Name = "xrVolumetricFlow2FixedCaption";
            this.xrVolumetricFlow2FixedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlow2FixedCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrVolumetricFlow2FixedCaption.Text = "xrVolumetricFlow2FixedCaption";
            // 
            // xrVolumetricFlow2FilterCaption
            // 
            this.xrVolumetricFlow2FilterCaption.Dpi = 254F;
            this.xrVolumetricFlow2FilterCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 339F);
            this.xrVolumetricFlow2FilterCaption.Name = "xrVolumetricFlow2FilterCaption";
            this.xrVolumetricFlow2FilterCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlow2FilterCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrVolumetricFlow2FilterCaption.Text = "xrVolumetricFlow2FilterCaption";
            // 
            // xrVolumetricFlow2ToCaption
            // 
            this.xrVolumetricFlow2ToCaption.Dpi = 254F;
            this.xrVolumetricFlow2ToCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 254F);
            this.xrVolumetricFlow2ToCaption.Name = "xrVolumetricFlow2ToCaption";
            this.xrVolumetricFlow2ToCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlow2ToCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrVolumetricFlow2ToCaption.Text = "xrVolumetricFlow2ToCaption";
            // 
            // xrVolumetricFlow2FromCaption
            // 
            this.xrVolumetricFlow2FromCaption.Dpi = 254F;
            this.xrVolumetricFlow2FromCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 169F);
            this.xrVolumetricFlow2FromCaption.Name = "xrVolumetricFlow2FromCaption";
            this.xrVolumetricFlow2FromCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlow2FromCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrVolumetricFlow2FromCaption.Text = "xrVolumetricFlow2FromCaption";
            // 
            // xrVolumetricFlow2Offset
            // 
            this.xrVolumetricFlow2Offset.Dpi = 254F;
            this.xrVolumetricFlow2Offset.LocationFloat = new DevExpress.Utils.PointFloat(423F, 85F);
            this.xrVolumetricFlow2Offset.Name = "xrVolumetricFlow2Offset";
            this.xrVolumetricFlow2Offset.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlow2Offset.SizeF = new System.Drawing.SizeF(317F, 64F);
            this.xrVolumetricFlow2Offset.Text = "xrVolumetricFlow2Offset";
            // 
            // xrVolumetricFlow2OffsetCaption
            // 
            this.xrVolumetricFlow2OffsetCaption.Dpi = 254F;
            this.xrVolumetricFlow2OffsetCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 85F);
            this.xrVolumetricFlow2OffsetCaption.Name = "xrVolumetricFlow2OffsetCaption";
            this.xrVolumetricFlow2OffsetCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlow2OffsetCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrVolumetricFlow2OffsetCaption.Text = "xrVolumetricFlow2OffsetCaption";
            // 
            // drpVolumetricFlowPulse2
            // 
            this.drpVolumetricFlowPulse2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbVolumetricFlowPulse2});
            this.drpVolumetricFlowPulse2.Dpi = 254F;
            this.drpVolumetricFlowPulse2.Level = 19;
            this.drpVolumetricFlowPulse2.Name = "drpVolumetricFlowPulse2";
            this.drpVolumetricFlowPulse2.Visible = false;
            // 
            // dtbVolumetricFlowPulse2
            // 
            this.dtbVolumetricFlowPulse2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrVolumetricFlowPulse2Header,
            this.xrLine32,
            this.xrVolumetricFlowPulse2NormalizedTotal,
            this.xrVolumetricFlowPulse2NormalizedTotalCaption,
            this.xrVolumetricFlowPulse2Normalized,
            this.xrLine31,
            this.xrVolumetricFlowPulse2NormalizedCaption,
            this.xrVolumetricFlowPulse2Raw,
            this.xrVolumetricFlowPulse2RawCaption,
            this.xrVolumetricFlowPulse2,
            this.xrVolumetricFlowPulse2Caption,
            this.xrVolumetricFlowPulse2Fixed,
            this.xrVolumetricFlowPulse2FixedCaption,
            this.xrVolumetricFlowPulse2Vpp,
            this.xrVolumetricFlowPulse2VppCaption});
            this.dtbVolumetricFlowPulse2.Dpi = 254F;
            this.dtbVolumetricFlowPulse2.HeightF = 540F;
            this.dtbVolumetricFlowPulse2.KeepTogether = true;
            this.dtbVolumetricFlowPulse2.Name = "dtbVolumetricFlowPulse2";
            // 
            // xrVolumetricFlowPulse2Header
            // 
            this.xrVolumetricFlowPulse2Header.Dpi = 254F;
            this.xrVolumetricFlowPulse2Header.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
            this.xrVolumetricFlowPulse2Header.ForeColor = System.Drawing.Color.DimGray;
            this.xrVolumetricFlowPulse2Header.LocationFloat = new DevExpress.Utils.PointFloat(21F, 0F);
            this.xrVolumetricFlowPulse2Header.Name = "xrVolumetricFlowPulse2Header";
            this.xrVolumetricFlowPulse2Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlowPulse2Header.SizeF = new System.Drawing.SizeF(1503F, 64F);
            this.xrVolumetricFlowPulse2Header.StylePriority.UseFont = false;
            this.xrVolumetricFlowPulse2Header.StylePriority.UseForeColor = false;
            this.xrVolumetricFlowPulse2Header.Text = "xrVolumetricFlowPulse2Header";
            // 
            // xrLine32
            // 
            this.xrLine32.Dpi = 254F;
            this.xrLine32.LineWidth = 3;
            this.xrLine32.LocationFloat = new DevExpress.Utils.PointFloat(21F, 508F);
            this.xrLine32.Name = "xrLine32";
            this.xrLine32.SizeF = new System.Drawing.SizeF(1503F, 21F);
            // 
            // xrVolumetricFlowPulse2NormalizedTotal
            // 
            this.xrVolumetricFlowPulse2NormalizedTotal.Dpi = 254F;
            this.xrVolumetricFlowPulse2NormalizedTotal.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 423F);
            this.xrVolumetricFlowPulse2NormalizedTotal.Name = "xrVolumetricFlowPulse2NormalizedTotal";
            this.xrVolumetricFlowPulse2NormalizedTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlowPulse2NormalizedTotal.SizeF = new System.Drawing.SizeF(339F, 64F);
            this.xrVolumetricFlowPulse2NormalizedTotal.Text = "xrVolumetricFlowPulse2NormalizedTotal";
            // 
            // xrVolumetricFlowPulse2NormalizedTotalCaption
            // 
            this.xrVolumetricFlowPulse2NormalizedTotalCaption.Dpi = 254F;
            this.xrVolumetricFlowPulse2NormalizedTotalCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 423F);
            this.xrVolumetricFlowPulse2NormalizedTotalCaption.Name = "xrVolumetricFlowPulse2NormalizedTotalCaption";
            this.xrVolumetricFlowPulse2NormalizedTotalCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlowPulse2NormalizedTotalCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrVolumetricFlowPulse2NormalizedTotalCaption.Text = "xrVolumetricFlowPulse2NormalizedTotalCaption";
            // 
            // xrVolumetricFlowPulse2Normalized
            // 
            this.xrVolumetricFlowPulse2Normalized.Dpi = 254F;
            this.xrVolumetricFlowPulse2Normalized.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 339F);
            this.xrVolumetricFlowPulse2Normalized.Name = "xrVolumetricFlowPulse2Normalized";
            this.xrVolumetricFlowPulse2Normalized.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlowPulse2Normalized.SizeF = new System.Drawing.SizeF(339F, 64F);
            this.xrVolumetricFlowPulse2Normalized.Text = "xrVolumetricFlowPulse2Normalized";
            // 
            // xrLine31
            // 
            this.xrLine31.Dpi = 254F;
            this.xrLine31.LineWidth = 3;
            this.xrLine31.LocationFloat = new DevExpress.Utils.PointFloat(783F, 254F);
            this.xrLine31.Name = "xrLine31";
            this.xrLine31.SizeF = new System.Drawing.SizeF(741F, 64F);
            // 
            // xrVolumetricFlowPulse2NormalizedCaption
            // 
            this.xrVolumetricFlowPulse2NormalizedCaption.Dpi = 254F;
            this.xrVolumetricFlowPulse2NormalizedCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 339F);
            this.xrVolumetricFlowPulse2NormalizedCaption.Name = "xrVolumetricFlowPulse2NormalizedCaption";
            this.xrVolumetricFlowPulse2NormalizedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlowPulse2NormalizedCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
            this.xrVolumetricFlowPulse2NormalizedCaption.Text = "xrVolumetricFlowPulse2NormalizedCaption";
            // 
            // xrVolumetricFlowPulse2Raw
            // 
            this.xrVolumetricFlowPulse2Raw.Dpi = 254F;
            this.xrVolumetricFlowPulse2Raw.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 169F);
            this.xrVolumetricFlowPulse2Raw.Name = "xrVolumetricFlowPulse2Raw";
            this.xrVolumetricFlowPulse2Raw.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlowPulse2Raw.SizeF = new System.Drawing.SizeF(339F, 63F);
            this.xrVolumetricFlowPulse2Raw.Text = "xrVolumetricFlowPulse2Raw";
            // 
            // xrVolumetricFlowPulse2RawCaption
            // 
            this.xrVolumetricFlowPulse2RawCaption.Dpi = 254F;
            this.xrVolumetricFlowPulse2RawCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 169F);
            this.xrVolumetricFlowPulse2RawCaption.Name = "xrVolumetricFlowPulse2RawCaption";
            this.xrVolumetricFlowPulse2RawCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrVolumetricFlowPulse2RawCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
            this.xrVolumetricFlowPulse2RawCaption.Text = "xrVolumetricFlowPulse2RawCaption";
            // 
            // xrVolumetricFlowPulse2
            // 
            this.xrVolumetricFlowPulse2.Dpi = 254F;
            this.xrVolumetricFlowPulse2.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 85F);
            this.xrVolumetricFlowPulse2.Name = "xrVolumetricFlowPulse2";
            this.xrVolumetricFlowPulse2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        }

        #endregion
    }
}
