using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DordeNor.Alarm;
namespace DordeNor.Documents
{
    public partial class FormDocument : Form
    {
        /// <summary>
        /// Режим отображения
        /// </summary>
        enum SelectDocumentsMode { work, alarm };
        /// <summary>
        /// Режим заполнения
        /// </summary>
        enum usermode { insert, edit, notdefined };
        /// <summary>
        /// Режим отображения
        /// </summary>
        private SelectDocumentsMode currentSelectDocumentsMode = SelectDocumentsMode.work;
        /// <summary>
        /// Режим заполнения
        /// </summary>
        private usermode UserMode = usermode.notdefined;
        /// <summary>
        /// Рабочая дата
        /// </summary>
        private DateTime WorkDate = Program.gWorkDate;
        /// <summary>
        /// Идентификатор пользователя
        /// </summary>
        private int id_user_login;
        private int id_user_department;
        /// <summary>
        /// класс-контекст БД
        /// </summary>
        private MapTestLinqDataContext db = new MapTestLinqDataContext(Properties.Settings.Default.testlinqConnectionString);
        private MapTestLinqDataContext dbReadOnly = new MapTestLinqDataContext(Properties.Settings.Default.testlinqConnectionString);
        /// <summary>
        /// Текущий документ
        /// </summary>
        private document CurrentDocument;
        /// <summary>
        /// Запрос из таблицы с документами
        /// </summary>
        private IEnumerable<document> queryDocument;
        /// <summary>
        /// Запрос для списка
        /// </summary>
        private Object queryListObj=null;
        /// <summary>
        /// Объект оповещения
        /// </summary>
        private DordeNor.Alarm.IAlarm alarmObject;
        /// <summary>
        /// Объект формы поиска документов
        /// </summary>
        private FormSearchDocument srch_frm;
        /// <summary>
        /// Объект формы ожидания
        /// </summary>
        private FormWaitWindow wnd;
        private bool curchng=false;
        private bool modified=false;
        AccessUserLoginInfo info;

        /// <summary>
        /// Признак сохранения изменений (свойство)
        /// </summary>
        private bool Modified
        {
            get { return modified; }
            set
            {
                modified = value;
                if (value)
                {
                    this.Text = "Документы *";
                }
                else
                {
                    this.Text = "Документы";
                }
            }
        }


        public FormDocument()
        {
            InitializeComponent();
            info = new AccessUserLoginInfo();
            id_user_department = 0;
            id_user_login = 0;
            alarmObject = new AlarmObject();
            checkBoxRemind.Checked = false;
            checkBoxRemindChanged();
        }

        /// <summary>
        /// Блокировка окна выбора даты напоминания
        /// </summary>
        private void checkBoxRemindChanged()
        {
            dateTimePickerRemind.Enabled = checkBoxRemind.Checked;
        }

        /// <summary>
        /// Конструктор формы
        /// </summary>
        /// <param name="id_user">Идентификатор пользователя</param>
        /// <param name="id_department">Идентификатор отдела</param>
        public FormDocument(int id_user, int id_department)
            : this()
        {
            id_user_login = id_user;
            id_user_department = id_department;
        }

