using System;
using System.IO;
using XMLInfoBase.Utils;

namespace XMLInfoBase
{
    /// <summary>
    /// Appends lines to XMLInfo.log in the folder named by XMLInfoPolicies.LogFilePath. It never
    /// writes to the console, and a missing folder or a locked file only drops the line.
    /// </summary>
    public class Logger
    {
        static Logger m_instance = null;

        public static Logger Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new Logger();
                }
                return m_instance;
            }
        }

        private Logger()
        {
        }

        public void Info(string message)
        {
            Write("INFO", message);
        }

        public void Error(string message)
        {
            Write("ERROR", message);
        }

        public void Trace(string message)
        {
            Write("TRACE", message);
        }

        private void Write(string level, string message)
        {
            try
            {
                string folder = XMLInfoPolicies.Instance.LogFilePath;
                if (!Directory.Exists(folder))
                {
                    return;
                }
                File.AppendAllText(Path.Combine(folder, "XMLInfo.log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + level + "] " + message + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }
    }
}
