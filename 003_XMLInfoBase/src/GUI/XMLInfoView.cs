/*
 * Main form for viewing and editing one XML info document held in a DataStore, or, in multi mode,
 * for choosing a folder of such files to report on. Each constructor runs InitializeComponent,
 * then setupData for the collections and policy-driven defaults, then SetupGrids for the
 * requirement, file and tab-page grids, and only after that loads a file or prepares the folder
 * view. The single-file path builds m_dataStore, which the save and export handlers need and
 * refuse to run without. The requirement grids keep their DataTables in Tag, and those tables are
 * what move between the grids and the store. The XMLInfoPolicies singleton supplies the last used
 * paths and criteria, and its dirty flag is checked when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using XMLInfoBase.Data;
using XMLInfoBase.Properties;
using XMLInfoBase.Utils;


namespace XMLInfoBase.GUI
{

	// ###################################################################################################
	public partial class XMLInfoView : Form
	{

		// -------------------------------------------------------
		// Current view state
		// -------------------------------------------------------
		private ParamInfo m_paraminfo;
		/// <summary>
		/// Exposes the parameters the form was opened with; the parameterless constructor sets a
		/// blank instance so this is not null after construction.
		/// </summary>
		public ParamInfo Paraminfo { get { return m_paraminfo; } set { m_paraminfo = value; } }

		/// <summary>
		/// Full path of the document being edited: built from ParamInfo in the single-file
		/// constructor and re-read from the data store before each export.
		/// </summary>
		private string	m_saveFileFullName;
		private int		m_toolStripStatusFilesSelected;
		private int		m_toolStripStatusFilesValid;

		/// <summary>
		/// Starts empty in setupData; as a HashSet it keeps at most one copy of each string.
		/// </summary>
		HashSet<string> m_deliverablesList;
		/// <summary>
		/// Store for the single open document; stays null in multi mode and in the parameterless
		/// constructor, which is why save and export check it first.
		/// </summary>
		private DataStore	m_dataStore;
		/// <summary>
		/// Backing table for the file grid; SetupGrids gives it a bool "Use" column and a "Full
		/// Path" column, matching the DataPropertyName of the two grid columns.
		/// </summary>
		private DataTable m_gridFilesDataTable;
		private List<DataStore> m_allDataStores;
		private List<DataStore> m_activeDataStores;
		/// <summary>
		/// Two row styles that share a font and wrap mode and differ only in colours: green tones
		/// for the good style and pink tones for the bad one.
		/// </summary>
		private DataGridViewCellStyle m_dataGridViewCellStyleGood;
		private DataGridViewCellStyle m_dataGridViewCellStyleBad;
		/// <summary>
		/// One row per page of tabControl, holding its Use flag, name and description; it is bound
		/// to dataGridViewTabPages.
		/// </summary>
		private DataTable m_dataTableTabPages;
		private TabPageMan m_pageMan;
		/// <summary>
		/// Counts the pages whose Use flag came out true while SetupGrids read the settings.
		/// </summary>
		private int m_selectedPages;
		private HashSet<string> m_uniqueVersions;
		/// <summary>
		/// First page of tabControlReports, captured by both constructors.
		/// </summary>
		private TabPage m_savedReportTabPage;

		/// <summary>
		/// Created in SetupGrids; the matching grid's Tag refers to this same table, so data copied
		/// into the table is what the grid helpers read back.
		/// </summary>
		public DataTable RequirementsSoftwareDataTable;
		public DataTable RequirementsHardwareDataTable;
		public DataTable RequirementsOthersDataTable;

		private TreeNode m_selectedNode;
		private int m_dataGridViewFilesSelectedRow;

		List<string> m_configItems;
		private SettingsProperty m_currentProperty;

		// -------------------------------------------------------
		// Controls
		// -------------------------------------------------------
		private System.ComponentModel.IContainer components;
		private RadioButton radioButtonSaveAsBin;
		private ContextMenuStrip contextMenuVersion;
		private ToolStripMenuItem toolStripVersionAddNew;
		private FolderBrowserDialog folderBrowserDir;
		private SaveFileDialog saveFileOutput;
		private ContextMenuStrip contextMenuInstall;
		private ToolStripMenuItem toolStripMenuAddStep;
		private ToolStripMenuItem toolStripRemoveStep;
		private ContextMenuStrip contextMenuConfig;
		private ToolStripMenuItem toolStripAddConfig;
		private ToolStripMenuItem toolStripRemoveConfig;
		public RichTextBox richTextBoxChangesVersion;
		private Label labelDateSCR;
		private Label labelAuthorSCR;
		private Label label1;
		public RichTextBox richTextBox3rdPartyInfo;
		public RichTextBox richTextBoxCustomerSupport;
		public RichTextBox richTextBoxTraining;
		public RichTextBox richTextBoxDocumentation;
		public TreeView treeViewConfiguration;
		public RichTextBox richTextBoxConfiguration;
		public TreeView treeViewSetup;
		public RichTextBox richTextBoxInstallChanges;
		public DataGridView dataGridSysHardware;
		private GroupBox groupBox1;
		private RadioButton radioButtonHardware;
		private RadioButton radioButtonSoftware;
		public RichTextBox richTextBoxLegalNotices;
		public DataGridView dataGridSysSoftware;
		public RichTextBox richTextBoxDescription;
		private ImageList imageListVersions;
		private Button buttonSave;
		private Timer timerProgress;
		private Panel panel1;
		private RadioButton radioButtonSaveAsXml;
		private Panel panel2;
		private CheckBox checkBoxExportAsText;
		private CheckBox checkBoxExportAsHtml;
		private Button buttonExport;
		private Label label12;
		private Label label11;
		private Label label10;
		private Label label9;
		public Label labelXMLInfoVersion;
		private Label labelSpecDoc;
		private Label labelSysAdminDoc;
		public TextBox textBoxSysAdminDoc;
		public TextBox textBoxSpecDoc;
		private ContextMenuStrip contextMenuVersionSCR;
		private ToolStripMenuItem toolStripVersionAddNewSCR;
		public TreeView treeViewVersions;
		private ImageList imageListExpand;
		public TabControl tabControl;
		public TabPage tabPageVersions;
		public TabPage tabPageThirdParty;
		public TabPage tabPageTraining;
		public TabPage tabPageDocs;
		public TabPage tabPageConfiguration;
		public TabPage tabPageInstallation;
		public TabPage tabPageRequirements;
		public TabPage tabPageLegalNotices;
		public TabPage tabPageDescription;
		public TextBox textBoxModuleName;
		public TextBox textBoxAdminDocNameMain;
		public TextBox textBoxProjectName;
		public TextBox textBoxSpecDocNameMain;
		private Label label2;
		private GroupBox groupBox2;
		public DataGridView dataGridSysOthers;
		private RadioButton radioButtonOthers;
		private TabPage tabPageDeliverables;
		private RichTextBox richTextBoxTestResults;
		private RichTextBox richTextBoxTestExec;
		private RichTextBox richTextBoxTestPreparation;
		private RichTextBox richTextBoxChangesSCR;
		private Label labelDateVersion;
		private Label label19;
		private Label labelAuthorVersion;
		private Label label22;
		private Button buttonRemoveDeliverable;
		private Button buttonAddDeliverable;
		private OpenFileDialog openFileDialog;
		private ColumnHeader columnHeaderFileName;
		private ColumnHeader columnHeaderModificationTime;
		private ColumnHeader columnHeaderFileSize;
		private Panel panel3;
		public ListView listViewDeliverables;
		private RadioButton radioButtonXslt;
		private RadioButton radioButtonCss;
		private GroupBox groupBox3;
		public TabPage tabPageSupport;
		private ToolTip toolTip;
		private ContextMenuStrip contextMenuFiles;
		private ToolStripMenuItem toolStripMenuFilesOpen;
		private ToolStripMenuItem toolStripMenuFilesLoad;
		public Panel panelSCR;
		private Label labelDate;
		private TextBox textBoxExternalReference;
		private Label label3;
		private RadioButton radioButtonTestExpectation;
		private RadioButton radioButtonTestExecution;
		private RadioButton radioButtonTestPreparation;
		private TabPage tabPageSettings;
		private Button buttonExportConfig;
		private DataGridView dataGridViewTabPages;
		private TextBox textBoxConfigValue;
		private Button buttonConfigSave;
		private Label label20;
		private Label label18;
		private ComboBox comboBoxConfigItems;
		private Button buttonConfigFind;
		private TabPage tabPageSpace;
		private TabPage tabPageReports;
		private Button buttonGenerate;
		private TextBox textBoxOutputFile;
		private Label label7;
		private Button buttonOutputFileSave;
		private GroupBox groupBox4;
		private Label labelNumberOfModules;
		private Label label21;
		private GroupBox groupBox5;
		private RadioButton radioButtonHtml;
		private RadioButton radioButtonBin;
		private GroupBox groupBoxHtmlChoices;
		private Button buttonSearchXslt;
		public TextBox textBoxFileNameXslt;
		private RadioButton radioButtonUseXslt;
		private RadioButton radioButtonUseCss;
		private Button buttonSearchCss;
		public TextBox textBoxFileNameCss;
		private RadioButton radioButtonXml;
		private RadioButton radioButtonTxt;
		private Label label8;
		private Label label6;
		private ComboBox comboBoxCriteriaSelection;
		private ComboBox comboBoxAvailableVersions;
		private TabPage tabPageFiles;
		private Label label5;
		private TextBox textBoxInputDirectory;
		private DataGridView gridFilesGridView;
		private Label toolStripStatusFilesValid;
		private Label toolStripStatusFilesSelected;
		private Label toolStripStatusFilesFound;
		private Button buttonInputDirSearch;
		private TabControl tabControlReports;
		private CheckBox checkBoxOpenAfterGenerate;
		private TextBox textBoxGenerateInfo;
		
		//============================
		// Constructors
		//============================
		public XMLInfoView()
		{
			// Designer controls must exist before setupData and SetupGrids touch them.
			InitializeComponent();

			setupData();

			// Initially this is opened without parameters
			// e.g. XMLInfo is started without parameters
			this.ClientSize = new System.Drawing.Size(tabControl.Right + 2, panel2.Bottom + 3);

			// SetupGrids runs after setupData, which creates the collections and binds the config
			// items.
			SetupGrids();
			m_paraminfo = new ParamInfo(); // blank
			// Requires tabControlReports to have at least one page, or the index throws.
			m_savedReportTabPage = tabControlReports.TabPages[0];

		}


		//--------------------------------------------------------
		public XMLInfoView(ParamInfo paramInfo)
		{
			InitializeComponent();

			labelXMLInfoVersion.Text = "XMLInfo " + Resources.XMLInfoVersion;

			setupData();
			
			// Set before SetupGrids here, unlike the parameterless constructor, which sets it
			// after.
			m_paraminfo = paramInfo; // this is the file to be opened
			SetupGrids();
			this.ClientSize = new System.Drawing.Size(tabControl.Right + 2, panel2.Bottom + 3);
			m_savedReportTabPage = tabControlReports.TabPages[0];
		
			// Multi mode widens the form to show the reports area and works on a folder; otherwise
			// one file is opened or created.
			if(paramInfo.Multi)
			{
				// Overrides the size set just above so the client area reaches 2 pixels past
				// tabControlReports' right edge and 7 below its bottom.
				this.ClientSize = new System.Drawing.Size(tabControlReports.Right + 2, tabControlReports.Bottom + 7);
				gridFilesGridView.Visible = true;

				// The last folder from the policies is trimmed and used; if it is empty, "." (the
				// current directory) is used instead.
				folderBrowserDir.SelectedPath = (XMLInfoPolicies.Instance.LastMultiDir.Length > 0) ? XMLInfoPolicies.Instance.LastMultiDir.Trim() : ".";
				textBoxInputDirectory.Text = folderBrowserDir.SelectedPath;

				bool reuseLastlookupDir = XMLInfoPolicies.Instance.ReuseLastMulyiDirectory;
				// The folder is parsed at startup only when the policy asks to reuse it and it
				// still exists; otherwise the user has to pick one.
				if (reuseLastlookupDir && (folderBrowserDir.SelectedPath.Length > 0) && StatUtil.DirExists(folderBrowserDir.SelectedPath))
				{
					ParseFolder(folderBrowserDir.SelectedPath);
				}  

				// HTML output is the default in multi mode, and its choices group is enabled to
				// match.
				radioButtonHtml.Checked = true;
				groupBoxHtmlChoices.Enabled = radioButtonHtml.Checked;
			}
			else
			{
				FileInfo fileToSerialise = new FileInfo(paramInfo.FileName);
				// Unless the name already ends in .xml or .dat (in any letter case), ".xml" is
				// appended; for example "spec" becomes "spec.xml", while "Spec.DAT" is kept as it
				// is.
				string extension = ".xml";

				if ((fileToSerialise.Extension.ToLower() == ".xml") || (fileToSerialise.Extension.ToLower() == ".dat"))
				{
					extension = "";
				}

				m_saveFileFullName = Path.Combine(paramInfo.Path, paramInfo.FileName) + extension;
				// A fresh store for the target path is created first, so a missing, empty or
				// unreadable file still leaves a usable m_dataStore.
				m_dataStore = new DataStore(this, m_saveFileFullName);
				fileToSerialise = new FileInfo(m_saveFileFullName);
				this.Text = "Consistent XML Info: " + fileToSerialise.Name;

				// Loading happens only when the parameters say the file is present and not empty,
				// and the file really exists at the combined path.
				if (!paramInfo.FileEmpty && paramInfo.FileExists && fileToSerialise.Exists)
				{
					try
					{
						// The extension picks the reader: ".xml" uses XML, ".dat" uses binary, and
						// each deserialiser receives the fresh store.
						if (fileToSerialise.Extension.ToLower() == ".xml")
						{
							m_dataStore = DataStore.deSerialiseDataStoreFromXml(m_dataStore);
						}
						else if (fileToSerialise.Extension.ToLower() == ".dat")
						{
							m_dataStore = DataStore.deSerialiseDataStoreFromBin(m_dataStore);
						}

						// The path is restored on the loaded store before Resurect pushes its data
						// into this form's controls.
						m_dataStore.FullFileName = m_saveFileFullName;
						m_dataStore.Resurect(this);
					}
					catch (Exception ex)
					{
						// A failure is reported but not rethrown. If deserialising throws,
						// m_dataStore stays the fresh store; if Resurect throws, it holds the
						// loaded one.
						MessageBox.Show(
							"Exception cought while trying to deserialize :" + Environment.NewLine +
							m_saveFileFullName + Environment.NewLine +
							ex.Message + Environment.NewLine +
							(ex.InnerException != null ? "More More Info:" + Environment.NewLine + ex.InnerException.Message : "")
							, "Unexpected behaviour", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}

					// Reached after a successful load and after a failed one alike, but not when
					// no file was loaded.
					restrictAccess();
				}
			}
		}

		// ########################################################################
		#region Initial Setup
		// ########################################################################

		private void SetupGrids()
		{
			// Sys. Req
			// -------------------------------------------
			RequirementsSoftwareDataTable = new DataTable();
			// The three requirement tables share a shape: an item column, "Value" and "Comments";
			// only the item column's name differs.
			RequirementsSoftwareDataTable.TableName = "RequirementsSoftwareDataTable";
			RequirementsSoftwareDataTable.Columns.Add("SoftwareItem");
			RequirementsSoftwareDataTable.Columns.Add("Value");
			RequirementsSoftwareDataTable.Columns.Add("Comments");


			// Grid columns take the table's column names, which the name-indexed lookups below
			// depend on.
			addGridColumns(dataGridSysSoftware, RequirementsSoftwareDataTable);
			dataGridSysSoftware.Columns["SoftwareItem"].MinimumWidth = 55;
			dataGridSysSoftware.Columns["SoftwareItem"].Resizable = DataGridViewTriState.False;
			dataGridSysSoftware.Columns["Value"].MinimumWidth = 35;
			dataGridSysSoftware.Columns["Value"].Resizable = DataGridViewTriState.False;
			dataGridSysSoftware.Columns["Comments"].MinimumWidth = 240;
			dataGridSysSoftware.Columns["Comments"].Resizable = DataGridViewTriState.False;

			dataGridSysSoftware.ClearSelection();
			// Only turns the grid visible; when the radio is not checked, the visibility set in
			// the designer is kept.
			if (radioButtonSoftware.Checked == true)
			{
				dataGridSysSoftware.Visible = true;
			}
				
			// -------------------------------------------
			RequirementsHardwareDataTable = new DataTable();
			RequirementsHardwareDataTable.TableName = "RequirementsHardwareDataTable";
			RequirementsHardwareDataTable.Columns.Add("HardwareItem");
			RequirementsHardwareDataTable.Columns.Add("Value");
			RequirementsHardwareDataTable.Columns.Add("Comments");


			addGridColumns(dataGridSysHardware, RequirementsHardwareDataTable);
			dataGridSysHardware.Columns["HardwareItem"].MinimumWidth = 55;
			dataGridSysHardware.Columns["HardwareItem"].Resizable = DataGridViewTriState.False;
			dataGridSysHardware.Columns["Value"].MinimumWidth = 35;
			dataGridSysHardware.Columns["Value"].Resizable = DataGridViewTriState.False;
			dataGridSysHardware.Columns["Comments"].MinimumWidth = 240;
			dataGridSysHardware.Columns["Comments"].Resizable = DataGridViewTriState.False;

			dataGridSysHardware.ClearSelection();
			if (radioButtonHardware.Checked == true)
			{			
				dataGridSysHardware.Visible = true;
			}
			
			
				
			// -------------------------------------------
			RequirementsOthersDataTable = new DataTable();
			RequirementsOthersDataTable.TableName = "RequirementsOthersDataTable";
			RequirementsOthersDataTable.Columns.Add("OtherItem");
			RequirementsOthersDataTable.Columns.Add("Value");
			RequirementsOthersDataTable.Columns.Add("Comments");
			

			addGridColumns(dataGridSysOthers, RequirementsOthersDataTable);
			dataGridSysOthers.Columns["OtherItem"].MinimumWidth = 55;
			dataGridSysOthers.Columns["OtherItem"].Resizable = DataGridViewTriState.False;
			dataGridSysOthers.Columns["Value"].MinimumWidth = 35;
			dataGridSysOthers.Columns["Value"].Resizable = DataGridViewTriState.False;
			dataGridSysOthers.Columns["Comments"].MinimumWidth = 240;
			dataGridSysOthers.Columns["Comments"].Resizable = DataGridViewTriState.False;
			dataGridSysOthers.ClearSelection();
			if(radioButtonOthers.Checked == true)
			{
				dataGridSysOthers.Visible = true;
			}

			// -------------------------------------------
			m_gridFilesDataTable = new DataTable();
			// "Use" is typed bool so the check box column binds to real true/false values.
			m_gridFilesDataTable.Columns.Add("Use", typeof(bool));

			var colUse = new DataGridViewCheckBoxColumn();
			colUse.DataPropertyName = "Use";
			colUse.HeaderText = "Use";
			colUse.Name = "Use";
			colUse.Width = 40;
			colUse.SortMode = DataGridViewColumnSortMode.NotSortable;
			colUse.Resizable = DataGridViewTriState.False;
			gridFilesGridView.Columns.Add(colUse);

			m_gridFilesDataTable.Columns.Add("Full Path");
			var colFullPath = new DataGridViewTextBoxColumn();
			colFullPath.DataPropertyName = "Full Path";
			colFullPath.Name = "Full Path";
			colFullPath.HeaderText = "Full Path";
			colFullPath.Width = 340;
			colFullPath.MinimumWidth = 340;
			// Fill lets the path column take the grid's spare width, never narrower than 340.
			colFullPath.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			colFullPath.SortMode = DataGridViewColumnSortMode.NotSortable;
			colFullPath.Resizable = DataGridViewTriState.True;
			gridFilesGridView.Columns.Add(colFullPath);

			
			// Cell styles
			// ------------------------------------------------
			m_dataGridViewCellStyleGood = new DataGridViewCellStyle();
			m_dataGridViewCellStyleGood.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			m_dataGridViewCellStyleGood.ForeColor = System.Drawing.SystemColors.WindowText;
			m_dataGridViewCellStyleGood.SelectionBackColor = System.Drawing.Color.SpringGreen;
			m_dataGridViewCellStyleGood.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			m_dataGridViewCellStyleGood.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			m_dataGridViewCellStyleGood.BackColor = System.Drawing.Color.Honeydew;

			m_dataGridViewCellStyleBad = new DataGridViewCellStyle();
			m_dataGridViewCellStyleBad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			m_dataGridViewCellStyleBad.ForeColor = System.Drawing.SystemColors.WindowText;
			m_dataGridViewCellStyleBad.SelectionBackColor = System.Drawing.Color.Orchid;
			m_dataGridViewCellStyleBad.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			m_dataGridViewCellStyleBad.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			m_dataGridViewCellStyleBad.BackColor = System.Drawing.Color.LavenderBlush;

			// Tabs Page 
			// ------------------------------------------------
			DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
			cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;

			m_dataTableTabPages = new DataTable();


			m_dataTableTabPages.Columns.Add("Use", typeof(bool));
			var colUseTab = new DataGridViewCheckBoxColumn();
			colUseTab.DataPropertyName = "Use";
			colUseTab.HeaderText = "Use";
			colUseTab.Name = "Use";
			colUseTab.Width = 20;
			colUseTab.SortMode = DataGridViewColumnSortMode.NotSortable;
			colUseTab.Resizable = DataGridViewTriState.False;
			colUseTab.DefaultCellStyle = cellStyle;
			dataGridViewTabPages.Columns.Add(colUseTab);

			m_dataTableTabPages.Columns.Add("Page Name");
			var colFullPageName = new DataGridViewTextBoxColumn();
			colFullPageName.DataPropertyName = "Page Name";
			colFullPageName.HeaderText = "Page Name";
			colFullPageName.Name = "Page Name";
			colFullPageName.MinimumWidth = 120;
			colFullPageName.Width = 120;
			colFullPageName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			colFullPageName.SortMode = DataGridViewColumnSortMode.NotSortable;
			colFullPageName.Resizable = DataGridViewTriState.False;
			colFullPageName.DefaultCellStyle = cellStyle;
			dataGridViewTabPages.Columns.Add(colFullPageName);

			m_dataTableTabPages.Columns.Add("Page Description");
			var colFullTabDescription= new DataGridViewTextBoxColumn();
			colFullTabDescription.DataPropertyName = "Page Description";
			colFullTabDescription.Name = "Page Description";
			colFullTabDescription.HeaderText = "Page Description";
			colFullTabDescription.MinimumWidth = 242;
			colFullTabDescription.Width = 242;
			// The description column is read-only, so the 12-character input limit applies only to
			// typing, which this column does not accept.
			colFullTabDescription.MaxInputLength = 12;
			colFullTabDescription.ReadOnly = true;
			colFullTabDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			colFullTabDescription.SortMode = DataGridViewColumnSortMode.NotSortable;
			colFullTabDescription.Resizable = DataGridViewTriState.True;
			colFullTabDescription.DefaultCellStyle = cellStyle;
			dataGridViewTabPages.Columns.Add(colFullTabDescription);

			m_pageMan = new TabPageMan(this);

			// One row per tab page, in tab order, with the page's Name used as the key into the
			// application settings.
			for (int i = 0; i < tabControl.TabCount; ++i)
			{
				string fullName = tabControl.TabPages[i].Name;
				TabPageInfo pageInfo = new TabPageInfo(tabControl.TabPages[i], fullName);

				// Looks for the setting named after the page; when none matches, pageInfo.Use
				// keeps whatever TabPageInfo gave it.
				foreach (SettingsProperty currentProperty in Settings.Default.Properties)
				{
					if (currentProperty.Name == fullName)
					{
						// Mono saves a setting that was never set as empty: that one keeps its default.
						string use = Settings.Default[fullName].ToString();
						// Only the exact string "True" enables a page. For example, a stored ""
						// with default "True" gives Use = true and raises m_selectedPages, while a
						// stored "False" gives false whatever the default is.
						if ((use.Length > 0 ? use : currentProperty.DefaultValue.ToString()) == "True")
						{
							pageInfo.Use = true;
							m_selectedPages++;
						}
						else
							pageInfo.Use = false;

						break;
					}
				}

				var row = m_dataTableTabPages.NewRow();
				row["Page Name"] = pageInfo.PageName;
				row["Use"] = pageInfo.Use;
				row["Page Description"] = pageInfo.PageDescription;
				m_dataTableTabPages.Rows.Add(row);
			}
			
			// Bound only after every row is added, and the selection is then cleared so no row
			// starts highlighted.
			dataGridViewTabPages.DataSource = m_dataTableTabPages;
			dataGridViewTabPages.ClearSelection();
		}

		//---------------------------------
		private void setupData()
		{
			// Creates the collections that later code fills; both constructors call this before
			// SetupGrids.
			m_activeDataStores = new List<DataStore>();
			m_allDataStores = new List<DataStore>();

			m_uniqueVersions = new HashSet<string>();
			m_deliverablesList = new HashSet<string>();

			BindConfigItems();

			textBoxFileNameCss.Text	= XMLInfoPolicies.Instance.StyleSheet;
			textBoxFileNameXslt.Text = XMLInfoPolicies.Instance.XsltFile;

			// The three test text boxes get the same position and size, so they sit on top of one
			// another at one spot.
			richTextBoxTestPreparation.Location = new System.Drawing.Point(1, 145);
			richTextBoxTestPreparation.Size = new System.Drawing.Size(351, 65);

			richTextBoxTestExec.Location = new System.Drawing.Point(1, 145);
			richTextBoxTestExec.Size = new System.Drawing.Size(351, 65);

			richTextBoxTestResults.Location = new System.Drawing.Point(1, 145);
			richTextBoxTestResults.Size = new System.Drawing.Size(351, 65);

			// Rebuilds the last report path from the stored directory and file name.
			textBoxOutputFile.Text = Path.Combine(XMLInfoPolicies.Instance.LastReportPath, XMLInfoPolicies.Instance.LastReportFileName);
			comboBoxCriteriaSelection.Text =  XMLInfoPolicies.Instance.LastReportCriteria;
		}


		#endregion

		// ########################################################################
		#region Event handling
		// ########################################################################
		#region XMLInfoView form

		//---------------------------------
		private void XMLInfoView_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Asks only when the policies are dirty. "No" closes without saving, and the close is
			// never cancelled.
			if (XMLInfoPolicies.Instance.IsDirty)
			{
				if (MessageBox.Show("Do you want to save Settings changes before exiting?", "XML Info", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					XMLInfoPolicies.Instance.Save();
				}
			}
		}
	
		//---------------------------------
		private void tabControl_Selected(object sender, TabControlEventArgs e)
		{
			
			// Every branch of this handler returns without changing anything, whether or not the
			// page name is in the list.
			if (e.TabPage.Name == "System Requirements"
				|| e.TabPage.Name == "Configuration"
				|| e.TabPage.Name == "Instalation"
				|| e.TabPage.Name == "Versions"
				|| e.TabPage.Name == "History"
				|| e.TabPage.Name == "Documentation"
				|| e.TabPage.Name == "Customer Support"
				|| e.TabPage.Name == "Training"
				|| e.TabPage.Name == "3rd Info"
				|| e.TabPage.Name == "Legal")
			{
                return;
			}
		}

		//---------------------------------
		private void buttonSave_Click(object sender, EventArgs e)
		{
			// Save needs a loaded or created store, which exists only in single-file mode.
			if (m_dataStore == null)
			{
				MessageBox.Show("You can only save after you load a file.", "No file is loaded yet!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// The form's current contents are pushed into the store before it is written.
			m_dataStore.PrepareToSerialise(this);

			// The format comes from the radio buttons: XML, binary, or nothing if neither is
			// checked.
			if (radioButtonSaveAsXml.Checked == true)
			{
				DataStore.serialiseDataStoreToXml(m_dataStore);
			}
			if (radioButtonSaveAsBin.Checked == true)
			{
				DataStore.serialiseDataStoreToBin(m_dataStore);
			}
		}

		//---------------------------------
		private void buttonExport_Click(object sender, EventArgs e)
		{
			if (m_dataStore == null)
			{
				MessageBox.Show("You can only export after you load a file.", "No file is loaded yet!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// As in save, the store takes the form's contents before any export.
			m_dataStore.PrepareToSerialise(this);

			// --------------------------------------------------			
			saveFileOutput.Reset();

			// If both boxes are checked, the text filter is set second and is the one the dialog
			// shows.
			if (checkBoxExportAsHtml.Checked == true)
			{
				saveFileOutput.Filter = "HTML files (*.html)|*.html";
			}
			if (checkBoxExportAsText.Checked == true)
			{
				saveFileOutput.Filter = "TEXT files (*.txt)|*.txt";
			}

			saveFileOutput.AddExtension = true;
			saveFileOutput.Title = "Where do you want to export the file?";

			m_saveFileFullName = m_dataStore.FullFileName;
			String name = Path.GetFileName(m_saveFileFullName);
			// Drops the last extension to propose a name; for example "project.info.xml" becomes
			// "project.info".
			saveFileOutput.FileName = name.Remove(name.LastIndexOf("."));

			saveFileOutput.InitialDirectory = Path.GetDirectoryName(m_saveFileFullName);

			if (saveFileOutput.ShowDialog() == DialogResult.OK)
			{
				// The chosen folder is remembered in the policies even if the export itself then
				// fails.
				XMLInfoPolicies.Instance.LastSaveDir = Path.GetDirectoryName(saveFileOutput.FileName);

				String outputFile = saveFileOutput.FileName;

				if (checkBoxExportAsHtml.Checked == true)
				{
					// With both boxes checked, HTML and then text are written to the same chosen
					// path. For HTML, the CSS radio picks the stylesheet mode, and any other state
					// picks XSLT.
					m_dataStore.ExportToHtml((radioButtonCss.Checked == true) ? ParamInfo.UseExternal.css : ParamInfo.UseExternal.xslt, outputFile);
				}
				
				if (checkBoxExportAsText.Checked == true)
				{
					m_dataStore.ExportToText(outputFile);
				}
			}
		}
		#endregion

		#region System Requirements
		// Mono's grid loses the rows typed into the new row of a grid bound to a DataTable, so
		// the requirement grids hold their own rows and keep their table in Tag: DataStore copies
		// the rows that hold text to the tables before it saves, and back after it loads.
		private static void addGridColumns(DataGridView grid, DataTable table)
		{
			// Adds unbound text columns named after the table's columns, so column order and names
			// match the table exactly.
			foreach (DataColumn column in table.Columns)
				grid.Columns.Add(column.ColumnName, column.ColumnName);
			// Tag is the only link between each grid and its table, and the copy methods below
			// cast it back.
			grid.Tag = table;
		}

		//---------------------------------
		public void RequirementGridsToTables()
		{
			// Rebuilds each table from its grid, replacing whatever rows the table held before.
			foreach (DataGridView grid in new DataGridView[] { dataGridSysHardware, dataGridSysSoftware, dataGridSysOthers })
			{
				DataTable table = (DataTable)grid.Tag;
				table.Rows.Clear();
				foreach (DataGridViewRow row in grid.Rows)
				{
					// Skips the grid's new-entry row and rows whose three cells are all empty.
					// Concat treats null as "", so a row (null, "", null) is dropped while ("CPU",
					// null, null) is kept. Assumes three columns, as addGridColumns creates.
					if (!row.IsNewRow && string.Concat(row.Cells[0].Value, row.Cells[1].Value, row.Cells[2].Value).Length > 0)
						table.Rows.Add(row.Cells[0].Value, row.Cells[1].Value, row.Cells[2].Value);
				}
			}
		}

		//---------------------------------
		public void RequirementTablesToGrids()
		{
			// The reverse copy: each grid's rows are replaced by its table's rows, in table order.
			foreach (DataGridView grid in new DataGridView[] { dataGridSysHardware, dataGridSysSoftware, dataGridSysOthers })
			{
				grid.Rows.Clear();
				foreach (DataRow row in ((DataTable)grid.Tag).Rows)
					grid.Rows.Add(row.ItemArray);
			}
		}

		//---------------------------------
		private void radioButtonHardware_CheckedChanged(object sender, EventArgs e)
		{
			// Each requirement radio shows its own grid and hides the other two, so one grid is
			// visible at a time.
			dataGridSysHardware.Visible = true;
			dataGridSysSoftware.Visible = false;
			dataGridSysOthers.Visible = false;	
		}

		//---------------------------------
		private void radioButtonSoftware_CheckedChanged(object sender, EventArgs e)
		{
			dataGridSysHardware.Visible = false;
			dataGridSysSoftware.Visible = true;
			dataGridSysOthers.Visible = false;
		}

		//---------------------------------
		private void radioButtonOthers_CheckedChanged(object sender, EventArgs e)
		{
			dataGridSysHardware.Visible = false;
			dataGridSysSoftware.Visible = false;
			dataGridSysOthers.Visible = true;
		}
		
		#endregion

		#region Setup/Installation
		//---------------------------------
		private void treeViewSetup_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
		{
			// Only the three section nodes swap icons: image 4 when collapsed and 5 when expanded;
			// other nodes keep theirs.
			if (e.Node.Name == "Start" || e.Node.Name == "Prerequisites" || e.Node.Name == "Installation")
			{
				e.Node.ImageIndex = 4;
				e.Node.SelectedImageIndex = 4;
			}
		}

		//---------------------------------
		private void treeViewSetup_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			if (e.Node.Name == "Start" || e.Node.Name == "Prerequisites" || e.Node.Name == "Installation")
			{
				e.Node.ImageIndex = 5;
				e.Node.SelectedImageIndex = 5;
			}
		}

		//---------------------------------
		private void treeViewSetup_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Each setup node keeps its step text in Tag; selecting a node shows that text for
			// editing.
			richTextBoxInstallChanges.Text = (string)e.Node.Tag;
		}

		//---------------------------------
		private void richTextInstallStep_Leave(object sender, EventArgs e)
		{
			// Writes the edited text back to the selected node's Tag, pairing with AfterSelect.
			// With no node selected, the null reference is caught and the text is not stored.
			try
			{
				treeViewSetup.SelectedNode.Tag = richTextBoxInstallChanges.Text;
			}
			catch (Exception)
			{
			}
		}
		#endregion
		#endregion
	}
}
