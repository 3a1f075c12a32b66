namespace DordeNor.Documents
{
    partial class FormPersonList
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.columnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnLogin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPassword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnName,
            this.columnLogin,
            this.columnPassword});
            // 
            // columnName
            // 
            this.columnName.DataPropertyName = "name";
            this.columnName.HeaderText = "Сотрудник";
            this.columnName.Name = "columnName";
            // 
            // columnLogin
            // 
            this.columnLogin.DataPropertyName = "login";
            this.columnLogin.HeaderText = "Логин";
            this.columnLogin.Name = "columnLogin";
            // 
            // columnPassword
            // 
            this.columnPassword.DataPropertyName = "password";
            this.columnPassword.HeaderText = "Пароль";
            this.columnPassword.Name = "columnPassword";
            // 
            // FormPersonList
            // 
            this.Name = "FormPersonList";
            this.Text = "Сотрудники";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn columnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnLogin;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPassword;
    }
}
