/*
 * Holds the software requirement rows as a Requirement array and copies them between that array
 * and RequirementsSoftwareDataTable, the table behind the software requirements grid. It also
 * renders them as an HTML table, with or without a heading, or as text lines. Reading treats the
 * array as packed from index 0: rendering and loading both end at the first null element.
 * Allocation starts at MaxNumberOfRequirements slots, and saving from a non-empty grid resizes to
 * the grid's exact row count.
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
    /// Class <c>RequirementsSoftware</c> defines the information used by the XMLInfo database Module 
    /// regarding the software requirements for the TEAMS Programs. 				
    /// </summary>
    /// 
    [Serializable]
    public class RequirementsSoftware : Content
    {
        //It holds the data from the software requirements dataTable member
        [XmlElement("SoftwareRequirement")]
        public Requirement[] requirements;                      //this will hold the information of the Requirements DataGridView   

        /// <summary>
        ///  Resets GUI part of this object.
        /// </summary>		      
        public void ResetGUI(XMLInfoView infoView)
        {
            // Clears the grid rows but not requirements, so the stored entries remain for
            // rendering and saving.
            infoView.RequirementsSoftwareDataTable.Rows.Clear();
        }

        public override string createHtmlContent()
        {
            // Null or zero length returns an empty string with no heading. A freshly constructed
            // object is neither, so it yields the heading and a table holding only the header row.
            if (this.requirements == null || this.requirements.Length <= 0)
                return "";

            StringBuilder retVal = new StringBuilder();
            retVal.Append("<h4><font color=\"#003399\"><b>Software Requirements</b></font></h4>");
            retVal.Append("<table border=\"1\" cellspacing=\"0\" width=\"100%\" bordercolor=\"#999999\">");
            retVal.Append("<tr bgcolor=\"#33CCFF\">");
            retVal.Append("<td width=\"20%\"><font color=\"white\">Requirement </font></td> <td width=\"20%\"><font color=\"white\">Value</font></td> <td width=\"60%\"><font color=\"white\">Comments</font></td> </tr>");
            for (int i = 0; i < this.requirements.Length; i++)
            {
                // The first null element ends the table; entries stored after it are never shown.
                if (this.requirements[i] == null) 
                    break;

                // Each row's three cells use the same 20/20/60 widths as the header row; keep them
                // aligned.
                retVal.Append("<tr>" +
                          "  <td width=\"20%\">" + this.requirements[i].Name + "</td> <td width=\"20%\">" + this.requirements[i].Value + "</td> <td width=\"60%\">" + this.requirements[i].Comments + "</td> </tr>");
            
            }
            retVal.Append("</table> ");

            return retVal.ToString();
        }

        /// <summary>
        /// Drops the h4 heading and labels the first column "Software Requirement"; the emptiness
        /// and null rules are the same as createHtmlContent.
        /// </summary>
        public string createHtmlSoftwareRequirements()
        {
            if (this.requirements == null || this.requirements.Length <= 0)
                return "";

            StringBuilder retVal = new StringBuilder();
            retVal.Append("<table border=\"1\" cellspacing=\"0\" width=\"100%\" bordercolor=\"#999999\">");
            retVal.Append("<tr bgcolor=\"#33CCFF\">");
            retVal.Append("<td width=\"20%\"><font color=\"white\">Software Requirement </font></td> <td width=\"20%\"><font color=\"white\">Value</font></td> <td width=\"60%\"><font color=\"white\">Comments</font></td> </tr>");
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
        /// The software requirements as plain text lines.
        /// </summary>
        public override string createTextContent()
        {
            // The whole array, null slots included, goes to BuilderText.MakeRequirements, which
            // decides how nulls and the title are laid out.
            return BuilderText.MakeRequirements("Software Requirements", this.requirements);
        }

        public RequirementsSoftware()
        {
            // MaxNumberOfRequirements empty slots, all null, so renderers and
            // fillTabPageFromRequirements see no rows.
            this.requirements = new Requirement[XMLInfoPolicies.Instance.MaxNumberOfRequirements];
        }

        public void fillRequirementsFromTabPage(XMLInfoView infoView)
        {
            // With no rows no requirements are kept, so clearing the grid clears the stored ones.
            this.requirements = new Requirement[XMLInfoPolicies.Instance.MaxNumberOfRequirements];
            if (infoView.RequirementsSoftwareDataTable.Rows.Count > 0)
            {
                // Resizing to the row count means 5 grid rows give a 5-element array even when
                // MaxNumberOfRequirements is smaller; every slot is then filled by the loop below.
                Array.Resize<Requirement>(ref this.requirements, infoView.RequirementsSoftwareDataTable.Rows.Count);
                for (int i = 0; i < infoView.RequirementsSoftwareDataTable.Rows.Count; i++)
                {
                    // The first three ItemArray cells are taken by position (name, value,
                    // comments); a DBNull cell becomes "" through ToString.
                    this.requirements[i] = new Requirement(
                        infoView.RequirementsSoftwareDataTable.Rows[i].ItemArray[0].ToString(),
                        infoView.RequirementsSoftwareDataTable.Rows[i].ItemArray[1].ToString(),
                        infoView.RequirementsSoftwareDataTable.Rows[i].ItemArray[2].ToString());
                }
            }
        }

        public void fillTabPageFromRequirements(XMLInfoView infoView)
        {
            // Rows are cleared before adding, so loading twice does not duplicate the grid.
            infoView.RequirementsSoftwareDataTable.Rows.Clear();

            if (this.requirements != null && this.requirements.Length > 0)
            {
                for (int i = 0; i < this.requirements.Length; i++)
                {
                    // Stops loading at the first null element, the same rule the renderers apply.
                    if (this.requirements[i] == null)
                        return;

                    infoView.RequirementsSoftwareDataTable.Rows.Add(this.requirements[i].Name, this.requirements[i].Value, this.requirements[i].Comments);
                }
            }
        }

    }//end class RequirementsSoftware
}
