namespace CydeTia {
    internal partial class Strings_French {
        
        /// <summary>
        /// Each property below looks up its text on every read rather than storing it, so a change
        /// to resourceCulture shows up on the next read without rebuilding anything.
        /// ResourceManager caches the loaded resource sets, so repeated reads do not reload the
        /// file.
        /// </summary>
        internal static string STR_TOOLTIP_SAVE_PROFILE {
            get {
                // The key string must match the resource name exactly, because lookup is
                // case-sensitive unless IgnoreCase is set on the ResourceManager. Renaming the
                // property without renaming the key, or the other way round, leaves the two out of
                // step. The compiler will not catch that, since the key is only a string.
                return ResourceManager.GetString("STR_TOOLTIP_SAVE_PROFILE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_SAVE_WORKSPACE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_SAVE_WORKSPACE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_SERIES_AUTO_REFRESH {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_SERIES_AUTO_REFRESH", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_SERIES_REFRESH {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_SERIES_REFRESH", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_SERIES_VISIBILITY {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_SERIES_VISIBILITY", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_SHOW_CONFIGURATION_OVERVIEW {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_SHOW_CONFIGURATION_OVERVIEW", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_SHOW_VALUES {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_SHOW_VALUES", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_TIME_UNIT {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_TIME_UNIT", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_UNDO_CHANGES {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_UNDO_CHANGES", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_UP_TO_DATE_MODE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_UP_TO_DATE_MODE", resourceCulture);
            }
        }
        
        internal static string STR_TOOLTIP_WRITE_CHANGES {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_WRITE_CHANGES", resourceCulture);
            }
        }
        
        internal static string STR_TORCH {
            get {
                return ResourceManager.GetString("STR_TORCH", resourceCulture);
            }
        }
        
        internal static string STR_TORCH_STATUS {
            get {
                return ResourceManager.GetString("STR_TORCH_STATUS", resourceCulture);
            }
        }
        
        internal static string STR_TOTAL {
            get {
                return ResourceManager.GetString("STR_TOTAL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The litre and cubic-metre totals are separate keys that only hold label text. Any
        /// conversion between the two units happens outside these lookups.
        /// </summary>
        internal static string STR_TOTAL_IN_LITRES {
            get {
                return ResourceManager.GetString("STR_TOTAL_IN_LITRES", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and STR_TOTAL_IN_LITRES should be translated as a pair so that the unit in the
        /// label matches the unit of the value shown beside it.
        /// </summary>
        internal static string STR_TOTAL_IN_M3 {
            get {
                return ResourceManager.GetString("STR_TOTAL_IN_M3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The event logger has its own completion key, separate from
        /// STR_TRANSFER_LOGGER_DATA_COMPLETE. Reusing one for the other would show the wrong
        /// message for that transfer type.
        /// </summary>
        internal static string STR_TRANSFER_EVENT_LOGGER_DATA_COMPLETE {
            get {
                return ResourceManager.GetString("STR_TRANSFER_EVENT_LOGGER_DATA_COMPLETE", resourceCulture);
            }
        }
        
        internal static string STR_TRANSFER_LOGGER_DATA {
            get {
                return ResourceManager.GetString("STR_TRANSFER_LOGGER_DATA", resourceCulture);
            }
        }
        
        internal static string STR_TRANSFER_LOGGER_DATA_COMPLETE {
            get {
                return ResourceManager.GetString("STR_TRANSFER_LOGGER_DATA_COMPLETE", resourceCulture);
            }
        }
        
        internal static string STR_TRANSFERRING_DATA {
            get {
                return ResourceManager.GetString("STR_TRANSFERRING_DATA", resourceCulture);
            }
        }
        
        internal static string STR_TRANSLATIONS {
            get {
                return ResourceManager.GetString("STR_TRANSLATIONS", resourceCulture);
            }
        }
        
        internal static string STR_TRY_CREATE_DATA_POOL {
            get {
                return ResourceManager.GetString("STR_TRY_CREATE_DATA_POOL", resourceCulture);
            }
        }
        
        internal static string STR_TRY_CREATE_DATABASE {
            get {
                return ResourceManager.GetString("STR_TRY_CREATE_DATABASE", resourceCulture);
            }
        }
        
        internal static string STR_TUBE_LENGTH {
            get {
                return ResourceManager.GetString("STR_TUBE_LENGTH", resourceCulture);
            }
        }
        
        internal static string STR_TWICE_A_WEEK {
            get {
                return ResourceManager.GetString("STR_TWICE_A_WEEK", resourceCulture);
            }
        }
        
        internal static string STR_UNDO {
            get {
                return ResourceManager.GetString("STR_UNDO", resourceCulture);
            }
        }
        
        internal static string STR_UNDO_CHANGES {
            get {
                return ResourceManager.GetString("STR_UNDO_CHANGES", resourceCulture);
            }
        }
        
        internal static string STR_UNIT {
            get {
                return ResourceManager.GetString("STR_UNIT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _ABR keys are short forms kept apart from their full forms so that narrow columns
        /// and axis labels can use them. Changing one of them does not change the other.
        /// </summary>
        internal static string STR_UNIT_ABR {
            get {
                return ResourceManager.GetString("STR_UNIT_ABR", resourceCulture);
            }
        }
        
        internal static string STR_UNITS {
            get {
                return ResourceManager.GetString("STR_UNITS", resourceCulture);
            }
        }
        
        internal static string STR_UNITS_ABR {
            get {
                return ResourceManager.GetString("STR_UNITS_ABR", resourceCulture);
            }
        }
        
        internal static string STR_UNKNOWN {
            get {
                return ResourceManager.GetString("STR_UNKNOWN", resourceCulture);
            }
        }
        
        internal static string STR_UNLIMITED {
            get {
                return ResourceManager.GetString("STR_UNLIMITED", resourceCulture);
            }
        }
        
        /// <summary>
        /// The label and STR_TOOLTIP_UP_TO_DATE_MODE describe the same mode, so a change to one
        /// text usually calls for a matching change to the other.
        /// </summary>
        internal static string STR_UP_TO_DATE_MODE {
            get {
                return ResourceManager.GetString("STR_UP_TO_DATE_MODE", resourceCulture);
            }
        }
        
        internal static string STR_UPLOADING_FIRMWARE {
            get {
                return ResourceManager.GetString("STR_UPLOADING_FIRMWARE", resourceCulture);
            }
        }
        
        internal static string STR_UPPER_LIMIT {
            get {
                return ResourceManager.GetString("STR_UPPER_LIMIT", resourceCulture);
            }
        }
        
        internal static string STR_URL {
            get {
                return ResourceManager.GetString("STR_URL", resourceCulture);
            }
        }
        
        internal static string STR_USB {
            get {
                return ResourceManager.GetString("STR_USB", resourceCulture);
            }
        }
        
        internal static string STR_USE_CACHED_DATA {
            get {
                return ResourceManager.GetString("STR_USE_CACHED_DATA", resourceCulture);
            }
        }
        
        internal static string STR_USER {
            get {
                return ResourceManager.GetString("STR_USER", resourceCulture);
            }
        }
        
        internal static string STR_VALID {
            get {
                return ResourceManager.GetString("STR_VALID", resourceCulture);
            }
        }
        
        internal static string STR_VALID_PACKETS_RECEIVED {
            get {
                return ResourceManager.GetString("STR_VALID_PACKETS_RECEIVED", resourceCulture);
            }
        }
        
        internal static string STR_VALIDITY {
            get {
                return ResourceManager.GetString("STR_VALIDITY", resourceCulture);
            }
        }
        
        internal static string STR_VALUE {
            get {
                return ResourceManager.GetString("STR_VALUE", resourceCulture);
            }
        }
        
        internal static string STR_VALUE_GROUP {
            get {
                return ResourceManager.GetString("STR_VALUE_GROUP", resourceCulture);
            }
        }
        
        internal static string STR_VALUE_RANGE {
            get {
                return ResourceManager.GetString("STR_VALUE_RANGE", resourceCulture);
            }
        }
        
        internal static string STR_VALUE_TYPE {
            get {
                return ResourceManager.GetString("STR_VALUE_TYPE", resourceCulture);
            }
        }

        /// <summary>
        /// Each property is a plain static getter with no state of its own. Adding a new text only
        /// needs a new resource entry and a matching property that passes the same key.
        /// </summary>
        internal static string STR_VARIABLE {
            get {
                return ResourceManager.GetString("STR_VARIABLE", resourceCulture);
            }
        }
        
        internal static string STR_VARIOUS {
            get {
                return ResourceManager.GetString("STR_VARIOUS", resourceCulture);
            }
        }
        
        internal static string STR_VERIFIED {
            get {
                return ResourceManager.GetString("STR_VERIFIED", resourceCulture);
            }
        }
        
        internal static string STR_VERIFYING_DATA_POOL {
            get {
                return ResourceManager.GetString("STR_VERIFYING_DATA_POOL", resourceCulture);
            }
        }
        
        internal static string STR_VERSION {
            get {
                return ResourceManager.GetString("STR_VERSION", resourceCulture);
            }
        }
        
        internal static string STR_VINPUT {
            get {
                return ResourceManager.GetString("STR_VINPUT", resourceCulture);
            }
        }
        
        internal static string STR_VIRTUAL_CHANNEL {
            get {
                return ResourceManager.GetString("STR_VIRTUAL_CHANNEL", resourceCulture);
            }
        }
        
        internal static string STR_VIRTUAL_DEVICES {
            get {
                return ResourceManager.GetString("STR_VIRTUAL_DEVICES", resourceCulture);
            }
        }
        
        internal static string STR_VIRTUAL_SENSOR {
            get {
                return ResourceManager.GetString("STR_VIRTUAL_SENSOR", resourceCulture);
            }
        }
        
        internal static string STR_VISIBLE {
            get {
                return ResourceManager.GetString("STR_VISIBLE", resourceCulture);
            }
        }
        
        internal static string STR_VISIT_US_INTERNET {
            get {
                return ResourceManager.GetString("STR_VISIT_US_INTERNET", resourceCulture);
            }
        }
        
        internal static string STR_VISUALISATION {
            get {
                return ResourceManager.GetString("STR_VISUALISATION", resourceCulture);
            }
        }
        
        internal static string STR_VOLUME_MEASUREMENT {
            get {
                return ResourceManager.GetString("STR_VOLUME_MEASUREMENT", resourceCulture);
            }
        }
        
        internal static string STR_VOLUMETRIC_FLOW {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW", resourceCulture);
            }
        }
        
        internal static string STR_VOLUMETRIC_FLOW_CALCULATION_UNIT {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW_CALCULATION_UNIT", resourceCulture);
            }
        }
        
        internal static string STR_VOLUMETRIC_FLOW_COUNTER {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW_COUNTER", resourceCulture);
            }
        }
        
        internal static string STR_VOLUMETRIC_FLOW_LITRES {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW_LITRES", resourceCulture);
            }
        }
        
        /// <summary>
        /// The per-minute and plain litre keys differ only by suffix. Using the wrong one would
        /// label a rate as a volume or the other way round.
        /// </summary>
        internal static string STR_VOLUMETRIC_FLOW_LITRESMIN {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW_LITRESMIN", resourceCulture);
            }
        }
        
        /// <summary>
        /// The normalized keys form a family parallel to the plain volumetric flow keys, covering
        /// the base, litres, litres per minute, total and total litres. Each plain key that gains a
        /// new variant needs a matching normalized one if both are shown side by side.
        /// </summary>
        internal static string STR_VOLUMETRIC_FLOW_NORMALIZED {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW_NORMALIZED", resourceCulture);
            }
        }
        
        internal static string STR_VOLUMETRIC_FLOW_NORMALIZED_LITRES {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW_NORMALIZED_LITRES", resourceCulture);
            }
        }
        
        internal static string STR_VOLUMETRIC_FLOW_NORMALIZED_LITRESMIN {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW_NORMALIZED_LITRESMIN", resourceCulture);
            }
        }
        
        internal static string STR_VOLUMETRIC_FLOW_NORMALIZED_TOTAL {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW_NORMALIZED_TOTAL", resourceCulture);
            }
        }
        
        internal static string STR_VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES", resourceCulture);
            }
        }
        
        internal static string STR_VOLUMETRIC_FLOW_PULSE {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW_PULSE", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key labels the pulse integration time as text only. The time value and its unit
        /// come from elsewhere and are not part of this string.
        /// </summary>
        internal static string STR_VOLUMETRIC_FLOW_PULSE_INTEGRATION_TIME {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW_PULSE_INTEGRATION_TIME", resourceCulture);
            }
        }
        
        internal static string STR_VOLUMETRIC_FLOW_TOTAL {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW_TOTAL", resourceCulture);
            }
        }
        
        internal static string STR_VOLUMETRIC_FLOW_TOTAL_LITRES {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW_TOTAL_LITRES", resourceCulture);
            }
        }
        
        internal static string STR_WAIT_ESTABLISHING_CONNECTION {
            get {
                return ResourceManager.GetString("STR_WAIT_ESTABLISHING_CONNECTION", resourceCulture);
            }
        }
        
        internal static string STR_WARNING {
            get {
                return ResourceManager.GetString("STR_WARNING", resourceCulture);
            }
        }
        
        internal static string STR_WATCH {
            get {
                return ResourceManager.GetString("STR_WATCH", resourceCulture);
            }
        }
        
        internal static string STR_WATCHLIST {
            get {
                return ResourceManager.GetString("STR_WATCHLIST", resourceCulture);
            }
        }
        
        internal static string STR_WEEK {
            get {
                return ResourceManager.GetString("STR_WEEK", resourceCulture);
            }
        }
        
        internal static string STR_WELCOME {
            get {
                return ResourceManager.GetString("STR_WELCOME", resourceCulture);
            }
        }
        
        internal static string STR_WIDE_CIRCULAR_DISPLAY {
            get {
                return ResourceManager.GetString("STR_WIDE_CIRCULAR_DISPLAY", resourceCulture);
            }
        }
        
        internal static string STR_WIDTH {
            get {
                return ResourceManager.GetString("STR_WIDTH", resourceCulture);
            }
        }
        
        internal static string STR_WINDOWS_AUTHENTICATION {
            get {
                return ResourceManager.GetString("STR_WINDOWS_AUTHENTICATION", resourceCulture);
            }
        }
        
        internal static string STR_WL_SENSOR {
            get {
                return ResourceManager.GetString("STR_WL_SENSOR", resourceCulture);
            }
        }
        
        internal static string STR_WORKSPACE {
            get {
                return ResourceManager.GetString("STR_WORKSPACE", resourceCulture);
            }
        }
        
        internal static string STR_YEAR {
            get {
                return ResourceManager.GetString("STR_YEAR", resourceCulture);
            }
        }
        
        /// <summary>
        /// The short year form is looked up independently of STR_YEAR, so the two can drift apart
        /// if only one of them is edited in the French set.
        /// </summary>
        internal static string STR_YEAR_ABR {
            get {
                return ResourceManager.GetString("STR_YEAR_ABR", resourceCulture);
            }
        }
        
        internal static string STR_YES {
            get {
                return ResourceManager.GetString("STR_YES", resourceCulture);
            }
        }
        
        internal static string STR_ZOOM {
            get {
                return ResourceManager.GetString("STR_ZOOM", resourceCulture);
            }
        }
        
        internal static string STR_ZOOM_IN {
            get {
                return ResourceManager.GetString("STR_ZOOM_IN", resourceCulture);
            }
        }
        
        internal static string STR_ZOOM_OUT {
            get {
                return ResourceManager.GetString("STR_ZOOM_OUT", resourceCulture);
            }
        }
    }
}
