namespace CydeTia {
    /// <summary>
    ///   A localized string table class
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class Strings_Hungarian {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings_Hungarian() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CydeTia.Strings_Hungarian", typeof(Strings_Hungarian).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string STR_ABOUT {
            get {
                return ResourceManager.GetString("STR_ABOUT", resourceCulture);
            }
        }
        
        internal static string STR_ABSOLUTE_LOWER_TRESHOLD {
            get {
                return ResourceManager.GetString("STR_ABSOLUTE_LOWER_TRESHOLD", resourceCulture);
            }
        }
        
        internal static string STR_ABSOLUTE_UPPER_TRESHOLD {
            get {
                return ResourceManager.GetString("STR_ABSOLUTE_UPPER_TRESHOLD", resourceCulture);
            }
        }
        
        internal static string STR_ACCESS_LEVEL {
            get {
                return ResourceManager.GetString("STR_ACCESS_LEVEL", resourceCulture);
            }
        }
        
        internal static string STR_ACTIONS {
            get {
                return ResourceManager.GetString("STR_ACTIONS", resourceCulture);
            }
        }
        
        internal static string STR_ACTIVE {
            get {
                return ResourceManager.GetString("STR_ACTIVE", resourceCulture);
            }
        }
        
        internal static string STR_ACTUAL_ELECTRICAL_POWER {
            get {
                return ResourceManager.GetString("STR_ACTUAL_ELECTRICAL_POWER", resourceCulture);
            }
        }
        
        internal static string STR_ADC {
            get {
                return ResourceManager.GetString("STR_ADC", resourceCulture);
            }
        }
        
        internal static string STR_ADD {
            get {
                return ResourceManager.GetString("STR_ADD", resourceCulture);
            }
        }
        
        internal static string STR_ADD_AND_CLOSE {
            get {
                return ResourceManager.GetString("STR_ADD_AND_CLOSE", resourceCulture);
            }
        }
        
        internal static string STR_ADD_DEVICE {
            get {
                return ResourceManager.GetString("STR_ADD_DEVICE", resourceCulture);
            }
        }
        
        internal static string STR_ADD_MASTER_DISPLAY {
            get {
                return ResourceManager.GetString("STR_ADD_MASTER_DISPLAY", resourceCulture);
            }
        }
        
        internal static string STR_ADD_SCALE {
            get {
                return ResourceManager.GetString("STR_ADD_SCALE", resourceCulture);
            }
        }
        
        internal static string STR_ADD_VIRTUAL_DEVICE {
            get {
                return ResourceManager.GetString("STR_ADD_VIRTUAL_DEVICE", resourceCulture);
            }
        }
        
        internal static string STR_ADDED {
            get {
                return ResourceManager.GetString("STR_ADDED", resourceCulture);
            }
        }
        
        internal static string STR_ADMINISTRATION {
            get {
                return ResourceManager.GetString("STR_ADMINISTRATION", resourceCulture);
            }
        }
        
        internal static string STR_ALERT {
            get {
                return ResourceManager.GetString("STR_ALERT", resourceCulture);
            }
        }
        
        internal static string STR_ALIGNMENT {
            get {
                return ResourceManager.GetString("STR_ALIGNMENT", resourceCulture);
            }
        }
        
        internal static string STR_ALIVE_INTERVAL {
            get {
                return ResourceManager.GetString("STR_ALIVE_INTERVAL", resourceCulture);
            }
        }
        
        internal static string STR_ALL {
            get {
                return ResourceManager.GetString("STR_ALL", resourceCulture);
            }
        }
        
        internal static string STR_ALL_FILES {
            get {
                return ResourceManager.GetString("STR_ALL_FILES", resourceCulture);
            }
        }
        
        internal static string STR_ALWAYS_SHOW_MOST_RECENT_VALUES {
            get {
                return ResourceManager.GetString("STR_ALWAYS_SHOW_MOST_RECENT_VALUES", resourceCulture);
            }
        }
        
