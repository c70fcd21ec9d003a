/*
 * Shows a borderless wait dialog with a title, a text line and a marquee bar while a worker thread
 * runs. It then closes itself and reports through TaskFinished, TaskTimedOut and UserAbort how the
 * wait ended. When the form is shown, waitForThread starts the worker and polls it on the UI
 * thread, pumping messages with Application.DoEvents. Polling stops when the thread ends, when the
 * deadline set at construction passes, or when an abort or close clears _workThread. Other threads
 * change the text or close the form through setDescText and closeWaitForm, which marshal onto the
 * UI thread with Invoke. setInfoMode turns the dialog into a timed message: its own countdown
 * thread replaces the worker and an OK button replaces the bar.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;

namespace DorveVio {
    public class frmWaiting : XtraForm {
        Thread _workThread = null;
        /// <summary>
        /// Only init and setInfoMode read this, turning it into timeOutTime; changing it later does
        /// not move the deadline.
        /// </summary>
        double TIMEOUT = 1500; //seconds
        DateTime timeOutTime;

        /// <summary>
        /// Set by setDelay; while true the form stays minimized and waitForThread skips the
        /// duration display until delayedTime passes.
        /// </summary>
        bool delayed = false;
        DateTime delayedTime;

        bool displayDuration = false;

        //true if task finished normally
        private bool _taskFinished = false;
        private bool _userAbort = false;
        private bool _taskTimedOut = false;

        private string descText = "";
        /// <summary>
        /// Stays at year 1 until waitForThread records when the worker was started; the duration
        /// display measures from it.
        /// </summary>
        private DateTime threadStart = new DateTime(1, 1, 1);

        public DelegateSetDescText dlgSetDescText;
        public DelegateCloseWaitForm dlgCloseForm;

        private bool _playTheFlea;

        private IContainer components = null;
        private PanelControl panelControl1;
        private TableLayoutPanel tableLayoutPanel2;
        private LabelControl lblText;
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        private LabelControl lblHeader;
        private LabelControl labelControl1;
        private SimpleButton sbtAbort;
        private SimpleButton simpleButton1;

        public frmWaiting(string title, string text) {
            init(title, text, null, TIMEOUT);
        }

        public frmWaiting(string title, string text, Thread workThread) {
            init(title, text, workThread, TIMEOUT);
        }
        public frmWaiting(string title, string text, Thread workThread, double timeout) {
            init(title, text, workThread, timeout);
        }

        /// <summary>
        /// Call after construction and before the form is shown. It resets the deadline to duration
        /// seconds from now and swaps in dummyTask as the worker, so Shown runs a countdown instead
        /// of real work. The bar is removed and the OK button moved into the middle column of row
        /// 4; clicking it aborts like sbtAbort.
        /// </summary>
        public void setInfoMode(int duration) {
            TIMEOUT = duration;
            timeOutTime = DateTime.Now.AddSeconds(TIMEOUT);

            _workThread = new Thread(new ThreadStart(dummyTask));

            tableLayoutPanel2.Controls.Remove(marqueeProgressBarControl1);
            tableLayoutPanel2.SetColumn(simpleButton1, 1);
            simpleButton1.Visible = true;
            marqueeProgressBarControl1.Visible = false;
        }

        public void toggleAbortButton() {
            sbtAbort.Visible = !sbtAbort.Visible;
        }

        public delegate void DelegateSetDescText(string text);
        /// <summary>
        /// Callable from any thread: off the UI thread it re-enters itself through dlgSetDescText,
        /// where InvokeRequired is false and the label is set. Invoke failures are logged, not
        /// thrown. descText is left unchanged, so with DisplayDuration on, the next poll overwrites
        /// this text.
        /// </summary>
        public void setDescText(string text) {
            if (lblText.InvokeRequired) {
                try {
                    Invoke(dlgSetDescText, new object[] { text });
                }
                catch (Exception ex) {
                    string err = ex.Message;
                    SysaTiaError ecErr = new SysaTiaError("frmWaiting", "etDescText", err);
                    SysaTiaErrors.addError(ecErr);
                }
            }
            else {
                lblText.Text = text;
            }
        }

        public bool DisplayDuration {
            get {
                return displayDuration;
            }
            set {
                displayDuration = value;
            }
        }

        /// <summary>
        /// When true, Shown starts the main form's PlayTheFlea and FormClosing stops it; Ctrl+Alt+S
        /// calls the stop method regardless of this flag.
        /// </summary>
        public bool PlayTheFlea {
            get { return _playTheFlea; }
            set { _playTheFlea = value; }
        }

        //******************************************************************************
        // INIT
        //******************************************************************************
        private void init(string title, string text, Thread workThread, double timeout) {
            // The deadline is fixed below, so the timeout runs from construction, not from the
            // worker's start: a form built with timeout 60 and shown 5 seconds later gives the
            // worker about 55 seconds.
            dlgSetDescText = new DelegateSetDescText(setDescText);
            dlgCloseForm = new DelegateCloseWaitForm(closeWaitFormInternal);
            Application.DoEvents();

            InitializeComponent();

            // Must follow InitializeComponent, which loads the default logo from resources.
            if (Global.isOEM()) {
                labelControl1.Appearance.Image = Images.splashLogoOEM2;
            }

            this.Text = title;
            //set description text
            lblText.Text = text;
            descText = text;
            //set header text
            lblHeader.Text = title;

            //timeout after how many seconds?
            TIMEOUT = timeout;
            //thread to work in
            _workThread = workThread;
            //timeout after TIMEOUT seconds
            timeOutTime = DateTime.Now.AddSeconds(TIMEOUT);
        }

        //internal function
        private void closeWaitFormInternal() {
            Close();
        }

        public void closeWaitForm() {
            // Off the UI thread the close is marshalled through Invoke. Closing raises FormClosed,
            // which clears _workThread and so ends the waitForThread loop.
            if (InvokeRequired) {
                Invoke(dlgCloseForm);
            }
            else {
                Close();
            }
        }

        //******************************************************************************
        // WAIT FOR THREAD TO RETURN OR TIMEOUT
        //******************************************************************************
        public void waitForThread() {
            // Runs inside the Shown handler and returns only when the wait ends; the UI stays
            // responsive only through the DoEvents at the bottom, so the loop spins without
            // sleeping. The loop also ends when the abort button or FormClosed clears _workThread
            // during DoEvents. An exception from Start, such as starting a thread twice, lands in
            // the outer catch and just closes the form.
            try {
                threadStart = DateTime.Now;

                _workThread.Start();

                while (_workThread != null) {
                    //don't hang as Show() is async!                    
                    try {
                        //is thread still busy?
                        if (!_workThread.IsAlive) {
                            // Only this path sets TaskFinished; timeout, abort and outside close
                            // leave it false.
                            _taskFinished = true;
                            break;
                        }

                        //have we timed out?
                        if (DateTime.Now >= timeOutTime) {
                            // The worker is only released, not interrupted; clearing _workThread
                            // ends the loop after this pass.
                            _taskFinished = false;
                            _taskTimedOut = true;
                            delayed = false;

                            _workThread = null;

                            Close();
                        }
                        else {
                            // While a delay is pending the duration text is not refreshed; the
                            // window is restored once delayedTime passes.
                            if (delayed) {
                                if (DateTime.Now >= delayedTime) {
                                    WindowState = FormWindowState.Normal;
                                    delayed = false;
                                }
                            }
                            else {
                                //show duration since start
                                if (displayDuration) {
                                    DateTime now = DateTime.Now;
                                    TimeSpan duration = now.Subtract(threadStart);

                                    // Hours show as 00 below one hour, otherwise as whole hours
                                    // padded to at least two digits: 3725 seconds gives 01:02:05,
                                    // and 100 hours 5 seconds gives 100:00:05.
                                    string hours = "00";
                                    if (duration.TotalMinutes >= 60) {
                                        hours = ((int)duration.TotalHours).ToString();
                                        if (hours.Length < 2) {
                                            hours = ((int)duration.TotalHours).ToString("D2");
                                        }
                                    }

                                    string time = hours + ":" + duration.Minutes.ToString("D2") + ":" + duration.Seconds.ToString("D2");

                                    // Rebuilt from descText each pass, so the original text stays
                                    // and only the bracketed duration line changes.
                                    lblText.Text = descText + "\r\n(" + HazelnutLib2.Utils.getLocalizedString("DURATION") + ": " + time + ")";
                                }
                            }
                        }
                    }
                    catch (Exception ex) {
                        // A failing pass is logged and polling continues.
                        var err = ex.Message;
                        SysaTiaError ecErr = new SysaTiaError("frmWaiting", "waitForThread", err);
                        SysaTiaErrors.addError(ecErr);
                    }

                    //don't block main thread!
                    Application.DoEvents();
                }

                Close();
            }
            catch (Exception) {
                Close();
            }
        }

        /// <summary>
        /// Countdown worker for info mode, running on its own thread. It captures the label text
        /// once and ensures it ends in a line break. Every second it rewrites the label through
        /// setDescText with the whole seconds left, since the cast truncates: 8.99 seconds left
        /// shows 8s. An interrupt from the abort or OK button throws in Sleep, and the catch turns
        /// that into a loop exit.
        /// </summary>
        private void dummyTask() {
            string text = "";
            while (DateTime.Now < timeOutTime) {
                try {
                    Thread.Sleep(1000);//one second
                    if (text == "") {
                        text = lblText.Text;
                    }

                    if (!text.EndsWith("\r\n")) {
                        text += "\r\n";
                    }

                    int timeLeft = (int)(timeOutTime - DateTime.Now).TotalSeconds;

                    setDescText(text + HazelnutLib2.Utils.getLocalizedString("WINDOW_CLOSES_AUTOMATICALLY_IN") + "  " + timeLeft.ToString() + "s");
                }
                catch (Exception) {
                    break;
                }
            }
        }

        /// <summary>
        /// The delay is in milliseconds, unlike the timeout in seconds; waitForThread restores the
        /// minimized form after it unless the deadline comes first.
        /// </summary>
        public void setDelay(double delay) {
            this.WindowState = FormWindowState.Minimized;
            delayed = true;
            delayedTime = DateTime.Now.AddMilliseconds(delay);
        }

        private void frmWaiting_Shown(object sender, EventArgs e) {
            // Only a form with a worker runs the wait loop; one built without a thread stays open
            // until closed from outside, e.g. by closeWaitForm.
            if (_workThread != null) {
                if (PlayTheFlea) {
                    if(Global.MainForm != null) {
                        Global.MainForm.PlayTheFlea();
                    }
                }
                waitForThread();
            }
        }

        private void frmWaiting_FormClosed(object sender, FormClosedEventArgs e) {
            // Clearing the reference is what stops the waitForThread loop when the form is closed
            // from outside while it polls.
            if (_workThread != null) {
                _workThread = null;
            }
        }

        private void sbtAbort_Click(object sender, EventArgs e) {
            // Interrupt only reaches the worker when it blocks in Sleep, Wait or Join. Clearing
            // _workThread ends the polling loop right away, so the dialog closes even if the
            // worker keeps running, and UserAbort records the choice.
            if (_workThread != null) {
                try {
                    _userAbort = true;
                    _workThread.Interrupt();
                }
                catch (Exception ex) {
                    var err = ex.Message;
                    SysaTiaError ecErr = new SysaTiaError("frmWaiting", "sbtAbort_Click", err);
                    SysaTiaErrors.addError(ecErr);
                }

                _workThread = null;
            }
        }

        public bool TaskFinished {
            get { return _taskFinished; }
        }

        public bool TaskTimedOut {
            get { return _taskTimedOut; }
        }

        public bool UserAbort {
            get { return _userAbort; }
        }

        /// <summary>
        /// Workaround for odd button look
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e) {
            sbtAbort_Click(sender, e);
        }

        private void frmWaiting_FormClosing(object sender, FormClosingEventArgs e) {
            if (PlayTheFlea) {
                if (Global.MainForm != null) {
                    Global.MainForm.StopPlayingTheFlea();
                }
            }
        }

        private void frmWaiting_KeyUp(object sender, KeyEventArgs e) {
            // KeyPreview is set in InitializeComponent, so this fires for keys on any child
            // control; the dialog itself stays open.
            if (e.Control && e.Alt) {
                if (e.KeyCode == Keys.S) {
                    if(Global.MainForm != null) {
                        Global.MainForm.StopPlayingTheFlea();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a three-column, six-row table: the logo spans the left column, the header sits
        /// in row 1, the text in row 3 and the bar in row 4 of the middle column, with the hidden
        /// abort and OK buttons in the right column.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmWaiting));
            this.panelControl1 = new PanelControl();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.lblText = new LabelControl();
            this.marqueeProgressBarControl1 = new MarqueeProgressBarControl();
            this.lblHeader = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.sbtAbort = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tableLayoutPanel2);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(450, 200);
            this.panelControl1.TabIndex = 5;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = Color.White;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28.92377F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 65.47086F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5.605381F));
            this.tableLayoutPanel2.Controls.Add(this.lblText, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.marqueeProgressBarControl1, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblHeader, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtAbort, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.simpleButton1, 2, 4);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(2, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 17.5F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 15.30612F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 4.081633F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 17.5F));
            this.tableLayoutPanel2.Size = new Size(446, 196);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblText
            // 
            this.lblText.Anchor = AnchorStyles.None;
            this.lblText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblText.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblText.Location = new Point(158, 75);
            this.lblText.Name = "lblText";
            this.lblText.Size = new Size(231, 43);
            this.lblText.TabIndex = 3;
            this.lblText.Text = "labelControl1";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.Anchor = AnchorStyles.None;
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new Point(158, 129);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new Size(231, 23);
            this.marqueeProgressBarControl1.TabIndex = 2;
            // 
            // lblHeader
            // 
            this.lblHeader.Anchor = AnchorStyles.None;
            this.lblHeader.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.lblHeader.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblHeader.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblHeader.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblHeader.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblHeader.Location = new Point(158, 42);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(231, 13);
            this.lblHeader.TabIndex = 4;
            this.lblHeader.Text = "labelControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.labelControl1.Appearance.Image = ((Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1.Location = new Point(9, 37);
            this.labelControl1.Name = "labelControl1";
            this.tableLayoutPanel2.SetRowSpan(this.labelControl1, 5);
            this.labelControl1.Size = new Size(116, 120);
            this.labelControl1.TabIndex = 5;
            // 
            // sbtAbort
            // 
            this.sbtAbort.AllowFocus = false;
            this.sbtAbort.Appearance.BackColor = Color.White;
            this.sbtAbort.Appearance.Options.UseBackColor = true;
            this.sbtAbort.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sbtAbort.Dock = DockStyle.Fill;
            this.sbtAbort.Image = Images.error16;
            this.sbtAbort.Location = new Point(420, 0);
            this.sbtAbort.Margin = new Padding(0);
            this.sbtAbort.Name = "sbtAbort";
            this.sbtAbort.Size = new Size(26, 34);
            this.sbtAbort.TabIndex = 6;
            this.sbtAbort.Visible = false;
            this.sbtAbort.Click += new EventHandler(this.sbtAbort_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Dock = DockStyle.Fill;
            this.simpleButton1.Location = new Point(423, 124);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(20, 33);
            this.simpleButton1.TabIndex = 7;
            this.simpleButton1.Text = "OK";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // frmWaiting
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(450, 200);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmWaiting";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "frmWaiting";
            this.FormClosing += new FormClosingEventHandler(this.frmWaiting_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.frmWaiting_FormClosed);
            this.Shown += new EventHandler(this.frmWaiting_Shown);
            this.KeyUp += new KeyEventHandler(this.frmWaiting_KeyUp);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
