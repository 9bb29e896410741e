/*
 * Tests the project controls of the main window against a temporary graphics folder whose .gmt,
 * .gls and .mls files make up the projects. Setting txtDirectory lists the projects found there,
 * and the selected project decides which buttons are enabled. Add and Remove go through their
 * dialogs, which Ui answers.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using X12GraphBatch;
using Xunit;

namespace X13GraphBatch.Tests
{
    public class ProjectTests
    {
        /// <summary>A graphics folder: one .gmt series, project sales with both lists, jobs with a .mls only.</summary>
        internal static string GraphicsFolder()
        {
            // Each call makes a fresh folder under the temp path, so tests never share project
            // files.
            string folder = Ui.NewFolder();
            File.WriteAllText(Path.Combine(folder, "retail.gmt"), "");
            File.WriteAllText(Path.Combine(folder, "sales.gls"), "overlay: ori sa\n");
            File.WriteAllText(Path.Combine(folder, "sales.mls"), "retail\n");
            File.WriteAllText(Path.Combine(folder, "jobs.mls"), "retail\n");
            return folder;
        }

        [Fact]
        public void ChoosingAFolderListsItsProjectsAndRefusesOneWithoutSeries()
        {
            frmTabbedOptions form = Ui.Start();
            form.txtDirectory.Text = GraphicsFolder();
            // Both names that have an .mls file are listed; the list order is not asserted, hence
            // the sort.
            Assert.Equal(new[] { "jobs", "sales" }, form.lstProjectName.Items.Cast<string>().OrderBy(n => n));
            Assert.True(form.grpNewOrEditProject.Enabled);

            form.lstProjectName.SelectedItem = "sales";
            // Run is enabled for sales, which has both lists, and disabled for jobs, which has
            // only an .mls.
            Assert.True(form.btnRunSAS.Enabled);
            form.lstProjectName.SelectedItem = "jobs";
            Assert.False(form.btnRunSAS.Enabled);

            // An empty folder, with no .gmt series, disables the project group and the list and
            // run buttons.
            form.txtDirectory.Text = Ui.NewFolder();
            Assert.False(form.grpNewOrEditProject.Enabled);
            Assert.False(form.btnMLS.Enabled || form.btnGLS.Enabled || form.btnRunSAS.Enabled);
            form.Close();
        }

        [Fact]
        public void AddProjectTakesTheTypedNameAndRefusesABlankOne()
        {
            frmTabbedOptions form = Ui.Start();
            form.txtDirectory.Text = GraphicsFolder();
            string messages = "";
            Ui.Answer(() => Ui.Click(form, "btnAddProject_Click"), f =>
            {
                var dialog = (frmNewProjectName)f;
                // A blank name is refused with a message and the dialog stays open; the padded
                // mixed-case name is then trimmed and lowered to "retail sales".
                dialog.txtProjectName.Text = "   ";
                messages = Ui.Reply(DialogResult.OK, () => dialog.btnOK.PerformClick());
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                dialog.txtProjectName.Text = "  Retail Sales ";
                dialog.btnOK.PerformClick();
            });
            Assert.Contains("Enter a name", messages);
            Assert.Equal("retail sales", form.lstProjectName.SelectedItem);
            // A new project can have its lists edited at once.
            Assert.True(form.btnMLS.Enabled && form.btnGLS.Enabled);
            form.Close();
        }

        [Fact]
        public void RemoveProjectDeletesItsListsOnlyWhenConfirmed()
        {
            frmTabbedOptions form = Ui.Start();
            string folder = GraphicsFolder();
            form.txtDirectory.Text = folder;
            form.lstProjectName.SelectedItem = "sales";

            // No leaves both list files in place.
            Ui.Reply(DialogResult.No, () => Ui.Click(form, "btnRemoveProject_Click"));
            Assert.True(File.Exists(Path.Combine(folder, "sales.mls")));

            string messages = Ui.Reply(DialogResult.Yes, () => Ui.Click(form, "btnRemoveProject_Click"));
            Assert.Contains("Delete the project sales?", messages);
            Assert.False(File.Exists(Path.Combine(folder, "sales.gls")));
            Assert.False(File.Exists(Path.Combine(folder, "sales.mls")));
            // Yes deletes both list files and removes only that project from the list.
            Assert.Equal(new[] { "jobs" }, form.lstProjectName.Items.Cast<string>());
            form.Close();
        }
    }
}