        internal static string STR_ANALOG_OUTPUT {
            get {
                return ResourceManager.GetString("STR_ANALOG_OUTPUT", resourceCulture);
            }
        }
        
        internal static string STR_ANALYSES {
            get {
                return ResourceManager.GetString("STR_ANALYSES", resourceCulture);
            }
        }
        
        internal static string STR_ANALYSIS {
            get {
                return ResourceManager.GetString("STR_ANALYSIS", resourceCulture);
            }
        }
        
        internal static string STR_ANALYSIS_MODE_PRODUCT_CYCLE {
            get {
                return ResourceManager.GetString("STR_ANALYSIS_MODE_PRODUCT_CYCLE", resourceCulture);
            }
        }
        
        internal static string STR_ANALYSIS_MODE_PRODUCTION_TIME {
            get {
                return ResourceManager.GetString("STR_ANALYSIS_MODE_PRODUCTION_TIME", resourceCulture);
            }
        }
        
        internal static string STR_ANALYZE_CYCLES {
            get {
                return ResourceManager.GetString("STR_ANALYZE_CYCLES", resourceCulture);
            }
        }
        
        internal static string STR_ANALYZING_DATABASE {
            get {
                return ResourceManager.GetString("STR_ANALYZING_DATABASE", resourceCulture);
            }
        }
        
        internal static string STR_ANY {
            get {
                return ResourceManager.GetString("STR_ANY", resourceCulture);
            }
        }
        
        internal static string STR_ANYBUS_NODE_ADDRESS {
            get {
                return ResourceManager.GetString("STR_ANYBUS_NODE_ADDRESS", resourceCulture);
            }
        }
        
        internal static string STR_ANYEPOWER {
            get {
                return ResourceManager.GetString("STR_ANYEPOWER", resourceCulture);
            }
        }
        
        internal static string STR_ANYETH {
            get {
                return ResourceManager.GetString("STR_ANYETH", resourceCulture);
            }
        }
        
        internal static string STR_ANYGAL {
            get {
                return ResourceManager.GetString("STR_ANYGAL", resourceCulture);
            }
        }
        
        internal static string STR_ANYNEWETH {
            get {
                return ResourceManager.GetString("STR_ANYNEWETH", resourceCulture);
            }
        }
        
        internal static string STR_ANYSD {
            get {
                return ResourceManager.GetString("STR_ANYSD", resourceCulture);
            }
        }
        
        internal static string STR_ANYUSB {
            get {
                return ResourceManager.GetString("STR_ANYUSB", resourceCulture);
            }
        }
        
        internal static string STR_ANYVIRT {
            get {
                return ResourceManager.GetString("STR_ANYVIRT", resourceCulture);
            }
        }
        
        internal static string STR_APPLICATION_ALREADY_RUNNING {
            get {
                return ResourceManager.GetString("STR_APPLICATION_ALREADY_RUNNING", resourceCulture);
            }
        }
        
        internal static string STR_APPLICATION_PART {
            get {
                return ResourceManager.GetString("STR_APPLICATION_PART", resourceCulture);
            }
        }
        
        internal static string STR_APPLY {
            get {
                return ResourceManager.GetString("STR_APPLY", resourceCulture);
            }
        }
        
        internal static string STR_APPLY_CHANGES {
            get {
                return ResourceManager.GetString("STR_APPLY_CHANGES", resourceCulture);
            }
        }
        
        internal static string STR_APPLY2 {
            get {
                return ResourceManager.GetString("STR_APPLY2", resourceCulture);
            }
        }
        
        internal static string STR_APPLYING_CHANGES {
            get {
                return ResourceManager.GetString("STR_APPLYING_CHANGES", resourceCulture);
            }
        }
        
        internal static string STR_ASSIGNED_AXIS {
            get {
                return ResourceManager.GetString("STR_ASSIGNED_AXIS", resourceCulture);
            }
        }
        
        internal static string STR_AT {
            get {
                return ResourceManager.GetString("STR_AT", resourceCulture);
            }
        }
        
