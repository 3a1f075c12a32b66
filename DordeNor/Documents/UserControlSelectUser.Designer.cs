namespace DordeNor.Documents
{
    partial class UserControlSelectUser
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
            this.labelDepartment = new System.Windows.Forms.Label();
            this.comboBoxDepartment = new System.Windows.Forms.ComboBox();
            this.labelPerson = new System.Windows.Forms.Label();
            this.listBoxPerson = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // labelDepartment
            // 
            this.labelDepartment.AutoSize = true;
            this.labelDepartment.Location = new System.Drawing.Point(3, 0);
            this.labelDepartment.Name = "labelDepartment";
            this.labelDepartment.Text = "Отдел";
            // 
            // comboBoxDepartment
            // 
            this.comboBoxDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxDepartment.DisplayMember = "name";
            this.comboBoxDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDepartment.Location = new System.Drawing.Point(3, 20);
            this.comboBoxDepartment.Name = "comboBoxDepartment";
            this.comboBoxDepartment.Size = new System.Drawing.Size(390, 21);
            this.comboBoxDepartment.TabIndex = 0;
            this.comboBoxDepartment.ValueMember = "id_department";
            this.comboBoxDepartment.SelectedIndexChanged += new System.EventHandler(this.comboBoxDepartment_SelectedIndexChanged);
            // 
            // labelPerson
            // 
            this.labelPerson.AutoSize = true;
            this.labelPerson.Location = new System.Drawing.Point(3, 50);
            this.labelPerson.Name = "labelPerson";
            this.labelPerson.Text = "Сотрудник";
            // 
            // listBoxPerson
            // 
            this.listBoxPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxPerson.DisplayMember = "name";
            this.listBoxPerson.Location = new System.Drawing.Point(3, 70);
            this.listBoxPerson.Name = "listBoxPerson";
            this.listBoxPerson.Size = new System.Drawing.Size(390, 210);
            this.listBoxPerson.TabIndex = 1;
            this.listBoxPerson.ValueMember = "id_person";
            this.listBoxPerson.DoubleClick += new System.EventHandler(this.listBoxPerson_DoubleClick);
            // 
            // UserControlSelectUser
            // 
            this.Controls.Add(this.labelDepartment);
            this.Controls.Add(this.comboBoxDepartment);
            this.Controls.Add(this.labelPerson);
            this.Controls.Add(this.listBoxPerson);
            this.Name = "UserControlSelectUser";
            this.Size = new System.Drawing.Size(398, 286);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelDepartment;
        private System.Windows.Forms.ComboBox comboBoxDepartment;
        private System.Windows.Forms.Label labelPerson;
        private System.Windows.Forms.ListBox listBoxPerson;
    }
}
