using System;
using System.Linq;
using CydeTia;
using DevExpress.XtraBars.Ribbon;
using pririVan;

namespace DorveVio
{
    public partial class frmSdCardReaderComplete : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        // reference to the display agent this form manages
        private HazelnutDisplayAgent _displayAgent;

        /// <summary>
        /// Set when retrieval starts; both elapsed-time calculations in the event handler measure
        /// from here.
        /// </summary>
        private DateTime _startTime;

        /// <summary>
        /// Stay -1 until the first progress message. Displayed sector counts are these values
        /// divided by 512, so if no progress message arrives, the finished summary shows -1 / 512 =
        /// 0 sectors.
        /// </summary>
        private int done = -1;
        private int todo = -1;

        /// <summary>
        /// 0 selects retrieveDataLogComplete, any other value retrieveDataLog2Complete.
        /// </summary>
        private int _track;

        public DelegateDisplayAgentDataReceived DisplayAgentDataReceived;


        /// <summary>
        /// Reads track 0.
        /// </summary>
        public frmSdCardReaderComplete(HazelnutDisplayAgent hda)
        {
            // track 0
            init(hda, 0);
        }

        public frmSdCardReaderComplete(HazelnutDisplayAgent hda, int track)
        {
            // different tracks
            init(hda, track);
        }

        /// <summary>
        /// Stores the track before building the controls, subscribes to the agent, localizes texts
        /// and hides the progress labels until a retrieval starts.
        /// </summary>
        private void init(HazelnutDisplayAgent hda, int track)
        {
            _track = track;

            InitializeComponent();

            _displayAgent = hda;
            // FormClosing detaches this handler again, either when no retrieval is running or
            // after the user confirms the abort.
            _displayAgent.DataReceived += new HazelnutDataReceivedEventHandler(_displayAgent_DataReceived);

            this.Text = HazelnutLib2.Utils.getLocalizedString("READ_SD_CARD_DATA");
            sbtRetrieveData.Text = HazelnutLib2.Utils.getLocalizedString("READ_DATA");
            labelControl3.Text = HazelnutLib2.Utils.getLocalizedString("MSGBOX_DOWNLOAD_SDCARD_COMPLETE");
            labelControl3.Visible = true;

            lblCurrentlyHeader.Text = HazelnutLib2.Utils.getLocalizedString("CURRENTLY");
            lblCurrentlyHeader.Visible = false;
            lblRemainingHeader.Text = HazelnutLib2.Utils.getLocalizedString("REMAINING");
            lblRemainingHeader.Visible = false;
            lblTotalHeader.Text = HazelnutLib2.Utils.getLocalizedString("TOTAL");
            lblTotalHeader.Visible = false;
            lblSectorsHeader.Text = HazelnutLib2.Utils.getLocalizedString("SECTORS");
            lblSectorsHeader.Visible = false;
            lblTimeHeader.Text = HazelnutLib2.Utils.getLocalizedString("TIME");
            lblTimeHeader.Visible = false;

            lblTimeCurrently.Text = "";
            lblTimeRemaining.Text = "";
            lblTimeTotal.Text = "";

            lblSectorsCurrently.Text = "";
            lblSectorsTotal.Text = "";
            lblSectorsRemaining.Text = "";

            lblTimeTotal.Text = "";

            sbtFinished.Text = HazelnutLib2.Utils.getLocalizedString("OK");

            // Equal minimum, maximum and current size keep the form fixed at 420 x 180.
            this.MinimumSize = new System.Drawing.Size(420, 180);
            this.MaximumSize = new System.Drawing.Size(420, 180);
            this.Size = new System.Drawing.Size(420, 180);
        }


