namespace CydeTia {
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    internal partial class _Strings_French {
        
        internal static string STR_MASTER_DISPLAY_DEVICE {
            get {
                return ResourceManager.GetString("STR_MASTER_DISPLAY_DEVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Recherche une chaîne localisée semblable à Mode de base.
        /// </summary>
        internal static string STR_MASTER_DISPLAY_MODE {
            get {
                return ResourceManager.GetString("STR_MASTER_DISPLAY_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Recherche une chaîne localisée semblable à Signaux de base.
        /// </summary>
        internal static string STR_MASTER_DISPLAY_SIGNALS {
            get {
                return ResourceManager.GetString("STR_MASTER_DISPLAY_SIGNALS", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Recherche une chaîne localisée semblable à Activation max. sur alarme.
        /// </summary>
        internal static string STR_MAXIMUM_ABR {
            get {
                return ResourceManager.GetString("STR_MAXIMUM_ABR", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Recherche une chaîne localisée semblable à Date très récente.
        /// </summary>
        internal static string STR_MAXIMUM_IMPORT_DATE {
            get {
                return ResourceManager.GetString("STR_MAXIMUM_IMPORT_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Recherche une chaîne localisée semblable à Temporisateur de mesures.
        /// </summary>
        internal static string STR_MEASURE_TIMER {
            get {
                return ResourceManager.GetString("STR_MEASURE_TIMER", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Recherche une chaîne localisée semblable à Mesure.
        /// </summary>
        internal static string STR_MEASUREMENT {
            get {
                return ResourceManager.GetString("STR_MEASUREMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Recherche une chaîne localisée semblable à Mesurer les données.
        /// </summary>
        internal static string STR_MEASUREMENT_DATA {
            get {
                return ResourceManager.GetString("STR_MEASUREMENT_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Recherche une chaîne localisée semblable à Jeu de mesures.
        /// </summary>
        internal static string STR_MEASURESET {
            get {
                return ResourceManager.GetString("STR_MEASURESET", resourceCulture);
            }
        }

        /// <summary>
        ///  Recherche une chaîne localisée semblable à Jeu de mesures.
        /// </summary>
        internal static string STR_MEASURESET0 {
            get {
                return ResourceManager.GetString("STR_MEASURESET0", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à mauvais jeu CH4.
        /// </summary>
        internal static string STR_MEASURESET0_CH4_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET0_CH4_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à défaut de jeu CO2 !.
        /// </summary>
        internal static string STR_MEASURESET0_CO2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET0_CO2_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à mauvais jeu H2s.
        /// </summary>
        internal static string STR_MEASURESET0_H2S_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET0_H2S_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à mauvais jeu O2.
        /// </summary>
        internal static string STR_MEASURESET0_O2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET0_O2_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à aime pas.
        /// </summary>
        internal static string STR_MEASURESET0_PRESSURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET0_PRESSURE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à jeu de température 0.
        /// </summary>
        internal static string STR_MEASURESET0_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET0_TEMPERATURE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à mauvais jeu de validité.
        /// </summary>
        internal static string STR_MEASURESET0_VALIDITY {
            get {
                return ResourceManager.GetString("STR_MEASURESET0_VALIDITY", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Oui.
        /// </summary>
        internal static string STR_MEASURESET1 {
            get {
                return ResourceManager.GetString("STR_MEASURESET1", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à jeu CH4 1.
        /// </summary>
        internal static string STR_MEASURESET1_CH4_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET1_CH4_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à mauvais jeu CO2 1.
        /// </summary>
        internal static string STR_MEASURESET1_CO2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET1_CO2_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à H2S 1.
        /// </summary>
        internal static string STR_MEASURESET1_H2S_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET1_H2S_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à jeu O2 1.
        /// </summary>
        internal static string STR_MEASURESET1_O2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET1_O2_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à est co-équipé.
        /// </summary>
        internal static string STR_MEASURESET1_PRESSURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET1_PRESSURE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Jeu de températures 1.
        /// </summary>
        internal static string STR_MEASURESET1_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET1_TEMPERATURE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à mauvais jeu de validité 1.
        /// </summary>
        internal static string STR_MEASURESET1_VALIDITY {
            get {
                return ResourceManager.GetString("STR_MEASURESET1_VALIDITY", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à M.
        /// </summary>
        internal static string STR_MEASURESET2 {
            get {
                return ResourceManager.GetString("STR_MEASURESET2", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à jeu CH4 2.
        /// </summary>
        internal static string STR_MEASURESET2_CH4_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET2_CH4_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à jeu CO2 2.
        /// </summary>
        internal static string STR_MEASURESET2_CO2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET2_CO2_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à mauvais jeu H2S 2.
        /// </summary>
        internal static string STR_MEASURESET2_H2S_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET2_H2S_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à jeu O2 2.
        /// </summary>
        internal static string STR_MEASURESET2_O2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET2_O2_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à aime pas 2.
        /// </summary>
        internal static string STR_MEASURESET2_PRESSURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET2_PRESSURE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Jeu de températures 2.
        /// </summary>
        internal static string STR_MEASURESET2_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET2_TEMPERATURE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à mauvais jeu de validités 2.
        /// </summary>
        internal static string STR_MEASURESET2_VALIDITY {
            get {
                return ResourceManager.GetString("STR_MEASURESET2_VALIDITY", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à M.
        /// </summary>
        internal static string STR_MEASURESET3 {
            get {
                return ResourceManager.GetString("STR_MEASURESET3", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à mauvais jeu de CH4 3.
        /// </summary>
        internal static string STR_MEASURESET3_CH4_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET3_CH4_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à mauvais jeu de CO2 3.
        /// </summary>
        internal static string STR_MEASURESET3_CO2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET3_CO2_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à mauvais jeu H2S 3.
        /// </summary>
        internal static string STR_MEASURESET3_H2S_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET3_H2S_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à défaut de jeu O2 3 !.
        /// </summary>
        internal static string STR_MEASURESET3_O2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET3_O2_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à aime pas 3.
        /// </summary>
        internal static string STR_MEASURESET3_PRESSURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET3_PRESSURE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Jeu de températures 3.
        /// </summary>
        internal static string STR_MEASURESET3_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET3_TEMPERATURE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Défaut de jeu de validité 3 !.
        /// </summary>
        internal static string STR_MEASURESET3_VALIDITY {
            get {
                return ResourceManager.GetString("STR_MEASURESET3_VALIDITY", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à M.
        /// </summary>
        internal static string STR_MEASURESET4 {
            get {
                return ResourceManager.GetString("STR_MEASURESET4", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à jeu de CH4 4.
        /// </summary>
        internal static string STR_MEASURESET4_CH4_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET4_CH4_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à jeu de CO2 4.
        /// </summary>
        internal static string STR_MEASURESET4_CO2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET4_CO2_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à mauvais jeu H2S 4.
        /// </summary>
        internal static string STR_MEASURESET4_H2S_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET4_H2S_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Jeu de O2 4.
        /// </summary>
        internal static string STR_MEASURESET4_O2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET4_O2_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à défaut de jeu de pression 4 !.
        /// </summary>
        internal static string STR_MEASURESET4_PRESSURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET4_PRESSURE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Jeu de températures 4.
        /// </summary>
        internal static string STR_MEASURESET4_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET4_TEMPERATURE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Défaut de jeu de validité 4 !.
        /// </summary>
        internal static string STR_MEASURESET4_VALIDITY {
            get {
                return ResourceManager.GetString("STR_MEASURESET4_VALIDITY", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à M.
        /// </summary>
        internal static string STR_MEASURESET5 {
            get {
                return ResourceManager.GetString("STR_MEASURESET5", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Défaut de jeu CH4 5 !.
        /// </summary>
        internal static string STR_MEASURESET5_CH4_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET5_CH4_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à jeu de CO2 5.
        /// </summary>
        internal static string STR_MEASURESET5_CO2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET5_CO2_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à mauvais jeu H2S 5.
        /// </summary>
        internal static string STR_MEASURESET5_H2S_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET5_H2S_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à mauvais jeu O2 5.
        /// </summary>
        internal static string STR_MEASURESET5_O2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET5_O2_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à défaut de jeu de pression 5 !.
        /// </summary>
        internal static string STR_MEASURESET5_PRESSURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET5_PRESSURE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à mauvais jeu de thoses 5.
        /// </summary>
        internal static string STR_MEASURESET5_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET5_TEMPERATURE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à mauvais jeu de validité 5 !.
        /// </summary>
        internal static string STR_MEASURESET5_VALIDITY {
            get {
                return ResourceManager.GetString("STR_MEASURESET5_VALIDITY", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à M.
        /// </summary>
        internal static string STR_MEASURESET6 {
            get {
                return ResourceManager.GetString("STR_MEASURESET6", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Jeu de CH4 6.
        /// </summary>
        internal static string STR_MEASURESET6_CH4_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET6_CH4_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à jeu de CO2 6.
        /// </summary>
        internal static string STR_MEASURESET6_CO2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET6_CO2_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à défaut de jeu H2S 6 !.
        /// </summary>
        internal static string STR_MEASURESET6_H2S_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET6_H2S_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à mauvais jeu O2 6.
        /// </summary>
        internal static string STR_MEASURESET6_O2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET6_O2_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à défaut de jeu de pression 6 !.
        /// </summary>
        internal static string STR_MEASURESET6_PRESSURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET6_PRESSURE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à mauvais jeu de températures 6.
        /// </summary>
        internal static string STR_MEASURESET6_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET6_TEMPERATURE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à défaut de jeu de validité 6 !.
        /// </summary>
        internal static string STR_MEASURESET6_VALIDITY {
            get {
                return ResourceManager.GetString("STR_MEASURESET6_VALIDITY", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Jour de mai.
        /// </summary>
        internal static string STR_MEASURESET7 {
            get {
                return ResourceManager.GetString("STR_MEASURESET7", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à défaut de jeu de CH4 7 !.
        /// </summary>
        internal static string STR_MEASURESET7_CH4_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET7_CH4_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à méchant jeu de CO2 7.
        /// </summary>
        internal static string STR_MEASURESET7_CO2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET7_CO2_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à méchant jeu H2S 7.
        /// </summary>
        internal static string STR_MEASURESET7_H2S_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET7_H2S_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à O2 7.
        /// </summary>
        internal static string STR_MEASURESET7_O2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET7_O2_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à jeu de pression 7.
        /// </summary>
        internal static string STR_MEASURESET7_PRESSURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET7_PRESSURE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à température du bas 7.
        /// </summary>
        internal static string STR_MEASURESET7_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET7_TEMPERATURE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à validité des bas jeux 7.
        /// </summary>
        internal static string STR_MEASURESET7_VALIDITY {
            get {
                return ResourceManager.GetString("STR_MEASURESET7_VALIDITY", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Juin .
        /// </summary>
        internal static string STR_MEASURESET8 {
            get {
                return ResourceManager.GetString("STR_MEASURESET8", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Défaut de jeu CH4 8 !.
        /// </summary>
        internal static string STR_MEASURESET8_CH4_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET8_CH4_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Jeu de CO2 8.
        /// </summary>
        internal static string STR_MEASURESET8_CO2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET8_CO2_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Défaut de jeu H2S 8 !.
        /// </summary>
        internal static string STR_MEASURESET8_H2S_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET8_H2S_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Défaut de jeu O2 8 !.
        /// </summary>
        internal static string STR_MEASURESET8_O2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET8_O2_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Défaut de jeu de pression 8 !.
        /// </summary>
        internal static string STR_MEASURESET8_PRESSURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET8_PRESSURE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Jeu de températures 8.
        /// </summary>
        internal static string STR_MEASURESET8_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET8_TEMPERATURE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Jeu défectueux de validité 8 !.
        /// </summary>
        internal static string STR_MEASURESET8_VALIDITY {
            get {
                return ResourceManager.GetString("STR_MEASURESET8_VALIDITY", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à defected downset 9 !.
        /// </summary>
        internal static string STR_MEASURESET9 {
            get {
                return ResourceManager.GetString("STR_MEASURESET9", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Défaut de jeu CH4 9 !.
        /// </summary>
        internal static string STR_MEASURESET9_CH4_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET9_CH4_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Défaut de jeu CO2 9 !.
        /// </summary>
        internal static string STR_MEASURESET9_CO2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET9_CO2_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Défaut de mesurage H2S 9 !.
        /// </summary>
        internal static string STR_MEASURESET9_H2S_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET9_H2S_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à mauvais jeu O2 9.
        /// </summary>
        internal static string STR_MEASURESET9_O2_VALUE {
            get {
                return ResourceManager.GetString("STR_MEASURESET9_O2_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à mauvais jeux de pression 9.
        /// </summary>
        internal static string STR_MEASURESET9_PRESSURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET9_PRESSURE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à mauvais jeu de températures 9.
        /// </summary>
        internal static string STR_MEASURESET9_TEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MEASURESET9_TEMPERATURE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à mauvais jeux de validité 9.
        /// </summary>
        internal static string STR_MEASURESET9_VALIDITY {
            get {
                return ResourceManager.GetString("STR_MEASURESET9_VALIDITY", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Données d'affichage actualisées.
        /// </summary>
        internal static string STR_MEASURING_DATA_REFRESHED {
            get {
                return ResourceManager.GetString("STR_MEASURING_DATA_REFRESHED", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Entrée de mesure.
        /// </summary>
        internal static string STR_MEASURING_INPUT {
            get {
                return ResourceManager.GetString("STR_MEASURING_INPUT", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Contenu en méthane.
        /// </summary>
        internal static string STR_METHANE_CONTENT {
            get {
                return ResourceManager.GetString("STR_METHANE_CONTENT", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Concentration de méthane (CH4).
        /// </summary>
        internal static string STR_METHANE_GAS_CONCENTRATION {
            get {
                return ResourceManager.GetString("STR_METHANE_GAS_CONCENTRATION", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Dernière mesure de méthane.
        /// </summary>
        internal static string STR_METHANE_LAST_MEASUREMENT {
            get {
                return ResourceManager.GetString("STR_METHANE_LAST_MEASUREMENT", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Mesure suivante de méthane.
        /// </summary>
        internal static string STR_METHANE_NEXT_MEASUREMENT {
            get {
                return ResourceManager.GetString("STR_METHANE_NEXT_MEASUREMENT", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Activation min suite à alarme.
        /// </summary>
        internal static string STR_MINIMUM_ABR {
            get {
                return ResourceManager.GetString("STR_MINIMUM_ABR", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Date d&apos;importation la plus ancienne.
        /// </summary>
        internal static string STR_MINIMUM_IMPORT_DATE {
            get {
                return ResourceManager.GetString("STR_MINIMUM_IMPORT_DATE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Histerèse de pression minimale.
        /// </summary>
        internal static string STR_MINIMUM_PRESSURE_HYSTERESIS {
            get {
                return ResourceManager.GetString("STR_MINIMUM_PRESSURE_HYSTERESIS", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Valeur de pression minimale.
        /// </summary>
        internal static string STR_MINIMUM_PRESSURE_VALUE {
            get {
                return ResourceManager.GetString("STR_MINIMUM_PRESSURE_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à pression minime.
        /// </summary>
        internal static string STR_MINIMUM_PRESSURE_WATCH {
            get {
                return ResourceManager.GetString("STR_MINIMUM_PRESSURE_WATCH", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Minutes.
        /// </summary>
        internal static string STR_MINUTE {
            get {
                return ResourceManager.GetString("STR_MINUTE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à MIN.
        /// </summary>
        internal static string STR_MINUTE_ABR {
            get {
                return ResourceManager.GetString("STR_MINUTE_ABR", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Divers.
        /// </summary>
        internal static string STR_MISC {
            get {
                return ResourceManager.GetString("STR_MISC", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Modbus.
        /// </summary>
        internal static string STR_MODBUS {
            get {
                return ResourceManager.GetString("STR_MODBUS", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Adresse du noeud Modbus.
        /// </summary>
        internal static string STR_MODBUS_NODE_ADDRESS {
            get {
                return ResourceManager.GetString("STR_MODBUS_NODE_ADDRESS", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à parité Modbus paire.
        /// </summary>
        internal static string STR_MODBUS_PARITY1 {
            get {
                return ResourceManager.GetString("STR_MODBUS_PARITY1", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Parité Modbus impaire.
        /// </summary>
        internal static string STR_MODBUS_PARITY2 {
            get {
                return ResourceManager.GetString("STR_MODBUS_PARITY2", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à parité Modbus est nulle.
        /// </summary>
        internal static string STR_MODBUS_PARITY3 {
            get {
                return ResourceManager.GetString("STR_MODBUS_PARITY3", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à pas de parité Modbus.
        /// </summary>
        internal static string STR_MODBUS_PARITY4 {
            get {
                return ResourceManager.GetString("STR_MODBUS_PARITY4", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Modifier l&apos;intervalle .
        /// </summary>
        internal static string STR_MODIFY_TIMESPAN {
            get {
                return ResourceManager.GetString("STR_MODIFY_TIMESPAN", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Module.
        /// </summary>
        internal static string STR_MODULE {
            get {
                return ResourceManager.GetString("STR_MODULE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Les modules sont installés.
        /// </summary>
        internal static string STR_MODULES {
            get {
                return ResourceManager.GetString("STR_MODULES", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Modus.
        /// </summary>
        internal static string STR_MODUS {
            get {
                return ResourceManager.GetString("STR_MODUS", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à humidité.
        /// </summary>
        internal static string STR_MOISTURE {
            get {
                return ResourceManager.GetString("STR_MOISTURE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Suppression d&apos;humidité.
        /// </summary>
        internal static string STR_MOISTURE_REMOVAL {
            get {
                return ResourceManager.GetString("STR_MOISTURE_REMOVAL", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Statut de la base de données.
        /// </summary>
        internal static string STR_MONITOR_DATABASE_STATUS {
            get {
                return ResourceManager.GetString("STR_MONITOR_DATABASE_STATUS", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Port de diffusion Ethernet.
        /// </summary>
        internal static string STR_MONITOR_ETHERNET_BROADCAST_PORT {
            get {
                return ResourceManager.GetString("STR_MONITOR_ETHERNET_BROADCAST_PORT", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Mois.
        /// </summary>
        internal static string STR_MONTH {
            get {
                return ResourceManager.GetString("STR_MONTH", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à M.
        /// </summary>
        internal static string STR_MONTH_ABR {
            get {
                return ResourceManager.GetString("STR_MONTH_ABR", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Connexion active requise.
        /// </summary>
        internal static string STR_MSGBOX_ACTIVE_DEVICE_CONNECTION_REQUIRED {
            get {
                return ResourceManager.GetString("STR_MSGBOX_ACTIVE_DEVICE_CONNECTION_REQUIRED", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Ajouter aux dispositifs gérés?.
        /// </summary>
        internal static string STR_MSGBOX_ADD_TO_DEVICE_LIST {
            get {
                return ResourceManager.GetString("STR_MSGBOX_ADD_TO_DEVICE_LIST", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Devez-vous créer une vue de données ?.
        /// </summary>
        internal static string STR_MSGBOX_CREATE_DATA_VIEWS {
            get {
                return ResourceManager.GetString("STR_MSGBOX_CREATE_DATA_VIEWS", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à périphérique déjà surveillé.
        /// </summary>
        internal static string STR_MSGBOX_DEVICE_ALREADY_MONITORED {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DEVICE_ALREADY_MONITORED", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à nécessite de redémarrer votre application!time.
        /// </summary>
        internal static string STR_MSGBOX_DEVICE_RESET_REQUIRED {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DEVICE_RESET_REQUIRED", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Type de dispositif différent.
        /// </summary>
        internal static string STR_MSGBOX_DIFFERENT_DEVICE_TYPE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DIFFERENT_DEVICE_TYPE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à A priori Cet équipement est différent.
        /// </summary>
        internal static string STR_MSGBOX_DIFFERENT_EQUIPMENT {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DIFFERENT_EQUIPMENT", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Différents numéros de série.
        /// </summary>
        internal static string STR_MSGBOX_DIFFERENT_SERIAL {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DIFFERENT_SERIAL", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Téléchargement de l&apos;historique terminé!.
        /// </summary>
        internal static string STR_MSGBOX_DOWNLOAD_ELOG_COMPLETE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DOWNLOAD_ELOG_COMPLETE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Lecture de la carte SD terminée!.
        /// </summary>
        internal static string STR_MSGBOX_DOWNLOAD_SDCARD_COMPLETE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DOWNLOAD_SDCARD_COMPLETE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Pas de base rien sélectionnée !.
        /// </summary>
        internal static string STR_MSGBOX_ERROR_NO_DATABASE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_ERROR_NO_DATABASE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Veux-tu semer la table avce la norme valeur within_device-Type?.
        /// </summary>
        internal static string STR_MSGBOX_INSERT_STANDARD_DEVICE_TYPE_VALUES {
            get {
                return ResourceManager.GetString("STR_MSGBOX_INSERT_STANDARD_DEVICE_TYPE_VALUES", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Niveau d&apos;accès insuffisant.
        /// </summary>
        internal static string STR_MSGBOX_INSUFFICIENT_ACCESS_LEVEL {
            get {
                return ResourceManager.GetString("STR_MSGBOX_INSUFFICIENT_ACCESS_LEVEL", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Redémarrage de l&apos;application obligatoire!.
        /// </summary>
        internal static string STR_MSGBOX_LANGUAGE_RESTART {
            get {
                return ResourceManager.GetString("STR_MSGBOX_LANGUAGE_RESTART", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Voulez-vous fermer l&apos;affichage principal?.
        /// </summary>
        internal static string STR_MSGBOX_MASTER_DISPLAY_CLOSE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_MASTER_DISPLAY_CLOSE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Aucune connexion connue disponible.
        /// </summary>
        internal static string STR_MSGBOX_NON_WORKING_DATABASE_CONNECTION {
            get {
                return ResourceManager.GetString("STR_MSGBOX_NON_WORKING_DATABASE_CONNECTION", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Souhaitez-vous ouvrir la fenêtre de configuration ?.
        /// </summary>
        internal static string STR_MSGBOX_OPEN_CONFIG_WINDOW {
            get {
                return ResourceManager.GetString("STR_MSGBOX_OPEN_CONFIG_WINDOW", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Aperçu avant impression est ouvert.
        /// </summary>
        internal static string STR_MSGBOX_PRINT_PREVIEW_OPENED {
            get {
                return ResourceManager.GetString("STR_MSGBOX_PRINT_PREVIEW_OPENED", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Vous devez redémarrer votre application!time.
        /// </summary>
        internal static string STR_MSGBOX_RESET_REQUIRED {
            get {
                return ResourceManager.GetString("STR_MSGBOX_RESET_REQUIRED", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Requête Save PROFILE: Échec ...
        /// </summary>
        internal static string STR_MSGBOX_SAVE_PROFILE_FAILED {
            get {
                return ResourceManager.GetString("STR_MSGBOX_SAVE_PROFILE_FAILED", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à 
        ///Quel type de périphérique avez-vous connecté?
        ///.
        /// </summary>
        internal static string STR_MSGBOX_UNMANAGED_CONNECTED_DEVICE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_UNMANAGED_CONNECTED_DEVICE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Température micro.
        /// </summary>
        internal static string STR_MTEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MTEMPERATURE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Mon échelle.
        /// </summary>
        internal static string STR_MY_SCALE {
            get {
                return ResourceManager.GetString("STR_MY_SCALE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Ma valeur.
        /// </summary>
        internal static string STR_MY_VALUE {
            get {
                return ResourceManager.GetString("STR_MY_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Nom.
        /// </summary>
        internal static string STR_NAME {
            get {
                return ResourceManager.GetString("STR_NAME", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Pipes nommées.
        /// </summary>
        internal static string STR_NAMED_PIPES {
            get {
                return ResourceManager.GetString("STR_NAMED_PIPES", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Navigation.
        /// </summary>
        internal static string STR_NAVIGATION {
            get {
                return ResourceManager.GetString("STR_NAVIGATION", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Alerte de pression négative.
        /// </summary>
        internal static string STR_NEGATIVE_PRESSURE_WATCH {
            get {
                return ResourceManager.GetString("STR_NEGATIVE_PRESSURE_WATCH", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Nom netbios.
        /// </summary>
        internal static string STR_NETBIOS_NAME {
            get {
                return ResourceManager.GetString("STR_NETBIOS_NAME", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Nouveau.
        /// </summary>
        internal static string STR_NEW {
            get {
                return ResourceManager.GetString("STR_NEW", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Nouvelle connexion de base de données.
        /// </summary>
        internal static string STR_NEW_DATABASE_CONNECTION {
            get {
                return ResourceManager.GetString("STR_NEW_DATABASE_CONNECTION", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à New Date.
        /// </summary>
        internal static string STR_NEW_DATE {
            get {
                return ResourceManager.GetString("STR_NEW_DATE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Nouveau périphérique détecté.
        /// </summary>
        internal static string STR_NEW_DEVICE_DETECTED {
            get {
                return ResourceManager.GetString("STR_NEW_DEVICE_DETECTED", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Nouveau périphérique Ethernet détecté.
        /// </summary>
        internal static string STR_NEW_DEVICE_DETECTED_ETHERNET {
            get {
                return ResourceManager.GetString("STR_NEW_DEVICE_DETECTED_ETHERNET", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Nouveau périphérique USB détecté.
        /// </summary>
        internal static string STR_NEW_DEVICE_DETECTED_USB {
            get {
                return ResourceManager.GetString("STR_NEW_DEVICE_DETECTED_USB", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Nouvel affichage.
        /// </summary>
        internal static string STR_NEW_DISPLAY {
            get {
                return ResourceManager.GetString("STR_NEW_DISPLAY", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Nouveau PIN.
        /// </summary>
        internal static string STR_NEW_PIN {
            get {
                return ResourceManager.GetString("STR_NEW_PIN", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Répéter le nouveau PIN.
        /// </summary>
        internal static string STR_NEW_PIN_AGAIN {
            get {
                return ResourceManager.GetString("STR_NEW_PIN_AGAIN", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Nouvelle Valeur de pré-calibration.
        /// </summary>
        internal static string STR_NEW_PRECALIBRATION_VALUE {
            get {
                return ResourceManager.GetString("STR_NEW_PRECALIBRATION_VALUE", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Suivant.
        /// </summary>
        internal static string STR_NEXT {
            get {
                return ResourceManager.GetString("STR_NEXT", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Prochaine mesure.
        /// </summary>
        internal static string STR_NEXT_MEASUREMENT {
            get {
                return ResourceManager.GetString("STR_NEXT_MEASUREMENT", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Surnom.
        /// </summary>
        internal static string STR_NICKNAME {
            get {
                return ResourceManager.GetString("STR_NICKNAME", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Non.
        /// </summary>
        internal static string STR_NO {
            get {
                return ResourceManager.GetString("STR_NO", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Pas de connexion.
        /// </summary>
        internal static string STR_NO_CONNECTION {
            get {
                return ResourceManager.GetString("STR_NO_CONNECTION", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Pas de base de données sélectionnée.
        /// </summary>
        internal static string STR_NO_DATABASE_SELECTED {
            get {
                return ResourceManager.GetString("STR_NO_DATABASE_SELECTED", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Aucun dispositif trouvé.
        /// </summary>
        internal static string STR_NO_DEVICES_FOUND {
            get {
                return ResourceManager.GetString("STR_NO_DEVICES_FOUND", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Pas d&apos;erreur.
        /// </summary>
        internal static string STR_NO_ERROR {
            get {
                return ResourceManager.GetString("STR_NO_ERROR", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Aucun jeu valide trouvé dans le pool de données.
        /// </summary>
        internal static string STR_NO_SERIES_FOUND_IN_DATA_POOL {
            get {
                return ResourceManager.GetString("STR_NO_SERIES_FOUND_IN_DATA_POOL", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Aucun jeu valide trouvé dans le tableau.
        /// </summary>
        internal static string STR_NO_SERIES_IN_CHART {
            get {
                return ResourceManager.GetString("STR_NO_SERIES_IN_CHART", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Pas de données valides.
        /// </summary>
        internal static string STR_NO_VALID_DATA {
            get {
                return ResourceManager.GetString("STR_NO_VALID_DATA", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Aucune donnée valide trouvée dans le pool de données.
        /// </summary>
        internal static string STR_NO_VALID_DATA_FOUND {
            get {
                return ResourceManager.GetString("STR_NO_VALID_DATA_FOUND", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Norme.
        /// </summary>
        internal static string STR_NORM {
            get {
                return ResourceManager.GetString("STR_NORM", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Normalisation désactivée pour les données importées.
        /// </summary>
        internal static string STR_NORMALIZATION_DISABLED {
            get {
                return ResourceManager.GetString("STR_NORMALIZATION_DISABLED", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Non installé.
        /// </summary>
        internal static string STR_NOT_EQUIPPED {
            get {
                return ResourceManager.GetString("STR_NOT_EQUIPPED", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Pas présent.
        /// </summary>
        internal static string STR_NOT_PRESENT {
            get {
                return ResourceManager.GetString("STR_NOT_PRESENT", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à En ce moment.
        /// </summary>
        internal static string STR_NOW {
            get {
                return ResourceManager.GetString("STR_NOW", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Synchronisation automatique du protocole NTP.
        /// </summary>
        internal static string STR_NTP_AUTO {
            get {
                return ResourceManager.GetString("STR_NTP_AUTO", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Adresse IP du serveur NTP.
        /// </summary>
        internal static string STR_NTP_IP_ADDRESS {
            get {
                return ResourceManager.GetString("STR_NTP_IP_ADDRESS", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Port NTP.
        /// </summary>
        internal static string STR_NTP_PORT {
            get {
                return ResourceManager.GetString("STR_NTP_PORT", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à Fonction NTP utilisant l&apos;alimentation électrique principale.
        /// </summary>
        internal static string STR_NTP_PWR {
            get {
                return ResourceManager.GetString("STR_NTP_PWR", resourceCulture);
            }
        }

        /// <summary>
        /// Recherche une chaîne localisée semblable à O2.
        /// </summary>
        internal static string STR_O2 {
            get {
                return ResourceManager.GetString("STR_O2", resourceCulture);
            }
        }

    }
}
