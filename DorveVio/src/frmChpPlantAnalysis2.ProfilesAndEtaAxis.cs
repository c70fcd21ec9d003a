/*
 * These handlers drive the form's unit grid selection buttons, a day picker checked against a list
 * of time units, file-based profiles for power levels and reference series, and a popup editor for
 * a secondary Y (eta) axis. Power-level profiles go through the Serialize and Deserialize methods
 * of a save-data object. Reference-series profiles write and read _rangeTable as XML with its
 * schema, then rebind the grid and call createReferenceSeries. The eta-axis popup serves two
 * charts, chosen by the text in pccEtaAxisProperties.Tag. For "chart1" the settings are checked
 * against and copied to ribbon bar items; for any other tag they go to the _appliedEtaAxis fields
 * and to chartControl3's diagram.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using pririVan;
using HazelnutLib2;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraTab;


namespace DorveVio
{
    public partial class frmChpPlantAnalysis2 : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region Control events

        /// <summary>
        /// The three selection buttons are enabled only if at least one selected row has a
        /// TIMESTAMP in year 2001 or later. For example, a row stamped in year 2000 does not count,
        /// and one stamped in early 2001 does.
        /// </summary>
        private void gvUnits2_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {

                // The buttons are disabled before any row is read. If converting a TIMESTAMP
                // throws, for example on a DBNull value, the empty catch leaves all three
                // disabled.
                sbtClearSelected2.Enabled = false;
                sbtShowSelected2.Enabled = false;
                sbtHideSelected2.Enabled = false;
                int[] selectedRows = gvUnits2.GetSelectedRows();
                if (selectedRows.Length > 0)
                {
                    bool validUnitSelected = false;
                    for (int i = 0; i < selectedRows.Length; i++)
                    {
                        DataRowView dr = (DataRowView)gvUnits2.GetRow(selectedRows[i]);
                        if (Convert.ToDateTime(dr["TIMESTAMP"]).Year > 2000)
                        {
                            validUnitSelected = true;
                            // A single qualifying row is enough, so the scan stops at the first
                            // match.
                            break;
                        }
                    }
                    if (validUnitSelected)
                    {
                        sbtClearSelected2.Enabled = true;
                        sbtShowSelected2.Enabled = true;
                        sbtHideSelected2.Enabled = true;
                    }
                }

            }
            catch (Exception)
            {
            }

        }

        private void gvBarRawData_EndSorting(object sender, EventArgs e)
        {
            // Moves focus to row handle 0, which is the first row in the new sort order.
            gvBarRawData.FocusedRowHandle = 0;
        }

        private void speMaxPower_Enter(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Custom-draws a calendar day cell in bold when its date matches the value of any item in
        /// cbeTimeUnit. Only year, month and day are compared, so an item whose value carries a
        /// time of day still matches its calendar day.
        /// </summary>
        private void dteTimeUnit_DrawItem(object sender, CustomDrawDayNumberCellEventArgs e)
        {
            try
            {
                bool validDay = false;
                DateTime itemDate = e.Date;
                DateTime comboDate;
                foreach (ComboBoxPair item in cbeTimeUnit.Properties.Items)
                {
                    comboDate = Convert.ToDateTime(item.Value);
                    if ((comboDate.Year == itemDate.Year) &&
                        (comboDate.Month == itemDate.Month) &&
                        (comboDate.Day == itemDate.Day))
                    {
                        validDay = true;
                        break;
                    }
                }
                if (validDay)
                {
                    // PadLeft(4) right-aligns the day number in a four-character field, so day 5
                    // is drawn as three spaces and then "5". The colour comes from
                    // getReadableForeColor for a white background.
                    e.Graphics.DrawString(e.Date.Day.ToString().PadLeft(4), new Font(e.Style.Font.FontFamily,
                         e.Style.Font.Size, FontStyle.Bold,
                         e.Style.Font.Unit,
                         e.Style.Font.GdiCharSet,
                         e.Style.Font.GdiVerticalFont), new SolidBrush(Visual.getReadableForeColor(Color.White)),
                         new RectangleF(e.Bounds.X + 1, e.Bounds.Y + 2, e.Bounds.Width, e.Bounds.Height));
                    // Setting Handled makes the editor skip its default drawing for matched days.
                    // Days that do not match fall through to normal drawing.
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Records in _selectedDayValid whether the chosen date appears among the cbeTimeUnit
        /// items, using the same year, month and day match as the calendar drawing.
        /// </summary>
        private void dteTimeUnit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The date is checked only when _fsd.ModeSelection is 0. In any other mode the day
                // is accepted as valid without a lookup.
                if (_fsd.ModeSelection == 0)
                {
                    bool validDay = false;
                    DateTime selectedDate = Convert.ToDateTime(dteTimeUnit.EditValue);
                    DateTime comboDate;
                    foreach (ComboBoxPair item in cbeTimeUnit.Properties.Items)
                    {
                        comboDate = Convert.ToDateTime(item.Value);
                        if ((comboDate.Year == selectedDate.Year) &&
                            (comboDate.Month == selectedDate.Month) &&
                            (comboDate.Day == selectedDate.Day))
                        {
                            validDay = true;
                            break;
                        }
                    }
                    if (validDay)
                    {
                        dteTimeUnit.Properties.Appearance.Options.UseBackColor = false;
                        _selectedDayValid = true;
                    }
                    else
                    {
                        // An unmatched date turns the editor background red. A matched date
                        // switches UseBackColor off again, which removes the red.
                        dteTimeUnit.Properties.Appearance.Options.UseBackColor = true;
                        dteTimeUnit.Properties.Appearance.BackColor = Color.Red;
                        _selectedDayValid = false;
                    }
                }
                else
                {
                    _selectedDayValid = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void bbiSavePowerLevelsProfile_ItemClick(object sender, ItemClickEventArgs e)
        {
            savePowerLevelsProfile();
        }

        /// <summary>
        /// Asks for a target file and writes the five power spin-edit values and their optional
        /// custom captions as the XML produced by
        /// ChpPlantAnalysis2PowerLevelsFileSaveDataPlus.Serialize.
        /// </summary>
        private void savePowerLevelsProfile()
        {
            try
            {
                // fileType contains dots and is used as the whole extension, so the dialog needs
                // SupportMultiDottedExtensions to keep the full suffix.
                string fileType = Global.getApplicationTitle() + "_ChpPlantAnalysis2PowerLevelsProfile.xml";
                SaveFileDialog fd = new SaveFileDialog();
                fd.SupportMultiDottedExtensions = true;
                fd.InitialDirectory = Global.LastPath + "\\";
                fd.AddExtension = true;
                // The suggested name is the form text followed by an underscore (left out when the
                // text is blank), then Year_Month_Day_Hour_Minute. Month, day, hour and minute are
                // zero-padded to two digits, so month 3 becomes "03". Then comes a dot and
                // fileType, and MakeValidFileName is applied to the whole string.
                string fileName = pririVan.Misc.MakeValidFileName((this.Text.Trim() != "" ? this.Text + "_": "")
                                            + System.DateTime.Now.Year.ToString("0000") + "_"
                                            + System.DateTime.Now.Month.ToString("00") + "_"
                                            + System.DateTime.Now.Day.ToString("00") + "_"
                                            + System.DateTime.Now.Hour.ToString("00") + "_"
                                            + System.DateTime.Now.Minute.ToString("00") + "."
                                            + fileType);
                fd.FileName = fileName;
                fd.Filter = Global.getApplicationTitle() + " ChpPlantAnalysis2 Power Levels Profiles (*."+ fileType
                                             + ")|*." + fileType;
                DialogResult result = fd.ShowDialog();
                if (result == DialogResult.OK)
                {
                    FileInfo fi = new FileInfo(fd.FileName);
                    
                    ChpPlantAnalysis2PowerLevelsFileSaveDataPlus fsd = new ChpPlantAnalysis2PowerLevelsFileSaveDataPlus();

                    // Each EditValue is converted with Convert.ToInt32, so the profile stores
                    // integer thresholds.
                    fsd.PowerMaximum = Convert.ToInt32(speMaxPower.EditValue);
                    fsd.PowerHigh = Convert.ToInt32(speHighPower.EditValue);
                    fsd.PowerMedium = Convert.ToInt32(speMediumPower.EditValue);
                    fsd.PowerLow = Convert.ToInt32(speLowPower.EditValue);
                    fsd.PowerNo = Convert.ToInt32(speNoPower.EditValue);
                    
                    // An unchecked caption box is stored as null rather than an empty string. On
                    // load, null is what tells the loader to leave that caption's checkbox and
                    // text untouched.
                    if (chkMaxPowerRangeCustomCaption.Checked)
                    {
                        fsd.PowerMaximumCaption = txtMaxPowerRange.Text;
                    }
                    else
                    {
                        fsd.PowerMaximumCaption = null;
                    }

                    if (chkHighPowerRangeCustomCaption.Checked)
                    {
                        fsd.PowerHighCaption = txtHighPowerRange.Text;
                    }
                    else
                    {
                        fsd.PowerHighCaption = null;
                    }
                    
                    if (chkMediumPowerRangeCustomCaption.Checked)
                    {
                        fsd.PowerMediumCaption = txtMediumPowerRange.Text;
                    }
                    else
                    {
                        fsd.PowerMediumCaption = null;
                    }

                    if (chkLowPowerRangeCustomCaption.Checked)
                    {
                        fsd.PowerLowCaption = txtLowPowerRange.Text;
                    }
                    else
                    {
                        fsd.PowerLowCaption = null;
                    }

                    if (chkNoPowerRangeCustomCaption.Checked)
                    {
                        fsd.PowerNoCaption = txtNoPowerRange.Text;
                    }
                    else
                    {
                        fsd.PowerNoCaption = null;
                    }
                    
                    // File.OpenWrite does not truncate an existing file. Deleting it first stops a
                    // shorter new XML document from leaving trailing bytes of the old one.
                    if (File.Exists(fi.FullName)) File.Delete(fi.FullName);
                    FileStream fs = File.OpenWrite(fi.FullName);
                    StreamWriter streamWriter = new StreamWriter(fs);
                    streamWriter.Write(fsd.Serialize());
                    streamWriter.Flush();
                    streamWriter.Close();
                    fs.Close();
                }
                fd.Dispose();
            }
            catch (Exception ex)
            {
                string wrk = ex.Message;
                XtraMessageBox.Show(wrk);
            }
        }

        private void bbiLoadPowerLevelsProfile_ItemClick(object sender, ItemClickEventArgs e)
        {
            loadPowerLevelsProfile();
        }

        /// <summary>
        /// Reads a power-level profile chosen in a dialog and pushes its values back into the spin
        /// edits and caption controls. Every exception, including a malformed file, is swallowed
        /// without a message.
        /// </summary>
        private void loadPowerLevelsProfile()
        {
            try
            {
                string fileType = Global.getApplicationTitle() + "_ChpPlantAnalysis2PowerLevelsProfile.xml";
                OpenFileDialog fd = new OpenFileDialog();
                fd.InitialDirectory = Global.LastPath + "\\";
                fd.AddExtension = true;
                fd.Filter = Global.getApplicationTitle() + " ChpPlantAnalysis2 Power Levels Profiles (*." + fileType
                                             + ")|*." + fileType + "|"
                                             + Utils.getLocalizedString("ALL_FILES") + " (*.*)|*.*";
                DialogResult result = fd.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The folder of the chosen file becomes the starting directory for later
                    // dialogs.
                    Global.LastPath = pririVan.Misc.extractFilePath(fd.FileName);
                    FileInfo fi = new FileInfo(fd.FileName);

                    FileStream fs = File.OpenRead(fi.FullName);
                    StreamReader sr = new StreamReader(fs);
                    string xmlString = sr.ReadToEnd();
                    // Closing the reader also closes the underlying file stream.
                    sr.Close();
                    ChpPlantAnalysis2PowerLevelsFileSaveDataPlus fsd = ChpPlantAnalysis2PowerLevelsFileSaveDataPlus.Deserialize(xmlString);

                    speMaxPower.EditValue = fsd.PowerMaximum;
                    speHighPower.EditValue = fsd.PowerHigh;
                    speMediumPower.EditValue = fsd.PowerMedium;
                    speLowPower.EditValue = fsd.PowerLow;
                    speNoPower.EditValue = fsd.PowerNo;
                    
                    // A stored caption checks its custom-caption box and fills the text. A null
                    // caption changes neither control, so its checkbox and text keep whatever
                    // state they already had.
                    if (fsd.PowerMaximumCaption != null)
                    {
                        chkMaxPowerRangeCustomCaption.Checked = true;
                        txtMaxPowerRange.Text = fsd.PowerMaximumCaption;
                    }

                    if (fsd.PowerHighCaption != null)
                    {
                        chkHighPowerRangeCustomCaption.Checked = true;
                        txtHighPowerRange.Text = fsd.PowerHighCaption;
                    }

                    if (fsd.PowerMediumCaption != null)
                    {
                        chkMediumPowerRangeCustomCaption.Checked = true;
                        txtMediumPowerRange.Text = fsd.PowerMediumCaption;
                    }

                    if (fsd.PowerLowCaption != null)
                    {
                        chkLowPowerRangeCustomCaption.Checked = true;
                        txtLowPowerRange.Text = fsd.PowerLowCaption;
                    }

                    if (fsd.PowerNoCaption != null)
                    {
                        chkNoPowerRangeCustomCaption.Checked = true;
                        txtNoPowerRange.Text = fsd.PowerNoCaption;
                    }

                }
                fd.Dispose();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// DataTable.Clear removes every row but keeps the columns, so the table stays usable for
        /// new entries. createReferenceSeries is then called with the emptied table. When
        /// _rangeTable is null, createReferenceSeries is still called.
        /// </summary>
        private void sbtDeleteReferenceSeries_Click(object sender, EventArgs e)
        {
            if (_rangeTable != null)
            {
                _rangeTable.Clear();
            }
            createReferenceSeries();
        }

        private void bbiSaveReferenceSeriesProfile_ItemClick(object sender, ItemClickEventArgs e)
        {
            saveReferenceSeriesProfile();
        }

        /// <summary>
        /// Writes _rangeTable to a user-chosen file as XML, with its schema embedded. Nothing
        /// happens when there is no table yet.
        /// </summary>
        private void saveReferenceSeriesProfile()
        {
            try
            {
                if (_rangeTable != null)
                {
                    string fileType = Global.getApplicationTitle() + "_ChpPlantAnalysis2ReferenceSeriesProfile.db";
                    SaveFileDialog fd = new SaveFileDialog();
                    fd.SupportMultiDottedExtensions = true;
                    fd.InitialDirectory = Global.LastPath + "\\";
                    fd.AddExtension = true;
                    string fileName = pririVan.Misc.MakeValidFileName((this.Text.Trim() != "" ? this.Text + "_" : "")
                                                + System.DateTime.Now.Year.ToString("0000") + "_"
                                                + System.DateTime.Now.Month.ToString("00") + "_"
                                                + System.DateTime.Now.Day.ToString("00") + "_"
                                                + System.DateTime.Now.Hour.ToString("00") + "_"
                                                + System.DateTime.Now.Minute.ToString("00") + "."
                                                + fileType);
                    fd.FileName = fileName;
                    fd.Filter = Global.getApplicationTitle() + " ChpPlantAnalysis2 Reference Series Profiles (*."+ fileType
                                                 + ")|*." + fileType;
                    DialogResult result = fd.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        // FileMode.Create truncates an existing file, so no old content survives.
                        // The finally block disposes the stream even if writing fails.
                        FileStream fs = new FileStream(fd.FileName, FileMode.Create);

                        try
                        {
                            // WriteXml needs a table name. A default is supplied when none is set,
                            // and it matches the name the loader gives its fresh table.
                            if (String.IsNullOrEmpty(_rangeTable.TableName)) _rangeTable.TableName = "REFERENCE_SERIES_DATA";

                            //write the table together with its schema to the file stream
                            _rangeTable.WriteXml(fs, XmlWriteMode.WriteSchema);

                            fs.Flush();
                        }
                        finally
                        {
                            if (fs != null) fs.Dispose();
                        }
                    }
                    fd.Dispose();
                }
            }
            catch (Exception)
            {
            }
        }

        private void bbiLoadReferenceSeriesProfile_ItemClick(object sender, ItemClickEventArgs e)
        {
            loadReferenceSeriesProfile();
        }

        /// <summary>
        /// Loads a reference-series table written by saveReferenceSeriesProfile, makes it the
        /// grid's data source and calls createReferenceSeries. Any failure is shown to the user as
        /// a message box.
        /// </summary>
        private void loadReferenceSeriesProfile()
        {
            try
            {
                string fileType = Global.getApplicationTitle() + "_ChpPlantAnalysis2ReferenceSeriesProfile.db";
                OpenFileDialog fd = new OpenFileDialog();
                fd.InitialDirectory = Global.LastPath + "\\";
                fd.AddExtension = true;
                fd.Filter = Global.getApplicationTitle() + " ChpPlantAnalysis2 Reference Series Profiles (*." + fileType
                                             + ")|*." + fileType + "|"
                                             + Utils.getLocalizedString("ALL_FILES") + " (*.*)|*.*";
                DialogResult result = fd.ShowDialog();
                if (result == DialogResult.OK)
                {
                    Global.LastPath = pririVan.Misc.extractFilePath(fd.FileName);
                    FileInfo fi = new FileInfo(fd.FileName);

                    // If an exception is thrown before assignment, the previous table and grid
                    // source are kept. _rangeTable is replaced only after the file has been read
                    // successfully.
                    FileStream fs = new FileStream(fd.FileName, FileMode.Open); 

                    try
                    {
                        DataTable loadedTable = new DataTable("REFERENCE_SERIES_DATA");

                        XmlReaderSettings settings = new XmlReaderSettings();
                        // DTDs are rejected with an exception, and with a null resolver no
                        // external resources are fetched while the file is parsed.
                        settings.DtdProcessing = DtdProcessing.Prohibit;
                        settings.XmlResolver = null;

                        //read the table together with its schema from the file stream
                        DataSet ds = new DataSet();
                        using (XmlReader reader = XmlReader.Create(fs, settings))
                        {
                            // ReadSchema rebuilds the columns and their types from the embedded
                            // schema, so the loaded table has the same layout it had when saved.
                            ds.ReadXml(reader, XmlReadMode.ReadSchema);
                        }
                        // The first table in the file is used. If the file holds no table,
                        // indexing throws and the catch shows the message, leaving the previous
                        // table in place.
                        loadedTable = ds.Tables[0];
                        // A DataTable can belong to only one DataSet. Removing it from the
                        // temporary set makes it a standalone table before it replaces
                        // _rangeTable.
                        ds.Tables.Remove(loadedTable);
                        _rangeTable = loadedTable;
                        fs.Close();

                    }
                    finally
                    {
                        if (fs != null) fs.Dispose();
                    }

                    //set the grid's data source
                    gcReferenceSeries.DataSource = _rangeTable;

                    //recreate the reference series
                    createReferenceSeries();

                }
                fd.Dispose();
            }
            catch (Exception ex)
            {
                string wrk = ex.Message;
                XtraMessageBox.Show(wrk);
            }
        }

        /// <summary>
        /// A left double-click on chartControl3's secondary Y axis opens the eta-axis popup at the
        /// click point, filled with the values currently applied to that chart.
        /// </summary>
        private void chartControl3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                try
                {
                    ChartHitInfo ci = chartControl3.CalcHitInfo(e.Location);
                    // The check compares the exact runtime type, so only hits whose type is
                    // exactly SecondaryAxisY open the popup, not types derived from it.
                    if ((ci.HitObject != null) && (ci.HitObject.GetType() == typeof(SecondaryAxisY)))
                    {
                        // Setting these controls fires their change handlers, which run
                        // checkEtaAxisChanges while Tag still holds its previous value. Apply is
                        // therefore disabled explicitly afterwards, so the popup opens with
                        // nothing pending.
                        chkEtaAxisAuto.Checked = _appliedEtaAxisAutoScale;
                        if (_appliedEtaAxisAutoScale)
                        {
                            speEtaAxisFrom.Enabled = false;
                            speEtaAxisTo.Enabled = false;
                        }
                        else
                        {
                            speEtaAxisFrom.Enabled = true;
                            speEtaAxisTo.Enabled = true;
                        }
                        speEtaAxisFrom.EditValue = _appliedEtaAxisMin;
                        speEtaAxisTo.EditValue = _appliedEtaAxisMax;
                        sbtApplyEtaAxisProperties.Enabled = false;
                        // The tag is set last. It routes later validation and Apply to chart3's
                        // stored fields instead of the chart1 bar items.
                        pccEtaAxisProperties.Tag = "chart3";
                        pccEtaAxisProperties.ShowPopup(chartControl3.PointToScreen(e.Location));
                    }
                }
                catch (Exception)
                {
                }
            }

        }

        /// <summary>
        /// Validates the popup's inputs and decides whether Apply is enabled. Both branches run the
        /// same range check; they differ only in what the inputs are compared against to detect a
        /// change.
        /// </summary>
        private void checkEtaAxisChanges()
        {
            if ((pccEtaAxisProperties.Tag != null) && (pccEtaAxisProperties.Tag.ToString() == "chart1"))
            {
                try
                {
                    speEtaAxisFrom.Properties.Appearance.Options.UseBackColor = false;
                    speEtaAxisTo.Properties.Appearance.Options.UseBackColor = false;
                    sbtApplyEtaAxisProperties.Enabled = false;
                    // In auto mode the range is not edited, so Apply is offered and the From and
                    // To editors are disabled.
                    if (chkEtaAxisAuto.Checked)
                    {
                        sbtApplyEtaAxisProperties.Enabled = true;
                        speEtaAxisFrom.Enabled = false;
                        speEtaAxisTo.Enabled = false;
                    }
                    else
                    {
                        speEtaAxisFrom.Enabled = true;
                        speEtaAxisTo.Enabled = true;
                        // A manual range must have From strictly below To. With From 40 and To 40,
                        // both editors turn red and Apply stays disabled.
                        if (Convert.ToDouble(speEtaAxisFrom.EditValue) < Convert.ToDouble(speEtaAxisTo.EditValue))
                        {
                            sbtApplyEtaAxisProperties.Enabled = true;
                        }
                        else
                        {
                            speEtaAxisFrom.Properties.Appearance.BackColor = Color.Red;
                            speEtaAxisTo.Properties.Appearance.BackColor = Color.Red;
                            speEtaAxisFrom.Properties.Appearance.Options.UseBackColor = true;
                            speEtaAxisTo.Properties.Appearance.Options.UseBackColor = true;
                        }
                    }
                    // For chart1 the baseline is the ribbon items bciEfficiencyAutoScale,
                    // beiEfficiencyLower and beiEfficiencyUpper. If the auto flag and both bounds
                    // equal them, nothing has changed and Apply is turned off again.
                    if ((chkEtaAxisAuto.Checked == bciEfficiencyAutoScale.Checked) &&
                        (Convert.ToDouble(speEtaAxisFrom.EditValue) == Convert.ToDouble(beiEfficiencyLower.EditValue)) &&
                        (Convert.ToDouble(speEtaAxisTo.EditValue) == Convert.ToDouble(beiEfficiencyUpper.EditValue)))
                    {
                        sbtApplyEtaAxisProperties.Enabled = false;
                    }
                }
                catch (Exception)
                {
                }
            }
            else
            {
                try
                {
                    speEtaAxisFrom.Properties.Appearance.Options.UseBackColor = false;
                    speEtaAxisTo.Properties.Appearance.Options.UseBackColor = false;
                    sbtApplyEtaAxisProperties.Enabled = false;
                    if (chkEtaAxisAuto.Checked)
                    {
                        sbtApplyEtaAxisProperties.Enabled = true;
                        speEtaAxisFrom.Enabled = false;
                        speEtaAxisTo.Enabled = false;
                    }
                    else
                    {
                        speEtaAxisFrom.Enabled = true;
                        speEtaAxisTo.Enabled = true;
                        if (Convert.ToDouble(speEtaAxisFrom.EditValue) < Convert.ToDouble(speEtaAxisTo.EditValue))
                        {
                            sbtApplyEtaAxisProperties.Enabled = true;
                        }
                        else
                        {
                            speEtaAxisFrom.Properties.Appearance.BackColor = Color.Red;
                            speEtaAxisTo.Properties.Appearance.BackColor = Color.Red;
                            speEtaAxisFrom.Properties.Appearance.Options.UseBackColor = true;
                            speEtaAxisTo.Properties.Appearance.Options.UseBackColor = true;
                        }
                    }
                    // For the other chart the baseline is the applied fields. The From and To
                    // values take part in this comparison even in auto mode, so changing only the
                    // bounds while auto is on still enables Apply.
                    if ((chkEtaAxisAuto.Checked == _appliedEtaAxisAutoScale) &&
                        (Convert.ToDouble(speEtaAxisFrom.EditValue) == _appliedEtaAxisMin) &&
                        (Convert.ToDouble(speEtaAxisTo.EditValue) == _appliedEtaAxisMax))
                    {
                        sbtApplyEtaAxisProperties.Enabled = false;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Applies the popup settings to the chart named by the popup tag. The popup stays open;
        /// only Cancel hides it.
        /// </summary>
        private void sbtApplyEtaAxisProperties_Click(object sender, EventArgs e)
        {
            if ((pccEtaAxisProperties.Tag != null) && (pccEtaAxisProperties.Tag.ToString() == "chart1"))
            {
                // For chart1 this only copies the values into the ribbon items. Nothing else in
                // this method changes chart1's axis.
                bciEfficiencyAutoScale.Checked = chkEtaAxisAuto.Checked;
                beiEfficiencyLower.EditValue = Convert.ToDouble(speEtaAxisFrom.EditValue);
                beiEfficiencyUpper.EditValue = Convert.ToDouble(speEtaAxisTo.EditValue);
            }
            else
            {
                _appliedEtaAxisAutoScale = chkEtaAxisAuto.Checked;
                _appliedEtaAxisMin = Convert.ToDouble(speEtaAxisFrom.EditValue);
                _appliedEtaAxisMax = Convert.ToDouble(speEtaAxisTo.EditValue);
                
                // The direct cast throws if the diagram is not an XYDiagram. The null check covers
                // a chart that has no diagram yet.
                XYDiagram xyDiagram = (XYDiagram)chartControl3.Diagram;
                if (xyDiagram != null)
                {
                    if (_appliedEtaAxisAutoScale)
                    {
                        // Only the first secondary Y axis is changed. Auto mode hands both the
                        // range and the side margins back to the chart.
                        xyDiagram.SecondaryAxesY[0].WholeRange.Auto = true;
                        xyDiagram.SecondaryAxesY[0].WholeRange.AutoSideMargins = true;
                    }
                    else
                    {
                        xyDiagram.SecondaryAxesY[0].WholeRange.Auto = false;
                        xyDiagram.SecondaryAxesY[0].WholeRange.AutoSideMargins = false;
                        // Side margins are set to zero so the visible axis starts and ends exactly
                        // at the entered From and To values, with no extra padding.
                        xyDiagram.SecondaryAxesY[0].WholeRange.SideMarginsValue = 0.0;
                        xyDiagram.SecondaryAxesY[0].WholeRange.SetMinMaxValues(_appliedEtaAxisMin, _appliedEtaAxisMax);
                    }
                }
            }
        }

        /// <summary>
        /// Hides the popup without touching any chart or stored value. Unapplied edits are dropped
        /// because the next double-click reloads the popup from the applied fields.
        /// </summary>
        private void sbtCancelEtaAxisProperties_Click(object sender, EventArgs e)
        {
            pccEtaAxisProperties.HidePopup();
        }

        /// <summary>
        /// The auto checkbox and both range editors all rerun the same validation, so the Apply
        /// state and red highlighting follow every edit.
        /// </summary>
        private void chkEtaAxisAuto_CheckedChanged(object sender, EventArgs e)
        {
            checkEtaAxisChanges();
        }

        private void speEtaAxisFrom_EditValueChanged(object sender, EventArgs e)
        {
            checkEtaAxisChanges();
        }

        private void speEtaAxisTo_EditValueChanged(object sender, EventArgs e)
        {
            checkEtaAxisChanges();
        }

        private void speMaxPower_Leave(object sender, EventArgs e)
        {

        }

        #endregion
    
    }
}
