using System.Data;

namespace KLADR {
    /// <summary>
    /// The same pick list over the streets of a filled kladrDataSet.
    /// </summary>
    public class FormSelectStreet : FormSelectKladr {
        public string StreetName {
            get { return KladrName; }
        }

        public string StreetCode {
            get { return KladrCode; }
        }

        public string StreetSocr {
            get { return KladrSocr; }
        }

        protected override DataTable SelectTable(kladrDataSet ds) {
            return ds.street;
        }
    }
}
