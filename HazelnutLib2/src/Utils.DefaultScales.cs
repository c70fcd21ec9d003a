/*
 * Provides static lookup helpers for value scales, localized text and channel numbering.
 * getDefaultScaleProperties builds a fresh table that maps each scale name to a three-element
 * array of minimum, maximum and ARGB color. getDataTypeDefaultScale turns a data type name into
 * one of those scale names, so a caller takes a type, gets its scale name, then looks the range up
 * in the table. getLocalizedString fetches text through MibeVelUtils.getString with LANGUAGE and
 * stores it in _cache when that cache exists, and getLocalizedCapitalizedString upper-cases the
 * first letter of its result. The two channel index helpers turn parameter ids into channel
 * indexes by plain subtraction.
 */
using System;
using System.Collections;
using System.Resources;
using System.Drawing;
using System.ServiceProcess;
using CydeTia;

namespace HazelnutLib2
{
    public static partial class Utils
    {
        /// <summary>
        /// Gets the default scaleproperties: min, max, color
        /// </summary>
        /// <returns></returns>
        public static Hashtable getDefaultScaleProperties()
        {
            // A new Hashtable is built on every call, so a caller can change or add entries
            // without affecting what later calls return. The keys are the same strings
            // getDataTypeDefaultScale returns, apart from its fallback.
            Hashtable defaultscales = new Hashtable();

            // Each value is an object[] of three boxed Int32 values in the order minimum, maximum,
            // color. Readers must unbox each one with (int), because unboxing a boxed int straight
            // to long or double throws InvalidCastException. The color is Color.Black.ToArgb(), a
            // packed ARGB int that Color.FromArgb turns back into black, and every entry here uses
            // it.
            defaultscales.Add("DEFAULT_VOLUMETRIC_FLOW_TOTAL", new object[] { 0, 100000, Color.Black.ToArgb() }); //0-100.000m
            defaultscales.Add("DEFAULT_VOLUMETRIC_FLOW", new object[] { 0, 1000, Color.Black.ToArgb() }); //0-1.000 m/s
            defaultscales.Add("DEFAULT_VOLUMETRIC_FLOW_LITRES", new object[] { 0, 1000, Color.Black.ToArgb() }); //0-1.000 m/s)
            defaultscales.Add("DEFAULT_VOLUMETRIC_FLOW_LITRESMIN", new object[] { 0, 500, Color.Black.ToArgb() }); //0-500 m/min) 
            defaultscales.Add("DEFAULT_VOLUMETRIC_FLOW_TOTAL_LITRES", new object[] { 0, 100000, Color.Black.ToArgb() }); //0-100.000m
            defaultscales.Add("DEFAULT_DURATION", new object[] { 0, 100000, Color.Black.ToArgb() }); //0-100.000s
            // Unlike most entries the minimum here is negative, so the span max - min is 400, not
            // 300.
            defaultscales.Add("DEFAULT_PRESSURE", new object[] { -100, 300, Color.Black.ToArgb() }); //(-100-300mbar)
            defaultscales.Add("DEFAULT_PRESSURE_BAR", new object[] { 0, 15, Color.Black.ToArgb() }); //(0-15bar)
            defaultscales.Add("DEFAULT_TEMPERATURE", new object[] { 0, 100, Color.Black.ToArgb() }); //0 - 100 C
            // This range does not start at zero: 900 to 1200 gives a span of only 300.
            defaultscales.Add("DEFAULT_HYDROSTATIC_PRESSURE", new object[] { 900, 1200, Color.Black.ToArgb() }); //900 - 1200mbar
            // A 0..1 range, returned for the flag, relay and validity types grouped under
            // DEFAULT_STATUS below.
            defaultscales.Add("DEFAULT_STATUS", new object[] { 0, 1, Color.Black.ToArgb() }); //0-1
            defaultscales.Add("DEFAULT_GATE_VALUE", new object[] { 0, 1000, Color.Black.ToArgb() }); //0-1000
            defaultscales.Add("DEFAULT_DGRT_COUNTER", new object[] { 0, 1000, Color.Black.ToArgb() }); //0-1000
            defaultscales.Add("DEFAULT_DGRT_COUNTER_KW", new object[] { 0, 100000, Color.Black.ToArgb() }); //0-100.000
            defaultscales.Add("DEFAULT_PERCENTAGE", new object[] { 0, 100, Color.Black.ToArgb() }); //0-100
            defaultscales.Add("DEFAULT_PPM", new object[] { 0, 100000, Color.Black.ToArgb() }); //0-100.000
            defaultscales.Add("DEFAULT_POWER", new object[] { 0, 1000, Color.Black.ToArgb() }); //0-1.000 kW
            defaultscales.Add("DEFAULT_POWERH", new object[] { 0, 1500, Color.Black.ToArgb() }); //0-1.500 kW
            defaultscales.Add("DEFAULT_BATTERY_VOLTAGE", new object[] { 0, 5, Color.Black.ToArgb() }); 
            defaultscales.Add("DEFAULT_IGNITION_OIL", new object[] { 0, 100000, Color.Black.ToArgb() }); 
            // Hashtable.Add throws ArgumentException on a repeated key, so a new entry needs a
            // name not already added above, or every call to this method fails.
            defaultscales.Add("DEFAULT_STARTS", new object[] { 0, 25, Color.Black.ToArgb() });

            return defaultscales;
        }

