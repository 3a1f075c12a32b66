/*
 * Lists the persons table in the shared table-editing form, with columns for name, login and
 * password.
 */
using System.Data.Linq;

namespace DordeNor.Documents
{
    /// <summary>
    /// Справочник "Сотрудники"
    /// </summary>
    public partial class FormPersonList : FormTableList
    {
        public FormPersonList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the whole table, with no filter or ordering.
        /// </summary>
        protected override ITable LoadTable(MapTestLinqDataContext db)
        {
            return db.persons;
        }
    }
}
