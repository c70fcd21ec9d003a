/*
 * Handles events for the device configuration form's grids, buttons and pickers, turning user
 * input into changes proposed to the device agent (`_agent.ParentAgent`,
 * `_agent.ParentMonitor.Agent`) and into display text and editors for the grids. Most handlers
 * follow one path: read a value from the agent or a grid row, change a copy or a table cell, then
 * hand it back through `proposeChange`, `updateValue` or another form handler such as
 * `FieldBusEntriesGrid_DataSourceChange` or `AnyButtonEdit_ButtonPressed`. The shared state is the
 * form's lookup tables: `_channelDataDisplayGroups`, `_controlsReference` and `_tabPages`. These
 * are keyed by strings built from control `Tag` values, so the tag formats parsed here must match
 * the keys stored there. Many handlers catch every exception and do nothing, so a failed step
 * simply leaves the grid or device state as it was at that point.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using pririVan;
using HazelnutLib2;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace DorveVio
{
  public partial class frmDeviceConfig : DevExpress.XtraBars.Ribbon.RibbonForm
  {
    /// <summary>
    /// Proposes a fixed default of 4000 with current value -1 for the CURRENT_OUTPUT_B channel
    /// group, if that group is shown on the form. It starts from the agent's stored configuration
    /// when one exists, or from a clone of the group's own data otherwise.
    /// </summary>
    private void sbtStartStopConfiguration_Click(object sender, EventArgs e)
    {
      if (this._channelDataDisplayGroups.ContainsKey("CURRENT_OUTPUT_B"))
      {
        HazelnutChannelValueGroup hazelnutChannelValueGroup = (HazelnutChannelValueGroup)this._channelDataDisplayGroups["CURRENT_OUTPUT_B"];
        HazelnutLib2.HazelnutChannelData singleConfiguration = this._agent.ParentAgent.getSingleConfiguration(hazelnutChannelValueGroup.ID, false);
        HazelnutLib2.HazelnutChannelData channelData = hazelnutChannelValueGroup.getChannelData();
        // These two assignments change the group's own channel data object in place, before it is
        // compared against the stored configuration.
        channelData.DefaultValue = 4000;
        channelData.CurrentValue = -1;
        HazelnutLib2.HazelnutChannelData hazelnutChannelData;
        if (singleConfiguration != null)
        {
          hazelnutChannelData = singleConfiguration.Clone();
        }
        else
        {
          // With no stored configuration, both copies come from the edited data, so the comparison
          // below finds no difference and the else branch proposes this clone.
          singleConfiguration = channelData.Clone();
          hazelnutChannelData = channelData.Clone();
        }
        // Only these five fields are copied from the edited data onto the clone; every other field
        // keeps the stored configuration's value.
        hazelnutChannelData.CurrentValue = channelData.CurrentValue;
        hazelnutChannelData.DefaultValue = channelData.DefaultValue;
        hazelnutChannelData.Filter.CurrentValue = channelData.Filter.CurrentValue;
        hazelnutChannelData.Min = channelData.Min;
        hazelnutChannelData.Max = channelData.Max;
        // Any difference in the five copied fields counts as a change; only this branch runs the
        // reset check before proposing the merged clone.
        if (channelData.CurrentValue != singleConfiguration.CurrentValue || channelData.DefaultValue != singleConfiguration.DefaultValue || channelData.Filter.CurrentValue != singleConfiguration.Filter.CurrentValue || channelData.Max != singleConfiguration.Max || channelData.Min != singleConfiguration.Min)
        {
          // When auto submit is on and this channel ID needs a reset,
          // `changeRequiringResetDisablesAutoMode` runs before the change is proposed.
          if (Utils.changeRequiresReset(hazelnutChannelValueGroup.ID) && this.bciAutoSubmit.Checked)
            this.changeRequiringResetDisablesAutoMode();
          this.AnyGroup_DataChanged(hazelnutChannelValueGroup, new EventArgs());
          this._agent.ParentAgent.proposeChange(hazelnutChannelValueGroup.ID, hazelnutChannelData);
          hazelnutChannelValueGroup.setChannelData(hazelnutChannelData);
        }
        else
        {
          // No difference still re-proposes the stored configuration, so the group and the agent
          // end up holding the same data either way.
          this.AnyGroup_DataChanged(hazelnutChannelValueGroup, new EventArgs());
          this._agent.ParentAgent.proposeChange(hazelnutChannelValueGroup.ID, singleConfiguration);
          hazelnutChannelValueGroup.setChannelData(singleConfiguration);
        }
      }
    }

    /// <summary>
    /// After a Yes on the no-undo warning, this clears every entry of both data loggers (A and
    /// 2_A). Each logger is handled the same way: clone the agent's entries, reset them, propose,
    /// then flush at once. Any exception ends the handler silently; if the second logger fails, the
    /// first stays already flushed.
    /// </summary>
    private void sbClearDataloggerEntries_Click(object sender, EventArgs e)
    {
      try
      {
        if (XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("MSGBOX_ARE_YOU_SURE_NO_UNDO"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
          // Editing a clone leaves the agent's copy untouched until the proposal, so the agent can
          // see the difference.
          HazelnutDataLoggerEntries dataLoggerEntries = this._agent.ParentAgent.getSingleDataLoggerEntries("DATA_LOGGER_ENTRIES_A", false).Clone();
          foreach (HazelnutDataLoggerEntry dataLoggerEntry in dataLoggerEntries.DataLoggerEntries)
          {
            // Entries whose signal code is already all zeros are left as they are; the others get
            // their signal, interval, track and flags reset.
            if (dataLoggerEntry.SignalCode != "00000000")
            {
              dataLoggerEntry.SignalCode = "00000000";
              dataLoggerEntry.Interval = 0;
              dataLoggerEntry.Track = 0;
              dataLoggerEntry.Differential = false;
              dataLoggerEntry.EventBased = false;
            }
          }
          // The flush follows the proposal directly, so the clear is sent now and not held with
          // other pending changes.
          this._agent.ParentAgent.proposeChange("DATA_LOGGER_ENTRIES_A", dataLoggerEntries);
          this._agent.ParentAgent.flushPendingChange("DATA_LOGGER_ENTRIES_A");
          HazelnutDataLoggerEntries slowdataLoggerEntries = this._agent.ParentAgent.getSingleDataLoggerEntries("DATA_LOGGER_2_ENTRIES_A", false).Clone();
          foreach (HazelnutDataLoggerEntry hazelnutDataLoggerEntry in slowdataLoggerEntries.DataLoggerEntries)
          {
            if (hazelnutDataLoggerEntry.SignalCode != "00000000")
            {
              hazelnutDataLoggerEntry.SignalCode = "00000000";
              hazelnutDataLoggerEntry.Interval = 0;
              hazelnutDataLoggerEntry.Track = 0;
              hazelnutDataLoggerEntry.Differential = false;
              hazelnutDataLoggerEntry.EventBased = false;
            }
          }
          this._agent.ParentAgent.proposeChange("DATA_LOGGER_2_ENTRIES_A", slowdataLoggerEntries);
          this._agent.ParentAgent.flushPendingChange("DATA_LOGGER_2_ENTRIES_A");
        }
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Picks the interval editor for a data logger row from its DLE_KEY. The checks run in order
    /// MIG01, MIG15, MIG60, so a key containing more than one of these gets the first match; keys
    /// with none get `rileInterval`. The handler only acts when the sender's exact type is
    /// `GridView`.
    /// </summary>
    private void gvSDSignals_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
    {
      if (e.Column.FieldName == "DLE_INTERVAL" && sender.GetType() == typeof (GridView))
      {
        GridView gridView = (GridView)sender;
        GridControl gridControl = gridView.GridControl;
        DataRowView row = (DataRowView)gridView.GetRow(e.RowHandle);
        string text = Convert.ToString(row["DLE_KEY"]);
        if (text.Contains("MIG01"))
          e.RepositoryItem = this.rileInterval01;
        else if (text.Contains("MIG15"))
          e.RepositoryItem = this.rileInterval15;
        else if (text.Contains("MIG60"))
          e.RepositoryItem = this.rileInterval60;
        else
          e.RepositoryItem = this.rileInterval;
      }
    }

    private void gvSDSignals_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
    }

    private void gvSDSignals_ShowingEditor(object sender, CancelEventArgs e)
    {
    }

    /// <summary>
    /// Shift+Delete resets every selected fieldbus row to signal 0 (written as "00000000" by the X8
    /// format), format 0, and the group and caption that `DorlaLia` gives for signal 0. A row is
    /// changed only when its FBE_IDX matches exactly one row of the bound `DataTable`. After that,
    /// the grid is rebuilt through `FieldBusEntriesGrid_DataSourceChange`.
    /// </summary>
    private void FieldBusEntriesGridControl_KeyUp(object sender, KeyEventArgs e)
    {
      try
      {
        if (!e.Shift || e.KeyCode != Keys.Delete)
          return;
        GridControl gridControl = (GridControl)sender;
        GridView mainView = (GridView)gridControl.MainView;
        if (mainView.SelectedRowsCount <= 0)
          return;
        DataTable dataSource = (DataTable)gridControl.DataSource;
        int[] selectedRows = mainView.GetSelectedRows();
        foreach (int rowHandle in selectedRows)
        {
          DataRow dataRow = mainView.GetDataRow(rowHandle);
          int fieldBusIndex = Convert.ToInt32(dataRow["FBE_IDX"]);
          DataRow[] dataRowArray = dataSource.Select("FBE_IDX=" + fieldBusIndex.ToString());
          if (dataRowArray != null && dataRowArray.Length == 1)
          {
            dataRowArray[0]["FBE_SIGNAL"] = 0.ToString("X8");
            dataRowArray[0]["FBE_FORMAT"] = 0;
            dataRowArray[0]["FBE_GROUP"] = DorlaLia.getSignalPoolValueGroup(0);
            dataRowArray[0]["FBE_CAPTION"] = DorlaLia.getSignalPoolValueCaption(0);
          }
        }
        // Called once after all selected rows are reset, not once per row.
        this.FieldBusEntriesGrid_DataSourceChange(mainView, new EventArgs(), true);
      }
      catch (Exception)
      {
      }
    }

    private void FieldBusEntriesGrid_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
    }

    /// <summary>
    /// Loads fieldbus entries from an XML file chosen by the user and applies them to the
    /// FIELDBUS_ENTRIES_A value monitor. If the fieldbus table control is registered, the grid is
    /// then refreshed. The file filter only lists names ending in `&lt;application
    /// title&gt;_CustomBusConfiguration.xml`. Any error goes to `SysaTiaErrors`, not to the user.
    /// </summary>
    private void sbtLoadFieldbusConfiguration_Click(object sender, EventArgs e)
    {
      try
      {
        OpenFileDialog openFileDialog = new OpenFileDialog();
        openFileDialog.InitialDirectory = Global.LastPath + "\\";
        openFileDialog.SupportMultiDottedExtensions = true;
        openFileDialog.AddExtension = true;
        openFileDialog.Filter = Global.getApplicationTitle() + " Custom Bus Configuration Files (*" + Global.getApplicationTitle() + "_CustomBusConfiguration.xml)|*." + Global.getApplicationTitle() + "_CustomBusConfiguration.xml";
        DialogResult dialogResult = openFileDialog.ShowDialog();
        if (dialogResult == DialogResult.OK)
        {
          // The folder is remembered as soon as a file is picked, even if reading or parsing it
          // fails later.
          Global.LastPath = Misc.extractFilePath(openFileDialog.FileName);
          Stream stream = openFileDialog.OpenFile();
          if (stream != null)
          {
            string xml = new StreamReader(stream).ReadToEnd();
            CustomFieldBusConfigurationFileSaveData busConfigurationFileSaveData = CustomFieldBusConfigurationFileSaveData.Deserialize(xml);
            HazelnutValueMonitor singleValue = (HazelnutValueMonitor)this._agent.getSingleValue("FIELDBUS_ENTRIES_A");
            // A copy: without a pending change the agent returns the device's entries, which
            // the loaded ones must not overwrite, or no change is seen to propose.
            HazelnutFieldBusEntries modifiedFieldBusEntries = this._agent.ParentMonitor.Agent.getSingleModifiedFieldBusEntries("FIELDBUS_ENTRIES_A").Clone();
            // The whole entry list is replaced by the file's list; the other fields of the
            // modified entries object stay as they were.
            modifiedFieldBusEntries.FieldBusEntries = busConfigurationFileSaveData.FieldBusEntries;
            // Pushes the merged entries into the monitor; the `true` argument is passed to
            // `updateValue` unchanged.
            singleValue.updateValue(modifiedFieldBusEntries, true);
            if (this._controlsReference.ContainsKey("FIELDBUS_ENTRIES_TABLE"))
            {
              GridControl gridControl = (GridControl)this._controlsReference["FIELDBUS_ENTRIES_TABLE"];
              GridView mainView = (GridView)gridControl.DefaultView;
              this.FieldBusEntriesGrid_DataSourceChange(mainView, new EventArgs(), true);
            }
          }
        }
        openFileDialog.Dispose();
      }
      catch (Exception ex)
      {
        string errorText = "Error trying to load custom fieldbus configuration file >>> " + ex.Message;
        SysaTiaErrors.addError(new SysaTiaError(nameof (frmDeviceConfig), nameof (sbtLoadFieldbusConfiguration_Click), errorText));
      }
    }

    /// <summary>
    /// Writes the current modified fieldbus entries to an XML file. The suggested file name is the
    /// device serial, then a stamp in the form `_yyyy_MM_dd_HH_mm.`, then the application title
    /// with `_CustomBusConfiguration.xml`. This is the same ending the load dialog filters on, so
    /// saved files show up there.
    /// </summary>
    private void sbtSaveFieldbusConfiguration_Click(object sender, EventArgs e)
    {
      try
      {
        SaveFileDialog saveFileDialog = new SaveFileDialog();
        saveFileDialog.SupportMultiDottedExtensions = true;
        saveFileDialog.InitialDirectory = Global.LastPath + "\\";
        saveFileDialog.AddExtension = true;
        string serial = this._agent.ParentMonitor.Serial;
        // Each date part is read from a separate `DateTime.Now` call, zero-padded to 4 or 2 digits
        // and appended with `_` separators; the minute is followed by `.`, not `_`.
        DateTime dateTime = DateTime.Now;
        string yearText = dateTime.Year.ToString("0000");
        string upToYear = "_" + yearText + "_";
        dateTime = DateTime.Now;
        string monthText = dateTime.Month.ToString("00");
        string upToMonth = upToYear + monthText + "_";
        dateTime = DateTime.Now;
        string dayText = dateTime.Day.ToString("00");
        string upToDay = upToMonth + dayText + "_";
        dateTime = DateTime.Now;
        string hourText = dateTime.Hour.ToString("00");
        string upToHour = upToDay + hourText + "_";
        dateTime = DateTime.Now;
        string minuteText = dateTime.Minute.ToString("00");
        string dateStamp = upToHour + minuteText + ".";
        string fileNameEnding = Global.getApplicationTitle() + "_CustomBusConfiguration.xml";
        string fileName = serial + dateStamp + fileNameEnding;
        saveFileDialog.FileName = fileName;
        saveFileDialog.Filter = Global.getApplicationTitle() + " Custom Bus Configuration Files (*" + Global.getApplicationTitle() + "_CustomBusConfiguration.xml)|*." + Global.getApplicationTitle() + "_CustomBusConfiguration.xml";
        DialogResult dialogResult = saveFileDialog.ShowDialog();
        if (dialogResult == DialogResult.OK)
        {
          Stream stream = saveFileDialog.OpenFile();
          if (stream != null)
          {
            StreamWriter streamWriter = new StreamWriter(stream);
            CustomFieldBusConfigurationFileSaveData busConfigurationFileSaveData = new CustomFieldBusConfigurationFileSaveData();
            // Saves the modified entries, so unsent edits are included and not only what the
            // device last reported.
            busConfigurationFileSaveData.FieldBusEntries = this._agent.ParentMonitor.Agent.getSingleModifiedFieldBusEntries("FIELDBUS_ENTRIES_A").FieldBusEntries;
            streamWriter.Write(busConfigurationFileSaveData.Serialize());
            streamWriter.Flush();
            streamWriter.Close();
            stream.Close();
            // Unlike the load handler, the folder is remembered only after the file has been
            // written.
            Global.LastPath = Misc.extractFilePath(saveFileDialog.FileName);
          }
        }
        saveFileDialog.Dispose();
      }
      catch (Exception ex)
      {
        string errorText = "Error trying to save custom fieldbus configuration file >>> " + ex.Message;
        SysaTiaErrors.addError(new SysaTiaError(nameof (frmDeviceConfig), nameof (sbtSaveFieldbusConfiguration_Click), errorText));
      }
    }

    /// <summary>
    /// Opens the multiplexer form for the limitator named in the button's Tag. For example,
    /// "LIMITATOR2_ACTION_BUTTON" becomes "2", which is index 1. `int.Parse` throws on a tag that
    /// does not reduce to a number.
    /// </summary>
    private void sbtLmtsActionButton_Click(object sender, EventArgs e)
    {
      if (sender != null && sender.GetType() == typeof (SimpleButton))
      {
        SimpleButton simpleButton = (SimpleButton)sender;
        string limitatorNumber = Convert.ToString(simpleButton.Tag).Replace("LIMITATOR", "").Replace("_ACTION_BUTTON", "");
        int index = int.Parse(limitatorNumber) - 1;
        if (this._multiplexerForms != null && this._multiplexerForms.Length >= index)
        {
          bool autoMode = false;
          // An auto submit interval of -1 means manual mode; any other value means auto mode.
          if (this._agent.ParentMonitor.AutoSubmitInterval == -1)
            autoMode = false;
          else
            autoMode = true;
          bool result = true;
          // In manual mode, pending changes must be flushed first: No cancels opening the form,
          // Yes flushes all pending changes.
          if (!autoMode && this._agent.ParentMonitor.Agent.hasPendingChanges())
          {
            if (XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("MSG_PLEASE_SUBMIT_PENDING_CHANGES"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.YesNo) == DialogResult.No)
              result = false;
            else
              this._agent.ParentMonitor.Agent.flushPendingChanges();
          }
          if (result)
          {
            // The subform's buttons are coordinated with this form's dummy write and cancel
            // buttons before it is shown.
            this._multiplexerForms[index].CoordinateButtons(this._dummyWriteButton, this._dummyCancelButton, autoMode);
            if (autoMode)
            {
              this._multiplexerForms[index].ShowDialog(this);
            }
            else
            {
              // In manual mode, the subform's OK and Cancel buttons are wired to this form's write
              // and cancel handlers only while the modal dialog is open. They are removed
              // afterwards, so opening the form again does not add duplicate handlers.
              EventHandler okHandler = new EventHandler(this.OKButton_Click);
              EventHandler cancelHandler = new EventHandler(this.CancelButton_Click);
              this._multiplexerForms[index].OKButton.Click += okHandler;
              this._multiplexerForms[index].CancelButton.Click += cancelHandler;
              this._multiplexerForms[index].ShowDialog(this);
              this._multiplexerForms[index].OKButton.Click -= okHandler;
              this._multiplexerForms[index].CancelButton.Click -= cancelHandler;
            }
          }
        }
      }
    }

    /// <summary>
    /// Forwards to the ribbon's cancel changes handler with a null link, as if the ribbon item had
    /// been clicked.
    /// </summary>
    private void CancelButton_Click(object sender, EventArgs e)
    {
      this.bbiCancelChanges_ItemClick(this.bbiCancelChanges, new ItemClickEventArgs(this.bbiCancelChanges, (BarItemLink) null));
    }

    /// <summary>
    /// Forwards to the ribbon's write changes handler in the same way.
    /// </summary>
    private void OKButton_Click(object sender, EventArgs e)
    {
      this.bbiWriteChanges_ItemClick(this.bbiWriteChanges, new ItemClickEventArgs(this.bbiWriteChanges, (BarItemLink) null));
    }

    /// <summary>
    /// When GAS_ANALYSER_TYPE_A holds a non-null value equal to 9, this renumbers the
    /// BC30_MEASURESET rows of the data logger grid. The digit comes from index 15 of DLE_KEY, the
    /// first character after the 15-character prefix. For example, with key "BC30_MEASURESET3…" the
    /// group text becomes MEASURESET0 with "#01" replaced by "#03", and the caption's "#04" becomes
    /// "#03". For any other value, and for other keys, the grid's text is kept.
    /// </summary>
    private void gvSDSignals_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
      if (e.Column.FieldName == "DLE_GROUP")
      {
        bool flag = false;
        object singleValue = this._agent.getSingleValue("GAS_ANALYSER_TYPE_A");
        HazelnutValueMonitor hazelnutValueMonitor = null;
        if (singleValue != null)
          hazelnutValueMonitor = (HazelnutValueMonitor)singleValue;
        // The flag is set only when the value is present and equals 9; the check against 5 cannot
        // change that result.
        if (hazelnutValueMonitor != null && (hazelnutValueMonitor.Value == null || Convert.ToInt32(hazelnutValueMonitor.Value) != 5) && (hazelnutValueMonitor.Value != null && Convert.ToInt32(hazelnutValueMonitor.Value) == 9))
          flag = true;
        if (flag)
        {
          DataRowView row = (DataRowView)((GridView)sender).GetRow(e.RowHandle);
          string str = Convert.ToString(row["DLE_KEY"]);
          if (str.StartsWith("BC30_MEASURESET"))
          {
            int num = int.Parse(str.Substring(15, 1));
            // Builds the group text from the MEASURESET0 string, not from the cell's own text.
            e.DisplayText = Localization.getLocalizedString("MEASURESET0").Replace("#01", "#" + num.ToString("00"));
          }
        }
      }
      else
      {
        if (!(e.Column.FieldName == "DLE_CAPTION"))
          return;
        bool flag = false;
        object singleValue = this._agent.getSingleValue("GAS_ANALYSER_TYPE_A");
        HazelnutValueMonitor hazelnutValueMonitor = null;
        if (singleValue != null)
          hazelnutValueMonitor = (HazelnutValueMonitor)singleValue;
        if (hazelnutValueMonitor != null && (hazelnutValueMonitor.Value == null || Convert.ToInt32(hazelnutValueMonitor.Value) != 5) && (hazelnutValueMonitor.Value != null && Convert.ToInt32(hazelnutValueMonitor.Value) == 9))
          flag = true;
        if (!flag)
          return;
        DataRowView row = (DataRowView)((GridView)sender).GetRow(e.RowHandle);
        string str = Convert.ToString(row["DLE_KEY"]);
        if (!str.StartsWith("BC30_MEASURESET"))
          return;
        int num = int.Parse(str.Substring(15, 1));
        // The caption already carries a number one higher than the key's digit; this replaces it
        // with the digit itself.
        e.DisplayText = e.DisplayText.Replace("#" + (num + 1).ToString("00"), "#" + num.ToString("00"));
      }
    }

    /// <summary>
    /// Any negative value is shown as the localized INVALID text; values that cannot be converted
    /// to a double keep their normal text.
    /// </summary>
    private void evuUseage_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
      try
      {
        if (Convert.ToDouble(e.Value) < 0.0)
          e.DisplayText = Utils.getLocalizedString("INVALID");
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Limits the number of active data logger entries to 32. The logger is found through the grid
    /// control's Tag used as a key into `_channelDataDisplayGroups`; a missing or unreadable Tag
    /// skips validation. A value of zero is always allowed and is stored as the integer 0.
    /// </summary>
    private void DataLoggerEntriesGrid_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
    {
      string key = "";
      try
      {
        GridControl gridControl = ((GridView)sender).GridControl;
        key = gridControl.Tag.ToString();
      }
      catch (Exception)
      {
      }
      try
      {
        if (key == "")
          return;
        HazelnutDataLoggerValue loggerValue = (HazelnutDataLoggerValue)this._channelDataDisplayGroups[key];
        HazelnutDataLoggerEntries singleEntries = (HazelnutDataLoggerEntries)loggerValue.getValue();
        // Above 32 active entries, every non-zero value is rejected with the maximum entries
        // warning.
        if (Utils.countActiveDataLoggerEntries(singleEntries) > 32)
        {
          if (Convert.ToInt32(e.Value) != 0)
          {
            XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("MSG_MAXIMUM_LOGGER_ENTRIES"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.OK);
            e.Valid = false;
          }
          else
            e.Value = 0;
        }
        else if (Utils.countActiveDataLoggerEntries(singleEntries) == 32)
        {
          // At exactly 32, a non-zero value is accepted only if the focused row already has a
          // non-zero interval, because changing an entry that is already active does not raise the
          // count. Setting a non-zero value on an inactive row is rejected.
          if (Convert.ToInt32(e.Value) != 0)
          {
            if (sender.GetType() == typeof (GridView))
            {
              GridView gridView = (GridView)sender;
              DataRow dataRow = gridView.GetDataRow(gridView.FocusedRowHandle);
              if (Convert.ToInt32(dataRow["DLE_INTERVAL"]) != 0)
              {
                e.Valid = true;
              }
              else
              {
                XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("MSG_MAXIMUM_LOGGER_ENTRIES"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.OK);
                e.Valid = false;
              }
            }
          }
          else
            e.Value = 0;
        }
        else
          e.Valid = true;
      }
      catch (Exception)
      {
      }
    }

    private void FieldBusEntriesGridControl_MouseDown(object sender, MouseEventArgs e)
    {
    }

    private void FieldBusEntriesGridControl_MouseUp(object sender, MouseEventArgs e)
    {
    }

    private void FieldBusEntriesGrid_MouseUp(object sender, MouseEventArgs e)
    {
    }

    /// <summary>
    /// Shows the format codes 2, 3, 5 and 6 of boxed int values as SI16, SI32, UI16 and UI32; any
    /// other code or value type keeps the grid's default text.
    /// </summary>
    private void FieldBusEntriesGrid_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
      try
      {
        if (!(e.Column.FieldName == "FBE_FORMAT") || !(e.Value != null) || !(e.Value.GetType() == typeof (int)))
          return;
        int num = Convert.ToInt32(e.Value);
        if (num == 2)
          e.DisplayText = "SI16";
        else if (num == 3)
          e.DisplayText = "SI32";
        else if (num == 5)
          e.DisplayText = "UI16";
        else if (num == 6)
          e.DisplayText = "UI32";
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Chooses editors for the index and signal columns of the fieldbus grid. The index column uses
    /// `ribeFieldBusIndex` when the row has a signal and `ribeFieldBusIndex2` when its signal is
    /// "00000000".
    /// </summary>
    private void FieldBusEntriesGrid_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
    {
      try
      {
        if (e.Column.FieldName == "FBE_IDX")
        {
          GridView gridView = (GridView)sender;
          DataRowView row = (DataRowView)gridView.GetRow(e.RowHandle);
          if (row.Row["FBE_SIGNAL"].ToString() != "00000000")
          {
            e.RepositoryItem = this.ribeFieldBusIndex;
          }
          else
          {
            e.RepositoryItem = this.ribeFieldBusIndex2;
          }
        }
        else
        {
          if (!(e.Column.FieldName == "FBE_ID"))
            return;
          GridView gridView = (GridView)sender;
          DataRowView row = (DataRowView)gridView.GetRow(e.RowHandle);
          // A row without a signal gets `ribeSelectSignal` only when the row whose FBE_IDX is one
          // lower has a signal, or when there is no single such row and this is row handle 0. For
          // example, with index 1 set and indexes 2 and 3 empty, row 2 gets `ribeSelectSignal` and
          // row 3 gets `ribeSelectSignal2`.
          if (row.Row["FBE_SIGNAL"].ToString() != "00000000")
          {
            e.RepositoryItem = this.ribeSelectSignal;
          }
          else
          {
            int num = Convert.ToInt32(row.Row["FBE_IDX"]);
            DataRow[] dataRowArray = row.Row.Table.Select("FBE_IDX=" + (num - 1).ToString());
            if (dataRowArray != null && dataRowArray.Length == 1)
            {
              if (dataRowArray[0]["FBE_SIGNAL"].ToString() != "00000000")
                e.RepositoryItem = this.ribeSelectSignal;
              else
                e.RepositoryItem = this.ribeSelectSignal2;
            }
            else if (e.RowHandle == 0)
              e.RepositoryItem = this.ribeSelectSignal;
            else
              e.RepositoryItem = this.ribeSelectSignal2;
          }
        }
      }
      catch (Exception)
      {
      }
    }

    private void txtType_TextChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// A right click on a relay builds a temporary ButtonEdit with the Tag
    /// `PROCESS_DATA_A_RELAY&lt;n&gt;_A` and a glyph button. It then calls
    /// `AnyButtonEdit_ButtonPressed` with it, so relay 3 acts as if the editor tagged
    /// PROCESS_DATA_A_RELAY3_A had its glyph button pressed. A `ClickedRelay` of -1 means no relay
    /// was hit.
    /// </summary>
    private void relayLayout_MouseUp(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right && sender.GetType() == typeof (RelayLayout))
      {
        RelayLayout relayLayout = (RelayLayout)sender;
        if (relayLayout.ClickedRelay != -1)
        {
          ButtonEdit buttonEdit = new ButtonEdit();
          buttonEdit.Name = "DummyButton";
          buttonEdit.Tag = "PROCESS_DATA_A_RELAY" + relayLayout.ClickedRelay + "_A";
          buttonEdit.Properties.Buttons[0].Kind = ButtonPredefines.Glyph;
          this.AnyButtonEdit_ButtonPressed(buttonEdit, new ButtonPressedEventArgs(buttonEdit.Properties.Buttons[0]));
        }
      }
    }

    /// <summary>
    /// Renames a limitator's tab after its selected signal, except on device code 1201. For
    /// example, the Tag "LIMITATOR2_DATA_A_SIGNAL" gives "2" and the tab "LIMITATOR2_A". A non-zero
    /// signal shows "[2]: &lt;signal text&gt;"; signal 0 shows the localized LIMITATOR name and
    /// "#2".
    /// </summary>
    private void LimitatorSignal_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (sender != null && sender.GetType() == typeof (ComboBoxEdit) && this._agent.ParentMonitor.Connection.DeviceCode != 1201)
      {
        try
        {
          ComboBoxEdit comboBoxEdit = (ComboBoxEdit) sender;
          string str = comboBoxEdit.Tag.ToString().Replace("LIMITATOR", "").Replace("_DATA_A_SIGNAL", "");
          XtraTabPage xtraTabPage = (XtraTabPage) this._tabPages["LIMITATOR" + str + "_A"];
          if (xtraTabPage == null)
            return;
          if (Convert.ToInt32(((ComboBoxPair) comboBoxEdit.SelectedItem).Value) != 0)
            xtraTabPage.Text = "[" + str + "]: " + comboBoxEdit.Text;
          else
            xtraTabPage.Text = Utils.getLocalizedString("LIMITATOR") + " #" + str;
        }
        catch (Exception)
        {
        }
      }
    }

    /// <summary>
    /// Opens the type picker for the image combo box paired with the button, whose key is the
    /// button's Tag with _BUTTON changed to _COMBOBOX. A saved choice is applied only while the
    /// device connection is open.
    /// </summary>
    private void ChangeType_Click(object sender, EventArgs e)
    {
      if (sender == null || !(sender.GetType() == typeof (SimpleButton)) || !(((SimpleButton)sender).Tag.GetType() == typeof (string)))
        return;
      string key = ((SimpleButton)sender).Tag.ToString();
      if (!this._controlsReference.ContainsKey(key.Replace("_BUTTON", "_COMBOBOX")))
        return;
      ImageComboBoxEdit imageComboBoxEdit = (ImageComboBoxEdit)this._controlsReference[key.Replace("_BUTTON", "_COMBOBOX")];
      int currentType = Convert.ToInt32(((ImageComboBoxItem)imageComboBoxEdit.SelectedItem).Value);
      this._frmTypePicker.ShowDialog(currentType);
      if (!this._frmTypePicker.Saved || !this._agent.ParentMonitor.Connection.isOpen)
        return;
      int newType = this._frmTypePicker.NewType;
      int itemIndex = 0;
      // Selects the first item whose value equals the picked type; if none matches, the selection
      // is left unchanged.
      foreach (ImageComboBoxItem imageComboBoxItem in (CollectionBase)imageComboBoxEdit.Properties.Items)
      {
        if (Convert.ToInt32(imageComboBoxItem.Value) == newType)
        {
          imageComboBoxEdit.SelectedIndex = itemIndex;
          break;
        }
        ++itemIndex;
      }
    }

    /// <summary>
    /// Works like `ChangeType_Click`, but for signal combo boxes. It reads the current signal from
    /// `EditValue`, using 0 when it is null, and sets `ProcessType` to false before showing the
    /// picker.
    /// </summary>
    private void ChangeSignal_Click(object sender, EventArgs e)
    {
      if (sender == null || !(sender.GetType() == typeof (SimpleButton)) || !(((SimpleButton)sender).Tag.GetType() == typeof (string)))
        return;
      string key = ((SimpleButton)sender).Tag.ToString();
      if (!this._controlsReference.ContainsKey(key.Replace("_BUTTON", "_COMBOBOX")))
        return;
      ComboBoxEdit comboBoxEdit = (ComboBoxEdit)this._controlsReference[key.Replace("_BUTTON", "_COMBOBOX")];
      int currentSignal = comboBoxEdit.EditValue != null ? Convert.ToInt32(((ComboBoxPair)comboBoxEdit.EditValue).Value) : 0;
      this._frmSignalPicker.ProcessType = false;
      this._frmSignalPicker.ShowDialog(currentSignal);
      if (!this._frmSignalPicker.Saved || !this._agent.ParentMonitor.Connection.isOpen)
        return;
      int newSignal = this._frmSignalPicker.NewSignal;
      int itemIndex = 0;
      // Selects the first item whose value equals the picked signal; with no match, the combo box
      // keeps its current selection.
      foreach (ComboBoxPair comboBoxPair in (CollectionBase)comboBoxEdit.Properties.Items)
      {
        if (Convert.ToInt32(comboBoxPair.Value) == newSignal)
        {
          comboBoxEdit.SelectedIndex = itemIndex;
          break;
        }
        ++itemIndex;
      }
    }
  }
}
