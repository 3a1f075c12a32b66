/*
 * Lists the posts table in the shared table-editing form, with a name column and a chief checkbox.
 */
using System.Data.Linq;

namespace DordeNor.Documents
{
    /// <summary>
    /// Справочник "Должности"
    /// </summary>
    public partial class FormPostList : FormTableList
    {
        public FormPostList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the whole table, with no filter or ordering.
        /// </summary>
        protected override ITable LoadTable(MapTestLinqDataContext db)
        {
            return db.posts;
        }
    }
}
