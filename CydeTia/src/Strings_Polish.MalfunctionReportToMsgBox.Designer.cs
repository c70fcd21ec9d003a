namespace CydeTia {
    internal partial class Strings_Polish {
        
        internal static string STR_MALFUNCTION_REPORT {
            get {
                return ResourceManager.GetString("STR_MALFUNCTION_REPORT", resourceCulture);
            }
        }
        
        internal static string STR_MALFUNCTION_REPORTS {
            get {
                return ResourceManager.GetString("STR_MALFUNCTION_REPORTS", resourceCulture);
            }
        }
        
        internal static string STR_MALFUNCTION_TORCH {
            get {
                return ResourceManager.GetString("STR_MALFUNCTION_TORCH", resourceCulture);
            }
        }
        
        internal static string STR_MANAGE_FARM_DATABASE {
            get {
                return ResourceManager.GetString("STR_MANAGE_FARM_DATABASE", resourceCulture);
            }
        }
        
        internal static string STR_MANAGE_TRANSLATIONS {
            get {
                return ResourceManager.GetString("STR_MANAGE_TRANSLATIONS", resourceCulture);
            }
        }
        
        internal static string STR_MANUAL {
            get {
                return ResourceManager.GetString("STR_MANUAL", resourceCulture);
            }
        }
        
        internal static string STR_MANUAL_MODE {
            get {
                return ResourceManager.GetString("STR_MANUAL_MODE", resourceCulture);
            }
        }
        
        internal static string STR_MANUAL_OFF {
            get {
                return ResourceManager.GetString("STR_MANUAL_OFF", resourceCulture);
            }
        }
        
        internal static string STR_MANUAL_ON {
            get {
                return ResourceManager.GetString("STR_MANUAL_ON", resourceCulture);
            }
        }
        
        internal static string STR_MARKER_SIZE {
            get {
                return ResourceManager.GetString("STR_MARKER_SIZE", resourceCulture);
            }
        }
        
        internal static string STR_MASTER_DISPLAY {
            get {
                return ResourceManager.GetString("STR_MASTER_DISPLAY", resourceCulture);
            }
        }
        
        internal static string STR_MASTER_DISPLAY_DEVICE {
            get {
                return ResourceManager.GetString("STR_MASTER_DISPLAY_DEVICE", resourceCulture);
            }
        }
        
        internal static string STR_MASTER_DISPLAY_MODE {
            get {
                return ResourceManager.GetString("STR_MASTER_DISPLAY_MODE", resourceCulture);
            }
        }
        
        internal static string STR_MASTER_DISPLAY_SIGNALS {
            get {
                return ResourceManager.GetString("STR_MASTER_DISPLAY_SIGNALS", resourceCulture);
            }
        }
        
        internal static string STR_MAXIMUM_ABR {
            get {
                return ResourceManager.GetString("STR_MAXIMUM_ABR", resourceCulture);
            }
        }
        
        internal static string STR_MAXIMUM_IMPORT_DATE {
            get {
                return ResourceManager.GetString("STR_MAXIMUM_IMPORT_DATE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURE_TIMER {
            get {
                return ResourceManager.GetString("STR_MEASURE_TIMER", resourceCulture);
            }
        }
        
        internal static string STR_MEASUREMENT {
            get {
                return ResourceManager.GetString("STR_MEASUREMENT", resourceCulture);
            }
        }
        
        internal static string STR_MEASUREMENT_DATA {
            get {
                return ResourceManager.GetString("STR_MEASUREMENT_DATA", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET {
            get {
                return ResourceManager.GetString("STR_MEASURESET", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET0 {
            get {
                return ResourceManager.GetString("STR_MEASURESET0", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET0_CH4_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET0_CH4_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET0_CO2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET0_CO2_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET0_H2S_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET0_H2S_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET0_O2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET0_O2_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET0_PRESSURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET0_PRESSURE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET0_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET0_TEMPERATURE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET0_VALIDITY {
            get {
                return ResourceManager.GetString("STR_MEASURESET0_VALIDITY", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET1 {
            get {
                return ResourceManager.GetString("STR_MEASURESET1", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET1_CH4_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET1_CH4_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET1_CO2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET1_CO2_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET1_H2S_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET1_H2S_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET1_O2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET1_O2_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET1_PRESSURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET1_PRESSURE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET1_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET1_TEMPERATURE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET1_VALIDITY {
            get {
                return ResourceManager.GetString("STR_MEASURESET1_VALIDITY", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET2 {
            get {
                return ResourceManager.GetString("STR_MEASURESET2", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET2_CH4_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET2_CH4_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET2_CO2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET2_CO2_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET2_H2S_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET2_H2S_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET2_O2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET2_O2_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET2_PRESSURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET2_PRESSURE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET2_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET2_TEMPERATURE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET2_VALIDITY {
            get {
                return ResourceManager.GetString("STR_MEASURESET2_VALIDITY", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET3 {
            get {
                return ResourceManager.GetString("STR_MEASURESET3", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET3_CH4_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET3_CH4_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET3_CO2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET3_CO2_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET3_H2S_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET3_H2S_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET3_O2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET3_O2_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET3_PRESSURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET3_PRESSURE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET3_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET3_TEMPERATURE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET3_VALIDITY {
            get {
                return ResourceManager.GetString("STR_MEASURESET3_VALIDITY", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET4 {
            get {
                return ResourceManager.GetString("STR_MEASURESET4", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET4_CH4_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET4_CH4_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET4_CO2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET4_CO2_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET4_H2S_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET4_H2S_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET4_O2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET4_O2_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_MEASURESET4_PRESSURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET4_PRESSURE", resourceCulture);
            }
        }
        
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
        
        internal static string STR_MEDIUM {
            get {
                return ResourceManager.GetString("STR_MEDIUM", resourceCulture);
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
        
        internal static string STR_MIGRATE_DATA {
            get {
                return ResourceManager.GetString("STR_MIGRATE_DATA", resourceCulture);
            }
        }
        
        internal static string STR_MIGRATING_DATA {
            get {
                return ResourceManager.GetString("STR_MIGRATING_DATA", resourceCulture);
            }
        }
        
        internal static string STR_MILLIAMPERE_INPUTS {
            get {
                return ResourceManager.GetString("STR_MILLIAMPERE_INPUTS", resourceCulture);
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
        
        internal static string STR_MODE {
            get {
                return ResourceManager.GetString("STR_MODE", resourceCulture);
            }
        }
        
        internal static string STR_MODIFY {
            get {
                return ResourceManager.GetString("STR_MODIFY", resourceCulture);
            }
        }
        
        internal static string STR_MODIFY_TIMESPAN {
            get {
                return ResourceManager.GetString("STR_MODIFY_TIMESPAN", resourceCulture);
            }
        }
        
        internal static string STR_MODULE {
            get {
                return ResourceManager.GetString("STR_MODULE", resourceCulture);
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
        
        internal static string STR_MOISTURE {
            get {
                return ResourceManager.GetString("STR_MOISTURE", resourceCulture);
            }
        }
        
        internal static string STR_MOISTURE_DRAIN {
            get {
                return ResourceManager.GetString("STR_MOISTURE_DRAIN", resourceCulture);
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
        
        internal static string STR_MONITOR_DATABASES {
            get {
                return ResourceManager.GetString("STR_MONITOR_DATABASES", resourceCulture);
            }
        }
        
        internal static string STR_MONITOR_ETHERNET_BROADCAST_PORT {
            get {
                return ResourceManager.GetString("STR_MONITOR_ETHERNET_BROADCAST_PORT", resourceCulture);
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
        
        internal static string STR_MSGBOX_CHECKING_DATABASE_FRAGMENTATION {
            get {
                return ResourceManager.GetString("STR_MSGBOX_CHECKING_DATABASE_FRAGMENTATION", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_CREATE_DATA_VIEWS {
            get {
                return ResourceManager.GetString("STR_MSGBOX_CREATE_DATA_VIEWS", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DATABASE_CLEANUP_BY_GROUP_POSITION {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DATABASE_CLEANUP_BY_GROUP_POSITION", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DATABASE_CLEANUP_COMPLETE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DATABASE_CLEANUP_COMPLETE", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DATABASE_DEFRAGMENTATION_DURATION {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DATABASE_DEFRAGMENTATION_DURATION", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DATABASE_MIGRATE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DATABASE_MIGRATE", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DATABASE_REASSIGN {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DATABASE_REASSIGN", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DATABASE_REMOVAL {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DATABASE_REMOVAL", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DATABASE_REMOVAL_2 {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DATABASE_REMOVAL_2", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DATABASE_REMOVAL2 {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DATABASE_REMOVAL2", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DB_VERSION_UPGRADE_DUPLICATES_DETECTED {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DB_VERSION_UPGRADE_DUPLICATES_DETECTED", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DB_VERSION_UPGRADE_FAILURE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DB_VERSION_UPGRADE_FAILURE", resourceCulture);
            }
        }
        
        internal static string STR_MSGBOX_DEFRAGMENTING_DATABASE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DEFRAGMENTING_DATABASE", resourceCulture);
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
        
        internal static string STR_MSGBOX_EXPERT_MODE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_EXPERT_MODE", resourceCulture);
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
        
        internal static string STR_MSGBOX_MAXIMUM_NUMBER_OF_SERIES_REACHED {
            get {
                return ResourceManager.GetString("STR_MSGBOX_MAXIMUM_NUMBER_OF_SERIES_REACHED", resourceCulture);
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
        
        internal static string STR_MSGBOX_PRINT_PREVIEW_OPENED {
            get {
                return ResourceManager.GetString("STR_MSGBOX_PRINT_PREVIEW_OPENED", resourceCulture);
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
        
        internal static string STR_MSGBOX_SHRINKING_LOGFILE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_SHRINKING_LOGFILE", resourceCulture);
            }
        }
    }
}
