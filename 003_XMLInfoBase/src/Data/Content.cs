/*
 * Turns project documentation data into HTML and plain-text fragments, and copies that data to and
 * from the controls of an XMLInfoView form. The abstract Content base holds an optional style, and
 * each subclass owns one or two public arrays that carry XML serialization attributes. The
 * constructors size these arrays from the XMLInfoPolicies.Instance limits. A null slot marks the
 * end of the used entries, so most readers stop at the first null they meet. Before saving, the
 * fill...FromTabPage methods rebuild the arrays from the GUI. After loading, the
 * fillTabPageFrom... methods rebuild the GUI from the arrays, and ResetGUI empties the controls.
 * Markup comes from string literals here and from the BuilderHtml and BuilderText helpers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Windows.Forms;
using XMLInfoBase.GUI;
using XMLInfoBase.Builders;
using XMLInfoBase.Utils;

namespace XMLInfoBase.Data
{
    /// <summary>
    /// Base for every renderable section. It keeps a style chosen at construction, and subclasses
    /// supply the HTML and text renderings. Among the shown classes only StringPair uses the style,
    /// through ApplyStyle.
    /// </summary>
    [Serializable]
    public abstract class Content
    {
        // the effect to be applied for this type of content
        private EStyle m_style;

        // return the styled content in HTML format
        public abstract string createHtmlContent();

        // return the styled content in a "Text file" format, with formatting as needed
        public abstract string createTextContent();

        /// <summary>
        /// Stores the given style. ApplyStyle later reads it to choose the HTML wrapper.
        /// </summary>
        public Content(EStyle style)
        {
            m_style = style;
        }

        /// <summary>
        /// Used implicitly by every subclass constructor that does not chain to base(style), so
        /// those objects render with StyleNone.
        /// </summary>
        public Content()
        {
            m_style = EStyle.StyleNone;
        }

        /// <summary>
        /// Wraps the given string with the BuilderHtml helper that matches m_style. For example,
        /// StyleH2 with "Setup" returns BuilderHtml.MakeH2("Setup"), while StyleNone returns
        /// "Setup" unchanged.
        /// </summary>
        public string ApplyStyle(string allContent)
        {
            switch (m_style)
            {
                case EStyle.StyleNone:
                    return allContent;                    
                case EStyle.StyleBold:
                    return BuilderHtml.MakeBold(allContent);                    
                case EStyle.StyleItalic:
                    return BuilderHtml.MakeItalic(allContent);                    
                case EStyle.StyleH1:
                    return BuilderHtml.MakeH1(allContent);                    
                case EStyle.StyleH2:
                    return BuilderHtml.MakeH2(allContent);                    
                case EStyle.StyleH3:
                    return BuilderHtml.MakeH3(allContent);                    
                case EStyle.StyleH4:
                    return BuilderHtml.MakeH4(allContent);                    
                // Reached only for an EStyle value cast from an integer outside the declared
                // members; such content passes through unstyled.
                default:
                    return allContent;                    
            }
        }

        // structure used for styles
        public enum EStyle
        {
            // no style will apply to the content
            StyleNone,
            // a bold effect will apply to the content
            StyleBold,
            // an italic effect will apply to the content
            StyleItalic,
            // "header 1" effect will apply to the content
            StyleH1,
            // "header 2" effect will apply to the content
            StyleH2,
            // "header 3" effect will apply to the content
            StyleH3,
            // "header 4" effect will apply to the content
            StyleH4
        }
    }

    /// <summary>
    /// A single name and value shown as one line. The HTML form joins the two parts with nothing
    /// between them and then applies the style. The text form puts ":    " between them, ends with
    /// BuilderText.CRLF and ignores the style.
    /// </summary>
    [Serializable]
    public class StringPair : Content
    {
        // name of the string pair
        private string m_pairName;
        // value of the string pair
        private string m_pairValue;

        // return the styled content in HTML format
        public override string createHtmlContent()
        {
            // For example, name "OS" and value "XP" give "OSXP", which is then wrapped according
            // to m_style.
            StringBuilder sb = new StringBuilder();
            sb.Append(m_pairName);
            sb.Append(m_pairValue);   
            return ApplyStyle(sb.ToString());
        }

        // return the styled content in a "Text file" format, with formatting as needed
        public override string createTextContent()
        {
            // The same pair gives "OS:    XP" followed by CRLF here, and no style is applied.
            StringBuilder sb = new StringBuilder();
            sb.Append(m_pairName);
            sb.Append(":    ");
            sb.Append(m_pairValue);
            sb.Append(BuilderText.CRLF);
            return sb.ToString();
        }

        // Constructor
        public StringPair(string name, string value) 
        {
            // This constructor chains implicitly to Content(), so the pair gets StyleNone.
            m_pairName = name;
            m_pairValue = value;
        }

        // Constructor
        public StringPair(string name, string value, EStyle style)
            : base(style)
        {
            m_pairName = name;
            m_pairValue = value;
        }
    }

    /// <summary>
    /// An ordered list of configuration steps, each a NameValue. Its GUI side is the child nodes of
    /// the first root node of treeViewConfiguration.
    /// </summary>
    [Serializable]
    public class ConfigurationSteps : Content
    {
        /// <summary>
        /// With XmlElement on an array, each step is written as a repeated ConfigurationStep
        /// element and no wrapping array element is added.
        /// </summary>
        [XmlElement("ConfigurationStep")]
        public NameValue[] configSteps;

        // return the styled content in HTML format
        public override string createHtmlContent()
        {
            // A null or zero-length array produces no heading and no table. A pre-sized array
            // holding only nulls passes this check and yields a table with just its header row.
            if ((configSteps == null) || (configSteps.Length <= 0))
            {
                return "";
            }

            StringBuilder sb = new StringBuilder();
            // The table has three columns: the step number, the step name and the step value
            // ("What To Do").
            sb.Append("<h3><font color=\"#003399\"><b>Configuration</b></font></h3>");
            sb.Append("<table border=\"1\" cellspacing=\"0\" width=\"100%\" bordercolor=\"#999999\">");   	
            sb.Append("<tr bgcolor=\"#33CCFF\">" +
                      "      <td width=\"4%\">&nbsp;</td>");
            sb.Append("<td width=\"36%\" align=\"left\" valign=\"top\"><font color=\"white\">Configuration Step </font></td>" +
                      " <td width=\"59%\" align=\"left\" valign=\"top\"><font color=\"white\">What To Do</font></td>" +
                      " </tr>");
            
            // Rows are numbered i + 1 from the array position. For example, [A, B, null, C]
            // renders rows 1 and 2 only, because the loop breaks at the first null.
            for (int i = 0; i < configSteps.Length; i++)
            {
                if (configSteps[i] == null)
                {
                    break;
                }
                // note: nameValues.Items are already sorted by "i"
                sb.Append("<tr>  " +
                          "<td width=\"4%\" align=\"left\" valign=\"top\">" + (i + 1).ToString() +
                          "</td>" +
                          "<td width=\"36%\" align=\"left\" valign=\"top\">" + configSteps[i].Name + "</td>" +
                          " <td width=\"59%\" align=\"left\" valign=\"top\">" + configSteps[i].Value + "</td>" +
                          " </tr>");                
            }
            sb.Append("</table>");
            return sb.ToString();
        }

        // return the styled content in a "Text file" format, with formatting as needed
        public override string createTextContent()
        {
            // Plain-text rendering is left entirely to BuilderText.MakeSteps under the title
            // "Configuration".
            return BuilderText.MakeSteps("Configuration", configSteps);
        }

        // return only the "Configuration Steps" styled content in HTML format
        public String createHtmlConfigurationSteps()
        {
            // Builds the same table as createHtmlContent but without the h3 heading, for callers
            // that supply their own title.
            if ((configSteps == null) || (configSteps.Length <= 0))
            {
                return "";
            }

            StringBuilder sb = new StringBuilder();            
            sb.Append("<table border=\"1\" cellspacing=\"0\" width=\"100%\" bordercolor=\"#999999\">");
            sb.Append("<tr bgcolor=\"#33CCFF\">" +
                      "      <td width=\"4%\">&nbsp;</td>");
            sb.Append("<td width=\"36%\" align=\"left\" valign=\"top\"><font color=\"white\">Configuration Step </font></td>" +
                      " <td width=\"59%\" align=\"left\" valign=\"top\"><font color=\"white\">What To Do</font></td>" +
                      " </tr>");
            for (int i = 0; i < configSteps.Length; i++)
            {
                if (configSteps[i] == null)
                {
                    break;
                }
                // note: configSteps are already sorted by "i"
                sb.Append("<tr>  " +
                          "<td width=\"4%\" align=\"left\" valign=\"top\">" + (i + 1).ToString() +
                          "</td>" +
                          "<td width=\"36%\" align=\"left\" valign=\"top\">" + configSteps[i].Name + "</td>" +
                          " <td width=\"59%\" align=\"left\" valign=\"top\">" + configSteps[i].Value + "</td>" +
                          " </tr>"); 
            }
            sb.Append("</table>");
            return sb.ToString();
        }

        // return only the "Configuration Steps" styled content in a "Text file" format, with formatting as needed
        public String createTextConfigurationSteps()
        {
            // Despite its name, this builds HTML: the same header row and step rows as
            // createHtmlConfigurationSteps, with the same empty-array rule.
            if ((configSteps == null) || (configSteps.Length <= 0))
            {
                return "";
            }

            StringBuilder sb = new StringBuilder();
            sb.Append("<tr bgcolor=\"#33CCFF\">" +
                      "      <td width=\"4%\">&nbsp;</td>");
            sb.Append("<td width=\"36%\" align=\"left\" valign=\"top\"><font color=\"white\">Configuration Step </font></td>" +
                      " <td width=\"59%\" align=\"left\" valign=\"top\"><font color=\"white\">What To Do</font></td>" +
                      " </tr>");
            for (int i = 0; i < configSteps.Length; i++)
            {
                if (configSteps[i] == null)
                {
                    break;
                }
                // note: configSteps[] are already sorted by "i"
                sb.Append("<tr>  " +
                          "<td width=\"4%\" align=\"left\" valign=\"top\">" + (i + 1).ToString() +
                          "</td>" +
                          "<td width=\"36%\" align=\"left\" valign=\"top\">" + configSteps[i].Name + "</td>" +
                          " <td width=\"59%\" align=\"left\" valign=\"top\">" + configSteps[i].Value + "</td>" +
                          " </tr>"); 
            }
            sb.Append("</table>");
            return sb.ToString();
        }

        /// <summary>
        /// All slots start null, so a new object renders as an empty table until
        /// fillConfigurationFromTabPage or deserialization fills it.
        /// </summary>
        public ConfigurationSteps()
        {
            configSteps = new NameValue[XMLInfoPolicies.Instance.MaxConfigurationItems];
        }

        // fill the configuration from the GUI info
        public void fillConfigurationFromTabPage(XMLInfoView infoView)
        {
            // re-initialize the configuration items
            configSteps = new NameValue[XMLInfoPolicies.Instance.MaxConfigurationItems];
            // Slots past the tree's child count stay null and mark the end of the list.

            for (int i = 0; i < infoView.treeViewConfiguration.Nodes[0].Nodes.Count; i++)
            {
                // The node Text becomes Name and the Tag becomes Value. The Tag must be a string
                // or null, or the cast throws. If the tree has more children than
                // MaxConfigurationItems, this index throws IndexOutOfRangeException.
                configSteps[i] = new NameValue(infoView.treeViewConfiguration.Nodes[0].Nodes[i].Text,
                                          (string)infoView.treeViewConfiguration.Nodes[0].Nodes[i].Tag);
            }
        }

        /// <summary>
        /// Rebuilds the child nodes of the root node from the array, in order, stopping at the
        /// first null. The root stays selected only when the array is non-null and non-empty.
        /// </summary>
        public void fillTabPageFromConfiguration(XMLInfoView infoView)
        {            
            // clean the tree view first
            infoView.treeViewConfiguration.Nodes[0].Nodes.Clear();
            if ((configSteps != null) && (configSteps.Length > 0))
            {
                for (int i = 0; i < configSteps.Length; i++)
                {
                    if (configSteps[i] == null)
                    {
                        break;
                    }
                    // The Value goes into Tag so that fillConfigurationFromTabPage can read it
                    // back and the round trip keeps both fields.
                    TreeNode newNode = new TreeNode(configSteps[i].Name);
                    // These are indices into the tree view's image list, one for the normal state
                    // and one for the selected state; the Installation tree uses the same values.
                    newNode.ImageIndex = 2;
                    newNode.SelectedImageIndex = 3;
                    newNode.Tag = configSteps[i].Value;
                    infoView.treeViewConfiguration.Nodes[0].Nodes.Add(newNode);
                }    
                infoView.treeViewConfiguration.SelectedNode = infoView.treeViewConfiguration.Nodes[0];            
            }
        }
        /// <summary>
        /// Removes every step node but keeps the root node, which must exist at Nodes[0], and then
        /// selects it.
        /// </summary>
        public void ResetGUI( XMLInfoView infoView )
        {
            infoView.treeViewConfiguration.Nodes[0].Nodes.Clear();
            infoView.treeViewConfiguration.SelectedNode = infoView.treeViewConfiguration.Nodes[0];

        }
    }

    /// <summary>
    /// Two ordered step lists, prerequisites and module installation. Their GUI side is the
    /// children of the two nodes under the treeViewSetup root whose Name is "Prerequisites" or
    /// "Installation".
    /// </summary>
    [Serializable]
    public class Installation : Content
    {
        /// <summary>
        /// Each array is written as repeated elements with no wrapper. Both arrays start pre-sized
        /// to MaxSetupPresetupItems with null slots.
        /// </summary>
        [XmlElement("InstallationStep")]
        public NameValue[] installationSteps;
        
        [XmlElement("PrerequisiteStep")]
       public NameValue[] prerequisiteSteps;

        // return the styled content in HTML format
        public override string createHtmlContent()
        {
            // After XML deserialization of an empty element a step array can be null: its section
            // then has no step rows.
            StringBuilder sb = new StringBuilder();            
            // Both sections, with their headings and header rows, are always emitted, even when a
            // step array is null or holds only nulls.
            sb.Append("<h3><font color=\"#003399\"><b>Installation</b></font></h3>");

            sb.Append("<h4><font color=\"#000000\"><b>Prerequisites</b></font></h4>");   
            sb.Append("<table border=\"1\" cellspacing=\"0\" width=\"100%\" bordercolor=\"#999999\">");   	
            sb.Append("<tr bgcolor=\"#33CCFF\">" +
                      "      <td width=\"4%\">&nbsp;</td>");
            sb.Append("<td width=\"36%\" align=\"left\" valign=\"top\"><font color=\"white\">Prerequisite Step </font></td>" +
                      " <td width=\"59%\" align=\"left\" valign=\"top\"><font color=\"white\">How To Do It</font></td>" +
                      " </tr>");
            
            // Testing for null in the loop condition skips a null array entirely, and the break
            // stops at the first null entry.
            for (int i = 0; prerequisiteSteps != null && i < prerequisiteSteps.Length; i++)
            {
                if (prerequisiteSteps[i] == null)
                {
                    break;
                }
                // note: nameValues.Items are already sorted by "i"
                sb.Append("<tr>  " +
                          "<td width=\"4%\" align=\"left\" valign=\"top\">" + (i + 1).ToString() +
                          "</td>" + 
                          "<td width=\"36%\" align=\"left\" valign=\"top\">" + prerequisiteSteps[i].Name + "</td>" + 
                          " <td width=\"59%\" align=\"left\" valign=\"top\">" + prerequisiteSteps[i].Value + "</td>" + 
                          " </tr>");                
            }
            // The line break after the first table separates it from the Module Installation
            // section.
            sb.Append("</table></BR>");

            sb.Append("<h4><font color=\"#000000\"><b>Module Installation</b></font></h4>");
            sb.Append("<table border=\"1\" cellspacing=\"0\" width=\"100%\" bordercolor=\"#999999\">");   	
            sb.Append("<tr bgcolor=\"#33CCFF\">" +
                      "      <td width=\"4%\">&nbsp;</td>");
            sb.Append("<td width=\"36%\" align=\"left\" valign=\"top\"><font color=\"white\">Installation Step </font></td>" +
                      " <td width=\"59%\" align=\"left\" valign=\"top\"><font color=\"white\">How To Do It </font></td>" +
                      " </tr>");

            for (int i = 0; installationSteps != null && i < installationSteps.Length; i++)
            {
                if (installationSteps[i] == null)
                {
                    break;
                }
                // note: nameValues.Items are already sorted by "i"
                sb.Append("<tr>  " +
                          "<td width=\"4%\" align=\"left\" valign=\"top\">" + (i + 1).ToString() +
                          "</td>" +
                          "<td width=\"36%\" align=\"left\" valign=\"top\">" + installationSteps[i].Name + "</td>" +
                          " <td width=\"59%\" align=\"left\" valign=\"top\">" + installationSteps[i].Value + "</td>" +
                          " </tr>");
            }
            sb.Append("</table>");
            return sb.ToString();
        }

        // return the styled content in a "Text file" format, with formatting as needed
        public override string createTextContent()
        {
            // Prerequisites come first, then installation steps, each rendered by
            // BuilderText.MakeSteps under its own title.
            return BuilderText.MakeSteps("Installation Prerequisites", prerequisiteSteps)
                 + BuilderText.MakeSteps("Module Installation", installationSteps);
        }

        /// <summary>
        /// Like createHtmlContent but without the h3 Installation heading. Each section is emitted
        /// only when its array is non-null, so a null array drops its heading and table entirely.
        /// </summary>
        public String createHtmlInstallation()
        {
            StringBuilder sb = new StringBuilder();
            
            // Create the prerequisites section, if there is any
            if (prerequisiteSteps != null)
            {
                sb.Append("<h4><font color=\"#000000\"><b>Prerequisites</b></font></h4>");
                sb.Append("<table border=\"1\" cellspacing=\"0\" width=\"100%\" bordercolor=\"#999999\">");
                sb.Append("<tr bgcolor=\"#33CCFF\">" +
                          "      <td width=\"4%\">&nbsp;</td>");
                sb.Append("<td width=\"36%\" align=\"left\" valign=\"top\"><font color=\"white\">Prerequisite Step </font></td>" +
                          " <td width=\"59%\" align=\"left\" valign=\"top\"><font color=\"white\">How To Do It</font></td>" +
                          " </tr>");

                for (int i = 0; i < prerequisiteSteps.Length; i++)
                {
                    if (prerequisiteSteps[i] == null)
                    {
                        break;
                    }
                    // note: prerequisiteSteps are already sorted by "i"
                    sb.Append("<tr>  " +
                              "<td width=\"4%\" align=\"left\" valign=\"top\">" + (i + 1).ToString() +
                              "</td>" +
                              "<td width=\"36%\" align=\"left\" valign=\"top\">" + prerequisiteSteps[i].Name + "</td>" +
                              " <td width=\"59%\" align=\"left\" valign=\"top\">" + prerequisiteSteps[i].Value + "</td>" +
                              " </tr>"); 
                }
                sb.Append("</table></BR>");
            }

            // Create the installation steps section, if there is any
            if (installationSteps != null)
            {
                sb.Append("<h4><font color=\"#000000\"><b>Module Installation</b></font></h4>");
                sb.Append("<table border=\"1\" cellspacing=\"0\" width=\"100%\" bordercolor=\"#999999\">");
                sb.Append("<tr bgcolor=\"#33CCFF\">" +
                          "      <td width=\"4%\">&nbsp;</td>");
                sb.Append("<td width=\"36%\" align=\"left\" valign=\"top\"><font color=\"white\">Installation Step </font></td>" +
                          " <td width=\"59%\" align=\"left\" valign=\"top\"><font color=\"white\">How To Do It </font></td>" +
                          " </tr>");

                for (int i = 0; i < installationSteps.Length; i++)
                {
                    if (installationSteps[i] == null)
                    {
                        break;
                    }
                    // note: installationSteps are already sorted by "i"
                    sb.Append("<tr>  " +
                              "<td width=\"4%\" align=\"left\" valign=\"top\">" + (i + 1).ToString() +
                              "</td>" +
                              "<td width=\"36%\" align=\"left\" valign=\"top\">" + installationSteps[i].Name + "</td>" +
                              " <td width=\"59%\" align=\"left\" valign=\"top\">" + installationSteps[i].Value + "</td>" +
                              " </tr>"); 
                }
                sb.Append("</table>");                
            }
            return sb.ToString();            
        }

        /// <summary>
        /// This also emits HTML, just like createHtmlInstallation; a null step array gives its
        /// section with no step rows.
        /// </summary>
        public String createTextInstallation()
        {
            // The output is identical to createHtmlContent without its leading h3 Installation
            // heading.
            StringBuilder sb = new StringBuilder();

            // Create the prerequisites section
            sb.Append("<h4><font color=\"#000000\"><b>Prerequisites</b></font></h4>");
            sb.Append("<table border=\"1\" cellspacing=\"0\" width=\"100%\" bordercolor=\"#999999\">");
            sb.Append("<tr bgcolor=\"#33CCFF\">" +
                      "      <td width=\"4%\">&nbsp;</td>");
            sb.Append("<td width=\"36%\" align=\"left\" valign=\"top\"><font color=\"white\">Prerequisite Step </font></td>" +
                      " <td width=\"59%\" align=\"left\" valign=\"top\"><font color=\"white\">How To Do It</font></td>" +
                      " </tr>");

            for (int i = 0; prerequisiteSteps != null && i < prerequisiteSteps.Length; i++)
            {
                if (prerequisiteSteps[i] == null)
                {
                    break;
                }
                // note: prerequisiteSteps are already sorted by "i"
                sb.Append("<tr>  " +
                          "<td width=\"4%\" align=\"left\" valign=\"top\">" + (i + 1).ToString() +
                          "</td>" +
                          "<td width=\"36%\" align=\"left\" valign=\"top\">" + prerequisiteSteps[i].Name + "</td>" +
                          " <td width=\"59%\" align=\"left\" valign=\"top\">" + prerequisiteSteps[i].Value + "</td>" +
                          " </tr>");
            }
            sb.Append("</table></BR>");

            // Create the installation steps section
            sb.Append("<h4><font color=\"#000000\"><b>Module Installation</b></font></h4>");
            sb.Append("<table border=\"1\" cellspacing=\"0\" width=\"100%\" bordercolor=\"#999999\">");
            sb.Append("<tr bgcolor=\"#33CCFF\">" +
                      "      <td width=\"4%\">&nbsp;</td>");
            sb.Append("<td width=\"36%\" align=\"left\" valign=\"top\"><font color=\"white\">Installation Step </font></td>" +
                      " <td width=\"59%\" align=\"left\" valign=\"top\"><font color=\"white\">How To Do It </font></td>" +
                      " </tr>");

            for (int i = 0; installationSteps != null && i < installationSteps.Length; i++)
            {
                if (installationSteps[i] == null)
                {
                    break;
                }
                // note: installationSteps are already sorted by "i"
                sb.Append("<tr>  " +
                          "<td width=\"4%\" align=\"left\" valign=\"top\">" + (i + 1).ToString() +
                          "</td>" +
                          "<td width=\"36%\" align=\"left\" valign=\"top\">" + installationSteps[i].Name + "</td>" +
                          " <td width=\"59%\" align=\"left\" valign=\"top\">" + installationSteps[i].Value + "</td>" +
                          " </tr>"); 
            }
            sb.Append("</table>");
            return sb.ToString();  
        }
        
        // fill the installation steps from the GUI info
        public void fillInstallationFromTabPage(XMLInfoView infoView)
        {            
            // re-initialize the installation steps
            installationSteps = new NameValue[XMLInfoPolicies.Instance.MaxSetupPresetupItems];
            // Both lists share the limit MaxSetupPresetupItems. A section with more child nodes
            // than that makes the j index throw IndexOutOfRangeException.
            prerequisiteSteps = new NameValue[XMLInfoPolicies.Instance.MaxSetupPresetupItems];

            // Section nodes are matched by TreeNode.Name, not by their displayed Text. Children
            // with any other Name are ignored.
            for (int i = 0; i < infoView.treeViewSetup.Nodes[0].Nodes.Count; i++)
            {
                TreeNode setupNode = infoView.treeViewSetup.Nodes[0].Nodes[i];

                // If two sections share this Name, the later one overwrites the earlier one's
                // entries at the same positions.
                if (setupNode.Name == "Prerequisites")
                {
                    for (int j = 0; j < setupNode.Nodes.Count; j++)
                    {
                        // The Text becomes Name and the Tag becomes Value. A Tag that is not a
                        // string or null makes the cast throw.
                        prerequisiteSteps[j] = new NameValue(setupNode.Nodes[j].Text, (string)setupNode.Nodes[j].Tag);
                    }
                }
                else if (setupNode.Name == "Installation")
                {
                    for (int j = 0; j < setupNode.Nodes.Count; j++)
                    {
                        installationSteps[j] = new NameValue(setupNode.Nodes[j].Text, (string)setupNode.Nodes[j].Tag);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the fill methods, this clears the first two children of the setup root by
        /// position rather than by Name, so the root must have at least two children.
        /// </summary>
        public void ResetGUI(XMLInfoView infoView)
        {
            infoView.treeViewSetup.Nodes[0].Nodes[0].Nodes.Clear();
            infoView.treeViewSetup.Nodes[0].Nodes[1].Nodes.Clear();
            infoView.treeViewSetup.SelectedNode = infoView.treeViewSetup.Nodes[0];
        }

        /// <summary>
        /// Unlike the other loaders here, this one skips null entries instead of stopping at them.
        /// For example, [A, null, B] shows nodes A and B, and a later save stores them as [A, B,
        /// null, ...].
        /// </summary>
        public void fillTabPageFromInstallation(XMLInfoView infoView)
        {
            // clean the tree view first
            for (int i = 0; i < infoView.treeViewSetup.Nodes[0].Nodes.Count; i++)
            {
                TreeNode setupNode = infoView.treeViewSetup.Nodes[0].Nodes[i];

                if (setupNode.Name == "Prerequisites")
                {
                    setupNode.Nodes.Clear();
                    if ((prerequisiteSteps != null) && (prerequisiteSteps.Length > 0))
                    {
                        for (int j = 0; j < prerequisiteSteps.Length; j++)
                        {
                            NameValue nameValue = prerequisiteSteps[j];
                            if (nameValue != null)
                            {
                                TreeNode newNode = new TreeNode(nameValue.Name);
                                newNode.Text = nameValue.Name;
                                // The Value is kept in Tag so that fillInstallationFromTabPage can
                                // restore it.
                                newNode.Tag = nameValue.Value;
                                newNode.ImageIndex = 2;
                                newNode.SelectedImageIndex = 3;
                                setupNode.Nodes.Add(newNode);
                            }
                        }
                    }
                }
                else if (setupNode.Name == "Installation")
                {
                    setupNode.Nodes.Clear();
                    if ((installationSteps != null) && (installationSteps.Length > 0))
                    {
                        for (int j = 0; j < installationSteps.Length; j++)
                        {
                            NameValue nameValue = installationSteps[j];
                            if (nameValue != null)
                            {
                                TreeNode newNode = new TreeNode(installationSteps[j].Name);
                                newNode.Text = nameValue.Name;
                                newNode.Tag = nameValue.Value;
                                newNode.ImageIndex = 2;
                                newNode.SelectedImageIndex = 3;
                                setupNode.Nodes.Add(newNode);
                            }
                        }
                    }
                }
                // This runs once per section node. If the setup root has no children, the current
                // selection is left unchanged.
                infoView.treeViewSetup.SelectedNode = infoView.treeViewSetup.Nodes[0];
            }
        }

        public Installation()
        {            
            // Pre-sizing with nulls means a new object renders both sections with header rows
            // only.
            installationSteps = new NameValue[XMLInfoPolicies.Instance.MaxSetupPresetupItems];
            prerequisiteSteps = new NameValue[XMLInfoPolicies.Instance.MaxSetupPresetupItems];
        }
    }

    /// <summary>
    /// A list of delivered files, each with its full path, last modification time and size. Its GUI
    /// side is listViewDeliverables.
    /// </summary>
    [Serializable]
    public class Deliverables : Content
    {
        /// <summary>
        /// Each DeliverableInfo is written as a repeated element named Deliverables, directly
        /// inside the object's element.
        /// </summary>
        [XmlElement("Deliverables")]
        public DeliverableInfo[] deliverables;

        // return the styled content in HTML format
        public override string createHtmlContent()
        {
            StringBuilder sb = new StringBuilder();
           
            // deliverables is null after deserializing a document with no Deliverables elements.
            if ((deliverables == null) || (deliverables.Length <= 0))
            {
                return "";
            }

            // An empty paragraph adds vertical space before the heading.
            sb.Append("<p>&nbsp;</p> ");	
            sb.Append("<h3><font color=\"#003399\"><b>Deliverables</b></font></h3> ");            
            sb.Append("<table border=\"1\" width=\"100%\"> ");            
            sb.Append("    <tr bgcolor=\"#33ccff\">");
            sb.Append("        <td width=\"72%\">Full File&nbsp;Path</td> ");
            sb.Append("        <td width=\"20%\">Last Modification Time</td> ");
            sb.Append("        <td width=\"8%\">Size</td> ");
            sb.Append("    </tr> ");
            // Rows follow array order and stop at the first null slot.
            for (int i = 0; i < deliverables.Length; i++)
            {
                DeliverableInfo info = deliverables[i];
                if (info == null)
                {                    break;                    
                }                
                sb.Append("    <tr> ");                
                // Only FullFileName is shown here. DeliverableName is kept only as the list view
                // item's Name.
                sb.Append("        <td width=\"72%\">" + info.FullFileName + "</td> ");                
                // This uses the default DateTime.ToString for the current culture, including the
                // time of day, as the list view does.
                sb.Append("        <td width=\"20%\">" + info.LastModificationDate + "</td> ");
                // FileSize is inserted through its string conversion, with no unit added.
                sb.Append("        <td width=\"8%\">" + info.FileSize + "</td> ");
                sb.Append("    </tr> ");
            }
            sb.Append("</table> ");                        

            return sb.ToString();
        }

        public String createHtmlDeliverables()
        {
            StringBuilder sb = new StringBuilder();

            // As in createHtmlContent, a null array gives no section. A pre-sized array that holds
            // only nulls still passes this check and yields a table with only the header row.
            if ((deliverables == null) || (deliverables.Length <= 0))
            {
                return "";
            }

            // Same table as createHtmlContent without the spacer paragraph and h3 heading.
            sb.Append("<table border=\"1\" width=\"100%\"> ");
            sb.Append("    <tr bgcolor=\"#33ccff\">");
            sb.Append("        <td width=\"72%\">Full File&nbsp;Path</td> ");
            sb.Append("        <td width=\"20%\">Last Modification Time</td> ");
            sb.Append("        <td width=\"8%\">Size</td> ");
            sb.Append("    </tr> ");
            for (int i = 0; i < deliverables.Length; i++)
            {
                DeliverableInfo info = deliverables[i];
                if (info == null)
                {
                    break;
                }
                sb.Append("    <tr> ");
                sb.Append("        <td width=\"72%\">" + info.FullFileName + "</td> ");
                sb.Append("        <td width=\"20%\">" + info.LastModificationDate + "</td> ");
                sb.Append("        <td width=\"8%\">" + info.FileSize + "</td> ");
                sb.Append("    </tr> ");
            }
            sb.Append("</table> ");

            return sb.ToString();
        }

        // return the styled content in a "Text file" format, with formatting as needed
        public override string createTextContent()
        {
            // Here an all-null pre-sized array returns "" because the first slot is checked too.
            // The HTML methods instead give a table with a header row only.
            if ((deliverables == null) || (deliverables.Length <= 0) || (deliverables[0] == null))
            {
                return "";
            }

            StringBuilder sb = new StringBuilder(BuilderText.MakeH3("Deliverables"));
            // The null test in the loop condition ends the listing at the first empty slot.
            for (int i = 0; i < deliverables.Length && deliverables[i] != null; i++)
            {
                // Each file becomes one BuilderText.MakeContent line, with its path, modification
                // time and size separated by four spaces.
                sb.Append(BuilderText.MakeContent(deliverables[i].FullFileName + "    "
                    + deliverables[i].LastModificationDate + "    " + deliverables[i].FileSize));
            }
            return sb.ToString();
        }

        public String createTextDeliverables()
        {
            StringBuilder sb = new StringBuilder();           
            
            return sb.ToString();            
        }

        public Deliverables()
        {
            // The array is sized to MaxNumberOfDeliverables, with all slots null until filled.
            deliverables = new DeliverableInfo[XMLInfoPolicies.Instance.MaxNumberOfDeliverables];
        }

        /// <summary>
        /// Rebuilds the array from the list view rows in display order. A row count above
        /// MaxNumberOfDeliverables makes the index throw.
        /// </summary>
        public void fillDeliverablesFromTabPage(XMLInfoView infoView)
        {
            deliverables = new DeliverableInfo[XMLInfoPolicies.Instance.MaxNumberOfDeliverables];

            for (int i = 0; i < infoView.listViewDeliverables.Items.Count; i++)
            {
                if (infoView.listViewDeliverables.Items[i] == null)
                {
                    // we've reached the last item in the list
                    return;
                }

                // The item Name, the first column (SubItems[0] is the item's own text), the second
                // column parsed by DateTime.Parse under the current culture, and the third column
                // as a string are passed in that order. A second column that cannot be parsed
                // throws FormatException.
                deliverables[i] = new DeliverableInfo( infoView.listViewDeliverables.Items[i].Name,
                                                       infoView.listViewDeliverables.Items[i].SubItems[0].Text,
                                                       DateTime.Parse(infoView.listViewDeliverables.Items[i].SubItems[1].Text),
                                                       (infoView.listViewDeliverables.Items[i].SubItems[2].Text));
            }
        }

        public void ResetGUI( XMLInfoView infoView)
        {
            // Removes every item. The array is untouched until the next fill from the tab page.
            infoView.listViewDeliverables.Items.Clear();
        }

        /// <summary>
        /// Adds one list item per entry until the first null. The columns are path, modification
        /// time and size, matching the SubItems order that fillDeliverablesFromTabPage reads.
        /// </summary>
        public void fillTabPageFromDeliverables(XMLInfoView infoView)
        {
            // clean the listview first
            infoView.listViewDeliverables.Items.Clear();
            List<string> colstrings = new List<string>();
            
            if ((deliverables != null) && (deliverables.Length > 0))
            {
                for (int i = 0; i < deliverables.Length; i++)
                {
                    if (deliverables[i] == null)
                    {
                        // we've reached the last member
                        return;
                    }

                    // The list is reused for every row. ToArray creates a new array for each
                    // ListViewItem, so clearing the list does not change earlier rows.
                    colstrings.Clear();
                    colstrings.Add(deliverables[i].FullFileName);
                    // Date and time are shown, so fillDeliverablesFromTabPage reads both back.
                    colstrings.Add(deliverables[i].LastModificationDate.ToString());
                    colstrings.Add(deliverables[i].FileSize.ToString());

                    // With the string[] constructor the first string becomes the item text and the
                    // rest become sub-items, which places the path at SubItems[0].
                    ListViewItem newItem = new ListViewItem(colstrings.ToArray());
                    // DeliverableName is kept in the item Name, which is not a visible column, so
                    // the save path can read it back.
                    newItem.Name = deliverables[i].DeliverableName;
                    infoView.listViewDeliverables.Items.Add(newItem);
                }
            }
        }
    }

    /// <summary>
    /// A list of hardware requirements, each holding a name, a value and comments. Its GUI side is
    /// the rows of RequirementsHardwareDataTable.
    /// </summary>
    [Serializable]
    public class RequirementsHardware : Content
    {
        /// <summary>
        /// Each Requirement is written as a repeated HardwareRequirement element with no wrapper.
        /// </summary>
        [XmlElement("HardwareRequirement")]
        public Requirement[] requirements;

        public void ResetGUI(XMLInfoView infoView)
        {
            // Removes every table row. The columns themselves stay defined.
            infoView.RequirementsHardwareDataTable.Rows.Clear();
        }

        // return the styled content in HTML format
        public override string createHtmlContent()
        {
            // A null or zero-length array gives "". Otherwise the h4 heading and a three-column
            // table with 20/20/60 percent widths follow.
            if ((requirements == null) || (requirements.Length <= 0))
            {
                return "";
            }

            StringBuilder sb = new StringBuilder();
            sb.Append("<h4><font color=\"#003399\"><b>Hardware Requirements</b></font></h4>");
            sb.Append("<table border=\"1\" cellspacing=\"0\" width=\"100%\" bordercolor=\"#999999\">");
            sb.Append("<tr bgcolor=\"#33CCFF\">");
            sb.Append("<td width=\"20%\"><font color=\"white\">Requirement </font></td> <td width=\"20%\"><font color=\"white\">Value</font></td> <td width=\"60%\"><font color=\"white\">Comments</font></td> </tr>");
            
            // Rows follow array order and stop at the first null. Saved arrays usually have no
            // null padding, because fillRequirementsFromTabPage resizes them.
            for (int i = 0; i < requirements.Length; i++)
            {
                if (requirements[i] == null)
                {
                    break;
                }
                // note: requirements[] items are already sorted by "i"
                sb.Append("<tr>  <td width=\"20%\">" + requirements[i].Name + "</td> <td width=\"20%\">" + requirements[i].Value + "</td> <td width=\"60%\">" + requirements[i].Comments + "</td> </tr>");
            }
            sb.Append("</table> ");
            return sb.ToString();
        }

        public string createHtmlHardwareRequirements()
        {
            // Same table without the heading. Its first column header reads "Hardware Requirement"
            // instead of "Requirement".
            if ((requirements == null) || (requirements.Length <= 0))
            {
                return "";
            }

            StringBuilder sb = new StringBuilder();
            
            sb.Append("<table border=\"1\" cellspacing=\"0\" width=\"100%\" bordercolor=\"#999999\">");
            sb.Append("<tr bgcolor=\"#33CCFF\">");
            sb.Append("<td width=\"20%\"><font color=\"white\">Hardware Requirement </font></td> <td width=\"20%\"><font color=\"white\">Value</font></td> <td width=\"60%\"><font color=\"white\">Comments</font></td> </tr>");

            for (int i = 0; i < requirements.Length; i++)
            {
                if (requirements[i] == null)
                {
                    break;
                }
                // note: requirements[] items are already sorted by "i"
                sb.Append("<tr>  <td width=\"20%\">" + requirements[i].Name + "</td> <td width=\"20%\">" + requirements[i].Value + "</td> <td width=\"60%\">" + requirements[i].Comments + "</td> </tr>");
            }
            sb.Append("</table> ");
            return sb.ToString();
        }

        // return the styled content in a "Text file" format, with formatting as needed
        public override string createTextContent()
        {
            // Plain-text rendering is delegated to BuilderText.MakeRequirements under the title
            // "Hardware Requirements".
            return BuilderText.MakeRequirements("Hardware Requirements", requirements);
        }

        public RequirementsHardware()
        {
            // The array is sized to MaxNumberOfRequirements, with all slots null until filled.
            requirements = new Requirement[XMLInfoPolicies.Instance.MaxNumberOfRequirements];
        }

         public void fillRequirementsFromTabPage(XMLInfoView infoView)
         {
             // An empty table leaves no requirements, so rows the user deleted are not saved.
             requirements = new Requirement[XMLInfoPolicies.Instance.MaxNumberOfRequirements];
             // With zero rows the freshly allocated, all-null array of MaxNumberOfRequirements
             // slots is kept.
             if (infoView.RequirementsHardwareDataTable.Rows.Count > 0)
             {
                 // The array is resized to exactly the row count, so there is no null padding and
                 // no upper limit here. For example, 3 rows give an array of length 3 even if the
                 // policy maximum is larger or smaller.
                 Array.Resize(ref requirements, infoView.RequirementsHardwareDataTable.Rows.Count);

                 for (int i = 0; i < infoView.RequirementsHardwareDataTable.Rows.Count; i++)
                 {
                     // Columns 0, 1 and 2 of each row become Name, Value and Comments, each
                     // converted with ToString.
                     requirements[i] = new Requirement(infoView.RequirementsHardwareDataTable.Rows[i].ItemArray[0].ToString(),
                                                       infoView.RequirementsHardwareDataTable.Rows[i].ItemArray[1].ToString(),
                                                       infoView.RequirementsHardwareDataTable.Rows[i].ItemArray[2].ToString());
                 }
             }
         }

         /// <summary>
         /// Replaces all table rows with one row per requirement, stopping at the first null entry.
         /// </summary>
         public void fillTabPageFromRequirements(XMLInfoView infoView)
         {
             // clean the table first
             infoView.RequirementsHardwareDataTable.Rows.Clear();

             if ((requirements != null) && (requirements.Length > 0))
             {
                 for (int i = 0; i < requirements.Length; i++)
                 {
                     if (requirements[i] == null)
                     {
                         // we've reached the last member
                         return;
                     }
                     // The values are given in column order (Name, Value, Comments), which is the
                     // order fillRequirementsFromTabPage reads back from ItemArray.
                     infoView.RequirementsHardwareDataTable.Rows.Add(requirements[i].Name,
                                                                     requirements[i].Value,
                                                                     requirements[i].Comments);

                 }
             }
         }
    }
}
