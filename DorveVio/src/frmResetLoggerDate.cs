/*
 * Lets the user move the pickup date of one of three SD-card logs, chosen by the mode number, to a
 * point inside the span the device reports. The constructor subscribes to the agent's HasNewData
 * event, sends a request for the log's timespan and blocks on a wait dialog. AgentHasNewData
 * records the range start from the first reply and, on the range-end reply, calls showRange, which
 * fills and bounds the picker, closes the dialog and unsubscribes. sbtApply_Click joins the picked
 * date and time, sends them as a reset parameter and closes the form.
 */
using System;
using System.Windows.Forms;
using HazelnutLib2;

namespace DorveVio
{
	public partial class frmResetLoggerDate : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		private HazelnutDisplayAgent _displayAgent;
        /// <summary>
        /// Range start and end parsed from the agent's replies; both stay DateTime.MinValue until a
        /// reply sets them.
        /// </summary>
        private DateTime _fromDate;
        private DateTime _toDate;
        private frmWaiting _waitForm = null;
		/// <summary>
		/// 0 and 2 pick the data-logger variants and 1 the event logger; any other value sends no
		/// request and leaves the title unchanged.
		/// </summary>
		private int _mode;
		/// <summary>
		/// Set by showRange, so the constructor can skip the wait dialog if the range was already
		/// handled during the flush.
		/// </summary>
		private bool _rangeReceived = false;

		public frmResetLoggerDate(HazelnutDisplayAgent hda, int mode)
		{
			InitializeComponent();
			_mode = mode;
			if(_mode == 0)
				Text = Utils.getLocalizedString("RESET_LOGGER_DATE");
			else if(_mode == 1)
				Text = Utils.getLocalizedString("RESET_EVENT_LOGGER_DATE");
			if(_mode == 2)
				Text = Utils.getLocalizedString("RESET_LOGGER_DATE");

			lblEarliestDateCaption.Text = Utils.getLocalizedString("EARLIEST_DATE");
			lblLatestDateCaption.Text = Utils.getLocalizedString("LATEST_DATE");
			lblLoggerTime.Text = Utils.getLocalizedString("NEW_DATE");
			sbtApply.Text = Utils.getLocalizedString("SAVE");
			lblWarning.Text = Utils.getLocalizedString("LOGGER_TIMEFRAME_WARNING").Replace("\\r\\n","\r\n");
			// Drops a leading character whose code is 1 from the localized warning before it is
			// displayed.
			if((byte)lblWarning.Text[0] == 1)
				lblWarning.Text = lblWarning.Text.Substring(1);

			_displayAgent = hda;
			// Subscribed before the request is flushed so that a reply raised during the flush is
			// not missed.
			_displayAgent.ParentAgent.HasNewData += new HazelnutDataAgentRefreshEventHandler(AgentHasNewData);
			if(_mode == 0)
			{
				// proposeChange only queues the request; the flushPendingChange call on the next
				// line sends it.
				_displayAgent.ParentAgent.proposeChange("DETERMINE_SD_CARD_DLOG_TIMESPAN_A", new HazelnutParameterData("DETERMINE_SD_CARD_DLOG_TIMESPAN_A", "DETERMINE_SD_CARD_DLOG_TIMESPAN_A", "", -1, "0", true));
				_displayAgent.ParentAgent.flushPendingChange("DETERMINE_SD_CARD_DLOG_TIMESPAN_A"); 
			}
			else if(_mode == 1)
			{
				_displayAgent.ParentAgent.proposeChange("DETERMINE_SD_CARD_ELOG_TIMESPAN_A", new HazelnutParameterData("DETERMINE_SD_CARD_ELOG_TIMESPAN_A", "DETERMINE_SD_CARD_ELOG_TIMESPAN_A", "", -1, "1", true));
				_displayAgent.ParentAgent.flushPendingChange("DETERMINE_SD_CARD_ELOG_TIMESPAN_A"); 
			}
			else if(_mode == 2)
			{
				_displayAgent.ParentAgent.proposeChange("DETERMINE_SD_CARD_DLOG2_TIMESPAN_A", new HazelnutParameterData("DETERMINE_SD_CARD_DLOG2_TIMESPAN_A", "DETERMINE_SD_CARD_DLOG2_TIMESPAN_A", "", -1, "0", true));
				_displayAgent.ParentAgent.flushPendingChange("DETERMINE_SD_CARD_DLOG2_TIMESPAN_A"); 
			}

			_waitForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"),Utils.getLocalizedString("DETERMINING_DATA_RANGE"));
			_waitForm.toggleAbortButton();
			_waitForm.StartPosition = FormStartPosition.CenterParent;
			// ShowDialog blocks the constructor until showRange calls closeWaitForm; the form is
			// disposed whether or not it was shown.
			if(!_rangeReceived)
				_waitForm.ShowDialog();
			_waitForm.Dispose();
		}

