/*
 * Fills in the fixed label text of the configuration overview report: the page title, the
 * page-number pattern, every section header, and the caption beside each field. Each text comes
 * from a localized-string lookup keyed by a constant string. Some captions are built from two
 * lookups, or from a lookup plus a unit from HazelnutDataTypeUtils in parentheses. Channel-B
 * section headers add the CHANNEL_B text, while the captions inside those sections reuse the
 * channel-A keys unchanged. The method only writes label text and reads no device values. Every xr
 * field is used without a null check, so all of them must be assigned before this method runs.
 */
using DevExpress.XtraReports.UI;
using HazelnutLib2;

namespace DorveVio
{
    public partial class repConfigurationOverview : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Runs straight through with no branches, so every label listed here is assigned on each
        /// call. Calling it again repeats every lookup and overwrites all of these texts with
        /// whatever the lookups return at that moment.
        /// </summary>
        private void initCaptions()
        { 
            // Sets the report title printed in the page header band.
            xrPageHeader.Text = Utils.getLocalizedString("CONFIGURATION_OVERVIEW");

            // Assigns Format, not Text. The page-info control uses this string as a format
            // pattern, so the translated PAGE_OF entry must contain the placeholders the control
            // fills with page numbers.
            xrPageInfo2.Format = Utils.getLocalizedString("PAGE_OF");

            // This is the only lookup in the method that uses the capitalized variant. This header
            // can therefore differ in casing from the other section headers, which all use the
            // plain lookup.
            xrBasicInfoHeader.Text = Utils.getLocalizedCapitalizedString("BASIC_INFORMATION");

            // The basic-information captions follow. Some control names do not match their keys:
            // xrDeviceCodeCaption shows DEVICE_TYPE and xrEquipmentCodeCaption shows
            // EQUIPMENT_VARIANT. Search by key, not by control name, when tracing a label.
            xrSerialCaption.Text = Utils.getLocalizedString("SERIAL_NUMBER"); ;
            xrNicknameCaption.Text = Utils.getLocalizedString("NICKNAME");
            xrDeviceCodeCaption.Text = Utils.getLocalizedString("DEVICE_TYPE");
            xrEquipmentCodeCaption.Text = Utils.getLocalizedString("EQUIPMENT_VARIANT");
            xrFirmwareVersionCaption.Text = Utils.getLocalizedString("FIRMWARE_VERSION");

            // The interface captions in the basic block. xrAnyBusCaption is labelled from the
            // BUS_MODULE key rather than from an Anybus key.
            xrLcdCaption.Text = Utils.getLocalizedString("LCD");
            xrBluetoothCaption.Text = Utils.getLocalizedString("BLUETOOTH");
            xrEthernetCaption.Text = Utils.getLocalizedString("ETHERNET");
            xrSdCardCaption.Text = Utils.getLocalizedString("SDCARD");
            xrCanBusCaption.Text = Utils.getLocalizedString("CANBUS");
            xrAnyBusCaption.Text = Utils.getLocalizedString("BUS_MODULE");

            // A standalone caption with no section header of its own set here.
            xrOperatingHoursCaption.Text = Utils.getLocalizedString("OPERATING_HOURS");

            // The status and error captions. The error description caption names the field only;
            // the field's content is not set in this method.
            xrDeviceStatusCaption.Text = Utils.getLocalizedString("DEVICE_STATUS");
            xrErrorCodeCaption.Text = Utils.getLocalizedString("ERROR_CODE");
            xrErrorDescriptionCaption.Text = Utils.getLocalizedString("ERROR_DESCRIPTION");

            // The general-settings header and its three captions are set together, so one key
            // lookup drives each visible label.
            xrGeneralSettingsHeader.Text = Utils.getLocalizedString("GENERAL_SETTINGS");
            xrCurrentInputToleranceCaption.Text = Utils.getLocalizedString("CURRENT_INPUT_TOLERANCE");
            xrGroupCaption.Text = Utils.getLocalizedString("GROUP");
            xrPositionCaption.Text = Utils.getLocalizedString("POSITION");

            // CANBUS is also the key for xrCanBusCaption in the basic block. Changing that
            // translation renames both the feature caption and this section header.
            xrCanBusHeader.Text = Utils.getLocalizedString("CANBUS");

            xrCanBusSendIdCaption.Text = Utils.getLocalizedString("CANBUS_SEND_ID");
            xrCanBusReceiveIdCaption.Text = Utils.getLocalizedString("CANBUS_RECEIVE_ID");
            
            // ETHERNET is shared with xrEthernetCaption in the basic block, just as CANBUS is
            // shared above.
            xrEthernetHeader.Text = Utils.getLocalizedString("ETHERNET");

            // The network captions in the Ethernet section. Each pairs with a value control that
            // is not filled here.
            xrIpCaption.Text = Utils.getLocalizedString("IP_ADDRESS");
            xrSubnetCaption.Text = Utils.getLocalizedString("SUBNET_MASK");
            xrGatewayCaption.Text = Utils.getLocalizedString("GATEWAY");
            xrPortCaption.Text = Utils.getLocalizedString("PORT");
            xrDhcpCaption.Text = Utils.getLocalizedString("DHCP");
            // The NTP and alarm switches use ETHERNET_-prefixed keys. Their address and port
            // captions use unprefixed NTP_ and ALARM_ keys, so related labels come from
            // differently named entries.
            xrNtpCaption.Text = Utils.getLocalizedString("ETHERNET_USE_NTP");
            xrNtpIpCaption.Text = Utils.getLocalizedString("NTP_IP_ADDRESS");
            xrNtpPortCaption.Text = Utils.getLocalizedString("NTP_PORT");
            xrAlarmCaption.Text = Utils.getLocalizedString("ETHERNET_USE_ALARM");
            xrAlarmIpCaption.Text = Utils.getLocalizedString("ALARM_IP_ADDRESS");
            xrAlarmPortCaption.Text = Utils.getLocalizedString("ALARM_PORT");
            xrBroadcastPortCaption.Text = Utils.getLocalizedString("BROADCAST_PORT");
            
            // The header key GAS_ANALYSATION differs from the GAS_ANALYSER_ prefix of the captions
            // below. Keep both when editing translations.
            xrGasAnalyserHeader.Text = Utils.getLocalizedString("GAS_ANALYSATION");

            xrGasAnalyseTypeCaption.Text = Utils.getLocalizedString("GAS_ANALYSER_TYPE");
            xrGasAnalyseTimeoutCaption.Text = Utils.getLocalizedString("GAS_ANALYSER_TIMEOUT");
            // Joins two lookups with a bracket and no space. With translations "Fixed value" and
            // "CH4", the caption becomes "Fixed value(CH4)".
            xrGasAnalyseFixedCaption.Text = Utils.getLocalizedString("FIXED_VALUE") + "(" + Utils.getLocalizedString("METHANE_GAS_CONCENTRATION") + ")";

            // Starts the first measured-input section. Its seven captions are OFFSET, FROM, TO,
            // FILTER, FIXED_VALUE, the quantity name and MEASURING_INPUT. Temperature, pressure,
            // hydrostatic, digester, gas-storage and electrical-power sections below repeat the
            // same keys.
            xrVolumetricFlowHeader.Text = Utils.getLocalizedString("VOLUMETRIC_FLOW");

            xrVolumetricFlowOffsetCaption.Text = Utils.getLocalizedString("OFFSET");
            xrVolumetricFlowFromCaption.Text = Utils.getLocalizedString("FROM");
            xrVolumetricFlowToCaption.Text = Utils.getLocalizedString("TO");
            xrVolumetricFlowFilterCaption.Text = Utils.getLocalizedString("FILTER");
            xrVolumetricFlowFixedCaption.Text = Utils.getLocalizedString("FIXED_VALUE");
            xrVolumetricFlowCaption.Text = Utils.getLocalizedString("VOLUMETRIC_FLOW");
            xrVolumetricFlowRawCaption.Text = Utils.getLocalizedString("MEASURING_INPUT");
            // The unit comes from the data-type utility, not from the localization table. With
            // lookup "Volumetric flow" and unit "U", the caption reads "Volumetric flow (U)", and
            // a unit change in HazelnutDataTypeUtils shows up here without editing resources.
            xrVolumetricFlowNormalizedCaption.Text = Utils.getLocalizedString("VOLUMETRIC_FLOW") + " (" + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED") + ")";
            // The same key, VOLUMETRIC_FLOW_NORMALIZED_TOTAL, supplies both the label text and the
            // unit lookup. Renaming it affects both halves.
            xrVolumetricFlowTotalCaption.Text = Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED_TOTAL") + " (" + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL") + ")";
            
