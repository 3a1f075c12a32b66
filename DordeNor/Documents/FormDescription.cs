using System.Data.Linq;

namespace DordeNor.Documents
{
    /// <summary>
    /// Справочник "Описания документов"
    /// </summary>
    public partial class FormDescription : FormTableList
    {
        public FormDescription()
        {
            InitializeComponent();
        }

        protected override ITable LoadTable(MapTestLinqDataContext db)
        {
            return db.descriptions;
        }
    }
}
