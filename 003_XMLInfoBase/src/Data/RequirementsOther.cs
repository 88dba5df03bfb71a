/*
 * Keeps the "other" requirement rows as an array of Requirement (name, value, comments), syncs it
 * with the RequirementsOthersDataTable behind the form grid, and renders it as an HTML table or as
 * text. The array is read as filled from the front: each reader here stops at the first null
 * entry, so a null gap hides every entry behind it. The constructor and
 * fillRequirementsFromTabPage both allocate MaxNumberOfRequirements slots; the latter then resizes
 * to the grid's row count when the grid has rows.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using XMLInfoBase.Utils;
using XMLInfoBase.GUI;
using XMLInfoBase.Builders;

namespace XMLInfoBase.Data
{
	/// <summary>
	/// Class <c>RequirementsOther</c> defines the information used by the XMLInfo database Module 
	/// regarding the other system requirements for the TEAMS Programs. 				
	/// </summary>
	/// 

	[Serializable]
    public class RequirementsOther : Content
    {
        //It holds the data from the other requirements dataTable member
        [XmlElement("OtherRequirement")]
        public Requirement[] requirements;                      //this will hold the information of the Requirements DataGridView   

        /// <summary>
        ///  Resets GUI part of this object.
        /// </summary>		      
        public void ResetGUI(XMLInfoView infoView)
        {
            // Empties only the grid; requirements keeps its entries, so a later createHtmlContent
            // still prints them.
            infoView.RequirementsOthersDataTable.Rows.Clear();
        }

        public override string createHtmlContent()
        {
            // A null or zero-length array yields no output at all, not even the heading. An array
            // of nulls, as left by the constructor, passes this test and gives the heading plus a
            // table with only its header row.
            if (this.requirements == null || this.requirements.Length <= 0)
                return "";

            StringBuilder retVal = new StringBuilder();
            retVal.Append("<h4><font color=\"#003399\"><b>Other System Requirements</b></font></h4>");
            retVal.Append("<table border=\"1\" cellspacing=\"0\" width=\"100%\" bordercolor=\"#999999\">");
            retVal.Append("<tr bgcolor=\"#33CCFF\">");
            retVal.Append("<td width=\"20%\"><font color=\"white\">Requirement </font></td> <td width=\"20%\"><font color=\"white\">Value</font></td> <td width=\"60%\"><font color=\"white\">Comments</font></td> </tr>");
            for (int i = 0; i < this.requirements.Length; i++)
            {
                // Ends at the first empty slot: with 3 filled slots in a 20-slot array, rows 0 to
                // 2 print and the loop stops at index 3.
                if (this.requirements[i] == null) 
                    break;

                // The 20/20/60 column widths match the header row above; change both together.
                retVal.Append("<tr>" +
                          "  <td width=\"20%\">" + this.requirements[i].Name + "</td> <td width=\"20%\">" + this.requirements[i].Value + "</td> <td width=\"60%\">" + this.requirements[i].Comments + "</td> </tr>");
            
            }
            retVal.Append("</table> ");

            return retVal.ToString();
        }

        /// <summary>
        /// The same table as createHtmlContent without the h4 heading, under the same empty-array
        /// and first-null rules.
        /// </summary>
        public string createHtmlOtherRequirements()
        {
            if (this.requirements == null || this.requirements.Length <= 0)
                return "";

            StringBuilder retVal = new StringBuilder();
            retVal.Append("<table border=\"1\" cellspacing=\"0\" width=\"100%\" bordercolor=\"#999999\">");
            retVal.Append("<tr bgcolor=\"#33CCFF\">");
            retVal.Append("<td width=\"20%\"><font color=\"white\">Requirement </font></td> <td width=\"20%\"><font color=\"white\">Value</font></td> <td width=\"60%\"><font color=\"white\">Comments</font></td> </tr>");
            for (int i = 0; i < this.requirements.Length; i++)
            {
                if (this.requirements[i] == null)
                    break;

                retVal.Append("<tr>" +
                          "  <td width=\"20%\">" + this.requirements[i].Name + "</td> <td width=\"20%\">" + this.requirements[i].Value + "</td> <td width=\"60%\">" + this.requirements[i].Comments + "</td> </tr>");

            }
            retVal.Append("</table> ");

            return retVal.ToString();


        }


        /// <summary>
        /// The other requirements as plain text lines.
        /// </summary>
        public override string createTextContent()
        {
            // Layout and null handling are left to BuilderText.MakeRequirements, which receives
            // the whole array, trailing null slots included.
            return BuilderText.MakeRequirements("Other Requirements", this.requirements);
        }

        public RequirementsOther()
        {
            // Starts with MaxNumberOfRequirements null slots, which every reader in this class
            // treats as no rows.
            this.requirements = new Requirement[XMLInfoPolicies.Instance.MaxNumberOfRequirements];
        }

        public void fillRequirementsFromTabPage(XMLInfoView infoView)
        {
            // An empty grid leaves no requirements, so rows the user deleted are not saved.
            this.requirements = new Requirement[XMLInfoPolicies.Instance.MaxNumberOfRequirements];
            if (infoView.RequirementsOthersDataTable.Rows.Count > 0)
            {
                // With rows, the array is cut or grown to exactly the row count, so
                // MaxNumberOfRequirements is no cap here; for example, 3 rows give length 3 with
                // no null slots.
                Array.Resize<Requirement>(ref this.requirements, infoView.RequirementsOthersDataTable.Rows.Count);
                for (int i = 0; i < infoView.RequirementsOthersDataTable.Rows.Count; i++)
                {
                    // Columns 0, 1 and 2 are read by position as name, value and comments, so the
                    // table must keep that column order. ToString turns a DBNull cell into an
                    // empty string.
                    this.requirements[i] = new Requirement(
                        infoView.RequirementsOthersDataTable.Rows[i].ItemArray[0].ToString(),
                        infoView.RequirementsOthersDataTable.Rows[i].ItemArray[1].ToString(), 
                        infoView.RequirementsOthersDataTable.Rows[i].ItemArray[2].ToString());
                }
            }
        }

        public void fillTabPageFromRequirements(XMLInfoView infoView)
        {
            // Clearing first stops repeated loads from adding the same rows twice.
            infoView.RequirementsOthersDataTable.Rows.Clear();

            if (this.requirements != null && this.requirements.Length > 0)
            {
                for (int i = 0; i < this.requirements.Length; i++)
                {
                    // Returns at the first null slot, matching the renderers, so rows after a gap
                    // are never loaded.
                    if (this.requirements[i] == null)
                        return;

                    infoView.RequirementsOthersDataTable.Rows.Add(this.requirements[i].Name, this.requirements[i].Value, this.requirements[i].Comments);
                }
            }
        }

	}//end class RequirementsOther
}
