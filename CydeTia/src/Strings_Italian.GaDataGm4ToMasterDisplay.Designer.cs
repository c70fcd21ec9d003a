namespace CydeTia {
    internal partial class Strings_Italian {
        
        internal static string STR_GA_DATA_GM4_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM4_CH4", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM4_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM4_CO2", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM4_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM4_H2S", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM4_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM4_O2", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM4_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM4_TIMESTAMP_HI", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM4_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM4_TIMESTAMP_LO", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM4_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM4_VALID", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM5_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM5_CH4", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM5_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM5_CO2", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM5_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM5_H2S", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM5_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM5_O2", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM5_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM5_TIMESTAMP_HI", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM5_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM5_TIMESTAMP_LO", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM5_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM5_VALID", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM6_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM6_CH4", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM6_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM6_CO2", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM6_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM6_H2S", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM6_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM6_O2", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM6_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM6_TIMESTAMP_HI", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM6_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM6_TIMESTAMP_LO", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM6_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM6_VALID", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM7_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM7_CH4", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM7_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM7_CO2", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM7_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM7_H2S", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM7_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM7_O2", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM7_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM7_TIMESTAMP_HI", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM7_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM7_TIMESTAMP_LO", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM7_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM7_VALID", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM8_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM8_CH4", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM8_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM8_CO2", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM8_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM8_H2S", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM8_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM8_O2", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM8_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM8_TIMESTAMP_HI", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM8_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM8_TIMESTAMP_LO", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM8_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM8_VALID", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM9_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM9_CH4", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM9_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM9_CO2", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM9_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM9_H2S", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM9_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM9_O2", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM9_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM9_TIMESTAMP_HI", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM9_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM9_TIMESTAMP_LO", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_GM9_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM9_VALID", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_H2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_H2", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_H2S", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_METHANE_VALUE {
            get {
                return ResourceManager.GetString("STR_GA_DATA_METHANE_VALUE", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_NH3 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_NH3", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_O2", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_PRESSURE {
            get {
                return ResourceManager.GetString("STR_GA_DATA_PRESSURE", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_SENSOR {
            get {
                return ResourceManager.GetString("STR_GA_DATA_SENSOR", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_STATUS {
            get {
                return ResourceManager.GetString("STR_GA_DATA_STATUS", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_GA_DATA_TEMPERATURE", resourceCulture);
            }
        }

        internal static string STR_GA_DATA_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_VALID", resourceCulture);
            }
        }

        internal static string STR_GA_VALIDITY {
            get {
                return ResourceManager.GetString("STR_GA_VALIDITY", resourceCulture);
            }
        }

        internal static string STR_GAS_ANALYSATION {
            get {
                return ResourceManager.GetString("STR_GAS_ANALYSATION", resourceCulture);
            }
        }

        internal static string STR_GAS_ANALYSATION_ERROR {
            get {
                return ResourceManager.GetString("STR_GAS_ANALYSATION_ERROR", resourceCulture);
            }
        }

        internal static string STR_GAS_ANALYSER {
            get {
                return ResourceManager.GetString("STR_GAS_ANALYSER", resourceCulture);
            }
        }

        internal static string STR_GAS_ANALYSER_EXTRA {
            get {
                return ResourceManager.GetString("STR_GAS_ANALYSER_EXTRA", resourceCulture);
            }
        }

        internal static string STR_GAS_ANALYSER_FIXED {
            get {
                return ResourceManager.GetString("STR_GAS_ANALYSER_FIXED", resourceCulture);
            }
        }

        internal static string STR_GAS_ANALYSER_SENSOR {
            get {
                return ResourceManager.GetString("STR_GAS_ANALYSER_SENSOR", resourceCulture);
            }
        }

        internal static string STR_GAS_ANALYSER_TIMEOUT {
            get {
                return ResourceManager.GetString("STR_GAS_ANALYSER_TIMEOUT", resourceCulture);
            }
        }

        internal static string STR_GAS_ANALYSER_TYPE {
            get {
                return ResourceManager.GetString("STR_GAS_ANALYSER_TYPE", resourceCulture);
            }
        }

        internal static string STR_GAS_COLLECTION_CONDUIT {
            get {
                return ResourceManager.GetString("STR_GAS_COLLECTION_CONDUIT", resourceCulture);
            }
        }

        internal static string STR_GAS_CYLINDER_PRESSURE {
            get {
                return ResourceManager.GetString("STR_GAS_CYLINDER_PRESSURE", resourceCulture);
            }
        }

        internal static string STR_GAS_FLOW {
            get {
                return ResourceManager.GetString("STR_GAS_FLOW", resourceCulture);
            }
        }

        internal static string STR_GAS_INPUTS {
            get {
                return ResourceManager.GetString("STR_GAS_INPUTS", resourceCulture);
            }
        }

        internal static string STR_GAS_MODULE {
            get {
                return ResourceManager.GetString("STR_GAS_MODULE", resourceCulture);
            }
        }

        internal static string STR_GAS_PLUS_MINUS {
            get {
                return ResourceManager.GetString("STR_GAS_PLUS_MINUS", resourceCulture);
            }
        }

        internal static string STR_GAS_QUALITY_MANAGEMENT {
            get {
                return ResourceManager.GetString("STR_GAS_QUALITY_MANAGEMENT", resourceCulture);
            }
        }

        internal static string STR_GAS_STORAGE_PRESSURE {
            get {
                return ResourceManager.GetString("STR_GAS_STORAGE_PRESSURE", resourceCulture);
            }
        }

        internal static string STR_GAS_STORAGE_PRESSURE_HYSTERESIS {
            get {
                return ResourceManager.GetString("STR_GAS_STORAGE_PRESSURE_HYSTERESIS", resourceCulture);
            }
        }

        internal static string STR_GAS_STORAGE_PRESSURE_LIMIT {
            get {
                return ResourceManager.GetString("STR_GAS_STORAGE_PRESSURE_LIMIT", resourceCulture);
            }
        }

        internal static string STR_GATE_DURATION {
            get {
                return ResourceManager.GetString("STR_GATE_DURATION", resourceCulture);
            }
        }

        internal static string STR_GATE_STATUS {
            get {
                return ResourceManager.GetString("STR_GATE_STATUS", resourceCulture);
            }
        }

        internal static string STR_GATE_VALUE {
            get {
                return ResourceManager.GetString("STR_GATE_VALUE", resourceCulture);
            }
        }

        internal static string STR_GATEWAY {
            get {
                return ResourceManager.GetString("STR_GATEWAY", resourceCulture);
            }
        }

        internal static string STR_GD100 {
            get {
                return ResourceManager.GetString("STR_GD100", resourceCulture);
            }
        }

        internal static string STR_GENERAL {
            get {
                return ResourceManager.GetString("STR_GENERAL", resourceCulture);
            }
        }

        internal static string STR_GENERAL_SETTINGS {
            get {
                return ResourceManager.GetString("STR_GENERAL_SETTINGS", resourceCulture);
            }
        }

        internal static string STR_GENERATE_TEST_DATA {
            get {
                return ResourceManager.GetString("STR_GENERATE_TEST_DATA", resourceCulture);
            }
        }

        internal static string STR_GENERATED_VALUES {
            get {
                return ResourceManager.GetString("STR_GENERATED_VALUES", resourceCulture);
            }
        }

        internal static string STR_GENERATING_DATA {
            get {
                return ResourceManager.GetString("STR_GENERATING_DATA", resourceCulture);
            }
        }

        internal static string STR_GENERATING_TEST_DATA {
            get {
                return ResourceManager.GetString("STR_GENERATING_TEST_DATA", resourceCulture);
            }
        }

        internal static string STR_GERMAN {
            get {
                return ResourceManager.GetString("STR_GERMAN", resourceCulture);
            }
        }

        internal static string STR_GRAPH_MODE {
            get {
                return ResourceManager.GetString("STR_GRAPH_MODE", resourceCulture);
            }
        }

        internal static string STR_GROUP {
            get {
                return ResourceManager.GetString("STR_GROUP", resourceCulture);
            }
        }

        internal static string STR_GROUP_POSITION {
            get {
                return ResourceManager.GetString("STR_GROUP_POSITION", resourceCulture);
            }
        }

        internal static string STR_H2 {
            get {
                return ResourceManager.GetString("STR_H2", resourceCulture);
            }
        }

        internal static string STR_H2S {
            get {
                return ResourceManager.GetString("STR_H2S", resourceCulture);
            }
        }

        internal static string STR_H2S_SENSOR {
            get {
                return ResourceManager.GetString("STR_H2S_SENSOR", resourceCulture);
            }
        }

        internal static string STR_H2S1 {
            get {
                return ResourceManager.GetString("STR_H2S1", resourceCulture);
            }
        }

        internal static string STR_H2S2 {
            get {
                return ResourceManager.GetString("STR_H2S2", resourceCulture);
            }
        }

        internal static string STR_H2S3 {
            get {
                return ResourceManager.GetString("STR_H2S3", resourceCulture);
            }
        }

        internal static string STR_HALF_CIRCULAR_DISPLAY {
            get {
                return ResourceManager.GetString("STR_HALF_CIRCULAR_DISPLAY", resourceCulture);
            }
        }

        internal static string STR_HAP_PROCEDURE {
            get {
                return ResourceManager.GetString("STR_HAP_PROCEDURE", resourceCulture);
            }
        }

        internal static string STR_HEIGHT {
            get {
                return ResourceManager.GetString("STR_HEIGHT", resourceCulture);
            }
        }

        internal static string STR_HELP {
            get {
                return ResourceManager.GetString("STR_HELP", resourceCulture);
            }
        }

        internal static string STR_HIDDEN {
            get {
                return ResourceManager.GetString("STR_HIDDEN", resourceCulture);
            }
        }

        internal static string STR_HOUR {
            get {
                return ResourceManager.GetString("STR_HOUR", resourceCulture);
            }
        }

        internal static string STR_HOUR_ABR {
            get {
                return ResourceManager.GetString("STR_HOUR_ABR", resourceCulture);
            }
        }

        internal static string STR_HRS {
            get {
                return ResourceManager.GetString("STR_HRS", resourceCulture);
            }
        }

        internal static string STR_HUNGARIAN {
            get {
                return ResourceManager.GetString("STR_HUNGARIAN", resourceCulture);
            }
        }

        internal static string STR_HYDROSTATIC_PRESSURE {
            get {
                return ResourceManager.GetString("STR_HYDROSTATIC_PRESSURE", resourceCulture);
            }
        }

        internal static string STR_HYSTERESIS {
            get {
                return ResourceManager.GetString("STR_HYSTERESIS", resourceCulture);
            }
        }

        internal static string STR_ID {
            get {
                return ResourceManager.GetString("STR_ID", resourceCulture);
            }
        }

        internal static string STR_IDENTIFY {
            get {
                return ResourceManager.GetString("STR_IDENTIFY", resourceCulture);
            }
        }

        internal static string STR_IMPORT_STRINGS_FROM_CLIPBOARD {
            get {
                return ResourceManager.GetString("STR_IMPORT_STRINGS_FROM_CLIPBOARD", resourceCulture);
            }
        }

        internal static string STR_IN_AIR {
            get {
                return ResourceManager.GetString("STR_IN_AIR", resourceCulture);
            }
        }

        internal static string STR_IN_METHANE {
            get {
                return ResourceManager.GetString("STR_IN_METHANE", resourceCulture);
            }
        }

        internal static string STR_INCLUDE_INTERRIM_TIMES {
            get {
                return ResourceManager.GetString("STR_INCLUDE_INTERRIM_TIMES", resourceCulture);
            }
        }

        internal static string STR_INCOMPLETE {
            get {
                return ResourceManager.GetString("STR_INCOMPLETE", resourceCulture);
            }
        }

        internal static string STR_INDEX {
            get {
                return ResourceManager.GetString("STR_INDEX", resourceCulture);
            }
        }

        internal static string STR_INITIALISING {
            get {
                return ResourceManager.GetString("STR_INITIALISING", resourceCulture);
            }
        }

        internal static string STR_INITIALISING_TAB {
            get {
                return ResourceManager.GetString("STR_INITIALISING_TAB", resourceCulture);
            }
        }

        internal static string STR_INITIALIZING {
            get {
                return ResourceManager.GetString("STR_INITIALIZING", resourceCulture);
            }
        }

        internal static string STR_INPUT_CARD {
            get {
                return ResourceManager.GetString("STR_INPUT_CARD", resourceCulture);
            }
        }

        internal static string STR_INPUT_CARDS {
            get {
                return ResourceManager.GetString("STR_INPUT_CARDS", resourceCulture);
            }
        }

        internal static string STR_INPUT_CURRENT {
            get {
                return ResourceManager.GetString("STR_INPUT_CURRENT", resourceCulture);
            }
        }

        internal static string STR_INPUT_MODULE {
            get {
                return ResourceManager.GetString("STR_INPUT_MODULE", resourceCulture);
            }
        }

        internal static string STR_INPUT_SIDE {
            get {
                return ResourceManager.GetString("STR_INPUT_SIDE", resourceCulture);
            }
        }

        internal static string STR_INPUTS {
            get {
                return ResourceManager.GetString("STR_INPUTS", resourceCulture);
            }
        }

        internal static string STR_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString("STR_INPUTS_OUTPUTS", resourceCulture);
            }
        }

        internal static string STR_INTAKE_AIR_SUPPLY_CHP_PLANT {
            get {
                return ResourceManager.GetString("STR_INTAKE_AIR_SUPPLY_CHP_PLANT", resourceCulture);
            }
        }

        internal static string STR_INTEGRATION_UNIT {
            get {
                return ResourceManager.GetString("STR_INTEGRATION_UNIT", resourceCulture);
            }
        }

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

        internal static string STR_LOGIN {
            get {
                return ResourceManager.GetString("STR_LOGIN", resourceCulture);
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
    }
}
