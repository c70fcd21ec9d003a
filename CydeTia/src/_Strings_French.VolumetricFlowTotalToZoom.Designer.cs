namespace CydeTia {
    internal partial class _Strings_French {
        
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
