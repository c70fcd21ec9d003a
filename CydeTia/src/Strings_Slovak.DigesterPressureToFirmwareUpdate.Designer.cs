namespace CydeTia {
    internal partial class Strings_Slovak {
        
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
        
        internal static string STR_EVT_CC_MODULE_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_CC_MODULE_ERROR", resourceCulture);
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
        
        internal static string STR_EVT_EEP_ACCESS {
            get {
                return ResourceManager.GetString("STR_EVT_EEP_ACCESS", resourceCulture);
            }
        }
        
        internal static string STR_EVT_EEP_OVERLOAD {
            get {
                return ResourceManager.GetString("STR_EVT_EEP_OVERLOAD", resourceCulture);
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
        
        internal static string STR_EVT_IOCARD_DETECTION {
            get {
                return ResourceManager.GetString("STR_EVT_IOCARD_DETECTION", resourceCulture);
            }
        }
        
        internal static string STR_EVT_LCD_DETECTION_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_LCD_DETECTION_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_EVT_LOAD_INTEGRATOR_DATA {
            get {
                return ResourceManager.GetString("STR_EVT_LOAD_INTEGRATOR_DATA", resourceCulture);
            }
        }
        
        internal static string STR_EVT_LOGGER_STATUS_CHANGED {
            get {
                return ResourceManager.GetString("STR_EVT_LOGGER_STATUS_CHANGED", resourceCulture);
            }
        }
        
        internal static string STR_EVT_LOW_BATTERY_VOLTAGE {
            get {
                return ResourceManager.GetString("STR_EVT_LOW_BATTERY_VOLTAGE", resourceCulture);
            }
        }
        
        internal static string STR_EVT_MISC_SYSTEM_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_MISC_SYSTEM_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_EVT_NO_OPTION_CODE {
            get {
                return ResourceManager.GetString("STR_EVT_NO_OPTION_CODE", resourceCulture);
            }
        }
        
        internal static string STR_EVT_NO_SERIAL {
            get {
                return ResourceManager.GetString("STR_EVT_NO_SERIAL", resourceCulture);
            }
        }
        
        internal static string STR_EVT_NO_TYPE_CODE {
            get {
                return ResourceManager.GetString("STR_EVT_NO_TYPE_CODE", resourceCulture);
            }
        }
        
        internal static string STR_EVT_NTP_SYNCHRONIZATION_TRIGGERED {
            get {
                return ResourceManager.GetString("STR_EVT_NTP_SYNCHRONIZATION_TRIGGERED", resourceCulture);
            }
        }
        
        internal static string STR_EVT_OPTION_CODE_CHANGED {
            get {
                return ResourceManager.GetString("STR_EVT_OPTION_CODE_CHANGED", resourceCulture);
            }
        }
        
        internal static string STR_EVT_OTHER {
            get {
                return ResourceManager.GetString("STR_EVT_OTHER", resourceCulture);
            }
        }
        
        internal static string STR_EVT_PIGGY_COM {
            get {
                return ResourceManager.GetString("STR_EVT_PIGGY_COM", resourceCulture);
            }
        }
        
        internal static string STR_EVT_READ_MENU_PARAMETERS {
            get {
                return ResourceManager.GetString("STR_EVT_READ_MENU_PARAMETERS", resourceCulture);
            }
        }
        
        internal static string STR_EVT_READ_RELAY_CONFIG {
            get {
                return ResourceManager.GetString("STR_EVT_READ_RELAY_CONFIG", resourceCulture);
            }
        }
        
        internal static string STR_EVT_RELAY_CONTROL_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_RELAY_CONTROL_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_EVT_RESET_HALT {
            get {
                return ResourceManager.GetString("STR_EVT_RESET_HALT", resourceCulture);
            }
        }
        
        internal static string STR_EVT_SD_CARD_FORMATTED {
            get {
                return ResourceManager.GetString("STR_EVT_SD_CARD_FORMATTED", resourceCulture);
            }
        }
        
        internal static string STR_EVT_SD_CARD_SERIAL_ADAPTED {
            get {
                return ResourceManager.GetString("STR_EVT_SD_CARD_SERIAL_ADAPTED", resourceCulture);
            }
        }
        
        internal static string STR_EVT_SDCARD_FORMAT_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_SDCARD_FORMAT_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_EVT_SDCARD_NOT_DETECTED {
            get {
                return ResourceManager.GetString("STR_EVT_SDCARD_NOT_DETECTED", resourceCulture);
            }
        }
        
        internal static string STR_EVT_SDCARD_SIZE_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_SDCARD_SIZE_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_EVT_SDCARD_STARTUP_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_SDCARD_STARTUP_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_EVT_SYSTEM_CORRUPTION {
            get {
                return ResourceManager.GetString("STR_EVT_SYSTEM_CORRUPTION", resourceCulture);
            }
        }
        
        internal static string STR_EVT_SYSTEM_TEST_FAILED {
            get {
                return ResourceManager.GetString("STR_EVT_SYSTEM_TEST_FAILED", resourceCulture);
            }
        }
        
        internal static string STR_EVT_SYSTEM_TEST_PASSED {
            get {
                return ResourceManager.GetString("STR_EVT_SYSTEM_TEST_PASSED", resourceCulture);
            }
        }
        
        internal static string STR_EVT_XRAM_LOW {
            get {
                return ResourceManager.GetString("STR_EVT_XRAM_LOW", resourceCulture);
            }
        }
        
        internal static string STR_EVT_XRAM_RW_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_XRAM_RW_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_EXCESS_PRESSURE_WATCH {
            get {
                return ResourceManager.GetString("STR_EXCESS_PRESSURE_WATCH", resourceCulture);
            }
        }
        
        internal static string STR_EXISTING_DISPLAY {
            get {
                return ResourceManager.GetString("STR_EXISTING_DISPLAY", resourceCulture);
            }
        }
        
        internal static string STR_EXPORT {
            get {
                return ResourceManager.GetString("STR_EXPORT", resourceCulture);
            }
        }
        
        internal static string STR_EXTERNAL {
            get {
                return ResourceManager.GetString("STR_EXTERNAL", resourceCulture);
            }
        }
        
        internal static string STR_EXTERNAL_SOURCE {
            get {
                return ResourceManager.GetString("STR_EXTERNAL_SOURCE", resourceCulture);
            }
        }
        
        internal static string STR_F {
            get {
                return ResourceManager.GetString("STR_F", resourceCulture);
            }
        }
        
        internal static string STR_FACILITY_PARAMETERS {
            get {
                return ResourceManager.GetString("STR_FACILITY_PARAMETERS", resourceCulture);
            }
        }
        
        internal static string STR_FACILITY01 {
            get {
                return ResourceManager.GetString("STR_FACILITY01", resourceCulture);
            }
        }
        
        internal static string STR_FACILITY01B {
            get {
                return ResourceManager.GetString("STR_FACILITY01B", resourceCulture);
            }
        }
        
        internal static string STR_FAN {
            get {
                return ResourceManager.GetString("STR_FAN", resourceCulture);
            }
        }
        
        internal static string STR_FED_POWER {
            get {
                return ResourceManager.GetString("STR_FED_POWER", resourceCulture);
            }
        }
        
        internal static string STR_FEEDING_POWER {
            get {
                return ResourceManager.GetString("STR_FEEDING_POWER", resourceCulture);
            }
        }
        
        internal static string STR_FEEDING_PRESSURE {
            get {
                return ResourceManager.GetString("STR_FEEDING_PRESSURE", resourceCulture);
            }
        }
        
        internal static string STR_FIELDBUS {
            get {
                return ResourceManager.GetString("STR_FIELDBUS", resourceCulture);
            }
        }
        
        internal static string STR_FILE {
            get {
                return ResourceManager.GetString("STR_FILE", resourceCulture);
            }
        }
        
        internal static string STR_FILE_NOT_FOUND {
            get {
                return ResourceManager.GetString("STR_FILE_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string STR_FILES {
            get {
                return ResourceManager.GetString("STR_FILES", resourceCulture);
            }
        }
        
        internal static string STR_FILTER {
            get {
                return ResourceManager.GetString("STR_FILTER", resourceCulture);
            }
        }
        
        internal static string STR_FINISH {
            get {
                return ResourceManager.GetString("STR_FINISH", resourceCulture);
            }
        }
        
        internal static string STR_FINISHED {
            get {
                return ResourceManager.GetString("STR_FINISHED", resourceCulture);
            }
        }
        
        internal static string STR_FIRMWARE_UPDATE {
            get {
                return ResourceManager.GetString("STR_FIRMWARE_UPDATE", resourceCulture);
            }
        }
    }
}
