/*
 * Carries four settings strings (a directory, a dataset name, a program and a submission verb),
 * each empty by default and read or replaced through a matching public property without validation
 * or path handling.
 */
namespace X12GraphBatch
{
    public class X13GBSettings
    {
        private string ftddirectory = "";
        private string ftddatasetname = "";
        private string sasprogram = "";
        private string programsubverb = "";

        public string FtdDirectory
        {
            set { ftddirectory = value; }
            get { return ftddirectory; }
        }

        public string FtdDatasetName
        {
            set { ftddatasetname = value; }
            get { return ftddatasetname; }
        }

        public string SASProgram
        {
            set { sasprogram = value; }
            get { return sasprogram; }
        }

        public string ProgramSubmissionVerb
        {
            set { programsubverb = value; }
            get { return programsubverb; }
        }
    }
}
