/*
 * Loads and writes the service configuration XML. Loading reads a fixed file under the
 * machine-wide application data folder and returns null on any problem. Saving replaces the file
 * at a given path with a new configuration that holds only a copy of the given database
 * connection. Load reads only its fixed path, so it does not see a file saved anywhere else.
 */
using System;
using System.IO;

namespace HazelnutLib2.e3Service
{
    /// <summary>
    /// e3ServiceFileOperations
    /// </summary>
    public static class e3ServiceFileOperations
    {
        public static e3ServiceConfiguration doLoadE3ServiceConfigurationFile()
        {
            string fileDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Elrolin Elektronik GmbH\\E3S";
            string configFilePath = fileDirectory + "\\e3s.xml";

            if (File.Exists(configFilePath))
            {
                try
                {
                    FileInfo fileInfo = new FileInfo(configFilePath);
                    // Zero-length files count as missing. Read or parse errors count the same way,
                    // because the catch turns them into null.
                    if (fileInfo.Length > 0)
                    {
                        FileStream fs = File.OpenRead(configFilePath);
                        StreamReader sr = new StreamReader(fs);
                        string configFileContents = sr.ReadToEnd();
                        sr.Close(); sr.Dispose();
                        fs.Close(); fs.Dispose();
                        e3ServiceConfiguration returnValue = e3ServiceConfiguration.Deserialize(configFileContents);
                        return returnValue;
                    }
                }
                catch (Exception)
                {
                }
            }
            return null;
        }

        /// <summary>
        /// Returns true only after the new file has been written. Deleting the old file, creating
        /// the folder or writing can each fail, and any of these returns false.
        /// </summary>
        public static bool doSaveE3ServiceConfigurationFile(string configFilePath, HazelnutDatabaseConnectionPlus dbConnection)
        {
            try
            {
                if (File.Exists(configFilePath))
                {
                    try
                    {
                        File.Delete(configFilePath);
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }

                // The folder is found by removing "e3s.xml" from the path, so C:\Data\E3S\e3s.xml
                // gives C:\Data\E3S\. Replace removes every occurrence of that text.
                if (!Directory.Exists(configFilePath.Replace("e3s.xml", "")))
                {
                    try
                    {
                        Directory.CreateDirectory(configFilePath.Replace("e3s.xml", ""));
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }

                if (!File.Exists(configFilePath))
                {
                    try
                    {
                        Stream s = new FileStream(configFilePath, FileMode.Create);
                        StreamWriter sw = new StreamWriter(s);
                        e3ServiceConfiguration config = new e3ServiceConfiguration();
                        // The connection is cloned so the saved configuration does not share the
                        // caller's object, and null is stored as null. Every other setting keeps
                        // whatever a new e3ServiceConfiguration holds.
                        config.ConfigurationDatabase = dbConnection != null ? dbConnection.Clone() : null;
                        sw.Write(config.Serialize());
                        sw.Flush();
                        sw.Close();
                        s.Close();
                        return true;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                    
                }
            }
            catch (Exception)
            {
                return false;
            }
            // Reached only if the file exists again after the delete above.
            return false;
        }
    }
}
