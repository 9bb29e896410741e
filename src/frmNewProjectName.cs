/*
 * A modal dialog whose OK button normalises the typed name and returns it through ProjectName. It
 * closes only when that name is not empty.
 */
using System;
using System.Windows.Forms;

namespace X12GraphBatch
{
    /// <summary>
    /// Asks for the name of a new graphing project. The name is handed back trimmed and in lower
    /// case, as the project list holds it.
    /// </summary>
    public class frmNewProjectName : Form
    {
        internal Label lblProjectName;
        internal TextBox txtProjectName;
        internal Button btnOK;
        internal Button btnCancel;
        private string projectName = "";

        public frmNewProjectName()
        {
            InitializeComponent();
        }

        public string ProjectName
        {
            get { return projectName; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trimming comes before the empty check, so a name of only spaces is refused; for
            // example " Retail " becomes "retail".
            string name = txtProjectName.Text.Trim().ToLower();
            if (name.Equals(""))
            {
                MessageBox.Show("Enter a name for the new project.");
                return;
            }
            projectName = name;
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblProjectName = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblProjectName
            // 
            this.lblProjectName.AutoSize = true;
            this.lblProjectName.Location = new System.Drawing.Point(12, 15);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Text = "&Name of the new project:";
            // 
            // txtProjectName
            // 
            this.txtProjectName.Location = new System.Drawing.Point(12, 35);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(260, 20);
            this.txtProjectName.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(116, 70);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 70);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // frmNewProjectName
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 105);
            this.Controls.Add(this.lblProjectName);
            this.Controls.Add(this.txtProjectName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewProjectName";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add New Project";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
