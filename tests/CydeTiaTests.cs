/*
 * Looks up localized strings by key and language name through MibeVelUtils and checks its
 * fallbacks: the STR_ prefix, English for a missing key, a trimmed _A suffix and an empty list for
 * an unknown language.
 */
using CydeTia;
using Xunit;

namespace Tests
{
    public class CydeTiaTests
    {
        [Fact]
        public void StringIsFoundInItsLanguage()
        {
            Assert.Equal("Eseménynapló", MibeVelUtils.getString("STR_EVENT_LOG", "Hungarian"));
            Assert.Equal("Eseménynapló", MibeVelUtils.getString("EVENT_LOG", "Hungarian"));
        }

        [Fact]
        public void MissingStringFallsBackToEnglish()
        {
            Assert.Equal("Event log", MibeVelUtils.getString("EVENT_LOG", "English"));
            // A French miss returns the English text marked with (?); English itself carries no
            // mark.
            Assert.Equal("(?)Event log", MibeVelUtils.getString("EVENT_LOG", "French"));
        }

        [Fact]
        public void MemberSuffixIsTrimmedWhenTheKeyIsMissing()
        {
            // EVENT_LOG_A has no entry of its own and resolves to EVENT_LOG.
            Assert.Equal("Event log", MibeVelUtils.getString("EVENT_LOG_A", "English"));
        }

        [Fact]
        public void EnglishMessageSaysWhatTheGermanOneSays()
        {
            Assert.Equal("Unzureichende Zugriffsberechtigung.", MibeVelUtils.getString("MSGBOX_INSUFFICIENT_ACCESS_LEVEL", "German"));
            Assert.Equal("Insufficient access rights.", MibeVelUtils.getString("MSGBOX_INSUFFICIENT_ACCESS_LEVEL", "English"));
            Assert.StartsWith("The database connection is not working", MibeVelUtils.getString("MSGBOX_NON_WORKING_DATABASE_CONNECTION", "English"));
        }

        [Fact]
        public void AllResourcesOfALanguageAreListed()
        {
            Assert.True(MibeVelUtils.getAllResources("Slovak").Count > 300);
            // An unknown language yields an empty collection, not an exception.
            Assert.Empty(MibeVelUtils.getAllResources("Klingon"));
        }
    }
}
