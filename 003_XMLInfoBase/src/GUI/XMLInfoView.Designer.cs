using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.XPath;
using XMLInfoBase.Properties;

namespace XMLInfoBase.GUI
{
  public partial class XMLInfoView : Form
  {
    /// <summary>
    /// Designer-built layout; layouts stay suspended until every control is configured, then resume
    /// together.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.TreeNode treeNode76 = new System.Windows.Forms.TreeNode("Initial Version", 0, 4);
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XMLInfoView));
      System.Windows.Forms.TreeNode treeNode77 = new System.Windows.Forms.TreeNode("Start", 4, 4);
      System.Windows.Forms.TreeNode treeNode78 = new System.Windows.Forms.TreeNode("Prerequisites", 4, 4);
      System.Windows.Forms.TreeNode treeNode79 = new System.Windows.Forms.TreeNode("Installation", 4, 4);
      System.Windows.Forms.TreeNode treeNode80 = new System.Windows.Forms.TreeNode("Start", 4, 4, new System.Windows.Forms.TreeNode[] {
            treeNode78,
            treeNode79});
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
      this.contextMenuInstall = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuAddStep = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripRemoveStep = new System.Windows.Forms.ToolStripMenuItem();
      this.contextMenuConfig = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripAddConfig = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripRemoveConfig = new System.Windows.Forms.ToolStripMenuItem();
      this.contextMenuVersion = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripVersionAddNew = new System.Windows.Forms.ToolStripMenuItem();
      this.radioButtonSaveAsBin = new System.Windows.Forms.RadioButton();
      this.folderBrowserDir = new System.Windows.Forms.FolderBrowserDialog();
      this.saveFileOutput = new System.Windows.Forms.SaveFileDialog();
      this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
      this.contextMenuFiles = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuFilesOpen = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuFilesLoad = new System.Windows.Forms.ToolStripMenuItem();
      this.tabPageVersions = new System.Windows.Forms.TabPage();
      this.panelSCR = new System.Windows.Forms.Panel();
      this.richTextBoxTestResults = new System.Windows.Forms.RichTextBox();
      this.richTextBoxTestPreparation = new System.Windows.Forms.RichTextBox();
      this.richTextBoxTestExec = new System.Windows.Forms.RichTextBox();
      this.radioButtonTestExpectation = new System.Windows.Forms.RadioButton();
      this.radioButtonTestExecution = new System.Windows.Forms.RadioButton();
      this.radioButtonTestPreparation = new System.Windows.Forms.RadioButton();
      this.textBoxExternalReference = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.richTextBoxChangesSCR = new System.Windows.Forms.RichTextBox();
      this.labelDateSCR = new System.Windows.Forms.Label();
      this.labelAuthorSCR = new System.Windows.Forms.Label();
      this.labelDate = new System.Windows.Forms.Label();
      this.textBoxSpecDoc = new System.Windows.Forms.TextBox();
      this.textBoxSysAdminDoc = new System.Windows.Forms.TextBox();
      this.treeViewVersions = new System.Windows.Forms.TreeView();
      this.imageListVersions = new System.Windows.Forms.ImageList(this.components);
      this.richTextBoxChangesVersion = new System.Windows.Forms.RichTextBox();
      this.labelSpecDoc = new System.Windows.Forms.Label();
      this.labelSysAdminDoc = new System.Windows.Forms.Label();
      this.labelDateVersion = new System.Windows.Forms.Label();
      this.label19 = new System.Windows.Forms.Label();
      this.labelAuthorVersion = new System.Windows.Forms.Label();
      this.label22 = new System.Windows.Forms.Label();
      this.tabPageThirdParty = new System.Windows.Forms.TabPage();
      this.richTextBox3rdPartyInfo = new System.Windows.Forms.RichTextBox();
      this.tabPageSupport = new System.Windows.Forms.TabPage();
      this.richTextBoxCustomerSupport = new System.Windows.Forms.RichTextBox();
      this.tabPageTraining = new System.Windows.Forms.TabPage();
      this.richTextBoxTraining = new System.Windows.Forms.RichTextBox();
      this.tabPageDocs = new System.Windows.Forms.TabPage();
      this.richTextBoxDocumentation = new System.Windows.Forms.RichTextBox();
      this.tabPageConfiguration = new System.Windows.Forms.TabPage();
      this.treeViewConfiguration = new System.Windows.Forms.TreeView();
      this.richTextBoxConfiguration = new System.Windows.Forms.RichTextBox();
      this.tabPageInstallation = new System.Windows.Forms.TabPage();
      this.treeViewSetup = new System.Windows.Forms.TreeView();
      this.richTextBoxInstallChanges = new System.Windows.Forms.RichTextBox();
      this.tabPageRequirements = new System.Windows.Forms.TabPage();
      this.dataGridSysOthers = new System.Windows.Forms.DataGridView();
      this.dataGridSysSoftware = new System.Windows.Forms.DataGridView();
      this.dataGridSysHardware = new System.Windows.Forms.DataGridView();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.radioButtonHardware = new System.Windows.Forms.RadioButton();
      this.radioButtonSoftware = new System.Windows.Forms.RadioButton();
      this.radioButtonOthers = new System.Windows.Forms.RadioButton();
      this.tabPageLegalNotices = new System.Windows.Forms.TabPage();
      this.richTextBoxLegalNotices = new System.Windows.Forms.RichTextBox();
      this.tabControl = new System.Windows.Forms.TabControl();
      this.tabPageDescription = new System.Windows.Forms.TabPage();
      this.panel3 = new System.Windows.Forms.Panel();
      this.label2 = new System.Windows.Forms.Label();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.textBoxModuleName = new System.Windows.Forms.TextBox();
      this.textBoxProjectName = new System.Windows.Forms.TextBox();
      this.textBoxAdminDocNameMain = new System.Windows.Forms.TextBox();
      this.textBoxSpecDocNameMain = new System.Windows.Forms.TextBox();
      this.label9 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.labelXMLInfoVersion = new System.Windows.Forms.Label();
      this.richTextBoxDescription = new System.Windows.Forms.RichTextBox();
      this.tabPageDeliverables = new System.Windows.Forms.TabPage();
      this.listViewDeliverables = new System.Windows.Forms.ListView();
      this.columnHeaderFileName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.columnHeaderModificationTime = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.columnHeaderFileSize = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.buttonRemoveDeliverable = new System.Windows.Forms.Button();
      this.buttonAddDeliverable = new System.Windows.Forms.Button();
      this.buttonSave = new System.Windows.Forms.Button();
      this.timerProgress = new System.Windows.Forms.Timer(this.components);
      this.panel1 = new System.Windows.Forms.Panel();
      this.radioButtonSaveAsXml = new System.Windows.Forms.RadioButton();
      this.panel2 = new System.Windows.Forms.Panel();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.radioButtonXslt = new System.Windows.Forms.RadioButton();
      this.radioButtonCss = new System.Windows.Forms.RadioButton();
      this.checkBoxExportAsHtml = new System.Windows.Forms.CheckBox();
      this.checkBoxExportAsText = new System.Windows.Forms.CheckBox();
      this.buttonExport = new System.Windows.Forms.Button();
      this.contextMenuVersionSCR = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripVersionAddNewSCR = new System.Windows.Forms.ToolStripMenuItem();
      this.imageListExpand = new System.Windows.Forms.ImageList(this.components);
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.tabPageSettings = new System.Windows.Forms.TabPage();
      this.buttonExportConfig = new System.Windows.Forms.Button();
      this.dataGridViewTabPages = new System.Windows.Forms.DataGridView();
      this.textBoxConfigValue = new System.Windows.Forms.TextBox();
      this.buttonConfigSave = new System.Windows.Forms.Button();
      this.label20 = new System.Windows.Forms.Label();
      this.label18 = new System.Windows.Forms.Label();
      this.comboBoxConfigItems = new System.Windows.Forms.ComboBox();
      this.buttonConfigFind = new System.Windows.Forms.Button();
      this.tabPageReports = new System.Windows.Forms.TabPage();
      this.checkBoxOpenAfterGenerate = new System.Windows.Forms.CheckBox();
      this.buttonGenerate = new System.Windows.Forms.Button();
      this.textBoxGenerateInfo = new System.Windows.Forms.TextBox();
      this.textBoxOutputFile = new System.Windows.Forms.TextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.buttonOutputFileSave = new System.Windows.Forms.Button();
      this.groupBox4 = new System.Windows.Forms.GroupBox();
      this.labelNumberOfModules = new System.Windows.Forms.Label();
      this.label21 = new System.Windows.Forms.Label();
      this.groupBox5 = new System.Windows.Forms.GroupBox();
      this.radioButtonHtml = new System.Windows.Forms.RadioButton();
      this.radioButtonBin = new System.Windows.Forms.RadioButton();
      this.groupBoxHtmlChoices = new System.Windows.Forms.GroupBox();
      this.buttonSearchXslt = new System.Windows.Forms.Button();
      this.textBoxFileNameXslt = new System.Windows.Forms.TextBox();
      this.radioButtonUseXslt = new System.Windows.Forms.RadioButton();
      this.radioButtonUseCss = new System.Windows.Forms.RadioButton();
      this.buttonSearchCss = new System.Windows.Forms.Button();
      this.textBoxFileNameCss = new System.Windows.Forms.TextBox();
      this.radioButtonXml = new System.Windows.Forms.RadioButton();
      this.radioButtonTxt = new System.Windows.Forms.RadioButton();
      this.label8 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.comboBoxCriteriaSelection = new System.Windows.Forms.ComboBox();
      this.comboBoxAvailableVersions = new System.Windows.Forms.ComboBox();
      this.tabPageFiles = new System.Windows.Forms.TabPage();
      this.label5 = new System.Windows.Forms.Label();
      this.textBoxInputDirectory = new System.Windows.Forms.TextBox();
      this.gridFilesGridView = new System.Windows.Forms.DataGridView();
      this.toolStripStatusFilesValid = new System.Windows.Forms.Label();
      this.toolStripStatusFilesSelected = new System.Windows.Forms.Label();
      this.toolStripStatusFilesFound = new System.Windows.Forms.Label();
      this.buttonInputDirSearch = new System.Windows.Forms.Button();
      this.tabPageSpace = new System.Windows.Forms.TabPage();
      this.tabControlReports = new System.Windows.Forms.TabControl();
      this.contextMenuInstall.SuspendLayout();
      this.contextMenuConfig.SuspendLayout();
      this.contextMenuVersion.SuspendLayout();
      this.contextMenuFiles.SuspendLayout();
      this.tabPageVersions.SuspendLayout();
      this.panelSCR.SuspendLayout();
      this.tabPageThirdParty.SuspendLayout();
      this.tabPageSupport.SuspendLayout();
      this.tabPageTraining.SuspendLayout();
      this.tabPageDocs.SuspendLayout();
      this.tabPageConfiguration.SuspendLayout();
      this.tabPageInstallation.SuspendLayout();
      this.tabPageRequirements.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridSysOthers)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridSysSoftware)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridSysHardware)).BeginInit();
      this.groupBox1.SuspendLayout();
      this.tabPageLegalNotices.SuspendLayout();
      this.tabControl.SuspendLayout();
      this.tabPageDescription.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.tabPageDeliverables.SuspendLayout();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.contextMenuVersionSCR.SuspendLayout();
      this.tabPageSettings.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTabPages)).BeginInit();
      this.tabPageReports.SuspendLayout();
      this.groupBox4.SuspendLayout();
      this.groupBox5.SuspendLayout();
      this.groupBoxHtmlChoices.SuspendLayout();
      this.tabPageFiles.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridFilesGridView)).BeginInit();
      this.tabControlReports.SuspendLayout();
      this.SuspendLayout();
      // 
      // contextMenuInstall
      // 
      this.contextMenuInstall.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuAddStep,
            this.toolStripRemoveStep});
      this.contextMenuInstall.Name = "contextMenuInstall";
      this.contextMenuInstall.Size = new System.Drawing.Size(150, 48);
      // 
      // toolStripMenuAddStep
      // 
      this.toolStripMenuAddStep.Name = "toolStripMenuAddStep";
      this.toolStripMenuAddStep.Size = new System.Drawing.Size(149, 22);
      this.toolStripMenuAddStep.Text = "Add Step";
      this.toolStripMenuAddStep.ToolTipText = "Use this to add another Step.";
      this.toolStripMenuAddStep.Click += new System.EventHandler(this.contextMenuInstallAddStep_Click);
      // 
      // toolStripRemoveStep
      // 
      this.toolStripRemoveStep.Name = "toolStripRemoveStep";
      this.toolStripRemoveStep.Size = new System.Drawing.Size(149, 22);
      this.toolStripRemoveStep.Text = "Remove Step";
      this.toolStripRemoveStep.ToolTipText = "Use this to Remove an existing Step.";
      this.toolStripRemoveStep.Click += new System.EventHandler(this.contextMenuInstallRemoveStep_Click);
      // 
      // contextMenuConfig
      // 
      this.contextMenuConfig.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripAddConfig,
            this.toolStripRemoveConfig});
      this.contextMenuConfig.Name = "contextMenuConfig";
      this.contextMenuConfig.Size = new System.Drawing.Size(159, 48);
      // 
      // toolStripAddConfig
      // 
      this.toolStripAddConfig.Name = "toolStripAddConfig";
      this.toolStripAddConfig.Size = new System.Drawing.Size(158, 22);
      this.toolStripAddConfig.Text = "Add Config";
      this.toolStripAddConfig.Click += new System.EventHandler(this.contextMenuConfigAddStep_Click);
      // 
      // toolStripRemoveConfig
      // 
      this.toolStripRemoveConfig.Name = "toolStripRemoveConfig";
      this.toolStripRemoveConfig.Size = new System.Drawing.Size(158, 22);
      this.toolStripRemoveConfig.Text = "Remove Config";
      this.toolStripRemoveConfig.Click += new System.EventHandler(this.contextMenuConfigRemoveStep_Click);
      // 
      // contextMenuVersion
      // 
      this.contextMenuVersion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripVersionAddNew});
      this.contextMenuVersion.Name = "contextMenuVersion";
      this.contextMenuVersion.Size = new System.Drawing.Size(167, 26);
      // 
      // toolStripVersionAddNew
      // 
      this.toolStripVersionAddNew.Name = "toolStripVersionAddNew";
      this.toolStripVersionAddNew.Size = new System.Drawing.Size(166, 22);
      this.toolStripVersionAddNew.Text = "Add New Version";
      this.toolStripVersionAddNew.Click += new System.EventHandler(this.toolStripVersionAddNew_Click);
      // 
      // radioButtonSaveAsBin
      // 
      this.radioButtonSaveAsBin.AutoSize = true;
      this.radioButtonSaveAsBin.ForeColor = System.Drawing.SystemColors.MenuHighlight;
      this.radioButtonSaveAsBin.Location = new System.Drawing.Point(157, 7);
      this.radioButtonSaveAsBin.Name = "radioButtonSaveAsBin";
      this.radioButtonSaveAsBin.Size = new System.Drawing.Size(39, 17);
      this.radioButtonSaveAsBin.TabIndex = 5;
      this.radioButtonSaveAsBin.Text = "bin";
      this.radioButtonSaveAsBin.UseVisualStyleBackColor = true;
      // 
      // contextMenuFiles
      // 
      this.contextMenuFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuFilesOpen,
            this.toolStripMenuFilesLoad});
      this.contextMenuFiles.Name = "contextMenuInstall";
      this.contextMenuFiles.Size = new System.Drawing.Size(162, 48);
      // 
      // toolStripMenuFilesOpen
      // 
      this.toolStripMenuFilesOpen.Name = "toolStripMenuFilesOpen";
      this.toolStripMenuFilesOpen.Size = new System.Drawing.Size(161, 22);
      this.toolStripMenuFilesOpen.Text = "Open In Editor";
      this.toolStripMenuFilesOpen.ToolTipText = "Open file in external editor.";
      this.toolStripMenuFilesOpen.Click += new System.EventHandler(this.toolStripMenuFilesOpen_Click);
      // 
      // toolStripMenuFilesLoad
      // 
      this.toolStripMenuFilesLoad.Name = "toolStripMenuFilesLoad";
      this.toolStripMenuFilesLoad.Size = new System.Drawing.Size(161, 22);
      this.toolStripMenuFilesLoad.Text = "Load in XMLInfo";
      this.toolStripMenuFilesLoad.ToolTipText = "Load selected file.";
      this.toolStripMenuFilesLoad.Click += new System.EventHandler(this.toolStripMenuFilesLoad_Click);
      // 
      // tabPageVersions
      // 
      this.tabPageVersions.Controls.Add(this.panelSCR);
      this.tabPageVersions.Controls.Add(this.textBoxSpecDoc);
      this.tabPageVersions.Controls.Add(this.textBoxSysAdminDoc);
      this.tabPageVersions.Controls.Add(this.treeViewVersions);
      this.tabPageVersions.Controls.Add(this.richTextBoxChangesVersion);
      this.tabPageVersions.Controls.Add(this.labelSpecDoc);
      this.tabPageVersions.Controls.Add(this.labelSysAdminDoc);
      this.tabPageVersions.Controls.Add(this.labelDateVersion);
      this.tabPageVersions.Controls.Add(this.label19);
      this.tabPageVersions.Controls.Add(this.labelAuthorVersion);
      this.tabPageVersions.Controls.Add(this.label22);
      this.tabPageVersions.Location = new System.Drawing.Point(4, 22);
      this.tabPageVersions.Name = "tabPageVersions";
      this.tabPageVersions.Size = new System.Drawing.Size(529, 219);
      this.tabPageVersions.TabIndex = 9;
      this.tabPageVersions.Text = "Versions";
      this.tabPageVersions.ToolTipText = "Info about vesrion related changes...";
      this.tabPageVersions.UseVisualStyleBackColor = true;
      // 
      // panelSCR
      // 
      this.panelSCR.Controls.Add(this.richTextBoxTestResults);
      this.panelSCR.Controls.Add(this.richTextBoxTestPreparation);
      this.panelSCR.Controls.Add(this.richTextBoxTestExec);
      this.panelSCR.Controls.Add(this.radioButtonTestExpectation);
      this.panelSCR.Controls.Add(this.radioButtonTestExecution);
      this.panelSCR.Controls.Add(this.radioButtonTestPreparation);
      this.panelSCR.Controls.Add(this.textBoxExternalReference);
      this.panelSCR.Controls.Add(this.label3);
      this.panelSCR.Controls.Add(this.label1);
      this.panelSCR.Controls.Add(this.richTextBoxChangesSCR);
      this.panelSCR.Controls.Add(this.labelDateSCR);
      this.panelSCR.Controls.Add(this.labelAuthorSCR);
      this.panelSCR.Controls.Add(this.labelDate);
      this.panelSCR.Location = new System.Drawing.Point(173, 3);
      this.panelSCR.Name = "panelSCR";
      this.panelSCR.Size = new System.Drawing.Size(358, 209);
      this.panelSCR.TabIndex = 24;
      this.panelSCR.Visible = false;
      // 
      // richTextBoxTestResults
      // 
      this.richTextBoxTestResults.BackColor = System.Drawing.Color.Honeydew;
      this.richTextBoxTestResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.richTextBoxTestResults.Location = new System.Drawing.Point(238, 145);
      this.richTextBoxTestResults.Name = "richTextBoxTestResults";
      this.richTextBoxTestResults.Size = new System.Drawing.Size(108, 65);
      this.richTextBoxTestResults.TabIndex = 5;
      this.richTextBoxTestResults.Text = "";
      this.richTextBoxTestResults.Visible = false;
      this.richTextBoxTestResults.Leave += new System.EventHandler(this.richTextBoxTestResults_Leave);
      // 
      // richTextBoxTestPreparation
      // 
      this.richTextBoxTestPreparation.BackColor = System.Drawing.Color.AliceBlue;
      this.richTextBoxTestPreparation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.richTextBoxTestPreparation.Location = new System.Drawing.Point(4, 142);
      this.richTextBoxTestPreparation.Name = "richTextBoxTestPreparation";
      this.richTextBoxTestPreparation.Size = new System.Drawing.Size(109, 64);
      this.richTextBoxTestPreparation.TabIndex = 3;
      this.richTextBoxTestPreparation.Text = "";
      this.richTextBoxTestPreparation.Leave += new System.EventHandler(this.richTextBoxTestPreparation_Leave);
      // 
      // richTextBoxTestExec
      // 
      this.richTextBoxTestExec.BackColor = System.Drawing.Color.MintCream;
      this.richTextBoxTestExec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.richTextBoxTestExec.Location = new System.Drawing.Point(122, 142);
      this.richTextBoxTestExec.Name = "richTextBoxTestExec";
      this.richTextBoxTestExec.Size = new System.Drawing.Size(108, 65);
      this.richTextBoxTestExec.TabIndex = 4;
      this.richTextBoxTestExec.Text = "";
      this.richTextBoxTestExec.Visible = false;
      this.richTextBoxTestExec.Leave += new System.EventHandler(this.richTextBoxTestExecution_Leave);
      // 
      // radioButtonTestExpectation
      // 
      this.radioButtonTestExpectation.AutoSize = true;
      this.radioButtonTestExpectation.ForeColor = System.Drawing.SystemColors.Highlight;
      this.radioButtonTestExpectation.Location = new System.Drawing.Point(236, 124);
      this.radioButtonTestExpectation.Name = "radioButtonTestExpectation";
      this.radioButtonTestExpectation.Size = new System.Drawing.Size(108, 17);
      this.radioButtonTestExpectation.TabIndex = 12;
      this.radioButtonTestExpectation.Text = "Expected Results";
      this.toolTip.SetToolTip(this.radioButtonTestExpectation, "Select to manipulate Expected Results of Testing info.");
      this.radioButtonTestExpectation.UseVisualStyleBackColor = true;
      this.radioButtonTestExpectation.CheckedChanged += new System.EventHandler(this.radioButtonTestExpectation_CheckedChanged);
      // 
      // radioButtonTestExecution
      // 
      this.radioButtonTestExecution.AutoSize = true;
      this.radioButtonTestExecution.ForeColor = System.Drawing.SystemColors.Highlight;
      this.radioButtonTestExecution.Location = new System.Drawing.Point(122, 124);
      this.radioButtonTestExecution.Name = "radioButtonTestExecution";
      this.radioButtonTestExecution.Size = new System.Drawing.Size(96, 17);
      this.radioButtonTestExecution.TabIndex = 11;
      this.radioButtonTestExecution.Text = "Test Execution";
      this.toolTip.SetToolTip(this.radioButtonTestExecution, "Select to manipulate Testing Execution info.");
      this.radioButtonTestExecution.UseVisualStyleBackColor = true;
      this.radioButtonTestExecution.CheckedChanged += new System.EventHandler(this.radioButtonTestExecution_CheckedChanged);
      // 
      // radioButtonTestPreparation
      // 
      this.radioButtonTestPreparation.AutoSize = true;
      this.radioButtonTestPreparation.Checked = true;
      this.radioButtonTestPreparation.ForeColor = System.Drawing.SystemColors.Highlight;
      this.radioButtonTestPreparation.Location = new System.Drawing.Point(1, 124);
      this.radioButtonTestPreparation.Name = "radioButtonTestPreparation";
      this.radioButtonTestPreparation.Size = new System.Drawing.Size(103, 17);
      this.radioButtonTestPreparation.TabIndex = 10;
      this.radioButtonTestPreparation.TabStop = true;
      this.radioButtonTestPreparation.Text = "Test Preparation";
      this.toolTip.SetToolTip(this.radioButtonTestPreparation, "Select to manipulate Testing Preparation info.");
      this.radioButtonTestPreparation.UseVisualStyleBackColor = true;
      this.radioButtonTestPreparation.CheckedChanged += new System.EventHandler(this.radioButtonTestPreparation_CheckedChanged);
      // 
      // textBoxExternalReference
      // 
      this.textBoxExternalReference.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.textBoxExternalReference.ForeColor = System.Drawing.Color.Blue;
      this.textBoxExternalReference.Location = new System.Drawing.Point(121, 24);
      this.textBoxExternalReference.Name = "textBoxExternalReference";
      this.textBoxExternalReference.Size = new System.Drawing.Size(229, 13);
      this.textBoxExternalReference.TabIndex = 9;
      this.textBoxExternalReference.Text = "http://www.refsite.example/index?item43";
      this.textBoxExternalReference.Leave += new System.EventHandler(this.textBoxExternalReference_Leave);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.ForeColor = System.Drawing.SystemColors.Highlight;
      this.label3.Location = new System.Drawing.Point(1, 24);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(98, 13);
      this.label3.TabIndex = 8;
      this.label3.Text = "External Reference";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.ForeColor = System.Drawing.SystemColors.Highlight;
      this.label1.Location = new System.Drawing.Point(1, 3);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(38, 13);
      this.label1.TabIndex = 3;
      this.label1.Text = "Author";
      // 
      // richTextBoxChangesSCR
      // 
      this.richTextBoxChangesSCR.AcceptsTab = true;
      this.richTextBoxChangesSCR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.richTextBoxChangesSCR.Location = new System.Drawing.Point(1, 48);
      this.richTextBoxChangesSCR.Name = "richTextBoxChangesSCR";
      this.richTextBoxChangesSCR.Size = new System.Drawing.Size(351, 72);
      this.richTextBoxChangesSCR.TabIndex = 7;
      this.richTextBoxChangesSCR.Text = "";
      this.richTextBoxChangesSCR.Leave += new System.EventHandler(this.richTextBoxChangesSCR_Leave);
      // 
      // labelDateSCR
      // 
      this.labelDateSCR.AutoSize = true;
      this.labelDateSCR.Location = new System.Drawing.Point(153, 3);
      this.labelDateSCR.Name = "labelDateSCR";
      this.labelDateSCR.Size = new System.Drawing.Size(61, 13);
      this.labelDateSCR.TabIndex = 6;
      this.labelDateSCR.Text = "2010 10 24";
      // 
      // labelAuthorSCR
      // 
      this.labelAuthorSCR.AutoSize = true;
      this.labelAuthorSCR.Location = new System.Drawing.Point(42, 3);
      this.labelAuthorSCR.Name = "labelAuthorSCR";
      this.labelAuthorSCR.Size = new System.Drawing.Size(60, 13);
      this.labelAuthorSCR.TabIndex = 4;
      this.labelAuthorSCR.Text = "The Author";
      // 
      // labelDate
      // 
      this.labelDate.AutoSize = true;
      this.labelDate.ForeColor = System.Drawing.SystemColors.Highlight;
      this.labelDate.Location = new System.Drawing.Point(118, 3);
      this.labelDate.Name = "labelDate";
      this.labelDate.Size = new System.Drawing.Size(30, 13);
      this.labelDate.TabIndex = 5;
      this.labelDate.Text = "Date";
      // 
      // textBoxSpecDoc
      // 
      this.textBoxSpecDoc.Location = new System.Drawing.Point(212, 26);
      this.textBoxSpecDoc.Name = "textBoxSpecDoc";
      this.textBoxSpecDoc.Size = new System.Drawing.Size(311, 20);
      this.textBoxSpecDoc.TabIndex = 12;
      this.textBoxSpecDoc.Leave += new System.EventHandler(this.textBoxSpecDoc_Leave);
      // 
      // textBoxSysAdminDoc
      // 
      this.textBoxSysAdminDoc.AcceptsReturn = true;
      this.textBoxSysAdminDoc.Location = new System.Drawing.Point(212, 52);
      this.textBoxSysAdminDoc.Name = "textBoxSysAdminDoc";
      this.textBoxSysAdminDoc.Size = new System.Drawing.Size(311, 20);
      this.textBoxSysAdminDoc.TabIndex = 13;
      this.textBoxSysAdminDoc.Leave += new System.EventHandler(this.textBoxSysAdminDoc_Leave);
      // 
      // treeViewVersions
      // 
      this.treeViewVersions.BackColor = System.Drawing.SystemColors.Info;
      this.treeViewVersions.ImageIndex = 0;
      this.treeViewVersions.ImageList = this.imageListVersions;
      this.treeViewVersions.LabelEdit = true;
      this.treeViewVersions.Location = new System.Drawing.Point(4, 6);
      this.treeViewVersions.Name = "treeViewVersions";
      treeNode76.ImageIndex = 0;
      treeNode76.Name = "Start";
      treeNode76.SelectedImageIndex = 4;
      treeNode76.Text = "Initial Version";
      this.treeViewVersions.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode76});
      this.treeViewVersions.SelectedImageIndex = 0;
      this.treeViewVersions.Size = new System.Drawing.Size(164, 207);
      this.treeViewVersions.TabIndex = 23;
      this.toolTip.SetToolTip(this.treeViewVersions, "Right click to add Version or SCR.");
      this.treeViewVersions.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewVersions_AfterLabelEdit);
      this.treeViewVersions.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewVersions_BeforeExpand);
      this.treeViewVersions.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewVersions_BeforeCollapse);
      this.treeViewVersions.Layout += new System.Windows.Forms.LayoutEventHandler(this.treeViewVersions_Layout);
      this.treeViewVersions.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeViewVersions_MouseUp);
      this.treeViewVersions.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewVersions_AfterSelect);
      // 
      // imageListVersions
      // 
      this.imageListVersions.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListVersions.ImageStream")));
      this.imageListVersions.TransparentColor = System.Drawing.Color.Transparent;
      this.imageListVersions.Images.SetKeyName(0, "closeV.png");
      this.imageListVersions.Images.SetKeyName(1, "openV.png");
      this.imageListVersions.Images.SetKeyName(2, "SmallRun.ico");
      this.imageListVersions.Images.SetKeyName(3, "BigRun.ico");
      this.imageListVersions.Images.SetKeyName(4, "CloseFolderB.png");
      this.imageListVersions.Images.SetKeyName(5, "OpenFolderB.png");
      this.imageListVersions.Images.SetKeyName(6, "folder.png");
      this.imageListVersions.Images.SetKeyName(7, ".xls.png");
      // 
      // richTextBoxChangesVersion
      // 
      this.richTextBoxChangesVersion.Location = new System.Drawing.Point(174, 85);
      this.richTextBoxChangesVersion.Name = "richTextBoxChangesVersion";
      this.richTextBoxChangesVersion.Size = new System.Drawing.Size(352, 127);
      this.richTextBoxChangesVersion.TabIndex = 7;
      this.richTextBoxChangesVersion.Text = "";
      this.richTextBoxChangesVersion.Leave += new System.EventHandler(this.richTextBoxVersionChanges_Leave);
      // 
      // labelSpecDoc
      // 
      this.labelSpecDoc.AutoSize = true;
      this.labelSpecDoc.ForeColor = System.Drawing.SystemColors.ActiveCaption;
      this.labelSpecDoc.Location = new System.Drawing.Point(174, 30);
      this.labelSpecDoc.Name = "labelSpecDoc";
      this.labelSpecDoc.Size = new System.Drawing.Size(32, 13);
      this.labelSpecDoc.TabIndex = 11;
      this.labelSpecDoc.Text = "Spec";
      // 
      // labelSysAdminDoc
      // 
      this.labelSysAdminDoc.AutoSize = true;
      this.labelSysAdminDoc.ForeColor = System.Drawing.SystemColors.ActiveCaption;
      this.labelSysAdminDoc.Location = new System.Drawing.Point(174, 56);
      this.labelSysAdminDoc.Name = "labelSysAdminDoc";
      this.labelSysAdminDoc.Size = new System.Drawing.Size(36, 13);
      this.labelSysAdminDoc.TabIndex = 10;
      this.labelSysAdminDoc.Text = "Admin";
      // 
      // labelDateVersion
      // 
      this.labelDateVersion.AutoSize = true;
      this.labelDateVersion.Location = new System.Drawing.Point(326, 6);
      this.labelDateVersion.Name = "labelDateVersion";
      this.labelDateVersion.Size = new System.Drawing.Size(61, 13);
      this.labelDateVersion.TabIndex = 6;
      this.labelDateVersion.Text = "2010 10 24";
      // 
      // label19
      // 
      this.label19.AutoSize = true;
      this.label19.ForeColor = System.Drawing.SystemColors.ActiveCaption;
      this.label19.Location = new System.Drawing.Point(291, 6);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(30, 13);
      this.label19.TabIndex = 5;
      this.label19.Text = "Date";
      // 
      // labelAuthorVersion
      // 
      this.labelAuthorVersion.AutoSize = true;
      this.labelAuthorVersion.Location = new System.Drawing.Point(215, 6);
      this.labelAuthorVersion.Name = "labelAuthorVersion";
      this.labelAuthorVersion.Size = new System.Drawing.Size(60, 13);
      this.labelAuthorVersion.TabIndex = 4;
      this.labelAuthorVersion.Text = "The Author";
      // 
      // label22
      // 
      this.label22.AutoSize = true;
      this.label22.ForeColor = System.Drawing.SystemColors.ActiveCaption;
      this.label22.Location = new System.Drawing.Point(174, 6);
      this.label22.Name = "label22";
      this.label22.Size = new System.Drawing.Size(38, 13);
      this.label22.TabIndex = 3;
      this.label22.Text = "Author";
      // 
      // tabPageThirdParty
      // 
      this.tabPageThirdParty.Controls.Add(this.richTextBox3rdPartyInfo);
      this.tabPageThirdParty.Location = new System.Drawing.Point(4, 22);
      this.tabPageThirdParty.Name = "tabPageThirdParty";
      this.tabPageThirdParty.Size = new System.Drawing.Size(529, 219);
      this.tabPageThirdParty.TabIndex = 8;
      this.tabPageThirdParty.Text = "3rd Party Info";
      this.tabPageThirdParty.ToolTipText = "Third party information.";
      this.tabPageThirdParty.UseVisualStyleBackColor = true;
      // 
      // richTextBox3rdPartyInfo
      // 
      this.richTextBox3rdPartyInfo.Location = new System.Drawing.Point(3, 6);
      this.richTextBox3rdPartyInfo.Name = "richTextBox3rdPartyInfo";
      this.richTextBox3rdPartyInfo.Size = new System.Drawing.Size(522, 206);
      this.richTextBox3rdPartyInfo.TabIndex = 1;
      this.richTextBox3rdPartyInfo.Text = "";
      // 
      // tabPageSupport
      // 
      this.tabPageSupport.Controls.Add(this.richTextBoxCustomerSupport);
      this.tabPageSupport.Location = new System.Drawing.Point(4, 22);
      this.tabPageSupport.Name = "tabPageSupport";
      this.tabPageSupport.Size = new System.Drawing.Size(529, 219);
      this.tabPageSupport.TabIndex = 7;
      this.tabPageSupport.Text = "CustomerSupport";
      this.tabPageSupport.ToolTipText = "Customer Support provided.";
      this.tabPageSupport.UseVisualStyleBackColor = true;
      // 
      // richTextBoxCustomerSupport
      // 
      this.richTextBoxCustomerSupport.Location = new System.Drawing.Point(3, 6);
      this.richTextBoxCustomerSupport.Name = "richTextBoxCustomerSupport";
      this.richTextBoxCustomerSupport.Size = new System.Drawing.Size(522, 206);
      this.richTextBoxCustomerSupport.TabIndex = 1;
      this.richTextBoxCustomerSupport.Text = "";
      this.toolTip.SetToolTip(this.richTextBoxCustomerSupport, "Customer Support information.");
      // 
      // tabPageTraining
      // 
      this.tabPageTraining.Controls.Add(this.richTextBoxTraining);
      this.tabPageTraining.Location = new System.Drawing.Point(4, 22);
      this.tabPageTraining.Name = "tabPageTraining";
      this.tabPageTraining.Size = new System.Drawing.Size(529, 219);
      this.tabPageTraining.TabIndex = 6;
      this.tabPageTraining.Text = "Training";
      this.tabPageTraining.ToolTipText = "Training provided to customers.";
      this.tabPageTraining.UseVisualStyleBackColor = true;
      // 
      // richTextBoxTraining
      // 
      this.richTextBoxTraining.Location = new System.Drawing.Point(3, 6);
      this.richTextBoxTraining.Name = "richTextBoxTraining";
      this.richTextBoxTraining.Size = new System.Drawing.Size(522, 206);
      this.richTextBoxTraining.TabIndex = 1;
      this.richTextBoxTraining.Text = "";
      // 
      // tabPageDocs
      // 
      this.tabPageDocs.Controls.Add(this.richTextBoxDocumentation);
      this.tabPageDocs.Location = new System.Drawing.Point(4, 22);
      this.tabPageDocs.Name = "tabPageDocs";
      this.tabPageDocs.Size = new System.Drawing.Size(529, 219);
      this.tabPageDocs.TabIndex = 5;
      this.tabPageDocs.Text = "Documentation";
      this.tabPageDocs.ToolTipText = "Information about the documentation provided.";
      this.tabPageDocs.UseVisualStyleBackColor = true;
      // 
      // richTextBoxDocumentation
      // 
      this.richTextBoxDocumentation.Location = new System.Drawing.Point(3, 6);
      this.richTextBoxDocumentation.Name = "richTextBoxDocumentation";
      this.richTextBoxDocumentation.Size = new System.Drawing.Size(522, 206);
      this.richTextBoxDocumentation.TabIndex = 1;
      this.richTextBoxDocumentation.Text = "";
      // 
      // tabPageConfiguration
      // 
      this.tabPageConfiguration.Controls.Add(this.treeViewConfiguration);
      this.tabPageConfiguration.Controls.Add(this.richTextBoxConfiguration);
      this.tabPageConfiguration.Location = new System.Drawing.Point(4, 22);
      this.tabPageConfiguration.Name = "tabPageConfiguration";
      this.tabPageConfiguration.Size = new System.Drawing.Size(529, 219);
      this.tabPageConfiguration.TabIndex = 4;
      this.tabPageConfiguration.Text = "Configuration";
      this.tabPageConfiguration.ToolTipText = "Captures configuration steps.";
      this.tabPageConfiguration.UseVisualStyleBackColor = true;
      // 
      // treeViewConfiguration
      // 
      this.treeViewConfiguration.BackColor = System.Drawing.SystemColors.Info;
      this.treeViewConfiguration.ContextMenuStrip = this.contextMenuConfig;
      this.treeViewConfiguration.ImageIndex = 4;
      this.treeViewConfiguration.ImageList = this.imageListVersions;
      this.treeViewConfiguration.LabelEdit = true;
      this.treeViewConfiguration.Location = new System.Drawing.Point(4, 6);
      this.treeViewConfiguration.Name = "treeViewConfiguration";
      treeNode77.ImageIndex = 4;
      treeNode77.Name = "Start";
      treeNode77.SelectedImageIndex = 4;
      treeNode77.Tag = "\n\n\n\n\n\n\n                    Start here and work your way down the tree.!";
      treeNode77.Text = "Start";
      this.treeViewConfiguration.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode77});
      this.treeViewConfiguration.SelectedImageIndex = 4;
      this.treeViewConfiguration.Size = new System.Drawing.Size(164, 206);
      this.treeViewConfiguration.TabIndex = 3;
      this.toolTip.SetToolTip(this.treeViewConfiguration, "Right click to add a new Step!.");
      this.treeViewConfiguration.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewConfiguration_AfterLabelEdit);
      this.treeViewConfiguration.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewConfiguration_BeforeCollapse);
      this.treeViewConfiguration.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewConfiguration_AfterSelect);
      this.treeViewConfiguration.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewConfiguration_BeforeLabelEdit);
      this.treeViewConfiguration.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewConfiguration_AfterExpand);
      // 
      // richTextBoxConfiguration
      // 
      this.richTextBoxConfiguration.Location = new System.Drawing.Point(173, 6);
      this.richTextBoxConfiguration.Name = "richTextBoxConfiguration";
      this.richTextBoxConfiguration.Size = new System.Drawing.Size(353, 206);
      this.richTextBoxConfiguration.TabIndex = 1;
      this.richTextBoxConfiguration.Text = "";
      this.toolTip.SetToolTip(this.richTextBoxConfiguration, "Fill in description of the Step!.");
      this.richTextBoxConfiguration.Leave += new System.EventHandler(this.richTextBoxConfiguration_Leave);
      // 
      // tabPageInstallation
      // 
      this.tabPageInstallation.Controls.Add(this.treeViewSetup);
      this.tabPageInstallation.Controls.Add(this.richTextBoxInstallChanges);
      this.tabPageInstallation.Location = new System.Drawing.Point(4, 22);
      this.tabPageInstallation.Name = "tabPageInstallation";
      this.tabPageInstallation.Size = new System.Drawing.Size(529, 219);
      this.tabPageInstallation.TabIndex = 3;
      this.tabPageInstallation.Text = "Installation";
      this.tabPageInstallation.ToolTipText = "Captures instalation steps.";
      this.tabPageInstallation.UseVisualStyleBackColor = true;
      // 
      // treeViewSetup
      // 
      this.treeViewSetup.BackColor = System.Drawing.SystemColors.Info;
      this.treeViewSetup.ContextMenuStrip = this.contextMenuInstall;
      this.treeViewSetup.ImageIndex = 4;
      this.treeViewSetup.ImageList = this.imageListVersions;
      this.treeViewSetup.LabelEdit = true;
      this.treeViewSetup.Location = new System.Drawing.Point(4, 6);
      this.treeViewSetup.Name = "treeViewSetup";
      treeNode78.ImageIndex = 4;
      treeNode78.Name = "Prerequisites";
      treeNode78.SelectedImageIndex = 4;
      treeNode78.Tag = "\n\n\n\n\n\n\n                    Start here and work your way down the tree of\n           " +
          "                                  prerequisites.!";
      treeNode78.Text = "Prerequisites";
      treeNode79.ImageIndex = 4;
      treeNode79.Name = "Installation";
      treeNode79.SelectedImageIndex = 4;
      treeNode79.Tag = "\n\n\n\n\n\n\n               Start here and fill the installation steps in the order that   " +
          "       \n                                    they have to be followed...!";
      treeNode79.Text = "Installation";
      treeNode80.ImageIndex = 4;
      treeNode80.Name = "Start";
      treeNode80.SelectedImageIndex = 4;
      treeNode80.Tag = "\n\n\n\n\n\n\n                    Start here and work your way down the tree.!";
      treeNode80.Text = "Start";
      this.treeViewSetup.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode80});
      this.treeViewSetup.SelectedImageIndex = 4;
      this.treeViewSetup.Size = new System.Drawing.Size(164, 206);
      this.treeViewSetup.TabIndex = 2;
      this.toolTip.SetToolTip(this.treeViewSetup, "Right click to add Step!.");
      this.treeViewSetup.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewSetup_AfterLabelEdit);
      this.treeViewSetup.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewSetup_BeforeExpand);
      this.treeViewSetup.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewSetup_BeforeCollapse);
      this.treeViewSetup.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewSetup_AfterSelect);
      this.treeViewSetup.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewSetup_BeforeLabelEdit);
      // 
      // richTextBoxInstallChanges
      // 
      this.richTextBoxInstallChanges.Location = new System.Drawing.Point(173, 6);
      this.richTextBoxInstallChanges.Name = "richTextBoxInstallChanges";
      this.richTextBoxInstallChanges.Size = new System.Drawing.Size(353, 206);
      this.richTextBoxInstallChanges.TabIndex = 1;
      this.richTextBoxInstallChanges.Text = "";
      this.toolTip.SetToolTip(this.richTextBoxInstallChanges, "Fill in description for the associated Step.");
      this.richTextBoxInstallChanges.Leave += new System.EventHandler(this.richTextInstallStep_Leave);
      // 
      // tabPageRequirements
      // 
      this.tabPageRequirements.Controls.Add(this.dataGridSysOthers);
      this.tabPageRequirements.Controls.Add(this.dataGridSysSoftware);
      this.tabPageRequirements.Controls.Add(this.dataGridSysHardware);
      this.tabPageRequirements.Controls.Add(this.groupBox1);
      this.tabPageRequirements.Location = new System.Drawing.Point(4, 22);
      this.tabPageRequirements.Name = "tabPageRequirements";
      this.tabPageRequirements.Size = new System.Drawing.Size(529, 219);
      this.tabPageRequirements.TabIndex = 2;
      this.tabPageRequirements.Text = "System Requirements";
      this.tabPageRequirements.ToolTipText = "Hardware/Software/Other system requirements.";
      this.tabPageRequirements.UseVisualStyleBackColor = true;
      // 
      // dataGridSysOthers
      // 
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridSysOthers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.dataGridSysOthers.ColumnHeadersHeight = 18;
      this.dataGridSysOthers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGridSysOthers.DefaultCellStyle = dataGridViewCellStyle2;
      this.dataGridSysOthers.Location = new System.Drawing.Point(79, 12);
      this.dataGridSysOthers.MultiSelect = false;
      this.dataGridSysOthers.Name = "dataGridSysOthers";
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridSysOthers.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.dataGridSysOthers.RowHeadersVisible = false;
      this.dataGridSysOthers.Size = new System.Drawing.Size(443, 204);
      this.dataGridSysOthers.TabIndex = 9;
      this.dataGridSysOthers.Visible = false;
      // 
      // dataGridSysSoftware
      // 
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridSysSoftware.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
      this.dataGridSysSoftware.ColumnHeadersHeight = 18;
      this.dataGridSysSoftware.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGridSysSoftware.DefaultCellStyle = dataGridViewCellStyle5;
      this.dataGridSysSoftware.Location = new System.Drawing.Point(79, 12);
      this.dataGridSysSoftware.MultiSelect = false;
      this.dataGridSysSoftware.Name = "dataGridSysSoftware";
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridSysSoftware.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
      this.dataGridSysSoftware.RowHeadersVisible = false;
      this.dataGridSysSoftware.Size = new System.Drawing.Size(443, 204);
      this.dataGridSysSoftware.TabIndex = 8;
      this.dataGridSysSoftware.Visible = false;
      // 
      // dataGridSysHardware
      // 
      dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridSysHardware.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
      this.dataGridSysHardware.ColumnHeadersHeight = 18;
      this.dataGridSysHardware.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGridSysHardware.DefaultCellStyle = dataGridViewCellStyle8;
      this.dataGridSysHardware.Location = new System.Drawing.Point(79, 12);
      this.dataGridSysHardware.MultiSelect = false;
      this.dataGridSysHardware.Name = "dataGridSysHardware";
      dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridSysHardware.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
      this.dataGridSysHardware.RowHeadersVisible = false;
      this.dataGridSysHardware.Size = new System.Drawing.Size(443, 204);
      this.dataGridSysHardware.TabIndex = 7;
      this.dataGridSysHardware.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridSysReq_DataError);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.radioButtonHardware);
      this.groupBox1.Controls.Add(this.radioButtonSoftware);
      this.groupBox1.Controls.Add(this.radioButtonOthers);
      this.groupBox1.Location = new System.Drawing.Point(3, 3);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(71, 100);
      this.groupBox1.TabIndex = 6;
      this.groupBox1.TabStop = false;
      this.toolTip.SetToolTip(this.groupBox1, "Select to view the associated Data.");
      // 
      // radioButtonHardware
      // 
      this.radioButtonHardware.AutoSize = true;
      this.radioButtonHardware.Checked = true;
      this.radioButtonHardware.Location = new System.Drawing.Point(5, 18);
      this.radioButtonHardware.Name = "radioButtonHardware";
      this.radioButtonHardware.Size = new System.Drawing.Size(69, 17);
      this.radioButtonHardware.TabIndex = 2;
      this.radioButtonHardware.TabStop = true;
      this.radioButtonHardware.Text = "hardware";
      this.radioButtonHardware.UseVisualStyleBackColor = true;
      this.radioButtonHardware.CheckedChanged += new System.EventHandler(this.radioButtonHardware_CheckedChanged);
      // 
      // radioButtonSoftware
      // 
      this.radioButtonSoftware.AutoSize = true;
      this.radioButtonSoftware.Location = new System.Drawing.Point(5, 42);
      this.radioButtonSoftware.Name = "radioButtonSoftware";
      this.radioButtonSoftware.Size = new System.Drawing.Size(65, 17);
      this.radioButtonSoftware.TabIndex = 3;
      this.radioButtonSoftware.Text = "software";
      this.radioButtonSoftware.UseVisualStyleBackColor = true;
      this.radioButtonSoftware.CheckedChanged += new System.EventHandler(this.radioButtonSoftware_CheckedChanged);
      // 
      // radioButtonOthers
      // 
      this.radioButtonOthers.AutoSize = true;
      this.radioButtonOthers.Location = new System.Drawing.Point(5, 65);
      this.radioButtonOthers.Name = "radioButtonOthers";
      this.radioButtonOthers.Size = new System.Drawing.Size(54, 17);
      this.radioButtonOthers.TabIndex = 4;
      this.radioButtonOthers.Text = "others";
      this.radioButtonOthers.UseVisualStyleBackColor = true;
      this.radioButtonOthers.CheckedChanged += new System.EventHandler(this.radioButtonOthers_CheckedChanged);
      // 
      // tabPageLegalNotices
      // 
      this.tabPageLegalNotices.Controls.Add(this.richTextBoxLegalNotices);
      this.tabPageLegalNotices.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.tabPageLegalNotices.Location = new System.Drawing.Point(4, 22);
      this.tabPageLegalNotices.Name = "tabPageLegalNotices";
      this.tabPageLegalNotices.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageLegalNotices.Size = new System.Drawing.Size(529, 219);
      this.tabPageLegalNotices.TabIndex = 0;
      this.tabPageLegalNotices.Text = "Legal Notices";
      this.tabPageLegalNotices.UseVisualStyleBackColor = true;
      // 
      // richTextBoxLegalNotices
      // 
      this.richTextBoxLegalNotices.Location = new System.Drawing.Point(3, 6);
      this.richTextBoxLegalNotices.Name = "richTextBoxLegalNotices";
      this.richTextBoxLegalNotices.Size = new System.Drawing.Size(516, 206);
      this.richTextBoxLegalNotices.TabIndex = 0;
      this.richTextBoxLegalNotices.Text = "";
      // 
      // tabControl
      // 
      this.tabControl.Controls.Add(this.tabPageDescription);
      this.tabControl.Controls.Add(this.tabPageRequirements);
      this.tabControl.Controls.Add(this.tabPageConfiguration);
      this.tabControl.Controls.Add(this.tabPageInstallation);
      this.tabControl.Controls.Add(this.tabPageVersions);
      this.tabControl.Controls.Add(this.tabPageDeliverables);
      this.tabControl.Controls.Add(this.tabPageDocs);
      this.tabControl.Controls.Add(this.tabPageSupport);
      this.tabControl.Controls.Add(this.tabPageTraining);
      this.tabControl.Controls.Add(this.tabPageThirdParty);
      this.tabControl.Controls.Add(this.tabPageLegalNotices);
      this.tabControl.Location = new System.Drawing.Point(8, 12);
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedIndex = 0;
      this.tabControl.ShowToolTips = true;
      this.tabControl.Size = new System.Drawing.Size(537, 245);
      this.tabControl.TabIndex = 0;
      this.tabControl.Tag = "";
      this.tabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl_Selected);
      // 
      // tabPageDescription
      // 
      this.tabPageDescription.Controls.Add(this.panel3);
      this.tabPageDescription.Controls.Add(this.label2);
      this.tabPageDescription.Controls.Add(this.groupBox2);
      this.tabPageDescription.Controls.Add(this.labelXMLInfoVersion);
      this.tabPageDescription.Controls.Add(this.richTextBoxDescription);
      this.tabPageDescription.Location = new System.Drawing.Point(4, 22);
      this.tabPageDescription.Name = "tabPageDescription";
      this.tabPageDescription.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageDescription.Size = new System.Drawing.Size(529, 219);
      this.tabPageDescription.TabIndex = 11;
      this.tabPageDescription.Text = "Description";
      this.tabPageDescription.ToolTipText = "Captures information about the project.";
      this.tabPageDescription.UseVisualStyleBackColor = true;
      // 
      // panel3
      // 
      this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
      this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.panel3.Location = new System.Drawing.Point(9, 184);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(81, 28);
      this.panel3.TabIndex = 15;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.ForeColor = System.Drawing.SystemColors.MenuHighlight;
      this.label2.Location = new System.Drawing.Point(244, 13);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(60, 13);
      this.label2.TabIndex = 14;
      this.label2.Text = "Description";
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.textBoxModuleName);
      this.groupBox2.Controls.Add(this.textBoxProjectName);
      this.groupBox2.Controls.Add(this.textBoxAdminDocNameMain);
      this.groupBox2.Controls.Add(this.textBoxSpecDocNameMain);
      this.groupBox2.Controls.Add(this.label9);
      this.groupBox2.Controls.Add(this.label12);
      this.groupBox2.Controls.Add(this.label10);
      this.groupBox2.Controls.Add(this.label11);
      this.groupBox2.Location = new System.Drawing.Point(6, 13);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(231, 167);
      this.groupBox2.TabIndex = 13;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Information about the project";
      // 
      // textBoxModuleName
      // 
      this.textBoxModuleName.BackColor = System.Drawing.SystemColors.Window;
      this.textBoxModuleName.Location = new System.Drawing.Point(102, 22);
      this.textBoxModuleName.Name = "textBoxModuleName";
      this.textBoxModuleName.Size = new System.Drawing.Size(124, 20);
      this.textBoxModuleName.TabIndex = 1;
      // 
      // textBoxProjectName
      // 
      this.textBoxProjectName.BackColor = System.Drawing.SystemColors.Window;
      this.textBoxProjectName.Location = new System.Drawing.Point(102, 48);
      this.textBoxProjectName.Name = "textBoxProjectName";
      this.textBoxProjectName.Size = new System.Drawing.Size(124, 20);
      this.textBoxProjectName.TabIndex = 2;
      // 
      // textBoxAdminDocNameMain
      // 
      this.textBoxAdminDocNameMain.BackColor = System.Drawing.SystemColors.Window;
      this.textBoxAdminDocNameMain.Location = new System.Drawing.Point(3, 96);
      this.textBoxAdminDocNameMain.Name = "textBoxAdminDocNameMain";
      this.textBoxAdminDocNameMain.Size = new System.Drawing.Size(223, 20);
      this.textBoxAdminDocNameMain.TabIndex = 3;
      // 
      // textBoxSpecDocNameMain
      // 
      this.textBoxSpecDocNameMain.BackColor = System.Drawing.SystemColors.Window;
      this.textBoxSpecDocNameMain.Location = new System.Drawing.Point(3, 139);
      this.textBoxSpecDocNameMain.Name = "textBoxSpecDocNameMain";
      this.textBoxSpecDocNameMain.Size = new System.Drawing.Size(223, 20);
      this.textBoxSpecDocNameMain.TabIndex = 4;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(0, 26);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(73, 13);
      this.label9.TabIndex = 5;
      this.label9.Text = "Module Name";
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(0, 52);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(71, 13);
      this.label12.TabIndex = 8;
      this.label12.Text = "Project Name";
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(0, 123);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(158, 13);
      this.label10.TabIndex = 6;
      this.label10.Text = "Original Specification Document";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(0, 80);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(143, 13);
      this.label11.TabIndex = 7;
      this.label11.Text = "Original SysAdmin Document";
      // 
      // labelXMLInfoVersion
      // 
      this.labelXMLInfoVersion.AutoSize = true;
      this.labelXMLInfoVersion.Location = new System.Drawing.Point(96, 194);
      this.labelXMLInfoVersion.Name = "labelXMLInfoVersion";
      this.labelXMLInfoVersion.Size = new System.Drawing.Size(77, 13);
      this.labelXMLInfoVersion.TabIndex = 10;
      this.labelXMLInfoVersion.Text = "XmlInfoVersion";
      // 
      // richTextBoxDescription
      // 
      this.richTextBoxDescription.BackColor = System.Drawing.SystemColors.Window;
      this.richTextBoxDescription.Location = new System.Drawing.Point(243, 29);
      this.richTextBoxDescription.Name = "richTextBoxDescription";
      this.richTextBoxDescription.Size = new System.Drawing.Size(280, 183);
      this.richTextBoxDescription.TabIndex = 0;
      this.richTextBoxDescription.Text = "";
      this.toolTip.SetToolTip(this.richTextBoxDescription, "Fill with the description of the project.");
      // 
      // tabPageDeliverables
      // 
      this.tabPageDeliverables.Controls.Add(this.listViewDeliverables);
      this.tabPageDeliverables.Controls.Add(this.buttonRemoveDeliverable);
      this.tabPageDeliverables.Controls.Add(this.buttonAddDeliverable);
      this.tabPageDeliverables.Location = new System.Drawing.Point(4, 22);
      this.tabPageDeliverables.Name = "tabPageDeliverables";
      this.tabPageDeliverables.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageDeliverables.Size = new System.Drawing.Size(529, 219);
      this.tabPageDeliverables.TabIndex = 12;
      this.tabPageDeliverables.Text = "Deliverables";
      this.tabPageDeliverables.ToolTipText = "List of deliverables.";
      this.tabPageDeliverables.UseVisualStyleBackColor = true;
      // 
      // listViewDeliverables
      // 
      this.listViewDeliverables.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderFileName,
            this.columnHeaderModificationTime,
            this.columnHeaderFileSize});
      this.listViewDeliverables.FullRowSelect = true;
      this.listViewDeliverables.GridLines = true;
      this.listViewDeliverables.Location = new System.Drawing.Point(3, 42);
      this.listViewDeliverables.Name = "listViewDeliverables";
      this.listViewDeliverables.ShowItemToolTips = true;
      this.listViewDeliverables.Size = new System.Drawing.Size(521, 171);
      this.listViewDeliverables.TabIndex = 1;
      this.listViewDeliverables.UseCompatibleStateImageBehavior = false;
      this.listViewDeliverables.View = System.Windows.Forms.View.Details;
      // 
      // columnHeaderFileName
      // 
      this.columnHeaderFileName.Text = "Full File Name";
      this.columnHeaderFileName.Width = 349;
      // 
      // columnHeaderModificationTime
      // 
      this.columnHeaderModificationTime.Text = "Modification Time";
      this.columnHeaderModificationTime.Width = 109;
      // 
      // columnHeaderFileSize
      // 
      this.columnHeaderFileSize.Text = "Size";
      this.columnHeaderFileSize.Width = 53;
      // 
      // buttonRemoveDeliverable
      // 
      this.buttonRemoveDeliverable.BackgroundImage = global::XMLInfoBase.Properties.Resources.deleteImg;
      this.buttonRemoveDeliverable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.buttonRemoveDeliverable.Location = new System.Drawing.Point(92, 13);
      this.buttonRemoveDeliverable.Name = "buttonRemoveDeliverable";
      this.buttonRemoveDeliverable.Size = new System.Drawing.Size(76, 23);
      this.buttonRemoveDeliverable.TabIndex = 3;
      this.buttonRemoveDeliverable.Text = "  Remove";
      this.buttonRemoveDeliverable.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
      this.toolTip.SetToolTip(this.buttonRemoveDeliverable, "Click to remove selected Items.");
      this.buttonRemoveDeliverable.UseVisualStyleBackColor = true;
      this.buttonRemoveDeliverable.Click += new System.EventHandler(this.buttonRemoveDeliverable_Click);
      // 
      // buttonAddDeliverable
      // 
      this.buttonAddDeliverable.BackgroundImage = global::XMLInfoBase.Properties.Resources.ClosedFolder;
      this.buttonAddDeliverable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.buttonAddDeliverable.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.buttonAddDeliverable.Location = new System.Drawing.Point(12, 13);
      this.buttonAddDeliverable.Name = "buttonAddDeliverable";
      this.buttonAddDeliverable.Size = new System.Drawing.Size(76, 23);
      this.buttonAddDeliverable.TabIndex = 2;
      this.buttonAddDeliverable.Text = "Add";
      this.buttonAddDeliverable.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
      this.toolTip.SetToolTip(this.buttonAddDeliverable, "Click to select deliverables.");
      this.buttonAddDeliverable.UseVisualStyleBackColor = true;
      this.buttonAddDeliverable.Click += new System.EventHandler(this.buttonAddDeliverable_Click);
      // 
      // buttonSave
      // 
      this.buttonSave.Location = new System.Drawing.Point(6, 3);
      this.buttonSave.Name = "buttonSave";
      this.buttonSave.Size = new System.Drawing.Size(75, 23);
      this.buttonSave.TabIndex = 18;
      this.buttonSave.Text = "Save";
      this.toolTip.SetToolTip(this.buttonSave, "Save the current file!");
      this.buttonSave.UseVisualStyleBackColor = true;
      this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
      // 
      // timerProgress
      // 
      this.timerProgress.Tick += new System.EventHandler(this.timerProgress_Tick);
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panel1.Controls.Add(this.radioButtonSaveAsXml);
      this.panel1.Controls.Add(this.radioButtonSaveAsBin);
      this.panel1.Controls.Add(this.buttonSave);
      this.panel1.Location = new System.Drawing.Point(8, 257);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(205, 32);
      this.panel1.TabIndex = 20;
      // 
      // radioButtonSaveAsXml
      // 
      this.radioButtonSaveAsXml.AutoSize = true;
      this.radioButtonSaveAsXml.Checked = true;
      this.radioButtonSaveAsXml.ForeColor = System.Drawing.SystemColors.MenuHighlight;
      this.radioButtonSaveAsXml.Location = new System.Drawing.Point(115, 7);
      this.radioButtonSaveAsXml.Name = "radioButtonSaveAsXml";
      this.radioButtonSaveAsXml.Size = new System.Drawing.Size(40, 17);
      this.radioButtonSaveAsXml.TabIndex = 3;
      this.radioButtonSaveAsXml.TabStop = true;
      this.radioButtonSaveAsXml.Text = "xml";
      this.radioButtonSaveAsXml.UseVisualStyleBackColor = true;
      // 
      // panel2
      // 
      this.panel2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panel2.Controls.Add(this.groupBox3);
      this.panel2.Controls.Add(this.checkBoxExportAsText);
      this.panel2.Controls.Add(this.buttonExport);
      this.panel2.Location = new System.Drawing.Point(255, 257);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(290, 32);
      this.panel2.TabIndex = 21;
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.radioButtonXslt);
      this.groupBox3.Controls.Add(this.radioButtonCss);
      this.groupBox3.Controls.Add(this.checkBoxExportAsHtml);
      this.groupBox3.Location = new System.Drawing.Point(87, -5);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(145, 32);
      this.groupBox3.TabIndex = 16;
      this.groupBox3.TabStop = false;
      // 
      // radioButtonXslt
      // 
      this.radioButtonXslt.AutoSize = true;
      this.radioButtonXslt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.radioButtonXslt.Location = new System.Drawing.Point(98, 11);
      this.radioButtonXslt.Name = "radioButtonXslt";
      this.radioButtonXslt.Size = new System.Drawing.Size(45, 18);
      this.radioButtonXslt.TabIndex = 0;
      this.radioButtonXslt.Text = " xslt";
      this.radioButtonXslt.UseVisualStyleBackColor = true;
      // 
      // radioButtonCss
      // 
      this.radioButtonCss.AutoSize = true;
      this.radioButtonCss.Checked = true;
      this.radioButtonCss.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.radioButtonCss.Location = new System.Drawing.Point(57, 11);
      this.radioButtonCss.Name = "radioButtonCss";
      this.radioButtonCss.Size = new System.Drawing.Size(43, 18);
      this.radioButtonCss.TabIndex = 0;
      this.radioButtonCss.TabStop = true;
      this.radioButtonCss.Text = "css";
      this.radioButtonCss.UseVisualStyleBackColor = true;
      // 
      // checkBoxExportAsHtml
      // 
      this.checkBoxExportAsHtml.AutoSize = true;
      this.checkBoxExportAsHtml.Checked = true;
      this.checkBoxExportAsHtml.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxExportAsHtml.ForeColor = System.Drawing.SystemColors.MenuHighlight;
      this.checkBoxExportAsHtml.Location = new System.Drawing.Point(6, 12);
      this.checkBoxExportAsHtml.Name = "checkBoxExportAsHtml";
      this.checkBoxExportAsHtml.Size = new System.Drawing.Size(45, 17);
      this.checkBoxExportAsHtml.TabIndex = 3;
      this.checkBoxExportAsHtml.Text = "html";
      this.toolTip.SetToolTip(this.checkBoxExportAsHtml, "Export an html version of the xml file.");
      this.checkBoxExportAsHtml.UseVisualStyleBackColor = true;
      this.checkBoxExportAsHtml.CheckedChanged += new System.EventHandler(this.checkBoxExportAsHtml_CheckedChanged);
      // 
      // checkBoxExportAsText
      // 
      this.checkBoxExportAsText.AutoSize = true;
      this.checkBoxExportAsText.ForeColor = System.Drawing.SystemColors.MenuHighlight;
      this.checkBoxExportAsText.Location = new System.Drawing.Point(250, 6);
      this.checkBoxExportAsText.Name = "checkBoxExportAsText";
      this.checkBoxExportAsText.Size = new System.Drawing.Size(37, 17);
      this.checkBoxExportAsText.TabIndex = 5;
      this.checkBoxExportAsText.Text = "txt";
      this.toolTip.SetToolTip(this.checkBoxExportAsText, "Export a text version of the xml file.");
      this.checkBoxExportAsText.UseVisualStyleBackColor = true;
      this.checkBoxExportAsText.CheckedChanged += new System.EventHandler(this.checkBoxExportAsText_CheckedChanged);
      // 
      // buttonExport
      // 
      this.buttonExport.Location = new System.Drawing.Point(6, 3);
      this.buttonExport.Name = "buttonExport";
      this.buttonExport.Size = new System.Drawing.Size(75, 23);
      this.buttonExport.TabIndex = 18;
      this.buttonExport.Text = "Export";
      this.toolTip.SetToolTip(this.buttonExport, "Export the current file!");
      this.buttonExport.UseVisualStyleBackColor = true;
      this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
      // 
      // contextMenuVersionSCR
      // 
      this.contextMenuVersionSCR.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripVersionAddNewSCR});
      this.contextMenuVersionSCR.Name = "contextMenuVersion";
      this.contextMenuVersionSCR.Size = new System.Drawing.Size(152, 26);
      // 
      // toolStripVersionAddNewSCR
      // 
      this.toolStripVersionAddNewSCR.Name = "toolStripVersionAddNewSCR";
      this.toolStripVersionAddNewSCR.Size = new System.Drawing.Size(151, 22);
      this.toolStripVersionAddNewSCR.Text = "Add New SCR";
      this.toolStripVersionAddNewSCR.Click += new System.EventHandler(this.toolStripVersionAddNewSCR_Click);
      // 
      // imageListExpand
      // 
      this.imageListExpand.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListExpand.ImageStream")));
      this.imageListExpand.TransparentColor = System.Drawing.Color.Transparent;
      this.imageListExpand.Images.SetKeyName(0, "right-down24.png");
      this.imageListExpand.Images.SetKeyName(1, "left-up24.png");
      // 
      // openFileDialog
      // 
      this.openFileDialog.FileName = "openFileDialog";
      // 
      // toolTip
      // 
      this.toolTip.ShowAlways = true;
      // 
      // tabPageSettings
      // 
      this.tabPageSettings.Controls.Add(this.buttonExportConfig);
      this.tabPageSettings.Controls.Add(this.dataGridViewTabPages);
      this.tabPageSettings.Controls.Add(this.textBoxConfigValue);
      this.tabPageSettings.Controls.Add(this.buttonConfigSave);
      this.tabPageSettings.Controls.Add(this.label20);
      this.tabPageSettings.Controls.Add(this.label18);
      this.tabPageSettings.Controls.Add(this.comboBoxConfigItems);
      this.tabPageSettings.Controls.Add(this.buttonConfigFind);
      this.tabPageSettings.Location = new System.Drawing.Point(4, 4);
      this.tabPageSettings.Name = "tabPageSettings";
      this.tabPageSettings.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageSettings.Size = new System.Drawing.Size(424, 241);
      this.tabPageSettings.TabIndex = 3;
      this.tabPageSettings.Text = "  Settings Creator  ";
      this.toolTip.SetToolTip(this.tabPageSettings, "Create and Export new  Settings.");
      this.tabPageSettings.ToolTipText = "Create and Export new Settings.";
      this.tabPageSettings.UseVisualStyleBackColor = true;
      // 
      // buttonExportConfig
      // 
      this.buttonExportConfig.Location = new System.Drawing.Point(352, 2);
      this.buttonExportConfig.Name = "buttonExportConfig";
      this.buttonExportConfig.Size = new System.Drawing.Size(69, 48);
      this.buttonExportConfig.TabIndex = 27;
      this.buttonExportConfig.Text = "Export Config";
      this.toolTip.SetToolTip(this.buttonExportConfig, "Export the current file!");
      this.buttonExportConfig.UseVisualStyleBackColor = true;
      this.buttonExportConfig.Click += new System.EventHandler(this.buttonExportConfig_Click);
      // 
      // dataGridViewTabPages
      // 
      this.dataGridViewTabPages.AllowUserToAddRows = false;
      this.dataGridViewTabPages.AllowUserToDeleteRows = false;
      this.dataGridViewTabPages.AllowUserToResizeColumns = false;
      this.dataGridViewTabPages.AllowUserToResizeRows = false;
      this.dataGridViewTabPages.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
      this.dataGridViewTabPages.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
      dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridViewTabPages.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
      this.dataGridViewTabPages.ColumnHeadersHeight = 18;
      this.dataGridViewTabPages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
      dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridViewTabPages.DefaultCellStyle = dataGridViewCellStyle11;
      this.dataGridViewTabPages.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.dataGridViewTabPages.Location = new System.Drawing.Point(5, 57);
      this.dataGridViewTabPages.MultiSelect = false;
      this.dataGridViewTabPages.Name = "dataGridViewTabPages";
      this.dataGridViewTabPages.ReadOnly = true;
      this.dataGridViewTabPages.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridViewTabPages.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
      this.dataGridViewTabPages.RowHeadersVisible = false;
      this.dataGridViewTabPages.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
      dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle13.BackColor = System.Drawing.Color.Honeydew;
      dataGridViewCellStyle13.NullValue = null;
      dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridViewTabPages.RowsDefaultCellStyle = dataGridViewCellStyle13;
      this.dataGridViewTabPages.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.dataGridViewTabPages.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridViewTabPages.RowTemplate.ReadOnly = true;
      this.dataGridViewTabPages.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridViewTabPages.ShowCellErrors = false;
      this.dataGridViewTabPages.ShowCellToolTips = false;
      this.dataGridViewTabPages.ShowEditingIcon = false;
      this.dataGridViewTabPages.ShowRowErrors = false;
      this.dataGridViewTabPages.Size = new System.Drawing.Size(414, 179);
      this.dataGridViewTabPages.TabIndex = 14;
      this.dataGridViewTabPages.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewTabPages_DataError);
      this.dataGridViewTabPages.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTabPages_CellContentClick);
      // 
      // textBoxConfigValue
      // 
      this.textBoxConfigValue.Location = new System.Drawing.Point(64, 1);
      this.textBoxConfigValue.Name = "textBoxConfigValue";
      this.textBoxConfigValue.Size = new System.Drawing.Size(206, 20);
      this.textBoxConfigValue.TabIndex = 1;
      this.toolTip.SetToolTip(this.textBoxConfigValue, "Current value of the configuration item.");
      this.textBoxConfigValue.TextChanged += new System.EventHandler(this.textBoxConfigValue_TextChanged);
      // 
      // buttonConfigSave
      // 
      this.buttonConfigSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonConfigSave.Location = new System.Drawing.Point(276, 27);
      this.buttonConfigSave.Name = "buttonConfigSave";
      this.buttonConfigSave.Size = new System.Drawing.Size(69, 23);
      this.buttonConfigSave.TabIndex = 5;
      this.buttonConfigSave.Text = "Save";
      this.buttonConfigSave.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
      this.toolTip.SetToolTip(this.buttonConfigSave, "Save the current configuration item.");
      this.buttonConfigSave.UseVisualStyleBackColor = true;
      this.buttonConfigSave.Click += new System.EventHandler(this.buttonConfigSave_Click);
      // 
      // label20
      // 
      this.label20.AutoSize = true;
      this.label20.ForeColor = System.Drawing.SystemColors.MenuHighlight;
      this.label20.Location = new System.Drawing.Point(3, 6);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(34, 13);
      this.label20.TabIndex = 4;
      this.label20.Text = "Value";
      // 
      // label18
      // 
      this.label18.AutoSize = true;
      this.label18.ForeColor = System.Drawing.SystemColors.MenuHighlight;
      this.label18.Location = new System.Drawing.Point(3, 31);
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size(55, 13);
      this.label18.TabIndex = 3;
      this.label18.Text = "Parameter";
      // 
      // comboBoxConfigItems
      // 
      this.comboBoxConfigItems.FormattingEnabled = true;
      this.comboBoxConfigItems.Location = new System.Drawing.Point(64, 27);
      this.comboBoxConfigItems.Name = "comboBoxConfigItems";
      this.comboBoxConfigItems.Size = new System.Drawing.Size(206, 21);
      this.comboBoxConfigItems.TabIndex = 2;
      this.toolTip.SetToolTip(this.comboBoxConfigItems, "Name of the configuration item");
      this.comboBoxConfigItems.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigItems_SelectedIndexChanged);
      // 
      // buttonConfigFind
      // 
      this.buttonConfigFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonConfigFind.Image = ((System.Drawing.Image)(resources.GetObject("buttonConfigFind.Image")));
      this.buttonConfigFind.Location = new System.Drawing.Point(276, 2);
      this.buttonConfigFind.Name = "buttonConfigFind";
      this.buttonConfigFind.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.buttonConfigFind.Size = new System.Drawing.Size(69, 23);
      this.buttonConfigFind.TabIndex = 0;
      this.buttonConfigFind.Text = "  ...";
      this.buttonConfigFind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.buttonConfigFind.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
      this.toolTip.SetToolTip(this.buttonConfigFind, "Search and select anotherone (for files and dirs)!");
      this.buttonConfigFind.UseVisualStyleBackColor = true;
      this.buttonConfigFind.Click += new System.EventHandler(this.buttonConfigFind_Click);
      // 
      // tabPageReports
      // 
      this.tabPageReports.Controls.Add(this.checkBoxOpenAfterGenerate);
      this.tabPageReports.Controls.Add(this.buttonGenerate);
      this.tabPageReports.Controls.Add(this.textBoxGenerateInfo);
      this.tabPageReports.Controls.Add(this.textBoxOutputFile);
      this.tabPageReports.Controls.Add(this.label7);
      this.tabPageReports.Controls.Add(this.buttonOutputFileSave);
      this.tabPageReports.Controls.Add(this.groupBox4);
      this.tabPageReports.Location = new System.Drawing.Point(4, 4);
      this.tabPageReports.Name = "tabPageReports";
      this.tabPageReports.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageReports.Size = new System.Drawing.Size(424, 241);
      this.tabPageReports.TabIndex = 0;
      this.tabPageReports.Text = "Generate";
      this.toolTip.SetToolTip(this.tabPageReports, "Define the report.");
      this.tabPageReports.ToolTipText = "Define the report.";
      this.tabPageReports.UseVisualStyleBackColor = true;
      // 
      // checkBoxOpenAfterGenerate
      // 
      this.checkBoxOpenAfterGenerate.AutoSize = true;
      this.checkBoxOpenAfterGenerate.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.checkBoxOpenAfterGenerate.ForeColor = System.Drawing.SystemColors.ControlText;
      this.checkBoxOpenAfterGenerate.Location = new System.Drawing.Point(318, 209);
      this.checkBoxOpenAfterGenerate.Name = "checkBoxOpenAfterGenerate";
      this.checkBoxOpenAfterGenerate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.checkBoxOpenAfterGenerate.Size = new System.Drawing.Size(87, 17);
      this.checkBoxOpenAfterGenerate.TabIndex = 44;
      this.checkBoxOpenAfterGenerate.Text = "Open Report";
      this.checkBoxOpenAfterGenerate.UseVisualStyleBackColor = false;
      // 
      // buttonGenerate
      // 
      this.buttonGenerate.Location = new System.Drawing.Point(331, 45);
      this.buttonGenerate.Name = "buttonGenerate";
      this.buttonGenerate.Size = new System.Drawing.Size(75, 23);
      this.buttonGenerate.TabIndex = 19;
      this.buttonGenerate.Text = "Generate Report";
      this.toolTip.SetToolTip(this.buttonGenerate, "Generate the selected report.");
      this.buttonGenerate.UseVisualStyleBackColor = true;
      this.buttonGenerate.Click += new System.EventHandler(this.buttonGenerate_Click);
      // 
      // textBoxGenerateInfo
      // 
      this.textBoxGenerateInfo.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.textBoxGenerateInfo.ForeColor = System.Drawing.SystemColors.ControlText;
      this.textBoxGenerateInfo.Location = new System.Drawing.Point(318, 31);
      this.textBoxGenerateInfo.Multiline = true;
      this.textBoxGenerateInfo.Name = "textBoxGenerateInfo";
      this.textBoxGenerateInfo.ReadOnly = true;
      this.textBoxGenerateInfo.Size = new System.Drawing.Size(100, 204);
      this.textBoxGenerateInfo.TabIndex = 46;
      this.textBoxGenerateInfo.Text = resources.GetString("textBoxGenerateInfo.Text");
      this.textBoxGenerateInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // textBoxOutputFile
      // 
      this.textBoxOutputFile.Location = new System.Drawing.Point(96, 5);
      this.textBoxOutputFile.Name = "textBoxOutputFile";
      this.textBoxOutputFile.Size = new System.Drawing.Size(291, 20);
      this.textBoxOutputFile.TabIndex = 41;
      this.toolTip.SetToolTip(this.textBoxOutputFile, "Output full filename.");
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.ForeColor = System.Drawing.SystemColors.MenuHighlight;
      this.label7.Location = new System.Drawing.Point(12, 8);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(84, 13);
      this.label7.TabIndex = 42;
      this.label7.Text = "Output Filename";
      // 
      // buttonOutputFileSave
      // 
      this.buttonOutputFileSave.BackgroundImage = global::XMLInfoBase.Properties.Resources.ClosedFolder;
      this.buttonOutputFileSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.buttonOutputFileSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonOutputFileSave.Location = new System.Drawing.Point(390, 5);
      this.buttonOutputFileSave.Name = "buttonOutputFileSave";
      this.buttonOutputFileSave.Size = new System.Drawing.Size(29, 23);
      this.buttonOutputFileSave.TabIndex = 43;
      this.toolTip.SetToolTip(this.buttonOutputFileSave, "Select output filename.");
      this.buttonOutputFileSave.UseVisualStyleBackColor = true;
      this.buttonOutputFileSave.Click += new System.EventHandler(this.buttonOutputFileSave_Click);
      // 
      // groupBox4
      // 
      this.groupBox4.Controls.Add(this.labelNumberOfModules);
      this.groupBox4.Controls.Add(this.label21);
      this.groupBox4.Controls.Add(this.groupBox5);
      this.groupBox4.Controls.Add(this.label8);
      this.groupBox4.Controls.Add(this.label6);
      this.groupBox4.Controls.Add(this.comboBoxCriteriaSelection);
      this.groupBox4.Controls.Add(this.comboBoxAvailableVersions);
      this.groupBox4.Location = new System.Drawing.Point(6, 26);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Size = new System.Drawing.Size(306, 219);
      this.groupBox4.TabIndex = 39;
      this.groupBox4.TabStop = false;
      this.groupBox4.Text = "Report Definition";
      // 
      // labelNumberOfModules
      // 
      this.labelNumberOfModules.AutoSize = true;
      this.labelNumberOfModules.ForeColor = System.Drawing.SystemColors.WindowText;
      this.labelNumberOfModules.Location = new System.Drawing.Point(268, 17);
      this.labelNumberOfModules.Name = "labelNumberOfModules";
      this.labelNumberOfModules.Size = new System.Drawing.Size(13, 13);
      this.labelNumberOfModules.TabIndex = 42;
      this.labelNumberOfModules.Text = "0";
      this.toolTip.SetToolTip(this.labelNumberOfModules, "Nb of Projects affected by this version.");
      // 
      // label21
      // 
      this.label21.AutoSize = true;
      this.label21.ForeColor = System.Drawing.SystemColors.MenuHighlight;
      this.label21.Location = new System.Drawing.Point(111, 15);
      this.label21.Name = "label21";
      this.label21.Size = new System.Drawing.Size(126, 13);
      this.label21.TabIndex = 41;
      this.label21.Text = "Modules For This Version";
      // 
      // groupBox5
      // 
      this.groupBox5.Controls.Add(this.radioButtonHtml);
      this.groupBox5.Controls.Add(this.radioButtonBin);
      this.groupBox5.Controls.Add(this.groupBoxHtmlChoices);
      this.groupBox5.Controls.Add(this.radioButtonXml);
      this.groupBox5.Controls.Add(this.radioButtonTxt);
      this.groupBox5.Location = new System.Drawing.Point(0, 102);
      this.groupBox5.Name = "groupBox5";
      this.groupBox5.Size = new System.Drawing.Size(306, 107);
      this.groupBox5.TabIndex = 15;
      this.groupBox5.TabStop = false;
      this.groupBox5.Text = "Select Output Format";
      // 
      // radioButtonHtml
      // 
      this.radioButtonHtml.AutoSize = true;
      this.radioButtonHtml.Checked = true;
      this.radioButtonHtml.ForeColor = System.Drawing.SystemColors.MenuHighlight;
      this.radioButtonHtml.Location = new System.Drawing.Point(13, 21);
      this.radioButtonHtml.Name = "radioButtonHtml";
      this.radioButtonHtml.Size = new System.Drawing.Size(44, 17);
      this.radioButtonHtml.TabIndex = 31;
      this.radioButtonHtml.TabStop = true;
      this.radioButtonHtml.Text = "html";
      this.radioButtonHtml.UseVisualStyleBackColor = true;
      this.radioButtonHtml.CheckedChanged += new System.EventHandler(this.radioButtonHtml_CheckedChanged);
      // 
      // radioButtonBin
      // 
      this.radioButtonBin.AutoSize = true;
      this.radioButtonBin.ForeColor = System.Drawing.SystemColors.MenuHighlight;
      this.radioButtonBin.Location = new System.Drawing.Point(159, 21);
      this.radioButtonBin.Name = "radioButtonBin";
      this.radioButtonBin.Size = new System.Drawing.Size(39, 17);
      this.radioButtonBin.TabIndex = 30;
      this.radioButtonBin.Text = "bin";
      this.radioButtonBin.UseVisualStyleBackColor = true;
      // 
      // groupBoxHtmlChoices
      // 
      this.groupBoxHtmlChoices.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
      this.groupBoxHtmlChoices.BackColor = System.Drawing.Color.Transparent;
      this.groupBoxHtmlChoices.Controls.Add(this.buttonSearchXslt);
      this.groupBoxHtmlChoices.Controls.Add(this.textBoxFileNameXslt);
      this.groupBoxHtmlChoices.Controls.Add(this.radioButtonUseXslt);
      this.groupBoxHtmlChoices.Controls.Add(this.radioButtonUseCss);
      this.groupBoxHtmlChoices.Controls.Add(this.buttonSearchCss);
      this.groupBoxHtmlChoices.Controls.Add(this.textBoxFileNameCss);
      this.groupBoxHtmlChoices.Enabled = false;
      this.groupBoxHtmlChoices.Location = new System.Drawing.Point(0, 39);
      this.groupBoxHtmlChoices.Name = "groupBoxHtmlChoices";
      this.groupBoxHtmlChoices.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.groupBoxHtmlChoices.Size = new System.Drawing.Size(294, 68);
      this.groupBoxHtmlChoices.TabIndex = 30;
      this.groupBoxHtmlChoices.TabStop = false;
      // 
      // buttonSearchXslt
      // 
      this.buttonSearchXslt.BackgroundImage = global::XMLInfoBase.Properties.Resources.ClosedFolder;
      this.buttonSearchXslt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.buttonSearchXslt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonSearchXslt.Location = new System.Drawing.Point(79, 42);
      this.buttonSearchXslt.Name = "buttonSearchXslt";
      this.buttonSearchXslt.Size = new System.Drawing.Size(29, 23);
      this.buttonSearchXslt.TabIndex = 35;
      this.toolTip.SetToolTip(this.buttonSearchXslt, "Search and select another xslt file.");
      this.buttonSearchXslt.UseVisualStyleBackColor = true;
      this.buttonSearchXslt.Click += new System.EventHandler(this.buttonSearchXslt_Click);
      // 
      // textBoxFileNameXslt
      // 
      this.textBoxFileNameXslt.BackColor = System.Drawing.SystemColors.Window;
      this.textBoxFileNameXslt.Location = new System.Drawing.Point(114, 42);
      this.textBoxFileNameXslt.Name = "textBoxFileNameXslt";
      this.textBoxFileNameXslt.Size = new System.Drawing.Size(167, 20);
      this.textBoxFileNameXslt.TabIndex = 34;
      // 
      // radioButtonUseXslt
      // 
      this.radioButtonUseXslt.AutoSize = true;
      this.radioButtonUseXslt.Location = new System.Drawing.Point(13, 45);
      this.radioButtonUseXslt.Name = "radioButtonUseXslt";
      this.radioButtonUseXslt.Size = new System.Drawing.Size(40, 17);
      this.radioButtonUseXslt.TabIndex = 33;
      this.radioButtonUseXslt.TabStop = true;
      this.radioButtonUseXslt.Text = "xslt";
      this.radioButtonUseXslt.UseVisualStyleBackColor = true;
      // 
      // radioButtonUseCss
      // 
      this.radioButtonUseCss.AutoSize = true;
      this.radioButtonUseCss.Checked = true;
      this.radioButtonUseCss.Location = new System.Drawing.Point(13, 17);
      this.radioButtonUseCss.Name = "radioButtonUseCss";
      this.radioButtonUseCss.Size = new System.Drawing.Size(41, 17);
      this.radioButtonUseCss.TabIndex = 32;
      this.radioButtonUseCss.TabStop = true;
      this.radioButtonUseCss.Text = "css";
      this.radioButtonUseCss.UseVisualStyleBackColor = true;
      // 
      // buttonSearchCss
      // 
      this.buttonSearchCss.BackgroundImage = global::XMLInfoBase.Properties.Resources.ClosedFolder;
      this.buttonSearchCss.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.buttonSearchCss.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonSearchCss.Location = new System.Drawing.Point(79, 14);
      this.buttonSearchCss.Name = "buttonSearchCss";
      this.buttonSearchCss.Size = new System.Drawing.Size(29, 23);
      this.buttonSearchCss.TabIndex = 31;
      this.toolTip.SetToolTip(this.buttonSearchCss, "Search and select another css file.");
      this.buttonSearchCss.UseVisualStyleBackColor = false;
      this.buttonSearchCss.Click += new System.EventHandler(this.buttonSearchCss_Click);
      // 
      // textBoxFileNameCss
      // 
      this.textBoxFileNameCss.BackColor = System.Drawing.SystemColors.Window;
      this.textBoxFileNameCss.Location = new System.Drawing.Point(114, 15);
      this.textBoxFileNameCss.Name = "textBoxFileNameCss";
      this.textBoxFileNameCss.Size = new System.Drawing.Size(167, 20);
      this.textBoxFileNameCss.TabIndex = 30;
      // 
      // radioButtonXml
      // 
      this.radioButtonXml.AutoSize = true;
      this.radioButtonXml.ForeColor = System.Drawing.SystemColors.MenuHighlight;
      this.radioButtonXml.Location = new System.Drawing.Point(231, 21);
      this.radioButtonXml.Name = "radioButtonXml";
      this.radioButtonXml.Size = new System.Drawing.Size(40, 17);
      this.radioButtonXml.TabIndex = 29;
      this.radioButtonXml.Text = "xml";
      this.radioButtonXml.UseVisualStyleBackColor = true;
      // 
      // radioButtonTxt
      // 
      this.radioButtonTxt.AutoSize = true;
      this.radioButtonTxt.ForeColor = System.Drawing.SystemColors.MenuHighlight;
      this.radioButtonTxt.Location = new System.Drawing.Point(90, 21);
      this.radioButtonTxt.Name = "radioButtonTxt";
      this.radioButtonTxt.Size = new System.Drawing.Size(36, 17);
      this.radioButtonTxt.TabIndex = 28;
      this.radioButtonTxt.Text = "txt";
      this.radioButtonTxt.UseVisualStyleBackColor = true;
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.ForeColor = System.Drawing.SystemColors.WindowText;
      this.label8.Location = new System.Drawing.Point(7, 65);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(75, 13);
      this.label8.TabIndex = 40;
      this.label8.Text = "Select Version";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.ForeColor = System.Drawing.SystemColors.WindowText;
      this.label6.Location = new System.Drawing.Point(6, 38);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(72, 13);
      this.label6.TabIndex = 39;
      this.label6.Text = "Select Report";
      // 
      // comboBoxCriteriaSelection
      // 
      this.comboBoxCriteriaSelection.FormattingEnabled = true;
      this.comboBoxCriteriaSelection.Items.AddRange(new object[] {
            "Bugs Fixed Report",
            "Changes Report",
            "Configuration Instructions",
            "Deliverables List",
            "Installation Instructions",
            "System Requirements",
            "Testing Instructions",
            "What\'s New Report"});
      this.comboBoxCriteriaSelection.Location = new System.Drawing.Point(111, 34);
      this.comboBoxCriteriaSelection.Name = "comboBoxCriteriaSelection";
      this.comboBoxCriteriaSelection.Size = new System.Drawing.Size(167, 21);
      this.comboBoxCriteriaSelection.Sorted = true;
      this.comboBoxCriteriaSelection.TabIndex = 33;
      this.toolTip.SetToolTip(this.comboBoxCriteriaSelection, "Select a predefined report type.");
      this.comboBoxCriteriaSelection.SelectedIndexChanged += new System.EventHandler(this.comboBoxCriteriaSelection_SelectedIndexChanged);
      // 
      // comboBoxAvailableVersions
      // 
      this.comboBoxAvailableVersions.FormattingEnabled = true;
      this.comboBoxAvailableVersions.Items.AddRange(new object[] {
            "NONE"});
      this.comboBoxAvailableVersions.Location = new System.Drawing.Point(111, 61);
      this.comboBoxAvailableVersions.Name = "comboBoxAvailableVersions";
      this.comboBoxAvailableVersions.Size = new System.Drawing.Size(167, 21);
      this.comboBoxAvailableVersions.TabIndex = 35;
      this.toolTip.SetToolTip(this.comboBoxAvailableVersions, "Select an existing version.");
      this.comboBoxAvailableVersions.SelectedIndexChanged += new System.EventHandler(this.comboBoxAvailableVersions_SelectedIndexChanged);
      // 
      // tabPageFiles
      // 
      this.tabPageFiles.Controls.Add(this.label5);
      this.tabPageFiles.Controls.Add(this.textBoxInputDirectory);
      this.tabPageFiles.Controls.Add(this.gridFilesGridView);
      this.tabPageFiles.Controls.Add(this.toolStripStatusFilesValid);
      this.tabPageFiles.Controls.Add(this.toolStripStatusFilesSelected);
      this.tabPageFiles.Controls.Add(this.toolStripStatusFilesFound);
      this.tabPageFiles.Controls.Add(this.buttonInputDirSearch);
      this.tabPageFiles.Location = new System.Drawing.Point(4, 4);
      this.tabPageFiles.Name = "tabPageFiles";
      this.tabPageFiles.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageFiles.Size = new System.Drawing.Size(424, 241);
      this.tabPageFiles.TabIndex = 2;
      this.tabPageFiles.Text = "Select Files ";
      this.toolTip.SetToolTip(this.tabPageFiles, "Select the files to report on.");
      this.tabPageFiles.ToolTipText = "Select the files to report on.";
      this.tabPageFiles.UseVisualStyleBackColor = true;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.ForeColor = System.Drawing.SystemColors.MenuHighlight;
      this.label5.Location = new System.Drawing.Point(5, 8);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(74, 13);
      this.label5.TabIndex = 44;
      this.label5.Text = "Input directory";
      // 
      // textBoxInputDirectory
      // 
      this.textBoxInputDirectory.Location = new System.Drawing.Point(87, 5);
      this.textBoxInputDirectory.Name = "textBoxInputDirectory";
      this.textBoxInputDirectory.Size = new System.Drawing.Size(302, 20);
      this.textBoxInputDirectory.TabIndex = 43;
      this.toolTip.SetToolTip(this.textBoxInputDirectory, "Input directory root.");
      this.textBoxInputDirectory.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInputDirectory_KeyPress);
      // 
      // gridFilesGridView
      // 
      this.gridFilesGridView.AllowUserToAddRows = false;
      this.gridFilesGridView.AllowUserToDeleteRows = false;
      this.gridFilesGridView.AllowUserToResizeColumns = false;
      this.gridFilesGridView.AllowUserToResizeRows = false;
      this.gridFilesGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
      this.gridFilesGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.gridFilesGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
      dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.gridFilesGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
      this.gridFilesGridView.ColumnHeadersHeight = 18;
      this.gridFilesGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.gridFilesGridView.ContextMenuStrip = this.contextMenuFiles;
      dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.gridFilesGridView.DefaultCellStyle = dataGridViewCellStyle15;
      this.gridFilesGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.gridFilesGridView.Location = new System.Drawing.Point(4, 45);
      this.gridFilesGridView.MultiSelect = false;
      this.gridFilesGridView.Name = "gridFilesGridView";
      this.gridFilesGridView.ReadOnly = true;
      this.gridFilesGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle16.BackColor = System.Drawing.Color.PaleGreen;
      dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.gridFilesGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
      this.gridFilesGridView.RowHeadersVisible = false;
      this.gridFilesGridView.RowHeadersWidth = 20;
      this.gridFilesGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      dataGridViewCellStyle17.NullValue = null;
      this.gridFilesGridView.RowsDefaultCellStyle = dataGridViewCellStyle17;
      this.gridFilesGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.gridFilesGridView.ShowCellErrors = false;
      this.gridFilesGridView.ShowCellToolTips = false;
      this.gridFilesGridView.ShowEditingIcon = false;
      this.gridFilesGridView.ShowRowErrors = false;
      this.gridFilesGridView.Size = new System.Drawing.Size(413, 190);
      this.gridFilesGridView.TabIndex = 13;
      this.gridFilesGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridFilesGridView_MouseDown);
      this.gridFilesGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridFilesGridView_CellDoubleClick);
      this.gridFilesGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridFilesGridView_DataError);
      this.gridFilesGridView.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridFilesGridView_RowHeaderMouseClick);
      this.gridFilesGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridFilesGridView_CellContentClick);
      // 
      // toolStripStatusFilesValid
      // 
      this.toolStripStatusFilesValid.AutoSize = true;
      this.toolStripStatusFilesValid.ForeColor = System.Drawing.SystemColors.WindowText;
      this.toolStripStatusFilesValid.Location = new System.Drawing.Point(105, 30);
      this.toolStripStatusFilesValid.Name = "toolStripStatusFilesValid";
      this.toolStripStatusFilesValid.Size = new System.Drawing.Size(54, 13);
      this.toolStripStatusFilesValid.TabIndex = 24;
      this.toolStripStatusFilesValid.Text = "Valid Files";
      // 
      // toolStripStatusFilesSelected
      // 
      this.toolStripStatusFilesSelected.AutoSize = true;
      this.toolStripStatusFilesSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.toolStripStatusFilesSelected.ForeColor = System.Drawing.SystemColors.WindowText;
      this.toolStripStatusFilesSelected.Location = new System.Drawing.Point(200, 30);
      this.toolStripStatusFilesSelected.Name = "toolStripStatusFilesSelected";
      this.toolStripStatusFilesSelected.Size = new System.Drawing.Size(73, 13);
      this.toolStripStatusFilesSelected.TabIndex = 23;
      this.toolStripStatusFilesSelected.Text = "Selected Files";
      // 
      // toolStripStatusFilesFound
      // 
      this.toolStripStatusFilesFound.AutoSize = true;
      this.toolStripStatusFilesFound.ForeColor = System.Drawing.SystemColors.WindowFrame;
      this.toolStripStatusFilesFound.Location = new System.Drawing.Point(5, 30);
      this.toolStripStatusFilesFound.Name = "toolStripStatusFilesFound";
      this.toolStripStatusFilesFound.Size = new System.Drawing.Size(59, 13);
      this.toolStripStatusFilesFound.TabIndex = 22;
      this.toolStripStatusFilesFound.Text = "Listed Files";
      // 
      // buttonInputDirSearch
      // 
      this.buttonInputDirSearch.BackgroundImage = global::XMLInfoBase.Properties.Resources.ClosedFolder;
      this.buttonInputDirSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.buttonInputDirSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonInputDirSearch.Location = new System.Drawing.Point(392, 4);
      this.buttonInputDirSearch.Name = "buttonInputDirSearch";
      this.buttonInputDirSearch.Size = new System.Drawing.Size(29, 23);
      this.buttonInputDirSearch.TabIndex = 11;
      this.toolTip.SetToolTip(this.buttonInputDirSearch, "Select input directory.");
      this.buttonInputDirSearch.UseVisualStyleBackColor = true;
      this.buttonInputDirSearch.Click += new System.EventHandler(this.buttonInputDirSearch_Click);
      // 
      // tabPageSpace
      // 
      this.tabPageSpace.Location = new System.Drawing.Point(4, 4);
      this.tabPageSpace.Name = "tabPageSpace";
      this.tabPageSpace.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageSpace.Size = new System.Drawing.Size(424, 241);
      this.tabPageSpace.TabIndex = 4;
      this.tabPageSpace.Text = "                                                        ";
      this.tabPageSpace.UseVisualStyleBackColor = true;
      // 
      // tabControlReports
      // 
      this.tabControlReports.Alignment = System.Windows.Forms.TabAlignment.Bottom;
      this.tabControlReports.Controls.Add(this.tabPageFiles);
      this.tabControlReports.Controls.Add(this.tabPageReports);
      this.tabControlReports.Controls.Add(this.tabPageSpace);
      this.tabControlReports.Controls.Add(this.tabPageSettings);
      this.tabControlReports.Location = new System.Drawing.Point(547, 12);
      this.tabControlReports.Name = "tabControlReports";
      this.tabControlReports.Padding = new System.Drawing.Point(9, 6);
      this.tabControlReports.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.tabControlReports.SelectedIndex = 0;
      this.tabControlReports.ShowToolTips = true;
      this.tabControlReports.Size = new System.Drawing.Size(432, 273);
      this.tabControlReports.TabIndex = 0;
      this.tabControlReports.SelectedIndexChanged += new System.EventHandler(this.tabControlReports_SelectedIndexChanged);
      // 
      // XMLInfoView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(981, 292);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.tabControl);
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.tabControlReports);
      this.DoubleBuffered = true;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XMLInfoView_FormClosing);
      this.MaximizeBox = false;
      this.Name = "XMLInfoView";
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Consistent XML Info";
      this.contextMenuInstall.ResumeLayout(false);
      this.contextMenuConfig.ResumeLayout(false);
      this.contextMenuVersion.ResumeLayout(false);
      this.contextMenuFiles.ResumeLayout(false);
      this.tabPageVersions.ResumeLayout(false);
      this.tabPageVersions.PerformLayout();
      this.panelSCR.ResumeLayout(false);
      this.panelSCR.PerformLayout();
      this.tabPageThirdParty.ResumeLayout(false);
      this.tabPageSupport.ResumeLayout(false);
      this.tabPageTraining.ResumeLayout(false);
      this.tabPageDocs.ResumeLayout(false);
      this.tabPageConfiguration.ResumeLayout(false);
      this.tabPageInstallation.ResumeLayout(false);
      this.tabPageRequirements.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridSysOthers)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridSysSoftware)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridSysHardware)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.tabPageLegalNotices.ResumeLayout(false);
      this.tabControl.ResumeLayout(false);
      this.tabPageDescription.ResumeLayout(false);
      this.tabPageDescription.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.tabPageDeliverables.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.contextMenuVersionSCR.ResumeLayout(false);
      this.tabPageSettings.ResumeLayout(false);
      this.tabPageSettings.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTabPages)).EndInit();
      this.tabPageReports.ResumeLayout(false);
      this.tabPageReports.PerformLayout();
      this.groupBox4.ResumeLayout(false);
      this.groupBox4.PerformLayout();
      this.groupBox5.ResumeLayout(false);
      this.groupBox5.PerformLayout();
      this.groupBoxHtmlChoices.ResumeLayout(false);
      this.groupBoxHtmlChoices.PerformLayout();
      this.tabPageFiles.ResumeLayout(false);
      this.tabPageFiles.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridFilesGridView)).EndInit();
      this.tabControlReports.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}
