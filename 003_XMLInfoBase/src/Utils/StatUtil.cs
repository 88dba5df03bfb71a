using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace XMLInfoBase.Utils {
    public class StatUtil
    {
        /// <summary>
        /// Holds the process from the latest startProc call only; each new start releases and
        /// replaces it, so the stop methods act on the most recent one. It is null before any
        /// start, after a failed one, and when the file went to a program already running.
        /// </summary>
        private static Process m_myProc;

        /// <summary>
        /// This function activates the appropriate windows utility to handle the file_extension mentioned passed to it.
        /// As an example: if a file of txt extension passed to it, then notepad will be called against this txt file
        /// which has a full path name passed also.
        /// </summary>
        /// <param name="fileToHandle">a string indicating the file to be handled along with its path name</param>
        public static void startProc(string fileToHandle) 
        {
            try{
                if (m_myProc != null)
                    m_myProc.Dispose();
                m_myProc = null;
                // Process.Start opens the file with the program associated with its extension; on
                // Unix, Mono would run the file itself, so the desktop's xdg-open is handed it.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    m_myProc = Process.Start("xdg-open", "\"" + fileToHandle + "\"");
                else
                    m_myProc = Process.Start(fileToHandle);
            }catch(Exception e){
                // Failures are shown to the user instead of thrown, so callers are not told that
                // nothing started.
                MessageBox.Show("Could not handle the request:"+e.Message, "XML Info",MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// closing desktop process
        /// </summary>
        public static void stopProcWin() 
        {
            if (m_myProc != null)
                m_myProc.CloseMainWindow();
        }
       
        /// <summary>
        /// Closing console process
        /// </summary>
        public static void stopProcConsole() 
        {
            // A console process has no main window to close.
            if (m_myProc != null && !m_myProc.HasExited)
                m_myProc.Kill();
        }

        /// <summary>
        /// This funcion is used to check if a given directory exists or not, if the directory not exist it returns false 
        /// as a result
        /// </summary>
        /// <param name="sDirName">the Directory to be looked for either it exists or not </param>
        /// <returns>it returns true if the given directory exists, and false if it does not</returns>
        public static bool  DirExists(String sDirName)
        {
            bool bResult = false;
            // An empty or null name counts as not existing, without touching the file system.
            if( sDirName == null ||  sDirName.Length <= 0)
            {
                return bResult; 
            }
            try
            {
                // A path naming a file returns false here.
                bResult = Directory.Exists(sDirName);
            }
            catch (Exception ex)
            {
            return bResult;
            }
            return bResult;
        }

        /// <summary>
        /// This function is used to check if a given file exists or not
        /// </summary>
        /// <param name="sPathName">the pathname of the file, a string</param>
        /// <returns>a bool value indicating the file is existed or not</returns>
        public static  bool FileExists(string sPathName)
        {
            bool b_Result = false;
            if (sPathName == null || sPathName.Length <= 0)
            {
                return b_Result;
            }
            try
            {
                // A path naming a folder returns false here.
                b_Result = File.Exists(sPathName);
            }
            catch (Exception ex)
            {
                return b_Result;
            }
            return b_Result;
        }
    }
}
