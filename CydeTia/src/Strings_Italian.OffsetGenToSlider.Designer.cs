namespace CydeTia {
    internal partial class Strings_Italian {
        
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
        
        internal static string STR_REFRESH {
            get {
                return ResourceManager.GetString("STR_REFRESH", resourceCulture);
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
        
        internal static string STR_REMOVE_SCALE {
            get {
                return ResourceManager.GetString("STR_REMOVE_SCALE", resourceCulture);
            }
        }
        
        internal static string STR_REMOVE_TIMESPAN_FROM_COMPARISON {
            get {
                return ResourceManager.GetString("STR_REMOVE_TIMESPAN_FROM_COMPARISON", resourceCulture);
            }
        }
        
        internal static string STR_REMOVE_VALUE {
            get {
                return ResourceManager.GetString("STR_REMOVE_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_REMOVE_VIRTUAL_DEVICE {
            get {
                return ResourceManager.GetString("STR_REMOVE_VIRTUAL_DEVICE", resourceCulture);
            }
        }
        
        internal static string STR_REQUEST_DHCP_ADDRESS {
            get {
                return ResourceManager.GetString("STR_REQUEST_DHCP_ADDRESS", resourceCulture);
            }
        }
        
        internal static string STR_RESET {
            get {
                return ResourceManager.GetString("STR_RESET", resourceCulture);
            }
        }
        
        internal static string STR_RESET_COUNT {
            get {
                return ResourceManager.GetString("STR_RESET_COUNT", resourceCulture);
            }
        }
        
        internal static string STR_RESET_COUNTER {
            get {
                return ResourceManager.GetString("STR_RESET_COUNTER", resourceCulture);
            }
        }
        
        internal static string STR_RESET_COUNTER_SURE {
            get {
                return ResourceManager.GetString("STR_RESET_COUNTER_SURE", resourceCulture);
            }
        }
        
        internal static string STR_RESET_EVENT_LOGGER_DATE {
            get {
                return ResourceManager.GetString("STR_RESET_EVENT_LOGGER_DATE", resourceCulture);
            }
        }
        
        internal static string STR_RESET_LOGGER_DATE {
            get {
                return ResourceManager.GetString("STR_RESET_LOGGER_DATE", resourceCulture);
            }
        }
        
        internal static string STR_RESET_SENSOR {
            get {
                return ResourceManager.GetString("STR_RESET_SENSOR", resourceCulture);
            }
        }
        
        internal static string STR_RETRIEVE {
            get {
                return ResourceManager.GetString("STR_RETRIEVE", resourceCulture);
            }
        }
        
        internal static string STR_RETRIEVED {
            get {
                return ResourceManager.GetString("STR_RETRIEVED", resourceCulture);
            }
        }
        
        internal static string STR_RETRIEVING_ELOG {
            get {
                return ResourceManager.GetString("STR_RETRIEVING_ELOG", resourceCulture);
            }
        }
        
        internal static string STR_REVOLUTION_SIGNAL {
            get {
                return ResourceManager.GetString("STR_REVOLUTION_SIGNAL", resourceCulture);
            }
        }
        
        internal static string STR_RIGHT {
            get {
                return ResourceManager.GetString("STR_RIGHT", resourceCulture);
            }
        }
        
        internal static string STR_RPM {
            get {
                return ResourceManager.GetString("STR_RPM", resourceCulture);
            }
        }
        
        internal static string STR_RUNTIME {
            get {
                return ResourceManager.GetString("STR_RUNTIME", resourceCulture);
            }
        }
        
        internal static string STR_SAFEGUARDING_CASE {
            get {
                return ResourceManager.GetString("STR_SAFEGUARDING_CASE", resourceCulture);
            }
        }
        
        internal static string STR_SAVE {
            get {
                return ResourceManager.GetString("STR_SAVE", resourceCulture);
            }
        }
        
        internal static string STR_SAVE_AS_XLS {
            get {
                return ResourceManager.GetString("STR_SAVE_AS_XLS", resourceCulture);
            }
        }
        
        internal static string STR_SAVE_CHART {
            get {
                return ResourceManager.GetString("STR_SAVE_CHART", resourceCulture);
            }
        }
        
        internal static string STR_SAVE_COPY {
            get {
                return ResourceManager.GetString("STR_SAVE_COPY", resourceCulture);
            }
        }
        
        internal static string STR_SAVE_DATA {
            get {
                return ResourceManager.GetString("STR_SAVE_DATA", resourceCulture);
            }
        }
        
        internal static string STR_SAVE_LOGGER_DATE_TO_PROFILES {
            get {
                return ResourceManager.GetString("STR_SAVE_LOGGER_DATE_TO_PROFILES", resourceCulture);
            }
        }
        
        internal static string STR_SAVE_PROFILE {
            get {
                return ResourceManager.GetString("STR_SAVE_PROFILE", resourceCulture);
            }
        }
        
        internal static string STR_SAVING_ETHERNET_CONFIG {
            get {
                return ResourceManager.GetString("STR_SAVING_ETHERNET_CONFIG", resourceCulture);
            }
        }
        
        internal static string STR_SCALE {
            get {
                return ResourceManager.GetString("STR_SCALE", resourceCulture);
            }
        }
        
        internal static string STR_SCALE_AS_SWITCH_STATE {
            get {
                return ResourceManager.GetString("STR_SCALE_AS_SWITCH_STATE", resourceCulture);
            }
        }
        
        internal static string STR_SCALES {
            get {
                return ResourceManager.GetString("STR_SCALES", resourceCulture);
            }
        }
        
        internal static string STR_SCANNED_CYCLES {
            get {
                return ResourceManager.GetString("STR_SCANNED_CYCLES", resourceCulture);
            }
        }
        
        internal static string STR_SCANNING_CYCLES {
            get {
                return ResourceManager.GetString("STR_SCANNING_CYCLES", resourceCulture);
            }
        }
        
        internal static string STR_SCANNING_TIMESPAN {
            get {
                return ResourceManager.GetString("STR_SCANNING_TIMESPAN", resourceCulture);
            }
        }
        
        internal static string STR_SDCARD {
            get {
                return ResourceManager.GetString("STR_SDCARD", resourceCulture);
            }
        }
        
        internal static string STR_SECOND_ABR {
            get {
                return ResourceManager.GetString("STR_SECOND_ABR", resourceCulture);
            }
        }
        
        internal static string STR_SECTORS {
            get {
                return ResourceManager.GetString("STR_SECTORS", resourceCulture);
            }
        }
        
        internal static string STR_SELECTED_CHANNELS {
            get {
                return ResourceManager.GetString("STR_SELECTED_CHANNELS", resourceCulture);
            }
        }
        
        internal static string STR_SELECTED_CYCLES {
            get {
                return ResourceManager.GetString("STR_SELECTED_CYCLES", resourceCulture);
            }
        }
        
        internal static string STR_SELECTED_DATA {
            get {
                return ResourceManager.GetString("STR_SELECTED_DATA", resourceCulture);
            }
        }
        
        internal static string STR_SELECTED_TIMESPANS {
            get {
                return ResourceManager.GetString("STR_SELECTED_TIMESPANS", resourceCulture);
            }
        }
        
        internal static string STR_SEND_ETHERNET_BROADCAST {
            get {
                return ResourceManager.GetString("STR_SEND_ETHERNET_BROADCAST", resourceCulture);
            }
        }
        
        internal static string STR_SENDER {
            get {
                return ResourceManager.GetString("STR_SENDER", resourceCulture);
            }
        }
        
        internal static string STR_SENSOR_BREAKAGE {
            get {
                return ResourceManager.GetString("STR_SENSOR_BREAKAGE", resourceCulture);
            }
        }
        
        internal static string STR_SENSOR_RETURNS_BM3 {
            get {
                return ResourceManager.GetString("STR_SENSOR_RETURNS_BM3", resourceCulture);
            }
        }
        
        internal static string STR_SENSOR_RETURNS_NM3 {
            get {
                return ResourceManager.GetString("STR_SENSOR_RETURNS_NM3", resourceCulture);
            }
        }
        
        internal static string STR_SENSOR_TYPE {
            get {
                return ResourceManager.GetString("STR_SENSOR_TYPE", resourceCulture);
            }
        }
        
        internal static string STR_SERIAL_NUMBER {
            get {
                return ResourceManager.GetString("STR_SERIAL_NUMBER", resourceCulture);
            }
        }
        
        internal static string STR_SERIES {
            get {
                return ResourceManager.GetString("STR_SERIES", resourceCulture);
            }
        }
        
        internal static string STR_SERVER {
            get {
                return ResourceManager.GetString("STR_SERVER", resourceCulture);
            }
        }
        
        internal static string STR_SERVICE {
            get {
                return ResourceManager.GetString("STR_SERVICE", resourceCulture);
            }
        }
        
        internal static string STR_SERVICE_PIN {
            get {
                return ResourceManager.GetString("STR_SERVICE_PIN", resourceCulture);
            }
        }
        
        internal static string STR_SET_FIXED_VALUE {
            get {
                return ResourceManager.GetString("STR_SET_FIXED_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_SETTINGS {
            get {
                return ResourceManager.GetString("STR_SETTINGS", resourceCulture);
            }
        }
        
        internal static string STR_SHARED_MEMORY {
            get {
                return ResourceManager.GetString("STR_SHARED_MEMORY", resourceCulture);
            }
        }
        
        internal static string STR_SHOW {
            get {
                return ResourceManager.GetString("STR_SHOW", resourceCulture);
            }
        }
        
        internal static string STR_SHOW_IMMEDIATELY_IF_POSSIBLE {
            get {
                return ResourceManager.GetString("STR_SHOW_IMMEDIATELY_IF_POSSIBLE", resourceCulture);
            }
        }
        
        internal static string STR_SHOW_MIN_MAX_RANGE {
            get {
                return ResourceManager.GetString("STR_SHOW_MIN_MAX_RANGE", resourceCulture);
            }
        }
        
        internal static string STR_SHOW_VALUES {
            get {
                return ResourceManager.GetString("STR_SHOW_VALUES", resourceCulture);
            }
        }
        
        internal static string STR_SIGNAL {
            get {
                return ResourceManager.GetString("STR_SIGNAL", resourceCulture);
            }
        }
        
        internal static string STR_SIGNAL_NOT_FOUND_IN_TARGET_DEVICE_MSGBOX {
            get {
                return ResourceManager.GetString("STR_SIGNAL_NOT_FOUND_IN_TARGET_DEVICE_MSGBOX", resourceCulture);
            }
        }
        
        internal static string STR_SKIN {
            get {
                return ResourceManager.GetString("STR_SKIN", resourceCulture);
            }
        }
        
        internal static string STR_SKIP_SQL_SERVER_DETECTION {
            get {
                return ResourceManager.GetString("STR_SKIP_SQL_SERVER_DETECTION", resourceCulture);
            }
        }
        
        internal static string STR_SLIDER {
            get {
                return ResourceManager.GetString("STR_SLIDER", resourceCulture);
            }
        }
        
        internal static string STR_SLIDER_RELAY_STATUS {
            get {
                return ResourceManager.GetString("STR_SLIDER_RELAY_STATUS", resourceCulture);
            }
        }
        
        internal static string STR_SLIDER_SETTINGS {
            get {
                return ResourceManager.GetString("STR_SLIDER_SETTINGS", resourceCulture);
            }
        }
        
        internal static string STR_SLIDER_STRING01 {
            get {
                return ResourceManager.GetString("STR_SLIDER_STRING01", resourceCulture);
            }
        }
        
        internal static string STR_SLIDER_STRING02 {
            get {
                return ResourceManager.GetString("STR_SLIDER_STRING02", resourceCulture);
            }
        }
        
        internal static string STR_SLIDER_STRING03 {
            get {
                return ResourceManager.GetString("STR_SLIDER_STRING03", resourceCulture);
            }
        }
        
        internal static string STR_SLIDER_STRING04 {
            get {
                return ResourceManager.GetString("STR_SLIDER_STRING04", resourceCulture);
            }
        }
        
        internal static string STR_SLIDER_STRING05 {
            get {
                return ResourceManager.GetString("STR_SLIDER_STRING05", resourceCulture);
            }
        }
        
        internal static string STR_SLIDER_STRING06 {
            get {
                return ResourceManager.GetString("STR_SLIDER_STRING06", resourceCulture);
            }
        }
    }
}
