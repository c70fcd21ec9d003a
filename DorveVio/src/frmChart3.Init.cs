/*
 * Builds a chart window in one pass. It localizes the ribbon, tree list and grid captions, fills
 * the refresh-interval and threshold pickers, and sets up the swift-plot diagram with a set of
 * secondary Y scales. When a saved profile is given, it also restores window geometry, modes,
 * scales, data sets, visible series and comments from it. Scales live in _definedScales keyed by
 * name, while data sets and their tree nodes live in _dataSets and _dataSetNodes under one shared
 * composite key, and later steps find items by those keys. Order matters: scales exist before
 * saved data sets are checked against them, series are added only after their sets and nodes are
 * registered, and the navigation, refresh and registry hooks run last so they see the restored
 * state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using HazelnutLib2;
using System.Threading;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraCharts;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using CydeTia;
using System.Security.Cryptography;
 
namespace DorveVio
{
    public partial class frmChart3 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Color.FromArgb(0) is fully transparent, so a saved scale color of 0 is mapped to black
        /// to keep the scale and its labels visible.
        /// </summary>
        private static Color visibleScaleColor(int argb)
        {
            return argb == 0 ? Color.Black : Color.FromArgb(argb);
        }

        /// <summary>
        /// With fileData null the form starts empty with default settings; otherwise each saved
        /// setting in fileData is applied on top of those defaults, in the order the later steps
        /// require.
        /// </summary>
        private void init(frmMain mainForm, HazelnutChartProfileFileSaveDataPlus fileData)
        {
            _mainForm = mainForm;

            // Every control touched below is created here, so no control property may be set
            // before this call.
            InitializeComponent();

            // The re-save button keeps its designer visibility unless the global flag allows
            // re-saving charts.
            if (Global.AllowChartReSaving)
            {
                bbiReSaveVisualisation.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }

            // Shrink date ruler...
            tableLayoutPanel3.ColumnStyles[tableLayoutPanel3.ColumnCount - 1].Width = 100.0f;

            // Both caches start as empty DataSets for every chart, saved or new.
            _internalDataCache = new DataSet();
            _internalDataCacheVisible = new DataSet();

            // The log and extra tabs are taken out of the tab control at startup, so they are not
            // shown unless code adds them back.
            xtraTabControl1.TabPages.Remove(xtpLog);
            xtraTabControl1.TabPages.Remove(xtpStuff);

            // A position of -1 with an empty list means no history entry exists yet, which is why
            // both history buttons start disabled.
            _historyPosition = -1;
            _history = new ArrayList();

            bbiHistoryForward.Enabled = false;
            bbiHistoryBack.Enabled = false;

            // Global...
            this.Text = Utils.getLocalizedString("VISUALISATION");
            rbpChart.Text = Utils.getLocalizedString("NAVIGATION");
            rbpChart2.Text = Utils.getLocalizedString("DATA");

            // Chart page
            rpcChart.Text = Utils.getLocalizedString("VISUALISATION");

            // The edit item carries no caption of its own; the static item next to it shows the
            // localized label.
            beiTimerInterval.Caption = "";
            bsiTimerInterval.Caption = Utils.getLocalizedString("REFRESH_INTERVAL");

            rpgChartTimeUnit.Text = Utils.getLocalizedString("TIME_AXIS");
            bsiTimeMode.Caption = Utils.getLocalizedString("TIME_AXIS");
            bsiTimeModeMinute.Caption = Utils.getLocalizedString("MINUTE");

            // A fresh SuperToolTip is built for each item in turn, so no two items share one
            // tooltip object and its item list.
            SuperToolTip s = new SuperToolTip();
            s.Items.AddTitle(Utils.getLocalizedString("TIME_AXIS")); s.Items.Add(Utils.getLocalizedString("TOOLTIP_TIME_UNIT"));
            bsiTimeMode.SuperTip = s;

            rpgVisualisation.Text = Utils.getLocalizedString("VISUALISATION");

            bbiSaveVisualisation.Caption = Utils.getLocalizedString("SAVE");
            s = new SuperToolTip();
            s.Items.AddTitle(Utils.getLocalizedString("SAVE")); s.Items.Add(Utils.getLocalizedString("TOOLTIP_SAVE_CHART"));
            bbiSaveVisualisation.SuperTip = s;

            bbiReSaveVisualisation.Caption = Utils.getLocalizedString("RE_SAVE_CHART");

            rpgAxis.Text = Utils.getLocalizedString("SCALES");
            rpgSeries.Text = Utils.getLocalizedString("SERIES");

            // DevX Setup dialog.
            xtpAxis.Text = Utils.getLocalizedString("SCALES");
            xtpChart.Text = Utils.getLocalizedString("DIAGRAM");
            xtpSeries.Text = Utils.getLocalizedString("SERIES");
            xtpRawData.Text = Utils.getLocalizedString("DATA");

            // Same pattern for each ribbon button: a localized caption, then a new tooltip titled
            // with the same text plus a localized description.
            bbiAddAxis.Caption = Utils.getLocalizedString("ADD"); s = new SuperToolTip();
            s.Items.AddTitle(Utils.getLocalizedString("ADD"));
            s.Items.Add(Utils.getLocalizedString("TOOLTIP_ADD_AXIS"));
            bbiAddAxis.SuperTip = s;

            bbiEditAxis.Caption = Utils.getLocalizedString("EDIT"); s = new SuperToolTip();
            s.Items.AddTitle(Utils.getLocalizedString("EDIT"));
            s.Items.Add(Utils.getLocalizedString("TOOLTIP_EDIT_AXIS"));
            bbiEditAxis.SuperTip = s;

            bbiRemoveAxis.Caption = Utils.getLocalizedString("REMOVE"); s = new SuperToolTip();
            s.Items.AddTitle(Utils.getLocalizedString("REMOVE"));
            s.Items.Add(Utils.getLocalizedString("TOOLTIP_REMOVE_AXIS"));
            bbiRemoveAxis.SuperTip = s;

            bbiAddSeries.Caption = Utils.getLocalizedString("ADD"); s = new SuperToolTip();
            s.Items.AddTitle(Utils.getLocalizedString("ADD"));
            s.Items.Add(Utils.getLocalizedString("TOOLTIP_ADD_SERIES"));
            bbiAddSeries.SuperTip = s;

            bbiEditSeries.Caption = Utils.getLocalizedString("EDIT"); s = new SuperToolTip();
            s.Items.AddTitle(Utils.getLocalizedString("EDIT"));
            s.Items.Add(Utils.getLocalizedString("TOOLTIP_EDIT_SERIES"));
            bbiEditSeries.SuperTip = s;

            bbiRemoveSeries.Caption = Utils.getLocalizedString("REMOVE"); s = new SuperToolTip();
            s.Items.AddTitle(Utils.getLocalizedString("REMOVE"));
            s.Items.Add(Utils.getLocalizedString("TOOLTIP_REMOVE_SERIES"));
            bbiRemoveSeries.SuperTip = s;

            bbiSeriesVisible.Caption = Utils.getLocalizedString("VISIBLE"); s = new SuperToolTip();
            s.Items.AddTitle(Utils.getLocalizedString("VISIBLE"));
            s.Items.Add(Utils.getLocalizedString("TOOLTIP_SERIES_VISIBILITY"));
            bbiSeriesVisible.SuperTip = s;

            bbiShowValueFlags.Caption = Utils.getLocalizedString("SHOW_VALUES");
            tmiTimeModeShowValueFlags.Text = Utils.getLocalizedString("SHOW_VALUES");
            tmiIncreaseResolution.Text = Utils.getLocalizedString("INCREASE_RESOLUTION");
            tmiDecreaseResolution.Text = Utils.getLocalizedString("DECREASE_RESOLUTION");
            tmiJumpToData.Text = Utils.getLocalizedString("SHOW_DATA");
            s = new SuperToolTip();
            s.Items.AddTitle(Utils.getLocalizedString("SHOW_VALUES")); s.Items.Add(Utils.getLocalizedString("TOOLTIP_SHOW_VALUES"));
            bbiShowValueFlags.SuperTip = s;

            tlcAxisCaption.Caption = Utils.getLocalizedString("TITLE");
            tlcFrom.Caption = Utils.getLocalizedString("FROM");
            tlcTo.Caption = Utils.getLocalizedString("TO");
            tlcOnOff.Caption = Utils.getLocalizedString("SWITCH_STATE");
            tlcCustom.Caption = Utils.getLocalizedString("CUSTOM");
            tlcAxisColor.Caption = Utils.getLocalizedString("COLOR");
            tlcTextColor.Caption = Utils.getLocalizedString("TEXT_COLOR");
            tlcAlignment.Caption = Utils.getLocalizedString("ALIGNMENT");

            bbiShowMinMaxRange.Caption = Utils.getLocalizedString("SHOW_MIN_MAX_RANGE");
            s = new SuperToolTip();
            // This tooltip is titled with the SHOW_VALUES text and described with the
            // chart-thresholds text.
            s.Items.AddTitle(Utils.getLocalizedString("SHOW_VALUES")); s.Items.Add(Utils.getLocalizedString("TOOLTIP_CHART_THRESHOLDS"));
            bbiShowMinMaxRange.SuperTip = s;

            tlcSignalCaption.Caption = Utils.getLocalizedString("TITLE");
            tlcGroup.Caption = Utils.getLocalizedString("GROUP");
            tlcPosition.Caption = Utils.getLocalizedString("GROUP_POSITION");
            tlcNicknameDesc.Caption = Utils.getLocalizedString("NICKNAME");
            tlcSource.Caption = Utils.getLocalizedString("DATA_SOURCE");
            tlcSourceDesc.Caption = Utils.getLocalizedString("DATA_SOURCE");
            tlcAxis.Caption = Utils.getLocalizedString("SCALE");
            tlcColor.Caption = Utils.getLocalizedString("COLOR");
            tlcShowLabels.Caption = Utils.getLocalizedString("SHOW_VALUES");
            tlcShowLabelsDesc.Caption = Utils.getLocalizedString("SHOW_VALUES");
            tlcVisible.Caption = Utils.getLocalizedString("VISIBLE");
            tlcVisibleDesc.Caption = Utils.getLocalizedString("VISIBLE");
            tlcAlignmentCaption.Caption = Utils.getLocalizedString("ALIGNMENT");
            tlcAverageThreshold.Caption = Utils.getLocalizedString("AVERAGE_THRESHOLD");
            tlcShowMinMaxRangeDesc.Caption = Utils.getLocalizedString("SHOW_MIN_MAX_RANGE");
            tlcMarkerSize.Caption = Utils.getLocalizedString("MARKER_SIZE");
            tlcDecimalPlaces.Caption = Utils.getLocalizedString("DECIMAL_PLACES");
            tlcDatabase.Caption = Utils.getLocalizedString("DATABASE");
            tlcIndex.Caption = Utils.getLocalizedString("INDEX");

            rpgData.Text = Utils.getLocalizedString("DATA");
            bbiRefresh.Caption = Utils.getLocalizedString("REFRESH"); s = new SuperToolTip();
            s.Items.AddTitle(Utils.getLocalizedString("REFRESH"));
            s.Items.Add(Utils.getLocalizedString("TOOLTIP_SERIES_REFRESH"));
            bbiRefresh.SuperTip = s;

            bbiAutoRefresh.Caption = Utils.getLocalizedString("AUTO_REFRESH"); s = new SuperToolTip();
            s.Items.AddTitle(Utils.getLocalizedString("AUTO_REFRESH"));
            s.Items.Add(Utils.getLocalizedString("TOOLTIP_SERIES_AUTO_REFRESH"));
            bbiAutoRefresh.SuperTip = s;

            // The button starts with the OFF wording; the saved-profile branch rewrites it to ON
            // when up-to-date mode was stored.
            bbiLocked.Caption = Utils.getLocalizedString("UP_TO_DATE_MODE") + " " + Utils.getLocalizedString("OFF");
            s = new SuperToolTip();
            s.Items.AddTitle(Utils.getLocalizedString("UP_TO_DATE_MODE")); s.Items.Add(Utils.getLocalizedString("TOOLTIP_UP_TO_DATE_MODE"));
            bbiLocked.SuperTip = s;

            bbiBeginning.Caption = Utils.getLocalizedString("BEGINNING");
            bbiPrev.Caption = Utils.getLocalizedString("BACK");
            bbiPrevDay.Caption = Utils.getLocalizedString("BACK") + " (" + Utils.getLocalizedString("DAY") + ")";
            bbiPrevHour.Caption = Utils.getLocalizedString("BACK") + " (" + Utils.getLocalizedString("HOUR") + ")";
            // Captions are composed from localized parts; with BACK as "Back" and HOUR_ABR as "h",
            // this gives "Back (3 h)".
            bbiPrev3Hours.Caption = Utils.getLocalizedString("BACK") + " (3 " + Utils.getLocalizedString("HOUR_ABR") + ")";
            bbiPrev6Hours.Caption = Utils.getLocalizedString("BACK") + " (6 " + Utils.getLocalizedString("HOUR_ABR") + ")";
            bbiPrev12Hours.Caption = Utils.getLocalizedString("BACK") + " (12 " + Utils.getLocalizedString("HOUR_ABR") + ")";
            bbiPrevMin.Caption = Utils.getLocalizedString("BACK") + " (" + Utils.getLocalizedString("MINUTE") + ")";
            bbiPrev5Min.Caption = Utils.getLocalizedString("BACK") + " (5 " + Utils.getLocalizedString("MINUTE_ABR") + ")";
            bbiPrev15Min.Caption = Utils.getLocalizedString("BACK") + " (15 " + Utils.getLocalizedString("MINUTE_ABR") + ")";
            bbiPrev30Min.Caption = Utils.getLocalizedString("BACK") + " (30 " + Utils.getLocalizedString("MINUTE_ABR") + ")";
            bbiPrevWeek.Caption = Utils.getLocalizedString("BACK") + " (7 " + Utils.getLocalizedString("DAYS_ABR") + ")";
            bbiPrevMonth.Caption = Utils.getLocalizedString("BACK") + " (" + Utils.getLocalizedString("MONTH") + ")";
            bbiPrevYear.Caption = Utils.getLocalizedString("BACK") + " (" + Utils.getLocalizedString("YEAR") + ")";
            
            bbiNext.Caption = Utils.getLocalizedString("FORWARD");
            bbiNextDay.Caption = Utils.getLocalizedString("FORWARD") + " (" + Utils.getLocalizedString("DAY") + ")";
            bbiNextHour.Caption = Utils.getLocalizedString("FORWARD") + " (" + Utils.getLocalizedString("HOUR") + ")";
            bbiNext3Hours.Caption = Utils.getLocalizedString("FORWARD") + " (3 " + Utils.getLocalizedString("HOUR_ABR") + ")";
            bbiNext6Hours.Caption = Utils.getLocalizedString("FORWARD") + " (6 " + Utils.getLocalizedString("HOUR_ABR") + ")";
            bbiNext12Hours.Caption = Utils.getLocalizedString("FORWARD") + " (12 " + Utils.getLocalizedString("HOUR_ABR") + ")";
            bbiNextMin.Caption = Utils.getLocalizedString("FORWARD") + " (" + Utils.getLocalizedString("MINUTE") + ")";
            bbiNext5Min.Caption = Utils.getLocalizedString("FORWARD") + " (5 " + Utils.getLocalizedString("MINUTE_ABR") + ")";
            bbiNext15Min.Caption = Utils.getLocalizedString("FORWARD") + " (15 " + Utils.getLocalizedString("MINUTE_ABR") + ")";
            bbiNext30Min.Caption = Utils.getLocalizedString("FORWARD") + " (30 " + Utils.getLocalizedString("MINUTE_ABR") + ")";
            bbiNextWeek.Caption = Utils.getLocalizedString("FORWARD") + " (7 " + Utils.getLocalizedString("DAYS_ABR") + ")";
            bbiNextMonth.Caption = Utils.getLocalizedString("FORWARD") + " (" + Utils.getLocalizedString("MONTH") + ")";
            bbiNextYear.Caption = Utils.getLocalizedString("FORWARD") + " (" + Utils.getLocalizedString("YEAR") + ")";

            bbiEnd.Caption = Utils.getLocalizedString("END");

            // Each ComboBoxPair holds the display text and the period in milliseconds; for
            // example, 15 minutes is 15 * 60 * 1000 = 900000 and one hour is 3600000.
            ricbTimerInterval.Items.Add(new ComboBoxPair("5 " + Utils.getLocalizedString("SECOND_ABR"), 5 * 1000));
            ricbTimerInterval.Items.Add(new ComboBoxPair("15 " + Utils.getLocalizedString("SECOND_ABR"), 15 * 1000));
            ricbTimerInterval.Items.Add(new ComboBoxPair("30 " + Utils.getLocalizedString("SECOND_ABR"), 30 * 1000));
            ricbTimerInterval.Items.Add(new ComboBoxPair("1 " + Utils.getLocalizedString("MINUTE_ABR"), 60 * 1000));
            ricbTimerInterval.Items.Add(new ComboBoxPair("5 " + Utils.getLocalizedString("MINUTE_ABR"), 5 * 60 * 1000));
            ricbTimerInterval.Items.Add(new ComboBoxPair("15 " + Utils.getLocalizedString("MINUTE_ABR"), 15 * 60 * 1000));
            ricbTimerInterval.Items.Add(new ComboBoxPair("30 " + Utils.getLocalizedString("MINUTE_ABR"), 30 * 60 * 1000));
            ricbTimerInterval.Items.Add(new ComboBoxPair("1 " + Utils.getLocalizedString("HOUR_ABR"), 60 * 60 * 1000));

            // New charts end with TimerInterval at 5000 ms, the last value assigned here; saved
            // charts get theirs from fileData.TimerInterval near the end of this method.
            if (fileData == null)
            {
                TimerInterval = 15 * 1000; // 15 seconds
                TimerInterval = 5 * 1000; // 5 seconds
            }

            bbiJumpToDate.Caption = Utils.getLocalizedString("JUMP_TO_DATE");
            bbiJumpToDate2.Caption = Utils.getLocalizedString("JUMP_TO_DATE");
            tmiJumpToDate.Text = Utils.getLocalizedString("JUMP_TO_DATE");
            tmiJumpToChart.Text = Utils.getLocalizedString("JUMP_TO_DATE");

            // Legend:
            rpgLegend.Text = Utils.getLocalizedString("LEGEND");
            // Image indices refer to the ribbon image collection; 21 is also the index that the
            // invalid-data button gets when that option is on.
            bbiToggleLegend.ImageIndex = 21; bbiToggleLegend.LargeImageIndex = 21;
            bbiToggleLegend.Caption = Utils.getLocalizedString("VISIBLE"); s = new SuperToolTip();
            s.Items.AddTitle(Utils.getLocalizedString("VISIBLE"));
            s.Items.Add(Utils.getLocalizedString("TOOLTIP_LEGEND_VISIBILITY"));
            bbiToggleLegend.SuperTip = s;

            // Crosshair:
            bbiShowCrosshair.ImageIndex = 21; bbiShowCrosshair.LargeImageIndex = 21;
            bbiShowCrosshair.Caption = Utils.getLocalizedString("CROSSHAIR"); s = new SuperToolTip();
            s.Items.AddTitle(Utils.getLocalizedString("CROSSHAIR"));
            s.Items.Add(Utils.getLocalizedString("TOOLTIP_CROSSHAIR_VISIBILITY"));
            bbiShowCrosshair.SuperTip = s;

            bbiCrosshairTimestamp.ImageIndex = 21; bbiCrosshairTimestamp.LargeImageIndex = 21;
            bbiCrosshairTimestamp.Caption = Utils.getLocalizedString("TIMESTAMP");
            s = new SuperToolTip();
            s.Items.AddTitle(Utils.getLocalizedString("TIMESTAMP"));
            bbiCrosshairTimestamp.SuperTip = s;

            bbiCrosshairCaption.ImageIndex = 21; bbiCrosshairCaption.LargeImageIndex = 21;
            bbiCrosshairCaption.Caption = Utils.getLocalizedString("CAPTION");
            s = new SuperToolTip();
            s.Items.AddTitle(Utils.getLocalizedString("CAPTION"));
            bbiCrosshairCaption.SuperTip = s;

            // Crosshair caption and timestamp follow the global defaults for new charts; for saved
            // charts both are overwritten from the profile further down.
            ShowCrosshairCaption = Global.ShowCrosshairDataInNewCharts;
            ShowCrosshairTimestamp = Global.ShowCrosshairTimestampInNewCharts;

            rpgCrosshair.Text = Utils.getLocalizedString("CROSSHAIR");

            // The chart-mode button starts in the released state.
            bbiZoomMode.Caption = Utils.getLocalizedString("EDIT"); bbiZoomMode.Down = false;
            s = new SuperToolTip();
            s.Items.AddTitle(Utils.getLocalizedString("CHART_MODE"));
            // Any U+0001 characters in the localized description are removed before it is shown.
            s.Items.Add(Utils.getLocalizedString("TOOLTIP_CHART_MODE").Replace("\u0001", ""));
            bbiZoomMode.SuperTip = s;

            beiChartTitle.Caption = "";
            bsiChartTitleCaption.Caption = Utils.getLocalizedString("TITLE");
            s = new SuperToolTip();
            s.Items.AddTitle(Utils.getLocalizedString("TITLE"));
            s.Items.Add(Utils.getLocalizedString("TOOLTIP_CHART_TITLE"));
            beiChartTitle.SuperTip = s;

            bbiPrintPreview.Caption = Utils.getLocalizedString("PRINT_PREVIEW"); s = new SuperToolTip();
            s.Items.AddTitle(Utils.getLocalizedString("PRINT_PREVIEW"));
            bbiPrintPreview.SuperTip = s;
            rpgPrintExport.Text =  Utils.getLocalizedString("PRINT_OR_EXPORT");

            bbiExportData.Caption = Utils.getLocalizedString("EXPORT"); s = new SuperToolTip();
            s.Items.AddTitle(Utils.getLocalizedString("EXPORT"));
            bbiExportData.SuperTip = s;
            
            rpgZoom.Text =  Utils.getLocalizedString("ZOOM");
            bbiZoomIn.Caption = Utils.getLocalizedString("ZOOM_IN");
            bbiZoomOut.Caption = Utils.getLocalizedString("ZOOM_OUT");

            // ##############################
            // Comments
            // ##############################
            tmiAddComment.Text = Utils.getLocalizedString("ADD_COMMENT");
            tmiEditComment.Text = Utils.getLocalizedString("EDIT_COMMENT");
            tmiDeleteComment.Text = Utils.getLocalizedString("DELETE_COMMENT");
            tmiEditComments.Text = Utils.getLocalizedString("EDIT_COMMENT");
            tmiDeleteComments.Text = Utils.getLocalizedString("DELETE_COMMENT");
            tmiComments.Text = Utils.getLocalizedString("COMMENTS");

            tmiEditCommentInTable.Text = Utils.getLocalizedString("EDIT_COMMENT");
            tmiDeleteCommentFromTable.Text = Utils.getLocalizedString("DELETE_COMMENT");

            xtpComments.Text = Utils.getLocalizedString("COMMENTS");
            rpgComments.Text = Utils.getLocalizedString("COMMENTS");
            bbiAddComment.Caption = Utils.getLocalizedString("ADD");
            bbiEditComment.Caption = Utils.getLocalizedString("EDIT");
            bbiRemoveComment.Caption = Utils.getLocalizedString("REMOVE");
            bbiShowCommentValues.Caption = Utils.getLocalizedString("SHOW_VALUES");
            bbiShowCommentValues.ImageIndex = 35;
            bbiShowCommentValues.LargeImageIndex = 35;
            bbiSendCommentAsEmail.Caption = Utils.getLocalizedString("COPY_LINK");

            gcCommentTimestamp.Caption = Utils.getLocalizedString("TIMESTAMP");
            gcCommentTitle.Caption = Utils.getLocalizedString("TITLE");
            gcCommentText.Caption = Utils.getLocalizedString("COMMENT");
            gcCommentColor.Caption = Utils.getLocalizedString("COLOR");
            gcDatabase.Caption = Utils.getLocalizedString("DATABASE");
            // The jump column has no header; its editor button gets the localized SHOW caption
            // below.
            gcJumpToDate.Caption = "";

            gcCategory.Caption = Utils.getLocalizedString("CATEGORY");
            gcSeverity.Caption = Utils.getLocalizedString("SEVERITY");
            gcUser.Caption = Utils.getLocalizedString("USER");

            ribeJumpTo.Buttons[0].Caption = Utils.getLocalizedString("SHOW");

            bsiCopySeries.Caption = Utils.getLocalizedString("COPY");
            bsiMoveSeries.Caption = Utils.getLocalizedString("MOVE");
            bbiCopySeriesToNewChart.Caption = Utils.getLocalizedString("TO_NEW_CHART");
            bbiMoveSeriesToNewChart.Caption = Utils.getLocalizedString("TO_NEW_CHART");

            bsiSetAllSeriesCaption.Caption = Utils.getLocalizedString("ALL_SERIES");
            beiSetAverageThresholds.Caption = Utils.getLocalizedString("AVERAGE_THRESHOLD");
            // The list is cleared first, so only the values added here are offered, whatever the
            // repository item held before.
            riceSetAverageThresholds.Items.Clear();
            // Each pair shows the number as text and stores the same number as an int value.
            riceSetAverageThresholds.Items.Add(new ComboBoxPair("0", 0));
            riceSetAverageThresholds.Items.Add(new ComboBoxPair("100", 100));
            riceSetAverageThresholds.Items.Add(new ComboBoxPair("250", 250));
            riceSetAverageThresholds.Items.Add(new ComboBoxPair("500", 500));
            riceSetAverageThresholds.Items.Add(new ComboBoxPair("1000", 1000));
            riceSetAverageThresholds.Items.Add(new ComboBoxPair("2500", 2500));
            riceSetAverageThresholds.Items.Add(new ComboBoxPair("5000", 5000));
            riceSetAverageThresholds.Items.Add(new ComboBoxPair("10000", 10000));
            riceSetAverageThresholds.Items.Add(new ComboBoxPair("25000", 25000));
            riceSetAverageThresholds.Items.Add(new ComboBoxPair("50000", 50000));
            riceSetAverageThresholds.Items.Add(new ComboBoxPair("100000", 100000));

            beiToggleAverageThresholds.Caption = Utils.getLocalizedString("SHOW_MIN_MAX_RANGE");
            // The pairs store booleans, true for YES and false for NO, so the selected value is a
            // bool rather than text.
            riceToggleAverageThresholds.Items.Clear(); riceToggleAverageThresholds.Items.Add(new ComboBoxPair(Utils.getLocalizedString("YES"), true)); riceToggleAverageThresholds.Items.Add(new ComboBoxPair(Utils.getLocalizedString("NO"), false));

            // History stuff...
            rpgHistory.Text = Utils.getLocalizedString("HISTORY");
            bbiHistoryBack.Caption = Utils.getLocalizedString("BACK");
            bbiHistoryForward.Caption = Utils.getLocalizedString("FORWARD");

            rpgValidity.Text = Utils.getLocalizedString("INVALID_DATA");
            bbiShowInvalidData.Caption = Utils.getLocalizedString("SHOW");

            // All thirteen time-unit buttons share bbiTimeUnitChartAny_ItemClick. Their captions
            // hold only the count, and the unit is given by the parent sub-item for minutes, hours
            // or days.
            bbiTimeModeMinute1.Caption = "1"; bbiTimeModeMinute1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiTimeUnitChartAny_ItemClick);
            bbiTimeModeMinute5.Caption = "5"; bbiTimeModeMinute5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiTimeUnitChartAny_ItemClick);
            bbiTimeModeMinute15.Caption = "15"; bbiTimeModeMinute15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiTimeUnitChartAny_ItemClick);
            bbiTimeModeMinute30.Caption = "30"; bbiTimeModeMinute30.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiTimeUnitChartAny_ItemClick);
            bsiTimeModeHour.Caption = Utils.getLocalizedString("HOUR");
            bbiTimeModeHour1.Caption = "1"; bbiTimeModeHour1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiTimeUnitChartAny_ItemClick);
            bbiTimeModeHour3.Caption = "3"; bbiTimeModeHour3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiTimeUnitChartAny_ItemClick);
            bbiTimeModeHour6.Caption = "6"; bbiTimeModeHour6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiTimeUnitChartAny_ItemClick);
            bbiTimeModeHour9.Caption = "9"; bbiTimeModeHour9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiTimeUnitChartAny_ItemClick);
            bbiTimeModeHour12.Caption = "12"; bbiTimeModeHour12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiTimeUnitChartAny_ItemClick);
            bsiTimeModeDay.Caption = Utils.getLocalizedString("DAY");
            bbiTimeModeDay1.Caption = "1"; bbiTimeModeDay1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiTimeUnitChartAny_ItemClick);
            bbiTimeModeDay7.Caption = "7"; bbiTimeModeDay7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiTimeUnitChartAny_ItemClick);
            bbiTimeModeDay30.Caption = "30"; bbiTimeModeDay30.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiTimeUnitChartAny_ItemClick);
            bbiTimeModeDay365.Caption = "365"; bbiTimeModeDay365.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiTimeUnitChartAny_ItemClick);

            // The time-unit ribbon group and the track bar hold the same TimeMode instance in
            // their Tag; TimeMode(0, 60) is the same pair used below to normalize the first time
            // window.
            rpgChartTimeUnit.Tag = new TimeMode(0, 60); tbcTrack.Tag = rpgChartTimeUnit.Tag;

            lblValueCountCaption.Text = Utils.getLocalizedString("VALUE_POINT_COUNT");

            // Range buttons show a count with an abbreviated unit; the one-year button is labelled
            // in days as 365.
            cbt1m.Text = "1 " + Utils.getLocalizedString("MINUTE_ABR");
            cbt5m.Text = "5 " + Utils.getLocalizedString("MINUTE_ABR");
            cbt15m.Text = "15 " + Utils.getLocalizedString("MINUTE_ABR");
            cbt30m.Text = "30 " + Utils.getLocalizedString("MINUTE_ABR");
            cbt1h.Text = "1 " + Utils.getLocalizedString("HOUR_ABR");
            cbt3h.Text = "3 " + Utils.getLocalizedString("HOUR_ABR");
            cbt6h.Text = "6 " + Utils.getLocalizedString("HOUR_ABR");
            cbt9h.Text = "9 " + Utils.getLocalizedString("HOUR_ABR");
            cbt12h.Text = "12 " + Utils.getLocalizedString("HOUR_ABR");
            cbt1d.Text = "1 " + Utils.getLocalizedString("DAY_ABR");
            cbt7d.Text = "7 " + Utils.getLocalizedString("DAYS_ABR");
            cbt30d.Text = "30 " + Utils.getLocalizedString("DAYS_ABR");
            cbt1y.Text = "365 " + Utils.getLocalizedString("DAYS_ABR");

            // Delegate fields wrap this form's own methods. All of them are assigned before the
            // auto-refresh timer may be started further down, and that timer's callback runs on a
            // thread-pool thread.
            ProcessImportedData = new DelegateProcessImportedData(processImportedData);
            UpdateLog = new DelegateUpdateLog(updateLog);

            UpdateNavigation = new DelegateUpdateNavigation(updateNavigation);
            RefreshData = new DelegateRefreshData(refreshData);
            TimerTickDLG = new DelegateTimerTick(doTimerTick);
            DeviceRegistryRefreshed = new DelegateDeviceRegistryRefreshed(Global_DeviceRegistryRefreshed);

            ReportError = new DelegateReportError(reportError);

            dlgSetLegendText = new DelegateSetText(setLegendText);

            // Keyed tables for the rest of the form; _dataSets and _dataSetNodes use the composite
            // data set key built in the restore loop below.
            _dataSets = new Hashtable();
            _dataSetNodes = new Hashtable();
            _visibleSeries = new Hashtable();
            _visibleSeriesIDs = new Hashtable();
            _updatedDataSources = new Hashtable();

            // Range buttons are kept in order from the shortest span, 1 minute, to the longest,
            // 365 days, so list position follows span length.
            _rangeButtons = new ArrayList();

            _rangeButtons.Add(cbt1m);
            _rangeButtons.Add(cbt5m);
            _rangeButtons.Add(cbt15m);
            _rangeButtons.Add(cbt30m);
            _rangeButtons.Add(cbt1h);            
            _rangeButtons.Add(cbt3h);
            _rangeButtons.Add(cbt6h);
            _rangeButtons.Add(cbt9h);
            _rangeButtons.Add(cbt12h);
            _rangeButtons.Add(cbt1d);

            _rangeButtons.Add(cbt7d);

            _rangeButtons.Add(cbt30d);
            _rangeButtons.Add(cbt1y);            

            // The cast requires the chart's diagram to be a SwiftPlotDiagram; any other diagram
            // type throws InvalidCastException here. Zooming and scrolling are then enabled on
            // both axes.
            SwiftPlotDiagram diagram = (SwiftPlotDiagram)chartControl1.Diagram;
            diagram.EnableAxisXZooming = true;
            diagram.EnableAxisYZooming = true;
            diagram.EnableAxisYScrolling = true;
            diagram.EnableAxisXScrolling = true;

            // The primary Y axis is hidden; values are shown against the secondary scales
            // collected in _definedScales.
            diagram.AxisY.Visible = false;
            diagram.AxisX.Label.DateTimeOptions.Format = DateTimeFormat.LongTime;

            // Automatic X ranges are turned off, so the visible time span stays as set by code
            // instead of following the data extent.
            diagram.AxisX.WholeRange.Auto = false;
            diagram.AxisX.VisualRange.Auto = false;

            // Series from design time are removed, so the chart holds only series added for data
            // sets.
            chartControl1.Series.Clear();

            chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
            chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top;

            // For saved charts, the legend visibility and the title editor take the stored values
            // right away; the legend is set again through LegendVisible near the end.
            if (fileData != null)
            {
                chartControl1.Legend.Visible = fileData.Legend;
                beiChartTitle.EditValue = fileData.WindowTitle;
            }
            
            // The first window starts at the current time normalized with TimeMode(0, 60) and ends
            // 60 seconds later. The track bar stays disabled at this point.
            _minDate = getNormalizedDateTime(DateTime.Now, new TimeMode(0, 60));
            _maxDate = getNormalizedDateTime(DateTime.Now, new TimeMode(0, 60)).AddSeconds(60);
            tbcTrack.Enabled = false;

            Hashtable _defaultScaleProperties = Utils.getDefaultScaleProperties();

            _definedScales = new Hashtable();

            foreach (string k in _defaultScaleProperties.Keys)
            {
                string dataType = k;

                // Scale names are "SCALE_" plus the data type key, so key "ABC" gives "SCALE_ABC".
                // The restore code relies on that six-character prefix when it rebuilds a caption
                // with Substring(6).
                if (!_definedScales.ContainsKey("SCALE_" + dataType))
                {                    
                    SwiftPlotDiagramSecondaryAxisY scale = null;

                    object[] values = (object[])_defaultScaleProperties[k];
                    double defaultScaleMin = Convert.ToDouble(values[0]);
                    double defaultScaleMax = Convert.ToDouble(values[1]);

                    scale = new SwiftPlotDiagramSecondaryAxisY("SCALE_" + dataType);
                    scale.Label.NumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
                    scale.Title.Text = HazelnutDataTypeUtils.getDataTypeString(dataType);
                    string dataUnit = HazelnutDataTypeUtils.getDataTypeUnit(dataType);
                    // The unit is appended in parentheses unless it is "n/a" or "(?)n/a"; a type
                    // string "X" with unit "Y" gives the title "X (Y)".
                    if (dataUnit != "n/a" && dataUnit != "(?)n/a") { scale.Title.Text = scale.Title.Text + " (" + dataUnit + ")"; }
                    // Each scale title gets its own clone of the legend font instead of sharing
                    // the legend's Font object.
                    scale.Title.Font = (Font)chartControl1.Legend.Font.Clone();
                    scale.Title.Antialiasing = false;
                    scale.Title.Visible = true;
                    scale.Alignment = AxisAlignment.Near;

                    // A default range of exactly 0 to 1 marks a switch-state scale. The range is
                    // widened by a quarter on each side to -0.25..1.25 so points at 0 and 1 sit
                    // inside the plot, and the scale is labelled OFF at 0 and ON at 1.
                    if (defaultScaleMin == Convert.ToDouble(0) && defaultScaleMax == Convert.ToDouble(1))
                    {
                        // Turning AutoSideMargins off keeps each range exactly as given instead of
                        // letting the chart pad it.
                        scale.WholeRange.SetMinMaxValues(-0.25, 1.25); scale.WholeRange.AutoSideMargins = false;
                        scale.VisualRange.SetMinMaxValues(-0.25, 1.25); scale.VisualRange.AutoSideMargins = false;
                        scale.CustomLabels.Add(new CustomAxisLabel(Utils.getLocalizedString("OFF"), (double)0.0f));
                        scale.CustomLabels.Add(new CustomAxisLabel(Utils.getLocalizedString("ON"), (double)1.0f));
                    }
                    else
                    {
                        scale.WholeRange.SetMinMaxValues(defaultScaleMin, defaultScaleMax); scale.WholeRange.AutoSideMargins = false;
                        scale.VisualRange.SetMinMaxValues(defaultScaleMin, defaultScaleMax); scale.VisualRange.AutoSideMargins = false;
                    }

                    // SCALE_COUNT is raised for every scale created, whether built-in or restored
                    // from a profile.
                    SCALE_COUNT++;
                    // The reference keeps the axis together with its range as decimals; when a
                    // saved range is applied, a.Min and a.Max are updated along with the axis.
                    _definedScales.Add(scale.Name, new AxisReferenceSwiftPlot(scale, (decimal)defaultScaleMin, (decimal)defaultScaleMax));
                }
            }

            // A general scale from 0 to 100. If the defaults above already produced a scale with
            // this name, that one is kept and this block is skipped.
            if (!_definedScales.ContainsKey("SCALE_DEFAULT"))
            {
                SwiftPlotDiagramSecondaryAxisY scale = null;

                double defaultscale_min = 0;
                double defaultscale_max = 100;

                scale = new SwiftPlotDiagramSecondaryAxisY("SCALE_DEFAULT");
                scale.Label.NumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
                scale.Title.Text = Utils.getLocalizedString("MY_VALUE");
                scale.Title.Font = (Font)chartControl1.Legend.Font.Clone();
                scale.Title.Antialiasing = false;
                scale.Title.Visible = true;
                scale.Alignment = AxisAlignment.Near;
                scale.WholeRange.SetMinMaxValues(defaultscale_min, defaultscale_max); scale.WholeRange.AutoSideMargins = false;
                scale.VisualRange.SetMinMaxValues(defaultscale_min, defaultscale_max); scale.VisualRange.AutoSideMargins = false;
                SCALE_COUNT++;
                _definedScales.Add(scale.Name, new AxisReferenceSwiftPlot(scale, (decimal)defaultscale_min, (decimal)defaultscale_max));
            }            

            // Same pattern for the IO card scale, with a range of 0 to 1000.
            if (!_definedScales.ContainsKey("SCALE_IOCARD"))
            {
                SwiftPlotDiagramSecondaryAxisY scale = null;

                double defaultscale_min = 0;
                double defaultscale_max = 1000;

                scale = new SwiftPlotDiagramSecondaryAxisY("SCALE_IOCARD");
                scale.Label.NumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
                scale.Title.Text = Utils.getLocalizedString("IOCARD");
                scale.Title.Font = (Font)chartControl1.Legend.Font.Clone();
                scale.Title.Antialiasing = false;
                scale.Title.Visible = true;
                scale.Alignment = AxisAlignment.Near;
                scale.WholeRange.SetMinMaxValues(defaultscale_min, defaultscale_max); scale.WholeRange.AutoSideMargins = false;
                scale.VisualRange.SetMinMaxValues(defaultscale_min, defaultscale_max); scale.VisualRange.AutoSideMargins = false;
                SCALE_COUNT++;
                _definedScales.Add(scale.Name, new AxisReferenceSwiftPlot(scale, (decimal)defaultscale_min, (decimal)defaultscale_max));
            }

            // The axis list is rebuilt once with the built-in scales, and again after saved axes
            // are merged in.
            reDrawAxisList();

            if (fileData != null)
            {
                // A saved state of 1 restores minimized, 2 restores maximized, and any other value
                // restores normal.
                if (fileData.WindowState == 1)
                {
                    this.WindowState = FormWindowState.Minimized;
                }
                else if (fileData.WindowState == 2)
                {
                    this.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    this.WindowState = FormWindowState.Normal;
                }

                // The saved comment source and table are taken over and checked here;
                // refreshCommentTable fills the grid at the end of this branch.
                _commentDatabase = fileData.CommentsDatabase;
                _commentTable = fileData.Comments;
                verifyCommentsTable();

                // A manual start position is required; otherwise Windows Forms places the window
                // itself and ignores the saved Left and Top.
                this.StartPosition = FormStartPosition.Manual;
                this.Left = fileData.X;
                this.Top = fileData.Y;
                this.Width = fileData.Width;
                this.Height = fileData.Height;

                // The mode flag, button icon (24 for on, 23 for off) and caption change together,
                // then toggleHistoryButtons re-evaluates the history buttons for that mode.
                if (fileData.StayUpToDateMode)
                {
                    _autoMode = true;
                    bbiLocked.ImageIndex = 24; bbiLocked.LargeImageIndex = 24;
                    bbiLocked.Caption = Utils.getLocalizedString("UP_TO_DATE_MODE") + " " + Utils.getLocalizedString("ON");
                    toggleHistoryButtons();
                }
                else
                {
                    _autoMode = false;
                    bbiLocked.ImageIndex = 23; bbiLocked.LargeImageIndex = 23;
                    bbiLocked.Caption = Utils.getLocalizedString("UP_TO_DATE_MODE") + " " + Utils.getLocalizedString("OFF");
                    toggleHistoryButtons();
                }

                // A timer is created only when none exists yet. It first fires after 2000 ms and
                // then every _timerInterval milliseconds, and the manual refresh button is
                // disabled while it runs. The clsDummy instance is the state object passed to
                // TimerTick.
                if (fileData.AutoRefreshMode)
                {
                    if (_timer == null)
                    {
                        bbiRefresh.Enabled = false;
                        _autoRefreshMode = true;
                        bbiAutoRefresh.ImageIndex = 7; bbiAutoRefresh.LargeImageIndex = 7;
                        TimerCallback timerDelegate = new TimerCallback(TimerTick);
                        clsDummy d = new clsDummy(); _timer = new System.Threading.Timer(timerDelegate, d, 2000, _timerInterval);
                    }

                    // updateParentRibbon runs only when auto-refresh is on.
                    updateParentRibbon();
                }
                else
                {
                    // With auto-refresh off, an existing timer is disposed and the refresh button,
                    // icon and flags are reset; when no timer exists, nothing changes.
                    if (_timer != null)
                    {
                        bbiRefresh.Enabled = true;
                        _autoRefreshMode = false;
                        bbiAutoRefresh.ImageIndex = 8; bbiAutoRefresh.LargeImageIndex = 8;
                        _timer.Dispose(); _timer = null; _ticking = false;
                    }
                }

                // Each saved axis either adjusts a scale already defined above, matched by ID, or
                // creates a new scale under that ID.
                foreach (FileAxisPlus v in fileData.ChartData.Axis)
                {
                    if (_definedScales.ContainsKey(v.ID))
                    {
                        AxisReferenceSwiftPlot a = (AxisReferenceSwiftPlot)_definedScales[v.ID];
                        SwiftPlotDiagramSecondaryAxisY axis = a.Axis;

                        // "DEFAULT_CAPTION" marks an axis whose title was not changed, so the
                        // built-in title is kept.
                        if (v.Caption != "DEFAULT_CAPTION")
                        {
                            axis.Title.Text = v.Caption;
                        }

                        // The range is touched only when the saved From or To differs from the
                        // current whole range. A built-in 0..100 scale saved as 0..100 is left
                        // alone, while 0..150 sets both ranges and a.Min, a.Max to 0 and 150. On a
                        // switch-state axis, a differing range is set to -0.25..1.25 regardless of
                        // the saved values.
                        if (Convert.ToDecimal(axis.WholeRange.MinValue) != v.From || Convert.ToDecimal(axis.WholeRange.MaxValue) != v.To)
                        {
                            if (v.OnOff == false)
                            {
                                axis.WholeRange.SetMinMaxValues(v.From, v.To); axis.WholeRange.AutoSideMargins = false;
                                axis.VisualRange.SetMinMaxValues(v.From, v.To); axis.VisualRange.AutoSideMargins = false;                                
                                a.Min = v.From; a.Max = v.To;
                            }
                            else
                            {
                                axis.WholeRange.SetMinMaxValues(-0.25, 1.25); axis.WholeRange.AutoSideMargins = false;
                                axis.VisualRange.SetMinMaxValues(-0.25, 1.25); axis.VisualRange.AutoSideMargins = false;
                                a.Min = Convert.ToDecimal(-0.25); a.Max = Convert.ToDecimal(1.25);
                            }
                        }

                        // Labels are cleared before OFF and ON are added, so a built-in switch
                        // scale that already has them does not get a second pair.
                        if (v.OnOff == true)
                        {
                            axis.CustomLabels.Clear();
                            axis.CustomLabels.Add(new CustomAxisLabel(Utils.getLocalizedString("OFF"), (double)0.0f));
                            axis.CustomLabels.Add(new CustomAxisLabel(Utils.getLocalizedString("ON"), (double)1.0f));
                        }

                        // The title color comes from TextColor, while label text and axis line
                        // share Color; a stored 0 is shown as black.
                        axis.Title.TextColor = visibleScaleColor(v.TextColor);
                        axis.Label.TextColor = visibleScaleColor(v.Color);
                        axis.Color = visibleScaleColor(v.Color);

                        // LeftAlign puts the scale on the near side; otherwise it goes to the far
                        // side.
                        if (v.LeftAlign)
                        {
                            axis.Alignment = AxisAlignment.Near;
                        }
                        else
                        {
                            axis.Alignment = AxisAlignment.Far;
                        }
                    }
                    else
                    {
                        // Axes that are not among the built-in scales are created from the saved
                        // data alone.
                        SwiftPlotDiagramSecondaryAxisY v_axis = null;

                        v_axis = new SwiftPlotDiagramSecondaryAxisY(v.ID);                       
                        if (v.Caption != "DEFAULT_CAPTION")
                        {
                            v_axis.Title.Text = v.Caption;
                        }
                        else
                        {
                            // Without a saved caption, the title is the data type string for the
                            // ID minus its first six characters, which expects the "SCALE_"
                            // prefix: "SCALE_ABC" looks up "ABC", and no unit is appended. An ID
                            // shorter than six characters throws ArgumentOutOfRangeException.
                            v_axis.Title.Text = HazelnutDataTypeUtils.getDataTypeString(v.ID.Substring(6));
                        }
                        v_axis.Title.Font = (Font)chartControl1.Legend.Font.Clone();
                        v_axis.Title.Antialiasing = false;
                        v_axis.Title.Visible = true;
                        v_axis.Alignment = AxisAlignment.Near;

                        // Switch-state axes get the fixed -0.25..1.25 range and OFF/ON labels;
                        // other axes use the saved From and To directly.
                        if (v.OnOff)
                        {
                            v_axis.WholeRange.SetMinMaxValues(-0.25, 1.25); v_axis.WholeRange.AutoSideMargins = false;
                            v_axis.VisualRange.SetMinMaxValues(-0.25, 1.25); v_axis.VisualRange.AutoSideMargins = false;
                            v_axis.CustomLabels.Add(new CustomAxisLabel(Utils.getLocalizedString("OFF"), (double)0.0f));
                            v_axis.CustomLabels.Add(new CustomAxisLabel(Utils.getLocalizedString("ON"), (double)1.0f));
                        }
                        else
                        {
                            v_axis.WholeRange.SetMinMaxValues(v.From, v.To); v_axis.WholeRange.AutoSideMargins = false;
                            v_axis.VisualRange.SetMinMaxValues(v.From, v.To); v_axis.VisualRange.AutoSideMargins = false;
                        }
                     
                        v_axis.Title.TextColor = visibleScaleColor(v.TextColor);
                        v_axis.Label.TextColor = visibleScaleColor(v.Color);
                        v_axis.Color = visibleScaleColor(v.Color);

                        if (v.LeftAlign)
                        {
                            v_axis.Alignment = AxisAlignment.Near;
                        }
                        else
                        {
                            v_axis.Alignment = AxisAlignment.Far;
                        }

                        SCALE_COUNT++;
                        // The new scale is registered under its ID, so saved data sets further
                        // down can refer to it by that name.
                        _definedScales.Add(v_axis.Name, new AxisReferenceSwiftPlot(v_axis, v.From, v.To));
                    }
                }
                reDrawAxisList();

                if (fileData.ChartData.DataChartSets != null)
                {
                    foreach (FileDataChartSetPlus fset in fileData.ChartData.DataChartSets)
                    {
                        // The set is rebuilt field by field from the saved profile; the password
                        // is obtained through fset.getPassword().
                        BasicDataChartSet newSet = new BasicDataChartSet(fset.Index, fset.ID, fset.IntID, fset.Caption);
                        newSet.Axis = fset.AxisID;
                        newSet.AverageThreshold = fset.AverageThreshold;
                        newSet.ShowMinMaxRange = fset.ShowMinMaxRange;
                        newSet.MarkerSize = fset.MarkerSize;
                        newSet.DecimalPlaces = fset.DecimalPlaces;
                        newSet.ColorARGB = fset.ColorARGB;
                        newSet.TextColorARGB = fset.TextColorARGB;
                        newSet.Database = fset.Database;
                        newSet.Group = fset.Group;
                        newSet.Instance = fset.Instance;
                        newSet.Password = fset.getPassword();
                        newSet.Position = fset.Position;
                        newSet.Server = fset.Server;
                        newSet.Source = fset.Source;
                        newSet.Type = fset.Type;
                        newSet.User = fset.User;
                        newSet.WindowsAuthentication = fset.WindowsAuthentication;

                        // One pass over the saved values finds the oldest and newest by timestamp;
                        // values at 10:00, 09:00 and 11:00 give oldest 09:00 and newest 11:00.
                        // Ties keep the first value seen because the comparisons are strict, and
                        // an empty list leaves both null.
                        foreach (BasicDataChartValue v in fset.ChartValues)
                        {
                            #region Gather newest and oldest values...
                            if (newSet.OldestChartValue != null)
                            {
                                if (v.TimeStamp < newSet.OldestChartValue.TimeStamp)
                                {
                                    newSet.OldestChartValue = v;
                                }
                            }
                            else
                            {
                                newSet.OldestChartValue = v;
                            }

                            if (newSet.NewestChartValue != null)
                            {
                                if (v.TimeStamp > newSet.NewestChartValue.TimeStamp)
                                {
                                    newSet.NewestChartValue = v;
                                }
                            }
                            else
                            {
                                newSet.NewestChartValue = v;
                            }
                            #endregion
                        }

                        // The key joins ID, group, position, source, server, instance, database
                        // and the Windows-authentication flag with underscores, for example
                        // "A_G_1_S_srv_I_db_True". A second saved set with the same key makes
                        // Hashtable.Add throw ArgumentException.
                        string key = newSet.ID + "_" + newSet.Group + "_" + newSet.Position + "_" + newSet.Source + "_" + newSet.Server + "_" + newSet.Instance + "_" + newSet.Database + "_" + newSet.WindowsAuthentication.ToString();

                        _dataSets.Add(key, newSet);
 
                        // Each set must name a scale in _definedScales. An unknown name yields
                        // null and a NullReferenceException on .Axis, a null axis throws, and
                        // either aborts the restore. The set is not bound to the scale here.
                        AxisReferenceSwiftPlot linkedScale = (AxisReferenceSwiftPlot)_definedScales[newSet.Axis];
                        SwiftPlotDiagramSecondaryAxisY axis = linkedScale.Axis;
                        if (axis == null) { throw new Exception(); }

                        // AppendNode with parent -1 adds the set as a root-level node; the node is
                        // stored under the same key so it can be found again by key.
                        TreeListNode n1 = trlAvailableData.AppendNode(BasicDataChartSetToSeriesNodeData(newSet, key), -1);
                        _dataSetNodes.Add(key, n1);

                    }
                }
                                
                // Keys listed as visible get their tree node marked visible. When a matching set
                // was restored, each key also gets a chart series and an immediate refresh tick;
                // keys with no node or set are skipped.
                if (fileData.ChartData.VisibleDataChartSets != null)
                {
                    foreach (string key in fileData.ChartData.VisibleDataChartSets)
                    {
                        
                        if (_dataSetNodes.ContainsKey(key))
                        {
                            TreeListNode n = (TreeListNode)_dataSetNodes[key];
                            n.SetValue("tlcVisible", true);
                            n.SetValue("tlcVisibleDesc", Utils.getLocalizedString("YES"));
                        }
                        

                        // refreshTimer_Tick runs once per visible key, right after that key's
                        // series is added.
                        if (_dataSets.ContainsKey(key)) { addSeriesToChart(key, false, false); refreshTimer_Tick(this, new EventArgs()); }
                    }
                }
                
                // The focus-changed handler is called directly with the current node as both old
                // and new, so whatever it updates matches the restored tree without a real focus
                // change.
                trlAvailableData_FocusedNodeChanged(this, new DevExpress.XtraTreeList.FocusedNodeChangedEventArgs(trlAvailableData.FocusedNode, trlAvailableData.FocusedNode));

                refreshCommentTable();
            }

            // The tree list is sorted ascending by its title column for new and saved charts
            // alike.
            tlcAxisCaption.SortOrder = System.Windows.Forms.SortOrder.Ascending;

            // Both drop-down buttons show only an icon, and their Tag is set to ".".
            ddbBack.ImageIndex = 16; ddbBack.Text = ""; ddbBack.Tag = ".";
            ddbForward.ImageIndex = 17; ddbForward.Text = ""; ddbForward.Tag = ".";

            // The 250 ms refresh timer is started for every chart, whether or not a profile was
            // given.
            refreshTimer.Interval = 250;
            refreshTimer.Start();

            // The saved time mode is applied before updateNavigation, so the navigation is
            // computed for that mode.
            if (fileData != null)
            {
                setTimeMode(fileData.TimerMode);
            }

            updateNavigation();

            if (fileData != null)
            {
                // Icon indices follow the restored flags: 21 or 20 for showing invalid data on or
                // off, 34 or 35 for comment values on or off.
                _showInvalidData = fileData.ShowInvalidData;

                if (_showInvalidData)
                {
                    bbiShowInvalidData.ImageIndex = 21; bbiShowInvalidData.LargeImageIndex = 21;
                }
                else
                {
                    bbiShowInvalidData.ImageIndex = 20; bbiShowInvalidData.LargeImageIndex = 20;
                }

                _showCommentValues = fileData.ShowCommentValues;

                if (_showCommentValues)
                {
                    bbiShowCommentValues.ImageIndex = 34; bbiShowCommentValues.LargeImageIndex = 34;
                }
                else
                {
                    bbiShowCommentValues.ImageIndex = 35; bbiShowCommentValues.LargeImageIndex = 35;
                }

                // Legend and crosshair options are applied through their properties after the
                // crosshair defaults set earlier, so the saved values win.
                LegendVisible = fileData.Legend;
                CrosshairVisible = fileData.CrosshairVisible;
                ShowCrosshairCaption = fileData.CrosshairShowCaption;
                ShowCrosshairTimestamp = fileData.CrosshairShowTimestamp;

                setSelectedNavigationMode(fileData.NavigationMode);

                // The saved focused start date is put in place before doTimerTick runs below.
                targetDate = fileData.FocusedMinDate;

                TimerInterval = fileData.TimerInterval;

                LastExportLocation = fileData.LastExportLocation;

                // doTimerTick(true) runs last, once target date, interval, modes and navigation
                // have all been restored.
                doTimerTick(true);
            }

            // The handler is attached only after setup is complete. The global event keeps a
            // reference to this form for as long as the subscription lasts.
            Global.DeviceRegistryRefreshed += new HazelnutDeviceRegistryRefreshedEventHandler(Global_DeviceRegistryRefreshed);
        }
    }
}
