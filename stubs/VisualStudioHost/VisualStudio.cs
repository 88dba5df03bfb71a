// Stand-in for Visual Studio, the add-in's host, which can't run here. It carries only the EnvDTE
// members the add-in calls, through a RealProxy over plain classes, and does their work for real
// on a folder: one solution whose startup project is a project file, the project's items are the
// files and folders of its folder, a folder's items are its own, documents are the files' text,
// and the command and menu calls are recorded.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text.RegularExpressions;
using EnvDTE;

namespace VisualStudioHost
{
    // Answers a call on an EnvDTE interface with the plain object's member of the same name.
    public class VsProxy : RealProxy, IRemotingTypeInfo
    {
        readonly object m_target;

        VsProxy(Type type, object target) : base(type)
        {
            m_target = target;
        }

        public static object Wrap(Type type, object target)
        {
            return target == null ? null : new VsProxy(type, target).GetTransparentProxy();
        }

        public static T As<T>(object target)
        {
            return (T)Wrap(typeof(T), target);
        }

        public string TypeName { get; set; }

        public bool CanCastTo(Type type, object o)
        {
            return true;
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            MethodInfo method = (MethodInfo)call.MethodBase;
            object[] args = call.Args;
            MethodInfo target = m_target.GetType().GetMethods()
                .FirstOrDefault(m => m.Name == method.Name && m.GetParameters().Length == args.Length);
            if (target == null)
                return new ReturnMessage(new NotImplementedException("The Visual Studio stand-in has no " + method.Name), call);
            try
            {
                object result = target.Invoke(m_target, args);
                if (result != null && method.ReturnType.IsInterface && !method.ReturnType.IsInstanceOfType(result))
                    result = Wrap(method.ReturnType, result);
                return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException ex)
            {
                return new ReturnMessage(ex.InnerException, call);
            }
        }
    }

    // The IDE: DTE2 with its solution, commands, command bars and item operations.
    public class VisualStudio
    {
        public readonly List<string> Log = new List<string>();
        // The solution's top-level projects, and the one that starts (none outside a project).
        public readonly List<StandInProject> TopProjects = new List<StandInProject>();
        public StandInProject StartupProject;
        public StandInDocument ActiveDocument { get; private set; }

        public VisualStudio()
        {
        }

        public VisualStudio(string projectFile)
        {
            StartupProject = new StandInProject(projectFile);
            TopProjects.Add(StartupProject);
        }

        public EnvDTE80.DTE2 Dte { get { return VsProxy.As<EnvDTE80.DTE2>(this); } }
        public AddIn AddIn { get { return VsProxy.As<AddIn>(new object()); } }

        public object Solution { get { return this; } }
        public object SolutionBuild { get { return this; } }
        public object StartupProjects { get { return StartupProject == null ? null : new object[] { StartupProject.UniqueName }; } }
        public object Projects { get { return new StandInList<Project>(TopProjects); } }
        public object ActiveSolutionProjects { get { return StartupProject == null ? new object[0] : new object[] { VsProxy.As<Project>(StartupProject) }; } }

        public object ItemOperations { get { return this; } }
        /// <summary>
        /// viewKind is ignored in this stub, unlike Visual Studio, which opens the file in the view
        /// it names; here the file's text is read, or is empty if the file does not exist.
        /// </summary>
        public object OpenFile(string fileName, string viewKind)
        {
            ActiveDocument = new StandInDocument(fileName);
            Log.Add("Opened " + fileName);
            Console.WriteLine("Visual Studio opened " + fileName);
            return ActiveDocument;
        }

        public object Commands { get { return this; } }
        /// <summary>
        /// The command is only logged in this stub, and every argument but name and buttonText is
        /// ignored, unlike Visual Studio, which registers the command.
        /// </summary>
        public object AddNamedCommand2(AddIn addIn, string name, string buttonText, string tooltip, bool msoButton, object bitmap, ref object[] contextUIGUIDs, int status, int style, EnvDTE80.vsCommandControlType controlType)
        {
            Log.Add("Command " + name + ": " + buttonText);
            return this;
        }

        public object CommandBars { get { return VsProxy.As<Microsoft.VisualStudio.CommandBars.CommandBars>(this); } }
        public object Controls { get { return this; } }
        public object CommandBar { get { return this; } }
        public object get_Item(object name)
        {
            Log.Add("Menu " + name);
            return this;
        }
        public object AddControl(object owner, int position)
        {
            Log.Add("Control at " + position);
            return this;
        }
    }

    // Enumerates plain objects as the EnvDTE interface T.
    public class StandInList<T> : IEnumerable
    {
        protected readonly List<object> m_items;

        public StandInList(IEnumerable<object> items)
        {
            m_items = items.ToList();
        }

        public int Count { get { return m_items.Count; } }

