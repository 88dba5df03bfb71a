/*
 * Keeps a version history as a fixed-size array of TrackingInfo entries, each with its own SCRInfo
 * list, and moves it between that array, a WinForms tree view, plain text and HTML. The array is
 * packed from index 0: slot 0 pairs with the tree's root node, slot n+1 with the root's nth child,
 * and every method that reads it stops at the first null slot. fillVersionsFromTabPage rebuilds
 * the array from the tree when saving, and fillTabPageFromVersions rebuilds the tree from the
 * array after loading. The text and HTML methods read only the array, so edits made in the tree
 * reach them only after the array has been refilled from it. The HTML methods either render every
 * version or look up one version by its exact name, and each string field passes through Encode
 * before it is written into markup.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Text;
using System.Net;
using System.Windows.Forms;
using XMLInfoBase.Utils;//Reference to Utils namespace functions
using XMLInfoBase.GUI;
using XMLInfoBase.Builders;


namespace XMLInfoBase.Data
{
    /// <summary>
    /// A sub type of Content family. 
    /// Please note that a "version" is a different item that VersionInfo structures.
    /// A version also refers to a tree node with its included SCR as children.
    /// </summary>
    [Serializable()]
    public class Version : Content
    {
        /// <summary>
        /// Serialized as repeated Version elements, because XmlElement on an array field writes its
        /// items without a wrapping element. Index 0 holds the root entry and later indexes hold
        /// the versions under it. The first null ends the list for every method that reads it, so
        /// entries placed after a null gap are ignored.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Version")]
        public TrackingInfo[] versions;

        /// <summary>
        /// Starts with MaxNumberOfVersion empty slots, read from the XMLInfoPolicies singleton when
        /// the object is built. A later change to that limit does not resize this array until
        /// fillVersionsFromTabPage allocates a new one.
        /// </summary>
        public Version()
            : base()
        {
            versions = new TrackingInfo[XMLInfoPolicies.Instance.MaxNumberOfVersion];
        }

        /// <summary>
        /// Resets the view by clearing all the version nodes and selecting the ROOT node
        /// </summary>
        /// <param name="infoView">the objet XMLInfoView to modify</param>
        public void ResetGUI(XMLInfoView infoView)
        {

            // Only the root's children are removed. The root node, its Text and its Tag stay, so
            // the root's TrackingInfo survives a reset. The versions array is not touched here.
            infoView.treeViewVersions.Nodes[0].Nodes.Clear();
            // Selecting the root gives the view a selection that still exists after its children
            // were cleared.
            infoView.treeViewVersions.SelectedNode = infoView.treeViewVersions.Nodes[0];
            // The SCR panel is hidden because no SCR node is left to show in it.
            infoView.panelSCR.Visible = false;



        }

        /// <summary>
        /// Check if the version is already in the list.
        /// </summary>
        /// <param name="currentVersion">the name of the version to check</param>
        /// <returns>true if it is already in the list</returns>
        public bool hasVersion(string currentVersion)
        {
            // The scan starts at slot 0, so the root entry's name counts as well. Example: with
            // names " 1.0 ", "1.1" and then null, hasVersion("1.0") is true because the stored
            // name is trimmed, but hasVersion(" 1.0") is false because the argument is not
            // trimmed. The == comparison is ordinal and case-sensitive, so "V1" does not match
            // "v1".
            for (int vI = 0; vI < versions.Length; ++vI)
            {
                // A null slot marks the end of the packed list, so names stored after it are never
                // checked.
                if (versions[vI] == null)
                {
                    return false;
                }
                //note that if someone haandles this file directly (not 
                //through the GUI he doesn't need to trim
                //it for seah and compariaon, we do it here to save user data
                if ((versions[vI].VersionName != null) && (versions[vI].VersionName).Trim() == currentVersion)
                {
                    return true;
                }
            }
            //end of loop nothing found
            return false;
        }
        /// <summary>
        /// A simple convert method. From the tree nodes of the GUI into the
        ///   structure in Version class.
        /// Called when the user saves.
        /// </summary>
        /// <param name="infoView"></param>
        public void fillVersionsFromTabPage(XMLInfoView infoView)
        {
            //first reset the visible variable into the broader class
            versions = new TrackingInfo[XMLInfoPolicies.Instance.MaxNumberOfVersion];
            // Nodes[0] must exist. Its children are versions and their children are SCRs, the same
            // shape fillTabPageFromVersions builds. The root plus its children must fit in the new
            // array: with a limit of 10, at most 9 child versions, because the clear covers Count
            // + 1 slots and the last write goes to index Count.
            TreeNode treeVersions = infoView.treeViewVersions.Nodes[0];

            //first clear the array, the tag will be fulfilled from the actual
            //tree nodes
            Array.Clear(versions, 0, treeVersions.Nodes.Count + 1);
            // The root's Tag object itself is stored, not a copy, so later edits to it in the view
            // also change slot 0. A null Tag leaves slot 0 null, and every reader then treats the
            // list as empty. A Tag of another type throws InvalidCastException.
            versions[0] = (TrackingInfo)treeVersions.Tag;

            //loop on each version node, stored at index +1
            for (int vC = 0; vC < treeVersions.Nodes.Count; vC++)
            {
                // Each child node's Tag must be a TrackingInfo. It is read here only so that its
                // six fields can be copied.
                TreeNode vNode = treeVersions.Nodes[vC];
                TrackingInfo versionFromPage = (TrackingInfo)vNode.Tag;
                // The array gets a fresh TrackingInfo, so later edits to the node's tag do not
                // reach the saved entry. The SCR objects below, however, are the same instances
                // the SCR nodes hold. A version with no SCR nodes keeps whatever Scrs the
                // TrackingInfo constructor gives it.
                TrackingInfo version = new TrackingInfo(versionFromPage.Author, versionFromPage.Date, versionFromPage.Changes,
                    versionFromPage.SpecDocName, versionFromPage.SysAdminDocName, versionFromPage.VersionName);
                //an element may have been deleted
                if (vNode.Nodes.Count > 0)
                {
                    // Whatever length ResizeScrs leaves, the clear right after it nulls every
                    // slot, so the array ends up holding only the SCR nodes' tags. Example: with 3
                    // SCR nodes, slots 0 to 2 are filled and any slots beyond them stay null.
                    version.ResizeScrs(vNode.Nodes.Count);
                    //clear all the SRC nodes
                    Array.Clear(version.Scrs, 0, version.Scrs.Length);
                    // Tree order becomes array order. Each SCR node's Tag is cast to SCRInfo and
                    // stored by reference.
                    for (int scrIndex = 0; scrIndex < vNode.Nodes.Count; scrIndex++)
                    {

                        version.Scrs[scrIndex] = (SCRInfo)vNode.Nodes[scrIndex].Tag;
                    }
                }

                //now add the complete version to the Array, with or without SCRs
                versions[vC + 1] = version;

            }
        }

        /// <summary>
        /// A simple convert method. Form structure in Version class into the
        ///   tree nodes of the GUI.
        /// Called when the user opens a file.
        /// </summary>
        /// <param name="infoView"></param>
        public void fillTabPageFromVersions(XMLInfoView infoView)
        {
            // Hidden first because the tree is about to be rebuilt and no SCR node is selected
            // yet.
            infoView.panelSCR.Visible = false;
            // first reset the TreeView 
            TreeNode treeRoot = infoView.treeViewVersions.Nodes[0];

            // first clear the tree
            treeRoot.Nodes.Clear();

            // With a null or zero-length array the tree stays empty, and the method goes straight
            // on to select the root and refill the panel.
            if (versions != null)
            {
                if (versions.Length > 0)
                {

                    //update the root ID
                    if (versions[0] == null)
                    {
                        // With no root entry the method returns here with the child nodes already
                        // cleared, and the root's Tag and Text stay as they were.
                        return;
                    }
                    // The root node takes slot 0 by reference. This mirrors
                    // fillVersionsFromTabPage, which stores the root's Tag back into slot 0.
                    treeRoot.Tag = versions[0];
                    treeRoot.Text = versions[0].VersionName;

                    //load each version into its own tree node
                    for (int vV = 1; vV < versions.Length; vV++)
                    {
                        //test if it is the last tracking info
                        if (versions[vV] == null)
                        {
                            return;
                        }
                        TrackingInfo version = versions[vV];
                        if (version != null)
                        {

                            // Create a new treeview child
                            TreeNode versionChild = new TreeNode(version.VersionName);

                            // The Tag holds the array's own TrackingInfo, so edits made through
                            // the view change this object until fillVersionsFromTabPage copies its
                            // fields on save.
                            versionChild.Tag = version;
                            // Version nodes use image indexes 0 and 1, for unselected and
                            // selected, in the tree's image list. SCR nodes use 2 and 3.
                            versionChild.ImageIndex = 0;
                            versionChild.SelectedImageIndex = 1;
                            versionChild.Text = version.VersionName;
                            // Name marks the node's kind: VERSION here and SCR for its children.
                            versionChild.Name = "VERSION";

                            //if Scrs exist and have at least one item load them as children of the version node
                            if (version.Scrs != null)
                            {
                                if (version.Scrs.Length > 0)
                                {
                                    // Now add treeview children for each scr
                                    for (int scrC = 0; scrC < version.Scrs.Length; scrC++)
                                    {

                                        // The loop test is not correct, so test this way

                                        if (version.Scrs[scrC] == null)
                                        {
                                            // SCR loading stops at the first null slot. The HTML
                                            // methods instead skip a null SCR and go on to later
                                            // ones, so an array with a gap shows fewer SCRs in the
                                            // tree than in the HTML.
                                            break;
                                        }

                                        //create the scr child and load it with its content
                                        TreeNode scrChild = new TreeNode(version.Scrs[scrC].ScrIdentifier);

                                        scrChild.Text = version.Scrs[scrC].ScrIdentifier;
                                        // The SCRInfo object itself becomes the tag, and
                                        // fillVersionsFromTabPage later stores it back into the
                                        // array by reference.
                                        scrChild.Tag = version.Scrs[scrC];
                                        scrChild.ImageIndex = 2;
                                        scrChild.SelectedImageIndex = 3;
                                        scrChild.Name = "SCR";
                                        //add it to the version
                                        versionChild.Nodes.Add(scrChild);





                                    }
                                }
                            }
                            //add the child treeview from the version, with or without SCRs
                            treeRoot.Nodes.Add(versionChild);




                        }
                    }
                }
            }
            // select the root node
            infoView.VersionSelectedNode = treeRoot;
            // Fill in the panel with the ROOT data
            infoView.fillInFromTag();

        }

        /// <summary>
        /// Create the text of this class.
        /// Has been called from the XMLInfoView.GenerateHtmlTextOfAllVersion
        /// because it used to contain a lot of stuffs for the HTML gen
        ///  and now is mostly of historical interest. 
        /// </summary>
        /// <returns></returns>
        public override string createTextContent()
        {
            // Every version up to the first null slot, each followed by its SCRs.
            StringBuilder versionText = new StringBuilder();
            // Slot 0 is included, so the root entry is written as the first version. Unlike the
            // HTML methods, values are passed to BuilderText without Encode.
            for (int vI = 0; vI < versions.Length && versions[vI] != null; vI++)
            {
                TrackingInfo version = versions[vI];
                // MakeH3 for each version and MakeH4 for each SCR put the SCRs under their version
                // in the output.
                versionText.Append(BuilderText.MakeH3("Version " + version.VersionName));
                // ToLongDateString formats with the current culture's long date pattern, so the
                // same data can produce different text on different machines. The HTML methods
                // format their dates the same way.
                versionText.Append(BuilderText.MakeContent("Author:    " + version.Author + "    Date:    " + version.Date.ToLongDateString()));
                versionText.Append(BuilderText.MakeContent("Specification Document:    " + version.SpecDocName));
                versionText.Append(BuilderText.MakeContent("System Admin Document:    " + version.SysAdminDocName));
                versionText.Append(BuilderText.MakeContent("Changes:    " + version.Changes));
                // Scrs is tested for null first, so Length and indexing are never reached for a
                // version without an array. The first null SCR ends that version's list.
                for (int scrC = 0; version.Scrs != null && scrC < version.Scrs.Length && version.Scrs[scrC] != null; scrC++)
                {
                    SCRInfo scr = version.Scrs[scrC];
                    versionText.Append(BuilderText.MakeH4("SCR " + scr.ScrIdentifier));
                    versionText.Append(BuilderText.MakeContent("Author:    " + scr.Author + "    Date:    " + scr.Date.ToLongDateString()));
                    versionText.Append(BuilderText.MakeContent("External Reference:    " + scr.ExternalReference));
                    versionText.Append(BuilderText.MakeContent("Changes:    " + scr.Changes));
                    versionText.Append(BuilderText.MakeContent("Test Preparation:    " + scr.TestPreparation));
                    versionText.Append(BuilderText.MakeContent("Test Execution:    " + scr.TestExecution));
                    versionText.Append(BuilderText.MakeContent("Test Results:    " + scr.TestResults));
                }
            }
            return versionText.ToString();
        }

        /// <summary>
        /// Create the Html content of all the versions with their Scrs.
        /// </summary>
        /// <returns></returns>
        public override string createHtmlContent()
        {
            // Builds one table per version, with the root entry first, all under a single Versions
            // heading.
            StringBuilder htmlContent = new StringBuilder();

            // A zero-length array gives an empty string. An array whose slot 0 is null still
            // yields the Versions heading, with no tables after it.
            if (versions.Length <= 0)
            {
                return "";
            }

            htmlContent.Append("<h3><font color=\"#003399\"><b>Versions</b></font></h3>  ");
            for (int vI = 0; vI < versions.Length; vI++)
            {
                TrackingInfo version = versions[vI];
                //test if it is the last tracking info
                if (version == null)
                {
                    break;
                }

                // Each table is six columns wide. The name row spans all six, and the label and
                // value rows use five cells, with General Comments spanning the last two.
                htmlContent.Append("<table border=\"1\" cellspacing=\"0\" width=\"100%\" bordercolor=\"#EEEAD8\"  bordercolorlight=\"#CCCCCC\">");
                htmlContent.Append("    <tr bgcolor=\"#33ccff\">");
                htmlContent.Append("        <td width=\"1259\" colspan=\"6\" >");
                // Encode escapes the name before it goes into markup, so a < or & in user text
                // shows as text and is not read as a tag.
                htmlContent.Append("            <font color=\"white\"><b>" + Encode(version.VersionName) + "</b></font>");
                htmlContent.Append("        </td>");
                htmlContent.Append("    </tr>");
                htmlContent.Append("    <tr bgcolor=\"#D8EDF5\">");
                htmlContent.Append("        <td width=\"115\" align=\"left\" valign=\"top\"> <font color=\"black\">Author</font></td>");
                htmlContent.Append("        <td width=\"145\" align=\"left\" valign=\"top\">Date</td>");
                htmlContent.Append("        <td width=\"155\" align=\"left\" valign=\"top\">Specification Document</td>");
                htmlContent.Append("        <td width=\"17%\" align=\"left\" valign=\"top\" ><font color=\"black\">System Admin Document     </font></td>");
                htmlContent.Append("        <td width=\"49%\" align=\"left\" valign=\"top\" colspan=\"2\"><font color=\"black\">General Comments</font></td>");
                htmlContent.Append("    </tr>");
                htmlContent.Append("    <tr>");
                htmlContent.Append("        <td width=\"115\" align=\"left\" valign=\"top\" >" + Encode(version.Author) + "</td>");
                // The date is a formatted DateTime rather than user text, so it is written without
                // Encode.
                htmlContent.Append("        <td width=\"145\" align=\"left\" valign=\"top\" >" + version.Date.ToLongDateString() + "</td>");
                htmlContent.Append("        <td width=\"155\" align=\"left\" valign=\"top\" >" + Encode(version.SpecDocName) + "</td>");
                htmlContent.Append("        <td width=\"17%\" align=\"left\" valign=\"top\" >" + Encode(version.SysAdminDocName) + "</td>");
                // The version's Changes field is shown under the General Comments heading.
                htmlContent.Append("        <td width=\"49%\" align=\"left\" valign=\"top\" colspan=\"2\">" + Encode(version.Changes) + "</td>");
                htmlContent.Append("    </tr>");


                // The testing block is written only when Scrs is not null. An empty but non-null
                // array still writes the testing headings, with no rows under them. The table is
                // closed either way.
                if (version.Scrs != null)
                {
                    // A spacer row comes first, then the Testing banner, which splits the six
                    // columns three and three. After it comes the heading row, where Info spans
                    // both the identifier column and the Author/Date column.
                    htmlContent.Append("    <tr height=\"6\">");
                    htmlContent.Append("        <td width=\"1259\" align = \"left\" colspan=\"6\" height=\"26\">");
                    htmlContent.Append("        </td>");
                    htmlContent.Append("    </tr>");
                    htmlContent.Append("    <tr>");
                    htmlContent.Append("        <td width=\"206\" height=\"32\" align=\"left\" colspan=\"3\">&nbsp;</td>");
                    htmlContent.Append("        <td width=\"1043\" height=\"32\" align=\"left\" colspan=\"3\" bgcolor=\"#99CCFF\">");
                    htmlContent.Append("            <h4 align=\"center\"><font color=\"white\">Testing</font></h4>");
                    htmlContent.Append("        </td>");
                    htmlContent.Append("    </tr>");
                    htmlContent.Append("    <tr bgcolor=\"#FFFFCC\">");
                    htmlContent.Append("        <td width=\"209\" height=\"39\" align=\"left\" colspan=\"2\">");
                    htmlContent.Append("            <p align=\"center\">Info</p>");
                    htmlContent.Append("        </td>");
                    htmlContent.Append("        <td width=\"209\" height=\"39\" align=\"left\">");
                    htmlContent.Append("            <p align=\"center\">Description</p>");
                    htmlContent.Append("        </td>");
                    htmlContent.Append("        <td width=\"318\" height=\"39\" align=\"left\">");
                    htmlContent.Append("            <p align=\"center\">Test Preparation</p>");
                    htmlContent.Append("        </td>");
                    htmlContent.Append("        <td width=\"226\" height=\"39\" align=\"left\">");
                    htmlContent.Append("            <p align=\"center\">Test Eecution</p>");
                    htmlContent.Append("        </td>");
                    htmlContent.Append("        <td width=\"226\" height=\"39\" align=\"left\">");
                    htmlContent.Append("            <p align=\"center\">Test Expected Results</p>");
                    htmlContent.Append("        </td>");
                    htmlContent.Append("    </tr>");
                    // Null SCRs are skipped and the loop goes on, so a gap in the array hides only
                    // that slot.
                    for (int i = 0; i < version.Scrs.Length; i++)
                    {

                        SCRInfo scr = version.Scrs[i];
                        //test if it is the last tracking info
                        if (scr != null)
                        {
                            htmlContent.Append("    <tr>");
                            // Each SCR takes two rows. Every cell in the first row except Author
                            // spans both rows, so the second row holds only the Date cell, under
                            // Author. Example: three SCRs produce six rows.
                            htmlContent.Append("        <td width=\"115\" align = \"left\" height=\"147\" rowspan=\"2\">");
                            // A non-empty ExternalReference turns the identifier into a link to
                            // it. A null or empty reference gives the identifier in bold.
                            if (scr.ExternalReference != null && scr.ExternalReference.Length > 0)
                            {
                                // The reference is encoded as well, so a double quote in it
                                // becomes &quot; and stays inside the href value.
                                htmlContent.Append("            <p align=\"left\"><a href =\"" + Encode(scr.ExternalReference) + "\">" + Encode(scr.ScrIdentifier) + "</a></p>");
                            }
                            else
                            {
                                htmlContent.Append("            <p align=\"left\"><b>" + Encode(scr.ScrIdentifier) + "</b></p>");
                            }
                            htmlContent.Append("        </td>");
                            htmlContent.Append("        <td width=\"145\" valign =\"middle\" align=\"left\" height=\"74\">");
                            htmlContent.Append("            <p align=\"left\"><b>Author:</b></p>");
                            htmlContent.Append("            <p align=\"left\">" + Encode(scr.Author) + "</p>");
                            htmlContent.Append("        </td>");
                            htmlContent.Append("        <td width=\"155\" valign =\"top\" align=\"left\" height=\"147\" rowspan=\"2\">");
                            htmlContent.Append("            <p align=\"left\">" + Encode(scr.Changes) + "</p>");
                            htmlContent.Append("        </td>");
                            htmlContent.Append("        <td width=\"214\" valign =\"top\" align=\"left\" height=\"147\" rowspan=\"2\">");
                            htmlContent.Append("            <p align=\"left\">" + Encode(scr.TestPreparation) + "</p>");
                            htmlContent.Append("        </td>");
                            htmlContent.Append("        <td width=\"307\" valign =\"top\" align=\"left\" height=\"147\" rowspan=\"2\">");
                            htmlContent.Append("            <p align=\"left\">" + Encode(scr.TestExecution) + "</p>");
                            htmlContent.Append("        </td>");
                            htmlContent.Append("        <td width=\"307\" height=\"147\" valign =\"top\" align=\"left\" rowspan=\"2\">" + Encode(scr.TestResults) + "</td>");
                            htmlContent.Append("    </tr>");
                            htmlContent.Append("    <tr>");
                            htmlContent.Append("        <td width=\"145\" height=\"74\" align=\"left\">");
                            htmlContent.Append("            <p align=\"left\"><b>Date:</b></p>");
                            htmlContent.Append("            <p align=\"left\">" + scr.Date.ToLongDateString() + "</p>");
                            htmlContent.Append("        </td>");
                            htmlContent.Append("    </tr>");


                        }
                    }
                }
                // The table is closed once per version, whether or not the testing block was
                // written.
                htmlContent.Append("</table>");

            }



            return htmlContent.ToString();
        }

        /// <summary>
        /// Create the in <table> element the corresponding VersionInfo with its Scrs.
        /// Version String is used as an identifier
        /// Used in XMLInfoView.GenerateHtmlTextOfNameVersion.
        /// </summary>
        /// <param name="versionName">the full name of the version</param>
        /// <returns></returns>
        public string createHtmlVersionWithScrs(string versionName)
        {
            // Returns the first version, from slot 0 onward, whose name equals versionName. The
            // comparison is ordinal and does not trim either side, unlike hasVersion, so a stored
            // name with surrounding spaces is not found by its trimmed form.
            StringBuilder htmlContent = new StringBuilder();

            if (versions.Length <= 0)
            {
                return "";
            }
            for (int vI = 0; vI < versions.Length; vI++)
            {
                TrackingInfo version = versions[vI];
                //test if it is the last tracking info
                if (version == null)
                {
                    break;
                }
                // The method returns inside this match, so a later version with the same name is
                // never rendered.
                if (version.VersionName == versionName)
                {

                    // Same layout as one table of createHtmlContent, but without the version name
                    // row above the headings.
                    htmlContent.Append("<table border=\"1\" cellspacing=\"0\" width=\"100%\" bordercolor=\"#EEEAD8\"  bordercolorlight=\"#CCCCCC\">");
                    htmlContent.Append("    <tr bgcolor=\"#D8EDF5\">");
                    htmlContent.Append("        <td width=\"115\" align=\"left\" valign=\"top\"> <font color=\"black\">Author</font></td>");
                    htmlContent.Append("        <td width=\"145\" align=\"left\" valign=\"top\">Date</td>");
                    htmlContent.Append("        <td width=\"155\" align=\"left\" valign=\"top\">Specification Document</td>");
                    htmlContent.Append("        <td width=\"17%\" align=\"left\" valign=\"top\" ><font color=\"black\">System Admin Document     </font></td>");
                    htmlContent.Append("        <td width=\"49%\" align=\"left\" valign=\"top\" colspan=\"2\"><font color=\"black\">General Comments</font></td>");
                    htmlContent.Append("    </tr>");
                    htmlContent.Append("    <tr>");
                    htmlContent.Append("        <td width=\"115\" align=\"left\" valign=\"top\" >" + Encode(version.Author) + "</td>");
                    htmlContent.Append("        <td width=\"145\" align=\"left\" valign=\"top\" >" + version.Date.ToLongDateString() + "</td>");
                    htmlContent.Append("        <td width=\"155\" align=\"left\" valign=\"top\" >" + Encode(version.SpecDocName) + "</td>");
                    htmlContent.Append("        <td width=\"17%\" align=\"left\" valign=\"top\" >" + Encode(version.SysAdminDocName) + "</td>");
                    htmlContent.Append("        <td width=\"49%\" align=\"left\" valign=\"top\" colspan=\"2\">" + Encode(version.Changes) + "</td>");
                    htmlContent.Append("    </tr>");


                    // When the matching version has a null Scrs, only its header is returned.
                    if (version.Scrs != null)
                    {
                        // The testing block, spacer row included, is the same as in
                        // createHtmlContent.
                        htmlContent.Append("    <tr height=\"6\">");
                        htmlContent.Append("        <td width=\"1259\" align = \"left\" colspan=\"6\" height=\"26\">");
                        htmlContent.Append("        </td>");
                        htmlContent.Append("    </tr>");
                        htmlContent.Append("    <tr>");
                        htmlContent.Append("        <td width=\"206\" height=\"32\" align=\"left\" colspan=\"3\">&nbsp;</td>");
                        htmlContent.Append("        <td width=\"1043\" height=\"32\" align=\"left\" colspan=\"3\" bgcolor=\"#99CCFF\">");
                        htmlContent.Append("            <h4 align=\"center\"><font color=\"white\">Testing</font></h4>");
                        htmlContent.Append("        </td>");
                        htmlContent.Append("    </tr>");
                        htmlContent.Append("    <tr bgcolor=\"#FFFFCC\">");
                        htmlContent.Append("        <td width=\"209\" height=\"39\" align=\"left\" colspan=\"2\">");
                        htmlContent.Append("            <p align=\"center\">Info</p>");
                        htmlContent.Append("        </td>");
                        htmlContent.Append("        <td width=\"209\" height=\"39\" align=\"left\">");
                        htmlContent.Append("            <p align=\"center\">Description</p>");
                        htmlContent.Append("        </td>");
                        htmlContent.Append("        <td width=\"318\" height=\"39\" align=\"left\">");
                        htmlContent.Append("            <p align=\"center\">Test Preparation</p>");
                        htmlContent.Append("        </td>");
                        htmlContent.Append("        <td width=\"226\" height=\"39\" align=\"left\">");
                        htmlContent.Append("            <p align=\"center\">Test Excution</p>");
                        htmlContent.Append("        </td>");
                        htmlContent.Append("        <td width=\"226\" height=\"39\" align=\"left\">");
                        htmlContent.Append("            <p align=\"center\">Test Expected Results</p>");
                        htmlContent.Append("        </td>");
                        htmlContent.Append("    </tr>");
                        // As in createHtmlContent, a null SCR slot is skipped, not treated as the
                        // end of the list.
                        for (int i = 0; i < version.Scrs.Length; i++)
                        {

                            SCRInfo scr = version.Scrs[i];
                            //test if it is the last tracking info
                            if (scr != null)
                            {
                                htmlContent.Append("    <tr>");
                                htmlContent.Append("        <td width=\"115\" align = \"left\" height=\"147\" rowspan=\"2\">");
                                if (scr.ExternalReference != null && scr.ExternalReference.Length > 0)
                                {
                                    htmlContent.Append("            <p align=\"left\"><a href =\"" + Encode(scr.ExternalReference) + "\">" + Encode(scr.ScrIdentifier) + "</a></p>");
                                }
                                else
                                {
                                    htmlContent.Append("            <p align=\"left\"><b>" + Encode(scr.ScrIdentifier) + "</b></p>");
                                }
                                htmlContent.Append("        </td>");
                                htmlContent.Append("        <td width=\"145\" valign =\"middle\" align=\"left\" height=\"74\">");
                                htmlContent.Append("            <p align=\"left\"><b>Author:</b></p>");
                                htmlContent.Append("            <p align=\"left\">" + Encode(scr.Author) + "</p>");
                                htmlContent.Append("        </td>");
                                htmlContent.Append("        <td width=\"155\" valign =\"top\" align=\"left\" height=\"147\" rowspan=\"2\">");
                                htmlContent.Append("            <p align=\"left\">" + Encode(scr.Changes) + "</p>");
                                htmlContent.Append("        </td>");
                                htmlContent.Append("        <td width=\"214\" valign =\"top\" align=\"left\" height=\"147\" rowspan=\"2\">");
                                htmlContent.Append("            <p align=\"left\">" + Encode(scr.TestPreparation) + "</p>");
                                htmlContent.Append("        </td>");
                                htmlContent.Append("        <td width=\"307\" valign =\"top\" align=\"left\" height=\"147\" rowspan=\"2\">");
                                htmlContent.Append("            <p align=\"left\">" + Encode(scr.TestExecution) + "</p>");
                                htmlContent.Append("        </td>");
                                htmlContent.Append("        <td width=\"307\" height=\"147\" valign =\"top\" align=\"left\" rowspan=\"2\">" + Encode(scr.TestResults) + "</td>");
                                htmlContent.Append("    </tr>");
                                htmlContent.Append("    <tr>");
                                htmlContent.Append("        <td width=\"145\" height=\"74\" align=\"left\">");
                                htmlContent.Append("            <p align=\"left\"><b>Date:</b></p>");
                                htmlContent.Append("            <p align=\"left\">" + scr.Date.ToLongDateString() + "</p>");
                                htmlContent.Append("        </td>");
                                htmlContent.Append("    </tr>");


                            }
                        }
                    }
                    htmlContent.Append("</table>");


                    return htmlContent.ToString();
                }

            }



            // An empty string means that no version with that name was found before the first null
            // slot.
            return "";
        }
        /// <summary>
        /// Create  in <table> element the corresponding VersionInfo without Scrs.
        /// Only the Version header elements are output.
        /// Version String is used as an identifier
        /// Used in XMLInfoView.GenerateHtmlTextOfNameVersion.
        /// </summary>
        /// <param name="versionName">the full name of the version</param>
        /// <returns></returns>
        public string createHtmlVersionOnly(string versionName)
        {
            // Finds the version by the same exact match as createHtmlVersionWithScrs. It writes
            // only the label row and the value row and ignores Scrs, so a version whose Scrs is
            // null still gets its table.
            StringBuilder htmlContent = new StringBuilder();

            if (versions.Length <= 0)
            {
                return "";
            }
            for (int vI = 0; vI < versions.Length; vI++)
            {
                TrackingInfo version = versions[vI];
                //test if it is the last tracking info
                if (version == null)
                {
                    break;
                }
                // Exact, case-sensitive and untrimmed, so the caller must pass the name as stored.
                if (version.VersionName == versionName)
                {

                    htmlContent.Append("<table border=\"1\" cellspacing=\"0\" width=\"100%\" bordercolor=\"#EEEAD8\"  bordercolorlight=\"#CCCCCC\">");
                    htmlContent.Append("    <tr bgcolor=\"#D8EDF5\">");
                    htmlContent.Append("        <td width=\"115\" align=\"left\" valign=\"top\"> <font color=\"black\">Author</font></td>");
                    htmlContent.Append("        <td width=\"145\" align=\"left\" valign=\"top\">Date</td>");
                    htmlContent.Append("        <td width=\"155\" align=\"left\" valign=\"top\">Specification Document</td>");
                    htmlContent.Append("        <td width=\"17%\" align=\"left\" valign=\"top\" ><font color=\"black\">System Admin Document     </font></td>");
                    htmlContent.Append("        <td width=\"49%\" align=\"left\" valign=\"top\" colspan=\"2\"><font color=\"black\">General Comments</font></td>");
                    htmlContent.Append("    </tr>");
                    htmlContent.Append("    <tr>");
                    htmlContent.Append("        <td width=\"115\" align=\"left\" valign=\"top\" >" + Encode(version.Author) + "</td>");
                    htmlContent.Append("        <td width=\"145\" align=\"left\" valign=\"top\" >" + version.Date.ToLongDateString() + "</td>");
                    htmlContent.Append("        <td width=\"155\" align=\"left\" valign=\"top\" >" + Encode(version.SpecDocName) + "</td>");
                    htmlContent.Append("        <td width=\"17%\" align=\"left\" valign=\"top\" >" + Encode(version.SysAdminDocName) + "</td>");
                    htmlContent.Append("        <td width=\"49%\" align=\"left\" valign=\"top\" colspan=\"2\">" + Encode(version.Changes) + "</td>");
                    htmlContent.Append("    </tr>");
                    htmlContent.Append("</table>");

                    return htmlContent.ToString();
                }

            }



            // No match before the first null slot, including a null in slot 0, gives an empty
            // string.
            return "";
        }
        /// <summary>
        /// Create the descrition part of the corresponding scrs included
        /// in the HTML <Table> element.
        /// Version String is used as an identifier
        /// Used in XMLInfoView.GenerateHtmlTextOfNameVersion.
        /// </summary>
        /// <param name="versionName">the full name of the version</param>
        /// <returns></returns>
        public string createHtmlScrsDescriptionOnly(string versionName)
        {
            // Writes a two-column table for the named version's SCRs: the identifier or link, and
            // Changes. Author, Date and the test fields are left out, and no cell uses rowspan.
            StringBuilder htmlContent = new StringBuilder();

            if (versions.Length <= 0)
            {
                return "";
            }
            for (int vI = 0; vI < versions.Length; vI++)
            {
                TrackingInfo version = versions[vI];
                //test if it is the last tracking info
                if (version == null)
                {
                    break;
                }
                if (version.VersionName == versionName)
                {

                    htmlContent.Append("<table border=\"1\" cellspacing=\"0\" width=\"100%\" bordercolor=\"#EEEAD8\"  bordercolorlight=\"#CCCCCC\">");

                    // Only a non-null Scrs leads to a returned table. If the matching version's
                    // Scrs is null, the loop moves on and the method ends with an empty string,
                    // unlike createHtmlVersionOnly, which still returns a table. An empty but
                    // non-null array gives a table with just the heading row.
                    if (version.Scrs != null)
                    {

                        htmlContent.Append("    <tr bgcolor=\"#FFFFCC\">");
                        htmlContent.Append("        <td width=\"209\" height=\"39\" align=\"left\" >");
                        htmlContent.Append("            <p align=\"center\">Info</p>");
                        htmlContent.Append("        </td>");
                        htmlContent.Append("        <td width=\"209\" height=\"39\" align=\"left\">");
                        htmlContent.Append("            <p align=\"center\">Description</p>");
                        htmlContent.Append("        </td>");
                        htmlContent.Append("    </tr>");
                        // Null SCR slots are skipped. Example: Scrs holding a, null, b gives two
                        // data rows, one for a and one for b.
                        for (int i = 0; i < version.Scrs.Length; i++)
                        {

                            SCRInfo scr = version.Scrs[i];
                            //test if it is the last tracking info
                            if (scr != null)
                            {
                                htmlContent.Append("    <tr>");
                                htmlContent.Append("        <td width=\"115\" align = \"left\" height=\"147\" >");
                                // Same link rule as the other methods: a non-empty reference
                                // becomes an encoded href around the identifier.
                                if (scr.ExternalReference != null && scr.ExternalReference.Length > 0)
                                {
                                    htmlContent.Append("            <p align=\"left\"><a href =\"" + Encode(scr.ExternalReference) + "\">" + Encode(scr.ScrIdentifier) + "</a></p>");
                                }
                                else
                                {
                                    htmlContent.Append("            <p align=\"left\"><b>" + Encode(scr.ScrIdentifier) + "</b></p>");
                                }
                                htmlContent.Append("        </td>");

                                htmlContent.Append("        <td width=\"155\" valign =\"top\" align=\"left\" height=\"147\" >");
                                htmlContent.Append("            <p align=\"left\">" + Encode(scr.Changes) + "</p>");
                                htmlContent.Append("        </td>");

                                htmlContent.Append("    </tr>");


                            }
                        }
                        htmlContent.Append("</table>");


                        return htmlContent.ToString();
                    }
                }

            }


            return "";
        }
        /// <summary>
        /// Create the test part of the HTML corresponding with included Scrs
        /// in the HTML <Table> element.
        /// Version String is used as an identifier
        /// Used in XMLInfoView.GenerateHtmlTextOfNameVersion.
        /// </summary>
        /// <param name="versionName">the full name of the version</param>
        /// <returns></returns>
        public string createHtmlScrsWithTesting(string versionName)
        {
            // Writes the Testing banner, a heading row and two rows per SCR for the named version,
            // without the version's own Author, Date or document rows.
            StringBuilder htmlContent = new StringBuilder();

            if (versions.Length <= 0)
            {
                return "";
            }
            for (int vI = 0; vI < versions.Length; vI++)
            {
                TrackingInfo version = versions[vI];
                //test if it is the last tracking info
                if (version == null)
                {
                    break;
                }
                if (version.VersionName == versionName)
                {

                    htmlContent.Append("<table border=\"1\" cellspacing=\"0\" width=\"100%\" bordercolor=\"#EEEAD8\"  bordercolorlight=\"#CCCCCC\">");
                    // As in createHtmlScrsDescriptionOnly, a matching version with a null Scrs
                    // ends in an empty string.
                    if (version.Scrs != null)
                    {
                        htmlContent.Append("    <tr>");
                        htmlContent.Append("        <td width=\"206\" height=\"32\" align=\"left\" colspan=\"3\">&nbsp;</td>");
                        htmlContent.Append("        <td width=\"1043\" height=\"32\" align=\"left\" colspan=\"3\" bgcolor=\"#99CCFF\">");
                        htmlContent.Append("            <h4 align=\"center\"><font color=\"white\">Testing</font></h4>");
                        htmlContent.Append("        </td>");
                        htmlContent.Append("    </tr>");
                        htmlContent.Append("    <tr bgcolor=\"#FFFFCC\">");
                        htmlContent.Append("        <td width=\"209\" height=\"39\" align=\"left\" >");
                        htmlContent.Append("            <p align=\"center\">Info</p>");
                        htmlContent.Append("        </td>");
                        // Here Description spans two columns and Info one, so the Author/Date
                        // column sits under Description, whereas createHtmlContent gives those two
                        // columns to Info. Both heading rows still add up to the six data columns.
                        htmlContent.Append("        <td width=\"209\" height=\"39\" align=\"left\" colspan=\"2\">");
                        htmlContent.Append("            <p align=\"center\">Description</p>");
                        htmlContent.Append("        </td>");
                        htmlContent.Append("        <td width=\"318\" height=\"39\" align=\"left\">");
                        htmlContent.Append("            <p align=\"center\">Test Preparation</p>");
                        htmlContent.Append("        </td>");
                        htmlContent.Append("        <td width=\"226\" height=\"39\" align=\"left\">");
                        htmlContent.Append("            <p align=\"center\">Test Excution</p>");
                        htmlContent.Append("        </td>");
                        htmlContent.Append("        <td width=\"226\" height=\"39\" align=\"left\">");
                        htmlContent.Append("            <p align=\"center\">Test Expected Results</p>");
                        htmlContent.Append("        </td>");
                        htmlContent.Append("    </tr>");
                        // The two rows per SCR and the skipping of null slots are the same as in
                        // createHtmlContent.
                        for (int i = 0; i < version.Scrs.Length; i++)
                        {

                            SCRInfo scr = version.Scrs[i];
                            //test if it is the last tracking info
                            if (scr != null)
                            {
                                htmlContent.Append("    <tr>");
                                htmlContent.Append("        <td width=\"115\" align = \"left\" height=\"147\" rowspan=\"2\">");
                                if (scr.ExternalReference != null && scr.ExternalReference.Length > 0)
                                {
                                    htmlContent.Append("            <p align=\"left\"><a href =\"" + Encode(scr.ExternalReference) + "\">" + Encode(scr.ScrIdentifier) + "</a></p>");
                                }
                                else
                                {
                                    htmlContent.Append("            <p align=\"left\"><b>" + Encode(scr.ScrIdentifier) + "</b></p>");
                                }
                                htmlContent.Append("        </td>");
                                htmlContent.Append("        <td width=\"145\" valign =\"middle\" align=\"left\" height=\"74\">");
                                htmlContent.Append("            <p align=\"left\"><b>Author:</b></p>");
                                htmlContent.Append("            <p align=\"left\">" + Encode(scr.Author) + "</p>");
                                htmlContent.Append("        </td>");
                                htmlContent.Append("        <td width=\"155\" valign =\"top\" align=\"left\" height=\"147\" rowspan=\"2\">");
                                htmlContent.Append("            <p align=\"left\">" + Encode(scr.Changes) + "</p>");
                                htmlContent.Append("        </td>");
                                htmlContent.Append("        <td width=\"214\" valign =\"top\" align=\"left\" height=\"147\" rowspan=\"2\">");
                                htmlContent.Append("            <p align=\"left\">" + Encode(scr.TestPreparation) + "</p>");
                                htmlContent.Append("        </td>");
                                htmlContent.Append("        <td width=\"307\" valign =\"top\" align=\"left\" height=\"147\" rowspan=\"2\">");
                                htmlContent.Append("            <p align=\"left\">" + Encode(scr.TestExecution) + "</p>");
                                htmlContent.Append("        </td>");
                                htmlContent.Append("        <td width=\"307\" height=\"147\" valign =\"top\" align=\"left\" rowspan=\"2\">" + Encode(scr.TestResults) + "</td>");
                                htmlContent.Append("    </tr>");
                                htmlContent.Append("    <tr>");
                                htmlContent.Append("        <td width=\"145\" height=\"74\" align=\"left\">");
                                htmlContent.Append("            <p align=\"left\"><b>Date:</b></p>");
                                htmlContent.Append("            <p align=\"left\">" + scr.Date.ToLongDateString() + "</p>");
                                htmlContent.Append("        </td>");
                                htmlContent.Append("    </tr>");


                            }
                        }
                        htmlContent.Append("</table>");


                        return htmlContent.ToString();
                    }
                }

            }


            // An empty string when no name matches before the first null slot.
            return "";
        }

        /// <summary>
        /// Wraps WebUtility.HtmlEncode, which replaces &lt;, &gt;, &amp;, double quotes and single
        /// quotes with character references. A null input comes back as null, and string
        /// concatenation writes that as nothing, so a missing field shows as an empty cell.
        /// </summary>
        private static string Encode(string text)
        {
            return WebUtility.HtmlEncode(text);
        }

    }
}
