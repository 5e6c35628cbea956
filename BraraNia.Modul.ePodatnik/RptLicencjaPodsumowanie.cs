/*
 * Prints a licence summary report with a preview. DrukujZPodgladem opens a fresh service channel
 * and fetches three things for one licence key: the list of covered forms, the JPK periods and the
 * financial-report periods. It turns them into a two-column grouped table, fills the report's
 * header fields and shows the report in the host's modal print preview. The form only holds the
 * report definition. The Pole properties reach report fields by name.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraraNia.Rozszerzenia;
using System.ServiceModel.Description;
using BraraNia.Modul.ePodatnik.RenriTraSvc;

namespace BraraNia.Modul.ePodatnik
{
    public partial class RptLicencjaPodsumowanie : Form
    {
        private IUslugi uslugiAplikacji;
        private BindingSource bds;
        private int biezacyWiersz;

        public RptLicencjaPodsumowanie(IUslugi uslugiAplikacji)
        {
            InitializeComponent();
            this.uslugiAplikacji = uslugiAplikacji;
        }

        #region FunkcjePubliczne

        public void DrukujZPodgladem(LicencjaProgramu licencja, DateTime dataWydruku)
        {
            RenriTraSoap svc = RenriTraSvcFactory.TworzRenriTraSvc();
            DaneLicencji daneLicencjiPosiadacza = uslugiAplikacji.MenadzerLicencji.DajDaneLicencji();
            // All three service calls send the same licence file and key. Any non-empty result
            // below adds the matching module row.
            string[] zakres = svc.DFL(uslugiAplikacji.MenadzerLicencji.DajPlikLicencji(),licencja.Klucz);

            DataOdDataDo[] jpk = svc.DJL(uslugiAplikacji.MenadzerLicencji.DajPlikLicencji(), licencja.Klucz);
            DataOdDataDo[] fin = svc.DKL(uslugiAplikacji.MenadzerLicencji.DajPlikLicencji(), licencja.Klucz);

            // Each row is a group header plus a value, and rows that share a header print as one
            // group. The order rows are added therefore sets the printed order: modules, then
            // forms, then period limits.
            DataTable dt = new DataTable();
            dt.Columns.Add("NaglowekGrupy", typeof(string));
            dt.Columns.Add("Wartosc", typeof(string));

            if (zakres.Length > 0)
            {
                dt.Rows.Add(new object[] { "Moduły objęte licencją", "eDeklaracje" });
            }
            if (jpk.Length > 0)
            {
                dt.Rows.Add(new object[] { "Moduły objęte licencją", "Jednolite pliki kontrolne" });
            }
            if (fin.Length > 0)
            {
                dt.Rows.Add(new object[] { "Moduły objęte licencją", "Sprawozdania Finansowe" });
            }

            foreach (string formularz in zakres)
            {
                dt.Rows.Add(new object[] { "Formularze objęte licencją (stan na dzień wydruku):", formularz });
            }

            if (jpk.Length > 0)
            {
                // Only the latest DataDo is printed. For example, periods ending 2017-12-31 and
                // 2018-06-30 print the second date. The Length check keeps Max away from an empty
                // array, where it would throw.
                DateTime data = jpk.Max(o => { return o.DataDo; });
                dt.Rows.Add(new object[] { "Licencja na Jednolite Pliki Kontrolne (stan na dzień wydruku):", "Pliki zawierające dane z okresu do: " + data.ToShortDateString() });
            }

            if (fin.Length > 0)
            {
                DateTime data = fin.Max(o => { return o.DataDo; });
                dt.Rows.Add(new object[] { "Licencja na Sprawozdania Finansowe (stan na dzień wydruku):", "Korzystanie z modułu do dnia: " + data.ToShortDateString()});
            }

            bds = new BindingSource(dt, null);

            // The field texts act as format templates with a {0} placeholder. Formatting replaces
            // that placeholder in the field itself, so each form instance fills these fields once.
            this.PoleNazwaFirmy.Text = String.Format(this.PoleNazwaFirmy.Text, licencja.Kontrahent.NazwaSkr);
            this.PoleKluczLicencji.Text = String.Format(this.PoleKluczLicencji.Text, licencja.Klucz);
            // When the licence's seller is the holder's own company, the seller's short name is
            // printed; otherwise the holder's company name is printed. The address comes from
            // application settings in both cases.
            if (licencja.Sprzedawca != null && licencja.Sprzedawca.Id == daneLicencjiPosiadacza.IdFirmy)
            {
                this.PoleSprzedawca.Text = String.Format(this.PoleSprzedawca.Text, licencja.Sprzedawca.NazwaSkr);
                this.PoleSprzedawcaAdres.Text = uslugiAplikacji.UstawieniaAplikacji.AdresSprzedawcy;
            }
            else
            {
                this.PoleSprzedawca.Text = String.Format(this.PoleSprzedawca.Text, daneLicencjiPosiadacza.NazwaFirmy);
                this.PoleSprzedawcaAdres.Text = uslugiAplikacji.UstawieniaAplikacji.AdresSprzedawcy;
            }
            // Turning off Calculated makes the report print Text literally rather than evaluate it
            // as an expression.
            this.PoleLblDataWydruku.Calculated = false;
            this.PoleLblDataWydruku.Text = String.Format("Wydruk sporządzono: {0}", dataWydruku.ToShortDateString());
            rptLicencja.DataSource.Recordset = bds;

            // The preview is disposed as soon as the modal dialog closes.
            using (IPodgladWydruku podglad = uslugiAplikacji.StworzPodgladWydruku())
            {
                podglad.C1ReportRaport = this.rptLicencja;
                podglad.ShowDialog();
            }
        }

        #endregion

        #region FunkcjePrywatne

        private void rptLicencja_StartReport(object sender, EventArgs e)
        {
            biezacyWiersz = 0;
        }

        private void rptLicencja_StartSection(object sender, C1.Win.C1Report.ReportEventArgs e)
        {
        }

        /// <summary>
        /// Each Pole property looks the field up by name on every access. Renaming a field in the
        /// report definition means changing its string here too.
        /// </summary>
        private C1.Win.C1Report.Field PoleNazwaFirmy
        {
            get
            {
                return rptLicencja.Fields["txtNazwaKth"];
            }
        }

        private C1.Win.C1Report.Field PoleKluczLicencji
        {
            get
            {
                return rptLicencja.Fields["txtKluczLic"];
            }
        }

        private C1.Win.C1Report.Field PoleSprzedawca
        {
            get
            {
                return rptLicencja.Fields["txtSprzedawca"];
            }
        }

        private C1.Win.C1Report.Field PoleSprzedawcaAdres
        {
            get
            {
                return rptLicencja.Fields["txtSprzedawcaAdres"];
            }
        }

        private C1.Win.C1Report.Field PoleFormularze
        {
            get
            {
                return rptLicencja.Fields["txtFormularze"];
            }
        }

        private C1.Win.C1Report.Field PoleLblDataWydruku
        {
            get { return rptLicencja.Fields["lblDataWydruku"]; }
        }

        #endregion
        

    }
}
