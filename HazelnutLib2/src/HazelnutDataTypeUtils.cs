/*
 * Turns data-type identifier strings into display labels and unit strings, and maps IO card ids to
 * fixed signal names. Labels are built first from prefix and suffix rules, using localized
 * fragments from Utils.getLocalizedString. When no rule applies, the label comes from
 * CydeTia.MibeVelUtils.getString in the current language. Labels and units are memoized in two
 * static Hashtables that exist only after Language has been assigned, so nothing is cached before
 * that. The three-argument getDataTypeString strips channel prefixes and suffixes, then combines
 * the one-argument label, the unit from getDataTypeUnit and a channel marker. Validity checks are
 * memoized separately, keyed by numeric id.
 */
using System;
using System.Collections;
using pririVan;

using pririVan.Serialization;


namespace HazelnutLib2
{
    public static class HazelnutDataTypeUtils
    {
        /// <summary>
        /// Language key passed to every CydeTia.MibeVelUtils.getString label lookup; it can be
        /// changed only through the Language property, which also resets the caches.
        /// </summary>
        private static String LANGUAGE = "German";
        /// <summary>
        /// Hour offset stored and returned by UtcDifference; no other member of this class reads
        /// it.
        /// </summary>
        private static int UTC_DIFFERENCE = 0;
        
        /// <summary>
        /// Property allowing to get/set the current "local time" in form of UTC_DIFFERENCE [h]. Ranging from -12 to 14.
        /// Caution: setting UTC_DIFFERENCE doesnt apply the setting to all measurements. Its used at
        /// 1) database measurement ADDDING time, as the timestamp is calculated as getNow().AddHOUR(-DataTypeProcessor.UTC_DIFFERENCE)
        /// 2) at LOADING database measurement, as time is loaded as DateTime+X(H), with X=DataTypeProcessor.UTC_DIFFERENCE
        /// 
        /// So the SCALING to "actual local time" is only applied at loading & adding measurements. Setting this property shouldnt cause 
        /// any readjustment of existing database measurements.
        /// </summary>
        public static int UtcDifference
        {
            get
            {
                return UTC_DIFFERENCE;
            }
            set
            {
                UTC_DIFFERENCE = value;
            }
        }

        /// <summary>
        /// Builds the key as "STR_" plus the enum member name, so a member X is looked up as
        /// "STR_X". Results are not cached, unlike the string overloads, and any exception gives
        /// "n/a".
        /// </summary>
        public static string getDataTypeString(HAZELNUT_DATA_TYPES datatype)
        {
            try
            {
                string value = CydeTia.MibeVelUtils.getString("STR_" + datatype.ToString(), LANGUAGE);
                return value;
            }
            catch (Exception)
            {
                return "n/a";
            }
            
        }

        #region general
        /// <param name="datatype">Datatype</param>
        /// <param name="processChannelId">Indicates whether the chaneel id shall be appened to the type (r16 is true, r200/bluebox is false)</param>
        public static String getDataTypeString(String datatype, bool processChannelId)
        {
            // Passes includeUnit as false, so the result is the label plus an optional channel
            // marker and never a unit.
            return getDataTypeString(datatype, processChannelId, false);
        }