        public IEnumerator GetEnumerator()
        {
            return m_items.Select(i => VsProxy.Wrap(typeof(T), i)).ToList().GetEnumerator();
        }
    }

    public class StandInItems : StandInList<ProjectItem>
    {
        public StandInItems(IEnumerable<object> items) : base(items)
        {
        }

        public object AddFromFile(string fileName)
        {
            StandInItem item = new StandInItem(fileName, this);
            m_items.Add(item);
            return item;
        }

        public void Remove(StandInItem item)
        {
            m_items.Remove(item);
        }
    }

    // A project read from its file: its items are the other files and the folders of its folder.
    public class StandInProject
    {
        public string Name { get; set; }
        public string FileName { get; set; }
        public string UniqueName { get; set; }
        public string Kind { get; set; }
        public StandInItems ProjectItems { get; set; }

        public StandInProject(string projectFile)
        {
            FileName = Path.GetFullPath(projectFile);
            Name = Path.GetFileNameWithoutExtension(projectFile);
            UniqueName = Path.GetFileName(projectFile);
            Kind = "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}";
            ProjectItems = new StandInItems(new object[0]);
            foreach (string file in Directory.GetFileSystemEntries(Path.GetDirectoryName(FileName)).Where(f => f != FileName).OrderBy(f => f))
                ProjectItems.AddFromFile(file);
        }

        // A solution folder that holds one project.
        public StandInProject(string folderName, StandInProject nested)
        {
            Name = UniqueName = folderName;
            Kind = EnvDTE80.ProjectKinds.vsProjectKindSolutionFolder;
            ProjectItems = new StandInItems(new object[] { new StandInItem(nested) });
        }
    }

    public class StandInItem
    {
        readonly string m_path;
        readonly StandInItems m_owner;
        StandInDocument m_document;

        public StandInItem(string path, StandInItems owner)
        {
            m_path = path;
            m_owner = owner;
            ProjectItems = new StandInItems(new object[0]);
            if (Directory.Exists(path))
                foreach (string file in Directory.GetFileSystemEntries(path).OrderBy(f => f))
                    ProjectItems.AddFromFile(file);
        }

        public StandInItem(StandInProject nested)
        {
            SubProject = nested;
            m_path = nested.Name;
        }

        public string Name { get { return Path.GetFileName(m_path); } }
        public StandInProject SubProject { get; private set; }
        public StandInItems ProjectItems { get; private set; }

        public string get_FileNames(short index) { return m_path; }

        /// <summary>
        /// viewKind is ignored here as well.
        /// </summary>
        public object Open(string viewKind)
        {
            return m_document = m_document ?? new StandInDocument(m_path);
        }

        // A name without a folder is a file of the working directory, as for any file call.
        public bool SaveAs(string fileName)
        {
            File.WriteAllText(Path.GetFullPath(fileName), m_document.Text);
            return true;
        }

        public void Delete()
        {
            m_owner.Remove(this);
            File.Delete(m_path);
        }
    }

    // A text document of a file; it is also its window, its start point and the document object.
    public class StandInDocument
    {
        public readonly string FileName;
        public string Text;

        public StandInDocument(string fileName)
        {
            FileName = fileName;
            Text = File.Exists(fileName) ? File.ReadAllText(fileName) : "";
        }

        public object Document { get { return this; } }
        public object StartPoint { get { return this; } }
        /// <summary>
        /// Any modelKind gives the text document in this stub, unlike Visual Studio, where the kind
        /// names the object model returned.
        /// </summary>
        public object Object(string modelKind) { return VsProxy.As<TextDocument>(this); }
        public object CreateEditPoint() { return new StandInEditPoint(this); }

        /// <summary>
        /// The pattern is always taken literally and tags is never filled in this stub, unlike
        /// Visual Studio, where vsFindOptionsRegularExpression makes the pattern a regular
        /// expression whose tagged parts can be returned in tags.
        /// </summary>
        public bool ReplacePattern(string pattern, string replace, int options, ref TextRanges tags)
        {
            string expression = Regex.Escape(pattern);
            if ((options & (int)vsFindOptions.vsFindOptionsMatchWholeWord) != 0)
                expression = @"\b" + expression + @"\b";
            bool matchCase = (options & (int)vsFindOptions.vsFindOptionsMatchCase) != 0;
            string replaced = Regex.Replace(Text, expression, replace, matchCase ? RegexOptions.None : RegexOptions.IgnoreCase);
            bool found = replaced != Text;
            Text = replaced;
            return found;
        }
    }

    public class StandInEditPoint
    {
        readonly StandInDocument m_document;
        int m_offset;

        public StandInEditPoint(StandInDocument document)
        {
            m_document = document;
        }

        public void Insert(string text)
        {
            m_document.Text = m_document.Text.Insert(m_offset, text);
            m_offset += text.Length;
        }
    }
}
