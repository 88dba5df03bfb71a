#region Usings
// *****************************************************************
using System;
using System.Xml.Serialization;
#endregion Usings
namespace XMLInfoBase.Data
{
    // ***********************************************************************************   

    #region public class Requirement
    /// <summary>
    /// One row of the hardware, software or other requirements grids.
    /// </summary>
    [Serializable]
    public class Requirement
    {
        #region Members
        /// <summary>
        /// XmlElement fixes the XML element name, so renaming this field keeps existing files
        /// readable. Changing the attribute string would leave old files' values unread.
        /// </summary>
        [XmlElement("NameOfRequirement")]
        public string Name;
        [XmlElement("ValueOfRequirement")]
        public string Value;
        [XmlElement("Comments")]
        public string Comments;
        #endregion Members

        #region constructors
        // -------------------------------------------------------------
        public Requirement()
        {
            // Used when deserialising, the XML fills the members afterwards.
            Name = "UNKNOWN";
            // XmlSerializer leaves constructor values on any element the XML lacks. A requirement
            // saved without a name or value therefore reads back as UNKNOWN.
            Value = "UNKNOWN";
            // A missing Comments element yields an empty string, not null.
            Comments = "";
        }
        // ------------------------------------------------------------
        public Requirement(string name, string value, string comments)
        {
            // The arguments are stored without checks. A null string field is left out when
            // XmlSerializer writes the object.
            Name = name;
            Value = value;
            Comments = comments;
        }
        #endregion constructors
    }
    #endregion public class Requirement
    // ***********************************************************************************
}
