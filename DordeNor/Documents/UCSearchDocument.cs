using System;
using System.Windows.Forms;

namespace DordeNor.Documents
{
    /// <summary>
    /// Критерии поиска документов. Значения полей ввода запоминаются при нажатии "Найти",
    /// после чего поднимается событие SearchEvent.
    /// </summary>
    public partial class UCSearchDocument : UserControl
    {
        public UCSearchDocument()
        {
            InitializeComponent();
            NotUsedKindDocument = true;
            ApplyCriteria();
        }

        public event EventHandler SearchEvent;

        /// <summary>
        /// Идентификатор пользователя, среди документов которого идет поиск
        /// </summary>
        public int UserID { get; set; }

        /// <summary>
        /// Искать среди документов всех пользователей
        /// </summary>
        public bool NotUsed
        {
            get { return notUsed; }
            set { notUsed = value; checkBoxAllDocuments.Checked = value; }
        }

        /// <summary>
        /// Не ограничивать поиск видом документа
        /// </summary>
        public bool NotUsedKindDocument { get; set; }

        public int KindDocumentID { get; set; }

        public string Enterprise { get; private set; }

        public string Content { get; private set; }

        public string LocalID { get; private set; }

        /// <summary>
        /// Внутренний номер (идентификатор документа), 0 - не задан
        /// </summary>
        public int InternalNumber { get; private set; }

        public string Address { get; private set; }

        private bool notUsed;

        private void ApplyCriteria()
        {
            int number;
            Enterprise = textBoxEnterprise.Text;
            Content = textBoxContent.Text;
            LocalID = textBoxLocalID.Text;
            Address = textBoxAddress.Text;
            InternalNumber = int.TryParse(textBoxInternalNumber.Text.Trim(), out number) ? number : 0;
            notUsed = checkBoxAllDocuments.Checked;
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            ApplyCriteria();
            if (SearchEvent != null)
            {
                SearchEvent(this, EventArgs.Empty);
            }
        }
    }
}
