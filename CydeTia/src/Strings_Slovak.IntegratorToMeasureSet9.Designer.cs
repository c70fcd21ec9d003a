namespace CydeTia {
    internal partial class Strings_Slovak {
        
        internal static string STR_INTEGRATOR {
            get {
                return ResourceManager.GetString("STR_INTEGRATOR", resourceCulture);
            }
        }
        
        internal static string STR_INTEGRATOR_A {
            get {
                return ResourceManager.GetString("STR_INTEGRATOR_A", resourceCulture);
            }
        }
        
        internal static string STR_INTEGRATOR_B {
            get {
                return ResourceManager.GetString("STR_INTEGRATOR_B", resourceCulture);
            }
        }
        
        internal static string STR_INTEGRATOR_ENABLED {
            get {
                return ResourceManager.GetString("STR_INTEGRATOR_ENABLED", resourceCulture);
            }
        }
        
        internal static string STR_INTERNAL {
            get {
                return ResourceManager.GetString("STR_INTERNAL", resourceCulture);
            }
        }
        
        internal static string STR_INTERNAL_DATA_STORAGE {
            get {
                return ResourceManager.GetString("STR_INTERNAL_DATA_STORAGE", resourceCulture);
            }
        }
        
        internal static string STR_INTERVAL {
            get {
                return ResourceManager.GetString("STR_INTERVAL", resourceCulture);
            }
        }
        
        internal static string STR_INVALID {
            get {
                return ResourceManager.GetString("STR_INVALID", resourceCulture);
            }
        }
        
        internal static string STR_INVALID_DATABASE_NAME {
            get {
                return ResourceManager.GetString("STR_INVALID_DATABASE_NAME", resourceCulture);
            }
        }
        
        internal static string STR_INVALID_SIGNALS_IN_DATABASE {
            get {
                return ResourceManager.GetString("STR_INVALID_SIGNALS_IN_DATABASE", resourceCulture);
            }
        }
        
        internal static string STR_INVALID_TIMESPAN {
            get {
                return ResourceManager.GetString("STR_INVALID_TIMESPAN", resourceCulture);
            }
        }
        
        internal static string STR_INVALID_TIMESTAMP {
            get {
                return ResourceManager.GetString("STR_INVALID_TIMESTAMP", resourceCulture);
            }
        }
        
        internal static string STR_IOCARD {
            get {
                return ResourceManager.GetString("STR_IOCARD", resourceCulture);
            }
        }
        
        internal static string STR_IOCARD0_INTEGRATOR_ENABLED {
            get {
                return ResourceManager.GetString("STR_IOCARD0_INTEGRATOR_ENABLED", resourceCulture);
            }
        }
        
        internal static string STR_IOCARD1_INTEGRATOR_ENABLED {
            get {
                return ResourceManager.GetString("STR_IOCARD1_INTEGRATOR_ENABLED", resourceCulture);
            }
        }
        
        internal static string STR_IOCARD10_INTEGRATOR_ENABLED {
            get {
                return ResourceManager.GetString("STR_IOCARD10_INTEGRATOR_ENABLED", resourceCulture);
            }
        }
        
        internal static string STR_IOCARD11_INTEGRATOR_ENABLED {
            get {
                return ResourceManager.GetString("STR_IOCARD11_INTEGRATOR_ENABLED", resourceCulture);
            }
        }
        
        internal static string STR_IOCARD12_INTEGRATOR_ENABLED {
            get {
                return ResourceManager.GetString("STR_IOCARD12_INTEGRATOR_ENABLED", resourceCulture);
            }
        }
        
        internal static string STR_IOCARD13_INTEGRATOR_ENABLED {
            get {
                return ResourceManager.GetString("STR_IOCARD13_INTEGRATOR_ENABLED", resourceCulture);
            }
        }
        
        internal static string STR_IOCARD14_INTEGRATOR_ENABLED {
            get {
                return ResourceManager.GetString("STR_IOCARD14_INTEGRATOR_ENABLED", resourceCulture);
            }
        }
        
        internal static string STR_IOCARD15_INTEGRATOR_ENABLED {
            get {
                return ResourceManager.GetString("STR_IOCARD15_INTEGRATOR_ENABLED", resourceCulture);
            }
        }
        
        internal static string STR_IOCARD2_INTEGRATOR_ENABLED {
            get {
                return ResourceManager.GetString("STR_IOCARD2_INTEGRATOR_ENABLED", resourceCulture);
            }
        }
        
        internal static string STR_IOCARD3_INTEGRATOR_ENABLED {
            get {
                return ResourceManager.GetString("STR_IOCARD3_INTEGRATOR_ENABLED", resourceCulture);
            }
        }
        
        internal static string STR_IOCARD4_INTEGRATOR_ENABLED {
            get {
                return ResourceManager.GetString("STR_IOCARD4_INTEGRATOR_ENABLED", resourceCulture);
            }
        }
        
        internal static string STR_IOCARD5_INTEGRATOR_ENABLED {
            get {
                return ResourceManager.GetString("STR_IOCARD5_INTEGRATOR_ENABLED", resourceCulture);
            }
        }
        
        internal static string STR_IOCARD6_INTEGRATOR_ENABLED {
            get {
                return ResourceManager.GetString("STR_IOCARD6_INTEGRATOR_ENABLED", resourceCulture);
            }
        }
        
        internal static string STR_IOCARD7_INTEGRATOR_ENABLED {
            get {
                return ResourceManager.GetString("STR_IOCARD7_INTEGRATOR_ENABLED", resourceCulture);
            }
        }
        
        internal static string STR_IOCARD8_INTEGRATOR_ENABLED {
            get {
                return ResourceManager.GetString("STR_IOCARD8_INTEGRATOR_ENABLED", resourceCulture);
            }
        }
        
        internal static string STR_IOCARD9_INTEGRATOR_ENABLED {
            get {
                return ResourceManager.GetString("STR_IOCARD9_INTEGRATOR_ENABLED", resourceCulture);
            }
        }
        
        internal static string STR_IOCARDS {
            get {
                return ResourceManager.GetString("STR_IOCARDS", resourceCulture);
            }
        }
        
        internal static string STR_IP_ADDRESS {
            get {
                return ResourceManager.GetString("STR_IP_ADDRESS", resourceCulture);
            }
        }
        
        internal static string STR_ITALIAN {
            get {
                return ResourceManager.GetString("STR_ITALIAN", resourceCulture);
            }
        }
        
        internal static string STR_JUMP_TO_DATE {
            get {
                return ResourceManager.GetString("STR_JUMP_TO_DATE", resourceCulture);
            }
        }
        
        internal static string STR_KFACTOR {
            get {
                return ResourceManager.GetString("STR_KFACTOR", resourceCulture);
            }
        }
        
        internal static string STR_LABEL {
            get {
                return ResourceManager.GetString("STR_LABEL", resourceCulture);
            }
        }
        
        internal static string STR_LANGUAGE {
            get {
                return ResourceManager.GetString("STR_LANGUAGE", resourceCulture);
            }
        }
        
        internal static string STR_LAST {
            get {
                return ResourceManager.GetString("STR_LAST", resourceCulture);
            }
        }
        
        internal static string STR_LAST_FRAGMENTATION_CHECK {
            get {
                return ResourceManager.GetString("STR_LAST_FRAGMENTATION_CHECK", resourceCulture);
            }
        }
        
        internal static string STR_LAST_LOGGER_VALUE {
            get {
                return ResourceManager.GetString("STR_LAST_LOGGER_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_LAST_SENSOR {
            get {
                return ResourceManager.GetString("STR_LAST_SENSOR", resourceCulture);
            }
        }
        
        internal static string STR_LAST_TIMESPAN_SCANNED {
            get {
                return ResourceManager.GetString("STR_LAST_TIMESPAN_SCANNED", resourceCulture);
            }
        }
        
        internal static string STR_LATEST_DATE {
            get {
                return ResourceManager.GetString("STR_LATEST_DATE", resourceCulture);
            }
        }
        
        internal static string STR_LCD {
            get {
                return ResourceManager.GetString("STR_LCD", resourceCulture);
            }
        }
        
        internal static string STR_LCD_CONTRAST {
            get {
                return ResourceManager.GetString("STR_LCD_CONTRAST", resourceCulture);
            }
        }
        
        internal static string STR_LCD_LUMINANCE {
            get {
                return ResourceManager.GetString("STR_LCD_LUMINANCE", resourceCulture);
            }
        }
        
        internal static string STR_LEFT {
            get {
                return ResourceManager.GetString("STR_LEFT", resourceCulture);
            }
        }
        
        internal static string STR_LEGEND {
            get {
                return ResourceManager.GetString("STR_LEGEND", resourceCulture);
            }
        }
        
        internal static string STR_LEVEL_MINUS {
            get {
                return ResourceManager.GetString("STR_LEVEL_MINUS", resourceCulture);
            }
        }
        
        internal static string STR_LEVEL_PLUS {
            get {
                return ResourceManager.GetString("STR_LEVEL_PLUS", resourceCulture);
            }
        }
        
        internal static string STR_LIMIT_EXCEEDED {
            get {
                return ResourceManager.GetString("STR_LIMIT_EXCEEDED", resourceCulture);
            }
        }
        
        internal static string STR_LIMITS {
            get {
                return ResourceManager.GetString("STR_LIMITS", resourceCulture);
            }
        }
        
        internal static string STR_LIMITS_ACTIVE_CAPTION {
            get {
                return ResourceManager.GetString("STR_LIMITS_ACTIVE_CAPTION", resourceCulture);
            }
        }
        
        internal static string STR_LIMITS_ENABLED {
            get {
                return ResourceManager.GetString("STR_LIMITS_ENABLED", resourceCulture);
            }
        }
        
        internal static string STR_LINE_DASH {
            get {
                return ResourceManager.GetString("STR_LINE_DASH", resourceCulture);
            }
        }
        
        internal static string STR_LINE_DASHDOT {
            get {
                return ResourceManager.GetString("STR_LINE_DASHDOT", resourceCulture);
            }
        }
        
        internal static string STR_LINE_DASHDOTDOT {
            get {
                return ResourceManager.GetString("STR_LINE_DASHDOTDOT", resourceCulture);
            }
        }
        
        internal static string STR_LINE_DOT {
            get {
                return ResourceManager.GetString("STR_LINE_DOT", resourceCulture);
            }
        }
        
        internal static string STR_LINE_GRAPH {
            get {
                return ResourceManager.GetString("STR_LINE_GRAPH", resourceCulture);
            }
        }
        
        internal static string STR_LINE_SOLID {
            get {
                return ResourceManager.GetString("STR_LINE_SOLID", resourceCulture);
            }
        }
        
        internal static string STR_LINE_TYPE {
            get {
                return ResourceManager.GetString("STR_LINE_TYPE", resourceCulture);
            }
        }
        
        internal static string STR_LINE_WIDTH {
            get {
                return ResourceManager.GetString("STR_LINE_WIDTH", resourceCulture);
            }
        }
        
        internal static string STR_LITRES_PER_HOUR {
            get {
                return ResourceManager.GetString("STR_LITRES_PER_HOUR", resourceCulture);
            }
        }
        
        internal static string STR_LITRES_PER_MINUTE {
            get {
                return ResourceManager.GetString("STR_LITRES_PER_MINUTE", resourceCulture);
            }
        }
        
        internal static string STR_LOAD {
            get {
                return ResourceManager.GetString("STR_LOAD", resourceCulture);
            }
        }
        
        internal static string STR_LOAD_DATA {
            get {
                return ResourceManager.GetString("STR_LOAD_DATA", resourceCulture);
            }
        }
        
        internal static string STR_LOAD_PROFILE {
            get {
                return ResourceManager.GetString("STR_LOAD_PROFILE", resourceCulture);
            }
        }
        
        internal static string STR_LOCK_DATA_SOURCE_TOGGLE {
            get {
                return ResourceManager.GetString("STR_LOCK_DATA_SOURCE_TOGGLE", resourceCulture);
            }
        }
        
        internal static string STR_LOCKED {
            get {
                return ResourceManager.GetString("STR_LOCKED", resourceCulture);
            }
        }
        
        internal static string STR_LOG_IN {
            get {
                return ResourceManager.GetString("STR_LOG_IN", resourceCulture);
            }
        }
        
        internal static string STR_LOG_OUT {
            get {
                return ResourceManager.GetString("STR_LOG_OUT", resourceCulture);
            }
        }
        
        internal static string STR_LOGGER_TIMEFRAME_WARNING {
            get {
                return ResourceManager.GetString("STR_LOGGER_TIMEFRAME_WARNING", resourceCulture);
            }
        }
        
        internal static string STR_LOGIC_STATE {
            get {
                return ResourceManager.GetString("STR_LOGIC_STATE", resourceCulture);
            }
        }
        
        internal static string STR_LOGIN {
            get {
                return ResourceManager.GetString("STR_LOGIN", resourceCulture);
            }
        }
        
        internal static string STR_LOW {
            get {
                return ResourceManager.GetString("STR_LOW", resourceCulture);
            }
        }
        
        internal static string STR_LOWER_LIMIT {
            get {
                return ResourceManager.GetString("STR_LOWER_LIMIT", resourceCulture);
            }
        }
        
        internal static string STR_M3_PER_HOUR {
            get {
                return ResourceManager.GetString("STR_M3_PER_HOUR", resourceCulture);
            }
        }
        
        internal static string STR_MAGNET_VALVE {
            get {
                return ResourceManager.GetString("STR_MAGNET_VALVE", resourceCulture);
            }
        }
        
        internal static string STR_MAGNET_VALVES {
            get {
                return ResourceManager.GetString("STR_MAGNET_VALVES", resourceCulture);
            }
        }
        
        internal static string STR_MALFUNCTION {
            get {
                return ResourceManager.GetString("STR_MALFUNCTION", resourceCulture);
            }
        }
        
        internal static string STR_MALFUNCTION_CANBUS {
            get {
                return ResourceManager.GetString("STR_MALFUNCTION_CANBUS", resourceCulture);
            }
        }
        
        internal static string STR_MALFUNCTION_COLD {
            get {
                return ResourceManager.GetString("STR_MALFUNCTION_COLD", resourceCulture);
            }
        }
        
        internal static string STR_MALFUNCTION_FAN {
            get {
                return ResourceManager.GetString("STR_MALFUNCTION_FAN", resourceCulture);
            }
        }
        
        internal static string STR_MALFUNCTION_FIELDBUS {
            get {
                return ResourceManager.GetString("STR_MALFUNCTION_FIELDBUS", resourceCulture);
            }
        }
        
        internal static string STR_MALFUNCTION_GAS_ANALYSER {
            get {
                return ResourceManager.GetString("STR_MALFUNCTION_GAS_ANALYSER", resourceCulture);
            }
        }
        
        internal static string STR_MALFUNCTION_GAS_FLOW {
            get {
                return ResourceManager.GetString("STR_MALFUNCTION_GAS_FLOW", resourceCulture);
            }
        }
        
        internal static string STR_MALFUNCTION_GAS_PRESSURE_MINUS {
            get {
                return ResourceManager.GetString("STR_MALFUNCTION_GAS_PRESSURE_MINUS", resourceCulture);
            }
        }
        
        internal static string STR_MALFUNCTION_GAS_PRESSURE_PLUS {
            get {
                return ResourceManager.GetString("STR_MALFUNCTION_GAS_PRESSURE_PLUS", resourceCulture);
            }
        }
        
        internal static string STR_MALFUNCTION_GAS_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MALFUNCTION_GAS_TEMPERATURE", resourceCulture);
            }
        }
        
        internal static string STR_MALFUNCTION_HAZELNUT {
            get {
                return ResourceManager.GetString("STR_MALFUNCTION_HAZELNUT", resourceCulture);
            }
        }
        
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
        
        internal static string STR_MANAGE_TRANSLATIONS {
            get {
                return ResourceManager.GetString("STR_MANAGE_TRANSLATIONS", resourceCulture);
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
    }
}