        internal static string STR_AUTHENTICATION_MODE {
            get {
                return ResourceManager.GetString("STR_AUTHENTICATION_MODE", resourceCulture);
            }
        }
        
        internal static string STR_AUTO {
            get {
                return ResourceManager.GetString("STR_AUTO", resourceCulture);
            }
        }
        
        internal static string STR_AUTO_APPLY {
            get {
                return ResourceManager.GetString("STR_AUTO_APPLY", resourceCulture);
            }
        }
        
        internal static string STR_AUTO_APPLY_CHANGES {
            get {
                return ResourceManager.GetString("STR_AUTO_APPLY_CHANGES", resourceCulture);
            }
        }
        
        internal static string STR_AUTO_CALIBRATION {
            get {
                return ResourceManager.GetString("STR_AUTO_CALIBRATION", resourceCulture);
            }
        }
        
        internal static string STR_AUTO_MODE {
            get {
                return ResourceManager.GetString("STR_AUTO_MODE", resourceCulture);
            }
        }
        
        internal static string STR_AUTO_REFRESH {
            get {
                return ResourceManager.GetString("STR_AUTO_REFRESH", resourceCulture);
            }
        }
        
        internal static string STR_AUTO_RETRIEVE {
            get {
                return ResourceManager.GetString("STR_AUTO_RETRIEVE", resourceCulture);
            }
        }
        
        internal static string STR_AUTO_SUBMIT_DEACTIVATED {
            get {
                return ResourceManager.GetString("STR_AUTO_SUBMIT_DEACTIVATED", resourceCulture);
            }
        }
        
        internal static string STR_AUTO_SYNCHRONIZE_CLOCK {
            get {
                return ResourceManager.GetString("STR_AUTO_SYNCHRONIZE_CLOCK", resourceCulture);
            }
        }
        
        internal static string STR_AUTOMATICAL_MEASUREMENTS {
            get {
                return ResourceManager.GetString("STR_AUTOMATICAL_MEASUREMENTS", resourceCulture);
            }
        }
        
        internal static string STR_AUTOMATICALLY {
            get {
                return ResourceManager.GetString("STR_AUTOMATICALLY", resourceCulture);
            }
        }
        
        internal static string STR_AVAILABLE_CHANNELS {
            get {
                return ResourceManager.GetString("STR_AVAILABLE_CHANNELS", resourceCulture);
            }
        }
        
        internal static string STR_AVAILABLE_DATA {
            get {
                return ResourceManager.GetString("STR_AVAILABLE_DATA", resourceCulture);
            }
        }
        
        internal static string STR_AVERAGE_THRESHOLD {
            get {
                return ResourceManager.GetString("STR_AVERAGE_THRESHOLD", resourceCulture);
            }
        }
        
        internal static string STR_BACK {
            get {
                return ResourceManager.GetString("STR_BACK", resourceCulture);
            }
        }
        
        internal static string STR_BACKEND {
            get {
                return ResourceManager.GetString("STR_BACKEND", resourceCulture);
            }
        }
        
        internal static string STR_BACKGROUND_IMAGE {
            get {
                return ResourceManager.GetString("STR_BACKGROUND_IMAGE", resourceCulture);
            }
        }
        
        internal static string STR_BAR_GRAPH {
            get {
                return ResourceManager.GetString("STR_BAR_GRAPH", resourceCulture);
            }
        }
        
        internal static string STR_BASIC_CALIBRATION_STATUS {
            get {
                return ResourceManager.GetString("STR_BASIC_CALIBRATION_STATUS", resourceCulture);
            }
        }
        
        internal static string STR_BASIC_FUNCTIONS {
            get {
                return ResourceManager.GetString("STR_BASIC_FUNCTIONS", resourceCulture);
            }
        }
        
        internal static string STR_BASIC_INFORMATION {
            get {
                return ResourceManager.GetString("STR_BASIC_INFORMATION", resourceCulture);
            }
        }
        
