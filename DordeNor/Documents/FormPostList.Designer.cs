namespace DordeNor.Documents
{
    partial class FormPostList
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.columnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnChief = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnName,
            this.columnChief});
            // 
            // columnName
            // 
            this.columnName.DataPropertyName = "name";
            this.columnName.HeaderText = "Должность";
            this.columnName.Name = "columnName";
            // 
            // columnChief
            // 
            this.columnChief.DataPropertyName = "chief";
            this.columnChief.HeaderText = "Руководитель";
            this.columnChief.Name = "columnChief";
            // 
            // FormPostList
            // 
            this.Name = "FormPostList";
            this.Text = "Должности";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn columnName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn columnChief;
    }
}
