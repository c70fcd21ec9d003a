/*
 * Lets the user drop an image file onto the scroll panel, copies it into an ImageCache folder
 * under the workspace path, and shows it there as the background. Files arrive through the
 * standard WinForms DragDrop event or through ElevatedDragDropManager, which is registered for the
 * panel's handle when the form loads; both routes pass the first file to dropFile. Small handlers
 * send property edits to propertiesChanged unless _internalMode is set, track whether the
 * properties dock panel is auto-hidden, and add a label gauge. Helper types format equipment
 * codes, flag label dragging at design time and hide a ribbon.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Data;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking;
using HazelnutLib2;
using CydeTia;
using pririVan;

namespace DorveVio
{
    public partial class frmMasterDisplay : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        private void mceAlphaCorrection_EditValueChanged(object sender, EventArgs e)
        {
        }

        private class clsDummy
        {
            public string GetString()
            {
                return "";
            }
        }

        private void clrTextColor_EditValueChanged(object sender, EventArgs e)
        {
            if (!_internalMode)
                propertiesChanged();
        }

        /// <summary>
        /// Pairs a decimal with a timestamp; the constructor rebuilds the DateTime from its Ticks,
        /// so the stored value keeps the tick count but its Kind becomes Unspecified.
        /// </summary>
        private class DatabaseRefreshValue
        {
            private decimal _value;
            private DateTime _timeStamp;

            public DatabaseRefreshValue(decimal value, DateTime timeStamp)
            {
                _value = value;
                _timeStamp = new DateTime(timeStamp.Ticks);
            }

            public decimal Value
            {
                get { return _value; }
                set { _value = value; }
            }

            public DateTime TimeStamp
            {
                get { return _timeStamp; }
                set { _timeStamp = value; }
            }

        }



        /// <summary>
        /// Only the first dropped path is used, and directories fail File.Exists. If the data holds
        /// no file list, GetData returns null and indexing throws; that exception, and any thrown
        /// inside dropFile, is silently swallowed by the empty catch.
        /// </summary>
        private void pnlScrollArea_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                String[] FileList = (String[])e.Data.GetData(DataFormats.FileDrop, false);

                if (File.Exists(FileList[0]))
                {
                    this.dropFile(FileList[0]);
                }
            }
            catch (Exception)
            {
            }
        }

        private void dropFile(string fileName)
        {
            FileInfo myFile = new FileInfo(fileName);

            // 1) Create ImageCache folder if it does not exist
            if (!Directory.Exists(Global.WorkspacePath + "ImageCache"))
            {
                Directory.CreateDirectory(Global.WorkspacePath + "ImageCache");
            }

            // Starts as Yes so that when no cached copy exists, the copy and display steps run
            // without asking.
            DialogResult overWriteResult = DialogResult.Yes;

            if (Directory.Exists(Global.WorkspacePath + "ImageCache"))
            {
                // 2) Check if image already exists in ImageCache folder
                if (File.Exists(Global.WorkspacePath + "ImageCache\\" + myFile.Name))
                {
                    // Answering No leaves overWriteResult at No, which skips both the copy and the
                    // display below.
                    overWriteResult = XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_IMAGECACHE_FILE_ALREADY_EXISTS"), Utils.getLocalizedString("ATTENTION"), MessageBoxButtons.YesNo);
                }

                // The full-path check stops the code from deleting the dropped file when it
                // already is the cached copy, since Delete would otherwise remove the only copy
                // before Copy runs; the check ignores case.
                if (overWriteResult == DialogResult.Yes && !string.Equals(Path.GetFullPath(fileName), Path.GetFullPath(Global.WorkspacePath + "ImageCache\\" + myFile.Name), StringComparison.OrdinalIgnoreCase))
                {
                    // File.Copy without the overwrite flag throws if the target exists, so any old
                    // copy is removed first; File.Delete does not throw when the file is missing.
                    File.Delete(Global.WorkspacePath + "ImageCache\\" + myFile.Name);
                    File.Copy(fileName, Global.WorkspacePath + "ImageCache\\" + myFile.Name);
                }
            }

            if (overWriteResult == DialogResult.Yes)
            {
                if (File.Exists(Global.WorkspacePath + "ImageCache\\" + myFile.Name))
                {
                    // Points myFile at the cached copy so the image is loaded from ImageCache, not
                    // from where it was dropped.
                    myFile = new FileInfo(Global.WorkspacePath + "ImageCache\\" + myFile.Name);

                    // The picture is copied into memory so the cache file is not kept locked
                    // while the image is in use.
                    Image img;
                    using (Image fileImg = Image.FromFile(myFile.FullName))
                    {
                        img = new Bitmap(fileImg);
                    }
                    // The previous image is kept until the new one is assigned and is only then
                    // disposed, so the panel never holds a disposed image.
                    Image oldImg = pnlScrollArea.ContentImage;

                    // The panel is at least 640x480; an 800x300 image gives an 800x480 panel.
                    pnlScrollArea.Width = img.Width >= 640 ? img.Width : 640;
                    pnlScrollArea.Height = img.Height >= 480 ? img.Height : 480;
                    pnlScrollArea.ContentImage = img;
                    if (oldImg != null)
                        oldImg.Dispose();
                    // Only the bare file name is stored, so it is read relative to the ImageCache
                    // folder.
                    this.Wallpaper = myFile.Name;

                    beiBackgroundPicture.EditValue = myFile.Name;

                }
            }

        }

        private void xtraScrollableControl1_DragDrop(object sender, DragEventArgs e)
        {

        }

        private void pnlScrollArea_DragEnter(object sender, DragEventArgs e)
        {
            // Without file-drop data the effect is None, and the panel's DragDrop handler is not
            // raised.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void xtraScrollableControl1_DragEnter(object sender, DragEventArgs e)
        {

            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// The panel's handle is read here, so it is created by this point; the manager is told to
        /// accept drops for that window.
        /// </summary>
        private void frmMasterDisplay_Load(object sender, EventArgs e)
        {
            // inform ElevatedDragDropManger about which controls needs to receive dragged and dropped items
            ElevatedDragDropManager.Instance.EnableDragDrop(this.pnlScrollArea.Handle);

            // subscribe to the manager's ElevatedDragDrop event
            ElevatedDragDropManager.Instance.ElevatedDragDrop += new EventHandler<ElevatedDragDropArgs>(Form1_ElevatedDragDrop);
        }

        void Form1_ElevatedDragDrop(object sender, ElevatedDragDropArgs e)
        {
            // The manager is a shared instance, so events are filtered to this panel's handle and
            // ignored when there are no files; only the first file is used.
            if (e.HWnd == this.pnlScrollArea.Handle && e.Files != null && e.Files.Count > 0)
            {
                dropFile(e.Files[0]);
            }
        }

        private void bbiAddTextField_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Casts the "UNBOUND" entry of _hotWatchItems and adds a "MasterDisplayLabelGauge" to
            // it, passing transparent and black as ARGB integers.
            WatchlistItemContainer unbound = (WatchlistItemContainer)_hotWatchItems["UNBOUND"];
            addGaugeInternal("MasterDisplayLabelGauge", unbound, null, 0, 1, 1.0, 1, 1, false, System.Drawing.Color.Transparent.ToArgb(), 0, System.Drawing.Color.Black.ToArgb());
            // Runs the focused-node handler again with null old and new nodes after the gauge is
            // added.
            this.trlHotWatchItems_FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(null, null));
        }

        private void bbiFitScreenSize_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sets the panel to the scrollable container's size, which can be smaller than the
            // 640x480 minimum that dropFile applies.
            this.pnlScrollArea.Size = this.xtraScrollableControl1.Size;
        }

        private void dpnProperties_DragEnter(object sender, DragEventArgs e)
        {

        }

        private void dpnProperties_SizeChanged(object sender, EventArgs e)
        {

        }

        private void dpnProperties_StyleChanged(object sender, EventArgs e)
        {

        }

        private void dpnProperties_DockChanged(object sender, EventArgs e)
        {
            // _dockPanelAutoHide records whether the properties panel is currently in AutoHide
            // mode.
            if (this.dpnProperties.Visibility == DockVisibility.AutoHide)
            {
                _dockPanelAutoHide = true;
            }
            else
            {
                _dockPanelAutoHide = false;
            }
        }

        private void tbcAlphaCorrection_EditValueChanged(object sender, EventArgs e)
        {
            if (!_internalMode)
                propertiesChanged();
        }

    }

    /// <summary>
    /// Holds a device code, an equipment code and option bits. Only the option bits can change
    /// after construction.
    /// </summary>
    public class EquipmentTypeItem
    {
        private int _eqpType;
        private int _devType;
        private HazelnutEquipmentOptionBits _optBits;

        public EquipmentTypeItem(int deviceCode, int equipmentCode, HazelnutEquipmentOptionBits optionBits)
        {
            _devType = deviceCode;
            _eqpType = equipmentCode;
            _optBits = optionBits;
        }

        public int EquipmentType
        {
            get { return _eqpType; }
        }

        public int DeviceType
        {
            get { return _devType; }
        }

        public HazelnutEquipmentOptionBits OptionBits
        {
            get { return _optBits; }
            set { _optBits = value; }
        }

        public override string ToString()
        {
            // Formats the equipment code as at least four upper-case hex digits, so 26 gives
            // "(001A) " followed by the details for the option bits.
            return "(" + string.Format("{0:X4}", _eqpType) + ") " + DorlaLia.getEquipmentDetails(_optBits);
        }

    }

    /// <summary>
    /// Sets the label's drag flag to true while the designer drags it and back to false when the
    /// mouse leaves; Control is cast again on each call.
    /// </summary>
    class MasterDisplayLabelDesigner : System.Windows.Forms.Design.ControlDesigner
    {
        MasterDisplayLabel myControl;

        protected override void OnMouseDragMove(int x, int y)
        {
            this.myControl = (MasterDisplayLabel)Control;
            this.myControl.drag = true;
            base.OnMouseDragMove(x, y);
        }

        protected override void OnMouseLeave()
        {
            this.myControl = (MasterDisplayLabel)Control;
            this.myControl.drag = false;
            base.OnMouseLeave();
        }

    }

    /// <summary>
    /// Swaps in InvisibleRibbonViewInfo so the ribbon is never displayed.
    /// </summary>
    public class InvisibleRibbonControl : RibbonControl
    {
        public InvisibleRibbonControl()
        {

        }
        protected override DevExpress.XtraBars.Ribbon.ViewInfo.RibbonViewInfo CreateViewInfo()
        {

            return new InvisibleRibbonViewInfo(this);
        }
    }
    public class InvisibleRibbonViewInfo : DevExpress.XtraBars.Ribbon.ViewInfo.RibbonViewInfo
    {
        public InvisibleRibbonViewInfo(RibbonControl ribbon) : base(ribbon) { }
        /// <summary>
        /// Returning false tells the base view info not to draw the ribbon.
        /// </summary>
        public override bool IsAllowDisplayRibbon
        {
            get
            {
                return false;
            }
        }
    }

}
