namespace CydeTia
{
    /// <summary>
    ///   Returns a strongly typed resource
    /// </summary>
    internal partial class _Strings_French
    {

        /// <summary>
        ///   Searches for a resource string with name STR_O2_SENSOR.
        /// </summary>
        internal static string STR_O2_SENSOR
        {
            // Each read does a fresh lookup and keeps nothing in the property. Callers that need
            // the text repeatedly can hold the returned string themselves.
            get
            {
                // The key is passed as a literal, so renaming this property leaves the lookup
                // unchanged. Renaming the entry in the resource file without editing this string
                // makes the getter return null instead of failing at compile time.
                return ResourceManager.GetString("STR_O2_SENSOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_OCLOCK.
        /// </summary>
        internal static string STR_OCLOCK
        {
            get
            {
                // ResourceManager.GetString returns null when no entry with this exact key exists
                // for the culture or any fallback. Callers that concatenate or measure the text
                // should expect null.
                return ResourceManager.GetString("STR_OCLOCK", resourceCulture);
            }
        }

        /// <summary>
        ///   Searches for a resource string with name STR_OEM_PIN.
        /// </summary>
        internal static string STR_OEM_PIN
        {
            get
            {
                // This key and "STR_OEMPIN" below are separate entries because the underscore
                // makes them different names. Each must exist on its own in the resource file.
                return ResourceManager.GetString("STR_OEM_PIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_OEMPIN.
        /// </summary>
        internal static string STR_OEMPIN
        {
            get
            {
                // Keys are compared exactly, so "STR_OEMPIN" never finds an entry stored as
                // "STR_OEM_PIN", and the reverse is also true.
                return ResourceManager.GetString("STR_OEMPIN", resourceCulture);
            }
        }

        /// <summary>
        ///   Searches for a resource string with name STR_OFF.
        /// </summary>
        internal static string STR_OFF
        {
            get
            {
                // When resourceCulture is null, ResourceManager uses the thread's current UI
                // culture. In that case the French text appears only if that culture resolves to
                // the French resources.
                return ResourceManager.GetString("STR_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_OFFSET.
        /// </summary>
        internal static string STR_OFFSET
        {
            get
            {
                // This key and "STR_OFFSET_GEN" are independent entries. Changing one text does
                // not affect the other.
                return ResourceManager.GetString("STR_OFFSET", resourceCulture);
            }
        }

        /// <summary>
        ///   Searches for a resource string with name STR_OFFSET_GEN.
        /// </summary>
        internal static string STR_OFFSET_GEN
        {
            get
            {
                return ResourceManager.GetString("STR_OFFSET_GEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_OK.
        /// </summary>
        internal static string STR_OK
        {
            get
            {
                // The same lookup runs on every access. A missing key gives null here each time
                // rather than an exception.
                return ResourceManager.GetString("STR_OK", resourceCulture);
            }
        }

        /// <summary>
        ///   Searches for a resource string with name STR_OLD_PIN.
        /// </summary>
        internal static string STR_OLD_PIN
        {
            get
            {
                // The key must match the resource entry character for character. Adding or
                // removing underscores breaks the lookup silently.
                return ResourceManager.GetString("STR_OLD_PIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_ON.
        /// </summary>
        internal static string STR_ON
        {
            get
            {
                // This key, "STR_ON_ALL", "STR_ON_ERRORS" and "STR_ON_OFF" are four distinct
                // entries that only share a prefix. None of them falls back to another.
                return ResourceManager.GetString("STR_ON", resourceCulture);
            }
        }
        /// <summary>
        ///   Searches for a resource string with name STR_ON_ALL.
        /// </summary>
        internal static string STR_ON_ALL
        {
            get
            {
                // The lookup is by full key, so "STR_ON_ALL" never returns the "STR_ON" text when
                // its own entry is absent. It returns null instead.
                return ResourceManager.GetString("STR_ON_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_ON_ERRORS.
        /// </summary>
        internal static string STR_ON_ERRORS
        {
            get
            {
                return ResourceManager.GetString("STR_ON_ERRORS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_ON_OFF.
        /// </summary>
        internal static string STR_ON_OFF
        {
            get
            {
                // The key is a single entry whose text may combine both states. This getter never
                // builds it from "STR_ON" and "STR_OFF".
                return ResourceManager.GetString("STR_ON_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_ON_POPUP_OVERFLOW_APPLY_MINMAX_VALUE.
        /// </summary>
        internal static string STR_ON_POPUP_OVERFLOW_APPLY_MINMAX_VALUE
        {
            get
            {
                // The long key must stay identical to the resource entry name. Any shortening here
                // makes the getter return null.
                return ResourceManager.GetString("STR_ON_POPUP_OVERFLOW_APPLY_MINMAX_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_ON_POPUP_OVERFLOW_IGNORE_INPUT.
        /// </summary>
        internal static string STR_ON_POPUP_OVERFLOW_IGNORE_INPUT
        {
            get
            {
                // This key is separate from "STR_ON_POPUP_OVERFLOW_APPLY_MINMAX_VALUE". Each popup
                // choice needs its own entry.
                return ResourceManager.GetString("STR_ON_POPUP_OVERFLOW_IGNORE_INPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_ON_POPUP_RANGE_ERROR.
        /// </summary>
        internal static string STR_ON_POPUP_RANGE_ERROR
        {
            get
            {
                // The returned text is used as stored. Any placeholders it contains are left for
                // the caller to fill.
                return ResourceManager.GetString("STR_ON_POPUP_RANGE_ERROR", resourceCulture);
            }
        }
        /// <summary>
        ///   Searches for a resource string with name STR_OPEN.
        /// </summary>
        internal static string STR_OPEN
        {
            get
            {
                // "STR_OPEN", "STR_OPEN2" and "STR_OPENER" are looked up independently, so a
                // missing "STR_OPEN2" does not fall back to "STR_OPEN".
                return ResourceManager.GetString("STR_OPEN", resourceCulture);
            }
        }
        /// <summary>
        ///   Searches for a resource string with name STR_OPEN2.
        /// </summary>
        internal static string STR_OPEN2
        {
            get
            {
                // The trailing digit is part of the key. The entry must be named "STR_OPEN2"
                // exactly.
                return ResourceManager.GetString("STR_OPEN2", resourceCulture);
            }
        }
        /// <summary>
        ///   Searches for a resource string with name STR_OPENER.
        /// </summary>
        internal static string STR_OPENER
        {
            get
            {
                // This lookup is independent of "STR_OPEN". Prefix similarity between keys has no
                // effect on the result.
                return ResourceManager.GetString("STR_OPENER", resourceCulture);
            }
        }
        /// <summary>
        ///   Searches for a resource string with name STR_OPERATING_HOURS.
        /// </summary>
        internal static string STR_OPERATING_HOURS
        {
            get
            {
                // The string is read from the resource set for resourceCulture on each call.
                return ResourceManager.GetString("STR_OPERATING_HOURS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_OPERATING_STATUS.
        /// </summary>
        internal static string STR_OPERATING_STATUS
        {
            get
            {
                // This getter can return null when the entry is missing, just like the other
                // getters in this class.
                return ResourceManager.GetString("STR_OPERATING_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_OPERATION_REPORT.
        /// </summary>
        internal static string STR_OPERATION_REPORT
        {
            get
            {
                // The key literal and the property name match here. The lookup depends only on the
                // literal.
                return ResourceManager.GetString("STR_OPERATION_REPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_OPTIONAL.
        /// </summary>
        internal static string STR_OPTIONAL
        {
            get
            {
                // "STR_OPTIONAL" and "STR_OPTIONS" differ only in their ending. Each needs its own
                // resource entry.
                return ResourceManager.GetString("STR_OPTIONAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_OPTIONS.
        /// </summary>
        internal static string STR_OPTIONS
        {
            get
            {
                // The lookup is exact, so this never returns the "STR_OPTIONAL" text.
                return ResourceManager.GetString("STR_OPTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_OUPUT_CARD.
        /// </summary>
        internal static string STR_OUPUT_CARD
        {
            get
            {
                // This key is spelled "STR_OUPUT_CARD" and is distinct from "STR_OUTPUT_CARD". The
                // two resolve to separate entries, and editing one text leaves the other
                // unchanged.
                return ResourceManager.GetString("STR_OUPUT_CARD", resourceCulture);
            }
        }
        /// <summary>
        ///   Searches for a resource string with name STR_OUTPUT.
        /// </summary>
        internal static string STR_OUTPUT
        {
            get
            {
                // "STR_OUTPUT" and "STR_OUTPUTS" are separate entries, one for the singular text
                // and one for the plural.
                return ResourceManager.GetString("STR_OUTPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_OUTPUT_CARD.
        /// </summary>
        internal static string STR_OUTPUT_CARD
        {
            get
            {
                // This key is distinct from "STR_OUPUT_CARD". A caller using one property does not
                // see the other's text.
                return ResourceManager.GetString("STR_OUTPUT_CARD", resourceCulture);
            }
        }
        /// <summary>
        ///   Searches for a resource string with name STR_OUTPUT_CHANNELS.
        /// </summary>
        internal static string STR_OUTPUT_CHANNELS
        {
            get
            {
                // The result comes from the resource set for resourceCulture, or from its fallback
                // chain when that culture lacks the key.
                return ResourceManager.GetString("STR_OUTPUT_CHANNELS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_OUTPUT_CURRENT.
        /// </summary>
        internal static string STR_OUTPUT_CURRENT
        {
            get
            {
                // The key must stay in sync with the resource file. No compile-time check links
                // the two.
                return ResourceManager.GetString("STR_OUTPUT_CURRENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_OUTPUT_SIDE.
        /// </summary>
        internal static string STR_OUTPUT_SIDE
        {
            get
            {
                // A null return here means the key was not found in any culture the
                // ResourceManager searched.
                return ResourceManager.GetString("STR_OUTPUT_SIDE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_OUTPUTS.
        /// </summary>
        internal static string STR_OUTPUTS
        {
            get
            {
                // The plural text is a separate entry from "STR_OUTPUT" and is never derived from
                // it.
                return ResourceManager.GetString("STR_OUTPUTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_OVERVIEW.
        /// </summary>
        internal static string STR_OVERVIEW
        {
            get
            {
                // Each property access performs its own GetString call. The ResourceManager, not
                // this property, keeps any caching.
                return ResourceManager.GetString("STR_OVERVIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_OVERWRITE_FILE_PROMPT.
        /// </summary>
        internal static string STR_OVERWRITE_FILE_PROMPT
        {
            get
            {
                // The prompt text is returned whole. Any file name shown with it is added by the
                // caller.
                return ResourceManager.GetString("STR_OVERWRITE_FILE_PROMPT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_OXYGEN_CONTENT.
        /// </summary>
        internal static string STR_OXYGEN_CONTENT
        {
            get
            {
                // This getter and the two oxygen measurement getters below use separate keys. One
                // missing entry does not affect the others.
                return ResourceManager.GetString("STR_OXYGEN_CONTENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_OXYGEN_LAST_MEASUREMENT.
        /// </summary>
        internal static string STR_OXYGEN_LAST_MEASUREMENT
        {
            get
            {
                // "LAST" and "NEXT" are different keys. Swapping the literals would swap the texts
                // shown.
                return ResourceManager.GetString("STR_OXYGEN_LAST_MEASUREMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_OXYGEN_NEXT_MEASUREMENT.
        /// </summary>
        internal static string STR_OXYGEN_NEXT_MEASUREMENT
        {
            get
            {
                // Independent of "STR_OXYGEN_LAST_MEASUREMENT". The getter returns null if only
                // that other entry exists.
                return ResourceManager.GetString("STR_OXYGEN_NEXT_MEASUREMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PAGE_BACKGROUND.
        /// </summary>
        internal static string STR_PAGE_BACKGROUND
        {
            get
            {
                // Looked up fresh on each access, with the same null-on-missing rule as the rest
                // of this class.
                return ResourceManager.GetString("STR_PAGE_BACKGROUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PAGE_OF.
        /// </summary>
        internal static string STR_PAGE_OF
        {
            get
            {
                // The text is returned as stored. If it holds the page numbers as placeholders,
                // the caller formats them.
                return ResourceManager.GetString("STR_PAGE_OF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PAGE_PREVIEW.
        /// </summary>
        internal static string STR_PAGE_PREVIEW
        {
            get
            {
                // "STR_PAGE_PREVIEW" and "STR_PRINT_PREVIEW" are separate keys and may hold
                // different texts.
                return ResourceManager.GetString("STR_PAGE_PREVIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PAGE_SETUP.
        /// </summary>
        internal static string STR_PAGE_SETUP
        {
            get
            {
                // The exact key spelling must match the resource entry.
                return ResourceManager.GetString("STR_PAGE_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PARITY.
        /// </summary>
        internal static string STR_PARITY
        {
            get
            {
                // The text is only a label. No parity value is chosen or checked here.
                return ResourceManager.GetString("STR_PARITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PASSWORD.
        /// </summary>
        internal static string STR_PASSWORD
        {
            get
            {
                // The label comes from resources. No password value passes through this getter.
                return ResourceManager.GetString("STR_PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PERCENTAGE.
        /// </summary>
        internal static string STR_PERCENTAGE
        {
            get
            {
                // The getter returns the label text only and no percentage value.
                return ResourceManager.GetString("STR_PERCENTAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PERIPHERY.
        /// </summary>
        internal static string STR_PERIPHERY
        {
            get
            {
                // Null is returned when the key is missing, as with every getter here.
                return ResourceManager.GetString("STR_PERIPHERY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PIN_PROMPT_1.
        /// </summary>
        internal static string STR_PIN_PROMPT_1
        {
            get
            {
                // "STR_PIN_PROMPT_1" to "STR_PIN_PROMPT_3" are three separate entries. The number
                // in each key picks the entry, and the getters never combine them.
                return ResourceManager.GetString("STR_PIN_PROMPT_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PIN_PROMPT_2.
        /// </summary>
        internal static string STR_PIN_PROMPT_2
        {
            get
            {
                // The trailing "_2" is part of the key, so this entry is distinct from prompts 1
                // and 3.
                return ResourceManager.GetString("STR_PIN_PROMPT_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PIN_PROMPT_3.
        /// </summary>
        internal static string STR_PIN_PROMPT_3
        {
            get
            {
                // Independent of the other two prompts. A missing "_3" entry gives null without
                // falling back.
                return ResourceManager.GetString("STR_PIN_PROMPT_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PINPUT.
        /// </summary>
        internal static string STR_PINPUT
        {
            get
            {
                // "STR_PINPUT" is its own key and does not match "STR_PRESSURE_INPUT" or any other
                // entry.
                return ResourceManager.GetString("STR_PINPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PLEASE_ENTER_PIN.
        /// </summary>
        internal static string STR_PLEASE_ENTER_PIN
        {
            get
            {
                // This key is distinct from the "STR_PIN_PROMPT_n" entries.
                return ResourceManager.GetString("STR_PLEASE_ENTER_PIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PLEASE_WAIT.
        /// </summary>
        internal static string STR_PLEASE_WAIT
        {
            get
            {
                // "STR_PLEASE_WAIT" and "STR_PLEASE_WAIT_READING_DATA" are separate entries, and
                // the longer key never falls back to the shorter.
                return ResourceManager.GetString("STR_PLEASE_WAIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PLEASE_WAIT_READING_DATA.
        /// </summary>
        internal static string STR_PLEASE_WAIT_READING_DATA
        {
            get
            {
                // Separate from "STR_PLEASE_WAIT". Each message needs its own resource entry.
                return ResourceManager.GetString("STR_PLEASE_WAIT_READING_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_POINT_IN_TIME.
        /// </summary>
        internal static string STR_POINT_IN_TIME
        {
            get
            {
                // Label text only. No time value is involved in this lookup.
                return ResourceManager.GetString("STR_POINT_IN_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_POLISH.
        /// </summary>
        internal static string STR_POLISH
        {
            get
            {
                // The name of that language comes from the same French resource set, so it is the
                // French wording stored under this key.
                return ResourceManager.GetString("STR_POLISH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_POPUP_EDIT_SETTINGS.
        /// </summary>
        internal static string STR_POPUP_EDIT_SETTINGS
        {
            get
            {
                // The key must match exactly, including the "POPUP" segment.
                return ResourceManager.GetString("STR_POPUP_EDIT_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PORT.
        /// </summary>
        internal static string STR_PORT
        {
            get
            {
                // Returns the label only. The port number itself is handled elsewhere.
                return ResourceManager.GetString("STR_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_POSITION.
        /// </summary>
        internal static string STR_POSITION
        {
            get
            {
                // Looked up per access, with null when missing.
                return ResourceManager.GetString("STR_POSITION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_POWER.
        /// </summary>
        internal static string STR_POWER
        {
            get
            {
                // "STR_POWER" and "STR_POWER_FED" are independent entries.
                return ResourceManager.GetString("STR_POWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_POWER_FED.
        /// </summary>
        internal static string STR_POWER_FED
        {
            get
            {
                // Separate from "STR_POWER". Its absence does not make this getter return that
                // text.
                return ResourceManager.GetString("STR_POWER_FED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PPM.
        /// </summary>
        internal static string STR_PPM
        {
            get
            {
                // The unit label is taken from resources as stored, with no formatting applied
                // here.
                return ResourceManager.GetString("STR_PPM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PRECALIBRATION.
        /// </summary>
        internal static string STR_PRECALIBRATION
        {
            get
            {
                // "STR_PRECALIBRATION" and "STR_PRECALIBRATION_GAS" are separate keys.
                return ResourceManager.GetString("STR_PRECALIBRATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PRECALIBRATION_GAS.
        /// </summary>
        internal static string STR_PRECALIBRATION_GAS
        {
            get
            {
                // Independent of "STR_PRECALIBRATION". It returns null if only that entry exists.
                return ResourceManager.GetString("STR_PRECALIBRATION_GAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PRESENT.
        /// </summary>
        internal static string STR_PRESENT
        {
            get
            {
                // The exact key is used, as in every getter here.
                return ResourceManager.GetString("STR_PRESENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PRESSURE.
        /// </summary>
        internal static string STR_PRESSURE
        {
            get
            {
                // This key and the three "STR_PRESSURE_*" keys below are distinct entries that
                // share only a prefix.
                return ResourceManager.GetString("STR_PRESSURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PRESSURE_BAR.
        /// </summary>
        internal static string STR_PRESSURE_BAR
        {
            get
            {
                // Separate entry. Any unit shown in the text is part of the stored string.
                return ResourceManager.GetString("STR_PRESSURE_BAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PRESSURE_INPUT.
        /// </summary>
        internal static string STR_PRESSURE_INPUT
        {
            get
            {
                // Separate from "STR_PINPUT" and "STR_PRESSURE". Each is looked up on its own.
                return ResourceManager.GetString("STR_PRESSURE_INPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PRESSURE_MEASUREMENT.
        /// </summary>
        internal static string STR_PRESSURE_MEASUREMENT
        {
            get
            {
                // Separate entry from the other pressure keys.
                return ResourceManager.GetString("STR_PRESSURE_MEASUREMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PREV.
        /// </summary>
        internal static string STR_PREV
        {
            get
            {
                // Looked up each time, with null on a missing key.
                return ResourceManager.GetString("STR_PREV", resourceCulture);
            }
        }
        /// <summary>
        ///   Searches for a resource string with name STR_PRINT.
        /// </summary>
        internal static string STR_PRINT
        {
            get
            {
                // "STR_PRINT", "STR_PRINT_OR_EXPORT" and "STR_PRINT_PREVIEW" are three separate
                // entries.
                return ResourceManager.GetString("STR_PRINT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PRINT_OR_EXPORT.
        /// </summary>
        internal static string STR_PRINT_OR_EXPORT
        {
            get
            {
                // Independent of "STR_PRINT". No fallback exists between them.
                return ResourceManager.GetString("STR_PRINT_OR_EXPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PRINT_PREVIEW.
        /// </summary>
        internal static string STR_PRINT_PREVIEW
        {
            get
            {
                // Distinct from "STR_PAGE_PREVIEW" even though the texts may look alike.
                return ResourceManager.GetString("STR_PRINT_PREVIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PROCEDURE_TIMER.
        /// </summary>
        internal static string STR_PROCEDURE_TIMER
        {
            get
            {
                // Label text only.
                return ResourceManager.GetString("STR_PROCEDURE_TIMER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PROCESS_DATA.
        /// </summary>
        internal static string STR_PROCESS_DATA
        {
            get
            {
                // The key must match the resource file exactly.
                return ResourceManager.GetString("STR_PROCESS_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PROFIBUS.
        /// </summary>
        internal static string STR_PROFIBUS
        {
            get
            {
                // A label lookup only. No bus communication happens here.
                return ResourceManager.GetString("STR_PROFIBUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PROFIBUS_NODE_ADDRESS.
        /// </summary>
        internal static string STR_PROFIBUS_NODE_ADDRESS
        {
            get
            {
                // "STR_PROFIBUS" and "STR_PROFIBUS_NODE_ADDRESS" are separate entries.
                return ResourceManager.GetString("STR_PROFIBUS_NODE_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PROFILES.
        /// </summary>
        internal static string STR_PROFILES
        {
            get
            {
                // Returns null when absent, like the rest of this class.
                return ResourceManager.GetString("STR_PROFILES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PROGRAMMING.
        /// </summary>
        internal static string STR_PROGRAMMING
        {
            get
            {
                // "STR_PROGRAMMING" and "STR_PROGRAMS" are different keys.
                return ResourceManager.GetString("STR_PROGRAMMING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PROGRAMS.
        /// </summary>
        internal static string STR_PROGRAMS
        {
            get
            {
                // Independent of "STR_PROGRAMMING".
                return ResourceManager.GetString("STR_PROGRAMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PROPERTIES.
        /// </summary>
        internal static string STR_PROPERTIES
        {
            get
            {
                // Looked up per access.
                return ResourceManager.GetString("STR_PROPERTIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PROTOCOL.
        /// </summary>
        internal static string STR_PROTOCOL
        {
            get
            {
                // Label text only.
                return ResourceManager.GetString("STR_PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PULSE.
        /// </summary>
        internal static string STR_PULSE
        {
            get
            {
                // "STR_PULSE", "STR_PULSES" and the three "STR_PULSE_OUTPUT*" keys are all
                // separate entries.
                return ResourceManager.GetString("STR_PULSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PULSE_OUTPUT.
        /// </summary>
        internal static string STR_PULSE_OUTPUT
        {
            get
            {
                // Separate from "STR_PULSE_OUTPUT_LENGTH" and "STR_PULSE_OUTPUT_VOLUME".
                return ResourceManager.GetString("STR_PULSE_OUTPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PULSE_OUTPUT_LENGTH.
        /// </summary>
        internal static string STR_PULSE_OUTPUT_LENGTH
        {
            get
            {
                // Its own entry. A missing key here does not fall back to "STR_PULSE_OUTPUT".
                return ResourceManager.GetString("STR_PULSE_OUTPUT_LENGTH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PULSE_OUTPUT_VOLUME.
        /// </summary>
        internal static string STR_PULSE_OUTPUT_VOLUME
        {
            get
            {
                // Its own entry, independent of the "LENGTH" text.
                return ResourceManager.GetString("STR_PULSE_OUTPUT_VOLUME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PULSES.
        /// </summary>
        internal static string STR_PULSES
        {
            get
            {
                // The plural key is distinct from "STR_PULSE".
                return ResourceManager.GetString("STR_PULSES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PUMP.
        /// </summary>
        internal static string STR_PUMP
        {
            get
            {
                // "STR_PUMP" and "STR_PUMP_REVOLUTIONS" are separate entries.
                return ResourceManager.GetString("STR_PUMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_PUMP_REVOLUTIONS.
        /// </summary>
        internal static string STR_PUMP_REVOLUTIONS
        {
            get
            {
                // Independent of "STR_PUMP".
                return ResourceManager.GetString("STR_PUMP_REVOLUTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_QUARTER.
        /// </summary>
        internal static string STR_QUARTER
        {
            get
            {
                // This key and the two quarter display keys below are three distinct entries.
                return ResourceManager.GetString("STR_QUARTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_QUARTER_CIRCULAR_DISPLAY.
        /// </summary>
        internal static string STR_QUARTER_CIRCULAR_DISPLAY
        {
            get
            {
                // Separate from "STR_QUARTER_CIRCULAR_LEFT_DISPLAY". The "LEFT" segment selects a
                // different entry.
                return ResourceManager.GetString("STR_QUARTER_CIRCULAR_DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_QUARTER_CIRCULAR_LEFT_DISPLAY.
        /// </summary>
        internal static string STR_QUARTER_CIRCULAR_LEFT_DISPLAY
        {
            get
            {
                // Distinct from the key above. Both must exist for both texts to appear.
                return ResourceManager.GetString("STR_QUARTER_CIRCULAR_LEFT_DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_QUERY_DATA_FROM_THIS_DEVICE.
        /// </summary>
        internal static string STR_QUERY_DATA_FROM_THIS_DEVICE
        {
            get
            {
                // The whole sentence is one entry and is not assembled from parts.
                return ResourceManager.GetString("STR_QUERY_DATA_FROM_THIS_DEVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_QUERY_DURATION.
        /// </summary>
        internal static string STR_QUERY_DURATION
        {
            get
            {
                // The four "STR_QUERY_*" keys are independent lookups.
                return ResourceManager.GetString("STR_QUERY_DURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_QUERY_FREQUENCY.
        /// </summary>
        internal static string STR_QUERY_FREQUENCY
        {
            get
            {
                // Label only. No frequency value is read here.
                return ResourceManager.GetString("STR_QUERY_FREQUENCY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_QUERY_START.
        /// </summary>
        internal static string STR_QUERY_START
        {
            get
            {
                // Separate entry from the other query keys.
                return ResourceManager.GetString("STR_QUERY_START", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_QUIT.
        /// </summary>
        internal static string STR_QUIT
        {
            get
            {
                // Looked up per access, with null on a missing key.
                return ResourceManager.GetString("STR_QUIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RANDOM_VALUE.
        /// </summary>
        internal static string STR_RANDOM_VALUE
        {
            get
            {
                // Only the label text comes back. No random value is produced by this getter.
                return ResourceManager.GetString("STR_RANDOM_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_READ_DATA.
        /// </summary>
        internal static string STR_READ_DATA
        {
            get
            {
                // "STR_READ_DATA" and "STR_READ_SD_CARD_DATA" are separate entries.
                return ResourceManager.GetString("STR_READ_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_READ_LATENCY.
        /// </summary>
        internal static string STR_READ_LATENCY
        {
            get
            {
                // Label text only.
                return ResourceManager.GetString("STR_READ_LATENCY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_READ_ONLY.
        /// </summary>
        internal static string STR_READ_ONLY
        {
            get
            {
                // The key must match exactly.
                return ResourceManager.GetString("STR_READ_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_READ_SD_CARD_DATA.
        /// </summary>
        internal static string STR_READ_SD_CARD_DATA
        {
            get
            {
                // Independent of "STR_READ_DATA".
                return ResourceManager.GetString("STR_READ_SD_CARD_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_READY.
        /// </summary>
        internal static string STR_READY
        {
            get
            {
                // Null when missing, as elsewhere.
                return ResourceManager.GetString("STR_READY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_REAL_SENSOR.
        /// </summary>
        internal static string STR_REAL_SENSOR
        {
            get
            {
                // Label text only.
                return ResourceManager.GetString("STR_REAL_SENSOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_REAL_TIME_CLOCK.
        /// </summary>
        internal static string STR_REAL_TIME_CLOCK
        {
            get
            {
                // Label text only. No clock is read here.
                return ResourceManager.GetString("STR_REAL_TIME_CLOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_REALLY_ABORT_TRANSFER.
        /// </summary>
        internal static string STR_REALLY_ABORT_TRANSFER
        {
            get
            {
                // The confirmation text is one stored entry. The caller decides what the answer
                // does.
                return ResourceManager.GetString("STR_REALLY_ABORT_TRANSFER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_REBIND_MASTER_DISPLAY_CONTROLS.
        /// </summary>
        internal static string STR_REBIND_MASTER_DISPLAY_CONTROLS
        {
            get
            {
                // The long key must stay identical to the resource entry name.
                return ResourceManager.GetString("STR_REBIND_MASTER_DISPLAY_CONTROLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RECEIVER.
        /// </summary>
        internal static string STR_RECEIVER
        {
            get
            {
                // "STR_RECEIVER" and "STR_SENDER" are separate entries.
                return ResourceManager.GetString("STR_RECEIVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RECORDING_INTERVAL.
        /// </summary>
        internal static string STR_RECORDING_INTERVAL
        {
            get
            {
                // "STR_RECORDING_INTERVAL" and "STR_RECORDING_PERIOD" are distinct keys.
                return ResourceManager.GetString("STR_RECORDING_INTERVAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RECORDING_PERIOD.
        /// </summary>
        internal static string STR_RECORDING_PERIOD
        {
            get
            {
                // Independent of "STR_RECORDING_INTERVAL".
                return ResourceManager.GetString("STR_RECORDING_PERIOD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_REFRESH.
        /// </summary>
        internal static string STR_REFRESH
        {
            get
            {
                // "STR_REFRESH", "STR_REFRESH_TIMESPAN" and "STR_REFRESHING_SERIES" are three
                // separate entries.
                return ResourceManager.GetString("STR_REFRESH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_REFRESH_TIMESPAN.
        /// </summary>
        internal static string STR_REFRESH_TIMESPAN
        {
            get
            {
                // Separate from "STR_REFRESH".
                return ResourceManager.GetString("STR_REFRESH_TIMESPAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_REFRESHING_SERIES.
        /// </summary>
        internal static string STR_REFRESHING_SERIES
        {
            get
            {
                // Separate entry, despite the shared stem with "STR_REFRESH".
                return ResourceManager.GetString("STR_REFRESHING_SERIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RELATIVE_LOWER_TRESHOLD.
        /// </summary>
        internal static string STR_RELATIVE_LOWER_TRESHOLD
        {
            get
            {
                // The key is spelled "TRESHOLD", and lookups must use that spelling. It pairs with
                // the upper-threshold key as two separate entries.
                return ResourceManager.GetString("STR_RELATIVE_LOWER_TRESHOLD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RELATIVE_UPPER_TRESHOLD.
        /// </summary>
        internal static string STR_RELATIVE_UPPER_TRESHOLD
        {
            get
            {
                // Same spelling rule as the lower-threshold key. Both entries must exist on their
                // own.
                return ResourceManager.GetString("STR_RELATIVE_UPPER_TRESHOLD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RELAY.
        /// </summary>
        internal static string STR_RELAY
        {
            get
            {
                // "STR_RELAY", "STR_RELAYS", "STR_RELAY_DATA", "STR_RELAY_STATE",
                // "STR_RELAY_STATUS" and "STR_RELAY1" to "STR_RELAY8" are all separate entries.
                return ResourceManager.GetString("STR_RELAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RELAY_DATA.
        /// </summary>
        internal static string STR_RELAY_DATA
        {
            get
            {
                // Independent of "STR_RELAY".
                return ResourceManager.GetString("STR_RELAY_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RELAY_STATE.
        /// </summary>
        internal static string STR_RELAY_STATE
        {
            get
            {
                // "STR_RELAY_STATE" and "STR_RELAY_STATUS" are different keys and may hold
                // different texts.
                return ResourceManager.GetString("STR_RELAY_STATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RELAY_STATUS.
        /// </summary>
        internal static string STR_RELAY_STATUS
        {
            get
            {
                // Separate from "STR_RELAY_STATE".
                return ResourceManager.GetString("STR_RELAY_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RELAY1.
        /// </summary>
        internal static string STR_RELAY1
        {
            get
            {
                // The digit is part of the key. Each of the eight relay labels has its own entry,
                // and none is built from "STR_RELAY" plus a number.
                return ResourceManager.GetString("STR_RELAY1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RELAY2.
        /// </summary>
        internal static string STR_RELAY2
        {
            get
            {
                // Own entry, same rule as "STR_RELAY1".
                return ResourceManager.GetString("STR_RELAY2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RELAY3.
        /// </summary>
        internal static string STR_RELAY3
        {
            get
            {
                // Own entry.
                return ResourceManager.GetString("STR_RELAY3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RELAY4.
        /// </summary>
        internal static string STR_RELAY4
        {
            get
            {
                // Own entry.
                return ResourceManager.GetString("STR_RELAY4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RELAY5.
        /// </summary>
        internal static string STR_RELAY5
        {
            get
            {
                // Own entry.
                return ResourceManager.GetString("STR_RELAY5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RELAY6.
        /// </summary>
        internal static string STR_RELAY6
        {
            get
            {
                // Own entry.
                return ResourceManager.GetString("STR_RELAY6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RELAY7.
        /// </summary>
        internal static string STR_RELAY7
        {
            get
            {
                // Own entry.
                return ResourceManager.GetString("STR_RELAY7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RELAY8.
        /// </summary>
        internal static string STR_RELAY8
        {
            get
            {
                // The last numbered relay key here. A ninth relay would need a new entry and a new
                // property.
                return ResourceManager.GetString("STR_RELAY8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RELAYS.
        /// </summary>
        internal static string STR_RELAYS
        {
            get
            {
                // The plural is separate from "STR_RELAY".
                return ResourceManager.GetString("STR_RELAYS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_REMAINING.
        /// </summary>
        internal static string STR_REMAINING
        {
            get
            {
                // Label text only.
                return ResourceManager.GetString("STR_REMAINING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_REMEMBER_DEVICES_ON_QUIT.
        /// </summary>
        internal static string STR_REMEMBER_DEVICES_ON_QUIT
        {
            get
            {
                // The text is a label only. Whether devices are remembered is decided elsewhere.
                return ResourceManager.GetString("STR_REMEMBER_DEVICES_ON_QUIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_REMOTE_COLD.
        /// </summary>
        internal static string STR_REMOTE_COLD
        {
            get
            {
                // The five "STR_REMOTE_*" keys are independent entries.
                return ResourceManager.GetString("STR_REMOTE_COLD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_REMOTE_FAN.
        /// </summary>
        internal static string STR_REMOTE_FAN
        {
            get
            {
                // Separate entry.
                return ResourceManager.GetString("STR_REMOTE_FAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_REMOTE_REQUEST.
        /// </summary>
        internal static string STR_REMOTE_REQUEST
        {
            get
            {
                // Separate entry.
                return ResourceManager.GetString("STR_REMOTE_REQUEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_REMOTE_RESET.
        /// </summary>
        internal static string STR_REMOTE_RESET
        {
            get
            {
                // Separate entry, distinct from "STR_RESET".
                return ResourceManager.GetString("STR_REMOTE_RESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_REMOTE_TORCH.
        /// </summary>
        internal static string STR_REMOTE_TORCH
        {
            get
            {
                // Separate entry.
                return ResourceManager.GetString("STR_REMOTE_TORCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_REMOVE.
        /// </summary>
        internal static string STR_REMOVE
        {
            get
            {
                // "STR_REMOVE" and the "STR_REMOVE_*" keys below are all separate entries.
                return ResourceManager.GetString("STR_REMOVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_REMOVE_CYCLE_FROM_COMPARISON.
        /// </summary>
        internal static string STR_REMOVE_CYCLE_FROM_COMPARISON
        {
            get
            {
                // Independent of "STR_REMOVE_TIMESPAN_FROM_COMPARISON".
                return ResourceManager.GetString("STR_REMOVE_CYCLE_FROM_COMPARISON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_REMOVE_DEVICE.
        /// </summary>
        internal static string STR_REMOVE_DEVICE
        {
            get
            {
                // Distinct from "STR_REMOVE_VIRTUAL_DEVICE".
                return ResourceManager.GetString("STR_REMOVE_DEVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_REMOVE_SCALE.
        /// </summary>
        internal static string STR_REMOVE_SCALE
        {
            get
            {
                // Own entry.
                return ResourceManager.GetString("STR_REMOVE_SCALE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_REMOVE_TIMESPAN_FROM_COMPARISON.
        /// </summary>
        internal static string STR_REMOVE_TIMESPAN_FROM_COMPARISON
        {
            get
            {
                // Own entry, separate from the cycle variant.
                return ResourceManager.GetString("STR_REMOVE_TIMESPAN_FROM_COMPARISON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_REMOVE_VALUE.
        /// </summary>
        internal static string STR_REMOVE_VALUE
        {
            get
            {
                // Own entry.
                return ResourceManager.GetString("STR_REMOVE_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_REMOVE_VIRTUAL_DEVICE.
        /// </summary>
        internal static string STR_REMOVE_VIRTUAL_DEVICE
        {
            get
            {
                // Independent of "STR_REMOVE_DEVICE".
                return ResourceManager.GetString("STR_REMOVE_VIRTUAL_DEVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_REQUEST_DHCP_ADDRESS.
        /// </summary>
        internal static string STR_REQUEST_DHCP_ADDRESS
        {
            get
            {
                // Label text only. No address is requested here.
                return ResourceManager.GetString("STR_REQUEST_DHCP_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RESET.
        /// </summary>
        internal static string STR_RESET
        {
            get
            {
                // "STR_RESET" and the "STR_RESET_*" keys are separate entries.
                return ResourceManager.GetString("STR_RESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RESET_COUNT.
        /// </summary>
        internal static string STR_RESET_COUNT
        {
            get
            {
                // "STR_RESET_COUNT" and "STR_RESET_COUNTER" differ by suffix and are different
                // keys.
                return ResourceManager.GetString("STR_RESET_COUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RESET_COUNTER.
        /// </summary>
        internal static string STR_RESET_COUNTER
        {
            get
            {
                // Separate from "STR_RESET_COUNT" and "STR_RESET_COUNTER_SURE".
                return ResourceManager.GetString("STR_RESET_COUNTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RESET_COUNTER_SURE.
        /// </summary>
        internal static string STR_RESET_COUNTER_SURE
        {
            get
            {
                // The confirmation text is its own entry.
                return ResourceManager.GetString("STR_RESET_COUNTER_SURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RESET_EVENT_LOGGER_DATE.
        /// </summary>
        internal static string STR_RESET_EVENT_LOGGER_DATE
        {
            get
            {
                // "STR_RESET_EVENT_LOGGER_DATE" and "STR_RESET_LOGGER_DATE" are different keys.
                return ResourceManager.GetString("STR_RESET_EVENT_LOGGER_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RESET_LOGGER_DATE.
        /// </summary>
        internal static string STR_RESET_LOGGER_DATE
        {
            get
            {
                // Independent of the event-logger variant.
                return ResourceManager.GetString("STR_RESET_LOGGER_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RESET_SENSOR.
        /// </summary>
        internal static string STR_RESET_SENSOR
        {
            get
            {
                // Label text only.
                return ResourceManager.GetString("STR_RESET_SENSOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RETRIEVE.
        /// </summary>
        internal static string STR_RETRIEVE
        {
            get
            {
                // "STR_RETRIEVE" and "STR_RETRIEVED" are separate entries.
                return ResourceManager.GetString("STR_RETRIEVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RETRIEVED.
        /// </summary>
        internal static string STR_RETRIEVED
        {
            get
            {
                // Independent of "STR_RETRIEVE".
                return ResourceManager.GetString("STR_RETRIEVED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RETRIEVING_ELOG.
        /// </summary>
        internal static string STR_RETRIEVING_ELOG
        {
            get
            {
                // The key keeps the name "ELOG" exactly as written.
                return ResourceManager.GetString("STR_RETRIEVING_ELOG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_REVOLUTION_SIGNAL.
        /// </summary>
        internal static string STR_REVOLUTION_SIGNAL
        {
            get
            {
                // Label text only.
                return ResourceManager.GetString("STR_REVOLUTION_SIGNAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RIGHT.
        /// </summary>
        internal static string STR_RIGHT
        {
            get
            {
                // Looked up per access.
                return ResourceManager.GetString("STR_RIGHT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RPM.
        /// </summary>
        internal static string STR_RPM
        {
            get
            {
                // Unit label as stored.
                return ResourceManager.GetString("STR_RPM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_RUNTIME.
        /// </summary>
        internal static string STR_RUNTIME
        {
            get
            {
                // Label text only.
                return ResourceManager.GetString("STR_RUNTIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SAFEGUARDING_CASE.
        /// </summary>
        internal static string STR_SAFEGUARDING_CASE
        {
            get
            {
                // The key must match exactly.
                return ResourceManager.GetString("STR_SAFEGUARDING_CASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SAVE.
        /// </summary>
        internal static string STR_SAVE
        {
            get
            {
                // "STR_SAVE" and the "STR_SAVE_*" keys are all separate entries.
                return ResourceManager.GetString("STR_SAVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SAVE_AS_XLS.
        /// </summary>
        internal static string STR_SAVE_AS_XLS
        {
            get
            {
                // Label text only. No file is written here.
                return ResourceManager.GetString("STR_SAVE_AS_XLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SAVE_CHART.
        /// </summary>
        internal static string STR_SAVE_CHART
        {
            get
            {
                // Own entry.
                return ResourceManager.GetString("STR_SAVE_CHART", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SAVE_COPY.
        /// </summary>
        internal static string STR_SAVE_COPY
        {
            get
            {
                // Own entry.
                return ResourceManager.GetString("STR_SAVE_COPY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SAVE_DATA.
        /// </summary>
        internal static string STR_SAVE_DATA
        {
            get
            {
                // Own entry.
                return ResourceManager.GetString("STR_SAVE_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SAVE_LOGGER_DATE_TO_PROFILES.
        /// </summary>
        internal static string STR_SAVE_LOGGER_DATE_TO_PROFILES
        {
            get
            {
                // Independent of "STR_SAVE_PROFILE".
                return ResourceManager.GetString("STR_SAVE_LOGGER_DATE_TO_PROFILES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SAVE_PROFILE.
        /// </summary>
        internal static string STR_SAVE_PROFILE
        {
            get
            {
                // Own entry.
                return ResourceManager.GetString("STR_SAVE_PROFILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SAVING_ETHERNET_CONFIG.
        /// </summary>
        internal static string STR_SAVING_ETHERNET_CONFIG
        {
            get
            {
                // The status text only. No configuration is saved by this getter.
                return ResourceManager.GetString("STR_SAVING_ETHERNET_CONFIG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SCALE.
        /// </summary>
        internal static string STR_SCALE
        {
            get
            {
                // "STR_SCALE", "STR_SCALES" and "STR_SCALE_AS_SWITCH_STATE" are separate keys.
                return ResourceManager.GetString("STR_SCALE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SCALE_AS_SWITCH_STATE.
        /// </summary>
        internal static string STR_SCALE_AS_SWITCH_STATE
        {
            get
            {
                // Own entry.
                return ResourceManager.GetString("STR_SCALE_AS_SWITCH_STATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SCALES.
        /// </summary>
        internal static string STR_SCALES
        {
            get
            {
                // The plural is distinct from "STR_SCALE".
                return ResourceManager.GetString("STR_SCALES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SCANNED_CYCLES.
        /// </summary>
        internal static string STR_SCANNED_CYCLES
        {
            get
            {
                // "STR_SCANNED_CYCLES" and "STR_SCANNING_CYCLES" differ in tense and are separate
                // entries.
                return ResourceManager.GetString("STR_SCANNED_CYCLES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SCANNING_CYCLES.
        /// </summary>
        internal static string STR_SCANNING_CYCLES
        {
            get
            {
                // Independent of "STR_SCANNED_CYCLES".
                return ResourceManager.GetString("STR_SCANNING_CYCLES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SCANNING_TIMESPAN.
        /// </summary>
        internal static string STR_SCANNING_TIMESPAN
        {
            get
            {
                // Own entry.
                return ResourceManager.GetString("STR_SCANNING_TIMESPAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SDCARD.
        /// </summary>
        internal static string STR_SDCARD
        {
            get
            {
                // The key is written without an underscore between "SD" and "CARD".
                return ResourceManager.GetString("STR_SDCARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SECOND_ABR.
        /// </summary>
        internal static string STR_SECOND_ABR
        {
            get
            {
                // The abbreviation is whatever the entry stores.
                return ResourceManager.GetString("STR_SECOND_ABR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SECTORS.
        /// </summary>
        internal static string STR_SECTORS
        {
            get
            {
                // Label text only.
                return ResourceManager.GetString("STR_SECTORS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SELECTED_CHANNELS.
        /// </summary>
        internal static string STR_SELECTED_CHANNELS
        {
            get
            {
                // The four "STR_SELECTED_*" keys are independent entries.
                return ResourceManager.GetString("STR_SELECTED_CHANNELS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SELECTED_CYCLES.
        /// </summary>
        internal static string STR_SELECTED_CYCLES
        {
            get
            {
                // Own entry.
                return ResourceManager.GetString("STR_SELECTED_CYCLES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SELECTED_DATA.
        /// </summary>
        internal static string STR_SELECTED_DATA
        {
            get
            {
                // Own entry.
                return ResourceManager.GetString("STR_SELECTED_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SELECTED_TIMESPANS.
        /// </summary>
        internal static string STR_SELECTED_TIMESPANS
        {
            get
            {
                // Own entry.
                return ResourceManager.GetString("STR_SELECTED_TIMESPANS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SEND_ETHERNET_BROADCAST.
        /// </summary>
        internal static string STR_SEND_ETHERNET_BROADCAST
        {
            get
            {
                // Label text only. Nothing is sent here.
                return ResourceManager.GetString("STR_SEND_ETHERNET_BROADCAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SENDER.
        /// </summary>
        internal static string STR_SENDER
        {
            get
            {
                // Counterpart key to "STR_RECEIVER", but a separate entry.
                return ResourceManager.GetString("STR_SENDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SENSOR_BREAKAGE.
        /// </summary>
        internal static string STR_SENSOR_BREAKAGE
        {
            get
            {
                // Label text only.
                return ResourceManager.GetString("STR_SENSOR_BREAKAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SENSOR_RETURNS_BM3.
        /// </summary>
        internal static string STR_SENSOR_RETURNS_BM3
        {
            get
            {
                // "STR_SENSOR_RETURNS_BM3" and "STR_SENSOR_RETURNS_NM3" differ by one letter and
                // are different keys.
                return ResourceManager.GetString("STR_SENSOR_RETURNS_BM3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SENSOR_RETURNS_NM3.
        /// </summary>
        internal static string STR_SENSOR_RETURNS_NM3
        {
            get
            {
                // Independent of the "BM3" entry.
                return ResourceManager.GetString("STR_SENSOR_RETURNS_NM3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SENSOR_TYPE.
        /// </summary>
        internal static string STR_SENSOR_TYPE
        {
            get
            {
                // Label text only.
                return ResourceManager.GetString("STR_SENSOR_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SERIAL_NUMBER.
        /// </summary>
        internal static string STR_SERIAL_NUMBER
        {
            get
            {
                // Only the label is returned, not a serial number.
                return ResourceManager.GetString("STR_SERIAL_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SERIES.
        /// </summary>
        internal static string STR_SERIES
        {
            get
            {
                // Looked up per access.
                return ResourceManager.GetString("STR_SERIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SERVER.
        /// </summary>
        internal static string STR_SERVER
        {
            get
            {
                // Label text only.
                return ResourceManager.GetString("STR_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SERVICE.
        /// </summary>
        internal static string STR_SERVICE
        {
            get
            {
                // "STR_SERVICE" and "STR_SERVICE_PIN" are separate entries.
                return ResourceManager.GetString("STR_SERVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SERVICE_PIN.
        /// </summary>
        internal static string STR_SERVICE_PIN
        {
            get
            {
                // Label text only. No PIN value passes through here.
                return ResourceManager.GetString("STR_SERVICE_PIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SET_FIXED_VALUE.
        /// </summary>
        internal static string STR_SET_FIXED_VALUE
        {
            get
            {
                // Label text only.
                return ResourceManager.GetString("STR_SET_FIXED_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SETTINGS.
        /// </summary>
        internal static string STR_SETTINGS
        {
            get
            {
                // Own entry.
                return ResourceManager.GetString("STR_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SHARED_MEMORY.
        /// </summary>
        internal static string STR_SHARED_MEMORY
        {
            get
            {
                // Label text only.
                return ResourceManager.GetString("STR_SHARED_MEMORY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SHOW.
        /// </summary>
        internal static string STR_SHOW
        {
            get
            {
                // "STR_SHOW" and the "STR_SHOW_*" keys are separate entries.
                return ResourceManager.GetString("STR_SHOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SHOW_IMMEDIATELY_IF_POSSIBLE.
        /// </summary>
        internal static string STR_SHOW_IMMEDIATELY_IF_POSSIBLE
        {
            get
            {
                // Own entry.
                return ResourceManager.GetString("STR_SHOW_IMMEDIATELY_IF_POSSIBLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SHOW_MIN_MAX_RANGE.
        /// </summary>
        internal static string STR_SHOW_MIN_MAX_RANGE
        {
            get
            {
                // Own entry.
                return ResourceManager.GetString("STR_SHOW_MIN_MAX_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SHOW_VALUES.
        /// </summary>
        internal static string STR_SHOW_VALUES
        {
            get
            {
                // Own entry.
                return ResourceManager.GetString("STR_SHOW_VALUES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SIGNAL.
        /// </summary>
        internal static string STR_SIGNAL
        {
            get
            {
                // "STR_SIGNAL" and the message-box key below are different entries.
                return ResourceManager.GetString("STR_SIGNAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SIGNAL_NOT_FOUND_IN_TARGET_DEVICE_MSGBOX.
        /// </summary>
        internal static string STR_SIGNAL_NOT_FOUND_IN_TARGET_DEVICE_MSGBOX
        {
            get
            {
                // The whole message is one stored string. Any names it mentions are filled in by
                // the caller if it has placeholders.
                return ResourceManager.GetString("STR_SIGNAL_NOT_FOUND_IN_TARGET_DEVICE_MSGBOX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SKIN.
        /// </summary>
        internal static string STR_SKIN
        {
            get
            {
                // Label text only.
                return ResourceManager.GetString("STR_SKIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SKIP_SQL_SERVER_DETECTION.
        /// </summary>
        internal static string STR_SKIP_SQL_SERVER_DETECTION
        {
            get
            {
                // Label text only. No detection is skipped here.
                return ResourceManager.GetString("STR_SKIP_SQL_SERVER_DETECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SLIDER.
        /// </summary>
        internal static string STR_SLIDER
        {
            get
            {
                // "STR_SLIDER" and the three "STR_SLIDER_*" keys are separate entries.
                return ResourceManager.GetString("STR_SLIDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SLIDER_RELAY_STATUS.
        /// </summary>
        internal static string STR_SLIDER_RELAY_STATUS
        {
            get
            {
                // Own entry.
                return ResourceManager.GetString("STR_SLIDER_RELAY_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SLIDER_SETTINGS.
        /// </summary>
        internal static string STR_SLIDER_SETTINGS
        {
            get
            {
                // Own entry.
                return ResourceManager.GetString("STR_SLIDER_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a resource string with name STR_SLIDER_STRING01.
        /// </summary>
        internal static string STR_SLIDER_STRING01
        {
            get
            {
                // The "01" suffix is part of the key and must match exactly.
                return ResourceManager.GetString("STR_SLIDER_STRING01", resourceCulture);
            }
        }
    }
}
