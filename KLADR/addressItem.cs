/*
 * Groups the name, socr and code strings with a kladrDataSet.
 */
namespace KLADR {
    public struct addressItem {
        public string name;
        public string socr;
        public string code;
        public kladrDataSet ds;
    }
}