        /// <param name="datatype">Datatype</param>
        /// <param name="processChannelId">Indicates whether the chaneel id shall be appened to the type (r16 is true, r200/bluebox is false)</param>
        /// <param name="includeUnit">Indicates whether the unit shall be included as well</param>
        public static String getDataTypeString(String datatype, bool processChannelId, bool includeUnit)
        {
            // Prefix and suffix are stripped from this copy, while the measure-set checks below
            // still test the unmodified datatype.
            String dt = datatype;

            // prefix used by several data types, for whatever reason (it has been deu with in µR200 databases)
            if (dt.StartsWith("PROCESS_DATA_A_") || dt.StartsWith("PROCESS_DATA_B_"))
                dt = dt.Substring(15);

            // Channel marker, appended after the label and the unit.
            string id = "";

            // strip ending, do this here!
            if (dt.EndsWith("_A") || dt.EndsWith("_B"))            
            {
                // Measure-set ids never receive a channel marker, even when they carry an _A or _B
                // suffix.
                if (processChannelId && !datatype.StartsWith("BC30_MEASURESET") && !datatype.StartsWith("GA_MEASURESET"))
                {
                    // remove suffix
                    if (dt.EndsWith("_A"))
                        id += " [I]";
                    else if (dt.EndsWith("_B"))
                        id += " [II]";
                }

                // The suffix is removed whether or not a marker was added, so label and unit
                // lookups always use the base name, e.g. "FLOW_B" becomes "FLOW" with marker "
                // [II]".
                dt = dt.Substring(0, dt.Length - 2);
            }
            else
            {
                if (processChannelId)
                {
                    id += " [I]"; // var has no id reference, so I'll check what fits to the other ifs!
                }
                // Clears the default marker for measure sets; the plain "MEASURESET" prefix is
                // checked only in this branch.
                if (datatype.StartsWith("BC30_MEASURESET") || datatype.StartsWith("GA_MEASURESET") || datatype.StartsWith("MEASURESET"))
                    id = "";

            }

            String s2 = "";
            if (includeUnit)
            {
                // The unit is looked up from the stripped name, so "FLOW_B" is queried as "FLOW".
                s2 = getDataTypeUnit(dt);

                // Both sentinel texts are treated as "no unit", so no empty or placeholder
                // parentheses are appended.
                if (s2 == "n/a" || s2 == "(?)n/a")
                    s2 = "";
                if (s2 != "")
                    s2 = " (" + s2 + ")";
            }
           



            // Worked case: ("FLOW_B", true, true) returns label("FLOW") + " (unit)" + " [II]";
            // with no unit it becomes label("FLOW") + " [II]".
            return getDataTypeString(dt) + s2 + id;
        }


        /// <summary>
        /// Both caches are keyed by the identifier string as passed in. They stay null until
        /// Language is set, and until then every call recomputes.
        /// </summary>
        static Hashtable _typeCache;
        static Hashtable _unitCache;
        
