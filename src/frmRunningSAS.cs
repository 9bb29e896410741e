/*
 * A modal dialog that fills a combo box with the shell verbs Windows has registered for the file
 * type of the given program path. The caller can preset a verb through RunVerb, and on OK the
 * dialog returns the trimmed entry and the remember choice.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace X12GraphBatch
{
    /// <summary>
    /// Chooses the shell verb that submits the program to SAS. The verbs registered for the
    /// program's file type are offered, and another can be typed, since that list may be empty.
    /// </summary>
    public class frmRunningSAS : Form
    {
        internal Label lblVerb;
        internal ComboBox cbxVerb;
        internal CheckBox chkRememberVerb;
        internal Button btnOK;
        internal Button btnCancel;
        private string runVerb = "";
        private bool rememberVerb = false;

        public frmRunningSAS(string programPath)
        {
            InitializeComponent();
            cbxVerb.Items.AddRange(new ProcessStartInfo(programPath).Verbs);
        }

        public string RunVerb
        {
            get { return runVerb; }
            set
            {
                runVerb = value;
                // Setting the property also shows the value in the combo box, so a stored verb
                // appears as the starting choice. OK then overwrites runVerb with whatever the box
                // holds at that moment.
                cbxVerb.Text = value;
            }
        }

        public bool RememberVerb
        {
            get { return rememberVerb; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string verb = cbxVerb.Text.Trim();
            if (verb.Equals(""))
            {
                MessageBox.Show("Choose or type the verb that submits a program to SAS.");
                return;
            }
            runVerb = verb;
            rememberVerb = chkRememberVerb.Checked;
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblVerb = new System.Windows.Forms.Label();
            this.cbxVerb = new System.Windows.Forms.ComboBox();
            this.chkRememberVerb = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblVerb
            // 
            this.lblVerb.AutoSize = true;
            this.lblVerb.Location = new System.Drawing.Point(12, 15);
            this.lblVerb.Name = "lblVerb";
            this.lblVerb.Text = "&Verb used to submit the program to SAS:";
            // 
            // cbxVerb
            // 
            this.cbxVerb.Location = new System.Drawing.Point(12, 35);
            this.cbxVerb.Name = "cbxVerb";
            this.cbxVerb.Size = new System.Drawing.Size(260, 21);
            this.cbxVerb.TabIndex = 1;
            // 
            // chkRememberVerb
            // 
            this.chkRememberVerb.AutoSize = true;
            this.chkRememberVerb.Location = new System.Drawing.Point(12, 65);
            this.chkRememberVerb.Name = "chkRememberVerb";
            this.chkRememberVerb.TabIndex = 2;
            this.chkRememberVerb.Text = "&Remember this verb";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(116, 95);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 95);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            // 
            // frmRunningSAS
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 130);
            this.Controls.Add(this.lblVerb);
            this.Controls.Add(this.cbxVerb);
            this.Controls.Add(this.chkRememberVerb);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRunningSAS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Running SAS";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
