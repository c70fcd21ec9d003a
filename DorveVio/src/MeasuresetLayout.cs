/*
 * Hosts a grid of placeholder panels, each tagged "ITEMn", into which callers place their own
 * controls. The constructor renumbers tab order from each panel's tag and name suffix. addItem
 * fills one panel chosen by name. addItemGroup clears and refills every panel that shares a tag,
 * choosing each panel's control by its name suffix. addControlInternal pads the panel and docks
 * the control at its bottom.
 */
using System;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using pririVan;

namespace DorveVio
{
    public partial class MeasuresetLayout : XtraUserControl
    {
        /// <summary>
        /// Backing field for Alert; it is false after construction and is only read back through
        /// that property.
        /// </summary>
        private Boolean _alert;

        public MeasuresetLayout()
        {
            InitializeComponent();
            _alert = false;
            int itemIndex;
            String s;

            // Set controls tab indexes to match onscreen form layout
            foreach (PanelControl p in tableLayoutPanel1.Controls)
            {
                try
                {
                    // A tag such as "ITEM7" yields 7, so that row's Title, Enabled, Bore and
                    // TubeLength panels get 128, 129, 130 and 131. Panels ending in "Item" match
                    // no branch and keep their designer index. A tag without a parsable number
                    // throws, and the error is logged below.
                    itemIndex = int.Parse(p.Tag.ToString().Replace("ITEM", ""));
                    if (p.Name.EndsWith("Title"))
                    {
                        p.TabIndex = (itemIndex * 4) + 100;
                    }
                    else if (p.Name.EndsWith("Enabled"))
                    {
                        p.TabIndex = (itemIndex * 4) + 101;
                    }
                    else if (p.Name.EndsWith("Bore"))
                    {
                        p.TabIndex = (itemIndex * 4) + 102;
                    }
                    else if (p.Name.EndsWith("TubeLength"))
                    {
                        p.TabIndex = (itemIndex * 4) + 103;
                    }
                }
                catch (Exception ex)
                {
                    s = ex.Message;
                    SysaTiaErrors.addError(new SysaTiaError("MeasuresetLayout", "Constructor", s));
                }

            }
        }

        /// <summary>
        /// The name must match exactly, and an unknown name changes nothing. Clearing first means a
        /// repeated call replaces the panel's control instead of stacking a second one.
        /// </summary>
        public void addItem(String targetPanel, Control item)
        {
            foreach (PanelControl p in tableLayoutPanel1.Controls)
            {
                if (p.Name == targetPanel)
                {
                    p.Controls.Clear();
                    addControlInternal(item, p);
                }
            }
        }

        public void addItemGroup(String panelGroup, Control title, Control enabled, Control bore, Control tubeLength)
        {
            addItemGroup(panelGroup, title, enabled, bore, tubeLength, null);
        }
        /// <summary>
        /// Enabled, Bore and TubeLength receive null, so any such panels sharing the tag are left
        /// empty.
        /// </summary>
        public void addItemGroup(String panelGroup, Control title, Control item)
        {
            addItemGroup(panelGroup, title, null, null, null, item);
        }

        private void addItemGroup(String panelGroup, Control title, Control enabled, Control bore, Control tubeLength, Control item)
        {
            // Every panel in the table loses its border on each call, whatever its tag.
            foreach (PanelControl p in tableLayoutPanel1.Controls)
            {
                
                if (p.BorderStyle != DevExpress.XtraEditors.Controls.BorderStyles.NoBorder)
                {
                    p.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                }

                if (pririVan.Misc.NotNull(p.Tag) == panelGroup)
                {
                    // The panel is cleared even when its argument is null, so passing null empties
                    // that slot.
                    p.Controls.Clear();
                    if (p.Name.EndsWith("Title"))
                    {
                        addControlInternal(title, p);
                    }
                    else if (p.Name.EndsWith("Enabled"))
                    {
                        addControlInternal(enabled, p);
                    }
                    else if (p.Name.EndsWith("Bore"))
                    {
                        addControlInternal(bore, p);
                    }
                    else if (p.Name.EndsWith("TubeLength"))
                    {
                        addControlInternal(tubeLength, p);
                    }
                    else if (p.Name.EndsWith("Item"))
                    {
                        addControlInternal(item, p);
                    }
                }
            }
        }

        public bool Alert
        {
            get { return _alert; }
            set { _alert = value; }
        }
        private void addControlInternal(Control ctrl, PanelControl pnl)
        {
            if (ctrl != null)
            {
                // The type must match exactly, so a subclass of LabelControl takes the plain
                // 3-pixel padding branch.
                if (ctrl.GetType() == typeof(LabelControl))
                {
                    if (((LabelControl)ctrl).BorderStyle != DevExpress.XtraEditors.Controls.BorderStyles.Simple)
                    {
                        pnl.Padding = new Padding(3, 0, 0, 5);
                    }
                    else
                    {
                        pnl.Padding = new Padding(3, 0, 0, 0);
                    }

                }
                else
                {
                    pnl.Padding = new Padding(3, 0, 0, 0);
                }

                pnl.Controls.Add(ctrl);
                // Docking at the bottom keeps the control on the lower edge of its 25-pixel row.
                ctrl.Dock = DockStyle.Bottom;
            }
        }

        public void toggleErrorDisplay()
        {
        }
        public String ErrorMessage
        {
            get { return ""; }
            set
            {
            }
        }
        public String ErrorMessageDescription
        {
            get { return ""; }
            set
            {
            }
        }


    }
}
