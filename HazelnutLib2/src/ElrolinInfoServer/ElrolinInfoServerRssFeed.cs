/*
 * Holds one feed entry (id, name, URL, active flag, retention) as an XML-serializable record. Both
 * constructors fill the fields through init, and Clone builds a copy on top of the parameterless
 * defaults.
 */
using System;
using System.Xml.Serialization;
using pririVan.Serialization;


namespace HazelnutLib2.ElrolinInfoServer {
    [Serializable]
    public class ElrolinInfoServerRssFeed : SerializationBase<ElrolinInfoServerRssFeed>
    {
        private int _id;
        private string _name;
        private string _url;
        private bool _active;
        private int _retention;

        /// <summary>
        /// Defaults: id -1 for a feed not yet stored, empty name and URL, active, retention 10.
        /// </summary>
        public ElrolinInfoServerRssFeed() {
            init(-1, "", "", true, 10);
        }

        public ElrolinInfoServerRssFeed(int id, string name, string url, bool active, int retention) {
            init(id, name, url, active, retention);
        }

        /// <summary>
        /// Values are stored exactly as passed, with no checks, so null strings and negative or
        /// zero retention are kept as given.
        /// </summary>
        private void init(int id, string name, string url, bool active, int retention) {
            _id = id;
            _name = name;
            _url = url;
            _active = active;
            _retention = retention;
        }

        [XmlElement]
        public int Id {
            get { return _id; }
            set { _id = value; }
        }
        [XmlElement]
        public string Name {
            get { return _name; }
            set { _name = value; }
        }
        [XmlElement]
        public string URL {
            get { return _url; }
            set { _url = value; }
        }
        [XmlElement]
        public bool Active {
            get { return _active; }
            set { _active = value; }
        }
        [XmlElement]
        public int Retention {
            get { return _retention; }
            set { _retention = value; }
        }

        /// <summary>
        /// Member-wise copy; strings are immutable so sharing them between copies is harmless.
        /// </summary>
        public ElrolinInfoServerRssFeed Clone()
        {
            // Every one of the five fields is overwritten below, so none of the constructor
            // defaults survive in the copy.
            ElrolinInfoServerRssFeed retVal = new ElrolinInfoServerRssFeed();

            retVal.Id = this.Id;
            retVal.Name = this.Name;
            retVal.URL = this.URL;
            retVal.Active = this.Active;
            retVal.Retention = this.Retention;
            return retVal;
        }

    }
}
