/*
 * A dialog that lists document kinds sorted by name and gives back the chosen kind's id; OK and
 * Cancel close it with their dialog results.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DordeNor.Documents
{
    /// <summary>
    /// Выбор вида отображаемого документа
    /// </summary>
    public partial class FormSelectKindDocument : Form
    {
        public FormSelectKindDocument()
        {
            InitializeComponent();
            listBoxKindDocument.DataSource = new MapTestLinqDataContext().kindDocument.OrderBy(item => item.kind_document).ToList();
        }

        /// <summary>
        /// Идентификатор выбранного вида документа
        /// </summary>
        public int KindDocument
        {
            // Gives 0 when nothing is selected or the selected value is not an int.
            get { return listBoxKindDocument.SelectedValue is int ? (int)listBoxKindDocument.SelectedValue : 0; }
            set { listBoxKindDocument.SelectedValue = value; }
        }
    }
}
