using System;
using System.Windows.Forms;

namespace DordeNor
{
    public static class Program
    {
        /// <summary>
        /// Рабочая дата
        /// </summary>
        public static DateTime gWorkDate = DateTime.Today;

        /// <summary>
        /// Текущий вид документа
        /// </summary>
        public static int gKindDocument = 1;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
