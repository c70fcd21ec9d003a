namespace CydeTia {
    internal partial class Strings_Italian {
        
        internal static string STR_MASTER_DISPLAY_MODE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MASTER_DISPLAY_MODE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MASTER_DISPLAY_SIGNALS {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MASTER_DISPLAY_SIGNALS", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MAXIMUM_ABR {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MAXIMUM_ABR", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MAXIMUM_IMPORT_DATE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MAXIMUM_IMPORT_DATE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURE_TIMER {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURE_TIMER", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASUREMENT {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASUREMENT", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASUREMENT_DATA {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASUREMENT_DATA", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET0 {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET0", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET0_CH4_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET0_CH4_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET0_CO2_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET0_CO2_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET0_H2S_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET0_H2S_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET0_O2_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET0_O2_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET0_PRESSURE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET0_PRESSURE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET0_TEMPERATURE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET0_TEMPERATURE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET0_VALIDITY {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET0_VALIDITY", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET1 {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET1", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET1_CH4_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET1_CH4_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET1_CO2_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET1_CO2_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET1_H2S_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET1_H2S_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET1_O2_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET1_O2_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET1_PRESSURE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET1_PRESSURE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET1_TEMPERATURE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET1_TEMPERATURE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET1_VALIDITY {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET1_VALIDITY", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET2 {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET2", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET2_CH4_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET2_CH4_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET2_CO2_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET2_CO2_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET2_H2S_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET2_H2S_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET2_O2_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET2_O2_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET2_PRESSURE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET2_PRESSURE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET2_TEMPERATURE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET2_TEMPERATURE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET2_VALIDITY {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET2_VALIDITY", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET3 {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET3", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET3_CH4_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET3_CH4_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET3_CO2_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET3_CO2_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET3_H2S_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET3_H2S_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET3_O2_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET3_O2_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET3_PRESSURE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET3_PRESSURE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET3_TEMPERATURE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET3_TEMPERATURE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET3_VALIDITY {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET3_VALIDITY", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET4 {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET4", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET4_CH4_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET4_CH4_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET4_CO2_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET4_CO2_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET4_H2S_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET4_H2S_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET4_O2_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET4_O2_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET4_PRESSURE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET4_PRESSURE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET4_TEMPERATURE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET4_TEMPERATURE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET4_VALIDITY {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET4_VALIDITY", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET5 {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET5", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET5_CH4_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET5_CH4_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET5_CO2_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET5_CO2_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET5_H2S_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET5_H2S_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET5_O2_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET5_O2_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET5_PRESSURE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET5_PRESSURE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET5_TEMPERATURE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET5_TEMPERATURE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET5_VALIDITY {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET5_VALIDITY", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET6 {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET6", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET6_CH4_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET6_CH4_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET6_CO2_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET6_CO2_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET6_H2S_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET6_H2S_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET6_O2_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET6_O2_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET6_PRESSURE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET6_PRESSURE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET6_TEMPERATURE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET6_TEMPERATURE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET6_VALIDITY {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET6_VALIDITY", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET7 {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET7", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET7_CH4_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET7_CH4_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET7_CO2_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET7_CO2_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET7_H2S_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET7_H2S_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET7_O2_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET7_O2_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET7_PRESSURE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET7_PRESSURE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET7_TEMPERATURE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET7_TEMPERATURE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET7_VALIDITY {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET7_VALIDITY", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET8 {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET8", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET8_CH4_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET8_CH4_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET8_CO2_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET8_CO2_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET8_H2S_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET8_H2S_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET8_O2_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET8_O2_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET8_PRESSURE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET8_PRESSURE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET8_TEMPERATURE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET8_TEMPERATURE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET8_VALIDITY {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET8_VALIDITY", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET9 {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET9", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET9_CH4_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET9_CH4_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET9_CO2_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET9_CO2_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET9_H2S_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET9_H2S_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET9_O2_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET9_O2_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET9_PRESSURE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET9_PRESSURE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET9_TEMPERATURE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET9_TEMPERATURE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET9_VALIDITY {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURESET9_VALIDITY", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURING_DATA_REFRESHED {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURING_DATA_REFRESHED", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MEASURING_INPUT {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MEASURING_INPUT", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_METHANE_CONTENT {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_METHANE_CONTENT", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_METHANE_GAS_CONCENTRATION {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_METHANE_GAS_CONCENTRATION", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_METHANE_LAST_MEASUREMENT {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_METHANE_LAST_MEASUREMENT", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_METHANE_NEXT_MEASUREMENT {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_METHANE_NEXT_MEASUREMENT", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MINIMUM_ABR {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MINIMUM_ABR", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MINIMUM_IMPORT_DATE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MINIMUM_IMPORT_DATE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MINIMUM_PRESSURE_HYSTERESIS {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MINIMUM_PRESSURE_HYSTERESIS", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MINIMUM_PRESSURE_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MINIMUM_PRESSURE_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MINIMUM_PRESSURE_WATCH {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MINIMUM_PRESSURE_WATCH", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MINUTE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MINUTE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MINUTE_ABR {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MINUTE_ABR", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MISC {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MISC", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MODBUS {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MODBUS", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MODBUS_NODE_ADDRESS {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MODBUS_NODE_ADDRESS", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MODBUS_PARITY1 {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MODBUS_PARITY1", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MODBUS_PARITY2 {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MODBUS_PARITY2", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MODBUS_PARITY3 {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MODBUS_PARITY3", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MODBUS_PARITY4 {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MODBUS_PARITY4", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MODIFY_TIMESPAN {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MODIFY_TIMESPAN", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MODULE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MODULE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MODULES {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MODULES", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MODUS {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MODUS", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MOISTURE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MOISTURE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MOISTURE_REMOVAL {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MOISTURE_REMOVAL", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MONITOR_DATABASE_STATUS {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MONITOR_DATABASE_STATUS", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MONTH {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MONTH", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MONTH_ABR {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MONTH_ABR", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_ACTIVE_DEVICE_CONNECTION_REQUIRED {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MSGBOX_ACTIVE_DEVICE_CONNECTION_REQUIRED", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_ADD_TO_DEVICE_LIST {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MSGBOX_ADD_TO_DEVICE_LIST", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_CREATE_DATA_VIEWS {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MSGBOX_CREATE_DATA_VIEWS", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DEVICE_ALREADY_MONITORED {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MSGBOX_DEVICE_ALREADY_MONITORED", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DEVICE_RESET_REQUIRED {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MSGBOX_DEVICE_RESET_REQUIRED", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DIFFERENT_DEVICE_TYPE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MSGBOX_DIFFERENT_DEVICE_TYPE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DIFFERENT_EQUIPMENT {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MSGBOX_DIFFERENT_EQUIPMENT", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DIFFERENT_SERIAL {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MSGBOX_DIFFERENT_SERIAL", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DOWNLOAD_ELOG_COMPLETE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MSGBOX_DOWNLOAD_ELOG_COMPLETE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DOWNLOAD_SDCARD_COMPLETE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MSGBOX_DOWNLOAD_SDCARD_COMPLETE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_ERROR_NO_DATABASE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MSGBOX_ERROR_NO_DATABASE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_INSERT_STANDARD_DEVICE_TYPE_VALUES {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MSGBOX_INSERT_STANDARD_DEVICE_TYPE_VALUES", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_INSUFFICIENT_ACCESS_LEVEL {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MSGBOX_INSUFFICIENT_ACCESS_LEVEL", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_LANGUAGE_RESTART {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MSGBOX_LANGUAGE_RESTART", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_MASTER_DISPLAY_CLOSE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MSGBOX_MASTER_DISPLAY_CLOSE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_NON_WORKING_DATABASE_CONNECTION {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MSGBOX_NON_WORKING_DATABASE_CONNECTION", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_OPEN_CONFIG_WINDOW {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MSGBOX_OPEN_CONFIG_WINDOW", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_PRINT_PREVIEW_OPENED {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MSGBOX_PRINT_PREVIEW_OPENED", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_RESET_REQUIRED {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MSGBOX_RESET_REQUIRED", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_SAVE_PROFILE_FAILED {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MSGBOX_SAVE_PROFILE_FAILED", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_UNMANAGED_CONNECTED_DEVICE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MSGBOX_UNMANAGED_CONNECTED_DEVICE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MTEMPERATURE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MTEMPERATURE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MY_SCALE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MY_SCALE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_MY_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_MY_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NAME {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NAME", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NAMED_PIPES {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NAMED_PIPES", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NAVIGATION {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NAVIGATION", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NEGATIVE_PRESSURE_WATCH {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NEGATIVE_PRESSURE_WATCH", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NETBIOS_NAME {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NETBIOS_NAME", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NEW {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NEW", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NEW_DATABASE_CONNECTION {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NEW_DATABASE_CONNECTION", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NEW_DATE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NEW_DATE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NEW_DEVICE_DETECTED {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NEW_DEVICE_DETECTED", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NEW_DISPLAY {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NEW_DISPLAY", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NEW_PIN {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NEW_PIN", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NEW_PIN_AGAIN {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NEW_PIN_AGAIN", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NEW_PRECALIBRATION_VALUE {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NEW_PRECALIBRATION_VALUE", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NEXT {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NEXT", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NEXT_MEASUREMENT {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NEXT_MEASUREMENT", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NICKNAME {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NICKNAME", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NO {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NO", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NO_CONNECTION {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NO_CONNECTION", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NO_DATABASE_SELECTED {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NO_DATABASE_SELECTED", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NO_DEVICES_FOUND {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NO_DEVICES_FOUND", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NO_ERROR {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NO_ERROR", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NO_SERIES_FOUND_IN_DATA_POOL {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NO_SERIES_FOUND_IN_DATA_POOL", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NO_SERIES_IN_CHART {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NO_SERIES_IN_CHART", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NO_VALID_DATA {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NO_VALID_DATA", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NO_VALID_DATA_FOUND {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NO_VALID_DATA_FOUND", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NORM {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NORM", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NORMALIZATION_DISABLED {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NORMALIZATION_DISABLED", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NOT_EQUIPPED {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NOT_EQUIPPED", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NOT_PRESENT {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NOT_PRESENT", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NOW {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NOW", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NTP_AUTO {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NTP_AUTO", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NTP_IP_ADDRESS {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NTP_IP_ADDRESS", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NTP_PORT {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NTP_PORT", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_NTP_PWR {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_NTP_PWR", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_O2 {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_O2", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_O2_SENSOR {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_O2_SENSOR", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_OCLOCK {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_OCLOCK", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_OEM_PIN {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_OEM_PIN", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_OEMPIN {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_OEMPIN", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_OFF {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_OFF", Strings_Italian.resourceCulture);
            }
        }
        
        internal static string STR_OFFSET {
            get {
                return Strings_Italian.ResourceManager.GetString("STR_OFFSET", Strings_Italian.resourceCulture);
            }
        }
    }
}
