namespace BraraNia.Modul.ePodatnik
{
    partial class RptLicencjaPodsumowanie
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptLicencjaPodsumowanie));
            this.rptLicencja = new C1.Win.C1Report.C1Report();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.rptLicencja)).BeginInit();
            this.SuspendLayout();
            // 
            // rptLicencja
            // 
            this.rptLicencja.ReportDefinition = resources.GetString("rptLicencja.ReportDefinition");
            this.rptLicencja.ReportName = "rptLicencja";
            this.rptLicencja.StartReport += new System.EventHandler(this.rptLicencja_StartReport);
            this.rptLicencja.StartSection += new C1.Win.C1Report.ReportEventHandler(this.rptLicencja_StartSection);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(70, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(326, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Forma nie będzie wyświetlana, służy jedynie jako kontener raportów";
            // 
            // RptLicencjaPodsumowanie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(491, 119);
            this.Controls.Add(this.label1);
            this.Name = "RptLicencjaPodsumowanie";
            this.Text = "RptLicencjaPodsumowanie";
            ((System.ComponentModel.ISupportInitialize)(this.rptLicencja)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private C1.Win.C1Report.C1Report rptLicencja;
        private System.Windows.Forms.Label label1;
    }
}
