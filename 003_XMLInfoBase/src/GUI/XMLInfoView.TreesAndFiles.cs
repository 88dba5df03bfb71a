/*
 * Event handlers for a Windows Forms editor with three trees (setup steps, configuration items,
 * versions), a test text panel, a deliverables list, and input and output file pickers. The setup
 * and configuration trees keep fixed named nodes that cannot be removed or relabelled, and every
 * tree checks new labels for blank text and forbidden characters. Version tree nodes carry
 * TrackingInfo or SCRInfo records in their Tag, and the node's Name tells which one.
 * m_selectedNode is shared state: selection and right-clicks set it, fillInFromTag copies its
 * record into the panels, and the Leave handlers write edited text back into it. Parsing a folder
 * fills the file grid, deserializes each file into m_activeDataStores, marks rows as used or not,
 * and enables the generate button from the count of selected files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using XMLInfoBase.Data;
using XMLInfoBase.Utils;
using System.Data;
using System.Security.Principal;
using XMLInfoBase.Properties;

namespace XMLInfoBase.GUI
{
    public partial class XMLInfoView : Form
    {
        #region Handle Setup descriptions

        #region Handle TreeViewSetup local events

        /// <summary>
        /// Removes the selected setup step unless it is one of the three fixed nodes
        /// "Prerequisites", "Installation" or "Start"; for those, nothing happens and no message is
        /// shown.
        /// </summary>
        private void contextMenuInstallRemoveStep_Click(object sender, EventArgs e)
        {
            if (treeViewSetup.SelectedNode.Name != "Prerequisites" &&
                treeViewSetup.SelectedNode.Name != "Installation" &&
                treeViewSetup.SelectedNode.Name != "Start")
            {
                treeViewSetup.SelectedNode.Remove();
            }
        }

        /// <summary>
        /// Steps can only be added directly under "Installation" or "Prerequisites". With any other
        /// node selected, including an existing step, a warning is shown and the tree is left
        /// unchanged, so this menu never nests a step under another step.
        /// </summary>
        private void contextMenuInstallAddStep_Click(object sender, EventArgs e)
        {
            if (treeViewSetup.SelectedNode.Name != "Installation" &&
                treeViewSetup.SelectedNode.Name != "Prerequisites")
            {
                MessageBox.Show(@"Install steps can only be added under ""Prerequisites"" and ""Install""!?", @"Add Install Step!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The new step is labelled "NAME" and gets no Name key, so the remove and label guards
            // treat it as an ordinary editable step; image 2 is its normal icon and 3 its selected
            // one.
            TreeNode newnode = new TreeNode("NAME");
            newnode.ImageIndex = 2;
            newnode.SelectedImageIndex = 3;
            treeViewSetup.SelectedNode.Nodes.Add(newnode);
        }

        /// <summary>
        /// Checks a finished label edit: the label must be non-empty and contain none of '@', '.',
        /// ',' or '!'. For example, "Copy files" is kept, while "Copy files." and "" are refused
        /// and the node reopens for editing.
        /// </summary>
        private void treeViewSetup_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // A null label means the edit ended without new text, for example when the user
            // pressed Escape, so there is nothing to check and the old label stays.
            if (e.Label == null)
                return;

            if (e.Label.Length > 0)
            {
                // IndexOfAny returns -1 only when none of the four characters appears anywhere in
                // the label.
                if (e.Label.IndexOfAny(new char[] { '@', '.', ',', '!' }) == -1)
                {
                    // Stop editing without canceling the label change.
                    e.Node.EndEdit(false);

                }
                else
                {
                    /* Cancel the label edit action, inform the user, and 
                       place the node in edit mode again. */
                    e.CancelEdit = true;
                    MessageBox.Show(@"Invalid tree node label." + "\n" +
                       @"The invalid characters are: '@','.', ',', '!'",
                       @"Edit Setup Step", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Node.BeginEdit();
                }
            }
            else
            {
                /* Cancel the label edit action, inform the user, and 
                   place the node in edit mode again. */
                e.CancelEdit = true;
                MessageBox.Show(@"Invalid tree node label." + "\n" +
                   @"The label can not be blank!",
                   @"Edit Setup Step", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Node.BeginEdit();
            }
        }

        /// <summary>
        /// Stops editing before it starts for the three fixed nodes, so their labels stay as they
        /// are.
        /// </summary>
        private void treeViewSetup_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (e.Node.Name == "Prerequisites" ||
                    e.Node.Name == "Installation" ||
                    e.Node.Name == "Start")
            {
                e.CancelEdit = true;
            }
        }
        #endregion
        #endregion

        #region Handle Configuration treeview
        #region Handle TreeView Events
        /// <summary>
        /// Each configuration node keeps its text in its Tag as a string, and selecting the node
        /// shows that text. A node just added has no Tag, so the box shows no text until something
        /// is typed and the box is left.
        /// </summary>
        private void treeViewConfiguration_AfterSelect(object sender, TreeViewEventArgs e)
        {
            richTextBoxConfiguration.Text = (string)e.Node.Tag;
        }

        /// <summary>
        /// Node.Index is the position among siblings, so image 5 goes to any node that is the first
        /// child of its parent as well as to the first root node; the collapse handler sets image 4
        /// back.
        /// </summary>
        private void treeViewConfiguration_AfterExpand(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Index == 0)
            {
                e.Node.SelectedImageIndex = 5;
                e.Node.ImageIndex = 5;
            }
        }

        private void treeViewConfiguration_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Index == 0)
            {
                e.Node.SelectedImageIndex = 4;
                e.Node.ImageIndex = 4;
            }
        }

        /// <summary>
        /// Stores the edited text in the Tag of the selected configuration node when the box loses
        /// focus. The "Start" node is skipped, so text typed while it is selected is not kept.
        /// </summary>
        private void richTextBoxConfiguration_Leave(object sender, EventArgs e)
        {
            // With no node selected, SelectedNode is null, the Name access throws, and the empty
            // catch drops the exception, so the text is not stored.
            try
            {
                if (treeViewConfiguration.SelectedNode.Name != "Start")
                {
                    treeViewConfiguration.SelectedNode.Tag = richTextBoxConfiguration.Text;
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion


        #region Handle contextMenuConfiguration local events

        /// <summary>
        /// "Start" is refused with a warning because configuration items are added below it; any
        /// other selected node is removed together with its children.
        /// </summary>
        private void contextMenuConfigRemoveStep_Click(object sender, EventArgs e)
        {
            if (treeViewConfiguration.SelectedNode.Name == "Start")
            {
                MessageBox.Show(@"The Start node can not be removed.  Everything hangs on to it." + "\n",
                                 @"Remove Configuration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            treeViewConfiguration.SelectedNode.Remove();
        }

        /// <summary>
        /// New configuration items always go directly under the first root node. When another node
        /// is selected, a warning is shown and the selection moves to Nodes[0] first, which relies
        /// on "Start" being that first root.
        /// </summary>
        private void contextMenuConfigAddStep_Click(object sender, EventArgs e)
        {
            if (treeViewConfiguration.SelectedNode.Name != "Start")
            {
                MessageBox.Show(@"New nodes can only be attached to the Start node." + "\n" + @"Will use the Start node for now!",
                @"Add Configuration Item", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                treeViewConfiguration.SelectedNode = treeViewConfiguration.Nodes[0];
            }

            // The new item is labelled "Change Me" and has no Tag, so its text box stays empty
            // until it is edited.
            TreeNode newnode = new TreeNode("Change Me");
            newnode.ImageIndex = 2;
            newnode.SelectedImageIndex = 3;
            treeViewConfiguration.SelectedNode.Nodes.Add(newnode);
        }

        /// <summary>
        /// Uses the same label rules as the setup tree: the label must be non-empty and contain
        /// none of '@', '.', ',' or '!'; a refused label cancels the change and reopens the editor.
        /// </summary>
        private void treeViewConfiguration_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (e.Label == null)
                return;

            if (e.Label.Length > 0)
            {
                if (e.Label.IndexOfAny(new char[] { '@', '.', ',', '!' }) == -1)
                {
                    // Stop editing without canceling the label change.
                    e.Node.EndEdit(false);

                }
                else
                {
                    /* Cancel the label edit action, inform the user, and 
                       place the node in edit mode again. */
                    e.CancelEdit = true;
                    MessageBox.Show(@"Invalid tree node label." + "\n" +
                       @"The invalid characters are: '@','.', ',', '!'",
                       @"Edit Configuration Step", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Node.BeginEdit();
                }
            }
            else
            {
                /* Cancel the label edit action, inform the user, and 
                   place the node in edit mode again. */
                e.CancelEdit = true;
                MessageBox.Show(@"Invalid tree node label." + "\n" +
                   @"The label can not be blank!",
                   @"Edit Configuration Step", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Node.BeginEdit();
            }
        }

        /// <summary>
        /// Only the "Start" root is protected from relabelling; added items stay editable.
        /// </summary>
        private void treeViewConfiguration_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (e.Node.Name == @"Start")
            {
                e.CancelEdit = true;
            }
        }

        #endregion
        #endregion

        #region Handle Version tabs

        /// <summary>
        /// Exposes m_selectedNode, the version node whose record the panels show and the Leave
        /// handlers write into. Setting it does not refresh the panels; fillInFromTag does that.
        /// </summary>
        public TreeNode VersionSelectedNode
        {
            set
            {
                m_selectedNode = value;
            }
            get
            {
                return m_selectedNode;
            }
        }

        /// <summary>
        /// Version nodes and the root use image 0 when collapsed and image 1 when expanded; SCR
        /// nodes do not match these names and keep images 2 and 3.
        /// </summary>
        private void treeViewVersions_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Name == "VERSION" || e.Node.Name == "Start")
            {
                e.Node.ImageIndex = 0;
                e.Node.SelectedImageIndex = 0;
            }
        }

        private void treeViewVersions_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Name == "VERSION" || e.Node.Name == "Start")
            {
                e.Node.ImageIndex = 1;
                e.Node.SelectedImageIndex = 1;
            }
        }

        #region Handle Context Menus local events
        // Handle Version tree events
        private void toolStripVersionAddNew_Click(object sender, EventArgs e)
        {
            TrackingInfo ti = new TrackingInfo();
            ti.Author = WindowsIdentity.GetCurrent().Name.Split('\\').Last();
            ti.Date = DateTime.Now;
            ti.SpecDocName = "ADDNEW";
            ti.SysAdminDocName = "ADDNEW";
            ti.VersionName = "Edit this version!";

            TreeNode newNode = new TreeNode("VERSION");
            // The node is added under whichever node is selected. The right-click handler shows
            // this menu only after selecting the root, so versions added that way are direct
            // children of the root.
            treeViewVersions.SelectedNode.Nodes.Add(newNode);
            // "VERSION" is the key the handlers below test to treat the Tag as a TrackingInfo, so
            // it must be set for the node's fields to be shown or saved.
            newNode.Name = "VERSION";
            newNode.Tag = ti;// set the new info object to the tag of the new node
            newNode.ImageIndex = 0;
            newNode.SelectedImageIndex = 1;
            m_selectedNode = newNode;
            // Assigning SelectedNode raises AfterSelect, which sets m_selectedNode again and fills
            // the version panel from this new record.
            treeViewVersions.SelectedNode = newNode;
        }

        // Handle SCR events
        private void toolStripVersionAddNewSCR_Click(object sender, EventArgs e)
        {
            SCRInfo scrInfo = new SCRInfo();
            // The author goes both into the new SCR record and straight onto the SCR panel label.
            labelAuthorSCR.Text = scrInfo.Author = WindowsIdentity.GetCurrent().Name.Split('\\').Last();
            scrInfo.Date = DateTime.Now;
            scrInfo.ScrIdentifier = "Edit this SCR!";

            TreeNode newNode = new TreeNode("SCR");
            // The right-click handler offers this menu only on a "VERSION" node, so an SCR's
            // Parent holds a TrackingInfo. The document name handlers rely on that when they write
            // through Parent.Tag.
            treeViewVersions.SelectedNode.Nodes.Add(newNode);
            // "SCR" marks the Tag as an SCRInfo for the label edit, Leave and fill handlers.
            newNode.Name = "SCR";
            newNode.ImageIndex = 2;
            newNode.SelectedImageIndex = 3;
            newNode.Tag = scrInfo;
            m_selectedNode = newNode;
            treeViewVersions.SelectedNode = newNode;
        }
        #endregion

        private void treeViewVersions_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (e.Label == null)
                return;

            if (e.Label.Length > 0)
            {
                // Unlike the other trees, '.' is allowed here, so "Release 1.2" is accepted; '@',
                // ',' and '!' are still refused, and a blank label reopens the editor.
                if (e.Label.IndexOfAny(new char[] { '@', ',', '!' }) == -1)
                {
                    // Stop editing without canceling the label change.
                    e.Node.EndEdit(false);
                    // Once accepted, the trimmed label is copied into the node's record:
                    // VersionName for "VERSION" nodes and ScrIdentifier for "SCR" nodes, so "  R2
                    // " is stored as "R2". The root keeps the new label only on the node itself.
                    if (e.Node.Name == "VERSION")
                    {
                        ((TrackingInfo)e.Node.Tag).VersionName = e.Label.Trim();
                    }
                    else if (e.Node.Name == "SCR")
                    {
                        ((SCRInfo)e.Node.Tag).ScrIdentifier = e.Label.Trim();
                    }
                }
                else
                {
                    /* Cancel the label edit action, inform the user, and 
                       place the node in edit mode again. */
                    e.CancelEdit = true;
                    MessageBox.Show(@"Invalid tree node label." + "\n" +
                       @"The invalid characters are: '@','.', ',', '!'",
                       @"Edit Version", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Node.BeginEdit();
                }
            }
            else
            {
                /* Cancel the label edit action, inform the user, and 
                   place the node in edit mode again. */
                e.CancelEdit = true;
                MessageBox.Show(@"Invalid tree node label." + "\n" +
                   @"The label can not be blank!",
                   @"Edit Version", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Node.BeginEdit();
            }
        }

        /// <summary>
        /// Stores the version change notes in the TrackingInfo of the tracked node when the box
        /// loses focus; this applies to versions and the root, and nothing is written while an SCR
        /// is tracked.
        /// </summary>
        private void richTextBoxVersionChanges_Leave(object sender, EventArgs e)
        {
            try
            {
                // m_selectedNode stays null until a node is selected or the layout handler tracks
                // the root. The empty catch also drops a failing cast or a missing Tag, leaving
                // the record unchanged.
                if (m_selectedNode != null)
                {
                    if (m_selectedNode.Name == "VERSION" || m_selectedNode.Name == "Start")
                    {
                        ((TrackingInfo)m_selectedNode.Tag).Changes = richTextBoxChangesVersion.Text.Trim();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// This handler and the four after it share one pattern: when the tracked node is an "SCR",
        /// the trimmed text of one box goes into one field of its SCRInfo; for any other node, the
        /// text is not stored.
        /// </summary>
        private void richTextBoxChangesSCR_Leave(object sender, EventArgs e)
        {
            try
            {
                if (m_selectedNode != null && m_selectedNode.Name == "SCR")
                {
                    ((SCRInfo)m_selectedNode.Tag).Changes = richTextBoxChangesSCR.Text.Trim();
                }
            }
            catch
            {
            }
        }

        private void richTextBoxTestPreparation_Leave(object sender, EventArgs e)
        {
            try
            {
                if (m_selectedNode != null && m_selectedNode.Name == "SCR")
                {
                    ((SCRInfo)m_selectedNode.Tag).TestPreparation = richTextBoxTestPreparation.Text.Trim();
                }
            }
            catch
            {
            }
        }

        private void richTextBoxTestExecution_Leave(object sender, EventArgs e)
        {
            try
            {
                if (m_selectedNode != null && m_selectedNode.Name == "SCR")
                {
                    ((SCRInfo)m_selectedNode.Tag).TestExecution = richTextBoxTestExec.Text.Trim();
                }
            }
            catch
            {
            }
        }

        private void richTextBoxTestResults_Leave(object sender, EventArgs e)
        {
            try
            {
                if (m_selectedNode != null && m_selectedNode.Name == "SCR")
                {
                    ((SCRInfo)m_selectedNode.Tag).TestResults = richTextBoxTestResults.Text.Trim();
                }
            }
            catch
            {
            }
        }

        private void textBoxExternalReference_Leave(object sender, EventArgs e)
        {
            try
            {
                if (m_selectedNode != null && m_selectedNode.Name == "SCR")
                {
                    ((SCRInfo)m_selectedNode.Tag).ExternalReference = textBoxExternalReference.Text.Trim();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The specification document name belongs to a version. With an SCR tracked, it is written
        /// to the parent version's record, so all SCRs under that version share it; with a version
        /// or the root tracked, it goes into that node's own record.
        /// </summary>
        private void textBoxSpecDoc_Leave(object sender, EventArgs e)
        {
            try
            {
                // Unlike the SCR handlers above, there is no null test here: with no node tracked,
                // the Name access throws and the catch drops it.
                if (m_selectedNode.Name == "SCR")
                {
                    ((TrackingInfo)m_selectedNode.Parent.Tag).SpecDocName = textBoxSpecDoc.Text.Trim();
                }
                else if (m_selectedNode.Name == "VERSION" || m_selectedNode.Name == "Start")
                {
                    ((TrackingInfo)m_selectedNode.Tag).SpecDocName = textBoxSpecDoc.Text.Trim();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Routes the system admin document name the same way as the specification document name:
        /// to the parent record for an SCR, or to the node's own record for a version or the root.
        /// </summary>
        private void textBoxSysAdminDoc_Leave(object sender, EventArgs e)
        {
            try
            {
                if (m_selectedNode.Name == "SCR")
                {
                    ((TrackingInfo)m_selectedNode.Parent.Tag).SysAdminDocName = textBoxSysAdminDoc.Text.Trim();
                }
                else if (m_selectedNode.Name == "VERSION" || m_selectedNode.Name == "Start")
                {
                    ((TrackingInfo)m_selectedNode.Tag).SysAdminDocName = textBoxSysAdminDoc.Text.Trim();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the tracked node's record into the panels and shows the SCR panel only for SCR
        /// nodes; nodes with other names leave the panels as they are. Names are copied in opposite
        /// directions: an SCR's stored ScrIdentifier replaces the node label, while a version's or
        /// root's label replaces its stored VersionName.
        /// </summary>
        public void fillInFromTag()
        {
            if (m_selectedNode.Name == "SCR")
            {
                SCRInfo si = (SCRInfo)m_selectedNode.Tag;
                labelAuthorSCR.Text = si.Author;
                // ToLongDateString shows only the date, in the current culture, so the time of day
                // held in Date is not displayed.
                labelDateSCR.Text = si.Date.ToLongDateString();
                richTextBoxChangesSCR.Text = si.Changes;
                richTextBoxTestPreparation.Text = si.TestPreparation;
                richTextBoxTestExec.Text = si.TestExecution;
                richTextBoxTestResults.Text = si.TestResults;
                textBoxExternalReference.Text = si.ExternalReference;
                m_selectedNode.Text = si.ScrIdentifier;
                panelSCR.Visible = true;
            }
            else if (m_selectedNode.Name == "VERSION" || m_selectedNode.Name == "Start")
            {
                TrackingInfo ti = (TrackingInfo)m_selectedNode.Tag;
                labelAuthorVersion.Text = ti.Author;
                labelDateVersion.Text = ti.Date.ToLongDateString();
                // The document boxes are filled only for versions and the root; selecting an SCR
                // leaves them with whatever text they last held.
                textBoxSpecDoc.Text = ti.SpecDocName;
                textBoxSysAdminDoc.Text = ti.SysAdminDocName;
                richTextBoxChangesVersion.Text = ti.Changes;
                ti.VersionName = m_selectedNode.Text;
                panelSCR.Visible = false;
            }
        }

        /// <summary>
        /// Does the reverse of fillInFromTag: it reads the panels back into the tracked node's
        /// record and takes the identifier or version name from the node label.
        /// </summary>
        private void fillInTag()
        {
            if (m_selectedNode.Name == @"SCR")
            {
                SCRInfo si = (SCRInfo)m_selectedNode.Tag;
                si.Author = labelAuthorSCR.Text;
                // DateTime.Parse reads back the long date text written by fillInFromTag, so a Date
                // of 14:30 returns as midnight of the same day. Text that is not a date in the
                // current culture makes Parse throw, and this method does not catch it.
                si.Date = DateTime.Parse(labelDateSCR.Text);
                si.Changes = richTextBoxChangesSCR.Text;
                si.TestPreparation = richTextBoxTestPreparation.Text;
                si.TestExecution = richTextBoxTestExec.Text;
                si.TestResults = richTextBoxTestResults.Text;
                si.ExternalReference = textBoxExternalReference.Text;
                si.ScrIdentifier = m_selectedNode.Text;
            }
            else if (m_selectedNode.Name == @"VERSION" || m_selectedNode.Name == @"Start")
            {
                TrackingInfo ti = (TrackingInfo)m_selectedNode.Tag;
                ti.Changes = richTextBoxChangesVersion.Text;
                ti.Author = labelAuthorVersion.Text;
                ti.Date = DateTime.Parse(labelDateVersion.Text);
                ti.SpecDocName = textBoxSpecDoc.Text;
                ti.SysAdminDocName = textBoxSysAdminDoc.Text;
                ti.VersionName = m_selectedNode.Text;
            }
        }

        /// <summary>
        /// A right-click selects the node under the pointer and picks a menu. Empty space or the
        /// root opens the version menu with the root selected, a "VERSION" node opens the SCR menu,
        /// and an SCR node gets no menu.
        /// </summary>
        private void treeViewVersions_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                treeViewVersions.SelectedNode = treeViewVersions.GetNodeAt(e.X, e.Y);
                if (treeViewVersions.SelectedNode == null ||
                    treeViewVersions.SelectedNode.Name == @"Start")
                {
                    // Nodes[0] is taken as the root, so adding a version from this path always
                    // puts it under that node.
                    treeViewVersions.SelectedNode = treeViewVersions.Nodes[0];
                    m_selectedNode = treeViewVersions.SelectedNode;
                    contextMenuVersion.Show(treeViewVersions, e.Location);
                }
                else if (treeViewVersions.SelectedNode.Name == "VERSION")
                {
                    contextMenuVersionSCR.Show(treeViewVersions, e.Location);
                    m_selectedNode = treeViewVersions.SelectedNode;
                }
            }
        }

        /// <summary>
        /// Every selection refreshes the panels through fillInFromTag. A node without a Tag, such
        /// as the root before layout gives it one, makes the field access throw, and the empty
        /// catch leaves the panels unchanged.
        /// </summary>
        private void treeViewVersions_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                m_selectedNode = e.Node;
                fillInFromTag();
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Gives the root its default TrackingInfo and selects it, once: the root keeps a Tag it
        /// already has.
        /// </summary>
        private void treeViewVersions_Layout(object sender, LayoutEventArgs e)
        {
            try
            {
                // Nodes[0] throws when the tree has no nodes; the catch then leaves everything as
                // it was.
                TreeNode tn = treeViewVersions.Nodes[0];
                if (tn.Tag != null)
                    return;
                TrackingInfo ti = new TrackingInfo { VersionName = tn.Text, Changes = "", Author = WindowsIdentity.GetCurrent().Name.Split('\\').Last(), Date = DateTime.Now, SysAdminDocName = "Replace.me.doc or .pdf", SpecDocName = "Replace.me.doc or .pdf" };
                tn.Tag = ti;
                // Selecting the root raises AfterSelect, which shows this default record in the
                // version panel.
                treeViewVersions.SelectedNode = tn;
                m_selectedNode = tn;
            }
            catch
            {
            }
        }

        #endregion

        #region Handle Tests - SCR

        /// <summary>
        /// The three radio buttons choose which test text box is visible; each handler shows its
        /// own box while its button is checked and hides the other two.
        /// </summary>
        private void radioButtonTestPreparation_CheckedChanged(object sender, EventArgs e)
        {
            richTextBoxTestPreparation.Visible = radioButtonTestPreparation.Checked;
            richTextBoxTestExec.Visible = !radioButtonTestPreparation.Checked;
            richTextBoxTestResults.Visible = !radioButtonTestPreparation.Checked;
        }

        private void radioButtonTestExecution_CheckedChanged(object sender, EventArgs e)
        {
            richTextBoxTestExec.Visible = radioButtonTestExecution.Checked;
            richTextBoxTestResults.Visible = !radioButtonTestExecution.Checked;
            richTextBoxTestPreparation.Visible = !radioButtonTestExecution.Checked;
        }

        private void radioButtonTestExpectation_CheckedChanged(object sender, EventArgs e)
        {
            richTextBoxTestResults.Visible = radioButtonTestExpectation.Checked;
            richTextBoxTestExec.Visible = !radioButtonTestExpectation.Checked;
            richTextBoxTestPreparation.Visible = !radioButtonTestExpectation.Checked;
        }

        #endregion

        #region Handle Deliverables list
        private void buttonAddDeliverable_Click(object sender, EventArgs e)
        {
            // The button shows an open folder while the dialog is up and a closed folder
            // afterwards.
            buttonAddDeliverable.BackgroundImage = Resources.OpenFolder;
            openFileDialog.Filter = "Project Files(*.exe;*.dll;*.config;*.css;*.xml;*.css)|*.exe;*.dll;*.config;*.css;*.xml;*.css|All files (*.*)|*.*";
            openFileDialog.Title = "Add files";
            // Several files can be picked at once, and each one is checked and listed on its own
            // row.
            openFileDialog.Multiselect = true;
            openFileDialog.FileName = "";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                List<string> li = new List<string>();
                foreach (string fName in openFileDialog.FileNames)
                {
                    FileInfo fi = new FileInfo(fName);
                    // A picked file is listed only if it exists and m_deliverablesList.Add returns
                    // true; a path already in the list returns false and is not listed twice.
                    if (fi.Exists)
                    {
                        // The same list is cleared and refilled for each file, and ToArray copies
                        // it into the item, so reusing it does not change earlier rows.
                        li.Clear();
                        if (m_deliverablesList.Add(fi.FullName))
                        {
                            // The columns are the full path, the last write time in the current
                            // culture's format, and the size in bytes. The item's Name is the full
                            // path, which the remove handler uses as the key into
                            // m_deliverablesList.
                            li.Add(fi.FullName);
                            li.Add(fi.LastWriteTime.ToString());
                            li.Add(fi.Length.ToString());
                            ListViewItem lvi = new ListViewItem(li.ToArray());
                            lvi.Name = fi.FullName;
                            listViewDeliverables.Items.Add(lvi);
                        }
                    }
                }
            }
            buttonAddDeliverable.BackgroundImage = Resources.ClosedFolder;
        }

        /// <summary>
        /// Removes each selected row and its path from m_deliverablesList, so the same file can be
        /// added again later.
        /// </summary>
        private void buttonRemoveDeliverable_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem li in listViewDeliverables.SelectedItems)
            {
                m_deliverablesList.Remove(li.Name);
                listViewDeliverables.Items.Remove(li);
            }
        }
        #endregion

        #region handle methods bound to events (GUI builder)
        private void textBoxInputDirectory_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter starts the same folder browse as the search button.
            if (e.KeyChar == (char)Keys.Enter)
                buttonInputDirSearch_Click(sender, e);
        }

        /// <summary>
        /// Proposes the output file name from the selected criteria.
        /// </summary>
        private void comboBoxCriteriaSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            string text = comboBoxCriteriaSelection.SelectedItem.ToString();
            // The output box and the stored file name change only when the selected criteria text
            // is not empty.
            if (text.Length > 0)
            {
                // The proposed name is the last report folder joined with the criteria text, for
                // example a folder "/out" and criteria "Weekly" give "/out/Weekly".
                textBoxOutputFile.Text = Path.Combine(XMLInfoPolicies.Instance.LastReportPath, text);
                XMLInfoPolicies.Instance.LastReportFileName = text;
            }
        }

        /// <summary>
        /// Method to select output file.
        /// </summary>
        private void buttonOutputFileSave_Click(object sender, EventArgs e)
        {
            // Reset clears settings left from an earlier use of the dialog before they are set
            // again.
            buttonOutputFileSave.BackgroundImage = Resources.OpenFolder;
            saveFileOutput.Reset();
            saveFileOutput.Filter = "All files (*.*)|*.*";
            saveFileOutput.AddExtension = true;
            saveFileOutput.Title = "Where do you want to save the file?";
            // The dialog starts in the folder of the current output path, so "/out/Weekly" gives
            // "/out"; when the box is empty, it starts in the last report folder.
            if (textBoxOutputFile.Text.Trim().Length > 0)
            {
                saveFileOutput.InitialDirectory = Path.GetDirectoryName(textBoxOutputFile.Text.Trim());
            }
            else
            {
                saveFileOutput.InitialDirectory = XMLInfoPolicies.Instance.LastReportPath;
            }

            saveFileOutput.FileName = comboBoxCriteriaSelection.Text;

            // Only a confirmed choice changes state: the folder is saved as the last report path,
            // and the full name goes into the text box and m_saveFileFullName. Cancelling leaves
            // all three unchanged.
            if (saveFileOutput.ShowDialog() == DialogResult.OK)
            {
                XMLInfoPolicies.Instance.LastReportPath = Path.GetDirectoryName(saveFileOutput.FileName);
                textBoxOutputFile.Text = saveFileOutput.FileName;
                m_saveFileFullName = saveFileOutput.FileName;
            }
            buttonOutputFileSave.BackgroundImage = Resources.ClosedFolder;
        }

        private void buttonInputDirSearch_Click(object sender, EventArgs e)
        {
            buttonInputDirSearch.BackgroundImage = Resources.OpenFolder;
            string directoryPath = "";
            // The browser starts at the typed path if there is one, otherwise at the last parsed
            // folder, otherwise at "." for the current directory.
            if (textBoxInputDirectory.Text.Length > 0)
            {
                folderBrowserDir.SelectedPath = textBoxInputDirectory.Text.Trim();
            }
            else
            {
                folderBrowserDir.SelectedPath = XMLInfoPolicies.Instance.LastMultiDir.Length > 0 ?
                                                XMLInfoPolicies.Instance.LastMultiDir.Trim() : ".";
            }

            if (DialogResult.OK == folderBrowserDir.ShowDialog())
            {
                directoryPath = folderBrowserDir.SelectedPath;
                textBoxInputDirectory.Text = directoryPath;
                // ParseFolder fills the grid and loads the files; the cursor, menu and icon resets
                // after it repeat what ParseFolder already does at its end.
                ParseFolder(directoryPath);
                Cursor.Current = Cursors.Default;
                toolStripMenuFilesOpen.Enabled = true;
                buttonInputDirSearch.BackgroundImage = Resources.ClosedFolder;
            }
            else
            {
                buttonInputDirSearch.BackgroundImage = Resources.ClosedFolder;
            }


        }

        /// <summary>
        /// Rebuilds the file grid from a folder: every *.xml and *.dat file in it and its
        /// subfolders becomes a row, and each file is deserialized. Files that yield a store are
        /// kept in m_activeDataStores, and their rows get "Use" ticked and the good style; the
        /// others are unticked and get the bad style. For example, 3 XML and 2 DAT files of which 4
        /// load give "Listed Files: 5", 4 valid, 4 selected and an enabled generate button.
        /// </summary>
        private void ParseFolder(string selectedFolder)
        {
            DirectoryInfo dir = new DirectoryInfo(selectedFolder);
            // For a folder that does not exist, the grid and stores are left as they were, but the
            // code after this block still resets the cursor and icon and saves the folder as the
            // last one used.
            if (dir.Exists)
            {
                Cursor.Current = Cursors.WaitCursor;
                m_gridFilesDataTable.Clear();
                FileInfo[] filesInDir = dir.GetFiles(@"*.xml", SearchOption.AllDirectories);
                // XML files come first and DAT files follow, so the row order follows this
                // concatenation.
                filesInDir = filesInDir.Concat(dir.GetFiles(@"*.dat", SearchOption.AllDirectories)).ToArray();

                toolStripStatusFilesFound.Text = "Listed Files: " + filesInDir.Length;
                // The active stores are reset with the grid, so an empty folder leaves none of
                // the previous folder's stores.
                m_activeDataStores.Clear();
                if (filesInDir.Length > 0)
                {
                    foreach (FileInfo fi in filesInDir)
                    {
                        if ((fi.Attributes & FileAttributes.Directory) != FileAttributes.Directory)
                        {
                            DataRow row = m_gridFilesDataTable.NewRow();
                            row["Full Path"] = fi.FullName;
                            row["Use"] = true;

                            m_gridFilesDataTable.Rows.Add(row);
                            DataStore ds = new DataStore(this, fi.FullName);
                            // Only a non-null result is kept, and its full file name is set so
                            // isFileInActiveStore can match it against the grid rows below.
                            ds = DataStore.deSerialiseDataStore(ds, true);
                            if (ds != null)
                            {
                                ds.FullFileName = fi.FullName;
                                m_activeDataStores.Add(ds);
                            }
                        }
                    }
                }
                m_toolStripStatusFilesValid = 0;
                m_toolStripStatusFilesSelected = 0;
                gridFilesGridView.DataSource = m_gridFilesDataTable;
                // Styles and counts are applied by index, which relies on grid row i showing table
                // row i.
                for (int i = 0; i < m_gridFilesDataTable.Rows.Count; i++)
                {
                    string fName = m_gridFilesDataTable.Rows[i]["Full Path"].ToString();
                    if (isFileInActiveStore(fName))
                    {
                        gridFilesGridView.Rows[i].DefaultCellStyle = m_dataGridViewCellStyleGood;
                        m_gridFilesDataTable.Rows[i]["Use"] = "True";
                        m_toolStripStatusFilesValid++; //just because data store is found does't mean it is valid.
                        m_toolStripStatusFilesSelected++;
                    }
                    else
                    {
                        gridFilesGridView.Rows[i].DefaultCellStyle = m_dataGridViewCellStyleBad;
                        m_gridFilesDataTable.Rows[i]["Use"] = "False";
                    }
                }
                gridFilesGridView.DataSource = m_gridFilesDataTable;
                toolStripStatusFilesValid.Text = "Valid Files: " + m_toolStripStatusFilesValid;
                toolStripStatusFilesSelected.Text = "Selected Files: " + m_toolStripStatusFilesSelected;
                gridFilesGridView.ClearSelection();
                updateVersions();
                // As in the Use toggle, the generate button follows the count of selected files.
                if (m_toolStripStatusFilesSelected > 0)
                {
                    buttonGenerate.Enabled = true;
                    buttonGenerate.Text = "GENERATE";
                }
                else
                {
                    buttonGenerate.Enabled = false;
                    buttonGenerate.Text = "Select\nFiles First!";
                }
            }
            Cursor.Current = Cursors.Default;
            toolStripMenuFilesOpen.Enabled = true;
            buttonInputDirSearch.BackgroundImage = Resources.ClosedFolder;
            XMLInfoPolicies.Instance.LastMultiDir = selectedFolder;
        }

        /// <summary>
        /// Called when the row selector is pressed...
        /// </summary>
        private void gridFilesGridView_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Loads the one file behind the clicked row header as the current data store; rows
            // that rowIsValid rejects are ignored.
            if (!rowIsValid(e.RowIndex))
                return;
            string fileNameToLoad = m_gridFilesDataTable.Rows[e.RowIndex]["Full Path"].ToString();
            // The parameter info is set before loading, so it names this file even if the load
            // below fails.
            m_paraminfo.FileName = Path.GetFileName(fileNameToLoad);
            m_paraminfo.Path = Path.GetDirectoryName(fileNameToLoad);
            m_paraminfo.FileExists = true;
            m_paraminfo.FileEmpty = false;
            try
            {
                m_dataStore = new DataStore(this, fileNameToLoad);
                FileInfo fi = new FileInfo(fileNameToLoad);
                // The extension test ignores case, so a file ending in ".XML" loads as XML.
                if (fi.Extension.ToLower() == ".xml")
                {
                    // ".xml" files are read as XML and ".dat" files as binary; these are the only
                    // two kinds ParseFolder lists.
                    m_dataStore = DataStore.deSerialiseDataStoreFromXml(m_dataStore);
                }
                else if (fi.Extension.ToLower() == ".dat")
                {
                    m_dataStore = DataStore.deSerialiseDataStoreFromBin(m_dataStore);
                }
                m_dataStore.FullFileName = fileNameToLoad;
                // Resurect receives the form and runs only after a successful load with the file
                // name set. Any exception from loading or from Resurect goes to the catch, and the
                // window title stays as it was.
                m_dataStore.Resurect(this);
                this.Text = "Consistent XML Info: " + fi.Name;
            }
            catch (Exception exc)
            {
                // The message lists the file, the exception text, and the inner exception's text
                // when there is one.
                MessageBox.Show(
                                "Exception cought while trying to deserialize :" + Environment.NewLine +
                                fileNameToLoad + Environment.NewLine +
                                exc.Message + Environment.NewLine +
                                (exc.InnerException != null ? "More More Info:" + Environment.NewLine + exc.InnerException.Message : "")
                    , "Unexpected behaviour", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Handle double clicking on a row - just toss it to the file load callback
        /// </summary>
        private void gridFilesGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row index is stored in m_dataGridViewFilesSelectedRow before the load menu
            // handler is called with the same sender.
            m_dataGridViewFilesSelectedRow = e.RowIndex;
            toolStripMenuFilesLoad_Click(sender, e);
        }

        private void gridFilesGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row index is stored even when the row is rejected just below.
            m_dataGridViewFilesSelectedRow = e.RowIndex;
            if (!rowIsValid(e.RowIndex))
            {
                return;
            }
            // Only clicks in the first column, the "Use" check box, toggle a row.
            if (e.ColumnIndex == 0 && e.ColumnIndex != -1 && e.RowIndex != -1)
            {
                string colValue = m_gridFilesDataTable.Rows[e.RowIndex]["Use"].ToString();
                // "Use" is a bool column, so the text "True" or "False" written here is stored as
                // a bool, which Mono's check box cell draws; ToString() gives the text back.
                m_gridFilesDataTable.Rows[e.RowIndex]["Use"] = colValue == "True" ? "False" : "True";
                gridFilesGridView.DataSource = m_gridFilesDataTable;
                gridFilesGridView.ClearSelection();
                // The selected count follows each toggle: ticking adds one and unticking subtracts
                // one. With 3 selected, unticking one gives 2, and unticking the last one disables
                // the generate button.
                if (m_gridFilesDataTable.Rows[e.RowIndex]["Use"].ToString() == "True")
                {
                    m_toolStripStatusFilesSelected++;
                }
                else
                {
                    m_toolStripStatusFilesSelected--;
                }
                toolStripStatusFilesSelected.Text = "Files selected: " + m_toolStripStatusFilesSelected + "  ";
                updateVersions();
                if (m_toolStripStatusFilesSelected > 0)
                {
                    buttonGenerate.Enabled = true;
                    buttonGenerate.Text = "GENERATE";
                }
                else
                {
                    buttonGenerate.Enabled = false;
                    buttonGenerate.Text = "Select\nFiles First!";
                }
            }
        }

        #endregion
    }
}
