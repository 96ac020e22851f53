/*
 * Checks that captions follow the language stored through ConfigAppDomain, which the Localization
 * stub reads from AppDomain data. That state is process-wide, which is one reason the tests run
 * one at a time.
 */
using TorteRel.T4RDock.Mui;
using TorteRel.T4RDock.Themes;
using Xunit;

namespace T4RDock.Tests
{
    public class TranslationTests
    {
        [Fact]
        public void Captions_follow_the_desired_language_and_unknown_keys_give_the_default()
        {
            ConfigAppDomain.SetDesiredLanguage("de");

            // German resources are expected for "de". A key with no resource falls back to the
            // given default.
            Assert.Equal("Lizenz entfernen", MuiHelper.TranslateText("LicenseManager_RemoveLicense", "Remove license"));
            Assert.Equal("Fallback", MuiHelper.TranslateText("NoSuchKey", "Fallback"));
        }

        [Fact]
        public void A_blank_language_is_stored_as_english_and_an_absent_key_gives_the_default()
        {
            ConfigAppDomain.SetDesiredLanguage("  ");

            // Whitespace is expected to be stored as "en", so the stored value wins over the "xx"
            // default.
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("xx"));
            Assert.Equal("fallback", ConfigAppDomain.GetValue("NoSuchDomainKey", "fallback"));
        }
    }
}
