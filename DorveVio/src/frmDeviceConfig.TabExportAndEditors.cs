/*
 * Exports the channel tabs as PNG pictures, puts tab pages into a fixed order, and builds the
 * right-click menu for labels, text edits and button editors. The mouse-down and button-press
 * handlers run first: they save the chosen text in _labelText and put the control or value key
 * into menu item Tags, and the Copy, Watch, logger and PIN items read these when clicked. The
 * button handler maps each value key to a unit-specific logger key using _vfCalculationUnitA/B. It
 * then looks that key up in the local and SD logger tables listed in _controlsReference, so the
 * menu shows the interval each logger already uses. _hotWatch, Global.MasterDisplays and
 * _SAVED_POSITION are shared with the rest of the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO.Compression;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;

using HazelnutLib2;
using pririVan;

namespace DorveVio
{
    public partial class frmDeviceConfig : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Common: Handlers

        /// <summary>
        /// Saves every page of the channel tabs, and of the tabs nested in them, as a PNG picture
        /// named serial_page.png into a folder the user picks (Ctrl+Alt+S in the main window).
        /// </summary>
        public void exportTabAsImages()
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // The dialog opens at Global.LastPath, and the export runs only when the user confirms
            // with OK.
            fbd.SelectedPath = Global.LastPath;
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                // Starts at the top-level channel tab control, and the recursion below reaches the
                // tab controls nested inside its pages.
                exportTabPagesAsImages(xtcChannels, fbd.SelectedPath);
            }
            fbd.Dispose();
        }

        private void exportTabPagesAsImages(XtraTabControl tbc, string folder)
        {
            // Remembers the page the user had open, because the loop changes the selection and it
            // is restored at the end.
            XtraTabPage selected = tbc.SelectedTabPage;
            foreach (XtraTabPage tp in tbc.TabPages)
            {
                // The page must be selected before drawing, since DrawToBitmap renders only what
                // the control shows now; without this every file would show the same page.
                tbc.SelectedTabPage = tp;
                // The bitmap covers the whole tab control, headers included, and is disposed after
                // each page is saved.
                using (Bitmap bmp = new Bitmap(tbc.Width, tbc.Height))
                {
                    tbc.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                    // The file name is the monitor serial, an underscore and the page Name. For
                    // example, serial 1234 and page PRESSURE_A give 1234_PRESSURE_A.png in the
                    // chosen folder.
                    bmp.Save(System.IO.Path.Combine(folder, _agent.ParentMonitor.Serial + "_" + tp.Name + ".png"), System.Drawing.Imaging.ImageFormat.Png);
                }
                // Only the page's first child control is checked for a nested tab control, and the
                // recursion goes down as many levels as the nesting has.
                if ((tp.Controls.Count > 0) && (tp.Controls[0] is XtraTabControl))
                {
                    exportTabPagesAsImages((XtraTabControl)tp.Controls[0], folder);
                }
            }
            tbc.SelectedTabPage = selected;
        }

        /// <summary>
        /// Puts tbc's pages into a fixed order by page Name. chan 0 adds the suffix _A and chan 1
        /// adds _B to the channel page keys, and -1 selects the top-level list. Any other value of
        /// 0 or more uses the channel list with no suffix, and any other negative value uses the
        /// top-level list.
        /// </summary>
        private void sortTabPages(DevExpress.XtraTab.XtraTabControl tbc, int chan)
        {
            string cs = "";
            if (chan == 0) cs = "_A";
            else if (chan == 1) cs = "_B";
            else if (chan == -1) cs = "";

            #region Create Tabpage collection
            // Holds every page by Name so the pages can be taken out in the wanted order. Two
            // pages with the same Name would make Add throw. The left padding is set on each page
            // in the same pass.
            Hashtable col = new Hashtable();
            foreach (XtraTabPage tp in tbc.TabPages)
            {
                tp.Padding = new Padding(10, 0, 0, 0);
                col.Add(tp.Name.ToString(), tp);
            }
            // The pages are only detached here. The Hashtable still holds them, and each one is
            // added back below.
            tbc.TabPages.Clear();
            #endregion

            // Channel order: the measurement pages carry the channel suffix, so chan 1 looks for
            // TEMPERATURE_B, while BASIC_FUNCTIONS and MALFUNCTION_REPORTS have no suffix. Each
            // found page is removed from col so the remainder loop does not add it twice.
            if (chan >= 0)
            {
                if (col.ContainsKey("PROCESS_DATA" + cs)) { tbc.TabPages.Add((XtraTabPage)col["PROCESS_DATA" + cs]); col.Remove("PROCESS_DATA" + cs); }
                if (col.ContainsKey("VOLUMETRIC_FLOW" + cs)) { tbc.TabPages.Add((XtraTabPage)col["VOLUMETRIC_FLOW" + cs]); col.Remove("VOLUMETRIC_FLOW" + cs); }
                if (col.ContainsKey("VOLUMETRIC_FLOW_PULSE" + cs)) { tbc.TabPages.Add((XtraTabPage)col["VOLUMETRIC_FLOW_PULSE" + cs]); col.Remove("VOLUMETRIC_FLOW_PULSE" + cs); }
                if (col.ContainsKey("TEMPERATURE" + cs)) { tbc.TabPages.Add((XtraTabPage)col["TEMPERATURE" + cs]); col.Remove("TEMPERATURE" + cs); }
                if (col.ContainsKey("PRESSURE" + cs)) { tbc.TabPages.Add((XtraTabPage)col["PRESSURE" + cs]); col.Remove("PRESSURE" + cs); }
                if (col.ContainsKey("HYDROSTATIC_PRESSURE" + cs)) { tbc.TabPages.Add((XtraTabPage)col["HYDROSTATIC_PRESSURE" + cs]); col.Remove("HYDROSTATIC_PRESSURE" + cs); }
                if (col.ContainsKey("BASIC_FUNCTIONS")) { tbc.TabPages.Add((XtraTabPage)col["BASIC_FUNCTIONS"]); col.Remove("BASIC_FUNCTIONS"); }
                if (col.ContainsKey("MALFUNCTION_REPORTS")) { tbc.TabPages.Add((XtraTabPage)col["MALFUNCTION_REPORTS"]); col.Remove("MALFUNCTION_REPORTS"); }
            }
            else
            {
                // Top-level order for the whole device. On this branch cs is empty, so for the
                // channel pages the key that is checked and the key that is read are the same.
                if (col.ContainsKey("BASIC_INFO")) { tbc.TabPages.Add((XtraTabPage)col["BASIC_INFO"]); col.Remove("BASIC_INFO"); }
                if (col.ContainsKey("DEVICE_TYPE")) { tbc.TabPages.Add((XtraTabPage)col["DEVICE_TYPE"]); col.Remove("DEVICE_TYPE"); }
                if (col.ContainsKey("GENERAL_SETTINGS")) { tbc.TabPages.Add((XtraTabPage)col["GENERAL_SETTINGS"]); col.Remove("GENERAL_SETTINGS"); }
                if (col.ContainsKey("CANBUS")) { tbc.TabPages.Add((XtraTabPage)col["CANBUS"]); col.Remove("CANBUS"); }
                if (col.ContainsKey("PROFIBUS")) { tbc.TabPages.Add((XtraTabPage)col["PROFIBUS"]); col.Remove("PROFIBUS"); }
                if (col.ContainsKey("MODBUS")) { tbc.TabPages.Add((XtraTabPage)col["MODBUS"]); col.Remove("MODBUS"); }
                if (col.ContainsKey("SYSTEM")) { tbc.TabPages.Add((XtraTabPage)col["SYSTEM"]); col.Remove("SYSTEM"); }
                if (col.ContainsKey("CHANNEL_A")) { tbc.TabPages.Add((XtraTabPage)col["CHANNEL_A" + cs]); col.Remove("CHANNEL_A" + cs); }
                if (col.ContainsKey("CURRENT_OUTPUT_GATE_A")) { tbc.TabPages.Add((XtraTabPage)col["CURRENT_OUTPUT_GATE_A"]); col.Remove("CURRENT_OUTPUT_GATE_A"); }
                if (col.ContainsKey("CHANNEL_B")) { tbc.TabPages.Add((XtraTabPage)col["CHANNEL_B" + cs]); col.Remove("CHANNEL_B" + cs); }
                if (col.ContainsKey("CURRENT_OUTPUT_GATE_B")) { tbc.TabPages.Add((XtraTabPage)col["CURRENT_OUTPUT_GATE_B"]); col.Remove("CURRENT_OUTPUT_GATE_B"); }
                if (col.ContainsKey("ELOSS_A")) { tbc.TabPages.Add((XtraTabPage)col["ELOSS_A"]); col.Remove("ELOSS_A"); }
                if (col.ContainsKey("ETAEVU")) { tbc.TabPages.Add((XtraTabPage)col["ETAEVU"]); col.Remove("ETAEVU"); }
                if (col.ContainsKey("CHART")) { tbc.TabPages.Add((XtraTabPage)col["CHART"]); col.Remove("CHART"); }
            }

            #region Add Remaining Notconfigured Tabpages
            XtraTabPage tpp;
            // Pages that no list names are added at the end in Hashtable enumeration order, which
            // does not follow insertion order, so their order among themselves is not fixed.
            if (col.Count > 0)
            {
                foreach (string k in col.Keys)
                {
                    tpp = (XtraTabPage)col[k];
                    tbc.TabPages.Add(tpp);
                }
                col = null;
            }
            #endregion

            // Selects the page named in _SAVED_POSITION and clears the value, so it is applied
            // once. If no page here matches, the value is kept for a later call, for example on
            // another tab control.
            foreach (XtraTabPage tp in tbc.TabPages)
            {
                if (_SAVED_POSITION == tp.Name)
                {
                    _SAVED_POSITION = "";
                    tbc.SelectedTabPage = tp;
                }
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the text saved by the last label, text edit or button-edit handler.
        /// </summary>
        private void tmiCopy_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(pririVan.Misc.NotNull(_labelText));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs for any mouse button and updates the Watch item, but only a right click opens the
        /// menu. The label's Tag is the key that is checked in _hotWatch.
        /// </summary>
        private void AnyLabel_MouseDown(object sender, MouseEventArgs e)
        {
            Control myLabel = (Control)sender;
            // Screen coordinates are needed because cmsLabel.Show is given an absolute point.
            Point pt = myLabel.PointToScreen(new Point(e.X, e.Y));

            tmiWatch.Visible = true;

            if (pririVan.Misc.NotNull(myLabel.Tag) != "")
            {
                if (_hotWatch != null)
                {
                    if (!_hotWatch.ContainsKey(pririVan.Misc.NotNull(myLabel.Tag)))
                    {
                        // Adding is allowed while 4 or fewer keys are watched: with 4 the item is
                        // enabled, with 5 it is disabled. A key that is already watched also
                        // disables it.
                        if (_hotWatch.Count <= 4)
                        {
                            tmiWatch.Enabled = true;
                            if (!cmsLabel.Items.Contains(tmiWatch)) cmsLabel.Items.Add(tmiWatch);
                        }
                        else tmiWatch.Enabled = false;
                    }
                    else
                    {
                        tmiWatch.Enabled = false;
                    }
                }
                // The Watch click handler reads this Tag to find the label. The Tag is set even
                // when _hotWatch is null, and in that case Enabled keeps its previous value.
                tmiWatch.Tag = myLabel;
            }
            else
            {
                // Labels without a Tag have nothing to watch, so the item is removed from the
                // menu, not just disabled.
                cmsLabel.Items.Remove(tmiWatch);
            }

            if (e.Button == MouseButtons.Right)
            {
                // Trimmed text kept for the Copy item.
                _labelText = myLabel.Text.Trim();
                cmsLabel.Show(new Point(pt.X, pt.Y));
            }
        }

        private void AnyButtonEdit_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Combo, Glyph and Recent buttons on any editor open the menu. OK opens it only when
            // the sender is exactly a ButtonEdit, because the type check is exact and leaves out
            // subclasses.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ||
                e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph ||
                e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Recent ||
                ((sender.GetType() == typeof(DevExpress.XtraEditors.ButtonEdit)) && (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.OK)))
            {
                Control rc = (Control)sender;
                // The menu opens 10 pixels inside the control's bottom-right corner. A control
                // named DummyButton uses the mouse position instead.
                Point pt = rc.PointToScreen(new Point(rc.Width - 10, rc.Height - 10));
                if (rc.Name == "DummyButton")
                {
                    pt = MousePosition;
                }

                // Hides every optional item and clears its Tag, so nothing from the previous menu
                // opening is left for the click handlers.
                tmiWatch.Visible = true;
                tmiCopy.Visible = true;
                tmiResetDigitalIntegrator.Visible = false;
                tddWatch.Visible = false;
                tmiLogSD.Visible = false;
                tmiLogSD.Tag = "";
                tmiLogSD2.Visible = false;
                tmiLogSD2.Tag = "";
                tmiLogSD_Alt.Visible = false;
                tmiLogSD_Alt.Tag = "";
                tmiLogSD2_Alt.Visible = false;
                tmiLogSD2_Alt.Tag = "";
                tmiLogLocal.Visible = false;
                tmiLogLocal.Tag = "";

                string whatsThis = pririVan.Misc.NotNull(rc.Tag);

                // Keep the original tag, whatsThis gets the unit specific tag name for the loggers
                string whatsThis_cloud = whatsThis;
                // The key that was shown is turned into the logger key for the chosen unit. Unit 0
                // and 3 insert _LITRES, unit 1 and 4 insert _LITRESMIN, and unit 2 or any other
                // value keeps the name. For example, VOLUMETRIC_FLOW_A with unit 1 becomes
                // VOLUMETRIC_FLOW_LITRESMIN_A. Watch and reset use whatsThis_cloud, and the logger
                // lookups use whatsThis.
                if (whatsThis == "VOLUMETRIC_FLOW_A")
                {
                    if (_vfCalculationUnitA == 0) whatsThis = "VOLUMETRIC_FLOW_LITRES_A";
                    else if (_vfCalculationUnitA == 1) whatsThis = "VOLUMETRIC_FLOW_LITRESMIN_A";
                    else if (_vfCalculationUnitA == 2) whatsThis = "VOLUMETRIC_FLOW_A";
                    else if (_vfCalculationUnitA == 3) whatsThis = "VOLUMETRIC_FLOW_LITRES_A";
                    else if (_vfCalculationUnitA == 4) whatsThis = "VOLUMETRIC_FLOW_LITRESMIN_A";
                }
                else if (whatsThis == "VOLUMETRIC_FLOW_NORMALIZED_A")
                {
                    if (_vfCalculationUnitA == 0) whatsThis = "VOLUMETRIC_FLOW_NORMALIZED_LITRES_A";
                    else if (_vfCalculationUnitA == 1) whatsThis = "VOLUMETRIC_FLOW_NORMALIZED_LITRESMIN_A";
                    else if (_vfCalculationUnitA == 2) whatsThis = "VOLUMETRIC_FLOW_NORMALIZED_A";
                    else if (_vfCalculationUnitA == 3) whatsThis = "VOLUMETRIC_FLOW_NORMALIZED_LITRES_A";
                    else if (_vfCalculationUnitA == 4) whatsThis = "VOLUMETRIC_FLOW_NORMALIZED_LITRESMIN_A";
                }
                else if (whatsThis == "VOLUMETRIC_FLOW_TOTAL_A")
                {
                    if (_vfCalculationUnitA == 0) whatsThis = "VOLUMETRIC_FLOW_TOTAL_LITRES_A";
                    else if (_vfCalculationUnitA == 1) whatsThis = "VOLUMETRIC_FLOW_TOTAL_LITRESMIN_A";
                    else if (_vfCalculationUnitA == 2) whatsThis = "VOLUMETRIC_FLOW_TOTAL_A";
                    else if (_vfCalculationUnitA == 3) whatsThis = "VOLUMETRIC_FLOW_TOTAL_LITRES_A";
                    else if (_vfCalculationUnitA == 4) whatsThis = "VOLUMETRIC_FLOW_TOTAL_LITRESMIN_A";
                }
                else if (whatsThis == "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A")
                {
                    if (_vfCalculationUnitA == 0) whatsThis = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES_A";
                    else if (_vfCalculationUnitA == 1) whatsThis = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRESMIN_A";
                    else if (_vfCalculationUnitA == 2) whatsThis = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A";
                    else if (_vfCalculationUnitA == 3) whatsThis = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES_A";
                    else if (_vfCalculationUnitA == 4) whatsThis = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRESMIN_A";
                }
                else if (whatsThis == "GATE_VALUE_A")
                {
                    if (_vfCalculationUnitA == 0) whatsThis = "GATE_VALUE_LITRES_A";
                    else if (_vfCalculationUnitA == 1) whatsThis = "GATE_VALUE_LITRESMIN_A";
                    else if (_vfCalculationUnitA == 2) whatsThis = "GATE_VALUE_A";
                    else if (_vfCalculationUnitA == 3) whatsThis = "GATE_VALUE_LITRES_A";
                    else if (_vfCalculationUnitA == 4) whatsThis = "GATE_VALUE_LITRESMIN_A";
                }

                // Channel B uses _vfCalculationUnitB with the same mapping. A B key skips every A
                // branch above and reaches this block unchanged.
                if (whatsThis == "VOLUMETRIC_FLOW_B")
                {
                    if (_vfCalculationUnitB == 0) whatsThis = "VOLUMETRIC_FLOW_LITRES_B";
                    else if (_vfCalculationUnitB == 1) whatsThis = "VOLUMETRIC_FLOW_LITRESMIN_B";
                    else if (_vfCalculationUnitB == 2) whatsThis = "VOLUMETRIC_FLOW_B";
                    else if (_vfCalculationUnitB == 3) whatsThis = "VOLUMETRIC_FLOW_LITRES_B";
                    else if (_vfCalculationUnitB == 4) whatsThis = "VOLUMETRIC_FLOW_LITRESMIN_B";
                }
                else if (whatsThis == "VOLUMETRIC_FLOW_NORMALIZED_B")
                {
                    if (_vfCalculationUnitB == 0) whatsThis = "VOLUMETRIC_FLOW_NORMALIZED_LITRES_B";
                    else if (_vfCalculationUnitB == 1) whatsThis = "VOLUMETRIC_FLOW_NORMALIZED_LITRESMIN_B";
                    else if (_vfCalculationUnitB == 2) whatsThis = "VOLUMETRIC_FLOW_NORMALIZED_B";
                    else if (_vfCalculationUnitB == 3) whatsThis = "VOLUMETRIC_FLOW_NORMALIZED_LITRES_B";
                    else if (_vfCalculationUnitB == 4) whatsThis = "VOLUMETRIC_FLOW_NORMALIZED_LITRESMIN_B";
                }
                else if (whatsThis == "VOLUMETRIC_FLOW_TOTAL_B")
                {
                    if (_vfCalculationUnitB == 0) whatsThis = "VOLUMETRIC_FLOW_TOTAL_LITRES_B";
                    else if (_vfCalculationUnitB == 1) whatsThis = "VOLUMETRIC_FLOW_TOTAL_LITRESMIN_B";
                    else if (_vfCalculationUnitB == 2) whatsThis = "VOLUMETRIC_FLOW_TOTAL_B";
                    else if (_vfCalculationUnitB == 3) whatsThis = "VOLUMETRIC_FLOW_TOTAL_LITRES_B";
                    else if (_vfCalculationUnitB == 4) whatsThis = "VOLUMETRIC_FLOW_TOTAL_LITRESMIN_B";
                }
                else if (whatsThis == "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_B")
                {
                    if (_vfCalculationUnitB == 0) whatsThis = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES_B";
                    else if (_vfCalculationUnitB == 1) whatsThis = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRESMIN_B";
                    else if (_vfCalculationUnitB == 2) whatsThis = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_B";
                    else if (_vfCalculationUnitB == 3) whatsThis = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES_B";
                    else if (_vfCalculationUnitB == 4) whatsThis = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRESMIN_B";
                }
                else if (whatsThis == "GATE_VALUE_B")
                {
                    if (_vfCalculationUnitB == 0) whatsThis = "GATE_VALUE_LITRES_B";
                    else if (_vfCalculationUnitB == 1) whatsThis = "GATE_VALUE_LITRESMIN_B";
                    else if (_vfCalculationUnitB == 2) whatsThis = "GATE_VALUE_B";
                    else if (_vfCalculationUnitB == 3) whatsThis = "GATE_VALUE_LITRES_B";
                    else if (_vfCalculationUnitB == 4) whatsThis = "GATE_VALUE_LITRESMIN_B";
                }

                // The reset item is offered only for keys ending in _DGRT_COUNTER_A, and it
                // carries the key as it was shown, not the mapped one.
                if (whatsThis_cloud.EndsWith("_DGRT_COUNTER_A"))
                {
                    tmiResetDigitalIntegrator.Visible = true;
                    tmiResetDigitalIntegrator.Tag = whatsThis_cloud;
                }

                // An empty Tag, identity, status and database fields, the access level, the
                // nickname and BC30_MEASURESET..._TIMESTAMP_A keys get no Watch or logger items,
                // and Watch is removed for them below. Copy stays available.
                if (!whatsThis_cloud.Equals("") && !whatsThis_cloud.Equals("OPERATING_HOURS") && !whatsThis_cloud.Equals("DEVICE_STATUS") &&
                    !whatsThis_cloud.Equals("FIRMWARE_VERSION_A") && !whatsThis_cloud.Equals("ERROR_CODE") && !whatsThis_cloud.Equals("ERROR_DESCRIPTION") &&
                    !whatsThis_cloud.Equals("DATABASE_HOST") && !whatsThis_cloud.Equals("DATABASE_INSTANCE") && !whatsThis_cloud.Equals("DATABASE") &&
                    !whatsThis_cloud.Equals("DATABASE_AUTHENTICATION_MODE") && !whatsThis_cloud.Equals("DATABASE_USER") && !whatsThis_cloud.Equals("DATABASE_PASSWORD") &&
                    !whatsThis_cloud.Equals("PROCESS_DATA_A_ACCESS_LEVEL") && !whatsThis_cloud.Equals("NICKNAME_A") &&
                    !(whatsThis_cloud.StartsWith("BC30_MEASURESET") && whatsThis_cloud.EndsWith("_TIMESTAMP_A")))
                {

                    if (_hotWatch != null)
                    {
                        // The Master Display submenu is rebuilt on each opening. Its first entry
                        // has Tag "NEW", and the next ones each carry an open frmMasterDisplay as
                        // Tag. tmiWatch_Click is attached to every entry.
                        if (!_hotWatch.ContainsKey(whatsThis_cloud))
                        {
                            tmiWatch.Enabled = true;
                            tmiWatch.Text = Utils.getLocalizedString("MASTER_DISPLAY");
                            tmiWatch.DropDown = tddWatch;
                            // Inserting at index 1 puts the Watch item second in the menu.
                            if (!cmsLabel.Items.Contains(tmiWatch)) cmsLabel.Items.Insert(1, tmiWatch);
                            tddWatch.Items.Clear();
                            // Add new master display
                            ToolStripMenuItem mi = new ToolStripMenuItem(Utils.getLocalizedString("ADD_MASTER_DISPLAY"));
                            mi.Name = "tmiMasterDisplaySelectNew";
                            mi.Tag = "NEW";
                            mi.Click += new EventHandler(tmiWatch_Click);
                            tddWatch.Items.Add(mi);
                            foreach (frmMasterDisplay frm in Global.MasterDisplays)
                            {
                                mi = new ToolStripMenuItem(Utils.getLocalizedString("MASTER_DISPLAY") + ": " + frm.Title);
                                // A display with a blank title is listed by its window text
                                // instead.
                                if (frm.Title.Trim() == "")
                                {
                                    mi.Text = frm.Text;
                                }
                                // The number is the current item count. The NEW entry is at index
                                // 0, so the first existing display is numbered 1.
                                mi.Name = "tmiMasterDisplaySelect" + (tddWatch.Items.Count).ToString();
                                mi.Tag = frm;
                                mi.Click += new EventHandler(tmiWatch_Click);
                                tddWatch.Items.Add(mi);
                            }
                        }
                        else
                        {
                            tmiWatch.Enabled = false;
                        }
                    }
                    // The Tag is set even when Watch is disabled, so it always points at the
                    // control that opened the menu.
                    tmiWatch.Tag = rc;

                    // Check whether it is a local logging tag, if we have the control
                    // Reveal the actions in that case (Trend)
                    if (_controlsReference.ContainsKey("LOCAL_LOGGER_TABLE"))
                    {
                        if (ENABLE_LOCAL_LOGGING)
                        {
                            // The local logger table can be a TreeList or a GridControl, and each
                            // has its own column layout. In the TreeList, column 0 holds the key
                            // and column 3 holds the interval text, which is matched against each
                            // combo item's ToString.
                            if (_controlsReference["LOCAL_LOGGER_TABLE"].GetType() == typeof(DevExpress.XtraTreeList.TreeList))
                            {
                                DevExpress.XtraTreeList.TreeList tl = (DevExpress.XtraTreeList.TreeList)_controlsReference["LOCAL_LOGGER_TABLE"];
                                if (tl != null)
                                {
                                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in tl.Nodes)
                                    {
                                        if (node[0].ToString() == whatsThis)
                                        {
                                            for (int n = 0; n < tcbLogLocalIntervals.Items.Count; n++)
                                            {
                                                if (node[3].ToString() == tcbLogLocalIntervals.Items[n].ToString())
                                                {
                                                    tcbLogLocalIntervals.SelectedIndex = n;
                                                    tmiLogLocal.Tag = whatsThis;
                                                    tmiLogLocal.Visible = true;
                                                    break;
                                                }
                                            }
                                            // Stops at the first node whose key matches. If its
                                            // interval matches no combo item, the local logging
                                            // item stays hidden.
                                            break;
                                        }
                                    }
                                }
                            }
                            else if (_controlsReference["LOCAL_LOGGER_TABLE"].GetType() == typeof(DevExpress.XtraGrid.GridControl))
                            {
                                // The grid keys do not use the PROCESS_DATA_A_ part. Replace
                                // removes it wherever it appears, and the shortened key is then
                                // also used for the SD lookups below.
                                if (whatsThis.StartsWith("PROCESS_DATA_A"))
                                {
                                    whatsThis = whatsThis.Replace("PROCESS_DATA_A_", "");
                                }

                                DevExpress.XtraGrid.GridControl gc = (DevExpress.XtraGrid.GridControl)_controlsReference["LOCAL_LOGGER_TABLE"];
                                if (gc != null)
                                {
                                    System.Data.DataTable dt = null;
                                    // The rows are read only when DataSource is exactly a
                                    // DataTable. Any other source leaves dt null, and nothing is
                                    // offered.
                                    if (gc.DataSource != null && gc.DataSource.GetType() == typeof(DataTable))
                                    {
                                        dt = (DataTable)gc.DataSource;
                                    }
                                    if (dt != null)
                                    {
                                        foreach (DataRow row in dt.Rows)
                                        {
                                            if (row["DLE_KEY"].ToString() == whatsThis)
                                            {
                                                for (int n = 0; n < tcbLogLocalIntervals.Items.Count; n++)
                                                {
                                                    // The grid stores the interval as a value, so it is
                                                    // matched against ComboBoxPair.Value and not against
                                                    // the text shown.
                                                    if (row["DLE_INTERVAL"].ToString() == ((ComboBoxPair)tcbLogLocalIntervals.Items[n]).Value.ToString())
                                                    {
                                                        tcbLogLocalIntervals.SelectedIndex = n;
                                                        tmiLogLocal.Tag = whatsThis;
                                                        tmiLogLocal.Visible = true;
                                                        break;
                                                    }
                                                }
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Check wether tag is a SD logger tag, if we have the control
                    // Reveal/check the appropriate actions/items in that case (Trend, smoothing)
                    // SD 500
                    tmiLogSD.Visible = false;
                    tmiLogSD.Tag = "";
                    tmiLogSD2.Visible = false;
                    tmiLogSD2.Tag = "";
                    tmiLogSD_Alt.Visible = false;
                    tmiLogSD_Alt.Tag = "";
                    tmiLogSD2_Alt.Visible = false;
                    tmiLogSD2_Alt.Tag = "";
                    // From firmware 500 on, both differential items start hidden. Below 500 their
                    // visibility is left as it was.
                    if (_agent.ParentMonitor.Connection.Firmware >= 500)
                    {
                        tmiLogSdDifferential.Visible = false;
                        tmiLogSD2Differential.Visible = false;
                    }
                    // SD table layout: column 0 holds the key, column 4 the interval value and
                    // column 5 the differential flag. This table is cast straight to GridControl,
                    // unlike the local table.
                    if (_controlsReference.ContainsKey("SD_LOGGER_TABLE"))
                    {
                        if (whatsThis.StartsWith("PROCESS_DATA_A"))
                        {
                            whatsThis = whatsThis.Replace("PROCESS_DATA_A_", "");
                        }

                        DevExpress.XtraGrid.GridControl gc = (DevExpress.XtraGrid.GridControl)_controlsReference["SD_LOGGER_TABLE"];

                        System.Data.DataTable dt = null;
                        if (gc.DataSource != null && gc.DataSource.GetType() == typeof(DataTable))
                        {
                            dt = (DataTable)gc.DataSource;
                        }
                        if (dt != null)
                        {
                            foreach (DataRow row in dt.Rows)
                            {
                                if (row[0].ToString() == whatsThis)
                                {
                                    // We apply custom behaviour since this is a Yes/No item, OR
                                    // if the tag name says so (can not be rebranded to yes/no)
                                    if (whatsThis.Contains("MIG01") || whatsThis.Contains("MIG15") || whatsThis.Contains("MIG60"))
                                    {
                                        if (row[4].ToString() != "0")
                                        {
                                            tmiLogSdYesNo.Checked = true;
                                        }
                                        else
                                        {
                                            tmiLogSdYesNo.Checked = false;
                                        }
                                        tmiLogSD_Alt.Tag = whatsThis;
                                        tmiLogSD_Alt.Visible = true;
                                        break;
                                    }

                                    // Selects the combo entry whose Value equals column 4 and
                                    // shows the interval item. With no match the item stays
                                    // hidden, but the differential check below is still set.
                                    for (int n = 0; n < tcbLogSdIntervals.Items.Count; n++)
                                    {
                                        if (row[4].ToString() == ((ComboBoxPair)tcbLogSdIntervals.Items[n]).Value.ToString())
                                        {
                                            tcbLogSdIntervals.SelectedIndex = n;
                                            tmiLogSD.Tag = whatsThis;
                                            tmiLogSD.Visible = true;
                                            break;
                                        }
                                    }
                                    // Both branches break, so only the first row with a matching
                                    // key is used.
                                    if ((bool)row[5] == true)
                                    {
                                        tmiLogSdDifferential.CheckState = CheckState.Checked;
                                        break;
                                    }
                                    else
                                    {
                                        tmiLogSdDifferential.CheckState = CheckState.Unchecked;
                                        break;
                                    }
                                }
                            }
                        }

                    }
                    // 2nd SD 500
                    if (_controlsReference.ContainsKey("SD_LOGGER_TABLE_2"))
                    {
                        if (whatsThis.StartsWith("PROCESS_DATA_A"))
                        {
                            whatsThis = whatsThis.Replace("PROCESS_DATA_A_", "");
                        }

                        DevExpress.XtraGrid.GridControl gc = (DevExpress.XtraGrid.GridControl)_controlsReference["SD_LOGGER_TABLE_2"];

                        System.Data.DataTable dt = null;
                        if (gc.DataSource != null && gc.DataSource.GetType() == typeof(DataTable))
                        {
                            dt = (DataTable)gc.DataSource;
                        }
                        if (dt != null)
                        {
                            foreach (DataRow row in dt.Rows)
                            {
                                if (row[0].ToString() == whatsThis)
                                {
                                    // We apply custom behaviour since this is a Yes/No item, OR
                                    // if the tag name says so (can not be rebranded to yes/no)
                                    if (whatsThis.Contains("MIG01") || whatsThis.Contains("MIG15") || whatsThis.Contains("MIG60"))
                                    {
                                        if (row[4].ToString() != "0")
                                        {
                                            tmiLogSd2YesNo.Checked = true;
                                        }
                                        else
                                        {
                                            tmiLogSd2YesNo.Checked = false;
                                        }
                                        tmiLogSD2_Alt.Tag = whatsThis;
                                        tmiLogSD2_Alt.Visible = true;
                                        break;
                                    }

                                    for (int n = 0; n < tcbLogSd2Intervals.Items.Count; n++)
                                    {
                                        if (row[4].ToString() == ((ComboBoxPair)tcbLogSd2Intervals.Items[n]).Value.ToString())
                                        {
                                            tcbLogSd2Intervals.SelectedIndex = n;
                                            tmiLogSD2.Tag = whatsThis;
                                            tmiLogSD2.Visible = true;
                                            break;
                                        }
                                    }
                                    if ((bool)row[5] == true)
                                    {
                                        tmiLogSD2Differential.CheckState = CheckState.Checked;
                                        break;
                                    }
                                    else
                                    {
                                        tmiLogSD2Differential.CheckState = CheckState.Unchecked;
                                        break;
                                    }
                                }
                            }
                        }

                    }
                }
                else
                {
                    // Keys that are excluded above lose the Watch item entirely.
                    cmsLabel.Items.Remove(tmiWatch);
                }

                // The editor's trimmed text is kept for Copy, and the menu is shown at the point
                // worked out above.
                _labelText = rc.Text.Trim();
                cmsLabel.Show(pt);
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // The Delete button sends a Return key to the editor, so the editor handles it
                // like an Enter key press. No menu opens.
                DevExpress.XtraEditors.ButtonEdit myEdit = (DevExpress.XtraEditors.ButtonEdit)sender;
                myEdit.SendKey(new KeyEventArgs(Keys.Return));
            }

            // Special: PIN based access level setting
            if (sender.GetType() == typeof(PinPopupEdit15))
            {
                if ((pririVan.Misc.NotNull(((Control)sender).Tag) == "ACCESS_LEVEL"))
                {
                    tmiLogIn.Visible = true;
                    tmiLogIn.Tag = sender;
                    tmiLogOut.Visible = true;
                    tmiSet.Visible = false;
                    tmiSet.Tag = null;
                    tmiCopy.Visible = false;
                    tmiResetDigitalIntegrator.Visible = false;
                    tmiWatch.Visible = false;
                }
                else
                {
                    tmiLogIn.Visible = false;
                    tmiLogIn.Tag = null;
                    tmiLogOut.Visible = false;

                    // Other PIN editors get Set only above access level 1. For example, level 2
                    // shows it with the editor as Tag, and level 1 hides it.
                    if (_agent.ParentMonitor.AccessLevel > 1)
                    {
                        tmiSet.Visible = true;
                        tmiSet.Tag = sender;
                    }
                    else
                    {
                        tmiSet.Visible = false;
                        tmiSet.Tag = null;
                    }
                }
            }
            else
            {
                // Non-PIN editors never show the login, logout or Set items, and their Tags are
                // cleared.
                tmiLogIn.Visible = false;
                tmiLogIn.Tag = null;
                tmiLogOut.Visible = false;
                tmiSet.Visible = false;
                tmiSet.Tag = null;
            }
        }

        /// <summary>
        /// Keeps the current selection, which may be empty, for a later Copy, and hides Watch. This
        /// handler does not open the menu itself.
        /// </summary>
        private void AnyTextEdit_MouseDown(object sender, MouseEventArgs e)
        {
            tmiWatch.Visible = false;
            DevExpress.XtraEditors.TextEdit myTextEdit = (DevExpress.XtraEditors.TextEdit)sender;
            string selectedText = myTextEdit.SelectedText;
            _labelText = selectedText;
        }



        #endregion

        /// <summary>
        /// Both ribbon handlers ignore their event arguments and forward to the shared save and
        /// load routines.
        /// </summary>
        private void bbiSaveFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            doSaveFile();
        }

        private void bbiLoadFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            doLoadFile();
        }


    }
}
