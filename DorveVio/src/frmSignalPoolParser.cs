/*
 * Loads a text signal-definition file, parses its Code, Label, Description, Unit and Type entries
 * into a DataTable, and shows that table in a grid; from there it can be exported to an xls file
 * or turned into C# source on the clipboard. The parse button reads the whole file into
 * _signalPoolFile on the UI thread, then hands importSignalPoolFile to a frmWaiting dialog as a
 * thread. The parse writes its result to _dt, which the click handler binds to the grid once the
 * dialog has closed. The clipboard and export actions work from whatever the grid currently holds,
 * so they have data only after a parse. A fourth button scans the memo's text line by line for
 * FBUS_WritePD calls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList.Nodes;
using pririVan;
using System.Threading;
using System.Globalization;
using System.Text;
using System.Data.OleDb;
using HazelnutLib2;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGauges.Core.Base;
namespace DorveVio
{
    /// <summary>
    /// Ribbon form with a grid for parsed signals, a memo for pasted text, and four buttons beneath
    /// them.
    /// </summary>
    public class frmSignalPoolParser : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.SimpleButton sbtParseSignalFile;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton sbtProcessClipboard;
        private DevExpress.XtraEditors.SimpleButton sbtExportToExcel;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.SimpleButton sbtParseMisc;

        /// <summary>
        /// The components container is released only when disposing is true and it is not null; the
        /// base RibbonForm then disposes its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a four-column table, each column 25% wide. The first row takes all remaining
        /// height and the second row is fixed at 30 pixels. The grid spans the first three columns
        /// of the top row, the memo sits in the fourth, and the four buttons fill the bottom row,
        /// one per column. Each button's Click event is wired here to its handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.sbtParseSignalFile = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.sbtProcessClipboard = new DevExpress.XtraEditors.SimpleButton();
            this.sbtExportToExcel = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.sbtParseMisc = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 1;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(832, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 603);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(832, 31);
            // 
            // sbtParseSignalFile
            // 
            this.sbtParseSignalFile.Location = new System.Drawing.Point(3, 432);
            this.sbtParseSignalFile.Name = "sbtParseSignalFile";
            this.sbtParseSignalFile.Size = new System.Drawing.Size(153, 23);
            this.sbtParseSignalFile.TabIndex = 2;
            this.sbtParseSignalFile.Text = "sbtParseSignalFile";
            this.sbtParseSignalFile.Click += new System.EventHandler(this.sbtParseSignalFile_Click);
            // 
            // gridControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gridControl1, 3);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(3, 3);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbon;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(618, 423);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.gridControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtParseSignalFile, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.sbtProcessClipboard, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.sbtExportToExcel, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.memoEdit1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtParseMisc, 3, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 144);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(832, 459);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // sbtProcessClipboard
            // 
            this.sbtProcessClipboard.Location = new System.Drawing.Point(211, 432);
            this.sbtProcessClipboard.Name = "sbtProcessClipboard";
            this.sbtProcessClipboard.Size = new System.Drawing.Size(150, 23);
            this.sbtProcessClipboard.TabIndex = 4;
            this.sbtProcessClipboard.Text = "sbtProcessClipboard";
            this.sbtProcessClipboard.Click += new System.EventHandler(this.sbtProcessClipboard_Click);
            // 
            // sbtExportToExcel
            // 
            this.sbtExportToExcel.Location = new System.Drawing.Point(419, 432);
            this.sbtExportToExcel.Name = "sbtExportToExcel";
            this.sbtExportToExcel.Size = new System.Drawing.Size(154, 23);
            this.sbtExportToExcel.TabIndex = 5;
            this.sbtExportToExcel.Text = "Export to Excel";
            this.sbtExportToExcel.Click += new System.EventHandler(this.sbtExportToExcel_Click);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(627, 3);
            this.memoEdit1.MenuManager = this.ribbon;
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(174, 423);
            this.memoEdit1.TabIndex = 6;
            this.memoEdit1.UseOptimizedRendering = true;
            // 
            // sbtParseMisc
            // 
            this.sbtParseMisc.Location = new System.Drawing.Point(627, 432);
            this.sbtParseMisc.Name = "sbtParseMisc";
            this.sbtParseMisc.Size = new System.Drawing.Size(152, 23);
            this.sbtParseMisc.TabIndex = 7;
            this.sbtParseMisc.Text = "sbtParseMisc";
            this.sbtParseMisc.Click += new System.EventHandler(this.sbtParseMisc_Click);
            // 
            // frmSignalPoolParser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 634);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frmSignalPoolParser";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmSignalPoolParser";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Whole text of the last chosen file. It is set by doImportSignalPoolFile and read by
        /// importSignalPoolFile; an empty string means there is nothing to parse.
        /// </summary>
        private string _signalPoolFile = "";

        public frmSignalPoolParser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets the user pick a text file, reads all of it at once, and then runs
        /// importSignalPoolFile under a modal wait dialog. It returns without parsing if the dialog
        /// is cancelled. Any exception from the dialog, the file read or the wait form is logged
        /// and reported to the user in a message box.
        /// </summary>
        private void doImportSignalPoolFile()
        {
            try
            {
                Stream myStream;
                OpenFileDialog openFileDialog1 = new OpenFileDialog();

                // Browsing starts in the folder used last; that path is updated only after a file
                // has been opened.
                openFileDialog1.InitialDirectory = Global.LastPath + "\\";
                openFileDialog1.AddExtension = true;
                openFileDialog1.Filter = "Text Files (*.txt)|*.txt|" + HazelnutLib2.Utils.getLocalizedString("ALL_FILES") + " (*.*)|*.*";

                DialogResult openFileDialogResult = openFileDialog1.ShowDialog();

                if (openFileDialogResult == DialogResult.OK)
                {
                    if ((myStream = openFileDialog1.OpenFile()) != null)
                    {
                        Global.LastPath = Misc.extractFilePath(openFileDialog1.FileName);
                        StreamReader sr = new StreamReader(myStream, System.Text.Encoding.Default);
                        string s = sr.ReadToEnd();
                        // Closing the reader also closes the stream returned by OpenFile, and the
                        // text has already been read in full.
                        sr.Close();

                        // This must be stored before the wait form is built, because the parse
                        // thread reads this field rather than taking the text as an argument.
                        _signalPoolFile = s;
                        // The parse method is handed to frmWaiting as a thread. ShowDialog blocks
                        // this method until the wait form closes, and the click handler reads _dt
                        // only after this method returns.
                        _waitFormLoggerFile = new frmWaiting(HazelnutLib2.Utils.getLocalizedString("PLEASE_WAIT"), HazelnutLib2.Utils.getLocalizedString("FIRMWARE_UPDATE"),
                            new System.Threading.Thread(new System.Threading.ThreadStart(importSignalPoolFile)));
                        _waitFormLoggerFile.StartPosition = FormStartPosition.CenterParent;
                        _waitFormLoggerFile.ShowDialog(this);
                        _waitFormLoggerFile.Dispose();

                    }
                }

                openFileDialog1.Dispose();
            }
            catch (Exception ex)
            {
                string errMess = "Error trying to load signal pool file >>> " + ex.Message;
                SysaTiaErrors.addError(new SysaTiaError("frmSignalPoolParser", "doImportSignalPoolFile", errMess));
                MessageBox.Show("Beim Laden der Datei ist ein Fehler aufgetreten!");
            }
        }

        /// <summary>
        /// Scans _signalPoolFile for successive entries and builds a table with one row per entry;
        /// it runs on the thread given to the wait form. Nothing happens when the text is empty or
        /// lacks the FileType header token. _dt is replaced only after the loop ends normally, so
        /// any exception leaves _dt as it was and discards the rows built so far. The exception is
        /// logged, not shown.
        /// </summary>
        private void importSignalPoolFile()
        {
            try
            {
                if (_signalPoolFile != "")
                {
                    string originalFile = (string)_signalPoolFile.Clone();
                    string spStartToken = "FileType=<HCT_SignalSourceDefinition>";
                    int start = 0;
                    int end = 0;
                    int startPos = 0;
                    string valueString = "";
                    string SIG_DESCRIPTION, SIG_NAME, SIG_UNIT, SIG_TYPE, SIG_CODE;
                    int SIG_INTCODE = 0;
                    string SIG_E3DM = "";
                    int SIG_E3DM_MP_EXP = 0;
                    // All later searches start at this header, so any text before it is ignored.
                    startPos = originalFile.IndexOf(spStartToken);
                    if (startPos != -1)
                    {
                        // The columns are an auto-numbered key starting at 0, the five raw fields
                        // from the file, and the derived SIG_INTCODE and SIG_E3DM columns filled
                        // from the parsed code.
                        DataTable rawData = new DataTable();
                        DataColumn dc = new DataColumn();
                        //You need to specify atleast the
                        //datatype and columnname for the column
                        dc = rawData.Columns.Add();
                        dc.ColumnName = "SIG_ID";//Set the name of the column
                        dc.DataType = typeof(System.Int64);//Identitycolumn works only for the columns of type Int32 or Int64.
                        dc.AutoIncrement = true;//Sets a value indicating whether the column automatically increments the value of the column for new system rows added to the table.
                        dc.AutoIncrementStep = 1;//Value by which column autoincrements - specifies the anycase increment value
                        dc.AutoIncrementSeed = 0;//What should be the seed value for the autoincrement - starts with 0

                        rawData.Columns.Add(new DataColumn("SIG_CODE", typeof(string)));
                        rawData.Columns.Add(new DataColumn("SIG_INTCODE", typeof(int)));
                        rawData.Columns.Add(new DataColumn("SIG_NAME", typeof(string)));
                        rawData.Columns.Add(new DataColumn("SIG_DESCRIPTION", typeof(string)));
                        rawData.Columns.Add(new DataColumn("SIG_UNIT", typeof(string)));
                        rawData.Columns.Add(new DataColumn("SIG_TYPE", typeof(string)));
                        rawData.Columns.Add(new DataColumn("SIG_E3DM", typeof(string)));
                        rawData.Columns.Add(new DataColumn("SIG_E3DM_MP", typeof(double)));
                        rawData.Columns.Add(new DataColumn("SIG_E3DM_UNIT", typeof(string)));
                        #region Get signalcode
                        start = 0;
                        end = -1;
                        // A field's value is the text between its tag's '<' and the next '>'. The
                        // added 6 is the length of "Code=<", so start points at the first
                        // character of the value.
                        start = originalFile.IndexOf("Code=<", startPos);
                        if (start != -1)
                        {
                            start += 6;
                        }
                        // One pass per entry. Label, Description, Unit and Type are each searched
                        // from the end of the previous field, so they must follow Code in that
                        // order. A missing closing '>' throws and aborts the whole parse through
                        // the outer catch. The loop ends when no further "Code=<" follows the last
                        // Type.
                        while (start != -1)
                        {
                            end = originalFile.IndexOf(">", start);
                            if (end != -1)
                            {
                                valueString = originalFile.Substring(start, end - start);
                                SIG_CODE = valueString;
                                try
                                {
                                    // Defaults are reset for each entry. If Int32.Parse throws,
                                    // for example on "12G4", the error is logged and the entry is
                                    // still added, with SIG_INTCODE 0, SIG_E3DM "UNKNOWN" and
                                    // exponent 0, rather than values carried over from the
                                    // previous entry.
                                    SIG_INTCODE = 0;
                                    SIG_E3DM = "UNKNOWN";
                                    SIG_E3DM_MP_EXP = 0;
                                    // AllowHexSpecifier reads plain hex digits with no 0x prefix:
                                    // "1A" gives 26, and eight digits with the top bit set wrap to
                                    // a negative int, so "FFFFFFFF" gives -1.
                                    SIG_INTCODE = Int32.Parse(valueString, System.Globalization.NumberStyles.AllowHexSpecifier);
                                    HazelnutLib2.Utils.getKnownSignalProperties(SIG_INTCODE, out SIG_E3DM, out SIG_E3DM_MP_EXP);
                                }
                                catch (Exception ex)
                                {
                                    string errMess = ex.Message;
                                    SysaTiaErrors.addError(new SysaTiaError("frmSignalPoolParser", "importSignalPoolFile", "Signal code " + SIG_CODE + " >>> " + errMess));
                                }

                                startPos = end;
                                // If "Label=<" is missing, start becomes -1. The IndexOf on the
                                // next step then throws for the negative start index, which also
                                // ends the parse in the outer catch.
                                start = originalFile.IndexOf("Label=<", startPos);
                                if (start != -1)
                                {
                                    // 7 is the length of "Label=<".
                                    start += 7;
                                }

                                end = originalFile.IndexOf(">", start);
                                if (end != -1)
                                {
                                    valueString = originalFile.Substring(start, end - start);
                                    SIG_NAME = valueString;

                                    startPos = end;
                                    start = originalFile.IndexOf("Description=<", startPos);
                                    if (start != -1)
                                    {
                                        start += 13;//start position for parameter value
                                    }

                                    end = originalFile.IndexOf(">", start);
                                    if (end != -1)
                                    {
                                        valueString = originalFile.Substring(start, end - start);
                                        SIG_DESCRIPTION = valueString;

                                        startPos = end;
                                        start = originalFile.IndexOf("Unit=<", startPos);
                                        if (start != -1)
                                        {
                                            start += 6;//start position for parameter value
                                        }

                                        end = originalFile.IndexOf(">", start);
                                        if (end != -1)
                                        {
                                            valueString = originalFile.Substring(start, end - start);
                                            SIG_UNIT = valueString;

                                            startPos = end;
                                            start = originalFile.IndexOf("Type=<", startPos);
                                            if (start != -1)
                                            {
                                                start += 6;//start position for parameter value
                                            }

                                            end = originalFile.IndexOf(">", start);
                                            if (end != -1)
                                            {
                                                valueString = originalFile.Substring(start, end - start);
                                                SIG_TYPE = valueString;

                                                // A row is added only after all five fields of the
                                                // entry have been found.
                                                DataRow rawRow = rawData.NewRow();
                                                rawRow["SIG_CODE"] = SIG_CODE;
                                                rawRow["SIG_INTCODE"] = SIG_INTCODE;
                                                rawRow["SIG_NAME"] = SIG_NAME;
                                                rawRow["SIG_DESCRIPTION"] = SIG_DESCRIPTION;
                                                rawRow["SIG_UNIT"] = SIG_UNIT;
                                                rawRow["SIG_TYPE"] = SIG_TYPE;
                                                rawRow["SIG_E3DM"] = SIG_E3DM;
                                                // Turns the exponent into a scale factor: an
                                                // exponent of 3 gives 1 / 10^3 = 0.001, and an
                                                // exponent of 0 gives 1.0.
                                                rawRow["SIG_E3DM_MP"] = 1.0d / Math.Pow(10.0d, SIG_E3DM_MP_EXP);
                                                rawRow["SIG_E3DM_UNIT"] = HazelnutDataTypeUtils.getDataTypeUnit(SIG_E3DM);


                                                rawData.Rows.Add(rawRow);

                                                // The next entry's Code is searched from the end of
                                                // this Type value; a result of -1 ends the while
                                                // loop.
                                                startPos = end;
                                                start = originalFile.IndexOf("Code=<", startPos);
                                                if (start >= 0)
                                                {
                                                    start += 6;
                                                }
                                            }
                                            else throw new Exception();
                                        }
                                        else throw new Exception();
                                    }
                                    else throw new Exception();
                                }
                                else throw new Exception();
                            }
                            else throw new Exception();

                        }
                        #endregion
                        // This is the only assignment of _dt, made after the loop, so a partly
                        // built table is never assigned.
                        _dt = rawData;

                    }
                }

            }
            catch (Exception ex)
            {
                string errMess = ex.Message;
                SysaTiaErrors.addError(new SysaTiaError("frmMain", "importSignalPoolFile", errMess));
            }
        }

        /// <summary>
        /// Clearing the text first means a cancelled file dialog leaves nothing to parse. _dt still
        /// keeps the table from any earlier parse, though, and that table is bound again.
        /// </summary>
        private void sbtParseSignalFile_Click(object sender, EventArgs e)
        {
            _signalPoolFile = "";
            doImportSignalPoolFile();
            if (_dt != null)
            {
                gridControl1.DataSource = _dt;
            }
        }
        /// <summary>
        /// Result of the last complete parse. It is written on the parse thread and read on the UI
        /// thread after the wait dialog closes, and it stays null until a file parses without
        /// error.
        /// </summary>
        private DataTable _dt = null;

        /// <summary>
        /// Modal wait dialog that carries the parse thread; doImportSignalPoolFile disposes it
        /// right after it closes.
        /// </summary>
        private frmWaiting _waitFormLoggerFile;

        /// <summary>
        /// Writes C# source text to the clipboard that rebuilds the table row by row. Only the key
        /// and the six raw columns are generated; SIG_E3DM, SIG_E3DM_MP and SIG_E3DM_UNIT are left
        /// out. It does nothing unless the grid is bound to an object whose exact runtime type is
        /// DataTable.
        /// </summary>
        private void sbtProcessClipboard_Click(object sender, EventArgs e)
        {
            if (gridControl1.DataSource != null)
            {
                if (gridControl1.DataSource.GetType() == typeof(DataTable))
                {                    
                    DataTable rawData = (DataTable)gridControl1.DataSource;
                    string clipText = "";
                    clipText += "#region Create Signals table\r\n";
                    clipText += "DataTable rawData = new DataTable();\r\n";
                    clipText += "DataColumn dc = new DataColumn();\r\n";
                    clipText += "dc = rawData.Columns.Add();\r\n";
                    clipText += "dc.ColumnName = \"SIG_ID\";\r\n";
                    clipText += "dc.DataType = typeof(Int64);\r\n";
                    clipText += "dc.AutoIncrement = true;\r\n";
                    clipText += "dc.AutoIncrementStep = 1;\r\n";
                    clipText += "dc.AutoIncrementSeed = 0;\r\n";
                    clipText += "rawData.Columns.Add(new DataColumn(\"SIG_CODE\", typeof(string)));\r\n";
                    clipText += "rawData.Columns.Add(new DataColumn(\"SIG_INTCODE\", typeof(int)));\r\n";
                    clipText += "rawData.Columns.Add(new DataColumn(\"SIG_NAME\", typeof(string)));\r\n";
                    clipText += "rawData.Columns.Add(new DataColumn(\"SIG_DESCRIPTION\", typeof(string)));\r\n";
                    clipText += "rawData.Columns.Add(new DataColumn(\"SIG_UNIT\", typeof(string)));\r\n";
                    clipText += "rawData.Columns.Add(new DataColumn(\"SIG_TYPE\", typeof(string)));\r\n";
                    clipText += "#endregion\r\n";
                    clipText += "\r\n";
                    clipText += "\r\n";
                    clipText += "DataRow newRawRow;\r\n\r\n";
                    foreach (DataRow dr in rawData.Rows)
                    {
                        clipText += "newRawRow = rawData.NewRow();\r\n";
                        // The file's hex code gets a 0x prefix, so "1A" becomes "0x1A", while
                        // SIG_INTCODE is written as the decimal value 26.
                        clipText += "newRawRow[\"SIG_CODE\"] = \"0x" + dr["SIG_CODE"].ToString() + "\";\r\n";
                        clipText += "newRawRow[\"SIG_INTCODE\"] = " + Convert.ToInt32(dr["SIG_INTCODE"]).ToString() + ";\r\n";
                        // Double quotes in names and descriptions become single quotes so they do
                        // not end the generated string literal early.
                        clipText += "newRawRow[\"SIG_NAME\"] = \"" + dr["SIG_NAME"].ToString().Replace("\"", "'") + "\";\r\n";
                        clipText += "newRawRow[\"SIG_DESCRIPTION\"] = \"" + dr["SIG_DESCRIPTION"].ToString().Replace("\"", "'") + "\";\r\n";
                        clipText += "newRawRow[\"SIG_UNIT\"] = \"" + dr["SIG_UNIT"].ToString() + "\";\r\n";
                        clipText += "newRawRow[\"SIG_TYPE\"] = \"" + dr["SIG_TYPE"].ToString() + "\";\r\n";

                        clipText += "rawData.Rows.Add(newRawRow);\r\n\r\n";
                    }
                    // Replaces the clipboard contents with the generated text in plain-text
                    // format.
                    Clipboard.SetData(DataFormats.Text, (Object)clipText);
                }
            }
        }

        /// <summary>
        /// Exports the grid's contents to an xls file the user picks, with SignalPool.xls as the
        /// default name. The last-used folder is updated only after the export call returns.
        /// Failures are logged and shown in a message box.
        /// </summary>
        private void sbtExportToExcel_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog openFileDialog1 = new SaveFileDialog();

                openFileDialog1.SupportMultiDottedExtensions = true;
                openFileDialog1.InitialDirectory = Global.LastPath + "\\";
                openFileDialog1.AddExtension = true;
                openFileDialog1.FileName = "SignalPool.xls";
                openFileDialog1.Filter = "xls " + HazelnutLib2.Utils.getLocalizedString("FILES") + " (*.xls)|*.xls";

                // The dialog is owned by Global.MainForm, not by this form.
                DialogResult openFileDialogResult = openFileDialog1.ShowDialog(Global.MainForm);

                if (openFileDialogResult == DialogResult.OK)
                {
                    gridControl1.ExportToXls(openFileDialog1.FileName);
                    Global.LastPath = Misc.extractFilePath(openFileDialog1.FileName);
                }
                openFileDialog1.Dispose();


            }
            catch (Exception ex)
            {
                string errMess = ex.Message;
                SysaTiaErrors.addError(new SysaTiaError("frmSignalPoolParser", "sbtExportToExcel_Click", errMess));
                MessageBox.Show("Beim Exportieren der Datei ist ein Fehler aufgetreten!");
            }
        }

        /// <summary>
        /// Reads the memo's text one line at a time. For each line containing FBUS_WritePD, it cuts
        /// the call from that token to the end of the line, strips "((int)" casts, and locates the
        /// first '(' and the ",&amp;idx" marker in what remains.
        /// </summary>
        private void sbtParseMisc_Click(object sender, EventArgs e)
        {
            string _text = this.memoEdit1.Text;
            string _textLine = "";
            int _searchStart = 0;
            StringReader strReader = new StringReader(_text);
            while (strReader.Peek() >= 0)
            {
                _textLine = strReader.ReadLine();
                if(_textLine.Contains("FBUS_WritePD"))
                {
                    int nextWritePDStart = _textLine.IndexOf("FBUS_WritePD", _searchStart);
                    // ReadLine removes line breaks, so this search returns -1 and the cut runs to
                    // the end of the line.
                    int nextWritePDStop = _textLine.IndexOf(Environment.NewLine, nextWritePDStart);
                    if (nextWritePDStop < 0)
                    {
                        nextWritePDStop = _textLine.Length;
                    }
                    string foundCall;
                    foundCall = _textLine.Substring(nextWritePDStart, nextWritePDStop - nextWritePDStart);
                    // Example: "FBUS_WritePD(h, ((int)v),&idx);" becomes "FBUS_WritePD(h,
                    // v),&idx);", in which the first '(' is at index 12 and ",&idx" starts at
                    // index 18.
                    foundCall = foundCall.Replace("((int)", "");
                    int valueStartPos = 0;
                    int valueEndPos = 0;
                    valueStartPos = foundCall.IndexOf("(");
                    valueEndPos = foundCall.IndexOf(",&idx");
                }
            }
        }

    }
}
