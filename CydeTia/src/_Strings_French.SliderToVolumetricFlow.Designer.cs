namespace CydeTia {
    internal partial class _Strings_French {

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
        
        internal static string STR_TOOLTIP_SAVE_PROFILE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_SAVE_PROFILE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_SAVE_WORKSPACE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_SAVE_WORKSPACE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_SERIES_AUTO_REFRESH {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_SERIES_AUTO_REFRESH", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_SERIES_REFRESH {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_SERIES_REFRESH", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_SERIES_VISIBILITY {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_SERIES_VISIBILITY", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_SHOW_CONFIGURATION_OVERVIEW {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_SHOW_CONFIGURATION_OVERVIEW", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_SHOW_VALUES {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_SHOW_VALUES", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_TIME_UNIT {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_TIME_UNIT", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_UNDO_CHANGES {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_UNDO_CHANGES", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_UP_TO_DATE_MODE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_UP_TO_DATE_MODE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_WRITE_CHANGES {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_WRITE_CHANGES", resourceCulture);
            }
        }
        
        internal static string STR_TORCH {
            get {
                return ResourceManager.GetString("STR_TORCH", resourceCulture);
            }
        }
        
        internal static string STR_TORCH_STATUS {
            get {
                return ResourceManager.GetString("STR_TORCH_STATUS", resourceCulture);
            }
        }
        
        internal static string STR_TOTAL {
            get {
                return ResourceManager.GetString("STR_TOTAL", resourceCulture);
            }
        }
        
        internal static string STR_TRANSFER_EVENT_LOGGER_DATA_COMPLETE {
            get {
                return ResourceManager.GetString("STR_TRANSFER_EVENT_LOGGER_DATA_COMPLETE", resourceCulture);
            }
        }
        
        internal static string STR_TRANSFER_LOGGER_DATA {
            get {
                return ResourceManager.GetString("STR_TRANSFER_LOGGER_DATA", resourceCulture);
            }
        }
        
        internal static string STR_TRANSFER_LOGGER_DATA_COMPLETE {
            get {
                return ResourceManager.GetString("STR_TRANSFER_LOGGER_DATA_COMPLETE", resourceCulture);
            }
        }
        
        internal static string STR_TRANSFERRING_DATA {
            get {
                return ResourceManager.GetString("STR_TRANSFERRING_DATA", resourceCulture);
            }
        }
        
        internal static string STR_TRANSLATIONS {
            get {
                return ResourceManager.GetString("STR_TRANSLATIONS", resourceCulture);
            }
        }
        
        internal static string STR_TRY_CREATE_DATA_POOL {
            get {
                return ResourceManager.GetString("STR_TRY_CREATE_DATA_POOL", resourceCulture);
            }
        }
        
        internal static string STR_TRY_CREATE_DATABASE {
            get {
                return ResourceManager.GetString("STR_TRY_CREATE_DATABASE", resourceCulture);
            }
        }
        
        internal static string STR_TUBE_LENGTH {
            get {
                return ResourceManager.GetString("STR_TUBE_LENGTH", resourceCulture);
            }
        }
        
        internal static string STR_TWICE_A_WEEK {
            get {
                return ResourceManager.GetString("STR_TWICE_A_WEEK", resourceCulture);
            }
        }
        
        internal static string STR_UNDO {
            get {
                return ResourceManager.GetString("STR_UNDO", resourceCulture);
            }
        }
        
        internal static string STR_UNDO_CHANGES {
            get {
                return ResourceManager.GetString("STR_UNDO_CHANGES", resourceCulture);
            }
        }
        
        internal static string STR_UNIT {
            get {
                return ResourceManager.GetString("STR_UNIT", resourceCulture);
            }
        }
        
        internal static string STR_UNIT_ABR {
            get {
                return ResourceManager.GetString("STR_UNIT_ABR", resourceCulture);
            }
        }
        
        internal static string STR_UNITS {
            get {
                return ResourceManager.GetString("STR_UNITS", resourceCulture);
            }
        }
        
        internal static string STR_UNITS_ABR {
            get {
                return ResourceManager.GetString("STR_UNITS_ABR", resourceCulture);
            }
        }
        
        internal static string STR_UNKNOWN {
            get {
                return ResourceManager.GetString("STR_UNKNOWN", resourceCulture);
            }
        }
        
        internal static string STR_UNLIMITED {
            get {
                return ResourceManager.GetString("STR_UNLIMITED", resourceCulture);
            }
        }
        
        internal static string STR_UP_TO_DATE_MODE {
            get {
                return ResourceManager.GetString("STR_UP_TO_DATE_MODE", resourceCulture);
            }
        }
        
        internal static string STR_UPLOADING_FIRMWARE {
            get {
                return ResourceManager.GetString("STR_UPLOADING_FIRMWARE", resourceCulture);
            }
        }
        
        internal static string STR_UPPER_LIMIT {
            get {
                return ResourceManager.GetString("STR_UPPER_LIMIT", resourceCulture);
            }
        }
        
        internal static string STR_URL {
            get {
                return ResourceManager.GetString("STR_URL", resourceCulture);
            }
        }
        
        internal static string STR_USB {
            get {
                return ResourceManager.GetString("STR_USB", resourceCulture);
            }
        }
        
        internal static string STR_USER {
            get {
                return ResourceManager.GetString("STR_USER", resourceCulture);
            }
        }
        
        internal static string STR_VALID {
            get {
                return ResourceManager.GetString("STR_VALID", resourceCulture);
            }
        }
        
        internal static string STR_VALID_PACKETS_RECEIVED {
            get {
                return ResourceManager.GetString("STR_VALID_PACKETS_RECEIVED", resourceCulture);
            }
        }
        
        internal static string STR_VALIDITY {
            get {
                return ResourceManager.GetString("STR_VALIDITY", resourceCulture);
            }
        }
        
        internal static string STR_VALUE {
            get {
                return ResourceManager.GetString("STR_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_VALUE_GROUP {
            get {
                return ResourceManager.GetString("STR_VALUE_GROUP", resourceCulture);
            }
        }
        
        internal static string STR_VALUE_RANGE {
            get {
                return ResourceManager.GetString("STR_VALUE_RANGE", resourceCulture);
            }
        }
        
        internal static string STR_VALUE_TYPE {
            get {
                return ResourceManager.GetString("STR_VALUE_TYPE", resourceCulture);
            }
        }
        
        internal static string STR_VARIABLE {
            get {
                return ResourceManager.GetString("STR_VARIABLE", resourceCulture);
            }
        }
        
        internal static string STR_VARIOUS {
            get {
                return ResourceManager.GetString("STR_VARIOUS", resourceCulture);
            }
        }
        
        internal static string STR_VERIFIED {
            get {
                return ResourceManager.GetString("STR_VERIFIED", resourceCulture);
            }
        }
        
        internal static string STR_VERIFYING_DATA_POOL {
            get {
                return ResourceManager.GetString("STR_VERIFYING_DATA_POOL", resourceCulture);
            }
        }
        
        internal static string STR_VERSION {
            get {
                return ResourceManager.GetString("STR_VERSION", resourceCulture);
            }
        }
        
        internal static string STR_VINPUT {
            get {
                return ResourceManager.GetString("STR_VINPUT", resourceCulture);
            }
        }
        
        internal static string STR_VIRTUAL_CHANNEL {
            get {
                return ResourceManager.GetString("STR_VIRTUAL_CHANNEL", resourceCulture);
            }
        }
        
        internal static string STR_VIRTUAL_DEVICES {
            get {
                return ResourceManager.GetString("STR_VIRTUAL_DEVICES", resourceCulture);
            }
        }
        
        internal static string STR_VIRTUAL_SENSOR {
            get {
                return ResourceManager.GetString("STR_VIRTUAL_SENSOR", resourceCulture);
            }
        }
        
        internal static string STR_VISIBLE {
            get {
                return ResourceManager.GetString("STR_VISIBLE", resourceCulture);
            }
        }
        
        internal static string STR_VISIT_US_INTERNET {
            get {
                return ResourceManager.GetString("STR_VISIT_US_INTERNET", resourceCulture);
            }
        }
        
        internal static string STR_VISUALISATION {
            get {
                return ResourceManager.GetString("STR_VISUALISATION", resourceCulture);
            }
        }
        
        internal static string STR_VOLUME_MEASUREMENT {
            get {
                return ResourceManager.GetString("STR_VOLUME_MEASUREMENT", resourceCulture);
            }
        }
        
        internal static string STR_VOLUMETRIC_FLOW {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW", resourceCulture);
            }
        }
        
        internal static string STR_VOLUMETRIC_FLOW_CALCULATION_UNIT {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW_CALCULATION_UNIT", resourceCulture);
            }
        }
        
        internal static string STR_VOLUMETRIC_FLOW_COUNTER {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW_COUNTER", resourceCulture);
            }
        }
        
        internal static string STR_VOLUMETRIC_FLOW_NORMALIZED {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW_NORMALIZED", resourceCulture);
            }
        }
        
        internal static string STR_VOLUMETRIC_FLOW_NORMALIZED_TOTAL {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW_NORMALIZED_TOTAL", resourceCulture);
            }
        }
        
        internal static string STR_VOLUMETRIC_FLOW_PULSE {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW_PULSE", resourceCulture);
            }
        }
        
        internal static string STR_VOLUMETRIC_FLOW_PULSE_INTEGRATION_TIME {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW_PULSE_INTEGRATION_TIME", resourceCulture);
            }
        }
    }
}
