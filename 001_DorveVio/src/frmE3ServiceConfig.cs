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
        /// Runs when the focus moves in the control database grid. It loads the storage databases
        /// and devices of the focused control database into the two lower grids. Where the same row
        /// is focused again, it also keeps the focused row in each lower grid. _refreshing blocks
        /// re-entry, because swapping data sources and calling the other focus handlers can raise
        /// this event again while a refresh is still running.
        /// </summary>
        private void gvE3ServiceControlDatabases_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (!this._refreshing)
                {
                    // The flag is set before any grid is touched. It is cleared on the normal path
                    // and again in the catch, so one failed refresh cannot leave the screen stuck
                    // ignoring focus changes.
                    this._refreshing = true;
                    // A negative handle means no data row has focus, for example an empty grid or
                    // a group row. The else branch at the bottom then disables every command and
                    // clears both lower grids.
                    if (e.FocusedRowHandle >= 0)
                    {
                        this.sbtInstallE3ServiceInstance.Enabled = true;
                        this.bbiEditE3ServiceControlDatabase.Enabled = true;
                        this.bbiRemoveE3ServiceControlDatabase.Enabled = true;
                        this.bbiAddE3ServiceDevice.Enabled = true;
                        this.bbiRefreshE3ServiceControlDatabase.Enabled = true;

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

                                        DataRow curRow = gView.GetDataRow(e.FocusedRowHandle);
                                        // The connection object is stored in the row itself, in
                                        // the E3S_CONNECTION column, so this cast depends on that
                                        // column always holding a HazelnutDatabaseConnectionPlus.
                                        HazelnutDatabaseConnectionPlus curHhbc = (HazelnutDatabaseConnectionPlus)curRow["E3S_CONNECTION"];

                                        // The worker thread reads _curHhbc. The two result fields
                                        // are cleared first so that, if the worker sets nothing,
                                        // the grids are bound to null and no lists from the
                                        // previous control database are shown.
                                        this._curHhbc = curHhbc;
                                        this._curDbSrvDBs = null;
                                        this._curDbSrvDevs = null;
                                        frmWaiting w;
                                        // The lists are loaded on a separate thread while a modal
                                        // waiting dialog is shown. The same 36000 is passed here
                                        // as the open timeout in refreshDatabaseAndDeviceLists.
                                        w = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"),
                                            Utils.getLocalizedString("ANALYZING_DATABASE"),
                                            new System.Threading.Thread(new System.Threading.ThreadStart(this.refreshDatabaseAndDeviceLists)),
                                            36000);
                                        w.toggleAbortButton();
                                        w.StartPosition = FormStartPosition.CenterParent;
                                        // ShowDialog blocks until the dialog closes, so the code
                                        // below reads _curDbSrvDBs and _curDbSrvDevs only after
                                        // the worker has had its chance to fill them.
                                        w.ShowDialog(Global.MainForm);
                                        w.Dispose();

                                        int focDBRow = -1;
                                        int focDevRow = -1;

                                        // Previous and current handle are equal only when the same
                                        // control database is refreshed, as in the direct calls at
                                        // the end of this method. In that case the focused storage
                                        // database and device are remembered so focus can return
                                        // to them after the reload.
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
                                                                DataRowView curDataView = (DataRowView)gcView.GetRow(gcView.FocusedRowHandle);
                                                                if (curDataView.Row != null)
                                                                {
                                                                    if (curDataView.Row.ItemArray.Length > 0)
                                                                    {
                                                                        if (curDataView.Row.ItemArray[0] != null)
                                                                        {
                                                                            if (curDataView.Row.ItemArray[0] != DBNull.Value)
                                                                            {
                                                                                // The first column of the storage database table is
                                                                                // taken as its id. Row handles are not used here,
                                                                                // because they change when the data source is
                                                                                // replaced.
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
                                                                DataRowView curDataView = (DataRowView)gdView.GetRow(gdView.FocusedRowHandle);
                                                                if (curDataView.Row != null)
                                                                {
                                                                    if (curDataView.Row.ItemArray.Length > 0)
                                                                    {
                                                                        if (curDataView.Row.ItemArray[0] != null)
                                                                        {
                                                                            if (curDataView.Row.ItemArray[0] != DBNull.Value)
                                                                            {
                                                                                // Same rule for devices: the value in the first
                                                                                // column is the id used to find the row again after
                                                                                // the reload.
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

                                        // Before the data source is replaced, the view state and
                                        // the layout are saved. They are put back afterwards, so
                                        // the user's column order, widths and sorting survive the
                                        // rebind. The layout is restored after DataSource is set.
                                        // That means it applies over the defaults that
                                        // gcE3ServiceDatabases_DataSourceChanged sets during the
                                        // rebind.
                                        GridControlState s = new GridControlState(new GridControlState.ViewDescriptor[] { new GridControlState.ViewDescriptor("", "[DBen.E3-Storage-DB-Id.]") });
                                        s.SaveViewInfo(this.gvE3ServiceDatabases);
                                        MemoryStream stream = new MemoryStream();
                                        stream.Flush();
                                        stream.Seek(0, SeekOrigin.Begin);
                                        this.gvE3ServiceDatabases.SaveLayoutToStream(stream);
                                        stream.Flush();
                                        this.gcE3ServiceDatabases.DataSource = this._curDbSrvDBs;
                                        stream.Seek(0, SeekOrigin.Begin);
                                        this.gvE3ServiceDatabases.RestoreLayoutFromStream(stream);

                                        // The device grid gets the same treatment, with the view
                                        // state keyed on Geraete.Unit. Here LoadViewInfo is also
                                        // called after the layout restore.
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

                                        // _internal stays true only while this method moves focus
                                        // by code, between here and its reset below.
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
                                                                    // numRow counts positions in DataTable.Rows.
                                                                    // GetRowHandle turns that data source index into the
                                                                    // view's row handle, which can differ from it once
                                                                    // the grid is sorted or grouped. If no row has the
                                                                    // remembered id, focus is left where the rebind put
                                                                    // it.
                                                                    foreach (DataRow curRow2 in curDataTable.Rows)
                                                                    {
                                                                        if (Convert.ToInt32(curRow2[0]) == focDBRow)
                                                                        {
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
                                                                    // Same search for the remembered device id, with the
                                                                    // same index-to-handle conversion.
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

                                        // If no sort came back with the restored layout, the
                                        // fourth column of the device view is sorted ascending.
                                        // This depends on the device table having at least four
                                        // columns, in the order the query returns them.
                                        if (this.gvE3ServiceDevices.SortedColumns.Count == 0)
                                        {
                                            this.gvE3ServiceDevices.Columns[3].SortOrder = ColumnSortOrder.Ascending;
                                        }

                                        this.bbiAddE3ServiceDatabase.Enabled = true;
                                        this.bbiAddE3ServiceDevice.Enabled = true;

                                        // The two child handlers are called directly, with
                                        // previous and current handle equal, so their command
                                        // states match the focus just restored. Where nothing is
                                        // focused, the handle passed is negative.
                                        this.gvE3ServiceDatabases_FocusedRowChanged(this.gvE3ServiceDatabases, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(this.gvE3ServiceDatabases.FocusedRowHandle, this.gvE3ServiceDatabases.FocusedRowHandle));
                                        this.gvE3ServiceDevices_FocusedRowChanged(this.gvE3ServiceDevices, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(this.gvE3ServiceDevices.FocusedRowHandle, this.gvE3ServiceDevices.FocusedRowHandle));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // This branch is reached only when the control database grid has no
                            // data source while a row handle is non-negative. The commands that
                            // depend on a control database are disabled and both lower grids are
                            // cleared.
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
                        // No row is focused, so the edit and remove commands of the two lower
                        // grids are disabled as well, and both lower grids are unbound.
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
                string testString = x.Message;
                this._refreshing = false;
            }
        }

        /// <summary>
        /// Runs on the worker thread started from the focus handler. It fills _curDbSrvDBs and
        /// _curDbSrvDevs from the control database in _curHhbc. While an installer process is
        /// running, or when no control database is selected, both results are set to null and the
        /// grids end up empty.
        /// </summary>
        private void refreshDatabaseAndDeviceLists()
        {
            if (this._serviceInstallerProcess == null)
            {
                if (this._curHhbc != null)
                {
                    // The connection string is rebuilt from the stored server, instance, database,
                    // user, password and authentication mode, so what is queried is exactly the
                    // connection kept in the grid row.
                    eeDataSourceConfig e = new eeDataSourceConfig(Tools.ConnectionStringWizard(this._curHhbc.DatabaseServer, this._curHhbc.DatabaseInstance, this._curHhbc.Database, this._curHhbc.DatabaseUser, this._curHhbc.getPassword(), this._curHhbc.WindowsAuthentication));
                    eeDataSource ee = new eeDataSource(e, e);
                    // Both lists are read over one open connection, which is closed afterwards. A
                    // failure while opening or reading ends the worker before the fields are set,
                    // and the handler then binds null.
                    ee.open(36000);
                    DataTable curDataTable = ee.getE3ServiceDatabases();
                    this._curDbSrvDBs = curDataTable;
                    curDataTable = ee.getE3ServiceDevices();
                    this._curDbSrvDevs = curDataTable;
                    ee.close();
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
        /// Sets captions, order and visibility of the storage database columns each time a new
        /// table is bound. Matching is done on the exact field names the query returns, so a
        /// renamed field silently falls to the else branch.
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
                                // The key column is hidden, and AllowShowHide is off, so the user
                                // cannot bring it back through column customization. The view
                                // state saved in the focus handler is keyed on this field.
                                if (curColumn.FieldName == "DBen.E3-Storage-DB-Id.")
                                {
                                    curColumn.Caption = "ID";
                                    curColumn.Visible = false;
                                    curColumn.OptionsColumn.AllowEdit = false;
                                    curColumn.OptionsColumn.AllowShowHide = false;
                                }
                                else if (curColumn.FieldName == "E3-Storage-DB-Id.")
                                {
                                    // Visible order: ID 0, server 1, instance 2, database 3, user
                                    // 4, protocol 5, latency 6, connected 7. Some captions are
                                    // plain keys, not localized text.
                                    curColumn.VisibleIndex = 0;
                                    curColumn.Caption = "ID";
                                    curColumn.Visible = true;
                                    curColumn.OptionsColumn.AllowEdit = false;
                                }
                                else if (curColumn.FieldName == "E3-Storage-DB-connstring.")
                                {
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
                                    // The password column is hidden and cannot be shown by the
                                    // user.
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
                                    // An unknown column in the storage database table stays
                                    // visible but read-only. In the device grid, unknown columns
                                    // are hidden instead.
                                    curColumn.OptionsColumn.AllowEdit = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets captions, order and visibility of the device columns after each rebind. Every
        /// column is read-only. The three schedule columns start hidden but may be shown by the
        /// user.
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
                                if (curColumn.FieldName == "Geraete.Unit.")
                                {
                                    curColumn.Caption = "ID";
                                    curColumn.Visible = false;
                                    curColumn.OptionsColumn.AllowEdit = false;
                                    curColumn.OptionsColumn.AllowShowHide = false;
                                }
                                else if (curColumn.FieldName == "Unit.")
                                {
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
                                    curColumn.VisibleIndex = 1;
                                    curColumn.Caption = Utils.getLocalizedString("ENABLED");
                                    curColumn.OptionsColumn.AllowEdit = false;
                                    // The enabled column gets a fixed width of 50.
                                    curColumn.Width = 50;
                                }
                                else if (curColumn.FieldName == "Zeitplan.Start als UTC.")
                                {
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
                                    // Any device field not listed above is hidden and cannot be
                                    // shown.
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
        /// Turns raw device values into readable text. Date columns use the current culture's short
        /// date and long time patterns. Schedule columns show named intervals where the value
        /// matches a known one and seconds otherwise. Data track codes show their names.
        /// </summary>
        private void gvE3ServiceDevices_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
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
                DataRowView actRow = (DataRowView)this.gvE3ServiceDevices.GetRow(e.RowHandle);
                // The frequency column shows one full cycle, work time plus rest time. Example:
                // 3,540,000 ms work and 60,000 ms rest make 3,600,000 ms, which shows as "every
                // hour". A rest time of 0 always shows as continuous, whatever the work time.
                double actWD = Convert.ToDouble(actRow["Zeitplan.Arbeitsdauer in ms."]); ;
                double actRT = Convert.ToDouble(actRow["Zeitplan.Ruhedauer in ms."]);
                double actValue = actWD + actRT;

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
                    // 84 hours is 302,400,000 ms, half of a week.
                    e.DisplayText = Utils.getLocalizedString("EVERY_EIGHTY_FOUR_HOURS");
                }
                else if (actValue == (7 * 24 * 60 * 60 * 1000))
                {
                    e.DisplayText = Utils.getLocalizedString("EVERY_SEVEN_DAYS");
                }
                else
                {
                    // A cycle with no named interval is shown in seconds, rounded to two places.
                    // Example: 90,500 ms shows as "90.5s". The conversion goes through Int32, so
                    // only values up to 2,147,483,647 ms, about 24.8 days, fit.
                    e.DisplayText = Math.Round(TimeSpan.FromMilliseconds(Convert.ToInt32(actValue)).TotalSeconds, 2) + "s";
                }
            }
            else if (e.Column.FieldName == "Zeitplan.Ruhedauer in ms.")
            {
                DataRowView actRow = (DataRowView)this.gvE3ServiceDevices.GetRow(e.RowHandle);
                double actWD = Convert.ToDouble(actRow["Zeitplan.Arbeitsdauer in ms."]); ;
                double actRT = Convert.ToDouble(actRow["Zeitplan.Ruhedauer in ms."]);

                // A rest time of 0 shows as continuous. Otherwise the work time is compared with
                // the listed durations. Example: 5,400,000 ms shows as "90min", and 129,600,000 ms
                // as "1d 12h".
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
                    // Any other value is shown in seconds, rounded to two places. The same Int32
                    // range applies as above.
                    e.DisplayText = Math.Round(TimeSpan.FromMilliseconds(Convert.ToInt32(actWD)).TotalSeconds, 2) + "s";
                }
            }
            else if (e.Column.FieldName == "Datenspur.")
            {
                // Track code 1 shows as logbook and 2 as black box. Any other value keeps the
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
                // The flag is shown as a localized yes or no.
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
        /// Opens the connection wizard in mode 2 on the control database connection stored in the
        /// first row of the table. Where there is no table or it has no rows, the wizard gets null.
        /// The list is redrawn afterwards in every case.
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
            // Runs after the wizard returns, so any connection it changed appears in the list.
            this.reDrawDatabaseList();
        }
    }
}
