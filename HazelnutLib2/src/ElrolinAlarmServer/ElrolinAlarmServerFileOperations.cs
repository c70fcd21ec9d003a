/*
 * Reads the alarm server configuration from a fixed XML file under the machine-wide application
 * data folder and deserializes it. The caller gets null when the file is missing, has zero length,
 * or cannot be read or parsed, because every exception inside the try is swallowed.
 */
using System;
using System.IO;

namespace HazelnutLib2.ElrolinAlarmServer
{
    /// <summary>
    /// ElrolinAlarmServerFileOperations
    /// </summary>
    
    public static class ElrolinAlarmServerFileOperations
    {
        public static ElrolinAlarmServerConfiguration doLoadElrolinAlarmServerConfigurationFile()
        {
            string fileDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Elrolin Elektronik GmbH\\EAS";
            string configFilePath = fileDirectory + "\\eas.xml";

            if (File.Exists(configFilePath))
            {
                try
                {
                    FileInfo fileInfo = new FileInfo(configFilePath);
                    // A zero-length file is treated like a missing one, so Deserialize never
                    // receives empty text.
                    if (fileInfo.Length > 0)
                    {
                        FileStream fs = File.OpenRead(configFilePath);
                        StreamReader sr = new StreamReader(fs);
                        string configFileContents = sr.ReadToEnd();
                        sr.Close(); sr.Dispose();
                        fs.Close(); fs.Dispose();
                        ElrolinAlarmServerConfiguration returnValue = ElrolinAlarmServerConfiguration.Deserialize(configFileContents);
                        return returnValue;
                    }
                }
                catch (Exception)
                {
                }
            }
            return null;
        }
    }
}
