/*
 * Builds the add-or-edit dialog: the constructor fills the editors from the given item, and Save
 * turns them into a new DeviceRegistryItem that replaces nothing itself. The caller's own entry is
 * never changed here.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HazelnutLib2;

namespace DorveVio
{
    /// <summary>
    /// Adds (item null) or edits one device registry entry: group, position, serial and nickname.
    /// The caller reads Saved and SavedItem after the dialog closes.
    /// </summary>
    public class frmEditRegistryItem : XtraForm
    {
        private bool _saved = false;
        private DeviceRegistryItem _savedItem = null;

        private LabelControl lblGroup;
        private LabelControl lblPosition;
        private LabelControl lblSerial;
        private LabelControl lblNickname;
        private SpinEdit speGroup;
        private SpinEdit spePosition;
        private TextEdit txtSerial;
        private TextEdit txtNickname;
        private SimpleButton sbtSave;
        private SimpleButton sbtCancel;

        public frmEditRegistryItem(DeviceRegistryItem item)
        {
            // Must run first, because the text and value assignments below need the controls it
            // creates.
            InitializeComponent();

            lblGroup.Text = Utils.getLocalizedString("GROUP");
            lblPosition.Text = Utils.getLocalizedString("POSITION");
            lblSerial.Text = Utils.getLocalizedString("SERIAL_NUMBER");
            lblNickname.Text = Utils.getLocalizedString("NICKNAME");
            sbtSave.Text = Utils.getLocalizedString("SAVE");
            sbtCancel.Text = Utils.getLocalizedString("CANCEL");

            // With a null item the editors keep their designer defaults and only the title
            // differs.
            if (item != null)
            {
                this.Text = Utils.getLocalizedString("EDIT_REGISTRY_ITEM");
                speGroup.Value = item.Group;
                spePosition.Value = item.Position;
                txtSerial.Text = item.Serial;
                txtNickname.Text = item.Nickname;
            }
            else
            {
                this.Text = Utils.getLocalizedString("ADD_REGISTRY_ITEM");
            }
        }

        public bool Saved { get { return _saved; } }
        public DeviceRegistryItem SavedItem { get { return _savedItem; } }

        private void sbtSave_Click(object sender, EventArgs e)
        {
            // The spin editors allow whole numbers up to int.MaxValue, so Convert.ToInt32 receives
            // an integer that fits. The serial is trimmed, but the nickname is stored exactly as
            // typed.
            _savedItem = new DeviceRegistryItem(Convert.ToInt32(speGroup.Value), Convert.ToInt32(spePosition.Value), txtSerial.Text.Trim(), txtNickname.Text);
            // Only this handler sets the flag, so closing by Cancel, Escape or the window's close
            // box leaves Saved false and SavedItem null.
            _saved = true;
            this.Close();
        }

        private void sbtCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblGroup = new LabelControl();
            this.lblPosition = new LabelControl();
            this.lblSerial = new LabelControl();
            this.lblNickname = new LabelControl();
            this.speGroup = new SpinEdit();
            this.spePosition = new SpinEdit();
            this.txtSerial = new TextEdit();
            this.txtNickname = new TextEdit();
            this.sbtSave = new SimpleButton();
            this.sbtCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // labels and editors, one row each
            // 
            this.lblGroup.Location = new System.Drawing.Point(12, 15);
            this.lblPosition.Location = new System.Drawing.Point(12, 41);
            this.lblSerial.Location = new System.Drawing.Point(12, 67);
            this.lblNickname.Location = new System.Drawing.Point(12, 93);
            this.speGroup.Name = "speGroup";
            this.speGroup.Location = new System.Drawing.Point(110, 12);
            this.speGroup.Size = new System.Drawing.Size(170, 20);
            this.speGroup.Properties.IsFloatValue = false;
            this.speGroup.Properties.MaxValue = int.MaxValue;
            this.spePosition.Name = "spePosition";
            this.spePosition.Location = new System.Drawing.Point(110, 38);
            this.spePosition.Size = new System.Drawing.Size(170, 20);
            this.spePosition.Properties.IsFloatValue = false;
            this.spePosition.Properties.MaxValue = int.MaxValue;
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Location = new System.Drawing.Point(110, 64);
            this.txtSerial.Size = new System.Drawing.Size(170, 20);
            this.txtNickname.Name = "txtNickname";
            this.txtNickname.Location = new System.Drawing.Point(110, 90);
            this.txtNickname.Size = new System.Drawing.Size(170, 20);
            // 
            // sbtSave
            // 
            this.sbtSave.Name = "sbtSave";
            this.sbtSave.Location = new System.Drawing.Point(110, 124);
            this.sbtSave.Size = new System.Drawing.Size(80, 23);
            this.sbtSave.Click += new System.EventHandler(this.sbtSave_Click);
            // 
            // sbtCancel
            // 
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Location = new System.Drawing.Point(200, 124);
            this.sbtCancel.Size = new System.Drawing.Size(80, 23);
            this.sbtCancel.Click += new System.EventHandler(this.sbtCancel_Click);
            // 
            // frmEditRegistryItem
            // 
            this.ClientSize = new System.Drawing.Size(294, 160);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.lblPosition);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblNickname);
            this.Controls.Add(this.speGroup);
            this.Controls.Add(this.spePosition);
            this.Controls.Add(this.txtSerial);
            this.Controls.Add(this.txtNickname);
            this.Controls.Add(this.sbtSave);
            this.Controls.Add(this.sbtCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AcceptButton = this.sbtSave;
            this.CancelButton = this.sbtCancel;
            this.Name = "frmEditRegistryItem";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
