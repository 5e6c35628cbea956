namespace BraraNia.Modul.ePodatnik
{
    partial class UcEPodatnik
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgLicencjeProgramu = new System.Windows.Forms.DataGridView();
            this.KontrahentNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kluczDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SprzedawcaNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataSprzedazy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bdsLicencje = new System.Windows.Forms.BindingSource(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblOpisDanych = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnUsunLicencje = new System.Windows.Forms.Button();
            this.btnDrukuj = new System.Windows.Forms.Button();
            this.btnZmienLicencje = new System.Windows.Forms.Button();
            this.btnTworzLicencje = new System.Windows.Forms.Button();
            this.btnZnajdzNazwa = new System.Windows.Forms.Button();
            this.btnOdzwiezLicencje = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLicencjeProgramu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLicencje)).BeginInit();
            this.panel4.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgLicencjeProgramu);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.flowLayoutPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(738, 454);
            this.panel2.TabIndex = 2;
            // 
            // dgLicencjeProgramu
            // 
            this.dgLicencjeProgramu.AllowUserToAddRows = false;
            this.dgLicencjeProgramu.AutoGenerateColumns = false;
            this.dgLicencjeProgramu.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgLicencjeProgramu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgLicencjeProgramu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KontrahentNazwa,
            this.kluczDataGridViewTextBoxColumn,
            this.SprzedawcaNazwa,
            this.DataSprzedazy});
            this.dgLicencjeProgramu.DataSource = this.bdsLicencje;
            this.dgLicencjeProgramu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgLicencjeProgramu.Location = new System.Drawing.Point(0, 37);
            this.dgLicencjeProgramu.MultiSelect = false;
            this.dgLicencjeProgramu.Name = "dgLicencjeProgramu";
            this.dgLicencjeProgramu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgLicencjeProgramu.Size = new System.Drawing.Size(738, 388);
            this.dgLicencjeProgramu.TabIndex = 1;
            // 
            // KontrahentNazwa
            // 
            this.KontrahentNazwa.DataPropertyName = "NazwaKontrahenta";
            this.KontrahentNazwa.HeaderText = "NazwaSkr";
            this.KontrahentNazwa.Name = "KontrahentNazwa";
            this.KontrahentNazwa.Width = 81;
            // 
            // kluczDataGridViewTextBoxColumn
            // 
            this.kluczDataGridViewTextBoxColumn.DataPropertyName = "Klucz";
            this.kluczDataGridViewTextBoxColumn.HeaderText = "Klucz";
            this.kluczDataGridViewTextBoxColumn.Name = "kluczDataGridViewTextBoxColumn";
            this.kluczDataGridViewTextBoxColumn.Width = 58;
            // 
            // SprzedawcaNazwa
            // 
            this.SprzedawcaNazwa.DataPropertyName = "NazwaSprzedawcy";
            this.SprzedawcaNazwa.HeaderText = "Sprzedawca";
            this.SprzedawcaNazwa.Name = "SprzedawcaNazwa";
            this.SprzedawcaNazwa.Width = 91;
            // 
            // DataSprzedazy
            // 
            this.DataSprzedazy.DataPropertyName = "DataSprzedazy";
            this.DataSprzedazy.HeaderText = "DataSprzedazy";
            this.DataSprzedazy.Name = "DataSprzedazy";
            this.DataSprzedazy.Width = 104;
            // 
            // bdsLicencje
            // 
            this.bdsLicencje.DataSource = typeof(BraraNia.Modul.ePodatnik.RenriTraSvc.LicencjaProgramu);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblOpisDanych);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(738, 37);
            this.panel4.TabIndex = 0;
            // 
            // lblOpisDanych
            // 
            this.lblOpisDanych.AutoSize = true;
            this.lblOpisDanych.Location = new System.Drawing.Point(6, 9);
            this.lblOpisDanych.Name = "lblOpisDanych";
            this.lblOpisDanych.Size = new System.Drawing.Size(142, 13);
            this.lblOpisDanych.TabIndex = 0;
            this.lblOpisDanych.Text = "Program ePodatnik - licencje";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btnUsunLicencje);
            this.flowLayoutPanel1.Controls.Add(this.btnDrukuj);
            this.flowLayoutPanel1.Controls.Add(this.btnZmienLicencje);
            this.flowLayoutPanel1.Controls.Add(this.btnTworzLicencje);
            this.flowLayoutPanel1.Controls.Add(this.btnZnajdzNazwa);
            this.flowLayoutPanel1.Controls.Add(this.btnOdzwiezLicencje);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 425);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(738, 29);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // btnUsunLicencje
            // 
            this.btnUsunLicencje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUsunLicencje.Location = new System.Drawing.Point(631, 3);
            this.btnUsunLicencje.Name = "btnUsunLicencje";
            this.btnUsunLicencje.Size = new System.Drawing.Size(104, 23);
            this.btnUsunLicencje.TabIndex = 5;
            this.btnUsunLicencje.Text = "&Usun";
            this.btnUsunLicencje.UseVisualStyleBackColor = true;
            this.btnUsunLicencje.Click += new System.EventHandler(this.btnUsunLicencje_Click);
            // 
            // btnDrukuj
            // 
            this.btnDrukuj.Location = new System.Drawing.Point(521, 3);
            this.btnDrukuj.Name = "btnDrukuj";
            this.btnDrukuj.Size = new System.Drawing.Size(104, 23);
            this.btnDrukuj.TabIndex = 4;
            this.btnDrukuj.Text = "&Drukuj";
            this.btnDrukuj.UseVisualStyleBackColor = true;
            this.btnDrukuj.Click += new System.EventHandler(this.btnDrukuj_Click);
            // 
            // btnZmienLicencje
            // 
            this.btnZmienLicencje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZmienLicencje.Location = new System.Drawing.Point(411, 3);
            this.btnZmienLicencje.Name = "btnZmienLicencje";
            this.btnZmienLicencje.Size = new System.Drawing.Size(104, 23);
            this.btnZmienLicencje.TabIndex = 3;
            this.btnZmienLicencje.Text = "&Zmień";
            this.btnZmienLicencje.UseVisualStyleBackColor = true;
            this.btnZmienLicencje.Click += new System.EventHandler(this.btnZmienLicencje_Click);
            // 
            // btnTworzLicencje
            // 
            this.btnTworzLicencje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTworzLicencje.Location = new System.Drawing.Point(301, 3);
            this.btnTworzLicencje.Name = "btnTworzLicencje";
            this.btnTworzLicencje.Size = new System.Drawing.Size(104, 23);
            this.btnTworzLicencje.TabIndex = 2;
            this.btnTworzLicencje.Text = "&Nowa licencja";
            this.btnTworzLicencje.UseVisualStyleBackColor = true;
            this.btnTworzLicencje.Click += new System.EventHandler(this.btnTworzLicencje_Click);
            // 
            // btnZnajdzNazwa
            // 
            this.btnZnajdzNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZnajdzNazwa.Location = new System.Drawing.Point(191, 3);
            this.btnZnajdzNazwa.Name = "btnZnajdzNazwa";
            this.btnZnajdzNazwa.Size = new System.Drawing.Size(104, 23);
            this.btnZnajdzNazwa.TabIndex = 1;
            this.btnZnajdzNazwa.Text = "Zn&ajdz (nazwa)";
            this.btnZnajdzNazwa.UseVisualStyleBackColor = true;
            this.btnZnajdzNazwa.Click += new System.EventHandler(this.btnZnajdzNazwa_Click);
            // 
            // btnOdzwiezLicencje
            // 
            this.btnOdzwiezLicencje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOdzwiezLicencje.Location = new System.Drawing.Point(81, 3);
            this.btnOdzwiezLicencje.Name = "btnOdzwiezLicencje";
            this.btnOdzwiezLicencje.Size = new System.Drawing.Size(104, 23);
            this.btnOdzwiezLicencje.TabIndex = 0;
            this.btnOdzwiezLicencje.Text = "O&dśwież";
            this.btnOdzwiezLicencje.UseVisualStyleBackColor = true;
            this.btnOdzwiezLicencje.Click += new System.EventHandler(this.btnOdzwiezLicencje_Click);
            // 
            // UcEPodatnik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Name = "UcEPodatnik";
            this.Size = new System.Drawing.Size(738, 454);
            this.Load += new System.EventHandler(this.UcEPodatnik_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLicencjeProgramu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLicencje)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgLicencjeProgramu;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblOpisDanych;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnUsunLicencje;
        private System.Windows.Forms.Button btnZmienLicencje;
        private System.Windows.Forms.Button btnTworzLicencje;
        private System.Windows.Forms.Button btnOdzwiezLicencje;
        private System.Windows.Forms.BindingSource bdsLicencje;
        private System.Windows.Forms.Button btnDrukuj;
        private System.Windows.Forms.DataGridViewTextBoxColumn KontrahentId;
        private System.Windows.Forms.DataGridViewTextBoxColumn KontrahentNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn kluczDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SprzedawcaNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataSprzedazy;
        private System.Windows.Forms.Button btnZnajdzNazwa;
    }
}
