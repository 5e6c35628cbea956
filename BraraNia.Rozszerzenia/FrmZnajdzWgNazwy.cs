using System;
using System.Windows.Forms;

namespace BraraNia.Rozszerzenia
{
    /// <summary>
    /// Okno wyszukiwania po nazwie, niemodalne: moduł je pokazuje i ukrywa, a przycisk "Znajdź następny"
    /// zgłasza zdarzenie ZnajdzNastepnyClick z wpisaną nazwą w DaneWprowadzoneNazwa.
    /// </summary>
    public partial class FrmZnajdzWgNazwy : Form
    {
        public event EventHandler ZnajdzNastepnyClick;

        public FrmZnajdzWgNazwy()
        {
            InitializeComponent();
        }

        public string DaneWprowadzoneNazwa
        {
            get { return txtNazwa.Text; }
        }

        private void btnZnajdzNastepny_Click(object sender, EventArgs e)
        {
            ZnajdzNastepnyClick?.Invoke(this, EventArgs.Empty);
        }

        private void FrmZnajdzWgNazwy_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Zamknięcie przez użytkownika tylko ukrywa okno, moduł pokazuje je ponownie.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
