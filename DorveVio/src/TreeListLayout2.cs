/*
 * Places controls built elsewhere into fixed cells of a docked grid of DevExpress panels, either
 * one panel chosen by name or every panel sharing a Tag. The constructor zeroes each panel's
 * TabIndex so that addControlInternal, the single path that places controls, can assign a tab
 * order the first time a panel is filled. Each placement clears the panel first, then sets padding
 * and docking from the control's exact type.
 */
using System;
using System.Windows.Forms;

namespace DorveVio
{
    public partial class TreeListLayout2 : DevExpress.XtraEditors.XtraUserControl
    {
        public TreeListLayout2()
        {
            InitializeComponent();

            // Every child of the grid is cast to PanelControl here and in both add methods, so
            // putting any other control type into tableLayoutPanel1 would throw
            // InvalidCastException in these loops.
            foreach (DevExpress.XtraEditors.PanelControl pnl in tableLayoutPanel1.Controls)
            {
                // Zero marks a panel whose tab order has not yet been computed in
                // addControlInternal.
                pnl.TabIndex = 0;
            }
        }

        public void addItem(string targetPanel, Control item)
        {
            foreach (DevExpress.XtraEditors.PanelControl pnl in tableLayoutPanel1.Controls)
            {
                if (pnl.Name == targetPanel)
                {
                    // The old content is removed even when item is null, because
                    // addControlInternal then adds nothing, so a null item leaves the panel empty.
                    pnl.Controls.Clear();
                    addControlInternal(item, pnl);
                }

            }
            
        }

        public void addItemGroup(string panelGroup, Control title, Control item, Control unit)
        {
            foreach (DevExpress.XtraEditors.PanelControl pnl in tableLayoutPanel1.Controls)
            {
                // Borders are removed from every panel in the grid, not only from those in the
                // group.
                if(pnl.BorderStyle != DevExpress.XtraEditors.Controls.BorderStyles.NoBorder)
                    pnl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

                if (pririVan.Misc.NotNull(pnl.Tag) == panelGroup)
                {
                    pnl.Controls.Clear();
                    // A Title and a Control panel can share one Tag, such as ITEM10, and the name
                    // suffix picks which argument each receives; a matched panel with another
                    // suffix, such as pnlErrorDesc, is emptied and left empty.
                    if(pnl.Name.EndsWith("Title"))
                        addControlInternal(title, pnl);
                    else if(pnl.Name.EndsWith("Control"))
                        addControlInternal(item, pnl);
                    else if(pnl.Name.EndsWith("Unit"))
                        addControlInternal(unit, pnl);
                }

            }
        }

        private void addControlInternal(Control ctrl, DevExpress.XtraEditors.PanelControl pnl)
        {
            if (ctrl == null)
                return;
            
            int idx;
            if(pnl.TabIndex == 0 && pnl.Tag != null && int.TryParse(pnl.Tag.ToString().Replace("ITEM", ""), out idx))
            {
                // The Tag must read ITEM followed by a number; any other tag, such as GATE_STATUS,
                // leaves the tab order unset.

                int tabIndex = (idx + 1) * 10;
                // For ITEM12 the base is 130, so its Title panel gets 130 and its Control panel
                // 131, putting each title just before its control. Because this runs only while
                // TabIndex is 0, refilling a panel keeps its first value.
                if (!pnl.Name.EndsWith("Title"))
                {
                    if (pnl.Name.EndsWith("Control"))
                    {
                        tabIndex += 1;
                    }
                    else if(pnl.Name.EndsWith("Unit"))
                    {
                        tabIndex += 2;
                    }
                }

                pnl.TabIndex = tabIndex;
            }


            // Types are compared exactly, so a subclass of LabelControl, TreeList, GridControl or
            // SimpleButton falls through to the last branch.
            if (ctrl.GetType() == typeof(DevExpress.XtraEditors.LabelControl))
            {
                if (((DevExpress.XtraEditors.LabelControl)ctrl).BorderStyle == DevExpress.XtraEditors.Controls.BorderStyles.Simple)
                {
                    pnl.Padding = new Padding(3, 0, 0, 0);
                    ctrl.Dock = DockStyle.Bottom;
               }
                else
                {
                    pnl.Padding = new Padding(3, 0, 0, 5);
                    ctrl.Dock = DockStyle.Bottom;
                }
            }
            else if (ctrl.GetType() == typeof(DevExpress.XtraTreeList.TreeList))
            {
                pnl.Padding = new Padding(3, 10, 0, 0);
                ctrl.Dock = DockStyle.Fill;
            }
            else if (ctrl.GetType() == typeof(DevExpress.XtraGrid.GridControl))
            {
                pnl.Padding = new Padding(3, 10, 0, 0);
                ctrl.Dock = DockStyle.Fill;
            }
            else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.SimpleButton))
            {
                pnl.Padding = new Padding(3, 3, 3, 3);
                ctrl.Dock = DockStyle.Fill;
            }
            else
            {
                pnl.Padding = new Padding(3, 0, 0, 0);
                ctrl.Dock = DockStyle.Bottom;
            }

            pnl.Controls.Add(ctrl);
        }

    }
}
