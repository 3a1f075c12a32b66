namespace DordeNor.Documents
{
    partial class UCSearchDocument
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labelEnterprise = new System.Windows.Forms.Label();
            this.textBoxEnterprise = new System.Windows.Forms.TextBox();
            this.labelContent = new System.Windows.Forms.Label();
            this.textBoxContent = new System.Windows.Forms.TextBox();
            this.labelInternalNumber = new System.Windows.Forms.Label();
            this.textBoxInternalNumber = new System.Windows.Forms.TextBox();
            this.labelLocalID = new System.Windows.Forms.Label();
            this.textBoxLocalID = new System.Windows.Forms.TextBox();
            this.labelAddress = new System.Windows.Forms.Label();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.checkBoxAllDocuments = new System.Windows.Forms.CheckBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelEnterprise
            // 
            this.labelEnterprise.AutoSize = true;
            this.labelEnterprise.Location = new System.Drawing.Point(3, 6);
            this.labelEnterprise.Name = "labelEnterprise";
            this.labelEnterprise.Text = "Предприятие";
            // 
            // textBoxEnterprise
            // 
            this.textBoxEnterprise.Location = new System.Drawing.Point(130, 3);
            this.textBoxEnterprise.Name = "textBoxEnterprise";
            this.textBoxEnterprise.Size = new System.Drawing.Size(250, 20);
            this.textBoxEnterprise.TabIndex = 0;
            // 
            // labelContent
            // 
            this.labelContent.AutoSize = true;
            this.labelContent.Location = new System.Drawing.Point(3, 32);
            this.labelContent.Name = "labelContent";
            this.labelContent.Text = "Содержание";
            // 
            // textBoxContent
            // 
            this.textBoxContent.Location = new System.Drawing.Point(130, 29);
            this.textBoxContent.Name = "textBoxContent";
            this.textBoxContent.Size = new System.Drawing.Size(250, 20);
            this.textBoxContent.TabIndex = 1;
            // 
            // labelInternalNumber
            // 
            this.labelInternalNumber.AutoSize = true;
            this.labelInternalNumber.Location = new System.Drawing.Point(3, 58);
            this.labelInternalNumber.Name = "labelInternalNumber";
            this.labelInternalNumber.Text = "Код документа";
            // 
            // textBoxInternalNumber
            // 
            this.textBoxInternalNumber.Location = new System.Drawing.Point(130, 55);
            this.textBoxInternalNumber.Name = "textBoxInternalNumber";
            this.textBoxInternalNumber.Size = new System.Drawing.Size(100, 20);
            this.textBoxInternalNumber.TabIndex = 2;
            // 
            // labelLocalID
            // 
            this.labelLocalID.AutoSize = true;
            this.labelLocalID.Location = new System.Drawing.Point(3, 84);
            this.labelLocalID.Name = "labelLocalID";
            this.labelLocalID.Text = "Внутренний номер";
            // 
            // textBoxLocalID
            // 
            this.textBoxLocalID.Location = new System.Drawing.Point(130, 81);
            this.textBoxLocalID.Name = "textBoxLocalID";
            this.textBoxLocalID.Size = new System.Drawing.Size(100, 20);
            this.textBoxLocalID.TabIndex = 3;
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new System.Drawing.Point(3, 110);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Text = "Адрес";
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Location = new System.Drawing.Point(130, 107);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(250, 20);
            this.textBoxAddress.TabIndex = 4;
            // 
            // checkBoxAllDocuments
            // 
            this.checkBoxAllDocuments.AutoSize = true;
            this.checkBoxAllDocuments.Location = new System.Drawing.Point(6, 136);
            this.checkBoxAllDocuments.Name = "checkBoxAllDocuments";
            this.checkBoxAllDocuments.TabIndex = 5;
            this.checkBoxAllDocuments.Text = "Искать среди документов всех сотрудников";
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(305, 162);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSearch.TabIndex = 6;
            this.buttonSearch.Text = "Найти";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // UCSearchDocument
            // 
            this.Controls.Add(this.labelEnterprise);
            this.Controls.Add(this.textBoxEnterprise);
            this.Controls.Add(this.labelContent);
            this.Controls.Add(this.textBoxContent);
            this.Controls.Add(this.labelInternalNumber);
            this.Controls.Add(this.textBoxInternalNumber);
            this.Controls.Add(this.labelLocalID);
            this.Controls.Add(this.textBoxLocalID);
            this.Controls.Add(this.labelAddress);
            this.Controls.Add(this.textBoxAddress);
            this.Controls.Add(this.checkBoxAllDocuments);
            this.Controls.Add(this.buttonSearch);
            this.Name = "UCSearchDocument";
            this.Size = new System.Drawing.Size(386, 190);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelEnterprise;
        private System.Windows.Forms.TextBox textBoxEnterprise;
        private System.Windows.Forms.Label labelContent;
        private System.Windows.Forms.TextBox textBoxContent;
        private System.Windows.Forms.Label labelInternalNumber;
        private System.Windows.Forms.TextBox textBoxInternalNumber;
        private System.Windows.Forms.Label labelLocalID;
        private System.Windows.Forms.TextBox textBoxLocalID;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox textBoxAddress;
        private System.Windows.Forms.CheckBox checkBoxAllDocuments;
        private System.Windows.Forms.Button buttonSearch;
    }
}
