namespace CydeTia {
    internal partial class Strings_Polish {
        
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
        
        internal static string STR_DEVICES_AND_DATABASES {
            get {
                return ResourceManager.GetString("STR_DEVICES_AND_DATABASES", resourceCulture);
            }
        }

        internal static string STR_DGRT {
            get {
                return ResourceManager.GetString("STR_DGRT", resourceCulture);
            }
        }

        internal static string STR_DGRT_COUNTER {
            get {
                return ResourceManager.GetString("STR_DGRT_COUNTER", resourceCulture);
            }
        }

        internal static string STR_DGRT_COUNTER_KW {
            get {
                return ResourceManager.GetString("STR_DGRT_COUNTER_KW", resourceCulture);
            }
        }
        
        internal static string STR_DGRT_DUMMY {
            get {
                return ResourceManager.GetString("STR_DGRT_DUMMY", resourceCulture);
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

        internal static string STR_DISPLAY_UNIT {
            get {
                return ResourceManager.GetString("STR_DISPLAY_UNIT", resourceCulture);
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
        
        internal static string STR_DYNAMIC_PRESSURE_PROBE_BM3 {
            get {
                return ResourceManager.GetString("STR_DYNAMIC_PRESSURE_PROBE_BM3", resourceCulture);
            }
        }
        
        internal static string STR_DYNAMIC_PRESSURE_PROBE_NM3 {
            get {
                return ResourceManager.GetString("STR_DYNAMIC_PRESSURE_PROBE_NM3", resourceCulture);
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
        
        internal static string STR_EDIT_CHARLINE {
            get {
                return ResourceManager.GetString("STR_EDIT_CHARLINE", resourceCulture);
            }
        }

        internal static string STR_EDIT_COMMENT {
            get {
                return ResourceManager.GetString("STR_EDIT_COMMENT", resourceCulture);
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

        internal static string STR_EDIT_DEVICE_CONNECTION {
            get {
                return ResourceManager.GetString("STR_EDIT_DEVICE_CONNECTION", resourceCulture);
            }
        }

        internal static string STR_EDIT_REGISTRY_ITEM {
            get {
                return ResourceManager.GetString("STR_EDIT_REGISTRY_ITEM", resourceCulture);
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
        
        internal static string STR_ELECTRICAL_EFFICIENCY {
            get {
                return ResourceManager.GetString("STR_ELECTRICAL_EFFICIENCY", resourceCulture);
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
        
        internal static string STR_EMERGENCY_STOP {
            get {
                return ResourceManager.GetString("STR_EMERGENCY_STOP", resourceCulture);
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

        internal static string STR_ENGINE_PERCENTAGE {
            get {
                return ResourceManager.GetString("STR_ENGINE_PERCENTAGE", resourceCulture);
            }
        }

        internal static string STR_ENGINE_STARTS {
            get {
                return ResourceManager.GetString("STR_ENGINE_STARTS", resourceCulture);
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
        
        internal static string STR_ERROR_LIMIT_ANALOG1 {
            get {
                return ResourceManager.GetString("STR_ERROR_LIMIT_ANALOG1", resourceCulture);
            }
        }
        
        internal static string STR_ERROR_LIMIT_ANALOG2 {
            get {
                return ResourceManager.GetString("STR_ERROR_LIMIT_ANALOG2", resourceCulture);
            }
        }
        
        internal static string STR_ERROR_MEMORY {
            get {
                return ResourceManager.GetString("STR_ERROR_MEMORY", resourceCulture);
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
        
        internal static string STR_ETHERNET_BROADCAST_PORT {
            get {
                return ResourceManager.GetString("STR_ETHERNET_BROADCAST_PORT", resourceCulture);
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
        
        internal static string STR_ETHERNET_SETTINGS {
            get {
                return ResourceManager.GetString("STR_ETHERNET_SETTINGS", resourceCulture);
            }
        }
        
        internal static string STR_ETHERNET_SUBNET {
            get {
                return ResourceManager.GetString("STR_ETHERNET_SUBNET", resourceCulture);
            }
        }

        internal static string STR_ETHERNET_USE_ALARM {
            get {
                return ResourceManager.GetString("STR_ETHERNET_USE_ALARM", resourceCulture);
            }
        }

        internal static string STR_ETHERNET_USE_NTP {
            get {
                return ResourceManager.GetString("STR_ETHERNET_USE_NTP", resourceCulture);
            }
        }

        internal static string STR_ETHERNET_USE_SMTP {
            get {
                return ResourceManager.GetString("STR_ETHERNET_USE_SMTP", resourceCulture);
            }
        }

        internal static string STR_EVENT {
            get {
                return ResourceManager.GetString("STR_EVENT", resourceCulture);
            }
        }

        internal static string STR_EVENT_LOG {
            get {
                return ResourceManager.GetString("STR_EVENT_LOG", resourceCulture);
            }
        }

        internal static string STR_EVERY {
            get {
                return ResourceManager.GetString("STR_EVERY", resourceCulture);
            }
        }

        internal static string STR_EVERY_EIGHTY_FOUR_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_EIGHTY_FOUR_HOURS", resourceCulture);
            }
        }

        internal static string STR_EVERY_FOURTY_EIGHT_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_FOURTY_EIGHT_HOURS", resourceCulture);
            }
        }

        internal static string STR_EVERY_HOUR {
            get {
                return ResourceManager.GetString("STR_EVERY_HOUR", resourceCulture);
            }
        }

        internal static string STR_EVERY_NINE_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_NINE_HOURS", resourceCulture);
            }
        }

        internal static string STR_EVERY_SEVEN_DAYS {
            get {
                return ResourceManager.GetString("STR_EVERY_SEVEN_DAYS", resourceCulture);
            }
        }

        internal static string STR_EVERY_SIX_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_SIX_HOURS", resourceCulture);
            }
        }

        internal static string STR_EVERY_THREE_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_THREE_HOURS", resourceCulture);
            }
        }

        internal static string STR_EVERY_TWELVE_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_TWELVE_HOURS", resourceCulture);
            }
        }

        internal static string STR_EVERY_TWENTY_FOUR_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_TWENTY_FOUR_HOURS", resourceCulture);
            }
        }

        internal static string STR_EVERY_TWO_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_TWO_HOURS", resourceCulture);
            }
        }

        internal static string STR_EVERY_X_DAYS {
            get {
                return ResourceManager.GetString("STR_EVERY_X_DAYS", resourceCulture);
            }
        }

        internal static string STR_EVT_ANYBUS_TIMEOUT {
            get {
                return ResourceManager.GetString("STR_EVT_ANYBUS_TIMEOUT", resourceCulture);
            }
        }

        internal static string STR_EVT_APPLICATION_EVENT {
            get {
                return ResourceManager.GetString("STR_EVT_APPLICATION_EVENT", resourceCulture);
            }
        }

        internal static string STR_EVT_AUTO_REBOOT_TRIGGERED {
            get {
                return ResourceManager.GetString("STR_EVT_AUTO_REBOOT_TRIGGERED", resourceCulture);
            }
        }

        internal static string STR_EVT_BATTERY_CHANGE {
            get {
                return ResourceManager.GetString("STR_EVT_BATTERY_CHANGE", resourceCulture);
            }
        }

        internal static string STR_EVT_BOOT_SUCCESSFUL {
            get {
                return ResourceManager.GetString("STR_EVT_BOOT_SUCCESSFUL", resourceCulture);
            }
        }

        internal static string STR_EVT_CALIBRATION_SLOT {
            get {
                return ResourceManager.GetString("STR_EVT_CALIBRATION_SLOT", resourceCulture);
            }
        }

        internal static string STR_EVT_CC_MODULE_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_CC_MODULE_ERROR", resourceCulture);
            }
        }

        internal static string STR_EVT_CC_SUBSYSTEM_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_CC_SUBSYSTEM_ERROR", resourceCulture);
            }
        }

