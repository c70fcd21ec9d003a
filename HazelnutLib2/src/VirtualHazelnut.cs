using System;

using System.Collections;
using System.Data;

using pririVan;
using HazelnutLib2;

namespace HazelnutLib2
{
    /// <summary>
    /// Wraps two database connections: the internal one holds virtual device configuration and
    /// recorded values, the external one holds the data pool tables. Callers must call open()
    /// first; every other method checks the connection and records a message in the error list
    /// instead of throwing.
    /// </summary>
    public class VirtualHazelnut
    {
        /// <summary>
        /// Each config picks its connection type: a non-empty ConnectionString means ODBC,
        /// otherwise a local database file with its password.
        /// </summary>
        private eeDataSourceConfig _intConf, _extConf;

        private bool _conn = false;
        /// <summary>
        /// Errors are only appended and never cleared, so the list grows for the lifetime of the
        /// instance.
        /// </summary>
        private ArrayList _errors;

        private pririVan.DBTools _dbtInt, _dbtExt;

        public VirtualHazelnut(eeDataSourceConfig internalDataSourceConfig, eeDataSourceConfig externalDataSourceConfig)
        {
            this._intConf = internalDataSourceConfig;
            this._extConf = externalDataSourceConfig;
            this._errors = new ArrayList();

            this._dbtInt = new pririVan.DBTools();
            this._dbtExt = new pririVan.DBTools();
        }

