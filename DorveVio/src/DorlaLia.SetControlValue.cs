/*
 * Converts a raw value into display form and passes it to the three-argument setControlValue,
 * which is called with the converted value and a monitor level. The conversion is one else-if
 * chain, so at most one rule applies: a toggle mode maps codes to labels, a bit mode renders the
 * value as grouped binary digits, or decimal places format a number. If no rule matches, the value
 * passes through unchanged. The two shorter overloads only fill in defaults. isControlFocused
 * reports whether a control is focused or being edited, checked by exact type.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.CustomEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using HazelnutLib2;
using pririVan;

namespace DorveVio
{
    public static partial class DorlaLia
    {
        /// <summary>
        /// Passes monitor level 0 and an empty custom-string array. Because of that empty array,
        /// CUSTOM2 never matches from this overload and falls through to the bit-mode or decimal
        /// rules.
        /// </summary>
        public static void setControlValue(Control ctrl, object value, int toggleMode, int decimalPlaces, int bitMode)
        {
            setControlValue(ctrl, value, toggleMode, decimalPlaces, bitMode, 0, new String[] { });
        }

        public static void setControlValue(Control ctrl, object value, int toggleMode, int decimalPlaces, int bitMode, int monitorLevel, String[] customToggleStrings)
        {
            // Each branch below overwrites tempValue only when it recognises the value, so any
            // case it skips displays the raw value as given.
            object tempValue = value;

            if (toggleMode == (int)Utils.ToggleModes.ONOFF)
            {
               // SE-416: watchlist boolean toggle mode screen shows OPEN/CLOSED instead of OFF/ON
                if (ctrl.GetType() != typeof(WatchlistItemContainer) &&  bitMode == -1)
                {
                    // The label is chosen only for controls other than WatchlistItemContainer and
                    // only when bitMode is -1. Otherwise the raw value is kept, and because the
                    // chain has already matched, no bit or decimal formatting happens either.
                    if (Convert.ToBoolean(value) == true)
                        tempValue = Utils.getLocalizedString("ON");
                    else
                        tempValue = Utils.getLocalizedString("OFF");
                }
            }
            else if (toggleMode == (int)Utils.ToggleModes.OPENCLOSED)
            {
                // SE-416: watchlist boolean toggle mode screen shows OPEN/CLOSED instead of OFF/ON
                if (ctrl.GetType() != typeof(WatchlistItemContainer) &&  bitMode == -1)
                {
                    // True maps to the CLOSED label and false to the OPEN2 label, the reverse of
                    // the polarity used by ON/OFF.
                    if (Convert.ToBoolean(value) == true)
                        tempValue = Utils.getLocalizedString("CLOSED");
                    else
                        tempValue = Utils.getLocalizedString("OPEN2");
                }
            }
            // SE-406: Introduce Tri-State configuration for monitoring events
            // This converts an unsigned int 32 into one of these values:
            // 0: OFF
            // 1: ON
            // 2: MALFUNCTION
            // 3: NOT_EQUIPPED
            // defaults to "UNKNOWN" if value other than these
            else if (toggleMode == (int)Utils.ToggleModes.ONOFFMALNTNC)
            {
                // SE-416: watchlist boolean toggle mode screen shows OPEN/CLOSED instead of OFF/ON
                if (ctrl.GetType() != typeof(WatchlistItemContainer) &&  bitMode == -1)
                {
                    // Unlike the later modes there is no parse guard, so a value Convert.ToInt32
                    // cannot handle throws. For example 2 gives MALFUNCTION and 7 gives UNKNOWN.
                    if (Convert.ToInt32(value) == 0)
                        tempValue = Utils.getLocalizedString("OFF");
                    else if (Convert.ToInt32(value) == 1)
                        tempValue = Utils.getLocalizedString("ON");
                    else if (Convert.ToInt32(value) == 2)
                        tempValue = Utils.getLocalizedString("MALFUNCTION");
                    else if (Convert.ToInt32(value) == 3)
                        tempValue = Utils.getLocalizedString("NOT_EQUIPPED");
                    else
                        tempValue = Utils.getLocalizedString("UNKNOWN");
                }
            }
            else if (toggleMode == (int)Utils.ToggleModes.ERROROK)
            {
                // This mode has no watchlist or bitMode check, so it applies to every control. An
                // unconvertible value throws rather than falling back.
                if (Convert.ToInt32(value) == 0)
                    tempValue = Utils.getLocalizedString("ERROR");
                else if (Convert.ToInt32(value) == 1)
                    tempValue = Utils.getLocalizedString("OK");
                else
                    tempValue = Utils.getLocalizedString("UNKNOWN");
            }
            else if (toggleMode == (int)Utils.ToggleModes.ERR_OK)
            {
                int outInt = 0;
                // The text that NotNull gives for value is tried as an Int32 first. Only when that
                // succeeds is the value mapped; for example "abc" stays "abc", while "5" becomes
                // "???".
                bool parseSuccess = Int32.TryParse(value.NotNull(), out outInt);
                if (parseSuccess)
                {
                    // These labels are literal strings and are not passed through localization.
                    if (Convert.ToInt32(value) == 0)
                        tempValue = "ERR";
                    else if (Convert.ToInt32(value) == 1)
                        tempValue = "OK";
                    else
                        tempValue = "???";
                }
            }
            // SE-405: Create mode "ERROR / OK", where ERROR = 0 and OK = 1
            else if (toggleMode == (int)Utils.ToggleModes.ERROR_OK)
            {
                int outInt = 0;
                bool parseSuccess = Int32.TryParse(value.NotNull(), out outInt);
                if (parseSuccess)
                {
                    // Only ERROR is localized here; OK and ??? are literal.
                    if (Convert.ToInt32(value) == 0)
                        tempValue = Utils.getLocalizedString("ERROR");
                    else if (Convert.ToInt32(value) == 1)
                        tempValue = "OK";
                    else
                        tempValue = "???";
                }
            }
            // SE-425: Create mode "OK / STOP", where STOP = 0 and OK = 1
            else if (toggleMode == (int)Utils.ToggleModes.OK_STOP)
            {
                int outInt = 0;
                bool parseSuccess = Int32.TryParse(value.NotNull(), out outInt);
                if (parseSuccess)
                {
                    // The order is reversed from ERROR_OK: 1 is OK and 0 is STOP.
                    if (Convert.ToInt32(value) == 1)
                        tempValue = "OK";
                    else if (Convert.ToInt32(value) == 0)
                        tempValue = Utils.getLocalizedString("STOP");
                    else
                        tempValue = "???";
                }
            }
            // SE-425: Create mode "ENGINES ON / OFF / ERROR", where OFF = 0, ON = 1, ERROR = 2
            else if (toggleMode == (int)Utils.ToggleModes.ON_OFF_ERROR)
            {
                int outInt = 0;
                bool parseSuccess = Int32.TryParse(value.NotNull(), out outInt);
                if (parseSuccess)
                {
                    // 1 gives the engines-on label, 0 gives engines-off, 2 gives ERROR, and any
                    // other integer gives ???.
                    if (Convert.ToInt32(value) == 1)
                        tempValue = Utils.getLocalizedString("ENGINES_ON");
                    else if (Convert.ToInt32(value) == 0)
                        tempValue = Utils.getLocalizedString("ENGINES_OFF");
                    else if (Convert.ToInt32(value) == 2)
                        tempValue = Utils.getLocalizedString("ERROR");
                    else
                        tempValue = "???";
                }
            }
            // SE-465
            else if (toggleMode == (int)Utils.ToggleModes.ACTIVE_INACTIVE)
            {
                int outInt = 0;
                bool parseSuccess = Int32.TryParse(value.NotNull(), out outInt);
                if (parseSuccess)
                {
                    // 0 maps to ACTIVE and 1 to INACTIVE.
                    if (Convert.ToInt32(value) == 0)
                        tempValue = Utils.getLocalizedString("ACTIVE");
                    else if (Convert.ToInt32(value) == 1)
                        tempValue = Utils.getLocalizedString("INACTIVE");
                    else
                        tempValue = "???";
                }
            }
            else if (toggleMode == (int)Utils.ToggleModes.CUSTOM2 && customToggleStrings != null && customToggleStrings.Length > 0)
            {
                // The value is used as an index into customToggleStrings. With {"A","B","C"}, a
                // value of 2 gives "C", while a negative value or 3 leaves the raw value.
                for (int i = 0; i < customToggleStrings.Length; i++)
                {
                    if (Convert.ToInt32(value) == i)
                    {
                        tempValue = customToggleStrings[i];
                        break;
                    }
                }
            }
            else if(bitMode != -1 && ctrl.GetType() != typeof(WatchlistItemContainer))
                // BitArray transformation and visualization
            {
                // The value is taken as a 64-bit integer whose eight bytes become 64 bits, lowest
                // byte first, so the first entries of bits are its lowest bits.
                BitArray bits = new BitArray(BitConverter.GetBytes(Convert.ToInt64(tempValue)));

                BitArray trimBits = new BitArray(bitMode);

                int index;
                for(index = 0; index < trimBits.Length; index ++)
                {
                    // This copies the lowest bitMode bits of that 64-bit pattern and keeps their
                    // order. A bitMode above 64 indexes past the last bit and throws, and a
                    // bitMode of 0 gives an empty string.
                    trimBits[trimBits.Length - 1 - index] = bits[trimBits.Length - 1 - index];
                }

                String str = "";
                // Bits are written from index 0 upward, so the lowest bit is the leftmost
                // character. For value 6 with bitMode 8, bits 1 and 2 are set and the result is
                // "0110 0000 ".
                for (int i = 0; i < trimBits.Length; i++)
                {
                    if (trimBits[i])
                        str = str + "1";
                    else
                        str = str + "0";

                    // A space follows every fourth bit, including the last group when bitMode is a
                    // multiple of 4, so the string can end with a space.
                    if ((i + 1) % 4 == 0)
                    {
                        str = str + " ";
                    }
                }

                tempValue = str;
            }
            else if (tempValue != null && tempValue.GetType() != typeof(DataTable) && decimalPlaces != -1)
            {
                //SE-506: The zero "0" in the decimal place is not enough to be shown as decimals unless the whole part is zero (001 -> 0.01)
                //SE-506: So, we need to include the expression "." + "0" in the formatting to display the number of decimal places
                //"0" must always be "inside" the "{}" block.
                String formattedDecimal = "";
                // Builds one "0" per decimal place. For 2 places the format is "{0:0.00}", so
                // 3.14159 shows as "3.14" and 5 shows as "5.00". A negative decimalPlaces other
                // than -1 builds nothing and takes the whole-number branch.
                for (int i = 0; i < decimalPlaces; i++)
                {
                    formattedDecimal += "0";
                }



                if (formattedDecimal != "")
                {
                    // Only IFormattable values such as numbers are affected. A string value is
                    // returned unchanged, since string ignores the format. The decimal separator
                    // follows the current culture.
                    tempValue = String.Format("{0:0." + formattedDecimal + "}", tempValue);
                }
                else
                {
                    if (tempValue != null)
                    {
                        // A DateTime skips the whole-number format and is passed on as it is.
                        if (tempValue.GetType() !=typeof(DateTime))
                        {
                            // With zero decimal places the value is shown as a whole number, so
                            // 7.6 shows as "8".
                            tempValue = String.Format("{0:0}", tempValue);
                        }
                    }
                    

                }

            }

            // The converted value and the caller's monitor level are handed to the three-argument
            // overload, which does the actual display.
            setControlValue(ctrl, tempValue, monitorLevel);
        }

        /// <summary>
        /// Types are compared exactly with GetType(), so a subclass of any listed control returns
        /// false. WinForms controls report Focused, while the editor types report IsEditorActive. A
        /// null control or any unlisted type returns false.
        /// </summary>
        public static bool isControlFocused(Control ctrl)
        {
            if (ctrl != null)
            {
                if (ctrl.GetType() == typeof(NumericUpDown))
                {
                    return ((NumericUpDown)ctrl).Focused;
                }
                else if (ctrl.GetType() == typeof(SpinEdit))
                {
                    return ((SpinEdit)ctrl).IsEditorActive;
                }
                else if (ctrl.GetType() == typeof(ComboBox))
                {
                    return ((ComboBox)ctrl).Focused;
                }
                else if (ctrl.GetType() == typeof(ComboBoxEdit))
                {
                    return ((ComboBoxEdit)ctrl).IsEditorActive;
                }
                else if (ctrl.GetType() == typeof(CheckBox))
                {
                    return ((CheckBox)ctrl).Focused;
                }
                else if (ctrl.GetType() == typeof(CheckEdit))
                {
                    return ((CheckEdit)ctrl).IsEditorActive;
                }
                else if (ctrl.GetType() == typeof(TextEdit))
                {
                    return ((TextEdit)ctrl).IsEditorActive;
                }
                else if (ctrl.GetType() == typeof(ButtonEdit))
                {
                    return ((ButtonEdit)ctrl).IsEditorActive;
                }
                else if (ctrl.GetType() == typeof(LookUpEdit))
                {
                    return ((LookUpEdit)ctrl).IsEditorActive;
                }
                else if (ctrl.GetType() == typeof(ModifiedCalcEdit))
                {
                    return ((ModifiedCalcEdit)ctrl).IsEditorActive;
                }
                else if (ctrl.GetType() == typeof(SpinPopupEdit))
                {
                    return ((SpinPopupEdit)ctrl).IsEditorActive;
                }
                else if (ctrl.GetType() == typeof(PinPopupEdit15))
                {
                    // PinPopupEdit15 always reports not focused.
                    return false;
                }
                else if (ctrl.GetType() == typeof(PinPopupEdit15))
                {
                    return false;
                }
                else if (ctrl.GetType() == typeof(RadioGroup))
                {
                    return ((RadioGroup)ctrl).IsEditorActive;
                }
            }
            return false;
        }

        /// <summary>
        /// Skips all toggle, bit and decimal conversion and passes monitor level 0 with the raw
        /// value.
        /// </summary>
        public static void setControlValue(Control ctrl, object value)
        {
            setControlValue(ctrl, value, 0);
        }
    }
}
