/*
 * Checks how Arguments reads command-line switches, and how XMLInfoPolicies falls back on defaults
 * and reloads from a settings file. The second test rebuilds the shared singleton and puts it back
 * in a finally block.
 */
using System.IO;
using System.Reflection;
using XMLInfoBase.Utils;
using Xunit;

namespace XMLInfoTests
{
    public class RulesTests
    {
        [Fact]
        public void ArgumentsParsesEveryForm()
        {
            // The forms covered are "-", "--" and "/" prefixes, ":" and "=" joins, quoted values,
            // and a switch with no value. "stray" follows the value that "-param5" takes, so it
            // names no switch. The second "-param1" leaves the first value in place.
            Arguments args = new Arguments(new[] {
                "-param1", "value1", "--param2", "/param3:\"Test-:-work\"", "/param4=happy",
                "-param5", "'nice'", "stray", "-param1", "second", "-last" });
            Assert.Equal("value1", args["param1"]);
            // "--param2" is followed by another switch, so it reads as "true". Lookup ignores
            // case.
            Assert.Equal("true", args["PARAM2"]);
            Assert.Equal("Test-:-work", args["param3"]);
            Assert.Equal("happy", args["param4"]);
            Assert.Equal("nice", args["param5"]);
            Assert.Equal("true", args["last"]);
            Assert.Null(args["stray"]);
        }

        [Fact]
        public void PoliciesFallBackOnEmptySettings()
        {
            XMLInfoPolicies policies = XMLInfoPolicies.Instance;
            policies.RootFilename = "";
            policies.StyleSheet = "";
            policies.XsltFile = "mine.xslt";
            policies.MaxNumberOfRequirements = 5;
            policies.ReuseLastMulyiDirectory = true;
            // After Reload, empty names fall back to defaults while set values remain and the
            // dirty flag is cleared.
            policies.Reload();
            Assert.Equal("Readdmme", policies.RootFilename);
            Assert.Equal("stylesheet.css", policies.StyleSheet);
            Assert.Equal("mine.xslt", policies.XsltFile);
            Assert.Equal(5, policies.MaxNumberOfRequirements);
            Assert.True(policies.ReuseLastMulyiDirectory);
            Assert.False(policies.IsDirty);
            policies.MaxNumberOfRequirements = 12;
            policies.ReuseLastMulyiDirectory = false;

            // LoadFromFile reads the policies from a settings file, or keeps the settings' values
            // when that file can't be read.
            string file = Path.Combine(Ui.TempDir(), "settings.xml");
            policies.RootFilename = "fromfile";
            policies.Save(file);
            policies.RootFilename = "projinfo";
            // Clearing the private static instance makes the next Instance call build a new
            // object, which reads the file while LoadFromFile is set.
            FieldInfo instance = typeof(XMLInfoPolicies).GetField("m_instance", BindingFlags.NonPublic | BindingFlags.Static);
            XMLInfoPolicies.SettingsSaveFullFileName = file;
            try
            {
                XMLInfoPolicies.LoadFromFile = true;
                instance.SetValue(null, null);
                Assert.Equal("fromfile", XMLInfoPolicies.Instance.RootFilename);

                File.WriteAllText(file, "<XMLInfoPolicies>");
                // The flag is set again before each rebuild.
                XMLInfoPolicies.LoadFromFile = true;
                instance.SetValue(null, null);
                // A truncated file shows a message box with this title, yet Instance still returns
                // an object.
                Assert.Equal("Corupted XML file?", Ui.MessageOf(() => Assert.NotNull(XMLInfoPolicies.Instance)));
            }
            finally
            {
                XMLInfoPolicies.LoadFromFile = false;
                // Puts the original singleton back so later tests share it.
                instance.SetValue(null, policies);
                policies.Reload();
            }
        }
    }
}
