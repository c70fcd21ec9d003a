using System;

namespace HazelnutLib2
{
    public class HazelnutConnection : IDisposable
    {
        private Boolean _disposed = false;

        /* DATA */
        protected Boolean _opened;            //Setting indicating if the connection is opened or closed
        protected Boolean _invalid;           //Setting indicating if the connection has been invalidated and thus (temporarily) unusable
        /// <summary>
        /// Identity strings start empty so their getters return "" rather than null until a device
        /// fills them in.
        /// </summary>
        protected String _serial = "";        //Device Serial
        protected String _nickname = "";      //Device name
        protected String _devType = "";       //Device Type
        protected int _devCode = 0;           //NOT USED - Device Code (PMU-15 long events, etc...)
        protected int _devEquip = 0;          //NOT USED - Equipment Code (PV-500, etc...)
        protected int _firmware = 0;          //NOT USED - Firmware revision in use (need to use this with multi-firmware codebase)
        protected String _internalSerial = ""; //Device's Internal Serial
        protected HazelnutEquipmentOptionBits _optBits; //Bitmask that represents what options the connected equipment has
        protected HAZELNUT_CONNECTION_TYPES _lastConType;  //last used connection type (for reconnecting in a multi-threaded environment)
        protected object[] _lastConArgs;      //last connection argument (if applicable -- used in multi-threaded environments

        /* Standard IDisposable Pattern Implementation */
        public virtual void Dispose()
        {
            // Dispose(true) runs before SuppressFinalize, so the finalizer is skipped only after
            // cleanup has run.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Subclasses override this to release their resources. _disposed is set in the finally
        /// block, so a later call skips cleanup even if the first call threw.
        /// </summary>
        protected virtual void Dispose(Boolean disposing)
        {
            try
            {
                if (!_disposed)
                {
                }
            }
            finally { _disposed = true; }
        }

        //Constructor
        public HazelnutConnection()
        {
            _opened = false;
            _invalid = false;
            // The option bits are created here so OptionBits returns an object before any device
            // is read.
            _optBits = new HazelnutEquipmentOptionBits();
        }

        /// <summary>
        /// Opens the connection to the Modbus device with the details provided
        /// </summary>
        public virtual Boolean Open()
        {
            // The base class has no transport to open, so it always reports failure; subclasses
            // must override this.
            return false;
        }

        /// <summary>
        /// Sometimes a connection needs to be established to do things like check firmware. A device must then go through a reset
        /// before normal operation can begin again. This method is a good place to destroy and recreate certain items if necessary.
        /// subclass this method with what is needed (base method does nothing)
        /// </summary>
        public virtual void Reset()
        {
            return;
        }

        /// <summary>
        /// Closes the connection to the Modbus device
        /// </summary>
        /// <returns></returns>
        public virtual Boolean Close()
        {
            // Nothing is held by the base class, so closing always reports success.
            return true;
        }

        /// <summary>
        /// Returns the status of the connection
        /// </summary>
        public Boolean isOpen
        {
            get { return _opened; }
        }

        /// <summary>
        /// Returns if the connection has been invalidated and no command should be sent
        /// </summary>
        public virtual Boolean isValid
        {
            // Validity is tracked apart from _opened, so a connection can be open and still
            // invalid; callers should check both before sending.
            get { return !_invalid; }
        }

        /// <summary>
        /// The base class never raises this event; a subclass raises it when it detects a lost
        /// connection.
        /// </summary>
        public virtual event HazelnutConnectionEventHandler ConnectionLost;

        /// <summary>
        /// Returns the serial number of the device the connection is open to
        /// </summary>
        public String Serial
        {
            get { return _serial; }
        }

        /// <summary>
        /// Returns the nickname of the device the connection is open to
        /// </summary>
        public String Nickname
        {
            get { return _nickname; }
        }

        /// <summary>
        /// Returns the internal serial number of the device the connection is open to
        /// </summary>
        public String InternalID
        {
            get { return _internalSerial; }
        }
        
        /// <summary>
        /// Returns the device code of the device the connection is open to
        /// </summary>
        public int DeviceCode
        {
            get { return _devCode; }
        }

        /// <summary>
        /// Returns the equipment code of the device the connection is open to
        /// </summary>
        public int EquipmentCode
        {
            get { return _devEquip; }
        }

        /// <summary>
        /// Returns the option bits for the equipment the connection is open to
        /// </summary>
        public HazelnutEquipmentOptionBits OptionBits
        {
            get { return _optBits; }
        }
        
        /// <summary>
        /// Returns the firmware of the device the connection is open to
        /// </summary>
        public int Firmware
        {
            get { return _firmware; }
        }

        /// <summary>
        /// Sets the firmware version of the device the connection is open to (this is needed for
        /// ETHERNET connections since we aren't fetching the firmware version on open
        /// </summary>
        /// <param name="fwVersion"></param>
        public void setFirmwareVersion(int fwVersion)
        {
            _firmware = fwVersion;
        }

        /// <summary>
        /// Gets/sets the last known connection type
        /// </summary>
        public int ConnectionType
        {
            get { return (int)_lastConType; }
            set
            {
                // Only 0, 10 and 20 map to specific types; any other value, including negatives,
                // becomes VIRTUAL. The getter returns the enum's own numeric value, so a value
                // read back may differ from the one set.
                if (value == 0)
                    _lastConType = HAZELNUT_CONNECTION_TYPES.USB;
                else if (value == 10)
                    _lastConType = HAZELNUT_CONNECTION_TYPES.ETHERNET;
                else if (value == 20)
                    _lastConType = HAZELNUT_CONNECTION_TYPES.BLUETOOTH;
                else
                    _lastConType = HAZELNUT_CONNECTION_TYPES.VIRTUAL;
            }
        }

        /// <summary>
        /// Gets connection args for reconnecting if a multi-threaded environment and we want to support
        /// multiple connection types with the same connection class (EtherNet provides IP comboboxes in GUI)
        /// </summary>
        public object[] ConnectionArgs
        {
            get { return _lastConArgs; }
            // The array is stored by reference, so later changes to the caller's array show up
            // here.
            set { _lastConArgs = value; }
        }

        /// <summary>
        /// Subclass this to make these work
        /// </summary>
        /// <param name="command"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public virtual byte[] executeCommand(HAZELNUT_COMMANDS command, byte[] data)
        {
            // The base has no transport and always returns null; callers must treat null as "no
            // response".
            return null;
        }

        public virtual byte[] executeCommand(HAZELNUT_COMMANDS command, byte[] data, Int32 timeout)
        {
            return null;
        }

        public virtual byte[] executeCommand(HAZELNUT_COMMANDS command, Byte subCommand, byte[] data)
        {
            return null;
        }
    }
}
