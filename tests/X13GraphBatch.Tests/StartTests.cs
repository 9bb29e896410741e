/*
 * Checks the main window's starting state: with no stored programs and a settings file holding
 * only a verb, the form opens with its default tab values and that verb, and shows no message.
 */
using System.IO;
using System.Windows.Forms;
using X12GraphBatch;
using Xunit;

namespace X13GraphBatch.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithItsDefaultsAndStoredSettings()
        {
            // Only the .sas files are deleted; the settings file is then written by hand so that
            // keepSettings loads it.
            foreach (string file in Directory.GetFiles(Ui.Settings, "*.sas"))
            {
                File.Delete(file);
            }
            File.WriteAllText(Path.Combine(Ui.Settings, "x13gbConfig.xml"),
                "<X13GBSettings><FtdDirectory /><FtdDatasetName /><SASProgram /><ProgramSubmissionVerb>Submit</ProgramSubmissionVerb></X13GBSettings>");
            // The form is started inside Reply so that any message box at start would be captured;
            // the empty result shows none appeared.
            string messages = Ui.Reply(DialogResult.OK, () =>
            {
                frmTabbedOptions form = Ui.Start(keepSettings: true);
                Assert.Equal("Submit", Ui.Get<string>(form, "runSasVerb"));
                Assert.Equal(32, form.cbxColor0.Items.Count);
                Assert.Equal(7, form.cbxLType1.Items.Count);
                Assert.Equal("Blue", form.cbxColor1.SelectedItem);
                Assert.Equal("Medium Dashes", form.cbxLType2.SelectedItem);
                Assert.Equal("Normal", form.cbxLW1.SelectedItem);
                Assert.Equal(5, form.cbxFont1.SelectedIndex);
                Assert.Equal(5, form.cbxFont2.SelectedIndex);
                Assert.True(form.rdbScreen.Checked);
                form.Close();
            });
            Assert.Equal("", messages);
        }
    }
}