        /// <summary>
        /// maps a datatype to a defaultscale
        /// </summary>
        /// <param name="dataType"></param>
        /// <returns></returns>
        public static string getDataTypeDefaultScale(string dataType)
        {
            // The match is exact and case-sensitive, so 'pressure_a' or ' PRESSURE_A' falls
            // through to the default. A null dataType matches no case and also reaches the
            // default, so this method never throws and never returns null. Most names come in _A
            // and _B pairs that share a scale, and several scale names are returned from more than
            // one group below.
            switch (dataType)
            {
                // Example: 'VOLUMETRIC_FLOW_B' returns 'DEFAULT_VOLUMETRIC_FLOW', whose table
                // entry gives min 0 and max 1000.
                case "VOLUMETRIC_FLOW_NORMALIZED_A":
                case "VOLUMETRIC_FLOW_A":
                case "VOLUMETRIC_FLOW_NORMALIZED_B":
                case "VOLUMETRIC_FLOW_B":
                    return "DEFAULT_VOLUMETRIC_FLOW";


                case "VOLUMETRIC_FLOW_LITRES_A":
                case "VOLUMETRIC_FLOW_NORMALIZED_LITRES_A":
                case "VOLUMETRIC_FLOW_LITRES_B":
                case "VOLUMETRIC_FLOW_NORMALIZED_LITRES_B":
                    return "DEFAULT_VOLUMETRIC_FLOW_LITRES";

                case "VOLUMETRIC_FLOW_LITRESMIN_A":
                case "VOLUMETRIC_FLOW_NORMALIZED_LITRESMIN_A":
                case "VOLUMETRIC_FLOW_LITRESMIN_B":
                case "VOLUMETRIC_FLOW_NORMALIZED_LITRESMIN_B":
                    return "DEFAULT_VOLUMETRIC_FLOW_LITRESMIN";

                // Gate values without a litre marker use 0..1000; the litre forms are grouped
                // further down with a wider scale.
                case "GATE_VALUE_A":
                case "GATE_VALUE_B":
                    return "DEFAULT_GATE_VALUE";							

                // Besides the plain totals, the MIG01, MIG15 and MIG60 variants with 1403, 1404
                // and 1407 suffixes share this total scale. Only some of them exist in a B form,
                // so 'VOLUMETRIC_FLOW_MIG01_1404_B' matches no case and gets the default.
                case "VOLUMETRIC_FLOW_TOTAL_A":
                case "VOLUMETRIC_FLOW_TOTAL_B":
                case "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A":
                case "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_B":
                case "VOLUMETRIC_FLOW_MIG01_1403_A":
                case "VOLUMETRIC_FLOW_MIG01_1403_B":
                case "VOLUMETRIC_FLOW_MIG01_1404_A":
                case "VOLUMETRIC_FLOW_MIG15_1403_A":
                case "VOLUMETRIC_FLOW_MIG15_1403_B":
                case "VOLUMETRIC_FLOW_MIG15_1404_A":
                case "VOLUMETRIC_FLOW_MIG60_1403_A":
                case "VOLUMETRIC_FLOW_MIG60_1403_B":
                case "VOLUMETRIC_FLOW_MIG60_1404_A":
                case "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_MIG01_1407_A":
                case "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_MIG15_1407_A":
                case "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_MIG60_1407_A":
                    return "DEFAULT_VOLUMETRIC_FLOW_TOTAL";

                // Gate values in litres sit with the litre totals, not with the DEFAULT_GATE_VALUE
                // group above, so 'GATE_VALUE_LITRES_A' gets 0..100000 while 'GATE_VALUE_A' gets
                // 0..1000.
                case "GATE_VALUE_LITRES_A":
                case "GATE_VALUE_LITRES_B":
                case "VOLUMETRIC_FLOW_TOTAL_LITRES_A":
                case "VOLUMETRIC_FLOW_TOTAL_LITRES_B":
                case "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES_A":
                case "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES_B":
                case "VOLUMETRIC_FLOW_LITRES_MIG01_1403_A":
                case "VOLUMETRIC_FLOW_LITRES_MIG01_1403_B":
                case "VOLUMETRIC_FLOW_LITRES_MIG15_1403_A":
                case "VOLUMETRIC_FLOW_LITRES_MIG15_1403_B":
                case "VOLUMETRIC_FLOW_LITRES_MIG60_1403_A":
                case "VOLUMETRIC_FLOW_LITRES_MIG60_1403_B":
                case "IGNITION_OIL_VOLUME_MIG01_1407_A":
                case "IGNITION_OIL_VOLUME_MIG15_1407_A":
                case "IGNITION_OIL_VOLUME_MIG60_1407_A":
                    return "DEFAULT_VOLUMETRIC_FLOW_TOTAL_LITRES";

                // Gate durations use 0..100000.
                case "GATE_DURATION_A":
                case "GATE_DURATION_B":
                    return "DEFAULT_DURATION";

                // Storage, intake air and digester pressures share the -100..300 scale with the
                // plain pressure types.
                case "PRESSURE_A":
                case "PRESSURE_B":
                case "GAS_STORAGE_PRESSURE_A":
                case "GAS_STORAGE_PRESSURE_B":
                case "INTAKE_AIR_SUPPLY_CHP_PLANT_A":
                case "INTAKE_AIR_SUPPLY_CHP_PLANT_B":
                case "DIGESTER_PRESSURE_A":
                case "DIGESTER_PRESSURE_B":
                    return "DEFAULT_PRESSURE";

                // Plain temperatures use 0..100; the BC30 temperatures further down return the
                // same scale name.
                case "TEMPERATURE_A":
                case "TEMPERATURE_B":
                    return "DEFAULT_TEMPERATURE";

                // Hydrostatic pressures get their own 900..1200 scale, separate from both other
                // pressure scales.
                case "HYDROSTATIC_PRESSURE_A":
                case "HYDROSTATIC_PRESSURE_B":
                    return "DEFAULT_HYDROSTATIC_PRESSURE";

                // Every name in this group, including ANALOG1_A and ANALOG2_A, takes the 0..1
                // scale. Only GATE_STATUS and SLIDER_RELAY_STATUS have a _B form here, so
                // 'RELAY1_B' matches no case and gets the default.
                case "GATE_STATUS_A":
                case "GATE_STATUS_B":
                case "RESET_SENSOR_A":
                case "MALFUNCTION_GAS_PRESSURE_MINUS_A":
                case "MALFUNCTION_GAS_PRESSURE_PLUS_A":
                case "MALFUNCTION_GAS_TEMPERATURE_A":
                case "MALFUNCTION_FAN_A":
                case "TORCH_STATUS_A":
                case "FACILITY01_A":
                case "FACILITY01B_A":
                case "MALFUNCTION_TORCH_A":
                case "MALFUNCTION_COLD_A":
                case "SAFEGUARDING_CASE_A":
                case "OPERATION_REPORT_A":
                case "MALFUNCTION_REPORT_A":
                case "ENABLE_FAN_A":
                case "COLD_A":
                case "TORCH_A":
                case "SLIDER_RELAY_STATUS_A":
                case "SLIDER_RELAY_STATUS_B":
                case "RESET_A":
                case "ANALOG1_A":
                case "ANALOG2_A":
                case "LEVEL_MINUS_A":
                case "LEVEL_PLUS_A":
                case "EMERGENCY_STOP_A":
                case "RELAY1_A":
                case "RELAY2_A":
                case "RELAY3_A":
                case "RELAY4_A":
                case "RELAY5_A":
                case "RELAY6_A":
                case "RELAY7_A":
                case "RELAY8_A":
                    return "DEFAULT_STATUS";

                // First of two groups that return DEFAULT_PERCENTAGE. The gas value group further
                // down returns the same name, so moving a type between these two groups changes
                // nothing.
                case "ETA_A":
                case "ETA_AVG_A":
                case "ELOSS_A":
                case "ELOSS_AVG_A":
                case "CALORIFIC_VALUE_A":
                case "STEAM_SATURATION_A":
                case "METHANE_GAS_CONCENTRATION_A":
                case "METHANE_GAS_CONCENTRATION_MIG01_1407_A":
                case "METHANE_GAS_CONCENTRATION_MIG15_1407_A":
                case "METHANE_GAS_CONCENTRATION_MIG60_1407_A":
                case "ETA_MIG01_1407_A":
                case "ETA_MIG15_1407_A":
                case "ETA_MIG60_1407_A":
                case "ETA_AVG_MIG01_1407_A":
                case "ETA_AVG_MIG15_1407_A":
                case "ETA_AVG_MIG60_1407_A":
                case "ELECTRICAL_POWER_PERCENTAGE_MIG01_1407_A":
                case "ELECTRICAL_POWER_PERCENTAGE_MIG15_1407_A":
                case "ELECTRICAL_POWER_PERCENTAGE_MIG60_1407_A":
                case "CHP_PLANT_PERCENTAGE_MIG01_1407_A":
                case "CHP_PLANT_PERCENTAGE_MIG15_1407_A":
                case "CHP_PLANT_PERCENTAGE_MIG60_1407_A":
                    return "DEFAULT_PERCENTAGE";

                // Unsuffixed power and energy types get 0..1000, while their MIG 1407 and 1408
                // variants near the end of the switch get DEFAULT_POWERH, 0..1500. For example
                // 'FED_POWER_A' gives max 1000 but 'FED_POWER_MIG15_1407_A' gives 1500.
                case "ELECTRICAL_POWER_A":
                case "ELECTRICAL_POWER_AVG_A":
                case "FED_POWER_A":
                case "ELECTRICAL_POWER_CHP_PLANT_A":
                case "CHEMICAL_ENERGY_METHANE_GAS_A":
                case "CHEMICAL_ENERGY_IGNITION_OIL_A":
                case "CHEMICAL_ENERGY_TOTAL_A":
                    return "DEFAULT_POWER";

                // Battery voltage alone uses the 0..5 scale.
                case "BATTERY_VOLTAGE_A":
                    return "DEFAULT_BATTERY_VOLTAGE";

                // The GA_ values and the CH4, CO2 and O2 values of BC30 measure sets 0 to 9, plus
                // EVU_USEAGE_A and MOISTURE_A, share the percentage scale. A measure set numbered
                // 10 or above matches no case and returns the default.
                case "GA_CH4_VALUE_A":
                case "GA_CO2_VALUE_A":
                case "GA_O2_VALUE_A":
                case "BC30_MEASURESET0_CH4_VALUE_A":
                case "BC30_MEASURESET0_CO2_VALUE_A":
                case "BC30_MEASURESET0_O2_VALUE_A":
                case "BC30_MEASURESET1_CH4_VALUE_A":
                case "BC30_MEASURESET1_CO2_VALUE_A":
                case "BC30_MEASURESET1_O2_VALUE_A":
                case "BC30_MEASURESET2_CH4_VALUE_A":
                case "BC30_MEASURESET2_CO2_VALUE_A":
                case "BC30_MEASURESET2_O2_VALUE_A":
                case "BC30_MEASURESET3_CH4_VALUE_A":
                case "BC30_MEASURESET3_CO2_VALUE_A":
                case "BC30_MEASURESET3_O2_VALUE_A":
                case "BC30_MEASURESET4_CH4_VALUE_A":
                case "BC30_MEASURESET4_CO2_VALUE_A":
                case "BC30_MEASURESET4_O2_VALUE_A":
                case "BC30_MEASURESET5_CH4_VALUE_A":
                case "BC30_MEASURESET5_CO2_VALUE_A":
                case "BC30_MEASURESET5_O2_VALUE_A":
                case "BC30_MEASURESET6_CH4_VALUE_A":
                case "BC30_MEASURESET6_CO2_VALUE_A":
                case "BC30_MEASURESET6_O2_VALUE_A":
                case "BC30_MEASURESET7_CH4_VALUE_A":
                case "BC30_MEASURESET7_CO2_VALUE_A":
                case "BC30_MEASURESET7_O2_VALUE_A":
                case "BC30_MEASURESET8_CH4_VALUE_A":
                case "BC30_MEASURESET8_CO2_VALUE_A":
                case "BC30_MEASURESET8_O2_VALUE_A":
                case "BC30_MEASURESET9_CH4_VALUE_A":
                case "BC30_MEASURESET9_CO2_VALUE_A":
                case "BC30_MEASURESET9_O2_VALUE_A":
                case "EVU_USEAGE_A":
                case "MOISTURE_A":
                    return "DEFAULT_PERCENTAGE";

                // H2S values use DEFAULT_PPM, 0..100000, instead of the percentage scale used for
                // the other gases of the same measure sets.
                case "GA_H2S_VALUE_A":
                case "BC30_MEASURESET0_H2S_VALUE_A":
                case "BC30_MEASURESET1_H2S_VALUE_A":
                case "BC30_MEASURESET2_H2S_VALUE_A":
                case "BC30_MEASURESET3_H2S_VALUE_A":
                case "BC30_MEASURESET4_H2S_VALUE_A":
                case "BC30_MEASURESET5_H2S_VALUE_A":
                case "BC30_MEASURESET6_H2S_VALUE_A":
                case "BC30_MEASURESET7_H2S_VALUE_A":
                case "BC30_MEASURESET8_H2S_VALUE_A":
                case "BC30_MEASURESET9_H2S_VALUE_A":
                    return "DEFAULT_PPM";

                // The diagnostic and measure-set temperatures reuse the same 0..100 scale as
                // TEMPERATURE_A and TEMPERATURE_B.
                case "BC30_DIAG_TEMPERATURE_A":
                case "BC30_MEASURESET0_TEMPERATURE_A":
                case "BC30_MEASURESET1_TEMPERATURE_A":
                case "BC30_MEASURESET2_TEMPERATURE_A":
                case "BC30_MEASURESET3_TEMPERATURE_A":
                case "BC30_MEASURESET4_TEMPERATURE_A":
                case "BC30_MEASURESET5_TEMPERATURE_A":
                case "BC30_MEASURESET6_TEMPERATURE_A":
                case "BC30_MEASURESET7_TEMPERATURE_A":
                case "BC30_MEASURESET8_TEMPERATURE_A":
                case "BC30_MEASURESET9_TEMPERATURE_A":
                    return "DEFAULT_TEMPERATURE";

                // The diagnostic and measure-set pressures reuse the -100..300 scale of the plain
                // pressure group, not the hydrostatic or bar scales.
                case "BC30_DIAG_PRESSURE_A":
                case "BC30_MEASURESET0_PRESSURE_A":
                case "BC30_MEASURESET1_PRESSURE_A":
                case "BC30_MEASURESET2_PRESSURE_A":
                case "BC30_MEASURESET3_PRESSURE_A":
                case "BC30_MEASURESET4_PRESSURE_A":
                case "BC30_MEASURESET5_PRESSURE_A":
                case "BC30_MEASURESET6_PRESSURE_A":
                case "BC30_MEASURESET7_PRESSURE_A":
                case "BC30_MEASURESET8_PRESSURE_A":
                case "BC30_MEASURESET9_PRESSURE_A":
                    return "DEFAULT_PRESSURE";

                // Validity indicators share the 0..1 status scale with the flags grouped above.
                case "GA_DATA_VALIDITY_A":
                case "BC30_MEASURESET0_VALIDITY_A":
                case "BC30_MEASURESET1_VALIDITY_A":
                case "BC30_MEASURESET2_VALIDITY_A":
                case "BC30_MEASURESET3_VALIDITY_A":
                case "BC30_MEASURESET4_VALIDITY_A":
                case "BC30_MEASURESET5_VALIDITY_A":
                case "BC30_MEASURESET6_VALIDITY_A":
                case "BC30_MEASURESET7_VALIDITY_A":
                case "BC30_MEASURESET8_VALIDITY_A":
                case "BC30_MEASURESET9_VALIDITY_A":
                    return "DEFAULT_STATUS";

                // Covers IO cards 0 through 15 for the counter and its DIFF1 and DIFF15 forms, 48
                // names in all; 'IOCARD16_DGRT_COUNTER_A' matches none of them and gets the
                // default.
                case "IOCARD0_DGRT_COUNTER_A":
                case "IOCARD1_DGRT_COUNTER_A":
                case "IOCARD2_DGRT_COUNTER_A":
                case "IOCARD3_DGRT_COUNTER_A":
                case "IOCARD4_DGRT_COUNTER_A":
                case "IOCARD5_DGRT_COUNTER_A":
                case "IOCARD6_DGRT_COUNTER_A":
                case "IOCARD7_DGRT_COUNTER_A":
                case "IOCARD8_DGRT_COUNTER_A":
                case "IOCARD9_DGRT_COUNTER_A":
                case "IOCARD10_DGRT_COUNTER_A":
                case "IOCARD11_DGRT_COUNTER_A":
                case "IOCARD12_DGRT_COUNTER_A":
                case "IOCARD13_DGRT_COUNTER_A":
                case "IOCARD14_DGRT_COUNTER_A":
                case "IOCARD15_DGRT_COUNTER_A":
                case "IOCARD0_DGRT_DIFF1_A":
                case "IOCARD1_DGRT_DIFF1_A":
                case "IOCARD2_DGRT_DIFF1_A":
                case "IOCARD3_DGRT_DIFF1_A":
                case "IOCARD4_DGRT_DIFF1_A":
                case "IOCARD5_DGRT_DIFF1_A":
                case "IOCARD6_DGRT_DIFF1_A":
                case "IOCARD7_DGRT_DIFF1_A":
                case "IOCARD8_DGRT_DIFF1_A":
                case "IOCARD9_DGRT_DIFF1_A":
                case "IOCARD10_DGRT_DIFF1_A":
                case "IOCARD11_DGRT_DIFF1_A":
                case "IOCARD12_DGRT_DIFF1_A":
                case "IOCARD13_DGRT_DIFF1_A":
                case "IOCARD14_DGRT_DIFF1_A":
                case "IOCARD15_DGRT_DIFF1_A":
                case "IOCARD0_DGRT_DIFF15_A":
                case "IOCARD1_DGRT_DIFF15_A":
                case "IOCARD2_DGRT_DIFF15_A":
                case "IOCARD3_DGRT_DIFF15_A":
                case "IOCARD4_DGRT_DIFF15_A":
                case "IOCARD5_DGRT_DIFF15_A":
                case "IOCARD6_DGRT_DIFF15_A":
                case "IOCARD7_DGRT_DIFF15_A":
                case "IOCARD8_DGRT_DIFF15_A":
                case "IOCARD9_DGRT_DIFF15_A":
                case "IOCARD10_DGRT_DIFF15_A":
                case "IOCARD11_DGRT_DIFF15_A":
                case "IOCARD12_DGRT_DIFF15_A":
                case "IOCARD13_DGRT_DIFF15_A":
                case "IOCARD14_DGRT_DIFF15_A":
                case "IOCARD15_DGRT_DIFF15_A":
                    return "DEFAULT_DGRT_COUNTER";

                // The _KW_ forms of the same 48 names get the wider 0..100000 scale. The _KW_
                // marker, not the card number, decides between this group and the previous one.
                case "IOCARD0_DGRT_COUNTER_KW_A":
                case "IOCARD1_DGRT_COUNTER_KW_A":
                case "IOCARD2_DGRT_COUNTER_KW_A":
                case "IOCARD3_DGRT_COUNTER_KW_A":
                case "IOCARD4_DGRT_COUNTER_KW_A":
                case "IOCARD5_DGRT_COUNTER_KW_A":
                case "IOCARD6_DGRT_COUNTER_KW_A":
                case "IOCARD7_DGRT_COUNTER_KW_A":
                case "IOCARD8_DGRT_COUNTER_KW_A":
                case "IOCARD9_DGRT_COUNTER_KW_A":
                case "IOCARD10_DGRT_COUNTER_KW_A":
                case "IOCARD11_DGRT_COUNTER_KW_A":
                case "IOCARD12_DGRT_COUNTER_KW_A":
                case "IOCARD13_DGRT_COUNTER_KW_A":
                case "IOCARD14_DGRT_COUNTER_KW_A":
                case "IOCARD15_DGRT_COUNTER_KW_A":
                case "IOCARD0_DGRT_DIFF1_KW_A":
                case "IOCARD1_DGRT_DIFF1_KW_A":
                case "IOCARD2_DGRT_DIFF1_KW_A":
                case "IOCARD3_DGRT_DIFF1_KW_A":
                case "IOCARD4_DGRT_DIFF1_KW_A":
                case "IOCARD5_DGRT_DIFF1_KW_A":
                case "IOCARD6_DGRT_DIFF1_KW_A":
                case "IOCARD7_DGRT_DIFF1_KW_A":
                case "IOCARD8_DGRT_DIFF1_KW_A":
                case "IOCARD9_DGRT_DIFF1_KW_A":
                case "IOCARD10_DGRT_DIFF1_KW_A":
                case "IOCARD11_DGRT_DIFF1_KW_A":
                case "IOCARD12_DGRT_DIFF1_KW_A":
                case "IOCARD13_DGRT_DIFF1_KW_A":
                case "IOCARD14_DGRT_DIFF1_KW_A":
                case "IOCARD15_DGRT_DIFF1_KW_A":
                case "IOCARD0_DGRT_DIFF15_KW_A":
                case "IOCARD1_DGRT_DIFF15_KW_A":
                case "IOCARD2_DGRT_DIFF15_KW_A":
                case "IOCARD3_DGRT_DIFF15_KW_A":
                case "IOCARD4_DGRT_DIFF15_KW_A":
                case "IOCARD5_DGRT_DIFF15_KW_A":
                case "IOCARD6_DGRT_DIFF15_KW_A":
                case "IOCARD7_DGRT_DIFF15_KW_A":
                case "IOCARD8_DGRT_DIFF15_KW_A":
                case "IOCARD9_DGRT_DIFF15_KW_A":
                case "IOCARD10_DGRT_DIFF15_KW_A":
                case "IOCARD11_DGRT_DIFF15_KW_A":
                case "IOCARD12_DGRT_DIFF15_KW_A":
                case "IOCARD13_DGRT_DIFF15_KW_A":
                case "IOCARD14_DGRT_DIFF15_KW_A":
                case "IOCARD15_DGRT_DIFF15_KW_A":
                    return "DEFAULT_DGRT_COUNTER_KW";

                // These two single cases point to scales already returned above: the 60M name gets
                // the litres scale, 0..1000, and the 1M name gets the litres-per-minute scale,
                // 0..500.
                case "IGNITE_OIL_VALUE_60M_A":
                    return "DEFAULT_VOLUMETRIC_FLOW_LITRES";

                case "IGNITE_OIL_VALUE_1M_A":
                    return "DEFAULT_VOLUMETRIC_FLOW_LITRESMIN";
                    
                // CHP plant start counts get the 0..25 scale.
                case "CHP_PLANT_STARTS_MIG01_1407_A":
                case "CHP_PLANT_STARTS_MIG15_1407_A":
                case "CHP_PLANT_STARTS_MIG60_1407_A":
                    return "DEFAULT_STARTS";

                // The 1408 suffix appears here only for FED_POWER and ELECTRICAL_POWER; any other
                // name with _1408_ falls to the default.
                case "ELECTRICAL_POWER_MIG01_1407_A":
                case "ELECTRICAL_POWER_MIG15_1407_A":
                case "ELECTRICAL_POWER_MIG60_1407_A":
                case "FED_POWER_MIG01_1407_A":
                case "FED_POWER_MIG15_1407_A":
                case "FED_POWER_MIG60_1407_A":
                case "ALLOCATED_POWER_MIG01_1407_A":
                case "ALLOCATED_POWER_MIG15_1407_A":
                case "ALLOCATED_POWER_MIG60_1407_A":
                case "CHEMICAL_ENERGY_METHANE_GAS_MIG01_1407_A":
                case "CHEMICAL_ENERGY_METHANE_GAS_MIG15_1407_A":
                case "CHEMICAL_ENERGY_METHANE_GAS_MIG60_1407_A":
                case "CHEMICAL_ENERGY_IGNITION_OIL_MIG01_1407_A":
                case "CHEMICAL_ENERGY_IGNITION_OIL_MIG15_1407_A":
                case "CHEMICAL_ENERGY_IGNITION_OIL_MIG60_1407_A":
                case "CHEMICAL_ENERGY_TOTAL_MIG01_1407_A":
                case "CHEMICAL_ENERGY_TOTAL_MIG15_1407_A":
                case "CHEMICAL_ENERGY_TOTAL_MIG60_1407_A":
                case "ELECTRICAL_POWER_UNDERPERFORMANCE_MIG01_1407_A":
                case "ELECTRICAL_POWER_UNDERPERFORMANCE_MIG15_1407_A":
                case "ELECTRICAL_POWER_UNDERPERFORMANCE_MIG60_1407_A":
                case "CHP_PLANT_UNDERPERFORMANCE_MIG01_1407_A":
                case "CHP_PLANT_UNDERPERFORMANCE_MIG15_1407_A":
                case "CHP_PLANT_UNDERPERFORMANCE_MIG60_1407_A":
                case "FED_POWER_MIG01_1408_A":
                case "FED_POWER_MIG15_1408_A":
                case "FED_POWER_MIG60_1408_A":
                case "ELECTRICAL_POWER_MIG01_1408_A":
                case "ELECTRICAL_POWER_MIG15_1408_A":
                case "ELECTRICAL_POWER_MIG60_1408_A":
                    return "DEFAULT_POWERH";

                // Any unlisted name, including null, returns 'DEFAULT_SCALE'.
                // getDefaultScaleProperties does not add that key, so a lookup with it in that
                // table returns null instead of an array.
                default:
                    return "DEFAULT_SCALE";
            }
        }

