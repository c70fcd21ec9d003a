/*
 * A user control that lays out numbered item slots ITEM0 to ITEM23, each made of a Title, a
 * Control and a Unit panel, in a table grid. Callers fill slots through addItem or addItemGroup,
 * which clear a panel and dock the given control at its bottom. The constructor reorders tab
 * indices from each panel's tag number. selectNextControl and selectPrevControl move focus around
 * the filled Control panels in a cycle. ErrorMessage, read together with Alert, drives the status
 * label's text and icon.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using HazelnutLib2;
using pririVan;


namespace DorveVio
{
    /// <summary>
    /// 機能用のコントロールです。
    /// </summary>
    public partial class GenericLayout2 : DevExpress.XtraEditors.XtraUserControl
    {
        public GenericLayout2()
        {
            InitializeComponent();


            // Starts in the same state that ErrorMessage = "" produces: localized OK text with the
            // check icon.
            lblError.Text = HazelnutLib2.Utils.getLocalizedString("OK");
            lblError.Appearance.Image = DorlaLia.getCachedImage("check16");

            lblErrorDesc.Text = "";

            _alert = false;


            // Tab order comes from the tag number, so all Control panels come first (ITEM5 gives
            // 16), then titles and units interleaved (ITEM5 gives 115 and 117). Panels whose tag
            // is missing or not "ITEM" plus digits, such as the NORM_ tags, keep their designer
            // index.
            foreach (Control c in this.tableLayoutPanel1.Controls)
            {
                try
                {
                    // This exact type comparison skips subclasses of PanelControl.
                    if (c.GetType() == typeof(PanelControl))
                    {
                        PanelControl pCtrl = (PanelControl)c;
                        int num = 0;
                        if (pCtrl.Tag != null && Int32.TryParse(pCtrl.Tag.ToString().Replace("ITEM", ""), out num))
                        {
                            if (pCtrl.Name.EndsWith("Title"))
                            {
                                pCtrl.TabIndex = num * 3 + 100;
                            }
                            else if (pCtrl.Name.EndsWith("Control"))
                            {
                                pCtrl.TabIndex = num * 3 + 1;
                            }
                            else if (pCtrl.Name.EndsWith("Unit"))
                            {
                                pCtrl.TabIndex = num * 3 + 102;
                            }
                        }
                    }
                }
                catch (Exception err)
                {
                    string msg = err.Message;
                    // The failure is recorded and the loop goes on with the next panel.
                    SysaTiaErrors.addError(new SysaTiaError("GenericLayout2", "Constructor", msg));
                }
            }
        }



        public void selectNextControl()
        {
            if (this.ActiveControl != null && this.ActiveControl.Parent != null)
            {
                // Only an active control whose parent carries an "ITEMn" tag is moved from.
                int num;
                if (this.ActiveControl.Parent.Tag == null || !Int32.TryParse(this.ActiveControl.Parent.Tag.ToString().Replace("ITEM", ""), out num))
                {
                    return;
                }

                // Walks forward from the current item number and wraps from 23 to 0, so from
                // ITEM22 it tries 23 and then 0. If the current slot is the only filled one, it
                // comes back around and refocuses it.
                int num2 = num;
                bool endFlag = false;
                while ( ! endFlag)
                {
                    num2++;
                    if (num2 > 23)
                    {
                        num2 = 0;
                    }
                    // The Controls indexer finds the child by Name. Slots with no Control panel,
                    // or with an empty one, are passed over.
                    Control c = this.tableLayoutPanel1.Controls["pnlItem" + num2.ToString() + "Control"];

                    if (c != null && c.Controls.Count > 0)
                    {
                        // The first child is the control that was added, because addItem and
                        // addItemGroup clear the panel before adding.
                        c.Controls[0].Focus();
                        endFlag = true;
                    }

                }
            }

        }
        public void selectPrevControl()
        {
            if (this.ActiveControl != null && this.ActiveControl.Parent != null)
            {
                int num;
                if (this.ActiveControl.Parent.Tag == null || !Int32.TryParse(this.ActiveControl.Parent.Tag.ToString().Replace("ITEM", ""), out num))
                {
                    return;
                }

                // Mirrors selectNextControl, stepping backward and wrapping from 0 to 23.
                int num2 = num;
                bool endFlag = false;
                while (!endFlag)
                {
                    num2--;
                    if (num2 < 0)
                    {
                        num2 = 23;
                    }
                    Control c = this.tableLayoutPanel1.Controls["pnlItem" + num2.ToString() + "Control"];
                    if (c != null && c.Controls.Count > 0)
                    {
                        c.Controls[0].Focus();
                        endFlag = true;
                    }

                }
            }

        }

        /// <summary>
        /// 指定したパネルに項目を追加します。
        /// </summary>
        /// <param name="targetPanel">項目を配置するパネルの名前です。</param>
        /// <param name="item">項目の値に相当するコントロールです。必要に応じて、内容に応じてイベントを処理してください。</param>
        public void addItem(string targetPanel, Control item)
        {
            // Matches by Name, not by tag. The cast assumes the match is a PanelControl, which
            // holds for every child the designer puts in the table.
            foreach (Control c in this.tableLayoutPanel1.Controls)
            {
                if (c.Name == targetPanel)
                {
                    c.Controls.Clear();
                    addControlInternal(item, (PanelControl)c);
                }
            }

        }

        public void addItemGroup(string panelGroup, Control title, Control item, Control unit)
        {
            // Matches on the Tag string, so "ITEM3" fills pnlItem3Title, pnlItem3Control and
            // pnlItem3Unit. Every PanelControl in the table loses its border, whether it matches
            // or not.
            foreach (Control c in this.tableLayoutPanel1.Controls)
            {
                if (c.GetType() == typeof(PanelControl))
                {
                    PanelControl pCtrl = (PanelControl)c;
                    if (pCtrl.BorderStyle != DevExpress.XtraEditors.Controls.BorderStyles.NoBorder)
                    {
                        pCtrl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    }

                    if (pririVan.Misc.NotNull(pCtrl.Tag) == panelGroup)
                    {
                        // Clearing comes first, so passing null for title, item or unit leaves
                        // that panel empty.
                        pCtrl.Controls.Clear();
                        if (pCtrl.Name.EndsWith("Title"))
                        {
                            addControlInternal(title, pCtrl);
                        }
                        else if (pCtrl.Name.EndsWith("Control"))
                        {
                            addControlInternal(item, pCtrl);
                        }
                        else if (pCtrl.Name.EndsWith("Unit"))
                        {
                            addControlInternal(unit, pCtrl);
                        }
                    }
                }
            }


        }

        private bool _alert;
        /// <summary>
        /// The icon is chosen only when ErrorMessage is next set, so set Alert before setting the
        /// message.
        /// </summary>
        public bool Alert
        {
            get { return _alert; }
            set { _alert = value; }
        }

        private void addControlInternal(Control ctrl, PanelControl pnl)
        {


            if (ctrl != null)
            {
                // All controls get a left padding of 3. A LabelControl without a Simple border
                // also gets 5 pixels at the bottom, which lifts the bottom-docked label off the
                // panel edge.
                if (ctrl.GetType() == typeof(LabelControl))
                {
                    if (((LabelControl)ctrl).BorderStyle == DevExpress.XtraEditors.Controls.BorderStyles.Simple)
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


        public bool errorDisplayEnabled
        {
            get
            {
                return true;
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
                // Pending window messages are processed before the label is updated.
                Application.DoEvents();

                // A null value hides the label, but it still takes the non-empty branch below,
                // because null is not equal to "".
                if (value == null)
                {
                    lblError.Visible = false;
                }
                else
                {
                    lblError.Visible = true;
                }

                // An empty string restores the localized OK text and check icon. Any other value
                // shows the stop icon when Alert is set and the warning icon otherwise.
                if (value != "")
                {
                    if (_alert)
                    {
                        lblError.Appearance.Image = DorlaLia.getCachedImage("stop16");
                    }
                    else
                    {
                        lblError.Appearance.Image =DorlaLia.getCachedImage("warning16");
                    }
                    lblError.Text = pririVan.Misc.NotNull(value);
                }
                else
                {
                    lblError.Text = HazelnutLib2.Utils.getLocalizedString("OK");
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
                lblErrorDesc.Text = pririVan.Misc.NotNull(value);
            }
        }

        /// <summary>
        /// The designer wires this to the Enter event of pnlItem24Control, so focus entering that
        /// panel is sent to the first item's Control panel.
        /// </summary>
        private void pnlItem20Control_Enter(object sender, EventArgs e)
        {
            pnlItem0Control.Focus();
        }
    }
}
