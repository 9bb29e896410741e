/*
 * Checks the option tabs of the main window by setting their controls directly and calling private
 * handlers through Ui, which answers each modal message box and collects its text. Run validation
 * is expected to gather the errors of all tabs before it selects one. Axis fields are checked
 * against one another, size boxes clamp out-of-range values instead of refusing them, and the key
 * windows list the same items as the tab.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using X12GraphBatch;
using Xunit;

namespace X13GraphBatch.Tests
{
    public class OptionTests
    {
        [Fact]
        public void RunReportsTheErrorsOfEveryTabAndShowsTheFirst()
        {
            // Ui.Start deletes the stored programs and the settings file first, so the refused run
            // below can be checked by x13gbatch.sas being absent.
            frmTabbedOptions form = Ui.Start();
            form.txtFontSize.Text = "big";
            form.txtYearStart.Text = "2010";
            // A start year after the end year, a minimum with no maximum and a filename with a
            // space each break a different tab, alongside the non-numeric font size.
            form.txtYearEnd.Text = "2005";
            form.txtYaxMin.Text = "1";
            form.rdbIndivFiles.Checked = true;
            form.txtIFDirectory.Text = Ui.NewFolder();
            form.rdbIFUserName.Checked = true;
            form.txtIFFileName.Text = "bad name";
            string messages = Ui.Reply(DialogResult.OK, () => Ui.Click(form, "btnRunSAS_Click"));
            Assert.Contains("Font size value must be an integer between 10 and 200.", messages);
            Assert.Contains("The start value of the chosen subspan is after the end value.", messages);
            Assert.Contains("A value must be entered for both the maximum and the minimum y-value.", messages);
            Assert.Contains("Filenames can contain only letters, numbers, and underscores.", messages);
            // Four tabs fail, yet the font tab is the one selected, matching the first message
            // asserted.
            Assert.Equal(form.tabFont, form.TabControl1.SelectedTab);
            Assert.False(File.Exists(Path.Combine(Ui.Settings, "x13gbatch.sas")));
            form.Close();
        }

        [Fact]
        public void AxisValuesAreCheckedAgainstEachOther()
        {
            frmTabbedOptions form = Ui.Start();
            form.txtYaxMin.Text = "10";
            form.txtYaxMax.Text = "5";
            form.txtYaxBy.Text = "20";
            form.txtYDivisor.Text = "0";
            // RecordAxisChanges returns its error text instead of showing it, so it is called
            // directly; min 10 above max 5, a By of 20 and divisor 0 each add a message.
            string errors = (string)Ui.Call(form, "RecordAxisChanges");
            Assert.Contains("The maximum y-value is smaller than the minimum y-value.", errors);
            Assert.Contains("\"By\" value cannot be greater than the difference", errors);
            Assert.Contains("\"Y-axis divisor\" variable must be greater than 0.", errors);

            // With min, max and divisor blank, only the By of 20 is left, so exactly one message
            // remains, ended by two newlines.
            form.txtYaxMin.Text = "";
            form.txtYaxMax.Text = "";
            form.txtYDivisor.Text = "";
            errors = (string)Ui.Call(form, "RecordAxisChanges");
            Assert.Equal("\"By\" variables cannot be provided when maximum and minimum values are not.\n\n", errors);
            form.Close();
        }

        [Fact]
        public void SizesAreKeptBetweenTenAndTwoHundred()
        {
            frmTabbedOptions form = Ui.Start();
            form.txtFontSize.Text = "5";
            // The handler is given nulls for sender and arguments; 5 is raised to the lower bound
            // 10, and below 500 is lowered to the upper bound 200.
            Ui.Call(form, "txtFontSize_Validating", null, null);
            form.txtSpectrumSize.Text = "500";
            Ui.Call(form, "txtSpectrumSize_Validating", null, null);
            Assert.Equal("10", form.txtFontSize.Text);
            Assert.Equal("200", form.txtSpectrumSize.Text);
            form.Close();
        }

        [Fact]
        public void KeyWindowsShowEveryColourAndLineTypeOfTheTab()
        {
            frmTabbedOptions form = Ui.Start();
            Ui.Click(form, "btnColorKey_Click");
            Ui.Click(form, "btnLineTypeKey_Click");
            // The key windows are kept in private fields of the form and are read through
            // reflection.
            var colors = Ui.Get<frmColorKey>(form, "ColorForm");
            var lineTypes = Ui.Get<frmLineTypeKey>(form, "LineTypeForm");
            Assert.True(colors.Visible && lineTypes.Visible);
            Assert.Equal(form.cbxColor0.Items.Cast<string>(), colors.lstColors.Items.Cast<string>());
            Assert.Equal(form.cbxLType1.Items.Cast<string>(), lineTypes.lstLineTypes.Items.Cast<string>());
            colors.Close();
            lineTypes.Close();
            form.Close();
        }
    }
}
