using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmSdCardEventReaderComplete : RibbonForm
    {
        /// <summary>
        /// Source of the progress events; its ParentAgent supplies parameter values and its
        /// ParentMonitor starts, aborts and reports the read.
        /// </summary>
        private HazelnutDisplayAgent _displayAgent;      

        #region start_timer
        /// <summary>
        /// Set when the read button is clicked; every elapsed and estimated time is measured from
        /// it.
        /// </summary>
        private DateTime _startTime;        
        #endregion start_timer

        #region data
        public DelegateDisplayAgentDataReceived DisplayAgentDataReceived;
        #endregion data

        public frmSdCardEventReaderComplete(HazelnutDisplayAgent hda)
        {
            InitializeComponent();
            _displayAgent = hda;

            // Stays subscribed for the form's lifetime; FormClosing removes it again.
            _displayAgent.DataReceived += _displayAgent_DataReceived;

            this.Text = Utils.getLocalizedString("READ_SD_CARD_DATA");

            sbtRetrieveData.Text = Utils.getLocalizedString("READ_DATA");

            labelControl3.Text = Utils.getLocalizedString("MSGBOX_DOWNLOAD_ELOG_COMPLETE");
            labelControl3.Visible = true;

            lblCurrentlyHeader.Text = Utils.getLocalizedString("CURRENTLY");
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

            // Equal minimum, maximum and actual size pin the dialog at 420x180 so it cannot be
            // resized; the same three lines are repeated whenever the view changes.
            this.MinimumSize = new System.Drawing.Size(420, 180);
            this.MaximumSize = new System.Drawing.Size(420, 180);
            this.Size = new System.Drawing.Size(420, 180);
        }

        #region progress_vars
        int done = -1;
        int todo = -1;
        #endregion progress_vars
        


        private void _displayAgent_DataReceived(object sender, HazelnutDataReceivedEventArgs e)
        {
            if (e.Identifier == "SD_CARD_READ_PROGRESS_A")
            {
                HazelnutParameterData pd_A = _displayAgent.ParentAgent.extractSingleParameter("SD_CARD_READ_PROGRESS_A");
                if (pd_A != null)
                {
                    // Index 3 holds the amount read so far and index 4 the total; no other index
                    // is used here.
                    int[] progress = (int[])pd_A.CurrentValue;
                    progressBarControl1.Properties.Maximum = progress[4];
                    progressBarControl1.Properties.Minimum = 0;
                    progressBarControl1.EditValue = progress[3];
                    progressBarControl1.Refresh();

                    done = progress[3];
                    todo = progress[4] - progress[3];

                    
                    // Integer division by 512 turns units into whole sectors, e.g. 1300 done shows
                    // 2.
                    lblSectorsCurrently.Text = (done/512).ToString();
                    lblSectorsTotal.Text = ((todo + done) /512).ToString();
                    lblSectorsRemaining.Text = (todo/512).ToString();
                    

                    DateTime dtNow = DateTime.Now;
                    TimeSpan span1 = dtNow.Subtract(_startTime);

                    DateTime dt;
                    // Adding the elapsed TimeSpan to the default DateTime (midnight of day one)
                    // lets ToLongTimeString print it as a clock time; durations past 24 hours wrap
                    // around.
                    DateTime span2 = new DateTime();

                    dt = span2.Add(span1);
                    lblTimeCurrently.Text = dt.ToLongTimeString();

                    if (done > 0)
                    {
                        try
                        {
                            // A done value above the total would otherwise pull the estimate below
                            // the elapsed time; the sector labels above already used the unclamped
                            // value.
                            if (todo < 0)
                            {
                                todo = 0;
                            }                            

                            // Estimated total time is ticks per unit times total units. Example:
                            // 10 s elapsed (100,000,000 ticks) with 1024 of 4096 done gives
                            // 100,000,000/1024 = 97,656 ticks, times 4096 ≈ 40 s total, so the
                            // remaining label shows about 30 s.
                            DateTime span4 = span2.AddTicks((dt.Ticks / done) * (todo+done));

                            lblTimeTotal.Text = span4.ToLongTimeString();

                            // Clamped at zero because a DateTime cannot hold negative ticks once
                            // the estimate falls below the elapsed time.
                            DateTime diff = new DateTime(Math.Max(0, span4.Subtract(dt).Ticks));
                            lblTimeRemaining.Text = diff.ToLongTimeString();
                        }
                        catch (Exception e0)
                        {
                            // Any failure while estimating, such as a tick count outside
                            // DateTime's range, is caught here and only its message is read, so
                            // the time labels keep their previous values.
                            String x = e0.Message;
                        }
                    }
                    this.Refresh();
                }
            }
            else
                if (e.Identifier == "SD_CARD_READ_FINISHED_A")
                {
                    this.progressBarControl1.Visible = false;
                    this.labelControl3.Visible = false;
                    this.MinimumSize = new System.Drawing.Size(420, 180);
                    this.MaximumSize = new System.Drawing.Size(420, 180);
                    this.Size = new System.Drawing.Size(420, 180);

                    DateTime now = DateTime.Now;
                    TimeSpan ts = now.Subtract(_startTime);
                    
                    pnlFinished.Visible = true;

                    // Uses the last progress value; if none arrived, done is still -1 and -1/512
                    // truncates to 0 sectors.
                    lblFinished.Text = Utils.getLocalizedString("DATA_TRANSFER_FINISHED") + ", " + (done/512).ToString () + " " +
                        Utils.getLocalizedString("SECTORS") + " / " + (new DateTime().Add(ts)).ToLongTimeString() + " " + Utils.getLocalizedString("HRS");

                    this.lblTimeHeader.Visible = false; 
                    this.lblSectorsHeader.Visible = false;
                    this.lblCurrentlyHeader.Visible = false;
                    this.lblTotalHeader.Visible = false;
                    this.lblRemainingHeader.Visible = false;
                    this.lblTimeCurrently.Visible = false;
                    this.lblTimeRemaining.Visible = false;
                    this.lblTimeTotal.Visible = false;
                    this.lblSectorsCurrently.Visible = false;
                    this.lblSectorsTotal.Visible = false;
                    this.lblSectorsRemaining.Visible = false;
                    this.lblTimeTotal.Visible = false;
                }

        }

        private void AgentHasNewData(Object sender, HazelnutDataAgentRefreshEventArgs e)
        {           
        }
       
        private void sbtRetrieveData_Click(object sender, EventArgs e)
        {
            bool doit = true;

            if (doit)
            {
                // Stamped before the read starts so the first progress event already has a valid
                // reference time.
                _startTime = DateTime.Now;

                sbtRetrieveData.Visible = false;

                progressBarControl1.EditValue = 0;
                progressBarControl1.Visible = true;

                this.MinimumSize = new System.Drawing.Size(420, 180);
                this.MaximumSize = new System.Drawing.Size(420, 180);
                this.Size = new System.Drawing.Size(420, 180);

                this.labelControl3.Text = Utils.getLocalizedString("PLEASE_WAIT_READING_DATA");
                this.labelControl3.Visible = true;

                this.lblTimeHeader.Visible = true;
                this.lblSectorsHeader.Visible = true;
                this.lblCurrentlyHeader.Visible = true;
                this.lblTotalHeader.Visible = true;
                this.lblRemainingHeader.Visible = true;
                this.lblTimeCurrently.Visible = true;
                this.lblTimeRemaining.Visible = true;
                this.lblTimeTotal.Visible = true;
                this.lblSectorsCurrently.Visible = true;
                this.lblSectorsTotal.Visible = true;
                this.lblSectorsRemaining.Visible = true;
                this.lblTimeTotal.Visible = true;

                // Called last, after the progress view is visible, so incoming progress events
                // update controls that are already shown.
                _displayAgent.ParentMonitor.retrieveEventLogComplete();
            }
        }

        private void frmSdCardEventReaderComplete_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While the monitor reports a running read, closing needs confirmation.
            if (_displayAgent.ParentMonitor.RetrieveEventLog)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(Utils.getLocalizedString("REALLY_ABORT_TRANSFER"),
                        Utils.getLocalizedString("CANCEL"), MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    // Yes aborts the read, detaches the handlers and lets the close go ahead.
                    _displayAgent.ParentMonitor.abortEventLogRetrieval();
                    _displayAgent.ParentAgent.HasNewData -= AgentHasNewData;
                    _displayAgent.DataReceived -= _displayAgent_DataReceived;
                    return;
                }
                else
                {
                    // No keeps the form open and the read running, with the handlers still
                    // attached.
                    e.Cancel = true;
                    return;
                }
            }
            // Detaching keeps the agent, which outlives this form, from calling handlers on a
            // closed form.
            _displayAgent.ParentAgent.HasNewData -= AgentHasNewData;
            _displayAgent.DataReceived -= _displayAgent_DataReceived;
        }

        private void sbtFinished_Click(object sender, EventArgs e)
        {
            // Closing runs FormClosing, which detaches the handlers.
            this.Close();
        }
    }
}
