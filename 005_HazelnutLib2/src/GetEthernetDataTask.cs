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
            /// subnet and gateway from reply bytes 16-19, 20-23 and 24-27.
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
                    }
                    _finished = true;
                }
                catch (Exception e)
                {
                    string err = e.Message;
                }
            }
        }
    }
}
