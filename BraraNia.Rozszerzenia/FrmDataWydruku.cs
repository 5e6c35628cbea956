using System;
using System.Windows.Forms;

namespace BraraNia.Rozszerzenia
{
    /// <summary>Okno modalne z datą wydruku, zatwierdzane przyciskiem OK.</summary>
    public partial class FrmDataWydruku : Form
    {
        public FrmDataWydruku()
        {
            InitializeComponent();
        }

        public DateTime DaneWprowadzoneData
        {
            get { return dtpData.Value.Date; }
        }
    }
}
