namespace CydeTia
{
    internal partial class Strings_Hungarian
    {
        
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
        
        internal static string STR_BC30_O2_VALUE {
            get {
                return ResourceManager.GetString("STR_BC30_O2_VALUE", resourceCulture);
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
        
        internal static string STR_BLUEBOX {
            get {
                return ResourceManager.GetString("STR_BLUEBOX", resourceCulture);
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
        
        internal static string STR_CHEMECS3X3 {
            get {
                return ResourceManager.GetString("STR_CHEMECS3X3", resourceCulture);
            }
        }
        
        internal static string STR_CHEMECS3X4 {
            get {
                return ResourceManager.GetString("STR_CHEMECS3X4", resourceCulture);
            }
        }
        
        internal static string STR_CHEMECS3X5 {
            get {
                return ResourceManager.GetString("STR_CHEMECS3X5", resourceCulture);
            }
        }
        
        internal static string STR_CHEMECS3X6 {
            get {
                return ResourceManager.GetString("STR_CHEMECS3X6", resourceCulture);
            }
        }
        
        internal static string STR_CHEMECS4X1 {
            get {
                return ResourceManager.GetString("STR_CHEMECS4X1", resourceCulture);
            }
        }
        
        internal static string STR_CHEMECS4X2 {
            get {
                return ResourceManager.GetString("STR_CHEMECS4X2", resourceCulture);
            }
        }
        
        internal static string STR_CHEMECS4X3 {
            get {
                return ResourceManager.GetString("STR_CHEMECS4X3", resourceCulture);
            }
        }
        
        internal static string STR_CHEMECS4X4 {
            get {
                return ResourceManager.GetString("STR_CHEMECS4X4", resourceCulture);
            }
        }
        
        internal static string STR_CHEMECS6X1 {
            get {
                return ResourceManager.GetString("STR_CHEMECS6X1", resourceCulture);
            }
        }
        
        internal static string STR_CHEMECS6X2 {
            get {
                return ResourceManager.GetString("STR_CHEMECS6X2", resourceCulture);
            }
        }
        
        internal static string STR_CHEMECS7X1 {
            get {
                return ResourceManager.GetString("STR_CHEMECS7X1", resourceCulture);
            }
        }
        
        internal static string STR_CHEMECS7X2 {
            get {
                return ResourceManager.GetString("STR_CHEMECS7X2", resourceCulture);
            }
        }
        
        internal static string STR_CINPUT {
            get {
                return ResourceManager.GetString("STR_CINPUT", resourceCulture);
            }
        }
        
        internal static string STR_CINPUT1 {
            get {
                return ResourceManager.GetString("STR_CINPUT1", resourceCulture);
            }
        }
        
        internal static string STR_CINPUT2 {
            get {
                return ResourceManager.GetString("STR_CINPUT2", resourceCulture);
            }
        }
        
        internal static string STR_CINPUT3 {
            get {
                return ResourceManager.GetString("STR_CINPUT3", resourceCulture);
            }
        }
        
        internal static string STR_CINPUT4 {
            get {
                return ResourceManager.GetString("STR_CINPUT4", resourceCulture);
            }
        }
        
        internal static string STR_CINPUT5 {
            get {
                return ResourceManager.GetString("STR_CINPUT5", resourceCulture);
            }
        }
        
        internal static string STR_CINPUT6 {
            get {
                return ResourceManager.GetString("STR_CINPUT6", resourceCulture);
            }
        }
        
        internal static string STR_CINPUT7 {
            get {
                return ResourceManager.GetString("STR_CINPUT7", resourceCulture);
            }
        }
        
        internal static string STR_CINPUT8 {
            get {
                return ResourceManager.GetString("STR_CINPUT8", resourceCulture);
            }
        }
        
        internal static string STR_CIRCULAR_DISPLAY {
            get {
                return ResourceManager.GetString("STR_CIRCULAR_DISPLAY", resourceCulture);
            }
        }
        
        internal static string STR_CLEAR {
            get {
                return ResourceManager.GetString("STR_CLEAR", resourceCulture);
            }
        }
        
        internal static string STR_CLOSE {
            get {
                return ResourceManager.GetString("STR_CLOSE", resourceCulture);
            }
        }
        
        internal static string STR_CLOSED {
            get {
                return ResourceManager.GetString("STR_CLOSED", resourceCulture);
            }
        }
        
        internal static string STR_CLOSER {
            get {
                return ResourceManager.GetString("STR_CLOSER", resourceCulture);
            }
        }
        
        internal static string STR_CO2 {
            get {
                return ResourceManager.GetString("STR_CO2", resourceCulture);
            }
        }
        
        internal static string STR_COLD {
            get {
                return ResourceManager.GetString("STR_COLD", resourceCulture);
            }
        }
        
        internal static string STR_COLOR {
            get {
                return ResourceManager.GetString("STR_COLOR", resourceCulture);
            }
        }
        
        internal static string STR_COMMUNICATION {
            get {
                return ResourceManager.GetString("STR_COMMUNICATION", resourceCulture);
            }
        }
        
        internal static string STR_COMPARE_CYCLE {
            get {
                return ResourceManager.GetString("STR_COMPARE_CYCLE", resourceCulture);
            }
        }
        
        internal static string STR_COMPARE_TIMESPAN {
            get {
                return ResourceManager.GetString("STR_COMPARE_TIMESPAN", resourceCulture);
            }
        }
        
        internal static string STR_COMPARISON {
            get {
                return ResourceManager.GetString("STR_COMPARISON", resourceCulture);
            }
        }
        
        internal static string STR_CONFIGURATION {
            get {
                return ResourceManager.GetString("STR_CONFIGURATION", resourceCulture);
            }
        }
        
        internal static string STR_CONFIGURATION_DATABASE {
            get {
                return ResourceManager.GetString("STR_CONFIGURATION_DATABASE", resourceCulture);
            }
        }
        
        internal static string STR_CONFIGURATION_OVERVIEW {
            get {
                return ResourceManager.GetString("STR_CONFIGURATION_OVERVIEW", resourceCulture);
            }
        }
        
        internal static string STR_CONFIRMATION_CHANNEL_SWITCH {
            get {
                return ResourceManager.GetString("STR_CONFIRMATION_CHANNEL_SWITCH", resourceCulture);
            }
        }
        
        internal static string STR_CONNECTED {
            get {
                return ResourceManager.GetString("STR_CONNECTED", resourceCulture);
            }
        }
        
        internal static string STR_CONNECTION_FAILED {
            get {
                return ResourceManager.GetString("STR_CONNECTION_FAILED", resourceCulture);
            }
        }
        
        internal static string STR_CONSUMPTION {
            get {
                return ResourceManager.GetString("STR_CONSUMPTION", resourceCulture);
            }
        }
        
        internal static string STR_CONSUMPTION_ANALYSES {
            get {
                return ResourceManager.GetString("STR_CONSUMPTION_ANALYSES", resourceCulture);
            }
        }
        
        internal static string STR_CONSUMPTION_ANALYSIS {
            get {
                return ResourceManager.GetString("STR_CONSUMPTION_ANALYSIS", resourceCulture);
            }
        }
        
        internal static string STR_CONTACTING_SERVER {
            get {
                return ResourceManager.GetString("STR_CONTACTING_SERVER", resourceCulture);
            }
        }
        
        internal static string STR_CONTINUE_ANYWAY {
            get {
                return ResourceManager.GetString("STR_CONTINUE_ANYWAY", resourceCulture);
            }
        }
        
        internal static string STR_CONTINUOUS {
            get {
                return ResourceManager.GetString("STR_CONTINUOUS", resourceCulture);
            }
        }
        
        internal static string STR_CONTROL_MODULE {
            get {
                return ResourceManager.GetString("STR_CONTROL_MODULE", resourceCulture);
            }
        }
        
        internal static string STR_CONVERSION_TYPE {
            get {
                return ResourceManager.GetString("STR_CONVERSION_TYPE", resourceCulture);
            }
        }
        
        internal static string STR_CONVOLUTION {
            get {
                return ResourceManager.GetString("STR_CONVOLUTION", resourceCulture);
            }
        }
        
        internal static string STR_COOLING_MODULE {
            get {
                return ResourceManager.GetString("STR_COOLING_MODULE", resourceCulture);
            }
        }
        
        internal static string STR_COPY {
            get {
                return ResourceManager.GetString("STR_COPY", resourceCulture);
            }
        }
        
        internal static string STR_COUNTER {
            get {
                return ResourceManager.GetString("STR_COUNTER", resourceCulture);
            }
        }
        
        internal static string STR_COUNTERS {
            get {
                return ResourceManager.GetString("STR_COUNTERS", resourceCulture);
            }
        }
        
        internal static string STR_CREATE_DATA_POOL {
            get {
                return ResourceManager.GetString("STR_CREATE_DATA_POOL", resourceCulture);
            }
        }
        
        internal static string STR_CREATE_DATA_VIEWS {
            get {
                return ResourceManager.GetString("STR_CREATE_DATA_VIEWS", resourceCulture);
            }
        }
        
        internal static string STR_CREATE_DATABASE {
            get {
                return ResourceManager.GetString("STR_CREATE_DATABASE", resourceCulture);
            }
        }
        
        internal static string STR_CREATING_DATA_POOL {
            get {
                return ResourceManager.GetString("STR_CREATING_DATA_POOL", resourceCulture);
            }
        }
        
        internal static string STR_CREEP_LIMIT {
            get {
                return ResourceManager.GetString("STR_CREEP_LIMIT", resourceCulture);
            }
        }
    }
}
