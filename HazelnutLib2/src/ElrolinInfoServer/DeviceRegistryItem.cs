/*
 * Represents one registered device by group, position, serial and nickname. Items are ordered by
 * their display text rather than by their numbers.
 */
using System;
using System.Xml.Serialization;

namespace HazelnutLib2.ElrolinInfoServer
{
    /// <summary>
    /// An entity to represent items in the DeviceRegistry
    /// </summary>
    public class DeviceRegistryItem : IComparable
    {
        int _group;
        int _position;
        string _serial;
        string _nickname;

        public DeviceRegistryItem(int group, int position, string serial, string nickname)
        {
            this._group = group;
            this._position = position;
            this._serial = serial;
            this._nickname = nickname;
        }

        public int Group
        {
            get { return _group; }
            set { _group = value; }
        }

        public int Position
        {
            get { return _position; }
            set { _position = value; }
        }

        public string Serial
        {
            get { return _serial; }
            set { _serial = value; }
        }

        public string Nickname
        {
            get { return _nickname; }
            set { _nickname = value; }
        }

        /// <summary>
        /// Returns the string representation of this instance
        /// </summary>
        /// <returns>A string representation of this instance</returns>
        public override string ToString()
        {
            // Example: group 2, position 5, nickname "" and serial "A1" give "(2/5) A1". Any
            // nickname other than "" or "UNKNOWN" is shown instead of the serial. A null nickname
            // passes both tests and adds nothing after the prefix.
            string returnValue = "(" + _group + "/" + _position + ") ";
            if (_nickname != "" && _nickname != "UNKNOWN")
            {
                returnValue += _nickname;
            }
            else
            {
                returnValue += _serial;
            }
            return returnValue;
        }

        /// <summary>
        /// Compares the ToString texts as strings, not the numbers, so "(10/1) ..." sorts before
        /// "(2/1) ...". Any argument that is not a DeviceRegistryItem, null included, throws
        /// ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is DeviceRegistryItem)
            {
                DeviceRegistryItem dri = (DeviceRegistryItem)obj;
                return this.ToString().CompareTo(dri.ToString());
            }
            else
            {
                throw new ArgumentException("Object is not a DeviceRegistryItem");
            }
        }
    }

    
}
