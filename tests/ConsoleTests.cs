/*
 * Runs the console program's Main with the given arguments and captures what it prints. It checks
 * the output for a given config file and for no file, and checks that a missing file prints
 * nothing but is logged as an error in XMLInfo.log under LogFilePath.
 */
using System;
using System.IO;
using XMLInfoBase.Utils;
using Xunit;

namespace XMLInfoTests
{
    public class ConsoleTests
    {
        static string Run(params string[] args)
        {
            TextWriter saved = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // The Program type is looked up in the assembly that holds Arguments first, and
                // otherwise in the XMLInfoConsole assembly.
                Ui.Call(typeof(Arguments).Assembly.GetType("XMLInfoConsole.Program") ?? System.Reflection.Assembly.Load("XMLInfoConsole").GetType("XMLInfoConsole.Program"), "Main", new object[] { args });
            }
            finally
            {
                Console.SetOut(saved);
                // LoadFromFile is set back to false after every run, so later tests start without
                // it.
                XMLInfoPolicies.LoadFromFile = false;
            }
            return output.ToString();
        }

        [Fact]
        public void ConsolePrintsConfigFileOrNoticeAndLogsMissingFile()
        {
            string dir = Ui.TempDir();
            XMLInfoPolicies.Instance.LogFilePath = dir;
            string config = Path.Combine(dir, "config.xml");
            File.WriteAllText(config, "<x/>");

            string given = Run("-use-file=" + config);
            Assert.Contains("Config File: " + config, given);
            Assert.Contains("not YET fully implemented", given);

            Assert.Contains("No configuration file provided !", Run());

            string missing = Path.Combine(dir, "missing.xml");
            // Traced: "--use-file:" followed by the missing path prints nothing and logs "[ERROR]
            // " plus the path and " doesn't exist".
            Assert.Equal("", Run("--use-file:" + missing));
            Assert.Contains("[ERROR] " + missing + " doesn't exist", File.ReadAllText(Path.Combine(dir, "XMLInfo.log")));
        }
    }
}