        /// <summary>
        /// Event Handler for DataReceived event of DisplayAgent.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event Arguments</param>
        private void _displayAgent_DataReceived(object sender, HazelnutDataReceivedEventArgs e)
        {
            // Only these two identifiers are handled; every other DataReceived message is ignored.
            if (e.Identifier == "SD_CARD_READ_PROGRESS_A")
            {
                HazelnutLib2.HazelnutParameterData p = _displayAgent.ParentAgent.extractSingleParameter("SD_CARD_READ_PROGRESS_A");

                // The value is only used when the parameter exists and Misc.NotNull of its value
                // is not an empty string.
                if (p != null && Misc.NotNull(p.CurrentValue) != "")
                {
                    // Element 3 is taken as the current position and element 4 as the end, so the
                    // bar runs from 0 to ret[4].
                    int[] ret = (int[])p.CurrentValue;
                    progressBarControl1.Properties.Maximum = ret[4];
                    progressBarControl1.Properties.Minimum = 0;
                    progressBarControl1.EditValue = ret[3];
                    progressBarControl1.Refresh();

                    done = ret[3];
                    // From firmware 500 on, the values are multiplied by 512, so both firmware
                    // ranges yield the same division by 512 below.
                    if (_displayAgent.ParentMonitor.Connection.Firmware >= 500)
                    {
                        done *= 512;
                    }

                    todo = ret[4] - ret[3];
                    if (_displayAgent.ParentMonitor.Connection.Firmware >= 500)
                    {
                        todo *= 512;
                    }

                    lblSectorsCurrently.Text = (done / 512).ToString();
                    lblSectorsTotal.Text = ((todo + done) / 512).ToString();
                    lblSectorsRemaining.Text = (todo / 512).ToString();

                    TimeSpan ts = DateTime.Now.Subtract(_startTime);
                    // Adds the elapsed span to DateTime's zero value and prints it as a time of
                    // day, which reads correctly only for spans under 24 hours.
                    lblTimeCurrently.Text = (new DateTime().Add(ts)).ToLongTimeString();
                    // The guard avoids dividing by zero; while done is 0, the total and remaining
                    // labels keep their previous text.
                    if (done > 0)
                    {
                        // Linear extrapolation, with integer division before the multiplication.
                        // With 60 s elapsed (600,000,000 ticks) and the numbers above: 600,000,000
                        // / 51200 = 11718, times 204800 gives about 240 s total.
                        lblTimeTotal.Text = (new DateTime().Add(new TimeSpan(ts.Ticks / done * (done + todo)))).ToLongTimeString();
                        DateTime total = new DateTime().Add(new TimeSpan(ts.Ticks / done * (done + todo)));
                        // total starts at DateTime's zero value, so its Ticks equal the estimated
                        // span, and it can be compared with the elapsed ticks directly.
                        if (ts.Ticks <= total.Ticks)
                        {
                            // Continuing the example: 240 s minus 60 s shows about 3 minutes
                            // remaining.
                            lblTimeRemaining.Text = (total.Subtract(ts)).ToLongTimeString();
                        }
                        else
                        {
                            // If elapsed time already exceeds the estimate, the remaining time
                            // shows as zero instead.
                            lblTimeRemaining.Text = (new DateTime()).ToLongTimeString();
                        }
                    }

                    // Repaints at once so each progress message is visible.
                    this.Refresh();

                }
            }
            else if (e.Identifier == "SD_CARD_READ_FINISHED_A")
            {
                // data read from SD-Card finished
                progressBarControl1.Visible = false;
                // Swaps the progress layout for the finished panel at the same fixed size.
                labelControl3.Visible = false;
                this.MinimumSize = new System.Drawing.Size(420, 180);
                this.MaximumSize = new System.Drawing.Size(420, 180);
                this.Size = new System.Drawing.Size(420, 180);

                TimeSpan ts = DateTime.Now.Subtract(_startTime);

                pnlFinished.Visible = true;
                // Summary uses the last progress value of done and the time since _startTime.
                lblFinished.Text = HazelnutLib2.Utils.getLocalizedString("DATA_TRANSFER_FINISHED")
                    + ", "
                    + (done / 512).ToString() + " " + HazelnutLib2.Utils.getLocalizedString("SECTORS") + " / " + (new DateTime().Add(ts)).ToLongTimeString() + " " + HazelnutLib2.Utils.getLocalizedString("HRS");

                // Hides the whole progress table again, the same set that the retrieve button made
                // visible.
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



        /// <summary>
        /// event handler for the NewDataReceived event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AgentHasNewData(object sender, HazelnutLib2.HazelnutDataAgentRefreshEventArgs e)
        {
        }


        private void sbtRetrieveData_Click(object sender, EventArgs e)
        {
            bool go_on = true;
            // An empty or whitespace-only server name stops the retrieval before anything changes
            // on the form.
            if (_displayAgent.ParentMonitor.DataLogger.DatabaseServer.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(HazelnutLib2.Utils.getLocalizedString("MSGBOX_ERROR_NO_DATABASE"), HazelnutLib2.Utils.getLocalizedString("ERROR"), System.Windows.Forms.MessageBoxButtons.OK);
                go_on = false;
            }
            if (go_on == true)
            {
                // Must be set before the retrieval request, because progress messages compute
                // elapsed time from it.
                _startTime = DateTime.Now;

                sbtRetrieveData.Visible = false;
                // Resets the bar in case an earlier value is still shown.
                progressBarControl1.EditValue = 0;
                progressBarControl1.Visible = true;

                this.MinimumSize = new System.Drawing.Size(420, 180);
                this.MaximumSize = new System.Drawing.Size(420, 180);
                this.Size = new System.Drawing.Size(420, 180);

                labelControl3.Text = HazelnutLib2.Utils.getLocalizedString("PLEASE_WAIT_READING_DATA");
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

                // The monitor performs the transfer; this form only reacts to the events it sends
                // back.
                if (_track == 0)
                {
                    _displayAgent.ParentMonitor.retrieveDataLogComplete();
                }
                else
                {
                    _displayAgent.ParentMonitor.retrieveDataLog2Complete();
                }
            }
        }

        private void frmSdCardReaderComplete_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // While a transfer is running, closing needs confirmation: Yes aborts the transfer and
            // detaches the handler, No cancels the close.
            if (_displayAgent.ParentMonitor.RetrievingDataLog == true)
            {
                System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(HazelnutLib2.Utils.getLocalizedString("REALLY_ABORT_TRANSFER"), HazelnutLib2.Utils.getLocalizedString("CANCEL"), System.Windows.Forms.MessageBoxButtons.YesNo);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    _displayAgent.ParentMonitor.abortDataLogRetrieval();
                    _displayAgent.DataReceived -= this._displayAgent_DataReceived;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                // No transfer is running, so both handlers are detached and the form closes
                // normally.
                _displayAgent.ParentAgent.HasNewData -= this.AgentHasNewData;
                _displayAgent.DataReceived -= this._displayAgent_DataReceived;
            }
        }

        /// <summary>
        /// Goes through FormClosing, which detaches the handlers once the transfer is no longer
        /// running.
        /// </summary>
        private void sbtFinished_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
