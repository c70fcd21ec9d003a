using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace pririVan.Serialization
{
    /// <summary>
    /// Base of the settings and profile classes: an instance writes itself as XML, and the static
    /// Deserialize reads such XML back into a new instance.
    /// </summary>
    [Serializable]
    public class SerializationBase<T>
    {
        #region Methods

        public string Serialize()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringWriter sw = new Utf8StringWriter())
            {
                serializer.Serialize(sw, this);
                return sw.ToString();
            }
        }

        public static T Deserialize(string xml)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringReader sr = new StringReader(xml))
            {
                return (T)serializer.Deserialize(sr);
            }
        }

        #endregion

        private class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding
            {
                get { return Encoding.UTF8; }
            }
        }
    }
}
