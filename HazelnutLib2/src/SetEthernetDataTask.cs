using System;

namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
    {
        private partial class SetEthernetDataTask : HazelnutTaskBase
        {
            private HazelnutParameterData[] retData;
            private string key;
            private byte[] convNbr;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];
            private bool dataChanged;
            private bool _dhcpFirst;

            /// <summary>
            /// Slot of each Ethernet key in retData, as the monitor fills the context. Slot n is
            /// written at level n + 1; the broadcast port (slot 11) goes with the port at level 4.
            /// </summary>
            private static readonly string[] SLOT_KEYS = { "ETHERNET_IP_A", "ETHERNET_SUBNET_A", "ETHERNET_GATEWAY_A",
                "ETHERNET_PORT_A", "ETHERNET_DHCP_FLAG_A", "ETHERNET_NTP_IP_A", "ETHERNET_NTP_PORT_A", "ETHERNET_ALARM_IP_A",
                "ETHERNET_ALARM_PORT_A", "ETHERNET_NETBIOS_NAME_A", "ETHERNET_SMTP_STRING_A", "ETHERNET_BROADCAST_PORT_A" };

            public SetEthernetDataTask(string id, HazelnutParameterData[] baseHpd, HazelnutDeviceMonitor hdm)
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
                // A reset or NTP toggle comes alone in a 13th slot. Level 14 reads it from slot
                // 11, so it is moved there and the first call lands on level 14.
                if (retData.Length > 12)
                {
                    retData[11] = retData[12];
                    _level = 13;
                }
                _monitor = hdm;
            }

            /// <summary>
            /// Adds a further changed Ethernet value. Before the save step the sequence goes back to
            /// that value's level; later the whole sequence runs again once the save wait ends.
            /// </summary>
            public void initiateOnTheFlyChange(HazelnutParameterData hpd, string key)
            {
                int slot = Array.IndexOf(SLOT_KEYS, key);
                if (slot < 0 || slot >= retData.Length)
                {
                    return;
                }
                retData[slot] = hpd.Clone();
                int level = (slot == 11) ? 4 : slot + 1;
                if (_level < 12)
                {
                    if (level <= _level)
                    {
                        _level = level - 1;
                    }
                }
                else
                {
                    dataChanged = true;
                }
            }
        }
    }
}
