/*
 * Manages a USB link to a Hazelnut device and identifies the device when the link opens. Open
 * lazily creates the FTDI connection from the stored serial and opens it. On first use it queries
 * the device for firmware version, device code, option bits, serial number and, on newer firmware,
 * nickname, using either the legacy command set or the single SYSTEM_INTERFACE telegram.
 * executeCommand, scanUsbBuffer and writeToUsbBuffer all need a connection that is open, ready and
 * not flagged by _invalid. When a command keeps failing or the device stops being ready, _invalid
 * is set and ConnectionLost fires, which blocks later commands until Open succeeds again.
 */
using System;
using System.Text;

namespace HazelnutLib2
{
    /// <summary>
    /// USB implementation of HazelnutConnection. The shared flags _opened, _invalid and _lost
    /// decide whether Open re-initialises the device and whether commands are sent at all.
    /// </summary>
    public class HazelnutConnectionUSB:HazelnutConnection
    {
        /// <summary>
        /// Raised through OnConnectionLost, at most once between two successful initialisations in
        /// Open.
        /// </summary>
        public override event HazelnutConnectionEventHandler ConnectionLost;

        /// <summary>
        /// Only written in the shown code, set to -1 after a command fails every retry.
        /// </summary>
        protected int _usbIndex;
        /// <summary>
        /// Created lazily by the first Open call from _internalSerial and kept for later reopen
        /// attempts. Before that it is null, and most members then return null, false or true
        /// without doing anything.
        /// </summary>
        protected pririVan.USB.UsbConnectionFTDI _usbCon;
        /// <summary>
        /// Set from the local date and time at construction, in the form
        /// "CON_&lt;date&gt;_&lt;time&gt;:&lt;seconds&gt;:&lt;milliseconds&gt;".
        /// </summary>
        private string _connectionId = "";

        /// <summary>
        /// Guards against re-entry while Open is querying the device. A nested Open call returns
        /// the current _opened value instead of starting a second initialisation.
        /// </summary>
        private bool _initializing=false;
        /// <summary>
        /// Set when ConnectionLost has been raised so it is not raised again. It is reset only
        /// after a successful device query in Open.
        /// </summary>
        private bool _lost = false;

        /// <summary>
        /// Does not assign _internalSerial, so the later FTDI connection is built from whatever
        /// value the base class holds.
        /// </summary>
        public HazelnutConnectionUSB()
        {
            this._opened = false;
            this._optBits = new HazelnutEquipmentOptionBits();
            this._connectionId = "CON_" + DateTime.Now.ToShortDateString() + "_" +
                    DateTime.Now.ToShortTimeString() + ":" + DateTime.Now.Second + ":"
                    + DateTime.Now.Millisecond;
        }
        /// <summary>
        /// usbSerial becomes _internalSerial and is passed to the FTDI connection when Open first
        /// creates it.
        /// </summary>
        public HazelnutConnectionUSB(string usbSerial)
        {
            this._internalSerial = usbSerial;
            this._opened = false;
            this._optBits = new HazelnutEquipmentOptionBits();
            this._connectionId = "CON_" + DateTime.Now.ToShortDateString() + "_" + 
                    DateTime.Now.ToShortTimeString() +":"+ DateTime.Now.Second + ":" 
                    + DateTime.Now.Millisecond;
        }


