/*
 * Event handlers for a device configuration form: clock and time zone synchronisation, digital
 * integrator reset, gas analyser type selection, the data logger toggle, the database state flag
 * and creation of a data pool table. The device-facing handlers follow one pattern. They check
 * that the monitor's access level is above zero and build a HazelnutParameterData trigger marked
 * as a system parameter. They disable the related controls looked up by key in _controlsReference,
 * then call proposeChange followed by flushPendingChange for the same key. The gas analyser
 * handler reshapes the dependent controls and the timeout range, and uses the tmpGALTimeout field
 * to hold a timeout that is out of range for the PC analyser so it can be restored later. Data
 * pool creation passes a thread wrapping createDataPoolTable to a modal waiting dialog and reads
 * the outcome from the dbTableCreated field after the dialog closes.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.CustomEditors;
using DevExpress.Utils;
using DevExpress.XtraBars;
using HazelnutLib2;

namespace DorveVio
{
	public partial class frmDeviceConfig : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		#region eventi

		/// <summary>
		/// Sends a clock sync trigger to the device when the user has an access level above zero,
		/// otherwise warns the user. The trigger carries no meaningful value, so proposing and
		/// flushing it is the whole request.
		/// </summary>
		private void sbtSyncSystemClock_Click(object sender, EventArgs e)
		{
			if(_agent.ParentMonitor.AccessLevel > 0)
			{
				HazelnutParameterData trigger = new HazelnutParameterData();
					trigger.SystemParameter = true;
					trigger.ParameterIndex = "SYNC_SYSTEM_CLOCK_TRIGGER_A";
					trigger.CurrentValue = "";
				// Each control is touched only if its key is registered and its runtime type is
				// exactly the expected one, because GetType() == typeof does not match subclasses.
				// A missing or different control is left enabled, but the trigger is still sent.
				if(_controlsReference.ContainsKey("SYNC_SYSTEM_CLOCK_TRIGGER_A"))
				if(_controlsReference["SYNC_SYSTEM_CLOCK_TRIGGER_A"].GetType() == typeof(SimpleButton))
				{
					SimpleButton ctr = (SimpleButton)_controlsReference["SYNC_SYSTEM_CLOCK_TRIGGER_A"];
						ctr.Enabled = false;
				}
				if(_controlsReference.ContainsKey("AUTO_SYNCHRONIZE_CLOCK"))
				if(_controlsReference["AUTO_SYNCHRONIZE_CLOCK"].GetType() == typeof(CheckEdit))
				{
					CheckEdit ctr = (CheckEdit)_controlsReference["AUTO_SYNCHRONIZE_CLOCK"];
						ctr.Parent.Enabled = false;
				}
				// The change is proposed and then flushed under the same key, so the flush has a
				// pending entry to send. This handler goes through ParentAgent, while the time
				// zone handler uses ParentMonitor.Agent.
				_agent.ParentAgent.proposeChange("SYNC_SYSTEM_CLOCK_TRIGGER_A", trigger);
				_agent.ParentAgent.flushPendingChange("SYNC_SYSTEM_CLOCK_TRIGGER_A");
			}
			else
		    {
				// Unlike the other handlers, the insufficient-access warning is suppressed when
				// the connection serial starts with "VIRT", so the click silently does nothing
				// there.
				if(!_agent.ParentMonitor.Connection.Serial.StartsWith("VIRT"))
				XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, Utils.getLocalizedString("MSGBOX_INSUFFICIENT_ACCESS_LEVEL").Replace("\\r\\n", "\r\n"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.OK);
			}
		}

		private void sbtResetDigitalIntegrator_Click(object sender, EventArgs e)
		{
			if(_agent.ParentMonitor.AccessLevel > 0)
			{
				// The reset needs two separate Yes answers; a No at either prompt ends the handler
				// without sending anything.
				DialogResult res = MessageBox.Show(Utils.getLocalizedString("RESET_COUNTER_SURE2"), Utils.getLocalizedString("RESET_COUNTER"), MessageBoxButtons.YesNo);
				if(res == DialogResult.Yes)
				{
					res = DialogResult.No;	
					res = MessageBox.Show(Utils.getLocalizedString("RESET_COUNTER_SURE3"), Utils.getLocalizedString("RESET_COUNTER"), MessageBoxButtons.YesNo);
					if(res == DialogResult.Yes)
					{
						HazelnutParameterData trigger = new HazelnutParameterData();
						trigger.SystemParameter = true;
						trigger.ParameterIndex = "RESET_DIGITAL_INTEGRATOR_TRIGGER_A";
						// When the sender is exactly a ToolStripDropDownItem or a
						// ToolStripMenuItem, the trigger value is the item's Tag. Any other
						// sender, such as a button, sends "ALL".
						if(sender.GetType() == typeof(ToolStripDropDownItem))
							trigger.CurrentValue = ((ToolStripDropDownItem)sender).Tag;
						else if(sender.GetType() == typeof(ToolStripMenuItem))
							trigger.CurrentValue = ((ToolStripMenuItem)sender).Tag;
						else
							trigger.CurrentValue = "ALL";

						_agent.ParentAgent.proposeChange("RESET_DIGITAL_INTEGRATOR_TRIGGER_A", trigger);
						_agent.ParentAgent.flushPendingChange("RESET_DIGITAL_INTEGRATOR_TRIGGER_A");					
					}
				}
			}
			else
		    {
				XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, Utils.getLocalizedString("MSGBOX_INSUFFICIENT_ACCESS_LEVEL").Replace("\\r\\n", "\r\n"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.OK);
			}
		}

		private void sbtSyncSystemTimeZone_Click(object sender, EventArgs e)
		{
			if(_agent.ParentMonitor.AccessLevel > 0)
			{
				// Both parameters must already have been retrieved from the device. If either has
				// not, the handler does nothing and shows no message.
				HazelnutParameterData UTCDiff = _agent.ParentMonitor.Agent.getSingleParameter("UTC_DIFFERENCE_A");
				HazelnutParameterData DSTMode = _agent.ParentMonitor.Agent.getSingleParameter("DAYLIGHT_SAVINGS_MODE_A");

				if(UTCDiff.HasBeenRetrieved && DSTMode.HasBeenRetrieved)
				{
					int checkUTCDiff = Convert.ToInt32(UTCDiff.CurrentValue);
					int checkDSTMode = Convert.ToInt32(DSTMode.CurrentValue);
					// Offset in minutes between local time and UTC; Convert.ToInt32 rounds the
					// double to the nearest whole minute. While DST is active, 60 is subtracted so
					// the standard offset is compared and the mode becomes 3; otherwise the mode
					// is 2. Example: a UTC+1 zone in summer gives 120 - 60 = 60 with mode 3, and
					// in winter gives 60 with mode 2.
					int sysUTCDiff = Convert.ToInt32(((DateTime.Now)-(DateTime.Now.ToUniversalTime())).TotalMinutes);
					int sysDSTMode = 0;
					System.DateTime nw = System.DateTime.Now;
					if(nw.IsDaylightSavingTime())
					{
						sysUTCDiff -= 60;
						sysDSTMode = 3;
					}
					else
						sysDSTMode = 2;

					// A sync is sent only if the device's offset or DST mode differs from the
					// PC's. When both match, the label just reports that they are already
					// synchronised.
					if((checkUTCDiff != sysUTCDiff) || (checkDSTMode != sysDSTMode))
					{
						HazelnutParameterData trigger = new HazelnutParameterData();
						trigger.SystemParameter = true;
						trigger.ParameterIndex = "SYNC_SYSTEM_TIMEZONE_TRIGGER_A";
						// The trigger value is the standard offset followed by "T" or "F" for the
						// current DST state. For example, the summer case above gives "60T".
						string value = sysUTCDiff.ToString();
						if(DateTime.Now.IsDaylightSavingTime())
							value += "T";
						else
							value += "F";
						trigger.CurrentValue = value;

						// Before the trigger is sent, the panels holding the UTC and DST combos
						// and the auto-sync checkbox are disabled, along with the sync button, and
						// the label shows the synchronising text.
						if(_controlsReference.ContainsKey("UTC_DIFFERENCE_A"))
							if(_controlsReference["UTC_DIFFERENCE_A"].GetType() == typeof(ComboBoxEdit))
							{
								ComboBoxEdit ctr = (ComboBoxEdit)_controlsReference["UTC_DIFFERENCE_A"];
									ctr.Parent.Enabled = false;
							}
						if(_controlsReference.ContainsKey("DAYLIGHT_SAVINGS_MODE_A"))
							if(_controlsReference["DAYLIGHT_SAVINGS_MODE_A"].GetType() == typeof(ComboBoxEdit))
							{
								ComboBoxEdit ctr = (ComboBoxEdit)_controlsReference["DAYLIGHT_SAVINGS_MODE_A"];
									ctr.Parent.Enabled = false;
							}
						if(_controlsReference.ContainsKey("SYNC_SYSTEM_TIMEZONE_TRIGGER_A"))
							if(_controlsReference["SYNC_SYSTEM_TIMEZONE_TRIGGER_A"].GetType() == typeof(SimpleButton))
							{
								SimpleButton ctr = (SimpleButton)_controlsReference["SYNC_SYSTEM_TIMEZONE_TRIGGER_A"];
									ctr.Enabled = false;
							}
						if(_controlsReference.ContainsKey("AUTO_SYNCHRONIZE_TIMEZONE"))
							if(_controlsReference["AUTO_SYNCHRONIZE_TIMEZONE"].GetType() == typeof(CheckEdit))
							{
								CheckEdit ctr = (CheckEdit)_controlsReference["AUTO_SYNCHRONIZE_TIMEZONE"];
									ctr.Parent.Enabled = false;
							}
						if(_controlsReference.ContainsKey("SYNCHRONIZE_TIMEZONE_LABEL"))
							if(_controlsReference["SYNCHRONIZE_TIMEZONE_LABEL"].GetType() == typeof(LabelControl))
							{
								LabelControl ctr = (LabelControl)_controlsReference["SYNCHRONIZE_TIMEZONE_LABEL"];
								ctr.Text = Utils.getLocalizedString("SYNCHRONIZING");
								ctr.Visible = true;
							}

						_agent.ParentMonitor.Agent.proposeChange("SYNC_SYSTEM_TIMEZONE_TRIGGER_A", trigger);
						_agent.ParentMonitor.Agent.flushPendingChange("SYNC_SYSTEM_TIMEZONE_TRIGGER_A");
					}
					else
					{
						if(_controlsReference.ContainsKey("SYNCHRONIZE_TIMEZONE_LABEL"))
						if(_controlsReference["SYNCHRONIZE_TIMEZONE_LABEL"].GetType() == typeof(LabelControl))
						{
							LabelControl ctr = (LabelControl)_controlsReference["SYNCHRONIZE_TIMEZONE_LABEL"];
							ctr.Text = Utils.getLocalizedString("ALREADY_SYNCHRONIZED");
							ctr.Visible = true;
						}
					}
				}
			}
			else
		    {
				XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, Utils.getLocalizedString("MSGBOX_INSUFFICIENT_ACCESS_LEVEL").Replace("\\r\\n", "\r\n"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.OK);
			}
		}

		private void cmbGasAnalyserType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Ignores selection changes made while the combo's editor is not active, such as
			// values set from code, so the prompts and control resets below run only on user
			// edits.
			if(!((DevExpress.XtraEditors.ComboBoxEdit)sender).IsEditorActive)
				return;

			if(sender.GetType() == typeof(ComboBoxEdit))
			{
				ComboBoxEdit ctr = (ComboBoxEdit)sender;
				//mod_bus
				if(ctr.SelectedIndex == (int)GAS_ANALYSER_TYPE.AST_MOD_BUS)
				{
					if(_controlsReference.ContainsKey("GAS_ANALYSER_EXTRA_A_LABEL"))
					{
						LabelControl lab = (LabelControl)_controlsReference["GAS_ANALYSER_EXTRA_A_LABEL"];
						lab.Visible = true;
					}
					if(_controlsReference.ContainsKey("GAS_ANALYSER_EXTRA_A_LABEL"))
					{
						ComboBoxEdit ctrComboExtra = (ComboBoxEdit)_controlsReference["GAS_ANALYSER_EXTRA_A_COMBOBOX"];
						((ComboBoxPair)ctrComboExtra.Properties.Items[0]).setText("2400");
						((ComboBoxPair)ctrComboExtra.Properties.Items[1]).setText("9600");
						if(ctrComboExtra.SelectedIndex == 0)
							ctrComboExtra.Text = "2400";
						else
							ctrComboExtra.Text = "9600";
						ctrComboExtra.Visible = true;
					}
					if(_controlsReference.ContainsKey("GAS_ANALYSER_TIMEOUT_A"))
					{
						ModifiedCalcEdit modTimeout = (ModifiedCalcEdit)_controlsReference["GAS_ANALYSER_TIMEOUT_A"];
						DialogResult result = XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_GAS_ANALYSER_TIMEOUT").Replace("%1", "500"), Utils.getLocalizedString("ATTENTION"), MessageBoxButtons.YesNo);
						if(result == DialogResult.Yes)
							modTimeout.EditValue = 500;
					}
				}
				//mod_bus
				else if(ctr.SelectedIndex == (int)GAS_ANALYSER_TYPE.AST_MOD_BUS_EXTENDED)
				{
					if(_controlsReference.ContainsKey("GAS_ANALYSER_EXTRA_A_LABEL"))
					{
						LabelControl lab = (LabelControl)_controlsReference["GAS_ANALYSER_EXTRA_A_LABEL"];
						lab.Visible = true;
					}
					if(_controlsReference.ContainsKey("GAS_ANALYSER_EXTRA_A_LABEL"))
					{
						ComboBoxEdit ctrComboExtra = (ComboBoxEdit)_controlsReference["GAS_ANALYSER_EXTRA_A_COMBOBOX"];
						((ComboBoxPair)ctrComboExtra.Properties.Items[0]).setText("9600");
						((ComboBoxPair)ctrComboExtra.Properties.Items[1]).setText("38400");
						if(ctrComboExtra.SelectedIndex == 0)
							ctrComboExtra.Text = "9600";
						else
							ctrComboExtra.Text = "38400";
						ctrComboExtra.Visible = true;
					}
				}
				else
				{
					if(_controlsReference.ContainsKey("GAS_ANALYSER_EXTRA_A_LABEL"))
					{
						LabelControl lab = (LabelControl)_controlsReference["GAS_ANALYSER_EXTRA_A_LABEL"];
						lab.Visible = false;
					}
					if(_controlsReference.ContainsKey("GAS_ANALYSER_EXTRA_A_LABEL"))
					{
						ComboBoxEdit ctrComboExtra = (ComboBoxEdit)_controlsReference["GAS_ANALYSER_EXTRA_A_COMBOBOX"];
						ctrComboExtra.Visible = false;
					}
					//parallel port
					if(ctr.SelectedIndex == (int)GAS_ANALYSER_TYPE.AST_PARALLEL_PORT)
					{
						if(_controlsReference.ContainsKey("GAS_ANALYSER_TIMEOUT_A"))
						{
							ModifiedCalcEdit modTimeout = (ModifiedCalcEdit)_controlsReference["GAS_ANALYSER_TIMEOUT_A"];
							DevExpress.XtraEditors.PanelControl par = (DevExpress.XtraEditors.PanelControl)modTimeout.Parent;
							par.Enabled = false;
						}
						if(_controlsReference.ContainsKey("GAS_ANALYSER_SENSOR_A"))
						{
							ComboBoxEdit cmb = (ComboBoxEdit)_controlsReference["GAS_ANALYSER_SENSOR_A"];
							DevExpress.XtraEditors.PanelControl par = (DevExpress.XtraEditors.PanelControl)cmb.Parent;
							par.Enabled = false;
						}

					}
					else
					{
						if(_controlsReference.ContainsKey("GAS_ANALYSER_TIMEOUT_A"))
						{
							ModifiedCalcEdit modTimeout = (ModifiedCalcEdit)_controlsReference["GAS_ANALYSER_TIMEOUT_A"];
							DevExpress.XtraEditors.PanelControl par = (DevExpress.XtraEditors.PanelControl)modTimeout.Parent;
							par.Enabled = true;
						}
						if(_controlsReference.ContainsKey("GAS_ANALYSER_SENSOR_A"))
						{
							ComboBoxEdit cmb = (ComboBoxEdit)_controlsReference["GAS_ANALYSER_SENSOR_A"];
							DevExpress.XtraEditors.PanelControl par = (DevExpress.XtraEditors.PanelControl)cmb.Parent;
							par.Enabled = true;
						}

						//sirca
						if (ctr.SelectedIndex == (int)GAS_ANALYSER_TYPE.AST_SIRCA && _controlsReference.ContainsKey("GAS_ANALYSER_TIMEOUT_A"))
						{
							ModifiedCalcEdit modTimeout = (ModifiedCalcEdit)_controlsReference["GAS_ANALYSER_TIMEOUT_A"];
							DialogResult result = XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_GAS_ANALYSER_TIMEOUT").Replace("%1", "1200"), Utils.getLocalizedString("ATTENTION"), MessageBoxButtons.YesNo);
							if (result == DialogResult.Yes)
								modTimeout.EditValue = 1200;
						}
					}
				}

				// For the dual DataJam type, both sensor combos are rebuilt with "every" (-1) and
				// sensors 1 to 10, and the first item is selected without looking at any stored
				// value.
				if(ctr.SelectedIndex == (int)GAS_ANALYSER_TYPE.AST_DATAJAM_DE621_DUAL)
				{
					if(_controlsReference.ContainsKey("GAS_ANALYSER_SENSOR_A"))
					{
						ComboBoxEdit cmb = (ComboBoxEdit)_controlsReference["GAS_ANALYSER_SENSOR_A"];
						cmb.Properties.Items.Clear();
						
						cmb.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("EVERY"), -1));
						cmb.Properties.Items.Add(new ComboBoxPair("1", 1));
						cmb.Properties.Items.Add(new ComboBoxPair("2", 2));
						cmb.Properties.Items.Add(new ComboBoxPair("3", 3));
						cmb.Properties.Items.Add(new ComboBoxPair("4", 4));
						cmb.Properties.Items.Add(new ComboBoxPair("5", 5));
						cmb.Properties.Items.Add(new ComboBoxPair("6", 6));
						cmb.Properties.Items.Add(new ComboBoxPair("7", 7));
						cmb.Properties.Items.Add(new ComboBoxPair("8", 8));
						cmb.Properties.Items.Add(new ComboBoxPair("9", 9));
						cmb.Properties.Items.Add(new ComboBoxPair("10", 10));

						cmb.SelectedIndex = 0;
					}

					if(_controlsReference.ContainsKey("GAS_ANALYSER_SENSOR_A2"))
					{
						ComboBoxEdit cmb = (ComboBoxEdit)_controlsReference["GAS_ANALYSER_SENSOR_A2"];
						cmb.Properties.Items.Clear();
						
						cmb.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("EVERY"), -1));
						cmb.Properties.Items.Add(new ComboBoxPair("1", 1));
						cmb.Properties.Items.Add(new ComboBoxPair("2", 2));
						cmb.Properties.Items.Add(new ComboBoxPair("3", 3));
						cmb.Properties.Items.Add(new ComboBoxPair("4", 4));
						cmb.Properties.Items.Add(new ComboBoxPair("5", 5));
						cmb.Properties.Items.Add(new ComboBoxPair("6", 6));
						cmb.Properties.Items.Add(new ComboBoxPair("7", 7));
						cmb.Properties.Items.Add(new ComboBoxPair("8", 8));
						cmb.Properties.Items.Add(new ComboBoxPair("9", 9));
						cmb.Properties.Items.Add(new ComboBoxPair("10", 10));

						cmb.SelectedIndex = 0;
					}
				}
				else
				{
					// All other types get "every" (-1) plus sensors 0 to 10. The selection is
					// restored from the stored GAS_ANALYSER_SENSOR_A value when one exists.
					if(_controlsReference.ContainsKey("GAS_ANALYSER_SENSOR_A"))
					{
						ComboBoxEdit cmb = (ComboBoxEdit)_controlsReference["GAS_ANALYSER_SENSOR_A"];
						cmb.Properties.Items.Clear();
						
						cmb.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("EVERY"), -1));
						cmb.Properties.Items.Add(new ComboBoxPair("0", 0));
						cmb.Properties.Items.Add(new ComboBoxPair("1", 1));
						cmb.Properties.Items.Add(new ComboBoxPair("2", 2));
						cmb.Properties.Items.Add(new ComboBoxPair("3", 3));
						cmb.Properties.Items.Add(new ComboBoxPair("4", 4));
						cmb.Properties.Items.Add(new ComboBoxPair("5", 5));
						cmb.Properties.Items.Add(new ComboBoxPair("6", 6));
						cmb.Properties.Items.Add(new ComboBoxPair("7", 7));
						cmb.Properties.Items.Add(new ComboBoxPair("8", 8));
						cmb.Properties.Items.Add(new ComboBoxPair("9", 9));
						cmb.Properties.Items.Add(new ComboBoxPair("10", 10));

						if(_agent.getSingleValue("GAS_ANALYSER_SENSOR_A") != null && ((HazelnutValueMonitor)_agent.getSingleValue("GAS_ANALYSER_SENSOR_A")).Value != null)
						{
							// count is the index of the item being compared. Example: a stored
							// value of 3 matches the item at index 4, after "every", 0, 1 and 2.
							int count = 0;
							foreach (ComboBoxPair cbp in cmb.Properties.Items)
							{
								if(Convert.ToInt32(((HazelnutValueMonitor)_agent.getSingleValue("GAS_ANALYSER_SENSOR_A")).Value) == Convert.ToInt32(cbp.Value))
								{
									cmb.SelectedIndex = count;
									break;
								}
								count++;
							}
						}

						// Falls back to "every" when there is no stored value or no item matched
						// it.
						if(cmb.SelectedIndex == (-1))
							cmb.SelectedIndex = 0;
					}

					if(_controlsReference.ContainsKey("GAS_ANALYSER_SENSOR_A2"))
					{
						ComboBoxEdit cmb = (ComboBoxEdit)_controlsReference["GAS_ANALYSER_SENSOR_A2"];
						cmb.Properties.Items.Clear();
						
						cmb.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("EVERY"), -1));
						cmb.Properties.Items.Add(new ComboBoxPair("0", 0));
						cmb.Properties.Items.Add(new ComboBoxPair("1", 1));
						cmb.Properties.Items.Add(new ComboBoxPair("2", 2));
						cmb.Properties.Items.Add(new ComboBoxPair("3", 3));
						cmb.Properties.Items.Add(new ComboBoxPair("4", 4));
						cmb.Properties.Items.Add(new ComboBoxPair("5", 5));
						cmb.Properties.Items.Add(new ComboBoxPair("6", 6));
						cmb.Properties.Items.Add(new ComboBoxPair("7", 7));
						cmb.Properties.Items.Add(new ComboBoxPair("8", 8));
						cmb.Properties.Items.Add(new ComboBoxPair("9", 9));
						cmb.Properties.Items.Add(new ComboBoxPair("10", 10));

						// The A2 combo is also matched against the stored GAS_ANALYSER_SENSOR_A
						// value, not against an A2 value.
						if(_agent.getSingleValue("GAS_ANALYSER_SENSOR_A") != null && ((HazelnutValueMonitor)_agent.getSingleValue("GAS_ANALYSER_SENSOR_A")).Value != null)
						{
							int count = 0;
							foreach (ComboBoxPair cbp in cmb.Properties.Items)
							{
								if(Convert.ToInt32(((HazelnutValueMonitor)_agent.getSingleValue("GAS_ANALYSER_SENSOR_A")).Value) == Convert.ToInt32(cbp.Value))
								{
									cmb.SelectedIndex = count;
									break;
								}
								count++;
							}
						}

						if(cmb.SelectedIndex == (-1))
							cmb.SelectedIndex = 0;
					}
				}
			
				// The PC analyser limits the timeout to 330–600. A current value outside that
				// range is kept in tmpGALTimeout and replaced by 400. For example, 1200 is stashed
				// and the editor shows 400.
				if(ctr.SelectedIndex == (int)GAS_ANALYSER_TYPE.AST_PC_ANALYSER)
				{
					if(_controlsReference.ContainsKey("GAS_ANALYSER_TIMEOUT_A"))
					{
						try
						{
							ModifiedCalcEdit ctrTimeout = (ModifiedCalcEdit)_controlsReference["GAS_ANALYSER_TIMEOUT_A"];
							double timeoutValue = Convert.ToDouble(ctrTimeout.EditValue);
							if(timeoutValue < 330 || timeoutValue > 600)
							{
								tmpGALTimeout = timeoutValue;
								ctrTimeout.EditValue = 400;
							}
							ctrTimeout.initProperties(330, 600, 1, "", DevExpress.Utils.FormatType.None, "", false);
						} catch(Exception exc) {
							string den = exc.Message;
							den = den + "";
						}
					}
				}
				else
				{
					// Other types widen the range to 5–30000 and restore a stashed timeout, then
					// set tmpGALTimeout back to -1, which means nothing is stashed. Without a
					// ContainsKey check, a missing editor throws here and the catch swallows it.
					try
					{
						ModifiedCalcEdit ctrTimeout = (ModifiedCalcEdit)_controlsReference["GAS_ANALYSER_TIMEOUT_A"];
						ctrTimeout.initProperties(5, 30000, 1, "", DevExpress.Utils.FormatType.None, "", false);
						if(tmpGALTimeout >= 0)
						{
							ctrTimeout.EditValue = tmpGALTimeout;
							tmpGALTimeout = -1;
						}
					} catch(Exception exc) {
						string den = exc.Message;
						den = den + "";
					}
				}
			}
		}

		/// <summary>
		/// Index 0 means the data logger is off and shows image 60 with the inactive caption. Any
		/// other index turns it on and shows image 59 with the active caption.
		/// </summary>
		private void cmbDataLoggerEnabled_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBoxEdit cmb = (ComboBoxEdit)sender;

			if (cmb.SelectedIndex == 0)
			{
				_dataLoggerEnabled = false;
				this.bbiDataLogger.ImageIndex = 60;
				this.bbiDataLogger.LargeImageIndex = 60;
				this.bbiDataLogger.Caption = Utils.getLocalizedString("DATA_LOGGER_INACTIVE");
			}
			else
			{
				_dataLoggerEnabled = true;
				this.bbiDataLogger.ImageIndex = 59;
				this.bbiDataLogger.LargeImageIndex = 59;
				this.bbiDataLogger.Caption = Utils.getLocalizedString("DATA_LOGGER_ACTIVE");
			}
		}

		/// <summary>
		/// Copies the checkbox state into _monitorDbState. Senders that are not exactly a CheckEdit
		/// are ignored.
		/// </summary>
		private void chkDbState_CheckedChanged(object sender, EventArgs e)
		{
			if(sender.GetType() == typeof(CheckEdit))
			{
				CheckEdit ctr = (CheckEdit)sender;
				_monitorDbState = ctr.Checked;
			}
		}

		private void sbCreateDataPool_Click(object sender, EventArgs e)
		{
			SimpleButton BtnCreate = (SimpleButton)sender;
			
			// The thread wrapping createDataPoolTable is handed to the waiting dialog, which is
			// shown modally over the main form. dbTableCreated is read only after the dialog
			// closes.
			Thread t = new Thread(new ThreadStart(createDataPoolTable));
			frmWaiting wait = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("CREATING_DATA_POOL"), t);
				wait.StartPosition = FormStartPosition.CenterParent;
				wait.ShowDialog(Global.MainForm);
				wait.Dispose();
			
			// Only 1 counts as success. Both 0 (the table was not created) and -2 (an exception
			// occurred) show the failure message.
			if(dbTableCreated == 1)
				XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, Utils.getLocalizedString("DATA_POOL_TABLE_SUCCESSFULLY_CREATED"), Utils.getLocalizedString("DATA_POOL_TABLE_SUCCESSFULLY_CREATED"), MessageBoxButtons.OK);
			else
				XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, Utils.getLocalizedString("DATA_POOL_TABLE_CREATION_FAILED"), Utils.getLocalizedString("DATA_POOL_TABLE_CREATION_FAILED"), MessageBoxButtons.OK);
		}
		#endregion
		

		/// <summary>
		/// Runs off the UI thread and reports through dbTableCreated. It builds a connection string
		/// from the data logger's database settings, then opens the source, creates the
		/// HAZELNUT_DATA_POOL table and closes it.
		/// </summary>
		private void createDataPoolTable()
		{
			try
			{
				// Set first so that an exception anywhere below leaves -2, which the click handler
				// reads as failure.
				dbTableCreated = -2;
				eeDataSourceConfig eeDSC = new eeDataSourceConfig(Tools.ConnectionStringWizard(_agent.ParentMonitor.DataLogger.DatabaseServer, _agent.ParentMonitor.DataLogger.DatabaseInstance, _agent.ParentMonitor.DataLogger.Database, _agent.ParentMonitor.DataLogger.DatabaseUser, _agent.ParentMonitor.DataLogger.DatabasePassword, _agent.ParentMonitor.DataLogger.DatabaseWindowsAuthentication));
				// The same configuration object is passed as both constructor arguments.
				eeDataSource eeDS = new eeDataSource(eeDSC, eeDSC);
				eeDS.open();
				bool result = eeDS.createDataPoolTable("HAZELNUT_DATA_POOL");
				eeDS.close();
				// A true result from createDataPoolTable becomes 1 and false becomes 0.
				if(result)
					dbTableCreated = 1;
				else
					dbTableCreated = 0;
			}
			catch(Exception iex)
			{
				string err = iex.Message;
				// The exception message is recorded with SysaTiaErrors, and dbTableCreated keeps
				// its -2 value.
				SysaTiaErrors.addError(new SysaTiaError("frmDeviceConfig", "createDataPoolTable", err));
			}
		}
	}
}
