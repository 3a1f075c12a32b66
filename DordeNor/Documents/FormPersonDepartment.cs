using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

namespace DordeNor.Documents
{
    /// <summary>
    /// Справочник "Сотрудники по отделам": с какой даты сотрудник числится в отделе
    /// </summary>
    public partial class FormPersonDepartment : FormTableList
    {
        private List<person> persons;
        private List<department> departments;

        public FormPersonDepartment()
        {
            InitializeComponent();
        }

        protected override ITable LoadTable(MapTestLinqDataContext db)
        {
            columnPerson.DataSource = persons = db.persons.OrderBy(p => p.name).ToList();
            columnDepartment.DataSource = departments = db.departments.OrderBy(d => d.name).ToList();
            return db.person_departments;
        }

        /// <summary>
        /// Новая строка: первые по алфавиту сотрудник и отдел с рабочей даты
        /// </summary>
        protected override void InitRow(object row)
        {
            var item = (person_department)row;
            item.id_person = persons.Select(p => p.id_person).FirstOrDefault();
            item.id_department = departments.Select(d => d.id_department).FirstOrDefault();
            item.date = Program.gWorkDate;
        }
    }
}
