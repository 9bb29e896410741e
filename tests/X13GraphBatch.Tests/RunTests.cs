/*
 * Tests the Run button and the menus around it. Run writes the batch program x13gbatch.sas into
 * the settings folder before it tries to start the external program, which the test machine lacks,
 * so the tests read the written file instead of any graphs. Choices made in the Running SAS and
 * dedicated graphs dialogs are kept in form fields, written into that program, and found in
 * x13gbConfig.xml after the form closes.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using X12GraphBatch;
using Xunit;

namespace X13GraphBatch.Tests
{
    public class RunTests
    {
        /// <summary>
        /// Every test here starts on the sales project, which has both lists, so Run is enabled.
        /// </summary>
        static frmTabbedOptions StartOnProject()
        {
            frmTabbedOptions form = Ui.Start();
            form.txtDirectory.Text = ProjectTests.GraphicsFolder();
            form.lstProjectName.SelectedItem = "sales";
            return form;
        }

        static string BatchProgram()
        {
            return File.ReadAllText(Path.Combine(Ui.Settings, "x13gbatch.sas"));
        }

        [Fact]
        public void RunWritesTheProgramAndHandsItToSas()
        {
            frmTabbedOptions form = StartOnProject();
            form.rdbIndivFiles.Checked = true;
            // The graphs subfolder does not exist yet, so Run first asks to create it; Yes answers
            // that box and every later one.
            string output = Path.Combine(Ui.NewFolder(), "graphs");
            form.txtIFDirectory.Text = output;
            string messages = Ui.Reply(DialogResult.Yes, () => Ui.Click(form, "btnRunSAS_Click"));
            Assert.Contains("The directory " + output + " does not exist. Create it?", messages);
            // SAS is not on this machine: the program is written, and the launch is refused.
            Assert.Contains("SAS could not be found.", messages);
            // The folder was created and the program written even though the launch failed.
            Assert.True(Directory.Exists(output));
            string program = BatchProgram();
            Assert.Contains("%let inptfile = sales;", program);
            Assert.Contains("%let inptdir = " + form.txtDirectory.Text + ";", program);
            // Individual-file output writes gif as the device and the chosen folder as the output
            // directory, unlike the screen default of win.
            Assert.Contains("%let devname = gif;", program);
            Assert.Contains("%let graphoutdir = " + output + ";", program);
            form.Close();
        }

        [Fact]
        public void RunningSasKeepsTheChosenVerbForRunAndRemembersIt()
        {
            frmTabbedOptions form = StartOnProject();
            string messages = "";
            Ui.Answer(() => Ui.Click(form, "runningSASToolStripMenuItem_Click"), f =>
            {
                var dialog = (frmRunningSAS)f;
                // A blank verb is refused and the dialog stays open; the padded verb is then
                // trimmed before it is stored in the runSasVerb field.
                dialog.cbxVerb.Text = "  ";
                messages = Ui.Reply(DialogResult.OK, () => dialog.btnOK.PerformClick());
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                dialog.cbxVerb.Text = " Submit ";
                dialog.chkRememberVerb.Checked = true;
                dialog.btnOK.PerformClick();
            });
            Assert.Contains("Choose or type the verb", messages);
            Assert.Equal("Submit", Ui.Get<string>(form, "runSasVerb"));

            // Run writes the program that Running SAS created, and submits it with that verb.
            messages = Ui.Reply(DialogResult.OK, () => Ui.Click(form, "btnRunSAS_Click"));
            // Here the failure is reported as a start failure, not with the not-found message of
            // the plain run.
            Assert.Contains("SAS could not be started.", messages);
            Assert.Contains("%let inptfile = sales;", BatchProgram());
            form.Close();
            // The remembered verb is in the settings file once the form has closed.
            Assert.Contains("<ProgramSubmissionVerb>Submit</ProgramSubmissionVerb>", File.ReadAllText(Path.Combine(Ui.Settings, "x13gbConfig.xml")));
        }

        [Fact]
        public void ViewSasLogSaysWhenThereIsNoLogYet()
        {
            frmTabbedOptions form = Ui.Start();
            string messages = Ui.Reply(DialogResult.OK, () => Ui.Click(form, "viewSASLogToolStripMenuItem_Click"));
            // With no log file yet, the menu shows only this one message.
            Assert.Equal("The SAS log will be created after the program is run in SAS.\n", messages);
            form.Close();
        }

        [Fact]
        public void DedicatedGraphsTakeAnExistingDatasetAndRefuseAMissingOne()
        {
            string data = Ui.NewFolder();
            // An empty file with the dataset extension is enough for the dialog to accept the name
            // pub.
            File.WriteAllText(Path.Combine(data, "pub.sas7bdat"), "");
            frmTabbedOptions form = StartOnProject();
            string messages = "";
            Ui.Answer(() => Ui.Click(form, "dedicatedToolStripMenuItem_Click"), f =>
            {
                var dialog = (frmDedicatedGraphs)f;
                dialog.txtDirectory.Text = data;
                dialog.txtDatasetName.Text = "nope";
                // A missing dataset is refused with a message giving its full path, and the dialog
                // stays open for the second name.
                messages = Ui.Reply(DialogResult.OK, () => dialog.btnOK.PerformClick());
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                dialog.txtDatasetName.Text = "pub";
                dialog.btnOK.PerformClick();
            });
            Assert.Contains("The FTD dataset " + data + "\\nope.sas7bdat could not be found.", messages);

            Ui.Reply(DialogResult.OK, () => Ui.Click(form, "btnRunSAS_Click"));
            // The directory is written with a trailing backslash.
            Assert.Contains("%let ftddir = " + data + "\\;", BatchProgram());
            Assert.Contains("%let ftddata = pub;", BatchProgram());
            Ui.Click(form, "btnGLS_Click");
            // The GLS editor is kept in the glsForms list; with a dataset set, its key list offers
            // the special graphs.
            frmCreateGls gls = Ui.Get<System.Collections.Generic.List<frmCreateGls>>(form, "glsForms").Single();
            Assert.Contains("Special FTD Graphs", gls.cbxKey.Items.Cast<string>());
            gls.Close();
            form.Close();
            Assert.Contains("<FtdDatasetName>pub</FtdDatasetName>", File.ReadAllText(Path.Combine(Ui.Settings, "x13gbConfig.xml")));

            // Both left empty turn the dedicated graphs off.
            form = Ui.Start(keepSettings: true);
            // After a restart with kept settings, the directory comes back from the settings file
            // with its backslash.
            Assert.Equal(data + "\\", Ui.Get<string>(form, "ftddirectory"));
            Ui.Answer(() => Ui.Click(form, "dedicatedToolStripMenuItem_Click"), f =>
            {
                var dialog = (frmDedicatedGraphs)f;
                dialog.txtDirectory.Text = "";
                dialog.txtDatasetName.Text = "";
                dialog.btnOK.PerformClick();
            });
            // The stored directory is emptied, not left at its earlier value.
            Assert.Equal("", Ui.Get<string>(form, "ftddirectory"));
            form.Close();
        }

        [Fact]
        public void HelpAndAboutShowTheirTextsAndExitSavesTheSettings()
        {
            frmTabbedOptions form = Ui.Start();
            // Each menu shows one message box, answered OK, and both texts are collected together.
            string messages = Ui.Reply(DialogResult.OK, () =>
            {
                Ui.Click(form, "showHelpToolStripMenuItem_Click");
                Ui.Click(form, "aboutToolStripMenuItem_Click");
            });
            Assert.Contains("The documentation for the interface", messages);
            Assert.Contains("Version 3.0", messages);
            // Exit closes and disposes the form, and the settings file exists afterwards although
            // Start deleted it.
            Ui.Click(form, "exitToolStripMenuItem_Click");
            Assert.True(form.IsDisposed);
            Assert.True(File.Exists(Path.Combine(Ui.Settings, "x13gbConfig.xml")));
        }
    }
}
