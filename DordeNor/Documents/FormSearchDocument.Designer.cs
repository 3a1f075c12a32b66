namespace DordeNor.Documents
{
    partial class FormSearchDocument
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
            this.ucSearchDocument1 = new DordeNor.Documents.UCSearchDocument();
            this.SuspendLayout();
            // 
            // ucSearchDocument1
            // 
            this.ucSearchDocument1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSearchDocument1.Name = "ucSearchDocument1";
            this.ucSearchDocument1.TabIndex = 0;
            this.ucSearchDocument1.SearchEvent += new System.EventHandler(this.ucSearchDocument1_SearchEvent);
            // 
            // FormSearchDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 194);
            this.Controls.Add(this.ucSearchDocument1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormSearchDocument";
            this.Text = "Поиск документов";
            this.ResumeLayout(false);
        }

        #endregion

        private UCSearchDocument ucSearchDocument1;
    }
}
