/*
 * Rebuilds the time-span chart and its data grid from the series currently marked visible. For
 * each visible name it looks up the matching data set and builds a table with createDataSource. It
 * binds that table to the name's _TV, _MN, _MX and _CN chart series and shows or hides each one by
 * the _showTV, _showMN, _showMX and _showCN flags. Along the way it keeps running value ranges for
 * three secondary Y axes, copies every row into one grid table, and tracks the smallest
 * integration unit and mode and the earliest timestamp. After the loop it binds the grid and
 * rebuilds the X axis range and custom labels, choosing a labelling scheme by that unit and mode
 * pair.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraCharts;

using pririVan;
using HazelnutLib2;

namespace DorveVio
{
	public partial class frmTimeSpanAnalysis: DevExpress.XtraBars.Ribbon.RibbonForm
	{
		private void refreshVisibleSeries()
		{
			// When _visibleSeries is null nothing is rebuilt, and the chart, grid and axis keep
			// their previous state.
			if(_visibleSeries != null)
			{
				// chartMaxRange ends as the largest point count over all visible series. The tt,
				// minmax and total pairs hold running ranges for the three secondary Y axes. They
				// start at zero and can only widen, so each range always includes zero.
				int chartMaxRange = 0;
				double ttMaxVal = 0.0, ttMinVal = 0.0;
				double minmaxMaxVal = 0.0, minmaxMinVal = 0.0;
                double totalMaxVal = 0.0, totalMinVal = 0.0;
                // The -1 values and the year 1700 mean "not set yet". The first series fills them,
                // and later series can only lower them. Unit and mode each become the smallest
                // value seen, and the date the earliest, each chosen independently of the others.
                int referenceIntegrationUnit = -1, referenceIntegrationMode = -1;
                DateTime referenceDate = new DateTime(1700, 1, 1);
                // One flat table gathers the rows of every visible series for gcData. Its column
                // order must match the ItemArray filled below.
                DataTable gridProxy = new DataTable();
                gridProxy.Columns.Add("RES_INDEX", typeof(long));
                gridProxy.Columns.Add("RES_TIMESPAN", typeof(string));
                gridProxy.Columns.Add("RES_TIMESTAMP", typeof(DateTime));
                gridProxy.Columns.Add("RES_VOLUMETRIC_FLOW_TOTAL", typeof(double));
                gridProxy.Columns.Add("RES_VOLUMETRIC_FLOW_MIN", typeof(double));
                gridProxy.Columns.Add("RES_VOLUMETRIC_FLOW_MAX", typeof(double));
                gridProxy.Columns.Add("RES_VOLUMETRIC_FLOW_TOTAL2", typeof(double));

                foreach(string serName in _visibleSeries.Keys)
				{
					// Each visible key must also exist in _dataSets. The four chart series for it
					// are found by the key plus a suffix.
					BasicTimeSpanDataSet dataSet = ((BasicTimeSpanDataSet)_dataSets[serName]);

					if(referenceIntegrationUnit == -1)
					{
						referenceIntegrationUnit = dataSet.IntegrationUnit;
					}
					else if(dataSet.IntegrationUnit < referenceIntegrationUnit)
					{
						referenceIntegrationUnit = dataSet.IntegrationUnit;
					}

					if(referenceIntegrationMode == -1)
					{
						referenceIntegrationMode = dataSet.IntegrationMode;
					}
					else if(dataSet.IntegrationMode < referenceIntegrationMode)
					{
						referenceIntegrationMode = dataSet.IntegrationMode;
					}

					if(referenceDate.Year == 1700)
					{
						referenceDate = dataSet.TimeStamp;
					}
					else if(dataSet.TimeStamp < referenceDate)
					{
						referenceDate = dataSet.TimeStamp;
					}

					Series ser = chartControl1.GetSeriesByName(serName + "_TV");
					// This one table is reused as DataSource for the _TV, _MN, _MX and _CN series
					// below, so it is built once per data set.
					DataTable dataSource = this.createDataSource(dataSet.TimeStamp, dataSet.IntegrationMode, dataSet.IntegrationUnit);
					ser.DataSource = dataSource;
					
					if(_showTV)
					{
						ser.Visible = true;
					}
					else
					{
						ser.Visible = false;
					}

					if(dataSource != null && dataSource.Rows.Count > 0)
					{
						// The last row's RES_INDEX is treated as the highest index. For example, a
						// last index of 23 gives 24 points, and the largest such count over all
						// series sets the X axis width.
						int currentMax =  Convert.ToInt32(dataSource.Rows[dataSource.Rows.Count - 1]["RES_INDEX"])+1;
						if(currentMax >= chartMaxRange)
						{
							chartMaxRange = currentMax;
						}

                        //MaxVal-MinVal calculation
						DataRow[] tmpRows = dataSource.Select("", "RES_VOLUMETRIC_FLOW_TOTAL DESC");
						// Sorting by RES_VOLUMETRIC_FLOW_TOTAL descending and then ascending, and
						// reading the first row each time, gives this table's max and min. Both
						// are folded into the running range across series.
						double currentMaxVal = 0.0, currentMinVal = 0.0;
						if(tmpRows.Length > 0)
						{
							currentMaxVal = Convert.ToDouble(tmpRows[0]["RES_VOLUMETRIC_FLOW_TOTAL"]);
							if(currentMaxVal > ttMaxVal)
							{
								ttMaxVal = currentMaxVal;
							}
						}

						tmpRows = dataSource.Select("", "RES_VOLUMETRIC_FLOW_TOTAL ASC");
						if(tmpRows.Length > 0)
						{
							currentMinVal = Convert.ToDouble(tmpRows[0]["RES_VOLUMETRIC_FLOW_TOTAL"]);
							if(currentMinVal < ttMinVal)
							{
								ttMinVal = currentMinVal;
							}
						}

						// If every value so far is zero the range would be empty, so it is widened
						// to -1.5..1.5. The check runs after each series. A later series raises
						// the upper bound only if its max is higher, and the -1.5 lower bound
						// stays unless a later minimum goes below it.
						if(ttMinVal == ttMaxVal && ttMaxVal == 0.0)
						{
							ttMinVal = -1.5;
							ttMaxVal = 1.5;
						}

						// Copies each row into the grid table and puts the data set's Caption into
						// RES_TIMESPAN, so rows from different series can be told apart.
						foreach(DataRow tmpRow in dataSource.Rows)
						{
							DataRow gridRow = gridProxy.NewRow();
							gridRow.ItemArray = new object[] {tmpRow["RES_INDEX"],
															  dataSet.Caption,
															  tmpRow["RES_TIMESTAMP"],
															  tmpRow["RES_VOLUMETRIC_FLOW_TOTAL"],
															  tmpRow["RES_VOLUMETRIC_FLOW_MIN"],
															  tmpRow["RES_VOLUMETRIC_FLOW_MAX"],
															  tmpRow["RES_VOLUMETRIC_FLOW_TOTAL2"]
			                                                  };
							gridProxy.Rows.Add(gridRow);
						}

						// The axis is rewritten on every pass with the running range, so after the
						// last series with data it covers all series processed. The cast requires
						// the diagram to be an XYDiagram.
						if(this.chartControl1.Diagram != null)
						{
							XYDiagram diag = (XYDiagram)this.chartControl1.Diagram;
							foreach(SecondaryAxisY secAxyCandidate in diag.SecondaryAxesY)
							{
								if(secAxyCandidate.Name == "SCALE_DEFAULT_VOLUMETRIC_FLOW")
								{
									if(_showTV)
									{
										// A nonzero minimum is scaled by 0.8 and a nonzero maximum
										// by 1.5, and zero bounds stay zero. For the all-zero
										// fallback of -1.5..1.5, the axis becomes -1.2..2.25.
										double newMinVal = ttMinVal;
										double newMaxVal = ttMaxVal;
										// The primary Y axis goes back to automatic range. Side
										// margins on this axis are turned off, so the padded
										// bounds set below are not widened further.
										diag.AxisY.WholeRange.Auto = true;
										secAxyCandidate.WholeRange.AutoSideMargins = false;
										secAxyCandidate.WholeRange.SideMarginsValue = 0.0;
										if(newMinVal != 0.0)
									    {
											newMinVal *= 0.8;
									    }

										if(newMaxVal != 0.0)
									    {
											newMaxVal *= 1.5;
									    }
										secAxyCandidate.WholeRange.SetMinMaxValues(newMinVal, newMaxVal);
										secAxyCandidate.WholeRange.AlwaysShowZeroLevel=false;
										// The title font is a clone of the legend font, so the
										// axis does not share the legend's Font object.
										secAxyCandidate.Title.Font = (Font)this.chartControl1.Legend.Font.Clone();
										secAxyCandidate.Visible = true;
									}
									else
									{
										secAxyCandidate.Visible = false;
									}
								}
							}
						}// diagram
					}//datasource

					// The _MN and _MX series share the SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX axis,
					// which stays visible while either flag is set.
					ser = chartControl1.GetSeriesByName(serName + "_MN");
					ser.DataSource = dataSource;
					if(_showMN)
					{
						ser.Visible = true;
					}
					else
					{
						ser.Visible = false;
					}

					ser = chartControl1.GetSeriesByName(serName + "_MX");
					ser.DataSource = dataSource;
					if(_showMX)
					{
						ser.Visible = true;
					}
					else
					{
						ser.Visible = false;
					}

					if(dataSource != null && dataSource.Rows.Count > 0)
					{
						double currentMaxVal = 0.0, currentMinVal = 0.0;
						// The min/max axis runs from the lowest RES_VOLUMETRIC_FLOW_MIN to the
						// highest RES_VOLUMETRIC_FLOW_MAX. It uses the same zero start, all-zero
						// fallback and padding as the total axis above.
						DataRow[] tmpRows = dataSource.Select("", "RES_VOLUMETRIC_FLOW_MAX DESC");
						if(tmpRows.Length > 0)
						{
							currentMaxVal = Convert.ToDouble(tmpRows[0]["RES_VOLUMETRIC_FLOW_MAX"]);
							if(currentMaxVal > minmaxMaxVal)
							{
								minmaxMaxVal = currentMaxVal;
							}
						}

						tmpRows = dataSource.Select("", "RES_VOLUMETRIC_FLOW_MIN ASC");
						if(tmpRows.Length > 0)
						{
							currentMinVal = Convert.ToDouble(tmpRows[0]["RES_VOLUMETRIC_FLOW_MIN"]);
							if(currentMinVal < minmaxMinVal)
							{
								minmaxMinVal = currentMinVal;
							}
						}

						if(minmaxMinVal == minmaxMaxVal && minmaxMaxVal == 0.0)
						{
							minmaxMinVal = -1.5;
							minmaxMaxVal = 1.5;
						}
						if(this.chartControl1.Diagram != null)
						{
							XYDiagram diag = (XYDiagram)this.chartControl1.Diagram;
							foreach(SecondaryAxisY secAxyCandidate in diag.SecondaryAxesY)
							{
								if(secAxyCandidate.Name == "SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX")
								{
									if(_showMN || _showMX)
									{
										double newMinVal = minmaxMinVal;
										double newMaxVal = minmaxMaxVal;
										diag.AxisY.WholeRange.Auto = true;
										secAxyCandidate.WholeRange.AutoSideMargins = false;
										secAxyCandidate.WholeRange.SideMarginsValue = 0.0;
										if(newMinVal != 0.0)
									    {
											newMinVal *= 0.8;
									    }

										if(newMaxVal != 0.0)
									    {
											newMaxVal *= 1.5;
									    }
										secAxyCandidate.WholeRange.SetMinMaxValues(newMinVal, newMaxVal);
										secAxyCandidate.WholeRange.AlwaysShowZeroLevel=false;
										secAxyCandidate.Title.Font = (Font)this.chartControl1.Legend.Font.Clone();
										secAxyCandidate.Visible = true;
									}
									else
									{
										secAxyCandidate.Visible = false;
									}
								}
							}
						}// diagram
					}//datasource

					// The _CN flag controls both this series and the
					// SCALE_DEFAULT_VOLUMETRIC_FLOW_TOTAL axis. That axis's range is built from
					// RES_VOLUMETRIC_FLOW_TOTAL2 the same way as the axes above.
					ser = chartControl1.GetSeriesByName(serName + "_CN");
					ser.DataSource = dataSource;
					if(_showCN)
					{
						ser.Visible = true;
					}
					else
					{
						ser.Visible = false;
					}

					if(dataSource != null && dataSource.Rows.Count > 0)
					{
						double currentMaxVal = 0.0, currentMinVal = 0.0;
						DataRow[] tmpRows = dataSource.Select("", "RES_VOLUMETRIC_FLOW_TOTAL2 DESC");
						if(tmpRows.Length > 0)
						{
							currentMaxVal = Convert.ToDouble(tmpRows[0]["RES_VOLUMETRIC_FLOW_TOTAL2"]);
							if(currentMaxVal > totalMaxVal)
							{
								totalMaxVal = currentMaxVal;
							}
						}

						tmpRows = dataSource.Select("", "RES_VOLUMETRIC_FLOW_TOTAL2 ASC");
						if(tmpRows.Length > 0)
						{
							currentMinVal = Convert.ToDouble(tmpRows[0]["RES_VOLUMETRIC_FLOW_TOTAL2"]);
							if(currentMinVal < totalMinVal)
							{
								totalMinVal = currentMinVal;
							}
						}

						if(totalMinVal == totalMaxVal && totalMaxVal == 0.0)
						{
							totalMinVal = -1.5;
							totalMaxVal = 1.5;
						}
						if(this.chartControl1.Diagram != null)
						{
							XYDiagram diag = (XYDiagram)this.chartControl1.Diagram;
							foreach(SecondaryAxisY secAxyCandidate in diag.SecondaryAxesY)
							{
								if(secAxyCandidate.Name == "SCALE_DEFAULT_VOLUMETRIC_FLOW_TOTAL")
								{
									if(_showCN)
									{
										double newMinVal = totalMinVal;
										double newMaxVal = totalMaxVal;
										diag.AxisY.WholeRange.Auto = true;
										secAxyCandidate.WholeRange.AutoSideMargins = false;
										secAxyCandidate.WholeRange.SideMarginsValue = 0.0;
										if(newMinVal != 0.0)
									    {
											newMinVal *= 0.8;
									    }

										if(newMaxVal != 0.0)
									    {
											newMaxVal *= 1.5;
									    }

										secAxyCandidate.WholeRange.SetMinMaxValues(newMinVal, newMaxVal);
										secAxyCandidate.WholeRange.AlwaysShowZeroLevel=false;
										secAxyCandidate.Title.Font = (Font)this.chartControl1.Legend.Font.Clone();
										secAxyCandidate.Visible = true;
									}
									else
									{
										secAxyCandidate.Visible = false;
									}
								}
							}
						}// diagram
					}//datasource
                }// series



				// The grid is bound only after the loop, so it holds the rows of every visible
				// series that had data.
				gcData.DataSource = gridProxy;

				// With no rows at all, one slot is kept so the default X range is -0.5..1.5
				// instead of collapsing.
				if(chartMaxRange == 0)
				{
					chartMaxRange = 1;
				}

				// Sets a default X range and clears the labels. The branches below override both
				// for the unit and mode pairs they handle. Any pair without a branch keeps this
				// default with no custom labels.
				_xAxis.WholeRange.MinValue = -0.5;
				_xAxis.WholeRange.MaxValue = chartMaxRange+0.50;
				_xAxis.CustomLabels.Clear();

				// Skipped when no series was processed, because the markers are then still unset.
				if(referenceIntegrationUnit != -1 && referenceDate.Year != 1700)
				{
					// In this unit, X positions are hour offsets from referenceDate.
					if(referenceIntegrationUnit == 0) //actual
					{
						if(referenceIntegrationMode == 0) //day
						{
							_xAxis.WholeRange.MinValue = -1;
							_xAxis.WholeRange.MaxValue = chartMaxRange+1;

							// Five labels go at hours 0, 6, 12, 18 and 24. The last one shows one
							// minute before the next midnight, so a reference of 00:00 ends with
							// 23:59 instead of 00:00.
							_xAxis.CustomLabels.Add(new CustomAxisLabel(referenceDate.ToShortTimeString(), 0.0));
							_xAxis.CustomLabels.Add(new CustomAxisLabel(referenceDate.AddHours(6).ToShortTimeString(), 6.0));
							_xAxis.CustomLabels.Add(new CustomAxisLabel(referenceDate.AddHours(12).ToShortTimeString(), 12.0));
							_xAxis.CustomLabels.Add(new CustomAxisLabel(referenceDate.AddHours(18).ToShortTimeString(), 18.0));
							_xAxis.CustomLabels.Add(new CustomAxisLabel(referenceDate.AddHours(24).AddMinutes(-1).ToShortTimeString(), 24.0));
						}
						else //full stepping through a week / month / quarter / year
						{
							// wholeRangeEnd is one second before the period after referenceDate
							// ends. chartRange is that span in hours, rounded by Convert.ToInt32.
							// A non-leap February starting at midnight gives 671.9997 hours, which
							// rounds to 672.
							DateTime dt = referenceDate;
							DateTime wholeRangeEnd = new DateTime(3000,1,1);
							int chartRange = chartMaxRange;

							if(referenceIntegrationMode == 1) //weekly
							{
								// The end is the week start of the date eight days ahead, less one
								// second.
								wholeRangeEnd = pririVan.Misc.getCalendarWeekStart(dt.AddDays(8)).AddSeconds(-1);
								chartRange = Convert.ToInt32(wholeRangeEnd.Subtract(dt).TotalHours);
								_xAxis.WholeRange.MinValue = -1;
								_xAxis.WholeRange.MaxValue = chartRange+0.5;
							}
							else if(referenceIntegrationMode == 2) //monthly
							{
								wholeRangeEnd = dt.AddMonths(1);
								wholeRangeEnd = wholeRangeEnd.AddSeconds(-1.0);
								chartRange = Convert.ToInt32(wholeRangeEnd.Subtract(dt).TotalHours);
								_xAxis.WholeRange.MinValue = -1;
								_xAxis.WholeRange.MaxValue = chartRange+0.5;
							}
							else if(referenceIntegrationMode == 3) //quarterly
							{
								// The end is the quarter start of the date 100 days after the
								// reference date, less one second.
								wholeRangeEnd = pririVan.Misc.getQuarterStart(dt.AddDays(100));
								wholeRangeEnd = wholeRangeEnd.AddSeconds(-1.0);
								chartRange = Convert.ToInt32(wholeRangeEnd.Subtract(dt).TotalHours);
								_xAxis.WholeRange.MinValue = -1;
								_xAxis.WholeRange.MaxValue = chartRange+0.5;
							}
							else if(referenceIntegrationMode == 4) //yearly
							{
								wholeRangeEnd = dt.AddYears(1);
								wholeRangeEnd = wholeRangeEnd.AddSeconds(-1.0);
								chartRange = Convert.ToInt32(wholeRangeEnd.Subtract(dt).TotalHours);
								_xAxis.WholeRange.MinValue = -1;
								_xAxis.WholeRange.MaxValue = chartRange+0.5;
							}
							else
							{
								// Any other mode spans chartMaxRange hours and keeps the default
								// upper bound of chartMaxRange+0.5.
								wholeRangeEnd = dt.AddHours(chartMaxRange);
								_xAxis.WholeRange.MinValue = -1;
								chartRange = Convert.ToInt32(wholeRangeEnd.Subtract(dt).TotalHours);
							}

                            // The label step is a fifth of the range in hours, at least 1. For 672
                            // hours the step is 134, which gives labels at 0, 134, 268, 402, 536
                            // and 670.
                            int chartReduction = chartRange / 5;

							if(chartReduction < 1)
							{
								chartReduction = 1;
							}

							for(int i = 0; i<=chartRange; i+=chartReduction)
							{
								DateTime currentTimeStamp = dt.AddHours(i);

								// Each label shows the day number counted from referenceDate plus
								// the clock time. Hour 134 from midnight reads as day 6 at 14:00.
								if(currentTimeStamp <= wholeRangeEnd)
								{
									TimeSpan tsDiff = currentTimeStamp.Subtract(referenceDate);
									_xAxis.CustomLabels.Add(new CustomAxisLabel((tsDiff.Days+1)+". "+
									                                          Utils.getLocalizedString("DAY")+", "+
                                                                              currentTimeStamp.ToShortTimeString(), (double)i));
								}
							}
							// An empty label at chartRange marks the end of the range without
							// text.
							_xAxis.CustomLabels.Add(new CustomAxisLabel("", (double)chartRange));
						}
					}
					else if(referenceIntegrationUnit == 1) //days
					{
						if(referenceIntegrationMode == 0) //actual
						{
							// A single value is drawn as one centred point on a -2..2 range. In
							// this unit, X positions are days.
							_xAxis.WholeRange.MinValue = -2;
							_xAxis.WholeRange.MaxValue = 2;
							_xAxis.CustomLabels.Add(new CustomAxisLabel(referenceDate.ToLongDateString(), 0.0));
						}
						else if(referenceIntegrationMode == 1) //calendar week
						{
                            // Positions 0 to 6 are labelled Monday to Sunday with the current
                            // culture's abbreviations, always starting on Monday.
                            _xAxis.WholeRange.SetMinMaxValues(-0.5, 6+0.50);

							_xAxis.CustomLabels.Add(new CustomAxisLabel(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Monday), 0.0));
							_xAxis.CustomLabels.Add(new CustomAxisLabel(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Tuesday), 1.0));
							_xAxis.CustomLabels.Add(new CustomAxisLabel(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Wednesday), 2.0));
							_xAxis.CustomLabels.Add(new CustomAxisLabel(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Thursday), 3.0));
							_xAxis.CustomLabels.Add(new CustomAxisLabel(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Friday), 4.0));
							_xAxis.CustomLabels.Add(new CustomAxisLabel(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Saturday), 5.0));
							_xAxis.CustomLabels.Add(new CustomAxisLabel(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Sunday), 6.0));
						}
						else if(referenceIntegrationMode == 2) //monthly
						{
							// The range is the length of the reference month. The loop walks day
							// by day from referenceDate through the same day one month later,
							// inclusive, with i as the day offset. Each Monday is labelled with
							// its week number counted from referenceDate.
							int daysInMonth = System.DateTime.DaysInMonth(referenceDate.Year, referenceDate.Month);
							int i = 0;
							_xAxis.WholeRange.MinValue = -0.5;
							_xAxis.WholeRange.MaxValue = daysInMonth+0.50;

							for(DateTime dt=referenceDate; dt<=referenceDate.AddMonths(1); dt=dt.AddDays(1))
							{
								if(dt.DayOfWeek == DayOfWeek.Monday)
								{
									int weekNumber = pririVan.Misc.CalculateWeekDifference(referenceDate, dt);
									_xAxis.CustomLabels.Add(new CustomAxisLabel((weekNumber+1).ToString()+". "+Utils.getLocalizedString("WEEK"), (double)i));
								}

								i++;
							}
						}
						else if(referenceIntegrationMode == 3) //quarterly
						{
							DateTime start = referenceDate;
							DateTime end = pririVan.Misc.getQuarterStart(start.AddDays(100));
							end = end.AddSeconds(-1);
							int dayDiff = Convert.ToInt32(end.Subtract(start).TotalDays);
							int i = 0;
							_xAxis.WholeRange.MinValue = -0.5;
							_xAxis.WholeRange.MaxValue = dayDiff+0.50;

							int mondays = 0;

							for(DateTime dt=referenceDate; dt<=end; dt=dt.AddDays(1))
							{
								// Day 0 is never labelled. After it, only the first, third, fifth
								// and later odd-numbered Mondays get a week label, which halves
								// the labels over a quarter.
								if(i != 0 && dt.DayOfWeek == DayOfWeek.Monday)
								{
									mondays++;

									if((mondays-1)%2 == 0)
									{
										int weekNumber = pririVan.Misc.CalculateWeekDifference(referenceDate, dt);
										_xAxis.CustomLabels.Add(new CustomAxisLabel((weekNumber+1).ToString()+". "+Utils.getLocalizedString("WEEK"), (double)i));
									}
								}

								i++;
							}
						}
						else if(referenceIntegrationMode == 4) //yearly
						{
							DateTime start = referenceDate;
							DateTime end = referenceDate.AddYears(1);
							end = end.AddSeconds(-1);
							int dayDiff = Convert.ToInt32(end.Subtract(start).TotalDays);
							_xAxis.WholeRange.MinValue = -.5;
							_xAxis.WholeRange.MaxValue = dayDiff;

							int i = 0;
							// previous starts one month earlier, so the first day always counts as
							// a month change and gets a label.
							DateTime previous = referenceDate.AddMonths(-1);

							for(DateTime dt=start; dt<=end; dt=dt.AddDays(1))
							{
								if(dt.Month != previous.Month)
								{
									int monthNumber = pririVan.Misc.CalculateMonthDifference(referenceDate, dt);

									// A month difference of -1 is shown as month 1.
									if(monthNumber == -1)
									{
										monthNumber = 0;
									}

									int dayNumber = Convert.ToInt32(dt.Subtract(referenceDate).TotalDays);
									// Each month change gets a two-line label: the month number,
									// then the day number counted from referenceDate, placed at
									// day offset i.
									_xAxis.CustomLabels.Add(new CustomAxisLabel((monthNumber+1).ToString()+". "+
									                                          Utils.getLocalizedString("MONTH")+"\r\n"+
									                                          (dayNumber+1).ToString()+". "+
									                                          Utils.getLocalizedString("DAY"), (double)i));
								}

								previous = dt;
								i++;
							}

							// After the loop, i equals the number of days walked, so this empty
							// label closes the year.
							_xAxis.CustomLabels.Add(new CustomAxisLabel("", (double)i));
						}
						else if(referenceIntegrationMode == 5) //arbitrary range
						{
							// The range is chartMaxRange days from the start of the reference day,
							// at least 1. The label step is dayDiff/8, or 1 when there are fewer
							// than 8 days, so 20 days give a step of 2. Positions whose date
							// passes end, one second before the range closes, get no label.
							DateTime referenceDateTrimmed = pririVan.Misc.getDayStart(referenceDate);
							DateTime end = referenceDateTrimmed.AddDays(chartMaxRange);
							int dayDiff = Convert.ToInt32(end.Subtract(referenceDateTrimmed).TotalDays);
							end = end.AddSeconds(-1);

							if(dayDiff == 0)
							{
								dayDiff = 1;
							}

							int labels = 8;

							if(dayDiff < labels)
							{
								labels = dayDiff;
							}

							int nthDay = dayDiff/labels;

							DateTime currentDateTime = referenceDate;

							// A one-day range is shown as a single centred point.
							if(dayDiff == 1)
							{
								_xAxis.WholeRange.MinValue = -2;
								_xAxis.WholeRange.MaxValue = 2;
								_xAxis.CustomLabels.Add(new CustomAxisLabel("1. "+Utils.getLocalizedString("DAY"), 0.0));
							}
							else
							{
								_xAxis.WholeRange.MinValue = -0.5;
								_xAxis.WholeRange.MaxValue = dayDiff+0.50;

								for(int i=0; i<=dayDiff; i+=nthDay)
								{
									currentDateTime = referenceDate.AddDays(i);

									if(currentDateTime <= end)
									{
										int dayNumber = Convert.ToInt32(currentDateTime.Subtract(referenceDate).TotalDays)+1;
										_xAxis.CustomLabels.Add(new CustomAxisLabel(dayNumber.ToString()+". "+
										                                          Utils.getLocalizedString("DAY"), (double)i));
									}
								}


								_xAxis.CustomLabels.Add(new CustomAxisLabel("", (double)dayDiff));
							}
						}
					}
					else if(referenceIntegrationUnit == 2) //months
					{
						if(referenceIntegrationMode > 0) //full month
						{
							// start and end first span the reference month, with end one second
							// before the next month. The quarterly and yearly branches replace
							// end, and the arbitrary branch replaces both.
							DateTime start = pririVan.Misc.getMonthStart(referenceDate);
							DateTime end = pririVan.Misc.getMonthStart(referenceDate).AddMonths(1);
							end = end.AddSeconds(-1);

							if(referenceIntegrationMode == 1) //calendar week
							{
								_xAxis.WholeRange.MinValue = -2;
								_xAxis.WholeRange.MaxValue = 2;
								_xAxis.CustomLabels.Add(new CustomAxisLabel("1. "+Utils.getLocalizedString("CALENDAR_WEEK_ABR"), 0.0));
							}
							else if(referenceIntegrationMode == 2) //weekly
							{
								int weekDiff = pririVan.Misc.CalculateWeekDifference(start, end);
								int j = 0;
								_xAxis.WholeRange.MinValue = -.5;
								_xAxis.WholeRange.MaxValue = weekDiff+0.50;

								// Starting seven days back makes the first day look like a new
								// week, so week 1 always gets a label.
								DateTime compareDate = referenceDate.AddDays(-7);
								pririVan.Misc.getCalendarWeek(compareDate);

								// j counts week changes and serves as both the label number minus
								// one and the X position. The walk starts at referenceDate, not at
								// start, so only weeks from the reference date on are labelled.
								for(DateTime dt=referenceDate; dt <= end; dt=dt.AddDays(1))
								{
									if(pririVan.Misc.getCalendarWeek(dt).Week != pririVan.Misc.getCalendarWeek(compareDate).Week)
									{
										_xAxis.CustomLabels.Add(new CustomAxisLabel((j+1).ToString()+". "+Utils.getLocalizedString("CALENDAR_WEEK_ABR"), (double)j));
										j++;
									}

									compareDate = dt;
								}

								// An empty label at weekDiff closes the range.
								_xAxis.CustomLabels.Add(new CustomAxisLabel("", (double)weekDiff));
							}
							else if(referenceIntegrationMode == 3) //quarterly
							{
								// The end is the quarter start found four months after
								// referenceDate, less one second.
								end = pririVan.Misc.getQuarterStart(referenceDate.AddMonths(4));
								end = end.AddSeconds(-1);
								int weekDiff = pririVan.Misc.CalculateWeekDifference(start, end);
								_xAxis.WholeRange.MinValue = -0.5;
								_xAxis.WholeRange.MaxValue = weekDiff+0.50;

								int j = 0;

								// j counts the Mondays passed since start and serves as the week
								// position. Even positions get a label.
								for(DateTime dt=start; dt <= end; dt=dt.AddDays(1))
								{
									if(dt.DayOfWeek == DayOfWeek.Monday)
									{
										j++;
									}

									if(j%2 == 0)
									{
										_xAxis.CustomLabels.Add(new CustomAxisLabel((j+1).ToString()+". "+Utils.getLocalizedString("CALENDAR_WEEK_ABR"), (double)j));
									}
								}

								_xAxis.CustomLabels.Add(new CustomAxisLabel("", (double)j));
							}
							else if(referenceIntegrationMode == 4) //yearly
							{
								end = pririVan.Misc.getMonthStart(referenceDate);
								end = end.AddYears(1);
								end = end.AddSeconds(-1);
								int weekDiff = pririVan.Misc.CalculateWeekDifference(start, end);
								_xAxis.WholeRange.MinValue = -1;
								_xAxis.WholeRange.MaxValue = weekDiff+1;

								int j= 0;
								DateTime current = start;
								// currentQuarter starts in the year 1700, so the first day's
								// quarter start differs and that day gets a label. After the first
								// pass it holds the previous day.
								DateTime currentQuarter = new DateTime(1700,1,1);

								while(current < end)
								{
									// A label is placed at week index j on each day whose quarter
									// start differs from the previous day's. j rises whenever two
									// consecutive days have different week starts, so each label
									// sits at the week in which a quarter begins.
									if(pririVan.Misc.getQuarterStart(current) != pririVan.Misc.getQuarterStart(currentQuarter) || current==end)
									{
										_xAxis.CustomLabels.Add(new CustomAxisLabel((j+1).ToString()+". "+Utils.getLocalizedString("CALENDAR_WEEK_ABR"), (double)j));
									}

									currentQuarter = current;
									current = current.AddDays(1);

									if(pririVan.Misc.getCalendarWeekStart(currentQuarter) != pririVan.Misc.getCalendarWeekStart(current))
									{
										j++;
									}
								}

								// A final label at the last week index closes the year.
								_xAxis.CustomLabels.Add(new CustomAxisLabel((j+1).ToString()+". "+Utils.getLocalizedString("CALENDAR_WEEK_ABR"), (double)j));
							}
							else if(referenceIntegrationMode == 5) //arbitrary range
							{
								// The range runs from the week start of referenceDate over
								// chartMaxRange weeks. The step is weekDiff/8, or 1 below 8 weeks,
								// so 20 weeks give a step of 2. A single week is shown as one
								// centred point.
								start = pririVan.Misc.getCalendarWeekStart(referenceDate);
								end = pririVan.Misc.getCalendarWeekStart(start.AddDays(chartMaxRange*7));
								end = end.AddSeconds(-1);
								int weekDiff = pririVan.Misc.CalculateWeekDifference(start, end);

								if(weekDiff == 0)
								{
									weekDiff = 1;
								}

								int labels = 8;

								if(weekDiff < labels)
								{
									labels = weekDiff;
								}

								int nthWeek = weekDiff/labels;

								DateTime currentDateTime = referenceDate;

								if(weekDiff == 1)
								{
									_xAxis.WholeRange.MinValue = -2;
									_xAxis.WholeRange.MaxValue = 2;
									_xAxis.CustomLabels.Add(new CustomAxisLabel("1. "+Utils.getLocalizedString("CALENDAR_WEEK_ABR"), 0.0));
								}
								else
								{
									_xAxis.WholeRange.MinValue = -1;
									_xAxis.WholeRange.MaxValue = weekDiff+1;

									// Each position is checked against end by adding whole weeks
									// to referenceDate.
									for(int i=0; i<=weekDiff; i+=nthWeek)
									{
										currentDateTime = referenceDate.AddDays(i*7);

										if(currentDateTime <= end)
										{
											_xAxis.CustomLabels.Add(new CustomAxisLabel((i+1)+". "+Utils.getLocalizedString("CALENDAR_WEEK_ABR"), (double)i));
										}
									}
								}
							}
						}
					}
					else if(referenceIntegrationUnit == 3) //quarter
					{
						if(referenceIntegrationMode == 2) //month
						{
							_xAxis.WholeRange.MinValue = -2;
							_xAxis.WholeRange.MaxValue = 2;
							_xAxis.CustomLabels.Add(new CustomAxisLabel("1. "+Utils.getLocalizedString("MONTH"), 0.0));
						}
						else if(referenceIntegrationMode == 3) //quarterly
						{
							// The range runs from referenceDate to one second before three months
							// after its month start. A label goes on each day whose month differs
							// from the previous day's. A reference of April 1 gives labels at 0, 1
							// and 2 for April, May and June; a mid-month start gets no label for
							// its own month.
							DateTime start = referenceDate;
							DateTime end = pririVan.Misc.getMonthStart(referenceDate).AddMonths(3);
							end = end.AddSeconds(-1);
							int monthDiff = pririVan.Misc.CalculateMonthDifference(start, end);
							_xAxis.WholeRange.MinValue = -0.5;
							_xAxis.WholeRange.MaxValue = monthDiff+0.50;

							int j = 0;

							for(DateTime dt=start; dt<end; dt=dt.AddDays(1))
							{
								if(dt.Month != dt.AddDays(-1).Month)
								{
									_xAxis.CustomLabels.Add(new CustomAxisLabel((j+1).ToString()+". "+Utils.getLocalizedString("MONTH"), (double)j));
									j++;
								}
							}
						}
						else if(referenceIntegrationMode == 4) //yearly
						{
							DateTime start = referenceDate;
							DateTime end = pririVan.Misc.getMonthStart(referenceDate).AddYears(1);
							end = end.AddSeconds(-1);
							int monthDiff = pririVan.Misc.CalculateMonthDifference(start, end);
							_xAxis.WholeRange.MinValue = -0.5;
							_xAxis.WholeRange.MaxValue = monthDiff+0.50;

							int j = 0;

							// Every month change advances j, but only odd calendar months
							// (January, March and so on) are labelled, so a label appears every
							// second month.
							for(DateTime dt=start; dt<end; dt=dt.AddDays(1))
							{
								if(dt.Month != dt.AddDays(-1).Month)
								{
									if(dt.Month == 1 || (dt.Month-1)%2 == 0)
									{
										_xAxis.CustomLabels.Add(new CustomAxisLabel((j+1).ToString()+". "+Utils.getLocalizedString("MONTH"), (double)j));
									}

									j++;
								}
							}

							_xAxis.CustomLabels.Add(new CustomAxisLabel("", (double)monthDiff));
						}
						else if(referenceIntegrationMode == 5) //arbitrary
						{
							// The range covers chartMaxRange months from the reference month
							// start. The step is monthDiff/8, or 1 below 8 months, and each
							// position is checked by adding whole months to referenceDate.
							DateTime start = pririVan.Misc.getMonthStart(referenceDate);
							DateTime end = start.AddMonths(chartMaxRange);
							int monthDiff = pririVan.Misc.CalculateMonthDifference(start, end);
							end = end.AddSeconds(-1);

							if(monthDiff == 0)
							{
								monthDiff = 1;
							}

							int labels = 8;

							if(monthDiff < labels)
							{
								labels = monthDiff;
							}

							int nthMonth = monthDiff/labels;

							DateTime currentDateTime = referenceDate;

							if(monthDiff == 1)
							{
								_xAxis.WholeRange.MinValue = -2;
								_xAxis.WholeRange.MaxValue = 2;
								_xAxis.CustomLabels.Add(new CustomAxisLabel("1. "+Utils.getLocalizedString("MONTH"), 0.0));
							}
							else
							{
								_xAxis.WholeRange.MinValue = -0.5;
								_xAxis.WholeRange.MaxValue = monthDiff+0.50;

								for(int i=0; i<=monthDiff; i+=nthMonth)
								{
									currentDateTime = referenceDate.AddMonths(i);

									if(currentDateTime <= end)
									{
										_xAxis.CustomLabels.Add(new CustomAxisLabel((i+1).ToString()+". "+Utils.getLocalizedString("MONTH"), (double)i));
									}
								}

								_xAxis.CustomLabels.Add(new CustomAxisLabel("", (double)monthDiff));
							}
						}
					}
					else if(referenceIntegrationUnit == 4) //year
					{
						if(referenceIntegrationMode == 3) //quarter
						{
							_xAxis.WholeRange.MinValue = -2;
							_xAxis.WholeRange.MaxValue = 2;
							_xAxis.CustomLabels.Add(new CustomAxisLabel("1. "+Utils.getLocalizedString("QUARTER"), 0.0));
						}
						else if(referenceIntegrationMode == 4) //year
						{
							// The range runs from referenceDate to one second before the start of
							// the next year. prevDT starts one day earlier, so the first day is
							// labelled only if getQuarterStart gives a different value for the day
							// before.
							DateTime start = referenceDate;
							DateTime end = pririVan.Misc.getYearStart(referenceDate).AddYears(1);
							end = end.AddSeconds(-1);
							int quarterDiff = pririVan.Misc.CalculateQuarterDifference(start, end);
							_xAxis.WholeRange.MinValue = -0.5;
							_xAxis.WholeRange.MaxValue = quarterDiff+0.50;

							int j = 0;

							DateTime currentDT = start;
							DateTime prevDT = currentDT.AddDays(-1);

							while(currentDT < end)
							{
								if(pririVan.Misc.getQuarterStart(currentDT) != pririVan.Misc.getQuarterStart(prevDT))
								{
									_xAxis.CustomLabels.Add(new CustomAxisLabel((j+1).ToString()+". "+Utils.getLocalizedString("QUARTER"), (double)j));
									j++;
								}

								prevDT = currentDT;
								currentDT = currentDT.AddDays(1);
							}
						}
						else //arbitrary
						{
							// The range covers chartMaxRange quarters of three months each from
							// the reference quarter start. It is walked day by day with a label at
							// each quarter change. The closing empty label sits at the range's
							// upper bound, chartMaxRange.
							DateTime start = pririVan.Misc.getQuarterStart(referenceDate);
							DateTime end = start.AddMonths(chartMaxRange*3);
							end = end.AddSeconds(-1);

							_xAxis.WholeRange.MinValue = -0.5;
							_xAxis.WholeRange.MaxValue = chartMaxRange;

							int j = 0;

							DateTime currentDT = start;
							DateTime prevDT = currentDT.AddDays(-1);

							while(currentDT <= end)
							{
								if(pririVan.Misc.getQuarterStart(currentDT) != pririVan.Misc.getQuarterStart(prevDT))
								{
									_xAxis.CustomLabels.Add(new CustomAxisLabel((j+1).ToString()+". "+Utils.getLocalizedString("QUARTER"), (double)j));
									j++;
								}

								prevDT = currentDT;
								currentDT = currentDT.AddDays(1);
							}

							_xAxis.CustomLabels.Add(new CustomAxisLabel("", Convert.ToDouble(_xAxis.WholeRange.MaxValue)));
						}
					}
					else if(referenceIntegrationUnit == 5) //arbitrary
					{
						if(referenceIntegrationMode == 4) // year
						{
							_xAxis.WholeRange.MinValue = -2;
							_xAxis.WholeRange.MaxValue = 2;
							_xAxis.CustomLabels.Add(new CustomAxisLabel("1. "+Utils.getLocalizedString("YEAR"), 0.0));
						}
						else
						{
							// The range covers chartMaxRange years from the reference year start.
							// end is not reduced by a second and the loop includes it, so the day
							// at end is also checked and can add a label at position
							// chartMaxRange.
							DateTime start = pririVan.Misc.getYearStart(referenceDate);
							DateTime end = start.AddYears(chartMaxRange);
							_xAxis.WholeRange.MinValue = -0.5;
							_xAxis.WholeRange.MaxValue = chartMaxRange;

							int j = 0;

							DateTime currentDT = start;
							DateTime prevDT = currentDT.AddDays(-1);

							while(currentDT <= end)
							{
								if(pririVan.Misc.getYearStart(currentDT) != pririVan.Misc.getYearStart(prevDT))
								{
									_xAxis.CustomLabels.Add(new CustomAxisLabel((j+1).ToString()+". "+Utils.getLocalizedString("YEAR"), (double)j));
									j++;
								}

								prevDT = currentDT;
								currentDT = currentDT.AddDays(1);
							}
						}
					}
				}
			}
		}
	}
}
