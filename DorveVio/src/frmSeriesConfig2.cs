/*
 * Shows a dialog for editing how one chart series is drawn. The constructor fills localized
 * captions, clones the given series and loads its values into the editors. The save button writes
 * the editor values back into the clone and records the visibility choice, and both are exposed
 * with the save flag through the read-only properties. Each track bar is paired with a small
 * editor, and the two change handlers of a pair update each other, guarded by a shared flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using HazelnutLib2;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;

namespace DorveVio {
    public partial class frmSeriesConfig2 : DevExpress.XtraBars.Ribbon.RibbonForm {
        /// <summary>
        /// Working copy that receives all edits; the series object passed to the constructor is
        /// never written to by this form.
        /// </summary>
        private BasicCycleDataSet _series;
        private bool _visible;
        /// <summary>
        /// Set to true only by the save button; cancel sets it to false again, so it is true only
        /// after a save.
        /// </summary>
        private bool _saved = false;
        /// <summary>
        /// Re-entry guard shared by the four sync handlers: setting one editor raises the other
        /// editor's change event, and without this flag that event would write the value straight
        /// back.
        /// </summary>
        private bool _internal = false;

        /// <summary>
        /// The visible argument only sets the initial state of the visibility checkbox; the result
        /// is read back through SeriesVisible.
        /// </summary>
        public frmSeriesConfig2(BasicCycleDataSet series, bool visible) {
            InitializeComponent();

            // set texts
            this.Text = Utils.getLocalizedString("EDIT_SERIES");

            lblTitle.Text = Utils.getLocalizedString("TITLE");
            lblGroupAndPosition.Text = Utils.getLocalizedString("GROUP") + " / " + Utils.getLocalizedString("POSITION");
            lblNickname.Text = Utils.getLocalizedString("NICKNAME");
            lblDataSource.Text = Utils.getLocalizedString("DATA_SOURCE");
            lblColorVolFlow.Text = Utils.getLocalizedString("COLOR");
            lblMarkerSize.Text = Utils.getLocalizedString("MARKER_SIZE");
            lblDecimalPlaces.Text = Utils.getLocalizedString("DECIMAL_PLACES");
            chkVisible.Text = Utils.getLocalizedString("VISIBLE");
            lblLineType.Text = Utils.getLocalizedString("LINE_TYPE");
            sbtSaveSeries.Text = Utils.getLocalizedString("SAVE");
            sbtCancel.Text = Utils.getLocalizedString("CANCEL");

            // Replaces the plain caption set a few lines above, so this label shows the color
            // caption followed by the measured quantity.
            lblColorVolFlow.Text = Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("VOLUMETRIC_FLOW");
            lblColorVolFlowTotal.Text = Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("VOLUMETRIC_FLOW_TOTAL");
            lblColorGateVolume.Text = Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("GATE_VALUE");
            lblColorTemperature.Text = Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("TEMPERATURE");
            lblColorPressure.Text = Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("PRESSURE");

            // clone series
            _series = series.Clone(false);

            txtSeriesName.Text = series.Caption;
            lblGroupAndPositionDisplay.Text = series.Group.ToString() + " / " + series.Position.ToString();

            lblNicknameDisplay.Text = Utils.getLocalizedString("UNKNOWN");
            // Looks the device up by group and position; when nothing is found, the nickname label
            // keeps the localized "unknown" text set just above.
            DeviceRegistryItem reg = Global.getDeviceFromRegistry(series.Group, series.Position);
            if(reg != null) { 
                lblNicknameDisplay.Text = reg.Nickname;
            }

            string ds = "";
            // Source code 0 maps to runtime data and 1 to black box data; any other value is shown
            // as unknown.
            if(series.Source == 0) {
                ds = Utils.getLocalizedString("RUNTIME");
            }
            else if(series.Source == 1) {
                ds = Utils.getLocalizedString("BLACKBOX");
            }
            else {
                ds = Utils.getLocalizedString("UNKNOWN");
            }
            lblDataSourceDisplay.Text = ds;

            // foreground colors for graph
            cleColorVolFlow.Color = Color.FromArgb(series.ColorARGB_VolumetricFlow);
            cleColorVolFlowTotal.Color = Color.FromArgb(series.ColorARGB_VolumetricFlowTotal);
            cleColorGateVolume.Color = Color.FromArgb(series.ColorARGB_GateVolume);
            cleColorTemperature.Color = Color.FromArgb(series.ColorARGB_Temperature);
            cleColorPressure.Color = Color.FromArgb(series.ColorARGB_Pressure);

            // show labels
            chkShowLabels.Checked = series.ShowLabels;

            // display at current position?
            _visible = visible;
            chkVisible.Checked = _visible;

            // populate decimal places stuff
            cbeDecimalPlaces.Properties.Items.Clear();
            cbeDecimalPlaces.Properties.Items.Add(0);
            cbeDecimalPlaces.Properties.Items.Add(1);
            cbeDecimalPlaces.Properties.Items.Add(2);
            cbeDecimalPlaces.Properties.Items.Add(3);
            cbeDecimalPlaces.Properties.Items.Add(4);
            cbeDecimalPlaces.Properties.Items.Add(5);
            cbeDecimalPlaces.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            // Setting SelectedIndex raises cbeDecimalPlaces_SelectedIndexChanged, which also moves
            // the decimal places track bar. If no item equals DecimalPlaces (for example 7),
            // nothing is selected and a save stores 0, because Convert.ToInt32 of a null item
            // returns 0.
            int index = 0;
            foreach(var item in cbeDecimalPlaces.Properties.Items) {
                if(Convert.ToInt32(item) == series.DecimalPlaces) {
                    cbeDecimalPlaces.SelectedIndex = index; break;
                }
                index++;
            }

            // line type
            cbeLineType.Properties.Items.Clear();
            // Each item pairs a localized caption with the integer kept in LineType.
            cbeLineType.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("LINE_SOLID"), 0));
            cbeLineType.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("LINE_DASH"), 1));
            cbeLineType.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("LINE_DOT"), 2));
            cbeLineType.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("LINE_DASHDOT"), 3));
            cbeLineType.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("LINE_DASHDOTDOT"), 4));

            cbeLineType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            // If no value matches, nothing is selected, and the null check on save leaves LineType
            // unchanged.
            index = 0;
            foreach(ComboBoxPair item in cbeLineType.Properties.Items) {
                if(Convert.ToInt32(item.Value) == series.LineType) {
                    cbeLineType.SelectedIndex = index; break;
                }
                index++;
            }

            // marker size
            mceMarkerSize.Value = series.MarkerSize;
            mceMarkerSize.MinimumValue = (decimal)tbcMarkerSize.Properties.Minimum;
            mceMarkerSize.MaximumValue = (decimal)tbcMarkerSize.Properties.Maximum;

            // Equal minimum and maximum sizes keep the user from resizing the dialog.
            this.Size = new Size(400, 560);
            this.MinimumSize = this.Size;
            this.MaximumSize = this.Size;
        }

        public BasicCycleDataSet Series {
            get { return _series; }
        }

        public bool SeriesVisible {
            get { return _visible; }
        }

        public bool Saved {
            get { return _saved; }
        }

        /// <summary>
        /// Copies every editor into the clone, records visibility, and closes the form.
        /// </summary>
        private void sbtSaveSeries_Click(object sender, EventArgs e) {
            _saved = true;

            _series.Caption = txtSeriesName.Text;
            _series.ColorARGB_GateVolume = cleColorGateVolume.Color.ToArgb();
            _series.ColorARGB_Pressure = cleColorPressure.Color.ToArgb();
            _series.ColorARGB_Temperature = cleColorTemperature.Color.ToArgb();
            _series.ColorARGB_VolumetricFlow = cleColorVolFlow.Color.ToArgb();
            _series.ColorARGB_VolumetricFlowTotal = cleColorVolFlowTotal.Color.ToArgb();
            _series.ShowLabels = chkShowLabels.Checked;

            // Convert.ToInt32 on a decimal rounds to the nearest integer, with ties going to the
            // even one, so 2.5 is stored as 2 and 3.5 as 4.
            _series.MarkerSize = Convert.ToInt32(mceMarkerSize.Value);
            _series.DecimalPlaces = Convert.ToInt32(cbeDecimalPlaces.SelectedItem);
            ComboBoxPair lineType = cbeLineType.SelectedItem as ComboBoxPair;
            if(lineType != null) {
                _series.LineType = Convert.ToInt32(lineType.Value);
            }

            // Visibility is kept outside the series and read through SeriesVisible.
            _visible = chkVisible.Checked;

            this.Close();
        }

        private void sbtCancel_Click(object sender, EventArgs e) {
            _saved = false;
            this.Close();
        }

        /// <summary>
        /// Mirrors the track bar into the marker size editor.
        /// </summary>
        private void tbcMarkerSize_EditValueChanged(object sender, EventArgs e) {
            if(!_internal) {
                _internal = true;
                mceMarkerSize.Value = Convert.ToDecimal(tbcMarkerSize.EditValue);
                _internal = false;
            }
        }

        private void tbcDecimalPlaces_EditValueChanged(object sender, EventArgs e) {
            if(!_internal) {
                _internal = true;
                // The track bar value (0 to 5) is used as the combo index; this works because the
                // items are added as 0 to 5 in order, so index 3 is the item 3.
                cbeDecimalPlaces.SelectedIndex = Convert.ToInt32(tbcDecimalPlaces.EditValue);
                _internal = false;
            }
        }

        private void cbeDecimalPlaces_SelectedIndexChanged(object sender, EventArgs e) {
            if(!_internal) {
                _internal = true;
                // Reverse direction: the selected index, equal to its decimal place count, drives
                // the track bar.
                tbcDecimalPlaces.EditValue = cbeDecimalPlaces.SelectedIndex;
                _internal = false;
            }
        }

        private void mceMarkerSize_EditValueChanged(object sender, EventArgs e) {
            if(!_internal) {
                _internal = true;
                // Mirrors the typed marker size into the track bar.
                tbcMarkerSize.EditValue = mceMarkerSize.Value;
                _internal = false;
            }
        }

    }

}