        internal static string STR_BATTERY_VOLTAGE {
            get {
                return ResourceManager.GetString("STR_BATTERY_VOLTAGE", resourceCulture);
            }
        }
        
        internal static string STR_BAUD_RATE {
            get {
                return ResourceManager.GetString("STR_BAUD_RATE", resourceCulture);
            }
        }
        
        internal static string STR_BAUDRATE {
            get {
                return ResourceManager.GetString("STR_BAUDRATE", resourceCulture);
            }
        }
        
        internal static string STR_BC30_CH4_VALUE {
            get {
                return ResourceManager.GetString("STR_BC30_CH4_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_BC30_CO2_VALUE {
            get {
                return ResourceManager.GetString("STR_BC30_CO2_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_BC30_DATA_CYCLE {
            get {
                return ResourceManager.GetString("STR_BC30_DATA_CYCLE", resourceCulture);
            }
        }
        
        internal static string STR_BC30_DATA_CYCLE_TIMER {
            get {
                return ResourceManager.GetString("STR_BC30_DATA_CYCLE_TIMER", resourceCulture);
            }
        }
        
        internal static string STR_BC30_DATA_LAST_SENSOR {
            get {
                return ResourceManager.GetString("STR_BC30_DATA_LAST_SENSOR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_DATA_LAST_SENSOR_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_BC30_DATA_LAST_SENSOR_TIMESTAMP_HI", resourceCulture);
            }
        }
        
        internal static string STR_BC30_DATA_LAST_SENSOR_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_BC30_DATA_LAST_SENSOR_TIMESTAMP_LO", resourceCulture);
            }
        }
        
        internal static string STR_BC30_DATA_MEASURE_TIMER {
            get {
                return ResourceManager.GetString("STR_BC30_DATA_MEASURE_TIMER", resourceCulture);
            }
        }
        
        internal static string STR_BC30_DATA_STATUS {
            get {
                return ResourceManager.GetString("STR_BC30_DATA_STATUS", resourceCulture);
            }
        }
        
        internal static string STR_BC30_DATA_STEP {
            get {
                return ResourceManager.GetString("STR_BC30_DATA_STEP", resourceCulture);
            }
        }
        
        internal static string STR_BC30_DATA_TIMER {
            get {
                return ResourceManager.GetString("STR_BC30_DATA_TIMER", resourceCulture);
            }
        }
        
        internal static string STR_BC30_DATA_VALIDITY {
            get {
                return ResourceManager.GetString("STR_BC30_DATA_VALIDITY", resourceCulture);
            }
        }
        
        internal static string STR_BC30_DIAG_LAST_SENSOR {
            get {
                return ResourceManager.GetString("STR_BC30_DIAG_LAST_SENSOR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_DIAG_MOISTURE {
            get {
                return ResourceManager.GetString("STR_BC30_DIAG_MOISTURE", resourceCulture);
            }
        }
        
        internal static string STR_BC30_DIAG_PRESSURE {
            get {
                return ResourceManager.GetString("STR_BC30_DIAG_PRESSURE", resourceCulture);
            }
        }
        
        internal static string STR_BC30_DIAG_RPM {
            get {
                return ResourceManager.GetString("STR_BC30_DIAG_RPM", resourceCulture);
            }
        }
        
        internal static string STR_BC30_DIAG_STATE {
            get {
                return ResourceManager.GetString("STR_BC30_DIAG_STATE", resourceCulture);
            }
        }
        
        internal static string STR_BC30_DIAG_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_BC30_DIAG_TEMPERATURE", resourceCulture);
            }
        }
        
        internal static string STR_BC30_EM_LEVEL {
            get {
                return ResourceManager.GetString("STR_BC30_EM_LEVEL", resourceCulture);
            }
        }
        
        internal static string STR_BC30_EM_MOD_NUM_ACT_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_EM_MOD_NUM_ACT_VAL", resourceCulture);
            }
        }
        
