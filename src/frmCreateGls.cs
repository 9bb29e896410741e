/*
 * Builds or edits a graph list file whose lines read 'keyword: codes', where a leading '#' keeps a
 * line in the file but marks it as disabled. Load fills the graph-type combo box and the element
 * tables for each type, then parses an existing file into two parallel views. lstGlsView holds the
 * raw lines. lstListView shows each line as a header row followed by indented element rows, and
 * graphElements holds the KeyElement behind each of those rows. Add, Remove and the comment
 * buttons edit both views together, and they map rows to lines by counting header rows, whose code
 * is empty. Save writes lstGlsView to FilePath.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace X12GraphBatch
{
	/// <summary>
	/// Two invariants hold the views together. First, graphElements[i] describes lstListView row i.
	/// Second, the n-th row whose ElementCode is empty heads the group for lstGlsView line n. A row
	/// with code ':' separates the first-series elements of an overlay2 or seas2 line from its
	/// second-series elements.
	/// </summary>
	public class frmCreateGls : Form
	{
		/// <summary>
		/// Class designed to create a new .gls file displayed to the user.  Original .gls files will incorporate all of the information stored in that file.
		/// 
		/// File format for display items in this window:  the element's keywords are separated by a colon with the element description all of the element's keywords are seperated by a space.
		/// For example:
		/// overlay: ori sa trn
		/// adds an overlay graph to the list box.  The keywords are overlay, ori, sa, and trn.  The description overlay graph which is shown to the user in the List Box is automatically
		/// interpreted by using this key.  If the keyword is not recognized, it will just default to showing the keyword to the user.
		/// </summary>
		
		#region Private Variables

		internal Button btnClose;
		internal TextBox txtLambda;
		internal GroupBox grpPower;
		internal ListBox lstOvNames;
		internal Label lblElements1;
        internal Label lblElements2;
		internal Button btnHelp;
		private bool isNew = true;
		private string projectName;
		/// <summary>
		/// Load reads this path when IsNew is false, and Save overwrites it. Load closes the form
		/// when the path cannot build a FileInfo, for example when it is null or empty.
		/// </summary>
		private string filePath;
		/// <summary>
		/// This flag and isSEATS are read only by PopulateKeywords during Load. IsFTD and IsSEATS
		/// must therefore be set before the form loads if they are to change the offered graph
		/// types.
		/// </summary>
		private bool isFTD;
		private bool isSEATS;
		internal TabControl tabChooseView;
		internal TabPage tbpListView;
		internal TabPage tbpGlsView;
		internal ListBox lstListView;
		internal ListBox lstGlsView;
		internal Button btnRemoveAll;
		internal Button btnWrite;
		internal Button btnCommIn;
		internal Button btnCommOut;
		internal Button btnRemove;
		internal Button btnAdd;
		internal ListBox lstNames;
		internal ComboBox cbxKey;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel pnlElements;
        private Panel panel4;
        private Panel panel3;
        private Panel pnlElements2;

		/// <summary>
		/// Cap on the rows tracked in selectedIndices. It is 3 for the overlay types and 4 for the
		/// other single-list types. It is 1 for the seasonal comparison, where both lists switch to
		/// single selection. lstOvNames uses a fixed cap of 3 instead of this value, except when
		/// the value is 1.
		/// </summary>
		private int maxSelectable = 3;
		/// <summary>
		/// Guard that stops ListViewSelection from running again while that method, or a removal,
		/// changes lstListView's selection from code. Each SetSelected or RemoveAt can raise
		/// SelectedIndexChanged.
		/// </summary>
		private bool runListViewSelection = true;
		private IContainer components;
        /// <summary>
        /// Indices of the selected lstNames rows, kept in the order the user clicked them. btnAdd
        /// writes codes in this order, so clicking 'sa' before 'ori' gives 'overlay: sa ori'.
        /// </summary>
        private List<int> selectedIndices = new List<int>();
		/// <summary>
		/// The same click-order record for lstOvNames, which is the second-series picker of the
		/// comparison types.
		/// </summary>
		private List<int> selectedIndices2 = new List<int>();
		/// <summary>
		/// Snapshot of lstListView's selection after the last pass of ListViewSelection. Comparing
		/// it with the current selection shows which single row was just selected or cleared.
		/// </summary>
		private List<int> graphListSelectedIndices = new List<int>();

        /// <summary>
        /// Element tables for each graph type, filled once by PopulateKeyElementLists. A table's
        /// order is the row order of lstNames. btnAdd takes the line keyword from a table's first
        /// element, so every element in one table must carry the same keyword.
        /// </summary>
        private List<KeyElement> lkeFTD = new List<KeyElement>();
        private List<KeyElement> lkeOverlay = new List<KeyElement>();
        private List<KeyElement> lkeLogOverlay = new List<KeyElement>();
        private List<KeyElement> lkeCompFactors = new List<KeyElement>();
        private List<KeyElement> lkeCompOverlay = new List<KeyElement>();
        private List<KeyElement> lkeCompLogOverlay = new List<KeyElement>();
        private List<KeyElement> lkeCompOutlier = new List<KeyElement>();
        private List<KeyElement> lkeCompLogOutlier = new List<KeyElement>();
        private List<KeyElement> lkeCompWeights = new List<KeyElement>();
        private List<KeyElement> lkeSpectrum = new List<KeyElement>();
        private List<KeyElement> lkeSeasonal = new List<KeyElement>();
        private List<KeyElement> lkeForecast = new List<KeyElement>();
        private List<KeyElement> lkeHistory = new List<KeyElement>();
        private List<KeyElement> lkeFilter = new List<KeyElement>();
        private List<KeyElement> lkeSeats = new List<KeyElement>();
        private List<KeyElement> lkeAcf = new List<KeyElement>();
        private List<KeyElement> lkeOutlierTVal = new List<KeyElement>();
        private List<KeyElement> lkeAbsOutlierTVal = new List<KeyElement>();
        private List<KeyElement> lkeDiff = new List<KeyElement>();
        private List<KeyElement> lkeFirstDiff = new List<KeyElement>();
        private List<KeyElement> lkeYearOnYear = new List<KeyElement>();
        private List<KeyElement> lkeOverlayComp = new List<KeyElement>();
        private List<KeyElement> lkeLogOverlayComp = new List<KeyElement>();
        private List<KeyElement> lkeComponentComp = new List<KeyElement>();
        private List<KeyElement> lkeHistoryComp = new List<KeyElement>();
        private List<KeyElement> lkeSpansComp = new List<KeyElement>();
        private List<KeyElement> lkeSIComp = new List<KeyElement>();
        private List<KeyElement> lkeLambda = new List<KeyElement>();
        private List<KeyElement> lkeCompForecast = new List<KeyElement>();
        private List<KeyElement> lkeSeasComp = new List<KeyElement>();
        private List<KeyElement> lkeSpectrumComp = new List<KeyElement>();
        private List<KeyElement> lkeSlidingSpans = new List<KeyElement>();
        /// <summary>
        /// One KeyElement per lstListView row. Each is a header with an empty code, a ':' separator
        /// before second-series items, or an element. Every insert into or removal from lstListView
        /// must be mirrored here at the same index.
        /// </summary>
        private List<KeyElement> graphElements = new List<KeyElement>();
        /// <summary>
        /// Table behind lstNames, and behind lstOvNames for the comparison types, for the current
        /// combo choice; picker indices point into it. It usually refers to one of the table
        /// fields, so it may only be appended to when freshly built. An empty list marks the power
        /// type, which btnAdd handles from txtLambda.
        /// </summary>
        private List<KeyElement> thislist = new List<KeyElement>();

		#endregion

		#region Constructor	

		/// <summary>
		/// After the designer setup, the tab order is reassigned so focus runs from the type box
		/// through the element pickers and buttons to the views. The two element panels and the
		/// lambda group start hidden until a graph type is chosen.
		/// </summary>
		public frmCreateGls()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			cbxKey.TabIndex = 1;
            pnlElements.TabIndex = 2;
			pnlElements.Visible = false;
            pnlElements2.TabIndex = 3;
            pnlElements2.Visible = false;
            grpPower.TabIndex = 4;
			grpPower.Visible = false;
            panel3.TabIndex = 5;
            panel4.TabIndex = 6;
			btnHelp.TabIndex = 7;
			tabChooseView.TabIndex = 8;
		}

		#endregion
		
		#region Properties
		/// <summary>
		/// If the .gls file is new, this parameter will be set to true.  When true, no original information
		/// will be loaded into the display.  When false, the information will be loaded based upon the file directory reference.
		/// </summary>
		public bool IsNew
		{
			get { return isNew; }
			set { isNew = value; }
		}

		/// <summary>
		/// Shown in the window title that Load sets.
		/// </summary>
		public string ProjectName
		{
			get { return projectName; }
			set { projectName = value; }
		}

		public string FilePath
		{
			get { return filePath; }
			set { filePath = value; }
		}

		public bool IsFTD
		{
			get { return isFTD; }
			set { isFTD = value; }
		}

		public bool IsSEATS
		{
			get { return isSEATS; }
			set { isSEATS = value; }
		}
		#endregion

		/// <summary>
		/// Method to populate the combo box with names of the various graph types that can be selected
		/// to create a .gls file.
		/// </summary>
		private void PopulateKeywords()
		{
			// Index 0 is a prompt that Load selects, and it matches no table in
			// cbxKey_SelectedIndexChanged. The item texts are the keys that handler tests with
			// Equals, StartsWith and Contains, so renaming an item here needs the matching test
			// changed there.
			cbxKey.Items.Add("Choose the type of graph:");
			// The FTD entry is added only when IsFTD was set before Load. This shifts the position
			// of every later item, but the type handler reads the selected text, not the index.
			if (this.isFTD)
			{
				cbxKey.Items.Add("Special FTD Graphs");
			}
			cbxKey.Items.Add("Overlay Graphs (original scale)");
			cbxKey.Items.Add("Overlay Graphs (log scale)");
			cbxKey.Items.Add("Component Graphs (all elements)");
			cbxKey.Items.Add("Component Graphs (factors)");
			cbxKey.Items.Add("Component Graphs (overlay elements)");
			cbxKey.Items.Add("Component Graphs (overlay logs)");
			cbxKey.Items.Add("Component Graphs (outlier elements)");
			cbxKey.Items.Add("Component Graphs (outlier logs)");
			cbxKey.Items.Add("Component Graphs (weights)");
			cbxKey.Items.Add("Spectrum Graphs");
			cbxKey.Items.Add("Special Seasonal Graphs");
			cbxKey.Items.Add("Forecast Graphs");
			cbxKey.Items.Add("History Graphs");
			cbxKey.Items.Add("Sliding Spans Graphs");
			cbxKey.Items.Add("ACF/PACF Graphs");
			cbxKey.Items.Add("Maximum Outlier T-Value Graphs");
			cbxKey.Items.Add("Maximum Absolute Outlier T-Value Graphs");
			cbxKey.Items.Add("Differenced Original Series");
			cbxKey.Items.Add("First Difference Graphs");
			cbxKey.Items.Add("Year on Year Graphs");
			// Both SEATS entries depend on IsSEATS. The diagnostics entry later reaches lkeSeats
			// through the StartsWith("SEATS") test, which therefore has to stay after the 'SEATS
			// Filter' test.
			if (this.isSEATS)
			{
				cbxKey.Items.Add("SEATS Filter, Time Shift, Squared Gain");
			}
			if (this.isSEATS)
			{
				cbxKey.Items.Add("SEATS Diagnostics");
			}
			// Power Graphs leads to an empty thislist, so Add writes a 'power: ' line from the
			// lambda text instead of from table codes.
			cbxKey.Items.Add("Power Graphs");
			cbxKey.Items.Add("Overlay Graphs for Comparing Two Series");
			cbxKey.Items.Add("Overlay Graphs (log scale) for Comparing Two Series");
			cbxKey.Items.Add("Component Graphs for Comparing Two Series");
			cbxKey.Items.Add("Forecast Graphs for Comparing Two Adjustments");
			cbxKey.Items.Add("SI Ratio Graphs for Comparing Two Adjustments");
			cbxKey.Items.Add("Seasonal Overlay Graphs for Comparing Two Adjustments");
			cbxKey.Items.Add("Spectrum Graphs for Comparing Two Adjustments");
			cbxKey.Items.Add("History Graphs for Comparing Two Adjustments");
			cbxKey.Items.Add("Sliding Spans Graphs for Comparing Two Adjustments");
		}

		/// <summary>
		/// Method to populate key element lists.  Each list represents a group of graph elements that can be plotted together on the same graph.
		/// For example, the weights on the component graphs cannot be plotted on the same graph as the combined calendar effects.
		/// </summary>
		private void PopulateKeyElementLists()
		{
            #region lkeOverlay
            // Each KeyElement takes three values: the line keyword, the code written after the
            // colon, and the name shown in the pickers and the full-names view. Load looks codes
            // up in these tables so that names can be restored when a file is read.
            lkeOverlay.Add(new KeyElement("overlay", "ori", "Original Series"));
			lkeOverlay.Add(new KeyElement("overlay", "sa", "Seasonally Adjusted Series"));
			lkeOverlay.Add(new KeyElement("overlay", "trn", "Trend"));
			lkeOverlay.Add(new KeyElement("overlay", "cad", "Calendar Adjusted Original Series"));
			lkeOverlay.Add(new KeyElement("overlay", "adjori", "Prior Adjusted Original Series"));
			lkeOverlay.Add(new KeyElement("overlay", "oadori", "Outlier Adjusted Original Series"));
			lkeOverlay.Add(new KeyElement("overlay", "oriao", "Original Series with Additive Outlier Adjustments"));
			lkeOverlay.Add(new KeyElement("overlay", "priadj", "Original Series Adjusted by Prior Factors"));
			lkeOverlay.Add(new KeyElement("overlay", "mori", "Original Series Modified for Extremes"));
			lkeOverlay.Add(new KeyElement("overlay", "mvadj", "Original Series with Replaced Missing Values"));
			lkeOverlay.Add(new KeyElement("overlay", "msa", "Seasonally Adjusted Series Modified for Extremes"));
			lkeOverlay.Add(new KeyElement("overlay", "satot", "Seasonally Adjusted Series with Forced Annual Total"));
			lkeOverlay.Add(new KeyElement("overlay", "indsa", "Indirect Seasonally Adjusted Series"));
			lkeOverlay.Add(new KeyElement("overlay", "indsat", "Indirect Seasonally Adjusted Series with Annual Total"));
			lkeOverlay.Add(new KeyElement("overlay", "indmsa", "Indirect Seasonally Adjusted Series Modified for Extremes"));
			lkeOverlay.Add(new KeyElement("overlay", "indtrn", "Indirect Trend"));
			lkeOverlay.Add(new KeyElement("overlay", "indmor", "Original Series Modified for Indirect Extremes"));
			#endregion

            #region lkeLogOverlay
            // The logged overlay elements share the 'overlay' keyword, so Load searches this table
            // together with lkeOverlay when it reads an 'overlay' line. No code appears in both
            // tables, so the first match found is the only one.
            lkeLogOverlay.Add(new KeyElement("overlay", "lori", "Logged Original Series"));
			lkeLogOverlay.Add(new KeyElement("overlay", "lsa", "Logged Seasonally Adjusted Series"));
			lkeLogOverlay.Add(new KeyElement("overlay", "ltrn", "Logged Trend"));
			lkeLogOverlay.Add(new KeyElement("overlay", "lcad", "Logged Calendar Adjusted Original Series"));
			lkeLogOverlay.Add(new KeyElement("overlay", "ladjori", "Logged Prior Adjusted Original Series"));
			lkeLogOverlay.Add(new KeyElement("overlay", "loadori", "Logged Outlier Adjusted Original Series"));
			lkeLogOverlay.Add(new KeyElement("overlay", "loriao", "Logged Original Series with Additive Outlier Adjustments"));
			lkeLogOverlay.Add(new KeyElement("overlay", "lpriadj", "Logged Original Series Adjusted by Prior Factors"));
			lkeLogOverlay.Add(new KeyElement("overlay", "lmori", "Logged Original Series Modified for Extremes"));
			lkeLogOverlay.Add(new KeyElement("overlay", "lmvadj", "Logged Original with Replaced Missing Values"));
			lkeLogOverlay.Add(new KeyElement("overlay", "lmsa", "Logged Seasonally Adjusted Series Modified for Extremes"));
			lkeLogOverlay.Add(new KeyElement("overlay", "lsatot", "Logged Seasonally Adjusted Series with Forced Annual Total"));
			lkeLogOverlay.Add(new KeyElement("overlay", "lindsa", "Logged Indirect Seasonally Adjusted Series"));
			lkeLogOverlay.Add(new KeyElement("overlay", "lindsat", "Logged Indirect Seasonal Adjustment with Forced Annual Total"));
			lkeLogOverlay.Add(new KeyElement("overlay", "lindmsa", "Logged Indirect Seasonal Adjustment Modified for Extremes"));
			lkeLogOverlay.Add(new KeyElement("overlay", "lindtrn", "Logged Indirect Trend"));
			lkeLogOverlay.Add(new KeyElement("overlay", "lindmor", "Logged Original Series Modified for Indirect Extremes"));
			#endregion

            #region lkeCompFactors
            // The six 'cmpnent' tables are offered separately. They are also joined, in this
            // order, for Component Graphs (all elements) and for reading 'cmpnent' lines. Their
            // codes do not repeat across the six, so a lookup in the joined list finds the
            // intended element.
            lkeCompFactors.Add(new KeyElement("cmpnent", "cal", "Combined Holiday and TD Factors"));
			lkeCompFactors.Add(new KeyElement("cmpnent", "ccal", "Combined Holiday and TD Factors (from X11 regression)"));
			lkeCompFactors.Add(new KeyElement("cmpnent", "caf", "Combined Adjustment Factors"));
			lkeCompFactors.Add(new KeyElement("cmpnent", "arat", "Final Adjustment Ratios"));
			lkeCompFactors.Add(new KeyElement("cmpnent", "hol", "Holiday Factors"));
			lkeCompFactors.Add(new KeyElement("cmpnent", "indarat", "Indirect Adjustment Ratios"));
			lkeCompFactors.Add(new KeyElement("cmpnent", "indcaf", "Indirect Combined Adjustment Factors"));
			lkeCompFactors.Add(new KeyElement("cmpnent", "indirr", "Indirect Irregular"));
			lkeCompFactors.Add(new KeyElement("cmpnent", "indsf", "Indirect Seasonal Factors"));
			lkeCompFactors.Add(new KeyElement("cmpnent", "irr", "Irregular"));
			lkeCompFactors.Add(new KeyElement("cmpnent", "mirr", "Modified Irregular"));
			lkeCompFactors.Add(new KeyElement("cmpnent", "indmirr", "Irregular Modifed for Extremes from Indirect"));
			lkeCompFactors.Add(new KeyElement("cmpnent", "prior", "Prior Adjustment Factors"));
			lkeCompFactors.Add(new KeyElement("cmpnent", "sf", "Seasonal Factors"));
			lkeCompFactors.Add(new KeyElement("cmpnent", "sfr", "Seasonal Factors with User-Defined Regressors"));
			lkeCompFactors.Add(new KeyElement("cmpnent", "td", "Trading Day Factors"));
			lkeCompFactors.Add(new KeyElement("cmpnent", "totadj", "Total Adjustment Factors"));
			lkeCompFactors.Add(new KeyElement("cmpnent", "usrdef", "User-defined Regression Factors"));
			lkeCompFactors.Add(new KeyElement("cmpnent", "rgseas", "User-defined Seasonal Regression Factors"));
			lkeCompFactors.Add(new KeyElement("cmpnent", "xeastr", "X-11 Easter Factors"));
			#endregion

            #region lkeCompOverlay
            lkeCompOverlay.Add(new KeyElement("cmpnent", "ori", "Original Series"));
			lkeCompOverlay.Add(new KeyElement("cmpnent", "cad", "Calendar Adjusted Original Series"));
			lkeCompOverlay.Add(new KeyElement("cmpnent", "priadj", "Original Series Adjusted by Prior Factors"));
			lkeCompOverlay.Add(new KeyElement("cmpnent", "mori", "Original Series Modified for Extremes"));
			lkeCompOverlay.Add(new KeyElement("cmpnent", "mvadj", "Original Series with Replaced Missing Values"));
			lkeCompOverlay.Add(new KeyElement("cmpnent", "oadori", "Outlier Adjusted Original Series"));
			lkeCompOverlay.Add(new KeyElement("cmpnent", "adjori", "Prior Adjusted Original Series"));
			lkeCompOverlay.Add(new KeyElement("cmpnent", "sa", "Seasonally Adjusted Series"));
			lkeCompOverlay.Add(new KeyElement("cmpnent", "satot", "Seasonally Adjusted Series with Forced Annual Total"));
			lkeCompOverlay.Add(new KeyElement("cmpnent", "msa", "Seasonally Adjusted Series Modified for Extremes"));
			lkeCompOverlay.Add(new KeyElement("cmpnent", "trn", "Trend"));
			lkeCompOverlay.Add(new KeyElement("cmpnent", "indsa", "Indirect Seasonally Adjusted Series"));
			lkeCompOverlay.Add(new KeyElement("cmpnent", "indsat", "Indirect Seasonally Adjusted Series with Forced Annual Total"));
			lkeCompOverlay.Add(new KeyElement("cmpnent", "indtrn", "Indirect Trend"));
			lkeCompOverlay.Add(new KeyElement("cmpnent", "indmor", "Original Modified for Indirect Extremes"));
			lkeCompOverlay.Add(new KeyElement("cmpnent", "indmsa", "Indirect Seasonally Adjusted Series Modified for Extremes"));
			#endregion

            #region lkeCompLogOverlay
            lkeCompLogOverlay.Add(new KeyElement("cmpnent", "lori", "Logged Original (or Composite) Series"));
			lkeCompLogOverlay.Add(new KeyElement("cmpnent", "lmvadj", "Logged Original with Replaced Missing Values"));
			lkeCompLogOverlay.Add(new KeyElement("cmpnent", "loadori", "Logged Outlier Adjusted Original (or Composite)"));
			lkeCompLogOverlay.Add(new KeyElement("cmpnent", "ladjori", "Logged Prior Adjusted Original Series"));
			lkeCompLogOverlay.Add(new KeyElement("cmpnent", "lsa", "Logged Seasonally Adjusted Series"));
			lkeCompLogOverlay.Add(new KeyElement("cmpnent", "ltrn", "Logged Trend"));
			#endregion

            #region lkeCompOutlier
            lkeCompOutlier.Add(new KeyElement("cmpnent", "ao", "Additive Outliers"));
			lkeCompOutlier.Add(new KeyElement("cmpnent", "otl", "Combined Outliers"));
			lkeCompOutlier.Add(new KeyElement("cmpnent", "ls", "Level Shifts"));
			lkeCompOutlier.Add(new KeyElement("cmpnent", "tc", "Temporary Changes"));
			lkeCompOutlier.Add(new KeyElement("cmpnent", "indao", "Indirect Additive Outliers"));
			lkeCompOutlier.Add(new KeyElement("cmpnent", "indls", "Indirect Level Shifts"));
			#endregion

            #region lkeCompLogOutlier
            lkeCompLogOutlier.Add(new KeyElement("cmpnent", "lao", "Logged Additive Outliers"));
			lkeCompLogOutlier.Add(new KeyElement("cmpnent", "lotl", "Logged Combined Outliers"));
			lkeCompLogOutlier.Add(new KeyElement("cmpnent", "lls", "Logged Level Shifts"));
			lkeCompLogOutlier.Add(new KeyElement("cmpnent", "ltc", "Logged Temporary Changes"));
			#endregion

            #region lkeCompWeigts
            // Weights have a table of their own, so the Component Graphs (weights) choice offers
            // only this one element.
            lkeCompWeights.Add(new KeyElement("cmpnent", "irrwt", "Irregular Weights"));
			#endregion

            #region lkeSpectrum
            // Spectrum and spectrum comparison use the same codes but different keywords
            // ('spectrum' and 'spect2'). The keyword alone decides which table Load uses when it
            // reads a line.
            lkeSpectrum.Add(new KeyElement("spectrum", "spcori", "Original Series"));
			lkeSpectrum.Add(new KeyElement("spectrum", "spcsa", "Seasonally Adjusted Series"));
			lkeSpectrum.Add(new KeyElement("spectrum", "spcirr", "Modified Irregular"));
			lkeSpectrum.Add(new KeyElement("spectrum", "spcrsd", "RegARIMA Model Residuals"));
			lkeSpectrum.Add(new KeyElement("spectrum", "spcosa", "Original & Seasonally Adjusted Series"));
			lkeSpectrum.Add(new KeyElement("spectrum", "spciir", "Indirect Modified Irregular"));
			lkeSpectrum.Add(new KeyElement("spectrum", "spcisa", "Indirect Seasonally Adjusted Series"));
			#endregion

            #region lkeSpectrumComp
            lkeSpectrumComp.Add(new KeyElement("spect2", "spcori", "Spectrum of the Original Series"));
			lkeSpectrumComp.Add(new KeyElement("spect2", "spcsa", "Spectrum of the Seasonally Adjusted Series"));
			lkeSpectrumComp.Add(new KeyElement("spect2", "spcirr", "Spectrum of the Modified Irregular"));
			lkeSpectrumComp.Add(new KeyElement("spect2", "spcrsd", "Spectrum of the RegARIMA Model Residuals"));
			lkeSpectrumComp.Add(new KeyElement("spect2", "spciir", "Spectrum of the Indirect Modified Irregular"));
			lkeSpectrumComp.Add(new KeyElement("spect2", "spcisa", "Spectrum of the Indirect Seasonally Adjusted Series"));
			#endregion

            #region lkeSeasonal
            lkeSeasonal.Add(new KeyElement("seas", "si", "Individual SI Ratio Plots"));
			lkeSeasonal.Add(new KeyElement("seas", "siall", "SI Ratios"));
			lkeSeasonal.Add(new KeyElement("seas", "sf", "Seasonal Factors"));
			lkeSeasonal.Add(new KeyElement("seas", "caf", "Combined Seasonal Factors"));
			lkeSeasonal.Add(new KeyElement("seas", "irr", "Irregular"));
			lkeSeasonal.Add(new KeyElement("seas", "mirr", "Modified Irregular"));
			lkeSeasonal.Add(new KeyElement("seas", "boxirr", "Box Plots of the Irregular"));
			lkeSeasonal.Add(new KeyElement("seas", "boxmirr", "Box Plots of Modified Irregular"));
			lkeSeasonal.Add(new KeyElement("seas", "indsf", "Indirect Seasonal Factors"));
			lkeSeasonal.Add(new KeyElement("seas", "indcaf", "Indirect Combined Seasonal Factors"));
			lkeSeasonal.Add(new KeyElement("seas", "indirr", "Indirect Irregular"));
			lkeSeasonal.Add(new KeyElement("seas", "boxindirr", "Box Plots of the Indirect Irregular"));
			lkeSeasonal.Add(new KeyElement("seas", "ori", "Original Series"));
			lkeSeasonal.Add(new KeyElement("seas", "lori", "Logged Original Series"));
			lkeSeasonal.Add(new KeyElement("seas", "pcori", "Percent Change of Original Series"));
			lkeSeasonal.Add(new KeyElement("seas", "pcsa", "Percent Change of Seasonally Adjusted Series"));
			lkeSeasonal.Add(new KeyElement("seas", "pcindsa", "Percent Change of Indirect Seasonally Adjusted Series"));
			#endregion

            #region lkeSeasComp
            // The seasonal comparison allows one element per series. cbxKey sets both pickers to
            // single selection, and Load reads each side of a 'seas2' line as one whole code
            // rather than splitting it on spaces.
            lkeSeasComp.Add(new KeyElement("seas2", "sf", "Seasonal Factors"));
			lkeSeasComp.Add(new KeyElement("seas2", "caf", "Combined Adjustment Factors"));
			lkeSeasComp.Add(new KeyElement("seas2", "indsf", "Indirect Seasonal Factors"));
			lkeSeasComp.Add(new KeyElement("seas2", "indcaf", "Indirect Combined Adjustment Factors"));
			#endregion

            #region lkeForecast
            lkeForecast.Add(new KeyElement("forecast", "fct", "Original Series with Forecasts"));
			lkeForecast.Add(new KeyElement("forecast", "ftr", "Original Series with Forecasts on Transformed Scale"));
			#endregion

            #region lkeCompForecast
            lkeCompForecast.Add(new KeyElement("fcast2", "fct", "Original Series with Forecasts"));
			lkeCompForecast.Add(new KeyElement("fcast2", "ftr", "Transformed Original Series with Forecasts"));
			#endregion

            #region lkeHistory
            // History lines use 'history1'. Load and GetKeywordName map the bare 'history' keyword
            // to the comparison table instead.
            lkeHistory.Add(new KeyElement("history1", "ahst", "Seasonally Adjusted Series"));
			lkeHistory.Add(new KeyElement("history1", "indahst", "Indirect Seasonally Adjusted Series"));
			lkeHistory.Add(new KeyElement("history1", "trhst", "Trend Values"));
			lkeHistory.Add(new KeyElement("history1", "sfhst", "Seasonal Factors"));
			lkeHistory.Add(new KeyElement("history1", "csahst", "Percent Change in the Seasonally Adjusted Series"));
			lkeHistory.Add(new KeyElement("history1", "ctrhst", "Percent Change in the Trend Values"));
			lkeHistory.Add(new KeyElement("history1", "trhall", "All Trend Revisions"));
			lkeHistory.Add(new KeyElement("history1", "trhend", "Trend Revisions for the Ending Date"));
			lkeHistory.Add(new KeyElement("history1", "trhlag", "Trend Revisions over the Lag Interval"));
			lkeHistory.Add(new KeyElement("history1", "cfchst", "Concurrent Forecasts"));
			lkeHistory.Add(new KeyElement("history1", "cfehst", "Concurrent Forecast Errors"));
			#endregion

            #region lkeSlidingSpans
            lkeSlidingSpans.Add(new KeyElement("sspans", "sfspan", "Seasonal Factors of the Spans"));
			lkeSlidingSpans.Add(new KeyElement("sspans", "sfmpd", "MPD of Seasonal Factors"));
			lkeSlidingSpans.Add(new KeyElement("sspans", "sfmpdy", "MPD of Seasonal Factors by Year"));
			lkeSlidingSpans.Add(new KeyElement("sspans", "sfmpdp", "MPD of Seasonal Factors by Period"));
			lkeSlidingSpans.Add(new KeyElement("sspans", "chspan", "Period-to-Period Changes in Seasonal Adjustment of the Spans"));
			lkeSlidingSpans.Add(new KeyElement("sspans", "chmpd", "MPD of Period-to-Period Changes in Seasonal Adjustment"));
			lkeSlidingSpans.Add(new KeyElement("sspans", "chmpdy", "MPD of Period-to-Period Changes in Seasonal Adjustment by Year"));
			lkeSlidingSpans.Add(new KeyElement("sspans", "chmpdp", "MPD of Changes by Period"));
			lkeSlidingSpans.Add(new KeyElement("sspans", "isfspan", "Indirect Seasonal Factors of the Spans"));
			lkeSlidingSpans.Add(new KeyElement("sspans", "isfmpd", "MPD of Indirect Seasonal Factors"));
			lkeSlidingSpans.Add(new KeyElement("sspans", "isfmpdy", "MPD of Indirect Seasonal Factors by Year"));
			lkeSlidingSpans.Add(new KeyElement("sspans", "isfmpdp", "MPD of Indirect Seasonal Factors by Period"));
			lkeSlidingSpans.Add(new KeyElement("sspans", "ichspan", "Period-to-Period Changes in Indirect Seasonal Adjustment of the Spans"));
			lkeSlidingSpans.Add(new KeyElement("sspans", "ichmpd", "MPD of Period-to-Period Changes in Indirect Seasonal Adjustment"));
			lkeSlidingSpans.Add(new KeyElement("sspans", "ichmpdy", "MPD of Period-to-Period Changes in Indirect Seasonal Adjustment by Year"));
			lkeSlidingSpans.Add(new KeyElement("sspans", "ichmpdp", "MPD of Period-to-Period Changes in Indirect Seasonal Adjustment by Period"));
			lkeSlidingSpans.Add(new KeyElement("sspans", "isfcomp", "Maximum Percent Differences of the Direct and Indirect Seasonal Factors"));
			lkeSlidingSpans.Add(new KeyElement("sspans", "ichcomp", "Maximum Percent Differences of the Direct and Indirect Period-to-Period Changes in Seasonal Adjustment"));
			#endregion

            #region lkeAcf
            lkeAcf.Add(new KeyElement("acfpacf", "acf", "ACF of the Residuals"));
			lkeAcf.Add(new KeyElement("acfpacf", "pacf", "PACF of the Residuals"));
			lkeAcf.Add(new KeyElement("acfpacf", "acf2", "ACF of the Squared Residuals"));
			lkeAcf.Add(new KeyElement("acfpacf", "idacf", "ACF and PACF from Identify Spec"));
			#endregion

            #region lkeOutlierTVal
            // The absolute T-value table below repeats these codes; only the keyword differs.
            lkeOutlierTVal.Add(new KeyElement("tvalue", "ao", "T-Values for Additive Outliers"));
			lkeOutlierTVal.Add(new KeyElement("tvalue", "ls", "T-Values for Level Shifts"));
			lkeOutlierTVal.Add(new KeyElement("tvalue", "tc", "T-Values for Temporary Changes"));
			#endregion

            #region lkeAbsOutlierTVal
            lkeAbsOutlierTVal.Add(new KeyElement("abtvalue", "ao", "T-Values for Additive Outliers"));
			lkeAbsOutlierTVal.Add(new KeyElement("abtvalue", "ls", "T-Values for Level Shifts"));
			lkeAbsOutlierTVal.Add(new KeyElement("abtvalue", "tc", "T-Values for Temporary Changes"));
			#endregion

            #region lkeDiff
            // Codes here are short tokens such as '1' or 'l2s'. Load compares them as exact
            // strings against each space-separated item, so '1s' never matches '1'.
            lkeDiff.Add(new KeyElement("diff", "1", "Original Series: First Difference"));
			lkeDiff.Add(new KeyElement("diff", "2", "Original Series: Second Difference"));
			lkeDiff.Add(new KeyElement("diff", "s", "Original Series: Seasonal Difference"));
			lkeDiff.Add(new KeyElement("diff", "1s", "Original Series: First and Seasonal Differences"));
			lkeDiff.Add(new KeyElement("diff", "2s", "Original Series: Second and Seasonal Differences"));
			lkeDiff.Add(new KeyElement("diff", "l1", "Transformed Series: First Difference"));
			lkeDiff.Add(new KeyElement("diff", "l2", "Transformed Series: Second Difference"));
			lkeDiff.Add(new KeyElement("diff", "ls", "Transformed Series: Seasonal Difference"));
			lkeDiff.Add(new KeyElement("diff", "l1s", "Transformed Series: First and Seasonal Differences"));
			lkeDiff.Add(new KeyElement("diff", "l2s", "Transformed Series: Second and Seasonal Differences"));
			#endregion

            #region lkeFirstDiff
            lkeFirstDiff.Add(new KeyElement("fstdiff", "ori", "Original Series"));
			lkeFirstDiff.Add(new KeyElement("fstdiff", "sa", "Seasonally Adjusted Series"));
			lkeFirstDiff.Add(new KeyElement("fstdiff", "trn", "Trend"));
			lkeFirstDiff.Add(new KeyElement("fstdiff", "cad", "Calendar Adjusted Original Series"));
			lkeFirstDiff.Add(new KeyElement("fstdiff", "priadj", "Original Series Adjusted by Prior Factors"));
			lkeFirstDiff.Add(new KeyElement("fstdiff", "mori", "Original Series Modified for Extremes"));
			lkeFirstDiff.Add(new KeyElement("fstdiff", "mvadj", "Original Series with Replaced Missing Values"));
			lkeFirstDiff.Add(new KeyElement("fstdiff", "adjori", "Prior Adjusted Original Series"));
			lkeFirstDiff.Add(new KeyElement("fstdiff", "msa", "Seasonally Adjusted Series Modified for Extremes"));
			lkeFirstDiff.Add(new KeyElement("fstdiff", "indsa", "Indirect Seasonally Adjusted Series"));
			lkeFirstDiff.Add(new KeyElement("fstdiff", "indmor", "Original Series Modified for Indirect Extremes"));
			lkeFirstDiff.Add(new KeyElement("fstdiff", "indmsa", "Indirect Seasonally Adjusted Series Modified for Extremes"));
			lkeFirstDiff.Add(new KeyElement("fstdiff", "indtrn", "Indirect Trend"));
			#endregion

            #region lkeYearOnYear
            lkeYearOnYear.Add(new KeyElement("yronyr", "ori", "Original Series"));
			lkeYearOnYear.Add(new KeyElement("yronyr", "lori", "Logged Original Series"));
			lkeYearOnYear.Add(new KeyElement("yronyr", "sa", "Seasonally Adjusted Series"));
			lkeYearOnYear.Add(new KeyElement("yronyr", "trn", "Trend"));
			lkeYearOnYear.Add(new KeyElement("yronyr", "dtrn", "Detrended Original Series"));
			lkeYearOnYear.Add(new KeyElement("yronyr", "dtrnc", "Detrended Original Series (Crude)"));
			lkeYearOnYear.Add(new KeyElement("yronyr", "ldtrn", "Detrended Logged Original Series"));
			lkeYearOnYear.Add(new KeyElement("yronyr", "ldtrnc", "Detrended Logged Original Series (Crude)"));
			lkeYearOnYear.Add(new KeyElement("yronyr", "cad", "Calendar Adjusted Original Series"));
			lkeYearOnYear.Add(new KeyElement("yronyr", "priadj", "Original Series Adjusted by Prior Factors"));
			lkeYearOnYear.Add(new KeyElement("yronyr", "oadori", "Outlier Adjusted Original Series"));
			lkeYearOnYear.Add(new KeyElement("yronyr", "mori", "Original Series Modified for Extremes"));
			lkeYearOnYear.Add(new KeyElement("yronyr", "mvadj", "Original Series with Replaced Missing Values"));
			lkeYearOnYear.Add(new KeyElement("yronyr", "adjori", "Prior Adjusted Original Series"));
			lkeYearOnYear.Add(new KeyElement("yronyr", "msa", "Seasonally Adjusted Series Modified for Extremes"));
			lkeYearOnYear.Add(new KeyElement("yronyr", "indsa", "Indirect Seasonally Adjusted Series"));
			lkeYearOnYear.Add(new KeyElement("yronyr", "indmor", "Original Series Modified for Indirect Extremes"));
			lkeYearOnYear.Add(new KeyElement("yronyr", "indmsa", "Indirect Seasonally Adjusted Series Modified for Extremes"));
			lkeYearOnYear.Add(new KeyElement("yronyr", "indtrn", "Indirect Trend"));
			#endregion

            #region lkeOverlayComp
            // Both pickers of the overlay comparison show this same table, and btnAdd takes the
            // codes for both series from it by index.
            lkeOverlayComp.Add(new KeyElement("overlay2", "ori", "Original Series"));
			lkeOverlayComp.Add(new KeyElement("overlay2", "sa", "Seasonally Adjusted Series"));
			lkeOverlayComp.Add(new KeyElement("overlay2", "trn", "Trend"));
			lkeOverlayComp.Add(new KeyElement("overlay2", "cad", "Calendar Adjusted Original Series"));
			lkeOverlayComp.Add(new KeyElement("overlay2", "priadj", "Original Series Adjusted by Prior Factors"));
			lkeOverlayComp.Add(new KeyElement("overlay2", "mori", "Original Series Modified for Extremes"));
			lkeOverlayComp.Add(new KeyElement("overlay2", "mvadj", "Original Series with Replaced Missing Values"));
			lkeOverlayComp.Add(new KeyElement("overlay2", "adjori", "Prior Adjusted Original Series"));
			lkeOverlayComp.Add(new KeyElement("overlay2", "oriao", "Original Series with Additive Outlier Adjustments"));
			lkeOverlayComp.Add(new KeyElement("overlay2", "oadori", "Outlier Adjusted Original Series"));
			lkeOverlayComp.Add(new KeyElement("overlay2", "satot", "Seasonally Adjusted Series with Forced Annual Total"));
			lkeOverlayComp.Add(new KeyElement("overlay2", "msa", "Seasonally Adjusted Series Modified for Extremes"));
			lkeOverlayComp.Add(new KeyElement("overlay2", "indsa", "Indirect Seasonally Adjusted Series"));
			lkeOverlayComp.Add(new KeyElement("overlay2", "indsat", "Indirect Seasonally Adjusted Series with Forced Annual Total"));
			lkeOverlayComp.Add(new KeyElement("overlay2", "indmor", "Original Series Modified for Indirect Extremes"));
			lkeOverlayComp.Add(new KeyElement("overlay2", "indmsa", "Indirect Seasonally Adjusted Series Modified for Extremes"));
			lkeOverlayComp.Add(new KeyElement("overlay2", "indtrn", "Indirect Trend"));
			#endregion

            #region lkeLogOverlayComp
            lkeLogOverlayComp.Add(new KeyElement("overlay2", "lori", "Logged Original (or Composite) Series"));
			lkeLogOverlayComp.Add(new KeyElement("overlay2", "lsa", "Logged Seasonally Adjusted Series"));
			lkeLogOverlayComp.Add(new KeyElement("overlay2", "ltrn", "Logged Trend"));
			lkeLogOverlayComp.Add(new KeyElement("overlay2", "lcad", "Logged Calendar Adjusted Original Series"));
			lkeLogOverlayComp.Add(new KeyElement("overlay2", "lpriadj", "Logged Original Series Adjusted by Prior Factors"));
			lkeLogOverlayComp.Add(new KeyElement("overlay2", "lmori", "Logged Original Series Modified for Extremes"));
			lkeLogOverlayComp.Add(new KeyElement("overlay2", "loriao", "Logged Original Series with Additive Outlier Adjustments"));
			lkeLogOverlayComp.Add(new KeyElement("overlay2", "lmvadj", "Logged Original with Replaced Missing Values"));
			lkeLogOverlayComp.Add(new KeyElement("overlay2", "loadori", "Logged Outlier Adjusted Original Series"));
			lkeLogOverlayComp.Add(new KeyElement("overlay2", "ladjori", "Logged Prior Adjusted Original Series"));
			lkeLogOverlayComp.Add(new KeyElement("overlay2", "lmsa", "Logged Seasonally Adjusted Series Modified for Extremes"));
			lkeLogOverlayComp.Add(new KeyElement("overlay2", "lsatot", "Logged Seasonal Adjustment with Forced Annual Total"));
			lkeLogOverlayComp.Add(new KeyElement("overlay2", "lindsa", "Logged Indirect Seasonally Adjusted Series"));
			lkeLogOverlayComp.Add(new KeyElement("overlay2", "lindsat", "Logged Indirect Seasonal Adjustment with Forced Annual Total"));
			lkeLogOverlayComp.Add(new KeyElement("overlay2", "lindtrn", "Logged Indirect Trend"));
			lkeLogOverlayComp.Add(new KeyElement("overlay2", "lindmor", "Logged Original Modified for Indirect Extremes"));
			lkeLogOverlayComp.Add(new KeyElement("overlay2", "lindmsa", "Logged Indirect Seasonal Adjustment Modified for Extremes"));
			#endregion

            #region lkeComponentComp
            // This table repeats every 'cmpnent' element under the keyword 'cmpnent2' as one flat
            // list, so this choice needs no merging.
            lkeComponentComp.Add(new KeyElement("cmpnent2", "cal", "Combined Holiday and TD Factors"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "ccal", "Combined Holiday and TD Factors (from X11 regression)"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "caf", "Combined Seasonal and TD Factors"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "arat", "Final Adjustment Ratios"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "hol", "Holiday Factors"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "indarat", "Indirect Adjustment Ratios"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "indcaf", "Indirect Combined Seasonal and TD Factors"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "indirr", "Indirect Irregular"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "indsf", "Indirect Seasonal Factors"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "irr", "Irregular"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "mirr", "Modified Irregular"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "indmirr", "Irregular Modifed for Extremes from Indirect"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "prior", "Prior Adjustment Factors"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "sf", "Seasonal Factors"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "sfr", "Seasonal Factors with User-Defined Regressors"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "td", "Trading Day Factors"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "totadj", "Total Adjustment Factors"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "usrdef", "User-defined Regression Factors"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "rgseas", "User-defined Seasonal Regression Factors"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "xeastr", "X-11 Easter Factors"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "ori", "Original (or Composite) Series"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "cad", "Calendar Adjusted Original Series"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "priadj", "Original Series Adjusted by Prior Factors"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "mori", "Original Series Modified for Extremes"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "mvadj", "Original Series with Replaced Missing Values"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "oadori", "Outlier Adjusted Original Series"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "adjori", "Prior Adjusted Original Series"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "sa", "Seasonally Adjusted Series"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "satot", "Seasonally Adjusted Series with Forced Annual Totals"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "msa", "Seasonally Adjusted Series Modified for Extremes"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "trn", "Trend"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "indsa", "Indirect Seasonally Adjusted Series"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "indsat", "Indirect Seasonally Adjusted Series with Annual Total"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "indtrn", "Indirect Trend"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "indmor", "Original Modified for Extremes from Indirect"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "indmsa", "Seas Adjusted Series Modified for Extremes from Indirect"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "lori", "Logged Original (or Composite) Series"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "lmvadj", "Logged Original Series with Replaced Missing Values"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "loadori", "Logged Outlier Adjusted Original Series"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "ladjori", "Logged Prior Adjusted Original Series"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "lsa", "Logged Seasonally Adjusted Series"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "ltrn", "Logged Trend"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "ao", "Additive Outliers"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "otl", "Combined Outliers"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "ls", "Level Shifts"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "tc", "Temporary Changes"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "indao", "Indirect Additive Outliers"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "indls", "Indirect Level Shifts"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "lao", "Logged Additive Outliers"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "lotl", "Logged Combined Outliers"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "lls", "Logged Level Shifts"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "ltc", "Logged Temporary Changes"));
			lkeComponentComp.Add(new KeyElement("cmpnent2", "irrwt", "Irregular Weights"));
			#endregion

            #region lkeHistoryComp
            lkeHistoryComp.Add(new KeyElement("history2", "aichst", "Differences of the AICCs"));
			lkeHistoryComp.Add(new KeyElement("history2", "fcthst", "Differences of the Sum of Squared Forecast Errors"));
			lkeHistoryComp.Add(new KeyElement("history2", "csahst", "Percent Changes in the Seasonally Adjusted Series"));
			lkeHistoryComp.Add(new KeyElement("history2", "ctrhst", "Percent Changes in the Trend"));
			#endregion

            #region lkeSpansComp
            lkeSpansComp.Add(new KeyElement("sspans2", "sfss", "Seasonal Factors"));
			lkeSpansComp.Add(new KeyElement("sspans2", "chss", "Period-to-Period Changes"));
			lkeSpansComp.Add(new KeyElement("sspans2", "indsfss", "Indirect Seasonal Factors"));
			lkeSpansComp.Add(new KeyElement("sspans2", "indchss", "Indirect Period-to-Period Changes"));
			#endregion

            #region lkeSIComp
            lkeSIComp.Add(new KeyElement("rsi2", "si", "SI Ratios"));
			lkeSIComp.Add(new KeyElement("rsi2", "rsi", "Replaced SI Ratios"));
			lkeSIComp.Add(new KeyElement("rsi2", "sirsi", "SI Ratios with Replaced Values"));
			lkeSIComp.Add(new KeyElement("rsi2", "psi", "SI Ratios by Period"));
			lkeSIComp.Add(new KeyElement("rsi2", "prsi", "Replaced SI Ratios by Period"));
			lkeSIComp.Add(new KeyElement("rsi2", "psirsi", "SI Ratios with Replaced Values by Period"));
			#endregion

            #region lkeLambda
            lkeLambda.Add(new KeyElement("power", "lambda", "Lambda"));
			#endregion

            #region lkeFilter
            // This table is offered only when IsSEATS added its combo entry. Load still reads
            // 'filter' lines from a file whatever the flag is.
            lkeFilter.Add(new KeyElement("filter", "tssac", "Time Shift of Concurrent Seasonal Adjustment Filter"));
			lkeFilter.Add(new KeyElement("filter", "tstrnc", "Time Shift of Concurrent Trend Filter"));
			lkeFilter.Add(new KeyElement("filter", "sgsac", "Squared Gain of Concurrent Seasonal Adjustment Filter"));
			lkeFilter.Add(new KeyElement("filter", "sgtrnc", "Squared Gain of Concurrent Trend Filter"));
			lkeFilter.Add(new KeyElement("filter", "sgsaf", "Squared Gain of Symmetric Seasonal Adjustment Filter"));
			lkeFilter.Add(new KeyElement("filter", "sgtrnf", "Squared Gain of Symmetric Trend Filter"));
			lkeFilter.Add(new KeyElement("filter", "fltsac", "Concurrent Seasonal Adjustment Filter"));
			lkeFilter.Add(new KeyElement("filter", "flttrnc", "Concurrent Trend Filter"));
			lkeFilter.Add(new KeyElement("filter", "fltsaf", "Symmetric Seasonal Adjustment Filter"));
			lkeFilter.Add(new KeyElement("filter", "flttrnf", "Symmetric Trend Filter"));
			#endregion

            #region lkeFTD
            // This table is offered only when IsFTD added its combo entry. 'ftd' lines in a file
            // are read whatever the flag is.
            lkeFTD.Add(new KeyElement("ftd", "ftdpub", "Published"));
			lkeFTD.Add(new KeyElement("ftd", "ori", "Original Series"));
			lkeFTD.Add(new KeyElement("ftd", "sa", "Seasonally Adjusted Series"));
			#endregion

            #region lkeSeats
            // This table is reached from the 'SEATS Diagnostics' entry, which exists only when
            // IsSEATS is set.
            lkeSeats.Add(new KeyElement("seats", "seatdsa", "Fully Differenced SEATS Seasonal Adjustment"));
			lkeSeats.Add(new KeyElement("seats", "seatdtr", "Fully Differenced SEATS Trend"));
			lkeSeats.Add(new KeyElement("seats", "seatssm", "Seasonal Period Length Sums of the SEATS Seasonal Factors"));
			#endregion
		}

		/// <summary>
		/// Order matters here. The combo items and the tables must exist before SelectedIndex = 0
		/// raises cbxKey_SelectedIndexChanged, because that handler reads both.
		/// </summary>
		private void frmCreateGls_Load(object sender, EventArgs e)
		{
			PopulateKeywords();
			PopulateKeyElementLists();

			// Selecting the prompt raises the type handler. The prompt matches no table, so
			// thislist keeps its empty initial list and the pickers stay empty.
			cbxKey.SelectedIndex = 0;

			// Constructing a FileInfo only checks the path string. It throws for a null, empty or
			// malformed path, and in that case the dialog closes before any view is filled.
			try
			{
				new FileInfo(filePath);
			}
			catch
			{
				this.Close();
				return;
			}

			// An existing file is parsed line by line into both views. A new file starts with both
			// views empty.
			if (!isNew)
			{
				StreamReader sr = new StreamReader(filePath);
				string instream = "";
				while (sr.Peek() != -1)
				{
					instream = sr.ReadLine();
					// Only non-blank lines that contain a colon are taken. Other lines are dropped
					// here, and since Save writes only lstGlsView, they disappear from the file on
					// the next save.
					if (!instream.Trim().Equals("") && instream.Contains(":"))
					{
						instream = instream.Trim();
						bool commentedOut = false;
						// A commented-out line is parsed like an active one and gets its full-name
						// rows too; only its lstGlsView text keeps the '#'. TrimStart removes
						// every leading '#', so '##seas: sf' is parsed as 'seas: sf' and shown
						// back with a single '#'.
						if (instream.StartsWith("#"))
						{
							commentedOut = true;
							char[] cha = {'#'};
							instream = instream.TrimStart(cha);
						}
						// The keyword is the text before the first colon. Everything after it,
						// including any second colon, goes to codes. For example, 'overlay2: sa :
						// ori' gives 'overlay2' and 'sa : ori'.
						string graphKey = instream.Substring(0, instream.IndexOf(":")).Trim();
						string codes = instream.Substring(instream.IndexOf(":") + 1).Trim();
						char[] charsToTrim = {' '};
						// Runs of spaces are collapsed so that splitting on a single space yields
						// no empty items between codes. For example, 'sa   ori' becomes 'sa ori'.
						while (codes.Contains("  "))
						{
							codes = codes.Replace("  ", " ");
						}
						// Power lines list lambda values rather than table codes, so each item
						// becomes an element whose code and name are both the item text.
						if (graphKey.Equals("power"))
						{
							graphElements.Add(new KeyElement("power", "", "Power"));
							// Power rows appear as 'Power' followed by each value indented by
							// three spaces, the same layout btnAdd produces.
							lstListView.Items.Add("Power");
							string[] items = codes.Split(charsToTrim);
							foreach (string item in items)
							{
								graphElements.Add(new KeyElement("power", item, item));
								lstListView.Items.Add("   " + item);
							}
						}
						else if (graphKey.Equals("overlay2"))
						{
							// An overlay comparison line splits at a second colon into
							// first-series and second-series codes. Each code is looked up in
							// lkeOverlayComp. An unknown code is kept with the code as its name,
							// so it is written back unchanged if the line is rebuilt.
							graphElements.Add(new KeyElement("overlay2", "", "Overlay Comparison"));
							lstListView.Items.Add("Overlay Comparison");
							string secondCodes = "";
							if (codes.Contains(":"))
							{
								secondCodes = codes.Substring(codes.IndexOf(":") + 1).Trim();
								codes = codes.Substring(0, codes.IndexOf(":")).Trim();
							}
							string[] items = codes.Split(charsToTrim);
							foreach (string item in items)
							{
								int counter = 0;
								bool found = false;
								while (!found && counter < lkeOverlayComp.Count)
								{
									if (item.Equals(lkeOverlayComp[counter].ElementCode))
									{
										graphElements.Add(lkeOverlayComp[counter]);
										lstListView.Items.Add("   " + lkeOverlayComp[counter].ElementName);
										found=true;
									}
									counter++;
								}
								if (!found)
								{
									graphElements.Add(new KeyElement("overlay2", item, item));
									lstListView.Items.Add("   " + item);
								}
							}
							if (!secondCodes.Equals(""))
							{
								// The ':' separator element sits between the two series so that
								// ListViewSelection and RemoveFromListView can tell the
								// second-series rows apart. A rebuilt line also regains its second
								// colon from this element's code.
								graphElements.Add(new KeyElement("overlay2", ":", "Overlay Comparison"));
								lstListView.Items.Add(" Second Series Items:");
								items = secondCodes.Split(charsToTrim);
								foreach (string item in items)
								{
									int counter = 0;
									bool found = false;
									while (!found && counter < lkeOverlayComp.Count)
									{
										if (item.Equals(lkeOverlayComp[counter].ElementCode))
										{
											graphElements.Add(lkeOverlayComp[counter]);
											lstListView.Items.Add("   " + lkeOverlayComp[counter].ElementName);
											found=true;
										}
										counter++;
									}
									if (!found)
									{
										graphElements.Add(new KeyElement("overlay2", item, item));
										lstListView.Items.Add("   " + item);
									}
								}
							}
						}
						else if (graphKey.Equals("seas2"))
						{
							// Unlike overlay2, each side of a seas2 line is matched as one whole
							// string, because this comparison allows one element per series. For
							// example, 'seas2: sf : caf' yields Seasonal Factors, the separator,
							// then Combined Adjustment Factors.
							graphElements.Add(new KeyElement("seas2", "", "Seasonal Comparison"));
							lstListView.Items.Add("Seasonal Comparison");
							string secondCodes = "";
							if (codes.Contains(":"))
							{
								secondCodes = codes.Substring(codes.IndexOf(":") + 1).Trim();
								codes = codes.Substring(0, codes.IndexOf(":")).Trim();
							}
							int counter = 0;
							bool found = false;
							while (!found && counter < lkeSeasComp.Count)
							{
								if (codes.Equals(lkeSeasComp[counter].ElementCode))
								{
									graphElements.Add(lkeSeasComp[counter]);
									lstListView.Items.Add("   " + lkeSeasComp[counter].ElementName);
									found=true;
								}
								counter++;
							}
							if (!found)
							{
								graphElements.Add(new KeyElement("seas2", codes, codes));
								lstListView.Items.Add("   " + codes);
							}
							if (!secondCodes.Equals(""))
							{
								graphElements.Add(new KeyElement("seas2", ":", "Seasonal Comparison"));
								lstListView.Items.Add(" Second Series Items:");
								counter = 0;
								found = false;
								while (!found && counter < lkeSeasComp.Count)
								{
									if (secondCodes.Equals(lkeSeasComp[counter].ElementCode))
									{
										graphElements.Add(lkeSeasComp[counter]);
										lstListView.Items.Add("   " + lkeSeasComp[counter].ElementName);
										found=true;
									}
									counter++;
								}
								if (!found)
								{
									graphElements.Add(new KeyElement("seas2", secondCodes, secondCodes));
									lstListView.Items.Add("   " + secondCodes);
								}
							}
						}
							#region Graph Lists
						else
						{
							// For all other keywords, a lookup table is chosen and a header
							// element named for the graph type is built. These names must agree
							// with GetKeywordName, which builds the headers for lines added
							// through the form.
							List<KeyElement> templist = null;
							string[] items = codes.Split(charsToTrim);
							KeyElement graph = new KeyElement("", "", "");
							if (graphKey.Equals("overlay"))
							{
								// 'overlay' lines may hold plain or logged codes, so both tables
								// are copied into a new list. Assigning one of the tables directly
								// would let the second loop append to that shared table.
								templist = new List<KeyElement>();
								foreach (KeyElement k in lkeOverlay)
								{
									templist.Add(k);
								}
								foreach (KeyElement k in lkeLogOverlay)
								{
									templist.Add(k);
								}
								graph = new KeyElement("overlay", "", "Overlay");
							}
							else if (graphKey.Equals("cmpnent"))
							{
								// All six component tables are joined for the lookup. They go into
								// a new list so that the field tables themselves are not changed.
								templist = new List<KeyElement>();
								foreach (KeyElement k in lkeCompFactors)
								{
									templist.Add(k);
								}
								foreach (KeyElement k in lkeCompOverlay)
								{
									templist.Add(k);
								}
								foreach (KeyElement k in lkeCompLogOverlay)
								{
									templist.Add(k);
								}
								foreach (KeyElement k in lkeCompOutlier)
								{
									templist.Add(k);
								}
								foreach (KeyElement k in lkeCompLogOutlier)
								{
									templist.Add(k);
								}
								foreach (KeyElement k in lkeCompWeights)
								{
									templist.Add(k);
								}
								graph = new KeyElement("cmpnent", "", "Component");
							}
							else if (graphKey.Equals("spectrum"))
							{
								templist = lkeSpectrum;
								graph = new KeyElement(graphKey, "", "Spectrum");
							}
							else if (graphKey.Equals("spect2"))
							{
								templist = lkeSpectrumComp;
								graph = new KeyElement(graphKey, "", "Spectrum Comparison");
							}
							else if (graphKey.Equals("seas"))
							{
								templist = lkeSeasonal;
								graph = new KeyElement(graphKey, "", "Seasonal");
							}
							else if (graphKey.Equals("forecast"))
							{
								templist = lkeForecast;
								graph = new KeyElement(graphKey, "", "Forecast");
							}
							else if (graphKey.Equals("history1"))
							{
								templist = lkeHistory;
								graph = new KeyElement(graphKey, "", "History");
							}
							else if (graphKey.Equals("sspans"))
							{
								templist = lkeSlidingSpans;
								graph = new KeyElement(graphKey, "", "Sliding Spans");
							}
							else if (graphKey.Equals("filter"))
							{
								templist = lkeFilter;
								graph = new KeyElement(graphKey, "", "SEATS Filter, Time Shift, Squared Gain");
							}
							else if (graphKey.Equals("seats"))
							{
								templist = lkeSeats;
								graph = new KeyElement(graphKey, "", "Seats");
							}
							else if (graphKey.Equals("acfpacf"))
							{
								templist = lkeAcf;
								graph = new KeyElement(graphKey, "", "ACF/PACF");
							}
							else if (graphKey.Equals("tvalue"))
							{
								templist = lkeOutlierTVal;
								graph = new KeyElement(graphKey, "", "Outlier T-Value");
							}
							else if (graphKey.Equals("abtvalue"))
							{
								templist = lkeAbsOutlierTVal;
								graph = new KeyElement(graphKey, "", "Absolute Outlier T-Value");
							}
							else if (graphKey.Equals("fstdiff"))
							{
								templist = lkeFirstDiff;
								graph = new KeyElement(graphKey, "", "First Difference");
							}
							else if (graphKey.Equals("yronyr"))
							{
								templist = lkeYearOnYear;
								graph = new KeyElement(graphKey, "", "Year On Year");
							}
							else if (graphKey.Equals("cmpnent2"))
							{
								templist = lkeComponentComp;
								graph = new KeyElement(graphKey, "", "Component Comparison");
							}
							else if (graphKey.Equals("history2") || graphKey.Equals("history"))
							{
								// The bare 'history' keyword is read with the comparison table, as
								// GetKeywordName also does.
								templist = lkeHistoryComp;
								graph = new KeyElement(graphKey, "", "History Comparison");
							}
							else if (graphKey.Equals("sspans2"))
							{
								templist = lkeSpansComp;
								graph = new KeyElement(graphKey, "", "Sliding Spans Comparison");
							}
							else if (graphKey.Equals("fcast2"))
							{
								templist = lkeCompForecast;
								graph = new KeyElement(graphKey, "", "Forecast Comparison");
							}
							else if (graphKey.Equals("rsi2"))
							{
								templist = lkeSIComp;
								graph = new KeyElement(graphKey, "", "SI Ratio Comparison");
							}
							else if (graphKey.Equals("diff"))
							{
								templist = lkeDiff;
								graph = new KeyElement(graphKey, "", "Differenced Series");
							}
							else if (graphKey.Equals("ftd"))
							{
								templist = lkeFTD;
								graph = new KeyElement(graphKey, "", "Special FTD");
							}
							else
							{
								templist = new List<KeyElement>();
								graph = new KeyElement(graphKey, "", graphKey);
							}

							// A keyword that matches no branch gets an empty list, so its line is
							// shown under the keyword with its raw codes. Every line copied to the
							// output view below then has its group in the full-names view, as the
							// row-to-line maps in the remove methods need.
							if (templist != null)
							{
								// Each item is matched against the table by exact code, and the
								// first match wins. For example, 'cmpnent: sf irrwt' adds a
								// Component header, then rows for Seasonal Factors and Irregular
								// Weights.
								graphElements.Add(graph);
								lstListView.Items.Add(graph.ElementName);
								for (int i = 0; i < items.Length; i++)
								{
									bool found = false;
									for (int j = 0; !found && j < templist.Count; j++)
									{
										KeyElement key = templist[j];
										if (key.ElementCode.Equals(items[i]))
										{
											graphElements.Add(key);
											lstListView.Items.Add("   " + key.ElementName);
											found = true;
										}
									}
									if (!found)
									{
										KeyElement key = new KeyElement(graphKey, items[i], items[i]);
										graphElements.Add(key);
										lstListView.Items.Add("   " + items[i]);
									}
								}
							}
						}
						#endregion

						// The stored line is the trimmed text with one '#' restored. Its spacing
						// is kept as it was read, while the full-name rows come from the collapsed
						// codes.
						if (commentedOut)
						{
							lstGlsView.Items.Add("#" + instream);
						}
						else
						{
							lstGlsView.Items.Add(instream);
						}
					}
				}
				sr.Close();
				if (lstGlsView.Items.Count > 0)
				{
					btnRemoveAll.Enabled = true;
				}
			}
			this.Text = "Choose Graphs to Create: Project " + projectName;
		}

		/// <summary>
		/// Rebuilds the picker area for the chosen type. It moves the element panels and the lambda
		/// group in or out of the layout table and refills the pickers from the matching table held
		/// in thislist. It also resets selection tracking, because old indices would point into a
		/// different table.
		/// </summary>
		private void cbxKey_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Layout is suspended while controls are removed and re-added, so the table is
			// arranged only once, at ResumeLayout.
			tableLayoutPanel1.SuspendLayout();
			// Add stays disabled until a picker handler sees a valid selection or the lambda text
			// parses.
			btnAdd.Enabled = false;
			selectedIndices.Clear();
			selectedIndices2.Clear();

			string graphType = cbxKey.SelectedItem.ToString();
			if (graphType.Equals("Overlay Graphs for Comparing Two Series"))
			{
                // Each branch first detaches all three movable controls, so re-adding one never
                // finds it already placed in a cell. Adding a control to the table also removes it
                // from the form, where the designer placed it.
                if (tableLayoutPanel1.Controls.Contains(pnlElements2))
				{
                    tableLayoutPanel1.Controls.Remove(pnlElements2);
				}
                if (tableLayoutPanel1.Controls.Contains(pnlElements))
				{
					tableLayoutPanel1.Controls.Remove(pnlElements);
				}
				if (tableLayoutPanel1.Controls.Contains(grpPower))
				{
					tableLayoutPanel1.Controls.Remove(grpPower);
				}
                tableLayoutPanel1.Controls.Add(pnlElements, 0, 1);
				// This is the two-series layout: the first picker sits in row 1 and spans one row,
				// and the second picker sits below it in row 2.
				tableLayoutPanel1.SetRowSpan(pnlElements, 1);

                tableLayoutPanel1.Controls.Add(pnlElements2, 0, 2);
                lblElements1.Text = "&First Series Elements";

				pnlElements.Visible = true;
                pnlElements2.Visible = true;
				grpPower.Visible = false;
				lstNames.Items.Clear();
				lstOvNames.Items.Clear();

				// Both pickers show the same table, so an index from either list maps into
				// thislist.
				thislist = lkeOverlayComp;

				foreach (KeyElement k in lkeOverlayComp)
				{
					lstNames.Items.Add(k.ElementName);
					lstOvNames.Items.Add(k.ElementName);
				}
				lstNames.SelectionMode = SelectionMode.MultiSimple;
				lstOvNames.SelectionMode = SelectionMode.MultiSimple;
				// Up to three elements are allowed per series; lstOvNames enforces its own three
				// through a fixed cap.
				maxSelectable=3;
			}
			else if (graphType.Equals("Overlay Graphs (log scale) for Comparing Two Series"))
			{
				if (tableLayoutPanel1.Controls.Contains(pnlElements2))
				{
                    tableLayoutPanel1.Controls.Remove(pnlElements2);
				}
                if (tableLayoutPanel1.Controls.Contains(pnlElements))
				{
					tableLayoutPanel1.Controls.Remove(pnlElements);
				}
				if (tableLayoutPanel1.Controls.Contains(grpPower))
				{
					tableLayoutPanel1.Controls.Remove(grpPower);
				}
				tableLayoutPanel1.Controls.Add(pnlElements, 0, 1);
				tableLayoutPanel1.SetRowSpan(pnlElements, 1);
                tableLayoutPanel1.Controls.Add(pnlElements2, 0, 2);
                lblElements1.Text = "&First Series Elements";

                pnlElements.Visible = true;
                pnlElements2.Visible = true;
				grpPower.Visible = false;
				lstNames.Items.Clear();
				lstOvNames.Items.Clear();

				thislist = lkeLogOverlayComp;

				foreach (KeyElement k in lkeLogOverlayComp)
				{
					lstNames.Items.Add(k.ElementName);
					lstOvNames.Items.Add(k.ElementName);
				}
				lstNames.SelectionMode = SelectionMode.MultiSimple;
				lstOvNames.SelectionMode = SelectionMode.MultiSimple;
				maxSelectable=3;
			}
			else if (graphType.Equals("Seasonal Overlay Graphs for Comparing Two Adjustments"))
			{
				if (tableLayoutPanel1.Controls.Contains(pnlElements2))
				{
                    tableLayoutPanel1.Controls.Remove(pnlElements2);
				}
                if (tableLayoutPanel1.Controls.Contains(pnlElements))
				{
					tableLayoutPanel1.Controls.Remove(pnlElements);
				}
				if (tableLayoutPanel1.Controls.Contains(grpPower))
				{
					tableLayoutPanel1.Controls.Remove(grpPower);
				}
				tableLayoutPanel1.Controls.Add(pnlElements, 0, 1);
				tableLayoutPanel1.SetRowSpan(pnlElements, 1);
				tableLayoutPanel1.Controls.Add(pnlElements2, 0, 2);
                lblElements1.Text = "&First Series Elements";

                pnlElements.Visible = true;
                pnlElements2.Visible = true;
				grpPower.Visible = false;
				lstNames.Items.Clear();
				lstOvNames.Items.Clear();

				thislist = lkeSeasComp;

				foreach (KeyElement k in lkeSeasComp)
				{
					lstNames.Items.Add(k.ElementName);
					lstOvNames.Items.Add(k.ElementName);
				}
				// One element is allowed per series. Both lists switch to single selection, and
				// maxSelectable = 1 sends both picker handlers to their single-selection branch.
				lstNames.SelectionMode = SelectionMode.One;
				lstOvNames.SelectionMode = SelectionMode.One;
				maxSelectable=1;
			}
			else if (graphType.Equals("Power Graphs"))
			{
				if (tableLayoutPanel1.Controls.Contains(pnlElements2))
				{
					tableLayoutPanel1.Controls.Remove(pnlElements2);
				}
                if (tableLayoutPanel1.Controls.Contains(pnlElements))
				{
					tableLayoutPanel1.Controls.Remove(pnlElements);
				}
				if (tableLayoutPanel1.Controls.Contains(grpPower))
				{
					tableLayoutPanel1.Controls.Remove(grpPower);
				}
				// Power needs only the lambda box, which is placed where the pickers would
				// otherwise be.
				tableLayoutPanel1.Controls.Add(grpPower, 0, 1);

                pnlElements.Visible = false;
                pnlElements2.Visible = false;
				grpPower.Visible = true;

				// An empty thislist sends btnAdd to its power branch.
				thislist = new List<KeyElement>();
			}
			else
			{
				if (tableLayoutPanel1.Controls.Contains(pnlElements2))
				{
                    tableLayoutPanel1.Controls.Remove(pnlElements2);
				}
                if (tableLayoutPanel1.Controls.Contains(pnlElements))
				{
					tableLayoutPanel1.Controls.Remove(pnlElements);
				}
				if (tableLayoutPanel1.Controls.Contains(grpPower))
				{
					tableLayoutPanel1.Controls.Remove(grpPower);
				}

				tableLayoutPanel1.Controls.Add(pnlElements, 0, 1);
				// A single picker spans both rows of the first column.
				tableLayoutPanel1.SetRowSpan(pnlElements, 2);

                pnlElements.Visible = true;
                pnlElements2.Visible = false;
				grpPower.Visible = false;
				lstNames.Items.Clear();

				lstNames.SelectionMode = SelectionMode.MultiSimple;

				// Only the original-scale and log-scale overlay types reach this test, and they
				// allow three elements per graph; the other types allow four.
				if (graphType.StartsWith("Overlay"))
				{
					lblElements1.Text = "Select up to three elements to plot on one graph.";
					maxSelectable = 3;
				}
				else
				{
					lblElements1.Text = "Select &elements to graph.";
					maxSelectable = 4;
				}

				// Branch order matters where one label begins another. The exact 'Spectrum
				// Graphs', 'Forecast Graphs' and 'Sliding Spans Graphs' tests come before the
				// broader StartsWith tests that catch their comparison variants, and 'SEATS
				// Filter' comes before 'SEATS'.
				if (graphType.StartsWith("Overlay Graphs (or"))
				{
					thislist = lkeOverlay;
				}
				else if (graphType.StartsWith("Overlay Graphs (lo"))
				{
					thislist=lkeLogOverlay;
				}
				else if (graphType.Contains("(factors)"))
				{
					thislist=lkeCompFactors;
				}
				else if (graphType.Contains("(overlay elements)"))
				{
					thislist = lkeCompOverlay;
				}
				else if (graphType.Contains("(overlay logs)"))
				{
					thislist = lkeCompLogOverlay;
				}
				else if (graphType.Contains("(outlier elements)"))
				{
					thislist = lkeCompOutlier;
				}
				else if (graphType.Contains("(outlier logs)"))
				{
					thislist = lkeCompLogOutlier;
				}
				else if (graphType.Contains("(weights"))
				{
					thislist = lkeCompWeights;
				}
				else if (graphType.Equals("Spectrum Graphs"))
				{
					thislist = lkeSpectrum;
				}
				else if (graphType.StartsWith("Spectrum"))
				{
					thislist = lkeSpectrumComp;
				}
				else if (graphType.StartsWith("Special Seas"))
				{
					thislist=lkeSeasonal;
				}
				else if (graphType.Equals("Forecast Graphs"))
				{
					thislist=lkeForecast;
				}
				else if (graphType.StartsWith("Forecast"))
				{
					thislist = lkeCompForecast;
				}
				else if (graphType.Equals("History Graphs"))
				{
					thislist = lkeHistory;
				}
				else if (graphType.Equals("Sliding Spans Graphs"))
				{
					thislist=lkeSlidingSpans;
				}
				else if (graphType.StartsWith("SEATS Filter"))
				{
					thislist = lkeFilter;
				}
				else if (graphType.StartsWith("SEATS"))
				{
					thislist=lkeSeats;
				}
				else if (graphType.StartsWith("ACF"))
				{
					thislist=lkeAcf;
				}
				else if (graphType.StartsWith("Maximum Outlier"))
				{
					thislist=lkeOutlierTVal;
				}
				else if (graphType.StartsWith("Maximum Absolute"))
				{
					thislist=lkeAbsOutlierTVal;
				}
				else if (graphType.StartsWith("First"))
				{
					thislist=lkeFirstDiff;
				}
				else if (graphType.StartsWith("Difference"))
				{
					thislist=lkeDiff;
				}
				else if (graphType.StartsWith("Year"))
				{
					thislist=lkeYearOnYear;
				}
				else if (graphType.StartsWith("Component Graphs for Comp"))
				{
					thislist=lkeComponentComp;
				}
				else if (graphType.StartsWith("History Graphs for Comp"))
				{
					thislist=lkeHistoryComp;
				}
				else if (graphType.StartsWith("Sliding Spans"))
				{
					thislist=lkeSpansComp;
				}
				else if (graphType.StartsWith("SI Ra"))
				{
					thislist=lkeSIComp;
				}
				else if (graphType.StartsWith("Special FTD"))
				{
					thislist=lkeFTD;
				}
				else if (graphType.Equals("Component Graphs (all elements)"))
				{
					// The all-elements choice needs a new list that joins the six component
					// tables. Assigning a table field here would make these Adds grow that shared
					// table.
					thislist = new List<KeyElement>();
					foreach (KeyElement k in lkeCompFactors)
					{
						thislist.Add(k);
					}
					foreach (KeyElement k in lkeCompOverlay)
					{
						thislist.Add(k);
					}
					foreach (KeyElement k in lkeCompLogOverlay)
					{
						thislist.Add(k);
					}
					foreach (KeyElement k in lkeCompOutlier)
					{
						thislist.Add(k);
					}
					foreach (KeyElement k in lkeCompLogOutlier)
					{
						thislist.Add(k);
					}
					foreach (KeyElement k in lkeCompWeights)
					{
						thislist.Add(k);
					}
				}
				if (thislist.Count > 0)
				{
					foreach (KeyElement k in thislist)
					{
						lstNames.Items.Add(k.ElementName);
					}
				}
			}
			tableLayoutPanel1.ResumeLayout();
		}

		/// <summary>
		/// Tracks the second-series selection in click order, as lstNames_SelectedIndexChanged does
		/// for the first list. It uses a fixed cap of three and leaves the Add button alone outside
		/// the single-selection case.
		/// </summary>
		private void lstOvNames_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Seasonal comparison case: record the single choice, and enable Add only when both
			// lists have one item selected.
			if (maxSelectable == 1)
			{
				selectedIndices2.Clear();
				if (lstOvNames.SelectedIndices.Count == 1)
				{
					selectedIndices2.Add(lstOvNames.SelectedIndex);
				}
				if (lstNames.SelectedIndices.Count == 1 && lstOvNames.SelectedIndices.Count == 1)
				{
					btnAdd.Enabled = true;
				}
				else
				{
					btnAdd.Enabled = false;
				}
			}
			else if (selectedIndices2.Count < lstOvNames.SelectedIndices.Count)
			{
				// A row was just selected. The loop finds the first selected index not yet
				// recorded, then records it or, when three are already recorded, deselects it
				// again. The deselect raises this handler once more, but the counts then match and
				// nothing changes. Setting i to 100 ends the loop after that one index.
				for (int i = 0; i < lstOvNames.SelectedIndices.Count; i++)
				{
					int index = lstOvNames.SelectedIndices[i];
					if (!selectedIndices2.Contains(index))
					{
						if (selectedIndices2.Count == 3)
						{
							lstOvNames.SetSelected(index, false);
						}
						else
						{
							selectedIndices2.Add(index);
						}
						i=100;
					}
				}
			}
			else if (selectedIndices2.Count > lstOvNames.SelectedIndices.Count)
			{
				// A row was cleared. Recorded indices that are no longer selected are dropped,
				// walking backwards so that RemoveAt does not shift entries still to be checked.
				for (int i = (selectedIndices2.Count - 1); i > -1; i--)
				{
					int index = selectedIndices2[i];
					if (!(lstOvNames.SelectedIndices.Contains(index)))
					{
						selectedIndices2.RemoveAt(i);
					}
				}
			}
		}

		/// <summary>
		/// Appends one line to lstGlsView and its header and element rows to lstListView and
		/// graphElements. Both are added at the end in the same group order, which keeps the
		/// row-to-line mapping used by the remove methods valid.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			if (thislist.Count > 0)
			{
				// The keyword comes from the table's first element, which is why a table must not
				// mix keywords.
				string glsLine = thislist[0].Keyword;
				KeyElement graph = GetKeywordName(glsLine);
				graphElements.Add(graph);
				lstListView.Items.Add(graph.ElementName);
				glsLine+=": ";
				// Codes follow the click order kept in selectedIndices, each followed by a space.
				// For example, Forecast Graphs with fct clicked, then ftr, gives 'forecast: fct
				// ftr '.
				for (int i = 0; i<selectedIndices.Count; i++)
				{
					int index = selectedIndices[i];
					glsLine = glsLine+thislist[index].ElementCode+" ";
					lstListView.Items.Add("   " + thislist[index].ElementName);
					graphElements.Add(thislist[index]);
				}
				// Comparison lines add a second colon and the second-series codes, with a ':'
				// separator row in the views. For example, picking Seasonally Adjusted Series
				// first and Original Series second gives 'overlay2: sa : ori '.
				if (glsLine.StartsWith("overlay2") || glsLine.StartsWith("seas2"))
				{
					if (selectedIndices2.Count > 0)
					{
						glsLine+=": ";
						lstListView.Items.Add(" Second Series Items:");
						// 'overlay2' is the only comparison keyword here that starts with
						// 'overlay', so this test separates it from 'seas2'.
						if (glsLine.StartsWith("overlay"))
						{
							graphElements.Add(new KeyElement("overlay2", ":", "Overlay Comparison"));
						}
						else
						{
							graphElements.Add(new KeyElement("seas2", ":", "Seasonal Comparison"));
						}
						for (int i = 0; i<selectedIndices2.Count; i++)
						{
							int index = selectedIndices2[i];
							glsLine = glsLine+thislist[index].ElementCode+" ";
							lstListView.Items.Add("   " + thislist[index].ElementName);
							graphElements.Add(thislist[index]);
						}
					}
				}
				lstGlsView.Items.Add(glsLine);
				// Clearing the pickers lets their handlers empty the click-order lists and disable
				// Add until a new selection is made.
				lstNames.ClearSelected();
				lstOvNames.ClearSelected();
			}
			else
			{
				// Power branch: the lambda text, already checked by txtLambda_TextChanged to parse
				// as a double, becomes the written value and also the element's code and name. For
				// example, '0.5' adds 'power: 0.5'.
				lstGlsView.Items.Add("power: " + txtLambda.Text);
				graphElements.Add(new KeyElement("power", "", "Power"));
				graphElements.Add(new KeyElement("power", txtLambda.Text, txtLambda.Text));
				lstListView.Items.Add("Power");
				lstListView.Items.Add("   " + txtLambda.Text);
			}
			// Enabling Save also marks unsaved changes for btnClose_Click.
			btnWrite.Enabled = true;
		}

		/// <summary>
		/// Keeps selectedIndices in click order and caps it at maxSelectable. It then enables Add
		/// whenever anything is selected, except in the seasonal comparison, which needs one item
		/// in each list.
		/// </summary>
		private void lstNames_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (maxSelectable == 1)
			{
				selectedIndices.Clear();
				if (lstNames.SelectedIndices.Count == 1)
				{
					selectedIndices.Add(lstNames.SelectedIndex);
				}
				// As in lstOvNames_SelectedIndexChanged, Add needs one item in each list.
				if (lstNames.SelectedIndices.Count == 1 && lstOvNames.SelectedIndices.Count == 1)
				{
					btnAdd.Enabled = true;
				}
				else
				{
					btnAdd.Enabled = false;
				}
				// Returning here keeps the multi-select enable rule below from overriding the
				// two-list rule.
				return;
			}
			else if (selectedIndices.Count < lstNames.SelectedIndices.Count)
			{
				for (int i = 0; i < lstNames.SelectedIndices.Count; i++)
				{
					int index = lstNames.SelectedIndices[i];
					if (!selectedIndices.Contains(index))
					{
						// When the cap is already reached, the newly clicked row is deselected
						// again. With the overlay cap of 3, for example, a fourth click leaves the
						// list as it was.
						if (selectedIndices.Count == maxSelectable)
						{
							lstNames.SetSelected(index, false);
						}
						else
						{
							selectedIndices.Add(index);
						}
						i=100;
					}
				}
			}
			else if (selectedIndices.Count > lstNames.SelectedIndices.Count)
			{
				for (int i = (selectedIndices.Count - 1); i > -1; i--)
				{
					int index = selectedIndices[i];
					if (!(lstNames.SelectedIndices.Contains(index)))
					{
						selectedIndices.RemoveAt(i);
					}
				}
			}
			if (lstNames.SelectedItems.Count > 0)
			{
				btnAdd.Enabled = true;
			}
			else
			{
				btnAdd.Enabled = false;
			}
		}

		/// <summary>
		/// Add is allowed only while the lambda text parses as a double under the current culture.
		/// Empty text fails to parse and disables it.
		/// </summary>
		private void txtLambda_TextChanged(object sender, EventArgs e)
		{
			try
			{
				double.Parse(txtLambda.Text);
				btnAdd.Enabled = true;
			}
			catch
			{
				btnAdd.Enabled = false;
			}
		}

		/// <summary>
		/// Returns element names that are used to populate the right hand list box with the "View Full Names" tab selected.
		/// </summary>
		private KeyElement GetKeywordName(string keyword)
		{
			// These header names match those Load builds for the same keywords, so a line shows
			// the same header whether it was read from a file or added here. An unknown keyword is
			// shown as itself.
			if (keyword.Equals("overlay"))
			{
				return new KeyElement(keyword, "", "Overlay");
			}
			else if (keyword.Equals("cmpnent"))
			{
				return new KeyElement("cmpnent", "", "Component");
			}
			else if (keyword.Equals("spectrum"))
			{
				return new KeyElement(keyword, "", "Spectrum");
			}
			else if (keyword.Equals("spect2"))
			{
				return new KeyElement(keyword, "", "Spectrum Comparison");
			}
			else if (keyword.Equals("seas"))
			{
				return new KeyElement(keyword, "", "Seasonal");
			}
			else if (keyword.Equals("forecast"))
			{
				return new KeyElement(keyword, "", "Forecast");
			}
			else if (keyword.Equals("fcast2"))
			{
				return new KeyElement(keyword, "", "Forecast Comparison");
			}
			else if (keyword.Equals("history1"))
			{
				return new KeyElement(keyword, "", "History");
			}
			else if (keyword.Equals("sspans"))
			{
				return new KeyElement(keyword, "", "Sliding Spans");
			}
			else if (keyword.Equals("filter"))
			{
				return new KeyElement(keyword, "", "SEATS Filter, Time Shift, Squared Gain");
			}
			else if (keyword.Equals("seats"))
			{
				return new KeyElement(keyword, "", "Seats");
			}
			else if (keyword.Equals("acfpacf"))
			{
				return new KeyElement(keyword, "", "ACF/PACF");
			}
			else if (keyword.Equals("tvalue"))
			{
				return new KeyElement(keyword, "", "Outlier T-Value");
			}
			else if (keyword.Equals("abtvalue"))
			{
				return new KeyElement(keyword, "", "Absolute Outlier T-Value");
			}
			else if (keyword.Equals("fstdiff"))
			{
				return new KeyElement(keyword, "", "First Difference");
			}
			else if (keyword.Equals("diff"))
			{
				return new KeyElement(keyword, "", "Differenced Series");
			}
			else if (keyword.Equals("yronyr"))
			{
				return new KeyElement(keyword, "", "Year On Year");
			}
			else if (keyword.Equals("cmpnent2"))
			{
				return new KeyElement(keyword, "", "Component Comparison");
			}
			else if (keyword.Equals("history2") || keyword.Equals("history"))
			{
				return new KeyElement(keyword, "", "History Comparison");
			}
			else if (keyword.Equals("sspans2"))
			{
				return new KeyElement(keyword, "", "Sliding Spans Comparison");
			}
			else if (keyword.Equals("rsi2"))
			{
				return new KeyElement(keyword, "", "SI Ratio Comparison");
			}
			else if (keyword.Equals("ftd"))
			{
				return new KeyElement(keyword, "", "Special FTD");
			}
			else if (keyword.Equals("overlay2"))
			{
				return new KeyElement("overlay2", "", "Overlay Comparison");
			}
			else if (keyword.Equals("seas2"))
			{
				return new KeyElement(keyword, "", "Seasonal Comparison");
			}
			else if (keyword.Equals("power"))
			{
				return new KeyElement("power", "", "Power");
			}
			else
			{
				return new KeyElement(keyword, "", keyword);
			}
		}

		/// <summary>
		/// Empties both views, graphElements and the selection snapshot together, so the
		/// row-to-line invariants hold trivially afterwards.
		/// </summary>
		private void btnRemoveAll_Click(object sender, EventArgs e)
		{
			graphElements.Clear();
			lstListView.Items.Clear();
			lstGlsView.Items.Clear();
			graphListSelectedIndices.Clear();
			// Save is turned off because btnWrite_Click refuses an empty list. With Save off,
			// btnClose_Click also closes without asking.
			btnWrite.Enabled = false;
		}

		/// <summary>
		/// Remove and both comment buttons act on lstGlsView's selection, so they are enabled only
		/// while at least one line is selected.
		/// </summary>
		private void lstGlsView_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lstGlsView.SelectedIndices.Count > 0)
			{
				btnRemove.Enabled = true;
				btnCommIn.Enabled = true;
				btnCommOut.Enabled = true;
			}
			else
			{
				btnRemove.Enabled = false;
				btnCommOut.Enabled = false;
				btnCommIn.Enabled = false;
			}
		}

		/// <summary>
		/// Switching tabs resets the buttons to match the selection of the visible list. The
		/// comment buttons are enabled only on the output-file tab, since a comment exists only in
		/// a line's text.
		/// </summary>
		private void tabChooseView_SelectedIndexChanged(object sender, EventArgs e)
		{
			btnCommIn.Enabled = false;
			btnCommOut.Enabled = false;
			btnRemove.Enabled=false;
			if (tabChooseView.SelectedTab == tbpListView)
			{
				if (lstListView.SelectedIndices.Count > 0)
				{
					btnRemove.Enabled = true;
				}
			}
			else if (tabChooseView.SelectedTab == tbpGlsView)
			{
				if (lstGlsView.SelectedIndices.Count > 0)
				{
					btnRemove.Enabled = true;
					btnCommIn.Enabled = true;
					btnCommOut.Enabled = true;
				}
			}
		}		

		/// <summary>
		/// ListViewSelection runs only when no change made from code is in progress. Remove is then
		/// enabled whenever any row is selected.
		/// </summary>
		private void lstListView_SelectedIndexChanged(object sender, EventArgs e)
		{

			if (runListViewSelection)
			{
				ListViewSelection();
			}	

			if (lstListView.SelectedIndices.Count == 0)
			{
				btnRemove.Enabled=false;
			}
			else
			{
				btnRemove.Enabled = true;
			}
		}

		/// <summary>
		/// Adds '#' to the front of each selected line that lacks one and replaces the item in
		/// place. The full-name rows do not change, because the comment lives only in the line
		/// text. The loop runs from the last selected index down, since a replaced item returns
		/// unselected and so shortens the live SelectedIndices collection.
		/// </summary>
		private void btnCommOut_Click(object sender, EventArgs e)
		{
			int index;
			string instream;
			for (int i = (lstGlsView.SelectedIndices.Count-1); i > -1; i--)
			{
				index = lstGlsView.SelectedIndices[i];
				instream=lstGlsView.Items[index].ToString().Trim();
				if (!instream.StartsWith("#"))
				{
					instream = "#"+instream;
				}
				lstGlsView.Items.RemoveAt(index);
				lstGlsView.Items.Insert(index, instream);
			}
			btnWrite.Enabled = true;
		}

		/// <summary>
		/// Removes every '#' in each selected line, not only a leading one, and replaces the item
		/// in place. It walks backwards for the same reason as btnCommOut_Click.
		/// </summary>
		private void btnCommIn_Click(object sender, EventArgs e)
		{
			int index;
			string instream;
			for (int i = (lstGlsView.SelectedIndices.Count-1); i > -1; i--)
			{
				index = lstGlsView.SelectedIndices[i];
				instream=lstGlsView.Items[index].ToString().Trim();
				instream = instream.Replace("#", "").Trim();
				lstGlsView.Items.RemoveAt(index);
				lstGlsView.Items.Insert(index, instream);
			}
			btnWrite.Enabled = true;
		}

		/// <summary>
		/// This method writes nothing when lstGlsView is empty. Otherwise the text of each item is
		/// written as one line, in list order.
		/// </summary>
		private void btnWrite_Click(object sender, EventArgs e)
		{
			if (lstGlsView.Items.Count == 0)
			{
				MessageBox.Show("No series were chosen. The file will not be created.");
				return;
			}
			try
			{
				// The writer overwrites any existing file at filePath. The dialog closes
				// whether the write succeeds or fails.
				using (StreamWriter swGLS = new StreamWriter(filePath))
				{
					for (int i = 0; i < lstGlsView.Items.Count; i++)
					{
						swGLS.WriteLine(lstGlsView.Items[i].ToString());
					}
				}
				this.Close();
			}
			catch (UnauthorizedAccessException uae)
			{
				MessageBox.Show(uae.Message, "Unauthorized Access Error");
				this.Close();
			}
			catch
			{
				MessageBox.Show("There was an error writing the file. The changes could not be saved.", "Error");
				this.Close();
			}	
		}

		/// <summary>
		/// btnWrite's enabled state stands for unsaved changes. Add, Remove and the comment buttons
		/// enable it, so closing then asks the user to confirm before discarding them.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			if (btnWrite.Enabled)
			{
				DialogResult result = MessageBox.Show("Press OK to close the window without saving the changes.", "Confirm", MessageBoxButtons.OKCancel);
				if (result == DialogResult.OK)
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
			MessageBox.Show("To add graphs, choose the type of graph from the drop down menu in the upper left. Then select the elements to graph and press 'Plot selected elements...'  For most graph types, selecting multiple elements and adding them together results in the same graphs as adding each element individually. The text on the 'Plot selected elements...' button will change to indicate the graphs where there is a difference.\n\nTo remove graphs, select them from the right-hand list box and press 'Remove.' You can remove individual elements or the whole graph group using the 'View Full Names' tab, but only the whole graph group using the 'View Output File' tab.  You can also remove all graphs by pressing 'Clear List.'\n\nIf you do not want to remove the graph from the project permanently, but do not want it to be graphed the next time the program is run, you can comment it out by selecting it from the 'View Output File' tab and pressing 'Comment Out.' You will then see a pound sign in front of the commented out group on this tab; you cannot comment out a graph from the 'View Full Names' tab.", "Instructions");
		}

		/// <summary>
		/// Dispatches on the visible tab. The output-file tab removes whole lines, while the
		/// full-names tab removes rows and rewrites the lines they came from. runListViewSelection
		/// is off meanwhile, so selection events raised by removals do not run ListViewSelection
		/// against lists that are only partly updated.
		/// </summary>
		private void btnRemove_Click(object sender, EventArgs e)
		{
			runListViewSelection = false;

			if (tabChooseView.SelectedTab == tbpGlsView)
			{
				RemoveFromGlsView();
			}
			else
			{
				RemoveFromListView();
			}
			runListViewSelection = true;
			// Save stays available only while lines remain, matching btnWrite_Click's refusal of
			// an empty list.
			if (lstGlsView.Items.Count > 0)
			{
				btnWrite.Enabled = true;
			}
			else
			{
				btnWrite.Enabled = false;
			}
		}

		/// <summary>
		/// Keeps a group's selection whole by comparing the current selection with
		/// graphListSelectedIndices to find the one row just changed. Selecting a header or ':'
		/// separator selects all rows up to the next header. Selecting an element selects its
		/// separator and header once every row under them is selected. Clearing a header or
		/// separator clears the rows below it, and clearing an element clears its separator and
		/// header.
		/// </summary>
		private void ListViewSelection()
		{
			runListViewSelection = false;
			if (graphListSelectedIndices.Count < lstListView.SelectedIndices.Count)
			{
				// The newly selected row is the first current index that is missing from the
				// snapshot.
				int index = -1;
				int counter = 0;
				while (index == -1 && counter < lstListView.SelectedIndices.Count)
				{
					int selindex = lstListView.SelectedIndices[counter];
					if (!graphListSelectedIndices.Contains(selindex))
					{
						index = selindex;
					}
					counter++;
				}
				KeyElement element = graphElements[index];
				// A header or separator was selected, so the following rows are selected up to the
				// next header. A header's walk passes through a ':' row and takes the second
				// series as well; a separator's walk covers only the second series.
				if (element.ElementCode.Equals("") || element.ElementCode.Equals(":"))
				{
					counter = 1;
					while (index + counter < lstListView.Items.Count && !graphElements[index + counter].ElementCode.Equals(""))
					{
						lstListView.SetSelected(index + counter, true);
						counter++;
					}
				}
				else
				{
					// An element was selected. The code walks back to the nearest header or
					// separator, tests whether every row from there to the next header is
					// selected, and if so selects that header or separator.
					counter = 1;
					while (index - counter >= 0 && !graphElements[index - counter].ElementCode.Equals("") && !graphElements[index - counter].ElementCode.Equals(":"))
					{
						counter++;
					}
					bool checkSelect = true;
					int counter2 = 1;
					while (checkSelect && (index - counter + counter2 < lstListView.Items.Count) && !graphElements[index - counter + counter2].ElementCode.Equals(""))
					{
						if (!lstListView.SelectedIndices.Contains(index - counter + counter2))
						{
							checkSelect = false;
						}
						counter2++;
					}
					if (checkSelect)
					{
						lstListView.SetSelected(index - counter, true);
					}
					// When the separator has just become selected, the test is repeated from the
					// group header. For example, with rows header 0, sa 1, ':' 2 and ori 3,
					// selecting row 1 and then row 3 selects row 2 through the second-series test
					// and row 0 through this one.
					if (graphElements[index - counter].ElementCode.Equals(":") && lstListView.SelectedIndices.Contains(index - counter))
					{
						while (index - counter >= 0 && !graphElements[index - counter].ElementCode.Equals(""))
						{
							counter++;
						}
						checkSelect = true;
						counter2 = 1;
						while (checkSelect && (index - counter + counter2 < lstListView.Items.Count) && !graphElements[index - counter + counter2].ElementCode.Equals(""))
						{
							if (!lstListView.SelectedIndices.Contains(index - counter + counter2))
							{
								checkSelect = false;
							}
							counter2++;
						}
						if (checkSelect)
						{
							lstListView.SetSelected(index - counter, true);
						}
					}
				}
			}
			else if (graphListSelectedIndices.Count > lstListView.SelectedIndices.Count)
			{
				// A row was cleared; this finds the snapshot index that is no longer selected.
				int index = -1;
				int counter = 0;
				while (index == -1 && counter < graphListSelectedIndices.Count)
				{
					int selindex = graphListSelectedIndices[counter];
					if (!lstListView.SelectedIndices.Contains(selindex))
					{
						index = selindex;
					}
					counter++;
				}
				KeyElement element = graphElements[index];
				// A header or separator was cleared, so every row below it is cleared up to the
				// next header.
				if (element.ElementCode.Equals("") || element.ElementCode.Equals(":"))
				{
					counter = 1;
					while (index + counter < lstListView.Items.Count && !graphElements[index + counter].ElementCode.Equals(""))
					{
						lstListView.SetSelected(index + counter, false);
						counter++;
					}
				}
				else
				{
					// An element was cleared. The nearest header or separator above it is cleared,
					// and for a separator the group header is cleared too, so no header stays
					// selected over a partly selected group.
					counter = 1;
					while (index - counter >= 0 && !graphElements[index - counter].ElementCode.Equals("") && !graphElements[index - counter].ElementCode.Equals(":"))
					{
						counter++;
					}
					lstListView.SetSelected(index - counter, false);
					if (graphElements[index - counter].ElementCode.Equals(":"))
					{
						counter++;
						while (index - counter >= 0 && !graphElements[index - counter].ElementCode.Equals(""))
						{
							counter++;
						}
						lstListView.SetSelected(index - counter, false);
					}
				}
			}
			// The snapshot is refreshed so the next event compares against the selection as it now
			// stands.
			graphListSelectedIndices.Clear();
			for (int i = 0; i < lstListView.SelectedIndices.Count; i++)
			{
				graphListSelectedIndices.Add(lstListView.SelectedIndices[i]);
			}
			runListViewSelection = true;
		}

		/// <summary>
		/// Removes the selected lines and every row of their groups in the full-names view.
		/// </summary>
		private void RemoveFromGlsView()
		{
			List<int> elementListView = new List<int>();
			int index = 0;
			elementListView.Add(index);
			for (int i = 1; i < lstListView.Items.Count; i++)
			{
				if (graphElements[i].ElementCode.Equals(""))
				{
					index++;
				}
				elementListView.Add(index);
			}

			// Rows are removed from the bottom so earlier indices stay valid. They are also
			// removed before the lines, because the mapping tests lstGlsView's selection, which
			// must still be intact.
			for (int i = lstListView.Items.Count - 1; i >= 0; i--)
			{
				int glsIndex = elementListView[i];
				if (lstGlsView.SelectedIndices.Contains(glsIndex))
				{
					lstListView.Items.RemoveAt(i);
					graphElements.RemoveAt(i);
				}
			}
			// Selected lines go from the highest index down, so each removal leaves the lower
			// indices still to be removed unchanged.
			for (int i = lstGlsView.SelectedIndices.Count - 1; i >= 0; i--)
			{
				int selIndex = lstGlsView.SelectedIndices[i];
				lstGlsView.Items.RemoveAt(selIndex);
			}

			// The snapshot is rebuilt so the next selection event compares against the rows that
			// remain.
			graphListSelectedIndices.Clear();
			for (int i = 0; i < lstListView.SelectedIndices.Count; i++)
			{
				graphListSelectedIndices.Add(lstListView.SelectedIndices[i]);
			}
		}

		/// <summary>
		/// Removes the selected rows and rewrites each affected line from the rows that remain in
		/// its group.
		/// </summary>
		private void RemoveFromListView()
		{
			// elementListView maps rows to line indices as in RemoveFromGlsView. forElementGlsView
			// collects, in ascending order and without repeats, the lines that own at least one
			// selected row.
			List<int> elementListView = new List<int>();
			List<int> forElementGlsView = new List<int>();
			int index = 0;
			elementListView.Add(index);
			if (lstListView.SelectedIndices.Contains(0))
			{
				forElementGlsView.Add(0);
			}
			for (int i = 1; i < lstListView.Items.Count; i++)
			{
				if (graphElements[i].ElementCode.Equals(""))
				{
					index++;
				}
				elementListView.Add(index);
				if (lstListView.SelectedIndices.Contains(i) && !forElementGlsView.Contains(index))
				{
					forElementGlsView.Add(index);
				}
			}
			// Lines are processed from the last one down, so removing or replacing a line does not
			// shift those still to come. IndexOf finds each group's header row, which is the first
			// row mapped to that line.
			for (int i = forElementGlsView.Count - 1; i >= 0; i--)
			{
				index = elementListView.IndexOf(forElementGlsView[i]);
				// A selected header means the whole group goes, so the line is deleted.
				if (lstListView.SelectedIndices.Contains(index))
				{
					lstGlsView.Items.RemoveAt(forElementGlsView[i]);
				}
				else
				{
					// Otherwise the line is rebuilt from the header's keyword and the codes of the
					// unselected rows, keeping a leading '#'. For example, 'overlay: sa ori trn'
					// with the ori row selected becomes 'overlay: sa trn'. An unselected ':'
					// separator contributes its ':' code, so an overlay2 line keeps its two-series
					// form.
					string checkCommentedOut = "";
					if (lstGlsView.Items[forElementGlsView[i]].ToString().Trim().StartsWith("#"))
					{
						checkCommentedOut = "#";
					}
					lstGlsView.Items.RemoveAt(forElementGlsView[i]);
					string lstGlsString = graphElements[index].Keyword + ": ";
					for (int j = 1; elementListView.Count > (index + j) && elementListView[index + j] == forElementGlsView[i]; j++)
					{
						if (!lstListView.SelectedIndices.Contains(index+j))
						{
							lstGlsString = lstGlsString + graphElements[index+j].ElementCode + " ";
						}
					}
					lstGlsString = checkCommentedOut + lstGlsString.Trim();
					lstGlsView.Items.Insert(forElementGlsView[i], lstGlsString);
				}
			}
			// Rows are removed from the bottom. The graphElements entry is removed before the list
			// item, because removing the item changes the live SelectedIndices that both calls
			// read.
			for (int i = lstListView.SelectedIndices.Count - 1; i >= 0; i--)
			{
				graphElements.RemoveAt(lstListView.SelectedIndices[i]);
				lstListView.Items.RemoveAt(lstListView.SelectedIndices[i]);
			}
			// The selected rows are gone, so the snapshot is emptied.
			graphListSelectedIndices.Clear();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: a three-column table holds the type box, the button panels and the
		/// tabbed views. The element panels and the lambda group sit on the form itself, hidden by
		/// the constructor, until cbxKey_SelectedIndexChanged moves the ones a type needs into the
		/// table's first column.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCreateGls));
            this.btnHelp = new System.Windows.Forms.Button();
            this.lblElements2 = new System.Windows.Forms.Label();
            this.lblElements1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpPower = new System.Windows.Forms.GroupBox();
            this.txtLambda = new System.Windows.Forms.TextBox();
            this.lstOvNames = new System.Windows.Forms.ListBox();
            this.tabChooseView = new System.Windows.Forms.TabControl();
            this.tbpListView = new System.Windows.Forms.TabPage();
            this.lstListView = new System.Windows.Forms.ListBox();
            this.tbpGlsView = new System.Windows.Forms.TabPage();
            this.lstGlsView = new System.Windows.Forms.ListBox();
            this.btnRemoveAll = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnCommIn = new System.Windows.Forms.Button();
            this.btnCommOut = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lstNames = new System.Windows.Forms.ListBox();
            this.cbxKey = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlElements2 = new System.Windows.Forms.Panel();
            this.pnlElements = new System.Windows.Forms.Panel();
            this.grpPower.SuspendLayout();
            this.tabChooseView.SuspendLayout();
            this.tbpListView.SuspendLayout();
            this.tbpGlsView.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlElements2.SuspendLayout();
            this.pnlElements.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(603, 3);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(48, 24);
            this.btnHelp.TabIndex = 4;
            this.btnHelp.Text = "&Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lblElements2
            // 
            this.lblElements2.Location = new System.Drawing.Point(3, 0);
            this.lblElements2.Name = "lblElements2";
            this.lblElements2.Size = new System.Drawing.Size(272, 16);
            this.lblElements2.TabIndex = 18;
            this.lblElements2.Text = "Seco&nd Series Elements";
            // 
            // lblElements1
            // 
            this.lblElements1.Location = new System.Drawing.Point(3, 0);
            this.lblElements1.Name = "lblElements1";
            this.lblElements1.Size = new System.Drawing.Size(272, 16);
            this.lblElements1.TabIndex = 16;
            this.lblElements1.Text = "&First Series Elements";
            // 
            // btnClose
            // 
            this.btnClose.AccessibleDescription = "Press button to close the window without saving the changes.";
            this.btnClose.AccessibleName = "Close";
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.Location = new System.Drawing.Point(20, 48);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(64, 24);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpPower
            // 
            this.grpPower.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.grpPower.Controls.Add(this.txtLambda);
            this.grpPower.Location = new System.Drawing.Point(564, 479);
            this.grpPower.Name = "grpPower";
            this.grpPower.Size = new System.Drawing.Size(104, 63);
            this.grpPower.TabIndex = 20;
            this.grpPower.TabStop = false;
            this.grpPower.Text = "Enter the value for &lambda";
            // 
            // txtLambda
            // 
            this.txtLambda.AccessibleName = "Enter the value for lambda.";
            this.txtLambda.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtLambda.Location = new System.Drawing.Point(24, 32);
            this.txtLambda.Name = "txtLambda";
            this.txtLambda.Size = new System.Drawing.Size(48, 20);
            this.txtLambda.TabIndex = 0;
            this.txtLambda.TextChanged += new System.EventHandler(this.txtLambda_TextChanged);
            // 
            // lstOvNames
            // 
            this.lstOvNames.AccessibleDescription = "Multiple-select list box of elements that can be selected for the second series.";
            this.lstOvNames.AccessibleName = "Second series graph elements list box. Use the up and down arrows and press space" +
                " bar to select an item in the list.";
            this.lstOvNames.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.lstOvNames.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstOvNames.Location = new System.Drawing.Point(6, 20);
            this.lstOvNames.Name = "lstOvNames";
            this.lstOvNames.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lstOvNames.Size = new System.Drawing.Size(251, 56);
            this.lstOvNames.TabIndex = 1;
            this.lstOvNames.SelectedIndexChanged += new System.EventHandler(this.lstOvNames_SelectedIndexChanged);
            // 
            // tabChooseView
            // 
            this.tabChooseView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabChooseView.Controls.Add(this.tbpListView);
            this.tabChooseView.Controls.Add(this.tbpGlsView);
            this.tabChooseView.ItemSize = new System.Drawing.Size(5, 18);
            this.tabChooseView.Location = new System.Drawing.Point(385, 33);
            this.tabChooseView.Name = "tabChooseView";
            this.tableLayoutPanel1.SetRowSpan(this.tabChooseView, 2);
            this.tabChooseView.SelectedIndex = 0;
            this.tabChooseView.Size = new System.Drawing.Size(266, 387);
            this.tabChooseView.TabIndex = 2;
            this.tabChooseView.SelectedIndexChanged += new System.EventHandler(this.tabChooseView_SelectedIndexChanged);
            // 
            // tbpListView
            // 
            this.tbpListView.AccessibleName = "View Full Graph Names";
            this.tbpListView.AccessibleRole = System.Windows.Forms.AccessibleRole.PageTab;
            this.tbpListView.Controls.Add(this.lstListView);
            this.tbpListView.Location = new System.Drawing.Point(4, 22);
            this.tbpListView.Name = "tbpListView";
            this.tbpListView.Size = new System.Drawing.Size(258, 361);
            this.tbpListView.TabIndex = 1;
            this.tbpListView.Text = "View Full Names";
            // 
            // lstListView
            // 
            this.lstListView.AccessibleName = "List of graphs added to the project. Use the up and down arrows and press space" +
                " bar to select an item in the list.";
            this.lstListView.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.lstListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstListView.Location = new System.Drawing.Point(0, 0);
            this.lstListView.Name = "lstListView";
            this.lstListView.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lstListView.Size = new System.Drawing.Size(258, 355);
            this.lstListView.TabIndex = 0;
            this.lstListView.SelectedIndexChanged += new System.EventHandler(this.lstListView_SelectedIndexChanged);
            // 
            // tbpGlsView
            // 
            this.tbpGlsView.AccessibleName = "View Output File";
            this.tbpGlsView.AccessibleRole = System.Windows.Forms.AccessibleRole.PageTab;
            this.tbpGlsView.Controls.Add(this.lstGlsView);
            this.tbpGlsView.Location = new System.Drawing.Point(4, 22);
            this.tbpGlsView.Name = "tbpGlsView";
            this.tbpGlsView.Size = new System.Drawing.Size(258, 361);
            this.tbpGlsView.TabIndex = 0;
            this.tbpGlsView.Text = "View Output File";
            // 
            // lstGlsView
            // 
            this.lstGlsView.AccessibleName = "List of graphing codes of the graphs added to the project. Use the up and down ar" +
                "rows and press space bar to select an item in the list.";
            this.lstGlsView.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.lstGlsView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstGlsView.Location = new System.Drawing.Point(0, 0);
            this.lstGlsView.Name = "lstGlsView";
            this.lstGlsView.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lstGlsView.Size = new System.Drawing.Size(258, 355);
            this.lstGlsView.TabIndex = 0;
            this.lstGlsView.SelectedIndexChanged += new System.EventHandler(this.lstGlsView_SelectedIndexChanged);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.AccessibleDescription = "Removes all graphs from the project";
            this.btnRemoveAll.AccessibleName = "Clear all";
            this.btnRemoveAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRemoveAll.Location = new System.Drawing.Point(4, 90);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(96, 24);
            this.btnRemoveAll.TabIndex = 2;
            this.btnRemoveAll.Text = "<< Clear &List";
            this.btnRemoveAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.AccessibleName = "Save and Close";
            this.btnWrite.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnWrite.Enabled = false;
            this.btnWrite.Location = new System.Drawing.Point(4, 0);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(96, 40);
            this.btnWrite.TabIndex = 0;
            this.btnWrite.Text = "&Save and Close";
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnCommIn
            // 
            this.btnCommIn.AccessibleDescription = "Instructs the programs that the selected graphs from the .gls View can now be gra" +
                "phed";
            this.btnCommIn.AccessibleName = "Comment In";
            this.btnCommIn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCommIn.Enabled = false;
            this.btnCommIn.Location = new System.Drawing.Point(4, 154);
            this.btnCommIn.Name = "btnCommIn";
            this.btnCommIn.Size = new System.Drawing.Size(96, 24);
            this.btnCommIn.TabIndex = 4;
            this.btnCommIn.Text = "Comment &in";
            this.btnCommIn.Click += new System.EventHandler(this.btnCommIn_Click);
            // 
            // btnCommOut
            // 
            this.btnCommOut.AccessibleDescription = "Instructs the program to not create the graphs selected from the .gls View List Bo" +
                "x";
            this.btnCommOut.AccessibleName = "Comment out";
            this.btnCommOut.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCommOut.Enabled = false;
            this.btnCommOut.Location = new System.Drawing.Point(4, 130);
            this.btnCommOut.Name = "btnCommOut";
            this.btnCommOut.Size = new System.Drawing.Size(96, 24);
            this.btnCommOut.TabIndex = 3;
            this.btnCommOut.Text = "Comment &out";
            this.btnCommOut.Click += new System.EventHandler(this.btnCommOut_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.AccessibleDescription = "Remove selected graphs from the .gls View or List View from the project.";
            this.btnRemove.AccessibleName = "Remove graphs";
            this.btnRemove.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRemove.Enabled = false;
            this.btnRemove.Location = new System.Drawing.Point(4, 66);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(96, 24);
            this.btnRemove.TabIndex = 1;
            this.btnRemove.Text = "<< &Remove";
            this.btnRemove.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleDescription = "Add selected graphs to the project";
            this.btnAdd.AccessibleName = "Add graph";
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(4, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(96, 48);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "     &Add >>";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lstNames
            // 
            this.lstNames.AccessibleDescription = "Multiple-select list box of graphs that can be created.";
            this.lstNames.AccessibleName = "Graph Elements List Box. Use the up and down arrows and press space bar to select" +
                " an item in the list.";
            this.lstNames.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.lstNames.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstNames.Location = new System.Drawing.Point(6, 19);
            this.lstNames.Name = "lstNames";
            this.lstNames.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lstNames.Size = new System.Drawing.Size(255, 147);
            this.lstNames.TabIndex = 1;
            this.lstNames.SelectedIndexChanged += new System.EventHandler(this.lstNames_SelectedIndexChanged);
            // 
            // cbxKey
            // 
            this.cbxKey.AccessibleName = "Choose the type of graph";
            this.cbxKey.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxKey.Location = new System.Drawing.Point(3, 3);
            this.cbxKey.Name = "cbxKey";
            this.cbxKey.Size = new System.Drawing.Size(266, 21);
            this.cbxKey.TabIndex = 0;
            this.cbxKey.SelectedIndexChanged += new System.EventHandler(this.cbxKey_SelectedIndexChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel4, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbxKey, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tabChooseView, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnHelp, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(654, 423);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.btnWrite);
            this.panel4.Controls.Add(this.btnClose);
            this.panel4.Location = new System.Drawing.Point(275, 348);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(104, 72);
            this.panel4.TabIndex = 3;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.btnAdd);
            this.panel3.Controls.Add(this.btnRemove);
            this.panel3.Controls.Add(this.btnRemoveAll);
            this.panel3.Controls.Add(this.btnCommOut);
            this.panel3.Controls.Add(this.btnCommIn);
            this.panel3.Location = new System.Drawing.Point(275, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(104, 180);
            this.panel3.TabIndex = 1;
            // 
            // pnlElements2
            // 
            this.pnlElements2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlElements2.Controls.Add(this.lblElements2);
            this.pnlElements2.Controls.Add(this.lstOvNames);
            this.pnlElements2.Location = new System.Drawing.Point(9, 438);
            this.pnlElements2.Name = "pnlElements2";
            this.pnlElements2.Size = new System.Drawing.Size(266, 99);
            this.pnlElements2.TabIndex = 31;
            // 
            // pnlElements
            // 
            this.pnlElements.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlElements.Controls.Add(this.lblElements1);
            this.pnlElements.Controls.Add(this.lstNames);
            this.pnlElements.Location = new System.Drawing.Point(659, 57);
            this.pnlElements.Name = "pnlElements";
            this.pnlElements.Size = new System.Drawing.Size(266, 190);
            this.pnlElements.TabIndex = 31;
            // 
            // frmCreateGls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 428);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.grpPower);
            this.Controls.Add(this.pnlElements2);
            this.Controls.Add(this.pnlElements);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(670, 462);
            this.Name = "frmCreateGls";
            this.Text = "Choose graphs to create";
            this.Load += new System.EventHandler(this.frmCreateGls_Load);
            this.grpPower.ResumeLayout(false);
            this.grpPower.PerformLayout();
            this.tabChooseView.ResumeLayout(false);
            this.tbpListView.ResumeLayout(false);
            this.tbpGlsView.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pnlElements2.ResumeLayout(false);
            this.pnlElements.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
