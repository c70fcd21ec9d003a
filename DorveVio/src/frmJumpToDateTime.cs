/*
 * A borderless, topmost popup that lets the user pick a target date and time inside a given range,
 * plus a time scale from a fixed list of thirteen entries, and then hands them back. The
 * constructor builds the controls, fills the scale list, preselects the caller's scale and limits
 * the date editor to the range. It throws if the range is empty. The jump button, or a
 * double-click on a scale, combines the date and time, caps the result at the maximum, records the
 * scale, sets Saved and closes; the close label closes with Saved false. Callers read Saved,
 * TargetDate and NewTimeMode once the form has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HazelnutLib2;

namespace DorveVio
{
    public class frmJumpToDateTime : XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PanelControl panelControl1;
        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl lblTargetDate;
        private DateEdit dteTargetDate;
        private TimeEdit tedTargetTime;
        private SimpleButton sbtJumpToDate;
        private LabelControl lblClose;
        private ListBoxControl lbcTimeMode;
        private LabelControl lblPreviousTimeMode;
        /// <summary>
        /// Becomes true only on the jump path, and the close label sets it back to false; closing
        /// the form any other way leaves it as it is.
        /// </summary>
        private bool _saved = false;

        /// <summary>
        /// Releases the designer's component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DorveVio.frmJumpToDateTime));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTargetDate = new DevExpress.XtraEditors.LabelControl();
            this.dteTargetDate = new DevExpress.XtraEditors.DateEdit();
            this.tedTargetTime = new DevExpress.XtraEditors.TimeEdit();
            this.lblClose = new DevExpress.XtraEditors.LabelControl();
            this.lbcTimeMode = new DevExpress.XtraEditors.ListBoxControl();
            this.sbtJumpToDate = new DevExpress.XtraEditors.SimpleButton();
            this.lblPreviousTimeMode = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteTargetDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTargetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedTargetTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcTimeMode)).BeginInit();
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
            this.panelControl1.Size = new System.Drawing.Size(250, 147);
            this.panelControl1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Controls.Add(this.lblTargetDate, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dteTargetDate, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tedTargetTime, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblClose, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbcTimeMode, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.sbtJumpToDate, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblPreviousTimeMode, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(246, 143);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // lblTargetDate
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblTargetDate, 2);
            this.lblTargetDate.Location = new System.Drawing.Point(3, 3);
            this.lblTargetDate.Name = "lblTargetDate";
            this.lblTargetDate.Size = new System.Drawing.Size(65, 13);
            this.lblTargetDate.TabIndex = 1;
            this.lblTargetDate.Text = "lblTargetDate";
            // 
            // dteTargetDate
            // 
            this.dteTargetDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dteTargetDate.EditValue = null;
            this.dteTargetDate.EnterMoveNextControl = true;
            this.dteTargetDate.Location = new System.Drawing.Point(3, 28);
            this.dteTargetDate.Name = "dteTargetDate";
            this.dteTargetDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteTargetDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteTargetDate.Size = new System.Drawing.Size(140, 20);
            this.dteTargetDate.TabIndex = 2;
            // 
            // tedTargetTime
            // 
            this.tedTargetTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tedTargetTime.EditValue = new System.DateTime(2010, 12, 15, 0, 0, 0, 0);
            this.tedTargetTime.EnterMoveNextControl = true;
            this.tedTargetTime.Location = new System.Drawing.Point(3, 53);
            this.tedTargetTime.Name = "tedTargetTime";
            this.tedTargetTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tedTargetTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.tedTargetTime.Size = new System.Drawing.Size(140, 20);
            this.tedTargetTime.TabIndex = 3;
            // 
            // lblClose
            // 
            this.lblClose.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblClose.Appearance.Image")));
            this.lblClose.Appearance.Options.UseImage = true;
            this.lblClose.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblClose.Location = new System.Drawing.Point(224, 3);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(19, 19);
            this.lblClose.TabIndex = 5;
            this.lblClose.Text = "      ";
            this.lblClose.Click += new System.EventHandler(this.lblClose_Click);
            // 
            // lbcTimeMode
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lbcTimeMode, 2);
            this.lbcTimeMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbcTimeMode.Location = new System.Drawing.Point(149, 28);
            this.lbcTimeMode.Name = "lbcTimeMode";
            this.tableLayoutPanel1.SetRowSpan(this.lbcTimeMode, 4);
            this.lbcTimeMode.Size = new System.Drawing.Size(94, 112);
            this.lbcTimeMode.TabIndex = 4;
            this.lbcTimeMode.DoubleClick += new System.EventHandler(this.lbcTimeMode_DoubleClick);
            // 
            // sbtJumpToDate
            // 
            this.sbtJumpToDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtJumpToDate.Location = new System.Drawing.Point(2, 101);
            this.sbtJumpToDate.Margin = new System.Windows.Forms.Padding(2);
            this.sbtJumpToDate.Name = "sbtJumpToDate";
            this.sbtJumpToDate.Size = new System.Drawing.Size(142, 40);
            this.sbtJumpToDate.TabIndex = 5;
            this.sbtJumpToDate.Text = "sbtJumpToDate";
            this.sbtJumpToDate.Click += new System.EventHandler(this.sbtJumpToDate_Click);
            // 
            // lblPreviousTimeMode
            // 
            this.lblPreviousTimeMode.Location = new System.Drawing.Point(3, 78);
            this.lblPreviousTimeMode.Name = "lblPreviousTimeMode";
            this.lblPreviousTimeMode.Size = new System.Drawing.Size(99, 13);
            this.lblPreviousTimeMode.TabIndex = 8;
            this.lblPreviousTimeMode.Text = "lblPreviousTimeMode";
            // 
            // frmJumpToDateTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 147);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmJumpToDateTime";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmJumpToDateTime";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteTargetDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTargetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedTargetTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcTimeMode)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Holds a zero-based list value while the form is open and a one-based scale after
        /// confirming. Before confirming, NewTimeMode returns the caller's value minus one.
        /// </summary>
        int _timeMode = -1;

        public frmJumpToDateTime(DateTime minDate, DateTime maxDate, DateTime selectedDate, int timeMode)
        {
            init(minDate, maxDate, selectedDate, timeMode);
        }

        private void init(DateTime minDate, DateTime maxDate, DateTime selectedDate, int timeMode)
        {
            InitializeComponent();
            // Callers count scales from 1 and list values from 0, so a timeMode of 5 selects value
            // 4, "1 hour". The click handler adds the 1 back.
            _timeMode = timeMode - 1;

            lblTargetDate.Text = Utils.getLocalizedString("TARGET_DATE");
            sbtJumpToDate.Text = Utils.getLocalizedString("JUMP_TO_DATE");

            // Each entry pairs its display text with a zero-based value equal to its list index,
            // running 0 to 12 from the shortest scale to the longest.
            lbcTimeMode.Items.Add(new ComboBoxPair("1 " + Utils.getLocalizedString("MINUTE_ABR"), 0));
            lbcTimeMode.Items.Add(new ComboBoxPair("5 " + Utils.getLocalizedString("MINUTE_ABR"), 1));
            lbcTimeMode.Items.Add(new ComboBoxPair("15 " + Utils.getLocalizedString("MINUTE_ABR"), 2));
            lbcTimeMode.Items.Add(new ComboBoxPair("30 " + Utils.getLocalizedString("MINUTE_ABR"), 3));
            lbcTimeMode.Items.Add(new ComboBoxPair("1 " + Utils.getLocalizedString("HOUR_ABR"), 4));
            lbcTimeMode.Items.Add(new ComboBoxPair("3 " + Utils.getLocalizedString("HOUR_ABR"), 5));
            lbcTimeMode.Items.Add(new ComboBoxPair("6 " + Utils.getLocalizedString("HOUR_ABR"), 6));
            lbcTimeMode.Items.Add(new ComboBoxPair("9 " + Utils.getLocalizedString("HOUR_ABR"), 7));
            lbcTimeMode.Items.Add(new ComboBoxPair("12 " + Utils.getLocalizedString("HOUR_ABR"), 8));
            lbcTimeMode.Items.Add(new ComboBoxPair("1 " + Utils.getLocalizedString("DAY_ABR"), 9));
            lbcTimeMode.Items.Add(new ComboBoxPair("7 " + Utils.getLocalizedString("DAYS_ABR"), 10));
            lbcTimeMode.Items.Add(new ComboBoxPair("30 " + Utils.getLocalizedString("DAYS_ABR"), 11));
            lbcTimeMode.Items.Add(new ComboBoxPair("365 " + Utils.getLocalizedString("DAYS_ABR"), 12));
            
            lblPreviousTimeMode.Text = "";
            
            // If no list value matches, nothing is selected and the current-scale label stays
            // empty.
            foreach (ComboBoxPair comboBoxPair in lbcTimeMode.Items)
            {
                // Compares the two values as text, so the match works whatever numeric type Value
                // holds.
                if (comboBoxPair.Value.ToString() == _timeMode.ToString())
                {
                    lbcTimeMode.SelectedItem = comboBoxPair;
                    lblPreviousTimeMode.Text = "(" + Utils.getLocalizedString("CURRENT_MODE") + ": " + comboBoxPair.Text + ")";
                    break;
                }
            }

            // A range where minDate equals or exceeds maxDate is rejected with an exception.
            if (minDate < maxDate)
            {
                // These limits restrict which days the date editor accepts, not the time of day.
                dteTargetDate.Properties.MinValue = minDate;
                dteTargetDate.Properties.MaxValue = maxDate;

                if (selectedDate >= minDate && selectedDate <= maxDate)
                {
                    dteTargetDate.Properties.ShowToday = true;
                    dteTargetDate.EditValue = selectedDate;
                    // The time editor gets the full DateTime, but only its hours, minutes and
                    // seconds are read back on confirm.
                    tedTargetTime.EditValue = selectedDate;
                }
                else
                {
                    // An out-of-range selectedDate falls back to the last allowed day; the time
                    // editor keeps its midnight default.
                    dteTargetDate.Properties.ShowToday = false;
                    dteTargetDate.EditValue = maxDate;
                }
                // TargetDate reports minDate until the user confirms.
                _targetDate = minDate;
            }
            else
            {
                // A plain exception with no message.
                throw new Exception();
            }
        }

        private void sbtJumpToDate_Click(object sender, EventArgs e)
        {
            // If the date editor has been cleared, EditValue is null and Convert returns
            // DateTime.MinValue, so the day becomes 1 January of year 1.
            DateTime d1 = Convert.ToDateTime(dteTargetDate.EditValue);
            DateTime d2 = Convert.ToDateTime(tedTargetTime.EditValue);
            // Takes the day from the date editor and hours, minutes and seconds from the time
            // editor; milliseconds are dropped.
            _targetDate = new DateTime(d1.Year, d1.Month, d1.Day, d2.Hour, d2.Minute, d2.Second);

            // The date editor limits only the day, so the time can pass the maximum. With a
            // maximum of 10:30, choosing 14:00 that day yields 10:30.
            if (_targetDate > dteTargetDate.Properties.MaxValue)
            {
                _targetDate = dteTargetDate.Properties.MaxValue;
            }
            ComboBoxPair selectedPair = lbcTimeMode.SelectedItem as ComboBoxPair;
            // With value 4 selected, NewTimeMode becomes 5. With nothing selected, the stored
            // zero-based value gets its 1 back, which restores the caller's scale.
            _timeMode = (selectedPair != null ? Convert.ToInt32(selectedPair.Value) : _timeMode) + 1;
            // Set before Close, so it already reads true when the form has closed.
            _saved = true;
            Close();
        }

        /// <summary>
        /// True only after the user has confirmed with the button or by double-clicking a scale.
        /// </summary>
        public bool Saved
        {
            get { return _saved; }
        }

        private DateTime _targetDate;
        /// <summary>
        /// The confirmed date and time, capped at the range maximum; minDate if the user never
        /// confirmed.
        /// </summary>
        public DateTime TargetDate
        {
            get { return _targetDate; }
        }

        public int NewTimeMode
        {
            get { return _timeMode; }
        }

        /// <summary>
        /// The form has no border or title bar, so this label is the only shown way to dismiss it
        /// without confirming.
        /// </summary>
        private void lblClose_Click(object sender, EventArgs e)
        {
            _saved = false;
            Close();
        }

        private void lbcTimeMode_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a scale confirms at once, like pressing the jump button.
            if (lbcTimeMode.SelectedItem != null && lbcTimeMode.SelectedItem.GetType() == typeof(ComboBoxPair))
            {
                // Passes on the list's sender and arguments, which the jump handler does not read.
                sbtJumpToDate_Click(sender, e);
            }
        }
    }
}
