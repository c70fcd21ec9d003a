/*
 * Holds one device registry entry (group, position, serial and nickname) and turns it into a
 * display text that doubles as its sort key. ToString shows the nickname unless it is empty or
 * equals the localized UNKNOWN marker, so fallback entries from the registry lookups show their
 * serial instead. CompareTo orders entries by that same text, so a sorted list follows what the
 * user sees.
 */
using System;

namespace DorveVio
{
    public class DeviceRegistryItem : IComparable
    {
        int _group = 0;
        int _position = 0;
        string _serial = "";
        string _nickname = "";

        public DeviceRegistryItem(int group, int position, string serial, string nickname)
        {
            _group = group;
            _position = position;
            _serial = serial;
            _nickname = nickname;
        }

        public int Group
        {
            get
            {
                return _group;
            }
            set
            {
                _group = value;
            }
        }

        public int Position
        {
            get
            {
                return _position;
            }
            set
            {
                _position = value;
            }
        }

        public string Serial
        {
            get
            {
                return _serial;
            }
            set
            {
                _serial = value;
            }
        }

        public string Nickname
        {
            get
            {
                return _nickname;
            }
            set
            {
                _nickname = value;
            }
        }

        public override string ToString()
        {
            // For group 2, position 5, an empty nickname and serial X1, the result is "(2/5) X1".
            string display = "(" + _group + "/" + _position + ") ";
            if(_nickname != "" && _nickname != HazelnutLib2.Utils.getLocalizedString("UNKNOWN"))
            {
                display += _nickname;
            }
            else
            {
                display += _serial;
            }
            return display;
        }

        #region IComparable Members

        /// <summary>
        /// Ordering is a string comparison of the display text, so "(10/1)" sorts before "(2/1)". A
        /// null argument or one of any other type throws ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if(obj is DeviceRegistryItem)
            {
                DeviceRegistryItem dr = (DeviceRegistryItem)obj;
                return ToString().CompareTo(dr.ToString());
            }
            
            throw new ArgumentException("Object is not a DeviceRegistryItem");
        }

        #endregion
    }
}
