/*
 * A WinForms user control that shows a grid of gas readings, with one column per measuring set A12
 * to A19 and one row per quantity. Its cells are ZendedorValueTableCell controls, which are
 * created and placed by the designer part. The constructor first builds the cells through
 * InitializeComponent and then gives each value cell a key in its Tag. After that, callers push
 * one column at a time through setMeasuringSetData, which colours and fills the cells. When a
 * value cell gets a mouse-up, the control raises ZendedorValueTableCellClicked with that cell's
 * Tag. Every cell is found by a name built from the pattern "cvtc" + set id + quantity, so the
 * designer names and these string patterns must stay in step.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorveVio;
using System.Drawing;
using pririVan;

namespace DorveVio
{
    public partial class ZendedorValueTable : XtraUserControl
    {
        /// <summary>
        /// Raised from OnZendedorValueTableCellClick. The sender is the clicked cell, not this
        /// table, and the event args carry the Tag that the constructor gave that cell.
        /// </summary>
        public event ZendedorValueTableCellClickedEventHandler ZendedorValueTableCellClicked;
        
        #region Construction

        /// <summary>
        ///     Create ZendedorValueTable instance.
        /// </summary>
        public ZendedorValueTable()
        {
            // This must run before the tagging loop below, because the loop finds the cells by the
            // names that InitializeComponent gives them.
            InitializeComponent();
            // Instantiates the public LabelControl fields declared in the designer part, one per
            // set A12 to A19 for each quantity. They are separate objects from the cvtc table
            // cells that the rest of this class looks up by name.
            this.LblA12Enabled = new DevExpress.XtraEditors.LabelControl();
            this.LblA13Enabled = new DevExpress.XtraEditors.LabelControl();
            this.LblA14Enabled = new DevExpress.XtraEditors.LabelControl();
            this.LblA15Enabled = new DevExpress.XtraEditors.LabelControl();
            this.LblA16Enabled = new DevExpress.XtraEditors.LabelControl();
            this.LblA17Enabled = new DevExpress.XtraEditors.LabelControl();
            this.LblA18Enabled = new DevExpress.XtraEditors.LabelControl();
            this.LblA19Enabled = new DevExpress.XtraEditors.LabelControl();
            this.LblA12Valid = new DevExpress.XtraEditors.LabelControl();
            this.LblA13Valid = new DevExpress.XtraEditors.LabelControl();
            this.LblA14Valid = new DevExpress.XtraEditors.LabelControl();
            this.LblA15Valid = new DevExpress.XtraEditors.LabelControl();
            this.LblA16Valid = new DevExpress.XtraEditors.LabelControl();
            this.LblA17Valid = new DevExpress.XtraEditors.LabelControl();
            this.LblA18Valid = new DevExpress.XtraEditors.LabelControl();
            this.LblA19Valid = new DevExpress.XtraEditors.LabelControl();
            this.LblA12CH4 = new DevExpress.XtraEditors.LabelControl();
            this.LblA13CH4 = new DevExpress.XtraEditors.LabelControl();
            this.LblA14CH4 = new DevExpress.XtraEditors.LabelControl();
            this.LblA15CH4 = new DevExpress.XtraEditors.LabelControl();
            this.LblA16CH4 = new DevExpress.XtraEditors.LabelControl();
            this.LblA17CH4 = new DevExpress.XtraEditors.LabelControl();
            this.LblA18CH4 = new DevExpress.XtraEditors.LabelControl();
            this.LblA19CH4 = new DevExpress.XtraEditors.LabelControl();
            this.LblA12CO2 = new DevExpress.XtraEditors.LabelControl();
            this.LblA13CO2 = new DevExpress.XtraEditors.LabelControl();
            this.LblA14CO2 = new DevExpress.XtraEditors.LabelControl();
            this.LblA15CO2 = new DevExpress.XtraEditors.LabelControl();
            this.LblA16CO2 = new DevExpress.XtraEditors.LabelControl();
            this.LblA17CO2 = new DevExpress.XtraEditors.LabelControl();
            this.LblA18CO2 = new DevExpress.XtraEditors.LabelControl();
            this.LblA19CO2 = new DevExpress.XtraEditors.LabelControl();
            this.LblA12O2 = new DevExpress.XtraEditors.LabelControl();
            this.LblA13O2 = new DevExpress.XtraEditors.LabelControl();
            this.LblA14O2 = new DevExpress.XtraEditors.LabelControl();
            this.LblA15O2 = new DevExpress.XtraEditors.LabelControl();
            this.LblA16O2 = new DevExpress.XtraEditors.LabelControl();
            this.LblA17O2 = new DevExpress.XtraEditors.LabelControl();
            this.LblA18O2 = new DevExpress.XtraEditors.LabelControl();
            this.LblA19O2 = new DevExpress.XtraEditors.LabelControl();
            this.LblA12H2S = new DevExpress.XtraEditors.LabelControl();
            this.LblA13H2S = new DevExpress.XtraEditors.LabelControl();
            this.LblA14H2S = new DevExpress.XtraEditors.LabelControl();
            this.LblA15H2S = new DevExpress.XtraEditors.LabelControl();
            this.LblA16H2S = new DevExpress.XtraEditors.LabelControl();
            this.LblA17H2S = new DevExpress.XtraEditors.LabelControl();
            this.LblA18H2S = new DevExpress.XtraEditors.LabelControl();
            this.LblA19H2S = new DevExpress.XtraEditors.LabelControl();
            this.LblA12Temperature = new DevExpress.XtraEditors.LabelControl();
            this.LblA13Temperature = new DevExpress.XtraEditors.LabelControl();
            this.LblA14Temperature = new DevExpress.XtraEditors.LabelControl();
            this.LblA15Temperature = new DevExpress.XtraEditors.LabelControl();
            this.LblA16Temperature = new DevExpress.XtraEditors.LabelControl();
            this.LblA17Temperature = new DevExpress.XtraEditors.LabelControl();
            this.LblA18Temperature = new DevExpress.XtraEditors.LabelControl();
            this.LblA19Temperature = new DevExpress.XtraEditors.LabelControl();
            this.LblA12Pressure = new DevExpress.XtraEditors.LabelControl();
            this.LblA13Pressure = new DevExpress.XtraEditors.LabelControl();
            this.LblA14Pressure = new DevExpress.XtraEditors.LabelControl();
            this.LblA15Pressure = new DevExpress.XtraEditors.LabelControl();
            this.LblA16Pressure = new DevExpress.XtraEditors.LabelControl();
            this.LblA17Pressure = new DevExpress.XtraEditors.LabelControl();
            this.LblA18Pressure = new DevExpress.XtraEditors.LabelControl();
            this.LblA19Pressure = new DevExpress.XtraEditors.LabelControl();
            this.LblA12TimeStamp = new DevExpress.XtraEditors.LabelControl();
            this.LblA13TimeStamp = new DevExpress.XtraEditors.LabelControl();
            this.LblA14TimeStamp = new DevExpress.XtraEditors.LabelControl();
            this.LblA15TimeStamp = new DevExpress.XtraEditors.LabelControl();
            this.LblA16TimeStamp = new DevExpress.XtraEditors.LabelControl();
            this.LblA17TimeStamp = new DevExpress.XtraEditors.LabelControl();
            this.LblA18TimeStamp = new DevExpress.XtraEditors.LabelControl();
            this.LblA19TimeStamp = new DevExpress.XtraEditors.LabelControl();

            // Both strings are reused on every pass of the loop below.
            string measSetNum, controlName;

            // Trace: ms=0 gives "A11", ms=1 gives "A12", and so on, with ms=8 giving "A19" and
            // ms=9 giving "A110". Only ms 1 to 8 match designer names, so the tag index is one
            // less than the column digit.
            for (int ms = 0; ms <= 9; ++ms)
            {
                // do not wonder; A12 has no ms0
                measSetNum = "A1" + (1 + ms).ToString();

                // When no control has the built name, Find returns an empty array and [0] throws
                // IndexOutOfRangeException. The empty catch then skips the rest of that pass,
                // which is how ms=0 and ms=9 are passed over. A failed lookup inside a pass also
                // leaves the later cells of that column untagged.
                try
                {
                    // CH4
                    controlName = "cvtc" + measSetNum + "CH4";
                    // With its second argument set to true, Find searches nested children. That is
                    // required here, because the cells are children of tableLayoutPanel1 and not
                    // direct children of this control.
                    ZendedorValueTableCell cvtc = ((ZendedorValueTableCell)this.Controls.Find(controlName, true)[0]);
                    // Example: for ms=4, cvtcA15CH4 gets the Tag "BC30_MEASURESET4_CH4_VALUE_A".
                    // That string is what a click on this cell reports.
                    cvtc.Tag = "BC30_MEASURESET" + ms.ToString() + "_CH4_VALUE_A";

                    // CO2
                    controlName = "cvtc" + measSetNum + "CO2";
                    cvtc = ((ZendedorValueTableCell)this.Controls.Find(controlName, true)[0]);
                    cvtc.Tag = "BC30_MEASURESET" + ms.ToString() + "_CO2_VALUE_A";

                    // O2
                    controlName = "cvtc" + measSetNum + "O2";
                    cvtc = ((ZendedorValueTableCell)this.Controls.Find(controlName, true)[0]);
                    cvtc.Tag = "BC30_MEASURESET" + ms.ToString() + "_O2_VALUE_A";

                    // HS
                    controlName = "cvtc" + measSetNum + "H2S";
                    cvtc = ((ZendedorValueTableCell)this.Controls.Find(controlName, true)[0]);
                    cvtc.Tag = "BC30_MEASURESET" + ms.ToString() + "_H2S_VALUE_A";

                    // H2
                    controlName = "cvtc" + measSetNum + "H2";
                    cvtc = ((ZendedorValueTableCell)this.Controls.Find(controlName, true)[0]);
                    cvtc.Tag = "BC30_MEASURESET" + ms.ToString() + "_H2_VALUE_A";

                    // Pressure
                    controlName = "cvtc" + measSetNum + "Pressure";
                    cvtc = ((ZendedorValueTableCell)this.Controls.Find(controlName, true)[0]);
                    cvtc.Tag = "BC30_MEASURESET" + ms.ToString() + "_PRESSURE_A";

                    // Temperature
                    controlName = "cvtc" + measSetNum + "Temperature";
                    cvtc = ((ZendedorValueTableCell)this.Controls.Find(controlName, true)[0]);
                    cvtc.Tag = "BC30_MEASURESET" + ms.ToString() + "_TEMPERATURE_A";

                    // Date
                    controlName = "cvtc" + measSetNum + "Date";
                    cvtc = ((ZendedorValueTableCell)this.Controls.Find(controlName, true)[0]);
                    // The Date cell and the Time cell get the same TIMESTAMP tag, so a click on
                    // either one reports the same key.
                    cvtc.Tag = "BC30_MEASURESET" + ms.ToString() + "_TIMESTAMP_A";

                    // Time
                    controlName = "cvtc" + measSetNum + "Time";
                    cvtc = ((ZendedorValueTableCell)this.Controls.Find(controlName, true)[0]);
                    // The Time tag is the last one set in each pass, so it is set only when every
                    // earlier lookup for that column succeeded.
                    cvtc.Tag = "BC30_MEASURESET" + ms.ToString() + "_TIMESTAMP_A";

                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        ///     Update UI after lab data has been recieved.
        /// </summary>
        public void setMeasuringSetData(string measuringSetId, bool enabled, bool valid,
            double ch4, double co2, double o2, double h2s, double h2, double pressure,
            double temperature, DateTime timeStamp)
        {
            // measuringSetId is the column part of the cell names, for example "A15". An unknown
            // id or a missing cell throws inside this block and is swallowed. Every change made
            // before that point stays on screen, and the header is handled first.
            try
            {
                // One colour, chosen from valid alone, is shared by the header and by every value
                // cell in the column.
                Color cellColor;

                // Determine the cell's appearance (error --> red background; OK --> green background).
                if (!valid)
                {
                    cellColor = Color.Red;
                }
                else
                {
                    cellColor = Color.Green;    // valid
                }

                // Vary the appearance of the heading label on whether the stream is enabled or not.
                if (!enabled)
                {
                    // A disabled set gets a black header with white text whatever the value of
                    // valid.
                    ZendedorValueTableCell cvtc = ((ZendedorValueTableCell)this.Controls.Find("cvtc" + measuringSetId + "Header", true)[0]);
                    cvtc.CellTextColor = Color.White;
                    cvtc.CellColor = Color.Black;
                }
                else
                {
                    ZendedorValueTableCell cvtc = ((ZendedorValueTableCell)this.Controls.Find("cvtc" + measuringSetId + "Header", true)[0]);
                    cvtc.CellTextColor = Color.Black;
                    // An enabled set gets a header in the validity colour, red or green, with
                    // black text.
                    cvtc.CellColor = cellColor;
                }

                /// CH4
                ZendedorValueTableCell cell = ((ZendedorValueTableCell)this.Controls.Find("cvtc" + measuringSetId + "CH4", true)[0]);
                // Visible follows enabled. Hidden cells keep their old Value and colour until a
                // later call with enabled true overwrites them.
                cell.Visible = enabled;
                if (enabled)
                {
                    cell.CellColor = cellColor;
                    // The raw value is divided by 10000 and shown with two decimals, matching the
                    // [Vol%] unit in the row label. For example, 552300 becomes 55.23 and shows as
                    // "55.23"; 500 becomes 0.05 and shows as "0.05". The decimal separator follows
                    // the current culture.
                    cell.Value = (ch4 / 10000.0).ToString("#0.00");
                }

                /// CO2
                cell = ((ZendedorValueTableCell)this.Controls.Find("cvtc" + measuringSetId + "CO2", true)[0]);
                cell.Visible = enabled;
                if (enabled)
                {
                    cell.CellColor = cellColor;
                    cell.Value = (co2 / 10000.0).ToString("#0.00");
                }
                
                /// O2
                cell = ((ZendedorValueTableCell)this.Controls.Find("cvtc" + measuringSetId + "O2", true)[0]);
                cell.Visible = enabled;
                if (enabled)
                {
                    cell.CellColor = cellColor;
                    cell.Value = (o2 / 10000.0).ToString("#0.00");
                }
                
                /// H2S
                cell = ((ZendedorValueTableCell)this.Controls.Find("cvtc" + measuringSetId + "H2S", true)[0]);
                cell.Visible = enabled;
                if (enabled)
                {
                    cell.CellColor = cellColor;
                    // H2S is shown without scaling, using the default double format, so 12.5 shows
                    // as "12.5".
                    cell.Value = h2s.ToString();
                }
                
                /// H2
                cell = ((ZendedorValueTableCell)this.Controls.Find("cvtc" + measuringSetId + "H2", true)[0]);
                cell.Visible = enabled;
                if (enabled)
                {
                    cell.CellColor = cellColor;
                    // H2 is also shown unscaled, in the [ppm] row.
                    cell.Value = h2.ToString();
                }
                
                /// Pressure
                cell = ((ZendedorValueTableCell)this.Controls.Find("cvtc" + measuringSetId + "Pressure", true)[0]);
                cell.Visible = enabled;
                if (enabled)
                {
                    cell.CellColor = cellColor;
                    // The "0" format rounds to a whole number, so 1013.6 shows as "1014".
                    cell.Value = pressure.ToString("0");
                }

                /// Temperature
                cell = ((ZendedorValueTableCell)this.Controls.Find("cvtc" + measuringSetId + "Temperature", true)[0]);
                cell.Visible = enabled;
                if (enabled)
                {
                    cell.CellColor = cellColor;
                    // The "0.0" format keeps one decimal, so 23.46 shows as "23.5".
                    cell.Value = temperature.ToString("0.0") ;
                }

                /// Date
                cell = ((ZendedorValueTableCell)this.Controls.Find("cvtc" + measuringSetId + "Date", true)[0]);
                cell.Visible = enabled;
                if (enabled)
                {
                    cell.CellColor = cellColor;
                    // The date and time strings use the current culture's short patterns, so the
                    // text changes with the machine's regional settings.
                    cell.Value = timeStamp.ToShortDateString();
                }
                
                /// Time
                cell = ((ZendedorValueTableCell)this.Controls.Find("cvtc" + measuringSetId + "Time", true)[0]);
                cell.Visible = enabled;
                if (enabled)
                {
                    cell.CellColor = cellColor;
                    cell.Value = timeStamp.ToShortTimeString();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        ///     Handler for the TextChanged event fired by the LblA1ETimeStamp controls.
        ///     Updates the Date and Time fields of the value table cells from the value in TimeStamp.
        /// </summary>
        private void AnyTimeStamp_TextChanged(object sender, EventArgs e)
        {
            // Rebuilds the Date and Time cells of one column from the text of the label that
            // raised the event. Any failure, whether a parse error, a missing cell or a non-label
            // sender, is swallowed.
            try
            {
                // Work out the value table cell to update
                LabelControl theLabel = ((LabelControl)sender);
                // The cell prefix comes from the label name. For example, "LblA15TimeStamp"
                // becomes "A15", which points to cvtcA15Time and cvtcA15Date.
                string controlNameScheme = theLabel.Name.Replace("Lbl", "").Replace("TimeStamp", "");

                // The text is parsed with the current culture. Text it cannot parse throws before
                // any cell is touched.
                DateTime timeStamp = Convert.ToDateTime(theLabel.Text);
                ZendedorValueTableCell zendedorValueTableCell;
                
                // Update Time
                zendedorValueTableCell = ((ZendedorValueTableCell)this.Controls.Find("cvtc" + controlNameScheme + "Time", true)[0]);
                // Time is written before Date, so if the Date lookup fails, the new time still
                // shows.
                zendedorValueTableCell.Value = timeStamp.ToShortTimeString();

                // Update Date
                zendedorValueTableCell = ((ZendedorValueTableCell)this.Controls.Find("cvtc" + controlNameScheme + "Date", true)[0]);
                zendedorValueTableCell.Value = timeStamp.ToShortDateString();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// In the designer, only the value cells subscribe to this handler. Headers and the
        /// row-label cells do not raise the click event.
        /// </summary>
        private void AnyZendedorValueTableCell_MouseUp(object sender, MouseEventArgs e)
        {
            ZendedorValueTableCell cvtCell = ((ZendedorValueTableCell)sender);
            // The cell's Tag goes through Misc.NotNull and is passed on together with the original
            // mouse arguments.
            OnZendedorValueTableCellClick(sender, new ZendedorValueTableCellClickedEventArgs(pririVan.Misc.NotNull(cvtCell.Tag), e));
        }

        private void AnyZendedorValueTableCell_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The null check keeps a mouse-up from throwing when no handler is attached. The sender is
        /// passed through unchanged.
        /// </summary>
        protected void OnZendedorValueTableCellClick(object sender, ZendedorValueTableCellClickedEventArgs e)
        {
            if (ZendedorValueTableCellClicked != null)
            {
                ZendedorValueTableCellClicked(sender, e);
            }
        }
        #endregion
    }
}
