using System;
using System.Data;
using System.Windows.Forms;

namespace KLADR {
    /// <summary>
    /// Pick list over the localities of a filled kladrDataSet. The user chooses a row, or types a
    /// name of their own (IsChanged), and confirms with OK.
    /// </summary>
    public partial class FormSelectKladr : Form {
        public FormSelectKladr() {
            InitializeComponent();
        }

        /// <summary>
        /// The caption shown above the list.
        /// </summary>
        public string SetText {
            set { labelCaption.Text = value; Text = value; }
        }

        public kladrDataSet DataSource {
            set { dataGridViewKladr.DataSource = SelectTable(value); }
        }

        /// <summary>
        /// True when the name in the text box is not the name of the chosen row.
        /// </summary>
        public bool IsChanged {
            get {
                kladrDataSet.addressRow row = CurrentRow;
                return row == null || !string.Equals(textBoxName.Text.Trim(), row.name.Trim(), StringComparison.OrdinalIgnoreCase);
            }
        }

        public string KladrName {
            get { return IsChanged ? textBoxName.Text.Trim() : CurrentRow.name.Trim(); }
        }

        public string KladrCode {
            get { return CurrentRow == null ? "" : CurrentRow.code; }
        }

        public string KladrSocr {
            get { return CurrentRow == null ? "" : CurrentRow.socr.Trim().ToUpper(); }
        }

        protected virtual DataTable SelectTable(kladrDataSet ds) {
            return ds.kladr;
        }

        private kladrDataSet.addressRow CurrentRow {
            get {
                DataGridViewRow row = dataGridViewKladr.CurrentRow;
                DataRowView view = row == null ? null : row.DataBoundItem as DataRowView;
                return view == null ? null : (kladrDataSet.addressRow)view.Row;
            }
        }

        private void dataGridViewKladr_SelectionChanged(object sender, EventArgs e) {
            if (CurrentRow != null) textBoxName.Text = CurrentRow.name.Trim();
        }

        private void dataGridViewKladr_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0) return;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
