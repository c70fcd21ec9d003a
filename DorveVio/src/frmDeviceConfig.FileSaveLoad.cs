/*
 * Handles the database-connection buttons of the device configuration form, and its save, load and
 * firmware-file actions. The connection handlers copy server, instance, user, password, database
 * and authentication mode into the ButtonEdit controls registered in _controlsReference, then pass
 * the same values to the monitor's data logger through initDatabaseConnection. doSaveFile writes
 * the snapshot built by getSerializedDeviceData as XML. doLoadFile reads such a file back, asks
 * the user before applying a file made for another serial, device code or equipment code, pushes
 * the values into the agent, monitor and watchlist, and ends with AnyGroup_DataChanged.
 * doLoadHexFile transforms a chosen .bin file with pririVan.Encryption.Crypt, reads a version
 * number from the result and hands firmwareUpdate to a wait dialog. The file methods catch their
 * exceptions and log them to SysaTiaErrors; getSerializedDeviceData returns null instead.
 */
#region Using Directives

using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraScheduler;
using DevExpress.XtraTab;
using pririVan;
using pririVan.Serialization;
using HazelnutLib2;
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;

using System.Media;

#endregion

// ****************************************************
// Shows the DeviceConfigure(Tab) dialog to the user
// ****************************************************

namespace DorveVio
{
    public partial class frmDeviceConfig : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Localization



        #endregion

        #region Buttons

