using System;
using System.Windows.Forms;

namespace DordeNor
{
    public static class Program
    {
        /// <summary>
        /// Рабочая дата
        /// </summary>
        public static DateTime gWorkDate = DateTime.Now;

        /// <summary>
        /// Текущий вид документа
        /// </summary>
        public static int gKindDocument = 1;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Documents.FormSelectUser formSelectUser = new Documents.FormSelectUser();
            if (formSelectUser.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new Documents.FormDocument(formSelectUser.IdUser, formSelectUser.IdDepartment));
            }
            else
            {
                Application.Run(new Documents.FormDocument());
            }
        }
    }
}
