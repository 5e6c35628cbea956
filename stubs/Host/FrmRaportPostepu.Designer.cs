namespace BraraNia.Host
{
    partial class FrmRaportPostepu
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
            this.lblInformacja = new System.Windows.Forms.Label();
            this.pbPostep = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblInformacja
            // 
            this.lblInformacja.Location = new System.Drawing.Point(12, 9);
            this.lblInformacja.Name = "lblInformacja";
            this.lblInformacja.Size = new System.Drawing.Size(300, 23);
            this.lblInformacja.TabIndex = 0;
            // 
            // pbPostep
            // 
            this.pbPostep.Location = new System.Drawing.Point(12, 35);
            this.pbPostep.Name = "pbPostep";
            this.pbPostep.Size = new System.Drawing.Size(300, 23);
            this.pbPostep.TabIndex = 1;
            // 
            // FrmRaportPostepu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 70);
            this.Controls.Add(this.lblInformacja);
            this.Controls.Add(this.pbPostep);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmRaportPostepu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Proszę czekać";
            this.Shown += new System.EventHandler(this.FrmRaportPostepu_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblInformacja;
        private System.Windows.Forms.ProgressBar pbPostep;
    }
}
