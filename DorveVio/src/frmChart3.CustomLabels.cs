/*
 * Rebuilds the custom time-axis labels and the bottom caption of chartControl1 for one of a fixed
 * set of window lengths. The caller passes the axis, a TimeMode whose Seconds value selects the
 * layout, and the window's start and end. The method first clears the axis's custom labels and
 * every chart title. It then adds tick labels at fixed offsets from lowDate, plus one
 * bottom-docked ChartTitle that names the range. It does this work only on the thread that owns
 * chartControl1 and otherwise just logs; failures are caught, stored through SysaTiaErrors and
 * reported through reportError.
 */
using System;
using System.Drawing;
using DevExpress.XtraTreeList;
using System.IO.Ports;
using System.Windows.Forms;
using HazelnutLib2;

using DevExpress.XtraCharts;
using pririVan;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;


using DevExpress.Utils;
using CydeTia;

namespace DorveVio
{
    public partial class frmChart3 : RibbonForm
    {

        /// <summary>
        /// Expects lowDate to be the start and highDate the end of the shown window. tm.Seconds
        /// must equal one of the thirteen case values below; any other value leaves the axis with
        /// no custom labels and the chart with no title, because the clearing step always runs
        /// first.
        /// </summary>
        private void putCustomLabels(SwiftPlotDiagramAxis axis, TimeMode tm, DateTime lowDate, DateTime highDate)
        {
            // reportError serves here as a trace log as well as for failures. The matching
            // "Leaving" message at the end is written on every path, because the catch below does
            // not rethrow.
            reportError("Entering putCustomLabels()");

            // Windows Forms controls may only be touched from the thread that created them, and
            // this check guards every access to the axis and the chart. No Invoke is issued, so a
            // call from another thread leaves the chart exactly as it was.
            if (!chartControl1.InvokeRequired)
            {
                try
                {

                    // Clearing before adding makes each call replace the previous label set
                    // instead of appending to it. The Count check only skips a Clear on an already
                    // empty collection.
                    if (axis.CustomLabels.Count > 0)
                    {
                        axis.CustomLabels.Clear();
                    }
                    // All titles are removed, not just the caption this method added on an earlier
                    // call, so any other title placed on the chart is dropped here too.
                    if (chartControl1.Titles.Count > 0)
                    {
                        chartControl1.Titles.Clear();
                    }

                    // tm.Seconds picks the layout by exact match against constant window lengths
                    // in seconds, e.g. 15 * 60 = 900. There is no default branch, so an unmatched
                    // value adds nothing after the clears above.
                    switch (tm.Seconds)
                    {
                        // One-minute window with 15-second steps. With lowDate 10:00:00 and
                        // highDate 10:01:00, the label texts are 10:00:00, 10:00:15, 10:00:30,
                        // 10:00:45 and 10:01:00, in the current culture's long time format.
                        case 60:

                            // Each CustomAxisLabel pairs a display string with the axis value
                            // where it is drawn. Both come from the same DateTime, so text and
                            // position agree.
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.ToLongTimeString(), lowDate));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddSeconds(15).ToLongTimeString(), lowDate.AddSeconds(15)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddSeconds(30).ToLongTimeString(), lowDate.AddSeconds(30)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddSeconds(45).ToLongTimeString(), lowDate.AddSeconds(45)));
                            // The last label sits at highDate itself rather than at lowDate plus
                            // one more step. The right edge is therefore marked at the window's
                            // actual end even if that end is not exactly 60 seconds after lowDate.
                            axis.CustomLabels.Add(new CustomAxisLabel(highDate.ToLongTimeString(), highDate));


                            // ct is declared in this first case, and C# gives it scope over the
                            // whole switch block. That is why the later cases assign ct without
                            // declaring it, and why moving or deleting this case means moving the
                            // declaration too.
                            ChartTitle ct = new ChartTitle();
                            ct.Antialiasing = false;
                            // Only the size changes. The family is taken from the title's default
                            // font, which gives a 10-point caption in that family.
                            ct.Font = new Font(ct.Font.FontFamily, 10);
                            // Docked at the bottom, the caption sits below the axis labels and
                            // names the full range they cover.
                            ct.Dock = ChartTitleDockStyle.Bottom;

