/*
 * Shows the program's licences, fetched from a remote service, in a grid bound through
 * bdsLicencje, and lets the user refresh, create, change, delete, print and search them by
 * customer name. After a create, change or confirmed delete, the whole list is reloaded from the
 * service through OdswiezLicencjeProgramu. One search window, frmZnajdz, is made in the
 * constructor and kept for the control's lifetime. Its ZnajdzNastepnyClick event runs a search
 * that wraps to the top, and Leave handlers on every child control hide it once focus leaves both
 * this control and the window.
 */
using Infra;
using Infra.Formy;
using BraraNia.Modul.ePodatnik.RenriTraSvc;
using BraraNia.Rozszerzenia;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BraraNia.Modul.ePodatnik
{
    /// <summary>
    /// Umożliwia tworzenie i kasowanie licencji programu
    /// </summary>
    public partial class UcEPodatnik : UserControl
    {
        /// <summary>
        /// Obiekt zarządzającego licencjami licencjami
        /// </summary>
        private IMenadzerLicencji MenadzerLicencji => rozszerzenie.UslugiAplikacji.MenadzerLicencji;

        private Rozszerzenie rozszerzenie;
        private FrmZnajdzWgNazwy frmZnajdz;

        public UcEPodatnik(Rozszerzenie rozszerzenie)
        {
            InitializeComponent();
            this.rozszerzenie = rozszerzenie;
            // Made once and only hidden, never recreated, so the text typed into it stays between
            // searches.
            frmZnajdz = new FrmZnajdzWgNazwy();
            frmZnajdz.ZnajdzNastepnyClick += FrmZnajdz_ZnajdzNastepnyClick;

            // Must run after InitializeComponent, because it walks the child controls that already
            // exist; controls added later get no Leave handler.
            PrzyczepZdarzenieLostFocusDoWszystkichKontrolek(this);
        }
        private void PrzyczepZdarzenieLostFocusDoWszystkichKontrolek(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                // Recurses first, so controls nested at any depth, such as the grid and the
                // buttons inside the panels, are subscribed too; the control itself is not.
                PrzyczepZdarzenieLostFocusDoWszystkichKontrolek(c);
                c.Leave += kontrolkaPanelu_Leave;
            }
        }

        private void kontrolkaPanelu_Leave(object sender, EventArgs e)
        {
            // Moving focus from the grid into the search window keeps it open, since the window
            // then contains the focus.
            if (ContainsFocus == false && frmZnajdz.Visible && frmZnajdz.ContainsFocus == false)
            {
                frmZnajdz.Hide();
            }
        }

        private void OdswiezLicencjeProgramu()
        {
            var progressForm = rozszerzenie.UslugiAplikacji.StworzRaportPostepu();
            progressForm.InformationOnStart = "Pobieranie danych, proszę czekać...";
            progressForm.AllowCancel = false;
            progressForm.ProgressBarStyle = ProgressBarStyle.Marquee;

            // Runs inside the progress form; its return value comes back through Result, and any
            // exception through Error.
            progressForm.Logic = (obj) =>
            {
                var service = RenriTraSvcFactory.TworzRenriTraSvc();

                return service.DWLP(MenadzerLicencji.DajPlikLicencji(), Rozszerzenie.NazwaProgramu);
            };



            progressForm.ShowView();
            // On error the grid keeps its previous list.
            if (progressForm.Error == null)
            {
                // The second OrderBy is stable, so the customer name is the main key and the
                // seller name breaks ties, with no seller counting as "". Example: (B,X), (A,Z),
                // (A,Y) gives (A,Y), (A,Z), (B,X).
                var result = ((LicencjaProgramu[])progressForm.Result).OrderBy(l => l.Sprzedawca != null ? l.Sprzedawca.NazwaSkr : "").OrderBy(l => l.Kontrahent.NazwaSkr);
                var bindingList = new ObjectBindingList<LicencjaProgramu>(result);
                //Przypisuje listę licencji do źródła danych DataGridView
                // Emptied first: Mono's grid throws when the new list is shorter than the old position.
                bdsLicencje.Clear();
                bdsLicencje.DataSource = bindingList;
            }
            else
            {
                MessageBox.Show("Błąd!" + Environment.NewLine + progressForm.Error.ToString());
            }
        }

        private void UcEPodatnik_Load(object sender, EventArgs e)
        {
            //sprawdzamy czy jest to licencja deweloperska, jeżeli nie, przycisk Usuń jest ukrywany
            string[] deweloperska = MenadzerLicencji.DajRozszezenie("//" + Rozszerzenie.NazwaRozszerzeniaLicencjiKasowanie);
            // A null or empty array both hide and disable Delete.
            if (deweloperska == null || deweloperska.Length == 0)
            {
                btnUsunLicencje.Visible = false;
                btnUsunLicencje.Enabled = false;
            }
        }

        /// <summary>
        /// Odświeża dane na twardo
        /// </summary>
        private void btnOdzwiezLicencje_Click(object sender, EventArgs e)
        {
            OdswiezLicencjeProgramu();
        }

        private void btnTworzLicencje_Click(object sender, EventArgs e)
        {
            using (FrmLicencjaEPotadatnikDM frm = new FrmLicencjaEPotadatnikDM(rozszerzenie))
            {
                frm.ShowDialog();
            }
            // Reloads even if the dialog was cancelled, since its result is not checked.
            OdswiezLicencjeProgramu();
        }

        private void btnZmienLicencje_Click(object sender, EventArgs e)
        {
            // Current is null when the grid is empty, and then nothing happens.
            var licencjaProgramu = bdsLicencje.Current as LicencjaProgramu;
            if (licencjaProgramu != null)
            {
                using (FrmLicencjaEPotadatnikDM frm = new FrmLicencjaEPotadatnikDM(rozszerzenie))
                {
                    frm.Licencja = licencjaProgramu;
                    frm.ShowDialog();
                }
                OdswiezLicencjeProgramu();
            }
        }

        /// <summary>
        /// Likwiduje aktualnie wybraną licencję
        /// </summary>
        private void btnUsunLicencje_Click(object sender, EventArgs e)
        {
            var licencjaProgramu = bdsLicencje.Current as LicencjaProgramu;
            if (licencjaProgramu != null)
            {
                var potwierdzenie = MessageBox.Show("Czy jesteś pewień że chcesz usunąć wybraną licencę?", "Usuwanie licencji", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Only Yes goes on; No and Cancel both abort, and a second Yes is needed before
                // the service call.
                if (potwierdzenie == DialogResult.Yes)
                {
                    var drugiePotwierdzenie = MessageBox.Show("...ALE NA PEWNO??", "Usuwanie licencji", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (drugiePotwierdzenie == DialogResult.Yes)
                    {
                        RenriTraSvcFactory.TworzRenriTraSvc().ULP(MenadzerLicencji.DajPlikLicencji(), licencjaProgramu.Klucz);
                        OdswiezLicencjeProgramu();
                    }
                }
            }
        }


        private void btnDrukuj_Click(object sender, EventArgs e)
        {
            var licencjaProgramu = bdsLicencje.Current as LicencjaProgramu;
            if (licencjaProgramu != null)
            {
                using (var frm = new FrmDataWydruku())
                {
                    // The date entered in the dialog is passed to the report, and nothing prints
                    // unless the user clicks OK.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        RptLicencjaPodsumowanie rpt = new RptLicencjaPodsumowanie(rozszerzenie.UslugiAplikacji);
                        rpt.DrukujZPodgladem(licencjaProgramu, frm.DaneWprowadzoneData);
                    }
                }
            }
        }

        private void btnZnajdzNazwa_Click(object sender, EventArgs e)
        {
            if (!frmZnajdz.Visible)
            {
                // Shown with the parent form as owner, and activated whether it was just shown or
                // already visible.
                frmZnajdz.Show(FindForm());
            }

            frmZnajdz.Activate();
        }

        private void FrmZnajdz_ZnajdzNastepnyClick(object sender, EventArgs e)
        {
            // CurrentCellAddress.Y is -1 with no current cell, so it is clamped to 0. The search
            // starts after this row, and a miss retries from row 0. Example: 5 rows, current row
            // 3, only match at row 1: the first pass checks 4 and misses, the second finds 1.
            int currentIndex = Math.Max(0, dgLicencjeProgramu.CurrentCellAddress.Y);

            var znalezionyIndex = ZnajdzNastepnaNazwe(currentIndex, frmZnajdz.DaneWprowadzoneNazwa);
            if (znalezionyIndex == null)
            {
                znalezionyIndex = ZnajdzNastepnaNazwe(-1, frmZnajdz.DaneWprowadzoneNazwa);
            }

            if (znalezionyIndex != null)
            {
                // Column 1 is the Klucz column, and setting CurrentCell also moves the selected
                // row.
                dgLicencjeProgramu.CurrentCell = dgLicencjeProgramu.Rows[znalezionyIndex.Value].Cells[1];
            }
        }

        /// <summary>
        /// Returns the first row after indexStart whose customer name contains nazwa, ignoring case
        /// through ToUpper on both sides, or null if none. A row with no customer has an empty
        /// name, and an empty search text matches every row.
        /// </summary>
        private int? ZnajdzNastepnaNazwe(int indexStart, string nazwa)
        {
            indexStart = Math.Max(-1, indexStart);

            var szukanaNazwa = nazwa.ToUpper();

            int? result = null;
            for (int i = indexStart + 1; i < bdsLicencje.Count; i++)
            {
                var licencjaProgramu = bdsLicencje[i] as LicencjaProgramu;
                if (licencjaProgramu != null)
                {
                    if (licencjaProgramu.NazwaKontrahenta.ToUpper().Contains(szukanaNazwa))
                    {
                        result = i;

                        break;
                    }
                }
            }
            return result;
        }
    }



}
