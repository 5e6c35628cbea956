namespace BraraNia.Host
{
    partial class FrmPodgladWydruku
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
            this.txtRaport = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtRaport
            // 
            this.txtRaport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRaport.Multiline = true;
            this.txtRaport.Name = "txtRaport";
            this.txtRaport.ReadOnly = true;
            this.txtRaport.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRaport.TabIndex = 0;
            // 
            // FrmPodgladWydruku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 500);
            this.Controls.Add(this.txtRaport);
            this.Name = "FrmPodgladWydruku";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Podgląd wydruku";
            this.Load += new System.EventHandler(this.FrmPodgladWydruku_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtRaport;
    }
}
