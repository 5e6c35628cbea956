namespace BraraNia.Modul.Kontrahenci
{
    partial class UcKontrahenci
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
            this.dgKontrahenci = new System.Windows.Forms.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazwaSkrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NazwaSprzedawcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Uwagi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bdsKontrahenci = new System.Windows.Forms.BindingSource(this.components);
            this.btnKthOdswiez = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnZmien = new System.Windows.Forms.Button();
            this.btnUsun = new System.Windows.Forms.Button();
            this.btnKthDodaj = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnZnajdzNazwa = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgKontrahenci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsKontrahenci)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgKontrahenci
            // 
            this.dgKontrahenci.AllowUserToAddRows = false;
            this.dgKontrahenci.AutoGenerateColumns = false;
            this.dgKontrahenci.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgKontrahenci.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgKontrahenci.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.nazwaSkrDataGridViewTextBoxColumn,
            this.NazwaSprzedawcy,
            this.Uwagi});
            this.dgKontrahenci.DataSource = this.bdsKontrahenci;
            this.dgKontrahenci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgKontrahenci.Location = new System.Drawing.Point(0, 33);
            this.dgKontrahenci.MultiSelect = false;
            this.dgKontrahenci.Name = "dgKontrahenci";
            this.dgKontrahenci.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgKontrahenci.Size = new System.Drawing.Size(620, 334);
            this.dgKontrahenci.TabIndex = 1;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Width = 41;
            // 
            // nazwaSkrDataGridViewTextBoxColumn
            // 
            this.nazwaSkrDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nazwaSkrDataGridViewTextBoxColumn.DataPropertyName = "NazwaSkr";
            this.nazwaSkrDataGridViewTextBoxColumn.HeaderText = "NazwaSkr";
            this.nazwaSkrDataGridViewTextBoxColumn.Name = "nazwaSkrDataGridViewTextBoxColumn";
            this.nazwaSkrDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // NazwaSprzedawcy
            // 
            this.NazwaSprzedawcy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NazwaSprzedawcy.DataPropertyName = "NazwaSprzedawcy";
            this.NazwaSprzedawcy.HeaderText = "NazwaSprzedawcy";
            this.NazwaSprzedawcy.Name = "NazwaSprzedawcy";
            this.NazwaSprzedawcy.ReadOnly = true;
            // 
            // Uwagi
            // 
            this.Uwagi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Uwagi.DataPropertyName = "Uwagi";
            this.Uwagi.HeaderText = "Uwagi";
            this.Uwagi.Name = "Uwagi";
            this.Uwagi.ReadOnly = true;
            // 
            // bdsKontrahenci
            // 
            this.bdsKontrahenci.DataSource = typeof(BraraNia.Modul.Kontrahenci.RenriTraSvc.KontrahentProgramow);
            // 
            // btnKthOdswiez
            // 
            this.btnKthOdswiez.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKthOdswiez.Location = new System.Drawing.Point(189, 6);
            this.btnKthOdswiez.Name = "btnKthOdswiez";
            this.btnKthOdswiez.Size = new System.Drawing.Size(75, 23);
            this.btnKthOdswiez.TabIndex = 0;
            this.btnKthOdswiez.Text = "&Odśwież";
            this.btnKthOdswiez.UseVisualStyleBackColor = true;
            this.btnKthOdswiez.Click += new System.EventHandler(this.btnKthOdswiez_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btnZnajdzNazwa);
            this.panel6.Controls.Add(this.btnZmien);
            this.panel6.Controls.Add(this.btnUsun);
            this.panel6.Controls.Add(this.btnKthDodaj);
            this.panel6.Controls.Add(this.btnKthOdswiez);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 367);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(620, 41);
            this.panel6.TabIndex = 2;
            // 
            // btnZmien
            // 
            this.btnZmien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZmien.Location = new System.Drawing.Point(461, 6);
            this.btnZmien.Name = "btnZmien";
            this.btnZmien.Size = new System.Drawing.Size(75, 23);
            this.btnZmien.TabIndex = 3;
            this.btnZmien.Text = "&Zmień";
            this.btnZmien.UseVisualStyleBackColor = true;
            this.btnZmien.Click += new System.EventHandler(this.btnZmien_Click);
            // 
            // btnUsun
            // 
            this.btnUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUsun.Location = new System.Drawing.Point(542, 6);
            this.btnUsun.Name = "btnUsun";
            this.btnUsun.Size = new System.Drawing.Size(75, 23);
            this.btnUsun.TabIndex = 4;
            this.btnUsun.Text = "&Usuń";
            this.btnUsun.UseVisualStyleBackColor = true;
            this.btnUsun.Click += new System.EventHandler(this.btnUsun_Click);
            // 
            // btnKthDodaj
            // 
            this.btnKthDodaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKthDodaj.Location = new System.Drawing.Point(380, 6);
            this.btnKthDodaj.Name = "btnKthDodaj";
            this.btnKthDodaj.Size = new System.Drawing.Size(75, 23);
            this.btnKthDodaj.TabIndex = 2;
            this.btnKthDodaj.Text = "&Dodaj";
            this.btnKthDodaj.UseVisualStyleBackColor = true;
            this.btnKthDodaj.Click += new System.EventHandler(this.btnKthDodaj_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kontrahenci";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(620, 33);
            this.panel5.TabIndex = 0;
            // 
            // btnZnajdzNazwa
            // 
            this.btnZnajdzNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZnajdzNazwa.Location = new System.Drawing.Point(270, 6);
            this.btnZnajdzNazwa.Name = "btnZnajdzNazwa";
            this.btnZnajdzNazwa.Size = new System.Drawing.Size(104, 23);
            this.btnZnajdzNazwa.TabIndex = 1;
            this.btnZnajdzNazwa.Text = "Zn&ajdz (nazwa)";
            this.btnZnajdzNazwa.UseVisualStyleBackColor = true;
            this.btnZnajdzNazwa.Click += new System.EventHandler(this.btnZnajdzNazwa_Click);
            // 
            // UcKontrahenci
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgKontrahenci);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Name = "UcKontrahenci";
            this.Size = new System.Drawing.Size(620, 408);
            ((System.ComponentModel.ISupportInitialize)(this.dgKontrahenci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsKontrahenci)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgKontrahenci;
        private System.Windows.Forms.Button btnKthOdswiez;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button btnUsun;
        private System.Windows.Forms.Button btnKthDodaj;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.BindingSource bdsKontrahenci;
        private System.Windows.Forms.Button btnZmien;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazwaSkrDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn NazwaSprzedawcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn Uwagi;
        private System.Windows.Forms.Button btnZnajdzNazwa;
    }
}
