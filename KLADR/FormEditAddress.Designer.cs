using System;
using System.Windows.Forms;

namespace KLADR {
    public partial class FormEditAddress {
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
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.enterKladr1 = new EnterKladr();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(25, 330);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "ОК";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(106, 330);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Отменить";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // enterKladr1
            // 
            this.enterKladr1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.enterKladr1.KladrAddr = "";
            this.enterKladr1.KladrCode = "00000000000";
            this.enterKladr1.Location = new System.Drawing.Point(25, 15);
            this.enterKladr1.Margin = new System.Windows.Forms.Padding(6);
            this.enterKladr1.Name = "enterKladr1";
            this.enterKladr1.Size = new System.Drawing.Size(727, 288);
            this.enterKladr1.SqlConnectionString = "Data Source=.\\sqlexpress;Initial Catalog=DatabaseKLADR;Integrated Security=True";
            this.enterKladr1.TabIndex = 3;
            // 
            // FormEditAddress
            // 
            this.AcceptButton = this.buttonSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(837, 365);
            this.Controls.Add(this.enterKladr1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Name = "FormEditAddress";
            this.Text = "Адрес";
            this.Load += new System.EventHandler(this.FormEditAddress_Load);
            this.ResumeLayout(false);
        }

        #endregion
        private Button buttonSave;
        private Button buttonCancel;
        private EnterKladr enterKladr1;
    }
}
