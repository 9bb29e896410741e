/*
 * Holds a keyword, an element code and an element name as three mutable strings, set together by
 * the constructor.
 */
namespace X12GraphBatch
{
    class KeyElement
    {
        private string key = "";
        private string code = "";
        private string ename = "";

        public string Keyword
        {
            set { key = value; }
            get { return key; }
        }

        public string ElementCode
        {
            set { code = value; }
            get { return code; }
        }

        public string ElementName
        {
            set { ename = value; }
            get { return ename; }
        }

        /// <summary>
        /// Stores the arguments unchecked, so a null argument replaces the empty-string field
        /// default with null.
        /// </summary>
        public KeyElement(string keyword,string elementcode,string elementname)
        {                      
            key = keyword ;
            code = elementcode ;
            ename = elementname; 
        }
    }
}
