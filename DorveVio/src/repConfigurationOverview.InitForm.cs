/*
 * Fills the report's labels, check boxes and bands with one device's configuration and current
 * readings. The values come from the display agent's getSingleValue lookups and from the parent
 * monitor's connection, option bits, watchlist and data logger. Each section is gated by an option
 * bit or a watchlist key: when the gate passes, its band is made visible and its stored values are
 * converted into display text, otherwise the band is hidden. The locals vm, offsetSelector,
 * iocardIndex and entryString are reused from section to section, so each section must assign them
 * before reading them. The method ends by stamping the footer time and building the default export
 * file name.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using HazelnutLib2;

namespace DorveVio
{
    /// <summary>
    /// Evvilia device configuration
    /// </summary>
    public partial class repConfigurationOverview : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Fills the report with the configuration of the given device
        /// </summary>
        public void initForm(HazelnutDisplayAgent hda, System.Collections.Hashtable groups)
        {
            // general
            xrSerial.Text = hda.ParentMonitor.Connection.Serial;
            // The nickname label reads ParentMonitor.Nickname. The export file name at the end of
            // this method uses Connection.Nickname instead, so the two can come from different
            // properties.
            xrNickname.Text = hda.ParentMonitor.Nickname;
            // DeviceCode is printed in decimal here. The same value is compared with 3010 further
            // down to set winCommMode for the logger listings.
            xrDeviceCode.Text = hda.ParentMonitor.Connection.DeviceCode.ToString();
            // The equipment code is shown as four uppercase hex digits. For example, 255 prints as
            // "00FF".
            xrEquipmentCode.Text = String.Format("{0:X4}", hda.ParentMonitor.Connection.EquipmentCode);
            // The firmware version is the monitor's raw Value passed through ToString, with no
            // scaling. If FIRMWARE_VERSION_A is absent, the cast yields null and this line throws
            // NullReferenceException. That holds for every getSingleValue lookup in this method
            // that is not null-checked.
            xrFirmwareVersion.Text = ((HazelnutValueMonitor)hda.getSingleValue("FIRMWARE_VERSION_A")).Value.ToString();

            // Each check box mirrors one option bit directly. The CAN, Ethernet and SD card bits
            // also gate their own sections below, so a ticked box and a visible section come from
            // the same bit.
            xrLcd.Checked = hda.ParentMonitor.Connection.OptionBits.LCD;
            xrBluetooth.Checked = hda.ParentMonitor.Connection.OptionBits.BlueTooth;
            xrEthernet.Checked = hda.ParentMonitor.Connection.OptionBits.Ethernet;
            xrSdCard.Checked = hda.ParentMonitor.Connection.OptionBits.SDCard;
            xrCanBus.Checked = hda.ParentMonitor.Connection.OptionBits.CANBus;

            // Only Profibus gets a localized name here. Modbus-only devices show "n/a" in this
            // field.
            if (hda.ParentMonitor.Connection.OptionBits.ProfiBus == true)
                xrAnyBus.Text = HazelnutLib2.Utils.getLocalizedString("PROFIBUS");
            else
                xrAnyBus.Text = "n/a";

            // The raw operating-hours value is in seconds and is divided by 3600 and rounded to 2
            // places. For example, 9000 becomes 2.50 hours.
            xrOperatingHours.Text = Math.Round((Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_OPERATING_HOURS_RAW")).Value) / 60 / 60), 2).ToString();
            // Device status is printed as the raw monitor value, with no caption lookup. The error
            // code on the next line does get one.
            xrDeviceStatus.Text = ((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_DEVICE_STATUS")).Value.ToString();
            xrErrorCode.Text = ((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_ERROR_CODE")).Value.ToString();
            // This parses the text just written to xrErrorCode, so that label must be filled
            // first. A non-numeric error code throws here.
            xrErrorDescription.Text = DorlaLia.getEventCaption(Convert.ToInt32(xrErrorCode.Text));

            // comm ports
            bool winCommMode = false;
            // Device code 3010 enables winCommMode, which is passed to every processSignalValue
            // call in the logger sections below.
            if (hda.ParentMonitor.Connection.DeviceCode == 3010)
                winCommMode = true;

            // process input parameters
            String iocardIndex = "";
            // offsetSelector is shared scratch state. Each section must read its own OFFSET value
            // before calling powerToNumber, or it would scale with the previous section's range.
            int offsetSelector = 0;

            // vm is a single slot for optional monitors. Each optional lookup below stores its
            // result here and tests it for null before touching Value.
            HazelnutValueMonitor vm;

            vm = null; ;
            // Tolerance is optional. Its label is hidden rather than left blank when the value is
            // absent.
            vm = ((HazelnutValueMonitor)hda.getSingleValue("CURRENT_INPUT_TOLERANCE_A"));
            // Only the monitor itself is checked, so a present monitor with a null Value would
            // still throw on ToString. A stored 5 prints as "5%".
            if (vm != null)
            {
                xrCurrentInputTolerance.Text = vm.Value.ToString() + "%";
            }
            else
                xrCurrentInputTolerance.Visible = false;

            vm = null;
            // Group and position keep their designer text when absent.
            vm = ((HazelnutValueMonitor)hda.getSingleValue("GROUP_A"));
            if (vm != null)
                xrGroup.Text = vm.Value.ToString();

            vm = null;
            vm = ((HazelnutValueMonitor)hda.getSingleValue("GROUP_POSITION_A"));
            if (vm != null)
                xrPosition.Text = vm.Value.ToString();

            // CAN BUS
            if (hda.ParentMonitor.Connection.OptionBits.CANBus)
            {
                // The CAN band appears only if the option bit is set and the send-ID value exists.
                // The receive-ID monitor is assumed to exist once the send ID does.
                if (hda.getSingleValue("CANBUS_SEND_ID_A") != null)
                {
                    drpCanBus.Visible = true;
                    // Each CAN ID label is written only when its Value is non-null. Otherwise the
                    // label keeps its designer text while the band stays visible.
                    if (((HazelnutValueMonitor)hda.getSingleValue("CANBUS_SEND_ID_A")).Value != null)
                        xrCanBusSendId.Text = ((HazelnutValueMonitor)hda.getSingleValue("CANBUS_SEND_ID_A")).Value.ToString();
                    if (((HazelnutValueMonitor)hda.getSingleValue("CANBUS_RECEIVE_ID_A")).Value != null)
                        xrCanBusReceiveId.Text = ((HazelnutValueMonitor)hda.getSingleValue("CANBUS_RECEIVE_ID_A")).Value.ToString();
                }
                else
                {
                    // Because both the missing-send-ID branch and the no-option-bit branch hide
                    // the band, the CAN section shows only when both conditions hold.
                    drpCanBus.Visible = false;
                }
            }
            else
            {
                drpCanBus.Visible = false;
            }

            // ETHERNET
            if (hda.ParentMonitor.Connection.OptionBits.Ethernet == true)
            {
                // The IP, port, subnet, gateway and DHCP values below are read without null
                // checks, unlike the NTP, alarm and broadcast settings. A device with the Ethernet
                // bit set must therefore supply all five keys.
                drpEthernet.Visible = true;

                // config
                xrIp.Text = ((HazelnutValueMonitor)hda.getSingleValue("ETHERNET_IP_A")).Value.ToString();
                xrPort.Text = ((HazelnutValueMonitor)hda.getSingleValue("ETHERNET_PORT_A")).Value.ToString();
                xrSubnet.Text = ((HazelnutValueMonitor)hda.getSingleValue("ETHERNET_SUBNET_A")).Value.ToString();
                xrGateway.Text = ((HazelnutValueMonitor)hda.getSingleValue("ETHERNET_GATEWAY_A")).Value.ToString();
                // Convert.ToBoolean on a numeric Value ticks DHCP for any non-zero number. A null
                // Value converts to false and leaves the box clear.
                xrDhcp.Checked = Convert.ToBoolean(((HazelnutValueMonitor)hda.getSingleValue("ETHERNET_DHCP_FLAG_A")).Value);

                vm = null;
                vm = ((HazelnutValueMonitor)hda.getSingleValue("ETHERNET_USE_NTP_A"));
                // A missing NTP setting hides the whole NTP row group and shows the n/a marker. A
                // missing IP or port alone shows "n/a" in place.
                if (vm != null)
                {
                    // This tick is provisional. The firmware test after the broadcast port assigns
                    // xrNtp.Checked again, so a change made here must also be made there.
                    xrNtp.Checked = Convert.ToBoolean(vm.Value);

                    // The NTP IP and port are looked up only when the NTP flag exists. Each falls
                    // back to "n/a" on its own, so one can show a value while the other is
                    // missing.
                    vm = ((HazelnutValueMonitor)hda.getSingleValue("ETHERNET_NTP_IP_A"));
                    if (vm != null)
                        xrNtpIp.Text = vm.Value.ToString();
                    else
                        xrNtpIp.Text = "n/a";

                    vm = ((HazelnutValueMonitor)hda.getSingleValue("ETHERNET_NTP_PORT_A"));
                    if (vm != null)
                        xrNtpPort.Text = vm.Value.ToString();
                    else
                        xrNtpPort.Text = "n/a";
                }
                else
                {
                    // This branch replaces the NTP check box and its IP and port rows with the
                    // single n/a marker. The captions are hidden as well, so no labelled empty
                    // rows remain.
                    xrNtpNA.Visible = true;
                    xrNtp.Visible = false;
                    xrNtpIpCaption.Visible = false;
                    xrNtpIp.Visible = false;
                    xrNtpPortCaption.Visible = false;
                    xrNtpPort.Visible = false;
                }

                vm = null;
                vm = ((HazelnutValueMonitor)hda.getSingleValue("ETHERNET_USE_ALARM_A"));
                // The alarm settings follow the same pattern as NTP: no alarm flag means the whole
                // row is hidden.
                if (vm != null)
                {
                    // The alarm flag uses the same number-to-bool conversion as DHCP. Unlike NTP,
                    // the alarm tick is not assigned again later in this branch.
                    xrAlarm.Checked = Convert.ToBoolean(vm.Value);

                    vm = ((HazelnutValueMonitor)hda.getSingleValue("ETHERNET_ALARM_IP_A"));
                    if (vm != null)
                        xrAlarmIp.Text = vm.Value.ToString();
                    else
                        xrAlarmIp.Text = "n/a";

                    vm = ((HazelnutValueMonitor)hda.getSingleValue("ETHERNET_ALARM_PORT_A"));
                    if (vm != null)
                        xrAlarmPort.Text = vm.Value.ToString();
                    else
                        xrAlarmPort.Text = "n/a";
                }
                else
                {
                    // The alarm captions and values are hidden together so that no labels print
                    // without data. The localized caption text is still written to the hidden
                    // controls at the end of the Ethernet branch, and that does not make them
                    // visible again.
                    xrAlarmNA.Visible = true;
                    xrAlarm.Visible = false;
                    xrAlarmIpCaption.Visible = false;
                    xrAlarmIp.Visible = false;
                    xrAlarmPortCaption.Visible = false;
                    xrAlarmPort.Visible = false;
                }

                vm = null;
                // The broadcast port has no enable flag of its own. Its presence alone chooses
                // between the value and "n/a", whatever the NTP and alarm lookups found.
                vm = ((HazelnutValueMonitor)hda.getSingleValue("ETHERNET_BROADCAST_PORT_A"));
                if (vm != null)
                    xrBroadcastPort.Text = vm.Value.ToString();
                else
                    xrBroadcastPort.Text = "n/a";

                // For firmware below 500, NTP is always shown unchecked, whatever was read above.
                if (hda.ParentMonitor.Connection.Firmware >= 500)
                {
                    // Re-reading the flag with a null check makes an absent ETHERNET_USE_NTP_A
                    // give an unticked box instead of an exception. For example, firmware 510 with
                    // a stored flag of 1 ticks the box, while firmware 499 with the same flag
                    // leaves it clear.
                    vm = ((HazelnutValueMonitor)hda.getSingleValue("ETHERNET_USE_NTP_A"));
                    xrNtp.Checked = (vm != null) && Convert.ToBoolean(vm.Value);
                }
                else
                {
                    xrNtp.Checked = false;
                }

                // labels
                xrNtpIpCaption.Text = HazelnutLib2.Utils.getLocalizedString("NTP_IP_ADDRESS");
                // The NTP, alarm and broadcast captions are set from localized strings at run time
                // rather than kept from the designer. They are assigned even when the rows were
                // hidden above.
                xrNtpPortCaption.Text = HazelnutLib2.Utils.getLocalizedString("NTP_PORT");
                xrAlarmCaption.Text = HazelnutLib2.Utils.getLocalizedString("ETHERNET_USE_ALARM");
                xrAlarmIpCaption.Text = HazelnutLib2.Utils.getLocalizedString("ALARM_IP_ADDRESS");
                xrAlarmPortCaption.Text = HazelnutLib2.Utils.getLocalizedString("ALARM_PORT");
                xrBroadcastPortCaption.Text = HazelnutLib2.Utils.getLocalizedString("BROADCAST_PORT");

            }
            else
            {
                // Without the Ethernet option bit, no ETHERNET_ key is read at all. Devices that
                // lack those keys therefore do not reach the unchecked lookups above.
                drpEthernet.Visible = false;
            }

            // GAS ANALYSER
            if (hda.ParentMonitor.Connection.OptionBits.GasAnalyzer)
            {
                // Once the GasAnalyzer bit is set, the type, timeout and fixed value are all read
                // without null checks.
                drpGasAnalyser.Visible = true;

                // The stored type is an integer code that getGasAnalyserTypeCaption turns into
                // text. Convert.ToInt32 on a null Value gives 0, which is then passed on as code
                // 0.
                xrGasAnalyseType.Text = DorlaLia.getGasAnalyserTypeCaption(Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("GAS_ANALYSER_TYPE_A")).Value));
                // The timeout is the raw value with an "s" appended. For example, 30 becomes
                // "30s".
                xrGasAnalyseTimeout.Text = ((HazelnutValueMonitor)hda.getSingleValue("GAS_ANALYSER_TIMEOUT_A")).Value.ToString() + "s";
                // A negative fixed gas value means none is set. Otherwise it is stored in tenths
                // of a percent, and integer division drops the remainder, so 255 prints as "25%".
                if (Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("GAS_ANALYSER_FIXED_A")).Value) >= 0)
                    xrGasAnalyseFixed.Text = Convert.ToString(Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("GAS_ANALYSER_FIXED_A")).Value.ToString()) / 10) + "%";
                else
                    xrGasAnalyseFixed.Text = "n/a";
            }
            else
            {
                drpGasAnalyser.Visible = false;
            }

            // process input volumetric flow
            if (hda.ParentMonitor.Watchlist.ContainsKey("VOLUMETRIC_FLOW_A"))
            {
                // Measuring-input sections are gated by a watchlist key, not an option bit. Once
                // VOLUMETRIC_FLOW_A is in the watchlist, every VOLUMETRIC_FLOW_A_ key and
                // process-data key read below must exist.
                drpVolumetricFlow.Visible = true;

                // This offset feeds both the range label and the powerToNumber call for this
                // section's fixed value. It has to be read before either of them.
                offsetSelector = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("VOLUMETRIC_FLOW_A_OFFSET")).Value);
                // 0 selects the 0-20 mA range. Any other value, not only 1, is shown as 4-20 mA.
                if (offsetSelector == 0)
                    xrVolumetricFlowOffset.Text = "0-20 mA";
                else
                    xrVolumetricFlowOffset.Text = "4-20 mA";

                // From and To are printed as stored, unlike the filter on the next line, which is
                // in tenths. For example, a From of 12.5 prints as "12.50", followed by a space
                // and the unit text from getDataTypeUnit.
                xrVolumetricFlowFrom.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("VOLUMETRIC_FLOW_A_FROM")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW");
                xrVolumetricFlowTo.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("VOLUMETRIC_FLOW_A_TO")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW");
                // Filter values are stored in tenths. For example, 25 is shown as 2.50.
                xrVolumetricFlowFilter.Text = Convert.ToDecimal((Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("VOLUMETRIC_FLOW_A_FILTER")).Value) / 10)).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("FILTER");
                // x is declared inside each section's block, so it never carries a value from one
                // section into the next. Only offsetSelector, iocardIndex and vm live across
                // sections.
                int x = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("VOLUMETRIC_FLOW_A_FIXED")).Value);
                // -1 is the "no fixed value" sentinel. Any other value is a raw setting that
                // powerToNumber maps into the From..To range, using the same 0/4 mA offset as the
                // input.
                if (x != -1)
                    xrVolumetricFlowFixed.Text = Convert.ToDecimal(pririVan.Misc.powerToNumber(x,
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("VOLUMETRIC_FLOW_A_FROM")).Value),
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("VOLUMETRIC_FLOW_A_TO")).Value),
                        offsetSelector)).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW");
                else
                    xrVolumetricFlowFixed.Text = "n/a";

                // The live reading comes from the PROCESS_DATA_A_ keys, which are separate from
                // the configuration keys above, and is printed with two decimals.
                xrVolumetricFlow.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_VOLUMETRIC_FLOW_A")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW");
                // The index is kept as text because it is only spliced into the IO card key name
                // on the next line. Whatever Value.ToString yields, such as "3", ends up inside
                // that key.
                iocardIndex = ((HazelnutValueMonitor)hda.getSingleValue("VOLUMETRIC_FLOW_A_INDEX")).Value.ToString();
                // The value key is assembled from the IO card index, for example index 3 reads
                // PROCESS_DATA_A_IOCARD3_A. The raw reading is in microamps, so 12000 is shown as
                // 12.00 mA.
                xrVolumetricFlowRaw.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_IOCARD" + iocardIndex + "_A")).Value.ToString()) / 1000).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("MILLIAMPERE");
                // The normalized flow and its running total come from process-data keys that do
                // not depend on the IO card index.
                xrVolumetricFlowNormalized.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_A")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED");
                xrVolumetricFlowTotal.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL");
            }
            else
            {
                drpVolumetricFlow.Visible = false;
            }

            // process input volumetric flow pulse
            if (hda.ParentMonitor.Watchlist.ContainsKey("VOLUMETRIC_FLOW_PULSE_A"))
            {
                // The pulse section has no offset, range or filter. offsetSelector is not touched
                // here, but nothing in this block reads it either.
                drpVolumetricFlowPulse.Visible = true;

                // Volume per pulse is stored in thousandths. For example, 2500 is shown as 2.5000.
                xrVolumetricFlowPulseVpp.Text = Convert.ToDecimal(Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("VOLUMETRIC_FLOW_PULSE_A_VOLUME_PER_PULSE")).Value) / 1000).ToString("0.0000") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PULSE_OUTPUT_VOLUME_LITRES");
                // -1 means no fixed rate, as for the analog inputs. Any other value, including 0,
                // is multiplied by 10, so 0 prints as "0" followed by the localized pulses text
                // and "/s".
                int x = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("VOLUMETRIC_FLOW_PULSE_A_FIXED")).Value);
                // The fixed pulse rate is stored in tens of pulses per second. For example, 5 is
                // shown as "50 pulses/s".
                if (x != -1)
                    xrVolumetricFlowPulseFixed.Text = (x * 10).ToString() + " " + HazelnutLib2.Utils.getLocalizedString("PULSES") + "/s";
                else
                    xrVolumetricFlowPulseFixed.Text = "n/a";
                // This is the same PROCESS_DATA_A_VOLUMETRIC_FLOW_A reading as in the
                // current-input section. When both watchlist keys are present, the two bands print
                // the same flow value.
                xrVolumetricFlowPulse.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_VOLUMETRIC_FLOW_A")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW");
                iocardIndex = ((HazelnutValueMonitor)hda.getSingleValue("VOLUMETRIC_FLOW_PULSE_A_INDEX")).Value.ToString();
                // Pulse inputs store the IO card value in tens of pulses per second, unlike the
                // current inputs, which store microamps.
                xrVolumetricFlowPulseRaw.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_IOCARD" + iocardIndex + "_A")).Value.ToString()) * 10).ToString("0") + " " + HazelnutLib2.Utils.getLocalizedString("PULSES") + "/s";
                xrVolumetricFlowPulseNormalized.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_A")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED");
                xrVolumetricFlowPulseNormalizedTotal.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL");
            }
            else
            {
                drpVolumetricFlowPulse.Visible = false;
            }

            // process input temperature
            if (hda.ParentMonitor.Watchlist.ContainsKey("TEMPERATURE_A"))
            {
                // The temperature block follows the current-input pattern: offset, range, a filter
                // in tenths, a fixed value passed through powerToNumber, then the live value and
                // the IO card current.
                drpTemperature.Visible = true;

                // parameters
                offsetSelector = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("TEMPERATURE_A_OFFSET")).Value);
                if (offsetSelector == 0)
                    xrTemperatureOffset.Text = "0-20 mA";
                else
                    xrTemperatureOffset.Text = "4-20 mA";

                // Temperature limits are printed as stored with two decimals and the TEMPERATURE
                // unit text. For example, -10 becomes "-10.00".
                xrTemperatureFrom.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("TEMPERATURE_A_FROM")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("TEMPERATURE");
                xrTemperatureTo.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("TEMPERATURE_A_TO")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("TEMPERATURE");
                xrTemperatureFilter.Text = Convert.ToDecimal(Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("TEMPERATURE_A_FILTER")).Value) / 10).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("FILTER");
                int x = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("TEMPERATURE_A_FIXED")).Value);
                // powerToNumber gets the same From and To keys as the labels above, converted to
                // double rather than decimal, together with this section's offsetSelector.
                if (x != -1)
                    xrTemperatureFixed.Text = Convert.ToDecimal(pririVan.Misc.powerToNumber(x,
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("TEMPERATURE_A_FROM")).Value),
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("TEMPERATURE_A_TO")).Value),
                        offsetSelector)).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("TEMPERATURE");
                else
                    xrTemperatureFixed.Text = "n/a";

                // values
                xrTemperature.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_TEMPERATURE_A")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("TEMPERATURE");
                iocardIndex = ((HazelnutValueMonitor)hda.getSingleValue("TEMPERATURE_A_INDEX")).Value.ToString();
                // The microamp reading is divided by 1000 and formatted to two places. For
                // example, 4020 becomes "4.02" and 19999 becomes "20.00".
                xrTemperatureRaw.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_IOCARD" + iocardIndex + "_A")).Value.ToString()) / 1000).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("MILLIAMPERE");
            }
            else
            {
                drpTemperature.Visible = false;
            }

            // process input pressure
            if (hda.ParentMonitor.Watchlist.ContainsKey("PRESSURE_A"))
            {
                // Pressure shares the PRESSURE unit text with the digester and gas storage blocks
                // below, but reads only its own PRESSURE_A_ keys.
                drpPressure.Visible = true;

                offsetSelector = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("PRESSURE_A_OFFSET")).Value);
                if (offsetSelector == 0)
                    xrPressureOffset.Text = "0-20 mA";
                else
                    xrPressureOffset.Text = "4-20 mA";

                xrPressureFrom.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PRESSURE_A_FROM")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                xrPressureTo.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PRESSURE_A_TO")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                xrPressureFilter.Text = Convert.ToDecimal(Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PRESSURE_A_FILTER")).Value) / 10).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("FILTER");
                int x = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("PRESSURE_A_FIXED")).Value);
                // Only exactly -1 prints "n/a". Every other value, negative ones included, goes
                // through powerToNumber with PRESSURE_A's own range and offset.
                if (x != -1)
                    xrPressureFixed.Text = Convert.ToDecimal(pririVan.Misc.powerToNumber(x,
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("PRESSURE_A_FROM")).Value),
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("PRESSURE_A_TO")).Value),
                        offsetSelector)).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                else
                    xrPressureFixed.Text = "n/a";

                // values
                xrPressure.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_PRESSURE_A")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                iocardIndex = ((HazelnutValueMonitor)hda.getSingleValue("PRESSURE_A_INDEX")).Value.ToString();
                // The raw current comes from the IO card picked by PRESSURE_A_INDEX. Two inputs
                // that report the same index would print the same raw value.
                xrPressureRaw.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_IOCARD" + iocardIndex + "_A")).Value.ToString()) / 1000).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("MILLIAMPERE");
            }
            else
            {
                drpPressure.Visible = false;
            }

            // process input hydrostatic pressure
            if (hda.ParentMonitor.Watchlist.ContainsKey("HYDROSTATIC_PRESSURE_A"))
            {
                // Hydrostatic pressure uses the HYDROSTATIC_PRESSURE unit text for its range,
                // fixed and live values. Its offset replaces whatever offsetSelector held from the
                // pressure block.
                drpHydrostaticPressure.Visible = true;

                // parameters
                offsetSelector = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("HYDROSTATIC_PRESSURE_A_OFFSET")).Value);
                if (offsetSelector == 0)
                    xrHydrostaticPressureOffset.Text = "0-20 mA";
                else
                    xrHydrostaticPressureOffset.Text = "4-20 mA";

                xrHydrostaticPressureFrom.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("HYDROSTATIC_PRESSURE_A_FROM")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("HYDROSTATIC_PRESSURE");
                xrHydrostaticPressureTo.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("HYDROSTATIC_PRESSURE_A_TO")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("HYDROSTATIC_PRESSURE");
                xrHydrostaticPressureFilter.Text = Convert.ToDecimal(Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("HYDROSTATIC_PRESSURE_A_FILTER")).Value) / 10).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("FILTER");
                int x = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("HYDROSTATIC_PRESSURE_A_FIXED")).Value);
                // The fixed hydrostatic value is scaled with HYDROSTATIC_PRESSURE_A_FROM and _TO,
                // so changing either limit changes the printed fixed value, not only the range
                // labels.
                if (x != -1)
                    xrHydrostaticPressureFixed.Text = Convert.ToDecimal(pririVan.Misc.powerToNumber(x,
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("HYDROSTATIC_PRESSURE_A_FROM")).Value),
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("HYDROSTATIC_PRESSURE_A_TO")).Value),
                        offsetSelector)).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("HYDROSTATIC_PRESSURE");
                else
                    xrHydrostaticPressureFixed.Text = "n/a";

                // values
                xrHydrostaticPressure.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_HYDROSTATIC_PRESSURE_A")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("HYDROSTATIC_PRESSURE");
                iocardIndex = ((HazelnutValueMonitor)hda.getSingleValue("HYDROSTATIC_PRESSURE_A_INDEX")).Value.ToString();
                xrHydrostaticPressureRaw.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_IOCARD" + iocardIndex + "_A")).Value.ToString()) / 1000).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("MILLIAMPERE");
            }
            else
            {
                drpHydrostaticPressure.Visible = false;
            }

            // process input hydrostatic pressure fixed
            if (hda.ParentMonitor.Watchlist.ContainsKey("HYDROSTATIC_PRESSURE_FIXED_A"))
            {
                // A fixed hydrostatic pressure is its own band, gated separately from the measured
                // one. Both, either or neither can be shown.
                drpHydrostaticPressureFix.Visible = true;

                // This value is printed with ToString and no format string, so it keeps the
                // monitor's own precision instead of two decimals. A null Value throws here.
                xrHydrostaticPressureFix.Text = ((HazelnutValueMonitor)hda.getSingleValue("HYDROSTATIC_PRESSURE_FIXED_A")).Value.ToString() + " " + HazelnutDataTypeUtils.getDataTypeUnit("HYDROSTATIC_PRESSURE");
            }
            else
            {
                drpHydrostaticPressureFix.Visible = false;
            }

            // DIGESTER PRESSURE
            if (hda.ParentMonitor.Watchlist.ContainsKey("DIGESTER_PRESSURE_A"))
            {
                // The digester block mirrors the pressure block but reads DIGESTER_PRESSURE_A_
                // keys. Its live value is read again for the slider band further down.
                drpDigesterPressure.Visible = true;

                // parameters
                offsetSelector = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("DIGESTER_PRESSURE_A_OFFSET")).Value);
                if (offsetSelector == 0)
                    xrDigesterPressureOffset.Text = "0-20 mA";
                else
                    xrDigesterPressureOffset.Text = "4-20 mA";

                xrDigesterPressureFrom.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("DIGESTER_PRESSURE_A_FROM")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                xrDigesterPressureTo.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("DIGESTER_PRESSURE_A_TO")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                xrDigesterPressureFilter.Text = Convert.ToDecimal(Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("DIGESTER_PRESSURE_A_FILTER")).Value) / 10).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("FILTER");
                int x = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("DIGESTER_PRESSURE_A_FIXED")).Value);
                // The digester fixed value uses offsetSelector as set from
                // DIGESTER_PRESSURE_A_OFFSET a few lines above, not the pressure block's offset.
                if (x != -1)
                    xrDigesterPressureFixed.Text = Convert.ToDecimal(pririVan.Misc.powerToNumber(x,
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("DIGESTER_PRESSURE_A_FROM")).Value),
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("DIGESTER_PRESSURE_A_TO")).Value),
                        offsetSelector)).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                else
                    xrDigesterPressureFixed.Text = "n/a";

                // values
                xrDigesterPressure.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_DIGESTER_PRESSURE_A")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                iocardIndex = ((HazelnutValueMonitor)hda.getSingleValue("DIGESTER_PRESSURE_A_INDEX")).Value.ToString();
                xrDigesterPressureRaw.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_IOCARD" + iocardIndex + "_A")).Value.ToString()) / 1000).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("MILLIAMPERE");
            }
            else
            {
                drpDigesterPressure.Visible = false;
            }

            // GAS STORAGE PRESSURE
            if (hda.ParentMonitor.Watchlist.ContainsKey("GAS_STORAGE_PRESSURE_A"))
            {
                // The gas storage block reads GAS_STORAGE_PRESSURE_A_ keys with the PRESSURE unit
                // text. Its live value also appears in the slider band.
                drpGasStoragePressure.Visible = true;

                // parameters
                offsetSelector = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("GAS_STORAGE_PRESSURE_A_OFFSET")).Value);
                if (offsetSelector == 0)
                    xrGasStoragePressureOffset.Text = "0-20 mA";
                else
                    xrGasStoragePressureOffset.Text = "4-20 mA";

                xrGasStoragePressureFrom.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("GAS_STORAGE_PRESSURE_A_FROM")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                xrGasStoragePressureTo.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("GAS_STORAGE_PRESSURE_A_TO")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                xrGasStoragePressureFilter.Text = Convert.ToDecimal(Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("GAS_STORAGE_PRESSURE_A_FILTER")).Value) / 10).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("FILTER");
                int x = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("GAS_STORAGE_PRESSURE_A_FIXED")).Value);
                if (x != -1)
                    xrGasStoragePressureFixed.Text = Convert.ToDecimal(pririVan.Misc.powerToNumber(x,
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("GAS_STORAGE_PRESSURE_A_FROM")).Value),
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("GAS_STORAGE_PRESSURE_A_TO")).Value),
                        offsetSelector)).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                else
                    xrGasStoragePressureFixed.Text = "n/a";

                // values
                xrGasStoragePressure.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_GAS_STORAGE_PRESSURE_A")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                iocardIndex = ((HazelnutValueMonitor)hda.getSingleValue("GAS_STORAGE_PRESSURE_A_INDEX")).Value.ToString();
                // As in the other current inputs, the IO card reading is divided by 1000 and
                // printed with two decimals in the MILLIAMPERE unit text.
                xrGasStoragePressureRaw.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_IOCARD" + iocardIndex + "_A")).Value.ToString()) / 1000).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("MILLIAMPERE");
            }
            else
            {
                drpGasStoragePressure.Visible = false;
            }

            // The intake air supply band is never filled and is always hidden.
            drpIntakeAirSupplyChpPlant.Visible = false;

            // process output gate current
            if (hda.ParentMonitor.Watchlist.ContainsKey("CURRENT_OUTPUT_GATE_A"))
            {
                // The gate output block adds a disabled tick, an on/off status, a duration, a gate
                // value and the three-way enable setting to the usual offset, range, filter and
                // fixed fields.
                drpCurrentOutputGate.Visible = true;

                // parameters
                offsetSelector = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_GATE_A_OFFSET")).Value);
                if (offsetSelector == 0)
                    xrCurrentOutputGateOffset.Text = "0-20 mA";
                else
                    xrCurrentOutputGateOffset.Text = "4-20 mA";

                // The gate limits use the CURRENT_OUTPUT_GATE unit text, which is also used for
                // the gate's live value further down.
                xrCurrentOutputGateFrom.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_GATE_A_FROM")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("CURRENT_OUTPUT_GATE");
                xrCurrentOutputGateTo.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_GATE_A_TO")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("CURRENT_OUTPUT_GATE");
                xrCurrentOutputGateFilter.Text = Convert.ToDecimal(Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_GATE_A_FILTER")).Value) / 10).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("FILTER");
                int x = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_GATE_A_FIXED")).Value);
                // The braces group the fixed-value text with the disabled tick. The tick is
                // written only when a fixed value exists, so with -1 it keeps its designer state.
                if (x != -1)
                {
                    xrCurrentOutputGateFixed.Text = Convert.ToDecimal(pririVan.Misc.powerToNumber(x,
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_GATE_A_FROM")).Value),
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_GATE_A_TO")).Value),
                        offsetSelector)).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("CURRENT_OUTPUT_GATE");

                    // The output counts as disabled only when the fixed value is 0 on a 0-20 mA
                    // range, meaning a forced 0 mA. A 4-20 mA output with fixed 0 still drives
                    // current.
                    if (x == 0 && offsetSelector == 0)
                        xrCurrentOutputGateDisabled.Checked = true;
                    else
                        xrCurrentOutputGateDisabled.Checked = false;
                }
                else
                    xrCurrentOutputGateFixed.Text = "n/a";

                // values
                decimal y = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_GATE_STATUS_A")).Value);
                // Any status of 1 or more counts as on. Zero and negative values count as off.
                if (y >= 1)
                    xrCurrentOutputGateStatus.Text = HazelnutLib2.Utils.getLocalizedString("ON");
                else
                    xrCurrentOutputGateStatus.Text = HazelnutLib2.Utils.getLocalizedString("OFF");
                // Duration and gate value are formatted with "0", so fractions are rounded away.
                // For example, 12.6 prints as "13s".
                xrCurrentOutputGateDuration.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_GATE_DURATION_A")).Value).ToString("0") + "s";
                xrCurrentOutputGateValue.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_GATE_VALUE_A")).Value).ToString("0") + " " + HazelnutDataTypeUtils.getDataTypeUnit("CURRENT_OUTPUT_GATE");
                iocardIndex = ((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_GATE_A_INDEX")).Value.ToString();
                // The gate's IO card value is printed as received, without the division by 1000
                // that the analog inputs use to show milliamps.
                xrCurrentOutputGateRaw.Text = ((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_IOCARD" + iocardIndex + "_A")).Value.ToString();
                // x is switched from the fixed value to the enable setting. The fixed-value checks
                // have already finished, so reusing it does not affect them.
                x = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("ENABLE_GATE_A")).Value);
                // ENABLE_GATE_A is three-way: -1 means the gate follows the measuring input, 0
                // means forced off, and any other value means forced on.
                if (x == -1)
                    xrCurrentOutputGateEnabled.Text = HazelnutLib2.Utils.getLocalizedString("MEASURING_INPUT");
                else if (x == 0)
                    xrCurrentOutputGateEnabled.Text = HazelnutLib2.Utils.getLocalizedString("MANUAL_OFF");
                else
                    xrCurrentOutputGateEnabled.Text = HazelnutLib2.Utils.getLocalizedString("MANUAL_ON");
            }
            else
            {
                drpCurrentOutputGate.Visible = false;
            }

            // process output current
            if (hda.ParentMonitor.Watchlist.ContainsKey("CURRENT_OUTPUT_A"))
            {
                // The current output block uses the VOLUMETRIC_FLOW_NORMALIZED unit text for its
                // range, fixed and live values.
                drpCurrentOutput.Visible = true;

                // parameters
                offsetSelector = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_A_OFFSET")).Value);
                if (offsetSelector == 0)
                    xrCurrentOutputOffset.Text = "0-20 mA";
                else
                    xrCurrentOutputOffset.Text = "4-20 mA";

                xrCurrentOutputFrom.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_A_FROM")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED");
                xrCurrentOutputTo.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_A_TO")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED");
                xrCurrentOutputFilter.Text = Convert.ToDecimal(Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_A_FILTER")).Value) / 10).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("FILTER");
                int x = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_A_FIXED")).Value);
                if (x != -1)
                {
                    xrCurrentOutputFixed.Text = Convert.ToDecimal(pririVan.Misc.powerToNumber(x,
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_A_FROM")).Value),
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_A_TO")).Value),
                        offsetSelector)).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED");

                    // The same disabled rule as the gate output applies here. With x = 0 and
                    // offset 0 the box is ticked, while x = 0 with offset 1 leaves it clear.
                    if (x == 0 && offsetSelector == 0)
                        xrCurrentOutputDisabled.Checked = true;
                    else
                        xrCurrentOutputDisabled.Checked = false;
                }
                else
                    xrCurrentOutputFixed.Text = "n/a";

                // values
                xrCurrentOutput.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_CURRENT_OUTPUT_A")).Value).ToString("0") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED");
                iocardIndex = ((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_A_INDEX")).Value.ToString();
                // No format string is used, so every decimal digit of the milliamp value is
                // printed. For example, 12345 prints as 12.345.
                xrCurrentOutputRaw.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_IOCARD" + iocardIndex + "_A")).Value) / 1000).ToString() + " " + HazelnutDataTypeUtils.getDataTypeUnit("MILLIAMPERE");
            }
            else
            {
                drpCurrentOutput.Visible = false;
            }

            // process output pulse
            if (hda.ParentMonitor.Watchlist.ContainsKey("PULSE_OUTPUT_LENGTH_A"))
            {
                // Only the length key gates this band, but PULSE_OUTPUT_VOLUME_A is also read
                // without a null check, so it must exist whenever the length does.
                drpPulseOutput.Visible = true;

                // Pulse length is stored in milliseconds. For example, 250 is shown as "0.25s".
                xrPulseOutputLength.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PULSE_OUTPUT_LENGTH_A")).Value) / 1000).ToString("0.00") + "s";
                // Pulse volume is stored in tenths. For example, 15 is shown as 1.50.
                xrPulseOutputVpp.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PULSE_OUTPUT_VOLUME_A")).Value) / 10).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PULSE_OUTPUT_VOLUME");
            }
            else
            {
                drpPulseOutput.Visible = false;
            }

            // process input from ACB

            // process input volumetric flow 2
            if (hda.ParentMonitor.Watchlist.ContainsKey("VOLUMETRIC_FLOW_B"))
            {
                // The B-side sections repeat the A-side layout with _B configuration keys. The raw
                // current is still read from a PROCESS_DATA_A_IOCARD key, chosen by the B index.
                drpVolumetricFlow2.Visible = true;

                offsetSelector = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("VOLUMETRIC_FLOW_B_OFFSET")).Value);
                if (offsetSelector == 0)
                    xrVolumetricFlow2Offset.Text = "0-20 mA";
                else
                    xrVolumetricFlow2Offset.Text = "4-20 mA";

                xrVolumetricFlow2From.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("VOLUMETRIC_FLOW_B_FROM")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW");
                xrVolumetricFlow2To.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("VOLUMETRIC_FLOW_B_TO")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW");
                xrVolumetricFlow2Filter.Text = Convert.ToDecimal((Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("VOLUMETRIC_FLOW_B_FILTER")).Value) / 10)).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("FILTER");
                int x = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("VOLUMETRIC_FLOW_B_FIXED")).Value);
                // The second flow's fixed value uses VOLUMETRIC_FLOW_B_OFFSET, which replaced
                // offsetSelector above. The A-side offset has no part in this scaling.
                if (x != -1)
                    xrVolumetricFlow2Fixed.Text = Convert.ToDecimal(pririVan.Misc.powerToNumber(x,
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("VOLUMETRIC_FLOW_B_FROM")).Value),
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("VOLUMETRIC_FLOW_B_TO")).Value),
                        offsetSelector)).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW");
                else
                    xrVolumetricFlow2Fixed.Text = "n/a";

                xrVolumetricFlow2.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_VOLUMETRIC_FLOW_B")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW");
                iocardIndex = ((HazelnutValueMonitor)hda.getSingleValue("VOLUMETRIC_FLOW_B_INDEX")).Value.ToString();
                xrVolumetricFlow2Raw.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_IOCARD" + iocardIndex + "_A")).Value.ToString()) / 1000).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("MILLIAMPERE");
                xrVolumetricFlow2Normalized.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_A")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED");
                xrVolumetricFlow2Total.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL");
            }
            else
            {
                drpVolumetricFlow2.Visible = false;
            }

            // process input volumetric flow pulse 2
            if (hda.ParentMonitor.Watchlist.ContainsKey("VOLUMETRIC_FLOW_PULSE_B"))
            {
                // The second pulse band scales like the first: volume per pulse in thousandths,
                // and fixed and raw rates in tens of pulses per second. For example, a raw 7
                // prints as 70.
                drpVolumetricFlowPulse2.Visible = true;

                xrVolumetricFlowPulse2Vpp.Text = Convert.ToDecimal(Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("VOLUMETRIC_FLOW_PULSE_B_VOLUME_PER_PULSE")).Value) / 1000).ToString("0.0000") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PULSE_OUTPUT_VOLUME_LITRES");
                int x = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("VOLUMETRIC_FLOW_PULSE_B_FIXED")).Value);
                if (x != -1)
                    xrVolumetricFlowPulse2Fixed.Text = (x * 10).ToString() + " " + HazelnutLib2.Utils.getLocalizedString("PULSES") + "/s";
                else
                    xrVolumetricFlowPulse2Fixed.Text = "n/a";
                xrVolumetricFlowPulse2.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_VOLUMETRIC_FLOW_B")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW");
                iocardIndex = ((HazelnutValueMonitor)hda.getSingleValue("VOLUMETRIC_FLOW_PULSE_B_INDEX")).Value.ToString();
                xrVolumetricFlowPulse2Raw.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_IOCARD" + iocardIndex + "_A")).Value.ToString()) * 10).ToString("0") + " " + HazelnutLib2.Utils.getLocalizedString("PULSES") + "/s";
                xrVolumetricFlowPulse2Normalized.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_A")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED");
                xrVolumetricFlowPulse2NormalizedTotal.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL");
            }
            else
            {
                drpVolumetricFlowPulse2.Visible = false;
            }

            // process input temperature 2
            if (hda.ParentMonitor.Watchlist.ContainsKey("TEMPERATURE_B"))
            {
                // Temperature B keeps its own offset, range and IO card index, independent of
                // temperature A. Its live value comes from PROCESS_DATA_A_TEMPERATURE_B.
                drpTemperature2.Visible = true;

                // parameters
                offsetSelector = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("TEMPERATURE_B_OFFSET")).Value);
                if (offsetSelector == 0)
                    xrTemperature2Offset.Text = "0-20 mA";
                else
                    xrTemperature2Offset.Text = "4-20 mA";

                xrTemperature2From.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("TEMPERATURE_B_FROM")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("TEMPERATURE");
                xrTemperature2To.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("TEMPERATURE_B_TO")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("TEMPERATURE");
                xrTemperature2Filter.Text = Convert.ToDecimal(Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("TEMPERATURE_B_FILTER")).Value) / 10).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("FILTER");
                int x = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("TEMPERATURE_B_FIXED")).Value);
                if (x != -1)
                    xrTemperature2Fixed.Text = Convert.ToDecimal(pririVan.Misc.powerToNumber(x,
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("TEMPERATURE_B_FROM")).Value),
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("TEMPERATURE_B_TO")).Value),
                        offsetSelector)).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("TEMPERATURE");
                else
                    xrTemperature2Fixed.Text = "n/a";

                // values
                xrTemperature2.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_TEMPERATURE_B")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("TEMPERATURE");
                iocardIndex = ((HazelnutValueMonitor)hda.getSingleValue("TEMPERATURE_B_INDEX")).Value.ToString();
                xrTemperature2Raw.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_IOCARD" + iocardIndex + "_A")).Value.ToString()) / 1000).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("MILLIAMPERE");
            }
            else
            {
                drpTemperature2.Visible = false;
            }

            // process input pressure 2
            if (hda.ParentMonitor.Watchlist.ContainsKey("PRESSURE_B"))
            {
                // Pressure B repeats the pressure A logic with PRESSURE_B_ keys and the shared
                // PRESSURE unit text.
                drpPressure2.Visible = true;

                offsetSelector = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("PRESSURE_B_OFFSET")).Value);
                if (offsetSelector == 0)
                    xrPressure2Offset.Text = "0-20 mA";
                else
                    xrPressure2Offset.Text = "4-20 mA";

                xrPressure2From.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PRESSURE_B_FROM")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                xrPressure2To.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PRESSURE_B_TO")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                xrPressure2Filter.Text = Convert.ToDecimal(Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PRESSURE_B_FILTER")).Value) / 10).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("FILTER");
                int x = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("PRESSURE_B_FIXED")).Value);
                if (x != -1)
                    xrPressure2Fixed.Text = Convert.ToDecimal(pririVan.Misc.powerToNumber(x,
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("PRESSURE_B_FROM")).Value),
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("PRESSURE_B_TO")).Value),
                        offsetSelector)).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                else
                    xrPressure2Fixed.Text = "n/a";

                // values
                xrPressure2.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_PRESSURE_B")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                iocardIndex = ((HazelnutValueMonitor)hda.getSingleValue("PRESSURE_B_INDEX")).Value.ToString();
                xrPressure2Raw.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_IOCARD" + iocardIndex + "_A")).Value.ToString()) / 1000).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("MILLIAMPERE");
            }
            else
            {
                drpPressure2.Visible = false;
            }

            // process input hydrostatic pressure 2
            if (hda.ParentMonitor.Watchlist.ContainsKey("HYDROSTATIC_PRESSURE_B"))
            {
                // Hydrostatic pressure B repeats the A-side logic with HYDROSTATIC_PRESSURE_B_
                // keys, including its own offset for powerToNumber.
                drpHydrostaticPressure2.Visible = true;

                // parameters
                offsetSelector = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("HYDROSTATIC_PRESSURE_B_OFFSET")).Value);
                if (offsetSelector == 0)
                    xrHydrostaticPressure2Offset.Text = "0-20 mA";
                else
                    xrHydrostaticPressure2Offset.Text = "4-20 mA";

                xrHydrostaticPressure2From.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("HYDROSTATIC_PRESSURE_B_FROM")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("HYDROSTATIC_PRESSURE");
                xrHydrostaticPressure2To.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("HYDROSTATIC_PRESSURE_B_TO")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("HYDROSTATIC_PRESSURE");
                xrHydrostaticPressure2Filter.Text = Convert.ToDecimal(Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("HYDROSTATIC_PRESSURE_B_FILTER")).Value) / 10).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("FILTER");
                int x = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("HYDROSTATIC_PRESSURE_B_FIXED")).Value);
                if (x != -1)
                    xrHydrostaticPressure2Fixed.Text = Convert.ToDecimal(pririVan.Misc.powerToNumber(x,
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("HYDROSTATIC_PRESSURE_B_FROM")).Value),
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("HYDROSTATIC_PRESSURE_B_TO")).Value),
                        offsetSelector)).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("HYDROSTATIC_PRESSURE");
                else
                    xrHydrostaticPressure2Fixed.Text = "n/a";

                // values
                xrHydrostaticPressure2.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_HYDROSTATIC_PRESSURE_B")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("HYDROSTATIC_PRESSURE");
                iocardIndex = ((HazelnutValueMonitor)hda.getSingleValue("HYDROSTATIC_PRESSURE_B_INDEX")).Value.ToString();
                xrHydrostaticPressure2Raw.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_IOCARD" + iocardIndex + "_A")).Value.ToString()) / 1000).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("MILLIAMPERE");
            }
            else
            {
                drpHydrostaticPressure2.Visible = false;
            }

            // process input hydrostatic pressure 2 fixed
            if (hda.ParentMonitor.Watchlist.ContainsKey("HYDROSTATIC_PRESSURE_FIXED_B"))
            {
                // Like the A side, the fixed hydrostatic pressure B band is independent of the
                // measured B band and prints its value unformatted.
                drpHydrostaticPressureFix2.Visible = true;

                xrHydrostaticPressureFix2.Text = ((HazelnutValueMonitor)hda.getSingleValue("HYDROSTATIC_PRESSURE_FIXED_B")).Value.ToString() + " " + HazelnutDataTypeUtils.getDataTypeUnit("HYDROSTATIC_PRESSURE");
            }
            else
            {
                drpHydrostaticPressureFix2.Visible = false;
            }

            // process output gate current 2
            if (hda.ParentMonitor.Watchlist.ContainsKey("CURRENT_OUTPUT_GATE_B"))
            {
                // Gate output B repeats gate A, including the disabled tick rule, the status
                // threshold and the three-way enable coding.
                drpCurrentOutputGate2.Visible = true;

                // parameters
                offsetSelector = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_GATE_B_OFFSET")).Value);
                if (offsetSelector == 0)
                    xrCurrentOutputGate2Offset.Text = "0-20 mA";
                else
                    xrCurrentOutputGate2Offset.Text = "4-20 mA";

                xrCurrentOutputGate2From.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_GATE_B_FROM")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("CURRENT_OUTPUT_GATE");
                xrCurrentOutputGate2To.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_GATE_B_TO")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("CURRENT_OUTPUT_GATE");
                xrCurrentOutputGate2Filter.Text = Convert.ToDecimal(Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_GATE_B_FILTER")).Value) / 10).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("FILTER");
                int x = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_GATE_B_FIXED")).Value);
                if (x != -1)
                {
                    xrCurrentOutputGate2Fixed.Text = Convert.ToDecimal(pririVan.Misc.powerToNumber(x,
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_GATE_B_FROM")).Value),
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_GATE_B_TO")).Value),
                        offsetSelector)).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("CURRENT_OUTPUT_GATE");

                    if (x == 0 && offsetSelector == 0)
                        xrCurrentOutputGate2Disabled.Checked = true;
                    else
                        xrCurrentOutputGate2Disabled.Checked = false;
                }
                else
                    xrCurrentOutputGate2Fixed.Text = "n/a";

                // values
                decimal y = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_GATE_STATUS_B")).Value);
                // The status is compared as a decimal. For example, 0.5 prints off and 1 or 2
                // print on.
                if (y >= 1)
                    xrCurrentOutputGate2Status.Text = HazelnutLib2.Utils.getLocalizedString("ON");
                else
                    xrCurrentOutputGate2Status.Text = HazelnutLib2.Utils.getLocalizedString("OFF");
                xrCurrentOutputGate2Duration.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_GATE_DURATION_B")).Value).ToString("0") + "s";
                xrCurrentOutputGate2Value.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_GATE_VALUE_B")).Value).ToString("0") + " " + HazelnutDataTypeUtils.getDataTypeUnit("CURRENT_OUTPUT_GATE");
                iocardIndex = ((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_GATE_B_INDEX")).Value.ToString();
                xrCurrentOutputGate2Raw.Text = ((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_IOCARD" + iocardIndex + "_A")).Value.ToString();
                // ENABLE_GATE_B uses the same three-way coding as ENABLE_GATE_A: -1 means
                // measuring input, 0 means manual off, and anything else means manual on.
                x = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("ENABLE_GATE_B")).Value);
                if (x == -1)
                    xrCurrentOutputGate2Enabled.Text = HazelnutLib2.Utils.getLocalizedString("MEASURING_INPUT");
                else if (x == 0)
                    xrCurrentOutputGate2Enabled.Text = HazelnutLib2.Utils.getLocalizedString("MANUAL_OFF");
                else
                    xrCurrentOutputGate2Enabled.Text = HazelnutLib2.Utils.getLocalizedString("MANUAL_ON");
            }
            else
            {
                drpCurrentOutputGate2.Visible = false;
            }

            // process output current 2
            if (hda.ParentMonitor.Watchlist.ContainsKey("CURRENT_OUTPUT_B"))
            {
                // Current output B repeats current output A with CURRENT_OUTPUT_B_ keys and the
                // VOLUMETRIC_FLOW_NORMALIZED unit text.
                drpCurrentOutput2.Visible = true;

                // parameters
                offsetSelector = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_B_OFFSET")).Value);
                if (offsetSelector == 0)
                    xrCurrentOutput2Offset.Text = "0-20 mA";
                else
                    xrCurrentOutput2Offset.Text = "4-20 mA";

                xrCurrentOutput2From.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_B_FROM")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED");
                xrCurrentOutput2To.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_B_TO")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED");
                xrCurrentOutput2Filter.Text = Convert.ToDecimal(Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_B_FILTER")).Value) / 10).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("FILTER");
                int x = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_B_FIXED")).Value);
                if (x != -1)
                {
                    xrCurrentOutput2Fixed.Text = Convert.ToDecimal(pririVan.Misc.powerToNumber(x,
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_B_FROM")).Value),
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_B_TO")).Value),
                        offsetSelector)).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED");

                    if (x == 0 && offsetSelector == 0)
                        xrCurrentOutput2Disabled.Checked = true;
                    else
                        xrCurrentOutput2Disabled.Checked = false;
                }
                else
                    xrCurrentOutput2Fixed.Text = "n/a";

                // values
                if (((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_CURRENT_OUTPUT_B")) != null)
                {
                    // The live value and raw current are filled only when the process-data monitor
                    // exists. Otherwise the band is hidden again, even though its configuration
                    // fields were filled above.
                    xrCurrentOutput2.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_CURRENT_OUTPUT_B")).Value).ToString("0") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED");
                    iocardIndex = ((HazelnutValueMonitor)hda.getSingleValue("CURRENT_OUTPUT_B_INDEX")).Value.ToString();
                    xrCurrentOutput2Raw.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_IOCARD" + iocardIndex + "_A")).Value) / 1000).ToString() + " " + HazelnutDataTypeUtils.getDataTypeUnit("MILLIAMPERE");
                }
                else
                    drpCurrentOutput2.Visible = false;
            }
            else
            {
                drpCurrentOutput2.Visible = false;
            }

            // process output pulse
            if (hda.ParentMonitor.Watchlist.ContainsKey("PULSE_OUTPUT_LENGTH_B"))
            {
                // Pulse output B uses the same scaling as pulse output A: length in milliseconds
                // shown as seconds, and volume in tenths.
                drpPulseOutput2.Visible = true;

                xrPulseOutput2Length.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PULSE_OUTPUT_LENGTH_B")).Value) / 1000).ToString("0.00") + "s";
                xrPulseOutput2Vpp.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PULSE_OUTPUT_VOLUME_B")).Value) / 10).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PULSE_OUTPUT_VOLUME");
            }
            else
            {
                drpPulseOutput2.Visible = false;
            }

            // ETA AND ELOSS
            if ((hda.ParentMonitor.Connection.OptionBits.EfficencyCalculator) ||
                (hda.ParentMonitor.Connection.OptionBits.AdvancedPowerManagement))
            {

                // Either the efficiency calculator bit or the advanced power management bit shows
                // this band. Apart from the methane concentration, all values below are then read
                // without null checks.
                drpEfficiencyCalculation.Visible = true;

                // Calorific value and steam saturation are stored in hundredths. For example, 1050
                // is shown as 10.50.
                xrEfficiencyCalculationCalorificValue.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("CALORIFIC_VALUE_A")).Value) / 100).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("CALORIFIC_VALUE");
                // Steam saturation uses the same hundredths scaling as the calorific value, so 250
                // prints as 2.50.
                xrEfficiencyCalculationSteamSaturation.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("STEAM_SATURATION_A")).Value) / 100).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("STEAM_SATURATION");

                // The methane concentration row is filled only when the value exists, and is
                // stored in tenths.
                if (hda.getSingleValue("ETA_GAS_ANALYSER_FIXED_A") != null)
                {
                    // For example, a stored 550 prints as 55.00 with the GAS_ANALYSER_FIXED unit
                    // text. Without the key, the label keeps its designer text.
                    xrEfficiencyCalculationMethaneGasConcentration.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("ETA_GAS_ANALYSER_FIXED_A")).Value) / 10).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("GAS_ANALYSER_FIXED");
                }

                // Eta and Eloss arrive as fractions and are shown as percentages. For example,
                // 0.385 is shown as 38.50.
                xrEfficiencyCalculationEta.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_ETA_A")).Value) * 100).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("ETA");
                // Eloss and both averages use the same fraction-to-percent rule as eta. For
                // example, 0.0125 prints as 1.25.
                xrEfficiencyCalculationEloss.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_ELOSS_A")).Value) * 100).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("ELOSS");
                xrEfficiencyCalculationEtaAvg.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_ETA_AVG_A")).Value) * 100).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("ETA_AVG");
                xrEfficiencyCalculationElossAvg.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_ELOSS_AVG_A")).Value) * 100).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("ELOSS_AVG");
                // This is the same normalized-flow process key that the volumetric flow bands
                // show, so the bands print matching values.
                xrEfficiencyCalculationVolumetricFlow.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_A")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED");
                // Electrical and fed power share the ELECTRICAL_POWER unit text and are printed as
                // stored with two decimals.
                xrEfficiencyCalculationElectricalPower.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_ELECTRICAL_POWER_A")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("ELECTRICAL_POWER");
                xrEfficiencyCalculationFedPower.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_FED_POWER_A")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("ELECTRICAL_POWER");
                // The loss power is formatted with "0" and gets no unit text, so 12.4 becomes
                // "12".
                xrEfficiencyCalculationElossPower.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("ELOSS_POWER_A")).Value).ToString("0");

                // x is reused for ELOSS_A and ELECTRICAL_POWER_A_FIXED below. Each reassignment
                // must happen before its own test.
                int x = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("ELOSS_FILTER_A")).Value);
                // ELOSS_FILTER_A selects a decade: 0 is 1s, 1 is 10s and 2 is 100s. Other values
                // leave the designer text unchanged.
                if (x == 0)
                    xrEfficiencyCalculationElossFilter.Text = "1s";
                else if (x == 1)
                    xrEfficiencyCalculationElossFilter.Text = "10s";
                else if (x == 2)
                    xrEfficiencyCalculationElossFilter.Text = "100s";

                // ELOSS_A uses -1 as its no-fixed-value marker. Any other value prints as a plain
                // integer with no unit and no scaling.
                x = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("ELOSS_A")).Value);
                if (x != -1)
                    xrEfficiencyCalculationElossFixed.Text = x.ToString();
                else
                    xrEfficiencyCalculationElossFixed.Text = "n/a";

                // process input electrical power
                if (hda.ParentMonitor.Watchlist.ContainsKey("ELECTRICAL_POWER_A"))
                {
                    // The electrical power band is nested inside the efficiency branch. It shows
                    // only when one of the two option bits is set and ELECTRICAL_POWER_A is in the
                    // watchlist.
                    drpElectricalPower.Visible = true;

                    // parameters
                    offsetSelector = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("ELECTRICAL_POWER_A_OFFSET")).Value);
                    if (offsetSelector == 0)
                        xrElectricalPowerOffset.Text = "0-20 mA";
                    else
                        xrElectricalPowerOffset.Text = "4-20 mA";

                    // Electrical power range limits are stored in tenths, and powerToNumber below
                    // is given the scaled From/To values.
                    xrElectricalPowerFrom.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("ELECTRICAL_POWER_A_FROM")).Value) / 10).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("ELECTRICAL_POWER");
                    xrElectricalPowerTo.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("ELECTRICAL_POWER_A_TO")).Value) / 10).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("ELECTRICAL_POWER");
                    xrElectricalPowerFilter.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("ELECTRICAL_POWER_A_FILTER")).Value) / 10).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("FILTER");
                    x = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("ELECTRICAL_POWER_A_FIXED")).Value);
                    // powerToNumber gets From and To already divided by 10 in double arithmetic,
                    // matching the labels. For example, stored values of 0 and 5000 give a range
                    // of 0 to 500.
                    if (x != -1)
                        xrElectricalPowerFixed.Text = Convert.ToDecimal(pririVan.Misc.powerToNumber(x,
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("ELECTRICAL_POWER_A_FROM")).Value) / 10,
                        Convert.ToDouble(((HazelnutValueMonitor)hda.getSingleValue("ELECTRICAL_POWER_A_TO")).Value) / 10,
                        offsetSelector)).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("ELECTRICAL_POWER");
                    else
                        xrElectricalPowerFixed.Text = "n/a";

                    // values
                    xrElectricalPower.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_ELECTRICAL_POWER_A")).Value) * 10 / 10).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("ELECTRICAL_POWER");
                    iocardIndex = ((HazelnutValueMonitor)hda.getSingleValue("ELECTRICAL_POWER_A_INDEX")).Value.ToString();
                    xrElectricalPowerRaw.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_IOCARD" + iocardIndex + "_A")).Value) / 1000).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("MILLIAMPERE");
                }
                else
                {
                    drpElectricalPower.Visible = false;
                }
            }
            else
            {
                // The electrical power band is hidden here as well, because it is evaluated only
                // inside the efficiency branch and would otherwise keep its designer visibility.
                drpEfficiencyCalculation.Visible = false;
                drpElectricalPower.Visible = false;
            }

            // process slider
            if (hda.ParentMonitor.Watchlist.ContainsKey("MINIMUM_PRESSURE_VALUE_A"))
            {
                // The slider band is gated by the minimum-pressure setting. It gathers live values
                // that are also shown elsewhere (digester, gas storage, hydrostatic pressure and
                // normalized flow) alongside its own thresholds.
                drpSlider.Visible = true;

                // parameters
                xrDigesterPressureSlider.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_DIGESTER_PRESSURE_A")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                // Minimum-pressure and difference settings are stored in tenths. The threshold
                // values are divided by 1, that is, shown as received.
                xrMinimumPressureSlider.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("MINIMUM_PRESSURE_VALUE_A")).Value) / 10).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                // Hysteresis values use the same tenths scaling as their settings. For example, 5
                // prints as 0.50.
                xrMinimumPressureHysteresisSlider.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("MINIMUM_PRESSURE_HYSTERESIS_A")).Value) / 10).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                xrRelativeUpperThresholdSlider.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_RELATIVE_UPPER_TRESHOLD_A")).Value) / 1).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                xrRelativeLowerThresholdSlider.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_RELATIVE_LOWER_TRESHOLD_A")).Value) / 1).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                // These live values are read again rather than copied from the earlier labels, so
                // they do not depend on those bands having been shown.
                xrGasStoragePressureSlider.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_GAS_STORAGE_PRESSURE_A")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                xrDifferencePressureSlider.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("DIFFERENCE_PRESSURE_VALUE_A")).Value) / 10).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                xrDifferencePressureHysteresisSlider.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("DIFFERENCE_PRESSURE_HYSTERESIS_A")).Value) / 10).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                xrAbsoluteUpperThresholdSlider.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_ABSOLUTE_UPPER_TRESHOLD_A")).Value) / 1).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                xrAbsoluteLowerThresholdSlider.Text = (Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_ABSOLUTE_LOWER_TRESHOLD_A")).Value) / 1).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                // Normalized flow and hydrostatic pressure are printed as stored with two
                // decimals, with no scaling.
                xrVolumetricFlowSlider.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_A")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED");
                xrHydrostaticPressureSlider.Text = Convert.ToDecimal(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_HYDROSTATIC_PRESSURE_A")).Value).ToString("0.00") + " " + HazelnutDataTypeUtils.getDataTypeUnit("HYDROSTATIC_PRESSURE");
                // offsetSelector is reused as a scratch value here: the slider relay's state from
                // the process data. The relay shows "on" only for exactly 1.
                offsetSelector = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_SLIDER_RELAY_STATUS_A")).Value);
                // Only exactly 1 prints on, so 2 or -1 print off. The gate status, by contrast,
                // accepts any value of 1 or more.
                if (offsetSelector == 1)
                    xrRelayStatusSlider.Text = HazelnutLib2.Utils.getLocalizedString("ON");
                else
                    xrRelayStatusSlider.Text = HazelnutLib2.Utils.getLocalizedString("OFF");

            }
            else
            {
                drpSlider.Visible = false;
            }


            // RUNTIME LOGGER
            ArrayList runtimeLoggerEntries = new ArrayList();
            // The runtime entries come from the parent monitor's data logger, not from
            // getSingleValue, and are listed whatever the SD card option bit says.
            HazelnutDataLoggerEntry[] runtimeEntries = hda.ParentMonitor.DataLogger.getRuntimeDataLoggerEntries();

            // entryString is the out target of every processSignalValue call in the three logger
            // loops below. Each loop resets it per entry.
            String entryString = "";
            // Both line lists are cleared first so that hidden or empty sections never show
            // designer placeholder text.
            xrRuntimeLoggerEntries.Lines = new String[] { };
            xrSdCardLoggerEntries.Lines = new String[] { };

            // Either a null array or an empty array from the data logger hides the runtime logger
            // band.
            if (runtimeEntries != null)
            {
                if (runtimeEntries.Length > 0)
                {
                    // Each entry becomes one line: the type string for its signal, a slash, and
                    // the interval in seconds. For example, an interval of 60000 ends in "/ 60s".
                    foreach (HazelnutDataLoggerEntry entry in runtimeEntries)
                    {
                        // Signal codes are hex strings. Convert.ToInt32 with base 16 throws
                        // FormatException on a code that is not valid hex.
                        iocardIndex = Convert.ToInt32(entry.SignalCode, 16).ToString();
                        entryString = "";
                        Double value = 0;
                        // winCommMode, set from the device code, changes how processSignalValue
                        // resolves a signal into its type string. The numeric output is discarded.
                        HazelnutLib2.Utils.processSignalValue(Convert.ToInt32(entry.SignalCode, 16), winCommMode, 0, out entryString, out value);
                        // Interval is divided by 1000 to show seconds. If Interval is an integer
                        // type this truncates, for example 1500 becomes "1s".
                        runtimeLoggerEntries.Add(HazelnutDataTypeUtils.getDataTypeString(entryString, true) + " / " + entry.Interval / 1000 + "s");
                    }
                    // ArrayList.ToArray(typeof(String)) returns an Array, which is cast to
                    // String[] for the Lines property. Every element added above is a string, so
                    // the cast holds.
                    String[] RuntimeEntries = (String[])runtimeLoggerEntries.ToArray(typeof(String));
                    xrRuntimeLoggerEntries.Lines = RuntimeEntries;
                }
                else
                {
                    // An empty array hides the whole runtime logger table instead of printing an
                    // empty list, the same result as a null array.
                    dtbRuntimeLogger.Visible = false;
                }
            }
            else
            {
                dtbRuntimeLogger.Visible = false;
            }

            // SD CARD LOGGER
            if (hda.ParentMonitor.Connection.OptionBits.SDCard)
            {
                // The SD card caption, on/off label and entry list are shown here. Without the
                // option bit, the else branch at the end of this section hides them.
                xrSdCardLoggerEnabledCaption.Visible = true;
                xrSdCardLoggerEnabled.Visible = true;
                xrSdCardLoggerEntries.Visible = true;

                // DATA_LOGGER_ENABLED_A is read without a monitor null check. A null Value
                // converts to false and prints off.
                if (Convert.ToBoolean(((HazelnutValueMonitor)hda.getSingleValue("DATA_LOGGER_ENABLED_A")).Value))
                {
                    xrSdCardLoggerEnabled.Text = HazelnutLib2.Utils.getLocalizedString("ON");
                }
                else
                {
                    xrSdCardLoggerEnabled.Text = HazelnutLib2.Utils.getLocalizedString("OFF");
                }
                // A fresh list is needed so that runtime logger lines do not leak into the SD card
                // listing.
                runtimeLoggerEntries = new ArrayList();

                HazelnutValueMonitor loggerEntries = (HazelnutValueMonitor)hda.getSingleValue("DATA_LOGGER_ENTRIES_A");
                // This cast assumes DATA_LOGGER_ENTRIES_A is present, since loggerEntries is
                // dereferenced without a null check.
                HazelnutDataLoggerEntries dataLoggerEntries = (HazelnutDataLoggerEntries)loggerEntries.Value;

                // A null entry set, or one with no active loggers, prints a single "no signals
                // logged" line instead of an empty box.
                if (dataLoggerEntries != null && dataLoggerEntries.getActiveDataLoggers().Length > 0)
                {
                    // The loop walks every entry, not only the active ones counted above. Unused
                    // slots are filtered inside the loop instead.
                    foreach (HazelnutDataLoggerEntry logEntry in dataLoggerEntries.DataLoggerEntries)
                    {
                        // iocardIndex is reused here for the decimal form of the hex code. For
                        // example, "1A" becomes "26", which the test below compares with zero.
                        iocardIndex = Convert.ToInt32(logEntry.SignalCode, 16).ToString();
                        entryString = "";
                        // Entries with signal code 0 or a non-positive interval are unused slots
                        // and are left out of the list.
                        if (Convert.ToInt32(iocardIndex) > 0 && logEntry.Interval > 0)
                        {
                            Double value = 0;
                            HazelnutLib2.Utils.processSignalValue(Convert.ToInt32(logEntry.SignalCode, 16), winCommMode, 0, out entryString, out value);
                            // The raw hex code is kept in brackets at the front of the line, for
                            // example "[1A] " followed by the type text and the interval.
                            String entryPrefix = "[" + logEntry.SignalCode + "] ";
                            entryString = entryPrefix +
                                HazelnutDataTypeUtils.getDataTypeString(entryString, true) +
                                " / " + logEntry.Interval / 1000 + "s";
                            // When both flags are set, neither suffix is appended. The two
                            // single-flag cases below add only their own marker.
                            if (logEntry.Differential && logEntry.EventBased)
                            {
                            }
                            else if (logEntry.Differential)
                            {
                                entryString += " (" + HazelnutLib2.Utils.getLocalizedString("DIFFERENTIAL") + ")";
                            }
                            else if (logEntry.EventBased)
                            {
                                entryString += " (" + HazelnutLib2.Utils.getLocalizedString("EVENT_BASED") + ")";
                            }
                            // runtimeLoggerEntries is the fresh list created above, so only SD
                            // card lines collect here.
                            runtimeLoggerEntries.Add(entryString);
                        }
                    }
                    String[] sdCardEntries = (String[])runtimeLoggerEntries.ToArray(typeof(String));
                    xrSdCardLoggerEntries.Lines = sdCardEntries;
                }
                else
                {
                    // When no signals are logged, the box gets one localized line instead of
                    // staying empty.
                    xrSdCardLoggerEntries.Lines = new String[] { HazelnutLib2.Utils.getLocalizedString("NO_SIGNALS_LOGGED") };
                }

                // SD CARD LOGGER 2
                if (hda.getValueList().ContainsKey("DATA_LOGGER_2_ENTRIES_A") && hda.ParentMonitor.Connection.Firmware >= 500)
                {
                    // The second SD logger list needs both the value-list key and firmware 500 or
                    // later. Otherwise this method does not write xrSdCard2LoggerEntries.
                    runtimeLoggerEntries = new ArrayList();

                    // The presence of this key was already checked through getValueList in the
                    // condition above, which the first SD list does not do.
                    loggerEntries = (HazelnutValueMonitor)hda.getSingleValue("DATA_LOGGER_2_ENTRIES_A");
                    dataLoggerEntries = (HazelnutDataLoggerEntries)loggerEntries.Value;

                    if (dataLoggerEntries != null && dataLoggerEntries.getActiveDataLoggers().Length > 0)
                    {
                        // The second list uses the same zero-code and interval filter, hex prefix
                        // and flag-suffix rules as the first, collecting into its own new list.
                        foreach (HazelnutDataLoggerEntry logEntry in dataLoggerEntries.DataLoggerEntries)
                        {
                            iocardIndex = Convert.ToInt32(logEntry.SignalCode, 16).ToString();
                            entryString = "";
                            if (Convert.ToInt32(iocardIndex) > 0 && logEntry.Interval > 0)
                            {
                                Double value = 0;
                                HazelnutLib2.Utils.processSignalValue(Convert.ToInt32(logEntry.SignalCode, 16), winCommMode, 0, out entryString, out value);
                                String entryPrefix = "[" + logEntry.SignalCode + "] ";
                                entryString = entryPrefix +
                                    HazelnutDataTypeUtils.getDataTypeString(entryString, true) +
                                    " / " + logEntry.Interval / 1000 + "s";
                                if (logEntry.Differential && logEntry.EventBased)
                                {
                                }
                                else if (logEntry.Differential)
                                {
                                    entryString += " (" + HazelnutLib2.Utils.getLocalizedString("DIFFERENTIAL") + ")";
                                }
                                else if (logEntry.EventBased)
                                {
                                    entryString += " (" + HazelnutLib2.Utils.getLocalizedString("EVENT_BASED") + ")";
                                }
                                runtimeLoggerEntries.Add(entryString);
                            }
                        }
                        String[] sdCard2Entries = (String[])runtimeLoggerEntries.ToArray(typeof(String));
                        xrSdCard2LoggerEntries.Lines = sdCard2Entries;
                    }
                    else
                    {
                        xrSdCard2LoggerEntries.Lines = new String[] { HazelnutLib2.Utils.getLocalizedString("NO_SIGNALS_LOGGED") };
                    }
                }
            }
            else
            {
                // Without the SD card bit, the three SD controls are hidden and none of the
                // DATA_LOGGER_ keys are read.
                xrSdCardLoggerEnabledCaption.Visible = false;
                xrSdCardLoggerEnabled.Visible = false;
                xrSdCardLoggerEntries.Visible = false;
            }

            // MICROSOFT SQL SERVER OPTIONS
            xrDatabaseServer.Text = hda.ParentMonitor.DataLogger.DatabaseServer;
            // The SQL Server fields come from the data logger's settings, not from the device, and
            // are filled for every device.
            xrDatabaseInstance.Text = hda.ParentMonitor.DataLogger.DatabaseInstance;
            xrDatabase.Text = hda.ParentMonitor.DataLogger.Database;

            // The user name is shown only for SQL Server authentication. With Windows
            // authentication, xrDatabaseUser keeps its designer text.
            if (hda.ParentMonitor.DataLogger.DatabaseWindowsAuthentication)
            {
                xrDatabaseAuthMode.Text = HazelnutLib2.Utils.getLocalizedString("WINDOWS_AUTHENTICATION");
            }
            else
            {
                xrDatabaseAuthMode.Text = HazelnutLib2.Utils.getLocalizedString("SQL_SERVER_AUTHENTICATION");
                xrDatabaseUser.Text = hda.ParentMonitor.DataLogger.DatabaseUser;
            }

            // ANYBUS
            if ((hda.ParentMonitor.Connection.OptionBits.ModBus) ||
                (hda.ParentMonitor.Connection.OptionBits.ProfiBus))
            {
                // Once either bus bit is set, the node address is read without a null check and
                // shown as an integer, so a null Value prints 0.
                xrAnybusNodeAddress.Text = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("ANYBUS_NODE_ADDRESS_A")).Value).ToString();
                // anybusStatus starts at -1 but is only read after it has been assigned from the
                // status value inside the branch.
                int anybusStatus = -1;

                // A missing status value hides the status row instead of printing "unknown".
                if ((HazelnutValueMonitor)hda.getSingleValue("ANYBUS_STATUS_A") != null)
                {
                    // Convert.ToInt32 turns a null Value into 0, which is then matched against the
                    // status enum like any other code.
                    anybusStatus = Convert.ToInt32(((HazelnutValueMonitor)hda.getSingleValue("ANYBUS_STATUS_A")).Value);
                    String status = "";
                    // The known states print fixed English names. Only a code that matches no
                    // HazelnutAnybusStatus member goes through localization as unknown.
                    switch (anybusStatus)
                    {
                        case (int)HazelnutAnybusStatus.SETUP:
                            status = "SETUP";
                            break;
                        case (int)HazelnutAnybusStatus.NW_INIT:
                            status = "NW_INIT";
                            break;
                        case (int)HazelnutAnybusStatus.WAIT_PROCESS:
                            status = "WAIT_PROCESS";
                            break;
                        case (int)HazelnutAnybusStatus.IDLE:
                            status = "IDLE";
                            break;
                        case (int)HazelnutAnybusStatus.PROCESS_ACTIVE:
                            status = "PROCESS_ACTIVE";
                            break;
                        case (int)HazelnutAnybusStatus.ERROR:
                            status = "ERROR";
                            break;
                        case (int)HazelnutAnybusStatus.RESERVED:
                            status = "(reserved)";
                            break;
                        case (int)HazelnutAnybusStatus.EXCEPTION:
                            status = "EXCEPTION";
                            break;
                        default:
                            status = HazelnutLib2.Utils.getLocalizedString("UNKNOWN");
                            break;
                    }
                    xrAnybusStatus.Text = status;
                }
                else
                {
                    // Caption and value are hidden together, so devices that do not report a
                    // status get no status row at all.
                    xrAnybusStatusCaption.Visible = false;
                    xrAnybusStatus.Visible = false;
                }
                // For Profibus the Modbus-only baud rate and parity rows are hidden.
                if (hda.ParentMonitor.Connection.OptionBits.ModBus)
                {
                    // Modbus is tested first. A device with both bus bits set is treated as
                    // Modbus, and its parity and baud rate rows stay visible.
                    xrAnybusHeader.Text = HazelnutLib2.Utils.getLocalizedString("MODBUS");

                    byte[] byteArray = new byte[1];
                    // Convert.ToByte throws OverflowException for values outside 0-255, so the
                    // Modbus configuration value must fit in one byte.
                    byteArray[0] = Convert.ToByte(((HazelnutValueMonitor)hda.getSingleValue("MODBUS_CONFIGURATION_A")).Value);
                    // A BitArray built from a byte array puts bit i of the byte at index i, so
                    // bits[0] is the least significant bit of the configuration byte.
                    BitArray bits = new BitArray(byteArray);

                    int parityBits = 0;
                    int baudrateBits = 0;
                    // The configuration byte packs two fields: bits 0-1 hold the parity selector
                    // and bits 2-5 hold the baud rate selector. Each field is copied into the low
                    // bits of a fresh 8-bit array so it reads back as a small integer. For
                    // example, a byte of 0x0D (bits 0, 2 and 3 set) gives parity 1 and baud rate
                    // 3.
                    BitArray partialBits;

                    // A new 8-bit array for each field keeps the unused high positions false, so
                    // the copied byte holds only that field's bits.
                    partialBits = new BitArray(8);
                    partialBits[0] = bits[0];
                    partialBits[1] = bits[1];
                    byte[] partialByteArray = new byte[1];
                    // BitArray.CopyTo into a byte array puts element 0 at the least significant
                    // bit. Only because of that do bits[0..1] come out as the value 0-3.
                    partialBits.CopyTo(partialByteArray, 0);
                    // Convert.ToInt16 widens the byte. The result is then compared with the int
                    // values of the parity enum.
                    parityBits = Convert.ToInt16(partialByteArray[0]);

                    // Bits 2 to 5 of the configuration byte move to positions 0 to 3 here. For
                    // example, a byte of 0x3C sets all four and gives a baud rate selector of 15.
                    partialBits = new BitArray(8);
                    partialBits[0] = bits[2];
                    partialBits[1] = bits[3];
                    partialBits[2] = bits[4];
                    partialBits[3] = bits[5];
                    partialByteArray = new byte[1];
                    partialBits.CopyTo(partialByteArray, 0);
                    // With four bits, baudrateBits ranges from 0 to 15. Any value not listed among
                    // the baud rate cases falls through to "UNKNOWN".
                    baudrateBits = Convert.ToInt16(partialByteArray[0]);

                    String status = "";
                    // Two bits allow the values 0 to 3. Any of them not matched by the four parity
                    // enum members prints as unknown.
                    switch (parityBits)
                    {
                        case (int)HazelnutAnybusModbusParity.Parity1:
                            status = HazelnutLib2.Utils.getLocalizedString("MODBUS_PARITY1");
                            break;
                        case (int)HazelnutAnybusModbusParity.Parity2:
                            status = HazelnutLib2.Utils.getLocalizedString("MODBUS_PARITY2");
                            break;
                        case (int)HazelnutAnybusModbusParity.Parity3:
                            status = HazelnutLib2.Utils.getLocalizedString("MODBUS_PARITY3");
                            break;
                        case (int)HazelnutAnybusModbusParity.Parity4:
                            status = HazelnutLib2.Utils.getLocalizedString("MODBUS_PARITY4");
                            break;
                        default:
                            status = HazelnutLib2.Utils.getLocalizedString("UNKNOWN");
                            break;
                    }
                    xrModbusParity.Text = status;

                    status = "";
                    // Whether a selector value matches one of the nine cases depends on the
                    // numeric values of the HazelnutAnybusModbusBaudrate members. Each match
                    // prints fixed, unlocalized text.
                    switch (baudrateBits)
                    {
                        case (int)HazelnutAnybusModbusBaudrate.Baud1200bps:
                            status = "1200bps";
                            break;
                        case (int)HazelnutAnybusModbusBaudrate.Baud2400bps:
                            status = "2400bps";
                            break;
                        case (int)HazelnutAnybusModbusBaudrate.Baud4800bps:
                            status = "4800bps";
                            break;
                        case (int)HazelnutAnybusModbusBaudrate.Baud9600bps:
                            status = "9600bps";
                            break;
                        case (int)HazelnutAnybusModbusBaudrate.Baud19200bps:
                            status = "19200bps";
                            break;
                        case (int)HazelnutAnybusModbusBaudrate.Baud38400bps:
                            status = "38400bps";
                            break;
                        case (int)HazelnutAnybusModbusBaudrate.Baud57600bps:
                            status = "57600bps";
                            break;
                        case (int)HazelnutAnybusModbusBaudrate.Baud76800bps:
                            status = "76800bps";
                            break;
                        case (int)HazelnutAnybusModbusBaudrate.Baud115200bps:
                            status = "115200bps";
                            break;
                        default:
                            status = HazelnutLib2.Utils.getLocalizedString("UNKNOWN");
                            break;
                    }
                    xrModbusBaudrate.Text = status;
                }
                else if (hda.ParentMonitor.Connection.OptionBits.ProfiBus)
                {
                    // No baud rate or parity is read for Profibus, so both captions and both
                    // values are hidden.
                    xrAnybusHeader.Text = HazelnutLib2.Utils.getLocalizedString("PROFIBUS");
                    xrModbusBaudrateCaption.Visible = false;
                    xrModbusBaudrate.Visible = false;
                    xrModbusParityCaption.Visible = false;
                    xrModbusParity.Visible = false;
                }

                // custom fieldbus data
                vm = ((HazelnutValueMonitor)hda.getSingleValue("USE_CUSTOM_FIELDBUS_DATASET_A"));
                // The custom fieldbus dataset counts as on for any positive value. A missing
                // monitor or null value hides the block.
                if ((vm != null) && (vm.Value != null) && (Convert.ToInt32(vm.Value) > 0))
                {
                    // The tick is set only in the positive case. With the dataset off, the else
                    // branch hides the whole custom block instead of showing an unticked box.
                    xrAnybusCustom.Checked = true;

                    // If the entries monitor is missing or holds another type, the box stays
                    // ticked but xrAnybusCustomEntries is not written.
                    vm = ((HazelnutValueMonitor)hda.getSingleValue("FIELDBUS_ENTRIES_A"));
                    // The exact type check (GetType ==) rejects subclasses as well as null or
                    // unparsed values before the cast on the next line.
                    if ((vm != null) && (vm.Value != null) && (vm.Value.GetType() == typeof(HazelnutFieldBusEntries)))
                    {
                        HazelnutFieldBusEntries fieldBusEntries = (HazelnutFieldBusEntries)vm.Value;

                        if (fieldBusEntries != null)
                        {
                            // This table exists only inside this method. It is filled from the
                            // fieldbus entries, handed to FieldBusEntries_ReCalculateOffsets, then
                            // read back row by row to build the printed lines.
                            System.Data.DataTable dtbFieldBusEntries = new System.Data.DataTable();
                            // This call supplies the category and the "0x"-prefixed ids used to
                            // look up each fieldbus entry's group and caption. Default option bits
                            // are passed rather than the device's own.
                            System.Data.DataTable dtbValueList = HazelnutLib2.Utils.getLoggedSdCardValues(hda.ParentMonitor.Connection.DeviceCode, 
                                hda.ParentMonitor.Connection.EquipmentCode, 
                                new HazelnutEquipmentOptionBits(), 
                                true, true, false, "*");
                            DataColumn dataCol;

                            // FBE_IDX keeps each entry's own index. Only FBE_OFFSET is left at
                            // zero for the later offset pass.
                            dataCol = new DataColumn("FBE_IDX", System.Type.GetType("System.Int32"));
                            dtbFieldBusEntries.Columns.Add(dataCol);

                            dataCol = new DataColumn("FBE_OFFSET", System.Type.GetType("System.Int32"));
                            dtbFieldBusEntries.Columns.Add(dataCol);

                            dataCol = new DataColumn("FBE_SIGNAL", System.Type.GetType("System.String"));
                            dtbFieldBusEntries.Columns.Add(dataCol);

                            // Several columns get localized captions, but only FBE_OFFSET,
                            // FBE_SIGNAL, FBE_FORMAT and FBE_CAPTION are read when the lines are
                            // printed.
                            dataCol = new DataColumn("FBE_CAPTION", System.Type.GetType("System.String"));
                            dataCol.Caption = HazelnutLib2.Utils.getLocalizedString("VALUE");
                            dtbFieldBusEntries.Columns.Add(dataCol);

                            dataCol = new DataColumn("FBE_GROUP", System.Type.GetType("System.String"));
                            dataCol.Caption = HazelnutLib2.Utils.getLocalizedString("VALUE_GROUP");
                            dtbFieldBusEntries.Columns.Add(dataCol);

                            // FBE_FORMAT holds the transmission format as an integer. The printed
                            // format tag is chosen from this column.
                            dataCol = new DataColumn("FBE_FORMAT", System.Type.GetType("System.Int32"));
                            dataCol.Caption = "{Format}";
                            dtbFieldBusEntries.Columns.Add(dataCol);

                            dataCol = new DataColumn("FBE_ID", System.Type.GetType("System.String"));
                            dtbFieldBusEntries.Columns.Add(dataCol);


                            // caption and group are reset at the start of every entry, so a
                            // caption found for one entry never carries into the next.
                            String caption = "";
                            String group = "";

                            System.Data.DataRow newRow;
                            foreach (HazelnutFieldBusEntry entry in fieldBusEntries.FieldBusEntries)
                            {
                                caption = "";
                                group = "";
                                // NewRow creates a row with the table's schema. The row joins the
                                // table only at the Rows.Add call at the end of the loop.
                                newRow = dtbFieldBusEntries.NewRow();

                                newRow["FBE_IDX"] = entry.Index;
                                // Offsets start at zero here and are filled in by
                                // FieldBusEntries_ReCalculateOffsets once all rows exist, so rows
                                // must be added before that call.
                                newRow["FBE_OFFSET"] = 0;
                                // The signal code is stored as the entry's hex text, the same text
                                // that appears in the second bracket of the printed line.
                                newRow["FBE_SIGNAL"] = entry.SignalCode;

                                // The SD value list stores ids with a "0x" prefix, but
                                // entry.SignalCode has none, so the prefix is added here to make
                                // the filter match.
                                System.Data.DataRow[] displayDataRows = dtbValueList.Select("VALUE_SD_ID='0x" + entry.SignalCode + "'");
                                // Only the first matching row supplies the group. If several SD
                                // value rows share an id, the rest are ignored.
                                if ((displayDataRows != null) && (displayDataRows.Length > 0))
                                {
                                    // The group comes from the SD value list's VALUE_CATEGORY, and
                                    // the caption from getSignalPoolValueCaption, so one match
                                    // sets both.
                                    group = displayDataRows[0]["VALUE_CATEGORY"].ToString();
                                    // The hex signal code is parsed without a "0x" prefix.
                                    // AllowHexSpecifier rejects a prefix, so SignalCode must be
                                    // bare hex digits.
                                    caption = DorlaLia.getSignalPoolValueCaption(Int32.Parse(entry.SignalCode, System.Globalization.NumberStyles.AllowHexSpecifier));
                                }
                                // An all-zero signal code leaves caption, group and format unset,
                                // so the row is added with DBNull in those columns. Formatting
                                // those rows later throws inside the try block, and they are
                                // dropped from the printed list.
                                if (entry.SignalCode != "00000000")
                                {
                                    // The signal pool is consulted only when the SD value list
                                    // gave no caption. A pool match is accepted only if its
                                    // SIG_TYPE agrees with the entry's transmission format.
                                    if (caption == "")
                                    {
                                        // fetch info from signal pool
                                        if (Global.SignalPoolTable != null)
                                        {
                                            // This filter matches SIG_CODE against the bare hex
                                            // code, without the "0x" prefix used for the SD value
                                            // list above.
                                            System.Data.DataRow[] sigPoolRows = Global.SignalPoolTable.Select("SIG_CODE='" + entry.SignalCode + "'");
                                            if ((sigPoolRows != null) && (sigPoolRows.Length > 0))
                                            {
                                                // If the format is none of the four known types,
                                                // formatToFind stays empty and matches only a pool
                                                // row whose SIG_TYPE is also empty.
                                                String formatToFind = "";
                                                // The format enum is mapped to the pool's type
                                                // spelling, for example SI16 to "S16" and UI32 to
                                                // "U32". The printed tag further down uses the enum
                                                // spelling instead.
                                                if (entry.Format == (int)HazelnutAnybusTransmissionFormat.SI16)
                                                {
                                                    formatToFind = "S16";
                                                }
                                                else if (entry.Format == (int)HazelnutAnybusTransmissionFormat.SI32)
                                                {
                                                    formatToFind = "S32";
                                                }
                                                else if (entry.Format == (int)HazelnutAnybusTransmissionFormat.UI16)
                                                {
                                                    formatToFind = "U16";
                                                }
                                                else if (entry.Format == (int)HazelnutAnybusTransmissionFormat.UI32)
                                                {
                                                    formatToFind = "U32";
                                                }
                                                // Only the first pool row is compared. If its
                                                // SIG_TYPE differs from the entry's format, no other
                                                // row with the same code is tried.
                                                if (Convert.ToString(sigPoolRows[0]["SIG_TYPE"]) == formatToFind)
                                                {
                                                    caption = Convert.ToString(sigPoolRows[0]["SIG_DESCRIPTION"]);
                                                    // A non-blank unit is appended in parentheses. For
                                                    // example, a description "Flow" with unit "m3/h"
                                                    // becomes "Flow (m3/h)".
                                                    if (Convert.ToString(sigPoolRows[0]["SIG_UNIT"]).Trim() != "")
                                                    {
                                                        caption += " (" + Convert.ToString(sigPoolRows[0]["SIG_UNIT"]) + ")";
                                                    }
                                                }
                                            }
                                        }
                                        // The result is never blank: any code with no caption from
                                        // either source is shown as unknown/custom.
                                        if (caption == "")
                                        {
                                            caption = HazelnutLib2.Utils.getLocalizedString("UNKNOWN") + " / " + HazelnutLib2.Utils.getLocalizedString("CUSTOM");
                                        }
                                    }

                                    newRow["FBE_CAPTION"] = caption;
                                    newRow["FBE_GROUP"] = group;
                                    newRow["FBE_FORMAT"] = entry.Format;
                                }
                                // Every entry, all-zero ones included, is added, so the row order
                                // matches fieldBusEntries.FieldBusEntries when offsets are
                                // calculated.
                                dtbFieldBusEntries.Rows.Add(newRow);
                            }


                            // Offsets depend on the order and formats of every row. The table is
                            // passed by ref and must be complete before this runs.
                            DorlaLia.FieldBusEntries_ReCalculateOffsets(ref dtbFieldBusEntries);

                            // A new list collects the printed fieldbus lines, separate from the
                            // logger lists built above.
                            ArrayList fieldbusEntries = new ArrayList();
                            String fbSignalString = "";
                            String fbFormatString = "";
                            Int32 fbFormat = 0;
                            foreach (System.Data.DataRow dr in dtbFieldBusEntries.Rows)
                            {
                                // Any row whose format or offset cannot be converted, such as
                                // DBNull for an all-zero signal, is skipped silently rather than
                                // aborting the report.
                                try
                                {
                                    // Convert.ToInt32 on DBNull throws InvalidCastException, which
                                    // is how rows without a format reach the catch block.
                                    fbFormat = Convert.ToInt32(dr["FBE_FORMAT"]);
                                    // fbFormatString is not reset between rows, so an unrecognised
                                    // format repeats the previous row's format text.
                                    if (fbFormat == (int)HazelnutAnybusTransmissionFormat.SI16)
                                        fbFormatString = "SI16";
                                    else if (fbFormat == (int)HazelnutAnybusTransmissionFormat.SI32)
                                        fbFormatString = "SI32";
                                    else if (fbFormat == (int)HazelnutAnybusTransmissionFormat.UI16)
                                        fbFormatString = "UI16";
                                    else if (fbFormat == (int)HazelnutAnybusTransmissionFormat.UI32)
                                        fbFormatString = "UI32";

                                    // The offset is zero-padded to three digits, for example 7
                                    // becomes "[007]". Larger offsets simply print wider.
                                    fbSignalString = "[" + Convert.ToInt32(dr["FBE_OFFSET"]).ToString("000") + 
                                        "] [" + Convert.ToString(dr["FBE_SIGNAL"]) + 
                                        "] [" + fbFormatString + 
                                        "] " + Convert.ToString(dr["FBE_CAPTION"]);
                                    // A finished line reads, for example, "[007] [0000001A] [SI32]
                                    // Flow (m3/h)".
                                    fieldbusEntries.Add(fbSignalString);
                                }
                                catch (Exception exc)
                                {
                                    // The message is copied into a local and dropped, so nothing
                                    // is shown or logged for a skipped row.
                                    String dummy = exc.Message;
                                }
                            }
                            String[] fieldbusArray = (String[])fieldbusEntries.ToArray(typeof(String));
                            // Lines replaces the designer text with the built list. If every row
                            // was skipped, the control gets an empty array.
                            xrAnybusCustomEntries.Lines = fieldbusArray;
                        }
                    }
                }
                else
                {
                    drpAnybusCustom.Visible = false;
                }
            }
            else
            {
                // Without either bus bit, both the anybus band and its footer band are hidden, and
                // no ANYBUS_ or MODBUS_ key is read.
                drpAnybus.Visible = false;
                drpAnybusFooter.Visible = false;
            }

            // build page footer stuff
            xrCustomPageInfo.Text = System.DateTime.Now.ToLongDateString() + ", " + System.DateTime.Now.ToLongTimeString();
            // The default export name is built from the localized title, the serial, an optional
            // nickname in parentheses and a bracketed date and time. For example, serial 123 with
            // nickname Tank gives the title, then " 123 (Tank)", then the bracket.
            ExportOptions.PrintPreview.DefaultFileName = HazelnutLib2.Utils.getLocalizedString("CONFIGURATION_OVERVIEW");
            ExportOptions.PrintPreview.DefaultFileName += " " + hda.ParentMonitor.Connection.Serial;
            // The nickname is appended in parentheses only when it is not blank.
            // Connection.Nickname must not be null, since Trim is called on it.
            if (hda.ParentMonitor.Connection.Nickname.Trim() != "")
                ExportOptions.PrintPreview.DefaultFileName += " (" + hda.ParentMonitor.Connection.Nickname + ")";
            // The short date and time often contain characters such as '/' or ':' that are not
            // allowed in Windows file names. Only this bracketed part is passed through
            // MakeValidFileName, so the serial and nickname are not sanitised.
            ExportOptions.PrintPreview.DefaultFileName += pririVan.Misc.MakeValidFileName(" [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + "]");
        }
    }
}
