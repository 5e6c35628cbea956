namespace BraraNia.Modul.Kontrahenci
{
    partial class FrmKontrahentProgramow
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
            this.lblNazwaSkr = new System.Windows.Forms.Label();
            this.txtNazwaSkr = new System.Windows.Forms.TextBox();
            this.lblUwagi = new System.Windows.Forms.Label();
            this.txtUwagi = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNazwaSkr
            // 
            this.lblNazwaSkr.AutoSize = true;
            this.lblNazwaSkr.Location = new System.Drawing.Point(12, 15);
            this.lblNazwaSkr.Name = "lblNazwaSkr";
            this.lblNazwaSkr.TabIndex = 0;
            this.lblNazwaSkr.Text = "Nazwa skrócona:";
            // 
            // txtNazwaSkr
            // 
            this.txtNazwaSkr.Location = new System.Drawing.Point(110, 12);
            this.txtNazwaSkr.Name = "txtNazwaSkr";
            this.txtNazwaSkr.Size = new System.Drawing.Size(250, 20);
            this.txtNazwaSkr.TabIndex = 1;
            // 
            // lblUwagi
            // 
            this.lblUwagi.AutoSize = true;
            this.lblUwagi.Location = new System.Drawing.Point(12, 41);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.TabIndex = 2;
            this.lblUwagi.Text = "Uwagi:";
            // 
            // txtUwagi
            // 
            this.txtUwagi.Location = new System.Drawing.Point(110, 38);
            this.txtUwagi.Multiline = true;
            this.txtUwagi.Name = "txtUwagi";
            this.txtUwagi.Size = new System.Drawing.Size(250, 80);
            this.txtUwagi.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(204, 127);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnuluj.Location = new System.Drawing.Point(285, 127);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 5;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            // 
            // FrmKontrahentProgramow
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(372, 162);
            this.Controls.Add(this.lblNazwaSkr);
            this.Controls.Add(this.txtNazwaSkr);
            this.Controls.Add(this.lblUwagi);
            this.Controls.Add(this.txtUwagi);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmKontrahentProgramow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kontrahent";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNazwaSkr;
        private System.Windows.Forms.TextBox txtNazwaSkr;
        private System.Windows.Forms.Label lblUwagi;
        private System.Windows.Forms.TextBox txtUwagi;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAnuluj;
    }
}
