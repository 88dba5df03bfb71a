/*
 * Event handlers and helpers of the main form cover three areas: loading a data file picked in the
 * files grid, generating a report for one version, and editing application settings. Report
 * generation first checks the inputs. It then keeps the active data stores that are ticked in the
 * files grid's "Use" column and hold the chosen version. HTML text is written through
 * buildReportDocument and saveReportFile, or XML is built through BuilderXml, optionally
 * transformed with the chosen XSLT file. Settings handlers write Settings.Default, save it and
 * then reload XMLInfoPolicies so the policies see the change. The files grid table, the selected
 * row index and m_activeDataStores are form state shared by most of these methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

using XMLInfoBase.Data;
using XMLInfoBase.Utils;
using XMLInfoBase.Builders;
using XMLInfoBase.Properties;
using System.Configuration;
using System.Xml.Serialization;

namespace XMLInfoBase.GUI
{
    public partial class XMLInfoView : Form
    {
        //Deal With The Files
        private void toolStripMenuFilesLoad_Click(object sender, EventArgs e)
        {
            // Nothing can be loaded while the files grid has no rows.
            if (m_gridFilesDataTable.Rows.Count <= 0)
            {
                return;
            }

            // Rejects no selection (-1) and rows that rowIsValid marks with the bad cell style.
            if (!rowIsValid(m_dataGridViewFilesSelectedRow))
            {
                return;
            }

            string fullPathName = m_gridFilesDataTable.Rows[m_dataGridViewFilesSelectedRow]["Full Path"].ToString();

            //Start Deserialization Process in order to load the data for further reuse!
            m_paraminfo.FileName = Path.GetFileName(fullPathName);
            // m_paraminfo is filled before the try block, so it keeps this file's name, folder and
            // flags even when the load below throws.
            m_paraminfo.Path = Path.GetDirectoryName(fullPathName);
            m_paraminfo.FileExists = true;
            m_paraminfo.FileEmpty = false;

            try
            {
                // A fresh store for the path is built first; a file whose extension is neither
                // .xml nor .dat keeps this store without any deserialization. If something throws
                // later, m_dataStore keeps whichever assignment last succeeded.
                m_dataStore = new DataStore(this, fullPathName);

                FileInfo fi = new FileInfo(fullPathName);
                // The extension check ignores case, so "A.XML" loads as XML.
                if (fi.Extension.ToLower() == ".xml")
                {
                    m_dataStore = DataStore.deSerialiseDataStoreFromXml(m_dataStore);
                }
                if (fi.Extension.ToLower() == ".dat")
                {
                    // A .dat file goes through the binary deserializer instead.
                    m_dataStore = DataStore.deSerialiseDataStoreFromBin(m_dataStore);
                }
                // The path is set on the store returned by deserialization before Resurect is
                // called with this form.
                m_dataStore.FullFileName = fullPathName;
                m_dataStore.Resurect(this);

                // The title changes only after a load that did not throw.
                this.Text = "Consistent XML Info: " + fi.Name;
            }
            catch (Exception ex)
            {
                // Any failure shows the outer message and, when present, the inner exception's
                // message, and the handler returns.
                MessageBox.Show(
                    "Exception cought while trying to deserialize :"
                        + Environment.NewLine
                        + fullPathName
                        + Environment.NewLine
                        + ex.Message
                        + Environment.NewLine
                        + (ex.InnerException == null ? "" : "More More Info:" + Environment.NewLine + ex.InnerException.Message),
                    "Unexpected behaviour",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// Opens the selected file through StatUtil.startProc; unlike the load command it checks
        /// only that a row is selected, not the row's style.
        /// </summary>
        private void toolStripMenuFilesOpen_Click(object sender, EventArgs e)
        {
            if (m_gridFilesDataTable.Rows.Count <= 0)
            {
                return;
            }

            if (m_dataGridViewFilesSelectedRow != -1)
            {
                string fullPathName = m_gridFilesDataTable.Rows[m_dataGridViewFilesSelectedRow]["Full Path"].ToString();
                StatUtil.startProc(fullPathName);
            }
        }

        /// <summary>
        /// A DataError handler with an empty body stops the grid from showing its default error
        /// dialog when a cell value cannot be shown or committed.
        /// </summary>
        private void dataGridSysReq_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Same as for the system requirements grid: the default error dialog is not shown.
        /// </summary>
        private void gridFilesGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void radioButtonHtml_CheckedChanged(object sender, EventArgs e)
        {
            // The CSS or XSLT choices can be used only while HTML output is chosen.
            groupBoxHtmlChoices.Enabled = radioButtonHtml.Checked;
        }

        private void buttonSearchCss_Click(object sender, EventArgs e)
        {
            // The open folder icon is shown while the dialog is up and the closed one afterwards.
            buttonSearchCss.BackgroundImage = Resources.OpenFolder;

            // The dialog starts in the folder of the current file only when the text names an
            // existing file; otherwise the dialog keeps its previous initial folder.
            if (textBoxFileNameCss.Text.Trim().Length > 0)
            {
                FileInfo f = new FileInfo(textBoxFileNameCss.Text);
                if (f.Exists)
                {
                    openFileDialog.InitialDirectory = f.DirectoryName;
                }
            }

            openFileDialog.Filter = "CSS Files (*.css)|*.css";
            openFileDialog.Title = "Search for a CSS file";
            // Clearing FileName keeps a name from an earlier use of the shared dialog from being
            // offered.
            openFileDialog.FileName = "";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                textBoxFileNameCss.Text = openFileDialog.FileName;
                // The chosen path is also stored in the policies, where buildReportDocument reads
                // it as the stylesheet for HTML reports; Cancel leaves both unchanged.
                XMLInfoPolicies.Instance.StyleSheet = textBoxFileNameCss.Text;
            }

            buttonSearchCss.BackgroundImage = Resources.ClosedFolder;
        }

        /// <summary>
        /// Works like buttonSearchCss_Click, for the XSLT file that is stored as the policies'
        /// XsltFile.
        /// </summary>
        private void buttonSearchXslt_Click(object sender, EventArgs e)
        {
            buttonSearchXslt.BackgroundImage = Resources.OpenFolder;

            if (textBoxFileNameXslt.Text.Trim().Length > 0)
            {
                FileInfo f = new FileInfo(textBoxFileNameXslt.Text);
                if (f.Exists)
                {
                    openFileDialog.InitialDirectory = f.DirectoryName;
                }
            }

            openFileDialog.Filter = "XSLT Files (*.xslt)|*.xslt";
            openFileDialog.Title = "Search for a XSLT file";
            openFileDialog.FileName = "";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                textBoxFileNameXslt.Text = openFileDialog.FileName;
                XMLInfoPolicies.Instance.XsltFile = textBoxFileNameXslt.Text;
            }

            buttonSearchXslt.BackgroundImage = Resources.ClosedFolder;
        }

        //Specifications Tab
        private void buttonGenerate_Click(object sender, EventArgs e)
        {
            // The raw output name; any extension typed here is replaced by the one for the chosen
            // format.
            string partial = textBoxOutputFile.Text.Trim();
           
            // Each failing check adds its own line, so the user sees every problem in one message
            // box before anything is built.
            string message = "";
            if (partial.Length <= 0)
            {
                message += "The output file name is not set. Fix it try again!\n"; 
            }

            if (!radioButtonHtml.Checked
                && !radioButtonTxt.Checked
                && !radioButtonBin.Checked
                && !radioButtonXml.Checked)
            {
                message += "At least one Output Format should be selected. Select one and try again!\n"; 
            }

            // The report type is matched by its exact text, both here and in buildReportDocument,
            // to choose a builder method.
            if (comboBoxCriteriaSelection.SelectedItem == null || comboBoxCriteriaSelection.SelectedItem.ToString().Length <= 0)
            {
                message += "No Report Type is selected.Select one and try again!\n";
            }

            if (comboBoxAvailableVersions.SelectedItem == null || comboBoxAvailableVersions.SelectedItem.ToString().Length <= 0)
            {
                message += "There is no Version selected. Select one and try again!\n";
            }

            // HTML output needs the XSLT or the CSS file that its radio button chooses.
            if (radioButtonHtml.Checked && radioButtonUseXslt.Checked && textBoxFileNameXslt.Text.Length <= 0)
            {
                message += "For this output you have to set an XSLT file to be used! Select one and try again!\n";
            }
            
            if (radioButtonHtml.Checked && radioButtonUseCss.Checked && textBoxFileNameCss.Text.Length <= 0)
            {
                message += "For this output you have to set an CSS file to be used! Select one and try again!\n";
            }
            
            if (message.Length > 0)
            {
                MessageBox.Show(message, "Generate Report Error!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Example: "out\notes.v2.txt" has the extension ".txt", so it is cut to
            // "out\notes.v2", and HTML output then writes "out\notes.v2.html". A name like
            // "notes.v2" loses ".v2" too, because FileInfo treats it as the extension.
            FileInfo outputFileInfo = new FileInfo(partial);
            if (outputFileInfo.Extension.Length > 0)
            {
                partial = partial.Remove(partial.LastIndexOf("."));
            }

            List<DataStore> forSpecification = new List<DataStore>();

            // Only stores that are ticked in the files grid and contain this version take part, in
            // the order of m_activeDataStores.
            string versionName = comboBoxAvailableVersions.SelectedItem.ToString().Trim();
            foreach (DataStore ds in m_activeDataStores)
            {
                if (!isFileXmlSelected(ds.FullFileName))
                {
                    continue;
                }

                if (!ds.hasVersion(versionName))
                {
                    continue;
                }

                forSpecification.Add(ds);
            }


            // With no matching store, generation stops before any output is built.
            if (forSpecification.Count <= 0)
            {
                MessageBox.Show("There are no projects modified for this version! \nSelect another version and try again.", "Generate Report Error!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The HTML text is built here for the formats that save it directly; the XSLT and XML
            // outputs are built through BuilderXml instead.
            string reportDocument = buildReportDocument(versionName, forSpecification);


            
      
            if (radioButtonHtml.Checked)
            {
                partial += ".html";
                // With CSS the prebuilt HTML, made with the stylesheet path from the policies, is
                // saved under the .html name.
                if (radioButtonUseCss.Checked)
                {
                    saveReportFile(partial, ref reportDocument);
                }
                else 
                    if (radioButtonUseXslt.Checked)
                    {
                        // BuilderXml gets the .html path and the selected stores, the criteria
                        // text picks one Build method, and ApplyTransformation then applies the
                        // chosen XSLT file.
                        BuilderXml builderXml = new BuilderXml(partial, forSpecification);

                        if (comboBoxCriteriaSelection.Text == "Bugs Fixed Report")
                        {
                            builderXml.BuildXmlReportBugsFixed();
                        }

                        if (comboBoxCriteriaSelection.Text == "System Requirements")
                        {
                            builderXml.BuildXmlReportSystemRequirements();
                        }

                        if (comboBoxCriteriaSelection.Text == "Configuration Instructions")
                        {
                            builderXml.BuildXmlReportConfigurationInstructions();
                        }

                        if (comboBoxCriteriaSelection.Text == "Installation Instructions")
                        {
                            builderXml.BuildXmlReportInstallationInstructions();
                        }

                        if (comboBoxCriteriaSelection.Text == "Testing Instructions")
                        {
                            builderXml.BuildXmlReportTestingInstructions();
                        }

                        if (comboBoxCriteriaSelection.Text == "What's New Report")
                        {
                            builderXml.BuildXmlReportWhatsNew();
                        }

                        if (comboBoxCriteriaSelection.Text == "Changes Report")
                        {
                            builderXml.BuildXmlReportChanges();
                        }

                        if (comboBoxCriteriaSelection.Text == "Deliverables List")
                        {
                            builderXml.BuildXmlReportDeliverables();
                        }

                        builderXml.ApplyTransformation(textBoxFileNameXslt.Text);
                    }
            }

            if (radioButtonXml.Checked)
            {
                partial += ".xml";
                // XML output uses the same mapping from criteria to builder method as the XSLT
                // branch, but without a transformation.
                BuilderXml builderXml = new BuilderXml(partial, forSpecification);

                if (comboBoxCriteriaSelection.Text == "Bugs Fixed Report")
                {
                    builderXml.BuildXmlReportBugsFixed();
                }

                if (comboBoxCriteriaSelection.Text == "System Requirements")
                {
                    builderXml.BuildXmlReportSystemRequirements();
                }

                if (comboBoxCriteriaSelection.Text == "Configuration Instructions")
                {
                    builderXml.BuildXmlReportConfigurationInstructions();
                }

                if (comboBoxCriteriaSelection.Text == "Installation Instructions")
                {
                    builderXml.BuildXmlReportInstallationInstructions();
                }

                if (comboBoxCriteriaSelection.Text == "Testing Instructions")
                {
                    builderXml.BuildXmlReportTestingInstructions();
                }

                if (comboBoxCriteriaSelection.Text == "What's New Report")
                {
                    builderXml.BuildXmlReportWhatsNew();
                }

                if (comboBoxCriteriaSelection.Text == "Changes Report")
                {
                    builderXml.BuildXmlReportChanges();
                }

                if (comboBoxCriteriaSelection.Text == "Deliverables List")
                {
                    builderXml.BuildXmlReportDeliverables();
                }
            }

            // Bin and text outputs save the same HTML text as the CSS branch, only under a .dat or
            // .txt name.
            if (radioButtonBin.Checked)
            {
                partial += ".dat";
                saveReportFile(partial, ref reportDocument);
            }

            if (radioButtonTxt.Checked)
            {
                partial += ".txt";
                saveReportFile(partial, ref reportDocument);
            }

            // partial now holds the path with the format's extension appended, and that path is
            // opened.
            if (checkBoxOpenAfterGenerate.Checked)
            {
                StatUtil.startProc(partial);
            }

            // The criteria is remembered in the policies after each generation that passed the
            // checks and found stores.
            XMLInfoPolicies.Instance.LastReportCriteria = comboBoxCriteriaSelection.Text;
        }

        /// <summary>
        /// The HTML report of the chosen type for one version of the given stores; the HTML+CSS,
        /// bin and txt outputs all write it.
        /// </summary>
        private string buildReportDocument(string versionName, List<DataStore> forSpecification)
        {
            // The builder gets the stylesheet path held in the policies at this moment.
            BuilderHtml builderHtml = new BuilderHtml(XMLInfoPolicies.Instance.StyleSheet);

            // Example: "Changes Report" with the version "3.1" gives the caption "Changes Report
            // for Version 3.1".
            string caption = comboBoxCriteriaSelection.Text + " for Version " + versionName;

            if (comboBoxCriteriaSelection.Text == "Bugs Fixed Report")
            {
                return builderHtml.BuildHtmlReportBugsFixed(caption, versionName, forSpecification);
            }

            if (comboBoxCriteriaSelection.Text == "Changes Report")
            {
                return builderHtml.BuildHtmlReportChanges(caption, versionName, forSpecification);
            }

            if (comboBoxCriteriaSelection.Text == "Configuration Instructions")
            {
                // Configuration and installation instructions get the plain criteria text as
                // caption, without the version suffix.
                return builderHtml.BuildHtmlReportConfigurationInstructions(comboBoxCriteriaSelection.Text, versionName, forSpecification);
            }

            if (comboBoxCriteriaSelection.Text == "Installation Instructions")
            {
                return builderHtml.BuildHtmlReportInstallationInstructions(comboBoxCriteriaSelection.Text, versionName, forSpecification);
            }

            if (comboBoxCriteriaSelection.Text == "Testing Instructions")
            {
                return builderHtml.BuildHtmlReportTestingInstructions(caption, versionName, forSpecification);
            }

            if (comboBoxCriteriaSelection.Text == "What's New Report")
            {
                return builderHtml.BuildHtmlReportWhatsNew(caption, versionName, forSpecification);
            }

            if (comboBoxCriteriaSelection.Text == "Deliverables List" )
            {
                return builderHtml.BuildHtmlDeliverables(caption, versionName, forSpecification);
            }

            if (comboBoxCriteriaSelection.Text == "System Requirements")
            {
                return builderHtml.BuildHtmlSystemRequirements(caption, versionName, forSpecification);
            }

            // Criteria text that matches no report gives an empty document.
            return "";
        }

        //Settings Creator Tab
        private void dataGridViewTabPages_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the first column on a data row toggle a page.
            if (e.ColumnIndex == 0 &&  e.ColumnIndex != -1 && e.RowIndex != -1)
            {
                // "Use" is a bool column; the toggle compares its text "True"/"False".
                string value = m_dataTableTabPages.Rows[e.RowIndex]["Use"].ToString();

                // Any text other than "True", an empty cell included, toggles to "True".
                string newValue = value == "True" ? "False" : "True";

                m_dataTableTabPages.Rows[e.RowIndex]["Use"] = newValue;

                // Setting the DataSource again makes the grid show the changed value.
                dataGridViewTabPages.DataSource = m_dataTableTabPages;

                dataGridViewTabPages.ClearSelection();
                
                // m_selectedPages counts the pages marked in use and moves by one per click.
                if (newValue == "True")
                {
                    m_selectedPages ++;
                }
                else
                {
                    m_selectedPages --;
                }


                // The page name must equal a setting name, because the Settings indexer throws for
                // an unknown name and this handler catches nothing.
                string pagename = m_dataTableTabPages.Rows[e.RowIndex]["Page Name"].ToString();

                // The tab page's visibility is kept as the value of the setting named after the
                // page. It is saved at once, and the policies reload from it.
                Settings.Default[pagename] = newValue;

                Settings.Default.Save();
                XMLInfoPolicies.Instance.Reload();


            }
        }

        private void comboBoxConfigItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo lists only names taken from Settings.Default.Properties in
            // BindConfigItems, so the lookup finds a property, and the box then shows its current
            // value.
            m_currentProperty = Settings.Default.Properties[comboBoxConfigItems.Text];
            textBoxConfigValue.Text = Settings.Default[m_currentProperty.Name].ToString();
        }

        private void textBoxConfigValue_TextChanged(object sender, EventArgs e)
        {
            // Each edit goes to the property's DefaultValue; the setting's value is written only
            // when buttonConfigSave_Click stores the text.
            Settings.Default.Properties[comboBoxConfigItems.Text].DefaultValue = textBoxConfigValue.Text;
        }

        private void buttonConfigSave_Click(object sender, EventArgs e)
        {
            Logger.Instance.Info( "buttonConfigSave_Click  - Asta este bine");
            try
            {
                // The text becomes the chosen setting's value, the settings are saved, and the
                // policies reload so that they read it.
                Settings.Default[comboBoxConfigItems.SelectedItem.ToString()] = textBoxConfigValue.Text;
                Settings.Default.Save();

                XMLInfoPolicies.Instance.Reload();

            }
            catch (Exception ex)
            {
                // A failure is reported with its messages, and the handler returns.
                MessageBox.Show(
                    "Exception cought while trying to save setting :"
                        + Environment.NewLine
                        + comboBoxConfigItems.SelectedItem.ToString()
                        + Environment.NewLine
                        + ex.Message
                        + Environment.NewLine
                        + (ex.InnerException == null ? "" : "More More Info:" + Environment.NewLine + ex.InnerException.Message),
                    "Unexpected behaviour",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                return;
            }

        }

        private void buttonConfigFind_Click(object sender, EventArgs e)
        {
            // A blank value opens no picker.
            if (textBoxConfigValue.Text.Trim().Length == 0)
                return;

            // The picker follows the current value: an existing file opens a file dialog in its
            // folder, and an existing directory opens the folder browser there; any other text
            // does nothing.
            FileInfo fi = new FileInfo(textBoxConfigValue.Text);
            if (fi.Exists)
            {
                openFileDialog.Filter = "CSS Files (*.css)|*.css|XML Files (*.xml)|*.xml|Binary Files (*.dat)|*.dat|All files (*.*)|*.*";
                openFileDialog.Title = "Search for a file";
                openFileDialog.FileName = "";
                // Example: for "C:\cfg\site.css" the filter becomes ".css Files (*.css)|*.css".
                openFileDialog.Filter = fi.Extension + " Files (*" + fi.Extension + ")|*" + fi.Extension;
                openFileDialog.InitialDirectory = fi.DirectoryName;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    textBoxConfigValue.Text = openFileDialog.FileName;
                }

                // An existing file never reaches the directory check.
                return;
            }

            DirectoryInfo di = new DirectoryInfo(textBoxConfigValue.Text);
            if (di.Exists)
            {
                folderBrowserDir.SelectedPath = textBoxConfigValue.Text.Trim();

                if (DialogResult.OK == folderBrowserDir.ShowDialog())
                {
                    textBoxConfigValue.Text = folderBrowserDir.SelectedPath;
                }
            }
        }

        private void linkExportSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void buttonExportConfig_Click(object sender, EventArgs e)
        {
            // The name the dialog offers; a cancelled dialog exports nothing.
            string fileName = "XmlInfoConfig.xml";

            saveFileOutput.CheckFileExists = false;
            // The dialog starts in the policies' last save folder, and the chosen file need not
            // exist yet.
            saveFileOutput.InitialDirectory = XMLInfoPolicies.Instance.LastSaveDir;
            saveFileOutput.Filter = "XML Files (*.xml)|*.xml";
            saveFileOutput.Title = "Save current configuration to file";
            saveFileOutput.FileName = fileName;
            if (saveFileOutput.ShowDialog() == DialogResult.OK)
            {
                fileName = saveFileOutput.FileName;
            }
            else
            {
                return;
            }

            // The policies write themselves to the chosen file through their own XML
            // serialization.
            try
            {
                // convert the property based settings to xml based settings
                XMLInfoPolicies.Instance.serialiseToXml(fileName);

            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Exception cought while trying to save setting :"
                        + Environment.NewLine
                        + comboBoxConfigItems.SelectedItem.ToString()
                        + Environment.NewLine
                        + ex.Message
                        + Environment.NewLine
                        + (ex.InnerException == null ? "" : "More More Info:" + Environment.NewLine + ex.InnerException.Message),
                    "Unexpected behaviour",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
        }

        private void BindConfigItems()
        {
            // Every setting whose name contains "tabPage" is left out of the list, and the rest
            // are sorted.
            m_configItems = new List<string>();
            foreach (SettingsProperty prop in Settings.Default.Properties)
            {
                if (prop.Name.Contains("tabPage"))
                    continue;
                m_configItems.Add(prop.Name);
            }
            m_configItems.Sort();
            comboBoxConfigItems.DataSource = m_configItems;

            // Binding selects the first name and its value is shown straight away; at least one
            // setting must be listed, because SelectedItem is read here.
            textBoxConfigValue.Text = Settings.Default[comboBoxConfigItems.SelectedItem.ToString()].ToString();
        }

        private bool rowIsValid(int selectedRow)
        {
            // -1 means that no row is selected.
            if (selectedRow == -1)
            {
                return false;
            }

            // A row is invalid when its DefaultCellStyle is m_dataGridViewCellStyleBad.
            return gridFilesGridView.Rows[selectedRow].DefaultCellStyle != m_dataGridViewCellStyleBad;
        }

        /// <summary>
        /// True when any active store has exactly this path; string == compares ordinally and is
        /// case-sensitive.
        /// </summary>
        private bool isFileInActiveStore(string fullPathName)
        {
            foreach (DataStore ds in m_activeDataStores)
            {
                if (ds.FullFileName == fullPathName)
                {
                    return true;
                }
            }

            return false;
        }
  
        /// <summary>
        /// The first grid row with this exact path decides, and its "Use" text must be "True"; a
        /// path with no row counts as not selected.
        /// </summary>
        private bool isFileXmlSelected(string fullPathName)
        {
            foreach (DataRow row in m_gridFilesDataTable.Rows)
            {
                if (row["Full Path"].ToString() == fullPathName)
                {
                    return row["Use"].ToString() == "True";
                }
            }

            return false;
        }

        private void updateVersions()
        {
            // Rebuilds the version list from the ticked active stores, skipping empty array slots
            // and unnamed versions.
            m_uniqueVersions.Clear();

            foreach (DataStore ds in m_activeDataStores)
            {
                if (!isFileXmlSelected(ds.FullFileName))
                {
                    continue;
                }

                for (int col = 0; col < ds.versions.versions.Length; col++)
                {
                    if (ds.versions.versions[col] == null)
                    {
                        continue;
                    }

                    string val = ds.versions.versions[col].VersionName;

                    if (val == null)
                    {
                        continue;
                    }
                    
                    m_uniqueVersions.Add(val);
                }
            }

            // The names are copied into a new list, sorted and bound, so the combo shows them in
            // order.
            List<string> sortedVersions = new List<string>(m_uniqueVersions);
            sortedVersions.Sort();

            // Binding a new list can change the selection, which raises
            // comboBoxAvailableVersions_SelectedIndexChanged and recounts the modules.
            comboBoxAvailableVersions.DataSource = sortedVersions;
        }

        private bool fileHasVersion(string fullFileName, string version)
        {
            m_uniqueVersions.Clear();

            // The answer comes from the first active store with this exact path; a path not among
            // them gives false.
            foreach (DataStore ds in m_activeDataStores)
            {
                if (ds.FullFileName == fullFileName)
                {
                    return ds.hasVersion(version);
                }
            }

            return false;
        }

        private void restrictAccess()
        {
            // Makes the name fields read-only, disposes three tab pages and one text box, and sets
            // their fields to null, so any later use of those fields needs a null check.
            textBoxModuleName.ReadOnly = true;
            textBoxProjectName.ReadOnly = true;

            textBoxAdminDocNameMain.ReadOnly = true;
            textBoxSpecDocNameMain.ReadOnly = true;

            tabPageThirdParty.Dispose();
            tabPageThirdParty = null;

            tabPageSupport.Dispose();
            tabPageSupport = null;

            richTextBoxCustomerSupport.Dispose();
            richTextBoxCustomerSupport = null;

            tabPageTraining.Dispose();
            tabPageTraining = null;
        }

        private void saveReportFile( string saveFilename, ref string reportDocument)
        {
            // An existing file is overwritten only after the user confirms; Cancel returns without
            // writing.
            if (StatUtil.FileExists(saveFilename))
            {
                DialogResult result = MessageBox.Show("The file " + saveFilename + " exists alredy. Do you want to overide it?\n",
                    "Overide existing file!", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result != DialogResult.OK)
                {
                    return;
                }
            }

            FileStream fileStream = null;
            TextWriter sw = null;

            try
            {
                // FileMode.Create empties an existing file; FileShare.ReadWrite lets others open
                // it while it is being written.
                fileStream = new FileStream(saveFilename, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                sw = new StreamWriter(fileStream);
                sw.Write(reportDocument);
                sw.Flush();

            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Exception cought while trying write the report to ."
                        + saveFilename
                        + Environment.NewLine
                        + "More Info:"
                        + Environment.NewLine
                        + ex.Message
                        + Environment.NewLine
                        + (ex.InnerException != null ? "More More Info:" + Environment.NewLine + ex.InnerException.Message : ""),
                    "Unexpected behaviour",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                // After the error is shown the method returns, and the finally block still closes
                // whatever was opened.
                return;
            }
            finally
            {
                // Closing the writer also closes the stream it wraps; closing the FileStream again
                // does no harm and covers a failure while creating the writer.
                if (sw != null)
                {
                    sw.Close();
                }

                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
        }

        private void StartTheProgressBar(int max)
        {

            // max is recorded as the selected file count and shown in both status labels, and then
            // the timer is started with a one second interval.
            m_toolStripStatusFilesSelected = max;

            this.toolStripStatusFilesFound.Text = "Files found: " + max.ToString() + "  ";
            this.toolStripStatusFilesSelected.Text = "Files selected: " + max.ToString() + "  ";

            this.timerProgress.Enabled = true;

            this.timerProgress.Interval = 1000;//ONE SECOND

        }

        private void StopTheProgressBar(int max)
        {
            // Stops the timer and restores the default cursor.
            this.timerProgress.Enabled = false;
            this.Cursor = Cursors.Default;
        }

        private void timerProgress_Tick(object sender, EventArgs e)
        {
        }

        private void comboBoxAvailableVersions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty list, such as before any version is bound, leaves the label as it was.
            if (comboBoxAvailableVersions.Items.Count == 0)
            {
                return;
            }

            string sel = comboBoxAvailableVersions.SelectedItem.ToString().Trim();

            if (sel.Length <= 0)
            {
                return;
            }

            // Counts the ticked active stores that hold the selected version. Example: with three
            // active stores, two of them ticked and one of those having "2.0", the label shows 1.
            int counter = 0;

            foreach (DataStore ds in m_activeDataStores)
            {
                if (!isFileXmlSelected(ds.FullFileName))
                {
                    continue;
                }
                
                if (ds.hasVersion(sel))
                {
                    counter ++;
                }
            }

            labelNumberOfModules.Text = counter.ToString();
        }

        private void tabControlReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            string pageName = ((TabControl)sender).SelectedTab.Text;

            // Opening the Settings Creator tab reloads the policies if they are marked dirty.
            if (pageName.Contains("Settings Creator"))
            {
                if (XMLInfoPolicies.Instance.IsDirty)
                {
                    XMLInfoPolicies.Instance.Reload();
                }
            }

            // A tab whose text contains five spaces cannot be selected: the selection goes back to
            // the last other tab, and every other tab becomes that remembered one.
            if (pageName.Contains("     "))
            {
                ((TabControl)sender).SelectedTab = m_savedReportTabPage;
            }
            else
            {
                m_savedReportTabPage = ((TabControl)sender).SelectedTab;
            }
            
            dataGridViewTabPages.ClearSelection();
        }

        private void gridFilesGridView_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click on a cell of an unselected row makes that row the only selection and
            // the current row index, so the file commands that follow act on it; a right-click on
            // an already selected row or outside the cells changes nothing.
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hit = gridFilesGridView.HitTest(e.X, e.Y);

                if (hit.Type == DataGridViewHitTestType.Cell && !gridFilesGridView.Rows[hit.RowIndex].Selected)
                {
                    gridFilesGridView.ClearSelection();
                    gridFilesGridView.Rows[hit.RowIndex].Selected = true;
                    m_dataGridViewFilesSelectedRow = hit.RowIndex;
                }
            }
        }

        private void dataGridViewTabPages_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void checkBoxExportAsText_CheckedChanged(object sender, EventArgs e)
        {
            // The text and HTML export boxes are kept opposite, and the chain of handlers stops
            // because CheckedChanged fires only on a real change.
            checkBoxExportAsHtml.Checked = !checkBoxExportAsText.Checked;
        }

        private void checkBoxExportAsHtml_CheckedChanged(object sender, EventArgs e)
        {
            // The CSS and XSLT choices follow the HTML box.
            radioButtonCss.Enabled = checkBoxExportAsHtml.Checked;
            radioButtonXslt.Enabled = checkBoxExportAsHtml.Checked;
            checkBoxExportAsText.Checked = !checkBoxExportAsHtml.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container first, then the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
