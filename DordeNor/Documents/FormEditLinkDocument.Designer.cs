namespace DordeNor.Documents
{
    partial class FormEditLinkDocument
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
            this.labelParents = new System.Windows.Forms.Label();
            this.listBoxParents = new System.Windows.Forms.ListBox();
            this.buttonRemoveParent = new System.Windows.Forms.Button();
            this.labelChildren = new System.Windows.Forms.Label();
            this.listBoxChildren = new System.Windows.Forms.ListBox();
            this.buttonRemoveChild = new System.Windows.Forms.Button();
            this.labelDocuments = new System.Windows.Forms.Label();
            this.listBoxDocuments = new System.Windows.Forms.ListBox();
            this.buttonAddParent = new System.Windows.Forms.Button();
            this.buttonAddChild = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelParents
            // 
            this.labelParents.AutoSize = true;
            this.labelParents.Location = new System.Drawing.Point(12, 9);
            this.labelParents.Name = "labelParents";
            this.labelParents.TabIndex = 0;
            this.labelParents.Text = "Родители:";
            // 
            // listBoxParents
            // 
            this.listBoxParents.FormattingEnabled = true;
            this.listBoxParents.Location = new System.Drawing.Point(12, 25);
            this.listBoxParents.Name = "listBoxParents";
            this.listBoxParents.Size = new System.Drawing.Size(360, 134);
            this.listBoxParents.TabIndex = 1;
            this.listBoxParents.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.listBox_Format);
            // 
            // buttonRemoveParent
            // 
            this.buttonRemoveParent.Location = new System.Drawing.Point(12, 165);
            this.buttonRemoveParent.Name = "buttonRemoveParent";
            this.buttonRemoveParent.Size = new System.Drawing.Size(150, 23);
            this.buttonRemoveParent.TabIndex = 2;
            this.buttonRemoveParent.Text = "Удалить связь";
            this.buttonRemoveParent.Click += new System.EventHandler(this.buttonRemoveParent_Click);
            // 
            // labelChildren
            // 
            this.labelChildren.AutoSize = true;
            this.labelChildren.Location = new System.Drawing.Point(12, 200);
            this.labelChildren.Name = "labelChildren";
            this.labelChildren.TabIndex = 3;
            this.labelChildren.Text = "Потомки:";
            // 
            // listBoxChildren
            // 
            this.listBoxChildren.FormattingEnabled = true;
            this.listBoxChildren.Location = new System.Drawing.Point(12, 216);
            this.listBoxChildren.Name = "listBoxChildren";
            this.listBoxChildren.Size = new System.Drawing.Size(360, 134);
            this.listBoxChildren.TabIndex = 4;
            this.listBoxChildren.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.listBox_Format);
            // 
            // buttonRemoveChild
            // 
            this.buttonRemoveChild.Location = new System.Drawing.Point(12, 356);
            this.buttonRemoveChild.Name = "buttonRemoveChild";
            this.buttonRemoveChild.Size = new System.Drawing.Size(150, 23);
            this.buttonRemoveChild.TabIndex = 5;
            this.buttonRemoveChild.Text = "Удалить связь";
            this.buttonRemoveChild.Click += new System.EventHandler(this.buttonRemoveChild_Click);
            // 
            // labelDocuments
            // 
            this.labelDocuments.AutoSize = true;
            this.labelDocuments.Location = new System.Drawing.Point(388, 9);
            this.labelDocuments.Name = "labelDocuments";
            this.labelDocuments.TabIndex = 6;
            this.labelDocuments.Text = "Документы:";
            // 
            // listBoxDocuments
            // 
            this.listBoxDocuments.FormattingEnabled = true;
            this.listBoxDocuments.Location = new System.Drawing.Point(388, 25);
            this.listBoxDocuments.Name = "listBoxDocuments";
            this.listBoxDocuments.Size = new System.Drawing.Size(360, 329);
            this.listBoxDocuments.TabIndex = 7;
            this.listBoxDocuments.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.listBox_Format);
            // 
            // buttonAddParent
            // 
            this.buttonAddParent.Location = new System.Drawing.Point(388, 356);
            this.buttonAddParent.Name = "buttonAddParent";
            this.buttonAddParent.Size = new System.Drawing.Size(175, 23);
            this.buttonAddParent.TabIndex = 8;
            this.buttonAddParent.Text = "Добавить как родителя";
            this.buttonAddParent.Click += new System.EventHandler(this.buttonAddParent_Click);
            // 
            // buttonAddChild
            // 
            this.buttonAddChild.Location = new System.Drawing.Point(573, 356);
            this.buttonAddChild.Name = "buttonAddChild";
            this.buttonAddChild.Size = new System.Drawing.Size(175, 23);
            this.buttonAddChild.TabIndex = 9;
            this.buttonAddChild.Text = "Добавить как потомка";
            this.buttonAddChild.Click += new System.EventHandler(this.buttonAddChild_Click);
            // 
            // FormEditLinkDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 391);
            this.Controls.Add(this.labelParents);
            this.Controls.Add(this.listBoxParents);
            this.Controls.Add(this.buttonRemoveParent);
            this.Controls.Add(this.labelChildren);
            this.Controls.Add(this.listBoxChildren);
            this.Controls.Add(this.buttonRemoveChild);
            this.Controls.Add(this.labelDocuments);
            this.Controls.Add(this.listBoxDocuments);
            this.Controls.Add(this.buttonAddParent);
            this.Controls.Add(this.buttonAddChild);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormEditLinkDocument";
            this.Text = "Связи документа";
            this.Load += new System.EventHandler(this.FormEditLinkDocument_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelParents;
        private System.Windows.Forms.ListBox listBoxParents;
        private System.Windows.Forms.Button buttonRemoveParent;
        private System.Windows.Forms.Label labelChildren;
        private System.Windows.Forms.ListBox listBoxChildren;
        private System.Windows.Forms.Button buttonRemoveChild;
        private System.Windows.Forms.Label labelDocuments;
        private System.Windows.Forms.ListBox listBoxDocuments;
        private System.Windows.Forms.Button buttonAddParent;
        private System.Windows.Forms.Button buttonAddChild;
    }
}
