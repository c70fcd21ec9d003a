/*
 * Opens a socket connection to a device, works out which telegram format it speaks, and reads its
 * firmware version, device code, equipment option bits, type string, serial and nickname into
 * inherited fields. Open sends a fixed start sequence, then an empty probe command, and sets the
 * two telegram flags from the length of the reply. Those flags and the firmware number then shape
 * every frame that CommandStringBuilder builds and ExtractReturnValue parses. executeCommand sends
 * these frames and retries empty replies; it treats a lasting failure as a lost link, closes and
 * raises ConnectionLost. Open must succeed before executeCommand or Reset do anything, and Dispose
 * closes the link before it releases the socket object.
 */
using System;
using System.Collections;
using System.Threading;
using System.Timers;
using System.Text;
using pririVan.Ethernet;

namespace HazelnutLib2
{
    /// <summary>
    /// Ethernet transport for HazelnutConnection; it keeps one SocketConnection2 for its whole
    /// lifetime and can connect, disconnect and reconnect it many times.
    /// </summary>
    public class HazelnutConnectionEthernet : HazelnutConnection
    {
        #region Eventhandling

        /// <summary>
        /// Raised through OnConnectionLost by Reset and by executeCommand when a reply cannot be
        /// obtained.
        /// </summary>
        public override event HazelnutConnectionEventHandler ConnectionLost;

        #endregion

        /// <summary>
        /// Created with the object and reused across Open/Close cycles; only Dispose(true) releases
        /// it.
        /// </summary>
        protected SocketConnection2 _sb = new SocketConnection2();

        /// <summary>
        /// Host used by Open and reconnect; the parameterless constructor leaves it null, so set
        /// Url before calling Open.
        /// </summary>
        protected string _url;
        /// <summary>
        /// Port passed to Connect together with _url; it stays 0 when the parameterless constructor
        /// is used and Port is never set.
        /// </summary>
        protected int _port;
        /// <summary>
        /// Set by the probe in Open, and raised to true in the old-format path once firmware is 300
        /// or more; passed to every CommandStringBuilder and ExtractReturnValue call.
        /// </summary>
        protected bool _useLongTelegrams;
        /// <summary>
        /// Set only by the probe in Open; true selects the single SYSTEM_INTERFACE read instead of
        /// separate version and equipment commands.
        /// </summary>
        protected bool _useNewTelegrams;


        /// <summary>
        /// Leaves the endpoint unset; _optBits is created once here and never recreated, so option
        /// flags set by one Open persist into the next.
        /// </summary>
        public HazelnutConnectionEthernet()
        {
            _opened = false;
            _optBits = new HazelnutEquipmentOptionBits();
        }


        /// <summary>
        /// Stores the endpoint without connecting; nothing goes over the network until Open.
        /// </summary>
        public HazelnutConnectionEthernet(string url, int port)
        {
            _url = url;
            _port = port;
            _opened = false;
            _optBits = new HazelnutEquipmentOptionBits();
        }

        #region Destructor

