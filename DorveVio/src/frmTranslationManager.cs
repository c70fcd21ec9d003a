/*
 * Shows every string ID with its German text and six other languages' translations in a read-only
 * grid, counts per language how many are missing, and lets the user paste translations for one
 * chosen language from the clipboard. The constructor localizes captions and builds the table
 * through initTranslationList, which assigns it as the grid's DataSource; the DataSourceChanged
 * handler then sets column captions and locks editing. The ribbon combo holds one ComboBoxPair per
 * language whose Value is that language's column name, and the clipboard import reads this value
 * to pick the column it fills. The marker text "[TRANSLATION_MISSING]" links the two:
 * initTranslationList writes it into gaps, and the import only overwrites cells that still hold
 * it. The grid's context menu also gets an item that exports the table to an .xls file.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using HazelnutLib2;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections;
using pririVan;
using DevExpress.XtraEditors.Controls;
using CydeTia;

namespace DorveVio {
	public partial class frmTranslationManager : RibbonForm {
      /// <summary>
      /// Context-menu item for the Excel export, created once in the constructor and reused on
      /// every popup so the duplicate check in gvTranslations_PopupMenuShowing can find it by
      /// reference.
      /// </summary>
      private DXMenuItem dmiExportExcel;

      public frmTranslationManager() {
			// Must run first, since the designer creates every control the lines below touch.
			InitializeComponent();

			// Replaces the designer's placeholder captions, which are just the control names, with
			// localized texts.
			this.Text = Utils.getLocalizedString( "TRANSLATIONS" );
         this.ribbonPageCategory1.Text = Utils.getLocalizedString( "TRANSLATIONS" );
         this.ribbonPage1.Text = Utils.getLocalizedString( "TRANSLATIONS" );
         this.ribbonPageGroup1.Text = Utils.getLocalizedString( "TRANSLATIONS" );
         this.bbiImportStringsFromClipboard.Caption = Utils.getLocalizedString( "IMPORT_STRINGS_FROM_CLIPBOARD" );
         this.beiActiveLanguage.Caption = Utils.getLocalizedString( "ACTIVE_LANGUAGE" );

         // Created before initTranslationList fills the grid, so the item exists by the time any
         // grid context menu can open.
         dmiExportExcel = new DXMenuItem();
         dmiExportExcel.Caption = Utils.getLocalizedString( "SAVE_AS_XLS" );
         dmiExportExcel.Click += new EventHandler( dmiExportExcel_Click );

         initTranslationList();
      }

      /// <summary>
      /// Builds one row per string ID and a missing count per language, then fills the language
      /// combo with labels that show those counts.
      /// </summary>
      private void initTranslationList() {
         DataTable translationTable = new DataTable();
         translationTable.Columns.Add( "STRING_ID", typeof( string ) );
         translationTable.Columns.Add( "GERMAN", typeof( string ) );
         translationTable.Columns.Add( "ENGLISH", typeof( string ) );
         translationTable.Columns.Add( "POLISH", typeof( string ) );
         translationTable.Columns.Add( "HUNGARIAN", typeof( string ) );
         translationTable.Columns.Add( "FRENCH", typeof( string ) );
         translationTable.Columns.Add( "ITALIAN", typeof( string ) );
         translationTable.Columns.Add( "SLOVAK", typeof( string ) );

         // German is the reference set: only its keys become rows, so an ID present in another
         // language but not in German never appears.
         Hashtable german = MibeVelUtils.getAllResources( "German" );
         Hashtable english = MibeVelUtils.getAllResources( "English" );
         Hashtable french = MibeVelUtils.getAllResources( "French" );
         Hashtable polish = MibeVelUtils.getAllResources( "Polish" );
         Hashtable hungarian = MibeVelUtils.getAllResources( "Hungarian" );
         Hashtable italian = MibeVelUtils.getAllResources( "Italian" );
         Hashtable slovak = MibeVelUtils.getAllResources( "Slovak" );

         // Counts every German key, used as the denominator of each language's missing percentage.
         int totalStringCount = 0;
         int englishMissingCount = 0;
         int frenchMissingCount = 0;
         int polishMissingCount = 0;
         int hungarianMissingCount = 0;
         int italianMissingCount = 0;
         int slovakMissingCount = 0;
         foreach( string id in german.Keys ) {
            totalStringCount++;
            DataRow newRow = translationTable.NewRow();
            newRow[ "STRING_ID" ] = id;

            // A null German value leaves the cell as DBNull and is not counted, unlike the other
            // languages.
            if( german[ id ] != null ) {
               newRow[ "GERMAN" ] = german[ id ];
            }
            // A missing key and a null value are treated alike: both get the marker and raise that
            // language's counter.
            if( english.ContainsKey( id ) && english[ id ] != null ) {
               newRow[ "ENGLISH" ] = english[ id ];
            } else {
               newRow[ "ENGLISH" ] = "[TRANSLATION_MISSING]";
               englishMissingCount++;
            }
            if( french.ContainsKey( id ) && french[ id ] != null ) {
               newRow[ "FRENCH" ] = french[ id ];
            } else {
               newRow[ "FRENCH" ] = "[TRANSLATION_MISSING]";
               frenchMissingCount++;
            }
            if( polish.ContainsKey( id ) && polish[ id ] != null ) {
               newRow[ "POLISH" ] = polish[ id ];
            } else {
               newRow[ "POLISH" ] = "[TRANSLATION_MISSING]";
               polishMissingCount++;
            }
            if( hungarian.ContainsKey( id ) && hungarian[ id ] != null ) {
               newRow[ "HUNGARIAN" ] = hungarian[ id ];
            } else {
               newRow[ "HUNGARIAN" ] = "[TRANSLATION_MISSING]";
               hungarianMissingCount++;
            }
            if( italian.ContainsKey( id ) && italian[ id ] != null ) {
               newRow[ "ITALIAN" ] = italian[ id ];
            } else {
               newRow[ "ITALIAN" ] = "[TRANSLATION_MISSING]";
               italianMissingCount++;
            }
            if( slovak.ContainsKey( id ) && slovak[ id ] != null ) {
               newRow[ "SLOVAK" ] = slovak[ id ];
            } else {
               newRow[ "SLOVAK" ] = "[TRANSLATION_MISSING]";
               slovakMissingCount++;
            }

            translationTable.Rows.Add( newRow );
            this.gcTranslations.DataSource = translationTable;

         }
         // Clearing first keeps the list from holding duplicate entries if this method runs again.
         this.ricmbActiveLanguage.Items.Clear();

         // add English - be sure to add that one first, so it is selected by default
         string englishLanguage = Utils.getLocalizedString( "ENGLISH" );
         // Percentage is missing divided by total times 100, formatted to two decimals; for
         // example 5 missing of 200 gives 2.50. With no German keys the division is 0.0 by 0.0,
         // which yields NaN rather than an exception.
         ComboBoxPair englishPair = new ComboBoxPair( englishLanguage + " (" + ( ( Convert.ToDouble( englishMissingCount ) / Convert.ToDouble( totalStringCount ) ) * 100.0 ).ToString( "N2" ) + "%", "ENGLISH" );
         this.ricmbActiveLanguage.Items.Add( englishPair );
         // add French
         this.ricmbActiveLanguage.Items.Add( new ComboBoxPair( Utils.getLocalizedString( "FRENCH" ) + " (" + ( ( Convert.ToDouble( frenchMissingCount ) / Convert.ToDouble( totalStringCount ) ) * 100.0 ).ToString( "N2" ) + "%" + ") / [" + frenchMissingCount + "]", "FRENCH" ) );
         // add Polish
         this.ricmbActiveLanguage.Items.Add( new ComboBoxPair( Utils.getLocalizedString( "POLISH" ) + " (" + ( ( Convert.ToDouble( polishMissingCount ) / Convert.ToDouble( totalStringCount ) ) * 100.0 ).ToString( "N2" ) + "%" + ") / [" + polishMissingCount + "]", "POLISH" ) );
         // add Hungarian
         this.ricmbActiveLanguage.Items.Add( new ComboBoxPair( Utils.getLocalizedString( "HUNGARIAN" ) + " (" + ( ( Convert.ToDouble( hungarianMissingCount ) / Convert.ToDouble( totalStringCount ) ) * 100.0 ).ToString( "N2" ) + "%" + ") / [" + hungarianMissingCount + "]", "HUNGARIAN" ) );
         // add Italian
         this.ricmbActiveLanguage.Items.Add( new ComboBoxPair( Utils.getLocalizedString( "ITALIAN" ) + " (" + ( ( Convert.ToDouble( italianMissingCount ) / Convert.ToDouble( totalStringCount ) ) * 100.0 ).ToString( "N2" ) + "%" + ") / [" + italianMissingCount + "]", "ITALIAN" ) );
         // add Slovak
         this.ricmbActiveLanguage.Items.Add( new ComboBoxPair( Utils.getLocalizedString( "SLOVAK" ) + " (" + ( ( Convert.ToDouble( slovakMissingCount ) / Convert.ToDouble( totalStringCount ) ) * 100.0 ).ToString( "N2" ) + "%" + ") / [" + slovakMissingCount + "]", "SLOVAK" ) );

         // prepare as non-editable
         this.ricmbActiveLanguage.TextEditStyle = TextEditStyles.DisableTextEditor;

         // set default item
         this.beiActiveLanguage.EditValue = englishPair;
        }


      /// <summary>
      /// Fires when the table is assigned; it acts only if the DataSource is exactly a DataTable
      /// and the main view exactly a GridView, since the GetType comparisons exclude subclasses.
      /// </summary>
      private void gcTranslations_DataSourceChanged( object sender, EventArgs e ) {
         GridControl gc = (GridControl)sender;
         if( gc.DataSource != null && gc.DataSource.GetType() == typeof( DataTable ) && gc.MainView != null && gc.MainView.GetType() == typeof( GridView ) ) {
            GridView gv = (GridView)gc.MainView;
            foreach( GridColumn col in gv.Columns ) {
               // The ID column keeps a fixed, unlocalized caption; every column matched here is
               // made read-only, so changes reach the table only through the clipboard import.
               if( col.FieldName == "STRING_ID" ) {
                  col.Caption = "ID";
                  col.OptionsColumn.AllowEdit = false;
               } else if( col.FieldName == "GERMAN" ) {
                  col.Caption = Utils.getLocalizedString( "GERMAN" );
                  col.Visible = true;
                  col.OptionsColumn.AllowEdit = false;
               } else if( col.FieldName == "ENGLISH" ) {
                  col.Caption = Utils.getLocalizedString( "ENGLISH" );
                  col.Visible = true;
                  col.OptionsColumn.AllowEdit = false;
               } else if( col.FieldName == "FRENCH" ) {
                  col.Caption = Utils.getLocalizedString( "FRENCH" );
                  col.Visible = true;
                  col.OptionsColumn.AllowEdit = false;
               } else if( col.FieldName == "HUNGARIAN" ) {
                  col.Caption = Utils.getLocalizedString( "HUNGARIAN" );
                  col.Visible = true;
                  col.OptionsColumn.AllowEdit = false;
               } else if( col.FieldName == "POLISH" ) {
                  col.Caption = Utils.getLocalizedString( "POLISH" );
                  col.Visible = true;
                  col.OptionsColumn.AllowEdit = false;
               } else if( col.FieldName == "ITALIAN" ) {
                  col.Caption = Utils.getLocalizedString( "ITALIAN" );
                     col.Visible = true;
                     col.OptionsColumn.AllowEdit = false;
               } else if( col.FieldName == "SLOVAK" ) {
                  col.Caption = Utils.getLocalizedString( "SLOVAK" );
                  col.Visible = true;
                  col.OptionsColumn.AllowEdit = false;
               }
            }
         }
      }

      /// <summary>
      /// Suggests a file name built from the application title, version and the localized word for
      /// translations, starting in the last used folder.
      /// </summary>
      private void dmiExportExcel_Click( object sender, EventArgs e ) {
         try {
            SaveFileDialog sf = new SaveFileDialog();
            sf.SupportMultiDottedExtensions = true;
            sf.InitialDirectory = Global.LastPath + "\\";
            sf.AddExtension = true;
            sf.FileName = Global.getApplicationTitle() + " " + Global.getApplicationVersion() +" "+ Utils.getLocalizedString( "TRANSLATIONS" ) + ".xls";
            sf.Filter = "xls " + Utils.getLocalizedString( "FILES" ) + " (*.xls)|*.xls";

            DialogResult result = sf.ShowDialog();
            if( result == DialogResult.OK ) {
               // Only a confirmed dialog writes the file and updates Global.LastPath with the
               // folder of the chosen file, so the next save starts there.
               gcTranslations.ExportToXls( sf.FileName );
               Global.LastPath = Misc.extractFilePath( sf.FileName );
            }
            sf.Dispose();
         } catch( Exception ex ) {
            // Any failure while showing the dialog or exporting is reported in a message box
            // titled with the form's caption instead of propagating.
            MessageBox.Show( this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error );
         }
      }

      private void gvTranslations_PopupMenuShowing( object sender, PopupMenuShowingEventArgs e ) {
         bool alreadyThere = false;
         // No menu means nothing to extend.
         if( e.Menu == null ) return;
         // The same item instance is checked by reference, so it is added at most once even if the
         // grid reuses a menu that already contains it.
         foreach( DXMenuItem item in e.Menu.Items ) {
            if( item == dmiExportExcel ) {
               alreadyThere = true;
            }
         }
         if( !alreadyThere ) e.Menu.Items.Add( this.dmiExportExcel );
      }

      /// <summary>
      /// Pastes translations for the language chosen in the combo, but only into cells of that
      /// language still holding the missing marker.
      /// </summary>
      private void barButtonItem1_ItemClick( object sender, ItemClickEventArgs e ) {
         // get selected language
         string selectedLanguage = "ENGLISH";
         {
            // Falls back to the ENGLISH column when the combo holds no ComboBoxPair; otherwise the
            // pair's Value names the column to fill.
            if (this.beiActiveLanguage.EditValue != null && beiActiveLanguage.EditValue.GetType() == typeof(ComboBoxPair))
            {
               ComboBoxPair pair = (ComboBoxPair)this.beiActiveLanguage.EditValue;
               selectedLanguage = pair.Value.ToString();
            }
         }

         // get clipboard content and extract strings
         Hashtable stringHash = new Hashtable();
         {
            // Without text on the clipboard the method returns before touching the table.
            object ostr = Clipboard.GetData( DataFormats.Text );
            if( ostr == null ) return;
            string fullString = ostr.ToString();
            // Lines split on CRLF only, and each line must split on tabs into exactly two parts,
            // ID then text; rows with one or three or more fields, and any trailing empty line,
            // are skipped.
            string[] strLines = fullString.Split( new string[] { "\r\n" }, StringSplitOptions.None );
            foreach( string line in strLines ) {
               string[] strParts = line.Split( new string[] { "\t" }, StringSplitOptions.None);
               // For a repeated ID the first occurrence wins and later ones are ignored.
               if( strParts.Length == 2 ) {
                  // store everything in a hash table - but if there is a duplicate, our clipboard contains a wrong value
                  if( !stringHash.ContainsKey( strParts[ 0 ] ) ) stringHash.Add( strParts[ 0 ], strParts[ 1 ] );
               }
            }
         }

         // now go through the hash table and insert everything into the datatable at hand - but only if we do not have a translation yet in the current language or if we are not decently translated yet
         foreach( string wordID in stringHash.Keys ) {
            if( this.gcTranslations.DataSource != null && this.gcTranslations.DataSource.GetType() == typeof( DataTable ) ) {
               DataTable dt = (DataTable)this.gcTranslations.DataSource;
               // Single quotes in the ID are doubled so it stays a valid literal in the Select
               // filter expression; IDs with no matching row are ignored.
               DataRow[] dr = dt.Select( "STRING_ID='" + wordID.Replace( "'", "''" ) + "'" );
               // Real translations already in the cell are never overwritten; for example a pasted
               // pair for an ID whose FRENCH cell reads "[TRANSLATION_MISSING]" replaces it, while
               // a filled cell stays as is.
               if( dr.Length > 0 && dr[ 0 ][ selectedLanguage ].ToString() == "[TRANSLATION_MISSING]" ) {
                  // if existing, add if not in language, OR currently not translated
                  dr[ 0 ][ selectedLanguage ] = stringHash[ wordID ].ToString();
               }
            }
         }

         // refresh the data source
         this.gcTranslations.RefreshDataSource();
      }
	}
}
