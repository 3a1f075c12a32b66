using System.Data.Linq;

namespace DordeNor.Documents
{
    /// <summary>
    /// Справочник "Виды документов"
    /// </summary>
    public partial class FormKindDocuments : FormTableList
    {
        public FormKindDocuments()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This supplies the document kinds table, whose kind_document field is shown in the grid
        /// column.
        /// </summary>
        protected override ITable LoadTable(MapTestLinqDataContext db)
        {
            return db.kindDocument;
        }
    }
}