        /// <summary>
        /// True only when the connection exists, is open, reports ready and has not been flagged
        /// invalid.
        /// </summary>
        public override bool isValid
        {
            get
            {
                if (this._usbCon != null)
                {
                    if (this._usbCon.isOpen())
                    {
                        if (this._usbCon.isReady() && !this._invalid)
                        {
                            return true;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
        }

        /// <summary>
        /// Returns _opened, which can be true even when initialisation failed and _invalid was set,
        /// so callers who need a usable link should also check isValid.
        /// </summary>
        public override bool Open()
        {
            // A newly created connection starts as invalid and not opened, which forces the
            // identification sequence below.
            if (this._usbCon == null)
            {
                this._usbCon = new pririVan.USB.UsbConnectionFTDI(this._internalSerial);
                this._invalid = true;
                this._opened = false;
            }
            // Opening is tried only while _opened is false, so a later failure here leaves the
            // object closed and the initialisation still runs and marks it invalid.
            if (!this._opened )
            {
                this._opened = this._usbCon.Open();                
            }
            // An already initialised, valid link skips identification and returns the result of
            // opening the connection again.
            if (this._opened && !this._invalid)
            {
                return this._usbCon.Open();
            }
            // Re-entrant call during initialisation: returns without touching the device.
            if (_initializing)
            {
                return _opened;
            }
            _initializing = true;
            try
            {
                // Identification is only attempted when the device is open and ready. Otherwise
                // the else branch below tries a delayed reopen.
                if (this._usbCon.isOpen() && this._usbCon.isReady())
                {
                    // Clears the USB cache before the first query so that no leftover bytes are
                    // read as the reply.
                    this._usbCon.clearUsbCache();
                    // Legacy path: firmware, identity and options come from three separate
                    // commands. The else branch reads them all from one SYSTEM_INTERFACE reply.
                    if (this._usbCon.UseNewTelegrams == false)
                    {
                        byte[] sendData, u32Data;
                        u32Data = new byte[2];
                        // The version reply holds ASCII digits: bytes 1–2 are the major part and
                        // bytes 4–5 the minor part. For example, "03" and "10" give versionHigh 3
                        // and versionLow 10.
                        sendData = this._usbCon.executeUsbCommand(Convert.ToByte(HAZELNUT_COMMANDS.GET_SOFTWARE_VERSION),
                            u32Data, true);
                        string versionString = "";
                        versionString += Convert.ToChar(sendData[1]);
                        versionString += Convert.ToChar(sendData[2]);
                        int versionHigh = Convert.ToInt32(versionString);
                        versionString = "";
                        versionString += Convert.ToChar(sendData[4]);
                        versionString += Convert.ToChar(sendData[5]);
                        int versionLow = Convert.ToInt32(versionString);
                        if (versionHigh < 1)
                        {
                            if (versionHigh != 1 || versionLow < 18)
                            {
                                this._opened = false;
                            }

                        }
                        // Packs the version as major*100+minor, e.g. 3 and 10 give 310. Values of
                        // 300 or more switch the connection to long telegrams for all later
                        // commands.
                        this._firmware = versionHigh * 100 + versionLow;
                        if (this._firmware >= 300)
                        {
                            this._usbCon.UseLongTelegrams = true;
                        }
                        u32Data[0] = 29;
                        // This reply (sendData) supplies the device code in bytes 0–1, the general
                        // option word in bytes 2–3 and the equipment word in bytes 4–5.
                        sendData = this._usbCon.executeUsbCommand(Convert.ToByte(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION), u32Data, true);
                        u32Data = new byte[0];
                        byte[] charData = this._usbCon.executeUsbCommand(Convert.ToByte(HAZELNUT_COMMANDS.GET_SERIAL_NUMBER),
                            u32Data, true);
                        System.Text.UTF7Encoding encoding = new System.Text.UTF7Encoding();
                        // Overwrites the last reply byte with a space so that Trim removes it from
                        // the serial. An empty reply makes this index throw, and the catch below
                        // marks the link invalid.
                        charData[charData.Length - 1] = 32;
                        this._serial = encoding.GetString(charData).Trim();
                        // The two reply bytes are copied into a zeroed 4-byte buffer and read
                        // little-endian. For example, bytes 0x7C, 0x05 give 0x057C = 1404.
                        byte[] tempData = new byte[4];
                        tempData[0] = sendData[0];
                        tempData[1] = sendData[1];
                        this._devCode = BitConverter.ToInt32(tempData, 0);
                        tempData = new byte[4];
                        tempData[0] = sendData[4];
                        tempData[1] = sendData[5];
                        this._devEquip = BitConverter.ToInt32(tempData, 0);
                        tempData = new byte[2];
                        tempData[0] = sendData[2];
                        tempData[1] = sendData[3];
                        // BitArray numbers bits from the least significant bit of the first byte,
                        // so options[0..7] are bits of sendData[2] and options[8] is bit 0 of
                        // sendData[3].
                        System.Collections.BitArray options = new System.Collections.BitArray(tempData);
                        this._optBits.CANBus = options[0];
                        this._optBits.BlueTooth = options[1];
                        this._optBits.Ethernet = options[2];
                        this._optBits.SDCard = options[3];
                        // ProfiBus or ModBus is set only when exactly one of bits 4–7 is set, bit
                        // 4 or bit 5 respectively. Other combinations leave both flags unchanged.
                        if (options[4] && !options[5] && !options[6] && !options[7])
                        {
                            this._optBits.ProfiBus = true;
                        }
                        else if (!options[4] && options[5] && !options[6] && !options[7])
                        {
                            this._optBits.ModBus = true;
                        }
                        // Before firmware 300, bit 8 says whether an LCD is present. From 300 on
                        // the LCD flag is always set.
                        if (this._firmware < 300)
                        {
                            this._optBits.LCD = options[8];
                        }
                        else
                        {
                            this._optBits.LCD = true;
                        }
                        tempData = new byte[2];
                        tempData[0] = sendData[4];
                        tempData[1] = sendData[5];
                        // Device-specific flags are decoded from the equipment word (reply bytes
                        // 4–5), and each device code maps its bits differently.
                        options = new System.Collections.BitArray(tempData);
                        // Device codes not listed here leave the device-specific flags untouched,
                        // which are whatever values the option-bits object holds.
                        switch (this._devCode)
                        {
                            case 1201:
                                this._optBits.ChannelA = true;
                                this._optBits.ChannelB = true;
                                this._optBits.Precision = options[2];
                                this._optBits.PulseInputA = options[1];
                                this._optBits.PulseInputB = options[1];
                                this._optBits.GateInput = true;
                                break;
                            case 1403:
                                this._optBits.ChannelA = options[0];
                                this._optBits.ChannelB = options[1];
                                this._optBits.GateInput = options[2];
                                this._optBits.CurrentOutputA = options[3];
                                this._optBits.CurrentOutputB = options[4];
                                this._optBits.PulseInputA = options[6];
                                this._optBits.PulseInputB = options[7];
                                this._optBits.Economy = options[8];
                                break;
                            case 1404:
                                this._optBits.ChannelA = options[0];
                                this._optBits.GateInput = options[2];
                                this._optBits.CurrentOutputA = options[3];
                                this._optBits.CurrentOutputB = options[4];
                                this._optBits.GasAnalyzer = options[5];
                                this._optBits.PulseInputA = options[6];
                                this._optBits.EfficencyCalculator = options[7];
                                this._optBits.FeedingLossCounter = options[8];
                                this._optBits.Economy = options[9];
                                this._optBits.IgniteOilMeasure = options[10];
                                this._optBits.AnalogInput1 = options[11];
                                this._optBits.AnalogInput2 = options[12];
                                this._optBits.AdvancedPowerManagement = options[13];
                                break;
                            case 1406:
                                this._optBits.GasQualityManager = options[4];
                                this._optBits.GasAnalyzer = options[5];
                                this._optBits.PulseInputA = options[6];
                                break;
                            case 1407:
                                this._optBits.ChannelA = options[0];
                                this._optBits.GateInput = options[1];
                                this._optBits.GasAnalyzer = options[2];
                                this._optBits.PulseInputA = options[3];
                                this._optBits.VPower = options[5];
                                this._optBits.PulsePower = options[6];
                                this._optBits.TimeRecorder = options[8];
                                this._optBits.Economy = options[9];
                                this._optBits.IgniteOilMeasure = true;
                                this._optBits.AnalogInput1 = options[11];
                                this._optBits.AnalogInput2 = options[12];
                                this._optBits.AdvancedPowerManagement = options[13];
                                this._optBits.MethaneInput = true;
                                this._optBits.CurrentOutputA = true;
                                this._optBits.CurrentOutputB = true;
                                break;
                            case 1408:
                                this._optBits.ChannelA = true;
                                this._optBits.GateInput = true;
                                this._optBits.CurrentOutputA = true;
                                this._optBits.CurrentOutputB = true;
                                this._optBits.PulseInputA = options[1];
                                this._optBits.AdvancedPowerManagement = true;
                                this._optBits.GasAnalyzer = true;
                                break;
                            case 0x1E:
                                this._optBits.ChannelA = options[0];
                                break;
                            case 3010:
                                this._optBits.GasAnalyzer = options[5];
                                break;
                            case 3020:
                                this._optBits.GasAnalyzer = options[5];
                                this._optBits.AnalogInput1 = true;
                                break;
                            case 6000:
                                this._optBits.GasAnalyzer = options[3];
                                break;

                        }


                        tempData = new byte[4];
                        tempData[0] = sendData[2];
                        tempData[1] = sendData[3];
                        // The general option word is also formatted as the third part of _devType.
                        Int32 version = BitConverter.ToInt32(tempData, 0);
                        // Builds "<devCode>-<equip hex>-<options hex>" with four upper-case hex
                        // digits. For example, 1404, 0x0123 and 0x0005 give "1404-0123-0005".
                        this._devType = this._devCode.ToString() + "-" + String.Format("{0:X4}",this._devEquip) 
                            + "-" + String.Format("{0:X4}", version);
                        // A successful query re-arms ConnectionLost and clears _invalid, so
                        // executeCommand accepts commands again.
                        _lost = false;
                        this._invalid = false;
                    }
                    else
                    {
                        byte[] data = new byte[2];
                        byte[] size = new byte[2];
                        byte[] systemData = new byte[32];
                        data[0] = 0x0;
                        data[1] = 0x00;
                        // One SYSTEM_INTERFACE telegram returns everything. Bytes 20–21 hold the
                        // device code and bytes 22–25 the option words, and from byte 30 on the
                        // reply is a run of length-prefixed strings.
                        systemData = this._usbCon.executeUsbCommand(Convert.ToByte(HAZELNUT_COMMANDS.SYSTEM_INTERFACE), data, true);
                        // Byte 30 is the length of the firmware string that starts at byte 31.
                        int sizeI = Convert.ToInt32(systemData[30]);
                        string firmwareVersion = "";
                        for (int sizeIT = 0; sizeIT < sizeI; sizeIT++)
                        {
                            firmwareVersion += Convert.ToChar(systemData[31 + sizeIT]);
                        }
                        // Only a six-character string beginning with "F" is parsed. For example,
                        // "F03.52" gives "03" and "52", so firmware 352, and the character at
                        // index 3 is ignored. Any other form leaves firmware at 0, which selects
                        // every "< 300" branch.
                        if (firmwareVersion.StartsWith("F") && firmwareVersion.Length == 6)
                        {
                            int verHigh = Convert.ToInt32(firmwareVersion.Substring(1, 2));
                            int verLow = Convert.ToInt32(firmwareVersion.Substring(4, 2));
                            this._firmware = verHigh * 100 + verLow;
                        }
                        else
                        {
                            this._firmware = 0;
                        }
                        size = new byte[4];
                        size[0] = systemData[20];
                        size[1] = systemData[21];
                        this._devCode = BitConverter.ToInt32(size, 0);
                        size = new byte[4];
                        size[0] = systemData[22];
                        size[1] = systemData[23];
                        size[2] = systemData[24];
                        size[3] = systemData[25];
                        // Here the general options span 32 bits from bytes 22–25, so options[8] is
                        // bit 0 of byte 23 and options[12] is bit 4 of byte 23.
                        System.Collections.BitArray options = new System.Collections.BitArray(size);
                        this._optBits.CANBus = options[0];
                        this._optBits.BlueTooth = options[1];
                        this._optBits.Ethernet = options[2];
                        this._optBits.SDCard = options[3];
                        if (options[4] && !options[5] && !options[6] && !options[7])
                        {
                            this._optBits.ProfiBus = true;
                        }
                        else if (!options[4] && options[5] && !options[6] && !options[7])
                        {
                            this._optBits.ModBus = true;
                        }
                        if (this._firmware < 300)
                        {
                            this._optBits.LCD = options[8];
                        }
                        else
                        {
                            this._optBits.LCD = true;
                        }
                        // From firmware 350 on, bits 8 and 12 report the EE sensors. Bit 8 then no
                        // longer controls the LCD, because the LCD flag is already forced true
                        // from firmware 300.
                        if (this._firmware >= 350)
                        {
                            this._optBits.EESensorA = options[8];
                            this._optBits.EESensorB = options[12];
                        }
                        // Bytes 24–25 serve both as the equipment code and as the device-specific
                        // option bits decoded in the switch below.
                        size = new byte[4];
                        size[0] = systemData[24];
                        size[1] = systemData[25];
                        this._devEquip = BitConverter.ToInt32(size, 0);
                        options = new System.Collections.BitArray(size);
                        switch (this._devCode)
                        {
                            case 1201:
                                this._optBits.ChannelA = true;
                                this._optBits.ChannelB = true;
                                this._optBits.Precision = options[2];
                                this._optBits.PulseInputA = options[1];
                                this._optBits.PulseInputB = options[1];
                                this._optBits.GateInput = true;
                                break;
                            case 1403:
                                this._optBits.ChannelA = options[0];
                                this._optBits.ChannelB = options[1];
                                this._optBits.GateInput = options[2];
                                this._optBits.CurrentOutputA = options[3];
                                this._optBits.CurrentOutputB = options[4];
                                this._optBits.PulseInputA = options[6];
                                this._optBits.PulseInputB = options[7];
                                this._optBits.Economy = options[8];
                                this._optBits.Precision = options[9];
                                break;
                            case 1404:
                                this._optBits.ChannelA = options[0];
                                this._optBits.GateInput = options[2];
                                this._optBits.CurrentOutputA = options[3];
                                this._optBits.CurrentOutputB = options[4];
                                this._optBits.GasAnalyzer = options[5];
                                this._optBits.PulseInputA = options[6];
                                // For device code 1404, bit 7 means an extra current output pair
                                // from firmware 500 on and the efficiency calculator below that.
                                if (this._firmware >= 500)
                                {
                                    this._optBits.ExtraCurrentOutputPair = options[7];
                                }
                                else
                                {
                                    this._optBits.EfficencyCalculator = options[7];
                                }
                                this._optBits.FeedingLossCounter = options[8];
                                this._optBits.Economy = options[9];
                                this._optBits.IgniteOilMeasure = options[10];
                                this._optBits.AnalogInput1 = options[11];
                                this._optBits.AnalogInput2 = options[12];
                                this._optBits.AdvancedPowerManagement = options[13];
                                this._optBits.MethaneInput = options[14];
                                break;
                            case 1406:
                                this._optBits.GasQualityManager = options[4];
                                this._optBits.GasAnalyzer = options[5];
                                this._optBits.PulseInputA = options[6];
                                break;
                            case 1407:
                                this._optBits.ChannelA = options[0];
                                this._optBits.GateInput = options[1];
                                this._optBits.GasAnalyzer = options[2];
                                this._optBits.PulseInputA = options[3];
                                this._optBits.VPower = options[5];
                                this._optBits.PulsePower = options[6];
                                this._optBits.TimeRecorder = options[8];
                                this._optBits.Economy = options[9];
                                this._optBits.IgniteOilMeasure = true;
                                this._optBits.AnalogInput1 = options[11];
                                this._optBits.AnalogInput2 = options[12];
                                this._optBits.AdvancedPowerManagement = options[13];
                                this._optBits.MethaneInput = true;
                                this._optBits.CurrentOutputA = true;
                                this._optBits.CurrentOutputB = true;
                                break;
                            case 1408:
                                this._optBits.ChannelA = true;
                                this._optBits.GateInput = true;
                                this._optBits.CurrentOutputA = true;
                                this._optBits.CurrentOutputB = true;
                                this._optBits.PulseInputA = options[1];
                                this._optBits.AdvancedPowerManagement = true;
                                this._optBits.GasAnalyzer = true;
                                break;
                            case 0x1E:
                                this._optBits.ChannelA = options[0];
                                break;
                            case 3010:
                                this._optBits.GasAnalyzer = options[5];
                                break;
                            case 3020:
                                this._optBits.GasAnalyzer = options[5];
                                this._optBits.AnalogInput1 = true;
                                break;
                            case 6000:
                                this._optBits.GasAnalyzer = options[3];
                                break;

                        }
                        // The lower option word (bytes 22–23) becomes the third part of _devType,
                        // in the same format as the legacy path.
                        size = new byte[4];
                        size[0] = systemData[22];
                        size[1] = systemData[23];
                        this._devType = this._devCode.ToString() + "-" + String.Format("{0:X4}", this._devEquip)
                            + "-" + String.Format("{0:X4}", BitConverter.ToInt32(size, 0));

                        // Walks the length-prefixed strings: each step adds the length byte plus
                        // its content, which moves to the next length byte. For example, a
                        // 6-character firmware string moves tempPos from 30 to 37.
                        int tempPos = 30;

                        System.Text.UTF7Encoding encoding = new System.Text.UTF7Encoding();
                        tempPos += 1 + Convert.ToInt32(systemData[30]);
                        tempPos += 1 + Convert.ToInt32(systemData[tempPos]);
                        tempPos += 1 + Convert.ToInt32(systemData[tempPos]);
                        byte[] tempChar = new byte[systemData[tempPos]];
                        tempPos += 1 + Convert.ToInt32(systemData[tempPos]);
                        tempPos += 1 + Convert.ToInt32(systemData[tempPos]);
                        tempPos += 1 + Convert.ToInt32(systemData[tempPos]);
                        // After six skips tempPos points at the seventh string (counting the
                        // firmware string as the first), which holds the serial number.
                        tempChar = new byte[systemData[tempPos]];
                        System.Array.Copy(systemData, tempPos + 1, tempChar, 0, systemData[tempPos]);
                        this._serial = encoding.GetString(tempChar).Trim();
                       
                        // The eighth length-prefixed string is the device nickname.
                        tempPos += 1 + Convert.ToInt32(systemData[tempPos]);
                        tempChar = new byte[systemData[tempPos]];
                        System.Array.Copy(systemData, tempPos + 1, tempChar, 0, systemData[tempPos]);
                        if (tempChar.Length > 0)
                        {
                            // Drops a trailing 0x0E byte, then strips trailing zero bytes. If
                            // every byte is zero, tempPos2 ends at -1 and the nickname becomes
                            // empty.
                            if (tempChar[tempChar.Length - 1] == 0x0E)
                            {
                                byte[] temp2 = new byte[tempChar.Length - 1];
                                Array.Copy(tempChar, temp2, tempChar.Length - 1);
                                tempChar = temp2;
                            }
                            int tempPos2 = tempChar.Length - 1;
                            while (tempPos2 >= 0 && tempChar[tempPos2] == 0)
                            {
                                tempPos2--;
                            }
                            byte[] temp3 = new byte[tempPos2 + 1];
                            Array.Copy(tempChar, temp3, tempPos2 + 1);
                            tempChar = temp3;
                        }
                        this._nickname = encoding.GetString(tempChar).Trim();
                        _lost = false;
                        this._invalid = false;
                    }
                }
                else
                {
                    // The device is not ready: close, wait about ten seconds, then reopen once. If
                    // it is still not ready, close again and mark the link invalid.
                    if (!this._usbCon.isReady())
                    {
                        this._usbCon.Close();
                        DateTime startTime = DateTime.Now;
                        TimeSpan timeOut;
                        // Busy-waits on the clock for the whole ten seconds, blocking the calling
                        // thread.
                        do
                        {
                            DateTime current = DateTime.Now;
                            timeOut = current.Subtract(startTime);
                        }
                        while (timeOut.TotalSeconds < 10.0);
                        this._usbCon.Open();
                        if (!this._usbCon.isReady())
                        {
                            this._usbCon.Close();
                            this._invalid = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
                this._invalid = true;
            }
            this._initializing = false;
            return this._opened;
        }

        /// <summary>
        /// When the object is not marked opened, returns true without calling the connection.
        /// Otherwise it clears _opened and returns the connection's own Close result.
        /// </summary>
        public override bool Close()
        {
            if (this._opened)
            {
                if (this._usbCon != null)
                {
                    this._opened = false;
                    return this._usbCon.Close();
                }
                else
                {
                    this._opened = false;
                    return true;
                }
            }
            else
            {
                return true;
            }
            
        }

        /// <summary>
        /// Resets the device and clears _opened, but leaves _invalid unchanged. If the link was
        /// valid, the next Open reopens it without querying the device again.
        /// </summary>
        public override void Reset()
        {
            if (this._opened && this._usbCon != null)
            {
                this._usbCon.resetDevice();
                this._opened = false;
            }
        }

        /// <summary>
        /// A timeout of -1 selects the executeUsbCommand overload that takes no timeout.
        /// </summary>
        public override byte[] executeCommand(HAZELNUT_COMMANDS command, byte[] data)
        {
            return this.executeCommand(command, data, -1);
        }

        /// <summary>
        /// Returns null without sending anything when the link is flagged invalid or no connection
        /// exists. After five null replies in a row it marks the link invalid and throws.
        /// </summary>
        public override byte[] executeCommand(HAZELNUT_COMMANDS command, byte[] data, int timeout)
        {
            if (!this._invalid)
            {
                byte comma;
                // Depending on firmware, some commands are sent under another command code. For
                // the gas-analysis conversion, data[0] is rewritten in the caller's array before
                // sending.
                if (HazelnutConnectionUtils.isBc30ConvertCommand(command, data, this._firmware))
                {
                    comma = Convert.ToByte(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION_NEW);
                }
                else if(HazelnutConnectionUtils.isGasAnalysationConvertCommand(command, data, this._firmware))
                {
                    comma = Convert.ToByte(HAZELNUT_COMMANDS.GAS_ANALYSATION);
                    data[0] = HazelnutConnectionUtils.convertGasAnalysationCommand(data[0]);
                }
                else
                {
                    comma = Convert.ToByte(command);
                }
                
                int counter = 5;
                if (this._usbCon != null)
                {
                    
                    // When the connection reports open, it is opened again and must be ready. If
                    // it is not, the link is marked invalid, ConnectionLost fires and null is
                    // returned.
                    if (this._usbCon.isOpen())
                    {
                        this._usbCon.Open();
                        if (!this._usbCon.isReady() && !this._invalid)
                        {
                            this._invalid = true;
                            HazelnutConnectionEventArgs a = new HazelnutConnectionEventArgs(
                                this._internalSerial);
                            this.OnConnectionLost(a);
                            return null;
                        }
                    }
                    byte[] retData = null;
                    // Up to five attempts are made, stopping at the first non-null reply.
                    while (retData == null && counter > 0)
                    {
                        if (timeout != -1)
                        {
                            retData = this._usbCon.executeUsbCommand(Convert.ToByte(comma), data, timeout, true);
                        }
                        else
                        {
                            retData = this._usbCon.executeUsbCommand(Convert.ToByte(comma), data, true);
                        }
                        counter--;
                    }
                    if (retData != null)
                    {
                        return retData;
                    }
                    else
                    {
                        // All attempts failed. The cache is cleared and a connection reported as
                        // lost is treated as still open. _opened is cleared only when the
                        // connection is neither open nor lost.
                        if (this._usbCon != null)
                        {
                            this._usbCon.clearUsbCache();
                            bool isOpen = this._usbCon.isOpen();
                            if (this._usbCon.isLost())
                            {
                                isOpen = true;
                            }
                            this._usbIndex = -1;
                            if (!isOpen)
                            {
                                this._opened = false;
                            }
                            // ConnectionLost fires only when the connection counts as open but not
                            // ready. The link is marked invalid and an exception is thrown either
                            // way.
                            if (isOpen && !this._usbCon.isReady() && !this._invalid)
                            {
                                HazelnutConnectionEventArgs a = new HazelnutConnectionEventArgs(this._internalSerial);
                                this.OnConnectionLost(a);
                            }
                            this._invalid = true;
                            throw new Exception();
                        }
                        else
                        {
                            throw new Exception();
                        }
                    }
                }

                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Returns whatever the connection has buffered. Returns null when there is no connection,
        /// when it is not open, or when it is not ready, and in that last case the link is marked
        /// invalid and ConnectionLost fires.
        /// </summary>
        public byte[] scanUsbBuffer()
        {
            if (this._usbCon != null)
            {
                if (this._usbCon.isOpen())
                {
                    this._usbCon.Open();
                    if (!this._usbCon.isReady() && !this._invalid)
                    {
                        this._invalid = true;
                        HazelnutConnectionEventArgs a = new HazelnutConnectionEventArgs(
                            this._internalSerial);
                        this.OnConnectionLost(a);
                        return null;
                    }
                    return this._usbCon.scanUsbBuffer();
                }
                else
                    return null;
            }
            else
                return null;
        }
        /// <summary>
        /// Same readiness check as scanUsbBuffer, returning false instead of null when the data
        /// cannot be written.
        /// </summary>
        public bool writeToUsbBuffer(byte[] data)
        {
            if (this._usbCon != null)
            {
                if (this._usbCon.isOpen())
                {
                    this._usbCon.Open();
                    if (!this._usbCon.isReady() && !this._invalid)
                    {
                        this._invalid = true;
                        HazelnutConnectionEventArgs a = new HazelnutConnectionEventArgs(
                            this._internalSerial);
                        this.OnConnectionLost(a);
                        return false;
                    }
                    return this._usbCon.writeToUsbBuffer(data);
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Raises ConnectionLost only on the first loss. Later calls do nothing until a successful
        /// Open clears _lost.
        /// </summary>
        protected virtual void OnConnectionLost(HazelnutConnectionEventArgs e)
        {
            if (!_lost)
            {
                _lost = true;
                // Copy to a temporary variable to be thread-safe.
                HazelnutConnectionEventHandler l = this.ConnectionLost;
                if (l != null)
                    l(this, e);
            }
        }
       

        /// <summary>
        /// Reports the serial the FTDI driver gives for the open device. Returns null before Open
        /// has created the connection.
        /// </summary>
        public string getUsbSerial()
        {
            if (this._usbCon != null)
            {
                return this._usbCon.getFTDISerial();
            }
            else
                return null;
        }


    }
}
