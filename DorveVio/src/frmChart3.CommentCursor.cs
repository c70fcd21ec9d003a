/*
 * Handles the cursor line, comment selection, view history and date navigation on the chart's
 * SwiftPlotDiagram. Mouse-up events, and mouse-move events with the left button held, run
 * updateCommentCursor. It puts a ConstantLine cursor at the pointer's date, adds to each visible
 * series' legend the value of the row nearest that date, marks the comment line found within half
 * a time unit with [*], and sets the comment commands to match. Jump dialogs, the resolution menu
 * items and the public jumpToTargetDate overloads all end in jumpToTargetDateInternal, which
 * leaves auto mode and sets tbcTrack to an offset in seconds from _minDate. Dialog jumps first
 * record the view through saveHistory; restoreHistory replays the entry at _historyPosition, and
 * toggleHistoryButtons enables Back and Forward from those fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DorveVio {
  public partial class frmChart3 : DevExpress.XtraBars.Ribbon.RibbonForm {

    /// <summary>
    /// Refreshes the cursor line, the legend values of visible series and the selected comment line
    /// for the pointer position in e, then sets the comment commands. mouseMove marks calls from
    /// pointer movement; useCursorLine reads the date from the existing cursorLine instead of the
    /// pointer.
    /// </summary>
    private void updateCommentCursor(object sender, MouseEventArgs e, bool mouseMove, bool useCursorLine) {
      reportError("Entering updateCommentCursor()");

      try {
        // Work is done when the caller asks to reuse an existing cursor line, or when the left
        // button is pressed; both handlers here pass useCursorLine false, so they act only with
        // the left button.
        if (useCursorLine && cursorLine != null || e.Button == System.Windows.Forms.MouseButtons.Left) {
          if (chartControl1.Diagram != null && chartControl1.Diagram.GetType() == typeof(DevExpress.XtraCharts.SwiftPlotDiagram) && e != null) {
            DevExpress.XtraCharts.SwiftPlotDiagram diagram;
            DevExpress.XtraCharts.ChartHitInfo hi;
            diagram = (DevExpress.XtraCharts.SwiftPlotDiagram)chartControl1.Diagram;
            // The hit info rules out the legend; the test that follows lets a mouse-move call
            // through only while the X axis visual range equals its whole range at both ends,
            // while clicks (mouseMove false) pass at any zoom.
            hi = this.chartControl1.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));                     

            //Show cursor only when not inside legend and inside plot
            if (hi.InLegend == false && (!(Convert.ToDateTime(diagram.AxisX.VisualRange.MinValue) != Convert.ToDateTime(diagram.AxisX.WholeRange.MinValue) || Convert.ToDateTime(diagram.AxisX.VisualRange.MaxValue) != Convert.ToDateTime(diagram.AxisX.WholeRange.MaxValue)) || mouseMove==false)) {
              DateTime td;
              // 1700-01-01 acts as the "no date" marker; only a date with a year after 1700 passes
              // the check further down.
              td = new DateTime(1700, 1, 1);

              //If mouse over chart then we want to
              // create a new cursor command line and
              // update all curves that are visible in their
              // visible range to show the entry the cursor
              // will jump to.
              if (useCursorLine == false) {
                // The old cursor line is taken off the axis before a new one is built from the
                // pointer, so this path never leaves two cursor lines.
                if (cursorLine != null && diagram.AxisX.ConstantLines.Contains(cursorLine)) {
                  diagram.AxisX.ConstantLines.Remove(cursorLine);
                }

                //Get cursor date
                DevExpress.XtraCharts.DiagramCoordinates d2d = ((DevExpress.XtraCharts.XYDiagram2D)((DevExpress.XtraCharts.SwiftPlotDiagram)chartControl1.Diagram)).PointToDiagram(new Point(e.X, e.Y));
                // PointToDiagram turns the pixel into an axis date; it is also kept in
                // _mouseOverTooltipArgument, which tmiJumpToDate_Click uses as the dialog's start
                // date.
                td = d2d.DateTimeArgument;
                _mouseOverTooltipArgument = td;
              } else {
                //Some other method just wants all visible curves to be updated, we can
                //look at that date
                td = Convert.ToDateTime(cursorLine.AxisValue);
              }


              //Get date from mouse
              if (td.Year > 1700) {
                if (useCursorLine == false) {
                  //Don't do this when the date is updated from the comments
                  //otherwise we'll get two cursor lines!
                  cursorLine = new DevExpress.XtraCharts.ConstantLine();
                  cursorLine.AxisValue = td;
                  // Title shows the short date, long time and, in brackets, the localized week
                  // prefix with calendar week and week-year.
                  cursorLine.Title.Text = td.ToShortDateString() + " " + td.ToLongTimeString() + " (" + HazelnutLib2.Utils.getLocalizedString("CALENDAR_WEEK_ABR") + pririVan.Misc.getCalendarWeek(td).Week.ToString() + "/" + pririVan.Misc.getCalendarWeek(td).Year.ToString() + ")";
                  cursorLine.ShowInLegend = false;
                  cursorLine.LegendText = "Cursor";
                  cursorLine.Title.Alignment = DevExpress.XtraCharts.ConstantLineTitleAlignment.Far;
                  diagram.AxisX.ConstantLines.Add(cursorLine);
                }

                //Set date+-Halftimemode diff as max. search date
                double halfTimeMode;
                // Half the selected time-mode difference, used as seconds on each side of td: with
                // a difference of 3600, rows between td-1800 s and td+1800 s qualify.
                halfTimeMode = (double)(getSelectedTimeModeDiff() / 2);

                //Update all datasets that are visible
                foreach (string s in _visibleSeriesIDs.Keys) {
                  // Keys ending in _HI or _LO are companion series and are skipped; only main
                  // series get a legend value.
                  if (s.EndsWith("_HI") == false && s.EndsWith("_LO") == false) {
                    // GetType() equality requires exactly these types, so derived series or view
                    // types are ignored.
                    if (_visibleSeries[s] != null && _visibleSeries[s].GetType() == typeof(DevExpress.XtraCharts.Series)) {
                      DevExpress.XtraCharts.Series serie;
                      serie = (DevExpress.XtraCharts.Series)_visibleSeries[s];

                      if (serie.View != null && serie.View.GetType() == typeof(DevExpress.XtraCharts.SwiftPlotSeriesView) && serie.Visible) {
                        string name;
                        name = serie.Name;
                        if (serie.Name.EndsWith("_HI") || serie.Name.EndsWith("_LO")) {
                          // Removes the three-character _HI or _LO suffix so the name matches its
                          // key in _dataSets.
                          name = name.Substring(0, name.Length - 3);
                        }
                        if (_dataSets.ContainsKey(name)) {
                          HazelnutLib2.BasicDataChartSet ds;
                          // The legend text is set back to the dataset caption on every call, so
                          // the date and value added for an earlier cursor position are dropped.
                          ds = (HazelnutLib2.BasicDataChartSet)_dataSets[name];

                          //*** Retrieve correct dataset series name and legendtext from output table
                          serie.LegendText = ds.getCaption(true);

                          if (serie.DataSource != null && serie.DataSource.GetType() == typeof(DataTable)) {
                            DataTable dt;

                            dt = (DataTable)serie.DataSource;
                            // The filters name table columns, so a table without columns skips the
                            // row lookup; only the empty-table marker below then applies.
                            if (dt.Columns.Count > 0) {
                              // Dates are written with the invariant culture between # delimiters,
                              // the date literal form DataTable.Select expects, so the filter does
                              // not depend on the user's locale.
                              DataRow[] drs;

                              //Select exact row
                              drs = dt.Select("HDP_TIMESTAMP=#" + td.ToString(System.Globalization.CultureInfo.InvariantCulture) + "#");

                              // No row has exactly td: fall back to the td±halfTimeMode window
                              // sorted newest first, so drs[0] is the latest row in the window.
                              if (drs.Length == 0) {
                                //Select time range
                                drs = dt.Select("HDP_TIMESTAMP>=#" + td.AddSeconds(halfTimeMode * -1).ToString(System.Globalization.CultureInfo.InvariantCulture) + "# AND HDP_TIMESTAMP<=#" + td.AddSeconds(halfTimeMode).ToString(System.Globalization.CultureInfo.InvariantCulture) + "#", "HDP_TIMESTAMP DESC");
                              }

                              if (drs.Length > 0) {
                                // Adds the matched row's timestamp and, on a new line, its
                                // HDP_SIGNAL_VALUE_AVG with two decimals.
                                serie.LegendText = serie.LegendText + " " + Convert.ToDateTime(drs[0]["HDP_TIMESTAMP"]).ToShortDateString() + " " + Convert.ToDateTime(drs[0]["HDP_TIMESTAMP"]).ToLongTimeString() + "\r\n" + Convert.ToDouble(drs[0]["HDP_SIGNAL_VALUE_AVG"]).ToString("N2");
                              }


                              //Prepend to series name that there are no values for given date
                              if (dt.Rows.Count == 1) {
                                // A table with exactly one row gets the [¹] marker and an empty
                                // one gets [°]; the StartsWith checks stop a marker from being
                                // added twice.
                                if (serie.LegendText.StartsWith("[¹]") == false) {
                                  serie.LegendText = "[¹] " + serie.LegendText;
                                }
                              } else if (dt.Rows.Count == 0) {
                                if (serie.LegendText.StartsWith("[°]") == false) {
                                  serie.LegendText = "[°] " + serie.LegendText;
                                }
                              }
                            }

                            // Repeats the empty-table marker outside the column check so tables
                            // with no columns are marked too; StartsWith avoids a second [°] when
                            // both paths run.
                            if (dt.Rows.Count == 0) {
                              if (serie.LegendText.StartsWith("[°]") == false) {
                                serie.LegendText = "[°] " + serie.LegendText;
                              }
                            }
                          }
                        }
                      }
                    }
                  }
                }

                //Comments
                try {
                  // More than one constant line is taken to mean comment lines exist besides the
                  // cursor line; with one or none, selectedLine keeps its state.
                  if (diagram.AxisX.ConstantLines.Count > 1) {
                    //We have comments on this chart.
                    //Check if the current crosshair intersects with one of them
                    if (_commentTable != null && _commentTable.Rows.Count > 0) {
                      DataRow[] drs;

                      // Comments use the same td±halfTimeMode window; with several in range the
                      // DESC sort makes drs[0] the newest.
                      drs = _commentTable.Select("CMT_TIMESTAMP>=#" + td.AddSeconds(halfTimeMode * -1).ToString(System.Globalization.CultureInfo.InvariantCulture) + "# AND CMT_TIMESTAMP<=#" + td.AddSeconds(halfTimeMode).ToString(System.Globalization.CultureInfo.InvariantCulture) + "#", "CMT_TIMESTAMP DESC");

                      DateTime cmtTimestamp;
                      cmtTimestamp = new DateTime(1700, 1, 1);
                      if (drs.Length > 0) {
                        cmtTimestamp = Convert.ToDateTime(drs[0]["CMT_TIMESTAMP"]);
                      }

                      // A comment line matches only when its axis date equals the comment
                      // timestamp exactly; the cursor line itself is skipped.
                      if (cmtTimestamp.Year > 1700) {
                        //Loop on comment table
                        bool found;
                        found = false;
                        foreach (DevExpress.XtraCharts.ConstantLine dr in diagram.AxisX.ConstantLines) {
                          if (dr != cursorLine) {
                            DateTime time;
                            time = Convert.ToDateTime(dr.AxisValue);

                            if (time == cmtTimestamp) {
                              //Mark this line (to be able to delete it and edit it)
                              if (dr != selectedLine) {
                                selectedLine = dr;
                                if (selectedLine.Title.Text == "") {
                                  //Backward compatibility: Comment text is now in the title text; if this was not detected, we'll use the name instead
                                  selectedLine.Title.Text = selectedLine.Name;
                                }
                                // The [*] prefix marks the selected comment; setting Title.Text
                                // back to the line's Name removes it again.
                                if (selectedLine.Title.Text.StartsWith("[*]") == false) {
                                  selectedLine.Title.Text = "[*] " + selectedLine.Title.Text;
                                }
                                found = true;
                              } else {
                                found = true;
                              }
                              break;
                            }
                          }
                        }

                        // No line carries the timestamp: the previous selection gets its Name back
                        // as title and is cleared.
                        if (found == false) {
                          if (selectedLine != null) {
                            selectedLine.Title.Text = selectedLine.Name;
                          }
                          selectedLine = null;
                        }
                      } else {
                        if (selectedLine != null) {
                          selectedLine.Title.Text = selectedLine.Name;
                        }
                        selectedLine = null;
                      }
                    } else {
                      if (selectedLine != null) {
                        selectedLine.Title.Text = selectedLine.Name;
                      }
                      selectedLine = null;
                    }
                  }
                } catch (Exception ex) {
                  // Failures in comment matching are only logged, so the button states below are
                  // still refreshed.
                  string errMsg;
                  errMsg = ex.Message;
                  reportError("updateCommentCursor: "+errMsg);
                }
              } else {
                // No usable date: the cursor reference is dropped (on the pointer path the line
                // was already taken off the axis) and every comment command is disabled.
                if (selectedLine != null) {
                  selectedLine.Title.Text = selectedLine.Name;
                }
                selectedLine = null;
                cursorLine = null;
                bbiAddComment.Enabled = false;
                bbiEditComment.Enabled = false;
                bbiSendCommentAsEmail.Enabled = false;
                bbiRemoveComment.Enabled = false;
                tmiEditCommentInTable.Enabled = false;
                tmiDeleteCommentFromTable.Enabled = false;
              }
            }
          } else {
            // The chart has no SwiftPlotDiagram, so only the comment selection is cleared.
            if (selectedLine != null) {
              selectedLine.Title.Text = selectedLine.Name;
            }
            selectedLine = null;
          }

          // Edit, remove, send and the two table commands follow whether a comment line is
          // selected.
          if (selectedLine != null) {
            bbiEditComment.Enabled = true;
            bbiRemoveComment.Enabled = true;
            tmiEditCommentInTable.Enabled = true;
            tmiDeleteCommentFromTable.Enabled = true;
            bbiSendCommentAsEmail.Enabled = true;
          } else {
            bbiEditComment.Enabled = false;
            bbiRemoveComment.Enabled = false;
            tmiEditCommentInTable.Enabled = false;
            tmiDeleteCommentFromTable.Enabled = false;
            bbiSendCommentAsEmail.Enabled = false;
          }

          // Without a cursor line, edit, table edit and send are disabled even with a selected
          // comment; remove and table delete keep the state set above, and bbiAddComment is left
          // as it was.
          if (cursorLine != null) {
            bbiAddComment.Enabled = true;
          } else {
            bbiEditComment.Enabled = false;
            tmiEditCommentInTable.Enabled = false;
            bbiSendCommentAsEmail.Enabled = false;
          }
        }
      } catch (Exception ex) {
        // Any other failure is logged and swallowed; the leaving message is still reported.
        string errMsg;
        errMsg = ex.Message;
        reportError("updateCommentCursor(2): " + errMsg);
      }
      reportError("Leaving updateCommentCursor()");
    }

    private void chartControl1_MouseUp(object sender, MouseEventArgs e) {
      // Runs only on the control's own thread; mouseMove false lets a left click place the cursor
      // even while the axis is zoomed.
      if (this.chartControl1.InvokeRequired == false) {
        updateCommentCursor(sender, e, false, false);
      }
    }
    private void barSubItem1_CloseUp(object sender, EventArgs e) {
    }

    /// <summary>
    /// Records the X axis whole-range start and time mode in _history; _historyPosition -1 means
    /// the newest entry is shown, a value from 0 up points at an entry reached by going back.
    /// </summary>
    private void saveHistory() {
      try {
        DevExpress.XtraCharts.SwiftPlotDiagram diagram;
        DevExpress.XtraCharts.SwiftPlotDiagramAxisX axis;

        diagram = (DevExpress.XtraCharts.SwiftPlotDiagram)chartControl1.Diagram;
        if (diagram != null) {
          axis = diagram.AxisX;

          //Delete history entries after current position if going in between
          if (_historyPosition >= 0 && _historyPosition < _history.Count - 1) {
            while (_historyPosition >= 0 && _historyPosition < _history.Count - 1) {
              _history.RemoveAt(_historyPosition + 1);
            }
          }

          //Savety: Remove all entries above 10
          if (_history.Count >= 10) {
            // Drops the oldest entries until fewer than ten remain, so the list holds at most ten
            // after the add below.
            while (_history.Count >= 10) {
              _history.RemoveAt(0);
            }
          }

          //Save history
          if (_history.Count == 0) {
            HistoryItem hi;
            hi = new HistoryItem(Convert.ToDateTime(axis.WholeRange.MinValue), getSelectedTimeMode());
            _history.Add(hi);
          } else {
            //Check if current history position is before end of history and restore correct entry
            int histPosition;
            histPosition = _historyPosition;
            // -1 means compare with the newest entry.
            if (_historyPosition == -1) {
              histPosition = _history.Count - 1;
            }

            //Check if current history entry is identical with the new one; then exit out
            HistoryItem hiOld;
            hiOld = (HistoryItem)_history[histPosition];
            if (hiOld != null) {
              HistoryItem hiNew;
              hiNew = new HistoryItem(Convert.ToDateTime(axis.WholeRange.MinValue), getSelectedTimeMode());
              // Adds only when the date or time mode differs from the entry at the current
              // position, so saving the same view twice makes no duplicate.
              if (hiOld.HistoryDate != hiNew.HistoryDate || hiOld.HistoryMode != hiNew.HistoryMode) {
                //Command is different; add it
                _history.Add(hiNew);
              }
            }
          }
          // Every save returns to the "at newest" state, which disables Forward in
          // toggleHistoryButtons.
          _historyPosition = -1;
        }
      } catch (Exception ex) {
        string errMsg;
        errMsg = ex.Message;
        reportError("saveHistory: "+errMsg);
        // Also reset after an error, so the position never points at an entry that may no longer
        // exist.
        _historyPosition = -1;
      }
    }
    /// <summary>
    /// Replays the entry at _historyPosition: sets its time mode, rebuilds the tbcTrack range and
    /// moves the slider, whose value is an offset in seconds from _minDate.
    /// </summary>
    private void restoreHistory() {
      HistoryItem hi;

      try {
        if (_historyPosition >= 0) {
          // A position past the end is clamped to the last entry.
          if (_historyPosition > _history.Count - 1) {
            _historyPosition = _history.Count - 1;
          }

          if (_historyPosition <= _history.Count - 1) {
            hi = (HistoryItem)_history[_historyPosition];

            DevExpress.XtraCharts.SwiftPlotDiagram diagram;
            diagram = (DevExpress.XtraCharts.SwiftPlotDiagram)chartControl1.Diagram;
            if (diagram != null) {
              DevExpress.XtraCharts.SwiftPlotDiagramAxisX axis;
              axis = diagram.AxisX;

              TimeMode tm;
              tm = getTimeModeFromId(hi.HistoryMode);

              TimeSpan maxDiff;
              maxDiff = _maxDate.Subtract(_minDate);

              TimeSpan minDiff;
              minDiff = _maxDate.Subtract(getNormalizedDateTime(hi.HistoryDate, tm));

              TimeSpan targetDiff;
              targetDiff = _maxDate.Subtract(hi.HistoryDate);

              double diffTotalSeconds;
              diffTotalSeconds = 0;
              // Slider maximum is the data span minus one time unit: _minDate 00:00, _maxDate
              // 10:00 and a unit of 3600 s give 36000-3600 = 32400; at 1 s or less the slider is
              // disabled.
              diffTotalSeconds = maxDiff.TotalSeconds - new TimeSpan(0, 0, tm.Seconds).TotalSeconds;
              if (diffTotalSeconds > 1) {
                tbcTrack.Enabled = true;
                tbcTrack.Properties.Maximum = (int)diffTotalSeconds;
              } else {
                tbcTrack.EditValue = 0;
                tbcTrack.Enabled = false;
              }

              setTimeMode(hi.HistoryMode);
              // In auto mode the slider goes to its maximum, showing the newest data.
              if (_autoMode == false) {
                //Position cursor where current time is
                TimeSpan diff;
                // tm.Seconds is an integer, so the two halves cancel and the offset is 0: the
                // entry date is used as is while it plus one unit stays within _maxDate, e.g.
                // 08:30 gives 30600 s.
                if (hi.HistoryDate.AddSeconds((tm.Seconds / 2 * -1 + tm.Seconds / 2) + tm.Seconds) <= _maxDate) {
                  diff = hi.HistoryDate.AddSeconds(tm.Seconds / 2 * -1 + tm.Seconds / 2).Subtract(_minDate);
                } else {
                  //The chart range wouldn't fit 100% to the left/right (there wouldn't be columns to the right)
                  //In this case just extend the chart range and update all columns
                  diff = getNormalizedDateTime(hi.HistoryDate, tm).Subtract(_minDate);
                }

                // Clamping keeps the slider value within the maximum just set.
                if (diff.TotalSeconds <= diffTotalSeconds) {
                  tbcTrack.EditValue = diff.TotalSeconds;
                } else {
                  tbcTrack.EditValue = diffTotalSeconds;
                }
              } else {
                //Show latest
                tbcTrack.EditValue = diffTotalSeconds;
              }
            }
          }
        }
      } catch (Exception ex) {
        string errMsg;
        errMsg = ex.Message;
        reportError("restoreHistory: "+errMsg);
      }
      // Runs even after an error so the buttons match the final position.
      toggleHistoryButtons();
    }

    private void toggleHistoryButtons() {
      //Set navigation buttons for history
      if (_autoMode) {
        // Auto mode always shows the newest data, so history navigation is switched off.
        bbiHistoryForward.Enabled = false;
        bbiHistoryBack.Enabled = false;
        return;
      }

      // Position -1 with entries keeps Back enabled; 0 means the oldest entry is already shown.
      if (_history.Count == 0 || _historyPosition == 0) {
        bbiHistoryBack.Enabled = false;
      } else {
        bbiHistoryBack.Enabled = true;
      }
      // Forward needs a later entry, which exists only when a position from 0 up lies below the
      // last index.
      if (_historyPosition == -1 || _historyPosition >= _history.Count - 1) {
        bbiHistoryForward.Enabled = false;
      } else {
        bbiHistoryForward.Enabled = true;
      }
    }

    private void bbiJumpToDate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      if (chartControl1.Diagram != null) {
        DevExpress.XtraCharts.SwiftPlotDiagram diagram;

        diagram = (DevExpress.XtraCharts.SwiftPlotDiagram)chartControl1.Diagram;
        // The dialog's start date comes from the last recorded mouse position in
        // _lastMouseEventArgs, not the current one; it opens only when that date's year is above
        // 1.
        DevExpress.XtraCharts.DiagramCoordinates d2d = ((DevExpress.XtraCharts.XYDiagram2D)((DevExpress.XtraCharts.SwiftPlotDiagram)chartControl1.Diagram)).PointToDiagram(new Point(_lastMouseEventArgs.X, _lastMouseEventArgs.Y));
        if (d2d.DateTimeArgument.Year > 1) {
          frmJumpToDateTime frm;

          frm = new frmJumpToDateTime(_minDate, _maxDate, d2d.DateTimeArgument, getSelectedTimeMode());
          frm.StartPosition = FormStartPosition.CenterParent;
          frm.ShowDialog();
          if (frm.Saved) {
            // History is saved before the view changes, so Back returns to the view shown before
            // the jump.
            saveHistory();
            toggleHistoryButtons();

            if (getSelectedTimeMode() != frm.NewTimeMode) {
              //Jump to correct time mode
              setTimeMode(frm.NewTimeMode);
            }

            //Jump to new date
            DateTime td;
            td = frm.TargetDate;
            _lastJumpDate = td;
            // false lets jumpToTargetDateInternal shift td earlier when there is room.
            jumpToTargetDateInternal(td, false);
          }

          // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
          frm.Dispose();
        }
      }
    }

    private void bbiJumpToDate2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      // The second ribbon item shares the same behaviour.
      bbiJumpToDate_ItemClick(sender, e);
    }

    /// <summary>
    /// If in autoMode then set time axis to 100%
    /// </summary>
    private void resetTimeAxis() {
      // Now is passed with tweaking allowed; if now plus one unit lies past _maxDate, the
      // normalized date is used and the slider clamped to its maximum, and auto mode is switched
      // off.
      jumpToTargetDateInternal(DateTime.Now, false);
    }

    #region ConstantLines

    private void chartControl1_Click(object sender, EventArgs e) {
    }

    private void chartControl1_MouseMove(object sender, MouseEventArgs e) {
        // Dragging with the left button moves the cursor only while the axis is not zoomed, since
        // mouseMove is true.
        updateCommentCursor(sender, e, true, false);
    }

    #endregion

    private void chartControl1_Leave(object sender, EventArgs e) {
    }

    private void cmsChartMenu_Opening(object sender, CancelEventArgs e) {
      if (chartControl1.Diagram == null) {
        // The menu does not open while the chart has no diagram.
        e.Cancel = true;
        return;
      }

      //Activate/deactivate menu items to match bigger/smaller time unit
      if (Convert.ToInt32(tbcTimeMode.EditValue) >= tbcTimeMode.Properties.Maximum) {
        // Higher tbcTimeMode values are coarser units: decreasing resolution steps up and is
        // disabled at the maximum, increasing steps down and is disabled at the minimum.
        tmiDecreaseResolution.Enabled = false;
      } else {
        tmiDecreaseResolution.Enabled = true;
      }
      if (Convert.ToInt32(tbcTimeMode.EditValue) <= tbcTimeMode.Properties.Minimum) {
        tmiIncreaseResolution.Enabled = false;
      } else {
        tmiIncreaseResolution.Enabled = true;
      }
    }

    private void tmiJumpToDate_Click(object sender, EventArgs e) {
      frmJumpToDateTime frm;

      // Starts from _mouseOverTooltipArgument, the date of the last cursor placed from the
      // pointer; unlike the ribbon version this does not check the diagram.
      frm = new frmJumpToDateTime(_minDate, _maxDate, _mouseOverTooltipArgument, getSelectedTimeMode());
      frm.StartPosition = FormStartPosition.CenterParent;

      frm.ShowDialog();
      if (frm.Saved) {
        saveHistory();
        toggleHistoryButtons();

        if (getSelectedTimeMode() != frm.NewTimeMode) {
          //Jump to correct time mode
          setTimeMode(frm.NewTimeMode);
        }

        //Ok, save that we're looking for this date
        //Jump to new date
        DateTime td;
        td = frm.TargetDate;
        _lastJumpDate = td;
        jumpToTargetDateInternal(td, false);
      }

      frm.Dispose();
    }

    private void bbiZoomIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      if (chartControl1.Diagram != null) {
        this.chartControl1.Focus();
        // Ctrl (VK_CONTROL 0x11) plus numeric-keypad plus (VK_ADD 0x6B) is sent to the focused
        // chart as a zoom-in keystroke.
        keybd_event(0x11, 0x45, 0x0, UIntPtr.Zero);
        keybd_event(0x6B, 0x45, 0x0, UIntPtr.Zero);
        // Flag 0x0002 (KEYEVENTF_KEYUP) releases both keys so Ctrl is not left held down.
        keybd_event(0x11, 0x45, 0x0002, UIntPtr.Zero);
        keybd_event(0x6B, 0x45, 0x0002, UIntPtr.Zero);
      }
    }

    private void bbiZoomOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      if (chartControl1.Diagram != null) {
        this.chartControl1.Focus();
        // Same sequence with numeric-keypad minus (VK_SUBTRACT 0x6D) for zooming out.
        keybd_event(0x11, 0x45, 0x0, UIntPtr.Zero);
        keybd_event(0x6D, 0x45, 0x0, UIntPtr.Zero);
        keybd_event(0x11, 0x45, 0x0002, UIntPtr.Zero);
        keybd_event(0x6D, 0x45, 0x0002, UIntPtr.Zero);
      }
    }

    private void gridView1_CustomDrawFilterPanel(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawObjectEventArgs e) {
    }

    private void gridView1_ShowFilterPopupListBox(object sender, DevExpress.XtraGrid.Views.Grid.FilterPopupListBoxEventArgs e) {
    }

    private void gridView1_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e) {
    }

    private void chartControl1_CustomDrawSeries(object sender, DevExpress.XtraCharts.CustomDrawSeriesEventArgs e) {
      if (chartControl1.Diagram != null) {
        //Create our own legend markers
        Bitmap bmp;

        // Each legend marker is a 10×10 bitmap filled pixel by pixel with the series view color.
        bmp = new Bitmap(10, 10);
        for (int x = 0; x < bmp.Width; x++) {
          for (int y = 0; y < bmp.Height; y++) {
            bmp.SetPixel(x, y, e.Series.View.Color);
          }
        }

        e.LegendMarkerImage = bmp;
        // The chart takes ownership of the bitmap and disposes it after drawing.
        e.DisposeLegendMarkerImage = true;
      }
    }

    private void tmiIncreaseResolution_Click(object sender, EventArgs e) {
      System.Drawing.Point tooltipPoint;
      System.Drawing.Point mousePos;
      
      mousePos = System.Windows.Forms.Control.MousePosition;
      tooltipPoint = new Point(mousePos.X, System.Windows.Forms.Control.MousePosition.Y);

      if (chartControl1.Diagram != null && chartControl1.Diagram.GetType() == typeof(DevExpress.XtraCharts.SwiftPlotDiagram)) {
        // MousePosition is in screen coordinates and must be converted to chart client coordinates
        // before PointToDiagram.
        tooltipPoint = this.chartControl1.PointToClient(tooltipPoint);

        DevExpress.XtraCharts.DiagramCoordinates dc;
        dc = ((DevExpress.XtraCharts.XYDiagram2D)((DevExpress.XtraCharts.SwiftPlotDiagram)this.chartControl1.Diagram)).PointToDiagram(new Point(tooltipPoint.X, tooltipPoint.Y));

        DateTime dtTemp;

        dtTemp = dc.DateTimeArgument;

        if (dc.DateTimeArgument.Year > 1700) {
          // targetDate is a field shared with tmiDecreaseResolution_Click; it keeps its previous
          // value when the pointer is not over a date after 1700.
          targetDate = dc.DateTimeArgument;
        }
      }

      // A targetDate still in year 1700 means no date was ever captured, so nothing changes.
      if (targetDate.Year != 1700) {
        int newTimeMode;

        newTimeMode = Convert.ToInt32(tbcTimeMode.EditValue);
        if (newTimeMode > tbcTimeMode.Properties.Minimum) {
          // Stepping the mode value down gives a finer unit, then the view moves to the captured
          // date with tweaking.
          setTimeMode(newTimeMode - 1);

          jumpToTargetDateInternal(targetDate, false);
        }
      }
    }

    private void tmiDecreaseResolution_Click(object sender, EventArgs e) {
      System.Drawing.Point tooltipPoint;
      System.Drawing.Point mousePos;

      mousePos = System.Windows.Forms.Control.MousePosition;
      tooltipPoint = new Point(mousePos.X, System.Windows.Forms.Control.MousePosition.Y);

      if (chartControl1.Diagram != null && chartControl1.Diagram.GetType() == typeof(DevExpress.XtraCharts.SwiftPlotDiagram)) {
        tooltipPoint = this.chartControl1.PointToClient(tooltipPoint);

        DevExpress.XtraCharts.DiagramCoordinates dc;
        dc = ((DevExpress.XtraCharts.XYDiagram2D)((DevExpress.XtraCharts.SwiftPlotDiagram)this.chartControl1.Diagram)).PointToDiagram(new Point(tooltipPoint.X, tooltipPoint.Y));

        DateTime dtTemp;

        dtTemp = dc.DateTimeArgument;

        if (dc.DateTimeArgument.Year > 1700) {
          targetDate = dc.DateTimeArgument;
        }
      }

      int newTimeMode;

      newTimeMode = Convert.ToInt32(tbcTimeMode.EditValue);
      // Unlike increasing resolution, this jumps without checking targetDate's year.
      if (newTimeMode < tbcTimeMode.Properties.Maximum) {
        setTimeMode(newTimeMode + 1);

        jumpToTargetDateInternal(targetDate, false);
      }
    }

    private void jumpToTargetDateInternal(DateTime td, bool noTweaking) {
      TimeMode tm;
      // The active TimeMode is read from rpgChartTimeUnit.Tag.
      tm = (TimeMode)rpgChartTimeUnit.Tag;

      // With tweaking, td moves earlier by 90% of half a unit when both shifted ends stay in
      // range: a 3600 s unit moves it back 1620 s.
      if (noTweaking == false && td.AddSeconds(tm.Seconds / 2 * 0.9) <= _maxDate && td.AddSeconds(tm.Seconds / 2 * 0.9 * -1) >= _minDate) {
        td = td.AddSeconds(tm.Seconds / 2 * 0.9 * -1);
      }

      TimeSpan maxDiff;
      maxDiff = _maxDate.Subtract(_minDate);

      TimeSpan minDiff;
      minDiff = _maxDate.Subtract(getNormalizedDateTime(td, tm));
      TimeSpan targetDiff;
      targetDiff = _maxDate.Subtract(td);

      double diffTotalSeconds;
      // The clamp limit is the slider's current maximum, not recomputed from _minDate and
      // _maxDate.
      diffTotalSeconds = tbcTrack.Properties.Maximum;
      _lastTrackValue = -1;

      // Any jump leaves auto (up-to-date) mode and shows that on bbiLocked, so the test below
      // always passes.
      if (_autoMode) {
        _autoMode = false;
        bbiLocked.ImageIndex = 23;
        bbiLocked.LargeImageIndex = 23;
        bbiLocked.Caption = HazelnutLib2.Utils.getLocalizedString("UP_TO_DATE_MODE") + " " + HazelnutLib2.Utils.getLocalizedString("OFF");
      }

        if (_autoMode == false) {
          TimeSpan diff;
          // The integer halves again cancel to 0; with noTweaking true the else branch always runs
          // and the slider goes to td's normalized date.
          if (noTweaking == false && td.AddSeconds((tm.Seconds / 2 * -1 + tm.Seconds / 2) + tm.Seconds) <= _maxDate) {
            diff = td.AddSeconds(tm.Seconds / 2 * -1 + tm.Seconds / 2).Subtract(_minDate);
          } else {
            //The chart range wouldn't fit 100% to the left/right (there wouldn't be columns to the right)
            //In this case just extend the chart range and update all columns
            diff = getNormalizedDateTime(td, tm).Subtract(_minDate);
          }

          // Offsets past the slider maximum are clamped to it.
          if (diff.TotalSeconds <= diffTotalSeconds) {
            tbcTrack.EditValue = diff.TotalSeconds;
          } else {
            tbcTrack.EditValue = diffTotalSeconds;
          }
        }
    }

    /// <summary>
    /// Jump to given date in chart
    /// </summary>
    /// <param name="td">date to jump to</param>
    /// <param name="putCommentCursor">TRUE to set cursor line at this date</param>
    /// <param name="newMode">New time mode id to select before jumping</param>
    public void jumpToTargetDate(DateTime td, bool putCommentCursor, int newMode) {
      // The time mode is set first so the jump and its normalization use the new unit.
      setTimeMode(newMode);
      jumpToTargetDate(td, putCommentCursor);
    }

    /// <summary>
    /// Jump to given date in chart
    /// </summary>
    /// <param name="td">date to jump to</param>
    /// <param name="putCommentCursor">TRUE to set cursor line at this date</param>
    public void jumpToTargetDate(DateTime td, bool putCommentCursor) {
      // Replaces any existing cursor line with one at td, titled like one placed with the pointer;
      // legends and comment selection are not refreshed here.
      if (putCommentCursor && chartControl1.Diagram != null && chartControl1.Diagram.GetType() == typeof(DevExpress.XtraCharts.SwiftPlotDiagram)) {
        DevExpress.XtraCharts.SwiftPlotDiagram diagram;
        diagram = (DevExpress.XtraCharts.SwiftPlotDiagram)chartControl1.Diagram;

        if (cursorLine != null && diagram.AxisX.ConstantLines.Contains(cursorLine)) {
          diagram.AxisX.ConstantLines.Remove(cursorLine);
        }
        cursorLine = new DevExpress.XtraCharts.ConstantLine();
        cursorLine.AxisValue = td;
        cursorLine.Title.Text = td.ToShortDateString() + " " + td.ToLongTimeString() + " (" + HazelnutLib2.Utils.getLocalizedString("CALENDAR_WEEK_ABR") + pririVan.Misc.getCalendarWeek(td).Week.ToString() + "/" + pririVan.Misc.getCalendarWeek(td).Year.ToString() + ")";
        cursorLine.ShowInLegend = false;
        cursorLine.LegendText = "Cursor";
        cursorLine.Title.Alignment = DevExpress.XtraCharts.ConstantLineTitleAlignment.Far;
        diagram.AxisX.ConstantLines.Add(cursorLine);
      }

      // noTweaking true: td is not shifted earlier and the slider goes to the offset of the
      // normalized date.
      jumpToTargetDateInternal(td, true);
    }
  }
}
