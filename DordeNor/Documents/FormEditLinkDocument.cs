using System;
using System.Linq;
using System.Windows.Forms;

namespace DordeNor.Documents
{
    /// <summary>
    /// Связи документа с родительскими и дочерними документами
    /// </summary>
    public partial class FormEditLinkDocument : Form
    {
        public FormEditLinkDocument()
        {
            InitializeComponent();
        }

        public MapTestLinqDataContext DataContext { get; set; }

        /// <summary>
        /// Документ, связи которого редактируются
        /// </summary>
        public document CurrentDocument { get; set; }

        /// <summary>
        /// Сохраняет связь: parent - родитель, child - потомок
        /// </summary>
        public void Link(document parent, document child)
        {
            // The check keeps a parent-child pair from being stored twice. SubmitChanges and the
            // list refresh still run when nothing was queued.
            if (!Links(parent, child).Any())
                DataContext.parentDocumentLink.InsertOnSubmit(new parentDocumentLink() { id_parent_document = parent.id_document, id_child_document = child.id_document });
            DataContext.SubmitChanges();
            FillLinks();
        }

        /// <summary>
        /// Удаляет связь родителя parent с потомком child
        /// </summary>
        public void Unlink(document parent, document child)
        {
            // This deletes every row for the pair, so any duplicates go as well. A pair that is
            // not stored deletes nothing.
            DataContext.parentDocumentLink.DeleteAllOnSubmit(Links(parent, child));
            DataContext.SubmitChanges();
            FillLinks();
        }

        /// <summary>
        /// The query is deferred and runs against the database each time it is enumerated. It never
        /// includes unsaved inserts.
        /// </summary>
        private IQueryable<parentDocumentLink> Links(document parent, document child)
        {
            return DataContext.parentDocumentLink.Where(l => l.id_parent_document == parent.id_document && l.id_child_document == child.id_document);
        }

        private void FillLinks()
        {
            // ToList fixes a snapshot for each list box. It must run after SubmitChanges so that
            // added or removed links show up.
            listBoxParents.DataSource = ClassWorkWithDB.getParentDocuments(DataContext, CurrentDocument).ToList();
            listBoxChildren.DataSource = ClassWorkWithDB.getChildDocuments(DataContext, CurrentDocument).ToList();
        }

        private void FormEditLinkDocument_Load(object sender, EventArgs e)
        {
            // An id of 0 means the document has no database row yet. Links need that id, so the
            // form closes.
            if (CurrentDocument.id_document == 0)
            {
                MessageBox.Show("Сначала сохраните документ.");
                Close();
                return;
            }
            Text += " " + DocumentText(CurrentDocument);
            // The current document is left out so that it cannot be linked to itself.
            listBoxDocuments.DataSource = DataContext.document.Where(d => d.id_document != CurrentDocument.id_document).OrderBy(d => d.date).ToList();
            FillLinks();
        }

        private static string DocumentText(document d)
        {
            return string.Join(" ", d.enterprise, d.kindDocument, d.number, d.date);
        }

        private void listBox_Format(object sender, ListControlConvertEventArgs e)
        {
            e.Value = DocumentText((document)e.ListItem);
        }

        private void buttonAddParent_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is chosen, and the pattern test then does nothing.
            if (listBoxDocuments.SelectedItem is document d)
                Link(d, CurrentDocument);
        }

        private void buttonAddChild_Click(object sender, EventArgs e)
        {
            if (listBoxDocuments.SelectedItem is document d)
                Link(CurrentDocument, d);
        }

        private void buttonRemoveParent_Click(object sender, EventArgs e)
        {
            if (listBoxParents.SelectedItem is document d)
                Unlink(d, CurrentDocument);
        }

        private void buttonRemoveChild_Click(object sender, EventArgs e)
        {
            if (listBoxChildren.SelectedItem is document d)
                Unlink(CurrentDocument, d);
        }
    }
}
