// Example host for the add-in: plays Visual Studio (through the stand-in) and the setup program.
//   VisualStudioHost.exe PROJECT-FILE    loads the add-in on that project and runs its command
//   VisualStudioHost.exe --install       runs InstallAddin.Install, which writes the .addin file
//   VisualStudioHost.exe --uninstall     runs InstallAddin.Uninstall, which deletes it
using System;
using System.Collections;
using System.Configuration.Install;
using EnvDTE;
using Extensibility;
using XMLInfoAddin;

namespace VisualStudioHost
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("usage: VisualStudioHost.exe PROJECT-FILE | --install | --uninstall");
                return 1;
            }
            if (args[0] == "--install" || args[0] == "--uninstall")
            {
                // Mono's installutil can't create the installer: the setup's part is played here.
                InstallAddin installer = new InstallAddin();
                installer.Context = new InstallContext();
                installer.Context.Parameters["AssemblyPath"] = typeof(Connect).Assembly.Location;
                if (args[0] == "--install")
                    installer.Install(new Hashtable());
                else
                    installer.Uninstall(new Hashtable());
                Console.WriteLine(args[0].Substring(2) + " done: " + typeof(Connect).Assembly.GetName().Name + "XMLInfoAddin.addin");
                return 0;
            }

            VisualStudio ide = new VisualStudio(args[0]);
            Connect connect = new Connect();
            Array custom = new object[0];
            connect.OnConnection(ide.Dte, ext_ConnectMode.ext_cm_UISetup, ide.AddIn, ref custom);
            object varIn = null, varOut = null;
            bool handled = false;
            connect.Exec(Connect.CommandName, vsCommandExecOption.vsCommandExecOptionDoDefault, ref varIn, ref varOut, ref handled);
            foreach (string line in ide.Log)
                Console.WriteLine(line);
            return handled ? 0 : 1;
        }
    }
}
