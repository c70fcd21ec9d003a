/*
 * Holds the per-link notification setting, a single Notify flag serialized as an XML element,
 * which defaults to true.
 */
using System;
using System.Xml.Serialization;

using pririVan;
using pririVan.Serialization;

namespace HazelnutLib2.ElrolinProcessMonitor {
    [Serializable]
    public class GenericProcessMonitorRecipentProperties : SerializationBase<GenericProcessMonitorRecipentProperties> {
        /// <summary>
        /// The true here is overwritten by init in both constructors; the default constructor
        /// passes true itself.
        /// </summary>
        private bool _notify = true;

        public GenericProcessMonitorRecipentProperties() {
            this.init(true);
        }
        public GenericProcessMonitorRecipentProperties(bool notify) {
            this.init(notify);
        }
        private void init(bool notify) {
            _notify = notify;
        }

        #region public properties
        [XmlElement]
        public bool Notify {
            get {
                return _notify;
            }
            set {
                _notify = value;
            }
        }
        #endregion

        /// <summary>
        /// Clone starts from a default instance, with Notify true, and then copies this instance's
        /// flag over it.
        /// </summary>
        public GenericProcessMonitorRecipentProperties Clone() {
            GenericProcessMonitorRecipentProperties retVal = new GenericProcessMonitorRecipentProperties();
            retVal.Notify = this.Notify;
            return retVal;
        }
    }
}
