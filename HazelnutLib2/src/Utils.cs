namespace HazelnutLib2 {
    public static partial class Utils {
        /// <summary>
        /// Created lazily by the Language setter; null until then.
        /// </summary>
        private static System.Collections.Hashtable _cache;

        /// <summary>
        /// Get/set refers to language prefix to only buffer one sub-set of files
        /// </summary>
        public static string Language {
            get { return LANGUAGE; }
            set {
                // Replacing the table on a language change drops every file cached under the
                // previous prefix, so entries for two languages never mix. Setting the same
                // language again keeps the cache.
                if (value != LANGUAGE) {
                    _cache = new System.Collections.Hashtable();
                }

                LANGUAGE = value;
                Localization.Language = value;

                // Covers the first assignment when the value equals the current language, so the
                // cache exists after any set.
                if (_cache == null) {
                    _cache = new System.Collections.Hashtable();
                }
            }
        }

        public static HazelnutSignalProperties SignalPropertyOverwrites {
            get { return _signalOverwrites; }
            set { _signalOverwrites = value; }
        }

        /// <summary>
        /// Control whether or not we should write unknown signal names to the database when encountered.
        /// It is recommended to set this to false during normalization of signals, since
        /// it leads to excessive traffic to the database.
        /// </summary>
        public static bool WriteUnknownSignalsToDatabase {
            get { return _writeUnknownSignalsToDatabase; }
            set { _writeUnknownSignalsToDatabase = value; }
        }
    }
}
