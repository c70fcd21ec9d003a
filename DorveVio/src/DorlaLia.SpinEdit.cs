/*
 * Static helpers for the UI. They set up a DevExpress SpinEdit's range, step and numeric mask from
 * a measurement type name and a mode byte. They also map numeric codes to analyser captions and
 * chart dash styles, merge several data tables into one cache table, and serve cloned bitmaps from
 * a lazily built resource cache. The rest sample a colour from the current skin, show a modal text
 * prompt, recompute byte offsets of field bus entries and merge two data logger entry sets. The
 * methods do not call one another; the only state they share is _imageCache, used by
 * getCachedImage, and getSkinColor reads Global.Skin.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using DevExpress.XtraCharts;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using HazelnutLib2;

namespace DorveVio{
    public static partial class DorlaLia
    {
        #region Image Cache
        #region Functions
        /// <summary>
        /// Works in two phases. First the branch for spinType sets limits and replaces a -1
        /// increment or decimalPlaces with a default: 3 and 4 use fixed ranges, and other values
        /// look up DATA_TYPE. Then the shared tail applies the increment and builds the mask from
        /// the final MaxValue. Passing -1 means "use the default"; a value still at -1 at the tail
        /// skips that part.
        /// </summary>
        public static void setSpinEdit(ref DevExpress.XtraEditors.SpinEdit spin, string DATA_TYPE, byte spinType, double increment, int decimalPlaces)
        {
            spin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // spinType 3 uses a fixed range of 0..60 and never reads DATA_TYPE. With decimalPlaces
            // -1 the mask "#0.00" set here is rebuilt by the tail from MaxValue 60: "60" has two
            // digits, which gives "##0.00".
            if (spinType == 3)
            {
                spin.Properties.MinValue = 0;
                spin.Properties.MaxValue = 60;
                spin.Properties.IsFloatValue = true;
                spin.Properties.EditMask = "#0.00";
                spin.Properties.DisplayFormat.FormatString = spin.Properties.EditMask;
                spin.Properties.EditFormat.FormatString = spin.Properties.EditMask;
                if (decimalPlaces == -1)
                {
                    decimalPlaces = 2;
                }
                // This step survives only when increment is -1; any other increment overwrites it
                // in the tail.
                spin.Properties.Increment = Convert.ToDecimal(0.1);
            }
            else if (spinType == 4)
            {
                spin.Properties.MinValue = 0;
                spin.Properties.MaxValue = 1000;
                spin.Properties.IsFloatValue = true;
                // As with spinType 3, this fine step is kept only when the caller passes -1 for
                // increment; the default of 4 decimals gives a mask of "###0.0000" for MaxValue
                // 1000.
                spin.Properties.Increment = Convert.ToDecimal(0.0001);
                if(decimalPlaces == -1)
                {

                    decimalPlaces = 4;
                }
            }
            else
            {
                // Only MinIndent changes below; MaxIndent stays 0 on every path, so maxima taken
                // from the library defaults are used unchanged.
                int MinIndent = 0;
                int MaxIndent = 0;
                // For spinType 0 and 1, decimalPlaces is fixed to 0 here, before the switch. The
                // per-type decimal defaults below therefore only take effect for other values such
                // as 2, while the increment defaults still apply.
                if (spinType == 0)
                {
                    MaxIndent = 0;

                    if(decimalPlaces == -1)
                    {
                        decimalPlaces = 0;
                    }
                }
                else if (spinType == 1)
                {
                    // spinType 1 raises the lower limit by one, but only for the types whose range
                    // comes from HazelnutLib2.Utils defaults (temperature, volumetric flow and the
                    // pressure group); the fixed ranges ignore it.
                    MinIndent = 1;
                    if (decimalPlaces == -1)
                    {
                        decimalPlaces = 0;
                    }
                }
                // Matching is case-insensitive through ToUpper; a null DATA_TYPE throws here.
                // Names not listed fall to the default case, with range 0..10000 and whole-number
                // steps.
                switch (DATA_TYPE.ToUpper())
                {
                    case "TEMPERATURE":
                        spin.Properties.MinValue = (decimal)(HazelnutLib2.Utils.TemperatureDefault.minValue + MinIndent);
                        spin.Properties.MaxValue = (decimal)(HazelnutLib2.Utils.TemperatureDefault.maxValue + MaxIndent);
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 1;
                        }
                        if (increment == -1)
                        {
                            increment = 0.1;
                        }
                        break;
                    case "VOLUMETRIC_FLOW":
                        spin.Properties.MinValue = (decimal)(HazelnutLib2.Utils.CubicDefault.minValue + MinIndent);
                        spin.Properties.MaxValue = (decimal)(HazelnutLib2.Utils.CubicDefault.maxValue + MaxIndent);
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 2;
                        }
                        if (increment == -1)
                        {
                            increment = 0.01;
                        }
                        break;
                    case "PRESSURE":
                    // These five names share the pressure defaults, the same two decimals and the
                    // 0.01 step.
                    case "DIGESTER_PRESSURE":
                    case "GAS_STORAGE_PRESSURE":
                    case "INTAKE_AIR_SUPPLY_CHP_PLANT":
                    case "HYDROSTATIC_PRESSURE":
                        spin.Properties.MinValue = (decimal)(HazelnutLib2.Utils.PressureDefault.minValue + MinIndent);
                        spin.Properties.MaxValue = (decimal)(HazelnutLib2.Utils.PressureDefault.maxValue + MaxIndent);
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 2;
                        }
                        if (increment == -1)
                        {
                            increment = 0.01;
                        }
                        break;
                    case"BAR":
                        spin.Properties.MinValue = 0;
                        spin.Properties.MaxValue = 1000;
                        if(decimalPlaces == -1)
                        {
                            decimalPlaces = 2;
                        }
                        if(increment == -1)
                        {
                            increment = 0.01;
                        }
                        break;
                    // Range and defaults are set only for spinType 2. For any other value the
                    // control keeps its earlier MinValue and MaxValue, and decimalPlaces may stay
                    // -1, which skips the mask tail.
                    case "VOLUMETRIC_FLOW_PULSE":
                        if (spinType == 2)
                        {
                            spin.Properties.MinValue = 0;
                            spin.Properties.MaxValue = 1000;
                            if (decimalPlaces == -1)
                            {
                                decimalPlaces = 0;
                            }
                            if (increment == -1)
                            {
                                increment = 1;
                            }
                        }
                        break;
                    case "CURRENT_OUTPUT":
                        spin.Properties.MinValue = 0;
                        spin.Properties.MaxValue = 10000;
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 0;
                        }
                        if (increment == -1)
                        {
                            increment = 1;
                        }
                        break;
                    // With limits 0.25..5 and no decimals, the tail builds "#0" because 5 has one
                    // digit, and then swaps that for "d".
                    case"PULSE_OUTPUT_LENGTH":
                        spin.Properties.MinValue = Convert.ToDecimal(0.25);
                        spin.Properties.MaxValue = 5;
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 0;
                        }
                        if (increment == -1)
                        {
                            increment = 1;
                        }
                        break;
                    case "CALORIFIC_VALUE":
                        spin.Properties.MinValue = Convert.ToDecimal(0);
                        spin.Properties.MaxValue = Convert.ToDecimal(19.99);
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 2;
                        }
                        if (increment == -1)
                        {
                            increment = Convert.ToDouble(0.01);
                        }
                        break;
                    case "STEAM_SATURATION":
                        spin.Properties.MinValue = Convert.ToDecimal(0);
                        spin.Properties.MaxValue = Convert.ToDecimal(100);
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 2;
                        }
                        if (increment == -1)
                        {
                            increment = Convert.ToDouble(0.01);
                        }
                        break;
                    case "ELECTRICAL_POWER":
                        spin.Properties.MinValue = 0;
                        spin.Properties.MaxValue = 3000;
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 1;
                        }
                        if (increment == -1)
                        {
                            increment = 0.1;
                        }
                        break;
                    case "ELECTRICAL_POWER_AVG":
                        spin.Properties.MinValue = 0;
                        spin.Properties.MaxValue = 3000;
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 1;
                        }
                        if (increment == -1)
                        {
                            increment = 0.1;
                        }
                        break;
                    case "PERCENTAGE":
                        spin.Properties.MinValue = 0;
                        spin.Properties.MaxValue = 100;
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 1;
                        }
                        if (increment == -1)
                        {
                            increment = 0.1;
                        }
                        break;
                    case "PPM":
                        spin.Properties.MinValue = 0;
                        spin.Properties.MaxValue = 10000;
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 0;
                        }
                        if (increment == -1)
                        {                           
                            increment = 1;
                        }
                        break;
                    default:
                        spin.Properties.MinValue = 0;
                        spin.Properties.MaxValue = 10000;
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 0;
                        }
                        if (increment == -1)
                        {
                            increment = 1;
                        }
                        break;
                }
            }
            // Shared tail: apply the chosen step, then build a mask sized to the final range.
            if (increment != -1) { spin.Properties.Increment = Convert.ToDecimal(increment); }
            if (decimalPlaces != -1)
            {
                // The count of "#" placeholders equals the digit count of MaxValue as an integer.
                // MaxValue 10000 gives "#####", then "#####0" with no decimals or "#####0.00" with
                // two. Convert.ToInt32 rounds, so 19.99 counts as 20, two digits.
                string maxValue = Convert.ToInt32(spin.Properties.MaxValue).ToString();
                string mask = "#";
                for (int i = 0; i < maxValue.Length - 1; i++)
                {
                    mask = mask + "#";
                }

                if (decimalPlaces == 0)
                {
                    // A whole-number mask also switches the control to integer values.
                    spin.Properties.IsFloatValue = false;
                    spin.Properties.EditMask = mask + "0";
                }
                else
                {
                    spin.Properties.IsFloatValue = true;
                    mask = mask + "0" + ".";
                    for (int j = 0; j < decimalPlaces; j++)
                    {
                        mask = mask + "0";
                    }
                    spin.Properties.EditMask = mask;
                }
                // A single-digit maximum yields "#0", which is replaced by the standard "d"
                // integer format.
                if (spin.Properties.EditMask == "#0")
                {
                    spin.Properties.EditMask = "d";
                }
                // Display and edit share one mask, so the value looks the same while it is being
                // edited.
                spin.Properties.DisplayFormat.FormatString = spin.Properties.EditMask;
                spin.Properties.EditFormat.FormatString = spin.Properties.EditMask;
            }
        }
        /// <summary>
        /// Maps an analyser type code to a caption. -1 gives the localized disabled text and 0 to 9
        /// give fixed captions, where 3 adds a localized word. Any other code gives the localized
        /// unknown text.
        /// </summary>
        public static string getGasAnalyserTypeCaption(int gaType)
        {
            if(gaType == -1)
            {
                return HazelnutLib2.Utils.getLocalizedString("DISABLED");
            }
            else if (gaType == 0)
            {
                return "ProNova SSM6000";
            }
            else if (gaType == 1)
            {
                return "ZENDEDOR BC20";
            }
            else if (gaType == 2)
            {
                return "AWITE";
            }
            else if (gaType == 3)
            {
                return  "Union " + HazelnutLib2.Utils.getLocalizedString("CALORIMETER");
            }
            else if (gaType == 4)
            {
                return "Union INCA";
            }
            else if (gaType == 5)
            {
                return "ZENDEDOR BC30";
            }
            else if (gaType == 6)
            {
                return "ExTox ET-4D2/ET-8D";
            }
            else if (gaType == 7)
            {
                return "Bieler & Lang";
            }
            else if (gaType == 8)
            {
                return "Fresenius BioBasic";
            }
            else if (gaType == 9)
            {
                return "Esters GOLIATH";
            }

            return HazelnutLib2.Utils.getLocalizedString("UNKNOWN");
        }
        /// <summary>
        /// Builds an empty table with a fixed schema and merges each input table into it in array
        /// order. HDP_ID is a read-only, unique, auto-increment column. A null array throws at the
        /// foreach, outside the try.
        /// </summary>
        public static DataTable consolidateGlobalDataCache(DataTable[] dataCache)
        {
            DataTable retTable = new DataTable("LOCAL_DATA_CACHE");
            DataColumn dcHDP_ID = new DataColumn("HDP_ID", System.Type.GetType("System.Int32"));
            dcHDP_ID.AutoIncrement = true;
            dcHDP_ID.AutoIncrementStep = 1;
            dcHDP_ID.Unique = true;
            dcHDP_ID.ReadOnly = true;

            retTable.Columns.Add(dcHDP_ID);
            retTable.Columns.Add("HDP_SERIAL", System.Type.GetType("System.String"));
            retTable.Columns.Add("HDP_TIMESTAMP", System.Type.GetType("System.DateTime"));
            retTable.Columns.Add("HDP_SIGNAL_ID", System.Type.GetType("System.String"));
            retTable.Columns.Add("HDP_SIGNAL_VALUE", System.Type.GetType("System.Object"));

            //these columns tell the connection values to which group,index and source they belong to
            retTable.Columns.Add("HDP_GROUP", System.Type.GetType("System.Int32"));
            retTable.Columns.Add("HDP_GROUP_IDX", System.Type.GetType("System.Int32"));
            retTable.Columns.Add("HDP_SIGNAL_SOURCE", System.Type.GetType("System.Int32"));

            foreach (DataTable dt in dataCache)
            {
                try
                {
                    // If a merge throws, the error goes to SysaTiaErrors and the loop moves on to
                    // the next table, so a single bad table does not stop the consolidation.
                    retTable.Merge(dt);
                }
                catch (System.Exception ex)
                {
                    SysaTiaErrors.addError(new SysaTiaError("DorlaLia", "consolidateGlobalDataCache", ex.Message));
                }
            }

            return retTable;
        }
        /// <summary>
        /// Loads a bitmap from the Images resources once per id, keeps that object in _imageCache
        /// and hands out clones. Callers may therefore dispose or draw on their copy without
        /// touching the cached one. The hashtable is created on the first call.
        /// </summary>
        public static Bitmap getCachedImage(string id)
        {
            if(_imageCache == null)
            {
                _imageCache = new Hashtable();
            }

            if(_imageCache.ContainsKey(id))
            {
                Bitmap cachedImage = (Bitmap)_imageCache[id];
                return (Bitmap)cachedImage.Clone();
            }

            // On the first request for an id the loaded object is stored before cloning, so later
            // calls take the ContainsKey path above.
            Bitmap retImage = (Bitmap)Images.ResourceManager.GetObject(id);
            _imageCache.Add(id, retImage);

            return (Bitmap)retImage.Clone();
        }
        /// <summary>
        /// Codes 0 to 4 map to Solid, Dash, Dot, DashDot and DashDotDot; any other index falls back
        /// to Solid.
        /// </summary>
        public static DevExpress.XtraCharts.DashStyle getDashStyleFromIndex(int index)
        {
            if (index == 0)
            {
                return DevExpress.XtraCharts.DashStyle.Solid;
            }
            else if (index == 1)
            {
                return DevExpress.XtraCharts.DashStyle.Dash;
            }
            else if (index == 2)
            {
                return DevExpress.XtraCharts.DashStyle.Dot;
            }
            else if (index == 3)
            {
                return DevExpress.XtraCharts.DashStyle.DashDot;
            }
            else if (index == 4)
            {
                return DevExpress.XtraCharts.DashStyle.DashDotDot;
            }

            return DevExpress.XtraCharts.DashStyle.Solid;
        }
        /// <summary>
        /// Reads a colour from the active skin by painting the named element into a 50x50 bitmap
        /// and sampling one pixel. Returns Transparent when Global.Skin is null or when any step
        /// throws, such as indexing or painting the element.
        /// </summary>
        public static Color getSkinColor(string elementName)
        {
            if(Global.Skin != null)
            {
                try
                {
                    DevExpress.Skins.SkinElementInfo info = new DevExpress.Skins.SkinElementInfo(Global.Skin[elementName], Rectangle.Empty);
                Bitmap btm = new Bitmap(50, 50);
                Rectangle bounds = new Rectangle(0, 0, 50, 50);
                Graphics graph = Graphics.FromImage(btm);
            
                // The element is painted at its minimum height and shifted down one pixel on each
                // of the 50 passes, so the strips together cover the bitmap from the top.
                int minHeight = ObjectPainter.CalcObjectMinBounds(graph, SkinElementPainter.Default, info).Height;

                for (int i = 0; i < bounds.Height; i++)
                {
                    info.Bounds = new Rectangle(bounds.X, bounds.Y + i, bounds.Width, minHeight);

                    ObjectPainter.DrawObject(new DevExpress.Utils.Drawing.GraphicsCache(graph), SkinElementPainter.Default, info);
                }

                // Pixel (5,5) lies inside the painted area, and its colour is rebuilt as a plain
                // ARGB value.
                return Color.FromArgb(btm.GetPixel(5, 5).ToArgb());
            }
                catch(Exception)
                {
                    return Color.Transparent;
                }
            }

            return Color.Transparent;
        }
        #endregion
        #endregion
        /// <summary>
        /// Shows a modal dialog with a prompt label, a text box prefilled from value, and OK and
        /// Cancel buttons whose captions come from Localization. Enter and Escape trigger OK and
        /// Cancel through AcceptButton and CancelButton.
        /// </summary>
        public static DialogResult InputBox(string title, string promptText, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;

            buttonOk.Text = Localization.getLocalizedString("OK");
            buttonCancel.Text = Localization.getLocalizedString("CANCEL");
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            // The controls are first laid out for a client area 396 pixels wide and then added.
            // When the next line changes the width, the right-anchored text box stretches or
            // shrinks and the buttons move with the right edge.
            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // The width is at least 300 and otherwise follows the auto-sized label: a label ending
            // at x=250 gives 300, and one ending at x=400 gives 410.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;
            DialogResult dialogResult = form.ShowDialog();
            // value is overwritten with the box text whether the user pressed OK or Cancel, so
            // callers must check the returned DialogResult before using it.
            value = textBox.Text;
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here,
            // after its text has been read.
            form.Dispose();
            return dialogResult;
        }
        /// <summary>
        /// Recomputes FBE_OFFSET for rows whose FBE_IDX is 0 or more, walking them in ascending
        /// index order with a running offset. Each row whose FBE_SIGNAL is not "00000000" takes the
        /// current offset. The offset then grows by 2 for formats 2 and 5, by 4 for formats 3 and
        /// 6, and not at all for other formats. A null or empty table, and rows with a negative
        /// index, are left as they are.
        /// </summary>
        public static void FieldBusEntries_ReCalculateOffsets(ref DataTable dt)
        {
            if(dt != null)
            {
                if(dt.Rows.Count > 0)
                {
                    int offset = 0;
                    DataRow[] mappedDR = dt.Select("FBE_IDX>=0", "FBE_IDX ASC");
                    foreach(DataRow dr in mappedDR)
                    {
                        if(dr["FBE_SIGNAL"].ToString() != "00000000")
                        {
                            dr["FBE_OFFSET"] = offset;
                            int format = Convert.ToInt32(dr["FBE_FORMAT"]);
                            if(format == 2 || format == 5)
                            {
                                offset = offset + 2;
                            }
                            else if (format == 3 || format == 6)
                            {
                                offset = offset + 4;
                            }
                        }
                        else
                        {
                            // An empty slot takes the running offset only when exactly one row has
                            // the index just before it and that row carries a signal; other empty
                            // rows keep their stored offset. Example: index 0 format 2, index 1
                            // format 3, index 2 empty and index 3 empty give offsets 0, 2 and 6,
                            // with index 3 unchanged.
                            int index = Convert.ToInt32(dr["FBE_IDX"]);                          
                            DataRow[] drAboveArr = dt.Select("FBE_IDX=" + (index - 1).ToString());
                            if (drAboveArr != null)
                            {
                                if (drAboveArr.Length == 1)
                                {
                                    if(drAboveArr[0]["FBE_SIGNAL"].ToString() != "00000000")
                                    {
                                        dr["FBE_OFFSET"] = offset;
                                    }                                  
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds a new set of 128 entries. It takes hdle1's signal entries with Track 1, then
        /// hdle2's signal entries with Track 0, each cloned and renumbered by position, and fills
        /// the rest with blank "00000000" entries. RefreshInterval comes from hdle1. A null
        /// argument is replaced by a default-constructed instance before it is read.
        /// </summary>
        public static HazelnutDataLoggerEntries CombineDataLoggerEntries(HazelnutDataLoggerEntries hdle1, HazelnutDataLoggerEntries hdle2)
        {
            HazelnutDataLoggerEntries retObj = new HazelnutDataLoggerEntries(0);
            retObj.DataLoggerEntries = new HazelnutDataLoggerEntry[128];
                     
            if(hdle1 == null)
            {
                hdle1 = new HazelnutDataLoggerEntries();
            }
            if (hdle2 == null)
            {
                hdle2 = new HazelnutDataLoggerEntries();
            }
            retObj.RefreshInterval = hdle1.RefreshInterval;
            if (hdle2 != null)
            {
                int ctr = 0;
                foreach (HazelnutDataLoggerEntry hdle in hdle1.DataLoggerEntries)
                {
                    if (hdle.SignalCode != "00000000")
                    {
                        if(hdle.Track == 1)
                        {
                            retObj.DataLoggerEntries[ctr] = hdle.Clone();
                            // Index is rewritten to match the slot in the combined array, not the
                            // entry's position in its source.
                            retObj.DataLoggerEntries[ctr].Index = ctr;
                            ctr = ctr + 1;
                        }                      
                    }
                }

                foreach (HazelnutDataLoggerEntry hdle in hdle2.DataLoggerEntries)
                {
                    if(hdle.SignalCode != "00000000")
                    {
                        if(hdle.Track == 0)
                        {
                            retObj.DataLoggerEntries[ctr] = hdle.Clone();
                            retObj.DataLoggerEntries[ctr].Index = ctr;
                            ctr = ctr + 1;
                        }
                       
                    }
                }
                if(ctr < 128)
                {
                    // Every slot from ctr up gets a blank entry with its own index and track 0, so
                    // the result holds no null slots.
                    for(int i = ctr; i < 128;i++)
                    {
                        retObj.DataLoggerEntries[i] = new HazelnutDataLoggerEntry(i, 0, "00000000");
                    }
                }

                return retObj;
            }
            else
            {
                return hdle1;
            }                      
        }
    }
}
