/*
 * Shows the documents a given user registered between two picked dates; the query runs only when
 * the button is clicked.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DordeNor.Documents
{
    /// <summary>
    /// Отчет по документам, добавленным пользователем за период
    /// </summary>
    public partial class FormReportAddedDocumentsByPeriod : Form
    {
        private int id_user;

        public FormReportAddedDocumentsByPeriod(int id_user)
        {
            InitializeComponent();
            this.id_user = id_user;
        }

        private void buttonShow_Click(object sender, EventArgs e)
        {
            // Each click uses a new data context, and ToList runs the query at once so the grid
            // binds to a fixed list.
            dataGridView1.DataSource = ClassReports.getRegisteredDocuments(new MapTestLinqDataContext(), id_user, dateTimePickerFrom.Value, dateTimePickerTo.Value).ToList();
        }
    }
}
