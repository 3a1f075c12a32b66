using System;
using System.ComponentModel;

namespace DordeNor.Documents
{
    /// <summary>
    /// Строка реестра зарегистрированных документов
    /// </summary>
    public class RegisteredDocument
    {
        [DisplayName("Номер")]
        public string number { get; set; }

        [DisplayName("Дата")]
        public DateTime? date { get; set; }

        [DisplayName("Предприятие")]
        public string enterprise { get; set; }

        [DisplayName("Содержание")]
        public string description { get; set; }

        [DisplayName("Внутренний номер")]
        public int id_document { get; set; }

        [DisplayName("Зарегистрирован")]
        public DateTime registered { get; set; }
    }
}
