/*
 * Holds the identity and placement of one device: a numeric id, a serial, a nickname, a group, a
 * position and a comment. Properties marked [XmlElement] serve XML serialization through
 * SerializationBase, and Clone gives an independent copy.
 */
using System;
using System.Xml.Serialization;
using pririVan.Serialization;


namespace HazelnutLib2.ElrolinInfoServer {
    [Serializable]
    public class ElrolinInfoServerDevice : SerializationBase<ElrolinInfoServerDevice>
    {
        private int _id;
        private string _serial;
        private string _nickname;
        private int _group;
        private int _position;
        private string _comment;

        /// <summary>
        /// Id, group and position start at -1 and the strings start empty, so a default instance
        /// has no valid id.
        /// </summary>
        public ElrolinInfoServerDevice() {
            init(-1, "", "", -1, -1, "");
        }

        public ElrolinInfoServerDevice(int id, string serial, string nickname, int group, int position, string comment) {
            init(id, serial, nickname, group, position, comment);
        }

        private void init(int id, string serial, string nickname, int group, int position, string comment) {
            _id = id;
            _serial = serial;
            _nickname = nickname;
            _group = group;
            _position = position;
            _comment = comment;
        }

        [XmlElement]
        public int Id {
            get { return _id; }
            set { _id = value; }
        }
        [XmlElement]
        public string Serial {
            get { return _serial; }
            set { _serial = value; }
        }
        [XmlElement]
        public string Nickname {
            get { return _nickname; }
            set { _nickname = value; }
        }
        [XmlElement]
        public int Group {
            get { return _group; }
            set { _group = value; }
        }
        [XmlElement]
        public int Position {
            get { return _position; }
            set { _position = value; }
        }
        [XmlElement]
        public string Comment {
            get { return _comment; }
            set { _comment = value; }
        }

        /// <summary>
        /// Copies all six fields onto a fresh default instance. Strings are immutable in .NET, so
        /// sharing their references is enough to make the copy independent.
        /// </summary>
        public ElrolinInfoServerDevice Clone()
        {
            ElrolinInfoServerDevice retVal = new ElrolinInfoServerDevice();

            retVal.Id = this.Id;
            retVal.Serial = this.Serial;
            retVal.Nickname = this.Nickname;
            retVal.Group = this.Group;
            retVal.Position = this.Position;
            retVal.Comment = this.Comment;
            return retVal;
        }
    }
}
