/*
 * Checks helpers of the `pririVan` library: a string cipher that reverses with the same key,
 * calendar week numbering across a year's end, conversion of four bytes to an integer, and a
 * serialization round trip through `SerializationBase`.
 */
using System;
using pririVan;
using pririVan.Serialization;
using Xunit;

namespace Tests
{
    public class PririVanTests
    {
        [Fact]
        public void CryptDecryptsWhatItEncrypted()
        {
            // With the flag `true` the text is encrypted, and with `false` the same key decrypts
            // it.
            string stored = Encryption.Crypt("s3cret", "KEY", true);
            Assert.NotEqual("s3cret", stored);
            Assert.Equal("s3cret", Encryption.Crypt(stored, "KEY", false));
            // An empty text stays empty when encrypted.
            Assert.Equal("", Encryption.Crypt("", "KEY", true));
        }

        [Fact]
        public void CalendarWeekAroundNewYear()
        {
            // The last day of a year can fall into week 1 of the next year, so the result carries
            // its own year.
            CalendarWeek a = Misc.getCalendarWeek(new DateTime(2007, 12, 31));
            Assert.Equal(1, a.Week);
            Assert.Equal(2008, a.Year);
            CalendarWeek b = Misc.getCalendarWeek(new DateTime(2009, 6, 15));
            Assert.Equal(25, b.Week);
            Assert.Equal(2009, b.Year);
        }

        [Fact]
        public void FourBytesConvertToTheirValue()
        {
            // The expected value fixes the byte order the conversion reads.
            Assert.Equal(100000, Misc.ByteArrayToInt(new byte[] { 0xA0, 0x86, 0x01, 0x00 }));
        }

        /// <summary>
        /// A nested subclass with one string and one int field, both expected to come back from a
        /// round trip.
        /// </summary>
        public class Settings : SerializationBase<Settings>
        {
            public string Name;
            public int Port;
        }

        [Fact]
        public void SerializedObjectLoadsBack()
        {
            Settings s = new Settings { Name = "E3", Port = 1500 };
            // The static `Deserialize` on the generic base returns the typed subclass, so its
            // fields can be read without a cast.
            Settings back = SerializationBase<Settings>.Deserialize(s.Serialize());
            Assert.Equal("E3", back.Name);
            Assert.Equal(1500, back.Port);
        }
    }
}
