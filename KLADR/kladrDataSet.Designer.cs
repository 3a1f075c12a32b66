namespace KLADR {
    using System;
    using System.Data;

    /// <summary>
    /// Typed data set over the classifier: localities (table kladr) and streets (table street).
    /// </summary>
    [Serializable]
    public partial class kladrDataSet : DataSet {
        public kladrDataSet() {
            DataSetName = "kladrDataSet";
            kladr = new kladrDataTable();
            street = new streetDataTable();
            Tables.Add(kladr);
            Tables.Add(street);
        }

        public kladrDataTable kladr { get; private set; }

        public streetDataTable street { get; private set; }

        /// <summary>
        /// The columns both classifier tables share: name, abbreviation and code.
        /// </summary>
        public abstract class addressDataTable<TRow> : TypedTableBase<TRow> where TRow : DataRow {
            protected addressDataTable(string tableName) {
                TableName = tableName;
                Columns.Add("name", typeof(string));
                Columns.Add("socr", typeof(string));
                Columns.Add("code", typeof(string));
            }

            public TRow this[int index] {
                get { return (TRow)Rows[index]; }
            }

            protected override Type GetRowType() {
                return typeof(TRow);
            }
        }

        public abstract class addressRow : DataRow {
            protected addressRow(DataRowBuilder rb) : base(rb) {
            }

            public string name {
                get { return (string)this["name"]; }
                set { this["name"] = value; }
            }

            public string socr {
                get { return (string)this["socr"]; }
                set { this["socr"] = value; }
            }

            public string code {
                get { return (string)this["code"]; }
                set { this["code"] = value; }
            }
        }

        public class kladrDataTable : addressDataTable<kladrRow> {
            public kladrDataTable() : base("kladr") {
            }

            protected override DataTable CreateInstance() {
                return new kladrDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new kladrRow(builder);
            }
        }

        public class streetDataTable : addressDataTable<streetRow> {
            public streetDataTable() : base("street") {
            }

            protected override DataTable CreateInstance() {
                return new streetDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new streetRow(builder);
            }
        }

        public class kladrRow : addressRow {
            internal kladrRow(DataRowBuilder rb) : base(rb) {
            }
        }

        public class streetRow : addressRow {
            internal streetRow(DataRowBuilder rb) : base(rb) {
            }
        }
    }
}

namespace KLADR.kladrDataSetTableAdapters {
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Runs one of the adapter's queries on its connection and fills the table with the rows.
    /// The code layouts: kladr.code SS RRR GGG PPP AA, street.code SS RRR GGG PPP UUUU AA;
    /// "000" marks an absent level and AA "00" an actual record.
    /// </summary>
    public abstract class addressTableAdapter {
        public SqlConnection Connection { get; set; }

        protected int Fill(DataTable dataTable, string commandText, params string[] values) {
            using (SqlCommand command = new SqlCommand(commandText, Connection)) {
                for (int i = 0; i < values.Length; i++) {
                    command.Parameters.Add("@p" + i, SqlDbType.VarChar).Value = values[i];
                }
                dataTable.Clear();
                return new SqlDataAdapter(command).Fill(dataTable);
            }
        }
    }

    public class kladrTableAdapter : addressTableAdapter {
        private const string select = "SELECT name, socr, code FROM kladr.kladr WHERE SUBSTRING(code, 12, 2) = '00' AND ";

        public int FillRegionByName(kladrDataSet.kladrDataTable dataTable, string name) {
            return Fill(dataTable, select + "SUBSTRING(code, 3, 9) = '000000000' AND name LIKE @p0 ORDER BY name", name);
        }

        public int FillRegionByCode(kladrDataSet.kladrDataTable dataTable, string region) {
            return Fill(dataTable, select + "SUBSTRING(code, 1, 2) = @p0 AND SUBSTRING(code, 3, 9) = '000000000'", region);
        }

        public int FillDistrictByRegionAndName(kladrDataSet.kladrDataTable dataTable, string region, string name) {
            return Fill(dataTable, select + "SUBSTRING(code, 1, 2) = @p0 AND SUBSTRING(code, 3, 3) <> '000' AND SUBSTRING(code, 6, 6) = '000000' AND name LIKE @p1 ORDER BY name", region, name);
        }

        public int FillDistrictByCode(kladrDataSet.kladrDataTable dataTable, string region, string district) {
            return Fill(dataTable, select + "SUBSTRING(code, 1, 2) = @p0 AND SUBSTRING(code, 3, 3) = @p1 AND SUBSTRING(code, 6, 6) = '000000'", region, district);
        }

        public int FillCityByRegionDistrictName(kladrDataSet.kladrDataTable dataTable, string region, string district, string name) {
            return Fill(dataTable, select + "SUBSTRING(code, 1, 2) = @p0 AND SUBSTRING(code, 3, 3) = @p1 AND SUBSTRING(code, 6, 3) <> '000' AND SUBSTRING(code, 9, 3) = '000' AND name LIKE @p2 ORDER BY name", region, district, name);
        }

        public int FillCityByCode(kladrDataSet.kladrDataTable dataTable, string region, string district, string city) {
            return Fill(dataTable, select + "SUBSTRING(code, 1, 2) = @p0 AND SUBSTRING(code, 3, 3) = @p1 AND SUBSTRING(code, 6, 3) = @p2 AND SUBSTRING(code, 9, 3) = '000'", region, district, city);
        }

        public int FillTownByRegionDistrictName(kladrDataSet.kladrDataTable dataTable, string region, string district, string name) {
            return Fill(dataTable, select + "SUBSTRING(code, 1, 2) = @p0 AND SUBSTRING(code, 3, 3) = @p1 AND SUBSTRING(code, 9, 3) <> '000' AND name LIKE @p2 ORDER BY name", region, district, name);
        }

        public int FillTownByCode(kladrDataSet.kladrDataTable dataTable, string region, string district, string town) {
            return Fill(dataTable, select + "SUBSTRING(code, 1, 2) = @p0 AND SUBSTRING(code, 3, 3) = @p1 AND SUBSTRING(code, 9, 3) = @p2", region, district, town);
        }
    }

    public class streetTableAdapter : addressTableAdapter {
        private const string select = "SELECT name, socr, code FROM kladr.street WHERE SUBSTRING(code, 16, 2) = '00' AND SUBSTRING(code, 1, 11) = @p0 AND name LIKE @p1";

        public int FillStreetByKladrCodeName(kladrDataSet.streetDataTable dataTable, string kladrCode, string name) {
            return Fill(dataTable, select + " ORDER BY name, socr", kladrCode, name);
        }

        public int FillStreetByKladrCodeNameSocr(kladrDataSet.streetDataTable dataTable, string kladrCode, string name, string socr) {
            return Fill(dataTable, select + " AND socr = @p2 ORDER BY name", kladrCode, name, socr);
        }
    }
}