		/// <summary>
		/// Shows the range the device reported in the picker and its labels, closes the wait dialog
		/// if it is up and stops listening for further replies.
		/// </summary>
		private void showRange()
		{
			_rangeReceived = true;
			dteLoggerDate.EditValue = _fromDate;
			// Bounds the picker so a new date can only fall inside the reported range.
			dteLoggerDate.Properties.MinValue = _fromDate;
			dteLoggerDate.Properties.MaxValue = _toDate;
			lblEarliestDate.Text = _fromDate.ToLongDateString() + ", " + _fromDate.ToShortTimeString();
			lblLatestDate.Text = _toDate.ToLongDateString() + ", " + _toDate.ToShortTimeString();
			if(_waitForm != null && _waitForm.Visible)
				_waitForm.closeWaitForm();
			// A new delegate instance still removes the handler because delegates compare by
			// target and method, so later replies no longer reach this form.
			_displayAgent.ParentAgent.HasNewData -= new HazelnutDataAgentRefreshEventHandler(AgentHasNewData);
		}

		private void AgentHasNewData(object sender, HazelnutDataAgentRefreshEventArgs e)
		{
			// Mode 2 reacts to the same DLOG range identifiers as mode 0; only the request sent in
			// the constructor differs.
			if(_mode == 0 || _mode == 2)
			{
				//verify data ranges
				if(e.Identifier == "SD_CARD_DLOG_RANGE_FROM_A")
				{
					HazelnutParameterData hpdf = _displayAgent.ParentAgent.extractSingleParameter("SD_CARD_DLOG_RANGE_FROM_A");
					// DateTime.Parse uses the current culture and throws if the text is not a
					// date; a null parameter or value leaves _fromDate unchanged.
					if(hpdf != null && hpdf.CurrentValue != null)
						_fromDate = DateTime.Parse(hpdf.CurrentValue.ToString());
				}
				else if(e.Identifier == "SD_CARD_DLOG_RANGE_TO_A")
				{
					HazelnutParameterData hpdt = _displayAgent.ParentAgent.extractSingleParameter("DETERMINE_SD_CARD_DLOG_TIMESPAN_A");
					if(_mode == 2)
						hpdt = _displayAgent.ParentAgent.extractSingleParameter("DETERMINE_SD_CARD_DLOG2_TIMESPAN_A");
					hpdt = _displayAgent.ParentAgent.extractSingleParameter("SD_CARD_DLOG_RANGE_TO_A");
					if(hpdt != null && hpdt.CurrentValue != null)
						_toDate = DateTime.Parse(hpdt.CurrentValue.ToString());

					// The range-start reply has to arrive before this one, or _fromDate still
					// holds its default DateTime.MinValue.
					showRange();

				}
			}
			else if(_mode == 1)
			{
				//verify data ranges
				if(e.Identifier == "SD_CARD_ELOG_RANGE_FROM_A")
				{
					HazelnutParameterData hpdf = _displayAgent.ParentAgent.extractSingleParameter("SD_CARD_ELOG_RANGE_FROM_A");
					if(hpdf != null && hpdf.CurrentValue != null)
						_fromDate = DateTime.Parse(hpdf.CurrentValue.ToString());
				}
				else if(e.Identifier == "SD_CARD_ELOG_RANGE_TO_A")
				{
					HazelnutParameterData hpdt = _displayAgent.ParentAgent.extractSingleParameter("DETERMINE_SD_CARD_ELOG_TIMESPAN_A");
					hpdt = _displayAgent.ParentAgent.extractSingleParameter("SD_CARD_ELOG_RANGE_TO_A");
					if(hpdt != null && hpdt.CurrentValue != null)
						_toDate = DateTime.Parse(hpdt.CurrentValue.ToString());

					// As in the data-logger branch, the start reply has to arrive first or the
					// picker is bounded from DateTime.MinValue.
					showRange();

				}
			}
		}


