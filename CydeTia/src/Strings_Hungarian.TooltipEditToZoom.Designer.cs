namespace CydeTia {
    internal partial class Strings_Hungarian {
            internal static string STR_TOOLTIP_EDIT_SERVICE_DEVICE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_EDIT_SERVICE_DEVICE", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_ENGLISH_LANGUAGE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_ENGLISH_LANGUAGE", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_EXISTING_GAUGES {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_EXISTING_GAUGES", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_GAUGE_TYPE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_GAUGE_TYPE", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_GERMAN_LANGUAGE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_GERMAN_LANGUAGE", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_IDENTIFY {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_IDENTIFY", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_LEGEND_VISIBILITY {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_LEGEND_VISIBILITY", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_LOAD_CHART {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_LOAD_CHART", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_LOAD_MASTER_DISPLAY {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_LOAD_MASTER_DISPLAY", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_LOAD_PROFILE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_LOAD_PROFILE", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_LOAD_WORKSPACE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_LOAD_WORKSPACE", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_LOGIN {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_LOGIN", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_LOGOUT {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_LOGOUT", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_MASTER_DISPLAY_BACKGROUND {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_MASTER_DISPLAY_BACKGROUND", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_MASTER_DISPLAY_MODE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_MASTER_DISPLAY_MODE", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_MASTER_DISPLAY_TITLE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_MASTER_DISPLAY_TITLE", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_OPEN_MASTER_DISPLAY {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_OPEN_MASTER_DISPLAY", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_POLISH_LANGUAGE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_POLISH_LANGUAGE", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_READ_ELOG {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_READ_ELOG", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_REFRESH_DATA_SOURCE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_REFRESH_DATA_SOURCE", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_REMOVE_AXIS {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_REMOVE_AXIS", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_REMOVE_DATABASE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_REMOVE_DATABASE", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_REMOVE_DEVICE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_REMOVE_DEVICE", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_REMOVE_EXISTING_GAUGE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_REMOVE_EXISTING_GAUGE", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_REMOVE_MASTER_DISPLAY_VALUE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_REMOVE_MASTER_DISPLAY_VALUE", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_REMOVE_SERIES {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_REMOVE_SERIES", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_REMOVE_SERVICE_DATABASE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_REMOVE_SERVICE_DATABASE", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_REMOVE_SERVICE_DEVICE {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_REMOVE_SERVICE_DEVICE", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_RESET {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_RESET", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_SAVE_CHART {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_SAVE_CHART", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_SAVE_COPY {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_SAVE_COPY", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_SAVE_ELOG {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_SAVE_ELOG", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_SAVE_MASTER_DISPLAY {
            get {
                return ResourceManager.GetString("STR_TOOLTIP_SAVE_MASTER_DISPLAY", resourceCulture);
            }
        }
            internal static string STR_TOOLTIP_SAVE_PROFILE {
            get {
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
            internal static string STR_VOLUMETRIC_FLOW_NORMALIZED {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW_NORMALIZED", resourceCulture);
            }
        }
            internal static string STR_VOLUMETRIC_FLOW_NORMALIZED_TOTAL {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW_NORMALIZED_TOTAL", resourceCulture);
            }
        }
            internal static string STR_VOLUMETRIC_FLOW_PULSE {
            get {
                return ResourceManager.GetString("STR_VOLUMETRIC_FLOW_PULSE", resourceCulture);
            }
        }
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
    }
}
