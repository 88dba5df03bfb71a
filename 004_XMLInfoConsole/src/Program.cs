/*
 * Console entry point: logs its arguments, takes an optional "use-file" settings path, points
 * XMLInfoPolicies at it and stops if the file is missing, then reports the configuration and
 * prints a not-yet-implemented notice.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Xsl;

using XMLInfoBase;
using XMLInfoBase.Utils;

namespace XMLInfoConsole
{
    class Program
    {
        static void Main(string[] args)
        {

            Logger.Instance.Info("Starting XMLInfoConsole with parameters:" + string.Join(" ", args));
            Arguments Args = new Arguments(args);
            string sSettingsFile = Args["use-file"];
            if (sSettingsFile != null)
            {
                Logger.Instance.Info("use-file: " + sSettingsFile);
                // The policies are set before the existence check, so they still name the file
                // when the run exits below.
                XMLInfoPolicies.SettingsSaveFullFileName = Args["use-file"];
                XMLInfoPolicies.LoadFromFile = true;
                FileInfo fi = new FileInfo(sSettingsFile);
                if (!fi.Exists)
                {
                    Logger.Instance.Error(sSettingsFile + " doesn't exist. Check it out and try again!");
                    return;
                }
            }
            // Reached only when no path was given or the named file exists.
            if (Args["use-file"] != null)
            {
                System.Console.WriteLine("Config File: " + Args["use-file"]);
            }
            else
            {
                System.Console.WriteLine("No configuration file provided !");
            }
            System.Console.Out.WriteLine("\n\n\n\nThis applcation is not YET fully implemented.  Coming soon...\n\n    Press any key...");
        }
    }
}