        /// <summary>
        /// Escapes single quotes so a value can be used inside a quoted SQL string literal.
        /// </summary>
        private static string sqlEscape(string value)
        {
            // Doubling quotes only protects values placed inside single quotes; numbers and
            // timestamps are concatenated without this.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Opens the connection to the internal and external DataSource
        /// </summary>
        /// <returns>Whether the opening of the connection to the internal and external DataSource was succesful or not</returns>
        public bool open()
        {
            // A second call while connected returns true without reconnecting.
            if (!this._conn)
            {
                try
                {
                    if (this._dbtInt == null)
                    {
                        this._dbtInt = new pririVan.DBTools();
                    }
                    if (this._dbtExt == null)
                    {
                        this._dbtExt = new pririVan.DBTools();
                    }

                    // Misc.NotNull maps a null ConnectionString so it compares against "" and
                    // falls back to the local file.
                    if (Misc.NotNull(this._intConf.ConnectionString) != "")
                    {
                        this._dbtInt.connectOdbc(this._intConf.ConnectionString);
                    }
                    else
                    {
                        this._dbtInt.connectLocal(this._intConf.DBFile, this._intConf.DBPass);
                    }

                    // If the internal connection succeeded but this one throws, _conn stays false
                    // even though the internal connection may already be open.
                    if (Misc.NotNull(this._extConf.ConnectionString) != "")
                    {
                        this._dbtExt.connectOdbc(this._extConf.ConnectionString);
                    }
                    else
                    {
                        this._dbtExt.connectLocal(this._extConf.DBFile, this._extConf.DBPass);
                    }

                    this._conn = true;
                    return this._conn;
                }
                catch (Exception e)
                {
                    this._errors.Add("Error when trying to connect to DataSource: " + e);
                    this._conn = false;
                    return this._conn;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Closes the connection to the internal and external DataSource
        /// </summary>
        /// <returns>Whether the closing of the connection to the internal and external DataSource was succesful or not</returns>
        public bool close()
        {
            if (this._conn)
            {
                try
                {
                    this._dbtInt.closeConnection();
                    this._dbtExt.closeConnection();

                    // The DBTools instances are discarded; a later open() on the same object
                    // creates new ones before connecting.
                    this._dbtInt = null;
                    this._dbtExt = null;

                    this._conn = false;

                    return true;
                }
                catch (Exception e)
                {
                    this._errors.Add("Error when trying to close DataSource connection: " + e);

                    // The state is reset even when closing fails, so the object counts as closed
                    // either way.
                    this._dbtInt = null;
                    this._dbtExt = null;

                    this._conn = false;
                    return this._conn;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Gets all errors that have occured
        /// </summary>
        /// <returns>ArrayList with the errors</returns>
        public ArrayList getErrors()
        {
            // Returns the live list, not a copy; callers that modify it change the instance's
            // error log.
            return this._errors;
        }


        /// <summary>
        /// Gets all DataPool Tables that exist in the external DataSource
        /// </summary>
        /// <returns>String array containing all DataPool Tables</returns>
        public string[] getDataPoolTables()
        {
            // Scans every table in the external source and keeps only those where the probe query
            // for HDP_ID=1 returns a result set.
            if (this._conn && this._dbtExt.isConnected())
            {
                try
                {
                    ArrayList dptList = new ArrayList();

                    string sqlCmd = "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES";

                    pririVan.DBTools.SelectResultTable selTabTables = this._dbtExt.SelectTable(sqlCmd);
                    foreach (DataRow tableName in selTabTables.Results.Rows)
                    {
                        // The table name comes straight from INFORMATION_SCHEMA and is placed in
                        // the query unquoted.
                        sqlCmd = "SELECT HDP_ID, HDP_IDSTRING, HDP_HGM_ID FROM " + Misc.NotNull(tableName[0]) + " WHERE HDP_ID=1";

                        pririVan.DBTools.SelectResultTable selTopEntry = this._dbtExt.SelectTable(sqlCmd);
                        // A table without the HDP_ columns is expected to make the query fail or
                        // return a null result; whether that throws and aborts the whole scan
                        // depends on SelectTable.
                        if (selTopEntry.Results != null)
                        {
                            dptList.Add(Misc.NotNull(tableName[0]));
                        }
                    }

                    return (string[])dptList.ToArray(typeof(string));
                }
                catch (Exception e)
                {
                    this._errors.Add("Error trying to determine datapool tables: " + e);
                    return null;
                }
            }
            else
            {
                this._errors.Add("Error trying to determine datapool tables: Not connected to DataSource.");
                return null;
            }
        }


        /// <summary>
        /// Adds a new Virtual Device to the internal DataSource
        /// </summary>
        /// <returns>Whether the creation of the Virtual Device was succesful or not</returns>
        public bool addVirtualHazelnut(string serialNumber)
        {
            if (this._conn && this._dbtInt.isConnected())
            {
                try
                {
                    // Creates the SERIAL row that getVirtualHazelnutList uses to find devices,
                    // then a fixed channel set: three temperature channels, four agitators and two
                    // pumps, each with a name and a CHANCHCK row.
                    setVirtualDeviceData(serialNumber, "SERIAL", 0, 0, serialNumber);
                    setVirtualDeviceData(serialNumber, "GROUP", 0, 0, "0");
                    setVirtualDeviceData(serialNumber, "GRPIDX", 0, 0, "0");

                    // The two numbers are stored as VD_INTERVAL and VD_DURATION; -1 marks rows
                    // that hold only a setting with no timing, e.g. the temperature channels have
                    // an interval but duration -1.
                    setVirtualDeviceData(serialNumber, "TEMPERATURE1", 15, -1, "0");
                    // Channel numbers continue across types: agitators are 4-7 and pumps 8-9 in
                    // the CHANNAME/CHANCHCK keys, even though their own names restart at 1.
                    setVirtualDeviceData(serialNumber, "CHANNAME1", -1, -1, "Temperatur 1");
                    setVirtualDeviceData(serialNumber, "CHANCHCK1", -1, -1, "10000");

                    setVirtualDeviceData(serialNumber, "TEMPERATURE2", 10, -1, "0");
                    setVirtualDeviceData(serialNumber, "CHANNAME2", -1, -1, "Temperatur 2");
                    setVirtualDeviceData(serialNumber, "CHANCHCK2", -1, -1, "10000");

                    setVirtualDeviceData(serialNumber, "TEMPERATURE3", 10, -1, "0");
                    setVirtualDeviceData(serialNumber, "CHANNAME3", -1, -1, "Temperatur 3");
                    setVirtualDeviceData(serialNumber, "CHANCHCK3", -1, -1, "10000");

                    setVirtualDeviceData(serialNumber, "AGITATOR1", 10, 3, "0");
                    setVirtualDeviceData(serialNumber, "CHANNAME4", -1, -1, "Rührwerk 1");
                    setVirtualDeviceData(serialNumber, "CHANCHCK4", -1, -1, "00000");

                    setVirtualDeviceData(serialNumber, "AGITATOR2", 10, 1, "0");
                    setVirtualDeviceData(serialNumber, "CHANNAME5", -1, -1, "Rührwerk 2");
                    setVirtualDeviceData(serialNumber, "CHANCHCK5", -1, -1, "00000");

                    setVirtualDeviceData(serialNumber, "AGITATOR3", 20, 10, "0");
                    setVirtualDeviceData(serialNumber, "CHANNAME6", -1, -1, "Rührwerk 3");
                    setVirtualDeviceData(serialNumber, "CHANCHCK6", -1, -1, "00000");

                    setVirtualDeviceData(serialNumber, "AGITATOR4", 5, 1, "0");
                    setVirtualDeviceData(serialNumber, "CHANNAME7", -1, -1, "Rührwerk 4");
                    setVirtualDeviceData(serialNumber, "CHANCHCK7", -1, -1, "00000");

                    setVirtualDeviceData(serialNumber, "PUMP1", 18, 8, "0");
                    setVirtualDeviceData(serialNumber, "CHANNAME8", -1, -1, "Pumpe 1");
                    setVirtualDeviceData(serialNumber, "CHANCHCK8", -1, -1, "00000");

                    setVirtualDeviceData(serialNumber, "PUMP2", 18, 8, "0");
                    setVirtualDeviceData(serialNumber, "CHANNAME9", -1, -1, "Pumpe 2");
                    setVirtualDeviceData(serialNumber, "CHANCHCK9", -1, -1, "00000");

                    // Each setVirtualDeviceData call catches its own errors and returns false, so
                    // this reports true even if individual rows failed; check getErrors() for
                    // those failures.
                    return true;
                }
                catch (Exception e)
                {
                    this._errors.Add("Could not add virtual device: " + e);
                    return false;
                }
            }
            else
            {
                this._errors.Add("Could not add virtual device: not connected to DataSource.");
                return false;
            }
        }

        /// <summary>
        /// Removes a Virtual Device from the internal DataSource
        /// </summary>
        /// <returns>Whether the removal of the Virtual Device was succesful or not</returns>
        public bool removeVirtualHazelnut(string serial)
        {
            if (this._conn && this._dbtInt.isConnected())
            {
                try
                {
                    // Deletes configuration and cached values separately, with no transaction; if
                    // the second delete fails the device's history stays behind without its
                    // config.
                    string sqlCmd = "DELETE FROM VIRTUAL_DEVICE_CONFIG WHERE VD_SERIAL='" + sqlEscape(serial) + "'";
                    // sqlInsert is also used to run UPDATE and DELETE statements here.
                    this._dbtInt.sqlInsert(sqlCmd);

                    sqlCmd = "DELETE FROM VIRTUAL_DATA_CACHE WHERE VDC_SERIAL='" + sqlEscape(serial) + "'";
                    this._dbtInt.sqlInsert(sqlCmd);

                    return true;
                }
                catch (Exception e)
                {
                    this._errors.Add("Could not remove virtual device: " + e);
                    return false;
                }
            }
            else
            {
                this._errors.Add("Could not remove virtual device: not connected to DataSource.");
                return false;
            }
        }

        /// <summary>
        /// Sets (Updates or adds) virtual device data to the internal DataSource
        /// </summary>
        /// <returns>Whether the setting of the Virtual Device data was succesful or not</returns>
        public bool setVirtualDeviceData(string serialNumber, string channelId, int intervalSec, int durationSec, string currentValue)
        {
            if (this._conn && this._dbtInt.isConnected())
            {
                try
                {
                    // Despite its name, recExists ends up true only when no row was found and an
                    // insert is needed.
                    bool recExists = true;
                    string sqlCmd = "SELECT * FROM VIRTUAL_DEVICE_CONFIG WHERE VD_SERIAL='" + sqlEscape(serialNumber) + "' AND VD_CHANNEL='" + sqlEscape(channelId) + "'";

                    pririVan.DBTools.SelectResult selVdEntry = this._dbtInt.Select(sqlCmd);
                    // Select followed by insert is not atomic; two concurrent callers can both
                    // insert the same serial/channel pair.
                    if (selVdEntry != null && selVdEntry.Results != null && selVdEntry.Results.Tables[0].Rows.Count > 0)
                    {
                        recExists = false;
                        sqlCmd = "UPDATE VIRTUAL_DEVICE_CONFIG SET VD_INTERVAL=" + intervalSec + ", VD_DURATION=" + durationSec + ", VD_CURVAL='" + sqlEscape(currentValue) + "' WHERE VD_SERIAL='" + sqlEscape(serialNumber) + "' AND VD_CHANNEL='" + sqlEscape(channelId) + "'";

                        this._dbtInt.sqlInsert(sqlCmd);
                    }

                    if (recExists)
                    {
                        sqlCmd =
                        "INSERT INTO VIRTUAL_DEVICE_CONFIG(VD_SERIAL, VD_CHANNEL, VD_INTERVAL, VD_DURATION, VD_CURVAL) VALUES ('" +
                        sqlEscape(serialNumber) + "','" + sqlEscape(channelId) +
                        "'," + intervalSec + "," + durationSec + ",'" + sqlEscape(currentValue) + "')";
                        this._dbtInt.sqlInsert(sqlCmd);
                    }

                    return true;
                }
                catch (Exception e)
                {
                    this._errors.Add("Could not set virtual config: " + e);
                    return false;
                }
            }
            else
            {
                this._errors.Add("Could not set virtual config: not connected to DataSource.");
                return false;
            }
        }

        /// <summary>
        /// Sets the current virtual device data in the internal DataSource
        /// </summary>
        /// <returns>Whether the setting of the current Virtual Device data was succesful or not</returns>
        public bool setCurrentValue(string serialNumber, string channelId, string currentValue)
        {
            if (this._conn && this._dbtInt.isConnected())
            {
                try
                {
                    string sqlCmd = "SELECT * FROM VIRTUAL_DEVICE_CONFIG WHERE VD_SERIAL='" + sqlEscape(serialNumber) + "' AND VD_CHANNEL='" + sqlEscape(channelId) + "'";

                    pririVan.DBTools.SelectResult selVdEntry = this._dbtInt.Select(sqlCmd);
                    // Unlike setVirtualDeviceData, this never creates a row; an unknown
                    // serial/channel returns false without adding an error message.
                    if (selVdEntry != null && selVdEntry.Results != null && selVdEntry.Results.Tables[0].Rows.Count > 0)
                    {
                        sqlCmd = "UPDATE VIRTUAL_DEVICE_CONFIG SET VD_CURVAL='" + sqlEscape(currentValue) + "' WHERE VD_SERIAL='" + sqlEscape(serialNumber) + "' AND VD_CHANNEL='" + sqlEscape(channelId) + "'";

                        this._dbtInt.sqlInsert(sqlCmd);
                    }
                    else
                    {
                        return false;
                    }

                    return true;
                }
                catch (Exception e)
                {
                    this._errors.Add("Could not set current data: " + e);
                    return false;
                }
            }
            else
            {
                this._errors.Add("Could not set current data: not connected to DataSource.");
                return false;
            }
        }

        /// <summary>
        /// Gets the current value of a specified Virtual Device and by its serial number and channel.
        /// </summary>
        /// <returns>The current value of a specified Virtual Device and by its serial number and channel.</returns>
        public string getCurrentValue(string serial, string channel)
        {
            if (this._conn && this._dbtInt.isConnected())
            {
                try
                {
                    string sqlCmd = "SELECT VD_CURVAL FROM VIRTUAL_DEVICE_CONFIG WHERE VD_SERIAL='" + sqlEscape(serial) + "' AND VD_CHANNEL='" + sqlEscape(channel) + "'";

                    pririVan.DBTools.SelectResultTable vdCfg = this._dbtInt.SelectTable(sqlCmd);
                    // An unknown serial/channel leaves Rows empty, so indexing throws, and the
                    // catch returns null with a logged error.
                    return Misc.NotNull(vdCfg.Results.Rows[0][0]);
                }
                catch (Exception e)
                {
                    this._errors.Add("Error trying to retrieve current value: " + e);
                    return null;
                }
            }
            else
            {
                this._errors.Add("Error trying to retrieve current value: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Gets all current settings of a specific Virtual Device.
        /// </summary>
        /// <returns>All current settings of a specific Virtual Device.</returns>
        public DataTable getCurrentSettings(string serial)
        {
            if (this._conn && this._dbtInt.isConnected())
            {
                try
                {
                    string sqlCmd = "SELECT * FROM VIRTUAL_DEVICE_CONFIG WHERE VD_SERIAL='" + sqlEscape(serial) + "'";

                    pririVan.DBTools.SelectResultTable vdCfg = this._dbtInt.SelectTable(sqlCmd);
                    return vdCfg.Results;
                }
                catch (Exception e)
                {
                    this._errors.Add("Error trying to retrieve current settings: " + e);
                    return null;
                }
            }
            else
            {
                this._errors.Add("Error trying to retrieve current settings: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Gets the current setting of a specified Virtual Device and channel
        /// </summary>
        /// <returns>The current setting of a specified Virtual Device and channel</returns>
        public DataRow getCurrentSetting(string serial, string channel)
        {
            if (this._conn && this._dbtInt.isConnected())
            {
                try
                {
                    string sqlCmd = "SELECT * FROM VIRTUAL_DEVICE_CONFIG WHERE VD_SERIAL='" + sqlEscape(serial) + "' AND VD_CHANNEL='" + sqlEscape(channel) + "'";

                    pririVan.DBTools.SelectResultTable vdCfg = this._dbtInt.SelectTable(sqlCmd);
                    // Returns the first matching row only; an unknown pair ends in null through
                    // the catch.
                    return vdCfg.Results.Rows[0];
                }
                catch (Exception e)
                {
                    this._errors.Add("Error trying to retrieve current setting: " + e);
                    return null;
                }
            }
            else
            {
                this._errors.Add("Error trying to retrieve current setting: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Removes a channel setting from a specified Virtual Device from the internal DataSource
        /// </summary>
        /// <returns>Whether the removal of the Virtual Channel was succesful or not</returns>
        public bool removeChannel(string serial, string channel)
        {
            if (this._conn && this._dbtInt.isConnected())
            {
                try
                {
                    string sqlCmd = "DELETE FROM VIRTUAL_DEVICE_CONFIG WHERE VD_SERIAL='" + sqlEscape(serial) + "' AND VD_CHANNEL='" + sqlEscape(channel) + "'";
                    this._dbtInt.sqlInsert(sqlCmd);

                    return true;
                }
                catch (Exception e)
                {
                    this._errors.Add("Could not remove channel: " + e);
                    return false;
                }
            }
            else
            {
                this._errors.Add("Could not remove channel: not connected to DataSource.");
                return false;
            }
        }

        /// <summary>
        /// Gets all device settings of the list of Virtual Devices
        /// </summary>
        /// <returns>All device settings of the list of Virtual Devices</returns>
        public DataTable getVirtualHazelnutList()
        {
            if (this._conn && this._dbtInt.isConnected())
            {
                try
                {
                    // Each device has exactly one SERIAL row, created by addVirtualHazelnut, so
                    // this gives one row per device.
                    string sqlCmd = "SELECT * FROM VIRTUAL_DEVICE_CONFIG WHERE VD_CHANNEL='SERIAL'";

                    pririVan.DBTools.SelectResultTable vdList = this._dbtInt.SelectTable(sqlCmd);
                    return vdList.Results;
                }
                catch (Exception e)
                {
                    this._errors.Add("Error trying to retrieve device list: " + e);
                    return null;
                }
            }
            else
            {
                this._errors.Add("Error trying to retrieve device list: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Gets all virtual device settings and values of a specied Virtual Device and serial number.
        /// </summary>
        /// <returns>All virtual device settings and values of a specied Virtual Device and serial number.</returns>
        public DataTable getVirtualHazelnut(string serial)
        {
            if (this._conn && this._dbtInt.isConnected())
            {
                try
                {
                    string sqlCmd = "SELECT * FROM VIRTUAL_DEVICE_CONFIG WHERE VD_SERIAL='" + sqlEscape(serial) + "'";

                    pririVan.DBTools.SelectResultTable vdDev = this._dbtInt.SelectTable(sqlCmd);

                    return vdDev.Results;
                }
                catch (Exception e)
                {
                    this._errors.Add("Error trying to retrieve device: " + e);
                    return null;
                }
            }
            else
            {
                this._errors.Add("Error trying to retrieve device: Not connected to DataSource.");
                return null;
            }
        }


        /// <summary>
        /// Gets all values and timestamps of the device and a specific channel since a certain date and time
        /// </summary>
        /// <returns>All values and timestamps of the device and a specific channel since a certain date and time</returns>
        public DataTable getValuesSince(string serial, string channel, DateTime timestamp)
        {
            if (this._conn && this._dbtInt.isConnected())
            {
                try
                {
                    // A fixed en-US culture keeps the timestamp format independent of the server
                    // locale, e.g. "3/14/2018 2:05:09 PM". The comparison against VDC_TIMESTAMP
                    // relies on how the database interprets that string.
                    System.Globalization.CultureInfo c = new System.Globalization.CultureInfo("en-US");

                    // Returns rows at or after the given timestamp, inclusive.
                    string sqlCmd = "SELECT * FROM VIRTUAL_DATA_CACHE WHERE VDC_SERIAL='" + sqlEscape(serial) + "' AND VDC_CHANNEL='" + sqlEscape(channel) + "' AND VDC_TIMESTAMP >= '" + timestamp.ToString("G", c) + "'";

                    pririVan.DBTools.SelectResultTable vdData = this._dbtInt.SelectTable(sqlCmd);
                    return vdData.Results;
                }
                catch (Exception e)
                {
                    this._errors.Add("Error trying to retrieve values: " + e);
                    return null;
                }
            }
            else
            {
                this._errors.Add("Error trying to retrieve values: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Gets all values and timestamps of a specified Virtual device since a certain date and time.
        /// </summary>
        /// <returns>All values and timestamps of a specified Virtual device since a certain date and time</returns>
        public DataTable getValuesSince(string serial, DateTime timestamp)
        {
            if (this._conn && this._dbtInt.isConnected())
            {
                try
                {
                    System.Globalization.CultureInfo c = new System.Globalization.CultureInfo("en-US");

                    string sqlCmd = "SELECT * FROM VIRTUAL_DATA_CACHE WHERE VDC_SERIAL='" + sqlEscape(serial) + "' AND VDC_TIMESTAMP >= '" + timestamp.ToString("G", c) + "'";

                    pririVan.DBTools.SelectResultTable vdData = this._dbtInt.SelectTable(sqlCmd);
                    return vdData.Results;
                }
                catch (Exception e)
                {
                    this._errors.Add("Error trying to retrieve values: " + e);
                    return null;
                }
            }
            else
            {
                this._errors.Add("Error trying to retrieve values: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Writes a new value to the internal DataSource and sets it as current virtual device value
        /// </summary>
        /// <returns>Whether the writing the new value to the internal DataSource was succesful or not</returns>
        public bool writeValue(string serial, string channel, string valueToAdd, DateTime timestamp)
        {
            if (this._conn && this._dbtInt.isConnected())
            {
                try
                {
                    // The result is ignored, so a channel without a configuration row still gets
                    // its value appended to the cache.
                    setCurrentValue(serial, channel, valueToAdd);

                    System.Globalization.CultureInfo c = new System.Globalization.CultureInfo("en-US");
                    // The same en-US "G" format as getValuesSince, so stored and queried
                    // timestamps compare consistently.
                    string sqlCmd = "INSERT INTO VIRTUAL_DATA_CACHE(VDC_SERIAL, VDC_CHANNEL, VDC_CURVAL, VDC_TIMESTAMP) VALUES ('" + sqlEscape(serial) + "','" + sqlEscape(channel) + "','" + sqlEscape(valueToAdd) + "','" + timestamp.ToString("G", c) + "')";
                    this._dbtInt.sqlInsert(sqlCmd);

                    return true;
                }
                catch (Exception e)
                {
                    this._errors.Add("Could not write value: " + e);
                    return false;
                }
            }
            else
            {
                this._errors.Add("Could not write value: not connected to DataSource.");
                return false;
            }
        }
    }
}
