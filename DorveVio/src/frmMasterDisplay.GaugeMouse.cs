/*
 * Fills the hot watch tree list from the _hotWatchItems table and handles mouse input on the gauge
 * controls placed in pnlScrollArea. A mouse down on a gauge selects it, opens the context menu or,
 * on a locked display, sends a device trigger. Mouse down also records a grab offset in dragging
 * and dragPoint. Mouse move then uses that offset to drag the control, clamped to the panel and
 * optionally snapped to a grid, and mouse up or leaving the panel ends the drag. addGauge_AnyItem
 * builds a gauge for the focused tree node, taking its scale span from the device monitor or from
 * the default scale table.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Core.Base;
using HazelnutLib2;
using Label = DevExpress.XtraGauges.Core.Model.Label;


namespace DorveVio
{
    public partial class frmMasterDisplay : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Rebuilds every node from _hotWatchItems. The node columns are key, serial, value id
        /// (caption id for database items), the container itself, binding text, data type text and
        /// a database description. addGauge_AnyItem reads columns 1, 2 and 3 back by index, so
        /// their order must be kept.
        /// </summary>
        private void refreshList()
        {
            // A null table and an empty table both just clear the tree.
            if (_hotWatchItems != null)
            {
                if (_hotWatchItems.Count > 0)
                {
                    this.trlHotWatchItems.Nodes.Clear();

                    WatchlistItemContainer watchItem;
                    HazelnutDeviceMonitor serialMonitor;
                    String bind;
                    String datat;
                    TreeListNode nod;
                    WatchlistItemContainer unboundhotwatchitem;

                    foreach (String key in _hotWatchItems.Keys)
                    {
                        if (key != "UNBOUND")
                        {
                            watchItem = (WatchlistItemContainer)_hotWatchItems[key];

                            serialMonitor = Global.DeviceCentral.getDeviceMonitor(watchItem.Serial);

                            bind = "";
                            datat = "";
           
                            // Items with serial "DATABASE" get a localized label and use their
                            // caption id instead of a value id.
                            if (watchItem.Serial != "DATABASE")
                            {
                                if (serialMonitor != null)
                                {
                                    if (serialMonitor.Connection != null)
                                    {
                                        if (serialMonitor.Nickname.Trim() != "")
                                        {
                                            bind = serialMonitor.Nickname + " [" + serialMonitor.Serial + "]";
                                        }
                                        else
                                        {
                                            bind = serialMonitor.Serial;
                                        }

                                        // For devices whose code starts with "30", the value id is
                                        // first mapped through getBlueboxIoId and then formatted
                                        // with a false third argument; other connected devices
                                        // format the value id directly with true.
                                        if (serialMonitor.Connection.DeviceCode.ToString().StartsWith("30"))
                                        {
                                            datat = HazelnutDataTypeUtils.getBlueboxIoId(watchItem.ValueId);
                                            datat = HazelnutDataTypeUtils.getDataTypeString(datat, true, false);
                                        }
                                        else
                                        {
                                            datat = HazelnutDataTypeUtils.getDataTypeString(watchItem.ValueId, true, true);
                                        }
                                    }
                                    else
                                    {
                                        // The monitor exists but has no connection, so the item is
                                        // recorded as unbound; the Contains check keeps repeated
                                        // refreshes from adding it twice.
                                        if (!_unboundHotWatchItems.Contains(watchItem))
                                        {
                                            _unboundHotWatchItems.Add(watchItem);
                                        }

                                        bind = watchItem.Serial;
                                        datat = HazelnutDataTypeUtils.getDataTypeString(watchItem.ValueId, true, false);
                                    }
                                }
                                else
                                {
                                    // Without any monitor for the serial, the item is also
                                    // recorded as unbound, once only, and its raw serial is shown
                                    // as the binding.
                                    if (!_unboundHotWatchItems.Contains(watchItem))
                                    {
                                        _unboundHotWatchItems.Add(watchItem);
                                    }

                                    bind = watchItem.Serial;
                                    datat = HazelnutDataTypeUtils.getDataTypeString(watchItem.ValueId, true, true);
                                }
                            }
                            else
                            {
                                bind = Utils.getLocalizedString("DATABASE");
                                datat = HazelnutDataTypeUtils.getDataTypeString(watchItem.CaptionId, true, true);
                            }

                            if (watchItem.Serial != "DATABASE")
                            {
                                // Column 3 carries the container object, which addGauge_AnyItem
                                // casts back from the focused node.
                                this.trlHotWatchItems.AppendNode(new object[] { key, watchItem.Serial, watchItem.ValueId, watchItem, bind, datat, "n/a" }, -1);
                            }
                            else
                            {
                                this.trlHotWatchItems.AppendNode(new object[] { key, watchItem.Serial, watchItem.CaptionId, watchItem, bind, datat, watchItem.DatabaseConnection.getDescriptionString() }, -1);
                            }
                        }
                        else
                        {
                            unboundhotwatchitem = (WatchlistItemContainer)_hotWatchItems[key];

                            // The "UNBOUND" entry still gets a node so it can be focused by
                            // reference, but the node is hidden from the user.
                            nod = trlHotWatchItems.AppendNode(new object[] { key, "UNBOUND", "UNBOUND", unboundhotwatchitem, "abc13", "", "n/a" }, -1);
                            nod.Visible = false;
                        }
                    }
                }
                else
                {
                    this.trlHotWatchItems.Nodes.Clear();
                }
            }
            else
            {
                this.trlHotWatchItems.Nodes.Clear();
            }
        }
        private void AnyGaugeControl_MouseDown(object sender, MouseEventArgs e)
        {
            // A locked display takes a click on a bound control only as a device trigger; selecting
            // and the context menu are for an unlocked one, and a locked control is never moved.
            if (!_locked || ((Control)sender).Tag != null)
            {
                Control gc = (Control)sender;

                if (gc.Tag != null)
                {
                    WatchlistItemReference reference = (WatchlistItemReference)gc.Tag;
                    if (!_locked)
                    {
                        doSelect(reference);
                    }

                    // For an "UNBOUND" value id the matching tree node is focused as well, so the
                    // tree follows the clicked gauge.
                    if (!_locked && reference.Container.ValueId == "UNBOUND")
                    {
                        trlHotWatchItems_ChangeFocusedNode(reference);
                    }

                    // On a locked display any click on a gauge of a code-50 device proposes and
                    // sends its value id as the device trigger; unlocked, right clicks open the
                    // context menu.
                    if (_locked == true)
                    {
                        string serialNumber = reference.Container.Serial;
                        HazelnutDeviceMonitor serialMonitor = Global.DeviceCentral.getDeviceMonitor(serialNumber);

                        // The trigger needs a live connection, device code 50 and an agent;
                        // without any of them a locked click does nothing.
                        if (serialMonitor != null && serialMonitor.Connection != null && serialMonitor.Connection.DeviceCode == 50 && serialMonitor.Agent != null)
                        {
                            HazelnutParameterData triggerParameter = new HazelnutParameterData();
                            triggerParameter.SystemParameter = true;
                            triggerParameter.ParameterIndex = "ZENDEDOR_TRIGGER_A";
                            triggerParameter.CurrentValue = reference.Container.ValueId;
                            // The value is first proposed under "ZENDEDOR_TRIGGER_A" and then
                            // flushed under the same index, in that order, so the pending change
                            // is pushed out at once.
                            serialMonitor.Agent.proposeChange("ZENDEDOR_TRIGGER_A", triggerParameter);
                            serialMonitor.Agent.flushPendingChange("ZENDEDOR_TRIGGER_A");
                        }
                    }
                    else if (e.Button == MouseButtons.Right)
                    {
                        pumGaugeContext.ShowPopup(Control.MousePosition);
                    }
                }

                // dragPoint is the click position inside the control. AnyGaugeControl_MouseMove
                // subtracts it from the pointer position so the control keeps the same grab offset
                // while it moves.
                dragging = true;
                dragPoint = e.Location;
            }
        }
        /// <summary>
        /// Ends any drag; AnyGaugeControl_MouseMove checks dragging before it moves anything.
        /// </summary>
        private void AnyGaugeControl_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
            dragPoint = new System.Drawing.Point(0, 0);
        }
        /// <summary>
        /// Relayouts only label gauges, meaning a GaugeControl whose first gauge is a CircularGauge
        /// with no scales and exactly one label, tagged with a "MasterDisplayLabelGauge" item.
        /// Other gauges are left as they are.
        /// </summary>
        private void AnyGaugeControl_Resize(object sender, EventArgs e)
        {
            if (sender != null && sender.GetType() == typeof(GaugeControl))
            {
                GaugeControl control = (GaugeControl)sender;

                if (control.Gauges.Count > 0 && control.Gauges[0].GetType() == typeof(CircularGauge))
                {
                    CircularGauge circular = (CircularGauge)control.Gauges[0];

                    if (circular.Scales.Count == 0 && control.Tag != null && control.Tag.GetType() == typeof(WatchlistItemReference) &&
                        ((WatchlistItemReference)control.Tag).Item.ControlType == "MasterDisplayLabelGauge" && circular.Labels.Count == 1)
                    {
                        // The font is 60 percent of the control height: a 50 px high control gets
                        // a 30 point font. The label is sized 3 px smaller than the control and
                        // centred at half its own size.
                        circular.Bounds = new Rectangle(1, 1, control.Width - 4, control.Height - 4);

                        ((Label)circular.Labels[0]).AppearanceText.Font = new System.Drawing.Font(((Label)circular.Labels[0]).AppearanceText.Font.FontFamily, (((control.Height) * 0.6f)), FontStyle.Regular);
                        ((Label)circular.Labels[0]).Size = new SizeF(Convert.ToSingle(control.Width - 3), Convert.ToSingle(control.Height - 3));
                        ((Label)circular.Labels[0]).Position = new PointF2D((((Label)circular.Labels[0]).Size.Width) / 2, ((((Label)circular.Labels[0]).Size.Height) / 2));
                    }
                }
            }
        }
        /// <summary>
        /// A left-button drag that leaves the panel bounds stops the drag, so releasing the button
        /// outside the panel cannot leave dragging set.
        /// </summary>
        private void xtraScrollableControl1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (e.X < 0 || e.Y < 0 || e.X > pnlScrollArea.Width || e.Y > pnlScrollArea.Height)
                {
                    dragging = false;
                }
            }
        }
        private void AnyGaugeControl_MouseMove(object sender, MouseEventArgs e)
        {
            Control control = (Control)sender;

            if (e.Button == MouseButtons.Left)
            {
                // Dragging on a locked display never moves a control, even though mouse down still
                // sets dragging for bound controls there.
                if (dragging == true && !_locked)
                {
                    // The pointer is taken in panel coordinates, minus the grab offset. With the
                    // pointer at (120, 80) and dragPoint (20, 10), the control goes to (100, 70).
                    Point newPoint = pnlScrollArea.PointToClient(Control.MousePosition);
                    Point newLocation = new Point(newPoint.X - dragPoint.X, newPoint.Y - dragPoint.Y);

                    // Clamping order matters: left, then right, then bottom, then top. A control
                    // taller than the panel ends at Y 0 because the top check runs last. A control
                    // wider than the panel ends with X = panel width minus control width, because
                    // the right check runs after the left one.
                    if (newLocation.X < 0)
                    {
                        newLocation.X = 0;
                    }

                    if (newLocation.X + control.Width > pnlScrollArea.Width)
                    {
                        newLocation.X = pnlScrollArea.Width - control.Width;
                    }

                    if (newLocation.Y + control.Height > pnlScrollArea.Height)
                    {
                        newLocation.Y = pnlScrollArea.Height - control.Height;
                    }

                    if (newLocation.Y < 0)
                    {
                        newLocation.Y = 0;
                    }

                    // Snapping runs after clamping and sets both coordinates to multiples of
                    // _gridSize.
                    if (_gridMode)
                    {
                        newLocation.X = Convert.ToInt32(newLocation.X / _gridSize) * _gridSize;
                        newLocation.Y = Convert.ToInt32(newLocation.Y / _gridSize) * _gridSize;
                    }

                    control.Location = newLocation;

                    // Both the control and the panel are updated and repainted right away, so the
                    // move shows during the drag rather than after it.
                    control.Update();
                    control.Refresh();
                    pnlScrollArea.Update();
                    pnlScrollArea.Refresh();

                    if (_selected != null)
                    {
                        // _internalMode is true only while the selected item's X and Y and the two
                        // coordinate editors are written from the drag.
                        _internalMode = true;

                        _selected.Item.X = newLocation.X;
                        _selected.Item.Y = newLocation.Y;
                        
                        DorlaLia.setControlValue(mceXCoordinate, newLocation.X);
                        DorlaLia.setControlValue(mceYCoordinate, newLocation.Y);

                        _internalMode = false;
                    }
                }
            }
        }
        /// <summary>
        /// Does nothing unless a tree node is focused and carries a container in column 3. The span
        /// defaults to 0 to 1 when no boundaries are found.
        /// </summary>
        private void addGauge_AnyItem(object sender, ItemClickEventArgs e, String gaugeType)
        {
            bool usedDefaultScale = false;

            if (trlHotWatchItems.FocusedNode != null && trlHotWatchItems.FocusedNode[3] != null)
            {
                decimal[] span = new decimal[] { new decimal(0), new decimal(1) };
                WatchlistItemContainer container = (WatchlistItemContainer)trlHotWatchItems.FocusedNode[3];

                if (trlHotWatchItems.FocusedNode[1].ToString() != "DATABASE")
                {
                    HazelnutDeviceMonitor deviceMonitor = Global.DeviceCentral.getDeviceMonitor(trlHotWatchItems.FocusedNode[1].ToString());
                    if (deviceMonitor != null)
                    {
                        // For device items the span comes from the monitor's boundaries for the
                        // value id in column 2; an unknown serial keeps 0 to 1.
                        span = deviceMonitor.getValueBoundaries(trlHotWatchItems.FocusedNode[2].ToString());
                    }
                }
                else
                {
                    String bindAddress = Utils.getDataTypeDefaultScale(container.CaptionId);
                    Hashtable defaultScales = Utils.getDefaultScaleProperties();

                    usedDefaultScale = true;

                    // A caption id with no default scale entry yields null from the Hashtable, and
                    // indexing it throws. This catch, and any conversion failure, falls back to
                    // the span 0 to 1.
                    try
                    {
                        span[0] = Convert.ToDecimal(((Object[])defaultScales[bindAddress])[0]);
                        span[1] = Convert.ToDecimal(((Object[])defaultScales[bindAddress])[1]);
                    }
                    catch (Exception)
                    {
                        span[0] = new decimal(0);
                        span[1] = new decimal(1);

                    }
                }

                if (sender != this.bbiChangeGaugeType)
                {
                    // A new gauge starts at position 1,1 with zoom 1, a transparent background and
                    // black text.
                    this.addGaugeInternal(gaugeType, container, null, span[0], span[1], 1.0d, 1, 1, usedDefaultScale, System.Drawing.Color.Transparent.ToArgb(), 0, System.Drawing.Color.Black.ToArgb());
                }
                else
                {
                    // When the gauge type is changed, the span computed above is not used. The
                    // replacement copies limits, zoom, position and colours from _selected before
                    // the old control is deleted, and the change button is then disabled.
                    this.addGaugeInternal(gaugeType, container, null, Convert.ToDecimal(_selected.Item.LowerLimit), Convert.ToDecimal(_selected.Item.UpperLimit), _selected.Item.Zoom, _selected.Item.X, _selected.Item.Y, _selected.Item.ShowTimeStamp, _selected.Item.BackgroundColorARGB, _selected.Item.AlphaCorrection, _selected.Item.TextColorARGB);
                    this.bbiDeleteControl_ItemClick(this.bbiDeleteControl, new ItemClickEventArgs(this.bbiDeleteControl, null));
                    this.bbiChangeGaugeType.Enabled = false;
                }

                // The focused-node handler runs with empty arguments to refresh state that depends
                // on the tree selection after the gauge is added.
                trlHotWatchItems_FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(null, null));
            }
        }
    }
}
