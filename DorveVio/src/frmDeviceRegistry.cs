/*
 * Shows the device registry held in Global.DeviceRegistry as a flat tree list and lets the user
 * add, edit and remove entries from the ribbon. The list is rebuilt from that table when the form
 * is constructed and each time Global raises DeviceRegistryRefreshed; calls from other threads are
 * marshalled onto the UI thread first. The ribbon handlers never edit tree nodes. They call
 * Global's add, remove and lookup methods with a group, position and serial, and the tree changes
 * only when reDrawDeviceRegistry rebuilds it. Edit and Remove act on the focused node, and
 * double-clicking a row runs the same path as Edit.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using HazelnutLib2;
using DevExpress.Utils;
using DevExpress.XtraTreeList;

namespace DorveVio
{
    public partial class frmDeviceRegistry : RibbonForm
    {
        /// <summary>
        /// Wraps Global_DeviceRegistryRefreshed so that Control.Invoke can call it again on the UI
        /// thread; it is assigned in the constructor, before the Global subscription that can
        /// trigger it.
        /// </summary>
        public DelegateDeviceRegistryRefreshed DeviceRegistryRefreshed;
        /// <summary>
        /// Set while reDrawDeviceRegistry rebuilds the nodes, so a redraw requested during a
        /// rebuild is skipped instead of nesting.
        /// </summary>
        private bool processingRefresh = false;

        #region constructor/deconstructor
        public frmDeviceRegistry()
        {
            // Must run first: every following line sets text or options on controls that
            // InitializeComponent creates.
            InitializeComponent();

            // Assign the method reference to our event delegate.
            DeviceRegistryRefreshed = new DelegateDeviceRegistryRefreshed(Global_DeviceRegistryRefreshed);

            rpcDeviceRegistry.Text = Utils.getLocalizedString("DEVICE_REGISTRY");
            rbpDeviceRegistry.Text = Utils.getLocalizedString("DEVICE_REGISTRY");
            rpgDeviceRegistry.Text = Utils.getLocalizedString("DEVICE_REGISTRY");
            this.Text = Utils.getLocalizedString("DEVICE_REGISTRY");

            bbiAddDeviceToRegistry.Caption = Utils.getLocalizedString("ADD");
            SuperToolTip sptt = new SuperToolTip();
            sptt.Items.AddTitle(Utils.getLocalizedString("ADD"));
            this.bbiAddDeviceToRegistry.SuperTip = sptt;

            this.bbiEditRegistryDevice.Caption = Utils.getLocalizedString("EDIT");
            sptt = new SuperToolTip();
            sptt.Items.AddTitle(Utils.getLocalizedString("EDIT"));
            this.bbiEditRegistryDevice.SuperTip = sptt;

            this.bbiRemoveDeviceFromRegistry.Caption = Utils.getLocalizedString("REMOVE");
            sptt = new SuperToolTip();
            sptt.Items.AddTitle(Utils.getLocalizedString("REMOVE"));
            this.bbiRemoveDeviceFromRegistry.SuperTip = sptt;

            this.tlcGroup.Caption = Utils.getLocalizedString("GROUP");
            this.tlcPosition.Caption = Utils.getLocalizedString("POSITION");
            this.tlcSerial.Caption = Utils.getLocalizedString("SERIAL_NUMBER");
            this.tlcNickname.Caption = Utils.getLocalizedString("NICKNAME");
            this.tlcTimestamp.Caption = Utils.getLocalizedString("TIMESTAMP");

            // The database and id columns are not Visible in the designer, and hiding them from
            // the customization form stops the user from showing them.
            this.tlcDatabase.OptionsColumn.ShowInCustomizationForm = false;
            this.tlcId.OptionsColumn.ShowInCustomizationForm = false;

            Global.DeviceRegistryRefreshed += new HazelnutDeviceRegistryRefreshedEventHandler(Global_DeviceRegistryRefreshed);

            this.reDrawDeviceRegistry();

        }
        #endregion

        void Global_DeviceRegistryRefreshed(object sender, EventArgs e)
        {
            // Invoke blocks until the UI thread has run the delegate, which re-enters this method
            // and then takes the else branch.
            if (this.InvokeRequired)
            {
                this.Invoke(DeviceRegistryRefreshed, 
                    new object[] {
                        sender,
                        e
                    });
            }
            else
            {
                this.reDrawDeviceRegistry();
            }
        }

        /// <summary>
        /// This method will completely redraw the Device Register treelist.
        /// </summary>
        private void reDrawDeviceRegistry()
        {
            if (processingRefresh == false)
            {
                processingRefresh = true;

                // clear out all existing nodes
                this.trlDeviceRegistry.Nodes.Clear();
                // append new nodes from the device registry DataTable
                DataTable dtCurrentlyRecordedFirmware = Global.DeviceRegistry;

                if (dtCurrentlyRecordedFirmware != null && dtCurrentlyRecordedFirmware.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtCurrentlyRecordedFirmware.Rows)
                    {
                        // ItemArray values fill the columns by index, in the order tlcId,
                        // tlcTimestamp, tlcGroup, tlcPosition, tlcSerial, tlcNickname,
                        // tlcDatabase, so the table's column order must match. A parent of -1 puts
                        // each row at the root level.
                        this.trlDeviceRegistry.AppendNode(dr.ItemArray, -1);
                    }
                }

                processingRefresh = false;
            }
        }

        private void trlDeviceRegistry_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Edit and Remove both need a focused node, so both buttons follow whether one exists.
            if (this.trlDeviceRegistry.FocusedNode != null)
            {
                bbiEditRegistryDevice.Enabled = true;
                bbiRemoveDeviceFromRegistry.Enabled = true;
            }
            else
            {
                bbiEditRegistryDevice.Enabled = false;
                bbiRemoveDeviceFromRegistry.Enabled = false;
            }
        }

        /// <summary>
        /// Gives callers access to this form's ribbon control.
        /// </summary>
        public RibbonControl HostedRibbon
        {
            get { return this.ribbon; }
        }

        private void bbiEditRegistryDevice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.trlDeviceRegistry.FocusedNode != null)
            {
                // Reads the cells by column field name. Convert turns a null cell into 0 for group
                // and position and into an empty string for serial and nickname.
                DeviceRegistryItem drg = new DeviceRegistryItem(Convert.ToInt32(this.trlDeviceRegistry.FocusedNode["tlcGroup"]),
                                                                Convert.ToInt32(this.trlDeviceRegistry.FocusedNode["tlcPosition"]),
                                                                Convert.ToString(this.trlDeviceRegistry.FocusedNode["tlcSerial"]),
                                                                Convert.ToString(this.trlDeviceRegistry.FocusedNode["tlcNickname"]));
                frmEditRegistryItem frei = new frmEditRegistryItem(drg);
                frei.StartPosition = FormStartPosition.CenterParent;
                // Modal: the code below runs only after the dialog closes.
                frei.ShowDialog(this);

                // Group, position and serial together identify an entry. Only a change to one of
                // them is handled as a move; otherwise only the nickname differs.
                if (frei.Saved == true)
                {
                    // check to see if the current item was changed.
                    if (frei.SavedItem.Group != drg.Group ||
                        frei.SavedItem.Position != drg.Position ||
                        frei.SavedItem.Serial != drg.Serial)
                    {
                        // If the new key is already registered, nothing changes and the old entry
                        // stays. For example, moving group 1 position 2 to group 1 position 3
                        // while 1/3 exists leaves both as they were.
                        if (Global.isDeviceInRegistry(frei.SavedItem.Group, frei.SavedItem.Position, frei.SavedItem.Serial) == false)
                        {
                            // The entry under the new key is added before the one under the old
                            // key is removed.
                            Global.addDeviceToRegistry(frei.SavedItem.Group,
                                frei.SavedItem.Position,
                                frei.SavedItem.Serial,
                                frei.SavedItem.Nickname,
                                DateTime.Now);
                            Global.removeDeviceFromRegistry(drg.Group, drg.Position, drg.Serial);
                        }
                    }
                    else // just the nickname changed
                    {
                        // Re-adds under the unchanged key with the new nickname and a fresh
                        // timestamp, without the isDeviceInRegistry check used when the key
                        // changes.
                        Global.addDeviceToRegistry(frei.SavedItem.Group,
                        frei.SavedItem.Position,
                        frei.SavedItem.Serial,
                        frei.SavedItem.Nickname,
                        DateTime.Now);
                    }
                }

                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                frei.Dispose();
            }
        }

        private void bbiAddDeviceToRegistry_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A null item opens the dialog for a new entry. Its owner is Global.MainForm, not this
            // form.
            frmEditRegistryItem frei = new frmEditRegistryItem(null);
            frei.StartPosition = FormStartPosition.CenterParent;
            frei.ShowDialog(Global.MainForm);

            if (frei.Saved)
            {
                // add the device if it isn't already in the registry
                if (Global.isDeviceInRegistry(frei.SavedItem.Group, frei.SavedItem.Position, frei.SavedItem.Serial) == false)
                {
                    Global.addDeviceToRegistry(frei.SavedItem.Group,
                        frei.SavedItem.Position,
                        frei.SavedItem.Serial,
                        frei.SavedItem.Nickname,
                        DateTime.Now);
                }
            }

            frei.Dispose();
        }

        private void bbiRemoveDeviceFromRegistry_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.trlDeviceRegistry.FocusedNode != null)
            {
                // Removes by the group, position and serial taken from the focused node.
                Global.removeDeviceFromRegistry(Convert.ToInt32(this.trlDeviceRegistry.FocusedNode["tlcGroup"]),
                    Convert.ToInt32(this.trlDeviceRegistry.FocusedNode["tlcPosition"]), 
                    Convert.ToString(this.trlDeviceRegistry.FocusedNode["tlcSerial"]));
            }
        }

        private void trlDeviceRegistry_DoubleClick(object sender, EventArgs e)
        {
            
        }

        private void trlDeviceRegistry_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Point p = new Point(e.X, e.Y);
            // Maps the click point to a tree element. Double-clicking empty space or a column
            // header gives no node, so no edit opens.
            TreeListHitInfo tlhi = trlDeviceRegistry.CalcHitInfo(p);

            if (tlhi != null && tlhi.Node != null)
            {
                // The edit handler works on FocusedNode rather than on tlhi.Node, so it edits
                // whichever row holds the focus after the click.
                bbiEditRegistryDevice_ItemClick(this, new DevExpress.XtraBars.ItemClickEventArgs(bbiEditRegistryDevice, null));
            }
        }
    }
}
