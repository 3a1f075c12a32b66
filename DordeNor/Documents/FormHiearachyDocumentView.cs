using System.Windows.Forms;

namespace DordeNor.Documents
{
    /// <summary>
    /// Просмотр иерархии связанных документов
    /// </summary>
    public partial class FormHiearachyDocumentView : Form
    {
        public FormHiearachyDocumentView()
        {
            InitializeComponent();
        }

        public MapTestLinqDataContext DataContext { get; set; }

        /// <summary>
        /// Строит дерево документов, связанных с doc; doc помечается (*)
        /// </summary>
        public void FillTree(document doc)
        {
            TreeDocumentViewItem tree = new TreeDocumentViewItem() { DataContext = DataContext, DeepRecurseInterrupt = 1000 };
            tree.AddDocument(doc);
            treeView.Nodes.Clear();
            treeView.Nodes.Add(tree.rootTreeNode);
            treeView.ExpandAll();
        }
    }
}
