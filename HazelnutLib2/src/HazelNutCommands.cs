using System;

namespace HazelnutLib2
{

    #region Hazelnut HID

        #region EventHandler

        /// <summary>
        /// Eventhandler and Eventarguments for Connection was established
        /// </summary>
        public delegate void HazelnutConnectionEstablishedEventHandler(object sender, HazelnutConnectionEstablishedEventArgs e);

		/// <summary>
		/// Unlike the established-connection handler above, this one uses the general connection
		/// event arguments.
		/// </summary>
		public delegate void HazelnutConnectionEventHandler(object sender, HazelnutConnectionEventArgs e);
        
        #endregion

        #region Enums

        /// <summary>
        /// Hazelnut command codes. Hazelnut Technical Reference Manual
        /// </summary>
        public enum HAZELNUT_COMMANDS : int
        {
            /// <summary>os firmware command</summary>
            SYSTEM_INTERFACE = 6,
            /// <summary>os firmware command</summary>
            SD_CARD_INSTRUCTION = 7,
            /// <summary>os firmware command</summary>
            GET_MORE_SYSTEM_INFO = 8,
            /// <summary>os firmware command</summary>
            ETHERNET_INSTRUCTION = 9,
            /// <summary>os firmware command</summary>
            SYSTEM_SERVICE = 10,
            /// <summary>os firmware command</summary>
            DIGITAL_INTEGRATOR_INSTRUCTION = 17,
            /// <summary>os firmware command</summary>
            LIMITS_INSTRUCTION = 18,
            /// <summary>os firmware command</summary>
            MIGS_INSTRUCTION = 21,
            /// <summary>os firmware command</summary>
            FIELDBUS_INSTRUCTION = 12,
            /// <summary>os firmware command</summary>
            LMUX_INSTRUCTION = 20,
            /// <summary>os firmware command</summary>
            GET_HARDWARE_ID = 23,
            /// <summary>os firmware command</summary>
            SET_HARDWARE_ID = 24,
            /// <summary>os firmware command</summary>
            GET_CHARACTERISTIC_INDEX = 34,
            /// <summary>os firmware command</summary>
            GET_PARAMETER_INDEX = 35,
            /// <summary>uk firmware command</summary>
            SET_CPU = 46,
            /// <summary>os/uk firmware command</summary>
            GET_SYSTEM_INFO = 48,
            /// <summary>os/uk firmware command</summary>
            GET_SOFTWARE_VERSION = 49,
            /// <summary>os/uk firmware command</summary>
            GET_SERIAL_NUMBER = 50,
            /// <summary>os firmware command</summary>
            SET_SERIAL_NUMBER = 51,
            /// <summary>os firmware command</summary>
            GET_BIOS_VERSION = 58,
            /// <summary>os firmware command</summary>
            GET_BUILDER_ID = 59,
            /// <summary>os firmware command</summary>
            FIRMWARE_UPDATE = 68,
            /// <summary>os firmware command</summary>
            FIRMWARE_UPDATE_INIT = 69,
            /// <summary>uk firmware command</summary>
            PARAMETER_INTERFACE = 80,
            /// <summary>os firmware command</summary>
            GET_PARAMETER_DEFAULT = 81,
            /// <summary>uk firmware command</summary>
            CHARACTERISTIC_INTERFACE = 81,
            /// <summary>os firmware command</summary>
            GET_PARAMETER_MIN = 82,
            /// <summary>os firmware command</summary>
            GET_PARAMETER_MAX = 83,
            /// <summary>os firmware command</summary>
            GET_PARAMETER_VALUE = 87,
            /// <summary>os firmware command</summary>
            SET_PARAMETER_VALUE = 88,
            /// <summary>uk firmware command</summary>
            GET_CHARACTERISTIC_COUNT = 176,
            /// <summary>uk firmware command</summary>
            GET_CHARACTERISTIC_NAME = 177,
            /// <summary>uk firmware command</summary>
            GET_CHARACTERISTIC_POINT_COUNT = 178,
            /// <summary>uk firmware command</summary>
            GET_CHARACTERISTIC_X_VALUE = 179,
            /// <summary>uk firmware command</summary>
            GET_CHARACTERISTIC_Y_VALUE = 180,
            /// <summary>uk firmware command</summary>
            GET_CHARACTERISTIC_X_MIN = 181,
            /// <summary>uk firmware command</summary>
            GET_CHARACTERISTIC_X_MAX = 182,
            /// <summary>uk firmware command</summary>
            GET_CHARACTERISTIC_Y_MIN = 183,
            /// <summary>uk firmware command</summary>
            GET_CHARACTERISTIC_Y_MAX = 184,
            /// <summary>uk firmware command</summary>
            GET_CHARACTERISTIC_ID = 191,
            /// <summary>uk firmware command</summary>
            SET_CHARACTERISTIC_X_VALUE = 185,
            /// <summary>uk firmware command</summary>
            SET_CHARACTERISTIC_Y_VALUE = 186,
            /// <summary>uk firmware command</summary>
            SAVE_CHARACTERISTIC = 188,
            /// <summary>order instruction</summary>
            ADVANCED_INSTRUCTION = 192,
            /// <summary>new order instruction, replaces 192</summary>
            ADVANCED_INSTRUCTION_NEW = 193,
            /// <summary>order instruction</summary>
            GAS_ANALYSATION = 16,
            /// <summary>system service 0x03: reset the device</summary>
            DEVICE_RESET = 10,
            /// <summary>advanced instruction 0x1D: device code and equipment features</summary>
            DEVICE_EQUIPMENT_FEATURES = 192,
        }

