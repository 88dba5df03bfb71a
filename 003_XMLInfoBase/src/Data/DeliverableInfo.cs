#region Usings
// *****************************************************************
using System;
using System.Xml.Serialization; // This has to be added to the data structure to be serialized. System namespace.
// *****************************************************************
#endregion Usings

namespace XMLInfoBase.Data
{
    // ***********************************************************************************
    #region public class DeliverableInfo
    [Serializable]
    public class DeliverableInfo
    {
        #region Members
        /// <summary>
        /// These private fields back the public properties. XmlSerializer works through the public
        /// properties, not through these fields.
        /// </summary>
        private string m_deliverableName;
        private string m_fullFileName;
        /// <summary>
        /// Being a DateTime, an unset date stays at DateTime.MinValue rather than null.
        /// </summary>
        private DateTime m_lastModificationDate;
        /// <summary>
        /// The size is kept as text in whatever form the caller passes; nothing here parses or
        /// checks it.
        /// </summary>
        private string m_fileSize;
        #endregion Members

        #region constructors
        // -------------------------------------------------------------
        public DeliverableInfo()
        {
        }
        // ------------------------------------------------------------
        public DeliverableInfo(string deliverableName, string fullFileName, DateTime lastModificationDate, string fileSize)
        {
            // The four values are stored exactly as given, with no checks, so null names or paths
            // are accepted.
            m_deliverableName = deliverableName;
            m_fullFileName = fullFileName;
            m_lastModificationDate = lastModificationDate;
            m_fileSize = fileSize;
        }
        #endregion constructors

        #region public properties
        //-------------------------------------------------------------------
        public string DeliverableName { get { return m_deliverableName; } set { m_deliverableName = value; } }
        /// <summary>
        /// This is a plain stored string, and setting it does not touch the file system.
        /// </summary>
        public string FullFileName { get { return m_fullFileName; } set { m_fullFileName = value; } }

        /// <summary>
        /// The date is stored and returned unchanged, with no conversion between local and
        /// universal time.
        /// </summary>
        public DateTime LastModificationDate
        {
            get { return m_lastModificationDate; }
            set { m_lastModificationDate = value; }
        }
        /// <summary>
        /// The size is returned exactly as it was set.
        /// </summary>
        public string FileSize { get { return m_fileSize; } set { m_fileSize = value; } }
        #endregion

        #region SerialisableToHtml implementation
        //-------------------------------------------------------------------
        public string SerialiseToHtml() { return ""; }
        #endregion

    }
    #endregion

    // ***********************************************************************************
}
