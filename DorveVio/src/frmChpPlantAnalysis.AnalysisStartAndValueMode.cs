/*
 * Handles the date-range, unit and start controls of the plant analysis form, plus a few layout,
 * comparison and print-preview actions. Editing the end date or time clamps the combined end
 * moment and, unless _skip is set, rebuilds the unit list by running determineVolFlowUnit on a
 * thread behind a modal waiting dialog and reading avlModes afterwards. Starting an analysis
 * clears every loaded series and the period filters. It then copies the selected position tuple,
 * connection settings, range and unit into the anl* fields and calls reAnalyze. Assigning anlValue
 * retitles axes and watched-value captions through toggleValueMode, and _internal stops handlers
 * reacting to the form's own edits.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.Collections;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;

using HazelnutLib2;

#endregion

namespace DorveVio {
	/// <summary>
	/// Class that represents the CHP plant analysis form.
	/// </summary>
	public partial class frmChpPlantAnalysis : RibbonForm {
		
		#region Events

		/// <summary>
		/// Rebuilds the end moment from the day of dteToDate and the clock of tedToTime and writes
		/// it back to both editors. _internal is raised before those writes, so the change events
		/// they fire fall through the guard instead of re-entering this method. Example: start at
		/// 10:00 and end chosen as 08:00 on the same day gives an end of 10:00.
		/// </summary>
		private void dteToDate_EditValueChanged(object sender, System.EventArgs e) {
			if(_internal==false) {
				System.DateTime selFromDate=System.Convert.ToDateTime(dteFromDate.EditValue);
				System.DateTime selFromTime=System.Convert.ToDateTime(tedFromTime.EditValue);
				System.DateTime selToDate=System.Convert.ToDateTime(dteToDate.EditValue);
				System.DateTime selToTime=System.Convert.ToDateTime(tedToTime.EditValue);
				_internal=true;
				System.DateTime newFromDate=new System.DateTime(selFromDate.Year,selFromDate.Month,selFromDate.Day,selFromTime.Hour,selFromTime.Minute,selFromTime.Second);
				System.DateTime newToDate=new System.DateTime(selToDate.Year,selToDate.Month,selToDate.Day,selToTime.Hour,selToTime.Minute,selToTime.Second);
				// The upper clamp runs first and the start clamp second, so when the start lies
				// after dbMaxDate the end is set equal to the start and ends up above dbMaxDate.
				if(newToDate>dbMaxDate) {newToDate=dbMaxDate;}
				if(newToDate<newFromDate) {newToDate=newFromDate;}
				dteToDate.EditValue=newToDate;
				tedToTime.EditValue=newToDate;
				// When _skip is set, the dates are still clamped but the unit list keeps its old
				// entries.
				if(_skip==false) {
					determineAvailableVolumetricFlowUnits();
				}
				_internal=false;
			}
		}

		private void tedToTime_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			// Buttons[1] is the second button of the time editor; it opens the date editor's
			// popup, so one drop-down serves both end controls.
			if(e.Button==tedToTime.Properties.Buttons[1]) {//Dropbutton clicked
				dteToDate.ShowPopup();
			}
		}

		/// <summary>
		/// Stores the chosen range in selMinDate and selMaxDate and resets avlModes to five false
		/// flags. It then shows the waiting dialog running determineVolFlowUnit on a new thread and
		/// fills cbeCycleValue with the units that suit dbValueId. The start button is enabled only
		/// when that list is not empty.
		/// </summary>
		private void determineAvailableVolumetricFlowUnits() {
			// An exception anywhere below ends the method with the combo and start button in
			// whatever state they had reached.
			try {
				selMinDate=new System.DateTime(1700,1,1);
				selMaxDate=new System.DateTime(1700,1,1);
				System.DateTime dummy=new System.DateTime(1700,1,1);
				selMinDate=System.Convert.ToDateTime(dteFromDate.EditValue);
				dummy=System.Convert.ToDateTime(tedFromTime.EditValue);
				// Joins the day of the date editor with the hour, minute and second of the time
				// editor; milliseconds are dropped.
				selMinDate=new System.DateTime(selMinDate.Year,selMinDate.Month,selMinDate.Day,dummy.Hour,dummy.Minute,dummy.Second);
				selMaxDate=System.Convert.ToDateTime(dteToDate.EditValue);
				dummy=System.Convert.ToDateTime(tedToTime.EditValue);
				selMaxDate=new System.DateTime(selMaxDate.Year,selMaxDate.Month,selMaxDate.Day,dummy.Hour,dummy.Minute,dummy.Second);
				// The five slots share their indices with suitableUnits below; slot i is shown as
				// available when avlModes[i] is true once the dialog has closed.
				avlModes=new bool[5];
				frmWaiting waitingForm=new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"),Utils.getLocalizedString("VERIFYING_DATA_POOL"),new System.Threading.Thread(new System.Threading.ThreadStart(this.determineVolFlowUnit)));
				waitingForm.toggleAbortButton();
				waitingForm.StartPosition=System.Windows.Forms.FormStartPosition.CenterParent;
				// ShowDialog blocks this handler until the waiting form closes, so the list below
				// is built only after that.
				waitingForm.ShowDialog(Global.MainForm);
				waitingForm.Dispose();
				cbeCycleValue.Properties.Items.Clear();
				bool[] suitableUnits=new bool[5];
				// dbValueId chooses which slots are offered. An id not listed leaves every slot
				// false, which empties the combo and disables the start button.
				switch(dbValueId) {
					case 196608:
						suitableUnits[0]=true;//V'(norm) m³/h
						break;
					case 196864:
						suitableUnits[0]=true;//Delta V'(norm) m³/h
						break;
					case 217088:
						suitableUnits[1]=true;//FTC l/h
						suitableUnits[2]=true;//FTC l/min
						break;
					case 221184:
						suitableUnits[1]=true;//Delta FTC l/h
						suitableUnits[2]=true;//Delta FTC l/min
						break;
					case 1074397205:
						suitableUnits[3]=true;//FTC kW
						break;
					case 1075119107:
					case 1075119363:
						suitableUnits[4]=true;//DGRT kW
						break;
				}				
				// Each offered slot adds one ComboBoxPair: the text gets the localized available
				// suffix when its avlModes flag is set, and the value is the unit code read into
				// anlUnit at start. Example: an id that enables slots 1 and 2, with only
				// avlModes[2] set, gives "l/h" and "l/min (…)".
				string listEntry="";
				if(suitableUnits[0]) {
					listEntry="m³";
					if(avlModes[0]) {
						listEntry=listEntry+" ("+Utils.getLocalizedString("AVAILABLE")+")";
					}
					cbeCycleValue.Properties.Items.Add(new ComboBoxPair(listEntry,0));
				}
				if(suitableUnits[1]) {
					listEntry="l/h";
					if(avlModes[1]) {
						listEntry=listEntry+" ("+Utils.getLocalizedString("AVAILABLE")+")";
					}
					cbeCycleValue.Properties.Items.Add(new ComboBoxPair(listEntry,1));
				}
				if(suitableUnits[2]) {
					listEntry="l/min";
					if(avlModes[2]) {
						listEntry=listEntry+" ("+Utils.getLocalizedString("AVAILABLE")+")";
					}
					cbeCycleValue.Properties.Items.Add(new ComboBoxPair(listEntry,2));
				}
				if(suitableUnits[3]) {
					listEntry="kW";
					if(avlModes[3]) {
						listEntry=listEntry+" ("+Utils.getLocalizedString("AVAILABLE")+")";
					}
					cbeCycleValue.Properties.Items.Add(new ComboBoxPair(listEntry,3));
				}
				if(suitableUnits[4]) {
					listEntry="kW";
					if(avlModes[4]) {
						listEntry=listEntry+" ("+Utils.getLocalizedString("AVAILABLE")+")";
					}
					cbeCycleValue.Properties.Items.Add(new ComboBoxPair(listEntry,3));
				}
				// Selecting index 0 makes sure cbeCycleValue has a selected item whenever the
				// start button is enabled; sbtStartAnalysis_Click casts that item without checking
				// it.
				if(cbeCycleValue.Properties.Items.Count>0) {
					cbeCycleValue.Enabled=true;
					cbeCycleValue.SelectedIndex=0;
					sbtStartAnalysis.Enabled=true;
				} else {
					cbeCycleValue.Enabled=false;
					sbtStartAnalysis.Enabled=false;
				}
			} catch (Exception) {
			}
		}

		/// <summary>
		/// Works in two steps. It first removes all loaded series, unbinds the grid and resets the
		/// period filters. It then builds a new analysis, but only when a connection, a position
		/// entry and all four date and time editors hold values.
		/// </summary>
		private void sbtStartAnalysis_Click(object sender, System.EventArgs e) {
			try {
				//alle Serien die nicht im Vergleich sind, entfernen
				System.Collections.Hashtable visibleSeries=new System.Collections.Hashtable();
				// The keys are copied into a separate Hashtable first, because removing entries
				// from _dataSets while enumerating its own Keys would throw.
				foreach(string item in _dataSets.Keys) {
					visibleSeries.Add(item,item);
				}
				// refreshVisibleSeries runs only when there was at least one series to remove.
				if(visibleSeries.Count>0) {
					refreshVisibleSeries();
				}
				foreach(string item in visibleSeries.Keys) {
					removeSeriesFromChart(item);
					_dataSets.Remove(item);
				}
				visibleSeries.Clear();
				visibleSeries=null;
				gcData.DataSource=null;
				// Each period filter returns to its first entry, so a filter left over from the
				// old results does not carry into the new ones.
				cmbYear.SelectedIndex=0;
				cmbQuarter.SelectedIndex=0;
				cmbMonth.SelectedIndex=0;
				cmbWeek.SelectedIndex=0;
				cmbDay.SelectedIndex=0;
			} catch (Exception) {
			}
			
			//do selection
			if(cbeDatabaseConnection.SelectedItem!=null && cbeDatabaseConnection.SelectedItem.GetType()==typeof(ComboBoxPair)) {
				// The connection combo must hold a ComboBoxPair whose Value is a
				// HazelnutDatabaseConnectionPlus; otherwise the cast below throws.
				ComboBoxPair selectedDbItem=(ComboBoxPair)cbeDatabaseConnection.SelectedItem;
				HazelnutDatabaseConnectionPlus selectedDbc=(HazelnutDatabaseConnectionPlus)selectedDbItem.Value;
				if(cbeGroupPosition.SelectedItem!=null && cbeGroupPosition.SelectedItem.GetType()==typeof(ComboBoxPair)) {
					ComboBoxPair selectedPositions=(ComboBoxPair)cbeGroupPosition.SelectedItem;
					// The position entry's value must be an array of at least four items, read in
					// order as group, position, value and source.
					object[] pos=(object[])selectedPositions.Value;
					if(tedFromTime.EditValue!=null && dteFromDate.EditValue!=null && tedToTime.EditValue!=null && dteToDate.EditValue!=null) {
						// Unlike the end-date handler, no clamping happens here; the range is
						// taken exactly as the editors show it.
						System.DateTime analysisMinDate=new System.DateTime(dteFromDate.DateTime.Year,dteFromDate.DateTime.Month,dteFromDate.DateTime.Day,System.Convert.ToDateTime(tedFromTime.EditValue).Hour,System.Convert.ToDateTime(tedFromTime.EditValue).Minute,System.Convert.ToDateTime(tedFromTime.EditValue).Second);
						System.DateTime analysisMaxDate=new System.DateTime(dteToDate.DateTime.Year,dteToDate.DateTime.Month,dteToDate.DateTime.Day,System.Convert.ToDateTime(tedToTime.EditValue).Hour,System.Convert.ToDateTime(tedToTime.EditValue).Minute,System.Convert.ToDateTime(tedToTime.EditValue).Second);

						//do the analysis
						anlGroup=System.Convert.ToInt32(pos[0]);
						anlPosition=System.Convert.ToInt32(pos[1]);
						// This assignment goes through the anlValue property, so it also runs
						// toggleValueMode before the analysis starts.
						anlValue=System.Convert.ToInt32(pos[2]);
						anlSource=System.Convert.ToInt32(pos[3]);

						anlServer=selectedDbc.DatabaseServer;
						anlInstance=selectedDbc.DatabaseInstance;
						anlDatabase=selectedDbc.Database;
						anlUser=selectedDbc.DatabaseUser;
						// All connection details, including the password from getPassword, are
						// copied into anl* fields, so the analysis does not keep using the combo
						// item.
						anlPassword=selectedDbc.getPassword();
						anlWinAuth=selectedDbc.WindowsAuthentication;
			
						anlMinDate=analysisMinDate;
						anlMaxDate=analysisMaxDate;
						// Reads the unit code from the current cbeCycleValue item; with no item
						// selected this line throws.
						anlUnit=System.Convert.ToInt32(((ComboBoxPair)cbeCycleValue.SelectedItem).Value);

						reAnalyze(true);//true = mit neuem Waiting
						
						// With results, the view switches to the filter tab and checkSelection
						// updates the buttons; with none, comparison is disabled.
						if(this.dtResults != null && this.dtResults.Rows.Count>0) {
							xtraTabControl1.SelectedTabPage=xtpFilter;
							checkSelection();
						} else {
							sbtCompareChpPlantData.Enabled=false;
						}							
					}
				}
			}
		}
		
	
		/// <summary>
		/// The second button opens the database manager, reloads the list and reselects the entry
		/// whose Value equals the returned connection by ==. If nothing matches, the loop sets no
		/// selection.
		/// </summary>
		private void cbeDatabaseConnection_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			if(e.Button==cbeDatabaseConnection.Properties.Buttons[1]) {
				HazelnutDatabaseConnectionPlus dbc=Global.MainForm.ShowDatabaseManager();
				fillDatabaseConnectionList(null);
				foreach(ComboBoxPair item in cbeDatabaseConnection.Properties.Items) {
					if(item.Value==dbc) {
						cbeDatabaseConnection.SelectedItem=item;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Mirrors the selected compared entry into clbcChpPlantData by matching Value with ==. A
		/// cleared selection clears the other list too, and the work is skipped while _internal is
		/// set.
		/// </summary>
		private void lbcComparedChpPlantData_SelectedIndexChanged(object sender, System.EventArgs e) {
			if(_internal==false) {
				if(lbcComparedChpPlantData.SelectedItem!=null) {
					ComboBoxPair item=(ComboBoxPair)lbcComparedChpPlantData.SelectedItem;
					foreach(CheckedListBoxItem series in clbcChpPlantData.Items) {
						if(series.Value==item.Value) {
							clbcChpPlantData.SelectedItem=series;
							break;
						}
					}
				} else {
					clbcChpPlantData.SelectedItem=null;
				}
			}
		}

		/// <summary>
		/// These button handlers forward their own sender to the ribbon handler, so it can tell
		/// which button was pressed; the event args are null and must not be read there.
		/// </summary>
		private void sbtEditComparedChpPlantData_Click(object sender, System.EventArgs e) {
			bbiEditComparedSeries_ItemClick(sender,null);//store sender to compare the pressed buttons!
		}

		private void sbtEditComparedChpPlantData2_Click(object sender, System.EventArgs e) {
			bbiEditComparedSeries_ItemClick(sender,null);//store sender to compare the pressed buttons!
		}

		/// <summary>
		/// The same forwarding applies to both remove buttons, which pass sender with null event
		/// args.
		/// </summary>
		private void sbtRemoveComparedChpPlantData_Click(object sender, System.EventArgs e) {
			bbiRemoveSeriesFromComparison_ItemClick(sender,null);//store sender to compare the pressed buttons!
		}

		private void sbtRemoveComparedChpPlantData2_Click(object sender, System.EventArgs e) {
			bbiRemoveSeriesFromComparison_ItemClick(sender,null);//store sender to compare the pressed buttons!
		}

		/// <summary>
		/// _splitterFirstShown makes this run once. The splitter goes to four fifths of the form
		/// width using integer division: a width of 1003 gives 1003/5=200, then 200*4=800.
		/// </summary>
		private void splitContainerControl1_VisibleChanged(object sender, System.EventArgs e) {
			if(_splitterFirstShown==true) {
				_splitterFirstShown=false;
				splitContainerControl1.SplitterPosition=System.Convert.ToInt32(this.Width/5*4);
			}
		}

		private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			refreshVisibleSeries();
		}

		#endregion

		#region Support Functions

		/// <summary>
		/// Option "1" limits a comparison to 2 series and every other option to 8; the caption
		/// shows that limit. checkSelection runs even when no ComboBoxPair is selected.
		/// </summary>
		private void cmbComparisonMode_SelectedIndexChanged(object sender, EventArgs e) {
			if(cmbComparisonMode.SelectedItem!=null && cmbComparisonMode.SelectedItem.GetType()==typeof(ComboBoxPair)) {
				ComboBoxPair item=(ComboBoxPair)cmbComparisonMode.SelectedItem;
				if(item.Value.ToString()=="0") {//AxisScalingMode.ScaleOnFirstSeries
					_maxSeries=8;
				} else if(item.Value.ToString()=="1") {//AxisScalingMode.UseAutomaticMinMax
					_maxSeries=2;
				} else {//AxisScalingMode.Scale
					_maxSeries=8;
				}
				lblComparedChpPlantDataCaption.Text=Utils.getLocalizedString("SELECTED_TIMESPANS")+" ("+Utils.getLocalizedString("MAXIMUM_ABR")+" "+_maxSeries+")";
			}
			checkSelection();//button aktivieren / deaktivieren
		}


/// <summary>
/// Every assignment, even of the same value, runs toggleValueMode and so refreshes the titles and
/// the grid handler.
/// </summary>
private int anlValue {
	get { return _anlValue; }
	set {
		_anlValue=value;
		toggleValueMode(value);
	}
}

/// <summary>
/// Sets the captions of the first three watched values, only when the list has at least three
/// items. It also sets the titles of the two axes found in _definedScales under the volumetric-flow
/// keys. Missing keys or a null _definedScales skip the axis titles, and the grid handler always
/// runs at the end.
/// </summary>
private void toggleValueMode(int newValue) {
	switch(newValue) {
		case 196608://V'(norm) m³/h
			if(_definedScales!=null) {
				if(_definedScales.ContainsKey("SCALE_DEFAULT_VOLUMETRIC_FLOW")) {
					AxisReference axisRef=(AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW"];
					SecondaryAxisY sax=axisRef.Axis;
					sax.Title.Text=Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
					string unit=HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL");
					// When the unit lookup returns either of these two strings, the title is left
					// without a bracketed unit.
					if(unit!="n/a" && unit!="(?)n/a") {
						sax.Title.Text=sax.Title.Text+" ("+unit+")";
					}
				}
				if(_definedScales.ContainsKey("SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX")) {
					AxisReference axisRef=(AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX"];
					SecondaryAxisY sax=axisRef.Axis;
					sax.Title.Text=Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED")+Utils.getLocalizedString("MINIMUM_ABR")+"/"+Utils.getLocalizedString("MAXIMUM_ABR");
					string unit=HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED");
					if(unit!="n/a" && unit!="(?)n/a") {
						sax.Title.Text=sax.Title.Text+" ("+unit+")";
					}
				}
			}
			break;
		case 196864://Delta V'(norm) m³/h
			if(clbcWatchedValues.Items.Count>=3) {
				clbcWatchedValues.Items[0].Description=Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
				clbcWatchedValues.Items[1].Description=Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED")+" ("+Utils.getLocalizedString("MINIMUM_ABR")+")";
				clbcWatchedValues.Items[2].Description=Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED")+" ("+Utils.getLocalizedString("MAXIMUM_ABR")+")";
			}
			if(_definedScales!=null) {
				if(_definedScales.ContainsKey("SCALE_DEFAULT_VOLUMETRIC_FLOW")) {
					AxisReference axisRef=(AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW"];
					SecondaryAxisY sax=axisRef.Axis;
					sax.Title.Text=Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
					string unit=HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL");
					if(unit!="n/a" && unit!="(?)n/a") {
						sax.Title.Text=sax.Title.Text+" ("+unit+")";
					}
				}
				if(_definedScales.ContainsKey("SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX")) {
					AxisReference axisRef=(AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX"];
					SecondaryAxisY sax=axisRef.Axis;
					sax.Title.Text=Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED")+Utils.getLocalizedString("MINIMUM_ABR")+"/"+Utils.getLocalizedString("MAXIMUM_ABR");
					string unit=HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED");
					if(unit!="n/a" && unit!="(?)n/a") {
						sax.Title.Text=sax.Title.Text+" ("+unit+")";
					}
				}
			}
			break;
		case 1074397205://FTC W
			if(clbcWatchedValues.Items.Count>=3) {
				clbcWatchedValues.Items[0].Description=Utils.getLocalizedString("FURNACE_THERMAL_CAPACITY");
				clbcWatchedValues.Items[1].Description=Utils.getLocalizedString("FURNACE_THERMAL_CAPACITY")+" ("+Utils.getLocalizedString("MINIMUM_ABR")+")";
				clbcWatchedValues.Items[2].Description=Utils.getLocalizedString("FURNACE_THERMAL_CAPACITY")+" ("+Utils.getLocalizedString("MAXIMUM_ABR")+")";
			}
			if(_definedScales!=null) {
				if(_definedScales.ContainsKey("SCALE_DEFAULT_VOLUMETRIC_FLOW")) {
					AxisReference axisRef=(AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW"];
					SecondaryAxisY sax=axisRef.Axis;
					sax.Title.Text=Utils.getLocalizedString("FURNACE_THERMAL_CAPACITY");
					string unit=HazelnutDataTypeUtils.getDataTypeUnit("FTC");
					if(unit!="n/a" && unit!="(?)n/a") {
						sax.Title.Text=sax.Title.Text+" ("+unit+")";
					}
				}
				if(_definedScales.ContainsKey("SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX")) {
					AxisReference axisRef=(AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX"];
					SecondaryAxisY sax=axisRef.Axis;
					sax.Title.Text=Utils.getLocalizedString("FURNACE_THERMAL_CAPACITY")+Utils.getLocalizedString("MINIMUM_ABR")+"/"+Utils.getLocalizedString("MAXIMUM_ABR");
					string unit=HazelnutDataTypeUtils.getDataTypeUnit("FTC");
					if(unit!="n/a" && unit!="(?)n/a") {
						sax.Title.Text=sax.Title.Text+" ("+unit+")";
					}
				}
			}
			break;
		case 1075119107://DGRT1+2 W
		case 1075119363://DGRT1+3 W
			if(clbcWatchedValues.Items.Count>=3) {
				clbcWatchedValues.Items[0].Description=Utils.getLocalizedString("DGRT_DUMMY");
				clbcWatchedValues.Items[1].Description=Utils.getLocalizedString("DGRT_DUMMY")+" ("+Utils.getLocalizedString("MINIMUM_ABR")+")";
				clbcWatchedValues.Items[2].Description=Utils.getLocalizedString("DGRT_DUMMY")+" ("+Utils.getLocalizedString("MAXIMUM_ABR")+")";
			}
			if(_definedScales!=null) {
				if(_definedScales.ContainsKey("SCALE_DEFAULT_VOLUMETRIC_FLOW")) {
					AxisReference axisRef=(AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW"];
					SecondaryAxisY sax=axisRef.Axis;
					sax.Title.Text=Utils.getLocalizedString("DGRT_DUMMY");
					string unit=HazelnutDataTypeUtils.getDataTypeUnit("FTC");
					if(unit!="n/a" && unit!="(?)n/a") {
						sax.Title.Text=sax.Title.Text+" ("+unit+")";
					}
				}
				if(_definedScales.ContainsKey("SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX")) {
					AxisReference axisRef=(AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX"];
					SecondaryAxisY sax=axisRef.Axis;
					sax.Title.Text=Utils.getLocalizedString("DGRT_DUMMY")+Utils.getLocalizedString("MINIMUM_ABR")+"/"+Utils.getLocalizedString("MAXIMUM_ABR");
					string unit=HazelnutDataTypeUtils.getDataTypeUnit("FTC");
					if(unit!="n/a" && unit!="(?)n/a") {
						sax.Title.Text=sax.Title.Text+" ("+unit+")";
					}
				}
			}
			break;
		// Any id not listed uses the same captions and units as the first case.
		default:
			if(clbcWatchedValues.Items.Count>=3) {
				clbcWatchedValues.Items[0].Description=Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
				clbcWatchedValues.Items[1].Description=Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED")+" ("+Utils.getLocalizedString("MINIMUM_ABR")+")";
				clbcWatchedValues.Items[2].Description=Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED")+" ("+Utils.getLocalizedString("MAXIMUM_ABR")+")";
			}
			if(_definedScales!=null) {
				if(_definedScales.ContainsKey("SCALE_DEFAULT_VOLUMETRIC_FLOW")) {
					AxisReference axisRef=(AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW"];
					SecondaryAxisY sax=axisRef.Axis;
					sax.Title.Text=Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
					string unit=HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL");
					if(unit!="n/a" && unit!="(?)n/a") {
						sax.Title.Text=sax.Title.Text+" ("+unit+")";
					}
				}
				if(_definedScales.ContainsKey("SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX")) {
					AxisReference axisRef=(AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX"];
					SecondaryAxisY sax=axisRef.Axis;
					sax.Title.Text=Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED")+Utils.getLocalizedString("MINIMUM_ABR")+"/"+Utils.getLocalizedString("MAXIMUM_ABR");
					string unit=HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED");
					if(unit!="n/a" && unit!="(?)n/a") {
						sax.Title.Text=sax.Title.Text+" ("+unit+")";
					}
				}
			}
			break;
	}
	// Calls the grid's data-source-changed handler directly, so its work reruns for the new value
	// mode even though the data source itself did not change.
	gcData_DataSourceChanged(gcData,new System.EventArgs());
}
		#endregion

		/// <summary>
		/// Closes any open preview before creating a new one, so only one preview of the grid and
		/// chart exists at a time. The preview opens as an MDI child of the main form, and
		/// PrintPreview_FormClosed is attached before Show.
		/// </summary>
		private void bbiPrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				if(_printPreview!=null) {
					_printPreview.Close();
				}
				_printPreview=new frmPrintPreview(new object[] {gcData,chartControl1},this.Title);
				_printPreview.MdiParent=Global.MainForm;
				_printPreview.FormClosed+=new FormClosedEventHandler(PrintPreview_FormClosed);
				_printPreview.Show();
			} catch (Exception ex2) {
				// Errors are not shown to the user; they are recorded through SysaTiaErrors with
				// this form's and method's names.
				string msg=ex2.Message;
				SysaTiaError ex=new SysaTiaError("frmChpPlantAnalysis","bbiPrintPreview_ItemClick",msg);
				SysaTiaErrors.addError(ex);
			}
		}

	}
}
