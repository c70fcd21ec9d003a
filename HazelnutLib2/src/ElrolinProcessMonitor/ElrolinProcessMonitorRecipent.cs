/*
 * Holds one link record with its own id, the ids of an e-mail recipient and a process, and
 * optional notification properties, all as XML elements. Both constructors go through init, and
 * Clone copies the ids and takes its own copy of the properties.
 */
using System;
using System.Xml.Serialization;

using pririVan;
using pririVan.Serialization;


namespace HazelnutLib2.ElrolinProcessMonitor {
    /// <summary>
    /// Links a process to an e-mail recipient by Id. The eMailRecipentId value is matched against
    /// ElrolinProcessMonitorEmailRecipent.Id, and ProcessId against
    /// ElrolinProcessMonitorProcess.Id.
    /// </summary>
    [Serializable]
    public class ElrolinProcessMonitorRecipent : SerializationBase<ElrolinProcessMonitorRecipent> {
        #region private members
        private int _id;
        private int _emailId;

        /// <summary>
        /// May be null: the default constructor leaves it null, and Clone keeps null as null.
        /// </summary>
        private GenericProcessMonitorRecipentProperties _properties;

        private int _processId;
        #endregion

        public ElrolinProcessMonitorRecipent() {
            // A default link has every id at -1 and no properties object.
            this.init(-1, -1, null, -1);
        }

        public ElrolinProcessMonitorRecipent(int id, int emailId, GenericProcessMonitorRecipentProperties properties, int processId) {
            this.init(id, emailId, properties, processId);
        }

        private void init(int id, int emailId, GenericProcessMonitorRecipentProperties properties, int processId) {
            _id = id;
            _emailId = emailId;
            _properties = properties;
            _processId = processId;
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
        public int eMailRecipentId {
            get {
                return _emailId;
            }
            set {
                _emailId = value;
            }
        }

        [XmlElement]
        public GenericProcessMonitorRecipentProperties Properties {
            get {
                return _properties;
            }
            set {
                _properties = value;
            }
        }

        [XmlElement]
        public int ProcessId {
            get {
                return _processId;
            }
            set {
                _processId = value;
            }
        }
        #endregion

        public ElrolinProcessMonitorRecipent Clone() {
            ElrolinProcessMonitorRecipent retVal = new ElrolinProcessMonitorRecipent();
            retVal.Id               = this.Id;
            retVal.eMailRecipentId  = this.eMailRecipentId;
            // Unlike the recipient array in ElrolinProcessMonitorProcess.Clone, the properties
            // object is cloned here, so the copy's Notify flag can change without touching the
            // original's.
            retVal.Properties       = this.Properties != null ? this.Properties.Clone() : null;
            retVal.ProcessId        = this.ProcessId;

            return retVal;
        }
    }
}
