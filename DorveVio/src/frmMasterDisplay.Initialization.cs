/*
 * Sets up a master-display form and manages its watchlist of value containers. The constructor
 * seeds the watchlist with one placeholder container keyed "UNBOUND". It then calls init, which
 * builds the designer components, localizes captions, resets layout and editor ranges, subscribes
 * to display-agent creation and starts the timer. Containers live in _hotWatchItems, keyed from
 * serial and value id: addWatchListItem adds or returns them, getSerializedWatchlistItems copies
 * them into save objects, and createControls rebuilds their gauges. Containers queued in
 * _unboundHotWatchItems are attached to a value monitor once a display agent for their serial is
 * created.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using CydeTia;

using System.Text.RegularExpressions;
using System.Runtime.InteropServices;

using HazelnutLib2;



using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;

using DevExpress.XtraBars.Ribbon;

using System.Xml.Serialization;

namespace DorveVio
{
    public partial class frmMasterDisplay : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Starts true, so a new form begins in the locked state.
        /// </summary>
        bool _locked = true;
        bool _firstPaint = true;
        int _gridSize = 10;
        Point _pastePoint = new Point(0, 0);
        /// <summary>
        /// Initial value lies far earlier than any real tick time.
        /// </summary>
        DateTime _timerLastTick = new DateTime(1700, 1, 1);
        int _timerInterval = 5000;

        /// <summary>
        /// Builds the form around a watchlist holding only the placeholder container, then invokes
        /// the tree's focused-node handler directly with null old and new nodes. This applies the
        /// handler's no-focus state once before the user focuses any node.
        /// </summary>
        public frmMasterDisplay()
        {
            Hashtable hotWatchItems = new Hashtable();
            // The placeholder uses "UNBOUND" as serial, value id, caption id and monitor id, with
            // an empty value, multiplier 1 and 0 decimal places. Its key "UNBOUND" is the same key
            // that addWatchListItem computes for any serial "UNBOUND", so later unbound adds
            // return this container instead of creating another.
            WatchlistItemContainer wic = new WatchlistItemContainer("UNBOUND", "UNBOUND", "UNBOUND", "", 1, "UNBOUND", 0);
            hotWatchItems.Add("UNBOUND", wic);
            init(hotWatchItems);

            trlHotWatchItems_FocusedNodeChanged(this, new DevExpress.XtraTreeList.FocusedNodeChangedEventArgs(null, null));
        }

        #region public methods
        public string Title
        {
            get
            {
                return _title;
            }

            set
            {
                _title = value;
            }
        }

        /// <summary>
        /// Unlike the Title setter, this also calls Global.enumerateMasterDisplays after storing
        /// the title, so code that needs that refresh must use this method rather than the
        /// property.
        /// </summary>
        public void setTitle(string title)
        {
            _title = title;
            Global.enumerateMasterDisplays();
        }

        /// <summary>
        /// Only stores the image name; nothing is loaded or drawn here. setCachedWallpaper is the
        /// path that actually loads the image.
        /// </summary>
        public string Wallpaper
        {
            get
            {
                return _bgPicture;
            }

            set
            {
                _bgPicture = value;
            }
        }

        public bool WallpaperCrop
        {
            get
            {
                return _bgCrop;
            }

            set
            {
                _bgCrop = value;
            }
        }

        public bool WallpaperStretch
        {
            get
            {
                return _bgStretch;
            }

            set
            {
                _bgStretch = value;
            }
        }

        /// <summary>
        /// Has no backing field: it reads and writes the scroll panel's height directly, and
        /// PanelWidth does the same for the width.
        /// </summary>
        public int PanelHeight
        {
            get
            {
                return pnlScrollArea.Height;
            }

            set
            {
                pnlScrollArea.Height = value;
            }
        }

        public int PanelWidth
        {
            get
            {
                return pnlScrollArea.Width;
            }

            set
            {
                pnlScrollArea.Width = value;
            }
        }

        /// <summary>
        /// Crop is checked before stretch, so crop wins when both are true. Example with a 1024x768
        /// image and a 640x480 panel: crop copies the top-left 640x480 region at 1:1; stretch
        /// scales the whole image down to 640x480; with neither set, the image is assigned at its
        /// native size.
        /// </summary>
        public void setCachedWallpaper(string wp, int pnlWidth, int pnlHeight, bool crop, bool stretch)
        {
            // The cached image is looked up by file name under the workspace ImageCache folder; if
            // the file is absent nothing changes, including the panel size.
            // The workspace path is written with backslashes; System.Drawing opens the file by the system's separator.
            string cachedFile = (Global.WorkspacePath + "ImageCache\\" + wp).Replace('\\', Path.DirectorySeparatorChar);
            if (File.Exists(cachedFile))
            {
                _bgPicture = wp;
                // Image.FromFile keeps the file open for as long as the returned image is alive.
                System.Drawing.Image bmp = Image.FromFile(cachedFile);

                // The panel is resized before cropping or stretching because the new bitmaps take
                // their size from the panel, not from the arguments.
                pnlScrollArea.Width = pnlWidth;
                pnlScrollArea.Height = pnlHeight;

                if (crop)
                {
                    System.Drawing.Bitmap bmpCropped = new System.Drawing.Bitmap(pnlScrollArea.Width, pnlScrollArea.Height);
                    using (Graphics g = Graphics.FromImage(bmpCropped))
                    {
                        // Source and destination rectangles are identical, so nothing is scaled.
                        // If the image is smaller than the panel, the uncovered part of the bitmap
                        // stays blank.
                        g.DrawImage(bmp, new Rectangle(0, 0, bmpCropped.Width, bmpCropped.Height), new Rectangle(0, 0, bmpCropped.Width, bmpCropped.Height), GraphicsUnit.Pixel);
                    }

                    pnlScrollArea.ContentImage = bmpCropped;
                }
                else if (stretch)
                {
                    System.Drawing.Bitmap bmpResized = new System.Drawing.Bitmap(bmp, new Size(pnlScrollArea.Width, pnlScrollArea.Height));
                    pnlScrollArea.ContentImage = bmpResized;
                }
                else
                {
                    pnlScrollArea.ContentImage = bmp;
                }

                Wallpaper = wp;
            }
        }

        public RibbonControl HostedRibbon
        {
            get
            {
                return ribbon;
            }
        }
        #endregion

        #region private methods
        /// <summary>
        /// InitializeComponent must run first, because every later step touches designer-created
        /// controls.
        /// </summary>
        private void init(Hashtable hotWatchItems)
        {
            #region standard components
            //
            // Required for Win Form Designer support
            //
            InitializeComponent();
            // The gauge type list is built here from the current value of _enableZendedorControls.
            // Changing that flag afterwards only affects the list if initLanguage is called again.
            initLanguage();
            #endregion

            #region initialize watchlist
            _hotWatchItems = hotWatchItems;
            // The unbound queue starts empty; only processUnboundItems removes entries from it in
            // this file.
            _unboundHotWatchItems = new ArrayList();
            #endregion

            #region initialize variables

            dragging = false;
            dragPoint = new Point(0, 0);
            _title = "";

            _bgPicture = "";
            _selected = null;

            ribbon.ToolTipController = new ToolTipController();

            // _internalMode stays true while the editors below are configured and is cleared at
            // the end. tbcZoom_EditValueChanged ignores changes while it is set, so setup values
            // are not treated as user edits.
            _internalMode = true;
            // The ribbon width and height editors and the panel are set to the same 640x480, so
            // the editors show the panel's real size from the start.
            beiWidth.EditValue = 640;
            pnlScrollArea.Width = 640;
            beiHeight.EditValue = 480;
            pnlScrollArea.Height = 480;
            pnlScrollArea.BackColor = Color.White;
            pnlScrollArea.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            #endregion

            #region init gauge specific controls

            #region custom lower limit
            // The lower limit accepts -32768 to 3276699. The upper limit below accepts the same
            // range shifted up by exactly one.
            DorlaLia.setModifiedCalcEdit(ref mceLowerLimit, "", 0, 0.01, 2);
            mceLowerLimit.MinimumValue = -32768;
            mceLowerLimit.MaximumValue = 3276699;
            mceLowerLimit.EditValueChanged += new EventHandler(mceLowerLimit_EditValueChanged);
            #endregion

            #region custom upper limit
            DorlaLia.setModifiedCalcEdit(ref mceUpperLimit, "", 0, 0.01, 2);
            mceUpperLimit.MinimumValue = -32767;
            mceUpperLimit.MaximumValue = 3276700;
            mceUpperLimit.EditValueChanged += new EventHandler(mceUpperLimit_EditValueChanged);
            #endregion

            #region zoom
            // mceZoom spans -2 to 3 in steps of 0.1 but is hidden. The visible track bar covers
            // -20 to 30 in whole steps, which is the same range in tenths.
            DorlaLia.setModifiedCalcEdit(ref mceZoom, "", 0, 0.1, 1);
            mceZoom.initProperties(-2, 3, 0.1M, "", FormatType.Numeric, "", true);
            mceZoom.Visible = false;
            tbcZoom.Properties.Minimum = -20;
            tbcZoom.Properties.Maximum = 30;
            tbcZoom.Properties.SmallChange = 1;
            tbcZoom.Properties.LargeChange = 10;
            // The handler is attached after the track bar's range is set, so configuring the range
            // raises no zoom change.
            tbcZoom.EditValueChanged += new EventHandler(tbcZoom_EditValueChanged);

            #endregion

            #region X coordinate
            // X and Y both accept whole values from 0 to 4096.
            DorlaLia.setModifiedCalcEdit(ref mceXCoordinate, "", 0, 1, 0);
            mceXCoordinate.MinimumValue = 0;
            mceXCoordinate.MaximumValue = 4096;
            mceXCoordinate.EditValueChanged += new EventHandler(mceXCoordinate_EditValueChanged);
            #endregion

            #region Y coordinate
            DorlaLia.setModifiedCalcEdit(ref mceYCoordinate, "", 0, 1, 0);
            mceYCoordinate.MinimumValue = 0;
            mceYCoordinate.MaximumValue = 4096;
            mceYCoordinate.EditValueChanged += new EventHandler(mceYCoordinate_EditValueChanged);

            _internalMode = false;
            #endregion

            #endregion

            // Requires Global.MainForm to exist before this form is constructed, otherwise the
            // subscription throws.
            Global.MainForm.DisplayAgentCreated += new DisplayAgentCreatedEventHandler(MainForm_DisplayAgentCreated);
            // Started last, after all controls and state are configured.
            timer1.Start();          
        }

        void tbcZoom_EditValueChanged(object sender, EventArgs e)
        {
            if (!_internalMode)
            {
                propertiesChanged();
                // The hint shows the track bar value divided by 10, e.g. 15 gives "1.5" and -20
                // gives "-2". The text is formatted with the current culture, so the decimal
                // separator can be a comma.
                ribbon.ToolTipController.ShowHint(Convert.ToString(Convert.ToDouble(tbcZoom.Value) / 10.0), tbcZoom, ToolTipLocation.TopLeft);
            }
        }

        /// <summary>
        /// Retries queued unbound items, using the serial of the monitor that owns the newly
        /// created agent.
        /// </summary>
        void MainForm_DisplayAgentCreated(object sender, DisplayAgentCreatedEventArgs e)
        {
            processUnboundItems(e.DisplayAgent.ParentMonitor.Serial);
        }

        private void processUnboundItems(string serial)
        {
            // Iterates over a copy, because the loop removes matched items from
            // _unboundHotWatchItems. Removing from the list being enumerated would throw
            // InvalidOperationException.
            ArrayList list = (ArrayList)_unboundHotWatchItems.Clone();

            foreach (WatchlistItemContainer wic in list)
            {
                if (serial == wic.Serial)
                {
                    // Looks up the agent by wic.Serial, which at this point equals the serial of
                    // the new agent.
                    HazelnutDisplayAgent hda = (HazelnutDisplayAgent)Global.MainForm.DisplayAgents[wic.Serial];
                    // The monitor key is the value id with a prefix, e.g. ValueId "7" becomes
                    // "PROCESS_DATA_A_7".
                    HazelnutValueMonitor hvm = (HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_" + wic.ValueId);

                    // Attaches only when the monitor exists and no watcher is already bound to
                    // this container, so repeated agent events add no duplicates. Items that are
                    // not attached stay queued for a later event.
                    if (hda != null && hvm != null && hvm.findWatcherByControl(wic) == null)
                    {
                        // The new watcher carries the container's multiplier. The container is
                        // dequeued only after it has been attached.
                        hvm.addWatcher(new HazelnutValueMonitorControl(wic, null, null, wic.Multiplier, false, 0, 0));
                        _unboundHotWatchItems.Remove(wic);
                    }
                }
            }
        }

        /// <summary>
        /// Public, so it can be re-run to apply another language. The gauge type list is cleared
        /// before it is refilled, so repeated calls do not duplicate entries, but each call also
        /// resets the selected type to the circular display.
        /// </summary>
        public void initLanguage()
        {
            //
            // Component initializations
            //
            rpcMasterDisplay.Text = Utils.getLocalizedString("MASTER_DISPLAY");
            rbpMasterDisplay.Text = Utils.getLocalizedString("MASTER_DISPLAY");

            // Captions are padded with spaces to fixed widths (20, 15, 18 or 25 characters), so
            // the editors beside them line up in the ribbon.
            beiMasterDisplayTitle.Caption = Utils.getLocalizedString("TITLE").PadRight(20, Convert.ToChar(" "));

            SuperToolTip tt = new SuperToolTip();
            tt.Items.AddTitle(Utils.getLocalizedString("TITLE"));
            tt.Items.Add(Utils.getLocalizedString("TOOLTIP_MASTER_DISPLAY_TITLE"));
            beiMasterDisplayTitle.SuperTip = tt;

            dockPanel1.Text = Utils.getLocalizedString("WATCHLIST");

            tlcDeviceCaption.Caption = Utils.getLocalizedString("DATA_SOURCE");
            tlcValueCaption.Caption = Utils.getLocalizedString("SIGNAL");

            dpnProperties.Text = Utils.getLocalizedString("SETTINGS");
            lblCustomCaption.Text = Utils.getLocalizedString("TITLE");
            lblCustomUnitCaption.Text = Utils.getLocalizedString("UNIT");
            lblLowerLimt.Text = Utils.getLocalizedString("FROM");
            lblUpperLimit.Text = Utils.getLocalizedString("TO");
            lblXCoordinate.Text = "X";
            lblYCoordinate.Text = "Y";
            lblZoom.Text = Utils.getLocalizedString("ZOOM");

            //
            // Menu: Design
            //
            bbiLockWorkspace.Caption = Utils.getLocalizedString("SHOW");

            tt = new SuperToolTip();
            tt.Items.AddTitle(Utils.getLocalizedString("MASTER_DISPLAY_MODE"));
            tt.Items.Add(Utils.getLocalizedString("TOOLTIP_MASTER_DISPLAY_MODE"));
            bbiLockWorkspace.SuperTip = tt;

            rpgSettings.Text = Utils.getLocalizedString("SETTINGS");
            
            beiBackgroundPicture.Caption = Utils.getLocalizedString("BACKGROUND_IMAGE").PadRight(20, Convert.ToChar(" "));

            tt = new SuperToolTip();
            tt.Items.AddTitle(Utils.getLocalizedString("BACKGROUND_IMAGE"));
            tt.Items.Add(Utils.getLocalizedString("TOOLTIP_MASTER_DISPLAY_BACKGROUND"));
            beiBackgroundPicture.SuperTip = tt;

            beiControls.Caption = Utils.getLocalizedString("DISPLAY").PadRight(15, Convert.ToChar(" "));

            tt = new SuperToolTip();
            tt.Items.AddTitle(Utils.getLocalizedString("DISPLAY"));
            tt.Items.Add(Utils.getLocalizedString("TOOLTIP_EXISTING_GAUGES"));
            beiControls.SuperTip = tt;

            bbiDeleteControl.Caption = Utils.getLocalizedString("REMOVE");

            tt = new SuperToolTip();
            tt.Items.AddTitle(Utils.getLocalizedString("REMOVE"));
            tt.Items.Add(Utils.getLocalizedString("TOOLTIP_REMOVE_EXISTING_GAUGE"));
            bbiDeleteControl.SuperTip = tt;

            rpgSelectControl.Text = Utils.getLocalizedString("DISPLAYS");

            rpgAddControl.Text = Utils.getLocalizedString("DISPLAYS");

            bbiAddNewGauge.Caption = Utils.getLocalizedString("ADD");

            tt = new SuperToolTip();
            tt.Items.AddTitle(Utils.getLocalizedString("ADD"));
            tt.Items.Add(Utils.getLocalizedString("TOOLTIP_ADD_GAUGE"));
            bbiAddNewGauge.SuperTip = tt;
            //
            // Menu: Profiles
            //
            bbiSaveMDProfile.Caption = Utils.getLocalizedString("SAVE");

            tt = new SuperToolTip();
            tt.Items.AddTitle(Utils.getLocalizedString("SAVE"));
            tt.Items.Add(Utils.getLocalizedString("TOOLTIP_SAVE_MASTER_DISPLAY"));
            bbiSaveMDProfile.SuperTip = tt;

            rpgProfile.Text = Utils.getLocalizedString("PROFILES");
            //
            // Menu: Change Gauge Type
            //
            beiControlType.Caption = Utils.getLocalizedString("TYPE").PadRight(18, Convert.ToChar(" "));

            tt = new SuperToolTip();
            tt.Items.Add(Utils.getLocalizedString("TOOLTIP_GAUGE_TYPE"));
            beiControlType.SuperTip = tt;

            bbiChangeGaugeType.Caption = Utils.getLocalizedString("CHANGE_GAUGE_TYPE");

            tt = new SuperToolTip();
            tt.Items.AddTitle(Utils.getLocalizedString("CHANGE_GAUGE_TYPE"));
            tt.Items.Add(Utils.getLocalizedString("TOOLTIP_CHANGE_GAUGE_TYPE"));
            bbiChangeGaugeType.SuperTip = tt;

            //
            // Context Menu: Edit
            //
            bbiCopyControl.Caption = Utils.getLocalizedString("COPY");
            bbiPasteControl.Caption = Utils.getLocalizedString("PASTE");
            bbiPasteControl2.Caption = Utils.getLocalizedString("PASTE");

            //
            // Watchlist
            //
            tlcDatabaseCaption.Caption = Utils.getLocalizedString("DATABASE");

            //
            // Selectable gauges
            //
            repositoryItemComboBox2.Items.Clear();
            // Each entry pairs localized display text with the gauge type name string used to
            // identify the control type.
            repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("CIRCULAR_DISPLAY"), "CircularGauge"));
            repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("HALF_CIRCULAR_DISPLAY"), "HalfCircularGauge"));
            repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("QUARTER_CIRCULAR_DISPLAY"), "QuarterCircularGauge"));
            repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("QUARTER_CIRCULAR_LEFT_DISPLAY"), "QuarterCircularGaugeLeft"));
            repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("THREE_FOURTH_CIRCULAR_DISPLAY"), "ThreeFourthCircularGauge"));
            repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("WIDE_CIRCULAR_DISPLAY"), "WideCircularGauge"));

            repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("THERMOMETER"), "LinearGauge"));
            repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("DIGITAL_DISPLAY"), "DigitalGauge"));
            repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("STATE_INDICATOR"), "CustomStateIndicator"));
            repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("TREND_CHART"), "TrendChart"));

            // Zendedor indicator types are offered only when that option is enabled; the button
            // and label types are always offered after them.
            if (_enableZendedorControls)
            {
                repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("ZENDEDOR_GAS"), "ZendedorStateIndicatorGas"));
                repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("ZENDEDOR_VALVE"), "ZendedorStateIndicatorValve"));
                repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("ZENDEDOR_SWITCH"), "ZendedorStateIndicatorSwitch"));
                repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("ZENDEDOR_MOISTURE"), "ZendedorStateIndicatorMoisture"));
                repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("ZENDEDOR_TEMPERATURE"), "ZendedorStateIndicatorTemperature"));
                repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("ZENDEDOR_PUMP"), "ZendedorStateIndicatorPump"));
                repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("ZENDEDOR_FAN"), "ZendedorStateIndicatorFan"));
                repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("ZENDEDOR_SCALE"), "ZendedorStateIndicatorScale"));
                repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("ZENDEDOR_F"), "ZendedorStateIndicatorF"));
                repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("ZENDEDOR_CH4CO2"), "ZendedorStateIndicatorCH4CO2"));
                repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("ZENDEDOR_O2"), "ZendedorStateIndicatorO2"));
                repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("ZENDEDOR_H2S1"), "ZendedorStateIndicatorH2S1"));
                repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("ZENDEDOR_H2S2"), "ZendedorStateIndicatorH2S2"));
                repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("ZENDEDOR_H2S3"), "ZendedorStateIndicatorH2S3"));
                repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("ZENDEDOR_H2"), "ZendedorStateIndicatorH2"));
                repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("ZENDEDOR_TEST"), "ZendedorStateIndicatorTest"));
            }
            
            repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("BUTTON"), "CommandButton"));
            repositoryItemComboBox2.Items.Add(new ComboBoxPair(Utils.getLocalizedString("LABEL"), "MasterDisplayLabel"));

            // Sets the default selection to the circular gauge, matching the first entry added
            // above.
            beiControlType.EditValue = new ComboBoxPair(Utils.getLocalizedString("CIRCULAR_DISPLAY"), "CircularGauge");

            rpgDatasource.Text = Utils.getLocalizedString("DATA_SOURCE");

            bbiRebindItems.Caption = Utils.getLocalizedString("CHANGE");

            tt = new SuperToolTip();
            tt.Items.AddTitle(Utils.getLocalizedString("CHANGE"));
            tt.Items.Add(Utils.getLocalizedString("TOOLTIP_CHANGE_DATA_SOURCE"));
            bbiRebindItems.SuperTip = tt;

            bbiRefreshDataSource.Caption = Utils.getLocalizedString("REFRESH");

            tt = new SuperToolTip();
            tt.Items.AddTitle(Utils.getLocalizedString("REFRESH"));
            tt.Items.Add(Utils.getLocalizedString("TOOLTIP_REFRESH_DATA_SOURCE"));
            bbiRefreshDataSource.SuperTip = tt;

            rpgMode.Text = Utils.getLocalizedString("MODUS");

            rpgValues.Text = Utils.getLocalizedString("WATCHLIST");

            bbiRemoveValue.Caption = Utils.getLocalizedString("REMOVE_VALUE");

            tt = new SuperToolTip();
            tt.Items.AddTitle(Utils.getLocalizedString("REMOVE_VALUE"));
            tt.Items.Add(Utils.getLocalizedString("TOOLTIP_REMOVE_MASTER_DISPLAY_VALUE"));
            bbiRemoveValue.SuperTip = tt;

            rpgDimensions.Text = Utils.getLocalizedString("DIMENSIONS");

            beiWidth.Caption = Utils.getLocalizedString("WIDTH").PadRight(25);
            beiHeight.Caption = Utils.getLocalizedString("HEIGHT").PadRight(25);

            bbiAddDatabaseValue.Caption = Utils.getLocalizedString("ADD_DATABASE_VALUE");
            chkShowTimeStamp.Text = Utils.getLocalizedString("SHOW_TIMESTAMP");
            lblBackgroundColor.Text = Utils.getLocalizedString("BACKGROUND_COLOR");
            lblAlphaCorrection.Text = Utils.getLocalizedString("ALPHA_CORRECTION");
            lblTextColor.Text = Utils.getLocalizedString("TEXT_COLOR");

            bbiAddTextField.Caption = Utils.getLocalizedString("ADD_REMARK");
            bbiFitScreenSize.Caption = Utils.getLocalizedString("FIT_TO_SCREEN");            
        }

        /// <summary>
        /// Builds the same serial_valueId key that addWatchListItem uses, e.g. "A1" and "5" give
        /// "A1_5". Database items are stored under longer keys, and unbound items under just
        /// "UNBOUND", so this check does not match them.
        /// </summary>
        public bool containsWatchListItem(string serial, string valueId)
        {
            if (_hotWatchItems.ContainsKey(serial + "_" + valueId))
            {
                return true;
            }

            return false;
        }
              
        /// <summary>
        /// Produces one save object per container, each holding copies of the container's fields
        /// and one WatchlistItemSave per control. The order follows Hashtable enumeration, which is
        /// not defined, so saved order can differ between runs.
        /// </summary>
        public WatchlistItemContainerSave[] getSerializedWatchlistItems()
        {
            // The array is sized from the count before the loop, and the loop fills every slot
            // because it visits each key exactly once.
            WatchlistItemContainerSave[] items = new WatchlistItemContainerSave[_hotWatchItems.Count];

            int counter = 0;

            foreach (string key in _hotWatchItems.Keys)
            {
                WatchlistItemContainer wic = (WatchlistItemContainer)_hotWatchItems[key];

                WatchlistItemContainerSave wics = new WatchlistItemContainerSave(wic.Serial, wic.ValueId, wic.CaptionId, wic.Value, wic.Multiplier, wic.ValueMonitorId, wic.DecimalPlaces);
                wics.DatabaseConnection = wic.DatabaseConnection;
                wics.Group = wic.Group;
                wics.Position = wic.Position;
                wics.SignalSource = wic.SignalSource;
                
                foreach (WatchlistItem wi in wic.Controls)
                {
                    wics.addWatchlistItem(new WatchlistItemSave(wi.ControlType, wi.CustomCaption, wi.CustomUnitCaption, wi.LowerLimit, wi.UpperLimit, wi.Zoom, wi.X, wi.Y, wi.ShowTimeStamp, wi.BackgroundColorARGB, wi.AlphaCorrection, wi.TextColorARGB));
                }

                items[counter] = wics;
                counter++;                
            }

            return items;
        }
        
        /// <summary>
        /// Uses the value id as the caption id.
        /// </summary>
        public WatchlistItemContainer addWatchListItem(string serial, string valueId, double multiplier, string valueMonitorId, int decimalPlaces, HazelnutDatabaseConnectionPlus dbCon, int group, int position, int source)
        {
            return addWatchListItem(serial, valueId, valueId, multiplier, valueMonitorId, decimalPlaces, dbCon, group, position, source);
        }

        /// <summary>
        /// Returns the existing container when its key is already present; the passed multiplier,
        /// monitor id and other values are then ignored and the list is not refreshed.
        /// </summary>
        public WatchlistItemContainer addWatchListItem(string serial, string valueId, string captionId, double multiplier, string valueMonitorId, int decimalPlaces, HazelnutDatabaseConnectionPlus dbCon, int group, int position, int source)
        {
            string hash = serial + "_" + valueId;

            // Every unbound add collapses onto the single "UNBOUND" key regardless of value id.
            if (serial == "UNBOUND") hash = "UNBOUND";

            // Database keys also carry the connection string, group, position and source, so the
            // same value id can be watched several times. For example, value id "T1" with group 2,
            // position 3 and source 0 gives "DATABASE_T1_<connection>_2_3_0". dbCon must be
            // non-null for this serial, or this line throws.
            if (serial == "DATABASE") hash = hash + "_" + dbCon.getUniqueString() + "_" + group.ToString() + "_" + position.ToString() + "_" + source.ToString();

            if (!_hotWatchItems.ContainsKey(hash))
            {
                // New containers start with the value "0" until data arrives.
                WatchlistItemContainer wic = new WatchlistItemContainer(serial, valueId, captionId, "0", multiplier, valueMonitorId, decimalPlaces);
                wic.DatabaseConnection = dbCon;
                wic.Group = group;
                wic.Position = position;
                wic.SignalSource = source;
                
                _hotWatchItems.Add(hash, wic);
                // Refreshes the displayed list only when a container was actually added.
                refreshList();
                return wic;
            }
            else
            {
                return (WatchlistItemContainer)_hotWatchItems[hash];
            }
        }

        /// <summary>
        /// Rebuilds one gauge per saved WatchlistItem through addGaugeInternal, passing each item's
        /// stored type, limits, zoom, position and colors. The list is refreshed even when the
        /// container has no controls.
        /// </summary>
        public void createControls(WatchlistItemContainer wic)
        {
            if (wic.Controls != null)
            {
                foreach (WatchlistItem wi in wic.Controls)
                {
                    // The limits are converted from double to decimal, which throws
                    // OverflowException for NaN, infinity or values outside decimal's range.
                    addGaugeInternal(wi.ControlType, wic, wi, (decimal)wi.LowerLimit, (decimal)wi.UpperLimit, wi.Zoom, wi.X, wi.Y, wi.ShowTimeStamp, wi.BackgroundColorARGB, wi.AlphaCorrection, wi.TextColorARGB);
                }
            }

            refreshList();
        }
        #endregion
    }
}
