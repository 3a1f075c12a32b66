using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExcelDataReader;

namespace DordeNor.Documents
{
    /// <summary>
    /// Импорт документов текущего вида из файла Excel
    /// </summary>
    public partial class FormExcelImport : Form
    {
        public FormExcelImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Сохраняет строки первого листа после заголовка как документы текущего вида, переданные сотруднику.
        /// Столбцы: внутр. №, рег. №, рег. дата, адрес, предприятие, описание.
        /// </summary>
        /// <returns>Сколько строк сохранено, какие пропущены и почему</returns>
        public static string Import(string path, int id_person)
        {
            MapTestLinqDataContext db = new MapTestLinqDataContext();
            int stored = 0;
            string skipped = "";
            using (FileStream stream = File.OpenRead(path))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                // The first row is the header and is read and discarded. Row numbering starts at 2
                // so that messages match the sheet's row numbers.
                reader.Read();
                for (int row = 2; reader.Read(); row++)
                {
                    // A row with all six columns empty is skipped and does not appear in the
                    // report.
                    if (Enumerable.Range(0, 6).All(i => reader.GetValue(i) == null))
                        continue;
                    // A cell stored as a date arrives as a DateTime. Anything else is parsed as
                    // text by DateTime.TryParse using the current culture.
                    object value = reader.GetValue(2);
                    DateTime date;
                    if (value is DateTime)
                        date = (DateTime)value;
                    else if (!DateTime.TryParse(Convert.ToString(value), out date))
                    {
                        skipped += "\nстрока " + row + ": неверная дата «" + value + "»";
                        continue;
                    }
                    document doc = new document
                    {
                        local_id = Convert.ToString(reader.GetValue(0)),
                        number = Convert.ToString(reader.GetValue(1)),
                        date = date,
                        address = Convert.ToString(reader.GetValue(3)),
                        enterprise = Convert.ToString(reader.GetValue(4)),
                        description = Convert.ToString(reader.GetValue(5)),
                        id_kindDocument = Program.gKindDocument
                    };
                    // Each row is submitted on its own, so a failure leaves rows saved earlier in
                    // place.
                    try
                    {
                        db.document.InsertOnSubmit(doc);
                        db.SubmitChanges();
                        // doc.id_document is only filled in by the SubmitChanges above, so the
                        // transfer must come after it.
                        ClassWorkWithDB.TransferDocument(db, doc.id_document, id_person, DateTime.Now, "Первичный ввод в систему");
                        stored++;
                    }
                    catch (Exception ex)
                    {
                        skipped += "\nстрока " + row + ": " + ex.Message;
                        // A new context drops the failed row's pending changes, so later rows are
                        // not submitted together with them.
                        db = new MapTestLinqDataContext();
                    }
                }
            }
            // Example: 3 rows stored and row 5 with a bad date gives "Сохранено документов: 3",
            // then "Пропущены:", then "строка 5: неверная дата «…»".
            return "Сохранено документов: " + stored + (skipped.Length > 0 ? "\nПропущены:" + skipped : "");
        }

        private void FormExcelImport_Load(object sender, EventArgs e)
        {
            userControlSelectUser1.ActualDate = Program.gWorkDate;
        }

        private void buttonFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxFile.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// The user selection control's event is wired to this handler too, so choosing an employee
        /// there also starts the import.
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            // IdUser 0 means no employee has been chosen.
            if (!File.Exists(textBoxFile.Text) || userControlSelectUser1.IdUser == 0)
            {
                MessageBox.Show("Выберите файл и сотрудника.");
                return;
            }
            try
            {
                MessageBox.Show(Import(textBoxFile.Text, userControlSelectUser1.IdUser));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка при импорте" + "\n\r" + ex.Message);
            }
        }
    }
}
