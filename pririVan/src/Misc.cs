using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Net;
using System.Net.NetworkInformation;

namespace pririVan
{
    #region pririVan

    /// <summary>
    /// Static helpers only; instances carry no state.
    /// </summary>
    public static class Misc
    {

        /// <summary>
        /// Null and DBNull both give an empty string; other values are trimmed.
        /// </summary>
        public static string NotNull(this object o)
        {
            if (o == null || o == DBNull.Value)
            {
                return string.Empty;
            }
            else
            {
                return o.ToString().Trim();
            }
        }

        /// <summary>
        /// -1 stands for null, DBNull or a failed conversion, so it cannot be told apart from a
        /// stored -1. Doubles round halves to even, and strings parse with the current culture.
        /// </summary>
        public static int NotNullInt(this object o)
        {
            if (o == null || o == DBNull.Value)
            {
                return -1;
            }
            else
            {
                try
                {
                    if (o != null)
                        return Convert.ToInt32(o);
                    else
                        return 0;
                }
                catch (Exception)
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Strings parse with the current culture, so the decimal separator depends on it. -1
        /// doubles as the failure value.
        /// </summary>
        public static double NotNullDouble(object o)
        {
            if (o == null || o == DBNull.Value)
            {
                return -1;
            }
            else
            {
                try
                {
                    if (o != null)
                        return Convert.ToDouble(o);
                    else
                        return 0;
                }
                catch (Exception)
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Null, DBNull and unparsable values all give DateTime.MinValue (01.01.0001).
        /// </summary>
        public static DateTime NotNullDateTime(object o)
        {
            if (o == null || o == DBNull.Value)
            {
                return new DateTime(1, 1, 1);
            }
            else
            {
                try
                {
                    if (o != null)
                        return Convert.ToDateTime(o);
                    else
                        return new DateTime(1, 1, 1);
                }
                catch (Exception)
                {
                    return new DateTime(1, 1, 1);
                }
            }
        }

        /// <summary>
        /// Converts a sequence of up to four bytes to an signed integer
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public static int ByteArrayToInt(object o)
        {
            if (o == null || o == DBNull.Value)
                return -1;

            // -1 stays the result when the cast to byte[] fails, and it cannot be told apart from
            // a stored -1.
            int result = -1;

            try
            {
                byte[] b = (byte[])o;

                // Two bytes are read little-endian as a signed 16-bit value: {0xFF, 0xFF} gives -1
                // and {0x10, 0x00} gives 16.
                if (b.Length == 2)
                {
                    // Efficient conversion of 2 bytes
                    result = BitConverter.ToInt16(b, 0);
                }
                else
                {
                    // To get a 4 byte value, we append zeros to the sequence.
                    // This differs from BitConverter.ToInt32(byte[]) and is used to suit the E3 database
                    if (b.Length < 4)
                    {
                        // Shorter sequences get zero high bytes, so {0x10} gives 16 and an empty
                        // array gives 0.
                        byte[] y = { 0, 0, 0, 0 };
                        for (int i = 0; i < b.Length; i++)
                        {
                            y[i] = b[i];
                        }
                        b = y;
                        result = BitConverter.ToInt32(b, 0);


                        // Values above 65432 are lowered by 65536 in total. {0xFF, 0xFF, 0x00}
                        // (65535) becomes -1, and {0x99, 0xFF, 0x00} (65433) becomes -103.
                        if (result > 65432)
                        {
                            result -= 65534;
                            result -= 2;
                        }
                    }
                    else
                    {
                        result = BitConverter.ToInt32(b, 0);
                    }
                }
            }
            catch (Exception)
            {
            }


            return result;
        }

        public static double ByteArrayToDouble(object o, int decimalPlaces)
        {
            // -1 signals null, DBNull or a failed cast, and it can collide with a real value of -1
            // after scaling.
            if (o == null || o == DBNull.Value)
            {
                return -1;
            }

            double myDouble;
            int myInt;

            try
            {
                byte[] b = (byte[])o;

                // Inputs shorter than four bytes get zero high bytes; longer ones contribute only
                // their first four bytes.
                if (b.Length < 4)
                {
                    byte[] y = { 0, 0, 0, 0 };
                    for (int i = 0; i < b.Length; i++)
                    {
                        y[i] = b[i];
                    }
                    b = y;
                }


                myInt = BitConverter.ToInt32(b, 0);

                // Vereinfachung zum unsigned
                if (myInt > Int32.MaxValue)
                {
                    int ix = ~myInt;
                    myInt = ix + myInt;
                }


                // Divides by 10^decimalPlaces. Bytes {0x39, 0x30} read as 12345, and with
                // decimalPlaces 2 they give 123.45. A negative decimalPlaces multiplies instead.
                myDouble = myInt / Math.Pow(10, Convert.ToDouble(decimalPlaces));

            }
            catch (Exception)
            {
                myDouble = -1;
            }


            return myDouble;
        }

        /// <summary>
        /// Converts a number between 0 and 23 to a alphabetical character.
        /// If upcase is true, it returns a character between A and X, otherwise a character from range a to x.
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public static string numberToLetter(int number, bool upcase)
        {
            // There is no range check. 0 gives A or a and 23 gives X or x; numbers above 25 leave
            // the alphabet.
            return ((char)((upcase ? 65 : 97) + number)).ToString();
        }

        /// <summary>
        /// Same mapping as numberToLetter with padText appended: (2, true, "1") gives "C1".
        /// </summary>
        public static string numberToLetterPadded(int number, bool upcase, string padText)
        {
            return ((char)((upcase ? 65 : 97) + number)).ToString() + padText;
        }

        /// <summary>
        /// Parses all letters in the base text and replaces them with themselfes plus a padding letter.
        /// </summary>
        /// <param name="baseText">the text which contains the letters</param>
        /// <param name="padText">the text to add after the replaced letter</param>
        /// <returns></returns>
        public static string replaceLettersWithPaddedLetters(string baseText, string padText)
        {
            // Only lone letters are padded, meaning A-X or a-x with no A-X/a-x neighbour on either
            // side. Y, Z and all other characters act as separators. With padText "1", "A+b"
            // becomes "A1+b1" and "AB" stays "AB". A null baseText throws.
            string resultText = (string)baseText.Clone(); ;
            SortedList positions = new SortedList();
            int i;
            // Each of the 24 letters is searched in turn. A position matches only one letter, so
            // SortedList.Add never meets a duplicate key.
            for (i = 0; i <= 23; i++)
            {
                char upChar = (char)(65 + i);
                char lowChar = (char)(97 + i);
                for (int j = 0; j < resultText.Length; j++)
                {
                    // find upChar
                    if (resultText[j] == upChar)
                    {
                        // upChar charachter found

                        bool doNotInsert = false;

                        // check if character is preceeded by an alphabetical character
                        if (j > 0)
                        {
                            if ((resultText[j - 1] >= 'A' && resultText[j - 1] <= 'X') || (resultText[j - 1] >= 'a' && resultText[j - 1] <= 'x'))
                            {
                                doNotInsert = true;
                            }
                        }

                        // check if character is followed by an alphabetical character
                        if (j < resultText.Length && j + 1 < resultText.Length)
                        {
                            if ((resultText[j + 1] >= 'A' && resultText[j + 1] <= 'X') || (resultText[j + 1] >= 'a' && resultText[j + 1] <= 'x'))
                            {
                                doNotInsert = true;
                            }
                        }

                        if (!doNotInsert)
                        {
                            positions.Add(j, Convert.ToString(upChar));
                        }
                    }
                    else if (resultText[j] == lowChar)
                    {
                        // lowChar charachter found

                        bool doNotInsert = false;

                        // check if character is preceeded by an alphabetical character
                        if (j > 0)
                        {
                            if ((resultText[j - 1] >= 'A' && resultText[j - 1] <= 'X') || (resultText[j - 1] >= 'a' && resultText[j - 1] <= 'x'))
                            {
                                doNotInsert = true;
                            }
                        }

                        // check if character is followed by an alphabetical character
                        if (j < resultText.Length && j + 1 < resultText.Length)
                        {
                            if ((resultText[j + 1] >= 'A' && resultText[j + 1] <= 'X') || (resultText[j + 1] >= 'a' && resultText[j + 1] <= 'x'))
                            {
                                doNotInsert = true;
                            }
                        }

                        if (!doNotInsert)
                        {
                            positions.Add(j, Convert.ToString(lowChar));
                        }
                    }
                }
            }

            // build padded result text

            string result = "";
            int pos = 0;

            // positions will contain the char index (key) and the text (value) to replace in the result

            foreach (int key in positions.Keys)
            {
                // At key 0 nothing precedes the letter, so the copied prefix is empty.
                if (key == 0)
                {
                    result = resultText.Substring(0, key - pos);
                    result = result + positions[key].ToString() + padText;
                }
                else
                {
                    if (key < resultText.Length)
                    {
                        result = result + resultText.Substring(pos, key - pos);
                        result = result + positions[key].ToString() + padText;
                    }
                }

                // pos marks the first character not yet copied; text after the last padded letter
                // is appended below.
                pos = key + 1;
            }

            if (pos < resultText.Length)
            {
                result = result + resultText.Substring(pos, resultText.Length - pos);
            }

            return result;
        }

        /// <summary>
        /// Converts a BitArray to an int value
        /// </summary>
        /// <param name="bitArray"></param>
        /// <returns></returns>
        public static int BitArrayToInt(BitArray bitArray)
        {
			if (bitArray.Length > 32)
			{
				throw new ArgumentException("Maximum array length (32 bits) exceeded!");
			}

			int[] array = new int[1];
			// Index 0 becomes bit 0 of the result, so {true, false, true} gives 5 and an empty
			// array gives 0. With 32 bits, index 31 set makes the value negative.
			bitArray.CopyTo(array, 0);
			return array[0];
        }

        /// <summary>
        /// Converts a int power value or count to a double number (from & to) related to their name (e.g. Plus 123,45 P+)
        /// </summary>
        /// <param name="power">the count or power value</param>
        /// <param name="from">target number value from</param>
        /// <param name="to">target number value to</param>
        /// <param name="offset">negative value boundary, integral part of a double e.g. -40.0001 would be 40</param>
        /// <returns></returns>
        public static double powerToNumber(int power, double from, double to, int offset)
        {
            // offsetBase is fixed at 20000 here; powerToNumberAdvanced takes another upper
            // boundary.
            return powerToNumberAdvanced(power,from,to,offset,20000);
        }

        /// <summary>
        /// Converts a double number to a int power value (EVES only!)
        /// </summary>
        /// <param name="number">double number e.g. 123,45</param>
        /// <param name="from">from value e.g. 0 from 0 - 999999,99 Plus (P+)</param>
        /// <param name="to">to value</param>
        /// <param name="offset">negative value boundary e.g. the integral part of -40.0001</param>
        /// <returns></returns>
        public static int numberToPower(double number, double from, double to, int offset)
        {
            // offsetBase is fixed at 20000 here, matching powerToNumber.
            return numberToPowerAdvanced(number,from,to,offset,20000);
        }

        public static double powerToNumberAdvanced(int power, double from, double to, int offset, int offsetBase)
        {
            // -40000 ... 20000

            double newBase = offsetBase - offset;
            //newBase = offsetBase Wird in allen Fällen 20000 sein und entspricht dem Wert Jahr PLuS (P+)
            // offset ist in den Beispielen =  40000 sowohl für Zeilenfehler als auch für TB-Zähler

            double fromToDiff = to - from;
            // This is a linear map: power = offset gives from, and power = offsetBase gives to.
            // With from 0, to 60, offset -40000 and offsetBase 20000, the factor is 60 / 60000 =
            // 0.001, so power -10000 gives 30. offsetBase equal to offset divides by zero and
            // yields infinity or NaN, not an exception.
            double faktor = fromToDiff / newBase;

            double skaliertNachFaktor = power * faktor;
            double skaliertNachOffset = offset * faktor;

            double res = skaliertNachFaktor - skaliertNachOffset;
            res = res + from;

            return res;
        }

        public static int numberToPowerAdvanced(double number, double from, double to, int offset, int offsetBase)
        {
            double newBase = offsetBase - offset;
            double fromToDiff = to - from;
            double faktor = fromToDiff / newBase;

            // This is the inverse of powerToNumberAdvanced. With the same parameters, number 30
            // gives 30 / 0.001 - 40000 = -10000. Convert.ToInt32 rounds halves to even and throws
            // OverflowException outside the int range.
            double minNumberToCorrect = number + (from * -1);

            int res = 0;

            if (minNumberToCorrect > 0)
            {
                res = Convert.ToInt32(minNumberToCorrect / faktor) + offset;
            }
            else
            {
                // Numbers at or below from all map to offset; numbers above to are not clamped.
                res = offset;
            }

            return res;
        }

        public static byte byteToBcdByte(byte number)
        {
            string text = number.ToString();

            if (text.Length == 1)
            {
                return number;
            }
            else if (text.Length == 2)
            {
                // Packs a decimal value of 10 to 99 into two BCD nibbles: 59 becomes 0x59 (89).
                // Values 0 to 9 already equal their BCD form.
                return Convert.ToByte(Convert.ToByte(text.Substring(0, 1)) * 16 + Convert.ToByte(text.Substring(1, 1)));
            }

            // Values of 100 and above give 0.
            return 0;
        }

        /// <summary>
        /// Converts ups bcd timestamps to stadart DateTime timestamps
        /// </summary>
        /// <param name="bcdStamp"></param>
        /// <returns></returns>
        public static DateTime bcdStampToDateTime(byte[] bcdStamp, int utcDifference, int daylightSavingsMode)
        {
            // Any failure ends in the catch and gives DateTime.MinValue. This covers an array
            // shorter than 8 bytes, a non-BCD digit or an impossible date. An invalid clock below
            // gives the same value, so callers cannot tell the two apart.
            try
            {
                // Stamp layout as read here, at least 8 bytes: 0 seconds, 1 minutes, 2 hours, 3
                // not read, 4 day, 5 month, 6 year as an offset from 2000, 7 flags.
                byte[] date = new byte[4];
                // Each BCD byte is printed as two hex digits and read back as decimal, so 0x59
                // becomes 59. A nibble above 9 makes the parse throw, and the catch returns
                // DateTime.MinValue.
                byte[] time = new byte[4];

                // Uhrzeit extrahieren
                Buffer.BlockCopy(bcdStamp, 0, time, 0, 3);

                // Datum extrahieren
                Buffer.BlockCopy(bcdStamp, 4, date, 0, 3);

                // Sekunden, Minuten, Stunden, Tag, Monat, Jahr
                DateTime dateTimeStamp = new DateTime(Convert.ToInt32(string.Format("{0:X2}", date[2])) + 2000,
                            Convert.ToInt32(string.Format("{0:X2}", date[1])),
                            Convert.ToInt32(string.Format("{0:X2}", date[0])),
                            Convert.ToInt32(string.Format("{0:X2}", time[2])),
                            Convert.ToInt32(string.Format("{0:X2}", time[1])),
                            Convert.ToInt32(string.Format("{0:X2}", time[0]))

                    );


                // Zeitzonenkorrektur - der kommt als korrekte Ortszeit vom UPS
                // Das bedeutet er wird um die Differenz erhöht
                dateTimeStamp = dateTimeStamp.AddMinutes(Convert.ToDouble(utcDifference));

                // Sommer / Winterzeit-Korrektur

                /*
                The DST switches are:
                    It occurs in Europe at 1:00 UTC on the last Sunday in March and October.
                    It occurs in North America at 02:00 local time of the second Sunday in March and the first Sunday in November.
                    Egypt cancelled DST switch for the summer [controversial], DST marks downshift at 23:59 on the last Sunday in April and upshift at 23:59 on the last Sunday in September.
                    Egypt implements only upshift to DST mark on April, starting 2009.
                    Southern hemisphere has DST upshift in October and downshift in March, both on the last Sunday. The change in Samoa and Tokelau is scheduled on the first Sunday in October at 3am.
                */
                //Austria:
                // Start:	Last Sunday in March at 2:00 CET
                // End: 	Last Sunday in October at 3:00 CET

                if (daylightSavingsMode == 2 || daylightSavingsMode == 3)
                {
                    // Startdatum
                    DateTime start = new DateTime(dateTimeStamp.Year, 3, 31 - (((5 * dateTimeStamp.Year / 4) + 4) % 7), 1, 0, 0);
                    // Enddatum
                    DateTime end = new DateTime(dateTimeStamp.Year, 10, 31 - (((5 * dateTimeStamp.Year / 4) + 1) % 7), 1, 0, 0);

                    // Start and end are the last Sundays of March and October at 01:00, computed
                    // with integer arithmetic on the year. For 2010, 5*2010/4 = 2512; (2512+4)%7 =
                    // 3 gives 28 March and (2512+1)%7 = 0 gives 31 October. The window is tested
                    // against the stamp after the UTC shift, and the end is exclusive.
                    if (dateTimeStamp >= start && dateTimeStamp < end)
                    {
                        dateTimeStamp = dateTimeStamp.AddHours(1);
                    }
                }
                else
                {
                    if (daylightSavingsMode == 1)
                    {
                        // Mode 1 adds the hour all year. Any mode other than 1, 2 or 3 leaves the
                        // time unchanged.
                        dateTimeStamp = dateTimeStamp.AddHours(1);
                    }
                }

                // Flags are read only after the date was built, so a stamp with unreadable digits
                // ends in the catch even when the clock-invalid bit is set. Both paths return
                // ticks 0. BitArray index 1 is the bit with mask 0x02.
                byte[] dummy = new byte[1];
                dummy[0] = bcdStamp[7];
                BitArray flags = new BitArray(dummy);
                // bit 1: clock invalid
                if (flags[1] == true)
                {
                    // Zeitstempel ist ungültig - der Empfänger soll diesen für Events ignorieren
                    return new DateTime(0);
                }
                else
                {
                    return dateTimeStamp;
                }
            }
            catch (Exception)
            {
                return new DateTime();
            }
        }

        /// <summary>
        /// Converts stadart DateTime timestamps to ups bcd timestamps
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        public static byte[] dateTimeToBcdStamp(DateTime dateTime, int utcDifference, int daylightSavingsMode)
        {
            try
            {
                byte[] bcdStamp = new byte[8];

                // utcDifference minutes are subtracted here, where bcdStampToDateTime adds them.
                DateTime dateTimeStamp = dateTime.AddMinutes(Convert.ToInt32(utcDifference * -1));

                //Austria:
                // Start:	Last Sunday in March at 2:00 CET
                // End: 	Last Sunday in October at 3:00 CET

                if (daylightSavingsMode == 2 || daylightSavingsMode == 3)
                {
                    // Startdatum
                    DateTime start = new DateTime(dateTimeStamp.Year, 3, 31 - (((5 * dateTimeStamp.Year / 4) + 4) % 7), 1, 0, 0);
                    // Enddatum
                    DateTime end = new DateTime(dateTimeStamp.Year, 10, 31 - (((5 * dateTimeStamp.Year / 4) + 1) % 7), 1, 0, 0);

                    // This is the same last-Sunday window as in bcdStampToDateTime, tested on the
                    // already shifted time; inside it one hour is taken off.
                    if (dateTimeStamp >= start && dateTimeStamp < end)
                    {
                        dateTimeStamp = dateTimeStamp.AddHours(-1);
                    }
                }
                else
                {
                    if (daylightSavingsMode == 1)
                    {
                        dateTimeStamp = dateTimeStamp.AddHours(-1);
                    }
                }

                // überprüfen ob Stempel innerhalb der gültigen Range ist
                if (dateTimeStamp < new DateTime(2000, 1, 1))
                    dateTimeStamp = new DateTime(2000, 1, 1);

                // The year is stored as an offset from 2000, which is why earlier times were
                // raised to 2000-01-01. Years from 2100 encode as 0 through byteToBcdByte. From
                // 2256 Convert.ToByte throws and the empty array is returned.
                bcdStamp[6] = byteToBcdByte(Convert.ToByte(dateTimeStamp.Day)); // Tag
                bcdStamp[5] = byteToBcdByte(Convert.ToByte(dateTimeStamp.Month)); // Monat
                bcdStamp[4] = byteToBcdByte(Convert.ToByte(dateTimeStamp.Year - 2000)); // Jahr
                // Flags 0 leaves the clock-invalid bit clear.
                bcdStamp[7] = 0x00; // FLAGS

                bcdStamp[0] = byteToBcdByte(Convert.ToByte(dateTimeStamp.Second)); // Sekunden
                bcdStamp[1] = byteToBcdByte(Convert.ToByte(dateTimeStamp.Minute)); // Minuten
                bcdStamp[2] = byteToBcdByte(Convert.ToByte(dateTimeStamp.Hour)); // Stunden
                bcdStamp[3] = 0x00; // Sondertypenkennzeichnung

                return bcdStamp;
            }
            catch (Exception)
            {
                // An empty array, never null, marks failure.
                return new byte[0];
            }
        }

        public static byte bitRversal(byte input)
        {
            byte x;
            // Reverses the bit order in three swaps: nibbles, then bit pairs (0xCC/0x33), then
            // single bits (0xAA/0x55). 0x01 gives 0x80 and 0x06 gives 0x60.
            x = Convert.ToByte(input >> 4 | ((input & 15) << 4));
            x = Convert.ToByte(((x & 204) >> 2) | ((x & 51) << 2));
            x = Convert.ToByte(((x & 170) >> 1) | ((x & 85) << 1));
            return x;
        }

        public static byte ConvertToByte(BitArray bits)
        {
            if (bits.Count != 8)
            {
                throw new ArgumentException("Invalid length");
            }

            // Convert the BitArray to a byte array
            byte[] bytes = new byte[1];
            // BitArray index 0 lands in the least significant bit.
            bits.CopyTo(bytes, 0);

            // Return the single converted byte
            return bytes[0];
        }

        public static byte ToggleBit(byte byteValue, int bitToToggle)
        {
            if (bitToToggle < 0 || bitToToggle > 7)
            {
                throw new ArgumentException("Invalid bit");
            }

            // Convert the byte to a BitArray
            byte[] bytes = new byte[1];
            bytes[0] = byteValue;
            // Bit 0 is the least significant. The chosen bit is set to 0 whatever it was, so 0x05
            // with bit 0 gives 0x04, and 0x04 with bit 0 stays 0x04.
            BitArray bits = new BitArray(bytes);

            // Toggle the specified bit
            bits[bitToToggle] = false;

            // Convert the BitArray back to a single byte
            return ConvertToByte(bits);
        }

        /// <summary>
        /// Flips bit 7 only: 0x05 becomes 0x85 and 0x85 becomes 0x05, so applying it twice restores
        /// the input.
        /// </summary>
        public static byte ReplyCode(byte input)
        {
            // bitet bit7 der Statusbyte um, d.h. auch in den drei prüfbits.
            return (byte)(input ^ 0x80);
        }

        public static string ReverseString(string s)
        {
            // Reverses UTF-16 code units, so surrogate pairs and combining marks are split or
            // reordered. A null string throws.
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }

        public static string MakeValidFileName(string name)
        {
            string invalidChars = System.Text.RegularExpressions.Regex.Escape(new string(System.IO.Path.GetInvalidFileNameChars()));
            // A run of invalid characters collapses into one underscore: "a<>b" becomes "a_b".
            string invalidRegStr = string.Format("[{0}]+", invalidChars);

            return System.Text.RegularExpressions.Regex.Replace(name, invalidRegStr, "_");
        }

        /// <summary>
        /// Calculates the amount of months between two upper boundaries 
        /// If 0 the boundaries uppdate the same month, if -1 the second boundary is smaller than the first
        /// </summary>
        /// <param name="lowerDate"></param>
        /// <param name="higherDate"></param>
        /// <returns></returns>
        public static int CalculateMonthDifference(DateTime lowerDate, DateTime higherDate)
        {
            // Returns 0 for equal dates and -1 when higherDate is earlier.
            int val = 0;

            // Check, that the higherDate is really higher than
            // the lower one because the calculation is going from
            // lower to higher by adding a month
            if (higherDate > lowerDate)
            {
                // If the two given dates are in the same year,
                // simply substract them
                if (lowerDate.Year == higherDate.Year)
                {
                    // In the same year only the month numbers count. 31.01 to 01.02 gives 1, and
                    // 01.01 to 31.01 gives 0.
                    val = higherDate.Month - lowerDate.Month;
                }
                else if (lowerDate.Year < higherDate.Year)
                {
                    // Check how many month are needed to
                    // get from the lower to the higher one
                    // and return this value

                    // Save higher date in a temporary variable
                    DateTime tmpDate = higherDate;
                    // Across years, the result is the number of one-month steps back from
                    // higherDate needed to reach or pass lowerDate, so day and time matter here.
                    // 31.12.2009 to 01.01.2010 gives 1, and 15.12.2009 to 20.01.2010 gives 2.
                    val = 0;

                    // Now count months backward until both
                    // dates are equal
                    while (tmpDate > lowerDate)
                    {
                        // Decrease month by one
                        tmpDate = tmpDate.AddMonths(-1);

                        // Increase value based on the change
                        // to later return it
                        val++;
                    }
                }

                // Return calculated month difference
                return val;
            }
            else if (higherDate == lowerDate)
            {
                return 0;
            }

            // A negative value will be returned if the
            // higher date is lower than the lower one
            return -1;
        }

        /// <summary>
        /// Calculates the amount of quarters between two upper boundaries 
        /// If 0 the boundaries uppdate the same quarter, if -1 the second boundary is smaller than the first
        /// </summary>
        /// <param name="lowerDate"></param>
        /// <param name="higherDate"></param>
        /// <returns></returns>
        public static int CalculateQuarterDifference(DateTime lowerDate, DateTime higherDate)
        {
            // Check, that the higherDate is really higher than
            // the lower one
            if (higherDate > lowerDate)
            {
                int val = 0;

                // first date quarter
                int lowerDateQuarterNumber = 0;
                // first date combination of quarter/year e.g. 12007
                int lowerDateQuarterYearNumber = 0;
                int lowerDateYear = 0;
                // second date quarter
                int higherDateQuarterNumber = 0;
                int higherDateYear = 0;
                int lowerDateA = 0; // quarter counter, starting at the quarter of higherDate
                int higherDateA = 0; // year counter, starting at the year of higherDate

                // Quarters are numbered 0 to 3 here, while getQuarter returns 1 to 4.
                if (lowerDate.Month == 1 || lowerDate.Month == 2 || lowerDate.Month == 3)
                {
                    lowerDateQuarterNumber = 0;
                }
                else if (lowerDate.Month == 4 || lowerDate.Month == 5 || lowerDate.Month == 6)
                {
                    lowerDateQuarterNumber = 1;
                }
                else if (lowerDate.Month == 7 || lowerDate.Month == 8 || lowerDate.Month == 9)
                {
                    lowerDateQuarterNumber = 2;
                }
                else if (lowerDate.Month == 10 || lowerDate.Month == 11 || lowerDate.Month == 12)
                {
                    lowerDateQuarterNumber = 3;
                }

                lowerDateYear = lowerDate.Year;

                if (higherDate.Month == 1 || higherDate.Month == 2 || higherDate.Month == 3)
                {
                    higherDateQuarterNumber = 0;
                }
                else if (higherDate.Month == 4 || higherDate.Month == 5 || higherDate.Month == 6)
                {
                    higherDateQuarterNumber = 1;
                }
                else if (higherDate.Month == 7 || higherDate.Month == 8 || higherDate.Month == 9)
                {
                    higherDateQuarterNumber = 2;
                }
                else if (higherDate.Month == 10 || higherDate.Month == 11 || higherDate.Month == 12)
                {
                    higherDateQuarterNumber = 3;
                }

                higherDateYear = higherDate.Year;


                lowerDateQuarterYearNumber = int.Parse(higherDate.Year.ToString() + higherDateQuarterNumber.ToString());


                lowerDateA = higherDateQuarterNumber;
                higherDateA = higherDateYear;

                // Steps back one quarter at a time from higherDate's quarter until lowerDate's
                // quarter and year are reached. November 2009 to February 2010 gives 1. Two
                // different dates in the same quarter give 0.
                while (higherDateA > lowerDateYear || (higherDateA == lowerDateYear && lowerDateA > lowerDateQuarterNumber))
                {
                    if (lowerDateA > 0)
                    {
                        lowerDateA--;
                        val++;
                    }
                    else
                    {
                        // Stepping back from quarter 0 wraps to quarter 3 of the previous year.
                        lowerDateA = 3;
                        higherDateA--;
                        val++;
                    }
                }

                // Return calculated quarter difference
                return val;
            }
            else if (higherDate == lowerDate)
            {
                return 0;
            }

            // A negative value will be returned if the
            // higher date is lower than the lower one
            return -1;
        }

        /// <summary>
        /// Calculates the amount of calendar weeks between two upper boundaries 
        /// If 0 the boundaries uppdate the same week, if -1 the second boundary is smaller than the first
        /// </summary>
        /// <param name="lowerDate"></param>
        /// <param name="higherDate"></param>
        /// <returns></returns>
        public static int CalculateWeekDifference(DateTime lowerDate, DateTime higherDate)
        {
            // Check, that the higherDate is really higher than
            // the lower one because the calculation is going from
            // lower to higher by adding a day
            if (higherDate > lowerDate)
            {
                DateTime tempDate = lowerDate;
                CalendarWeek lastCalendarWeek = getCalendarWeek(tempDate);
                CalendarWeek tempCalendarWeek;

                int val = 0;

                // count calender weeks like in other calcuations it is 1 - not 0 based
                while (tempDate <= higherDate)
                {
                    // Walks day by day from lowerDate up to and including higherDate, keeping
                    // lowerDate's time on every step, so the cost grows with the span. Each change
                    // of week number counts once.
                    tempCalendarWeek = getCalendarWeek(tempDate);

                    // Only the week number is compared, not the year. Monday 04.01.2010 to Monday
                    // 11.01.2010 gives 1, and Sunday 10.01.2010 to Monday 11.01.2010 also gives 1.
                    if (tempCalendarWeek.Week != lastCalendarWeek.Week)
                    {
                        // next week found
                        val++;
                    }

                    // check next day
                    tempDate = tempDate.AddDays(1);
                    lastCalendarWeek = tempCalendarWeek;
                }

                // Return calculated week difference
                return val;
            }
            else if (higherDate == lowerDate)
            {
                return 0;
            }

            // A negative value will be returned if the
            // higher date is lower than the lower one
            return -1;
        }

        /// <summary>
        /// Calculates the amount of years between two upper boundaries 
        /// If 0 the boundaries uppdate the same year, if -1 the second boundary is smaller than the first
        /// </summary>
        /// <param name="lowerDate"></param>
        /// <param name="higherDate"></param>
        /// <returns></returns>
        public static int CalculateYearDifference(DateTime lowerDate, DateTime higherDate)
        {
            int val = 0;

            // Check, that the higherDate is really higher than
            // the lower one
            if (higherDate > lowerDate)
            {
                // If the two given dates are in the same year,
                // return 0, as they are the same

                if (lowerDate.Year == higherDate.Year)
                {
                    val = 0;
                }
                else if (lowerDate.Year < higherDate.Year)
                {
                    // Save higher date in a temporary variable
                    DateTime tmpDate = higherDate;
                    // The loop always ends at higherDate.Year - lowerDate.Year and ignores month
                    // and day, so 31.12.2009 to 01.01.2010 gives 1.
                    val = 0;

                    // Now count year backward until both
                    // dates are equal
                    while (tmpDate.Year > lowerDate.Year)
                    {
                        // Decrease year by one
                        tmpDate = tmpDate.AddYears(-1);

                        // Increase value based on the change
                        // to later return it
                        val++;
                    }
                }

                // Return calculated year difference
                return val;
            }
            else if (higherDate == lowerDate)
            {
                return 0;
            }

            // A negative value will be returned if the
            // higher date is lower than the lower one
            return -1;
        }

        /// <summary>
        /// Returns the date with min, sec = 0
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime getHourStart(DateTime date)
        {
            // The result has DateTimeKind.Unspecified whatever the Kind of date; the same holds
            // for the other start helpers.
            return new DateTime(date.Year, date.Month, date.Day, date.Hour, 0, 0);
        }

        /// <summary>
        /// Returns the date with hour, min, sec = 0
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime getDayStart(DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
        }

        /// <summary>
        /// Returns the date with day=1 hour, min, sec = 0
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime getMonthStart(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1, 0, 0, 0);
        }

        /// <summary>
        /// Returns the date with month=>firstOfSeason day=1 hour, min, sec = 0
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime getQuarterStart(DateTime date)
        {
            DateTime result = new DateTime();

            if (date.Month == 1 || date.Month == 2 || date.Month == 3)
            {
                result = new DateTime(date.Year, 1, 1, 0, 0, 0);
            }
            else if (date.Month == 4 || date.Month == 5 || date.Month == 6)
            {
                result = new DateTime(date.Year, 4, 1, 0, 0, 0);
            }
            else if (date.Month == 7 || date.Month == 8 || date.Month == 9)
            {
                result = new DateTime(date.Year, 7, 1, 0, 0, 0);
            }
            else if (date.Month == 10 || date.Month == 11 || date.Month == 12)
            {
                result = new DateTime(date.Year, 10, 1, 0, 0, 0);
            }

            return result;
        }

        /// <summary>
        /// Returns the date with month=1 day=1 hour, min, sec = 0
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime getYearStart(DateTime date)
        {
            return new DateTime(date.Year, 1, 1, 0, 0, 0);
        }

        public static int getQuarter(DateTime date)
        {
            int result = 0;

            if (date.Month == 1 || date.Month == 2 || date.Month == 3)
            {
                result = 1;
            }
            else if (date.Month == 4 || date.Month == 5 || date.Month == 6)
            {
                result = 2;
            }
            else if (date.Month == 7 || date.Month == 8 || date.Month == 9)
            {
                result = 3;
            }
            else if (date.Month == 10 || date.Month == 11 || date.Month == 12)
            {
                result = 4;
            }

            return result;
        }

        /// <summary>
        /// Gets the calendar week from a given date
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static CalendarWeek getCalendarWeek(DateTime date)
        {
            System.Globalization.CultureInfo ciCurr =
            System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.Calendar calendar = ciCurr.Calendar;
            // The calendar comes from the current culture, but the rule is fixed: first four-day
            // week, weeks starting on Monday. The culture's own week settings are therefore not
            // used.
            int week = calendar.GetWeekOfYear(date, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);

            // Check if it is the last week of the year
            if (week > 52)
            {
                // If so, take the next week
                date = date.AddDays(7);
                // GetWeekOfYear can report week 53 for late-December days that belong to week 1 of
                // the next year, so the week one week later decides. From here on, date, week and
                // year all refer to that later day. For 31.12.2007 the first call gives 53 and the
                // day a week later gives 2, so the result is week 1 of 2008. If the later day
                // reports week 1 instead, that 1 is kept: 28.12.2009 gives week 1 of 2010.
                int newWeek;

                // If the next week is the first week of the next year
                newWeek = week = calendar.GetWeekOfYear(date, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
                if (newWeek == 2)
                {
                    // Set the week to 1
                    week = 1;
                }
            }

            // Check, if it first week of the year
            int year = date.Year;

            if (week == 1 && date.Month == 12)
            {
                // Increase year if this week is the last week of the last year,
                // but it is the first week of the new year.
                // Usually, week numbers are independent fron years,
                // but in this case, the first week is the first week of the next year.
                // SourceDate: 28.12.2009 4:30
                // BAD: 0 | 2009
                // OK:  1 | 2010
                year++;
            }

            if (week >= 52 && date.Month == 1)
            {
                // Decrease year if this week is the first week of the new year,
                // but it is the last week of the last year.
                // SourceDate: 05.01.2009 4:30
                // BAD: 1  | 2009
                // OK:  53 | 2008
                year--;
            }

            return new CalendarWeek(year, week);
        }

        /// <summary>
        /// Gets the first day of the given calendar week and year
        /// </summary>
        /// <param name="week"></param>
        /// <param name="year"></param>
        /// <returns></returns>
        public static DateTime getCalendarWeekStart(int week, int year)
        {
            // 4 January always lies in week 1 under the first-four-day rule, so its Monday starts
            // week 1.
            DateTime jan1 = new DateTime(year, 1, 4);

            // Maps DayOfWeek to 1 for Monday through 7 for Sunday.
            int dayOfWeek = (Convert.ToInt32(jan1.DayOfWeek) + 6) % 7 + 1;
            // For 2009, 4 January is a Sunday (7), so week 1 starts on 29.12.2008 and week 2 on
            // 05.01.2009. The week is not range-checked, and week 0 gives the Monday before week
            // 1.
            return jan1.AddDays(1 - dayOfWeek).AddDays((week - 1) * 7);
        }

        /// <summary>
        /// Gets the first day of the calendar week where belongs the given day
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime getCalendarWeekStart(DateTime date)
        {
            // The year comes from getCalendarWeek, so a day belonging to a week of the
            // neighbouring year resolves to that year's week.
            CalendarWeek week = getCalendarWeek(date);
            return getCalendarWeekStart(week.Week, week.Year);
        }

        /// <summary>
        /// Extracts the path from a full filename (e.g C:\test\test.xml to C:\test)
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string extractFilePath(string fileName)
        {
            // Returns an empty string for any path that does not name an existing file,
            // directories included.
            if (System.IO.File.Exists(fileName))
            {
                FileInfo fileInfo = new FileInfo(fileName);
                return fileInfo.DirectoryName;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Retrieves the User of the given processID
        /// </summary>
        /// <param name="processId"></param>
        /// <returns></returns>
        public static string getProcessOwner(int processId)
        {
            string query = "Select * From Win32_Process Where ProcessID = " + processId;
            System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher(query);
            System.Management.ManagementObjectCollection processList = searcher.Get();

            foreach (System.Management.ManagementObject obj in processList)
            {
                // GetOwner fills its out parameters into this array: index 0 holds the user and
                // index 1 the domain.
                string[] argList = new string[] { string.Empty, string.Empty };
                int returnVal = Convert.ToInt32(obj.InvokeMethod("GetOwner", argList));
                // 0 means success; other return codes fall through to the next match.
                if (returnVal == 0)
                {
                    // return DOMAIN\user
                    return argList[1] + "\\" + argList[0];
                }
            }

            // Also returned when no process has this id.
            return "NO OWNER";
        }

        /// <summary>
        /// Based on a given year the summer time boundaries are calculated
        /// </summary>
        /// <param name="year"></param>
        /// <param name="timeZone"></param>
        /// <returns></returns>
        public static DateTime[] getSummerTimeBoundaries(int year, TimeZoneInfo timeZone)
        {
            // Returns [start, end] of daylight time in year as local wall-clock times built from
            // the zone's rule. For zones whose daylight period spans the new year, start is later
            // than end.
            TimeZoneInfo.AdjustmentRule[] adjustRules = timeZone.GetAdjustmentRules();

            //date boundaries
            DateTime[] result = new DateTime[2] { new DateTime(year, 1, 1), new DateTime(year + 1, 1, 1).AddDays(-1) };

            DateTime calculatedDate = result[0];
            int count = 0;

            // The defaults are 1 January and 31 December of year. They are returned unchanged when
            // the zone has no daylight saving or has other than exactly one adjustment rule.
            if (adjustRules != null && adjustRules.Length == 1 && timeZone.SupportsDaylightSavingTime == true)
            {
                // Jahr wird fest angegeben
                if (adjustRules[0].DaylightTransitionStart.IsFixedDateRule)
                {
                    calculatedDate = new DateTime(year, adjustRules[0].DaylightTransitionStart.Month, adjustRules[0].DaylightTransitionStart.Day, adjustRules[0].DaylightTransitionStart.TimeOfDay.Hour, adjustRules[0].DaylightTransitionStart.TimeOfDay.Minute, adjustRules[0].DaylightTransitionStart.TimeOfDay.Second);
                }
                else
                {
                    // im ersten Tag des Monats beginnen
                    calculatedDate = new DateTime(year, adjustRules[0].DaylightTransitionStart.Month, 1);
                    // Counts occurrences of the rule's weekday from the first of the month until
                    // the Week-th one is found, then takes the hour, minute and second from
                    // TimeOfDay.
                    while (count < adjustRules[0].DaylightTransitionStart.Week || (count == adjustRules[0].DaylightTransitionStart.Week && calculatedDate.DayOfWeek < adjustRules[0].DaylightTransitionStart.DayOfWeek))
                    {
                        if (calculatedDate.DayOfWeek == adjustRules[0].DaylightTransitionStart.DayOfWeek)
                        {
                            count++;
                        }

                        if (count == adjustRules[0].DaylightTransitionStart.Week)
                        {
                            if (calculatedDate.DayOfWeek == adjustRules[0].DaylightTransitionStart.DayOfWeek)
                            {
                                result[0] = new DateTime(calculatedDate.Year, calculatedDate.Month, calculatedDate.Day,
                                    adjustRules[0].DaylightTransitionStart.TimeOfDay.Hour, adjustRules[0].DaylightTransitionStart.TimeOfDay.Minute, adjustRules[0].DaylightTransitionStart.TimeOfDay.Second);
                                count = -1;
                                break;
                            }
                        }

                        // abbrechen wenn in die nächste monat gesprungen wird
                        if (calculatedDate.AddDays(1).Month > adjustRules[0].DaylightTransitionStart.Month)
                        {
                            // nein - nicht gefunden
                            break;
                        }

                        calculatedDate = calculatedDate.AddDays(1);


                    }

                    // DayOfWeek muss als rückwärts gesucht werden - Zeitumstellung ist unbekannt
                    if (count != -1)
                    {
                        // Reached when the month ends before the Week-th occurrence, as with Week
                        // 5 for the last one. The search steps back from the last day of the month
                        // to the last matching weekday. For the last Sunday of March 2010 it goes
                        // back from Wednesday the 31st to Sunday the 28th.
                        while (calculatedDate.DayOfWeek != adjustRules[0].DaylightTransitionStart.DayOfWeek)
                        {
                            calculatedDate = calculatedDate.AddDays(-1);
                        }

                        result[0] = new DateTime(calculatedDate.Year, calculatedDate.Month, calculatedDate.Day,
                        adjustRules[0].DaylightTransitionStart.TimeOfDay.Hour, adjustRules[0].DaylightTransitionStart.TimeOfDay.Minute, adjustRules[0].DaylightTransitionStart.TimeOfDay.Second);
                    }
                }

                // Ende
                count = 0;

                if (adjustRules[0].DaylightTransitionEnd.IsFixedDateRule)
                {
                    calculatedDate = new DateTime(year, adjustRules[0].DaylightTransitionEnd.Month, adjustRules[0].DaylightTransitionEnd.Day, adjustRules[0].DaylightTransitionEnd.TimeOfDay.Hour, adjustRules[0].DaylightTransitionEnd.TimeOfDay.Minute, adjustRules[0].DaylightTransitionEnd.TimeOfDay.Second);
                }
                else
                {
                    // im ersten Tag des Monats beginnen
                    calculatedDate = new DateTime(year, adjustRules[0].DaylightTransitionEnd.Month, 1);
                    while (count < adjustRules[0].DaylightTransitionEnd.Week || (count == adjustRules[0].DaylightTransitionEnd.Week && calculatedDate.DayOfWeek < adjustRules[0].DaylightTransitionEnd.DayOfWeek))
                    {
                        if (calculatedDate.DayOfWeek == adjustRules[0].DaylightTransitionEnd.DayOfWeek)
                        {
                            count++;
                        }

                        if (count == adjustRules[0].DaylightTransitionEnd.Week)
                        {
                            if (calculatedDate.DayOfWeek == adjustRules[0].DaylightTransitionEnd.DayOfWeek)
                            {
                                result[1] = new DateTime(calculatedDate.Year, calculatedDate.Month, calculatedDate.Day,
                                    adjustRules[0].DaylightTransitionEnd.TimeOfDay.Hour, adjustRules[0].DaylightTransitionEnd.TimeOfDay.Minute, adjustRules[0].DaylightTransitionEnd.TimeOfDay.Second);
                                count = -1;
                                break;
                            }
                        }


                        // abbrechen wenn in die nächste monat gesprungen wird
                        if (calculatedDate.AddDays(1).Month > adjustRules[0].DaylightTransitionEnd.Month)
                        {
                            // nein - nicht gefunden
                            break;
                        }

                        calculatedDate = calculatedDate.AddDays(1);

                    }

                    // DayOfWeek muss als rückwärts gesucht werden - Zeitumstellung ist unbekannt
                    if (count != -1)
                    {
                        // Same backward search as for the start transition.
                        while (calculatedDate.DayOfWeek != adjustRules[0].DaylightTransitionEnd.DayOfWeek)
                        {
                            calculatedDate = calculatedDate.AddDays(-1);
                        }

                        result[1] = new DateTime(calculatedDate.Year, calculatedDate.Month, calculatedDate.Day,
                            adjustRules[0].DaylightTransitionEnd.TimeOfDay.Hour, adjustRules[0].DaylightTransitionEnd.TimeOfDay.Minute, adjustRules[0].DaylightTransitionEnd.TimeOfDay.Second);
                    }
                }
            }
            else
            {
                // default
                return result;
            }

            return result;
        }

        /// <summary>
        /// Returns the last sunday of the month of the given date
        /// </summary>
        /// <param name="timeStamp"></param>
        /// <returns></returns>
        public static DateTime getLastSundayOfMonth(DateTime timeStamp)
        {
            // Starts at the last day of the month and steps back; the time of day is dropped.
            // March 2010 gives 28.03.2010 00:00.
            DateTime calculationDate = new DateTime(timeStamp.Year, timeStamp.Month, DateTime.DaysInMonth(timeStamp.Year, timeStamp.Month));

            while (calculationDate.DayOfWeek != DayOfWeek.Sunday)
            {
                calculationDate = calculationDate.AddDays(-1);
            }

            return calculationDate;
        }

        /// <summary>
        /// Checks if a date range contains a switch between summer and winter time
        /// </summary>
        /// <param name="firstDate"></param>
        /// <param name="lastDate"></param>
        /// <param name="timeZone"></param>
        /// <returns></returns>
        public static bool timeSpanContainsDaylightSavingSwitch(DateTime firstDate, DateTime lastDate, TimeZoneInfo timeZone)
        {
            // Compares the daylight state at firstDate with states sampled one calendar month
            // apart and at lastDate. Returns false when firstDate is not before lastDate.
            DateTime calcDate = firstDate;

            bool storedSavingTime = timeZone.IsDaylightSavingTime(calcDate);

            while (calcDate < lastDate)
            {
                if (calcDate.AddMonths(1) <= lastDate)
                {
                    calcDate = calcDate.AddMonths(1);
                }
                else
                {
                    calcDate = lastDate;
                }

                if (timeZone.IsDaylightSavingTime(calcDate) != storedSavingTime)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the next day of switching between winter / summer time
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="timeZone"></param>
        /// <returns></returns>
        public static DateTime getNextDaylightSavingSwitch(DateTime startDate, TimeZoneInfo timeZone)
        {
            // Without daylight saving the boundaries are 1 January and 31 December, so those are
            // returned. Otherwise, a date before the start gives the start, a date inside the
            // period gives the end, and a date after the end gives next year's start.
            DateTime[] summerTimeBoundaries = getSummerTimeBoundaries(startDate.Year, timeZone);

            if (startDate < summerTimeBoundaries[0])
            {
                return summerTimeBoundaries[0];
            }

            if (startDate >= summerTimeBoundaries[0] && startDate < summerTimeBoundaries[1])
            {
                return summerTimeBoundaries[1];
            }

            // go to next year
            summerTimeBoundaries = getSummerTimeBoundaries(startDate.Year + 1, timeZone);

            return summerTimeBoundaries[0];
        }

        /// <summary>
        /// Checks if the given date is the day of switching between winter / summer time
        /// </summary>
        /// <param name="date"></param>
        /// <param name="timeZone"></param>
        /// <returns></returns>
        public static bool isDaylightSavingSwitchDay(DateTime date, TimeZoneInfo timeZone)
        {
            // to determine a switch check if day before and day after have different values

            if (timeZone.IsDaylightSavingTime(date.AddDays(-1)) != timeZone.IsDaylightSavingTime(date.AddDays(1)))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Gets all Windows Services starting with "e3service"
        /// </summary>
        private static E3ServiceInstanceInfo[] getLocalE3Services()
        {
            // Returns null, not an empty array, when no service qualifies. A service is kept only
            // if its ImagePath holds both a -Konfigurationsdatenbank and a -Dienstenachname switch
            // and its Start value is a DWORD.
            ArrayList result = new ArrayList();

            System.ServiceProcess.ServiceController[] services = System.ServiceProcess.ServiceController.GetServices();

            if (services != null && services.Length > 0)
            {
                foreach (System.ServiceProcess.ServiceController sc in services)
                {
                    // Case-insensitive prefix match on the display name; the registry key below is
                    // looked up by service name.
                    if (sc.DisplayName.ToLower().StartsWith("e3service"))
                    {
                        // Service found
                        // Check ImagePath in current machine registry:
                        // x. Server Installation Path
                        // x. LPC Instance
                        // x. LPC Database
                        // x. Start Mode
                        // x. Runtime
                        // x. Eventlog
                        // x. Service display name

                        E3ServiceInstanceInfo si = null;
                        bool hadFailure = false;
                        Microsoft.Win32.RegistryKey existingService = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Services\\" + sc.ServiceName);

                        if (existingService != null)
                        {
                            // initialize instance info
                            si = new E3ServiceInstanceInfo();
                            si.ServiceId = sc.ServiceName;

                            // check ImagePath
                            object data = existingService.GetValue("ImagePath");

                            if (data != null && data.GetType() == typeof(string))
                            {
                                string imagePath = data.ToString();

                                // check Database instance configuration string
                                if (imagePath.Contains("-Konfigurationsdatenbank"))
                                {
                                    int posOfDb = imagePath.IndexOf("-Konfigurationsdatenbank");
                                    int qStart = -1;
                                    int qEnd = -1;
                                    // Takes the text between the first pair of double quotes after
                                    // the switch. -Konfigurationsdatenbank "lpc:HOST\INST@DB"
                                    // gives server HOST, instance INST and database DB. The
                                    // Nickname below follows the same rule.
                                    qStart = imagePath.IndexOf("\"", posOfDb);
                                    qEnd = imagePath.IndexOf("\"", qStart + 1);
                                    string dbRef = imagePath.Substring(qStart + 1, qEnd - qStart - 1);

                                    // split entry by "@" into server part and database

                                    string[] dbEntry = dbRef.Split(Convert.ToChar("@"));

                                    if (dbEntry != null && dbEntry.Length > 0)
                                    {
                                        // remove the "lpc:" prefix from the server part
                                        string server = "";
                                        // Without the lpc: prefix the server stays empty.
                                        if (dbEntry[0].StartsWith("lpc:"))
                                        {
                                            server = dbEntry[0].Substring(4); // LPC
                                        }
                                        string instance = "";

                                        // Without a backslash the instance stays empty and the
                                        // server is kept whole.
                                        if (server.Contains("\\"))
                                        {
                                            instance = server.Split(Convert.ToChar("\\"))[1];
                                            server = server.Split(Convert.ToChar("\\"))[0];
                                        }

                                        string db = dbEntry[1];

                                        // check DB starttype
                                        data = existingService.GetValue("Start");
                                        // Start is a REG_DWORD, which the registry API returns as
                                        // int. It holds the raw start type, with 2, 3 and 4 as
                                        // described at SetWindowsServiceMode.
                                        if (data != null && data.GetType() == typeof(int))
                                        {
                                            si.State = Convert.ToByte(data);
                                        }
                                        else
                                        {
                                            hadFailure = true;
                                        }

                                        si.DatabaseServer = server;
                                        si.DatabaseInstance = instance;
                                        si.Database = db;
                                        si.Status = sc.Status;
                                    }
                                    else
                                    {
                                        hadFailure = true;
                                    }


                                }
                                else
                                {
                                    hadFailure = true;
                                }

                                // check Servicename
                                if (imagePath.Contains("-Dienstenachname"))
                                {
                                    int posOfDb = imagePath.IndexOf("-Dienstenachname");
                                    int qStart = -1;
                                    int qEnd = -1;
                                    qStart = imagePath.IndexOf("\"", posOfDb);
                                    qEnd = imagePath.IndexOf("\"", qStart + 1);
                                    si.Nickname = imagePath.Substring(qStart + 1, qEnd - qStart - 1);

                                }
                                else
                                {
                                    hadFailure = true;
                                }
                            }
                            else
                            {
                                hadFailure = true;
                            }
                        }
                        else
                        {
                            hadFailure = true;
                        }

                        // Partly filled entries are dropped.
                        if (!hadFailure)
                        {
                            result.Add(si);
                        }
                    }
                }
            }

            if (result != null && result.Count > 0)
            {
                return (E3ServiceInstanceInfo[])result.ToArray(typeof(E3ServiceInstanceInfo));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns true on the first service whose lower-cased display name starts with the prefix,
        /// whatever its status.
        /// </summary>
        public static bool checkForEstersInfoServerPresence()
        {
            System.ServiceProcess.ServiceController[] services = System.ServiceProcess.ServiceController.GetServices();

            if (services != null && services.Length > 0)
            {
                foreach (System.ServiceProcess.ServiceController sc in services)
                {
                    if (sc.DisplayName.ToLower().StartsWith("esters info server"))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Same display-name prefix test as the other presence checks in this class.
        /// </summary>
        public static bool checkForSydaRoServicePresence()
        {
            System.ServiceProcess.ServiceController[] services = System.ServiceProcess.ServiceController.GetServices();

            if (services != null && services.Length > 0)
            {
                foreach (System.ServiceProcess.ServiceController sc in services)
                {
                    if (sc.DisplayName.ToLower().StartsWith("sydaro service"))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Gets the status of the given Windows Service
        /// </summary>
        public static object getWindowsServiceState(string serviceName)
        {

            try
            {
                // An unknown service name throws when Status is read, and the catch turns that
                // into null. A non-null result is a boxed ServiceControllerStatus.
                System.ServiceProcess.ServiceController sc = new System.ServiceProcess.ServiceController(serviceName);

                if (sc != null)
                {
                    return sc.Status;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the status of the given Windows Service as number
        /// </summary>
        public static int getWindowsServiceStateInt(string serviceName)
        {

            try
            {
                // Codes are 0 stopped or stopping, 1 running or starting, 2 paused or pausing, -1
                // continue pending, and -3 when the service cannot be queried. They match the int
                // accepted by setWindowsServiceState.
                System.ServiceProcess.ServiceController sc = new System.ServiceProcess.ServiceController(serviceName);

                if (sc != null)
                {
                    if (sc.Status == System.ServiceProcess.ServiceControllerStatus.Stopped || sc.Status == System.ServiceProcess.ServiceControllerStatus.StopPending)
                    {
                        return 0;
                    }
                    else if (sc.Status == System.ServiceProcess.ServiceControllerStatus.Running || sc.Status == System.ServiceProcess.ServiceControllerStatus.StartPending)
                    {
                        return 1;
                    }
                    else if (sc.Status == System.ServiceProcess.ServiceControllerStatus.Paused || sc.Status == System.ServiceProcess.ServiceControllerStatus.PausePending)
                    {
                        return 2;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    return -2;
                }
            }
            catch (Exception)
            {
                return -3;
            }
        }

        /// <summary>
        /// Sets the status of the Windows Service
        /// </summary>
        public static string setWindowsServiceState(string serviceName, int newStatus)
        {
            // Values other than 0, 1 and 2 keep the Running default.
            System.ServiceProcess.ServiceControllerStatus newStatus1 = System.ServiceProcess.ServiceControllerStatus.Running;

            if (newStatus == 1)
            {
                newStatus1 = System.ServiceProcess.ServiceControllerStatus.Running;
            }
            else if (newStatus == 2)
            {
                newStatus1 = System.ServiceProcess.ServiceControllerStatus.Paused;
            }
            else if (newStatus == 0)
            {
                newStatus1 = System.ServiceProcess.ServiceControllerStatus.Stopped;
            }

            return setWindowsServiceState(serviceName, newStatus1);
        }

        /// <summary>
        /// Sets the status of the Windows Service
        /// </summary>
        public static string setWindowsServiceState(string serviceName, System.ServiceProcess.ServiceControllerStatus newStatus)
        {

            try
            {
                // Only issues the command and does not wait for the new state. A request that
                // needs no command, such as Paused while stopped or any pending status, still
                // returns "OK". On an exception its message is returned, so callers compare with
                // "OK".
                System.ServiceProcess.ServiceController sc = new System.ServiceProcess.ServiceController(serviceName);

                if (sc != null)
                {
                    if (newStatus == System.ServiceProcess.ServiceControllerStatus.Running)
                    {
                        if (sc.Status == System.ServiceProcess.ServiceControllerStatus.Stopped || sc.Status == System.ServiceProcess.ServiceControllerStatus.StopPending)
                        {
                            sc.Start();
                        }

                        else if (sc.Status == System.ServiceProcess.ServiceControllerStatus.Paused || sc.Status == System.ServiceProcess.ServiceControllerStatus.PausePending)
                        {
                            // A paused service is resumed with Continue, not Start.
                            sc.Continue();
                        }
                    }
                    else if (newStatus == System.ServiceProcess.ServiceControllerStatus.Paused)
                    {
                        if (sc.Status == System.ServiceProcess.ServiceControllerStatus.Running || sc.Status == System.ServiceProcess.ServiceControllerStatus.StartPending)
                        {
                            sc.Pause();
                        }
                    }
                    else if (newStatus == System.ServiceProcess.ServiceControllerStatus.Stopped)
                    {
                        if (sc.Status == System.ServiceProcess.ServiceControllerStatus.Running || sc.Status == System.ServiceProcess.ServiceControllerStatus.StartPending)
                        {
                            sc.Stop();
                        }
                        else if (sc.Status == System.ServiceProcess.ServiceControllerStatus.Paused || sc.Status == System.ServiceProcess.ServiceControllerStatus.PausePending)
                        {
                            sc.Stop();
                        }
                    }
                }

                return "OK";
            }
            catch (Exception ex)
            {
                string s = ex.Message;
                return s;
            }
        }

        public static bool SetWindowsServiceMode(string serviceName, int mode)
        {

            // 2 = automatic, 3 = demand, 4 = disabled
            if (mode == 2 ||
                mode == 3 ||
                mode == 4)
            {

                try
                {
                    // Returns false when the service has no key here.
                    Microsoft.Win32.RegistryKey estersService = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(string.Format("SYSTEM\\CurrentControlSet\\Services\\{0}", serviceName), true);

                    if (estersService != null)
                    {
                        // Writes the start type straight into the service's key as a DWORD.
                        // Without write access to HKLM the catch returns false.
                        estersService.SetValue("Start", mode);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        public static int GetWindowsServiceMode(string serviceName)
        {

            try
            {
                Microsoft.Win32.RegistryKey estersService = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(string.Format("SYSTEM\\CurrentControlSet\\Services\\{0}", serviceName), true);

                if (estersService != null)
                {
                    // Returns -1 when the key or the Start value is missing and -2 when opening or
                    // reading throws. Otherwise it returns the raw start type.
                    object o = estersService.GetValue("Start");

                    if (o != null)
                    {
                        return Convert.ToInt32(o);
                    }
                    else
                    {
                        return -1;
                    }

                }
                else
                {
                    return -1;
                }
            }
            catch (Exception)
            {
                return -2;
            }
        }

        public static SQLServerInstanceInfo[] getLocalSQLServers()
        {
            ArrayList result = new ArrayList();

            System.ServiceProcess.ServiceController[] services = null;
            try
            {
                services = System.ServiceProcess.ServiceController.GetServices();
            }
            catch (NotImplementedException)
            {
                // Mono has no service manager to list: no local instances are found.
            }

            if (services != null && services.Length > 0)
            {
                foreach (System.ServiceProcess.ServiceController sc in services)
                {
                    // Matches the default instance (MSSQLSERVER) and service names starting with
                    // MSSQL$SQLEXPRESS, and keeps only running services.
                    if (sc.ServiceName.StartsWith("MSSQLSERVER") || sc.ServiceName.StartsWith("MSSQL$SQLEXPRESS"))
                    {
                        if (sc.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                        {
                            // Service found
                            // Check ImagePath in current machine registry:
                            // - DB name
                            // - Start Mode

                            SQLServerInstanceInfo si = null;
                            bool hadFailure = false;
                            Microsoft.Win32.RegistryKey existingService = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Services\\" + sc.ServiceName);

                            if (existingService != null)
                            {
                                // initialize instance info
                                si = new SQLServerInstanceInfo();
                                si.ServiceId = sc.ServiceName;

                                // check ImagePath
                                object data = existingService.GetValue("ImagePath");

                                if (data != null && data.GetType() == typeof(string))
                                {
                                    string imagePath = data.ToString();

                                    // check Database instance configuration string
                                    if (imagePath.Contains("sqlservr.exe"))
                                    {
                                        //"C:\Program Files\Microsoft SQL Server\MSSQL.1\MSSQL\Binn\sqlservr.exe" -sSQLEXPRESS
                                        string[] dbInstanceInfo = imagePath.Split(new string[] { "-s" }, StringSplitOptions.None);
                                        // The instance is the text after "-s". Any other "-s" in
                                        // the path gives more than two parts and drops the entry.
                                        if (dbInstanceInfo.Length == 2)
                                        {
                                            si.DatabaseInstance = dbInstanceInfo[1];
                                            // The default instance is reported with an empty
                                            // instance name.
                                            if(si.DatabaseInstance == "MSSQLSERVER"){
                                                si.DatabaseInstance = "";
                                            }
                                        }
                                        else
                                        {
                                            hadFailure = true;
                                        }


                                        si.ServiceId = sc.ServiceName;
                                        // The server is always the local machine name; Database
                                        // and Nickname stay empty.
                                        si.DatabaseServer = Environment.MachineName;

                                        // check DB starttype
                                        data = existingService.GetValue("Start");
                                        if (data != null && data.GetType() == typeof(int))
                                        {
                                            si.State = Convert.ToByte(data);
                                        }
                                        else
                                        {
                                            hadFailure = true;
                                        }

                                        si.Status = sc.Status;
                                    }
                                    else
                                    {
                                        hadFailure = true;
                                    }


                                }
                                else
                                {
                                    hadFailure = true;
                                }
                            }
                            else
                            {
                                hadFailure = true;
                            }

                            if (!hadFailure)
                            {
                                result.Add(si);
                            }
                        }
                    }
                }
            }

            // Returns null, not an empty array, when nothing qualifies.
            if (result != null && result.Count > 0)
            {
                return (SQLServerInstanceInfo[])result.ToArray(typeof(SQLServerInstanceInfo));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same display-name prefix test as the other presence checks in this class.
        /// </summary>
        public static bool checkForEstersAlarmServerPresence()
        {
            System.ServiceProcess.ServiceController[] services = System.ServiceProcess.ServiceController.GetServices();

            if (services != null && services.Length > 0)
            {
                foreach (System.ServiceProcess.ServiceController sc in services)
                {
                    if (sc.DisplayName.ToLower().StartsWith("esters alarm server"))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Same display-name prefix test as the other presence checks in this class.
        /// </summary>
        public static bool checkForEstersProcessMonitorPresence()
        {
            System.ServiceProcess.ServiceController[] services = System.ServiceProcess.ServiceController.GetServices();

            if (services != null && services.Length > 0)
            {
                foreach (System.ServiceProcess.ServiceController sc in services)
                {
                    if (sc.DisplayName.ToLower().StartsWith("esters process monitor"))
                    {
                        return true;
                    }
                }
            }

            return false;
        }


        public static bool hasWriteAccessToFolder(string folderPath)
        {
            try
            {
                // Attempt to get a list of security permissions from the folder.
                // This will raise an exception if the path is read only or do not have access to view the permissions.
                System.IO.Directory.GetAccessControl(folderPath);
                // True only means the folder's ACL could be read; nothing is written. Only
                // UnauthorizedAccessException gives false; a missing folder or any other error
                // propagates.
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }
        public static bool CheckPathExists(string s, int timeOutMs = 120)
        {

            if (s.StartsWith(@"\\"))
            {
                // A UNC path parses as a file URI whose Host is the server name. The comparison
                // with the local host name below is case-sensitive.
                Uri uriWithPathToPing = new Uri(s);

                if (uriWithPathToPing.Segments.Length == 0 || String.IsNullOrWhiteSpace(uriWithPathToPing.Host))
                    return false;

                else if (uriWithPathToPing.Host != System.Net.Dns.GetHostName())
                {
                    // For another host the file is probed with a request bounded by timeOutMs. Any
                    // failure gives false, and so does a zero or unknown length, which includes
                    // empty files.
                    var request = System.Net.WebRequest.Create(uriWithPathToPing);
                    request.Method = "HEAD";
                    request.Timeout = timeOutMs;
                    System.Net.WebResponse response;
                    try
                    {
                        response = request.GetResponse();
                    }
                    catch (Exception)
                    {
                        return false;
                    }

                    return response.ContentLength > 0;
                }
            }

            // Local paths and UNC paths naming this host use File.Exists, which has no timeout.
            return File.Exists(s);
        }
        #region Inner Classes

        /// <summary>
        /// Describes one service found by getLocalE3Services. State holds the raw registry start
        /// type and Status the service state at scan time; neither is refreshed later. User,
        /// Password and WinAuth keep their defaults (empty, empty, true) unless a caller sets them.
        /// </summary>
        public class E3ServiceInstanceInfo
        {
            private string _dbServer;
            private string _dbInstance;
            private string _dbName;
            private string _dbUser = "";
            private string _dbPassword = "";
            private bool _winAuth = true;
            private System.ServiceProcess.ServiceControllerStatus _status;
            private byte _state;
            private string _serviceId;
            private string _serviceNick;

            public E3ServiceInstanceInfo()
            {
                init("", "", "", System.ServiceProcess.ServiceControllerStatus.Stopped, 0, "", "");
            }

            private void init(string server, string instance, string database, System.ServiceProcess.ServiceControllerStatus status, byte state, string serviceId, string serviceNickname)
            {
                this._dbServer = server;
                this._dbInstance = instance;
                this._dbName = database;
                this._status = status;
                this._state = state;
                this._serviceId = serviceId;
                this._serviceNick = serviceNickname;
            }

            #region Properties

            public string DatabaseServer
            {
                get { return this._dbServer; }
                set { this._dbServer = value; }
            }
            public string DatabaseInstance
            {
                get { return this._dbInstance; }
                set { this._dbInstance = value; }
            }
            public string Database
            {
                get { return this._dbName; }
                set { this._dbName = value; }
            }
            public string User
            {
                get { return this._dbUser; }
                set { this._dbUser = value; }
            }
            public string Password
            {
                get { return this._dbPassword; }
                set { this._dbPassword = value; }
            }
            public bool WinAuth
            {
                get { return this._winAuth; }
                set { this._winAuth = value; }
            }
            public System.ServiceProcess.ServiceControllerStatus Status
            {
                get { return this._status; }
                set { this._status = value; }
            }
            public byte State
            {
                get { return this._state; }
                set { this._state = value; }
            }
            public string ServiceId
            {
                get { return this._serviceId; }
                set { this._serviceId = value; }
            }
            public string Nickname
            {
                get { return this._serviceNick; }
                set { this._serviceNick = value; }
            }

            #endregion
        }

        /// <summary>
        /// Describes one SQL Server instance found by getLocalSQLServers. State and Status are
        /// scan-time values as in E3ServiceInstanceInfo.
        /// </summary>
        public class SQLServerInstanceInfo
        {
            private string _dbServer;
            private string _dbInstance;
            private string _dbName;
            private System.ServiceProcess.ServiceControllerStatus _status;
            private byte _state;
            private string _serviceId;
            private string _serviceNick;

            public SQLServerInstanceInfo()
            {
                init("", "", "", System.ServiceProcess.ServiceControllerStatus.Stopped, 0, "", "");
            }

            private void init(string server, string instance, string database, System.ServiceProcess.ServiceControllerStatus status, byte state, string serviceId, string serviceNickname)
            {
                this._dbServer = server;
                this._dbInstance = instance;
                this._dbName = database;
                this._status = status;
                this._state = state;
                this._serviceId = serviceId;
                this._serviceNick = serviceNickname;
            }

            #region Properties

            public string DatabaseServer
            {
                get { return this._dbServer; }
                set { this._dbServer = value; }
            }
            public string DatabaseInstance
            {
                get { return this._dbInstance; }
                set { this._dbInstance = value; }
            }
            public string Database
            {
                get { return this._dbName; }
                set { this._dbName = value; }
            }
            public System.ServiceProcess.ServiceControllerStatus Status
            {
                get { return this._status; }
                set { this._status = value; }
            }
            public byte State
            {
                get { return this._state; }
                set { this._state = value; }
            }
            public string ServiceId
            {
                get { return this._serviceId; }
                set { this._serviceId = value; }
            }
            public string Nickname
            {
                get { return this._serviceNick; }
                set { this._serviceNick = value; }
            }

            #endregion
        }

        #endregion
    }

    #endregion
}
