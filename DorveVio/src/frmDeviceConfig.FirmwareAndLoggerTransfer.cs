/*
 * Holds the firmware update routine and the event handlers of the device configuration form. The
 * firmware routine turns Intel HEX text into a flat byte image, keeps it in _firmwareRAM and, for
 * one exact monitor type, starts the update and polls its status text once per second into the
 * wait form. The handlers read controls through the shared _controlsReference dictionary, keyed by
 * tag strings, and copy their values to _agent.ParentMonitor. Device commands go to
 * _agent.ParentAgent as proposeChange followed at once by flushPendingChange under the same key.
 * Logger handlers first check that the connection is open, pick a channel from the sender's Tag
 * and show a modal dialog owned by Global.MainForm. The database part builds a drop-down menu from
 * Global.DatabaseConnections and, once a new connection is chosen, fills the database controls and
 * re-initialises the data logger's connection.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using HazelnutLib2;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DorveVio
{
    public partial class frmDeviceConfig : RibbonForm
    {
        /// <summary>
        /// Parses the Intel HEX text in _firmwareFile into a flat 512 KiB image, keeps it in
        /// _firmwareRAM, and for a HazelnutDeviceMonitor_LANVORIA starts the update and blocks the
        /// calling thread until it ends. Any exception is logged and not rethrown.
        /// </summary>
        private void firmwareUpdate(
        )
        {
            try
            {
                // An empty _firmwareFile skips all of the work, so _firmwareRAM keeps its earlier
                // value and no update starts.
                if (_firmwareFile != "")
                {
                    // String.Clone returns the same immutable instance, so the parse works on a
                    // fixed snapshot even if _firmwareFile is reassigned meanwhile.
                    var hexText = (string)_firmwareFile.Clone();
                    var record = "";
                    var field = "";
                    int position = -1;
                    int byteCount = 0;
                    int recordType = 0;
                    // baseAddress carries over from record to record: a type 2 or type 4 record
                    // sets it, and it is added to the 16-bit offset of every data record after it.
                    // It starts at 0, so data ahead of any address record lands in the first 64
                    // KiB.
                    int baseAddress = 0;
                    int offset = 0;

                    // 524288 is 512 × 1024, and the index into this array is the absolute address.
                    // A data byte at an address of 524288 or more throws IndexOutOfRangeException,
                    // which the catch below logs, so _firmwareRAM stays unchanged and no update
                    // starts.
                    var image = new byte[524288];
                    // Every address that no data record covers keeps 0xFF in the image that is
                    // sent.
                    for (int i = 0; i < image.Length; i++)
                    {
                        image[i] = 255;
                    }

                    // Position starts at -1. The first pass only finds the first ':' through the
                    // else branch, and each later pass cuts one record from its ':' up to the next
                    // ':', the last one up to the end of the text.
                    while (position < hexText.Length)
                    {
                        // On the first pass position is -1, so the search starts at index 0. Line
                        // breaks between records stay at the end of each cut record, which does no
                        // harm because every field is read at a fixed offset from the ':'.
                        int next = hexText.IndexOf(":", position + 1);
                        if (next < 0)
                        {
                            // With no further ':' the record runs to the end of the text, and
                            // position then becomes Length, which ends the loop after this record.
                            next = hexText.Length;
                        }
                        if (position >= 0)
                        {
                            record = hexText.Substring(position, next - position);
                            // The end-of-file record stops parsing. Records after it are ignored.
                            if (record.StartsWith(":00000001FF"))
                            {
                                break;
                            }

                            // A record is laid out as ':' at index 0, the byte count at 1–2, the
                            // 16-bit address at 3–6, the record type at 7–8, and data from 9
                            // onwards as two hex characters per byte. The checksum after the data
                            // is not read.
                            field = record.Substring(1, 2);
                            byteCount = int.Parse(field, System.Globalization.NumberStyles.HexNumber);
                            field = record.Substring(7, 2);
                            recordType = int.Parse(field, System.Globalization.NumberStyles.HexNumber);

                            // For a data record the byte count sets how many bytes are copied. For
                            // example, count 0x10, offset 0x0100 and baseAddress 0x10000 fill
                            // image[0x10100] to image[0x1010F].
                            if (recordType == 0)
                            {
                                field = record.Substring(3, 4);
                                offset = int.Parse(field, System.Globalization.NumberStyles.HexNumber);
                                for (int b = 0; b < byteCount; b++)
                                {
                                    // Byte b is taken from the two characters at 9 + 2·b, so the
                                    // first data byte comes from indices 9–10 and the second from
                                    // 11–12.
                                    image[baseAddress + offset + b] = byte.Parse(record.Substring(b * 2 + 9, 2), System.Globalization.NumberStyles.HexNumber);
                                }
                            }
                            else if (recordType == 2)
                            {
                                // An extended segment address gets one hex '0' appended, which
                                // shifts it left by 4 bits: data "1000" becomes "10000", which is
                                // 0x10000.
                                baseAddress = int.Parse(record.Substring(9, byteCount * 2) + "0", System.Globalization.NumberStyles.HexNumber);
                            }
                            else if (recordType == 4)
                            {
                                // An extended linear address gets "0000" appended, which shifts it
                                // left by 16 bits: data "0007" becomes 0x70000. Other record types
                                // leave baseAddress and the image unchanged.
                                baseAddress = int.Parse(record.Substring(9, byteCount * 2) + "0000", System.Globalization.NumberStyles.HexNumber);
                            }
                        }
                        else
                        {
                            // This pass only finds the first ':'. Text before it is skipped. Text
                            // with no ':' at all returns here without an error entry and without
                            // touching _firmwareRAM.
                            next = hexText.IndexOf(":", 0);
                            if (next < 0)
                            {
                                return;
                            }
                        }
                        // position moves to the ':' of the next record, or to Length once the text
                        // is used up.
                        position = next;
                    }

                    // The image is stored before the monitor type check, so it is kept for every
                    // monitor type, including those that start no update.
                    _firmwareRAM = image;

                    // This is an exact type match, so a subclass of HazelnutDeviceMonitor_LANVORIA does
                    // not start an update.
                    if (_agent.ParentMonitor.GetType() == typeof(HazelnutDeviceMonitor_LANVORIA))
                    {
                        // The update is started and watched through the HazelnutDeviceMonitor view
                        // of the same ParentMonitor object.
                        var monitor = (HazelnutDeviceMonitor)_agent.ParentMonitor;
                        monitor.StartFirmwareUpdate(image);

                        // The loop exits only when UpdatingFirmware turns false. A status that
                        // appears and is replaced within one sleep is never shown.
                        while (monitor.UpdatingFirmware)
                        {
                            // Without a wait form the loop only sleeps and polls, and no status
                            // text is built.
                            if (_waitFormFirmwareUpdate != null)
                            {
                                var status = _agent.ParentMonitor.FirmwareUpdateStatus;
                                var caption = Utils.getLocalizedString("FIRMWARE_UPDATE");

                                // Statuses are compared as exact, case-sensitive strings, and any
                                // value that matches no branch is shown as the localized UNKNOWN
                                // text.
                                if (status == "READY")
                                {
                                    _waitFormFirmwareUpdate.setDescText(caption);
                                }
                                else if (status == "PROGRAMMING")
                                {
                                    _waitFormFirmwareUpdate.setDescText(caption + ": " + Utils.getLocalizedString("PROGRAMMING"));
                                }
                                else if (status == "FINISHED")
                                {
                                    _waitFormFirmwareUpdate.setDescText(caption + ": " + Utils.getLocalizedString("FINISHED"));
                                }
                                else if (status == "SUCCESS")
                                {
                                    _waitFormFirmwareUpdate.setDescText(caption + ": " + Utils.getLocalizedString("SUCCESS"));
                                }
                                else if (status == "INITIALIZING")
                                {
                                    _waitFormFirmwareUpdate.setDescText(caption + ": " + Utils.getLocalizedString("INITIALIZING"));
                                }
                                else if (status.StartsWith("UPLOADING_FIRMWARE"))
                                {
                                    _waitFormFirmwareUpdate.setDescText(caption + ": " + Utils.getLocalizedString("UPLOADING_FIRMWARE")
                                                                        + " (" + status.Substring(19) + "%)");
                                }
                                else if (status.StartsWith("VERIFYING_FIRMWARE"))
                                {
                                    _waitFormFirmwareUpdate.setDescText(caption + ": " + Utils.getLocalizedString("VERIFYING_FIRMWARE")
                                                                        + " (" + status.Substring(19) + "%)");
                                }
                                else
                                {
                                    _waitFormFirmwareUpdate.setDescText(caption + ": " + Utils.getLocalizedString("UNKNOWN"));
                                }
                            }
                            System.Threading.Thread.Sleep(1000);
                        }

                        // The status is reset to READY so the next update starts from the idle
                        // state. This happens only after a LANVORIA update, not after a parse failure.
                        _agent.ParentMonitor.FirmwareUpdateStatus = "READY";
                    }
                }
            }
            catch (Exception e1)
            {
                // Only the exception message is recorded, together with the form and method names.
                var errtxt = e1.Message;
                SysaTiaErrors.addError(new SysaTiaError("frmDeviceConfig", "firmwareUpdate", errtxt));
            }
        }

      
        #region GUI event handling

        #region GUI general settings

        /// <summary>
        /// The AUTO_RETRIEVE and AUTO_RETRIEVE_2 check boxes share this handler. The sender's Tag
        /// picks which monitor flag to set, and the value is read from the control registered under
        /// that key, not from sender. A sender that is not exactly a CheckEdit is ignored. Any
        /// other Tag throws, and nothing here catches it.
        /// </summary>
        private void chkAutoRetrieve_CheckedChanged(
            object sender,
            EventArgs e)
        {
            if (sender != null && sender.GetType() == typeof(DevExpress.XtraEditors.CheckEdit))
            {
                if (((DevExpress.XtraEditors.CheckEdit)sender).Tag.ToString() == "AUTO_RETRIEVE")
                {
                    if (_controlsReference.ContainsKey("AUTO_RETRIEVE"))
                    {
                        var obj = (DevExpress.XtraEditors.CheckEdit)_controlsReference["AUTO_RETRIEVE"];
                        _agent.ParentMonitor.AutoRetrieveDataLog = obj.Checked;
                    }
                }
                else if (((DevExpress.XtraEditors.CheckEdit)sender).Tag.ToString() == "AUTO_RETRIEVE_2")
                {
                    if (_controlsReference.ContainsKey("AUTO_RETRIEVE_2"))
                    {
                        var obj = (DevExpress.XtraEditors.CheckEdit)_controlsReference["AUTO_RETRIEVE_2"];
                        _agent.ParentMonitor.AutoRetrieveDataLog2 = obj.Checked;
                    }
                }
                else
                {
                    throw new Exception();
                }
            }
        }

        /// <summary>
        /// The value is copied from the control registered under the key. If the key is missing,
        /// the monitor setting stays as it was.
        /// </summary>
        private void chkAutoSynchronizeClock_CheckedChanged(
            object sender,
            EventArgs e)
        {
            if (_controlsReference.ContainsKey("AUTO_SYNCHRONIZE_CLOCK"))
            {
                var obj = (DevExpress.XtraEditors.CheckEdit)_controlsReference["AUTO_SYNCHRONIZE_CLOCK"];
                _agent.ParentMonitor.AutoSynchronizeClock = obj.Checked;
            }
        }

        /// <summary>
        /// Same pattern as the clock handler: the key's control sets
        /// AutoSynchronizeTimeZoneSettings, and a missing key changes nothing.
        /// </summary>
        private void chkAutoSynchronizeTimeZone_CheckedChanged(
            object sender,
            EventArgs e)
        {
            if (_controlsReference.ContainsKey("AUTO_SYNCHRONIZE_TIMEZONE"))
            {
                var obj = (DevExpress.XtraEditors.CheckEdit)_controlsReference["AUTO_SYNCHRONIZE_TIMEZONE"];
                _agent.ParentMonitor.AutoSynchronizeTimeZoneSettings = obj.Checked;
            }
        }

        /// <summary>
        /// Same pattern: the key's control sets AutoRetrieveEventLog, and a missing key changes
        /// nothing.
        /// </summary>
        private void chkAutoRetrieveElog_CheckedChanged(
            object sender,
            EventArgs e)
        {
            if (_controlsReference.ContainsKey("AUTO_RETRIEVE_ELOG"))
            {
                var autoRetrieveEventLogCheck = (DevExpress.XtraEditors.CheckEdit)_controlsReference["AUTO_RETRIEVE_ELOG"];
                _agent.ParentMonitor.AutoRetrieveEventLog = autoRetrieveEventLogCheck.Checked;
            }
        }



        /// <summary>
        /// A right click is forwarded to AnyButtonEdit_ButtonPressed. For a ButtonEdit it passes
        /// the editor's first button, which needs at least one button to exist. For a plain
        /// TextEdit it passes a null button. Other types and other mouse buttons do nothing.
        /// </summary>
        private void AnyButtonEdit_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (sender.GetType() == typeof(DevExpress.XtraEditors.ButtonEdit))
                {
                    AnyButtonEdit_ButtonPressed(sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(((DevExpress.XtraEditors.ButtonEdit)sender).Properties.Buttons[0]));
                }
                else if (sender.GetType() == typeof(DevExpress.XtraEditors.TextEdit))
                {
                    AnyButtonEdit_ButtonPressed(sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(null as EditorButton));
                }
            }
        }

        /// <summary>
        /// channel is 0 by default and 2 when the Tag starts with "RESET_DATA_LOGGER_2". A null Tag
        /// or another sender type keeps 0.
        /// </summary>
        private void sbtResetLoggerDate_Click(
            object sender,
            EventArgs e)
        {
            int channel = 0;

            if (sender.GetType() == typeof(DevExpress.XtraEditors.SimpleButton))
                if (((DevExpress.XtraEditors.SimpleButton)sender).Tag != null)
                    if (((DevExpress.XtraEditors.SimpleButton)sender).Tag.ToString().StartsWith("RESET_DATA_LOGGER_2")) { channel = 2; };

            if (this._agent.ParentMonitor.Connection.isOpen)
            {
                // The dialog is shown modally with Global.MainForm as owner. A form shown with
                // ShowDialog is not disposed when it closes, hence the explicit Dispose.
                var ddlg = new frmResetLoggerDate(_agent, channel);

                ddlg.StartPosition = FormStartPosition.CenterParent;
                ddlg.ShowDialog(Global.MainForm);
                ddlg.Dispose();
                ddlg = null;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_ACTIVE_DEVICE_CONNECTION_REQUIRED"),
                                                       Utils.getLocalizedString("WARNING"),
                                                       MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Same flow as sbtResetLoggerDate_Click, but channel 1 is always passed.
        /// </summary>
        private void sbtResetEventLoggerDate_Click(
            object sender,
            EventArgs e)
        {
            if (this._agent.ParentMonitor.Connection.isOpen)
            {
                var ddlg = new frmResetLoggerDate(_agent, 1);

                ddlg.StartPosition = FormStartPosition.CenterParent;
                ddlg.ShowDialog(Global.MainForm);
                ddlg.Dispose();
                ddlg = null;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_ACTIVE_DEVICE_CONNECTION_REQUIRED"),
                                                       Utils.getLocalizedString("WARNING"),
                                                       MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The Ethernet reset is queued under "ETHERNET_RESET_A" and flushed at once under the same
        /// key. No connection check happens here.
        /// </summary>
        private void sbtDhcpRequest_Click(
            object sender,
            EventArgs e)
        {
            _agent.ParentAgent.proposeChange(
                                  "ETHERNET_RESET_A",
                                  new HazelnutParameterData("ETHERNET_RESET", "ETHERNET_RESET", "", -1, "1", true));
            _agent.ParentAgent.flushPendingChange("ETHERNET_RESET_A");
        }

    
        /// <summary>
        /// Both warnings must be answered Yes before anything is sent. Replace turns the literal
        /// "\r\n" text in the localized strings into real line breaks.
        /// </summary>
        private void sbtClearDatalogger_Click(
            object sender,
            EventArgs e)
        {
            if (_agent.ParentMonitor.Connection.isOpen)
            {
                //Are you really sure?
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default,
                                                       Utils.getLocalizedString("ERASE_DATA_WARNING").Replace("\\r\\n", "\r\n"),
                                                       Utils.getLocalizedString("WARNING"),
                                                       MessageBoxButtons.YesNo);

                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    result = DevExpress.XtraEditors.XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default,
                                                           Utils.getLocalizedString("ERASE_DATA_WARNING2").Replace("\\r\\n", "\r\n"),
                                                           Utils.getLocalizedString("WARNING"),
                                                           MessageBoxButtons.YesNo);

                    //OK Clear them
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The default key is the first logger's. Only a Tag of exactly
                        // "CLEAR_DATA_LOGGER_2_A" switches to the second. If sender is not a
                        // Control, the cast throws and the empty catch keeps the default.
                        string ident = "CLEAR_DATA_LOGGER_A";
                        try
                        {
                            var tg = pririVan.Misc.NotNull(((Control)sender).Tag);
                            if (tg == "CLEAR_DATA_LOGGER_2_A") ident = tg;
                        }
                        catch (Exception)
                        {
                        }

                        // The chosen key serves both as the change key and as the key that is
                        // flushed, so only this clear command goes out.
                        _agent.ParentAgent.proposeChange(ident,
                                      new HazelnutParameterData("CLEAR_DATA_LOGGER", "CLEAR_DATA_LOGGER", "", -1, "0", true));
                        _agent.ParentAgent.flushPendingChange(ident);
                    }
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_ACTIVE_DEVICE_CONNECTION_REQUIRED"),
                                                       Utils.getLocalizedString("WARNING"),
                                                       MessageBoxButtons.OK);
            }
        }

    

        /// <summary>
        /// Writes the event log grid's rows to a file that the user picks. Any exception, including
        /// a file access failure, is logged and not shown.
        /// </summary>
        private void sbtExportEvents_Click(
            object sender,
            EventArgs e)
        {
            try
            {
                string fileExt = "csv";

                var dlgSave = new System.Windows.Forms.SaveFileDialog();
                dlgSave.SupportMultiDottedExtensions = true;
                dlgSave.InitialDirectory = DorveVio.Global.LastPath + "\\";
                dlgSave.AddExtension = true;

                // The proposed name is "<nickname>_<serial>_YYYY_MM_DD_hh_mm.csv", built from the
                // local time. The nickname part is left out when it is empty or only whitespace,
                // but when it is kept it is added untrimmed.
                string filename = "";
                if (_agent.ParentMonitor.Nickname.Trim() != "")
                {
                    filename = filename + _agent.ParentMonitor.Nickname + "_";
                }
                filename = filename + _agent.ParentMonitor.Serial + "_";
                filename = filename + System.DateTime.Now.Year.ToString("0000") + "_"
                                    + System.DateTime.Now.Month.ToString("00") + "_"
                                    + System.DateTime.Now.Day.ToString("00") + "_"
                                    + System.DateTime.Now.Hour.ToString("00") + "_"
                                    + System.DateTime.Now.Minute.ToString("00") + "."
                                    + fileExt;
                dlgSave.FileName = filename;
                dlgSave.Filter = "Comma separated values (*." + fileExt + ")|*." + fileExt;
                DialogResult dlgResult = dlgSave.ShowDialog();
                if (dlgResult == DialogResult.OK)
                {
                    // The old file is deleted first because File.OpenWrite does not truncate.
                    // Without the delete, a shorter export would leave the old file's trailing
                    // bytes in place.
                    if (System.IO.File.Exists(dlgSave.FileName))
                    {
                        System.IO.File.Delete(dlgSave.FileName);
                    }
                    System.IO.FileStream fs = System.IO.File.OpenWrite(dlgSave.FileName);
                    // Encoding.Unicode writes UTF-16 little-endian.
                    System.IO.StreamWriter wr = new StreamWriter(fs, Encoding.Unicode);

                    // Each row becomes one line: timestamp, error string and event caption joined
                    // by "; ". With no "ELOG" control, a null data source or a source that is not
                    // exactly a DataTable, the file gets no rows.
                    if (_controlsReference.ContainsKey("ELOG"))
                    {
                        var ELOG_grid = (DevExpress.XtraGrid.GridControl)(_controlsReference["ELOG"]);
                        if (ELOG_grid.DataSource != null)
                        {
                            if (ELOG_grid.DataSource.GetType() == typeof(DataTable))
                            {
                                var dt = (DataTable)(ELOG_grid.DataSource);
                                foreach (DataRow row in dt.Rows)
                                {
                                    wr.WriteLine(row["ELE_TIMESTAMP"].ToString() + "; " + row["ELE_ERRORSTRING"].ToString() + "; " + row["ELE_EVENTCAPTION"].ToString());
                                    wr.Flush();
                                }
                            }
                        }
                    }
                    wr.Close();
                    fs.Close();

                    // LastPath is updated only after an export is written, and it becomes the
                    // starting folder of the next save dialog.
                    DorveVio.Global.LastPath = pririVan.Misc.extractFilePath(dlgSave.FileName);
                }

                dlgSave.Dispose();
            }
            catch (Exception e1)
            {
                var errtxt = e1.Message;
                // The error is logged under the name "bbiExportELOG_ItemClick".
                SysaTiaErrors.addError(new SysaTiaError("frmDeviceConfig", "bbiExportELOG_ItemClick", errtxt));
            }
        }

        /// <summary>
        /// Access rules by Tag: START_MEASUREMENT is allowed at any level, CALIBRATION needs
        /// AccessLevel above 0, and PRECALIBRATION needs AccessLevel above 1. Any other Tag shows
        /// the access warning. For example, level 1 pressing PRECALIBRATION gets the warning.
        /// </summary>
        private void sbtSendBC30Command_Click(
            object sender,
            EventArgs e)
        {
            var button = (DevExpress.XtraEditors.SimpleButton)sender;

            bool canUse = false;
            string appendix = "";

            if (button.Tag.ToString() == "ZENDEDOR_TRIGGER_A_START_MEASUREMENT")
            {
                canUse = true;
            }
            else if (_agent.ParentMonitor.AccessLevel > 0)
            {
                if (button.Tag != null && button.Tag.ToString() == "ZENDEDOR_TRIGGER_A_PRECALIBRATION")
                {
                    if (_agent.ParentMonitor.AccessLevel > 1) { canUse = true; }
                    else { canUse = false; };
                }
                if (button.Tag != null && button.Tag.ToString() == "ZENDEDOR_TRIGGER_A_CALIBRATION")
                {
                    //Update new precalibration value if not blank
                    if (_controlsReference.ContainsKey("NEW_PRECALIBRATION_VALUE"))
                    {
                        var txt_newpreval = (SpinPopupEdit)_controlsReference["NEW_PRECALIBRATION_VALUE"];
                        // A filled value is appended to the Tag, so 250 sends
                        // "ZENDEDOR_TRIGGER_A_CALIBRATION_250". Convert.ToInt32 rounds a
                        // fractional value to the nearest integer, with halves going to even. The
                        // field is blanked straight away, so the value is sent only once.
                        if (!txt_newpreval.isBlank)
                        {
                            appendix = appendix + "_" + Convert.ToInt32(txt_newpreval.Value);
                            txt_newpreval.setBlank();
                        }
                    }
                    canUse = true;
                }
            }

            if (canUse)
            {
                // The command text is the button Tag plus any appendix. It is queued and flushed
                // under the same "ZENDEDOR_TRIGGER_A" key.
                var param = new HazelnutParameterData();
                param.SystemParameter = true;
                param.ParameterIndex = "ZENDEDOR_TRIGGER_A";
                param.CurrentValue = button.Tag.ToString() + appendix;
                _agent.ParentAgent.proposeChange("ZENDEDOR_TRIGGER_A", param);
                _agent.ParentAgent.flushPendingChange("ZENDEDOR_TRIGGER_A");
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default,
                                                       Utils.getLocalizedString("MSGBOX_INSUFFICIENT_ACCESS_LEVEL").Replace("\\r\\n", "\r\n"),
                                                       Utils.getLocalizedString("WARNING"),
                                                       MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// channel is 1 when the Tag starts with "TRANSFER_LOGGER_2_DATA" and 0 otherwise,
        /// including for a null Tag or another sender type.
        /// </summary>
        private void sbtTransferLoggerData_Click(
            object sender,
            EventArgs e)
        {
            int channel = 0;

            if (sender.GetType() == typeof(DevExpress.XtraEditors.SimpleButton))
                if (((DevExpress.XtraEditors.SimpleButton)sender).Tag != null)
                    if (((DevExpress.XtraEditors.SimpleButton)sender).Tag.ToString().StartsWith("TRANSFER_LOGGER_2_DATA")) { channel = 1; };


            if (_agent.ParentMonitor.Connection.isOpen)
            {
                var tda = DialogResult.No;

                // A DatabaseErrorCode of 0 opens the reader without asking. Any other code asks
                // first, and a Yes opens the reader even though the database connection is
                // reported as not working.
                if (_agent.ParentMonitor.DataLogger.DatabaseErrorCode == 0) { tda = DialogResult.Yes; }
                else
                {
                    tda = DevExpress.XtraEditors.XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_NON_WORKING_DATABASE_CONNECTION").Replace("\\r\\n", "\r\n"),
                                                      Utils.getLocalizedString("WARNING"),
                                                      MessageBoxButtons.YesNo);
                };

                if (tda == DialogResult.Yes)
                {
                    var ddlg = new frmSdCardReader(_agent, channel);

                    ddlg.StartPosition = FormStartPosition.CenterParent;
                    ddlg.ShowDialog(Global.MainForm);
                    ddlg.Dispose();
                    ddlg = null;
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_ACTIVE_DEVICE_CONNECTION_REQUIRED"),
                                                       Utils.getLocalizedString("WARNING"),
                                                       MessageBoxButtons.OK);
            }
        }





        /// <summary>
        /// Same flow as sbtTransferLoggerData_Click, except that the channel is read only after the
        /// user confirms. Here channel 1 is chosen by the shorter prefix "TRANSFER_LOGGER_2".
        /// </summary>
        private void sbtTransferLoggerDataComplete_Click(
            object sender,
            EventArgs e)
        {
            if (_agent.ParentMonitor.Connection.isOpen)
            {
                DialogResult tda = DialogResult.No;
                if (_agent.ParentMonitor.DataLogger.DatabaseErrorCode == 0) { tda = DialogResult.Yes; }
                else
                {
                    tda = DevExpress.XtraEditors.XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_NON_WORKING_DATABASE_CONNECTION").Replace("\\r\\n", "\r\n"),
                                                      Utils.getLocalizedString("WARNING"),
                                                      MessageBoxButtons.YesNo);
                }

                if (tda == DialogResult.Yes)
                {
                    int channel = 0;
                    if (sender != null)
                        if (pririVan.Misc.NotNull(((Control)sender).Tag).StartsWith("TRANSFER_LOGGER_2"))
                        {
                            channel = 1;
                        }
                    var ddlg = new frmSdCardReaderComplete(_agent, channel);

                    ddlg.StartPosition = FormStartPosition.CenterParent;
                    ddlg.ShowDialog(Global.MainForm);
                    ddlg.Dispose();
                    ddlg = null;
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_ACTIVE_DEVICE_CONNECTION_REQUIRED"),
                                                       Utils.getLocalizedString("WARNING"),
                                                       MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Opens the event reader dialog without checking the connection or the database state.
        /// </summary>
        private void sbtTransferEventLoggerDataComplete_Click(
            object sender,
            EventArgs e)
        {
            bool doTransfer = true;

            if (doTransfer)
            {
                var ddlg = new frmSdCardEventReaderComplete(_agent);

                ddlg.StartPosition = FormStartPosition.CenterParent;
                ddlg.ShowDialog(Global.MainForm);
                ddlg.Dispose();
                ddlg = null;
            }
        }

        #endregion

        #region Ethernet configuration

        private void EthernetSaving_TextChanged(
            object sender,
            EventArgs e)
        {


        }

        #endregion

        #region Database configuration

        /// <summary>
        /// The menu is rebuilt each time it drops down. Links are cleared, then one item is added
        /// per stored connection, with the "new connection" item last. Each item is also registered
        /// with the bar manager and the ribbon.
        /// </summary>
        private void ddbDatabaseSelection_ShowDropDownControl(
            object sender,
            ShowDropDownControlEventArgs e)
        {
            if (sender != null && sender.GetType() == typeof(DevExpress.XtraEditors.DropDownButton))
            {
                var ddb = (DevExpress.XtraEditors.DropDownButton)sender;
                var dd = (DevExpress.XtraBars.PopupMenu)ddb.DropDownControl;
                dd.ItemLinks.Clear();

                if (DorveVio.Global.DatabaseConnections != null)
                {
                    foreach (var dbCon in DorveVio.Global.DatabaseConnections)
                    {
                        var mnuitem = new DevExpress.XtraBars.BarButtonItem();
                        var caption = dbCon.Database + " " + Utils.getLocalizedString("AT") + " " + dbCon.DatabaseServer;
                        // The caption is "<database> <localized AT> <server>", with "\<instance>"
                        // added only when an instance is set. For example, database Logs, server
                        // srv01 and instance SQLEXPRESS give "Logs <AT> srv01\SQLEXPRESS".
                        if (dbCon.DatabaseInstance != "")
                        {
                            caption = caption + "\\" + dbCon.DatabaseInstance;
                        }

                        mnuitem.Caption = caption;
                        mnuitem.Tag = dbCon.Clone();
                        mnuitem.ItemClick += bbiConnection_ItemClick;
                        dd.ItemLinks.Add(mnuitem);
                        dd.Manager.Items.Add(mnuitem);
                        ribbon.Items.Add(mnuitem);
                    }
                }

                var mnu_createnew = new DevExpress.XtraBars.BarButtonItem();

                mnu_createnew.Caption = Utils.getLocalizedString("NEW_DATABASE_CONNECTION");
                mnu_createnew.Tag = "NEW";
                mnu_createnew.ItemClick += bbiNewConnection_ItemClick;
                dd.ItemLinks.Add(mnu_createnew);
                dd.Manager.Items.Add(mnu_createnew);
                ribbon.Items.Add(mnu_createnew);
            }
        }

        /// <summary>
        /// A click on the button body opens the same drop-down that the arrow opens.
        /// </summary>
        private void ddbDatabaseSelection_Click(
            object sender,
            EventArgs e)
        {
            if (sender != null && sender.GetType() == typeof(DevExpress.XtraEditors.DropDownButton))
            {
                var ddb = (DevExpress.XtraEditors.DropDownButton)sender;
                ddb.ShowDropDown();
            }
        }

        /// <summary>
        /// A null result from ShowDatabaseManager changes nothing. Otherwise each database control
        /// present in _controlsReference is filled, and any missing control is skipped. The data
        /// logger connection is re-initialised with the same values in either case.
        /// </summary>
        private void bbiNewConnection_ItemClick(
            object sender,
            DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DorveVio.Global.MainForm != null)
            {
                var con = DorveVio.Global.MainForm.ShowDatabaseManager();
                if (con != null)
                {
                    if (_controlsReference.ContainsKey("DATABASE_HOST"))
                    {
                        var ctrl = (DevExpress.XtraEditors.ButtonEdit)_controlsReference["DATABASE_HOST"];
                        ctrl.Text = con.DatabaseServer;
                        ctrl.ToolTip = ctrl.Text;
                    }
                    if (_controlsReference.ContainsKey("DATABASE_INSTANCE"))
                    {
                        var ctrl = (DevExpress.XtraEditors.ButtonEdit)_controlsReference["DATABASE_INSTANCE"];
                        ctrl.Text = con.DatabaseInstance;
                        ctrl.ToolTip = ctrl.Text;
                    }
                    if (_controlsReference.ContainsKey("DATABASE_USER"))
                    {
                        var ctrl = (DevExpress.XtraEditors.ButtonEdit)_controlsReference["DATABASE_USER"];
                        ctrl.Text = con.DatabaseUser;
                        ctrl.ToolTip = ctrl.Text;
                        // With Windows authentication the user and password edits are disabled.
                        // Otherwise they are enabled, so a switch back from Windows authentication
                        // re-enables them.
                        if (con.WindowsAuthentication)
                        {
                            ctrl.Enabled = false;
                        }
                        else
                        {
                            ctrl.Enabled = true;
                        }
                    }
                    if (_controlsReference.ContainsKey("DATABASE_PASSWORD"))
                    {
                        var ctrl = (DevExpress.XtraEditors.ButtonEdit)_controlsReference["DATABASE_PASSWORD"];
                        // Unlike the other fields, the password edit gets no tooltip.
                        ctrl.Text = con.getPassword();
                        if (con.WindowsAuthentication)
                        {
                            ctrl.Enabled = false;
                        }
                        else
                        {
                            ctrl.Enabled = true;
                        }
                    }
                    if (_controlsReference.ContainsKey("DATABASE"))
                    {
                        var ctrl = (DevExpress.XtraEditors.ButtonEdit)_controlsReference["DATABASE"];
                        ctrl.Text = con.Database;
                        ctrl.ToolTip = ctrl.Text;
                    }
                    if (_controlsReference.ContainsKey("DATABASE_AUTHENTICATION_MODE"))
                    {
                        var ctrl = (DevExpress.XtraEditors.ButtonEdit)_controlsReference["DATABASE_AUTHENTICATION_MODE"];
                        if (con.WindowsAuthentication)
                        {
                            ctrl.Text = Utils.getLocalizedString("WINDOWS_AUTHENTICATION");
                        }
                        else
                        {
                            ctrl.Text = Utils.getLocalizedString("SQL_SERVER_AUTHENTICATION");
                        }

                        ctrl.ToolTip = ctrl.Text;
                    }

                    // The logger is re-initialised from the chosen connection object itself, not
                    // from the control texts, so it gets these values even when some controls are
                    // missing.
                    _agent.ParentMonitor.DataLogger.initDatabaseConnection(con.DatabaseServer,
                                                                           con.DatabaseInstance,
                                                                           con.DatabaseUser,
                                                                           con.getPassword(),
                                                                           con.Database,
                                                                           con.WindowsAuthentication);
                }
            }
        }

        #endregion

        #endregion
    }
}
