using System.Windows.Forms;

namespace KLADR {
    public partial class FormSelectKladr {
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

        private void InitializeComponent() {
            this.labelCaption = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.dataGridViewKladr = new System.Windows.Forms.DataGridView();
            this.columnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSocr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKladr)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCaption
            // 
            this.labelCaption.AutoSize = true;
            this.labelCaption.Location = new System.Drawing.Point(12, 9);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(0, 13);
            this.labelCaption.TabIndex = 0;
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(12, 30);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(460, 20);
            this.textBoxName.TabIndex = 1;
            // 
            // dataGridViewKladr
            // 
            this.dataGridViewKladr.AllowUserToAddRows = false;
            this.dataGridViewKladr.AllowUserToDeleteRows = false;
            this.dataGridViewKladr.AutoGenerateColumns = false;
            this.dataGridViewKladr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnName,
            this.columnSocr,
            this.columnCode});
            this.dataGridViewKladr.Location = new System.Drawing.Point(12, 56);
            this.dataGridViewKladr.MultiSelect = false;
            this.dataGridViewKladr.Name = "dataGridViewKladr";
            this.dataGridViewKladr.ReadOnly = true;
            this.dataGridViewKladr.RowHeadersVisible = false;
            this.dataGridViewKladr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewKladr.Size = new System.Drawing.Size(460, 250);
            this.dataGridViewKladr.TabIndex = 2;
            this.dataGridViewKladr.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewKladr_CellDoubleClick);
            this.dataGridViewKladr.SelectionChanged += new System.EventHandler(this.dataGridViewKladr_SelectionChanged);
            // 
            // columnName
            // 
            this.columnName.DataPropertyName = "name";
            this.columnName.HeaderText = "Наименование";
            this.columnName.Name = "columnName";
            this.columnName.Width = 250;
            // 
            // columnSocr
            // 
            this.columnSocr.DataPropertyName = "socr";
            this.columnSocr.HeaderText = "Сокр.";
            this.columnSocr.Name = "columnSocr";
            this.columnSocr.Width = 60;
            // 
            // columnCode
            // 
            this.columnCode.DataPropertyName = "code";
            this.columnCode.HeaderText = "Код";
            this.columnCode.Name = "columnCode";
            this.columnCode.Width = 130;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(316, 316);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "ОК";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(397, 316);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Отменить";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormSelectKladr
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(484, 351);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.dataGridViewKladr);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelCaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelectKladr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKladr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private Label labelCaption;
        private TextBox textBoxName;
        private DataGridView dataGridViewKladr;
        private DataGridViewTextBoxColumn columnName;
        private DataGridViewTextBoxColumn columnSocr;
        private DataGridViewTextBoxColumn columnCode;
        private Button buttonOK;
        private Button buttonCancel;
    }
}
