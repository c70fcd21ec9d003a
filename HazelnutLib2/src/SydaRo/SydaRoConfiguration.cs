/*
 * Keeps a temporary directory path and an array of SydaRoComponent entries, serialized as XML
 * elements through SerializationBase. Clone builds a copy in which each non-null component is
 * replaced by its own Clone() result.
 */
using System;
using pririVan.Serialization;

namespace HazelnutLib2.SydaRo
{
    [Serializable]
    public class SydaRoConfiguration : SerializationBase<SydaRoConfiguration>
    {
        private SydaRoComponent[] _components;
        private string _tempDir = "";

        public SydaRoConfiguration()
        {
            this._components = new SydaRoComponent[0];
            this._tempDir = "";
        }

        [System.Xml.Serialization.XmlElement]
        public string TempDirectory
        {
            get
            {
                // Ensures a trailing backslash on read, so "C:\temp" comes back as "C:\temp\" and
                // an empty value as "\".
                if (this._tempDir.EndsWith("\\"))
                {
                    return this._tempDir;
                }
                return this._tempDir + "\\";
            }
            set
            {
                this._tempDir = value;
            }
        }

        [System.Xml.Serialization.XmlElement]
        public SydaRoComponent[] Components
        {
            get
            {
                return this._components;
            }
            set
            {
                this._components = value;
            }
        }

        public SydaRoConfiguration Clone()
        {
            SydaRoConfiguration cfg = new SydaRoConfiguration();

            // Checks the field rather than the property, since the getter calls EndsWith on it;
            // the copy receives the getter's value, already ending in a backslash.
            if (this._tempDir != null)
                cfg.TempDirectory = (string)this.TempDirectory.Clone();
            else
                cfg.TempDirectory = null;

            // Null stays null and an empty array becomes a new empty array; otherwise each slot is
            // copied, keeping null slots in place.
            if (this.Components != null)
            {
                if (this.Components.Length > 0)
                {
                    cfg.Components = new SydaRoComponent[this.Components.Length];
                    for (int i = 0; i < this.Components.Length; i++)
                        if (this.Components[i] != null)
                            cfg.Components[i] = this.Components[i].Clone();
                        else
                            cfg.Components[i] = null;
                }
                else
                    cfg.Components = new SydaRoComponent[0];
            }
            else
                cfg.Components = null;
            return cfg;
        }
    }
}
