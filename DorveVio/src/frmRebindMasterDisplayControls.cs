/*
 * Lets the user move the watch items of one display device onto another device. The caller passes
 * in a table of watch items, and the form builds a list of their distinct serials to choose the
 * source from. Choosing a source fills the signal list with that source's value ids and lists
 * every other connected display agent as a possible target. On apply, each selected signal is
 * checked against the target agent. Each signal the target has is recorded as "<source>_<valueId>"
 * mapped to the target serial, and the form closes. The caller reads ReboundItems afterwards, and
 * the form does not change the shared watch table itself.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using HazelnutLib2;

namespace DorveVio
{
    /// <summary>
    /// Declares the Form used to REBIND display_watch and status_watch items from one DisplayAgent to another
    /// Required by MasterDisplayAgents
    /// </summary>
    public class frmRebindMasterDisplayControls : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region fields
        /// <summary>
        /// Values are WatchlistItemContainer entries under string keys; this form only reads them.
        /// </summary>
        private Hashtable _hotWatchItems;
        /// <summary>
        /// Result of the last apply: source-serial/value-id keys mapped to target serials. It is
        /// replaced on each click rather than cleared.
        /// </summary>
        private Hashtable _rebound;
        private System.ComponentModel.IContainer components;
        private DorveVio.InvisibleRibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraEditors.ComboBoxEdit cbeActiveSerials;
        private DevExpress.XtraEditors.ListBoxControl lbcAttachedItems;
        private DevExpress.XtraEditors.ComboBoxEdit cbeMasterDisplaySerials;
        private DevExpress.XtraEditors.SimpleButton sbtRebindItems;
        private DevExpress.XtraEditors.LabelControl lblSignal;
        private DevExpress.XtraEditors.LabelControl lblDestinationSerial;
        private DevExpress.XtraEditors.LabelControl lblSourceSerial;
        #endregion
        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="hotWatchItems"></param>
        public frmRebindMasterDisplayControls(Hashtable hotWatchItems)
        {
            // Created here so ReboundItems is empty, never null, when the form closes without
            // applying.
            _rebound = new Hashtable();
            _hotWatchItems = hotWatchItems;
            // InitializeComponent has to run before init. It creates the controls and attaches the
            // SelectedIndexChanged handler, and init relies on that handler firing when it sets
            // the first index. In the other order, init would touch null controls.
            InitializeComponent();
            init();
        }
        #endregion
        #region private methods
        /// <summary>
        /// Initializes the form
        /// </summary>
        private void init()
        {
            // Every visible caption comes from the localization table by key. The designer texts
            // are placeholders only.
            this.Text = Utils.getLocalizedString("REBIND_MASTER_DISPLAY_CONTROLS");
            lblSourceSerial.Text = Utils.getLocalizedString("MASTER_DISPLAY_DEVICE");
            lblSignal.Text = Utils.getLocalizedString("MASTER_DISPLAY_SIGNALS");
            lblDestinationSerial.Text = Utils.getLocalizedString("DESTINATION_DEVICE");
            sbtRebindItems.Text = Utils.getLocalizedString("APPLY");

            // Both lists start empty, so the source combo holds only serials found in the passed
            // table.
            cbeMasterDisplaySerials.Properties.Items.Clear();
            lbcAttachedItems.Items.Clear();
            // Enumerates a shallow copy, so a change to the shared table during the loop cannot
            // invalidate the enumerator.
            Hashtable tmpHash = (Hashtable)_hotWatchItems.Clone();
            // Keys are enumerated in Hashtable order, so the order of serials in the combo is not
            // guaranteed.
            foreach (string key in tmpHash.Keys)
            {
                WatchlistItemContainer o = (WatchlistItemContainer)tmpHash[key];
                // Several watch items can share one serial; each serial is listed once.
                if (!cbeMasterDisplaySerials.Properties.Items.Contains(o.Serial))
                {
                    cbeMasterDisplaySerials.Properties.Items.Add(o.Serial);
                }
            }
            if (cbeMasterDisplaySerials.Properties.Items.Count > 0)
            {
                cbeMasterDisplaySerials.Enabled = true;
                // Setting the index raises SelectedIndexChanged, which fills the signal list for
                // the first serial and rebuilds the target list.
                cbeMasterDisplaySerials.SelectedIndex = 0;
            }
            else
            {
                cbeMasterDisplaySerials.Enabled = false;
                lbcAttachedItems.Enabled = false;
            }

            // This rebuilds the target list that the SelectedIndexChanged handler has already
            // filled. If no source serial exists, SelectedItem is null, and every connected agent
            // is offered as a target.
            cbeActiveSerials.Properties.Items.Clear();
            foreach (string s in Global.MainForm.DisplayAgents.Keys)
            {
                if (!cbeActiveSerials.Properties.Items.Contains(s) && (cbeMasterDisplaySerials.SelectedItem == null || s != cbeMasterDisplaySerials.SelectedItem.ToString()))
                {
                    cbeActiveSerials.Properties.Items.Add(s);
                }
            }
            // The apply button is enabled here even though no signal is selected yet. Clicking it
            // then simply closes the form with an empty result.
            if (cbeActiveSerials.Properties.Items.Count > 0)
            {
                cbeActiveSerials.Enabled = true;
                cbeActiveSerials.SelectedIndex = 0;
                sbtRebindItems.Enabled = true;
            }
            else
            {
                cbeActiveSerials.Enabled = false;
                sbtRebindItems.Enabled = false;
            }
                        
        }
        #endregion
        #region event handlers
        /// <summary>
        /// handle value change event of the MasterDisplayAgents cbe
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbeMasterDisplaySerials_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The serial text is compared with each item's Serial, so the match is an exact,
            // case-sensitive string comparison.
            string selectedMasterDisplaySerial = cbeMasterDisplaySerials.SelectedItem.ToString();
            // remove old
            lbcAttachedItems.Items.Clear();
            // get new
            Hashtable tmpHash = (Hashtable)_hotWatchItems.Clone();
            foreach (string key in tmpHash.Keys)
            {
                WatchlistItemContainer o = (WatchlistItemContainer)tmpHash[key];
                if (o.Serial == selectedMasterDisplaySerial)
                {
                    // Each list entry pairs display text with the value id: the text is the
                    // data-type string for the id, and the id is kept as Value. The click handler
                    // reads Value back to build lookup and result keys.
                    ComboBoxPair comboValue = new ComboBoxPair(HazelnutDataTypeUtils.getDataTypeString(o.ValueId, true), o.ValueId);
                    // Lists each value id once per serial.
                    if (!lbcAttachedItems.Items.Contains(comboValue))
                    {
                        lbcAttachedItems.Items.Add(comboValue);
                    }
                }
            }
            // populate available display serials
            cbeActiveSerials.Properties.Items.Clear();
            // The agent list is read again on every source change, so targets reflect the devices
            // connected at that moment.
            foreach (string s in Global.MainForm.DisplayAgents.Keys)
            {
                // The source device cannot be its own target.
                if (!cbeActiveSerials.Properties.Items.Contains(s) && (s != cbeMasterDisplaySerials.SelectedItem.ToString()))
                {
                    cbeActiveSerials.Properties.Items.Add(s);
                }
            }
            // With no other device connected, the target box and the apply button are disabled.
            if (cbeActiveSerials.Properties.Items.Count > 0)
            {
                cbeActiveSerials.Enabled = true;
                // The first target is preselected, so the click handler can read SelectedItem
                // without a null check while the button is enabled.
                cbeActiveSerials.SelectedIndex = 0;
                sbtRebindItems.Enabled = true;
            }
            else
            {
                cbeActiveSerials.Enabled = false;
                sbtRebindItems.Enabled = false;
            }
        }

        /// <summary>
        /// Handle value change event of the DisplayVariables lbc
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbcAttachedItems_SelectedValueChanged(object sender, EventArgs e)
        {
            // The button follows the list selection only while a target exists; otherwise it stays
            // disabled.
            if(cbeActiveSerials.Enabled)
            {
                // The list uses MultiSimple selection, so each click toggles one signal. The count
                // reaches zero when the last selected signal is clicked off.
                if (lbcAttachedItems.SelectedItems.Count > 0)
                {
                    sbtRebindItems.Enabled = true;
                }
                else
                {
                    sbtRebindItems.Enabled = false;
                }
            }
        }


        /// <summary>
        /// Rebind event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtRebindItems_Click(object sender, EventArgs e)
        {
            // A fresh table on each click, so ReboundItems holds only the last apply.
            _rebound = new Hashtable();
            if (lbcAttachedItems.SelectedItems.Count > 0)
            {
                // Each selected entry is handled on its own. A missing signal only drops that
                // entry, and the others are still recorded.
                foreach(ComboBoxPair o in lbcAttachedItems.SelectedItems)
                {
                    bool signalExistsInTarget = false;
                    // A signal counts as present on the target when its agent returns a value for
                    // "PROCESS_DATA_A_" plus the item's value monitor id, the name the rebind reads
                    // it under (unbound and database items, kept under other keys, use the value
                    // id); null means missing.
                    WatchlistItemContainer wic = (WatchlistItemContainer)_hotWatchItems[cbeMasterDisplaySerials.SelectedItem.ToString() + "_" + o.Value.ToString()];
                    // Example: source "S1" with value id 12 looks up "S1_12". If that key is
                    // absent, the monitor id falls back to "12", and the target is queried for
                    // "PROCESS_DATA_A_12". If the entry exists with a monitor id of, say, "A7",
                    // the target is queried for "PROCESS_DATA_A_A7".
                    string monitorId = wic != null ? wic.ValueMonitorId : o.Value.ToString();
                    // The target agent is fetched from the main form's agent table by the selected
                    // serial and cast to HazelnutDisplayAgent. A non-null single value counts as
                    // the signal being present.
                    if(((HazelnutDisplayAgent)Global.MainForm.DisplayAgents[cbeActiveSerials.SelectedItem.ToString()]).getSingleValue("PROCESS_DATA_A_" + monitorId) != null)
                    {
                        signalExistsInTarget = true;
                    }
                    else
                    {
                        // One message per missing signal, and that signal is left out of the
                        // result.
                        DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, Utils.getLocalizedString("SIGNAL_NOT_FOUND_IN_TARGET_DEVICE_MSGBOX"), Utils.getLocalizedString("ERROR"), MessageBoxButtons.OK);
                        if (result == DialogResult.Yes)
                        {
                            signalExistsInTarget = true;
                        }
                    }
                    // Only entries that passed the presence check are added. The result can
                    // therefore hold fewer entries than were selected, or none at all.
                    if (signalExistsInTarget)
                    {
                        // The key joins source serial and value id; for source "S1" and value id
                        // 12 the entry is "S1_12" mapped to the chosen target serial.
                        _rebound.Add(cbeMasterDisplaySerials.SelectedItem.ToString() + "_" + o.Value.ToString(), cbeActiveSerials.SelectedItem.ToString());
                    }
                }
            }
            // Closes even when nothing was selected or no signal was found, leaving ReboundItems
            // empty.
            this.Close();
        }
        #endregion
        #region properties
        /// <summary>
        /// Returns the collection of tags that have been rebound, and their target serial numbers
        /// </summary>
        public Hashtable ReboundItems
        {
            // Keys are "<sourceSerial>_<valueId>", values are target serials.
            get { return _rebound; }
        }
        #endregion

        /// <summary>
        /// Releases the designer component container when the form is disposed explicitly.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is checked for null because it is disposed only when it
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base RibbonForm always gets the call, so it can release its own ribbon and
            // status-bar resources.
            base.Dispose(disposing);
        }

        #region generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbon = new DorveVio.InvisibleRibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.lblSignal = new DevExpress.XtraEditors.LabelControl();
            this.lblDestinationSerial = new DevExpress.XtraEditors.LabelControl();
            this.lblSourceSerial = new DevExpress.XtraEditors.LabelControl();
            this.sbtRebindItems = new DevExpress.XtraEditors.SimpleButton();
            this.cbeActiveSerials = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbcAttachedItems = new DevExpress.XtraEditors.ListBoxControl();
            this.cbeMasterDisplaySerials = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeActiveSerials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcAttachedItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeMasterDisplaySerials.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonKeyTip = "";
            this.ribbon.ApplicationIcon = null;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.SelectedPage = this.ribbonPage1;
            this.ribbon.Size = new System.Drawing.Size(442, 28);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.KeyTip = "";
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.KeyTip = "";
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 264);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(442, 25);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.lblSignal);
            this.clientPanel.Controls.Add(this.lblDestinationSerial);
            this.clientPanel.Controls.Add(this.lblSourceSerial);
            this.clientPanel.Controls.Add(this.sbtRebindItems);
            this.clientPanel.Controls.Add(this.cbeActiveSerials);
            this.clientPanel.Controls.Add(this.lbcAttachedItems);
            this.clientPanel.Controls.Add(this.cbeMasterDisplaySerials);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 28);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(442, 236);
            this.clientPanel.TabIndex = 2;
            // 
            // lblSignal
            // 
            this.lblSignal.Location = new System.Drawing.Point(12, 68);
            this.lblSignal.Name = "lblSignal";
            this.lblSignal.Size = new System.Drawing.Size(38, 13);
            this.lblSignal.TabIndex = 6;
            this.lblSignal.Text = "lblSignal";
            // 
            // lblDestinationSerial
            // 
            this.lblDestinationSerial.Location = new System.Drawing.Point(196, 87);
            this.lblDestinationSerial.Name = "lblDestinationSerial";
            this.lblDestinationSerial.Size = new System.Drawing.Size(90, 13);
            this.lblDestinationSerial.TabIndex = 5;
            this.lblDestinationSerial.Text = "lblDestinationSerial";
            // 
            // lblSourceSerial
            // 
            this.lblSourceSerial.Location = new System.Drawing.Point(12, 20);
            this.lblSourceSerial.Name = "lblSourceSerial";
            this.lblSourceSerial.Size = new System.Drawing.Size(69, 13);
            this.lblSourceSerial.TabIndex = 4;
            this.lblSourceSerial.Text = "lblSourceSerial";
            // 
            // sbtRebindItems
            // 
            this.sbtRebindItems.Location = new System.Drawing.Point(196, 132);
            this.sbtRebindItems.Name = "sbtRebindItems";
            this.sbtRebindItems.Size = new System.Drawing.Size(121, 23);
            this.sbtRebindItems.TabIndex = 3;
            this.sbtRebindItems.Text = "sbtRebindItems";
            this.sbtRebindItems.Click += new System.EventHandler(this.sbtRebindItems_Click);
            // 
            // cbeActiveSerials
            // 
            this.cbeActiveSerials.Location = new System.Drawing.Point(196, 106);
            this.cbeActiveSerials.Name = "cbeActiveSerials";
            this.cbeActiveSerials.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeActiveSerials.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeActiveSerials.Size = new System.Drawing.Size(121, 20);
            this.cbeActiveSerials.TabIndex = 2;
            // 
            // lbcAttachedItems
            // 
            this.lbcAttachedItems.Location = new System.Drawing.Point(12, 87);
            this.lbcAttachedItems.Name = "lbcAttachedItems";
            this.lbcAttachedItems.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lbcAttachedItems.Size = new System.Drawing.Size(163, 132);
            this.lbcAttachedItems.TabIndex = 1;
            this.lbcAttachedItems.SelectedValueChanged += new System.EventHandler(this.lbcAttachedItems_SelectedValueChanged);
            // 
            // cbeMasterDisplaySerials
            // 
            this.cbeMasterDisplaySerials.Location = new System.Drawing.Point(12, 39);
            this.cbeMasterDisplaySerials.Name = "cbeMasterDisplaySerials";
            this.cbeMasterDisplaySerials.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeMasterDisplaySerials.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeMasterDisplaySerials.Size = new System.Drawing.Size(163, 20);
            this.cbeMasterDisplaySerials.TabIndex = 0;
            this.cbeMasterDisplaySerials.SelectedIndexChanged += new System.EventHandler(this.cbeMasterDisplaySerials_SelectedIndexChanged);
            // 
            // frmRebindMasterDisplayControls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 289);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRebindMasterDisplayControls";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmRebindMasterDisplayControls";
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            this.clientPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeActiveSerials.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcAttachedItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeMasterDisplaySerials.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
