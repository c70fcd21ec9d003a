namespace DorveVio
{
	public partial class repConfigurationOverview : DevExpress.XtraReports.UI.XtraReport
	{
		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.xrCustomPageInfo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
			this.FieldCaption = new DevExpress.XtraReports.UI.XRControlStyle();
			this.PageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
			this.DataField = new DevExpress.XtraReports.UI.XRControlStyle();

			this.reportHeaderBand1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrPageHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();

			this.drpBasicInfo = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbBasicInfo = new DevExpress.XtraReports.UI.DetailBand();
			this.xrBasicInfoHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
			this.xrFirmwareVersion = new DevExpress.XtraReports.UI.XRLabel();
			this.xrFirmwareVersionCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrErrorDescription = new DevExpress.XtraReports.UI.XRLabel();
			this.xrErrorCode = new DevExpress.XtraReports.UI.XRLabel();
			this.xrErrorDescriptionCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrErrorCodeCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDeviceStatus = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDeviceStatusCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrOperatingHours = new DevExpress.XtraReports.UI.XRLabel();
			this.xrOperatingHoursCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.xrAnyBusCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCanBusCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrSdCardCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEthernetCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrAnyBus = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCanBus = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrSdCard = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrEthernet = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrBluetooth = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrBluetoothCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLcd = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrLcdCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEquipmentCode = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEquipmentCodeCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.xrDeviceCode = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDeviceCodeCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrNickname = new DevExpress.XtraReports.UI.XRLabel();
			this.xrNicknameCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrSerial = new DevExpress.XtraReports.UI.XRLabel();
			this.xrSerialCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.drpGeneralSettings = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbGeneralSettings = new DevExpress.XtraReports.UI.DetailBand();
			this.xrGeneralSettingsHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
			this.xrPosition = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPositionCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGroup = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGroupCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentInputTolerance = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentInputToleranceCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();

			this.drpCanBus = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbCanBus = new DevExpress.XtraReports.UI.DetailBand();
			this.xrCanBusHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCanBusReceiveId = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCanBusReceiveIdCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCanBusSendId = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCanBusSendIdCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();

			this.drpEthernet = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbEthernet = new DevExpress.XtraReports.UI.DetailBand();
			this.xrEthernetHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
			this.xrDhcp = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrDhcpCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrSubnet = new DevExpress.XtraReports.UI.XRLabel();
			this.xrSubnetCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGateway = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGatewayCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPort = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPortCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrIp = new DevExpress.XtraReports.UI.XRLabel();
			this.xrIpCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.drpGasAnalyser = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbGasAnalyser = new DevExpress.XtraReports.UI.DetailBand();
			this.xrGasAnalyseFixed = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGasAnalyserHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
			this.xrGasAnalyseFixedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGasAnalyseTimeout = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGasAnalyseTimeoutCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGasAnalyseType = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGasAnalyseTypeCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.drpVolumetricFlow = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbVolumetricFlow = new DevExpress.XtraReports.UI.DetailBand();
			this.xrVolumetricFlowHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine10 = new DevExpress.XtraReports.UI.XRLine();
			this.xrVolumetricFlowNormalized = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowNormalizedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
			this.xrVolumetricFlowTotal = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowRaw = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlow = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowTotalCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowRawCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowFixed = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowFilter = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowTo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowFrom = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowFixedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowFilterCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowToCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowFromCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowOffset = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowOffsetCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.drpVolumetricFlowPulse = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbVolumetricFlowPulse = new DevExpress.XtraReports.UI.DetailBand();
			this.xrVolumetricFlowPulseHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine12 = new DevExpress.XtraReports.UI.XRLine();
			this.xrVolumetricFlowPulseNormalizedTotal = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowPulseNormalizedTotalCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowPulseNormalized = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine11 = new DevExpress.XtraReports.UI.XRLine();
			this.xrVolumetricFlowPulseNormalizedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowPulseRaw = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowPulseRawCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowPulse = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowPulseCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowPulseFixed = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowPulseFixedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowPulseVpp = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowPulseVppCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
			this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();

			this.drpTemperature = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbTemperature = new DevExpress.XtraReports.UI.DetailBand();
			this.xrTemperatureHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine14 = new DevExpress.XtraReports.UI.XRLine();
			this.xrTemperatureRaw = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperature = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperatureRawCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperatureCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperatureFixed = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperatureFilter = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperatureTo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperatureFrom = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperatureFixedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperatureFilterCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperatureToCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperatureFromCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperatureOffset = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperatureOffsetCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.drpPressure = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbPressure = new DevExpress.XtraReports.UI.DetailBand();
			this.xrPressureHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine13 = new DevExpress.XtraReports.UI.XRLine();
			this.xrPressureRaw = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressure = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressureRawCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressureCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressureFixed = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressureFilter = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressureTo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressureFrom = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressureFixedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressureFilterCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressureToCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressureFromCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressureOffset = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressureOffsetCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.drpHydrostaticPressure = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbHydrostaticPressure = new DevExpress.XtraReports.UI.DetailBand();
			this.xrHydrostaticPressureHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine15 = new DevExpress.XtraReports.UI.XRLine();
			this.xrHydrostaticPressureRaw = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressure = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressureRawCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressureCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressureFixed = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressureFilter = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressureTo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressureFrom = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressureFixedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressureFilterCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressureToCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressureFromCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressureOffset = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressureOffsetCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.drpDigesterPressure = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbDigesterPressure = new DevExpress.XtraReports.UI.DetailBand();
			this.xrDigesterPressureHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine25 = new DevExpress.XtraReports.UI.XRLine();
			this.xrDigesterPressureRaw = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDigesterPressure = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDigesterPressureRawCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDigesterPressureCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDigesterPressureFixed = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDigesterPressureFilter = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDigesterPressureTo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDigesterPressureFrom = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDigesterPressureFixedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDigesterPressureFilterCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDigesterPressureToCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDigesterPressureFromCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDigesterPressureOffset = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDigesterPressureOffsetCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.drpGasStoragePressure = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbGasStoragePressure = new DevExpress.XtraReports.UI.DetailBand();
			this.xrGasStoragePressureHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine26 = new DevExpress.XtraReports.UI.XRLine();
			this.xrGasStoragePressureRaw = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGasStoragePressure = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGasStoragePressureRawCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGasStoragePressureCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGasStoragePressureFixed = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGasStoragePressureFilter = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGasStoragePressureTo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGasStoragePressureFrom = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGasStoragePressureFixedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGasStoragePressureFilterCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGasStoragePressureToCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGasStoragePressureFromCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGasStoragePressureOffset = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGasStoragePressureOffsetCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.drpCurrentOutputGate = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbCurrentOutputGate = new DevExpress.XtraReports.UI.DetailBand();
			this.xrCurrentOutputGateHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGateDisabled = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCurrentOutputGateEnabled = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGateEnabledCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine17 = new DevExpress.XtraReports.UI.XRLine();
			this.xrCurrentOutputGateValue = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGateRaw = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGateValueCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGateDisabledCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGateRawCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine16 = new DevExpress.XtraReports.UI.XRLine();
			this.xrCurrentOutputGateDuration = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGateStatus = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGateDurationCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGateStatusCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGateFixed = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGateFilter = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGateTo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGateFrom = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGateFixedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGateFilterCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGateToCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGateFromCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGateOffset = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGateOffsetCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.drpCurrentOutput = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbCurrentOutput = new DevExpress.XtraReports.UI.DetailBand();
			this.xrCurrentOutputHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputDisabled = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCurrentOutputRaw = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputDisabledCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputRawCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine18 = new DevExpress.XtraReports.UI.XRLine();
			this.xrCurrentOutput = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputFixed = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputFilter = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputTo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputFrom = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputFixedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputFilterCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputToCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputFromCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputOffset = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputOffsetCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.drpPulseOutput = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbPulseOutput = new DevExpress.XtraReports.UI.DetailBand();
			this.xrPulseOutputHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPulseOutputVpp = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPulseOutputVppCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPulseOutputLength = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPulseOutputLengthCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine19 = new DevExpress.XtraReports.UI.XRLine();

			this.drpEfficiencyCalculation = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbEfficiencyCalculation = new DevExpress.XtraReports.UI.DetailBand();
			this.xrEfficiencyCalculationHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationElossFixed = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationElossFixedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationElossFilter = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationElossFilterCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationElossPower = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationElossPowerCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine21 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLine20 = new DevExpress.XtraReports.UI.XRLine();
			this.xrEfficiencyCalculationSteamSaturation = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationMethaneGasConcentration = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationSteamSaturationCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationMethaneGasConcentrationCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationCalorificValue = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationCalorificValueCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationElectricalPower = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationFedPower = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationElectricalPowerCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationFedPowerCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationVolumetricFlow = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationVolumetricFlowCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationEtaAvg = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationElossAvg = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationEtaAvgCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationElossAvgCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationEloss = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationEta = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationElossCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrEfficiencyCalculationEtaCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.drpElectricalPower = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbElectricalPower = new DevExpress.XtraReports.UI.DetailBand();
			this.xrElectricalPowerHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine22 = new DevExpress.XtraReports.UI.XRLine();
			this.xrElectricalPowerRaw = new DevExpress.XtraReports.UI.XRLabel();
			this.xrElectricalPower = new DevExpress.XtraReports.UI.XRLabel();
			this.xrElectricalPowerRawCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrElectricalPowerCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrElectricalPowerFixed = new DevExpress.XtraReports.UI.XRLabel();
			this.xrElectricalPowerFilter = new DevExpress.XtraReports.UI.XRLabel();
			this.xrElectricalPowerTo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrElectricalPowerFrom = new DevExpress.XtraReports.UI.XRLabel();
			this.xrElectricalPowerFixedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrElectricalPowerFilterCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrElectricalPowerToCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrElectricalPowerFromCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrElectricalPowerOffset = new DevExpress.XtraReports.UI.XRLabel();
			this.xrElectricalPowerOffsetCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.drpDataLogging = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbDataLogging = new DevExpress.XtraReports.UI.DetailBand();
			this.xrDataLoggingHeader = new DevExpress.XtraReports.UI.XRLabel();

			this.drpDataLoggerA = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbDataLoggerA = new DevExpress.XtraReports.UI.DetailBand();
			this.xrSdCardSubHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrSdCardLoggerEnabledCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrSdCardLoggerEnabled = new DevExpress.XtraReports.UI.XRLabel();
			this.xrSdCardLoggerEntries = new DevExpress.XtraReports.UI.XRLabel();

			this.drpDataLoggerB = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbDataLoggerB = new DevExpress.XtraReports.UI.DetailBand();
			this.xrSdCard2SubHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrSdCard2LoggerEntries = new DevExpress.XtraReports.UI.XRLabel();

			this.drpDataLoggingFooter = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbDataLoggingFooter = new DevExpress.XtraReports.UI.DetailBand();
			this.xrLine23 = new DevExpress.XtraReports.UI.XRLine();

			this.drpRuntimeLogger = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbRuntimeLogger = new DevExpress.XtraReports.UI.DetailBand();
			this.xrRuntimeSubHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrRuntimeLoggerEntries = new DevExpress.XtraReports.UI.XRLabel();

			this.drpDatabase = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbDatabase = new DevExpress.XtraReports.UI.DetailBand();
			this.xrDatabaseHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDatabaseCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDatabaseAuthModeCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDatabaseInstanceCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDatabase = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDatabaseServer = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDatabaseUserCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDatabaseUser = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine24 = new DevExpress.XtraReports.UI.XRLine();
			this.xrDatabaseAuthMode = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDatabaseInstance = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDatabaseServerCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.drpIntakeAirSupplyChpPlant = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbIntakeAirSupplyChpPlant = new DevExpress.XtraReports.UI.DetailBand();
			this.xrIntakeAirSupplyChpPlantHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine27 = new DevExpress.XtraReports.UI.XRLine();
			this.xrIntakeAirSupplyChpPlantRaw = new DevExpress.XtraReports.UI.XRLabel();
			this.xrIntakeAirSupplyChpPlant = new DevExpress.XtraReports.UI.XRLabel();
			this.xrIntakeAirSupplyChpPlantRawCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrIntakeAirSupplyChpPlantCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrIntakeAirSupplyChpPlantFixed = new DevExpress.XtraReports.UI.XRLabel();
			this.xrIntakeAirSupplyChpPlantFilter = new DevExpress.XtraReports.UI.XRLabel();
			this.xrIntakeAirSupplyChpPlantTo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrIntakeAirSupplyChpPlantFrom = new DevExpress.XtraReports.UI.XRLabel();
			this.xrIntakeAirSupplyChpPlantFixedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrIntakeAirSupplyChpPlantFilterCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrIntakeAirSupplyChpPlantToCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrIntakeAirSupplyChpPlantFromCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrIntakeAirSupplyChpPlantOffset = new DevExpress.XtraReports.UI.XRLabel();
			this.xrIntakeAirSupplyChpPlantOffsetCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.drpSlider = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbSlider = new DevExpress.XtraReports.UI.DetailBand();
			this.xrRelayStatusSlider = new DevExpress.XtraReports.UI.XRLabel();
			this.xrRelayStatusSliderCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrAbsoluteLowerThresholdSlider = new DevExpress.XtraReports.UI.XRLabel();
			this.xrAbsoluteUpperThresholdSlider = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDifferencePressureHysteresisSlider = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDifferencePressureSlider = new DevExpress.XtraReports.UI.XRLabel();
			this.xrAbsoluteLowerThresholdSliderCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrAbsoluteUpperThresholdSliderCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDifferencePressureHysteresisSliderCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDifferencePressureSliderCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGasStoragePressureSlider = new DevExpress.XtraReports.UI.XRLabel();
			this.xrGasStoragePressureSliderCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrSliderHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine28 = new DevExpress.XtraReports.UI.XRLine();
			this.xrHydrostaticPressureSlider = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowSlider = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressureSliderCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowSliderCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrRelativeLowerThresholdSlider = new DevExpress.XtraReports.UI.XRLabel();
			this.xrRelativeUpperThresholdSlider = new DevExpress.XtraReports.UI.XRLabel();
			this.xrMinimumPressureHysteresisSlider = new DevExpress.XtraReports.UI.XRLabel();
			this.xrMinimumPressureSlider = new DevExpress.XtraReports.UI.XRLabel();
			this.xrRelativeLowerThresholdSliderCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrRelativeUpperThresholdSliderCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrMinimumPressureHysteresisSliderCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrMinimumPressureSliderCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDigesterPressureSlider = new DevExpress.XtraReports.UI.XRLabel();
			this.xrDigesterPressureSliderCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.drpHydrostaticPressureFix = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbHydrostaticPressureFix = new DevExpress.XtraReports.UI.DetailBand();
			this.xrHydrostaticPressureFix = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressureFixCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine39 = new DevExpress.XtraReports.UI.XRLine();
			this.xrHydrostaticPressureFixHeader = new DevExpress.XtraReports.UI.XRLabel();

			this.drpVolumetricFlow2 = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbVolumetricFlow2 = new DevExpress.XtraReports.UI.DetailBand();
			this.xrVolumetricFlow2Header = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine30 = new DevExpress.XtraReports.UI.XRLine();
			this.xrVolumetricFlow2Normalized = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlow2NormalizedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine29 = new DevExpress.XtraReports.UI.XRLine();
			this.xrVolumetricFlow2Total = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlow2Raw = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlow2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlow2TotalCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlow2RawCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlow2Caption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlow2Fixed = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlow2Filter = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlow2To = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlow2From = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlow2FixedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlow2FilterCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlow2ToCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlow2FromCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlow2Offset = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlow2OffsetCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.drpVolumetricFlowPulse2 = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbVolumetricFlowPulse2 = new DevExpress.XtraReports.UI.DetailBand();
			this.xrVolumetricFlowPulse2Header = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine32 = new DevExpress.XtraReports.UI.XRLine();
			this.xrVolumetricFlowPulse2NormalizedTotal = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowPulse2NormalizedTotalCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowPulse2Normalized = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine31 = new DevExpress.XtraReports.UI.XRLine();
			this.xrVolumetricFlowPulse2NormalizedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowPulse2Raw = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowPulse2RawCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowPulse2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowPulse2Caption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowPulse2Fixed = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowPulse2FixedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowPulse2Vpp = new DevExpress.XtraReports.UI.XRLabel();
			this.xrVolumetricFlowPulse2VppCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.drpTemperature2 = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbTemperature2 = new DevExpress.XtraReports.UI.DetailBand();
			this.xrTemperature2Header = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine33 = new DevExpress.XtraReports.UI.XRLine();
			this.xrTemperature2Raw = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperature2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperature2RawCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperature2Caption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperature2Fixed = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperature2Filter = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperature2To = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperature2From = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperature2FixedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperature2FilterCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperature2ToCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperature2FromCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperature2Offset = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTemperature2OffsetCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.drpPressure2 = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbPressure2 = new DevExpress.XtraReports.UI.DetailBand();
			this.xrPressure2Header = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine34 = new DevExpress.XtraReports.UI.XRLine();
			this.xrPressure2Raw = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressure2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressure2RawCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressure2Caption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressure2Fixed = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressure2Filter = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressure2To = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressure2From = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressure2FixedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressure2FilterCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressure2ToCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressure2FromCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressure2Offset = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPressure2OffsetCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.drpHydrostaticPressure2 = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbHydrostaticPressure2 = new DevExpress.XtraReports.UI.DetailBand();
			this.xrHydrostaticPressure2Header = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine35 = new DevExpress.XtraReports.UI.XRLine();
			this.xrHydrostaticPressure2Raw = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressure2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressure2RawCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressure2Caption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressure2Fixed = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressure2Filter = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressure2To = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressure2From = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressure2FixedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressure2FilterCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressure2ToCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressure2FromCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressure2Offset = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressure2OffsetCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.drpCurrentOutputGate2 = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbCurrentOutputGate2 = new DevExpress.XtraReports.UI.DetailBand();
			this.xrCurrentOutputGate2Header = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGate2Disabled = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCurrentOutputGate2Enabled = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGate2EnabledCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine37 = new DevExpress.XtraReports.UI.XRLine();
			this.xrCurrentOutputGate2Value = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGate2Raw = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGate2ValueCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGate2DisabledCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGate2RawCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine36 = new DevExpress.XtraReports.UI.XRLine();
			this.xrCurrentOutputGate2Duration = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGate2Status = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGate2DurationCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGate2StatusCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGate2Fixed = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGate2Filter = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGate2To = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGate2From = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGate2FixedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGate2FilterCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGate2ToCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGate2FromCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGate2Offset = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutputGate2OffsetCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.drpCurrentOutput2 = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbCurrentOutput2 = new DevExpress.XtraReports.UI.DetailBand();
			this.xrCurrentOutput2Header = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutput2Disabled = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCurrentOutput2Raw = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutput2DisabledCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutput2RawCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine38 = new DevExpress.XtraReports.UI.XRLine();
			this.xrCurrentOutput2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutput2Caption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutput2Fixed = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutput2Filter = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutput2To = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutput2From = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutput2FixedCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutput2FilterCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutput2ToCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutput2FromCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutput2Offset = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCurrentOutput2OffsetCaption = new DevExpress.XtraReports.UI.XRLabel();

			this.drpHydrostaticPressureFix2 = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbHydrostaticPressureFix2 = new DevExpress.XtraReports.UI.DetailBand();
			this.xrHydrostaticPressureFix2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrHydrostaticPressureFix2Caption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine40 = new DevExpress.XtraReports.UI.XRLine();
			this.xrHydrostaticPressureFix2Header = new DevExpress.XtraReports.UI.XRLabel();

			this.drpPulseOutput2 = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbPulseOutput2 = new DevExpress.XtraReports.UI.DetailBand();
			this.xrPulseOutput2Header = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPulseOutput2Vpp = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPulseOutput2VppCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPulseOutput2Length = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPulseOutput2LengthCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine41 = new DevExpress.XtraReports.UI.XRLine();

			this.drpAnybus = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbAnybus = new DevExpress.XtraReports.UI.DetailBand();
			this.xrModbusParityCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrModbusBaudrateCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrAnybusHeader = new DevExpress.XtraReports.UI.XRLabel();
			this.xrModbusParity = new DevExpress.XtraReports.UI.XRLabel();
			this.xrModbusBaudrate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrAnybusStatusCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrAnybusNodeAddressCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrAnybusNodeAddress = new DevExpress.XtraReports.UI.XRLabel();
			this.xrAnybusStatus = new DevExpress.XtraReports.UI.XRLabel();
			this.xrAnybusCustomCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrAnybusCustom = new DevExpress.XtraReports.UI.XRCheckBox();

			this.drpAnybusCustom = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbAnybusCustom = new DevExpress.XtraReports.UI.DetailBand();
			this.xrAnybusCustomEntries = new DevExpress.XtraReports.UI.XRLabel();

			this.drpAnybusFooter = new DevExpress.XtraReports.UI.DetailReportBand();
			this.dtbAnybusFooter = new DevExpress.XtraReports.UI.DetailBand();
			this.xrLine43 = new DevExpress.XtraReports.UI.XRLine();

			this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
			this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
			this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
			this.xrNtpCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrNtp = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrAlarmCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrAlarm = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrNtpIpCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrNtpIp = new DevExpress.XtraReports.UI.XRLabel();
			this.xrNtpPortCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrNtpPort = new DevExpress.XtraReports.UI.XRLabel();
			this.xrAlarmIpCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrAlarmIp = new DevExpress.XtraReports.UI.XRLabel();
			this.xrAlarmPortCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrAlarmPort = new DevExpress.XtraReports.UI.XRLabel();
			this.xrBroadcastPort = new DevExpress.XtraReports.UI.XRLabel();
			this.xrBroadcastPortCaption = new DevExpress.XtraReports.UI.XRLabel();
			this.xrNtpNA = new DevExpress.XtraReports.UI.XRLabel();
			this.xrAlarmNA = new DevExpress.XtraReports.UI.XRLabel();

			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

			// 
			// Detail
			// 
			this.Detail.Dpi = 254F;
			this.Detail.HeightF = 81F;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

			this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrCustomPageInfo,
			this.xrPageInfo2,
			this.xrPageInfo1});
			this.PageFooter.Dpi = 254F;
			this.PageFooter.HeightF = 106F;
			this.PageFooter.Name = "PageFooter";
			this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

			// 
			// xrCustomPageInfo
			// 
			this.xrCustomPageInfo.Dpi = 254F;
			this.xrCustomPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 21F);
			this.xrCustomPageInfo.Name = "xrCustomPageInfo";
			this.xrCustomPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrCustomPageInfo.SizeF = new System.Drawing.SizeF(762F, 64F);
			this.xrCustomPageInfo.Text = "xrCustomPageInfo";
			// 
			// xrPageInfo2
			// 
			this.xrPageInfo2.Dpi = 254F;
			this.xrPageInfo2.Format = "Page {0} of {1}";
			this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(783F, 21F);
			this.xrPageInfo2.Name = "xrPageInfo2";
			this.xrPageInfo2.SizeF = new System.Drawing.SizeF(741F, 58F);
			this.xrPageInfo2.StyleName = "PageInfo";
			this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrPageInfo1
			// 
			this.xrPageInfo1.Dpi = 254F;
			this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(720F, 21F);
			this.xrPageInfo1.Name = "xrPageInfo1";
			this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.None;
			this.xrPageInfo1.SizeF = new System.Drawing.SizeF(48F, 58F);
			this.xrPageInfo1.StyleName = "PageInfo";

			this.PageHeader.Dpi = 254F;
			this.PageHeader.HeightF = 76F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

			// 
			// Title
			// 
			this.Title.BackColor = System.Drawing.Color.White;
			this.Title.BorderColor = System.Drawing.SystemColors.ControlText;
			this.Title.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.Title.BorderWidth = 1;
			this.Title.Font = new System.Drawing.Font("Times New Roman", 20F, System.Drawing.FontStyle.Bold);
			this.Title.ForeColor = System.Drawing.Color.Maroon;
			this.Title.Name = "Title";

			// 
			// FieldCaption
			// 
			this.FieldCaption.BackColor = System.Drawing.Color.White;
			this.FieldCaption.BorderColor = System.Drawing.SystemColors.ControlText;
			this.FieldCaption.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.FieldCaption.BorderWidth = 1;
			this.FieldCaption.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.FieldCaption.ForeColor = System.Drawing.Color.Maroon;
			this.FieldCaption.Name = "FieldCaption";

			// 
			// PageInfo
			// 
			this.PageInfo.BackColor = System.Drawing.Color.White;
			this.PageInfo.BorderColor = System.Drawing.SystemColors.ControlText;
			this.PageInfo.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.PageInfo.BorderWidth = 1;
			this.PageInfo.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
			this.PageInfo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PageInfo.Name = "PageInfo";

			// 
			// DataField
			// 
			this.DataField.BackColor = System.Drawing.Color.White;
			this.DataField.BorderColor = System.Drawing.SystemColors.ControlText;
			this.DataField.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.DataField.BorderWidth = 1;
			this.DataField.Font = new System.Drawing.Font("Times New Roman", 10F);
			this.DataField.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DataField.Name = "DataField";

			this.InitializeComponentPart2(); this.InitializeComponentPart3(); this.InitializeComponentPart4(); this.InitializeComponentPart5(); this.InitializeComponentPart6(); this.InitializeComponentPart7(); this.InitializeComponentPart8(); this.InitializeComponentPart9(); this.InitializeComponentPart10();
		}
		#endregion
	}
}
