namespace KLADR
{
    partial class EnterKladr
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.errorProviderValidCharacters = new System.Windows.Forms.ErrorProvider(this.components);
            this.textBoxRegion = new System.Windows.Forms.TextBox();
            this.textBoxDistrict = new System.Windows.Forms.TextBox();
            this.textBoxCity = new System.Windows.Forms.TextBox();
            this.textBoxTown = new System.Windows.Forms.TextBox();
            this.textBoxStreet = new System.Windows.Forms.TextBox();
            this.textBoxHouse = new System.Windows.Forms.TextBox();
            this.textBoxFlat = new System.Windows.Forms.TextBox();
            this.buttonSelectRegion = new System.Windows.Forms.Button();
            this.buttonSelectDistrict = new System.Windows.Forms.Button();
            this.buttonSelectCity = new System.Windows.Forms.Button();
            this.buttonSelectTown = new System.Windows.Forms.Button();
            this.buttonSelectStreet = new System.Windows.Forms.Button();
            this.buttonSelectHouse = new System.Windows.Forms.Button();
            this.buttonSelectFlat = new System.Windows.Forms.Button();
            this.textBoxRegionSocr = new System.Windows.Forms.TextBox();
            this.textBoxDistrictSocr = new System.Windows.Forms.TextBox();
            this.textBoxCitySocr = new System.Windows.Forms.TextBox();
            this.textBoxTownSocr = new System.Windows.Forms.TextBox();
            this.textBoxStreetSocr = new System.Windows.Forms.TextBox();
            this.buttonClearRegion = new System.Windows.Forms.Button();
            this.buttonClearDistrict = new System.Windows.Forms.Button();
            this.buttonClearCity = new System.Windows.Forms.Button();
            this.buttonClearTown = new System.Windows.Forms.Button();
            this.buttonClearStreet = new System.Windows.Forms.Button();
            this.buttonClearHouse = new System.Windows.Forms.Button();
            this.buttonClearFlat = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderValidCharacters)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Регион";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 48);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 24);
            this.label2.TabIndex = 1;
            this.label2.Text = "Район";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 24);
            this.label3.TabIndex = 2;
            this.label3.Text = "Город";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(176, 24);
            this.label4.TabIndex = 3;
            this.label4.Text = "Населенный пункт";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 171);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 24);
            this.label5.TabIndex = 4;
            this.label5.Text = "Улица";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 212);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 24);
            this.label6.TabIndex = 5;
            this.label6.Text = "Дом";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 253);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 24);
            this.label7.TabIndex = 6;
            this.label7.Text = "Квартира";
            // 
            // errorProviderValidCharacters
            // 
            this.errorProviderValidCharacters.ContainerControl = this;
            // 
            // textBoxRegion
            // 
            this.textBoxRegion.Location = new System.Drawing.Point(193, 4);
            this.textBoxRegion.Name = "textBoxRegion";
            this.textBoxRegion.Size = new System.Drawing.Size(331, 29);
            this.textBoxRegion.TabIndex = 7;
            this.textBoxRegion.Validated += new System.EventHandler(this.textBoxCorrectCharacters_Validated);
            // 
            // textBoxDistrict
            // 
            this.textBoxDistrict.Location = new System.Drawing.Point(193, 45);
            this.textBoxDistrict.Name = "textBoxDistrict";
            this.textBoxDistrict.Size = new System.Drawing.Size(331, 29);
            this.textBoxDistrict.TabIndex = 8;
            this.textBoxDistrict.Validated += new System.EventHandler(this.textBoxCorrectCharacters_Validated);
            // 
            // textBoxCity
            // 
            this.textBoxCity.Location = new System.Drawing.Point(193, 86);
            this.textBoxCity.Name = "textBoxCity";
            this.textBoxCity.Size = new System.Drawing.Size(331, 29);
            this.textBoxCity.TabIndex = 9;
            this.textBoxCity.Validated += new System.EventHandler(this.textBoxCorrectCharacters_Validated);
            // 
            // textBoxTown
            // 
            this.textBoxTown.Location = new System.Drawing.Point(193, 127);
            this.textBoxTown.Name = "textBoxTown";
            this.textBoxTown.Size = new System.Drawing.Size(331, 29);
            this.textBoxTown.TabIndex = 10;
            this.textBoxTown.Validated += new System.EventHandler(this.textBoxCorrectCharacters_Validated);
            // 
            // textBoxStreet
            // 
            this.textBoxStreet.Location = new System.Drawing.Point(193, 168);
            this.textBoxStreet.Name = "textBoxStreet";
            this.textBoxStreet.Size = new System.Drawing.Size(331, 29);
            this.textBoxStreet.TabIndex = 11;
            this.textBoxStreet.Validated += new System.EventHandler(this.textBoxCorrectCharacters_Validated);
            // 
            // textBoxHouse
            // 
            this.textBoxHouse.Location = new System.Drawing.Point(193, 209);
            this.textBoxHouse.Name = "textBoxHouse";
            this.textBoxHouse.Size = new System.Drawing.Size(451, 29);
            this.textBoxHouse.TabIndex = 12;
            this.textBoxHouse.Validated += new System.EventHandler(this.textBoxCorrectCharacters_Validated);
            // 
            // textBoxFlat
            // 
            this.textBoxFlat.Location = new System.Drawing.Point(193, 250);
            this.textBoxFlat.Name = "textBoxFlat";
            this.textBoxFlat.Size = new System.Drawing.Size(451, 29);
            this.textBoxFlat.TabIndex = 13;
            this.textBoxFlat.Validated += new System.EventHandler(this.textBoxCorrectCharacters_Validated);
            // 
            // buttonSelectRegion
            // 
            this.buttonSelectRegion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonSelectRegion.Location = new System.Drawing.Point(650, 6);
            this.buttonSelectRegion.Name = "buttonSelectRegion";
            this.buttonSelectRegion.Size = new System.Drawing.Size(31, 29);
            this.buttonSelectRegion.TabIndex = 14;
            this.buttonSelectRegion.Text = "...";
            this.buttonSelectRegion.UseVisualStyleBackColor = true;
            this.buttonSelectRegion.Click += new System.EventHandler(this.buttonSelectRegion_Click);
            // 
            // buttonSelectDistrict
            // 
            this.buttonSelectDistrict.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonSelectDistrict.Location = new System.Drawing.Point(650, 46);
            this.buttonSelectDistrict.Name = "buttonSelectDistrict";
            this.buttonSelectDistrict.Size = new System.Drawing.Size(31, 29);
            this.buttonSelectDistrict.TabIndex = 15;
            this.buttonSelectDistrict.Text = "...";
            this.buttonSelectDistrict.UseVisualStyleBackColor = true;
            this.buttonSelectDistrict.Click += new System.EventHandler(this.buttonSelectDistrict_Click);
            // 
            // buttonSelectCity
            // 
            this.buttonSelectCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonSelectCity.Location = new System.Drawing.Point(650, 86);
            this.buttonSelectCity.Name = "buttonSelectCity";
            this.buttonSelectCity.Size = new System.Drawing.Size(31, 29);
            this.buttonSelectCity.TabIndex = 16;
            this.buttonSelectCity.Text = "...";
            this.buttonSelectCity.UseVisualStyleBackColor = true;
            this.buttonSelectCity.Click += new System.EventHandler(this.buttonSelectCity_Click);
            // 
            // buttonSelectTown
            // 
            this.buttonSelectTown.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonSelectTown.Location = new System.Drawing.Point(650, 126);
            this.buttonSelectTown.Name = "buttonSelectTown";
            this.buttonSelectTown.Size = new System.Drawing.Size(31, 29);
            this.buttonSelectTown.TabIndex = 17;
            this.buttonSelectTown.Text = "...";
            this.buttonSelectTown.UseVisualStyleBackColor = true;
            this.buttonSelectTown.Click += new System.EventHandler(this.buttonSelectTown_Click);
            // 
            // buttonSelectStreet
            // 
            this.buttonSelectStreet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonSelectStreet.Location = new System.Drawing.Point(650, 169);
            this.buttonSelectStreet.Name = "buttonSelectStreet";
            this.buttonSelectStreet.Size = new System.Drawing.Size(31, 29);
            this.buttonSelectStreet.TabIndex = 18;
            this.buttonSelectStreet.Text = "...";
            this.buttonSelectStreet.UseVisualStyleBackColor = true;
            this.buttonSelectStreet.Click += new System.EventHandler(this.buttonSelectStreet_Click);
            // 
            // buttonSelectHouse
            // 
            this.buttonSelectHouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonSelectHouse.Location = new System.Drawing.Point(650, 209);
            this.buttonSelectHouse.Name = "buttonSelectHouse";
            this.buttonSelectHouse.Size = new System.Drawing.Size(31, 29);
            this.buttonSelectHouse.TabIndex = 19;
            this.buttonSelectHouse.Text = "...";
            this.buttonSelectHouse.UseVisualStyleBackColor = true;
            this.buttonSelectHouse.Click += new System.EventHandler(this.buttonSelectHouse_Click);
            // 
            // buttonSelectFlat
            // 
            this.buttonSelectFlat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonSelectFlat.Location = new System.Drawing.Point(650, 249);
            this.buttonSelectFlat.Name = "buttonSelectFlat";
            this.buttonSelectFlat.Size = new System.Drawing.Size(31, 29);
            this.buttonSelectFlat.TabIndex = 20;
            this.buttonSelectFlat.Text = "...";
            this.buttonSelectFlat.UseVisualStyleBackColor = true;
            // 
            // textBoxRegionSocr
            // 
            this.textBoxRegionSocr.Location = new System.Drawing.Point(530, 4);
            this.textBoxRegionSocr.Name = "textBoxRegionSocr";
            this.textBoxRegionSocr.ReadOnly = true;
            this.textBoxRegionSocr.Size = new System.Drawing.Size(114, 29);
            this.textBoxRegionSocr.TabIndex = 21;
            // 
            // textBoxDistrictSocr
            // 
            this.textBoxDistrictSocr.Location = new System.Drawing.Point(530, 46);
            this.textBoxDistrictSocr.Name = "textBoxDistrictSocr";
            this.textBoxDistrictSocr.ReadOnly = true;
            this.textBoxDistrictSocr.Size = new System.Drawing.Size(114, 29);
            this.textBoxDistrictSocr.TabIndex = 22;
            // 
            // textBoxCitySocr
            // 
            this.textBoxCitySocr.Location = new System.Drawing.Point(530, 86);
            this.textBoxCitySocr.Name = "textBoxCitySocr";
            this.textBoxCitySocr.ReadOnly = true;
            this.textBoxCitySocr.Size = new System.Drawing.Size(114, 29);
            this.textBoxCitySocr.TabIndex = 23;
            // 
            // textBoxTownSocr
            // 
            this.textBoxTownSocr.Location = new System.Drawing.Point(530, 125);
            this.textBoxTownSocr.Name = "textBoxTownSocr";
            this.textBoxTownSocr.ReadOnly = true;
            this.textBoxTownSocr.Size = new System.Drawing.Size(114, 29);
            this.textBoxTownSocr.TabIndex = 24;
            // 
            // textBoxStreetSocr
            // 
            this.textBoxStreetSocr.Location = new System.Drawing.Point(530, 169);
            this.textBoxStreetSocr.Name = "textBoxStreetSocr";
            this.textBoxStreetSocr.ReadOnly = true;
            this.textBoxStreetSocr.Size = new System.Drawing.Size(114, 29);
            this.textBoxStreetSocr.TabIndex = 25;
            // 
            // buttonClearRegion
            // 
            this.buttonClearRegion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonClearRegion.Image = global::KLADR.Properties.Resources.Delete;
            this.buttonClearRegion.Location = new System.Drawing.Point(687, 6);
            this.buttonClearRegion.Name = "buttonClearRegion";
            this.buttonClearRegion.Size = new System.Drawing.Size(31, 29);
            this.buttonClearRegion.TabIndex = 26;
            this.buttonClearRegion.UseVisualStyleBackColor = true;
            this.buttonClearRegion.Click += new System.EventHandler(this.buttonClearRegion_Click);
            // 
            // buttonClearDistrict
            // 
            this.buttonClearDistrict.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonClearDistrict.Image = global::KLADR.Properties.Resources.Delete;
            this.buttonClearDistrict.Location = new System.Drawing.Point(687, 47);
            this.buttonClearDistrict.Name = "buttonClearDistrict";
            this.buttonClearDistrict.Size = new System.Drawing.Size(31, 29);
            this.buttonClearDistrict.TabIndex = 27;
            this.buttonClearDistrict.UseVisualStyleBackColor = true;
            this.buttonClearDistrict.Click += new System.EventHandler(this.buttonClearDistrict_Click);
            // 
            // buttonClearCity
            // 
            this.buttonClearCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonClearCity.Image = global::KLADR.Properties.Resources.Delete;
            this.buttonClearCity.Location = new System.Drawing.Point(687, 86);
            this.buttonClearCity.Name = "buttonClearCity";
            this.buttonClearCity.Size = new System.Drawing.Size(31, 29);
            this.buttonClearCity.TabIndex = 28;
            this.buttonClearCity.UseVisualStyleBackColor = true;
            this.buttonClearCity.Click += new System.EventHandler(this.buttonClearCity_Click);
            // 
            // buttonClearTown
            // 
            this.buttonClearTown.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonClearTown.Image = global::KLADR.Properties.Resources.Delete;
            this.buttonClearTown.Location = new System.Drawing.Point(687, 126);
            this.buttonClearTown.Name = "buttonClearTown";
            this.buttonClearTown.Size = new System.Drawing.Size(31, 29);
            this.buttonClearTown.TabIndex = 29;
            this.buttonClearTown.UseVisualStyleBackColor = true;
            this.buttonClearTown.Click += new System.EventHandler(this.buttonClearTown_Click);
            // 
            // buttonClearStreet
            // 
            this.buttonClearStreet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonClearStreet.Image = global::KLADR.Properties.Resources.Delete;
            this.buttonClearStreet.Location = new System.Drawing.Point(687, 169);
            this.buttonClearStreet.Name = "buttonClearStreet";
            this.buttonClearStreet.Size = new System.Drawing.Size(31, 29);
            this.buttonClearStreet.TabIndex = 30;
            this.buttonClearStreet.UseVisualStyleBackColor = true;
            this.buttonClearStreet.Click += new System.EventHandler(this.buttonClearStreet_Click);
            // 
            // buttonClearHouse
            // 
            this.buttonClearHouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonClearHouse.Image = global::KLADR.Properties.Resources.Delete;
            this.buttonClearHouse.Location = new System.Drawing.Point(687, 209);
            this.buttonClearHouse.Name = "buttonClearHouse";
            this.buttonClearHouse.Size = new System.Drawing.Size(31, 29);
            this.buttonClearHouse.TabIndex = 31;
            this.buttonClearHouse.UseVisualStyleBackColor = true;
            this.buttonClearHouse.Click += new System.EventHandler(this.buttonClearHouse_Click);
            // 
            // buttonClearFlat
            // 
            this.buttonClearFlat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonClearFlat.Image = global::KLADR.Properties.Resources.Delete;
            this.buttonClearFlat.Location = new System.Drawing.Point(687, 250);
            this.buttonClearFlat.Name = "buttonClearFlat";
            this.buttonClearFlat.Size = new System.Drawing.Size(31, 29);
            this.buttonClearFlat.TabIndex = 32;
            this.buttonClearFlat.UseVisualStyleBackColor = true;
            this.buttonClearFlat.Click += new System.EventHandler(this.buttonClearFlat_Click);
            // 
            // EnterKladr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonClearFlat);
            this.Controls.Add(this.buttonClearHouse);
            this.Controls.Add(this.buttonClearStreet);
            this.Controls.Add(this.buttonClearTown);
            this.Controls.Add(this.buttonClearCity);
            this.Controls.Add(this.buttonClearDistrict);
            this.Controls.Add(this.buttonClearRegion);
            this.Controls.Add(this.textBoxStreetSocr);
            this.Controls.Add(this.textBoxTownSocr);
            this.Controls.Add(this.textBoxCitySocr);
            this.Controls.Add(this.textBoxDistrictSocr);
            this.Controls.Add(this.textBoxRegionSocr);
            this.Controls.Add(this.buttonSelectFlat);
            this.Controls.Add(this.buttonSelectHouse);
            this.Controls.Add(this.buttonSelectStreet);
            this.Controls.Add(this.buttonSelectTown);
            this.Controls.Add(this.buttonSelectCity);
            this.Controls.Add(this.buttonSelectDistrict);
            this.Controls.Add(this.buttonSelectRegion);
            this.Controls.Add(this.textBoxFlat);
            this.Controls.Add(this.textBoxHouse);
            this.Controls.Add(this.textBoxStreet);
            this.Controls.Add(this.textBoxTown);
            this.Controls.Add(this.textBoxCity);
            this.Controls.Add(this.textBoxDistrict);
            this.Controls.Add(this.textBoxRegion);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "EnterKladr";
            this.Size = new System.Drawing.Size(727, 288);
            this.Load += new System.EventHandler(this.EnterKladr_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderValidCharacters)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ErrorProvider errorProviderValidCharacters;
        private System.Windows.Forms.TextBox textBoxDistrict;
        private System.Windows.Forms.TextBox textBoxRegion;
        private System.Windows.Forms.TextBox textBoxStreet;
        private System.Windows.Forms.TextBox textBoxTown;
        private System.Windows.Forms.TextBox textBoxCity;
        private System.Windows.Forms.TextBox textBoxHouse;
        private System.Windows.Forms.TextBox textBoxFlat;
        private System.Windows.Forms.Button buttonSelectFlat;
        private System.Windows.Forms.Button buttonSelectHouse;
        private System.Windows.Forms.Button buttonSelectStreet;
        private System.Windows.Forms.Button buttonSelectTown;
        private System.Windows.Forms.Button buttonSelectCity;
        private System.Windows.Forms.Button buttonSelectDistrict;
        private System.Windows.Forms.Button buttonSelectRegion;
        private System.Windows.Forms.TextBox textBoxRegionSocr;
        private System.Windows.Forms.TextBox textBoxStreetSocr;
        private System.Windows.Forms.TextBox textBoxTownSocr;
        private System.Windows.Forms.TextBox textBoxCitySocr;
        private System.Windows.Forms.TextBox textBoxDistrictSocr;
        private System.Windows.Forms.Button buttonClearRegion;
        private System.Windows.Forms.Button buttonClearStreet;
        private System.Windows.Forms.Button buttonClearTown;
        private System.Windows.Forms.Button buttonClearCity;
        private System.Windows.Forms.Button buttonClearDistrict;
        private System.Windows.Forms.Button buttonClearFlat;
        private System.Windows.Forms.Button buttonClearHouse;
    }
}
