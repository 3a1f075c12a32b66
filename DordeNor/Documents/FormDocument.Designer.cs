namespace DordeNor.Documents {
    using System;
    using System.Windows.Forms;
    
    
    public partial class FormDocument : System.Windows.Forms.Form {
        
        //Форма переопределяет dispose для очистки списка компонентов.
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        //Является обязательной для конструктора форм Windows Forms
        private System.ComponentModel.IContainer components;
        
        // Примечание: следующая процедура является обязательной для конструктора форм Windows Forms
        // Для изменения можно использовать конструктор форм Windows Forms.  
        // Не изменяйте ее в редакторе исходного кода.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label dateLabel;
            System.Windows.Forms.Label descriptionLabel;
            System.Windows.Forms.Label enterpriseLabel;
            System.Windows.Forms.Label numberLabel;
            System.Windows.Forms.Label label2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDocument));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.справочникиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.отделToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.должностьToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.сотрудникToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.сотрудинкиПоОтделамToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.описанияToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.должностиСотрудниковToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.видыДокументовToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.отчетыToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.отчToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.отчетПоКоличествуДокументовВОбработкеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.реестрЗарегистрированныхДокументовToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.инструментыToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.сменаПользователяToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelWorkDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelDepartment = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelKindDocument = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.splitContainerOperationsAndMovements = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanelListDocuments = new System.Windows.Forms.TableLayoutPanel();
            this.person_documentDataGridView = new System.Windows.Forms.DataGridView();
            this.id_document = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.local_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enterprise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.documentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.tableLayoutPanelListMovements = new System.Windows.Forms.TableLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.HistoryDataGridView = new System.Windows.Forms.DataGridView();
            this.splitContainerDetail = new System.Windows.Forms.SplitContainer();
            this.kladrEdit1 = new KLADR.KLADREdit();
            this.LocalIDTextBox = new System.Windows.Forms.TextBox();
            this.labelLocID = new System.Windows.Forms.Label();
            this.dateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.enterpriseTextBox = new System.Windows.Forms.TextBox();
            this.numberTextBox = new System.Windows.Forms.TextBox();
            this.labelNameRemind = new System.Windows.Forms.Label();
            this.dateTimePickerRemind = new System.Windows.Forms.DateTimePicker();
            this.checkBoxRemind = new System.Windows.Forms.CheckBox();
            this.textBoxComment = new System.Windows.Forms.TextBox();
            this.checkBoxFix = new System.Windows.Forms.CheckBox();
            this.dateTimePickerTransfer = new System.Windows.Forms.DateTimePicker();
            this.userControlSelectUser1 = new UserControlSelectUser();
            this.buttonMove = new System.Windows.Forms.Button();
            this.bindingNavigatorListCopy = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.DisplayHistoryDocumentToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButtonSelectKindDocument = new System.Windows.Forms.ToolStripButton();
            this.toolStripComboBoxTypeDocuments = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButtonHierarchy = new System.Windows.Forms.ToolStripButton();
            this.backgroundWorkerTransferDocument = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerRefreshDocument = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerInitData = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerInitDataWithFilter = new System.ComponentModel.BackgroundWorker();
            this.toolStripButtonLookHierarchy = new System.Windows.Forms.ToolStripButton();
            dateLabel = new System.Windows.Forms.Label();
            descriptionLabel = new System.Windows.Forms.Label();
            enterpriseLabel = new System.Windows.Forms.Label();
            numberLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerOperationsAndMovements)).BeginInit();
            this.splitContainerOperationsAndMovements.Panel1.SuspendLayout();
            this.splitContainerOperationsAndMovements.Panel2.SuspendLayout();
            this.splitContainerOperationsAndMovements.SuspendLayout();
            this.tableLayoutPanelListDocuments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.person_documentDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentBindingSource)).BeginInit();
            this.tableLayoutPanelListMovements.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HistoryDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDetail)).BeginInit();
            this.splitContainerDetail.Panel1.SuspendLayout();
            this.splitContainerDetail.Panel2.SuspendLayout();
            this.splitContainerDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorListCopy)).BeginInit();
            this.bindingNavigatorListCopy.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateLabel
            // 
            dateLabel.AutoSize = true;
            dateLabel.Location = new System.Drawing.Point(56, 66);
            dateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            dateLabel.Name = "dateLabel";
            dateLabel.Size = new System.Drawing.Size(82, 20);
            dateLabel.TabIndex = 0;
            dateLabel.Text = "Рег Дата:";
            // 
            // descriptionLabel
            // 
            descriptionLabel.AutoSize = true;
            descriptionLabel.Location = new System.Drawing.Point(63, 249);
            descriptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            descriptionLabel.Name = "descriptionLabel";
            descriptionLabel.Size = new System.Drawing.Size(151, 20);
            descriptionLabel.TabIndex = 2;
            descriptionLabel.Text = "Краткое описание:";
            // 
            // enterpriseLabel
            // 
            enterpriseLabel.AutoSize = true;
            enterpriseLabel.Location = new System.Drawing.Point(56, 131);
            enterpriseLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            enterpriseLabel.Name = "enterpriseLabel";
            enterpriseLabel.Size = new System.Drawing.Size(117, 20);
            enterpriseLabel.TabIndex = 4;
            enterpriseLabel.Text = "Предприятие:";
            // 
            // numberLabel
            // 
            numberLabel.AutoSize = true;
            numberLabel.Location = new System.Drawing.Point(56, 100);
            numberLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            numberLabel.Name = "numberLabel";
            numberLabel.Size = new System.Drawing.Size(62, 20);
            numberLabel.TabIndex = 10;
            numberLabel.Text = "Рег. №:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(63, 371);
            label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(61, 20);
            label2.TabIndex = 2;
            label2.Text = "Адрес:";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.справочникиToolStripMenuItem,
            this.отчетыToolStripMenuItem,
            this.инструментыToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(9, 3, 0, 3);
            this.menuStrip1.Size = new System.Drawing.Size(1242, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // справочникиToolStripMenuItem
            // 
            this.справочникиToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.отделToolStripMenuItem,
            this.должностьToolStripMenuItem2,
            this.сотрудникToolStripMenuItem1,
            this.сотрудинкиПоОтделамToolStripMenuItem,
            this.описанияToolStripMenuItem1,
            this.должностиСотрудниковToolStripMenuItem,
            this.видыДокументовToolStripMenuItem});
            this.справочникиToolStripMenuItem.Name = "справочникиToolStripMenuItem";
            this.справочникиToolStripMenuItem.Size = new System.Drawing.Size(92, 19);
            this.справочникиToolStripMenuItem.Text = "справочники";
            // 
            // отделToolStripMenuItem
            // 
            this.отделToolStripMenuItem.Name = "отделToolStripMenuItem";
            this.отделToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.отделToolStripMenuItem.Text = "отдел";
            this.отделToolStripMenuItem.Click += new System.EventHandler(this.отделToolStripMenuItem_Click);
            // 
            // должностьToolStripMenuItem2
            // 
            this.должностьToolStripMenuItem2.Name = "должностьToolStripMenuItem2";
            this.должностьToolStripMenuItem2.Size = new System.Drawing.Size(208, 22);
            this.должностьToolStripMenuItem2.Text = "должность";
            this.должностьToolStripMenuItem2.Click += new System.EventHandler(this.должностьToolStripMenuItem2_Click);
            // 
            // сотрудникToolStripMenuItem1
            // 
            this.сотрудникToolStripMenuItem1.Name = "сотрудникToolStripMenuItem1";
            this.сотрудникToolStripMenuItem1.Size = new System.Drawing.Size(208, 22);
            this.сотрудникToolStripMenuItem1.Text = "сотрудник";
            this.сотрудникToolStripMenuItem1.Click += new System.EventHandler(this.сотрудникToolStripMenuItem1_Click);
            // 
            // сотрудинкиПоОтделамToolStripMenuItem
            // 
            this.сотрудинкиПоОтделамToolStripMenuItem.Name = "сотрудинкиПоОтделамToolStripMenuItem";
            this.сотрудинкиПоОтделамToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.сотрудинкиПоОтделамToolStripMenuItem.Text = "сотрудинки по отделам";
            this.сотрудинкиПоОтделамToolStripMenuItem.Click += new System.EventHandler(this.сотрудинкиПоОтделамToolStripMenuItem_Click);
            // 
            // описанияToolStripMenuItem1
            // 
            this.описанияToolStripMenuItem1.Name = "описанияToolStripMenuItem1";
            this.описанияToolStripMenuItem1.Size = new System.Drawing.Size(208, 22);
            this.описанияToolStripMenuItem1.Text = "описания";
            this.описанияToolStripMenuItem1.Click += new System.EventHandler(this.описанияToolStripMenuItem1_Click);
            // 
            // должностиСотрудниковToolStripMenuItem
            // 
            this.должностиСотрудниковToolStripMenuItem.Name = "должностиСотрудниковToolStripMenuItem";
            this.должностиСотрудниковToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.должностиСотрудниковToolStripMenuItem.Text = "должности сотрудников";
            this.должностиСотрудниковToolStripMenuItem.Click += new System.EventHandler(this.должностиСотрудниковToolStripMenuItem_Click);
            // 
            // видыДокументовToolStripMenuItem
            // 
            this.видыДокументовToolStripMenuItem.Name = "видыДокументовToolStripMenuItem";
            this.видыДокументовToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.видыДокументовToolStripMenuItem.Text = "виды документов";
            this.видыДокументовToolStripMenuItem.Click += new System.EventHandler(this.видыДокументовToolStripMenuItem_Click);
            // 
            // отчетыToolStripMenuItem
            // 
            this.отчетыToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.отчToolStripMenuItem,
            this.отчетПоКоличествуДокументовВОбработкеToolStripMenuItem,
            this.реестрЗарегистрированныхДокументовToolStripMenuItem});
            this.отчетыToolStripMenuItem.Name = "отчетыToolStripMenuItem";
            this.отчетыToolStripMenuItem.Size = new System.Drawing.Size(58, 19);
            this.отчетыToolStripMenuItem.Text = "отчеты";
            // 
            // отчToolStripMenuItem
            // 
            this.отчToolStripMenuItem.Name = "отчToolStripMenuItem";
            this.отчToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.отчToolStripMenuItem.Text = "отчет по добавленным документам";
            this.отчToolStripMenuItem.Click += new System.EventHandler(this.отчToolStripMenuItem_Click);
            // 
            // отчетПоКоличествуДокументовВОбработкеToolStripMenuItem
            // 
            this.отчетПоКоличествуДокументовВОбработкеToolStripMenuItem.Name = "отчетПоКоличествуДокументовВОбработкеToolStripMenuItem";
            this.отчетПоКоличествуДокументовВОбработкеToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.отчетПоКоличествуДокументовВОбработкеToolStripMenuItem.Text = "отчет по количеству документов в обработке";
            this.отчетПоКоличествуДокументовВОбработкеToolStripMenuItem.Click += new System.EventHandler(this.отчетПоКоличествуДокументовВОбработкеToolStripMenuItem_Click);
            // 
            // реестрЗарегистрированныхДокументовToolStripMenuItem
            // 
            this.реестрЗарегистрированныхДокументовToolStripMenuItem.Name = "реестрЗарегистрированныхДокументовToolStripMenuItem";
            this.реестрЗарегистрированныхДокументовToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.реестрЗарегистрированныхДокументовToolStripMenuItem.Text = "реестр зарегистрированных документов";
            this.реестрЗарегистрированныхДокументовToolStripMenuItem.Click += new System.EventHandler(this.реестрЗарегистрированныхДокументовToolStripMenuItem_Click);
            // 
            // инструментыToolStripMenuItem
            // 
            this.инструментыToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.сменаПользователяToolStripMenuItem,
            this.importToolStripMenuItem});
            this.инструментыToolStripMenuItem.Name = "инструментыToolStripMenuItem";
            this.инструментыToolStripMenuItem.Size = new System.Drawing.Size(93, 19);
            this.инструментыToolStripMenuItem.Text = "инструменты";
            // 
            // сменаПользователяToolStripMenuItem
            // 
            this.сменаПользователяToolStripMenuItem.Name = "сменаПользователяToolStripMenuItem";
            this.сменаПользователяToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.сменаПользователяToolStripMenuItem.Text = "смена пользователя";
            this.сменаПользователяToolStripMenuItem.Visible = false;
            this.сменаПользователяToolStripMenuItem.Click += new System.EventHandler(this.сменаПользователяToolStripMenuItem_Click);
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.importToolStripMenuItem.Text = "импорт";
            this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelWorkDate,
            this.toolStripStatusLabelDepartment,
            this.toolStripStatusLabelUser,
            this.toolStripStatusLabelKindDocument});
            this.statusStrip1.Location = new System.Drawing.Point(0, 975);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 21, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1242, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelWorkDate
            // 
            this.toolStripStatusLabelWorkDate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelWorkDate.Name = "toolStripStatusLabelWorkDate";
            this.toolStripStatusLabelWorkDate.Size = new System.Drawing.Size(79, 17);
            this.toolStripStatusLabelWorkDate.Text = "Рабочая дата";
            // 
            // toolStripStatusLabelDepartment
            // 
            this.toolStripStatusLabelDepartment.Name = "toolStripStatusLabelDepartment";
            this.toolStripStatusLabelDepartment.Size = new System.Drawing.Size(40, 17);
            this.toolStripStatusLabelDepartment.Text = "Отдел";
            // 
            // toolStripStatusLabelUser
            // 
            this.toolStripStatusLabelUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelUser.Name = "toolStripStatusLabelUser";
            this.toolStripStatusLabelUser.Size = new System.Drawing.Size(84, 17);
            this.toolStripStatusLabelUser.Text = "Пользователь";
            // 
            // toolStripStatusLabelKindDocument
            // 
            this.toolStripStatusLabelKindDocument.Name = "toolStripStatusLabelKindDocument";
            this.toolStripStatusLabelKindDocument.Size = new System.Drawing.Size(88, 17);
            this.toolStripStatusLabelKindDocument.Text = "Вид документа";
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainerMain);
            this.toolStripContainer1.ContentPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1242, 925);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 25);
            this.toolStripContainer1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(1242, 950);
            this.toolStripContainer1.TabIndex = 2;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.AutoScroll = true;
            this.splitContainerMain.Panel1.Controls.Add(this.splitContainerOperationsAndMovements);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.AutoScroll = true;
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerDetail);
            this.splitContainerMain.Size = new System.Drawing.Size(1242, 925);
            this.splitContainerMain.SplitterDistance = 270;
            this.splitContainerMain.SplitterWidth = 6;
            this.splitContainerMain.TabIndex = 3;
            // 
            // splitContainerOperationsAndMovements
            // 
            this.splitContainerOperationsAndMovements.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainerOperationsAndMovements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerOperationsAndMovements.Location = new System.Drawing.Point(0, 0);
            this.splitContainerOperationsAndMovements.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.splitContainerOperationsAndMovements.Name = "splitContainerOperationsAndMovements";
            // 
            // splitContainerOperationsAndMovements.Panel1
            // 
            this.splitContainerOperationsAndMovements.Panel1.Controls.Add(this.tableLayoutPanelListDocuments);
            // 
            // splitContainerOperationsAndMovements.Panel2
            // 
            this.splitContainerOperationsAndMovements.Panel2.Controls.Add(this.tableLayoutPanelListMovements);
            this.splitContainerOperationsAndMovements.Size = new System.Drawing.Size(1242, 270);
            this.splitContainerOperationsAndMovements.SplitterDistance = 636;
            this.splitContainerOperationsAndMovements.SplitterWidth = 6;
            this.splitContainerOperationsAndMovements.TabIndex = 1;
            // 
            // tableLayoutPanelListDocuments
            // 
            this.tableLayoutPanelListDocuments.ColumnCount = 1;
            this.tableLayoutPanelListDocuments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelListDocuments.Controls.Add(this.person_documentDataGridView, 0, 1);
            this.tableLayoutPanelListDocuments.Controls.Add(this.label10, 0, 0);
            this.tableLayoutPanelListDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelListDocuments.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelListDocuments.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tableLayoutPanelListDocuments.Name = "tableLayoutPanelListDocuments";
            this.tableLayoutPanelListDocuments.RowCount = 2;
            this.tableLayoutPanelListDocuments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanelListDocuments.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelListDocuments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanelListDocuments.Size = new System.Drawing.Size(632, 266);
            this.tableLayoutPanelListDocuments.TabIndex = 0;
            // 
            // person_documentDataGridView
            // 
            this.person_documentDataGridView.AllowUserToAddRows = false;
            this.person_documentDataGridView.AllowUserToDeleteRows = false;
            this.person_documentDataGridView.AutoGenerateColumns = false;
            this.person_documentDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.person_documentDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id_document,
            this.local_id,
            this.number,
            this.dataGridViewTextBoxColumn1,
            this.address,
            this.enterprise,
            this.dataGridViewTextBoxColumn5});
            this.person_documentDataGridView.DataSource = this.documentBindingSource;
            this.person_documentDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.person_documentDataGridView.Location = new System.Drawing.Point(4, 36);
            this.person_documentDataGridView.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.person_documentDataGridView.Name = "person_documentDataGridView";
            this.person_documentDataGridView.ReadOnly = true;
            this.person_documentDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.person_documentDataGridView.Size = new System.Drawing.Size(624, 225);
            this.person_documentDataGridView.TabIndex = 0;
            this.person_documentDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.person_documentDataGridView_DataError);
            // 
            // id_document
            // 
            this.id_document.DataPropertyName = "id_document";
            this.id_document.HeaderText = "Код";
            this.id_document.Name = "id_document";
            this.id_document.ReadOnly = true;
            // 
            // local_id
            // 
            this.local_id.DataPropertyName = "local_id";
            this.local_id.HeaderText = "Внутр. №";
            this.local_id.Name = "local_id";
            this.local_id.ReadOnly = true;
            // 
            // number
            // 
            this.number.DataPropertyName = "number";
            this.number.HeaderText = "Рег №";
            this.number.Name = "number";
            this.number.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "date";
            this.dataGridViewTextBoxColumn1.HeaderText = "Рег. дата";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // address
            // 
            this.address.DataPropertyName = "address";
            this.address.HeaderText = "Адрес";
            this.address.Name = "address";
            this.address.ReadOnly = true;
            // 
            // enterprise
            // 
            this.enterprise.DataPropertyName = "enterprise";
            this.enterprise.HeaderText = "Предприятие";
            this.enterprise.Name = "enterprise";
            this.enterprise.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "description";
            this.dataGridViewTextBoxColumn5.HeaderText = "Описание";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // documentBindingSource
            // 
            this.documentBindingSource.DataSource = typeof(document);
            this.documentBindingSource.DataError += new System.Windows.Forms.BindingManagerDataErrorEventHandler(this.documentBindingSource_DataError);
            this.documentBindingSource.CurrentChanged += new System.EventHandler(this.documentBindingSource_CurrentChanged);
            this.documentBindingSource.CurrentItemChanged += new System.EventHandler(this.documentBindingSource_CurrentItemChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(4, 0);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(215, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Список документов для обработки";
            // 
            // tableLayoutPanelListMovements
            // 
            this.tableLayoutPanelListMovements.ColumnCount = 1;
            this.tableLayoutPanelListMovements.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelListMovements.Controls.Add(this.label11, 0, 0);
            this.tableLayoutPanelListMovements.Controls.Add(this.HistoryDataGridView, 0, 1);
            this.tableLayoutPanelListMovements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelListMovements.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelListMovements.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tableLayoutPanelListMovements.Name = "tableLayoutPanelListMovements";
            this.tableLayoutPanelListMovements.RowCount = 2;
            this.tableLayoutPanelListMovements.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanelListMovements.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelListMovements.Size = new System.Drawing.Size(596, 266);
            this.tableLayoutPanelListMovements.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(4, 0);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(210, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Список перемещений документов";
            // 
            // HistoryDataGridView
            // 
            this.HistoryDataGridView.AllowUserToAddRows = false;
            this.HistoryDataGridView.AllowUserToDeleteRows = false;
            this.HistoryDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.HistoryDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HistoryDataGridView.Location = new System.Drawing.Point(4, 36);
            this.HistoryDataGridView.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.HistoryDataGridView.MultiSelect = false;
            this.HistoryDataGridView.Name = "HistoryDataGridView";
            this.HistoryDataGridView.ReadOnly = true;
            this.HistoryDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.HistoryDataGridView.Size = new System.Drawing.Size(588, 231);
            this.HistoryDataGridView.TabIndex = 3;
            // 
            // splitContainerDetail
            // 
            this.splitContainerDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainerDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerDetail.Location = new System.Drawing.Point(0, 0);
            this.splitContainerDetail.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.splitContainerDetail.Name = "splitContainerDetail";
            // 
            // splitContainerDetail.Panel1
            // 
            this.splitContainerDetail.Panel1.AutoScroll = true;
            this.splitContainerDetail.Panel1.Controls.Add(this.kladrEdit1);
            this.splitContainerDetail.Panel1.Controls.Add(this.LocalIDTextBox);
            this.splitContainerDetail.Panel1.Controls.Add(this.labelLocID);
            this.splitContainerDetail.Panel1.Controls.Add(dateLabel);
            this.splitContainerDetail.Panel1.Controls.Add(this.dateDateTimePicker);
            this.splitContainerDetail.Panel1.Controls.Add(label2);
            this.splitContainerDetail.Panel1.Controls.Add(descriptionLabel);
            this.splitContainerDetail.Panel1.Controls.Add(this.textBoxAddress);
            this.splitContainerDetail.Panel1.Controls.Add(this.descriptionTextBox);
            this.splitContainerDetail.Panel1.Controls.Add(enterpriseLabel);
            this.splitContainerDetail.Panel1.Controls.Add(this.enterpriseTextBox);
            this.splitContainerDetail.Panel1.Controls.Add(numberLabel);
            this.splitContainerDetail.Panel1.Controls.Add(this.numberTextBox);
            // 
            // splitContainerDetail.Panel2
            // 
            this.splitContainerDetail.Panel2.Controls.Add(this.labelNameRemind);
            this.splitContainerDetail.Panel2.Controls.Add(this.dateTimePickerRemind);
            this.splitContainerDetail.Panel2.Controls.Add(this.checkBoxRemind);
            this.splitContainerDetail.Panel2.Controls.Add(this.textBoxComment);
            this.splitContainerDetail.Panel2.Controls.Add(this.checkBoxFix);
            this.splitContainerDetail.Panel2.Controls.Add(this.dateTimePickerTransfer);
            this.splitContainerDetail.Panel2.Controls.Add(this.userControlSelectUser1);
            this.splitContainerDetail.Panel2.Controls.Add(this.buttonMove);
            this.splitContainerDetail.Panel2.Controls.Add(this.bindingNavigatorListCopy);
            this.splitContainerDetail.Panel2.Controls.Add(this.label1);
            this.splitContainerDetail.Size = new System.Drawing.Size(1242, 649);
            this.splitContainerDetail.SplitterDistance = 636;
            this.splitContainerDetail.SplitterWidth = 6;
            this.splitContainerDetail.TabIndex = 0;
            // 
            // kladrEdit1
            // 
            this.kladrEdit1.Address = null;
            this.kladrEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Address", this.documentBindingSource, "address", true));
            this.kladrEdit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.kladrEdit1.Location = new System.Drawing.Point(60, 505);
            this.kladrEdit1.Margin = new System.Windows.Forms.Padding(6);
            this.kladrEdit1.Name = "kladrEdit1";
            this.kladrEdit1.Size = new System.Drawing.Size(511, 97);
            this.kladrEdit1.SqlConnectionString = "Data Source=.\\sqlexpress;Initial Catalog=DatabaseKLADR;Integrated Security=True" +
    "";
            this.kladrEdit1.TabIndex = 14;
            // 
            // LocalIDTextBox
            // 
            this.LocalIDTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.documentBindingSource, "local_id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LocalIDTextBox.Location = new System.Drawing.Point(212, 20);
            this.LocalIDTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LocalIDTextBox.Name = "LocalIDTextBox";
            this.LocalIDTextBox.Size = new System.Drawing.Size(298, 26);
            this.LocalIDTextBox.TabIndex = 13;
            // 
            // labelLocID
            // 
            this.labelLocID.AutoSize = true;
            this.labelLocID.Location = new System.Drawing.Point(56, 22);
            this.labelLocID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLocID.Name = "labelLocID";
            this.labelLocID.Size = new System.Drawing.Size(150, 20);
            this.labelLocID.TabIndex = 12;
            this.labelLocID.Text = "Внутренний номер";
            // 
            // dateDateTimePicker
            // 
            this.dateDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.documentBindingSource, "date", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, System.DateTime.Today));
            this.dateDateTimePicker.Location = new System.Drawing.Point(212, 60);
            this.dateDateTimePicker.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateDateTimePicker.Name = "dateDateTimePicker";
            this.dateDateTimePicker.Size = new System.Drawing.Size(298, 26);
            this.dateDateTimePicker.TabIndex = 1;
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.documentBindingSource, "address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxAddress.Location = new System.Drawing.Point(60, 395);
            this.textBoxAddress.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBoxAddress.Multiline = true;
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(450, 89);
            this.textBoxAddress.TabIndex = 3;
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.documentBindingSource, "description", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.descriptionTextBox.Location = new System.Drawing.Point(60, 274);
            this.descriptionTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.Size = new System.Drawing.Size(450, 89);
            this.descriptionTextBox.TabIndex = 3;
            // 
            // enterpriseTextBox
            // 
            this.enterpriseTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.documentBindingSource, "enterprise", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.enterpriseTextBox.Location = new System.Drawing.Point(60, 155);
            this.enterpriseTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.enterpriseTextBox.Multiline = true;
            this.enterpriseTextBox.Name = "enterpriseTextBox";
            this.enterpriseTextBox.Size = new System.Drawing.Size(451, 81);
            this.enterpriseTextBox.TabIndex = 5;
            // 
            // numberTextBox
            // 
            this.numberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.documentBindingSource, "number", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numberTextBox.Location = new System.Drawing.Point(212, 95);
            this.numberTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numberTextBox.Name = "numberTextBox";
            this.numberTextBox.Size = new System.Drawing.Size(298, 26);
            this.numberTextBox.TabIndex = 11;
            // 
            // labelNameRemind
            // 
            this.labelNameRemind.AutoSize = true;
            this.labelNameRemind.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelNameRemind.Location = new System.Drawing.Point(298, 547);
            this.labelNameRemind.Name = "labelNameRemind";
            this.labelNameRemind.Size = new System.Drawing.Size(51, 20);
            this.labelNameRemind.TabIndex = 18;
            this.labelNameRemind.Text = "label3";
            // 
            // dateTimePickerRemind
            // 
            this.dateTimePickerRemind.Location = new System.Drawing.Point(62, 576);
            this.dateTimePickerRemind.Name = "dateTimePickerRemind";
            this.dateTimePickerRemind.Size = new System.Drawing.Size(200, 26);
            this.dateTimePickerRemind.TabIndex = 17;
            // 
            // checkBoxRemind
            // 
            this.checkBoxRemind.AutoSize = true;
            this.checkBoxRemind.Location = new System.Drawing.Point(62, 546);
            this.checkBoxRemind.Name = "checkBoxRemind";
            this.checkBoxRemind.Size = new System.Drawing.Size(230, 24);
            this.checkBoxRemind.TabIndex = 16;
            this.checkBoxRemind.Text = "Напомнить пользователю";
            this.checkBoxRemind.UseVisualStyleBackColor = true;
            this.checkBoxRemind.CheckedChanged += new System.EventHandler(this.checkBoxRemind_CheckedChanged);
            // 
            // textBoxComment
            // 
            this.textBoxComment.Location = new System.Drawing.Point(62, 430);
            this.textBoxComment.Multiline = true;
            this.textBoxComment.Name = "textBoxComment";
            this.textBoxComment.Size = new System.Drawing.Size(377, 109);
            this.textBoxComment.TabIndex = 15;
            // 
            // checkBoxFix
            // 
            this.checkBoxFix.AutoSize = true;
            this.checkBoxFix.Location = new System.Drawing.Point(62, 390);
            this.checkBoxFix.Name = "checkBoxFix";
            this.checkBoxFix.Size = new System.Drawing.Size(191, 24);
            this.checkBoxFix.TabIndex = 14;
            this.checkBoxFix.Text = "Зафиксировать дату";
            this.checkBoxFix.UseVisualStyleBackColor = true;
            this.checkBoxFix.CheckedChanged += new System.EventHandler(this.checkBoxFix_CheckedChanged);
            // 
            // dateTimePickerTransfer
            // 
            this.dateTimePickerTransfer.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTransfer.Location = new System.Drawing.Point(62, 358);
            this.dateTimePickerTransfer.Name = "dateTimePickerTransfer";
            this.dateTimePickerTransfer.Size = new System.Drawing.Size(258, 26);
            this.dateTimePickerTransfer.TabIndex = 13;
            // 
            // userControlSelectUser1
            // 
            this.userControlSelectUser1.ActualDate = new System.DateTime(2011, 6, 30, 2, 0, 10, 819);
            this.userControlSelectUser1.IdDepartment = 1;
            this.userControlSelectUser1.IdUser = 15;
            this.userControlSelectUser1.Location = new System.Drawing.Point(50, 60);
            this.userControlSelectUser1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.userControlSelectUser1.Name = "userControlSelectUser1";
            this.userControlSelectUser1.Size = new System.Drawing.Size(398, 286);
            this.userControlSelectUser1.TabIndex = 12;
            this.userControlSelectUser1.UserControlSelectUserEvent += new UserControlSelectUser.UserControlSelectUserEventHandler(this.userControlSelectUser1_UserControlSelectUserEvent);
            // 
            // buttonMove
            // 
            this.buttonMove.Location = new System.Drawing.Point(327, 356);
            this.buttonMove.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonMove.Name = "buttonMove";
            this.buttonMove.Size = new System.Drawing.Size(112, 35);
            this.buttonMove.TabIndex = 11;
            this.buttonMove.Text = "Передать";
            this.buttonMove.UseVisualStyleBackColor = true;
            this.buttonMove.Click += new System.EventHandler(this.buttonMove_Click);
            // 
            // bindingNavigatorListCopy
            // 
            this.bindingNavigatorListCopy.AddNewItem = this.bindingNavigatorAddNewItem;
            this.bindingNavigatorListCopy.CountItem = this.bindingNavigatorCountItem;
            this.bindingNavigatorListCopy.DeleteItem = this.bindingNavigatorDeleteItem;
            this.bindingNavigatorListCopy.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigatorListCopy.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigatorListCopy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.toolStripButtonSave});
            this.bindingNavigatorListCopy.Location = new System.Drawing.Point(28, 408);
            this.bindingNavigatorListCopy.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigatorListCopy.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigatorListCopy.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigatorListCopy.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigatorListCopy.Name = "bindingNavigatorListCopy";
            this.bindingNavigatorListCopy.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.bindingNavigatorListCopy.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavigatorListCopy.Size = new System.Drawing.Size(301, 25);
            this.bindingNavigatorListCopy.TabIndex = 9;
            this.bindingNavigatorListCopy.Text = "bindingNavigator1";
            this.bindingNavigatorListCopy.Visible = false;
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "Add new";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(43, 22);
            this.bindingNavigatorCountItem.Text = "для {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Delete";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(73, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSave.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSave.Image")));
            this.toolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSave.Text = "toolStripButton1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(81, 22);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(193, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Передать для обработки";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Enabled = false;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.saveToolStripButton,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.DisplayHistoryDocumentToolStripComboBox,
            this.toolStripButtonSelectKindDocument,
            this.toolStripComboBoxTypeDocuments,
            this.toolStripButtonHierarchy,
            this.toolStripButtonLookHierarchy});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(553, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButton.Text = "&New";
            this.newToolStripButton.ToolTipText = "Создать новый документ";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.saveToolStripButton.Text = "&Save";
            this.saveToolStripButton.ToolTipText = "Сохранить документ";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::DordeNor.Properties.Resources.SEARCHCL;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "searchToolStripButton";
            this.toolStripButton1.ToolTipText = "Искать документ";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // DisplayHistoryDocumentToolStripComboBox
            // 
            this.DisplayHistoryDocumentToolStripComboBox.Items.AddRange(new object[] {
            "Без истории",
            "С историей"});
            this.DisplayHistoryDocumentToolStripComboBox.Name = "DisplayHistoryDocumentToolStripComboBox";
            this.DisplayHistoryDocumentToolStripComboBox.Size = new System.Drawing.Size(121, 25);
            this.DisplayHistoryDocumentToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.DisplayHistoryDocumentToolStripComboBox_SelectedIndexChanged);
            // 
            // toolStripButtonSelectKindDocument
            // 
            this.toolStripButtonSelectKindDocument.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSelectKindDocument.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSelectKindDocument.Image")));
            this.toolStripButtonSelectKindDocument.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSelectKindDocument.Name = "toolStripButtonSelectKindDocument";
            this.toolStripButtonSelectKindDocument.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSelectKindDocument.Text = "toolStripButton2";
            this.toolStripButtonSelectKindDocument.ToolTipText = "Выбрать вид отображаемого документа";
            this.toolStripButtonSelectKindDocument.Click += new System.EventHandler(this.toolStripButtonSelectKindDocument_Click);
            // 
            // toolStripComboBoxTypeDocuments
            // 
            this.toolStripComboBoxTypeDocuments.Items.AddRange(new object[] {
            "Документы в обработке",
            "Просроченные документы"});
            this.toolStripComboBoxTypeDocuments.Name = "toolStripComboBoxTypeDocuments";
            this.toolStripComboBoxTypeDocuments.Size = new System.Drawing.Size(250, 25);
            this.toolStripComboBoxTypeDocuments.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxTypeDocuments_SelectedIndexChanged);
            this.toolStripComboBoxTypeDocuments.Click += new System.EventHandler(this.toolStripComboBoxTypeDocuments_Click);
            // 
            // toolStripButtonHierarchy
            // 
            this.toolStripButtonHierarchy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonHierarchy.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHierarchy.Image")));
            this.toolStripButtonHierarchy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHierarchy.Name = "toolStripButtonHierarchy";
            this.toolStripButtonHierarchy.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonHierarchy.Text = "Иерархия";
            this.toolStripButtonHierarchy.Click += new System.EventHandler(this.toolStripButtonHierarchy_Click);
            // 
            // backgroundWorkerTransferDocument
            // 
            this.backgroundWorkerTransferDocument.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerTransferDocument_DoWork);
            // 
            // backgroundWorkerRefreshDocument
            // 
            this.backgroundWorkerRefreshDocument.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerRefreshDocument_DoWork);
            // 
            // backgroundWorkerInitData
            // 
            this.backgroundWorkerInitData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerInitData_DoWork);
            // 
            // backgroundWorkerInitDataWithFilter
            // 
            this.backgroundWorkerInitDataWithFilter.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerInitDataWithFilter_DoWork);
            // 
            // toolStripButtonLookHierarchy
            // 
            this.toolStripButtonLookHierarchy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonLookHierarchy.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLookHierarchy.Image")));
            this.toolStripButtonLookHierarchy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLookHierarchy.Name = "toolStripButtonLookHierarchy";
            this.toolStripButtonLookHierarchy.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonLookHierarchy.Text = "toolStripButton2";
            this.toolStripButtonLookHierarchy.ToolTipText = "Отобразить иерархию документов";
            this.toolStripButtonLookHierarchy.Click += new System.EventHandler(this.toolStripButtonLookHierarchy_Click);
            // 
            // FormDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1242, 997);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormDocument";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Документы";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormDocument_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.splitContainerOperationsAndMovements.Panel1.ResumeLayout(false);
            this.splitContainerOperationsAndMovements.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerOperationsAndMovements)).EndInit();
            this.splitContainerOperationsAndMovements.ResumeLayout(false);
            this.tableLayoutPanelListDocuments.ResumeLayout(false);
            this.tableLayoutPanelListDocuments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.person_documentDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentBindingSource)).EndInit();
            this.tableLayoutPanelListMovements.ResumeLayout(false);
            this.tableLayoutPanelListMovements.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HistoryDataGridView)).EndInit();
            this.splitContainerDetail.Panel1.ResumeLayout(false);
            this.splitContainerDetail.Panel1.PerformLayout();
            this.splitContainerDetail.Panel2.ResumeLayout(false);
            this.splitContainerDetail.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDetail)).EndInit();
            this.splitContainerDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorListCopy)).EndInit();
            this.bindingNavigatorListCopy.ResumeLayout(false);
            this.bindingNavigatorListCopy.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MenuStrip menuStrip1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabelWorkDate;
        private ToolStripStatusLabel toolStripStatusLabelUser;
        private ToolStripContainer toolStripContainer1;
        private SplitContainer splitContainerMain;
        private SplitContainer splitContainerOperationsAndMovements;
        private SplitContainer splitContainerDetail;
        private DateTimePicker dateDateTimePicker;
        private TextBox descriptionTextBox;
        private TextBox enterpriseTextBox;
        private TextBox numberTextBox;
        private BindingNavigator bindingNavigatorListCopy;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private Label label1;
        private ToolStrip toolStrip1;
        private ToolStripButton newToolStripButton;
        private ToolStripButton saveToolStripButton;
        private ToolStripButton toolStripButtonSave;
        private Button buttonMove;
        private TableLayoutPanel tableLayoutPanelListDocuments;
        private DataGridView person_documentDataGridView;
        private Label label10;
        private TableLayoutPanel tableLayoutPanelListMovements;
        private Label label11;
        private ToolStripStatusLabel toolStripStatusLabelDepartment;
        private BindingSource documentBindingSource;
        private UserControlSelectUser userControlSelectUser1;
        private ToolStripMenuItem отчетыToolStripMenuItem;
        private ToolStripMenuItem справочникиToolStripMenuItem;
        private ToolStripMenuItem отделToolStripMenuItem;
        private ToolStripMenuItem должностьToolStripMenuItem2;
        private ToolStripMenuItem сотрудникToolStripMenuItem1;
        private ToolStripMenuItem сотрудинкиПоОтделамToolStripMenuItem;
        private ToolStripMenuItem описанияToolStripMenuItem1;
        private ToolStripMenuItem должностиСотрудниковToolStripMenuItem;
        private ToolStripMenuItem инструментыToolStripMenuItem;
        private ToolStripMenuItem сменаПользователяToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorkerTransferDocument;
        private System.ComponentModel.BackgroundWorker backgroundWorkerRefreshDocument;
        private System.ComponentModel.BackgroundWorker backgroundWorkerInitData;
        private TextBox LocalIDTextBox;
        private Label labelLocID;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripComboBox DisplayHistoryDocumentToolStripComboBox;
        private System.ComponentModel.BackgroundWorker backgroundWorkerInitDataWithFilter;
        private DataGridView HistoryDataGridView;
        private ToolStripMenuItem importToolStripMenuItem;
        private ToolStripMenuItem видыДокументовToolStripMenuItem;
        private ToolStripButton toolStripButtonSelectKindDocument;
        private ToolStripStatusLabel toolStripStatusLabelKindDocument;
        private ToolStripMenuItem отчToolStripMenuItem;
        private TextBox textBoxAddress;
        private ToolStripMenuItem отчетПоКоличествуДокументовВОбработкеToolStripMenuItem;
        private DataGridViewTextBoxColumn id_document;
        private DataGridViewTextBoxColumn local_id;
        private DataGridViewTextBoxColumn number;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn address;
        private DataGridViewTextBoxColumn enterprise;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DateTimePicker dateTimePickerTransfer;
        private CheckBox checkBoxFix;
        private TextBox textBoxComment;
        private ToolStripMenuItem реестрЗарегистрированныхДокументовToolStripMenuItem;
        private ToolStripComboBox toolStripComboBoxTypeDocuments;
        private CheckBox checkBoxRemind;
        private DateTimePicker dateTimePickerRemind;
        private Label labelNameRemind;
        private KLADR.KLADREdit kladrEdit1;
        private ToolStripButton toolStripButtonHierarchy;
        private ToolStripButton toolStripButtonLookHierarchy;
        
    }
    
}
