/*
 * Declares every band, style and control of a printable configuration overview report built on the
 * DevExpress XtraReports XtraReport class. The layout runs from a report header with the title,
 * through page header, group header and detail bands, into a long series of sections. Each section
 * is a DetailReportBand with its own DetailBand body, which holds a header label, separator lines
 * and caption/value pairs of labels or check boxes. Many sections exist twice, as a first channel
 * and a "2" channel with the same field set. As C# reference fields, all of these start as null
 * and print nothing until each control is created and added to its band.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;

namespace DorveVio {
	public partial class repConfigurationOverview : DevExpress.XtraReports.UI.XtraReport {


		/// <summary>
		/// Container for the designer-created components, following the usual Windows Forms and
		/// XtraReports pattern.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Main detail band of the report; the per-section content sits in the detail report bands
		/// declared below.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand Detail;
		/// <summary>
		/// Page footer band repeats at the bottom of every printed page, so whatever sits in it,
		/// such as page numbering, prints once per page rather than once per section.
		/// </summary>
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		/// <summary>
		/// Two page-info controls live in the page footer.
		/// </summary>
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
		/// <summary>
		/// An XRPageInfo prints page-level data such as the page number, page count or current
		/// date, chosen by its PageInfo setting, so the two controls can show different items.
		/// </summary>
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
		/// <summary>
		/// Page header band repeats at the top of every page, unlike the report header band, which
		/// prints only once at the start.
		/// </summary>
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		/// <summary>
		/// Named control styles shared by the labels. Renaming a style breaks every control that
		/// refers to it by name.
		/// </summary>
		private DevExpress.XtraReports.UI.XRControlStyle Title;
		/// <summary>
		/// FieldCaption and DataField are separate styles, so caption labels and value labels can
		/// be restyled apart from each other.
		/// </summary>
		private DevExpress.XtraReports.UI.XRControlStyle FieldCaption;
		/// <summary>
		/// This PageInfo is an XRControlStyle, not a control; it shares only its wording with the
		/// XRPageInfo type used by the footer controls.
		/// </summary>
		private DevExpress.XtraReports.UI.XRControlStyle PageInfo;
		private DevExpress.XtraReports.UI.XRControlStyle DataField;
		/// <summary>
		/// Report header band prints once, before the first page header content, which makes it the
		/// place for content that must not repeat on later pages.
		/// </summary>
		private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand1;
		/// <summary>
		/// Report title label, printed once in the report header band.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrPageHeader;
		/// <summary>
		/// Group header band printed ahead of the detail rows; its name is the default one and says
		/// nothing about which field, if any, it groups on.
		/// </summary>
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		/// <summary>
		/// First section: identity and status. Every section below uses the same pair of a detail
		/// report band and its detail band.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpBasicInfo;
		/// <summary>
		/// The dtb band is the body of the drp band with the same section name: the section's
		/// controls sit in the dtb, while the drp decides how often that body prints, once per
		/// record of its data member or once if it has none.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand dtbBasicInfo;
		/// <summary>
		/// The order of these declarations does not set the order in which sections print; that
		/// follows from the order of the bands in the report's band collections.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpGeneralSettings;
		private DevExpress.XtraReports.UI.DetailBand dtbGeneralSettings;
		/// <summary>
		/// CAN bus section band pair; the CAN bus flag itself is the separate xrCanBus check box,
		/// not these bands.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpCanBus;
		private DevExpress.XtraReports.UI.DetailBand dtbCanBus;
		/// <summary>
		/// Fields are declared in pairs: a value control and a matching "...Caption" label that
		/// prints its static text. Keep both when adding or removing a field, or the layout is left
		/// with an orphaned caption or value.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrSerial;
		/// <summary>
		/// Caption labels hold fixed text and need no data binding; a caption whose value label is
		/// removed still prints, leaving a heading over an empty space.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrSerialCaption;
		/// <summary>
		/// Caption for xrEquipmentCode, which is declared further down; pairs are matched by name,
		/// not by their position in this list.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrEquipmentCodeCaption;
		/// <summary>
		/// Numbered XRLine controls draw separator rules between sections. The numbers do not
		/// follow the order in which sections print.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		/// <summary>
		/// Device code, equipment code and serial number each have their own value label and
		/// caption, so a change to one does not carry over to the others.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrDeviceCode;
		private DevExpress.XtraReports.UI.XRLabel xrDeviceCodeCaption;
		/// <summary>
		/// Nickname value label, paired with xrNicknameCaption on the next line.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrNickname;
		private DevExpress.XtraReports.UI.XRLabel xrNicknameCaption;
		/// <summary>
		/// Caption for the xrLcd check box declared a few lines below; each check box in this
		/// report has a separate XRLabel caption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrLcdCaption;
		private DevExpress.XtraReports.UI.XRLabel xrEquipmentCode;
		/// <summary>
		/// Flags such as LCD, CAN bus, SD card, Ethernet and Bluetooth use XRCheckBox, so they
		/// print as ticked or unticked boxes rather than text. AnyBus is an XRLabel, not a check
		/// box.
		/// </summary>
		private DevExpress.XtraReports.UI.XRCheckBox xrLcd;
		/// <summary>
		/// Spelled AnyBus here, while the fieldbus section further down uses Anybus; C# names are
		/// case-sensitive, so the two sets do not clash, but they are easy to mix up.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrAnyBusCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCanBusCaption;
		private DevExpress.XtraReports.UI.XRLabel xrSdCardCaption;
		private DevExpress.XtraReports.UI.XRLabel xrEthernetCaption;
		/// <summary>
		/// Value label for the AnyBus entry, paired with xrAnyBusCaption above.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrAnyBus;
		/// <summary>
		/// xrCanBus is a check box, distinct from drpCanBus and dtbCanBus, which are the bands of
		/// the CAN bus section.
		/// </summary>
		private DevExpress.XtraReports.UI.XRCheckBox xrCanBus;
		private DevExpress.XtraReports.UI.XRCheckBox xrSdCard;
		private DevExpress.XtraReports.UI.XRCheckBox xrEthernet;
		/// <summary>
		/// Bluetooth has a check box and caption but, unlike CAN bus and Ethernet, no section band
		/// of its own among these declarations.
		/// </summary>
		private DevExpress.XtraReports.UI.XRCheckBox xrBluetooth;
		private DevExpress.XtraReports.UI.XRLabel xrBluetoothCaption;
		private DevExpress.XtraReports.UI.XRLabel xrOperatingHoursCaption;
		/// <summary>
		/// Separator line; like the other numbered lines it is a plain drawing and holds no data.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		/// <summary>
		/// Error code and error description print in separate value labels, each with its own
		/// caption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrErrorDescription;
		private DevExpress.XtraReports.UI.XRLabel xrErrorCode;
		private DevExpress.XtraReports.UI.XRLabel xrErrorDescriptionCaption;
		private DevExpress.XtraReports.UI.XRLabel xrErrorCodeCaption;
		/// <summary>
		/// Device status value label, paired with xrDeviceStatusCaption on the next line.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrDeviceStatus;
		private DevExpress.XtraReports.UI.XRLabel xrDeviceStatusCaption;
		/// <summary>
		/// Operating hours value label; its caption, xrOperatingHoursCaption, is declared several
		/// lines above.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrOperatingHours;
		private DevExpress.XtraReports.UI.XRLabel xrFirmwareVersion;
		private DevExpress.XtraReports.UI.XRLabel xrFirmwareVersionCaption;
		/// <summary>
		/// Position value label, paired with xrPositionCaption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrPosition;
		private DevExpress.XtraReports.UI.XRLabel xrPositionCaption;
		/// <summary>
		/// xrGroup is a value label and has no link to the GroupHeader1 band despite the similar
		/// name.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrGroup;
		private DevExpress.XtraReports.UI.XRLabel xrGroupCaption;
		/// <summary>
		/// Current-input tolerance appears among the general settings, not in any input section.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrCurrentInputTolerance;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentInputToleranceCaption;
		private DevExpress.XtraReports.UI.XRLine xrLine3;
		/// <summary>
		/// Ethernet section band pair; the Ethernet flag itself is the xrEthernet check box, and
		/// the DHCP, IP, subnet, gateway and port fields are declared further down.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpEthernet;
		private DevExpress.XtraReports.UI.DetailBand dtbEthernet;
		/// <summary>
		/// The gas analyser bands and header use the stem GasAnalyser, while its field labels use
		/// GasAnalyse (xrGasAnalyseType and so on).
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpGasAnalyser;
		private DevExpress.XtraReports.UI.DetailBand dtbGasAnalyser;
		/// <summary>
		/// Analog volumetric-flow section band pair; the second channel has its own pair,
		/// drpVolumetricFlow2 and dtbVolumetricFlow2.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpVolumetricFlow;
		private DevExpress.XtraReports.UI.DetailBand dtbVolumetricFlow;
		private DevExpress.XtraReports.UI.XRLine xrLine4;
		private DevExpress.XtraReports.UI.XRLine xrLine5;
		/// <summary>
		/// The CAN bus section prints the receive and send identifiers as separate labels.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrCanBusReceiveId;
		private DevExpress.XtraReports.UI.XRLabel xrCanBusReceiveIdCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCanBusSendId;
		private DevExpress.XtraReports.UI.XRLabel xrCanBusSendIdCaption;
		/// <summary>
		/// Separator lines are numbered in one sequence across the whole report, so a line's number
		/// does not tell which section it belongs to.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLine xrLine6;
		/// <summary>
		/// Caption for xrIp, which is declared after the other network labels rather than next to
		/// its caption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrIpCaption;
		private DevExpress.XtraReports.UI.XRLine xrLine7;
		/// <summary>
		/// DHCP is a check box, while IP, subnet, gateway and port are text labels next to it.
		/// </summary>
		private DevExpress.XtraReports.UI.XRCheckBox xrDhcp;
		private DevExpress.XtraReports.UI.XRLabel xrDhcpCaption;
		/// <summary>
		/// Subnet value label, paired with xrSubnetCaption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrSubnet;
		private DevExpress.XtraReports.UI.XRLabel xrSubnetCaption;
		/// <summary>
		/// Gateway value label, paired with xrGatewayCaption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrGateway;
		private DevExpress.XtraReports.UI.XRLabel xrGatewayCaption;
		/// <summary>
		/// Ethernet port value; the alarm, NTP and broadcast ports near the end of the class are
		/// separate labels.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrPort;
		private DevExpress.XtraReports.UI.XRLabel xrPortCaption;
		private DevExpress.XtraReports.UI.XRLabel xrIp;
		/// <summary>
		/// Gas analysis prints its type, a fixed value and a timeout.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrGasAnalyseType;
		private DevExpress.XtraReports.UI.XRLabel xrGasAnalyseTypeCaption;
		/// <summary>
		/// Its value label, xrGasAnalyseFixed, is declared much later, just before the margin
		/// bands.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrGasAnalyseFixedCaption;
		/// <summary>
		/// Timeout value label of the gas analysis, paired with xrGasAnalyseTimeoutCaption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrGasAnalyseTimeout;
		private DevExpress.XtraReports.UI.XRLabel xrGasAnalyseTimeoutCaption;
		private DevExpress.XtraReports.UI.XRLine xrLine8;
		/// <summary>
		/// Declared ahead of the pulse bands and away from its value label, xrVolumetricFlowOffset,
		/// which follows further down.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowOffsetCaption;
		/// <summary>
		/// The pulse-based flow input has its own section, separate from the analog volumetric-flow
		/// section.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpVolumetricFlowPulse;
		/// <summary>
		/// Body of the pulse flow section; the second channel uses drpVolumetricFlowPulse2 and
		/// dtbVolumetricFlowPulse2.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand dtbVolumetricFlowPulse;
		/// <summary>
		/// Band pair with default designer names, so its role cannot be read from the name.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
		/// <summary>
		/// Body of DetailReport1; the numbers in the two default names do not match each other.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand Detail2;
		/// <summary>
		/// Analog input sections repeat one field set: value, raw value, From/To range, filter,
		/// fixed value and offset. Flow adds a total and a normalized value. Any change to this set
		/// should be made in every input section, channel 2 included, to keep the printouts
		/// consistent.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowFixed;
		/// <summary>
		/// Filter value of the flow input; each analog section has its own Filter label, so filter
		/// settings print per section.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowFilter;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowTo;
		/// <summary>
		/// From and To are the two ends of the range, each in its own label with its own caption,
		/// so a range prints as two separate values.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowFrom;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowFixedCaption;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowFilterCaption;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowToCaption;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowFromCaption;
		/// <summary>
		/// Offset value label; its caption was declared earlier, before the pulse flow bands.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowOffset;
		private DevExpress.XtraReports.UI.XRLine xrLine9;
		/// <summary>
		/// Total value label; among the analog sections only the flow sections carry a Total field.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowTotal;
		/// <summary>
		/// Raw counterpart of xrVolumetricFlow; the same value/raw pair recurs in every analog
		/// input section.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowRaw;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlow;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowTotalCaption;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowRawCaption;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowCaption;
		private DevExpress.XtraReports.UI.XRLine xrLine10;
		/// <summary>
		/// Normalized flow value, paired with xrVolumetricFlowNormalizedCaption on the next line.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowNormalized;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowNormalizedCaption;
		/// <summary>
		/// Pulse flow prints Vpp, a fixed value, raw, normalized and normalized total, with no
		/// From/To range.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulseNormalizedTotalCaption;
		/// <summary>
		/// Normalized value of the pulse flow; its normalized total is the separate label
		/// xrVolumetricFlowPulseNormalizedTotal.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulseNormalized;
		private DevExpress.XtraReports.UI.XRLine xrLine11;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulseNormalizedCaption;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulseRaw;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulseRawCaption;
		/// <summary>
		/// Main value label of the pulse flow section, paired with xrVolumetricFlowPulseCaption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulse;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulseCaption;
		/// <summary>
		/// Fixed value of the pulse flow, separate from the Fixed label of the analog flow section.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulseFixed;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulseFixedCaption;
		/// <summary>
		/// Vpp value label of the pulse flow; the pulse output section has its own Vpp label,
		/// xrPulseOutputVpp.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulseVpp;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulseVppCaption;
		private DevExpress.XtraReports.UI.XRLine xrLine12;
		/// <summary>
		/// Value label for the caption declared at the start of this block.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulseNormalizedTotal;
		/// <summary>
		/// Temperature section band pair; each measured quantity below gets its own pair, so
		/// showing or hiding one section does not touch the others.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpTemperature;
		private DevExpress.XtraReports.UI.DetailBand dtbTemperature;
		private DevExpress.XtraReports.UI.DetailReportBand drpPressure;
		private DevExpress.XtraReports.UI.DetailBand dtbPressure;
		/// <summary>
		/// Hydrostatic pressure band pair; the fixed hydrostatic pressure value uses yet another
		/// pair, drpHydrostaticPressureFix.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpHydrostaticPressure;
		private DevExpress.XtraReports.UI.DetailBand dtbHydrostaticPressure;
		/// <summary>
		/// Digester pressure and gas storage pressure bands; their field labels are declared
		/// further down, after the section headers.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpDigesterPressure;
		private DevExpress.XtraReports.UI.DetailBand dtbDigesterPressure;
		private DevExpress.XtraReports.UI.DetailReportBand drpGasStoragePressure;
		private DevExpress.XtraReports.UI.DetailBand dtbGasStoragePressure;
		/// <summary>
		/// Current output "gate" has its own section, apart from the plain current output below.
		/// Besides the input field set it carries status, duration, enabled, a disabled check box
		/// and value/raw fields.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpCurrentOutputGate;
		private DevExpress.XtraReports.UI.DetailBand dtbCurrentOutputGate;
		private DevExpress.XtraReports.UI.XRLine xrLine14;
		/// <summary>
		/// Temperature section fields: raw and value first, then range, filter, fixed and offset,
		/// each with its caption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrTemperatureRaw;
		private DevExpress.XtraReports.UI.XRLabel xrTemperature;
		private DevExpress.XtraReports.UI.XRLabel xrTemperatureRawCaption;
		private DevExpress.XtraReports.UI.XRLabel xrTemperatureCaption;
		private DevExpress.XtraReports.UI.XRLabel xrTemperatureFixed;
		private DevExpress.XtraReports.UI.XRLabel xrTemperatureFilter;
		private DevExpress.XtraReports.UI.XRLabel xrTemperatureTo;
		private DevExpress.XtraReports.UI.XRLabel xrTemperatureFrom;
		private DevExpress.XtraReports.UI.XRLabel xrTemperatureFixedCaption;
		private DevExpress.XtraReports.UI.XRLabel xrTemperatureFilterCaption;
		private DevExpress.XtraReports.UI.XRLabel xrTemperatureToCaption;
		private DevExpress.XtraReports.UI.XRLabel xrTemperatureFromCaption;
		/// <summary>
		/// Offset value of the temperature input, paired with xrTemperatureOffsetCaption on the
		/// next line.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrTemperatureOffset;
		private DevExpress.XtraReports.UI.XRLabel xrTemperatureOffsetCaption;
		private DevExpress.XtraReports.UI.XRLine xrLine13;
		/// <summary>
		/// Pressure section fields follow the same layout as temperature, label for label.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrPressureRaw;
		private DevExpress.XtraReports.UI.XRLabel xrPressure;
		private DevExpress.XtraReports.UI.XRLabel xrPressureRawCaption;
		private DevExpress.XtraReports.UI.XRLabel xrPressureCaption;
		private DevExpress.XtraReports.UI.XRLabel xrPressureFixed;
		private DevExpress.XtraReports.UI.XRLabel xrPressureFilter;
		private DevExpress.XtraReports.UI.XRLabel xrPressureTo;
		private DevExpress.XtraReports.UI.XRLabel xrPressureFrom;
		private DevExpress.XtraReports.UI.XRLabel xrPressureFixedCaption;
		private DevExpress.XtraReports.UI.XRLabel xrPressureFilterCaption;
		private DevExpress.XtraReports.UI.XRLabel xrPressureToCaption;
		private DevExpress.XtraReports.UI.XRLabel xrPressureFromCaption;
		private DevExpress.XtraReports.UI.XRLabel xrPressureOffset;
		private DevExpress.XtraReports.UI.XRLabel xrPressureOffsetCaption;
		private DevExpress.XtraReports.UI.XRLine xrLine15;
		/// <summary>
		/// Hydrostatic pressure fields; a new field added to the analog set has to be added here
		/// too.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressureRaw;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressure;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressureRawCaption;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressureCaption;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressureFixed;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressureFilter;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressureTo;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressureFrom;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressureFixedCaption;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressureFilterCaption;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressureToCaption;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressureFromCaption;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressureOffset;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressureOffsetCaption;
		private DevExpress.XtraReports.UI.XRLine xrLine16;
		/// <summary>
		/// Gate status and duration are gate-only fields; the plain current output section has
		/// neither.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGateDuration;
		/// <summary>
		/// Status value label of the gate, paired with xrCurrentOutputGateStatusCaption two lines
		/// below.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGateStatus;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGateDurationCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGateStatusCaption;
		/// <summary>
		/// Gate range, filter, fixed and offset fields, matching the analog input set.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGateFixed;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGateFilter;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGateTo;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGateFrom;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGateFixedCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGateFilterCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGateToCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGateFromCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGateOffset;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGateOffsetCaption;
		/// <summary>
		/// Gate value label, with xrCurrentOutputGateRaw as its raw counterpart.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGateValue;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGateRaw;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGateValueCaption;
		/// <summary>
		/// Caption for the xrCurrentOutputGateDisabled check box, which is declared after this
		/// block.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGateDisabledCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGateRawCaption;
		/// <summary>
		/// Enabled is an XRLabel, so it prints whatever text it is given rather than a ticked box;
		/// nothing in these declarations keeps it consistent with the Disabled check box.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGateEnabled;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGateEnabledCaption;
		private DevExpress.XtraReports.UI.XRLine xrLine17;
		/// <summary>
		/// Disabled state is a check box, while "Enabled" is a separate text label in the same
		/// section.
		/// </summary>
		private DevExpress.XtraReports.UI.XRCheckBox xrCurrentOutputGateDisabled;
		/// <summary>
		/// Plain current output: disabled check box, raw and value fields, plus the usual range,
		/// filter, fixed and offset fields.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpCurrentOutput;
		private DevExpress.XtraReports.UI.DetailBand dtbCurrentOutput;
		/// <summary>
		/// Disabled check box of the plain current output, declared next to its band unlike the
		/// gate's, which comes after the gate fields.
		/// </summary>
		private DevExpress.XtraReports.UI.XRCheckBox xrCurrentOutputDisabled;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputRaw;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputDisabledCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputRawCaption;
		private DevExpress.XtraReports.UI.XRLine xrLine18;
		/// <summary>
		/// Main value label of the plain current output, paired with xrCurrentOutputCaption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutput;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputFixed;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputFilter;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputTo;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputFrom;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputFixedCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputFilterCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputToCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputFromCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputOffset;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputOffsetCaption;
		/// <summary>
		/// Pulse output only prints Vpp and pulse length.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpPulseOutput;
		/// <summary>
		/// Body of the pulse output section; the second channel uses drpPulseOutput2 and
		/// dtbPulseOutput2.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand dtbPulseOutput;
		private DevExpress.XtraReports.UI.XRLabel xrPulseOutputVpp;
		private DevExpress.XtraReports.UI.XRLabel xrPulseOutputVppCaption;
		/// <summary>
		/// Pulse length value label, paired with xrPulseOutputLengthCaption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrPulseOutputLength;
		private DevExpress.XtraReports.UI.XRLabel xrPulseOutputLengthCaption;
		private DevExpress.XtraReports.UI.XRLine xrLine19;
		/// <summary>
		/// Efficiency section: inputs (steam saturation, methane concentration, calorific value,
		/// electrical and fed power, flow), results (Eta, Eloss) with their averages, and the Eloss
		/// fixed, filter and power fields.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpEfficiencyCalculation;
		/// <summary>
		/// Body of the efficiency calculation section, whose labels carry the
		/// xrEfficiencyCalculation prefix.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand dtbEfficiencyCalculation;
		/// <summary>
		/// Electrical power input uses the common analog field set.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpElectricalPower;
		/// <summary>
		/// Body of the electrical power input section, whose labels carry the xrElectricalPower
		/// prefix and differ from xrEfficiencyCalculationElectricalPower.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand dtbElectricalPower;
		/// <summary>
		/// Data logging section; the SD card and runtime logger entries print as sub-sections
		/// within it.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpDataLogging;
		/// <summary>
		/// Body of the data logging section; the logger A, logger B, footer and runtime logger
		/// bands are separate pairs declared near the end.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand dtbDataLogging;
		/// <summary>
		/// Database connection section: server, instance, authentication mode, database and user.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpDatabase;
		/// <summary>
		/// Body of the database connection section, whose labels carry the xrDatabase prefix.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand dtbDatabase;
		private DevExpress.XtraReports.UI.XRLine xrLine20;
		/// <summary>
		/// Efficiency inputs: each input quantity has its own value label and caption, separate
		/// from the labels of the input sections.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationSteamSaturation;
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationMethaneGasConcentration;
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationSteamSaturationCaption;
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationMethaneGasConcentrationCaption;
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationCalorificValue;
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationCalorificValueCaption;
		/// <summary>
		/// Electrical power as used by the efficiency calculation, a different label from
		/// xrElectricalPower in the electrical power section.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationElectricalPower;
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationFedPower;
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationElectricalPowerCaption;
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationFedPowerCaption;
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationVolumetricFlow;
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationVolumetricFlowCaption;
		/// <summary>
		/// Averaged results are printed next to the current Eta and Eloss values.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationEtaAvg;
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationElossAvg;
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationEtaAvgCaption;
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationElossAvgCaption;
		/// <summary>
		/// Current Eloss result, paired with xrEfficiencyCalculationElossCaption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationEloss;
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationEta;
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationElossCaption;
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationEtaCaption;
		/// <summary>
		/// Eloss fixed, filter and power fields, each with its caption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationElossFixed;
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationElossFixedCaption;
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationElossFilter;
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationElossFilterCaption;
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationElossPower;
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationElossPowerCaption;
		private DevExpress.XtraReports.UI.XRLine xrLine21;
		private DevExpress.XtraReports.UI.XRLine xrLine22;
		/// <summary>
		/// Electrical power section fields follow the common analog layout: raw and value, range,
		/// filter, fixed and offset.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrElectricalPowerRaw;
		private DevExpress.XtraReports.UI.XRLabel xrElectricalPower;
		private DevExpress.XtraReports.UI.XRLabel xrElectricalPowerRawCaption;
		private DevExpress.XtraReports.UI.XRLabel xrElectricalPowerCaption;
		private DevExpress.XtraReports.UI.XRLabel xrElectricalPowerFixed;
		private DevExpress.XtraReports.UI.XRLabel xrElectricalPowerFilter;
		private DevExpress.XtraReports.UI.XRLabel xrElectricalPowerTo;
		private DevExpress.XtraReports.UI.XRLabel xrElectricalPowerFrom;
		private DevExpress.XtraReports.UI.XRLabel xrElectricalPowerFixedCaption;
		private DevExpress.XtraReports.UI.XRLabel xrElectricalPowerFilterCaption;
		private DevExpress.XtraReports.UI.XRLabel xrElectricalPowerToCaption;
		private DevExpress.XtraReports.UI.XRLabel xrElectricalPowerFromCaption;
		private DevExpress.XtraReports.UI.XRLabel xrElectricalPowerOffset;
		private DevExpress.XtraReports.UI.XRLabel xrElectricalPowerOffsetCaption;
		/// <summary>
		/// Runtime and SD card logger entries are single labels with no caption pair; each has a
		/// sub-header label instead.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrRuntimeLoggerEntries;
		private DevExpress.XtraReports.UI.XRLabel xrSdCardLoggerEntries;
		private DevExpress.XtraReports.UI.XRLine xrLine23;
		/// <summary>
		/// The SD card logger's enabled state is a text label, not a check box like the SD card
		/// flag xrSdCard.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrSdCardLoggerEnabled;
		private DevExpress.XtraReports.UI.XRLabel xrSdCardLoggerEnabledCaption;
		/// <summary>
		/// Caption for xrDatabase; the database name, server, instance, authentication mode and
		/// user each have their own caption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrDatabaseCaption;
		private DevExpress.XtraReports.UI.XRLabel xrDatabaseAuthModeCaption;
		private DevExpress.XtraReports.UI.XRLabel xrDatabaseInstanceCaption;
		private DevExpress.XtraReports.UI.XRLabel xrDatabase;
		/// <summary>
		/// Server value label; its caption, xrDatabaseServerCaption, is the last declaration of
		/// this block.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrDatabaseServer;
		private DevExpress.XtraReports.UI.XRLabel xrDatabaseUserCaption;
		private DevExpress.XtraReports.UI.XRLabel xrDatabaseUser;
		private DevExpress.XtraReports.UI.XRLine xrLine24;
		/// <summary>
		/// Authentication mode value label, paired with xrDatabaseAuthModeCaption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrDatabaseAuthMode;
		private DevExpress.XtraReports.UI.XRLabel xrDatabaseInstance;
		private DevExpress.XtraReports.UI.XRLabel xrDatabaseServerCaption;


		/// <summary>
		/// Each section starts with a header label whose name matches its band ("xrXHeader" for
		/// "drpX").
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrBasicInfoHeader;


		/// <summary>
		/// Section header labels in the same order as the section band pairs declared above, except
		/// those of later sections, which are declared with their fields.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrGeneralSettingsHeader;
		private DevExpress.XtraReports.UI.XRLabel xrCanBusHeader;
		private DevExpress.XtraReports.UI.XRLabel xrEthernetHeader;
		private DevExpress.XtraReports.UI.XRLabel xrGasAnalyserHeader;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowHeader;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulseHeader;
		private DevExpress.XtraReports.UI.XRLabel xrTemperatureHeader;
		private DevExpress.XtraReports.UI.XRLabel xrPressureHeader;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressureHeader;

		/// <summary>
		/// Separate headers for the gate and plain current outputs, matching their separate band
		/// pairs.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGateHeader;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputHeader;
		private DevExpress.XtraReports.UI.XRLabel xrPulseOutputHeader;
		private DevExpress.XtraReports.UI.XRLabel xrEfficiencyCalculationHeader;
		private DevExpress.XtraReports.UI.XRLabel xrElectricalPowerHeader;
		private DevExpress.XtraReports.UI.XRLabel xrDataLoggingHeader;
		/// <summary>
		/// SD card and runtime loggers get sub-header labels, not full section headers.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrSdCardSubHeader;
		private DevExpress.XtraReports.UI.XRLabel xrRuntimeSubHeader;
		/// <summary>
		/// Header of the database section.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrDatabaseHeader;
		/// <summary>
		/// Digester pressure, gas storage pressure and CHP intake air supply each repeat the
		/// pressure field set in their own band.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrDigesterPressureHeader;
		/// <summary>
		/// Digester pressure fields repeat the analog set: raw and value, range, filter, fixed and
		/// offset.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLine xrLine25;
		private DevExpress.XtraReports.UI.XRLabel xrDigesterPressureRaw;
		private DevExpress.XtraReports.UI.XRLabel xrDigesterPressure;
		private DevExpress.XtraReports.UI.XRLabel xrDigesterPressureRawCaption;
		private DevExpress.XtraReports.UI.XRLabel xrDigesterPressureCaption;
		private DevExpress.XtraReports.UI.XRLabel xrDigesterPressureFixed;
		private DevExpress.XtraReports.UI.XRLabel xrDigesterPressureFilter;
		private DevExpress.XtraReports.UI.XRLabel xrDigesterPressureTo;
		private DevExpress.XtraReports.UI.XRLabel xrDigesterPressureFrom;
		private DevExpress.XtraReports.UI.XRLabel xrDigesterPressureFixedCaption;
		private DevExpress.XtraReports.UI.XRLabel xrDigesterPressureFilterCaption;
		private DevExpress.XtraReports.UI.XRLabel xrDigesterPressureToCaption;
		private DevExpress.XtraReports.UI.XRLabel xrDigesterPressureFromCaption;
		private DevExpress.XtraReports.UI.XRLabel xrDigesterPressureOffset;
		private DevExpress.XtraReports.UI.XRLabel xrDigesterPressureOffsetCaption;
		/// <summary>
		/// Band pair for the CHP intake air supply; its header and fields are declared after the
		/// gas storage pressure fields.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpIntakeAirSupplyChpPlant;
		private DevExpress.XtraReports.UI.DetailBand dtbIntakeAirSupplyChpPlant;
		/// <summary>
		/// Slider section: per-quantity slider values (hydrostatic pressure, flow, digester
		/// pressure, gas storage pressure) plus relative and absolute thresholds, hysteresis,
		/// minimum and difference pressure, and relay status.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpSlider;
		/// <summary>
		/// Body of the slider section; the slider header and values follow the hydrostatic pressure
		/// fix bands.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand dtbSlider;
		/// <summary>
		/// Header and fields of gas storage pressure, in the same field set as digester pressure.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrGasStoragePressureHeader;
		private DevExpress.XtraReports.UI.XRLine xrLine26;
		private DevExpress.XtraReports.UI.XRLabel xrGasStoragePressureRaw;
		private DevExpress.XtraReports.UI.XRLabel xrGasStoragePressure;
		private DevExpress.XtraReports.UI.XRLabel xrGasStoragePressureRawCaption;
		private DevExpress.XtraReports.UI.XRLabel xrGasStoragePressureCaption;
		private DevExpress.XtraReports.UI.XRLabel xrGasStoragePressureFixed;
		private DevExpress.XtraReports.UI.XRLabel xrGasStoragePressureFilter;
		private DevExpress.XtraReports.UI.XRLabel xrGasStoragePressureTo;
		private DevExpress.XtraReports.UI.XRLabel xrGasStoragePressureFrom;
		private DevExpress.XtraReports.UI.XRLabel xrGasStoragePressureFixedCaption;
		private DevExpress.XtraReports.UI.XRLabel xrGasStoragePressureFilterCaption;
		private DevExpress.XtraReports.UI.XRLabel xrGasStoragePressureToCaption;
		private DevExpress.XtraReports.UI.XRLabel xrGasStoragePressureFromCaption;
		private DevExpress.XtraReports.UI.XRLabel xrGasStoragePressureOffset;
		private DevExpress.XtraReports.UI.XRLabel xrGasStoragePressureOffsetCaption;
		/// <summary>
		/// Header and fields of CHP intake air supply, again in the common pressure field set.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrIntakeAirSupplyChpPlantHeader;
		private DevExpress.XtraReports.UI.XRLine xrLine27;
		private DevExpress.XtraReports.UI.XRLabel xrIntakeAirSupplyChpPlantRaw;
		private DevExpress.XtraReports.UI.XRLabel xrIntakeAirSupplyChpPlant;
		private DevExpress.XtraReports.UI.XRLabel xrIntakeAirSupplyChpPlantRawCaption;
		private DevExpress.XtraReports.UI.XRLabel xrIntakeAirSupplyChpPlantCaption;
		private DevExpress.XtraReports.UI.XRLabel xrIntakeAirSupplyChpPlantFixed;
		private DevExpress.XtraReports.UI.XRLabel xrIntakeAirSupplyChpPlantFilter;
		private DevExpress.XtraReports.UI.XRLabel xrIntakeAirSupplyChpPlantTo;
		private DevExpress.XtraReports.UI.XRLabel xrIntakeAirSupplyChpPlantFrom;
		private DevExpress.XtraReports.UI.XRLabel xrIntakeAirSupplyChpPlantFixedCaption;
		private DevExpress.XtraReports.UI.XRLabel xrIntakeAirSupplyChpPlantFilterCaption;
		private DevExpress.XtraReports.UI.XRLabel xrIntakeAirSupplyChpPlantToCaption;
		private DevExpress.XtraReports.UI.XRLabel xrIntakeAirSupplyChpPlantFromCaption;
		private DevExpress.XtraReports.UI.XRLabel xrIntakeAirSupplyChpPlantOffset;
		private DevExpress.XtraReports.UI.XRLabel xrIntakeAirSupplyChpPlantOffsetCaption;
		/// <summary>
		/// Fixed hydrostatic pressure has its own band, with a second one for channel 2.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpHydrostaticPressureFix;
		/// <summary>
		/// Body of the first-channel fixed hydrostatic pressure section, whose single value is
		/// xrHydrostaticPressureFix.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand dtbHydrostaticPressureFix;
		/// <summary>
		/// Header of the slider section, matching drpSlider.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrSliderHeader;
		private DevExpress.XtraReports.UI.XRLine xrLine28;
		/// <summary>
		/// Slider values are plain labels, one per quantity, each paired with a caption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressureSlider;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowSlider;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressureSliderCaption;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowSliderCaption;
		/// <summary>
		/// Relative lower and upper thresholds are separate labels, as are the absolute ones below,
		/// so each bound prints on its own.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrRelativeLowerThresholdSlider;
		private DevExpress.XtraReports.UI.XRLabel xrRelativeUpperThresholdSlider;
		/// <summary>
		/// Hysteresis and its base value are separate labels, both for minimum pressure and for
		/// difference pressure.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrMinimumPressureHysteresisSlider;
		private DevExpress.XtraReports.UI.XRLabel xrMinimumPressureSlider;
		private DevExpress.XtraReports.UI.XRLabel xrRelativeLowerThresholdSliderCaption;
		private DevExpress.XtraReports.UI.XRLabel xrRelativeUpperThresholdSliderCaption;
		private DevExpress.XtraReports.UI.XRLabel xrMinimumPressureHysteresisSliderCaption;
		private DevExpress.XtraReports.UI.XRLabel xrMinimumPressureSliderCaption;
		private DevExpress.XtraReports.UI.XRLabel xrDigesterPressureSlider;
		private DevExpress.XtraReports.UI.XRLabel xrDigesterPressureSliderCaption;
		private DevExpress.XtraReports.UI.XRLabel xrAbsoluteLowerThresholdSlider;
		private DevExpress.XtraReports.UI.XRLabel xrAbsoluteUpperThresholdSlider;
		private DevExpress.XtraReports.UI.XRLabel xrDifferencePressureHysteresisSlider;
		private DevExpress.XtraReports.UI.XRLabel xrDifferencePressureSlider;
		private DevExpress.XtraReports.UI.XRLabel xrAbsoluteLowerThresholdSliderCaption;
		private DevExpress.XtraReports.UI.XRLabel xrAbsoluteUpperThresholdSliderCaption;
		private DevExpress.XtraReports.UI.XRLabel xrDifferencePressureHysteresisSliderCaption;
		private DevExpress.XtraReports.UI.XRLabel xrDifferencePressureSliderCaption;
		private DevExpress.XtraReports.UI.XRLabel xrGasStoragePressureSlider;
		private DevExpress.XtraReports.UI.XRLabel xrGasStoragePressureSliderCaption;
		/// <summary>
		/// Relay status is printed as a text label, not a check box.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrRelayStatusSlider;
		private DevExpress.XtraReports.UI.XRLabel xrRelayStatusSliderCaption;
		/// <summary>
		/// Declarations with a "2" suffix are the second channel of the same quantity. They mirror
		/// the first channel's controls field for field, so layout changes have to be made on both.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpVolumetricFlow2;
		private DevExpress.XtraReports.UI.DetailBand dtbVolumetricFlow2;
		/// <summary>
		/// Second-channel header label; the 2 comes before Header, as in the band name
		/// drpVolumetricFlow2.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlow2Header;
		private DevExpress.XtraReports.UI.XRLine xrLine30;
		/// <summary>
		/// Second-channel flow fields mirror the first channel, normalized and total included.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlow2Normalized;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlow2NormalizedCaption;
		private DevExpress.XtraReports.UI.XRLine xrLine29;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlow2Total;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlow2Raw;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlow2;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlow2TotalCaption;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlow2RawCaption;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlow2Caption;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlow2Fixed;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlow2Filter;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlow2To;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlow2From;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlow2FixedCaption;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlow2FilterCaption;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlow2ToCaption;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlow2FromCaption;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlow2Offset;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlow2OffsetCaption;
		/// <summary>
		/// Band pairs for the second channel of pulse flow, temperature, pressure and hydrostatic
		/// pressure.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpVolumetricFlowPulse2;
		private DevExpress.XtraReports.UI.DetailBand dtbVolumetricFlowPulse2;
		private DevExpress.XtraReports.UI.DetailReportBand drpTemperature2;
		private DevExpress.XtraReports.UI.DetailBand dtbTemperature2;
		private DevExpress.XtraReports.UI.DetailReportBand drpPressure2;
		private DevExpress.XtraReports.UI.DetailBand dtbPressure2;
		private DevExpress.XtraReports.UI.DetailReportBand drpHydrostaticPressure2;
		private DevExpress.XtraReports.UI.DetailBand dtbHydrostaticPressure2;
		/// <summary>
		/// Second-channel pulse flow fields, matching the first channel's Vpp, fixed, raw,
		/// normalized and normalized total.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulse2Header;
		private DevExpress.XtraReports.UI.XRLine xrLine32;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulse2NormalizedTotal;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulse2NormalizedTotalCaption;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulse2Normalized;
		private DevExpress.XtraReports.UI.XRLine xrLine31;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulse2NormalizedCaption;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulse2Raw;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulse2RawCaption;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulse2;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulse2Caption;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulse2Fixed;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulse2FixedCaption;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulse2Vpp;
		private DevExpress.XtraReports.UI.XRLabel xrVolumetricFlowPulse2VppCaption;
		/// <summary>
		/// Second-channel temperature header and fields.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrTemperature2Header;
		private DevExpress.XtraReports.UI.XRLine xrLine33;
		private DevExpress.XtraReports.UI.XRLabel xrTemperature2Raw;
		private DevExpress.XtraReports.UI.XRLabel xrTemperature2;
		private DevExpress.XtraReports.UI.XRLabel xrTemperature2RawCaption;
		private DevExpress.XtraReports.UI.XRLabel xrTemperature2Caption;
		private DevExpress.XtraReports.UI.XRLabel xrTemperature2Fixed;
		private DevExpress.XtraReports.UI.XRLabel xrTemperature2Filter;
		private DevExpress.XtraReports.UI.XRLabel xrTemperature2To;
		private DevExpress.XtraReports.UI.XRLabel xrTemperature2From;
		private DevExpress.XtraReports.UI.XRLabel xrTemperature2FixedCaption;
		private DevExpress.XtraReports.UI.XRLabel xrTemperature2FilterCaption;
		private DevExpress.XtraReports.UI.XRLabel xrTemperature2ToCaption;
		private DevExpress.XtraReports.UI.XRLabel xrTemperature2FromCaption;
		private DevExpress.XtraReports.UI.XRLabel xrTemperature2Offset;
		private DevExpress.XtraReports.UI.XRLabel xrTemperature2OffsetCaption;
		/// <summary>
		/// Custom page-info label, separate from the two XRPageInfo controls in the footer.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrCustomPageInfo;
		/// <summary>
		/// Second-channel pressure header and fields, declared after xrCustomPageInfo; that
		/// position has no effect on the layout.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrPressure2Header;
		private DevExpress.XtraReports.UI.XRLine xrLine34;
		private DevExpress.XtraReports.UI.XRLabel xrPressure2Raw;
		private DevExpress.XtraReports.UI.XRLabel xrPressure2;
		private DevExpress.XtraReports.UI.XRLabel xrPressure2RawCaption;
		private DevExpress.XtraReports.UI.XRLabel xrPressure2Caption;
		private DevExpress.XtraReports.UI.XRLabel xrPressure2Fixed;
		private DevExpress.XtraReports.UI.XRLabel xrPressure2Filter;
		private DevExpress.XtraReports.UI.XRLabel xrPressure2To;
		private DevExpress.XtraReports.UI.XRLabel xrPressure2From;
		private DevExpress.XtraReports.UI.XRLabel xrPressure2FixedCaption;
		private DevExpress.XtraReports.UI.XRLabel xrPressure2FilterCaption;
		private DevExpress.XtraReports.UI.XRLabel xrPressure2ToCaption;
		private DevExpress.XtraReports.UI.XRLabel xrPressure2FromCaption;
		private DevExpress.XtraReports.UI.XRLabel xrPressure2Offset;
		private DevExpress.XtraReports.UI.XRLabel xrPressure2OffsetCaption;
		/// <summary>
		/// Second-channel hydrostatic pressure header and fields.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressure2Header;
		private DevExpress.XtraReports.UI.XRLine xrLine35;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressure2Raw;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressure2;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressure2RawCaption;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressure2Caption;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressure2Fixed;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressure2Filter;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressure2To;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressure2From;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressure2FixedCaption;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressure2FilterCaption;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressure2ToCaption;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressure2FromCaption;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressure2Offset;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressure2OffsetCaption;
		/// <summary>
		/// Band pair of the second-channel current output gate.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpCurrentOutputGate2;
		private DevExpress.XtraReports.UI.DetailBand dtbCurrentOutputGate2;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGate2Header;
		/// <summary>
		/// In the second channel the Disabled check box is declared right after the header, before
		/// its caption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRCheckBox xrCurrentOutputGate2Disabled;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGate2Enabled;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGate2EnabledCaption;
		private DevExpress.XtraReports.UI.XRLine xrLine37;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGate2Value;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGate2Raw;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGate2ValueCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGate2DisabledCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGate2RawCaption;
		private DevExpress.XtraReports.UI.XRLine xrLine36;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGate2Duration;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGate2Status;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGate2DurationCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGate2StatusCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGate2Fixed;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGate2Filter;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGate2To;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGate2From;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGate2FixedCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGate2FilterCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGate2ToCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGate2FromCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGate2Offset;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutputGate2OffsetCaption;
		/// <summary>
		/// Band pair of the second-channel plain current output.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpCurrentOutput2;
		private DevExpress.XtraReports.UI.DetailBand dtbCurrentOutput2;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutput2Header;
		/// <summary>
		/// Second-channel Disabled check box, again a separate control from the Disabled caption
		/// label.
		/// </summary>
		private DevExpress.XtraReports.UI.XRCheckBox xrCurrentOutput2Disabled;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutput2Raw;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutput2DisabledCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutput2RawCaption;
		private DevExpress.XtraReports.UI.XRLine xrLine38;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutput2;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutput2Caption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutput2Fixed;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutput2Filter;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutput2To;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutput2From;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutput2FixedCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutput2FilterCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutput2ToCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutput2FromCaption;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutput2Offset;
		private DevExpress.XtraReports.UI.XRLabel xrCurrentOutput2OffsetCaption;
		/// <summary>
		/// Second-channel fixed hydrostatic pressure and pulse output bands, matching their
		/// first-channel counterparts.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpHydrostaticPressureFix2;
		private DevExpress.XtraReports.UI.DetailBand dtbHydrostaticPressureFix2;
		private DevExpress.XtraReports.UI.DetailReportBand drpPulseOutput2;
		private DevExpress.XtraReports.UI.DetailBand dtbPulseOutput2;
		/// <summary>
		/// Value and caption of the first fixed hydrostatic pressure, the only field of that
		/// section.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressureFix;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressureFixCaption;
		private DevExpress.XtraReports.UI.XRLine xrLine39;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressureFixHeader;
		/// <summary>
		/// Value and caption of the second fixed hydrostatic pressure.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressureFix2;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressureFix2Caption;
		private DevExpress.XtraReports.UI.XRLine xrLine40;
		private DevExpress.XtraReports.UI.XRLabel xrHydrostaticPressureFix2Header;
		/// <summary>
		/// Second-channel pulse output header, Vpp and length.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrPulseOutput2Header;
		private DevExpress.XtraReports.UI.XRLabel xrPulseOutput2Vpp;
		private DevExpress.XtraReports.UI.XRLabel xrPulseOutput2VppCaption;
		private DevExpress.XtraReports.UI.XRLabel xrPulseOutput2Length;
		private DevExpress.XtraReports.UI.XRLabel xrPulseOutput2LengthCaption;
		private DevExpress.XtraReports.UI.XRLine xrLine41;
		/// <summary>
		/// Fieldbus section: node address, status, Modbus baud rate and parity. Custom entries and
		/// a closing footer follow as separate bands.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpAnybus;
		/// <summary>
		/// Body of the fieldbus section, with its header xrAnybusHeader declared below the margin
		/// bands.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand dtbAnybus;
		/// <summary>
		/// Value label for xrGasAnalyseFixedCaption, declared far from its caption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrGasAnalyseFixed;
		/// <summary>
		/// Top and bottom margin bands.
		/// </summary>
		private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
		/// <summary>
		/// Bottom margin band, the counterpart of topMarginBand1.
		/// </summary>
		private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;

		/// <summary>
		/// Modbus parity and baud rate captions; their value labels follow a few lines below.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrModbusParityCaption;
		private DevExpress.XtraReports.UI.XRLabel xrModbusBaudrateCaption;
		/// <summary>
		/// Header label of the fieldbus section, matching drpAnybus.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrAnybusHeader;
		private DevExpress.XtraReports.UI.XRLabel xrModbusParity;
		private DevExpress.XtraReports.UI.XRLabel xrModbusBaudrate;
		private DevExpress.XtraReports.UI.XRLabel xrAnybusStatusCaption;
		private DevExpress.XtraReports.UI.XRLabel xrAnybusNodeAddressCaption;
		/// <summary>
		/// Node address value label, paired with xrAnybusNodeAddressCaption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrAnybusNodeAddress;
		/// <summary>
		/// Status value label of the fieldbus, paired with xrAnybusStatusCaption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrAnybusStatus;
		/// <summary>
		/// Second band pair with default designer names.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
		/// <summary>
		/// Body of DetailReport; its number differs from the band's own name, as with DetailReport1
		/// and Detail2.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand Detail1;
		/// <summary>
		/// Custom fieldbus entries get their own band so the list can be shown or hidden apart from
		/// the fixed fieldbus settings; a check box shows whether custom mode is on.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpAnybusCustom;
		/// <summary>
		/// Body of the custom fieldbus band.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand dtbAnybusCustom;
		/// <summary>
		/// All custom entries print through this one label.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrAnybusCustomEntries;
		private DevExpress.XtraReports.UI.XRLine xrLine43;
		/// <summary>
		/// Custom mode check box, paired with xrAnybusCustomCaption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRCheckBox xrAnybusCustom;
		private DevExpress.XtraReports.UI.XRLabel xrAnybusCustomCaption;
		/// <summary>
		/// Footer band that closes the fieldbus group.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpAnybusFooter;
		/// <summary>
		/// Body of the fieldbus footer band.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand dtbAnybusFooter;
		/// <summary>
		/// Data logger A and B bands, followed by a data logging footer band and the runtime logger
		/// band. The second SD card sub-header and entries belong to logger B.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpDataLoggerA;
		/// <summary>
		/// Body of data logger A.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand dtbDataLoggerA;
		private DevExpress.XtraReports.UI.DetailReportBand drpDataLoggerB;
		private DevExpress.XtraReports.UI.DetailBand dtbDataLoggerB;
		/// <summary>
		/// Only the sub-header and entries have a second-logger copy; xrSdCardLoggerEnabled has no
		/// "2" counterpart in this list.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrSdCard2SubHeader;
		private DevExpress.XtraReports.UI.XRLabel xrSdCard2LoggerEntries;
		/// <summary>
		/// Footer band pair of the data logging group.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpDataLoggingFooter;
		private DevExpress.XtraReports.UI.DetailBand dtbDataLoggingFooter;
		/// <summary>
		/// Band pair of the runtime logger, matching the xrRuntimeSubHeader and
		/// xrRuntimeLoggerEntries labels.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand drpRuntimeLogger;
		private DevExpress.XtraReports.UI.DetailBand dtbRuntimeLogger;
		/// <summary>
		/// NTP and alarm settings: a check box for each, then IP and port labels.
		/// </summary>
		private DevExpress.XtraReports.UI.XRCheckBox xrNtp;
		private DevExpress.XtraReports.UI.XRLabel xrNtpCaption;
		private DevExpress.XtraReports.UI.XRCheckBox xrAlarm;
		private DevExpress.XtraReports.UI.XRLabel xrAlarmCaption;
		/// <summary>
		/// NTP IP and port are text labels, separate from the xrNtp check box.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrNtpIp;
		private DevExpress.XtraReports.UI.XRLabel xrNtpIpCaption;
		private DevExpress.XtraReports.UI.XRLabel xrNtpPort;
		private DevExpress.XtraReports.UI.XRLabel xrNtpPortCaption;
		/// <summary>
		/// The alarm fields are declared caption first, in reverse of the NTP fields above;
		/// declaration order does not change the printout.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrAlarmPortCaption;
		private DevExpress.XtraReports.UI.XRLabel xrAlarmPort;
		private DevExpress.XtraReports.UI.XRLabel xrAlarmIpCaption;
		private DevExpress.XtraReports.UI.XRLabel xrAlarmIp;
		/// <summary>
		/// Broadcast port is printed as its own label, with no check box.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrBroadcastPortCaption;
		/// <summary>
		/// Broadcast port value, paired with the caption above.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrBroadcastPort;
		/// <summary>
		/// "NA" labels for alarm and NTP are separate from the check boxes and the IP/port fields.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrAlarmNA;
		/// <summary>
		/// NTP counterpart of xrAlarmNA.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrNtpNA;
	}
}
