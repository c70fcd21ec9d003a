namespace CydeTia {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    internal partial class Strings_Italian {
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Settimana.
        /// </summary>
        internal static string STR_WEEK {
            get {
                return ResourceManager.GetString("STR_WEEK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Benvenuto/a.
        /// </summary>
        internal static string STR_WELCOME {
            get {
                return ResourceManager.GetString("STR_WELCOME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Visualizzazione ampia circolare.
        /// </summary>
        internal static string STR_WIDE_CIRCULAR_DISPLAY {
            get {
                return ResourceManager.GetString("STR_WIDE_CIRCULAR_DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Larghezza.
        /// </summary>
        internal static string STR_WIDTH {
            get {
                return ResourceManager.GetString("STR_WIDTH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Autenticazione Windows.
        /// </summary>
        internal static string STR_WINDOWS_AUTHENTICATION {
            get {
                return ResourceManager.GetString("STR_WINDOWS_AUTHENTICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sensore livello dell&apos;acqua.
        /// </summary>
        internal static string STR_WL_SENSOR {
            get {
                return ResourceManager.GetString("STR_WL_SENSOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Workspace.
        /// </summary>
        internal static string STR_WORKSPACE {
            get {
                return ResourceManager.GetString("STR_WORKSPACE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Anno.
        /// </summary>
        internal static string STR_YEAR {
            get {
                return ResourceManager.GetString("STR_YEAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a a.
        /// </summary>
        internal static string STR_YEAR_ABR {
            get {
                return ResourceManager.GetString("STR_YEAR_ABR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Si.
        /// </summary>
        internal static string STR_YES {
            get {
                return ResourceManager.GetString("STR_YES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Zoom.
        /// </summary>
        internal static string STR_ZOOM {
            get {
                return ResourceManager.GetString("STR_ZOOM", resourceCulture);
            }
        }
    }
}
