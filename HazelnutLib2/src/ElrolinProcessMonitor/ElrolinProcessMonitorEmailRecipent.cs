/*
 * Stores one e-mail recipient, an id, a name, an address and an active flag, as XML elements. Both
 * constructors go through init, and Clone copies the four values into a new instance.
 */
using System;
using System.Xml.Serialization;

using pririVan;
using pririVan.Serialization;

namespace HazelnutLib2.ElrolinProcessMonitor {
    [Serializable]
    public class ElrolinProcessMonitorEmailRecipent : SerializationBase<ElrolinProcessMonitorEmailRecipent> {
        #region private members
        // Email information for the recipent
        private int _id;
        private string _name;
        private string _email;
        private bool _active;
        #endregion

        /// <summary>
        /// A default recipient has id -1, an empty name and address, and is active.
        /// </summary>
        public ElrolinProcessMonitorEmailRecipent() {
            this.init(-1, "", "", true);
        }

        public ElrolinProcessMonitorEmailRecipent(int id, string name, string email, bool active) {
            this.init(id, name, email, active);
        }

        private void init(int id, string name, string email, bool active) {
            // Email information for the recipent
            _id = id;
            _name = name;
            _email = email;
            _active = active;
        }

        #region public properties
        [XmlElement]
        public int Id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }

        [XmlElement]
        public string Name {
            get {
                return _name;
            }
            set {
                _name = value;
            }
        }

        [XmlElement]
        public string eMail {
            get {
                return _email;
            }
            set {
                _email = value;
            }
        }

        [XmlElement]
        public bool Active {
            get {
                return _active;
            }
            set {
                _active = value;
            }
        }
        #endregion

        /// <summary>
        /// The copy shares the same string instances, which cannot be changed in place, so
        /// assigning a new Name on one recipient leaves the other untouched.
        /// </summary>
        public ElrolinProcessMonitorEmailRecipent Clone() {
            ElrolinProcessMonitorEmailRecipent retVal = new ElrolinProcessMonitorEmailRecipent();
            retVal.Id     = this.Id;
            retVal.Name   = this.Name;
            retVal.eMail  = this.eMail;
            retVal.Active = this.Active;

            return retVal;
        }
    }
}
