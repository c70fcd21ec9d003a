/*
 * Hosts a designer-built grid of panels, each tagged "ITEMn", into which callers place their own
 * title, value and unit controls with addItem or addItemGroup. Both of those go through
 * addControlInternal, which sets the panel padding and docks the child to the bottom. The
 * constructor derives tab order from each panel's tag number and name suffix. selectNextControl
 * and selectPrevControl move focus in a cycle over the value panels numbered 0 to 17.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DorveVio
{
    public partial class FMPLayout : XtraUserControl
    {
        private bool _alert = false;

        public FMPLayout()
        {
            this.InitializeComponent();

            _alert = false;
            //ensure proper tab ordering
            foreach (Control ctrl in tableLayoutPanel1.Controls)
            {
                try
                {
                    // The exact type is compared, so subclasses of PanelControl are skipped.
                    // panelControl3 matches the type but has no Tag, so the next check skips it.
                    if (ctrl.GetType() == typeof(PanelControl))
                    {
                        PanelControl pctrl = (PanelControl)ctrl;
                        int itemNumber = 0;
                        // The tag's text without "ITEM" must parse as an int. For example,
                        // "ITEM15" gives 15.
                        if (pctrl.Tag != null && int.TryParse(pctrl.Tag.ToString().Replace("ITEM", ""), out itemNumber))
                        {
                            if (pctrl.Name.EndsWith("Title"))
                            {
                                // Value panels get low indexes (n*3+1), titles n*3+100 and units
                                // n*3+102. All value panels therefore tab first, in item order.
                                // For example, ITEM15 gives 46 for the value and 145 for the
                                // title, and ITEM23's unit gets 171. The hidden pnlItem0018Title
                                // and pnlItem018Control also carry "ITEM18", so they get the same
                                // indexes as the visible item 18 panels.
                                pctrl.TabIndex = (itemNumber * 3) + 100;
                            }
                            else if (pctrl.Name.EndsWith("Control"))
                            {
                                pctrl.TabIndex = (itemNumber * 3) + 1;
                            }
                            else if (pctrl.Name.EndsWith("Unit"))
                            {
                                pctrl.TabIndex = (itemNumber * 3) + 102;
                            }

                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure on one panel is logged and the loop goes on to the next panel.
                    String errinfo = ex.Message;
                    SysaTiaErrors.addError(new SysaTiaError("FMPLayout", "Constructor", errinfo));
                }
            }
            this.toggleErrorDisplay(false);
        }

        public void selectNextControl()
        {
            if (ActiveControl != null && ActiveControl.Parent != null)
            {
                // Only a focused control whose parent carries an ITEMn tag is moved from.
                int currentpanel;
                // Focus is only moved from a control placed directly inside a tagged panel. If the
                // focused control is nested deeper, or sits in an untagged parent, nothing
                // happens.
                if (ActiveControl.Parent.Tag == null || !int.TryParse(ActiveControl.Parent.Tag.ToString().Replace("ITEM", ""), out currentpanel))
                {
                    return;
                }
                int panel = currentpanel;
                bool done = false;
                int tries = 0;
                // The loop is capped at 18 tries, one full cycle over 0–17, so it ends even when
                // no value panel holds a control. Starting from an item above 17, such as 24, the
                // first step wraps straight to 0.
                while (!done && tries++ < 18)
                {
                    panel++;
                    if (panel > 17)
                    {
                        panel = 0;
                    }
                    // The panel is found by its designer Name, and only its first child receives
                    // focus.
                    Control ctrl = tableLayoutPanel1.Controls["pnlItem" + panel.ToString() + "Control"];
                    if (ctrl != null && ctrl.Controls.Count > 0)
                    {
                        ctrl.Controls[0].Focus();
                        done = true;
                    }
                }
            }
        }

        public void selectPrevControl()
        {
            if (ActiveControl != null && ActiveControl.Parent != null)
            {
                int currentpanel;
                if (ActiveControl.Parent.Tag == null || !int.TryParse(ActiveControl.Parent.Tag.ToString().Replace("ITEM", ""), out currentpanel))
                {
                    return;
                }
                int panel = currentpanel;
                bool done = false;
                int tries = 0;
                while (!done && tries++ < 18)
                {
                    // This mirrors selectNextControl: stepping back from 0 wraps to 17.
                    panel--;
                    if (panel < 0)
                    {
                        panel = 17;
                    }
                    Control ctrl = tableLayoutPanel1.Controls["pnlItem" + panel.ToString() + "Control"];
                    if (ctrl != null && ctrl.Controls.Count > 0)
                    {
                        ctrl.Controls[0].Focus();
                        done = true;
                    }
                }
            }
        }
        public void addItem(string targetPanel, Control item)
        {
            // The loop variable casts every child to PanelControl, which only works while the grid
            // holds nothing but panels. Any existing content of the matching panel is cleared
            // before the new item is added.
            foreach (PanelControl ctrl in this.tableLayoutPanel1.Controls)
            {
                if (ctrl.Name == targetPanel)
                {
                    ctrl.Controls.Clear();
                    this.addControlInternal(item, ctrl);
                }
            }
        }

        public void addItemGroup(string panelGroup, Control title, Control item, Control unit)
        {
            foreach (Control ctrl in this.tableLayoutPanel1.Controls)
            {
                if (ctrl.GetType() == typeof(PanelControl))
                {
                    PanelControl fmpctrl = (PanelControl)ctrl;
                    // Borders are removed from every panel in the grid on each call, not only from
                    // the panels in the requested group.
                    if (fmpctrl.BorderStyle != BorderStyles.NoBorder)
                    {
                        fmpctrl.BorderStyle = BorderStyles.NoBorder;
                    }

                    // One group key such as "ITEM23" reaches its title, value and unit panels. The
                    // name suffix decides which of the three passed controls each panel receives.
                    if (pririVan.Misc.NotNull(fmpctrl.Tag) == panelGroup)
                    {
                        fmpctrl.Controls.Clear();
                        if (fmpctrl.Name.EndsWith("Title"))
                        {
                            this.addControlInternal(title, fmpctrl); //main title
                        }
                        else if (fmpctrl.Name.EndsWith("Control"))
                        {
                            this.addControlInternal(item, fmpctrl); //main item
                        }
                        else if (fmpctrl.Name.EndsWith("Unit"))
                        {
                            this.addControlInternal(unit, fmpctrl); //side unit
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Plain storage for a flag that the constructor resets to false.
        /// </summary>
        public bool Alert
        {
            get { return _alert; }
            set { _alert = value; }
        }

        private void addControlInternal(Control ctrl, PanelControl pnl)
        {

            // A null control is ignored, and the panel keeps its current padding.
            if (ctrl != null)
            {
                // Only an exact LabelControl without a Simple border gets 5 px of bottom padding.
                // Every other case gets 3 px on the left only.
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
                    //for some reason any other type has extra padding at the bottom
                    pnl.Padding = new Padding(3, 0, 0, 0);
                }
                pnl.Controls.Add(ctrl);
                // Docking to the bottom lines the child up with the lower edge of its grid row.
                ctrl.Dock = DockStyle.Bottom;
            }
        }

        #region Error Providers
        public void toggleErrorDisplay(bool toggled)
        {
        }

        public bool errorDisplayEnabled
        {
            get{return true;}
        }

        public string ErrorMessage
        {
            get { return ""; }
            set { }
        }

        public string ErrorMessageDescription
        {
            get {return "";}
            set {}
        }

        #endregion

        private void pnlItem20Control_Enter(object sender, EventArgs e)
        {

        }
    }
}
