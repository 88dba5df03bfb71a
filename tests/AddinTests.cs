using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EnvDTE;
using Extensibility;
using VisualStudioHost;
using XMLInfoAddin;
using XMLInfoBase.Data;
using XMLInfoBase.GUI;
using XMLInfoBase.Utils;
using Xunit;

namespace XMLInfoTests
{
    public class AddinTests
    {
        // A project folder: the project file, two C# files and a text file.
        static string ProjectFile()
        {
            string dir = Ui.TempDir();
            // A.cs holds both the word AB and a lower-case a, so the rename in
            // UtilsChangeTheProjectFiles can show that whole words of either case are matched.
            File.WriteAllText(Path.Combine(dir, "A.cs"), "class A { AB a; }\n");
            File.WriteAllText(Path.Combine(dir, "B.cs"), "class B { }\n");
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "A notes\n");
            string project = Path.Combine(dir, "App.csproj");
            File.WriteAllText(project, "<Project />");
            return project;
        }

        static string[] Items(VisualStudio ide)
        {
            // Cast<ProjectItem> enumerates through StandInList, which wraps each StandInItem as a
            // ProjectItem proxy. Name therefore comes from StandInItem.Name, the file name without
            // its folder.
            return ide.StartupProject.ProjectItems.Cast<ProjectItem>().Select(i => i.Name).ToArray();
        }

        static bool RunCommand(VisualStudio ide)
        {
            Connect connect = new Connect();
            Array custom = new object[0];
            connect.OnConnection(ide.Dte, ext_ConnectMode.ext_cm_UISetup, ide.AddIn, ref custom);
            // The status starts as Unsupported, so the assertion below passes only if QueryStatus
            // writes a new value.
            vsCommandStatus status = vsCommandStatus.vsCommandStatusUnsupported;
            object text = null, varIn = null, varOut = null;
            connect.QueryStatus(Connect.CommandName, vsCommandStatusTextWanted.vsCommandStatusTextWantedNone, ref status, ref text);
            Assert.Equal(vsCommandStatus.vsCommandStatusSupported | vsCommandStatus.vsCommandStatusEnabled, status);
            bool handled = false;
            connect.Exec(Connect.CommandName, vsCommandExecOption.vsCommandExecOptionDoDefault, ref varIn, ref varOut, ref handled);
            return handled;
        }

        // Runs the command; in ReadFileAddin the button, if any, is clicked and its file dialog
        // answered with fileName, then Use It. Returns the editor's title and module name; the
        // editor is closed without saving.
        static string EditThroughDialog(VisualStudio ide, string button, string fileName)
        {
            // edited stays null if the editor is never shown, so the caller's comparison with a
            // title fails.
            string edited = null;
            Ui.WhenShown(form => form is ReadFileAddin, form =>
            {
                // With no button, no file is chosen and Use It is pressed at once on the file the
                // dialog proposes.
                if (button != null)
                {
                    Ui.ChooseFile(fileName);
                    Ui.Call(form, button, null, EventArgs.Empty);
                }
                Ui.Call(form, "buttonUseIt_Click", null, EventArgs.Empty);
            });
            Ui.CloseWhenShown<XMLInfoView>(view => edited = view.Text + "|" + view.textBoxModuleName.Text);
            Assert.True(RunCommand(ide));
            return edited;
        }

        [Fact]
        public void CommandInProjectAddsReadmeEditsItAndOpensIt()
        {
            // The new folder holds no readme, so the first run must create readme.xml.
            XMLInfoPolicies.Instance.RootFilename = "readme";
            string project = ProjectFile();
            string dir = Path.GetDirectoryName(project);
            string readme = Path.Combine(dir, "readme.xml");
            VisualStudio ide = new VisualStudio(project);

            // The first run gives the title for readme.xml and an empty module name, shown after
            // the bar.
            Assert.Equal("Consistent XML Info: readme.xml|", EditThroughDialog(ide, null, null));
            // These lines come from AddNamedCommand2 ("Command " + name + ": " + buttonText) and
            // from the Tools menu lookup, so they show the command was registered and placed in
            // that menu.
            Assert.Contains("Command XMLInfoAddin: XMLInfo", ide.Log);
            Assert.Contains("Menu Tools", ide.Log);
            Assert.Contains("readme.xml", Items(ide));
            Assert.True(File.Exists(readme));
            Assert.Equal("Opened " + readme, ide.Log.Last());

            // The readme is found now; New File starts another one, which joins the project.
            ide = new VisualStudio(project);
            Assert.Equal("Consistent XML Info: readme-2.xml|", EditThroughDialog(ide, "buttonCreateNew_Click", "readme-2.xml"));
            Assert.Contains("readme-2.xml", Items(ide));
            Assert.Equal("Opened " + Path.Combine(dir, "readme-2.xml"), ide.Log.Last());

            // Nothing is found by name; Browse picks an existing readme, which is loaded, not emptied.
            DataStore store = new DataStore();
            store.FullFileName = Path.Combine(dir, "project-info.xml");
            store.projectDescription.textBoxModuleNameText = "Browsed";
            DataStore.serialiseDataStoreToXml(store);
            string browsed = File.ReadAllText(store.FullFileName);
            // No file in the folder matches "nothing", so the dialog finds nothing, and Browse
            // supplies project-info.xml.
            XMLInfoPolicies.Instance.RootFilename = "nothing";
            Assert.Equal("Consistent XML Info: project-info.xml|Browsed", EditThroughDialog(new VisualStudio(project), "buttonShowFileExplorer_Click", "project-info.xml"));
            // The file is unchanged because the editor loaded it and was closed without saving.
            Assert.Equal(browsed, File.ReadAllText(store.FullFileName));
        }

