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
        private DataOdDataDo[] okresyJpk = new DataOdDataDo[0];
        private DataOdDataDo[] okresySf = new DataOdDataDo[0];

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
                okresyJpk = svc.DJL(PlikLicencji, Licencja.Klucz);
                okresySf = svc.DKL(PlikLicencji, Licencja.Klucz);
            }

            foreach (string typFormularza in svc.DWF(PlikLicencji))
            {
                clbFormularze.Items.Add(typFormularza, formularzeLicencji.Contains(typFormularza));
            }
            PokazKoniecOkresu(dtpJpkDo, okresyJpk);
            PokazKoniecOkresu(dtpSfDo, okresySf);
        }

        private static void PokazKoniecOkresu(DateTimePicker dtp, DataOdDataDo[] okresy)
        {
            dtp.Checked = okresy.Length > 0;
            if (okresy.Length > 0)
            {
                dtp.Value = okresy.Max(o => o.DataDo);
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
            PrzedluzOkres(dtpJpkDo, okresyJpk, (od, doDnia) => svc.DoJDL(PlikLicencji, klucz, od, doDnia));
            PrzedluzOkres(dtpSfDo, okresySf, (od, doDnia) => svc.DoKDL(PlikLicencji, klucz, od, doDnia));

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Periods can only be added, so a new one is added when the chosen end is later than the latest:
        /// it starts the day after that end, or today when the licence has none.
        /// </summary>
        private static void PrzedluzOkres(DateTimePicker dtp, DataOdDataDo[] okresy, Func<DateTime, DateTime, bool> dodaj)
        {
            DateTime? koniec = okresy.Length > 0 ? okresy.Max(o => o.DataDo) : (DateTime?)null;
            if (dtp.Checked && (koniec == null || dtp.Value.Date > koniec))
            {
                dodaj(koniec?.AddDays(1) ?? DateTime.Today, dtp.Value.Date);
            }
        }
    }
}
