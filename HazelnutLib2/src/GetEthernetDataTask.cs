/*
 * Reads the device's Ethernet settings with one ETHERNET_INSTRUCTION call and publishes each
 * decoded field into a slot of retData, which holds clones of the caller's parameters. doSomeWork
 * decodes dotted addresses, little-endian ports, the DHCP bit and NUL-trimmed text from fixed
 * reply offsets. It triggers one monitor data update per field.
 */
using System;

namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
    {
        private partial class GetEthernetDataTask : HazelnutTaskBase
        {
            public GetEthernetDataTask(string id, HazelnutParameterData[] baseHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, baseHpd, hdm);
            }

            private void init(string id, HazelnutParameterData[] baseHpd, HazelnutDeviceMonitor hdm)
            {
                key = id;
                // retData has one entry per base parameter. Null entries stay null, and publish
                // skips those slots.
                retData = new HazelnutParameterData[baseHpd.Length];
                for (int i = 0; i < baseHpd.Length; i++)
                {
                    if (baseHpd[i] != null)
                    {
                        retData[i] = baseHpd[i].Clone();
                    }
                }
                _monitor = hdm;
            }

            /// <summary>
            /// One call reads all Ethernet settings (instruction 20, id 0) and publishes address,
            /// subnet and gateway from reply bytes 16-19, 20-23 and 24-27, and the DHCP flag (byte 1,
            /// bit 0x40), broadcast port (bytes 2-3), port (bytes 8-9), NTP address and port, alarm
            /// address and port, NetBIOS name and SMTP string at the ids the write
            /// (SetEthernetDataTask, instruction 21) sends them to.
            /// </summary>
            public override void doSomeWork()
            {
                _level++;
                try
                {
                    data = new byte[] { 20, 0, 0, 0, 0, 1 };
                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                    // A reply shorter than 28 bytes publishes nothing but still finishes the task.
                    // An exception leaves the task unfinished.
                    if (retVal != null && retVal.Length >= 28)
                    {
                        publish(0, "ETHERNET_IP_A", address(16));
                        publish(1, "ETHERNET_SUBNET_A", address(20));
                        publish(2, "ETHERNET_GATEWAY_A", address(24));
                        // `<<` binds tighter than `|`, so bytes 0x50, 0x1F give 0x50 | 0x1F00 =
                        // 8016.
                        publish(3, "ETHERNET_PORT_A", retVal[8] | retVal[9] << 8);
                        publish(4, "ETHERNET_DHCP_FLAG_A", (retVal[1] & 0x40) != 0 ? 1 : 0);
                        publish(11, "ETHERNET_BROADCAST_PORT_A", retVal[2] | retVal[3] << 8);
                        publish(5, "ETHERNET_NTP_IP_A", address(12));
                        publish(6, "ETHERNET_NTP_PORT_A", retVal[6] | retVal[7] << 8);
                        // Offsets from 44 on lie past the 28-byte check, so address and text
                        // return empty or shortened strings when the reply ends early.
                        publish(7, "ETHERNET_ALARM_IP_A", address(44));
                        publish(8, "ETHERNET_ALARM_PORT_A", retVal[10] | retVal[11] << 8);
                        publish(9, "ETHERNET_NETBIOS_NAME_A", text(49, 16).Trim());
                        // The write sends the SMTP string's parts NUL-separated; they come back '|'-separated.
                        publish(10, "ETHERNET_SMTP_STRING_A", text(65, 126).Replace("\0", "|"));
                    }
                    _finished = true;
                }
                catch (Exception)
                {
                }
            }

            private string address(int offset)
            {
                return offset + 4 > retVal.Length ? "" : retVal[offset] + "." + retVal[offset + 1] + "." + retVal[offset + 2] + "." + retVal[offset + 3];
            }

            private string text(int offset, int length)
            {
                // With a 60-byte reply, text(49, 16) reads 11 bytes. An offset past the end reads
                // zero bytes at the array's end and gives "".
                length = Math.Max(0, Math.Min(length, retVal.Length - offset));
                return System.Text.Encoding.UTF8.GetString(retVal, Math.Min(offset, retVal.Length), length).TrimEnd('\0');
            }

            private void publish(int slot, string id, object value)
            {
                // Slots past the end of retData, or with no base parameter, are skipped silently.
                if (slot < retData.Length && retData[slot] != null)
                {
                    retData[slot].RefreshCounter = retData[slot].RefreshInterval + 1;
                    retData[slot].CurrentValue = value;
                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(id, retData[slot], true));
                }
            }
        }
    }
}
