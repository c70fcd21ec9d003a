namespace CydeTia {
    internal partial class Strings_Polish {
        
        internal static string STR_MSGBOX_UNMANAGED_CONNECTED_DEVICE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_UNMANAGED_CONNECTED_DEVICE", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_UPGRADING_DATABASE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_UPGRADING_DATABASE", resourceCulture);
            }
        }

        internal static string STR_MTEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MTEMPERATURE", resourceCulture);
            }
        }
        
        internal static string STR_MY_SCALE {
            get {
                return ResourceManager.GetString("STR_MY_SCALE", resourceCulture);
            }
        }
        
        internal static string STR_MY_VALUE {
            get {
                return ResourceManager.GetString("STR_MY_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_NAME {
            get {
                return ResourceManager.GetString("STR_NAME", resourceCulture);
            }
        }
        
        internal static string STR_NAMED_PIPES {
            get {
                return ResourceManager.GetString("STR_NAMED_PIPES", resourceCulture);
            }
        }
        
        internal static string STR_NAVIGATION {
            get {
                return ResourceManager.GetString("STR_NAVIGATION", resourceCulture);
            }
        }
        
        internal static string STR_NEGATIVE_PRESSURE_WATCH {
            get {
                return ResourceManager.GetString("STR_NEGATIVE_PRESSURE_WATCH", resourceCulture);
            }
        }
        
        internal static string STR_NETBIOS_NAME {
            get {
                return ResourceManager.GetString("STR_NETBIOS_NAME", resourceCulture);
            }
        }
        
        internal static string STR_NEW {
            get {
                return ResourceManager.GetString("STR_NEW", resourceCulture);
            }
        }
        
        internal static string STR_NEW_DATABASE_CONNECTION {
            get {
                return ResourceManager.GetString("STR_NEW_DATABASE_CONNECTION", resourceCulture);
            }
        }
        
        internal static string STR_NEW_DATE {
            get {
                return ResourceManager.GetString("STR_NEW_DATE", resourceCulture);
            }
        }
        
        internal static string STR_NEW_DEVICE_DETECTED {
            get {
                return ResourceManager.GetString("STR_NEW_DEVICE_DETECTED", resourceCulture);
            }
        }
        
        internal static string STR_NEW_DEVICE_DETECTED_ETHERNET {
            get {
                return ResourceManager.GetString("STR_NEW_DEVICE_DETECTED_ETHERNET", resourceCulture);
            }
        }
        
        internal static string STR_NEW_DEVICE_DETECTED_USB {
            get {
                return ResourceManager.GetString("STR_NEW_DEVICE_DETECTED_USB", resourceCulture);
            }
        }
        
        internal static string STR_NEW_DISPLAY {
            get {
                return ResourceManager.GetString("STR_NEW_DISPLAY", resourceCulture);
            }
        }
        
        internal static string STR_NEW_GROUP {
            get {
                return ResourceManager.GetString("STR_NEW_GROUP", resourceCulture);
            }
        }
        
        internal static string STR_NEW_PIN {
            get {
                return ResourceManager.GetString("STR_NEW_PIN", resourceCulture);
            }
        }
        
        internal static string STR_NEW_PIN_AGAIN {
            get {
                return ResourceManager.GetString("STR_NEW_PIN_AGAIN", resourceCulture);
            }
        }
        
        internal static string STR_NEW_POSITION {
            get {
                return ResourceManager.GetString("STR_NEW_POSITION", resourceCulture);
            }
        }
        
        internal static string STR_NEW_PRECALIBRATION_VALUE {
            get {
                return ResourceManager.GetString("STR_NEW_PRECALIBRATION_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_NEXT {
            get {
                return ResourceManager.GetString("STR_NEXT", resourceCulture);
            }
        }
        
        internal static string STR_NEXT_MEASUREMENT {
            get {
                return ResourceManager.GetString("STR_NEXT_MEASUREMENT", resourceCulture);
            }
        }
        
        internal static string STR_NICKNAME {
            get {
                return ResourceManager.GetString("STR_NICKNAME", resourceCulture);
            }
        }
        
        internal static string STR_NO {
            get {
                return ResourceManager.GetString("STR_NO", resourceCulture);
            }
        }
        
        internal static string STR_NO_CONNECTION {
            get {
                return ResourceManager.GetString("STR_NO_CONNECTION", resourceCulture);
            }
        }
        
        internal static string STR_NO_DATABASE_SELECTED {
            get {
                return ResourceManager.GetString("STR_NO_DATABASE_SELECTED", resourceCulture);
            }
        }
        
        internal static string STR_NO_DATABASES_DEFINED {
            get {
                return ResourceManager.GetString("STR_NO_DATABASES_DEFINED", resourceCulture);
            }
        }
        
        internal static string STR_NO_DEVICES_FOUND {
            get {
                return ResourceManager.GetString("STR_NO_DEVICES_FOUND", resourceCulture);
            }
        }
        
        internal static string STR_NO_ERROR {
            get {
                return ResourceManager.GetString("STR_NO_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_NO_SERIES_FOUND_IN_DATA_POOL {
            get {
                return ResourceManager.GetString("STR_NO_SERIES_FOUND_IN_DATA_POOL", resourceCulture);
            }
        }
        
        internal static string STR_NO_SERIES_IN_CHART {
            get {
                return ResourceManager.GetString("STR_NO_SERIES_IN_CHART", resourceCulture);
            }
        }
        
        internal static string STR_NO_VALID_DATA {
            get {
                return ResourceManager.GetString("STR_NO_VALID_DATA", resourceCulture);
            }
        }
        
        internal static string STR_NO_VALID_DATA_FOUND {
            get {
                return ResourceManager.GetString("STR_NO_VALID_DATA_FOUND", resourceCulture);
            }
        }
        
        internal static string STR_NONE {
            get {
                return ResourceManager.GetString("STR_NONE", resourceCulture);
            }
        }
        
        internal static string STR_NORM {
            get {
                return ResourceManager.GetString("STR_NORM", resourceCulture);
            }
        }
        
        internal static string STR_NORMALIZATION_DISABLED {
            get {
                return ResourceManager.GetString("STR_NORMALIZATION_DISABLED", resourceCulture);
            }
        }
        
        internal static string STR_NOT_CHECKED_YET {
            get {
                return ResourceManager.GetString("STR_NOT_CHECKED_YET", resourceCulture);
            }
        }
        
        internal static string STR_NOT_EQUIPPED {
            get {
                return ResourceManager.GetString("STR_NOT_EQUIPPED", resourceCulture);
            }
        }
        
        internal static string STR_NOT_PRESENT {
            get {
                return ResourceManager.GetString("STR_NOT_PRESENT", resourceCulture);
            }
        }
        
        internal static string STR_NOTCH {
            get {
                return ResourceManager.GetString("STR_NOTCH", resourceCulture);
            }
        }
        
        internal static string STR_NOW {
            get {
                return ResourceManager.GetString("STR_NOW", resourceCulture);
            }
        }
        
        internal static string STR_NTP_AUTO {
            get {
                return ResourceManager.GetString("STR_NTP_AUTO", resourceCulture);
            }
        }
        
        internal static string STR_NTP_IP_ADDRESS {
            get {
                return ResourceManager.GetString("STR_NTP_IP_ADDRESS", resourceCulture);
            }
        }
        
        internal static string STR_NTP_PORT {
            get {
                return ResourceManager.GetString("STR_NTP_PORT", resourceCulture);
            }
        }
        
        internal static string STR_NTP_PWR {
            get {
                return ResourceManager.GetString("STR_NTP_PWR", resourceCulture);
            }
        }
        
        internal static string STR_O2 {
            get {
                return ResourceManager.GetString("STR_O2", resourceCulture);
            }
        }
        
        internal static string STR_O2_SENSOR {
            get {
                return ResourceManager.GetString("STR_O2_SENSOR", resourceCulture);
            }
        }
        
        internal static string STR_OCLOCK {
            get {
                return ResourceManager.GetString("STR_OCLOCK", resourceCulture);
            }
        }
        
        internal static string STR_OEM_PIN {
            get {
                return ResourceManager.GetString("STR_OEM_PIN", resourceCulture);
            }
        }
        
        internal static string STR_OEMPIN {
            get {
                return ResourceManager.GetString("STR_OEMPIN", resourceCulture);
            }
        }
        
        internal static string STR_OFF {
            get {
                return ResourceManager.GetString("STR_OFF", resourceCulture);
            }
        }
        
        internal static string STR_OFFSET {
            get {
                return ResourceManager.GetString("STR_OFFSET", resourceCulture);
            }
        }
        
        internal static string STR_OFFSET_GEN {
            get {
                return ResourceManager.GetString("STR_OFFSET_GEN", resourceCulture);
            }
        }
        
        internal static string STR_OK {
            get {
                return ResourceManager.GetString("STR_OK", resourceCulture);
            }
        }
        
        internal static string STR_OLD_PIN {
            get {
                return ResourceManager.GetString("STR_OLD_PIN", resourceCulture);
            }
        }
        
        internal static string STR_ON {
            get {
                return ResourceManager.GetString("STR_ON", resourceCulture);
            }
        }
        
        internal static string STR_ON_ALL {
            get {
                return ResourceManager.GetString("STR_ON_ALL", resourceCulture);
            }
        }
        
        internal static string STR_ON_ERRORS {
            get {
                return ResourceManager.GetString("STR_ON_ERRORS", resourceCulture);
            }
        }
        
        internal static string STR_ON_OFF {
            get {
                return ResourceManager.GetString("STR_ON_OFF", resourceCulture);
            }
        }
        
        internal static string STR_ON_POPUP_OVERFLOW_APPLY_MINMAX_VALUE {
            get {
                return ResourceManager.GetString("STR_ON_POPUP_OVERFLOW_APPLY_MINMAX_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_ON_POPUP_OVERFLOW_IGNORE_INPUT {
            get {
                return ResourceManager.GetString("STR_ON_POPUP_OVERFLOW_IGNORE_INPUT", resourceCulture);
            }
        }
        
        internal static string STR_ON_POPUP_RANGE_ERROR {
            get {
                return ResourceManager.GetString("STR_ON_POPUP_RANGE_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_OPEN {
            get {
                return ResourceManager.GetString("STR_OPEN", resourceCulture);
            }
        }
        
        internal static string STR_OPEN2 {
            get {
                return ResourceManager.GetString("STR_OPEN2", resourceCulture);
            }
        }
        
        internal static string STR_OPENER {
            get {
                return ResourceManager.GetString("STR_OPENER", resourceCulture);
            }
        }
        
        internal static string STR_OPERATING_HOURS {
            get {
                return ResourceManager.GetString("STR_OPERATING_HOURS", resourceCulture);
            }
        }
        
        internal static string STR_OPERATING_STATUS {
            get {
                return ResourceManager.GetString("STR_OPERATING_STATUS", resourceCulture);
            }
        }
        
        internal static string STR_OPERATION_REPORT {
            get {
                return ResourceManager.GetString("STR_OPERATION_REPORT", resourceCulture);
            }
        }
        
        internal static string STR_OPTIONAL {
            get {
                return ResourceManager.GetString("STR_OPTIONAL", resourceCulture);
            }
        }
        
        internal static string STR_OPTIONS {
            get {
                return ResourceManager.GetString("STR_OPTIONS", resourceCulture);
            }
        }
        
        internal static string STR_OUPUT_CARD {
            get {
                return ResourceManager.GetString("STR_OUPUT_CARD", resourceCulture);
            }
        }
        
        internal static string STR_OUTPUT {
            get {
                return ResourceManager.GetString("STR_OUTPUT", resourceCulture);
            }
        }
        
        internal static string STR_OUTPUT_CARD {
            get {
                return ResourceManager.GetString("STR_OUTPUT_CARD", resourceCulture);
            }
        }
        
        internal static string STR_OUTPUT_CHANNEL {
            get {
                return ResourceManager.GetString("STR_OUTPUT_CHANNEL", resourceCulture);
            }
        }
        
        internal static string STR_OUTPUT_CHANNELS {
            get {
                return ResourceManager.GetString("STR_OUTPUT_CHANNELS", resourceCulture);
            }
        }
        
        internal static string STR_OUTPUT_CURRENT {
            get {
                return ResourceManager.GetString("STR_OUTPUT_CURRENT", resourceCulture);
            }
        }
        
        internal static string STR_OUTPUT_SIDE {
            get {
                return ResourceManager.GetString("STR_OUTPUT_SIDE", resourceCulture);
            }
        }
        
        internal static string STR_OUTPUTS {
            get {
                return ResourceManager.GetString("STR_OUTPUTS", resourceCulture);
            }
        }
        
        internal static string STR_OUTSIDE_ALLOWED_DATE_RANGE {
            get {
                return ResourceManager.GetString("STR_OUTSIDE_ALLOWED_DATE_RANGE", resourceCulture);
            }
        }
        
        internal static string STR_OVERRANGE {
            get {
                return ResourceManager.GetString("STR_OVERRANGE", resourceCulture);
            }
        }
        
        internal static string STR_OVERVIEW {
            get {
                return ResourceManager.GetString("STR_OVERVIEW", resourceCulture);
            }
        }
        
        internal static string STR_OVERWRITE_FILE_PROMPT {
            get {
                return ResourceManager.GetString("STR_OVERWRITE_FILE_PROMPT", resourceCulture);
            }
        }
        
        internal static string STR_OXYGEN_CONTENT {
            get {
                return ResourceManager.GetString("STR_OXYGEN_CONTENT", resourceCulture);
            }
        }
        
        internal static string STR_OXYGEN_LAST_MEASUREMENT {
            get {
                return ResourceManager.GetString("STR_OXYGEN_LAST_MEASUREMENT", resourceCulture);
            }
        }
        
        internal static string STR_OXYGEN_NEXT_MEASUREMENT {
            get {
                return ResourceManager.GetString("STR_OXYGEN_NEXT_MEASUREMENT", resourceCulture);
            }
        }
        
        internal static string STR_PAGE_BACKGROUND {
            get {
                return ResourceManager.GetString("STR_PAGE_BACKGROUND", resourceCulture);
            }
        }
        
        internal static string STR_PAGE_OF {
            get {
                return ResourceManager.GetString("STR_PAGE_OF", resourceCulture);
            }
        }
        
        internal static string STR_PAGE_PREVIEW {
            get {
                return ResourceManager.GetString("STR_PAGE_PREVIEW", resourceCulture);
            }
        }
        
        internal static string STR_PAGE_SETUP {
            get {
                return ResourceManager.GetString("STR_PAGE_SETUP", resourceCulture);
            }
        }
        
        internal static string STR_PARITY {
            get {
                return ResourceManager.GetString("STR_PARITY", resourceCulture);
            }
        }
        
        internal static string STR_PASSWORD {
            get {
                return ResourceManager.GetString("STR_PASSWORD", resourceCulture);
            }
        }
        
        internal static string STR_PAUSE_PENDING {
            get {
                return ResourceManager.GetString("STR_PAUSE_PENDING", resourceCulture);
            }
        }
        
        internal static string STR_PAUSE_SERVICE {
            get {
                return ResourceManager.GetString("STR_PAUSE_SERVICE", resourceCulture);
            }
        }
        
        internal static string STR_PAUSED {
            get {
                return ResourceManager.GetString("STR_PAUSED", resourceCulture);
            }
        }
        
        internal static string STR_PERCENTAGE {
            get {
                return ResourceManager.GetString("STR_PERCENTAGE", resourceCulture);
            }
        }
        
        internal static string STR_PERIPHERY {
            get {
                return ResourceManager.GetString("STR_PERIPHERY", resourceCulture);
            }
        }
        
        internal static string STR_PIN_PROMPT_1 {
            get {
                return ResourceManager.GetString("STR_PIN_PROMPT_1", resourceCulture);
            }
        }
        
        internal static string STR_PIN_PROMPT_2 {
            get {
                return ResourceManager.GetString("STR_PIN_PROMPT_2", resourceCulture);
            }
        }
        
        internal static string STR_PIN_PROMPT_3 {
            get {
                return ResourceManager.GetString("STR_PIN_PROMPT_3", resourceCulture);
            }
        }
        
        internal static string STR_PINPUT {
            get {
                return ResourceManager.GetString("STR_PINPUT", resourceCulture);
            }
        }
        
        internal static string STR_PLEASE_ENTER_PIN {
            get {
                return ResourceManager.GetString("STR_PLEASE_ENTER_PIN", resourceCulture);
            }
        }
        
        internal static string STR_PLEASE_WAIT {
            get {
                return ResourceManager.GetString("STR_PLEASE_WAIT", resourceCulture);
            }
        }
        
        internal static string STR_PLEASE_WAIT_READING_DATA {
            get {
                return ResourceManager.GetString("STR_PLEASE_WAIT_READING_DATA", resourceCulture);
            }
        }
        
        internal static string STR_POINT_IN_TIME {
            get {
                return ResourceManager.GetString("STR_POINT_IN_TIME", resourceCulture);
            }
        }
        
        internal static string STR_POLISH {
            get {
                return ResourceManager.GetString("STR_POLISH", resourceCulture);
            }
        }
        
        internal static string STR_POPUP_EDIT_SETTINGS {
            get {
                return ResourceManager.GetString("STR_POPUP_EDIT_SETTINGS", resourceCulture);
            }
        }
        
        internal static string STR_PORT {
            get {
                return ResourceManager.GetString("STR_PORT", resourceCulture);
            }
        }
        
        internal static string STR_PORT_NUMBER {
            get {
                return ResourceManager.GetString("STR_PORT_NUMBER", resourceCulture);
            }
        }
        
        internal static string STR_POSITION {
            get {
                return ResourceManager.GetString("STR_POSITION", resourceCulture);
            }
        }
        
        internal static string STR_POWER {
            get {
                return ResourceManager.GetString("STR_POWER", resourceCulture);
            }
        }
        
        internal static string STR_POWER_COUNTERS {
            get {
                return ResourceManager.GetString("STR_POWER_COUNTERS", resourceCulture);
            }
        }
        
        internal static string STR_POWER_FED {
            get {
                return ResourceManager.GetString("STR_POWER_FED", resourceCulture);
            }
        }
        
        internal static string STR_PPM {
            get {
                return ResourceManager.GetString("STR_PPM", resourceCulture);
            }
        }
        
        internal static string STR_PRECALIBRATION {
            get {
                return ResourceManager.GetString("STR_PRECALIBRATION", resourceCulture);
            }
        }
        
        internal static string STR_PRECALIBRATION_GAS {
            get {
                return ResourceManager.GetString("STR_PRECALIBRATION_GAS", resourceCulture);
            }
        }
        
        internal static string STR_PRECISION {
            get {
                return ResourceManager.GetString("STR_PRECISION", resourceCulture);
            }
        }
        
        internal static string STR_PRECISION_OPTION {
            get {
                return ResourceManager.GetString("STR_PRECISION_OPTION", resourceCulture);
            }
        }
        
        internal static string STR_PRESENT {
            get {
                return ResourceManager.GetString("STR_PRESENT", resourceCulture);
            }
        }
        
        internal static string STR_PRESSURE {
            get {
                return ResourceManager.GetString("STR_PRESSURE", resourceCulture);
            }
        }
        
        internal static string STR_PRESSURE_BAR {
            get {
                return ResourceManager.GetString("STR_PRESSURE_BAR", resourceCulture);
            }
        }
        
        internal static string STR_PRESSURE_CORRECTION {
            get {
                return ResourceManager.GetString("STR_PRESSURE_CORRECTION", resourceCulture);
            }
        }
        
        internal static string STR_PRESSURE_INPUT {
            get {
                return ResourceManager.GetString("STR_PRESSURE_INPUT", resourceCulture);
            }
        }
        
        internal static string STR_PRESSURE_MEASUREMENT {
            get {
                return ResourceManager.GetString("STR_PRESSURE_MEASUREMENT", resourceCulture);
            }
        }
        
        internal static string STR_PREV {
            get {
                return ResourceManager.GetString("STR_PREV", resourceCulture);
            }
        }
        
        internal static string STR_PRINT {
            get {
                return ResourceManager.GetString("STR_PRINT", resourceCulture);
            }
        }
        
        internal static string STR_PRINT_OR_EXPORT {
            get {
                return ResourceManager.GetString("STR_PRINT_OR_EXPORT", resourceCulture);
            }
        }
        
        internal static string STR_PRINT_PREVIEW {
            get {
                return ResourceManager.GetString("STR_PRINT_PREVIEW", resourceCulture);
            }
        }
        
        internal static string STR_PROCEDURE_TIMER {
            get {
                return ResourceManager.GetString("STR_PROCEDURE_TIMER", resourceCulture);
            }
        }
        
        internal static string STR_PROCEED_WITH_THIS_RANGE {
            get {
                return ResourceManager.GetString("STR_PROCEED_WITH_THIS_RANGE", resourceCulture);
            }
        }
        
        internal static string STR_PROCESS_DATA {
            get {
                return ResourceManager.GetString("STR_PROCESS_DATA", resourceCulture);
            }
        }
        
        internal static string STR_PROFIBUS {
            get {
                return ResourceManager.GetString("STR_PROFIBUS", resourceCulture);
            }
        }
        
        internal static string STR_PROFIBUS_NODE_ADDRESS {
            get {
                return ResourceManager.GetString("STR_PROFIBUS_NODE_ADDRESS", resourceCulture);
            }
        }
        
        internal static string STR_PROFILES {
            get {
                return ResourceManager.GetString("STR_PROFILES", resourceCulture);
            }
        }
        
        internal static string STR_PROGRAMMING {
            get {
                return ResourceManager.GetString("STR_PROGRAMMING", resourceCulture);
            }
        }
        
        internal static string STR_PROGRAMS {
            get {
                return ResourceManager.GetString("STR_PROGRAMS", resourceCulture);
            }
        }
        
        internal static string STR_PROPERTIES {
            get {
                return ResourceManager.GetString("STR_PROPERTIES", resourceCulture);
            }
        }
        
        internal static string STR_PROTOCOL {
            get {
                return ResourceManager.GetString("STR_PROTOCOL", resourceCulture);
            }
        }
        
        internal static string STR_PULSE {
            get {
                return ResourceManager.GetString("STR_PULSE", resourceCulture);
            }
        }
        
        internal static string STR_PULSE_INPUTS {
            get {
                return ResourceManager.GetString("STR_PULSE_INPUTS", resourceCulture);
            }
        }
        
        internal static string STR_PULSE_OUTPUT {
            get {
                return ResourceManager.GetString("STR_PULSE_OUTPUT", resourceCulture);
            }
        }
        
        internal static string STR_PULSE_OUTPUT_LENGTH {
            get {
                return ResourceManager.GetString("STR_PULSE_OUTPUT_LENGTH", resourceCulture);
            }
        }
        
        internal static string STR_PULSE_OUTPUT_VOLUME {
            get {
                return ResourceManager.GetString("STR_PULSE_OUTPUT_VOLUME", resourceCulture);
            }
        }
        
        internal static string STR_PULSES {
            get {
                return ResourceManager.GetString("STR_PULSES", resourceCulture);
            }
        }
        
        internal static string STR_PUMP {
            get {
                return ResourceManager.GetString("STR_PUMP", resourceCulture);
            }
        }
        
        internal static string STR_PUMP_REVOLUTIONS {
            get {
                return ResourceManager.GetString("STR_PUMP_REVOLUTIONS", resourceCulture);
            }
        }
        
        internal static string STR_QUARTER {
            get {
                return ResourceManager.GetString("STR_QUARTER", resourceCulture);
            }
        }
        
        internal static string STR_QUARTER_CIRCULAR_DISPLAY {
            get {
                return ResourceManager.GetString("STR_QUARTER_CIRCULAR_DISPLAY", resourceCulture);
            }
        }
        
        internal static string STR_QUARTER_CIRCULAR_LEFT_DISPLAY {
            get {
                return ResourceManager.GetString("STR_QUARTER_CIRCULAR_LEFT_DISPLAY", resourceCulture);
            }
        }
        
        internal static string STR_QUERY_DATA_FROM_THIS_DEVICE {
            get {
                return ResourceManager.GetString("STR_QUERY_DATA_FROM_THIS_DEVICE", resourceCulture);
            }
        }
        
        internal static string STR_QUERY_DURATION {
            get {
                return ResourceManager.GetString("STR_QUERY_DURATION", resourceCulture);
            }
        }
        
        internal static string STR_QUERY_FREQUENCY {
            get {
                return ResourceManager.GetString("STR_QUERY_FREQUENCY", resourceCulture);
            }
        }
        
        internal static string STR_QUERY_START {
            get {
                return ResourceManager.GetString("STR_QUERY_START", resourceCulture);
            }
        }
        
        internal static string STR_QUIT {
            get {
                return ResourceManager.GetString("STR_QUIT", resourceCulture);
            }
        }
        
        internal static string STR_RAMP_PERCENTAGE {
            get {
                return ResourceManager.GetString("STR_RAMP_PERCENTAGE", resourceCulture);
            }
        }
        
        internal static string STR_RANDOM_VALUE {
            get {
                return ResourceManager.GetString("STR_RANDOM_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_READ_DATA {
            get {
                return ResourceManager.GetString("STR_READ_DATA", resourceCulture);
            }
        }
        
        internal static string STR_READ_LATENCY {
            get {
                return ResourceManager.GetString("STR_READ_LATENCY", resourceCulture);
            }
        }
        
        internal static string STR_READ_ONLY {
            get {
                return ResourceManager.GetString("STR_READ_ONLY", resourceCulture);
            }
        }
        
        internal static string STR_READ_SD_CARD_DATA {
            get {
                return ResourceManager.GetString("STR_READ_SD_CARD_DATA", resourceCulture);
            }
        }
        
        internal static string STR_READY {
            get {
                return ResourceManager.GetString("STR_READY", resourceCulture);
            }
        }
        
        internal static string STR_REAL_SENSOR {
            get {
                return ResourceManager.GetString("STR_REAL_SENSOR", resourceCulture);
            }
        }
        
        internal static string STR_REAL_TIME_CLOCK {
            get {
                return ResourceManager.GetString("STR_REAL_TIME_CLOCK", resourceCulture);
            }
        }
        
        internal static string STR_REALLY_ABORT_TRANSFER {
            get {
                return ResourceManager.GetString("STR_REALLY_ABORT_TRANSFER", resourceCulture);
            }
        }
        
        internal static string STR_REASSIGN_GROUP_POSITION {
            get {
                return ResourceManager.GetString("STR_REASSIGN_GROUP_POSITION", resourceCulture);
            }
        }
        
        internal static string STR_REBIND_MASTER_DISPLAY_CONTROLS {
            get {
                return ResourceManager.GetString("STR_REBIND_MASTER_DISPLAY_CONTROLS", resourceCulture);
            }
        }
        
        internal static string STR_RECEIVER {
            get {
                return ResourceManager.GetString("STR_RECEIVER", resourceCulture);
            }
        }
        
        internal static string STR_RECORDING_INTERVAL {
            get {
                return ResourceManager.GetString("STR_RECORDING_INTERVAL", resourceCulture);
            }
        }
        
        internal static string STR_RECORDING_PERIOD {
            get {
                return ResourceManager.GetString("STR_RECORDING_PERIOD", resourceCulture);
            }
        }
        
        internal static string STR_REDUCE_LOGFILE_SIZE {
            get {
                return ResourceManager.GetString("STR_REDUCE_LOGFILE_SIZE", resourceCulture);
            }
        }
        
        internal static string STR_REFRESH {
            get {
                return ResourceManager.GetString("STR_REFRESH", resourceCulture);
            }
        }
        
        internal static string STR_REFRESH_LIST {
            get {
                return ResourceManager.GetString("STR_REFRESH_LIST", resourceCulture);
            }
        }
        
        internal static string STR_REFRESH_TIMESPAN {
            get {
                return ResourceManager.GetString("STR_REFRESH_TIMESPAN", resourceCulture);
            }
        }
        
        internal static string STR_REFRESHING_SERIES {
            get {
                return ResourceManager.GetString("STR_REFRESHING_SERIES", resourceCulture);
            }
        }
        
        internal static string STR_RELATIVE_LOWER_TRESHOLD {
            get {
                return ResourceManager.GetString("STR_RELATIVE_LOWER_TRESHOLD", resourceCulture);
            }
        }
        
        internal static string STR_RELATIVE_UPPER_TRESHOLD {
            get {
                return ResourceManager.GetString("STR_RELATIVE_UPPER_TRESHOLD", resourceCulture);
            }
        }
        
        internal static string STR_RELAY {
            get {
                return ResourceManager.GetString("STR_RELAY", resourceCulture);
            }
        }
        
        internal static string STR_RELAY_DATA {
            get {
                return ResourceManager.GetString("STR_RELAY_DATA", resourceCulture);
            }
        }
        
        internal static string STR_RELAY_FACILITY_ON {
            get {
                return ResourceManager.GetString("STR_RELAY_FACILITY_ON", resourceCulture);
            }
        }
        
        internal static string STR_RELAY_MALFUNCTION_REPORT {
            get {
                return ResourceManager.GetString("STR_RELAY_MALFUNCTION_REPORT", resourceCulture);
            }
        }
        
        internal static string STR_RELAY_STATE {
            get {
                return ResourceManager.GetString("STR_RELAY_STATE", resourceCulture);
            }
        }
        
        internal static string STR_RELAY_STATUS {
            get {
                return ResourceManager.GetString("STR_RELAY_STATUS", resourceCulture);
            }
        }
        
        internal static string STR_RELAY1 {
            get {
                return ResourceManager.GetString("STR_RELAY1", resourceCulture);
            }
        }
        
        internal static string STR_RELAY2 {
            get {
                return ResourceManager.GetString("STR_RELAY2", resourceCulture);
            }
        }
        
        internal static string STR_RELAY3 {
            get {
                return ResourceManager.GetString("STR_RELAY3", resourceCulture);
            }
        }
        
        internal static string STR_RELAY4 {
            get {
                return ResourceManager.GetString("STR_RELAY4", resourceCulture);
            }
        }
        
        internal static string STR_RELAY5 {
            get {
                return ResourceManager.GetString("STR_RELAY5", resourceCulture);
            }
        }
        
        internal static string STR_RELAY6 {
            get {
                return ResourceManager.GetString("STR_RELAY6", resourceCulture);
            }
        }
        
        internal static string STR_RELAY7 {
            get {
                return ResourceManager.GetString("STR_RELAY7", resourceCulture);
            }
        }
        
        internal static string STR_RELAY8 {
            get {
                return ResourceManager.GetString("STR_RELAY8", resourceCulture);
            }
        }
        
        internal static string STR_RELAYS {
            get {
                return ResourceManager.GetString("STR_RELAYS", resourceCulture);
            }
        }
        
        internal static string STR_REMAINING {
            get {
                return ResourceManager.GetString("STR_REMAINING", resourceCulture);
            }
        }
        
        internal static string STR_REMEMBER_DEVICES_ON_QUIT {
            get {
                return ResourceManager.GetString("STR_REMEMBER_DEVICES_ON_QUIT", resourceCulture);
            }
        }
        
        internal static string STR_REMOTE_COLD {
            get {
                return ResourceManager.GetString("STR_REMOTE_COLD", resourceCulture);
            }
        }
        
        internal static string STR_REMOTE_FAN {
            get {
                return ResourceManager.GetString("STR_REMOTE_FAN", resourceCulture);
            }
        }
        
        internal static string STR_REMOTE_REQUEST {
            get {
                return ResourceManager.GetString("STR_REMOTE_REQUEST", resourceCulture);
            }
        }
        
        internal static string STR_REMOTE_RESET {
            get {
                return ResourceManager.GetString("STR_REMOTE_RESET", resourceCulture);
            }
        }
        
        internal static string STR_REMOTE_TORCH {
            get {
                return ResourceManager.GetString("STR_REMOTE_TORCH", resourceCulture);
            }
        }
        
        internal static string STR_REMOVE {
            get {
                return ResourceManager.GetString("STR_REMOVE", resourceCulture);
            }
        }
        
        internal static string STR_REMOVE_CYCLE_FROM_COMPARISON {
            get {
                return ResourceManager.GetString("STR_REMOVE_CYCLE_FROM_COMPARISON", resourceCulture);
            }
        }
        
        internal static string STR_REMOVE_DEVICE {
            get {
                return ResourceManager.GetString("STR_REMOVE_DEVICE", resourceCulture);
            }
        }
    }
}
