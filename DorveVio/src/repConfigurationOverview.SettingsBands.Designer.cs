using DevExpress.XtraReports.UI;
using CydeTia;
using System.Drawing;

namespace DorveVio
{
    partial class repConfigurationOverview
    {
        private void InitializeComponentPart2()
        {
        this.reportHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageHeader});
        this.reportHeaderBand1.Dpi = 254F;
        this.reportHeaderBand1.HeightF = 130F;
        this.reportHeaderBand1.Name = "reportHeaderBand1";

        this.xrPageHeader.Dpi = 254F;
        this.xrPageHeader.LocationFloat = new DevExpress.Utils.PointFloat(16F, 16F);
        this.xrPageHeader.Name = "xrPageHeader";
        this.xrPageHeader.SizeF = new System.Drawing.SizeF(1508F, 85F);
        this.xrPageHeader.StyleName = "Title";
        this.xrPageHeader.Text = "xrPageHeader";

        this.GroupHeader1.Dpi = 254F;
        this.GroupHeader1.HeightF = 254F;
        this.GroupHeader1.Name = "GroupHeader1";

        // ----------------------------------------------
        //              BASIC INFORMATION
        // ----------------------------------------------
        this.drpBasicInfo.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbBasicInfo});
        this.drpBasicInfo.Dpi = 254;
        this.drpBasicInfo.Level = 0;
        this.drpBasicInfo.Name = "drpBasicInfo";

        this.dtbBasicInfo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrBasicInfoHeader,
            this.xrLine4,
            this.xrFirmwareVersion,
            this.xrFirmwareVersionCaption,
            this.xrErrorDescription,
            this.xrErrorCode,
            this.xrErrorDescriptionCaption,
            this.xrErrorCodeCaption,
            this.xrDeviceStatus,
            this.xrDeviceStatusCaption,
            this.xrOperatingHours,
            this.xrOperatingHoursCaption,
            this.xrLine2,
            this.xrAnyBusCaption,
            this.xrCanBusCaption,
            this.xrSdCardCaption,
            this.xrEthernetCaption,
            this.xrAnyBus,
            this.xrCanBus,
            this.xrSdCard,
            this.xrEthernet,
            this.xrBluetooth,
            this.xrBluetoothCaption,
            this.xrLcd,
            this.xrLcdCaption,
            this.xrEquipmentCode,
            this.xrEquipmentCodeCaption,
            this.xrLine1,
            this.xrDeviceCode,
            this.xrDeviceCodeCaption,
            this.xrNickname,
            this.xrNicknameCaption,
            this.xrSerial,
            this.xrSerialCaption
        });

        this.dtbBasicInfo.Dpi = 254F;
        this.dtbBasicInfo.HeightF = 979F;
        this.dtbBasicInfo.KeepTogether = true;
        this.dtbBasicInfo.Name = "dtbBasicInfo";

        this.xrBasicInfoHeader.Dpi = 254F;
        this.xrBasicInfoHeader.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
        this.xrBasicInfoHeader.ForeColor = System.Drawing.Color.DimGray;
        this.xrBasicInfoHeader.LocationFloat = new DevExpress.Utils.PointFloat(21F, 21F);
        this.xrBasicInfoHeader.Name = "xrBasicInfoHeader";
        this.xrBasicInfoHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrBasicInfoHeader.SizeF = new System.Drawing.SizeF(1503F, 64F);
        this.xrBasicInfoHeader.StylePriority.UseFont = false;
        this.xrBasicInfoHeader.StylePriority.UseForeColor = false;
        this.xrBasicInfoHeader.Text = "xrBasicInfoHeader";

        this.xrLine4.Dpi = 254F;
        this.xrLine4.LineWidth = 3;
        this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(21F, 952F);
        this.xrLine4.Name = "xrLine4";
        this.xrLine4.SizeF = new System.Drawing.SizeF(1503F, 21F);

        this.xrFirmwareVersion.Dpi = 254F;
        this.xrFirmwareVersion.LocationFloat = new DevExpress.Utils.PointFloat(423F, 656F);
        this.xrFirmwareVersion.Name = "xrFirmwareVersion";
        this.xrFirmwareVersion.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrFirmwareVersion.SizeF = new System.Drawing.SizeF(317F, 64F);
        this.xrFirmwareVersion.Text = "xrFirmwareVersion";

        this.xrFirmwareVersionCaption.Dpi = 254F;
        this.xrFirmwareVersionCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 656F);
        this.xrFirmwareVersionCaption.Name = "xrFirmwareVersionCaption";
        this.xrFirmwareVersionCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrFirmwareVersionCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
        this.xrFirmwareVersionCaption.Text = "xrFirmwareVersionCaption";

        this.xrErrorDescription.Dpi = 254F;
        this.xrErrorDescription.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 868F);
        this.xrErrorDescription.Name = "xrErrorDescription";
        this.xrErrorDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrErrorDescription.SizeF = new System.Drawing.SizeF(339F, 64F);
        this.xrErrorDescription.Text = "xrErrorDescription";

        this.xrErrorCode.Dpi = 254F;
        this.xrErrorCode.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 783F);
        this.xrErrorCode.Name = "xrErrorCode";
        this.xrErrorCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrErrorCode.SizeF = new System.Drawing.SizeF(339F, 64F);
        this.xrErrorCode.Text = "xrErrorCode";

        this.xrErrorDescriptionCaption.Dpi = 254F;
        this.xrErrorDescriptionCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 868F);
        this.xrErrorDescriptionCaption.Name = "xrErrorDescriptionCaption";
        this.xrErrorDescriptionCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrErrorDescriptionCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
        this.xrErrorDescriptionCaption.Text = "xrErrorDescriptionCaption";

        this.xrErrorCodeCaption.Dpi = 254F;
        this.xrErrorCodeCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 783F);
        this.xrErrorCodeCaption.Name = "xrErrorCodeCaption";
        this.xrErrorCodeCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrErrorCodeCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
        this.xrErrorCodeCaption.Text = "xrErrorCodeCaption";

        this.xrDeviceStatus.Dpi = 254F;
        this.xrDeviceStatus.LocationFloat = new DevExpress.Utils.PointFloat(423F, 868F);
        this.xrDeviceStatus.Name = "xrDeviceStatus";
        this.xrDeviceStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrDeviceStatus.SizeF = new System.Drawing.SizeF(317F, 64F);
        this.xrDeviceStatus.Text = "xrDeviceStatus";

        this.xrDeviceStatusCaption.Dpi = 254F;
        this.xrDeviceStatusCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 868F);
        this.xrDeviceStatusCaption.Name = "xrDeviceStatusCaption";
        this.xrDeviceStatusCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrDeviceStatusCaption.SizeF = new System.Drawing.SizeF(361F, 64F);
        this.xrDeviceStatusCaption.Text = "xrDeviceStatusCaption";

        this.xrOperatingHours.Dpi = 254F;
        this.xrOperatingHours.LocationFloat = new DevExpress.Utils.PointFloat(423F, 783F);
        this.xrOperatingHours.Name = "xrOperatingHours";
        this.xrOperatingHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrOperatingHours.SizeF = new System.Drawing.SizeF(317F, 64F);
        this.xrOperatingHours.Text = "xrOperatingHours";

        this.xrOperatingHoursCaption.Dpi = 254F;
        this.xrOperatingHoursCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 783F);
        this.xrOperatingHoursCaption.Name = "xrOperatingHoursCaption";
        this.xrOperatingHoursCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrOperatingHoursCaption.SizeF = new System.Drawing.SizeF(361F, 64F);
        this.xrOperatingHoursCaption.Text = "xrOperatingHoursCaption";

        this.xrLine2.Dpi = 254F;
        this.xrLine2.LineWidth = 3;
        this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(21F, 741F);
        this.xrLine2.Name = "xrLine2";
        this.xrLine2.SizeF = new System.Drawing.SizeF(1503F, 21F);

        this.xrAnyBusCaption.Dpi = 254F;
        this.xrAnyBusCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 656F);
        this.xrAnyBusCaption.Name = "xrAnyBusCaption";
        this.xrAnyBusCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrAnyBusCaption.SizeF = new System.Drawing.SizeF(361F, 64F);
        this.xrAnyBusCaption.Text = "xrAnyBusCaption";

        this.xrCanBusCaption.Dpi = 254F;
        this.xrCanBusCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 572F);
        this.xrCanBusCaption.Name = "xrCanBusCaption";
        this.xrCanBusCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrCanBusCaption.SizeF = new System.Drawing.SizeF(361F, 64F);
        this.xrCanBusCaption.Text = "xrCanBusCaption";

        this.xrSdCardCaption.Dpi = 254F;
        this.xrSdCardCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 487F);
        this.xrSdCardCaption.Name = "xrSdCardCaption";
        this.xrSdCardCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrSdCardCaption.SizeF = new System.Drawing.SizeF(361F, 64F);
        this.xrSdCardCaption.Text = "xrSdCardCaption";

        this.xrEthernetCaption.Dpi = 254F;
        this.xrEthernetCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 402F);
        this.xrEthernetCaption.Name = "xrEthernetCaption";
        this.xrEthernetCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrEthernetCaption.SizeF = new System.Drawing.SizeF(361F, 64F);
        this.xrEthernetCaption.Text = "xrEthernetCaption";

        this.xrAnyBus.Dpi = 254F;
        this.xrAnyBus.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 656F);
        this.xrAnyBus.Name = "xrAnyBus";
        this.xrAnyBus.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrAnyBus.SizeF = new System.Drawing.SizeF(339F, 64F);
        this.xrAnyBus.Text = "xrAnyBus";

        this.xrCanBus.Dpi = 254F;
        this.xrCanBus.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 572F);
        this.xrCanBus.Name = "xrCanBus";
        this.xrCanBus.SizeF = new System.Drawing.SizeF(254F, 64F);

        this.xrSdCard.Dpi = 254F;
        this.xrSdCard.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 487F);
        this.xrSdCard.Name = "xrSdCard";
        this.xrSdCard.SizeF = new System.Drawing.SizeF(254F, 64F);

        this.xrEthernet.Dpi = 254F;
        this.xrEthernet.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 402F);
        this.xrEthernet.Name = "xrEthernet";
        this.xrEthernet.SizeF = new System.Drawing.SizeF(254F, 64F);

        this.xrBluetooth.Dpi = 254F;
        this.xrBluetooth.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 318F);
        this.xrBluetooth.Name = "xrBluetooth";
        this.xrBluetooth.SizeF = new System.Drawing.SizeF(254F, 64F);

        this.xrBluetoothCaption.Dpi = 254F;
        this.xrBluetoothCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 318F);
        this.xrBluetoothCaption.Name = "xrBluetoothCaption";
        this.xrBluetoothCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrBluetoothCaption.SizeF = new System.Drawing.SizeF(361F, 64F);
        this.xrBluetoothCaption.Text = "xrBluetoothCaption";

        this.xrLcd.Dpi = 254F;
        this.xrLcd.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 233F);
        this.xrLcd.Name = "xrLcd";
        this.xrLcd.SizeF = new System.Drawing.SizeF(254F, 64F);

        this.xrLcdCaption.Dpi = 254F;
        this.xrLcdCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 233F);
        this.xrLcdCaption.Name = "xrLcdCaption";
        this.xrLcdCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLcdCaption.SizeF = new System.Drawing.SizeF(361F, 64F);
        this.xrLcdCaption.Text = "xrLcdCaption";

        this.xrEquipmentCode.Dpi = 254F;
        this.xrEquipmentCode.LocationFloat = new DevExpress.Utils.PointFloat(423F, 318F);
        this.xrEquipmentCode.Name = "xrEquipmentCode";
        this.xrEquipmentCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrEquipmentCode.SizeF = new System.Drawing.SizeF(317F, 64F);
        this.xrEquipmentCode.Text = "xrEquipmentCode";

        this.xrEquipmentCodeCaption.Dpi = 254F;
        this.xrEquipmentCodeCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 318F);
        this.xrEquipmentCodeCaption.Name = "xrEquipmentCodeCaption";
        this.xrEquipmentCodeCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrEquipmentCodeCaption.SizeF = new System.Drawing.SizeF(361F, 64F);
        this.xrEquipmentCodeCaption.Text = "xrEquipmentCodeCaption";

        this.xrLine1.Dpi = 254F;
        this.xrLine1.LineWidth = 3;
        this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(21F, 190F);
        this.xrLine1.Name = "xrLine1";
        this.xrLine1.SizeF = new System.Drawing.SizeF(1503F, 21F);

        this.xrDeviceCode.Dpi = 254F;
        this.xrDeviceCode.LocationFloat = new DevExpress.Utils.PointFloat(423F, 233F);
        this.xrDeviceCode.Name = "xrDeviceCode";
        this.xrDeviceCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrDeviceCode.SizeF = new System.Drawing.SizeF(317F, 64F);
        this.xrDeviceCode.Text = "xrDeviceCode";

        this.xrDeviceCodeCaption.Dpi = 254F;
        this.xrDeviceCodeCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 233F);
        this.xrDeviceCodeCaption.Name = "xrDeviceCodeCaption";
        this.xrDeviceCodeCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrDeviceCodeCaption.SizeF = new System.Drawing.SizeF(361F, 64F);
        this.xrDeviceCodeCaption.Text = "xrDeviceCodeCaption";

        this.xrNickname.Dpi = 254F;
        this.xrNickname.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 106F);
        this.xrNickname.Name = "xrNickname";
        this.xrNickname.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrNickname.SizeF = new System.Drawing.SizeF(339F, 64F);
        this.xrNickname.Text = "xrNickname";

        this.xrNicknameCaption.Dpi = 254F;
        this.xrNicknameCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 106F);
        this.xrNicknameCaption.Name = "xrNicknameCaption";
        this.xrNicknameCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrNicknameCaption.SizeF = new System.Drawing.SizeF(361F, 64F);
        this.xrNicknameCaption.Text = "xrNicknameCaption";

        this.xrSerial.Dpi = 254F;
        this.xrSerial.LocationFloat = new DevExpress.Utils.PointFloat(423F, 106F);
        this.xrSerial.Name = "xrSerial";
        this.xrSerial.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrSerial.SizeF = new System.Drawing.SizeF(317F, 64F);
        this.xrSerial.Text = "xrSerial";

        this.xrSerialCaption.Dpi = 254F;
        this.xrSerialCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 106F);
        this.xrSerialCaption.Name = "xrSerialCaption";
        this.xrSerialCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrSerialCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
        this.xrSerialCaption.Text = "xrSerialCaption";

        // ----------------------------------------------
        //              GENERAL SETTINGS
        // ----------------------------------------------
        this.drpGeneralSettings.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbGeneralSettings});
        this.drpGeneralSettings.Dpi = 254;
        this.drpGeneralSettings.Level = 1;
        this.drpGeneralSettings.Name = "drpGeneralSettings";

        this.dtbGeneralSettings.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrGeneralSettingsHeader,
            this.xrLine5,
            this.xrPosition,
            this.xrPositionCaption,
            this.xrGroup,
            this.xrGroupCaption,
            this.xrCurrentInputTolerance,
            this.xrCurrentInputToleranceCaption,
            this.xrLine3});
        this.dtbGeneralSettings.Dpi = 254F;
        this.dtbGeneralSettings.HeightF = 349F;
        this.dtbGeneralSettings.Name = "dtbGeneralSettings";

        this.xrGeneralSettingsHeader.Dpi = 254F;
        this.xrGeneralSettingsHeader.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
        this.xrGeneralSettingsHeader.ForeColor = System.Drawing.Color.DimGray;
        this.xrGeneralSettingsHeader.LocationFloat = new DevExpress.Utils.PointFloat(21F, 21F);
        this.xrGeneralSettingsHeader.Name = "xrGeneralSettingsHeader";
        this.xrGeneralSettingsHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrGeneralSettingsHeader.SizeF = new System.Drawing.SizeF(1503F, 64F);
        this.xrGeneralSettingsHeader.StylePriority.UseFont = false;
        this.xrGeneralSettingsHeader.StylePriority.UseForeColor = false;
        this.xrGeneralSettingsHeader.Text = "xrGeneralSettingsHeader";

        this.xrLine5.Dpi = 254F;
        this.xrLine5.LineWidth = 3;
        this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(21F, 318F);
        this.xrLine5.Name = "xrLine5";
        this.xrLine5.SizeF = new System.Drawing.SizeF(1503F, 21F);

        this.xrPosition.Dpi = 254F;
        this.xrPosition.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 233F);
        this.xrPosition.Name = "xrPosition";
        this.xrPosition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrPosition.SizeF = new System.Drawing.SizeF(339F, 64F);
        this.xrPosition.Text = "xrPosition";

        this.xrPositionCaption.Dpi = 254F;
        this.xrPositionCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 233F);
        this.xrPositionCaption.Name = "xrPositionCaption";
        this.xrPositionCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrPositionCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
        this.xrPositionCaption.Text = "xrPositionCaption";

        this.xrGroup.Dpi = 254F;
        this.xrGroup.LocationFloat = new DevExpress.Utils.PointFloat(423F, 233F);
        this.xrGroup.Name = "xrGroup";
        this.xrGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrGroup.SizeF = new System.Drawing.SizeF(317F, 64F);
        this.xrGroup.Text = "xrGroup";

        this.xrGroupCaption.Dpi = 254F;
        this.xrGroupCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 233F);
        this.xrGroupCaption.Name = "xrGroupCaption";
        this.xrGroupCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrGroupCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
        this.xrGroupCaption.Text = "xrGroupCaption";

        this.xrCurrentInputTolerance.Dpi = 254F;
        this.xrCurrentInputTolerance.LocationFloat = new DevExpress.Utils.PointFloat(423F, 106F);
        this.xrCurrentInputTolerance.Name = "xrCurrentInputTolerance";
        this.xrCurrentInputTolerance.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrCurrentInputTolerance.SizeF = new System.Drawing.SizeF(317F, 64F);
        this.xrCurrentInputTolerance.Text = "xrCurrentInputTolerance";

        this.xrCurrentInputToleranceCaption.Dpi = 254F;
        this.xrCurrentInputToleranceCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 106F);
        this.xrCurrentInputToleranceCaption.Name = "xrCurrentInputToleranceCaption";
        this.xrCurrentInputToleranceCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrCurrentInputToleranceCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
        this.xrCurrentInputToleranceCaption.Text = "xrCurrentInputToleranceCaption";

        this.xrLine3.Dpi = 254F;
        this.xrLine3.LineWidth = 3;
        this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(21F, 190F);
        this.xrLine3.Name = "xrLine3";
        this.xrLine3.SizeF = new System.Drawing.SizeF(1503F, 21F);

        // ----------------------------------------------
        //              CAN SETTINGS
        // ----------------------------------------------
        this.drpCanBus.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbCanBus});
        this.drpCanBus.Dpi = 254;
        this.drpCanBus.Level = 2;
        this.drpCanBus.Name = "drpCanBus";

        this.dtbCanBus.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCanBusHeader,
            this.xrCanBusReceiveId,
            this.xrCanBusReceiveIdCaption,
            this.xrCanBusSendId,
            this.xrCanBusSendIdCaption,
            this.xrLine6});
        this.dtbCanBus.Dpi = 254F;
        this.dtbCanBus.HeightF = 220F;
        this.dtbCanBus.Name = "dtbCanBus";

        this.xrCanBusHeader.Dpi = 254F;
        this.xrCanBusHeader.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
        this.xrCanBusHeader.ForeColor = System.Drawing.Color.DimGray;
        this.xrCanBusHeader.LocationFloat = new DevExpress.Utils.PointFloat(21F, 21F);
        this.xrCanBusHeader.Name = "xrCanBusHeader";
        this.xrCanBusHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrCanBusHeader.SizeF = new System.Drawing.SizeF(1503F, 64F);
        this.xrCanBusHeader.StylePriority.UseFont = false;
        this.xrCanBusHeader.StylePriority.UseForeColor = false;
        this.xrCanBusHeader.Text = "xrCanBusHeader";

        this.xrCanBusReceiveId.Dpi = 254F;
        this.xrCanBusReceiveId.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 106F);
        this.xrCanBusReceiveId.Name = "xrCanBusReceiveId";
        this.xrCanBusReceiveId.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrCanBusReceiveId.SizeF = new System.Drawing.SizeF(339F, 64F);
        this.xrCanBusReceiveId.Text = "xrCanBusReceiveId";

        this.xrCanBusReceiveIdCaption.Dpi = 254F;
        this.xrCanBusReceiveIdCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 106F);
        this.xrCanBusReceiveIdCaption.Name = "xrCanBusReceiveIdCaption";
        this.xrCanBusReceiveIdCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrCanBusReceiveIdCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
        this.xrCanBusReceiveIdCaption.Text = "xrCanBusReceiveIdCaption";

        this.xrCanBusSendId.Dpi = 254F;
        this.xrCanBusSendId.LocationFloat = new DevExpress.Utils.PointFloat(423F, 106F);
        this.xrCanBusSendId.Name = "xrCanBusSendId";
        this.xrCanBusSendId.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrCanBusSendId.SizeF = new System.Drawing.SizeF(317F, 64F);
        this.xrCanBusSendId.Text = "xrCanBusSendId";

        this.xrCanBusSendIdCaption.Dpi = 254F;
        this.xrCanBusSendIdCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 106F);
        this.xrCanBusSendIdCaption.Name = "xrCanBusSendIdCaption";
        this.xrCanBusSendIdCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrCanBusSendIdCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
        this.xrCanBusSendIdCaption.Text = "xrCanBusSendIdCaption";

        this.xrLine6.Dpi = 254F;
        this.xrLine6.LineWidth = 3;
        this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(21F, 190F);
        this.xrLine6.Name = "xrLine6";
        this.xrLine6.SizeF = new System.Drawing.SizeF(1503F, 21F);

        // ----------------------------------------------
        //              ETHERNET SETTINGS
        // ----------------------------------------------
        this.drpEthernet.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbEthernet});
        this.drpEthernet.Dpi = 254;
        this.drpEthernet.Level = 3;
        this.drpEthernet.Name = "drpEthernet";

        this.dtbEthernet.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrAlarmNA,
            this.xrNtpNA,
            this.xrBroadcastPortCaption,
            this.xrBroadcastPort,
            this.xrAlarmPortCaption,
            this.xrAlarmPort,
            this.xrAlarmIpCaption,
            this.xrAlarmIp,
            this.xrNtpPort,
            this.xrNtpPortCaption,
            this.xrNtpIp,
            this.xrNtpIpCaption,
            this.xrAlarm,
            this.xrAlarmCaption,
            this.xrNtp,
            this.xrNtpCaption,
            this.xrEthernetHeader,
            this.xrLine7,
            this.xrDhcp,
            this.xrDhcpCaption,
            this.xrSubnet,
            this.xrSubnetCaption,
            this.xrGateway,
            this.xrGatewayCaption,
            this.xrPort,
            this.xrPortCaption,
            this.xrIp,
            this.xrIpCaption});
        this.dtbEthernet.Dpi = 254F;
        this.dtbEthernet.HeightF = 843.2499F;
        this.dtbEthernet.KeepTogether = true;
        this.dtbEthernet.Name = "dtbEthernet";

        this.xrEthernetHeader.Dpi = 254F;
        this.xrEthernetHeader.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
        this.xrEthernetHeader.ForeColor = System.Drawing.Color.DimGray;
        this.xrEthernetHeader.LocationFloat = new DevExpress.Utils.PointFloat(21F, 21F);
        this.xrEthernetHeader.Name = "xrEthernetHeader";
        this.xrEthernetHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrEthernetHeader.SizeF = new System.Drawing.SizeF(1503F, 64F);
        this.xrEthernetHeader.StylePriority.UseFont = false;
        this.xrEthernetHeader.StylePriority.UseForeColor = false;
        this.xrEthernetHeader.Text = "xrEthernetHeader";

        this.xrLine7.Dpi = 254F;
        this.xrLine7.LineWidth = 3;
        this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(21.00001F, 805.1873F);
        this.xrLine7.Name = "xrLine7";
        this.xrLine7.SizeF = new System.Drawing.SizeF(1503F, 21F);

        this.xrDhcp.Dpi = 254F;
        this.xrDhcp.LocationFloat = new DevExpress.Utils.PointFloat(423F, 275F);
        this.xrDhcp.Name = "xrDhcp";
        this.xrDhcp.SizeF = new System.Drawing.SizeF(317F, 64F);

        this.xrDhcpCaption.Dpi = 254F;
        this.xrDhcpCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 275F);
        this.xrDhcpCaption.Name = "xrDhcpCaption";
        this.xrDhcpCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrDhcpCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
        this.xrDhcpCaption.Text = "xrDhcpCaption";

        this.xrSubnet.Dpi = 254F;
        this.xrSubnet.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 190F);
        this.xrSubnet.Name = "xrSubnet";
        this.xrSubnet.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrSubnet.SizeF = new System.Drawing.SizeF(316.9999F, 63.00002F);
        this.xrSubnet.Text = "xrSubnet";

        this.xrSubnetCaption.Dpi = 254F;
        this.xrSubnetCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 190F);
        this.xrSubnetCaption.Name = "xrSubnetCaption";
        this.xrSubnetCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrSubnetCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
        this.xrSubnetCaption.Text = "xrSubnetCaption";

        this.xrGateway.Dpi = 254F;
        this.xrGateway.LocationFloat = new DevExpress.Utils.PointFloat(423F, 190F);
        this.xrGateway.Name = "xrGateway";
        this.xrGateway.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrGateway.SizeF = new System.Drawing.SizeF(317F, 63F);
        this.xrGateway.Text = "xrGateway";

        this.xrGatewayCaption.Dpi = 254F;
        this.xrGatewayCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 190F);
        this.xrGatewayCaption.Name = "xrGatewayCaption";
        this.xrGatewayCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrGatewayCaption.SizeF = new System.Drawing.SizeF(360F, 63F);
        this.xrGatewayCaption.Text = "xrGatewayCaption";

        this.xrPort.Dpi = 254F;
        this.xrPort.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 106F);
        this.xrPort.Name = "xrPort";
        this.xrPort.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrPort.SizeF = new System.Drawing.SizeF(316.9999F, 64.00001F);
        this.xrPort.Text = "xrPort";

        this.xrPortCaption.Dpi = 254F;
        this.xrPortCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 106F);
        this.xrPortCaption.Name = "xrPortCaption";
        this.xrPortCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrPortCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
        this.xrPortCaption.Text = "xrPortCaption";

        this.xrIp.Dpi = 254F;
        this.xrIp.LocationFloat = new DevExpress.Utils.PointFloat(423F, 106F);
        this.xrIp.Name = "xrIp";
        this.xrIp.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrIp.SizeF = new System.Drawing.SizeF(317F, 64F);
        this.xrIp.Text = "xrIp";

        this.xrIpCaption.Dpi = 254F;
        this.xrIpCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 106F);
        this.xrIpCaption.Name = "xrIpCaption";
        this.xrIpCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrIpCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
        this.xrIpCaption.Text = "xrIpCaption";

        // ----------------------------------------------
        //              GAS ANALYSER SETTINGS
        // ----------------------------------------------

        this.drpGasAnalyser.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbGasAnalyser});
        this.drpGasAnalyser.Dpi = 254;
        this.drpGasAnalyser.Level = 4;
        this.drpGasAnalyser.Name = "drpGasAnalyser";

        this.dtbGasAnalyser.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrGasAnalyseFixed,
            this.xrGasAnalyserHeader,
            this.xrLine8,
            this.xrGasAnalyseFixedCaption,
            this.xrGasAnalyseTimeout,
            this.xrGasAnalyseTimeoutCaption,
            this.xrGasAnalyseType,
            this.xrGasAnalyseTypeCaption});
        this.dtbGasAnalyser.Dpi = 254F;
        this.dtbGasAnalyser.HeightF = 275F;
        this.dtbGasAnalyser.Name = "dtbGasAnalyser";

        this.xrGasAnalyseFixed.Dpi = 254F;
        this.xrGasAnalyseFixed.LocationFloat = new DevExpress.Utils.PointFloat(423F, 169F);
        this.xrGasAnalyseFixed.Name = "xrGasAnalyseFixed";
        this.xrGasAnalyseFixed.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrGasAnalyseFixed.SizeF = new System.Drawing.SizeF(317F, 64F);
        this.xrGasAnalyseFixed.Text = "xrGasAnalyseFixed";

        this.xrGasAnalyserHeader.Dpi = 254F;
        this.xrGasAnalyserHeader.Font = new System.Drawing.Font("Arial Black", 12.75F, System.Drawing.FontStyle.Bold);
        this.xrGasAnalyserHeader.ForeColor = System.Drawing.Color.DimGray;
        this.xrGasAnalyserHeader.LocationFloat = new DevExpress.Utils.PointFloat(21F, 0F);
        this.xrGasAnalyserHeader.Name = "xrGasAnalyserHeader";
        this.xrGasAnalyserHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrGasAnalyserHeader.SizeF = new System.Drawing.SizeF(1503F, 64F);
        this.xrGasAnalyserHeader.StylePriority.UseFont = false;
        this.xrGasAnalyserHeader.StylePriority.UseForeColor = false;
        this.xrGasAnalyserHeader.Text = "xrGasAnalyserHeader";

        this.xrLine8.Dpi = 254F;
        this.xrLine8.LineWidth = 3;
        this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(21F, 254F);
        this.xrLine8.Name = "xrLine8";
        this.xrLine8.SizeF = new System.Drawing.SizeF(1503F, 21F);

        this.xrGasAnalyseFixedCaption.Dpi = 254F;
        this.xrGasAnalyseFixedCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 169F);
        this.xrGasAnalyseFixedCaption.Name = "xrGasAnalyseFixedCaption";
        this.xrGasAnalyseFixedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrGasAnalyseFixedCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
        this.xrGasAnalyseFixedCaption.Text = "xrGasAnalyseFixedCaption";

        this.xrGasAnalyseTimeout.Dpi = 254F;
        this.xrGasAnalyseTimeout.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 85F);
        this.xrGasAnalyseTimeout.Name = "xrGasAnalyseTimeout";
        this.xrGasAnalyseTimeout.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrGasAnalyseTimeout.SizeF = new System.Drawing.SizeF(339F, 64F);
        this.xrGasAnalyseTimeout.Text = "xrGasAnalyseTimeout";

        this.xrGasAnalyseTimeoutCaption.Dpi = 254F;
        this.xrGasAnalyseTimeoutCaption.LocationFloat = new DevExpress.Utils.PointFloat(783F, 85F);
        this.xrGasAnalyseTimeoutCaption.Name = "xrGasAnalyseTimeoutCaption";
        this.xrGasAnalyseTimeoutCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrGasAnalyseTimeoutCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
        this.xrGasAnalyseTimeoutCaption.Text = "xrGasAnalyseTimeoutCaption";

        this.xrGasAnalyseType.Dpi = 254F;
        this.xrGasAnalyseType.LocationFloat = new DevExpress.Utils.PointFloat(423F, 85F);
        this.xrGasAnalyseType.Name = "xrGasAnalyseType";
        this.xrGasAnalyseType.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrGasAnalyseType.SizeF = new System.Drawing.SizeF(317F, 64F);
        this.xrGasAnalyseType.Text = "xrGasAnalyseType";

        this.xrGasAnalyseTypeCaption.Dpi = 254F;
        this.xrGasAnalyseTypeCaption.LocationFloat = new DevExpress.Utils.PointFloat(21F, 85F);
        this.xrGasAnalyseTypeCaption.Name = "xrGasAnalyseTypeCaption";
        this.xrGasAnalyseTypeCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrGasAnalyseTypeCaption.SizeF = new System.Drawing.SizeF(360F, 64F);
        this.xrGasAnalyseTypeCaption.Text = "xrGasAnalyseTypeCaption";

        // ----------------------------------------------
        //              VOLUFLOW SETTINGS                 
        // ----------------------------------------------
        this.drpVolumetricFlow.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dtbVolumetricFlow});
        this.drpVolumetricFlow.Dpi = 254;
        this.drpVolumetricFlow.Level = 6;
        this.drpVolumetricFlow.Name = "drpVolumetricFlow";

        }
    }
}
