using System.Windows.Forms;

namespace DordeNor.Documents
{
    /// <summary>
    /// Отчет по количеству документов в обработке у сотрудников отдела пользователя на рабочую дату
    /// </summary>
    public partial class FormReportDocumentCountByPerson : Form
    {
        public FormReportDocumentCountByPerson(int id_user)
        {
            InitializeComponent();
            foreach (ReportParams item in ClassReports.getDocumentCountByPerson(new MapTestLinqDataContext(), id_user, Program.gWorkDate, Program.gKindDocument))
            {
                dataGridView1.Rows.Add(item.name, item.value);
            }
        }
    }
}
