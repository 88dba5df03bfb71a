/*
 * Keeps the application's settings as one shared instance, mirrored into Settings.Default.
 * Instance builds it on first use: normally Reload copies each stored setting into a field,
 * substituting a default for an empty one; when LoadFromFile is set beforehand, the values come
 * instead from the XML file at SettingsSaveFullFileName. Most setters write both the field and
 * Settings.Default and mark the object dirty; Save persists Settings.Default, Save(fileName)
 * writes the object as XML, and the finalizer saves settings still dirty.
 */
using System;
using System.Xml.Serialization;
using XMLInfoBase.Properties;
using System.IO;
using System.Windows.Forms;
namespace XMLInfoBase.Utils
{
    [Serializable()]
    public class XMLInfoPolicies : IDisposable
    {
        // Flag: Has Dispose already been called? 
        private bool m_disposed = false;
        private string LogTypeStr;
        private string LogFilePathStr;
        private string m_lastReportCriteria;
        private string m_lastReportFileName;
        private string m_lastReportPath;
        private string m_settingsFile;
        private string m_xsltFile;
        private string m_styleSheet;
        [NonSerialized] 
        private bool m_isDirty;
        private string m_lastSaveDir;
        private string m_lastMultiDir;
        private int m_maxNumberOfDeliverables;
        private int m_maxNumberOfVersion;
        private int m_maxConfigurationItems;
        private int m_maxSetupPresetupItems;
        private int m_maxSCRsPerVersion;
        private int m_maxNumberOfRequirements;
        private string m_rootFilename;
        private bool m_ReuseLastMulyiDirectory;

        //implement IDisposable
        protected void Dispose(bool disposing)
        {
            if (!m_disposed)
            {
                m_disposed = true;
            }
        }

        public void Dispose()
        {
            // GC.SuppressFinalize below stops the finalizer, so after Dispose dirty settings are
            // written only by an explicit Save.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~XMLInfoPolicies()
        {
            // Saves Settings.Default if a tracked setter ran since the last Reload or XML load;
            // this runs only when Dispose was not called.
            if(m_isDirty)
            {
                //must persist stuff
                Settings.Default.Save();
            }
            Dispose(false);
        }

        /// <summary>
        /// Assigned by Reload or by the constructor's XML load, not by Instance itself.
        /// </summary>
        static XMLInfoPolicies m_instance = null;
        /// <summary>
        /// Read once by the constructor and cleared there, so only the first construction after
        /// setting it loads from file; set it, with SettingsSaveFullFileName, before the first
        /// Instance access.
        /// </summary>
        public static bool LoadFromFile = false;
        public static string SettingsSaveFullFileName = string.Empty;

        public static XMLInfoPolicies Instance
        {
            get
            {
                if( m_instance == null )
                {
                    // The constructor stores itself or the loaded object in m_instance, which is
                    // why the new object is not kept here.
                    new XMLInfoPolicies();//this instantiate the singletone
                }
                return m_instance;
            }
        }

        /// <summary>
        /// Every tracked setter has already copied its value into Settings.Default, so this
        /// persists all of them; it does not clear IsDirty.
        /// </summary>
        public void Save()
        {
            Settings.Default.Save();
        }

        /// <summary>
        /// Writes this object, not Settings.Default, as XML; deSerialiseFromXml reads such a file
        /// back.
        /// </summary>
        public void Save(string fileName)
        {
            serialiseToXml(fileName);
        }

        /// <summary>
        /// XmlSerializer writes the public read/write properties, so the private fields reach the
        /// file through them; errors are shown in a message box and not rethrown.
        /// </summary>
        public void serialiseToXml(string filename)
        {
            TextWriter w = null;
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(XMLInfoPolicies));
                w = new StreamWriter(filename);
                s.Serialize(w, this);
                w.Close();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Exception caught while trying to Serialise from XML." + Environment.NewLine +
                        "More Info:" + Environment.NewLine + ex.Message + Environment.NewLine +
                        (ex.InnerException != null ? "More More Info:" + Environment.NewLine +
                        ex.InnerException.Message : ""), "Corrupted XML file?",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                if (w != null)
                {
                    w.Close();
                    w = null;
                }
            }
        }

