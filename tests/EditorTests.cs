/*
 * Exercises the XMLInfoView editor directly. It fills every tab through the handlers a user would
 * trigger, saves as XML or binary, reopens the file and checks each value, and checks that every
 * control lies in the window. It also covers versions without SCRs, label-edit rules, HTML and
 * text export, and the question asked on close. Open builds and shows the view from a ParamInfo.
 * Filled builds on Open with the tree, grid and field helpers, and each helper selects the node or
 * cell before it calls a handler. Save sets the format's radio button before pressing Save. Close
 * clears IsDirty before closing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using XMLInfoBase.Data;
using XMLInfoBase.GUI;
using XMLInfoBase.Utils;
using Xunit;

namespace XMLInfoTests
{
    public class EditorTests
    {
        // The editor as XMLInfoApp's "Use It" opens it, shown so that its layout runs.
        static XMLInfoView Open(string dir, string fileName, bool exists)
        {
            // FileExists true makes the view load the named file. With false it starts empty, and
            // a later Save writes under fileName in dir.
            XMLInfoView view = new XMLInfoView(new ParamInfo { Path = dir, FileName = fileName, FileExists = exists, FileEmpty = false });
            view.Show();
            Application.DoEvents();
            return view;
        }

        // The named controls and every control in them.
        static IEnumerable<Control> Within(Control parent, params string[] fields)
        {
            // With no field names the parent's direct children are used. Each control is followed
            // by all of its descendants, depth first, so the named controls are included
            // themselves.
            IEnumerable<Control> controls = fields.Length > 0 ? fields.Select(field => Ui.Get<Control>(parent, field)) : parent.Controls.Cast<Control>();
            return controls.SelectMany(control => new[] { control }.Concat(Within(control)));
        }

        static TreeNode AddUnder(XMLInfoView view, TreeView tree, TreeNode parent, string handler, string text, string tag)
        {
            tree.SelectedNode = parent;
            Ui.Call(view, handler, null, EventArgs.Empty);
            // The new node is taken to be the parent's last child, so this relies on the add
            // handler appending at the end.
            TreeNode node = parent.Nodes[parent.Nodes.Count - 1];
            // The new node stays selected, so a following remove or Leave handler acts on it.
            // Filled relies on this when it removes the "Removed" steps.
            tree.SelectedNode = node;
            node.Text = text;
            // A null tag keeps whatever tag the handler gave the node.
            if (tag != null)
                node.Tag = tag;
            return node;
        }

        static TreeNode AddVersion(XMLInfoView view, string name)
        {
            TreeNode node = AddUnder(view, view.treeViewVersions, view.treeViewVersions.Nodes[0], "toolStripVersionAddNew_Click", name, null);
            // Setting Text raises no label-edit event, so the event is raised here.
            // LabelRulesKeepSectionsAndAllowDottedVersionNames checks that the view stores the
            // name in the node's TrackingInfo.
            Ui.Call(view, "treeViewVersions_AfterLabelEdit", view.treeViewVersions, new NodeLabelEditEventArgs(node, name));
            return node;
        }

        static TreeNode AddScr(XMLInfoView view, TreeNode version, string id, string changes)
        {
            TreeNode scr = AddUnder(view, view.treeViewVersions, version, "toolStripVersionAddNewSCR_Click", id, null);
            Ui.Call(view, "treeViewVersions_AfterLabelEdit", view.treeViewVersions, new NodeLabelEditEventArgs(scr, id));
            Ui.Get<RichTextBox>(view, "richTextBoxChangesSCR").Text = changes;
            // The text reaches the SCR only through the Leave handler, which
            // VersionWithoutScrSurvivesSaveWithTheOnesAfterIt reads back as Changes.
            Ui.Call(view, "richTextBoxChangesSCR_Leave", null, EventArgs.Empty);
            return scr;
        }

        // Typed into the grid's new row cell by cell, as a user types it; no text only clicks through.
        static void TypeRow(DataGridView grid, params string[] cells)
        {
            int row = grid.NewRowIndex;
            // Math.Max makes an empty call still visit cell 0 once, beginning and ending an edit
            // with no text. The empty row typed in Filled must add nothing: three rows are
            // expected after the reload, the two typed and the new row.
            for (int i = 0; i < Math.Max(cells.Length, 1); i++)
            {
                grid.CurrentCell = grid.Rows[row].Cells[i];
                grid.BeginEdit(true);
                if (cells.Length > 0)
                    grid.EditingControl.Text = cells[i];
                grid.EndEdit();
            }
        }

        static void TypeVersionField(XMLInfoView view, TreeNode node, string field, string text)
        {
            view.treeViewVersions.SelectedNode = node;
            Ui.Get<TextBoxBase>(view, field).Text = text;
            // The Leave handler's name is the field name plus "_Leave", for example
            // textBoxSpecDoc_Leave.
            Ui.Call(view, field + "_Leave", null, EventArgs.Empty);
        }

        // Data in every tab, entered through the tabs' own handlers where the user has one.
        static XMLInfoView Filled(string dir, string deliverable)
        {
            XMLInfoView view = Open(dir, "proj.xml", false);
            view.textBoxProjectName.Text = "Proj";
            view.textBoxModuleName.Text = "Module";
            view.richTextBoxDescription.Text = "What it does";
            view.tabControl.SelectedTab = view.tabPageRequirements;
            TypeRow(view.dataGridSysHardware, "CPU", "2 GHz", "at least");
            TypeRow(view.dataGridSysHardware, "RAM", "4 GB", "more is better");
            TypeRow(view.dataGridSysHardware);
            TypeRow(view.dataGridSysSoftware, "Mono", "6.8", "runtime");
            TypeRow(view.dataGridSysOthers, "Disk", "1 GB", "free");

            TreeNode config = AddUnder(view, view.treeViewConfiguration, view.treeViewConfiguration.Nodes[0], "contextMenuConfigAddStep_Click", "Port", null);
            view.richTextBoxConfiguration.Text = "Set 8080";
            Ui.Call(view, "richTextBoxConfiguration_Leave", null, EventArgs.Empty);
            // The Leave handler stores the text as the selected step's Tag.
            Assert.Equal("Set 8080", config.Tag);
            AddUnder(view, view.treeViewConfiguration, view.treeViewConfiguration.Nodes[0], "contextMenuConfigAddStep_Click", "Removed", null);
            // The remove handler removes the step just added and left selected, so Port is the
            // only step after the reload.
            Ui.Call(view, "contextMenuConfigRemoveStep_Click", null, EventArgs.Empty);

            TreeNode setupRoot = view.treeViewSetup.Nodes[0];
            // The setup root's sections are found by key, and each step's tag holds its text.
            AddUnder(view, view.treeViewSetup, setupRoot.Nodes["Prerequisites"], "contextMenuInstallAddStep_Click", "Get Mono", "apt-get install mono");
            AddUnder(view, view.treeViewSetup, setupRoot.Nodes["Installation"], "contextMenuInstallAddStep_Click", "Copy", "copy the files");
            AddUnder(view, view.treeViewSetup, setupRoot.Nodes["Installation"], "contextMenuInstallAddStep_Click", "Removed", null);
            Ui.Call(view, "contextMenuInstallRemoveStep_Click", null, EventArgs.Empty);

            view.tabControl.SelectedTab = view.tabPageVersions;
            // The root version node takes its own spec document, which is read back from its
            // TrackingInfo.
            TypeVersionField(view, view.treeViewVersions.Nodes[0], "textBoxSpecDoc", "root-spec.pdf");
            AddVersion(view, "1.0");
            view.treeViewVersions.PerformLayout(); // as a resize or a label edit does
            TreeNode version = AddVersion(view, "1.1");
            TypeVersionField(view, version, "textBoxSpecDoc", "spec-1.1.pdf");
            TreeNode scr = AddScr(view, version, "SCR-7", "Fixed the crash");
            // With an SCR selected, the test-preparation box is shown while the test-execution box
            // stays hidden.
            Assert.True(Ui.Get<RichTextBox>(view, "richTextBoxTestPreparation").Visible);
            Assert.False(Ui.Get<RichTextBox>(view, "richTextBoxTestExec").Visible);
            TypeVersionField(view, scr, "textBoxExternalReference", "http://scr/7");

            // The deliverable is added to the list directly, with no handler, and its key set to
            // the path.
            ListViewItem item = new ListViewItem(new[] { deliverable, DateTime.Today.ToShortDateString(), "42" });
            item.Name = deliverable;
            view.listViewDeliverables.Items.Add(item);

            view.richTextBoxDocumentation.Text = "Docs text";
            view.richTextBoxCustomerSupport.Text = "Support text";
            view.richTextBoxTraining.Text = "Training text";
            view.richTextBox3rdPartyInfo.Text = "Third party text";
            view.richTextBoxLegalNotices.Text = "Legal text";
            return view;
        }

        static void Save(XMLInfoView view, bool asXml)
        {
            Ui.Get<RadioButton>(view, asXml ? "radioButtonSaveAsXml" : "radioButtonSaveAsBin").Checked = true;
            Ui.Call(view, "buttonSave_Click", null, EventArgs.Empty);
        }

        static void Close(XMLInfoView view)
        {
            // IsDirty is cleared so that closing does not stop on the save question.
            XMLInfoPolicies.Instance.IsDirty = false;
            view.Close();
        }

        [Theory]
        [InlineData("proj.xml", true)]
        [InlineData("proj.dat", false)]
        public void SavedFileLoadsBackIntoEveryTab(string fileName, bool asXml)
        {
            string dir = Ui.TempDir();
            XMLInfoView view = Filled(dir, "/opt/app/app.exe");
            Save(view, asXml);
            Close(view);

            XMLInfoView loaded = Open(dir, fileName, true);
            Assert.Equal("Consistent XML Info: " + fileName, loaded.Text);
            // Every control of every tab, with its tab open, and of the Save and Export rows lies in the window.
            foreach (Control control in Within(loaded, "tabControl", "panel1", "panel2"))
            {
                // A control on a tab page gets its tab selected before it is measured. Any other
                // control keeps the current tab.
                loaded.tabControl.SelectedTab = control.Parent as TabPage ?? loaded.tabControl.SelectedTab;
                Assert.True(Ui.InWindow(loaded, control), control.Name);
            }
            Assert.Equal("Proj", loaded.textBoxProjectName.Text);
            Assert.Equal("Module", loaded.textBoxModuleName.Text);
            Assert.Equal("What it does", loaded.richTextBoxDescription.Text);
            DataGridViewRowCollection hardware = loaded.dataGridSysHardware.Rows;
            Assert.Equal(3, hardware.Count); // the two typed rows and the new row
            Assert.Equal("2 GHz", hardware[0].Cells[1].Value);
            Assert.Equal("more is better", hardware[1].Cells[2].Value);
            Assert.Equal("Mono", loaded.dataGridSysSoftware.Rows[0].Cells[0].Value);
            Assert.Equal("free", loaded.dataGridSysOthers.Rows[0].Cells[2].Value);
            TreeNode config = Assert.Single(loaded.treeViewConfiguration.Nodes[0].Nodes.Cast<TreeNode>());
            Assert.Equal("Port", config.Text);
            Assert.Equal("Set 8080", config.Tag);
            TreeNode setupRoot = loaded.treeViewSetup.Nodes[0];
            Assert.Equal("apt-get install mono", setupRoot.Nodes["Prerequisites"].Nodes[0].Tag);
            Assert.Equal("Copy", Assert.Single(setupRoot.Nodes["Installation"].Nodes.Cast<TreeNode>()).Text);
            Assert.Equal("root-spec.pdf", ((TrackingInfo)loaded.treeViewVersions.Nodes[0].Tag).SpecDocName);
            // Index 1 is version 1.1, because 1.0 was added first under the root.
            TreeNode version = loaded.treeViewVersions.Nodes[0].Nodes[1];
            Assert.Equal("1.1", version.Text);
            Assert.Equal("Fixed the crash", ((SCRInfo)version.Nodes[0].Tag).Changes);
            Assert.Equal("/opt/app/app.exe", loaded.listViewDeliverables.Items[0].Text);
            Assert.Equal("Docs text", loaded.richTextBoxDocumentation.Text);
            Assert.Equal("Legal text", loaded.richTextBoxLegalNotices.Text);
            // The reopened file has no support tab, and saving it again keeps the support text;
            // requirement rows deleted before that save stay deleted.
            foreach (DataGridView grid in new[] { loaded.dataGridSysHardware, loaded.dataGridSysSoftware, loaded.dataGridSysOthers })
            {
                // Each grid keeps only its new row, which cannot be removed.
                while (grid.Rows.Count > 1)
                    grid.Rows.RemoveAt(0);
            }
            Save(loaded, asXml);
            Close(loaded);
            Assert.Contains("Support text", File.ReadAllText(Path.Combine(dir, fileName)));
            loaded = Open(dir, fileName, true);
            // After the save and reload, each grid holds only its new row.
            Assert.Equal(new[] { 1, 1, 1 }, new[] { loaded.dataGridSysHardware, loaded.dataGridSysSoftware, loaded.dataGridSysOthers }.Select(grid => grid.Rows.Count));
            Close(loaded);

            // A file that does not load into the tabs is reported.
            File.WriteAllText(Path.Combine(dir, "broken.xml"), "<DataStore><Deliverables><Deliverables><FullFileName>/a</FullFileName></Deliverables></Deliverables></DataStore>");
            Assert.Equal("Unexpected behaviour", Ui.MessageOf(() => Close(Open(dir, "broken.xml", true))));
        }

        [Fact]
        public void VersionWithoutScrSurvivesSaveWithTheOnesAfterIt()
        {
            string dir = Ui.TempDir();
            XMLInfoView view = Open(dir, "proj.xml", false);
            AddVersion(view, "1.0");
            // Version 1.0 is left without an SCR, and 1.1 after it gets one.
            AddScr(view, AddVersion(view, "1.1"), "SCR-7", "Fixed the crash");
            Save(view, true);
            Close(view);

            XMLInfoView loaded = Open(dir, "proj.xml", true);
            TreeNodeCollection versions = loaded.treeViewVersions.Nodes[0].Nodes;
            Assert.Equal(2, versions.Count);
            Assert.Equal("1.0", versions[0].Text);
            // 1.0 keeps its place and comes back with no children.
            Assert.Empty(versions[0].Nodes);
            Assert.Equal("1.1", versions[1].Text);
            SCRInfo scr = (SCRInfo)versions[1].Nodes[0].Tag;
            Assert.Equal("SCR-7", scr.ScrIdentifier);
            Assert.Equal("Fixed the crash", scr.Changes);
            // The author is filled with the user name, never typed.
            Assert.Equal(Environment.UserName, scr.Author);
            Close(loaded);
        }

        [Fact]
        public void LabelRulesKeepSectionsAndAllowDottedVersionNames()
        {
            XMLInfoView view = Open(Ui.TempDir(), "proj.xml", false);
            // Editing starts the way a click on a selected label starts it; the fixed nodes refuse.
            foreach (TreeNode fixedNode in new[] { view.treeViewSetup.Nodes[0].Nodes["Prerequisites"], view.treeViewSetup.Nodes[0].Nodes["Installation"], view.treeViewConfiguration.Nodes[0] })
            {
                // BeginEdit is refused on the fixed section nodes, so IsEditing stays false.
                fixedNode.BeginEdit();
                Assert.False(fixedNode.IsEditing);
            }

            TreeNode step = AddUnder(view, view.treeViewConfiguration, view.treeViewConfiguration.Nodes[0], "contextMenuConfigAddStep_Click", "Change Me", null);
            NodeLabelEditEventArgs rename = new NodeLabelEditEventArgs(step, "Port");
            // Renaming a step that was added is allowed, so CancelEdit stays false.
            Ui.Call(view, "treeViewConfiguration_AfterLabelEdit", null, rename);
            Assert.False(rename.CancelEdit);

            // A dotted name such as 2.0.1 is kept whole as the version name.
            TreeNode version = AddVersion(view, "2.0.1");
            Assert.Equal("2.0.1", ((TrackingInfo)version.Tag).VersionName);
            Close(view);
        }

        [Fact]
        public void ExportsHtmlWithCssAndThroughXsltAndText()
        {
            string dir = Ui.TempDir();
            XMLInfoView view = Filled(dir, "/opt/app/app.exe");
            Save(view, true);
            // The view's private data store is read, so the exports run on the data just saved.
            DataStore store = Ui.Get<DataStore>(view, "m_dataStore");

            XMLInfoPolicies.Instance.StyleSheet = "site.css";
            string html = Path.Combine(dir, "out.html");
            store.ExportToHtml(ParamInfo.UseExternal.css, html);
            string page = File.ReadAllText(html);
            // The css choice links StyleSheet by its name in an href.
            Assert.Contains("href=\"site.css\"", page);
            Assert.Contains("Proj", page);
            Assert.Contains(">spec-1.1.pdf</td>", page);
            Assert.Contains(">SCR-7</a></p>", page);
            // Every opened table is closed.
            Assert.Equal(Regex.Matches(page, "<table").Count, Regex.Matches(page, "</table>").Count);

            // A file saved with no steps and no deliverables loads them as null; its page still builds.
            XMLInfoView empty = Open(dir, "empty.xml", false);
            Save(empty, true);
            Close(empty);
            // The empty file is deserialised into a new store and exported, and the page must
            // still contain the Installation section.
            DataStore.deSerialiseDataStoreFromXml(new DataStore(null, Path.Combine(dir, "empty.xml"))).ExportToHtml(ParamInfo.UseExternal.css, html);
            Assert.Contains("Installation", File.ReadAllText(html));

            string xslt = Path.Combine(dir, "names.xslt");
            File.WriteAllText(xslt, "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">"
                + "<xsl:template match=\"/\"><html><body><xsl:value-of select=\"//ProjectName\"/></body></html></xsl:template></xsl:stylesheet>");
            XMLInfoPolicies.Instance.XsltFile = xslt;
            store.ExportToHtml(ParamInfo.UseExternal.xslt, html);
            // The XSLT output is read from proj.html, named after the saved file, and not from the
            // out.html path passed in.
            Assert.Contains("<body>Proj</body>", File.ReadAllText(Path.Combine(dir, "proj.html")));

            string txt = Path.Combine(dir, "out.txt");
            store.ExportToText(txt);
            string text = File.ReadAllText(txt);
            // Text lines put four spaces after the colon, and configuration steps are numbered, as
            // in "1. Port:    Set 8080".
            foreach (string part in new[] { "Proj", "What it does", "CPU:    2 GHz", "Mono:    6.8", "Disk:    1 GB", "1. Port:    Set 8080",
                                            "Get Mono:    apt-get install mono", "Version 1.1", "SCR SCR-7", "Fixed the crash", "/opt/app/app.exe", "Legal text" })
            {
                Assert.Contains(part, text);
            }
            // The text export must contain no markup.
            Assert.DoesNotContain("<", text);
            Close(view);
        }

        [Fact]
        public void ClosingTheEditorAsksAndNoKeepsTheSavedSettings()
        {
            XMLInfoView view = Open(Ui.TempDir(), "proj.xml", false);
            // A new GUID string cannot already be in the saved settings, so finding it later would
            // mean it was saved.
            string unsaved = Guid.NewGuid().ToString("N");
            XMLInfoPolicies.Instance.LastReportFileName = unsaved;
            string asked = null;
            // The closing question must have the title "XML Info", and it is answered No.
            Ui.WhenShown(form => form.GetType().Name == "MessageBoxForm", form => { asked = form.Text; Ui.Click(form, "No"); });
            view.Close();
            Assert.Equal("XML Info", asked);

            Ui.ReloadSettings();
            // After the reload the value is gone, so answering No did not save the settings.
            Assert.NotEqual(unsaved, XMLInfoPolicies.Instance.LastReportFileName);
        }
    }
}
