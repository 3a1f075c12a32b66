using System.Data.Linq;

namespace DordeNor.Documents
{
    /// <summary>
    /// Справочник "Отделы"
    /// </summary>
    public partial class FormDepartmentList : FormTableList
    {
        public FormDepartmentList()
        {
            InitializeComponent();
        }

        protected override ITable LoadTable(MapTestLinqDataContext db)
        {
            return db.departments;
        }
    }
}
