using System;
using System.IO;
using System.ComponentModel;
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
            XMLInfoView view = new XMLInfoView(new ParamInfo { Path = dir, FileName = fileName, FileExists = exists, FileEmpty = false });
            view.Show();
            Application.DoEvents();
            return view;
        }

        static TreeNode AddUnder(XMLInfoView view, TreeView tree, TreeNode parent, string handler, string text, string tag)
        {
            tree.SelectedNode = parent;
            Ui.Call(view, handler, null, EventArgs.Empty);
            TreeNode node = parent.Nodes[parent.Nodes.Count - 1];
            tree.SelectedNode = node;
            node.Text = text;
            if (tag != null)
                node.Tag = tag;
            return node;
        }

        static TreeNode AddVersion(XMLInfoView view, string name)
        {
            TreeNode node = AddUnder(view, view.treeViewVersions, view.treeViewVersions.Nodes[0], "contextMenuVersionAddStep_Click", name, null);
            Ui.Call(view, "treeViewVersions_AfterLabelEdit", view.treeViewVersions, new NodeLabelEditEventArgs(node, name));
            return node;
        }

        static TreeNode AddScr(XMLInfoView view, TreeNode version, string id, string changes)
        {
            TreeNode scr = AddUnder(view, view.treeViewVersions, version, "toolStripVersionAddNewSCR_Click", id, null);
            Ui.Call(view, "treeViewVersions_AfterLabelEdit", view.treeViewVersions, new NodeLabelEditEventArgs(scr, id));
            Ui.Get<RichTextBox>(view, "richTextBoxChangesSCR").Text = changes;
            Ui.Call(view, "richTextBoxChangesSCR_Leave", null, EventArgs.Empty);
            return scr;
        }

        // Data in every tab, entered through the tabs' own handlers where the user has one.
        static XMLInfoView Filled(string dir, string deliverable)
        {
            XMLInfoView view = Open(dir, "proj.xml", false);
            view.textBoxProjectName.Text = "Proj";
            view.textBoxModuleName.Text = "Module";
            view.richTextBoxDescription.Text = "What it does";
            view.RequirementsHardwareDataTable.Rows.Add("CPU", "2 GHz", "at least");
            view.RequirementsSoftwareDataTable.Rows.Add("Mono", "6.8", "runtime");
            view.RequirementsOthersDataTable.Rows.Add("Disk", "1 GB", "free");

            TreeNode config = AddUnder(view, view.treeViewConfiguration, view.treeViewConfiguration.Nodes[0], "contextMenuConfigAddStep_Click", "Port", null);
            view.richTextBoxConfiguration.Text = "Set 8080";
            Ui.Call(view, "richTextBoxConfiguration_Leave", null, EventArgs.Empty);
            Assert.Equal("Set 8080", config.Tag);

            TreeNode setupRoot = view.treeViewSetup.Nodes[0];
            AddUnder(view, view.treeViewSetup, setupRoot.Nodes["Prerequisites"], "contextMenuInstallAddStep_Click", "Get Mono", "apt-get install mono");
            AddUnder(view, view.treeViewSetup, setupRoot.Nodes["Installation"], "contextMenuInstallAddStep_Click", "Copy", "copy the files");

            AddVersion(view, "1.0");
            AddScr(view, AddVersion(view, "1.1"), "SCR-7", "Fixed the crash");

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
            Ui.Get<RadioButton>(view, asXml ? "checkBoxSaveAsXml" : "checkBoxSaveAsBin").Checked = true;
            Ui.Call(view, "buttonSave_Click", null, EventArgs.Empty);
        }

        static void Close(XMLInfoView view)
        {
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
            Assert.Equal("Proj", loaded.textBoxProjectName.Text);
            Assert.Equal("Module", loaded.textBoxModuleName.Text);
            Assert.Equal("What it does", loaded.richTextBoxDescription.Text);
            Assert.Equal("2 GHz", loaded.RequirementsHardwareDataTable.Rows[0][1]);
            Assert.Equal("Mono", loaded.RequirementsSoftwareDataTable.Rows[0][0]);
            Assert.Equal("free", loaded.RequirementsOthersDataTable.Rows[0][2]);
            TreeNode config = loaded.treeViewConfiguration.Nodes[0].Nodes[0];
            Assert.Equal("Port", config.Text);
            Assert.Equal("Set 8080", config.Tag);
            TreeNode setupRoot = loaded.treeViewSetup.Nodes[0];
            Assert.Equal("apt-get install mono", setupRoot.Nodes["Prerequisites"].Nodes[0].Tag);
            Assert.Equal("Copy", setupRoot.Nodes["Installation"].Nodes[0].Text);
            TreeNode version = loaded.treeViewVersions.Nodes[0].Nodes[1];
            Assert.Equal("1.1", version.Text);
            Assert.Equal("Fixed the crash", ((SCRInfo)version.Nodes[0].Tag).Changes);
            Assert.Equal("/opt/app/app.exe", loaded.listViewDeliverables.Items[0].Text);
            Assert.Equal("Docs text", loaded.richTextBoxDocumentation.Text);
            Assert.Equal("Legal text", loaded.richTextBoxLegalNotices.Text);
            Close(loaded);
        }

        [Fact]
        public void VersionWithoutScrSurvivesSaveWithTheOnesAfterIt()
        {
            string dir = Ui.TempDir();
            XMLInfoView view = Open(dir, "proj.xml", false);
            AddVersion(view, "1.0");
            AddScr(view, AddVersion(view, "1.1"), "SCR-7", "Fixed the crash");
            Save(view, true);
            Close(view);

            XMLInfoView loaded = Open(dir, "proj.xml", true);
            TreeNodeCollection versions = loaded.treeViewVersions.Nodes[0].Nodes;
            Assert.Equal(2, versions.Count);
            Assert.Equal("1.0", versions[0].Text);
            Assert.Empty(versions[0].Nodes);
            Assert.Equal("1.1", versions[1].Text);
            SCRInfo scr = (SCRInfo)versions[1].Nodes[0].Tag;
            Assert.Equal("SCR-7", scr.ScrIdentifier);
            Assert.Equal("Fixed the crash", scr.Changes);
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
                fixedNode.BeginEdit();
                Assert.False(fixedNode.IsEditing);
            }

            TreeNode step = AddUnder(view, view.treeViewConfiguration, view.treeViewConfiguration.Nodes[0], "contextMenuConfigAddStep_Click", "Change Me", null);
            NodeLabelEditEventArgs rename = new NodeLabelEditEventArgs(step, "Port");
            Ui.Call(view, "treeViewConfiguration_AfterLabelEdit", null, rename);
            Assert.False(rename.CancelEdit);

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
            DataStore store = Ui.Get<DataStore>(view, "m_dataStore");

            XMLInfoPolicies.Instance.StyleSheet = "site.css";
            string html = Path.Combine(dir, "out.html");
            store.ExportToHtml(ParamInfo.UseExternal.css, html);
            string page = File.ReadAllText(html);
            Assert.Contains("href=\"site.css\"", page);
            Assert.Contains("Proj", page);
            Assert.Contains("SCR-7", page);

            string xslt = Path.Combine(dir, "names.xslt");
            File.WriteAllText(xslt, "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">"
                + "<xsl:template match=\"/\"><html><body><xsl:value-of select=\"//ProjectName\"/></body></html></xsl:template></xsl:stylesheet>");
            XMLInfoPolicies.Instance.XsltFile = xslt;
            store.ExportToHtml(ParamInfo.UseExternal.xslt, html);
            Assert.Contains("<body>Proj</body>", File.ReadAllText(Path.Combine(dir, "proj.html")));

            string txt = Path.Combine(dir, "out.txt");
            store.ExportToText(txt);
            string text = File.ReadAllText(txt);
            foreach (string part in new[] { "Proj", "What it does", "CPU:    2 GHz", "Mono:    6.8", "Disk:    1 GB", "1. Port:    Set 8080",
                                            "Get Mono:    apt-get install mono", "Version 1.1", "SCR SCR-7", "Fixed the crash", "/opt/app/app.exe", "Legal text" })
            {
                Assert.Contains(part, text);
            }
            Assert.DoesNotContain("<", text);
            Close(view);
        }

        [Fact]
        public void ClosingTheEditorOffersToSaveSettings()
        {
            XMLInfoView view = Open(Ui.TempDir(), "proj.xml", false);
            bool hooked = false;
            foreach (System.Reflection.FieldInfo key in typeof(Form).GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic))
            {
                if (!key.Name.Contains("FormClosing"))
                    continue;
                EventHandlerList events = (EventHandlerList)typeof(System.ComponentModel.Component)
                    .GetProperty("Events", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(view);
                Delegate handlers = events[key.GetValue(null)];
                hooked |= handlers != null && Array.Exists(handlers.GetInvocationList(), d => d.Method.Name == "XMLIndoView_FormClosing");
            }
            Assert.True(hooked);
            Close(view);
        }
    }
}
