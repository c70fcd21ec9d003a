namespace CydeTia {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Strings_French {

        internal static string STR_CLOSING_POPUP_APPLIES_VALUE {
            get {
                return ResourceManager.GetString("STR_CLOSING_POPUP_APPLIES_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_CO2 {
            get {
                return ResourceManager.GetString("STR_CO2", resourceCulture);
            }
        }
        
        internal static string STR_COLD {
            get {
                return ResourceManager.GetString("STR_COLD", resourceCulture);
            }
        }
        
        internal static string STR_COLOR {
            get {
                return ResourceManager.GetString("STR_COLOR", resourceCulture);
            }
        }
        
        internal static string STR_COMMENT {
            get {
                return ResourceManager.GetString("STR_COMMENT", resourceCulture);
            }
        }
        
        internal static string STR_COMMENTS {
            get {
                return ResourceManager.GetString("STR_COMMENTS", resourceCulture);
            }
        }
        
        internal static string STR_COMMUNICATION {
            get {
                return ResourceManager.GetString("STR_COMMUNICATION", resourceCulture);
            }
        }
        
        internal static string STR_COMPARE_CYCLE {
            get {
                return ResourceManager.GetString("STR_COMPARE_CYCLE", resourceCulture);
            }
        }
        
        internal static string STR_COMPARE_TIMESPAN {
            get {
                return ResourceManager.GetString("STR_COMPARE_TIMESPAN", resourceCulture);
            }
        }
        
        internal static string STR_COMPARISON {
            get {
                return ResourceManager.GetString("STR_COMPARISON", resourceCulture);
            }
        }
        
        internal static string STR_CONFIG_ABR {
            get {
                return ResourceManager.GetString("STR_CONFIG_ABR", resourceCulture);
            }
        }
        
        internal static string STR_CONFIGURATION {
            get {
                return ResourceManager.GetString("STR_CONFIGURATION", resourceCulture);
            }
        }
        
        internal static string STR_CONFIGURATION_DATABASE {
            get {
                return ResourceManager.GetString("STR_CONFIGURATION_DATABASE", resourceCulture);
            }
        }
        
        internal static string STR_CONFIGURATION_OVERVIEW {
            get {
                return ResourceManager.GetString("STR_CONFIGURATION_OVERVIEW", resourceCulture);
            }
        }
        
        internal static string STR_CONFIRMATION_CHANNEL_SWITCH {
            get {
                return ResourceManager.GetString("STR_CONFIRMATION_CHANNEL_SWITCH", resourceCulture);
            }
        }
        
        internal static string STR_CONNECTED {
            get {
                return ResourceManager.GetString("STR_CONNECTED", resourceCulture);
            }
        }
        
        internal static string STR_CONNECTION_FAILED {
            get {
                return ResourceManager.GetString("STR_CONNECTION_FAILED", resourceCulture);
            }
        }
        
        internal static string STR_CONNECTIVITY {
            get {
                return ResourceManager.GetString("STR_CONNECTIVITY", resourceCulture);
            }
        }
        
        internal static string STR_CONSUMPTION {
            get {
                return ResourceManager.GetString("STR_CONSUMPTION", resourceCulture);
            }
        }
        
        internal static string STR_CONSUMPTION_ANALYSES {
            get {
                return ResourceManager.GetString("STR_CONSUMPTION_ANALYSES", resourceCulture);
            }
        }
        
        internal static string STR_CONSUMPTION_ANALYSIS {
            get {
                return ResourceManager.GetString("STR_CONSUMPTION_ANALYSIS", resourceCulture);
            }
        }
        
        internal static string STR_CONTACTING_SERVER {
            get {
                return ResourceManager.GetString("STR_CONTACTING_SERVER", resourceCulture);
            }
        }
        
        internal static string STR_CONTINUE_ANYWAY {
            get {
                return ResourceManager.GetString("STR_CONTINUE_ANYWAY", resourceCulture);
            }
        }
        
        internal static string STR_CONTINUOUS {
            get {
                return ResourceManager.GetString("STR_CONTINUOUS", resourceCulture);
            }
        }
        
        internal static string STR_CONTROL_MODULE {
            get {
                return ResourceManager.GetString("STR_CONTROL_MODULE", resourceCulture);
            }
        }
        
        internal static string STR_CONVERSION_TYPE {
            get {
                return ResourceManager.GetString("STR_CONVERSION_TYPE", resourceCulture);
            }
        }
        
        internal static string STR_CONVOLUTION {
            get {
                return ResourceManager.GetString("STR_CONVOLUTION", resourceCulture);
            }
        }
        
        internal static string STR_COOLING_MODULE {
            get {
                return ResourceManager.GetString("STR_COOLING_MODULE", resourceCulture);
            }
        }
        
        internal static string STR_COPY {
            get {
                return ResourceManager.GetString("STR_COPY", resourceCulture);
            }
        }
        
        internal static string STR_COUNTER {
            get {
                return ResourceManager.GetString("STR_COUNTER", resourceCulture);
            }
        }
        
        internal static string STR_COUNTERS {
            get {
                return ResourceManager.GetString("STR_COUNTERS", resourceCulture);
            }
        }
        
        internal static string STR_CREATE_DATA_POOL {
            get {
                return ResourceManager.GetString("STR_CREATE_DATA_POOL", resourceCulture);
            }
        }
        
        internal static string STR_CREATE_DATA_VIEWS {
            get {
                return ResourceManager.GetString("STR_CREATE_DATA_VIEWS", resourceCulture);
            }
        }
        
        internal static string STR_CREATE_DATABASE {
            get {
                return ResourceManager.GetString("STR_CREATE_DATABASE", resourceCulture);
            }
        }
        
        internal static string STR_CREATING_DATA_POOL {
            get {
                return ResourceManager.GetString("STR_CREATING_DATA_POOL", resourceCulture);
            }
        }
        
        internal static string STR_CREEP_LIMIT {
            get {
                return ResourceManager.GetString("STR_CREEP_LIMIT", resourceCulture);
            }
        }
        
        internal static string STR_CURRENT_DATA {
            get {
                return ResourceManager.GetString("STR_CURRENT_DATA", resourceCulture);
            }
        }
        
        internal static string STR_CURRENT_INPUT_TOLERANCE {
            get {
                return ResourceManager.GetString("STR_CURRENT_INPUT_TOLERANCE", resourceCulture);
            }
        }
        
        internal static string STR_CURRENT_INPUTS {
            get {
                return ResourceManager.GetString("STR_CURRENT_INPUTS", resourceCulture);
            }
        }
        
        internal static string STR_CURRENT_MEASUREMENT_DATA {
            get {
                return ResourceManager.GetString("STR_CURRENT_MEASUREMENT_DATA", resourceCulture);
            }
        }
        
        internal static string STR_CURRENT_MEASURESET {
            get {
                return ResourceManager.GetString("STR_CURRENT_MEASURESET", resourceCulture);
            }
        }
        
        internal static string STR_CURRENT_MEASURESET_CANBUS {
            get {
                return ResourceManager.GetString("STR_CURRENT_MEASURESET_CANBUS", resourceCulture);
            }
        }
        
        internal static string STR_CURRENT_MODE {
            get {
                return ResourceManager.GetString("STR_CURRENT_MODE", resourceCulture);
            }
        }
        
        internal static string STR_CURRENT_OUTPUT {
            get {
                return ResourceManager.GetString("STR_CURRENT_OUTPUT", resourceCulture);
            }
        }
        
        internal static string STR_CURRENT_OUTPUT_GATE {
            get {
                return ResourceManager.GetString("STR_CURRENT_OUTPUT_GATE", resourceCulture);
            }
        }
        
        internal static string STR_CURRENT_OUTPUT_GATE_A {
            get {
                return ResourceManager.GetString("STR_CURRENT_OUTPUT_GATE_A", resourceCulture);
            }
        }
        
        internal static string STR_CURRENT_OUTPUT_GATE_B {
            get {
                return ResourceManager.GetString("STR_CURRENT_OUTPUT_GATE_B", resourceCulture);
            }
        }
        
        internal static string STR_CURRENT_OUTPUTS {
            get {
                return ResourceManager.GetString("STR_CURRENT_OUTPUTS", resourceCulture);
            }
        }
        
        internal static string STR_CURRENT_PRECALIBRATION_VALUE {
            get {
                return ResourceManager.GetString("STR_CURRENT_PRECALIBRATION_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_CURRENT_VALUE {
            get {
                return ResourceManager.GetString("STR_CURRENT_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_CURRENTLY {
            get {
                return ResourceManager.GetString("STR_CURRENTLY", resourceCulture);
            }
        }
        
        internal static string STR_CUSTOM {
            get {
                return ResourceManager.GetString("STR_CUSTOM", resourceCulture);
            }
        }
        
        internal static string STR_CYCLE {
            get {
                return ResourceManager.GetString("STR_CYCLE", resourceCulture);
            }
        }
        
        internal static string STR_CYCLE_ANALYSIS {
            get {
                return ResourceManager.GetString("STR_CYCLE_ANALYSIS", resourceCulture);
            }
        }
        
        internal static string STR_CYCLE_END {
            get {
                return ResourceManager.GetString("STR_CYCLE_END", resourceCulture);
            }
        }
        
        internal static string STR_CYCLE_START {
            get {
                return ResourceManager.GetString("STR_CYCLE_START", resourceCulture);
            }
        }
        
        internal static string STR_CYCLE_START_START {
            get {
                return ResourceManager.GetString("STR_CYCLE_START_START", resourceCulture);
            }
        }
        
        internal static string STR_CYCLE_START_STOP {
            get {
                return ResourceManager.GetString("STR_CYCLE_START_STOP", resourceCulture);
            }
        }
        
        internal static string STR_CYCLE_STOP_START {
            get {
                return ResourceManager.GetString("STR_CYCLE_STOP_START", resourceCulture);
            }
        }
        
        internal static string STR_CYCLE_STOP_STOP {
            get {
                return ResourceManager.GetString("STR_CYCLE_STOP_STOP", resourceCulture);
            }
        }
        
        internal static string STR_CYCLE_TIMER {
            get {
                return ResourceManager.GetString("STR_CYCLE_TIMER", resourceCulture);
            }
        }
        
        internal static string STR_CYCLE_TOGGLED_MODE {
            get {
                return ResourceManager.GetString("STR_CYCLE_TOGGLED_MODE", resourceCulture);
            }
        }
        
        internal static string STR_CYCLE_VOLUME {
            get {
                return ResourceManager.GetString("STR_CYCLE_VOLUME", resourceCulture);
            }
        }
        
        internal static string STR_CYCLES {
            get {
                return ResourceManager.GetString("STR_CYCLES", resourceCulture);
            }
        }
        
        internal static string STR_DAC {
            get {
                return ResourceManager.GetString("STR_DAC", resourceCulture);
            }
        }
        
        internal static string STR_DATA {
            get {
                return ResourceManager.GetString("STR_DATA", resourceCulture);
            }
        }
        
        internal static string STR_DATA_CHANNELS {
            get {
                return ResourceManager.GetString("STR_DATA_CHANNELS", resourceCulture);
            }
        }
        
        internal static string STR_DATA_EXPORT {
            get {
                return ResourceManager.GetString("STR_DATA_EXPORT", resourceCulture);
            }
        }
        
        internal static string STR_DATA_GENERATOR {
            get {
                return ResourceManager.GetString("STR_DATA_GENERATOR", resourceCulture);
            }
        }
        
        internal static string STR_DATA_LOGGER {
            get {
                return ResourceManager.GetString("STR_DATA_LOGGER", resourceCulture);
            }
        }
        
        internal static string STR_DATA_LOGGER_ACTIVE {
            get {
                return ResourceManager.GetString("STR_DATA_LOGGER_ACTIVE", resourceCulture);
            }
        }
        
        internal static string STR_DATA_LOGGER_ENABLED {
            get {
                return ResourceManager.GetString("STR_DATA_LOGGER_ENABLED", resourceCulture);
            }
        }
        
        internal static string STR_DATA_LOGGER_ENTRIES {
            get {
                return ResourceManager.GetString("STR_DATA_LOGGER_ENTRIES", resourceCulture);
            }
        }
        
        internal static string STR_DATA_LOGGER_INACTIVE {
            get {
                return ResourceManager.GetString("STR_DATA_LOGGER_INACTIVE", resourceCulture);
            }
        }
        
        internal static string STR_DATA_LOGGER_LAST_TRANSFER {
            get {
                return ResourceManager.GetString("STR_DATA_LOGGER_LAST_TRANSFER", resourceCulture);
            }
        }
        
        internal static string STR_DATA_LOGGER_MINIMUM_INTERVAL {
            get {
                return ResourceManager.GetString("STR_DATA_LOGGER_MINIMUM_INTERVAL", resourceCulture);
            }
        }
        
        internal static string STR_DATA_LOGGING {
            get {
                return ResourceManager.GetString("STR_DATA_LOGGING", resourceCulture);
            }
        }
        
        internal static string STR_DATA_POOL_TABLE_CREATION_FAILED {
            get {
                return ResourceManager.GetString("STR_DATA_POOL_TABLE_CREATION_FAILED", resourceCulture);
            }
        }
        
        internal static string STR_DATA_POOL_TABLE_SUCCESSFULLY_CREATED {
            get {
                return ResourceManager.GetString("STR_DATA_POOL_TABLE_SUCCESSFULLY_CREATED", resourceCulture);
            }
        }
        
        internal static string STR_DATA_RECORDS {
            get {
                return ResourceManager.GetString("STR_DATA_RECORDS", resourceCulture);
            }
        }
        
        internal static string STR_DATA_SELECTION {
            get {
                return ResourceManager.GetString("STR_DATA_SELECTION", resourceCulture);
            }
        }
        
        internal static string STR_DATA_SOURCE {
            get {
                return ResourceManager.GetString("STR_DATA_SOURCE", resourceCulture);
            }
        }
        
        internal static string STR_DATA_TABLE {
            get {
                return ResourceManager.GetString("STR_DATA_TABLE", resourceCulture);
            }
        }
        
        internal static string STR_DATA_TRANSFER_FINISHED {
            get {
                return ResourceManager.GetString("STR_DATA_TRANSFER_FINISHED", resourceCulture);
            }
        }
        
        internal static string STR_DATABASE {
            get {
                return ResourceManager.GetString("STR_DATABASE", resourceCulture);
            }
        }
        
        internal static string STR_DATABASE_FRAGMENTATION {
            get {
                return ResourceManager.GetString("STR_DATABASE_FRAGMENTATION", resourceCulture);
            }
        }
        
        internal static string STR_DATABASE_ROWS {
            get {
                return ResourceManager.GetString("STR_DATABASE_ROWS", resourceCulture);
            }
        }
        
        internal static string STR_DATABASE_SIZE {
            get {
                return ResourceManager.GetString("STR_DATABASE_SIZE", resourceCulture);
            }
        }
        
        internal static string STR_DATABASES {
            get {
                return ResourceManager.GetString("STR_DATABASES", resourceCulture);
            }
        }
        
        internal static string STR_DATE {
            get {
                return ResourceManager.GetString("STR_DATE", resourceCulture);
            }
        }
        
        internal static string STR_DAY {
            get {
                return ResourceManager.GetString("STR_DAY", resourceCulture);
            }
        }
        
        internal static string STR_DAY_ABR {
            get {
                return ResourceManager.GetString("STR_DAY_ABR", resourceCulture);
            }
        }
        
        internal static string STR_DAYLIGHT_SAVINGS_MODE {
            get {
                return ResourceManager.GetString("STR_DAYLIGHT_SAVINGS_MODE", resourceCulture);
            }
        }
        
        internal static string STR_DAYLIGHT_SAVINGS_TIME {
            get {
                return ResourceManager.GetString("STR_DAYLIGHT_SAVINGS_TIME", resourceCulture);
            }
        }
        
        internal static string STR_DAYS_ABR {
            get {
                return ResourceManager.GetString("STR_DAYS_ABR", resourceCulture);
            }
        }
        
        internal static string STR_DB_CONNECTION_FAILED {
            get {
                return ResourceManager.GetString("STR_DB_CONNECTION_FAILED", resourceCulture);
            }
        }
        
        internal static string STR_DB_CONNECTION_WIZARD {
            get {
                return ResourceManager.GetString("STR_DB_CONNECTION_WIZARD", resourceCulture);
            }
        }
        
        internal static string STR_DB_DATA_POOL_NOT_FOUND {
            get {
                return ResourceManager.GetString("STR_DB_DATA_POOL_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string STR_DB_DATA_VIEWS_NOT_FOUND {
            get {
                return ResourceManager.GetString("STR_DB_DATA_VIEWS_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string STR_DB_DATABASE {
            get {
                return ResourceManager.GetString("STR_DB_DATABASE", resourceCulture);
            }
        }
        
        internal static string STR_DB_DATABASE_COULD_NOT_BE_DELETED {
            get {
                return ResourceManager.GetString("STR_DB_DATABASE_COULD_NOT_BE_DELETED", resourceCulture);
            }
        }
        
        internal static string STR_DB_DATABASE_NOT_FOUND {
            get {
                return ResourceManager.GetString("STR_DB_DATABASE_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string STR_DB_DATABASE_PERMISSION_DENIED {
            get {
                return ResourceManager.GetString("STR_DB_DATABASE_PERMISSION_DENIED", resourceCulture);
            }
        }
        
        internal static string STR_DB_HOST {
            get {
                return ResourceManager.GetString("STR_DB_HOST", resourceCulture);
            }
        }
        
        internal static string STR_DB_INSTANCE {
            get {
                return ResourceManager.GetString("STR_DB_INSTANCE", resourceCulture);
            }
        }
        
        internal static string STR_DB_INVALID_E3SERVICE_DATABASE {
            get {
                return ResourceManager.GetString("STR_DB_INVALID_E3SERVICE_DATABASE", resourceCulture);
            }
        }
        
        internal static string STR_DB_LOGIN {
            get {
                return ResourceManager.GetString("STR_DB_LOGIN", resourceCulture);
            }
        }
        
        internal static string STR_DB_OBSOLETE_TABLE_STRUCTURE {
            get {
                return ResourceManager.GetString("STR_DB_OBSOLETE_TABLE_STRUCTURE", resourceCulture);
            }
        }
        
        internal static string STR_DB_OPERATION_COULD_NOT_BE_SUCCESSFULLY_COMPLETED {
            get {
                return ResourceManager.GetString("STR_DB_OPERATION_COULD_NOT_BE_SUCCESSFULLY_COMPLETED", resourceCulture);
            }
        }
        
        internal static string STR_DB_PASSWORD {
            get {
                return ResourceManager.GetString("STR_DB_PASSWORD", resourceCulture);
            }
        }
        
        internal static string STR_DB_SERVICE_DATABASE_STILL_IN_USE {
            get {
                return ResourceManager.GetString("STR_DB_SERVICE_DATABASE_STILL_IN_USE", resourceCulture);
            }
        }
        
        internal static string STR_DB_UNKNOWN_ERROR {
            get {
                return ResourceManager.GetString("STR_DB_UNKNOWN_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_DBCW_DATA_POOL_NOT_FOUND {
            get {
                return ResourceManager.GetString("STR_DBCW_DATA_POOL_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string STR_DBCW_DATA_POOL_NOT_FOUND_DESCRIPTION {
            get {
                return ResourceManager.GetString("STR_DBCW_DATA_POOL_NOT_FOUND_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string STR_DBCW_DATABASE_NOT_FOUND {
            get {
                return ResourceManager.GetString("STR_DBCW_DATABASE_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string STR_DBCW_DATABASE_NOT_FOUND_DESCRIPTION {
            get {
                return ResourceManager.GetString("STR_DBCW_DATABASE_NOT_FOUND_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string STR_DBCW_DATABASE_SELECTION {
            get {
                return ResourceManager.GetString("STR_DBCW_DATABASE_SELECTION", resourceCulture);
            }
        }
        
        internal static string STR_DBCW_DATABASE_SELECTION_DESCRIPTION {
            get {
                return ResourceManager.GetString("STR_DBCW_DATABASE_SELECTION_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string STR_DBCW_DESCRIPTION {
            get {
                return ResourceManager.GetString("STR_DBCW_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string STR_DBCW_LOGIN_SETTINGS {
            get {
                return ResourceManager.GetString("STR_DBCW_LOGIN_SETTINGS", resourceCulture);
            }
        }
        
        internal static string STR_DBCW_SERVER_SELECTION {
            get {
                return ResourceManager.GetString("STR_DBCW_SERVER_SELECTION", resourceCulture);
            }
        }
        
        internal static string STR_DBCW_SERVER_SELECTION_DESCRIPTION {
            get {
                return ResourceManager.GetString("STR_DBCW_SERVER_SELECTION_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string STR_DBCW_SERVER_SELECTION_EXAMPLE {
            get {
                return ResourceManager.GetString("STR_DBCW_SERVER_SELECTION_EXAMPLE", resourceCulture);
            }
        }
        
        internal static string STR_DBCW_SUCCESS {
            get {
                return ResourceManager.GetString("STR_DBCW_SUCCESS", resourceCulture);
            }
        }
        
        internal static string STR_DEACTIVATE_CHANNEL {
            get {
                return ResourceManager.GetString("STR_DEACTIVATE_CHANNEL", resourceCulture);
            }
        }
        
        internal static string STR_DEACTIVATE_CURRENT_OUTPUT {
            get {
                return ResourceManager.GetString("STR_DEACTIVATE_CURRENT_OUTPUT", resourceCulture);
            }
        }
        
        internal static string STR_DECIMAL_PLACES {
            get {
                return ResourceManager.GetString("STR_DECIMAL_PLACES", resourceCulture);
            }
        }
        
        internal static string STR_DECREASE_RESOLUTION {
            get {
                return ResourceManager.GetString("STR_DECREASE_RESOLUTION", resourceCulture);
            }
        }
        
        internal static string STR_DEFAULT_AVERAGE_THRESHOLD {
            get {
                return ResourceManager.GetString("STR_DEFAULT_AVERAGE_THRESHOLD", resourceCulture);
            }
        }
        
        internal static string STR_DEFAULT_HYDROSTATIC_PRESSURE {
            get {
                return ResourceManager.GetString("STR_DEFAULT_HYDROSTATIC_PRESSURE", resourceCulture);
            }
        }
        
        internal static string STR_DEFAULT_POSITION {
            get {
                return ResourceManager.GetString("STR_DEFAULT_POSITION", resourceCulture);
            }
        }
        
        internal static string STR_DEFRAGMENT {
            get {
                return ResourceManager.GetString("STR_DEFRAGMENT", resourceCulture);
            }
        }
        
        internal static string STR_DELETE_COMMENT {
            get {
                return ResourceManager.GetString("STR_DELETE_COMMENT", resourceCulture);
            }
        }
        
        internal static string STR_DENSITY {
            get {
                return ResourceManager.GetString("STR_DENSITY", resourceCulture);
            }
        }
        
        internal static string STR_DESTINATION_DEVICE {
            get {
                return ResourceManager.GetString("STR_DESTINATION_DEVICE", resourceCulture);
            }
        }
        
        internal static string STR_DETECTING_SQL_SERVERS {
            get {
                return ResourceManager.GetString("STR_DETECTING_SQL_SERVERS", resourceCulture);
            }
        }
        
        internal static string STR_DETERMINING_AVAILABLE_DATE_RANGE {
            get {
                return ResourceManager.GetString("STR_DETERMINING_AVAILABLE_DATE_RANGE", resourceCulture);
            }
        }
        
        internal static string STR_DETERMINING_AVAILABLE_SIGNALS {
            get {
                return ResourceManager.GetString("STR_DETERMINING_AVAILABLE_SIGNALS", resourceCulture);
            }
        }
        
        internal static string STR_DETERMINING_DEVICE_DATA {
            get {
                return ResourceManager.GetString("STR_DETERMINING_DEVICE_DATA", resourceCulture);
            }
        }
        
        internal static string STR_DEVICE {
            get {
                return ResourceManager.GetString("STR_DEVICE", resourceCulture);
            }
        }
        
        internal static string STR_DEVICE_ADDED_MSGBOX {
            get {
                return ResourceManager.GetString("STR_DEVICE_ADDED_MSGBOX", resourceCulture);
            }
        }
        
        internal static string STR_DEVICE_EQUIPMENT {
            get {
                return ResourceManager.GetString("STR_DEVICE_EQUIPMENT", resourceCulture);
            }
        }
        
        internal static string STR_DEVICE_ERROR {
            get {
                return ResourceManager.GetString("STR_DEVICE_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_DEVICE_REGISTRY {
            get {
                return ResourceManager.GetString("STR_DEVICE_REGISTRY", resourceCulture);
            }
        }
        
        internal static string STR_DEVICE_SELECTION {
            get {
                return ResourceManager.GetString("STR_DEVICE_SELECTION", resourceCulture);
            }
        }
        
        internal static string STR_DEVICE_STATUS {
            get {
                return ResourceManager.GetString("STR_DEVICE_STATUS", resourceCulture);
            }
        }
        
        internal static string STR_DEVICE_TYPE {
            get {
                return ResourceManager.GetString("STR_DEVICE_TYPE", resourceCulture);
            }
        }
        
        internal static string STR_DEVICE_TYPE_UNRECOGNIZED {
            get {
                return ResourceManager.GetString("STR_DEVICE_TYPE_UNRECOGNIZED", resourceCulture);
            }
        }
        
        internal static string STR_DEVICES {
            get {
                return ResourceManager.GetString("STR_DEVICES", resourceCulture);
            }
        }
        
        internal static string STR_DHCP {
            get {
                return ResourceManager.GetString("STR_DHCP", resourceCulture);
            }
        }
        
        internal static string STR_DI_BOUNDARIES_ERROR {
            get {
                return ResourceManager.GetString("STR_DI_BOUNDARIES_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_DI_FINISHED {
            get {
                return ResourceManager.GetString("STR_DI_FINISHED", resourceCulture);
            }
        }
        
        internal static string STR_DI_IMPORT_RANGE_ERROR {
            get {
                return ResourceManager.GetString("STR_DI_IMPORT_RANGE_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_DI_IMPORT_RANGE_EXCEEDED {
            get {
                return ResourceManager.GetString("STR_DI_IMPORT_RANGE_EXCEEDED", resourceCulture);
            }
        }
        
        internal static string STR_DI_NO_SERIES_SELECTED {
            get {
                return ResourceManager.GetString("STR_DI_NO_SERIES_SELECTED", resourceCulture);
            }
        }
        
        internal static string STR_DI_TIMESPAN {
            get {
                return ResourceManager.GetString("STR_DI_TIMESPAN", resourceCulture);
            }
        }
        
        internal static string STR_DI_TITLE {
            get {
                return ResourceManager.GetString("STR_DI_TITLE", resourceCulture);
            }
        }
        
        internal static string STR_DI_TITLE_DESCRIPTION {
            get {
                return ResourceManager.GetString("STR_DI_TITLE_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string STR_DIAGNOSIS {
            get {
                return ResourceManager.GetString("STR_DIAGNOSIS", resourceCulture);
            }
        }
        
        internal static string STR_DIAGRAM {
            get {
                return ResourceManager.GetString("STR_DIAGRAM", resourceCulture);
            }
        }
        
        internal static string STR_DIAMETER {
            get {
                return ResourceManager.GetString("STR_DIAMETER", resourceCulture);
            }
        }
        
        internal static string STR_DIFFERENCE_PRESSURE_HYSTERESIS {
            get {
                return ResourceManager.GetString("STR_DIFFERENCE_PRESSURE_HYSTERESIS", resourceCulture);
            }
        }
        
        internal static string STR_DIFFERENCE_PRESSURE_VALUE {
            get {
                return ResourceManager.GetString("STR_DIFFERENCE_PRESSURE_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_DIFFERENTIAL {
            get {
                return ResourceManager.GetString("STR_DIFFERENTIAL", resourceCulture);
            }
        }
        
        internal static string STR_DIGESTER {
            get {
                return ResourceManager.GetString("STR_DIGESTER", resourceCulture);
            }
        }
        
        internal static string STR_DIGESTER_PRESSURE {
            get {
                return ResourceManager.GetString("STR_DIGESTER_PRESSURE", resourceCulture);
            }
        }
        
        internal static string STR_DIGESTER_PRESSURE_HYSTERESIS {
            get {
                return ResourceManager.GetString("STR_DIGESTER_PRESSURE_HYSTERESIS", resourceCulture);
            }
        }
        
        internal static string STR_DIGESTER_PRESSURE_LIMIT {
            get {
                return ResourceManager.GetString("STR_DIGESTER_PRESSURE_LIMIT", resourceCulture);
            }
        }
        
        internal static string STR_DIGITAL {
            get {
                return ResourceManager.GetString("STR_DIGITAL", resourceCulture);
            }
        }
        
        internal static string STR_DIGITAL_DISPLAY {
            get {
                return ResourceManager.GetString("STR_DIGITAL_DISPLAY", resourceCulture);
            }
        }
        
        internal static string STR_DIGITAL_INPUT {
            get {
                return ResourceManager.GetString("STR_DIGITAL_INPUT", resourceCulture);
            }
        }
        
        internal static string STR_DIGITAL_INPUTS {
            get {
                return ResourceManager.GetString("STR_DIGITAL_INPUTS", resourceCulture);
            }
        }
        
        internal static string STR_DIGITAL_INTEGRATOR {
            get {
                return ResourceManager.GetString("STR_DIGITAL_INTEGRATOR", resourceCulture);
            }
        }
        
        internal static string STR_DIMENSIONS {
            get {
                return ResourceManager.GetString("STR_DIMENSIONS", resourceCulture);
            }
        }
        
        internal static string STR_DINPUT {
            get {
                return ResourceManager.GetString("STR_DINPUT", resourceCulture);
            }
        }
        
        internal static string STR_DISABLED {
            get {
                return ResourceManager.GetString("STR_DISABLED", resourceCulture);
            }
        }
        
        internal static string STR_DISCORDANT {
            get {
                return ResourceManager.GetString("STR_DISCORDANT", resourceCulture);
            }
        }
        
        internal static string STR_DISPLAY {
            get {
                return ResourceManager.GetString("STR_DISPLAY", resourceCulture);
            }
        }
        
        internal static string STR_DISPLAY_DEFAULT {
            get {
                return ResourceManager.GetString("STR_DISPLAY_DEFAULT", resourceCulture);
            }
        }
        
        internal static string STR_DISPLAY_SCROLL_INTERVAL {
            get {
                return ResourceManager.GetString("STR_DISPLAY_SCROLL_INTERVAL", resourceCulture);
            }
        }
        
        internal static string STR_DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString("STR_DISPLAY_SETTINGS", resourceCulture);
            }
        }
        
        internal static string STR_DISPLAY_SETUP_TIMEOUT {
            get {
                return ResourceManager.GetString("STR_DISPLAY_SETUP_TIMEOUT", resourceCulture);
            }
        }
        
        internal static string STR_DISPLAYS {
            get {
                return ResourceManager.GetString("STR_DISPLAYS", resourceCulture);
            }
        }
        
        internal static string STR_DIVERSE {
            get {
                return ResourceManager.GetString("STR_DIVERSE", resourceCulture);
            }
        }
        
        internal static string STR_DL_LOGGER_NO_DB_CONNECTION {
            get {
                return ResourceManager.GetString("STR_DL_LOGGER_NO_DB_CONNECTION", resourceCulture);
            }
        }
        
        internal static string STR_DL_LOGGER_VALUE_SUCCESSFULLY_WRITTEN {
            get {
                return ResourceManager.GetString("STR_DL_LOGGER_VALUE_SUCCESSFULLY_WRITTEN", resourceCulture);
            }
        }
    }
}