        /// <summary>
        /// Reads the file named by the static SettingsSaveFullFileName, not a parameter.
        /// Deserialize assigns each property found through its setter, which writes into
        /// Settings.Default and marks the object dirty, so m_isDirty is cleared afterwards. The
        /// returned policy is still null unless Deserialize itself succeeded.
        /// </summary>
        public static XMLInfoPolicies deSerialiseFromXml()
        {
            TextReader r = null;
            XMLInfoPolicies policy = null;
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(XMLInfoPolicies));
                r = new StreamReader(SettingsSaveFullFileName);
                policy = (XMLInfoPolicies)s.Deserialize(r);
                r.Close();
                policy.m_isDirty = false;
                return policy;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Exception cought while trying to DESERIALISE from XML." + Environment.NewLine +
                        "More Info:" + Environment.NewLine + ex.Message + Environment.NewLine +
                        (ex.InnerException != null ? "More More Info:" + Environment.NewLine +
                        ex.InnerException.Message : ""), "Corupted XML file?",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return policy;
            }
            finally
            {
                if (r != null)
                {
                    r.Close();
                    r = null;
                }
            }
        }

        private XMLInfoPolicies()
        {
            if (LoadFromFile)
            {
                // The serializer builds the loaded policies through this constructor: that one
                // takes the settings and the file's values, and loads nothing itself.
                LoadFromFile = false;
                m_instance = deSerialiseFromXml();
                // A missing or unreadable file leaves the settings' values, as without a file.
                if (m_instance == null)
                {
                    Reload();
                }
            }
            else
            {
                Reload();
            }
        }

        /// <summary>
        /// LogType and LogFilePath setters change only the field: they neither write
        /// Settings.Default nor mark the object dirty, so Save does not persist them.
        /// </summary>
        public string LogType
        {
            get { return LogTypeStr; }
            set { LogTypeStr = value; }
        }

        public string LogFilePath
        {
            get { return LogFilePathStr; }
            set { LogFilePathStr = value; }
        }

        /// <summary>
        /// Pattern of the setters below: update the field, copy the value into the named
        /// Settings.Default entry, and mark the object dirty so the finalizer will save.
        /// </summary>
        public string LastReportCriteria
        {
            get { return m_lastReportCriteria; }
            set 
            { 
                m_lastReportCriteria = value;
                Settings.Default["LastReportCriteria"] = value;
                m_isDirty = true;
            }
        }

        public string LastReportFileName
        {
            get { return m_lastReportFileName; }
            set 
            { 
                m_lastReportFileName = value;
                Settings.Default["LastReportFileName"] = value;
                m_isDirty = true;
            }
        }

        public string LastReportPath
        {
            get { return m_lastReportPath; }
            set 
            { 
                m_lastReportPath = value;
                Settings.Default["LastReportPath"] = value;
                m_isDirty = true;
            }
        }

        public string SettingsFile
        {
            get { return m_settingsFile; }
            set 
            { 
                m_settingsFile = value;
                Settings.Default["SettingsFile"] = value;
                m_isDirty = true;
            }
        }

        /// <summary>
        /// The Settings.Default key differs from the property name here, as it does for StyleSheet,
        /// MaxNumberOfVersion and MaxConfigurationItems; Reload reads the same keys.
        /// </summary>
        public string XsltFile
        {
            get { return m_xsltFile; }
            set 
            { 
                m_xsltFile = value;
                Settings.Default["XsltFileName"] = value;
                m_isDirty = true;
            }
        }

        public string StyleSheet
        {
            get { return m_styleSheet; }
            set 
            { 
                m_styleSheet = value;
                Settings.Default["StyleSheetName"] = value;
                m_isDirty = true;
            }
        }

        /// <summary>
        /// Setting it to false skips the finalizer's save without undoing values already copied
        /// into Settings.Default.
        /// </summary>
        public bool IsDirty
        {
            get { return m_isDirty; }
            set { m_isDirty = value; }
        }

        public string LastSaveDir
        {
            get { return m_lastSaveDir; }
            set
            {
                m_lastSaveDir = value;
                Settings.Default["LastSaveDir"] = value;
                m_isDirty = true;
            }
        }

        public string LastMultiDir
        {
            get { return m_lastMultiDir; }
            set
            {
                m_lastMultiDir = value;
                Settings.Default["LastMultiDir"] = value;
                m_isDirty = true;
            }
        }

        /// <summary>
        /// Integer limits are stored as strings, e.g. 30 becomes "30", matching the int.Parse in
        /// Reload.
        /// </summary>
        public int MaxNumberOfDeliverables
        {
            get { return m_maxNumberOfDeliverables; }
            set
            {
                m_maxNumberOfDeliverables = value;
                Settings.Default["MaxNumberOfDeliverables"] = value.ToString();
                m_isDirty = true;
            }
        }

        public int MaxNumberOfVersion
        {
            get { return m_maxNumberOfVersion; }
            set
            {
                m_maxNumberOfVersion = value;
                Settings.Default["MaxNumberOfVersions"] = value.ToString();
                m_isDirty = true;
            }
        }

        public int MaxConfigurationItems
        {
            get { return m_maxConfigurationItems; }
            set
            {
                m_maxConfigurationItems = value;
                Settings.Default["MaxConfigItems"] = value.ToString();
                m_isDirty = true;
            }
        }

        public int MaxSetupPresetupItems
        {
            get { return m_maxSetupPresetupItems; }
            set
            {
                m_maxSetupPresetupItems = value;
                Settings.Default["MaxSetupPresetupItems"] = value.ToString();
                m_isDirty = true;
            }
        }

        public int MaxSCRsPerVersion
        {
            get { return m_maxSCRsPerVersion; }
            set
            {
                m_maxSCRsPerVersion = value;
                Settings.Default["MaxSCRsPerVersion"] = value.ToString();
                m_isDirty = true;
            }
        }

        public int MaxNumberOfRequirements
        {
            get { return m_maxNumberOfRequirements; }
            set
            {
                m_maxNumberOfRequirements = value;
                Settings.Default["MaxNumberOfRequirements"] = value.ToString();
                m_isDirty = true;
            }
        }
        public string RootFilename
        {
            get { return m_rootFilename; }
            set 
            { 
                m_rootFilename = value;
                Settings.Default["RootFilename"] = value.ToString();
                m_isDirty = true;
            }
        }

        /// <summary>
        /// Stored as bool.ToString(), "True" or "False"; Reload compares case-insensitively with
        /// "true", so both read back correctly.
        /// </summary>
        public bool ReuseLastMulyiDirectory
        {
            get { return m_ReuseLastMulyiDirectory; }
            set 
            { 
                m_ReuseLastMulyiDirectory = value;
                Settings.Default["ReuseLastMulyiDirectory"] = value.ToString();
                m_isDirty = true;
            }
        }
        /// <summary>
        /// Copies Settings.Default into the fields, using a default wherever a stored string is
        /// empty, and installs this object as the shared instance. An empty MaxNumberOfRequirements
        /// gives 12 and the other empty limits 24; a non-empty, non-numeric limit makes int.Parse
        /// throw FormatException before the instance is installed.
        /// </summary>
        public void Reload()
        {
            m_isDirty = false;
            LogTypeStr = Settings.Default.LogType.Length > 0 ? Settings.Default.LogType : "2";
            LogFilePathStr = Settings.Default.LogFilePath.Length > 0 ? Settings.Default.LogFilePath : "C:\\temp";

            // These two go through their setters, so a default chosen here is also written into
            // Settings.Default, unlike the direct field assignments around them.
            LastSaveDir = Settings.Default.LastSaveDir.Length > 0 ? Settings.Default.LastSaveDir : "C:\\Projects";
            LastMultiDir = Settings.Default.LastMultiDir.Length > 0 ? Settings.Default.LastMultiDir : "C:\\Projects";
            m_maxNumberOfVersion = int.Parse(Settings.Default.MaxNumberOfVersions.Length > 0 ? Settings.Default.MaxNumberOfVersions : "24");

            m_maxConfigurationItems = int.Parse(Settings.Default.MaxConfigItems.Length > 0 ? Settings.Default.MaxConfigItems : "24");

            m_maxSetupPresetupItems = int.Parse(Settings.Default.MaxSetupPresetupItems.Length > 0 ? Settings.Default.MaxSetupPresetupItems : "24");

            m_maxSCRsPerVersion = int.Parse(Settings.Default.MaxSCRsPerVersion.Length > 0 ? Settings.Default.MaxSCRsPerVersion : "24");

            m_maxNumberOfDeliverables = int.Parse(Settings.Default.MaxNumberOfDeliverables.Length > 0 ? Settings.Default.MaxNumberOfDeliverables : "24");

            m_maxNumberOfRequirements = int.Parse(Settings.Default.MaxNumberOfRequirements.Length > 0 ? Settings.Default.MaxNumberOfRequirements : "12");

            m_styleSheet = Settings.Default.StyleSheetName.Length > 0 ? Settings.Default.StyleSheetName : "stylesheet.css";

            m_xsltFile = Settings.Default.XsltFileName.Length > 0 ? Settings.Default.XsltFileName : "";

            m_settingsFile = Settings.Default.SettingsFile.Length > 0 ? Settings.Default.SettingsFile : "XmlInfo-Settings.xml";

            m_lastReportFileName = Settings.Default.LastReportFileName.Length > 0 ? Settings.Default.LastReportFileName : "Report.html";

            m_lastReportPath = Settings.Default.LastReportPath.Length > 0 ? Settings.Default.LastReportPath : "C:\\Projects";

            m_lastReportCriteria = Settings.Default.LastReportCriteria.Length > 0 ? Settings.Default.LastReportCriteria : "";

            m_rootFilename = Settings.Default.RootFilename.Length > 0 ? Settings.Default.RootFilename : "Readdmme";

            // An empty value reads as false; otherwise only a case-insensitive "true" counts, e.g.
            // "True" gives true and "yes" gives false.
            m_ReuseLastMulyiDirectory = Settings.Default.ReuseLastMulyiDirectory.Length > 0 ? string.Equals(Settings.Default.ReuseLastMulyiDirectory, "true", StringComparison.OrdinalIgnoreCase) : false;

            // Assigned here so both the normal path and the fallback after a failed XML load
            // publish this object.
            m_instance = this;
            // Reset again because the two directory setters above marked the object dirty; a plain
            // reload leaves nothing to save.
            m_isDirty = false;
        }
    }
}
