namespace BraraNia.Host
{
    partial class FrmGlowna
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
            this.tabRozszerzenia = new System.Windows.Forms.TabControl();
            this.lblPominiete = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tabRozszerzenia
            // 
            this.tabRozszerzenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRozszerzenia.Name = "tabRozszerzenia";
            this.tabRozszerzenia.TabIndex = 0;
            // 
            // lblPominiete
            // 
            this.lblPominiete.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblPominiete.Name = "lblPominiete";
            this.lblPominiete.Padding = new System.Windows.Forms.Padding(3);
            this.lblPominiete.Size = new System.Drawing.Size(800, 23);
            this.lblPominiete.TabIndex = 1;
            // 
            // FrmGlowna
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.tabRozszerzenia);
            this.Controls.Add(this.lblPominiete);
            this.Name = "FrmGlowna";
            this.Text = "BraraNia";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabRozszerzenia;
        private System.Windows.Forms.Label lblPominiete;
    }
}
