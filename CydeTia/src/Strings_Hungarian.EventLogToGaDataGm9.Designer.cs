namespace CydeTia {
    using System;
    
    
    /// <summary>
    ///   A class to look up localized strings
    /// </summary>
    internal partial class Strings_Hungarian {
        
        /// <summary>
        ///   Looks up a localized string similar to Eseménynapló.
        /// </summary>
        internal static string STR_EVENT_LOG {
            get {
                return ResourceManager.GetString("STR_EVENT_LOG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to minden 84. órában.
        /// </summary>
        internal static string STR_EVERY_EIGHTY_FOUR_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_EIGHTY_FOUR_HOURS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to minden 48. órában.
        /// </summary>
        internal static string STR_EVERY_FOURTY_EIGHT_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_FOURTY_EIGHT_HOURS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to minden 60. percben.
        /// </summary>
        internal static string STR_EVERY_HOUR {
            get {
                return ResourceManager.GetString("STR_EVERY_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to minden 9. órában.
        /// </summary>
        internal static string STR_EVERY_NINE_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_NINE_HOURS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to minden 168. órában.
        /// </summary>
        internal static string STR_EVERY_SEVEN_DAYS {
            get {
                return ResourceManager.GetString("STR_EVERY_SEVEN_DAYS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to minden 6. órában.
        /// </summary>
        internal static string STR_EVERY_SIX_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_SIX_HOURS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to minden 3. órában.
        /// </summary>
        internal static string STR_EVERY_THREE_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_THREE_HOURS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to minden 12. órában.
        /// </summary>
        internal static string STR_EVERY_TWELVE_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_TWELVE_HOURS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to minden 24. órában.
        /// </summary>
        internal static string STR_EVERY_TWENTY_FOUR_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_TWENTY_FOUR_HOURS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to minden 2. órában.
        /// </summary>
        internal static string STR_EVERY_TWO_HOURS {
            get {
                return ResourceManager.GetString("STR_EVERY_TWO_HOURS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Communication timeout occured, removing modbus module configuration!.
        /// </summary>
        internal static string STR_EVT_ANYBUS_TIMEOUT {
            get {
                return ResourceManager.GetString("STR_EVT_ANYBUS_TIMEOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application event.
        /// </summary>
        internal static string STR_EVT_APPLICATION_EVENT {
            get {
                return ResourceManager.GetString("STR_EVT_APPLICATION_EVENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto remote restart triggered.
        /// </summary>
        internal static string STR_EVT_AUTO_REBOOT_TRIGGERED {
            get {
                return ResourceManager.GetString("STR_EVT_AUTO_REBOOT_TRIGGERED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Battery changed.
        /// </summary>
        internal static string STR_EVT_BATTERY_CHANGE {
            get {
                return ResourceManager.GetString("STR_EVT_BATTERY_CHANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Boot up successful!.
        /// </summary>
        internal static string STR_EVT_BOOT_SUCCESSFUL {
            get {
                return ResourceManager.GetString("STR_EVT_BOOT_SUCCESSFUL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  CC module error.
        /// </summary>
        internal static string STR_EVT_CC_MODULE_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_CC_MODULE_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Interrupt server clock frequency failed.
        /// </summary>
        internal static string STR_EVT_CLOCK_FREQ_FAIL {
            get {
                return ResourceManager.GetString("STR_EVT_CLOCK_FREQ_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Interrupt server clock frequency synchronized.
        /// </summary>
        internal static string STR_EVT_CLOCK_SYNCHRONIZED {
            get {
                return ResourceManager.GetString("STR_EVT_CLOCK_SYNCHRONIZED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration changed.
        /// </summary>
        internal static string STR_EVT_CONFIGURATION_CHANGE {
            get {
                return ResourceManager.GetString("STR_EVT_CONFIGURATION_CHANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Piggy bus not detected .
        /// </summary>
        internal static string STR_EVT_CSUB_NOT_DETECTED {
            get {
                return ResourceManager.GetString("STR_EVT_CSUB_NOT_DETECTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read data from piggy bus.
        /// </summary>
        internal static string STR_EVT_CSUB_READ_DATA {
            get {
                return ResourceManager.GetString("STR_EVT_CSUB_READ_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Wrong version of piggy bus .
        /// </summary>
        internal static string STR_EVT_CSUB_WRONG_VERSION {
            get {
                return ResourceManager.GetString("STR_EVT_CSUB_WRONG_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device alive.
        /// </summary>
        internal static string STR_EVT_DEVICE_ALIVE {
            get {
                return ResourceManager.GetString("STR_EVT_DEVICE_ALIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eromodul cseréjénél!.
        /// </summary>
        internal static string STR_EVT_DEVICE_CODE_CHANGED {
            get {
                return ResourceManager.GetString("STR_EVT_DEVICE_CODE_CHANGED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device reset.
        /// </summary>
        internal static string STR_EVT_DEVICE_RESET {
            get {
                return ResourceManager.GetString("STR_EVT_DEVICE_RESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device turned on.
        /// </summary>
        internal static string STR_EVT_DEVICE_TURNED_ON {
            get {
                return ResourceManager.GetString("STR_EVT_DEVICE_TURNED_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display test.
        /// </summary>
        internal static string STR_EVT_DISPLAY_TEST {
            get {
                return ResourceManager.GetString("STR_EVT_DISPLAY_TEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Darabszám (delete all items) .
        /// </summary>
        internal static string STR_EVT_EEP_ACCESS {
            get {
                return ResourceManager.GetString("STR_EVT_EEP_ACCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EEPROM overload.
        /// </summary>
        internal static string STR_EVT_EEP_OVERLOAD {
            get {
                return ResourceManager.GetString("STR_EVT_EEP_OVERLOAD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ethernet initialization error.
        /// </summary>
        internal static string STR_EVT_ENET_INIT_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_ENET_INIT_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ethernet modul not detected!.
        /// </summary>
        internal static string STR_EVT_ENET_NOT_DETECTED {
            get {
                return ResourceManager.GetString("STR_EVT_ENET_NOT_DETECTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wrong version of ethernet modul.
        /// </summary>
        internal static string STR_EVT_ENET_WRONG_VERSION {
            get {
                return ResourceManager.GetString("STR_EVT_ENET_WRONG_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ethernet dropped due to bad cable.
        /// </summary>
        internal static string STR_EVT_ETHERNET_DROPPED {
            get {
                return ResourceManager.GetString("STR_EVT_ETHERNET_DROPPED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ethernet link lost!.
        /// </summary>
        internal static string STR_EVT_ETHERNET_LINK_LOST {
            get {
                return ResourceManager.GetString("STR_EVT_ETHERNET_LINK_LOST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Event list deleted.
        /// </summary>
        internal static string STR_EVT_EVENT_LIST_DELETED {
            get {
                return ResourceManager.GetString("STR_EVT_EVENT_LIST_DELETED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event log cleared.
        /// </summary>
        internal static string STR_EVT_EVENT_LOG_CLEARED {
            get {
                return ResourceManager.GetString("STR_EVT_EVENT_LOG_CLEARED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Factory settings applied.
        /// </summary>
        internal static string STR_EVT_FACTORY_SETTINGS_APPLIED {
            get {
                return ResourceManager.GetString("STR_EVT_FACTORY_SETTINGS_APPLIED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware updated.
        /// </summary>
        internal static string STR_EVT_FIRMARE_UPDATED {
            get {
                return ResourceManager.GetString("STR_EVT_FIRMARE_UPDATED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware updated.
        /// </summary>
        internal static string STR_EVT_FIRMWARE_UPDATED {
            get {
                return ResourceManager.GetString("STR_EVT_FIRMWARE_UPDATED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gas analyzer data invalid!.
        /// </summary>
        internal static string STR_EVT_GAS_ANALYSER_DATA_INVALID {
            get {
                return ResourceManager.GetString("STR_EVT_GAS_ANALYSER_DATA_INVALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Hardware error.
        /// </summary>
        internal static string STR_EVT_HARDWARE_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_HARDWARE_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to I/O card detection.
        /// </summary>
        internal static string STR_EVT_IOCARD_DETECTION {
            get {
                return ResourceManager.GetString("STR_EVT_IOCARD_DETECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LCD detection error!.
        /// </summary>
        internal static string STR_EVT_LCD_DETECTION_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_LCD_DETECTION_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integrator data loaded.
        /// </summary>
        internal static string STR_EVT_LOAD_INTEGRATOR_DATA {
            get {
                return ResourceManager.GetString("STR_EVT_LOAD_INTEGRATOR_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data logger status changed.
        /// </summary>
        internal static string STR_EVT_LOGGER_STATUS_CHANGED {
            get {
                return ResourceManager.GetString("STR_EVT_LOGGER_STATUS_CHANGED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gyenge elem töltése
      /// .
        /// </summary>
        internal static string STR_EVT_LOW_BATTERY_VOLTAGE {
            get {
                return ResourceManager.GetString("STR_EVT_LOW_BATTERY_VOLTAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Miscelaneous system error!.
        /// </summary>
        internal static string STR_EVT_MISC_SYSTEM_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_MISC_SYSTEM_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Missing option code!.
        /// </summary>
        internal static string STR_EVT_NO_OPTION_CODE {
            get {
                return ResourceManager.GetString("STR_EVT_NO_OPTION_CODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Sorozatszám hiányzik.
        /// </summary>
        internal static string STR_EVT_NO_SERIAL {
            get {
                return ResourceManager.GetString("STR_EVT_NO_SERIAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type code missing!.
        /// </summary>
        internal static string STR_EVT_NO_TYPE_CODE {
            get {
                return ResourceManager.GetString("STR_EVT_NO_TYPE_CODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP synchronization triggered.
        /// </summary>
        internal static string STR_EVT_NTP_SYNCHRONIZATION_TRIGGERED {
            get {
                return ResourceManager.GetString("STR_EVT_NTP_SYNCHRONIZATION_TRIGGERED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Option Code Changed.
        /// </summary>
        internal static string STR_EVT_OPTION_CODE_CHANGED {
            get {
                return ResourceManager.GetString("STR_EVT_OPTION_CODE_CHANGED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other system event!.
        /// </summary>
        internal static string STR_EVT_OTHER {
            get {
                return ResourceManager.GetString("STR_EVT_OTHER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Piggy communited!.
        /// </summary>
        internal static string STR_EVT_PIGGY_COM {
            get {
                return ResourceManager.GetString("STR_EVT_PIGGY_COM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menu parameters read.
        /// </summary>
        internal static string STR_EVT_READ_MENU_PARAMETERS {
            get {
                return ResourceManager.GetString("STR_EVT_READ_MENU_PARAMETERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read relay configuration.
        /// </summary>
        internal static string STR_EVT_READ_RELAY_CONFIG {
            get {
                return ResourceManager.GetString("STR_EVT_READ_RELAY_CONFIG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay control error!.
        /// </summary>
        internal static string STR_EVT_RELAY_CONTROL_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_RELAY_CONTROL_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset halt.
        /// </summary>
        internal static string STR_EVT_RESET_HALT {
            get {
                return ResourceManager.GetString("STR_EVT_RESET_HALT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SD card formatted.
        /// </summary>
        internal static string STR_EVT_SD_CARD_FORMATTED {
            get {
                return ResourceManager.GetString("STR_EVT_SD_CARD_FORMATTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SD card serial number adapted successfully.
        /// </summary>
        internal static string STR_EVT_SD_CARD_SERIAL_ADAPTED {
            get {
                return ResourceManager.GetString("STR_EVT_SD_CARD_SERIAL_ADAPTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SD card format failed.
        /// </summary>
        internal static string STR_EVT_SDCARD_FORMAT_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_SDCARD_FORMAT_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SD card not detected!.
        /// </summary>
        internal static string STR_EVT_SDCARD_NOT_DETECTED {
            get {
                return ResourceManager.GetString("STR_EVT_SDCARD_NOT_DETECTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SD card size error.
        /// </summary>
        internal static string STR_EVT_SDCARD_SIZE_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_SDCARD_SIZE_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SD card startup error.
        /// </summary>
        internal static string STR_EVT_SDCARD_STARTUP_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_SDCARD_STARTUP_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System memory corruption detected!.
        /// </summary>
        internal static string STR_EVT_SYSTEM_CORRUPTION {
            get {
                return ResourceManager.GetString("STR_EVT_SYSTEM_CORRUPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  System test failed.
        /// </summary>
        internal static string STR_EVT_SYSTEM_TEST_FAILED {
            get {
                return ResourceManager.GetString("STR_EVT_SYSTEM_TEST_FAILED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  System test passed.
        /// </summary>
        internal static string STR_EVT_SYSTEM_TEST_PASSED {
            get {
                return ResourceManager.GetString("STR_EVT_SYSTEM_TEST_PASSED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not enough external RAM.
        /// </summary>
        internal static string STR_EVT_XRAM_LOW {
            get {
                return ResourceManager.GetString("STR_EVT_XRAM_LOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External RAM read or write error.
        /// </summary>
        internal static string STR_EVT_XRAM_RW_ERROR {
            get {
                return ResourceManager.GetString("STR_EVT_XRAM_RW_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overpressure Watch.
        /// </summary>
        internal static string STR_EXCESS_PRESSURE_WATCH {
            get {
                return ResourceManager.GetString("STR_EXCESS_PRESSURE_WATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Existing display.
        /// </summary>
        internal static string STR_EXISTING_DISPLAY {
            get {
                return ResourceManager.GetString("STR_EXISTING_DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exportálás.
        /// </summary>
        internal static string STR_EXPORT {
            get {
                return ResourceManager.GetString("STR_EXPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Signal Generator.
        /// </summary>
        internal static string STR_EXTERNAL_SOURCE {
            get {
                return ResourceManager.GetString("STR_EXTERNAL_SOURCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to F.
        /// </summary>
        internal static string STR_F {
            get {
                return ResourceManager.GetString("STR_F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  (Facility) Létesítmény jellemzők.
        /// </summary>
        internal static string STR_FACILITY_PARAMETERS {
            get {
                return ResourceManager.GetString("STR_FACILITY_PARAMETERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Létesítmény/Létesítmény 1.
        /// </summary>
        internal static string STR_FACILITY01 {
            get {
                return ResourceManager.GetString("STR_FACILITY01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Szellőztető.
        /// </summary>
        internal static string STR_FAN {
            get {
                return ResourceManager.GetString("STR_FAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Túlhevítő teljesítménye.
        /// </summary>
        internal static string STR_FED_POWER {
            get {
                return ResourceManager.GetString("STR_FED_POWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Túlhevítő teljesítménye.
        /// </summary>
        internal static string STR_FEEDING_POWER {
            get {
                return ResourceManager.GetString("STR_FEEDING_POWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Túlhevítő nyomása.
        /// </summary>
        internal static string STR_FEEDING_PRESSURE {
            get {
                return ResourceManager.GetString("STR_FEEDING_PRESSURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File.
        /// </summary>
        internal static string STR_FILE {
            get {
                return ResourceManager.GetString("STR_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nincs ilyen fájl!.
        /// </summary>
        internal static string STR_FILE_NOT_FOUND {
            get {
                return ResourceManager.GetString("STR_FILE_NOT_FOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Files.
        /// </summary>
        internal static string STR_FILES {
            get {
                return ResourceManager.GetString("STR_FILES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter.
        /// </summary>
        internal static string STR_FILTER {
            get {
                return ResourceManager.GetString("STR_FILTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Befejezés.
        /// </summary>
        internal static string STR_FINISH {
            get {
                return ResourceManager.GetString("STR_FINISH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sikeres betöltés.
        /// </summary>
        internal static string STR_FINISHED {
            get {
                return ResourceManager.GetString("STR_FINISHED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware update.
        /// </summary>
        internal static string STR_FIRMWARE_UPDATE {
            get {
                return ResourceManager.GetString("STR_FIRMWARE_UPDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware version.
        /// </summary>
        internal static string STR_FIRMWARE_VERSION {
            get {
                return ResourceManager.GetString("STR_FIRMWARE_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elsõ.
        /// </summary>
        internal static string STR_FIRST {
            get {
                return ResourceManager.GetString("STR_FIRST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fix.
        /// </summary>
        internal static string STR_FIXED {
            get {
                return ResourceManager.GetString("STR_FIXED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Állandó érték.
        /// </summary>
        internal static string STR_FIXED_VALUE {
            get {
                return ResourceManager.GetString("STR_FIXED_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Öblítõgáz. nyomás hiba.
        /// </summary>
        internal static string STR_FLUSHING_GAS_PRESSURE {
            get {
                return ResourceManager.GetString("STR_FLUSHING_GAS_PRESSURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tovább.
        /// </summary>
        internal static string STR_FORWARD {
            get {
                return ResourceManager.GetString("STR_FORWARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Francia [FR].
        /// </summary>
        internal static string STR_FRENCH {
            get {
                return ResourceManager.GetString("STR_FRENCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to - tól/től.
        /// </summary>
        internal static string STR_FROM {
            get {
                return ResourceManager.GetString("STR_FROM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hôátvitel.
        /// </summary>
        internal static string STR_FTC {
            get {
                return ResourceManager.GetString("STR_FTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Avg./ÁTL. hôátvitel.
        /// </summary>
        internal static string STR_FTC_AVG {
            get {
                return ResourceManager.GetString("STR_FTC_AVG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktuális teljesítmény kimenet.
        /// </summary>
        internal static string STR_FTC_CURRENT_OUTPUT {
            get {
                return ResourceManager.GetString("STR_FTC_CURRENT_OUTPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impulzus kimenet.
        /// </summary>
        internal static string STR_FTC_PULSE_OUTPUT {
            get {
                return ResourceManager.GetString("STR_FTC_PULSE_OUTPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Összes.
        /// </summary>
        internal static string STR_FTC_TOTAL {
            get {
                return ResourceManager.GetString("STR_FTC_TOTAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kazán hôteljesítménye.
        /// </summary>
        internal static string STR_FURNACE_THERMAL_CAPACITY {
            get {
                return ResourceManager.GetString("STR_FURNACE_THERMAL_CAPACITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CH4 [vol%].
        /// </summary>
        internal static string STR_GA_DATA_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_CH4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Hö kapacitás [kWh/m³].
        /// </summary>
        internal static string STR_GA_DATA_CM_CALORIFIC_VALUE {
            get {
                return ResourceManager.GetString("STR_GA_DATA_CM_CALORIFIC_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dv CM [%].
        /// </summary>
        internal static string STR_GA_DATA_CM_DV {
            get {
                return ResourceManager.GetString("STR_GA_DATA_CM_DV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Szárazszéni leválasztó.
        /// </summary>
        internal static string STR_GA_DATA_CM_FILTER {
            get {
                return ResourceManager.GetString("STR_GA_DATA_CM_FILTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fuel value FFC.
        /// </summary>
        internal static string STR_GA_DATA_CM_FUEL_VALUE {
            get {
                return ResourceManager.GetString("STR_GA_DATA_CM_FUEL_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Option/IO státusz.
        /// </summary>
        internal static string STR_GA_DATA_CM_STATUS {
            get {
                return ResourceManager.GetString("STR_GA_DATA_CM_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wobbe index [kWh/m³].
        /// </summary>
        internal static string STR_GA_DATA_CM_WOBBE_INDEX {
            get {
                return ResourceManager.GetString("STR_GA_DATA_CM_WOBBE_INDEX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CO [mg/m³dgc].
        /// </summary>
        internal static string STR_GA_DATA_CO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_CO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CO2 [vol%].
        /// </summary>
        internal static string STR_GA_DATA_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_CO2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM0_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM0_CH4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM0_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM0_CO2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM0_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM0_H2S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM0_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM0_O2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GM0 timestamp hi byte.
        /// </summary>
        internal static string STR_GA_DATA_GM0_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM0_TIMESTAMP_HI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GM0 timestamp lo byte.
        /// </summary>
        internal static string STR_GA_DATA_GM0_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM0_TIMESTAMP_LO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Külsõ analizátor adatai.
        /// </summary>
        internal static string STR_GA_DATA_GM0_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM0_VALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM1_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM1_CH4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM1_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM1_CO2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM1_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM1_H2S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM1_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM1_O2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GM1 timestamp hi byte.
        /// </summary>
        internal static string STR_GA_DATA_GM1_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM1_TIMESTAMP_HI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GM1 timestamp lo byte.
        /// </summary>
        internal static string STR_GA_DATA_GM1_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM1_TIMESTAMP_LO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mérõút 1-es adatai.
        /// </summary>
        internal static string STR_GA_DATA_GM1_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM1_VALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM2_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM2_CH4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM2_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM2_CO2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM2_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM2_H2S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM2_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM2_O2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GM2 timestamp hi byte.
        /// </summary>
        internal static string STR_GA_DATA_GM2_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM2_TIMESTAMP_HI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GM2 timestamp lo byte.
        /// </summary>
        internal static string STR_GA_DATA_GM2_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM2_TIMESTAMP_LO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mérõút 2-es adatai.
        /// </summary>
        internal static string STR_GA_DATA_GM2_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM2_VALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM3_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM3_CH4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM3_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM3_CO2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM3_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM3_H2S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM3_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM3_O2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GM3 timestamp hi byte.
        /// </summary>
        internal static string STR_GA_DATA_GM3_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM3_TIMESTAMP_HI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GM3 timestamp lo byte.
        /// </summary>
        internal static string STR_GA_DATA_GM3_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM3_TIMESTAMP_LO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mérõút 3-as adatai.
        /// </summary>
        internal static string STR_GA_DATA_GM3_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM3_VALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM4_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM4_CH4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM4_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM4_CO2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM4_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM4_H2S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM4_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM4_O2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GM4 timestamp hi byte.
        /// </summary>
        internal static string STR_GA_DATA_GM4_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM4_TIMESTAMP_HI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GM4 timestamp lo byte.
        /// </summary>
        internal static string STR_GA_DATA_GM4_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM4_TIMESTAMP_LO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mérõút 4-es adatai.
        /// </summary>
        internal static string STR_GA_DATA_GM4_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM4_VALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM5_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM5_CH4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM5_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM5_CO2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM5_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM5_H2S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM5_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM5_O2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GM5 timestamp hi byte.
        /// </summary>
        internal static string STR_GA_DATA_GM5_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM5_TIMESTAMP_HI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GM5 timestamp lo byte.
        /// </summary>
        internal static string STR_GA_DATA_GM5_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM5_TIMESTAMP_LO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mérõút 5-es adatai.
        /// </summary>
        internal static string STR_GA_DATA_GM5_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM5_VALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM6_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM6_CH4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM6_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM6_CO2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM6_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM6_H2S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM6_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM6_O2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GM6 timestamp hi byte.
        /// </summary>
        internal static string STR_GA_DATA_GM6_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM6_TIMESTAMP_HI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GM6 timestamp lo byte.
        /// </summary>
        internal static string STR_GA_DATA_GM6_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM6_TIMESTAMP_LO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mérõút 6-es adatai.
        /// </summary>
        internal static string STR_GA_DATA_GM6_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM6_VALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM7_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM7_CH4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM7_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM7_CO2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM7_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM7_H2S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM7_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM7_O2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GM7 timestamp hi byte.
        /// </summary>
        internal static string STR_GA_DATA_GM7_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM7_TIMESTAMP_HI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GM7 timestamp lo byte.
        /// </summary>
        internal static string STR_GA_DATA_GM7_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM7_TIMESTAMP_LO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mérõút 7-es adatai.
        /// </summary>
        internal static string STR_GA_DATA_GM7_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM7_VALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM8_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM8_CH4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM8_CO2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM8_CO2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM8_H2S {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM8_H2S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM8_O2 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM8_O2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GM8 timestamp hi byte.
        /// </summary>
        internal static string STR_GA_DATA_GM8_TIMESTAMP_HI {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM8_TIMESTAMP_HI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GM8 timestamp lo byte.
        /// </summary>
        internal static string STR_GA_DATA_GM8_TIMESTAMP_LO {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM8_TIMESTAMP_LO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mérõút 8-as adatai.
        /// </summary>
        internal static string STR_GA_DATA_GM8_VALID {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM8_VALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [vol%].
        /// </summary>
        internal static string STR_GA_DATA_GM9_CH4 {
            get {
                return ResourceManager.GetString("STR_GA_DATA_GM9_CH4", resourceCulture);
            }
        }
    }
}
