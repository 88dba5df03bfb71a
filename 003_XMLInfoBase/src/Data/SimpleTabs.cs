/*
 * Stores five free-text sections (customer support, training, documentation, third-party
 * information, legal notices) as serialized strings, copies them to and from the matching rich
 * text boxes on XMLInfoView, and renders the present ones as HTML or plain text. Unlike the other
 * data classes shown here, both copy methods tolerate absent controls: a missing box neither
 * changes the stored text nor receives it. The two renderers test for emptiness differently, so
 * the same object can list a section in its text output that its HTML output leaves out.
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
	/// The Class <c>SimpleTabs</c> holds the plain text information of the 
	/// customer support, training, documentation, third party and legal notices tabs 
	/// used by the XMLInfo database Module.
	/// </summary>
    [Serializable]
    public class SimpleTabs : Content
    {
        //this class would contain simple members that hold no subclasses for certain tabes
        [XmlElement("CustomerSupportInfo")]
        public string richTextBoxCustomerSupport;			//members that hold no subclasses for certain tabs

        /// <summary>
        /// Each XmlElement name is what appears in stored files; the field name itself never
        /// reaches the XML.
        /// </summary>
        [XmlElement("TrainingProvided")]
        public string richTextBoxTraining;                  //members that hold no subclasses for certain tabs

        [XmlElement("DocumentationProvided")]
        public string richTextBoxDocumentation;             //members that hold no subclasses for certain tabs

        [XmlElement("ThirdPartyInfo")]
        public string richTextBox3rdPartyInfo;              //members that hold no subclasses for certain tabs

        [XmlElement("LegalNotices")]
        public string richTextBoxLegalNotices;              //members that hold no subclasses for certain tabs

        /// <summary>
        /// A missing control keeps the text this object already holds.
        /// </summary>
        public void fillTabsSimpleFromTabPage(XMLInfoView infoView)
        {
            // A null control keeps the field's current value, so text loaded earlier survives a
            // save from a view that lacks that box.
            this.richTextBoxLegalNotices = infoView.richTextBoxLegalNotices != null ? infoView.richTextBoxLegalNotices.Text : this.richTextBoxLegalNotices;
            this.richTextBox3rdPartyInfo = infoView.richTextBox3rdPartyInfo != null ? infoView.richTextBox3rdPartyInfo.Text : this.richTextBox3rdPartyInfo;
            this.richTextBoxTraining = infoView.richTextBoxTraining != null ? infoView.richTextBoxTraining.Text : this.richTextBoxTraining;
            this.richTextBoxCustomerSupport = infoView.richTextBoxCustomerSupport != null ? infoView.richTextBoxCustomerSupport.Text : this.richTextBoxCustomerSupport;
            this.richTextBoxDocumentation = infoView.richTextBoxDocumentation != null ? infoView.richTextBoxDocumentation.Text : this.richTextBoxDocumentation;
        }

        public void fillTabPageFromTabsSimple(XMLInfoView infoView)
        {
            // Each box is written only if it exists; an existing box receives null when its field
            // is null.
            if (infoView.richTextBoxLegalNotices != null)
                infoView.richTextBoxLegalNotices.Text = this.richTextBoxLegalNotices;

            if (infoView.richTextBox3rdPartyInfo != null)
                infoView.richTextBox3rdPartyInfo.Text = this.richTextBox3rdPartyInfo;
 
            if (infoView.richTextBoxTraining != null)
                infoView.richTextBoxTraining.Text = this.richTextBoxTraining;

            if (infoView.richTextBoxCustomerSupport != null)
                infoView.richTextBoxCustomerSupport.Text = this.richTextBoxCustomerSupport;

            if (infoView.richTextBoxDocumentation != null)
                infoView.richTextBoxDocumentation.Text = this.richTextBoxDocumentation;
        }

        /// <summary>
        ///  Resets GUI part of this object.
        /// </summary>		      
        public void ResetGUI(XMLInfoView infoView)
        {
            // Only the boxes are blanked; the five fields keep their text until the next
            // fillTabsSimpleFromTabPage.
            infoView.richTextBoxLegalNotices.Text = null;
            infoView.richTextBox3rdPartyInfo.Text = null;
            infoView.richTextBoxTraining.Text = null;
            infoView.richTextBoxCustomerSupport.Text = null;
            if (infoView.richTextBoxDocumentation != null)
                infoView.richTextBoxDocumentation.Text = null;
        }

        public override string createHtmlContent()
        {
            StringBuilder retVal = new StringBuilder();
            // The Auxiliary Info h3 is always emitted, so an object whose sections are all empty
            // still returns that heading.
            retVal.Append("<h3><font color=\"#003399\"><b>Auxiliary Info</b></font></h3>");
            // A section is added only when its text is non-null and non-empty. The raw text
            // follows its H4 and a BR, in the order support, training, documentation, third party,
            // legal.
            if (this.richTextBoxCustomerSupport != null && this.richTextBoxCustomerSupport.Length > 0)
                retVal.Append(BuilderHtml.MakeH4("Customer Support Info") + BuilderHtml.BR + this.richTextBoxCustomerSupport);

            if (this.richTextBoxTraining != null && this.richTextBoxTraining.Length > 0)
                retVal.Append(BuilderHtml.MakeH4("TrainingP rovided") + BuilderHtml.BR + this.richTextBoxTraining);

            if (this.richTextBoxDocumentation != null && this.richTextBoxDocumentation.Length > 0)
                retVal.Append(BuilderHtml.MakeH4("Documentation Provided") + BuilderHtml.BR + this.richTextBoxDocumentation);

            if (this.richTextBox3rdPartyInfo != null && this.richTextBox3rdPartyInfo.Length > 0)
                retVal.Append(BuilderHtml.MakeH4("Third Party Information") + BuilderHtml.BR + this.richTextBox3rdPartyInfo);

            if (this.richTextBoxLegalNotices != null && this.richTextBoxLegalNotices.Length > 0)
                retVal.Append(BuilderHtml.MakeH4("Legal Notices") + BuilderHtml.BR + this.richTextBoxLegalNotices);

            return retVal.ToString();
        }

        public override string createTextContent()
        {
            StringBuilder retVal = new StringBuilder();
            // Only null is tested here, so an empty string still produces its H3 with nothing
            // after it. For example, Training = "" is left out of the HTML but listed in this
            // output, which has no overall heading.
            if (this.richTextBoxCustomerSupport != null)
                retVal.Append(BuilderText.MakeH3("Customer Support Info") + BuilderText.BR + this.richTextBoxCustomerSupport);

            if (this.richTextBoxTraining != null)
                retVal.Append(BuilderText.MakeH3("TrainingP rovided") + BuilderText.BR + this.richTextBoxTraining);

            if (this.richTextBoxDocumentation != null)
                retVal.Append(BuilderText.MakeH3("Documentation Provided") + BuilderText.BR + this.richTextBoxDocumentation);

            if (this.richTextBox3rdPartyInfo != null)
                retVal.Append(BuilderText.MakeH3("Third Party Information") + BuilderText.BR + this.richTextBox3rdPartyInfo);

            if (this.richTextBoxLegalNotices != null)
                retVal.Append(BuilderText.MakeH3("Legal Notices") + BuilderText.BR + this.richTextBoxLegalNotices);

            return retVal.ToString();
        }

    }//end class SimpleTabs
}//end namespace
