/*
 * Exports the selected cycle's data to an XML file and releases the form's components on dispose.
 * doSaveProfile takes the checked list's selected item, looks up its dataset by the item's value,
 * and opens a data source built from that dataset's connection settings. It then picks a duration
 * signal ID, queries cycle values between the oldest and newest chart timestamps, and copies them
 * into a CYCLE_DATA table written with WriteXml. Any exception is logged to the error list and
 * turns into false.
 */
using System;
using System.Data;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using HazelnutLib2;

namespace DorveVio {
    public partial class frmCycleAnalysis : RibbonForm {

        /// <summary>
        /// Export to XML.
        /// </summary>
		private bool doSaveProfile(string file) {
			try {
				// When nothing is selected or the key is absent, no file is written, yet the
				// method still returns true.
				if (this.clbcCycles.SelectedItem != null) {
					DevExpress.XtraEditors.Controls.CheckedListBoxItem item = (DevExpress.XtraEditors.Controls.CheckedListBoxItem)this.clbcCycles.SelectedItem;
					if(this._dataSets.ContainsKey(item.Value.ToString())){
						BasicCycleDataSet dataset = (BasicCycleDataSet)this._dataSets[item.Value.ToString()];
						eeDataSourceConfig dataSourceConfig = new eeDataSourceConfig(Tools.ConnectionStringWizard(dataset.Server,dataset.Instance,dataset.Database,dataset.User,dataset.Password,dataset.WindowsAuthentication));
						eeDataSource source = new eeDataSource(dataSourceConfig, dataSourceConfig);
						source.open();

						int durationSignalID=0;

						// For example, RootSignal 196621 with Unit 2 gives 233490, while any other
						// RootSignal with Unit 2 gives 237586; units other than 1 or 2 take the
						// last branch.
						if (dataset.RootSignal == 196621) {
                            if(dataset.Unit==1) {
								durationSignalID = 217089;
							} else if(dataset.Unit==2) {
								durationSignalID = 233490;
							} else {
								durationSignalID = 196609;
							}
						} else {
                            if (dataset.Unit == 1) {
								durationSignalID = 221185;
							} else if (dataset.Unit == 2) {
								durationSignalID = 237586;
							} else {
								durationSignalID = 196865;
							}
						}

						System.Data.DataTable outerTable=source.getCycleValues(dataset.Group,dataset.Position,durationSignalID,1,dataset.OldestChartValue.TimeStamp,dataset.NewestChartValue.TimeStamp,Global.UtcDifference);
						
						System.Data.DataTable table = new System.Data.DataTable("CYCLE_DATA");
                        table.Columns.Add("POINT_INDEX", typeof(Int32));
						table.Columns.Add("POINT_STAMP", typeof(DateTime));
						table.Columns.Add("POINT_VALUE", typeof(double));
						table.Columns.Add("POINT_SIGNAL", typeof(Int32));
						
						// A null or empty result still writes the file, just with no rows.
						if (outerTable != null && outerTable.Rows.Count > 0) {
							foreach (DataRow row in outerTable.Rows) {
								DataRow newRow = table.NewRow();
								// A DBNull or unconvertible source value throws here and reaches
								// the catch, so no file is written.
								newRow["POINT_INDEX"] = Convert.ToInt32(row["HDP_DATEDIFF"]);
								newRow["POINT_STAMP"] = Convert.ToDateTime(row["HDP_TIMESTAMP"]);
								newRow["POINT_VALUE"] = Convert.ToDouble(row["HDP_SIGNAL_VALUE"]);
								newRow["POINT_SIGNAL"] = Convert.ToInt32(row["HDP_SIGNAL_ID"]);
								table.Rows.Add(newRow);
							}
						}
                        table.WriteXml(file);
					}
				}
				return true;
			} catch (Exception ex) {
				SysaTiaErrors.addError(new SysaTiaError("frmCycleAnalysis", "doSaveProfile", ex.Message));
				return false;
			}
		}

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