        private void BackgroundInitData()
        {
            switch (currentSelectDocumentsMode)
            {
                case SelectDocumentsMode.work:
                    queryDocument = ClassWorkWithDB.getListDocument(db, id_user_login, WorkDate, Program.gKindDocument);
                    break;
                case SelectDocumentsMode.alarm:
                    queryDocument = alarmObject.getAlarmedDocuments(id_user_login, WorkDate);
                    break;
                default: return;
            }

        }
        /// <summary>
        /// Инициализация данных
        /// </summary>
        private void InitData()
        {
            dbReadOnly.ObjectTrackingEnabled = false;
            toolStripStatusLabelWorkDate.Text = "Рабочая дата: " + WorkDate.ToShortDateString();
            FormSelectUser formSelectUser = new FormSelectUser();
            toolStripStatusLabelDepartment.Text = "отдел: не выбран";
            toolStripStatusLabelUser.Text = "пользователь: не выбран";
            if (id_user_login != 0)
            {
                toolStripStatusLabelUser.Text = string.Format("пользователь: {0}", info.GetUserNameById(id_user_login));
                labelNameRemind.Text = info.GetUserNameById(id_user_login);
            }
            if (id_user_department != 0)
            {
                toolStripStatusLabelDepartment.Text = string.Format("отдел: {0}", info.GetDepartmentNameById(id_user_department));
            }
            wnd = new FormWaitWindow();
            wnd.Description = "Загрузка данных. Подождите";
            wnd.Show();
            backgroundWorkerInitData.RunWorkerAsync();
            while (backgroundWorkerInitData.IsBusy)
            {
                Application.DoEvents();
            }
            documentBindingSource.MoveFirst();
            documentBindingSource.DataSource = queryDocument;
            UserMode = usermode.edit;
            EnableDocumentInfoPanel(UserMode != usermode.notdefined);
            IEnumerable<string> qs = (from str in dbReadOnly.kindDocument where str.id == Program.gKindDocument select str.kind_document);
            if (qs.Count() > 0)
            {
                toolStripStatusLabelKindDocument.Text = qs.First();
            }
            else
            {
                toolStripStatusLabelKindDocument.Text = "Вид документа не выбран";
            }
            toolStrip1.Enabled = true;
            userControlSelectUser1.ActualDate = WorkDate;
            wnd.Close(); wnd = null;
        }
        /// <summary>
        /// Инициализация данных с фильтром
        /// </summary>
        /// <param name="withFilter">признак фильтрации</param>
        private void InitData(bool withFilter)
        {
            if (!withFilter)
            {
                InitData();
                return;
            }
            toolStripStatusLabelWorkDate.Text = "Рабочая дата: " + WorkDate.ToShortDateString();
            FormSelectUser formSelectUser = new FormSelectUser();
            // Если вход производится первый раз, запуск диалога выбора "Пользователя"
            if (id_user_login == 0)
            {
                if (DialogResult.OK == formSelectUser.ShowDialog())
                {
                    id_user_login = formSelectUser.IdUser;
                    id_user_department = formSelectUser.IdDepartment;
                    toolStripStatusLabelDepartment.Text = "отдел: " + formSelectUser.NameDepartment;
                    toolStripStatusLabelUser.Text = "пользователь: " + formSelectUser.NameUser;
                    labelNameRemind.Text = formSelectUser.NameUser;
                }
                else
                {
                    id_user_login = 0;
                    id_user_department = 0;
                    toolStripStatusLabelDepartment.Text = "отдел: не выбран";
                    toolStripStatusLabelUser.Text = "пользователь: не выбран";
                    labelNameRemind.Text = "";
                }
            }
            wnd = new FormWaitWindow();
            wnd.Description = "Загрузка данных. Подождите";
            wnd.Show();
            backgroundWorkerInitDataWithFilter.RunWorkerAsync();
            while (backgroundWorkerInitDataWithFilter.IsBusy)
            {
                Application.DoEvents();
            }
            documentBindingSource.MoveFirst();
            documentBindingSource.DataSource = queryDocument;
            UserMode = usermode.edit;
            EnableDocumentInfoPanel(UserMode != usermode.notdefined);
            toolStrip1.Enabled = true;
            userControlSelectUser1.ActualDate = WorkDate;
            wnd.Close(); wnd = null;
        }
        /// <summary>
        /// Фоновый поток выполнения команд по пересылке документа
        /// </summary>
        /// <param name="worker">Поток фоновых задач</param>
        /// <param name="e">Аргументы фоновых задач</param>
        private void BackTransferDocument(BackgroundWorker worker, DoWorkEventArgs e)
        {
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            try
            {
                int id_user = userControlSelectUser1.IdUser;
                int id_doc = (person_documentDataGridView.CurrentRow.DataBoundItem as document).id_document;
                ClassWorkWithDB.TransferDocument(db, id_doc, id_user, dateTimePickerTransfer.Value, textBoxComment.Text);
                alarmObject.ClearAlarm(id_user, id_doc);
                if (checkBoxRemind.Checked)
                {
                    alarmObject.SetAlarm(id_user_login,id_doc,dateTimePickerRemind.Value);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(@"Ошибка при передаче документа");
            }

        }
        /// <summary>
        /// Фоновый поток выполнения команд по обновлению истории перемещений
        /// </summary>
        /// <param name="worker">Поток фоновых задач</param>
        /// <param name="e">Аргументы фоновых задач</param>
        private void BackRefreshPersonDocument(BackgroundWorker worker, DoWorkEventArgs e)
        {
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            try
            {
                refreshPersonDocument();
            }
            catch (Exception)
            {
                MessageBox.Show(@"Ошибка при обновлении информации о документе");
            }
        }
        /// <summary>
        /// Метод запускает фоновые процессы по перемещению текущего документа и обновлению списка документов.
        /// На время выполнения отображается окно ожидания
        /// </summary>
        private void TransferDocument()
        {
            wnd = new FormWaitWindow();
            wnd.Description = "Выполняется передача документа. Подождите";
            wnd.Show();
            backgroundWorkerTransferDocument.RunWorkerAsync();
            while (backgroundWorkerTransferDocument.IsBusy)
            {
                Application.DoEvents();
            }
            wnd.Close(); wnd = null;
            wnd = new FormWaitWindow();
            wnd.Description = "Обновляется информация. Подождите";
            wnd.Show();
            backgroundWorkerRefreshDocument.RunWorkerAsync();
            while (backgroundWorkerRefreshDocument.IsBusy)
            {
                Application.DoEvents();
            }
            wnd.Close(); wnd = null;

            documentBindingSource.MoveFirst();
            documentBindingSource.DataSource = queryDocument;
            MessageBox.Show(Properties.Resources.TransferSuccessfull);
            if (!checkBoxFix.Checked)
            {
                dateTimePickerTransfer.Value = DateTime.Now;
            }
        }
        /// <summary>
        /// Нажатие кнопки "Передать"
        /// </summary>
        /// <param name="sender">Отправитель сообщения</param>
        /// <param name="e">Аргументы сообщения</param>
        private void buttonMove_Click(object sender, EventArgs e)
        {
            TransferDocument();
        }
        /// <summary>
        /// Создать новый документ
        /// </summary>
        /// <param name="sender">Отправитель сообщения</param>
        /// <param name="e">Аргументы сообщения</param>
        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            if(UserMode==usermode.insert)return;
            try
            {
                documentBindingSource.AddNew();
                documentBindingSource.MoveLast();
                CurrentDocument = (documentBindingSource.Current as document);
                CurrentDocument.date = DateTime.Now;
                CurrentDocument.description = "";
                CurrentDocument.enterprise = "";
                CurrentDocument.number = "";
                CurrentDocument.id_kindDocument = Program.gKindDocument;
                CurrentDocument.address = "";
                CurrentDocument.local_id = ""; 
                UserMode = usermode.insert;
                EnableDocumentInfoPanel(true);
            }
            catch
            {
                MessageBox.Show(@"Ошибка при регистрации нового документа");
            }
            
        }
        /// <summary>
        /// Изменение разрешения ввода
        /// </summary>
        /// <param name="enable">Признак изменения разрешения ввода</param>
        private void EnableDocumentInfoPanel(bool enable)
        {
            dateDateTimePicker.Enabled = enable;
            numberTextBox.Enabled = enable;
            enterpriseTextBox.Enabled = enable;
            descriptionTextBox.Enabled = enable;
            LocalIDTextBox.Enabled = enable;
        }
        /// <summary>
        /// Окончание редактирования в объекте привязке данных
        /// </summary>
        /// <param name="DataSource">Привязка данных</param>
        private void EndEditSourceDocumentInfoPanel(object DataSource)
        {
            dateDateTimePicker.BindingContext[DataSource].EndCurrentEdit();
            numberTextBox.BindingContext[DataSource].EndCurrentEdit();
            numberTextBox.BindingContext[DataSource].EndCurrentEdit();
            enterpriseTextBox.BindingContext[DataSource].EndCurrentEdit();
            descriptionTextBox.BindingContext[DataSource].EndCurrentEdit();
            LocalIDTextBox.BindingContext[DataSource].EndCurrentEdit();
            textBoxAddress.BindingContext[DataSource].EndCurrentEdit();
        }