		private void sbtApply_Click(object sender, EventArgs e)
		{ 
			DateTime date, time, dateTime;

			if(_mode == 0)
			{
				// Convert.ToDateTime turns a null EditValue into DateTime.MinValue; showRange
				// normally fills the picker, so null only occurs if no range arrived.
				date = Convert.ToDateTime(dteLoggerDate.EditValue);
                time = Convert.ToDateTime(tedLoggerTime.EditValue);
                // Only the calendar day is taken from the picker and only the clock time from the
                // time editor, down to whole seconds; e.g. picker 2009-05-15 08:00 and editor
                // 14:30:05.250 give 2009-05-15 14:30:05.
                dateTime = new DateTime(date.Year, date.Month, date.Day, time.Hour, time.Minute, time.Second);
				HazelnutParameterData paramData = new HazelnutParameterData("RESET_DATA_LOGGER_PICKUP_DATE_A","RESET_DATA_LOGGER_PICKUP_DATE_A","",-1,"",true);
				paramData.CurrentValue = dateTime;
				_displayAgent.ParentAgent.proposeChange("RESET_DATA_LOGGER_PICKUP_DATE_A",paramData);
				_displayAgent.ParentAgent.flushPendingChange("RESET_DATA_LOGGER_PICKUP_DATE_A"); 
			}
			else if(_mode == 1)
			{
				date = Convert.ToDateTime(dteLoggerDate.EditValue);
				time = Convert.ToDateTime(tedLoggerTime.EditValue);
				dateTime = new DateTime(date.Year,date.Month,date.Day,time.Hour,time.Minute,time.Second);
				HazelnutParameterData paramData = new HazelnutParameterData("RESET_EVENT_LOGGER_PICKUP_DATE_A","RESET_EVENT_LOGGER_PICKUP_DATE_A","",-1,"",true);
				paramData.CurrentValue = dateTime;
				_displayAgent.ParentAgent.proposeChange("RESET_EVENT_LOGGER_PICKUP_DATE_A",paramData);
				_displayAgent.ParentAgent.flushPendingChange("RESET_EVENT_LOGGER_PICKUP_DATE_A"); 
			}
			else if(_mode == 2)
			{
				date = Convert.ToDateTime(dteLoggerDate.EditValue);
				time = Convert.ToDateTime(tedLoggerTime.EditValue);
				dateTime = new DateTime(date.Year,date.Month,date.Day,time.Hour,time.Minute,time.Second);
				HazelnutParameterData paramData = new HazelnutParameterData("RESET_DATA_LOGGER_2_PICKUP_DATE_A","RESET_DATA_LOGGER_2_PICKUP_DATE_A","",-1,"",true);
				paramData.CurrentValue = dateTime;
				_displayAgent.ParentAgent.proposeChange("RESET_DATA_LOGGER_2_PICKUP_DATE_A",paramData);
				_displayAgent.ParentAgent.flushPendingChange("RESET_DATA_LOGGER_2_PICKUP_DATE_A"); 
			}

			// The form closes right after the flush; no reply to the reset is awaited here.
			Close();
		}
	}
}
