/*
 * Reads the process monitor configuration from epm.xml under the machine-wide application data
 * folder and turns its XML text into an ElrolinProcessMonitorConfiguration through Deserialize.
 * Null is returned for every failure: a missing file, a zero-length file, or any exception while
 * reading or deserializing.
 */
using System;
using System.IO;

using pririVan;


namespace HazelnutLib2.ElrolinProcessMonitor
{
    public static class ElrolinProcessMonitorFileOperations
    {
        public static ElrolinProcessMonitorConfiguration doLoadElrolinProcessMonitorConfigurationFile()
        {
            string appDataLocalSettingsFolderCommon = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            string appDataLocalSettingsFolderCommonElrolinFolder = appDataLocalSettingsFolderCommon + "\\Northwind Devices\\EPM";
            string elrolinProcessMonitorConfigurationFile = appDataLocalSettingsFolderCommonElrolinFolder + "\\epm.xml";


            if (File.Exists(elrolinProcessMonitorConfigurationFile)==true)
            {
                try
                {
                    FileInfo fi = new FileInfo(elrolinProcessMonitorConfigurationFile);

                    // A zero-length file skips reading and falls through to the null return.
                    if (fi.Length > 0)
                    {
                        FileStream fr = File.OpenRead(elrolinProcessMonitorConfigurationFile);
                        StreamReader sr = new StreamReader(fr);

                        string epmConfigurationXMLString = sr.ReadToEnd();

                        sr.Close();
                        sr.Dispose();
                        fr.Close();
                        fr.Dispose();

                        ElrolinProcessMonitorConfiguration epmConfig = ElrolinProcessMonitorConfiguration.Deserialize(epmConfigurationXMLString);

                        return epmConfig;
                    }
                }
                catch (Exception) { }
            }

            // Reached when the file is missing, empty, or an exception was swallowed above.
            return null;
        
        }






    
    }
}
