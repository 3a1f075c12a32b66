/*
 * A dialog for picking a user through the select-user control, whose date is set to the program's
 * work date on load; OK accepts only once a user is chosen.
 */
using System;
using System.Windows.Forms;

namespace DordeNor.Documents
{
    /// <summary>
    /// Выбор пользователя: отдел и сотрудник отдела на рабочую дату
    /// </summary>
    public partial class FormSelectUser : Form
    {
        public FormSelectUser()
        {
            InitializeComponent();
        }

        public int IdUser { get { return userControlSelectUser1.IdUser; } }

        public int IdDepartment { get { return userControlSelectUser1.IdDepartment; } }

        public string NameUser { get { return userControlSelectUser1.NameUser; } }

        public string NameDepartment { get { return userControlSelectUser1.NameDepartment; } }

        private void FormSelectUser_Load(object sender, EventArgs e)
        {
            userControlSelectUser1.ActualDate = Program.gWorkDate;
        }

        /// <summary>
        /// Also handles the control's own select event, so both paths need IdUser to be non-zero;
        /// when it is 0, a message is shown and the dialog stays open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (IdUser == 0)
            {
                MessageBox.Show("Выберите сотрудника.");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
