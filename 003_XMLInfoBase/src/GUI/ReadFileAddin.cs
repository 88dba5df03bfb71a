/*
 * A fixed dialog that settles which readme file to work on and whether to go on at all. The
 * constructor shows either the name it was given, if that file exists, or the same name with
 * ".xml" added, together with a coloured message. The folder button picks an existing file. New
 * File proposes a RootFilename-project name that need not exist yet. Use It and Exit set the
 * static continueWork flag and close the form. After the dialog closes, the caller reads
 * ReadmeFilename and continueWork.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using XMLInfoBase.Properties;
using XMLInfoBase.Utils;

namespace XMLInfoBase.GUI
{
    // The add-in's file panel: shows the readme found in the project, or a suggested name, and
    // lets the user use it, pick another one, start a new one or leave.
    public class ReadFileAddin : Form
    {
        #region Members
        // Set to true only when the user chooses to go on with the file shown.
        public static bool continueWork;

        /// <summary>
        /// This holds the caller's bare name (with ".xml" added if that file was missing) or, after
        /// a dialog pick, the full path the dialog returned.
        /// </summary>
        string m_readmeFilename;
        string m_projectPath;
        string m_projectName;

        private TextBox textBoxInfo;
        private TextBox textBoxFilePath;
        private Button buttonShowFileExplorer;
        private Button buttonUseIt;
        private Button buttonCreateNew;
        private Button buttonExit;
        private OpenFileDialog openFileDialog;
        #endregion Members

        #region Constructors
        public ReadFileAddin(string readmeFilename, string projectPath, string projectName, bool fileExists, bool fileEmpty)
        {
            // The flag is static and outlives earlier dialogs, so it is reset here. Closing the
            // window from its title bar leaves it false.
            continueWork = false;
            m_projectPath = projectPath;
            m_projectName = projectName;
            InitializeComponent();
            this.Text = "XMLInfo: " + projectName;

            // With no FilterIndex set, the first entry is selected, so XML files are listed by
            // default.
            openFileDialog.Filter = "XML Files (*.xml)|*.xml|Binary Files (*.dat)|*.dat|All files (*.*)|*.*";
            openFileDialog.InitialDirectory = projectPath;

            if (fileExists)
            {
                m_readmeFilename = readmeFilename;
                textBoxInfo.Text = "A file was located in the project and it has been selected." + (fileEmpty ? "  It is empty." : "") + "  You can use it or create a new one.";
                textBoxInfo.ForeColor = Color.DarkGreen;
            }
            else
            {
                // Example: "readme" becomes "readme.xml". A name that exists is used unchanged.
                m_readmeFilename = readmeFilename + ".xml";
                textBoxInfo.Text = "A file was not found in the project. It is sugested you create a new one. Displayed is also a name sugestion. You can use it or choose another one!";
                textBoxInfo.ForeColor = Color.DarkRed;
            }
            textBoxFilePath.Text = Path.Combine(projectPath, m_readmeFilename);
        }
        #endregion Constructors

        public string ReadmeFilename
        {
            get { return m_readmeFilename; }
        }

        #region Events
        private void buttonShowFileExplorer_Click(object sender, EventArgs e)
        {
            // The icon shows an open folder while the modal dialog is up and switches back
            // afterwards, whatever the result.
            buttonShowFileExplorer.BackgroundImage = Resources.OpenFolder;
            // Both buttons share one dialog, so each handler sets CheckFileExists itself. Here
            // only existing files can be accepted.
            openFileDialog.CheckFileExists = true;
            openFileDialog.FileName = "";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                m_readmeFilename = openFileDialog.FileName;
                // The dialog returns a full path, and Path.Combine returns a rooted second
                // argument unchanged, so the box shows exactly that path.
                textBoxFilePath.Text = Path.Combine(m_projectPath, m_readmeFilename);
            }
            buttonShowFileExplorer.BackgroundImage = Resources.ClosedFolder;
        }

        private void buttonCreateNew_Click(object sender, EventArgs e)
        {
            openFileDialog.CheckFileExists = false;
            // Example: with RootFilename "ReadMe" and project "Tool", the proposed name is
            // "ReadMe-Tool.xml". Cancelling keeps the previous name.
            openFileDialog.FileName = XMLInfoPolicies.Instance.RootFilename + "-" + m_projectName + ".xml";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                m_readmeFilename = openFileDialog.FileName;
                textBoxFilePath.Text = Path.Combine(m_projectPath, m_readmeFilename);
            }
        }

        private void buttonUseIt_Click(object sender, EventArgs e)
        {
            // This is the only place continueWork becomes true. It is set before Close so that the
            // caller sees it once the dialog returns.
            continueWork = true;
            this.Close();
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            continueWork = false;
            this.Close();
        }
        #endregion Events

        #region Layout
        private void InitializeComponent()
        {
            this.textBoxInfo = new TextBox();
            this.textBoxFilePath = new TextBox();
            this.buttonShowFileExplorer = new Button();
            this.buttonUseIt = new Button();
            this.buttonCreateNew = new Button();
            this.buttonExit = new Button();
            this.openFileDialog = new OpenFileDialog();
            this.SuspendLayout();

            this.textBoxInfo.BackColor = SystemColors.Info;
            this.textBoxInfo.Location = new Point(17, 10);
            this.textBoxInfo.Multiline = true;
            this.textBoxInfo.ReadOnly = true;
            this.textBoxInfo.TabStop = false;
            this.textBoxInfo.Name = "textBoxInfo";
            this.textBoxInfo.Size = new Size(482, 35);
            this.textBoxInfo.TextAlign = HorizontalAlignment.Center;

            this.textBoxFilePath.Location = new Point(17, 54);
            this.textBoxFilePath.Name = "textBoxFilePath";
            this.textBoxFilePath.ReadOnly = true;
            this.textBoxFilePath.Size = new Size(254, 20);

            this.buttonShowFileExplorer.BackgroundImage = Resources.ClosedFolder;
            this.buttonShowFileExplorer.BackgroundImageLayout = ImageLayout.Center;
            this.buttonShowFileExplorer.Location = new Point(272, 53);
            this.buttonShowFileExplorer.Name = "buttonShowFileExplorer";
            this.buttonShowFileExplorer.Size = new Size(29, 23);
            this.buttonShowFileExplorer.Click += new EventHandler(this.buttonShowFileExplorer_Click);

            this.buttonUseIt.Location = new Point(306, 53);
            this.buttonUseIt.Name = "buttonUseIt";
            this.buttonUseIt.Size = new Size(56, 23);
            this.buttonUseIt.Text = "Use It";
            this.buttonUseIt.Click += new EventHandler(this.buttonUseIt_Click);

            this.buttonCreateNew.Location = new Point(367, 53);
            this.buttonCreateNew.Name = "buttonCreateNew";
            this.buttonCreateNew.Size = new Size(56, 23);
            this.buttonCreateNew.Text = "New File";
            this.buttonCreateNew.Click += new EventHandler(this.buttonCreateNew_Click);

            this.buttonExit.Location = new Point(443, 53);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new Size(56, 23);
            this.buttonExit.Text = "Exit";
            this.buttonExit.Click += new EventHandler(this.buttonExit_Click);

            this.ClientSize = new Size(516, 86);
            this.Controls.Add(this.textBoxInfo);
            this.Controls.Add(this.textBoxFilePath);
            this.Controls.Add(this.buttonShowFileExplorer);
            this.Controls.Add(this.buttonUseIt);
            this.Controls.Add(this.buttonCreateNew);
            this.Controls.Add(this.buttonExit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "ReadFileAddin";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Layout
    }
}
