#region Usings
// *****************************************************************
using System;
using System.Xml.Serialization; // This has to be added to the data structure to be serialized. System namespace.
using XMLInfoBase.Utils;
// *****************************************************************
#endregion Usings

namespace XMLInfoBase.Data
{
    // ***********************************************************************************
    #region public class TrackingInfo
    [Serializable]
    public class TrackingInfo
    {
        #region Members
        private string m_versionName;
        private string m_author;
        private string m_sysAdminDocName;
        private string m_specDocName;
        private DateTime m_date;
        private string m_changes;
        /// <summary>
        /// The full constructor gives this array a fixed number of null slots, while the
        /// parameterless constructor leaves it null.
        /// </summary>
        private SCRInfo[] m_scrs;
        #endregion Members

        #region constructors
        // -------------------------------------------------------------
        public TrackingInfo()
        {
        }
        // ------------------------------------------------------------
        public TrackingInfo(string author, DateTime date, string changes,
                             string specDoc, string adminDoc, string identifier)
        {
            // The arguments map to the fields in a different order: identifier becomes
            // VersionName, adminDoc becomes SysAdminDocName and specDoc becomes SpecDocName.
            m_author = author;
            m_date = date;
            m_changes = changes;
            m_specDocName = specDoc;
            m_sysAdminDocName = adminDoc;
            m_versionName = identifier;
            // The slot count is read from MaxSCRsPerVersion at construction time, so a later
            // change to that setting does not resize objects that already exist.
            m_scrs = new SCRInfo[XMLInfoPolicies.Instance.MaxSCRsPerVersion];
        }
        #endregion constructors

        // ------------------------------------------------------------------
        // Version Historyholder information
        #region public properties

        public string VersionName { get { return m_versionName; } set { m_versionName = value; } }
        public string Author { get { return m_author; } set { m_author = value; } }
        public string SysAdminDocName { get { return m_sysAdminDocName; } set { m_sysAdminDocName = value; } }
        public string SpecDocName { get { return m_specDocName; } set { m_specDocName = value; } }
        public DateTime Date { get { return m_date; } set { m_date = value; } }
        public string Changes { get { return m_changes; } set { m_changes = value; } }
        /// <summary>
        /// The getter hands out the stored array itself, so writing into it changes this object.
        /// The setter replaces the array outright.
        /// </summary>
        public SCRInfo[] Scrs { get { return m_scrs; } set { m_scrs = value; } }
        #endregion

        public void ResizeScrs(int newSize)
        {
            // Array.Resize keeps entries up to the new length and pads with null slots. For
            // example, 5 slots resized to 3 keep the first three, and resized to 8 add three
            // nulls. A null array becomes a new array of that size, and a negative size throws.
            Array.Resize(ref m_scrs, newSize);
        }
    }

    #endregion public class TrackingInfo
    // ***********************************************************************************

}
