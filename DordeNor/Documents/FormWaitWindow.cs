using System.Windows.Forms;

namespace DordeNor.Documents
{
    /// <summary>
    /// Окно ожидания на время фоновой работы
    /// </summary>
    public partial class FormWaitWindow : Form
    {
        public FormWaitWindow()
        {
            InitializeComponent();
        }

        public string Description
        {
            get { return labelDescription.Text; }
            set { labelDescription.Text = value; }
        }
    }
}
