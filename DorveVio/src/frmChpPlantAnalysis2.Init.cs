/*
 * Builds and prepares the plant analysis form for one run. It creates the designer controls and
 * resets the per-form state, then sets every caption through the localization lookup and fills the
 * combo boxes with text/value pairs. It builds two unit grid tables with ten and six rows coloured
 * from one palette, and adds them to _rawData when that data set already exists. It sets up the
 * charts, including a transparent dummy series on the first chart. Only after all these defaults
 * are in place does it hand any saved file data to initializeFileData and rearrange the layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using System.Collections;
using DevExpress.XtraGrid.Views.Base;
using System.Data.OleDb;
using DevExpress.XtraEditors.Repository;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmChpPlantAnalysis2 : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Sets up the whole form in one pass; fileData may be null, in which case the form keeps
        /// the defaults built here and no saved analysis is loaded.
        /// </summary>
        private void init(HazelnutLib2.ChpPlantAnalysis2FileSaveDataPlus fileData)
        {
            // Must run before anything else, because every control field used below is created
            // here; touching one earlier would throw a NullReferenceException.
            InitializeComponent();
            // Setting column 2 to an absolute width of 0 collapses that column, so whatever sits
            // in it takes no space until its width is changed again.
            this.tableLayoutPanel4.ColumnStyles[2].SizeType = SizeType.Absolute;
            this.tableLayoutPanel4.ColumnStyles[2].Width = 0;
            // A fresh, empty save-data object is always created here; the fileData argument is not
            // stored in _fsd by this line, only passed on to initializeFileData further down.
            _fsd = new HazelnutLib2.ChpPlantAnalysis2FileSaveDataPlus();
            // Both hashtables start empty on every call to init, so any series lookup or
            // visibility state from before is dropped.
            _seriesRepository = new Hashtable();
            _visibleSeries = new Hashtable();
            // Each caption is fetched by key from HazelnutLib2.Utils.getLocalizedString, so the
            // displayed text depends on the active language and not on the literal keys written
            // here.
            this.Text = HazelnutLib2.Utils.getLocalizedString("CHP_PLANT_ANALYSIS");
            this.rbpChpPlantAnalysis2.Text = HazelnutLib2.Utils.getLocalizedString("CHP_PLANT_ANALYSIS");
            // The " Daten" suffix is a fixed literal appended to the localized text, so this
            // caption keeps that word in every language.
            this.rbpChpPlantAnalysis2Data.Text = HazelnutLib2.Utils.getLocalizedString("CHP_PLANT_ANALYSIS") + " Daten";
            this.rpcChpPlantAnalysis2.Text = HazelnutLib2.Utils.getLocalizedString("ANALYSIS");
            this.rpgOptions.Text = HazelnutLib2.Utils.getLocalizedString("OPTIONS");
            this.gclCaption.Caption = "123";
            this.gclColor.Caption = HazelnutLib2.Utils.getLocalizedString("COLOR");
            this.gclVisible.Caption = HazelnutLib2.Utils.getLocalizedString("VISIBLE");
            this.gclTimeStamp.Caption = "";
            this.gclShowInChart.Caption = "";
            this.bbiAddSelection.Caption = HazelnutLib2.Utils.getLocalizedString("ADD");
            this.bbiReplaceSelection.Caption = HazelnutLib2.Utils.getLocalizedString("REPLACE");
            this.bsiAnalysisTitleCaption.Caption = HazelnutLib2.Utils.getLocalizedString("TITLE");
            this.beiAnalysisTitle.Caption = "";
            this.rpgOptions.Text = HazelnutLib2.Utils.getLocalizedString("TITLE");
            this.bbiImportRawData.Caption = HazelnutLib2.Utils.getLocalizedString("DATA_IMPORT");
            this.rpgData.Text = HazelnutLib2.Utils.getLocalizedString("DATA");
            this.rpgProfile.Text = HazelnutLib2.Utils.getLocalizedString("ANALYSIS_PROFILE");
            this.bbiSaveProfile.Caption = HazelnutLib2.Utils.getLocalizedString("SAVE");
            this.bbiLoadProfile.Caption = HazelnutLib2.Utils.getLocalizedString("LOAD");
            this.rpgEfficiency.Text = HazelnutLib2.Utils.getLocalizedString("EFFICIENCY");
            this.bciEfficiencyAutoScale.Caption = HazelnutLib2.Utils.getLocalizedString("AUTO");
            this.beiEfficiencyLower.Caption = HazelnutLib2.Utils.getLocalizedString("FROM");
            this.beiEfficiencyUpper.Caption = HazelnutLib2.Utils.getLocalizedString("TO");
            this.rpgPower.Text = HazelnutLib2.Utils.getLocalizedString("POWER");
            this.bciPowerAutoScale.Caption = HazelnutLib2.Utils.getLocalizedString("AUTO");
            this.beiPowerLower.Caption = HazelnutLib2.Utils.getLocalizedString("FROM");
            this.beiPowerUpper.Caption = HazelnutLib2.Utils.getLocalizedString("TO");
            this.rpgPowerAndEfficiency.Text = HazelnutLib2.Utils.getLocalizedString("BOTH_AXIS");
            this.bbiPaEFitToVisible.Caption = HazelnutLib2.Utils.getLocalizedString("SELECTION");
            this.bbiPaEDefault.Caption = HazelnutLib2.Utils.getLocalizedString("DEFAULT");
            this.rpgThreshold.Text = HazelnutLib2.Utils.getLocalizedString("POINT_LIMIT");
            this.beiLimitThreshold.Caption = HazelnutLib2.Utils.getLocalizedString("ENABLED");
            this.beiThreshold.Caption = HazelnutLib2.Utils.getLocalizedString("MINIMUM_COUNT");
            this.rpgAnnotationThreshold.Text = HazelnutLib2.Utils.getLocalizedString("COUNTER");
            this.bciShowAnnotations.Caption = HazelnutLib2.Utils.getLocalizedString("SHOW");
            this.bciLimitAnnotations.Caption = HazelnutLib2.Utils.getLocalizedString("LIMIT2");
            this.beiAnnotationThreshold.Caption = HazelnutLib2.Utils.getLocalizedString("MINIMUM_ABR2");
            this.rpgPowerLevelsProfile.Text = HazelnutLib2.Utils.getLocalizedString("POWER_RANGES");
            this.bbiSavePowerLevelsProfile.Caption = HazelnutLib2.Utils.getLocalizedString("SAVE");
            this.bbiLoadPowerLevelsProfile.Caption = HazelnutLib2.Utils.getLocalizedString("LOAD");
            this.rpgReferenceSeriesProfile.Text = HazelnutLib2.Utils.getLocalizedString("REFERENCE_SERIES");
            this.bbiSaveReferenceSeriesProfile.Caption = HazelnutLib2.Utils.getLocalizedString("SAVE");
            this.bbiLoadReferenceSeriesProfile.Caption = HazelnutLib2.Utils.getLocalizedString("LOAD");
            this.lblDatabasePropertiesCaption.Text = HazelnutLib2.Utils.getLocalizedString("DATA_SOURCE");
            this.rpgComments.Text = HazelnutLib2.Utils.getLocalizedString("COMMENTS");
            this.bbiRefreshComments.Caption = HazelnutLib2.Utils.getLocalizedString("REFRESH");
            this.xtpPowerVsEfficiencyChart.Text = HazelnutLib2.Utils.getLocalizedString("FINGERPRINT");
            this.xtpFilter.Text = HazelnutLib2.Utils.getLocalizedString("FILTER2");


            // This block runs after the earlier assignments to gclCaption, gclColor and
            // gclVisible, so these are the values that remain; gclCaption ends up with an empty
            // header.
            this.gclCaption.Caption = "";
            this.gclColor.Caption = HazelnutLib2.Utils.getLocalizedString("COLOR");
            this.gclID.Caption = HazelnutLib2.Utils.getLocalizedString("ID");
            this.gclVisible.Caption = HazelnutLib2.Utils.getLocalizedString("VISIBLE");
            this.gclNowViewing.Caption = "";


            this.gcRdEta.Caption = HazelnutLib2.Utils.getLocalizedString("EFFICIENCY");
            this.gcRdId.Caption = HazelnutLib2.Utils.getLocalizedString("ID");
            this.gcRdPercentage.Caption = HazelnutLib2.Utils.getLocalizedString("LEVEL2");
            this.gcRdPower.Caption = HazelnutLib2.Utils.getLocalizedString("POWER");
            this.gcRdStarts.Caption = HazelnutLib2.Utils.getLocalizedString("MOTOR_STARTS");
            this.gcRdTimestamp.Caption = HazelnutLib2.Utils.getLocalizedString("POINT_IN_TIME");

            this.gclRsdId.Caption = HazelnutLib2.Utils.getLocalizedString("ID");
            this.gclRsdName.Caption = HazelnutLib2.Utils.getLocalizedString("RANGE");
            this.gclRsdEtaFrom.Caption = HazelnutLib2.Utils.getLocalizedString("EFFICIENCY");
            this.gclRsdEtaTo.Caption = HazelnutLib2.Utils.getLocalizedString("EFFICIENCY_FROM");
            this.gclRsdPower.Caption = HazelnutLib2.Utils.getLocalizedString("POWER");

            this.grbMainBand.Caption = "";

            this.gclCmtTimestamp.Caption = HazelnutLib2.Utils.getLocalizedString("POINT_IN_TIME");
            this.gclCmtTitle.Caption = HazelnutLib2.Utils.getLocalizedString("COMMENT");
            this.gclCmtComment.Caption = HazelnutLib2.Utils.getLocalizedString("COMMENT");
            this.gclCmtCategory.Caption = HazelnutLib2.Utils.getLocalizedString("CATEGORY");
            this.gclCmtSeverity.Caption = HazelnutLib2.Utils.getLocalizedString("SEVERITY");
            this.gclCmtUser.Caption = HazelnutLib2.Utils.getLocalizedString("USER");
            this.gclCmtColor.Caption = HazelnutLib2.Utils.getLocalizedString("COLOR");
            // ShowCaption false hides the header text even though a localized caption was assigned
            // just above.
            this.gclCmtColor.OptionsColumn.ShowCaption = false;


            // Both button groups get identical texts, so changing a label key means changing it in
            // both places.
            this.sbtShowSelected.Text = HazelnutLib2.Utils.getLocalizedString("SHOW2");
            this.sbtHideSelected.Text = HazelnutLib2.Utils.getLocalizedString("HIDE2");
            this.sbtClearSelected.Text = HazelnutLib2.Utils.getLocalizedString("REMOVE");
            this.sbtShowSelected2.Text = HazelnutLib2.Utils.getLocalizedString("SHOW2");
            this.sbtHideSelected2.Text = HazelnutLib2.Utils.getLocalizedString("HIDE2");
            this.sbtClearSelected2.Text = HazelnutLib2.Utils.getLocalizedString("REMOVE");

            this.xtpReferenceSeries.Text = HazelnutLib2.Utils.getLocalizedString("REFERENCE_SERIES");
            this.sbtAddRsdPoint.Text = HazelnutLib2.Utils.getLocalizedString("ADD");
            this.sbtInsertRsdPoint.Text = HazelnutLib2.Utils.getLocalizedString("INSERT");
            this.sbtRemoveRsdPoint.Text = HazelnutLib2.Utils.getLocalizedString("REMOVE");
            this.sbtApplyRsdChanges.Text = HazelnutLib2.Utils.getLocalizedString("APPLY2");
            this.sbtApplyRanges.Text = HazelnutLib2.Utils.getLocalizedString("REFRESH_RANGES");

            this.bbiClearUnit.Caption = HazelnutLib2.Utils.getLocalizedString("DELETE");
            this.bbiUseAsReference.Caption = HazelnutLib2.Utils.getLocalizedString("USE_AS_REFERENCE");

            this.rpgPoints.Text = HazelnutLib2.Utils.getLocalizedString("POINTS");
            this.bciShowPoints.Caption = HazelnutLib2.Utils.getLocalizedString("SHOW");
            this.bciShowCommentTable.Caption = HazelnutLib2.Utils.getLocalizedString("SHOW_TABLE");
            this.bciShowCommentTable.Checked = true;
            this.rpgReference.Text = HazelnutLib2.Utils.getLocalizedString("REFERENCE_SERIES");

            this.rpgPrint.Text = HazelnutLib2.Utils.getLocalizedString("PRINT");
            this.bbiPrintPreview.Caption = HazelnutLib2.Utils.getLocalizedString("PRINT");
            this.lblServer.Text = HazelnutLib2.Utils.getLocalizedString("SERVER");
            this.lblInstance.Text = HazelnutLib2.Utils.getLocalizedString("INSTANCE");
            this.lblDatabase.Text = HazelnutLib2.Utils.getLocalizedString("DATABASE");
            this.bciSelectedOnly.Caption = HazelnutLib2.Utils.getLocalizedString("SELECTED_ONLY");

            // These two grids share the same column captions; the power captions and the "%"
            // column are fixed literals and stay unlocalized.
            this.gclCrsColor.Caption = "_";
            this.gclCrsTimestamp.Caption = HazelnutLib2.Utils.getLocalizedString("DAY");
            this.gclCrsPower.Caption = "kWh Ø";
            this.gclCrsPowerRange.Caption = "kWh";
            this.gclCrsEta.Caption = HazelnutLib2.Utils.getLocalizedString("ETA_ABR");
            this.gclCrsPoints.Caption = HazelnutLib2.Utils.getLocalizedString("MINUTES_ABR");

            this.gclCrsColor2.Caption = "_";
            this.gclCrsColor2.OptionsColumn.ShowCaption = false;
            this.gclCrsTimestamp2.Caption = HazelnutLib2.Utils.getLocalizedString("DAY");
            this.gclCrsPower2.Caption = "kWh Ø";
            this.gclCrsPowerRange2.Caption = "kWh";
            this.gclCrsEta2.Caption = HazelnutLib2.Utils.getLocalizedString("ETA_ABR");
            this.gclCrsPoints2.Caption = HazelnutLib2.Utils.getLocalizedString("MINUTES_ABR");
            this.gclCrsPercentage2.Caption = "%";

            this.lblGroupByPowerLevelsCaption.Text = HazelnutLib2.Utils.getLocalizedString("GROUPING_BY_POWER_LEVELS");
            // Indexing Items[0] to Items[3] requires the radio group to already hold at least four
            // items from InitializeComponent; fewer would throw ArgumentOutOfRangeException.
            this.rgpGrouping.Properties.Items[0].Description = HazelnutLib2.Utils.getLocalizedString("OFF");
            this.rgpGrouping.Properties.Items[1].Description = HazelnutLib2.Utils.getLocalizedString("STEPS_OF_ONE_KW");
            this.rgpGrouping.Properties.Items[2].Description = HazelnutLib2.Utils.getLocalizedString("STEPS_OF_FIVE_KW");
            this.rgpGrouping.Properties.Items[3].Description = HazelnutLib2.Utils.getLocalizedString("STEPS_OF_TEN_KW");
            // The "[+]" prefix marks the upper and "[-]" the lower variant of each red, yellow and
            // green range label, since both use the same localized range name.
            this.lblRedUpperCaption.Text = "[+] " + HazelnutLib2.Utils.getLocalizedString("RED_RANGE");
            this.lblYellowUpperCaption.Text = "[+] " + HazelnutLib2.Utils.getLocalizedString("YELLOW_RANGE");
            this.lblGreenUpperCaption.Text = "[+] " + HazelnutLib2.Utils.getLocalizedString("GREEN_RANGE");
            this.lblRedLowerCaption.Text = "[-] " + HazelnutLib2.Utils.getLocalizedString("RED_RANGE");
            this.lblYellowLowerCaption.Text = "[-] " + HazelnutLib2.Utils.getLocalizedString("YELLOW_RANGE");
            this.lblGreenLowerCaption.Text = "[-] " + HazelnutLib2.Utils.getLocalizedString("GREEN_RANGE");
            this.bbiShowData.Caption = HazelnutLib2.Utils.getLocalizedString("SHOW_DATA");
            this.chkAutoApply.Text = HazelnutLib2.Utils.getLocalizedString("AUTO_APPLY");

            // Composed captions such as "Data (Focus)" are built from two localized words plus
            // literal brackets.
            this.xtpCurrentDataFocus.Text = HazelnutLib2.Utils.getLocalizedString("DATA") + " (" + HazelnutLib2.Utils.getLocalizedString("FOCUS") + ")";
            this.xtpCurrentDataUnit.Text = HazelnutLib2.Utils.getLocalizedString("DATA") + " (" + HazelnutLib2.Utils.getLocalizedString("DAY") + ")";
            this.rpgCrosshair.Text = HazelnutLib2.Utils.getLocalizedString("CROSSHAIR");
            this.bciShowCrosshairLabel.Caption = HazelnutLib2.Utils.getLocalizedString("SHOW_VALUES");

            this.xtpTimeVsPowerChart.Text = HazelnutLib2.Utils.getLocalizedString("POWER_DISTRIBUTION");
            this.lblTimeUnitSelectionCaption.Text = HazelnutLib2.Utils.getLocalizedString("DATE_UNIT");
            this.lblTimeUnitCaption.Text = HazelnutLib2.Utils.getLocalizedString("DATE_RANGE");
            this.lblTimeSpanFromCaption.Text = HazelnutLib2.Utils.getLocalizedString("FROM");
            this.lblTimeSpanToCaption.Text = HazelnutLib2.Utils.getLocalizedString("TO");
            this.chkCondenseResults.Text = HazelnutLib2.Utils.getLocalizedString("CONDENSE");
            // The text is cleared on these three buttons, so the tooltip is the only place their
            // meaning is shown.
            this.sbtApplyParameters.Text = "";
            this.sbtApplyParameters.ToolTip = HazelnutLib2.Utils.getLocalizedString("ADD");
            this.sbtApplyParametersOverwrite.Text = "";
            this.sbtApplyParametersOverwrite.ToolTip = HazelnutLib2.Utils.getLocalizedString("REPLACE");
            this.sbtApplyPreset.Text = "";
            this.sbtApplyPreset.ToolTip = HazelnutLib2.Utils.getLocalizedString("APPLY_PRESET");
            this.sbtDeleteReferenceSeries.Text = HazelnutLib2.Utils.getLocalizedString("DELETE_REFERENCE_SERIES");

            this.chkExpertMode.Text = HazelnutLib2.Utils.getLocalizedString("EXPERT_MODE");

            // Hides the headers of these three columns.
            this.gclTU_Caption.OptionsColumn.ShowCaption = false;
            this.gclTU_Color.OptionsColumn.ShowCaption = false;
            this.gclTU_Visible.OptionsColumn.ShowCaption = false;

            // Items are cleared before adding, so calling init again does not duplicate entries;
            // each ComboBoxPair couples a display text with a numeric value.
            this.cbeTimeUnitSelection.Properties.Items.Clear();
            // The first entry carries value -1 and the real time units run from 0 (day) to 4
            // (year), so code reading the selection can tell "nothing chosen" by the negative
            // value.
            this.cbeTimeUnitSelection.Properties.Items.Add(new ComboBoxPair(HazelnutLib2.Utils.getLocalizedString("PLEASE_SELECT"), -1));
            this.cbeTimeUnitSelection.Properties.Items.Add(new ComboBoxPair(HazelnutLib2.Utils.getLocalizedString("DAY"), 0));
            this.cbeTimeUnitSelection.Properties.Items.Add(new ComboBoxPair(HazelnutLib2.Utils.getLocalizedString("WEEK"), 1));
            this.cbeTimeUnitSelection.Properties.Items.Add(new ComboBoxPair(HazelnutLib2.Utils.getLocalizedString("MONTH"), 2));
            this.cbeTimeUnitSelection.Properties.Items.Add(new ComboBoxPair(HazelnutLib2.Utils.getLocalizedString("QUARTER"), 3));
            this.cbeTimeUnitSelection.Properties.Items.Add(new ComboBoxPair(HazelnutLib2.Utils.getLocalizedString("YEAR"), 4));
            // Index 0 selects the -1 entry, so the form opens with no time unit chosen.
            this.cbeTimeUnitSelection.SelectedIndex = 0;

            this.cbeResultCondensationMode.Properties.Items.Clear();
            // The two condensation modes carry values 0 and 1 and use fixed texts rather than
            // localized keys.
            this.cbeResultCondensationMode.Properties.Items.Add(new ComboBoxPair("Auf Ganzzahlen runden", 0));
            this.cbeResultCondensationMode.Properties.Items.Add(new ComboBoxPair("Auf Dezimale runden", 1));
            this.cbeResultCondensationMode.SelectedIndex = 0;

            // The date editors start with a fixed one-year span, from the first day to the last
            // day of the same year.
            this.dteTimeSpanFrom.EditValue = new DateTime(2000, 1, 1, 0, 0, 0);
            this.dteTimeSpanTo.EditValue = new DateTime(2000, 12, 31, 0, 0, 0);

            // Hours, kWh and percentage columns of the power distribution grid; the average column
            // appends a literal "Ø" to the localized eta abbreviation.
            this.gclTP_Index.Caption = HazelnutLib2.Utils.getLocalizedString("DATA_SERIES");
            this.gclTP_Power.Caption = "kWh";
            this.gclTP_Minutes.Caption = HazelnutLib2.Utils.getLocalizedString("HOURS");
            this.gclTP_Percentage.Caption = "%";
            this.gclTP_EtaAverage.Caption = HazelnutLib2.Utils.getLocalizedString("ETA_ABR") + " Ø";

            // Levels are labelled from top to bottom as 100%, 3, 2, 1 and 0 (0%).
            this.lblMaxPowerCaption.Text = HazelnutLib2.Utils.getLocalizedString("LEVEL") + " (100%)";
            this.lblHighPowerCaption.Text = HazelnutLib2.Utils.getLocalizedString("LEVEL") + " 3";
            this.lblMediumPowerCaption.Text = HazelnutLib2.Utils.getLocalizedString("LEVEL") + " 2";
            this.lblLowPowerCaption.Text = HazelnutLib2.Utils.getLocalizedString("LEVEL") + " 1";
            this.lblNoPowerCaption.Text = HazelnutLib2.Utils.getLocalizedString("LEVEL") + " 0 (0%)";

            this.lblApplyRangesWarning.Text = HazelnutLib2.Utils.getLocalizedString("APPLY_RANGES") + "!";

            this.lblPresetCaption.Text = HazelnutLib2.Utils.getLocalizedString("PRESETS");
            this.cbePreset.Properties.Items.Clear();
            // Preset values are 0, 2, 4 and 6, not the list positions 0 to 3, so code must read
            // the pair value and not SelectedIndex (the second entry has index 1 but value 2).
            this.cbePreset.Properties.Items.Add(new ComboBoxPair(HazelnutLib2.Utils.getLocalizedString("LAST_6_DAYS"), 0));
            this.cbePreset.Properties.Items.Add(new ComboBoxPair(HazelnutLib2.Utils.getLocalizedString("LAST_4_WEEKS"), 2));
            this.cbePreset.Properties.Items.Add(new ComboBoxPair(HazelnutLib2.Utils.getLocalizedString("LAST_3_MONTHS"), 4));
            this.cbePreset.Properties.Items.Add(new ComboBoxPair(HazelnutLib2.Utils.getLocalizedString("LAST_6_MONTHS"), 6));
            // The first preset is selected by default.
            this.cbePreset.SelectedIndex = 0;

            this.lblEtaAxisPropertiesCaption.Text = HazelnutLib2.Utils.getLocalizedString("ETA_AXIS_SETTINGS");
            this.chkEtaAxisAuto.Text = HazelnutLib2.Utils.getLocalizedString("AUTO");
            this.lblEtaAxisFromCaption.Text = HazelnutLib2.Utils.getLocalizedString("FROM");
            this.lblEtaAxisToCaption.Text = HazelnutLib2.Utils.getLocalizedString("TO");
            this.sbtApplyEtaAxisProperties.Text = HazelnutLib2.Utils.getLocalizedString("APPLY2");
            this.sbtCancelEtaAxisProperties.Text = HazelnutLib2.Utils.getLocalizedString("CANCEL");

            this.lblPowerAxisPropertiesCaption.Text = HazelnutLib2.Utils.getLocalizedString("POWER_AXIS_SETTINGS");
            this.chkPowerAxisAuto.Text = HazelnutLib2.Utils.getLocalizedString("AUTO");
            this.lblPowerAxisFromCaption.Text = HazelnutLib2.Utils.getLocalizedString("FROM");
            this.lblPowerAxisToCaption.Text = HazelnutLib2.Utils.getLocalizedString("TO");
            this.sbtApplyPowerAxisProperties.Text = HazelnutLib2.Utils.getLocalizedString("APPLY2");
            this.sbtCancelPowerAxisProperties.Text = HazelnutLib2.Utils.getLocalizedString("CANCEL");

            this.bbiEfficiencyPopup.Caption = HazelnutLib2.Utils.getLocalizedString("EFFICIENCY");
            this.rpgEfficiency2.Text = HazelnutLib2.Utils.getLocalizedString("EFFICIENCY");
            this.rpgPower2.Text = HazelnutLib2.Utils.getLocalizedString("POWER");
            this.bbiPowerPopup.Caption = HazelnutLib2.Utils.getLocalizedString("POWER");
            this.bbiAxisPopup.Caption = HazelnutLib2.Utils.getLocalizedString("SCALES");
            this.rpgAxis.Text = HazelnutLib2.Utils.getLocalizedString("SCALES");
            this.bsiPointLimit.Caption = HazelnutLib2.Utils.getLocalizedString("POINT_LIMIT");
            this.bsiAdditionalInfo.Caption = HazelnutLib2.Utils.getLocalizedString("ADDITIONAL_INFORMATION");
            this.bsiAnnotationThreshold.Caption = HazelnutLib2.Utils.getLocalizedString("COUNTER");
            this.bbiCrosshairPopup.Caption = HazelnutLib2.Utils.getLocalizedString("OFF");
            this.bbiDataPopup.Caption = HazelnutLib2.Utils.getLocalizedString("PROFILES");
            this.rpgData2.Text = HazelnutLib2.Utils.getLocalizedString("DATA");
            this.bsiOptions.Caption = HazelnutLib2.Utils.getLocalizedString("OPTIONS");
            this.bsiData.Caption = HazelnutLib2.Utils.getLocalizedString("DATA");
            this.bsiProfile.Caption = HazelnutLib2.Utils.getLocalizedString("ANALYSIS_PROFILE");
            this.bsiPowerLevelsProfile.Caption = HazelnutLib2.Utils.getLocalizedString("POWER_RANGES");
            this.bsiReferenceSeriesProfile.Caption = HazelnutLib2.Utils.getLocalizedString("REFERENCE_SERIES");
            this.rpgTitle.Text = HazelnutLib2.Utils.getLocalizedString("TITLE");
            // These copy texts from groups localized earlier in this method, so they must stay
            // after those assignments or they would copy the designer text instead.
            this.rpgPrint2.Text = this.rpgPrint.Text;
            this.rpgCrosshairOld.Text = this.rpgCrosshair.Text;
            this.rpgReferenceClassic.Text = this.rpgReference.Text;
            this.rbpChpAnalysis2Classic.Text = this.rbpChpPlantAnalysis2.Text;


            // Palette of 12 colours, indices 0 to 11; the grid loops below start at index 1, so
            // black at index 0 is never used for a row.
            Color[] colors = new Color[12] { Color.Black, Color.Red, Color.Blue, Color.Green, Color.SaddleBrown, Color.Purple, Color.Orange, Color.Cyan, Color.SpringGreen, Color.Crimson, Color.Plum, Color.Olive };

            // First unit grid table; its ID, COLOR, CAPTION, VISIBLE and TIMESTAMP columns are
            // what gcUnits binds to.
            DataTable gridTable = new DataTable("GRIDTABLE");
            DataColumn col = new DataColumn("ID", typeof(int));
            gridTable.Columns.Add(col);

            gridTable.Columns.Add("COLOR", typeof(int));
            gridTable.Columns.Add("CAPTION", typeof(string));
            gridTable.Columns.Add("VISIBLE", typeof(bool));
            gridTable.Columns.Add("TIMESTAMP", typeof(DateTime));
            int i;
            DataRow newRow;

            // Creates exactly ten rows with IDs 1 to 10; row i takes colors[i], so row 1 is red
            // and row 10 crimson, and raising the limit above 11 would run past the palette and
            // throw IndexOutOfRangeException.
            for (i = 1; i <= 10; i++)
            {
                newRow = gridTable.NewRow();
                newRow["ID"] = i;
                // COLOR is an int column, so the colour is stored as its ARGB integer and has to
                // be turned back with Color.FromArgb when read.
                newRow["COLOR"] = colors[i].ToArgb();
                // Every row starts with the localized "unbound" caption, visible, and with the
                // same fixed timestamp.
                newRow["CAPTION"] = HazelnutLib2.Utils.getLocalizedString("UNBOUND");
                newRow["VISIBLE"] = true;
                newRow["TIMESTAMP"] = new DateTime(2000, 1, 1, 0, 0, 0);
                gridTable.Rows.Add(newRow);
            }

            // The grid and the _gridTable field refer to the same DataTable instance, so edits
            // through either one show in the other.
            this.gcUnits.DataSource = gridTable;
            _gridTable = gridTable;
            // The table joins _rawData only if that data set already exists at this point;
            // DataSet.Tables.Add throws if a table named GRIDTABLE is already in the set or if the
            // table belongs to another data set.
            if (_rawData != null)
            {
                _rawData.Tables.Add(_gridTable);
            }

            // Second unit grid table; it has the same columns as the first plus TIMESTAMP2, MODE
            // and CONSOLIDATION.
            DataTable gridTable2 = new DataTable("GRIDTABLE2");
            col = new DataColumn("ID", typeof(int));
            gridTable2.Columns.Add(col);

            gridTable2.Columns.Add("COLOR", typeof(int));
            gridTable2.Columns.Add("CAPTION", typeof(string));
            gridTable2.Columns.Add("VISIBLE", typeof(bool));
            gridTable2.Columns.Add("TIMESTAMP", typeof(DateTime));
            gridTable2.Columns.Add("TIMESTAMP2", typeof(DateTime));
            // MODE and CONSOLIDATION are int columns that every row below initializes to -1.
            gridTable2.Columns.Add("MODE", typeof(int));
            gridTable2.Columns.Add("CONSOLIDATION", typeof(int));
            int j;
            DataRow newRow2;

            // Creates six rows with IDs 1 to 6, coloured from colors[1] to colors[6], that is red
            // through purple, so both grids share their first six colours.
            for (j = 1; j <= 6; j++)
            {
                newRow2 = gridTable2.NewRow();
                newRow2["ID"] = j;
                newRow2["COLOR"] = colors[j].ToArgb();
                newRow2["CAPTION"] = HazelnutLib2.Utils.getLocalizedString("UNBOUND");
                newRow2["VISIBLE"] = true;
                newRow2["TIMESTAMP"] = new DateTime(2000, 1, 1, 0, 0, 0);
                newRow2["TIMESTAMP2"] = new DateTime(2000, 1, 1, 0, 0, 0);
                newRow2["MODE"] = -1;
                newRow2["CONSOLIDATION"] = -1;
                gridTable2.Rows.Add(newRow2);
            }

            // Bound the same way as the first table: gcUnits2 and _gridTable2 share one DataTable,
            // and it is added to _rawData under the same condition.
            this.gcUnits2.DataSource = gridTable2;
            _gridTable2 = gridTable2;
            if (_rawData != null)
            {
                _rawData.Tables.Add(_gridTable2);
            }

            XYDiagram diagram;
            SeriesPoint point;

            // Runs after both grid tables exist and before the charts are configured.
            this.fillPowerRangeLabels();

            // The first chart lets the user zoom and scroll on both axes; X shows electrical power
            // in kW and Y electrical efficiency in percent.
            diagram = (XYDiagram)this.chartControl1.Diagram;
            diagram.EnableAxisXZooming = true;
            diagram.EnableAxisXScrolling = true;
            diagram.EnableAxisYZooming = true;
            diagram.EnableAxisYScrolling = true;
            diagram.AxisX.Title.Text = HazelnutLib2.Utils.getLocalizedString("ELECTRICAL_POWER2") + " (kW)";
            diagram.AxisX.Title.Visible = true;
            diagram.AxisY.Title.Text = HazelnutLib2.Utils.getLocalizedString("ELECTRICAL_EFFICIENCY") + " (%)";
            diagram.AxisY.Title.Visible = true;
            // Both charts are emptied so only series added from here on are present.
            this.chartControl1.Series.Clear();
            this.chartControl3.Series.Clear();

            // Since the series collection was just cleared, the dummy series becomes Series[0],
            // which the loop below relies on.
            this._dummySeries = new Series("DUMMY", ViewType.Line);
            this.chartControl1.Series.Add(_dummySeries);
            // Adds two points at x = 0 and x = 10, both with y = 0, so the chart holds a series
            // over the range 0 to 10 before any real data series exist.
            foreach (int xaxis in new int[] { 0, 10 })
            {
                // These settings are reapplied on each pass; the result is a line drawn in
                // transparent colour and left out of the legend, so the dummy series cannot be
                // seen.
                this.chartControl1.Series[0].ShowInLegend = false;
                this.chartControl1.Series[0].View = new LineSeriesView();
                ((LineSeriesView)chartControl1.Series[0].View).Color = Color.Transparent;
                // The point's argument is the x value and the single value in the array is the y
                // value.
                point = new SeriesPoint((object)xaxis, new object[] { 0 });
                this.chartControl1.Series[0].Points.Add(point);
            }

            // The second chart only gets zooming and scrolling on both axes; its axis titles are
            // not set in this method.
            diagram = (XYDiagram)this.chartControl2.Diagram;
            diagram.EnableAxisXScrolling = true;
            diagram.EnableAxisYScrolling = true;
            diagram.EnableAxisXZooming = true;
            diagram.EnableAxisYZooming = true;

            // Both auto-scale options start unchecked, before any saved file data is applied.
            bciEfficiencyAutoScale.Checked = false;
            bciPowerAutoScale.Checked = false;

            // Saved data is applied last among the setup steps, so initializeFileData sees the
            // finished default tables, charts and controls.
            if (fileData != null)
            {
                this.initializeFileData(fileData);
            }


            // Removes tableLayoutPanel8 from the layout and makes chartControl3 span two rows, so
            // the chart extends over a second row of tableLayoutPanel4.
            this.tableLayoutPanel4.Controls.Remove(this.tableLayoutPanel8);
            this.tableLayoutPanel4.SetRowSpan(this.chartControl3, 2);

        }
    }
}
