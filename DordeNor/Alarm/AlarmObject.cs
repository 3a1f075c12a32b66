using System;
using System.Collections.Generic;
using System.Linq;
using DordeNor.Documents;

namespace DordeNor.Alarm
{
    /// <summary>
    /// Оповещения пользователя
    /// </summary>
    public class AlarmObject: IAlarm
    {
        MapTestLinqDataContext db;
         
        /// <summary>
        /// Конструктор
        /// </summary>
        public AlarmObject() 
        {
            db = new MapTestLinqDataContext();        
        }
        /// <summary>
        /// Установка оповещения на время для документа
        /// </summary>
        /// <param name="id_user">id юзера</param>
        /// <param name="id_document">id документа</param>
        /// <param name="timemark">Дата и время оповещения</param>
        /// <returns>true в случае успеха</returns>
        public bool SetAlarm(int id_user, int id_document, DateTime timemark)
        {
            Documents.Alarm a = new Documents.Alarm();
            bool recSucceed = true;
            try
            {
                a.id_document = id_document;
                a.id_person = id_user;
                a.timemark = timemark;
                a.active = true;
                db.Alarm.InsertOnSubmit(a);
                db.SubmitChanges();
            }
            catch (Exception)
            {
                recSucceed = false;
            }
            return recSucceed;        
        }
        /// <summary>
        /// Получение списка документов по которым сработал таймер
        /// </summary>
        /// <param name="id_user">id юзера</param>
        /// <param name="timemark">Дата и время оповещения</param>
        /// <returns>IEnumerable<document></returns>
        public IEnumerable<document> getAlarmedDocuments(int id_user, DateTime timemark)
        {
            var sel_document = (from item in db.Alarm 
                            where item.active == true && item.id_person == id_user && item.timemark <= timemark
                            select item.id_document);
            IEnumerable<document> rowDocument = (from item in db.document
                                   from sel in sel_document
                                   where item.id_document == sel   
                                   select item);
            return rowDocument;
        
        }
        /// <summary>
        /// Сброс активности оповещения
        /// </summary>
        /// <param name="id_user">id юзера</param>
        /// <param name="id_document">id документа</param>
        /// <returns>true в случае успешного завершения операции</returns>
        public bool ClearAlarm(int id_user, int id_document)
        {
            bool recSucceed = true;
            try
            {
                IEnumerable<Documents.Alarm>  rowAlarm = from item in db.Alarm
                                                       where item.active == true && item.id_document == id_document && item.id_person == id_user
                                                       select item;
                 
                 foreach(Documents.Alarm a in rowAlarm){
                		a.active = false;
                 }
                db.SubmitChanges();
            }
                catch (Exception )
            {
               recSucceed = false;
            }
            return recSucceed;
        }
       
    }
}
