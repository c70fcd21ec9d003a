using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace DorveVio
{
    /// <summary>
    /// The page of the device configuration with the database the PC-side data logger writes
    /// to: the connection fields, the connection picker, the wizard and the data pool.
    /// </summary>
    public class DatabaseLayout : XtraUserControl
    {
        #region private variables

        private TableLayoutPanel tlpItems;
        private FlowLayoutPanel flpButtons;
        private LabelControl lblError;
        private Hashtable _items = new Hashtable();

        #endregion

        public DatabaseLayout()
        {
            lblError = new LabelControl();
            lblError.Dock = DockStyle.Bottom;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Visible = false;
            flpButtons = new FlowLayoutPanel();
            flpButtons.Dock = DockStyle.Top;
            flpButtons.AutoSize = true;
            tlpItems = new TableLayoutPanel();
            tlpItems.Dock = DockStyle.Top;
            tlpItems.AutoSize = true;
            tlpItems.ColumnCount = 2;
            this.Controls.Add(lblError);
            this.Controls.Add(flpButtons);
            this.Controls.Add(tlpItems);

            string[] tags = new string[] { "DATABASE_HOST", "DATABASE_INSTANCE", "DATABASE_USER", "DATABASE_PASSWORD", "DATABASE", "DATABASE_AUTHENTICATION_MODE" };
            string[] captionKeys = new string[] { "SERVER", "INSTANCE", "USER", "PASSWORD", "DATABASE", "AUTHENTICATION_MODE" };
            for (int i = 0; i < tags.Length; i++)
            {
                string tag = tags[i];
                LabelControl lbl = new LabelControl();
                lbl.Text = HazelnutLib2.Utils.getLocalizedString(captionKeys[i]);
                ButtonEdit edt = new ButtonEdit();
                edt.Tag = tag;
                edt.Width = 220;
                edt.ReadOnly = true;
                if (tag == "DATABASE_PASSWORD") edt.Properties.PasswordChar = '*';
                tlpItems.Controls.Add(lbl);
                tlpItems.Controls.Add(edt);
                _items[tag] = edt;
            }
            CheckEdit chkMonitor = new CheckEdit();
            chkMonitor.Tag = "MONITOR_DATABASE_STATUS";
            chkMonitor.Text = HazelnutLib2.Utils.getLocalizedString("MONITOR_DATABASE_STATUS");
            chkMonitor.AutoSize = true;
            tlpItems.Controls.Add(chkMonitor);
            _items["MONITOR_DATABASE_STATUS"] = chkMonitor;
        }

        /// <summary>
        /// Adds a command button with the Tag its handler reads and a localized caption.
        /// </summary>
        public SimpleButton addButton(string tag, string captionKey)
        {
            SimpleButton sbt = new SimpleButton();
            sbt.Tag = tag;
            sbt.Text = HazelnutLib2.Utils.getLocalizedString(captionKey);
            sbt.AutoSize = true;
            flpButtons.Controls.Add(sbt);
            _items[tag] = sbt;
            return sbt;
        }

        /// <summary>
        /// Adds the button that drops down the stored connections.
        /// </summary>
        public DropDownButton addDropDownButton(string tag, string captionKey, PopupMenu menu)
        {
            DropDownButton ddb = new DropDownButton();
            ddb.Tag = tag;
            ddb.Text = HazelnutLib2.Utils.getLocalizedString(captionKey);
            ddb.AutoSize = true;
            ddb.DropDownControl = menu;
            flpButtons.Controls.Add(ddb);
            _items[tag] = ddb;
            return ddb;
        }

        /// <summary>
        /// The controls of the page by their tag, for the form's control reference.
        /// </summary>
        public Hashtable Items
        {
            get { return _items; }
        }

        /// <summary>
        /// The error line at the bottom of the page; an empty message hides it.
        /// </summary>
        public string ErrorMessage
        {
            get { return lblError.Text; }
            set { lblError.Text = value; lblError.Visible = !String.IsNullOrEmpty(value); }
        }
    }
}
