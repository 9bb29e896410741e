/*
 * A modal dialog that turns a typed name into a program path inside the folder given to the
 * constructor. On OK it hands back that path and the default flag.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace X12GraphBatch
{
    /// <summary>
    /// Asks for the name of the program to store the current settings in. ProgramName is the full
    /// path of that program in the settings folder.
    /// </summary>
    public class frmSaveAs : Form
    {
        internal Label lblProgramName;
        internal TextBox txtProgramName;
        internal CheckBox chkMakeDefault;
        internal Button btnOK;
        internal Button btnCancel;
        private string settingsDirectory;
        private string programName = "";
        private bool makeProgramDefault = false;

        public frmSaveAs(string settingsDirectory)
        {
            InitializeComponent();
            this.settingsDirectory = settingsDirectory;
        }

        public string ProgramName
        {
            get { return programName; }
        }

        public bool MakeProgramDefault
        {
            get { return makeProgramDefault; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = txtProgramName.Text.Trim();
            if (name.Equals(""))
            {
                MessageBox.Show("Enter a name for the program.");
                return;
            }
            // Example: folder C:\settings and name q1 give C:\settings\q1.sas, because one
            // backslash is always inserted between folder and name.
            string program = settingsDirectory + "\\" + name + ".sas";
            // An existing program is overwritten only when the user agrees, as File > Save asks.
            if (new FileInfo(program).Exists)
            {
                if (MessageBox.Show("Overwrite the stored settings " + name + "?", "Warning", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    // Answering No keeps the dialog open with the name unchanged, so another can
                    // be typed.
                    return;
                }
            }
            // programName and makeProgramDefault change only here, so after Cancel they keep their
            // empty and false starting values.
            programName = program;
            makeProgramDefault = chkMakeDefault.Checked;
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblProgramName = new System.Windows.Forms.Label();
            this.txtProgramName = new System.Windows.Forms.TextBox();
            this.chkMakeDefault = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblProgramName
            // 
            this.lblProgramName.AutoSize = true;
            this.lblProgramName.Location = new System.Drawing.Point(12, 15);
            this.lblProgramName.Name = "lblProgramName";
            this.lblProgramName.Text = "&Save the current settings as:";
            // 
            // txtProgramName
            // 
            this.txtProgramName.Location = new System.Drawing.Point(12, 35);
            this.txtProgramName.Name = "txtProgramName";
            this.txtProgramName.Size = new System.Drawing.Size(260, 20);
            this.txtProgramName.TabIndex = 1;
            // 
            // chkMakeDefault
            // 
            this.chkMakeDefault.AutoSize = true;
            this.chkMakeDefault.Location = new System.Drawing.Point(12, 65);
            this.chkMakeDefault.Name = "chkMakeDefault";
            this.chkMakeDefault.TabIndex = 2;
            this.chkMakeDefault.Text = "&Make these the default settings";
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
            // frmSaveAs
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 130);
            this.Controls.Add(this.lblProgramName);
            this.Controls.Add(this.txtProgramName);
            this.Controls.Add(this.chkMakeDefault);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSaveAs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save Current Settings As";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
