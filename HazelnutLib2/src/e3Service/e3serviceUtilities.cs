/*
 * Finds the local services whose display name starts with "e3service", fills each with database
 * settings from an e3s.xml file under the common application data folder and with its start type
 * from the registry, and returns them as an array or as a DataTable. getLocalE3ServicesTable calls
 * getLocalE3Services and copies its results into rows. writeToLogE3S is separate: it writes one
 * entry either to a size-rotated e3s.log in the same folder or, when file logging is off or fails,
 * to the Windows Application event log. The static _firstEntry flag makes the first file write in
 * a process rotate any existing log.
 */
using System;
using System.ServiceProcess;
using System.Diagnostics;
using pririVan;

namespace HazelnutLib2.e3Service
{
  public class e3serviceUtilities
  {
    /// <summary>
    /// Shared by every caller in the process: true until the first file-logging call has gone
    /// through its startup rotation step, then false for good, so that rotation runs at most once
    /// per process.
    /// </summary>
    private static Boolean _firstEntry = true;

    /// <summary>
    /// The table always has the same eight columns; when getLocalE3Services returns null the table
    /// still comes back with its schema but with no rows.
    /// </summary>
    public static System.Data.DataTable getLocalE3ServicesTable()
    {
      pririVan.Misc.E3ServiceInstanceInfo[] res = getLocalE3Services();

      System.Data.DataTable dt = new System.Data.DataTable("E3Services");
      System.Data.DataColumn dcId = new System.Data.DataColumn("E3S_ID", typeof(System.Int32));
      // With the default seed 0 and step 1, rows get E3S_ID values 0, 1, 2 and so on, in the order
      // getLocalE3Services returned the services.
      dcId.AutoIncrement = true;
      dt.Columns.Add(dcId);

      System.Data.DataColumn dcNickname = new System.Data.DataColumn("E3S_NICKNAME", typeof(System.String));
      dt.Columns.Add(dcNickname);

      System.Data.DataColumn dcServiceId = new System.Data.DataColumn("E3S_SERVICE_ID", typeof(System.String));
      dt.Columns.Add(dcServiceId);

      System.Data.DataColumn dcMode = new System.Data.DataColumn("E3S_MODE", typeof(System.Int32));
      dt.Columns.Add(dcMode);

      System.Data.DataColumn dcStatus = new System.Data.DataColumn("E3S_STATUS", typeof(System.Int32));
      dt.Columns.Add(dcStatus);

      System.Data.DataColumn dcDbServer = new System.Data.DataColumn("E3S_DB_SERVER", typeof(System.String));
      dt.Columns.Add(dcDbServer);

      System.Data.DataColumn dcDbInstance = new System.Data.DataColumn("E3S_DB_INSTANCE", typeof(System.String));
      dt.Columns.Add(dcDbInstance);

      System.Data.DataColumn dcDbName = new System.Data.DataColumn("E3S_DB_NAME", typeof(System.String));
      dt.Columns.Add(dcDbName);

      if (res != null && res.Length > 0)
      {
        System.Data.DataRow dr;
        foreach (pririVan.Misc.E3ServiceInstanceInfo info in res)
        {
          dr = dt.NewRow();
          dr["E3S_NICKNAME"] = info.Nickname;
          dr["E3S_SERVICE_ID"] = info.ServiceId;
          // E3S_MODE gets the registry start type read into State, while E3S_STATUS gets the
          // service controller's running status cast to its integer value.
          dr["E3S_MODE"] = info.State;
          dr["E3S_STATUS"] = (int)info.Status;
          dr["E3S_DB_SERVER"] = info.DatabaseServer;
          dr["E3S_DB_INSTANCE"] = info.DatabaseInstance;
          dr["E3S_DB_NAME"] = info.Database;

          dt.Rows.Add(dr);
        }
      }

      return dt;
    }

