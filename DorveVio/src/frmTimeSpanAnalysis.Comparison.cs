/*
 * Builds and stores comparison time spans, re-runs the analysis, and handles the form title and a
 * few small control events for the time span analysis form. A comparison starts from cmpMode and
 * cmpStamp, which fix a start and stop window. Those values plus the anl* fields form a key into
 * _dataSets, and a unique caption and a free colour set are picked before frmSeriesConfig3 edits
 * the new series. Re-analysis saves the period combo selections and time span check states, runs
 * frmDataImporter3, then swaps in its results and anl* values. It redraws the combos, chart and
 * list and restores the saved state on top, so the old selections survive the reload.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using HazelnutLib2;
using pririVan;
using DorveVio;
using DevExpress.XtraBars.Ribbon;

namespace DorveVio
{
  public partial class frmTimeSpanAnalysis : RibbonForm
  {
    private void sbtCompareTimeSpan_Click(object sender, EventArgs e)
    {
      try
      {
        // With no analysis results loaded the button does nothing; every branch below also reads
        // dtResults, either for its timestamps or for the connection in its first row.
        if(this.dtResults != null)
        {
          bool saved = false;
          bool visible = false;
          // These placeholder dates never survive, because every branch of the mode chain below
          // assigns both start and stop.
          DateTime start = new DateTime(1700,01,01);
          DateTime stop = new DateTime(1700,01,01);

          if(this.cmpMode == (int)InternalComparisonMode.ByDay)
          {
            start = cmpStamp; 
            // Each fixed mode ends one second before the next period begins. A stamp at midnight
            // gives a stop of 23:59:59 on the same day, so the window covers the whole day
            // inclusively.
            stop = cmpStamp.AddDays(1).AddSeconds(-1);
          }        

          else if(this.cmpMode == (int)InternalComparisonMode.ByWeek)
          {
            start = cmpStamp; 
            stop = cmpStamp.AddDays(7).AddSeconds(-1);
          } 

          else if(this.cmpMode == (int)InternalComparisonMode.ByMonth)
          {
            start = cmpStamp; 
            stop = cmpStamp.AddMonths(1).AddSeconds(-1);
          }          

          else if(this.cmpMode == (int)InternalComparisonMode.ByQuarter)
          {
            start = cmpStamp; 
            // Unlike the other modes, stop comes from Misc.getQuarterStart applied to the stamp
            // moved three months ahead, minus one second, not from adding a fixed length to
            // cmpStamp.
            stop = Misc.getQuarterStart(cmpStamp.AddMonths(3)).AddSeconds(-1);
          }       

          else if(this.cmpMode == (int)InternalComparisonMode.ByYear)
          {
            start = cmpStamp;
            stop = cmpStamp.AddYears(1).AddSeconds(-1);
          }

          else
          {
            // With no fixed mode the window spans all results. DataTable.Select with an empty
            // filter returns every row in the given sort order, so index 0 is the oldest or newest
            // row. An empty table makes this indexing throw, and the catch below then ends the
            // handler.
            start = Convert.ToDateTime(dtResults.Select("", "TSA_TIMESTAMP ASC")[0]["TSA_TIMESTAMP"]);
            DateTime newest = Convert.ToDateTime(dtResults.Select("", "TSA_TIMESTAMP DESC")[0]["TSA_TIMESTAMP"]);
            // Stop is derived from the newest timestamp moved one year ahead, passed through
            // Misc.getYearStart, minus one second.
            stop = Misc.getYearStart(newest.AddYears(1)).AddSeconds(-1);
          }         

          // The key joins the analysed signal fields, the start ticks, the mode and the unit.
          // Picking the same span again yields the same key, so the dialog is skipped and only the
          // list is redrawn.
          string key = this.anlGroup.ToString() + "_" + this.anlPosition.ToString() + "_" + this.anlSource.ToString() + "_" + this.anlValue.ToString() + "_" + start.Ticks.ToString() + "_" + cmpMode.ToString() + "_" + cmpUnit.ToString();

          if(!_dataSets.ContainsKey(key))
          {
            int cnt = 0;
            bool wait = false;
            string cptn = "";
            // Tries the bare caption first, then "caption (1)", "caption (2)" and so on, until no
            // stored data set uses it. If "TIMESPAN" and "TIMESPAN (1)" exist, cnt 0 and 1 clash
            // and cnt 2 gives "TIMESPAN (2)".
            while(!wait)
            {
              if (cmpString == "")
              {
                if(cnt > 0)
                {
                  cptn = Utils.getLocalizedString("TIMESPAN") + " (" + cnt.ToString() + ")";
                }
                else
                {
                  cptn = Utils.getLocalizedString("TIMESPAN");
                }             
              }
              else
              {
                if (cnt > 0)
                {
                  cptn = cmpString + " (" + cnt.ToString() + ")";
                }
                else
                {
                  cptn = cmpString;
                }
              }

              // Assumes the caption is free and clears the flag as soon as any stored data set
              // already carries it.
              wait = true;
              foreach(string kL in _dataSets.Keys)
              {
                BasicTimeSpanDataSet sSet = (BasicTimeSpanDataSet)_dataSets[kL];
                if(sSet.Caption == cptn)
                {
                  wait = false;
                  break;
                }                 
              }
              // cnt is raised even on the pass that succeeds, so only cptn, not cnt, reflects the
              // chosen suffix.
              cnt++;
            }

            BasicTimeSpanDataSet tSet = new BasicTimeSpanDataSet(key, cptn);

            //COLORS
            int n = 0;
            // n walks the eight greens in order and moves on only while the n-th green is already
            // used as some data set's flow colour. With Green and DarkGreen taken, n stops at 1
            // and LightGreen is chosen. With no data sets the inner loop never runs and n stays 0.
            bool nxt = true;
            while((nxt == true) && (n <= 7))
            {
              nxt = false;
              foreach(string kL in _dataSets.Keys)
              {
                BasicTimeSpanDataSet sSet = (BasicTimeSpanDataSet)_dataSets[kL];

                if(n == 0)
                {
                  if(sSet.ColorARGB_VolumetricFlow == Color.Green.ToArgb())
                  {
                    nxt = true;
                    break;
                  }
                }

                if(n == 1)
                {
                  if(sSet.ColorARGB_VolumetricFlow == Color.LightGreen.ToArgb())
                  {
                    nxt = true;
                    break;
                  }
                }

                if(n == 2)
                {
                  if(sSet.ColorARGB_VolumetricFlow == Color.DarkGreen.ToArgb())
                  {
                    nxt = true;
                    break;
                  }
                }

                if(n == 3)
                {
                  if(sSet.ColorARGB_VolumetricFlow == Color.ForestGreen.ToArgb())
                  {
                    nxt = true;
                    break;
                  }
                }

                if(n == 4)
                {
                  if(sSet.ColorARGB_VolumetricFlow == Color.GreenYellow.ToArgb())
                  {
                    nxt = true;
                    break;
                  }
                }

                if(n == 5)
                {
                  if(sSet.ColorARGB_VolumetricFlow == Color.LimeGreen.ToArgb())
                  {
                    nxt = true;
                    break;
                  }
                }

                if(n == 6)
                {
                  if(sSet.ColorARGB_VolumetricFlow == Color.DarkOliveGreen.ToArgb())
                  {
                    nxt = true;
                    break;
                  }
                }

                if(n == 7)
                {
                  if(sSet.ColorARGB_VolumetricFlow == Color.PaleGreen.ToArgb())
                  {
                    nxt = true;
                  }
                }
              }
              // If all eight greens are taken, n ends at 8, none of the branches below match, and
              // tSet keeps whatever colours its constructor set.
              if(nxt == true)
              {
                n++;
              }
            } 

            // Each slot assigns four related colours, for the flow value and its minimum, maximum
            // and count series, so one index fixes the whole palette of a data set.
            if(n == 0)
            {
              tSet.ColorARGB_VolumetricFlow = Color.Green.ToArgb();
              tSet.ColorARGB_VolumetricFlowMin = Color.Blue.ToArgb();
              tSet.ColorARGB_VolumetricFlowMax = Color.Red.ToArgb();
              tSet.ColorARGB_VolumetricFlowCount = Color.Cyan.ToArgb();
            }

            if (n == 1)
            {
              tSet.ColorARGB_VolumetricFlow = Color.LightGreen.ToArgb();
              tSet.ColorARGB_VolumetricFlowMin = Color.LightBlue.ToArgb();
              tSet.ColorARGB_VolumetricFlowMax = Color.IndianRed.ToArgb();
              tSet.ColorARGB_VolumetricFlowCount = Color.PaleTurquoise.ToArgb();
            }

            if (n == 2)
            {
              tSet.ColorARGB_VolumetricFlow = Color.DarkGreen.ToArgb();
              tSet.ColorARGB_VolumetricFlowMin = Color.DarkBlue.ToArgb();
              tSet.ColorARGB_VolumetricFlowMax = Color.DarkRed.ToArgb();
              tSet.ColorARGB_VolumetricFlowCount = Color.DarkCyan.ToArgb();
            }

            if (n == 3)
            {
              tSet.ColorARGB_VolumetricFlow = Color.ForestGreen.ToArgb();
              tSet.ColorARGB_VolumetricFlowMin = Color.DodgerBlue.ToArgb();
              tSet.ColorARGB_VolumetricFlowMax = Color.Crimson.ToArgb();
              tSet.ColorARGB_VolumetricFlowCount = Color.Aqua.ToArgb();
            }

            if (n == 4)
            {
              tSet.ColorARGB_VolumetricFlow = Color.GreenYellow.ToArgb();
              tSet.ColorARGB_VolumetricFlowMin = Color.CornflowerBlue.ToArgb();
              tSet.ColorARGB_VolumetricFlowMax = Color.Tomato.ToArgb();
              tSet.ColorARGB_VolumetricFlowCount = Color.Aquamarine.ToArgb();
            }

            if (n == 5)
            {
              tSet.ColorARGB_VolumetricFlow = Color.LimeGreen.ToArgb();
              tSet.ColorARGB_VolumetricFlowMin = Color.RoyalBlue.ToArgb();
              tSet.ColorARGB_VolumetricFlowMax = Color.Firebrick.ToArgb();
              tSet.ColorARGB_VolumetricFlowCount = Color.Turquoise.ToArgb();
            }

            if (n == 6)
            {
              tSet.ColorARGB_VolumetricFlow = Color.DarkOliveGreen.ToArgb();
              tSet.ColorARGB_VolumetricFlowMin = Color.Navy.ToArgb();
              tSet.ColorARGB_VolumetricFlowMax = Color.Maroon.ToArgb();
              tSet.ColorARGB_VolumetricFlowCount = Color.MediumAquamarine.ToArgb();
            }

            if (n == 7)
            {
              tSet.ColorARGB_VolumetricFlow = Color.PaleGreen.ToArgb();
              tSet.ColorARGB_VolumetricFlowMin = Color.SkyBlue.ToArgb();
              tSet.ColorARGB_VolumetricFlowMax = Color.LightCoral.ToArgb();
              tSet.ColorARGB_VolumetricFlowCount = Color.Azure.ToArgb();
            }

            // The window bounds travel with the data set as its oldest and newest chart values,
            // each carrying a value of 0.
            tSet.OldestChartValue = new BasicDataChartValue(start, 0);
            tSet.NewestChartValue = new BasicDataChartValue(stop, 0); 

            // The connection details are read from the TSA_DATABASE column of the first result
            // row, which must hold a HazelnutDatabaseConnectionPlus.
            HazelnutDatabaseConnectionPlus hdc = (HazelnutDatabaseConnectionPlus)this.dtResults.Rows[0]["TSA_DATABASE"];
            
            tSet.Database = hdc.Database;
            tSet.Instance = hdc.DatabaseInstance;
            tSet.Password = hdc.getPassword();
            tSet.Server = hdc.DatabaseServer;
            tSet.User = hdc.DatabaseUser;
            tSet.WindowsAuthentication = hdc.WindowsAuthentication;         
            
            // Fixed display defaults for a new comparison; the dialog below can change them before
            // saving.
            tSet.DecimalPlaces = 0;           
            tSet.LineType = 0;
            tSet.MarkerSize = 5;
            tSet.ShowLabels = false;
            tSet.Group = this.anlGroup;
            tSet.Position = this.anlPosition;
            tSet.RootSignal = this.anlValue;
            tSet.Source = this.anlSource;
            tSet.TimeStamp = start;
            tSet.IntegrationMode = this.cmpMode;
            tSet.IntegrationUnit = this.cmpUnit;     
			tSet.DiagramType = this.cmpDiagramMode;

            // The dialog is modal. Saved, Series and SeriesVisible are read before Dispose, and
            // only a saved dialog adds a clone of its series under the key.
            frmSeriesConfig3 pnl = new frmSeriesConfig3(tSet, true);
            pnl.StartPosition = FormStartPosition.CenterParent;
            pnl.ShowDialog();

            if(pnl.Saved == true)
            {
              _dataSets.Add(key, pnl.Series.Clone(false));                                     
              saved = true;
              visible = pnl.SeriesVisible;
            }
            pnl.Dispose();
          }
          // The list is redrawn whether or not a data set was added, so cancelling still refreshes
          // it.
          this.reDrawTimeSpanList();
          if (saved == true)
          {
            // The redrawn list has fresh items, so the new entry is found by its key and checked
            // only when the dialog marked it visible.
            foreach (CheckedListBoxItem itmE in clbcTimeSpans.Items)
            {
              if (itmE.Value.ToString() == key)
              {
                if (visible == true)
                {
                  itmE.CheckState = CheckState.Checked;
                }
              }
            }
            // The cycle value combo and the start button are enabled only when the combo has
            // entries, and its first entry is selected.
            if (cbeCycleValue.Properties.Items.Count > 0)
            {
              cbeCycleValue.Enabled = true;              
              cbeCycleValue.SelectedIndex = 0;
              sbtStartAnalysis.Enabled = true;
            }
          }
        }
      }
      catch(Exception)
      {
      }
    }
		
		private void chartControl1_Scroll(object sender, ChartScrollEventArgs e)
		{
			
		}

		private void chartControl1_Zoom(object sender, ChartZoomEventArgs e)
		{
			
		}

    /// <summary>
    /// Setting Title only stores the text, without the enumeration and print preview updates that
    /// setTitle performs.
    /// </summary>
    public string Title
    {
      get { return _title; }
      set { _title = value; }
    }

    public void setTitle(string title)
    {
      this._title = title;      
      // The print preview receives this.Text, not the new _title value.
      Global.enumerateTimeSpanAnalyses();
      if (this._printPreview != null)
      {
        this._printPreview.ParentFormTitle = this.Text;
      }
    }
		
		private void riteCustomCaption_EditValueChanged(object sender, EventArgs e)
		{			
			TextEdit txte = (TextEdit)sender;
			this.setTitle(Misc.NotNull(txte.Text));			
		}

    private void bbiReAnalyze_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.reAnalyze(true);
    }

    private void bbiReAnalyzeEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.reAnalyze(false);
    }

    /// <summary>
    /// skip is passed unchanged to frmDataImporter3; the two ribbon buttons call this with true and
    /// false.
    /// </summary>
    private void reAnalyze(bool skip)
    {
      // Each selection has three states: int -1 when the combo had no selected item, the string
      // "-1" when the "-1" entry was selected, or the chosen DateTime. All three are handed to
      // makeComboBoxSelection later.
      object selYear = -1;
      object selQuarter = -1;
      object selMonth = -1;
      object selWeek = -1;
      object selDay = -1;

      int cmpMode = Convert.ToInt32(((ComboBoxPair)cmbIntegrationUnit.SelectedItem).Value);

      //STORE THE SELECTION
      if (cmbYear.SelectedItem != null)
      {
        object selectedValue = ((ComboBoxPair)cmbYear.SelectedItem).Value;
        if (selectedValue.ToString() != "-1")
        {
          selYear = Convert.ToDateTime(selectedValue);
        }
        else
        {
          selYear = "-1";
        }
      }

      if (cmbQuarter.SelectedItem != null)
      {
        object selectedValue = ((ComboBoxPair)cmbQuarter.SelectedItem).Value;
        if (selectedValue.ToString() != "-1")
        {
          selQuarter = Convert.ToDateTime(selectedValue);
        }
        else
        {
          selQuarter = "-1";
        }
      }

      if (cmbMonth.SelectedItem != null)
      {
        object selectedValue = ((ComboBoxPair)cmbMonth.SelectedItem).Value;
        if (selectedValue.ToString() != "-1")
        {
          selMonth = Convert.ToDateTime(selectedValue);
        }
        else
        {
          selMonth = "-1";
        }
      }

      if (cmbWeek.SelectedItem != null)
      {
        object selectedValue = ((ComboBoxPair)cmbWeek.SelectedItem).Value;
        if (selectedValue.ToString() != "-1")
        {
          selWeek = Convert.ToDateTime(selectedValue);
        }
        else
        {
          selWeek = "-1";
        }
      }

      if (cmbDay.SelectedItem != null)
      {
        object selectedValue = ((ComboBoxPair)cmbDay.SelectedItem).Value;
        if (selectedValue.ToString() != "-1")
        {
          selDay = Convert.ToDateTime(selectedValue);
        }
        else
        {
          selDay = "-1";
        }
      }

      Hashtable tempDatasets = new Hashtable();
      string key = "";
      BasicTimeSpanDataSet tSet;
      foreach (string kL in this._dataSets.Keys)
      {
        key = kL;
        tSet = (BasicTimeSpanDataSet)this._dataSets[key];
        tempDatasets.Add(key, tSet);
      }

      // Records each item's check state under its value text. Hashtable.Add throws if two items
      // share the same value text.
      Hashtable tempChecks = new Hashtable();
      foreach(CheckedListBoxItem item in this.clbcTimeSpans.Items)
      {
        if(item.CheckState == CheckState.Checked)
        {
          tempChecks.Add(item.Value.ToString(),true);
        }
        else{
          tempChecks.Add(item.Value.ToString(),false);
        }
      }

      // A copy of the current results goes to the importer only when the add-to-existing box is
      // ticked and results exist; otherwise it receives null.
      DataTable resultTable = null;
      if (this.chkAddToExistingAnalysis.Checked && this.dtResults != null && this.dtResults.Rows.Count > 0)
      {
        resultTable = this.dtResults.Copy();
      }

      frmDataImporter3 frmdf = new frmDataImporter3(1, this.anlGroup, this.anlPosition, this.anlSource, -1, this.anlValue, this.anlUnit, this.anlServer, this.anlInstance, this.anlDatabase, this.anlUser, this.anlPassword, this.anlWinAuth, this.anlMinDate, this.anlMaxDate, skip, resultTable);      
      frmdf.StartPosition = FormStartPosition.CenterParent;
      frmdf.ShowDialog();

      // If the importer did not finish, the form keeps its data, chart and selections, and only
      // the dialog is disposed.
      if (frmdf.Finished == true)
      {
        // A copy of the visible series table is iterated, so the loops below do not depend on any
        // change removeSeriesFromChart or addSeriesToChart makes to _visibleSeries. If the
        // importer returns no results, the removed series stay removed.
        Hashtable backupVisibleSeries = (Hashtable)this._visibleSeries.Clone();

        foreach (string kL in backupVisibleSeries.Keys)
        {
          this.removeSeriesFromChart(kL);
        }

        if (frmdf.AnalyzationResults != null)
        {
          this.dtResults = frmdf.AnalyzationResults.Copy();
          this.dtResultsTempFile = frmdf.TempFileLocation;

          this.anlGroup = frmdf.ValueGroup;
          this.anlPosition = frmdf.ValuePosition;
          this.anlSource = frmdf.ValueSource;
          this.anlValue = frmdf.ValueSignal;
          this.anlServer = frmdf.DBServer;
          this.anlInstance = frmdf.DBInstance;
          this.anlDatabase = frmdf.DBDatabase;
          this.anlUser = frmdf.DBUser;
          this.anlPassword = frmdf.DBPassword;
          this.anlWinAuth = frmdf.DBWinAuth;
          this.anlMinDate = frmdf.DBMinDate;
          this.anlMaxDate = frmdf.DBMaxDate;

          // The combos are refilled from the new results before the stored selections are applied,
          // since a selection can only match entries that exist.
          this.reDrawComboBoxes(5);

          makeComboBoxSelection(cmbYear, selYear);
          makeComboBoxSelection(cmbQuarter, selQuarter);
          makeComboBoxSelection(cmbMonth, selMonth);
          makeComboBoxSelection(cmbWeek, selWeek);
          makeComboBoxSelection(cmbDay, selDay);

          // Previously visible series are re-added only after dtResults and the anl* fields hold
          // the new analysis.
          foreach (string kL in backupVisibleSeries.Keys)
          {
            this.addSeriesToChart(kL);
          }

          this.reDrawTimeSpanList();

          // Only keys that were checked before and still appear in the redrawn list are checked
          // again; new or previously unchecked items keep their default state.
          foreach (CheckedListBoxItem item in this.clbcTimeSpans.Items)
          {
            string key1 = item.Value.ToString();
            if (tempChecks.ContainsKey(key1))
            {
              bool boOk = (bool)tempChecks[key1];
              if (boOk)
              {
                item.CheckState = CheckState.Checked;
              }
            }
          }
        }
      }
      frmdf.Dispose();
    }   

    private void frmTimeSpanAnalysis_Shown(object sender, EventArgs e)
    {
      // Integer division runs first, so a width of 1003 gives 200 * 4 = 800 rather than 802.
      this.splitContainerControl1.SplitterPosition = Convert.ToInt32((this.Width/5)*4);
    }

    private void dteFromDate_Properties_DateTimeChanged(object sender, EventArgs e)
    {      
    }

    private void dteFromDate_Properties_ParseEditValue(object sender, ConvertEditValueEventArgs e)
    {      
    }

    private void cbeDatabaseConnection_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Passes false to updateDatabaseConnectionSelection on every selection change of the
      // connection combo.
      this.updateDatabaseConnectionSelection(false);      
    }
  }
}
