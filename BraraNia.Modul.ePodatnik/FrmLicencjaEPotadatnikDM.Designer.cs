namespace BraraNia.Modul.ePodatnik
{
    partial class FrmLicencjaEPotadatnikDM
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
            this.lblKontrahent = new System.Windows.Forms.Label();
            this.cmbKontrahent = new System.Windows.Forms.ComboBox();
            this.lblFormularze = new System.Windows.Forms.Label();
            this.clbFormularze = new System.Windows.Forms.CheckedListBox();
            this.lblJpkDo = new System.Windows.Forms.Label();
            this.dtpJpkDo = new System.Windows.Forms.DateTimePicker();
            this.lblSfDo = new System.Windows.Forms.Label();
            this.dtpSfDo = new System.Windows.Forms.DateTimePicker();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblKontrahent
            // 
            this.lblKontrahent.AutoSize = true;
            this.lblKontrahent.Location = new System.Drawing.Point(12, 15);
            this.lblKontrahent.Name = "lblKontrahent";
            this.lblKontrahent.TabIndex = 0;
            this.lblKontrahent.Text = "Kontrahent:";
            // 
            // cmbKontrahent
            // 
            this.cmbKontrahent.DisplayMember = "NazwaSkr";
            this.cmbKontrahent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKontrahent.Location = new System.Drawing.Point(180, 12);
            this.cmbKontrahent.Name = "cmbKontrahent";
            this.cmbKontrahent.Size = new System.Drawing.Size(220, 21);
            this.cmbKontrahent.TabIndex = 1;
            // 
            // lblFormularze
            // 
            this.lblFormularze.AutoSize = true;
            this.lblFormularze.Location = new System.Drawing.Point(12, 42);
            this.lblFormularze.Name = "lblFormularze";
            this.lblFormularze.TabIndex = 2;
            this.lblFormularze.Text = "Formularze objęte licencją:";
            // 
            // clbFormularze
            // 
            this.clbFormularze.CheckOnClick = true;
            this.clbFormularze.Location = new System.Drawing.Point(180, 42);
            this.clbFormularze.Name = "clbFormularze";
            this.clbFormularze.Size = new System.Drawing.Size(220, 154);
            this.clbFormularze.TabIndex = 3;
            // 
            // lblJpkDo
            // 
            this.lblJpkDo.AutoSize = true;
            this.lblJpkDo.Location = new System.Drawing.Point(12, 209);
            this.lblJpkDo.Name = "lblJpkDo";
            this.lblJpkDo.TabIndex = 4;
            this.lblJpkDo.Text = "Jednolite Pliki Kontrolne do:";
            // 
            // dtpJpkDo
            // 
            this.dtpJpkDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpJpkDo.Location = new System.Drawing.Point(180, 206);
            this.dtpJpkDo.Name = "dtpJpkDo";
            this.dtpJpkDo.ShowCheckBox = true;
            this.dtpJpkDo.Size = new System.Drawing.Size(140, 20);
            this.dtpJpkDo.TabIndex = 5;
            // 
            // lblSfDo
            // 
            this.lblSfDo.AutoSize = true;
            this.lblSfDo.Location = new System.Drawing.Point(12, 235);
            this.lblSfDo.Name = "lblSfDo";
            this.lblSfDo.TabIndex = 6;
            this.lblSfDo.Text = "Sprawozdania Finansowe do:";
            // 
            // dtpSfDo
            // 
            this.dtpSfDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSfDo.Location = new System.Drawing.Point(180, 232);
            this.dtpSfDo.Name = "dtpSfDo";
            this.dtpSfDo.ShowCheckBox = true;
            this.dtpSfDo.Size = new System.Drawing.Size(140, 20);
            this.dtpSfDo.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(244, 265);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnuluj.Location = new System.Drawing.Point(325, 265);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 9;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            // 
            // FrmLicencjaEPotadatnikDM
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(412, 300);
            this.Controls.Add(this.lblKontrahent);
            this.Controls.Add(this.cmbKontrahent);
            this.Controls.Add(this.lblFormularze);
            this.Controls.Add(this.clbFormularze);
            this.Controls.Add(this.lblJpkDo);
            this.Controls.Add(this.dtpJpkDo);
            this.Controls.Add(this.lblSfDo);
            this.Controls.Add(this.dtpSfDo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLicencjaEPotadatnikDM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Licencja ePodatnik";
            this.Load += new System.EventHandler(this.FrmLicencjaEPotadatnikDM_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblKontrahent;
        private System.Windows.Forms.ComboBox cmbKontrahent;
        private System.Windows.Forms.Label lblFormularze;
        private System.Windows.Forms.CheckedListBox clbFormularze;
        private System.Windows.Forms.Label lblJpkDo;
        private System.Windows.Forms.DateTimePicker dtpJpkDo;
        private System.Windows.Forms.Label lblSfDo;
        private System.Windows.Forms.DateTimePicker dtpSfDo;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAnuluj;
    }
}