        /// <summary>
        /// Applies a stored connection carried in the Tag of the clicked bar button. Only an item
        /// whose exact type is BarButtonItem is handled. Each control is written only if its key is
        /// registered in _controlsReference, so absent controls are skipped silently. The data
        /// logger is initialized with the connection whether or not any of the controls exist.
        /// </summary>
        private void bbiConnection_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (e.Item != null && e.Item.GetType() == typeof(BarButtonItem))
            {
                BarButtonItem item = (BarButtonItem)e.Item;
                // The Tag is cast directly, so a Tag of another type raises InvalidCastException
                // here, while a null Tag makes the handler do nothing.
                HazelnutDatabaseConnectionPlus con = (HazelnutDatabaseConnectionPlus)item.Tag;
                if (con != null)
                {
                    if (_controlsReference.ContainsKey("DATABASE_HOST"))
                    {
                        ButtonEdit txt = (ButtonEdit)_controlsReference["DATABASE_HOST"];
                        txt.Text = con.DatabaseServer;
                        txt.ToolTip = txt.Text;
                    }
                    if (_controlsReference.ContainsKey("DATABASE_INSTANCE"))
                    {
                        ButtonEdit txt = (ButtonEdit)_controlsReference["DATABASE_INSTANCE"];
                        txt.Text = con.DatabaseInstance;
                        txt.ToolTip = txt.Text;
                    }
                    if (_controlsReference.ContainsKey("DATABASE_USER"))
                    {
                        ButtonEdit txt = (ButtonEdit)_controlsReference["DATABASE_USER"];
                        txt.Text = con.DatabaseUser;
                        txt.ToolTip = txt.Text;
                        // With Windows authentication the login comes from the Windows account, so
                        // the user field is disabled; for SQL Server authentication it is enabled
                        // again. The password field below follows the same rule.
                        if (con.WindowsAuthentication)
                        {
                            txt.Enabled = false;
                        }
                        else
                        {
                            txt.Enabled = true;
                        }
                    }
                    if (_controlsReference.ContainsKey("DATABASE_PASSWORD"))
                    {
                        ButtonEdit txt = (ButtonEdit)_controlsReference["DATABASE_PASSWORD"];
                        // The password is read through getPassword, and unlike the other fields it
                        // is not copied into a tooltip.
                        txt.Text = con.getPassword();
                        if (con.WindowsAuthentication)
                        {
                            txt.Enabled = false;
                        }
                        else
                        {
                            txt.Enabled = true;
                        }
                    }
                    if (_controlsReference.ContainsKey("DATABASE"))
                    {
                        ButtonEdit txt = (ButtonEdit)_controlsReference["DATABASE"];
                        txt.Text = con.Database;
                        txt.ToolTip = txt.Text;
                    }
                    // The mode field holds localized display text, not a flag; the text is picked
                    // from WindowsAuthentication and must match the enabled state set on the user
                    // and password fields above.
                    if (_controlsReference.ContainsKey("DATABASE_AUTHENTICATION_MODE"))
                    {
                        ButtonEdit txt = (ButtonEdit)_controlsReference["DATABASE_AUTHENTICATION_MODE"];
                        if (con.WindowsAuthentication)
                        {
                            txt.Text = Utils.getLocalizedString("WINDOWS_AUTHENTICATION");
                            txt.ToolTip = txt.Text;
                        }
                        else
                        {
                            txt.Text = Utils.getLocalizedString("SQL_SERVER_AUTHENTICATION");
                            txt.ToolTip = txt.Text;
                        }
                    }

                    // The controls are filled before the logger connection is opened with the same
                    // six values, so the form already shows the new settings if
                    // initDatabaseConnection throws.
                    _agent.ParentMonitor.DataLogger.initDatabaseConnection(
                        con.DatabaseServer,
                        con.DatabaseInstance,
                        con.DatabaseUser,
                        con.getPassword(),
                        con.Database,
                        con.WindowsAuthentication
                    );
                }
            }
        }
        /// <summary>
        /// Shows frmDatabaseWizard2 modally over Global.MainForm and applies its values only when
        /// Finished is true, so a cancelled wizard leaves the form and the logger unchanged. Unlike
        /// the bar-button path, no tooltips are set here.
        /// </summary>
        private void sbtStartWizard_Click(object sender, EventArgs e)
        {
            frmDatabaseWizard2 f = new frmDatabaseWizard2();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(Global.MainForm);
            if (f.Finished)
            {
                Object[] dummy = new Object[6];
                if (_controlsReference.ContainsKey("DATABASE_HOST"))
                {
                    ButtonEdit txt = (ButtonEdit)_controlsReference["DATABASE_HOST"];
                    txt.Text = f.DatabaseServer;
                }
                dummy[0] = f.DatabaseServer;
                if (_controlsReference.ContainsKey("DATABASE_INSTANCE"))
                {
                    ButtonEdit txt = (ButtonEdit)_controlsReference["DATABASE_INSTANCE"];
                    txt.Text = f.DatabaseInstance;
                }
                dummy[1] = f.DatabaseInstance;
                if (_controlsReference.ContainsKey("DATABASE_USER"))
                {
                    ButtonEdit txt = (ButtonEdit)_controlsReference["DATABASE_USER"];
                    txt.Text = f.DatabaseUser;
                    // Same rule as the stored-connection path: Windows authentication disables the
                    // user and password fields, SQL Server authentication enables them.
                    if (f.WindowsAuthentication)
                    {
                        txt.Enabled = false;
                    }
                    else
                    {
                        txt.Enabled = true;
                    }
                }
                dummy[2] = f.DatabaseUser;
                if (_controlsReference.ContainsKey("DATABASE_PASSWORD"))
                {
                    ButtonEdit txt = (ButtonEdit)_controlsReference["DATABASE_PASSWORD"];
                    txt.Text = f.DatabasePassword;
                    if (f.WindowsAuthentication)
                    {
                        txt.Enabled = false;
                    }
                    else
                    {
                        txt.Enabled = true;
                    }
                }
                dummy[3] = f.DatabasePassword;
                if (_controlsReference.ContainsKey("DATABASE"))
                {
                    ButtonEdit txt = (ButtonEdit)_controlsReference["DATABASE"];
                    txt.Text = f.Database;
                }
                dummy[4] = f.Database;
                // Authentication mode is shown as localized text chosen from the wizard's
                // WindowsAuthentication flag.
                if (_controlsReference.ContainsKey("DATABASE_AUTHENTICATION_MODE"))
                {
                    ButtonEdit txt = (ButtonEdit)_controlsReference["DATABASE_AUTHENTICATION_MODE"];
                    if (f.WindowsAuthentication)
                    {
                        txt.Text = Utils.getLocalizedString("WINDOWS_AUTHENTICATION");
                    }
                    else
                    {
                        txt.Text = Utils.getLocalizedString("SQL_SERVER_AUTHENTICATION");
                    }
                }
                dummy[5] = f.WindowsAuthentication;

                // The logger connection is opened with the wizard's values after the controls have
                // been filled.
                _agent.ParentMonitor.DataLogger.initDatabaseConnection(
                    f.DatabaseServer,
                    f.DatabaseInstance,
                    f.DatabaseUser,
                    f.DatabasePassword,
                    f.Database,
                    f.WindowsAuthentication
                );
            }
            // The wizard is disposed whether or not it finished; all of its values have been read
            // by this point.
            f.Dispose();
            f = null;
        }
        /// <summary>
        /// Drops the logger's database connection first, then blanks every registered connection
        /// field. User and password are re-enabled and the mode text is reset to SQL Server
        /// authentication, so the form ends in a consistent state for entering a new SQL login.
        /// </summary>
        private void sbtClearDatabaseConfig_Click(object sender, EventArgs e)
        {
            _agent.ParentMonitor.DataLogger.disposeDatabaseConnection();

            if (_controlsReference.ContainsKey("DATABASE_HOST"))
            {
                ButtonEdit txt = (ButtonEdit)_controlsReference["DATABASE_HOST"];
                txt.Text = "";
            }
            if (_controlsReference.ContainsKey("DATABASE_INSTANCE"))
            {
                ButtonEdit txt = (ButtonEdit)_controlsReference["DATABASE_INSTANCE"];
                txt.Text = "";
            }
            if (_controlsReference.ContainsKey("DATABASE_USER"))
            {
                ButtonEdit txt = (ButtonEdit)_controlsReference["DATABASE_USER"];
                txt.Text = "";
                txt.Enabled = true;
            }
            if (_controlsReference.ContainsKey("DATABASE_PASSWORD"))
            {
                ButtonEdit txt = (ButtonEdit)_controlsReference["DATABASE_PASSWORD"];
                txt.Text = "";
                txt.Enabled = true;
            }
            if (_controlsReference.ContainsKey("DATABASE"))
            {
                ButtonEdit txt = (ButtonEdit)_controlsReference["DATABASE"];
                txt.Text = "";
            }
            if (_controlsReference.ContainsKey("DATABASE_AUTHENTICATION_MODE"))
            {
                ButtonEdit txt = (ButtonEdit)_controlsReference["DATABASE_AUTHENTICATION_MODE"];
                txt.Text = Utils.getLocalizedString("SQL_SERVER_AUTHENTICATION");
            }
        }
        #endregion


        #region Error

        private void setChannelError(XtraTabPage tp, String errorMessage)
        {
        }

        #endregion

        #region SaveLoad

        /// <summary>
        /// Asks for a target path, writes getSerializedDeviceData(true) as serialized text to it
        /// and remembers the folder in Global.LastPath. Cancelling the dialog writes nothing.
        /// </summary>
        private void doSaveFile()
        {
            try
            {
                Stream fileStream;
                SaveFileDialog ofd = new SaveFileDialog();
                // The default extension ".<title>_DeviceConfiguration.xml" contains more than one
                // dot, so the dialog must treat multi-dotted extensions as one extension for the
                // filter and AddExtension to match it.
                ofd.SupportMultiDottedExtensions = true;
                ofd.InitialDirectory = Global.LastPath + "\\";
                ofd.AddExtension = true;
                // Default name is "<serial>_yyyy_MM_dd_HH_mm.<title>_DeviceConfiguration.xml",
                // built from the current time to the minute with zero padding, for example month 3
                // becomes "03" and hour 9 becomes "09".
                ofd.FileName = _agent.ParentMonitor.Serial+"_" + DateTime.Now.Year.ToString("0000") + "_" + DateTime.Now.Month.ToString("00") + "_" + DateTime.Now.Day.ToString("00") + "_" + DateTime.Now.Hour.ToString("00") + "_" + DateTime.Now.Minute.ToString("00") + "." + Global.getApplicationTitle() + "_DeviceConfiguration.xml";
                ofd.Filter = Global.getApplicationTitle() + " Device Configuration Files (*" + Global.getApplicationTitle() + "_DeviceConfiguration.xml)|*." + Global.getApplicationTitle() + "_DeviceConfiguration.xml";
                DialogResult rslt = ofd.ShowDialog();
                if (rslt == DialogResult.OK)
                {
                    if ((fileStream = ofd.OpenFile()) != null)
                    {
                        StreamWriter w = new StreamWriter(fileStream);
                        // Passing true puts the runtime data-logger entries into the file as well.
                        // A null result from getSerializedDeviceData makes hfx.Serialize throw a
                        // NullReferenceException, which reaches the catch below and is logged.
                        HazelnutFileSaveDataPlus hfx = getSerializedDeviceData(true);
                        w.Write(hfx.Serialize());
                        w.Flush();
                        w.Close();
                        fileStream.Close();
                        // LastPath is updated only after the file has been written and closed.
                        Global.LastPath = pririVan.Misc.extractFilePath(ofd.FileName);
                    }
                }
                ofd.Dispose();
            }
            catch (Exception ex)
            {
                String msg = "Error trying to save config file >>> " + ex.Message;
                // A save failure is only logged to SysaTiaErrors; no message box is shown here,
                // unlike the load methods.
                SysaTiaErrors.addError(new SysaTiaError("frmDeviceConfig", "doSaveFile", msg));
            }
        }

        /// <summary>
        /// Builds the complete snapshot of the device configuration: parameter data from the agent,
        /// the display values, pulse char lines, monitor flags, logger database settings and the
        /// connection identity. Any exception inside, including an unsupported connection type,
        /// makes it return null, so every caller has to check the result.
        /// </summary>
        public HazelnutFileSaveDataPlus getSerializedDeviceData(Boolean includeLoggerData)
        {
            try
            {
                HazelnutFileSaveDataPlus hfx = null;
                HazelnutDeviceMonitor monitor = _agent.ParentMonitor;

                HazelnutDisplayAgent _hda = _agent;
                Hashtable values = _hda.getValueList();
                Hashtable serializedValues = new Hashtable();

                // Sixteen slots indexed by each pulse input's ChannelIndex; a channel index of 16
                // or more throws, and the whole method then returns null.
                HazelnutCharLineData[] charLines = new HazelnutCharLineData[16];
                foreach (String s in values.Keys)
                {
                    HazelnutValueMonitor v = ((HazelnutValueMonitor)values[s]);
                    HazelnutDisplayAgentValue hdav = new HazelnutDisplayAgentValue(v.ID, v.Value);
                    // A value whose LastValue is null is stored as it is; otherwise the type check
                    // below decides whether its content is kept.
                    if (hdav != null && hdav.LastValue != null)
                    {
                        // Event-logger arrays, ArrayLists and DataTables are stored as an entry
                        // with a null value, so the key survives but the bulk content does not.
                        // Only exact types match, so derived types are stored with their content.
                        if (hdav.LastValue.GetType() == typeof(HazelnutEventLoggerEntry[]) || hdav.LastValue.GetType() == typeof(ArrayList) || hdav.LastValue.GetType() == typeof(DataTable))
                        {
                            serializedValues.Add(s, new HazelnutDisplayAgentValue(v.ID, null));
                        }
                        else
                        {
                            serializedValues.Add(s, hdav);
                        }
                    }
                    else
                    {
                        serializedValues.Add(s, hdav);
                    }
                    // A key that both starts with VOLUMETRIC_FLOW_PULSE and ends with
                    // VOLUME_PER_PULSE names a pulse input's volume setting; removing
                    // "_VOLUME_PER_PULSE" gives the pulse input ID, for example
                    // "VOLUMETRIC_FLOW_PULSE_1_VOLUME_PER_PULSE" becomes
                    // "VOLUMETRIC_FLOW_PULSE_1".
                    if (s.StartsWith("VOLUMETRIC_FLOW_PULSE") && s.EndsWith("VOLUME_PER_PULSE"))
                    {
                        HazelnutPulseInputChannelData pic = monitor.Agent.getSinglePulseInput(s.Replace("_VOLUME_PER_PULSE", ""));
                        if (pic != null && pic.CharLine != null)
                        {
                            // A channel without a char line leaves its slot null; doLoadFile later
                            // offers to write char lines only when at least one slot is non-null.
                            charLines[pic.ChannelIndex] = pic.CharLine.Clone();
                        }
                    }
                }


                // The snapshot is created from the agent's parameter data, the serialized display
                // values and a new ConfigScreenFileSaveData.
                hfx = new HazelnutFileSaveDataPlus(monitor.Agent.getAllData(true), serializedValues, new ConfigScreenFileSaveData());
                hfx.SoftwareVersion = Global.getApplicationVersion();
                hfx.AutoRetrieveDataLog = monitor.AutoRetrieveDataLog;
                hfx.AutoRetrieveDataLog2 = monitor.AutoRetrieveDataLog2;
                hfx.AutoRetrieveEventLog = monitor.AutoRetrieveEventLog;

                hfx.PulseCharLineData = charLines;

                if (monitor.Agent != null)
                {
                    // The last transfer date is read from the modified parameter; a value
                    // Convert.ToDateTime cannot parse is ignored, leaving
                    // LastTransferredDataLogDate at the value hfx was created with.
                    HazelnutParameterData lastDataLogTransferParam = monitor.Agent.getSingleModifiedParameter("DATA_LOGGER_LAST_TRANSFER_A");
                    if (lastDataLogTransferParam != null)
                    {
                        try
                        {
                            hfx.LastTransferredDataLogDate = Convert.ToDateTime(lastDataLogTransferParam.CurrentValue);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                hfx.AutoSynchronizeClock = monitor.AutoSynchronizeClock;
                hfx.AutoSynchronizeTimeZone = monitor.AutoSynchronizeTimeZoneSettings;

                // DatabaseMonitoring is taken from this form rather than from the monitor, and
                // doLoadFile writes it back to the form.
                hfx.DatabaseMonitoring = this.DatabaseMonitoring;

                if (monitor.DataLogger != null)
                {
                    HazelnutDataLoggerEntry[] e = monitor.DataLogger.getRuntimeDataLoggerEntries();
                    DataLoggerFileSaveData adfsd = new DataLoggerFileSaveData();
                    // With includeLoggerData false only the database settings are saved and the
                    // logger item list stays empty.
                    if (includeLoggerData)
                    {
                        foreach (HazelnutDataLoggerEntry h in e)
                        {

                            adfsd.addDataLoggerItem(h);
                        }
                    }
                    adfsd.DatabaseServer = monitor.DataLogger.DatabaseServer;
                    adfsd.DatabaseInstance = monitor.DataLogger.DatabaseInstance;
                    adfsd.DatabaseUser = monitor.DataLogger.DatabaseUser;
                    // The password goes in through setPassword; doLoadFile reads it back with
                    // getPassword.
                    adfsd.setPassword(monitor.DataLogger.DatabasePassword);
                    adfsd.Database = monitor.DataLogger.Database;
                    adfsd.WindowsAuthentication = monitor.DataLogger.DatabaseWindowsAuthentication;
                    hfx.DataLogger = adfsd;
                }
                hfx.Serial = monitor.Serial;
                hfx.DeviceCode = monitor.Connection.DeviceCode;
                hfx.EquipmentCode = monitor.Connection.EquipmentCode;
                hfx.OptionBits = monitor.Connection.OptionBits;
                // Connection type code: 250 for a virtual monitor, 0 for USB or dormant
                // connections, 10 for Ethernet with URL and port as arguments. The virtual check
                // comes first, so it wins whatever the connection object is. Any other connection
                // type throws, the catch returns null, and nothing is saved.
                if (monitor.Virtual)
                {
                    hfx.ConnectionType = 250;
                    hfx.ConnectionArgs = new object[] { };
                }
                else if (monitor.Connection.GetType() == typeof(HazelnutConnectionUSB) || monitor.Connection.GetType() == typeof(HazelnutConnectionDormant))
                {
                    hfx.ConnectionType = 0;
                    hfx.ConnectionArgs = new object[] { };
                }
                else if (monitor.Connection.GetType() == typeof(HazelnutConnectionEthernet))
                {
                    HazelnutConnectionEthernet hc = (HazelnutConnectionEthernet)monitor.Connection;
                    hfx.ConnectionType = 10;
                    hfx.ConnectionArgs = new object[] { hc.Url, hc.Port };
                }
                else
                {
                    throw new Exception();
                }

                // Parameters whose ID contains SD_CARD_READ_PROGRESS_A have their current value
                // emptied so no read progress goes into the file. The counter relies on
                // ParameterIDs and ParamData sharing the same order, so position n in one is the
                // parameter at position n in the other.
                int count = 0;
                foreach (String r in hfx.ParameterIDs)
                {
                    if (r.Contains("SD_CARD_READ_PROGRESS_A"))
                    {
                        hfx.ParamData[count].CurrentValue = "";
                    }
                    count++;
                }

                return hfx;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads an XML file written by doSaveFile and applies it to the connected device. Order
        /// matters: deserialize, compare serial, device code and equipment code (each mismatch asks
        /// separately, and No returns before anything is applied), then set agent data and monitor
        /// flags, the logger connection, watchlist entries, logger intervals in the grid and, if
        /// confirmed, pulse char lines, and finally raise AnyGroup_DataChanged.
        /// </summary>
        private void doLoadFile()
        {
            try
            {
                Stream fileStream;
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.InitialDirectory = Global.LastPath+"\\";
                ofd.AddExtension = true;
                // Unlike the save dialog, the filter also offers all files, so a configuration
                // file with another name can be chosen.
                ofd.Filter = Global.getApplicationTitle()+" Device Configuration Files (*" + Global.getApplicationTitle() + "_DeviceConfiguration.xml)|*." + Global.getApplicationTitle() + "_DeviceConfiguration.xml|"+Utils.getLocalizedString("ALL_FILES")+" (*.*)|*.*";
                DialogResult rslt = ofd.ShowDialog();
                if (rslt == DialogResult.OK)
                {
                    if ((fileStream = ofd.OpenFile()) != null)
                    {
                        // LastPath is updated as soon as the file opens, before its content is
                        // parsed, so even a file that fails to load changes the start folder.
                        Global.LastPath = pririVan.Misc.extractFilePath(ofd.FileName);
                        StreamReader streamReader = new StreamReader(fileStream);
                        string sResult = streamReader.ReadToEnd();
                        // A file that does not deserialize throws into the catch below, which logs
                        // the error and shows a message.
                        HazelnutFileSaveDataPlus hfx = SerializationBase<HazelnutFileSaveDataPlus>.Deserialize(sResult);

                        Hashtable ht = hfx.getAgentData();

                        // The three identity checks are independent: a file differing in serial
                        // and device code asks twice, and answering No to any of them leaves the
                        // device unchanged and skips AnyGroup_DataChanged.
                        if (_agent.ParentMonitor.Connection.Serial != hfx.Serial)
                        {
                            DialogResult res = XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("MSGBOX_DIFFERENT_SERIAL").Replace("\\r\\n", "\r\n"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.YesNo);
                            if (res == DialogResult.No)
                            {
                                return;
                            }
                        }
                        if (_agent.ParentMonitor.Connection.DeviceCode != hfx.DeviceCode)
                        {
                            DialogResult res = XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("MSGBOX_DIFFERENT_DEVICE_TYPE").Replace("\\r\\n", "\r\n"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.YesNo);
                            if (res == DialogResult.No)
                            {
                                return;
                            }
                        }
                        if (_agent.ParentMonitor.Connection.EquipmentCode != hfx.EquipmentCode)
                        {
                            DialogResult res = XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("MSGBOX_DIFFERENT_EQUIPMENT").Replace("\\r\\n", "\r\n"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.YesNo);
                            if (res == DialogResult.No)
                            {
                                return;
                            }
                        }

                        if (_agent != null)
                        {
                            // The whole parameter table from the file is handed to the parent
                            // agent in one call, before the monitor flags are set.
                            _agent.ParentAgent.setAllData(ht);
                            _agent.ParentMonitor.AutoRetrieveDataLog = hfx.AutoRetrieveDataLog;
                            _agent.ParentMonitor.AutoRetrieveDataLog2 = hfx.AutoRetrieveDataLog2;
                            _agent.ParentMonitor.AutoRetrieveEventLog = hfx.AutoRetrieveEventLog;
                            _agent.ParentMonitor.AutoSynchronizeClock = hfx.AutoSynchronizeClock;
                            _agent.ParentMonitor.AutoSynchronizeTimeZoneSettings = hfx.AutoSynchronizeTimeZone;

                            DatabaseMonitoring = hfx.DatabaseMonitoring;

                            if (_agent.ParentMonitor.DataLogger != null && hfx.DataLogger != null)
                            {
                                // The database connection from the file replaces the current one
                                // whenever a logger exists and the file holds logger settings.
                                _agent.ParentMonitor.DataLogger.initDatabaseConnection(
                                    hfx.DataLogger.DatabaseServer,
                                    hfx.DataLogger.DatabaseInstance,
                                    hfx.DataLogger.DatabaseUser,
                                    hfx.DataLogger.getPassword(),
                                    hfx.DataLogger.Database,
                                    hfx.DataLogger.WindowsAuthentication
                                );
                            }

                            // The watchlist entries under DATA_LOGGER_ENTRIES_A and
                            // FIELDBUS_ENTRIES_A get the file's lists and are proposed as changes;
                            // a lookup that yields null skips that entry.
                            HazelnutDataLoggerEntries dle = (HazelnutDataLoggerEntries)_agent.ParentMonitor.Watchlist["DATA_LOGGER_ENTRIES_A"];
                            if (dle != null)
                            {
                                dle.DataLoggerEntries = hfx.DataLoggerValues;
                                _agent.ParentMonitor.Agent.proposeChange("DATA_LOGGER_ENTRIES_A", dle);
                            }

                            HazelnutFieldBusEntries fbe = (HazelnutFieldBusEntries)_agent.ParentMonitor.Watchlist["FIELDBUS_ENTRIES_A"];
                            if (fbe != null)
                            {
                                fbe.FieldBusEntries = hfx.FieldBusEntries;
                                _agent.ParentMonitor.Agent.proposeChange("FIELDBUS_ENTRIES_A", fbe);
                            }

                            // For each saved runtime logger item, rows of the LOCAL_LOGGER_TABLE
                            // grid whose DLE_SD_VALUE equals its signal code get its interval.
                            // Single quotes are doubled so the code stays inside the filter
                            // literal, for example ab'c becomes DLE_SD_VALUE='ab''c'; a null
                            // signal code becomes an empty string through the concatenation.
                            if (hfx != null && hfx.DataLogger != null && hfx.DataLogger.RuntimeDataLoggerItems != null && hfx.DataLogger.RuntimeDataLoggerItems.Length > 0)
                            {
                                foreach (HazelnutDataLoggerEntry h in hfx.DataLogger.RuntimeDataLoggerItems)
                                {
                                    if (_controlsReference.ContainsKey("LOCAL_LOGGER_TABLE") && _controlsReference["LOCAL_LOGGER_TABLE"].GetType() == typeof(GridControl))
                                    {
                                        GridControl grd = (GridControl)_controlsReference["LOCAL_LOGGER_TABLE"];
                                        if (grd.DataSource != null && grd.DataSource.GetType() == typeof(DataTable))
                                        {
                                            DataTable dt = (DataTable)grd.DataSource;
                                            DataRow[] rows = dt.Select("DLE_SD_VALUE='" + ("" + h.SignalCode).Replace("'", "''") + "'");
                                            if (rows.Length > 0)
                                            {
                                                foreach (DataRow r in rows)
                                                {
                                                    r["DLE_INTERVAL"] = h.Interval;
                                                }
                                            }
                                        }
                                        // The grid is refreshed once per saved item, even when no
                                        // row matched.
                                        grd.RefreshDataSource();
                                    }
                                }
                            }

                            // Char lines are offered only when at least one slot holds one;
                            // answering No keeps the device's current char lines.
                            if (hfx.PulseCharLineData != null && hfx.PulseCharLineData.Length > 0)
                            {
                                Boolean hasCharline = false;
                                foreach (HazelnutCharLineData h in hfx.PulseCharLineData)
                                {
                                    if (h != null)
                                    {
                                        hasCharline = true;
                                        break;
                                    }
                                }
                                if (hasCharline)
                                {
                                    DialogResult res = XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("MSGBOX_PULSE_CHARLINES_FOUND").Replace("\\r\\n", "\r\n"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.YesNo);
                                    if (res == DialogResult.Yes)
                                    {
                                        foreach (HazelnutCharLineData s in hfx.PulseCharLineData)
                                        {
                                            if (s == null) continue;
                                            // Each char line is matched to the pulse input in the
                                            // loaded data whose ChannelIndex equals its Index. The
                                            // matching input is fetched as modified data, given a
                                            // clone of the char line, proposed under
                                            // "WRITE_CHARLINE_TRIGGER_A_" plus its key, and that
                                            // pending change is then flushed by the same key.
                                            foreach (String ss in ht.Keys)
                                            {

                                                if (ht[ss].GetType() == typeof(HazelnutPulseInputChannelData))
                                                {
                                                    HazelnutPulseInputChannelData hpic = (HazelnutPulseInputChannelData)ht[ss];
                                                    if (hpic.ChannelIndex == s.Index)
                                                    {
                                                        hpic = _agent.ParentMonitor.Agent.getSingleModifiedPulseInput(ss);
                                                        hpic.CharLine = s.Clone();
                                                        _agent.ParentMonitor.Agent.proposeChange("WRITE_CHARLINE_TRIGGER_A_" + ss, hpic);
                                                        _agent.ParentMonitor.Agent.flushPendingChange("WRITE_CHARLINE_TRIGGER_A_" + ss);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        // Raised with this form as sender once the file has been applied, so the
                        // form's change handling runs on the new values.
                        AnyGroup_DataChanged(this, new EventArgs());
                    }
                }
                ofd.Dispose();
            }
            catch (Exception ex)
            {
                String msg = "Error trying to load config file >>> " + ex.Message;
                SysaTiaErrors.addError(new SysaTiaError("frmDeviceConfig", "doLoadFile", msg));
                // After logging, the user gets a fixed message rather than text from
                // Utils.getLocalizedString.
                MessageBox.Show("Beim Laden der Datei ist ein Fehler aufgetreten!");
            }
        }

        /// <summary>
        /// Reads a chosen .bin file as text, passes it through pririVan.Encryption.Crypt with a
        /// fixed key and false, then looks for the marker "SwVersion=&lt;F" and parses the four
        /// characters after it as the version. For example "...SwVersion=&lt;F0512..." gives
        /// "0512", which parses to 512; the offset 12 is the marker's length.
        /// </summary>
        private void doLoadHexFile()
        {
            try
            {
                Stream fileStream;
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.InitialDirectory = Global.LastPath + "\\";

                ofd.AddExtension = true;
                ofd.Filter = "Binary firmware file (*.bin)|*.bin|"+Utils.getLocalizedString("ALL_FILES")+" (*.*)|*.*";
                DialogResult rslt = ofd.ShowDialog();
                if (rslt == DialogResult.OK)
                {
                    if ((fileStream = ofd.OpenFile()) != null)
                    {
                        Global.LastPath = pririVan.Misc.extractFilePath(ofd.FileName);

                        StreamReader streamReader = new StreamReader(fileStream);
                        string s = streamReader.ReadToEnd();
                        streamReader.Close();
                        string s2 = pririVan.Encryption.Crypt(s, "FIRMWARE_CRYPT_KEY_PLACEHOLDER", false);
                        // With no marker, or four characters that are not a number, the method
                        // ends silently with no message. Fewer than four characters after the
                        // marker make Substring throw into the catch below.
                        int ind = s2.IndexOf("SwVersion=<F");

                        if (ind >= 0)
                        {
                            String sVersion = s2.Substring(ind + 12, 4);
                            int vNr = 0;
                            Boolean isOk2 = Int32.TryParse(sVersion, out vNr);
                            if (isOk2)
                            {
                                // Only one version rule is applied: a device below 500 may not
                                // load a file of 500 or above. For example device 480 with file
                                // 512 is refused, while device 512 with file 480, or 480 with 490,
                                // goes ahead.
                                if(_agent.ParentMonitor.Connection.Firmware < 500 && vNr >= 500)
                                {
                                    XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("MSG_FIRMWARE_UPDATE_TO_VERSION_5_PROHIBITED").Replace("\\r\\n","\r\n"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.OK);
                                }
                                else
                                {                                    
                                    // The transformed text is stored in _firmwareFile before the
                                    // wait form is created with a new thread running
                                    // firmwareUpdate.
                                    _firmwareFile = s2;
                                    _waitFormFirmwareUpdate = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("FIRMWARE_UPDATE"), new Thread(firmwareUpdate));
                                    _waitFormFirmwareUpdate.StartPosition = FormStartPosition.CenterParent;
                                    // The wait form is shown modally over the main form and is
                                    // disposed once it closes.
                                    _waitFormFirmwareUpdate.ShowDialog(Global.MainForm);
                                    _waitFormFirmwareUpdate.Dispose();
                                }
                            }
                        }
                    }
                }
                ofd.Dispose();
            }
            catch (Exception ex)
            {
                String msg = "Error trying to load config file >>> " + ex.Message;
                SysaTiaErrors.addError(new SysaTiaError("frmDeviceConfig", "doLoadFile", msg));
                MessageBox.Show("Beim Laden der Datei ist ein Fehler aufgetreten!");
            }
        }

        #endregion
    }
}
