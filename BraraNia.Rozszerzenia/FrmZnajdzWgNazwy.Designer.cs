namespace BraraNia.Rozszerzenia
{
    partial class FrmZnajdzWgNazwy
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
            this.lblNazwa = new System.Windows.Forms.Label();
            this.txtNazwa = new System.Windows.Forms.TextBox();
            this.btnZnajdzNastepny = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(12, 15);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(43, 13);
            this.lblNazwa.TabIndex = 0;
            this.lblNazwa.Text = "Nazwa:";
            // 
            // txtNazwa
            // 
            this.txtNazwa.Location = new System.Drawing.Point(61, 12);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Size = new System.Drawing.Size(200, 20);
            this.txtNazwa.TabIndex = 1;
            // 
            // btnZnajdzNastepny
            // 
            this.btnZnajdzNastepny.Location = new System.Drawing.Point(267, 10);
            this.btnZnajdzNastepny.Name = "btnZnajdzNastepny";
            this.btnZnajdzNastepny.Size = new System.Drawing.Size(110, 23);
            this.btnZnajdzNastepny.TabIndex = 2;
            this.btnZnajdzNastepny.Text = "Znajdź &następny";
            this.btnZnajdzNastepny.UseVisualStyleBackColor = true;
            this.btnZnajdzNastepny.Click += new System.EventHandler(this.btnZnajdzNastepny_Click);
            // 
            // FrmZnajdzWgNazwy
            // 
            this.AcceptButton = this.btnZnajdzNastepny;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 45);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.txtNazwa);
            this.Controls.Add(this.btnZnajdzNastepny);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmZnajdzWgNazwy";
            this.ShowInTaskbar = false;
            this.Text = "Znajdź (nazwa)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmZnajdzWgNazwy_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.TextBox txtNazwa;
        private System.Windows.Forms.Button btnZnajdzNastepny;
    }
}
