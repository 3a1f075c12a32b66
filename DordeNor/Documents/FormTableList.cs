using System;
using System.Collections;
using System.ComponentModel;
using System.Data.Linq;
using System.Windows.Forms;

namespace DordeNor.Documents
{
    /// <summary>
    /// Справочник: таблица БД в сетке. Строки добавляются кнопкой "Добавить", изменяются и удаляются
    /// в сетке, изменения записываются кнопкой "Сохранить"
    /// </summary>
    public partial class FormTableList : Form
    {
        /// <summary>
        /// класс-контекст БД
        /// </summary>
        private MapTestLinqDataContext db;

        public FormTableList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Таблица справочника (и списки выбора в её столбцах) из контекста db
        /// </summary>
        protected virtual ITable LoadTable(MapTestLinqDataContext db)
        {
            return null;
        }

        /// <summary>
        /// Начальные значения строки, добавленной кнопкой "Добавить"
        /// </summary>
        protected virtual void InitRow(object row)
        {
        }

        /// <summary>
        /// Строки сетки: добавление, текущая строка, окончание её правки
        /// </summary>
        private BindingManagerBase Rows
        {
            get { return BindingContext[dataGridView.DataSource]; }
        }

        /// <summary>
        /// Чтение таблицы в новом контексте БД, несохранённые изменения отбрасываются
        /// </summary>
        private void RefreshData()
        {
            db = new MapTestLinqDataContext();
            dataGridView.DataSource = LoadTable(db);
        }

        /// <summary>
        /// Запись изменений в БД. Если БД их не принимает, таблица перечитывается и ошибка передаётся дальше
        /// </summary>
        public void Save()
        {
            dataGridView.EndEdit();
            Rows.EndCurrentEdit();
            try
            {
                db.SubmitChanges();
            }
            catch
            {
                RefreshData();
                throw;
            }
        }

        private void FormTableList_Load(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void addToolStripButton_Click(object sender, EventArgs e)
        {
            Rows.AddNew();
            InitRow(Rows.Current);
            // строка сразу вносится в контекст: иначе удаление её до сохранения не отменяет её вставку
            Rows.EndCurrentEdit();
        }

        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Изменения не сохранены");
            }
        }
    }

    /// <summary>
    /// Ячейка выбора из списка DataSource: показывает DisplayMember элемента, чьё ValueMember равно значению ячейки,
    /// и переводит выбранный текст обратно в ValueMember (DataGridViewComboBoxCell в Mono этого не делает)
    /// </summary>
    public class ListCell : DataGridViewComboBoxCell
    {
        private object Find(string member, object key, string result)
        {
            foreach (object item in (IList)DataSource)
            {
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                if (Equals(properties[member].GetValue(item), key))
                {
                    return properties[result].GetValue(item);
                }
            }
            return null;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return Find(ValueMember, value, DisplayMember);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            return Find(DisplayMember, formattedValue, ValueMember);
        }
    }
}
