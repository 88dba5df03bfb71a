/*
 * Wraps the IDE automation object to find the startup project and its readme file, show a dialog
 * about that file, and add, remove, edit or stamp project files. The constructor runs
 * GetProjectInfo, which resolves the startup project through GetStartupProject, GetProject and
 * GetSubProject and fills the name, path, readme name and exists/empty flags handed to the dialog.
 * When no project name is found the dialog is never created, so Show is only usable after a
 * successful construction. The editing methods work on the first selected project, while
 * AddFileToProject and GetProjectInfo use the startup project. Most failures go to message boxes
 * instead of being thrown.
 */
using System;
using EnvDTE;
using EnvDTE80;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;
using Microsoft.VisualStudio.CommandBars;
using XMLInfoBase.GUI;

namespace XMLInfoAddin
{
    public class Utils
    {
        public enum DBConnectionType 
        { 
            noDbSupport, 
            connectionPerCall, 
            connectionPerProccess 
        };

        public DTE2 m_applicationObject;
        /// <summary>
        /// Left null when the constructor finds no project.
        /// </summary>
        private ReadFileAddin m_switchForm;
        private string m_readmeFilename = "UNKNOWN";
        /// <summary>
        /// The UNKNOWN text doubles as a not-found marker: the constructor compares ProjectName
        /// against it to decide whether a project was found.
        /// </summary>
        private string m_projectName = "UNKNOWN";
        private string m_projectPath = "UNKNOWN";
        /// <summary>
        /// Both flags keep these defaults unless GetProjectInfo finds a matching item, and
        /// m_fileEmpty only turns false when that file has a non-zero length.
        /// </summary>
        private bool m_fileExists = false;
        private bool m_fileEmpty = true;
        private DBConnectionType m_connectionType;
	
