/*
 * A modal dialog over the program names passed in, which reports the user's choice through three
 * read-only properties once it closes with OK. Both buttons end in DialogResult.OK, so the caller
 * tells them apart by RestoreDefault. After Restore Defaults, SelectedProgram stays empty and
 * MakeSelectedDefault stays false.
 */
using System;
using System.Windows.Forms;

namespace X12GraphBatch
{
    /// <summary>
    /// Lists the stored programs. OK opens the selected one; Restore Defaults closes with OK and
    /// RestoreDefault set, for the built-in defaults.
    /// </summary>
    public class frmOpenSettings : Form
    {
        internal Label lblPrograms;
        internal ListBox lstPrograms;
        internal CheckBox chkMakeDefault;
        internal Button btnRestoreDefault;
        internal Button btnOK;
        internal Button btnCancel;
        private string selectedProgram = "";
        private bool makeSelectedDefault = false;
        private bool restoreDefault = false;

        public frmOpenSettings(string[] programNames)
        {
            InitializeComponent();
            // Items appear in the order of the array given.
            lstPrograms.Items.AddRange(programNames);
        }

        public string SelectedProgram
        {
            get { return selectedProgram; }
        }

        public bool MakeSelectedDefault
        {
            get { return makeSelectedDefault; }
        }

        public bool RestoreDefault
        {
            get { return restoreDefault; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Without a selection the dialog stays open, since SelectedItem would be null.
            if (lstPrograms.SelectedIndex == -1)
            {
                MessageBox.Show("Select the stored settings to open.");
                return;
            }
            selectedProgram = lstPrograms.SelectedItem.ToString();
            makeSelectedDefault = chkMakeDefault.Checked;
            this.DialogResult = DialogResult.OK;
        }

        private void btnRestoreDefault_Click(object sender, EventArgs e)
        {
            // The list selection and the checkbox are ignored on this path.
            restoreDefault = true;
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblPrograms = new System.Windows.Forms.Label();
            this.lstPrograms = new System.Windows.Forms.ListBox();
            this.chkMakeDefault = new System.Windows.Forms.CheckBox();
            this.btnRestoreDefault = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPrograms
            // 
            this.lblPrograms.AutoSize = true;
            this.lblPrograms.Location = new System.Drawing.Point(12, 12);
            this.lblPrograms.Name = "lblPrograms";
            this.lblPrograms.Text = "&Stored settings:";
            // 
            // lstPrograms
            // 
            this.lstPrograms.Location = new System.Drawing.Point(12, 30);
            this.lstPrograms.Name = "lstPrograms";
            this.lstPrograms.Size = new System.Drawing.Size(260, 134);
            this.lstPrograms.TabIndex = 1;
            // 
            // chkMakeDefault
            // 
            this.chkMakeDefault.AutoSize = true;
            this.chkMakeDefault.Location = new System.Drawing.Point(12, 172);
            this.chkMakeDefault.Name = "chkMakeDefault";
            this.chkMakeDefault.TabIndex = 2;
            this.chkMakeDefault.Text = "&Make these the default settings";
            // 
            // btnRestoreDefault
            // 
            this.btnRestoreDefault.Location = new System.Drawing.Point(12, 200);
            this.btnRestoreDefault.Name = "btnRestoreDefault";
            this.btnRestoreDefault.Size = new System.Drawing.Size(110, 23);
            this.btnRestoreDefault.TabIndex = 3;
            this.btnRestoreDefault.Text = "Restore &Defaults";
            this.btnRestoreDefault.Click += new System.EventHandler(this.btnRestoreDefault_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(128, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(202, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            // 
            // frmOpenSettings
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 235);
            this.Controls.Add(this.lblPrograms);
            this.Controls.Add(this.lstPrograms);
            this.Controls.Add(this.chkMakeDefault);
            this.Controls.Add(this.btnRestoreDefault);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOpenSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Open Stored Settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
