using System;
using System.IO;
using Extensibility;
using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio.CommandBars;
using XMLInfoBase.GUI;
using XMLInfoBase.Utils;

namespace XMLInfoAddin
{
    /// <summary>
    /// The class Visual Studio loads (XMLInfoAddin.addin names it): adds the XMLInfo command to the
    /// Tools menu and, when it runs, edits the startup project's readme file with XMLInfoView.
    /// </summary>
    public class Connect : IDTExtensibility2, IDTCommandTarget
    {
        public const string CommandName = "XMLInfoAddin.Connect.XMLInfoAddin";

        private DTE2 m_applicationObject;
        private AddIn m_addInInstance;

        public void OnConnection(object application, ext_ConnectMode connectMode, object addInInst, ref Array custom)
        {
            m_applicationObject = (DTE2)application;
            m_addInInstance = (AddIn)addInInst;
            if (connectMode == ext_ConnectMode.ext_cm_UISetup)
            {
                object[] contextGUIDS = new object[] { };
                Commands2 commands = (Commands2)m_applicationObject.Commands;
                CommandBar menuBarCommandBar = ((CommandBars)m_applicationObject.CommandBars)["MenuBar"];
                CommandBarPopup toolsPopup = (CommandBarPopup)menuBarCommandBar.Controls["Tools"];
                try
                {
                    Command command = commands.AddNamedCommand2(m_addInInstance, "XMLInfoAddin", "XMLInfo",
                        "Edits the project's readme file with XMLInfo", true, 59, ref contextGUIDS,
                        (int)vsCommandStatus.vsCommandStatusSupported + (int)vsCommandStatus.vsCommandStatusEnabled,
                        (int)vsCommandStyle.vsCommandStylePictAndText, vsCommandControlType.vsCommandControlTypeButton);
                    if ((command != null) && (toolsPopup != null))
                    {
                        command.AddControl(toolsPopup.CommandBar, 1);
                    }
                }
                catch (ArgumentException)
                {
                    // The command is there already from an earlier set-up.
                }
            }
        }

        public void OnDisconnection(ext_DisconnectMode disconnectMode, ref Array custom)
        {
        }

        public void OnAddInsUpdate(ref Array custom)
        {
        }

        public void OnStartupComplete(ref Array custom)
        {
        }

        public void OnBeginShutdown(ref Array custom)
        {
        }

        public void QueryStatus(string commandName, vsCommandStatusTextWanted neededText, ref vsCommandStatus status, ref object commandText)
        {
            if (neededText == vsCommandStatusTextWanted.vsCommandStatusTextWantedNone && commandName == CommandName)
            {
                status = vsCommandStatus.vsCommandStatusSupported | vsCommandStatus.vsCommandStatusEnabled;
            }
        }

        public void Exec(string commandName, vsCommandExecOption executeOption, ref object varIn, ref object varOut, ref bool handled)
        {
            handled = false;
            if (executeOption == vsCommandExecOption.vsCommandExecOptionDoDefault && commandName == CommandName)
            {
                handled = true;
                EditReadme();
            }
        }

        private void EditReadme()
        {
            Utils utils = new Utils(m_applicationObject);
            // Utils has told the user that a project is needed, and has no dialog to show.
            if (utils.ProjectName == "UNKNOWN" || !utils.Show())
            {
                return;
            }

            // The file chosen in the dialog decides: a new readme joins the project before the
            // editor writes it, and one that is there is loaded unless it is empty.
            string readme = Path.Combine(utils.ProjectPath, utils.ReadmeFilename);
            FileInfo chosen = new FileInfo(readme);
            bool exists = chosen.Exists;
            if (!exists)
            {
                utils.AddFileToProject(utils.ReadmeFilename);
            }

            ParamInfo paramInfo = new ParamInfo();
            paramInfo.Path = utils.ProjectPath;
            paramInfo.FileName = utils.ReadmeFilename;
            paramInfo.ProjectName = utils.ProjectName;
            paramInfo.FileExists = exists;
            paramInfo.FileEmpty = !exists || chosen.Length == 0;
            using (XMLInfoView view = new XMLInfoView(paramInfo))
            {
                view.ShowDialog();
            }

            utils.OpenFileInEditor(readme);
        }
    }
}
