/*
 * Manages the storage service's setup in two tabs. Focusing a control database in the upper grid
 * stores its connection in _curHhbc, reads its storage databases and devices on a worker thread
 * behind a modal waiting dialog, and rebinds both lower grids. That rebind keeps the grids' layout
 * and, on a refresh, their focused rows. Add, edit and remove commands gather input through
 * dialogs and pass it to runE3ServiceTask, whose worker shares _taskId, _taskData and _taskErr
 * with it; both lists reload afterwards. The services tab enables service commands to fit the
 * focused service's state. The flags _refreshing and _internal mark changes the code makes itself.
 */
#region Using directives

using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Helpers;
using HazelnutLib2;

#endregion

namespace DorveVio
{
    public partial class frmE3ServiceConfig : RibbonForm
    {
        /// <summary>
        /// Loads the lower grids for the newly focused control database row.
        /// refreshE3ServiceControlDatabase also calls it, passing the same handle as previous and
        /// current, and only that case keeps the lower grids' focused rows. The ribbon buttons are
        /// switched first, so they match the focused row even when the load later fails.
        /// </summary>
        private void gvE3ServiceControlDatabases_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // A call that arrives while a load is still under way returns at once without
                // doing anything, so loads never nest inside each other.
                if (!this._refreshing)
                {
                    // _refreshing must be reset on every path, at the end of the normal path and
                    // in the catch below. Otherwise every later focus change would be ignored.
                    this._refreshing = true;
                    // Negative handles, such as no focused row or a group row, fall to the else
                    // branch at the end, which disables all commands that act on a row and unbinds
                    // both lower grids.
                    if (e.FocusedRowHandle >= 0)
                    {
                        // sbtInstallE3ServiceInstance is switched on here, and neither else branch
                        // further down turns it off again.
                        this.sbtInstallE3ServiceInstance.Enabled = true;
                        this.bbiEditE3ServiceControlDatabase.Enabled = true;
                        this.bbiRemoveE3ServiceControlDatabase.Enabled = true;
                        this.bbiAddE3ServiceDevice.Enabled = true;
                        this.bbiRefreshE3ServiceControlDatabase.Enabled = true;

                        // The load runs only when the control grid is bound to a DataTable and
                        // shown in a plain GridView. Otherwise nothing is loaded, and the buttons
                        // enabled just above stay on.
                        if (this.gcE3ServiceControlDatabases.DataSource != null)
                        {
                            if (this.gcE3ServiceControlDatabases.DataSource.GetType() == typeof(DataTable))
                            {
                                if (this.gcE3ServiceControlDatabases.MainView != null)
                                {
                                    if (this.gcE3ServiceControlDatabases.MainView.GetType() == typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                                    {
                                        DevExpress.XtraGrid.Views.Grid.GridView gView = (DevExpress.XtraGrid.Views.Grid.GridView)this.gcE3ServiceControlDatabases.MainView;

                                        gView.OptionsView.ColumnAutoWidth = true;

                                        // GetDataRow maps the view's row handle to the underlying
                                        // DataRow, so the lookup hits the right row even when the
                                        // grid is sorted. E3S_CONNECTION holds the connection
                                        // object itself, not text.
                                        DataRow curRow = gView.GetDataRow(e.FocusedRowHandle);
                                        HazelnutDatabaseConnectionPlus curHhbc = (HazelnutDatabaseConnectionPlus)curRow["E3S_CONNECTION"];

                                        // The worker thread reads _curHhbc and writes the two list
                                        // fields, so the connection is stored before the dialog
                                        // opens. Clearing both lists first means a failed or
                                        // skipped load binds null instead of the previous control
                                        // database's data.
                                        this._curHhbc = curHhbc;
                                        this._curDbSrvDBs = null;
                                        this._curDbSrvDevs = null;
                                        frmWaiting w;
                                        // The load runs on the thread handed to the waiting
                                        // dialog. The code after ShowDialog binds whatever that
                                        // thread left in _curDbSrvDBs and _curDbSrvDevs.
                                        w = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"),
                                            Utils.getLocalizedString("ANALYZING_DATABASE"),
                                            new System.Threading.Thread(new System.Threading.ThreadStart(this.refreshDatabaseAndDeviceLists)),
                                            36000);
                                        w.toggleAbortButton();
                                        w.StartPosition = FormStartPosition.CenterParent;
                                        w.ShowDialog(Global.MainForm);
                                        w.Dispose();

                                        // -1 means there is no row to refocus. It stays -1 unless
                                        // this is a refresh of the same row and the lower grid has
                                        // a focused row with a non-null first value.
                                        int focDBRow = -1;
                                        int focDevRow = -1;

                                        // Only a call with equal previous and current handles, as
                                        // refreshE3ServiceControlDatabase makes, remembers the
                                        // lower grids' focused ids. A move to another control
                                        // database starts the lower grids with their default
                                        // focus.
                                        if (e.PrevFocusedRowHandle == e.FocusedRowHandle && e.FocusedRowHandle != -1)
                                        {
                                            if (this.gcE3ServiceDatabases.DataSource != null)
                                            {
                                                if (this.gcE3ServiceDatabases.DataSource.GetType() == typeof(DataTable))
                                                {
                                                    if (this.gcE3ServiceDatabases.MainView != null)
                                                    {
                                                        if (this.gcE3ServiceDatabases.MainView.GetType() == typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                                                        {
                                                            DevExpress.XtraGrid.Views.Grid.GridView gcView = (DevExpress.XtraGrid.Views.Grid.GridView)this.gcE3ServiceDatabases.MainView;
                                                            if (gcView.FocusedRowHandle != -1)
                                                            {
                                                                // The id comes from column 0 of the underlying
                                                                // DataRow, not from a grid column, so it does not
                                                                // depend on the order or visibility of columns in
                                                                // the view.
                                                                DataRowView curDataView = (DataRowView)gcView.GetRow(gcView.FocusedRowHandle);
                                                                if (curDataView.Row != null)
                                                                {
                                                                    if (curDataView.Row.ItemArray.Length > 0)
                                                                    {
                                                                        if (curDataView.Row.ItemArray[0] != null)
                                                                        {
                                                                            if (curDataView.Row.ItemArray[0] != DBNull.Value)
                                                                            {
                                                                                // Example: a focused storage database row whose
                                                                                // first value is 7 leaves focDBRow at 7, which the
                                                                                // scan further down looks up again after the rebind.
                                                                                focDBRow = Convert.ToInt32(curDataView.Row.ItemArray[0]);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                            if (this.gcE3ServiceDevices.DataSource != null)
                                            {
                                                if (this.gcE3ServiceDevices.DataSource.GetType() == typeof(DataTable))
                                                {
                                                    if (this.gcE3ServiceDevices.MainView != null)
                                                    {
                                                        if (this.gcE3ServiceDevices.MainView.GetType() == typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                                                        {
                                                            DevExpress.XtraGrid.Views.Grid.GridView gdView = (DevExpress.XtraGrid.Views.Grid.GridView)this.gcE3ServiceDevices.MainView;
                                                            if (gdView.FocusedRowHandle != -1)
                                                            {
                                                                // Same lookup for the device grid; the first value
                                                                // of the focused device row goes into focDevRow.
                                                                DataRowView curDataView = (DataRowView)gdView.GetRow(gdView.FocusedRowHandle);
                                                                if (curDataView.Row != null)
                                                                {
                                                                    if (curDataView.Row.ItemArray.Length > 0)
                                                                    {
                                                                        if (curDataView.Row.ItemArray[0] != null)
                                                                        {
                                                                            if (curDataView.Row.ItemArray[0] != DBNull.Value)
                                                                            {
                                                                                focDevRow = Convert.ToInt32(curDataView.Row.ItemArray[0]);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        // GridControlState is given the hidden prefixed id field
                                        // as its key and takes the databases view's state before
                                        // the new table is bound.
                                        GridControlState s = new GridControlState(new GridControlState.ViewDescriptor[] { new GridControlState.ViewDescriptor("", "[DBen.E3-Storage-DB-Id.]") });
                                        s.SaveViewInfo(this.gvE3ServiceDatabases);
                                        // Saving the layout before the rebind and restoring it
                                        // afterwards keeps user settings such as column widths,
                                        // order and sorting across the change of table. The stream
                                        // is rewound before both the save and the restore, because
                                        // reading from its end would find nothing.
                                        MemoryStream stream = new MemoryStream();
                                        stream.Flush();
                                        stream.Seek(0, SeekOrigin.Begin);
                                        this.gvE3ServiceDatabases.SaveLayoutToStream(stream);
                                        stream.Flush();
                                        // The bound value is null when the load failed or was
                                        // skipped. The grid then shows no rows, and the restore
                                        // still runs on the empty view.
                                        this.gcE3ServiceDatabases.DataSource = this._curDbSrvDBs;
                                        stream.Seek(0, SeekOrigin.Begin);
                                        this.gvE3ServiceDatabases.RestoreLayoutFromStream(stream);

                                        // Same round trip for the device grid on a fresh stream.
                                        // Unlike the database grid, this one also loads its
                                        // captured view info back after the layout restore.
                                        GridControlState x = new GridControlState(new GridControlState.ViewDescriptor[] { new GridControlState.ViewDescriptor("", "[Geraete.Unit.]") });
                                        stream = new MemoryStream();
                                        stream.Flush();
                                        stream.Seek(0, SeekOrigin.Begin);
                                        x.SaveViewInfo(this.gvE3ServiceDevices);
                                        this.gvE3ServiceDevices.SaveLayoutToStream(stream);
                                        stream.Flush();
                                        this.gcE3ServiceDevices.DataSource = this._curDbSrvDevs;
                                        stream.Seek(0, SeekOrigin.Begin);
                                        this.gvE3ServiceDevices.RestoreLayoutFromStream(stream);
                                        x.LoadViewInfo(this.gvE3ServiceDevices);

                                        stream.Flush();
                                        stream.Close();
                                        stream.Dispose();

                                        // _internal is raised only while the code itself moves
                                        // focus in the lower grids, so handlers that check it can
                                        // tell these moves from the user's.
                                        this._internal = true;

                                        if (focDBRow != -1)
                                        {
                                            if (this.gcE3ServiceDatabases.DataSource != null)
                                            {
                                                if (this.gcE3ServiceDatabases.DataSource.GetType() == typeof(DataTable))
                                                {
                                                    if (this.gcE3ServiceDatabases.MainView != null)
                                                    {
                                                        if (this.gcE3ServiceDatabases.MainView.GetType() == typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                                                        {
                                                            DataTable curDataTable = (DataTable)this.gcE3ServiceDatabases.DataSource;
                                                            DevExpress.XtraGrid.Views.Grid.GridView gcView = (DevExpress.XtraGrid.Views.Grid.GridView)this.gcE3ServiceDatabases.MainView;
                                                            if (curDataTable != null)
                                                            {
                                                                if (curDataTable.Rows.Count > 0)
                                                                {
                                                                    int numRow = 0;
                                                                    // The table is scanned in data order, with numRow
                                                                    // counting positions. With no matching id, focus
                                                                    // stays where the rebind and layout restore left it.
                                                                    foreach (DataRow curRow2 in curDataTable.Rows)
                                                                    {
                                                                        if (Convert.ToInt32(curRow2[0]) == focDBRow)
                                                                        {
                                                                            // GetRowHandle turns the data index into the view's
                                                                            // row handle, so the right row gets focus even in a
                                                                            // sorted view. Example: id 7 in the third table row
                                                                            // gives numRow 2 and focuses the handle of data row
                                                                            // 2.
                                                                            gcView.FocusedRowHandle = gcView.GetRowHandle(numRow);
                                                                            break;
                                                                        }
                                                                        else
                                                                        {
                                                                            numRow++;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        // Same scan for the device grid with the remembered unit
                                        // id.
                                        if (focDevRow != -1)
                                        {
                                            if (this.gcE3ServiceDevices.DataSource != null)
                                            {
                                                if (this.gcE3ServiceDevices.DataSource.GetType() == typeof(DataTable))
                                                {
                                                    if (this.gcE3ServiceDevices.MainView != null)
                                                    {
                                                        if (this.gcE3ServiceDevices.MainView.GetType() == typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                                                        {
                                                            DataTable curDataTable = (DataTable)this.gcE3ServiceDevices.DataSource;
                                                            DevExpress.XtraGrid.Views.Grid.GridView gdView = (DevExpress.XtraGrid.Views.Grid.GridView)this.gcE3ServiceDevices.MainView;
                                                            if (curDataTable != null)
                                                            {
                                                                if (curDataTable.Rows.Count > 0)
                                                                {
                                                                    int numRow = 0;
                                                                    foreach (DataRow curRow2 in curDataTable.Rows)
                                                                    {
                                                                        if (Convert.ToInt32(curRow2[0]) == focDevRow)
                                                                        {
                                                                            gdView.FocusedRowHandle = gdView.GetRowHandle(numRow);
                                                                            break;
                                                                        }
                                                                        else
                                                                        {
                                                                            numRow++;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        this._internal = false;

                                        // Columns[3] is the fourth column in the view's
                                        // collection. It gets an ascending sort only when the
                                        // restored layout has no sort at all, so a sort the user
                                        // chose wins.
                                        if (this.gvE3ServiceDevices.SortedColumns.Count == 0)
                                        {
                                            this.gvE3ServiceDevices.Columns[3].SortOrder = ColumnSortOrder.Ascending;
                                        }

                                        // Both add commands are on after a load that got this far.
                                        // The database add is switched on only here, while the
                                        // device add was already enabled at the start.
                                        this.bbiAddE3ServiceDatabase.Enabled = true;
                                        this.bbiAddE3ServiceDevice.Enabled = true;

                                        // Calling the lower grids' focus handlers with their
                                        // current handles syncs their edit and remove commands to
                                        // the rows focused after the rebind. A handle below 0
                                        // disables those commands.
                                        this.gvE3ServiceDatabases_FocusedRowChanged(this.gvE3ServiceDatabases, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(this.gvE3ServiceDatabases.FocusedRowHandle, this.gvE3ServiceDatabases.FocusedRowHandle));
                                        this.gvE3ServiceDevices_FocusedRowChanged(this.gvE3ServiceDevices, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(this.gvE3ServiceDevices.FocusedRowHandle, this.gvE3ServiceDevices.FocusedRowHandle));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Reached when a real row is focused but the control grid has no
                            // DataTable. The commands that need a control database are turned off
                            // and both lower grids are unbound, while _curHhbc keeps its last
                            // value.
                            this.bbiEditE3ServiceControlDatabase.Enabled = false;
                            this.bbiRemoveE3ServiceControlDatabase.Enabled = false;
                            this.bbiAddE3ServiceDatabase.Enabled = false;
                            this.bbiAddE3ServiceDevice.Enabled = false;
                            this.bbiRefreshE3ServiceControlDatabase.Enabled = false;
                            this.gcE3ServiceDatabases.DataSource = null;
                            this.gcE3ServiceDevices.DataSource = null;
                        }
                    }
                    else
                    {
                        // No control database row is focused, so every command that acts on one,
                        // or on the lower grids' rows, is disabled and both lower grids are
                        // unbound. _curHhbc is not cleared here either.
                        this.bbiEditE3ServiceControlDatabase.Enabled = false;
                        this.bbiRemoveE3ServiceControlDatabase.Enabled = false;
                        this.bbiAddE3ServiceDatabase.Enabled = false;
                        this.bbiEditE3ServiceDatabase.Enabled = false;
                        this.bbiRemoveE3ServiceDatabase.Enabled = false;
                        this.bbiAddE3ServiceDevice.Enabled = false;
                        this.bbiEditE3ServiceDevice.Enabled = false;
                        this.bbiRemoveE3ServiceDevice.Enabled = false;
                        this.bbiRefreshE3ServiceControlDatabase.Enabled = false;
                        this.gcE3ServiceDatabases.DataSource = null;
                        this.gcE3ServiceDevices.DataSource = null;
                    }
                    this._refreshing = false;
                }
            }
            catch (Exception x)
            {
                // Any exception ends the load without a message to the user. The flag is reset so
                // that later focus changes are handled again.
                string testString = x.Message;
                this._refreshing = false;
            }
        }

        /// <summary>
        /// Runs on the worker thread of the waiting dialog, so it touches no controls. It reads
        /// _serviceInstallerProcess and _curHhbc and writes only the two list fields. Every path
        /// ends with both fields set, either to tables or to null.
        /// </summary>
        private void refreshDatabaseAndDeviceLists()
        {
            // While _serviceInstallerProcess is set, no database is read and both lists become
            // null.
            if (this._serviceInstallerProcess == null)
            {
                if (this._curHhbc != null)
                {
                    // The connection string is built from the stored control connection: server,
                    // instance, database, user, password and its Windows authentication flag. The
                    // same config object goes to both constructor parameters of eeDataSource.
                    eeDataSourceConfig e = new eeDataSourceConfig(Tools.ConnectionStringWizard(this._curHhbc.DatabaseServer, this._curHhbc.DatabaseInstance, this._curHhbc.Database, this._curHhbc.DatabaseUser, this._curHhbc.getPassword(), this._curHhbc.WindowsAuthentication));
                    eeDataSource ee = new eeDataSource(e, e);
                    // Both lists are read over one open connection, which is closed afterwards. A
                    // failure while opening or reading sets both fields to null, and the handler
                    // then binds null.
                    try
                    {
                        ee.open(36000);
                        DataTable curDataTable = ee.getE3ServiceDatabases();
                        this._curDbSrvDBs = curDataTable;
                        curDataTable = ee.getE3ServiceDevices();
                        this._curDbSrvDevs = curDataTable;
                        ee.close();
                    }
                    catch (Exception)
                    {
                        this._curDbSrvDevs = null;
                        this._curDbSrvDBs = null;
                    }
                }
                else
                {
                    this._curDbSrvDevs = null;
                    this._curDbSrvDBs = null;
                }
            }
            else
            {
                this._curDbSrvDevs = null;
                this._curDbSrvDBs = null;
            }
        }

        /// <summary>
        /// Sets captions, order and edit rights of the storage database grid whenever a DataTable
        /// is bound in a plain GridView. Any other data source or view is left as it is. Every
        /// column ends up read-only.
        /// </summary>
        private void gcE3ServiceDatabases_DataSourceChanged(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.GridControl curGrid = (DevExpress.XtraGrid.GridControl)sender;

            if (curGrid.DataSource != null)
            {
                if (curGrid.DataSource.GetType() == typeof(DataTable))
                {
                    if (curGrid.MainView != null)
                    {
                        if (curGrid.MainView.GetType() == typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                        {
                            DevExpress.XtraGrid.Views.Grid.GridView curView = (DevExpress.XtraGrid.Views.Grid.GridView)curGrid.MainView;
                            curView.OptionsView.ColumnAutoWidth = true;

                            foreach (DevExpress.XtraGrid.Columns.GridColumn curColumn in curView.Columns)
                            {
                                // The grid carries two id fields. This prefixed one is the key
                                // that edits, removals and GridControlState use, and it stays
                                // hidden for good. The plain E3-Storage-DB-Id. column below is the
                                // one shown first.
                                if (curColumn.FieldName == "DBen.E3-Storage-DB-Id.")
                                {
                                    curColumn.Caption = "ID";
                                    curColumn.Visible = false;
                                    curColumn.OptionsColumn.AllowEdit = false;
                                    curColumn.OptionsColumn.AllowShowHide = false;
                                }
                                else if (curColumn.FieldName == "E3-Storage-DB-Id.")
                                {
                                    curColumn.VisibleIndex = 0;
                                    curColumn.Caption = "ID";
                                    curColumn.Visible = true;
                                    curColumn.OptionsColumn.AllowEdit = false;
                                }
                                else if (curColumn.FieldName == "E3-Storage-DB-connstring.")
                                {
                                    // The connection string and unit count are hidden and cannot
                                    // be brought back through the column chooser. Their captions
                                    // are fixed text, not localized strings.
                                    curColumn.Caption = "CONNECTION_STRING";
                                    curColumn.Visible = false;
                                    curColumn.OptionsColumn.AllowEdit = false;
                                    curColumn.OptionsColumn.AllowShowHide = false;
                                }
                                else if (curColumn.FieldName == "Storage-Unitanzahl.")
                                {
                                    curColumn.Caption = "MAX_UNITS";
                                    curColumn.Visible = false;
                                    curColumn.OptionsColumn.AllowEdit = false;
                                    curColumn.OptionsColumn.AllowShowHide = false;
                                }
                                else if (curColumn.FieldName == "Einleselatenz in ms.")
                                {
                                    // The VisibleIndex values give the left-to-right order: ID 0,
                                    // server 1, instance 2, database 3, user 4, protocol 5,
                                    // latency 6, connected 7.
                                    curColumn.VisibleIndex = 6;
                                    curColumn.Caption = Utils.getLocalizedString("READ_LATENCY");
                                    curColumn.OptionsColumn.AllowEdit = false;
                                }
                                else if (curColumn.FieldName == "E3-Storage.Protokoll")
                                {
                                    curColumn.VisibleIndex = 5;
                                    curColumn.Caption = Utils.getLocalizedString("PROTOCOL");
                                    curColumn.OptionsColumn.AllowEdit = false;
                                }
                                else if (curColumn.FieldName == "E3-Storage.Server")
                                {
                                    curColumn.VisibleIndex = 1;
                                    curColumn.Caption = Utils.getLocalizedString("SERVER");
                                    curColumn.OptionsColumn.AllowEdit = false;
                                }
                                else if (curColumn.FieldName == "E3-Storage.Serverinstanz")
                                {
                                    curColumn.VisibleIndex = 2;
                                    curColumn.Caption = Utils.getLocalizedString("DB_INSTANCE");
                                    curColumn.OptionsColumn.AllowEdit = false;
                                }
                                else if (curColumn.FieldName == "E3-Storage.DB-Name")
                                {
                                    curColumn.VisibleIndex = 3;
                                    curColumn.Caption = Utils.getLocalizedString("DATABASE");
                                    curColumn.OptionsColumn.AllowEdit = false;
                                }
                                else if (curColumn.FieldName == "E3-Storage.DB-User")
                                {
                                    curColumn.VisibleIndex = 4;
                                    curColumn.Caption = Utils.getLocalizedString("USER");
                                    curColumn.OptionsColumn.AllowEdit = false;
                                }
                                else if (curColumn.FieldName == "E3-Storage.DB-Passwort")
                                {
                                    // VisibleIndex is set before Visible = false because assigning
                                    // a non-negative VisibleIndex shows the column. In the reverse
                                    // order the password column would end up visible.
                                    curColumn.VisibleIndex = 8;
                                    curColumn.Visible = false;
                                    curColumn.OptionsColumn.AllowShowHide = false;
                                    curColumn.Caption = Utils.getLocalizedString("PASSWORD");
                                    curColumn.OptionsColumn.AllowEdit = false;
                                }
                                else if (curColumn.FieldName == "E3-Storage.DB wird gerade abgefragt")
                                {
                                    curColumn.VisibleIndex = 7;
                                    curColumn.Caption = Utils.getLocalizedString("CONNECTED");
                                    curColumn.OptionsColumn.AllowEdit = false;
                                }
                                else
                                {
                                    // Columns not named above keep their default caption and
                                    // visibility; only editing is turned off.
                                    curColumn.OptionsColumn.AllowEdit = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same kind of setup for the device grid. Unlike the database grid, columns not named here
        /// are hidden and cannot be shown by the user.
        /// </summary>
        private void gcE3ServiceDevices_DataSourceChanged(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.GridControl curGrid = (DevExpress.XtraGrid.GridControl)sender;

            if (curGrid.DataSource != null)
            {
                if (curGrid.DataSource.GetType() == typeof(DataTable))
                {
                    if (curGrid.MainView != null)
                    {
                        if (curGrid.MainView.GetType() == typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                        {
                            DevExpress.XtraGrid.Views.Grid.GridView curView = (DevExpress.XtraGrid.Views.Grid.GridView)curGrid.MainView;
                            curView.OptionsView.ColumnAutoWidth = true;

                            foreach (DevExpress.XtraGrid.Columns.GridColumn curColumn in curView.Columns)
                            {
                                // The prefixed Geraete.Unit. field is the unit id that the edit
                                // and remove commands send and the key given to GridControlState.
                                // Both unit id columns stay hidden.
                                if (curColumn.FieldName == "Geraete.Unit.")
                                {
                                    curColumn.Caption = "ID";
                                    curColumn.Visible = false;
                                    curColumn.OptionsColumn.AllowEdit = false;
                                    curColumn.OptionsColumn.AllowShowHide = false;
                                }
                                else if (curColumn.FieldName == "Unit.")
                                {
                                    // As with the password column, Visible = false must follow the
                                    // VisibleIndex assignment, or the column would show.
                                    curColumn.VisibleIndex = 0;
                                    curColumn.Caption = "ID";
                                    curColumn.Visible = false;
                                    curColumn.OptionsColumn.AllowEdit = false;
                                    curColumn.OptionsColumn.AllowShowHide = false;
                                }
                                else if (curColumn.FieldName == "DNS/IP-Addresse.")
                                {
                                    curColumn.VisibleIndex = 4;
                                    curColumn.Caption = Utils.getLocalizedString("DNS_IP");
                                    curColumn.OptionsColumn.AllowEdit = false;
                                }
                                else if (curColumn.FieldName == "Beschreibung.")
                                {
                                    curColumn.VisibleIndex = 2;
                                    curColumn.Caption = Utils.getLocalizedString("DESCRIPTION");
                                    curColumn.OptionsColumn.AllowEdit = false;
                                }
                                else if (curColumn.FieldName == "Portnummer.")
                                {
                                    curColumn.VisibleIndex = 5;
                                    curColumn.Caption = Utils.getLocalizedString("PORT");
                                    curColumn.OptionsColumn.AllowEdit = false;
                                }
                                else if (curColumn.FieldName == "Datenspur.")
                                {
                                    curColumn.VisibleIndex = 6;
                                    curColumn.Caption = Utils.getLocalizedString("TRACK");
                                    curColumn.OptionsColumn.AllowEdit = false;
                                }
                                else if (curColumn.FieldName == "E3-Storage-DB-Id.")
                                {
                                    curColumn.VisibleIndex = 7;
                                    curColumn.Caption = Utils.getLocalizedString("DATABASE");
                                    curColumn.OptionsColumn.AllowEdit = false;
                                }
                                else if (curColumn.FieldName == "aktiv.")
                                {
                                    // The shown order from the left is enabled 1, description 2,
                                    // last import 3, address 4, port 5, track 6, database 7 and
                                    // broadcast port 13. The enabled column gets a width of 50.
                                    curColumn.VisibleIndex = 1;
                                    curColumn.Caption = Utils.getLocalizedString("ENABLED");
                                    curColumn.OptionsColumn.AllowEdit = false;
                                    curColumn.Width = 50;
                                }
                                else if (curColumn.FieldName == "Zeitplan.Start als UTC.")
                                {
                                    // The three schedule columns start hidden but, unlike the id
                                    // columns, may be shown through the column chooser. Their text
                                    // comes from the display-text handler below.
                                    curColumn.VisibleIndex = 8;
                                    curColumn.Caption = Utils.getLocalizedString("QUERY_START");
                                    curColumn.OptionsColumn.AllowEdit = false;
                                    curColumn.Visible = false;
                                    curColumn.OptionsColumn.AllowShowHide = true;
                                }
                                else if (curColumn.FieldName == "Zeitplan.Arbeitsdauer in ms.")
                                {
                                    curColumn.VisibleIndex = 9;
                                    curColumn.Caption = Utils.getLocalizedString("QUERY_FREQUENCY");
                                    curColumn.OptionsColumn.AllowEdit = false;
                                    curColumn.Visible = false;
                                    curColumn.OptionsColumn.AllowShowHide = true;
                                }
                                else if (curColumn.FieldName == "Zeitplan.Ruhedauer in ms.")
                                {
                                    curColumn.VisibleIndex = 10;
                                    curColumn.Caption = Utils.getLocalizedString("QUERY_DURATION");
                                    curColumn.OptionsColumn.AllowEdit = false;
                                    curColumn.Visible = false;
                                    curColumn.OptionsColumn.AllowShowHide = true;
                                }
                                else if (curColumn.FieldName == "letzte Importzeit.")
                                {
                                    curColumn.VisibleIndex = 3;
                                    curColumn.Caption = Utils.getLocalizedString("LAST_TIMESPAN_SCANNED");
                                    curColumn.OptionsColumn.AllowEdit = false;
                                }
                                else if (curColumn.FieldName == "Unit wird gerade abgefragt")
                                {
                                    curColumn.VisibleIndex = 11;
                                    curColumn.Caption = Utils.getLocalizedString("CONNECTED");
                                    curColumn.Visible = false;
                                    curColumn.OptionsColumn.AllowEdit = false;
                                    curColumn.OptionsColumn.AllowShowHide = false;
                                }
                                else if (curColumn.FieldName == "importzeit geandert.")
                                {
                                    curColumn.VisibleIndex = 12;
                                    curColumn.Visible = false;
                                    curColumn.OptionsColumn.AllowEdit = false;
                                    curColumn.OptionsColumn.AllowShowHide = false;
                                }
                                else if (curColumn.FieldName == "Broadcast-Port.")
                                {
                                    curColumn.VisibleIndex = 13;
                                    curColumn.Caption = Utils.getLocalizedString("ETHERNET_BROADCAST_PORT");
                                    curColumn.OptionsColumn.AllowEdit = false;
                                }
                                else
                                {
                                    // Any field not listed is hidden and kept out of the column
                                    // chooser.
                                    curColumn.Visible = false;
                                    curColumn.OptionsColumn.AllowEdit = false;
                                    curColumn.OptionsColumn.AllowShowHide = false;
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Turns raw values of the device grid into display text. The stored values stay unchanged,
        /// and so does the data sent on edits.
        /// </summary>
        private void gvE3ServiceDevices_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Both time columns use the current culture's short date pattern followed by its long
            // time pattern, joined by a space.
            if (e.Column.FieldName == "letzte Importzeit.")
            {
                DateTime actTime = Convert.ToDateTime(e.Value);
                e.DisplayText = actTime.ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern);
            }
            else if (e.Column.FieldName == "Zeitplan.Start als UTC.")
            {
                DateTime actTime = Convert.ToDateTime(e.Value);
                e.DisplayText = actTime.ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern);
            }
            else if (e.Column.FieldName == "Zeitplan.Arbeitsdauer in ms.")
            {
                // The schedule cells read both durations from the same underlying row, since the
                // text depends on the two together. GetRow returns a DataRowView for this
                // DataTable binding.
                DataRowView actRow = (DataRowView)this.gvE3ServiceDevices.GetRow(e.RowHandle);
                double actWD = Convert.ToDouble(actRow["Zeitplan.Arbeitsdauer in ms."]); ;
                double actRT = Convert.ToDouble(actRow["Zeitplan.Ruhedauer in ms."]);
                // This column shows the period, work time plus rest time, in milliseconds.
                // Example: 3,000,000 work plus 600,000 rest gives 3,600,000, one hour, so
                // EVERY_HOUR is shown.
                double actValue = actWD + actRT;

                // A rest time of 0 is shown as continuous whatever the work time, and it is
                // checked before any period match.
                if (actRT == 0)
                {
                    e.DisplayText = Utils.getLocalizedString("CONTINUOUS");
                }
                else if (actValue == (1 * 60 * 60 * 1000))
                {
                    e.DisplayText = Utils.getLocalizedString("EVERY_HOUR");
                }
                else if (actValue == (2 * 60 * 60 * 1000))
                {
                    e.DisplayText = Utils.getLocalizedString("EVERY_TWO_HOURS");
                }
                else if (actValue == (3 * 60 * 60 * 1000))
                {
                    e.DisplayText = Utils.getLocalizedString("EVERY_THREE_HOURS");
                }
                else if (actValue == (6 * 60 * 60 * 1000))
                {
                    e.DisplayText = Utils.getLocalizedString("EVERY_SIX_HOURS");
                }
                else if (actValue == (9 * 60 * 60 * 1000))
                {
                    e.DisplayText = Utils.getLocalizedString("EVERY_NINE_HOURS");
                }
                else if (actValue == (12 * 60 * 60 * 1000))
                {
                    e.DisplayText = Utils.getLocalizedString("EVERY_TWELVE_HOURS");
                }
                else if (actValue == (24 * 60 * 60 * 1000))
                {
                    e.DisplayText = Utils.getLocalizedString("EVERY_TWENTY_FOUR_HOURS");
                }
                else if (actValue == (48 * 60 * 60 * 1000))
                {
                    e.DisplayText = Utils.getLocalizedString("EVERY_FOURTY_EIGHT_HOURS");
                }
                else if (actValue == (84 * 60 * 60 * 1000))
                {
                    e.DisplayText = Utils.getLocalizedString("EVERY_EIGHTY_FOUR_HOURS");
                }
                else if (actValue == (7 * 24 * 60 * 60 * 1000))
                {
                    e.DisplayText = Utils.getLocalizedString("EVERY_SEVEN_DAYS");
                }
                else
                {
                    // Fallback in seconds, rounded to two places. Example: 90,500 ms gives
                    // TotalSeconds 90.5 and the text 90.5s.
                    e.DisplayText = Math.Round(TimeSpan.FromMilliseconds(Convert.ToInt32(actValue)).TotalSeconds, 2) + "s";
                }
            }
            else if (e.Column.FieldName == "Zeitplan.Ruhedauer in ms.")
            {
                // The rest column's text is chosen from the work time actWD, not from the rest
                // value, after the same continuous check on the rest time. Example: a work time of
                // 900,000 ms with any non-zero rest shows 15min.
                DataRowView actRow = (DataRowView)this.gvE3ServiceDevices.GetRow(e.RowHandle);
                double actWD = Convert.ToDouble(actRow["Zeitplan.Arbeitsdauer in ms."]); ;
                double actRT = Convert.ToDouble(actRow["Zeitplan.Ruhedauer in ms."]);

                if (actRT == 0)
                {
                    e.DisplayText = Utils.getLocalizedString("CONTINUOUS");
                }
                else if (actWD == (1 * 60 * 1000))
                {
                    e.DisplayText = "1min";
                }
                else if (actWD == (5 * 60 * 1000))
                {
                    e.DisplayText = "5min";
                }
                else if (actWD == (10 * 60 * 1000))
                {
                    e.DisplayText = "10min";
                }
                else if (actWD == (15 * 60 * 1000))
                {
                    e.DisplayText = "15min";
                }
                else if (actWD == (30 * 60 * 1000))
                {
                    e.DisplayText = "30min";
                }
                else if (actWD == (45 * 60 * 1000))
                {
                    e.DisplayText = "45min";
                }
                else if (actWD == (60 * 60 * 1000))
                {
                    e.DisplayText = "60min";
                }
                else if (actWD == (90 * 60 * 1000))
                {
                    e.DisplayText = "90min";
                }
                else if (actWD == (2 * 60 * 60 * 1000))
                {
                    e.DisplayText = "2h";
                }
                else if (actWD == (3 * 60 * 60 * 1000))
                {
                    e.DisplayText = "3h";
                }
                else if (actWD == (6 * 60 * 60 * 1000))
                {
                    e.DisplayText = "6h";
                }
                else if (actWD == (9 * 60 * 60 * 1000))
                {
                    e.DisplayText = "9h";
                }
                else if (actWD == (12 * 60 * 60 * 1000))
                {
                    e.DisplayText = "12h";
                }
                else if (actWD == (24 * 60 * 60 * 1000))
                {
                    e.DisplayText = "1d";
                }
                else if (actWD == (36 * 60 * 60 * 1000))
                {
                    e.DisplayText = "1d 12h";
                }
                else if (actWD == (48 * 60 * 60 * 1000))
                {
                    e.DisplayText = "2d";
                }
                else if (actWD == (84 * 60 * 60 * 1000))
                {
                    e.DisplayText = "3d 12h";
                }
                else
                {
                    // Work times not in the list are shown in seconds, for example 45,000 ms as
                    // 45s.
                    e.DisplayText = Math.Round(TimeSpan.FromMilliseconds(Convert.ToInt32(actWD)).TotalSeconds, 2) + "s";
                }
            }
            else if (e.Column.FieldName == "Datenspur.")
            {
                // Track code 1 shows LOGBOOK and 2 shows BLACKBOX. Any other value keeps the
                // grid's default text.
                if (pririVan.Misc.NotNullInt(e.Value) == 1)
                {
                    e.DisplayText = Utils.getLocalizedString("LOGBOOK");
                }
                else if (pririVan.Misc.NotNullInt(e.Value) == 2)
                {
                    e.DisplayText = Utils.getLocalizedString("BLACKBOX");
                }
            }
            else if (e.Column.FieldName == "importzeit geaendert.")
            {
                // A true value shows the localized YES and anything false shows NO; this branch
                // takes its strings from Localization, not Utils.
                if (Convert.ToBoolean(e.Value))
                {
                    e.DisplayText = Localization.getLocalizedString("YES");
                }
                else
                {
                    e.DisplayText = Localization.getLocalizedString("NO");
                }
            }
        }

        /// <summary>
        /// Runs the connection wizard in mode 2, then redraws the control database list. It passes
        /// the connection from the first row of the control database table, or null when there is
        /// no table or the table is empty.
        /// </summary>
        private void bbiEditE3ServiceControlDatabase_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gcE3ServiceControlDatabases.DataSource != null)
            {
                if (this.gcE3ServiceControlDatabases.DataSource.GetType() == typeof(DataTable))
                {
                    DataTable curDataTable = (DataTable)this.gcE3ServiceControlDatabases.DataSource;
                    if (curDataTable.Rows.Count >= 1)
                    {
                        // The first table row is used here, not the row focused in the view.
                        HazelnutDatabaseConnectionPlus hbc = (HazelnutDatabaseConnectionPlus)curDataTable.Rows[0]["E3S_CONNECTION"];
                        this._wizMode = 2;
                        this.RunDatabaseConnectionWizard(hbc);
                    }
                    else
                    {
                        this._wizMode = 2;
                        this.RunDatabaseConnectionWizard(null);
                    }
                }
                else
                {
                    this._wizMode = 2;
                    this.RunDatabaseConnectionWizard(null);
                }
            }
            else
            {
                this._wizMode = 2;
                this.RunDatabaseConnectionWizard(null);
            }
            // The list is redrawn after the wizard in every case, so it reflects whatever
            // connections are stored once the wizard closes.
            this.reDrawDatabaseList();
        }
            #region Service databases and devices
        /// <summary>
        /// Reloads the storage databases and devices of the focused control database, the same way
        /// as a refocus of the same row does, so the focus in both lower grids is kept.
        /// </summary>
        private void refreshE3ServiceControlDatabase()
        {
            // Passing the current handle as both previous and current is what makes the focus
            // handler remember and restore the lower grids' focused rows.
            int focusedRow = this.gvE3ServiceControlDatabases.FocusedRowHandle;
            this.gvE3ServiceControlDatabases_FocusedRowChanged(this.gvE3ServiceControlDatabases, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(focusedRow, focusedRow));
        }

        private void bbiRefreshE3ServiceControlDatabase_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.refreshE3ServiceControlDatabase();
        }

        /// <summary>
        /// Removes the focused control database from the shared list; the database itself stays.
        /// E3S_INDEX is the row's position in Global.E3ServiceDatabaseConnections.
        /// </summary>
        private void bbiRemoveE3ServiceControlDatabase_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow curRow = this.gvE3ServiceControlDatabases.GetDataRow(this.gvE3ServiceControlDatabases.FocusedRowHandle);
            if (curRow != null && Global.E3ServiceDatabaseConnections != null)
            {
                // Global.E3ServiceDatabaseConnections is an array, so the entry is removed from an
                // ArrayList copy and a new array is assigned back. Example: with three connections
                // and E3S_INDEX 1, the new array holds the former entries 0 and 2.
                System.Collections.ArrayList dbs = new System.Collections.ArrayList(Global.E3ServiceDatabaseConnections);
                dbs.RemoveAt(Convert.ToInt32(curRow["E3S_INDEX"]));
                Global.E3ServiceDatabaseConnections = (HazelnutDatabaseConnectionPlus[])dbs.ToArray(typeof(HazelnutDatabaseConnectionPlus));
                // The redraw comes first, so the refresh loads the lower grids for the row focused
                // in the rebuilt list rather than the removed one.
                this.reDrawDatabaseList();
                this.refreshE3ServiceControlDatabase();
            }
        }

        private void sbtInstallE3ServiceControlDatabase_Click(object sender, EventArgs e)
        {
            // Mode 2 leads the wizard on to its page that installs the service tables.
            this._wizMode = 2;
            // No connection is passed, so the wizard starts without a preselected control
            // database.
            this.RunDatabaseConnectionWizard(null);
        }

        private void bbiEditE3ServiceDatabase_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens without a focused data row. A double click on empty grid space also
            // arrives here and is ignored this way.
            DataRow curRow = this.gvE3ServiceDatabases.GetDataRow(this.gvE3ServiceDatabases.FocusedRowHandle);
            if (curRow != null)
            {
                // The dialog reads server, instance, database, protocol and read latency by position.
                frmE3ServiceDatabaseConfig frmDBCfg = new frmE3ServiceDatabaseConfig(new object[] { curRow["E3-Storage.Server"], curRow["E3-Storage.Serverinstanz"], curRow["E3-Storage.DB-Name"], curRow["E3-Storage.Protokoll"], curRow["Einleselatenz in ms."] });
                frmDBCfg.StartPosition = FormStartPosition.CenterParent;
                frmDBCfg.ShowDialog(Global.MainForm);
                // Changes are sent only when the dialog reports Saved. A cancelled dialog is
                // disposed without touching the database.
                if (frmDBCfg.Saved)
                {
                    // updateE3ServiceDatabase takes the id first, then the dialog's data.
                    System.Collections.ArrayList data = new System.Collections.ArrayList(frmDBCfg.SavedData);
                    data.Insert(0, curRow["DBen.E3-Storage-DB-Id."]);
                    // Example: n values from the dialog become n + 1 task values, with the storage
                    // database id at position 0.
                    this.runE3ServiceTask("UPDATE_DATABASE", data.ToArray(), this.pnlDatabasesError, this.lblDatabasesError);
                }
                frmDBCfg.Dispose();
            }
        }

        private void bbiRemoveE3ServiceDatabase_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow curRow = this.gvE3ServiceDatabases.GetDataRow(this.gvE3ServiceDatabases.FocusedRowHandle);
            if (curRow != null)
            {
                // Only the prefixed id is sent. removeE3ServiceDatabase decides whether the
                // database may go, and doE3ServiceTask turns a refusal into the in-use error.
                this.runE3ServiceTask("REMOVE_DATABASE", new object[] { curRow["DBen.E3-Storage-DB-Id."] }, this.pnlDatabasesError, this.lblDatabasesError);
            }
        }

        private void bbiAddE3ServiceDevice_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Adding needs a loaded control connection. The dialog gets no row and the current
            // storage database table.
            if (this._curHhbc != null)
            {
                frmE3ServiceDeviceConfig frmDevCfg = new frmE3ServiceDeviceConfig(null, this._curDbSrvDBs);
                frmDevCfg.StartPosition = FormStartPosition.CenterParent;
                frmDevCfg.ShowDialog(Global.MainForm);
                if (frmDevCfg.Saved)
                {
                    this.runE3ServiceTask("CREATE_DEVICE", frmDevCfg.SavedData, this.pnlDevicesError, this.lblDevicesError);
                }
                frmDevCfg.Dispose();
            }
        }

        private void bbiEditE3ServiceDevice_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow curRow = this.gvE3ServiceDevices.GetDataRow(this.gvE3ServiceDevices.FocusedRowHandle);
            if (curRow != null)
            {
                // Editing passes the focused device row and the current storage database table to
                // the dialog.
                frmE3ServiceDeviceConfig frmDevCfg = new frmE3ServiceDeviceConfig(curRow, this._curDbSrvDBs);
                frmDevCfg.StartPosition = FormStartPosition.CenterParent;
                frmDevCfg.ShowDialog(Global.MainForm);
                if (frmDevCfg.Saved)
                {
                    // updateE3ServiceDevice takes the unit id first, then the dialog's data.
                    System.Collections.ArrayList data = new System.Collections.ArrayList(frmDevCfg.SavedData);
                    // The unit id is put in front, as for databases, so n dialog values become n +
                    // 1 task values.
                    data.Insert(0, curRow["Geraete.Unit."]);
                    this.runE3ServiceTask("UPDATE_DEVICE", data.ToArray(), this.pnlDevicesError, this.lblDevicesError);
                }
                frmDevCfg.Dispose();
            }
        }

        private void bbiRemoveE3ServiceDevice_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow curRow = this.gvE3ServiceDevices.GetDataRow(this.gvE3ServiceDevices.FocusedRowHandle);
            if (curRow != null)
            {
                // Only the unit id is sent for a removal.
                this.runE3ServiceTask("REMOVE_DEVICE", new object[] { curRow["Geraete.Unit."] }, this.pnlDevicesError, this.lblDevicesError);
            }
        }

        /// <summary>
        /// Runs one change of the control database on a worker thread behind the waiting dialog,
        /// shows a failure in the given error strip and reloads both lower grids.
        /// </summary>
        private void runE3ServiceTask(string taskId, object[] data, DevExpress.XtraEditors.PanelControl pnlError, DevExpress.XtraEditors.LabelControl lblError)
        {
            // The error strip is collapsed to height 0 and emptied before each task, so an old
            // error does not stay next to the new result.
            pnlError.Height = 0;
            lblError.Text = "";
            // The worker takes no parameters, so the task name, its data and the error text pass
            // through these fields. They are set before the thread is created and read again only
            // after the dialog closes.
            this._taskId = taskId;
            this._taskData = data;
            this._taskErr = "";

            frmWaiting waiting = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("APPLYING_CHANGES"), new System.Threading.Thread(new System.Threading.ThreadStart(this.doE3ServiceTask)), 60.0);
            waiting.StartPosition = FormStartPosition.CenterParent;
            waiting.ShowDialog(Global.MainForm);
            waiting.Dispose();

            // An empty _taskErr means success. On failure the strip opens to height 20 and shows
            // the text. Both grids are reloaded either way.
            if (this._taskErr != "")
            {
                pnlError.Height = 20;
                lblError.Text = this._taskErr;
            }
            this.refreshE3ServiceControlDatabase();
        }

        /// <summary>
        /// Worker of runE3ServiceTask; like createE3ServiceDatabase it touches no controls.
        /// </summary>
        private void doE3ServiceTask()
        {
            // successful stays false unless one of the five known task names ran and its call
            // returned true. An unknown name or any exception therefore reports an error.
            bool successful = false;
            // eDs is declared outside the try, so the failure branch can still ask it for errors
            // after an exception.
            eeDataSource eDs = null;
            try
            {
                // Reads _curHhbc. With no control connection loaded this throws, the exception is
                // caught below, and the task ends with the generic error.
                eeDataSourceConfig eDc = new eeDataSourceConfig(Tools.ConnectionStringWizard(_curHhbc.DatabaseServer, _curHhbc.DatabaseInstance, _curHhbc.Database, _curHhbc.DatabaseUser, _curHhbc.getPassword(), _curHhbc.WindowsAuthentication));
                eDs = new eeDataSource(eDc, eDc);
                eDs.open();
                if (_taskId == "UPDATE_DATABASE")
                {
                    successful = eDs.updateE3ServiceDatabase(_taskData);
                }
                else if (_taskId == "REMOVE_DATABASE")
                {
                    successful = eDs.removeE3ServiceDatabase(Convert.ToInt32(_taskData[0]));
                }
                else if (_taskId == "CREATE_DEVICE")
                {
                    successful = eDs.createE3ServiceDevice(_taskData);
                }
                else if (_taskId == "UPDATE_DEVICE")
                {
                    successful = eDs.updateE3ServiceDevice(_taskData);
                }
                else if (_taskId == "REMOVE_DEVICE")
                {
                    successful = eDs.removeE3ServiceDevice(Convert.ToInt32(_taskData[0]));
                }
                // close is reached only when neither open nor the task call threw.
                eDs.close();
            }
            catch (Exception Ex)
            {
                string msg = Ex.Message;
            }

            if (!successful)
            {
                // A storage database that devices still use is refused by removeE3ServiceDatabase.
                if (_taskId == "REMOVE_DATABASE" && eDs != null && eDs.getErrors().Count > 0)
                {
                    // Example: a REMOVE_DATABASE call that returns false and leaves at least one
                    // entry in getErrors() yields this in-use message.
                    _taskErr = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("DB_SERVICE_DATABASE_STILL_IN_USE");
                }
                else
                {
                    // Every other failure ends here, including a false result with no recorded
                    // errors and an exception thrown before eDs was created.
                    _taskErr = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("DB_OPERATION_COULD_NOT_BE_SUCCESSFULLY_COMPLETED");
                }
            }
        }

        private void gvE3ServiceDatabases_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Edit and remove need a real data row. A negative handle, as for no row or a group
            // row, disables them.
            this.bbiEditE3ServiceDatabase.Enabled = e.FocusedRowHandle >= 0;
            this.bbiRemoveE3ServiceDatabase.Enabled = e.FocusedRowHandle >= 0;
        }

        private void gvE3ServiceDevices_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this.bbiEditE3ServiceDevice.Enabled = e.FocusedRowHandle >= 0;
            this.bbiRemoveE3ServiceDevice.Enabled = e.FocusedRowHandle >= 0;
        }

        /// <summary>
        /// Storage database ids are shown as they are; the latency column in seconds like the
        /// choices of the database dialog.
        /// </summary>
        private void gvE3ServiceDatabases_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Example: 2,500 in the latency column shows as 2.5s. Empty cells keep the grid's
            // default text.
            if (e.Column.FieldName == "Einleselatenz in ms." && e.Value != null && e.Value != DBNull.Value)
            {
                e.DisplayText = Math.Round(TimeSpan.FromMilliseconds(Convert.ToDouble(e.Value)).TotalSeconds, 2) + "s";
            }
        }
        #endregion

        #region Grid mouse handling
        // The mouse button is kept from MouseDown, so that Click can tell a right click, which
        // opens the grid's popup menu, from a left one.
        private void gvE3ServiceControlDatabases_MouseDown(object sender, MouseEventArgs e)
        {
            this._mouseButton = e.Button;
        }

        private void gvE3ServiceDatabases_MouseDown(object sender, MouseEventArgs e)
        {
            this._mouseButton = e.Button;
        }

        private void gvE3ServiceDevices_MouseDown(object sender, MouseEventArgs e)
        {
            this._mouseButton = e.Button;
        }

        private void gvE3ServiceControlDatabases_Click(object sender, EventArgs e)
        {
            // A right click on the control database grid always opens its menu. The two menus
            // below also need a loaded control connection in _curHhbc.
            if (this._mouseButton == MouseButtons.Right)
            {
                this.pumServiceControlDatabases.ShowPopup(Control.MousePosition);
            }
        }

        private void gvE3ServiceDatabases_Click(object sender, EventArgs e)
        {
            if (this._mouseButton == MouseButtons.Right && this._curHhbc != null)
            {
                this.pumServiceDatabases.ShowPopup(Control.MousePosition);
            }
        }

        private void gvE3ServiceDevices_Click(object sender, EventArgs e)
        {
            if (this._mouseButton == MouseButtons.Right && this._curHhbc != null)
            {
                this.pumServiceDevices.ShowPopup(Control.MousePosition);
            }
        }

        private void gcE3ServiceControlDatabases_MouseClick(object sender, MouseEventArgs e)
        {
            // Records the button the same way the MouseDown handlers do.
            this._mouseButton = e.Button;
        }

        private void gvE3ServiceControlDatabases_DoubleClick(object sender, EventArgs e)
        {
            // A double click on empty space or a group row does nothing. The edit handler is
            // called with null arguments, which it does not read.
            if (this.gvE3ServiceControlDatabases.FocusedRowHandle >= 0)
            {
                this.bbiEditE3ServiceControlDatabase_ItemClick(sender, null);
            }
        }

        private void gvE3ServiceDatabases_DoubleClick(object sender, EventArgs e)
        {
            // No row check here; bbiEditE3ServiceDatabase_ItemClick itself does nothing without a
            // focused data row.
            this.bbiEditE3ServiceDatabase_ItemClick(sender, null);
        }

        private void gvE3ServiceDevices_DoubleClick(object sender, EventArgs e)
        {
            this.bbiEditE3ServiceDevice_ItemClick(sender, null);
        }

        private void splitContainerControl2_MouseDown(object sender, MouseEventArgs e)
        {
            this._mouseButton = e.Button;
        }

        /// <summary>
        /// A double click on the splitter between the two lower grids gives both the same height.
        /// </summary>
        private void splitContainerControl2_DoubleClick(object sender, EventArgs e)
        {
            // Example: a container 400 high puts the splitter at 200.
            this.splitContainerControl2.SplitterPosition = this.splitContainerControl2.Height / 2;
        }

        private void splitContainerControl1_SplitterMoved(object sender, EventArgs e)
        {
            // Repaints the outer container right after its splitter moves.
            this.splitContainerControl1.Refresh();
        }
        #endregion

        #region Services
        private void frmE3ServiceConfig_Shown(object sender, EventArgs e)
        {
            // The lists of the first control database are loaded once the window shows.
            this.refreshE3ServiceControlDatabase();
        }

        private void xtcE3Service_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Opening the services tab reloads the service list and the command states, so both
            // are current whenever the tab is shown.
            if (e.Page == this.xtpE3ServiceInstances)
            {
                this.reDrawServiceList();
                this.updateServiceControls();
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Manual refresh of the same two things that opening the services tab reloads.
            this.reDrawServiceList();
            this.updateServiceControls();
        }

        private void tmrRefreshServiceInfo_Tick(object sender, EventArgs e)
        {
            // Two timers run here: this one reloads the service list, and the other only re-reads
            // the focused service's state and start mode.
            this.reDrawServiceList();
        }

        private void tmrRefeshServiceStates_Tick(object sender, EventArgs e)
        {
            this.updateServiceControls();
        }

        private void gvE3Services_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // An error left from an action on the previous service is hidden once another service
            // is focused.
            this.lblServiceError.Visible = false;
            this.updateServiceControls();
        }

        /// <summary>
        /// The service id of the focused row of the service list, or null.
        /// </summary>
        private string getFocusedServiceId()
        {
            DataRow curRow = this.gvE3Services.GetDataRow(this.gvE3Services.FocusedRowHandle);
            if (curRow != null)
            {
                return Convert.ToString(curRow["E3S_SERVICE_ID"]);
            }
            return null;
        }

        /// <summary>
        /// Enables the service commands that fit the focused service's current state and shows its
        /// start mode. The state codes are those of pririVan.Misc.getWindowsServiceStateInt.
        /// </summary>
        private void updateServiceControls()
        {
            string serviceId = this.getFocusedServiceId();
            // -3 is kept when no service is focused, and it matches none of the checks below, so
            // start, stop, pause and restart are all disabled. Otherwise the code from
            // getWindowsServiceStateInt decides: start for 0 or 2, stop for 1 or 2, and pause and
            // restart only for 1.
            int state = -3;
            if (serviceId != null)
            {
                state = pririVan.Misc.getWindowsServiceStateInt(serviceId);
            }
            this.sbtStartService.Enabled = state == 0 || state == 2;
            this.sbtStopService.Enabled = state == 1 || state == 2;
            this.sbtPauseService.Enabled = state == 1;
            this.sbtRestartService.Enabled = state == 1;
            // Managing the database and changing the start mode need only a focused service,
            // whatever its state.
            this.sbtManageE3ServiceDatabase.Enabled = serviceId != null;
            this.cbeServiceMode.Enabled = serviceId != null;

            if (serviceId != null)
            {
                int mode = pririVan.Misc.GetWindowsServiceMode(serviceId);
                // _internal keeps the selection below from writing the mode back.
                this._internal = true;
                foreach (ComboBoxPair item in this.cbeServiceMode.Properties.Items)
                {
                    // Each item's Value is a ServiceStartMode compared by its int value with the
                    // mode read for the service. There is no break, so the last equal item wins,
                    // and with no match the previous selection stays.
                    if ((int)(System.ServiceProcess.ServiceStartMode)item.Value == mode)
                    {
                        this.cbeServiceMode.SelectedItem = item;
                    }
                }
                this._internal = false;
            }
        }

        /// <summary>
        /// Shows what pririVan.Misc.setWindowsServiceState returned unless it is "OK".
        /// </summary>
        private void showServiceResult(string result)
        {
            this.lblServiceError.Text = result;
            this.lblServiceError.Visible = result != "OK";
            this.updateServiceControls();
        }

        private void sbtStartService_Click(object sender, EventArgs e)
        {
            // Start, stop and pause pass the target status to setWindowsServiceState.
            // showServiceResult shows its text and re-reads the command states.
            this.showServiceResult(pririVan.Misc.setWindowsServiceState(this.getFocusedServiceId(), System.ServiceProcess.ServiceControllerStatus.Running));
        }

        private void sbtStopService_Click(object sender, EventArgs e)
        {
            this.showServiceResult(pririVan.Misc.setWindowsServiceState(this.getFocusedServiceId(), System.ServiceProcess.ServiceControllerStatus.Stopped));
        }

        private void sbtPauseService_Click(object sender, EventArgs e)
        {
            this.showServiceResult(pririVan.Misc.setWindowsServiceState(this.getFocusedServiceId(), System.ServiceProcess.ServiceControllerStatus.Paused));
        }

        private void sbtRestartService_Click(object sender, EventArgs e)
        {
            // Here _taskId carries the service id to the worker, not a task name. _taskErr starts
            // at OK, so no error shows unless the worker sets other text.
            this._taskId = this.getFocusedServiceId();
            this._taskErr = "OK";
            frmWaiting waiting = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("RESTART_SERVICE"), new System.Threading.Thread(new System.Threading.ThreadStart(this.restartService)), 60.0);
            waiting.StartPosition = FormStartPosition.CenterParent;
            waiting.ShowDialog(Global.MainForm);
            waiting.Dispose();
            this.showServiceResult(this._taskErr);
        }

        /// <summary>
        /// Worker of sbtRestartService_Click: stops the service named in _taskId, waits until it has
        /// stopped and starts it again.
        /// </summary>
        private void restartService()
        {
            try
            {
                this._taskErr = pririVan.Misc.setWindowsServiceState(this._taskId, System.ServiceProcess.ServiceControllerStatus.Stopped);
                if (this._taskErr == "OK")
                {
                    // The start is tried only after the stop call returned OK and WaitForStatus
                    // saw Stopped. If the service has not stopped within 30 seconds, WaitForStatus
                    // throws a System.ServiceProcess.TimeoutException, and its message becomes the
                    // result.
                    new System.ServiceProcess.ServiceController(this._taskId).WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                    this._taskErr = pririVan.Misc.setWindowsServiceState(this._taskId, System.ServiceProcess.ServiceControllerStatus.Running);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including that timeout, becomes the text shown in the error
                // label.
                this._taskErr = ex.Message;
            }
        }

        private void cbeServiceMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            string serviceId = this.getFocusedServiceId();
            // Selections that updateServiceControls makes come while _internal is set and are
            // ignored, so only a user's choice writes a start mode.
            if (!this._internal && serviceId != null && this.cbeServiceMode.SelectedItem != null)
            {
                System.ServiceProcess.ServiceStartMode mode = (System.ServiceProcess.ServiceStartMode)((ComboBoxPair)this.cbeServiceMode.SelectedItem).Value;
                if (!pririVan.Misc.SetWindowsServiceMode(serviceId, (int)mode))
                {
                    this.lblServiceError.Text = Utils.getLocalizedString("ERROR");
                    this.lblServiceError.Visible = true;
                }
                // The list is redrawn whether or not the write worked.
                this.reDrawServiceList();
            }
        }

        private void cbeServiceMode_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The start mode may have been changed outside this window; show the current one
            // before the list opens.
            this.updateServiceControls();
        }

        /// <summary>
        /// Shows the log of the service: its e3s.log where it writes a log file, otherwise the
        /// Windows event log it writes to instead.
        /// </summary>
        private void sbtShowEventLog_Click(object sender, EventArgs e)
        {
            // The log path is under the common application data folder.
            string logFile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Elrolin Elektronik GmbH\E3S\Logs\e3s.log";
            try
            {
                // Process.Start opens an existing log file with its associated program; otherwise
                // eventvwr.msc opens the Windows event viewer.
                System.Diagnostics.Process.Start(File.Exists(logFile) ? logFile : "eventvwr.msc");
            }
            catch (Exception ex)
            {
                this.lblServiceError.Text = ex.Message;
                this.lblServiceError.Visible = true;
            }
        }

        /// <summary>
        /// Focuses the control database that the focused service reads and shows its devices and
        /// databases.
        /// </summary>
        private void sbtManageE3ServiceDatabase_Click(object sender, EventArgs e)
        {
            DataRow curRow = this.gvE3Services.GetDataRow(this.gvE3Services.FocusedRowHandle);
            DataTable controlDatabases = this.gcE3ServiceControlDatabases.DataSource as DataTable;
            if (curRow != null && controlDatabases != null)
            {
                for (int rowIndex = 0; rowIndex < controlDatabases.Rows.Count; rowIndex++)
                {
                    DataRow dbRow = controlDatabases.Rows[rowIndex];
                    // Server, instance and database are compared lower-cased, so the match ignores
                    // case. The first matching row is focused and the configuration tab is
                    // selected. With no match, neither the focus nor the tab changes.
                    if (Convert.ToString(dbRow["E3S_SERVER"]).ToLower() == Convert.ToString(curRow["E3S_DB_SERVER"]).ToLower() &&
                        Convert.ToString(dbRow["E3S_INSTANCE"]).ToLower() == Convert.ToString(curRow["E3S_DB_INSTANCE"]).ToLower() &&
                        Convert.ToString(dbRow["E3S_DATABASE"]).ToLower() == Convert.ToString(curRow["E3S_DB_NAME"]).ToLower())
                    {
                        this.gvE3ServiceControlDatabases.FocusedRowHandle = this.gvE3ServiceControlDatabases.GetRowHandle(rowIndex);
                        this.xtcE3Service.SelectedTabPage = this.xtpE3ServiceConfiguration;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the service's e3s.xml for the focused control database, which a newly installed
        /// service reads at its start.
        /// </summary>
        private void sbtInstallE3ServiceInstance_Click(object sender, EventArgs e)
        {
            if (this._curHhbc != null)
            {
                string configFile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Elrolin Elektronik GmbH\E3S\e3s.xml";
                // The file is written for _curHhbc, the control database focused on the
                // configuration tab, not for a row of the service list.
                bool saved = HazelnutLib2.e3Service.e3ServiceFileOperations.doSaveE3ServiceConfigurationFile(configFile, this._curHhbc);
                // The label text is always set to the error string, but the label is shown only
                // when the save returned false.
                this.lblServiceError.Text = Utils.getLocalizedString("ERROR");
                this.lblServiceError.Visible = !saved;
                this.reDrawServiceList();
            }
        }

        /// <summary>
        /// Captions of the service list; the row id is hidden.
        /// </summary>
        private void gcE3Services_DataSourceChanged(object sender, EventArgs e)
        {
            // Every column of the service list is read-only. Fields not named below keep their
            // default captions.
            foreach (DevExpress.XtraGrid.Columns.GridColumn curGc in this.gvE3Services.Columns)
            {
                curGc.OptionsColumn.AllowEdit = false;
                if (curGc.FieldName == "E3S_ID")
                {
                    curGc.Visible = false;
                    curGc.OptionsColumn.AllowShowHide = false;
                }
                else if (curGc.FieldName == "E3S_NICKNAME")
                {
                    curGc.Caption = Utils.getLocalizedString("NAME");
                }
                else if (curGc.FieldName == "E3S_SERVICE_ID")
                {
                    curGc.Caption = Utils.getLocalizedString("SERVICE");
                }
                else if (curGc.FieldName == "E3S_MODE")
                {
                    curGc.Caption = Utils.getLocalizedString("MODE");
                }
                else if (curGc.FieldName == "E3S_STATUS")
                {
                    curGc.Caption = Utils.getLocalizedString("STATUS");
                }
                else if (curGc.FieldName == "E3S_DB_SERVER")
                {
                    curGc.Caption = Utils.getLocalizedString("SERVER");
                }
                else if (curGc.FieldName == "E3S_DB_INSTANCE")
                {
                    curGc.Caption = Utils.getLocalizedString("DB_INSTANCE");
                }
                else if (curGc.FieldName == "E3S_DB_NAME")
                {
                    curGc.Caption = Utils.getLocalizedString("DATABASE");
                }
            }
        }

        /// <summary>
        /// The start mode (the service key's Start value) and the status (a
        /// ServiceControllerStatus stored as int) are shown as text.
        /// </summary>
        private void gvE3Services_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Empty cells keep the grid's default text.
            if (e.Value == null || e.Value == DBNull.Value)
            {
                return;
            }
            if (e.Column.FieldName == "E3S_MODE")
            {
                // The mode text is taken from the start-mode combo items, so both show the same
                // wording. Example: a stored 2 shows the text of the item whose Value is
                // ServiceStartMode.Automatic. A value with no matching item keeps its default
                // text.
                foreach (ComboBoxPair item in this.cbeServiceMode.Properties.Items)
                {
                    if ((int)(System.ServiceProcess.ServiceStartMode)item.Value == Convert.ToInt32(e.Value))
                    {
                        e.DisplayText = item.Text;
                    }
                }
            }
            else if (e.Column.FieldName == "E3S_STATUS")
            {
                // Example: a stored 4 is ServiceControllerStatus.Running and shows RUNNING.
                // PausePending, stored as 6, has no case of its own and shows UNKNOWN.
                switch ((System.ServiceProcess.ServiceControllerStatus)Convert.ToInt32(e.Value))
                {
                    case System.ServiceProcess.ServiceControllerStatus.Running: e.DisplayText = Utils.getLocalizedString("RUNNING"); break;
                    case System.ServiceProcess.ServiceControllerStatus.Stopped: e.DisplayText = Utils.getLocalizedString("STOPPED"); break;
                    case System.ServiceProcess.ServiceControllerStatus.Paused: e.DisplayText = Utils.getLocalizedString("PAUSED"); break;
                    case System.ServiceProcess.ServiceControllerStatus.StartPending: e.DisplayText = Utils.getLocalizedString("START_PENDING"); break;
                    case System.ServiceProcess.ServiceControllerStatus.StopPending: e.DisplayText = Utils.getLocalizedString("STOP_PENDING"); break;
                    case System.ServiceProcess.ServiceControllerStatus.ContinuePending: e.DisplayText = Utils.getLocalizedString("CONTINUE_PENDING"); break;
                    default: e.DisplayText = Utils.getLocalizedString("UNKNOWN"); break;
                }
            }
        }
        #endregion
    }
}
