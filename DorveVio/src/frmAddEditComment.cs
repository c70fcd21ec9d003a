/*
 * Runs a borderless modal dialog for adding or editing one comment: its date and time, title,
 * text, color, category, severity and user. On construction it fills the three combo boxes from
 * the comment database when one is given, falls back to built-in lists otherwise, limits the date
 * picker to a range and preloads the old values. Every edit handler calls changesMade, which
 * enables Save only when the required fields are filled and something differs from the old values.
 * Save copies the editors into the New* properties and sets Saved. In indirect mode it also writes
 * the change through a background thread behind a waiting dialog and reports the outcome through
 * SuccessfullySaved, so IndirectMode and OldTimerMode must be set before the user clicks Save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors;

using HazelnutLib2;

namespace DorveVio
{
    public class frmAddEditComment : XtraForm
    {
        /// <summary>
        /// Set to true only by Save; cancel, the close label and Escape set it back to false.
        /// </summary>
        private bool _saved = false;
        /// <summary>
        /// When true, Save writes to the database itself instead of only collecting the values for
        /// the caller.
        /// </summary>
        private bool _indirectMode = false;
        /// <summary>
        /// The _old* values are captured once in init and form the baseline that changesMade
        /// compares against.
        /// </summary>
        private DateTime _oldCommentDate;
        /// <summary>
        /// Row id passed to editComment; it stays -1 unless the caller supplies one.
        /// </summary>
        private long _oldId = -1;
        private string _oldCommentTitle;
        private string _oldCommentText;
        private int _oldCommentColor;
        private string _oldUser;
        private string _oldCategory;
        private string _oldSeverity;
        /// <summary>
        /// The _new* values are filled in sbtSave_Click. Before that, _newCommentDate holds minDate
        /// from init and the others keep their defaults.
        /// </summary>
        private DateTime _newCommentDate;
        private string _newCommentTitle;
        private string _newCommentText;
        private int _newCommentColor;
        private string _newUser;
        private string _newCategory;
        private string _newSeverity;
        /// <summary>
        /// In edit mode the combo boxes preselect the old values, and empty database lists get the
        /// old value appended.
        /// </summary>
        private bool _isEdit = false;
        /// <summary>
        /// Set by writeChangeToDatabase on the worker thread; stays false unless indirect mode ran
        /// and editComment returned true.
        /// </summary>
        private bool _successfullySaved = false;

        /// <summary>
        /// Passed unchanged to editComment; only the caller sets it, through OldTimerMode.
        /// </summary>
        private int _oldTimerMode = 0;

        /// <summary>
        /// Connection settings for the comment store. When null, no lists are loaded and nothing is
        /// written.
        /// </summary>
        private HazelnutDatabaseConnectionPlus _commentDB;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblAddCommentCaption;
        private DevExpress.XtraEditors.DateEdit dteCommentDate;
        private DevExpress.XtraEditors.TimeEdit tedCommentTime;
        private DevExpress.XtraEditors.SimpleButton sbtSave;
        private DevExpress.XtraEditors.LabelControl lblClose;
        private DevExpress.XtraEditors.SimpleButton sbtCancel;
        private DevExpress.XtraEditors.MemoEdit medCommentDetails;
        private DevExpress.XtraEditors.ColorEdit cleColor;
        private DevExpress.XtraEditors.LabelControl lblColor;
        private DevExpress.XtraEditors.TextEdit txtCommentHeader;
        private DevExpress.XtraEditors.ComboBoxEdit cbeSeverity;
        private DevExpress.XtraEditors.ComboBoxEdit cbeUser;
        private DevExpress.XtraEditors.ComboBoxEdit cbeCategory;
        private DevExpress.XtraEditors.LabelControl lblCategory;
        private DevExpress.XtraEditors.LabelControl lblSeverity;
        private DevExpress.XtraEditors.LabelControl lblUser;
        private DevExpress.XtraEditors.LabelControl lblDataSource;
        private DevExpress.XtraEditors.LabelControl lblDataSource2;

        /// <summary>
        /// Throws when minDate is not strictly earlier than maxDate, because init rejects that
        /// range.
        /// </summary>
        public frmAddEditComment(long id, DateTime minDate, DateTime maxDate, DateTime selectedDate, string commentTitle, string commentText, int color, string category, string severity, string user, HazelnutDatabaseConnectionPlus commentDB, bool edit)
        {
            init(id, minDate, maxDate, selectedDate, commentTitle, commentText, color, category, severity, user, commentDB, edit);
        }

        /// <summary>
        /// Order matters: the controls must exist before the old values, lists and date range are
        /// applied to them.
        /// </summary>
        private void init(long id, DateTime minDate, DateTime maxDate, DateTime selectedDate, string commentTitle, string commentText, int color, string category, string severity, string user, HazelnutDatabaseConnectionPlus commentDB, bool edit)
        {
            InitializeComponent();
            _oldId = id;
            _oldCommentDate = selectedDate;
            _oldCommentTitle = commentTitle;
            _oldCommentText = commentText;
            _oldCommentColor = color;
            _oldCategory = category;
            _oldSeverity = severity;
            _oldUser = user;
            _commentDB = commentDB;

            _isEdit = edit;

            lblAddCommentCaption.Text = Utils.getLocalizedString("TARGET_DATE");
            lblColor.Text = Utils.getLocalizedString("COLOR");
            lblCategory.Text = Utils.getLocalizedString("CATEGORY");
            lblSeverity.Text = Utils.getLocalizedString("SEVERITY");
            lblUser.Text = Utils.getLocalizedString("USER");
            lblDataSource.Text = Utils.getLocalizedString("DATABASE");
            // Cleared so the data-source line is blank when no database is given.
            lblDataSource2.Text = "";

            sbtSave.Text = Utils.getLocalizedString("SAVE");
            // Save stays disabled until an edit handler finds a real change.
            sbtSave.Enabled = false;

            sbtCancel.Text = Utils.getLocalizedString("CANCEL");

            if (_commentDB != null)
            {
                lblDataSource2.Text = _commentDB.Database + " " + Utils.getLocalizedString("AT") + " " + _commentDB.DatabaseServer;
                // The instance is appended after a backslash only when one is set, giving the form
                // "db AT server\instance".
                if (_commentDB.DatabaseInstance != "") lblDataSource2.Text += @"\" + _commentDB.DatabaseInstance;
                eeDataSourceConfig dsc = new eeDataSourceConfig( Tools.ConnectionStringWizard(_commentDB.DatabaseServer, _commentDB.DatabaseInstance, _commentDB.Database, _commentDB.DatabaseUser, _commentDB.getPassword(), _commentDB.WindowsAuthentication) );
                eeDataSource ds = new eeDataSource(dsc, dsc);
                ds.open();
                // i tracks the row position so selectedIndex can point at the row matching the old
                // value. If no row matches, index 0 is used; if several match, the last one wins.
                int i = 0;
                int selectedIndex = 0;
                DataTable dt = ds.getCommentCategories();
                cbeCategory.Properties.Items.Clear();
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        if (_isEdit && row[0].ToString() == _oldCategory) selectedIndex = i;
                        cbeCategory.Properties.Items.Add(row[0].ToString());
                        i++;
                    }
                    // Example: rows A, B, C and an old category of B give selectedIndex 1.
                    cbeCategory.SelectedIndex = selectedIndex;
                }
                else
                {
                    // With no categories in the database, the list holds only the localized
                    // "GENERAL". Edit mode appends the old category and selects it so the stored
                    // value is kept, even if this duplicates an entry.
                    cbeCategory.Properties.Items.Add(Utils.getLocalizedString("GENERAL"));
                    if (_isEdit)
                    {
                        cbeCategory.Properties.Items.Add(_oldCategory);
                        cbeCategory.SelectedIndex = cbeCategory.Properties.Items.Count - 1;
                    }
                    else cbeCategory.SelectedIndex = 0;
                }

                i = 0;
                selectedIndex = 0;
                dt = ds.getCommentSeverities();
                cbeSeverity.Properties.Items.Clear();
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        if (_isEdit && row[0].ToString() == _oldSeverity) selectedIndex = i;
                        cbeSeverity.Properties.Items.Add(row[0].ToString());
                        i++;
                    }
                    cbeSeverity.SelectedIndex = selectedIndex;
                }
                else
                {
                    // Built-in severities. A new comment starts on index 1, the middle entry; edit
                    // mode appends the old severity and selects it.
                    cbeSeverity.Properties.Items.Add(Utils.getLocalizedString("LOW"));
                    cbeSeverity.Properties.Items.Add(Utils.getLocalizedString("MEDIUM"));
                    cbeSeverity.Properties.Items.Add(Utils.getLocalizedString("HIGH"));
                    if (_isEdit)
                    {
                        cbeSeverity.Properties.Items.Add(_oldSeverity);
                        cbeSeverity.SelectedIndex = cbeSeverity.Properties.Items.Count - 1;
                    }
                    else cbeSeverity.SelectedIndex = 1;
                }

                i = 0;
                selectedIndex = 0;
                dt = ds.getCommentUsers();
                cbeUser.Properties.Items.Clear();
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        if (_isEdit && row[0].ToString() == _oldUser) selectedIndex = i;
                        cbeUser.Properties.Items.Add(row[0].ToString());
                        i++;
                    }
                    cbeUser.SelectedIndex = selectedIndex;
                }
                else
                {
                    // With no users in the database, the only choice is the user the caller passed
                    // in, for new comments as well as edits.
                    cbeUser.Properties.Items.Add(_oldUser);
                    cbeUser.SelectedIndex = 0;
                }

                ds.close();
            }

            // An equal or inverted range falls through to the exception below.
            if (minDate < maxDate)
            {
                dteCommentDate.Properties.MinValue = minDate;
                dteCommentDate.Properties.MaxValue = maxDate;

                // A selected date inside the range sets both the date and time editors. Otherwise
                // the date editor shows maxDate and the time editor keeps its designer value,
                // whose time part is midnight. In that case the date already differs from the old
                // date, so Save enables as soon as the required fields are filled.
                if (selectedDate >= minDate && selectedDate <= maxDate)
                {
                    dteCommentDate.Properties.ShowToday = true;
                    dteCommentDate.EditValue = selectedDate;
                    tedCommentTime.EditValue = selectedDate;
                }
                else
                {
                    dteCommentDate.Properties.ShowToday = false;
                    dteCommentDate.EditValue = maxDate;
                }
                // Placeholder only; sbtSave_Click overwrites it with the picked date and time.
                _newCommentDate = minDate;
            }
            else
            {
                // Raised without a message, for example when minDate equals maxDate.
                throw new Exception();
            }

            // The color is applied in both modes. Title and text are preloaded only when editing,
            // so a new comment starts with them empty.
            if (edit) {
                txtCommentHeader.Text = commentTitle;
                medCommentDetails.Text = commentText;
                cleColor.Color = Color.FromArgb(color);
                lblAddCommentCaption.Text = Utils.getLocalizedString("EDIT_COMMENT");
            }
            else
            {
                lblAddCommentCaption.Text = Utils.getLocalizedString("ADD_COMMENT");
                cleColor.Color = Color.FromArgb(color);
            }

        }

        /// <summary>
        /// Takes the day from the calendar and the hour, minute and second from the time editor.
        /// For example, calendar day D with time 14:30:15 gives D 14:30:15; milliseconds are
        /// dropped.
        /// </summary>
        private void sbtSave_Click(object sender, EventArgs e)
        {
            DateTime calendarDate = Convert.ToDateTime(dteCommentDate.EditValue);
            DateTime timerDate = Convert.ToDateTime(tedCommentTime.EditValue);
            _newCommentDate = new DateTime(calendarDate.Year, calendarDate.Month, calendarDate.Day, timerDate.Hour, timerDate.Minute, timerDate.Second);
            // Only the upper bound is clamped. A later hour on the last allowed day becomes
            // exactly maxDate.
            if (_newCommentDate > dteCommentDate.Properties.MaxValue) _newCommentDate = dteCommentDate.Properties.MaxValue;
            _newCommentTitle = txtCommentHeader.Text;
            _newCommentText = medCommentDetails.Text;
            _newCommentColor = cleColor.Color.ToArgb();
            _newCategory = cbeCategory.Text;
            _newSeverity = cbeSeverity.Text;
            _newUser = cbeUser.Text;
            // Saved is set before any database write, so it is true even when the write later
            // fails; SuccessfullySaved is what tells the two apart.
            _saved = true;

            if (_indirectMode)
            {
                // Reset so a result left over from an earlier Save cannot be reported.
                _successfullySaved = false;
                // Writes only when a non-blank server name is configured. The worker method is
                // handed to frmWaiting on a new Thread, and the waiting dialog is shown modally
                // over the main form.
                if (_commentDB != null && _commentDB.DatabaseServer.Trim() != "")
                {
                    frmWaiting wForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("PERFORMING_OPERATION"), new System.Threading.Thread(writeChangeToDatabase));
                    wForm.toggleAbortButton();
                    wForm.StartPosition = FormStartPosition.CenterParent;
                    wForm.ShowDialog(Global.MainForm);
                    wForm.Dispose();
                }
            }
            // The form closes in every case, including indirect mode with no usable server.
            Close();
        }

        /// <summary>
        /// Builds the same connection as init and calls editComment with the old id, the new
        /// values, OldTimerMode and the literal "x". It runs on the thread created in sbtSave_Click
        /// and reports back only through _successfullySaved.
        /// </summary>
        private void writeChangeToDatabase()
        {
            if (_commentDB != null && _commentDB.DatabaseServer.Trim() != "")
            {
                _successfullySaved = false;
                eeDataSourceConfig dsc = new eeDataSourceConfig(Tools.ConnectionStringWizard(_commentDB.DatabaseServer, _commentDB.DatabaseInstance, _commentDB.Database, _commentDB.DatabaseUser, _commentDB.getPassword(), _commentDB.WindowsAuthentication));
                eeDataSource ds = new eeDataSource(dsc, dsc);
                ds.open();
                bool result = ds.editComment(_oldId, _newCommentDate, _newCommentTitle, _newCommentText, _newCommentColor, _oldTimerMode, "x", _newCategory, _newSeverity, _newUser);
                ds.close();

                // If editComment throws, this line is never reached and the flag stays false.
                _successfullySaved = result;
            }
        }

        public bool Saved
        {
            get { return _saved; }
        }

        /// <summary>
        /// Meaningful only after a Save in indirect mode; it is false in every other case.
        /// </summary>
        public bool SuccessfullySaved
        {
            get { return _successfullySaved; }
        }

        public bool IndirectMode
        {
            get { return _indirectMode; }
            // A MaximumSize of 0,0 removes the size limit on the color editor, while 50,0 caps its
            // width at 50 and leaves the height free.
            set { _indirectMode = value; if (value) { cleColor.MaximumSize = new Size(0, 0); } else { cleColor.MaximumSize = new Size(50, 0); } }
        }

        public int OldTimerMode
        {
            get { return _oldTimerMode; }
            set { _oldTimerMode = value; }
        }



        /// <summary>
        /// Holds minDate until Save is clicked, then the combined and clamped date and time.
        /// </summary>
        public DateTime NewCommentDate
        {
            get { return _newCommentDate; }
        }

        public string NewCommentTitle
        {
            get { return _newCommentTitle; }
        }

        public string NewCommentText
        {
            get { return _newCommentText; }
        }

        public int NewCommentColor
        {
            get { return _newCommentColor; }
        }

        public string NewCategory
        {
            get { return _newCategory; }
        }

        public string NewSeverity
        {
            get { return _newSeverity; }
        }

        public string NewUser
        {
            get { return _newUser; }
        }

        /// <summary>
        /// Returns the id given at construction; this form never changes it.
        /// </summary>
        public long ID
        {
            get { return _oldId; }
        }

        /// <summary>
        /// Closing through the icon label counts as a cancel.
        /// </summary>
        private void lblClose_Click(object sender, EventArgs e)
        {
            _saved = false;
            Close();
        }

        /// <summary>
        /// The date, time, title, details, color and combo handlers all recompute the Save button
        /// state from changesMade on every edit.
        /// </summary>
        private void dteCommentDate_EditValueChanged(object sender, EventArgs e)
        {
            if (changesMade())
            {
                sbtSave.Enabled = true;
            }
            else
            {
                sbtSave.Enabled = false;
            }
        }

        private void tedCommentTime_EditValueChanged(object sender, EventArgs e)
        {
            if (changesMade())
            {
                sbtSave.Enabled = true;
            }
            else
            {
                sbtSave.Enabled = false;
            }
        }

        private void medComment_EditValueChanged(object sender, EventArgs e)
        {
            if (changesMade())
            {
                sbtSave.Enabled = true;
            }
            else
            {
                sbtSave.Enabled = false;
            }
        }

        private void cleColor_EditValueChanged(object sender, EventArgs e)
        {
            if (changesMade())
            {
                sbtSave.Enabled = true;
            }
            else
            {
                sbtSave.Enabled = false;
            }
        }

        /// <summary>
        /// Title, user, category and severity must be non-empty; the details text may be empty.
        /// Both the date and the time editor are compared against the full original timestamp, and
        /// any one differing field counts as a change. For example, editing only the color changes
        /// ToArgb and enables Save.
        /// </summary>
        private bool changesMade()
        {
            bool changes = false;
            if (txtCommentHeader.Text.Length > 0 && cbeUser.Text.Length > 0 && cbeCategory.Text.Length > 0 && cbeSeverity.Text.Length > 0)
            {
                if (Convert.ToDateTime(dteCommentDate.EditValue) != _oldCommentDate ||
                    Convert.ToDateTime(tedCommentTime.EditValue) != _oldCommentDate ||
                    cleColor.Color.ToArgb() != _oldCommentColor ||
                    txtCommentHeader.Text != _oldCommentTitle ||
                    medCommentDetails.Text != _oldCommentText ||
                    cbeCategory.Text != _oldCategory ||
                    cbeSeverity.Text != _oldSeverity ||
                    cbeUser.Text != _oldUser) changes = true;
                return changes;
            }
            else return false;
        }

        private void sbtCancel_Click(object sender, EventArgs e)
        {
            _saved = false;
            Close();
        }

        private void txtCommentHeader_EditValueChanged(object sender, EventArgs e)
        {
            if (changesMade())
            {
                sbtSave.Enabled = true;
            }
            else
            {
                sbtSave.Enabled = false;
            }
        }

        /// <summary>
        /// Puts the cursor in the title field when the dialog first appears.
        /// </summary>
        private void frmAddEditComment_Shown(object sender, EventArgs e)
        {
            txtCommentHeader.Focus();
        }

        private void frmAddEditComment_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape on key-up takes the same path as the Cancel button.
            if (e.KeyCode == Keys.Escape) sbtCancel_Click(sender, e);

        }

        /// <summary>
        /// Attached to the KeyDown event of most controls, but not the combo boxes or the lower
        /// labels.
        /// </summary>
        private void processKeyDown(object sender, KeyEventArgs e)
        {
            if (sender != null)
            {
                if (sender == medCommentDetails)
                {
                    // Ctrl+Enter in the details field saves, but only when Save is currently
                    // enabled.
                    if (sbtSave.Enabled && e.Control && e.KeyCode == Keys.Return && e.KeyCode == Keys.Return) sbtSave_Click(sender, e);
                }

                if (e.KeyCode == Keys.Escape)
                {
                    // Escape cancels unless the date or color editor's popup is open, so an Escape
                    // aimed at an open popup does not close the form. The time editor always
                    // cancels.
                    bool execute = true;
                    if (sender == dteCommentDate) 
                    { 
                        if (dteCommentDate.IsPopupOpen) 
                            execute = false; 
                    }
                    else if (sender == tedCommentTime) { }
                    else if (sender == cleColor) 
                    { 
                        if (cleColor.IsPopupOpen) 
                            execute = false; 
                    }
                    if (execute) sbtCancel_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Shared by the category, severity and user combo boxes.
        /// </summary>
        private void AnyCbe_EditValueChanged(object sender, EventArgs e)
        {
            if (changesMade())
            {
                sbtSave.Enabled = true;
            }
            else
            {
                sbtSave.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Builds a 12-row, 3-column table; the narrow third column holds the close label. It caps
        /// the title at 64 characters and the details at 128, and makes the form borderless,
        /// topmost and centered on its parent.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddEditComment));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAddCommentCaption = new DevExpress.XtraEditors.LabelControl();
            this.dteCommentDate = new DevExpress.XtraEditors.DateEdit();
            this.lblClose = new DevExpress.XtraEditors.LabelControl();
            this.sbtSave = new DevExpress.XtraEditors.SimpleButton();
            this.tedCommentTime = new DevExpress.XtraEditors.TimeEdit();
            this.sbtCancel = new DevExpress.XtraEditors.SimpleButton();
            this.medCommentDetails = new DevExpress.XtraEditors.MemoEdit();
            this.cleColor = new DevExpress.XtraEditors.ColorEdit();
            this.lblColor = new DevExpress.XtraEditors.LabelControl();
            this.txtCommentHeader = new DevExpress.XtraEditors.TextEdit();
            this.cbeSeverity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeUser = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCategory = new DevExpress.XtraEditors.LabelControl();
            this.lblSeverity = new DevExpress.XtraEditors.LabelControl();
            this.lblUser = new DevExpress.XtraEditors.LabelControl();
            this.lblDataSource = new DevExpress.XtraEditors.LabelControl();
            this.lblDataSource2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteCommentDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCommentDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedCommentTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medCommentDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommentHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSeverity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCategory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Controls.Add(this.tableLayoutPanel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(318, 322);
            this.panelControl1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Controls.Add(this.lblAddCommentCaption, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dteCommentDate, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblClose, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtSave, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.tedCommentTime, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.sbtCancel, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.medCommentDetails, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cleColor, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblColor, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtCommentHeader, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbeSeverity, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.cbeUser, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.cbeCategory, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblCategory, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblSeverity, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblUser, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblDataSource, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblDataSource2, 1, 9);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 12;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(314, 318);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // lblAddCommentCaption
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblAddCommentCaption, 2);
            this.lblAddCommentCaption.Location = new System.Drawing.Point(3, 3);
            this.lblAddCommentCaption.Name = "lblAddCommentCaption";
            this.lblAddCommentCaption.Size = new System.Drawing.Size(65, 13);
            this.lblAddCommentCaption.TabIndex = 0;
            this.lblAddCommentCaption.Text = "lblTargetDate";
            this.lblAddCommentCaption.KeyDown += new System.Windows.Forms.KeyEventHandler(this.processKeyDown);
            // 
            // dteCommentDate
            // 
            this.dteCommentDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dteCommentDate.EditValue = null;
            this.dteCommentDate.EnterMoveNextControl = true;
            this.dteCommentDate.Location = new System.Drawing.Point(3, 28);
            this.dteCommentDate.Name = "dteCommentDate";
            this.dteCommentDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCommentDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteCommentDate.Size = new System.Drawing.Size(148, 20);
            this.dteCommentDate.TabIndex = 0;
            this.dteCommentDate.EditValueChanged += new System.EventHandler(this.dteCommentDate_EditValueChanged);
            this.dteCommentDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.processKeyDown);
            // 
            // lblClose
            // 
            this.lblClose.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblClose.Appearance.Image")));
            this.lblClose.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblClose.Location = new System.Drawing.Point(292, 3);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(19, 19);
            this.lblClose.TabIndex = 10;
            this.lblClose.Text = "      ";
            this.lblClose.Click += new System.EventHandler(this.lblClose_Click);
            this.lblClose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.processKeyDown);
            // 
            // sbtSave
            // 
            this.sbtSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtSave.Location = new System.Drawing.Point(2, 290);
            this.sbtSave.Margin = new System.Windows.Forms.Padding(2);
            this.sbtSave.Name = "sbtSave";
            this.sbtSave.Size = new System.Drawing.Size(150, 26);
            this.sbtSave.TabIndex = 8;
            this.sbtSave.Text = "sbtSave";
            this.sbtSave.Click += new System.EventHandler(this.sbtSave_Click);
            this.sbtSave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.processKeyDown);
            // 
            // tedCommentTime
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tedCommentTime, 2);
            this.tedCommentTime.EditValue = new System.DateTime(2010, 12, 15, 0, 0, 0, 0);
            this.tedCommentTime.EnterMoveNextControl = true;
            this.tedCommentTime.Location = new System.Drawing.Point(157, 28);
            this.tedCommentTime.Name = "tedCommentTime";
            this.tedCommentTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tedCommentTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.tedCommentTime.Size = new System.Drawing.Size(110, 20);
            this.tedCommentTime.TabIndex = 1;
            this.tedCommentTime.EditValueChanged += new System.EventHandler(this.tedCommentTime_EditValueChanged);
            this.tedCommentTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.processKeyDown);
            // 
            // sbtCancel
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.sbtCancel, 2);
            this.sbtCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtCancel.Location = new System.Drawing.Point(156, 290);
            this.sbtCancel.Margin = new System.Windows.Forms.Padding(2);
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Size = new System.Drawing.Size(156, 26);
            this.sbtCancel.TabIndex = 9;
            this.sbtCancel.Text = "sbtCancel";
            this.sbtCancel.Click += new System.EventHandler(this.sbtCancel_Click);
            this.sbtCancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.processKeyDown);
            // 
            // medCommentDetails
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.medCommentDetails, 3);
            this.medCommentDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.medCommentDetails.Location = new System.Drawing.Point(3, 103);
            this.medCommentDetails.Name = "medCommentDetails";
            this.medCommentDetails.Properties.MaxLength = 128;
            this.tableLayoutPanel1.SetRowSpan(this.medCommentDetails, 2);
            this.medCommentDetails.Size = new System.Drawing.Size(308, 69);
            this.medCommentDetails.TabIndex = 4;
            this.medCommentDetails.UseOptimizedRendering = true;
            this.medCommentDetails.EditValueChanged += new System.EventHandler(this.medComment_EditValueChanged);
            this.medCommentDetails.KeyDown += new System.Windows.Forms.KeyEventHandler(this.processKeyDown);
            // 
            // cleColor
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cleColor, 2);
            this.cleColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cleColor.EditValue = System.Drawing.Color.Empty;
            this.cleColor.EnterMoveNextControl = true;
            this.cleColor.Location = new System.Drawing.Point(157, 53);
            this.cleColor.Name = "cleColor";
            this.cleColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cleColor.Properties.ShowSystemColors = false;
            this.cleColor.Properties.ShowWebColors = false;
            this.cleColor.Size = new System.Drawing.Size(154, 20);
            this.cleColor.TabIndex = 2;
            this.cleColor.EditValueChanged += new System.EventHandler(this.cleColor_EditValueChanged);
            this.cleColor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.processKeyDown);
            // 
            // lblColor
            // 
            this.lblColor.Location = new System.Drawing.Point(3, 53);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(35, 13);
            this.lblColor.TabIndex = 0;
            this.lblColor.Text = "lblColor";
            this.lblColor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.processKeyDown);
            // 
            // txtCommentHeader
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtCommentHeader, 3);
            this.txtCommentHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCommentHeader.EnterMoveNextControl = true;
            this.txtCommentHeader.Location = new System.Drawing.Point(3, 78);
            this.txtCommentHeader.Name = "txtCommentHeader";
            this.txtCommentHeader.Properties.MaxLength = 64;
            this.txtCommentHeader.Size = new System.Drawing.Size(308, 20);
            this.txtCommentHeader.TabIndex = 3;
            this.txtCommentHeader.EditValueChanged += new System.EventHandler(this.txtCommentHeader_EditValueChanged);
            this.txtCommentHeader.KeyDown += new System.Windows.Forms.KeyEventHandler(this.processKeyDown);
            // 
            // cbeSeverity
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cbeSeverity, 2);
            this.cbeSeverity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbeSeverity.Location = new System.Drawing.Point(157, 203);
            this.cbeSeverity.Name = "cbeSeverity";
            this.cbeSeverity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeSeverity.Size = new System.Drawing.Size(154, 20);
            this.cbeSeverity.TabIndex = 6;
            this.cbeSeverity.EditValueChanged += new System.EventHandler(this.AnyCbe_EditValueChanged);
            // 
            // cbeUser
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cbeUser, 2);
            this.cbeUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbeUser.Location = new System.Drawing.Point(157, 228);
            this.cbeUser.Name = "cbeUser";
            this.cbeUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeUser.Size = new System.Drawing.Size(154, 20);
            this.cbeUser.TabIndex = 7;
            this.cbeUser.EditValueChanged += new System.EventHandler(this.AnyCbe_EditValueChanged);
            // 
            // cbeCategory
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cbeCategory, 2);
            this.cbeCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbeCategory.Location = new System.Drawing.Point(157, 178);
            this.cbeCategory.Name = "cbeCategory";
            this.cbeCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeCategory.Size = new System.Drawing.Size(154, 20);
            this.cbeCategory.TabIndex = 5;
            this.cbeCategory.EditValueChanged += new System.EventHandler(this.AnyCbe_EditValueChanged);
            // 
            // lblCategory
            // 
            this.lblCategory.Location = new System.Drawing.Point(3, 178);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(55, 13);
            this.lblCategory.TabIndex = 0;
            this.lblCategory.Text = "lblCategory";
            // 
            // lblSeverity
            // 
            this.lblSeverity.Location = new System.Drawing.Point(3, 203);
            this.lblSeverity.Name = "lblSeverity";
            this.lblSeverity.Size = new System.Drawing.Size(50, 13);
            this.lblSeverity.TabIndex = 0;
            this.lblSeverity.Text = "lblSeverity";
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(3, 228);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(32, 13);
            this.lblUser.TabIndex = 0;
            this.lblUser.Text = "lblUser";
            // 
            // lblDataSource
            // 
            this.lblDataSource.Location = new System.Drawing.Point(3, 253);
            this.lblDataSource.Name = "lblDataSource";
            this.lblDataSource.Size = new System.Drawing.Size(66, 13);
            this.lblDataSource.TabIndex = 0;
            this.lblDataSource.Text = "lblDataSource";
            // 
            // lblDataSource2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblDataSource2, 2);
            this.lblDataSource2.Location = new System.Drawing.Point(157, 253);
            this.lblDataSource2.Name = "lblDataSource2";
            this.lblDataSource2.Size = new System.Drawing.Size(72, 13);
            this.lblDataSource2.TabIndex = 0;
            this.lblDataSource2.Text = "lblDataSource2";
            // 
            // frmAddEditComment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(318, 322);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmAddEditComment";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmAddEditComment";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.frmAddEditComment_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmAddEditComment_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteCommentDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCommentDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedCommentTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medCommentDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommentHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSeverity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCategory.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
