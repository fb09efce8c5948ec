/*
 * Tests for the translation layer. One test restores translator.json beside the test assembly from
 * its embedded copy, runs SetLanguage twice, and checks the file and the static Translations
 * texts. One builds a Translator in memory to check which text a key and language yield. One
 * checks how MSI exit codes map to texts.
 */
using Newtonsoft.Json.Linq;

// The texts are static properties shared by every test, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UninstallRegula.Tests
{
    public class TranslationTests
    {
        [Fact]
        public void SetLanguageAddsMissingKeysToTheFileAndLoadsGermanTexts()
        {
            // The shipped file translates only the uninstaller's own texts, so wfp_Abort is missing.
            string jsonPath = Path.Combine(Path.GetDirectoryName(typeof(Translations).Assembly.Location), "translator.json");
            // The file is rewritten from the embedded resource on each run, so keys that an
            // earlier run added cannot make the adding step look as if it worked.
            using (var shipped = typeof(Translator).Assembly.GetManifestResourceStream("UninstallLorbevel.translator.json"))
            using (var file = File.Create(jsonPath))
            {
                shipped.CopyTo(file);
            }

            new Translations().SetLanguage();

            var entries = JObject.Parse(File.ReadAllText(jsonPath))["Translations"];
            // A missing key is expected back with an empty text for each of de, en and fr; the two
            // sides are compared as JSON text, so the order of the properties matters.
            Assert.Equal(new JObject { { "de", "" }, { "en", "" }, { "fr", "" } }.ToString(), entries["wfp_Abort"].ToString());
            Assert.NotNull(entries["wfp_MessageScannerDoesntHavePassportBriefLicense"]);
            string german = (string)entries["wfp_StartingUninstall"]["de"];
            Assert.Equal("Deinstallation von {0} wird gestartet.", german);
            Assert.Equal(german, Translations.WFP_StartingUninstall);

            // A second run on a file that now holds every key must leave the loaded German text as
            // it was.
            new Translations().SetLanguage();
            Assert.Equal(german, Translations.WFP_StartingUninstall);
        }

        [Fact]
        public void GetTranslationFallsBackToEnglishThenToTheKey()
        {
            var translator = new Translator
            {
                Translations = new Dictionary<string, Dictionary<string, string>>
                {
                    ["wfp_Hello"] = new Dictionary<string, string> { ["de"] = "Hallo", ["en"] = "Hello", ["fr"] = "" }
                }
            };

            // "DE" finds the de text regardless of case; the empty fr text and the unlisted es
            // both fall back to English, and an unknown key comes back as itself.
            Assert.Equal("Hallo", translator.GetTranslation("wfp_Hello", "DE"));
            Assert.Equal("Hello", translator.GetTranslation("wfp_Hello", "fr"));
            Assert.Equal("Hello", translator.GetTranslation("wfp_Hello", "es"));
            Assert.Equal("wfp_Unknown", translator.GetTranslation("wfp_Unknown", "de"));
            Assert.Equal("", translator.GetTranslation("", "de"));
        }

        [Fact]
        public void MsiExitCodesMapToTheirMeaning()
        {
            // A code with no mapping yields an untranslated English text that carries the number.
            Assert.Equal(Translations.WFP_UninstallationCompletedSuccessfully, Program.GetMsiUninstallExitCodeMeaning(3010));
            Assert.Equal(Translations.WFP_UninstallationFatalError, Program.GetMsiUninstallExitCodeMeaning(1603));
            Assert.Equal("Unknown exit code (42)", Program.GetMsiUninstallExitCodeMeaning(42));
        }
    }
}