        internal static string STR_EVT_CC_SUBSYSTEM_TIMEOUT {
            get {
                return ResourceManager.GetString("STR_EVT_CC_SUBSYSTEM_TIMEOUT", resourceCulture);
            }
        }

        internal static string STR_EVT_CLOCK_FREQ_FAIL {
            get {
                return ResourceManager.GetString("STR_EVT_CLOCK_FREQ_FAIL", resourceCulture);
            }
        }

        internal static string STR_EVT_CLOCK_SYNCHRONIZED {
            get {
                return ResourceManager.GetString("STR_EVT_CLOCK_SYNCHRONIZED", resourceCulture);
            }
        }

        internal static string STR_EVT_CONFIGURATION_CHANGE {
            get {
                return ResourceManager.GetString("STR_EVT_CONFIGURATION_CHANGE", resourceCulture);
            }
        }

        internal static string STR_EVT_CSUB_NOT_DETECTED {
            get {
                return ResourceManager.GetString("STR_EVT_CSUB_NOT_DETECTED", resourceCulture);
            }
        }

        internal static string STR_EVT_CSUB_READ_DATA {
            get {
                return ResourceManager.GetString("STR_EVT_CSUB_READ_DATA", resourceCulture);
            }
        }

        internal static string STR_EVT_CSUB_WRONG_VERSION {
            get {
                return ResourceManager.GetString("STR_EVT_CSUB_WRONG_VERSION", resourceCulture);
            }
        }

        internal static string STR_EVT_DEVICE_ALIVE {
            get {
                return ResourceManager.GetString("STR_EVT_DEVICE_ALIVE", resourceCulture);
            }
        }

        internal static string STR_EVT_DEVICE_CODE_CHANGED {
            get {
                return ResourceManager.GetString("STR_EVT_DEVICE_CODE_CHANGED", resourceCulture);
            }
        }

        internal static string STR_EVT_DEVICE_RESET {
            get {
                return ResourceManager.GetString("STR_EVT_DEVICE_RESET", resourceCulture);
            }
        }

