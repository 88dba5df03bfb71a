/*
 * Holds the project's identifying texts (project, module, two document names and a free
 * description), moves them between the XMLInfoView form controls and its own serialized fields,
 * and renders them as HTML or plain text. Data enters from the form through
 * fillDescriptionFromTabPage and goes back through fillTabPageFromDescription. The render methods
 * read only the fields, so they show what was last copied in or deserialized, not what is
 * currently on screen. The HTML variants differ only in whether the project name leads and at
 * which heading level.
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
	/// The Class <c>ProjectDescription</c> defines the metadata information that is 
	/// used by the XMLInfo database Module.	This information contains such items 
	/// as the name of the software module, the Project Name, the document names 
	/// and a brief description of the project.
	/// </summary>
    [Serializable]
    public class ProjectDescription : Content
    {
        /// <summary>
        /// XmlElement fixes the element name used in the stored XML, so the field can be renamed
        /// freely; changing the attribute string instead makes existing files load this value as
        /// null.
        /// </summary>
        [XmlElement("ModuleName")]
        public string textBoxModuleNameText;

        [XmlElement("ProjectName")]
        public string textBoxProjectNameText;

        [XmlElement("SysAdminDocumentName")]
        public string textBoxAdminDocNameMainText;

        [XmlElement("SpecificationDocumentName")]
        public string textBoxSpecDocNameMainText;

        [XmlElement("DescriptionOfProject")]
        public string richTextBoxDescriptionText;	//desciption of the project

        /// <summary>
        /// Builds one block: the project name as H1, the module as H2, the two document names as
        /// H4, then the description in italics below a line break inside an H4. Each label is
        /// followed by two SPACE units before its value, and a null name field concatenates as
        /// nothing, so only its label shows.
        /// </summary>
        public override string createHtmlContent()
        {
            StringBuilder retVal = new StringBuilder();
            retVal.Append(BuilderHtml.MakeH1("Project Name:" + BuilderHtml.SPACE + BuilderHtml.SPACE + this.textBoxProjectNameText));
            retVal.Append(BuilderHtml.MakeH2("Module Name:" + BuilderHtml.SPACE + BuilderHtml.SPACE + this.textBoxModuleNameText));
            retVal.Append(BuilderHtml.MakeH4("SysAdmin Document Name: " + BuilderHtml.SPACE + BuilderHtml.SPACE + this.textBoxAdminDocNameMainText));
            retVal.Append(BuilderHtml.MakeH4("Specification Document Name:" + BuilderHtml.SPACE + BuilderHtml.SPACE + this.textBoxSpecDocNameMainText));
            retVal.Append(BuilderHtml.MakeH4("Description Of Project" + BuilderHtml.BR + BuilderHtml.MakeItalic(this.richTextBoxDescriptionText)));
            return retVal.ToString();
        }

        /// <summary>
        /// The same fields as createHtmlContent, as plain text.
        /// </summary>
        public override string createTextContent()
        {
            StringBuilder retVal = new StringBuilder();
            // Unlike the HTML form, the project name is the only heading here (H2), and the
            // description gets its own H3 heading with the text as separate content.
            retVal.Append(BuilderText.MakeH2("Project Name:  " + this.textBoxProjectNameText));
            retVal.Append(BuilderText.MakeContent("Module Name:  " + this.textBoxModuleNameText));
            retVal.Append(BuilderText.MakeContent("SysAdmin Document Name:  " + this.textBoxAdminDocNameMainText));
            retVal.Append(BuilderText.MakeContent("Specification Document Name:  " + this.textBoxSpecDocNameMainText));
            retVal.Append(BuilderText.MakeH3("Description Of Project") + BuilderText.MakeContent(this.richTextBoxDescriptionText));
            return retVal.ToString();
        }

        /// <summary>
        /// Same markup as createHtmlContent minus the project-name H1, so the block starts at the
        /// module H2.
        /// </summary>
        public string createHtmlProjectDescription()
        {
            StringBuilder retVal = new StringBuilder();
            retVal.Append(BuilderHtml.MakeH2("Module Name:" + BuilderHtml.SPACE + BuilderHtml.SPACE + this.textBoxModuleNameText));
            retVal.Append(BuilderHtml.MakeH4("SysAdmin Document Name: " + BuilderHtml.SPACE + BuilderHtml.SPACE + this.textBoxAdminDocNameMainText));
            retVal.Append(BuilderHtml.MakeH4("Specification Document Name:" + BuilderHtml.SPACE + BuilderHtml.SPACE + this.textBoxSpecDocNameMainText));
            retVal.Append(BuilderHtml.MakeH4("Description Of Project" + BuilderHtml.BR + BuilderHtml.MakeItalic(this.richTextBoxDescriptionText)));
            return retVal.ToString();
        }

        /// <summary>
        /// The project name as H2, then the same output as createHtmlProjectDescription; a
        /// report's title is its H1.
        /// </summary>
        public string createHtmlProjectName()
        {
            StringBuilder retVal = new StringBuilder();
            // Only this line differs from createHtmlProjectDescription; keep the other four in
            // step with it when labels change.
            retVal.Append(BuilderHtml.MakeH2("Project Name:" + BuilderHtml.SPACE + BuilderHtml.SPACE + this.textBoxProjectNameText));
            retVal.Append(BuilderHtml.MakeH2("Module Name:" + BuilderHtml.SPACE + BuilderHtml.SPACE + this.textBoxModuleNameText));
            retVal.Append(BuilderHtml.MakeH4("SysAdmin Document Name: " + BuilderHtml.SPACE + BuilderHtml.SPACE + this.textBoxAdminDocNameMainText));
            retVal.Append(BuilderHtml.MakeH4("Specification Document Name:" + BuilderHtml.SPACE + BuilderHtml.SPACE + this.textBoxSpecDocNameMainText));
            retVal.Append(BuilderHtml.MakeH4("Description Of Project" + BuilderHtml.BR + BuilderHtml.MakeItalic(this.richTextBoxDescriptionText)));
            return retVal.ToString();
        }

        /// <summary>
        /// Built with BuilderHtml, giving markup identical, line for line, to
        /// createHtmlProjectDescription.
        /// </summary>
        public string createTextProjectDescription()
        {
            StringBuilder retVal = new StringBuilder();
            retVal.Append(BuilderHtml.MakeH2("Module Name:" + BuilderHtml.SPACE + BuilderHtml.SPACE + this.textBoxModuleNameText));
            retVal.Append(BuilderHtml.MakeH4("SysAdmin Document Name: " + BuilderHtml.SPACE + BuilderHtml.SPACE + this.textBoxAdminDocNameMainText));
            retVal.Append(BuilderHtml.MakeH4("Specification Document Name:" + BuilderHtml.SPACE + BuilderHtml.SPACE + this.textBoxSpecDocNameMainText));
            retVal.Append(BuilderHtml.MakeH4("Description Of Project" + BuilderHtml.BR + BuilderHtml.MakeItalic(this.richTextBoxDescriptionText)));
            return retVal.ToString();
        }

        /// <summary>
        /// Copies the five control texts into the fields; call it before serializing, because edits
        /// on the form do not reach the fields otherwise. Every control is dereferenced without a
        /// null check, so all five must exist on infoView.
        /// </summary>
        public void fillDescriptionFromTabPage(XMLInfoView infoView)
        {
            this.textBoxModuleNameText = infoView.textBoxModuleName.Text;
            this.textBoxProjectNameText = infoView.textBoxProjectName.Text;
            this.textBoxAdminDocNameMainText = infoView.textBoxAdminDocNameMain.Text;
            this.textBoxSpecDocNameMainText = infoView.textBoxSpecDocNameMain.Text;
            this.richTextBoxDescriptionText = infoView.richTextBoxDescription.Text;
        }

        /// <summary>
        /// Uses the same field-to-control pairing as fillDescriptionFromTabPage, so calling one
        /// after the other round-trips all five texts unchanged.
        /// </summary>
        public void fillTabPageFromDescription(XMLInfoView infoView)
        {
            infoView.textBoxModuleName.Text = this.textBoxModuleNameText;
            infoView.textBoxProjectName.Text = this.textBoxProjectNameText;
            infoView.textBoxAdminDocNameMain.Text = this.textBoxAdminDocNameMainText;
            infoView.textBoxSpecDocNameMain.Text = this.textBoxSpecDocNameMainText;
            infoView.richTextBoxDescription.Text = this.richTextBoxDescriptionText;
        }

        /// <summary>
        ///  Resets GUI part of this object.
        /// </summary>		      
        public void ResetGUI(XMLInfoView infoView)
        {
            // Only the form is cleared; the fields keep their values until the next
            // fillDescriptionFromTabPage overwrites them.
            infoView.textBoxModuleName.Text = null;
            infoView.textBoxProjectName.Text = null;
            infoView.textBoxAdminDocNameMain.Text = null;
            infoView.textBoxSpecDocNameMain.Text = null;
            infoView.richTextBoxDescription.Text = null;
        }

    }//end class ProjectDescription
}//end namespace
