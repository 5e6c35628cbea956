using System.Windows.Forms;

namespace BraraNia.Modul.Kontrahenci
{
    /// <summary>
    /// Dane kontrahenta do dodania lub zmiany: nazwa skrócona i uwagi, zatwierdzane przyciskiem OK.
    /// </summary>
    public partial class FrmKontrahentProgramow : Form
    {
        public FrmKontrahentProgramow()
        {
            InitializeComponent();
        }

        public string NazwaSkr
        {
            get { return txtNazwaSkr.Text; }
            set { txtNazwaSkr.Text = value; }
        }

        public string Uwagi
        {
            get { return txtUwagi.Text; }
            set { txtUwagi.Text = value; }
        }
    }
}