        public Utils(DTE2 applicationObject)
        {
            m_applicationObject = applicationObject;

            // Must run before the dialog is built, because the dialog receives the fields this
            // call fills in.
            GetProjectInfo();
            if (ProjectName == "UNKNOWN")
            {
                MessageBox.Show("XMLInfo works ONLY in a Project context. " + 
                    "Please Start/Select a project and try again!\n",
                    "No Project Selected!", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            m_switchForm = new ReadFileAddin(m_readmeFilename, ProjectPath, 
                ProjectName, FileExists, FileEmpty);
        }

        public bool Show()
        {
            // ShowDialog blocks until the dialog closes; the readme name chosen there is then
            // copied back into this object.
            m_switchForm.ShowDialog();
            m_readmeFilename = m_switchForm.ReadmeFilename;            
            // continueWork is a static field of the dialog class, so its value is shared by every
            // dialog instance rather than belonging to m_switchForm.
            return ReadFileAddin.continueWork;
        }
        public bool FileEmpty 
        {
            get { return m_fileEmpty; }
            set { m_fileEmpty = value; }
        }

        public bool FileExists
        {
            get { return m_fileExists; }
            set { m_fileExists = value; }
        }
        public string ReadmeFilename
        {
            get { return m_readmeFilename; }
            set { m_readmeFilename = value; }
        }

        public string ProjectName 
        {
            get { return m_projectName; }
            set { m_projectName = value; }
        }

        public string ProjectPath
        {
            get { return m_projectPath; }
            set { m_projectPath = value; }
        }

        public DBConnectionType ConnectionType
        {
            get { return m_connectionType; }
            set { m_connectionType = value; }
        }

        //Open the specified file in the IDE editor
        public void OpenFileInEditor(string fileName)
        {
            m_applicationObject.ItemOperations.OpenFile(fileName, EnvDTE.Constants.vsViewKindTextView);
            TextDocument doc = (TextDocument)m_applicationObject.ActiveDocument.Object("TextDocument");
            doc.StartPoint.CreateEditPoint();
        }

        //Insert the copyright header into every C# file of the active project
        public void CreateCopyrightInEveryFileInSolution()
        {
            try
            {
                // Only the first selected project is processed; with no selection the method does
                // nothing.
                Array activeProjects = (Array)m_applicationObject.ActiveSolutionProjects;
                Project activeSolutionProject = null;

                if (activeProjects.Length > 0)
                {
                    activeSolutionProject = (Project)activeProjects.GetValue(0);
                    // The items of the project's folders are visited after the top-level ones.
                    List<ProjectItem> items = new List<ProjectItem>();
                    foreach (ProjectItem item in activeSolutionProject.ProjectItems)
                        items.Add(item);
                    // The list grows inside the loop, so the bound is re-read each pass: for
                    // top-level items A and Folder, with Folder holding B, the order is A, Folder,
                    // B.
                    for (int i = 0; i < items.Count; i++)
                    {
                        ProjectItem projectItem = items[i];
                        if (projectItem.ProjectItems != null)
                            foreach (ProjectItem item in projectItem.ProjectItems)
                                items.Add(item);
                        System.Diagnostics.Trace.WriteLine("ProjectItem = " + projectItem.Name);
                        
                        //Check for the C# type extension: .cs
                        if (projectItem.Name.EndsWith(".cs"))
                        {
                            Window window = projectItem.Open(EnvDTE.Constants.vsViewKindTextView);
                            TextDocument doc = (TextDocument)window.Document.Object("TextDocument");
                            // Inserting at the start point puts the header above the existing
                            // text, and running the method again adds a second header.
                            EditPoint editPoint = doc.StartPoint.CreateEditPoint();

                            //Now, insert the copyright text
                            editPoint.Insert("/* This code file was automatically generated by the" +
                                "\n* Automatic Resource Manager for C#\n" +
                                "* by USERNAME using MACHINENEME at TIME. Original development by tmr.\n" +
                                "* View http://wiki.example/dokuwiki/doku.php?id=loadable_modules for more info \n" +
                                "* about how to use this template and some example usage.\n" +
                                "* ORGANISATION Pelrenor Asia Pacific SGI \n" +
                                "* PROJECT     " + m_projectName + "\n" +
                                "* DEVELOPER    USERNAME\n" +
                                "* GENERATED   " + DateTime.Now.ToLongDateString() + "*/\n\n\n\n");
                            string fullpath = projectItem.get_FileNames(0);
                            projectItem.SaveAs(fullpath);
                        }
                    }

                }
            }
            catch (Exception e)
            {
                // One failure ends the whole walk; files already stamped and saved before it keep
                // their header.
                System.Diagnostics.Trace.WriteLine(e.Message);
                MessageBox.Show("Failed adding the copyright header:\n" +
                    e.Message, "Copyright failure",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Replace text in the named project file
        public void ModifyExistingFile(string filename, string toSearchFor, string toreplaceWith)
        {
            // A failure is shown to the user, as a failed add or remove is.
            try
            {
                Array activeProjects = (Array)m_applicationObject.ActiveSolutionProjects;
                Project activeSolutionProject = null;

                if (activeProjects.Length > 0)
                {
                    activeSolutionProject = (Project)activeProjects.GetValue(0);
                    foreach (ProjectItem projectItem in activeSolutionProject.ProjectItems)
                    {
                        System.Diagnostics.Trace.WriteLine("ProjectItem = " + projectItem.Name);
                        if (projectItem.Name == filename)
                        {
                            Window window = projectItem.Open(EnvDTE.Constants.vsViewKindTextView);
                            TextDocument doc = (TextDocument)window.Document.Object("TextDocument");
                            TextRanges tr = null;

                            //Now, replace the text matching whole words
                            if (doc.ReplacePattern(toSearchFor, toreplaceWith, (int)EnvDTE.vsFindOptions.vsFindOptionsMatchWholeWord, ref tr))
                                projectItem.SaveAs(projectItem.get_FileNames(0));
                            // Ends at the first item with this name, replaced or not; with no
                            // match it ends silently.
                            return;
                        }
                    }

                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.Message);
                MessageBox.Show("Failed replacing text in the file: " + filename +
                    "\n" + e.Message, "File change failure",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Add FILE to the PROJECT in the IDE
        public void AddFileToProject(string fileName)
        {
            // Uses the startup project rather than the selected one; with no startup project
            // nothing is created and no message is shown.
            EnvDTE.Project project = GetStartupProject();
            if (project != null)
            {
                try
                {
                    string readmeFileName = System.IO.Path.Combine(m_projectPath, fileName);
                    //Create an empty file first and then add that file to the project
                    StreamWriter sw = new StreamWriter(readmeFileName, false);
                    sw.Close();
                    project.ProjectItems.AddFromFile(readmeFileName);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Failed adding new file: " + fileName + 
                        "\n" + e.Message, "File add failure",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        //Remove a file from the project in IDE
        public void RemoveFileFromProject(string fileName)
        {
            Array activeProjects = (Array)m_applicationObject.ActiveSolutionProjects;
            Project activeSolutionProject = null;

            if (activeProjects.Length > 0)
            {
                try
                {
                    activeSolutionProject = (Project)activeProjects.GetValue(0);
                    // Only top-level items are searched and the first exact name match is deleted;
                    // ProjectItem.Delete removes the item from the project and from its storage.
                    // With no match nothing happens.
                    foreach (ProjectItem projectItem in activeSolutionProject.ProjectItems)
                    {
                        if (projectItem.Name == fileName)
                        {
                            projectItem.Delete();
                            return;
                        }
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show("Failed removing the file: " + fileName +
                        "\n" + e.Message, "File delete failure",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        //Gather project information
        private void GetProjectInfo()
        {
            Project startupProject = GetStartupProject();

            if (startupProject != null)
            {
                try
                {
                    // A null policy value throws here and is reported through the message box
                    // below; an empty one falls back to Readme.
                    string rootFilename = XMLInfoBase.Utils.XMLInfoPolicies.Instance.RootFilename;
                    if (rootFilename.Length <= 0)
                    {
                        rootFilename = "Readme";
                    }
                    m_readmeFilename = rootFilename;
                    m_projectName = startupProject.Name;
                    // Cuts the project file name at its last directory separator; for
                    // "/src/App/App.csproj" this gives "/src/App".
                    m_projectPath = startupProject.FileName.Remove(startupProject.FileName.LastIndexOf(Path.DirectorySeparatorChar));
                    //Now search all items in project for the readme file
                    ProjectItems projectItems = startupProject.ProjectItems;
                    foreach (ProjectItem item in projectItems)
                    {
                        // A case-insensitive substring test over top-level items only, first match
                        // wins: with root name Readme, README.txt and OldReadme.md both match,
                        // whichever comes first.
                        if (item.Name.ToUpper().Contains(rootFilename.ToUpper()))
                        {
                            m_fileExists = true;
                            m_readmeFilename = item.Name;
                            // Assumes the item sits directly in the project directory; if no file
                            // is there, reading Length throws, the error box is shown, and
                            // m_fileExists stays true.
                            FileInfo localFile = new FileInfo(m_projectPath + Path.DirectorySeparatorChar + m_readmeFilename);
                            if (localFile.Length > 0)
                            {
                                m_fileEmpty = false;
                            }
                            break;
                        }
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show("Failed get project information:\n" +
                        e.Message, "Projet info get failure",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        //Find the startup project
	    public Project GetStartupProject()
	    {
            Solution solution = m_applicationObject.Solution;
		    Project project = null;
		    // StartupProjects holds the unique names of the startup projects; only the first is
		    // used, and an empty array makes GetValue(0) throw here uncaught.
		    if (solution != null && solution.SolutionBuild != null && solution.SolutionBuild.StartupProjects != null)
		    {
			    string startProjName = (string)((System.Array)solution.SolutionBuild.StartupProjects).GetValue(0);
			    project = this.GetProject(solution, startProjName);
		    }
		    return project;
	    }

        public Project GetProject(Solution solution, string uniqueName)
        {
            Project project = null;
            if (solution != null && uniqueName != null)
            {
                // Searches the solution's top-level entries, going into solution folders through
                // GetSubProject; the first match wins and null is returned when none matches or an
                // argument is null.
                foreach (Project item in solution.Projects)
                {
                    project = this.GetSubProject(item, uniqueName);
                    if (project != null)
                    {
                        break;
                    }
                }
            }
            return project;
        }

	    public Project GetSubProject(Project project, string uniqueName)
	    {
		    Project result = null;
		    if (project != null)
		    {
			    if (project.UniqueName == uniqueName)
			    {
				    result = project;
			    }
			    else if (project.Kind == ProjectKinds.vsProjectKindSolutionFolder)
			    {
				    foreach (ProjectItem projectItem in project.ProjectItems)
				    {
					    result = this.GetSubProject(projectItem.SubProject, uniqueName);
					    if (result != null)
					    {
						    break;
					    }
				    }
			    }
		    }
		    return result;
	    }
    }
}
