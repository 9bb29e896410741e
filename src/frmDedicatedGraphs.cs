/*
 * A modal dialog that takes the folder and name of an FTD dataset, starting from the values passed
 * to the constructor, and checks them only when OK is pressed. The caller reads the result through
 * DatasetDirectory and DatasetName. These stay empty unless OK passes its checks, and Cancel
 * closes without touching them.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace X12GraphBatch
{
    /// <summary>
    /// Chooses the folder and name of the FTD dataset for the dedicated graphs. Both empty turns
    /// those graphs off; otherwise folder plus name plus ".sas7bdat" must exist.
    /// </summary>
    public class frmDedicatedGraphs : Form
    {
        internal Label lblDirectory;
        internal TextBox txtDirectory;
        internal Button btnBrowse;
        internal Label lblDatasetName;
        internal TextBox txtDatasetName;
        internal Button btnOK;
        internal Button btnCancel;
        private FolderBrowserDialog folderBrowserDialog1;
        /// <summary>
        /// Set only by btnOK_Click on success; until then the text boxes hold the user's edits.
        /// </summary>
        private string datasetDirectory = "";
        private string datasetName = "";

        public frmDedicatedGraphs(string directory, string datasetName)
        {
            InitializeComponent();
            txtDirectory.Text = directory;
            txtDatasetName.Text = datasetName;
        }

        public string DatasetDirectory
        {
            get { return datasetDirectory; }
        }

        public string DatasetName
        {
            get { return datasetName; }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtDirectory.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string directory = txtDirectory.Text.Trim();
            string name = txtDatasetName.Text.Trim();
            // With both fields blank, none of the checks below run and OK hands back two empty
            // strings.
            if (!(directory.Equals("") && name.Equals("")))
            {
                if (directory.Equals("") || name.Equals(""))
                {
                    MessageBox.Show("Enter both the folder and the name of the FTD dataset, or neither to create no FTD graphs.");
                    return;
                }
                // The folder ends with a backslash, as frmTabbedOptions_Load makes it, so the
                // dataset name can be appended directly.
                if (!directory.EndsWith("\\"))
                {
                    directory += "\\";
                }
                // Example: folder C:\data and name ftd are checked as C:\data\ftd.sas7bdat, and
                // the folder handed back keeps the added backslash.
                if (!new FileInfo(directory + name + ".sas7bdat").Exists)
                {
                    MessageBox.Show("The FTD dataset " + directory + name + ".sas7bdat could not be found.");
                    return;
                }
            }
            datasetDirectory = directory;
            datasetName = name;
            // Setting DialogResult closes the modal form; each early return above leaves it open
            // for correction.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblDirectory = new System.Windows.Forms.Label();
            this.txtDirectory = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblDatasetName = new System.Windows.Forms.Label();
            this.txtDatasetName = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // lblDirectory
            // 
            this.lblDirectory.AutoSize = true;
            this.lblDirectory.Location = new System.Drawing.Point(12, 15);
            this.lblDirectory.Name = "lblDirectory";
            this.lblDirectory.Text = "&Folder of the FTD dataset:";
            // 
            // txtDirectory
            // 
            this.txtDirectory.Location = new System.Drawing.Point(12, 35);
            this.txtDirectory.Name = "txtDirectory";
            this.txtDirectory.Size = new System.Drawing.Size(260, 20);
            this.txtDirectory.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(278, 33);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "&Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblDatasetName
            // 
            this.lblDatasetName.AutoSize = true;
            this.lblDatasetName.Location = new System.Drawing.Point(12, 65);
            this.lblDatasetName.Name = "lblDatasetName";
            this.lblDatasetName.Text = "&Name of the FTD dataset:";
            // 
            // txtDatasetName
            // 
            this.txtDatasetName.Location = new System.Drawing.Point(12, 85);
            this.txtDatasetName.Name = "txtDatasetName";
            this.txtDatasetName.Size = new System.Drawing.Size(260, 20);
            this.txtDatasetName.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(197, 120);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(278, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            // 
            // frmDedicatedGraphs
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(365, 155);
            this.Controls.Add(this.lblDirectory);
            this.Controls.Add(this.txtDirectory);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.lblDatasetName);
            this.Controls.Add(this.txtDatasetName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDedicatedGraphs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dedicated Graphs";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
