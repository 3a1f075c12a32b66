/*
 * Hosts the search control in a tool window: the control holds the criteria, and the form exposes
 * them as properties and passes the control's search event on as FormSearchEvent, with the form as
 * sender.
 */
using System;
using System.Windows.Forms;

namespace DordeNor.Documents
{
    /// <summary>
    /// Поиск документов: критерии хранит UCSearchDocument, форма поднимает FormSearchEvent по кнопке "Найти"
    /// </summary>
    public partial class FormSearchDocument : Form
    {
        public delegate void FormSearchDocumentEventHandler(object sender, EventArgs e);

        public event FormSearchDocumentEventHandler FormSearchEvent;

        public FormSearchDocument()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller can set UserID and NotUsed before showing the form; the other criteria can
        /// only be read.
        /// </summary>
        public int UserID
        {
            get { return ucSearchDocument1.UserID; }
            set { ucSearchDocument1.UserID = value; }
        }

        public bool NotUsed
        {
            get { return ucSearchDocument1.NotUsed; }
            set { ucSearchDocument1.NotUsed = value; }
        }

        public string Enterprise { get { return ucSearchDocument1.Enterprise; } }

        public string Content { get { return ucSearchDocument1.Content; } }

        public string LocalID { get { return ucSearchDocument1.LocalID; } }

        public int InternalNumber { get { return ucSearchDocument1.InternalNumber; } }

        public string Address { get { return ucSearchDocument1.Address; } }

        private void ucSearchDocument1_SearchEvent(object sender, EventArgs e)
        {
            // The check skips raising when no handler is subscribed; the control's event args are
            // passed on unchanged.
            if (FormSearchEvent != null)
            {
                FormSearchEvent(this, e);
            }
        }
    }
}
