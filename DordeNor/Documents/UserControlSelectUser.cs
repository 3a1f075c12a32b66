using System;
using System.Linq;
using System.Windows.Forms;

namespace DordeNor.Documents
{
    /// <summary>
    /// Выбор отдела и сотрудника отдела на дату.
    /// Двойной щелчок по сотруднику поднимает событие UserControlSelectUserEvent.
    /// </summary>
    public partial class UserControlSelectUser : UserControl
    {
        public delegate void UserControlSelectUserEventHandler(object sender, EventArgs e);

        public event UserControlSelectUserEventHandler UserControlSelectUserEvent;

        private AccessUserLoginInfo info;
        private DateTime actualDate = DateTime.Today;

        public UserControlSelectUser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Дата, на которую выбирается состав отделов. Установка перечитывает отделы и сотрудников.
        /// </summary>
        public DateTime ActualDate
        {
            get { return actualDate; }
            set
            {
                actualDate = value;
                int id_department = IdDepartment;
                if (info == null)
                {
                    info = new AccessUserLoginInfo();
                }
                comboBoxDepartment.DataSource = info.getDepartments().ToList();
                IdDepartment = id_department;
            }
        }

        public int IdDepartment
        {
            get { return comboBoxDepartment.SelectedValue is int ? (int)comboBoxDepartment.SelectedValue : 0; }
            set { if (value != 0) comboBoxDepartment.SelectedValue = value; }
        }

        public int IdUser
        {
            get { return listBoxPerson.SelectedValue is int ? (int)listBoxPerson.SelectedValue : 0; }
            set { if (value != 0) listBoxPerson.SelectedValue = value; }
        }

        public string NameDepartment
        {
            get { return comboBoxDepartment.Text; }
        }

        public string NameUser
        {
            get { return listBoxPerson.Text; }
        }

        private void comboBoxDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            listBoxPerson.DataSource = info.getListPersonsDepartment(IdDepartment, actualDate).ToList();
        }

        private void listBoxPerson_DoubleClick(object sender, EventArgs e)
        {
            if (IdUser != 0 && UserControlSelectUserEvent != null)
            {
                UserControlSelectUserEvent(this, e);
            }
        }
    }
}