        /// <summary>
        /// Builds s through a chain of pattern rules, where a later matching rule overwrites an
        /// earlier one, and then prefers a cached value. Only when s is still empty does it fall
        /// back to the language lookup. A blank input yields "n/a", which is then cached like any
        /// other result.
        /// </summary>
        public static String getDataTypeString(String datatype)
        {
            try
            {
                String s = "";
                if (datatype.Trim() == "")
                    s = "n/a";

                #region CARD && BC30

                // special conversion for non-enum types via starting/ending

                if (datatype.StartsWith("IOCARD"))
                {
                    // Analog card ids become "IOCARD #n", e.g. "IOCARD3_PHYS" gives "… #3". The
                    // counter suffixes become "DIGITAL_INTEGRATOR #n", with " (KWh)" added for the
                    // _KW form.
                    if (!datatype.EndsWith("_DGRT_COUNTER") && !datatype.EndsWith("_DGRT_COUNTER_KW"))
                        s = Utils.getLocalizedString("IOCARD") + " #" + datatype.Replace("IOCARD", "").Replace("_PHYS", "");
                    else if (datatype.EndsWith("_DGRT_COUNTER"))
                        s = Utils.getLocalizedString("DIGITAL_INTEGRATOR") + " #" + datatype.Replace("IOCARD", "").Replace("_DGRT_COUNTER", "");
                    else if (datatype.EndsWith("_DGRT_COUNTER_KW"))
                        s = Utils.getLocalizedString("DIGITAL_INTEGRATOR") + " #" + datatype.Replace("IOCARD", "").Replace("_DGRT_COUNTER_KW", "") + " (KWh)";

                }

                if (datatype.StartsWith("BC30_MEASURESET") || datatype.StartsWith("GA_MEASURESET"))
                {
                    // Offset of the measure-set digit: "BC30_MEASURESET" is 15 characters and
                    // "GA_MEASURESET" is 13.
                    int b = 0;
                    if (datatype.StartsWith("BC30"))
                        b = 15;
                    else
                        b = 13;
                   
                    // Only one character is read, so the set number is a single digit. A non-digit
                    // makes int.Parse throw, and the whole method then returns "n/a".
                    string t = datatype.Substring(b, 1);

                    int ms = int.Parse(t);

                    String type = Utils.getLocalizedString("MEASURESET") + " #" + ms.ToString();

                    // CO2 must be tested before O2 because "CO2" also ends with "O2". Example:
                    // "BC30_MEASURESET2_CO2_VALUE" gives "MEASURESET #2 CO2 VALUE" with localized
                    // words.
                    if (datatype.EndsWith("CH4_VALUE") || datatype.EndsWith("CH4"))
                        type += " CH4 " + Utils.getLocalizedString("VALUE");
                    else if (datatype.EndsWith("H2S_VALUE") || datatype.EndsWith("H2S"))
                        type += " H2S " + Utils.getLocalizedString("VALUE");
                    else if (datatype.EndsWith("CO2_VALUE") || datatype.EndsWith("CO2"))
                        type += " CO2 " + Utils.getLocalizedString("VALUE");
                    else if (datatype.EndsWith("O2_VALUE") || datatype.EndsWith("O2"))
                        type += " O2 " + Utils.getLocalizedString("VALUE");

                    else if (datatype.EndsWith("VALIDITY"))
                        type += " " + Utils.getLocalizedString("VALIDITY");
                    else if (datatype.EndsWith("TEMPERATURE"))
                        type += " " + Utils.getLocalizedString("TEMPERATURE");
                    else if (datatype.EndsWith("PRESSURE"))
                        type += " " + Utils.getLocalizedString("PRESSURE");
                    else if (datatype.EndsWith("CFG_BORE"))
                        type += " " + Utils.getLocalizedString("BORE");
                    else if (datatype.EndsWith("TUBE_LENGTH"))
                        type += " " + Utils.getLocalizedString("TUBE_LENGTH");
                    else if (datatype.EndsWith("CFG_APPLIED"))
                        type += " " + Utils.getLocalizedString("CURRENT_OUTPUT");
                    else if (datatype.EndsWith("CFG_ENABLED"))
                        type += " " + Utils.getLocalizedString("ENABLED");

                    // If no suffix matches, the label is just the localized measure set and its
                    // number.
                    s = type;            
                }
                else if (datatype.StartsWith("BC30"))
                {                    
                    // Other BC30 ids that match none of these endings leave s empty, so they fall
                    // through to the language lookup.
                    if (datatype.EndsWith("CALIBRATION_GAS"))
                        s = Utils.getLocalizedString("AUTOMATICAL_MEASUREMENTS");
                    else if (datatype.EndsWith("H2S_SENSOR") || datatype.EndsWith("O2_SENSOR") || datatype.EndsWith("WL_SENSOR"))
                        s = Utils.getLocalizedString(datatype.Replace("BC30_", ""));
                    else if (datatype.StartsWith("BC30_LOW_LIMIT"))
                        s = Utils.getLocalizedString("LOWER_LIMIT") + " " + datatype.Replace("BC30_LOW_LIMIT_", "");
                    else if (datatype.StartsWith("BC30_HIGH_LIMIT"))
                        s = Utils.getLocalizedString("UPPER_LIMIT") + " " + datatype.Replace("BC30_HIGH_LIMIT_", "");
                    else if (datatype.EndsWith("LIMIT_TOGGLE"))
                        s = datatype.Replace("BC30_", "").Replace("_LIMIT_TOGGLE", "") + " " + Utils.getLocalizedString("LIMITS_ENABLED");
                }

                // This chain runs regardless of the BC30 branch above. "DEFAULT_X" is labelled
                // with the localized text for "X", e.g. "DEFAULT_FLOW" uses the key "FLOW".
                if (datatype.StartsWith("DEFAULT_"))
                    s = Utils.getLocalizedString(datatype.Replace("DEFAULT_", ""));

                else if (datatype.StartsWith("AUTOMATICAL_MEASUREMENTS_MODE"))
                    s = Utils.getLocalizedString("AUTOMATICAL_MEASUREMENTS");

                else if (datatype.StartsWith("AUTO_CALIBRATION_HOUR"))
                    s = Utils.getLocalizedString("AUTO_CALIBRATION");
                else if (datatype.StartsWith("DINPUT"))
                {
                    // "DINPUT4_FILTER" gives "DINPUT #4 FILTER", and "DINPUT4" gives "DINPUT #4",
                    // both with localized words.
                    if (datatype.EndsWith("_FILTER"))
                        s = Utils.getLocalizedString("DINPUT") + " #" + datatype.Replace("DINPUT", "").Replace("_FILTER", "") + " " + Utils.getLocalizedString("FILTER");
                    else
                        s = Utils.getLocalizedString("DINPUT") + " #" + datatype.Replace("DINPUT", "");
                }
                else if (datatype.StartsWith("COUTPUT"))
                    s = Utils.getLocalizedString("COUTPUT") + " #" + datatype.Replace("COUTPUT", "");

                #endregion

                // The exact id "DEFAULT" has no underscore, so the prefix rule above does not
                // catch it.
                if (datatype == "DEFAULT")
                    s = Utils.getLocalizedString("MY_VALUE");

                // A cache hit wins over whatever the rules above produced and also skips the
                // language lookup.
                if (_typeCache!=null && _typeCache.ContainsKey(datatype))
                    return _typeCache[datatype].ToString();


                // Reached only when no rule matched, or when the input was not blank and produced
                // no text.
                if (s == "")
                    s = CydeTia.MibeVelUtils.getString(datatype, LANGUAGE);

                // Results from both the pattern rules and the lookup are stored, keyed by the raw
                // id.
                if (_typeCache != null && !_typeCache.ContainsKey(datatype))
                    _typeCache.Add(datatype, s);

                return s;
            }
            catch (Exception)
            {
                // Covers null input (Trim throws), a non-digit measure-set number and any failure
                // in the localization calls.
                return "n/a";
            }
        }

