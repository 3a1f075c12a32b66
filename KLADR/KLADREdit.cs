/*
 * Shows a KLADR object's address in a read-only box and edits it through that object's interactive
 * edit; the Address setter stores the value and shows kladr.Address back, and the button pushes
 * the edited value through any data binding on Address.
 */
using System;
using System.Windows.Forms;

namespace KLADR
{
    /// <summary>
    /// Показывает адрес и правит его через интерактивный ввод по классификатору (KLADR.InteractiveEdit).
    /// Новый адрес записывается обратно через привязку свойства Address.
    /// </summary>
    public partial class KLADREdit : UserControl
    {
        private readonly KLADR kladr = new KLADR();

        public KLADREdit()
        {
            InitializeComponent();
        }

        public string SqlConnectionString
        {
            get { return kladr.SqlConnectionString; }
            set { kladr.SqlConnectionString = value; }
        }

        public string Address
        {
            get { return kladr.Address; }
            set
            {
                kladr.Address = value;
                textBoxAddress.Text = kladr.Address;
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            kladr.InteractiveEdit();
            textBoxAddress.Text = kladr.Address;
            // Without a binding on Address, the edited value stays only in the kladr field until
            // someone reads Address.
            Binding binding = DataBindings["Address"];
            if (binding != null)
            {
                binding.WriteValue();
            }
        }
    }
}
