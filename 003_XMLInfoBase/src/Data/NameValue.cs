#region Usings
// *****************************************************************
using System;
using System.Xml.Serialization; // This has to be added to the data structure to be serialized. System namespace.

using XMLInfoBase.Builders;
// *****************************************************************
using System.Windows.Forms;
using XMLInfoBase.Utils;
using System.ComponentModel;

#endregion Usings
namespace XMLInfoBase.Data
{
    // ***********************************************************************************   

    #region public class NameValue
    [Serializable]
    public class NameValue
    {
        #region Members
        /// <summary>
        /// XmlElement renames the XML elements to NameOfProperty and ValueOfProperty. Renaming the
        /// fields leaves the XML unchanged, but changing these strings stops existing files from
        /// mapping onto Name and Value.
        /// </summary>
        [XmlElement("NameOfProperty")]
        public string Name;
        [XmlElement("ValueOfProperty")]
        public string Value;
        /// <summary>
        /// ReadOnly is private, so XmlSerializer does not write it either. After loading from XML
        /// it holds the value the parameterless constructor gives it.
        /// </summary>
        [NonSerialized]
        bool ReadOnly;
        #endregion Members

        #region constructors
        // -------------------------------------------------------------
        public NameValue()
        {
            // XmlSerializer builds instances through this constructor, so an element missing from
            // the XML leaves "UNKNOWN" in place.
            Name = "UNKNOWN";
            Value = "UNKNOWN";
            ReadOnly = false;
        }
        // ------------------------------------------------------------
        public NameValue(string name, string value)
        {
            Name = name;
            Value = value;
            ReadOnly = false;
        }
        // -------------------------------------------------------------------
        public NameValue(string name, string value, bool readOnly)
        {
            Name = name;
            Value = value;
            ReadOnly = readOnly;
        }
        #endregion constructors

        #region SerialisableToHtml implementation
        //-------------------------------------------------------------------
        public string SerialiseToHtml()
        {
            // The output is whatever BuilderHtml.MakeContent returns for the pair, followed by one
            // more BuilderHtml.CRLF.
            return
                BuilderHtml.MakeContent(Name, Value)
                + BuilderHtml.CRLF;
        }

        #endregion
    }
    #endregion public public class NameValue
    // ***********************************************************************************
}
