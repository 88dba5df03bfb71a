/*
 * Checks XMLInfoApp's start form FormRun: its root-name box and help toggle, how it finds or
 * proposes the file for one project, and that the group link opens the editor in multi-file mode.
 * XMLInfoPolicies.Instance and the static FormRun.m_fileFound are shared, so each test sets what
 * it reads before it creates a form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using XMLInfoApp.GUI;
using XMLInfoBase.GUI;
using XMLInfoBase.Utils;
using Xunit;

namespace XMLInfoTests
{
    public class AppTests
    {
        [Fact]
        public void StartScreenShowsRootNameAndHelpToggles()
        {
            XMLInfoPolicies.Instance.RootFilename = "projinfo";
            using (FormRun form = new FormRun())
            {
                Assert.Equal("projinfo", Ui.Get<TextBox>(form, "textBoxFileRootName").Text);
                form.Show();
                // The size after Show is the reference. Two help clicks must return the form to
                // it.
                Size opened = form.ClientSize;
                Ui.Call(form, "linkLabelHelp_LinkClicked", form, null);
                foreach (string field in new[] { "linkLabelHelp", "textBoxHelpLeft", "textBoxRightHelp", "linkLabelMultipleFiles" })
                {
                    // After the first click each of these fields lies inside the form's window.
                    Assert.True(Ui.InWindow(form, Ui.Get<Control>(form, field)), field);
                }
                Ui.Call(form, "linkLabelHelp_LinkClicked", form, null);
                Assert.Equal(opened, form.ClientSize);
                Assert.True(Ui.InWindow(form, Ui.Get<Control>(form, "linkLabelHelp")));

                // Exit asks first. Answering Cancel must leave the form open and undisposed.
                Ui.WhenShown(box => box.GetType().Name == "MessageBoxForm", box => Ui.Click(box, "Cancel"));
                Ui.Call(form, "buttonExit_Click", null, EventArgs.Empty);
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void SingleFileFindsMatchingFileOrSuggestsOne()
        {
            string dir = Ui.TempDir();
            XMLInfoPolicies.Instance.LastSaveDir = dir;
            XMLInfoPolicies.Instance.RootFilename = "projinfo";
            // m_fileFound is static, so it is reset before the form is created.
            FormRun.m_fileFound = false;
            using (FormRun form = new FormRun())
            {
                Ui.Call(form, "linkLabelCurrentFile_LinkClicked", form, null);
                // With an empty folder, the path proposed is the root name plus ".xml" in
                // LastSaveDir, and nothing counts as found.
                Assert.Equal(Path.Combine(dir, "projinfo.xml"), Ui.Get<TextBox>(form, "textBoxFilePath").Text);
                Assert.False(FormRun.m_fileFound);

                // A name that contains the root, with any extension, counts as found:
                // my-projinfo.dat matches projinfo.
                File.WriteAllText(Path.Combine(dir, "my-projinfo.dat"), "");
                Ui.Call(form, "linkLabelCurrentFile_LinkClicked", form, null);
                Assert.Equal(Path.Combine(dir, "my-projinfo.dat"), Ui.Get<TextBox>(form, "textBoxFilePath").Text);
                Assert.True(FormRun.m_fileFound);

                // The root name typed in the box is looked for; nothing matches it now.
                Ui.Get<TextBox>(form, "textBoxFileRootName").Text = "other";
                Ui.Call(form, "linkLabelCurrentFile_LinkClicked", form, null);
                Assert.Equal(Path.Combine(dir, "other.xml"), Ui.Get<TextBox>(form, "textBoxFilePath").Text);
                Assert.False(FormRun.m_fileFound);
            }
        }

        [Fact]
        public void GroupOfFilesOpensEditorInMultiFileMode()
        {
            bool multi = false;
            using (FormRun form = new FormRun())
            {
                Ui.CloseWhenShown<XMLInfoView>(view => multi = view.Paraminfo.Multi
                    && new Rectangle(Point.Empty, view.ClientSize).Contains(Ui.Get<TabControl>(view, "tabControlReports").Bounds));
                Ui.Call(form, "linkLabelMultipleFiles_LinkClicked", form, null);
            }
            Assert.True(multi);
        }
    }
}
