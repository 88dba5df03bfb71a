/*
 * Drives the multi-file window of XMLInfoView against folders of readme files built on the fly,
 * checking how files are listed, loaded, opened and reported. Store writes each file in .xml or
 * .dat form, OpenFolder opens the window on a folder, and Row finds a listed file's grid row by
 * full path. Generate sets format, report, version and output path, then clicks Generate. Every
 * test shares the XMLInfoPolicies singleton, so Close clears its IsDirty flag before closing the
 * window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using XMLInfoBase.Data;
using XMLInfoBase.GUI;
using XMLInfoBase.Utils;
using Xunit;

namespace XMLInfoTests
{
    public class MultiFileTests
    {
        // A readme file of one module, written by DataStore's own serialisers (.xml or .dat).
        static void Store(string path, string module, params string[] versions)
        {
            // Slot 0 of the versions always holds an "Initial" entry, so the given versions land
            // from slot 1 on. For example, Store(path, "B", "1.0", "2.0") yields Initial, 1.0 and
            // 2.0.
            DataStore ds = new DataStore();
            ds.FullFileName = path;
            ds.projectDescription.textBoxModuleNameText = module;
            ds.configSteps.configSteps[0] = new NameValue("Port", module + " port");
            ds.versions.versions[0] = new TrackingInfo("me", DateTime.Today, "", "", "", "Initial");
            for (int i = 0; i < versions.Length; i++)
            {
                TrackingInfo version = new TrackingInfo("me", DateTime.Today, module + " changes", "spec", "admin", versions[i]);
                version.Scrs[0] = new SCRInfo(module + "-SCR", "me", DateTime.Today, module + " fix", "prep", "exec", "results", "ref");
                ds.versions.versions[i + 1] = version;
            }
            // Any path not ending in ".xml" is written in binary form.
            if (path.EndsWith(".xml"))
                DataStore.serialiseDataStoreToXml(ds);
            else
                DataStore.serialiseDataStoreToBin(ds);
        }

        // XMLInfoView as "I am interested in a group of files !" opens it, on a folder once chosen.
        static XMLInfoView OpenFolder(string dir)
        {
            XMLInfoView view = new XMLInfoView(new ParamInfo { Multi = true });
            view.Show();
            Application.DoEvents();
            Ui.Call(view, "ParseFolder", dir);
            return view;
        }

        static int Row(XMLInfoView view, string path)
        {
            DataTable files = Ui.Get<DataTable>(view, "m_gridFilesDataTable");
            // Returns the row's index in the table's own order. First throws if no row has this
            // path, so a missing file fails the test here.
            return files.Rows.IndexOf(files.Rows.Cast<DataRow>().First(r => (string)r["Full Path"] == path));
        }

        static void Close(XMLInfoView view)
        {
            // The flag sits on the singleton that every test shares, so it is cleared before each
            // window closes.
            XMLInfoPolicies.Instance.IsDirty = false;
            view.Close();
        }

        /// <summary>
        /// Returns the output path without an extension; callers add the one that matches the
        /// chosen format radio button.
        /// </summary>
        static string Generate(XMLInfoView view, string output, string format, string report, string version)
        {
            Ui.Get<CheckBox>(view, "checkBoxOpenAfterGenerate").Checked = false;
            Ui.Get<RadioButton>(view, format).Checked = true;
            Ui.Get<ComboBox>(view, "comboBoxCriteriaSelection").SelectedItem = report;
            Ui.Get<ComboBox>(view, "comboBoxAvailableVersions").SelectedItem = version;
            Ui.Get<TextBox>(view, "textBoxOutputFile").Text = output;
            // Generating must end without any message box, which MessageOf reports as null.
            Assert.Null(Ui.MessageOf(() => Ui.Call(view, "buttonGenerate_Click", null, EventArgs.Empty)));
            return output;
        }

        [Fact]
        public void SelectFilesListsValidAndInvalidAndLoadsDat()
        {
            string dir = Ui.TempDir();
            string xml = Path.Combine(dir, "a.xml"), dat = Path.Combine(dir, "b.dat"), broken = Path.Combine(dir, "broken.xml");
            Store(xml, "A", "1.0");
            Store(dat, "B", "1.0", "2.0");
            // A truncated document, so it is listed but not counted as valid.
            File.WriteAllText(broken, "<DataStore><Versions>");

            XMLInfoView view = OpenFolder(dir);
            Assert.Equal("Listed Files: 3", Ui.Get<Label>(view, "toolStripStatusFilesFound").Text);
            Assert.Equal("Valid Files: 2", Ui.Get<Label>(view, "toolStripStatusFilesValid").Text);
            DataTable files = Ui.Get<DataTable>(view, "m_gridFilesDataTable");
            // The unreadable file is left unticked, while each readable file starts ticked.
            Assert.Equal(false, files.Rows[Row(view, broken)]["Use"]);
            Assert.Equal(true, files.Rows[Row(view, dat)]["Use"]);
            // The version list combines the versions of the two valid files, each named once: A
            // has Initial and 1.0, and B has Initial, 1.0 and 2.0.
            Assert.Equal(new[] { "1.0", "2.0", "Initial" }, ((List<string>)Ui.Get<ComboBox>(view, "comboBoxAvailableVersions").DataSource).ToArray());

            // Double-clicking a cell loads that file into the editor fields and puts its name in
            // the window title.
            Ui.Call(Ui.Get<DataGridView>(view, "gridFilesGridView"), "OnCellDoubleClick", new DataGridViewCellEventArgs(1, Row(view, dat)));
            Assert.Equal("B", view.textBoxModuleName.Text);
            Assert.Equal("Consistent XML Info: b.dat", view.Text);

            // Open In Editor hands the file to the desktop's xdg-open, here one that notes it.
            string bin = Ui.TempDir(), opened = Path.Combine(bin, "opened");
            // A shell script that writes its first argument to a file stands in for xdg-open.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // The script's folder goes first on PATH so it wins the lookup. PATH is restored right
            // after the click, whatever the result.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            string refused = Ui.MessageOf(() => Ui.Call(view, "toolStripMenuFilesOpen_Click", null, EventArgs.Empty));
            Environment.SetEnvironmentVariable("PATH", path);
            Assert.Null(refused);
            // The opener runs in its own process, so this polls up to 50 times at 100 ms, about 5
            // seconds, for its output.
            for (int i = 0; i < 50 && !File.Exists(opened); i++)
                System.Threading.Thread.Sleep(100);
            Assert.Equal(dat + "\n", File.ReadAllText(opened));

            // Clearing the field first shows that the row-header click below reloads the file.
            view.textBoxModuleName.Text = "";
            Ui.Call(view, "gridFilesGridView_RowHeaderMouseClick", null,
                new DataGridViewCellMouseEventArgs(-1, Row(view, dat), 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.Equal("B", view.textBoxModuleName.Text);
            Close(view);
        }

        [Fact]
        public void GenerateWritesEachFormat()
        {
            string dir = Ui.TempDir(), outDir = Ui.TempDir();
            Store(Path.Combine(dir, "a.xml"), "A", "1.0");
            Store(Path.Combine(dir, "b.dat"), "B", "1.0");
            string xslt = Path.Combine(outDir, "steps.xslt");
            File.WriteAllText(xslt, "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">"
                + "<xsl:template match=\"/\"><html><xsl:for-each select=\"//ConfigurationStep\"><p><xsl:value-of select=\"ValueOfProperty\"/></p></xsl:for-each></html></xsl:template></xsl:stylesheet>");

            XMLInfoView view = OpenFolder(dir);
            view.textBoxFileNameCss.Text = "site.css";
            // An empty XSLT path shows that the CSS choice does not need one.
            view.textBoxFileNameXslt.Text = "";
            XMLInfoPolicies.Instance.StyleSheet = "site.css";

            // Each HTML choice needs only its own file.
            Ui.Get<RadioButton>(view, "radioButtonUseCss").Checked = true;
            string css = File.ReadAllText(Generate(view, Path.Combine(outDir, "css"), "radioButtonHtml", "Configuration Instructions", "1.0") + ".html");
            // The files have no deliverables: each still gets its header.
            string deliverables = File.ReadAllText(Generate(view, Path.Combine(outDir, "deliverables"), "radioButtonHtml", "Deliverables List", "1.0") + ".html");
            Assert.Contains("Module Name:&nbsp;&nbsp;A", deliverables);
            Assert.Contains("Module Name:&nbsp;&nbsp;B", deliverables);
            view.textBoxFileNameXslt.Text = xslt;
            view.textBoxFileNameCss.Text = "";
            Ui.Get<RadioButton>(view, "radioButtonUseXslt").Checked = true;
            // The stylesheet wraps each ConfigurationStep's ValueOfProperty in a paragraph, giving
            // one p element per module in file order.
            string transformed = File.ReadAllText(Generate(view, Path.Combine(outDir, "xslt"), "radioButtonHtml", "Configuration Instructions", "1.0") + ".html");
            string xml = File.ReadAllText(Generate(view, Path.Combine(outDir, "report"), "radioButtonXml", "Configuration Instructions", "1.0") + ".xml");
            // The same base name is reused; only the extension differs between formats.
            string bin = File.ReadAllText(Generate(view, Path.Combine(outDir, "report"), "radioButtonBin", "Configuration Instructions", "1.0") + ".dat");
            string txt = File.ReadAllText(Generate(view, Path.Combine(outDir, "report"), "radioButtonTxt", "Configuration Instructions", "1.0") + ".txt");

            Assert.Contains("href=\"site.css\"", css);
            foreach (string report in new[] { css, transformed, xml, bin, txt })
            {
                Assert.Contains("A port", report);
                Assert.Contains("B port", report);
            }
            Assert.Contains("<p>A port</p><p>B port</p>", transformed);
            // The text output must match the CSS HTML output exactly.
            Assert.Equal(css, txt);
            // The last report criteria chosen are stored in the policies.
            Assert.Equal("Configuration Instructions", XMLInfoPolicies.Instance.LastReportCriteria);
            Close(view);
        }

        [Fact]
        public void ReportTakesOnlyTickedFilesHoldingTheVersion()
        {
            string dir = Ui.TempDir(), outDir = Ui.TempDir();
            string ticked = Path.Combine(dir, "a.xml"), unticked = Path.Combine(dir, "b.xml");
            Store(ticked, "A", "1.0");
            Store(unticked, "B", "1.0");
            // C holds only version 2.0, so a 1.0 report leaves it out while it stays ticked.
            Store(Path.Combine(dir, "c.xml"), "C", "2.0");

            XMLInfoView view = OpenFolder(dir);
            // A click on the Use column (column 0) unticks b.xml, leaving a.xml and c.xml
            // selected.
            Ui.Call(view, "gridFilesGridView_CellContentClick", null, new DataGridViewCellEventArgs(0, Row(view, unticked)));
            Assert.Equal("Files selected: 2  ", Ui.Get<Label>(view, "toolStripStatusFilesSelected").Text);

            // The report takes only ticked files that hold version 1.0, which leaves only A.
            string report = File.ReadAllText(Generate(view, Path.Combine(outDir, "r"), "radioButtonTxt", "What's New Report", "1.0") + ".txt");
            Assert.Contains("A changes", report);
            Assert.DoesNotContain("B changes", report);
            Assert.DoesNotContain("C changes", report);
            Close(view);
        }

        [Fact]
        public void SettingsCreatorKeepsPageUseAndSavesAndExportsSettings()
        {
            XMLInfoView view = OpenFolder(Ui.TempDir());
            // Unticks the first tab page in the settings grid; the choice must survive a settings
            // reload.
            Ui.Call(view, "dataGridViewTabPages_CellContentClick", null, new DataGridViewCellEventArgs(0, 0));
            Ui.ReloadSettings();
            // A second window reads the page choices back from the reloaded settings.
            XMLInfoView reopened = OpenFolder(Ui.TempDir());
            DataTable pages = Ui.Get<DataTable>(reopened, "m_dataTableTabPages");
            Assert.Equal("tabPageDescription", pages.Rows[0]["Page Name"]);
            Assert.Equal(false, pages.Rows[0]["Use"]);
            Assert.Equal(true, pages.Rows[1]["Use"]);
            DataGridView pageGrid = Ui.Get<DataGridView>(reopened, "dataGridViewTabPages");
            // Each page row is at least one line of the grid's font tall, so its text stays
            // readable.
            Assert.True(pageGrid.Rows[0].Height >= pageGrid.Font.Height);
            // Ticking again turns the first page back on.
            Ui.Call(reopened, "dataGridViewTabPages_CellContentClick", null, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(true, pages.Rows[0]["Use"]);

            ComboBox items = Ui.Get<ComboBox>(view, "comboBoxConfigItems");
            TextBox value = Ui.Get<TextBox>(view, "textBoxConfigValue");
            items.SelectedItem = "LastReportFileName";
            value.Text = "Weekly.html";
            // Saves the value under the chosen setting. The reload below proves it reached the
            // saved user settings.
            Ui.Call(view, "buttonConfigSave_Click", null, EventArgs.Empty);
            Ui.ReloadSettings();
            Assert.Equal("Weekly.html", XMLInfoPolicies.Instance.LastReportFileName);
            XMLInfoPolicies.Instance.LastReportPath = "/srv/reports";
            // Choosing an item fills the value box with that setting's current value.
            items.SelectedItem = "LastReportPath";
            Assert.Equal("/srv/reports", value.Text);
            // An empty value is neither a file nor a folder: Find opens nothing.
            value.Text = "";
            Ui.Call(view, "buttonConfigFind_Click", null, EventArgs.Empty);

            string exported = Path.Combine(Ui.TempDir(), "XmlInfoConfig.xml");
            // Exports the policies to a settings file, where the saved value appears as its own
            // element.
            XMLInfoPolicies.Instance.serialiseToXml(exported);
            Assert.Contains("<LastReportFileName>Weekly.html</LastReportFileName>", File.ReadAllText(exported));
            Close(reopened);
            Close(view);
        }
    }
}
