/*
 * Holds a flat set of graph and output settings, each kept in a private field with a default value
 * and exposed unchanged through a public get/set property. No property validates, converts or
 * links values to one another, so the order in which callers assign them never matters and a
 * reader always gets exactly what was last written. The three array properties pass references
 * rather than copies, so the form and its callers share the same arrays.
 */
namespace X12GraphBatch
{
    class SASForm
    {
        //options on first line
        private string _x13gappl = "";
        private string _writeOutPath = "";
        private string _inptfile = "";
        private string _inptdir = "";
        /// <summary>
        /// Starts at 1; the setter keeps zero or negative counts as given.
        /// </summary>
        private int _perpage = 1;
        private string _devname = "win";
        private string _substart = "";
        private string _subend = "";
        /// <summary>
        /// Eight empty-string slots, one more than the seven zero-filled entries of _ltypes and
        /// _lwidths, so an index shared across all three arrays is valid only from 0 to 6.
        /// </summary>
        private string[] _colors = { "", "", "", "", "", "", "", "" };
        private int[] _ltypes = new int[7];
        private int[] _lwidths = new int[7];
        private string _subtitle = "";
        private string _subtitle2 = "";
        private string _font1 = "";
        private string _font2 = "";
        /// <summary>
        /// Both sizes start at 100 and, like every numeric field here, are stored without any range
        /// check.
        /// </summary>
        private int _fontsize = 100;
        private int _spectsize = 100;
        /// <summary>
        /// Kept as the text "yes" rather than a bool, so readers compare strings and any other
        /// spelling is stored verbatim.
        /// </summary>
        private string _printfootnotes = "yes";
        /// <summary>
        /// Both axis limits start at the same value, -9999, and nothing checks that the minimum
        /// stays below the maximum.
        /// </summary>
        private double _yaxmin = -9999;
        private double _yaxmax = -9999;

        //options on second line
        private double _yaxby = 0;
        /// <summary>
        /// Step and divisor both default to 0, and no check here keeps either of them nonzero.
        /// </summary>
        private double _ydivisor = 0;
        /// <summary>
        /// Every bool flag in this group starts false and must be switched on explicitly.
        /// </summary>
        private bool _anglelabel = false;
        private int _gridlinemo = 0;
        private int _numtrendx = 0;
        private bool _threegraphformat = false;
        private bool _graphall = false;
        /// <summary>
        /// The file name, directory and folder all start empty and are stored separately; nothing
        /// in this class joins them into a path.
        /// </summary>
        private string _graphfilename = "";
        private string _graphoutdir = "";
        private string _graphoutfolder = "";
        private string _psappend = "";
        private bool _chfreq = false;
        private bool _graphOutline = false;
        private int _dashevery = 0;
        /// <summary>
        /// Defaults to the literal "blue", unlike the empty defaults of the colors array.
        /// </summary>
        private string _yycolor = "blue";

        public string x13gappl
        {
            get { return _x13gappl; }
            set { _x13gappl = value; }
        }
        public string writeOutPath
        {
            get { return _writeOutPath; }
            set { _writeOutPath = value; }
        }
        public string inptfile
        {
            get { return _inptfile; }
            set { _inptfile = value; }
        }
        public string inptdir
        {
            get { return _inptdir; }
            set { _inptdir = value; }
        }
        public int perpage
        {
            get { return _perpage; }
            set { _perpage = value; }
        }
        public string devname
        {
            get { return _devname; }
            set { _devname = value; }
        }
        public string substart
        {
            get { return _substart; }
            set { _substart = value; }
        }
        public string subend
        {
            get { return _subend; }
            set { _subend = value; }
        }
        /// <summary>
        /// Returns the stored array itself, so writing colors[i] changes this form's state; the
        /// setter swaps the reference and accepts any length, including null.
        /// </summary>
        public string[] colors
        {
            get { return _colors; }
            set { _colors = value; }
        }
        /// <summary>
        /// Same reference behaviour as colors: writing ltypes[i] or lwidths[i] edits the form
        /// directly, while assigning a new array drops the seven-slot default.
        /// </summary>
        public int[] ltypes
        {
            get { return _ltypes; }
            set { _ltypes = value; }
        }
        public int[] lwidths
        {
            get { return _lwidths; }
            set { _lwidths = value; }
        }
        public string subtitle
        {
            get { return _subtitle; }
            set { _subtitle = value; }
        }
        public string subtitle2
        {
            get { return _subtitle2; }
            set { _subtitle2 = value; }
        }
        public string font1
        {
            get { return _font1; }
            set { _font1 = value; }
        }
        public string font2
        {
            get { return _font2; }
            set { _font2 = value; }
        }
        public int fontsize
        {
            get { return _fontsize; }
            set { _fontsize = value; }
        }
        public int spectsize
        {
            get { return _spectsize; }
            set { _spectsize = value; }
        }
        public string printfootnotes
        {
            get { return _printfootnotes; }
            set { _printfootnotes = value; }
        }
        public double yaxmin
        {
            get { return _yaxmin; }
            set { _yaxmin = value; }
        }
        public double yaxmax
        {
            get { return _yaxmax; }
            set { _yaxmax = value; }
        }
        public double yaxby
        {
            get { return _yaxby; }
            set { _yaxby = value; }
        }
        public double ydivisor
        {
            get { return _ydivisor; }
            set { _ydivisor = value; }
        }
        public bool anglelabel
        {
            get { return _anglelabel; }
            set { _anglelabel = value; }
        }
        public int gridlinemo
        {
            get { return _gridlinemo; }
            set { _gridlinemo = value; }
        }
        public int numtrendx
        {
            get { return _numtrendx; }
            set { _numtrendx = value; }
        }
        public bool threegraphformat
        {
            get { return _threegraphformat; }
            set { _threegraphformat = value; }
        }
        public bool graphall
        {
            get { return _graphall; }
            set { _graphall = value; }
        }
        public string graphfilename
        {
            get { return _graphfilename; }
            set { _graphfilename = value; }
        }
        public string graphoutdir
        {
            get { return _graphoutdir; }
            set { _graphoutdir = value; }
        }
        public string graphoutfolder
        {
            get { return _graphoutfolder; }
            set { _graphoutfolder = value; }
        }
        public string psappend
        {
            get { return _psappend; }
            set { _psappend = value; }
        }
        public bool chfreq
        {
            get { return _chfreq; }
            set { _chfreq = value; }
        }
        /// <summary>
        /// The public name differs in casing from the _graphOutline field it wraps.
        /// </summary>
        public bool graphoutline
        {
            get { return _graphOutline; }
            set { _graphOutline = value; }
        }
        public int dashevery
        {
            get { return _dashevery; }
            set { _dashevery = value; }
        }
        /// <summary>
        /// The public name yyonecolor exposes the _yycolor field, so searches by field name will
        /// not find its callers.
        /// </summary>
        public string yyonecolor
        {
            get {return _yycolor;}
            set { _yycolor = value;}
        }
    }
}