    /// <summary>
    /// Returns the matching services, or null (not an empty array) when none qualify. A service is
    /// added only if e3s.xml exists and is not empty, because otherwise createEntry stays true and
    /// info would have no name or status.
    /// </summary>
    public static pririVan.Misc.E3ServiceInstanceInfo[] getLocalE3Services()
    {
      System.Collections.ArrayList list = new System.Collections.ArrayList();

      ServiceController[] scList = null;
      try
      {
        scList = ServiceController.GetServices();
      }
      catch (NotImplementedException)
      {
        // Mono has no service manager to list: no services are found.
      }
      if (scList != null && scList.Length > 0)
      {
        foreach (ServiceController sc in scList)
        {
          // Case-insensitive prefix test on the display name: "E3Service_A" and "e3service" match,
          // "MyE3Service" does not.
          if (sc.DisplayName.ToLower().StartsWith("e3service"))
          {
            pririVan.Misc.E3ServiceInstanceInfo info = null;
            #region
            // Stays true, and so keeps the service out of the list, unless the registry start type
            // is read successfully further down.
            Boolean createEntry = true;

            info = new pririVan.Misc.E3ServiceInstanceInfo();

            //----------------------
            // get service infos from XML
            String XmlPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) +
              @"\Elrolin Elektronik GmbH\E3S";
            // The same e3s.xml is read for every matching service, so all entries carry the same
            // database settings; only name, status and start type differ per service.
            String XmlFile = XmlPath + @"\e3s.xml";

            if (System.IO.File.Exists(XmlFile))
            {
              try
              {
                System.IO.FileInfo finfo = new System.IO.FileInfo(XmlFile);
                // When e3s.xml is empty, this block is skipped and no exception is raised. The
                // info then has no name or status, so it is not added to the list.
                if (finfo.Length > 0L)
                {
                  // read from file
                  System.IO.FileStream fs = System.IO.File.OpenRead(XmlFile);
                  System.IO.StreamReader reader = new System.IO.StreamReader(fs);
                  String XmlData = reader.ReadToEnd();
                  reader.Close();
                  reader.Dispose();
                  fs.Close();
                  fs.Dispose();

                  // A null result leaves the database fields unset, but the service can still be
                  // added once the registry read below succeeds.
                  e3ServiceConfiguration eSCE = pririVan.Serialization.SerializationBase<e3ServiceConfiguration>.Deserialize(XmlData);
                  if (eSCE != null)
                  {
                    if (eSCE.ConfigurationDatabase != null)
                    {
                      info.Database = eSCE.ConfigurationDatabase.Database;
                      info.DatabaseInstance = eSCE.ConfigurationDatabase.DatabaseInstance;
                      info.DatabaseServer = eSCE.ConfigurationDatabase.DatabaseServer;
                      info.User = eSCE.ConfigurationDatabase.DatabaseUser;
                      info.Password = eSCE.ConfigurationDatabase.getPassword();
                      info.WinAuth = eSCE.ConfigurationDatabase.WindowsAuthentication;
                      // Under Windows authentication the password from getPassword is replaced by
                      // an empty string, so only SQL logins keep a password in info.
                      if (info.WinAuth)
                        info.Password = "";
                    }
                  }
                  // Both fields get the service's internal name, not the display name matched
                  // above.
                  info.Nickname = sc.ServiceName;
                  info.ServiceId = sc.ServiceName;
                  info.Status = sc.Status;

                  // If the service key is missing, OpenSubKey returns null and the GetValue call
                  // throws; the catch below then drops this service.
                  Microsoft.Win32.RegistryKey sKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\" + sc.ServiceName);
                  Object sState = sKey.GetValue("Start");
                  // Only an Int32, the form a registry DWORD takes, counts as a start type; a
                  // missing value or any other type leaves createEntry true. A value above 255
                  // makes Convert.ToByte throw, which also drops the service.
                  if (sState != null && sState.GetType() == typeof(System.Int32))
                  {
                    info.State = Convert.ToByte(sState);
                    createEntry = false;
                  }
                  else
                    createEntry = true;
                }
              }
              catch (Exception ex)
              {
                // The message is only captured: any failure in reading, deserializing or the
                // registry lookup drops this one service and the scan goes on with the next.
                System.String desc = ex.Message;
                createEntry = true;
              }
            }

            //----------------------
            // add the item to the list
            if (!createEntry)
              list.Add(info);

            #endregion
          }
        }
      }
      if (list != null && list.Count > 0)
      {
        pririVan.Misc.E3ServiceInstanceInfo[] res = (pririVan.Misc.E3ServiceInstanceInfo[])list.ToArray(typeof(pririVan.Misc.E3ServiceInstanceInfo));
        return res;
      }

      return null;
    }

