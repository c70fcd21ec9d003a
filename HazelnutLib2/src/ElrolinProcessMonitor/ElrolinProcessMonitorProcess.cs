/*
 * Describes one monitored process: an id, a description, a file name, a location, flags for
 * active, service and keep-running, and an array of recipient links, all serialized as XML
 * elements. Both constructors go through init, which sets everything except the recipient array.
 * Clone copies the scalar values into a new instance and hands over the same recipient array.
 */
using System;
using System.Xml.Serialization;

using pririVan;
using pririVan.Serialization;

namespace HazelnutLib2.ElrolinProcessMonitor {
    [Serializable]
    public class ElrolinProcessMonitorProcess : SerializationBase<ElrolinProcessMonitorProcess> {
        #region private members
        private int _id;
        private string _description;
        private string _filename;
        private string _location;
        private bool _active;
        private bool _service;
        private bool _keepRunning;

        /// <summary>
        /// init never sets this, so a newly constructed process has a null Recipents array until
        /// one is assigned.
        /// </summary>
        private ElrolinProcessMonitorRecipent[] _recipents;
        #endregion

        public ElrolinProcessMonitorProcess() {
            // A default process has id -1, empty strings, is active, and is neither a service nor
            // kept running.
            this.init(-1, "", "", "", true, false, false);
        }

        public ElrolinProcessMonitorProcess(int id, string description, string filename, string location, bool active, bool service, bool keepRunning) {
            this.init(id, description, filename, location, active, service, keepRunning);
        }

        private void init(int id, string description, string filename, string location, bool active, bool service, bool keepRunning) {
            _id = id;
            _description = description;
            _filename = filename;
            _location = location;
            _active = active;
            _service = service;
            _keepRunning = keepRunning;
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
        public string Description {
            get {
                return _description;
            }
            set {
                _description = value;
            }
        }

        [XmlElement]
        public string FileName {
            get {
                return _filename;
            }
            set {
                _filename = value;
            }
        }
        [XmlElement]
        public string Location {
            get {
                return _location;
            }
            set {
                _location = value;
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
        [XmlElement]
        public bool Service {
            get {
                return _service;
            }
            set {
                _service = value;
            }
        }
        [XmlElement]
        public bool KeepRunning {
            get {
                return _keepRunning;
            }
            set {
                _keepRunning = value;
            }
        }

        /// <summary>
        /// [XmlElement] on an array makes XmlSerializer write each recipient as its own Recipents
        /// element directly under the process, with no wrapping element.
        /// </summary>
        [XmlElement]
        public ElrolinProcessMonitorRecipent[] Recipents {
            get {
                return _recipents;
            }
            set {
                _recipents = value;
            }
        }
        #endregion

        public ElrolinProcessMonitorProcess Clone() {
            ElrolinProcessMonitorProcess retVal = new ElrolinProcessMonitorProcess();
            retVal.Id = this.Id;
            retVal.Description = this.Description;
            retVal.FileName = this.FileName;
            retVal.Location = this.Location;
            retVal.Active = this.Active;
            retVal.Service = this.Service;
            retVal.KeepRunning = this.KeepRunning;
            // Only the array reference is copied, so the clone and the original share one array
            // and the same ElrolinProcessMonitorRecipent objects; changing an element or a
            // recipient through either shows in both.
            retVal.Recipents = this.Recipents;

            return retVal;
        }
    }
}
