/*
 * Runs the start screen, which offers two ways in: a group of files or a single file. Each way
 * builds a ParamInfo and shows an XMLInfoView modally while this form is hidden. The single-file
 * link looks for a .xml or .dat file whose name contains the root name, then reveals the
 * file-select panel. The panel's buttons refine the chosen name and path before "Use It" passes
 * them on. m_projectPath, m_readmeFilename and the static m_fileFound are filled by that link and
 * read by the panel buttons, so the link must run first; until then the panel is hidden.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Resources;
using System.Drawing;
using XMLInfoBase.Utils;
using XMLInfoBase.GUI;
using XMLInfoBase;
using XMLInfoApp.Properties;
namespace XMLInfoApp.GUI
{
    // Start screen of the XML Info application
    public partial class FormRun : Form
    {
        #region Constructors

        /// <summary>
        /// Tracks whether the help area is expanded; only linkLabelHelp flips it.
        /// </summary>
        bool m_isHelpOn;
        /// <summary>
        /// Height to restore when help is hidden, captured each time help is opened.
        /// </summary>
        int m_helpOffHeight;
        string m_rootFilename;
        bool m_isRootFileNameSet;

        public string m_readmeFilename;
        public string m_projectPath;
        public string m_projectName;
        // Set to true if user selects to use an existing one!
        public static bool m_fileFound; 

         // Constructor
        public FormRun()
        {
            Logger.Instance.Trace("FormRun entry");
            m_isHelpOn = false;
            m_rootFilename = "";
            m_isRootFileNameSet = false;

            InitializeComponent();

            // The policies' root name seeds the text box; a non-empty value marks the name as
            // already set.
            m_rootFilename = XMLInfoPolicies.Instance.RootFilename;
            if (m_rootFilename.Length > 0)
            {
                m_isRootFileNameSet = true;
            }
            // Moves the panel from its designer spot at y = -9 down to y = 78, so when shown it
            // covers the root-name group box and the links (y 86 to 130).
            panelFileSelect.Location = new System.Drawing.Point(-4, 78);
            textBoxFileRootName.Text = m_rootFilename;

        }

        #endregion

        #region Events

        // Help
        private void linkLabelHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (m_isHelpOn == false)
            {
                // The height grows so the two help boxes below the links come into view; hiding
                // them goes back to the height the window had.
                m_helpOffHeight = this.ClientSize.Height;
                // With the designer layout the right help box ends at 188 + 115 = 303, so the
                // height becomes 311, up from the default 161.
                this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, textBoxRightHelp.Bottom + 8);
            }
            else
            {
                this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, m_helpOffHeight);
            }
            m_isHelpOn = !m_isHelpOn;
        }

        // Work with a group of files
        private void linkLabelMultipleFiles_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // ShowDialog blocks until the view closes, so the form stays hidden exactly while the
            // view is open.
            this.Visible = false;
            ParamInfo paramInfo = new ParamInfo();
            paramInfo.Multi = true;

            // Only the root name and Multi are set in this mode; Path, FileExists and FileEmpty
            // keep ParamInfo's defaults.
            paramInfo.FileName = textBoxFileRootName.Text;
            // Set to the app. policies
            XMLInfoPolicies.Instance.RootFilename = textBoxFileRootName.Text;

            XMLInfoView aXMLInfoView = new XMLInfoView(paramInfo);
            aXMLInfoView.ShowDialog();
            this.Visible = true;
        }

        // Reuse  existing file
        private void linkLabelCurrentFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // find a readme file first..... under the root name as the text box holds it now
            m_rootFilename = textBoxFileRootName.Text;
            m_fileFound = false;
            string lastSaveDir = XMLInfoPolicies.Instance.LastSaveDir;
            m_readmeFilename = m_rootFilename;
            

            // If the saved directory no longer exists, the search falls back to the process's
            // current directory.
            DirectoryInfo directory = new DirectoryInfo(lastSaveDir);

            if (directory.Exists == false)
            {
                directory = new DirectoryInfo(".");
            }

            FileInfo[] directoryFiles = directory.GetFiles();
            foreach (FileInfo file in directoryFiles)
            {
                // The name match ignores case but the extension check does not, so "MyReadme.xml"
                // matches root "readme" while "readme.XML" is skipped. The first hit in GetFiles
                // order wins.
                if (file.Name.ToLower().Contains(m_rootFilename.ToLower()) == true)
                {
                    if (file.Extension == ".xml" ||
                        file.Extension == ".dat")
                    {
                        m_readmeFilename = file.Name;
                        m_fileFound = true;
                        break;
                    }
                }
            }

            this.panelFileSelect.Visible = true;
            // Later read by both the create and the use buttons.
            m_projectPath = directory.FullName;

            // Setup up open file dialog
            openFileDialog.Filter = "XML Files (*.xml)|*.xml|,Binary Files (*.dat)|*.dat|All files (*.*)|*.*";
            openFileDialog.Title = "Open  Info File";
            openFileDialog.FileName = "";
            openFileDialog.InitialDirectory = directory.FullName;

            // Case if an  was found  ....
            if (m_fileFound)
            {
                // A found file is shown with its real name and extension.
                textBoxFilePath.Text = Path.Combine(directory.FullName, m_readmeFilename);
                textBoxInfo.Text = "A file was located in the project and it has been selected.  You can use it or create a new one.  If you choose to create a new one the old one will be removed!";
                textBoxInfo.ForeColor = Color.DarkGreen;
            }
            else
            {
                // With no match, m_readmeFilename stays the bare root name, while the box suggests
                // it with ".xml" added, e.g. "readme" becomes "<dir>\readme.xml".
                textBoxFilePath.Text = Path.Combine(directory.FullName, m_readmeFilename + ".xml");
                textBoxInfo.Text = "A  file was not found. It is sugested you create a new one. Displayed is also a name and path sugestion. You can use it or create one with another one!";
                textBoxInfo.ForeColor = Color.DarkRed;
            }
        }

        // EXIT
        private void linkLabelOut_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult dr = MessageBox.Show(this, "Are you sure you want to quit?\n", "Quit XML Info application?",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

            if (dr == DialogResult.OK)
            {
                this.Dispose();
            }
        }

        // Handle close of form when clicing the X button
        private void FormRun_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult dr = MessageBox.Show("Are you sure you want to quit?\n", "Quit XML Info application?",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

            if (dr == DialogResult.OK)
            {
                this.Dispose();
                return;
            }
            // Choosing Cancel in the prompt keeps the window open.
            e.Cancel = true;
        }

        // Create a brand new readme file
        // Handle crete file button click
        private void buttonCreateNew_Click(object sender, EventArgs e)
        {
            // Turning off the existence check lets the dialog accept a name that does not exist
            // yet, so it can serve as a new-file picker.
            openFileDialog.CheckFileExists = false;
            openFileDialog.FileName = XMLInfoPolicies.Instance.RootFilename + "-" + m_projectName + ".xml";
            openFileDialog.InitialDirectory = m_projectPath;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The dialog returns a full path; Path.Combine returns a rooted second argument
                // unchanged, so the box shows exactly that path. m_fileFound is left as the search
                // set it.
                m_readmeFilename = openFileDialog.FileName;
                textBoxFilePath.Text = Path.Combine(m_projectPath, m_readmeFilename);
            }
        }

        // Handle file explorer button
        private void buttonShowFileExplorer_Click(object sender, EventArgs e)
        {
            // The icon shows an open folder only while the dialog is up and is restored afterwards
            // whatever the result.
            buttonShowFileExplorer.BackgroundImage = Resources.OpenFolder;

            // Uses everything before the last directory separator as the folder. A path with no
            // separator makes LastIndexOf return -1 and Remove throws.
            openFileDialog.InitialDirectory = textBoxFilePath.Text.Remove(textBoxFilePath.Text.LastIndexOf(Path.DirectorySeparatorChar));

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                m_readmeFilename = openFileDialog.FileName;
                // Set it to true cause user is using an existing one.
                m_fileFound = true;
                // Combining keeps the full path from the dialog, as with the create button.
                textBoxFilePath.Text = Path.Combine(m_projectPath, m_readmeFilename);
                // Stores the chosen file's folder, so the next single-file search starts there.
                XMLInfoPolicies.Instance.LastSaveDir = textBoxFilePath.Text.Remove(textBoxFilePath.Text.LastIndexOf(Path.DirectorySeparatorChar));
            }
            buttonShowFileExplorer.BackgroundImage = Resources.ClosedFolder;
        }

        // Start XMLInfoView
        private void buttonUseIt_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            ParamInfo paramInfo = new ParamInfo();
            // Hands on what the single-file search and the panel buttons collected; FileEmpty is
            // always false from here.
            paramInfo.Path = m_projectPath;
            paramInfo.FileEmpty = false;
            paramInfo.FileExists = m_fileFound;
            paramInfo.FileName = m_readmeFilename;

            XMLInfoView aXMLInfoView = new XMLInfoView(paramInfo);

            aXMLInfoView.ShowDialog();

            // Hiding the panel after the view closes uncovers the links again for a fresh choice.
            this.panelFileSelect.Visible = false;
            this.Visible = true;
        }

        // Exit from this screen
        private void buttonExit_Click(object sender, EventArgs e)
        {
            // On Cancel nothing happens and the screen stays as it was.
            DialogResult dr = MessageBox.Show("Are you sure you want to quit?\n", "Quit XML Info application?",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

            if (dr == DialogResult.OK)
            {
                this.Dispose();
                return;
            }
        }

         #endregion

    }
}
