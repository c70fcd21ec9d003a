namespace CydeTia {
    /// <summary>
    ///   A localized string table class.
    /// </summary>
    internal partial class Strings_Hungarian {
        
        internal static string STR_MEASURESET4_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET4_TEMPERATURE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET4_VALIDITY {
            get {
                return ResourceManager.GetString("STR_MEASURESET4_VALIDITY", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET5 {
            get {
                return ResourceManager.GetString("STR_MEASURESET5", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET5_CH4_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET5_CH4_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET5_CO2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET5_CO2_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET5_H2S_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET5_H2S_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET5_O2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET5_O2_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET5_PRESSURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET5_PRESSURE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET5_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET5_TEMPERATURE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET5_VALIDITY {
            get {
                return ResourceManager.GetString("STR_MEASURESET5_VALIDITY", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET6 {
            get {
                return ResourceManager.GetString("STR_MEASURESET6", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET6_CH4_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET6_CH4_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET6_CO2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET6_CO2_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET6_H2S_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET6_H2S_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET6_O2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET6_O2_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET6_PRESSURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET6_PRESSURE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET6_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET6_TEMPERATURE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET6_VALIDITY {
            get {
                return ResourceManager.GetString("STR_MEASURESET6_VALIDITY", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET7 {
            get {
                return ResourceManager.GetString("STR_MEASURESET7", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET7_CH4_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET7_CH4_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET7_CO2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET7_CO2_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET7_H2S_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET7_H2S_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET7_O2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET7_O2_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET7_PRESSURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET7_PRESSURE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET7_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET7_TEMPERATURE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET7_VALIDITY {
            get {
                return ResourceManager.GetString("STR_MEASURESET7_VALIDITY", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET8 {
            get {
                return ResourceManager.GetString("STR_MEASURESET8", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET8_CH4_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET8_CH4_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET8_CO2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET8_CO2_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET8_H2S_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET8_H2S_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET8_O2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET8_O2_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET8_PRESSURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET8_PRESSURE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET8_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET8_TEMPERATURE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET8_VALIDITY {
            get {
                return ResourceManager.GetString("STR_MEASURESET8_VALIDITY", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET9 {
            get {
                return ResourceManager.GetString("STR_MEASURESET9", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET9_CH4_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET9_CH4_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET9_CO2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET9_CO2_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET9_H2S_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET9_H2S_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET9_O2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET9_O2_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET9_PRESSURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET9_PRESSURE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET9_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET9_TEMPERATURE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET9_VALIDITY {
            get {
                return ResourceManager.GetString("STR_MEASURESET9_VALIDITY", resourceCulture);
            }
        }
        
        internal static string STR_MEASURING_DATA_REFRESHED {
            get {
                return ResourceManager.GetString("STR_MEASURING_DATA_REFRESHED", resourceCulture);
            }
        }
        
        internal static string STR_MEASURING_INPUT {
            get {
                return ResourceManager.GetString("STR_MEASURING_INPUT", resourceCulture);
            }
        }
        
        internal static string STR_METHANE_CONTENT {
            get {
                return ResourceManager.GetString("STR_METHANE_CONTENT", resourceCulture);
            }
        }
        
        internal static string STR_METHANE_GAS_CONCENTRATION {
            get {
                return ResourceManager.GetString("STR_METHANE_GAS_CONCENTRATION", resourceCulture);
            }
        }
        
        internal static string STR_METHANE_LAST_MEASUREMENT {
            get {
                return ResourceManager.GetString("STR_METHANE_LAST_MEASUREMENT", resourceCulture);
            }
        }
        
        internal static string STR_METHANE_NEXT_MEASUREMENT {
            get {
                return ResourceManager.GetString("STR_METHANE_NEXT_MEASUREMENT", resourceCulture);
            }
        }
        
        internal static string STR_MINIMUM_ABR {
            get {
                return ResourceManager.GetString("STR_MINIMUM_ABR", resourceCulture);
            }
        }
        
        internal static string STR_MINIMUM_IMPORT_DATE {
            get {
                return ResourceManager.GetString("STR_MINIMUM_IMPORT_DATE", resourceCulture);
            }
        }
        
        internal static string STR_MINIMUM_PRESSURE_HYSTERESIS {
            get {
                return ResourceManager.GetString("STR_MINIMUM_PRESSURE_HYSTERESIS", resourceCulture);
            }
        }
        
        internal static string STR_MINIMUM_PRESSURE_VALUE {
            get {
                return ResourceManager.GetString("STR_MINIMUM_PRESSURE_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MINIMUM_PRESSURE_WATCH {
            get {
                return ResourceManager.GetString("STR_MINIMUM_PRESSURE_WATCH", resourceCulture);
            }
        }
        
        internal static string STR_MINUTE {
            get {
                return ResourceManager.GetString("STR_MINUTE", resourceCulture);
            }
        }
        
        internal static string STR_MINUTE_ABR {
            get {
                return ResourceManager.GetString("STR_MINUTE_ABR", resourceCulture);
            }
        }
        
        internal static string STR_MISC {
            get {
                return ResourceManager.GetString("STR_MISC", resourceCulture);
            }
        }
        
        internal static string STR_MODBUS {
            get {
                return ResourceManager.GetString("STR_MODBUS", resourceCulture);
            }
        }
        
        internal static string STR_MODBUS_NODE_ADDRESS {
            get {
                return ResourceManager.GetString("STR_MODBUS_NODE_ADDRESS", resourceCulture);
            }
        }
        
        internal static string STR_MODBUS_PARITY1 {
            get {
                return ResourceManager.GetString("STR_MODBUS_PARITY1", resourceCulture);
            }
        }
        
        internal static string STR_MODBUS_PARITY2 {
            get {
                return ResourceManager.GetString("STR_MODBUS_PARITY2", resourceCulture);
            }
        }
        
        internal static string STR_MODBUS_PARITY3 {
            get {
                return ResourceManager.GetString("STR_MODBUS_PARITY3", resourceCulture);
            }
        }
        
        internal static string STR_MODBUS_PARITY4 {
            get {
                return ResourceManager.GetString("STR_MODBUS_PARITY4", resourceCulture);
            }
        }
        
        internal static string STR_MODIFY_TIMESPAN {
            get {
                return ResourceManager.GetString("STR_MODIFY_TIMESPAN", resourceCulture);
            }
        }
        
        internal static string STR_MODULES {
            get {
                return ResourceManager.GetString("STR_MODULES", resourceCulture);
            }
        }
        
        internal static string STR_MODUS {
            get {
                return ResourceManager.GetString("STR_MODUS", resourceCulture);
            }
        }
        
        internal static string STR_MOISTURE_REMOVAL {
            get {
                return ResourceManager.GetString("STR_MOISTURE_REMOVAL", resourceCulture);
            }
        }
        
        internal static string STR_MONITOR_DATABASE_STATUS {
            get {
                return ResourceManager.GetString("STR_MONITOR_DATABASE_STATUS", resourceCulture);
            }
        }
        
        internal static string STR_MONTH {
            get {
                return ResourceManager.GetString("STR_MONTH", resourceCulture);
            }
        }
        
        internal static string STR_MONTH_ABR {
            get {
                return ResourceManager.GetString("STR_MONTH_ABR", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_ACTIVE_DEVICE_CONNECTION_REQUIRED {
            get {
                return ResourceManager.GetString("STR_MSGBOX_ACTIVE_DEVICE_CONNECTION_REQUIRED", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_ADD_TO_DEVICE_LIST {
            get {
                return ResourceManager.GetString("STR_MSGBOX_ADD_TO_DEVICE_LIST", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_CREATE_DATA_VIEWS {
            get {
                return ResourceManager.GetString("STR_MSGBOX_CREATE_DATA_VIEWS", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DEVICE_ALREADY_MONITORED {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DEVICE_ALREADY_MONITORED", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DEVICE_RESET_REQUIRED {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DEVICE_RESET_REQUIRED", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DIFFERENT_DEVICE_TYPE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DIFFERENT_DEVICE_TYPE", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DIFFERENT_EQUIPMENT {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DIFFERENT_EQUIPMENT", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DIFFERENT_SERIAL {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DIFFERENT_SERIAL", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DOWNLOAD_ELOG_COMPLETE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DOWNLOAD_ELOG_COMPLETE", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DOWNLOAD_SDCARD_COMPLETE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DOWNLOAD_SDCARD_COMPLETE", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_ERROR_NO_DATABASE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_ERROR_NO_DATABASE", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_INSERT_STANDARD_DEVICE_TYPE_VALUES {
            get {
                return ResourceManager.GetString("STR_MSGBOX_INSERT_STANDARD_DEVICE_TYPE_VALUES", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_INSUFFICIENT_ACCESS_LEVEL {
            get {
                return ResourceManager.GetString("STR_MSGBOX_INSUFFICIENT_ACCESS_LEVEL", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_LANGUAGE_RESTART {
            get {
                return ResourceManager.GetString("STR_MSGBOX_LANGUAGE_RESTART", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_MASTER_DISPLAY_CLOSE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_MASTER_DISPLAY_CLOSE", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_NON_WORKING_DATABASE_CONNECTION {
            get {
                return ResourceManager.GetString("STR_MSGBOX_NON_WORKING_DATABASE_CONNECTION", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_OPEN_CONFIG_WINDOW {
            get {
                return ResourceManager.GetString("STR_MSGBOX_OPEN_CONFIG_WINDOW", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_RESET_REQUIRED {
            get {
                return ResourceManager.GetString("STR_MSGBOX_RESET_REQUIRED", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_SAVE_PROFILE_FAILED {
            get {
                return ResourceManager.GetString("STR_MSGBOX_SAVE_PROFILE_FAILED", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_UNMANAGED_CONNECTED_DEVICE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_UNMANAGED_CONNECTED_DEVICE", resourceCulture);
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
        
        internal static string STR_NEW_DISPLAY {
            get {
                return ResourceManager.GetString("STR_NEW_DISPLAY", resourceCulture);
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
        
        internal static string STR_ON {
            get {
                return ResourceManager.GetString("STR_ON", resourceCulture);
            }
        }
        
        internal static string STR_ON_OFF {
            get {
                return ResourceManager.GetString("STR_ON_OFF", resourceCulture);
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
    }
}
