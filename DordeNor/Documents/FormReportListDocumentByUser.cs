/*
 * Lists the documents registered by the given user, loaded once when the form is built.
 */
using System.Linq;
using System.Windows.Forms;

namespace DordeNor.Documents
{
    /// <summary>
    /// Реестр зарегистрированных пользователем документов
    /// </summary>
    public partial class FormReportListDocumentByUser : Form
    {
        public FormReportListDocumentByUser(int id_user)
        {
            InitializeComponent();
            // ToList runs the query at once, so the grid binds to a fixed list rather than a
            // deferred query.
            dataGridView1.DataSource = ClassReports.getRegisteredDocuments(new MapTestLinqDataContext(), id_user).ToList();
        }
    }
}