        /// <summary>
        /// Загрузка формы
        /// </summary>
        /// <param name="sender">Отправитель сообщения</param>
        /// <param name="e">Аргументы сообщения</param>
        private void FormDocument_Load(object sender, EventArgs e)
        {
            InitData();
            modified = false;
            this.Text = "Документы";
            curchng = false;
            srch_frm = null;
            DisplayHistoryDocumentToolStripComboBox.SelectedIndex = 1;
            toolStripComboBoxTypeDocuments.SelectedIndex = 0;
            dateTimePickerTransfer.Value = System.DateTime.Now;
            dateTimePickerTransfer.CustomFormat = "dd'/'MM'/'yyyy HH':'mm tt";
        }
        /// <summary>
        /// Сохранение информации о документе
        /// </summary>
        /// <param name="sender">Отправитель сообщения</param>
        /// <param name="e">Аргументы сообщения</param>
        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (UserMode==usermode.insert) 
                {
                    EndEditSourceDocumentInfoPanel(CurrentDocument);
                    db.document.InsertOnSubmit(CurrentDocument);
                    db.SubmitChanges();
                    ClassWorkWithDB.TransferDocument(db, CurrentDocument.id_document, id_user_login, DateTime.Now, "Первичный ввод в систему");
                    wnd = new FormWaitWindow();
                    wnd.Description = "Обновляется информация. Подождите";
                    wnd.Show();
                    backgroundWorkerRefreshDocument.RunWorkerAsync();
                    while (backgroundWorkerRefreshDocument.IsBusy)
                    {
                        Application.DoEvents();
                    }
                    documentBindingSource.MoveFirst();
                    documentBindingSource.DataSource = queryDocument;
                    wnd.Close();
                    MessageBox.Show(Properties.Resources.DataSaved);
                }
                if (UserMode==usermode.edit)
                {
                    EndEditSourceDocumentInfoPanel(documentBindingSource);
                    db.SubmitChanges();
                    MessageBox.Show(Properties.Resources.DataSaved);
                }
                UserMode = usermode.edit;
                EnableDocumentInfoPanel(true);
                Modified = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Ошибка при сохранении документа" + "\n\r" + ex.ToString());
            }

        }
        /// <summary>
        /// Обновление списка документов
        /// </summary>
        private void refreshPersonDocument()
        {
            IEnumerable<document> q = ClassWorkWithDB.getListDocument(db, id_user_login, WorkDate, Program.gKindDocument);
            documentBindingSource.DataSource = q;
        }

        private void отчетToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void отчетВсеДокументыToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Вызов формы поправочника "Отделы"
        /// </summary>
        /// <param name="sender">Отправитель сообщения</param>
        /// <param name="e">Аргументы сообщения</param>
        private void отделToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDepartmentList form = new FormDepartmentList();
            form.Show();
        }
        /// <summary>
        /// Вызов формы поправочника "Должности"
        /// </summary>
        /// <param name="sender">Отправитель сообщения</param>
        /// <param name="e">Аргументы сообщения</param>
        private void должностьToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            FormPostList form = new FormPostList();
            form.Show();
        }
        /// <summary>
        /// Вызов формы поправочника "Сотрудники"
        /// </summary>
        /// <param name="sender">Отправитель сообщения</param>
        /// <param name="e">Аргументы сообщения</param>
        private void сотрудникToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FormPersonList form = new FormPersonList();
            form.Show();
        }
        /// <summary>
        /// Вызов формы поправочника "Сотрудники по отделам"
        /// </summary>
        /// <param name="sender">Отправитель сообщения</param>
        /// <param name="e">Аргументы сообщения</param>
        private void сотрудинкиПоОтделамToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormPersonDepartment form = new FormPersonDepartment();
            form.Show();
        }
        /// <summary>
        /// Вызов формы поправочника "Должности сотрудников"
        /// </summary>
        /// <param name="sender">Отправитель сообщения</param>
        /// <param name="e">Аргументы сообщения</param>
        private void должностиСотрудниковToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormPersonPost form = new FormPersonPost();
            form.Show();
        }
        /// <summary>
        /// Вызов формы поправочника "Описания документов"
        /// </summary>
        /// <param name="sender">Отправитель сообщения</param>
        /// <param name="e">Аргументы сообщения</param>
        private void описанияToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FormDescription form = new FormDescription();
            form.Show();
        }
        /// <summary>
        /// Сбросить текущего пользователя
        /// </summary>
        /// <param name="sender">Отправитель сообщения</param>
        /// <param name="e">Аргументы сообщения</param>
        private void сменаПользователяToolStripMenuItem_Click(object sender, EventArgs e)
        {
            id_user_login = 0;
            InitData();
        }

        private void person_documentDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void userControlSelectUser1_UserControlSelectUserEvent(object sender, EventArgs e)
        {
            TransferDocument();
        }

        private void backgroundWorkerTransferDocument_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            BackTransferDocument(worker, e);
        }

        private void backgroundWorkerRefreshDocument_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            BackrefreshDocument(worker, e);
        }

        private void BackrefreshDocument(BackgroundWorker worker, DoWorkEventArgs e)
        {
            queryDocument = ClassWorkWithDB.getListDocument(db, id_user_login, WorkDate, Program.gKindDocument);
        }

        private void backgroundWorkerInitData_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundInitData();
        }
        /// <summary>
        /// Обработка события при изменении текущего документа
        /// </summary>
        /// <param name="sender">Отправитель сообщения</param>
        /// <param name="e">Аргументы сообщения</param>
        private void documentBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            if (curchng)
            {
                curchng = false;
                return;
            }
            Modified = true;
        }
        /// <summary>
        /// Получение истории текущего документа
        /// </summary>
        /// <returns>Запрос</returns>
        private Object getHistoryData()
        {
            try
            {
                int id_document = -1;
                if (documentBindingSource.CurrencyManager.Current is document)
                {
                    id_document = (documentBindingSource.CurrencyManager.Current as document).id_document;
                }

                var q = from item in dbReadOnly.person_documents
                        where item.id_document == id_document
                        join person in dbReadOnly.persons
                        on item.id_person equals person.id_person
                        orderby item.datetime descending 
                        select new { item.datetime, person.name, item.description };
                return q;
            }
            catch (Exception)
            {
                return null;
            }

        }

        private void documentBindingSource_CurrentChanged(object sender, EventArgs e)
        {
      
            this.curchng = true;
            if (DisplayHistoryDocumentToolStripComboBox.SelectedIndex == 1)
            {
                queryListObj = getHistoryData();
                HistoryDataGridView.DataSource = queryListObj;
                // Для поля со списком задаем заголовки
                ChangeHistoryDataGridViewHeader();
            }
        }


        private void ChangeHistoryDataGridViewHeader()
        {
            try
            {
                HistoryDataGridView.Columns[0].HeaderText = "Дата";
                HistoryDataGridView.Columns[1].HeaderText = "Сотрудник";
                HistoryDataGridView.Columns[2].HeaderText = "Комментарий";
            }
            catch (Exception)
            { }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (srch_frm == null)
            {
                srch_frm = new FormSearchDocument();
                srch_frm.Disposed += new EventHandler(srch_frm_Disposed);
                srch_frm.FormSearchEvent += new FormSearchDocument.FormSearchDocumentEventHandler(srch_frm_FormSearchEvent);
                srch_frm.UserID = id_user_login;
                srch_frm.NotUsed = false;
                srch_frm.Show();
            }
            srch_frm.Activate();
            
        }

        private void srch_frm_FormSearchEvent(object sender, EventArgs e)
        {
            srch_frm.FormSearchEvent -= new FormSearchDocument.FormSearchDocumentEventHandler(srch_frm_FormSearchEvent);
            InitData(true);
            srch_frm.FormSearchEvent += new FormSearchDocument.FormSearchDocumentEventHandler(srch_frm_FormSearchEvent);
        }

        private void srch_frm_Disposed(object sender, EventArgs e)
        {
            srch_frm = null;
        }

        private void backgroundWorkerInitDataWithFilter_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundInitData(true);
        }

        private void BackgroundInitData(bool withFilter)
        {
            if (srch_frm == null || !withFilter)
            {
                BackgroundInitData();
                return;
            }
            queryDocument = ClassWorkWithDB.getListDocument(db, WorkDate, srch_frm, Program.gKindDocument);
        }

        private void DisplayHistoryDocumentToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DisplayHistoryDocumentToolStripComboBox.SelectedIndex == 0)
            {
                HistoryDataGridView.DataSource = null;
            }
            else
            {
                queryListObj = getHistoryData();
                HistoryDataGridView.DataSource = queryListObj;
                ChangeHistoryDataGridViewHeader();
            }
        }

        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormExcelImport fe = new FormExcelImport();
            fe.Show();
        }

        private void видыДокументовToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormKindDocuments fkd = new FormKindDocuments();
            fkd.Show();
        }
        /// <summary>
        /// Выбрать текущий вид документа
        /// </summary>
        /// <param name="sender">Отправитель сообщения</param>
        /// <param name="e">Аргументы сообщения</param>
        private void toolStripButtonSelectKindDocument_Click(object sender, EventArgs e)
        {
            FormSelectKindDocument fskd = new FormSelectKindDocument();
            fskd.KindDocument = Program.gKindDocument;
            if (fskd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (Program.gKindDocument != fskd.KindDocument)
                {
                    Program.gKindDocument=fskd.KindDocument;
                    IEnumerable<string> qs = (from str in dbReadOnly.kindDocument where str.id == Program.gKindDocument select str.kind_document);
                    if (qs.Count() > 0)
                    {
                        toolStripStatusLabelKindDocument.Text = qs.First();
                    }
                    else
                    {
                        toolStripStatusLabelKindDocument.Text = "Вид документа не выбран";
                    }
                    InitData();
                }
                
            }
        }

        private void documentBindingSource_DataError(object sender, BindingManagerDataErrorEventArgs e)
        {
            MessageBox.Show("Error");
        }
        /// <summary>
        /// Отчет по добавленным документам
        /// </summary>
        /// <param name="sender">Отправитель сообщения</param>
        /// <param name="e">Аргументы сообщения</param>
        private void отчToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormReportAddedDocumentsByPeriod form = new FormReportAddedDocumentsByPeriod(id_user_login);
            form.Show();
        }
        /// <summary>
        /// Отчет по количеству документов в обработке
        /// </summary>
        /// <param name="sender">Отправитель сообщения</param>
        /// <param name="e">Аргументы сообщения</param>
        private void отчетПоКоличествуДокументовВОбработкеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                FormReportDocumentCountByPerson form = new FormReportDocumentCountByPerson(id_user_login);
                form.Show();
            }
            catch (Exception)
            {
                MessageBox.Show(Properties.Resources.ReportLoadError);
            }
        }

        private void checkBoxFix_CheckedChanged(object sender, EventArgs e)
        {
            dateTimePickerTransfer.Enabled = !checkBoxFix.Checked;
        }

        private void реестрЗарегистрированныхДокументовToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FormReportListDocumentByUser fr = new FormReportListDocumentByUser(id_user_login);
                fr.Show();
            }
            catch (Exception)
            {
                MessageBox.Show(Properties.Resources.ReportLoadError);
            }
        }

        private void toolStripComboBoxTypeDocuments_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((int)currentSelectDocumentsMode != toolStripComboBoxTypeDocuments.SelectedIndex)
            {
                currentSelectDocumentsMode=(SelectDocumentsMode)toolStripComboBoxTypeDocuments.SelectedIndex;
                InitData();
            }
        }

        private void checkBoxRemind_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxRemindChanged();
        }

        private void toolStripComboBoxTypeDocuments_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButtonHierarchy_Click(object sender, EventArgs e)
        {
            try
            {
                if (documentBindingSource.DataSource == null) return;
                document d=documentBindingSource.Current as document;
                if (d == null) return;
                FormEditLinkDocument f = new FormEditLinkDocument()
                {
                    DataContext = db,
                    CurrentDocument = d
                };
                f.Show();
            }
            catch (Exception)
            {
                MessageBox.Show(@"Ошибка открытия формы.");
            }
        }

        private void toolStripButtonLookHierarchy_Click(object sender, EventArgs e)
        {
            try
            {
                if (documentBindingSource.DataSource == null) return;
                document d = documentBindingSource.Current as document;
                if (d == null) return;
                FormHiearachyDocumentView f = new FormHiearachyDocumentView();
                f.DataContext = db;
                f.FillTree(d);
                f.Show();
            }
            catch (Exception)
            {
                MessageBox.Show(@"Ошибка. Иерархия не может быть отображена.");
            }
        }
    }
}
