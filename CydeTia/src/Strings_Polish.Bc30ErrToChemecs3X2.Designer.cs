namespace CydeTia {
    internal partial class Strings_Polish {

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

        internal static string STR_BC30_EVT_AUTOCALIBRATION_REQUESTED {
            get {
                return ResourceManager.GetString("STR_BC30_EVT_AUTOCALIBRATION_REQUESTED", resourceCulture);
            }
        }

        internal static string STR_BC30_EVT_BASIC_CALIBRATION_STARTED {
            get {
                return ResourceManager.GetString("STR_BC30_EVT_BASIC_CALIBRATION_STARTED", resourceCulture);
            }
        }

        internal static string STR_BC30_EVT_CALIBRATION_STARTED {
            get {
                return ResourceManager.GetString("STR_BC30_EVT_CALIBRATION_STARTED", resourceCulture);
            }
        }

        internal static string STR_BC30_EVT_MEASUREMENT_STARTED {
            get {
                return ResourceManager.GetString("STR_BC30_EVT_MEASUREMENT_STARTED", resourceCulture);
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

        internal static string STR_BC30_GM_PRECAL_FUNCTION_SET_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_GM_PRECAL_FUNCTION_SET_VAL", resourceCulture);
            }
        }

        internal static string STR_BC30_GM_PRECAL_GAS_SET_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_GM_PRECAL_GAS_SET_VAL", resourceCulture);
            }
        }

        internal static string STR_BC30_GM_PRECAL_MOD_NUM_SET_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_GM_PRECAL_MOD_NUM_SET_VAL", resourceCulture);
            }
        }

        internal static string STR_BC30_GM_PRECAL_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_BC30_GM_PRECAL_TEMPERATURE", resourceCulture);
            }
        }

        internal static string STR_BC30_GM_PRECAL_U_WL_SENSOR {
            get {
                return ResourceManager.GetString("STR_BC30_GM_PRECAL_U_WL_SENSOR", resourceCulture);
            }
        }

        internal static string STR_BC30_GM_REQUEST_SN {
            get {
                return ResourceManager.GetString("STR_BC30_GM_REQUEST_SN", resourceCulture);
            }
        }

        internal static string STR_BC30_GM_STATUS_ACT_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_GM_STATUS_ACT_VAL", resourceCulture);
            }
        }

        internal static string STR_BC30_GM_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_BC30_GM_TEMPERATURE", resourceCulture);
            }
        }

        internal static string STR_BC30_H2S_VALUE {
            get {
                return ResourceManager.GetString("STR_BC30_H2S_VALUE", resourceCulture);
            }
        }

        internal static string STR_BC30_KM_FUNCTION_ACT_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_KM_FUNCTION_ACT_VAL", resourceCulture);
            }
        }

        internal static string STR_BC30_KM_FUNCTION_SET_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_KM_FUNCTION_SET_VAL", resourceCulture);
            }
        }

        internal static string STR_BC30_KM_MOD_NUM_ACT_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_KM_MOD_NUM_ACT_VAL", resourceCulture);
            }
        }

        internal static string STR_BC30_KM_MOD_NUM_SET_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_KM_MOD_NUM_SET_VAL", resourceCulture);
            }
        }

        internal static string STR_BC30_KM_PWM_ACT_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_KM_PWM_ACT_VAL", resourceCulture);
            }
        }

        internal static string STR_BC30_KM_REQUEST_SN {
            get {
                return ResourceManager.GetString("STR_BC30_KM_REQUEST_SN", resourceCulture);
            }
        }

        internal static string STR_BC30_KM_SET_POINT {
            get {
                return ResourceManager.GetString("STR_BC30_KM_SET_POINT", resourceCulture);
            }
        }

        internal static string STR_BC30_KM_SN_DATA_ACT_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_KM_SN_DATA_ACT_VAL", resourceCulture);
            }
        }

        internal static string STR_BC30_KM_STATUS_ACT_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_KM_STATUS_ACT_VAL", resourceCulture);
            }
        }

        internal static string STR_BC30_KM_SUBFUNCTION_ACT_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_KM_SUBFUNCTION_ACT_VAL", resourceCulture);
            }
        }

        internal static string STR_BC30_KM_SUBFUNCTION_SET_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_KM_SUBFUNCTION_SET_VAL", resourceCulture);
            }
        }

        internal static string STR_BC30_KM_TEMP_ACT_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_KM_TEMP_ACT_VAL", resourceCulture);
            }
        }

        internal static string STR_BC30_MODULE_DATA {
            get {
                return ResourceManager.GetString("STR_BC30_MODULE_DATA", resourceCulture);
            }
        }

        internal static string STR_BC30_O2_VALUE {
            get {
                return ResourceManager.GetString("STR_BC30_O2_VALUE", resourceCulture);
            }
        }

        internal static string STR_BC30_PRODUCTION_DATE {
            get {
                return ResourceManager.GetString("STR_BC30_PRODUCTION_DATE", resourceCulture);
            }
        }

        internal static string STR_BC30_PRODUCTION_MONTH {
            get {
                return ResourceManager.GetString("STR_BC30_PRODUCTION_MONTH", resourceCulture);
            }
        }

        internal static string STR_BC30_PRODUCTION_YEAR {
            get {
                return ResourceManager.GetString("STR_BC30_PRODUCTION_YEAR", resourceCulture);
            }
        }

        internal static string STR_BC30_RAW_BASICCALIBRESULT {
            get {
                return ResourceManager.GetString("STR_BC30_RAW_BASICCALIBRESULT", resourceCulture);
            }
        }

        internal static string STR_BC30_RAW_BASICCALIBSTATUS {
            get {
                return ResourceManager.GetString("STR_BC30_RAW_BASICCALIBSTATUS", resourceCulture);
            }
        }

        internal static string STR_BC30_RAW_CALCSTATE {
            get {
                return ResourceManager.GetString("STR_BC30_RAW_CALCSTATE", resourceCulture);
            }
        }

        internal static string STR_BC30_RAW_DIP_SWITCHES {
            get {
                return ResourceManager.GetString("STR_BC30_RAW_DIP_SWITCHES", resourceCulture);
            }
        }

        internal static string STR_BC30_RAW_H2S_SENSOR_ADVAL {
            get {
                return ResourceManager.GetString("STR_BC30_RAW_H2S_SENSOR_ADVAL", resourceCulture);
            }
        }

        internal static string STR_BC30_RAW_MODNUMACTVAL {
            get {
                return ResourceManager.GetString("STR_BC30_RAW_MODNUMACTVAL", resourceCulture);
            }
        }

        internal static string STR_BC30_RAW_MODULE_STATE {
            get {
                return ResourceManager.GetString("STR_BC30_RAW_MODULE_STATE", resourceCulture);
            }
        }

        internal static string STR_BC30_RAW_O2_SENSOR_ADVAL {
            get {
                return ResourceManager.GetString("STR_BC30_RAW_O2_SENSOR_ADVAL", resourceCulture);
            }
        }

        internal static string STR_BC30_RAW_PWM_H2S_SENSOR {
            get {
                return ResourceManager.GetString("STR_BC30_RAW_PWM_H2S_SENSOR", resourceCulture);
            }
        }

        internal static string STR_BC30_RAW_PWM_WL_SENSOR {
            get {
                return ResourceManager.GetString("STR_BC30_RAW_PWM_WL_SENSOR", resourceCulture);
            }
        }

        internal static string STR_BC30_RAW_SUMAD {
            get {
                return ResourceManager.GetString("STR_BC30_RAW_SUMAD", resourceCulture);
            }
        }

        internal static string STR_BC30_RAW_SUMCNT {
            get {
                return ResourceManager.GetString("STR_BC30_RAW_SUMCNT", resourceCulture);
            }
        }

        internal static string STR_BC30_RAW_SUMSENSOR {
            get {
                return ResourceManager.GetString("STR_BC30_RAW_SUMSENSOR", resourceCulture);
            }
        }

        internal static string STR_BC30_RAW_SUPPLY_VOLTAGE {
            get {
                return ResourceManager.GetString("STR_BC30_RAW_SUPPLY_VOLTAGE", resourceCulture);
            }
        }

        internal static string STR_BC30_RAW_SYS_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_BC30_RAW_SYS_TEMPERATURE", resourceCulture);
            }
        }

        internal static string STR_BC30_RAW_TEMPERATURE_H2S_SENSOR {
            get {
                return ResourceManager.GetString("STR_BC30_RAW_TEMPERATURE_H2S_SENSOR", resourceCulture);
            }
        }

        internal static string STR_BC30_RAW_TEMPERATURE_WL_SENSOR {
            get {
                return ResourceManager.GetString("STR_BC30_RAW_TEMPERATURE_WL_SENSOR", resourceCulture);
            }
        }

        internal static string STR_BC30_RAW_VOLTAGE_WL_SENSOR {
            get {
                return ResourceManager.GetString("STR_BC30_RAW_VOLTAGE_WL_SENSOR", resourceCulture);
            }
        }

        internal static string STR_BC30_RAW_WL_SENSOR_ADVAL {
            get {
                return ResourceManager.GetString("STR_BC30_RAW_WL_SENSOR_ADVAL", resourceCulture);
            }
        }

        internal static string STR_BC30_RAW_WL_SENSOR_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_RAW_WL_SENSOR_VAL", resourceCulture);
            }
        }

        internal static string STR_BC30_SM_MOT_CURRENT_ACT_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_SM_MOT_CURRENT_ACT_VAL", resourceCulture);
            }
        }

        internal static string STR_BC30_SM_MOT_RPM_ACT_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_SM_MOT_RPM_ACT_VAL", resourceCulture);
            }
        }

        internal static string STR_BC30_SM_MOT_RPM_SET_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_SM_MOT_RPM_SET_VAL", resourceCulture);
            }
        }

        internal static string STR_BC30_SM_PRESSURE_ACT_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_SM_PRESSURE_ACT_VAL", resourceCulture);
            }
        }

        internal static string STR_BC30_SM_REQUEST_SN {
            get {
                return ResourceManager.GetString("STR_BC30_SM_REQUEST_SN", resourceCulture);
            }
        }

        internal static string STR_BC30_SM_RESET {
            get {
                return ResourceManager.GetString("STR_BC30_SM_RESET", resourceCulture);
            }
        }

        internal static string STR_BC30_SM_SN_DATA_ACT_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_SM_SN_DATA_ACT_VAL", resourceCulture);
            }
        }

        internal static string STR_BC30_SM_SUPPLY_VOLTAGE {
            get {
                return ResourceManager.GetString("STR_BC30_SM_SUPPLY_VOLTAGE", resourceCulture);
            }
        }

        internal static string STR_BC30_SM_VALVES_ACT_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_SM_VALVES_ACT_VAL", resourceCulture);
            }
        }

        internal static string STR_BC30_SM_VALVES_SET_VAL {
            get {
                return ResourceManager.GetString("STR_BC30_SM_VALVES_SET_VAL", resourceCulture);
            }
        }

        internal static string STR_BC30_SOFTWARE_VERSION {
            get {
                return ResourceManager.GetString("STR_BC30_SOFTWARE_VERSION", resourceCulture);
            }
        }

        internal static string STR_BEGINNING {
            get {
                return ResourceManager.GetString("STR_BEGINNING", resourceCulture);
            }
        }

        internal static string STR_BIOS_VERSION {
            get {
                return ResourceManager.GetString("STR_BIOS_VERSION", resourceCulture);
            }
        }

        internal static string STR_BLOCK_DIAGRAM {
            get {
                return ResourceManager.GetString("STR_BLOCK_DIAGRAM", resourceCulture);
            }
        }

        internal static string STR_BLUEBOX {
            get {
                return ResourceManager.GetString("STR_BLUEBOX", resourceCulture);
            }
        }

        internal static string STR_BLUEBOX2 {
            get {
                return ResourceManager.GetString("STR_BLUEBOX2", resourceCulture);
            }
        }

        internal static string STR_BLUEBOX2_PORT {
            get {
                return ResourceManager.GetString("STR_BLUEBOX2_PORT", resourceCulture);
            }
        }

        internal static string STR_BLUETOOTH {
            get {
                return ResourceManager.GetString("STR_BLUETOOTH", resourceCulture);
            }
        }

        internal static string STR_BORE {
            get {
                return ResourceManager.GetString("STR_BORE", resourceCulture);
            }
        }

        internal static string STR_BURDEN_EXCEEDED {
            get {
                return ResourceManager.GetString("STR_BURDEN_EXCEEDED", resourceCulture);
            }
        }

        internal static string STR_BUS_MODULE {
            get {
                return ResourceManager.GetString("STR_BUS_MODULE", resourceCulture);
            }
        }

        internal static string STR_BUTTON {
            get {
                return ResourceManager.GetString("STR_BUTTON", resourceCulture);
            }
        }

        internal static string STR_BY_GROUP_AND_POSITION {
            get {
                return ResourceManager.GetString("STR_BY_GROUP_AND_POSITION", resourceCulture);
            }
        }

        internal static string STR_CACHE_FILL_LEVEL {
            get {
                return ResourceManager.GetString("STR_CACHE_FILL_LEVEL", resourceCulture);
            }
        }

        internal static string STR_CACHED_DATA_AS_OF {
            get {
                return ResourceManager.GetString("STR_CACHED_DATA_AS_OF", resourceCulture);
            }
        }

        internal static string STR_CALENDAR_WEEK_ABR {
            get {
                return ResourceManager.GetString("STR_CALENDAR_WEEK_ABR", resourceCulture);
            }
        }

        internal static string STR_CALIBRATION {
            get {
                return ResourceManager.GetString("STR_CALIBRATION", resourceCulture);
            }
        }

        internal static string STR_CALIBRATION_GAS {
            get {
                return ResourceManager.GetString("STR_CALIBRATION_GAS", resourceCulture);
            }
        }

        internal static string STR_CALORIFIC_VALUE {
            get {
                return ResourceManager.GetString("STR_CALORIFIC_VALUE", resourceCulture);
            }
        }

        internal static string STR_CALORIMETER {
            get {
                return ResourceManager.GetString("STR_CALORIMETER", resourceCulture);
            }
        }

        internal static string STR_CANBUS {
            get {
                return ResourceManager.GetString("STR_CANBUS", resourceCulture);
            }
        }

        internal static string STR_CANBUS_ERROR {
            get {
                return ResourceManager.GetString("STR_CANBUS_ERROR", resourceCulture);
            }
        }

        internal static string STR_CANBUS_MODE {
            get {
                return ResourceManager.GetString("STR_CANBUS_MODE", resourceCulture);
            }
        }

        internal static string STR_CANBUS_RECEIVE_ID {
            get {
                return ResourceManager.GetString("STR_CANBUS_RECEIVE_ID", resourceCulture);
            }
        }

        internal static string STR_CANBUS_SEND_ID {
            get {
                return ResourceManager.GetString("STR_CANBUS_SEND_ID", resourceCulture);
            }
        }

        internal static string STR_CANCEL {
            get {
                return ResourceManager.GetString("STR_CANCEL", resourceCulture);
            }
        }

        internal static string STR_CARBON_DIOXIDE_CONTENT {
            get {
                return ResourceManager.GetString("STR_CARBON_DIOXIDE_CONTENT", resourceCulture);
            }
        }

        internal static string STR_CARBON_DIOXIDE_LAST_MEASUREMENT {
            get {
                return ResourceManager.GetString("STR_CARBON_DIOXIDE_LAST_MEASUREMENT", resourceCulture);
            }
        }

        internal static string STR_CARBON_DIOXIDE_NEXT_MEASUREMENT {
            get {
                return ResourceManager.GetString("STR_CARBON_DIOXIDE_NEXT_MEASUREMENT", resourceCulture);
            }
        }

        internal static string STR_CATEGORY {
            get {
                return ResourceManager.GetString("STR_CATEGORY", resourceCulture);
            }
        }

        internal static string STR_CH4 {
            get {
                return ResourceManager.GetString("STR_CH4", resourceCulture);
            }
        }

        internal static string STR_CH4CO2 {
            get {
                return ResourceManager.GetString("STR_CH4CO2", resourceCulture);
            }
        }

        internal static string STR_CHANGE {
            get {
                return ResourceManager.GetString("STR_CHANGE", resourceCulture);
            }
        }

        internal static string STR_CHANGE2 {
            get {
                return ResourceManager.GetString("STR_CHANGE2", resourceCulture);
            }
        }

        internal static string STR_CHANGELIST {
            get {
                return ResourceManager.GetString("STR_CHANGELIST", resourceCulture);
            }
        }

        internal static string STR_CHANGES {
            get {
                return ResourceManager.GetString("STR_CHANGES", resourceCulture);
            }
        }

        internal static string STR_CHANNEL {
            get {
                return ResourceManager.GetString("STR_CHANNEL", resourceCulture);
            }
        }

        internal static string STR_CHANNEL_A {
            get {
                return ResourceManager.GetString("STR_CHANNEL_A", resourceCulture);
            }
        }

        internal static string STR_CHANNEL_B {
            get {
                return ResourceManager.GetString("STR_CHANNEL_B", resourceCulture);
            }
        }

        internal static string STR_CHANNEL_C {
            get {
                return ResourceManager.GetString("STR_CHANNEL_C", resourceCulture);
            }
        }

        internal static string STR_CHANNEL_D {
            get {
                return ResourceManager.GetString("STR_CHANNEL_D", resourceCulture);
            }
        }

        internal static string STR_CHANNEL_E {
            get {
                return ResourceManager.GetString("STR_CHANNEL_E", resourceCulture);
            }
        }

        internal static string STR_CHANNEL_F {
            get {
                return ResourceManager.GetString("STR_CHANNEL_F", resourceCulture);
            }
        }

        internal static string STR_CHANNEL_G {
            get {
                return ResourceManager.GetString("STR_CHANNEL_G", resourceCulture);
            }
        }

        internal static string STR_CHANNEL_H {
            get {
                return ResourceManager.GetString("STR_CHANNEL_H", resourceCulture);
            }
        }

        internal static string STR_CHANNEL_SELECTION {
            get {
                return ResourceManager.GetString("STR_CHANNEL_SELECTION", resourceCulture);
            }
        }

        internal static string STR_CHANNEL_SWAP {
            get {
                return ResourceManager.GetString("STR_CHANNEL_SWAP", resourceCulture);
            }
        }

        internal static string STR_CHANNELS {
            get {
                return ResourceManager.GetString("STR_CHANNELS", resourceCulture);
            }
        }

        internal static string STR_CHART_MODE {
            get {
                return ResourceManager.GetString("STR_CHART_MODE", resourceCulture);
            }
        }

        internal static string STR_CHART_TITLE {
            get {
                return ResourceManager.GetString("STR_CHART_TITLE", resourceCulture);
            }
        }

        internal static string STR_CHARTING_PROFILE {
            get {
                return ResourceManager.GetString("STR_CHARTING_PROFILE", resourceCulture);
            }
        }

        internal static string STR_CHECK_FRAGMENTATION {
            get {
                return ResourceManager.GetString("STR_CHECK_FRAGMENTATION", resourceCulture);
            }
        }

        internal static string STR_CHECK_SYSTEM_CLOCK {
            get {
                return ResourceManager.GetString("STR_CHECK_SYSTEM_CLOCK", resourceCulture);
            }
        }

        internal static string STR_ZENDEDOR_CH4CO2 {
            get {
                return ResourceManager.GetString("STR_ZENDEDOR_CH4CO2", resourceCulture);
            }
        }

        internal static string STR_ZENDEDOR_F {
            get {
                return ResourceManager.GetString("STR_ZENDEDOR_F", resourceCulture);
            }
        }

        internal static string STR_ZENDEDOR_FAN {
            get {
                return ResourceManager.GetString("STR_ZENDEDOR_FAN", resourceCulture);
            }
        }

        internal static string STR_ZENDEDOR_GAS {
            get {
                return ResourceManager.GetString("STR_ZENDEDOR_GAS", resourceCulture);
            }
        }

        internal static string STR_ZENDEDOR_H2 {
            get {
                return ResourceManager.GetString("STR_ZENDEDOR_H2", resourceCulture);
            }
        }

        internal static string STR_ZENDEDOR_H2S1 {
            get {
                return ResourceManager.GetString("STR_ZENDEDOR_H2S1", resourceCulture);
            }
        }

        internal static string STR_ZENDEDOR_H2S2 {
            get {
                return ResourceManager.GetString("STR_ZENDEDOR_H2S2", resourceCulture);
            }
        }

        internal static string STR_ZENDEDOR_H2S3 {
            get {
                return ResourceManager.GetString("STR_ZENDEDOR_H2S3", resourceCulture);
            }
        }

        internal static string STR_ZENDEDOR_MOISTURE {
            get {
                return ResourceManager.GetString("STR_ZENDEDOR_MOISTURE", resourceCulture);
            }
        }

        internal static string STR_ZENDEDOR_O2 {
            get {
                return ResourceManager.GetString("STR_ZENDEDOR_O2", resourceCulture);
            }
        }

        internal static string STR_ZENDEDOR_PUMP {
            get {
                return ResourceManager.GetString("STR_ZENDEDOR_PUMP", resourceCulture);
            }
        }

        internal static string STR_ZENDEDOR_SCALE {
            get {
                return ResourceManager.GetString("STR_ZENDEDOR_SCALE", resourceCulture);
            }
        }

        internal static string STR_ZENDEDOR_SWITCH {
            get {
                return ResourceManager.GetString("STR_ZENDEDOR_SWITCH", resourceCulture);
            }
        }

        internal static string STR_ZENDEDOR_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_ZENDEDOR_TEMPERATURE", resourceCulture);
            }
        }

        internal static string STR_ZENDEDOR_TEST {
            get {
                return ResourceManager.GetString("STR_ZENDEDOR_TEST", resourceCulture);
            }
        }

        internal static string STR_ZENDEDOR_VALVE {
            get {
                return ResourceManager.GetString("STR_ZENDEDOR_VALVE", resourceCulture);
            }
        }

        internal static string STR_CHEMECA1X1 {
            get {
                return ResourceManager.GetString("STR_CHEMECA1X1", resourceCulture);
            }
        }

        internal static string STR_CHEMECA1X10 {
            get {
                return ResourceManager.GetString("STR_CHEMECA1X10", resourceCulture);
            }
        }

        internal static string STR_CHEMECA1X2 {
            get {
                return ResourceManager.GetString("STR_CHEMECA1X2", resourceCulture);
            }
        }

        internal static string STR_CHEMECA1X3 {
            get {
                return ResourceManager.GetString("STR_CHEMECA1X3", resourceCulture);
            }
        }

        internal static string STR_CHEMECA1X4 {
            get {
                return ResourceManager.GetString("STR_CHEMECA1X4", resourceCulture);
            }
        }

        internal static string STR_CHEMECA1X5 {
            get {
                return ResourceManager.GetString("STR_CHEMECA1X5", resourceCulture);
            }
        }

        internal static string STR_CHEMECA1X6 {
            get {
                return ResourceManager.GetString("STR_CHEMECA1X6", resourceCulture);
            }
        }

        internal static string STR_CHEMECA1X7 {
            get {
                return ResourceManager.GetString("STR_CHEMECA1X7", resourceCulture);
            }
        }

        internal static string STR_CHEMECA1X8 {
            get {
                return ResourceManager.GetString("STR_CHEMECA1X8", resourceCulture);
            }
        }

        internal static string STR_CHEMECA1X9 {
            get {
                return ResourceManager.GetString("STR_CHEMECA1X9", resourceCulture);
            }
        }

        internal static string STR_CHEMECA2X1 {
            get {
                return ResourceManager.GetString("STR_CHEMECA2X1", resourceCulture);
            }
        }

        internal static string STR_CHEMECA2X2 {
            get {
                return ResourceManager.GetString("STR_CHEMECA2X2", resourceCulture);
            }
        }

        internal static string STR_CHEMECA2X3 {
            get {
                return ResourceManager.GetString("STR_CHEMECA2X3", resourceCulture);
            }
        }

        internal static string STR_CHEMECA2X4 {
            get {
                return ResourceManager.GetString("STR_CHEMECA2X4", resourceCulture);
            }
        }

        internal static string STR_CHEMECA2X7 {
            get {
                return ResourceManager.GetString("STR_CHEMECA2X7", resourceCulture);
            }
        }

        internal static string STR_CHEMECS1X1 {
            get {
                return ResourceManager.GetString("STR_CHEMECS1X1", resourceCulture);
            }
        }

        internal static string STR_CHEMECS2X1 {
            get {
                return ResourceManager.GetString("STR_CHEMECS2X1", resourceCulture);
            }
        }

        internal static string STR_CHEMECS2X2 {
            get {
                return ResourceManager.GetString("STR_CHEMECS2X2", resourceCulture);
            }
        }

        internal static string STR_CHEMECS3X1 {
            get {
                return ResourceManager.GetString("STR_CHEMECS3X1", resourceCulture);
            }
        }

        internal static string STR_CHEMECS3X2 {
            get {
                return ResourceManager.GetString("STR_CHEMECS3X2", resourceCulture);
            }
        }
    }
}