        #endregion

        public static string Language
        {
	        get 
	        {
                return LANGUAGE;
            }
	        set 
	        {
                // Changing the language discards both caches, so labels and units from the old
                // language are never returned.
                if (value != LANGUAGE)
                {
                    _typeCache = new Hashtable() ;
                    _unitCache = new Hashtable();

                }
                LANGUAGE = value;

                // Assigning the current value, e.g. "German" at startup, still creates the caches;
                // any assignment therefore enables caching.
                if (_typeCache == null)
                {
                    _typeCache = new Hashtable() ;
                    _unitCache = new Hashtable();

                }
            }
        }

        // check every type, this takes long! use cache
        private static Hashtable _validDataTypes = null;
        public static bool isDataTypeValid(int datatypeId)
        {
            return isDataTypeValid(datatypeId, false);
        }
        /// <summary>
        /// Asks Utils.processSignalValue to decode the id with value 0. The id counts as valid when
        /// the returned type name is anything other than "UNKNOWN". The answer is memoized per id
        /// string, so each id is decoded at most once.
        /// </summary>
        public static bool isDataTypeValid(int datatypeId, bool bluebox)
        {
            if (_validDataTypes == null)
                _validDataTypes = new Hashtable();

            if (_validDataTypes.ContainsKey(datatypeId.ToString()))
                return (bool)_validDataTypes[datatypeId.ToString()];

            double d;
            string t = "UKNOWN";
            bool valid = false;

            // t is an out parameter, so its initial value is always overwritten by this call.
            Utils.processSignalValue(datatypeId, bluebox, 0, out t, out d);

            if (t != "UNKNOWN")
                valid= true;

            _validDataTypes.Add(datatypeId.ToString(), valid);

            return valid;
        }
        

