/*
 * Holds part of the tabbed options form: fields for a line-type key form, a color key form and a
 * settings object, the designer-made controls, and RunProgram, which turns the chosen options into
 * a SAS program file and starts it. RunProgram has each tab's Record method store its values in a
 * set order. It collects error text from the Location, Font, Axis and Output tabs. It writes and
 * launches the program only when none of them failed. Otherwise it lists every error in one
 * message and switches the form to the first tab that reported one.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace X12GraphBatch
{
    public partial class frmTabbedOptions : System.Windows.Forms.Form
    {
        #region Upgraded Variables

        /// <summary>
        /// Starts as null, so code that uses it has to cope with no line-type key form having been
        /// assigned yet.
        /// </summary>
        private frmLineTypeKey LineTypeForm = null;
        /// <summary>
        /// Starts as null, like LineTypeForm, until a frmColorKey instance is assigned.
        /// </summary>
        private frmColorKey ColorForm = null;

        private X13GBSettings xgbSettings;
        #endregion
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// RunProgram sets SelectedTab on this control to bring the first failing tab into view
        /// after a validation error.
        /// </summary>
        internal System.Windows.Forms.TabControl TabControl1;
        /// <summary>
        /// One of the four tabs RunProgram can switch to. The other three are tabFont, tabAxis and
        /// tabOutput, each chosen when its Record method reports an error.
        /// </summary>
        internal System.Windows.Forms.TabPage tabLocation;
        internal System.Windows.Forms.Button btnGLS;
        internal System.Windows.Forms.Button btnMLS;
        internal System.Windows.Forms.GroupBox grpNewOrEditProject;
        internal System.Windows.Forms.ListBox lstProjectName;
        internal System.Windows.Forms.Button btnAddProject;
        internal System.Windows.Forms.Button btnRemoveProject;
        internal System.Windows.Forms.GroupBox grpGraphicsFiles;
        internal System.Windows.Forms.Button btnGraphicsFiles;
        internal System.Windows.Forms.TextBox txtDirectory;
        internal System.Windows.Forms.TabPage tabFont;
        internal System.Windows.Forms.GroupBox GroupBox3;
        internal System.Windows.Forms.ComboBox cbxGridlineMo;
        internal System.Windows.Forms.GroupBox grpSpectrumLabelSize;
        internal System.Windows.Forms.TextBox txtSpectrumSize;
        internal System.Windows.Forms.GroupBox grpFontSize;
        internal System.Windows.Forms.TextBox txtFontSize;
        internal System.Windows.Forms.GroupBox grpFootNoteYN;
        internal System.Windows.Forms.RadioButton rdbFNAll;
        internal System.Windows.Forms.RadioButton rdbFNYes;
        internal System.Windows.Forms.RadioButton rdbFNNo;
        internal System.Windows.Forms.GroupBox grpFont;
        internal System.Windows.Forms.PictureBox picFontSwiss;
        internal System.Windows.Forms.Label Label29;
        internal System.Windows.Forms.Label Label30;
        internal System.Windows.Forms.ComboBox cbxFont1;
        internal System.Windows.Forms.ComboBox cbxFont2;
        internal System.Windows.Forms.PictureBox picFontZapf;
        internal System.Windows.Forms.PictureBox picFontCentb;
        internal System.Windows.Forms.PictureBox picFontDuplex;
        internal System.Windows.Forms.PictureBox picFontSimplex;
        internal System.Windows.Forms.GroupBox grpSubTitles;
        internal System.Windows.Forms.Label Label31;
        internal System.Windows.Forms.Label Label32;
        internal System.Windows.Forms.TextBox txtSubtitle;
        internal System.Windows.Forms.TextBox txtSubtitle2;
        internal System.Windows.Forms.TabPage tabAppearance;
        internal System.Windows.Forms.GroupBox GroupBox2;
        internal System.Windows.Forms.Button btnLineTypeKey;
        internal System.Windows.Forms.Button btnColorKey;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.ComboBox cbxLWN;
        internal System.Windows.Forms.ComboBox cbxColor0;
        internal System.Windows.Forms.ComboBox cbxLTypeg;
        internal System.Windows.Forms.ComboBox cbxColorg;
        internal System.Windows.Forms.ComboBox cbxLW6;
        internal System.Windows.Forms.ComboBox cbxLType6;
        internal System.Windows.Forms.ComboBox cbxColor6;
        internal System.Windows.Forms.ComboBox cbxLW5;
        internal System.Windows.Forms.ComboBox cbxLType5;
        internal System.Windows.Forms.ComboBox cbxColor5;
        internal System.Windows.Forms.ComboBox cbxLW4;
        internal System.Windows.Forms.ComboBox cbxLType4;
        internal System.Windows.Forms.ComboBox cbxColor4;
        internal System.Windows.Forms.ComboBox cbxLW3;
        internal System.Windows.Forms.ComboBox cbxLType3;
        internal System.Windows.Forms.ComboBox cbxColor3;
        internal System.Windows.Forms.ComboBox cbxLW2;
        internal System.Windows.Forms.ComboBox cbxLType2;
        internal System.Windows.Forms.ComboBox cbxColor2;
        internal System.Windows.Forms.ComboBox cbxLW1;
        internal System.Windows.Forms.ComboBox cbxLType1;
        internal System.Windows.Forms.ComboBox cbxColor1;
        internal System.Windows.Forms.TabPage tabAxis;
        internal System.Windows.Forms.GroupBox grpYAxisOptions;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.TextBox txtYaxMin;
        internal System.Windows.Forms.TextBox txtYaxBy;
        internal System.Windows.Forms.TextBox txtYaxMax;
        internal System.Windows.Forms.TextBox txtYDivisor;
        internal System.Windows.Forms.GroupBox grpAngleLabel;
        internal System.Windows.Forms.RadioButton rdbVertical;
        internal System.Windows.Forms.RadioButton rdbHorizontal;
        internal System.Windows.Forms.GroupBox grpSubspan;
        internal System.Windows.Forms.TextBox txtYearEnd;
        internal System.Windows.Forms.ComboBox cbxPeriodEnd;
        internal System.Windows.Forms.TextBox txtYearStart;
        internal System.Windows.Forms.ComboBox cbxPeriodStart;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TabPage tabOther;
        internal System.Windows.Forms.GroupBox grpOutline;
        internal System.Windows.Forms.RadioButton rdbOutlineNo;
        internal System.Windows.Forms.RadioButton rdbOutlineYes;
        internal System.Windows.Forms.GroupBox grpTimeShift;
        internal System.Windows.Forms.RadioButton rdbTS06;
        internal System.Windows.Forms.RadioButton rdbTS01;
        internal System.Windows.Forms.GroupBox GroupBox4;
        internal System.Windows.Forms.RadioButton rdbV3S;
        internal System.Windows.Forms.RadioButton rdbDefault;
        internal System.Windows.Forms.GroupBox GroupBox5;
        internal System.Windows.Forms.ComboBox cbxNumTrendX;
        internal System.Windows.Forms.TabPage tabOutput;
        internal System.Windows.Forms.GroupBox grpOneFile;
        internal System.Windows.Forms.GroupBox grpOneFileDirectory;
        internal System.Windows.Forms.Button btnOFDirectoryBrowse;
        internal System.Windows.Forms.TextBox txtOFDirectory;
        internal System.Windows.Forms.GroupBox grpOneFileFileType;
        internal System.Windows.Forms.RadioButton rdbOFHtml;
        internal System.Windows.Forms.RadioButton rdbOFPostscript;
        internal System.Windows.Forms.GroupBox grpOneFileSeriesFile;
        internal System.Windows.Forms.TextBox txtOFFileName;
        internal System.Windows.Forms.Label lblOFFileName;
        internal System.Windows.Forms.CheckBox chkOFSeparate;
        internal System.Windows.Forms.GroupBox grpOneFilePerPage;
        internal System.Windows.Forms.RadioButton rdbOFPPThree;
        internal System.Windows.Forms.RadioButton rdbOFPPTwo;
        internal System.Windows.Forms.RadioButton rdbOFPPOne;
        /// <summary>
        /// The four radio buttons in this group pick the output kind. Each kind has its own group
        /// of settings further down: grpPrinterDeviceName, grpScreen, grpIndivFiles and grpOneFile.
        /// </summary>
        internal System.Windows.Forms.GroupBox grpFileType;
        internal System.Windows.Forms.RadioButton rdbPrinter;
        internal System.Windows.Forms.RadioButton rdbScreen;
        internal System.Windows.Forms.RadioButton rdbIndivFiles;
        internal System.Windows.Forms.RadioButton rdbOneFile;
        internal System.Windows.Forms.GroupBox grpScreen;
        internal System.Windows.Forms.GroupBox grpPrinterDeviceName;
        internal System.Windows.Forms.Label lblPDevice;
        internal System.Windows.Forms.CheckBox chkPDefault;
        internal System.Windows.Forms.TextBox txtPDeviceName;
        internal System.Windows.Forms.GroupBox grpSPerPage;
        internal System.Windows.Forms.RadioButton rdbSPPThree;
        internal System.Windows.Forms.RadioButton rdbSPPTwo;
        internal System.Windows.Forms.RadioButton rdbSPPOne;
        internal System.Windows.Forms.GroupBox grpIndivFiles;
        internal System.Windows.Forms.CheckBox chkIFIntermediate;
        internal System.Windows.Forms.GroupBox grpIFFileType;
        internal System.Windows.Forms.ComboBox cbxIFFileType;
        internal System.Windows.Forms.GroupBox grpIFFileName;
        internal System.Windows.Forms.TextBox txtIFFileName;
        internal System.Windows.Forms.RadioButton rdbIFSeriesName;
        internal System.Windows.Forms.RadioButton rdbIFUserName;
        internal System.Windows.Forms.GroupBox grpIFDirectory;
        internal System.Windows.Forms.Button btnIFDirectoryBrowse;
        internal System.Windows.Forms.TextBox txtIFDirectory;
        internal System.Windows.Forms.GroupBox grpIFPerPage;
        internal System.Windows.Forms.RadioButton rdbIFPPThree;
        internal System.Windows.Forms.RadioButton rdbIFPPTwo;
        internal System.Windows.Forms.RadioButton rdbIFPPOne;

        internal System.Windows.Forms.Button btnRunSAS;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newProgramToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openProgramToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem runProgramInSASToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem runningSASToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewSASLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.TableLayoutPanel OutputOptionsLayoutPanel;
        internal System.Windows.Forms.PictureBox picFontAlbany;
        internal System.Windows.Forms.PictureBox picFontCumberland;
        internal System.Windows.Forms.PictureBox picFontThorndale;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox cbxYYColor;
        private System.Windows.Forms.CheckBox chkYYColor;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbxDashEvery;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem dedicatedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restoreToSavedDefaultsToolStripMenuItem;
        internal System.Windows.Forms.CheckBox chkOFIntermediate;

        #endregion
        #region variables for SAS

        /// <summary>
        /// Validates and stores every tab's options, then writes the SAS program and opens it with
        /// runSasVerb. The steps run in a fixed order: record all tabs, settle the output path,
        /// write the file, find the verb, launch. A failure at any stage stops the later ones.
        /// </summary>
        void RunProgram()
        {
            // A fresh SASForm is built on every run, so the writeOutPath checked below starts
            // from whatever SASForm sets at construction, not from an earlier run.
            writeSAS = new SASForm();

            // Accumulates the messages from every failing tab. It stays empty only if each checked
            // Record method returned exactly "OK".
            string errorString = "";
            string recordResult;
            // Remembers only the first tab that failed, in Location, Font, Axis, Output order.
            // Each later failure checks for null before assigning, so it can't overwrite an
            // earlier choice.
            TabPage displayTab = null;

            // Each checked Record method returns the literal "OK" on success and an error message
            // otherwise. Any other text, even an empty string, counts as a failure.
            recordResult = RecordLocationChanges();
            if(!(recordResult.Equals("OK")))
            {
                // Plain assignment is enough here because the Location check runs first, while
                // errorString is still empty.
                errorString = recordResult;
                displayTab = tabLocation;
            }
            // The Font check runs even if Location failed, so the user sees all errors at once
            // rather than one per attempt.
            recordResult = RecordFontChanges();
            if(! recordResult.Equals("OK"))
            {
                // Messages are joined with no separator. Any line breaks between them must come
                // from the returned strings themselves.
                errorString += recordResult;
                // Example: if Location passes and both Font and Output fail, displayTab becomes
                // tabFont here. The Output failure then adds its text but leaves the tab
                // unchanged.
                if(displayTab == null)
                {
                    displayTab = tabFont;
                }
            }

            // Axis is the last checked tab before the two unchecked ones. Those still run, and
            // their values are stored, even when earlier tabs failed.
            recordResult = RecordAxisChanges();
            if(!recordResult.Equals("OK"))
            {
                errorString += recordResult;
                if(displayTab == null)
                {
                    displayTab = tabAxis;
                }
            }
            //appearance tab has no rules
            RecordAppearanceChanges();
            //Same with miscellaneous (Other) tab
            RecordMiscChanges();
            // Output is checked last, so it becomes displayTab only when every other checked tab
            // passed.
            recordResult = RecordOutputChanges();
            if(!recordResult.Equals("OK"))
            {
                errorString += recordResult;
                if(displayTab == null)
                {
                    displayTab = tabOutput;
                }
            }
	
            // The program is written and started only when every checked tab returned "OK".
            if(errorString.Equals(""))
            {
                // An empty writeOutPath falls back to a fixed file name in the settings directory.
                // A path that already holds a value is kept as it is.
                if(writeSAS.writeOutPath.Equals(""))
                {
                    // Any exception while building the default path ends the run before anything
                    // is written. The message tells the user to save under a chosen name and run
                    // again.
                    try
                    {
                        writeSAS.writeOutPath = sSettingsDirectory + "\\x13gbatch.sas";
                    }
                    catch
                    {
                        MessageBox.Show( "Unable to run the program from the default location." + "\n" + "\n" + "To run, first save the program by choosing " + "\"" + "Save Program As" + "\"" + " from the File menu, and then run it.");
                        return;
                    }
                }
		
                // Called only after all checks pass and writeOutPath is set. It sits outside the
                // try below, so an exception thrown here is not turned into the "SAS could not be
                // started" message.
                WriteOutProgram();
                try
                {
                    // The && short-circuits: FindRunSasVerb is called only while runSasVerb is
                    // empty. A false result ends the run silently at this point, so any message to
                    // the user has to come from FindRunSasVerb. Once runSasVerb holds a value,
                    // later runs skip the lookup.
                    if(runSasVerb.Equals("") && !FindRunSasVerb())
                    {
                        return;
                    }
                    // The file at writeOutPath is the target, not an executable. The verb set next
                    // names the action to perform on that file.
                    ProcessStartInfo sasProcessInfo = new ProcessStartInfo(writeSAS.writeOutPath);
                    // The same verb is reused for every run in which runSasVerb is already filled
                    // in.
                    sasProcessInfo.Verb = runSasVerb;
                    Process sasProcess = new Process();
                    sasProcess.StartInfo = sasProcessInfo;
                    // Exceptions from starting the process, from FindRunSasVerb or from building
                    // the start info all fall into the catch below.
                    sasProcess.Start();
                    // Close releases this Process object's resources without waiting for SAS or
                    // stopping it, so RunProgram returns while SAS may still be running.
                    sasProcess.Close();
                }
                catch
                {
                    // The user is left with the manual route of opening the saved program in SAS
                    // and submitting it there.
                    MessageBox.Show("SAS could not be started. To create the graphs, save the program,open it in SAS, and submit.", "Error", MessageBoxButtons.OK);
                }
            }
            else
            {
                // displayTab is never null here. A non-empty errorString can only come from a
                // failed check, and every failed check fills displayTab if it is still empty. The
                // form then switches to that tab after the dialog closes.
                MessageBox.Show("The following errors were found. " + "\n" + "They must be corrected before the program can be run." + "\n" + "\n" + errorString, "Errors Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                //show the tab that has errors
                TabControl1.SelectedTab = displayTab;
            }
        }
        #endregion
	}
}
