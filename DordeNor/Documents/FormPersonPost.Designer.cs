namespace DordeNor.Documents
{
    partial class FormPersonPost
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.columnPerson = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.columnPost = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.columnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnPerson,
            this.columnPost,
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
            // columnPost
            // 
            this.columnPost.CellTemplate = new DordeNor.Documents.ListCell();
            this.columnPost.DataPropertyName = "id_post";
            this.columnPost.DisplayMember = "name";
            this.columnPost.HeaderText = "Должность";
            this.columnPost.Name = "columnPost";
            this.columnPost.ValueMember = "id_post";
            // 
            // columnDate
            // 
            this.columnDate.DataPropertyName = "date";
            this.columnDate.HeaderText = "С даты";
            this.columnDate.Name = "columnDate";
            // 
            // FormPersonPost
            // 
            this.Name = "FormPersonPost";
            this.Text = "Должности сотрудников";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridViewComboBoxColumn columnPerson;
        private System.Windows.Forms.DataGridViewComboBoxColumn columnPost;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDate;
    }
}
