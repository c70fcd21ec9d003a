namespace CydeTia {
    using System;
    
    
    internal partial class _Strings_French {
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Validité.
        /// </summary>
        internal static string STR_GA_DATA_GM3_VALID {
            // Each get runs a fresh lookup through ResourceManager, so a culture change in
            // resourceCulture shows up on the next read without rebuilding anything.
            get {
                // The key passed to GetString must match the resource name character for
                // character. Renaming this property does not rename the key, so the text stays
                // reachable only while the literal is left as it is.
                return ResourceManager.GetString("STR_GA_DATA_GM3_VALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CH4 [% LIE] (vol.).
        /// </summary>
        internal static string STR_GA_DATA_GM4_CH4 {
            // GM4 and GM5 hold the same texts as each other, and their labels carry no
            // measuring-point prefix. Code that lists several points side by side has to tell them
            // apart itself.
            get {
                // GetString with resourceCulture left null uses the thread's current UI culture. A
                // key missing from that culture falls back through parent cultures to the neutral
                // resources, and returns null only when no level holds it.
                return ResourceManager.GetString("STR_GA_DATA_GM4_CH4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CO2 [%vol].
        /// </summary>
        internal static string STR_GA_DATA_GM4_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM4_CO2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à H2S [ppm].
        /// </summary>
        internal static string STR_GA_DATA_GM4_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM4_H2S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O2 [% vol.].
        /// </summary>
        internal static string STR_GA_DATA_GM4_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM4_O2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Horodatage (Position supérieure).
        /// </summary>
        internal static string STR_GA_DATA_GM4_TIMESTAMP_HI {
            get {
                // The HI and LO timestamp labels are separate keys with texts that differ only in
                // the parenthesised position. Keep both when adding a measuring point, because one
                // does not stand in for the other.
                return ResourceManager.GetString("STR_GA_DATA_GM4_TIMESTAMP_HI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Horodatage (Position inférieure).
        /// </summary>
        internal static string STR_GA_DATA_GM4_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM4_TIMESTAMP_LO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Validité.
        /// </summary>
        internal static string STR_GA_DATA_GM4_VALID {
            get {
                // Several keys hold the identical text Validité: the GM3 to GM9 validity entries
                // and STR_GA_VALIDITY. Editing one resource entry leaves the others unchanged.
                return ResourceManager.GetString("STR_GA_DATA_GM4_VALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CH4 [% LIE] (vol.).
        /// </summary>
        internal static string STR_GA_DATA_GM5_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM5_CH4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CO2 [%vol].
        /// </summary>
        internal static string STR_GA_DATA_GM5_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM5_CO2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à H2S [ppm].
        /// </summary>
        internal static string STR_GA_DATA_GM5_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM5_H2S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O2 [% vol.].
        /// </summary>
        internal static string STR_GA_DATA_GM5_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM5_O2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Horodatage (Position supérieure).
        /// </summary>
        internal static string STR_GA_DATA_GM5_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM5_TIMESTAMP_HI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Horodatage (Position inférieure).
        /// </summary>
        internal static string STR_GA_DATA_GM5_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM5_TIMESTAMP_LO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Validité.
        /// </summary>
        internal static string STR_GA_DATA_GM5_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM5_VALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM6 CH4 [% LIE (vol.)].
        /// </summary>
        internal static string STR_GA_DATA_GM6_CH4 {
            // From GM6 on, most labels include the measuring-point name in the text itself.
            // Callers should not prepend the point name again for these keys.
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM6_CH4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM6 CO2 [%vol].
        /// </summary>
        internal static string STR_GA_DATA_GM6_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM6_CO2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM6 H2S [ppm].
        /// </summary>
        internal static string STR_GA_DATA_GM6_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM6_H2S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM6 O2 [% vol.].
        /// </summary>
        internal static string STR_GA_DATA_GM6_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM6_O2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM6 Horodatage (Position supérieure).
        /// </summary>
        internal static string STR_GA_DATA_GM6_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM6_TIMESTAMP_HI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM6 Horodatage (Position inférieure).
        /// </summary>
        internal static string STR_GA_DATA_GM6_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM6_TIMESTAMP_LO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM6 Validité.
        /// </summary>
        internal static string STR_GA_DATA_GM6_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM6_VALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM7 CH4 [% LIE (vol.)].
        /// </summary>
        internal static string STR_GA_DATA_GM7_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM7_CH4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CO2 [%vol].
        /// </summary>
        internal static string STR_GA_DATA_GM7_CO2 {
            // GM7's CO2 and H2S texts have no point prefix while its other labels do. Any
            // prefixing rule in calling code has to go key by key, not point by point.
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM7_CO2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à H2S [ppm].
        /// </summary>
        internal static string STR_GA_DATA_GM7_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM7_H2S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM7 O2 [% vol.].
        /// </summary>
        internal static string STR_GA_DATA_GM7_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM7_O2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM7 Horodatage (Position supérieure).
        /// </summary>
        internal static string STR_GA_DATA_GM7_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM7_TIMESTAMP_HI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM7 Horodatage (Position inférieure).
        /// </summary>
        internal static string STR_GA_DATA_GM7_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM7_TIMESTAMP_LO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM7 Validité.
        /// </summary>
        internal static string STR_GA_DATA_GM7_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM7_VALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM8 CH4 [% LIE (vol.)].
        /// </summary>
        internal static string STR_GA_DATA_GM8_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM8_CH4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM8 CO2 [%vol].
        /// </summary>
        internal static string STR_GA_DATA_GM8_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM8_CO2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM8 H2S [ppm].
        /// </summary>
        internal static string STR_GA_DATA_GM8_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM8_H2S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM8 O2 [% vol.].
        /// </summary>
        internal static string STR_GA_DATA_GM8_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM8_O2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM8 Horodatage (Position supérieure).
        /// </summary>
        internal static string STR_GA_DATA_GM8_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM8_TIMESTAMP_HI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM8 Horodatage (Position inférieure).
        /// </summary>
        internal static string STR_GA_DATA_GM8_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM8_TIMESTAMP_LO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM8 Validité.
        /// </summary>
        internal static string STR_GA_DATA_GM8_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM8_VALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM9 CH4 [% LIE (vol.)].
        /// </summary>
        internal static string STR_GA_DATA_GM9_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM9_CH4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM9 CO2 [%vol].
        /// </summary>
        internal static string STR_GA_DATA_GM9_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM9_CO2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM9 H2S [ppm].
        /// </summary>
        internal static string STR_GA_DATA_GM9_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM9_H2S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM9 O2 [% vol.].
        /// </summary>
        internal static string STR_GA_DATA_GM9_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM9_O2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM9 Horodatage (Position supérieure).
        /// </summary>
        internal static string STR_GA_DATA_GM9_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM9_TIMESTAMP_HI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM9 Horodatage (Position inférieure).
        /// </summary>
        internal static string STR_GA_DATA_GM9_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM9_TIMESTAMP_LO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GM9 Validité.
        /// </summary>
        internal static string STR_GA_DATA_GM9_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM9_VALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à H2.
        /// </summary>
        internal static string STR_GA_DATA_H2 {
            get {
                // STR_GA_DATA_H2 and STR_H2 return the same text under different keys, and the
                // same holds for the H2S pair. Code that compares displayed strings cannot tell
                // which key produced them.
                return ResourceManager.GetString("STR_GA_DATA_H2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à H2S.
        /// </summary>
        internal static string STR_GA_DATA_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_H2S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valeur méthane [% LIE].
        /// </summary>
        internal static string STR_GA_DATA_METHANE_VALUE {
            get {
                // The unit [% LIE] is part of the resource text. Changing the unit shown means
                // editing the resource, not the caller.
                return ResourceManager.GetString("STR_GA_DATA_METHANE_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à NH3.
        /// </summary>
        internal static string STR_GA_DATA_NH3 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_NH3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O2.
        /// </summary>
        internal static string STR_GA_DATA_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_O2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pression.
        /// </summary>
        internal static string STR_GA_DATA_PRESSURE {
            get {
                return ResourceManager.GetString("STR_GA_DATA_PRESSURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Senseur.
        /// </summary>
        internal static string STR_GA_DATA_SENSOR {
            get {
                return ResourceManager.GetString("STR_GA_DATA_SENSOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Statut.
        /// </summary>
        internal static string STR_GA_DATA_STATUS {
            get {
                return ResourceManager.GetString("STR_GA_DATA_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Température.
        /// </summary>
        internal static string STR_GA_DATA_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_GA_DATA_TEMPERATURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valide ?.
        /// </summary>
        internal static string STR_GA_DATA_VALID {
            get {
                // The question mark sits inside the resource value, so callers must not append
                // their own punctuation.
                return ResourceManager.GetString("STR_GA_DATA_VALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Validité.
        /// </summary>
        internal static string STR_GA_VALIDITY {
            get {
                return ResourceManager.GetString("STR_GA_VALIDITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Analyse de gaz.
        /// </summary>
        internal static string STR_GAS_ANALYSATION {
            get {
                return ResourceManager.GetString("STR_GAS_ANALYSATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gas analysation error.
        /// </summary>
        internal static string STR_GAS_ANALYSATION_ERROR {
            get {
                // The value is looked up like every other entry. The text returned is whatever the
                // resource for the active culture holds.
                return ResourceManager.GetString("STR_GAS_ANALYSATION_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Analyseur de gaz.
        /// </summary>
        internal static string STR_GAS_ANALYSER {
            get {
                return ResourceManager.GetString("STR_GAS_ANALYSER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Analyseur de gaz de remplacement.
        /// </summary>
        internal static string STR_GAS_ANALYSER_EXTRA {
            get {
                return ResourceManager.GetString("STR_GAS_ANALYSER_EXTRA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Analyseur de gaz fixe.
        /// </summary>
        internal static string STR_GAS_ANALYSER_FIXED {
            get {
                return ResourceManager.GetString("STR_GAS_ANALYSER_FIXED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Analyseur de gaz capteur.
        /// </summary>
        internal static string STR_GAS_ANALYSER_SENSOR {
            get {
                return ResourceManager.GetString("STR_GAS_ANALYSER_SENSOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Expiration de l&apos;analyseur de gaz.
        /// </summary>
        internal static string STR_GAS_ANALYSER_TIMEOUT {
            get {
                // The value is read from resources, not built from the timeout setting, so any
                // number shown beside it has to be formatted by the caller.
                return ResourceManager.GetString("STR_GAS_ANALYSER_TIMEOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type d&apos;analyseur de gaz.
        /// </summary>
        internal static string STR_GAS_ANALYSER_TYPE {
            get {
                return ResourceManager.GetString("STR_GAS_ANALYSER_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Conduit de collecte de gaz.
        /// </summary>
        internal static string STR_GAS_COLLECTION_CONDUIT {
            get {
                return ResourceManager.GetString("STR_GAS_COLLECTION_CONDUIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pressions des cylindres à gaz.
        /// </summary>
        internal static string STR_GAS_CYLINDER_PRESSURE {
            get {
                return ResourceManager.GetString("STR_GAS_CYLINDER_PRESSURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Débit de gaz.
        /// </summary>
        internal static string STR_GAS_FLOW {
            get {
                return ResourceManager.GetString("STR_GAS_FLOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Entrées de gaz.
        /// </summary>
        internal static string STR_GAS_INPUTS {
            get {
                return ResourceManager.GetString("STR_GAS_INPUTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Module de gaz.
        /// </summary>
        internal static string STR_GAS_MODULE {
            get {
                return ResourceManager.GetString("STR_GAS_MODULE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gaz +/-.
        /// </summary>
        internal static string STR_GAS_PLUS_MINUS {
            get {
                return ResourceManager.GetString("STR_GAS_PLUS_MINUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion de qualité des gaz.
        /// </summary>
        internal static string STR_GAS_QUALITY_MANAGEMENT {
            get {
                return ResourceManager.GetString("STR_GAS_QUALITY_MANAGEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pression de stockage de gaz.
        /// </summary>
        internal static string STR_GAS_STORAGE_PRESSURE {
            get {
                return ResourceManager.GetString("STR_GAS_STORAGE_PRESSURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hystérésis de la pression de stockage des gaz stockés.
        /// </summary>
        internal static string STR_GAS_STORAGE_PRESSURE_HYSTERESIS {
            get {
                // Hysteresis and limit are separate keys for two distinct settings of the gas
                // storage pressure. Do not merge them even though the texts share a stem.
                return ResourceManager.GetString("STR_GAS_STORAGE_PRESSURE_HYSTERESIS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Limite de pression de stockage des gaz stockés.
        /// </summary>
        internal static string STR_GAS_STORAGE_PRESSURE_LIMIT {
            get {
                return ResourceManager.GetString("STR_GAS_STORAGE_PRESSURE_LIMIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Durée d&apos;ouverture.
        /// </summary>
        internal static string STR_GATE_DURATION {
            get {
                return ResourceManager.GetString("STR_GATE_DURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Statut porte.
        /// </summary>
        internal static string STR_GATE_STATUS {
            get {
                return ResourceManager.GetString("STR_GATE_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valeur de la porte.
        /// </summary>
        internal static string STR_GATE_VALUE {
            get {
                return ResourceManager.GetString("STR_GATE_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Passerelle.
        /// </summary>
        internal static string STR_GATEWAY {
            get {
                return ResourceManager.GetString("STR_GATEWAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GD100.
        /// </summary>
        internal static string STR_GD100 {
            get {
                // The key and the French value are the same token, so the label reads identically
                // in every culture unless a translation overrides it.
                return ResourceManager.GetString("STR_GD100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Général.
        /// </summary>
        internal static string STR_GENERAL {
            get {
                return ResourceManager.GetString("STR_GENERAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Réglages généraux.
        /// </summary>
        internal static string STR_GENERAL_SETTINGS {
            get {
                return ResourceManager.GetString("STR_GENERAL_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Générer des données de test.
        /// </summary>
        internal static string STR_GENERATE_TEST_DATA {
            get {
                return ResourceManager.GetString("STR_GENERATE_TEST_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valeurs générées.
        /// </summary>
        internal static string STR_GENERATED_VALUES {
            get {
                return ResourceManager.GetString("STR_GENERATED_VALUES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Génération des données.
        /// </summary>
        internal static string STR_GENERATING_DATA {
            get {
                return ResourceManager.GetString("STR_GENERATING_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Génération des données de test.
        /// </summary>
        internal static string STR_GENERATING_TEST_DATA {
            get {
                return ResourceManager.GetString("STR_GENERATING_TEST_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Allemand.
        /// </summary>
        internal static string STR_GERMAN {
            get {
                return ResourceManager.GetString("STR_GERMAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mode du graph.
        /// </summary>
        internal static string STR_GRAPH_MODE {
            get {
                return ResourceManager.GetString("STR_GRAPH_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Groupe.
        /// </summary>
        internal static string STR_GROUP {
            get {
                return ResourceManager.GetString("STR_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Position du groupe.
        /// </summary>
        internal static string STR_GROUP_POSITION {
            get {
                return ResourceManager.GetString("STR_GROUP_POSITION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à H2.
        /// </summary>
        internal static string STR_H2 {
            get {
                return ResourceManager.GetString("STR_H2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à H2S.
        /// </summary>
        internal static string STR_H2S {
            get {
                return ResourceManager.GetString("STR_H2S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Capteur H2S.
        /// </summary>
        internal static string STR_H2S_SENSOR {
            get {
                return ResourceManager.GetString("STR_H2S_SENSOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à H2S 1.
        /// </summary>
        internal static string STR_H2S1 {
            get {
                return ResourceManager.GetString("STR_H2S1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à H2S 2.
        /// </summary>
        internal static string STR_H2S2 {
            get {
                return ResourceManager.GetString("STR_H2S2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à H2S 3.
        /// </summary>
        internal static string STR_H2S3 {
            get {
                return ResourceManager.GetString("STR_H2S3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Afficheur semi-circulaire.
        /// </summary>
        internal static string STR_HALF_CIRCULAR_DISPLAY {
            get {
                return ResourceManager.GetString("STR_HALF_CIRCULAR_DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Procédure (PCC).
        /// </summary>
        internal static string STR_HAP_PROCEDURE {
            get {
                return ResourceManager.GetString("STR_HAP_PROCEDURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hauteur.
        /// </summary>
        internal static string STR_HEIGHT {
            get {
                return ResourceManager.GetString("STR_HEIGHT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aide.
        /// </summary>
        internal static string STR_HELP {
            get {
                return ResourceManager.GetString("STR_HELP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Caché.
        /// </summary>
        internal static string STR_HIDDEN {
            get {
                return ResourceManager.GetString("STR_HIDDEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Heure(s).
        /// </summary>
        internal static string STR_HOUR {
            get {
                return ResourceManager.GetString("STR_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à hrs.
        /// </summary>
        internal static string STR_HOUR_ABR {
            get {
                // STR_HOUR_ABR and STR_HRS both return hrs. They are independent entries, so
                // changing one does not change the other.
                return ResourceManager.GetString("STR_HOUR_ABR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à hrs.
        /// </summary>
        internal static string STR_HRS {
            get {
                return ResourceManager.GetString("STR_HRS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hongrois.
        /// </summary>
        internal static string STR_HUNGARIAN {
            get {
                return ResourceManager.GetString("STR_HUNGARIAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pression Hydrostatique.
        /// </summary>
        internal static string STR_HYDROSTATIC_PRESSURE {
            get {
                return ResourceManager.GetString("STR_HYDROSTATIC_PRESSURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hystérésis.
        /// </summary>
        internal static string STR_HYSTERESIS {
            get {
                return ResourceManager.GetString("STR_HYSTERESIS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ID.
        /// </summary>
        internal static string STR_ID {
            get {
                return ResourceManager.GetString("STR_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Identifier.
        /// </summary>
        internal static string STR_IDENTIFY {
            get {
                return ResourceManager.GetString("STR_IDENTIFY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Importer des chaînes à partir du presse-papier....
        /// </summary>
        internal static string STR_IMPORT_STRINGS_FROM_CLIPBOARD {
            get {
                // The trailing ellipsis belongs to the resource text. Menu code should not add
                // another.
                return ResourceManager.GetString("STR_IMPORT_STRINGS_FROM_CLIPBOARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dans l&apos;air.
        /// </summary>
        internal static string STR_IN_AIR {
            get {
                return ResourceManager.GetString("STR_IN_AIR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dans le méthane.
        /// </summary>
        internal static string STR_IN_METHANE {
            get {
                return ResourceManager.GetString("STR_IN_METHANE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Inclure les heures différentes.
        /// </summary>
        internal static string STR_INCLUDE_INTERRIM_TIMES {
            get {
                return ResourceManager.GetString("STR_INCLUDE_INTERRIM_TIMES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Incomplet.
        /// </summary>
        internal static string STR_INCOMPLETE {
            get {
                return ResourceManager.GetString("STR_INCOMPLETE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Index.
        /// </summary>
        internal static string STR_INDEX {
            get {
                return ResourceManager.GetString("STR_INDEX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Initialisation.
        /// </summary>
        internal static string STR_INITIALISING {
            get {
                // STR_INITIALISING and STR_INITIALIZING are distinct keys with the same French
                // text. Both must exist in the resources because callers may use either spelling.
                return ResourceManager.GetString("STR_INITIALISING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Initialiser Tableau.
        /// </summary>
        internal static string STR_INITIALISING_TAB {
            get {
                return ResourceManager.GetString("STR_INITIALISING_TAB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Initialisation.
        /// </summary>
        internal static string STR_INITIALIZING {
            get {
                return ResourceManager.GetString("STR_INITIALIZING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Carte d&apos;entrée.
        /// </summary>
        internal static string STR_INPUT_CARD {
            get {
                return ResourceManager.GetString("STR_INPUT_CARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cartes d&apos;entrée.
        /// </summary>
        internal static string STR_INPUT_CARDS {
            get {
                return ResourceManager.GetString("STR_INPUT_CARDS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Courant d&apos;entrée.
        /// </summary>
        internal static string STR_INPUT_CURRENT {
            get {
                return ResourceManager.GetString("STR_INPUT_CURRENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Module d&apos;entrée.
        /// </summary>
        internal static string STR_INPUT_MODULE {
            get {
                return ResourceManager.GetString("STR_INPUT_MODULE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à OM.
        /// </summary>
        internal static string STR_INPUT_SIDE {
            get {
                // The returned text is whatever the resource holds for this key, independent of
                // how the property is named.
                return ResourceManager.GetString("STR_INPUT_SIDE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Entrée.
        /// </summary>
        internal static string STR_INPUTS {
            get {
                return ResourceManager.GetString("STR_INPUTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sorties/Entrées.
        /// </summary>
        internal static string STR_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString("STR_INPUTS_OUTPUTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Admission d&apos;air pour la centrale de cogénération.
        /// </summary>
        internal static string STR_INTAKE_AIR_SUPPLY_CHP_PLANT {
            get {
                return ResourceManager.GetString("STR_INTAKE_AIR_SUPPLY_CHP_PLANT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Unité d’Intégration.
        /// </summary>
        internal static string STR_INTEGRATION_UNIT {
            get {
                return ResourceManager.GetString("STR_INTEGRATION_UNIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Intégrateur.
        /// </summary>
        internal static string STR_INTEGRATOR {
            get {
                return ResourceManager.GetString("STR_INTEGRATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à A.
        /// </summary>
        internal static string STR_INTEGRATOR_A {
            get {
                return ResourceManager.GetString("STR_INTEGRATOR_A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à B.
        /// </summary>
        internal static string STR_INTEGRATOR_B {
            get {
                return ResourceManager.GetString("STR_INTEGRATOR_B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sauvegarde des données interne.
        /// </summary>
        internal static string STR_INTERNAL_DATA_STORAGE {
            get {
                return ResourceManager.GetString("STR_INTERNAL_DATA_STORAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Intervalle.
        /// </summary>
        internal static string STR_INTERVAL {
            get {
                return ResourceManager.GetString("STR_INTERVAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Invalide.
        /// </summary>
        internal static string STR_INVALID {
            get {
                return ResourceManager.GetString("STR_INVALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom de base de données invalide.
        /// </summary>
        internal static string STR_INVALID_DATABASE_NAME {
            get {
                return ResourceManager.GetString("STR_INVALID_DATABASE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Signaux invalides dans la base de données.
        /// </summary>
        internal static string STR_INVALID_SIGNALS_IN_DATABASE {
            get {
                return ResourceManager.GetString("STR_INVALID_SIGNALS_IN_DATABASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Timbre horaire invalide.
        /// </summary>
        internal static string STR_INVALID_TIMESPAN {
            get {
                // STR_INVALID_TIMESPAN and STR_INVALID_TIMESTAMP currently resolve to the same
                // French text. Each still has to be kept as its own entry.
                return ResourceManager.GetString("STR_INVALID_TIMESPAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Timbre horaire invalide.
        /// </summary>
        internal static string STR_INVALID_TIMESTAMP {
            get {
                return ResourceManager.GetString("STR_INVALID_TIMESTAMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Carte E/S.
        /// </summary>
        internal static string STR_IOCARD {
            get {
                return ResourceManager.GetString("STR_IOCARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cartes d&apos;E/S....
        /// </summary>
        internal static string STR_IOCARDS {
            get {
                // The text ends in an ellipsis inside the resource value, which marks a menu entry
                // that opens further input.
                return ResourceManager.GetString("STR_IOCARDS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Adresse IP.
        /// </summary>
        internal static string STR_IP_ADDRESS {
            get {
                return ResourceManager.GetString("STR_IP_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Italien.
        /// </summary>
        internal static string STR_ITALIAN {
            get {
                return ResourceManager.GetString("STR_ITALIAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sauter les dates.
        /// </summary>
        internal static string STR_JUMP_TO_DATE {
            get {
                return ResourceManager.GetString("STR_JUMP_TO_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Facteur K.
        /// </summary>
        internal static string STR_KFACTOR {
            get {
                return ResourceManager.GetString("STR_KFACTOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Étiquette.
        /// </summary>
        internal static string STR_LABEL {
            get {
                return ResourceManager.GetString("STR_LABEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Langue.
        /// </summary>
        internal static string STR_LANGUAGE {
            get {
                return ResourceManager.GetString("STR_LANGUAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dernier.
        /// </summary>
        internal static string STR_LAST {
            get {
                return ResourceManager.GetString("STR_LAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dernière valeur du logger.
        /// </summary>
        internal static string STR_LAST_LOGGER_VALUE {
            get {
                return ResourceManager.GetString("STR_LAST_LOGGER_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dernier senseur.
        /// </summary>
        internal static string STR_LAST_SENSOR {
            get {
                return ResourceManager.GetString("STR_LAST_SENSOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dernier période balayée.
        /// </summary>
        internal static string STR_LAST_TIMESPAN_SCANNED {
            get {
                return ResourceManager.GetString("STR_LAST_TIMESPAN_SCANNED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date la plus récente.
        /// </summary>
        internal static string STR_LATEST_DATE {
            get {
                return ResourceManager.GetString("STR_LATEST_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à LCD.
        /// </summary>
        internal static string STR_LCD {
            get {
                return ResourceManager.GetString("STR_LCD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contraste du LCD.
        /// </summary>
        internal static string STR_LCD_CONTRAST {
            get {
                return ResourceManager.GetString("STR_LCD_CONTRAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Luminance du LCD.
        /// </summary>
        internal static string STR_LCD_LUMINANCE {
            get {
                return ResourceManager.GetString("STR_LCD_LUMINANCE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Properties from here on carry no summary text. Each still returns the resource value for
        /// its key, or null when no culture level has an entry.
        /// </summary>
        internal static string STR_LEFT {
            get {
                // A null from GetString passes straight through to the caller, so consumers that
                // format or concatenate this value must cope with null.
                return ResourceManager.GetString("STR_LEFT", resourceCulture);
            }
        }
        
        internal static string STR_LEGEND {
            get {
                return ResourceManager.GetString("STR_LEGEND", resourceCulture);
            }
        }
        
        internal static string STR_LIMIT_EXCEEDED {
            get {
                return ResourceManager.GetString("STR_LIMIT_EXCEEDED", resourceCulture);
            }
        }
        
        internal static string STR_LIMITS {
            get {
                return ResourceManager.GetString("STR_LIMITS", resourceCulture);
            }
        }
        
        internal static string STR_LIMITS_ENABLED {
            get {
                return ResourceManager.GetString("STR_LIMITS_ENABLED", resourceCulture);
            }
        }
        
        internal static string STR_LINE_DASH {
            // The line-style keys DASH, DASHDOT, DASHDOTDOT, DOT and SOLID are looked up one by
            // one. A style list built from them needs every key present, or that entry shows as
            // null.
            get {
                return ResourceManager.GetString("STR_LINE_DASH", resourceCulture);
            }
        }
        
        internal static string STR_LINE_DASHDOT {
            get {
                return ResourceManager.GetString("STR_LINE_DASHDOT", resourceCulture);
            }
        }
        
        internal static string STR_LINE_DASHDOTDOT {
            get {
                return ResourceManager.GetString("STR_LINE_DASHDOTDOT", resourceCulture);
            }
        }
        
        internal static string STR_LINE_DOT {
            get {
                return ResourceManager.GetString("STR_LINE_DOT", resourceCulture);
            }
        }
        
        internal static string STR_LINE_GRAPH {
            get {
                return ResourceManager.GetString("STR_LINE_GRAPH", resourceCulture);
            }
        }
        
        internal static string STR_LINE_SOLID {
            get {
                return ResourceManager.GetString("STR_LINE_SOLID", resourceCulture);
            }
        }
        
        internal static string STR_LINE_TYPE {
            get {
                return ResourceManager.GetString("STR_LINE_TYPE", resourceCulture);
            }
        }
        
        internal static string STR_LINE_WIDTH {
            get {
                return ResourceManager.GetString("STR_LINE_WIDTH", resourceCulture);
            }
        }
        
        internal static string STR_LITRES_PER_HOUR {
            // Litres per hour and litres per minute are separate keys. Pick the one that matches
            // the rate actually displayed, because no conversion happens here.
            get {
                return ResourceManager.GetString("STR_LITRES_PER_HOUR", resourceCulture);
            }
        }
        
        internal static string STR_LITRES_PER_MINUTE {
            get {
                return ResourceManager.GetString("STR_LITRES_PER_MINUTE", resourceCulture);
            }
        }
        
        internal static string STR_LOAD {
            get {
                return ResourceManager.GetString("STR_LOAD", resourceCulture);
            }
        }
        
        internal static string STR_LOAD_DATA {
            get {
                return ResourceManager.GetString("STR_LOAD_DATA", resourceCulture);
            }
        }
        
        internal static string STR_LOAD_PROFILE {
            get {
                return ResourceManager.GetString("STR_LOAD_PROFILE", resourceCulture);
            }
        }
        
        internal static string STR_LOCKED {
            get {
                return ResourceManager.GetString("STR_LOCKED", resourceCulture);
            }
        }
        
        internal static string STR_LOG_IN {
            get {
                return ResourceManager.GetString("STR_LOG_IN", resourceCulture);
            }
        }
        
        internal static string STR_LOG_OUT {
            get {
                return ResourceManager.GetString("STR_LOG_OUT", resourceCulture);
            }
        }
        
        internal static string STR_LOGGER_TIMEFRAME_WARNING {
            // Like every accessor here, this returns the stored text unchanged. Any placeholders
            // inside it are filled by the caller, not by this property.
            get {
                return ResourceManager.GetString("STR_LOGGER_TIMEFRAME_WARNING", resourceCulture);
            }
        }
        
        internal static string STR_LOGIN {
            get {
                return ResourceManager.GetString("STR_LOGIN", resourceCulture);
            }
        }
        
        internal static string STR_LOWER_LIMIT {
            get {
                return ResourceManager.GetString("STR_LOWER_LIMIT", resourceCulture);
            }
        }
        
        internal static string STR_M3_PER_HOUR {
            get {
                return ResourceManager.GetString("STR_M3_PER_HOUR", resourceCulture);
            }
        }
        
        internal static string STR_MAGNET_VALVE {
            get {
                return ResourceManager.GetString("STR_MAGNET_VALVE", resourceCulture);
            }
        }
        
        internal static string STR_MAGNET_VALVES {
            get {
                return ResourceManager.GetString("STR_MAGNET_VALVES", resourceCulture);
            }
        }
        
        internal static string STR_MALFUNCTION {
            get {
                return ResourceManager.GetString("STR_MALFUNCTION", resourceCulture);
            }
        }
        
        internal static string STR_MALFUNCTION_COLD {
            get {
                return ResourceManager.GetString("STR_MALFUNCTION_COLD", resourceCulture);
            }
        }
        
        internal static string STR_MALFUNCTION_FAN {
            get {
                return ResourceManager.GetString("STR_MALFUNCTION_FAN", resourceCulture);
            }
        }
        
        internal static string STR_MALFUNCTION_GAS_PRESSURE_MINUS {
            // The MINUS and PLUS gas-pressure malfunction texts are separate keys. Malfunction
            // display code has to map each state to its own key.
            get {
                return ResourceManager.GetString("STR_MALFUNCTION_GAS_PRESSURE_MINUS", resourceCulture);
            }
        }
        
        internal static string STR_MALFUNCTION_GAS_PRESSURE_PLUS {
            get {
                return ResourceManager.GetString("STR_MALFUNCTION_GAS_PRESSURE_PLUS", resourceCulture);
            }
        }
        
        internal static string STR_MALFUNCTION_GAS_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MALFUNCTION_GAS_TEMPERATURE", resourceCulture);
            }
        }
        
        internal static string STR_MALFUNCTION_HAZELNUT {
            get {
                return ResourceManager.GetString("STR_MALFUNCTION_HAZELNUT", resourceCulture);
            }
        }
        
        internal static string STR_MALFUNCTION_REPORT {
            // STR_MALFUNCTION_REPORT and STR_MALFUNCTION_REPORTS are the singular and plural forms
            // under separate keys. No pluralisation logic is applied here.
            get {
                return ResourceManager.GetString("STR_MALFUNCTION_REPORT", resourceCulture);
            }
        }
        
        internal static string STR_MALFUNCTION_REPORTS {
            get {
                return ResourceManager.GetString("STR_MALFUNCTION_REPORTS", resourceCulture);
            }
        }
        
        internal static string STR_MALFUNCTION_TORCH {
            get {
                return ResourceManager.GetString("STR_MALFUNCTION_TORCH", resourceCulture);
            }
        }
        
        internal static string STR_MANAGE_TRANSLATIONS {
            get {
                return ResourceManager.GetString("STR_MANAGE_TRANSLATIONS", resourceCulture);
            }
        }
        
        internal static string STR_MANUAL_MODE {
            get {
                return ResourceManager.GetString("STR_MANUAL_MODE", resourceCulture);
            }
        }
        
        internal static string STR_MANUAL_OFF {
            // MANUAL_OFF and MANUAL_ON are two separate lookups. Toggling a label means switching
            // keys, not editing the text.
            get {
                return ResourceManager.GetString("STR_MANUAL_OFF", resourceCulture);
            }
        }
        
        internal static string STR_MANUAL_ON {
            get {
                return ResourceManager.GetString("STR_MANUAL_ON", resourceCulture);
            }
        }
        
        internal static string STR_MARKER_SIZE {
            get {
                return ResourceManager.GetString("STR_MARKER_SIZE", resourceCulture);
            }
        }
        
        internal static string STR_MASTER_DISPLAY {
            // The last accessor in this part of the class works the same way: the key literal must
            // stay equal to a resource name for the lookup to find a value.
            get {
                return ResourceManager.GetString("STR_MASTER_DISPLAY", resourceCulture);
            }
        }
    }
}
