/*
 * Shows the contractor records held by a remote service in a grid and lets the user refresh, add,
 * edit and delete them, or search them by short name. Every action except search first passes
 * `rozszerzenie.CzyPoprawnaLicencja()`, then creates a service client through `RenriTraSvcFactory`
 * and sends it the license file from `MenadzerLicencji`. Each successful change reloads the whole
 * list through `OdswiezKontrahentow`, which replaces the data in `bdsKontrahenci`. The search
 * window is created once and reused; its "find next" event searches forward from the current grid
 * row and wraps to the top.
 */
using BraraNia.Modul.Kontrahenci.RenriTraSvc;
using BraraNia.Rozszerzenia;
using System;
using System.Data;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace BraraNia.Modul.Kontrahenci
{
    public partial class UcKontrahenci : UserControl
    {
        /// <summary>
        /// Set only in the constructor; the license check and `MenadzerLicencji` both go through
        /// it, so it must not be null.
        /// </summary>
        Rozszerzenie rozszerzenie;
        /// <summary>
        /// Created once and kept for the control's lifetime; it is shown and hidden, never
        /// recreated, so the last search text stays in it.
        /// </summary>
        FrmZnajdzWgNazwy frmZnajdz;

        IMenadzerLicencji MenadzerLicencji { get { return rozszerzenie.UslugiAplikacji.MenadzerLicencji; } }

        public UcKontrahenci(Rozszerzenie rozszerzenie)
        {
            InitializeComponent();

            this.rozszerzenie = rozszerzenie;

            frmZnajdz = new FrmZnajdzWgNazwy();
            frmZnajdz.ZnajdzNastepnyClick += FrmZnajdz_ZnajdzNastepnyClick;

            // Must run after `InitializeComponent`, so the designer's controls already exist;
            // controls added later do not get the `Leave` handler.
            PrzyczepZdarzenieLostFocusDoWszystkichKontrolek(this);
        }

        /// <summary>
        /// Walks the control tree depth first, so nested controls such as the buttons inside
        /// `panel6` are also hooked.
        /// </summary>
        void PrzyczepZdarzenieLostFocusDoWszystkichKontrolek(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                PrzyczepZdarzenieLostFocusDoWszystkichKontrolek(c); //rekurencyjnie, dla wszystkich dzieci
                c.Leave += kontrolkaPanelu_Leave;
            }
        }


        /// <summary>
        /// Returns the index of the first row after `indexStart` whose `NazwaSkr` contains `nazwa`,
        /// ignoring case through `ToUpper`, or null. Values below -1 are raised to -1, so the scan
        /// starts at row 0 at the earliest. Example: rows "ALFA", "BETA", "ALBA" with `nazwa` "al"
        /// and `indexStart` 0 scan rows 1 and 2 and return 2.
        /// </summary>
        int? ZnajdzNastepnaNazwe(int indexStart, string nazwa)
        {
            indexStart = Math.Max(-1, indexStart);

            string nazwaUpper = nazwa.ToUpper();
            int? znalezionyIndex = null;
            for (int rowIndex = indexStart + 1; rowIndex < bdsKontrahenci.Count; rowIndex++)
            {
                KontrahentProgramow k = bdsKontrahenci[rowIndex] as KontrahentProgramow;
                if (k != null)
                {
                    if (k.NazwaSkr.ToUpper().Contains(nazwaUpper))
                    {
                        znalezionyIndex = rowIndex;
                        break;
                    }
                }
            }
            return znalezionyIndex;
        }

        /// <summary>
        /// Moving focus between the grid and the buttons, or into the search window, keeps the
        /// window open; it hides only when focus leaves both.
        /// </summary>
        private void kontrolkaPanelu_Leave(object sender, EventArgs e)
        {
            if (!ContainsFocus && frmZnajdz.Visible && !frmZnajdz.ContainsFocus)
                frmZnajdz.Hide(); //hide znaczy że wyszukiwarka jest wyłączona, zostanie pokazana gdy użytkownik wciśnie jej przycisk
        }



        /// <summary>
        /// The first search starts after the current row, so repeated clicks step forward through
        /// matches. If nothing follows, the second call restarts from the top and may land on the
        /// current row again. When there is no current cell, Y is -1 and is raised to 0; row 0 is
        /// then skipped by the first pass but found by the second.
        /// </summary>
        private void FrmZnajdz_ZnajdzNastepnyClick(object sender, EventArgs e)
        {
            //wszystkie wartości indexów od 0
            int rowSelectedIndex = Math.Max(0, dgKontrahenci.CurrentCellAddress.Y);

            int? znalezionyIndex = ZnajdzNastepnaNazwe(rowSelectedIndex, frmZnajdz.DaneWprowadzoneNazwa);

            if (!znalezionyIndex.HasValue)
                znalezionyIndex = ZnajdzNastepnaNazwe(-1, frmZnajdz.DaneWprowadzoneNazwa);

            if (znalezionyIndex.HasValue)
            {
                // Column 1 is the `NazwaSkr` column; setting `CurrentCell` moves the full-row
                // selection and the binding source's `Current`.
                dgKontrahenci.CurrentCell = dgKontrahenci.Rows[znalezionyIndex.Value].Cells[1];
            }
            else
            {
                try
                {
                    SystemSounds.Exclamation.Play(); //dźwięk informacji o nie znalezieniu zgodnej pozycji
                }
                catch
                {
                }
            }
        }




        /// <summary>
        /// `Result` is read right after `ShowView`, so this relies on `ShowView` returning only
        /// after `Logic` has finished. On error the old list stays bound and only the message is
        /// shown.
        /// </summary>
        void OdswiezKontrahentow()
        {
            IProgressReportPresenter rap = rozszerzenie.UslugiAplikacji.StworzRaportPostepu();

            rap.InformationOnStart = "Pobieranie danych, proszę czekać...";
            rap.AllowCancel = false;
            rap.ProgressBarStyle = ProgressBarStyle.Marquee;
            rap.Logic = (obj) =>
            {
                var renriTraSvcC = RenriTraSvcFactory.TworzRenriTraSvc();
                return renriTraSvcC.DWKP(MenadzerLicencji.DajPlikLicencji());
            };
            
            rap.ShowView();

            if (rap.Error == null)
            {
                var dane = (KontrahentProgramow[])rap.Result;

                // Rows are sorted by short name before binding; the search indices and grid row
                // indices refer to this sorted order.
                // Emptied first: Mono's grid throws when the new list is shorter than the old position.
                bdsKontrahenci.Clear();
                bdsKontrahenci.DataSource = new Infra.Formy.ObjectBindingList<KontrahentProgramow>(dane.OrderBy(k => k.NazwaSkr));
            }
            else
            {
                MessageBox.Show($"Błąd!{Environment.NewLine}{rap.Error}");
            }
        }

        private void btnKthOdswiez_Click(object sender, EventArgs e)
        {
            if (!rozszerzenie.CzyPoprawnaLicencja())
                return;

            OdswiezKontrahentow();
        }

        private void btnZnajdzNazwa_Click(object sender, EventArgs e)
        {
            if (!frmZnajdz.Visible)
                frmZnajdz.Show(FindForm()); //w takim układzie okno wyszukiwarki znajdzie się nad oknem głównym
            frmZnajdz.Activate(); //używamy zawsze, gdyż wyszukiwarka może przekryć się z oknem głownym
        }

        private void btnKthDodaj_Click(object sender, EventArgs e)
        {
            if (!rozszerzenie.CzyPoprawnaLicencja())
                return;

            DodajKontrahenta();
        }

        /// <summary>
        /// A null return from `DoKP2` is treated as failure. On success the list is reloaded so the
        /// new row appears in its sorted place.
        /// </summary>
        private void DodajKontrahenta()
        {
            using (FrmKontrahentProgramow frmDane = new FrmKontrahentProgramow())
            {
                if (frmDane.ShowDialog() == DialogResult.OK)
                {
                    var renriTraSvcC = RenriTraSvcFactory.TworzRenriTraSvc();

                    KontrahentProgramow dk = renriTraSvcC.DoKP2(MenadzerLicencji.DajPlikLicencji(), frmDane.NazwaSkr, frmDane.Uwagi);
                    if (dk != null)
                    {
                        OdswiezKontrahentow();
                        MessageBox.Show("Dodano kontranehta, id = " + dk.Id.ToString());
                    }
                    else
                    {
                        MessageBox.Show("Błąd! Nie udało się utworzyć kontrahenta");
                    }
                }
            }
        }

        private void btnZmien_Click(object sender, EventArgs e)
        {
            // The selection is checked before the license, so with no row selected nothing further
            // happens.
            var k = bdsKontrahenci.Current as KontrahentProgramow;
            if (k == null || !rozszerzenie.CzyPoprawnaLicencja())
                return;

            ZmienKontrahenta(k);
        }

        /// <summary>
        /// The dialog is filled with the current values. `k` itself is never changed; only `k.Id`
        /// goes to the service, and the refresh then replaces all rows.
        /// </summary>
        private void ZmienKontrahenta(KontrahentProgramow k)
        {
            using (FrmKontrahentProgramow frmDane = new FrmKontrahentProgramow())
            {
                frmDane.NazwaSkr = k.NazwaSkr;
                frmDane.Uwagi = k.Uwagi;

                if (frmDane.ShowDialog() == DialogResult.OK)
                {
                    var renriTraSvcC = RenriTraSvcFactory.TworzRenriTraSvc();

                    if (renriTraSvcC.ZKP(MenadzerLicencji.DajPlikLicencji(), k.Id, frmDane.NazwaSkr, frmDane.Uwagi))
                    {
                        OdswiezKontrahentow();
                    }
                    else
                    {
                        MessageBox.Show("Błąd! Nie udało się zmienić kontrahenta");
                    }
                }
            }
        }

        private void btnUsun_Click(object sender, EventArgs e)
        {
            var k = bdsKontrahenci.Current as KontrahentProgramow;
            if (k == null || !rozszerzenie.CzyPoprawnaLicencja())
                return;

            UsunKontrahenta(k);
        }

        private void UsunKontrahenta(KontrahentProgramow k)
        {
            // Nothing is sent unless the user answers Yes. A false result from `UKP` leaves the
            // list as it was.
            if (MessageBox.Show("Czy na pewno chcesz usunąć wybranego kontrahenta? UWAGA: Usuwanie jest możliwe wyłącznie jeżeli kontrahent nie ma żadnej licencji na program.", "Usuwanie kontrahenta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                var renriTraSvcC = RenriTraSvcFactory.TworzRenriTraSvc();

                if (renriTraSvcC.UKP(MenadzerLicencji.DajPlikLicencji(), k.Id))
                {
                    OdswiezKontrahentow();
                }
                else
                {
                    MessageBox.Show("Nie można usunąć kontrahenta. Upewnij się czy kontrahent nie ma żadnej licencji i spróbuj ponownie.");
                }
            }
        }
    }
}
