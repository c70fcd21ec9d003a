using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;


namespace DorveVio
{
	public partial class frmAbout2 : Form
	{
		private DXMenuItem dmiExportExcel;

		public frmAbout2()
		{
			InitializeComponent();
			// Own Constructor:
			this.Text = Global.getApplicationTitle()+" "+Global.getApplicationVersion();
			lblAppTitle.Text = Global.getApplicationTitle()+" "+Global.getApplicationVersion();
			if (Global.isOEM())
			{
				this.pictureBox3.Image = DorveVio.Images.oem_logo2;
				sbtWebsite.Visible = false;
				// The OK button starts at x=316, so width 312 reaches x=628, the right edge the
				// hidden website button had (464+164).
				sbtOk.Width = 312;
			}
			sbtWebsite.Text = HazelnutLib2.Utils.getLocalizedString("VISIT_US_INTERNET");
			lblCopyrightString.Text = "Copyright © "+Global.getBuildYear()+" "+Global.getCompanyName();
			gcChangeLog.LookAndFeel.SetSkinStyle(Global.Skin.Name);
			DataTable dataTable = Global.getChangeList();
			// These handlers must be attached before the DataSource is assigned below, or the
			// first binding would miss column setup and version formatting.
			this.gvChangeLog.CustomColumnDisplayText +=new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gvChangeLog_CustomColumnDisplayText);
			this.gvChangeLog.DataSourceChanged += new EventHandler(gvChangeLog_DataSourceChanged);
			this.gvChangeLog.RowHeight = 75;
			this.gvChangeLog.PopulateColumns();
			this.gvChangeLog.OptionsView.ShowGroupPanel = true;
			this.gvChangeLog.OptionsView.ShowIndicator = false;
			gcChangeLog.DataSource = dataTable;
			// Created once and reused, so the popup handler can find it by reference and avoid
			// adding it twice.
			dmiExportExcel = new DXMenuItem();
			dmiExportExcel.Caption = HazelnutLib2.Utils.getLocalizedString("SAVE_AS_XLS");
			dmiExportExcel.Click += new EventHandler(dmiExportExcel_Click);
		}