        internal static string STR_EVT_DEVICE_TURNED_ON {
            get {
                return ResourceManager.GetString("STR_EVT_DEVICE_TURNED_ON", resourceCulture);
            }
        }

        internal static string STR_EVT_DISPLAY_TEST {
            get {
                return ResourceManager.GetString("STR_EVT_DISPLAY_TEST", resourceCulture);
            }
        }

        internal static string STR_EVT_DISPLAY_TEST_RUNNING {
            get {
                return ResourceManager.GetString("STR_EVT_DISPLAY_TEST_RUNNING", resourceCulture);
            }
        }

        internal static string STR_EVT_EEP_ACCESS {
            get {
                return ResourceManager.GetString("STR_EVT_EEP_ACCESS", resourceCulture);
            }
        }

        internal static string STR_EVT_EEP_FULL {
            get {
                return ResourceManager.GetString("STR_EVT_EEP_FULL", resourceCulture);
            }
        }

        internal static string STR_EVT_EEP_NOT_DETECTED {
            get {
                return ResourceManager.GetString("STR_EVT_EEP_NOT_DETECTED", resourceCulture);
            }
        }

        internal static string STR_EVT_EEP_OVERLOAD {
            get {
                return ResourceManager.GetString("STR_EVT_EEP_OVERLOAD", resourceCulture);
            }
        }

        internal static string STR_EVT_ENET_CONFIGURATION_CHECK {
            get {
                return ResourceManager.GetString("STR_EVT_ENET_CONFIGURATION_CHECK", resourceCulture);
            }
        }

        internal static string STR_EVT_ENET_INIT_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_ENET_INIT_ERROR", resourceCulture);
            }
        }

        internal static string STR_EVT_ENET_NOT_DETECTED {
            get {
                return ResourceManager.GetString("STR_EVT_ENET_NOT_DETECTED", resourceCulture);
            }
        }

        internal static string STR_EVT_ENET_WRONG_VERSION {
            get {
                return ResourceManager.GetString("STR_EVT_ENET_WRONG_VERSION", resourceCulture);
            }
        }

        internal static string STR_EVT_ETHERNET_DROPPED {
            get {
                return ResourceManager.GetString("STR_EVT_ETHERNET_DROPPED", resourceCulture);
            }
        }

        internal static string STR_EVT_ETHERNET_LINK_LOST {
            get {
                return ResourceManager.GetString("STR_EVT_ETHERNET_LINK_LOST", resourceCulture);
            }
        }

        internal static string STR_EVT_EVENT_LIST_DELETED {
            get {
                return ResourceManager.GetString("STR_EVT_EVENT_LIST_DELETED", resourceCulture);
            }
        }

        internal static string STR_EVT_EVENT_LOG_CLEARED {
            get {
                return ResourceManager.GetString("STR_EVT_EVENT_LOG_CLEARED", resourceCulture);
            }
        }

        internal static string STR_EVT_FACTORY_SETTINGS_APPLIED {
            get {
                return ResourceManager.GetString("STR_EVT_FACTORY_SETTINGS_APPLIED", resourceCulture);
            }
        }

        internal static string STR_EVT_FIRMARE_UPDATED {
            get {
                return ResourceManager.GetString("STR_EVT_FIRMARE_UPDATED", resourceCulture);
            }
        }

        internal static string STR_EVT_FIRMWARE_UPDATED {
            get {
                return ResourceManager.GetString("STR_EVT_FIRMWARE_UPDATED", resourceCulture);
            }
        }

        internal static string STR_EVT_GAS_ANALYSER_DATA_INVALID {
            get {
                return ResourceManager.GetString("STR_EVT_GAS_ANALYSER_DATA_INVALID", resourceCulture);
            }
        }

        internal static string STR_EVT_HARDWARE_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_HARDWARE_ERROR", resourceCulture);
            }
        }

        internal static string STR_EVT_INTEGRATOR_A_INVALID {
            get {
                return ResourceManager.GetString("STR_EVT_INTEGRATOR_A_INVALID", resourceCulture);
            }
        }

        internal static string STR_EVT_INTEGRATOR_B_INVALID {
            get {
                return ResourceManager.GetString("STR_EVT_INTEGRATOR_B_INVALID", resourceCulture);
            }
        }

        internal static string STR_EVT_INVALID_OPTIONCODE {
            get {
                return ResourceManager.GetString("STR_EVT_INVALID_OPTIONCODE", resourceCulture);
            }
        }

        internal static string STR_EVT_INVALID_PARAMETER_DATA {
            get {
                return ResourceManager.GetString("STR_EVT_INVALID_PARAMETER_DATA", resourceCulture);
            }
        }

        internal static string STR_EVT_INVALID_SYSTEM_CONFIGURATION {
            get {
                return ResourceManager.GetString("STR_EVT_INVALID_SYSTEM_CONFIGURATION", resourceCulture);
            }
        }

        internal static string STR_EVT_INVALID_TYPECODE {
            get {
                return ResourceManager.GetString("STR_EVT_INVALID_TYPECODE", resourceCulture);
            }
        }
    }
}
