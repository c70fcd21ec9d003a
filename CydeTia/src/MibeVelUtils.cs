using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Resources;
using System.Reflection;
using System.Collections;


namespace CydeTia
{
    public static class MibeVelUtils
    {
        #region Methods

        public static string getString(string strId, string language)
        {
            // Remove leading 'STR_' from resource string, if not done yet.
            if (strId.StartsWith("STR_"))
            {
                // Callers may pass the key with or without the prefix. The prefix is added back
                // for every lookup, so "STR_UNIT" and "UNIT" find the same entry.
                strId = strId.Substring(4);
            }

            Stream localizedStream = null;
            string resourceString = "";

            // All assemblies in this project share the same namespace. Thus a namespace-qualified
            // class name is sufficient to obtain the right metadata.
            Assembly resourceAssembly = System.Reflection.Assembly.GetExecutingAssembly();

            // Use the following line to identify available .resources properly:
            Assembly.GetExecutingAssembly().GetManifestResourceNames();

            // A language with no embedded resource file gives a null stream, which leaves the
            // result empty, so no English fallback happens for it.
            localizedStream = resourceAssembly.GetManifestResourceStream("CydeTia.Strings_" + language + ".resources");
            if (localizedStream != null)
            {
                ResourceReader r = new ResourceReader(localizedStream);
                string resType;
                byte[] resBytes;
                try
                {
                    r.GetResourceData("STR_" + strId, out resType, out resBytes);

                    // remove the encoding byte, which is 0xff (=> "string" encoding) or resType (which is probably 0x01)
                    UTF8Encoding utf8Decoder = new UTF8Encoding();
                    // GetResourceData returns the stored bytes with a leading length prefix of one
                    // or more bytes, which ReadString consumes; a stored "Speed" comes back as
                    // "Speed".
                    resourceString = new BinaryReader(new MemoryStream(resBytes), utf8Decoder).ReadString();
                }
                catch (ArgumentException)
                {
                    // Serves both as the result and as the marker that triggers the English
                    // fallback below, so a stored text of exactly "n/a" also falls back.
                    resourceString = "n/a";

                    // If the string ID has a member access suffix (e.g. "rpm_A", "rpm_B"), then trim it and try again.
                    if (strId.EndsWith("_A") || strId.EndsWith("_B"))
                    {
                        try
                        {
                            // Retries without the two-character suffix, so "rpm_A" is looked up as
                            // "STR_rpm".
                            r.GetResourceData("STR_" + strId.Substring(0, strId.Length - 2), out resType, out resBytes);

                            // remove the encoding byte, which is 0xff (=> "string" encoding) or resType (which is probably 0x01)
                            UTF8Encoding utf8Decoder = new UTF8Encoding();
                            resourceString = new BinaryReader(new MemoryStream(resBytes), utf8Decoder).ReadString();
                        }
                        catch (ArgumentException)
                        {
                            // Nothing to do. The old resoruceString remains, i.e. "n/a"
                        }
                    }
                } // end of catch
            } // end of (localizedStream != null)

            if (localizedStream != null)
            {
                localizedStream.Close();
            }

            // If translation is missing, try to use default English
            if ((resourceString == "n/a") && (language != "English"))
            {
                // The recursion ends because the English call never reaches this branch again. A
                // key missing in English as well yields "(?)n/a".
                resourceString = "(?)" + getString(strId, "English");
            }
            return resourceString;
        }

        public static System.Collections.Hashtable getAllResources(string language)
        { 
            Hashtable resourceHashtable = new Hashtable();

            Stream localizedStream = null;

            // All assemblies in this project share the same namespace. Thus a namespace-qualified
            // class name is sufficient to obtain the right metadata.
            Assembly resourceAssembly = System.Reflection.Assembly.GetExecutingAssembly();

            // Use the following line to identify available .resources properly:
            Assembly.GetExecutingAssembly().GetManifestResourceNames();

           // An unknown language yields an empty table.
           localizedStream = resourceAssembly.GetManifestResourceStream("CydeTia.Strings_" + language + ".resources");
            if (localizedStream != null)
            {                           
                ResourceReader r = new ResourceReader(localizedStream);
                try
                {
                    IDictionaryEnumerator dict = r.GetEnumerator();
                    while (dict.MoveNext())
                    {                       
                        // Keys are unique inside a resources file, so Add does not hit duplicates
                        // here; a null value would throw on ToString.
                        resourceHashtable.Add(dict.Key.ToString(), dict.Value.ToString());
                    }
                }
                catch (ArgumentException)
                {
                                     
                } 
            }
            if (localizedStream != null)
            {
                localizedStream.Close();
            }
        
            return  resourceHashtable;
        }

        #endregion
    }
}
