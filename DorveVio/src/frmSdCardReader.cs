/*
 * A dialog that lets the user choose a time window of logged data on an SD card and start its
 * transfer, then shows the progress. The constructor sends the device agent a timespan request and
 * holds a modal wait dialog open until the "to" range reply closes it. _displayAgent_DataReceived
 * handles every reply by its identifier: the range bounds limit the date pickers, progress
 * messages update the bar and the sector and time estimates, and the finish message swaps in the
 * summary panel. The Read button starts the retrieval that matches _mode, and closing the form
 * unsubscribes the handler, first offering to abort a running transfer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmSdCardReader : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Event source for every device reply; the handler is subscribed in init and removed in
        /// frmSdCardReader_FormClosing.
        /// </summary>
        private HazelnutDisplayAgent _displayAgent;

        /// <summary>
        /// Set when the Read button starts a transfer; the progress and finish elapsed times are
        /// measured from it.
        /// </summary>
        private DateTime _startTime;
        /// <summary>
        /// Both stay -1 until the first progress message arrives; they are divided by 512 for
        /// display, so a finish with no progress shows -1/512 = 0 sectors.
        /// </summary>
        private int done = -1;
        private int todo = -1;

        /// <summary>
        /// Both start at the current time and are replaced by the parsed device replies.
        /// </summary>
        private DateTime _fromDate;
        private DateTime _toDate;

        /// <summary>
        /// The range is applied to the pickers only when both of these are true.
        /// </summary>
        private bool _fromDateReceived;
        private bool _toDateReceived;

        /// <summary>
        /// Once _datesProcessed is set, later range replies are ignored; _rangeReceived is set by
        /// any "to" reply, even one that applied no range.
        /// </summary>
        private bool _datesProcessed;
        private bool _rangeReceived;

        /// <summary>
        /// Exists only for the wait during init; the handler closes it only while it is visible.
        /// </summary>
        private frmWaiting _waitForm;
        /// <summary>
        /// 0 selects the first log; in init any other value requests the second log's timespan, but
        /// the Read button handles only 0 and 1.
        /// </summary>
        private int _mode;

        public DelegateDisplayAgentDataReceived DisplayAgentDataReceived;

        /// <summary>
        /// Defaults to mode 0, the first log.
        /// </summary>
        public frmSdCardReader(HazelnutDisplayAgent hda)
        {
            init(hda, 0);
        }

        public frmSdCardReader(HazelnutDisplayAgent hda, int mode)
        {
            init(hda, mode);
        }

        /// <summary>
        /// Controls must exist before they are set, and the handler must be subscribed before the
        /// request is flushed so that a reply arriving during the flush is not lost.
        /// </summary>
        private void init(HazelnutDisplayAgent hda, int mode)
        {
            InitializeComponent();

            _fromDate = System.DateTime.Now;
            dteFromDate.EditValue = _fromDate;
            // Until the real range arrives, the from picker spans only the last five minutes and
            // the to picker is pinned to now.
            dteFromDate.Properties.MinValue = _fromDate.AddMinutes(-5);
            dteFromDate.Properties.MaxValue = _fromDate;

            lblEarliestDate.Text = "";
            lblEarliestTime.Text = "";

            lblLatestDate.Text = "";
            lblLatestTime.Text = "";

            _toDate = System.DateTime.Now;
            dteToDate.EditValue = _toDate;
            dteToDate.Properties.MinValue = _toDate;
            dteToDate.Properties.MaxValue = _toDate;
            
            _displayAgent = hda;
            _displayAgent.DataReceived += _displayAgent_DataReceived;

            _mode = mode;
            // Both modes request a timespan, but the handler reads the reply under the same range
            // identifiers for either mode.
            if (_mode == 0)
            {
                // The request is queued with value "0" and sent at once by the flush.
                _displayAgent.ParentAgent.proposeChange("DETERMINE_SD_CARD_DLOG_TIMESPAN_A", new HazelnutParameterData("DETERMINE_SD_CARD_DLOG_TIMESPAN_A", "DETERMINE_SD_CARD_DLOG_TIMESPAN_A", "", -1, "0", true));
                _displayAgent.ParentAgent.flushPendingChange("DETERMINE_SD_CARD_DLOG_TIMESPAN_A");
            }
            else
            {
                _displayAgent.ParentAgent.proposeChange("DETERMINE_SD_CARD_DLOG2_TIMESPAN_A", new HazelnutParameterData("DETERMINE_SD_CARD_DLOG2_TIMESPAN_A", "DETERMINE_SD_CARD_DLOG2_TIMESPAN_A", "", -1, "0", true));
                _displayAgent.ParentAgent.flushPendingChange("DETERMINE_SD_CARD_DLOG2_TIMESPAN_A");
            }

            // The abort button on the wait form is toggled before it is shown.
            _waitForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("DETERMINING_DATA_RANGE"));
            _waitForm.toggleAbortButton();
            _waitForm.StartPosition = FormStartPosition.CenterParent;
            // This blocks the constructor until the to-date reply closes the dialog, unless that
            // reply already came during the flush.
            if (!_rangeReceived)
                _waitForm.ShowDialog(this);
            // Runs whether or not the dialog was shown, since the wait is over once the range
            // reply has been handled.
            _waitForm.Dispose();

            Text = Utils.getLocalizedString("READ_SD_CARD_DATA");
            labelControl1.Text = Utils.getLocalizedString("FROM");
            lblEarliestDateCaption.Text = Utils.getLocalizedString("EARLIEST_DATE");
            labelControl2.Text = Utils.getLocalizedString("TO");
            lblLatestDateCaption.Text = Utils.getLocalizedString("LATEST_DATE");
            sbtRetrieveData.Text = Utils.getLocalizedString("READ_DATA");
            labelControl3.Text = Utils.getLocalizedString("PLEASE_WAIT_READING_DATA");
            
            lblCurrentlyHeader.Text = Utils.getLocalizedString("CURRENTLY");
            // The progress headers stay hidden until a transfer starts.
            lblCurrentlyHeader.Visible = false;
            lblRemainingHeader.Text = Utils.getLocalizedString("REMAINING");
            lblRemainingHeader.Visible = false;
            lblTotalHeader.Text = Utils.getLocalizedString("TOTAL");
            lblTotalHeader.Visible = false;
            lblSectorsHeader.Text = Utils.getLocalizedString("SECTORS");
            lblSectorsHeader.Visible = false;
            lblTimeHeader.Text = Utils.getLocalizedString("TIME");
            lblTimeHeader.Visible = false;

            lblTimeCurrently.Text = "";
            lblTimeRemaining.Text = "";
            lblTimeTotal.Text = "";

            lblSectorsCurrently.Text = "";
            lblSectorsTotal.Text = "";
            lblSectorsRemaining.Text = "";
            lblTimeTotal.Text = "";

            sbtFinished.Text = Utils.getLocalizedString("OK");
            
            // Minimum and maximum are equal, which fixes the size; the form grows to 340 high
            // during a transfer and settles at 260 when finished.
            MinimumSize = new System.Drawing.Size(420, 225);
            MaximumSize = new System.Drawing.Size(420, 225);
            Size = new System.Drawing.Size(420, 225);
        }

        /// <summary>
        /// The event arguments are used only for the identifier; each value is read back through
        /// extractSingleParameter.
        /// </summary>
        private void _displayAgent_DataReceived(object sender, HazelnutDataReceivedEventArgs e)
        {
            if (e.Identifier == "SD_CARD_DLOG_RANGE_FROM_A")
            {
                // Only the first complete range is used; replies after _datesProcessed are
                // ignored.
                if (!_datesProcessed)
                {
                    HazelnutParameterData hpd = _displayAgent.ParentAgent.extractSingleParameter("SD_CARD_DLOG_RANGE_FROM_A");
                    if (hpd != null)
                        if (hpd.CurrentValue != null)
                        {
                            DateTime parsedFrom;
                            // The current culture is tried first and German formatting second; if
                            // both fail, _fromDate keeps the current time and _fromDateReceived
                            // stays false, so no range is applied.
                            if (DateTime.TryParse(hpd.CurrentValue.ToString(), out parsedFrom)
                                || DateTime.TryParse(hpd.CurrentValue.ToString(),
                                                     System.Globalization.CultureInfo.GetCultureInfo("DE-de"),
                                                     System.Globalization.DateTimeStyles.AssumeLocal,
                                                     out parsedFrom))
                            {
                                _fromDate = parsedFrom;
                                _fromDateReceived = true;
                            }
                        }
                }
            }
            else if (e.Identifier == "SD_CARD_DLOG_RANGE_TO_A")
            {
                if (!_datesProcessed)
                {
                    HazelnutParameterData hpd1 = _displayAgent.ParentAgent.extractSingleParameter("DETERMINE_SD_CARD_DLOG_TIMESPAN_A");
                    HazelnutParameterData hpd = _displayAgent.ParentAgent.extractSingleParameter("SD_CARD_DLOG_RANGE_TO_A");
                    if (hpd != null)
                        if (hpd.CurrentValue != null)
                        {
                            // Parses straight into _toDate; if both cultures fail, the exception
                            // leaves the handler before _rangeReceived is set, so this reply does
                            // not close the wait dialog.
                            bool success = DateTime.TryParse(hpd.CurrentValue.ToString(), out _toDate);
                            if (!success)
                            {
                                success = DateTime.TryParse(hpd.CurrentValue.ToString(),
                                                        System.Globalization.CultureInfo.GetCultureInfo("DE-de"),
                                                        System.Globalization.DateTimeStyles.AssumeLocal,
                                                        out _toDate);
                                if (!success)
                                    throw new Exception();

                            }

                            _toDateReceived = true;
                        }

                    // The range is applied only in this branch, so the "from" reply has to be
                    // handled before the "to" reply; both pickers are then bounded to [from, to].
                    if (_fromDateReceived && _toDateReceived)
                    {
                        _datesProcessed = true;                        

                        dteFromDate.EditValue = _fromDate;
                        dteFromDate.Properties.MinValue = _fromDate;
                        dteFromDate.Properties.MaxValue = _toDate;

                        lblEarliestDate.Text = _fromDate.ToLongDateString() + ", " + _fromDate.ToShortTimeString(); 

                        dteToDate.EditValue = _toDate;
                        dteToDate.Properties.MinValue = _fromDate;
                        dteToDate.Properties.MaxValue = _toDate;

                        lblLatestDate.Text = _toDate.ToLongDateString() + ", " + _toDate.ToShortTimeString(); 
                    }

                    // Set even when no range was applied, so the wait ends and the pickers keep
                    // their placeholder limits.
                    _rangeReceived = true;
                    // If the reply came during the flush, the dialog was never shown, and init
                    // sees _rangeReceived and skips ShowDialog.
                    if (_waitForm != null && _waitForm.Visible)
                    {
                        _waitForm.closeWaitForm();
                    }
                }
            }
            else if (e.Identifier == "SD_CARD_READ_PROGRESS_A")
            {
                HazelnutParameterData hpd = _displayAgent.ParentAgent.extractSingleParameter("SD_CARD_READ_PROGRESS_A");
                if (hpd != null)
                {
                    int[] ia = new int[3];
                    try
                    {
                        ia = (int[])hpd.CurrentValue;
                    }
                    catch (Exception)
                    {
                        ia = new int[1];
                    }
                    if (ia.Length == 3)
                    {
                        progressBarControl1.Properties.Maximum = ia[1];
                        progressBarControl1.Properties.Minimum = ia[0];
                        progressBarControl1.EditValue = ia[2];
                        progressBarControl1.Refresh();

                        done = ia[1] - ia[0] - (ia[1] - ia[2]);
                        todo = ia[1] - ia[0];
                    }
                    else if (ia.Length == 5)
                    {
                        progressBarControl1.Properties.Maximum = ia[4];
                        progressBarControl1.Properties.Minimum = 0;
                        progressBarControl1.EditValue = ia[3];
                        progressBarControl1.Refresh();

                        done = ia[3];
                        todo = ia[4];
                    }

                    // Integer division truncates, so partial sectors are not shown.
                    lblSectorsCurrently.Text = (done/512).ToString();
                    lblSectorsTotal.Text = (todo/512).ToString();
                    lblSectorsRemaining.Text = ((todo-done)/512).ToString();

                    DateTime now = DateTime.Now;
                    TimeSpan d = now.Subtract(_startTime);
                    // Adding the span to DateTime.MinValue formats it as a time of day, so spans
                    // of a day or more wrap around.
                    lblTimeCurrently.Text = DateTime.MinValue.Add(d).ToLongTimeString();

                    // Skips the estimate until there is progress, which avoids dividing by zero.
                    if (done > 0 && todo > 0)
                    {
                        try
                        {
                            lblTimeTotal.Text = DateTime.MinValue.Add(new TimeSpan((d.Ticks / done) * todo)).ToLongTimeString();
                            DateTime dd = DateTime.MinValue.Add(new TimeSpan((d.Ticks / done) * todo));
                            // DateTime.MinValue has zero ticks, so dd.Ticks is the estimated
                            // total; once elapsed time passes the estimate, remaining shows zero.
                            if (d.Ticks <= dd.Ticks)
                                lblTimeRemaining.Text = dd.Subtract(d).ToLongTimeString();
                            else
                                lblTimeRemaining.Text = new DateTime(0).ToLongTimeString();
                        }
                        catch (Exception)
                        {
                            lblTimeTotal.Text = "ERR";
                            lblTimeRemaining.Text = "ERR";                            
                        }
                    }

                    // Repaints the whole form so the new values appear straight away.
                    Refresh();
                }
            }
            else if (e.Identifier == "SD_CARD_READ_FINISHED_A")
            {
                // Hides the progress view and grows the form to 260 high to show pnlFinished.
                progressBarControl1.Visible = false;

                MaximumSize = new System.Drawing.Size(420, 260);
                Size = new System.Drawing.Size(420, 260);
                MinimumSize = new System.Drawing.Size(420, 260);

                // The summary combines the last done value with the elapsed time since the Read
                // click.
                DateTime now = DateTime.Now;
                TimeSpan d = now.Subtract(_startTime);
                
                pnlFinished.Visible = true;

                lblFinished.Text =
                    Utils.getLocalizedString("DATA_TRANSFER_FINISHED") + 
                    ", " + (done / 512).ToString() + " " + Utils.getLocalizedString("SECTORS") + " / " + 
                    DateTime.MinValue.Add(d).ToLongTimeString() + " " + Utils.getLocalizedString("HRS");

                lblTimeHeader.Visible = false;
                lblSectorsHeader.Visible = false;
                lblCurrentlyHeader.Visible = false;
                lblTotalHeader.Visible = false;
                lblRemainingHeader.Visible = false;

                lblTimeCurrently.Visible = false;
                lblTimeRemaining.Visible = false;
                lblTimeTotal.Visible = false;

                lblSectorsCurrently.Visible = false;
                lblSectorsTotal.Visible = false;
                lblSectorsRemaining.Visible = false;
                lblTimeTotal.Visible = false;
            }
        }

        private void AgentHasNewData(object sender, HazelnutDataAgentRefreshEventArgs e)
        {
            
        }

        /// <summary>
        /// A blank database server setting shows an error and sends no request.
        /// </summary>
        private void sbtRetrieveData_Click(object sender, EventArgs e)
        {
            bool readData = true;

            if (_displayAgent.ParentMonitor.DataLogger.DatabaseServer.Trim() == "")
            {
                XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_ERROR_NO_DATABASE"), Utils.getLocalizedString("ERROR"), MessageBoxButtons.OK);
                readData = false;
            }

            if (readData)
            {
                // Set before the request goes out so the elapsed time covers the whole transfer.
                _startTime = System.DateTime.Now;

                // Nothing in this class re-enables these inputs, so each form instance runs one
                // transfer.
                dteFromDate.Enabled = false;
                tedFromTime.Enabled = false;
                dteToDate.Enabled = false;
                tedToTime.Enabled = false;
                sbtRetrieveData.Enabled = false;

                progressBarControl1.EditValue = 0;
                progressBarControl1.Visible = true;

                MinimumSize = new System.Drawing.Size(420, 340);
                MaximumSize = new System.Drawing.Size(420, 340);
                Size = new System.Drawing.Size(420, 340);

                labelControl3.Text = Utils.getLocalizedString("PLEASE_WAIT_READING_DATA");
                labelControl3.Visible = true;

                lblTimeHeader.Visible = true;
                lblSectorsHeader.Visible = true;
                lblCurrentlyHeader.Visible = true;
                lblTotalHeader.Visible = true;
                lblRemainingHeader.Visible = true;

                lblTimeCurrently.Visible = true;
                lblTimeRemaining.Visible = true;
                lblTimeTotal.Visible = true;

                lblSectorsCurrently.Visible = true;
                lblSectorsTotal.Visible = true;
                lblSectorsRemaining.Visible = true;
                lblTimeTotal.Visible = true;

                // The date comes from the date pickers and the time from the time editors, at
                // whole seconds; from date 2020-03-01 and time 08:30:15 give 2020-03-01 08:30:15.
                DateTime dtFrom = Convert.ToDateTime(dteFromDate.EditValue);
                DateTime dtFromTime = Convert.ToDateTime(tedFromTime.EditValue);

                DateTime dtTo = Convert.ToDateTime(dteToDate.EditValue);
                DateTime dtToTime = Convert.ToDateTime(tedToTime.EditValue);

                // Only modes 0 and 1 send a request; any other mode switches to the progress
                // layout without starting a transfer.
                if (_mode == 0)
                    _displayAgent.ParentMonitor.retrieveDataLog(
                        new DateTime(
                            dtFrom.Year,
                            dtFrom.Month,
                            dtFrom.Day,
                            dtFromTime.Hour,
                            dtFromTime.Minute,
                            dtFromTime.Second),
                        new DateTime(
                            dtTo.Year,
                            dtTo.Month,
                            dtTo.Day,
                            dtToTime.Hour,
                            dtToTime.Minute,
                            dtToTime.Second));
                else if (_mode == 1)
                    _displayAgent.ParentMonitor.retrieveDataLog2(
                        new DateTime(
                            dtFrom.Year,
                            dtFrom.Month,
                            dtFrom.Day,
                            dtFromTime.Hour,
                            dtFromTime.Minute,
                            dtFromTime.Second),
                        new DateTime(
                            dtTo.Year,
                            dtTo.Month,
                            dtTo.Day,
                            dtToTime.Hour,
                            dtToTime.Minute,
                            dtToTime.Second));
            }
        }

        /// <summary>
        /// While a transfer is running, closing needs confirmation: Yes aborts it and unsubscribes,
        /// No cancels the close. Otherwise the form just unsubscribes so the agent stops calling
        /// into it.
        /// </summary>
        private void frmSdCardReader_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_displayAgent.ParentMonitor.RetrievingDataLog)
            {
                DialogResult confirmDiscard = XtraMessageBox.Show(Utils.getLocalizedString("REALLY_ABORT_TRANSFER"), Utils.getLocalizedString("CANCEL"), MessageBoxButtons.YesNo);
                if (confirmDiscard == DialogResult.Yes)
                {
                    _displayAgent.ParentMonitor.abortDataLogRetrieval();

                    _displayAgent.ParentAgent.HasNewData -= new HazelnutDataAgentRefreshEventHandler(AgentHasNewData);
                    _displayAgent.DataReceived -= _displayAgent_DataReceived;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                _displayAgent.ParentAgent.HasNewData -= new HazelnutDataAgentRefreshEventHandler(AgentHasNewData);
                _displayAgent.DataReceived -= _displayAgent_DataReceived;
            }
        }

        /// <summary>
        /// Closing here still passes through frmSdCardReader_FormClosing, which does the
        /// unsubscribing.
        /// </summary>
        private void sbtFinished_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
