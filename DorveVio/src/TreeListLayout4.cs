/*
 * Lays out a 25-column, 12-row table of panel cells, each tagged "ITEM<n>", into which callers
 * drop a title, an editor and a unit control per numbered item, plus a bottom error row. The
 * constructor reorders tab stops from those tags. addItem and addItemGroup fill cells by panel
 * name or tag. selectNextControl, selectPrevControl and the spin-edit leave handler move focus
 * between the "pnlItem<n>Control" cells. toggleErrorDisplay, ErrorMessage and
 * ErrorMessageDescription drive the error row. Tags and names of the panels inside
 * tableLayoutPanel1 are the only link between these parts, so renaming or retagging a designer
 * panel changes lookup, tab order and navigation together.
 */
using System;
using System.Windows.Forms;
using pririVan;

namespace DorveVio
{
    public partial class TreeListLayout4 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Only read by the ErrorMessage setter to choose the "stop16" image over "warning16" for a
        /// non-empty message; set through Alert, so set Alert before ErrorMessage.
        /// </summary>
        private bool _alert;

        public TreeListLayout4()
        {
            InitializeComponent();

            this._alert = false;

            // set the tabindex for titles, controls and units
            foreach (System.Windows.Forms.Control ctrl in tableLayoutPanel1.Controls)
            {
                try
                {
                    // Exact type match, so a subclass of PanelControl keeps its designer tab
                    // index.
                    if (ctrl.GetType() == typeof(DevExpress.XtraEditors.PanelControl))
                    {
                        DevExpress.XtraEditors.PanelControl pnl = (DevExpress.XtraEditors.PanelControl)ctrl;
                        int index = 0;
                        // "ITEM7" parses to 7; untagged panels such as panelControl3 and
                        // pnlItem20Control, and tags like "NORM_SETTING", fail the parse and keep
                        // their designer tab index.
                        if (pnl.Tag != null && int.TryParse(pnl.Tag.ToString().Replace("ITEM", ""), out index))
                        {
                             if (pnl.Name.EndsWith("Title"))
                             {
                                 // Titles and units are pushed to 100 and above so every editor
                                 // cell tabs before any label; for ITEM4 the title gets 112, the
                                 // control 13 and the unit 114.
                                 pnl.TabIndex = (index) * 3 + 100;
                             }
                             else if (pnl.Name.EndsWith("Control"))
                             {
                                 pnl.TabIndex = (index) * 3 + 1;
                             }
                             else if (pnl.Name.EndsWith("Unit"))
                             {
                                 pnl.TabIndex = (index) * 3 + 2 + 100;
                             }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure is recorded through SysaTiaErrors and the loop carries on with the
                    // next panel.
                    String _message = ex.Message;
                    SysaTiaErrors.addError(new SysaTiaError("TreeListLayout4", "Constructor", _message));
                }
            }
        }


        //
        // Permit navigation through controls with arrow keys.
        public void selectNextControl()
        {
            if (this.ActiveControl != null && this.ActiveControl.Parent != null)
            {
                // Only an active control whose parent carries an "ITEM<n>" tag is moved from.
                int currIndex;
                // The tag is read from the focused control's parent, which is the cell panel that
                // addItem or addItemGroup put it in.
                if (this.ActiveControl.Parent.Tag == null || !int.TryParse(this.ActiveControl.Parent.Tag.ToString().Replace("ITEM", ""), out currIndex))
                {
                    return;
                }
                int i = currIndex;

                bool found = false;
                int tries = 0;
                // Scans forward over indices 0 to 17 with wraparound, at most 18 steps. From ITEM3
                // it tries 4 to 17, then 0 to 3, so if only the current item holds a control,
                // focus lands back on it. Indices above 17 are never visited.
                while (!found && tries++ < 18)
                {
                    i++;
                    if (i > 17)
                    {
                        i = 0;
                    }

                    // The name lookup returns null for an index with no such panel, which is then
                    // skipped.
                    System.Windows.Forms.Control ctrlindex = tableLayoutPanel1.Controls["pnlItem" + i.ToString() + "Control"];
                    // Controls[0] is the control placed by addItem or addItemGroup, since both
                    // clear the cell before adding.
                    if (ctrlindex != null && ctrlindex.Controls.Count > 0)
                    {
                        // presense of a control to focus on
                        ctrlindex.Controls[0].Focus();
                        found = true;
                    }
                }
            }
        }

        public void selectPrevControl()
        {
            if (this.ActiveControl != null && this.ActiveControl.Parent != null)
            {
                int currIndex;
                if (this.ActiveControl.Parent.Tag == null || !int.TryParse(this.ActiveControl.Parent.Tag.ToString().Replace("ITEM", ""), out currIndex))
                {
                    return;
                }
                int i = currIndex;

                bool found = false;
                int tries = 0;
                // Mirror of selectNextControl: steps backward and wraps from 0 to 17.
                while (!found && tries++ < 18)
                {
                    i--;
                    if (i < 0)
                    {
                        i = 17;
                    }

                    System.Windows.Forms.Control ctrlindex = tableLayoutPanel1.Controls["pnlItem" + i.ToString() + "Control"];
                    if (ctrlindex != null && ctrlindex.Controls.Count > 0)
                    {
                        // presense of a control to focus on
                        ctrlindex.Controls[0].Focus();
                        found = true;
                    }
                }
            }
        }

        /// <summary>
        /// The loop casts every table child to PanelControl, so the table must hold only
        /// PanelControl children. Match is by exact name such as "pnlItem4Control". The old content
        /// is cleared first; a null item leaves the cell empty.
        /// </summary>
        public void addItem(String targetPanel, System.Windows.Forms.Control item)
        {

            // find the control with the right tag
            foreach (DevExpress.XtraEditors.PanelControl ctrl in tableLayoutPanel1.Controls)
            {
                // whoa! this is complicated. a way to find the control with the correct name
                // probably there is an easier way, but this puts a numbered item in the right grid layout cell.
                if (ctrl.Name == targetPanel)
                {
                    ctrl.Controls.Clear();
                    addControlInternal(item, ctrl);
                }
            }
        }

        //
        // For each control,unit,title, we have to add some additional controls. We do this using tags. Each
        // title control is given the ?ItemTitle name, each control is given the   ?ItemControl name. We then
        // add a ?ItemGroup tag to each control and unit be adding items in panelGroup prefixed with ?Item. So, for title,controls
        // and pnlItem1 we specify pnlItem1 for panel group.
        public void addItemGroup(String panelGroup, System.Windows.Forms.Control title, System.Windows.Forms.Control item, System.Windows.Forms.Control unit)
        {
            // find the control with the right tag            
            foreach (System.Windows.Forms.Control ctrl in tableLayoutPanel1.Controls)
            {
                if (ctrl.GetType() == typeof(DevExpress.XtraEditors.PanelControl))
                {
                    DevExpress.XtraEditors.PanelControl panel = (DevExpress.XtraEditors.PanelControl)ctrl;

                    // Runs for every panel in the table, not just the matching group, so any call
                    // strips all cell borders.
                    if (panel.BorderStyle != DevExpress.XtraEditors.Controls.BorderStyles.NoBorder)
                    {
                        panel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    }

                    // Passing "ITEM4" fills pnlItem4Title, pnlItem4Control and pnlItem4Unit. A
                    // panel with a matching tag but another name suffix is cleared and left empty.
                    if (Misc.NotNull(panel.Tag) == panelGroup)
                    {
                        // Cleared before the suffix check; a null title, item or unit leaves its
                        // cell empty because addControlInternal ignores null.
                        panel.Controls.Clear();

                        if (panel.Name.EndsWith("Title"))
                        {
                            addControlInternal(title, panel);
                            continue;
                        }

                        if (panel.Name.EndsWith("Control"))
                        {
                            addControlInternal(item, panel);
                            continue;
                        }

                        if (panel.Name.EndsWith("Unit"))
                        {
                            addControlInternal(unit, panel);
                            continue;
                        }
                    }
                }
            }
        }

        public bool Alert
        {
            get { return _alert; }
            set { _alert = value; }
        }

        private void addControlInternal(System.Windows.Forms.Control ctrl, DevExpress.XtraEditors.PanelControl pnl)
        {
            if (ctrl != null)
            {
                // Exact type check. Every control gets 3 pixels of left padding; a LabelControl
                // without a Simple border also gets 5 at the bottom.
                if (ctrl.GetType() == typeof(DevExpress.XtraEditors.LabelControl))
                {
                    if (((DevExpress.XtraEditors.LabelControl)ctrl).BorderStyle == DevExpress.XtraEditors.Controls.BorderStyles.Simple)
                    {
                        pnl.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
                    }
                    else
                    {
                        pnl.Padding = new System.Windows.Forms.Padding(3, 0, 0, 5);
                    }
                }
                else
                {
                    pnl.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
                }

                // The control is added before docking. Bottom docking sets short editors on the
                // cell's lower edge, while a GridControl is switched to Fill to take the whole
                // cell.
                pnl.Controls.Add(ctrl);
                ctrl.Dock = DockStyle.Bottom;

                if (ctrl.GetType() == typeof(DevExpress.XtraGrid.GridControl))
                {
                    ctrl.Dock = DockStyle.Fill;
                }
            }
        }

        //
        // Pass focus to the next control on var length entries.
        private void SpinPopupEdit_Leaving(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(SpinPopupEdit))
            {
                SpinPopupEdit x = (SpinPopupEdit)sender;
                if (x.Parent != null && x.Parent.Tag != null && x.Parent.Name.EndsWith("Control") && x.Parent.Tag.ToString().StartsWith("ITEM"))
                {
                    // The caller has already checked that the tag starts with "ITEM"; the rest
                    // must be an integer for int.Parse to succeed.
                    int currIndex = int.Parse(x.Parent.Tag.ToString().Replace("ITEM", ""));

                    // Forward only and without wraparound, unlike selectNextControl, so leaving
                    // ITEM17 moves focus nowhere.
                    for (int i = currIndex + 1; i <= 17; i++)
                    {
                        DevExpress.XtraEditors.PanelControl j = (DevExpress.XtraEditors.PanelControl)tableLayoutPanel1.Controls["pnlItem" + i.ToString() + "Control"];
                        if (j != null && j.Controls.Count > 0)
                        {
                            // focus on the index
                            j.Controls[0].Focus();
                            return;
                        }
                    }
                }
            }
        }

        public void toggleErrorDisplay(Boolean toggled)
        {
            Boolean currentlyEnabled = false;

            // pnlError.Enabled serves as the stored on/off state for the whole error row.
            if (pnlError.Enabled)
            {
                currentlyEnabled = true;
            }


            // Acts only on a change: disabled with toggled false, or enabled with toggled true,
            // does nothing. Both panels and pnlItem20Control are shown or hidden together.
            if (currentlyEnabled && !toggled)
            {
                // toggle off
                pnlError.Enabled = false;
                pnlErrorDesc.Enabled = false;
                pnlError.Visible = false;
                pnlErrorDesc.Visible = false;
                pnlItem20Control.Visible = false;
                pnlItem20Control.Enabled = false;
            }
            else
            {
                if (!currentlyEnabled)
                {
                    if (toggled)
                    {
                        // toggle on
                        pnlError.Enabled = true;
                        pnlErrorDesc.Enabled = true;
                        pnlError.Visible = true;
                        pnlErrorDesc.Visible = true;
                        pnlItem20Control.Visible = true;
                        pnlItem20Control.Enabled = true;
                    }
                }
            }
        }

        public Boolean errorDisplayEnabled
        {
            // Same flag toggleErrorDisplay tests, so it reports the row's current state.
            get { return pnlError.Enabled; }
        }

        public String ErrorMessage
        {
            get { return lblError.Text; }
            // null hides the label but, not being "", still takes the message branch. "" shows the
            // localized "OK" text with the check image, so the getter then returns that text
            // rather than "". Any other value gets the stop or warning image chosen by Alert.
            set { Application.DoEvents(); if (value == null) { lblError.Visible = false; } else { lblError.Visible = true; } if (value != "") { if (this._alert) { lblError.Appearance.Image = DorlaLia.getCachedImage("stop16"); } else { lblError.Appearance.Image = DorlaLia.getCachedImage("warning16"); } lblError.Text = Misc.NotNull(value); } else { lblError.Text = HazelnutLib2.Utils.getLocalizedString("OK"); lblError.Appearance.Image = DorlaLia.getCachedImage("check16"); } }
        }

        public String ErrorMessageDescription
        {
            get { return lblErrorDesc.Text; }
            // Only the text changes; lblErrorDesc starts hidden in the designer and this setter
            // does not show it.
            set { lblErrorDesc.Text = Misc.NotNull(value); }
        }

        private void pnlItem20Control_Enter(object sender, EventArgs e)
        {

        }
    } // class END
} // namespace END
