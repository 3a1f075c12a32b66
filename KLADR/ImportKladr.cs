/*
 * Copies six tables from an OLE DB source into tables of the same name in the SQL Server kladr
 * schema. Each connection-string property opens its connection when set. import() then copies one
 * table at a time through importProc, which builds the SELECT, DELETE and INSERT statements from a
 * comma-separated column list. Each field's text is re-read through Cyrillic code pages before it
 * is sent as a named parameter.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace KLADR {
    public class ImportKladr : IDisposable {
        private string dbConnectionString;
        private string sqlConnectionString;
        private OleDbConnection dbConnection;
        private SqlConnection sqlConnection;

        /// <summary>
        /// Setting this opens the connection at once, so it must be set before import() is called.
        /// A connection opened by an earlier value is closed; Dispose closes both.
        /// </summary>
        public String DbConnectionString {
            get { return dbConnectionString; }
            set {
                if (dbConnection != null) dbConnection.Dispose();
                dbConnectionString = value;
                dbConnection = new OleDbConnection(dbConnectionString);
                dbConnection.Open();
            }
        }

        /// <summary>
        /// Works like DbConnectionString but for the target database. importProc begins its
        /// transactions on this connection, so it must also be set before import().
        /// </summary>
        public String SqlConnectionString {
            get { return sqlConnectionString; }
            set {
                if (sqlConnection != null) sqlConnection.Dispose();
                sqlConnectionString = value;
                sqlConnection = new SqlConnection(sqlConnectionString);
                sqlConnection.Open();
            }
        }

        /// <summary>
        /// A connection stays null until its property has been set, so either one may be missing
        /// here.
        /// </summary>
        public void Dispose() {
            if (dbConnection != null) dbConnection.Dispose();
            if (sqlConnection != null) sqlConnection.Dispose();
        }

        /// <summary>
        /// Each step empties its target table and refills it, so running this again replaces the
        /// data rather than adding to it. A step that fails leaves its table as it was.
        /// </summary>
        public void import() {
            // The tables are copied one after another in separate transactions. If a step throws,
            // tables already copied keep their new rows and later tables are not touched.
            importAltnames();
            importDoma();
            importFlat();
            importSocrbase();
            importStreet();
            importKladr();
        }

        private void importProc(string table, string parameters) {
            string fieldText, convertedText;
            string selSql = string.Format("SELECT {0} FROM {1}", parameters, table);
            string delSql = string.Format("DELETE FROM kladr.{0}", table);
            string[] pars = parameters.Split(',');
            StringBuilder valueList = new StringBuilder();
            StringBuilder columnList = new StringBuilder();
            foreach (string par in pars) {
                valueList.Append(string.Format("@{0},", par.Trim()));
                columnList.Append(string.Format("[{0}],", par.Trim()));
            }
            // Drops the trailing comma from each list, so the column list must name at least one
            // column.
            valueList.Remove(valueList.Length - 1, 1);
            columnList.Remove(columnList.Length - 1, 1);
            string insSql = string.Format("INSERT INTO kladr.{0} ({1}) VALUES ({2})", table, columnList.ToString(), valueList.ToString());

            using (OleDbCommand oleDbSelectCommand = new OleDbCommand(selSql, dbConnection)) {
                oleDbSelectCommand.CommandType = CommandType.Text;
                // The table is emptied and refilled in one transaction, so a failed insert leaves
                // the old rows in place.
                using (OleDbDataReader oleDbReader = oleDbSelectCommand.ExecuteReader())
                using (SqlTransaction transaction = sqlConnection.BeginTransaction())
                using (SqlCommand sqlDelCommand = new SqlCommand(delSql, sqlConnection, transaction))
                using (SqlCommand sqlCommand = new SqlCommand(insSql, sqlConnection, transaction)) {
                    sqlDelCommand.CommandType = CommandType.Text;
                    sqlDelCommand.ExecuteNonQuery();

                    sqlCommand.CommandType = CommandType.Text;

                    Encoding cp866 = Encoding.GetEncoding(866);
                    Encoding cp1251 = Encoding.GetEncoding(1251);
                    Encoding Unicode = Encoding.Unicode;

                    while (oleDbReader.Read()) {
                        // Parameters are rebuilt for every row. Their names come from the reader's
                        // column names, so these must match the @names built from the same list.
                        sqlCommand.Parameters.Clear();
                        for (int i = 0; i < oleDbReader.FieldCount; i++) {
                            // A DBNull field becomes an empty string here, so missing source
                            // values are stored as empty text.
                            fieldText = oleDbReader[i].ToString();
                            // The text is encoded as code page 1251 bytes, and those bytes are
                            // decoded as code page 866 into UTF-16. The next lines turn the UTF-16
                            // bytes back into a string.
                            byte[] bytes1251_to_866 = Encoding.Convert(cp866, Unicode, cp1251.GetBytes(fieldText));
                            char[] chars866_to_unicode = new char[Unicode.GetCharCount(bytes1251_to_866, 0, bytes1251_to_866.Length)];
                            Unicode.GetChars(bytes1251_to_866, 0, bytes1251_to_866.Length, chars866_to_unicode, 0);
                            convertedText = new string(chars866_to_unicode);
                            sqlCommand.Parameters.AddWithValue(string.Format("@{0}", oleDbReader.GetName(i)), convertedText);
                        }
                        sqlCommand.ExecuteNonQuery();
                    }
                    // Reached only after every row is inserted. An exception before this disposes
                    // the transaction uncommitted, which undoes the delete.
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Each helper below passes only a table name and its column list; the spaces in this list
        /// are removed by importProc's Trim.
        /// </summary>
        private void importAltnames() {
            importProc("altnames", "oldcode, newcode, level");
        }

        private void importDoma() {
            importProc("doma", "name,korp,socr,code,index,gninmb,uno,ocatd");
        }

        private void importFlat() {
            importProc("flat", "name,code,index,gninmb,uno,np");
        }

        private void importKladr() {
            importProc("kladr", "name,socr,code,index,gninmb,uno,ocatd,status");
        }

        private void importSocrbase() {
            importProc("socrbase", "level,scname,socrname,kod_t_st");
        }

        private void importStreet() {
            importProc("street", "name,socr,code,index,gninmb,uno,ocatd");
        }
    }
}
