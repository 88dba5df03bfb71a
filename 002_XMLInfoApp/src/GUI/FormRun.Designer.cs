using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using XMLInfoBase.Utils;
using XMLInfoApp.Properties;

namespace XMLInfoApp.GUI
{
    public partial class FormRun : Form
    {
        #region Members

        // Member definitions

        private IContainer components;
        private Label label1;
        private RichTextBox richTextBox1;
        private Label label2;
        private Label label3;
        private Label label5;
        private GroupBox groupBoxRootFileName;
        private Label label4;
        private TextBox textBoxFileRootName;
        private LinkLabel linkLabelCurrentFile;
        private LinkLabel linkLabelMultipleFiles;
        private Panel panel1;
        private Panel panel2;
        private LinkLabel linkLabelHelp;
        private LinkLabel linkLabelOut;
        private TextBox textBoxRightHelp;
        private TextBox textBoxHelpLeft;
        private Panel panelFileSelect;
        private TextBox textBoxInfo;
        private Button buttonShowFileExplorer;
        private TextBox textBoxFilePath;
        private Button buttonExit;
        private Button buttonCreateNew;
        private Button buttonUseIt;
        private OpenFileDialog openFileDialog;
        private ToolTip toolTip;
        #endregion

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent



        // Initialize screen
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormRun));
            this.richTextBox1 = new RichTextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label5 = new Label();
            this.groupBoxRootFileName = new GroupBox();
            this.label4 = new Label();
            this.textBoxFileRootName = new TextBox();
            this.linkLabelCurrentFile = new LinkLabel();
            this.linkLabelMultipleFiles = new LinkLabel();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.label1 = new Label();
            this.linkLabelHelp = new LinkLabel();
            this.linkLabelOut = new LinkLabel();
            this.textBoxRightHelp = new TextBox();
            this.textBoxHelpLeft = new TextBox();
            this.panelFileSelect = new Panel();
            this.textBoxInfo = new TextBox();
            this.buttonShowFileExplorer = new Button();
            this.textBoxFilePath = new TextBox();
            this.buttonExit = new Button();
            this.buttonCreateNew = new Button();
            this.buttonUseIt = new Button();
            this.openFileDialog = new OpenFileDialog();
            this.toolTip = new ToolTip(this.components);
            this.groupBoxRootFileName.SuspendLayout();
            this.panelFileSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(-3, 3);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ScrollBars = RichTextBoxScrollBars.None;
            this.richTextBox1.Size = new System.Drawing.Size(516, 78);
            this.richTextBox1.TabIndex = 4;
            this.richTextBox1.Text = "";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new Font("Comic Sans MS", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(187, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(320, 23);
            this.label2.TabIndex = 5;
            this.label2.Text = "Welcome to the XML Info Application";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.Window;
            this.label3.Location = new System.Drawing.Point(187, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(258, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "This application helps you manipulate XML Info in a   ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.SystemColors.Window;
            this.label5.Location = new System.Drawing.Point(187, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "consistent manner.";
            // 
            // groupBoxRootFileName
            // 
            this.groupBoxRootFileName.Controls.Add(this.label4);
            this.groupBoxRootFileName.Controls.Add(this.textBoxFileRootName);
            this.groupBoxRootFileName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxRootFileName.Location = new System.Drawing.Point(7, 86);
            this.groupBoxRootFileName.Name = "groupBoxRootFileName";
            this.groupBoxRootFileName.Size = new System.Drawing.Size(202, 68);
            this.groupBoxRootFileName.TabIndex = 10;
            this.groupBoxRootFileName.TabStop = false;
            this.groupBoxRootFileName.Text = "Root File Name";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.label4.Location = new System.Drawing.Point(16, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Root FileName";
            // 
            // textBoxFileRootName
            // 
            this.textBoxFileRootName.Location = new System.Drawing.Point(106, 28);
            this.textBoxFileRootName.Name = "textBoxFileRootName";
            this.textBoxFileRootName.Size = new System.Drawing.Size(89, 20);
            this.textBoxFileRootName.TabIndex = 2;
            // 
            // linkLabelCurrentFile
            // 
            this.linkLabelCurrentFile.AutoSize = true;
            this.linkLabelCurrentFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelCurrentFile.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkLabelCurrentFile.Location = new System.Drawing.Point(237, 88);
            this.linkLabelCurrentFile.Name = "linkLabelCurrentFile";
            this.linkLabelCurrentFile.Size = new System.Drawing.Size(192, 16);
            this.linkLabelCurrentFile.TabIndex = 11;
            this.linkLabelCurrentFile.TabStop = true;
            this.linkLabelCurrentFile.Text = "* I am interested in a single file !";
            this.linkLabelCurrentFile.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelCurrentFile_LinkClicked);
            // 
            // linkLabelMultipleFiles
            // 
            this.linkLabelMultipleFiles.AutoSize = true;
            this.linkLabelMultipleFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelMultipleFiles.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkLabelMultipleFiles.Location = new System.Drawing.Point(237, 109);
            this.linkLabelMultipleFiles.Name = "linkLabelMultipleFiles";
            this.linkLabelMultipleFiles.Size = new System.Drawing.Size(212, 16);
            this.linkLabelMultipleFiles.TabIndex = 12;
            this.linkLabelMultipleFiles.TabStop = true;
            this.linkLabelMultipleFiles.Text = "* I am interested in a group of files !";
            this.linkLabelMultipleFiles.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelMultipleFiles_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Location = new System.Drawing.Point(219, 78);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(10, 104);
            this.panel1.TabIndex = 13;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Location = new System.Drawing.Point(-3, 172);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(554, 10);
            this.panel2.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
            this.label1.Location = new System.Drawing.Point(4, 12);
            this.label1.MinimumSize = new System.Drawing.Size(170, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 60);
            this.label1.TabIndex = 3;
            // 
            // linkLabelHelp
            // 
            this.linkLabelHelp.AutoSize = true;
            this.linkLabelHelp.Location = new System.Drawing.Point(467, 142);
            this.linkLabelHelp.Name = "linkLabelHelp";
            this.linkLabelHelp.Size = new System.Drawing.Size(36, 13);
            this.linkLabelHelp.TabIndex = 17;
            this.linkLabelHelp.TabStop = true;
            this.linkLabelHelp.Text = "Hhat?";
            this.linkLabelHelp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelHelp_LinkClicked);
            // 
            // linkLabelOut
            // 
            this.linkLabelOut.AutoSize = true;
            this.linkLabelOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelOut.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkLabelOut.LinkColor = System.Drawing.Color.Red;
            this.linkLabelOut.Location = new System.Drawing.Point(237, 130);
            this.linkLabelOut.Name = "linkLabelOut";
            this.linkLabelOut.Size = new System.Drawing.Size(135, 16);
            this.linkLabelOut.TabIndex = 18;
            this.linkLabelOut.TabStop = true;
            this.linkLabelOut.Text = "* I want out of here . . .!";
            this.linkLabelOut.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelOut_LinkClicked);
            // 
            // textBoxRightHelp
            // 
            this.textBoxRightHelp.Location = new System.Drawing.Point(227, 188);
            this.textBoxRightHelp.Multiline = true;
            this.textBoxRightHelp.Name = "textBoxRightHelp";
            this.textBoxRightHelp.Size = new System.Drawing.Size(276, 115);
            this.textBoxRightHelp.TabIndex = 19;
            this.textBoxRightHelp.Text = resources.GetString("textBoxRightHelp.Text");
            // 
            // textBoxHelpLeft
            // 
            this.textBoxHelpLeft.Location = new System.Drawing.Point(7, 188);
            this.textBoxHelpLeft.Multiline = true;
            this.textBoxHelpLeft.Name = "textBoxHelpLeft";
            this.textBoxHelpLeft.Size = new System.Drawing.Size(214, 115);
            this.textBoxHelpLeft.TabIndex = 20;
            this.textBoxHelpLeft.Text = "* If there is no root file name already defined\r\nin app.config you can do it here by setting it\r\nin the text box provided.  If you don\'t set it\r\nthe default (displayed) will be used. ";
            // 
            // panelFileSelect
            // 
            this.panelFileSelect.Controls.Add(this.textBoxInfo);
            this.panelFileSelect.Controls.Add(this.buttonShowFileExplorer);
            this.panelFileSelect.Controls.Add(this.textBoxFilePath);
            this.panelFileSelect.Controls.Add(this.buttonExit);
            this.panelFileSelect.Controls.Add(this.buttonCreateNew);
            this.panelFileSelect.Controls.Add(this.buttonUseIt);
            this.panelFileSelect.Location = new System.Drawing.Point(-4, -9);
            this.panelFileSelect.Name = "panelFileSelect";
            this.panelFileSelect.Size = new System.Drawing.Size(516, 86);
            this.panelFileSelect.TabIndex = 21;
            this.panelFileSelect.Visible = false;
            // 
            // textBoxInfo
            // 
            this.textBoxInfo.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxInfo.ForeColor = System.Drawing.Color.DarkGreen;
            this.textBoxInfo.Location = new System.Drawing.Point(17, 10);
            this.textBoxInfo.Multiline = true;
            this.textBoxInfo.Name = "textBoxInfo";
            this.textBoxInfo.Size = new System.Drawing.Size(482, 35);
            this.textBoxInfo.TabIndex = 12;
            this.textBoxInfo.Text = "A readme file was located in the project and it has been selected.  You can use it or create a new one.  If you to choose create a new one the old one will be removed!";
            this.textBoxInfo.TextAlign = HorizontalAlignment.Center;
            // 
            // buttonShowFileExplorer
            // 
            this.buttonShowFileExplorer.BackgroundImage = Properties.Resources.ClosedFolder;
            this.buttonShowFileExplorer.BackgroundImageLayout = ImageLayout.Center;
            this.buttonShowFileExplorer.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold))), GraphicsUnit.Point, ((byte)(0)));
            this.buttonShowFileExplorer.Location = new System.Drawing.Point(272, 53);
            this.buttonShowFileExplorer.Name = "buttonShowFileExplorer";
            this.buttonShowFileExplorer.Size = new System.Drawing.Size(29, 23);
            this.buttonShowFileExplorer.TabIndex = 11;
            this.toolTip.SetToolTip(this.buttonShowFileExplorer, "Open explorer.");
            this.buttonShowFileExplorer.UseVisualStyleBackColor = true;
            this.buttonShowFileExplorer.Click += new EventHandler(this.buttonShowFileExplorer_Click);
            // 
            // textBoxFilePath
            // 
            this.textBoxFilePath.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxFilePath.Location = new System.Drawing.Point(17, 54);
            this.textBoxFilePath.Name = "textBoxFilePath";
            this.textBoxFilePath.ReadOnly = true;
            this.textBoxFilePath.Size = new System.Drawing.Size(254, 20);
            this.textBoxFilePath.TabIndex = 10;
            this.toolTip.SetToolTip(this.textBoxFilePath, "File to use.");
            // 
            // buttonExit
            // 
            this.buttonExit.Location = new System.Drawing.Point(443, 53);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(56, 23);
            this.buttonExit.TabIndex = 9;
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new EventHandler(this.buttonExit_Click);
            // 
            // buttonCreateNew
            // 
            this.buttonCreateNew.Location = new System.Drawing.Point(367, 53);
            this.buttonCreateNew.Name = "buttonCreateNew";
            this.buttonCreateNew.Size = new System.Drawing.Size(56, 23);
            this.buttonCreateNew.TabIndex = 8;
            this.buttonCreateNew.Text = "New File";
            this.toolTip.SetToolTip(this.buttonCreateNew, "Create a new file.");
            this.buttonCreateNew.UseVisualStyleBackColor = true;
            this.buttonCreateNew.Click += new EventHandler(this.buttonCreateNew_Click);
            // 
            // buttonUseIt
            // 
            this.buttonUseIt.Location = new System.Drawing.Point(306, 53);
            this.buttonUseIt.Name = "buttonUseIt";
            this.buttonUseIt.Size = new System.Drawing.Size(56, 23);
            this.buttonUseIt.TabIndex = 7;
            this.buttonUseIt.Text = "Use It";
            this.buttonUseIt.UseVisualStyleBackColor = true;
            this.buttonUseIt.Click += new EventHandler(this.buttonUseIt_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // FormRun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 161);
            this.Controls.Add(this.panelFileSelect);
            this.Controls.Add(this.textBoxHelpLeft);
            this.Controls.Add(this.textBoxRightHelp);
            this.Controls.Add(this.linkLabelOut);
            this.Controls.Add(this.linkLabelHelp);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.linkLabelMultipleFiles);
            this.Controls.Add(this.linkLabelCurrentFile);
            this.Controls.Add(this.groupBoxRootFileName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.richTextBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormRun";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Consistent XML Info Application";
            this.FormClosing += new FormClosingEventHandler(this.FormRun_FormClosing);
            this.groupBoxRootFileName.ResumeLayout(false);
            this.groupBoxRootFileName.PerformLayout();
            this.panelFileSelect.ResumeLayout(false);
            this.panelFileSelect.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
