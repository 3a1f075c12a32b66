namespace DordeNor.Documents
{
    partial class FormPersonDepartment
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.columnPerson = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.columnDepartment = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.columnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnPerson,
            this.columnDepartment,
            this.columnDate});
            // 
            // columnPerson
            // 
            this.columnPerson.CellTemplate = new DordeNor.Documents.ListCell();
            this.columnPerson.DataPropertyName = "id_person";
            this.columnPerson.DisplayMember = "name";
            this.columnPerson.HeaderText = "Сотрудник";
            this.columnPerson.Name = "columnPerson";
            this.columnPerson.ValueMember = "id_person";
            // 
            // columnDepartment
            // 
            this.columnDepartment.CellTemplate = new DordeNor.Documents.ListCell();
            this.columnDepartment.DataPropertyName = "id_department";
            this.columnDepartment.DisplayMember = "name";
            this.columnDepartment.HeaderText = "Отдел";
            this.columnDepartment.Name = "columnDepartment";
            this.columnDepartment.ValueMember = "id_department";
            // 
            // columnDate
            // 
            this.columnDate.DataPropertyName = "date";
            this.columnDate.HeaderText = "С даты";
            this.columnDate.Name = "columnDate";
            // 
            // FormPersonDepartment
            // 
            this.Name = "FormPersonDepartment";
            this.Text = "Сотрудники по отделам";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridViewComboBoxColumn columnPerson;
        private System.Windows.Forms.DataGridViewComboBoxColumn columnDepartment;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDate;
    }
}
