using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

namespace DordeNor.Documents
{
    /// <summary>
    /// Справочник "Должности сотрудников": с какой даты сотрудник занимает должность
    /// </summary>
    public partial class FormPersonPost : FormTableList
    {
        private List<person> persons;
        private List<post> posts;

        public FormPersonPost()
        {
            InitializeComponent();
        }

        protected override ITable LoadTable(MapTestLinqDataContext db)
        {
            columnPerson.DataSource = persons = db.persons.OrderBy(p => p.name).ToList();
            columnPost.DataSource = posts = db.posts.OrderBy(p => p.name).ToList();
            return db.person_posts;
        }

        /// <summary>
        /// Новая строка: первые по алфавиту сотрудник и должность с рабочей даты
        /// </summary>
        protected override void InitRow(object row)
        {
            var item = (person_post)row;
            item.id_person = persons.Select(p => p.id_person).FirstOrDefault();
            item.id_post = posts.Select(p => p.id_post).FirstOrDefault();
            item.date = Program.gWorkDate;
        }
    }
}
