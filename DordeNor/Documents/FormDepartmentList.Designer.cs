namespace DordeNor.Documents
{
    partial class FormDepartmentList
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.columnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnName});
            // 
            // columnName
            // 
            this.columnName.DataPropertyName = "name";
            this.columnName.HeaderText = "Отдел";
            this.columnName.Name = "columnName";
            // 
            // FormDepartmentList
            // 
            this.Name = "FormDepartmentList";
            this.Text = "Отделы";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn columnName;
    }
}
