using System;
using System.Linq;
using System.Windows.Forms;
using BraraNia.Modul.ePodatnik.RenriTraSvc;

namespace BraraNia.Modul.ePodatnik
{
    /// <summary>
    /// Tworzy licencję programu ePodatnik dla wybranego kontrahenta albo zmienia licencję z Licencja:
    /// formularze objęte licencją i koniec okresów Jednolitych Plików Kontrolnych i Sprawozdań Finansowych.
    /// </summary>
    public partial class FrmLicencjaEPotadatnikDM : Form
    {
        private readonly Rozszerzenie rozszerzenie;
        private RenriTraSoap svc;
        private string[] formularzeLicencji = new string[0];
        private DateTime? koniecJpk;
        private DateTime? koniecSf;

        public FrmLicencjaEPotadatnikDM(Rozszerzenie rozszerzenie)
        {
            InitializeComponent();
            this.rozszerzenie = rozszerzenie;
        }

        /// <summary>
        /// Licencja do zmiany; bez niej okno tworzy nową licencję.
        /// </summary>
        public LicencjaProgramu Licencja { get; set; }

        private string PlikLicencji => rozszerzenie.UslugiAplikacji.MenadzerLicencji.DajPlikLicencji();

        private void FrmLicencjaEPotadatnikDM_Load(object sender, EventArgs e)
        {
            svc = RenriTraSvcFactory.TworzRenriTraSvc();
            if (Licencja == null)
            {
                cmbKontrahent.DataSource = svc.DWKP(PlikLicencji).OrderBy(k => k.NazwaSkr).ToList();
            }
            else
            {
                Text += " " + Licencja.Klucz;
                cmbKontrahent.DataSource = new[] { Licencja.Kontrahent };
                cmbKontrahent.Enabled = false;
                formularzeLicencji = svc.DFL(PlikLicencji, Licencja.Klucz);
                koniecJpk = KoniecOkresow(svc.DJL(PlikLicencji, Licencja.Klucz));
                koniecSf = KoniecOkresow(svc.DKL(PlikLicencji, Licencja.Klucz));
            }

            foreach (string typFormularza in svc.DWF(PlikLicencji))
            {
                clbFormularze.Items.Add(typFormularza, formularzeLicencji.Contains(typFormularza));
            }
            PokazKoniecOkresu(dtpJpkDo, koniecJpk);
            PokazKoniecOkresu(dtpSfDo, koniecSf);
        }

        /// <summary>The latest end of the licence's periods, or null when it has none.</summary>
        private static DateTime? KoniecOkresow(DataOdDataDo[] okresy)
        {
            return okresy.Length > 0 ? okresy.Max(o => o.DataDo) : (DateTime?)null;
        }

        private static void PokazKoniecOkresu(DateTimePicker dtp, DateTime? koniec)
        {
            dtp.Checked = koniec != null;
            if (koniec != null)
            {
                dtp.Value = koniec.Value;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string klucz = Licencja?.Klucz;
            if (klucz == null)
            {
                var kontrahent = cmbKontrahent.SelectedItem as KontrahentProgramow;
                klucz = kontrahent == null ? null : svc.TLP(PlikLicencji, Rozszerzenie.NazwaProgramu, kontrahent.Id);
                if (klucz == null)
                {
                    MessageBox.Show("Błąd! Nie udało się utworzyć licencji");
                    return;
                }
            }

            foreach (string typFormularza in clbFormularze.Items)
            {
                bool wybrany = clbFormularze.CheckedItems.Contains(typFormularza);
                if (wybrany && !formularzeLicencji.Contains(typFormularza))
                {
                    svc.DoFDL(PlikLicencji, klucz, typFormularza);
                }
                else if (!wybrany && formularzeLicencji.Contains(typFormularza))
                {
                    svc.UFDL(PlikLicencji, klucz, typFormularza);
                }
            }
            PrzedluzOkres(dtpJpkDo, koniecJpk, (od, doDnia) => svc.DoJDL(PlikLicencji, klucz, od, doDnia));
            PrzedluzOkres(dtpSfDo, koniecSf, (od, doDnia) => svc.DoKDL(PlikLicencji, klucz, od, doDnia));

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Periods can only be added, so a new one is added when the chosen end is later than the latest:
        /// it starts the day after that end, or today when the licence has none.
        /// </summary>
        private static void PrzedluzOkres(DateTimePicker dtp, DateTime? koniec, Func<DateTime, DateTime, bool> dodaj)
        {
            if (dtp.Checked && (koniec == null || dtp.Value.Date > koniec))
            {
                dodaj(koniec?.AddDays(1) ?? DateTime.Today, dtp.Value.Date);
            }
        }
    }
}
