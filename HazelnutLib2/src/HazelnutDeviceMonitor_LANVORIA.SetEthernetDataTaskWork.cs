/*
 * Pushes a set of Ethernet settings to a device as a step-by-step state machine, and has a second
 * task class that builds its own parameter array from a given one. SetEthernetDataTask.doSomeWork
 * runs one step per call, chosen by _level, which it advances on entry. Each step sends one
 * setting from retData as an ETHERNET_INSTRUCTION command. Later steps send a save command, then
 * count down a firmware-dependent number of calls before restarting or finishing. A pending DHCP
 * change in retData[4] is always handled first and then the sequence restarts from the top.
 * GetBc30DataTask's constructors both route through init, which fills retData from the given
 * array.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing.Imaging;

using System.Net.Sockets;

using System.Security.AccessControl;


using pririVan;

namespace HazelnutLib2
{
	public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
	{
        private partial class SetEthernetDataTask : HazelnutTaskBase
        {
            /// <summary>
            /// Each call does at most one device exchange, so the caller has to keep calling until
            /// _finished is set. Ordinary progress is 1 to 11 (settings), 12 (save), 13 (wait),
            /// then a restart or finish. The inner handlers swallow failures of a single setting,
            /// so a bad value only skips that one command. _level still moves on at the next call.
            /// </summary>
            public override void doSomeWork()
            {
                // Advancing before the dispatch means a branch that sets _level to 0 lands on
                // level 1 at the next call. A branch that decrements it repeats the same level.
                _level++;

                try
                {
                    // While a DHCP toggle is pending, every call jumps straight to level 5,
                    // whatever _level was. Level 5 then clears retData[4] and resets _level, so
                    // the other settings are sent afterwards from level 1.
                    if (retData != null && retData[4] != null)
                    {
                        try
                        {
                            _level = 5;
                            _dhcpFirst = true;
                        }
                        catch (System.Exception)
                        {
                        }
                    }

                    // Levels 1 to 3 each send one dotted IPv4 address from retData[0], [1] and
                    // [2], under instruction ids 36, 40 and 24. Level 5 reuses the same ids for
                    // IP, subnet and gateway.
                    if (_level == 1)
                    {
                        if (retData[0] != null)
                        {
                            data = new byte[8];
                            convNbr = new byte[2];
                            retVal = new byte[32];

                            try
                            {
                                string[] octs = retData[0].CurrentValue.ToString().Split(Convert.ToChar("."));

                                data[0] = 21;
                                data[1] = 0;
                                data[2] = 36;
                                data[3] = 0;
                                data[4] = Convert.ToByte(octs[0]);
                                data[5] = Convert.ToByte(octs[1]);
                                data[6] = Convert.ToByte(octs[2]);
                                data[7] = Convert.ToByte(octs[3]);
                                // The reply is stored in retVal but not examined in this step.
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                            }
                            catch (System.Exception)
                            {
                            }
                        }
                    }
                    else if (_level == 2)
                    {
                        // Level 2 has the same frame as level 1, with id 40 and the value from
                        // retData[1].
                        if (retData[1] != null)
                        {
                            data = new byte[8];
                            convNbr = new byte[2];
                            retVal = new byte[32];

                            try
                            {
                                string[] octs = retData[1].CurrentValue.ToString().Split(Convert.ToChar("."));

                                data[0] = 21;
                                data[1] = 0;
                                data[2] = 40;
                                data[3] = 0;
                                data[4] = Convert.ToByte(octs[0]);
                                data[5] = Convert.ToByte(octs[1]);
                                data[6] = Convert.ToByte(octs[2]);
                                data[7] = Convert.ToByte(octs[3]);
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                            }
                            catch (System.Exception)
                            {
                            }
                        }
                    }
                    else if (_level == 3)
                    {
                        // Level 3 has the same frame, with id 24 and the value from retData[2].
                        if (retData[2] != null)
                        {
                            data = new byte[8];
                            convNbr = new byte[2];
                            retVal = new byte[32];

                            try
                            {
                                string[] octs = retData[2].CurrentValue.ToString().Split(Convert.ToChar("."));

                                data[0] = 21;
                                data[1] = 0;
                                data[2] = 24;
                                data[3] = 0;
                                data[4] = Convert.ToByte(octs[0]);
                                data[5] = Convert.ToByte(octs[1]);
                                data[6] = Convert.ToByte(octs[2]);
                                data[7] = Convert.ToByte(octs[3]);
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                            }
                            catch (System.Exception)
                            {
                            }
                        }
                    }
                    else if (_level == 4)
                    {
                        // Level 4 sends two 16-bit values: retData[3] under id 8, then retData[11]
                        // under id 2. The value is an integer, not an address, so the frame is
                        // only 6 bytes.
                        if (retData[3] != null)  //tcp port
                        {
                            data = new byte[6];
                            convNbr = new byte[2];
                            retVal = new byte[32];

                            try
                            {
                                data[0] = 21;
                                data[1] = 0;
                                data[2] = 8;
                                data[3] = 0;

                                // Only the first two bytes of the Int32 are sent. On a
                                // little-endian host, port 10001 (0x2711) gives data[4] = 0x11 and
                                // data[5] = 0x27, and any bits above 65535 are dropped.
                                byte[] bufr = BitConverter.GetBytes(Convert.ToInt32(retData[3].CurrentValue));

                                data[4] = bufr[0];
                                data[5] = bufr[1];
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                            }
                            catch (System.Exception)
                            {
                            }
                        }

                        // This index needs an array of at least 12 entries. With a shorter one,
                        // the lookup throws outside the inner try, the outer handler catches it,
                        // and the next call carries on at level 5.
                        if (retData[11] != null)
                        {
                            data = new byte[6];
                            convNbr = new byte[2];
                            retVal = new byte[32];

                            try
                            {
                                data[0] = 21;
                                data[1] = 0;
                                data[2] = 2;
                                data[3] = 0;

                                byte[] bufr = BitConverter.GetBytes(Convert.ToInt32(retData[11].CurrentValue));

                                data[4] = bufr[0];
                                data[5] = bufr[1];
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                            }
                            catch (System.Exception)
                            {
                            }
                        }
                    }
                    else if (_level == 5)
                    {
                        // The value 1 enables DHCP (flag 64). The value 0 disables it and then
                        // writes the device's current addresses back as static settings. Any other
                        // number also gives flag 0 but skips the read, so the fallback addresses
                        // below are written.
                        if (retData[4] != null)
                        {	//this is the dhcp toggle
                            data = new byte[5];
                            convNbr = new byte[2];
                            retVal = new byte[32];

                            try
                            {
                                // These are the fallback addresses, used when no settings were
                                // read from the device.
                                string ip = "192.168.0.1";
                                string gate = "192.168.0.1";
                                string mask = "255.255.255.0";

                                // Before DHCP is switched off, the device's live addresses are
                                // read so the static settings can be set to those same values.
                                if (Convert.ToInt32(retData[4].CurrentValue) == 0)
                                {
                                    //get our current ip settings
                                    data = new byte[6];
                                    convNbr = new byte[2];
                                    retVal = new byte[32];

                                    // Command 20 is the read counterpart of the 21 used by every
                                    // set step.
                                    data[0] = 20;
                                    data[1] = 0; //instruction id lowbyte (GET ALL ethernet settings)
                                    data[2] = 0; //instruction id hibyte (GET ALL ethernet settings)
                                    data[3] = 0; //unused stuff number even
                                    data[4] = 0;
                                    data[5] = 1;

                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);

                                    //write those down for later
                                    ip = Convert.ToInt32(retVal[16]).ToString() + "." + Convert.ToInt32(retVal[17]).ToString() + "." + Convert.ToInt32(retVal[18]).ToString() + "." + Convert.ToInt32(retVal[19]).ToString();
                                    // The reply is expected to hold the IP at bytes 16-19, the
                                    // mask at 20-23 and the gateway at 24-27. A shorter reply
                                    // throws here, and the catch below then skips the DHCP change
                                    // entirely.
                                    mask = Convert.ToInt32(retVal[20]).ToString() + "." + Convert.ToInt32(retVal[21]).ToString() + "." + Convert.ToInt32(retVal[22]).ToString() + "." + Convert.ToInt32(retVal[23]).ToString();
                                    gate = Convert.ToInt32(retVal[24]).ToString() + "." + Convert.ToInt32(retVal[25]).ToString() + "." + Convert.ToInt32(retVal[26]).ToString() + "." + Convert.ToInt32(retVal[27]).ToString();
                                }
                                // Bit value 64 is sent for "on" and 0 for "off".
                                byte dhcpFlag = 0;
                                if (Convert.ToInt32(retData[4].CurrentValue) == 1)
                                {
                                    dhcpFlag = 64;
                                }

                                // This frame writes into whichever buffer is current. That is the
                                // 5-byte one normally, or after the read the 6-byte one whose last
                                // byte is still 1.
                                data[0] = 21;
                                data[1] = 0;
                                data[2] = 1;
                                data[3] = 0;
                                data[4] = dhcpFlag;
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);

                                //if we just turned dhcp off, submit those as our ips
                                if (dhcpFlag == 0)
                                {
                                    try
                                    {
                                        // Each address is written with the same ids as levels 1 to
                                        // 3. The matching monitor parameter is then updated and an
                                        // update event raised, so listeners see the values that
                                        // are now static.
                                        data = new byte[8];
                                        string[] octs = ip.Split(Convert.ToChar("."));
                                        data[0] = 21;
                                        data[1] = 0;
                                        data[2] = 36;
                                        data[3] = 0;
                                        data[4] = Convert.ToByte(octs[0]);
                                        data[5] = Convert.ToByte(octs[1]);
                                        data[6] = Convert.ToByte(octs[2]);
                                        data[7] = Convert.ToByte(octs[3]);
                                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                                        // ETHERNET_IP_A, ETHERNET_SUBNET_A and ETHERNET_GATEWAY_A
                                        // are fetched from the agent and given the new text. One
                                        // failure here skips the rest of these writes.
                                        HazelnutParameterData hpd_ip = _monitor.Agent.getSingleParameter("ETHERNET_IP_A");
                                        hpd_ip.CurrentValue = ip;
                                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("ETHERNET_IP_A", hpd_ip, true));

                                        data = new byte[8];
                                        octs = mask.Split(Convert.ToChar("."));
                                        data[0] = 21;
                                        data[1] = 0;
                                        data[2] = 40;
                                        data[3] = 0;
                                        data[4] = Convert.ToByte(octs[0]);
                                        data[5] = Convert.ToByte(octs[1]);
                                        data[6] = Convert.ToByte(octs[2]);
                                        data[7] = Convert.ToByte(octs[3]);
                                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                                        HazelnutParameterData hpd_subnet = _monitor.Agent.getSingleParameter("ETHERNET_SUBNET_A");
                                        hpd_subnet.CurrentValue = mask;
                                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("ETHERNET_SUBNET_A", hpd_subnet, true));

                                        data = new byte[8];
                                        octs = gate.Split(Convert.ToChar("."));
                                        data[0] = 21;
                                        data[1] = 0; //instruction id lowbyte (set gateway)
                                        data[2] = 24; //instruction id hibyte (set gateway)
                                        data[3] = 0; //unused stuff number even
                                        data[4] = Convert.ToByte(octs[0]);
                                        data[5] = Convert.ToByte(octs[1]);
                                        data[6] = Convert.ToByte(octs[2]);
                                        data[7] = Convert.ToByte(octs[3]);
                                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                                        HazelnutParameterData hpd_gateway = _monitor.Agent.getSingleParameter("ETHERNET_GATEWAY_A");
                                        hpd_gateway.CurrentValue = gate;
                                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("ETHERNET_GATEWAY_A", hpd_gateway, true));
                                    }
                                    catch (System.Exception)
                                    {
                                    }
                                }
                            }
                            catch (System.Exception)
                            {
                            }

                            // Clearing retData[4] stops the check at the top from forcing level 5
                            // again. Resetting to 0 makes the next call start the full sequence at
                            // level 1.
                            if (_dhcpFirst)
                            {
                                retData[4] = null;
                                _level = 0;
                            }
                        }
                    }
                    else if (_level == 6 && retData.Length > 6)
                    {
                        // Levels 6 to 11 run only when retData has more than six entries. With six
                        // or fewer, level 6 falls through to the final else, which finishes or
                        // restarts without ever reaching the save at level 12.
                        if (retData[5] != null)
                        {	//this is the host ip
                            data = new byte[8];
                            convNbr = new byte[2];
                            retVal = new byte[32];

                            try
                            {
                                string[] octs = retData[5].CurrentValue.ToString().Split(Convert.ToChar("."));

                                data[0] = 21;
                                data[1] = 0; //instruction id lowbyte (set ip)
                                data[2] = 12; //instruction id hibyte (set ip)
                                data[3] = 0; //unused stuff number even
                                data[4] = Convert.ToByte(octs[0]);
                                data[5] = Convert.ToByte(octs[1]);
                                data[6] = Convert.ToByte(octs[2]);
                                data[7] = Convert.ToByte(octs[3]);
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                            }
                            catch (System.Exception)
                            {
                            }
                        }
                    }
                    else if (_level == 7 && retData.Length > 6)
                    {
                        // The host port is sent under id 6, encoded as two low-order bytes as at
                        // level 4.
                        if (retData[6] != null)  //tcp host port
                        {
                            data = new byte[6];
                            convNbr = new byte[2];
                            retVal = new byte[32];

                            try
                            {
                                data[0] = 21;
                                data[1] = 0;
                                data[2] = 6;
                                data[3] = 0;

                                byte[] bufr = BitConverter.GetBytes(Convert.ToInt32(retData[6].CurrentValue));

                                data[4] = bufr[0];
                                data[5] = bufr[1];
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                            }
                            catch (System.Exception)
                            {
                            }
                        }
                    }
                    else if (_level == 8 && retData.Length > 6)
                    {
                        // This step uses id 44, distinct from the id 24 used at level 3, and
                        // otherwise has the same 8-byte address frame.
                        if (retData[7] != null)
                        {	//this is the gateway ip
                            data = new byte[8];
                            convNbr = new byte[2];
                            retVal = new byte[32];

                            try
                            {
                                string[] octs = retData[7].CurrentValue.ToString().Split(Convert.ToChar("."));

                                data[0] = 21;
                                data[1] = 0; //instruction id lowbyte (set gateway)
                                data[2] = 44; //instruction id hibyte (set gateway)
                                data[3] = 0; //unused stuff number even
                                data[4] = Convert.ToByte(octs[0]);
                                data[5] = Convert.ToByte(octs[1]);
                                data[6] = Convert.ToByte(octs[2]);
                                data[7] = Convert.ToByte(octs[3]);
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                            }
                            catch (System.Exception)
                            {
                            }
                        }
                    }
                    else if (_level == 9 && retData.Length > 6)
                    {
                        // Sent under id 10 as a two-byte value, like the other ports.
                        if (retData[8] != null)  //dns port
                        {
                            data = new byte[6];
                            convNbr = new byte[2];
                            retVal = new byte[32];

                            try
                            {
                                data[0] = 21;
                                data[1] = 0;
                                data[2] = 10;
                                data[3] = 0;

                                byte[] bufr = BitConverter.GetBytes(Convert.ToInt32(retData[8].CurrentValue));

                                data[4] = bufr[0];
                                data[5] = bufr[1];
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                            }
                            catch (System.Exception)
                            {
                            }
                        }
                    }
                    else if (_level == 10 && retData.Length > 6)
                    {
                        // The NTP address is sent under id 49 as a 16-byte text field after the
                        // 4-byte header. An empty or all-blank value sends nothing.
                        if (retData[9] != null)  //ntp url
                        {
                            data = new byte[6];
                            convNbr = new byte[2];
                            retVal = new byte[32];

                            try
                            {
                                if (retData.Length > 9)
                                {
                                    string adr = Convert.ToString(retData[9].CurrentValue).Trim();

                                    if (adr != "")
                                    {
                                        // For example, "pool.example" (12 characters) is padded
                                        // with spaces to 15 and then gets a NUL, giving 16 bytes.
                                        // A 20-character value is cut to 15 with no NUL. Exactly
                                        // 15 is sent unchanged, and the last byte of data stays 0
                                        // from allocation.
                                        if (adr.Length > 15)
                                        {
                                            adr = adr.Substring(0, 15);
                                        }
                                        else if (adr.Length < 15)
                                        {
                                            adr = adr.PadRight(15, Convert.ToChar(32));
                                            adr += Convert.ToChar(0).ToString();
                                        }

                                        // The frame is 4 header bytes plus 16 text bytes, 20 in
                                        // total.
                                        data = new byte[20];

                                        data[0] = 21;
                                        data[1] = 0;
                                        data[2] = 49;
                                        data[3] = 0;

                                        UTF8Encoding utf8 = new UTF8Encoding();
                                        byte[] buf = utf8.GetBytes(adr);

                                        // If multi-byte UTF-8 characters push the text past 16
                                        // bytes, CopyTo throws and the catch drops the command.
                                        buf.CopyTo(data, 4);

                                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                                    }
                                }
                            }
                            catch (System.Exception)
                            {
                            }
                        }
                    }
                    else if (_level == 11 && retData.Length > 6)
                    {
                        if (retData[10] != null)  //ntp path
                        {
                            data = new byte[6];
                            convNbr = new byte[2];
                            retVal = new byte[32];

                            try
                            {
                                if (retData.Length > 10)
                                {
                                    // The NTP path goes under id 65 as a 126-byte field. '|'
                                    // characters become NUL bytes, so one value can carry several
                                    // NUL-separated parts.
                                    string adr = Convert.ToString(retData[10].CurrentValue).Trim();

                                    // For example, "/time" (5 characters) is padded with NULs to
                                    // 125 and then gets one more NUL, giving 126. A longer value
                                    // is cut to 126. A value of exactly 126 passes through neither
                                    // branch, so its '|' characters are kept.
                                    if (adr.Length > 126)
                                    {
                                        adr = adr.Substring(0, 126);
                                        adr = adr.Replace("|", "\0");
                                    }
                                    else if (adr.Length < 126)
                                    {
                                        adr = adr.Replace("|", "\0").PadRight(125, Convert.ToChar(0));
                                        adr += Convert.ToChar(0).ToString();
                                    }

                                    // The frame is 4 header bytes plus 126 text bytes, 130 in
                                    // total.
                                    data = new byte[130];

                                    data[0] = 21;
                                    data[1] = 0;
                                    data[2] = 65;
                                    data[3] = 0;

                                    UTF8Encoding utf8 = new UTF8Encoding();
                                    byte[] buf = utf8.GetBytes(adr);

                                    buf.CopyTo(data, 4);

                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                                }
                            }
                            catch (System.Exception)
                            {
                            }
                        }
                    }
                    else if (_level == 12)
                    {
                        // SavingEthernet stays true from here until level 13 finishes counting,
                        // the final else runs, or the outer handler catches an exception.
                        _monitor.SavingEthernet = true; //only gets to here if we are dealing with different data then before

                        data = new byte[2];
                        
                        // Command 22 is a bare two-byte frame with no argument, sent once after
                        // all settings.
                        data[0] = 22;
                        data[1] = 0;

                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);

                        // Firmware below 325 gets a 20-call wait after the save, and later
                        // firmware gets 5 calls.
                        if (_monitor.Connection.Firmware < 325)
                        {
                            _minimumSkips = 20;
                            _maximumSkips = 20;
                        }
                        else
                        {
                            _minimumSkips = 5;
                            _maximumSkips = 5;
                        }

                        // The count starts at 1, so the save call itself counts as the first of
                        // the waits.
                        _skipCount = 1;
                        _skip = true;
                    }
                    else if (_level == 13)
                    {
                        // With a maximum of 5, calls at this level raise the count to 2, 3, 4 and
                        // 5. The fourth call ends the wait and either restarts, if dataChanged is
                        // set, or finishes.
                        _skipCount++;
                        if (_skipCount >= _maximumSkips)
                        {
                            _monitor.SavingEthernet = false;

                            if (dataChanged)
                            {
                                _level = 0;
                            }
                            else
                            {
                                _finished = true;
                            }
                        }
                        else
                        {
                            // Stepping back one cancels the increment at the top of the next call,
                            // so the task stays at level 13 until the count reaches the maximum.
                            _level--;
                            _skip = true;
                        }
                    }
                    else if (_level == 14)
                    {
                        // Level 13 always restarts, finishes or steps back, so the normal sequence
                        // never reaches this branch. It runs only when _level gets to 14 by some
                        // other route. It acts on retData[11] according to its ParameterName and
                        // always ends the task.
                        if (retData[11] != null)
                        {
                            if (retData[11].ParameterName == "ETHERNET_RESET")
                            {
                                // The parameter is first published with value "0", and then
                                // command 1 with id 2 is sent.
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("ETHERNET_RESET_A", new HazelnutParameterData("ETHERNET_RESET", "ETHERNET_RESET", "", -1, "0", true), true));

                                data = new byte[4];
                                convNbr = new byte[2];
                                retVal = new byte[32];

                                try
                                {
                                    data[0] = 1;
                                    data[1] = 0;
                                    data[2] = 2;
                                    data[3] = 0;
                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                                }
                                catch (System.Exception)
                                {
                                }
                            }
                            else if (retData[11].ParameterName == "ETHERNET_NTP_TOGGLE")
                            {
                                //just change the status
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("ETHERNET_NTP_TOGGLE_A", new HazelnutParameterData("ETHERNET_NTP_TOGGLE", "ETHERNET_NTP_TOGGLE", "", -1, "0", true), true));
                                //the ntp stuff is toggled on the save of the other stuff so just send the save command now
                                //this should cause a reset
                                data = new byte[4];
                                convNbr = new byte[2];
                                retVal = new byte[32];

                                try
                                {
                                    // Command 26 with id 4 is used here instead of the 21 frames
                                    // of the settings steps.
                                    data[0] = 26;
                                    data[1] = 0;
                                    data[2] = 4;
                                    data[3] = 0;
                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                                }
                                catch (System.Exception)
                                {
                                }
                            }
                            _finished = true;
                        }
                        // The task ends whether or not retData[11] was set, so this level never
                        // repeats.
                        _finished = true;
                    }
                    else
                    {
                        // Level 0 and any level without a branch land here, including 6 to 11 when
                        // retData is too short. The flag is cleared, and dataChanged decides
                        // between starting over and finishing.
                        _monitor.SavingEthernet = false;

                        if (dataChanged)
                        {
                            _level = 0;
                        }
                        else
                        {
                            _finished = true;
                        }
                    }
                }
                catch (System.Exception)
                {
                    // _level is kept, so the next call moves on to the following step rather than
                    // retrying the one that failed.
                    _monitor.SavingEthernet = false;
                }
            }
        }

		private partial class GetBc30DataTask : HazelnutTaskBase
		{
			/// <summary>
			/// This array is filled only by init and holds one entry per element of the array
			/// passed in.
			/// </summary>
			private HazelnutParameterData[] retData;

			private string key = "";

			/// <summary>
			/// Both buffers get a small initial size here; SetEthernetDataTask replaces its buffers
			/// with one sized per command.
			/// </summary>
			private byte[] data = new byte[2];
			private byte[] retVal = new byte[4];

			/// <summary>
			/// The default constructor uses the id "UNKOWN", an empty parameter array and a new
			/// monitor, so retData ends up empty.
			/// </summary>
			public GetBc30DataTask()
			{
				init("UNKOWN", new HazelnutParameterData[0], new HazelnutDeviceMonitor());
			}

			public GetBc30DataTask(string id, HazelnutParameterData[] baseHpd, HazelnutDeviceMonitor hdm)
			{
				init(id, baseHpd, hdm);
			}

			/// <summary>
			/// Both constructors funnel into this method, so key, retData and _monitor are set the
			/// same way for each.
			/// </summary>
			private void init(string id, HazelnutParameterData[] baseHpd, HazelnutDeviceMonitor hdm)
			{
				key = id;
				// A null baseHpd throws here at .Length, before any field except key has been set.
				retData = new HazelnutParameterData[baseHpd.Length];
				for (int ig = 0; ig < baseHpd.Length; ig++)
				{
					// Each slot gets the result of Clone() on the matching element rather than the
					// element itself.
					retData[ig] = baseHpd[ig].Clone();
				}

				_monitor = hdm;
			}
		}
	}
}
