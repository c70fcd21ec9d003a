namespace CydeTia {
    internal partial class Strings_French {

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le matériel que vous utilisez ne semble pas être adapté à ce logiciel
        ///. ISE_GasControl enregistre le matériel que vous utilisez dans le fichier id.cfg.
        ///Vous ne pouvez utiliser qu&apos;un matériel spécifique à l&apos;enregistrement trouvé avec ce logiciel.
        ///Supprimez le fichier id.cfg si vous souhaitez utiliser un autre appareil..
        /// </summary>
        internal static string STR_MSGBOX_DIFFERENT_EQUIPMENT {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DIFFERENT_EQUIPMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Attention: SNR de l&apos;appareil actuellement détecté différent de l&apos;appareil de l&apos;enregistrement avec ce logiciel /!\ actuellement ISE_GasControl prend en charge le matériel the register.Supprimez le fichier id.cfg si vous souhaitez utiliser un autre appareil..
        /// </summary>
        internal static string STR_MSGBOX_DIFFERENT_SERIAL {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DIFFERENT_SERIAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Téléchargé ELOG.
        /// </summary>
        internal static string STR_MSGBOX_DOWNLOAD_ELOG_COMPLETE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DOWNLOAD_ELOG_COMPLETE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Téléchargé données SD Card.
        /// </summary>
        internal static string STR_MSGBOX_DOWNLOAD_SDCARD_COMPLETE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_DOWNLOAD_SDCARD_COMPLETE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La base de données ne peut pas être consulté. Le logiciel sera fermé. Vérifier la chaîne de connexion de la base de données dans le fichier App.Config.
        /// </summary>
        internal static string STR_MSGBOX_ERROR_NO_DATABASE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_ERROR_NO_DATABASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Les valeurs par défaut des sorties cible ne sont pas disponibles dans la base de données. Insérer les valeurs standard ?.
        /// </summary>
        internal static string STR_MSGBOX_INSERT_STANDARD_DEVICE_TYPE_VALUES {
            get {
                return ResourceManager.GetString("STR_MSGBOX_INSERT_STANDARD_DEVICE_TYPE_VALUES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous n&apos;avez pas assez de droits d&apos;accès pour effectuer cette opération. Contactez votre administrateur système pour avoir plus de permissions..
        /// </summary>
        internal static string STR_MSGBOX_INSUFFICIENT_ACCESS_LEVEL {
            get {
                return ResourceManager.GetString("STR_MSGBOX_INSUFFICIENT_ACCESS_LEVEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pour que les changements de langue prennent effet, le logiciel doit redémarrer..
        /// </summary>
        internal static string STR_MSGBOX_LANGUAGE_RESTART {
            get {
                return ResourceManager.GetString("STR_MSGBOX_LANGUAGE_RESTART", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Les contrôles tactiles de l&apos;écran maître ont été switchées sur le clavier à l&apos;écran.
        ///
        ///Pour restaurer les contrôles du maître, appuyez sur la touche suivante:
        ///
        ///(droit) - (en bas) - (droite) - (en bas) - (gauche)
        ///
        ///Ou, changer la direction étant de contrôle par le biais de la PC-Software..
        /// </summary>
        internal static string STR_MSGBOX_MASTER_DISPLAY_CLOSE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_MASTER_DISPLAY_CLOSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à On ne peut pas connecter à la base de données spécifiée. Essayez avec une autre base de données..
        /// </summary>
        internal static string STR_MSGBOX_NON_WORKING_DATABASE_CONNECTION {
            get {
                return ResourceManager.GetString("STR_MSGBOX_NON_WORKING_DATABASE_CONNECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ouvrez la première appareil spécifié par le biais du dialogue Design ?.
        /// </summary>
        internal static string STR_MSGBOX_OPEN_CONFIG_WINDOW {
            get {
                return ResourceManager.GetString("STR_MSGBOX_OPEN_CONFIG_WINDOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aperçu avant impression est ouverte..
        /// </summary>
        internal static string STR_MSGBOX_PRINT_PREVIEW_OPENED {
            get {
                return ResourceManager.GetString("STR_MSGBOX_PRINT_PREVIEW_OPENED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pour appliquer les changements, l&apos;application doit être redémarrée!.
        /// </summary>
        internal static string STR_MSGBOX_RESET_REQUIRED {
            get {
                return ResourceManager.GetString("STR_MSGBOX_RESET_REQUIRED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Échec de l&apos;enregistrement du profil. La matrice des événements système va en conséquence fonctionner avec la configuration d&apos;usine actuelle..
        /// </summary>
        internal static string STR_MSGBOX_SAVE_PROFILE_FAILED {
            get {
                return ResourceManager.GetString("STR_MSGBOX_SAVE_PROFILE_FAILED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Un appareil non géré est actuellement connectée à ce PC..
        /// </summary>
        internal static string STR_MSGBOX_UNMANAGED_CONNECTED_DEVICE {
            get {
                return ResourceManager.GetString("STR_MSGBOX_UNMANAGED_CONNECTED_DEVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Température du milieu (T3).
        /// </summary>
        internal static string STR_MTEMPERATURE {
            get {
                return ResourceManager.GetString("STR_MTEMPERATURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Résultats.
        /// </summary>
        internal static string STR_MY_SCALE {
            get {
                return ResourceManager.GetString("STR_MY_SCALE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valeurs.
        /// </summary>
        internal static string STR_MY_VALUE {
            get {
                return ResourceManager.GetString("STR_MY_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom.
        /// </summary>
        internal static string STR_NAME {
            get {
                return ResourceManager.GetString("STR_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Prises de nom.
        /// </summary>
        internal static string STR_NAMED_PIPES {
            get {
                return ResourceManager.GetString("STR_NAMED_PIPES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Navigation.
        /// </summary>
        internal static string STR_NAVIGATION {
            get {
                return ResourceManager.GetString("STR_NAVIGATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Montre de pression négative.
        /// </summary>
        internal static string STR_NEGATIVE_PRESSURE_WATCH {
            get {
                return ResourceManager.GetString("STR_NEGATIVE_PRESSURE_WATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom de NetBIOS.
        /// </summary>
        internal static string STR_NETBIOS_NAME {
            get {
                return ResourceManager.GetString("STR_NETBIOS_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nouveau.
        /// </summary>
        internal static string STR_NEW {
            get {
                return ResourceManager.GetString("STR_NEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nouvelle connexion à la base de données.
        /// </summary>
        internal static string STR_NEW_DATABASE_CONNECTION {
            get {
                return ResourceManager.GetString("STR_NEW_DATABASE_CONNECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date du nouveau.
        /// </summary>
        internal static string STR_NEW_DATE {
            get {
                return ResourceManager.GetString("STR_NEW_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nouveau dispositif détecté.
        /// </summary>
        internal static string STR_NEW_DEVICE_DETECTED {
            get {
                return ResourceManager.GetString("STR_NEW_DEVICE_DETECTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dispositif compatible trouvés via Ethernet.
        /// </summary>
        internal static string STR_NEW_DEVICE_DETECTED_ETHERNET {
            get {
                return ResourceManager.GetString("STR_NEW_DEVICE_DETECTED_ETHERNET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dispositif compatible trouvés via USB.
        /// </summary>
        internal static string STR_NEW_DEVICE_DETECTED_USB {
            get {
                return ResourceManager.GetString("STR_NEW_DEVICE_DETECTED_USB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nouvel écran.
        /// </summary>
        internal static string STR_NEW_DISPLAY {
            get {
                return ResourceManager.GetString("STR_NEW_DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nouvelle code PIN.
        /// </summary>
        internal static string STR_NEW_PIN {
            get {
                return ResourceManager.GetString("STR_NEW_PIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nouveau code PIN (nouveau).
        /// </summary>
        internal static string STR_NEW_PIN_AGAIN {
            get {
                return ResourceManager.GetString("STR_NEW_PIN_AGAIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nouvelle valeur de précalibrage.
        /// </summary>
        internal static string STR_NEW_PRECALIBRATION_VALUE {
            get {
                return ResourceManager.GetString("STR_NEW_PRECALIBRATION_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Suivant.
        /// </summary>
        internal static string STR_NEXT {
            get {
                return ResourceManager.GetString("STR_NEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Prochaine mesure.
        /// </summary>
        internal static string STR_NEXT_MEASUREMENT {
            get {
                return ResourceManager.GetString("STR_NEXT_MEASUREMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Surnom.
        /// </summary>
        internal static string STR_NICKNAME {
            get {
                return ResourceManager.GetString("STR_NICKNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Non.
        /// </summary>
        internal static string STR_NO {
            get {
                return ResourceManager.GetString("STR_NO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pas de connexion.
        /// </summary>
        internal static string STR_NO_CONNECTION {
            get {
                return ResourceManager.GetString("STR_NO_CONNECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun nom de base de données a été sélectionné.
        /// </summary>
        internal static string STR_NO_DATABASE_SELECTED {
            get {
                return ResourceManager.GetString("STR_NO_DATABASE_SELECTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucune base de données.
        /// </summary>
        internal static string STR_NO_DATABASES_DEFINED {
            get {
                return ResourceManager.GetString("STR_NO_DATABASES_DEFINED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun dispositifs compatibles ISE ont été trouvés.
        /// </summary>
        internal static string STR_NO_DEVICES_FOUND {
            get {
                return ResourceManager.GetString("STR_NO_DEVICES_FOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pas d&apos;erreur.
        /// </summary>
        internal static string STR_NO_ERROR {
            get {
                return ResourceManager.GetString("STR_NO_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucune série trouvée dans le pool de donné.
        /// </summary>
        internal static string STR_NO_SERIES_FOUND_IN_DATA_POOL {
            get {
                return ResourceManager.GetString("STR_NO_SERIES_FOUND_IN_DATA_POOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Il n’y a pas des séries de données dans le graphique.
        /// </summary>
        internal static string STR_NO_SERIES_IN_CHART {
            get {
                return ResourceManager.GetString("STR_NO_SERIES_IN_CHART", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pas de données valides.
        /// </summary>
        internal static string STR_NO_VALID_DATA {
            get {
                return ResourceManager.GetString("STR_NO_VALID_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pas de données valides trouvé.
        /// </summary>
        internal static string STR_NO_VALID_DATA_FOUND {
            get {
                return ResourceManager.GetString("STR_NO_VALID_DATA_FOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Norme.
        /// </summary>
        internal static string STR_NORM {
            get {
                return ResourceManager.GetString("STR_NORM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Normalisation désactivée.
        /// </summary>
        internal static string STR_NORMALIZATION_DISABLED {
            get {
                return ResourceManager.GetString("STR_NORMALIZATION_DISABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le nombre de conducteurs de l&apos;unité n&apos;a pas encore vérifié.
        /// </summary>
        internal static string STR_NOT_CHECKED_YET {
            get {
                return ResourceManager.GetString("STR_NOT_CHECKED_YET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Non équipé.
        /// </summary>
        internal static string STR_NOT_EQUIPPED {
            get {
                return ResourceManager.GetString("STR_NOT_EQUIPPED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Absent.
        /// </summary>
        internal static string STR_NOT_PRESENT {
            get {
                return ResourceManager.GetString("STR_NOT_PRESENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Maintenant.
        /// </summary>
        internal static string STR_NOW {
            get {
                return ResourceManager.GetString("STR_NOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Synchronisation du temps du réveil.
        /// </summary>
        internal static string STR_NTP_AUTO {
            get {
                return ResourceManager.GetString("STR_NTP_AUTO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Adresse IP du serveur NTP.
        /// </summary>
        internal static string STR_NTP_IP_ADDRESS {
            get {
                return ResourceManager.GetString("STR_NTP_IP_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Port du serveur NTP.
        /// </summary>
        internal static string STR_NTP_PORT {
            get {
                return ResourceManager.GetString("STR_NTP_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Synchroniser le temps au démarrage de l&apos;appareil.
        /// </summary>
        internal static string STR_NTP_PWR {
            get {
                return ResourceManager.GetString("STR_NTP_PWR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à O2.
        /// </summary>
        internal static string STR_O2 {
            get {
                return ResourceManager.GetString("STR_O2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Capteur O2.
        /// </summary>
        internal static string STR_O2_SENSOR {
            get {
                return ResourceManager.GetString("STR_O2_SENSOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Heures.
        /// </summary>
        internal static string STR_OCLOCK {
            get {
                return ResourceManager.GetString("STR_OCLOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Code PIN du fabricant.
        /// </summary>
        internal static string STR_OEM_PIN {
            get {
                return ResourceManager.GetString("STR_OEM_PIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à OEM PIN.
        /// </summary>
        internal static string STR_OEMPIN {
            get {
                return ResourceManager.GetString("STR_OEMPIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Arrêt.
        /// </summary>
        internal static string STR_OFF {
            get {
                return ResourceManager.GetString("STR_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Offset.
        /// </summary>
        internal static string STR_OFFSET {
            get {
                return ResourceManager.GetString("STR_OFFSET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Décalage.
        /// </summary>
        internal static string STR_OFFSET_GEN {
            get {
                return ResourceManager.GetString("STR_OFFSET_GEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à OK.
        /// </summary>
        internal static string STR_OK {
            get {
                return ResourceManager.GetString("STR_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ancienne code PIN.
        /// </summary>
        internal static string STR_OLD_PIN {
            get {
                return ResourceManager.GetString("STR_OLD_PIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à On.
        /// </summary>
        internal static string STR_ON {
            get {
                return ResourceManager.GetString("STR_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sur les deux.
        /// </summary>
        internal static string STR_ON_ALL {
            get {
                return ResourceManager.GetString("STR_ON_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sur les erreurs.
        /// </summary>
        internal static string STR_ON_ERRORS {
            get {
                return ResourceManager.GetString("STR_ON_ERRORS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à HORS En ligne.
        /// </summary>
        internal static string STR_ON_OFF {
            get {
                return ResourceManager.GetString("STR_ON_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Lecture (En appliquant la valeur min / max).
        /// </summary>
        internal static string STR_ON_POPUP_OVERFLOW_APPLY_MINMAX_VALUE {
            get {
                return ResourceManager.GetString("STR_ON_POPUP_OVERFLOW_APPLY_MINMAX_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Lecture (Ignorer l&apos;entrée).
        /// </summary>
        internal static string STR_ON_POPUP_OVERFLOW_IGNORE_INPUT {
            get {
                return ResourceManager.GetString("STR_ON_POPUP_OVERFLOW_IGNORE_INPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gamme d&apos;erreur.
        /// </summary>
        internal static string STR_ON_POPUP_RANGE_ERROR {
            get {
                return ResourceManager.GetString("STR_ON_POPUP_RANGE_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ouvert.
        /// </summary>
        internal static string STR_OPEN {
            get {
                return ResourceManager.GetString("STR_OPEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ouvert.
        /// </summary>
        internal static string STR_OPEN2 {
            get {
                return ResourceManager.GetString("STR_OPEN2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ouvreur.
        /// </summary>
        internal static string STR_OPENER {
            get {
                return ResourceManager.GetString("STR_OPENER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Heures de fonctionnement.
        /// </summary>
        internal static string STR_OPERATING_HOURS {
            get {
                return ResourceManager.GetString("STR_OPERATING_HOURS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à État de fonctionnement.
        /// </summary>
        internal static string STR_OPERATING_STATUS {
            get {
                return ResourceManager.GetString("STR_OPERATING_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rapport d&apos;opération.
        /// </summary>
        internal static string STR_OPERATION_REPORT {
            get {
                return ResourceManager.GetString("STR_OPERATION_REPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à facultatif.
        /// </summary>
        internal static string STR_OPTIONAL {
            get {
                return ResourceManager.GetString("STR_OPTIONAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Options.
        /// </summary>
        internal static string STR_OPTIONS {
            get {
                return ResourceManager.GetString("STR_OPTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Carte de sortie.
        /// </summary>
        internal static string STR_OUPUT_CARD {
            get {
                return ResourceManager.GetString("STR_OUPUT_CARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sortie.
        /// </summary>
        internal static string STR_OUTPUT {
            get {
                return ResourceManager.GetString("STR_OUTPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Carte de sortie.
        /// </summary>
        internal static string STR_OUTPUT_CARD {
            get {
                return ResourceManager.GetString("STR_OUTPUT_CARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Canaux de sortie.
        /// </summary>
        internal static string STR_OUTPUT_CHANNELS {
            get {
                return ResourceManager.GetString("STR_OUTPUT_CHANNELS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Courant de sortie.
        /// </summary>
        internal static string STR_OUTPUT_CURRENT {
            get {
                return ResourceManager.GetString("STR_OUTPUT_CURRENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Côté de sortie.
        /// </summary>
        internal static string STR_OUTPUT_SIDE {
            get {
                return ResourceManager.GetString("STR_OUTPUT_SIDE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sorties.
        /// </summary>
        internal static string STR_OUTPUTS {
            get {
                return ResourceManager.GetString("STR_OUTPUTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vue d&apos;ensemble.
        /// </summary>
        internal static string STR_OVERVIEW {
            get {
                return ResourceManager.GetString("STR_OVERVIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Écraser le fichier?.
        /// </summary>
        internal static string STR_OVERWRITE_FILE_PROMPT {
            get {
                return ResourceManager.GetString("STR_OVERWRITE_FILE_PROMPT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Teneur en oxygène.
        /// </summary>
        internal static string STR_OXYGEN_CONTENT {
            get {
                return ResourceManager.GetString("STR_OXYGEN_CONTENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dernière mesure de la teneur en O2.
        /// </summary>
        internal static string STR_OXYGEN_LAST_MEASUREMENT {
            get {
                return ResourceManager.GetString("STR_OXYGEN_LAST_MEASUREMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Prochaine mesure en O2.
        /// </summary>
        internal static string STR_OXYGEN_NEXT_MEASUREMENT {
            get {
                return ResourceManager.GetString("STR_OXYGEN_NEXT_MEASUREMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à l&apos;arrière-plan de la page.
        /// </summary>
        internal static string STR_PAGE_BACKGROUND {
            get {
                return ResourceManager.GetString("STR_PAGE_BACKGROUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Page {0} de {1}.
        /// </summary>
        internal static string STR_PAGE_OF {
            get {
                return ResourceManager.GetString("STR_PAGE_OF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Print Aperçu.
        /// </summary>
        internal static string STR_PAGE_PREVIEW {
            get {
                return ResourceManager.GetString("STR_PAGE_PREVIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Configuration de la page.
        /// </summary>
        internal static string STR_PAGE_SETUP {
            get {
                return ResourceManager.GetString("STR_PAGE_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Parité.
        /// </summary>
        internal static string STR_PARITY {
            get {
                return ResourceManager.GetString("STR_PARITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mot de passe.
        /// </summary>
        internal static string STR_PASSWORD {
            get {
                return ResourceManager.GetString("STR_PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Percentage.
        /// </summary>
        internal static string STR_PERCENTAGE {
            get {
                return ResourceManager.GetString("STR_PERCENTAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Périphérie.
        /// </summary>
        internal static string STR_PERIPHERY {
            get {
                return ResourceManager.GetString("STR_PERIPHERY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Essayez numéro 1 de 3.
        /// </summary>
        internal static string STR_PIN_PROMPT_1 {
            get {
                return ResourceManager.GetString("STR_PIN_PROMPT_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Essayez numéro 2 de 3.
        /// </summary>
        internal static string STR_PIN_PROMPT_2 {
            get {
                return ResourceManager.GetString("STR_PIN_PROMPT_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Essayez numéro 3 de 3.
        /// </summary>
        internal static string STR_PIN_PROMPT_3 {
            get {
                return ResourceManager.GetString("STR_PIN_PROMPT_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Entrée de PIN.
        /// </summary>
        internal static string STR_PINPUT {
            get {
                return ResourceManager.GetString("STR_PINPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à S&apos;il vous plaît entrer votre NIP de 4 chiffres.
        /// </summary>
        internal static string STR_PLEASE_ENTER_PIN {
            get {
                return ResourceManager.GetString("STR_PLEASE_ENTER_PIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez patienter.
        /// </summary>
        internal static string STR_PLEASE_WAIT {
            get {
                return ResourceManager.GetString("STR_PLEASE_WAIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez patienter, Lecture de données....
        /// </summary>
        internal static string STR_PLEASE_WAIT_READING_DATA {
            get {
                return ResourceManager.GetString("STR_PLEASE_WAIT_READING_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Point dans le temps.
        /// </summary>
        internal static string STR_POINT_IN_TIME {
            get {
                return ResourceManager.GetString("STR_POINT_IN_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Traduit par.
        /// </summary>
        internal static string STR_POLISH {
            get {
                return ResourceManager.GetString("STR_POLISH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Editer le paramètre.
        /// </summary>
        internal static string STR_POPUP_EDIT_SETTINGS {
            get {
                return ResourceManager.GetString("STR_POPUP_EDIT_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Porte.
        /// </summary>
        internal static string STR_PORT {
            get {
                return ResourceManager.GetString("STR_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Position.
        /// </summary>
        internal static string STR_POSITION {
            get {
                return ResourceManager.GetString("STR_POSITION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Puissance.
        /// </summary>
        internal static string STR_POWER {
            get {
                return ResourceManager.GetString("STR_POWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Puissance fournie.
        /// </summary>
        internal static string STR_POWER_FED {
            get {
                return ResourceManager.GetString("STR_POWER_FED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ppm.
        /// </summary>
        internal static string STR_PPM {
            get {
                return ResourceManager.GetString("STR_PPM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pré-étalonnage.
        /// </summary>
        internal static string STR_PRECALIBRATION {
            get {
                return ResourceManager.GetString("STR_PRECALIBRATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pré-étalonnage d&apos;un gaz.
        /// </summary>
        internal static string STR_PRECALIBRATION_GAS {
            get {
                return ResourceManager.GetString("STR_PRECALIBRATION_GAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Présent.
        /// </summary>
        internal static string STR_PRESENT {
            get {
                return ResourceManager.GetString("STR_PRESENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pression.
        /// </summary>
        internal static string STR_PRESSURE {
            get {
                return ResourceManager.GetString("STR_PRESSURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pression du gaz d&apos;étalonnage.
        /// </summary>
        internal static string STR_PRESSURE_BAR {
            get {
                return ResourceManager.GetString("STR_PRESSURE_BAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pression d&apos;entrée.
        /// </summary>
        internal static string STR_PRESSURE_INPUT {
            get {
                return ResourceManager.GetString("STR_PRESSURE_INPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mesure de la pression.
        /// </summary>
        internal static string STR_PRESSURE_MEASUREMENT {
            get {
                return ResourceManager.GetString("STR_PRESSURE_MEASUREMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Précédent.
        /// </summary>
        internal static string STR_PREV {
            get {
                return ResourceManager.GetString("STR_PREV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impression.
        /// </summary>
        internal static string STR_PRINT {
            get {
                return ResourceManager.GetString("STR_PRINT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Imprimer ou Exporter.
        /// </summary>
        internal static string STR_PRINT_OR_EXPORT {
            get {
                return ResourceManager.GetString("STR_PRINT_OR_EXPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Print Aperçu.
        /// </summary>
        internal static string STR_PRINT_PREVIEW {
            get {
                return ResourceManager.GetString("STR_PRINT_PREVIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Minuterie.
        /// </summary>
        internal static string STR_PROCEDURE_TIMER {
            get {
                return ResourceManager.GetString("STR_PROCEDURE_TIMER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Données du processus.
        /// </summary>
        internal static string STR_PROCESS_DATA {
            get {
                return ResourceManager.GetString("STR_PROCESS_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Profibus.
        /// </summary>
        internal static string STR_PROFIBUS {
            get {
                return ResourceManager.GetString("STR_PROFIBUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Adresse de nœud Profibus.
        /// </summary>
        internal static string STR_PROFIBUS_NODE_ADDRESS {
            get {
                return ResourceManager.GetString("STR_PROFIBUS_NODE_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Profils.
        /// </summary>
        internal static string STR_PROFILES {
            get {
                return ResourceManager.GetString("STR_PROFILES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La programmation.
        /// </summary>
        internal static string STR_PROGRAMMING {
            get {
                return ResourceManager.GetString("STR_PROGRAMMING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Programs.
        /// </summary>
        internal static string STR_PROGRAMS {
            get {
                return ResourceManager.GetString("STR_PROGRAMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Les propriétés.
        /// </summary>
        internal static string STR_PROPERTIES {
            get {
                return ResourceManager.GetString("STR_PROPERTIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Protocole.
        /// </summary>
        internal static string STR_PROTOCOL {
            get {
                return ResourceManager.GetString("STR_PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pulse.
        /// </summary>
        internal static string STR_PULSE {
            get {
                return ResourceManager.GetString("STR_PULSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sortie Impulsion.
        /// </summary>
        internal static string STR_PULSE_OUTPUT {
            get {
                return ResourceManager.GetString("STR_PULSE_OUTPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Longueur Sortie Impulsion.
        /// </summary>
        internal static string STR_PULSE_OUTPUT_LENGTH {
            get {
                return ResourceManager.GetString("STR_PULSE_OUTPUT_LENGTH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Volume Sortie Impulsion.
        /// </summary>
        internal static string STR_PULSE_OUTPUT_VOLUME {
            get {
                return ResourceManager.GetString("STR_PULSE_OUTPUT_VOLUME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pulses.
        /// </summary>
        internal static string STR_PULSES {
            get {
                return ResourceManager.GetString("STR_PULSES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pompe.
        /// </summary>
        internal static string STR_PUMP {
            get {
                return ResourceManager.GetString("STR_PUMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tours de pompe.
        /// </summary>
        internal static string STR_PUMP_REVOLUTIONS {
            get {
                return ResourceManager.GetString("STR_PUMP_REVOLUTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Un quart.
        /// </summary>
        internal static string STR_QUARTER {
            get {
                return ResourceManager.GetString("STR_QUARTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Quartier de circulaires.
        /// </summary>
        internal static string STR_QUARTER_CIRCULAR_DISPLAY {
            get {
                return ResourceManager.GetString("STR_QUARTER_CIRCULAR_DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Quartier de laissé Circulaire.
        /// </summary>
        internal static string STR_QUARTER_CIRCULAR_LEFT_DISPLAY {
            get {
                return ResourceManager.GetString("STR_QUARTER_CIRCULAR_LEFT_DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Demandez des données au dispositif.
        /// </summary>
        internal static string STR_QUERY_DATA_FROM_THIS_DEVICE {
            get {
                return ResourceManager.GetString("STR_QUERY_DATA_FROM_THIS_DEVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Durée d&apos;interrogation.
        /// </summary>
        internal static string STR_QUERY_DURATION {
            get {
                return ResourceManager.GetString("STR_QUERY_DURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fréquence d&apos;interrogation.
        /// </summary>
        internal static string STR_QUERY_FREQUENCY {
            get {
                return ResourceManager.GetString("STR_QUERY_FREQUENCY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Requête Début.
        /// </summary>
        internal static string STR_QUERY_START {
            get {
                return ResourceManager.GetString("STR_QUERY_START", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fermer.
        /// </summary>
        internal static string STR_QUIT {
            get {
                return ResourceManager.GetString("STR_QUIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valeur aléatoire.
        /// </summary>
        internal static string STR_RANDOM_VALUE {
            get {
                return ResourceManager.GetString("STR_RANDOM_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Lire les données.
        /// </summary>
        internal static string STR_READ_DATA {
            get {
                return ResourceManager.GetString("STR_READ_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Latence.
        /// </summary>
        internal static string STR_READ_LATENCY {
            get {
                return ResourceManager.GetString("STR_READ_LATENCY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Lecture seule.
        /// </summary>
        internal static string STR_READ_ONLY {
            get {
                return ResourceManager.GetString("STR_READ_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Lire les données de la carte SD.
        /// </summary>
        internal static string STR_READ_SD_CARD_DATA {
            get {
                return ResourceManager.GetString("STR_READ_SD_CARD_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Prêt.
        /// </summary>
        internal static string STR_READY {
            get {
                return ResourceManager.GetString("STR_READY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Capteur réel.
        /// </summary>
        internal static string STR_REAL_SENSOR {
            get {
                return ResourceManager.GetString("STR_REAL_SENSOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Horloge en temps réel.
        /// </summary>
        internal static string STR_REAL_TIME_CLOCK {
            get {
                return ResourceManager.GetString("STR_REAL_TIME_CLOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Etes-vous sûre de vouloir annuler le transfert?.
        /// </summary>
        internal static string STR_REALLY_ABORT_TRANSFER {
            get {
                return ResourceManager.GetString("STR_REALLY_ABORT_TRANSFER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rebinder écran les commandes du maître.
        /// </summary>
        internal static string STR_REBIND_MASTER_DISPLAY_CONTROLS {
            get {
                return ResourceManager.GetString("STR_REBIND_MASTER_DISPLAY_CONTROLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Récepteur.
        /// </summary>
        internal static string STR_RECEIVER {
            get {
                return ResourceManager.GetString("STR_RECEIVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Intervalle d&apos;enregistrement.
        /// </summary>
        internal static string STR_RECORDING_INTERVAL {
            get {
                return ResourceManager.GetString("STR_RECORDING_INTERVAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Période d&apos;enregistrement.
        /// </summary>
        internal static string STR_RECORDING_PERIOD {
            get {
                return ResourceManager.GetString("STR_RECORDING_PERIOD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Actualiser.
        /// </summary>
        internal static string STR_REFRESH {
            get {
                return ResourceManager.GetString("STR_REFRESH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Taux de rafraîchissement.
        /// </summary>
        internal static string STR_REFRESH_TIMESPAN {
            get {
                return ResourceManager.GetString("STR_REFRESH_TIMESPAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Série d&apos;actualisation.
        /// </summary>
        internal static string STR_REFRESHING_SERIES {
            get {
                return ResourceManager.GetString("STR_REFRESHING_SERIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Seuil inférieur relatif.
        /// </summary>
        internal static string STR_RELATIVE_LOWER_TRESHOLD {
            get {
                return ResourceManager.GetString("STR_RELATIVE_LOWER_TRESHOLD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Seuil relatif supérieur.
        /// </summary>
        internal static string STR_RELATIVE_UPPER_TRESHOLD {
            get {
                return ResourceManager.GetString("STR_RELATIVE_UPPER_TRESHOLD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Relais.
        /// </summary>
        internal static string STR_RELAY {
            get {
                return ResourceManager.GetString("STR_RELAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Données de relais.
        /// </summary>
        internal static string STR_RELAY_DATA {
            get {
                return ResourceManager.GetString("STR_RELAY_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à État du relais.
        /// </summary>
        internal static string STR_RELAY_STATE {
            get {
                return ResourceManager.GetString("STR_RELAY_STATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à État du relais.
        /// </summary>
        internal static string STR_RELAY_STATUS {
            get {
                return ResourceManager.GetString("STR_RELAY_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Relais: 1.
        /// </summary>
        internal static string STR_RELAY1 {
            get {
                return ResourceManager.GetString("STR_RELAY1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Relais: 2.
        /// </summary>
        internal static string STR_RELAY2 {
            get {
                return ResourceManager.GetString("STR_RELAY2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Relais: 3.
        /// </summary>
        internal static string STR_RELAY3 {
            get {
                return ResourceManager.GetString("STR_RELAY3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Relais: 4.
        /// </summary>
        internal static string STR_RELAY4 {
            get {
                return ResourceManager.GetString("STR_RELAY4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Relais: 5.
        /// </summary>
        internal static string STR_RELAY5 {
            get {
                return ResourceManager.GetString("STR_RELAY5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Relais: 6.
        /// </summary>
        internal static string STR_RELAY6 {
            get {
                return ResourceManager.GetString("STR_RELAY6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Relais: 7.
        /// </summary>
        internal static string STR_RELAY7 {
            get {
                return ResourceManager.GetString("STR_RELAY7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Relais: 8.
        /// </summary>
        internal static string STR_RELAY8 {
            get {
                return ResourceManager.GetString("STR_RELAY8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Relais.
        /// </summary>
        internal static string STR_RELAYS {
            get {
                return ResourceManager.GetString("STR_RELAYS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Restant.
        /// </summary>
        internal static string STR_REMAINING {
            get {
                return ResourceManager.GetString("STR_REMAINING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Se souvenir des dispositifs à la fermeture.
        /// </summary>
        internal static string STR_REMEMBER_DEVICES_ON_QUIT {
            get {
                return ResourceManager.GetString("STR_REMEMBER_DEVICES_ON_QUIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Refroidissement à distance.
        /// </summary>
        internal static string STR_REMOTE_COLD {
            get {
                return ResourceManager.GetString("STR_REMOTE_COLD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ventilateurs à distance.
        /// </summary>
        internal static string STR_REMOTE_FAN {
            get {
                return ResourceManager.GetString("STR_REMOTE_FAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Demande à distance.
        /// </summary>
        internal static string STR_REMOTE_REQUEST {
            get {
                return ResourceManager.GetString("STR_REMOTE_REQUEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Réinitialisation à distance.
        /// </summary>
        internal static string STR_REMOTE_RESET {
            get {
                return ResourceManager.GetString("STR_REMOTE_RESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Torche à distance.
        /// </summary>
        internal static string STR_REMOTE_TORCH {
            get {
                return ResourceManager.GetString("STR_REMOTE_TORCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Retirer.
        /// </summary>
        internal static string STR_REMOVE {
            get {
                return ResourceManager.GetString("STR_REMOVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supprimer cycle de la comparaison.
        /// </summary>
        internal static string STR_REMOVE_CYCLE_FROM_COMPARISON {
            get {
                return ResourceManager.GetString("STR_REMOVE_CYCLE_FROM_COMPARISON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supprimer appareil.
        /// </summary>
        internal static string STR_REMOVE_DEVICE {
            get {
                return ResourceManager.GetString("STR_REMOVE_DEVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supprimer l&apos;échelle du graphique.
        /// </summary>
        internal static string STR_REMOVE_SCALE {
            get {
                return ResourceManager.GetString("STR_REMOVE_SCALE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supprimer de la plage de la comparaison.
        /// </summary>
        internal static string STR_REMOVE_TIMESPAN_FROM_COMPARISON {
            get {
                return ResourceManager.GetString("STR_REMOVE_TIMESPAN_FROM_COMPARISON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supprimer la valeur de la graphique.
        /// </summary>
        internal static string STR_REMOVE_VALUE {
            get {
                return ResourceManager.GetString("STR_REMOVE_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supprimer appareil virtuel.
        /// </summary>
        internal static string STR_REMOVE_VIRTUAL_DEVICE {
            get {
                return ResourceManager.GetString("STR_REMOVE_VIRTUAL_DEVICE", resourceCulture);
            }
        }
    }
}
