namespace DordeNor.Documents
{
    partial class FormKindDocuments
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.columnKindDocument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnKindDocument});
            // 
            // columnKindDocument
            // 
            this.columnKindDocument.DataPropertyName = "kind_document";
            this.columnKindDocument.HeaderText = "Вид документа";
            this.columnKindDocument.Name = "columnKindDocument";
            // 
            // FormKindDocuments
            // 
            this.Name = "FormKindDocuments";
            this.Text = "Виды документов";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn columnKindDocument;
    }
}
