namespace CydeTia {
    internal partial class Strings_Hungarian {
        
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
        
        internal static string STR_DATABASE_ROWS {
            get {
                return ResourceManager.GetString("STR_DATABASE_ROWS", resourceCulture);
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
        
        internal static string STR_DL_LOGGER_VALUE_WRITE_ERROR {
            get {
                return ResourceManager.GetString("STR_DL_LOGGER_VALUE_WRITE_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_DL_WRITING_LOGGER_VALUE {
            get {
                return ResourceManager.GetString("STR_DL_WRITING_LOGGER_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_DNS_IP {
            get {
                return ResourceManager.GetString("STR_DNS_IP", resourceCulture);
            }
        }
        
        internal static string STR_DO_NOT_TURN_OFF_THE_DEVICE {
            get {
                return ResourceManager.GetString("STR_DO_NOT_TURN_OFF_THE_DEVICE", resourceCulture);
            }
        }
        
        internal static string STR_DOCUMENT {
            get {
                return ResourceManager.GetString("STR_DOCUMENT", resourceCulture);
            }
        }
        
        internal static string STR_DURATION {
            get {
                return ResourceManager.GetString("STR_DURATION", resourceCulture);
            }
        }
        
        internal static string STR_EARLIEST_DATE {
            get {
                return ResourceManager.GetString("STR_EARLIEST_DATE", resourceCulture);
            }
        }
        
        internal static string STR_ECOFLOW3 {
            get {
                return ResourceManager.GetString("STR_ECOFLOW3", resourceCulture);
            }
        }
        
        internal static string STR_ECONOMY {
            get {
                return ResourceManager.GetString("STR_ECONOMY", resourceCulture);
            }
        }
        
        internal static string STR_EDIT {
            get {
                return ResourceManager.GetString("STR_EDIT", resourceCulture);
            }
        }
        
        internal static string STR_EDIT_CYCLE {
            get {
                return ResourceManager.GetString("STR_EDIT_CYCLE", resourceCulture);
            }
        }
        
        internal static string STR_EDIT_DATABASE_CONNECTION {
            get {
                return ResourceManager.GetString("STR_EDIT_DATABASE_CONNECTION", resourceCulture);
            }
        }
        
        internal static string STR_EDIT_SCALE {
            get {
                return ResourceManager.GetString("STR_EDIT_SCALE", resourceCulture);
            }
        }
        
        internal static string STR_EDIT_SERIES {
            get {
                return ResourceManager.GetString("STR_EDIT_SERIES", resourceCulture);
            }
        }
        
        internal static string STR_EDIT_TIMESPAN {
            get {
                return ResourceManager.GetString("STR_EDIT_TIMESPAN", resourceCulture);
            }
        }
        
        internal static string STR_EFFICIENCY_CALCULATION {
            get {
                return ResourceManager.GetString("STR_EFFICIENCY_CALCULATION", resourceCulture);
            }
        }
        
        internal static string STR_ELECTRICAL_POWER {
            get {
                return ResourceManager.GetString("STR_ELECTRICAL_POWER", resourceCulture);
            }
        }
        
        internal static string STR_ELOSS {
            get {
                return ResourceManager.GetString("STR_ELOSS", resourceCulture);
            }
        }
        
        internal static string STR_ELOSS_AVG {
            get {
                return ResourceManager.GetString("STR_ELOSS_AVG", resourceCulture);
            }
        }
        
        internal static string STR_ELOSS_FILTER {
            get {
                return ResourceManager.GetString("STR_ELOSS_FILTER", resourceCulture);
            }
        }
        
        internal static string STR_ELOSS_POWER {
            get {
                return ResourceManager.GetString("STR_ELOSS_POWER", resourceCulture);
            }
        }
        
        internal static string STR_ENABLE_CH4 {
            get {
                return ResourceManager.GetString("STR_ENABLE_CH4", resourceCulture);
            }
        }
        
        internal static string STR_ENABLE_CO2 {
            get {
                return ResourceManager.GetString("STR_ENABLE_CO2", resourceCulture);
            }
        }
        
        internal static string STR_ENABLE_FAN {
            get {
                return ResourceManager.GetString("STR_ENABLE_FAN", resourceCulture);
            }
        }
        
        internal static string STR_ENABLE_GATE {
            get {
                return ResourceManager.GetString("STR_ENABLE_GATE", resourceCulture);
            }
        }
        
        internal static string STR_ENABLE_INPUT {
            get {
                return ResourceManager.GetString("STR_ENABLE_INPUT", resourceCulture);
            }
        }
        
        internal static string STR_ENABLED {
            get {
                return ResourceManager.GetString("STR_ENABLED", resourceCulture);
            }
        }
        
        internal static string STR_END {
            get {
                return ResourceManager.GetString("STR_END", resourceCulture);
            }
        }
        
        internal static string STR_END_TIME {
            get {
                return ResourceManager.GetString("STR_END_TIME", resourceCulture);
            }
        }
        
        internal static string STR_ENERGY_PER_PULSE {
            get {
                return ResourceManager.GetString("STR_ENERGY_PER_PULSE", resourceCulture);
            }
        }
        
        internal static string STR_ENGINE_CONTROL {
            get {
                return ResourceManager.GetString("STR_ENGINE_CONTROL", resourceCulture);
            }
        }
        
        internal static string STR_ENGLISH {
            get {
                return ResourceManager.GetString("STR_ENGLISH", resourceCulture);
            }
        }
        
        internal static string STR_EQUIPMENT_VARIANT {
            get {
                return ResourceManager.GetString("STR_EQUIPMENT_VARIANT", resourceCulture);
            }
        }
        
        internal static string STR_ERASE_DATA {
            get {
                return ResourceManager.GetString("STR_ERASE_DATA", resourceCulture);
            }
        }
        
        internal static string STR_ERASE_DATA_WARNING {
            get {
                return ResourceManager.GetString("STR_ERASE_DATA_WARNING", resourceCulture);
            }
        }
        
        internal static string STR_ERASE_DATA_WARNING2 {
            get {
                return ResourceManager.GetString("STR_ERASE_DATA_WARNING2", resourceCulture);
            }
        }
        
        internal static string STR_ERASE_LOGGER_DATA {
            get {
                return ResourceManager.GetString("STR_ERASE_LOGGER_DATA", resourceCulture);
            }
        }
        
        internal static string STR_ERROR {
            get {
                return ResourceManager.GetString("STR_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_ERROR_CODE {
            get {
                return ResourceManager.GetString("STR_ERROR_CODE", resourceCulture);
            }
        }
        
        internal static string STR_ERROR_DESCRIPTION {
            get {
                return ResourceManager.GetString("STR_ERROR_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string STR_ERROR_DIAG {
            get {
                return ResourceManager.GetString("STR_ERROR_DIAG", resourceCulture);
            }
        }
        
        internal static string STR_ERROR_STATE {
            get {
                return ResourceManager.GetString("STR_ERROR_STATE", resourceCulture);
            }
        }
        
        internal static string STR_ERROR_STEP {
            get {
                return ResourceManager.GetString("STR_ERROR_STEP", resourceCulture);
            }
        }
        
        internal static string STR_ERRORS {
            get {
                return ResourceManager.GetString("STR_ERRORS", resourceCulture);
            }
        }
        
        internal static string STR_ETA {
            get {
                return ResourceManager.GetString("STR_ETA", resourceCulture);
            }
        }
        
        internal static string STR_ETA_AVG {
            get {
                return ResourceManager.GetString("STR_ETA_AVG", resourceCulture);
            }
        }
        
        internal static string STR_ETAEVU {
            get {
                return ResourceManager.GetString("STR_ETAEVU", resourceCulture);
            }
        }
        
        internal static string STR_ETHERNET {
            get {
                return ResourceManager.GetString("STR_ETHERNET", resourceCulture);
            }
        }
        
        internal static string STR_ETHERNET_DHCP_FLAG {
            get {
                return ResourceManager.GetString("STR_ETHERNET_DHCP_FLAG", resourceCulture);
            }
        }
        
        internal static string STR_ETHERNET_DROP_TIMEOUT {
            get {
                return ResourceManager.GetString("STR_ETHERNET_DROP_TIMEOUT", resourceCulture);
            }
        }
        
        internal static string STR_ETHERNET_GATEWAY {
            get {
                return ResourceManager.GetString("STR_ETHERNET_GATEWAY", resourceCulture);
            }
        }
        
        internal static string STR_ETHERNET_IP {
            get {
                return ResourceManager.GetString("STR_ETHERNET_IP", resourceCulture);
            }
        }
        
        internal static string STR_ETHERNET_PORT {
            get {
                return ResourceManager.GetString("STR_ETHERNET_PORT", resourceCulture);
            }
        }
        
        internal static string STR_ETHERNET_RESET {
            get {
                return ResourceManager.GetString("STR_ETHERNET_RESET", resourceCulture);
            }
        }
        
        internal static string STR_ETHERNET_SUBNET {
            get {
                return ResourceManager.GetString("STR_ETHERNET_SUBNET", resourceCulture);
            }
        }
        
        internal static string STR_EVENT {
            get {
                return ResourceManager.GetString("STR_EVENT", resourceCulture);
            }
        }
    }
}
