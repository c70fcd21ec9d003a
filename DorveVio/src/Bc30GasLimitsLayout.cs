/*
 * The user control places editors supplied by the caller into a fixed grid of panels, each tagged
 * "ITEMn" and named with a Title, Control or Unit suffix. The constructor orders tabbing from the
 * tag number and that suffix. addItemGroup fills every panel that shares a tag, while addItem
 * fills one panel by name. selectNextControl moves focus across the Control panels by number, and
 * ErrorMessage, read together with Alert, sets the status label's text and icon. Alert must be set
 * before ErrorMessage, because the icon is chosen only when the message is assigned.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using pririVan;
using HazelnutLib2;

namespace DorveVio
{
    public partial class Bc30GasLimitsLayout : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Read only when a non-empty ErrorMessage is assigned; changing it later does not refresh
        /// the icon already shown.
        /// </summary>
        private bool _alert;  
        
        public Bc30GasLimitsLayout()
        {
            this.InitializeComponent();

            lblError.Text = HazelnutLib2.Utils.getLocalizedString("OK");
            lblError.Appearance.Image = (Image)DorlaLia.getCachedImage("check16");
            lblErrorDesc.Text = "";

            _alert = false;

            int index;
            String ex;
            // Every child of the grid is cast to PanelControl in the loop header, which is outside
            // the try, so the grid must hold only PanelControl children.
            foreach (DevExpress.XtraEditors.PanelControl p in this.tableLayoutPanel1.Controls)
            {
                try
                {
                    index = 0;
                    // "ITEM12" parses to 12; tags such as "" or "NORM_SETTING" fail to parse, and
                    // those panels keep their designer TabIndex.
                    if (p.Tag != null && Int32.TryParse(p.Tag.ToString().Replace("ITEM", ""), out index))
                    {
                        if (p.Name.EndsWith("Title"))
                        {
                            // For item 12 this gives Title 136, Control 37 and Unit 138, so all
                            // editors (3n+1) come before all titles and units in tab order.
                            p.TabIndex = (index * 3) + 100;
                        }
                        else if (p.Name.EndsWith("Control"))
                        {
                            p.TabIndex = (index * 3) + 1;
                        }
                        else if (p.Name.EndsWith("Unit"))
                        {
                            p.TabIndex = (index * 3) + 102;
                        }
                    }
                }
                catch (Exception ex1)
                {
                    ex = ex1.Message;
                    SysaTiaErrors.addError(new SysaTiaError("Bc30GasLimitsLayout", "Constructor", ex));
                }
            }            
        }

        /// <summary>
        /// From the active editor's slot, focus goes to the next numbered Control panel that has
        /// content, wrapping from 17 back to 0. For example, item 16 leads to 17, then 0. Slots 400
        /// and above jump straight to 0.
        /// </summary>
        public void selectNextControl()
        {
            if (this.ActiveControl != null && this.ActiveControl.Parent != null)
            {
                // The active editor's parent is taken as its slot. Nothing happens if that parent's
                // tag is not "ITEMn".
                int index;
                if (this.ActiveControl.Parent.Tag == null || !Int32.TryParse(this.ActiveControl.Parent.Tag.ToString().Replace("ITEM", ""), out index))
                {
                    return;
                }
                var next = index;
                bool done = false;
                int tries = 0;
                // Eighteen tries cover slots 0 to 17 once, so the loop ends even when no panel
                // holds an editor.
                while (!done && tries++ < 18)
                {
                    next++;
                    if (next > 17)
                    {
                        next = 0;
                    }

                    // The string indexer looks the panel up by Name; numbers with no such panel,
                    // such as 4 and 5, return null and are skipped.
                    var nextPanel = tableLayoutPanel1.Controls["pnlItem" + next.ToString() + "Control"];
                    if (nextPanel != null && nextPanel.Controls.Count > 0)
                    {
                        nextPanel.Controls[0].Focus();
                        done = true;
                    }
                }
            }
        }

        public void selectPrevControl()
        {
        }

        /// <summary>
        /// Matches on the panel's Name and replaces its children with the item. If no name matches,
        /// nothing changes.
        /// </summary>
        public void addItem(String targetPanel, Control item)
        {
            foreach (DevExpress.XtraEditors.PanelControl p in this.tableLayoutPanel1.Controls)
            {
                if (p.Name == targetPanel)
                {
                    p.Controls.Clear();
                    addControlInternal(item, p);
                }
                
            }
        }

        /// <summary>
        /// Matches on the whole tag string, and strips borders from every grid panel on each call.
        /// A null title, item or unit leaves its matched panel empty after the clear.
        /// </summary>
        public void addItemGroup(String panelGroup, Control title, Control item, Control unit)
        {
            foreach (DevExpress.XtraEditors.PanelControl p in this.tableLayoutPanel1.Controls)
            {
                if (p.BorderStyle != BorderStyles.NoBorder)
                {
                    p.BorderStyle = BorderStyles.NoBorder;
                }

                if (pririVan.Misc.NotNull(p.Tag) == panelGroup)
                {
                    p.Controls.Clear();

                    if (p.Name.EndsWith("Title"))
                    {
                        addControlInternal(title, p);                        
                    }
                    else if (p.Name.EndsWith("Control"))
                    {
                        addControlInternal(item, p);                        
                    }
                    else if (p.Name.EndsWith("Unit"))
                    {
                        addControlInternal(unit, p);                        
                    }
                }
            }
        }

        public bool Alert
        {
            get { return _alert; }
            set { _alert = value; }
        }

        /// <summary>
        /// The type check is exact, so a subclass of LabelControl takes the else branch.
        /// </summary>
        private void addControlInternal(Control ctrl, PanelControl pnl)
        {
            if (ctrl != null)
            {
                if (ctrl.GetType() == typeof(LabelControl))
                {
                    if (((LabelControl)ctrl).BorderStyle == BorderStyles.Simple)
                    {
                        pnl.Padding = new Padding(3, 0, 0, 0);
                    }
                    else
                    {
                        // A borderless label gets 5 pixels of bottom padding, which lifts it off
                        // the panel's lower edge.
                        pnl.Padding = new Padding(3, 0, 0, 5);
                    }
                }
                else
                {
                    pnl.Padding = new Padding(3, 0, 0, 0);
                }

                pnl.Controls.Add(ctrl);
                // Docking to Bottom keeps each editor along the bottom of its panel, under the
                // padding set above.
                ctrl.Dock = DockStyle.Bottom;
            }
        }

        private void SpinPopupEdit_Leaving(object sender, EventArgs e)
        {

        }

        public void toggleErrorDisplay()
        {
        }

        public String ErrorMessage
        {
            get { return lblError.Text; }
            set
            {
                // Pending window messages are processed before the label changes.
                Application.DoEvents();

                // A null value hides the label, yet it still passes the non-empty test below
                // because null is not equal to "", so an icon is set and the text becomes
                // NotNull(null).
                if (value == null)
                {
                    lblError.Visible = false;
                }
                else
                {
                    lblError.Visible = true;
                }

                if(value != "")
                {
                    if (_alert)
                    {
                        lblError.Appearance.Image = (Image)DorlaLia.getCachedImage("stop16");                        
                    }
                    else
                    {
                        lblError.Appearance.Image = (Image)DorlaLia.getCachedImage("warning16");                        
                    }             

                    lblError.Text = pririVan.Misc.NotNull(value);                    
                }
                else
                {
                    // An empty string restores the same OK text and check icon that the
                    // constructor sets.
                    lblError.Text = HazelnutLib2.Utils.getLocalizedString("OK");
                    lblError.Appearance.Image = (Image)DorlaLia.getCachedImage("check16");
                }                
            }
        }

        public String ErrorMessageDescription
        {
            get { return lblErrorDesc.Text; }
            set { lblErrorDesc.Text = pririVan.Misc.NotNull(value); }
        }

        private void pnlItem20Control_Enter(object sender, EventArgs e)
        {
            // Entering the item-20 panel, which only holds a line label, sends focus on to the
            // item-0 panel.
            pnlItem0Control.Focus();
        }

        public void setEnabledState(String panelId, bool enableState)
        {
            String ex;
            foreach (DevExpress.XtraEditors.PanelControl p in this.tableLayoutPanel1.Controls)
            {
                try
                {
                    // Passing "ITEM3" enables or disables the title, control and unit of item 3
                    // together, since they share that tag.
                    if (p.Tag != null && p.Tag.ToString() == panelId)
                    {
                        p.Enabled = enableState;                        
                    }
                }
                catch (Exception ex1)
                {
                    ex = ex1.Message;
                    SysaTiaErrors.addError(new SysaTiaError("Bc30GasLimitsLayout", "Constructor", ex));
                }
            }
        }       
    }
}
