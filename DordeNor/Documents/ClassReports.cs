using System;
using System.Collections.Generic;
using System.Linq;

namespace DordeNor.Documents
{
    /// <summary>
    /// Запросы отчетов
    /// </summary>
    public static class ClassReports
    {
        /// <summary>
        /// Документы, зарегистрированные пользователем: первое движение документа - к нему
        /// </summary>
        public static IQueryable<RegisteredDocument> getRegisteredDocuments(MapTestLinqDataContext db, int id_user)
        {
            return from o in db.person_documents
                   where o.id_person == id_user && !db.person_documents.Any(e => e.id_document == o.id_document && e.datetime < o.datetime)
                   orderby o.datetime
                   select new RegisteredDocument { number = o.document.number, date = o.document.date, enterprise = o.document.enterprise, description = o.document.description, id_document = o.id_document, registered = o.datetime };
        }

        /// <summary>
        /// Документы, зарегистрированные пользователем с даты from по дату to включительно
        /// </summary>
        public static IQueryable<RegisteredDocument> getRegisteredDocuments(MapTestLinqDataContext db, int id_user, DateTime from, DateTime to)
        {
            from = from.Date;
            to = to.Date.AddDays(1);
            return getRegisteredDocuments(db, id_user).Where(r => r.registered >= from && r.registered < to);
        }

        /// <summary>
        /// Количество документов вида kind_document у каждого сотрудника отдела пользователя на дату
        /// </summary>
        public static List<ReportParams> getDocumentCountByPerson(MapTestLinqDataContext db, int id_user, DateTime actual_date, int kind_document)
        {
            DateTime next_day = actual_date.Date.AddDays(1);
            int id_department = (from o in db.person_departments
                                 where o.id_person == id_user && o.date < next_day
                                 orderby o.date descending
                                 select o.id_department).First();
            return (from p in new AccessUserLoginInfo().getListPersonsDepartment(id_department, actual_date)
                    select new ReportParams { name = p.name, value = ((IQueryable<document>)ClassWorkWithDB.getListDocument(db, p.id_person, actual_date, kind_document)).Count() }).ToList();
        }
    }
}
