/*
 * Binds the time-span analysis form to the chosen database connection and fills the group/position
 * list from that database's distinct signal members. It then loads the date range for the member
 * the user picks. updateDatabaseConnectionSelection copies the connection details into form fields
 * and runs each database step as a worker method handed to a modal frmWaiting dialog. The workers
 * read those fields and leave their results in other fields (dbTableExists, uniqueGroupMembers,
 * dbImportTimeStamp, dbImportData2, avlModes), which the caller reads once ShowDialog returns. The
 * member table is held in three places: in the database under an application-data key, on the
 * connection object, and as a binary file in the workspace Temp folder. Choosing an entry in
 * cbeGroupPosition fetches that member's first and last timestamps and bounds the date and time
 * editors to them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using HazelnutLib2;
using CydeTia;
using DorveVio;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Core;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils.Menu;

namespace DorveVio
{
    public partial class frmTimeSpanAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm
    {

            /// <summary>
            /// Re-reads the selected connection and rebuilds cbeGroupPosition from it. With forced
            /// false, it first tries the member table cached in the database and on the connection
            /// object, and scans the database only when neither yields a table. With forced true it
            /// always scans. The connection fields must be set before any worker starts, and the
            /// data-pool check must pass before any member lookup runs. When no ComboBoxPair
            /// connection is selected, the method only clears the fields and the error label and
            /// leaves the other controls as they were.
            /// </summary>
            void updateDatabaseConnectionSelection(bool forced)
            {
                // Hiding and clearing the label first means a message from an earlier connection
                // does not stay up once the new one is checked.
                this.lblErrorDatabase.Visible = false;
                this.lblErrorDatabase.Text = "";
                // Reset so that a check which does not finish writing dbTableExists leaves 0. The
                // method then reports the data pool as missing instead of reusing an earlier
                // connection's result.
                this.dbTableExists = 0;
                // b records whether a real connection object was selected; only then are the
                // database steps below run.
                bool b = false;
                HazelnutDatabaseConnectionPlus dbc;
                if (this.cbeDatabaseConnection.SelectedItem != null)
                {
                    // An item that is not a ComboBoxPair is handled like no selection: empty
                    // fields and a blank connection object.
                    if (this.cbeDatabaseConnection.SelectedItem.GetType() == typeof(ComboBoxPair))
                    {

                        b = true;
                        ComboBoxPair cbp = (ComboBoxPair)this.cbeDatabaseConnection.SelectedItem;
                        // dbc is the connection object held by the combo item, so the cache table,
                        // file name and timestamp written to it below stay with that connection
                        // for later calls.
                        dbc = (HazelnutDatabaseConnectionPlus)cbp.Value;

                        this.dbServer = dbc.DatabaseServer;
                        this.dbInstance = dbc.DatabaseInstance;
                        this.dbDatabase = dbc.Database;
                        this.dbUser = dbc.DatabaseUser;
                        this.dbPassword = dbc.getPassword();
                        this.dbWinAuth = dbc.WindowsAuthentication;
                    }
                    else
                    {
                        dbc = new HazelnutDatabaseConnectionPlus();
                        this.dbServer = "";
                        this.dbInstance = "";
                        this.dbDatabase = "";
                        this.dbUser = "";
                        this.dbPassword = "";
                        this.dbWinAuth = false;
                    }
                }
                else
                {
                    dbc = new HazelnutDatabaseConnectionPlus();
                    this.dbServer = "";
                    this.dbInstance = "";
                    this.dbDatabase = "";
                    this.dbUser = "";
                    this.dbPassword = "";
                    this.dbWinAuth = false;
                }
                if (b)
                {
                    frmWaiting fw;
                    // checkForDataPoolTable runs as the dialog's thread. Its result is read from
                    // dbTableExists only after ShowDialog returns.
                    fw = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new System.Threading.Thread(checkForDataPoolTable));
                    fw.toggleAbortButton();
                    fw.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    fw.ShowDialog(Global.MainForm);
                    fw.Dispose();
                    // A positive value from checkForDataPoolTable means the data pool table was
                    // found. Zero or less leads to the DB_DATA_POOL_NOT_FOUND message at the end.
                    if (this.dbTableExists > 0)
                    {
                        bool analyzeDatabase = false;
                        if (!forced)
                        {
                            // These two resets let the code after the dialog tell whether the
                            // database cache was read. getUniqueGroupMembers2Cache sets both only
                            // when it deserializes a table, so otherwise uniqueGroupMembers stays
                            // null and the placeholder timestamp is never compared.
                            this.dbImportTimeStamp = new DateTime(1700, 1, 1);
                            this.uniqueGroupMembers = null;
                            fw = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new System.Threading.Thread(getUniqueGroupMembers2Cache));
                            fw.toggleAbortButton();
                            fw.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                            fw.ShowDialog(Global.MainForm);
                            fw.Dispose();
                            if (this.uniqueGroupMembers != null)
                            {
                                // The connection's copy is replaced when it has none yet or when
                                // the database cache is newer. For example, a database timestamp
                                // of 10:05 against a held copy from 09:30 replaces it, while an
                                // equal timestamp keeps the held copy.
                                if (dbc.UniqueGroupMembers2Table == null || this.dbImportTimeStamp > dbc.UniqueGroupMembers2TimeStamp)
                                {
                                    // The file name joins server, instance, database and the
                                    // authentication flag, plus the user name when Windows
                                    // authentication is off. Each connection and login therefore
                                    // gets its own base name, such as
                                    // ugm2_srv_inst_db_False_user.tmp.
                                    string path = Global.WorkspacePath + "\\Temp\\";
                                    if (!Directory.Exists(path)) { Directory.CreateDirectory(path); }
                                    string fn = path + "ugm2_" + this.dbServer + "_" + this.dbInstance + "_" + this.dbDatabase + "_" + this.dbWinAuth.ToString();
                                    if (!this.dbWinAuth)
                                    {
                                        fn += "_" + this.dbUser;
                                    }
                                    fn += ".tmp";
                                    // If that name is taken, the loop tries _0, then _1 and so on
                                    // before .tmp. With ugm2_x.tmp and ugm2_x_0.tmp both present,
                                    // the second pass turns _0.tmp into _1.tmp and the loop stops
                                    // at ugm2_x_1.tmp, which FileMode.Create then writes.
                                    int j = 0;
                                    while (File.Exists(fn))
                                    {
                                        if (j > 0)
                                        {
                                            fn = fn.Replace("_" + (j - 1).ToString() + ".tmp", "_" + j.ToString() + ".tmp");
                                        }
                                        else
                                        {
                                            fn = fn.Replace(".tmp", "_" + j.ToString() + ".tmp");
                                        }
                                        j++;
                                    }
                                    using (FileStream fos = new FileStream(fn, FileMode.Create))
                                    {
                                        // Binary remoting format makes BinaryFormatter write the
                                        // DataTable's contents in binary form rather than as XML
                                        // inside the stream.
                                        this.uniqueGroupMembers.RemotingFormat = SerializationFormat.Binary;
                                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                                        bformatter.Serialize(fos, this.uniqueGroupMembers);
                                        fos.Flush();
                                    }
                                    // File path, a separate copy of the table and the database
                                    // timestamp are stored together on the connection, so the
                                    // comparison above sees this timestamp on the next call.
                                    dbc.UniqueGroupMembers2File = fn;
                                    dbc.UniqueGroupMembers2Table = this.uniqueGroupMembers.Copy();
                                    dbc.UniqueGroupMembers2TimeStamp = this.dbImportTimeStamp;
                                }
                            }
                            // From here the connection's copy is used, whether it was just
                            // refreshed or held from before. The label shows its timestamp so the
                            // user sees that the data is cached. A full scan is scheduled only
                            // when the connection holds no table.
                            if (dbc.UniqueGroupMembers2Table != null)
                            {
                                this.uniqueGroupMembers = dbc.UniqueGroupMembers2Table.Copy();
                                this.lblErrorDatabase.Visible = true;
                                this.lblErrorDatabase.Text = Utils.getLocalizedString("CACHED_DATA_AS_OF") + " " + dbc.UniqueGroupMembers2TimeStamp.ToShortDateString() + " " + dbc.UniqueGroupMembers2TimeStamp.ToShortTimeString();
                            }
                            else
                            {
                                analyzeDatabase = true;
                            }
                        }
                        else
                        {
                            // forced skips both caches and always scans the database.
                            analyzeDatabase = true;
                        }
                        if (analyzeDatabase)
                        {
                            // getUniqueGroupMembers2 replaces uniqueGroupMembers with whatever the
                            // scan returns, which may be null.
                            fw = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("ANALYZING_DATABASE"), new System.Threading.Thread(getUniqueGroupMembers2));
                            fw.toggleAbortButton();
                            fw.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                            fw.ShowDialog(Global.MainForm);
                            fw.Dispose();
                        }
                        // This block runs for both cached and freshly scanned tables. The file,
                        // the connection's copy and the database cache are written again each
                        // time, with the timestamp set to the current time rather than to the
                        // cache's own time.
                        if (this.uniqueGroupMembers != null)
                        {
                            if (this.uniqueGroupMembers.Rows.Count > 0)
                            {
                                // Same naming and numbering as above: an existing file under the
                                // base name leads to a new _n suffix rather than being
                                // overwritten.
                                string path = Global.WorkspacePath + "\\Temp\\";
                                if (!Directory.Exists(path)) { Directory.CreateDirectory(path); }
                                string fn = path + "ugm2_" + this.dbServer + "_" + this.dbInstance + "_" + this.dbDatabase + "_" + this.dbWinAuth.ToString();
                                if (!this.dbWinAuth)
                                {
                                    fn += "_" + this.dbUser;
                                }
                                fn += ".tmp";
                                int j = 0;
                                while (File.Exists(fn))
                                {
                                    if (j > 0)
                                    {
                                        fn = fn.Replace("_" + (j - 1).ToString() + ".tmp", "_" + j.ToString() + ".tmp");
                                    }
                                    else
                                    {
                                        fn = fn.Replace(".tmp", "_" + j.ToString() + ".tmp");
                                    }
                                    j++;
                                }
                                using (FileStream fos = new FileStream(fn, FileMode.Create))
                                {
                                    this.uniqueGroupMembers.RemotingFormat = SerializationFormat.Binary;
                                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                                    bformatter.Serialize(fos, this.uniqueGroupMembers);
                                    fos.Flush();
                                }
                                dbc.UniqueGroupMembers2File = fn;
                                dbc.UniqueGroupMembers2Table = this.uniqueGroupMembers.Copy();
                                dbc.UniqueGroupMembers2TimeStamp = DateTime.Now;
                                // Stores the current table in the database under
                                // UNIQUE_GROUP_MEMBERS2, the key that getUniqueGroupMembers2Cache
                                // reads on the next non-forced selection.
                                fw = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new System.Threading.Thread(writeUniqueGroupMembers2Cache));
                                fw.toggleAbortButton();
                                fw.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                                fw.ShowDialog(Global.MainForm);
                                fw.Dispose();
                                // The previous selection's key (group, position, signal ID,
                                // source) is saved before the list is cleared, so the same member
                                // can be selected again after the rebuild.
                                object[] lastAvail = null;
                                if (this.cbeGroupPosition.SelectedItem != null && this.cbeGroupPosition.SelectedItem.GetType() == typeof(ComboBoxPair))
                                {
                                    ComboBoxPair p = (ComboBoxPair)this.cbeGroupPosition.SelectedItem;
                                    lastAvail = (object[])p.Value;
                                }
                                // i tracks the index of the item being added, so a match with
                                // lastAvail selects exactly that item.
                                int i = 0;
                                this.cbeGroupPosition.Properties.Items.Clear();
                                this.cbeGroupPosition.SelectedItem = null;
                                this.cbeGroupPosition.Enabled = true;
                                int groupNo = 0;
                                int groupPosition = 0;
                                int signalSource = 1;
                                DeviceRegistryItem devReg = null;
                                string devDescription = Utils.getLocalizedString("UNKNOWN");
                                string devPosChannel = "";
                                // Adds one combo entry per row of the member table, in the table's
                                // row order.
                                foreach (DataRow dr in this.uniqueGroupMembers.Rows)
                                {
                                    // For IDs not matched below, channelT and dgrtVal stay empty,
                                    // and the entry shows group and position followed by an empty
                                    // channel and "()".
                                    string channelT = "";
                                    string dgrtVal = "";
                                    // These ID branches only choose the channel label and the
                                    // measured-value text. IDs are compared as strings, so the
                                    // column's text form must match exactly.
                                    if (Convert.ToString(dr["HDP_SIGNAL_ID"]) == "196608")
                                    {
                                        channelT = Utils.getLocalizedString("CHANNEL_A");
                                        dgrtVal = Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
                                        // The first two IDs use the
                                        // VOLUMETRIC_FLOW_NORMALIZED_TOTAL unit and the next two
                                        // the VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES unit; the
                                        // text is otherwise the same.
                                        dgrtVal += " [" + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL") + "]";
                                    }
                                    else if (Convert.ToString(dr["HDP_SIGNAL_ID"]) == "196864")
                                    {
                                        channelT = Utils.getLocalizedString("CHANNEL_B");
                                        dgrtVal = Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
                                        dgrtVal += " [" + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL") + "]";
                                    }
                                    else if (Convert.ToString(dr["HDP_SIGNAL_ID"]) == "217088")
                                    {
                                        channelT = Utils.getLocalizedString("CHANNEL_A");
                                        dgrtVal = Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
                                        dgrtVal += " [" + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES") + "]";
                                    }
                                    else if (Convert.ToString(dr["HDP_SIGNAL_ID"]) == "221184")
                                    {
                                        channelT = Utils.getLocalizedString("CHANNEL_B");
                                        dgrtVal = Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
                                        dgrtVal += " [" + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES") + "]";
                                    }
                                    else if (Convert.ToString(dr["HDP_SIGNAL_ID"]) == "1074397205")
                                    {
                                        channelT = Utils.getLocalizedString("CHANNEL_A");
                                        dgrtVal = Utils.getLocalizedString("FURNACE_THERMAL_CAPACITY");
                                    }
                                    else if (Convert.ToString(dr["HDP_SIGNAL_ID"]) == "1075119107" || Convert.ToString(dr["HDP_SIGNAL_ID"]) == "1075119363")
                                    {
                                        channelT = Utils.getLocalizedString("CHANNEL_A");
                                        dgrtVal = Utils.getLocalizedString("DGRT_DUMMY");
                                    }
                                    else if (Convert.ToString(dr["HDP_SIGNAL_ID"]) == "1075380227" || Convert.ToString(dr["HDP_SIGNAL_ID"]) == "1075380483" ||
                                        Convert.ToString(dr["HDP_SIGNAL_ID"]) == "1075380739" || Convert.ToString(dr["HDP_SIGNAL_ID"]) == "1075380995" ||
                                        Convert.ToString(dr["HDP_SIGNAL_ID"]) == "1075381251" || Convert.ToString(dr["HDP_SIGNAL_ID"]) == "1075381507" ||
                                        Convert.ToString(dr["HDP_SIGNAL_ID"]) == "1075381763" || Convert.ToString(dr["HDP_SIGNAL_ID"]) == "1075382019" ||
                                        Convert.ToString(dr["HDP_SIGNAL_ID"]) == "1075382275" || Convert.ToString(dr["HDP_SIGNAL_ID"]) == "1075382531" ||
                                        Convert.ToString(dr["HDP_SIGNAL_ID"]) == "1075382787" || Convert.ToString(dr["HDP_SIGNAL_ID"]) == "1075383043" ||
                                        Convert.ToString(dr["HDP_SIGNAL_ID"]) == "1075383299" || Convert.ToString(dr["HDP_SIGNAL_ID"]) == "1075383555" ||
                                        Convert.ToString(dr["HDP_SIGNAL_ID"]) == "1075383811" || Convert.ToString(dr["HDP_SIGNAL_ID"]) == "1075384067")
                                    {
                                        // For this set of IDs the number shown after "#" is the
                                        // hexadecimal digit at index 5 of the ID's eight-digit
                                        // uppercase hex form. For a value written as 0000A100,
                                        // that digit is '1', giving "#1".
                                        int signalID = Convert.ToInt32(dr["HDP_SIGNAL_ID"]);
                                        int signalPosition = Int32.Parse(signalID.ToString("X8").Substring(5, 1), NumberStyles.HexNumber);
                                        channelT = Utils.getLocalizedString("CHANNEL_A");
                                        dgrtVal = Utils.getLocalizedString("DGRT_DUMMY") + " #" + signalPosition.ToString();
                                    }
                                    // Group and position are read from every row regardless of ID;
                                    // a non-numeric value here throws out of the loop.
                                    groupNo = Convert.ToInt32(dr["HDP_GROUP"]);
                                    groupPosition = Convert.ToInt32(dr["HDP_GROUP_IDX"]);
                                    // Tables without an HDP_SIGNAL_SOURCE column are treated as
                                    // source 1, so their entries get the BLACKBOX suffix.
                                    if (dr.Table.Columns.Contains("HDP_SIGNAL_SOURCE"))
                                    {
                                        signalSource = Convert.ToInt32(dr["HDP_SIGNAL_SOURCE"]);
                                    }
                                    else
                                    {
                                        signalSource = 1;
                                    }
                                    // The registry lookup supplies a nickname. A missing device,
                                    // or a nickname equal to the localized UNKNOWN text, leaves
                                    // the entry without the name in parentheses. Group 3, position
                                    // 2 with nickname Boiler gives "(Boiler) 3 / 2 / channel
                                    // (value)".
                                    devReg = Global.getDeviceFromRegistry(groupNo, groupPosition);
                                    devDescription = Utils.getLocalizedString("UNKNOWN");
                                    if (devReg != null)
                                    {
                                        devDescription = devReg.Nickname;
                                    }
                                    if (devDescription != Utils.getLocalizedString("UNKNOWN"))
                                    {
                                        devPosChannel = "(" + devDescription + ") " + groupNo.ToString() + " / " + groupPosition.ToString() + " / " + channelT + " (" + dgrtVal + ")";
                                    }
                                    else
                                    {
                                        devPosChannel = groupNo.ToString() + " / " + groupPosition.ToString() + " / " + channelT + " (" + dgrtVal + ")";
                                    }
                                    // Sources 0, 1 and 2 get a RUNTIME, BLACKBOX or LOGBOOK
                                    // suffix. Any other value gets no suffix but still goes into
                                    // the item's key.
                                    if (signalSource == 0)
                                    {
                                        devPosChannel += " [" + Utils.getLocalizedString("RUNTIME") + "]";
                                    }
                                    else if (signalSource == 1)
                                    {
                                        devPosChannel += " [" + Utils.getLocalizedString("BLACKBOX") + "]";
                                    }
                                    else if (signalSource == 2)
                                    {
                                        devPosChannel += " [" + Utils.getLocalizedString("LOGBOOK") + "]";
                                    }
                                    // The item's value holds four strings;
                                    // cbeGroupPosition_SelectedIndexChanged parses the first three
                                    // as group, position and signal ID.
                                    this.cbeGroupPosition.Properties.Items.Add(
                                        new ComboBoxPair(devPosChannel,
                                            new object[] { groupNo.ToString(), groupPosition.ToString(), dr["HDP_SIGNAL_ID"].ToString(), signalSource.ToString() })
                                    );
                                    // All four key parts are compared as strings. If several rows
                                    // match, the last one stays selected, since SelectedIndex is
                                    // set on each match.
                                    if (lastAvail != null)
                                    {
                                        if (dr["HDP_GROUP"].ToString() == lastAvail[0].ToString() &&
                                            dr["HDP_GROUP_IDX"].ToString() == lastAvail[1].ToString() &&
                                            dr["HDP_SIGNAL_ID"].ToString() == lastAvail[2].ToString() &&
                                            signalSource.ToString() == lastAvail[3].ToString())
                                        {
                                            this.cbeGroupPosition.SelectedIndex = i;
                                        }
                                    }
                                    i++;
                                }
                                // Without a match the first entry is chosen; an empty list
                                // disables the member combo and the start button.
                                if (this.cbeGroupPosition.SelectedItem == null)
                                {
                                    if (this.cbeGroupPosition.Properties.Items.Count > 0)
                                    {
                                        this.cbeGroupPosition.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        this.cbeGroupPosition.Enabled = false;
                                        this.sbtStartAnalysis.Enabled = false;
                                    }
                                }
                                else
                                {
                                    // determineAvailableVolumetricFlowUnits is called here only
                                    // when the earlier selection was restored.
                                    this.cbeGroupPosition.Enabled = true;
                                    determineAvailableVolumetricFlowUnits();
                                }
                            }
                            else
                            {
                                // For an empty member table, the label shows NO_VALID_DATA_FOUND
                                // and the member, date, time and cycle controls are disabled along
                                // with the start button.
                                this.lblErrorDatabase.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("NO_VALID_DATA_FOUND");
                                this.lblErrorDatabase.Visible = true;
                                this.cbeGroupPosition.Enabled = false;
                                this.sbtStartAnalysis.Enabled = false;
                                this.tedFromTime.Enabled = false;
                                this.dteFromDate.Enabled = false;
                                this.tedToTime.Enabled = false;
                                this.dteToDate.Enabled = false;
                                this.cbeCycleValue.Enabled = false;
                            }
                        }
                        else
                        {
                            // A null table, as from a scan that returned nothing, gets the same
                            // message and disabled controls as an empty one.
                            this.lblErrorDatabase.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("NO_VALID_DATA_FOUND");
                            this.lblErrorDatabase.Visible = true;
                            this.cbeGroupPosition.Enabled = false;
                            this.sbtStartAnalysis.Enabled = false;
                            this.tedFromTime.Enabled = false;
                            this.dteFromDate.Enabled = false;
                            this.tedToTime.Enabled = false;
                            this.dteToDate.Enabled = false;
                            this.cbeCycleValue.Enabled = false;
                        }
                    }
                    else
                    {
                        // When the data-pool check gave zero or less, no member lookup runs; the
                        // label shows DB_DATA_POOL_NOT_FOUND and the same controls are disabled.
                        this.lblErrorDatabase.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("DB_DATA_POOL_NOT_FOUND");
                        this.lblErrorDatabase.Visible = true;
                        this.cbeGroupPosition.Enabled = false;
                        this.sbtStartAnalysis.Enabled = false;
                        this.tedFromTime.Enabled = false;
                        this.dteFromDate.Enabled = false;
                        this.tedToTime.Enabled = false;
                        this.dteToDate.Enabled = false;
                        this.cbeCycleValue.Enabled = false;
                    }
                }
            }

            /// <summary>
            /// Worker for the first wait dialog. Each worker here builds a connection string from
            /// the dbServer through dbWinAuth fields, opens an eeDataSource with 36000, makes one
            /// call, closes it and stores the result in a form field. None of them returns a value,
            /// so callers read the field after the dialog ends.
            /// </summary>
            void checkForDataPoolTable()
            {
                eeDataSourceConfig ds = new eeDataSourceConfig(Tools.ConnectionStringWizard(this.dbServer, this.dbInstance, this.dbDatabase,
                    this.dbUser, this.dbPassword, this.dbWinAuth));
                // The same config object is passed for both constructor arguments.
                eeDataSource ds2 = new eeDataSource(ds, ds);
                ds2.open(36000);
                int r = ds2.checkForDataPoolTable();
                ds2.close();
                // Written after close, so dbTableExists keeps the caller's reset value 0 if any
                // earlier step throws.
                this.dbTableExists = r;
            }

            /// <summary>
            /// Full scan: asks the data source for the distinct group members and stores the table,
            /// or null, in uniqueGroupMembers.
            /// </summary>
            void getUniqueGroupMembers2()
            {
                eeDataSourceConfig ds = new eeDataSourceConfig(Tools.ConnectionStringWizard(this.dbServer, this.dbInstance, this.dbDatabase,
                    this.dbUser, this.dbPassword, this.dbWinAuth));
                eeDataSource ds2 = new eeDataSource(ds, ds);
                ds2.open(36000);
                DataTable dbImportData = ds2.getUniqueGroupMembers2();
                ds2.close();
                this.uniqueGroupMembers = dbImportData;
            }

            /// <summary>
            /// Reads the database copy written by writeUniqueGroupMembers2Cache. It expects an
            /// EstersApplicationData whose Data is a byte array holding a
            /// BinaryFormatter-serialized DataTable. Any other shape leaves uniqueGroupMembers and
            /// dbImportTimeStamp as the caller set them.
            /// </summary>
            void getUniqueGroupMembers2Cache()
            {
                eeDataSourceConfig ds = new eeDataSourceConfig(Tools.ConnectionStringWizard(this.dbServer, this.dbInstance, this.dbDatabase,
                    this.dbUser, this.dbPassword, this.dbWinAuth));
                eeDataSource ds2 = new eeDataSource(ds, ds);
                ds2.open(36000);
                object cachedData = ds2.retrieveApplicationData("UNIQUE_GROUP_MEMBERS2");
                if (cachedData != null)
                {
                    if (cachedData.GetType() == typeof(EstersApplicationData))
                    {
                        EstersApplicationData cachedDataEA = (EstersApplicationData)cachedData;
                        if (cachedDataEA.Data != null)
                        {
                            if (cachedDataEA.Data.GetType() == typeof(byte[]))
                            {
                                MemoryStream st = new MemoryStream((byte[])cachedDataEA.Data);
                                DataTable dbì = new DataTable();
                                dbì.RemotingFormat = SerializationFormat.Binary;
                                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bformatter =
                                        new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                                // DataTableBinder is set on the formatter before Deserialize, so
                                // type resolution during the read goes through it.
                                bformatter.Binder = new DataTableBinder();
                                dbì = (DataTable)bformatter.Deserialize(st);
                                st.Close();
                                st.Dispose();
                                st = null;
                                if (dbì != null)
                                {
                                    // Table and timestamp are set together, so a non-null
                                    // uniqueGroupMembers in the caller always comes with the
                                    // cache's own timestamp.
                                    this.uniqueGroupMembers = dbì.Copy();
                                    this.dbImportTimeStamp = cachedDataEA.TimeStamp;
                                }
                            }
                        }
                    }
                }
                // The data source is closed on every path that finishes normally, including when
                // nothing usable was cached.
                ds2.close();
            }

            /// <summary>
            /// Stores uniqueGroupMembers under the same key that getUniqueGroupMembers2Cache reads;
            /// the caller runs it only with a non-empty table.
            /// </summary>
            void writeUniqueGroupMembers2Cache()
            {
                eeDataSourceConfig ds = new eeDataSourceConfig(Tools.ConnectionStringWizard(this.dbServer, this.dbInstance, this.dbDatabase,
                    this.dbUser, this.dbPassword, this.dbWinAuth));
                eeDataSource ds2 = new eeDataSource(ds, ds);
                ds2.open(36000);
                ds2.insertApplicationData("UNIQUE_GROUP_MEMBERS2", this.uniqueGroupMembers);
                ds2.close();
            }

            /// <summary>
            /// Fetches the time bounds for the member given by valGroup, valPosition and dbValueId
            /// into dbImportData2. The caller treats a two-row result as first and last timestamp.
            /// </summary>
            void getDateMargins()
            {
                eeDataSourceConfig ds = new eeDataSourceConfig(Tools.ConnectionStringWizard(this.dbServer, this.dbInstance, this.dbDatabase,
                    this.dbUser, this.dbPassword, this.dbWinAuth));
                eeDataSource ds2 = new eeDataSource(ds, ds);
                DataTable dbImportData = null;
                ds2.open(36000);
                dbImportData = ds2.getValueDateMargins(valGroup, valPosition, dbValueId, 1, Global.UtcDifference);
                ds2.close();
                this.dbImportData2 = dbImportData;
            }

            /// <summary>
            /// Fills avlModes with the volumetric-flow modes found for dbValueId between selMinDate
            /// and selMaxDate, so those fields must be set before this worker starts.
            /// </summary>
            void determineVolFlowUnit()
            {
                eeDataSourceConfig ds = new eeDataSourceConfig(Tools.ConnectionStringWizard(this.dbServer, this.dbInstance, this.dbDatabase,
                    this.dbUser, this.dbPassword, this.dbWinAuth));
                eeDataSource ds2 = new eeDataSource(ds, ds);
                ds2.open(36000);
                this.avlModes = ds2.determineAvailableVolumetricFlowModes(this.dbValueId, this.selMinDate, this.selMaxDate, Global.UtcDifference);
                ds2.close();
            }

            /// <summary>
            /// Runs when a member is chosen. It parses the stored key into valGroup, valPosition
            /// and dbValueId, fetches the member's date margins in a wait dialog, and on success
            /// bounds the date and time editors to them. The fourth key part, the signal source, is
            /// not read here.
            /// </summary>
            private void cbeGroupPosition_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Cleared first, so a fetch that sets nothing ends in the NO_VALID_DATA_FOUND
                // branch instead of reusing the previous member's bounds.
                this.dbImportData2 = null;
                this.lblErrorGroupPosition.Visible = false;
                if (this.cbeGroupPosition.SelectedItem == null)
                {
                    // A null selection returns before any parsing or database call, leaving the
                    // date editors as they were.
                    return;
                }
                object[] data = (object[])((ComboBoxPair)this.cbeGroupPosition.SelectedItem).Value;
                this.valGroup = int.Parse(data[0].ToString());
                this.valPosition = int.Parse(data[1].ToString());
                this.dbValueId = int.Parse(data[2].ToString());
                // This dialog gets an extra 36000 argument that the connection-selection dialogs
                // do not pass.
                frmWaiting fw = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("ANALYZING_DATABASE"),
                    new System.Threading.Thread(getDateMargins), 36000);
                fw.toggleAbortButton();
                fw.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                fw.ShowDialog(Global.MainForm);
                fw.Dispose();
                if (this.dbImportData2 != null)
                {
                    // Exactly two rows are needed: row 0 gives the start and row 1 the end. Any
                    // other count is treated as no valid data.
                    if (this.dbImportData2.Rows.Count == 2)
                    {
                        DateTime start = Convert.ToDateTime(this.dbImportData2.Rows[0]["HDP_TIMESTAMP"]);
                        DateTime end = Convert.ToDateTime(this.dbImportData2.Rows[1]["HDP_TIMESTAMP"]);
                        // An end before the start only shows a message; the earlier dates, labels
                        // and editor states are kept.
                        if (end < start)
                        {
                            XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, Utils.getLocalizedString("INVALID_TIMESPAN"), Utils.getLocalizedString("ERROR"), MessageBoxButtons.OK);
                        }
                        else
                        {
                            this.dbMinDate = start;
                            this.dbMaxDate = end;
                            this.lblTimeSpanFrom.Text = start.ToString();
                            this.lblTimeSpanTo.Text = end.ToString();
                            // _internal is true only while the editors are set from code, and is
                            // cleared right after.
                            this._internal = true;
                            // Both date editors are limited to the same start-to-end range, with
                            // bounds set before values. The From pair opens at the start and the
                            // To pair at the end, so the initial selection covers the member's
                            // whole range.
                            this.dteFromDate.Properties.MinValue = start;
                            this.dteFromDate.Properties.MaxValue = end;
                            this.dteFromDate.EditValue = start;
                            this.tedFromTime.EditValue = start;
                            this.dteToDate.Properties.MinValue = start;
                            this.dteToDate.Properties.MaxValue = end;
                            this.dteToDate.EditValue = end;
                            this.tedToTime.EditValue = end;
                            this._internal = false;
                            // The editors are enabled only once their values lie inside the new
                            // range; cbeCycleValue is not re-enabled here.
                            this.tedFromTime.Enabled = true;
                            this.dteFromDate.Enabled = true;
                            this.tedToTime.Enabled = true;
                            this.dteToDate.Enabled = true;
                            // With the new range in place, determineAvailableVolumetricFlowUnits
                            // is called for the newly selected member.
                            determineAvailableVolumetricFlowUnits();
                        }
                    }
                    else
                    {
                        // A result with any row count other than two shows the error on the member
                        // label and disables the date, time and cycle controls.
                        this.lblErrorGroupPosition.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("NO_VALID_DATA_FOUND");
                        this.lblErrorGroupPosition.Visible = true;
                        this.tedFromTime.Enabled = false;
                        this.dteFromDate.Enabled = false;
                        this.tedToTime.Enabled = false;
                        this.dteToDate.Enabled = false;
                        this.cbeCycleValue.Enabled = false;
                    }
                }
                else
                {
                    // A null result, from a fetch that set nothing, gets the same message and
                    // disabled controls.
                    this.lblErrorGroupPosition.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("NO_VALID_DATA_FOUND");
                    this.lblErrorGroupPosition.Visible = true;
                    this.tedFromTime.Enabled = false;
                    this.dteFromDate.Enabled = false;
                    this.tedToTime.Enabled = false;
                    this.dteToDate.Enabled = false;
                    this.cbeCycleValue.Enabled = false;
                }
            }

    }
}
