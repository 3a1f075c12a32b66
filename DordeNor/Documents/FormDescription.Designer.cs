namespace DordeNor.Documents
{
    partial class FormDescription
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.columnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnDescription});
            // 
            // columnDescription
            // 
            this.columnDescription.DataPropertyName = "description1";
            this.columnDescription.HeaderText = "Описание";
            this.columnDescription.Name = "columnDescription";
            // 
            // FormDescription
            // 
            this.Name = "FormDescription";
            this.Text = "Описания документов";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn columnDescription;
    }
}
