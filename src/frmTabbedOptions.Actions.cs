/*
 * Handles the events of the tabbed options form: it turns a chosen folder into a project list,
 * opens at most one editor per project file path, keeps the buttons and menu items in step with
 * the files found on disk, filters and cleans typed input, swaps the output option panels, and
 * saves, opens and runs stored settings programs. The directory box drives the project side: its
 * TextChanged handler fills lstProjectName, and selecting a project enables the editor, remove and
 * run controls. Settings move through the shared writeSAS object, which each save rebuilds from
 * the tabs through the Record methods before WriteOutProgram runs with writeSAS.writeOutPath set.
 * currentSasProgram and defaultSasProgram hold the programs chosen through the open and save
 * menus, and an empty currentSasProgram sends Save on to Save As.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Security.Permissions;
using System.Windows.Forms;

namespace X12GraphBatch {
    /// <summary>
    /// The tabbed main form. This is where all the actions happen.
    /// </summary>
    public partial class frmTabbedOptions : Form {

        // If the user provides a valid directory, the listbox containing the projects within it
        // will be populated.
        private void txtDirectory_TextChanged(object sender, EventArgs e) {
            // The constructor is only a validity test: DirectoryInfo throws for text it cannot
            // treat as a path, such as an empty string or one with invalid path characters, and
            // the catch then turns off every project and run control and leaves the handler.
            try {
                // Test the text for potential directory.
                new DirectoryInfo(txtDirectory.Text);
            } catch {
                grpNewOrEditProject.Enabled = false;
                btnGLS.Enabled = false;
                btnMLS.Enabled = false;
                btnRemoveProject.Enabled = false;
                btnRunSAS.Enabled = false;
                runProgramInSASToolStripMenuItem.Enabled = btnRunSAS.Enabled;
                return;
            }

            // Run is switched off on every text change and comes back only when a project is
            // selected and both of its files are found, in lstProjectName_SelectedIndexChanged;
            // the menu item always copies the button's state.
            btnRunSAS.Enabled = false;
            runProgramInSASToolStripMenuItem.Enabled = btnRunSAS.Enabled;


            DirectoryInfo di = new DirectoryInfo(txtDirectory.Text);
            // grpNewOrEditProject ends enabled only when the folder exists and holds at least one
            // .gmt file, since every branch of that case enables it and every other path disables
            // it; btnGraphicsFiles_Click reads the group's state to judge the folder.
            if (di.Exists) {
                grpNewOrEditProject.Enabled = false;
                if (di.GetFiles("*.gmt").Length == 0) {
                    grpNewOrEditProject.Enabled = false;
                    btnRemoveProject.Enabled = false;
                    btnGLS.Enabled = false;
                    btnMLS.Enabled = false;
                } else {
                    FileInfo[] files;
                    bool projectsFound = false;
                    // The list is cleared before it is rebuilt, so it only holds projects of the
                    // folder just entered.
                    lstProjectName.Items.Clear();
                    // First find number of full projects.
                    files = di.GetFiles("*.gls");

                    if (files.Length > 0) {
                        projectsFound = true;
                        grpNewOrEditProject.Enabled = true;
                        foreach (FileInfo file in files) {
                            // A project name is the file name with its extension removed, in lower
                            // case: "Retail.GLS" has Extension ".GLS", so Replace gives "Retail"
                            // and ToLower gives "retail".
                            lstProjectName.Items.Add(file.Name.Replace(file.Extension, "").ToLower());
                        }
                    }

                    files = di.GetFiles("*.mls");

                    if (files.Length > 0) {
                        projectsFound = true;
                        grpNewOrEditProject.Enabled = true;
                        foreach (FileInfo file in files) {
                            // Names from .mls files are added only when not already present, so
                            // the list is the union of both file types; "Retail.mls" gives
                            // "retail", which Contains finds from "Retail.gls", and the project is
                            // listed once.
                            if (! lstProjectName.Items.Contains(file.Name.Replace(file.Extension, "").ToLower())) {
                                lstProjectName.Items.Add(file.Name.Replace(file.Extension, "").ToLower());
                            }
                        }
                    }

                    // The folder has .gmt files but no project files, so the group stays usable
                    // for adding a new project while the GLS and MLS buttons stay off until a
                    // project exists.
                    if (! projectsFound) {
                        // Enable new project controls since there are no projects and deactivate finish up controls
                        // because they are useless without projects.
                        grpNewOrEditProject.Enabled = true;
                        btnGLS.Enabled = false;
                        btnMLS.Enabled = false;
                    }
                }
            } else {
                // A well-formed path that does not exist leaves every project control disabled.
                grpNewOrEditProject.Enabled = false;
                btnRemoveProject.Enabled = false;
                btnGLS.Enabled = false;
                btnMLS.Enabled = false;
            }
        }

        // Opens a dialog for the user to select a new directory.
        private void btnGraphicsFiles_Click(object sender, EventArgs e) {

            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) {
                // The group is disabled before the text is set so that its state after the change
                // depends only on the new folder.
                grpNewOrEditProject.Enabled = false;
                btnGLS.Enabled = false;
                btnMLS.Enabled = false;
                string orig = txtDirectory.Text;
                // Setting Text raises txtDirectory_TextChanged synchronously, so by the next line
                // grpNewOrEditProject tells whether the chosen folder exists and contains .gmt
                // files.
                txtDirectory.Text = folderBrowserDialog1.SelectedPath;
                if (! grpNewOrEditProject.Enabled) {
                    // That wasn't a valid directory.
                    MessageBox.Show(folderBrowserDialog1.SelectedPath + " is not a valid graphics directory.");
                    // Restoring the old text raises TextChanged again, which rebuilds the list and
                    // controls for the previous folder.
                    txtDirectory.Text = orig;
                }
            }
        }

        // Adds a new project to the list box.
        private void btnAddProject_Click(object sender, EventArgs e) {
            frmNewProjectName frmPName = new frmNewProjectName();
            frmPName.ShowDialog();
            // ShowDialog has returned by now, so the form's DialogResult holds the button the user
            // closed it with.
            if (frmPName.DialogResult == DialogResult.OK) {
                // No file is written here; the project exists only as a list entry until one of
                // its files is created. Setting SelectedItem raises SelectedIndexChanged, which
                // enables the editor and remove buttons and enables Run only if both files for
                // that name are already there.
                lstProjectName.Items.Add(frmPName.ProjectName);
                lstProjectName.Focus();
                lstProjectName.SelectedItem = frmPName.ProjectName;
                btnMLS.Enabled = true;
                btnGLS.Enabled = true;
            }
        }

        // Remove a project from the list. (Display a confirmation message first)
        private void btnRemoveProject_Click(object sender, EventArgs e) {
            if (lstProjectName.SelectedIndex > -1) {
                if (MessageBox.Show("Delete the project " + lstProjectName.SelectedItem + "? \nThis action cannot be undone.", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    // The path is the folder plus a backslash when missing plus the project name:
                    // "C:\data" and "retail" give "C:\data\retail.gls".
                    string filePath = txtDirectory.Text.Trim();
                    if (! (filePath.EndsWith("\\"))) {
                        filePath = filePath + "\\";
                    }
                    filePath = filePath + lstProjectName.SelectedItem.ToString() + ".gls";
                    try {
                        FileInfo fileToDel = new FileInfo(filePath);
                        // Each file is deleted only when it exists, so a project that has only one
                        // of its two files is removed without error.
                        if (fileToDel.Exists) {
                            fileToDel.Delete();
                        }
                        // The .gls path is reused with its extension swapped, so both files of the
                        // project share one base name.
                        filePath = filePath.Replace(".gls", ".mls");
                        fileToDel = new FileInfo(filePath);
                        if (fileToDel.Exists) {
                            fileToDel.Delete();
                        }
                        // The entry leaves the list only after both deletions finish without an
                        // exception; on a failure the entry stays and the message explains why.
                        lstProjectName.Items.RemoveAt(lstProjectName.SelectedIndex);
                    } catch (UnauthorizedAccessException ex) {
                        MessageBox.Show(ex.Message + "\nThe project could not be deleted.");
                    } catch {
                        MessageBox.Show("There was an error deleting the project.");
                    }
                }
                // This check runs whether or not the user confirmed, and with no entries left the
                // editor buttons are turned off.
                if (lstProjectName.Items.Count == 0) {
                    btnMLS.Enabled = false;
                    btnGLS.Enabled = false;
                }
            }
        }

        private void btnMLS_Click(object sender, EventArgs e) {
            // The path is built as in btnRemoveProject_Click, without trimming the directory text:
            // "C:\data" and "retail" give "C:\data\retail.mls".
            string filePath = txtDirectory.Text;
            if (! (filePath.EndsWith("\\"))) {
                filePath = filePath + "\\";
            }            
            filePath = filePath + lstProjectName.SelectedItem.ToString() + ".mls";

            bool isNew= true;
            // isNew is true when no file exists yet at the path and is handed to the editor; if
            // the text cannot be made into a FileInfo the click does nothing.
            try {
                FileInfo listFile = new FileInfo(filePath);
                if (listFile.Exists) {
                    isNew = false;
                }
            } catch {
                return;
            }

            // The candidate editor is built and configured up front but shown only when no open
            // editor already works on this path; otherwise it is dropped.
            frmCreateMls tempMLS = new frmCreateMls();
            frmCreateMls curMLS = null;
            tempMLS.IsNew = isNew;
            tempMLS.FilePath = filePath;
            tempMLS.ProjectName = lstProjectName.SelectedItem.ToString();

            if (mlsForms.Count > 0) {
                // The scan runs backwards so RemoveAt(i) only shifts entries already visited.
                // Editors whose CanFocus is false, such as closed ones, and editors that throw
                // when read are removed, so mlsForms is pruned to live forms on each click.
                for (int i = mlsForms.Count - 1; i >= 0;i-- ) {
                    frmCreateMls item = mlsForms[i];
                    try {
                        if (item.CanFocus) {
                            // Paths are compared with ordinary string equality, which is case
                            // sensitive, so "C:\data\retail.mls" and "c:\data\retail.mls" count as
                            // different files.
                            if (item.FilePath == filePath) {
                                curMLS = item;
                            }
                        } else {
                            mlsForms.RemoveAt(i);
                        }
                    } catch {
                        mlsForms.RemoveAt(i);
                    }
                }
            }

            // An editor already open for this file is brought forward instead of opening a second;
            // if Focus throws, the error is ignored and no new editor is opened.
            if (curMLS != null) {
                try {
                    curMLS.Focus();
                } catch {
                }
            } else {
                // The editor is added to the list before it is shown so that the next click on
                // this project finds it.
                mlsForms.Add(tempMLS);
                tempMLS.Show();
            }
        }

        private void btnGLS_Click(object sender, EventArgs e) {
            // Works as btnMLS_Click does, but for the .gls file of the selected project and the
            // glsForms list.
            string filePath = txtDirectory.Text;
            if (! (filePath.EndsWith("\\"))) {
                filePath = filePath + "\\";
            }
            filePath = filePath + lstProjectName.SelectedItem.ToString() + ".gls";

            bool isNew = true;
            try {
                FileInfo listFile = new FileInfo(filePath);
                if (listFile.Exists) {
                    isNew = false;
                }
            } catch {
                return;
            }

            frmCreateGls tempGLS = new frmCreateGls();
            frmCreateGls curGLS = null;
            tempGLS.IsNew = isNew;
            tempGLS.FilePath = filePath;
            tempGLS.ProjectName = lstProjectName.SelectedItem.ToString();
            // all graphs are SEATS
            tempGLS.IsSEATS = true;
            // IsSEATS is set on every new editor, while IsFTD is set only when ftddirectory holds
            // text.
            if (ftddirectory.Length > 0) {
                tempGLS.IsFTD = true;
            }

            if (glsForms.Count > 0) {
                // Same backward pruning as in btnMLS_Click: removing at i never skips an entry
                // still to be checked.
                for (int i = glsForms.Count - 1; i >= 0; i--) {
                    frmCreateGls item = glsForms[i];
                    try {
                        if (item.CanFocus) {
                            if (item.FilePath == filePath) {
                                curGLS = item;
                            }
                        } else {
                            glsForms.RemoveAt(i);
                        }
                    } catch {
                        glsForms.RemoveAt(i);
                    }
                }
            }
            
            if (curGLS != null) {
                try {
                    curGLS.Focus();
                } catch {
                }
            } else {
                glsForms.Add(tempGLS);
                tempGLS.Show();
            }
        }

        // Turns on the MLS, GLS, and Remove Project buttons, if possible. 
        private void lstProjectName_SelectedIndexChanged(object sender, EventArgs e) {
            // SelectedIndex is -1 when nothing is selected, for example after the list is cleared
            // or the selected entry is removed.
            if (lstProjectName.SelectedIndex >= 0) {
                btnMLS.Enabled = true;
                btnGLS.Enabled = true;
                btnRemoveProject.Enabled = true;
                try {
                    string filePath = txtDirectory.Text.Trim();
                    if (!(filePath.EndsWith("\\"))) {
                        filePath = filePath + "\\";
                    }
                    // The path has no extension yet, so one base such as "C:\data\retail" is
                    // tested with both ".mls" and ".gls".
                    filePath = filePath + lstProjectName.SelectedItem.ToString();


                    // Run needs both files of the project: a project with only its .mls or only
                    // its .gls file leaves Run off.
                    if ((new FileInfo(filePath + ".mls")).Exists && (new FileInfo(filePath + ".gls")).Exists) {
                        btnRunSAS.Enabled = true;
                    } else {
                        btnRunSAS.Enabled = false;
                    }
                    runProgramInSASToolStripMenuItem.Enabled = btnRunSAS.Enabled;

                } catch {
                    // Any error while building or testing the paths turns Run off, as does a
                    // missing file.
                    btnRunSAS.Enabled = false;
                    runProgramInSASToolStripMenuItem.Enabled = btnRunSAS.Enabled;
                }
            } else {
                btnMLS.Enabled = false;
                btnGLS.Enabled = false;
                btnRemoveProject.Enabled = false;
                btnRunSAS.Enabled = false;
                runProgramInSASToolStripMenuItem.Enabled = btnRunSAS.Enabled;
            }
        }

        // Hides all other picFont boxes and makes the currently selected one visible. This way the
        // picture changes as the user changes the font.
        private void cbxFont1_SelectedIndexChanged(object sender, EventArgs e) {
            // All pictures are hidden first so that at most one shows; a SelectedIndex of -1 or
            // above 7 leaves them all hidden.
            picFontCentb.Visible = false;
            picFontDuplex.Visible = false;
            picFontSimplex.Visible = false;
            picFontSwiss.Visible = false;
            picFontZapf.Visible = false;
            picFontAlbany.Visible = false;
            picFontCumberland.Visible = false;
            picFontThorndale.Visible = false;

            // The index follows the order of the combo box items: 6 shows the Thorndale picture
            // and 7 the Cumberland one, the reverse of the hiding order above.
            if (cbxFont1.SelectedIndex == 0) {
                picFontCentb.Visible = true;
            } else if (cbxFont1.SelectedIndex == 1) {
                picFontDuplex.Visible = true;
            } else if (cbxFont1.SelectedIndex == 2) {
                picFontSimplex.Visible = true;
            } else if (cbxFont1.SelectedIndex == 3) {
                picFontSwiss.Visible = true;
            } else if (cbxFont1.SelectedIndex == 4) {
                picFontZapf.Visible = true;
            } else if (cbxFont1.SelectedIndex == 5) {
                picFontAlbany.Visible = true;
            } else if (cbxFont1.SelectedIndex == 6) {
                picFontThorndale.Visible = true;
            } else if (cbxFont1.SelectedIndex == 7) {
                picFontCumberland.Visible = true;
            }
        }

        ////////////////////////////////////////////////////////
        ////////////////////////////////////////////////////////
        //  Font control methods
        ////////////////////////////////////////////////////////
        ////////////////////////////////////////////////////////    

        // Make sure the user inputs a number for the font size.
        private void txtFontSize_KeyPress(object sender, KeyPressEventArgs e) {
            // Only digits and backspace are let through; pasted text is not checked here.
            if (! char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back) {
                // Setting Handled makes the text box drop the key. Keys.Back cast to char is the
                // backspace character, so deleting still works.
                e.Handled = true;
            }
        }

        ////////////////////////////////////////////////////////
        ////////////////////////////////////////////////////////
        //  Appearance control methods
        ////////////////////////////////////////////////////////
        ////////////////////////////////////////////////////////
        private void txtSpectrumSize_KeyPress(object sender, KeyPressEventArgs e) {
            // Spectrum size takes the same rule as font size: digits and backspace only.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back) {
                e.Handled = true;
            }
        }

        private void btnColorKey_Click(object sender, EventArgs e) {
            // Only one color key window is kept: it is created on the first click, later clicks
            // bring it to the front while CanFocus is true, and once it has been closed CanFocus
            // is false and a new window replaces it.
            if (ColorForm == null) {
                ColorForm = new frmColorKey();
                ColorForm.Show();
            } else {
                if (ColorForm.CanFocus) {
                    ColorForm.BringToFront();
                } else {
                    ColorForm = new frmColorKey();
                    ColorForm.Show();
                }
            }
        }

        private void btnLineTypeKey_Click(object sender, EventArgs e) {
            // The line type key window is kept as one instance in the same way as the color key
            // window.
            if (LineTypeForm == null) {
                LineTypeForm = new frmLineTypeKey();
                LineTypeForm.Show();
            } else {
                if (LineTypeForm.CanFocus) {
                    LineTypeForm.BringToFront();
                } else {
                    LineTypeForm = new frmLineTypeKey();
                    LineTypeForm.Show();
                }
            }
        }

        ////////////////////////////////////////////////////////
        ////////////////////////////////////////////////////////
        //  Y Axis control methods
        ////////////////////////////////////////////////////////
        ////////////////////////////////////////////////////////
        private void txtYaxMin_KeyPress(object sender, KeyPressEventArgs e) {
            // The Y axis minimum, maximum and step boxes also accept '-' and '.', but the filter
            // checks only which characters are typed, not where or how often, so text such as
            // "1.-2" still gets through.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '-' && e.KeyChar != '.') {
                e.Handled = true;
            }
        }

        private void txtYaxMax_KeyPress(object sender, KeyPressEventArgs e) {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '-' && e.KeyChar != '.') {
                e.Handled = true;
            }
        }

        private void txtYaxBy_KeyPress(object sender, KeyPressEventArgs e) {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '-' && e.KeyChar != '.') {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The divisor accepts a decimal point but not a minus sign, so a negative value cannot be
        /// typed.
        /// </summary>
        private void txtYDivisor_KeyPress(object sender, KeyPressEventArgs e) {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.') {
                e.Handled = true;
            }
        }

        ////////////////////////////////////////////////////////
        ////////////////////////////////////////////////////////
        //  Output control methods
        ////////////////////////////////////////////////////////
        ////////////////////////////////////////////////////////

        private void txtYearStart_KeyPress(object sender, KeyPressEventArgs e) {
            // Year boxes take digits and backspace only, so a sign or a decimal point cannot be
            // typed.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back) {
                e.Handled = true;
            }
        }

        private void txtYearEnd_KeyPress(object sender, KeyPressEventArgs e) {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back) {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Int16.Parse accepts -32768 to 32767; empty text, text with non-digits, or a value such
        /// as "40000" fails, and the box is reset to the placeholder "Year". Cancel is never set,
        /// so focus always moves on.
        /// </summary>
        private void txtYearStart_Validating(object sender, CancelEventArgs e) {
            try {
                Int16.Parse(txtYearStart.Text);
            } catch {
                txtYearStart.Text = "Year";
            }
        }

        /// <summary>
        /// End year is checked the same way as start year.
        /// </summary>
        private void txtYearEnd_Validating(object sender, CancelEventArgs e) {
            try {
                Int16.Parse(txtYearEnd.Text);
            } catch {
                txtYearEnd.Text = "Year";
            }
        }

        //////////////////////////////////////////////////////////////////
        // These change the display to the proper panel.
        //////////////////////////////////////////////////////////////////
        private void rdbScreen_CheckedChanged(object sender, EventArgs e) {
            // All four output handlers first remove every option group from the layout and then
            // add back the one that belongs to their button if it is checked. CheckedChanged fires
            // both for the button losing the check and for the one gaining it, and the losing one
            // only removes, so in either order the cell ends up holding one group.
            if (this.OutputOptionsLayoutPanel.Controls.Contains(grpScreen)) {
                this.OutputOptionsLayoutPanel.Controls.Remove(grpScreen);
            }
            if (this.OutputOptionsLayoutPanel.Controls.Contains(grpIndivFiles)) {
                this.OutputOptionsLayoutPanel.Controls.Remove(grpIndivFiles);
            }
            if (this.OutputOptionsLayoutPanel.Controls.Contains(grpOneFile)) {
                this.OutputOptionsLayoutPanel.Controls.Remove(grpOneFile);
            }
            // Screen and printer output share grpScreen; they differ only in its caption, in
            // whether the printer device box shows, and in the per-page question, whose "&m" makes
            // Alt+M the access key.
            if (rdbScreen.Checked) {
                grpScreen.Text = "";
                grpScreen.Visible = true;
                grpPrinterDeviceName.Visible = false;
                grpSPerPage.Text = "How &many graphs per screen?";
                // The chosen group always goes into column 1, row 0 of the layout panel, the cell
                // every handler clears first.
                this.OutputOptionsLayoutPanel.Controls.Add(grpScreen, 1, 0);
            }
        }

        private void rdbOneFile_CheckedChanged(object sender, EventArgs e) {
            if (this.OutputOptionsLayoutPanel.Controls.Contains(grpScreen)) {
                this.OutputOptionsLayoutPanel.Controls.Remove(grpScreen);
            }
            if (this.OutputOptionsLayoutPanel.Controls.Contains(grpIndivFiles)) {
                this.OutputOptionsLayoutPanel.Controls.Remove(grpIndivFiles);
            }
            if (this.OutputOptionsLayoutPanel.Controls.Contains(grpOneFile)) {
                this.OutputOptionsLayoutPanel.Controls.Remove(grpOneFile);
            }
            if (rdbOneFile.Checked) {
                grpOneFile.Visible = true;
                this.OutputOptionsLayoutPanel.Controls.Add(grpOneFile, 1, 0);
            }
        }

        private void rdbIndivFiles_CheckedChanged(object sender, EventArgs e) {
            if (this.OutputOptionsLayoutPanel.Controls.Contains(grpScreen)) {
                this.OutputOptionsLayoutPanel.Controls.Remove(grpScreen);
            }
            if (this.OutputOptionsLayoutPanel.Controls.Contains(grpIndivFiles)) {
                this.OutputOptionsLayoutPanel.Controls.Remove(grpIndivFiles);
            }
            if (this.OutputOptionsLayoutPanel.Controls.Contains(grpOneFile)) {
                this.OutputOptionsLayoutPanel.Controls.Remove(grpOneFile);
            }
            if (rdbIndivFiles.Checked) {
                this.OutputOptionsLayoutPanel.Controls.Add(grpIndivFiles, 1, 0);
                grpIndivFiles.Visible = true;
            }
        }

        private void rdbPrinter_CheckedChanged(object sender, EventArgs e) {
            if (this.OutputOptionsLayoutPanel.Controls.Contains(grpScreen)) {
                this.OutputOptionsLayoutPanel.Controls.Remove(grpScreen);
            }
            if (this.OutputOptionsLayoutPanel.Controls.Contains(grpIndivFiles)) {
                this.OutputOptionsLayoutPanel.Controls.Remove(grpIndivFiles);
            }
            if (this.OutputOptionsLayoutPanel.Controls.Contains(grpOneFile)) {
                this.OutputOptionsLayoutPanel.Controls.Remove(grpOneFile);
            }
            if (rdbPrinter.Checked) {
                // The printer variant of the shared group shows the device name box and asks about
                // graphs per page.
                grpScreen.Text = "Printer Options";
                grpScreen.Visible = true;
                grpPrinterDeviceName.Visible = true;
                grpSPerPage.Text = "How &many graphs per page?";
                this.OutputOptionsLayoutPanel.Controls.Add(grpScreen, 1, 0);
            }
        }

        //////////////////////////////////////////////////////////////////////
        //////////////////////////////////////////////////////////////////////      
        // Settings for One File                 
        //////////////////////////////////////////////////////////////////////
        //////////////////////////////////////////////////////////////////////

        private void rdbOFPostscript_CheckedChanged(object sender, EventArgs e) {
            
        }

        private void btnOFDirectoryBrowse_Click(object sender, EventArgs e) {
            // The shared folderBrowserDialog1 keeps its SelectedPath from the last browse,
            // whichever button opened it.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) {
                // Update txtDirectory text.
                txtOFDirectory.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void chkOFSeparate_CheckedChanged(object sender, EventArgs e) {
            // According to the way we look at life now, if the user wants separate files
            // then the file name should be invisible and unusable, and vice versa.
            lblOFFileName.Visible = ! chkOFSeparate.Checked;
            txtOFFileName.Visible = ! chkOFSeparate.Checked;
        }

        private void txtOFFileName_KeyPress(object sender, KeyPressEventArgs e) {
            // Only letters, digits, underscore and backspace are let through, which keeps typed
            // names to those characters.
            if (!char.IsLetterOrDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '_') {
                e.Handled = true;
            }
        }

        private void txtOFFileName_Validating(object sender, CancelEventArgs e) {
            // Validating cleans text that did not pass through KeyPress, such as pasted text, and
            // an empty box gets the default name.
            string name = txtOFFileName.Text;
            if (name.Equals("")) {
                txtOFFileName.Text = "X13Graphs";
            } else {
                // Get rid of characters that are not digits, letters, or underscores.
                foreach (char c in name) {
                    // foreach runs over the string as it was when the loop began, so reassigning
                    // name inside the loop is safe, and Replace removes every copy of the
                    // character at once: "my-file.v2" becomes "myfilev2".
                    if (!char.IsLetterOrDigit(c) && c != '_') {
                        name = name.Replace("" + c, "");
                    }
                }
                // Text made only of removed characters, such as "--", ends empty and is given the
                // default name.
                if (name.Equals("")) {
                    name = "X13Graphs";
                }
                txtOFFileName.Text = name;
            }
        }

        private void txtOFDirectory_Validating(object sender, CancelEventArgs e) {
        }

        //////////////////////////////////////////////////////////////////////
        //////////////////////////////////////////////////////////////////////      
        // Settings for Indiv files
        /////////////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////////////

        private void btnIFDirectoryBrowse_Click(object sender, EventArgs e) {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) {
                // Update txtDirectory text.
                txtIFDirectory.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void cbxIFFileType_SelectedIndexChanged(object sender, EventArgs e) {
            // Three cases are told apart: indexes 1 to 6 mark both Two and Three as not
            // recommended, index 0 marks only Three, and any other index, including -1, marks
            // neither. Each case checks One and sets AccessibleName to match the shown text along
            // with the option's position, for screen readers.
            int val = cbxIFFileType.SelectedIndex;
            if (val > 0 && val < 7) {
                rdbIFPPTwo.Text = "Two: Not Recommended";
                rdbIFPPThree.Text = "Three: Not Recommended";
                rdbIFPPOne.Checked = true;
                rdbIFPPTwo.AccessibleName = "Two: Not Recommended - Option 2 of 3";
                rdbIFPPThree.AccessibleName = "Three: Not Recommended - Option 3 of 3";
            } else if (val == 0) {
                rdbIFPPTwo.Text = "Two";
                rdbIFPPThree.Text = "Three: Not Recommended";
                rdbIFPPOne.Checked = true;
                rdbIFPPTwo.AccessibleName = "Two: Option 2 of 3";
                rdbIFPPThree.AccessibleName = "Three: Not Recommended - Option 3 of 3";
            } else {
                rdbIFPPTwo.Text = "Two";
                rdbIFPPThree.Text = "Three";
                rdbIFPPOne.Checked = true;
                rdbIFPPTwo.AccessibleName = "Two - Option 2 of 3";
                rdbIFPPThree.AccessibleName = "Three - Option 3 of 3";
            }
        }

        private void txtIFFileName_KeyPress(object sender, KeyPressEventArgs e) {
            // Same character rule as the one-file name box.
            if (!char.IsLetterOrDigit(e.KeyChar) && e.KeyChar != '_' && e.KeyChar != (char)Keys.Back) {
                e.Handled = true;
            }
        }

        private void txtIFFileName_Validating(object sender, CancelEventArgs e) {
            // Cleaned the same way as the one-file name: "a b" becomes "ab" and empty text becomes
            // the default name.
            string name = txtIFFileName.Text;

            if (name.Equals("")) {
                txtIFFileName.Text = "X13Graphs";
            } else {
                // Get rid of characters that should not be there.
                foreach (char c in name) {
                    if (!char.IsLetterOrDigit(c) && c != '_') {
                        name = name.Replace("" + c, "");
                    }
                }
                if (name.Equals("")) {
                    name = "X13Graphs";
                }
                txtIFFileName.Text = name;
            }
        }

        private void rdbIFUserName_CheckedChanged(object sender, EventArgs e) {
            // The file name box is usable only while the user-named option is checked.
            txtIFFileName.Enabled = rdbIFUserName.Checked;
        }

        //////////////////////////////////////////////////////////////////////
        //////////////////////////////////////////////////////////////////////      
        // Setting for printer
        /////////////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////////////

        private void chkPDefault_CheckedChanged(object sender, EventArgs e) {
            // The device name can be typed only when the default printer is not chosen.
            lblPDevice.Enabled = ! chkPDefault.Checked;
            txtPDeviceName.Enabled = ! chkPDefault.Checked;
        }

        //////////////////////////////////////////////////////////////////////
        //////////////////////////////////////////////////////////////////////      
        // Setting for the five menu choices
        /////////////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////////////

        // Recall SASForm and preload the form with the standard settings.
        private void newProgramToolStripMenuItem_Click(object sender, EventArgs e) {
            // Cancel leaves the tabs and the program paths untouched.
            if (MessageBox.Show("All settings will be changed to the X-13-Graph defaults. Current settings will be lost if they have not been saved.", "Confirm", MessageBoxButtons.OKCancel) == DialogResult.OK) {
                // The tabs are reloaded only after the fresh SASForm is in place. Clearing
                // currentSasProgram sends the next Save to Save As and the restore item is hidden;
                // defaultSasProgram is left as it was.
                writeSAS = new SASForm();

                LoadTabs();
                currentSasProgram = "";
                restoreToSavedDefaultsToolStripMenuItem.Visible = false;
            }
        }

        // Allow user to select, read in settings, and then load tabs with these settings.
        private void openProgramToolStripMenuItem_Click(object sender, EventArgs e) {
            string[] programNames;
            try {
                // The whole handler sits inside one try, so any error reading the settings folder
                // or a program ends in the message at the bottom.
                DirectoryInfo curSettings = new DirectoryInfo(sSettingsDirectory);
                if (!curSettings.Exists) {
                    MessageBox.Show("No stored programs found.");
                } else {
                    FileInfo[] files = curSettings.GetFiles("*.sas");

                    // Count the number of programs. 
                    int progCount = files.Length;
                    // Backwards compatibilty- Remove default program names from further consideration.
                    for (int p = 0; p < files.Length; p++) {
                        // The log and run program files that runningSASToolStripMenuItem_Click and
                        // viewSASLogToolStripMenuItem_Click use are not offered as stored
                        // settings; the names are compared case sensitively. With five .sas files,
                        // two of them reserved, progCount ends at 3.
                        if (files[p].Name == "X13GBatLog.sas" || files[p].Name == "X12GBatLog.sas" || files[p].Name == "x13gbatch.sas") {
                            progCount--;
                        }
                    }

                    // The array is sized from the first pass, so the second pass must use the same
                    // name test, or it would write past the end or leave empty slots.
                    programNames = new string[progCount];
                    int i = 0;
                    for (int p = 0; p < files.Length; p++) {
                        if (files[p].Name != "X13GBatLog.sas" && files[p].Name != "X12GBatLog.sas" && files[p].Name != "x13gbatch.sas") {
                            // The extension is cut at the last dot only: "monthly.v2.sas" is
                            // listed as "monthly.v2".
                            programNames[i] = files[p].Name.Substring(0, files[p].Name.LastIndexOf("."));
                            i++;
                        }
                    }
                    if (programNames.Length > 0) {
                        frmOpenSettings frmOpen = new frmOpenSettings(programNames);
                        if (frmOpen.ShowDialog() == DialogResult.OK) {
                            // Restoring the built-in settings also clears defaultSasProgram, so no
                            // saved program remains the default.
                            if (frmOpen.RestoreDefault) {
                                writeSAS = new SASForm();
                                LoadTabs();
                                defaultSasProgram = "";
                                currentSasProgram = "";
                                restoreToSavedDefaultsToolStripMenuItem.Visible = false;
                            } else {
                                string program = frmOpen.SelectedProgram;
                                // ReadInProgram reports success as a bool; the current program and
                                // the tabs change only when it succeeds.
                                if (ReadInProgram(sSettingsDirectory + "\\" + program + ".sas")) {
                                    currentSasProgram = sSettingsDirectory + "\\" + program + ".sas";
                                    LoadTabs();
                                    // The program becomes the default only when the dialog's
                                    // option for that is set.
                                    if (frmOpen.MakeSelectedDefault) {
                                        defaultSasProgram = sSettingsDirectory + "\\" + program + ".sas";
                                    }
                                    restoreToSavedDefaultsToolStripMenuItem.Visible = true;
                                    restoreToSavedDefaultsToolStripMenuItem.Text = "Restore User S&ettings" + " " + program;
                                } else {
                                    MessageBox.Show(program + " is not a valid X-13-Graph Batch program.", "Error");
                                }
                            }
                        }
                    } else {
                        MessageBox.Show("No stored settings were found.");
                    }
                }
            } catch (Exception exc) {
                MessageBox.Show("The stored settings could not be opened. " + exc.Message, "Error");
            }
        }

        // Keep the SAS program for the current settings stored, and store them there. 
        private void saveToolStripMenuItem_Click(object sender, EventArgs e) {
            // If we don't have an assigned program, go to ...AsMenu.
            if (currentSasProgram.Equals("")) {
                // The Save As handler does not use its arguments, so passing null is enough.
                saveAsToolStripMenuItem_Click(null, null);
            } else {
                // The prompt shows just the program name: "C:\set\monthly.sas" is shown as
                // "monthly". Yes overwrites, No goes to Save As and Cancel does nothing.
                DialogResult dr = MessageBox.Show("Overwrite current settings " + currentSasProgram.Substring(currentSasProgram.LastIndexOf("\\") + 1).Replace(".sas", "") + "?", "Warning", MessageBoxButtons.YesNoCancel);
                if (dr == DialogResult.Cancel) {
                    // Do nothing!
                } else if (dr == DialogResult.No) {
                    // Go to saveAs
                    saveAsToolStripMenuItem_Click(null, null);
                } else if (dr == DialogResult.Yes) {
                    // Create a new instance of SASForm and fill the properties with their correct information.
                    writeSAS = new SASForm();

                    // Each Record method returns "OK" on success and an error text otherwise; the
                    // texts are joined in sError so that all problems are shown in one message.
                    string sError = "";
                    string recordResult = "";
                    // errorPage keeps the first tab that failed, in the order Location, Font,
                    // Axis, Output, and that tab is opened after the message.
                    TabPage errorPage = null;
                    // Fill in the Location P variables.
                    recordResult = RecordLocationChanges();
                    if (!recordResult.Equals("OK")) {
                        sError = recordResult;
                        errorPage = tabLocation;
                    }
                    // Error check and fill in Font P variables
                    recordResult = RecordFontChanges();
                    if (!recordResult.Equals("OK")) {
                        sError = sError + recordResult;
                        if (errorPage == null) {
                            errorPage = tabFont;
                        }
                    }
                    // Error check and fill in Axis P variables
                    recordResult = RecordAxisChanges();
                    if (!recordResult.Equals("OK")) {
                        sError = sError + recordResult;
                        if (errorPage == null) {
                            errorPage = tabAxis;
                        }
                    }
                    // Error check and fill in Appearance P variables
                    RecordAppearanceChanges();
                    // Record misc. information
                    RecordMiscChanges();
                    // Error check and fill in Output P variables
                    recordResult = RecordOutputChanges();
                    // Appearance and misc settings are recorded without a result check, so only
                    // the four checked tabs can stop the save.
                    if (!recordResult.Equals("OK")) {
                        sError = sError + recordResult;
                        if (errorPage == null) {
                            errorPage = tabOutput;
                        }
                    }

                    // writeOutPath is set before WriteOutProgram runs, and the errors are checked
                    // only after every tab has been recorded.
                    writeSAS.writeOutPath = currentSasProgram;

                    // As in Run, settings that a tab refuses are reported and not written.
                    if (!sError.Equals("")) {
                        MessageBox.Show("The following errors were found. " + "\n" + "They must be corrected before the program can be saved." + "\n" + "\n" + sError, "Errors Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The failing tab is brought up so the user lands on the first field to
                        // correct.
                        TabControl1.SelectedTab = errorPage;
                        return;
                    }
                    WriteOutProgram();
                }
            }
        }

        // Select a program name. Copy the new SASForm to the program name. Display names.
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e) {
            // Show dialog
            frmSaveAs frmSave = new frmSaveAs(sSettingsDirectory);
            // Nothing is recorded or written unless the dialog closes with OK.
            if (frmSave.ShowDialog() == DialogResult.OK) {
                string newProg = frmSave.ProgramName;
                // Create a new instance of SASForm and fill the properties with their correct information.
                writeSAS = new SASForm();

                string sError = "";
                string recordResult = "";
                TabPage errorPage = null;
                // Fill in the Location P variables.
                recordResult = RecordLocationChanges();
                if (!recordResult.Equals("OK")) {
                    sError = recordResult;
                    errorPage = tabLocation;
                }
                // Error check and fill in Font P variables
                recordResult = RecordFontChanges();
                if (!recordResult.Equals("OK")) {
                    sError = sError + recordResult;
                    if (errorPage == null) {
                        errorPage = tabFont;
                    }
                }
                // Error check and fill in Axis P variables
                recordResult = RecordAxisChanges();
                if (!recordResult.Equals("OK")) {
                    sError = sError + recordResult;
                    if (errorPage == null) {
                        errorPage = tabAxis;
                    }
                }
                // Error check and fill in Appearance P variables
                RecordAppearanceChanges();
                // Record misc. information
                RecordMiscChanges();
                // Error check and fill in Output P variables
                recordResult = RecordOutputChanges();
                if (!recordResult.Equals("OK")) {
                    sError = sError + recordResult;
                    if (errorPage == null) {
                        errorPage = tabOutput;
                    }
                }

                // The program name from the dialog becomes the write path, under the same error
                // rules as Save.
                writeSAS.writeOutPath = newProg;

                if (!sError.Equals("")) {
                    MessageBox.Show("The following errors were found. " + "\n" + "They must be corrected before the program can be saved." + "\n" + "\n" + sError, "Errors Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TabControl1.SelectedTab = errorPage;
                    return;
                }
                WriteOutProgram();

                // The current and default program and the restore item change only after a
                // successful write; the early return on errors leaves them as they were.
                currentSasProgram = newProg;
                if (frmSave.MakeProgramDefault) {
                    defaultSasProgram = newProg;
                }
                restoreToSavedDefaultsToolStripMenuItem.Visible = true;
                restoreToSavedDefaultsToolStripMenuItem.Text = "Restore User S&ettings" + " " + newProg;
            }
        }

        private void runProgramInSASToolStripMenuItem_Click(object sender, EventArgs e) {
            // The menu item and btnRunSAS_Click both call RunProgram, and their Enabled states are
            // kept equal by the project and directory handlers.
            RunProgram();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void runningSASToolStripMenuItem_Click(object sender, EventArgs e) {
            string fullProgram = "";
            // With no saved program, the run dialog is given the default program file in the
            // settings folder, created empty if missing; if that fails, an empty path is passed.
            if (writeSAS.writeOutPath == "") {
                try {
                    fullProgram = sSettingsDirectory + "\\x13gbatch.sas";
                    FileInfo programFile = new FileInfo(fullProgram);
                    if (!programFile.Exists) {
                        // Create returns an open FileStream; it is closed so that Run can write
                        // the file.
                        programFile.Create().Close();
                    }
                } catch {
                    // If the default file was out of the directory, then we can't recreate it.
                    fullProgram = "";
                }
            } else {
                fullProgram = writeSAS.writeOutPath;
            }

            // frmRunningSAS gets the program path, which may be empty when the default file could
            // not be created.
            frmRunningSAS frmRun = new frmRunningSAS(fullProgram);
            // A verb chosen earlier is offered again; after OK it is kept for the next time, and
            // with RememberVerb it is also copied into xgbSettings.ProgramSubmissionVerb.
            if (!this.runSasVerb.Equals("")) {
                frmRun.RunVerb = runSasVerb;
            }
            if (frmRun.ShowDialog() == DialogResult.OK) {
                runSasVerb = frmRun.RunVerb;
                if (frmRun.RememberVerb) {
                    xgbSettings.ProgramSubmissionVerb = runSasVerb;
                }
            }
        }

        private void viewSASLogToolStripMenuItem_Click(object sender, EventArgs e) {
            string loc = System.Reflection.Assembly.GetExecutingAssembly().Location;
            loc = Path.GetDirectoryName(loc);
            // The folders are compared ignoring case. When the settings folder is the program's
            // own folder, the log is looked for in its appl subfolder: settings "c:\x13g" with the
            // program in "C:\X13G" gives "C:\X13G\appl\X13GBatLog.sas"; otherwise it sits directly
            // in the settings folder.
            if (loc.ToLower().Equals(this.sSettingsDirectory.ToLower())) {
                loc += "\\appl\\X13GBatLog.sas";
            } else {
                loc = this.sSettingsDirectory + "\\X13GBatLog.sas";
            }

            try {
                if ((new FileInfo(loc)).Exists) {
                    Process p = new Process();
                    ProcessStartInfo psi = new ProcessStartInfo(loc);
                    // ProcessStartInfo.Verbs lists the actions Windows has registered for the log
                    // file's extension.
                    string[] verbs = psi.Verbs;
                    bool hasSASView = false;
                    bool hasOpenWithSuv = false;
                    for (int i = 0; i < verbs.Length; i++) {
                        if (verbs[i] == "sasview") {
                            hasSASView = true;
                        }
                        if (verbs[i].ToLower() == "openwithsuv") {
                            hasOpenWithSuv = true;
                        }
                    }
                    // "openwithsuv" is matched ignoring case and wins over "sasview", which must
                    // match exactly; with neither, Start uses the file type's default action.
                    if (hasOpenWithSuv) {
                        psi.Verb = "openwithsuv";
                    } else if (hasSASView) {
                        psi.Verb = "sasview";
                    }
                    p.StartInfo = psi;
                    p.Start();
                } else {
                    MessageBox.Show("The SAS log will be created after the program is run in SAS.");
                }
            } catch {
                // Any failure, such as no program being registered to open the file, ends in this
                // message.
                MessageBox.Show("The SAS log " + loc + " could not be opened.", "Error");
            }
        }

        private void showHelpToolStripMenuItem_Click(object sender, EventArgs e) {
            MessageBox.Show("The documentation for the interface can be downloaded at https://www.statsagency.example/data/software/x13as/x13graph/x13gb-interface.html " +
                            "\n\nPlease report any problems to graphsupport@statsagency.example.", "X-13-Graph Interface Help");
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e) {
            MessageBox.Show("X-13-Graph Batch Windows Interface, Version 3.0\n\nThis interface implements X-13-Graph Batch Version 3.0, a SAS/GRAPH program that accompanies X-13ARIMA-SEATS.\n\nDeveloped at the Northfield Statistical Agency, 2020", "About X-13-Graph Batch");
        }

        private void btnRunSAS_Click(object sender, EventArgs e) {
            // Same action as the Run menu item, kept together so the two always run the same code.
            RunProgram();
        }
    }
}
