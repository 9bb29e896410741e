/*
 * Exercises the File menu's program storage. Save As and Save write the tabs' values into the
 * settings folder as a text program of %let lines, Open parses such a file back into the controls,
 * and New and Restore bring back values. The helpers drive the frmSaveAs and frmOpenSettings
 * dialogs through Ui.Answer, which hands the newest modal window to a callback. Each test starts
 * with Ui.Start, which deletes stored programs first, so a test opens only files it created
 * itself; keepSettings is used only where a choice must survive a restart.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using X12GraphBatch;
using Xunit;

namespace X13GraphBatch.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Any window other than the save dialog, such as a message box shown after saving, is
        /// closed with OK so that the menu action can return.
        /// </summary>
        static void SaveAs(frmTabbedOptions form, string name)
        {
            Ui.Answer(() => Ui.Click(form, "saveAsToolStripMenuItem_Click"), f =>
            {
                var dialog = f as frmSaveAs;
                if (dialog == null)
                {
                    f.DialogResult = DialogResult.OK;
                    return;
                }
                dialog.txtProgramName.Text = name;
                dialog.btnOK.PerformClick();
            });
        }

        /// <summary>File > Open on the named program; returns the messages shown.</summary>
        static string Open(frmTabbedOptions form, string name, bool makeDefault = false)
        {
            // The returned text holds the message boxes shown while opening; an empty string means
            // the file was accepted without any message.
            return Ui.Answer(() => Ui.Click(form, "openProgramToolStripMenuItem_Click"), f =>
            {
                var dialog = f as frmOpenSettings;
                if (dialog == null)
                {
                    f.DialogResult = DialogResult.OK;
                    return;
                }
                dialog.lstPrograms.SelectedItem = name;
                dialog.chkMakeDefault.Checked = makeDefault;
                dialog.btnOK.PerformClick();
            });
        }

        /// <summary>
        /// Reads a stored program exactly as written, so asserts can look for whole %let lines.
        /// </summary>
        static string Stored(string name)
        {
            return File.ReadAllText(Path.Combine(Ui.Settings, name + ".sas"));
        }

        [Fact]
        public void NewProgramBringsBackTheDefaults()
        {
            frmTabbedOptions form = Ui.Start();
            form.cbxFont2.SelectedIndex = 2;
            form.cbxColor1.SelectedItem = "Red";
            form.txtSubtitle.Text = "Quarterly sales";
            form.rdbHorizontal.Checked = true;
            // New program shows a message box, answered OK, and every control changed above must
            // then be back at its start value: font index 5, Blue, an empty subtitle and vertical
            // orientation.
            Ui.Reply(DialogResult.OK, () => Ui.Click(form, "newProgramToolStripMenuItem_Click"));
            Assert.Equal(5, form.cbxFont1.SelectedIndex);
            Assert.Equal(5, form.cbxFont2.SelectedIndex);
            Assert.Equal("Blue", form.cbxColor1.SelectedItem);
            Assert.Equal("", form.txtSubtitle.Text);
            Assert.True(form.rdbVertical.Checked);
            form.Close();
        }

        [Fact]
        public void SaveAsAndSaveWriteTheTabsIntoTheSettingsFolder()
        {
            frmTabbedOptions form = Ui.Start();
            form.txtSubtitle.Text = "Quarterly sales";
            form.cbxColor1.SelectedItem = "Dark Blue";
            form.cbxLType2.SelectedItem = "Dotted";
            form.rdbFNNo.Checked = true;
            SaveAs(form, "sales");
            string program = Stored("sales");
            // The first line is a header comment; the older-program case in the Open test changes
            // only this header.
            Assert.StartsWith("*X-13-Graph (Batch Version 2014);", program);
            Assert.Contains("%let subtitle = %nrstr(Quarterly sales);", program);
            // Combo selections are written as codes, not as their display text, so these lines
            // check the mapping for one colour and one line type.
            Assert.Contains("%let color1 = bib;", program);
            Assert.Contains("%let ltype2 = 35;", program);
            Assert.Contains("%let printfootnotes = no;", program);
            // Nothing chose file output, so the default screen output is written with this device.
            Assert.Contains("%let devname = win;", program);

            form.txtSubtitle.Text = "Monthly sales";
            // Save on a program already named by Save As asks before overwriting; Yes writes the
            // new subtitle over the same file.
            string messages = Ui.Reply(DialogResult.Yes, () => Ui.Click(form, "saveToolStripMenuItem_Click"));
            Assert.Contains("Overwrite current settings sales?", messages);
            Assert.Contains("%let subtitle = %nrstr(Monthly sales);", Stored("sales"));

            // Neither Save nor Save As writes settings that a tab refuses.
            form.txtFontSize.Text = "big";
            // The font error alone stops the save; the changed subtitle shows that nothing was
            // written, since the file still holds "Monthly sales".
            form.txtSubtitle.Text = "Weekly sales";
            messages = Ui.Reply(DialogResult.Yes, () => Ui.Click(form, "saveToolStripMenuItem_Click"));
            Assert.Contains("Font size value must be an integer between 10 and 200.", messages);
            Assert.Equal(form.tabFont, form.TabControl1.SelectedTab);
            Assert.Contains("%let subtitle = %nrstr(Monthly sales);", Stored("sales"));
            // Save As with the same error creates no new file either.
            SaveAs(form, "weekly");
            Assert.False(File.Exists(Path.Combine(Ui.Settings, "weekly.sas")));

            // Save As on a stored name asks first; No keeps the dialog open.
            Ui.Answer(() => Ui.Click(form, "saveAsToolStripMenuItem_Click"), f =>
            {
                // The save dialog is answered in steps within one callback: each refused OK click
                // leaves DialogResult at None, so the dialog is still open for the next try.
                var dialog = (frmSaveAs)f;
                dialog.txtProgramName.Text = "sales";
                // No to the overwrite question keeps the dialog open; an empty name is then
                // refused with its own message, and Cancel finally closes the dialog.
                messages = Ui.Reply(DialogResult.No, () => dialog.btnOK.PerformClick());
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                dialog.txtProgramName.Text = "";
                messages += Ui.Reply(DialogResult.OK, () => dialog.btnOK.PerformClick());
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                dialog.btnCancel.PerformClick();
            });
            Assert.Contains("Overwrite the stored settings sales?", messages);
            Assert.Contains("Enter a name for the program.", messages);
            form.Close();
        }

        [Fact]
        public void OpenLoadsAStoredProgramBackIntoTheTabs()
        {
            frmTabbedOptions form = Ui.Start();
            form.txtSubtitle.Text = "Quarterly sales";
            form.cbxColor1.SelectedItem = "Red";
            form.cbxFont2.SelectedIndex = 2;
            form.rdbHorizontal.Checked = true;
            form.rdbOutlineNo.Checked = true;
            SaveAs(form, "horizontal");
            // In horizontal orientation the angle label value is written empty.
            Assert.Contains("%let anglelabel = ;", Stored("horizontal"));
            form.rdbVertical.Checked = true;
            form.rdbOutlineYes.Checked = true;
            // These controls are private fields, so they are set through reflection before the
            // second save.
            Ui.Get<CheckBox>(form, "chkYYColor").Checked = true;
            Ui.Get<ComboBox>(form, "cbxYYColor").SelectedIndex = 3;
            Ui.Get<ComboBox>(form, "cbxDashEvery").SelectedIndex = 2;
            SaveAs(form, "vertical");
            // Returning to defaults first means that every value asserted after Open must come
            // from the file.
            Ui.Reply(DialogResult.OK, () => Ui.Click(form, "newProgramToolStripMenuItem_Click"));

            // An empty message string shows that the program opened without complaint.
            Assert.Equal("", Open(form, "horizontal"));
            Assert.Equal("Quarterly sales", form.txtSubtitle.Text);
            Assert.Equal("Red", form.cbxColor1.SelectedItem);
            Assert.Equal(2, form.cbxFont2.SelectedIndex);
            Assert.True(form.rdbHorizontal.Checked);
            Assert.True(form.rdbOutlineNo.Checked);

            Open(form, "vertical");
            Assert.True(form.rdbVertical.Checked);
            Assert.True(form.rdbOutlineYes.Checked);

            // A program of the older batch version, without its three newest lines, opens too.
            string older = string.Join("\n", Stored("vertical").Split('\n')
                .Where(l => !l.StartsWith("%let chfreq") && !l.StartsWith("%let yyonecolor") && !l.StartsWith("%let dashevery")))
                .Replace("*X-13-Graph (Batch Version 2014);", "*X-12-Graph (Batch Version 2008);");
            // Without the chfreq, yyonecolor and dashevery lines and with the 2008 header, the
            // file must still open and restore the subtitle saved with it.
            File.WriteAllText(Path.Combine(Ui.Settings, "older.sas"), older);
            form.txtSubtitle.Text = "";
            Assert.Equal("", Open(form, "older"));
            Assert.Equal("Quarterly sales", form.txtSubtitle.Text);
            // One without the chfreq line keeps the lines after it; one that ends after graphoutline opens.
            string[] lines = Stored("vertical").Split('\n');
            // Removing only chfreq checks that the lines after it are still read: the yyonecolor
            // index 3 and dashevery index 2 saved in "vertical".
            File.WriteAllText(Path.Combine(Ui.Settings, "nochfreq.sas"), string.Join("\n", lines.Where(l => !l.StartsWith("%let chfreq"))));
            Assert.Equal("", Open(form, "nochfreq"));
            Assert.Equal(3, Ui.Get<ComboBox>(form, "cbxYYColor").SelectedIndex);
            Assert.Equal(2, Ui.Get<ComboBox>(form, "cbxDashEvery").SelectedIndex);
            // TakeWhile keeps only the lines before chfreq, so this file ends early and must still
            // open.
            File.WriteAllText(Path.Combine(Ui.Settings, "short.sas"), string.Join("\n", lines.TakeWhile(l => !l.StartsWith("%let chfreq"))));
            form.txtSubtitle.Text = "";
            Assert.Equal("", Open(form, "short"));
            Assert.Equal("Quarterly sales", form.txtSubtitle.Text);

            // A file without the header is rejected with one message that names the program.
            File.WriteAllText(Path.Combine(Ui.Settings, "notes.sas"), "data notes; run;\n");
            Assert.Equal("notes is not a valid X-13-Graph Batch program.\n", Open(form, "notes"));
            form.Close();
        }

        [Fact]
        public void OpenRestoresDefaultsOrMakesTheProgramTheDefaultForTheNextStart()
        {
            frmTabbedOptions form = Ui.Start();
            form.txtSubtitle.Text = "Quarterly sales";
            SaveAs(form, "sales");
            // Restore default in the open dialog returns the controls to their defaults instead of
            // loading a program.
            Ui.Answer(() => Ui.Click(form, "openProgramToolStripMenuItem_Click"), f => ((frmOpenSettings)f).btnRestoreDefault.PerformClick());
            Assert.Equal("", form.txtSubtitle.Text);

            // makeDefault ticks the dialog's checkbox; closing the form and starting again with
            // keepSettings shows that the choice lasts until the next start.
            Open(form, "sales", makeDefault: true);
            form.Close();
            form = Ui.Start(keepSettings: true);
            Assert.Equal("Quarterly sales", form.txtSubtitle.Text);

            // File > Restore user settings reads the current program again.
            form.txtSubtitle.Text = "changed";
            // The menu shows a message box and reloads the current program, undoing the unsaved
            // subtitle change.
            Ui.Reply(DialogResult.OK, () => Ui.Click(form, "restoreToSavedDefaultsToolStripMenuItem_Click"));
            Assert.Equal("Quarterly sales", form.txtSubtitle.Text);
            form.Close();
        }
    }
}