		    /// <summary>
		    /// Returns the text for strId, reading _cache first, so later calls for an id already
		    /// stored are answered without calling MibeVelUtils.getString again. When _cache is
		    /// null the method still works but fetches on every call and stores nothing. Any
		    /// exception, from the cache or the fetch, is caught and the fixed text 'n/a' comes
		    /// back instead, so callers never see an exception and cannot tell a failed fetch from
		    /// text that really reads 'n/a'.
		    /// </summary>
		    public static string getLocalizedString(string strId)
        {
            try
            {
                // The null test comes first, so a missing cache skips the lookup instead of
                // throwing.
                if (_cache != null && _cache.ContainsKey(strId))
                {
                    return _cache[strId].ToString();
                }
                // Reached only on a cache miss or when no cache exists; strId and LANGUAGE are
                // passed through unchanged.
                string str = MibeVelUtils.getString(strId, LANGUAGE);
                // The key is checked again before Add, so an id already present by now is not
                // added a second time, and the freshly fetched str is returned either way.
                if (_cache != null && !_cache.ContainsKey(strId))
                {
                    _cache.Add(strId, str);
                }
                return str;
            }
            catch (Exception)
            {
                return "n/a";
            }
        }

        /// <summary>
        /// Returns the localized text with its first character upper-cased and the rest unchanged:
        /// 'pressure' becomes 'Pressure' and 'bAR' becomes 'BAR'. ToUpper() with no argument
        /// follows the current culture. Null and empty strings come back as they are. Because
        /// getLocalizedString turns its own failures into 'n/a', those reach callers of this method
        /// as 'N/a'. The null from the catch below is returned only when something in this method
        /// itself throws.
        /// </summary>
        public static string getLocalizedCapitalizedString(string strId)
        {
            try
            {
                string localizedString = Utils.getLocalizedString(strId);
                if (localizedString != null && localizedString.Length > 0)
                {
                    localizedString = localizedString[0].ToString().ToUpper() + localizedString.Substring(1);
                }
                return localizedString;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Maps a parameter id to a channel index with two offsets. Ids from 3650 upward count from
        /// channel 8, so 3650 gives 8 and 3653 gives 11. Ids below 3650 count from 3600, so 3600
        /// gives 0 and 3607 gives 7. There is no range check: 3595 gives -5.
        /// </summary>
        public static int getChannelIndexByParameterId(int paramId)
        {
            int i = paramId - 3650;
            if (i >= 0) return 8 + i;
            return paramId - 3600;
        }

        /// <summary>
        /// Same shape as getChannelIndexByParameterId but with 5400 as the only base. Ids from 5400
        /// up give 8 plus the offset, so 5400 gives 8 and 5402 gives 10. Below 5400 the fallback
        /// subtracts the same 5400 and returns the negative offset unchanged, so 5398 gives -2, and
        /// no id yields 0 through 7.
        /// </summary>
        public static int getPulseChannelIndexByParameterId(int paramId)
        {
            int i = paramId - 5400;
            if (i >= 0) return 8 + i;
            return paramId - 5400;
        }
    }
}
