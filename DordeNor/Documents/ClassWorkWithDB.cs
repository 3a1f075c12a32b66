namespace DordeNor.Documents
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using System.Data.Linq.Mapping;
    using System.Data.Linq;
    using System.Transactions;
    
    using System.Data.Linq.SqlClient;

    public class ClassWorkWithDB
    {
        public static IEnumerable<document> getListDocument(MapTestLinqDataContext db, int id_person, DateTime actual_date, int kind_document)
        {

            actual_date = new DateTime(actual_date.Year, actual_date.Month, actual_date.Day, 23, 59, 59);

            var d = from b in db.person_documents
                    where b.datetime <= actual_date
                    group b by b.id_document into grp
                    select new { id_document = grp.Key, last_date = grp.Max(o => o.datetime) };

            var sel_doc = from o in db.person_documents
                          where o.id_person == id_person
                          from a in d
                          where ((o.id_document == a.id_document) & (o.datetime == a.last_date))
                          orderby a.last_date descending
                          select a.id_document;

            var result = from a in db.document
                         from sel in sel_doc
                         where ((a.id_kindDocument == kind_document) & (a.id_document == sel))
                         select a;

            return result;
        }


        public static void TransferDocument(MapTestLinqDataContext db, int id_document, int id_person, DateTime actual_date, string comment)
        {
            person_document p_document = new person_document();

            var result = from item in db.persons
                         where item.id_person == id_person
                         select item;

            person p_recipient = result.First();

            p_document.datetime = System.DateTime.Now;
            p_document.id_person = id_person;
            p_document.id_document = id_document;
            p_document.description = comment;

            db.person_documents.InsertOnSubmit(p_document);
            db.SubmitChanges();
        }



        public static IEnumerable<document> getListDocument(MapTestLinqDataContext db, DateTime actual_date, FormSearchDocument srch_frm, int kind_document)
        {
            bool isEmptyEnterprise = srch_frm.Enterprise.Trim().Length == 0;
            bool isEmptyDescription = srch_frm.Content.Trim().Length == 0;
            bool isEmptyLocalID = srch_frm.LocalID.Trim().Length == 0;
            bool isEmptyInternalNumber = srch_frm.InternalNumber == 0;

            bool isEmptyAddress = srch_frm.Address.Trim().Length == 0;

            actual_date = new DateTime(actual_date.Year, actual_date.Month, actual_date.Day, 23, 59, 59);

            var d = from b in db.person_documents
                    where b.datetime <= actual_date
                    group b by b.id_document into grp
                    select new { id_document = grp.Key, last_date = grp.Max(o => o.datetime) };

            var sel_doc = from o in db.person_documents
                          where ((srch_frm.NotUsed | (o.id_person == srch_frm.UserID)))
                          from a in d
                          where ((o.id_document == a.id_document) & (o.datetime == a.last_date))
                          orderby a.last_date descending
                          select a.id_document;

            var result = from a in db.document
                         from sel in sel_doc
                         where ((a.id_document == sel) &
                                (isEmptyEnterprise || a.enterprise.ToUpper().Contains(srch_frm.Enterprise.Trim().ToUpper())) &
                                (isEmptyDescription || a.description.ToUpper().Contains(srch_frm.Content.Trim().ToUpper())) &
                                (isEmptyLocalID || a.local_id.ToUpper().Contains(srch_frm.LocalID.ToUpper())) &
                                (isEmptyInternalNumber || a.id_document == srch_frm.InternalNumber) &
                                (a.id_kindDocument == Program.gKindDocument) &
                                (isEmptyAddress || a.address.ToUpper().Contains(srch_frm.Address.Trim().ToUpper())))


                         select a;

            return result;

        }

        public static IEnumerable<document> getListDocument(MapTestLinqDataContext db, DateTime actual_date, DordeNor.Documents.UCSearchDocument srch_frm)
        {
            bool isEmptyEnterprise = srch_frm.Enterprise.Trim().Length == 0;
            bool isEmptyDescription = srch_frm.Content.Trim().Length == 0;
            bool isEmptyLocalID = srch_frm.LocalID.Trim().Length == 0;
            bool isEmptyInternalNumber = srch_frm.InternalNumber == 0;


            bool isEmptyAddress;


            if (srch_frm.Address == null)
                isEmptyAddress = true;
            else
                isEmptyAddress = srch_frm.Address.Trim().Length == 0;


            actual_date = new DateTime(actual_date.Year, actual_date.Month, actual_date.Day, 23, 59, 59);

            var d = from b in db.person_documents
                    where b.datetime <= actual_date
                    group b by b.id_document into grp
                    select new { id_document = grp.Key, last_date = grp.Max(o => o.datetime) };

            var sel_doc = from o in db.person_documents
                          where ((srch_frm.NotUsed | (o.id_person == srch_frm.UserID)))
                          from a in d
                          where ((o.id_document == a.id_document) & (o.datetime == a.last_date))
                          orderby a.last_date descending
                          select a.id_document;

            var result = from a in db.document
                         from sel in sel_doc
                         where ((a.id_document == sel) &
                                (isEmptyEnterprise || a.enterprise.ToUpper().Contains(srch_frm.Enterprise.Trim().ToUpper())) &
                                (isEmptyDescription || a.description.ToUpper().Contains(srch_frm.Content.Trim().ToUpper())) &
                                (isEmptyLocalID || a.local_id.ToUpper().Contains(srch_frm.LocalID.ToUpper())) &
                                (isEmptyInternalNumber || a.id_document == srch_frm.InternalNumber) &
                                (srch_frm.NotUsedKindDocument || a.id_kindDocument == srch_frm.KindDocumentID) &
                                (isEmptyAddress || a.address.ToUpper().Contains(srch_frm.Address.Trim().ToUpper())))

                         select a;

            return result;
        }


        public static IEnumerable<document> getParentDocuments(MapTestLinqDataContext db, document currentDocument)
        {
            return from item in db.document.OrderBy(item => item.date)
                   from lnk in db.parentDocumentLink
                   where ((item.id_document == lnk.id_parent_document) & (lnk.id_child_document == currentDocument.id_document))
                   select item;
        }


        public static IEnumerable<document> getChildDocuments(MapTestLinqDataContext db, document currentDocument)
        {
            return from item in db.document.OrderBy(item => item.date)
                   from lnk in db.parentDocumentLink
                   where ((item.id_document == lnk.id_child_document) & (lnk.id_parent_document == currentDocument.id_document))
                   select item;
        }


        public static person_document getPersonDocumentByID(MapTestLinqDataContext db, int id)
        {
            var result = from item in db.person_documents
                         where (item.id_operation == id)
                         select item;


            return result.FirstOrDefault();


        }


        public static void DeleteDocument(MapTestLinqDataContext db, int id_document)
        {
            using (TransactionScope transaction = new TransactionScope())
            {
                var result_alarm = from item_alarm in db.Alarm
                             where item_alarm.id_document == id_document
                             select item_alarm;

                var result_hierarhy = from item_hier in db.parentDocumentLink
                                      where ((item_hier.id_child_document == id_document) | (item_hier.id_parent_document == id_document))
                                      select item_hier;

                var result_mvmnt = from item_mvmnt in db.person_documents
                                   where item_mvmnt.id_document == id_document
                                   select item_mvmnt;

                var result_doc = from item_doc in db.document
                                 where item_doc.id_document == id_document
                                 select item_doc;

                foreach (Alarm item_alarm in result_alarm)
                {
                    db.Alarm.DeleteOnSubmit(item_alarm);
                }

                foreach (parentDocumentLink item_hier in result_hierarhy)
                {
                    db.parentDocumentLink.DeleteOnSubmit(item_hier);
                }

                foreach (person_document item_mvmnt in result_mvmnt)
                {
                    db.person_documents.DeleteOnSubmit(item_mvmnt);
                }

                db.SubmitChanges();


                foreach (document item_doc in result_doc)
                {
                    db.document.DeleteOnSubmit(item_doc);
                }

                db.SubmitChanges();

                transaction.Complete();
            }
        }
    }
}
