/*
 * Lets the user pick one counter type id from a grid grouped by primary and then secondary
 * voltage. The grid shows either water types (CNT_GROUP 0) or power types (CNT_GROUP 1). The
 * constructor loads and sets up the grid once. ShowDialog(int) then sets the toggle buttons and
 * filter from the given type, focuses its row and opens the form modally. FocusedRowChanged
 * records the focused id and enables Save only when that id differs from the given one; Save or a
 * double-click sets Saved and closes the form, while Cancel clears Saved. The two check buttons
 * share the _internal flag so that each handler can set the other button without re-entering
 * itself.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;


namespace DorveVio
{
    /// <summary>
    /// Modal picker for a counter type id. The caller passes the current id to ShowDialog(int) and
    /// afterwards reads Saved and NewSignal.
    /// </summary>
    public class frmTypePicker : RibbonForm
    {
        /// <summary>
        /// Set true only by the Save path and false by Cancel or construction. ShowDialog does not
        /// reset it, so the value from an earlier showing stays until a button sets it again.
        /// </summary>
        private bool _saved;
        /// <summary>
        /// True while code is changing a check button, so that the CheckedChanged handlers do
        /// nothing.
        /// </summary>
        private bool _internal;
        /// <summary>
        /// Id passed to ShowDialog; FocusedRowChanged compares the focused row's id against it.
        /// </summary>
        private int _oldSelection;
        /// <summary>
        /// Updated each time a data row gets focus. ShowDialog does not reset it, so it keeps the
        /// previous id when no row is focused during this showing.
        /// </summary>
        private int _newSelection;

        /// <summary>
        /// Disposed in Dispose only when it is not null; InitializeComponent shown here does not
        /// assign it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private InvisibleRibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraEditors.LabelControl lblSelectedType;
        private DevExpress.XtraEditors.SimpleButton sbtCancel;
        private DevExpress.XtraEditors.SimpleButton sbtSaveConfig;
        private DevExpress.XtraEditors.TextEdit txtSelectedType;
        private DevExpress.XtraGrid.GridControl gcTypePicker;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTypePicker;
        private DevExpress.XtraEditors.CheckButton cbtPowerCounters;
        private DevExpress.XtraEditors.CheckButton cbtWaterCounters;

        /// <summary>
        /// Loads the counter table once. Every later ShowDialog call only re-filters and re-focuses
        /// this same data.
        /// </summary>
        public frmTypePicker(HazelnutDisplayAgent agent)
        {
            // Must run first, because every control and the grid view used below are created
            // there.
            InitializeComponent();
            // counter table
            DataTable ret = HazelnutLib2.Utils.getCounterIdTable();

            gcTypePicker.Tag = "TYPE_PICKER";
            gvTypePicker.IndicatorWidth = 0;

            // Subscribed before the data source is assigned, so that this and any later source
            // change reapplies the column setup.
            this.gvTypePicker.DataSourceChanged += new EventHandler(gvTypePicker_DataSourceChanged);
            gcTypePicker.DataSource = ret;
            gcTypePicker.RefreshDataSource();
            // Builds one column per DataTable column; the field-name switch in the handler depends
            // on these columns existing.
            gvTypePicker.PopulateColumns();

            gvTypePicker.OptionsView.ShowGroupPanel = true;
            gvTypePicker.OptionsView.ShowIndicator = false;
            // With no filter panel, the CNT_GROUP filter set in code is not shown, and the user
            // cannot clear it from there; only the two check buttons change it.
            gvTypePicker.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

            // Replaces the designer texts with localized strings looked up by key.
            this.Text = HazelnutLib2.Utils.getLocalizedString("SELECT_COUNTER_TYPE");
            lblSelectedType.Text = HazelnutLib2.Utils.getLocalizedString("SELECTED_TYPE");
            sbtSaveConfig.Text = HazelnutLib2.Utils.getLocalizedString("SAVE");
            sbtCancel.Text = HazelnutLib2.Utils.getLocalizedString("CANCEL");
            cbtPowerCounters.Text = HazelnutLib2.Utils.getLocalizedString("POWER_COUNTERS");
            cbtWaterCounters.Text = HazelnutLib2.Utils.getLocalizedString("WATER_COUNTERS");

            // Columns exist only after PopulateColumns, so the handler is run again here to apply
            // captions, visibility and edit locks to them.
            gvTypePicker_DataSourceChanged(gvTypePicker, new EventArgs());

            // Grouping CNT_UP first and then CNT_US nests the secondary-voltage groups inside each
            // primary-voltage group.
            gvTypePicker.Columns["CNT_UP"].Group();
            gvTypePicker.Columns["CNT_US"].Group();

            // Starts on power types (CNT_GROUP=1). ShowDialog replaces this with the current
            // type's group, but the filter stays as it is when that type has no properties row.
            gvTypePicker.Columns["CNT_GROUP"].FilterInfo = new ColumnFilterInfo("CNT_GROUP=1");
            // Opens every nested voltage group, so the type rows are visible without the user
            // expanding them by hand.
            gvTypePicker.ExpandAllGroups();

            _saved = false;
            // fix on size
            this.Size = new System.Drawing.Size(625, 430);
            // Minimum and maximum equal the size, so the form cannot be resized; the controls sit
            // at fixed positions laid out for this size.
            this.MinimumSize = this.Size;
            this.MaximumSize = this.Size;
        }
        /// <summary>
        /// Sets the water/power toggle and the filter from the given type, focuses its row, then
        /// shows the form modally.
        /// </summary>
        public DialogResult ShowDialog(int selectedSignal)
        {
            // Save starts disabled and is enabled only by FocusedRowChanged when a type other than
            // the current one is focused.
            sbtSaveConfig.Enabled = false;
            // Stored before the row is focused below, because the focus change runs
            // FocusedRowChanged, and that handler compares against this value.
            _oldSelection = selectedSignal;
            
            // counter
            DataRow oInput = HazelnutLib2.Utils.getCounterPropertiesByTypeId(selectedSignal);
            if (oInput != null)
            {
                // The filter text is built from the row's group value, e.g. group 0 gives
                // "CNT_GROUP=0", which is the same text the water handler uses.
                gvTypePicker.Columns["CNT_GROUP"].FilterInfo = new ColumnFilterInfo("CNT_GROUP=" + oInput["CNT_GROUP"].ToString());
                // Convert.ToInt32 throws if CNT_GROUP holds DBNull.
                int cntgroup = Convert.ToInt32(oInput["CNT_GROUP"]);
                // Keeps the CheckedChanged handlers from flipping the other button and resetting
                // the filter that was just set from the current type.
                _internal = true;
                // Group 0 means water and any other value means power, matching the filters the
                // toggle handlers apply.
                if (cntgroup == 0)
                {
                    cbtWaterCounters.Checked = true;
                    cbtPowerCounters.Checked = false;
                }
                else
                {
                    cbtWaterCounters.Checked = false;
                    cbtPowerCounters.Checked = true;
                }

                // Cleared only after both buttons are set, so neither handler runs in between.
                _internal = false;
            }

            // The type check is exact, so a source that is a DataView or a DataTable subclass
            // skips the focusing step and keeps the previous focus.
            if ((gcTypePicker.DataSource != null) && (gcTypePicker.DataSource.GetType() == typeof(DataTable)))
            {
                int i = 0;
                // i is the position in the DataTable, and GetRowHandle turns it into a handle that
                // still holds under grouping and filtering. Only the first matching row is
                // focused.
                foreach (DataRow row in ((DataTable)gcTypePicker.DataSource).Rows)
                {
                    if (Convert.ToInt32(row["CNT_TYPE_ID"]) == selectedSignal)
                    {
                        // Example: if the type is the third table row, i is 2 here. When the
                        // handle changes, FocusedRowChanged runs, sets _newSelection to
                        // selectedSignal and disables Save. If no row matches, focus stays where
                        // it was.
                        gvTypePicker.FocusedRowHandle=gvTypePicker.GetRowHandle(i);
                        break;
                    }
                    i++;
                
                }
            }

            // The result is not carried by the returned DialogResult. The buttons only set Saved
            // and close the form.
            return this.ShowDialog();
        }
        /// <summary>
        /// Sets up each column by its field name. Columns whose names are not listed keep the
        /// defaults that PopulateColumns gave them.
        /// </summary>
        private void gvTypePicker_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (GridColumn column in gvTypePicker.Columns)
            {
                switch (column.FieldName)
                {
                    case "CNT_ID":
                        column.Visible = false;
                        column.OptionsColumn.AllowShowHide = false;
                        break;

                    case "CNT_TYPE_ID":
                        column.Visible = true;
                        column.Caption = HazelnutLib2.Utils.getLocalizedCapitalizedString("COUNTER_TYPE");
                        column.OptionsColumn.AllowEdit = false;

                        break;
                    case "CNT_CONSTANT":
                        column.Visible = true;
                        column.Caption =   HazelnutLib2.Utils.getLocalizedCapitalizedString("KFACTOR");
                        column.OptionsColumn.AllowEdit = false;
                        // Moves the constant column to the end of the visible columns.
                        column.VisibleIndex = gvTypePicker.Columns.Count - 1;

                        break;

                    case "CNT_KWPH":
                        column.Visible = true;
                        // A fixed caption, not looked up in the localized strings like the other
                        // captions.
                        column.Caption = "KW/h";
                        column.OptionsColumn.AllowEdit = false;

                        break;
                    case "CNT_UP":
                        column.Visible =true;
                        column.Caption = HazelnutLib2.Utils.getLocalizedString("U_PRIMARY");
                        column.OptionsColumn.AllowEdit = false;

                        break;
                    case "CNT_US":
                        column.Visible = true;
                        column.Caption = HazelnutLib2.Utils.getLocalizedString("U_SECONDARY");
                        column.OptionsColumn.AllowEdit = false;

                        break;
                    case "CNT_IP":
                        column.Visible =true;
                        column.Caption = HazelnutLib2.Utils.getLocalizedString("I_PRIMARY");
                        column.OptionsColumn.AllowEdit = false;

                        break;
                    case "CNT_IS":
                        column.Visible =true;
                        column.Caption =  HazelnutLib2.Utils.getLocalizedString("I_SECONDARY");
                        column.OptionsColumn.AllowEdit = false;

                        break;
                    case "CNT_GROUP":
                        column.Visible = false;
                        // Hidden and blocked from the column chooser, so the user cannot show it;
                        // the filter still works on it while it is hidden.
                        column.Caption = "";
                        column.OptionsColumn.AllowEdit = false;
                        column.OptionsColumn.AllowShowHide = false;

                        break;
                }

            }

        }
        /// <summary>
        /// Posts the in-place editor's value for a combo box or check edit hosted in a TreeList, or
        /// for a lookup hosted in a grid.
        /// </summary>
        private void AutoSubmitEditValue(object sender, EventArgs e)
        {
            if (sender != null)
            {
                if (sender.GetType() == typeof(ComboBoxEdit))
                {
                    DevExpress.XtraEditors.ComboBoxEdit cmb = (DevExpress.XtraEditors.ComboBoxEdit)sender;
                    if (cmb.Parent != null)
                    {
                        if (cmb.Parent.GetType() == typeof(TreeList))
                        {
                            TreeList oParent = (TreeList)cmb.Parent;
                            oParent.PostEditor();
                        }
                        if (cmb.Parent.GetType() == typeof(DevExpress.XtraGrid.GridControl))
                        {
                            return;
                        }
                    }

                }
                else if (sender.GetType() == typeof(DevExpress.XtraEditors.CheckEdit))
                {
                    DevExpress.XtraEditors.CheckEdit chk = (DevExpress.XtraEditors.CheckEdit)sender;
                    if (chk.Parent != null)
                    {
                        if (chk.Parent.GetType() == typeof(TreeList))
                        {
                            TreeList oParent = (TreeList)chk.Parent;
                            oParent.PostEditor();
                        }
                        if (chk.Parent.GetType() == typeof(DevExpress.XtraGrid.GridControl))
                        {
                            return;
                        }
                    }
                    return;

                }
                else if (sender.GetType() == typeof(DevExpress.XtraEditors.LookUpEdit))
                {
                    DevExpress.XtraEditors.LookUpEdit lkp = (DevExpress.XtraEditors.LookUpEdit)sender;
                    // Assumes the lookup has a parent. A null Parent would throw here.
                    if (lkp.Parent.GetType() == typeof(DevExpress.XtraGrid.GridControl))
                    {
                        DevExpress.XtraGrid.GridControl oControl = (DevExpress.XtraGrid.GridControl)lkp.Parent;
                        DevExpress.XtraGrid.Views.Grid.GridView oDefaultView = (DevExpress.XtraGrid.Views.Grid.GridView)oControl.DefaultView;
                        oDefaultView.PostEditor();

                    }
                }
            }
        }
        /// <summary>
        /// Wired to sbtSaveConfig's Click and also called by the double-click handler.
        /// </summary>
        private  void sbtSaveSeries_Click(object sender, EventArgs e)
        {
            // DialogResult is not set, so callers must check Saved.
            _saved = true;
            // Closing the modal form ends the ShowDialog call, and the caller then reads Saved and
            // NewSignal.
            this.Close();
        }

        private  void sbtCancel_Click(object sender, EventArgs e)
        {
            // Clears Saved even if it was set during an earlier showing.
            _saved = false;
            this.Close();
        }
        /// <summary>
        /// Last focused type id. It is meaningful only when Saved is true.
        /// </summary>
        public int NewSignal
        {
            get { return _newSelection; }
        }
        /// <summary>
        /// True after Save or a qualifying double-click, false after Cancel.
        /// </summary>
        public bool Saved
        {
            get { return _saved; }
        }

        private void gvTypePicker_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gvTypePicker.FocusedRowHandle != -1)
            {
                // valid row
                DataRow dr= gvTypePicker.GetDataRow(gvTypePicker.FocusedRowHandle);
                // Group rows carry no DataRow, so focusing a group header keeps the previous
                // selection and Save state.
                if (dr == null)
                {
                    return;
                }
                // The text box and _newSelection both come from the same cell, so they always
                // agree.
                txtSelectedType.Text = dr["CNT_TYPE_ID"].ToString();
                // Throws if CNT_TYPE_ID does not parse as an integer.
                _newSelection = int.Parse(dr["CNT_TYPE_ID"].ToString());
                // not the same?
                if (_newSelection!=_oldSelection)
                {
                    sbtSaveConfig.Enabled = true;
                }
                else
                {
                    sbtSaveConfig.Enabled = false;
                }
            }
        }

        private void gcTypePicker_DoubleClick(object sender, EventArgs e)
        {
            // A double-click saves only under the same rule as the Save button, so it never saves
            // the unchanged type.
            if (sbtSaveConfig.Enabled == true)
            {
                // Passes the Save button as the sender, so this runs the same path as clicking
                // Save.
                this.sbtSaveSeries_Click(sbtSaveConfig, new EventArgs());
            }
        }

        private void cbtWaterCounters_CheckedChanged(object sender, EventArgs e)
        {
            // Setting the other button raises its CheckedChanged. The flag stops that handler from
            // flipping this button back, so exactly one button stays checked.
            if (!_internal)
            {
                _internal = true;
                // Example: checking water sets power to false, so the else branch applies the
                // CNT_GROUP=0 filter. Unchecking water checks power and applies group 1.
                cbtPowerCounters.Checked = !cbtWaterCounters.Checked;
                if (cbtPowerCounters.Checked)
                {
                    gvTypePicker.Columns["CNT_GROUP"].FilterInfo = new ColumnFilterInfo("CNT_GROUP=1");
                }
                else
                {
                    gvTypePicker.Columns["CNT_GROUP"].FilterInfo = new ColumnFilterInfo("CNT_GROUP=0");
                }
                _internal = false;
            }
 
        }

        private void cbtPowerCounters_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the water handler. Unchecking power checks water and shows group 0.
            if (!_internal)
            {
                _internal = true;
                // Power is read after water has been set, and the filter follows power's own
                // state.
                cbtWaterCounters.Checked = !cbtPowerCounters.Checked;
                if (cbtPowerCounters.Checked)
                {
                    gvTypePicker.Columns["CNT_GROUP"].FilterInfo = new ColumnFilterInfo("CNT_GROUP=1");
                }
                else
                {
                    gvTypePicker.Columns["CNT_GROUP"].FilterInfo = new ColumnFilterInfo("CNT_GROUP=0");
                }
                _internal = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only during an explicit dispose, then lets the base form
            // release its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the handlers: CheckedChanged for both toggles,
        /// DoubleClick on the grid, FocusedRowChanged on the view, and Click on both buttons. The
        /// selected-type box is read-only, so it is changed only by FocusedRowChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbon = new InvisibleRibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.cbtPowerCounters = new DevExpress.XtraEditors.CheckButton();
            this.cbtWaterCounters = new DevExpress.XtraEditors.CheckButton();
            this.gcTypePicker = new DevExpress.XtraGrid.GridControl();
            this.gvTypePicker = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtSelectedType = new DevExpress.XtraEditors.TextEdit();
            this.lblSelectedType = new DevExpress.XtraEditors.LabelControl();
            this.sbtCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbtSaveConfig = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTypePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTypePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = "";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 1;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.SelectedPage = this.ribbonPage1;
            this.ribbon.Size = new System.Drawing.Size(615, 27);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 398);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(615, 31);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.cbtPowerCounters);
            this.clientPanel.Controls.Add(this.cbtWaterCounters);
            this.clientPanel.Controls.Add(this.gcTypePicker);
            this.clientPanel.Controls.Add(this.txtSelectedType);
            this.clientPanel.Controls.Add(this.lblSelectedType);
            this.clientPanel.Controls.Add(this.sbtCancel);
            this.clientPanel.Controls.Add(this.sbtSaveConfig);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 27);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(615, 371);
            this.clientPanel.TabIndex = 2;
            // 
            // cbtPowerCounters
            // 
            this.cbtPowerCounters.Location = new System.Drawing.Point(313, 37);
            this.cbtPowerCounters.Name = "cbtPowerCounters";
            this.cbtPowerCounters.Size = new System.Drawing.Size(290, 34);
            this.cbtPowerCounters.TabIndex = 13;
            this.cbtPowerCounters.Text = "cbtPowerCounters";
            this.cbtPowerCounters.CheckedChanged += new System.EventHandler(this.cbtPowerCounters_CheckedChanged);
            // 
            // cbtWaterCounters
            // 
            this.cbtWaterCounters.Location = new System.Drawing.Point(9, 37);
            this.cbtWaterCounters.Name = "cbtWaterCounters";
            this.cbtWaterCounters.Size = new System.Drawing.Size(290, 34);
            this.cbtWaterCounters.TabIndex = 12;
            this.cbtWaterCounters.Text = "cbtWaterCounters";
            this.cbtWaterCounters.CheckedChanged += new System.EventHandler(this.cbtWaterCounters_CheckedChanged);
            // 
            // gcTypePicker
            // 
            this.gcTypePicker.Location = new System.Drawing.Point(9, 77);
            this.gcTypePicker.MainView = this.gvTypePicker;
            this.gcTypePicker.MenuManager = this.ribbon;
            this.gcTypePicker.Name = "gcTypePicker";
            this.gcTypePicker.Size = new System.Drawing.Size(597, 246);
            this.gcTypePicker.TabIndex = 11;
            this.gcTypePicker.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTypePicker});
            this.gcTypePicker.DoubleClick += new System.EventHandler(this.gcTypePicker_DoubleClick);
            // 
            // gvTypePicker
            // 
            this.gvTypePicker.GridControl = this.gcTypePicker;
            this.gvTypePicker.Name = "gvTypePicker";
            this.gvTypePicker.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvTypePicker_FocusedRowChanged);
            // 
            // txtSelectedType
            // 
            this.txtSelectedType.EditValue = "txtSelectedType";
            this.txtSelectedType.Location = new System.Drawing.Point(169, 14);
            this.txtSelectedType.Name = "txtSelectedType";
            this.txtSelectedType.Properties.ReadOnly = true;
            this.txtSelectedType.Size = new System.Drawing.Size(437, 20);
            this.txtSelectedType.TabIndex = 10;
            // 
            // lblSelectedType
            // 
            this.lblSelectedType.Location = new System.Drawing.Point(9, 17);
            this.lblSelectedType.Name = "lblSelectedType";
            this.lblSelectedType.Size = new System.Drawing.Size(75, 13);
            this.lblSelectedType.TabIndex = 6;
            this.lblSelectedType.Text = "lblSelectedType";
            // 
            // sbtCancel
            // 
            this.sbtCancel.Location = new System.Drawing.Point(483, 328);
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Size = new System.Drawing.Size(123, 35);
            this.sbtCancel.TabIndex = 5;
            this.sbtCancel.Text = "sbtCancel";
            this.sbtCancel.Click += new System.EventHandler(this.sbtCancel_Click);
            // 
            // sbtSaveConfig
            // 
            this.sbtSaveConfig.Location = new System.Drawing.Point(9, 328);
            this.sbtSaveConfig.Name = "sbtSaveConfig";
            this.sbtSaveConfig.Size = new System.Drawing.Size(121, 35);
            this.sbtSaveConfig.TabIndex = 4;
            this.sbtSaveConfig.Text = "sbtSaveConfig";
            this.sbtSaveConfig.Click += new System.EventHandler(this.sbtSaveSeries_Click);
            // 
            // frmTypePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 429);
            this.ControlBox = false;
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frmTypePicker";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmTypePicker";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            this.clientPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTypePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTypePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedType.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
