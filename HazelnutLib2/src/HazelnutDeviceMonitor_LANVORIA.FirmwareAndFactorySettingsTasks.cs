/*
 * Runs the device monitor's firmware upload, factory reset and process-data jobs as step machines.
 * Each call to doSomeWork raises _level by one and runs the step for that level. A step that must
 * repeat lowers _level again, so the next call re-enters it. UpdateFirmwareTask reads the device
 * version and base address, writes the firmware in fixed-size packets and reads each packet back
 * to verify it. It then sends a closing command and, over USB, collects replies until a later
 * level reports success. FactorySettingsTask sends one service command and then raises the
 * monitor's Resetting flag, while GetProcessDataTask here only prepares its state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
    {

        /// <summary>
        /// Runs a firmware update as a chain of levels: level 1 prepares the device, level 2
        /// repeats once per packet for writing and then for verifying, level 3 sends the closing
        /// command, and levels 4 to 15 read USB replies and finish. Progress and outcome are
        /// reported through _monitor.FirmwareUpdateStatus, ending in FAILED, FINISHED or SUCCESS.
        /// </summary>
        private class UpdateFirmwareTask : HazelnutTaskBase
        {
            /// <summary>
            /// Holds the byte array with the firmware...
            /// </summary>
            private byte[] _updateData;

            /// <summary>
            /// Key to identity the scanner..
            /// </summary>
            private string key;

            /// <summary>
            /// Packet counter for programming
            /// </summary>
            private int _packetCounter;

            /// <summary>
            /// Packet counter for verifying
            /// </summary>
            private int _packetCounter2;

            /// <summary>
            /// Start address to be used with addressing
            /// </summary>
            private int _baseOffset;

            /// <summary>
            /// Current PIC-software-version...
            /// </summary>
            private int _picVersion;

            /// <summary>
            /// Utility for data convertion.
            /// </summary>
            private byte[] convNbr;

            /// <summary>
            /// Utility for data convertion.
            /// </summary>
            private byte[] idx;

            /// <summary>
            /// Utility for sending data.
            /// </summary>
            private byte[] data = new byte[2];

            /// <summary>
            /// Utility for receiving data.
            /// </summary>
            private byte[] retVal = new byte[4];

            /// <summary>
            /// Baseinit to avoid undefines...
            /// </summary>
            public UpdateFirmwareTask()
            {
                // Uses a placeholder id, an empty firmware array and a new monitor; with no
                // firmware bytes, level 2 writes and verifies no packet.
                init("UNKOWN", new byte[0], new HazelnutDeviceMonitor());
            }

            /// <summary>
            /// Main constructor...
            /// </summary>
            /// <param name="id">Id for the scanner.</param>
            /// <param name="updateData">The firmware data.</param>
            /// <param name="hdm">The parentmonitor.</param>
            public UpdateFirmwareTask(string id, byte[] updateData, HazelnutDeviceMonitor hdm)
            {
                // Both constructors go through init, so every field is set the same way whichever
                // one is used.
                init(id, updateData, hdm);
            }

            private void init(string id, byte[] updateData, HazelnutDeviceMonitor hdm)
            {
                key = id;
                // The firmware is copied into a new array, so later changes to the caller's array
                // do not alter the packets sent; a null updateData throws here.
                _updateData = new byte[updateData.Length];
                updateData.CopyTo(_updateData, 0);
                // Both counters start at zero so writing and verifying each begin with the first
                // packet of the image.
                _packetCounter = 0;
                _packetCounter2 = 0;
                _monitor = hdm;
                data = new byte[2];
                convNbr = new byte[0];
                idx = new byte[0];
                retVal = new byte[4];
            }

            /// <summary>
            /// Override for Thread-Loop...
            /// </summary>
            public override void doSomeWork()
            {
                // The first call runs level 1 only when _level starts at zero; a step that must
                // repeat lowers the level again before the next call.
                _level++;
                try
                {
                    #region Level 1
                    if (_level == 1)
                    {
                        //Get current software version...
                        data = new byte[4];
                        // Asks for the software version with a four-byte ETHERNET_INSTRUCTION
                        // payload whose first byte is 2; the reply bytes are read as UTF-8 text,
                        // and a null reply throws so level 1 ends as FAILED.
                        data[0] = 2;
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                        UTF8Encoding encod = new UTF8Encoding();
                        string s = encod.GetString(retVal);
                        int picVersion = 0;
                        // Every 'P' and '.' is removed before parsing, so a reply text such as
                        // P3.26 becomes 326; text that still does not parse leaves picVersion at
                        // 0.
                        int.TryParse(s.Replace("P", "").Replace(".", ""), out picVersion);
                        // _picVersion is kept only from 326 upward, the same threshold level 2
                        // uses to pick 512-byte packets over Ethernet; lower or unparsed versions
                        // leave it at 0, since init never sets it.
                        if (picVersion >= 326)
                        {
                            _picVersion = picVersion;
                        }


                        //Initialize programming module...
                        data = new byte[2];
                        // SYSTEM_SERVICE with bytes 2 and 0, then FIRMWARE_UPDATE_INIT with a
                        // zeroed four-byte payload, are sent before the base read; their replies
                        // are not checked, so only a thrown exception stops level 1 here.
                        data[0] = 2;
                        data[1] = 0;
                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SYSTEM_SERVICE, data);

                        data = new byte[4];
                        data[0] = 0;
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.FIRMWARE_UPDATE_INIT, data);


                        //Read from BASE...
                        data = new byte[2];
                        retVal = new byte[32];
                        idx = null;
                        // Command 5 on FIRMWARE_UPDATE returns the base address; its first four
                        // bytes become _baseOffset, which every packet address in level 2 is added
                        // to.
                        data[0] = 5; //Read5
                        data[1] = 0; //Reserved
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.FIRMWARE_UPDATE, data);
                        convNbr = new byte[4];
                        convNbr[0] = retVal[0];
                        convNbr[1] = retVal[1];
                        convNbr[2] = retVal[2];
                        convNbr[3] = retVal[3];
                        // The reply must hold at least four bytes, or the copy throws and the
                        // outer catch ends the task as failed.
                        _baseOffset = BitConverter.ToInt32(convNbr, 0);
                    }
                    #endregion

                    #region Level 2
                    else if (_level == 2) //Programming...
                    {
                        try
                        {
                            // The image size is fixed at 524288 bytes whatever _updateData.Length
                            // is; only the packet size changes with the connection.
                            int totalNoBytes = 524288;
                            int packSize = 128;
                            // USB always uses 512-byte packets; Ethernet uses 512 only when level
                            // 1 kept a version of at least 326, and otherwise Ethernet and any
                            // other connection keep 128, giving 4096 packets instead of 1024.
                            if (_monitor.Connection.GetType() == typeof(HazelnutConnectionUSB))
                            {
                                packSize = 512;
                            }
                            if (_monitor.Connection.GetType() == typeof(HazelnutConnectionEthernet) && _picVersion >= 326)
                            {
                                packSize = 512;
                            }

                            // Integer division, so maxPackets is exact only while packSize divides
                            // 524288; 524288 / 512 = 1024. The firmware array must hold at least
                            // maxPackets * packSize bytes, or the task ends as failed at the first
                            // packet past its end.
                            int maxPackets = Convert.ToInt32(totalNoBytes / packSize);
                            // Writing comes first, one packet per call, and the verify branch runs
                            // only after _packetCounter reaches maxPackets. Once both counters are
                            // done, neither branch lowers _level, so the next call moves to level
                            // 3. An empty firmware array skips both branches at once.
                            if (_updateData.Length > 0 && _packetCounter < maxPackets)
                            {
                                // Stepping back before the send means a throw later in this branch
                                // is caught below with the level still at 2 and _packetCounter
                                // unchanged, so the same packet is sent on the next call.
                                _level--;
                                // Progress is the share of packets written, rounded to a whole
                                // percent; e.g., 256 of 1024 packets gives UPLOADING_FIRMWARE_25.
                                _monitor.FirmwareUpdateStatus = "UPLOADING_FIRMWARE_" + Math.Round((Convert.ToDouble(_packetCounter) / Convert.ToDouble(maxPackets)) * 100, 0);
                                int currSize = packSize;
                                // Packet layout: byte 0 is the mode (1 write, 2 verify), byte 1
                                // stays zero, bytes 2 to 5 hold the address, bytes 6 and 7 the low
                                // two bytes of the payload size, and bytes 8 onward the firmware
                                // slice.
                                data = new byte[8 + currSize];
                                data[0] = 1; //programming speed...


                                // Addresses advance one packet per counter step from the base;
                                // e.g., base 0 with packet 3 of 512 bytes gives 1536. BitConverter
                                // produces the bytes in the machine's byte order.
                                int addrOffset = _baseOffset + _packetCounter * currSize;
                                convNbr = BitConverter.GetBytes(addrOffset);
                                for (int i = 0; i < 4; i++)
                                {
                                    if (i < convNbr.Length)
                                    {
                                        data[i + 2] = convNbr[i];
                                    }
                                    else
                                    {
                                        data[i + 2] = 0;
                                    }


                                }

                                // Only the two low bytes of the size are placed, which is enough
                                // for 128 or 512.
                                convNbr = BitConverter.GetBytes(currSize);
                                for (int i = 0; i < 2; i++)
                                {
                                    if (i < convNbr.Length)
                                    {
                                        data[i + 6] = convNbr[i];
                                    }
                                    else
                                    {
                                        data[i + 2] = 0;
                                    }
                                }
                                // Stops with FAILED before reading past the end of the firmware;
                                // e.g., with 512-byte packets a 1000-byte array passes packet 0
                                // (needs 512) but fails at packet 1 (needs 1024).
                                if (_updateData.Length < (_packetCounter + 1) * currSize)
                                {
                                    _monitor.FirmwareUpdateStatus = "FAILED";
                                    _finished = true;
                                    return;
                                }
                                for (int i = 0; i < currSize; i++)
                                {
                                    //Copy data to packet...
                                    data[i + 8] = _updateData[(_packetCounter * currSize) + i];
                                }
                                //send command...
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.FIRMWARE_UPDATE, data);
                                // The counter advances only after the send returns; the write
                                // reply is kept in retVal but not checked, since the verify pass
                                // reads every packet back afterwards.
                                _packetCounter++;

                            }
                            else if (_updateData.Length > 0 && _packetCounter2 < maxPackets)
                            {
                                // Verify packets carry mode 2 with the same address and size
                                // fields but leave the payload zeroed; the device's reply is what
                                // gets compared with the firmware.
                                _level--;
                                // Verify progress uses the same rounding as writing, over
                                // _packetCounter2.
                                _monitor.FirmwareUpdateStatus = "VERIFYING_FIRMWARE_" + Math.Round((Convert.ToDouble(_packetCounter2) / Convert.ToDouble(maxPackets)) * 100, 0);
                                int currSize = packSize;
                                data = new byte[8 + currSize];
                                data[0] = 2; //verifying...

                                int addrOffset = _baseOffset + _packetCounter2 * currSize;
                                convNbr = BitConverter.GetBytes(addrOffset);
                                for (int i = 0; i < 4; i++)
                                {
                                    if (i < convNbr.Length)
                                    {
                                        data[i + 2] = convNbr[i];
                                    }
                                    else
                                    {
                                        data[i + 2] = 0;
                                    }


                                }
                                convNbr = BitConverter.GetBytes(currSize);
                                for (int i = 0; i < 2; i++)
                                {
                                    if (i < convNbr.Length)
                                    {
                                        data[i + 6] = convNbr[i];
                                    }
                                    else
                                    {
                                        data[i + 2] = 0;
                                    }
                                }
                                // The reply is treated as the bytes stored at this address and is
                                // checked against the firmware slice below.
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.FIRMWARE_UPDATE, data);
                                // A null reply lowers the counter, and the increment at the end of
                                // the branch restores it, so the same packet is verified again on
                                // the next call.
                                if (retVal == null)
                                {
                                    _packetCounter2--;
                                }
                                else
                                {
                                    // Compares the first currSize reply bytes with the matching
                                    // firmware slice. A reply shorter than currSize throws before
                                    // the increment, and the inner catch leaves this packet to be
                                    // verified again.
                                    bool failed = false;
                                    for (int i = 0; i < currSize; i++)
                                    {
                                        //Compare data with packet...
                                        if (retVal[i] != _updateData[(_packetCounter2 * currSize) + i])
                                        {
                                            failed = true;
                                            break;
                                        }
                                    }
                                    // On the first mismatch, the packet is written again with mode
                                    // 1 at the same address. The counter is then lowered so that,
                                    // after the final increment, the next call reads the same
                                    // packet back and checks it again.
                                    if (failed)
                                    {
                                        //Rewrite current packet
                                        _monitor.FirmwareUpdateStatus = "UPLOADING_FIRMWARE_" + Math.Round((Convert.ToDouble(_packetCounter2) / Convert.ToDouble(maxPackets)) * 100, 0);
                                        data = new byte[8 + currSize];
                                        data[0] = 1; //programming...

                                        convNbr = new byte[4];
                                        convNbr = BitConverter.GetBytes(addrOffset);
                                        for (int i = 0; i < 4; i++)
                                        {
                                            if (i < convNbr.Length)
                                            {
                                                data[i + 2] = convNbr[i];
                                            }
                                            else
                                            {
                                                data[i + 2] = 0;
                                            }


                                        }


                                        convNbr = BitConverter.GetBytes(currSize);
                                        for (int i = 0; i < 2; i++)
                                        {
                                            if (i < convNbr.Length)
                                            {
                                                data[i + 6] = convNbr[i];
                                            }
                                            else
                                            {
                                                data[i + 2] = 0;
                                            }
                                        }
                                        for (int i = 0; i < currSize; i++)
                                        {
                                            //Copy data to packet...
                                            data[i + 8] = _updateData[(_packetCounter2 * currSize) + i];
                                        }
                                        // The rewrite reply is not checked; the next verify of
                                        // this packet decides whether it held.
                                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.FIRMWARE_UPDATE, data);
                                        _packetCounter2--; //force the verification process...


                                    }
                                }
                                _packetCounter2++;

                            }

                        }
                        catch (Exception)
                        {

                        }
                    }
                    #endregion

                    #region Level 3
                    else if (_level == 3) //Post-programming...
                    {
                        _monitor.FirmwareUpdateStatus = "PROGRAMMING";
                        DateTime force = DateTime.Now;
                        // Both connection types busy-wait five seconds before the closing command,
                        // keeping the calling thread spinning for that time.
                        if (_monitor.Connection.GetType() == typeof(HazelnutConnectionUSB))
                        {
                            force = DateTime.Now.AddSeconds(5);
                            while (DateTime.Now < force) { }
                        }
                        else
                        {
                            force = DateTime.Now.AddSeconds(5);
                            while (DateTime.Now < force) { }
                        }

                        // The closing payload depends on the connection's Firmware value. Up to
                        // 420 it is four bytes whose first byte is 1 for USB or 3 for Ethernet.
                        // Above 420 it is six bytes with byte 0 set to 3 and two more fixed bytes.
                        // Byte 1 stays zero and bytes 2 and 3 hold the same fixed pair in both
                        // forms.
                        if (_monitor.Connection.Firmware <= 420)
                        {
                            data = new byte[4];
                            data[0] = 1; //programming speed - USB...
                            if (_monitor.Connection.GetType() == typeof(HazelnutConnectionEthernet))
                            {
                                data[0] = 3; //programming speed - Ethernet...
                            }
                            data[2] = 0xCA;
                            data[3] = 0x97;
                        }
                        else
                        {
                            data = new byte[6];
                            data[0] = 3; //programming speed...
                            data[2] = 0xCA;
                            data[3] = 0x97;
                            data[4] = 0x05;
                            data[5] = 0x15;
                        }




                        // USB sends the closing command and keeps the reply in retVal. Ethernet
                        // sends it through its own overload with extra arguments, then ends the
                        // task at once as FINISHED with FactorySettings set. Any other connection
                        // type sends nothing at this level.
                        if (_monitor.Connection.GetType() == typeof(HazelnutConnectionUSB))
                        {
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.FIRMWARE_UPDATE_INIT, data);
                        }
                        else if (_monitor.Connection.GetType() == typeof(HazelnutConnectionEthernet))
                        {
                            ((HazelnutConnectionEthernet)_monitor.Connection).executeCommand(HAZELNUT_COMMANDS.FIRMWARE_UPDATE_INIT, data, -1, true);
                            _monitor.FirmwareUpdateStatus = "FINISHED";
                            _finished = true;
                            _monitor.FactorySettings = true;
                        }
                        if (_monitor.Connection.GetType() == typeof(HazelnutConnectionUSB))
                        {
                            // Over USB the buffer is read directly. A reply whose first four bytes
                            // are not all zero and match the fixed expected header is kept in
                            // data. Two more bytes are then written, and the next buffer read
                            // replaces it. A null second read throws, and the outer catch lets the
                            // next call move on to level 4.
                            retVal = ((HazelnutConnectionUSB)_monitor.Connection).scanUsbBuffer();
                            if (retVal != null)
                            {
                                if (!(retVal[0] == 0 && retVal[1] == 0 && retVal[2] == 0 && retVal[3] == 0))
                                {
                                    if (retVal[0] == 0x47 && retVal[1] == 0x11 && retVal[2] == 0x00 && retVal[3] == 0xF5)
                                    {
                                        //Good, an answer was received...
                                        data = new byte[0];
                                        // Joining an empty array with retVal leaves data holding a
                                        // copy of the reply.
                                        convNbr = new byte[data.Length + retVal.Length];
                                        data.CopyTo(convNbr, 0);
                                        retVal.CopyTo(convNbr, data.Length);
                                        data = convNbr;
                                        ((HazelnutConnectionUSB)_monitor.Connection).writeToUsbBuffer(new byte[] { 0x67, 0x05 });

                                        retVal = ((HazelnutConnectionUSB)_monitor.Connection).scanUsbBuffer();
                                        data = new byte[0];
                                        convNbr = new byte[data.Length + retVal.Length];
                                        data.CopyTo(convNbr, 0);
                                        retVal.CopyTo(convNbr, data.Length);
                                        data = convNbr;
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    #region Levels 4 - 8
                    else if (_level >= 4 && _level <= 8)
                    {
                        // Each of these five calls reads the USB buffer once and appends any reply
                        // not starting with four zero bytes to data, so data grows reply by reply.
                        // If level 3 kept no reply, the new bytes go after the closing command
                        // still held there; Ethernet tasks do nothing here.
                        if (_monitor.Connection.GetType() == typeof(HazelnutConnectionUSB))
                        {
                            retVal = ((HazelnutConnectionUSB)_monitor.Connection).scanUsbBuffer();
                            if (retVal != null)
                            {
                                if (!(retVal[0] == 0 && retVal[1] == 0 && retVal[2] == 0 && retVal[3] == 0))
                                {
                                    convNbr = new byte[data.Length + retVal.Length];
                                    data.CopyTo(convNbr, 0);
                                    retVal.CopyTo(convNbr, data.Length);
                                    data = convNbr;
                                }
                            }
                        }
                    }
                    #endregion
                    #region Level 9
                    else if (_level == 9)
                    {
                    }
                    #endregion
                    #region Levels 10 - 14
                    else if (_level >= 10 && _level <= 14)
                    {
                    }
                    #endregion
                    #region Level 15
                    else if (_level == 15)
                    {
                        // Levels 9 to 14 only let calls pass, so this is the twelfth call after
                        // level 3; it reports SUCCESS and sets FactorySettings, as the Ethernet
                        // path does at level 3.
                        _monitor.FirmwareUpdateStatus = "SUCCESS";
                        _monitor.FactorySettings = true;
                        _finished = true;
                    }
                    #endregion
                    else
                    {
                        //Set finished...
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                    // A failure at level 1 ends the task as failed. Any other failure is swallowed
                    // and _level has already been raised, so the next
                    // call moves to the next level, except inside level 2, whose own catch keeps
                    // the step in place when the step-back ran before the throw.
                    if (_level == 1)
                    {
                        _monitor.FirmwareUpdateStatus = "FAILED";
                        _finished = true;
                    }
                }
            }
        }

        /// <summary>
        /// Restores factory settings in three calls: level 1 sends the service request, level 2
        /// raises the monitor's Resetting flag, and any later level ends the task.
        /// </summary>
        private class FactorySettingsTask : HazelnutTaskBase
        {
            //Utility for data convertion...
            private byte[] convNbr;

            //Utility for data convertion...
            private byte[] idx;

            //Key to identity the scanner..
            private string key = "";

            //Utility for sending data...
            private byte[] data = new byte[2];

            //Utility for receiving data...
            private byte[] retVal = new byte[4];

            /// <summary>
            /// Baseinit to avoid undefines...
            /// </summary>
            public FactorySettingsTask()
            {
                // A placeholder id and a fresh monitor, as in the firmware task's default
                // constructor.
                init("UNKOWN", new HazelnutDeviceMonitor());
            }

            /// <summary>
            /// Main constructor...
            /// </summary>
            /// <param name="id">Id for the scanner.</param>
            /// <param name="hdm">The parentmonitor.</param>
            public FactorySettingsTask(string id, HazelnutDeviceMonitor hdm)
            {
                init(id, hdm);
            }

            private void init(string id, HazelnutDeviceMonitor hdm)
            {
                key = id;
                _monitor = hdm;
                data = new byte[2];
                convNbr = new byte[0];
                idx = new byte[0];
                retVal = new byte[4];
            }

            /// <summary>
            /// Override for Thread-Loop...
            /// </summary>
            public override void doSomeWork()
            {
                // A failed step is swallowed and the next call still moves
                // to the next level.
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        //set data...
                        data = new byte[2];
                        // SYSTEM_SERVICE with first byte 6 is the request here, where the firmware
                        // task sends 2 on the same command; the reply is kept but not checked
                        // before level 2 raises Resetting.
                        data[0] = 6;
                        data[1] = 0;
                        //if works, then trigger reset...
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SYSTEM_SERVICE, data);
                    }
                    else if (_level == 2)
                    {
                        // The flag is set one call after the request, never in the same call that
                        // sends it.
                        _monitor.Resetting = true;
                    }
                    else
                    {
                        // Every call from level 3 on marks the task finished.
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        private partial class GetProcessDataTask : HazelnutTaskBase
        {
            //Data store...
            private HazelnutProcessDataCollection retData;

            //Key to identity the scanner..
            private string key;

            //Utility for data convertion...
            private byte[] convNbr;

            //Utility for data convertion...
            private byte[] idx;

            //Utility for sending data...
            private byte[] data = new byte[2];

            //Utility for receiving data...
            private byte[] retVal = new byte[4];

            /// <summary>
            /// Baseinit to avoid undefines...
            /// </summary>
            public GetProcessDataTask()
            {
                // A placeholder id with an empty collection and a new monitor, like the other
                // tasks' default constructors.
                init("UNKOWN", new HazelnutProcessDataCollection(), new HazelnutDeviceMonitor());
            }

            /// <summary>
            /// Main constructor init method...
            /// </summary>
            /// <param name="id">Id for the scanner.</param>
            /// <param name="baseHpdc">The base HazelnutProcessDataCollection.</param>
            /// <param name="hdm">The parentmonitor.</param>
            public GetProcessDataTask(string id, HazelnutProcessDataCollection baseHpdc, HazelnutDeviceMonitor hdm)
            {
                init(id, baseHpdc, hdm);
            }

            private void init(string id, HazelnutProcessDataCollection baseHpdc, HazelnutDeviceMonitor hdm)
            {
                key = id;
                _monitor = hdm;
                data = new byte[2];
                convNbr = new byte[0];
                idx = new byte[0];
                retVal = new byte[4];
                // retData is the collection passed in. RefreshCounter starts one above
                // RefreshInterval, e.g. interval 10 gives 11, so it already stands past the
                // interval when the task begins.
                retData = baseHpdc;
                retData.RefreshCounter = baseHpdc.RefreshInterval + 1L;
            }

        }
    }
}
