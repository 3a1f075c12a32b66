using DordeNor.Documents;
using System;
using System.Collections.Generic;

namespace DordeNor.Alarm
{
    public interface IAlarm
    {
        bool SetAlarm(int id_user, int id_document, DateTime timemark);
        IEnumerable<document> getAlarmedDocuments(int id_user, DateTime timemark);
        bool ClearAlarm(int id_user, int id_document);
    }
}