        /// <summary>
        /// Guards the managed cleanup so that _sb is disposed at most once, even if Dispose is
        /// called repeatedly.
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// Call this method when you don't need the variable anymore, because it requires an open connection.
        /// </summary>
        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this); //when Dispose() was called manually, it's not necessary to run the finalizer method.
        }

        /// <summary>
        /// Close is attempted on every call and its exceptions are swallowed, so a failing
        /// disconnect cannot stop the rest of the cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        { // dispose-pattern (look online)
            try
            {
                // Runs before _sb is disposed, because Close calls _sb.Disconnect and needs the
                // socket object to still exist.
                Close();
            }
            catch (Exception)
            {
            }

            try
            {
                if (!_disposed)
                {
                    // False when called from the finalizer; the managed socket object is left
                    // alone then, since it may already have been finalized.
                    if (disposing)
                    {
                        // free managed objects:

                        _sb.Dispose(true);
                    }
                    // free unmanaged objects (only when used)
                }
            }
            finally
            {
                // Being in finally, the base cleanup runs on every call, including repeated ones,
                // while the guard above limits only the socket disposal.
                base.Dispose(disposing);
                _disposed = true;
            }
        }

        /// <summary>
        /// deconstructor, called when GC knows Dispose() will never be called.
        /// </summary>
        ~HazelnutConnectionEthernet()
        {
            // Passes false so that only unmanaged cleanup would run from the finalizer thread.
            Dispose(false);
        }

        #endregion

        #region Interfacing functions

        /// <summary>
        /// Open an Ethernet connection, also reads the device type.
        /// </summary>
        /// <returns>Open is succeeded.</returns>
        public override bool Open()
        {
            // A failed Connect skips everything below and ends at the Disconnect and return false
            // at the bottom of the method.
            if (_sb.Connect(_url, _port))
            {
                //send start unit id
                byte[] start = { 0xCA, 0xCA, 0xCA, 0xCA, 0xCA, 0xCA, 0xCA, 0xCA };
                // Empty placeholders, overwritten by the SendReceive calls below.
                byte[] response = new byte[0];
                byte[] response2 = new byte[0];

                // The start sequence is sent before any command, and its reply is discarded.
                _sb.SendReceive(start);

                // The probe is sent and parsed in the short format (false, false), whatever
                // the flags hold from an earlier Open. The payload length then decides the
                // format for every later command.
                byte[] sentCommand = pririVan.Connection.HazelnutConnectionUtils.CommandStringBuilder((byte)0, new byte[2], false, false);

                // Probe reply; the length of its extracted payload decides the telegram format.
                response2 = _sb.SendReceive(sentCommand);

                // When SendReceive gives null, the flags keep their earlier values and Open
                // carries on with them.
                if (response2 != null && response2.Length >= 0)
                {
                    // A null payload means the reply could not be parsed, so the link is dropped
                    // and Open fails.
                    response2 = pririVan.Connection.HazelnutConnectionUtils.ExtractReturnValue(response2, sentCommand, false, false);
                    if (response2 != null)
                    {
                        // A payload of 0 bytes selects the short, old format and one of exactly 2
                        // bytes selects the long, new format; any other length, for example 4,
                        // also falls back to short.
                        if (response2.Length == 0) //short message
                        {
                            _useNewTelegrams = false;
                            _useLongTelegrams = false;
                        }
                        else if (response2.Length == 2) //long message
                        {
                            _useNewTelegrams = true;
                            _useLongTelegrams = true;
                        }
                        else
                        {
                            _useNewTelegrams = false;
                            _useLongTelegrams = false;
                        }
                    }
                    else
                    {
                        _sb.Disconnect();
                        return false;
                    }
                }

                // Marks the connection open before the information reads, so the catch below can
                // reset it if any of them throws.
                _opened = true;

                //if whole connection setup was successfull, only then open communication with the hazelnut
                if (_opened)
                {
                    try
                    {
                        // Old format: version and equipment come from two separate commands, and
                        // the serial comes from GET_SERIAL_NUMBER further down.
                        if (!_useNewTelegrams) //BC30 link
                        {
                            #region read hardware version
                            // _software ver is read MSB first (LS Byte at the end)
                            response = new byte[0];
                            // Version request with two zero argument bytes, framed with the flags
                            // the probe just chose.
                            start = pririVan.Connection.HazelnutConnectionUtils.CommandStringBuilder(Convert.ToByte(HAZELNUT_COMMANDS.GET_SOFTWARE_VERSION), new byte[2], _useLongTelegrams, _useNewTelegrams);
                            response = _sb.SendReceive(start);
                            string str = "";
                            // An empty reply skips the version parse and leaves _firmware at
                            // whatever value it already held.
                            if (response.Length > 0)
                            {
                                byte[] sr = pririVan.Connection.HazelnutConnectionUtils.ExtractReturnValue(response, start, _useLongTelegrams, _useNewTelegrams);
                                // The payload carries the version as ASCII digits: bytes 1-2 form
                                // the major part and bytes 4-5 the minor part.
                                str += Convert.ToChar(sr[1]);
                                str += Convert.ToChar(sr[2]);
                                // Non-digit characters make Convert.ToInt32 throw FormatException,
                                // which the catch below turns into a failed Open.
                                int left = Convert.ToInt32(str);
                                str = "";
                                str += Convert.ToChar(sr[4]);
                                str += Convert.ToChar(sr[5]);
                                int right = Convert.ToInt32(str);

                                // A major part below 1 makes Open return false at once, without
                                // the equipment or serial reads.
                                if (left < 1)
                                {
                                    return false;
                                }
                                else
                                {
                                    // Major and minor parts are combined into one number; digits
                                    // '0','3' and '1','0' give 3 and 10, so _firmware becomes 310.
                                    _firmware = left * 100 + right;
                                    // From 300 upward the long frame is used for every later
                                    // command, starting with the equipment read just below.
                                    if (_firmware >= 300)
                                    {
                                        _useLongTelegrams = true;
                                    }
                                }
                            }
                            #endregion
                            #region read device equipment
                            response = new byte[0];
                            // Equipment request with fixed argument bytes 0x1D, 0x00.
                            start = pririVan.Connection.HazelnutConnectionUtils.CommandStringBuilder((byte)HAZELNUT_COMMANDS.DEVICE_EQUIPMENT_FEATURES, new byte[] { 0x1D, 0x00 }, _useLongTelegrams, _useNewTelegrams);
                            response = _sb.SendReceive(start);
                            if(response.Length > 0)
                            {
                                byte[] sr = pririVan.Connection.HazelnutConnectionUtils.ExtractReturnValue(response, start, _useLongTelegrams, _useNewTelegrams);

                                // Two payload bytes are placed in a zero-padded four-byte array,
                                // so ToInt32 reads a 16-bit value (little-endian on usual
                                // hardware); 0x7B, 0x05 gives 0x057B = 1403.
                                byte[] array=new byte[4];
                                array[0] = sr[0];
                                array[1] = sr[1];
                                _devCode = BitConverter.ToInt32(array, 0);
                                // Bytes 2-3 are option flags; in the BitArray, bit 0 is the lowest
                                // bit of sr[2], and ba[8] is the lowest bit of sr[3].
                                array[0] = sr[2];
                                array[1] = sr[3];
                                BitArray ba = new BitArray(array);

                                _optBits.CANBus = ba[0];
                                _optBits.BlueTooth = ba[1];
                                _optBits.Ethernet = ba[2];
                                _optBits.SDCard = ba[3];
                                // Bits 4-7 are read as one field: bit 4 alone sets ProfiBus and
                                // bit 5 alone sets ModBus. Any other pattern changes neither flag,
                                // so a value left from an earlier Open stays.
                                if (ba[4] == true && ba[5] == false && ba[6] == false && ba[7] == false)
                                    _optBits.ProfiBus = true;
                                else if (ba[4] == false && ba[5] == true && ba[6] == false && ba[7] == false)
                                    _optBits.ModBus = true;
                                // Below firmware 300 the display comes from bit 8; from 300 it is
                                // assumed present.
                                if (_firmware < 300)
                                    _optBits.LCD = ba[8];
                                else
                                    _optBits.LCD = true;

                                // Bytes 4-5 form the equipment word; array[2] and array[3] are
                                // still zero, so bits 16-31 of the new BitArray are false.
                                array[0] = sr[4];
                                array[1] = sr[5];
                                _devEquip = BitConverter.ToInt32(array, 0);
                                ba = new BitArray(array);
                                // Each known device code reads the equipment bits in its own
                                // layout; an unlisted code sets no device-specific option.
                                switch (_devCode)
                                {
                                    case 1201: //BC 10
                                        _optBits.ChannelA = true;
                                        _optBits.ChannelB = true;
                                        _optBits.Precision = ba[2];
                                        _optBits.PulseInputA = ba[1];
                                        _optBits.PulseInputB = ba[1];
                                        _optBits.GateInput = true;
                                        break;
                                    case 1403: //BC 30
                                        _optBits.ChannelA = ba[0];
                                        _optBits.ChannelB = ba[1];
                                        _optBits.GateInput = ba[2];
                                        _optBits.CurrentOutputA = ba[3];
                                        _optBits.CurrentOutputB = ba[4];
                                        _optBits.PulseInputA = ba[6];
                                        _optBits.PulseInputB = ba[7];
                                        _optBits.Economy = ba[8];
                                        _optBits.Precision = ba[9];
                                        break;
                                    case 1404://GC 20
                                        _optBits.ChannelA = ba[0];
                                        _optBits.GateInput = ba[2];
                                        _optBits.CurrentOutputA = ba[3];
                                        _optBits.CurrentOutputB = ba[4];
                                        _optBits.GasAnalyzer = ba[5];
                                        _optBits.PulseInputA = ba[6];
                                        _optBits.EfficencyCalculator = ba[7];
                                        _optBits.FeedingLossCounter = ba[8];
                                        _optBits.Economy = ba[9];
                                        _optBits.IgniteOilMeasure = ba[10];
                                        _optBits.AnalogInput1 = ba[11];
                                        _optBits.AnalogInput2 = ba[12];
                                        _optBits.AdvancedPowerManagement = ba[13];
                                        break;
                                    case 1406://BC 40
                                        _optBits.GasQualityManager = ba[4];
														 	 _optBits.GasAnalyzer = ba[5];
                                        _optBits.PulseInputA = ba[6];
                                        break;
                                    case 1407://GC 30
                                        _optBits.ChannelA = ba[0];
                                        _optBits.GateInput = ba[1];
                                        _optBits.GasAnalyzer = ba[2];
                                        _optBits.PulseInputA = ba[3];
                                        _optBits.VPower = ba[5];
                                        _optBits.PulsePower = ba[6];
                                        _optBits.TimeRecorder = ba[8];
                                        _optBits.Economy = ba[9];
                                        _optBits.IgniteOilMeasure = true;
                                        _optBits.AnalogInput1 = ba[11];
                                        _optBits.AnalogInput2 = ba[12];
                                        _optBits.AdvancedPowerManagement = ba[13];
                                        _optBits.MethaneInput = true;
                                        _optBits.CurrentOutputA = true;
                                        _optBits.CurrentOutputB = true;
                                        break;
                                    case 1408://GC 40
                                        _optBits.ChannelA = true;
                                        _optBits.GateInput = true;
                                        _optBits.CurrentOutputA = true;
                                        _optBits.CurrentOutputB = true;
                                        _optBits.PulseInputA = ba[1];
                                        _optBits.AdvancedPowerManagement = true;
                                        _optBits.GasAnalyzer = true;
                                        break;
                                    case 30://BC 20
                                        _optBits.ChannelA = ba[0];
                                        break;
                                    case 3010://GA 21
                                        _optBits.GasAnalyzer = ba[5];
                                        break;
                                    case 3020: //GA 60
                                        _optBits.GasAnalyzer = ba[5];
                                        _optBits.AnalogInput1 = true;
                                        break;
                                    case 6000://GA 40
                                        _optBits.GasAnalyzer = ba[3];
                                        break;
                                }

											 	  // Bytes 2-3 are put back so the third part of the
											 	  // type string is the option word; code 1403,
											 	  // equipment 0x41 and options 0x0120 give
											 	  // "1403-0041-0120".
											 	  array[0] = sr[2];
                                array[1] = sr[3];
                                _devType = _devCode.ToString() + "-" + String.Format("{0:X4}", _devEquip) + "-" + String.Format("{0:X4}", BitConverter.ToInt32(array, 0));
                            }
                            #endregion

                        }
                        else //C300 and/or new telegram structure
                        {
                            #region read system interface
                            // _software ver is read MSB first (LS Byte at the end)
                            start = pririVan.Connection.HazelnutConnectionUtils.CommandStringBuilder(Convert.ToByte(HAZELNUT_COMMANDS.SYSTEM_INTERFACE), new byte[2], _useLongTelegrams, _useNewTelegrams);
                            // New format: one SYSTEM_INTERFACE reply holds version, device code,
                            // equipment, serial and nickname at fixed offsets or in
                            // length-prefixed fields.
                            response = _sb.SendReceive(start);
                            // Every index below assumes a payload long enough; a null or short
                            // payload throws, and the catch makes Open fail.
                            response = pririVan.Connection.HazelnutConnectionUtils.ExtractReturnValue(response, start, _useLongTelegrams, _useNewTelegrams);

                            #region software Ver and HW Ver

                            // Byte 30 is the length of the hardware version string, which starts
                            // at byte 31.
                            int versionStringLength = Convert.ToInt32(response[30]);

                            string hardwareVersionString = "";
                            for (int i = 0; i < versionStringLength; i++)
                            {
                                hardwareVersionString = hardwareVersionString + Convert.ToChar(response[31 + i]);
                            }

                            // Only a six-character string starting with F is parsed: characters
                            // 1-2 give the major part and 4-5 the minor part, and character 3 is
                            // not read. "F05.40" gives 5*100+40 = 540.
                            if (hardwareVersionString.StartsWith("F") && hardwareVersionString.Length == 6)
                            {
                                int left = Convert.ToInt32(hardwareVersionString.Substring(1, 2));
                                int right = Convert.ToInt32(hardwareVersionString.Substring(4, 2));

                                _firmware = left * 100 + right;
                            }
                            else
                            {
                                // An unparsable version counts as 0, so the device is handled as
                                // pre-300 firmware for LCD and gets no E+E sensor bits.
                                _firmware = 0;
                            }

                            #endregion

                            #region Device id and equipment

                            // DEVICE_NUMBER and DEVICE_EQUIPMENT
                            byte[] array = new byte[4];
                            // Bytes 20-21 hold the device code, read the same zero-padded way as
                            // in the old-format path.
                            array[0] = response[20];
                            array[1] = response[21];
                            _devCode = BitConverter.ToInt32(array, 0);

                            // All four bytes 22-25 go into one 32-bit mask: ba[8] is the lowest
                            // bit of byte 23 and ba[12] is bit 4 of byte 23.
                            array[0] = response[22];
                            array[1] = response[23];
                            array[2] = response[24];
                            array[3] = response[25];
                            BitArray ba = new BitArray(array);

                            _optBits.CANBus = ba[0];
                            _optBits.BlueTooth = ba[1];
                            _optBits.Ethernet = ba[2];
                            _optBits.SDCard = ba[3];
                            if (ba[4] == true && ba[5] == false && ba[6] == false && ba[7] == false)
                                _optBits.ProfiBus = true;
                            else if (ba[4] == false && ba[5] == true && ba[6] == false && ba[7] == false)
                                _optBits.ModBus = true;
                            if (_firmware < 300) //display bit is reversed from 3.00 and up
                                _optBits.LCD = ba[8];
                            else
                                _optBits.LCD = true;
                            //byte 3 is reserved bits

                            if (_firmware >= 350)
                            {
                                // From firmware 350, bit 8, which chose the display before 300,
                                // and bit 12 report the two E+E sensors.
                                _optBits.EESensorA = ba[8];
                                _optBits.EESensorB = ba[12];
                            }

                            // A fresh zeroed array holds only bytes 24-25, so the switch below
                            // sees the equipment word with its upper 16 bits false.
                            array = new byte[4];
                            array[0] = response[24];
                            array[1] = response[25];
                            _devEquip = BitConverter.ToInt32(array, 0);
                            ba = new BitArray(array);
                            switch (_devCode)
                            {
                                case 1201: //BC 10
                                    _optBits.ChannelA = true;
                                    _optBits.ChannelB = true;
                                    _optBits.Precision = ba[2];
                                    _optBits.PulseInputA = ba[1];
                                    _optBits.PulseInputB = ba[1];
                                    _optBits.GateInput = true;
                                    break;
                                case 1403: //BC 30
                                    _optBits.ChannelA = ba[0];
                                    _optBits.ChannelB = ba[1];
                                    _optBits.GateInput = ba[2];
                                    _optBits.CurrentOutputA = ba[3];
                                    _optBits.CurrentOutputB = ba[4];
                                    _optBits.PulseInputA = ba[6];
                                    _optBits.PulseInputB = ba[7];
                                    _optBits.Economy = ba[8];
                                    _optBits.Precision = ba[9];
                                    break;
                                case 1404://GC 20
                                    _optBits.ChannelA = ba[0];
                                    _optBits.GateInput = ba[2];
                                    _optBits.CurrentOutputA = ba[3];
                                    _optBits.CurrentOutputB = ba[4];
                                    _optBits.GasAnalyzer = ba[5];
                                    _optBits.PulseInputA = ba[6];
                                    // Bit 7 changes meaning at firmware 540: 540 reads it as the
                                    // extra current-output pair, while 539 reads it as the
                                    // efficiency calculator.
                                    if (_firmware >= 540)
                                    {
                                        _optBits.ExtraCurrentOutputPair = ba[7];
                                    }
                                    else
                                    {
                                        _optBits.EfficencyCalculator = ba[7];
                                    }
                                    _optBits.FeedingLossCounter = ba[8];
                                    _optBits.Economy = ba[9];
                                    _optBits.IgniteOilMeasure = ba[10];
                                    _optBits.AnalogInput1 = ba[11];
                                    _optBits.AnalogInput2 = ba[12];
                                    _optBits.AdvancedPowerManagement = ba[13];
                                    _optBits.MethaneInput = ba[14];
                                    break;
                                case 1406://BC 40
                                    _optBits.GasQualityManager = ba[4];
                                    _optBits.GasAnalyzer = ba[5];
                                    _optBits.PulseInputA = ba[6];
                                    break;
                                case 1407://GC 30
                                    _optBits.ChannelA = ba[0];
                                    _optBits.GateInput = ba[1];
                                    _optBits.GasAnalyzer = ba[2];
                                    _optBits.PulseInputA = ba[3];
                                    _optBits.VPower = ba[5];
                                    _optBits.PulsePower = ba[6];
                                    _optBits.TimeRecorder = ba[8];
                                    _optBits.Economy = ba[9];
                                    _optBits.IgniteOilMeasure = true;
                                    _optBits.AnalogInput1 = ba[11];
                                    _optBits.AnalogInput2 = ba[12];
                                    _optBits.AdvancedPowerManagement = ba[13];
                                    _optBits.MethaneInput = true;
                                    _optBits.CurrentOutputA = true;
                                    _optBits.CurrentOutputB = true;
                                    break;
                                case 1408://GC 40
                                    _optBits.ChannelA = true;
                                    _optBits.GateInput = true;
                                    _optBits.CurrentOutputA = true;
                                    _optBits.CurrentOutputB = true;
                                    _optBits.PulseInputA = ba[1];
                                    _optBits.AdvancedPowerManagement = true;
                                    _optBits.GasAnalyzer = true;
                                    break;
                                case 30://BC 20
                                    _optBits.ChannelA = ba[0];
                                    break;
                                case 3010://GA 21
                                    _optBits.GasAnalyzer = ba[5];
                                    break;
                                case 3020: //GA 60
                                    _optBits.GasAnalyzer = ba[5];
                                    _optBits.AnalogInput1 = true;
                                    break;
                                case 6000://GA 40
                                    _optBits.GasAnalyzer = ba[3];
                                    break;
                            }
													 
                            // The third part of the type string comes from bytes 22-23, the lower
                            // half of the option mask read above.
                            array = new byte[4];
                            array[0] = response[22];
                            array[1] = response[23];
                            _devType = _devCode.ToString() + "-" + String.Format("{0:X4}", _devEquip) + "-" + String.Format("{0:X4}", BitConverter.ToInt32(array, 0));
                            #endregion

                            #region read serial and nickname
                            // Serial number read
                            int i3 = 30; // start address of core
                            // Decodes the serial and the nickname below.
                            UTF7Encoding encoder = new UTF7Encoding();

                            // skip cores
                            i3 = i3 + 1 + Convert.ToInt32(response[30]);
                            // After byte 30 the reply is a chain of length-prefixed fields; each
                            // step moves i3 past one length byte plus that many bytes. With a
                            // six-character version string, the first jump goes from 30 to 37.
                            i3 = i3 + 1 + Convert.ToInt32(response[i3]);
                            i3 = i3 + 1 + Convert.ToInt32(response[i3]);

                            byte[] block = new byte[response[i3]];

                            // skip cores skip software version
                            i3 = i3 + 1 + Convert.ToInt32(response[i3]);
                            // Skips two more fields without reading them.
                            i3 = i3 + 1 + Convert.ToInt32(response[i3]);




                            // serial number read

                            i3 = i3 + 1 + Convert.ToInt32(response[i3]);
                            block = new byte[response[i3]];
                            // Copies exactly the number of bytes given by the length byte; a
                            // length that runs past the end of the reply throws and fails Open.
                            Array.Copy(response, i3 + 1, block, 0, response[i3]);
                            // Trim removes surrounding whitespace but not zero bytes.
                            _serial = encoder.GetString(block).Trim();

                            // nick name read
                            i3 = i3 + 1 + Convert.ToInt32(response[i3]);
                            block = new byte[response[i3]];
                            Array.Copy(response, i3 + 1, block, 0, response[i3]);

                            if (block.Length > 0)
                            {
                                if (block[block.Length - 1] == (byte)'\x0E') //we curiously sometimes receive 0x0E characters?!?!
                                {
                                    // Drops a single trailing 0x0E byte before the zero-trimming
                                    // below.
                                    byte[] temp = new byte[block.Length - 1];
                                    Array.Copy(block, temp, block.Length - 1);
                                    block = temp;
                                }
                                 
                                // Walks back over trailing zero bytes; for bytes 'A','B',0,0 index
                                // stops at 1 and two bytes are kept, and if all bytes are zero
                                // index ends at -1 and the nickname becomes empty.
                                int index = block.Length - 1;
                                while (index >= 0 && block[index] == 0) { index--; }
                                byte[] clippedArray = new byte[index + 1];
                                Array.Copy(block, clippedArray, index + 1);
                                block = clippedArray;
                            }

                            _nickname = encoder.GetString(block).Trim();
                                

                            #endregion

                            #endregion
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception during the reads above fails Open; fields already written,
                        // such as _firmware or some option bits, keep their new values.
                        _opened = false;
                        return _opened;
                    }
                    #region hazelnut serial in other way than via the table
                    response = new byte[0];
                    // Only the old format asks for the serial with a separate command; in the new
                    // format it came from the SYSTEM_INTERFACE block.
                    if (_useNewTelegrams == false)
                    {
                        start = pririVan.Connection.HazelnutConnectionUtils.CommandStringBuilder((byte)HAZELNUT_COMMANDS.GET_SERIAL_NUMBER, new byte[0], _useLongTelegrams, _useNewTelegrams);
                        response = _sb.SendReceive(start);
                        if (response.Length > 0)
                        {
                            byte[] sr = pririVan.Connection.HazelnutConnectionUtils.ExtractReturnValue(response, start, _useLongTelegrams, _useNewTelegrams);
                            // The last payload byte is replaced by a space, which Trim then
                            // removes, so that byte never appears in _serial.
                            sr[sr.Length - 1] = 32; //add space character at the end
                            UTF7Encoding encoder = new UTF7Encoding();
                            _serial = encoder.GetString(sr).Trim();

                        }
                    }
                    #endregion
                }
                // True here unless the catch above already reset _opened.
                return _opened;
            }
            // Reached only when Connect fails; Disconnect runs even though no connection was made.
            _sb.Disconnect();
            return false;
        }

        /// <summary>
        /// Close an existing connection.
        /// </summary>
        /// <returns>Close is succeeded.</returns>
        public override bool Close()
        {
            // Returns true in both branches; only an open connection is disconnected, and
            // ConnectionLost is not raised.
            if (_opened)
            {
                #region real close
                _opened = false;
                if (_sb != null)
                {
                    _sb.Disconnect();
                }
                #endregion
                return true;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Reset the device, the connection is reported as lost afterwards.
        /// </summary>
        /// 
        public override void Reset()
        {
            if (_opened)
            {
                // Fixed argument bytes for the reset command, framed with the current telegram
                // flags.
                byte[] array = { 3, 0 };
                byte[] reset = pririVan.Connection.HazelnutConnectionUtils.CommandStringBuilder((byte)HAZELNUT_COMMANDS.DEVICE_RESET, array, _useLongTelegrams, _useNewTelegrams);
                // No reply is awaited; the connection is marked closed and subscribers get
                // ConnectionLost with the serial read during Open.
                _sb.Send(reset);
                _opened = false;
                OnConnectionLost(new HazelnutConnectionEventArgs(Serial));
            }
        }

        /// <summary>
        /// Execute a give command on the device along with data + timeout is -1
        /// </summary>
        /// <param name="command">Command to execute.</param>
        /// <param name="data">data to send along.</param>
        /// <returns>Data read from the port.</returns>
        public override byte[] executeCommand(HAZELNUT_COMMANDS command, byte[] data)
        {
            // Passes -1 so the full overload picks its default, and asks for a reply.
            return executeCommand(command, data, -1, false);
        }

        /// <summary>
        /// Execute a give command on the device.
        /// </summary>
        /// <param name="command">Command to execute.</param>
        /// <param name="data">data to send along.</param>
        /// <param name="timeout">Timeout to use for the communication.</param>
        /// <returns>Data read from the port.</returns>
        public override byte[] executeCommand(HAZELNUT_COMMANDS command, byte[] data, int timeout)
        {
            // Delegates with noReply false, so the call waits for and returns a reply.
            return executeCommand(command, data, timeout, false);
        }

        /// <summary>
        /// Full version: it translates some commands according to _firmware, sends the frame,
        /// retries empty replies up to five times and returns the extracted payload, or null on
        /// failure or when no reply is wanted.
        /// </summary>
        public byte[] executeCommand(HAZELNUT_COMMANDS command, byte[] data, int timeout, bool noReply)
        {
            int loopCount = 5;
            bool hasDisconnect = false;
            byte cmd;
            // On firmware that needs it, the command is remapped to ADVANCED_INSTRUCTION_NEW; the
            // data bytes are sent as given.
            if (HazelnutConnectionUtils.isBc30ConvertCommand(command, data, _firmware))
            {
                cmd = Convert.ToByte(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION_NEW);
            }
            else if (HazelnutConnectionUtils.isGasAnalysationConvertCommand(command, data, _firmware))
            {
                cmd = Convert.ToByte(HAZELNUT_COMMANDS.GAS_ANALYSATION);
                // Rewrites data[0] in the caller's own array, so the caller sees the converted
                // sub-command after the call.
                data[0] = HazelnutConnectionUtils.convertGasAnalysationCommand(data[0]);
            }
            else
            {
                cmd = Convert.ToByte(command);
            }
             
            if (_opened)
            {
                byte[] sentCommand = pririVan.Connection.HazelnutConnectionUtils.CommandStringBuilder(cmd, data, _useLongTelegrams, _useNewTelegrams);

                if (timeout == -1)
                    timeout = 10;
                
                byte[] response = new byte[0];
							   byte[] formattedResponse = null;
                
                if (!noReply)
                {
                    try
                    {
                        // At most five SendReceive calls are made, and the loop stops at the first
                        // non-empty reply.
                        while (response.Length == 0 && loopCount > 0)
                        {
                            response = _sb.SendReceive(sentCommand);

                            loopCount--;
                        }
                        // An empty reply after all five attempts counts as a lost connection.
                        if (response != null && response.Length > 0)
                        {
                            // A null result from ExtractReturnValue is returned to the caller as
                            // is and does not close the connection.
                            formattedResponse = pririVan.Connection.HazelnutConnectionUtils.ExtractReturnValue(response, sentCommand, _useLongTelegrams, _useNewTelegrams);
                        }
                        else
                        {
										    hasDisconnect = true;
                        }
                    }
                    catch (pririVan.Exceptionclasses.EthernetBufferRemnantsDetectedException)
                    {
                        hasDisconnect = true;
                    }

                    if (hasDisconnect == true)
                    {
                        // Marks the connection closed before disconnecting and notifying, so later
                        // executeCommand calls return null until Open or reconnect succeeds.
                        _opened = false;
                        _sb.Disconnect();
                        OnConnectionLost(new HazelnutConnectionEventArgs(Serial));
                        return null;
                    }

                    return formattedResponse;
                }
                else
                {
                    // Fire-and-forget mode: null is returned on success too, so here null does not
                    // signal failure.
                    _sb.Send(sentCommand);
                    return null;
                }
            }
            else
            {
                // Nothing is sent while closed, though a gas-analysis command has already had
                // data[0] rewritten above.
                return null;
            }
        }

        /// <summary>
        /// Read by Open and reconnect; a change while connected takes effect only at the next
        /// connect.
        /// </summary>
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }

        /// <summary>
        /// Used together with Url by the next Open or reconnect, not by an open connection.
        /// </summary>
        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }

        /// <summary>
        /// Both the local flag and the socket's own check must report the link as alive.
        /// </summary>
        public bool verifyConnection()
        {
            return _opened && _sb.verifyConnection();
        }

        /// <summary>
        /// If the link is still alive nothing is done; otherwise only the socket is reconnected,
        /// without the probe, so the telegram flags and _firmware from the last Open stay in use.
        /// </summary>
        public bool reconnect()
        {
            if (verifyConnection())
            {
                _opened = true;
                return true;
            }

            _opened = _sb.Connect(_url, _port);
            return _opened;
        }

        public bool defibrilate()
        {
            // Always returns false and does not touch the connection.
            return false;
        }

        protected virtual void OnConnectionLost(HazelnutConnectionEventArgs e)
        {
            // Copies the delegate to a local first, so a subscriber leaving between the null check
            // and the call cannot cause a null invocation; handlers run synchronously on the
            // calling thread.
            HazelnutConnectionEventHandler handler = ConnectionLost;
            if (handler != null)
            {
                handler(this, e);
            }
        }

		  #endregion
    }
}