            // Uses the same key as xrVolumetricFlowHeader, so the pulse-based and input-based
            // volumetric-flow sections print identical headings.
            xrVolumetricFlowPulseHeader.Text = Utils.getLocalizedString("VOLUMETRIC_FLOW");
            
            // The pulse section has no offset, range or filter captions. Instead it starts with
            // the pulse-volume caption, followed by the fixed, value, raw and two unit-suffixed
            // captions.
            xrVolumetricFlowPulseVppCaption.Text = Utils.getLocalizedString("PULSE_OUTPUT_VOLUME");
            xrVolumetricFlowPulseFixedCaption.Text = Utils.getLocalizedString("FIXED_VALUE");
            xrVolumetricFlowPulseCaption.Text = Utils.getLocalizedString("VOLUMETRIC_FLOW");
            xrVolumetricFlowPulseRawCaption.Text = Utils.getLocalizedString("MEASURING_INPUT");
            // Same composition as the input-based section: the lookup text, a space, then the unit
            // in parentheses.
            xrVolumetricFlowPulseNormalizedCaption.Text = Utils.getLocalizedString("VOLUMETRIC_FLOW") + " (" + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED") + ")";
            xrVolumetricFlowPulseNormalizedTotalCaption.Text = Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED_TOTAL") + " (" + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL") + ")";
            
            // The temperature section reuses the generic OFFSET/FROM/TO/FILTER/FIXED_VALUE keys,
            // so only the header and the value caption name the quantity.
            xrTemperatureHeader.Text = Utils.getLocalizedString("TEMPERATURE");

            xrTemperatureOffsetCaption.Text = Utils.getLocalizedString("OFFSET");
            xrTemperatureFromCaption.Text = Utils.getLocalizedString("FROM");
            xrTemperatureToCaption.Text = Utils.getLocalizedString("TO");
            xrTemperatureFilterCaption.Text = Utils.getLocalizedString("FILTER");
            xrTemperatureFixedCaption.Text = Utils.getLocalizedString("FIXED_VALUE");
            xrTemperatureCaption.Text = Utils.getLocalizedString("TEMPERATURE");
            xrTemperatureRawCaption.Text = Utils.getLocalizedString("MEASURING_INPUT");

            // The pressure section follows the same seven-caption pattern as temperature.
            xrPressureHeader.Text = Utils.getLocalizedString("PRESSURE");

            xrPressureOffsetCaption.Text = Utils.getLocalizedString("OFFSET");
            xrPressureFromCaption.Text = Utils.getLocalizedString("FROM");
            xrPressureToCaption.Text = Utils.getLocalizedString("TO");
            xrPressureFilterCaption.Text = Utils.getLocalizedString("FILTER");
            xrPressureFixedCaption.Text = Utils.getLocalizedString("FIXED_VALUE");
            xrPressureCaption.Text = Utils.getLocalizedString("PRESSURE");
            xrPressureRawCaption.Text = Utils.getLocalizedString("MEASURING_INPUT");

            // The hydrostatic-pressure section uses the full seven-caption pattern. A separate
            // fixed-only hydrostatic section follows it.
            xrHydrostaticPressureHeader.Text = Utils.getLocalizedString("HYDROSTATIC_PRESSURE");

            xrHydrostaticPressureOffsetCaption.Text = Utils.getLocalizedString("OFFSET");
            xrHydrostaticPressureFromCaption.Text = Utils.getLocalizedString("FROM");
            xrHydrostaticPressureToCaption.Text = Utils.getLocalizedString("TO");
            xrHydrostaticPressureFilterCaption.Text = Utils.getLocalizedString("FILTER");
            xrHydrostaticPressureFixedCaption.Text = Utils.getLocalizedString("FIXED_VALUE");
            xrHydrostaticPressureCaption.Text = Utils.getLocalizedString("HYDROSTATIC_PRESSURE");
            xrHydrostaticPressureRawCaption.Text = Utils.getLocalizedString("MEASURING_INPUT");

            // The fixed-value variant has just one caption, and its header matches the hydrostatic
            // section above, so both print the same heading.
            xrHydrostaticPressureFixHeader.Text = Utils.getLocalizedString("HYDROSTATIC_PRESSURE");

            xrHydrostaticPressureFixCaption.Text = Utils.getLocalizedString("HYDROSTATIC_PRESSURE");

            // The digester-pressure section has the same seven-caption layout. The same key is
            // also used for the slider caption further down.
            xrDigesterPressureHeader.Text = Utils.getLocalizedString("DIGESTER_PRESSURE");

            xrDigesterPressureOffsetCaption.Text = Utils.getLocalizedString("OFFSET");
            xrDigesterPressureFromCaption.Text = Utils.getLocalizedString("FROM");
            xrDigesterPressureToCaption.Text = Utils.getLocalizedString("TO");
            xrDigesterPressureFilterCaption.Text = Utils.getLocalizedString("FILTER");
            xrDigesterPressureFixedCaption.Text = Utils.getLocalizedString("FIXED_VALUE");
            xrDigesterPressureCaption.Text = Utils.getLocalizedString("DIGESTER_PRESSURE");
            xrDigesterPressureRawCaption.Text = Utils.getLocalizedString("MEASURING_INPUT");

            // The gas-storage-pressure section. Its key also labels a slider caption later in the
            // method.
            xrGasStoragePressureHeader.Text = Utils.getLocalizedString("GAS_STORAGE_PRESSURE");

            xrGasStoragePressureOffsetCaption.Text = Utils.getLocalizedString("OFFSET");
            xrGasStoragePressureFromCaption.Text = Utils.getLocalizedString("FROM");
            xrGasStoragePressureToCaption.Text = Utils.getLocalizedString("TO");
            xrGasStoragePressureFilterCaption.Text = Utils.getLocalizedString("FILTER");
            xrGasStoragePressureFixedCaption.Text = Utils.getLocalizedString("FIXED_VALUE");
            xrGasStoragePressureCaption.Text = Utils.getLocalizedString("GAS_STORAGE_PRESSURE");
            xrGasStoragePressureRawCaption.Text = Utils.getLocalizedString("MEASURING_INPUT");

            // Besides the usual range captions, the gated current output adds captions for
            // disabled, gate status, duration, value, raw current and an enable switch.
            xrCurrentOutputGateHeader.Text = Utils.getLocalizedString("CURRENT_OUTPUT_GATE");

            xrCurrentOutputGateOffsetCaption.Text = Utils.getLocalizedString("OFFSET");
            xrCurrentOutputGateFromCaption.Text = Utils.getLocalizedString("FROM");
            xrCurrentOutputGateToCaption.Text = Utils.getLocalizedString("TO");
            xrCurrentOutputGateFilterCaption.Text = Utils.getLocalizedString("FILTER");
            xrCurrentOutputGateFixedCaption.Text = Utils.getLocalizedString("FIXED_VALUE");
            xrCurrentOutputGateDisabledCaption.Text = Utils.getLocalizedString("DISABLED");
            xrCurrentOutputGateStatusCaption.Text = Utils.getLocalizedString("GATE_STATUS");
            xrCurrentOutputGateDurationCaption.Text = Utils.getLocalizedString("GATE_DURATION");
            xrCurrentOutputGateValueCaption.Text = Utils.getLocalizedString("GATE_VALUE");
            // The raw caption here shows CURRENT_OUTPUT rather than MEASURING_INPUT, unlike the
            // input sections.
            xrCurrentOutputGateRawCaption.Text = Utils.getLocalizedString("CURRENT_OUTPUT");
            xrCurrentOutputGateEnabledCaption.Text = Utils.getLocalizedString("ENABLE_GATE");
            
            // This assigns a value control, not a caption, and empties it. It is one of two such
            // assignments in this method; the channel-B one comes later.
            xrCurrentOutputGateDisabled.Text = "";

            // The plain current-output section has a disabled caption but no gate captions.
            xrCurrentOutputHeader.Text = Utils.getLocalizedString("CURRENT_OUTPUT");

            xrCurrentOutputOffsetCaption.Text = Utils.getLocalizedString("OFFSET");
            xrCurrentOutputFromCaption.Text = Utils.getLocalizedString("FROM");
            xrCurrentOutputToCaption.Text = Utils.getLocalizedString("TO");
            xrCurrentOutputFilterCaption.Text = Utils.getLocalizedString("FILTER");
            xrCurrentOutputFixedCaption.Text = Utils.getLocalizedString("FIXED_VALUE");
            xrCurrentOutputDisabledCaption.Text = Utils.getLocalizedString("DISABLED"); ;
            // The value caption of the current-output section uses the VOLUMETRIC_FLOW key, so it
            // reads as the flow quantity rather than as a current.
            xrCurrentOutputCaption.Text = Utils.getLocalizedString("VOLUMETRIC_FLOW");
            xrCurrentOutputRawCaption.Text = Utils.getLocalizedString("CURRENT_OUTPUT");

            // The pulse-output section has two captions: pulse length and volume per pulse.
            xrPulseOutputHeader.Text = Utils.getLocalizedString("PULSE_OUTPUT");

            xrPulseOutputLengthCaption.Text = Utils.getLocalizedString("PULSE_OUTPUT_LENGTH");
            xrPulseOutputVppCaption.Text = Utils.getLocalizedString("PULSE_OUTPUT_VOLUME");

            // Channel-B headers append the CHANNEL_B text in parentheses. With "Volumetric flow"
            // and "Channel B", the header reads "Volumetric flow (Channel B)". The captions under
            // it stay identical to channel A.
            xrVolumetricFlow2Header.Text = Utils.getLocalizedString("VOLUMETRIC_FLOW") + " (" + Utils.getLocalizedString("CHANNEL_B") + ")";

            xrVolumetricFlow2OffsetCaption.Text = Utils.getLocalizedString("OFFSET");
            xrVolumetricFlow2FromCaption.Text = Utils.getLocalizedString("FROM");
            xrVolumetricFlow2ToCaption.Text = Utils.getLocalizedString("TO");
            xrVolumetricFlow2FilterCaption.Text = Utils.getLocalizedString("FILTER");
            xrVolumetricFlow2FixedCaption.Text = Utils.getLocalizedString("FIXED_VALUE");
            xrVolumetricFlow2Caption.Text = Utils.getLocalizedString("VOLUMETRIC_FLOW");
            xrVolumetricFlow2RawCaption.Text = Utils.getLocalizedString("MEASURING_INPUT");
            // The same unit composition as the channel-A caption. Both channels show the unit from
            // the same data-type key.
            xrVolumetricFlow2NormalizedCaption.Text = Utils.getLocalizedString("VOLUMETRIC_FLOW") + " (" + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED") + ")";
            xrVolumetricFlow2TotalCaption.Text = Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED_TOTAL") + " (" + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL") + ")";
            
            // The pulse variant for channel B. Its header gets the same channel suffix, and its
            // captions mirror the channel-A pulse section.
            xrVolumetricFlowPulse2Header.Text = Utils.getLocalizedString("VOLUMETRIC_FLOW") + " (" + Utils.getLocalizedString("CHANNEL_B") + ")";
            
            xrVolumetricFlowPulse2VppCaption.Text = Utils.getLocalizedString("PULSE_OUTPUT_VOLUME");
            xrVolumetricFlowPulse2FixedCaption.Text = Utils.getLocalizedString("FIXED_VALUE");
            xrVolumetricFlowPulse2Caption.Text = Utils.getLocalizedString("VOLUMETRIC_FLOW");
            xrVolumetricFlowPulse2RawCaption.Text = Utils.getLocalizedString("MEASURING_INPUT");
            xrVolumetricFlowPulse2NormalizedCaption.Text = Utils.getLocalizedString("VOLUMETRIC_FLOW") + " (" + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED") + ")";
            xrVolumetricFlowPulse2NormalizedTotalCaption.Text = Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED_TOTAL") + " (" + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL") + ")";
            
            // Temperature for channel B: the suffixed header plus the shared seven generic
            // captions.
            xrTemperature2Header.Text = Utils.getLocalizedString("TEMPERATURE") + " (" + Utils.getLocalizedString("CHANNEL_B") + ")";

            xrTemperature2OffsetCaption.Text = Utils.getLocalizedString("OFFSET");
            xrTemperature2FromCaption.Text = Utils.getLocalizedString("FROM");
            xrTemperature2ToCaption.Text = Utils.getLocalizedString("TO");
            xrTemperature2FilterCaption.Text = Utils.getLocalizedString("FILTER");
            xrTemperature2FixedCaption.Text = Utils.getLocalizedString("FIXED_VALUE");
            xrTemperature2Caption.Text = Utils.getLocalizedString("TEMPERATURE");
            xrTemperature2RawCaption.Text = Utils.getLocalizedString("MEASURING_INPUT");

            // Pressure for channel B, built the same way as its channel-A counterpart.
            xrPressure2Header.Text = Utils.getLocalizedString("PRESSURE") + " (" + Utils.getLocalizedString("CHANNEL_B") + ")";

            xrPressure2OffsetCaption.Text = Utils.getLocalizedString("OFFSET");
            xrPressure2FromCaption.Text = Utils.getLocalizedString("FROM");
            xrPressure2ToCaption.Text = Utils.getLocalizedString("TO");
            xrPressure2FilterCaption.Text = Utils.getLocalizedString("FILTER");
            xrPressure2FixedCaption.Text = Utils.getLocalizedString("FIXED_VALUE");
            xrPressure2Caption.Text = Utils.getLocalizedString("PRESSURE");
            xrPressure2RawCaption.Text = Utils.getLocalizedString("MEASURING_INPUT");

            // The hydrostatic channel-B header uses the " (" + CHANNEL_B + ")" suffix like every
            // other channel-B header here.
            xrHydrostaticPressure2Header.Text = Utils.getLocalizedString("HYDROSTATIC_PRESSURE") + " (" + Utils.getLocalizedString("CHANNEL_B") + ")";

            xrHydrostaticPressure2OffsetCaption.Text = Utils.getLocalizedString("OFFSET");
            xrHydrostaticPressure2FromCaption.Text = Utils.getLocalizedString("FROM");
            xrHydrostaticPressure2ToCaption.Text = Utils.getLocalizedString("TO");
            xrHydrostaticPressure2FilterCaption.Text = Utils.getLocalizedString("FILTER");
            xrHydrostaticPressure2FixedCaption.Text = Utils.getLocalizedString("FIXED_VALUE");
            xrHydrostaticPressure2Caption.Text = Utils.getLocalizedString("HYDROSTATIC_PRESSURE");
            xrHydrostaticPressure2RawCaption.Text = Utils.getLocalizedString("MEASURING_INPUT");

            // The fixed hydrostatic variant for channel B keeps its single caption.
            xrHydrostaticPressureFix2Header.Text = Utils.getLocalizedString("HYDROSTATIC_PRESSURE") + " (" + Utils.getLocalizedString("CHANNEL_B") + ")";

            xrHydrostaticPressureFix2Caption.Text = Utils.getLocalizedString("HYDROSTATIC_PRESSURE");

            // The gated current output for channel B mirrors the channel-A gate captions one for
            // one.
            xrCurrentOutputGate2Header.Text = Utils.getLocalizedString("CURRENT_OUTPUT_GATE") + " (" + Utils.getLocalizedString("CHANNEL_B") + ")";

            xrCurrentOutputGate2OffsetCaption.Text = Utils.getLocalizedString("OFFSET");
            xrCurrentOutputGate2FromCaption.Text = Utils.getLocalizedString("FROM");
            xrCurrentOutputGate2ToCaption.Text = Utils.getLocalizedString("TO");
            xrCurrentOutputGate2FilterCaption.Text = Utils.getLocalizedString("FILTER");
            xrCurrentOutputGate2FixedCaption.Text = Utils.getLocalizedString("FIXED_VALUE");
            xrCurrentOutputGate2DisabledCaption.Text = Utils.getLocalizedString("DISABLED");
            xrCurrentOutputGate2StatusCaption.Text = Utils.getLocalizedString("GATE_STATUS");
            xrCurrentOutputGate2DurationCaption.Text = Utils.getLocalizedString("GATE_DURATION");
            xrCurrentOutputGate2ValueCaption.Text = Utils.getLocalizedString("GATE_VALUE");
            xrCurrentOutputGate2RawCaption.Text = Utils.getLocalizedString("CURRENT_OUTPUT");
            xrCurrentOutputGate2EnabledCaption.Text = Utils.getLocalizedString("ENABLE_GATE");
            
            // Empties the channel-B gate value control, matching the channel-A assignment.
            xrCurrentOutputGate2Disabled.Text = "";

            // The plain current output for channel B. Its value caption again uses
            // VOLUMETRIC_FLOW.
            xrCurrentOutput2Header.Text = Utils.getLocalizedString("CURRENT_OUTPUT") + " (" + Utils.getLocalizedString("CHANNEL_B") + ")";

            xrCurrentOutput2OffsetCaption.Text = Utils.getLocalizedString("OFFSET");
            xrCurrentOutput2FromCaption.Text = Utils.getLocalizedString("FROM");
            xrCurrentOutput2ToCaption.Text = Utils.getLocalizedString("TO");
            xrCurrentOutput2FilterCaption.Text = Utils.getLocalizedString("FILTER");
            xrCurrentOutput2FixedCaption.Text = Utils.getLocalizedString("FIXED_VALUE");
            xrCurrentOutput2DisabledCaption.Text = Utils.getLocalizedString("DISABLED");
            xrCurrentOutput2Caption.Text = Utils.getLocalizedString("VOLUMETRIC_FLOW");
            xrCurrentOutput2RawCaption.Text = Utils.getLocalizedString("CURRENT_OUTPUT");

            // The pulse output for channel B, with the same two captions as channel A.
            xrPulseOutput2Header.Text = Utils.getLocalizedString("PULSE_OUTPUT") + " (" + Utils.getLocalizedString("CHANNEL_B") + ")";

            xrPulseOutput2LengthCaption.Text = Utils.getLocalizedString("PULSE_OUTPUT_LENGTH");
            xrPulseOutput2VppCaption.Text = Utils.getLocalizedString("PULSE_OUTPUT_VOLUME");

            // The efficiency-calculation section: inputs, results, averages, powers and a filter
            // plus fixed value for the loss figure.
            xrEfficiencyCalculationHeader.Text = Utils.getLocalizedString("EFFICIENCY_CALCULATION");

            xrEfficiencyCalculationCalorificValueCaption.Text = Utils.getLocalizedString("CALORIFIC_VALUE");
            xrEfficiencyCalculationSteamSaturationCaption.Text = Utils.getLocalizedString("STEAM_SATURATION");
            // METHANE_GAS_CONCENTRATION is also part of the composed gas-analyser fixed caption
            // above, so one translation feeds both.
            xrEfficiencyCalculationMethaneGasConcentrationCaption.Text = Utils.getLocalizedString("METHANE_GAS_CONCENTRATION");
            xrEfficiencyCalculationEtaCaption.Text = Utils.getLocalizedString("ETA");
            xrEfficiencyCalculationElossCaption.Text = Utils.getLocalizedString("ELOSS");
            // The average captions use separate keys, ETA_AVG and ELOSS_AVG. They are not composed
            // from ETA or ELOSS.
            xrEfficiencyCalculationEtaAvgCaption.Text = Utils.getLocalizedString("ETA_AVG");
            xrEfficiencyCalculationElossAvgCaption.Text = Utils.getLocalizedString("ELOSS_AVG");
            xrEfficiencyCalculationVolumetricFlowCaption.Text = Utils.getLocalizedString("VOLUMETRIC_FLOW");
            xrEfficiencyCalculationElectricalPowerCaption.Text = Utils.getLocalizedString("ELECTRICAL_POWER");
            xrEfficiencyCalculationFedPowerCaption.Text = Utils.getLocalizedString("POWER_FED");
            xrEfficiencyCalculationElossPowerCaption.Text = Utils.getLocalizedString("ELOSS_POWER");
            xrEfficiencyCalculationElossFilterCaption.Text = Utils.getLocalizedString("ELOSS_FILTER");
            xrEfficiencyCalculationElossFixedCaption.Text = Utils.getLocalizedString("FIXED_VALUE");

            // The electrical-power section repeats the generic seven-caption pattern. Its header
            // key also labels a caption in the efficiency section.
            xrElectricalPowerHeader.Text = Utils.getLocalizedString("ELECTRICAL_POWER");

            xrElectricalPowerOffsetCaption.Text = Utils.getLocalizedString("OFFSET");
            xrElectricalPowerFromCaption.Text = Utils.getLocalizedString("FROM");
            xrElectricalPowerToCaption.Text = Utils.getLocalizedString("TO");
            xrElectricalPowerFilterCaption.Text = Utils.getLocalizedString("FILTER");
            xrElectricalPowerFixedCaption.Text = Utils.getLocalizedString("FIXED_VALUE");
            xrElectricalPowerCaption.Text = Utils.getLocalizedString("ELECTRICAL_POWER");
            xrElectricalPowerRawCaption.Text = Utils.getLocalizedString("MEASURING_INPUT");

            // The slider captions group the digester pressure with minimum and relative threshold
            // settings, and the gas-storage pressure with difference and absolute threshold
            // settings.
            xrSliderHeader.Text = Utils.getLocalizedString("SLIDER_SETTINGS");

            xrDigesterPressureSliderCaption.Text = Utils.getLocalizedString("DIGESTER_PRESSURE");
            xrMinimumPressureSliderCaption.Text = Utils.getLocalizedString("MINIMUM_PRESSURE_VALUE"); ;
            xrMinimumPressureHysteresisSliderCaption.Text = Utils.getLocalizedString("MINIMUM_PRESSURE_HYSTERESIS");
            xrRelativeUpperThresholdSliderCaption.Text = Utils.getLocalizedString("RELATIVE_UPPER_TRESHOLD");
            xrRelativeLowerThresholdSliderCaption.Text = Utils.getLocalizedString("RELATIVE_LOWER_TRESHOLD");
            xrGasStoragePressureSliderCaption.Text = Utils.getLocalizedString("GAS_STORAGE_PRESSURE");
            xrDifferencePressureSliderCaption.Text = Utils.getLocalizedString("DIFFERENCE_PRESSURE_VALUE"); ;
            xrDifferencePressureHysteresisSliderCaption.Text = Utils.getLocalizedString("DIFFERENCE_PRESSURE_HYSTERESIS"); ;
            xrAbsoluteUpperThresholdSliderCaption.Text = Utils.getLocalizedString("ABSOLUTE_UPPER_TRESHOLD");
            xrAbsoluteLowerThresholdSliderCaption.Text = Utils.getLocalizedString("ABSOLUTE_LOWER_TRESHOLD");
            // Volumetric-flow and hydrostatic captions for the slider block, reusing the
            // section-name keys.
            xrVolumetricFlowSliderCaption.Text = Utils.getLocalizedString("VOLUMETRIC_FLOW");
            xrHydrostaticPressureSliderCaption.Text = Utils.getLocalizedString("HYDROSTATIC_PRESSURE");
            // The relay status is the last slider caption, and it has its own key.
            xrRelayStatusSliderCaption.Text = Utils.getLocalizedString("SLIDER_RELAY_STATUS");

            // Data-logging header followed by runtime and storage subheaders.
            xrDataLoggingHeader.Text = Utils.getLocalizedString("DATA_LOGGING");

            xrRuntimeSubHeader.Text = Utils.getLocalizedString("RUNTIME");
        
            // The SD-card subheader shows BLACKBOX and the second SD-card subheader shows LOGBOOK,
            // so control names and printed headings differ.
            xrSdCardSubHeader.Text = Utils.getLocalizedString("BLACKBOX");
            xrSdCardLoggerEnabledCaption.Text = Utils.getLocalizedString("DATA_LOGGER");

            xrSdCard2SubHeader.Text = Utils.getLocalizedString("LOGBOOK");

            // DB_DATABASE serves both this header and xrDatabaseCaption below.
            xrDatabaseHeader.Text = Utils.getLocalizedString("DB_DATABASE");

            xrDatabaseServerCaption.Text = Utils.getLocalizedString("DB_HOST");
            xrDatabaseInstanceCaption.Text = Utils.getLocalizedString("DB_INSTANCE");
            xrDatabaseCaption.Text = Utils.getLocalizedString("DB_DATABASE");
            // The authentication-mode and login captions follow the host, instance and database
            // captions.
            xrDatabaseAuthModeCaption.Text = Utils.getLocalizedString("AUTHENTICATION_MODE");
            xrDatabaseUserCaption.Text = Utils.getLocalizedString("DB_LOGIN");

            // The fieldbus captions for node address and status. No section header is set for them
            // in this method.
            xrAnybusNodeAddressCaption.Text = Utils.getLocalizedString("ANYBUS_NODE_ADDRESS");
            xrAnybusStatusCaption.Text = Utils.getLocalizedString("STATUS");
           
            // The Modbus serial-settings captions for baud rate and parity.
            xrModbusBaudrateCaption.Text = Utils.getLocalizedString("BAUD_RATE");
            xrModbusParityCaption.Text = Utils.getLocalizedString("PARITY");

            // The final caption labels the custom-fieldbus-dataset option.
            xrAnybusCustomCaption.Text = Utils.getLocalizedString("USE_CUSTOM_FIELDBUS_DATASET");
        }
    } 
}
