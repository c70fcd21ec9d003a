using System;

namespace DorveVio
{
    /// <summary>
    /// The group, position and serial of one device's rows in the data pool, as the expert mode picks them.
    /// </summary>
    public class GroupPositionSerialCombo
    {
        int _group = 0;
        int _position = 0;
        string _serial = "";

        public GroupPositionSerialCombo(int group, int position, string serial)
        {
            _group = group;
            _position = position;
            _serial = serial;
        }

        public int Group
        {
            get
            {
                return _group;
            }
        }

        public int Position
        {
            get
            {
                return _position;
            }
        }

        public string Serial
        {
            get
            {
                return _serial;
            }
        }
    }
}