        /// <summary>
        /// Unlike the label method, it checks the cache first and returns a cached unit without
        /// reapplying any rules. Fixed units are returned for analog IO cards and gas measure sets,
        /// and everything else goes through a lookup in the "Universal" language plus explicit
        /// overrides. Any exception gives "n/a".
        /// </summary>
        public static String getDataTypeUnit(String datatype)
        {
            try
            {
                string s = "";
                bool match = false;
                if (_unitCache != null && _unitCache.ContainsKey(datatype))
                {
                    s = _unitCache[datatype].ToString();
                    match = true;
                }

                if (!match)
                {

                    // The suffix is removed before the prefix here, and only the "PROCESS_DATA_A_"
                    // prefix is handled.
                    if (datatype.EndsWith("_A") || datatype.EndsWith("_B"))
                        datatype = datatype.Substring(0, datatype.Length - 2);

                    if (datatype.StartsWith("PROCESS_DATA_A_"))
                        datatype = datatype.Substring(15);

                    // Analog IO cards are in mA, while the digital counter ids fall through to the
                    // general lookup.
                    if (datatype.StartsWith("IOCARD") && !datatype.EndsWith("_DGRT_COUNTER") && !datatype.EndsWith("_DGRT_COUNTER_KW"))
                        s = "mA";

                    else if (datatype.StartsWith("BC30_MEASURESET") || datatype.StartsWith("GA_MEASURESET") || (datatype.StartsWith("GA_") && datatype.EndsWith("_VALUE")))
                    {
                        // As in the label rules, CO2 is tested before O2 because "CO2" ends with
                        // "O2". Example: "GA_MEASURESET1_H2S_VALUE" gives "ppm".
                        if (datatype.EndsWith("CH4_VALUE") || datatype.EndsWith("CH4"))
                            s = "%";
                        else if (datatype.EndsWith("H2S_VALUE") || datatype.EndsWith("H2S"))
                            s = "ppm";
                        else if (datatype.EndsWith("CO2_VALUE") || datatype.EndsWith("CO2"))
                            s = "%";
                        else if (datatype.EndsWith("O2_VALUE") || datatype.EndsWith("O2"))
                            s = "%";

                        else if (datatype.EndsWith("VALIDITY"))
                            s = "";
                        else if (datatype.EndsWith("TEMPERATURE"))
                            s = "°C";
                        else if (datatype.EndsWith("PRESSURE"))
                            s = "mbar";
                        else if (datatype.EndsWith("DURATION"))
                            s = "s";

                        else
                            s = "";
                    }
                    else// all other stuff...
                    {
                        // The lookup result is kept only when none of the volumetric-flow or
                        // DEFAULT_ rules below overwrite it.
                        s = CydeTia.MibeVelUtils.getString("STR_UNIT_" + datatype.ToString(), "Universal");

                        // These exact ids get fixed units, e.g. "DEFAULT_VOLUMETRIC_FLOW_TOTAL"
                        // gives "m³" and the _LITRESMIN forms give "l/min".
                        if (datatype == "DEFAULT_VOLUMETRIC_FLOW" || datatype == "DEFAULT_VOLUMETRIC_FLOW_NORMALIZED")
                            s = "m³/h";
                        else if (datatype == "DEFAULT_VOLUMETRIC_FLOW_TOTAL" || datatype == "DEFAULT_VOLUMETRIC_FLOW_NORMALIZED_TOTAL")
                            s = "m³";

                        else if (datatype == "DEFAULT_VOLUMETRIC_FLOW_LITRES" || datatype == "DEFAULT_VOLUMETRIC_FLOW_NORMALIZED_LITRES")
                            s = "l/h";
                        else if (datatype == "DEFAULT_VOLUMETRIC_FLOW_TOTAL_LITRES" || datatype == "DEFAULT_VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES")
                            s = "l";

                        else if (datatype == "DEFAULT_VOLUMETRIC_FLOW_LITRESMIN" || datatype == "DEFAULT_VOLUMETRIC_FLOW_NORMALIZED_LITRESMIN")
                            s = "l/min";

                        else if (datatype.StartsWith("DEFAULT_"))
                            s = getDataTypeUnit(datatype.Replace("DEFAULT_", ""));


                        // "DEFAULT_STATUS" first recurses on "STATUS"; only if that yields nothing
                        // does it get a localized ON/OFF unit.
                        if (s == "" && datatype=="DEFAULT_STATUS")
                            s = Utils.getLocalizedString("ON")+"/"+Utils.getLocalizedString("OFF");

                        // Only this branch writes to the cache, keyed by the stripped name; the IO
                        // card and gas rules are cheap and recomputed on each call.
                        if (_unitCache != null && !_unitCache.ContainsKey(datatype))
                            _unitCache.Add(datatype, s);
                    }
                }

                

                return s;
            }
            catch (Exception)
            {
                // The three-argument label method treats this sentinel as "no unit".
                return "n/a";
            }
            
        }

      

