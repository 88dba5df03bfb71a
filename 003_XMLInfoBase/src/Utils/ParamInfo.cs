/*
 * Carries a file's name, path, existence and emptiness flags, a multi flag and a project name
 * between callers, through unchecked get/set pairs.
 */
namespace XMLInfoBase.Utils
{
    public class ParamInfo
    {
        /// <summary>
        /// Starts true, so a new instance reports an empty file until told otherwise.
        /// </summary>
        bool m_fileEmpty = true;

        public bool FileEmpty
        {
            get { return m_fileEmpty; }
            set { m_fileEmpty = value; }
        }
        /// <summary>
        /// Chooses the path in DataStore.ExportToHtmlDo; none matches neither branch there and
        /// exports nothing.
        /// </summary>
        public enum UseExternal
        {
            none,
            css,
            xslt
        }

        bool m_multi;

        public bool Multi
        {
            get { return m_multi; }
            set { m_multi = value; }
        }

        string m_fileName;

        public string FileName
        {
            get { return m_fileName; }
            set { m_fileName = value; }
        }

        string m_path;

        public string Path
        {
            get { return m_path; }
            set { m_path = value; }
        }

        bool m_fileExists;

        public bool FileExists
        {
            get { return m_fileExists; }
            set { m_fileExists = value; }
        }

        string m_projectName;

        public string ProjectName
        {
            get { return m_projectName; }
            set { m_projectName = value; }
        }
    }
}
