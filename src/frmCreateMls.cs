/*
 * Lets the user build a list of series names from the .gmt files in the folder of the list file at
 * FilePath, then writes that list back to the file. The caller sets FilePath, ProjectName and
 * IsNew before the form loads. Load reads the existing lines when IsNew is false and fills the
 * left list from the folder. The add buttons copy left-list selections into the right list, and
 * the comment buttons add or strip a leading '#'. selectedIndices records left-list picks in click
 * order for the add handlers, and btnWrite's enabled state marks unsaved changes for btnClose.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace X12GraphBatch
{
    public partial class frmCreateMls : Form
    {
        private string projectName;
        private string filePath;
        /// <summary>
        /// Starts true, so an existing file is only read when the caller sets IsNew to false.
        /// </summary>
        private bool isNew = true;
        /// <summary>
        /// Left-list indices in the order the user picked them, kept in step by
        /// lstGMT_SelectedIndexChanged; the add handlers read it instead of lstGMT.SelectedIndices
        /// so that click order is preserved.
        /// </summary>
        private List<int> selectedIndices = new List<int>();
        public frmCreateMls()
        {
            InitializeComponent();
        }

        public Boolean IsNew
        {
            get { return isNew; }
            set { isNew = value; }
        }

        public string ProjectName
        {
            get { return projectName; }
            set { projectName = value; }
        }

        /// <summary>
        /// Used three ways: read in Load when IsNew is false, its folder scanned for .gmt files,
        /// and overwritten by btnWrite_Click.
        /// </summary>
        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        private void frmCreateMls_Load(object sender, EventArgs e)
        {
            FileInfo thisFile;
            try
            {
                // filePath holds the list file's path. Its parent folder is searched below
                // for .gmt series. If the path can't be parsed, the window closes before anything
                // is listed.
                thisFile = new FileInfo(filePath);
            }
            catch
            {
                this.Close();
                return;
            }


            //Is this a preexisting file?
            if (!isNew)
            {
                try
                {
                    using (StreamReader mlsReader = new StreamReader(filePath))
                    {
                        string line = "";
                        // Blank lines in an existing file are dropped. Any read error leaves
                        // whatever lines were already loaded, closes the file and goes on quietly.
                        while (mlsReader.Peek() != -1)
                        {
                            line = mlsReader.ReadLine();
                            // Only a truly empty line is skipped; a line holding just spaces is
                            // still listed.
                            if (!line.Equals(""))
                            {
                                this.lstMLS.Items.Add(line);
                            }
                        }
                    }
                }
                catch
                {
                }
            }


            try
            {
                // A failure here is swallowed, leaving the left list empty or partly filled while
                // the form stays open.
                FileInfo[] gmtArr = thisFile.Directory.GetFiles("*.gmt");
                foreach (FileInfo series in gmtArr)
                {
                    // Every ".gmt" in the name is removed, so "sales.gmt" is listed as "sales".
                    lstGMT.Items.Add(series.Name.Replace(".gmt", ""));
                }
            }
            catch { }
            //Add the project name into the title.
            this.Text = "Choose Series to Graph: Project " + this.projectName;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.selectedIndices.Count == 0)
            {
                return;
            }
            else
            {
                // Items go in the order they were clicked, not list order: picking index 3 and
                // then index 1 adds item 3 first. Nothing stops the same series being added twice.
                for (int i = 0; i < selectedIndices.Count; i++)
                {
                    if (lstGMT.Items[selectedIndices[i]].ToString().IndexOf(" ") == -1)
                    {
                        lstMLS.Items.Add(lstGMT.Items[selectedIndices[i]].ToString());
                    }
                    else
                    {
                        // Names containing a space are wrapped in double quotes, so my series
                        // becomes "my series" on its line.
                        lstMLS.Items.Add("\"" + lstGMT.Items[selectedIndices[i]].ToString() + "\"");
                    }
                }
                // ClearSelected raises lstGMT_SelectedIndexChanged, which empties selectedIndices;
                // the button states set below match what that handler leaves.
                lstGMT.ClearSelected();
                btnAdd.Enabled = false;
                btnAddTwo.Enabled = false;
                btnWrite.Enabled = true;
            }
        }

        private void btnAddTwo_Click(object sender, EventArgs e)
        {
            // Relies on btnAddTwo being enabled only when exactly two items are selected, so
            // indices 0 and 1 exist; the first-clicked series comes first.
            string seriesOne = lstGMT.Items[selectedIndices[0]].ToString().Trim();
            string seriesTwo = lstGMT.Items[selectedIndices[1]].ToString().Trim();

            if (seriesTwo.IndexOf(" ") > -1)
            {
                seriesTwo = "\"" + seriesTwo + "\"";
            }
            if (seriesOne.IndexOf(" ") > -1)
            {
                seriesOne = "\"" + seriesOne + "\"";
            }
            // Both names share one line. For example, "a b" and "c" become "a b" in quotes, then a
            // space, then c.
            lstMLS.Items.Add(seriesOne + " " + seriesTwo);

            lstGMT.ClearSelected();
            btnAdd.Enabled = false;
            btnAddTwo.Enabled = false;
            btnWrite.Enabled = true;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            //Have to loop backwards because the item is no longer chosen after it is removed.
            //If the loop were forwards, the number used in "lstMLS.Items.RemoveAt" would be incorrect.
            for (int i = this.lstMLS.SelectedItems.Count - 1; i > -1; i--)
            {
                int rmvIndex = lstMLS.SelectedIndices[i];
                lstMLS.Items.RemoveAt(rmvIndex);
            }

            btnRemove.Enabled = false;
            // An emptied list disables saving, matching btnWrite_Click's refusal to write an empty
            // list.
            if (this.lstMLS.Items.Count == 0)
            {
                this.btnWrite.Enabled = false;
            }
            else
            {
                this.btnWrite.Enabled = true;
            }
        }

        private void btnCommOut_Click(object sender, EventArgs e)
        {
            string entry;
            // The loop runs backwards for the same reason as in btnRemove_Click, since replacing
            // an item drops it from SelectedItems. Entries already starting with '#' after
            // trimming are left as they are.
            for (int i = lstMLS.SelectedItems.Count - 1; i > -1; i--)
            {
                entry = lstMLS.SelectedItems[i].ToString();
                if (!entry.Trim().StartsWith("#"))
                {
                    // Surrounding spaces are trimmed before prefixing, so "  abc" becomes "#abc".
                    entry = '#' + entry.Trim();
                    int entryIndex = lstMLS.SelectedIndices[i];
                    // The item is replaced at the same index so the list order is kept; the new
                    // item is not selected.
                    lstMLS.Items.RemoveAt(entryIndex);
                    lstMLS.Items.Insert(entryIndex, entry);
                }
            }
            this.lstMLS.ClearSelected();
            this.btnWrite.Enabled = true;
        }

        private void btnCommIn_Click(object sender, EventArgs e)
        {
            string entry;
            char[] charList = {'#'};
            for (int i = this.lstMLS.SelectedItems.Count - 1; i > -1; i--)
            {
                entry = lstMLS.SelectedItems[i].ToString();
                if (entry.Trim().StartsWith("#"))
                {
                    // TrimStart removes every leading '#', so "##abc" becomes "abc", but a space
                    // after the mark stays: "# abc" becomes " abc".
                    entry = entry.Trim().TrimStart(charList);
                    int entryIndex = lstMLS.SelectedIndices[i];
                    lstMLS.Items.RemoveAt(entryIndex);
                    lstMLS.Items.Insert(entryIndex, entry);
                }
            }
            this.lstMLS.ClearSelected();
            this.btnWrite.Enabled = true;
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // An empty list keeps the form open instead of writing an empty file.
            if (lstMLS.Items.Count == 0)
            {
                MessageBox.Show("No series were chosen. The file will not be created.");
                return;
            }
            //Write the chosen series.
            try
            {
                // The StreamWriter overwrites the file, writing one entry per line in the right
                // list's order.
                using (StreamWriter mlsWriter = new StreamWriter(this.filePath))
                {
                    for (int i = 0; i < lstMLS.Items.Count; i++)
                    {
                        mlsWriter.WriteLine(lstMLS.Items[i].ToString());
                    }
                }
                this.Close();
            }
            catch (UnauthorizedAccessException exc)
            {
                MessageBox.Show(exc.Message, "Unauthorized Access Error");
                // The form closes after either kind of failure as well, so the unsaved list is
                // lost.
                this.Close();
            }
            catch
            {
                MessageBox.Show("There was an error writing the file. The series could not be saved.", "Error");
                this.Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            //If btnWrite is enabled, that means a change was made to the list of series.
            if (btnWrite.Enabled)
            {
                if (MessageBox.Show("Close screen without saving your changes?", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }

        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Select the series to graph from the left list box, and press 'Add selected series' to add them to the project.\n\nTo create graphs comparing two series, select them both from the left list box and press 'Compare two series.' Note that any requested graphs for individual series will also be created for both series.\n\nTo delete series, select them from the right list box and press 'Remove.'\n\nYou can comment out series by selecting them from the right list box and pressing 'Comment Out.' This instructs the program not to graph these series when it is run, but does not remove them from the project.", "Instructions");
        }

        private void lstGMT_SelectedIndexChanged(object sender, EventArgs e)
        {
            int numSelected = lstGMT.SelectedIndices.Count;
            int selIndex;

            //Example: if before, you had one, and then you make it two,
            //then add the second one to the seletedIndices list.
            if (numSelected > selectedIndices.Count)
            {
                // Each newly selected index is appended. For example, picking 5 and then 2 gives
                // [5, 2], and Select All appends the rest in ascending order.
                for (int i = 0; i < numSelected; i++)
                {
                    selIndex = lstGMT.SelectedIndices[i];
                    if (!selectedIndices.Contains(selIndex))
                    {
                        selectedIndices.Add(selIndex);
                    }
                }
            }
            //And the opposite.
            else if (numSelected < selectedIndices.Count)
            {
                // Walks backwards so RemoveAt does not shift entries still to be checked.
                // Deselecting 5 from [5, 2] leaves [2].
                for (int i = selectedIndices.Count - 1; i > -1; i--)
                {
                    selIndex = selectedIndices[i];
                    if (!lstGMT.SelectedIndices.Contains(selIndex))
                    {
                        selectedIndices.RemoveAt(i);
                    }
                }
            }


            if (numSelected == 0)
            {
                this.btnAdd.Enabled = false;
                this.btnAddTwo.Enabled = false;
            }
            else
            {
                this.btnAdd.Enabled = true;
                // Comparing two series needs exactly two selections; any other count disables that
                // button.
                if (numSelected == 2)
                {
                    this.btnAddTwo.Enabled = true;
                }
                else
                {
                    this.btnAddTwo.Enabled = false;
                }
            }

            //Change the "Select all" button to "Deselect all" when appropriate.
            if (numSelected < lstGMT.Items.Count)
            {
                btnGMTSelect.Text = "S&elect All";
                btnGMTSelect.AccessibleName = "Select all .gmt files";
            }
            else
            {
                btnGMTSelect.Text = "Des&elect All";
                btnGMTSelect.AccessibleName = "Deselect all .gmt files";
            }

        }
        private void lstMLS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both comment buttons are enabled for any selection; each handler skips entries that
            // already have, or lack, the '#'.
            if (lstMLS.SelectedItems.Count > 0)
            {
                this.btnRemove.Enabled = true;
                // Change the "Select all" button to "Deselect all" if appropriate.
                if (lstMLS.SelectedIndices.Count == lstMLS.Items.Count)
                {
                    this.btnMLSSelect.Text = "Dese&lect All";
                    this.btnMLSSelect.AccessibleName = "Deselect all items in .mls list";
                }
                else
                {
                    this.btnMLSSelect.Text = "Se&lect All";
                    this.btnMLSSelect.AccessibleName = "Select all items in .mls list";
                }
                this.btnCommIn.Enabled = true;
                this.btnCommOut.Enabled = true;
            }
            else
            {
                btnRemove.Enabled = false;
                btnMLSSelect.Text = "Se&lect All";
                btnMLSSelect.AccessibleName = "Select all items in .mls list";
                btnCommOut.Enabled = false;
                btnCommIn.Enabled = false;
            }
        }

        private void btnMLSSelect_Click(object sender, EventArgs e)
        {
            // "Se&lect All" starts with S and "Dese&lect All" with D, so the label chosen in
            // lstMLS_SelectedIndexChanged picks the action.
            if (btnMLSSelect.Text.StartsWith("S"))
            {
                for (int i = 0; i < lstMLS.Items.Count; i++)
                {
                    if (!lstMLS.GetSelected(i))
                    {
                        // Each SetSelected raises lstMLS_SelectedIndexChanged, which switches the
                        // label once every item is selected.
                        lstMLS.SetSelected(i,true);
                    }
                }
            }
            else
            {
                lstMLS.ClearSelected();
            }
        }

        private void btnGMTSelect_Click(object sender, EventArgs e)
        {
            if (btnGMTSelect.Text.StartsWith("S"))
            {
                for (int i = 0; i < lstGMT.Items.Count; i++)
                {
                    if (!lstGMT.GetSelected(i))
                    {
                        // Each SetSelected raises lstGMT_SelectedIndexChanged, which updates
                        // selectedIndices and the add buttons. Selecting all therefore enables
                        // Compare only when the list holds exactly two items.
                        lstGMT.SetSelected(i, true);
                    }
                }
            }
            else
            {
                lstGMT.ClearSelected();
            }
        }
    }
}
