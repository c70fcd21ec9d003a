/*
 * Applies each data update from the device agent to the device configuration form. The handler
 * first re-enters itself on the form's thread through Invoke. It then compares the event's
 * identifier with a fixed set of names and updates only the matching controls: the window title,
 * the BC30 and gas analyser measuring-set tables, the BBX2 I/O table, relay icons, the event log,
 * normalisation hints, the debug table, time and clock sync controls, IO card counter factors,
 * limitator gate fields, tab and button captions, and the logger usage count. Controls are looked
 * up by string key in _controlsReference and _tabPages, and grid rows by primary key. Those keys
 * therefore tie the form's layout to this handler. Tables are changed in place: a row is added the
 * first time its key is seen and edited on later updates, and this handler removes none.
 */
using System;
using System.Windows.Forms;

using System.Data;
using System.Net.Sockets;
using System.Resources;

using HazelnutLib2;
using pririVan;

using System.Collections;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using DevExpress.XtraCharts;
using DevExpress.XtraGauges;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Win.Base;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using DevExpress.XtraReports.UI;

/** @cond undocumented */

namespace DorveVio
{
    public partial class frmDeviceConfig  : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Handles every data update from the device agent and refreshes only the parts of the
        /// window that belong to e.Identifier. Several identifier blocks are not exclusive; for
        /// example, "PROCESS_DATA_A" is handled once inside the CompleteDataAvailable block and
        /// again further down. The clock-sync section runs for every identifier. Any exception
        /// thrown on the UI thread is caught at the end and recorded with SysaTiaErrors, so
        /// one failing block also skips every block after it for that update.
        /// </summary>
        private void DisplayAgent_DataReceived(object sender, HazelnutDataReceivedEventArgs e)
        {

            // InvokeRequired is false only on the thread that owns the form's handle, so the whole
            // body below runs there. Any other caller goes to the else branch at the end and comes
            // back in through Invoke.
            if (InvokeRequired == false)
            {
                // This first try has its own empty catch. A missing value, a failed cast to
                // HazelnutValueMonitor, or a value that does not convert to Int32 is dropped
                // silently and never reaches SysaTiaErrors, and the main update below still runs.
                try
                {
                    // getSingleValue returns an object, and the direct cast throws
                    // InvalidCastException when the stored value is another type. A null result
                    // passes the cast and is caught by the null test.
                    HazelnutValueMonitor hvmUseCustomFieldbusDataset = (HazelnutValueMonitor)_agent.getSingleValue("USE_CUSTOM_FIELDBUS_DATASET_A");
                    if (hvmUseCustomFieldbusDataset != null)
                    {
                        Convert.ToInt32(hvmUseCustomFieldbusDataset.Value);
                    }
                }
                catch (Exception)
                {
                }

                // The limitator and multiplexer blocks near the end have their own inner try and
                // catch, so their failures stay local. An exception anywhere else in this try
                // jumps straight to the final catch. That skips every later block, including the
                // clock sync part that otherwise runs on every call.
                try
                {
                    // Only the nickname and PROCESS_DATA_A branches below wait for
                    // CompleteDataAvailable. The blocks after this if run as soon as their
                    // identifier arrives.
                    if (_agent.CompleteDataAvailable)
                    {

                        // Identifier tests use string ==, which compares ordinally and is
                        // case-sensitive. The agent must send each identifier in exactly this
                        // upper-case form for its block to run.
                        if (e.Identifier == "NICKNAME_A")
                        {
                            // A nickname that is blank or only spaces falls back to the serial, so
                            // the title never ends in a bare ": ".
                            if (_agent.ParentMonitor.Nickname.Trim() != "")
                            {
                                // The localised CONFIGURATION text is the prefix. For example, a
                                // nickname "Tank 2" gives "<CONFIGURATION text>: Tank 2". Only the
                                // test trims the nickname, so leading or trailing spaces in a
                                // non-blank nickname stay in the title.
                                this.Text = Utils.getLocalizedString("CONFIGURATION") + ": " + _agent.ParentMonitor.Nickname;
                            }
                            else
                            {
                                // The serial is used as it stands, with no blank test of its own,
                                // so an empty serial still leaves the title ending in ": ".
                                this.Text = Utils.getLocalizedString("CONFIGURATION") + ": " + _agent.ParentMonitor.Serial;
                            }
                        }
						else if (e.Identifier == "PROCESS_DATA_A")
                        {
                            // Every process data branch below reads from this one collection
                            // object, hpdcData: the BC30 table, the gas analyser grid, the BBX2
                            // table and the relay loop. The later PROCESS_DATA_A block reads
                            // parameters and value monitors instead.
                            HazelnutProcessDataCollection hpdcData = _agent.ParentAgent.getProcessData("PROCESS_DATA_A");

							// The BC30 measuring-set table is filled only for device code 50. The
							// gas analyser grid below is filled by an independent check, so both
							// can run in one update.
							if (_agent.ParentMonitor.Connection.DeviceCode == 50)
                            {
                                // Ten measuring sets, indexes 0 to 9. Every item that is missing
                                // from the process data reads as 0, or as DateTime(0) for the
                                // timestamp, rather than skipping the set.
                                for (int i = 0; i <= 9; i++)
                                {
                                    // Keys are built from the set index, for example i = 3 reads
                                    // "BC30_MEASURESET3_VALIDITY_A". The cast throws if the stored
                                    // item is not a HazelnutProcessDataDouble, and the outer catch
                                    // then ends the whole update, not only this set.
                                    HazelnutProcessDataDouble hpdValidity = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems["BC30_MEASURESET" + i.ToString() + "_VALIDITY_A"];
                                    double dblMeasuringSetValidity = 0;
                                    if (hpdValidity != null)
                                    {
                                        dblMeasuringSetValidity = hpdValidity.Value;
                                    }

                                    // Enabled becomes a bool only when the row is written, so 0
                                    // means disabled and any other value means enabled, just as
                                    // for validity.
                                    HazelnutProcessDataDouble hpdEnabled = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems["BC30_MEASURESET" + i.ToString() + "_ENABLED_A"];
                                    double dblMeasuringSetEnabled = 0;
                                    if (hpdEnabled != null)
                                    {
                                        dblMeasuringSetEnabled = hpdEnabled.Value;
                                    }

                                    HazelnutProcessDataDouble hpdTimestamp = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems["BC30_MEASURESET" + i.ToString() + "_TIMESTAMP_A"];
                                    // new DateTime(0) equals DateTime.MinValue with Kind
                                    // Unspecified. It stays the value shown when the device sends
                                    // no timestamp.
                                    DateTime dtmMeasuringSetTimestamp = new DateTime(0);
                                    if (hpdTimestamp != null)
                                    {
                                        // The device value is taken as a tick count (100 ns
                                        // units), so a day is 864,000,000,000. Convert.ToInt64
                                        // rounds the double to the nearest whole tick.
                                        dtmMeasuringSetTimestamp = new DateTime(Convert.ToInt64(hpdTimestamp.Value));
                                    }

                                    // DateTime(0) is 0001-01-01, so year 1 means no timestamp was
                                    // received. Skipping the UTC shift there leaves the empty
                                    // value unchanged. It also keeps a negative offset from going
                                    // below DateTime.MinValue, which would throw.
                                    if (dtmMeasuringSetTimestamp.Year > 1)
                                    {
                                        // Global.UtcDifference is added as minutes. For example, a
                                        // stored time of 10:00 with a difference of 60 shows as
                                        // 11:00, and with -90 shows as 08:30. AddMinutes throws if
                                        // the result leaves the DateTime range, and the outer
                                        // catch records it.
                                        dtmMeasuringSetTimestamp = dtmMeasuringSetTimestamp.AddMinutes(Global.UtcDifference);
                                    }

                                    // CH4, CO2, O2, H2S and H2 are copied as received, with no
                                    // scaling. Of the eight numeric items, only temperature is
                                    // divided below.
                                    HazelnutProcessDataDouble hpdchMeasuringValue = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems["BC30_MEASURESET" + i.ToString() + "_CH4_VALUE_A"];
                                    double dblMeasuringSetCH4Value = 0;
                                    if (hpdchMeasuringValue != null)
                                    {
                                        dblMeasuringSetCH4Value = hpdchMeasuringValue.Value;
                                    }

                                    HazelnutProcessDataDouble hpdco2MeasuringValue = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems["BC30_MEASURESET" + i.ToString() + "_CO2_VALUE_A"];
                                    double dblMeasuringSetCO2Value = 0;
                                    if (hpdco2MeasuringValue != null)
                                    {
                                        dblMeasuringSetCO2Value = hpdco2MeasuringValue.Value;
                                    }

                                    HazelnutProcessDataDouble hpdo2MeasuringValue = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems["BC30_MEASURESET" + i.ToString() + "_O2_VALUE_A"];
                                    double dblMeasuringSetO2Value = 0;
                                    if (hpdo2MeasuringValue != null)
                                    {
                                        dblMeasuringSetO2Value = hpdo2MeasuringValue.Value;
                                    }

                                    HazelnutProcessDataDouble hpdh2sMeasuringValue = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems["BC30_MEASURESET" + i.ToString() + "_H2S_VALUE_A"];
                                    double dblMeasuringSetH2SValue = 0;
                                    if (hpdh2sMeasuringValue != null)
                                    {
                                        dblMeasuringSetH2SValue = hpdh2sMeasuringValue.Value;
                                    }

                                    HazelnutProcessDataDouble hpdh2MeasuringValue = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems["BC30_MEASURESET" + i.ToString() + "_H2_VALUE_A"];
                                    double dblMeasuringSetH2Value = 0;
                                    if (hpdh2MeasuringValue != null)
                                    {
                                        dblMeasuringSetH2Value = hpdh2MeasuringValue.Value;
                                    }

                                    // Pressure is also passed through unscaled, so the table shows
                                    // the device's own unit and resolution.
                                    HazelnutProcessDataDouble hpdh2pMeasuringValue = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems["BC30_MEASURESET" + i.ToString() + "_PRESSURE_A"];
                                    double dblMeasuringSetPressureValue = 0;
                                    if (hpdh2pMeasuringValue != null)
                                    {
                                        dblMeasuringSetPressureValue = hpdh2pMeasuringValue.Value;
                                    }

                                    HazelnutProcessDataDouble hpdh2tMeasuringValue = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems["BC30_MEASURESET" + i.ToString() + "_TEMPERATURE_A"];
                                    double dblMeasuringSetTemperatureValue = 0;
                                    if (hpdh2tMeasuringValue != null)
                                    {
                                        // The temperature arrives in tenths of a degree. A raw 215
                                        // is shown as 21.5. Only this BC30 path scales it; the gas
                                        // analyser path at the temperature region passes the raw
                                        // value through.
                                        dblMeasuringSetTemperatureValue = hpdh2tMeasuringValue.Value / 10.0;
                                    }

                                    // The table is looked up again for every set. If it is not
                                    // registered, the values are read and then dropped without
                                    // error.
                                    ZendedorValueTable chvtMeasureSets = (ZendedorValueTable)_controlsReference["ZENDEDOR_MEASURING_SETS"];
                                    // The cast above throws if the registered control is not a
                                    // ZendedorValueTable. Only a null reference is tolerated here,
                                    // and in that case the ten sets are read and discarded.
                                    if (chvtMeasureSets != null)
                                    {
                                        // The row key is "A1" followed by the 1-based set number:
                                        // i = 0 gives "A11" and i = 9 gives "A110".
                                        // Convert.ToBoolean on a double is true for any nonzero
                                        // value, so a validity of 2 counts as valid here.
                                        chvtMeasureSets.setMeasuringSetData("A1" + (1 + i).ToString(), Convert.ToBoolean(dblMeasuringSetEnabled), Convert.ToBoolean(dblMeasuringSetValidity), dblMeasuringSetCH4Value, dblMeasuringSetCO2Value, dblMeasuringSetO2Value, dblMeasuringSetH2SValue, dblMeasuringSetH2Value, dblMeasuringSetPressureValue, dblMeasuringSetTemperatureValue, dtmMeasuringSetTimestamp);
                                    }
                                }
                            }

                            // The analyser grid is filled for any device whose option bits report
                            // a gas analyser, independent of the device code.
                            if (_agent.ParentMonitor.Connection.OptionBits.GasAnalyzer == true)
                            {
                                #region PROCESS_DATA

                                // Both references stay null unless the grid is registered. The
                                // null test on the table below then skips the whole analyser block
                                // without error.
                                DataTable dtbGasAnalyzerMeasureSets = null;
                                GridControl grdGasAnalyzerMeasureSets = null;

                                // The grid's DataSource must be a DataTable with a primary key on
                                // the first column, because Rows.Find looks rows up by the key
                                // string. Without the key Find throws, and the outer catch logs
                                // it.
                                if (_controlsReference.ContainsKey("GAS_ANALYSER_MEASURESETS_A"))
                                {
                                    grdGasAnalyzerMeasureSets = (GridControl)_controlsReference["GAS_ANALYSER_MEASURESETS_A"];
                                    // The DataSource is cast directly. A data source of another
                                    // type, such as a DataView, throws here and ends the update
                                    // through the outer catch. A null source leaves the table null
                                    // and skips the block.
                                    dtbGasAnalyzerMeasureSets = (DataTable)grdGasAnalyzerMeasureSets.DataSource;
                                }

                                if (dtbGasAnalyzerMeasureSets != null)
                                {
                                    DataRow drGasAnalyzerMeasureSets = null;
                                    string strGaKey = "";

                                    // strGaKey serves twice, first as the process data key and
                                    // then as the grid row key. For the device-wide rows the row
                                    // key is therefore always the device item name itself.
                                    strGaKey = "GA_VALIDITY_A";

                                    HazelnutProcessDataDouble hpdMeasuringValidity = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems[strGaKey];
                                    double dblMeasuringValidity = 0;
                                    if (hpdMeasuringValidity != null)
                                    {
                                        dblMeasuringValidity = hpdMeasuringValidity.Value;
                                    }

                                    // Find returns null when no row carries this key, which sends
                                    // control to the add branch below. On the first update every
                                    // key takes that path.
                                    drGasAnalyzerMeasureSets = dtbGasAnalyzerMeasureSets.Rows.Find(strGaKey);

                                    if (drGasAnalyzerMeasureSets != null)
                                    {
                                        // Device-wide validity: 0 shows the localised INVALID text
                                        // and 1 shows VALID. Any other value is shown as the raw
                                        // number so unexpected states stay visible.
                                        if (dblMeasuringValidity == 0)
                                        {
                                            drGasAnalyzerMeasureSets["GA_VALUE"] = Utils.getLocalizedString("INVALID");
                                        }
                                        else if (dblMeasuringValidity == 1)
                                        {
                                            drGasAnalyzerMeasureSets["GA_VALUE"] = Utils.getLocalizedString("VALID");
                                        }
                                        else
                                        {
                                            // The GA_VALUE cell gets a localised string for 0 and
                                            // 1 but a double for any other value. Across updates
                                            // the same cell can hold either type.
                                            drGasAnalyzerMeasureSets["GA_VALUE"] = dblMeasuringValidity;
                                        }
                                    }
                                    else
                                    {
                                        // A row is only added the first time a key is seen; after
                                        // that the same row is updated in place. This keeps the
                                        // grid at one row per key across updates.
                                        DataRow drTmp = dtbGasAnalyzerMeasureSets.NewRow();

                                        // The ItemArray order must match the table's column order:
                                        // key, set number, caption id, value. A set number of -1
                                        // marks rows that belong to the analyser as a whole rather
                                        // than to one measuring set.
                                        drTmp.ItemArray = new object[] { strGaKey, -1, "GA_VALIDITY", dblMeasuringValidity };

                                        // Rows.Add would throw ConstraintException for a duplicate
                                        // primary key. That cannot happen here, because Find has
                                        // just returned null for the same key.
                                        dtbGasAnalyzerMeasureSets.Rows.Add(drTmp);
                                    }

                                    drGasAnalyzerMeasureSets = null;
                                    DataRow drGasAnalyzerMeasureSets2 = null;
                                    strGaKey = "";

                                    strGaKey = "GA_GOOD_TELEGRAM_COUNT_A";

                                    HazelnutProcessDataDouble hpdMeasuringTelegramCount = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems[strGaKey];
                                    double dblMeasuringTelegramCount = 0;
                                    if (hpdMeasuringTelegramCount != null)
                                    {
                                        dblMeasuringTelegramCount = hpdMeasuringTelegramCount.Value;
                                    }

                                    // Unlike validity, the telegram count is written as a number
                                    // on both the update path and the add path, so it never turns
                                    // into text.
                                    drGasAnalyzerMeasureSets = dtbGasAnalyzerMeasureSets.Rows.Find(strGaKey);

                                    if (drGasAnalyzerMeasureSets != null)
                                    {
                                        drGasAnalyzerMeasureSets["GA_VALUE"] = dblMeasuringTelegramCount;
                                    }
                                    else
                                    {
                                        DataRow drTmp = dtbGasAnalyzerMeasureSets.NewRow();

                                        // The telegram count is stored as a plain number. Unlike
                                        // validity, it has no localised text mapping.
                                        drTmp.ItemArray = new object[] { strGaKey, -1, "VALID_PACKETS_RECEIVED", dblMeasuringTelegramCount };

                                        dtbGasAnalyzerMeasureSets.Rows.Add(drTmp);
                                    }

                                    bool bGaArray = false;

                                    // A null result is tested before the cast. A non-null value of
                                    // another type makes the cast throw and ends the update.
                                    object oTmp = _agent.getSingleValue("GAS_ANALYSER_TYPE_A");
                                    HazelnutValueMonitor hvmTmp = null;
                                    if (oTmp != null)
                                    {
                                        hvmTmp = (HazelnutValueMonitor)oTmp;
                                    }

                                    // Convert.ToInt32 is reached only when both the monitor and
                                    // its Value are non-null, because && short-circuits. A value
                                    // that cannot be converted still throws and is recorded by the
                                    // outer catch.
                                    if ((hvmTmp != null) && (hvmTmp.Value != null) && (Convert.ToInt32(hvmTmp.Value) == 5))
                                    {
                                        bGaArray = true;
                                    }

                                    // The loop runs 0 to 10, but the range check below only lets 0
                                    // to 9 through, so the last pass writes nothing.
                                    for (int iTmp = 0; iTmp <= 10; iTmp++)
                                    {
                                        // iMeasureset builds the key read from the device and
                                        // iOrderIndex builds the key of the grid row. Both equal
                                        // iTmp here, so set n on the device lands in row n.
                                        int iMeasureset = iTmp;
                                        int iOrderIndex = iTmp;

                                        #region GA_MEASURESET

                                        // Only indexes 0 to 9 have measuring-set rows.
                                        if ((iOrderIndex >= 0) && (iOrderIndex <= 9))
                                        {
                                            #region GA_MEASURESET_VALIDITY

                                            // Each set goes through the same eight fields in
                                            // order: validity, timestamp, CH4, CO2, O2, H2S,
                                            // pressure and temperature. For each one the code
                                            // reads the device item by iMeasureset, finds the grid
                                            // row by iOrderIndex, then updates it in place or adds
                                            // a row with a fixed caption id. Unlike the BC30 table
                                            // there is no H2 field here.
                                            drGasAnalyzerMeasureSets = null;
                                            drGasAnalyzerMeasureSets2 = null;
                                            strGaKey = "";
                                            // For example, iTmp = 3 reads
                                            // "GA_MEASURESET3_VALIDITY_A" from the process data.
                                            strGaKey = "GA_MEASURESET" + iMeasureset.ToString() + "_VALIDITY_A";

                                            hpdMeasuringValidity = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems[strGaKey];

                                            double dblVal = 0;
                                            if (hpdMeasuringValidity != null)
                                            {
                                                dblVal = hpdMeasuringValidity.Value;
                                            }

                                            // The row key is rebuilt from iOrderIndex, not reused
                                            // from the read key. A different device-to-row mapping
                                            // only needs the two index variables to differ.
                                            strGaKey = "GA_MEASURESET" + iOrderIndex.ToString() + "_VALIDITY_A";
                                            drGasAnalyzerMeasureSets = dtbGasAnalyzerMeasureSets.Rows.Find(strGaKey);

                                            if (drGasAnalyzerMeasureSets != null)
                                            {
                                                // Unlike the device-wide validity, any nonzero value
                                                // here shows as VALID; there is no raw-number
                                                // fallback.
                                                if (dblVal == 0)
                                                {
                                                    drGasAnalyzerMeasureSets["GA_VALUE"] = Utils.getLocalizedString("INVALID");
                                                }
                                                else
                                                {
                                                    drGasAnalyzerMeasureSets["GA_VALUE"] = Utils.getLocalizedString("VALID");
                                                }
                                            }
                                            else
                                            {
                                                DataRow drTmp = dtbGasAnalyzerMeasureSets.NewRow();

                                                // The set number column is 1-based, so set 0 is
                                                // shown as 1 and set 9 as 10. The first time a set
                                                // appears, the row stores the raw validity number
                                                // rather than the localised text; the text only
                                                // appears once the row already exists.
                                                drTmp.ItemArray = new object[] { strGaKey, iOrderIndex + 1, "VALIDITY", dblVal };

                                                // Each set adds eight rows. After the first full
                                                // update the table holds 2 device-wide rows plus 10
                                                // × 8 = 80 set rows, 82 in total.
                                                dtbGasAnalyzerMeasureSets.Rows.Add(drTmp);
                                            }

                                            #endregion

                                            #region GA_MEASURESET_TIMESTAMP

                                            // hpdMeasuringValidity is reused as the holder for
                                            // every field of the set, not only for validity.
                                            hpdMeasuringValidity = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems["GA_MEASURESET" + iMeasureset.ToString() + "_TIMESTAMP_A"];
                                            // A missing timestamp shows as DateTime(0). On this
                                            // path no UTC offset is applied, unlike the BC30 table
                                            // above.
                                            DateTime dtVal = new DateTime(0);
                                            if (hpdMeasuringValidity != null)
                                            {
                                                // Convert.ToInt64 throws OverflowException for a
                                                // double beyond the long range. The DateTime
                                                // constructor throws ArgumentOutOfRangeException for
                                                // a negative or too large tick count. Either ends
                                                // the update through the outer catch.
                                                dtVal = new DateTime(Convert.ToInt64(hpdMeasuringValidity.Value));
                                            }

                                            strGaKey = "GA_MEASURESET" + iOrderIndex.ToString() + "_TIMESTAMP_A";
                                            drGasAnalyzerMeasureSets = dtbGasAnalyzerMeasureSets.Rows.Find(strGaKey);

                                            if (drGasAnalyzerMeasureSets != null)
                                            {
                                                // This cell receives a DateTime, while the other
                                                // rows receive doubles or strings, so the GA_VALUE
                                                // column holds mixed types across rows.
                                                drGasAnalyzerMeasureSets["GA_VALUE"] = dtVal;
                                            }
                                            else
                                            {
                                                DataRow drTmp = dtbGasAnalyzerMeasureSets.NewRow();

                                                drTmp.ItemArray = new object[] { strGaKey, iOrderIndex + 1, "TIMESTAMP", dtVal };

                                                dtbGasAnalyzerMeasureSets.Rows.Add(drTmp);
                                            }

                                            #endregion

                                            #region GA_MEASURESET_CH4

                                            // dblTmp is declared once here and reset to 0 before
                                            // each later field. A field missing from the process
                                            // data therefore shows 0 rather than the previous
                                            // field's value.
                                            hpdMeasuringValidity = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems["GA_MEASURESET" + iMeasureset.ToString() + "_CH4_VALUE_A"];
                                            double dblTmp = 0;
                                            if (hpdMeasuringValidity != null)
                                            {
                                                dblTmp = hpdMeasuringValidity.Value;
                                            }

                                            strGaKey = "GA_MEASURESET" + iOrderIndex.ToString() + "_CH4_VALUE_A";
                                            drGasAnalyzerMeasureSets = dtbGasAnalyzerMeasureSets.Rows.Find(strGaKey);

                                            if (drGasAnalyzerMeasureSets != null)
                                            {
                                                drGasAnalyzerMeasureSets["GA_VALUE"] = dblTmp;
                                            }
                                            else
                                            {
                                                DataRow drTmp = dtbGasAnalyzerMeasureSets.NewRow();

                                                // The caption id column stores a fixed text per
                                                // field, here "CH4". Every set uses the same ids and
                                                // is told apart only by the 1-based set number
                                                // column.
                                                drTmp.ItemArray = new object[] { strGaKey, iOrderIndex + 1, "CH4", dblTmp };

                                                dtbGasAnalyzerMeasureSets.Rows.Add(drTmp);
                                            }

                                            #endregion

                                            #region GA_MEASURESET_CO2

                                            hpdMeasuringValidity = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems["GA_MEASURESET" + iMeasureset.ToString() + "_CO2_VALUE_A"];
                                            dblTmp = 0;
                                            if (hpdMeasuringValidity != null)
                                            {
                                                dblTmp = hpdMeasuringValidity.Value;
                                            }

                                            strGaKey = "GA_MEASURESET" + iOrderIndex.ToString() + "_CO2_VALUE_A";
                                            drGasAnalyzerMeasureSets = dtbGasAnalyzerMeasureSets.Rows.Find(strGaKey);

                                            if (drGasAnalyzerMeasureSets != null)
                                            {
                                                drGasAnalyzerMeasureSets["GA_VALUE"] = dblTmp;
                                            }
                                            else
                                            {
                                                DataRow drTmp = dtbGasAnalyzerMeasureSets.NewRow();

                                                drTmp.ItemArray = new object[] { strGaKey, iOrderIndex + 1, "CO2", dblTmp };

                                                dtbGasAnalyzerMeasureSets.Rows.Add(drTmp);
                                            }

                                            #endregion

                                            #region GA_MEASURESET_O2

                                            hpdMeasuringValidity = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems["GA_MEASURESET" + iMeasureset.ToString() + "_O2_VALUE_A"];
                                            dblTmp = 0;
                                            if (hpdMeasuringValidity != null)
                                            {
                                                dblTmp = hpdMeasuringValidity.Value;
                                            }

                                            strGaKey = "GA_MEASURESET" + iOrderIndex.ToString() + "_O2_VALUE_A";
                                            drGasAnalyzerMeasureSets = dtbGasAnalyzerMeasureSets.Rows.Find(strGaKey);

                                            if (drGasAnalyzerMeasureSets != null)
                                            {
                                                drGasAnalyzerMeasureSets["GA_VALUE"] = dblTmp;
                                            }
                                            else
                                            {
                                                DataRow drTmp = dtbGasAnalyzerMeasureSets.NewRow();

                                                drTmp.ItemArray = new object[] { strGaKey, iOrderIndex + 1, "O2", dblTmp };

                                                dtbGasAnalyzerMeasureSets.Rows.Add(drTmp);
                                            }

                                            #endregion

                                            #region GA_MEASURESET_H2S

                                            hpdMeasuringValidity = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems["GA_MEASURESET" + iMeasureset.ToString() + "_H2S_VALUE_A"];
                                            dblTmp = 0;
                                            if (hpdMeasuringValidity != null)
                                            {
                                                dblTmp = hpdMeasuringValidity.Value;
                                            }

                                            strGaKey = "GA_MEASURESET" + iOrderIndex.ToString() + "_H2S_VALUE_A";
                                            drGasAnalyzerMeasureSets = dtbGasAnalyzerMeasureSets.Rows.Find(strGaKey);

                                            if (drGasAnalyzerMeasureSets != null)
                                            {
                                                drGasAnalyzerMeasureSets["GA_VALUE"] = dblTmp;
                                            }
                                            else
                                            {
                                                DataRow drTmp = dtbGasAnalyzerMeasureSets.NewRow();

                                                drTmp.ItemArray = new object[] { strGaKey, iOrderIndex + 1, "H2S", dblTmp };

                                                dtbGasAnalyzerMeasureSets.Rows.Add(drTmp);
                                            }

                                            #endregion

                                            #region GA_MEASURESET_PRESSURE

                                            hpdMeasuringValidity = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems["GA_MEASURESET" + iMeasureset.ToString() + "_PRESSURE_A"];
                                            dblTmp = 0;
                                            if (hpdMeasuringValidity != null)
                                            {
                                                dblTmp = hpdMeasuringValidity.Value;
                                            }

                                            strGaKey = "GA_MEASURESET" + iOrderIndex.ToString() + "_PRESSURE_A";
                                            drGasAnalyzerMeasureSets = dtbGasAnalyzerMeasureSets.Rows.Find(strGaKey);

                                            if (drGasAnalyzerMeasureSets != null)
                                            {
                                                drGasAnalyzerMeasureSets["GA_VALUE"] = dblTmp;
                                            }
                                            else
                                            {
                                                DataRow drTmp = dtbGasAnalyzerMeasureSets.NewRow();

                                                drTmp.ItemArray = new object[] { strGaKey, iOrderIndex + 1, "PRESSURE", dblTmp };

                                                dtbGasAnalyzerMeasureSets.Rows.Add(drTmp);
                                            }

                                            #endregion

                                            #region GA_MEASURESET_TEMPERATURE

                                            // Temperature is stored as received here. A raw 215
                                            // stays 215 in this grid, while the BC30 table shows
                                            // it as 21.5.
                                            hpdMeasuringValidity = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems["GA_MEASURESET" + iMeasureset.ToString() + "_TEMPERATURE_A"];
                                            dblTmp = 0;
                                            if (hpdMeasuringValidity != null)
                                            {
                                                dblTmp = hpdMeasuringValidity.Value;
                                            }

                                            strGaKey = "GA_MEASURESET" + iOrderIndex.ToString() + "_TEMPERATURE_A";
                                            drGasAnalyzerMeasureSets = dtbGasAnalyzerMeasureSets.Rows.Find(strGaKey);

                                            if (drGasAnalyzerMeasureSets != null)
                                            {
                                                drGasAnalyzerMeasureSets["GA_VALUE"] = dblTmp;
                                            }
                                            else
                                            {
                                                DataRow drTmp = dtbGasAnalyzerMeasureSets.NewRow();

                                                drTmp.ItemArray = new object[] { strGaKey, iOrderIndex + 1, "TEMPERATURE", dblTmp };

                                                dtbGasAnalyzerMeasureSets.Rows.Add(drTmp);
                                            }

                                            #endregion
                                        }

                                        #endregion
                                    }
                                }

                                #endregion
                            }

                            // The BBX2 I/O table is built only for device code 3020. Its grid must
                            // be keyed on BBX2_ID for the Rows.Find below.
                            if (_agent.ParentMonitor.Connection.DeviceCode == 3020)
                            {
                                #region BLUEBOX_2_PROCESS_DATA

                                // The table reference stays null unless the BBX2 grid is
                                // registered and bound, which skips the loop.
                                DataTable dtbBlueBox2Data = null;

                                if (_controlsReference.ContainsKey("BLUEBOX2_PROCESS_DATA_A"))
                                {
                                    GridControl grdBlueBoxData = (GridControl)_controlsReference["BLUEBOX2_PROCESS_DATA_A"];
                                    // The direct cast throws if the grid's source is not a
                                    // DataTable, and the outer catch records it.
                                    dtbBlueBox2Data = (DataTable)grdBlueBoxData.DataSource;

                                    if (dtbBlueBox2Data != null)
                                    {
                                        DataRow drBlueBox2Data = null;
                                        DataRow drBlueBox2Data2 = null;
                                        // dblMemo is reused for all five value columns in turn,
                                        // and each column starts again from -1.0 before its item
                                        // is read.
                                        double dblMemo = 0;
                                        string strBlueBoxPrefix = "";
                                        string strBlueBoxCaption = "";

                                        // There are 22 entries, indexes 0 to 21, and each index
                                        // must have a case in the switch. Adding an entry means
                                        // raising the loop bound and adding a case together;
                                        // otherwise the default case leaves the prefix empty and
                                        // the throw below aborts the whole update.
                                        for (int i = 0; i <= 21; i++)
                                        {
                                            // The switch gives two strings per index. The prefix
                                            // forms both the process data keys and the row key.
                                            // The caption id goes to getLocalizedString. For
                                            // example, i = 4 reads "BBX2_MALFUNCTION_FAN_MEMO_A"
                                            // and its siblings and keys its row
                                            // "BBX2_MALFUNCTION_FAN".
                                            switch (i)
                                            {
                                                case 0:
                                                    // Index 0 gets port number 1 through the i < 16 rule
                                                    // below, so the switch order fixes the port
                                                    // numbering of the first sixteen entries.
                                                    strBlueBoxPrefix = "BBX2_RESET";
                                                    strBlueBoxCaption = "CONFIRM_MALFUNCTION";
                                                    break;
                                                case 1:
                                                    strBlueBoxPrefix = "BBX2_MALFUNCTION_GAS_PRESSURE_MINUS";
                                                    strBlueBoxCaption = "MALFUNCTION_GAS_PRESSURE_MINUS";
                                                    break;
                                                case 2:
                                                    strBlueBoxPrefix = "BBX2_MALFUNCTION_GAS_PRESSURE_PLUS";
                                                    strBlueBoxCaption = "MALFUNCTION_GAS_PRESSURE_PLUS";
                                                    break;
                                                case 3:
                                                    strBlueBoxPrefix = "BBX2_MALFUNCTION_GAS_TEMPERATURE";
                                                    strBlueBoxCaption = "MALFUNCTION_GAS_TEMPERATURE";
                                                    break;
                                                case 4:
                                                    strBlueBoxPrefix = "BBX2_MALFUNCTION_FAN";
                                                    strBlueBoxCaption = "MALFUNCTION_FAN";
                                                    break;
                                                case 5:
                                                    strBlueBoxPrefix = "BBX2_FACILITY01";
                                                    strBlueBoxCaption = "FACILITY01B";
                                                    break;
                                                case 6:
                                                    // Indexes 6 and 7 (ANALOG1, ANALOG2) pair by name
                                                    // with indexes 20 and 21 (ERROR_LIMIT_ANALOG1 and
                                                    // 2). The first two are below 16 and get port
                                                    // numbers 7 and 8, while the two limit entries get
                                                    // -1.
                                                    strBlueBoxPrefix = "BBX2_ANALOG1";
                                                    strBlueBoxCaption = "ANALOG_INPUT_1";
                                                    break;
                                                case 7:
                                                    strBlueBoxPrefix = "BBX2_ANALOG2";
                                                    strBlueBoxCaption = "ANALOG_INPUT_2";
                                                    break;
                                                case 8:
                                                    strBlueBoxPrefix = "BBX2_MALFUNCTION_COLD";
                                                    strBlueBoxCaption = "MALFUNCTION_COLD";
                                                    break;
                                                case 9:
                                                    strBlueBoxPrefix = "BBX2_SAFEGUARDING_CASE";
                                                    strBlueBoxCaption = "SAFEGUARDING_CASE";
                                                    break;
                                                case 10:
                                                    strBlueBoxPrefix = "BBX2_LEVEL_MINUS";
                                                    strBlueBoxCaption = "LEVEL_MINUS";
                                                    break;
                                                case 11:
                                                    strBlueBoxPrefix = "BBX2_LEVEL_PLUS";
                                                    strBlueBoxCaption = "LEVEL_PLUS";
                                                    break;
                                                case 12:
                                                    strBlueBoxPrefix = "BBX2_EMERGENCY_STOP";
                                                    strBlueBoxCaption = "EMERGENCY_STOP";
                                                    break;
                                                case 13:
                                                    strBlueBoxPrefix = "BBX2_MALFUNCTION_TORCH";
                                                    strBlueBoxCaption = "MALFUNCTION_TORCH";
                                                    break;
                                                case 14:
                                                    strBlueBoxPrefix = "BBX2_RELAY_FACILITY_ON";
                                                    strBlueBoxCaption = "RELAY_FACILITY_ON";
                                                    break;
                                                case 15:
                                                    strBlueBoxPrefix = "BBX2_RELAY_MALFUNCTION_REPORT";
                                                    strBlueBoxCaption = "RELAY_MALFUNCTION_REPORT";
                                                    break;
                                                case 16:
                                                    // Index 16 is the first entry without a physical
                                                    // port, so from this case on BBX2_PORTNUMBER is -1.
                                                    strBlueBoxPrefix = "BBX2_MALFUNCTION_GAS_ANALYSER";
                                                    strBlueBoxCaption = "MALFUNCTION_GAS_ANALYSER";
                                                    break;
                                                case 17:
                                                    strBlueBoxPrefix = "BBX2_MALFUNCTION_FIELDBUS";
                                                    strBlueBoxCaption = "MALFUNCTION_FIELDBUS";
                                                    break;
                                                case 18:
                                                    strBlueBoxPrefix = "BBX2_MALFUNCTION_CANBUS";
                                                    strBlueBoxCaption = "MALFUNCTION_CANBUS";
                                                    break;
                                                case 19:
                                                    strBlueBoxPrefix = "BBX2_MALFUNCTION_GAS_FLOW";
                                                    strBlueBoxCaption = "MALFUNCTION_GAS_FLOW";
                                                    break;
                                                case 20:
                                                    strBlueBoxPrefix = "BBX2_ERROR_LIMIT_ANALOG1";
                                                    strBlueBoxCaption = "ERROR_LIMIT_ANALOG1";
                                                    break;
                                                case 21:
                                                    strBlueBoxPrefix = "BBX2_ERROR_LIMIT_ANALOG2";
                                                    strBlueBoxCaption = "ERROR_LIMIT_ANALOG2";
                                                    break;
                                                default:
                                                    strBlueBoxPrefix = "";
                                                    break;
                                            }

                                            if (strBlueBoxPrefix != "")
                                            {
                                                // A fresh row is filled first and is only added if
                                                // no row with this id exists. Otherwise only its
                                                // value columns are copied into the existing row.
                                                drBlueBox2Data2 = dtbBlueBox2Data.NewRow();

                                                // BBX2_IDX stores the loop index, 0 to 21. The
                                                // update branch does not copy it, so like the toggle
                                                // and caption it is written only when the row is
                                                // created.
                                                drBlueBox2Data2["BBX2_IDX"] = i;
                                                // The toggle and caption are written only when the
                                                // row is first created. Updates never overwrite
                                                // them, so a changed language or a toggle set by the
                                                // user survives.
                                                drBlueBox2Data2["BBX2_TOGGLE"] = "0";
                                                // The prefix is also the row key, so each of the 22
                                                // prefixes gives exactly one row, which Rows.Find
                                                // below looks up.
                                                drBlueBox2Data2["BBX2_ID"] = strBlueBoxPrefix;
                                                drBlueBox2Data2["BBX2_CAPTION"] = Utils.getLocalizedString(strBlueBoxCaption);

                                                // Five items are read per entry, with the suffixes
                                                // _MEMO_A, _LOGIC_A, _FIELDBUS_A, _PORT_A and
                                                // _SOURCE_A. For example, i = 12 reads
                                                // "BBX2_EMERGENCY_STOP_MEMO_A" first.
                                                HazelnutProcessDataDouble hpdMemo = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems[strBlueBoxPrefix + "_MEMO_A"];
                                                // -1.0 marks an item the device did not send. This
                                                // keeps it apart from a real 0 state.
                                                dblMemo = -1.0;
                                                if (hpdMemo != null)
                                                {
                                                    dblMemo = hpdMemo.Value;
                                                }
                                                drBlueBox2Data2["BBX2_MEMO"] = dblMemo;

                                                HazelnutProcessDataDouble hpdLogic = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems[strBlueBoxPrefix + "_LOGIC_A"];
                                                dblMemo = -1.0;
                                                if (hpdLogic != null)
                                                {
                                                    dblMemo = hpdLogic.Value;
                                                }
                                                drBlueBox2Data2["BBX2_LOGIC"] = dblMemo;

                                                HazelnutProcessDataDouble hpdFieldbus = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems[strBlueBoxPrefix + "_FIELDBUS_A"];
                                                dblMemo = -1.0;
                                                if (hpdFieldbus != null)
                                                {
                                                    dblMemo = hpdFieldbus.Value;
                                                }
                                                drBlueBox2Data2["BBX2_FIELDBUS"] = dblMemo;

                                                HazelnutProcessDataDouble hpdPort = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems[strBlueBoxPrefix + "_PORT_A"];
                                                dblMemo = -1.0;
                                                if (hpdPort != null)
                                                {
                                                    dblMemo = hpdPort.Value;
                                                }
                                                drBlueBox2Data2["BBX2_PORT"] = dblMemo;

                                                HazelnutProcessDataDouble hpdSource = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems[strBlueBoxPrefix + "_SOURCE_A"];
                                                dblMemo = -1.0;
                                                if (hpdSource != null)
                                                {
                                                    dblMemo = hpdSource.Value;
                                                }
                                                drBlueBox2Data2["BBX2_SOURCE"] = dblMemo;

                                                // The first 16 entries map to physical ports 1 to
                                                // 16. Entries 16 to 21 have no port and get -1.
                                                if (i < 16)
                                                {
                                                    // For example, i = 0 gives port 1 and i = 15 gives
                                                    // port 16.
                                                    drBlueBox2Data2["BBX2_PORTNUMBER"] = i + 1;
                                                }
                                                else
                                                {
                                                    drBlueBox2Data2["BBX2_PORTNUMBER"] = -1;
                                                }

                                                // The lookup comes after the scratch row is filled.
                                                // A row from NewRow is detached until it is added,
                                                // so when an existing row is found the scratch row
                                                // is discarded without touching the table.
                                                drBlueBox2Data = dtbBlueBox2Data.Rows.Find(strBlueBoxPrefix);

                                                if (drBlueBox2Data != null)
                                                {
                                                    // Six columns are copied: the five values and the
                                                    // port number. IDX, TOGGLE, ID and CAPTION keep what
                                                    // was written when the row was created.
                                                    drBlueBox2Data["BBX2_MEMO"] = drBlueBox2Data2["BBX2_MEMO"];
                                                    drBlueBox2Data["BBX2_LOGIC"] = drBlueBox2Data2["BBX2_LOGIC"];
                                                    drBlueBox2Data["BBX2_FIELDBUS"] = drBlueBox2Data2["BBX2_FIELDBUS"];
                                                    drBlueBox2Data["BBX2_PORT"] = drBlueBox2Data2["BBX2_PORT"];
                                                    drBlueBox2Data["BBX2_SOURCE"] = drBlueBox2Data2["BBX2_SOURCE"];
                                                    drBlueBox2Data["BBX2_PORTNUMBER"] = drBlueBox2Data2["BBX2_PORTNUMBER"];
                                                }
                                                else
                                                {
                                                    // A detached row can be added once, and after this
                                                    // it belongs to the table. Later updates change it
                                                    // through the branch above.
                                                    dtbBlueBox2Data.Rows.Add(drBlueBox2Data2);
                                                }
                                            }
                                            else
                                            {
                                                // Reached only if the loop bound and the switch
                                                // cases fall out of step. The exception ends this
                                                // update through the outer catch.
                                                throw new Exception();
                                            }
                                        }
                                    }
                                }

                                #endregion
                            }

                            // Limitators 1 to 10 set up their chart limits once, on the first
                            // complete process data after their group exists. LimitsInitialized
                            // stops this from repeating on later updates.
                            for (int iLimitator = 1; iLimitator <= 10; iLimitator++)
                            {
                                // Keys run from "LIMITATOR1_A" to "LIMITATOR10_A", and a missing
                                // group is skipped without error.
                                if (_channelDataDisplayGroups.ContainsKey("LIMITATOR" + iLimitator.ToString() + "_A"))
                                {
                                    // The cast throws if a group under this key is not a
                                    // HazelnutLimitatorValueGroup, and the outer catch ends the
                                    // update.
                                    HazelnutLimitatorValueGroup hlvgGroup = (HazelnutLimitatorValueGroup)_channelDataDisplayGroups["LIMITATOR" + iLimitator.ToString() + "_A"];
                                    if (hlvgGroup.LimitsInitialized == false)
                                    {
                                        hlvgGroup.initChartLimits();
                                    }
                                }
                            }

                            // Relay states are not pushed while the form is still initialising, so
                            // the relay layout is only driven once it is built.
                            if (IsInitializing == false)
                            {
                                // A missing relay tab skips the relay states without error.
                                if (_tabPages.ContainsKey("RELAY_ICONS_A"))
                                {
                                    XtraTabPage xtpRelayWiring = (XtraTabPage)_tabPages["RELAY_ICONS_A"];
                                    // The relay tab must hold the RelayLayout as its first
                                    // control; any other control there makes the cast throw.
                                    RelayLayout rlRelayWiring = (RelayLayout)xtpRelayWiring.Controls[0];

                                    // Relays 1 to 8. A relay missing from the process data keeps
                                    // its previous state rather than being switched off.
                                    for (int iRelay = 1; iRelay <= 8; iRelay++)
                                    {
                                        // ContainsKey is checked before indexing, so only relays
                                        // present in this update are written. For example, if only
                                        // RELAY1_A and RELAY3_A arrive, relays 2 and 4 to 8 keep
                                        // their earlier states.
                                        if (hpdcData.HazelnutProcessDataItems.ContainsKey("RELAY" + iRelay.ToString() + "_A"))
                                        {
                                            HazelnutProcessDataDouble hpdRelay = (HazelnutProcessDataDouble)hpdcData.HazelnutProcessDataItems["RELAY" + iRelay.ToString() + "_A"];

                                            // Any nonzero relay value counts as on.
                                            rlRelayWiring.setRelayState(iRelay, Convert.ToBoolean(hpdRelay.Value));
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The ELOG grid is enabled as soon as it is registered, before the parameter
                    // and table are checked below. It is enabled even when no rows can be filled.
                    if (e.Identifier == "EVENT_LOGGER_ENTRIES_A")
                    {
                        if (_controlsReference.ContainsKey("ELOG"))
                        {
                            #region EVENT_LOGGER

                            // The cast throws if the ELOG control is not a GridControl, and the
                            // outer catch records it.
                            GridControl grdEventLog = (GridControl)_controlsReference["ELOG"];

                            DataTable dtbEventLogger = null;

                            // Only an exact DataTable is accepted; any other data source leaves
                            // the table null and the log is not filled.
                            if (grdEventLog.DataSource != null && grdEventLog.DataSource.GetType() == typeof(DataTable))
                            {
                                dtbEventLogger = (DataTable)grdEventLog.DataSource;
                            }

                            // The log grid is enabled on the first logger update, so it stays
                            // unusable until the device has sent entries.
                            if (grdEventLog.Enabled == false)
                            {
                                grdEventLog.Enabled = true;
                            }

                            // The entries come from the parameter store through ParentAgent, not
                            // from the event arguments. Here, as in most later blocks, e only
                            // decides which block runs.
                            HazelnutParameterData hpdEventLoggerEntries = _agent.ParentAgent.getSingleParameter("EVENT_LOGGER_ENTRIES_A");

                            if (hpdEventLoggerEntries != null && dtbEventLogger != null)
                            {
                                // CurrentValue must be an ArrayList. Another type throws on this
                                // cast, and an element that is not a HazelnutEventLoggerEntry
                                // throws when the foreach casts it.
                                ArrayList events = (ArrayList)hpdEventLoggerEntries.CurrentValue;

                                // The grid is only rebuilt when the device holds more entries than
                                // the table has rows. An equal or shorter list, for example after
                                // the device cleared its log, leaves the table as it is.
                                if (events.Count > 0 && events.Count > dtbEventLogger.Rows.Count)
                                {
                                    // The grid is detached while rows are added so it does not
                                    // redraw for each row. It is reattached after the loop.
                                    grdEventLog.DataSource = null;

                                    // _receivedEvents is created on first use and kept on the
                                    // form. What it remembers survives across updates, while the
                                    // table itself is only ever appended to.
                                    if (_receivedEvents == null)
                                    {
                                        _receivedEvents = new ArrayList();
                                    }

                                    // Rows are appended in list order. For example, with 10 rows
                                    // already shown and 12 entries received, all 12 are tested and
                                    // only the 2 not yet in _receivedEvents are added.
                                    foreach (HazelnutEventLoggerEntry elEvent in events)
                                    {
                                        // _receivedEvents keeps every entry already shown for the
                                        // life of the form. Contains uses the entry's Equals, so
                                        // an entry that arrives again is not listed twice.
                                        if (_receivedEvents.Contains(elEvent) == false)
                                        {
                                            string strErrorCode = "";

                                            // Negative codes are shown in hex and others in
                                            // decimal, and both are cut to their last four
                                            // characters. For example, -1 formats as "FFFFFFFF"
                                            // and is shown as "FFFF"; 7 becomes "0007"; 12345
                                            // becomes "2345".
                                            if (elEvent.ErrorCode < 0)
                                            {
                                                strErrorCode = string.Format("{0:X4}", elEvent.ErrorCode);
                                            }
                                            else
                                            {
                                                strErrorCode = string.Format("{0:D4}", elEvent.ErrorCode);
                                            }

                                            if (strErrorCode.Length > 4)
                                            {
                                                // Substring keeps the rightmost four characters. For
                                                // a 32-bit code of -23 the hex text "FFFFFFE9"
                                                // becomes "FFE9", and a decimal code shorter than
                                                // five characters is left as padded by D4.
                                                strErrorCode = strErrorCode.Substring(strErrorCode.Length - 4, 4);
                                            }

                                            // The entry is marked as seen before its row is built.
                                            // If building the row throws, the entry stays marked
                                            // and is not offered again on a later update.
                                            _receivedEvents.Add(elEvent);

                                            // The caption lookup runs for every code. For code -23
                                            // it is called again inside each branch below, and the
                                            // result here is replaced.
                                            string strEventCaption = DorlaLia.getEventCaption(elEvent.ErrorCode);

                                            // Code -23 has its detail text appended differently
                                            // per device code. Every other code uses the caption
                                            // alone.
                                            if (elEvent.ErrorCode == -23)
                                            {
                                                // The device code is read from the current
                                                // connection. A code -23 entry is captioned by
                                                // whichever device is connected when the entry is
                                                // first received, and the row is never captioned
                                                // again.
                                                if (_agent.ParentMonitor.Connection.DeviceCode == 50)
                                                {
                                                    // For device code 50, the default is to show both
                                                    // additional fields as "info/0xDETAILS". The
                                                    // branches below replace this with a localised text
                                                    // only when the info is -1 and the details match one
                                                    // of four known values.
                                                    strEventCaption = DorlaLia.getEventCaption(elEvent.ErrorCode) + " [" + elEvent.AdditionalInformation.ToString() + "/0x" + elEvent.AdditionalInformationDetails.ToString("X8") + "]";

                                                    if (elEvent.AdditionalInformation == -1)
                                                    {
                                                        // The comparison uses the eight-digit uppercase hex
                                                        // text, so the details must format as exactly these
                                                        // strings to match.
                                                        if (elEvent.AdditionalInformationDetails.ToString("X8") == "FF000001")
                                                        {
                                                            strEventCaption = DorlaLia.getEventCaption(elEvent.ErrorCode) + " [" + Utils.getLocalizedString("BC30_EVT_BASIC_CALIBRATION_STARTED") + "]";
                                                        }
                                                        else if (elEvent.AdditionalInformationDetails.ToString("X8") == "FF000002")
                                                        {
                                                            strEventCaption = DorlaLia.getEventCaption(elEvent.ErrorCode) + " [" + Utils.getLocalizedString("BC30_EVT_CALIBRATION_STARTED") + "]";
                                                        }
                                                        else if (elEvent.AdditionalInformationDetails.ToString("X8") == "FF000003")
                                                        {
                                                            strEventCaption = DorlaLia.getEventCaption(elEvent.ErrorCode) + " [" + Utils.getLocalizedString("BC30_EVT_AUTOCALIBRATION_REQUESTED") + "]";
                                                        }
                                                        else if (elEvent.AdditionalInformationDetails.ToString("X8") == "FF000004")
                                                        {
                                                            strEventCaption = DorlaLia.getEventCaption(elEvent.ErrorCode) + " [" + Utils.getLocalizedString("BC30_EVT_MEASUREMENT_STARTED") + "]";
                                                        }
                                                    }
                                                }
                                                else if (_agent.ParentMonitor.Connection.DeviceCode == 3020)
                                                {
                                                    // For device code 3020 only the details value is
                                                    // shown, in hex.
                                                    strEventCaption = DorlaLia.getEventCaption(elEvent.ErrorCode) + " [0x" + elEvent.AdditionalInformationDetails.ToString("X8") + "]";
                                                }
                                                else
                                                {
                                                    // Every device code other than 50 and 3020 uses the
                                                    // same info/details form as the device code 50
                                                    // default. For example, info 3 with details 26 gives
                                                    // "[3/0x0000001A]".
                                                    strEventCaption = DorlaLia.getEventCaption(elEvent.ErrorCode) + " [" + elEvent.AdditionalInformation.ToString() + "/0x" + elEvent.AdditionalInformationDetails.ToString("X8") + "]";
                                                }
                                            }

                                            // NewRow takes the table's schema. ItemArray then
                                            // fills the columns by position, and an array longer
                                            // than the column count throws.
                                            DataRow drEventLoggerRow = dtbEventLogger.NewRow();

                                            // The column order must match the log table: code,
                                            // time stamp, formatted code, caption.
                                            drEventLoggerRow.ItemArray = new object[] { elEvent.ErrorCode, elEvent.TimeStamp, strErrorCode, strEventCaption };

                                            dtbEventLogger.Rows.Add(drEventLoggerRow);
                                        }
                                    }

                                    // Assigning the same table back reattaches the grid, so all
                                    // new rows appear in a single redraw.
                                    grdEventLog.DataSource = dtbEventLogger;
                                }
                            }

                            #endregion
                        }
                    }

                    if (e.Identifier == "CONVERSION_TYPE_A")
                    {
                        if (_controlsReference.ContainsKey("NORMALIZATION_DISABLED_INDICATOR_A"))
                        {
                            // The parameter is fetched again for each label. Convert.ToInt32
                            // accepts both a number and numeric text, so a value of 4 or "4" shows
                            // the hint, while 3 hides it.
                            HazelnutParameterData hpdConversionType = _agent.ParentAgent.getSingleParameter("CONVERSION_TYPE_A");
                            LabelControl lclNormalizedDataIndicator = (LabelControl)_controlsReference["NORMALIZATION_DISABLED_INDICATOR_A"];

                            // Conversion type 4 shows the "normalisation disabled" hint; any other
                            // value hides it. The same rule is applied to every indicator label
                            // that exists, for both the A and the B parameter.
                            if (Convert.ToInt32(hpdConversionType.CurrentValue) == 4)
                            {
                                lclNormalizedDataIndicator.Visible = true;
                            }
                            else
                            {
                                lclNormalizedDataIndicator.Visible = false;
                            }
                        }

                        // Labels A1 to A4 are independent of one another and of the plain A label.
                        // Each is updated only if registered, so a layout can carry any subset of
                        // them.
                        if (_controlsReference.ContainsKey("NORMALIZATION_DISABLED_INDICATOR_A1"))
                        {
                            HazelnutParameterData hpdConversionType = _agent.ParentAgent.getSingleParameter("CONVERSION_TYPE_A");
                            LabelControl lclNormalizedDataIndicator = (LabelControl)_controlsReference["NORMALIZATION_DISABLED_INDICATOR_A1"];

                            // Here a missing parameter hides the label, because the null test
                            // short-circuits into the else branch.
                            if (hpdConversionType != null && Convert.ToInt32(hpdConversionType.CurrentValue) == 4)
                            {
                                lclNormalizedDataIndicator.Visible = true;
                            }
                            else
                            {
                                lclNormalizedDataIndicator.Visible = false;
                            }
                        }

                        if (_controlsReference.ContainsKey("NORMALIZATION_DISABLED_INDICATOR_A2"))
                        {
                            HazelnutParameterData hpdConversionType = _agent.ParentAgent.getSingleParameter("CONVERSION_TYPE_A");
                            LabelControl lclNormalizedDataIndicator = (LabelControl)_controlsReference["NORMALIZATION_DISABLED_INDICATOR_A2"];

                            if (Convert.ToInt32(hpdConversionType.CurrentValue) == 4)
                            {
                                lclNormalizedDataIndicator.Visible = true;
                            }
                            else
                            {
                                lclNormalizedDataIndicator.Visible = false;
                            }
                        }

                        if (_controlsReference.ContainsKey("NORMALIZATION_DISABLED_INDICATOR_A3"))
                        {
                            HazelnutParameterData hpdConversionType = _agent.ParentAgent.getSingleParameter("CONVERSION_TYPE_A");
                            LabelControl lclNormalizedDataIndicator = (LabelControl)_controlsReference["NORMALIZATION_DISABLED_INDICATOR_A3"];

                            if (Convert.ToInt32(hpdConversionType.CurrentValue) == 4)
                            {
                                lclNormalizedDataIndicator.Visible = true;
                            }
                            else
                            {
                                lclNormalizedDataIndicator.Visible = false;
                            }
                        }

                        if (_controlsReference.ContainsKey("NORMALIZATION_DISABLED_INDICATOR_A4"))
                        {
                            HazelnutParameterData hpdConversionType = _agent.ParentAgent.getSingleParameter("CONVERSION_TYPE_A");
                            LabelControl lclNormalizedDataIndicator = (LabelControl)_controlsReference["NORMALIZATION_DISABLED_INDICATOR_A4"];

                            if (Convert.ToInt32(hpdConversionType.CurrentValue) == 4)
                            {
                                lclNormalizedDataIndicator.Visible = true;
                            }
                            else
                            {
                                lclNormalizedDataIndicator.Visible = false;
                            }
                        }
                    }

                    // The B parameter drives only the B labels. An A update never changes them,
                    // and a B update never changes the A labels.
                    if (e.Identifier == "CONVERSION_TYPE_B")
                    {
                        if (_controlsReference.ContainsKey("NORMALIZATION_DISABLED_INDICATOR_B"))
                        {
                            HazelnutParameterData hpdConversionType = _agent.ParentAgent.getSingleParameter("CONVERSION_TYPE_B");
                            LabelControl lclNormalizedDataIndicator = (LabelControl)_controlsReference["NORMALIZATION_DISABLED_INDICATOR_B"];

                            if (Convert.ToInt32(hpdConversionType.CurrentValue) == 4)
                            {
                                lclNormalizedDataIndicator.Visible = true;
                            }
                            else
                            {
                                lclNormalizedDataIndicator.Visible = false;
                            }
                        }

                        if (_controlsReference.ContainsKey("NORMALIZATION_DISABLED_INDICATOR_B1"))
                        {
                            HazelnutParameterData hpdConversionType = _agent.ParentAgent.getSingleParameter("CONVERSION_TYPE_B");
                            LabelControl lclNormalizedDataIndicator = (LabelControl)_controlsReference["NORMALIZATION_DISABLED_INDICATOR_B1"];

                            // As for A1, a missing B parameter hides this label through the
                            // short-circuit null test.
                            if (hpdConversionType != null && Convert.ToInt32(hpdConversionType.CurrentValue) == 4)
                            {
                                lclNormalizedDataIndicator.Visible = true;
                            }
                            else
                            {
                                lclNormalizedDataIndicator.Visible = false;
                            }
                        }

                        if (_controlsReference.ContainsKey("NORMALIZATION_DISABLED_INDICATOR_B2"))
                        {
                            HazelnutParameterData hpdConversionType = _agent.ParentAgent.getSingleParameter("CONVERSION_TYPE_B");
                            LabelControl lclNormalizedDataIndicator = (LabelControl)_controlsReference["NORMALIZATION_DISABLED_INDICATOR_B2"];

                            if (Convert.ToInt32(hpdConversionType.CurrentValue) == 4)
                            {
                                lclNormalizedDataIndicator.Visible = true;
                            }
                            else
                            {
                                lclNormalizedDataIndicator.Visible = false;
                            }
                        }

                        if (_controlsReference.ContainsKey("NORMALIZATION_DISABLED_INDICATOR_B3"))
                        {
                            HazelnutParameterData hpdConversionType = _agent.ParentAgent.getSingleParameter("CONVERSION_TYPE_B");
                            LabelControl lclNormalizedDataIndicator = (LabelControl)_controlsReference["NORMALIZATION_DISABLED_INDICATOR_B3"];

                            if (Convert.ToInt32(hpdConversionType.CurrentValue) == 4)
                            {
                                lclNormalizedDataIndicator.Visible = true;
                            }
                            else
                            {
                                lclNormalizedDataIndicator.Visible = false;
                            }
                        }

                        if (_controlsReference.ContainsKey("NORMALIZATION_DISABLED_INDICATOR_B4"))
                        {
                            HazelnutParameterData hpdConversionType = _agent.ParentAgent.getSingleParameter("CONVERSION_TYPE_B");
                            LabelControl lclNormalizedDataIndicator = (LabelControl)_controlsReference["NORMALIZATION_DISABLED_INDICATOR_B4"];

                            if (Convert.ToInt32(hpdConversionType.CurrentValue) == 4)
                            {
                                lclNormalizedDataIndicator.Visible = true;
                            }
                            else
                            {
                                lclNormalizedDataIndicator.Visible = false;
                            }
                        }
                    }

                    if (e.Identifier == "DATA_LOGGER_ENABLED_A")
                    {
                        // The control registered under this key is used only as a gate. The ribbon
                        // button changed is the form's bbiDataLogger, and the reported value
                        // itself is not read.
                        if (_controlsReference.ContainsKey("DATA_LOGGER_ENABLED_A"))
                        {
                            // The data logger ribbon button starts disabled and is enabled when
                            // the device first reports this value. It is never disabled again
                            // here.
                            if (bbiDataLogger.Enabled == false)
                            {
                                bbiDataLogger.Enabled = true;
                            }
                        }
                    }

                    if (e.Identifier == "BC30_DEBUG_DATATABLE_A")
                    {
                        if (_controlsReference.ContainsKey("BC30_DEBUG_DATATABLE_A"))
                        {
                            GridControl grdBc30DebugValues = (GridControl)_controlsReference["BC30_DEBUG_DATATABLE_A"];

                            // The parameter is read before the grid state is checked. If
                            // getSingleParameter returns null, the first member access below
                            // throws and the outer catch records it.
                            HazelnutParameterData hpdBc30DebugDataTable = _agent.ParentAgent.getSingleParameter("BC30_DEBUG_DATATABLE_A");

                            bool bRowsPresent = false;

                            // bRowsPresent is true when the bound table already has columns,
                            // meaning the grid was already set up by an earlier update.
                            if (grdBc30DebugValues.DataSource != null && grdBc30DebugValues.DataSource.GetType() == typeof(DataTable))
                            {
                                DataTable dtbTmp = (DataTable)grdBc30DebugValues.DataSource;
                                // A bound table with no columns counts as not yet set up. The else
                                // branch then binds the device's table in its place.
                                if (dtbTmp.Columns.Count > 0)
                                {
                                    bRowsPresent = true;
                                }
                            }

                            if (bRowsPresent == true)
                            {
                                DataTable dtbBc30DebugValues = (DataTable)grdBc30DebugValues.DataSource;
                                // The device's current table supplies the new values. Each of its
                                // rows is matched into the table the grid is already bound to.
                                DataTable dtbBc30DebugDataTabl = (DataTable)hpdBc30DebugDataTable.CurrentValue;

                                if (dtbBc30DebugValues.Columns.Count == 0)
                                {
                                    dtbBc30DebugValues = dtbBc30DebugDataTabl;
                                }

                                // Later updates only copy VARIABLE_VALUE into rows that already
                                // exist, matched by the first column through the table's primary
                                // key. Rows that are new on the device are not added.
                                foreach (DataRow drRow in dtbBc30DebugDataTabl.Rows)
                                {
                                    // The first column's value is turned into text for the lookup,
                                    // so an id of 17 is looked up as "17". A device row with no
                                    // match is skipped, not added.
                                    DataRow drFound = dtbBc30DebugValues.Rows.Find(drRow[0].ToString());
                                    if (drFound != null)
                                    {
                                        // Only VARIABLE_VALUE is copied. Caption, group and index
                                        // stay as they were bound on the first update.
                                        drFound["VARIABLE_VALUE"] = drRow["VARIABLE_VALUE"];
                                    }
                                }
                            }
                            else
                            {
                                // On the first update the device's table is bound directly and the
                                // columns are generated from it. All columns are made read-only.
                                if (hpdBc30DebugDataTable.CurrentValue.GetType() == typeof(DataTable))
                                {
                                    // The device's own DataTable object becomes the grid's source.
                                    // Later Find calls run against that object, and the device's
                                    // newer tables only supply values.
                                    grdBc30DebugValues.DataSource = (DataTable)hpdBc30DebugDataTable.CurrentValue;

                                    DevExpress.XtraGrid.Views.Grid.GridView ParameterGridView = ((DevExpress.XtraGrid.Views.Grid.GridView)grdBc30DebugValues.DefaultView);

                                    // PopulateColumns builds the grid's columns from the bound
                                    // table's fields, which the loop below then captions or hides.
                                    ParameterGridView.PopulateColumns();

                                    foreach (DevExpress.XtraGrid.Columns.GridColumn gclTmp in ParameterGridView.Columns)
                                    {
                                        gclTmp.OptionsColumn.AllowEdit = false;
                                        // VARIABLE_IDX must be tested before VARIABLE_ID, because
                                        // "VARIABLE_IDX" also contains "VARIABLE_ID" and would
                                        // otherwise be hidden instead of captioned.
                                        if (gclTmp.FieldName.Contains("VARIABLE_IDX"))
                                        {
                                            gclTmp.Caption = Utils.getLocalizedString("INDEX");
                                        }
                                        else if (gclTmp.FieldName.Contains("VARIABLE_ID"))
                                        {
                                            // Hiding a grid column leaves the column in the
                                            // DataTable, so its values stay available to the row
                                            // lookup.
                                            gclTmp.Visible = false;
                                        }
                                        else if (gclTmp.Name.Contains("VARIABLE_CAPTION"))
                                        {
                                            gclTmp.Caption = Utils.getLocalizedString("VARIABLE");
                                        }
                                        else if (gclTmp.Name.Contains("VARIABLE_VALUE"))
                                        {
                                            gclTmp.Caption = Utils.getLocalizedString("VALUE");
                                        }
                                        else if (gclTmp.Name.Contains("VARIABLE_GROUP"))
                                        {
                                            gclTmp.Caption = Utils.getLocalizedString("VALUE_GROUP");
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (e.Identifier == "ZENDEDOR_EVENT_TRIGGERED_A")
                    {
                        // The flag is cleared on every trigger event, before the matching
                        // indicator is marked below.
                        _bc30ActionTriggered = false;

                        #region bc30

                        // The parameter is read under the event's own identifier. The string form
                        // of its CurrentValue is the control name searched for below.
                        HazelnutParameterData hpdZendedorEventTriggered = _agent.ParentAgent.getSingleParameter(e.Identifier);

                        if (_controlsReference.ContainsKey("ZENDEDOR_DIAG_LAYOUT"))
                        {
                            ZendedorDiagLayout cdlLayout = (ZendedorDiagLayout)_controlsReference["ZENDEDOR_DIAG_LAYOUT"];
                            // The parameter value holds the name of the control to mark. A name
                            // that is unknown, or that belongs to a control that is not a
                            // ZendedorStateIndicator2, is ignored.
                            Control ctlAction = cdlLayout.findControl(null, hpdZendedorEventTriggered.CurrentValue.ToString());
                            // The GetType() == typeof test is exact, so a subclass of
                            // ZendedorStateIndicator2 found under that name is not marked.
                            if (ctlAction != null && ctlAction.GetType() == typeof(ZendedorStateIndicator2))
                            {
                                ZendedorStateIndicator2 csiActionIndicator = (ZendedorStateIndicator2)ctlAction;
                                // Only the named indicator is marked. This handler does not clear
                                // indicators marked by earlier events.
                                csiActionIndicator.setActionTriggered(true);
                            }
                        }

                        #endregion
                    }

                    #region UTC_DIFFERENCE_AND_DAYLIGHT_SAVINGS_MODE

                    if (e.Identifier == "UTC_DIFFERENCE_A")
                    {
                        if (_controlsReference.ContainsKey("UTC_DIFFERENCE_A"))
                        {
                            // The exact type test skips the block when the registered control is
                            // not precisely a ComboBoxEdit, rather than letting a cast throw.
                            if (_controlsReference["UTC_DIFFERENCE_A"].GetType() == typeof(ComboBoxEdit))
                            {
                                ComboBoxEdit cmbUtcDeviceTime = (ComboBoxEdit)_controlsReference["UTC_DIFFERENCE_A"];

                                // While time zone settings are being synchronised, the whole
                                // container around the combo box is disabled so no user edit
                                // competes with the sync. The sync button and auto-sync box are
                                // re-enabled only once the sync is no longer running.
                                if (_agent.ParentMonitor.SynchronizingTimeZoneSettings == true)
                                {
                                    // Disabling the parent container also disables every child
                                    // control in it, including the combo box itself.
                                    cmbUtcDeviceTime.Parent.Enabled = false;
                                }
                                else
                                {
                                    cmbUtcDeviceTime.Parent.Enabled = true;

                                    if (_controlsReference.ContainsKey("SYNC_SYSTEM_TIMEZONE_TRIGGER_A"))
                                    {
                                        if (_controlsReference["SYNC_SYSTEM_TIMEZONE_TRIGGER_A"].GetType() == typeof(SimpleButton))
                                        {
                                            SimpleButton ctlTmp = (SimpleButton)_controlsReference["SYNC_SYSTEM_TIMEZONE_TRIGGER_A"];
                                            // This handler only turns the time zone sync button on
                                            // and never off.
                                            ctlTmp.Enabled = true;
                                        }
                                    }

                                    if (_controlsReference.ContainsKey("AUTO_SYNCHRONIZE_TIMEZONE"))
                                    {
                                        if (_controlsReference["AUTO_SYNCHRONIZE_TIMEZONE"].GetType() == typeof(CheckEdit))
                                        {
                                            CheckEdit ctlTmp = (CheckEdit)_controlsReference["AUTO_SYNCHRONIZE_TIMEZONE"];
                                            // The checkbox's parent container is enabled, not the
                                            // checkbox alone, which matches the combo box handling
                                            // above.
                                            ctlTmp.Parent.Enabled = true;
                                        }
                                    }

                                    if (_controlsReference.ContainsKey("SYNCHRONIZE_TIMEZONE_LABEL"))
                                    {
                                        if (_controlsReference["SYNCHRONIZE_TIMEZONE_LABEL"].GetType() == typeof(LabelControl))
                                        {
                                            LabelControl ctlTmp = (LabelControl)_controlsReference["SYNCHRONIZE_TIMEZONE_LABEL"];
                                            // The sync label is hidden once the sync has ended.
                                            // This handler never shows it.
                                            ctlTmp.Visible = false;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Daylight savings mode only toggles its own container. The sync button,
                    // checkbox and label are handled by the UTC branch alone.
                    if (e.Identifier == "DAYLIGHT_SAVINGS_MODE_A")
                    {
                        if (_controlsReference.ContainsKey("DAYLIGHT_SAVINGS_MODE_A"))
                        {
                            if (_controlsReference["DAYLIGHT_SAVINGS_MODE_A"].GetType() == typeof(ComboBoxEdit))
                            {
                                ComboBoxEdit cmbDeviceDayLightSavingsMode = (ComboBoxEdit)_controlsReference["DAYLIGHT_SAVINGS_MODE_A"];

                                if (_agent.ParentMonitor.SynchronizingTimeZoneSettings == true)
                                {
                                    cmbDeviceDayLightSavingsMode.Parent.Enabled = false;
                                }
                                else
                                {
                                    cmbDeviceDayLightSavingsMode.Parent.Enabled = true;
                                }
                            }
                        }
                    }

                    #endregion

                    #region SYNC_SYSTEM_CLOCK

                    // This runs on every update, whatever the identifier. It re-enables the clock
                    // sync controls as soon as no clock sync is in progress. It never disables
                    // them here.
                    if (_agent.ParentMonitor.SynchronizingClock == false)
                    {
                        if (_controlsReference.ContainsKey("SYNC_SYSTEM_CLOCK_TRIGGER_A"))
                        {
                            if (_controlsReference["SYNC_SYSTEM_CLOCK_TRIGGER_A"].GetType() == typeof(SimpleButton))
                            {
                                SimpleButton ctlTmp = (SimpleButton)_controlsReference["SYNC_SYSTEM_CLOCK_TRIGGER_A"];
                                // Enabled is set on every update while no clock sync runs, even
                                // when it is already true.
                                ctlTmp.Enabled = true;
                            }
                        }

                        if (_controlsReference.ContainsKey("AUTO_SYNCHRONIZE_CLOCK"))
                        {
                            if (_controlsReference["AUTO_SYNCHRONIZE_CLOCK"].GetType() == typeof(CheckEdit))
                            {
                                CheckEdit ctlTmp = (CheckEdit)_controlsReference["AUTO_SYNCHRONIZE_CLOCK"];
                                // As with time zone sync, the checkbox's container is enabled
                                // rather than the checkbox itself.
                                ctlTmp.Parent.Enabled = true;
                            }
                        }
                    }

                    #endregion

                    #region RELAY_CONFIGURATION_DATA

                    if (e.Identifier == "RELAY_CONFIGURATION_DATA_A")
                    {
                        // If the parameter is null, or its CurrentValue is null or not a string,
                        // one of the next lines throws and the outer catch ends the update.
                        HazelnutParameterData hpdRelayConfigurationData = _agent.ParentAgent.getSingleParameter("RELAY_CONFIGURATION_DATA_A");

                        // The relay configuration arrives as a string with one character per relay
                        // type.
                        string strRelayTypes = (string)hpdRelayConfigurationData.CurrentValue;

                        // For device code 1836 with equipment code 32770, the device value is
                        // replaced with a fixed six-relay layout.
                        if ((_agent.ParentMonitor.Connection.DeviceCode == 1836) && (_agent.ParentMonitor.Connection.EquipmentCode == 32770))
                        {
                            // The equipment code matters only together with device code 1836.
                            // Other equipment codes on that device keep the device's own string.
                            strRelayTypes = "220022";
                        }

                        // Each character becomes its own one-character string. For example,
                        // "220022" becomes {"2","2","0","0","2","2"}, one entry per relay in
                        // order.
                        char[] chrRelayTypes = strRelayTypes.ToCharArray();
                        // values has one slot per character, so j stays within bounds. An empty
                        // string gives an empty array.
                        string[] values = new string[chrRelayTypes.Length];
                        int j = 0;
                        foreach (char c in chrRelayTypes)
                        {
                            values[j] = new string(c, 1);
                            j++;
                        }

                        if (_tabPages.ContainsKey("RELAY_ICONS_A"))
                        {
                            XtraTabPage xtpRelayWiring = (XtraTabPage)_tabPages["RELAY_ICONS_A"];
                            RelayLayout rlRelayWiring = (RelayLayout)xtpRelayWiring.Controls[0];

                            // Relay types are applied every time this identifier arrives, whether
                            // or not the form is still initialising. Relay states in the process
                            // data branch wait for initialisation to finish.
                            rlRelayWiring.initializeRelayTypes(values);
                        }
                    }

                    #endregion

                    #region PROCESS_DATA_A

                    // This second PROCESS_DATA_A block runs whether or not CompleteDataAvailable
                    // is true. It reads configuration through getSingleParameter and
                    // getSingleValue rather than from the process data items.
                    if (e.Identifier == "PROCESS_DATA_A")
                    {
                        // IO cards 0 to 15. Cards without an integrator type parameter are
                        // skipped, leaving their counter fields as they were.
                        for (int i = 0; i < 16; i++)
                        {

                            #region PROCESS_DATA_A

                            // For example, i = 3 reads "IOCARD3_INTEGRATOR_TYPE_A".
                            HazelnutParameterData hpdIoCardDataType = _agent.ParentAgent.getSingleParameter("IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A");

                            if (hpdIoCardDataType != null)
                            {
                                int dblIntegratorTypeValue = 0;
                                // -1 means "no factor" and hides the matching field with its label
                                // and unit. Only counter types in group 1 set these factors, so
                                // every other group hides all six fields.
                                int iCounterFactorKWPH = -1;
                                int iCounterFactorUP = -1;
                                int iCounterFactorUS = -1;
                                int iCounterFactorIP = -1;
                                int iCounterFactorIS = -1;
                                int iCounterFactorKf = -1;
                                // iCounterFactorGroup keeps -1 when no properties row is found. No
                                // branch reads the group outside the lookup.
                                int iCounterFactorGroup = -1;

                                if (hpdIoCardDataType != null)
                                {
                                    if (hpdIoCardDataType.CurrentValue != null)
                                    {
                                        // Convert.ToInt32 throws on a value that is not numeric,
                                        // and the outer catch then ends the update, so later cards
                                        // are not refreshed.
                                        dblIntegratorTypeValue = Convert.ToInt32(hpdIoCardDataType.CurrentValue);

                                        // The counter properties come from a lookup by type id. An
                                        // unknown id returns null, and all factors stay hidden.
                                        DataRow drInputTypeProperties = Utils.getCounterPropertiesByTypeId(dblIntegratorTypeValue);

                                        if (drInputTypeProperties != null)
                                        {
                                            iCounterFactorGroup = Convert.ToInt32(drInputTypeProperties["CNT_GROUP"]);

                                            // For example, a type in group 2 leaves all six
                                            // factors at -1, so every factor field of that card is
                                            // hidden with its label and unit.
                                            if (iCounterFactorGroup == 1)
                                            {
                                                // For a group 1 type, each of the six columns must
                                                // hold a value that Convert.ToInt32 accepts. A
                                                // DBNull there throws InvalidCastException.
                                                iCounterFactorKWPH = Convert.ToInt32(drInputTypeProperties["CNT_KWPH"]);
                                                iCounterFactorUP = Convert.ToInt32(drInputTypeProperties["CNT_UP"]);
                                                iCounterFactorUS = Convert.ToInt32(drInputTypeProperties["CNT_US"]);
                                                iCounterFactorIP = Convert.ToInt32(drInputTypeProperties["CNT_IP"]);
                                                iCounterFactorIS = Convert.ToInt32(drInputTypeProperties["CNT_IS"]);
                                                iCounterFactorKf = Convert.ToInt32(drInputTypeProperties["CNT_CONSTANT"]);
                                            }
                                        }
                                    }
                                }

                                // Each field is keyed by card and factor, for example
                                // "IOCARD3_INTEGRATOR_TYPE_A_KWPH", with sibling keys ending in
                                // _LABEL and _UNIT.
                                if (_controlsReference.ContainsKey("IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A_KWPH"))
                                {
                                    TextEdit txtKWPH = (TextEdit)_controlsReference["IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A_KWPH"];
                                    // When the text field is registered, its label and unit are
                                    // expected to be registered too. If one is missing, the lookup
                                    // throws and ends this update through the outer catch.
                                    LabelControl labKWPH = (LabelControl)_controlsReference["IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A_KWPH_LABEL"];
                                    LabelControl unitKWPH = (LabelControl)_controlsReference["IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A_KWPH_UNIT"];

                                    // ContainsKey has already ruled out a missing key, so this
                                    // test only catches a key registered with a null control.
                                    if (txtKWPH != null)
                                    {
                                        if (iCounterFactorKWPH != -1)
                                        {
                                            labKWPH.Visible = true;
                                            unitKWPH.Visible = true;

                                            txtKWPH.Visible = true;
                                            // The text is set from the factor on every update, so
                                            // an edit typed into this field is replaced at the
                                            // next process data update.
                                            txtKWPH.Text = iCounterFactorKWPH.ToString();
                                        }
                                        else
                                        {
                                            // Hiding leaves the last text in place. It is not
                                            // cleared, and it reappears if the factor returns.
                                            txtKWPH.Visible = false;

                                            labKWPH.Visible = false;
                                            unitKWPH.Visible = false;
                                        }
                                    }
                                }

                                if (_controlsReference.ContainsKey("IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A_UP"))
                                {
                                    TextEdit txtUP = (TextEdit)_controlsReference["IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A_UP"];
                                    LabelControl labUP = (LabelControl)_controlsReference["IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A_UP_LABEL"];
                                    LabelControl unitUP = (LabelControl)_controlsReference["IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A_UP_UNIT"];

                                    if (txtUP != null)
                                    {
                                        if (iCounterFactorUP != -1)
                                        {
                                            labUP.Visible = true;
                                            unitUP.Visible = true;

                                            txtUP.Visible = true;
                                            txtUP.Text = iCounterFactorUP.ToString();
                                        }
                                        else
                                        {
                                            txtUP.Visible = false;

                                            labUP.Visible = false;
                                            unitUP.Visible = false;
                                        }
                                    }
                                }

                                if (_controlsReference.ContainsKey("IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A_US"))
                                {
                                    TextEdit txtUS = (TextEdit)_controlsReference["IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A_US"];
                                    LabelControl labUS = (LabelControl)_controlsReference["IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A_US_LABEL"];
                                    LabelControl unitUS = (LabelControl)_controlsReference["IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A_US_UNIT"];

                                    if (txtUS != null)
                                    {
                                        if (iCounterFactorUS != -1)
                                        {
                                            labUS.Visible = true;
                                            unitUS.Visible = true;

                                            txtUS.Visible = true;
                                            txtUS.Text = iCounterFactorUS.ToString();
                                        }
                                        else
                                        {
                                            txtUS.Visible = false;

                                            labUS.Visible = false;
                                            unitUS.Visible = false;
                                        }
                                    }
                                }

                                if (_controlsReference.ContainsKey("IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A_IP"))
                                {
                                    TextEdit txtIP = (TextEdit)_controlsReference["IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A_IP"];
                                    LabelControl labIP = (LabelControl)_controlsReference["IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A_IP_LABEL"];
                                    LabelControl unitIP = (LabelControl)_controlsReference["IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A_IP_UNIT"];

                                    if (txtIP != null)
                                    {
                                        if (iCounterFactorIP != -1)
                                        {
                                            labIP.Visible = true;
                                            unitIP.Visible = true;

                                            txtIP.Visible = true;
                                            txtIP.Text = iCounterFactorIP.ToString();
                                        }
                                        else
                                        {
                                            txtIP.Visible = false;

                                            labIP.Visible = false;
                                            unitIP.Visible = false;
                                        }
                                    }
                                }

                                if (_controlsReference.ContainsKey("IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A_IS"))
                                {
                                    TextEdit txtIS = (TextEdit)_controlsReference["IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A_IS"];
                                    LabelControl labIS = (LabelControl)_controlsReference["IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A_IS_LABEL"];
                                    LabelControl unitIS = (LabelControl)_controlsReference["IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A_IS_UNIT"];

                                    if (txtIS != null)
                                    {
                                        if (iCounterFactorIS != -1)
                                        {
                                            labIS.Visible = true;
                                            unitIS.Visible = true;

                                            txtIS.Visible = true;
                                            txtIS.Text = iCounterFactorIS.ToString();
                                        }
                                        else
                                        {
                                            txtIS.Visible = false;

                                            labIS.Visible = false;
                                            unitIS.Visible = false;
                                        }
                                    }
                                }

                                // The Kf field has a label but no unit control, so only two
                                // controls are toggled here.
                                if (_controlsReference.ContainsKey("IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A_KF"))
                                {
                                    TextEdit txtKf = (TextEdit)_controlsReference["IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A_KF"];
                                    LabelControl labKf = (LabelControl)_controlsReference["IOCARD" + i.ToString() + "_INTEGRATOR_TYPE_A_KF_LABEL"];

                                    if (txtKf != null)
                                    {
                                        if (iCounterFactorKf != -1)
                                        {
                                            labKf.Visible = true;

                                            txtKf.Visible = true;
                                            txtKf.Text = iCounterFactorKf.ToString();
                                        }
                                        else
                                        {
                                            txtKf.Visible = false;

                                            labKf.Visible = false;
                                        }
                                    }
                                }
                            }

                            #endregion
                        }

                        // Gate values and durations are copied into the limitator controls only
                        // for device code 1201 with equipment code 9, 11 or 15.
                        if (_agent.ParentMonitor.Connection.DeviceCode == 1201)
                        {
                            // On device 1201, equipment codes other than 9, 11 and 15 leave every
                            // gate field untouched.
                            if ((_agent.ParentMonitor.Connection.EquipmentCode == 9) ||
                                (_agent.ParentMonitor.Connection.EquipmentCode == 11) ||
                                (_agent.ParentMonitor.Connection.EquipmentCode == 15))
                            {
                                HazelnutParameterData hpdPacType = _agent.ParentAgent.getSingleParameter("PAC_TYPE_SELECTION_A");

                                // A missing PAC type parameter or value skips all gate updates, so
                                // the limitator fields keep their last text.
                                if (hpdPacType != null && hpdPacType.CurrentValue != null)
                                {
                                    // PAC type 0 splits the eight limitators into two groups: 0 to
                                    // 3 show gate A and 4 to 7 show gate B. Any other PAC type
                                    // shows gate A on all eight.
                                    if (Convert.ToInt32(hpdPacType.CurrentValue) == 0)
                                    {
                                        for (int iLimitator = 0; iLimitator <= 3; iLimitator++)
                                        {
                                            // The same device value is written into every
                                            // limitator of the group. Reading it inside the loop
                                            // only repeats the same lookup.
                                            HazelnutValueMonitor hvmTmp = (HazelnutValueMonitor)_agent.getSingleValue("PROCESS_DATA_A_GATE_VALUE_A");

                                            if (hvmTmp != null)
                                            {
                                                // For example, iLimitator = 2 targets
                                                // "LIMITATOR2_GATE_VALUE". These keys start at 0,
                                                // while the chart limit loop above uses groups 1 to
                                                // 10.
                                                if (_controlsReference.ContainsKey("LIMITATOR" + iLimitator.ToString() + "_GATE_VALUE"))
                                                {
                                                    ButtonEdit ctlValue = (ButtonEdit)_controlsReference["LIMITATOR" + iLimitator.ToString() + "_GATE_VALUE"];
                                                    // The write is skipped rather than marshalled when
                                                    // the control would need Invoke. A value missed this
                                                    // way waits for the next update.
                                                    if (ctlValue.InvokeRequired == false)
                                                    {
                                                        ctlValue.Text = Misc.NotNull(hvmTmp.Value);
                                                    }
                                                }

                                                // The unit is updated only inside the gate value
                                                // branch. When the gate value monitor is missing,
                                                // the unit label keeps its old text.
                                                HazelnutParameterData hpdMeasuringTypeA = _agent.ParentAgent.getSingleParameter("VOLUMETRIC_FLOW_PRECISION_A");
                                                if (hpdMeasuringTypeA != null)
                                                {
                                                    if (_controlsReference.ContainsKey("LIMITATOR" + iLimitator.ToString() + "_GATE_VALUE_UNIT"))
                                                    {
                                                        LabelControl labUnit = (LabelControl)_controlsReference["LIMITATOR" + iLimitator.ToString() + "_GATE_VALUE_UNIT"];
                                                        // Volumetric flow precision 0 shows the unit m³; any
                                                        // other value shows litres. The text is only set
                                                        // when it changes, which avoids a redraw on every
                                                        // update.
                                                        if (Convert.ToInt32(hpdMeasuringTypeA.CurrentValue) == 0)
                                                        {
                                                            string strTmp = "m³";
                                                            if (labUnit.Text != strTmp)
                                                            {
                                                                if (labUnit.InvokeRequired == false)
                                                                {
                                                                    labUnit.Text = strTmp;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            string strTmp = "l";
                                                            if (labUnit.Text != strTmp)
                                                            {
                                                                if (labUnit.InvokeRequired == false)
                                                                {
                                                                    labUnit.Text = strTmp;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }

                                            }

                                            // The duration is read on its own, so a missing gate
                                            // value monitor does not stop the duration update.
                                            hvmTmp = (HazelnutValueMonitor)_agent.getSingleValue("PROCESS_DATA_A_GATE_DURATION_A");

                                            if (hvmTmp != null)
                                            {
                                                if (_controlsReference.ContainsKey("LIMITATOR" + iLimitator.ToString() + "_GATE_DURATION"))
                                                {
                                                    ButtonEdit ctlValue = (ButtonEdit)_controlsReference["LIMITATOR" + iLimitator.ToString() + "_GATE_DURATION"];
                                                    if (ctlValue.InvokeRequired == false)
                                                    {
                                                        ctlValue.Text = Misc.NotNull(hvmTmp.Value);
                                                    }
                                                }
                                            }
                                        }

                                        for (int iLimitator = 4; iLimitator <= 7; iLimitator++)
                                        {
                                            // Limitators 4 to 7 take the _B gate value and the _B
                                            // duration.
                                            HazelnutValueMonitor hvmTmp = (HazelnutValueMonitor)_agent.getSingleValue("PROCESS_DATA_A_GATE_VALUE_B");

                                            if (hvmTmp != null)
                                            {
                                                if (_controlsReference.ContainsKey("LIMITATOR" + iLimitator.ToString() + "_GATE_VALUE"))
                                                {
                                                    ButtonEdit ctlValue = (ButtonEdit)_controlsReference["LIMITATOR" + iLimitator.ToString() + "_GATE_VALUE"];
                                                    if (ctlValue.InvokeRequired == false)
                                                    {
                                                        ctlValue.Text = Misc.NotNull(hvmTmp.Value);
                                                    }
                                                }

                                                // Limitators 4 to 7 take their unit from the B
                                                // precision parameter, matching their gate B values.
                                                HazelnutParameterData hpdMeasuringTypeB = _agent.ParentAgent.getSingleParameter("VOLUMETRIC_FLOW_PRECISION_B");
                                                if (hpdMeasuringTypeB != null)
                                                {
                                                    if (_controlsReference.ContainsKey("LIMITATOR" + iLimitator.ToString() + "_GATE_VALUE_UNIT"))
                                                    {
                                                        LabelControl labUnit = (LabelControl)_controlsReference["LIMITATOR" + iLimitator.ToString() + "_GATE_VALUE_UNIT"];
                                                        if (Convert.ToInt32(hpdMeasuringTypeB.CurrentValue) == 0)
                                                        {
                                                            string strTmp = "m³";
                                                            if (labUnit.Text != strTmp)
                                                            {
                                                                if (labUnit.InvokeRequired == false)
                                                                {
                                                                    labUnit.Text = strTmp;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            string strTmp = "l";
                                                            if (labUnit.Text != strTmp)
                                                            {
                                                                if (labUnit.InvokeRequired == false)
                                                                {
                                                                    labUnit.Text = strTmp;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                            hvmTmp = (HazelnutValueMonitor)_agent.getSingleValue("PROCESS_DATA_A_GATE_DURATION_B");

                                            if (hvmTmp != null)
                                            {
                                                if (_controlsReference.ContainsKey("LIMITATOR" + iLimitator.ToString() + "_GATE_DURATION"))
                                                {
                                                    ButtonEdit ctlValue = (ButtonEdit)_controlsReference["LIMITATOR" + iLimitator.ToString() + "_GATE_DURATION"];
                                                    if (ctlValue.InvokeRequired == false)
                                                    {
                                                        ctlValue.Text = Misc.NotNull(hvmTmp.Value);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With any PAC type other than 0, all eight limitators
                                        // share the A gate value, the A duration and the A
                                        // precision unit.
                                        for (int iLimitator = 0; iLimitator <= 7; iLimitator++)
                                        {
                                            HazelnutValueMonitor hvmTmp = (HazelnutValueMonitor)_agent.getSingleValue("PROCESS_DATA_A_GATE_VALUE_A");

                                            if (hvmTmp != null)
                                            {
                                                if (_controlsReference.ContainsKey("LIMITATOR" + iLimitator.ToString() + "_GATE_VALUE"))
                                                {
                                                    ButtonEdit ctlValue = (ButtonEdit)_controlsReference["LIMITATOR" + iLimitator.ToString() + "_GATE_VALUE"];
                                                    if (ctlValue.InvokeRequired == false)
                                                    {
                                                        ctlValue.Text = Misc.NotNull(hvmTmp.Value);
                                                    }
                                                }

                                                HazelnutParameterData hpdMeasuringTypeA = _agent.ParentAgent.getSingleParameter("VOLUMETRIC_FLOW_PRECISION_A");
                                                if (hpdMeasuringTypeA != null)
                                                {
                                                    if (_controlsReference.ContainsKey("LIMITATOR" + iLimitator.ToString() + "_GATE_VALUE_UNIT"))
                                                    {
                                                        LabelControl labUnit = (LabelControl)_controlsReference["LIMITATOR" + iLimitator.ToString() + "_GATE_VALUE_UNIT"];
                                                        if (Convert.ToInt32(hpdMeasuringTypeA.CurrentValue) == 0)
                                                        {
                                                            string strTmp = "m³";
                                                            if (labUnit.Text != strTmp)
                                                            {
                                                                if (labUnit.InvokeRequired == false)
                                                                {
                                                                    labUnit.Text = strTmp;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            string strTmp = "l";
                                                            if (labUnit.Text != strTmp)
                                                            {
                                                                if (labUnit.InvokeRequired == false)
                                                                {
                                                                    labUnit.Text = strTmp;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                            hvmTmp = (HazelnutValueMonitor)_agent.getSingleValue("PROCESS_DATA_A_GATE_DURATION_A");

                                            if (hvmTmp != null)
                                            {
                                                if (_controlsReference.ContainsKey("LIMITATOR" + iLimitator.ToString() + "_GATE_DURATION"))
                                                {
                                                    ButtonEdit ctlValue = (ButtonEdit)_controlsReference["LIMITATOR" + iLimitator.ToString() + "_GATE_DURATION"];
                                                    if (ctlValue.InvokeRequired == false)
                                                    {
                                                        ctlValue.Text = Misc.NotNull(hvmTmp.Value);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    #endregion

                    #region LIMITATOR_A

                    // Identifiers look like "LIMITATOR3_DATA_A". Stripping the prefix and suffix
                    // gives 3. If the middle part is not a number, int.Parse throws and the local
                    // catch drops the update, so the tab caption stays as it was.
                    if (e.Identifier.StartsWith("LIMITATOR") && e.Identifier.EndsWith("_DATA_A"))
                    {
                        // This inner catch absorbs every failure from the lookups to the caption.
                        // A failing limitator update is not recorded in SysaTiaErrors and does not
                        // stop the blocks after it.
                        try
                        {
                            HazelnutLimitatorData hldLimitatorData =
                                _agent.ParentMonitor.Agent.getSingleLimitatorData(e.Identifier, true);

                            // The tab for the limitator is registered under the data identifier
                            // itself.
                            XtraTabPage xtpDataGroupTab = (XtraTabPage)_tabPages[e.Identifier];

                            // When either the data or the tab is missing, the caption is left as
                            // it was.
                            if (hldLimitatorData != null && xtpDataGroupTab != null)
                            {
                                int iLimitatorIndex = int.Parse(e.Identifier.Replace("LIMITATOR", "").Replace("_DATA_A", ""));
                                string strLimitatorTabCaption = HazelnutDataTypeUtils.getDataTypeString("LIMITATOR") + " #" + iLimitatorIndex.ToString();

                                // With a caption, the tab title uses the abbreviated type name,
                                // for example "<abbr> #3: Flare". Without one it falls back to the
                                // full type name and the number.
                                if (hldLimitatorData.Caption.Trim() != "")
                                {
                                    // Only the blank test trims the limitator caption. The title
                                    // uses the caption as it stands, spaces included.
                                    strLimitatorTabCaption = HazelnutDataTypeUtils.getDataTypeString("LIMITATOR_ABR") +
                                             " #" +
                                             iLimitatorIndex.ToString() + ": " + hldLimitatorData.Caption;
                                }

                                // The caption is only assigned when it differs, which avoids
                                // repainting the tab strip on every update.
                                if (xtpDataGroupTab.Text != strLimitatorTabCaption)
                                {
                                    xtpDataGroupTab.Text = strLimitatorTabCaption;
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    #endregion

                    #region MULTIPLEXER_A

                    if (e.Identifier.StartsWith("MULTIPLEXER") && e.Identifier.EndsWith("_DATA_A"))
                    {
                        // Failures here are swallowed by the local catch, so the data logger count
                        // below still runs for a matching identifier.
                        try
                        {
                            // The multiplexer number is kept as text and reused to find the
                            // limitator action button with the same number. For example,
                            // "MULTIPLEXER2_DATA_A" targets "LIMITATOR2_ACTION_BUTTON".
                            string iMultiplexerIndex = e.Identifier.Replace("MULTIPLEXER", "").Replace("_DATA_A", "");

                            // If getSingleMultiplexerData returns null, the Caption access below
                            // throws and the local catch leaves the button caption unchanged.
                            HazelnutMultiplexerData hmdMultiplexerData = _agent.ParentMonitor.Agent.getSingleMultiplexerData(e.Identifier, true);

                            // The index text is used as it stands. "MULTIPLEXER02_DATA_A" would
                            // look for "LIMITATOR02_ACTION_BUTTON", not limitator 2.
                            if (_controlsReference.ContainsKey("LIMITATOR" + iMultiplexerIndex + "_ACTION_BUTTON"))
                            {
                                SimpleButton ctlActionButton = (SimpleButton)_controlsReference["LIMITATOR" + iMultiplexerIndex + "_ACTION_BUTTON"];

                                string strActionButtonCaption = "";
                                // With no multiplexer caption, the button shows the localised
                                // ACTIONS and LIMITATOR texts and the number instead.
                                if (hmdMultiplexerData.Caption.Trim() != "")
                                {
                                    strActionButtonCaption = Utils.getLocalizedString("ACTIONS") + " " +
                                        hmdMultiplexerData.Caption;
                                }
                                else
                                {
                                    strActionButtonCaption = Utils.getLocalizedString("ACTIONS") + " " +
                                        Utils.getLocalizedString("LIMITATOR") + " #" +
                                        iMultiplexerIndex;
                                }

                                // Comparing before assigning avoids setting Text when the caption
                                // is unchanged.
                                if (ctlActionButton.Text != strActionButtonCaption)
                                {
                                    ctlActionButton.Text = strActionButtonCaption;
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    #endregion

                    #region DATA_LOGGER_ENTRIES_USED

                    // An update to either logger recounts both, so the total always covers the two
                    // tables together.
                    if (e.Identifier.StartsWith("DATA_LOGGER_ENTRIES") || e.Identifier.StartsWith("DATA_LOGGER_2_ENTRIES"))
                    {
                        if (_controlsReference != null)
                        {
                            if (_controlsReference.ContainsKey("DATA_LOGGER_ENTRIES_USED"))
                            {
                                // Both tables are fetched whatever logger's identifier triggered
                                // the update, and false is passed to both lookups.
                                HazelnutDataLoggerEntries hdleEntries =
                                    _agent.ParentAgent.getSingleDataLoggerEntries("DATA_LOGGER_ENTRIES_A", false);

                                HazelnutDataLoggerEntries hdleEntries2 =
                                    _agent.ParentAgent.getSingleDataLoggerEntries("DATA_LOGGER_2_ENTRIES_A", false);


                                // The sum is taken before the firmware test, so the count helper
                                // is called for both tables even when one of them is null.
                                Int32 rowsUsed = Utils.countActiveDataLoggerEntries(hdleEntries) + Utils.countActiveDataLoggerEntries(hdleEntries2);

                                // The cast throws if the registered control is not a ButtonEdit,
                                // and the outer catch records it.
                                ButtonEdit btnUsedEntries = (ButtonEdit)_controlsReference["DATA_LOGGER_ENTRIES_USED"];

                                // Firmware below 500 shows the count out of 128. Newer firmware
                                // shows it out of 32, but only when both logger tables are
                                // available; otherwise it shows "n/a". For example, 3 active
                                // entries in the first table and 5 in the second display as "8 /
                                // 32".
                                if (_agent.ParentMonitor.Connection.Firmware < 500)
                                {
                                    // An Int32 plus a string concatenates, so a count of 8 becomes
                                    // "8 / 128".
                                    btnUsedEntries.Text = rowsUsed + " / 128";
                                }
                                else if (hdleEntries != null && hdleEntries2 != null)
                                {
                                    btnUsedEntries.Text = rowsUsed + " / 32";
                                }
                                else
                                {
                                    btnUsedEntries.Text = "n/a";
                                }
                            }
                        }
                    }

                    #endregion
                }
                catch (Exception e1)
                {
                    // Only the message is kept. The exception type and stack trace are not passed
                    // to SysaTiaErrors.
                    string strMessage = e1.Message;
                    // Errors are only recorded, not shown. The form keeps its previous state for
                    // anything not yet updated when the exception was thrown.
                    SysaTiaErrors.addError(new SysaTiaError("frmDeviceConfig", "DisplayAgent_DataReceived", strMessage));
                }

            }
            else
            {
                // Events from the agent can arrive on a worker thread. This re-enters the same
                // handler on the form's thread, and Invoke blocks the calling thread until the UI
                // work is done. That keeps the order of updates the same as the order of events.
                this.Invoke(new DelegateDisplayAgentDataReceived(DisplayAgent_DataReceived), new object[] { sender, e });
            }


        }
    }
}
/** @endcond */