		void dmiExportExcel_Click(object sender, EventArgs e)
		{
			try
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.SupportMultiDottedExtensions = true;
				saveFileDialog.InitialDirectory = Global.LastPath+@"\";
				saveFileDialog.AddExtension = true;
				saveFileDialog.FileName = Global.getApplicationTitle()+" "+Global.getApplicationVersion()+" "+HazelnutLib2.Utils.getLocalizedString("CHANGELIST")+".xls";
				saveFileDialog.Filter = "xls "+HazelnutLib2.Utils.getLocalizedString("FILES")+" (*.xls)|*.xls";
				// Only an OK result writes a file and updates the remembered folder; a cancel just
				// disposes the dialog.
				DialogResult result = saveFileDialog.ShowDialog(Global.MainForm);
				if (result == DialogResult.OK)
				{
					this.gcChangeLog.ExportToXls(saveFileDialog.FileName);
					// Stores only the folder part, which becomes the next dialog's
					// InitialDirectory.
					Global.LastPath = pririVan.Misc.extractFilePath(saveFileDialog.FileName);
				}
				saveFileDialog.Dispose();
			}
			catch (Exception ex)
			{
				// Any failure in the dialog or export is shown to the user and not rethrown.
				string s = ex.Message;
				MessageBox.Show(this, s, Global.getApplicationTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		void gvChangeLog_DataSourceChanged(object sender, EventArgs e)
		{
			foreach (GridColumn col in this.gvChangeLog.Columns)
			{
				if (col.FieldName == "dcTimeStamp")
				{
					col.OptionsColumn.AllowEdit = false;
					col.Width = 100;
				}
				else if (col.FieldName == "dcAppPart")
				{
					col.OptionsColumn.AllowEdit = false;
					col.Width = 100;
				}
				else if (col.FieldName == "dcAppPartInternal")
				{
					col.OptionsColumn.AllowEdit = false;
					col.Visible = false;
				}
				else if (col.FieldName == "dcChangeVersion")
				{
					col.OptionsColumn.AllowEdit = false;
					col.Width = 100;
					// Sorting descending puts higher version values at the top.
					col.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
				}
				else if (col.FieldName == "dcDeviceType")
				{
					col.OptionsColumn.AllowEdit = false;
					col.Width = 100;
				}
				else if (col.FieldName == "dcDescriptionENG")
				{
					col.Width = 300;
					RepositoryItemMemoEdit riME = new RepositoryItemMemoEdit();
					riME.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
					riME.WordWrap = true;
					riME.ReadOnly = true;
					col.ColumnEdit = riME;
					// Exactly one description column stays visible: the German one when the
					// application language is "German", otherwise the English one.
					if (Global.getApplicationLanguage() == "German")
					{
						col.Visible = false;
					}
				}
				else if (col.FieldName == "dcDescriptionGER")
				{
					col.Width = 300;
					RepositoryItemMemoEdit riME = new RepositoryItemMemoEdit();
					riME.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
					riME.WordWrap = true;
					riME.ReadOnly = true;
					col.ColumnEdit = riME;
					if (Global.getApplicationLanguage() != "German")
					{
						col.Visible = false;
					}
				}
				else
				{
					// Fields without a known name stay hidden.
					col.Visible = false;
				}
				this.gvChangeLog.Columns["dcChangeVersion"].Group();
			}
		}

		void gvChangeLog_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column.FieldName == "dcAppPart")
			{
				e.DisplayText = HazelnutLib2.Utils.getLocalizedString(e.Value.ToString());
			}
			else if (e.Column.FieldName == "dcDeviceType")
			{
				// Only device types starting with "ANY" are localized; other values keep their raw
				// text.
				if (e.Value.ToString().StartsWith("ANY"))
				{
					e.DisplayText = HazelnutLib2.Utils.getLocalizedString(e.Value.ToString());
				}
			}
			else if (e.Column.FieldName == "dcChangeVersion")
			{
				// Leading zeros are trimmed per part, and an empty part becomes "0": "v01.02.0003"
				// gives "v1.2.3", "v00.10.00" gives "v0.10.0". Values without exactly three
				// dot-separated parts keep their default text.
				string version = e.Value.ToString();
				string[] verElements = version.Split(new char[]{'.'});
				if (verElements.Length == 3)
				{
					string displayText = "v";
					string s = "";
					// Removes every "v" in the first part, so the "v" is added back only once in
					// front.
					s = verElements[0].Replace("v", "").TrimStart(new char[] { '0' });
					if (s == "")
					{
						s = "0";
					}
					displayText += s + ".";
					s = verElements[1].TrimStart(new char[] { '0' });
					if (s == "")
					{
						s = "0";
					}
					displayText += s + ".";
					s = verElements[2].TrimStart(new char[] { '0' });
					if (s == "")
					{
						s = "0";
					}
					displayText += s;
					e.DisplayText = displayText;
				}
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			this.gcChangeLog.ExportToXls(@"C:\TEST.XLS");
		}

		private void gvChangeLog_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			bool addMenu = false;
			if (e.Menu == null)
				return;
			// The export item is added only if this menu does not already hold it.
			foreach (DXMenuItem dmi in e.Menu.Items)
			{
				if (dmi == this.dmiExportExcel)
				{
					addMenu = true;
				}
			}
			if (!addMenu)
			{
				e.Menu.Items.Add(this.dmiExportExcel);
			}
		}

		private void sbtOk_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void sbtWebsite_Click(object sender, EventArgs e)
		{
			// Passes the company URL to the shell, which opens it with the default handler.
			System.Diagnostics.Process.Start(Global.getCompanyUrl());
		}
	}
}