    /// <summary>
    /// Each entry is one tab-separated line: date and time, serial padded to 10, "url:port" padded
    /// to 20, a bracketed type tag padded to 10, then the text. Error, Warning and Information map
    /// to their tags; any other entry type logs "[n/a]".
    /// </summary>
    public static void writeToLogE3S(System.String source, System.String eventText, HazelnutConnection connection, System.Diagnostics.EventLogEntryType eventType, Boolean logToFile)
    {
      System.String conn = "n/a";
      System.String serial = "n/a";

      System.String eventTypeText = "[n/a]";
      //[INFO], [WARNING], [ERROR] up to 10 chars including brackets

      if (eventType == System.Diagnostics.EventLogEntryType.Error)
        eventTypeText = "[ERROR]";
      else if (eventType == System.Diagnostics.EventLogEntryType.Warning)
        eventTypeText = "[WARNING]";
      else if (eventType == System.Diagnostics.EventLogEntryType.Information)
        eventTypeText = "[INFO]";
      else
        eventTypeText = "[n/a]";

      // The exact type is compared, so only a HazelnutConnectionEthernet itself fills in serial
      // and connection; e.g. Url "ctrl1" with Port 8000 gives "ctrl1:8000". Null or any other
      // connection type logs "n/a" for both.
      if (connection != null && connection.GetType() == typeof(HazelnutConnectionEthernet))
      {
        serial = connection.Serial;
        conn = ((HazelnutConnectionEthernet)connection).Url + ":" + ((HazelnutConnectionEthernet)connection).Port.ToString();
      }

      if (logToFile)
      {
        String XmlPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) +
          @"\Elrolin Elektronik GmbH\E3S";
        String XmlLogPath = XmlPath + @"\Logs";
        String XmlLogFile = XmlLogPath + @"\e3s.log";

        // Any exception in the directory or file steps clears logToFile, so the entry goes to the
        // event log instead.
        try
        {
          // create directories if needed
          if (!System.IO.Directory.Exists(XmlPath)) // e3service global path
          {
            System.IO.Directory.CreateDirectory(XmlPath);
          }

          if (!System.IO.Directory.Exists(XmlLogPath)) // e3service log path
          {
            System.IO.Directory.CreateDirectory(XmlLogPath);
          }

          if (System.IO.Directory.Exists(XmlLogPath))
          {
            // On the first call in the process an existing e3s.log is archived under a timestamped
            // name and a fresh file is started with a restart marker line.
            if (_firstEntry)
            {
              //--------------------
              // maintenance suff
              try
              {
                if (System.IO.File.Exists(XmlLogFile))
                {
                  // rename old log file
                  System.IO.FileInfo fInfo = new System.IO.FileInfo(XmlLogFile);
                  // The archive name comes from the file's last write time in the form
                  // e3s_YYYY-MM-DD_hh-mm-ss.log.
                  String NewXmlLogFile = XmlLogPath + @"\e3s_" + fInfo.LastWriteTime.Year.ToString("0000") + "-" +
                    fInfo.LastWriteTime.Month.ToString("00") + "-" + fInfo.LastWriteTime.Day.ToString("00") + "_" +
                    fInfo.LastWriteTime.Hour.ToString("00") + "-" + fInfo.LastWriteTime.Minute.ToString("00") + "-" +
                    fInfo.LastWriteTime.Second.ToString("00") + ".log";
                  Int32 counter = 0;
                  // If that name is taken, a counter is added as "_[1]", "_[2]" and so on until a
                  // free name is found.
                  while (System.IO.File.Exists(NewXmlLogFile))
                  {
                    counter++;
                    NewXmlLogFile = XmlLogPath + @"\e3s_" + fInfo.LastWriteTime.Year.ToString("0000") + "-" +
                    fInfo.LastWriteTime.Month.ToString("00") + "-" + fInfo.LastWriteTime.Day.ToString("00") + "_" +
                    fInfo.LastWriteTime.Hour.ToString("00") + "-" + fInfo.LastWriteTime.Minute.ToString("00") + "-" +
                    fInfo.LastWriteTime.Second.ToString("00") + "_[" + counter + "].log";
                  }
                  System.IO.File.Move(XmlLogFile, NewXmlLogFile);

                  // create new file and log first entry
                  using (System.IO.FileStream logExport = new System.IO.FileStream(XmlLogFile, System.IO.FileMode.Append, System.IO.FileAccess.Write))
                  {
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(logExport))
                    {
                      sw.WriteLine(System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString() + "\t" +
                        "SYSTEM".PadRight(10) + "\t" + "SYSTEM".PadRight(20) + "\t" + "[INFO]".PadRight(10) + "\tNew log file created / Service (re-)started");
                      sw.Flush();
                    }
                  }
                }
                else
                {
                  // create new file and log first entry
                  using (System.IO.FileStream logExport = new System.IO.FileStream(XmlLogFile, System.IO.FileMode.Append, System.IO.FileAccess.Write))
                  {
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(logExport))
                    {
                      sw.WriteLine(System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString() + "\t" +
                        "SYSTEM".PadRight(10) + "\t" + "SYSTEM".PadRight(20) + "\t" + "[INFO]".PadRight(10) + "\tNew log file created / Service (re-)started");
                      sw.Flush();
                    }
                  }
                }
              }
              catch (Exception ex)
              {
                System.String desc = ex.Message;
              }
              // Cleared even when the rotation above threw, so later calls never retry it.
              _firstEntry = false;
            }

            try
            {
              // Entries are appended only when e3s.log exists; after the startup step it has
              // normally been created with the marker line.
              if (System.IO.File.Exists(XmlLogFile))
              {
                // check if log file size exceeds the 100MiB limit
                System.IO.FileInfo fInfo = new System.IO.FileInfo(XmlLogFile);
                // 104857600 is 100 × 1024 × 1024 bytes. The size check runs before the append, so
                // an entry can push the file past the limit; the next call then archives it.
                if (fInfo.Length >= 104857600L)
                {
                  // rename old log file
                  System.IO.FileInfo fInfo2 = new System.IO.FileInfo(XmlLogFile);
                  String NewXmlLogFile = XmlLogPath + @"\e3s_" + fInfo2.LastWriteTime.Year.ToString("0000") + "-" +
                    fInfo2.LastWriteTime.Month.ToString("00") + "-" + fInfo2.LastWriteTime.Day.ToString("00") + "_" +
                    fInfo2.LastWriteTime.Hour.ToString("00") + "-" + fInfo2.LastWriteTime.Minute.ToString("00") + "-" +
                    fInfo2.LastWriteTime.Second.ToString("00") + ".log";
                  Int32 counter = 0;
                  while (System.IO.File.Exists(NewXmlLogFile))
                  {
                    counter++;
                    NewXmlLogFile = XmlLogPath + @"\e3s_" + fInfo2.LastWriteTime.Year.ToString("0000") + "-" +
                    fInfo2.LastWriteTime.Month.ToString("00") + "-" + fInfo2.LastWriteTime.Day.ToString("00") + "_" +
                    fInfo2.LastWriteTime.Hour.ToString("00") + "-" + fInfo2.LastWriteTime.Minute.ToString("00") + "-" +
                    fInfo2.LastWriteTime.Second.ToString("00") + "_[" + counter + "].log";
                  }
                  // Archiving reuses the same timestamp and counter naming as the startup
                  // rotation.
                  System.IO.File.Move(XmlLogFile, NewXmlLogFile);

                  // create new file and log first entry
                  using (System.IO.FileStream logExport = new System.IO.FileStream(XmlLogFile, System.IO.FileMode.Append, System.IO.FileAccess.Write))
                  {
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(logExport))
                    {
                      sw.WriteLine(System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString() + "\t" +
                        "SYSTEM".PadRight(10) + "\t" + "SYSTEM".PadRight(20) + "\t" + "[INFO]".PadRight(10) + "\tNew log file created / Maximum filesize exceeded");
                      sw.Flush();
                    }
                  }
                }
                // open log file and append entry
                using (System.IO.FileStream logExport = new System.IO.FileStream(XmlLogFile, System.IO.FileMode.Append, System.IO.FileAccess.Write))
                {
                  using (System.IO.StreamWriter sw = new System.IO.StreamWriter(logExport))
                  {
                    // PadRight pads short values but never truncates, so a serial longer than 10
                    // characters shifts the later columns.
                    sw.WriteLine(System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString() + "\t" + serial.PadRight(10) + "\t" + conn.PadRight(20) + "\t" + eventTypeText.PadRight(10) + "\t" + eventText);
                    sw.Flush();
                  }
                }
              }
            }
            catch (Exception ex)
            {
              System.String desc = ex.Message;
              // Clearing the flag sends this entry to the event log below.
              logToFile = false;
            }
          }
        }
        catch (Exception ex)
        {
          System.String desc = ex.Message;
          logToFile = false;
        }
      }

      // Reached when file logging was not asked for or failed. The source is registered under the
      // Application log if it does not exist yet, and the entry omits date and tag because the
      // event log stores time and type itself.
      if (!logToFile)
      {
        //--------------------
        // LOG
        if (!System.Diagnostics.EventLog.SourceExists(source))
          System.Diagnostics.EventLog.CreateEventSource(source, "Application");
        System.Diagnostics.EventLog.WriteEntry(source, serial.PadRight(10) + "\t" + conn.PadRight(20) + "\t" + eventText, eventType, 234);
      }
    }
  }
}
