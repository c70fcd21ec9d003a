/*
 * Lets the user add, remove and restyle chart series, keeping three stores in step: the
 * `_dataSets` table of `BasicDataChartSet` objects, the `_dataSetNodes` table of tree rows and the
 * series drawn on the chart. All three are keyed by the same string, built from signal id, group,
 * position, source and the database identity. Handlers read that key from the selected tree row
 * and call `removeSeriesFromChart` or `addSeriesToChart`, then `updateNavigation`. Changing an
 * existing series means removing it, changing the set and adding it again. Adding and removing
 * series also moves the comment database to a connection that some remaining set still uses.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevExpress.XtraTreeList;
using DevExpress.Skins;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.Repository;
using HazelnutLib2;
using DevExpress.XtraPrinting;


namespace DorveVio
{
	public partial class frmChart3 : DevExpress.XtraBars.Ribbon.RibbonForm {
		/// <summary>
		/// Refreshes the chart on each click, whether or not auto refresh is on.
		/// </summary>
		private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			TimerTick(null);
		}

		/// <summary>
		/// Same refresh as the button, but only when `_autoRefreshMode` is set, so callers outside
		/// the form can ask for it without checking the mode.
		/// </summary>
		public void TriggerChartRefresh() {
			if (this._autoRefreshMode) {
				TimerTick(null);
			}
		}


		/// <summary>
		/// Shows or hides the re-save button to follow `Global.AllowChartReSaving`; it needs
		/// calling again whenever that setting changes.
		/// </summary>
		public void TriggerReSaveSettingChange() {
			if (Global.AllowChartReSaving) {
				this.bbiReSaveVisualisation.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			}
			else {
				this.bbiReSaveVisualisation.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			}
		}

		private void rceVisible_CheckedChanged(object sender, System.EventArgs e) {
			// The key is the row's signal id, group, position, source and database id string
			// joined by underscores. It must match the key `bbiAddSeries_ItemClick` stored in
			// `_dataSets`, or the chart calls find nothing. Only the first selected row is used.
			string tmpLegendValue = Convert.ToString(this.trlAvailableData.Selection[0]["tlcSignalId"]);
			
			string dataSetKey = Convert.ToString(this.trlAvailableData.Selection[0]["tlcSignalId"]) + "_" + Convert.ToString(this.trlAvailableData.Selection[0]["tlcGroup"]) + "_" +  Convert.ToString(this.trlAvailableData.Selection[0]["tlcPosition"]) + "_" + Convert.ToString(this.trlAvailableData.Selection[0]["tlcSource"]) + "_" + Convert.ToString(this.trlAvailableData.Selection[0]["tlcDatabaseIdString"]);

			// The boolean in column 10 picks the direction: true takes the series off the chart,
			// false draws it.
			if (Convert.ToBoolean(this.trlAvailableData.Selection[0][10])) {  //Make invisible...
				this.removeSeriesFromChart(dataSetKey);
			}
			else {  //Make visible...
				this.addSeriesToChart(dataSetKey, false);
			}

			// Runs after either branch, so navigation always reflects the new set of drawn series.
			this.updateNavigation();

		}

		private void rceShowLabels_CheckedChanged(object sender, System.EventArgs e) {
		}

		private void rCeColor_EditValueChanged(object sender, System.EventArgs e) {
		}

		private void rcbAxisSelection_EditValueChanged(object sender, System.EventArgs e) {
		}

		private void rCeColor_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) {
			string tmpLegendValue = Convert.ToString(this.trlAvailableData.Selection[0]["tlcSignalId"]);

			string dataSetKey = Convert.ToString(this.trlAvailableData.Selection[0]["tlcSignalId"]) + "_" + Convert.ToString(this.trlAvailableData.Selection[0]["tlcGroup"]) + "_" + Convert.ToString(this.trlAvailableData.Selection[0]["tlcPosition"]) + "_" + Convert.ToString(this.trlAvailableData.Selection[0]["tlcSource"]) + "_" + Convert.ToString(this.trlAvailableData.Selection[0]["tlcDatabaseIdString"]);
			
			// The cast needs the key to be present in `_dataSets`, so the selected row must belong
			// to a loaded set.
			HazelnutLib2.BasicDataChartSet tmpDataSet = (HazelnutLib2.BasicDataChartSet)this._dataSets[dataSetKey];
			// A drawn series is taken off before its colour changes and drawn again afterwards,
			// because the new colour is only picked up when the series is added.
			if (Convert.ToBoolean(this.trlAvailableData.Selection[0][10])) { //Make invisible, ...change data, add series again ...
				this.removeSeriesFromChart(dataSetKey);
			}			
			
			// Stores the colour as a packed ARGB integer, the same form the import writes into
			// `ColorARGB`.
			tmpDataSet.ColorARGB = ((System.Drawing.Color)e.NewValue).ToArgb();

			// Writes the colour and the set's text colour back into row columns 6 and 9, so the
			// row shows what the set now holds.
			this.trlAvailableData.Selection[0][6] = tmpDataSet.ColorARGB;
			this.trlAvailableData.Selection[0][9] = tmpDataSet.TextColorARGB;

			// Re-adds the series only if it was drawn before; a hidden series just keeps the new
			// colour for the next time it is shown.
			if (Convert.ToBoolean(this.trlAvailableData.Selection[0][10])) { //Make invisible, ...change data, add series again ...
				this.addSeriesToChart(dataSetKey, true);
				this.updateNavigation();
			}
		}

		private void rcbAxisSelection_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) {
			string tmpLegendValue = Convert.ToString(this.trlAvailableData.Selection[0]["tlcSignalId"]);

			string dataSetKey = Convert.ToString(this.trlAvailableData.Selection[0]["tlcSignalId"]) + "_" + Convert.ToString(this.trlAvailableData.Selection[0]["tlcGroup"]) + "_" + Convert.ToString(this.trlAvailableData.Selection[0]["tlcPosition"]) + "_" + Convert.ToString(this.trlAvailableData.Selection[0]["tlcSource"]) + "_" + Convert.ToString(this.trlAvailableData.Selection[0]["tlcDatabaseIdString"]);
						
			// Follows the same remove, change, re-add pattern as the colour handler, here for the
			// Y axis the series is drawn on.
			HazelnutLib2.BasicDataChartSet tmpDataSet = (HazelnutLib2.BasicDataChartSet)this._dataSets[dataSetKey];

			if (Convert.ToBoolean(this.trlAvailableData.Selection[0][10])) { //Make invisible, ...change data, add series again ...
				this.removeSeriesFromChart(dataSetKey);
			}			
			
			// The set stores the axis name from `ComboBoxPair.Value`; that name is also the key
			// into `_definedScales` when the series is drawn.
			tmpDataSet.Axis = Convert.ToString(((ComboBoxPair)e.NewValue).Value);

			// The new pair is written straight into row column 5.
			this.trlAvailableData.Selection[0][5] = (ComboBoxPair)e.NewValue;

			if (Convert.ToBoolean(this.trlAvailableData.Selection[0][10])) { //Make invisible, ...change data, add series again ...
				this.addSeriesToChart(dataSetKey, false);
				this.updateNavigation();
			}

			// Cancelling stops the editor from applying its own change on top of the value already
			// written to the row.
			e.Cancel = true;
		}
		

		private void bbiRemoveSeries_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				if (this.trlAvailableData.Selection != null) {
					// Collects the keys of every selected row, so the removal pass below runs once
					// per key after the comment check is done for all of them.
					Hashtable tmpRemovedDataSets = new Hashtable();
					
					for (int i = 0; i < this.trlAvailableData.Selection.Count; i++) {
						string tmpLegendValue = Convert.ToString(this.trlAvailableData.Selection[i]["tlcSignalId"]);

						string dataSetKey = Convert.ToString(this.trlAvailableData.Selection[i]["tlcSignalId"]) + "_" + Convert.ToString(this.trlAvailableData.Selection[i]["tlcGroup"]) + "_" + Convert.ToString(this.trlAvailableData.Selection[i]["tlcPosition"]) + "_" + Convert.ToString(this.trlAvailableData.Selection[i]["tlcSource"]) + "_" + Convert.ToString(this.trlAvailableData.Selection[i]["tlcDatabaseIdString"]);
						
						// `Hashtable.Add` throws on a duplicate key; the exception is caught below
						// and reported through `reportError`.
						tmpRemovedDataSets.Add(dataSetKey, dataSetKey);

						// The comment database is only looked at for rows whose key is still in
						// `_dataSets`.
						if (this._dataSets.ContainsKey(dataSetKey)) {
							//Check comments...
							bool tmpCommentDbProcessed = false;
							// When `_commentDatabase` is null the flag stays false, so a new
							// comment database is picked below if any other set remains.
							if (this._commentDatabase != null) {
								HazelnutLib2.BasicDataChartSet tmpDataSet = (HazelnutLib2.BasicDataChartSet)this._dataSets[dataSetKey];
								// The two connections count as the same only when server,
								// instance, database, user and Windows authentication all match.
								// The password is not compared.
								if (this._commentDatabase.DatabaseServer == tmpDataSet.Server && this._commentDatabase.DatabaseInstance == tmpDataSet.Instance && this._commentDatabase.Database == tmpDataSet.Database && this._commentDatabase.DatabaseUser == tmpDataSet.User && this._commentDatabase.WindowsAuthentication == tmpDataSet.WindowsAuthentication) {
									// If any other set uses the same connection, the comment
									// database stays as it is. Sets removed later in this click
									// also count here.
									foreach (string s in this._dataSets.Keys) {
										if (s != dataSetKey) {
											tmpDataSet = (HazelnutLib2.BasicDataChartSet)this._dataSets[s];
											if (this._commentDatabase.DatabaseServer == tmpDataSet.Server && this._commentDatabase.DatabaseInstance == tmpDataSet.Instance && this._commentDatabase.Database == tmpDataSet.Database && this._commentDatabase.DatabaseUser == tmpDataSet.User && this._commentDatabase.WindowsAuthentication == tmpDataSet.WindowsAuthentication) {
												tmpCommentDbProcessed = true;
												break;
											}
										}

									}

								}
								else {
									// A set on another database leaves the comment database as it is.
									tmpCommentDbProcessed = true;
								}

							}

							//Check Comments...
							if (!tmpCommentDbProcessed) {
								// If another set still exists, the comment database moves to the
								// first key that Hashtable enumeration yields, which is not
								// necessarily the oldest set. The sets this click removes, which
								// stay in _dataSets until the later pass, are skipped; with none
								// other left there is no database to hold comments.
								if (this._dataSets.Count > 0) {
									this._commentDatabase = null;
									foreach (string s in this._dataSets.Keys) {
										if (tmpRemovedDataSets.ContainsKey(s)) continue;
										HazelnutLib2.BasicDataChartSet tmpSet = (HazelnutLib2.BasicDataChartSet)this._dataSets[s];
										// The password is passed empty and then set through
										// `setPassword`, the same way `bbiAddSeries_ItemClick`
										// builds its comment connection.
										HazelnutLib2.HazelnutDatabaseConnectionPlus tmpDbConn = new HazelnutLib2.HazelnutDatabaseConnectionPlus(tmpSet.Server, tmpSet.Instance, tmpSet.User, "", tmpSet.Database, tmpSet.WindowsAuthentication);
										tmpDbConn.setPassword(tmpSet.Password);
										this._commentDatabase = tmpDbConn;
										break;
									}
								}
								else {
									this._commentDatabase = null;	
								}

								// Reloads comments from the new comment database, or with none
								// when `_commentDatabase` ended up null.
								this.refreshCommentTable();
							}
						}
					}

					// Removes each key from the chart, the visible-series tables, `_dataSets` and
					// the tree, in that order. Each removal is guarded by a `ContainsKey` check,
					// so keys with nothing stored are passed over.
					foreach (string s in tmpRemovedDataSets.Keys) {
						this.removeSeriesFromChart(s);
						this.updateNavigation();

						if (this._visibleSeriesIDs.ContainsKey(s)) {
							this._visibleSeriesIDs.Remove(s);
							this._visibleSeries.Remove(s);
						}

						if (this._dataSets.ContainsKey(s)) {
							this._dataSets.Remove(s);
						}
						
						if (this._dataSetNodes.ContainsKey(s)) {
							// Reads the tree index of the row before the node is deleted, because
							// the later sets are renumbered from that index.
							int tmpRemovedIndex = Convert.ToInt32(((DevExpress.XtraTreeList.Nodes.TreeListNode)this._dataSetNodes[s])["tlcIndex"]);
							this.trlAvailableData.Nodes.Remove((DevExpress.XtraTreeList.Nodes.TreeListNode)this._dataSetNodes[s]);
							this._dataSetNodes.Remove(s);

							// Moves every later index down by one to keep indices running 0 to
							// n-1. For example, with four sets at 0–3, removing index 1 leaves a
							// count of 3, so the loop calls `changeIndex(2,1)` and
							// `changeIndex(3,2)`.
							for (int i = tmpRemovedIndex + 1; i < this._dataSets.Count + 1; i++) {
								this.changeIndex(i, i - 1);
							}
						}
					}

					lstRawDataValueList.Items.Clear();
					
					Hashtable tmpShowListBoxData = new Hashtable();
					foreach (string s in this._dataSets.Keys) {
						tmpShowListBoxData.Add(s, 0);
					}

					// Once no series is visible, the raw-data grid is emptied, but only when its
					// source really is a `DataTable`.
					if (this._visibleSeriesIDs.Count == 0 && this.gctRawData.DataSource != null && this.gctRawData.DataSource.GetType() == typeof(System.Data.DataTable)) {
						((DataTable)this.gctRawData.DataSource).Clear();
					}
				}
			}
			catch (Exception tmpEx) {

				this.reportError("bbiRemoveSeries_ItemClick: " + tmpEx.Message);
			}
		}


		private void bbiAddSeries_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			// Auto mode is switched off while the import dialog is open and restored when it
			// closes, even if the user cancelled.
			bool tmpOldAutoMode = this._autoMode;
			this._autoMode = false;

			frmDataImporter2 dlg = new frmDataImporter2(this._mainForm, this._definedScales, true, this._showInvalidData);
			dlg.ShowDialog();

			this._autoMode = tmpOldAutoMode;
			// Nothing is added unless the dialog reports that it finished. The dialog is disposed
			// either way.
			if (dlg.Finished) {
				try {
					Hashtable tmpAddedDataSets = dlg.getAddedValues();

					foreach (string dataSetKey in tmpAddedDataSets.Keys) {
						DataImporter2ImportedValueProperties tmpImportValues = (DataImporter2ImportedValueProperties)tmpAddedDataSets[dataSetKey];
						

						DataTable tmpData = tmpImportValues.ImportData;
						// Imports with no rows are skipped entirely.
						if (tmpData.Rows.Count > 0) {
							int tmpSignalType = 0;
							// The signal type defaults to 0 when the column is missing and is only
							// used to work out the prefix. The later read of `HDP_SIGNAL_TYPE` has
							// no such check.
							if (tmpData.Columns.Contains("HDP_SIGNAL_TYPE")) {
								tmpSignalType = Convert.ToInt32(tmpData.Rows[0]["HDP_SIGNAL_TYPE"].ToString());
							}
							
							int tmpSignalId = Convert.ToInt32(tmpData.Rows[0]["HDP_SIGNAL_ID"].ToString());
							string tmpSignalPrefix = Utils.getStringSignalId(tmpSignalId, tmpSignalType);
							string tmpSignalText = tmpImportValues.Caption;
							int tmpSignalGroup = Convert.ToInt32(tmpData.Rows[0]["HDP_GROUP"]);
							int tmpSignalPosition = Convert.ToInt32(tmpData.Rows[0]["HDP_GROUP_IDX"]);
							int tmpSignalSource = Convert.ToInt32(tmpData.Rows[0]["HDP_SIGNAL_SOURCE"]);
							int tmpSignalType2 = Convert.ToInt32(tmpData.Rows[0]["HDP_SIGNAL_TYPE"]);

							string dataSetKey2 = "";
							// The key joins prefix, group, position, source, server, instance,
							// database and the Windows authentication flag. For example, group 3,
							// position 1, source 0, server "srv", empty instance, database "db"
							// and true give `<prefix>_3_1_0_srv__db_True`.
							if (tmpSignalPrefix != "UNKNOWN") {
								dataSetKey2 = tmpSignalPrefix + "_" + tmpSignalGroup.ToString() + "_" + tmpSignalPosition.ToString() + "_" + tmpSignalSource.ToString() + "_" + tmpImportValues.Server + "_" + tmpImportValues.Instance + "_" + tmpImportValues.Database + "_" + tmpImportValues.WindowsAuthentication;
							}
							else {
								// When the prefix is "UNKNOWN", the raw signal id in eight hex
								// digits is added to it, so unknown signals stay apart. For
								// example, id 255 gives `UNKNOWN000000FF`.
								dataSetKey2 = tmpSignalPrefix + Convert.ToInt32(tmpData.Rows[0]["HDP_SIGNAL_ID"].ToString()).ToString("X8") + "_" + tmpSignalGroup.ToString() + "_" + tmpSignalPosition.ToString() + "_" + tmpSignalSource.ToString() + "_" + tmpImportValues.Server + "_" + tmpImportValues.Instance + "_" + tmpImportValues.Database + "_" + tmpImportValues.WindowsAuthentication;
							}

							HazelnutLib2.BasicDataChartSet tmpNewDataSet;

							// An unseen key creates a new set and tree row. A known key updates
							// the existing set in place.
							if (!this._dataSets.ContainsKey(dataSetKey2)) {
								if (tmpSignalPrefix != "UNKNOWN") {
									// The new set's index is the current count, which keeps
									// indices contiguous together with the renumbering done on
									// removal.
									tmpNewDataSet = new HazelnutLib2.BasicDataChartSet(this._dataSets.Count, tmpSignalPrefix, tmpSignalId, tmpSignalText);
								}
								else {
									tmpNewDataSet = new HazelnutLib2.BasicDataChartSet(this._dataSets.Count, tmpSignalPrefix + Convert.ToInt32(tmpData.Rows[0]["HDP_SIGNAL_ID"].ToString()).ToString("X8"), tmpSignalId, tmpSignalText);
								}
								
								tmpNewDataSet.ColorARGB = tmpImportValues.Color;
								tmpNewDataSet.Axis = tmpImportValues.Axis;
								tmpNewDataSet.AverageThreshold = tmpImportValues.AverageThreshold;
								tmpNewDataSet.ShowMinMaxRange = tmpImportValues.ShowMinMaxRange;
								tmpNewDataSet.MarkerSize = tmpImportValues.MarkerSize;
								tmpNewDataSet.DecimalPlaces = tmpImportValues.DecimalPlaces;
								tmpNewDataSet.Group = tmpSignalGroup;
								tmpNewDataSet.Position = tmpSignalPosition;
								tmpNewDataSet.Source = tmpSignalSource;
								tmpNewDataSet.Type = tmpSignalType2;
								tmpNewDataSet.ShowLabels = tmpImportValues.ShowValueFlags;
								tmpNewDataSet.Server = tmpImportValues.Server;
								tmpNewDataSet.Instance = tmpImportValues.Instance;
								tmpNewDataSet.Database = tmpImportValues.Database;
								tmpNewDataSet.WindowsAuthentication = tmpImportValues.WindowsAuthentication;
								tmpNewDataSet.User = tmpImportValues.User;
								tmpNewDataSet.Password = tmpImportValues.Password;
								
								// The oldest and newest values are taken from the first two rows
								// of the import table.
								tmpNewDataSet.OldestChartValue = new HazelnutLib2.BasicDataChartValue(Convert.ToDateTime(tmpData.Rows[0]["HDP_TIMESTAMP"]), tmpData.Rows[0]["HDP_SIGNAL_VALUE"]);
								tmpNewDataSet.NewestChartValue = new HazelnutLib2.BasicDataChartValue(Convert.ToDateTime(tmpData.Rows[1]["HDP_TIMESTAMP"]), tmpData.Rows[1]["HDP_SIGNAL_VALUE"]);
								
								string tmpValue1 = Utils.getLocalizedString("NO");
								if (tmpImportValues.ShowImmediately) {
									tmpValue1 = Utils.getLocalizedString("YES");
								}

								string tmpValue2 = Utils.getLocalizedString("NO");
								if (tmpImportValues.ShowValueFlags) {
									tmpValue2 = Utils.getLocalizedString("YES");
								}
								
								this._dataSets.Add(dataSetKey2, tmpNewDataSet);

								// The first set added while there is no comment database becomes
								// the comment connection.
								if (this._commentDatabase == null) {
									HazelnutLib2.HazelnutDatabaseConnectionPlus tmpDbConn = new HazelnutLib2.HazelnutDatabaseConnectionPlus(tmpNewDataSet.Server, tmpNewDataSet.Instance, tmpNewDataSet.User, "", tmpNewDataSet.Database, tmpNewDataSet.WindowsAuthentication);
									tmpDbConn.setPassword(tmpNewDataSet.Password);
									this._commentDatabase = tmpDbConn;
								}

								// Looks up the Y axis chosen in the dialog in `_definedScales`;
								// its title and name fill the row's axis column.
								AxisReferenceSwiftPlot tmpReferenceAxis = (AxisReferenceSwiftPlot)this._definedScales[tmpNewDataSet.Axis];
								SwiftPlotDiagramSecondaryAxisY tmpAssignedAxis = tmpReferenceAxis.Axis;

								string tmpSourceValue = "";
								// Source codes 0, 1 and 2 map to the localized labels RUNTIME,
								// BLACKBOX and LOGBOOK; any other value shows as UNKNOWN.
								if (tmpSignalSource == 0) {
									tmpSourceValue = Utils.getLocalizedString("RUNTIME");
								}
								else if (tmpSignalSource == 1) {
									tmpSourceValue = Utils.getLocalizedString("BLACKBOX");
								}
								else if (tmpSignalSource == 2) {
									tmpSourceValue = Utils.getLocalizedString("LOGBOOK");
								}
								else {
									tmpSourceValue = Utils.getLocalizedString("UNKNOWN");
								}
								
								string tmpValue3 = "";
								if (tmpImportValues.ShowMinMaxRange) {
									tmpValue3 = Utils.getLocalizedString("YES");
								}
								else {
									tmpValue3 = Utils.getLocalizedString("NO");
								}
								
								// This connection is only used to build the row's description
								// text; here the password is passed to the constructor directly.
								string tmpInfoText = new HazelnutLib2.HazelnutDatabaseConnectionPlus(tmpImportValues.Server, tmpImportValues.Instance, tmpImportValues.User, tmpImportValues.Password, tmpImportValues.Database, tmpImportValues.Description, tmpImportValues.WindowsAuthentication).getDescriptionString();
								string tmpDeviceName = "";

								DeviceRegistryItem tmpDevice = Global.getDeviceFromRegistry(tmpSignalGroup, tmpSignalPosition);
								if (tmpDevice != null) {
									tmpDeviceName = tmpDevice.Nickname;
								}

								DevExpress.XtraTreeList.Nodes.TreeListNode tmpNewNode;

								// The two branches differ in the displayed signal id, which gets
								// the hex suffix in the unknown case. The unknown branch also
								// takes its marker size from the dialog, not from the imported
								// values.
								if (tmpSignalPrefix != "UNKNOWN") {
									// The value array fills the row's columns in order; its last
									// two entries are the database id string and the key. Parent
									// -1 appends the row at the root.
									tmpNewNode = this.trlAvailableData.AppendNode(new object[] {tmpNewDataSet.Index, tmpSignalPrefix, tmpSignalText, tmpSignalGroup, tmpSignalPosition, tmpDeviceName, tmpSignalSource, tmpSourceValue, tmpSignalType2, new ComboBoxPair(tmpAssignedAxis.Title.Text, tmpAssignedAxis.Name), tmpNewDataSet.ColorARGB, tmpImportValues.ShowValueFlags, tmpValue2, tmpImportValues.ShowImmediately, tmpValue1, tmpNewDataSet, tmpImportValues.AverageThreshold, tmpImportValues.ShowMinMaxRange, tmpValue3, tmpImportValues.MarkerSize, tmpImportValues.DecimalPlaces, tmpInfoText, tmpImportValues.Server + "_" + tmpImportValues.Instance + "_" + tmpImportValues.Database + "_" + tmpImportValues.WindowsAuthentication, dataSetKey2}, -1);
								}
								else {
									tmpNewNode = this.trlAvailableData.AppendNode(new object[] {tmpNewDataSet.Index, tmpSignalPrefix + Convert.ToInt32(tmpData.Rows[0]["HDP_SIGNAL_ID"].ToString()).ToString("X8"), tmpSignalText, tmpSignalGroup, tmpSignalPosition, tmpDeviceName, tmpSignalSource, tmpSourceValue, tmpSignalType2, new ComboBoxPair(tmpAssignedAxis.Title.Text, tmpAssignedAxis.Name), tmpNewDataSet.ColorARGB, tmpImportValues.ShowValueFlags, tmpValue2, tmpImportValues.ShowImmediately, tmpValue1, tmpNewDataSet, tmpImportValues.AverageThreshold, tmpImportValues.ShowMinMaxRange, tmpValue3, dlg.MarkerSize, tmpImportValues.DecimalPlaces, tmpInfoText, tmpImportValues.Server + "_" + tmpImportValues.Instance + "_" + tmpImportValues.Database + "_" + tmpImportValues.WindowsAuthentication, dataSetKey2}, -1);
								}

								this._dataSetNodes.Add(dataSetKey2, tmpNewNode);

								// Image 13 marks on and 12 marks off. The visible icon is set
								// before the series is drawn and switched back if
								// `addSeriesToChart` returns false, which also marks the row as
								// not visible.
								if (tmpImportValues.ShowImmediately) {
									this.bbiSeriesVisible.ImageIndex = 13;
									this.bbiSeriesVisible.LargeImageIndex = 13;

									bool tmpFound = this.addSeriesToChart(dataSetKey2, true);
									if (!tmpFound) {
										this.bbiSeriesVisible.ImageIndex = 12;
										this.bbiSeriesVisible.LargeImageIndex = 12;

										tmpNewNode["tlcVisible"] = false;
										tmpNewNode["tlcVisibleDesc"] = Utils.getLocalizedString("NO");
									}
								}
								else {
									this.bbiSeriesVisible.ImageIndex = 12;
									this.bbiSeriesVisible.LargeImageIndex = 12;
								}


								// The value-flag icon follows the dialog-wide `ShowValueFlags`,
								// not the per-set value.
								if (dlg.ShowValueFlags) {
									this.bbiShowValueFlags.ImageIndex = 13;
									this.bbiShowValueFlags.LargeImageIndex = 13;
								}
								else {
									this.bbiShowValueFlags.ImageIndex = 12;
									this.bbiShowValueFlags.LargeImageIndex = 12;
								}


							}
							else {
								tmpNewDataSet = (BasicDataChartSet)this._dataSets[dataSetKey2];

								// An existing key must also have a tree row, as both are added
								// together above.
								DevExpress.XtraTreeList.Nodes.TreeListNode tmpNewNode = (DevExpress.XtraTreeList.Nodes.TreeListNode)this._dataSetNodes[dataSetKey2];
								tmpNewDataSet.Axis = tmpImportValues.Axis;
								AxisReferenceSwiftPlot tmpReferenceAxis = (AxisReferenceSwiftPlot)this._definedScales[tmpNewDataSet.Axis];
								SwiftPlotDiagramSecondaryAxisY tmpAssignedAxis = tmpReferenceAxis.Axis;

								tmpNewNode.SetValue("tlcAxis", new ComboBoxPair(tmpAssignedAxis.Title.Text, tmpAssignedAxis.Name));
								// The row colour comes from `dlg.SelectedColorARGB`, while the set
								// takes `tmpImportValues.Color`.
								tmpNewNode.SetValue("tlcColor", dlg.SelectedColorARGB);
		
								tmpNewDataSet.ColorARGB = tmpImportValues.Color;
								tmpNewDataSet.Axis = tmpImportValues.Axis;
								tmpNewDataSet.Group = tmpSignalGroup;
								tmpNewDataSet.Position = tmpSignalPosition;
								tmpNewDataSet.Source = tmpSignalSource;
								tmpNewDataSet.Type = tmpSignalType2;
								tmpNewDataSet.Server = tmpImportValues.Server;
								tmpNewDataSet.Instance = tmpImportValues.Instance;
								tmpNewDataSet.WindowsAuthentication = tmpImportValues.WindowsAuthentication;
								tmpNewDataSet.User = tmpImportValues.User;
								tmpNewDataSet.Password = tmpImportValues.Password;

								// A visible series is taken off and drawn again so the chart picks
								// up the changed axis, colour and connection.
								if (Convert.ToBoolean(tmpNewNode.GetValue(this.tlcVisible))) {  //Reload data...
									this.removeSeriesFromChart(dataSetKey2);
									this.addSeriesToChart(dataSetKey2, true);
								}
							}

							// Runs for new and existing sets alike. Resetting `_lastTrackValue` to
							// -1 makes tracking start fresh after the import.
							this.processImportedDataBatch(dataSetKey2, tmpNewDataSet, tmpData);
							this._lastTrackValue = -1;
						}
					}
				}
				catch (Exception tmpEx) {
					XtraMessageBox.Show(tmpEx.Message, Utils.getLocalizedString("ERROR"));
				}
			}
			dlg.Dispose();
		}




		private void trlAvailableData_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e) {
			if (this.trlAvailableData.Selection != null) {
				// With exactly one row selected, every series button is enabled, including edit.
				if (this.trlAvailableData.Selection.Count == 1) {
					this.rpgSeries.Text = Utils.getLocalizedString("SERIES") + " [" + this.trlAvailableData.FocusedNode["tlcSignalCaption"].ToString() + "]";

					this.bbiEditSeries.Enabled = true;
					this.bbiRemoveSeries.Enabled = true;
					
					this.bbiSeriesVisible.Enabled = true;
					this.bbiShowValueFlags.Enabled = true;
					this.bbiShowMinMaxRange.Enabled = true;

					// The icons show the flags of the focused row: 13 when set, 12 when not.
					if ((bool)this.trlAvailableData.FocusedNode["tlcVisible"]) {
						this.bbiSeriesVisible.ImageIndex = 13;
						this.bbiSeriesVisible.LargeImageIndex = 13;
					}
					else {
						this.bbiSeriesVisible.ImageIndex = 12;
						this.bbiSeriesVisible.LargeImageIndex = 12;
					}

					if ((bool)this.trlAvailableData.FocusedNode["tlcShowLabels"]) {
						this.bbiShowValueFlags.ImageIndex = 13;
						this.bbiShowValueFlags.LargeImageIndex = 13;
					}
					else {
						this.bbiShowValueFlags.ImageIndex = 12;
						this.bbiShowValueFlags.LargeImageIndex = 12;
					}

					if ((bool)this.trlAvailableData.FocusedNode["tlcShowMinMaxRange"]){
						this.bbiShowMinMaxRange.ImageIndex = 13;
						this.bbiShowMinMaxRange.LargeImageIndex = 13;
					}
					else{
						this.bbiShowMinMaxRange.ImageIndex = 12;
						this.bbiShowMinMaxRange.LargeImageIndex = 12;
					}
				}
				else if (this.trlAvailableData.Selection.Count > 1) {
					this.rpgSeries.Text = Utils.getLocalizedString("SERIES") + " [" + this.trlAvailableData.FocusedNode["tlcSignalCaption"].ToString() + "]";

					this.bbiEditSeries.Enabled = false;
					this.bbiRemoveSeries.Enabled = true;
					
					this.bbiSeriesVisible.Enabled = true;
					this.bbiShowValueFlags.Enabled = true;
					this.bbiShowMinMaxRange.Enabled = true;

					if ((bool)this.trlAvailableData.FocusedNode["tlcVisible"]){
						this.bbiSeriesVisible.ImageIndex = 13;
						this.bbiSeriesVisible.LargeImageIndex = 13;
					}
					else{
						this.bbiSeriesVisible.ImageIndex = 12;
						this.bbiSeriesVisible.LargeImageIndex = 12;
					}

					if ((bool)this.trlAvailableData.FocusedNode["tlcShowLabels"]){
						this.bbiShowValueFlags.ImageIndex = 13;
						this.bbiShowValueFlags.LargeImageIndex = 13;
					}
					else{
						this.bbiShowValueFlags.ImageIndex = 12;
						this.bbiShowValueFlags.LargeImageIndex = 12;
					}

					if ((bool)this.trlAvailableData.FocusedNode["tlcShowMinMaxRange"]){
						this.bbiShowMinMaxRange.ImageIndex = 13;
						this.bbiShowMinMaxRange.LargeImageIndex = 13;
					}
					else{
						this.bbiShowMinMaxRange.ImageIndex = 12;
						this.bbiShowMinMaxRange.LargeImageIndex = 12;
					}
				}
				else {
					// With nothing selected, or with no selection at all, every series button is
					// disabled and every icon shows off.
					this.rpgSeries.Text = Utils.getLocalizedString("SERIES");

					this.bbiEditSeries.Enabled = false;
					this.bbiRemoveSeries.Enabled = false;
					
					this.bbiSeriesVisible.Enabled = false;
					this.bbiShowMinMaxRange.Enabled = false;

					this.bbiSeriesVisible.ImageIndex = 12;
					this.bbiSeriesVisible.LargeImageIndex = 12;

					this.bbiShowValueFlags.Enabled = false;
					this.bbiShowValueFlags.ImageIndex = 12;
					this.bbiShowValueFlags.LargeImageIndex = 12;

					this.bbiShowMinMaxRange.ImageIndex = 12;
					this.bbiShowMinMaxRange.LargeImageIndex = 12;
				}
			}
			else {
				this.rpgSeries.Text = Utils.getLocalizedString("SERIES");

				this.bbiEditSeries.Enabled = false;
				this.bbiRemoveSeries.Enabled = false;

				this.bbiSeriesVisible.Enabled = false;
				this.bbiSeriesVisible.ImageIndex = 12;
				this.bbiSeriesVisible.LargeImageIndex = 12;

				this.bbiShowValueFlags.Enabled = false;
				this.bbiShowValueFlags.ImageIndex = 12;
				this.bbiShowValueFlags.LargeImageIndex = 12;

				this.bbiShowMinMaxRange.Enabled = false;
				this.bbiShowMinMaxRange.ImageIndex = 12;
				this.bbiShowMinMaxRange.LargeImageIndex = 12;
			}

			// Runs in every case, so the parent ribbon picks up the new button states.
			this.updateParentRibbon();
		}

	}
}