                            // DateTime.Day is the day of the month, so only that number is
                            // compared. When it matches, the date is written once and only the end
                            // time follows the dash.
                            if (lowDate.Day == highDate.Day)
                            {
                                // Example: a window from 10:00:00 to 10:01:00 on one day yields
                                // the long date, then "10:00:00 - 10:01:00", all in the current
                                // culture's formats.
                                ct.Text = lowDate.ToLongDateString() + ", " + lowDate.ToLongTimeString() + " - " + highDate.ToLongTimeString();
                            }
                            else
                            {
                                // When the day numbers differ, each end carries its own long date.
                                // For example, a window from 23:59:30 to 00:00:30 the next day
                                // names both dates.
                                ct.Text = lowDate.ToLongDateString() + ", " + lowDate.ToLongTimeString() + " - " + 
                                    highDate.ToLongDateString() + ", " + highDate.ToLongTimeString();
                            }

                            ct.TextColor = Color.Black;
                            // Titles was emptied at the top, so after this Add the chart carries
                            // exactly this one caption.
                            chartControl1.Titles.Add(ct);


                            break;
                        // Five-minute window with one-minute steps: lowDate through lowDate plus 4
                        // minutes, then highDate, six labels in all. The caption is built exactly
                        // as in the one-minute case.
                        case 5 * 60:

                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.ToLongTimeString(), lowDate));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(1).ToLongTimeString(), lowDate.AddMinutes(1)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(2).ToLongTimeString(), lowDate.AddMinutes(2)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(3).ToLongTimeString(), lowDate.AddMinutes(3)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(4).ToLongTimeString(), lowDate.AddMinutes(4)));
                            axis.CustomLabels.Add(new CustomAxisLabel(highDate.ToLongTimeString(), highDate));


                            ct = new ChartTitle();
                            ct.Antialiasing = false;
                            ct.Font = new Font(ct.Font.FontFamily, 10);
                            ct.Dock = ChartTitleDockStyle.Bottom;
                            if (lowDate.Day == highDate.Day)
                            {
                                ct.Text = lowDate.ToLongDateString() + ", " + lowDate.ToLongTimeString() + " - " + highDate.ToLongTimeString();
                            }
                            else
                            {
                                ct.Text = lowDate.ToLongDateString() + ", " + lowDate.ToLongTimeString() + " - " +
                                    highDate.ToLongDateString() + ", " + highDate.ToLongTimeString();
                            }

                            ct.TextColor = Color.Black;
                            chartControl1.Titles.Add(ct);

                            break;
                        // Fifteen-minute window with 3-minute steps. Starting at 08:00:00, the
                        // labels fall at 08:00, 08:03, 08:06, 08:09, 08:12 and highDate.
                        case 15 * 60:

                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.ToLongTimeString(), lowDate));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(3).ToLongTimeString(), lowDate.AddMinutes(3)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(6).ToLongTimeString(), lowDate.AddMinutes(6)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(9).ToLongTimeString(), lowDate.AddMinutes(9)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(12).ToLongTimeString(), lowDate.AddMinutes(12)));
                            axis.CustomLabels.Add(new CustomAxisLabel(highDate.ToLongTimeString(), highDate));


                            ct = new ChartTitle();
                            ct.Antialiasing = false;
                            ct.Font = new Font(ct.Font.FontFamily, 10);
                            ct.Dock = ChartTitleDockStyle.Bottom;
                            if (lowDate.Day == highDate.Day)
                            {
                                ct.Text = lowDate.ToLongDateString() + ", " + lowDate.ToLongTimeString() + " - " + highDate.ToLongTimeString();
                            }
                            else
                            {
                                ct.Text = lowDate.ToLongDateString() + ", " + lowDate.ToLongTimeString() + " - " +
                                    highDate.ToLongDateString() + ", " + highDate.ToLongTimeString();
                            }

                            ct.TextColor = Color.Black;
                            chartControl1.Titles.Add(ct);

                            break;
                        // Thirty-minute window with 5-minute steps up to lowDate plus 25 minutes,
                        // then highDate, seven labels in all.
                        case 30 * 60:

                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.ToLongTimeString(), lowDate));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(5).ToLongTimeString(), lowDate.AddMinutes(5)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(10).ToLongTimeString(), lowDate.AddMinutes(10)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(15).ToLongTimeString(), lowDate.AddMinutes(15)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(20).ToLongTimeString(), lowDate.AddMinutes(20)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(25).ToLongTimeString(), lowDate.AddMinutes(25)));
                            axis.CustomLabels.Add(new CustomAxisLabel(highDate.ToLongTimeString(), highDate));


                            ct = new ChartTitle();
                            ct.Antialiasing = false;
                            ct.Font = new Font(ct.Font.FontFamily, 10);
                            ct.Dock = ChartTitleDockStyle.Bottom;
                            if (lowDate.Day == highDate.Day)
                            {
                                ct.Text = lowDate.ToLongDateString() + ", " + lowDate.ToLongTimeString() + " - " + highDate.ToLongTimeString();
                            }
                            else
                            {
                                ct.Text = lowDate.ToLongDateString() + ", " + lowDate.ToLongTimeString() + " - " +
                                    highDate.ToLongDateString() + ", " + highDate.ToLongTimeString();
                            }

                            ct.TextColor = Color.Black;
                            chartControl1.Titles.Add(ct);

                            break;
                        // One-hour window with 15-minute steps and five labels. This is the
                        // one-minute pattern scaled by 60.
                        case 60 * 60:

                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.ToLongTimeString(), lowDate));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(15).ToLongTimeString(), lowDate.AddMinutes(15)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(30).ToLongTimeString(), lowDate.AddMinutes(30)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(45).ToLongTimeString(), lowDate.AddMinutes(45)));
                            axis.CustomLabels.Add(new CustomAxisLabel(highDate.ToLongTimeString(), highDate));


                            ct = new ChartTitle();
                            ct.Antialiasing = false;
                            ct.Font = new Font(ct.Font.FontFamily, 10);
                            ct.Dock = ChartTitleDockStyle.Bottom;
                            if (lowDate.Day == highDate.Day)
                            {
                                ct.Text = lowDate.ToLongDateString() + ", " + lowDate.ToLongTimeString() + " - " + highDate.ToLongTimeString();
                            }
                            else
                            {
                                ct.Text = lowDate.ToLongDateString() + ", " + lowDate.ToLongTimeString() + " - " +
                                    highDate.ToLongDateString() + ", " + highDate.ToLongTimeString();
                            }

                            ct.TextColor = Color.Black;
                            chartControl1.Titles.Add(ct);

                            break;
                        // Three-hour window with 30-minute steps from 0 to 150 minutes, then
                        // highDate. The offsets are written in minutes, so 60 and 120 are the
                        // one-hour and two-hour marks.
                        case 3 * 60 * 60:

                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.ToLongTimeString(), lowDate));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(30).ToLongTimeString(), lowDate.AddMinutes(30)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(60).ToLongTimeString(), lowDate.AddMinutes(60)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(90).ToLongTimeString(), lowDate.AddMinutes(90)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(120).ToLongTimeString(), lowDate.AddMinutes(120)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(150).ToLongTimeString(), lowDate.AddMinutes(150)));
                            axis.CustomLabels.Add(new CustomAxisLabel(highDate.ToLongTimeString(), highDate));


                            ct = new ChartTitle();
                            ct.Antialiasing = false;
                            ct.Font = new Font(ct.Font.FontFamily, 10);
                            ct.Dock = ChartTitleDockStyle.Bottom;
                            if (lowDate.Day == highDate.Day)
                            {
                                ct.Text = lowDate.ToLongDateString() + ", " + lowDate.ToLongTimeString() + " - " + highDate.ToLongTimeString();
                            }
                            else
                            {
                                ct.Text = lowDate.ToLongDateString() + ", " + lowDate.ToLongTimeString() + " - " +
                                    highDate.ToLongDateString() + ", " + highDate.ToLongTimeString();
                            }

                            ct.TextColor = Color.Black;
                            chartControl1.Titles.Add(ct);

                            break;
                        // Six-hour window with hourly steps from lowDate plus 1 hour to plus 5
                        // hours between the two ends.
                        case 6 * 60 * 60:

                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.ToLongTimeString(), lowDate));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddHours(1).ToLongTimeString(), lowDate.AddHours(1)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddHours(2).ToLongTimeString(), lowDate.AddHours(2)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddHours(3).ToLongTimeString(), lowDate.AddHours(3)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddHours(4).ToLongTimeString(), lowDate.AddHours(4)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddHours(5).ToLongTimeString(), lowDate.AddHours(5)));
                            axis.CustomLabels.Add(new CustomAxisLabel(highDate.ToLongTimeString(), highDate));


                            ct = new ChartTitle();
                            ct.Antialiasing = false;
                            ct.Font = new Font(ct.Font.FontFamily, 10);
                            ct.Dock = ChartTitleDockStyle.Bottom;
                            if (lowDate.Day == highDate.Day)
                            {
                                ct.Text = lowDate.ToLongDateString() + ", " + lowDate.ToLongTimeString() + " - " + highDate.ToLongTimeString();
                            }
                            else
                            {
                                ct.Text = lowDate.ToLongDateString() + ", " + lowDate.ToLongTimeString() + " - " +
                                    highDate.ToLongDateString() + ", " + highDate.ToLongTimeString();
                            }

                            ct.TextColor = Color.Black;
                            chartControl1.Titles.Add(ct);

                            break;
                        // Nine-hour window with 90-minute steps. Starting at 06:00, the labels
                        // fall at 06:00, 07:30, 09:00, 10:30, 12:00, 13:30 and highDate.
                        case 9 * 60 * 60:

                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.ToLongTimeString(), lowDate));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(90).ToLongTimeString(), lowDate.AddMinutes(90)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(180).ToLongTimeString(), lowDate.AddMinutes(180)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(270).ToLongTimeString(), lowDate.AddMinutes(270)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(360).ToLongTimeString(), lowDate.AddMinutes(360)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMinutes(450).ToLongTimeString(), lowDate.AddMinutes(450)));
                            axis.CustomLabels.Add(new CustomAxisLabel(highDate.ToLongTimeString(), highDate));


                            ct = new ChartTitle();
                            ct.Antialiasing = false;
                            ct.Font = new Font(ct.Font.FontFamily, 10);
                            ct.Dock = ChartTitleDockStyle.Bottom;
                            if (lowDate.Day == highDate.Day)
                            {
                                ct.Text = lowDate.ToLongDateString() + ", " + lowDate.ToLongTimeString() + " - " + highDate.ToLongTimeString();
                            }
                            else
                            {
                                ct.Text = lowDate.ToLongDateString() + ", " + lowDate.ToLongTimeString() + " - " +
                                    highDate.ToLongDateString() + ", " + highDate.ToLongTimeString();
                            }

                            ct.TextColor = Color.Black;
                            chartControl1.Titles.Add(ct);

                            break;
                        // Twelve-hour window with 2-hour steps up to lowDate plus 10 hours, plus
                        // highDate, seven labels in all.
                        case 12 * 60 * 60:

                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.ToLongTimeString(), lowDate));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddHours(2).ToLongTimeString(), lowDate.AddHours(2)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddHours(4).ToLongTimeString(), lowDate.AddHours(4)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddHours(6).ToLongTimeString(), lowDate.AddHours(6)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddHours(8).ToLongTimeString(), lowDate.AddHours(8)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddHours(10).ToLongTimeString(), lowDate.AddHours(10)));
                            axis.CustomLabels.Add(new CustomAxisLabel(highDate.ToLongTimeString(), highDate));


                            ct = new ChartTitle();
                            ct.Antialiasing = false;
                            ct.Font = new Font(ct.Font.FontFamily, 10);
                            ct.Dock = ChartTitleDockStyle.Bottom;
                            if (lowDate.Day == highDate.Day)
                            {
                                ct.Text = lowDate.ToLongDateString() + ", " + lowDate.ToLongTimeString() + " - " + highDate.ToLongTimeString();
                            }
                            else
                            {
                                ct.Text = lowDate.ToLongDateString() + ", " + lowDate.ToLongTimeString() + " - " +
                                    highDate.ToLongDateString() + ", " + highDate.ToLongTimeString();
                            }

                            ct.TextColor = Color.Black;
                            chartControl1.Titles.Add(ct);

                            break;
                        // One-day window with 4-hour steps. A start at 00:00 gives 00:00, 04:00,
                        // 08:00, 12:00, 16:00, 20:00 and highDate. The labels show only times, so
                        // a span crossing midnight relies on the caption, whose differing Day
                        // values put both dates in the title.
                        case 24 * 60 * 60:

                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.ToLongTimeString(), lowDate));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddHours(4).ToLongTimeString(), lowDate.AddHours(4)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddHours(8).ToLongTimeString(), lowDate.AddHours(8)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddHours(12).ToLongTimeString(), lowDate.AddHours(12)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddHours(16).ToLongTimeString(), lowDate.AddHours(16)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddHours(20).ToLongTimeString(), lowDate.AddHours(20)));
                            axis.CustomLabels.Add(new CustomAxisLabel(highDate.ToLongTimeString(), highDate));


                            ct = new ChartTitle();
                            ct.Antialiasing = false;
                            ct.Font = new Font(ct.Font.FontFamily, 10);
                            ct.Dock = ChartTitleDockStyle.Bottom;
                            if (lowDate.Day == highDate.Day)
                            {
                                ct.Text = lowDate.ToLongDateString() + ", " + lowDate.ToLongTimeString() + " - " + highDate.ToLongTimeString();
                            }
                            else
                            {
                                ct.Text = lowDate.ToLongDateString() + ", " + lowDate.ToLongTimeString() + " - " +
                                    highDate.ToLongDateString() + ", " + highDate.ToLongTimeString();
                            }

                            ct.TextColor = Color.Black;
                            chartControl1.Titles.Add(ct);

                            break;
                        // One-week window, which switches to date labels: one per day from lowDate
                        // to lowDate plus 6 days, plus highDate, eight in all.
                        case 7 * 24 * 60 * 60:

                            // ToShortDateString drops the time of day. The label positions still
                            // carry lowDate's time while the text shows only the date.
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.ToShortDateString(), lowDate));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddDays(1).ToShortDateString(), lowDate.AddDays(1)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddDays(2).ToShortDateString(), lowDate.AddDays(2)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddDays(3).ToShortDateString(), lowDate.AddDays(3)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddDays(4).ToShortDateString(), lowDate.AddDays(4)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddDays(5).ToShortDateString(), lowDate.AddDays(5)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddDays(6).ToShortDateString(), lowDate.AddDays(6)));
                            // highDate gets its own closing label after the daily steps. For a
                            // window exactly seven days long, that is lowDate plus 7 days.
                            axis.CustomLabels.Add(new CustomAxisLabel(highDate.ToShortDateString(), highDate));


                            ct = new ChartTitle();
                            ct.Antialiasing = false;
                            ct.Font = new Font(ct.Font.FontFamily, 10);
                            ct.Dock = ChartTitleDockStyle.Bottom;
                            // For a week or longer, the caption names only the two dates, with no
                            // times and no same-day check.
                            ct.Text = lowDate.ToLongDateString() + " - " + highDate.ToLongDateString();

                            ct.TextColor = Color.Black;
                            chartControl1.Titles.Add(ct);

                            break;
                        // Thirty-day window: instead of fixed offsets, the labels mark the start
                        // of each calendar week inside the range.
                        case 30 * 24 * 60 * 60:

                            // Walks day by day from lowDate up to and including highDate. Each
                            // step adds exactly one day, so dt keeps lowDate's time of day. If
                            // highDate is exactly lowDate plus 30 days, the loop visits 31 dates.
                            for (DateTime dt = lowDate; dt <= highDate; dt = dt.AddDays(1.0))
                            {

                                // Only Mondays get a label. Any 31 consecutive days hold four or
                                // five Mondays, so this case adds four or five labels, each placed
                                // at a Monday with lowDate's time of day.
                                if (dt.DayOfWeek == DayOfWeek.Monday)
                                {
                                    // The week number and year both come from
                                    // pririVan.Misc.getCalendarWeek. The year in the text is the
                                    // one that helper returns for the week, not dt.Year.
                                    CalendarWeek cw = pririVan.Misc.getCalendarWeek(dt); 
                                    // The text is the localized string for key CALENDAR_WEEK_ABR,
                                    // a space, then week and year joined by a slash. For example,
                                    // week 7 renders as the abbreviation followed by " 7/" and the
                                    // returned year.
                                    axis.CustomLabels.Add(new CustomAxisLabel(Utils.getLocalizedString("CALENDAR_WEEK_ABR") + " " + cw.Week + "/" + cw.Year, dt));
                                }
                            }


                            ct = new ChartTitle();
                            ct.Antialiasing = false;
                            ct.Font = new Font(ct.Font.FontFamily, 10);
                            ct.Dock = ChartTitleDockStyle.Bottom;
                            // Same date-only caption as in the weekly case.
                            ct.Text = lowDate.ToLongDateString() + " - " + highDate.ToLongDateString();

                            ct.TextColor = Color.Black;
                            chartControl1.Titles.Add(ct);

                            break;
                        // One-year window with monthly labels at lowDate plus 0 to 11 months,
                        // twelve in all.
                        case 365 * 24 * 60 * 60:

                            // AddMonths keeps the day of the month and clamps it to the last day
                            // of shorter months. From 31 January, the labels fall on 28 or 29
                            // February, 31 March, 30 April and so on. Each is counted from
                            // lowDate, so the clamping does not carry over from one label to the
                            // next.
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.ToShortDateString(), lowDate));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMonths(1).ToShortDateString(), lowDate.AddMonths(1)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMonths(2).ToShortDateString(), lowDate.AddMonths(2)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMonths(3).ToShortDateString(), lowDate.AddMonths(3)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMonths(4).ToShortDateString(), lowDate.AddMonths(4)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMonths(5).ToShortDateString(), lowDate.AddMonths(5)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMonths(6).ToShortDateString(), lowDate.AddMonths(6)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMonths(7).ToShortDateString(), lowDate.AddMonths(7)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMonths(8).ToShortDateString(), lowDate.AddMonths(8)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMonths(9).ToShortDateString(), lowDate.AddMonths(9)));
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMonths(10).ToShortDateString(), lowDate.AddMonths(10)));
                            // Unlike the other fixed-offset cases, no label is added at highDate
                            // here, so the last mark is lowDate plus 11 months.
                            axis.CustomLabels.Add(new CustomAxisLabel(lowDate.AddMonths(11).ToShortDateString(), lowDate.AddMonths(11)));


                            ct = new ChartTitle();
                            ct.Antialiasing = false;
                            ct.Font = new Font(ct.Font.FontFamily, 10);
                            ct.Dock = ChartTitleDockStyle.Bottom;
                            // Date-only caption covering the whole year span.
                            ct.Text = lowDate.ToLongDateString() + " - " + highDate.ToLongDateString();

                            ct.TextColor = Color.Black;
                            chartControl1.Titles.Add(ct);

                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Only the exception message is kept. The exception type and stack trace are
                    // not passed on.
                    string errMsg = ex.Message;
                    // The error is recorded with the form and method names as context, then echoed
                    // through reportError with a method prefix. Labels and titles added before the
                    // exception stay on the chart, and the exception is not rethrown to the
                    // caller.
                    SysaTiaErrors.addError(new SysaTiaError("frmChart3", "putCustomLabels", errMsg));
                    reportError("putCustomLabels: " + errMsg);
                }
            }
            else
            {
                // The wrong-thread path is only logged and changes no labels or titles. A caller
                // on a worker thread has to marshal to the chart's thread itself for the update to
                // happen.
                reportError("putCustomLabels would have required an invoke");
            }

            // Reached after success, after a caught exception and after the wrong-thread branch
            // alike, so every "Entering" message above has a matching exit.
            reportError("Leaving putCustomLabels()");
        }


    }
}