        /// <summary>
        /// Normalizes the id by dropping the channel suffix and the PROCESS_DATA_A_ prefix, then
        /// maps RELAY1–RELAY5 onto IOCARD10–IOCARD14 before the switch. Example: "RELAY3_A" becomes
        /// "RELAY3", then "IOCARD12", which returns "ENABLE_FAN". A null id throws here, because
        /// nothing catches it.
        /// </summary>
        public static String getBlueboxIoId(String iocardId)
        {
            // fix
            if (iocardId.EndsWith("_A") || iocardId.EndsWith("_B"))
                iocardId = iocardId.Substring(0, iocardId.Length - 2);

            if (iocardId.StartsWith("PROCESS_DATA_A_"))
                iocardId = iocardId.Substring(15);

            if (iocardId == "RELAY1")
                iocardId = "IOCARD10";
            if (iocardId == "RELAY2")
                iocardId = "IOCARD11";
            if (iocardId == "RELAY3")
                iocardId = "IOCARD12";
            if (iocardId == "RELAY4")
                iocardId = "IOCARD13";
            if (iocardId == "RELAY5")
                iocardId = "IOCARD14";

            // fix
            switch (iocardId)
            {
                case "IOCARD0": return "RESET_SENSOR";

                case "IOCARD1": return "MALFUNCTION_GAS_PRESSURE_MINUS";
                case "IOCARD2": return "MALFUNCTION_GAS_PRESSURE_PLUS";
                case "IOCARD3": return "MALFUNCTION_GAS_TEMPERATURE";
                case "IOCARD4": return "MALFUNCTION_FAN";
                
                case "IOCARD5": return "TORCH_STATUS"; // input
                case "IOCARD6": return "MALFUNCTION_TORCH";
                case "IOCARD7": return "FACILITY01";
                case "IOCARD8": return "MALFUNCTION_COLD";
                case "IOCARD9": return "SAFEGUARDING_CASE";
                
                case "IOCARD10": return "OPERATION_REPORT"; // RELAY1
                case "IOCARD11": return "MALFUNCTION_REPORT"; // RELAY2
                case "IOCARD12": return "ENABLE_FAN"; // RELAY3
                case "IOCARD13": return "COLD"; // RELAY4
                case "IOCARD14": return "TORCH"; // RELAY5
                           
                case "IOCARD15": return ""; // NOT USED
                // Unknown ids, including IOCARD15, map to an empty string rather than throwing.
                default: return "";
            }
        }
    }
}
