/*
 * Runs a Windows Forms options window that prepares and runs SAS graph programs. On load it finds
 * a settings folder from the app config, reads x13gbConfig.xml into xgbSettings, and fills the
 * colour, line type, width and trend combo boxes. It then either loads the saved SAS program into
 * the tabs or applies built-in initial selections. Activation enables the Run controls only when
 * the selected project's .mls and .gls files both exist, and closing writes xgbSettings back to
 * the same folder. sSettingsDirectory, defaultSasProgram and the FTD fields are shared: they are
 * set during load, changed by menu handlers, and saved on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace X12GraphBatch
{
    public partial class frmTabbedOptions : Form
    {
        #region private class variables
        private List<frmCreateGls> glsForms = new List<frmCreateGls>();
        private List<frmCreateMls> mlsForms = new List<frmCreateMls>();
        /// <summary>
        /// Verb used to submit a program to SAS; empty means none is known, and FindRunSasVerb
        /// fills it from the shell verbs.
        /// </summary>
        private string runSasVerb = "";
        private string defaultSasProgram = "";
        private string currentSasProgram = "";
        /// <summary>
        /// FindRunSasVerb reads its writeOutPath to look up the shell verbs for the written program
        /// file.
        /// </summary>
        private SASForm writeSAS = new SASForm();
        /// <summary>
        /// Colour codes kept in the same order as the display names added to the colour combo
        /// boxes, so a combo index selects the matching code.
        /// </summary>
        private List<string> colorcodes = new List<string>();
        /// <summary>
        /// Maps each line-width name shown in the width combos to its number.
        /// </summary>
        private Dictionary<string, int> lineWidths = new Dictionary<string, int>();
        /// <summary>
        /// Line type codes in the same order as the line type names added to the line type combos.
        /// </summary>
        private List<int> lineTypeCodes = new List<int>();
        private bool runFontEvent = true;
        private bool runSpectrumEvent = true;
        /// <summary>
        /// FTD folder, with a trailing backslash, and dataset name; both are set only when the
        /// dataset file was found, and stay empty otherwise.
        /// </summary>
        private string ftddirectory = "";
        private string ftdpubdataset = "";
        /// <summary>
        /// Folder that holds x13gbConfig.xml, used both when it is read in Load and when it is
        /// written in FormClosing.
        /// </summary>
        private string sSettingsDirectory = "";
        #endregion

        /// <summary>
        /// Builds the designer controls; the Load handler then fills their lists and values.
        /// </summary>
        public frmTabbedOptions()
        {
            InitializeComponent();
        }

        private void frmTabbedOptions_Load(object sender, EventArgs e)
        {
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                // The config path is the executable path plus ".config", e.g. "Tool.exe" gives
                // "Tool.exe.config".
                FileInfo config = new FileInfo(assembly.Location.Trim() + ".config");
                if (!config.Exists)
                {
                    // Without a config file, no settings are read and the method skips straight to
                    // filling the combo boxes.
                    MessageBox.Show("The config file " + config.FullName + " does not exist.");
                }
                else
                {
                    try
                    {
                        // The AppSettings indexer returns null for a missing key, so Equals then
                        // throws and the catch below falls back to the executable's folder with
                        // default settings.
                        string sDir = System.Configuration.ConfigurationSettings.AppSettings["SettingsDirectory"];
                        // An empty value or a folder that does not exist both fall back to the
                        // folder of the executable.
                        if (sDir.Equals(""))
                        {
                            sSettingsDirectory = Path.GetDirectoryName(assembly.Location);
                        }
                        else if (!new DirectoryInfo(sDir).Exists)
                        {
                            sSettingsDirectory = Path.GetDirectoryName(assembly.Location);
                        }
                        else
                        {
                            sSettingsDirectory = sDir;
                        }

                        // A settings file that is present is deserialized; otherwise xgbSettings
                        // gets fresh defaults.
                        if (new FileInfo(sSettingsDirectory + "\\x13gbConfig.xml").Exists)
                        {
                                XmlSerializer serializer = new XmlSerializer(typeof(X13GBSettings));
                                TextReader textReader = new StreamReader(sSettingsDirectory + "\\x13gbConfig.xml");
                                XmlReaderSettings readerSettings = new XmlReaderSettings();
                                // With DTDs prohibited and no resolver, the reader rejects
                                // documents that contain a DTD and fetches no external resources.
                                readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                                readerSettings.XmlResolver = null;
                                XmlReader xmlReader = XmlReader.Create(textReader, readerSettings);
                                // A malformed file throws here; the file is still closed, so that
                                // closing the form can write it anew.
                                try
                                {
                                    xgbSettings = (X13GBSettings)serializer.Deserialize(xmlReader);
                                }
                                finally
                                {
                                    xmlReader.Close();
                                    textReader.Close();
                                }

                            string directory = xgbSettings.FtdDirectory;
                            if (!directory.Equals(""))
                            {
                                // The trailing backslash lets the dataset name be appended
                                // directly, e.g. "D:\data" and "pub" give "D:\data\pub.sas7bdat".
                                if (!directory.EndsWith("\\"))
                                {
                                    directory += "\\";
                                }
                                string pubdataset = xgbSettings.FtdDatasetName;
                                if (!pubdataset.Equals(""))
                                {
                                    try
                                    {
                                        // Both FTD fields are set together only when the .sas7bdat
                                        // file exists, so they are either both usable or both
                                        // empty.
                                        if (new FileInfo(directory + pubdataset + ".sas7bdat").Exists)
                                        {
                                            ftdpubdataset = pubdataset;
                                            ftddirectory = directory;
                                        }
                                        else
                                        {
                                            ftdpubdataset = "";
                                            ftddirectory = "";
                                            MessageBox.Show("The FTD dataset " + directory + pubdataset + ".sas7bdat could not be found. No FTD graphs will be created.");
                                        }
                                    }
                                    catch
                                    {
                                        // FileInfo throws on a malformed path; the fields then
                                        // keep their earlier values, which are empty on first
                                        // load.
                                        MessageBox.Show("The FTD dataset " + directory + pubdataset + ".sas7bdat could not be found. No FTD graphs will be created.");
                                    }
                                }
                            }

                            if (!xgbSettings.ProgramSubmissionVerb.Equals(""))
                            {
                                runSasVerb = xgbSettings.ProgramSubmissionVerb;
                            }
                            else
                            {
                                runSasVerb = "";
                            }

                            // The variable is reused here for the saved SAS program's full file
                            // path, not a folder.
                            directory = xgbSettings.SASProgram;
                            if (!directory.Equals(""))
                            {
                                try
                                {
                                    if (new FileInfo(directory).Exists)
                                    {
                                        // defaultSasProgram is set only for an existing file, so
                                        // an empty value means there is no saved program to load.
                                        defaultSasProgram = directory;
                                    }
                                }
                                catch { }
                            }
                        }
                        else
                        {
                            xgbSettings = new X13GBSettings();
                        }
                    }
                    catch
                    {
                        // Any failure while reading settings leaves the executable's folder as the
                        // settings folder and fresh defaults, so closing writes a new file there.
                        sSettingsDirectory = Path.GetDirectoryName(assembly.Location);
                        xgbSettings = new X13GBSettings();
                    }
                }
                // Run controls start disabled; the Activated handler enables them once the project
                // files exist.
                btnRunSAS.Enabled = false;
                runProgramInSASToolStripMenuItem.Enabled = false;

                //Populate comboboxes
                lineWidths.Add("Narrow", 1);
                // The width combos show these keys, and the chosen key looks up its number in this
                // dictionary.
                lineWidths.Add("Normal", 2);
                lineWidths.Add("Wide", 3);

                // To add a line type, append its name here and its code to lineTypeCodes at the
                // same position.
                List<string> linetypes = new List<string>();
                linetypes.Add("Solid");
                this.lineTypeCodes.Add(1);
                linetypes.Add("Dash and 2 Dots");
                this.lineTypeCodes.Add(14);
                linetypes.Add("Short Dashes");
                this.lineTypeCodes.Add(20);
                linetypes.Add("Medium Dashes");
                this.lineTypeCodes.Add(21);
                linetypes.Add("Short and Long Dashes");
                this.lineTypeCodes.Add(26);
                linetypes.Add("Dotted");
                this.lineTypeCodes.Add(35);
                linetypes.Add("Dash and Dot");
                this.lineTypeCodes.Add(41);

                // Names and codes are appended in pairs, so "Dark Blue" at index 5 pairs with
                // "bib" at index 5; a new colour must be added to both lists at the same position.
                List<string> colors = new List<string>();
                colors.Add("Black");

                this.colorcodes.Add("black");
                colors.Add("Blue");

                this.colorcodes.Add("blue");
                colors.Add("Brown");

                this.colorcodes.Add("brown");
                colors.Add("Cream");

                this.colorcodes.Add("cream");
                colors.Add("Cyan");

                this.colorcodes.Add("cyan");
                colors.Add("Dark Blue");

                this.colorcodes.Add("bib");
                colors.Add("Dark Brown");

                this.colorcodes.Add("morbr");
                colors.Add("Dark Gray");

                this.colorcodes.Add("charcoal");
                colors.Add("Dark Green");

                this.colorcodes.Add("stg");
                colors.Add("Dark Pink");

                this.colorcodes.Add("stpk");
                colors.Add("Dark Purple");

                this.colorcodes.Add("stp");
                colors.Add("Dark Red");

                this.colorcodes.Add("str");
                colors.Add("Gold");

                this.colorcodes.Add("gold");
                colors.Add("Gray");

                this.colorcodes.Add("gray");
                colors.Add("Green");

                this.colorcodes.Add("green");
                colors.Add("Light Blue");

                this.colorcodes.Add("vlib");
                colors.Add("Light Gray");

                this.colorcodes.Add("ligr");
                colors.Add("Light Green");

                this.colorcodes.Add("liyg");
                colors.Add("Light Purple");

                this.colorcodes.Add("vpap");
                colors.Add("Lime");

                this.colorcodes.Add("lime");
                colors.Add("Magenta");

                this.colorcodes.Add("magenta");
                colors.Add("Olive");

                this.colorcodes.Add("olive");
                colors.Add("Orange");

                this.colorcodes.Add("orange");
                colors.Add("Pink");

                this.colorcodes.Add("pink");
                colors.Add("Purple");

                this.colorcodes.Add("purple");
                colors.Add("Red");
                this.colorcodes.Add("red");
                colors.Add("Salmon");
                this.colorcodes.Add("salmon");
                colors.Add("Steel");
                this.colorcodes.Add("steel");
                colors.Add("Tan");
                this.colorcodes.Add("tan");
                colors.Add("Violet");
                this.colorcodes.Add("violet");
                colors.Add("White");
                this.colorcodes.Add("white");
                colors.Add("Yellow");
                this.colorcodes.Add("yellow");
                // All eight colour combos get the same list in the same order, so any of their
                // indexes can be used directly into colorcodes.
                foreach (string color in colors)
                {
                    this.cbxColor0.Items.Add(color);
                    this.cbxColor1.Items.Add(color);
                    this.cbxColor2.Items.Add(color);
                    this.cbxColor3.Items.Add(color);
                    this.cbxColor4.Items.Add(color);
                    this.cbxColor5.Items.Add(color);
                    this.cbxColor6.Items.Add(color);
                    this.cbxColorg.Items.Add(color);
                }
                //Note that the linecodes and line type names are each paired by their indices
                foreach (string linetype in linetypes)
                {
                    this.cbxLType1.Items.Add(linetype);
                    this.cbxLType2.Items.Add(linetype);
                    this.cbxLType3.Items.Add(linetype);
                    this.cbxLType4.Items.Add(linetype);
                    this.cbxLType5.Items.Add(linetype);
                    this.cbxLType6.Items.Add(linetype);
                    this.cbxLTypeg.Items.Add(linetype);
                }
                foreach (string width in lineWidths.Keys)
                {
                    this.cbxLW1.Items.Add(width);
                    this.cbxLW2.Items.Add(width);
                    this.cbxLW3.Items.Add(width);
                    this.cbxLW4.Items.Add(width);
                    this.cbxLW5.Items.Add(width);
                    this.cbxLW6.Items.Add(width);
                    this.cbxLWN.Items.Add(width);
                }
                // Adds the 13 values 0 through 12.
                for (int y = 0; y <= 12; y++)
                {
                    this.cbxNumTrendX.Items.Add(y);
                }

                openFileDialog1.FileName = "";
                openFileDialog1.Filter = "SAS program files (*.sas)|*.sas";

                //check for a saved program
                if (!this.defaultSasProgram.Equals(""))
                {
                    // ReadInProgram reports whether the program could be read; only then does it
                    // become the current program and fill the tabs.
                    if (ReadInProgram(this.defaultSasProgram))
                    {
                        currentSasProgram = defaultSasProgram;
                        LoadTabs();
                        this.restoreToSavedDefaultsToolStripMenuItem.Visible = true;
                        // Strips the folder and ".sas" for the menu text, e.g.
                        // "C:\progs\myrun.sas" gives "myrun".
                        string name = currentSasProgram.Substring(currentSasProgram.LastIndexOf("\\") + 1).Replace(".sas", "");
                        this.restoreToSavedDefaultsToolStripMenuItem.Text = "Restore User S&ettings " + name;
                    }
                    else
                    {
                        // Clearing the path makes the next block apply initial values, and closing
                        // then saves an empty program path.
                        this.defaultSasProgram = "";
                    }
                }
                // The initial selections are applied only when no saved program filled the tabs.
                if (this.defaultSasProgram.Equals(""))
                {
                    //initial values
                    this.cbxPeriodEnd.SelectedIndex = 0;
                    this.cbxPeriodStart.SelectedIndex = 0;
                    this.cbxFont1.SelectedIndex = 5;
                    this.cbxFont2.SelectedIndex = 5;
                    this.cbxGridlineMo.SelectedIndex = 0;

                    // These strings must match the colour names added above exactly to select an
                    // item.
                    this.cbxColor0.SelectedItem = "Black";
                    this.cbxColor1.SelectedItem = "Blue";
                    this.cbxColor2.SelectedItem = "Green";
                    this.cbxColor3.SelectedItem = "Orange";
                    this.cbxColor4.SelectedItem = "Brown";
                    this.cbxColor5.SelectedItem = "Pink";
                    this.cbxColor6.SelectedItem = "Red";
                    this.cbxColorg.SelectedItem = "Black";

                    this.cbxLType1.SelectedIndex = 0;
                    this.cbxLType2.SelectedIndex = 3;
                    this.cbxLType3.SelectedIndex = 6;
                    this.cbxLType4.SelectedIndex = 1;
                    this.cbxLType5.SelectedIndex = 4;
                    this.cbxLType6.SelectedIndex = 2;
                    // With the line type list above, index 5 selects "Dotted", whose paired code
                    // is 35.
                    this.cbxLTypeg.SelectedIndex = 5;

                    // Every width combo starts on index 1, the second key added.
                    this.cbxLW1.SelectedIndex = 1;
                    this.cbxLW2.SelectedIndex = 1;
                    this.cbxLW3.SelectedIndex = 1;
                    this.cbxLW4.SelectedIndex = 1;
                    this.cbxLW5.SelectedIndex = 1;
                    this.cbxLW6.SelectedIndex = 1;
                    this.cbxLWN.SelectedIndex = 1;

                    this.cbxNumTrendX.SelectedIndex = 0;
                    this.cbxDashEvery.SelectedIndex = 0;
                    this.cbxYYColor.SelectedIndex = 0;
                    this.rdbScreen.Checked = true;
                    this.cbxIFFileType.SelectedIndex = 0;
                }

                saveFileDialog1.Filter = "SAS program files (*.sas)|*.sas";
                saveFileDialog1.FileName = "x13gbatch.sas";
                saveFileDialog1.DefaultExt = "*.sas";
                saveFileDialog1.AddExtension = true;
            }
            catch (Exception ex)
            {
                // Any exception during load is shown once, and the steps after the failing line
                // are skipped.
                MessageBox.Show("\n" + ex.Message);
            }
        }

        private void frmTabbedOptions_Activated(object sender, EventArgs e)
        {
            try
            {
                // Builds the project path from the folder and selected name, e.g. "C:\proj" and
                // "run1" give "C:\proj\run1", then checks for run1.mls and run1.gls.
                string path = txtDirectory.Text.Trim();
                if (!path.EndsWith("\\"))
                {
                    path += "\\";
                }
                path += lstProjectName.SelectedItem.ToString();

                // Running is enabled only when both the .mls and the .gls files exist.
                if (new FileInfo(path + ".mls").Exists)
                {
                    if (new FileInfo(path + ".gls").Exists)
                    {
                        btnRunSAS.Enabled = true;
                    }
                    else
                    {
                        btnRunSAS.Enabled = false;
                    }
                }
                else
                {
                    btnRunSAS.Enabled = false;
                }
                // The menu item always mirrors the button.
                runProgramInSASToolStripMenuItem.Enabled = btnRunSAS.Enabled;
            }
            catch
            {
                // With no project selected, SelectedItem is null and ToString throws, so both
                // controls are disabled here.
                btnRunSAS.Enabled = false;
                runProgramInSASToolStripMenuItem.Enabled = btnRunSAS.Enabled;
            }
        }

        /// <summary>
        /// Keeps the font size between 10 and 200, e.g. "5" becomes "10", and replaces text that is
        /// not a number with "100"; e.Cancel is never set, so focus always moves on.
        /// </summary>
        private void txtFontSize_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                int fontSize = int.Parse(txtFontSize.Text.Trim());
                if (fontSize < 10)
                {
                    txtFontSize.Text = "10";
                }
                else if (fontSize > 200)
                {
                    txtFontSize.Text = "200";
                }
            }
            catch
            {
                txtFontSize.Text = "100";
            }
        }

        /// <summary>
        /// Same rule as the font size: clamps to 10 through 200, and replaces text that is not a
        /// number with "100".
        /// </summary>
        private void txtSpectrumSize_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                int specSize = int.Parse(txtSpectrumSize.Text.Trim());
                if (specSize < 10)
                {
                    txtSpectrumSize.Text = "10";
                }
                else if (specSize > 200)
                {
                    txtSpectrumSize.Text = "200";
                }
            }
            catch
            {
                txtSpectrumSize.Text = "100";
            }
        }

        private bool FindRunSasVerb()
        {
            ProcessStartInfo psinfo = new ProcessStartInfo();
            psinfo.FileName = this.writeSAS.writeOutPath;
            // Verbs lists the shell verbs registered for the file's extension; none means no
            // program is associated with it.
            string[] verbs = psinfo.Verbs;
            if (verbs.Length == 0)
            {
                MessageBox.Show("SAS could not be found. To create the graphs, save the program, open it in SAS, and submit.", "Error", MessageBoxButtons.OK);
                return false;
            }
            // The last verb starting with "submit", ignoring case, wins.
            foreach (string verb in verbs)
            {
                if (verb.ToLower().StartsWith("submit"))
                {
                    this.runSasVerb = verb;
                }
            }

            // runSasVerb is not cleared beforehand, so a verb from settings or an earlier call
            // still gives true when no verb matches.
            if (!runSasVerb.Equals(""))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A year that is a number forces a period to be chosen: index 0 or none becomes 1. Text
        /// that is not a number resets the period to index 0.
        /// </summary>
        private void txtYearStart_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int.Parse(txtYearStart.Text.Trim());
                if (cbxPeriodStart.SelectedIndex <= 0)
                {
                    cbxPeriodStart.SelectedIndex = 1;
                }
            }
            catch
            {
                cbxPeriodStart.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Same rule as the start year, but a number moves an unset period to index 12.
        /// </summary>
        private void txtYearEnd_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int.Parse(txtYearEnd.Text.Trim());
                if (cbxPeriodEnd.SelectedIndex <= 0)
                {
                    cbxPeriodEnd.SelectedIndex = 12;
                }
            }
            catch
            {
                cbxPeriodEnd.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The colour combo, its label and the dash combo are enabled or disabled together with the
        /// check box.
        /// </summary>
        private void chkYYColor_CheckedChanged(object sender, EventArgs e)
        {
            cbxYYColor.Enabled = chkYYColor.Checked;
            label19.Enabled = chkYYColor.Checked;
            cbxDashEvery.Enabled = chkYYColor.Checked;
        }

        private void dedicatedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current FTD values; on OK they replace the fields and are
            // copied into the settings, so closing saves them.
            frmDedicatedGraphs formFTD = new frmDedicatedGraphs(ftddirectory, ftdpubdataset);
            if (formFTD.ShowDialog() == DialogResult.OK)
            {
                ftddirectory = formFTD.DatasetDirectory;
                ftdpubdataset = formFTD.DatasetName;
                // If the settings assignment throws, the fields are still updated, so graphs use
                // the new values even though they are not saved.
                try
                {
                    xgbSettings.FtdDatasetName = ftdpubdataset;
                    xgbSettings.FtdDirectory = ftddirectory;
                }
                catch { }
            }
        }

        private void restoreToSavedDefaultsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item is shown in Load only after currentSasProgram is set, so the name
            // shown here is the program last loaded at startup.
            if (MessageBox.Show("All settings will change to the settings saved as "
                + currentSasProgram.Substring(currentSasProgram.LastIndexOf("\\") + 1).Replace(".sas", "")
                + ". Current settings will be lost if they have not been saved.", "Confirm", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // The tabs are refilled only if the program could be read again.
                if (ReadInProgram(currentSasProgram))
                {
                    LoadTabs();
                }
            }
        }

        private void frmTabbedOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The saved program path goes into the settings before they are written, so the
                // next load reopens it if the file still exists.
                xgbSettings.SASProgram = defaultSasProgram;
                XmlSerializer serializer = new XmlSerializer(typeof(X13GBSettings));
                // StreamWriter replaces any existing x13gbConfig.xml in the settings folder.
                TextWriter textWriter = new StreamWriter(sSettingsDirectory + "\\x13gbConfig.xml");
                // A failed write still closes the file.
                try
                {
                    serializer.Serialize(textWriter, xgbSettings);
                }
                finally
                {
                    textWriter.Close();
                }
            }
            catch { }
        }

        /// <summary>
        /// When disposing, releases the designer's components container before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
