namespace CydeTia
{
    partial class Strings_Slovak {
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný CHEMECS 4x4.
        /// </summary>
        internal static string STR_CHEMECS4X4 {
            get {
                return ResourceManager.GetString("STR_CHEMECS4X4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný CHEMECS 1.6/4.2.
        /// </summary>
        internal static string STR_CHEMECS6X1 {
            get {
                return ResourceManager.GetString("STR_CHEMECS6X1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný CHEMECS 1.2/5.2.
        /// </summary>
        internal static string STR_CHEMECS6X2 {
            get {
                return ResourceManager.GetString("STR_CHEMECS6X2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný CHEMECS 1.6/4.3.
        /// </summary>
        internal static string STR_CHEMECS7X1 {
            get {
                return ResourceManager.GetString("STR_CHEMECS7X1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný CHEMECS 1.8/4.3.
        /// </summary>
        internal static string STR_CHEMECS7X2 {
            get {
                return ResourceManager.GetString("STR_CHEMECS7X2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Vstup.
        /// </summary>
        internal static string STR_CINPUT {
            get {
                return ResourceManager.GetString("STR_CINPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Vstup 1.
        /// </summary>
        internal static string STR_CINPUT1 {
            get {
                return ResourceManager.GetString("STR_CINPUT1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Vstup 2.
        /// </summary>
        internal static string STR_CINPUT2 {
            get {
                return ResourceManager.GetString("STR_CINPUT2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Vstup 3.
        /// </summary>
        internal static string STR_CINPUT3 {
            get {
                return ResourceManager.GetString("STR_CINPUT3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Vstup 4.
        /// </summary>
        internal static string STR_CINPUT4 {
            get {
                return ResourceManager.GetString("STR_CINPUT4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Vstup 5.
        /// </summary>
        internal static string STR_CINPUT5 {
            get {
                return ResourceManager.GetString("STR_CINPUT5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Vstup 6.
        /// </summary>
        internal static string STR_CINPUT6 {
            get {
                return ResourceManager.GetString("STR_CINPUT6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Vstup 7.
        /// </summary>
        internal static string STR_CINPUT7 {
            get {
                return ResourceManager.GetString("STR_CINPUT7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Vstup 8.
        /// </summary>
        internal static string STR_CINPUT8 {
            get {
                return ResourceManager.GetString("STR_CINPUT8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Ring-Display.
        /// </summary>
        internal static string STR_CIRCULAR_DISPLAY {
            get {
                return ResourceManager.GetString("STR_CIRCULAR_DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Vymazať.
        /// </summary>
        internal static string STR_CLEAR {
            get {
                return ResourceManager.GetString("STR_CLEAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Vynulovať integrátory.
        /// </summary>
        internal static string STR_CLEAR_ALL_INTEGRATORS {
            get {
                return ResourceManager.GetString("STR_CLEAR_ALL_INTEGRATORS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Zatvoriť.
        /// </summary>
        internal static string STR_CLOSE {
            get {
                return ResourceManager.GetString("STR_CLOSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Uzavrieť Signálové hodnoty.
        /// </summary>
        internal static string STR_CLOSE_SIGNAL_VALUES {
            get {
                return ResourceManager.GetString("STR_CLOSE_SIGNAL_VALUES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Uzatvorené.
        /// </summary>
        internal static string STR_CLOSED {
            get {
                return ResourceManager.GetString("STR_CLOSED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný ←.
        /// </summary>
        internal static string STR_CLOSER {
            get {
                return ResourceManager.GetString("STR_CLOSER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Zatvorenie kontextového okna uloží hodnoty.
        /// </summary>
        internal static string STR_CLOSING_POPUP_APPLIES_VALUE {
            get {
                return ResourceManager.GetString("STR_CLOSING_POPUP_APPLIES_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný CO2.
        /// </summary>
        internal static string STR_CO2 {
            get {
                return ResourceManager.GetString("STR_CO2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Za studena.
        /// </summary>
        internal static string STR_COLD {
            get {
                return ResourceManager.GetString("STR_COLD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Farba.
        /// </summary>
        internal static string STR_COLOR {
            get {
                return ResourceManager.GetString("STR_COLOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Poznámka.
        /// </summary>
        internal static string STR_COMMENT {
            get {
                return ResourceManager.GetString("STR_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Poznámky.
        /// </summary>
        internal static string STR_COMMENTS {
            get {
                return ResourceManager.GetString("STR_COMMENTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Komunikácia.
        /// </summary>
        internal static string STR_COMMUNICATION {
            get {
                return ResourceManager.GetString("STR_COMMUNICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Porovnať cyklus.
        /// </summary>
        internal static string STR_COMPARE_CYCLE {
            get {
                return ResourceManager.GetString("STR_COMPARE_CYCLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Porovnať časové obdobie.
        /// </summary>
        internal static string STR_COMPARE_TIMESPAN {
            get {
                return ResourceManager.GetString("STR_COMPARE_TIMESPAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Porovnanie.
        /// </summary>
        internal static string STR_COMPARISON {
            get {
                return ResourceManager.GetString("STR_COMPARISON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný CFG.
        /// </summary>
        internal static string STR_CONFIG_ABR {
            get {
                return ResourceManager.GetString("STR_CONFIG_ABR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Konfigurácia.
        /// </summary>
        internal static string STR_CONFIGURATION {
            get {
                return ResourceManager.GetString("STR_CONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Konfigurácia databázy.
        /// </summary>
        internal static string STR_CONFIGURATION_DATABASE {
            get {
                return ResourceManager.GetString("STR_CONFIGURATION_DATABASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Prehľad konfigurácie.
        /// </summary>
        internal static string STR_CONFIGURATION_OVERVIEW {
            get {
                return ResourceManager.GetString("STR_CONFIGURATION_OVERVIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Potvrdiť poruchu.
        /// </summary>
        internal static string STR_CONFIRM_MALFUNCTION {
            get {
                return ResourceManager.GetString("STR_CONFIRM_MALFUNCTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Keď sa kanál nachádza v režime Provoz, zmena kanála je povolená (Potvrdiť). Inak je aktivovaný len pri stlačení tlačidla..
        /// </summary>
        internal static string STR_CONFIRMATION_CHANNEL_SWITCH {
            get {
                return ResourceManager.GetString("STR_CONFIRMATION_CHANNEL_SWITCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Pripojený.
        /// </summary>
        internal static string STR_CONNECTED {
            get {
                return ResourceManager.GetString("STR_CONNECTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Pripojenie zlyhalo.
        /// </summary>
        internal static string STR_CONNECTION_FAILED {
            get {
                return ResourceManager.GetString("STR_CONNECTION_FAILED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Pripojenia.
        /// </summary>
        internal static string STR_CONNECTIVITY {
            get {
                return ResourceManager.GetString("STR_CONNECTIVITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Spotreba.
        /// </summary>
        internal static string STR_CONSUMPTION {
            get {
                return ResourceManager.GetString("STR_CONSUMPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Analýza spotreby.
        /// </summary>
        internal static string STR_CONSUMPTION_ANALYSES {
            get {
                return ResourceManager.GetString("STR_CONSUMPTION_ANALYSES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Analýza spotreby.
        /// </summary>
        internal static string STR_CONSUMPTION_ANALYSIS {
            get {
                return ResourceManager.GetString("STR_CONSUMPTION_ANALYSIS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný KOntaktuje sa server ....
        /// </summary>
        internal static string STR_CONTACTING_SERVER {
            get {
                return ResourceManager.GetString("STR_CONTACTING_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Pokračuj aj tak ?.
        /// </summary>
        internal static string STR_CONTINUE_ANYWAY {
            get {
                return ResourceManager.GetString("STR_CONTINUE_ANYWAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Nepretržite.
        /// </summary>
        internal static string STR_CONTINUOUS {
            get {
                return ResourceManager.GetString("STR_CONTINUOUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Regulačný modul.
        /// </summary>
        internal static string STR_CONTROL_MODULE {
            get {
                return ResourceManager.GetString("STR_CONTROL_MODULE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Typ prevodu.
        /// </summary>
        internal static string STR_CONVERSION_TYPE {
            get {
                return ResourceManager.GetString("STR_CONVERSION_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Konvolúcia.
        /// </summary>
        internal static string STR_CONVOLUTION {
            get {
                return ResourceManager.GetString("STR_CONVOLUTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Chladiaci modul.
        /// </summary>
        internal static string STR_COOLING_MODULE {
            get {
                return ResourceManager.GetString("STR_COOLING_MODULE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Kopírovať.
        /// </summary>
        internal static string STR_COPY {
            get {
                return ResourceManager.GetString("STR_COPY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Počítadlo.
        /// </summary>
        internal static string STR_COUNTER {
            get {
                return ResourceManager.GetString("STR_COUNTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Počítadlá.
        /// </summary>
        internal static string STR_COUNTERS {
            get {
                return ResourceManager.GetString("STR_COUNTERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Vytvoriť pool dát.
        /// </summary>
        internal static string STR_CREATE_DATA_POOL {
            get {
                return ResourceManager.GetString("STR_CREATE_DATA_POOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Vytvoriť pohľady dát.
        /// </summary>
        internal static string STR_CREATE_DATA_VIEWS {
            get {
                return ResourceManager.GetString("STR_CREATE_DATA_VIEWS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Vytvoriť databázu.
        /// </summary>
        internal static string STR_CREATE_DATABASE {
            get {
                return ResourceManager.GetString("STR_CREATE_DATABASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Vytvoriť pool dát ...
        /// </summary>
        internal static string STR_CREATING_DATA_POOL {
            get {
                return ResourceManager.GetString("STR_CREATING_DATA_POOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Medza plazivosti.
        /// </summary>
        internal static string STR_CREEP_LIMIT {
            get {
                return ResourceManager.GetString("STR_CREEP_LIMIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Aktuálne.
        /// </summary>
        internal static string STR_CURRENT_DATA {
            get {
                return ResourceManager.GetString("STR_CURRENT_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Aktuálna medza Rozsah vstupného signálu.
        /// </summary>
        internal static string STR_CURRENT_INPUT_TOLERANCE {
            get {
                return ResourceManager.GetString("STR_CURRENT_INPUT_TOLERANCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Aktuálny vstup.
        /// </summary>
        internal static string STR_CURRENT_INPUTS {
            get {
                return ResourceManager.GetString("STR_CURRENT_INPUTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Aktuálne merané dáta.
        /// </summary>
        internal static string STR_CURRENT_MEASUREMENT_DATA {
            get {
                return ResourceManager.GetString("STR_CURRENT_MEASUREMENT_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Aktuálny MEAScitý paket.
        /// </summary>
        internal static string STR_CURRENT_MEASURESET {
            get {
                return ResourceManager.GetString("STR_CURRENT_MEASURESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Aktuálny MEASURESET Canbus.
        /// </summary>
        internal static string STR_CURRENT_MEASURESET_CANBUS {
            get {
                return ResourceManager.GetString("STR_CURRENT_MEASURESET_CANBUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Aktiálny režim.
        /// </summary>
        internal static string STR_CURRENT_MODE {
            get {
                return ResourceManager.GetString("STR_CURRENT_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Aktuálny výstup.
        /// </summary>
        internal static string STR_CURRENT_OUTPUT {
            get {
                return ResourceManager.GetString("STR_CURRENT_OUTPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Aktuálne výstupy brány .
        /// </summary>
        internal static string STR_CURRENT_OUTPUT_GATE {
            get {
                return ResourceManager.GetString("STR_CURRENT_OUTPUT_GATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Aktuálny výstup brány A.
        /// </summary>
        internal static string STR_CURRENT_OUTPUT_GATE_A {
            get {
                return ResourceManager.GetString("STR_CURRENT_OUTPUT_GATE_A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Aktuálny výstup brány B.
        /// </summary>
        internal static string STR_CURRENT_OUTPUT_GATE_B {
            get {
                return ResourceManager.GetString("STR_CURRENT_OUTPUT_GATE_B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Aktuálne výstupy.
        /// </summary>
        internal static string STR_CURRENT_OUTPUTS {
            get {
                return ResourceManager.GetString("STR_CURRENT_OUTPUTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Aktuálna Kalibrácia Predhodnota.
        /// </summary>
        internal static string STR_CURRENT_PRECALIBRATION_VALUE {
            get {
                return ResourceManager.GetString("STR_CURRENT_PRECALIBRATION_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Aktuálna hodnota.
        /// </summary>
        internal static string STR_CURRENT_VALUE {
            get {
                return ResourceManager.GetString("STR_CURRENT_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný aktuálne.
        /// </summary>
        internal static string STR_CURRENTLY {
            get {
                return ResourceManager.GetString("STR_CURRENTLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Vlastný.
        /// </summary>
        internal static string STR_CUSTOM {
            get {
                return ResourceManager.GetString("STR_CUSTOM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Cyklus.
        /// </summary>
        internal static string STR_CYCLE {
            get {
                return ResourceManager.GetString("STR_CYCLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Cyklus analýzy.
        /// </summary>
        internal static string STR_CYCLE_ANALYSIS {
            get {
                return ResourceManager.GetString("STR_CYCLE_ANALYSIS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Koniec cyklu:.
        /// </summary>
        internal static string STR_CYCLE_END {
            get {
                return ResourceManager.GetString("STR_CYCLE_END", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Začiatok cyklu.
        /// </summary>
        internal static string STR_CYCLE_START {
            get {
                return ResourceManager.GetString("STR_CYCLE_START", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Začiatok cyklu – Začiatok.
        /// </summary>
        internal static string STR_CYCLE_START_START {
            get {
                return ResourceManager.GetString("STR_CYCLE_START_START", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Cyklus – Start Stop.
        /// </summary>
        internal static string STR_CYCLE_START_STOP {
            get {
                return ResourceManager.GetString("STR_CYCLE_START_STOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Cyklus – Stop Begin.
        /// </summary>
        internal static string STR_CYCLE_STOP_START {
            get {
                return ResourceManager.GetString("STR_CYCLE_STOP_START", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Cyklus – Stop Stop.
        /// </summary>
        internal static string STR_CYCLE_STOP_STOP {
            get {
                return ResourceManager.GetString("STR_CYCLE_STOP_STOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Cyklovač.
        /// </summary>
        internal static string STR_CYCLE_TIMER {
            get {
                return ResourceManager.GetString("STR_CYCLE_TIMER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Zmena režimu cyklu.
        /// </summary>
        internal static string STR_CYCLE_TOGGLED_MODE {
            get {
                return ResourceManager.GetString("STR_CYCLE_TOGGLED_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Cyklus hlasitosti.
        /// </summary>
        internal static string STR_CYCLE_VOLUME {
            get {
                return ResourceManager.GetString("STR_CYCLE_VOLUME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný cykly.
        /// </summary>
        internal static string STR_CYCLES {
            get {
                return ResourceManager.GetString("STR_CYCLES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný D /A-prevodník.
        /// </summary>
        internal static string STR_DAC {
            get {
                return ResourceManager.GetString("STR_DAC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Denne.
        /// </summary>
        internal static string STR_DAILY {
            get {
                return ResourceManager.GetString("STR_DAILY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Dátový.
        /// </summary>
        internal static string STR_DATA {
            get {
                return ResourceManager.GetString("STR_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Dátové kanály.
        /// </summary>
        internal static string STR_DATA_CHANNELS {
            get {
                return ResourceManager.GetString("STR_DATA_CHANNELS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Export údajov.
        /// </summary>
        internal static string STR_DATA_EXPORT {
            get {
                return ResourceManager.GetString("STR_DATA_EXPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Generátor dát.
        /// </summary>
        internal static string STR_DATA_GENERATOR {
            get {
                return ResourceManager.GetString("STR_DATA_GENERATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Data Logger.
        /// </summary>
        internal static string STR_DATA_LOGGER {
            get {
                return ResourceManager.GetString("STR_DATA_LOGGER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Data Logger (aktívny).
        /// </summary>
        internal static string STR_DATA_LOGGER_ACTIVE {
            get {
                return ResourceManager.GetString("STR_DATA_LOGGER_ACTIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Zaznamenávanie povolené.
        /// </summary>
        internal static string STR_DATA_LOGGER_ENABLED {
            get {
                return ResourceManager.GetString("STR_DATA_LOGGER_ENABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Vstupy Data Logger.
        /// </summary>
        internal static string STR_DATA_LOGGER_ENTRIES {
            get {
                return ResourceManager.GetString("STR_DATA_LOGGER_ENTRIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Data Logger (neaktívny).
        /// </summary>
        internal static string STR_DATA_LOGGER_INACTIVE {
            get {
                return ResourceManager.GetString("STR_DATA_LOGGER_INACTIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Posledný prenos.
        /// </summary>
        internal static string STR_DATA_LOGGER_LAST_TRANSFER {
            get {
                return ResourceManager.GetString("STR_DATA_LOGGER_LAST_TRANSFER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Minimálny interval.
        /// </summary>
        internal static string STR_DATA_LOGGER_MINIMUM_INTERVAL {
            get {
                return ResourceManager.GetString("STR_DATA_LOGGER_MINIMUM_INTERVAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Začiatok zaznamenávania.
        /// </summary>
        internal static string STR_DATA_LOGGING {
            get {
                return ResourceManager.GetString("STR_DATA_LOGGING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Vytváranie pool dát zlyhalo..
        /// </summary>
        internal static string STR_DATA_POOL_TABLE_CREATION_FAILED {
            get {
                return ResourceManager.GetString("STR_DATA_POOL_TABLE_CREATION_FAILED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Pool dát bol úspešne vytvorený.
        /// </summary>
        internal static string STR_DATA_POOL_TABLE_SUCCESSFULLY_CREATED {
            get {
                return ResourceManager.GetString("STR_DATA_POOL_TABLE_SUCCESSFULLY_CREATED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Dátové záznamy.
        /// </summary>
        internal static string STR_DATA_RECORDS {
            get {
                return ResourceManager.GetString("STR_DATA_RECORDS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Výber dát.
        /// </summary>
        internal static string STR_DATA_SELECTION {
            get {
                return ResourceManager.GetString("STR_DATA_SELECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Zdroj dát.
        /// </summary>
        internal static string STR_DATA_SOURCE {
            get {
                return ResourceManager.GetString("STR_DATA_SOURCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Tabuľky dát.
        /// </summary>
        internal static string STR_DATA_TABLE {
            get {
                return ResourceManager.GetString("STR_DATA_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Prenos dát dokončený.
        /// </summary>
        internal static string STR_DATA_TRANSFER_FINISHED {
            get {
                return ResourceManager.GetString("STR_DATA_TRANSFER_FINISHED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Databáza.
        /// </summary>
        internal static string STR_DATABASE {
            get {
                return ResourceManager.GetString("STR_DATABASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Fragmentácia databázy.
        /// </summary>
        internal static string STR_DATABASE_FRAGMENTATION {
            get {
                return ResourceManager.GetString("STR_DATABASE_FRAGMENTATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Databáza riadkov.
        /// </summary>
        internal static string STR_DATABASE_ROWS {
            get {
                return ResourceManager.GetString("STR_DATABASE_ROWS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Veľkosť databázy.
        /// </summary>
        internal static string STR_DATABASE_SIZE {
            get {
                return ResourceManager.GetString("STR_DATABASE_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Stav databázy.
        /// </summary>
        internal static string STR_DATABASE_STATUS {
            get {
                return ResourceManager.GetString("STR_DATABASE_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Databázy.
        /// </summary>
        internal static string STR_DATABASES {
            get {
                return ResourceManager.GetString("STR_DATABASES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Dátum.
        /// </summary>
        internal static string STR_DATE {
            get {
                return ResourceManager.GetString("STR_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Deň.
        /// </summary>
        internal static string STR_DAY {
            get {
                return ResourceManager.GetString("STR_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný DAT.
        /// </summary>
        internal static string STR_DAY_ABR {
            get {
                return ResourceManager.GetString("STR_DAY_ABR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Letný čas.
        /// </summary>
        internal static string STR_DAYLIGHT_SAVINGS_MODE {
            get {
                return ResourceManager.GetString("STR_DAYLIGHT_SAVINGS_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Čas letného času.
        /// </summary>
        internal static string STR_DAYLIGHT_SAVINGS_TIME {
            get {
                return ResourceManager.GetString("STR_DAYLIGHT_SAVINGS_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný dni.
        /// </summary>
        internal static string STR_DAYS_ABR {
            get {
                return ResourceManager.GetString("STR_DAYS_ABR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Pripojenie k databáze zlyhalo..
        /// </summary>
        internal static string STR_DB_CONNECTION_FAILED {
            get {
                return ResourceManager.GetString("STR_DB_CONNECTION_FAILED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Pripojenie k sprievodcovi.
        /// </summary>
        internal static string STR_DB_CONNECTION_WIZARD {
            get {
                return ResourceManager.GetString("STR_DB_CONNECTION_WIZARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Chýba dáta pool..
        /// </summary>
        internal static string STR_DB_DATA_POOL_NOT_FOUND {
            get {
                return ResourceManager.GetString("STR_DB_DATA_POOL_NOT_FOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Pohľady dát chýbajú..
        /// </summary>
        internal static string STR_DB_DATA_VIEWS_NOT_FOUND {
            get {
                return ResourceManager.GetString("STR_DB_DATA_VIEWS_NOT_FOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Databáza.
        /// </summary>
        internal static string STR_DB_DATABASE {
            get {
                return ResourceManager.GetString("STR_DB_DATABASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Databáza nie je možné odstrániť:.
        /// </summary>
        internal static string STR_DB_DATABASE_COULD_NOT_BE_DELETED {
            get {
                return ResourceManager.GetString("STR_DB_DATABASE_COULD_NOT_BE_DELETED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Databáza nebola nájdená.
        /// </summary>
        internal static string STR_DB_DATABASE_NOT_FOUND {
            get {
                return ResourceManager.GetString("STR_DB_DATABASE_NOT_FOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Databáza je stále v prevádzke..
        /// </summary>
        internal static string STR_DB_DATABASE_PERMISSION_DENIED {
            get {
                return ResourceManager.GetString("STR_DB_DATABASE_PERMISSION_DENIED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Hostiteľ.
        /// </summary>
        internal static string STR_DB_HOST {
            get {
                return ResourceManager.GetString("STR_DB_HOST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Inštancia.
        /// </summary>
        internal static string STR_DB_INSTANCE {
            get {
                return ResourceManager.GetString("STR_DB_INSTANCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Neplatná databáza E3-službu!.
        /// </summary>
        internal static string STR_DB_INVALID_E3SERVICE_DATABASE {
            get {
                return ResourceManager.GetString("STR_DB_INVALID_E3SERVICE_DATABASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Príhlasovací názov.
        /// </summary>
        internal static string STR_DB_LOGIN {
            get {
                return ResourceManager.GetString("STR_DB_LOGIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Zastaraný štruktúry tabuľky.
        /// </summary>
        internal static string STR_DB_OBSOLETE_TABLE_STRUCTURE {
            get {
                return ResourceManager.GetString("STR_DB_OBSOLETE_TABLE_STRUCTURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný V prípade operácia sa nemôže úspešne dokončiť deň.
        /// </summary>
        internal static string STR_DB_OPERATION_COULD_NOT_BE_SUCCESSFULLY_COMPLETED {
            get {
                return ResourceManager.GetString("STR_DB_OPERATION_COULD_NOT_BE_SUCCESSFULLY_COMPLETED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Heslo.
        /// </summary>
        internal static string STR_DB_PASSWORD {
            get {
                return ResourceManager.GetString("STR_DB_PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Databáza E3-služby ešte stále v prevádzke: .
        /// </summary>
        internal static string STR_DB_SERVICE_DATABASE_STILL_IN_USE {
            get {
                return ResourceManager.GetString("STR_DB_SERVICE_DATABASE_STILL_IN_USE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Došlo k neznámej chybe.
        /// </summary>
        internal static string STR_DB_UNKNOWN_ERROR {
            get {
                return ResourceManager.GetString("STR_DB_UNKNOWN_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Data Pool chýba, alebo nieje určený.
        /// </summary>
        internal static string STR_DBCW_DATA_POOL_NOT_FOUND {
            get {
                return ResourceManager.GetString("STR_DBCW_DATA_POOL_NOT_FOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Dáta pool tabuľky chýba, alebo nieje určený!.
        /// </summary>
        internal static string STR_DBCW_DATA_POOL_NOT_FOUND_DESCRIPTION {
            get {
                return ResourceManager.GetString("STR_DBCW_DATA_POOL_NOT_FOUND_DESCRIPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Databáza nebola nájdená.
        /// </summary>
        internal static string STR_DBCW_DATABASE_NOT_FOUND {
            get {
                return ResourceManager.GetString("STR_DBCW_DATABASE_NOT_FOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Databáza nebola nájdená v uvedenom zdroji.
        ///Skontrolujte, či je uvedený názov správny..
        /// </summary>
        internal static string STR_DBCW_DATABASE_NOT_FOUND_DESCRIPTION {
            get {
                return ResourceManager.GetString("STR_DBCW_DATABASE_NOT_FOUND_DESCRIPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Výber databázy.
        /// </summary>
        internal static string STR_DBCW_DATABASE_SELECTION {
            get {
                return ResourceManager.GetString("STR_DBCW_DATABASE_SELECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Prosím, určite pomocou databáz, ktoré chcete použiť..
        /// </summary>
        internal static string STR_DBCW_DATABASE_SELECTION_DESCRIPTION {
            get {
                return ResourceManager.GetString("STR_DBCW_DATABASE_SELECTION_DESCRIPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Sprievodca poskytne informácie a pomocou vášho uskutočnenia krokov v procese pripojenia k databáze. Kliknite na tlačidlo Ďalej pre pokračovanie alebo spätná pomocou tlačidla Späť o predchádzajúcu stránku..
        /// </summary>
        internal static string STR_DBCW_DESCRIPTION {
            get {
                return ResourceManager.GetString("STR_DBCW_DESCRIPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Prihlasovacie údaje.
        /// </summary>
        internal static string STR_DBCW_LOGIN_SETTINGS {
            get {
                return ResourceManager.GetString("STR_DBCW_LOGIN_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Výber servera.
        /// </summary>
        internal static string STR_DBCW_SERVER_SELECTION {
            get {
                return ResourceManager.GetString("STR_DBCW_SERVER_SELECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Výber zdroja dát pre vaše analýzy:.
        /// </summary>
        internal static string STR_DBCW_SERVER_SELECTION_DESCRIPTION {
            get {
                return ResourceManager.GetString("STR_DBCW_SERVER_SELECTION_DESCRIPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Napríklad server: SQLSERVER-E3E12 alebo SQLSERVER-E3E12VIK..
        /// </summary>
        internal static string STR_DBCW_SERVER_SELECTION_EXAMPLE {
            get {
                return ResourceManager.GetString("STR_DBCW_SERVER_SELECTION_EXAMPLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Všetky kroky boli vykonané úspešne. Sprievodca pomocou je možné vrátiť späť pomocou tlačidla Späť na ôsmej strane.
        ///
        ///Kliknutím na tlačidlo Ukončiť uzavrie okno sprievodcu..
        /// </summary>
        internal static string STR_DBCW_SUCCESS {
            get {
                return ResourceManager.GetString("STR_DBCW_SUCCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Deaktivácia kanála.
        /// </summary>
        internal static string STR_DEACTIVATE_CHANNEL {
            get {
                return ResourceManager.GetString("STR_DEACTIVATE_CHANNEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Deaktivácia režimu Kruhová hodnota.
        /// </summary>
        internal static string STR_DEACTIVATE_CURRENT_OUTPUT {
            get {
                return ResourceManager.GetString("STR_DEACTIVATE_CURRENT_OUTPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Desatinné miesta.
        /// </summary>
        internal static string STR_DECIMAL_PLACES {
            get {
                return ResourceManager.GetString("STR_DECIMAL_PLACES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Zmenšiť rozlíšenie.
        /// </summary>
        internal static string STR_DECREASE_RESOLUTION {
            get {
                return ResourceManager.GetString("STR_DECREASE_RESOLUTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Štandardné thrselhold priemer:.
        /// </summary>
        internal static string STR_DEFAULT_AVERAGE_THRESHOLD {
            get {
                return ResourceManager.GetString("STR_DEFAULT_AVERAGE_THRESHOLD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Štandardné výška vodného stĺpca zo snímača:.
        /// </summary>
        internal static string STR_DEFAULT_HYDROSTATIC_PRESSURE {
            get {
                return ResourceManager.GetString("STR_DEFAULT_HYDROSTATIC_PRESSURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Predvolená poloha.
        /// </summary>
        internal static string STR_DEFAULT_POSITION {
            get {
                return ResourceManager.GetString("STR_DEFAULT_POSITION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Defragmentácia.
        /// </summary>
        internal static string STR_DEFRAGMENT {
            get {
                return ResourceManager.GetString("STR_DEFRAGMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Vymazať poznámku.
        /// </summary>
        internal static string STR_DELETE_COMMENT {
            get {
                return ResourceManager.GetString("STR_DELETE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Hustota.
        /// </summary>
        internal static string STR_DENSITY {
            get {
                return ResourceManager.GetString("STR_DENSITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Cieľové zariadenie.
        /// </summary>
        internal static string STR_DESTINATION_DEVICE {
            get {
                return ResourceManager.GetString("STR_DESTINATION_DEVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Hľadanie SQL Servery ....
        /// </summary>
        internal static string STR_DETECTING_SQL_SERVERS {
            get {
                return ResourceManager.GetString("STR_DETECTING_SQL_SERVERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Určenie dostupnosť údajového rozsahu ....
        /// </summary>
        internal static string STR_DETERMINING_AVAILABLE_DATE_RANGE {
            get {
                return ResourceManager.GetString("STR_DETERMINING_AVAILABLE_DATE_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Určenie dostupnosť signálov ....
        /// </summary>
        internal static string STR_DETERMINING_AVAILABLE_SIGNALS {
            get {
                return ResourceManager.GetString("STR_DETERMINING_AVAILABLE_SIGNALS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Určenie údajov zariadenia ....
        /// </summary>
        internal static string STR_DETERMINING_DEVICE_DATA {
            get {
                return ResourceManager.GetString("STR_DETERMINING_DEVICE_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Zariadenie.
        /// </summary>
        internal static string STR_DEVICE {
            get {
                return ResourceManager.GetString("STR_DEVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Pridané zariadenie.
        /// </summary>
        internal static string STR_DEVICE_ADDED_MSGBOX {
            get {
                return ResourceManager.GetString("STR_DEVICE_ADDED_MSGBOX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Vybavenie zariadenia.
        /// </summary>
        internal static string STR_DEVICE_EQUIPMENT {
            get {
                return ResourceManager.GetString("STR_DEVICE_EQUIPMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Chyba zariadenia.
        /// </summary>
        internal static string STR_DEVICE_ERROR {
            get {
                return ResourceManager.GetString("STR_DEVICE_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Registr zariadenia.
        /// </summary>
        internal static string STR_DEVICE_REGISTRY {
            get {
                return ResourceManager.GetString("STR_DEVICE_REGISTRY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Výber zariadenia.
        /// </summary>
        internal static string STR_DEVICE_SELECTION {
            get {
                return ResourceManager.GetString("STR_DEVICE_SELECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Stav zariadenia.
        /// </summary>
        internal static string STR_DEVICE_STATUS {
            get {
                return ResourceManager.GetString("STR_DEVICE_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Typ zariadenia.
        /// </summary>
        internal static string STR_DEVICE_TYPE {
            get {
                return ResourceManager.GetString("STR_DEVICE_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Typ zariadenia nie je rozpoznaný.
        ///Neplatná odpoveď zariadenia..
        /// </summary>
        internal static string STR_DEVICE_TYPE_UNRECOGNIZED {
            get {
                return ResourceManager.GetString("STR_DEVICE_TYPE_UNRECOGNIZED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Zariadenia.
        /// </summary>
        internal static string STR_DEVICES {
            get {
                return ResourceManager.GetString("STR_DEVICES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný DHCP.
        /// </summary>
        internal static string STR_DHCP {
            get {
                return ResourceManager.GetString("STR_DHCP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Priradenie hraníc zlyhalo.
        /// </summary>
        internal static string STR_DI_BOUNDARIES_ERROR {
            get {
                return ResourceManager.GetString("STR_DI_BOUNDARIES_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Dátový import sa dokončil.
        /// </summary>
        internal static string STR_DI_FINISHED {
            get {
                return ResourceManager.GetString("STR_DI_FINISHED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Pri importe dát k chybe.
        /// </summary>
        internal static string STR_DI_IMPORT_RANGE_ERROR {
            get {
                return ResourceManager.GetString("STR_DI_IMPORT_RANGE_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Časové rozmedzie importu prekročené.
        /// </summary>
        internal static string STR_DI_IMPORT_RANGE_EXCEEDED {
            get {
                return ResourceManager.GetString("STR_DI_IMPORT_RANGE_EXCEEDED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Nie sú vybrané žiadne séria hodnôt.
        /// </summary>
        internal static string STR_DI_NO_SERIES_SELECTED {
            get {
                return ResourceManager.GetString("STR_DI_NO_SERIES_SELECTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Časové rozmedzie.
        /// </summary>
        internal static string STR_DI_TIMESPAN {
            get {
                return ResourceManager.GetString("STR_DI_TIMESPAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Import údajov e3.
        /// </summary>
        internal static string STR_DI_TITLE {
            get {
                return ResourceManager.GetString("STR_DI_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Vyberte CSV alebo LOG súbor na import dát z e3.logger systémy.
        ///
        ///Možnosti importu: 
        ///vkladanie všetkých hodnôt = . Tým sa importujú všetky súčasne zaznamenané hodnoty .
        ///vlastné hodnoty, = vloží len voliteľné hodnoty. Bude sa importovať len prvé hodnoty série príhod v rámci opakujúceho sa cyklu (napr. pri importe sekundové hodnoty výučba záznamu 1-minútové intervalové hodnoty.)..
        /// </summary>
        internal static string STR_DI_TITLE_DESCRIPTION {
            get {
                return ResourceManager.GetString("STR_DI_TITLE_DESCRIPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Diagnóza.
        /// </summary>
        internal static string STR_DIAGNOSIS {
            get {
                return ResourceManager.GetString("STR_DIAGNOSIS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Grafika.
        /// </summary>
        internal static string STR_DIAGRAM {
            get {
                return ResourceManager.GetString("STR_DIAGRAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Priemer.
        /// </summary>
        internal static string STR_DIAMETER {
            get {
                return ResourceManager.GetString("STR_DIAMETER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Hysterézia.
        /// </summary>
        internal static string STR_DIFFERENCE_PRESSURE_HYSTERESIS {
            get {
                return ResourceManager.GetString("STR_DIFFERENCE_PRESSURE_HYSTERESIS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Limit rozdielu tlaku.
        /// </summary>
        internal static string STR_DIFFERENCE_PRESSURE_VALUE {
            get {
                return ResourceManager.GetString("STR_DIFFERENCE_PRESSURE_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Diferenciál.
        /// </summary>
        internal static string STR_DIFFERENTIAL {
            get {
                return ResourceManager.GetString("STR_DIFFERENTIAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhľadá lokalizovaný reťazec podobný Reaktor.
        /// </summary>
        internal static string STR_DIGESTER {
            get {
                return ResourceManager.GetString("STR_DIGESTER", resourceCulture);
            }
        }
    }
}
