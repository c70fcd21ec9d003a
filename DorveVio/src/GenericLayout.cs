/*
 * Lays out input items in a table grid of panels, each item being a Title, Control and Unit panel
 * that share an "ITEMn" tag. It also shows a status label whose icon reflects an error message.
 * The constructor sets the tab order from those tags. Callers then fill items through addItemGroup
 * or addItem, and selectNextControl and selectPrevControl move focus between filled input panels.
 * toggleErrorDisplay swaps items 18 and 19 out for an error area at cells (14,9) and (14,10).
 * errorDisplayEnabled reports which layout is active by checking what occupies cell (14,9).
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using pririVan;
using HazelnutLib2;

namespace DorveVio
{
    public partial class GenericLayout : XtraUserControl
    {
        public GenericLayout()
        {
            InitializeComponent();
            // Starts in the no-error state: OK text, check icon and an empty description, the same
            // state the ErrorMessage setter restores for an empty string.
            lblError.Text = Utils.getLocalizedString("OK");
            lblError.Appearance.Image = DorlaLia.getCachedImage("check16");
            lblErrorDesc.Text = "";

            _alert = false;

            foreach (Control ctrl in this.tableLayoutPanel1.Controls)
            {
                try
                {
                    if ((ctrl.GetType() == typeof(DevExpress.XtraEditors.PanelControl)))
                    {
                        DevExpress.XtraEditors.PanelControl panel = (DevExpress.XtraEditors.PanelControl)ctrl;
                        int tag = 0;

                        // Tab order comes from the tag number. For tag "ITEM5", the Control panel
                        // gets 16, the Title 115 and the Unit 117. Input panels therefore sort
                        // ahead of titles and units while the number stays at 32 or below. Title
                        // and unit values never collide, since 3t+102 < 3(t+1)+100.
                        if ((panel.Tag != null) && int.TryParse(panel.Tag.ToString().Replace("ITEM", ""), out tag))
                        {
                            if (panel.Name.EndsWith("Title"))
                            {
                                panel.TabIndex = (tag * 3) + 100;
                            }
                            else if (panel.Name.EndsWith("Control"))
                            {
                                panel.TabIndex = (tag * 3) + 1;
                            }
                            else if (panel.Name.EndsWith("Unit"))
                            {
                                panel.TabIndex = (tag * 3) + 102;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure is recorded with the class and method names, and the loop carries
                    // on with the next control.
                    string msg = ex.Message;
                    SysaTiaErrors.addError(new SysaTiaError("GenericLayout", "Constructor", msg));
                }
            }
            // With false, this only changes anything if the designer left pnlItem20Control at
            // (14,9). In that case it restores the normal layout with items 18 and 19 shown.
            toggleErrorDisplay(false);
        }

        /// <summary>
        /// Focuses the first control of the next filled input panel, wrapping from 17 to 0, so
        /// items 18 and 19 are never chosen. The search gives up once each of pnlItem0Control to
        /// pnlItem17Control has been tried.
        /// </summary>
        public void selectNextControl()
        {
            // Only a focused control whose direct parent carries an "ITEMn" tag is moved from. An
            // untagged parent makes the method return without changing focus.
            if ((this.ActiveControl != null) && (this.ActiveControl.Parent != null))
            {
                // Only a focused control whose parent carries an "ITEMn" tag is moved from.
                int currTabIndex;
                if ((this.ActiveControl.Parent.Tag == null) || !int.TryParse(this.ActiveControl.Parent.Tag.ToString().Replace("ITEM", ""), out currTabIndex))
                {
                    return;
                }
                int tabIndex = currTabIndex;
                bool selected = false;
                int tries = 0;

                // Eighteen tries cover items 0 to 17 once each, with the starting item last. So
                // from ITEM16 the order is 17, 0, 1 and onward up to 16.
                while ((selected == false) && (tries++ < 18))
                {
                    tabIndex = tabIndex + 1;

                    if (tabIndex > 17)
                    {
                        tabIndex = 0;
                    }

                    Control ctrl = tableLayoutPanel1.Controls["pnlItem" + tabIndex.ToString() + "Control"];

                    // A panel counts as filled only if it has a child; its first child receives
                    // focus.
                    if ((ctrl != null) && (ctrl.Controls.Count > 0))
                    {
                        ctrl.Controls[0].Focus();                      
                        selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of selectNextControl, stepping backward and wrapping from 0 to 17. Starting from
        /// ITEM18 or ITEM19, the first item tried is 17 or 18, and 18 has no wrap, so it is looked
        /// up as pnlItem18Control.
        /// </summary>
        public void selectPrevControl()
        {
            if ((this.ActiveControl != null) && (this.ActiveControl.Parent != null))
            {
                int currTabIndex;
                if ((this.ActiveControl.Parent.Tag == null) || !int.TryParse(this.ActiveControl.Parent.Tag.ToString().Replace("ITEM", ""), out currTabIndex))
                {
                    return;
                }
                int tabIndex = currTabIndex;
                bool selected = false;
                int tries = 0;

                while ((selected == false) && (tries++ < 18))
                {
                    // From ITEM0 this gives -1, which wraps to 17.
                    tabIndex = tabIndex - 1;

                    if (tabIndex < 0)
                    {
                        tabIndex = 17;
                    }

                    Control ctrl = tableLayoutPanel1.Controls["pnlItem" + tabIndex.ToString() + "Control"];

                    if ((ctrl != null) && (ctrl.Controls.Count > 0))
                    {
                        ctrl.Controls[0].Focus();
                        selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the contents of the single panel whose Name equals targetPanel. Any previous
        /// child is cleared before the new one is added.
        /// </summary>
        public void addItem(string targetPanel, Control item)
        {
            foreach (DevExpress.XtraEditors.PanelControl panel in this.tableLayoutPanel1.Controls)
            {
                if (panel.Name == targetPanel)
                {
                    panel.Controls.Clear();
                    addControlInternal(item, panel);
                }
            }
        }



        /// <summary>
        /// panelGroup is compared with each panel's Tag, for example "ITEM3". Every panel in that
        /// group is cleared and then filled by its name suffix. Passing null for title, item or
        /// unit leaves that panel empty, because addControlInternal skips null.
        /// </summary>
        public void addItemGroup(string panelGroup, Control title, Control item, Control unit)
        {
            foreach (Control ctrl in this.tableLayoutPanel1.Controls)
            {
                if ((ctrl.GetType() == typeof(DevExpress.XtraEditors.PanelControl)))
                {
                    DevExpress.XtraEditors.PanelControl panel = (DevExpress.XtraEditors.PanelControl)ctrl;

                    // remove borders on all controls
                    if (panel.BorderStyle != BorderStyles.NoBorder)
                    {
                        // This runs for every panel visited, not only those in the requested
                        // group.
                        panel.BorderStyle = BorderStyles.NoBorder;
                    }

                    if (Misc.NotNull(panel.Tag) == panelGroup)
                    {
                        panel.Controls.Clear();

                        if (panel.Name.EndsWith("Title"))
                        {
                            addControlInternal(title, panel);
                        }
                        else if (panel.Name.EndsWith("Control"))
                        {
                            addControlInternal(item, panel);
                        }
                        else if (panel.Name.EndsWith("Unit"))
                        {
                            addControlInternal(unit, panel);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// The type check is exact, so a class derived from LabelControl takes the else branch and
        /// gets no bottom padding. Labels with any border style other than Simple get 5 pixels of
        /// bottom padding. All controls get 3 pixels on the left.
        /// </summary>
        private void addControlInternal(Control ctrl, DevExpress.XtraEditors.PanelControl pnl)
        {
            if (ctrl != null)
            {
                if (ctrl.GetType() == typeof(DevExpress.XtraEditors.LabelControl))
                {
                    if (((DevExpress.XtraEditors.LabelControl)ctrl).BorderStyle == BorderStyles.Simple)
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
                // Docking to the bottom keeps the content aligned with the lower edge of its
                // panel.
                ctrl.Dock = DockStyle.Bottom;
            }
        }




        /// <summary>
        /// There are four cases. Error layout with false restores items 18 and 19. Normal layout
        /// with true shows the error area. Error layout with true and normal layout with false are
        /// left as they are.
        /// </summary>
        public void toggleErrorDisplay(bool toggled)
        {
            bool selection = false;

            // The current layout is read from the grid itself: pnlItem20Control at column 14, row
            // 9 means the error area is showing.
            if (tableLayoutPanel1.GetControlFromPosition(14, 9) == pnlItem20Control)
            {
                selection = true;
            }

            if ((selection == true) && (toggled == false))
            {
                labelControl1.Visible = false;
                // Hidden item 20 and pnlError are parked in row 11, one column each, freeing rows
                // 9 and 10 for items 18 and 19.
                tableLayoutPanel1.SetCellPosition(pnlItem20Control, new TableLayoutPanelCellPosition(14, 11));
                tableLayoutPanel1.SetColumnSpan(pnlItem20Control, 1);
                tableLayoutPanel1.SetCellPosition(pnlError, new TableLayoutPanelCellPosition(15, 11));
                tableLayoutPanel1.SetColumnSpan(pnlError, 1);

                tableLayoutPanel1.SetCellPosition(pnlItem18Title, new TableLayoutPanelCellPosition(14, 9));
                tableLayoutPanel1.SetColumnSpan(pnlItem18Title, 4);
                tableLayoutPanel1.SetCellPosition(pnlItem18Control, new TableLayoutPanelCellPosition(18, 9));
                tableLayoutPanel1.SetColumnSpan(pnlItem18Control, 4);
                tableLayoutPanel1.SetCellPosition(pnlItem18Unit, new TableLayoutPanelCellPosition(22, 9));
                tableLayoutPanel1.SetColumnSpan(pnlItem18Unit, 2);
                tableLayoutPanel1.SetCellPosition(pnlItem19Title, new TableLayoutPanelCellPosition(14, 10));
                tableLayoutPanel1.SetColumnSpan(pnlItem19Title, 4);
                tableLayoutPanel1.SetCellPosition(pnlItem19Control, new TableLayoutPanelCellPosition(18, 10));
                tableLayoutPanel1.SetColumnSpan(pnlItem19Control, 4);
                tableLayoutPanel1.SetCellPosition(pnlItem19Unit, new TableLayoutPanelCellPosition(22, 10));
                tableLayoutPanel1.SetColumnSpan(pnlItem19Unit, 2);

                this.pnlItem18Title.Visible = true;
                this.pnlItem18Control.Visible = true;
                this.pnlItem18Unit.Visible = true;
                this.pnlItem19Title.Visible = true;
                this.pnlItem19Control.Visible = true;
                this.pnlItem19Unit.Visible = true;
                
                this.pnlItem20Control.Visible = false;
                this.pnlError.Visible = false;
            }
            else if (selection == false)
            {
                if (toggled == true)
                {
                    // Items 18 and 19 are parked one cell each in row 11, columns 1 to 6, and
                    // hidden.
                    tableLayoutPanel1.SetCellPosition(pnlItem18Title, new TableLayoutPanelCellPosition(1, 11));
                    tableLayoutPanel1.SetColumnSpan(pnlItem18Title, 1);
                    tableLayoutPanel1.SetCellPosition(pnlItem18Control, new TableLayoutPanelCellPosition(2, 11));
                    tableLayoutPanel1.SetColumnSpan(pnlItem18Control, 1);
                    tableLayoutPanel1.SetCellPosition(pnlItem18Unit, new TableLayoutPanelCellPosition(3, 11));
                    tableLayoutPanel1.SetColumnSpan(pnlItem18Unit, 1);
                    tableLayoutPanel1.SetCellPosition(pnlItem19Title, new TableLayoutPanelCellPosition(4, 11));
                    tableLayoutPanel1.SetColumnSpan(pnlItem19Title, 1);
                    tableLayoutPanel1.SetCellPosition(pnlItem19Control, new TableLayoutPanelCellPosition(5, 11));
                    tableLayoutPanel1.SetColumnSpan(pnlItem19Control, 1);
                    tableLayoutPanel1.SetCellPosition(pnlItem19Unit, new TableLayoutPanelCellPosition(6, 11));
                    tableLayoutPanel1.SetColumnSpan(pnlItem19Unit, 1);

                    tableLayoutPanel1.SetCellPosition(pnlItem20Control, new TableLayoutPanelCellPosition(14, 9));
                    // The error area spans columns 14 to 23, the same width the two item rows
                    // used: 4 + 4 + 2.
                    tableLayoutPanel1.SetColumnSpan(pnlItem20Control, 10);
                    tableLayoutPanel1.SetCellPosition(pnlError, new TableLayoutPanelCellPosition(14, 10));
                    tableLayoutPanel1.SetColumnSpan(pnlError, 10);

                    this.pnlItem18Title.Visible = false;
                    this.pnlItem18Control.Visible = false;
                    this.pnlItem18Unit.Visible = false;                    
                    this.pnlItem19Title.Visible = false;
                    this.pnlItem19Control.Visible = false;
                    this.pnlItem19Unit.Visible = false;

                    this.pnlItem20Control.Visible = true;
                    this.labelControl1.Visible = true;
                    this.pnlError.Visible = true;
                }
            }
        }

        public bool errorDisplayEnabled
        {
            get
            {
                bool result = false;

                // True after toggleErrorDisplay(true) has placed pnlItem20Control at (14,9).
                if (tableLayoutPanel1.GetControlFromPosition(14, 9) == pnlItem20Control)
                {
                    result = true;
                }

                return result;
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
                // Pending window messages are processed before the label changes.
                Application.DoEvents();

                // Null hides the label. Null also differs from "", so it falls into the message
                // branch below.
                if (value == null)
                {
                    lblError.Visible = false;
                }
                else
                {
                    lblError.Visible = true;
                }

                // Any non-empty text gets the stop icon when Alert is set and the warning icon
                // otherwise. The icon is chosen only at set time, so Alert must be set before the
                // message; changing Alert later leaves the current icon as it is.
                if (value != "")
                {
                    // set the error message and icon
                    if (_alert == true)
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
                    // reset the label with an check mark, with no error message
                    lblError.Text = Utils.getLocalizedString("OK");
                    lblError.Appearance.Image = DorlaLia.getCachedImage("check16");
                }

            }
        }

        public string ErrorMessageDescription
        {
            get
            {
                return lblErrorDesc.Text;
            }
            set
            {
                // The description text is replaced directly; unlike ErrorMessage, it changes no
                // icon or visibility.
                lblErrorDesc.Text = Misc.NotNull(value);
            }
        }

        /// <summary>
        /// Selects the stop icon over the warning icon in the ErrorMessage setter. It starts false
        /// in the constructor.
        /// </summary>
        private bool _alert;
        private void pnlItem20Control_Enter(object sender, EventArgs e)
        {
            // When focus enters the item 20 panel, it is sent back to the first item's input panel
            // instead.
            pnlItem0Control.Focus();
        }

        public bool Alert
        {
            get
            {
                // Reading or writing Alert only touches _alert; the label is not refreshed until
                // ErrorMessage is set again.
                return _alert;
            }
            set
            {
                _alert = value;
            }
        }

    }
}