        /// <summary>
        /// These values are spaced out rather than consecutive, so they must be compared by name
        /// and never used as array indices.
        /// </summary>
        public enum HAZELNUT_CONNECTION_TYPES : int
        {
            USB = 0,
            ETHERNET = 10,
            BLUETOOTH = 20,
            VIRTUAL = 250
        }

        #endregion

        /// <summary>
        /// Raised when pending monitor changes have been written out.
        /// </summary>
        public delegate void HazelnutDeviceMonitorChangesFlushedEventHandler(object sender, HazelnutDeviceMonitorChangesFlushedEventArgs e);
		
		/// <summary>
		/// Data updates and process-data updates each have their own handler and argument type.
		/// </summary>
		public delegate void HazelnutDeviceMonitorDataUpdatedEventHandler(object sender, HazelnutDeviceMonitorDataUpdatedEventArgs e);

		public delegate void HazelnutDeviceMonitorProcessDataUpdatedEventHandler(object sender, HazelnutDeviceMonitorProcessDataUpdatedEventArgs e);

		/// <summary>
		/// Raised when the data agent requests a refresh.
		/// </summary>
		public delegate void HazelnutDataAgentRefreshEventHandler(object sender, HazelnutDataAgentRefreshEventArgs e);

        #region e3 AddProcessData
        /// <summary>
        /// These codes classify process values in AddProcessData; UNDEFINED is 0xFF (255) so that
        /// it lies far outside the defined range 0 to 6.
        /// </summary>
        public enum HAZELNUT_DATA_TYPES : int
        {
            TEMPERATURE = 0,
            VOLUMETRIC_FLOW = 1,
            PRESSURE = 2,
            VOLUMETRIC_FLOW_NORM = 3,
            HYDROSTATIC_PRESSURE = 4,
            VOLUMETRIC_FLOW_TOTAL = 5,
            VOLUMETRIC_FLOW_NORM_TOTAL = 6,
            UNDEFINED = 0xFF,
        }

        /// <summary>
        /// Notifies listeners that logger data changed; e3service has a matching handler of its
        /// own.
        /// </summary>
        public delegate void HazelnutDataLoggerUpdatedEventHandler(object sender, HazelnutDataLoggerUpdatedEventArgs e);

        #endregion

    #endregion

}