        [Fact]
        public void CommandOutsideProjectOnlyTellsTheUser()
        {
            VisualStudio ide = new VisualStudio();
            string told = null;
            // Any form other than the dialog or the editor is taken to be the notice, and its
            // title is kept.
            Ui.WhenShown(form => !(form is ReadFileAddin) && !(form is XMLInfoView), form => { told = form.Text; form.Close(); });
            Assert.True(RunCommand(ide));
            Assert.Equal("No Project Selected!", told);
            Assert.DoesNotContain(ide.Log, line => line.StartsWith("Opened"));
        }

        [Fact]
        public void UtilsChangeTheProjectFiles()
        {
            string project = ProjectFile();
            string dir = Path.GetDirectoryName(project);
            File.WriteAllText(Path.Combine(dir, "AI"), ""); // an item with a two-letter name
            Directory.CreateDirectory(Path.Combine(dir, "Sub"));
            File.WriteAllText(Path.Combine(dir, "Sub", "C.cs"), "class C { }\n");
            VisualStudio ide = new VisualStudio(project);
            Utils utils = new Utils(ide.Dte);
            // The name is App.csproj without its extension, and the path is the project's folder.
            Assert.Equal("App", utils.ProjectName);
            Assert.Equal(dir, utils.ProjectPath);

            // Sub is a folder item whose own items are its files, so Sub/C.cs is reached as well.
            // notes.txt must stay as it was.
            utils.CreateCopyrightInEveryFileInSolution();
            Assert.StartsWith("/* This code file was automatically generated", File.ReadAllText(Path.Combine(dir, "A.cs")));
            Assert.Contains("* PROJECT     App", File.ReadAllText(Path.Combine(dir, "B.cs")));
            Assert.StartsWith("/* This code file", File.ReadAllText(Path.Combine(dir, "Sub", "C.cs")));
            Assert.Equal("A notes\n", File.ReadAllText(Path.Combine(dir, "notes.txt")));

            utils.ModifyExistingFile("A.cs", "A", "Renamed");
            // Traced: "class A { AB a; }" becomes "class Renamed { AB Renamed; }". AB is not a
            // whole-word match, while a is matched regardless of case.
            Assert.EndsWith("class Renamed { AB Renamed; }\n", File.ReadAllText(Path.Combine(dir, "A.cs")));

            utils.AddFileToProject("added.txt");
            Assert.Contains("added.txt", Items(ide));
            Assert.True(File.Exists(Path.Combine(dir, "added.txt")));
            // StandInItem.Delete removes the item and also deletes the file, so both checks below
            // hold.
            utils.RemoveFileFromProject("added.txt");
            Assert.DoesNotContain("added.txt", Items(ide));
            Assert.False(File.Exists(Path.Combine(dir, "added.txt")));

            utils.OpenFileInEditor(Path.Combine(dir, "B.cs"));
            Assert.Equal("Opened " + Path.Combine(dir, "B.cs"), ide.Log.Last());
        }

        [Fact]
        public void StartupProjectIsFoundInsideASolutionFolder()
        {
            StandInProject inner = new StandInProject(ProjectFile());
            VisualStudio ide = new VisualStudio();
            // The solution's only top-level project is the Libs folder, which holds inner as a
            // sub-project. Utils has to look inside it to find App.
            ide.TopProjects.Add(new StandInProject("Libs", inner));
            ide.StartupProject = inner;
            Utils utils = new Utils(ide.Dte);
            Assert.Equal("App", utils.GetStartupProject().Name);
            Assert.Equal("App", utils.ProjectName);
            // No project has that unique name, so the result is null.
            Assert.Null(utils.GetProject(ide.Dte.Solution, "Other.csproj"));
        }

        [Fact]
        public void InstallWritesTheAddinFileAndUninstallDeletesIt()
        {
            // The file lies beside the add-in's assembly, whatever folder each step runs in.
            string file = Path.Combine(Path.GetDirectoryName(typeof(InstallAddin).Assembly.Location), "XMLInfoAddinXMLInfoAddin.addin");
            string saved = Environment.CurrentDirectory;
            // The working directory is moved to a fresh folder, so a file written relative to it
            // would not appear beside the assembly.
            Environment.CurrentDirectory = Ui.TempDir();
            try
            {
                InstallAddin installer = new InstallAddin();
                installer.Context = new InstallContext();
                // The path is only written into the .addin file and need not exist.
                installer.Context.Parameters["AssemblyPath"] = "/opt/addins/XMLInfoAddin.dll";
                installer.Install(new Hashtable());
                string addin = File.ReadAllText(file);
                Assert.Contains("<Assembly>/opt/addins/XMLInfoAddin.dll</Assembly>", addin);
                Assert.Contains("<FullClassName>XMLInfoAddin.Connect</FullClassName>", addin);

                // Uninstall runs in yet another folder and must still find the file beside the
                // assembly.
                Environment.CurrentDirectory = Ui.TempDir();
                installer.Uninstall(new Hashtable());
                Assert.False(File.Exists(file));
            }
            finally
            {
                Environment.CurrentDirectory = saved;
            }
        }
    }
}
