/*
 * Builds the on-screen widgets for watchlist items on the master display and manages which one is
 * highlighted as selected. addGaugeInternal picks a control type from the gauge type string, adds
 * it to pnlScrollArea with the shared mouse handlers, and ties it to a WatchlistItem, either an
 * existing item being rebuilt or a new one registered with the container. The control's Tag gets a
 * WatchlistItemReference, which doSelect and doDeselect later use through the _selected field.
 * doSelect always calls doDeselect first, so at most one control carries a selection border at a
 * time.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Win.Gauges.Linear;
using DevExpress.XtraTreeList.Nodes;

namespace DorveVio
{
    public partial class frmMasterDisplay : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Exact, case-sensitive match against the six circular layouts. addGaugeInternal uses it
        /// twice: once to pick which template layout to copy, and again to decide whether Gauges[0]
        /// may be cast to CircularGauge. A new circular type must be added here and in the template
        /// chain below, or its scale range is never applied.
        /// </summary>
        private static bool isCircularType(string gaugeType)
        {
            return gaugeType == "CircularGauge" || gaugeType == "HalfCircularGauge" ||
                   gaugeType == "QuarterCircularGauge" || gaugeType == "QuarterCircularGaugeLeft" ||
                   gaugeType == "ThreeFourthCircularGauge" || gaugeType == "WideCircularGauge";
        }

        /// <summary>
        /// Each special control type is handled in its own branch that returns early. Any other
        /// type falls through to a copy of a GaugeControl template. When item is non-null, the
        /// existing item is re-bound to the new control and is not added to wlic again. When item
        /// is null, a fresh WatchlistItem is built from min, max, zoom, x, y and the colour
        /// arguments and registered with wlic.addGaugeControl. In every branch the control is
        /// placed at (1,1), hooked to the shared mouse handlers and tagged with a
        /// WatchlistItemReference.
        /// </summary>
        private void addGaugeInternal(string gaugeType, WatchlistItemContainer wlic, WatchlistItem item, decimal min, decimal max, double zoom, int x, int y, bool showTimeStamp, int bgColor, int bgAlpha, int textColor)
        {
            // Matched exactly, unlike the ZendedorStateIndicator, CommandButton and
            // MasterDisplayTextLabel branches below, which match by prefix.
            if (gaugeType == "CustomStateIndicator")
            {
                var indicator = new CustomStateIndicator();
                indicator.Location = new Point(1, 1);
                pnlScrollArea.Controls.Add(indicator);
                // Color.FromArgb(int) unpacks all four channels from bgColor, and the outer
                // FromArgb then replaces only the alpha with bgAlpha. For example, bgColor
                // 0x00FF0000 with bgAlpha 128 gives half-transparent red (A=128, R=255, G=0, B=0).
                indicator.BackColor = Color.FromArgb(bgAlpha, Color.FromArgb(bgColor));
                indicator.MouseMove += AnyGaugeControl_MouseMove;
                indicator.MouseDown += AnyGaugeControl_MouseDown;
                indicator.MouseUp += AnyGaugeControl_MouseUp;
                indicator.Visible = true;

                // The same two-way pattern repeats in every branch. The control is attached to the
                // item before updateControl runs, so updateControl sees the new control.
                WatchlistItemReference reference;
                if (item != null)
                {
                    item.Control = indicator;
                    item.updateControl(wlic);
                    reference = new WatchlistItemReference(wlic, item);
                }
                else
                {
                    // The two empty strings and the hard-coded false fill the WatchlistItem
                    // constructor slots that this branch does not set.
                    var newItem = new WatchlistItem(gaugeType, "", "", (double)min, (double)max, zoom, x, y, false, bgColor, bgAlpha, textColor);
                    newItem.Control = indicator;
                    wlic.addGaugeControl(newItem);
                    newItem.updateControl(wlic);
                    reference = new WatchlistItemReference(wlic, newItem);
                }

                indicator.Tag = reference;
                indicator.BringToFront();
                return;
            }

            // Trend charts are the only special control whose new item records whether the
            // container is the DATABASE source.
            if (gaugeType == "TrendChart")
            {
                var chart = new TrendChart();
                bool isDatabase = false;
                chart.Location = new Point(1, 1);
                pnlScrollArea.Controls.Add(chart);
                chart.BackColor = Color.Transparent;
                chart.MouseMove += AnyGaugeControl_MouseMove;
                chart.MouseDown += AnyGaugeControl_MouseDown;
                chart.MouseUp += AnyGaugeControl_MouseUp;
                chart.Visible = true;

                // Only non-DATABASE containers get a fixed starting TimeStamp of 1 January 2000. A
                // DATABASE chart keeps its default and instead passes isDatabase = true into the
                // new WatchlistItem.
                if (wlic.Serial != "DATABASE")
                {
                    chart.TimeStamp = new DateTime(2000, 1, 1);
                }
                else
                {
                    isDatabase = true;
                }

                WatchlistItemReference reference;
                if (item != null)
                {
                    item.Control = chart;
                    item.updateControl(wlic);
                    reference = new WatchlistItemReference(wlic, item);
                }
                else
                {
                    var newItem = new WatchlistItem(gaugeType, "", "", (double)min, (double)max, zoom, x, y, isDatabase, bgColor, bgAlpha, textColor);
                    newItem.Control = chart;
                    wlic.addGaugeControl(newItem);
                    newItem.updateControl(wlic);
                    reference = new WatchlistItemReference(wlic, newItem);
                }

                chart.Tag = reference;
                chart.BringToFront();
                return;
            }

            // Prefix match: the full gaugeType string is handed to ZendedorStateIndicator2, so any
            // suffix reaches that control's constructor unchanged.
            if (gaugeType.StartsWith("ZendedorStateIndicator"))
            {
                var indicator = new ZendedorStateIndicator2(gaugeType, "");
                indicator.Location = new Point(1, 1);
                pnlScrollArea.Controls.Add(indicator);
                indicator.BackColor = Color.Transparent;
                indicator.MouseMove += AnyGaugeControl_MouseMove;
                indicator.MouseDown += AnyGaugeControl_MouseDown;
                indicator.MouseUp += AnyGaugeControl_MouseUp;
                indicator.Visible = true;

                WatchlistItemReference reference;
                if (item != null)
                {
                    item.Control = indicator;
                    item.updateControl(wlic);
                    reference = new WatchlistItemReference(wlic, item);
                }
                else
                {
                    var newItem = new WatchlistItem(gaugeType, "", "", (double)min, (double)max, zoom, x, y, false, bgColor, bgAlpha, textColor);
                    newItem.Control = indicator;
                    wlic.addGaugeControl(newItem);
                    newItem.updateControl(wlic);
                    reference = new WatchlistItemReference(wlic, newItem);
                }

                indicator.Tag = reference;
                indicator.BringToFront();
                return;
            }

            // Command buttons are plain SimpleButtons. doSelect and doDeselect have no branch for
            // that type, so a selected button shows no border.
            if (gaugeType.StartsWith("CommandButton"))
            {
                var button = new DevExpress.XtraEditors.SimpleButton();
                button.Location = new Point(1, 1);
                pnlScrollArea.Controls.Add(button);
                button.MouseMove += AnyGaugeControl_MouseMove;
                button.MouseDown += AnyGaugeControl_MouseDown;
                button.MouseUp += AnyGaugeControl_MouseUp;
                button.Visible = true;

                WatchlistItemReference reference;
                if (item != null)
                {
                    item.Control = button;
                    item.updateControl(wlic);
                    reference = new WatchlistItemReference(wlic, item);
                }
                else
                {
                    var newItem = new WatchlistItem(gaugeType, "", "", (double)min, (double)max, zoom, x, y, false, bgColor, bgAlpha, textColor);
                    newItem.Control = button;
                    wlic.addGaugeControl(newItem);
                    newItem.updateControl(wlic);
                    reference = new WatchlistItemReference(wlic, newItem);
                }

                button.Tag = reference;
                button.BringToFront();
                return;
            }

            // Exact match, so a "MasterDisplayLabelGauge" type skips this branch and reaches the
            // template path below.
            if (gaugeType == "MasterDisplayLabel")
            {
                var label = new MasterDisplayLabel();
                // Labels start at 75x20 and text labels at 125x20. The other special controls keep
                // their default sizes.
                label.Size = new Size(75, 20);
                label.Location = new Point(1, 1);
                pnlScrollArea.Controls.Add(label);
                label.MouseMove += AnyGaugeControl_MouseMove;
                label.MouseDown += AnyGaugeControl_MouseDown;
                label.MouseUp += AnyGaugeControl_MouseUp;
                label.Visible = true;

                WatchlistItemReference reference;
                if (item != null)
                {
                    item.Control = label;
                    item.updateControl(wlic);
                    reference = new WatchlistItemReference(wlic, item);
                }
                else
                {
                    var newItem = new WatchlistItem(gaugeType, "", "", (double)min, (double)max, zoom, x, y, false, bgColor, bgAlpha, textColor);
                    newItem.Control = label;
                    wlic.addGaugeControl(newItem);
                    newItem.updateControl(wlic);
                    reference = new WatchlistItemReference(wlic, newItem);
                }

                label.Tag = reference;
                label.BringToFront();
                return;
            }

            if (gaugeType.StartsWith("MasterDisplayTextLabel"))
            {
                var textLabel = new MasterDisplayTextLabel();
                textLabel.Size = new Size(125, 20);
                textLabel.Location = new Point(1, 1);
                pnlScrollArea.Controls.Add(textLabel);
                textLabel.MouseMove += AnyGaugeControl_MouseMove;
                textLabel.MouseDown += AnyGaugeControl_MouseDown;
                textLabel.MouseUp += AnyGaugeControl_MouseUp;
                textLabel.Visible = true;

                WatchlistItemReference reference;
                if (item != null)
                {
                    item.Control = textLabel;
                    item.updateControl(wlic);
                    reference = new WatchlistItemReference(wlic, item);
                }
                else
                {
                    var newItem = new WatchlistItem(gaugeType, "", "", (double)min, (double)max, zoom, x, y, false, bgColor, bgAlpha, textColor);
                    newItem.Control = textLabel;
                    wlic.addGaugeControl(newItem);
                    newItem.updateControl(wlic);
                    reference = new WatchlistItemReference(wlic, newItem);
                }

                textLabel.Tag = reference;
                textLabel.BringToFront();
                return;
            }

            // A new GaugeControl is cloned from one of the designer template gauges. The
            // template's layout is written into this memory stream, then read back into the new
            // control.
            using (var layoutStream = new MemoryStream())
            {
                var gaugeControl = new GaugeControl();

                // Copy the layout of the matching template gauge
                if (isCircularType(gaugeType))
                {
                    if (gaugeType == "HalfCircularGauge")
                    {
                        templateHalfCircularGauge.SaveLayoutToStream(layoutStream);
                    }
                    else if (gaugeType == "CircularGauge")
                    {
                        templateCircularGauge.SaveLayoutToStream(layoutStream);
                    }
                    else if (gaugeType == "QuarterCircularGauge")
                    {
                        templateQuarterCircularGauge.SaveLayoutToStream(layoutStream);
                    }
                    else if (gaugeType == "QuarterCircularGaugeLeft")
                    {
                        templateQuarterCircularGaugeLeft.SaveLayoutToStream(layoutStream);
                    }
                    else if (gaugeType == "ThreeFourthCircularGauge")
                    {
                        templateThreeFourthCircularGauge.SaveLayoutToStream(layoutStream);
                    }
                    else if (gaugeType == "WideCircularGauge")
                    {
                        templateWideCircularGauge.SaveLayoutToStream(layoutStream);
                    }
                }
                else if (gaugeType == "LinearGauge")
                {
                    templateLinearScaleGauge.SaveLayoutToStream(layoutStream);
                }
                else if (gaugeType == "DigitalGauge")
                {
                    templateDigitalGauge.SaveLayoutToStream(layoutStream);
                }
                else if (gaugeType == "MasterDisplayLabelGauge")
                {
                    templateMasterDisplayLabelGauge.SaveLayoutToStream(layoutStream);
                }

                // SaveLayoutToStream leaves the position at the end of the written data, so the
                // stream must be rewound before restoring or the read starts past the layout.
                layoutStream.Seek(0L, SeekOrigin.Begin);
                gaugeControl.RestoreLayoutFromStream(layoutStream);
                gaugeControl.Location = new Point(1, 1);
                pnlScrollArea.Controls.Add(gaugeControl);
                gaugeControl.BackColor = Color.Transparent;
                gaugeControl.MouseMove += AnyGaugeControl_MouseMove;
                gaugeControl.MouseDown += AnyGaugeControl_MouseDown;
                gaugeControl.MouseUp += AnyGaugeControl_MouseUp;
                // Only template-based gauges get the Resize handler. The special controls above
                // are wired to the mouse handlers alone.
                gaugeControl.Resize += AnyGaugeControl_Resize;
                gaugeControl.Visible = true;

                if (isCircularType(gaugeType))
                {
                    // The templates are assumed to hold one gauge with one scale, so the first
                    // entries are the ones configured. The decimal bounds are narrowed to float
                    // here, while the WatchlistItem stores them as double.
                    var circularGauge = (CircularGauge)gaugeControl.Gauges[0];
                    var arcScale = circularGauge.Scales[0];
                    arcScale.MinValue = (float)min;
                    arcScale.MaxValue = (float)max;
                    // The font drops to 10pt once either bound reaches five-digit magnitude. For
                    // example, min 0 and max 10000 gives 10pt, while min -9999 and max 9999 stays
                    // at 12pt. Only circular scales get this adjustment.
                    if (min < -9999m || max > 9999m)
                    {
                        arcScale.AppearanceTickmarkText.Font = new Font(arcScale.AppearanceTickmarkText.Font.FontFamily, 10f);
                    }
                    else
                    {
                        arcScale.AppearanceTickmarkText.Font = new Font(arcScale.AppearanceTickmarkText.Font.FontFamily, 12f);
                    }
                }
                else if (gaugeType == "LinearGauge")
                {
                    // Linear gauges take the range, but their tick-label font is left as the
                    // template had it. Digital and label gauges get no range at all.
                    var linearGauge = (LinearGauge)gaugeControl.Gauges[0];
                    var linearScale = linearGauge.Scales[0];
                    linearScale.MinValue = (float)min;
                    linearScale.MaxValue = (float)max;
                }

                WatchlistItemReference reference;
                WatchlistItem gaugeItem;
                if (item != null)
                {
                    gaugeItem = item;
                    item.Control = gaugeControl;
                    reference = new WatchlistItemReference(wlic, item);
                    // Unlike the special-control branches, a rebuilt gauge also has its stored
                    // background colour overwritten with the bgColor argument.
                    item.BackgroundColorARGB = bgColor;
                }
                else
                {
                    // The DATABASE flag comes straight from the container's Serial, the same test
                    // the trend-chart branch uses.
                    gaugeItem = new WatchlistItem(gaugeType, "", "", (double)min, (double)max, zoom, x, y, wlic.Serial == "DATABASE", bgColor, bgAlpha, textColor);
                    gaugeItem.Control = gaugeControl;
                    wlic.addGaugeControl(gaugeItem);
                    reference = new WatchlistItemReference(wlic, gaugeItem);
                }

                gaugeControl.Tag = reference;
                gaugeControl.BringToFront();
                // Here updateControl runs after the Tag is assigned and the control is brought to
                // front, whereas the special branches call it before setting the Tag.
                gaugeItem.updateControl(wlic);
            }
        }

        /// <summary>
        /// Selects the control behind wlir and the matching tree row. The previous selection is
        /// cleared first through doDeselect(true), which also drops the tree's focused node.
        /// </summary>
        private void doSelect(WatchlistItemReference wlir)
        {
            doDeselect(true);

            // UNBOUND containers are recorded as selected and announced to
            // trlHotWatchItems_ChangeFocusedNode immediately. The tree loop below then runs as
            // well.
            if (wlir != null && wlir.Container.ValueId == "UNBOUND")
            {
                _selected = wlir;
                trlHotWatchItems_ChangeFocusedNode(_selected);
            }

            // Rows are matched by reference against column 3, which holds the container object,
            // not a copy or key. Only the first matching row is used, because the loop breaks
            // after handling it.
            foreach (TreeListNode node in trlHotWatchItems.Nodes)
            {
                if (!ReferenceEquals(node[3], wlir.Container))
                {
                    continue;
                }

                // _internalMode stays true while the tree's selection and focus are changed here.
                // It is reset before trlHotWatchItems_ChangeFocusedNode is called with the new
                // selection.
                _internalMode = true;
                trlHotWatchItems.Selection.Clear();
                trlHotWatchItems.Selection.Add(node);
                trlHotWatchItems.FocusedNode = node;
                _selected = wlir;

                // Column 1 holds the container's serial text. The time-stamp checkbox is usable
                // only for DATABASE rows, and some control types below turn it off again.
                bool isDatabase = Convert.ToString(node[1]) == "DATABASE";
                chkShowTimeStamp.Enabled = isDatabase;

                // Border changes compare the exact runtime type, so a subclass of a listed type
                // matches none of the branches and keeps its current border. Gauge controls use
                // the DevExpress BorderStyles enum, and the others use the WinForms BorderStyle.
                if (_selected.Item.Control != null)
                {
                    Type controlType = _selected.Item.Control.GetType();
                    if (controlType == typeof(GaugeControl))
                    {
                        ((GaugeControl)_selected.Item.Control).BorderStyle = BorderStyles.Simple;
                        // Only a gauge on a DATABASE row copies the item's ShowTimeStamp into the
                        // checkbox. Other types on such rows leave the checkbox value unchanged,
                        // unless a branch below clears it.
                        if (isDatabase)
                        {
                            chkShowTimeStamp.Checked = wlir.Item.ShowTimeStamp;
                        }
                    }
                    else if (controlType == typeof(DevExpress.XtraEditors.XtraUserControl))
                    {
                        ((DevExpress.XtraEditors.XtraUserControl)_selected.Item.Control).BorderStyle = BorderStyle.FixedSingle;
                    }
                    else if (controlType == typeof(ZendedorStateIndicator2))
                    {
                        ((ZendedorStateIndicator2)_selected.Item.Control).BorderStyle = BorderStyle.FixedSingle;
                        // State indicators and labels on DATABASE rows force the checkbox off and
                        // disabled, overriding the enable set just above.
                        if (isDatabase)
                        {
                            chkShowTimeStamp.Checked = false;
                            chkShowTimeStamp.Enabled = false;
                        }
                    }
                    else if (controlType == typeof(MasterDisplayLabel))
                    {
                        ((MasterDisplayLabel)_selected.Item.Control).BorderStyle = BorderStyle.FixedSingle;
                        if (isDatabase)
                        {
                            chkShowTimeStamp.Checked = false;
                            chkShowTimeStamp.Enabled = false;
                        }
                    }
                    else if (controlType == typeof(MasterDisplayTextLabel))
                    {
                        ((MasterDisplayTextLabel)_selected.Item.Control).BorderStyle = BorderStyle.FixedSingle;
                    }
                }

                // The flag is cleared before the focus-change handler runs, so that call is not
                // made in internal mode.
                _internalMode = false;
                trlHotWatchItems_ChangeFocusedNode(_selected);
                break;
            }
        }

        /// <summary>
        /// Removes the selection border from the currently selected control and clears _selected.
        /// Does nothing if nothing is selected. Passing false keeps the tree's focused node, and an
        /// UNBOUND selection then gets no null notification.
        /// </summary>
        private void doDeselect(bool deselectNode)
        {
            if (_selected == null)
            {
                return;
            }

            // Mirrors the border branches in doSelect with the exact-type checks. Each type
            // returns to no border: NoBorder for gauges and None for the rest.
            if (_selected.Item.Control != null)
            {
                Type controlType = _selected.Item.Control.GetType();
                if (controlType == typeof(GaugeControl))
                {
                    ((GaugeControl)_selected.Item.Control).BorderStyle = BorderStyles.NoBorder;
                }
                else if (controlType == typeof(DevExpress.XtraEditors.XtraUserControl))
                {
                    ((DevExpress.XtraEditors.XtraUserControl)_selected.Item.Control).BorderStyle = BorderStyle.None;
                }
                else if (controlType == typeof(ZendedorStateIndicator2))
                {
                    ((ZendedorStateIndicator2)_selected.Item.Control).BorderStyle = BorderStyle.None;
                }
                else if (controlType == typeof(MasterDisplayLabel))
                {
                    ((MasterDisplayLabel)_selected.Item.Control).BorderStyle = BorderStyle.None;
                }
                else if (controlType == typeof(MasterDisplayTextLabel))
                {
                    ((MasterDisplayTextLabel)_selected.Item.Control).BorderStyle = BorderStyle.None;
                }
            }

            // An UNBOUND selection has no tree node to unfocus, so the handler is told directly
            // that nothing is focused.
            if (_selected.Container.ValueId == "UNBOUND" && deselectNode)
            {
                _selected = null;
                trlHotWatchItems_ChangeFocusedNode(null);
            }

            // _selected is cleared on every path past the early return, whether or not the UNBOUND
            // branch ran.
            _selected = null;
            if (deselectNode)
            {
                // Clearing FocusedNode here happens while _internalMode is not set by this method.
                trlHotWatchItems.FocusedNode = null;
            }
        }
    }
}
