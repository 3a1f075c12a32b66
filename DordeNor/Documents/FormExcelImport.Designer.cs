namespace DordeNor.Documents
{
    partial class FormExcelImport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelFile = new System.Windows.Forms.Label();
            this.textBoxFile = new System.Windows.Forms.TextBox();
            this.buttonFile = new System.Windows.Forms.Button();
            this.userControlSelectUser1 = new DordeNor.Documents.UserControlSelectUser();
            this.buttonImport = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // labelFile
            // 
            this.labelFile.AutoSize = true;
            this.labelFile.Location = new System.Drawing.Point(12, 15);
            this.labelFile.Name = "labelFile";
            this.labelFile.Text = "Файл";
            // 
            // textBoxFile
            // 
            this.textBoxFile.Location = new System.Drawing.Point(60, 12);
            this.textBoxFile.Name = "textBoxFile";
            this.textBoxFile.Size = new System.Drawing.Size(315, 20);
            this.textBoxFile.TabIndex = 0;
            // 
            // buttonFile
            // 
            this.buttonFile.Location = new System.Drawing.Point(381, 10);
            this.buttonFile.Name = "buttonFile";
            this.buttonFile.Size = new System.Drawing.Size(29, 23);
            this.buttonFile.TabIndex = 1;
            this.buttonFile.Text = "...";
            this.buttonFile.Click += new System.EventHandler(this.buttonFile_Click);
            // 
            // userControlSelectUser1
            // 
            this.userControlSelectUser1.Location = new System.Drawing.Point(12, 40);
            this.userControlSelectUser1.Name = "userControlSelectUser1";
            this.userControlSelectUser1.Size = new System.Drawing.Size(398, 286);
            this.userControlSelectUser1.TabIndex = 2;
            this.userControlSelectUser1.UserControlSelectUserEvent += new DordeNor.Documents.UserControlSelectUser.UserControlSelectUserEventHandler(this.buttonImport_Click);
            // 
            // buttonImport
            // 
            this.buttonImport.Location = new System.Drawing.Point(335, 334);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(75, 23);
            this.buttonImport.TabIndex = 3;
            this.buttonImport.Text = "Импорт";
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Файлы Excel (*.xls;*.xlsx)|*.xls;*.xlsx";
            // 
            // FormExcelImport
            // 
            this.AcceptButton = this.buttonImport;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 369);
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.textBoxFile);
            this.Controls.Add(this.buttonFile);
            this.Controls.Add(this.userControlSelectUser1);
            this.Controls.Add(this.buttonImport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormExcelImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Импорт документов из Excel";
            this.Load += new System.EventHandler(this.FormExcelImport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFile;
        private System.Windows.Forms.TextBox textBoxFile;
        private System.Windows.Forms.Button buttonFile;
        private UserControlSelectUser userControlSelectUser1;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
