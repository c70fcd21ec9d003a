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
            /// bit 0x40), broadcast port (bytes 2-3) and port (bytes 8-9) at the ids the write
            /// (SetEthernetDataTask, instruction 21) sends them to.
            /// </summary>
            public override void doSomeWork()
            {
                _level++;
                try
                {
                    data = new byte[] { 20, 0, 0, 0, 0, 1 };
                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                    if (retVal != null && retVal.Length >= 28)
                    {
                        string[] keys = { "ETHERNET_IP_A", "ETHERNET_SUBNET_A", "ETHERNET_GATEWAY_A" };
                        for (int i = 0; i < keys.Length && i < retData.Length; i++)
                        {
                            if (retData[i] != null)
                            {
                                int o = 16 + i * 4;
                                retData[i].RefreshCounter = retData[i].RefreshInterval + 1;
                                retData[i].CurrentValue = retVal[o] + "." + retVal[o + 1] + "." + retVal[o + 2] + "." + retVal[o + 3];
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(keys[i], retData[i], true));
                            }
                        }
                        publish(3, "ETHERNET_PORT_A", retVal[8] | retVal[9] << 8);
                        publish(4, "ETHERNET_DHCP_FLAG_A", (retVal[1] & 0x40) != 0 ? 1 : 0);
                        publish(11, "ETHERNET_BROADCAST_PORT_A", retVal[2] | retVal[3] << 8);
                    }
                    _finished = true;
                }
                catch (Exception e)
                {
                    string err = e.Message;
                }
            }

            private void publish(int slot, string id, int value)
            {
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
