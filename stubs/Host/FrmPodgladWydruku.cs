// Stand-in for the BraraNia host's print preview (IPodgladWydruku): it shows what the report holds as text.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BraraNia.Rozszerzenia;
using C1.Win.C1Report;

namespace BraraNia.Host
{
    public partial class FrmPodgladWydruku : Form, IPodgladWydruku
    {
        public FrmPodgladWydruku()
        {
            InitializeComponent();
        }

        public C1Report C1ReportRaport { get; set; }

        private void FrmPodgladWydruku_Load(object sender, EventArgs e)
        {
            Text = "Podgląd wydruku - " + C1ReportRaport.ReportName;
            var wiersze = C1ReportRaport.Fields.Select(f => f.Text).ToList();
            if (C1ReportRaport.DataSource.Recordset is IEnumerable dane)
            {
                foreach (object wiersz in dane)
                {
                    wiersze.Add(string.Join("  ", TypeDescriptor.GetProperties(wiersz).Cast<PropertyDescriptor>()
                        .Select(p => p.GetValue(wiersz))));
                }
            }
            txtRaport.Lines = wiersze.ToArray();
        }
    }
}