        internal static string STR_BC30_EM_MOD_NUM_SET_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_EM_MOD_NUM_SET_VAL", resourceCulture);
            }
        }
        
        internal static string STR_BC30_EM_NP_CALIB_ACT_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_EM_NP_CALIB_ACT_VAL", resourceCulture);
            }
        }
        
        internal static string STR_BC30_EM_NP_CALIB_SET_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_EM_NP_CALIB_SET_VAL", resourceCulture);
            }
        }
        
        internal static string STR_BC30_EM_REQUEST_SN {
            get {
                return ResourceManager.GetString("STR_BC30_EM_REQUEST_SN", resourceCulture);
            }
        }
        
        internal static string STR_BC30_EM_SAFETY_ACT_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_EM_SAFETY_ACT_VAL", resourceCulture);
            }
        }
        
        internal static string STR_BC30_EM_SAFETY_SET_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_EM_SAFETY_SET_VAL", resourceCulture);
            }
        }
        
        internal static string STR_BC30_EM_SN_DATA_ACT_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_EM_SN_DATA_ACT_VAL", resourceCulture);
            }
        }
        
        internal static string STR_BC30_EM_SUPPLY_VOLTAGE {
            get {
                return ResourceManager.GetString("STR_BC30_EM_SUPPLY_VOLTAGE", resourceCulture);
            }
        }
        
        internal static string STR_BC30_EM_VALVES_SET_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_EM_VALVES_SET_VAL", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_EM_SENSOR_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_EM_SENSOR_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_EM_SHUNT_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_EM_SHUNT_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_EM_VALVES_ERRORS {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_EM_VALVES_ERRORS", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_EM_VHIGH_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_EM_VHIGH_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_EM_VLOW_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_EM_VLOW_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_CH4_BASIC_CALIB_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_CH4_BASIC_CALIB_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_CH4_CALIBRATION_ACTIVE {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_CH4_CALIBRATION_ACTIVE", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_CH4_CALIBRATION_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_CH4_CALIBRATION_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_CH4_CALIBRATION_NOT_FINISHED {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_CH4_CALIBRATION_NOT_FINISHED", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_CH4_CALIBRATION_OOR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_CH4_CALIBRATION_OOR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_CH4_HEATING_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_CH4_HEATING_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_CH4_MODULE_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_CH4_MODULE_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_CH4_SENSOR_NOT_CONNECTED {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_CH4_SENSOR_NOT_CONNECTED", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_CO2_BASIC_CALIB_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_CO2_BASIC_CALIB_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_CO2_CALIBRATION_ACTIVE {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_CO2_CALIBRATION_ACTIVE", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_CO2_CALIBRATION_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_CO2_CALIBRATION_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_CO2_CALIBRATION_NOT_FINISHED {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_CO2_CALIBRATION_NOT_FINISHED", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_CO2_CALIBRATION_OOR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_CO2_CALIBRATION_OOR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_CO2_HEATING_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_CO2_HEATING_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_CO2_MODULE_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_CO2_MODULE_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_CO2_SENSOR_NOT_CONNECTED {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_CO2_SENSOR_NOT_CONNECTED", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_H2S_BASIC_CALIB_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_H2S_BASIC_CALIB_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_H2S_CALIBRATION_ACTIVE {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_H2S_CALIBRATION_ACTIVE", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_H2S_CALIBRATION_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_H2S_CALIBRATION_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_H2S_CALIBRATION_NOT_FINISHED {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_H2S_CALIBRATION_NOT_FINISHED", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_H2S_CALIBRATION_OOR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_H2S_CALIBRATION_OOR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_H2S_HEATING_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_H2S_HEATING_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_H2S_SENSOR_NOT_CONNECTED {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_H2S_SENSOR_NOT_CONNECTED", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_O2_BASIC_CALIB_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_O2_BASIC_CALIB_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_O2_CALIBRATION_ACTIVE {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_O2_CALIBRATION_ACTIVE", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_O2_CALIBRATION_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_O2_CALIBRATION_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_O2_CALIBRATION_NOT_FINISHED {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_O2_CALIBRATION_NOT_FINISHED", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_O2_CALIBRATION_OOR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_O2_CALIBRATION_OOR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_O2_HEATING_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_O2_HEATING_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_O2_MODULE_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_O2_MODULE_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_GM_O2_SENSOR_NOT_CONNECTED {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_GM_O2_SENSOR_NOT_CONNECTED", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_KM_FAN_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_KM_FAN_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_KM_SENSOR_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_KM_SENSOR_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_SM_MOT_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_SM_MOT_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_SM_PRESS_SENS_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_SM_PRESS_SENS_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_SM_SHUNT_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_SM_SHUNT_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_SM_SUPPLY_VOLT_HIGH {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_SM_SUPPLY_VOLT_HIGH", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_SM_SUPPLY_VOLT_LOW {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_SM_SUPPLY_VOLT_LOW", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERR_SM_VALVES_ERRORS {
            get {
                return ResourceManager.GetString("STR_BC30_ERR_SM_VALVES_ERRORS", resourceCulture);
            }
        }
        
        internal static string STR_BC30_ERROR {
            get {
                return ResourceManager.GetString("STR_BC30_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_GM_CALIB_BASIC_CALIB_VALUE {
            get {
                return ResourceManager.GetString("STR_BC30_GM_CALIB_BASIC_CALIB_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_BC30_GM_CALIB_CMD {
            get {
                return ResourceManager.GetString("STR_BC30_GM_CALIB_CMD", resourceCulture);
            }
        }
        
        internal static string STR_BC30_GM_CALIB_FUNCTION_SET_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_GM_CALIB_FUNCTION_SET_VAL", resourceCulture);
            }
        }
        
        internal static string STR_BC30_GM_CALIB_GAS_SET_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_GM_CALIB_GAS_SET_VAL", resourceCulture);
            }
        }
        
        internal static string STR_BC30_GM_CALIB_H2S1_CODE {
            get {
                return ResourceManager.GetString("STR_BC30_GM_CALIB_H2S1_CODE", resourceCulture);
            }
        }
        
        internal static string STR_BC30_GM_CALIB_MOD_NUM_SET_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_GM_CALIB_MOD_NUM_SET_VAL", resourceCulture);
            }
        }
        
        internal static string STR_BC30_GM_CALIB_O2_SENSOR {
            get {
                return ResourceManager.GetString("STR_BC30_GM_CALIB_O2_SENSOR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_GM_CALIB_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_BC30_GM_CALIB_TEMPERATURE", resourceCulture);
            }
        }
        
        internal static string STR_BC30_GM_CALIB_U_WL_SENSOR {
            get {
                return ResourceManager.GetString("STR_BC30_GM_CALIB_U_WL_SENSOR", resourceCulture);
            }
        }
        
        internal static string STR_BC30_GM_CH4_ACT_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_GM_CH4_ACT_VAL", resourceCulture);
            }
        }
        
        internal static string STR_BC30_GM_CO2_ACT_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_GM_CO2_ACT_VAL", resourceCulture);
            }
        }
        
        internal static string STR_BC30_GM_FUNCTION_SET_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_GM_FUNCTION_SET_VAL", resourceCulture);
            }
        }
        
        internal static string STR_BC30_GM_GAS_SET_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_GM_GAS_SET_VAL", resourceCulture);
            }
        }
        
        internal static string STR_BC30_GM_H2S_ACT_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_GM_H2S_ACT_VAL", resourceCulture);
            }
        }
        
        internal static string STR_BC30_GM_MOD_NUM_ACT_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_GM_MOD_NUM_ACT_VAL", resourceCulture);
            }
        }
        
        internal static string STR_BC30_GM_MOD_NUM_SET_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_GM_MOD_NUM_SET_VAL", resourceCulture);
            }
        }
        
        internal static string STR_BC30_GM_O2_ACT_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_GM_O2_ACT_VAL", resourceCulture);
            }
        }
    }
}
