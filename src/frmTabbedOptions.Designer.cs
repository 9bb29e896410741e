namespace X12GraphBatch
{
    partial class frmTabbedOptions
    {

        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTabbedOptions));
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.tabLocation = new System.Windows.Forms.TabPage();
            this.btnGLS = new System.Windows.Forms.Button();
            this.btnMLS = new System.Windows.Forms.Button();
            this.grpNewOrEditProject = new System.Windows.Forms.GroupBox();
            this.lstProjectName = new System.Windows.Forms.ListBox();
            this.btnAddProject = new System.Windows.Forms.Button();
            this.btnRemoveProject = new System.Windows.Forms.Button();
            this.grpGraphicsFiles = new System.Windows.Forms.GroupBox();
            this.btnGraphicsFiles = new System.Windows.Forms.Button();
            this.txtDirectory = new System.Windows.Forms.TextBox();
            this.tabFont = new System.Windows.Forms.TabPage();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.cbxGridlineMo = new System.Windows.Forms.ComboBox();
            this.grpSpectrumLabelSize = new System.Windows.Forms.GroupBox();
            this.txtSpectrumSize = new System.Windows.Forms.TextBox();
            this.grpFontSize = new System.Windows.Forms.GroupBox();
            this.txtFontSize = new System.Windows.Forms.TextBox();
            this.grpFootNoteYN = new System.Windows.Forms.GroupBox();
            this.rdbFNAll = new System.Windows.Forms.RadioButton();
            this.rdbFNYes = new System.Windows.Forms.RadioButton();
            this.rdbFNNo = new System.Windows.Forms.RadioButton();
            this.grpFont = new System.Windows.Forms.GroupBox();
            this.picFontCumberland = new System.Windows.Forms.PictureBox();
            this.picFontThorndale = new System.Windows.Forms.PictureBox();
            this.picFontAlbany = new System.Windows.Forms.PictureBox();
            this.picFontSwiss = new System.Windows.Forms.PictureBox();
            this.Label29 = new System.Windows.Forms.Label();
            this.Label30 = new System.Windows.Forms.Label();
            this.cbxFont1 = new System.Windows.Forms.ComboBox();
            this.cbxFont2 = new System.Windows.Forms.ComboBox();
            this.picFontZapf = new System.Windows.Forms.PictureBox();
            this.picFontCentb = new System.Windows.Forms.PictureBox();
            this.picFontDuplex = new System.Windows.Forms.PictureBox();
            this.picFontSimplex = new System.Windows.Forms.PictureBox();
            this.grpSubTitles = new System.Windows.Forms.GroupBox();
            this.Label31 = new System.Windows.Forms.Label();
            this.Label32 = new System.Windows.Forms.Label();
            this.txtSubtitle = new System.Windows.Forms.TextBox();
            this.txtSubtitle2 = new System.Windows.Forms.TextBox();
            this.tabAppearance = new System.Windows.Forms.TabPage();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.btnLineTypeKey = new System.Windows.Forms.Button();
            this.btnColorKey = new System.Windows.Forms.Button();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.cbxLWN = new System.Windows.Forms.ComboBox();
            this.cbxColor0 = new System.Windows.Forms.ComboBox();
            this.cbxLTypeg = new System.Windows.Forms.ComboBox();
            this.cbxColorg = new System.Windows.Forms.ComboBox();
            this.cbxLW6 = new System.Windows.Forms.ComboBox();
            this.cbxLType6 = new System.Windows.Forms.ComboBox();
            this.cbxColor6 = new System.Windows.Forms.ComboBox();
            this.cbxLW5 = new System.Windows.Forms.ComboBox();
            this.cbxLType5 = new System.Windows.Forms.ComboBox();
            this.cbxColor5 = new System.Windows.Forms.ComboBox();
            this.cbxLW4 = new System.Windows.Forms.ComboBox();
            this.cbxLType4 = new System.Windows.Forms.ComboBox();
            this.cbxColor4 = new System.Windows.Forms.ComboBox();
            this.cbxLW3 = new System.Windows.Forms.ComboBox();
            this.cbxLType3 = new System.Windows.Forms.ComboBox();
            this.cbxColor3 = new System.Windows.Forms.ComboBox();
            this.cbxLW2 = new System.Windows.Forms.ComboBox();
            this.cbxLType2 = new System.Windows.Forms.ComboBox();
            this.cbxColor2 = new System.Windows.Forms.ComboBox();
            this.cbxLW1 = new System.Windows.Forms.ComboBox();
            this.cbxLType1 = new System.Windows.Forms.ComboBox();
            this.cbxColor1 = new System.Windows.Forms.ComboBox();
            this.tabAxis = new System.Windows.Forms.TabPage();
            this.grpYAxisOptions = new System.Windows.Forms.GroupBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txtYaxMin = new System.Windows.Forms.TextBox();
            this.txtYaxBy = new System.Windows.Forms.TextBox();
            this.txtYaxMax = new System.Windows.Forms.TextBox();
            this.txtYDivisor = new System.Windows.Forms.TextBox();
            this.grpAngleLabel = new System.Windows.Forms.GroupBox();
            this.rdbVertical = new System.Windows.Forms.RadioButton();
            this.rdbHorizontal = new System.Windows.Forms.RadioButton();
            this.grpSubspan = new System.Windows.Forms.GroupBox();
            this.txtYearEnd = new System.Windows.Forms.TextBox();
            this.cbxPeriodEnd = new System.Windows.Forms.ComboBox();
            this.txtYearStart = new System.Windows.Forms.TextBox();
            this.cbxPeriodStart = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.tabOther = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbxDashEvery = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbxYYColor = new System.Windows.Forms.ComboBox();
            this.chkYYColor = new System.Windows.Forms.CheckBox();
            this.grpOutline = new System.Windows.Forms.GroupBox();
            this.rdbOutlineNo = new System.Windows.Forms.RadioButton();
            this.rdbOutlineYes = new System.Windows.Forms.RadioButton();
            this.grpTimeShift = new System.Windows.Forms.GroupBox();
            this.rdbTS06 = new System.Windows.Forms.RadioButton();
            this.rdbTS01 = new System.Windows.Forms.RadioButton();
            this.GroupBox4 = new System.Windows.Forms.GroupBox();
            this.rdbV3S = new System.Windows.Forms.RadioButton();
            this.rdbDefault = new System.Windows.Forms.RadioButton();
            this.GroupBox5 = new System.Windows.Forms.GroupBox();
            this.cbxNumTrendX = new System.Windows.Forms.ComboBox();
            this.tabOutput = new System.Windows.Forms.TabPage();
            this.OutputOptionsLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.grpFileType = new System.Windows.Forms.GroupBox();
            this.rdbPrinter = new System.Windows.Forms.RadioButton();
            this.rdbScreen = new System.Windows.Forms.RadioButton();
            this.rdbIndivFiles = new System.Windows.Forms.RadioButton();
            this.rdbOneFile = new System.Windows.Forms.RadioButton();
            this.grpIndivFiles = new System.Windows.Forms.GroupBox();
            this.chkIFIntermediate = new System.Windows.Forms.CheckBox();
            this.grpIFFileType = new System.Windows.Forms.GroupBox();
            this.cbxIFFileType = new System.Windows.Forms.ComboBox();
            this.grpIFFileName = new System.Windows.Forms.GroupBox();
            this.txtIFFileName = new System.Windows.Forms.TextBox();
            this.rdbIFSeriesName = new System.Windows.Forms.RadioButton();
            this.rdbIFUserName = new System.Windows.Forms.RadioButton();
            this.grpIFDirectory = new System.Windows.Forms.GroupBox();
            this.btnIFDirectoryBrowse = new System.Windows.Forms.Button();
            this.txtIFDirectory = new System.Windows.Forms.TextBox();
            this.grpIFPerPage = new System.Windows.Forms.GroupBox();
            this.rdbIFPPThree = new System.Windows.Forms.RadioButton();
            this.rdbIFPPTwo = new System.Windows.Forms.RadioButton();
            this.rdbIFPPOne = new System.Windows.Forms.RadioButton();
            this.grpOneFile = new System.Windows.Forms.GroupBox();
            this.grpOneFileDirectory = new System.Windows.Forms.GroupBox();
            this.btnOFDirectoryBrowse = new System.Windows.Forms.Button();
            this.txtOFDirectory = new System.Windows.Forms.TextBox();
            this.grpOneFileFileType = new System.Windows.Forms.GroupBox();
            this.rdbOFHtml = new System.Windows.Forms.RadioButton();
            this.rdbOFPostscript = new System.Windows.Forms.RadioButton();
            this.grpOneFileSeriesFile = new System.Windows.Forms.GroupBox();
            this.txtOFFileName = new System.Windows.Forms.TextBox();
            this.lblOFFileName = new System.Windows.Forms.Label();
            this.chkOFSeparate = new System.Windows.Forms.CheckBox();
            this.grpOneFilePerPage = new System.Windows.Forms.GroupBox();
            this.rdbOFPPThree = new System.Windows.Forms.RadioButton();
            this.rdbOFPPTwo = new System.Windows.Forms.RadioButton();
            this.rdbOFPPOne = new System.Windows.Forms.RadioButton();
            this.grpScreen = new System.Windows.Forms.GroupBox();
            this.grpPrinterDeviceName = new System.Windows.Forms.GroupBox();
            this.lblPDevice = new System.Windows.Forms.Label();
            this.chkPDefault = new System.Windows.Forms.CheckBox();
            this.txtPDeviceName = new System.Windows.Forms.TextBox();
            this.grpSPerPage = new System.Windows.Forms.GroupBox();
            this.rdbSPPThree = new System.Windows.Forms.RadioButton();
            this.rdbSPPTwo = new System.Windows.Forms.RadioButton();
            this.rdbSPPOne = new System.Windows.Forms.RadioButton();
            this.btnRunSAS = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreToSavedDefaultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.runProgramInSASToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runningSASToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewSASLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.dedicatedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.chkOFIntermediate = new System.Windows.Forms.CheckBox();
            this.TabControl1.SuspendLayout();
            this.tabLocation.SuspendLayout();
            this.grpNewOrEditProject.SuspendLayout();
            this.grpGraphicsFiles.SuspendLayout();
            this.tabFont.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.grpSpectrumLabelSize.SuspendLayout();
            this.grpFontSize.SuspendLayout();
            this.grpFootNoteYN.SuspendLayout();
            this.grpFont.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFontCumberland)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFontThorndale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFontAlbany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFontSwiss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFontZapf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFontCentb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFontDuplex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFontSimplex)).BeginInit();
            this.grpSubTitles.SuspendLayout();
            this.tabAppearance.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.tabAxis.SuspendLayout();
            this.grpYAxisOptions.SuspendLayout();
            this.grpAngleLabel.SuspendLayout();
            this.grpSubspan.SuspendLayout();
            this.tabOther.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.grpOutline.SuspendLayout();
            this.grpTimeShift.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            this.tabOutput.SuspendLayout();
            this.OutputOptionsLayoutPanel.SuspendLayout();
            this.grpFileType.SuspendLayout();
            this.grpIndivFiles.SuspendLayout();
            this.grpIFFileType.SuspendLayout();
            this.grpIFFileName.SuspendLayout();
            this.grpIFDirectory.SuspendLayout();
            this.grpIFPerPage.SuspendLayout();
            this.grpOneFile.SuspendLayout();
            this.grpOneFileDirectory.SuspendLayout();
            this.grpOneFileFileType.SuspendLayout();
            this.grpOneFileSeriesFile.SuspendLayout();
            this.grpOneFilePerPage.SuspendLayout();
            this.grpScreen.SuspendLayout();
            this.grpPrinterDeviceName.SuspendLayout();
            this.grpSPerPage.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl1
            // 
            this.TabControl1.AccessibleName = "Graphing Options Tab Page";
            this.TabControl1.Controls.Add(this.tabLocation);
            this.TabControl1.Controls.Add(this.tabFont);
            this.TabControl1.Controls.Add(this.tabAppearance);
            this.TabControl1.Controls.Add(this.tabAxis);
            this.TabControl1.Controls.Add(this.tabOther);
            this.TabControl1.Controls.Add(this.tabOutput);
            this.TabControl1.Location = new System.Drawing.Point(3, 27);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(672, 384);
            this.TabControl1.TabIndex = 0;

            // 
            // tabLocation
            // 
            this.tabLocation.AccessibleName = "Identify the Project Tab";
            this.tabLocation.AccessibleRole = System.Windows.Forms.AccessibleRole.PageTab;
            this.tabLocation.Controls.Add(this.btnGLS);
            this.tabLocation.Controls.Add(this.btnMLS);
            this.tabLocation.Controls.Add(this.grpNewOrEditProject);
            this.tabLocation.Controls.Add(this.grpGraphicsFiles);
            this.tabLocation.Location = new System.Drawing.Point(4, 22);
            this.tabLocation.Name = "tabLocation";
            this.tabLocation.Size = new System.Drawing.Size(664, 358);
            this.tabLocation.TabIndex = 0;
            this.tabLocation.Text = "Choose Series & Graphs";
            // 
            // btnGLS
            // 
            this.btnGLS.AccessibleDescription = "Button to open a window to choose the graphs to create";
            this.btnGLS.AccessibleName = "Choose graphs to create";
            this.btnGLS.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGLS.Enabled = false;
            this.btnGLS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGLS.Location = new System.Drawing.Point(336, 264);
            this.btnGLS.Name = "btnGLS";
            this.btnGLS.Size = new System.Drawing.Size(144, 23);
            this.btnGLS.TabIndex = 3;
            this.btnGLS.Text = "Choose &graphs to create";
            this.btnGLS.Click += new System.EventHandler(this.btnGLS_Click);
            // 
            // btnMLS
            // 
            this.btnMLS.AccessibleDescription = "Button to open a window to choose the series to be graphed";
            this.btnMLS.AccessibleName = "Choose series to graph";
            this.btnMLS.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMLS.Enabled = false;
            this.btnMLS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMLS.Location = new System.Drawing.Point(184, 264);
            this.btnMLS.Name = "btnMLS";
            this.btnMLS.Size = new System.Drawing.Size(144, 24);
            this.btnMLS.TabIndex = 2;
            this.btnMLS.Text = "C&hoose series to graph";
            this.btnMLS.Click += new System.EventHandler(this.btnMLS_Click);
            // 
            // grpNewOrEditProject
            // 
            this.grpNewOrEditProject.AccessibleDescription = "Group box used to select an existing project or add a new one";
            this.grpNewOrEditProject.AccessibleName = "Select the graphing project";
            this.grpNewOrEditProject.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpNewOrEditProject.Controls.Add(this.lstProjectName);
            this.grpNewOrEditProject.Controls.Add(this.btnAddProject);
            this.grpNewOrEditProject.Controls.Add(this.btnRemoveProject);
            this.grpNewOrEditProject.Enabled = false;
            this.grpNewOrEditProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpNewOrEditProject.Location = new System.Drawing.Point(220, 80);
            this.grpNewOrEditProject.Name = "grpNewOrEditProject";
            this.grpNewOrEditProject.Size = new System.Drawing.Size(224, 160);
            this.grpNewOrEditProject.TabIndex = 1;
            this.grpNewOrEditProject.TabStop = false;
            this.grpNewOrEditProject.Text = "Select the graphing pro&ject:";
            // 
            // lstProjectName
            // 
            this.lstProjectName.AccessibleDescription = "List box used to select from a list of existing projects.";
            this.lstProjectName.AccessibleName = "Select a project";
            this.lstProjectName.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.lstProjectName.Location = new System.Drawing.Point(16, 24);
            this.lstProjectName.Name = "lstProjectName";
            this.lstProjectName.Size = new System.Drawing.Size(192, 95);
            this.lstProjectName.TabIndex = 0;
            this.lstProjectName.SelectedIndexChanged += new System.EventHandler(this.lstProjectName_SelectedIndexChanged);
            // 
            // btnAddProject
            // 
            this.btnAddProject.AccessibleDescription = "Add New Project";
            this.btnAddProject.AccessibleName = "Add new Project";
            this.btnAddProject.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddProject.Location = new System.Drawing.Point(16, 128);
            this.btnAddProject.Name = "btnAddProject";
            this.btnAddProject.Size = new System.Drawing.Size(128, 23);
            this.btnAddProject.TabIndex = 1;
            this.btnAddProject.Text = "&Add New Project";
            this.btnAddProject.Click += new System.EventHandler(this.btnAddProject_Click);
            // 
            // btnRemoveProject
            // 
            this.btnRemoveProject.AccessibleName = "Remove Project";
            this.btnRemoveProject.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRemoveProject.Enabled = false;
            this.btnRemoveProject.Location = new System.Drawing.Point(152, 128);
            this.btnRemoveProject.Name = "btnRemoveProject";
            this.btnRemoveProject.Size = new System.Drawing.Size(56, 23);
            this.btnRemoveProject.TabIndex = 2;
            this.btnRemoveProject.Text = "Re&move";
            this.btnRemoveProject.Click += new System.EventHandler(this.btnRemoveProject_Click);
            // 
            // grpGraphicsFiles
            // 
            this.grpGraphicsFiles.Controls.Add(this.btnGraphicsFiles);
            this.grpGraphicsFiles.Controls.Add(this.txtDirectory);
            this.grpGraphicsFiles.Location = new System.Drawing.Point(128, 16);
            this.grpGraphicsFiles.Name = "grpGraphicsFiles";
            this.grpGraphicsFiles.Size = new System.Drawing.Size(408, 56);
            this.grpGraphicsFiles.TabIndex = 0;
            this.grpGraphicsFiles.TabStop = false;
            this.grpGraphicsFiles.Text = "&Directory containing the graphics files";
            // 
            // btnGraphicsFiles
            // 
            this.btnGraphicsFiles.AccessibleDescription = "Locate the graphics directory";
            this.btnGraphicsFiles.AccessibleName = "Browse";
            this.btnGraphicsFiles.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGraphicsFiles.Location = new System.Drawing.Point(320, 24);
            this.btnGraphicsFiles.Name = "btnGraphicsFiles";
            this.btnGraphicsFiles.Size = new System.Drawing.Size(72, 24);
            this.btnGraphicsFiles.TabIndex = 1;
            this.btnGraphicsFiles.Text = "&Browse";
            this.btnGraphicsFiles.Click += new System.EventHandler(this.btnGraphicsFiles_Click);
            // 
            // txtDirectory
            // 
            this.txtDirectory.AccessibleName = "Graphics File Directory";
            this.txtDirectory.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtDirectory.Location = new System.Drawing.Point(16, 24);
            this.txtDirectory.Name = "txtDirectory";
            this.txtDirectory.Size = new System.Drawing.Size(296, 20);
            this.txtDirectory.TabIndex = 0;
            this.txtDirectory.TextChanged += new System.EventHandler(this.txtDirectory_TextChanged);
            // 
            // tabFont
            // 
            this.tabFont.AccessibleName = "Fonts and Labels Tab";
            this.tabFont.AccessibleRole = System.Windows.Forms.AccessibleRole.PageTab;
            this.tabFont.Controls.Add(this.GroupBox3);
            this.tabFont.Controls.Add(this.grpSpectrumLabelSize);
            this.tabFont.Controls.Add(this.grpFontSize);
            this.tabFont.Controls.Add(this.grpFootNoteYN);
            this.tabFont.Controls.Add(this.grpFont);
            this.tabFont.Controls.Add(this.grpSubTitles);
            this.tabFont.Location = new System.Drawing.Point(4, 22);
            this.tabFont.Name = "tabFont";
            this.tabFont.Size = new System.Drawing.Size(664, 358);
            this.tabFont.TabIndex = 3;
            this.tabFont.Text = "Fonts & Labels";
            // 
            // GroupBox3
            // 
            this.GroupBox3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.GroupBox3.Controls.Add(this.cbxGridlineMo);
            this.GroupBox3.Location = new System.Drawing.Point(24, 112);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(296, 56);
            this.GroupBox3.TabIndex = 1;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Create reference &gridlines at which period?";
            // 
            // cbxGridlineMo
            // 
            this.cbxGridlineMo.AccessibleDescription = "Use the arrow keys to choose a quarter or month for which to plot reference gridli" +
                "nes.";
            this.cbxGridlineMo.AccessibleName = "Choose period for reference gridlines";
            this.cbxGridlineMo.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxGridlineMo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxGridlineMo.Items.AddRange(new object[] {
            "Default",
            "1: January or Quarter1",
            "2: February or Quarter2",
            "3: March or Quarter3",
            "4: April or Quarter4",
            "5: May",
            "6: June",
            "7: July",
            "8: August",
            "9: September",
            "10: October",
            "11: November",
            "12: December"});
            this.cbxGridlineMo.Location = new System.Drawing.Point(88, 24);
            this.cbxGridlineMo.Name = "cbxGridlineMo";
            this.cbxGridlineMo.Size = new System.Drawing.Size(160, 21);
            this.cbxGridlineMo.TabIndex = 0;
            // 
            // grpSpectrumLabelSize
            // 
            this.grpSpectrumLabelSize.AccessibleName = "";
            this.grpSpectrumLabelSize.Controls.Add(this.txtSpectrumSize);
            this.grpSpectrumLabelSize.Location = new System.Drawing.Point(326, 192);
            this.grpSpectrumLabelSize.Name = "grpSpectrumLabelSize";
            this.grpSpectrumLabelSize.Size = new System.Drawing.Size(314, 56);
            this.grpSpectrumLabelSize.TabIndex = 5;
            this.grpSpectrumLabelSize.TabStop = false;
            this.grpSpectrumLabelSize.Text = "E&nter font size for spectrum graph labels as a percentage of normal (100)";
            // 
            // txtSpectrumSize
            // 
            this.txtSpectrumSize.AccessibleName = "Enter font size for spectrum graph labels as a percentage of normal (100)";
            this.txtSpectrumSize.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtSpectrumSize.Location = new System.Drawing.Point(136, 24);
            this.txtSpectrumSize.MaxLength = 3;
            this.txtSpectrumSize.Name = "txtSpectrumSize";
            this.txtSpectrumSize.Size = new System.Drawing.Size(48, 20);
            this.txtSpectrumSize.TabIndex = 1;
            this.txtSpectrumSize.Text = "100";
            this.txtSpectrumSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSpectrumSize_KeyPress);
            this.txtSpectrumSize.Validating += new System.ComponentModel.CancelEventHandler(this.txtSpectrumSize_Validating);
            // 
            // grpFontSize
            // 
            this.grpFontSize.AccessibleName = "";
            this.grpFontSize.Controls.Add(this.txtFontSize);
            this.grpFontSize.Location = new System.Drawing.Point(326, 112);
            this.grpFontSize.Name = "grpFontSize";
            this.grpFontSize.Size = new System.Drawing.Size(314, 56);
            this.grpFontSize.TabIndex = 4;
            this.grpFontSize.TabStop = false;
            this.grpFontSize.Text = "Enter font si&ze as a percentage of normal (100)";
            // 
            // txtFontSize
            // 
            this.txtFontSize.AccessibleName = "Enter font size as a percentage of normal (100)";
            this.txtFontSize.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtFontSize.Location = new System.Drawing.Point(136, 24);
            this.txtFontSize.MaxLength = 3;
            this.txtFontSize.Name = "txtFontSize";
            this.txtFontSize.Size = new System.Drawing.Size(48, 20);
            this.txtFontSize.TabIndex = 1;
            this.txtFontSize.Text = "100";
            this.txtFontSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFontSize_KeyPress);
            this.txtFontSize.Validating += new System.ComponentModel.CancelEventHandler(this.txtFontSize_Validating);
            // 
            // grpFootNoteYN
            // 
            this.grpFootNoteYN.AccessibleDescription = "Choose whether footnotes and labels are printed on the graph.";
            this.grpFootNoteYN.AccessibleName = "Footnote and labels group box";
            this.grpFootNoteYN.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpFootNoteYN.Controls.Add(this.rdbFNAll);
            this.grpFootNoteYN.Controls.Add(this.rdbFNYes);
            this.grpFootNoteYN.Controls.Add(this.rdbFNNo);
            this.grpFootNoteYN.Location = new System.Drawing.Point(24, 192);
            this.grpFootNoteYN.Name = "grpFootNoteYN";
            this.grpFootNoteYN.Size = new System.Drawing.Size(296, 56);
            this.grpFootNoteYN.TabIndex = 2;
            this.grpFootNoteYN.TabStop = false;
            this.grpFootNoteYN.Text = "&Print footnotes and labels?";
            // 
            // rdbFNAll
            // 
            this.rdbFNAll.AccessibleName = "Include all available information - Option 3 of 3";
            this.rdbFNAll.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbFNAll.Location = new System.Drawing.Point(160, 16);
            this.rdbFNAll.Name = "rdbFNAll";
            this.rdbFNAll.Size = new System.Drawing.Size(120, 32);
            this.rdbFNAll.TabIndex = 2;
            this.rdbFNAll.Text = "Include all available information";
            // 
            // rdbFNYes
            // 
            this.rdbFNYes.AccessibleName = "Yes - Option 1 of 3";
            this.rdbFNYes.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbFNYes.Checked = true;
            this.rdbFNYes.Location = new System.Drawing.Point(16, 20);
            this.rdbFNYes.Name = "rdbFNYes";
            this.rdbFNYes.Size = new System.Drawing.Size(72, 24);
            this.rdbFNYes.TabIndex = 0;
            this.rdbFNYes.TabStop = true;
            this.rdbFNYes.Text = "Yes";
            // 
            // rdbFNNo
            // 
            this.rdbFNNo.AccessibleName = "No - Option 2 of 3";
            this.rdbFNNo.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbFNNo.Location = new System.Drawing.Point(96, 20);
            this.rdbFNNo.Name = "rdbFNNo";
            this.rdbFNNo.Size = new System.Drawing.Size(48, 24);
            this.rdbFNNo.TabIndex = 1;
            this.rdbFNNo.Text = "No";
            // 
            // grpFont
            // 
            this.grpFont.AccessibleName = "Font group box";
            this.grpFont.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpFont.Controls.Add(this.picFontCumberland);
            this.grpFont.Controls.Add(this.picFontThorndale);
            this.grpFont.Controls.Add(this.picFontAlbany);
            this.grpFont.Controls.Add(this.picFontSwiss);
            this.grpFont.Controls.Add(this.Label29);
            this.grpFont.Controls.Add(this.Label30);
            this.grpFont.Controls.Add(this.cbxFont1);
            this.grpFont.Controls.Add(this.cbxFont2);
            this.grpFont.Controls.Add(this.picFontZapf);
            this.grpFont.Controls.Add(this.picFontCentb);
            this.grpFont.Controls.Add(this.picFontDuplex);
            this.grpFont.Controls.Add(this.picFontSimplex);
            this.grpFont.Location = new System.Drawing.Point(326, 16);
            this.grpFont.Name = "grpFont";
            this.grpFont.Size = new System.Drawing.Size(314, 88);
            this.grpFont.TabIndex = 3;
            this.grpFont.TabStop = false;
            this.grpFont.Text = "Choose font";
            // 
            // picFontCumberland
            // 
            this.picFontCumberland.BackColor = System.Drawing.Color.White;
            this.picFontCumberland.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFontCumberland.Image = ((System.Drawing.Image)(resources.GetObject("picFontCumberland.Image")));
            this.picFontCumberland.Location = new System.Drawing.Point(213, 16);
            this.picFontCumberland.Name = "picFontCumberland";
            this.picFontCumberland.Size = new System.Drawing.Size(95, 30);
            this.picFontCumberland.TabIndex = 12;
            this.picFontCumberland.TabStop = false;
            this.picFontCumberland.Visible = false;
            // 
            // picFontThorndale
            // 
            this.picFontThorndale.BackColor = System.Drawing.Color.White;
            this.picFontThorndale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFontThorndale.Image = ((System.Drawing.Image)(resources.GetObject("picFontThorndale.Image")));
            this.picFontThorndale.Location = new System.Drawing.Point(213, 16);
            this.picFontThorndale.Name = "picFontThorndale";
            this.picFontThorndale.Size = new System.Drawing.Size(95, 30);
            this.picFontThorndale.TabIndex = 11;
            this.picFontThorndale.TabStop = false;
            this.picFontThorndale.Visible = false;
            // 
            // picFontAlbany
            // 
            this.picFontAlbany.BackColor = System.Drawing.Color.White;
            this.picFontAlbany.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFontAlbany.Image = ((System.Drawing.Image)(resources.GetObject("picFontAlbany.Image")));
            this.picFontAlbany.Location = new System.Drawing.Point(213, 16);
            this.picFontAlbany.Name = "picFontAlbany";
            this.picFontAlbany.Size = new System.Drawing.Size(95, 30);
            this.picFontAlbany.TabIndex = 10;
            this.picFontAlbany.TabStop = false;
            this.picFontAlbany.Visible = false;
            // 
            // picFontSwiss
            // 
            this.picFontSwiss.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFontSwiss.Image = ((System.Drawing.Image)(resources.GetObject("picFontSwiss.Image")));
            this.picFontSwiss.Location = new System.Drawing.Point(213, 16);
            this.picFontSwiss.Name = "picFontSwiss";
            this.picFontSwiss.Size = new System.Drawing.Size(95, 30);
            this.picFontSwiss.TabIndex = 4;
            this.picFontSwiss.TabStop = false;
            this.picFontSwiss.Visible = false;
            // 
            // Label29
            // 
            this.Label29.Location = new System.Drawing.Point(6, 16);
            this.Label29.Name = "Label29";
            this.Label29.Size = new System.Drawing.Size(64, 23);
            this.Label29.TabIndex = 0;
            this.Label29.Text = "Title &Font";
            this.Label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label30
            // 
            this.Label30.Location = new System.Drawing.Point(6, 48);
            this.Label30.Name = "Label30";
            this.Label30.Size = new System.Drawing.Size(64, 23);
            this.Label30.TabIndex = 2;
            this.Label30.Text = "&Label Font";
            this.Label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxFont1
            // 
            this.cbxFont1.AccessibleDescription = "Use the arrow keys to select the font for the graph title.";
            this.cbxFont1.AccessibleName = "Title Font";
            this.cbxFont1.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxFont1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFont1.Items.AddRange(new object[] {
            "Century Bold",
            "Duplex",
            "Simplex",
            "Swiss",
            "Zapf",
            "Albany AMT",
            "Thorndale AMT",
            "Cumberland AMT"});
            this.cbxFont1.Location = new System.Drawing.Point(76, 17);
            this.cbxFont1.Name = "cbxFont1";
            this.cbxFont1.Size = new System.Drawing.Size(131, 21);
            this.cbxFont1.TabIndex = 1;
            this.cbxFont1.SelectedIndexChanged += new System.EventHandler(this.cbxFont1_SelectedIndexChanged);
            // 
            // cbxFont2
            // 
            this.cbxFont2.AccessibleDescription = "Use the arrow keys to select the font for the labels";
            this.cbxFont2.AccessibleName = "Label Font";
            this.cbxFont2.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxFont2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFont2.Items.AddRange(new object[] {
            "Century Bold",
            "Duplex",
            "Simplex",
            "Swiss",
            "Zapf",
            "Albany AMT",
            "Thorndale AMT",
            "Cumberland AMT"});
            this.cbxFont2.Location = new System.Drawing.Point(76, 48);
            this.cbxFont2.Name = "cbxFont2";
            this.cbxFont2.Size = new System.Drawing.Size(131, 21);
            this.cbxFont2.TabIndex = 3;
            // 
            // picFontZapf
            // 
            this.picFontZapf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFontZapf.Image = ((System.Drawing.Image)(resources.GetObject("picFontZapf.Image")));
            this.picFontZapf.Location = new System.Drawing.Point(213, 16);
            this.picFontZapf.Name = "picFontZapf";
            this.picFontZapf.Size = new System.Drawing.Size(95, 30);
            this.picFontZapf.TabIndex = 6;
            this.picFontZapf.TabStop = false;
            this.picFontZapf.Visible = false;
            // 
            // picFontCentb
            // 
            this.picFontCentb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFontCentb.Image = ((System.Drawing.Image)(resources.GetObject("picFontCentb.Image")));
            this.picFontCentb.Location = new System.Drawing.Point(213, 16);
            this.picFontCentb.Name = "picFontCentb";
            this.picFontCentb.Size = new System.Drawing.Size(95, 30);
            this.picFontCentb.TabIndex = 9;
            this.picFontCentb.TabStop = false;
            this.picFontCentb.Visible = false;
            // 
            // picFontDuplex
            // 
            this.picFontDuplex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFontDuplex.Image = ((System.Drawing.Image)(resources.GetObject("picFontDuplex.Image")));
            this.picFontDuplex.Location = new System.Drawing.Point(213, 16);
            this.picFontDuplex.Name = "picFontDuplex";
            this.picFontDuplex.Size = new System.Drawing.Size(95, 30);
            this.picFontDuplex.TabIndex = 8;
            this.picFontDuplex.TabStop = false;
            this.picFontDuplex.Visible = false;
            // 
            // picFontSimplex
            // 
            this.picFontSimplex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFontSimplex.Image = ((System.Drawing.Image)(resources.GetObject("picFontSimplex.Image")));
            this.picFontSimplex.Location = new System.Drawing.Point(213, 16);
            this.picFontSimplex.Name = "picFontSimplex";
            this.picFontSimplex.Size = new System.Drawing.Size(95, 30);
            this.picFontSimplex.TabIndex = 7;
            this.picFontSimplex.TabStop = false;
            this.picFontSimplex.Visible = false;
            // 
            // grpSubTitles
            // 
            this.grpSubTitles.AccessibleName = "Series Title Group Box";
            this.grpSubTitles.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpSubTitles.Controls.Add(this.Label31);
            this.grpSubTitles.Controls.Add(this.Label32);
            this.grpSubTitles.Controls.Add(this.txtSubtitle);
            this.grpSubTitles.Controls.Add(this.txtSubtitle2);
            this.grpSubTitles.Location = new System.Drawing.Point(24, 16);
            this.grpSubTitles.Name = "grpSubTitles";
            this.grpSubTitles.Size = new System.Drawing.Size(296, 88);
            this.grpSubTitles.TabIndex = 0;
            this.grpSubTitles.TabStop = false;
            this.grpSubTitles.Text = "Series title";
            // 
            // Label31
            // 
            this.Label31.Location = new System.Drawing.Point(16, 16);
            this.Label31.Name = "Label31";
            this.Label31.Size = new System.Drawing.Size(64, 24);
            this.Label31.TabIndex = 0;
            this.Label31.Text = "Series &Title";
            this.Label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label32
            // 
            this.Label32.Location = new System.Drawing.Point(16, 40);
            this.Label32.Name = "Label32";
            this.Label32.Size = new System.Drawing.Size(72, 40);
            this.Label32.TabIndex = 2;
            this.Label32.Text = "T&itle of Comparison Series";
            this.Label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSubtitle
            // 
            this.txtSubtitle.AccessibleName = "Series Title";
            this.txtSubtitle.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtSubtitle.Location = new System.Drawing.Point(88, 16);
            this.txtSubtitle.Name = "txtSubtitle";
            this.txtSubtitle.Size = new System.Drawing.Size(200, 20);
            this.txtSubtitle.TabIndex = 1;
            // 
            // txtSubtitle2
            // 
            this.txtSubtitle2.AccessibleName = "Title of Comparison Series";
            this.txtSubtitle2.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtSubtitle2.Location = new System.Drawing.Point(88, 56);
            this.txtSubtitle2.Name = "txtSubtitle2";
            this.txtSubtitle2.Size = new System.Drawing.Size(200, 20);
            this.txtSubtitle2.TabIndex = 3;
            // 
            // tabAppearance
            // 
            this.tabAppearance.AccessibleName = "Colors and lines Tab";
            this.tabAppearance.AccessibleRole = System.Windows.Forms.AccessibleRole.PageTab;
            this.tabAppearance.Controls.Add(this.GroupBox2);
            this.tabAppearance.Controls.Add(this.GroupBox1);
            this.tabAppearance.Location = new System.Drawing.Point(4, 22);
            this.tabAppearance.Name = "tabAppearance";
            this.tabAppearance.Size = new System.Drawing.Size(664, 358);
            this.tabAppearance.TabIndex = 2;
            this.tabAppearance.Text = "Colors & Lines";
            // 
            // GroupBox2
            // 
            this.GroupBox2.AccessibleName = "View Line Colors and Line Types";
            this.GroupBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.GroupBox2.Controls.Add(this.btnLineTypeKey);
            this.GroupBox2.Controls.Add(this.btnColorKey);
            this.GroupBox2.Location = new System.Drawing.Point(8, 8);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(176, 134);
            this.GroupBox2.TabIndex = 0;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "View Line Colors and Line Types";
            // 
            // btnLineTypeKey
            // 
            this.btnLineTypeKey.AccessibleDescription = "Press to open a window showing the available line types.";
            this.btnLineTypeKey.AccessibleName = "Click here to see available line types.";
            this.btnLineTypeKey.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLineTypeKey.Location = new System.Drawing.Point(8, 80);
            this.btnLineTypeKey.Name = "btnLineTypeKey";
            this.btnLineTypeKey.Size = new System.Drawing.Size(160, 39);
            this.btnLineTypeKey.TabIndex = 1;
            this.btnLineTypeKey.Text = "Click here to see available &line types.";
            this.btnLineTypeKey.Click += new System.EventHandler(this.btnLineTypeKey_Click);
            // 
            // btnColorKey
            // 
            this.btnColorKey.AccessibleDescription = "Press to open a window containing an image of the available colors.";
            this.btnColorKey.AccessibleName = "Click here to see available colors";
            this.btnColorKey.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnColorKey.Location = new System.Drawing.Point(8, 32);
            this.btnColorKey.Name = "btnColorKey";
            this.btnColorKey.Size = new System.Drawing.Size(160, 42);
            this.btnColorKey.TabIndex = 0;
            this.btnColorKey.Text = "Click here to see &available colors.";
            this.btnColorKey.Click += new System.EventHandler(this.btnColorKey_Click);
            // 
            // GroupBox1
            // 
            this.GroupBox1.AccessibleDescription = "Use the arrow keys to select the line color.";
            this.GroupBox1.AccessibleName = "Color ";
            this.GroupBox1.Controls.Add(this.Label18);
            this.GroupBox1.Controls.Add(this.Label17);
            this.GroupBox1.Controls.Add(this.Label16);
            this.GroupBox1.Controls.Add(this.Label15);
            this.GroupBox1.Controls.Add(this.Label14);
            this.GroupBox1.Controls.Add(this.Label13);
            this.GroupBox1.Controls.Add(this.Label12);
            this.GroupBox1.Controls.Add(this.Label11);
            this.GroupBox1.Controls.Add(this.Label10);
            this.GroupBox1.Controls.Add(this.Label9);
            this.GroupBox1.Controls.Add(this.Label8);
            this.GroupBox1.Controls.Add(this.Label7);
            this.GroupBox1.Controls.Add(this.cbxLWN);
            this.GroupBox1.Controls.Add(this.cbxColor0);
            this.GroupBox1.Controls.Add(this.cbxLTypeg);
            this.GroupBox1.Controls.Add(this.cbxColorg);
            this.GroupBox1.Controls.Add(this.cbxLW6);
            this.GroupBox1.Controls.Add(this.cbxLType6);
            this.GroupBox1.Controls.Add(this.cbxColor6);
            this.GroupBox1.Controls.Add(this.cbxLW5);
            this.GroupBox1.Controls.Add(this.cbxLType5);
            this.GroupBox1.Controls.Add(this.cbxColor5);
            this.GroupBox1.Controls.Add(this.cbxLW4);
            this.GroupBox1.Controls.Add(this.cbxLType4);
            this.GroupBox1.Controls.Add(this.cbxColor4);
            this.GroupBox1.Controls.Add(this.cbxLW3);
            this.GroupBox1.Controls.Add(this.cbxLType3);
            this.GroupBox1.Controls.Add(this.cbxColor3);
            this.GroupBox1.Controls.Add(this.cbxLW2);
            this.GroupBox1.Controls.Add(this.cbxLType2);
            this.GroupBox1.Controls.Add(this.cbxColor2);
            this.GroupBox1.Controls.Add(this.cbxLW1);
            this.GroupBox1.Controls.Add(this.cbxLType1);
            this.GroupBox1.Controls.Add(this.cbxColor1);
            this.GroupBox1.Location = new System.Drawing.Point(192, 8);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(464, 344);
            this.GroupBox1.TabIndex = 0;
            this.GroupBox1.TabStop = false;
            // 
            // Label18
            // 
            this.Label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label18.Location = new System.Drawing.Point(336, 264);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(120, 40);
            this.Label18.TabIndex = 32;
            this.Label18.Text = "Width of Needles (spectrum and ACF graphs)";
            // 
            // Label17
            // 
            this.Label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label17.Location = new System.Drawing.Point(64, 288);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(120, 16);
            this.Label17.TabIndex = 30;
            this.Label17.Text = "Color of Text";
            // 
            // Label16
            // 
            this.Label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label16.Location = new System.Drawing.Point(8, 240);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(56, 23);
            this.Label16.TabIndex = 27;
            this.Label16.Text = "Gridlines";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label15
            // 
            this.Label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label15.Location = new System.Drawing.Point(24, 192);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(40, 23);
            this.Label15.TabIndex = 23;
            this.Label15.Text = "Line 6";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label14
            // 
            this.Label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label14.Location = new System.Drawing.Point(24, 160);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(40, 23);
            this.Label14.TabIndex = 19;
            this.Label14.Text = "Line 5";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label13
            // 
            this.Label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label13.Location = new System.Drawing.Point(24, 128);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(40, 23);
            this.Label13.TabIndex = 15;
            this.Label13.Text = "Line 4";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label12
            // 
            this.Label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label12.Location = new System.Drawing.Point(24, 96);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(40, 23);
            this.Label12.TabIndex = 11;
            this.Label12.Text = "Line 3";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label11
            // 
            this.Label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label11.Location = new System.Drawing.Point(24, 64);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(40, 23);
            this.Label11.TabIndex = 7;
            this.Label11.Text = "Line 2";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label10
            // 
            this.Label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label10.Location = new System.Drawing.Point(24, 32);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(40, 23);
            this.Label10.TabIndex = 0;
            this.Label10.Text = "Line 1";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label9
            // 
            this.Label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label9.Location = new System.Drawing.Point(336, 16);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(80, 16);
            this.Label9.TabIndex = 5;
            this.Label9.Text = "Line Width";
            // 
            // Label8
            // 
            this.Label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label8.Location = new System.Drawing.Point(192, 16);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(80, 16);
            this.Label8.TabIndex = 3;
            this.Label8.Text = "Line Type";
            // 
            // Label7
            // 
            this.Label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label7.Location = new System.Drawing.Point(64, 16);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(64, 16);
            this.Label7.TabIndex = 1;
            this.Label7.Text = "Line Color";
            // 
            // cbxLWN
            // 
            this.cbxLWN.AccessibleDescription = "Use the arrow keys to select the line width.";
            this.cbxLWN.AccessibleName = "Needle Width";
            this.cbxLWN.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxLWN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxLWN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLWN.Location = new System.Drawing.Point(336, 304);
            this.cbxLWN.Name = "cbxLWN";
            this.cbxLWN.Size = new System.Drawing.Size(121, 21);
            this.cbxLWN.TabIndex = 33;
            // 
            // cbxColor0
            // 
            this.cbxColor0.AccessibleDescription = "Use the arrow keys to select the line color.";
            this.cbxColor0.AccessibleName = "Color of Labels";
            this.cbxColor0.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxColor0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxColor0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxColor0.Location = new System.Drawing.Point(64, 304);
            this.cbxColor0.Name = "cbxColor0";
            this.cbxColor0.Size = new System.Drawing.Size(121, 21);
            this.cbxColor0.TabIndex = 31;
            // 
            // cbxLTypeg
            // 
            this.cbxLTypeg.AccessibleDescription = "Use the arrow keys to select the line type.";
            this.cbxLTypeg.AccessibleName = "Line Type of Grid Lines";
            this.cbxLTypeg.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxLTypeg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxLTypeg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLTypeg.Location = new System.Drawing.Point(192, 240);
            this.cbxLTypeg.Name = "cbxLTypeg";
            this.cbxLTypeg.Size = new System.Drawing.Size(136, 21);
            this.cbxLTypeg.TabIndex = 29;
            // 
            // cbxColorg
            // 
            this.cbxColorg.AccessibleDescription = "Use the arrow keys to select the line color.";
            this.cbxColorg.AccessibleName = "Color of Grid Lines";
            this.cbxColorg.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxColorg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxColorg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxColorg.Location = new System.Drawing.Point(64, 240);
            this.cbxColorg.Name = "cbxColorg";
            this.cbxColorg.Size = new System.Drawing.Size(121, 21);
            this.cbxColorg.TabIndex = 28;
            // 
            // cbxLW6
            // 
            this.cbxLW6.AccessibleDescription = "Use the arrow keys to select the line width.";
            this.cbxLW6.AccessibleName = "Line Width 6";
            this.cbxLW6.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxLW6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxLW6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLW6.Location = new System.Drawing.Point(336, 192);
            this.cbxLW6.Name = "cbxLW6";
            this.cbxLW6.Size = new System.Drawing.Size(121, 21);
            this.cbxLW6.TabIndex = 26;
            // 
            // cbxLType6
            // 
            this.cbxLType6.AccessibleDescription = "Use the arrow keys to select the line type.";
            this.cbxLType6.AccessibleName = "Line Type 6";
            this.cbxLType6.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxLType6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxLType6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLType6.Location = new System.Drawing.Point(192, 192);
            this.cbxLType6.Name = "cbxLType6";
            this.cbxLType6.Size = new System.Drawing.Size(136, 21);
            this.cbxLType6.TabIndex = 25;
            // 
            // cbxColor6
            // 
            this.cbxColor6.AccessibleDescription = "Use the arrow keys to select the line color.";
            this.cbxColor6.AccessibleName = "Color 6";
            this.cbxColor6.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxColor6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxColor6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxColor6.Location = new System.Drawing.Point(64, 192);
            this.cbxColor6.Name = "cbxColor6";
            this.cbxColor6.Size = new System.Drawing.Size(121, 21);
            this.cbxColor6.TabIndex = 24;
            // 
            // cbxLW5
            // 
            this.cbxLW5.AccessibleDescription = "Use the arrow keys to select the line width.";
            this.cbxLW5.AccessibleName = "Line Width 5";
            this.cbxLW5.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxLW5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxLW5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLW5.Location = new System.Drawing.Point(336, 160);
            this.cbxLW5.Name = "cbxLW5";
            this.cbxLW5.Size = new System.Drawing.Size(121, 21);
            this.cbxLW5.TabIndex = 22;
            // 
            // cbxLType5
            // 
            this.cbxLType5.AccessibleDescription = "Use the arrow keys to select the line type.";
            this.cbxLType5.AccessibleName = "Line Type 5";
            this.cbxLType5.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxLType5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxLType5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLType5.Location = new System.Drawing.Point(192, 160);
            this.cbxLType5.Name = "cbxLType5";
            this.cbxLType5.Size = new System.Drawing.Size(136, 21);
            this.cbxLType5.TabIndex = 21;
            // 
            // cbxColor5
            // 
            this.cbxColor5.AccessibleDescription = "Use the arrow keys to select the line color.";
            this.cbxColor5.AccessibleName = "Color 5";
            this.cbxColor5.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxColor5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxColor5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxColor5.Location = new System.Drawing.Point(64, 160);
            this.cbxColor5.Name = "cbxColor5";
            this.cbxColor5.Size = new System.Drawing.Size(121, 21);
            this.cbxColor5.TabIndex = 20;
            // 
            // cbxLW4
            // 
            this.cbxLW4.AccessibleDescription = "Use the arrow keys to select the line width.";
            this.cbxLW4.AccessibleName = "Line Width 4";
            this.cbxLW4.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxLW4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxLW4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLW4.Location = new System.Drawing.Point(336, 128);
            this.cbxLW4.Name = "cbxLW4";
            this.cbxLW4.Size = new System.Drawing.Size(121, 21);
            this.cbxLW4.TabIndex = 18;
            // 
            // cbxLType4
            // 
            this.cbxLType4.AccessibleDescription = "Use the arrow keys to select the line type.";
            this.cbxLType4.AccessibleName = "Line Type 4";
            this.cbxLType4.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxLType4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxLType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLType4.Location = new System.Drawing.Point(192, 128);
            this.cbxLType4.Name = "cbxLType4";
            this.cbxLType4.Size = new System.Drawing.Size(136, 21);
            this.cbxLType4.TabIndex = 17;
            // 
            // cbxColor4
            // 
            this.cbxColor4.AccessibleDescription = "Use the arrow keys to select the line color.";
            this.cbxColor4.AccessibleName = "Color 4";
            this.cbxColor4.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxColor4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxColor4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxColor4.Location = new System.Drawing.Point(64, 128);
            this.cbxColor4.Name = "cbxColor4";
            this.cbxColor4.Size = new System.Drawing.Size(121, 21);
            this.cbxColor4.TabIndex = 16;
            // 
            // cbxLW3
            // 
            this.cbxLW3.AccessibleDescription = "Use the arrow keys to select the line width.";
            this.cbxLW3.AccessibleName = "Line Width 3";
            this.cbxLW3.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxLW3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxLW3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLW3.Location = new System.Drawing.Point(336, 96);
            this.cbxLW3.Name = "cbxLW3";
            this.cbxLW3.Size = new System.Drawing.Size(121, 21);
            this.cbxLW3.TabIndex = 14;
            // 
            // cbxLType3
            // 
            this.cbxLType3.AccessibleDescription = "Use the arrow keys to select the line type.";
            this.cbxLType3.AccessibleName = "Line Type 3";
            this.cbxLType3.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxLType3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxLType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLType3.Location = new System.Drawing.Point(192, 96);
            this.cbxLType3.Name = "cbxLType3";
            this.cbxLType3.Size = new System.Drawing.Size(136, 21);
            this.cbxLType3.TabIndex = 13;
            // 
            // cbxColor3
            // 
            this.cbxColor3.AccessibleDescription = "Use the arrow keys to select the line color.";
            this.cbxColor3.AccessibleName = "Color 3";
            this.cbxColor3.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxColor3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxColor3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxColor3.Location = new System.Drawing.Point(64, 96);
            this.cbxColor3.Name = "cbxColor3";
            this.cbxColor3.Size = new System.Drawing.Size(121, 21);
            this.cbxColor3.TabIndex = 12;
            // 
            // cbxLW2
            // 
            this.cbxLW2.AccessibleDescription = "Use the arrow keys to select the line width.";
            this.cbxLW2.AccessibleName = "Line Width 2";
            this.cbxLW2.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxLW2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxLW2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLW2.Location = new System.Drawing.Point(336, 64);
            this.cbxLW2.Name = "cbxLW2";
            this.cbxLW2.Size = new System.Drawing.Size(121, 21);
            this.cbxLW2.TabIndex = 10;
            // 
            // cbxLType2
            // 
            this.cbxLType2.AccessibleDescription = "Use the arrow keys to select the line type.";
            this.cbxLType2.AccessibleName = "Line Type 2";
            this.cbxLType2.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxLType2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxLType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLType2.Location = new System.Drawing.Point(192, 64);
            this.cbxLType2.Name = "cbxLType2";
            this.cbxLType2.Size = new System.Drawing.Size(136, 21);
            this.cbxLType2.TabIndex = 9;
            // 
            // cbxColor2
            // 
            this.cbxColor2.AccessibleDescription = "Use the arrow keys to select the line color.";
            this.cbxColor2.AccessibleName = "Color 2";
            this.cbxColor2.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxColor2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxColor2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxColor2.Location = new System.Drawing.Point(64, 64);
            this.cbxColor2.Name = "cbxColor2";
            this.cbxColor2.Size = new System.Drawing.Size(121, 21);
            this.cbxColor2.TabIndex = 8;
            // 
            // cbxLW1
            // 
            this.cbxLW1.AccessibleDescription = "Use the arrow keys to select the line width.";
            this.cbxLW1.AccessibleName = "Line Width 1";
            this.cbxLW1.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxLW1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxLW1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLW1.Location = new System.Drawing.Point(336, 32);
            this.cbxLW1.Name = "cbxLW1";
            this.cbxLW1.Size = new System.Drawing.Size(121, 21);
            this.cbxLW1.TabIndex = 6;
            // 
            // cbxLType1
            // 
            this.cbxLType1.AccessibleDescription = "Use the arrow keys to select the line type.";
            this.cbxLType1.AccessibleName = "Line Type 1";
            this.cbxLType1.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxLType1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxLType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLType1.Location = new System.Drawing.Point(192, 32);
            this.cbxLType1.Name = "cbxLType1";
            this.cbxLType1.Size = new System.Drawing.Size(136, 21);
            this.cbxLType1.TabIndex = 4;
            // 
            // cbxColor1
            // 
            this.cbxColor1.AccessibleDescription = "Use the arrow keys to select the line color.";
            this.cbxColor1.AccessibleName = "Color 1";
            this.cbxColor1.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxColor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxColor1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxColor1.Location = new System.Drawing.Point(64, 32);
            this.cbxColor1.Name = "cbxColor1";
            this.cbxColor1.Size = new System.Drawing.Size(121, 21);
            this.cbxColor1.TabIndex = 2;
            // 
            // tabAxis
            // 
            this.tabAxis.AccessibleName = "Axis Options Tab";
            this.tabAxis.AccessibleRole = System.Windows.Forms.AccessibleRole.PageTab;
            this.tabAxis.Controls.Add(this.grpYAxisOptions);
            this.tabAxis.Controls.Add(this.grpSubspan);
            this.tabAxis.Location = new System.Drawing.Point(4, 22);
            this.tabAxis.Name = "tabAxis";
            this.tabAxis.Size = new System.Drawing.Size(664, 358);
            this.tabAxis.TabIndex = 1;
            this.tabAxis.Text = "Axis Options";
            // 
            // grpYAxisOptions
            // 
            this.grpYAxisOptions.AccessibleName = "Y-Axis Options";
            this.grpYAxisOptions.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpYAxisOptions.Controls.Add(this.Label6);
            this.grpYAxisOptions.Controls.Add(this.Label5);
            this.grpYAxisOptions.Controls.Add(this.Label4);
            this.grpYAxisOptions.Controls.Add(this.Label3);
            this.grpYAxisOptions.Controls.Add(this.txtYaxMin);
            this.grpYAxisOptions.Controls.Add(this.txtYaxBy);
            this.grpYAxisOptions.Controls.Add(this.txtYaxMax);
            this.grpYAxisOptions.Controls.Add(this.txtYDivisor);
            this.grpYAxisOptions.Controls.Add(this.grpAngleLabel);
            this.grpYAxisOptions.Location = new System.Drawing.Point(192, 112);
            this.grpYAxisOptions.Name = "grpYAxisOptions";
            this.grpYAxisOptions.Size = new System.Drawing.Size(280, 232);
            this.grpYAxisOptions.TabIndex = 1;
            this.grpYAxisOptions.TabStop = false;
            this.grpYAxisOptions.Text = "Y-Axis Options";
            // 
            // Label6
            // 
            this.Label6.Location = new System.Drawing.Point(40, 120);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(104, 23);
            this.Label6.TabIndex = 6;
            this.Label6.Text = "Y-Axis &Divisor";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(40, 88);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(104, 23);
            this.Label5.TabIndex = 4;
            this.Label5.Text = "Y-Axis \'&By\' Value";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(40, 56);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(104, 23);
            this.Label4.TabIndex = 2;
            this.Label4.Text = "Ma&ximum Y-Value";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(40, 24);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(104, 23);
            this.Label3.TabIndex = 0;
            this.Label3.Text = "&Minimum Y-Value";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtYaxMin
            // 
            this.txtYaxMin.AccessibleName = "Minimum Y-Value";
            this.txtYaxMin.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtYaxMin.Location = new System.Drawing.Point(144, 24);
            this.txtYaxMin.Name = "txtYaxMin";
            this.txtYaxMin.Size = new System.Drawing.Size(100, 20);
            this.txtYaxMin.TabIndex = 1;
            this.txtYaxMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYaxMin_KeyPress);
            // 
            // txtYaxBy
            // 
            this.txtYaxBy.AccessibleName = "Y-Axis By Value";
            this.txtYaxBy.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtYaxBy.Location = new System.Drawing.Point(144, 88);
            this.txtYaxBy.Name = "txtYaxBy";
            this.txtYaxBy.Size = new System.Drawing.Size(100, 20);
            this.txtYaxBy.TabIndex = 5;
            this.txtYaxBy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYaxBy_KeyPress);
            // 
            // txtYaxMax
            // 
            this.txtYaxMax.AccessibleName = "Maximum Y-Value";
            this.txtYaxMax.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtYaxMax.Location = new System.Drawing.Point(144, 56);
            this.txtYaxMax.Name = "txtYaxMax";
            this.txtYaxMax.Size = new System.Drawing.Size(100, 20);
            this.txtYaxMax.TabIndex = 3;
            this.txtYaxMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYaxMax_KeyPress);
            // 
            // txtYDivisor
            // 
            this.txtYDivisor.AccessibleName = "Y-Axis Divisor";
            this.txtYDivisor.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtYDivisor.Location = new System.Drawing.Point(144, 120);
            this.txtYDivisor.Name = "txtYDivisor";
            this.txtYDivisor.Size = new System.Drawing.Size(100, 20);
            this.txtYDivisor.TabIndex = 7;
            this.txtYDivisor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYDivisor_KeyPress);
            // 
            // grpAngleLabel
            // 
            this.grpAngleLabel.AccessibleName = "Choose the angle of the y-axis label";
            this.grpAngleLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpAngleLabel.Controls.Add(this.rdbVertical);
            this.grpAngleLabel.Controls.Add(this.rdbHorizontal);
            this.grpAngleLabel.Location = new System.Drawing.Point(48, 152);
            this.grpAngleLabel.Name = "grpAngleLabel";
            this.grpAngleLabel.Size = new System.Drawing.Size(200, 72);
            this.grpAngleLabel.TabIndex = 8;
            this.grpAngleLabel.TabStop = false;
            this.grpAngleLabel.Text = "&Angle of Label";
            // 
            // rdbVertical
            // 
            this.rdbVertical.AccessibleName = "Vertical (Option 1 of 2)";
            this.rdbVertical.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbVertical.Checked = true;
            this.rdbVertical.Location = new System.Drawing.Point(104, 16);
            this.rdbVertical.Name = "rdbVertical";
            this.rdbVertical.Size = new System.Drawing.Size(72, 24);
            this.rdbVertical.TabIndex = 0;
            this.rdbVertical.TabStop = true;
            this.rdbVertical.Text = "Vertical";
            // 
            // rdbHorizontal
            // 
            this.rdbHorizontal.AccessibleName = "Horizontal (Option 2 of 2)";
            this.rdbHorizontal.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbHorizontal.Location = new System.Drawing.Point(104, 40);
            this.rdbHorizontal.Name = "rdbHorizontal";
            this.rdbHorizontal.Size = new System.Drawing.Size(80, 24);
            this.rdbHorizontal.TabIndex = 1;
            this.rdbHorizontal.Text = "Horizontal";
            // 
            // grpSubspan
            // 
            this.grpSubspan.AccessibleName = "Subspan Options";
            this.grpSubspan.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpSubspan.Controls.Add(this.txtYearEnd);
            this.grpSubspan.Controls.Add(this.cbxPeriodEnd);
            this.grpSubspan.Controls.Add(this.txtYearStart);
            this.grpSubspan.Controls.Add(this.cbxPeriodStart);
            this.grpSubspan.Controls.Add(this.Label2);
            this.grpSubspan.Controls.Add(this.Label1);
            this.grpSubspan.Location = new System.Drawing.Point(132, 8);
            this.grpSubspan.Name = "grpSubspan";
            this.grpSubspan.Size = new System.Drawing.Size(400, 96);
            this.grpSubspan.TabIndex = 0;
            this.grpSubspan.TabStop = false;
            this.grpSubspan.Text = "Subspan Options";
            // 
            // txtYearEnd
            // 
            this.txtYearEnd.AccessibleName = "Year of subspan end";
            this.txtYearEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtYearEnd.Location = new System.Drawing.Point(120, 64);
            this.txtYearEnd.MaxLength = 4;
            this.txtYearEnd.Name = "txtYearEnd";
            this.txtYearEnd.Size = new System.Drawing.Size(80, 20);
            this.txtYearEnd.TabIndex = 4;
            this.txtYearEnd.Text = "Year";
            this.txtYearEnd.TextChanged += new System.EventHandler(this.txtYearEnd_TextChanged);
            this.txtYearEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYearEnd_KeyPress);
            this.txtYearEnd.Validating += new System.ComponentModel.CancelEventHandler(this.txtYearEnd_Validating);
            // 
            // cbxPeriodEnd
            // 
            this.cbxPeriodEnd.AccessibleDescription = "Choose the month or quarter for the subspan\'s end from the list using the arrow ke" +
                "ys.";
            this.cbxPeriodEnd.AccessibleName = "Period of subspan end";
            this.cbxPeriodEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxPeriodEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPeriodEnd.Items.AddRange(new object[] {
            "Period",
            "1: January or Quarter 1",
            "2: February or Quarter 2",
            "3: March or Quarter 3",
            "4: April or Quarter 4",
            "5: May",
            "6: June",
            "7: July",
            "8: August",
            "9: September",
            "10: October",
            "11: November",
            "12: December"});
            this.cbxPeriodEnd.Location = new System.Drawing.Point(200, 64);
            this.cbxPeriodEnd.Name = "cbxPeriodEnd";
            this.cbxPeriodEnd.Size = new System.Drawing.Size(168, 21);
            this.cbxPeriodEnd.TabIndex = 5;
            // 
            // txtYearStart
            // 
            this.txtYearStart.AccessibleName = "Year of subspan start";
            this.txtYearStart.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtYearStart.Location = new System.Drawing.Point(120, 24);
            this.txtYearStart.MaxLength = 4;
            this.txtYearStart.Name = "txtYearStart";
            this.txtYearStart.Size = new System.Drawing.Size(80, 20);
            this.txtYearStart.TabIndex = 1;
            this.txtYearStart.Text = "Year";
            this.txtYearStart.TextChanged += new System.EventHandler(this.txtYearStart_TextChanged);
            this.txtYearStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYearStart_KeyPress);
            this.txtYearStart.Validating += new System.ComponentModel.CancelEventHandler(this.txtYearStart_Validating);
            // 
            // cbxPeriodStart
            // 
            this.cbxPeriodStart.AccessibleDescription = "Choose the month or quarter for the subspan\'s start from the list using the arrow" +
                " keys.";
            this.cbxPeriodStart.AccessibleName = "Period of subspan start";
            this.cbxPeriodStart.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxPeriodStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPeriodStart.Items.AddRange(new object[] {
            "Period",
            "1: January or Quarter 1",
            "2: February or Quarter 2",
            "3: March or Quarter 3",
            "4: April or Quarter 4",
            "5: May",
            "6: June",
            "7: July",
            "8: August",
            "9: September",
            "10: October",
            "11: November",
            "12: December"});
            this.cbxPeriodStart.Location = new System.Drawing.Point(200, 24);
            this.cbxPeriodStart.Name = "cbxPeriodStart";
            this.cbxPeriodStart.Size = new System.Drawing.Size(168, 21);
            this.cbxPeriodStart.TabIndex = 2;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(24, 63);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(100, 23);
            this.Label2.TabIndex = 3;
            this.Label2.Text = "Subspan &end";
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(24, 24);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(100, 23);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Subspan s&tart";
            // 
            // tabOther
            // 
            this.tabOther.AccessibleName = "Graph Options Tab";
            this.tabOther.AccessibleRole = System.Windows.Forms.AccessibleRole.PageTab;
            this.tabOther.Controls.Add(this.groupBox6);
            this.tabOther.Controls.Add(this.grpOutline);
            this.tabOther.Controls.Add(this.grpTimeShift);
            this.tabOther.Controls.Add(this.GroupBox4);
            this.tabOther.Controls.Add(this.GroupBox5);
            this.tabOther.Location = new System.Drawing.Point(4, 22);
            this.tabOther.Name = "tabOther";
            this.tabOther.Size = new System.Drawing.Size(664, 358);
            this.tabOther.TabIndex = 4;
            this.tabOther.Text = "Graph Options";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cbxDashEvery);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.cbxYYColor);
            this.groupBox6.Controls.Add(this.chkYYColor);
            this.groupBox6.Location = new System.Drawing.Point(320, 18);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(256, 142);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Year on Year Graph Options";
            // 
            // cbxDashEvery
            // 
            this.cbxDashEvery.AccessibleName = "in year on year graph, have a dashed line every:";
            this.cbxDashEvery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDashEvery.FormattingEnabled = true;
            this.cbxDashEvery.Items.AddRange(new object[] {
            "Never",
            "Two years",
            "Three years",
            "Four years",
            "Five years",
            "Six years",
            "Seven years",
            "Eight years",
            "Nine years",
            "Ten years"});
            this.cbxDashEvery.Location = new System.Drawing.Point(45, 103);
            this.cbxDashEvery.Name = "cbxDashEvery";
            this.cbxDashEvery.Size = new System.Drawing.Size(121, 21);
            this.cbxDashEvery.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(21, 79);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(131, 13);
            this.label19.TabIndex = 2;
            this.label19.Text = "Have a dashed line every:";
            // 
            // cbxYYColor
            // 
            this.cbxYYColor.AccessibleName = "year over year graph color";
            this.cbxYYColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxYYColor.FormattingEnabled = true;
            this.cbxYYColor.Items.AddRange(new object[] {
            "Blue",
            "Gray",
            "Green",
            "Red"});
            this.cbxYYColor.Location = new System.Drawing.Point(45, 43);
            this.cbxYYColor.Name = "cbxYYColor";
            this.cbxYYColor.Size = new System.Drawing.Size(121, 21);
            this.cbxYYColor.TabIndex = 1;
            // 
            // chkYYColor
            // 
            this.chkYYColor.AutoSize = true;
            this.chkYYColor.Checked = true;
            this.chkYYColor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkYYColor.Location = new System.Drawing.Point(15, 24);
            this.chkYYColor.Name = "chkYYColor";
            this.chkYYColor.Size = new System.Drawing.Size(171, 17);
            this.chkYYColor.TabIndex = 0;
            this.chkYYColor.Text = "Graph as darkening shades of:";
            this.chkYYColor.UseVisualStyleBackColor = true;
            this.chkYYColor.CheckedChanged += new System.EventHandler(this.chkYYColor_CheckedChanged);
            // 
            // grpOutline
            // 
            this.grpOutline.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpOutline.Controls.Add(this.rdbOutlineNo);
            this.grpOutline.Controls.Add(this.rdbOutlineYes);
            this.grpOutline.Location = new System.Drawing.Point(40, 88);
            this.grpOutline.Name = "grpOutline";
            this.grpOutline.Size = new System.Drawing.Size(256, 72);
            this.grpOutline.TabIndex = 1;
            this.grpOutline.TabStop = false;
            this.grpOutline.Text = "Plot a &border around each graph?";
            // 
            // rdbOutlineNo
            // 
            this.rdbOutlineNo.AccessibleName = "No - Option 2 of 2";
            this.rdbOutlineNo.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbOutlineNo.Location = new System.Drawing.Point(144, 32);
            this.rdbOutlineNo.Name = "rdbOutlineNo";
            this.rdbOutlineNo.Size = new System.Drawing.Size(72, 24);
            this.rdbOutlineNo.TabIndex = 1;
            this.rdbOutlineNo.Text = "No";
            // 
            // rdbOutlineYes
            // 
            this.rdbOutlineYes.AccessibleName = "Yes - Option 1 of 2";
            this.rdbOutlineYes.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbOutlineYes.Checked = true;
            this.rdbOutlineYes.Location = new System.Drawing.Point(16, 32);
            this.rdbOutlineYes.Name = "rdbOutlineYes";
            this.rdbOutlineYes.Size = new System.Drawing.Size(72, 24);
            this.rdbOutlineYes.TabIndex = 0;
            this.rdbOutlineYes.TabStop = true;
            this.rdbOutlineYes.Text = "Yes";
            // 
            // grpTimeShift
            // 
            this.grpTimeShift.AccessibleName = "Choose the range of time shift graphs";
            this.grpTimeShift.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpTimeShift.Controls.Add(this.rdbTS06);
            this.grpTimeShift.Controls.Add(this.rdbTS01);
            this.grpTimeShift.Location = new System.Drawing.Point(320, 178);
            this.grpTimeShift.Name = "grpTimeShift";
            this.grpTimeShift.Size = new System.Drawing.Size(256, 64);
            this.grpTimeShift.TabIndex = 4;
            this.grpTimeShift.TabStop = false;
            this.grpTimeShift.Text = "Range of time &shift graphs";
            // 
            // rdbTS06
            // 
            this.rdbTS06.AccessibleName = "Plot for all available frequencies - Option 2 of 2";
            this.rdbTS06.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbTS06.Location = new System.Drawing.Point(144, 24);
            this.rdbTS06.Name = "rdbTS06";
            this.rdbTS06.Size = new System.Drawing.Size(104, 32);
            this.rdbTS06.TabIndex = 1;
            this.rdbTS06.Text = "For all available frequencies";
            // 
            // rdbTS01
            // 
            this.rdbTS01.AccessibleName = "Plot from frequency 0 to 1 - Option 1 of 2";
            this.rdbTS01.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbTS01.Checked = true;
            this.rdbTS01.Location = new System.Drawing.Point(16, 24);
            this.rdbTS01.Name = "rdbTS01";
            this.rdbTS01.Size = new System.Drawing.Size(104, 32);
            this.rdbTS01.TabIndex = 0;
            this.rdbTS01.TabStop = true;
            this.rdbTS01.Text = "From frequency 0 to 1";
            // 
            // GroupBox4
            // 
            this.GroupBox4.AccessibleDescription = "";
            this.GroupBox4.AccessibleName = "Layout of component graphs when three elements are graphed";
            this.GroupBox4.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.GroupBox4.Controls.Add(this.rdbV3S);
            this.GroupBox4.Controls.Add(this.rdbDefault);
            this.GroupBox4.Location = new System.Drawing.Point(40, 178);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(256, 96);
            this.GroupBox4.TabIndex = 2;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Text = "Layout of component graph when &three elements are graphed";
            // 
            // rdbV3S
            // 
            this.rdbV3S.AccessibleName = "1 column with 3 rows- Option 1 of 2";
            this.rdbV3S.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbV3S.Checked = true;
            this.rdbV3S.Location = new System.Drawing.Point(16, 32);
            this.rdbV3S.Name = "rdbV3S";
            this.rdbV3S.Size = new System.Drawing.Size(80, 48);
            this.rdbV3S.TabIndex = 0;
            this.rdbV3S.TabStop = true;
            this.rdbV3S.Text = "1 column, 3 rows";
            // 
            // rdbDefault
            // 
            this.rdbDefault.AccessibleName = "2 columns with 2 rows - Option 2 of 2";
            this.rdbDefault.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbDefault.Location = new System.Drawing.Point(144, 32);
            this.rdbDefault.Name = "rdbDefault";
            this.rdbDefault.Size = new System.Drawing.Size(80, 48);
            this.rdbDefault.TabIndex = 1;
            this.rdbDefault.Text = "2 columns, 2 rows";
            // 
            // GroupBox5
            // 
            this.GroupBox5.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.GroupBox5.Controls.Add(this.cbxNumTrendX);
            this.GroupBox5.Location = new System.Drawing.Point(40, 18);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(256, 64);
            this.GroupBox5.TabIndex = 0;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Text = "Choose number of values at the end of trend graphs to plot as an &X";
            // 
            // cbxNumTrendX
            // 
            this.cbxNumTrendX.AccessibleDescription = "";
            this.cbxNumTrendX.AccessibleName = "";
            this.cbxNumTrendX.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxNumTrendX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxNumTrendX.Location = new System.Drawing.Point(88, 32);
            this.cbxNumTrendX.Name = "cbxNumTrendX";
            this.cbxNumTrendX.Size = new System.Drawing.Size(160, 21);
            this.cbxNumTrendX.TabIndex = 0;
            // 
            // tabOutput
            // 
            this.tabOutput.AccessibleName = "Output Options Tab";
            this.tabOutput.AccessibleRole = System.Windows.Forms.AccessibleRole.PageTab;
            this.tabOutput.Controls.Add(this.OutputOptionsLayoutPanel);
            this.tabOutput.Controls.Add(this.grpOneFile);
            this.tabOutput.Controls.Add(this.grpScreen);
            this.tabOutput.Location = new System.Drawing.Point(4, 22);
            this.tabOutput.Name = "tabOutput";
            this.tabOutput.Size = new System.Drawing.Size(664, 358);
            this.tabOutput.TabIndex = 5;
            this.tabOutput.Text = "Output Options";
            // 
            // OutputOptionsLayoutPanel
            // 
            this.OutputOptionsLayoutPanel.ColumnCount = 2;
            this.OutputOptionsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.28505F));
            this.OutputOptionsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.71494F));
            this.OutputOptionsLayoutPanel.Controls.Add(this.grpFileType, 0, 0);
            this.OutputOptionsLayoutPanel.Controls.Add(this.grpIndivFiles, 1, 0);
            this.OutputOptionsLayoutPanel.Location = new System.Drawing.Point(8, 8);
            this.OutputOptionsLayoutPanel.Name = "OutputOptionsLayoutPanel";
            this.OutputOptionsLayoutPanel.RowCount = 1;
            this.OutputOptionsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.OutputOptionsLayoutPanel.Size = new System.Drawing.Size(649, 324);
            this.OutputOptionsLayoutPanel.TabIndex = 4;
            // 
            // grpFileType
            // 
            this.grpFileType.AccessibleName = "Choose output options for graphs";
            this.grpFileType.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpFileType.Controls.Add(this.rdbPrinter);
            this.grpFileType.Controls.Add(this.rdbScreen);
            this.grpFileType.Controls.Add(this.rdbIndivFiles);
            this.grpFileType.Controls.Add(this.rdbOneFile);
            this.grpFileType.Location = new System.Drawing.Point(3, 3);
            this.grpFileType.Name = "grpFileType";
            this.grpFileType.Size = new System.Drawing.Size(216, 160);
            this.grpFileType.TabIndex = 0;
            this.grpFileType.TabStop = false;
            this.grpFileType.Text = "Choose graph &output options";
            // 
            // rdbPrinter
            // 
            this.rdbPrinter.AccessibleName = "Send to printer - Option 4 of 4";
            this.rdbPrinter.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbPrinter.Location = new System.Drawing.Point(24, 120);
            this.rdbPrinter.Name = "rdbPrinter";
            this.rdbPrinter.Size = new System.Drawing.Size(184, 24);
            this.rdbPrinter.TabIndex = 3;
            this.rdbPrinter.Text = "Send to printer";
            this.rdbPrinter.CheckedChanged += new System.EventHandler(this.rdbPrinter_CheckedChanged);
            // 
            // rdbScreen
            // 
            this.rdbScreen.AccessibleName = "Show graphs on screen - Option 1 of 4";
            this.rdbScreen.Location = new System.Drawing.Point(24, 24);
            this.rdbScreen.Name = "rdbScreen";
            this.rdbScreen.Size = new System.Drawing.Size(184, 24);
            this.rdbScreen.TabIndex = 0;
            this.rdbScreen.Text = "Show graphs on screen";
            this.rdbScreen.CheckedChanged += new System.EventHandler(this.rdbScreen_CheckedChanged);
            // 
            // rdbIndivFiles
            // 
            this.rdbIndivFiles.AccessibleName = "Save each graph individually - Option 3 of 4";
            this.rdbIndivFiles.Location = new System.Drawing.Point(24, 88);
            this.rdbIndivFiles.Name = "rdbIndivFiles";
            this.rdbIndivFiles.Size = new System.Drawing.Size(184, 24);
            this.rdbIndivFiles.TabIndex = 2;
            this.rdbIndivFiles.Text = "Save each graph individually";
            this.rdbIndivFiles.CheckedChanged += new System.EventHandler(this.rdbIndivFiles_CheckedChanged);
            // 
            // rdbOneFile
            // 
            this.rdbOneFile.AccessibleName = "Save all graphs in one file - Option 2 of 4";
            this.rdbOneFile.Location = new System.Drawing.Point(24, 56);
            this.rdbOneFile.Name = "rdbOneFile";
            this.rdbOneFile.Size = new System.Drawing.Size(184, 24);
            this.rdbOneFile.TabIndex = 1;
            this.rdbOneFile.Text = "Save all graphs in one file";
            this.rdbOneFile.CheckedChanged += new System.EventHandler(this.rdbOneFile_CheckedChanged);
            // 
            // grpIndivFiles
            // 
            this.grpIndivFiles.AccessibleName = "Graph Options";
            this.grpIndivFiles.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpIndivFiles.Controls.Add(this.chkIFIntermediate);
            this.grpIndivFiles.Controls.Add(this.grpIFFileType);
            this.grpIndivFiles.Controls.Add(this.grpIFFileName);
            this.grpIndivFiles.Controls.Add(this.grpIFDirectory);
            this.grpIndivFiles.Controls.Add(this.grpIFPerPage);
            this.grpIndivFiles.Location = new System.Drawing.Point(231, 3);
            this.grpIndivFiles.Name = "grpIndivFiles";
            this.grpIndivFiles.Size = new System.Drawing.Size(408, 280);
            this.grpIndivFiles.TabIndex = 2;
            this.grpIndivFiles.TabStop = false;
            this.grpIndivFiles.Text = "Graph Options";
            this.grpIndivFiles.Visible = false;
            // 
            // chkIFIntermediate
            // 
            this.chkIFIntermediate.Location = new System.Drawing.Point(232, 144);
            this.chkIFIntermediate.Name = "chkIFIntermediate";
            this.chkIFIntermediate.Size = new System.Drawing.Size(144, 32);
            this.chkIFIntermediate.TabIndex = 3;
            this.chkIFIntermediate.Text = "Check here to output the &intermediate graphs";
            // 
            // grpIFFileType
            // 
            this.grpIFFileType.Controls.Add(this.cbxIFFileType);
            this.grpIFFileType.Location = new System.Drawing.Point(16, 24);
            this.grpIFFileType.Name = "grpIFFileType";
            this.grpIFFileType.Size = new System.Drawing.Size(184, 64);
            this.grpIFFileType.TabIndex = 0;
            this.grpIFFileType.TabStop = false;
            this.grpIFFileType.Text = "Choose the &type of file for each graph:";
            // 
            // cbxIFFileType
            // 
            this.cbxIFFileType.AccessibleDescription = "Use the arrow keys to select the type of file graphs should be saved as.";
            this.cbxIFFileType.AccessibleName = "Choose the type of file to save graphs as";
            this.cbxIFFileType.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxIFFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIFFileType.Items.AddRange(new object[] {
            "GIF",
            "Bitmap",
            "DIB",
            "JPEG",
            "PNG",
            "PDF",
            "Postscript"});
            this.cbxIFFileType.Location = new System.Drawing.Point(8, 32);
            this.cbxIFFileType.Name = "cbxIFFileType";
            this.cbxIFFileType.Size = new System.Drawing.Size(168, 21);
            this.cbxIFFileType.TabIndex = 0;
            this.cbxIFFileType.SelectedIndexChanged += new System.EventHandler(this.cbxIFFileType_SelectedIndexChanged);
            // 
            // grpIFFileName
            // 
            this.grpIFFileName.AccessibleName = "Choose the base name for the output files";
            this.grpIFFileName.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpIFFileName.Controls.Add(this.txtIFFileName);
            this.grpIFFileName.Controls.Add(this.rdbIFSeriesName);
            this.grpIFFileName.Controls.Add(this.rdbIFUserName);
            this.grpIFFileName.Location = new System.Drawing.Point(16, 96);
            this.grpIFFileName.Name = "grpIFFileName";
            this.grpIFFileName.Size = new System.Drawing.Size(184, 96);
            this.grpIFFileName.TabIndex = 1;
            this.grpIFFileName.TabStop = false;
            this.grpIFFileName.Text = "Choose the base &name for the output files.";
            // 
            // txtIFFileName
            // 
            this.txtIFFileName.Enabled = false;
            this.txtIFFileName.Location = new System.Drawing.Point(32, 64);
            this.txtIFFileName.MaxLength = 14;
            this.txtIFFileName.Name = "txtIFFileName";
            this.txtIFFileName.Size = new System.Drawing.Size(120, 20);
            this.txtIFFileName.TabIndex = 2;
            this.txtIFFileName.Text = "X13Graphs";
            this.txtIFFileName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIFFileName_KeyPress);
            this.txtIFFileName.Validating += new System.ComponentModel.CancelEventHandler(this.txtIFFileName_Validating);
            // 
            // rdbIFSeriesName
            // 
            this.rdbIFSeriesName.AccessibleName = "Use series name - Option 1 of 2";
            this.rdbIFSeriesName.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbIFSeriesName.Checked = true;
            this.rdbIFSeriesName.Location = new System.Drawing.Point(16, 32);
            this.rdbIFSeriesName.Name = "rdbIFSeriesName";
            this.rdbIFSeriesName.Size = new System.Drawing.Size(160, 24);
            this.rdbIFSeriesName.TabIndex = 0;
            this.rdbIFSeriesName.TabStop = true;
            this.rdbIFSeriesName.Text = "Use series name";
            // 
            // rdbIFUserName
            // 
            this.rdbIFUserName.AccessibleName = "Use the name in the following text box - Option 2 of 2";
            this.rdbIFUserName.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbIFUserName.Location = new System.Drawing.Point(16, 64);
            this.rdbIFUserName.Name = "rdbIFUserName";
            this.rdbIFUserName.Size = new System.Drawing.Size(16, 24);
            this.rdbIFUserName.TabIndex = 1;
            this.rdbIFUserName.CheckedChanged += new System.EventHandler(this.rdbIFUserName_CheckedChanged);
            // 
            // grpIFDirectory
            // 
            this.grpIFDirectory.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpIFDirectory.Controls.Add(this.btnIFDirectoryBrowse);
            this.grpIFDirectory.Controls.Add(this.txtIFDirectory);
            this.grpIFDirectory.Location = new System.Drawing.Point(16, 216);
            this.grpIFDirectory.Name = "grpIFDirectory";
            this.grpIFDirectory.Size = new System.Drawing.Size(376, 56);
            this.grpIFDirectory.TabIndex = 4;
            this.grpIFDirectory.TabStop = false;
            this.grpIFDirectory.Text = "Choose the &directory to save the file to:";
            // 
            // btnIFDirectoryBrowse
            // 
            this.btnIFDirectoryBrowse.AccessibleDescription = "Press to choose the directory to which to save the graphs";
            this.btnIFDirectoryBrowse.AccessibleName = "Browse";
            this.btnIFDirectoryBrowse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnIFDirectoryBrowse.Location = new System.Drawing.Point(304, 24);
            this.btnIFDirectoryBrowse.Name = "btnIFDirectoryBrowse";
            this.btnIFDirectoryBrowse.Size = new System.Drawing.Size(64, 24);
            this.btnIFDirectoryBrowse.TabIndex = 1;
            this.btnIFDirectoryBrowse.Text = "&Browse";
            this.btnIFDirectoryBrowse.Click += new System.EventHandler(this.btnIFDirectoryBrowse_Click);
            // 
            // txtIFDirectory
            // 
            this.txtIFDirectory.AccessibleDescription = "Enter the directory to which to save the graphs";
            this.txtIFDirectory.AccessibleName = "Save files to this directory";
            this.txtIFDirectory.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtIFDirectory.Location = new System.Drawing.Point(8, 26);
            this.txtIFDirectory.Name = "txtIFDirectory";
            this.txtIFDirectory.Size = new System.Drawing.Size(288, 20);
            this.txtIFDirectory.TabIndex = 0;
            // 
            // grpIFPerPage
            // 
            this.grpIFPerPage.AccessibleName = "Choose how many graphs to print per page.";
            this.grpIFPerPage.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpIFPerPage.Controls.Add(this.rdbIFPPThree);
            this.grpIFPerPage.Controls.Add(this.rdbIFPPTwo);
            this.grpIFPerPage.Controls.Add(this.rdbIFPPOne);
            this.grpIFPerPage.Location = new System.Drawing.Point(216, 24);
            this.grpIFPerPage.Name = "grpIFPerPage";
            this.grpIFPerPage.Size = new System.Drawing.Size(176, 96);
            this.grpIFPerPage.TabIndex = 2;
            this.grpIFPerPage.TabStop = false;
            this.grpIFPerPage.Text = "How &many graphs per file?";
            // 
            // rdbIFPPThree
            // 
            this.rdbIFPPThree.AccessibleName = "Three - Option 3 of 3";
            this.rdbIFPPThree.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbIFPPThree.Location = new System.Drawing.Point(8, 64);
            this.rdbIFPPThree.Name = "rdbIFPPThree";
            this.rdbIFPPThree.Size = new System.Drawing.Size(160, 24);
            this.rdbIFPPThree.TabIndex = 2;
            this.rdbIFPPThree.Text = "Three";
            // 
            // rdbIFPPTwo
            // 
            this.rdbIFPPTwo.AccessibleName = "Two - Option 2 of 3";
            this.rdbIFPPTwo.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbIFPPTwo.Location = new System.Drawing.Point(8, 40);
            this.rdbIFPPTwo.Name = "rdbIFPPTwo";
            this.rdbIFPPTwo.Size = new System.Drawing.Size(160, 24);
            this.rdbIFPPTwo.TabIndex = 1;
            this.rdbIFPPTwo.Text = "Two";
            // 
            // rdbIFPPOne
            // 
            this.rdbIFPPOne.AccessibleName = "One - Option 1 of 3";
            this.rdbIFPPOne.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbIFPPOne.Checked = true;
            this.rdbIFPPOne.Location = new System.Drawing.Point(8, 16);
            this.rdbIFPPOne.Name = "rdbIFPPOne";
            this.rdbIFPPOne.Size = new System.Drawing.Size(160, 24);
            this.rdbIFPPOne.TabIndex = 0;
            this.rdbIFPPOne.TabStop = true;
            this.rdbIFPPOne.Text = "One";
            // 
            // grpOneFile
            // 
            this.grpOneFile.AccessibleName = "File Options";
            this.grpOneFile.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpOneFile.Controls.Add(this.grpOneFileDirectory);
            this.grpOneFile.Controls.Add(this.grpOneFileFileType);
            this.grpOneFile.Controls.Add(this.grpOneFileSeriesFile);
            this.grpOneFile.Controls.Add(this.grpOneFilePerPage);
            this.grpOneFile.Location = new System.Drawing.Point(243, 338);
            this.grpOneFile.Name = "grpOneFile";
            this.grpOneFile.Size = new System.Drawing.Size(408, 280);
            this.grpOneFile.TabIndex = 1;
            this.grpOneFile.TabStop = false;
            this.grpOneFile.Text = "File Options";
            this.grpOneFile.Visible = false;
            // 
            // grpOneFileDirectory
            // 
            this.grpOneFileDirectory.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpOneFileDirectory.Controls.Add(this.btnOFDirectoryBrowse);
            this.grpOneFileDirectory.Controls.Add(this.txtOFDirectory);
            this.grpOneFileDirectory.Location = new System.Drawing.Point(16, 216);
            this.grpOneFileDirectory.Name = "grpOneFileDirectory";
            this.grpOneFileDirectory.Size = new System.Drawing.Size(376, 56);
            this.grpOneFileDirectory.TabIndex = 3;
            this.grpOneFileDirectory.TabStop = false;
            this.grpOneFileDirectory.Text = "Choose the &directory to save the file to:";
            // 
            // btnOFDirectoryBrowse
            // 
            this.btnOFDirectoryBrowse.AccessibleDescription = "Press to locate the directory to which to save the graphs";
            this.btnOFDirectoryBrowse.AccessibleName = "Browse";
            this.btnOFDirectoryBrowse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOFDirectoryBrowse.Location = new System.Drawing.Point(304, 24);
            this.btnOFDirectoryBrowse.Name = "btnOFDirectoryBrowse";
            this.btnOFDirectoryBrowse.Size = new System.Drawing.Size(64, 24);
            this.btnOFDirectoryBrowse.TabIndex = 1;
            this.btnOFDirectoryBrowse.Text = "&Browse";
            this.btnOFDirectoryBrowse.Click += new System.EventHandler(this.btnOFDirectoryBrowse_Click);
            // 
            // txtOFDirectory
            // 
            this.txtOFDirectory.AccessibleDescription = "Enter the directory to save the graphs to";
            this.txtOFDirectory.AccessibleName = "Save file to this directory";
            this.txtOFDirectory.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtOFDirectory.Location = new System.Drawing.Point(8, 26);
            this.txtOFDirectory.Name = "txtOFDirectory";
            this.txtOFDirectory.Size = new System.Drawing.Size(288, 20);
            this.txtOFDirectory.TabIndex = 0;
            this.txtOFDirectory.Validating += new System.ComponentModel.CancelEventHandler(this.txtOFDirectory_Validating);
            // 
            // grpOneFileFileType
            // 
            this.grpOneFileFileType.AccessibleName = "Choose the type of file to create";
            this.grpOneFileFileType.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpOneFileFileType.Controls.Add(this.rdbOFHtml);
            this.grpOneFileFileType.Controls.Add(this.rdbOFPostscript);
            this.grpOneFileFileType.Controls.Add(this.chkOFIntermediate);
            this.grpOneFileFileType.Location = new System.Drawing.Point(216, 16);
            this.grpOneFileFileType.Name = "grpOneFileFileType";
            this.grpOneFileFileType.Size = new System.Drawing.Size(176, 152);
            this.grpOneFileFileType.TabIndex = 2;
            this.grpOneFileFileType.TabStop = false;
            this.grpOneFileFileType.Text = "Choose the &type of file to create:";
            // 
            // rdbOFHtml
            // 
            this.rdbOFHtml.AccessibleName = "HTML - Option 2 of 2";
            this.rdbOFHtml.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbOFHtml.Location = new System.Drawing.Point(112, 24);
            this.rdbOFHtml.Name = "rdbOFHtml";
            this.rdbOFHtml.Size = new System.Drawing.Size(56, 24);
            this.rdbOFHtml.TabIndex = 1;
            this.rdbOFHtml.Text = "HTML";
            // 
            // rdbOFPostscript
            // 
            this.rdbOFPostscript.AccessibleName = "PostScript - Option 1 of 2";
            this.rdbOFPostscript.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbOFPostscript.Checked = true;
            this.rdbOFPostscript.Location = new System.Drawing.Point(16, 24);
            this.rdbOFPostscript.Name = "rdbOFPostscript";
            this.rdbOFPostscript.Size = new System.Drawing.Size(80, 24);
            this.rdbOFPostscript.TabIndex = 0;
            this.rdbOFPostscript.TabStop = true;
            this.rdbOFPostscript.Text = "PostScript";
            this.rdbOFPostscript.CheckedChanged += new System.EventHandler(this.rdbOFPostscript_CheckedChanged);
            // 
            // grpOneFileSeriesFile
            // 
            this.grpOneFileSeriesFile.AccessibleName = "";
            this.grpOneFileSeriesFile.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpOneFileSeriesFile.Controls.Add(this.txtOFFileName);
            this.grpOneFileSeriesFile.Controls.Add(this.lblOFFileName);
            this.grpOneFileSeriesFile.Controls.Add(this.chkOFSeparate);
            this.grpOneFileSeriesFile.Location = new System.Drawing.Point(16, 16);
            this.grpOneFileSeriesFile.Name = "grpOneFileSeriesFile";
            this.grpOneFileSeriesFile.Size = new System.Drawing.Size(184, 88);
            this.grpOneFileSeriesFile.TabIndex = 0;
            this.grpOneFileSeriesFile.TabStop = false;
            // 
            // txtOFFileName
            // 
            this.txtOFFileName.AccessibleName = "Name of file created";
            this.txtOFFileName.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtOFFileName.Location = new System.Drawing.Point(24, 64);
            this.txtOFFileName.MaxLength = 14;
            this.txtOFFileName.Name = "txtOFFileName";
            this.txtOFFileName.Size = new System.Drawing.Size(136, 20);
            this.txtOFFileName.TabIndex = 2;
            this.txtOFFileName.Text = "X13Graphs";
            this.txtOFFileName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOFFileName_KeyPress);
            this.txtOFFileName.Validating += new System.ComponentModel.CancelEventHandler(this.txtOFFileName_Validating);
            // 
            // lblOFFileName
            // 
            this.lblOFFileName.Location = new System.Drawing.Point(24, 48);
            this.lblOFFileName.Name = "lblOFFileName";
            this.lblOFFileName.Size = new System.Drawing.Size(144, 16);
            this.lblOFFileName.TabIndex = 1;
            this.lblOFFileName.Text = "&Name of file created:";
            // 
            // chkOFSeparate
            // 
            this.chkOFSeparate.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkOFSeparate.Location = new System.Drawing.Point(8, 8);
            this.chkOFSeparate.Name = "chkOFSeparate";
            this.chkOFSeparate.Size = new System.Drawing.Size(168, 32);
            this.chkOFSeparate.TabIndex = 0;
            this.chkOFSeparate.Text = "Check here to create a separate &file for each series.";
            this.chkOFSeparate.CheckedChanged += new System.EventHandler(this.chkOFSeparate_CheckedChanged);
            // 
            // grpOneFilePerPage
            // 
            this.grpOneFilePerPage.AccessibleName = "Choose how many graphs to show per page.";
            this.grpOneFilePerPage.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpOneFilePerPage.Controls.Add(this.rdbOFPPThree);
            this.grpOneFilePerPage.Controls.Add(this.rdbOFPPTwo);
            this.grpOneFilePerPage.Controls.Add(this.rdbOFPPOne);
            this.grpOneFilePerPage.Location = new System.Drawing.Point(16, 112);
            this.grpOneFilePerPage.Name = "grpOneFilePerPage";
            this.grpOneFilePerPage.Size = new System.Drawing.Size(184, 96);
            this.grpOneFilePerPage.TabIndex = 1;
            this.grpOneFilePerPage.TabStop = false;
            this.grpOneFilePerPage.Text = "Show how &many graphs per page?";
            // 
            // rdbOFPPThree
            // 
            this.rdbOFPPThree.AccessibleName = "Three - Option 3 of 3";
            this.rdbOFPPThree.Location = new System.Drawing.Point(48, 64);
            this.rdbOFPPThree.Name = "rdbOFPPThree";
            this.rdbOFPPThree.Size = new System.Drawing.Size(56, 24);
            this.rdbOFPPThree.TabIndex = 2;
            this.rdbOFPPThree.Text = "Three";
            // 
            // rdbOFPPTwo
            // 
            this.rdbOFPPTwo.AccessibleName = "Two - Option 2 of 3";
            this.rdbOFPPTwo.Location = new System.Drawing.Point(48, 40);
            this.rdbOFPPTwo.Name = "rdbOFPPTwo";
            this.rdbOFPPTwo.Size = new System.Drawing.Size(56, 24);
            this.rdbOFPPTwo.TabIndex = 1;
            this.rdbOFPPTwo.Text = "Two";
            // 
            // rdbOFPPOne
            // 
            this.rdbOFPPOne.AccessibleName = "One - Option 1 of 3";
            this.rdbOFPPOne.Checked = true;
            this.rdbOFPPOne.Location = new System.Drawing.Point(48, 16);
            this.rdbOFPPOne.Name = "rdbOFPPOne";
            this.rdbOFPPOne.Size = new System.Drawing.Size(56, 24);
            this.rdbOFPPOne.TabIndex = 0;
            this.rdbOFPPOne.TabStop = true;
            this.rdbOFPPOne.Text = "One";
            // 
            // grpScreen
            // 
            this.grpScreen.AccessibleName = "Screen Options";
            this.grpScreen.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpScreen.Controls.Add(this.grpPrinterDeviceName);
            this.grpScreen.Controls.Add(this.grpSPerPage);
            this.grpScreen.Location = new System.Drawing.Point(11, 338);
            this.grpScreen.Name = "grpScreen";
            this.grpScreen.Size = new System.Drawing.Size(226, 280);
            this.grpScreen.TabIndex = 3;
            this.grpScreen.TabStop = false;
            this.grpScreen.Text = "Screen Options";
            this.grpScreen.Visible = false;
            // 
            // grpPrinterDeviceName
            // 
            this.grpPrinterDeviceName.AccessibleName = "Choose Printer";
            this.grpPrinterDeviceName.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpPrinterDeviceName.Controls.Add(this.lblPDevice);
            this.grpPrinterDeviceName.Controls.Add(this.chkPDefault);
            this.grpPrinterDeviceName.Controls.Add(this.txtPDeviceName);
            this.grpPrinterDeviceName.Location = new System.Drawing.Point(16, 136);
            this.grpPrinterDeviceName.Name = "grpPrinterDeviceName";
            this.grpPrinterDeviceName.Size = new System.Drawing.Size(176, 136);
            this.grpPrinterDeviceName.TabIndex = 1;
            this.grpPrinterDeviceName.TabStop = false;
            this.grpPrinterDeviceName.Text = "Choose the printer";
            // 
            // lblPDevice
            // 
            this.lblPDevice.Enabled = false;
            this.lblPDevice.Location = new System.Drawing.Point(8, 64);
            this.lblPDevice.Name = "lblPDevice";
            this.lblPDevice.Size = new System.Drawing.Size(152, 32);
            this.lblPDevice.TabIndex = 1;
            this.lblPDevice.Text = "Otherwise, enter the &device name of the printer to use:";
            // 
            // chkPDefault
            // 
            this.chkPDefault.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkPDefault.Checked = true;
            this.chkPDefault.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPDefault.Location = new System.Drawing.Point(8, 16);
            this.chkPDefault.Name = "chkPDefault";
            this.chkPDefault.Size = new System.Drawing.Size(160, 32);
            this.chkPDefault.TabIndex = 0;
            this.chkPDefault.Text = "&Check here to use the SAS default printer.";
            this.chkPDefault.CheckedChanged += new System.EventHandler(this.chkPDefault_CheckedChanged);
            // 
            // txtPDeviceName
            // 
            this.txtPDeviceName.AccessibleName = "Enter the device name of the printer";
            this.txtPDeviceName.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtPDeviceName.Enabled = false;
            this.txtPDeviceName.Location = new System.Drawing.Point(40, 104);
            this.txtPDeviceName.Name = "txtPDeviceName";
            this.txtPDeviceName.Size = new System.Drawing.Size(120, 20);
            this.txtPDeviceName.TabIndex = 2;
            // 
            // grpSPerPage
            // 
            this.grpSPerPage.AccessibleName = "Choose number of graphs to print per page";
            this.grpSPerPage.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpSPerPage.Controls.Add(this.rdbSPPThree);
            this.grpSPerPage.Controls.Add(this.rdbSPPTwo);
            this.grpSPerPage.Controls.Add(this.rdbSPPOne);
            this.grpSPerPage.Location = new System.Drawing.Point(16, 24);
            this.grpSPerPage.Name = "grpSPerPage";
            this.grpSPerPage.Size = new System.Drawing.Size(176, 104);
            this.grpSPerPage.TabIndex = 0;
            this.grpSPerPage.TabStop = false;
            this.grpSPerPage.Text = "How &many graphs per screen?";
            // 
            // rdbSPPThree
            // 
            this.rdbSPPThree.AccessibleName = "Three - Option 3 of 3";
            this.rdbSPPThree.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbSPPThree.Location = new System.Drawing.Point(48, 72);
            this.rdbSPPThree.Name = "rdbSPPThree";
            this.rdbSPPThree.Size = new System.Drawing.Size(56, 24);
            this.rdbSPPThree.TabIndex = 2;
            this.rdbSPPThree.Text = "Three";
            // 
            // rdbSPPTwo
            // 
            this.rdbSPPTwo.AccessibleName = "Two - Option 2 of 3";
            this.rdbSPPTwo.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbSPPTwo.Location = new System.Drawing.Point(48, 48);
            this.rdbSPPTwo.Name = "rdbSPPTwo";
            this.rdbSPPTwo.Size = new System.Drawing.Size(56, 24);
            this.rdbSPPTwo.TabIndex = 1;
            this.rdbSPPTwo.Text = "Two";
            // 
            // rdbSPPOne
            // 
            this.rdbSPPOne.AccessibleName = "One - Option 1 of 3";
            this.rdbSPPOne.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbSPPOne.Checked = true;
            this.rdbSPPOne.Location = new System.Drawing.Point(48, 24);
            this.rdbSPPOne.Name = "rdbSPPOne";
            this.rdbSPPOne.Size = new System.Drawing.Size(56, 24);
            this.rdbSPPOne.TabIndex = 0;
            this.rdbSPPOne.TabStop = true;
            this.rdbSPPOne.Text = "One";
            // 
            // btnRunSAS
            // 
            this.btnRunSAS.AccessibleName = "Run X 13 Graph SAS Program";
            this.btnRunSAS.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRunSAS.Enabled = false;
            this.btnRunSAS.Location = new System.Drawing.Point(232, 417);
            this.btnRunSAS.Name = "btnRunSAS";
            this.btnRunSAS.Size = new System.Drawing.Size(216, 32);
            this.btnRunSAS.TabIndex = 1;
            this.btnRunSAS.Text = "&Run X-13-Graph SAS Program";
            this.btnRunSAS.Click += new System.EventHandler(this.btnRunSAS_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(678, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoreToSavedDefaultsToolStripMenuItem,
            this.newProgramToolStripMenuItem,
            this.openProgramToolStripMenuItem,
            this.toolStripSeparator2,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator3,
            this.runProgramInSASToolStripMenuItem,
            this.toolStripSeparator4,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // restoreToSavedDefaultsToolStripMenuItem
            // 
            this.restoreToSavedDefaultsToolStripMenuItem.Name = "restoreToSavedDefaultsToolStripMenuItem";
            this.restoreToSavedDefaultsToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.restoreToSavedDefaultsToolStripMenuItem.Text = "Return S&ettings to Saved Defaults";
            this.restoreToSavedDefaultsToolStripMenuItem.Visible = false;
            this.restoreToSavedDefaultsToolStripMenuItem.Click += new System.EventHandler(this.restoreToSavedDefaultsToolStripMenuItem_Click);
            // 
            // newProgramToolStripMenuItem
            // 
            this.newProgramToolStripMenuItem.Name = "newProgramToolStripMenuItem";
            this.newProgramToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.newProgramToolStripMenuItem.Text = "Restore Settings to X-13-Graph &Defaults";
            this.newProgramToolStripMenuItem.Click += new System.EventHandler(this.newProgramToolStripMenuItem_Click);
            // 
            // openProgramToolStripMenuItem
            // 
            this.openProgramToolStripMenuItem.Name = "openProgramToolStripMenuItem";
            this.openProgramToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.openProgramToolStripMenuItem.Text = "&Open Stored Settings";
            this.openProgramToolStripMenuItem.Click += new System.EventHandler(this.openProgramToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(279, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.saveToolStripMenuItem.Text = "&Save Current Settings";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(282, 22);this.saveAsToolStripMenuItem.Text = "Save Current Settings &As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(279, 6);
            // 
            // runProgramInSASToolStripMenuItem
            // 
            this.runProgramInSASToolStripMenuItem.Name = "runProgramInSASToolStripMenuItem";
            this.runProgramInSASToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.runProgramInSASToolStripMenuItem.Text = "&Run Program in SAS";
            this.runProgramInSASToolStripMenuItem.Click += new System.EventHandler(this.runProgramInSASToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(279, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.runningSASToolStripMenuItem,
            this.viewSASLogToolStripMenuItem,
            this.toolStripSeparator5,
            this.dedicatedToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "&Options";
            // 
            // runningSASToolStripMenuItem
            // 
            this.runningSASToolStripMenuItem.Name = "runningSASToolStripMenuItem";
            this.runningSASToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.runningSASToolStripMenuItem.Text = "&Running SAS";
            this.runningSASToolStripMenuItem.Click += new System.EventHandler(this.runningSASToolStripMenuItem_Click);
            // 
            // viewSASLogToolStripMenuItem
            // 
            this.viewSASLogToolStripMenuItem.Name = "viewSASLogToolStripMenuItem";
            this.viewSASLogToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.viewSASLogToolStripMenuItem.Text = "View SAS &Log";
            this.viewSASLogToolStripMenuItem.Click += new System.EventHandler(this.viewSASLogToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(164, 6);
            // 
            // dedicatedToolStripMenuItem
            // 
            this.dedicatedToolStripMenuItem.Name = "dedicatedToolStripMenuItem";
            this.dedicatedToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.dedicatedToolStripMenuItem.Text = "&Dedicated Graphs";
            this.dedicatedToolStripMenuItem.Click += new System.EventHandler(this.dedicatedToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showHelpToolStripMenuItem,
            this.toolStripSeparator1,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // showHelpToolStripMenuItem
            // 
            this.showHelpToolStripMenuItem.Name = "showHelpToolStripMenuItem";
            this.showHelpToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.showHelpToolStripMenuItem.Text = "&Help";
            this.showHelpToolStripMenuItem.Click += new System.EventHandler(this.showHelpToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(104, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // chkOFIntermediate
            // 
            this.chkOFIntermediate.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkOFIntermediate.Location = new System.Drawing.Point(16, 54);
            this.chkOFIntermediate.Name = "chkOFIntermediate";
            this.chkOFIntermediate.Size = new System.Drawing.Size(152, 32);
            this.chkOFIntermediate.TabIndex = 3;
            this.chkOFIntermediate.Text = "Check here to output the &intermediate graphs.";
            // 
            // frmTabbedOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 458);
            this.Controls.Add(this.btnRunSAS);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmTabbedOptions";
            this.Text = "X-13-Graph";
            this.Load += new System.EventHandler(this.frmTabbedOptions_Load);
            this.Activated += new System.EventHandler(this.frmTabbedOptions_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTabbedOptions_FormClosing);
            this.TabControl1.ResumeLayout(false);
            this.tabLocation.ResumeLayout(false);
            this.grpNewOrEditProject.ResumeLayout(false);
            this.grpGraphicsFiles.ResumeLayout(false);
            this.grpGraphicsFiles.PerformLayout();
            this.tabFont.ResumeLayout(false);
            this.GroupBox3.ResumeLayout(false);
            this.grpSpectrumLabelSize.ResumeLayout(false);
            this.grpSpectrumLabelSize.PerformLayout();
            this.grpFontSize.ResumeLayout(false);
            this.grpFontSize.PerformLayout();
            this.grpFootNoteYN.ResumeLayout(false);
            this.grpFont.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picFontCumberland)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFontThorndale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFontAlbany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFontSwiss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFontZapf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFontCentb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFontDuplex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFontSimplex)).EndInit();
            this.grpSubTitles.ResumeLayout(false);
            this.grpSubTitles.PerformLayout();
            this.tabAppearance.ResumeLayout(false);
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this.tabAxis.ResumeLayout(false);
            this.grpYAxisOptions.ResumeLayout(false);
            this.grpYAxisOptions.PerformLayout();
            this.grpAngleLabel.ResumeLayout(false);
            this.grpSubspan.ResumeLayout(false);
            this.grpSubspan.PerformLayout();
            this.tabOther.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.grpOutline.ResumeLayout(false);
            this.grpTimeShift.ResumeLayout(false);
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox5.ResumeLayout(false);
            this.tabOutput.ResumeLayout(false);
            this.OutputOptionsLayoutPanel.ResumeLayout(false);
            this.grpFileType.ResumeLayout(false);
            this.grpIndivFiles.ResumeLayout(false);
            this.grpIFFileType.ResumeLayout(false);
            this.grpIFFileName.ResumeLayout(false);
            this.grpIFFileName.PerformLayout();
            this.grpIFDirectory.ResumeLayout(false);
            this.grpIFDirectory.PerformLayout();
            this.grpIFPerPage.ResumeLayout(false);
            this.grpOneFile.ResumeLayout(false);
            this.grpOneFileDirectory.ResumeLayout(false);
            this.grpOneFileDirectory.PerformLayout();
            this.grpOneFileFileType.ResumeLayout(false);
            this.grpOneFileSeriesFile.ResumeLayout(false);
            this.grpOneFileSeriesFile.PerformLayout();
            this.grpOneFilePerPage.ResumeLayout(false);
            this.grpScreen.ResumeLayout(false);
            this.grpPrinterDeviceName.ResumeLayout(false);
            this.grpPrinterDeviceName.PerformLayout();
            this.grpSPerPage.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
