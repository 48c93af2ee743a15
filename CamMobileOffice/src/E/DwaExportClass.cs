/*
 * Holds three strings that are set together by the constructor and can then be read or replaced
 * one at a time through their properties.
 */
namespace CamMobileOffice.E
{
    class DwaExportClass
    { 
        private string bezeichnungCode;
        private string wertCode;
        private string wertText;

        public string BezeichnungCode { get => bezeichnungCode; set => bezeichnungCode = value; }
        public string WertCode { get => wertCode; set => wertCode = value; }
        public string WertText { get => wertText; set => wertText = value; }

        /// <summary>
        /// Stores each argument as given, with no checks, so null or empty strings are kept and
        /// later returned unchanged.
        /// </summary>
        public DwaExportClass(string bezeichnungCode, string wertCode, string wertText)
        {
            this.bezeichnungCode = bezeichnungCode;
            this.wertCode = wertCode;
            this.wertText = wertText;
        }
    }
}
