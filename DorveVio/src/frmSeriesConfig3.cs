/*
 * Shows a fixed-size dialog for editing the display settings of one time-span series, and reports
 * back whether the user saved. The constructor fills the controls from the caller's series and
 * works on a clone of it. Save copies the control values into that clone and records the chosen
 * visibility before closing. Callers read Saved and then Series and SeriesVisible after the dialog
 * closes. While it is open, two pairs of editors mirror each other: a trackbar with a calc edit
 * for marker size, and a trackbar with a combo for decimal places.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HazelnutLib2;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using CydeTia;

namespace DorveVio
{
    /// <summary>
    /// Summary description for frmSeriesConfig3.
    /// </summary>
    public class frmSeriesConfig3 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region POD Variables
        //////////////////////////
        //                      //
        // POD Member Variables //
        //                      //
        //////////////////////////

        private BasicTimeSpanDataSet _series = null;
        /// <summary>
        /// Holds the visibility passed in until Save overwrites it, so after Cancel SeriesVisible
        /// returns the original value.
        /// </summary>
        private bool _visible = false;
        /// <summary>
        /// Stays false unless Save is clicked. Callers should check Saved before taking Series or
        /// SeriesVisible.
        /// </summary>
        private bool _saved = false;
        /// <summary>
        /// Set only while one sync handler writes to its partner control, so the partner's handler
        /// returns at once.
        /// </summary>
        private bool _internal = false;
        #endregion


        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Serves as the form's Ribbon and as the MenuManager of the calc edit and combo editors;
        /// its status bar is ribbonStatusBar.
        /// </summary>
        private InvisibleRibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.SimpleButton sbtCancel;
        private DevExpress.XtraEditors.SimpleButton sbtSaveSeries;
        /// <summary>
        /// Main series colour; Save writes its ARGB value into the clone.
        /// </summary>
        private DevExpress.XtraEditors.ColorEdit cleColorVolFlow;
        private DevExpress.XtraEditors.TextEdit txtSeriesName;
        private DevExpress.XtraEditors.LabelControl lblColorVolFlow;
        private DevExpress.XtraEditors.LabelControl lblDataSourceDisplay;
        private DevExpress.XtraEditors.LabelControl lblDataSource;
        private DevExpress.XtraEditors.LabelControl lblGroupAndPositionDisplay;
        private DevExpress.XtraEditors.LabelControl lblGroupAndPosition;
        private DevExpress.XtraEditors.CheckEdit chkVisible;
        private DevExpress.XtraEditors.CheckEdit chkShowLabels;
        private DevExpress.XtraEditors.LabelControl lblMarkerSize;
        private DevExpress.XtraEditors.LabelControl lblDecimalPlaces;
        private DevExpress.XtraEditors.ComboBoxEdit cbeDecimalPlaces;
        /// <summary>
        /// Marker-size trackbar limited to 1 to 15 by the designer; the constructor copies these
        /// bounds onto mceMarkerSize.
        /// </summary>
        private DevExpress.XtraEditors.TrackBarControl tbcMarkerSize;
        /// <summary>
        /// Decimal-places trackbar with a maximum of 5, so its positions line up with the six combo
        /// entries.
        /// </summary>
        private DevExpress.XtraEditors.TrackBarControl tbcDecimalPlaces;
        private DevExpress.XtraEditors.LabelControl lblColorVolFlowMax;
        /// <summary>
        /// Colour for the maximum line, saved as ARGB like the main colour.
        /// </summary>
        private DevExpress.XtraEditors.ColorEdit cleColorVolFlowMax;
        private DevExpress.XtraEditors.LabelControl lblColorVolFlowMin;
        /// <summary>
        /// Colour for the minimum line, saved as ARGB like the main colour.
        /// </summary>
        private DevExpress.XtraEditors.ColorEdit cleColorVolFlowMin;
        private DevExpress.XtraEditors.ComboBoxEdit cbeLineType;
        private DevExpress.XtraEditors.LabelControl lblLineType;
        private DevExpress.XtraEditors.LabelControl lblColorVolFlowCounter;
        /// <summary>
        /// Counter colour editor, hidden by the designer along with its label; the constructor
        /// still loads its colour.
        /// </summary>
        private DevExpress.XtraEditors.ColorEdit cleColorVolFlowCounter;
        /// <summary>
        /// Typed marker-size entry kept in step with tbcMarkerSize by the two EditValueChanged
        /// handlers.
        /// </summary>
        private DevExpress.CustomEditors.ModifiedCalcEdit mceMarkerSize;
        private SpinPopupEdit speMarkerSize;
        private DevExpress.XtraEditors.LabelControl lblNicknameDisplay;
        private DevExpress.XtraEditors.LabelControl lblNickname;

        /// <summary>
        /// Constructor
        /// </summary>
        public frmSeriesConfig3(
            BasicTimeSpanDataSet series,
            bool visible)
        {
            // series must not be null, since its fields are read throughout. The caller's series
            // is only read to fill the controls; every edit goes to the clone in _series.
            InitializeComponent();

            // Every caption is looked up through Utils.getLocalizedString, so the designer's
            // placeholder texts are replaced before the form is shown.
            this.Text = Utils.getLocalizedString("EDIT_TIMESPAN");

            lblTitle.Text = Utils.getLocalizedString("TITLE");
            // Both halves are localized separately and joined with " / ", which matches the format
            // of the value label.
            lblGroupAndPosition.Text = Utils.getLocalizedString("GROUP") + " / " + Utils.getLocalizedString("POSITION");
            lblDataSource.Text = Utils.getLocalizedString("DATA_SOURCE");
            lblColorVolFlow.Text = Utils.getLocalizedString("COLOR");
            lblMarkerSize.Text = Utils.getLocalizedString("MARKER_SIZE");
            lblDecimalPlaces.Text = Utils.getLocalizedString("DECIMAL_PLACES");
            chkVisible.Text = Utils.getLocalizedString("VISIBLE");
            lblLineType.Text = Utils.getLocalizedString("LINE_TYPE");
            sbtSaveSeries.Text = Utils.getLocalizedString("SAVE");
            sbtCancel.Text = Utils.getLocalizedString("CANCEL");
            chkShowLabels.Text = Utils.getLocalizedString("SHOW_VALUES");
            lblNickname.Text = Utils.getLocalizedString("NICKNAME");
            // The labels are chosen by RootSignal. Any value not listed here throws before
            // anything is copied, so the dialog can only be built for these signals.
            if ((series.RootSignal == 0x00030000) ||
                (series.RootSignal == 0x00030100) ||
                (series.RootSignal == 0x00035000) ||
                (series.RootSignal == 0x00036000))
            {
                // The four colour labels combine the COLOR string with the measured quantity, and
                // the minimum and maximum labels also add a bracketed short suffix.
                lblColorVolFlow.Text = Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("VOLUMETRIC_FLOW");
                lblColorVolFlowMin.Text = Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("VOLUMETRIC_FLOW") + " (" + Utils.getLocalizedString("MINIMUM_ABR") + ")";
                lblColorVolFlowMax.Text = Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("VOLUMETRIC_FLOW") + " (" + Utils.getLocalizedString("MAXIMUM_ABR") + ")";
                lblColorVolFlowCounter.Text = Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("VOLUMETRIC_FLOW_COUNTER");
            }
            else if (series.RootSignal == 0x400A0015)
            {
                // Same four labels built on the FTC string. The counter label ends in TOTAL here,
                // where the first branch uses its own counter string.
                lblColorVolFlow.Text = Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("FTC");
                lblColorVolFlowMin.Text = Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("FTC") + " (" + Utils.getLocalizedString("MINIMUM_ABR") + ")";
                lblColorVolFlowMax.Text = Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("FTC") + " (" + Utils.getLocalizedString("MAXIMUM_ABR") + ")";
                lblColorVolFlowCounter.Text = Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("FTC") + " " + Utils.getLocalizedString("TOTAL");
            }
            else if (series.RootSignal == 0x40150403 ||
                (series.RootSignal == 0x40150503))
            {
                // DGRT labels, using the same pattern as the FTC branch.
                lblColorVolFlow.Text = Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("DGRT");
                lblColorVolFlowMin.Text = Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("DGRT") + " (" + Utils.getLocalizedString("MINIMUM_ABR") + ")";
                lblColorVolFlowMax.Text = Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("DGRT") + " (" + Utils.getLocalizedString("MAXIMUM_ABR") + ")";
                lblColorVolFlowCounter.Text = Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("DGRT") + " " + Utils.getLocalizedString("TOTAL");
            }
            else if ((series.RootSignal == 0x40190003) ||
                (series.RootSignal == 0x40190103) ||
                (series.RootSignal == 0x40190203) ||
                (series.RootSignal == 0x40190303) ||
                (series.RootSignal == 0x40190403) ||
                (series.RootSignal == 0x40190503) ||
                (series.RootSignal == 0x40190603) ||
                (series.RootSignal == 0x40190703) ||
                (series.RootSignal == 0x40190803) ||
                (series.RootSignal == 0x40190903) ||
                (series.RootSignal == 0x40190A03) ||
                (series.RootSignal == 0x40190B03) ||
                (series.RootSignal == 0x40190C03) ||
                (series.RootSignal == 0x40190D03) ||
                (series.RootSignal == 0x40190E03) ||
                (series.RootSignal == 0x40190F03))
            {
                // These sixteen signals produce exactly the same label texts as the previous DGRT
                // branch.
                lblColorVolFlow.Text = Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("DGRT");
                lblColorVolFlowMin.Text = Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("DGRT") + " (" + Utils.getLocalizedString("MINIMUM_ABR") + ")";
                lblColorVolFlowMax.Text = Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("DGRT") + " (" + Utils.getLocalizedString("MAXIMUM_ABR") + ")";
                lblColorVolFlowCounter.Text = Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("DGRT") + " " + Utils.getLocalizedString("TOTAL");
            }
            else
            {
                // Any other RootSignal stops construction. InitializeComponent has already run at
                // this point, but no series data has been copied yet.
                throw new System.Exception();
            }

            // Copy the input parameter stuff into local data structures
            _series = series.Clone(false);

            // The caption box is filled from the caller's series. Save later overwrites the
            // clone's Caption with whatever is in the box.
            txtSeriesName.Text = series.Caption;

            // This shows as, for example, "2 / 7", matching the " / " used in the caption label.
            lblGroupAndPositionDisplay.Text = series.Group.ToString() + " / " + series.Position.ToString();

            lblNicknameDisplay.Text = Utils.getLocalizedString("UNKNOWN"); // Default, and we'll try to populate it below.
            // Looked up by the same group and position that are shown above.
            DeviceRegistryItem dri = Global.getDeviceFromRegistry(series.Group, series.Position);
            // The nickname is replaced only when the registry has an entry for this group and
            // position.
            if (dri != null)
            {
                lblNicknameDisplay.Text = dri.Nickname;
            }


            // Read-only text. Source is displayed here but never edited.
            string dataSource = "";
            // Source 0 means runtime data and 1 means blackbox data; any other value is shown as
            // unknown.
            if (series.Source == 0)
            {
                dataSource = Utils.getLocalizedString("RUNTIME");

            }
            else if (series.Source == 1)
            {
                dataSource = Utils.getLocalizedString("BLACKBOX");
            }
            else
            {
                dataSource = Utils.getLocalizedString("UNKNOWN"); // Well DUH!
            }
            lblDataSourceDisplay.Text = dataSource;

            // Colours are stored as packed ARGB ints. FromArgb here and ToArgb on save round-trip
            // them; for example, -65536 (0xFFFF0000) is opaque red.
            Color volColor = Color.FromArgb(series.ColorARGB_VolumetricFlow);
            // A stored value of 0 gives a fully transparent black, since its alpha byte is zero.
            cleColorVolFlow.Color = volColor;

            Color volColorMin = Color.FromArgb(series.ColorARGB_VolumetricFlowMin);
            cleColorVolFlowMin.Color = volColorMin;

            Color volColorMax = Color.FromArgb(series.ColorARGB_VolumetricFlowMax);
            cleColorVolFlowMax.Color = volColorMax;

            Color volColorCounter = Color.FromArgb(series.ColorARGB_VolumetricFlowCount);
            cleColorVolFlowCounter.Color = volColorCounter;

            // ShowLabels is a plain boolean that maps directly onto the check box.
            chkShowLabels.Checked = series.ShowLabels;

            // Only this copy of the caller's flag is kept; the check box shows it but does not
            // write back until Save.
            _visible = visible;
            chkVisible.Checked = _visible;


            // The items are boxed ints, not strings, which is why both the matching loop and Save
            // go through Convert.ToInt32.
            cbeDecimalPlaces.Properties.Items.Clear();
            cbeDecimalPlaces.Properties.Items.Add(0);
            cbeDecimalPlaces.Properties.Items.Add(1);
            cbeDecimalPlaces.Properties.Items.Add(2);
            cbeDecimalPlaces.Properties.Items.Add(3);
            cbeDecimalPlaces.Properties.Items.Add(4);
            cbeDecimalPlaces.Properties.Items.Add(5);
            // With typing disabled, SelectedItem is one of the six ints or null. If nothing is
            // selected, Convert.ToInt32(null) returns 0, so Save stores 0 places.
            cbeDecimalPlaces.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // If DecimalPlaces is outside 0 to 5, no match is found and the combo is left with no
            // selection.
            int i = 0;
            foreach (object item in cbeDecimalPlaces.Properties.Items)
            {
                if (Convert.ToInt32(item) == series.DecimalPlaces)
                {
                    // Setting SelectedIndex raises cbeDecimalPlaces_SelectedIndexChanged, which
                    // moves tbcDecimalPlaces to the same value. For example, a stored count of 3
                    // selects index 3 and puts the trackbar at 3.
                    cbeDecimalPlaces.SelectedIndex = i;
                    break;
                }
                i++;
            }


            cbeLineType.Properties.Items.Clear();
            // Each pair holds a localized caption and the integer code that is stored in LineType,
            // from 0 for solid to 4 for dash-dot-dot.
            cbeLineType.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("LINE_SOLID"), 0));
            cbeLineType.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("LINE_DASH"), 1));
            cbeLineType.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("LINE_DOT"), 2));
            cbeLineType.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("LINE_DASHDOT"), 3));
            cbeLineType.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("LINE_DASHDOTDOT"), 4));
            // With typing disabled, a choice can only come from the list, so SelectedItem is a
            // ComboBoxPair or null.
            cbeLineType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // If LineType is outside 0 to 4, no match is found and the combo is left with no
            // selection.
            i = 0;
            // The cast is valid because the five items added above are the only items in the list.
            foreach (ComboBoxPair item in cbeLineType.Properties.Items)
            {
                if (Convert.ToInt32(item.Value) == series.LineType)
                {
                    // No handler is attached to the line-type combo, so this selection has no side
                    // effects.
                    cbeLineType.SelectedIndex = i;
                    break;
                }
                i++;
            }

            // The value is assigned while the designer's full int range is still in force, before
            // the bounds below are narrowed. Its EditValueChanged copies the size to
            // tbcMarkerSize.
            mceMarkerSize.Value = series.MarkerSize;
            // The bounds are copied from the trackbar (1 to 15) so the calc edit cannot hold a
            // size the trackbar cannot show.
            mceMarkerSize.MinimumValue = (decimal)tbcMarkerSize.Properties.Minimum;
            // The calc edit's RangeEnforcementMode is Constraint, and these bounds are what it
            // enforces.
            mceMarkerSize.MaximumValue = (decimal)tbcMarkerSize.Properties.Maximum;

            // Fugly Workaround...
            this.Size = new Size(395,500);
            // Equal minimum and maximum sizes fix the window at 395 by 500, so the hand-placed
            // controls never reflow.
            this.MinimumSize = this.Size;
            // 395 by 500 is the outer window size, so it is slightly larger than the designer's
            // 385 by 492 client size.
            this.MaximumSize = this.Size;
        }


        #region Accessors
        /// <summary>
        /// Returns the clone made in the constructor. This is the same object on every read, not a
        /// new copy, so changes the caller makes to it affect the dialog's copy.
        /// </summary>
        public BasicTimeSpanDataSet Series
        {
            get
            {
                return _series;
            }
        }

        /// <summary>
        /// After Save this holds the check box state; otherwise it holds the value passed to the
        /// constructor.
        /// </summary>
        public bool SeriesVisible
        {
            get
            {
                return _visible;
            }
        }

        /// <summary>
        /// True only after the Save button has been clicked.
        /// </summary>
        public bool Saved
        {
            get
            {
                return _saved;
            }
        }
        #endregion


        #region Event Handlers

        /// <summary>
        /// Copies each editable control into the clone, then closes. The Series, SeriesVisible and
        /// Saved properties reflect the user's choices once this handler has run.
        /// </summary>
        private void sbtSaveSeries_Click(object sender, System.EventArgs e)
        {
            _saved = true;
            // An empty text box is stored as an empty caption; it is not checked.
            _series.Caption = txtSeriesName.Text;
            _series.ColorARGB_VolumetricFlow = cleColorVolFlow.Color.ToArgb();
            _series.ColorARGB_VolumetricFlowMin = cleColorVolFlowMin.Color.ToArgb();
            _series.ColorARGB_VolumetricFlowMax = cleColorVolFlowMax.Color.ToArgb();
            _series.ShowLabels = chkShowLabels.Checked;
            // Convert.ToInt32 on a decimal rounds to the nearest even number, so 2.5 becomes 2.
            // The trackbar bounds keep the value between 1 and 15.
            _series.MarkerSize = Convert.ToInt32(mceMarkerSize.Value);
            // The combo items are boxed ints 0 to 5, so the selected item converts straight to the
            // stored count.
            _series.DecimalPlaces = Convert.ToInt32(cbeDecimalPlaces.SelectedItem);
            // If no line type is selected, the clone's current LineType is left unchanged.
            if (cbeLineType.SelectedItem != null)
                _series.LineType = Convert.ToInt32(((ComboBoxPair)cbeLineType.SelectedItem).Value);
            // Visibility is committed only here. Cancel leaves _visible as it was passed in.
            _visible = chkVisible.Checked;
            // Closing happens only after all the writes, so anything that reads the properties
            // once the dialog has closed sees the saved values.
            this.Close();
        }

        /// <summary>
        /// Discards the edits by closing without touching _series or _visible; the clone keeps
        /// whatever the constructor put there.
        /// </summary>
        private void sbtCancel_Click(object sender, System.EventArgs e)
        {
            // Kept false so that a cancelled dialog never looks saved.
            _saved = false;
            this.Close();
        }

        private void tbcMarkerSize_EditValueChanged(object sender, EventArgs e)
        {
            // _internal stops the paired editors from echoing each other. Setting mceMarkerSize
            // here raises its own EditValueChanged, which would write back to the trackbar and
            // loop without this flag. All four sync handlers share the one flag.
            if (_internal == false)
            { 
                _internal = true;
                // The trackbar holds an int, converted to decimal for the calc edit, so position 7
                // becomes 7m.
                mceMarkerSize.Value = Convert.ToDecimal(tbcMarkerSize.EditValue);
                _internal = false;
            }
        }
        private void tbcDecimalPlaces_EditValueChanged(object sender, EventArgs e)
        {
            // Same guard as the marker-size handler: the combo change made here raises
            // SelectedIndexChanged, and that handler exits because _internal is true.
            if (_internal == false)
            {
                _internal = true;
                // The trackbar value is used directly as a combo index. This works because the
                // combo holds 0 to 5 in order, so index equals value, and the trackbar maximum of
                // 5 is the last index.
                cbeDecimalPlaces.SelectedIndex = Convert.ToInt32(tbcDecimalPlaces.EditValue);
                _internal = false;
            }
        }

        private void cbeDecimalPlaces_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler also runs when the constructor sets the initial selection, which is how
            // the trackbar gets its starting position.
            if (_internal == false)
            {
                _internal = true;
                // This is the inverse of the trackbar handler and relies on the same
                // index-equals-value rule. If the combo list changes, both handlers must change
                // with it.
                tbcDecimalPlaces.EditValue = cbeDecimalPlaces.SelectedIndex;
                _internal = false;
            }
        }

        private void mceMarkerSize_EditValueChanged(object sender, EventArgs e)
        {
            if (_internal == false)
            {
                _internal = true;
                // This is the reverse of the trackbar handler. The calc edit's bounds are copied
                // from this trackbar, so any value it accepts is within the trackbar's range.
                tbcMarkerSize.EditValue = mceMarkerSize.Value;
                _internal = false;
            }
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned by InitializeComponent, so the check normally skips
            // this call and only the base class disposes the child controls.
            if (disposing && components != null) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region Component Designer generated code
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
            this.lblNicknameDisplay = new DevExpress.XtraEditors.LabelControl();
            this.lblNickname = new DevExpress.XtraEditors.LabelControl();
            this.mceMarkerSize = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.lblColorVolFlowCounter = new DevExpress.XtraEditors.LabelControl();
            this.cleColorVolFlowCounter = new DevExpress.XtraEditors.ColorEdit();
            this.lblLineType = new DevExpress.XtraEditors.LabelControl();
            this.cbeLineType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblColorVolFlowMax = new DevExpress.XtraEditors.LabelControl();
            this.cleColorVolFlowMax = new DevExpress.XtraEditors.ColorEdit();
            this.lblColorVolFlowMin = new DevExpress.XtraEditors.LabelControl();
            this.cleColorVolFlowMin = new DevExpress.XtraEditors.ColorEdit();
            this.tbcDecimalPlaces = new DevExpress.XtraEditors.TrackBarControl();
            this.tbcMarkerSize = new DevExpress.XtraEditors.TrackBarControl();
            this.lblDecimalPlaces = new DevExpress.XtraEditors.LabelControl();
            this.cbeDecimalPlaces = new DevExpress.XtraEditors.ComboBoxEdit();
            this.speMarkerSize = new DorveVio.SpinPopupEdit();
            this.lblMarkerSize = new DevExpress.XtraEditors.LabelControl();
            this.chkVisible = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowLabels = new DevExpress.XtraEditors.CheckEdit();
            this.lblColorVolFlow = new DevExpress.XtraEditors.LabelControl();
            this.lblDataSourceDisplay = new DevExpress.XtraEditors.LabelControl();
            this.lblDataSource = new DevExpress.XtraEditors.LabelControl();
            this.lblGroupAndPositionDisplay = new DevExpress.XtraEditors.LabelControl();
            this.lblGroupAndPosition = new DevExpress.XtraEditors.LabelControl();
            this.txtSeriesName = new DevExpress.XtraEditors.TextEdit();
            this.cleColorVolFlow = new DevExpress.XtraEditors.ColorEdit();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.sbtCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbtSaveSeries = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mceMarkerSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorVolFlowCounter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeLineType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorVolFlowMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorVolFlowMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlaces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMarkerSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMarkerSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDecimalPlaces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowLabels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriesName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorVolFlow.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            // 
            // ribbon.ExpandCollapseItem
            // 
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
            this.ribbon.Size = new System.Drawing.Size(385, 27);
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 461);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(385, 31);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.lblNicknameDisplay);
            this.clientPanel.Controls.Add(this.lblNickname);
            this.clientPanel.Controls.Add(this.mceMarkerSize);
            this.clientPanel.Controls.Add(this.lblColorVolFlowCounter);
            this.clientPanel.Controls.Add(this.cleColorVolFlowCounter);
            this.clientPanel.Controls.Add(this.lblLineType);
            this.clientPanel.Controls.Add(this.cbeLineType);
            this.clientPanel.Controls.Add(this.lblColorVolFlowMax);
            this.clientPanel.Controls.Add(this.cleColorVolFlowMax);
            this.clientPanel.Controls.Add(this.lblColorVolFlowMin);
            this.clientPanel.Controls.Add(this.cleColorVolFlowMin);
            this.clientPanel.Controls.Add(this.tbcDecimalPlaces);
            this.clientPanel.Controls.Add(this.tbcMarkerSize);
            this.clientPanel.Controls.Add(this.lblDecimalPlaces);
            this.clientPanel.Controls.Add(this.cbeDecimalPlaces);
            this.clientPanel.Controls.Add(this.speMarkerSize);
            this.clientPanel.Controls.Add(this.lblMarkerSize);
            this.clientPanel.Controls.Add(this.chkVisible);
            this.clientPanel.Controls.Add(this.chkShowLabels);
            this.clientPanel.Controls.Add(this.lblColorVolFlow);
            this.clientPanel.Controls.Add(this.lblDataSourceDisplay);
            this.clientPanel.Controls.Add(this.lblDataSource);
            this.clientPanel.Controls.Add(this.lblGroupAndPositionDisplay);
            this.clientPanel.Controls.Add(this.lblGroupAndPosition);
            this.clientPanel.Controls.Add(this.txtSeriesName);
            this.clientPanel.Controls.Add(this.cleColorVolFlow);
            this.clientPanel.Controls.Add(this.lblTitle);
            this.clientPanel.Controls.Add(this.sbtCancel);
            this.clientPanel.Controls.Add(this.sbtSaveSeries);
            this.clientPanel.Dock = DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 27);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(385, 434);
            this.clientPanel.TabIndex = 2;
            // 
            // lblNicknameDisplay
            // 
            this.lblNicknameDisplay.Location = new System.Drawing.Point(171, 80);
            this.lblNicknameDisplay.Name = "lblNicknameDisplay";
            this.lblNicknameDisplay.Size = new System.Drawing.Size(89, 13);
            this.lblNicknameDisplay.TabIndex = 45;
            this.lblNicknameDisplay.Text = "lblNicknameDisplay";
            // 
            // lblNickname
            // 
            this.lblNickname.Location = new System.Drawing.Point(34, 80);
            this.lblNickname.Name = "lblNickname";
            this.lblNickname.Size = new System.Drawing.Size(55, 13);
            this.lblNickname.TabIndex = 44;
            this.lblNickname.Text = "lblNickname";
            // 
            // mceMarkerSize
            // 
            this.mceMarkerSize.DecimalPlaces = 0;
            this.mceMarkerSize.FloatValue = false;
            this.mceMarkerSize.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceMarkerSize.Location = new System.Drawing.Point(303, 255);
            this.mceMarkerSize.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mceMarkerSize.MenuManager = this.ribbon;
            this.mceMarkerSize.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mceMarkerSize.Name = "mceMarkerSize";
            this.mceMarkerSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceMarkerSize.Properties.UseDefaultMode = true;
            this.mceMarkerSize.RangeEnforcementMode = DevExpress.CustomEditors.RangeEnforcementMode.Constraint;
            this.mceMarkerSize.Size = new System.Drawing.Size(55, 20);
            this.mceMarkerSize.TabIndex = 43;
            this.mceMarkerSize.EditValueChanged += new System.EventHandler(this.mceMarkerSize_EditValueChanged);
            // 
            // lblColorVolFlowCounter
            // 
            this.lblColorVolFlowCounter.Location = new System.Drawing.Point(34, 343);
            this.lblColorVolFlowCounter.Name = "lblColorVolFlowCounter";
            this.lblColorVolFlowCounter.Size = new System.Drawing.Size(110, 13);
            this.lblColorVolFlowCounter.TabIndex = 42;
            this.lblColorVolFlowCounter.Text = "lblColorVolFlowCounter";
            this.lblColorVolFlowCounter.Visible = false;
            // 
            // cleColorVolFlowCounter
            // 
            this.cleColorVolFlowCounter.EditValue = System.Drawing.Color.Empty;
            this.cleColorVolFlowCounter.Location = new System.Drawing.Point(34, 362);
            this.cleColorVolFlowCounter.Name = "cleColorVolFlowCounter";
            this.cleColorVolFlowCounter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cleColorVolFlowCounter.Properties.ShowSystemColors = false;
            this.cleColorVolFlowCounter.Properties.ShowWebColors = false;
            this.cleColorVolFlowCounter.Size = new System.Drawing.Size(35, 20);
            this.cleColorVolFlowCounter.TabIndex = 41;
            this.cleColorVolFlowCounter.Visible = false;
            // 
            // lblLineType
            // 
            this.lblLineType.Location = new System.Drawing.Point(34, 227);
            this.lblLineType.Name = "lblLineType";
            this.lblLineType.Size = new System.Drawing.Size(53, 13);
            this.lblLineType.TabIndex = 40;
            this.lblLineType.Text = "lblLineType";
            // 
            // cbeLineType
            // 
            this.cbeLineType.Location = new System.Drawing.Point(171, 224);
            this.cbeLineType.MenuManager = this.ribbon;
            this.cbeLineType.Name = "cbeLineType";
            this.cbeLineType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeLineType.Size = new System.Drawing.Size(187, 20);
            this.cbeLineType.TabIndex = 39;
            // 
            // lblColorVolFlowMax
            // 
            this.lblColorVolFlowMax.Location = new System.Drawing.Point(34, 196);
            this.lblColorVolFlowMax.Name = "lblColorVolFlowMax";
            this.lblColorVolFlowMax.Size = new System.Drawing.Size(91, 13);
            this.lblColorVolFlowMax.TabIndex = 34;
            this.lblColorVolFlowMax.Text = "lblColorVolFlowMax";
            // 
            // cleColorVolFlowMax
            // 
            this.cleColorVolFlowMax.EditValue = System.Drawing.Color.Empty;
            this.cleColorVolFlowMax.Location = new System.Drawing.Point(171, 193);
            this.cleColorVolFlowMax.Name = "cleColorVolFlowMax";
            this.cleColorVolFlowMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cleColorVolFlowMax.Properties.ShowSystemColors = false;
            this.cleColorVolFlowMax.Properties.ShowWebColors = false;
            this.cleColorVolFlowMax.Size = new System.Drawing.Size(187, 20);
            this.cleColorVolFlowMax.TabIndex = 33;
            // 
            // lblColorVolFlowMin
            // 
            this.lblColorVolFlowMin.Location = new System.Drawing.Point(34, 165);
            this.lblColorVolFlowMin.Name = "lblColorVolFlowMin";
            this.lblColorVolFlowMin.Size = new System.Drawing.Size(87, 13);
            this.lblColorVolFlowMin.TabIndex = 32;
            this.lblColorVolFlowMin.Text = "lblColorVolFlowMin";
            // 
            // cleColorVolFlowMin
            // 
            this.cleColorVolFlowMin.EditValue = System.Drawing.Color.Empty;
            this.cleColorVolFlowMin.Location = new System.Drawing.Point(171, 162);
            this.cleColorVolFlowMin.Name = "cleColorVolFlowMin";
            this.cleColorVolFlowMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cleColorVolFlowMin.Properties.ShowSystemColors = false;
            this.cleColorVolFlowMin.Properties.ShowWebColors = false;
            this.cleColorVolFlowMin.Size = new System.Drawing.Size(187, 20);
            this.cleColorVolFlowMin.TabIndex = 31;
            // 
            // tbcDecimalPlaces
            // 
            this.tbcDecimalPlaces.EditValue = null;
            this.tbcDecimalPlaces.Location = new System.Drawing.Point(171, 297);
            this.tbcDecimalPlaces.Name = "tbcDecimalPlaces";
            this.tbcDecimalPlaces.Properties.LargeChange = 1;
            this.tbcDecimalPlaces.Properties.Maximum = 5;
            this.tbcDecimalPlaces.Size = new System.Drawing.Size(127, 45);
            this.tbcDecimalPlaces.TabIndex = 29;
            this.tbcDecimalPlaces.EditValueChanged += new System.EventHandler(this.tbcDecimalPlaces_EditValueChanged);
            // 
            // tbcMarkerSize
            // 
            this.tbcMarkerSize.EditValue = 1;
            this.tbcMarkerSize.Location = new System.Drawing.Point(171, 255);
            this.tbcMarkerSize.Name = "tbcMarkerSize";
            this.tbcMarkerSize.Properties.Maximum = 15;
            this.tbcMarkerSize.Properties.Minimum = 1;
            this.tbcMarkerSize.Size = new System.Drawing.Size(127, 45);
            this.tbcMarkerSize.TabIndex = 28;
            this.tbcMarkerSize.Value = 1;
            this.tbcMarkerSize.EditValueChanged += new System.EventHandler(this.tbcMarkerSize_EditValueChanged);
            // 
            // lblDecimalPlaces
            // 
            this.lblDecimalPlaces.Location = new System.Drawing.Point(34, 297);
            this.lblDecimalPlaces.Name = "lblDecimalPlaces";
            this.lblDecimalPlaces.Size = new System.Drawing.Size(76, 13);
            this.lblDecimalPlaces.TabIndex = 27;
            this.lblDecimalPlaces.Text = "lblDecimalPlaces";
            // 
            // cbeDecimalPlaces
            // 
            this.cbeDecimalPlaces.Location = new System.Drawing.Point(303, 294);
            this.cbeDecimalPlaces.MenuManager = this.ribbon;
            this.cbeDecimalPlaces.Name = "cbeDecimalPlaces";
            this.cbeDecimalPlaces.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeDecimalPlaces.Size = new System.Drawing.Size(55, 20);
            this.cbeDecimalPlaces.TabIndex = 26;
            this.cbeDecimalPlaces.SelectedIndexChanged += new System.EventHandler(this.cbeDecimalPlaces_SelectedIndexChanged);
            // 
            // speMarkerSize
            // 
            this.speMarkerSize.Authenticated = -1;
            this.speMarkerSize.DisplayMode = true;
            this.speMarkerSize.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speMarkerSize.InvisibleValueMode = false;
            this.speMarkerSize.IsFloatValue = false;
            this.speMarkerSize.Location = new System.Drawing.Point(303, 343);
            this.speMarkerSize.Margin = new System.Windows.Forms.Padding(2);
            this.speMarkerSize.MaxValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.speMarkerSize.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.speMarkerSize.Name = "speMarkerSize";
            this.speMarkerSize.PasswordMode = false;
            this.speMarkerSize.Prompt = null;
            this.speMarkerSize.ShowUpDownArrows = true;
            this.speMarkerSize.Size = new System.Drawing.Size(55, 20);
            this.speMarkerSize.TabIndex = 25;
            this.speMarkerSize.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lblMarkerSize
            // 
            this.lblMarkerSize.Location = new System.Drawing.Point(34, 259);
            this.lblMarkerSize.Name = "lblMarkerSize";
            this.lblMarkerSize.Size = new System.Drawing.Size(62, 13);
            this.lblMarkerSize.TabIndex = 24;
            this.lblMarkerSize.Text = "lblMarkerSize";
            // 
            // chkVisible
            // 
            this.chkVisible.EditValue = true;
            this.chkVisible.Location = new System.Drawing.Point(169, 341);
            this.chkVisible.Name = "chkVisible";
            this.chkVisible.Properties.Caption = "chkVisible";
            this.chkVisible.Size = new System.Drawing.Size(141, 19);
            this.chkVisible.TabIndex = 20;
            // 
            // chkShowLabels
            // 
            this.chkShowLabels.Location = new System.Drawing.Point(169, 367);
            this.chkShowLabels.Name = "chkShowLabels";
            this.chkShowLabels.Properties.Caption = "chkShowLabels";
            this.chkShowLabels.Size = new System.Drawing.Size(141, 19);
            this.chkShowLabels.TabIndex = 19;
            // 
            // lblColorVolFlow
            // 
            this.lblColorVolFlow.Location = new System.Drawing.Point(34, 134);
            this.lblColorVolFlow.Name = "lblColorVolFlow";
            this.lblColorVolFlow.Size = new System.Drawing.Size(71, 13);
            this.lblColorVolFlow.TabIndex = 16;
            this.lblColorVolFlow.Text = "lblColorVolFlow";
            // 
            // lblDataSourceDisplay
            // 
            this.lblDataSourceDisplay.Location = new System.Drawing.Point(171, 106);
            this.lblDataSourceDisplay.Name = "lblDataSourceDisplay";
            this.lblDataSourceDisplay.Size = new System.Drawing.Size(100, 13);
            this.lblDataSourceDisplay.TabIndex = 14;
            this.lblDataSourceDisplay.Text = "lblDataSourceDisplay";
            // 
            // lblDataSource
            // 
            this.lblDataSource.Location = new System.Drawing.Point(34, 106);
            this.lblDataSource.Name = "lblDataSource";
            this.lblDataSource.Size = new System.Drawing.Size(66, 13);
            this.lblDataSource.TabIndex = 13;
            this.lblDataSource.Text = "lblDataSource";
            // 
            // lblGroupAndPositionDisplay
            // 
            this.lblGroupAndPositionDisplay.Location = new System.Drawing.Point(171, 54);
            this.lblGroupAndPositionDisplay.Name = "lblGroupAndPositionDisplay";
            this.lblGroupAndPositionDisplay.Size = new System.Drawing.Size(129, 13);
            this.lblGroupAndPositionDisplay.TabIndex = 12;
            this.lblGroupAndPositionDisplay.Text = "lblGroupAndPositionDisplay";
            // 
            // lblGroupAndPosition
            // 
            this.lblGroupAndPosition.Location = new System.Drawing.Point(34, 54);
            this.lblGroupAndPosition.Name = "lblGroupAndPosition";
            this.lblGroupAndPosition.Size = new System.Drawing.Size(95, 13);
            this.lblGroupAndPosition.TabIndex = 11;
            this.lblGroupAndPosition.Text = "lblGroupAndPosition";
            // 
            // txtSeriesName
            // 
            this.txtSeriesName.Location = new System.Drawing.Point(171, 20);
            this.txtSeriesName.Name = "txtSeriesName";
            this.txtSeriesName.Size = new System.Drawing.Size(187, 20);
            this.txtSeriesName.TabIndex = 10;
            // 
            // cleColorVolFlow
            // 
            this.cleColorVolFlow.EditValue = System.Drawing.Color.Empty;
            this.cleColorVolFlow.Location = new System.Drawing.Point(171, 131);
            this.cleColorVolFlow.Name = "cleColorVolFlow";
            this.cleColorVolFlow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cleColorVolFlow.Properties.ShowSystemColors = false;
            this.cleColorVolFlow.Properties.ShowWebColors = false;
            this.cleColorVolFlow.Size = new System.Drawing.Size(187, 20);
            this.cleColorVolFlow.TabIndex = 9;
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(34, 23);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(30, 13);
            this.lblTitle.TabIndex = 6;
            this.lblTitle.Text = "lblTitle";
            // 
            // sbtCancel
            // 
            this.sbtCancel.Location = new System.Drawing.Point(235, 399);
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Size = new System.Drawing.Size(123, 23);
            this.sbtCancel.TabIndex = 5;
            this.sbtCancel.Text = "sbtCancel";
            this.sbtCancel.Click += new System.EventHandler(this.sbtCancel_Click);
            // 
            // sbtSaveSeries
            // 
            this.sbtSaveSeries.Location = new System.Drawing.Point(34, 399);
            this.sbtSaveSeries.Name = "sbtSaveSeries";
            this.sbtSaveSeries.Size = new System.Drawing.Size(121, 23);
            this.sbtSaveSeries.TabIndex = 4;
            this.sbtSaveSeries.Text = "sbtSaveSeries";
            this.sbtSaveSeries.Click += new System.EventHandler(this.sbtSaveSeries_Click);
            // 
            // frmSeriesConfig3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 492);
            this.ControlBox = false;
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frmSeriesConfig3";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmSeriesConfig3";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            this.clientPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mceMarkerSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorVolFlowCounter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeLineType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorVolFlowMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorVolFlowMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlaces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMarkerSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMarkerSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDecimalPlaces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowLabels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriesName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorVolFlow.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
