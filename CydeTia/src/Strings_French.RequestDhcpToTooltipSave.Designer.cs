namespace CydeTia {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Strings_French {
        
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
        
        internal static string STR_SELECT_DATABASE {
            get {
                return ResourceManager.GetString("STR_SELECT_DATABASE", resourceCulture);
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
        
        internal static string STR_SERIES_CAPTION {
            get {
                return ResourceManager.GetString("STR_SERIES_CAPTION", resourceCulture);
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
        
        internal static string STR_SHOW_DATA {
            get {
                return ResourceManager.GetString("STR_SHOW_DATA", resourceCulture);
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
        
        internal static string STR_SLIDER_STRING07 {
            get {
                return ResourceManager.GetString("STR_SLIDER_STRING07", resourceCulture);
            }
        }
        
        internal static string STR_SLIDER_STRING08 {
            get {
                return ResourceManager.GetString("STR_SLIDER_STRING08", resourceCulture);
            }
        }
        
        internal static string STR_SLIDER_STRING09 {
            get {
                return ResourceManager.GetString("STR_SLIDER_STRING09", resourceCulture);
            }
        }
        
        internal static string STR_SLIDER_STRING10 {
            get {
                return ResourceManager.GetString("STR_SLIDER_STRING10", resourceCulture);
            }
        }
        
        internal static string STR_SMTP_PROMPT {
            get {
                return ResourceManager.GetString("STR_SMTP_PROMPT", resourceCulture);
            }
        }
        
        internal static string STR_SMTP_SERVER {
            get {
                return ResourceManager.GetString("STR_SMTP_SERVER", resourceCulture);
            }
        }
        
        internal static string STR_SMTP_SETTINGS {
            get {
                return ResourceManager.GetString("STR_SMTP_SETTINGS", resourceCulture);
            }
        }
        
        internal static string STR_SPS_DATA {
            get {
                return ResourceManager.GetString("STR_SPS_DATA", resourceCulture);
            }
        }
        
        internal static string STR_SQL_SERVER_AUTHENTICATION {
            get {
                return ResourceManager.GetString("STR_SQL_SERVER_AUTHENTICATION", resourceCulture);
            }
        }
        
        internal static string STR_SRVPIN {
            get {
                return ResourceManager.GetString("STR_SRVPIN", resourceCulture);
            }
        }
        
        internal static string STR_START {
            get {
                return ResourceManager.GetString("STR_START", resourceCulture);
            }
        }
        
        internal static string STR_START_GENERATING {
            get {
                return ResourceManager.GetString("STR_START_GENERATING", resourceCulture);
            }
        }
        
        internal static string STR_START_MEASUREMENT {
            get {
                return ResourceManager.GetString("STR_START_MEASUREMENT", resourceCulture);
            }
        }
        
        internal static string STR_START_TIME {
            get {
                return ResourceManager.GetString("STR_START_TIME", resourceCulture);
            }
        }
        
        internal static string STR_STARTING_APPLICATION {
            get {
                return ResourceManager.GetString("STR_STARTING_APPLICATION", resourceCulture);
            }
        }
        
        internal static string STR_STARTING_DEVICE_CONFIGURATOR {
            get {
                return ResourceManager.GetString("STR_STARTING_DEVICE_CONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string STR_STATE_INDICATOR {
            get {
                return ResourceManager.GetString("STR_STATE_INDICATOR", resourceCulture);
            }
        }
        
        internal static string STR_STATUS {
            get {
                return ResourceManager.GetString("STR_STATUS", resourceCulture);
            }
        }
        
        internal static string STR_STATUS_BITS {
            get {
                return ResourceManager.GetString("STR_STATUS_BITS", resourceCulture);
            }
        }
        
        internal static string STR_STEAM_SATURATION {
            get {
                return ResourceManager.GetString("STR_STEAM_SATURATION", resourceCulture);
            }
        }
        
        internal static string STR_STEP {
            get {
                return ResourceManager.GetString("STR_STEP", resourceCulture);
            }
        }
        
        internal static string STR_STEP_GRAPH {
            get {
                return ResourceManager.GetString("STR_STEP_GRAPH", resourceCulture);
            }
        }
        
        internal static string STR_SUBJECT {
            get {
                return ResourceManager.GetString("STR_SUBJECT", resourceCulture);
            }
        }
        
        internal static string STR_SUBNET_MASK {
            get {
                return ResourceManager.GetString("STR_SUBNET_MASK", resourceCulture);
            }
        }
        
        internal static string STR_SUCCESS {
            get {
                return ResourceManager.GetString("STR_SUCCESS", resourceCulture);
            }
        }
        
        internal static string STR_SULPHUR_CONTENT {
            get {
                return ResourceManager.GetString("STR_SULPHUR_CONTENT", resourceCulture);
            }
        }
        
        internal static string STR_SULPHUR_LAST_MEASUREMENT {
            get {
                return ResourceManager.GetString("STR_SULPHUR_LAST_MEASUREMENT", resourceCulture);
            }
        }
        
        internal static string STR_SULPHUR_NEXT_MEASUREMENT {
            get {
                return ResourceManager.GetString("STR_SULPHUR_NEXT_MEASUREMENT", resourceCulture);
            }
        }
        
        internal static string STR_SWITCH_STATE {
            get {
                return ResourceManager.GetString("STR_SWITCH_STATE", resourceCulture);
            }
        }
        
        internal static string STR_SWITCHER {
            get {
                return ResourceManager.GetString("STR_SWITCHER", resourceCulture);
            }
        }
        
        internal static string STR_SYNC_OUTPUT {
            get {
                return ResourceManager.GetString("STR_SYNC_OUTPUT", resourceCulture);
            }
        }
        
        internal static string STR_SYNCHRONIZE_SYSTEM_CLOCK {
            get {
                return ResourceManager.GetString("STR_SYNCHRONIZE_SYSTEM_CLOCK", resourceCulture);
            }
        }
        
        internal static string STR_SYNCHRONIZE_TIMEZONE {
            get {
                return ResourceManager.GetString("STR_SYNCHRONIZE_TIMEZONE", resourceCulture);
            }
        }
        
        internal static string STR_SYSTEM {
            get {
                return ResourceManager.GetString("STR_SYSTEM", resourceCulture);
            }
        }
        
        internal static string STR_SYSTEM_EVENTS {
            get {
                return ResourceManager.GetString("STR_SYSTEM_EVENTS", resourceCulture);
            }
        }
        
        internal static string STR_TARGET_DATE {
            get {
                return ResourceManager.GetString("STR_TARGET_DATE", resourceCulture);
            }
        }
        
        internal static string STR_TCPIP {
            get {
                return ResourceManager.GetString("STR_TCPIP", resourceCulture);
            }
        }
        
        internal static string STR_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_TEMPERATURE", resourceCulture);
            }
        }
        
        internal static string STR_TEMPERATURE_INPUT {
            get {
                return ResourceManager.GetString("STR_TEMPERATURE_INPUT", resourceCulture);
            }
        }
        
        internal static string STR_TEST_MODE {
            get {
                return ResourceManager.GetString("STR_TEST_MODE", resourceCulture);
            }
        }
        
        internal static string STR_TESTING_GAS_PRESSURE {
            get {
                return ResourceManager.GetString("STR_TESTING_GAS_PRESSURE", resourceCulture);
            }
        }
        
        internal static string STR_THERMOMETER {
            get {
                return ResourceManager.GetString("STR_THERMOMETER", resourceCulture);
            }
        }
        
        internal static string STR_THREE_FOURTH_CIRCULAR_DISPLAY {
            get {
                return ResourceManager.GetString("STR_THREE_FOURTH_CIRCULAR_DISPLAY", resourceCulture);
            }
        }
        
        internal static string STR_THRESHOLD {
            get {
                return ResourceManager.GetString("STR_THRESHOLD", resourceCulture);
            }
        }
        
        internal static string STR_TIME {
            get {
                return ResourceManager.GetString("STR_TIME", resourceCulture);
            }
        }
        
        internal static string STR_TIME_AXIS {
            get {
                return ResourceManager.GetString("STR_TIME_AXIS", resourceCulture);
            }
        }
        
        internal static string STR_TIME_SEGMENT {
            get {
                return ResourceManager.GetString("STR_TIME_SEGMENT", resourceCulture);
            }
        }
        
        internal static string STR_TIME_UNIT {
            get {
                return ResourceManager.GetString("STR_TIME_UNIT", resourceCulture);
            }
        }
        
        internal static string STR_TIMER {
            get {
                return ResourceManager.GetString("STR_TIMER", resourceCulture);
            }
        }
        
        internal static string STR_TIMESPAN {
            get {
                return ResourceManager.GetString("STR_TIMESPAN", resourceCulture);
            }
        }
        
        internal static string STR_TIMESPAN_ANALYSIS {
            get {
                return ResourceManager.GetString("STR_TIMESPAN_ANALYSIS", resourceCulture);
            }
        }
        
        internal static string STR_TIMESPAN_MODE_CHANGE_WARNING {
            get {
                return ResourceManager.GetString("STR_TIMESPAN_MODE_CHANGE_WARNING", resourceCulture);
            }
        }
        
        internal static string STR_TIMESTAMP {
            get {
                return ResourceManager.GetString("STR_TIMESTAMP", resourceCulture);
            }
        }
        
        internal static string STR_TIMEZONE {
            get {
                return ResourceManager.GetString("STR_TIMEZONE", resourceCulture);
            }
        }
        
        internal static string STR_TITLE {
            get {
                return ResourceManager.GetString("STR_TITLE", resourceCulture);
            }
        }
        
        internal static string STR_TO {
            get {
                return ResourceManager.GetString("STR_TO", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_ADD_AXIS {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_ADD_AXIS", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_ADD_DATABASE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_ADD_DATABASE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_ADD_DEVICE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_ADD_DEVICE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_ADD_GAUGE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_ADD_GAUGE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_ADD_SERIES {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_ADD_SERIES", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_ADD_SERVICE_DATABASE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_ADD_SERVICE_DATABASE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_ADD_SERVICE_DEVICE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_ADD_SERVICE_DEVICE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_AUTO_SUBMIT {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_AUTO_SUBMIT", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_CHANGE_DATA_SOURCE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_CHANGE_DATA_SOURCE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_CHART {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_CHART", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_CHART_MODE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_CHART_MODE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_CHART_THRESHOLDS {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_CHART_THRESHOLDS", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_CHART_TITLE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_CHART_TITLE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_CLOSE_DEVICE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_CLOSE_DEVICE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_DATA_GENERATOR {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_DATA_GENERATOR", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_DATA_LOGGER {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_DATA_LOGGER", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_DATABASES {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_DATABASES", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_DEVICE_CONFIG {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_DEVICE_CONFIG", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_DEVICE_STATUS {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_DEVICE_STATUS", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_EDIT_AXIS {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_EDIT_AXIS", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_EDIT_DATABASE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_EDIT_DATABASE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_EDIT_SERIES {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_EDIT_SERIES", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_EDIT_SERVICE_CONTROL_DATABASE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_EDIT_SERVICE_CONTROL_DATABASE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_EDIT_SERVICE_DATABASE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_EDIT_SERVICE_DATABASE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_EDIT_SERVICE_DEVICE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_EDIT_SERVICE_DEVICE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_ENGLISH_LANGUAGE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_ENGLISH_LANGUAGE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_EXISTING_GAUGES {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_EXISTING_GAUGES", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_GAUGE_TYPE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_GAUGE_TYPE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_GERMAN_LANGUAGE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_GERMAN_LANGUAGE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_IDENTIFY {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_IDENTIFY", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_LEGEND_VISIBILITY {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_LEGEND_VISIBILITY", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_LOAD_CHART {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_LOAD_CHART", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_LOAD_MASTER_DISPLAY {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_LOAD_MASTER_DISPLAY", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_LOAD_PROFILE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_LOAD_PROFILE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_LOAD_WORKSPACE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_LOAD_WORKSPACE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_LOGIN {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_LOGIN", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_LOGOUT {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_LOGOUT", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_MASTER_DISPLAY_BACKGROUND {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_MASTER_DISPLAY_BACKGROUND", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_MASTER_DISPLAY_MODE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_MASTER_DISPLAY_MODE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_MASTER_DISPLAY_TITLE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_MASTER_DISPLAY_TITLE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_OPEN_MASTER_DISPLAY {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_OPEN_MASTER_DISPLAY", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_POLISH_LANGUAGE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_POLISH_LANGUAGE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_READ_ELOG {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_READ_ELOG", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_REFRESH_DATA_SOURCE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_REFRESH_DATA_SOURCE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_REMOVE_AXIS {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_REMOVE_AXIS", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_REMOVE_DATABASE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_REMOVE_DATABASE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_REMOVE_DEVICE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_REMOVE_DEVICE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_REMOVE_EXISTING_GAUGE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_REMOVE_EXISTING_GAUGE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_REMOVE_MASTER_DISPLAY_VALUE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_REMOVE_MASTER_DISPLAY_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_REMOVE_SERIES {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_REMOVE_SERIES", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_REMOVE_SERVICE_DATABASE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_REMOVE_SERVICE_DATABASE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_REMOVE_SERVICE_DEVICE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_REMOVE_SERVICE_DEVICE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_RESET {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_RESET", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_SAVE_CHART {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_SAVE_CHART", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_SAVE_COPY {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_SAVE_COPY", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_SAVE_ELOG {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_SAVE_ELOG", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_SAVE_MASTER_DISPLAY {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_SAVE_MASTER_DISPLAY", resourceCulture);
            }
        }
    }
}
