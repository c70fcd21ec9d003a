/*
 * Shows up to eight relays, each as a caption label above a RelayView, in a fixed table grid, with
 * a separator and a status line below them. initializeRelayTypes chooses which slots are shown and
 * how each view is typed, and setRelayCustomCaption and setRelayState then reach a slot by its
 * 1-based number. Panels belong to an item through a Tag of the form "ITEM<n>": the constructor
 * uses it to set tab order, the select methods to move focus, and addItemGroup to swap panel
 * content. A right-click on a relay stores its slot in ClickedRelay before the control's own
 * MouseUp is raised, so handlers of that event can read it.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using pririVan;
using HazelnutLib2;

#endregion

namespace DorveVio
{
    public partial class RelayLayout : XtraUserControl
    {
        /// <summary>
        /// Holds -1 until a right-click lands on a relay caption or view; Anywhere_MouseUp sets it
        /// back to -1 on any other button or sender.
        /// </summary>
        private int _clickedRelay = -1;

        public RelayLayout()
        {
            InitializeComponent();

            // The status line starts in its normal state, the same text and icon the ErrorMessage
            // setter restores when given an empty string.
            lblError.Text = Utils.getLocalizedString("OK");
            lblError.Appearance.Image = DorlaLia.getCachedImage("check16");
            _alert = false;

            // Assigns tab order from each panel's Tag so focus runs through the relay views first
            // and then the titles.
            foreach (Control c in this.tableLayoutPanel1.Controls)
            {
                try
                {
                    // The exact-type test matches only plain PanelControl instances, not
                    // subclasses.
                    if (c.GetType() == typeof(PanelControl))
                    {
                        PanelControl pnl = (c as PanelControl);

                        int intItem = 0;
                        // A Tag of "ITEM2" gives 2. pnlError's "NORM_SETTING" fails to parse and
                        // pnlItem20Control has no Tag, so both keep their designer TabIndex.
                        if (pnl.Tag != null && int.TryParse(pnl.Tag.ToString().Replace("ITEM", ""), out intItem))
                        {
                            if (pnl.Name.EndsWith("Title"))
                            {
                                // Titles go to 100 and up, behind every control panel: ITEM2 gives
                                // 2*3+100 = 106.
                                pnl.TabIndex = (intItem * 3) + 100;
                            }
                            else if (pnl.Name.EndsWith("Control"))
                            {
                                // Control panels take the low range: ITEM0 gives 1, ITEM1 gives 4,
                                // ITEM7 gives 22, so the relay views come first in tab order.
                                pnl.TabIndex = (intItem * 3) + 1;
                            }
                            else if (pnl.Name.EndsWith("Unit"))
                            {
                                // Units sit two steps after their title: ITEM2 gives 108, next to
                                // the title's 106, and never clash with another item's title
                                // because the spacing is 3.
                                pnl.TabIndex = (intItem * 3) + 102;
                            }
                        }
                    }
                }
                catch(Exception e)
                {
                    // A failure on one panel is logged and the loop goes on to the next panel, so
                    // one bad panel does not stop the constructor.
                    string eMessage = e.Message;
                    SysaTiaErrors.addError(new SysaTiaError("RelayLayout", "Constructor", eMessage));
                }
            }

            // Applies the hidden state through toggleErrorDisplay, which moves panels only when
            // the current placement differs from the one requested.
            this.toggleErrorDisplay(false);
        }

        /// <summary>
        /// Moves focus to the first child of the next "pnlItem&lt;n&gt;Control" panel after the
        /// active control's item, wrapping from 17 back to 0. Example: from ITEM3 it tries 4, finds
        /// pnlItem4Control holding rvwRelay5 and focuses it; from ITEM7, names 8 to 17 find no
        /// panel here, so it wraps and focuses rvwRelay1.
        /// </summary>
        public void selectNextControl()
        {
            if (this.ActiveControl != null && this.ActiveControl.Parent != null)
            {
                // Only a focused control whose parent carries an "ITEM<n>" tag is moved from.
                int currentItem;
                if (this.ActiveControl.Parent.Tag == null || !int.TryParse(this.ActiveControl.Parent.Tag.ToString().Replace("ITEM", ""), out currentItem))
                {
                    return;
                }
                int iterItem = currentItem;
                bool gotNext = false;

                while (gotNext == false)
                {
                    iterItem = iterItem + 1;
                    if (iterItem > 17)
                    {
                        iterItem = 0;
                    }

                    // The string indexer looks children up by Name and gives null when no child
                    // has that name, so numbers with no panel are stepped over.
                    Control c = tableLayoutPanel1.Controls["pnlItem" + iterItem.ToString() + "Control"];
                    if (c != null && c.Controls.Count > 0)
                    {
                        c.Controls[0].Focus();
                        gotNext = true;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of selectNextControl: steps down and wraps from below 0 to 17. Example: from
        /// ITEM0 it tries 17 down to 8, finds no panel, and focuses rvwRelay8 in pnlItem7Control.
        /// </summary>
        public void selectPrevControl()
        {
            if (this.ActiveControl != null && this.ActiveControl.Parent != null)
            {
                int currentItem;
                if (this.ActiveControl.Parent.Tag == null || !int.TryParse(this.ActiveControl.Parent.Tag.ToString().Replace("ITEM", ""), out currentItem))
                {
                    return;
                }
                int iterItem = currentItem;
                bool gotNext = false;

                while (gotNext == false)
                {
                    iterItem = iterItem - 1;
                    if (iterItem < 0)
                    {
                        iterItem = 17;
                    }

                    Control c = tableLayoutPanel1.Controls["pnlItem" + iterItem.ToString() + "Control"];
                    if (c != null && c.Controls.Count > 0)
                    {
                        c.Controls[0].Focus();
                        gotNext = true;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the content of the panel whose Name equals targetPanel. The foreach casts every
        /// table child to PanelControl, which holds here because the table holds only panels. An
        /// unknown name changes nothing; a null item leaves the panel empty.
        /// </summary>
        public void addItem(string targetPanel, Control item)
        {
            foreach (PanelControl c in this.tableLayoutPanel1.Controls)
            {
                if (c.Name != targetPanel)
                {
                    continue;
                }
                c.Controls.Clear();
                this.addControlInternal(item, c);
            }
        }

        /// <summary>
        /// Before matching, every plain PanelControl in the table gets its border cleared, whether
        /// or not it belongs to the group.
        /// </summary>
        public void addItemGroup(string panelGroup, Control title, Control item, Control unit)
        {
            foreach (Control c in this.tableLayoutPanel1.Controls)
            {
                if (c.GetType() == typeof(PanelControl))
                {
                    PanelControl pnl = (c as PanelControl);

                    if(pnl.BorderStyle != BorderStyles.NoBorder)
                    {
                        pnl.BorderStyle = BorderStyles.NoBorder;
                    }

                    // Only panels whose Tag equals panelGroup are filled: "ITEM3" reaches
                    // pnlItem3Title and pnlItem3Control. Each such panel is emptied first, and the
                    // name suffix picks title, item or unit.
                    if (pririVan.Misc.NotNull(pnl.Tag) != panelGroup)
                    {
                        continue;
                    }
                    pnl.Controls.Clear();

                    if (pnl.Name.EndsWith("Title"))
                    {
                        this.addControlInternal(title, pnl);
                    }
                    else if (pnl.Name.EndsWith("Control"))
                    {
                        this.addControlInternal(item, pnl);
                    }
                    else if (pnl.Name.EndsWith("Unit"))
                    {
                        this.addControlInternal(unit, pnl);
                    }
                }
            }
        }

        /// <summary>
        /// Read only when ErrorMessage is set, to choose between the stop and warning icons.
        /// Changing it does not redraw an icon already shown.
        /// </summary>
        bool _alert = false;
        public bool Alert
        {
            get
            {
                return _alert;
            }
            set
            {
                _alert = value;
            }
        }

        /// <summary>
        /// Sets padding from the kind of control, then docks it to the bottom of the panel. A null
        /// ctrl adds nothing, so a panel already cleared by the caller stays empty.
        /// </summary>
        private void addControlInternal(Control ctrl, PanelControl pnl)
        {
            if (ctrl != null)
            {
                // A plain LabelControl without a Simple border gets 5 extra pixels of bottom
                // padding. Bordered labels and every other control get only the left indent of 3.
                if (ctrl.GetType() == typeof(LabelControl))
                {
                    if (((LabelControl)ctrl).BorderStyle == BorderStyles.Simple)
                    {
                        pnl.Padding = new Padding(3, 0, 0, 0);
                    }
                    else
                    {
                        pnl.Padding = new Padding(3, 0, 0, 5);
                    }
                }
                else
                {
                    pnl.Padding = new Padding(3, 0, 0, 0);
                }

                pnl.Controls.Add(ctrl);
                ctrl.Dock = DockStyle.Bottom;
            }
        }

        /// <summary>
        /// Hides all eight slots, then shows one slot for each non-zero code in relayTypes, packed
        /// into consecutive slots by dispIndex, so a "0" leaves no gap. relayTypes must not be
        /// null; entries past the eighth are ignored. Example: {"1","0","2"} makes slot 1 standard
        /// with 4, 5 and slot 2 inverted with i=2, giving 8, 9.
        /// </summary>
        public void initializeRelayTypes(string[] relayTypes)
        {
            lblRelay1.Visible = false;
            rvwRelay1.Visible = false;
            lblRelay2.Visible = false;
            rvwRelay2.Visible = false;
            lblRelay3.Visible = false;
            rvwRelay3.Visible = false;
            lblRelay4.Visible = false;
            rvwRelay4.Visible = false;
            lblRelay5.Visible = false;
            rvwRelay5.Visible = false;
            lblRelay6.Visible = false;
            rvwRelay6.Visible = false;
            lblRelay7.Visible = false;
            rvwRelay7.Visible = false;
            lblRelay8.Visible = false;
            rvwRelay8.Visible = false;

            object[] relayViews = new object [] {rvwRelay1, rvwRelay2, rvwRelay3, rvwRelay4, rvwRelay5, rvwRelay6, 
                rvwRelay7, rvwRelay8};
            object[] relayCaptions = new object [] {lblRelay1, lblRelay2, lblRelay3, lblRelay4, lblRelay5, lblRelay6, 
                lblRelay7, lblRelay8};

            // Codes are compared as strings. Anything other than "0" to "3" is skipped like "0".
            string currentRelayType = "";
            int dispIndex = 0;

            for (int i = 0; i < 8; i++)
            {
                if (i >= relayTypes.Length)
                {
                    break;
                }

                currentRelayType = relayTypes[i];
                if (currentRelayType == "0")
                {
                    // An entry of "0" uses no display slot, so later relays move up into the freed
                    // slot.
                    continue;
                }
                else if (currentRelayType == "1")
                {
                    ((LabelControl)relayCaptions[dispIndex]).Visible = true;

                    ((RelayView)relayViews[dispIndex]).Visible = true;
                    ((RelayView)relayViews[dispIndex]).setType(RelayView.RelayType.RELAY_STANDARD, 4 + (i*2), 5 + (i*2));

                    dispIndex = dispIndex + 1;
                }
                else if (currentRelayType == "2")
                {
                    ((LabelControl)relayCaptions[dispIndex]).Visible = true;

                    ((RelayView)relayViews[dispIndex]).Visible = true;
                    ((RelayView)relayViews[dispIndex]).setType(RelayView.RelayType.RELAY_INVERTED, 4 + (i * 2), 5 + (i * 2));

                    dispIndex = dispIndex + 1;
                }
                else if (currentRelayType == "3")
                {
                    // A type-3 entry uses fixed argument triples, and only indices 0, 2, 4 and 6
                    // have one. Example: {"3","x","1"} sets slot 1 to DPDT with 7, 5, 6, skips
                    // entry 1, and makes slot 2 standard with 4+2*2, 5+2*2, that is 8, 9.
                    if (i == 0)
                    {
                        ((LabelControl)relayCaptions[dispIndex]).Visible = true;

                        ((RelayView)relayViews[dispIndex]).Visible = true;
                        ((RelayView)relayViews[dispIndex]).setType(RelayView.RelayType.RELAY_DPDT, 7, 5, 6);
                    }
                    else if (i == 2)
                    {
                        ((LabelControl)relayCaptions[dispIndex]).Visible = true;

                        ((RelayView)relayViews[dispIndex]).Visible = true;
                        ((RelayView)relayViews[dispIndex]).setType(RelayView.RelayType.RELAY_DPDT, 8, 10, 9);
                    }
                    else if (i == 4)
                    {
                        ((LabelControl)relayCaptions[dispIndex]).Visible = true;

                        ((RelayView)relayViews[dispIndex]).Visible = true;
                        ((RelayView)relayViews[dispIndex]).setType(RelayView.RelayType.RELAY_DPDT, 15, 14, 13);
                    }
                    else if (i == 6)
                    {
                        ((LabelControl)relayCaptions[dispIndex]).Visible = true;

                        ((RelayView)relayViews[dispIndex]).Visible = true;
                        ((RelayView)relayViews[dispIndex]).setType(RelayView.RelayType.RELAY_DPDT, 16, 18, 17);
                    }

                    dispIndex = dispIndex + 1;
                    // With the loop's own increment, this consumes two input entries for one
                    // displayed relay.
                    i = i + 1;
                }
                else
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// relay is a 1-based slot number, from 1 to 8; values outside that range throw. Example:
        /// relay 3 with "Pump" shows "Pump (#3)".
        /// </summary>
        public void setRelayCustomCaption(int relay, string caption)
        {
            object[] relayCaptions = new object[] { lblRelay1, lblRelay2, lblRelay3, lblRelay4, lblRelay5, lblRelay6, 
                lblRelay7, lblRelay8 };

            ((LabelControl)relayCaptions[relay - 1]).Text = caption + " (#" + relay.ToString() + ")";
        }

        /// <summary>
        /// Uses the same 1-based slot numbering as setRelayCustomCaption, over the eight views.
        /// </summary>
        public void setRelayState(int relay, bool state)
        {
            object[] relayViews = new object[] { rvwRelay1, rvwRelay2, rvwRelay3, rvwRelay4, rvwRelay5, rvwRelay6, 
                rvwRelay7, rvwRelay8};

            ((RelayView)relayViews[relay-1]).setState(state);
        }

        /// <summary>
        /// Treats the error row as shown when pnlItem20Control is the control found at cell (14,
        /// 9). Hiding moves the separator and status panels to row 11, one column each, and makes
        /// them invisible. Showing puts them at rows 9 and 10, each spanning 10 columns. A request
        /// that matches the current state changes nothing.
        /// </summary>
        public void toggleErrorDisplay(bool toggled)
        {
            Control errorItem = tableLayoutPanel1.GetControlFromPosition(14, 9);

            bool errorDisplayed = false;
            if (errorItem == this.pnlItem20Control)
            {
                errorDisplayed = true;
            }

            if (errorDisplayed == true && toggled == false)
            {
                this.labelControl1.Visible = false;

                tableLayoutPanel1.SetCellPosition(this.pnlItem20Control,
                    new TableLayoutPanelCellPosition(14, 11));
                tableLayoutPanel1.SetColumnSpan(this.pnlItem20Control, 1);

                tableLayoutPanel1.SetCellPosition(this.pnlError,
                    new TableLayoutPanelCellPosition(15, 11));
                tableLayoutPanel1.SetColumnSpan(this.pnlError, 1);

                this.pnlItem20Control.Visible = false;
                this.pnlError.Visible = false;
            }
            else if (errorDisplayed == false && toggled == true)
            {
                tableLayoutPanel1.SetCellPosition(this.pnlItem20Control,
                    new TableLayoutPanelCellPosition(14, 9));
                tableLayoutPanel1.SetColumnSpan(this.pnlItem20Control, 10);

                tableLayoutPanel1.SetCellPosition(this.pnlError,
                    new TableLayoutPanelCellPosition(14, 10));
                tableLayoutPanel1.SetColumnSpan(this.pnlError, 10);

                this.pnlItem20Control.Visible = true;
                this.labelControl1.Visible = true;
                this.pnlError.Visible = true;
            }
        }

        /// <summary>
        /// Reads the same cell test that toggleErrorDisplay uses to decide whether the error row is
        /// shown.
        /// </summary>
        public bool errorDisplayEnabled
        {
            get
            {
                Control errorItem = tableLayoutPanel1.GetControlFromPosition(14, 9);

                bool errorDisplayed = false;
                if (errorItem == this.pnlItem20Control)
                {
                    errorDisplayed = true;
                }

                return errorDisplayed;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return lblError.Text;
            }

            set
            {
                // Processes pending window messages before the label is changed.
                Application.DoEvents();

                // Only null hides the label. An empty string keeps it visible and shows the normal
                // text.
                if (value != null)
                {
                    lblError.Visible = true;
                }
                else
                {
                    lblError.Visible = false;
                }

                // A null value is not equal to "", so it also takes this branch: the icon is set
                // and the text comes from Misc.NotNull, while the label stays hidden.
                if (value != "")
                {
                    // an error happened
                    if (_alert)
                    {
                        lblError.Appearance.Image = DorlaLia.getCachedImage("stop16");
                    }
                    else
                    {
                        lblError.Appearance.Image = DorlaLia.getCachedImage("warning16");
                    }
                    lblError.Text = Misc.NotNull(value);
                }
                else
                {
                    // return to normal
                    lblError.Text = Utils.getLocalizedString("OK");
                    lblError.Appearance.Image = DorlaLia.getCachedImage("check16");
                }
            }
        }

        /// <summary>
        /// Focus that enters the separator panel is passed on to the first relay panel, so the
        /// separator never keeps it.
        /// </summary>
        private void pnlItem20Control_Enter(object sender, EventArgs e)
        {
            this.pnlItem0Control.Focus();
        }

        public int ClickedRelay
        {
            get
            {
                return _clickedRelay;
            }
        }

        /// <summary>
        /// Sets _clickedRelay before raising the control's own MouseUp, so a handler of that event
        /// reads the slot of this click. The child's event args are passed on unchanged, so the
        /// coordinates are relative to the label or view that was clicked.
        /// </summary>
        private void Anywhere_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (sender == lblRelay1 || sender == rvwRelay1)
                {
                    _clickedRelay = 1;
                }
                else if (sender == lblRelay2 || sender == rvwRelay2)
                {
                    _clickedRelay = 2;
                }
                else if (sender == lblRelay3 || sender == rvwRelay3)
                {
                    _clickedRelay = 3;
                }
                else if (sender == lblRelay4 || sender == rvwRelay4)
                {
                    _clickedRelay = 4;
                }
                else if (sender == lblRelay5 || sender == rvwRelay5)
                {
                    _clickedRelay = 5;
                }
                else if (sender == lblRelay6 || sender == rvwRelay6)
                {
                    _clickedRelay = 6;
                }
                else if (sender == lblRelay7 || sender == rvwRelay7)
                {
                    _clickedRelay = 7;
                }
                else if (sender == lblRelay8 || sender == rvwRelay8)
                {
                    _clickedRelay = 8;
                }
                else
                {
                    _clickedRelay = -1;
                }
            }
            else
            {
                _clickedRelay = -1;
            }

            this.OnMouseUp(e);
        }
    }
}
