/*
 * Exposes read-only static text properties, each of which fetches one localized string by handing
 * a fixed key and the class-wide resourceCulture to ResourceManager.GetString. Nothing is cached
 * here. Every property read performs a fresh lookup, so the result follows whatever
 * resourceCulture holds at the moment of the read. The keys cover labels for filters, enable
 * switches, error displays, Ethernet settings, logging intervals, device event names, file and
 * firmware actions, and gas analyser channel data. Callers can only read these values, and no code
 * in the file writes any state.
 */
namespace CydeTia {
    internal partial class _Strings_French {
        /// <summary>
        /// Every getter here has the same shape: a string literal key identical to the property
        /// name, passed to GetString together with resourceCulture. Renaming only the property
        /// leaves the lookup unchanged, while editing only the literal changes which resource entry
        /// is read. The two must therefore be kept in step by hand.
        /// </summary>
        internal static string STR_ELOSS_FILTER {
            get {
                // The key is written as a literal rather than nameof(STR_ELOSS_FILTER), so the
                // compiler does not compare it with the property name. A mismatch compiles without
                // complaint and only shows up at run time as the wrong text.
                return ResourceManager.GetString("STR_ELOSS_FILTER", resourceCulture);
            }
        }
        /// <summary>
        /// The property has a getter and no setter, so callers cannot assign a text. Whatever
        /// GetString returns for this key and culture is passed straight back without any
        /// substitution or formatting.
        /// </summary>
        internal static string STR_ELOSS_POWER {
            get {
                return ResourceManager.GetString("STR_ELOSS_POWER", resourceCulture);
            }
        }
        /// <summary>
        /// The STR_ENABLE_ group has one key per switchable item: CH4, CO2, fan, gate and input.
        /// Adding another item means adding both a resource entry under the new key and a matching
        /// getter here, because nothing builds these keys from a parameter.
        /// </summary>
        internal static string STR_ENABLE_CH4 {
            get {
                return ResourceManager.GetString("STR_ENABLE_CH4", resourceCulture);
            }
        }
        internal static string STR_ENABLE_CO2 {
            get {
                return ResourceManager.GetString("STR_ENABLE_CO2", resourceCulture);
            }
        }
        internal static string STR_ENABLE_FAN {
            get {
                return ResourceManager.GetString("STR_ENABLE_FAN", resourceCulture);
            }
        }
        internal static string STR_ENABLE_GATE {
            get {
                return ResourceManager.GetString("STR_ENABLE_GATE", resourceCulture);
            }
        }
        internal static string STR_ENABLE_INPUT {
            get {
                return ResourceManager.GetString("STR_ENABLE_INPUT", resourceCulture);
            }
        }
        /// <summary>
        /// STR_ENABLED is a separate key from the STR_ENABLE_ family. It is looked up on its own
        /// and shares no text with those entries, even though the names overlap.
        /// </summary>
        internal static string STR_ENABLED {
            get {
                return ResourceManager.GetString("STR_ENABLED", resourceCulture);
            }
        }
        /// <summary>
        /// STR_END and STR_END_TIME below are independent entries. A longer key that starts with a
        /// shorter one is still a separate lookup, so changing one text never affects the other.
        /// </summary>
        internal static string STR_END {
            get {
                return ResourceManager.GetString("STR_END", resourceCulture);
            }
        }
        internal static string STR_END_TIME {
            get {
                return ResourceManager.GetString("STR_END_TIME", resourceCulture);
            }
        }
        internal static string STR_ENERGY_PER_PULSE {
            get {
                return ResourceManager.GetString("STR_ENERGY_PER_PULSE", resourceCulture);
            }
        }
        internal static string STR_ENGINE_CONTROL {
            get {
                return ResourceManager.GetString("STR_ENGINE_CONTROL", resourceCulture);
            }
        }
        /// <summary>
        /// The language name is itself resolved through resourceCulture. The label shown for
        /// English therefore depends on the culture currently in effect, not on the language it
        /// names, and the same holds for STR_FRENCH further down.
        /// </summary>
        internal static string STR_ENGLISH {
            get {
                return ResourceManager.GetString("STR_ENGLISH", resourceCulture);
            }
        }
        internal static string STR_EQUIPMENT_VARIANT {
            get {
                return ResourceManager.GetString("STR_EQUIPMENT_VARIANT", resourceCulture);
            }
        }
        internal static string STR_ERASE_DATA {
            get {
                return ResourceManager.GetString("STR_ERASE_DATA", resourceCulture);
            }
        }
        internal static string STR_ERASE_DATA_WARNING {
            get {
                return ResourceManager.GetString("STR_ERASE_DATA_WARNING", resourceCulture);
            }
        }
        /// <summary>
        /// STR_ERASE_DATA_WARNING and STR_ERASE_DATA_WARNING2 are two independent entries. The
        /// trailing digit is part of the key, and each getter reads only its own entry.
        /// </summary>
        internal static string STR_ERASE_DATA_WARNING2 {
            get {
                return ResourceManager.GetString("STR_ERASE_DATA_WARNING2", resourceCulture);
            }
        }
        internal static string STR_ERASE_LOGGER_DATA {
            get {
                return ResourceManager.GetString("STR_ERASE_LOGGER_DATA", resourceCulture);
            }
        }
        /// <summary>
        /// The STR_ERROR group (plain, code, description, diag, state, step, and the plural
        /// STR_ERRORS) is a set of separate labels. Each getter takes no arguments, so any error
        /// value shown next to these labels must be supplied and formatted by the caller.
        /// </summary>
        internal static string STR_ERROR {
            get {
                return ResourceManager.GetString("STR_ERROR", resourceCulture);
            }
        }
        internal static string STR_ERROR_CODE {
            get {
                return ResourceManager.GetString("STR_ERROR_CODE", resourceCulture);
            }
        }
        internal static string STR_ERROR_DESCRIPTION {
            get {
                return ResourceManager.GetString("STR_ERROR_DESCRIPTION", resourceCulture);
            }
        }
        internal static string STR_ERROR_DIAG {
            get {
                return ResourceManager.GetString("STR_ERROR_DIAG", resourceCulture);
            }
        }
        internal static string STR_ERROR_STATE {
            get {
                return ResourceManager.GetString("STR_ERROR_STATE", resourceCulture);
            }
        }
        internal static string STR_ERROR_STEP {
            get {
                return ResourceManager.GetString("STR_ERROR_STEP", resourceCulture);
            }
        }
        internal static string STR_ERRORS {
            get {
                return ResourceManager.GetString("STR_ERRORS", resourceCulture);
            }
        }
        /// <summary>
        /// STR_ETA, STR_ETA_AVG and STR_ETAEVU share a prefix only in their spelling. Each resolves
        /// its own key, and a change to one resource entry leaves the others as they are.
        /// </summary>
        internal static string STR_ETA {
            get {
                return ResourceManager.GetString("STR_ETA", resourceCulture);
            }
        }
        internal static string STR_ETA_AVG {
            get {
                return ResourceManager.GetString("STR_ETA_AVG", resourceCulture);
            }
        }
        internal static string STR_ETAEVU {
            get {
                return ResourceManager.GetString("STR_ETAEVU", resourceCulture);
            }
        }
        /// <summary>
        /// The STR_ETHERNET_ getters from here down to STR_ETHERNET_USE_SMTP supply one label per
        /// network setting. They return text only and hold no setting values, so changing a label
        /// here never changes how any setting is stored or applied.
        /// </summary>
        internal static string STR_ETHERNET {
            get {
                return ResourceManager.GetString("STR_ETHERNET", resourceCulture);
            }
        }
        internal static string STR_ETHERNET_BROADCAST_PORT {
            get {
                return ResourceManager.GetString("STR_ETHERNET_BROADCAST_PORT", resourceCulture);
            }
        }
        /// <summary>
        /// A label for a flag setting is still an ordinary string here. Turning the flag's value
        /// into on/off text is not done by this getter.
        /// </summary>
        internal static string STR_ETHERNET_DHCP_FLAG {
            get {
                return ResourceManager.GetString("STR_ETHERNET_DHCP_FLAG", resourceCulture);
            }
        }
        internal static string STR_ETHERNET_DROP_TIMEOUT {
            get {
                return ResourceManager.GetString("STR_ETHERNET_DROP_TIMEOUT", resourceCulture);
            }
        }
        internal static string STR_ETHERNET_GATEWAY {
            get {
                return ResourceManager.GetString("STR_ETHERNET_GATEWAY", resourceCulture);
            }
        }
        internal static string STR_ETHERNET_IP {
            get {
                return ResourceManager.GetString("STR_ETHERNET_IP", resourceCulture);
            }
        }
        internal static string STR_ETHERNET_PORT {
            get {
                return ResourceManager.GetString("STR_ETHERNET_PORT", resourceCulture);
            }
        }
        internal static string STR_ETHERNET_RESET {
            get {
                return ResourceManager.GetString("STR_ETHERNET_RESET", resourceCulture);
            }
        }
        internal static string STR_ETHERNET_SETTINGS {
            get {
                return ResourceManager.GetString("STR_ETHERNET_SETTINGS", resourceCulture);
            }
        }
        internal static string STR_ETHERNET_SUBNET {
            get {
                return ResourceManager.GetString("STR_ETHERNET_SUBNET", resourceCulture);
            }
        }
        internal static string STR_ETHERNET_USE_ALARM {
            get {
                return ResourceManager.GetString("STR_ETHERNET_USE_ALARM", resourceCulture);
            }
        }
        internal static string STR_ETHERNET_USE_NTP {
            get {
                return ResourceManager.GetString("STR_ETHERNET_USE_NTP", resourceCulture);
            }
        }
        internal static string STR_ETHERNET_USE_SMTP {
            get {
                return ResourceManager.GetString("STR_ETHERNET_USE_SMTP", resourceCulture);
            }
        }
        internal static string STR_EVENT {
            get {
                return ResourceManager.GetString("STR_EVENT", resourceCulture);
            }
        }
        internal static string STR_EVENT_LOG {
            get {
                return ResourceManager.GetString("STR_EVENT_LOG", resourceCulture);
            }
        }
        /// <summary>
        /// The STR_EVERY_ group gives one label per interval choice. The getters are ordered by key
        /// text rather than by interval length, which is why EIGHTY_FOUR_HOURS comes before
        /// FOURTY_EIGHT_HOURS and HOUR.
        /// </summary>
        internal static string STR_EVERY_EIGHTY_FOUR_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_EIGHTY_FOUR_HOURS", resourceCulture);
            }
        }
        /// <summary>
        /// The key literal must match the resource entry name character for character exactly as
        /// written. Changing the spelling in only one place makes the lookup miss its entry.
        /// </summary>
        internal static string STR_EVERY_FOURTY_EIGHT_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_FOURTY_EIGHT_HOURS", resourceCulture);
            }
        }
        internal static string STR_EVERY_HOUR {
            get {
                return ResourceManager.GetString("STR_EVERY_HOUR", resourceCulture);
            }
        }
        internal static string STR_EVERY_NINE_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_NINE_HOURS", resourceCulture);
            }
        }
        internal static string STR_EVERY_SEVEN_DAYS {
            get {
                return ResourceManager.GetString("STR_EVERY_SEVEN_DAYS", resourceCulture);
            }
        }
        internal static string STR_EVERY_SIX_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_SIX_HOURS", resourceCulture);
            }
        }
        internal static string STR_EVERY_THREE_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_THREE_HOURS", resourceCulture);
            }
        }
        internal static string STR_EVERY_TWELVE_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_TWELVE_HOURS", resourceCulture);
            }
        }
        internal static string STR_EVERY_TWENTY_FOUR_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_TWENTY_FOUR_HOURS", resourceCulture);
            }
        }
        internal static string STR_EVERY_TWO_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_TWO_HOURS", resourceCulture);
            }
        }
        /// <summary>
        /// The STR_EVT_ getters, running through STR_EVT_XRAM_RW_ERROR, each name one device event
        /// type. They take no event code, so the calling code has to map an event to the matching
        /// property.
        /// </summary>
        internal static string STR_EVT_ANYBUS_TIMEOUT {
            get {
                return ResourceManager.GetString("STR_EVT_ANYBUS_TIMEOUT", resourceCulture);
            }
        }
        internal static string STR_EVT_APPLICATION_EVENT {
            get {
                return ResourceManager.GetString("STR_EVT_APPLICATION_EVENT", resourceCulture);
            }
        }
        /// <summary>
        /// Each event label is fetched at the time of reading. A list of events built once and
        /// shown later keeps the texts from the culture active when it was built, unless the labels
        /// are read again.
        /// </summary>
        internal static string STR_EVT_AUTO_REBOOT_TRIGGERED {
            get {
                return ResourceManager.GetString("STR_EVT_AUTO_REBOOT_TRIGGERED", resourceCulture);
            }
        }
        internal static string STR_EVT_BATTERY_CHANGE {
            get {
                return ResourceManager.GetString("STR_EVT_BATTERY_CHANGE", resourceCulture);
            }
        }
        internal static string STR_EVT_BOOT_SUCCESSFUL {
            get {
                return ResourceManager.GetString("STR_EVT_BOOT_SUCCESSFUL", resourceCulture);
            }
        }
        internal static string STR_EVT_CC_MODULE_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_CC_MODULE_ERROR", resourceCulture);
            }
        }
        internal static string STR_EVT_CLOCK_FREQ_FAIL {
            get {
                return ResourceManager.GetString("STR_EVT_CLOCK_FREQ_FAIL", resourceCulture);
            }
        }
        internal static string STR_EVT_CLOCK_SYNCHRONIZED {
            get {
                return ResourceManager.GetString("STR_EVT_CLOCK_SYNCHRONIZED", resourceCulture);
            }
        }
        internal static string STR_EVT_CONFIGURATION_CHANGE {
            get {
                return ResourceManager.GetString("STR_EVT_CONFIGURATION_CHANGE", resourceCulture);
            }
        }
        internal static string STR_EVT_CSUB_NOT_DETECTED {
            get {
                return ResourceManager.GetString("STR_EVT_CSUB_NOT_DETECTED", resourceCulture);
            }
        }
        internal static string STR_EVT_CSUB_READ_DATA {
            get {
                return ResourceManager.GetString("STR_EVT_CSUB_READ_DATA", resourceCulture);
            }
        }
        internal static string STR_EVT_CSUB_WRONG_VERSION {
            get {
                return ResourceManager.GetString("STR_EVT_CSUB_WRONG_VERSION", resourceCulture);
            }
        }
        internal static string STR_EVT_DEVICE_ALIVE {
            get {
                return ResourceManager.GetString("STR_EVT_DEVICE_ALIVE", resourceCulture);
            }
        }
        internal static string STR_EVT_DEVICE_CODE_CHANGED {
            get {
                return ResourceManager.GetString("STR_EVT_DEVICE_CODE_CHANGED", resourceCulture);
            }
        }
        internal static string STR_EVT_DEVICE_RESET {
            get {
                return ResourceManager.GetString("STR_EVT_DEVICE_RESET", resourceCulture);
            }
        }
        internal static string STR_EVT_DEVICE_TURNED_ON {
            get {
                return ResourceManager.GetString("STR_EVT_DEVICE_TURNED_ON", resourceCulture);
            }
        }
        internal static string STR_EVT_DISPLAY_TEST {
            get {
                return ResourceManager.GetString("STR_EVT_DISPLAY_TEST", resourceCulture);
            }
        }
        internal static string STR_EVT_EEP_ACCESS {
            get {
                return ResourceManager.GetString("STR_EVT_EEP_ACCESS", resourceCulture);
            }
        }
        internal static string STR_EVT_EEP_OVERLOAD {
            get {
                return ResourceManager.GetString("STR_EVT_EEP_OVERLOAD", resourceCulture);
            }
        }
        internal static string STR_EVT_ENET_INIT_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_ENET_INIT_ERROR", resourceCulture);
            }
        }
        internal static string STR_EVT_ENET_NOT_DETECTED {
            get {
                return ResourceManager.GetString("STR_EVT_ENET_NOT_DETECTED", resourceCulture);
            }
        }
        internal static string STR_EVT_ENET_WRONG_VERSION {
            get {
                return ResourceManager.GetString("STR_EVT_ENET_WRONG_VERSION", resourceCulture);
            }
        }
        internal static string STR_EVT_ETHERNET_DROPPED {
            get {
                return ResourceManager.GetString("STR_EVT_ETHERNET_DROPPED", resourceCulture);
            }
        }
        internal static string STR_EVT_ETHERNET_LINK_LOST {
            get {
                return ResourceManager.GetString("STR_EVT_ETHERNET_LINK_LOST", resourceCulture);
            }
        }
        internal static string STR_EVT_EVENT_LIST_DELETED {
            get {
                return ResourceManager.GetString("STR_EVT_EVENT_LIST_DELETED", resourceCulture);
            }
        }
        internal static string STR_EVT_EVENT_LOG_CLEARED {
            get {
                return ResourceManager.GetString("STR_EVT_EVENT_LOG_CLEARED", resourceCulture);
            }
        }
        internal static string STR_EVT_FACTORY_SETTINGS_APPLIED {
            get {
                return ResourceManager.GetString("STR_EVT_FACTORY_SETTINGS_APPLIED", resourceCulture);
            }
        }
        /// <summary>
        /// STR_EVT_FIRMARE_UPDATED here and STR_EVT_FIRMWARE_UPDATED in the next getter are
        /// distinct keys that differ by one letter. Each getter returns only its own entry, so
        /// which property a caller uses decides which resource text appears.
        /// </summary>
        internal static string STR_EVT_FIRMARE_UPDATED {
            get {
                return ResourceManager.GetString("STR_EVT_FIRMARE_UPDATED", resourceCulture);
            }
        }
        internal static string STR_EVT_FIRMWARE_UPDATED {
            get {
                return ResourceManager.GetString("STR_EVT_FIRMWARE_UPDATED", resourceCulture);
            }
        }
        /// <summary>
        /// Like every getter here, this one returns a label and performs no check on analyser data.
        /// The getter only reads text by key.
        /// </summary>
        internal static string STR_EVT_GAS_ANALYSER_DATA_INVALID {
            get {
                return ResourceManager.GetString("STR_EVT_GAS_ANALYSER_DATA_INVALID", resourceCulture);
            }
        }
        internal static string STR_EVT_HARDWARE_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_HARDWARE_ERROR", resourceCulture);
            }
        }
        internal static string STR_EVT_IOCARD_DETECTION {
            get {
                return ResourceManager.GetString("STR_EVT_IOCARD_DETECTION", resourceCulture);
            }
        }
        internal static string STR_EVT_LCD_DETECTION_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_LCD_DETECTION_ERROR", resourceCulture);
            }
        }
        internal static string STR_EVT_LOAD_INTEGRATOR_DATA {
            get {
                return ResourceManager.GetString("STR_EVT_LOAD_INTEGRATOR_DATA", resourceCulture);
            }
        }
        internal static string STR_EVT_LOGGER_STATUS_CHANGED {
            get {
                return ResourceManager.GetString("STR_EVT_LOGGER_STATUS_CHANGED", resourceCulture);
            }
        }
        internal static string STR_EVT_LOW_BATTERY_VOLTAGE {
            get {
                return ResourceManager.GetString("STR_EVT_LOW_BATTERY_VOLTAGE", resourceCulture);
            }
        }
        internal static string STR_EVT_MISC_SYSTEM_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_MISC_SYSTEM_ERROR", resourceCulture);
            }
        }
        internal static string STR_EVT_NO_OPTION_CODE {
            get {
                return ResourceManager.GetString("STR_EVT_NO_OPTION_CODE", resourceCulture);
            }
        }
        internal static string STR_EVT_NO_SERIAL {
            get {
                return ResourceManager.GetString("STR_EVT_NO_SERIAL", resourceCulture);
            }
        }
        internal static string STR_EVT_NO_TYPE_CODE {
            get {
                return ResourceManager.GetString("STR_EVT_NO_TYPE_CODE", resourceCulture);
            }
        }
        internal static string STR_EVT_NTP_SYNCHRONIZATION_TRIGGERED {
            get {
                return ResourceManager.GetString("STR_EVT_NTP_SYNCHRONIZATION_TRIGGERED", resourceCulture);
            }
        }
        internal static string STR_EVT_OPTION_CODE_CHANGED {
            get {
                return ResourceManager.GetString("STR_EVT_OPTION_CODE_CHANGED", resourceCulture);
            }
        }
        internal static string STR_EVT_OTHER {
            get {
                return ResourceManager.GetString("STR_EVT_OTHER", resourceCulture);
            }
        }
        internal static string STR_EVT_PIGGY_COM {
            get {
                return ResourceManager.GetString("STR_EVT_PIGGY_COM", resourceCulture);
            }
        }
        internal static string STR_EVT_READ_MENU_PARAMETERS {
            get {
                return ResourceManager.GetString("STR_EVT_READ_MENU_PARAMETERS", resourceCulture);
            }
        }
        internal static string STR_EVT_READ_RELAY_CONFIG {
            get {
                return ResourceManager.GetString("STR_EVT_READ_RELAY_CONFIG", resourceCulture);
            }
        }
        internal static string STR_EVT_RELAY_CONTROL_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_RELAY_CONTROL_ERROR", resourceCulture);
            }
        }
        internal static string STR_EVT_RESET_HALT {
            get {
                return ResourceManager.GetString("STR_EVT_RESET_HALT", resourceCulture);
            }
        }
        internal static string STR_EVT_SD_CARD_FORMATTED {
            get {
                return ResourceManager.GetString("STR_EVT_SD_CARD_FORMATTED", resourceCulture);
            }
        }
        internal static string STR_EVT_SD_CARD_SERIAL_ADAPTED {
            get {
                return ResourceManager.GetString("STR_EVT_SD_CARD_SERIAL_ADAPTED", resourceCulture);
            }
        }
        internal static string STR_EVT_SDCARD_FORMAT_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_SDCARD_FORMAT_ERROR", resourceCulture);
            }
        }
        internal static string STR_EVT_SDCARD_NOT_DETECTED {
            get {
                return ResourceManager.GetString("STR_EVT_SDCARD_NOT_DETECTED", resourceCulture);
            }
        }
        internal static string STR_EVT_SDCARD_SIZE_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_SDCARD_SIZE_ERROR", resourceCulture);
            }
        }
        internal static string STR_EVT_SDCARD_STARTUP_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_SDCARD_STARTUP_ERROR", resourceCulture);
            }
        }
        internal static string STR_EVT_SYSTEM_CORRUPTION {
            get {
                return ResourceManager.GetString("STR_EVT_SYSTEM_CORRUPTION", resourceCulture);
            }
        }
        internal static string STR_EVT_SYSTEM_TEST_FAILED {
            get {
                return ResourceManager.GetString("STR_EVT_SYSTEM_TEST_FAILED", resourceCulture);
            }
        }
        internal static string STR_EVT_SYSTEM_TEST_PASSED {
            get {
                return ResourceManager.GetString("STR_EVT_SYSTEM_TEST_PASSED", resourceCulture);
            }
        }
        internal static string STR_EVT_XRAM_LOW {
            get {
                return ResourceManager.GetString("STR_EVT_XRAM_LOW", resourceCulture);
            }
        }
        internal static string STR_EVT_XRAM_RW_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_XRAM_RW_ERROR", resourceCulture);
            }
        }
        /// <summary>
        /// From here the keys leave the STR_EVT_ family. The remaining getters are general labels
        /// with the same per-read lookup and the same key-to-name pairing.
        /// </summary>
        internal static string STR_EXCESS_PRESSURE_WATCH {
            get {
                return ResourceManager.GetString("STR_EXCESS_PRESSURE_WATCH", resourceCulture);
            }
        }
        internal static string STR_EXISTING_DISPLAY {
            get {
                return ResourceManager.GetString("STR_EXISTING_DISPLAY", resourceCulture);
            }
        }
        internal static string STR_EXPORT {
            get {
                return ResourceManager.GetString("STR_EXPORT", resourceCulture);
            }
        }
        internal static string STR_EXTERNAL_SOURCE {
            get {
                return ResourceManager.GetString("STR_EXTERNAL_SOURCE", resourceCulture);
            }
        }
        internal static string STR_F {
            get {
                return ResourceManager.GetString("STR_F", resourceCulture);
            }
        }
        internal static string STR_FACILITY_PARAMETERS {
            get {
                return ResourceManager.GetString("STR_FACILITY_PARAMETERS", resourceCulture);
            }
        }
        /// <summary>
        /// The digits in STR_FACILITY01 are part of the key string. No index is parsed or computed,
        /// so a second facility label would need its own literal and getter.
        /// </summary>
        internal static string STR_FACILITY01 {
            get {
                return ResourceManager.GetString("STR_FACILITY01", resourceCulture);
            }
        }
        internal static string STR_FAN {
            get {
                return ResourceManager.GetString("STR_FAN", resourceCulture);
            }
        }
        /// <summary>
        /// STR_FED_POWER and STR_FEEDING_POWER are separate keys with separate resource entries.
        /// Editing the text of one does not change the other.
        /// </summary>
        internal static string STR_FED_POWER {
            get {
                return ResourceManager.GetString("STR_FED_POWER", resourceCulture);
            }
        }
        internal static string STR_FEEDING_POWER {
            get {
                return ResourceManager.GetString("STR_FEEDING_POWER", resourceCulture);
            }
        }
        internal static string STR_FEEDING_PRESSURE {
            get {
                return ResourceManager.GetString("STR_FEEDING_PRESSURE", resourceCulture);
            }
        }
        internal static string STR_FIELDBUS {
            get {
                return ResourceManager.GetString("STR_FIELDBUS", resourceCulture);
            }
        }
        /// <summary>
        /// STR_FILE and STR_FILES are independent singular and plural entries. Choosing between
        /// them by count is left to the caller, since neither getter takes a number.
        /// </summary>
        internal static string STR_FILE {
            get {
                return ResourceManager.GetString("STR_FILE", resourceCulture);
            }
        }
        internal static string STR_FILE_NOT_FOUND {
            get {
                return ResourceManager.GetString("STR_FILE_NOT_FOUND", resourceCulture);
            }
        }
        internal static string STR_FILES {
            get {
                return ResourceManager.GetString("STR_FILES", resourceCulture);
            }
        }
        internal static string STR_FILTER {
            get {
                return ResourceManager.GetString("STR_FILTER", resourceCulture);
            }
        }
        internal static string STR_FINISH {
            get {
                return ResourceManager.GetString("STR_FINISH", resourceCulture);
            }
        }
        internal static string STR_FINISHED {
            get {
                return ResourceManager.GetString("STR_FINISHED", resourceCulture);
            }
        }
        internal static string STR_FIRMWARE_UPDATE {
            get {
                return ResourceManager.GetString("STR_FIRMWARE_UPDATE", resourceCulture);
            }
        }
        internal static string STR_FIRMWARE_VERSION {
            get {
                return ResourceManager.GetString("STR_FIRMWARE_VERSION", resourceCulture);
            }
        }
        internal static string STR_FIRST {
            get {
                return ResourceManager.GetString("STR_FIRST", resourceCulture);
            }
        }
        internal static string STR_FIXED {
            get {
                return ResourceManager.GetString("STR_FIXED", resourceCulture);
            }
        }
        /// <summary>
        /// STR_FIXED, STR_FIXED_VALUE and STR_FIXED_VALUES are three separate lookups. Each one
        /// returns only the entry stored under its exact key.
        /// </summary>
        internal static string STR_FIXED_VALUE {
            get {
                return ResourceManager.GetString("STR_FIXED_VALUE", resourceCulture);
            }
        }
        internal static string STR_FIXED_VALUES {
            get {
                return ResourceManager.GetString("STR_FIXED_VALUES", resourceCulture);
            }
        }
        internal static string STR_FLOW_SPEED {
            get {
                return ResourceManager.GetString("STR_FLOW_SPEED", resourceCulture);
            }
        }
        internal static string STR_FLUSHING_GAS_PRESSURE {
            get {
                return ResourceManager.GetString("STR_FLUSHING_GAS_PRESSURE", resourceCulture);
            }
        }
        internal static string STR_FORWARD {
            get {
                return ResourceManager.GetString("STR_FORWARD", resourceCulture);
            }
        }
        internal static string STR_FRENCH {
            get {
                return ResourceManager.GetString("STR_FRENCH", resourceCulture);
            }
        }
        internal static string STR_FROM {
            get {
                return ResourceManager.GetString("STR_FROM", resourceCulture);
            }
        }
        /// <summary>
        /// The STR_FTC_ getters (plain, average, current output, pulse output, total) share a
        /// prefix only by naming. Each performs its own lookup, and none derives its text from
        /// another.
        /// </summary>
        internal static string STR_FTC {
            get {
                return ResourceManager.GetString("STR_FTC", resourceCulture);
            }
        }
        internal static string STR_FTC_AVG {
            get {
                return ResourceManager.GetString("STR_FTC_AVG", resourceCulture);
            }
        }
        internal static string STR_FTC_CURRENT_OUTPUT {
            get {
                return ResourceManager.GetString("STR_FTC_CURRENT_OUTPUT", resourceCulture);
            }
        }
        internal static string STR_FTC_PULSE_OUTPUT {
            get {
                return ResourceManager.GetString("STR_FTC_PULSE_OUTPUT", resourceCulture);
            }
        }
        internal static string STR_FTC_TOTAL {
            get {
                return ResourceManager.GetString("STR_FTC_TOTAL", resourceCulture);
            }
        }
        internal static string STR_FURNACE_THERMAL_CAPACITY {
            get {
                return ResourceManager.GetString("STR_FURNACE_THERMAL_CAPACITY", resourceCulture);
            }
        }
        /// <summary>
        /// The STR_GA_DATA_ getters start with the CM_ labels and then run in blocks GM0 to GM3.
        /// The GM0, GM1 and GM2 blocks each list seven keys in the same order: CH4, CO2, H2S, O2,
        /// TIMESTAMP_HI, TIMESTAMP_LO, VALID.
        /// </summary>
        internal static string STR_GA_DATA_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_CH4", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_CM_CALORIFIC_VALUE {
            get {
                return ResourceManager.GetString("STR_GA_DATA_CM_CALORIFIC_VALUE", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_CM_DV {
            get {
                return ResourceManager.GetString("STR_GA_DATA_CM_DV", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_CM_FILTER {
            get {
                return ResourceManager.GetString("STR_GA_DATA_CM_FILTER", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_CM_FUEL_VALUE {
            get {
                return ResourceManager.GetString("STR_GA_DATA_CM_FUEL_VALUE", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_CM_STATUS {
            get {
                return ResourceManager.GetString("STR_GA_DATA_CM_STATUS", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_CM_WOBBE_INDEX {
            get {
                return ResourceManager.GetString("STR_GA_DATA_CM_WOBBE_INDEX", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_CO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_CO", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_CO2", resourceCulture);
            }
        }
        /// <summary>
        /// The block index is embedded in the key literal, so these labels cannot be reached by an
        /// index. Code that walks blocks 0 to 3 has to choose the matching property for each block
        /// explicitly.
        /// </summary>
        internal static string STR_GA_DATA_GM0_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM0_CH4", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_GM0_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM0_CO2", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_GM0_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM0_H2S", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_GM0_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM0_O2", resourceCulture);
            }
        }
        /// <summary>
        /// TIMESTAMP_HI and TIMESTAMP_LO are two separate text entries. These getters return labels
        /// only and combine or convert no timestamp parts.
        /// </summary>
        internal static string STR_GA_DATA_GM0_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM0_TIMESTAMP_HI", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_GM0_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM0_TIMESTAMP_LO", resourceCulture);
            }
        }
        /// <summary>
        /// A VALID label is text like the rest. Evaluating whether a reading is valid is not done
        /// here.
        /// </summary>
        internal static string STR_GA_DATA_GM0_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM0_VALID", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_GM1_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM1_CH4", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_GM1_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM1_CO2", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_GM1_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM1_H2S", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_GM1_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM1_O2", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_GM1_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM1_TIMESTAMP_HI", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_GM1_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM1_TIMESTAMP_LO", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_GM1_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM1_VALID", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_GM2_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM2_CH4", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_GM2_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM2_CO2", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_GM2_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM2_H2S", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_GM2_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM2_O2", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_GM2_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM2_TIMESTAMP_HI", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_GM2_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM2_TIMESTAMP_LO", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_GM2_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM2_VALID", resourceCulture);
            }
        }
        /// <summary>
        /// The GM3 block uses the same naming as the blocks before it. Adding a further block means
        /// adding new resource entries and new getters, because no code here generates keys from a
        /// block number.
        /// </summary>
        internal static string STR_GA_DATA_GM3_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM3_CH4", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_GM3_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM3_CO2", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_GM3_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM3_H2S", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_GM3_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM3_O2", resourceCulture);
            }
        }
        internal static string STR_GA_DATA_GM3_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM3_TIMESTAMP_HI", resourceCulture);
            }
        }
        /// <summary>
        /// As in every getter above, whatever GetString yields for this key and the current
        /// resourceCulture reaches the caller unchanged. This holds even when that result is empty
        /// or absent, since no fallback text is substituted here.
        /// </summary>
        internal static string STR_GA_DATA_GM3_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM3_TIMESTAMP_LO", resourceCulture);
            }
        }
    }
}
