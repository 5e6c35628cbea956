using System;
using System.Linq;
using System.Windows.Forms;
using BraraNia.Host;
using BraraNia.Rozszerzenia;
using BraraNia.Modul.ePodatnik;
using Xunit;
using static BraraNia.Tests.Prywatne;

namespace BraraNia.Tests
{
    /// <summary>
    /// The ePodatnik extension with the host stand-in's services, its control on a form, as the host
    /// shows it once its licence check passes.
    /// </summary>
    [Collection("RenriTra")]
    public class EPodatnikTests : IDisposable
    {
        private readonly UslugaRenriTra usluga;
        private readonly Form okno = new Form();
        private readonly UcEPodatnik uc;

        public EPodatnikTests(UslugaRenriTra usluga)
        {
            this.usluga = usluga;
            usluga.Uruchom();
            uc = (UcEPodatnik)new Rozszerzenie { UslugiAplikacji = new Uslugi() }.InterfejsUzytkownika;
            okno.Controls.Add(uc);
            // The form is shown because PerformClick does nothing on a button that is not visible.
            okno.Show();
        }

        public void Dispose() => okno.Dispose();

        private DataGridView Grid => Pole<DataGridView>(uc, "dgLicencjeProgramu");

        private void Kliknij(string przycisk) => Pole<Button>(uc, przycisk).PerformClick();

        /// <summary>
        /// Each call adds a new customer with the given name and one licence of this extension's
        /// program for it, and returns the licence key.
        /// </summary>
        private string Licencja(string kontrahent) =>
            usluga.Dane.TLP("", Rozszerzenie.NazwaProgramu, usluga.Dane.DoKP2("", kontrahent, "").Id);

        [Fact]
        public void OdswiezPokazujeLicencjeProgramuWgKontrahenta()
        {
            // Zeta is added first, yet Alfa comes first: rows are sorted by customer name. The
            // licence of another program must not show.
            string zeta = Licencja("Zeta"), alfa = Licencja("Alfa");
            usluga.Dane.TLP("", "InnyProgram", 1);
            Kliknij("btnOdzwiezLicencje");
            Assert.Equal(new[] { $"Alfa|{alfa}||{DateTime.Today}", $"Zeta|{zeta}||{DateTime.Today}" }, Wiersze(Grid));

            // With the service stopped, refresh reports the failure in a window instead of
            // throwing.
            usluga.Zatrzymaj();
            var okna = Okna.Obsluz(() => Kliknij("btnOdzwiezLicencje"), f => DialogResult.OK);
            Assert.StartsWith("Błąd!" + Environment.NewLine, okna.Last());
        }

        [Fact]
        public void NowaLicencjaDlaWybranegoKontrahenta()
        {
            usluga.Dane.DoKP2("", "Beta", "");
            usluga.Dane.DoKP2("", "Alfa", "");
            Okna.Obsluz(() => Kliknij("btnTworzLicencje"), f => DialogResult.Cancel);
            Assert.Empty(usluga.Dane.DWLP("", Rozszerzenie.NazwaProgramu));

            Okna.Obsluz(() => Kliknij("btnTworzLicencje"), f =>
            {
                // Customers were added as Beta, Alfa, so index 1 picking Beta shows the list is
                // sorted by name.
                Kontrolka<ComboBox>(f, "cmbKontrahent").SelectedIndex = 1;
                // The first form in the list is CIT-8, as the last assertion checks.
                Kontrolka<CheckedListBox>(f, "clbFormularze").SetItemChecked(0, true);
                Kontrolka<Button>(f, "btnOK").PerformClick();
                return f.DialogResult;
            });
            var licencja = Assert.Single(usluga.Dane.DWLP("", Rozszerzenie.NazwaProgramu));
            Assert.Equal(new[] { $"Beta|{licencja.Klucz}||{DateTime.Today}" }, Wiersze(Grid));
            Assert.Equal(new[] { "CIT-8" }, usluga.Dane.DFL("", licencja.Klucz));
        }

        [Fact]
        public void ZmienZmieniaFormularzeIOkresyWybranejLicencji()
        {
            string klucz = Licencja("Alfa");
            usluga.Dane.DoFDL("", klucz, "PIT-11");
            usluga.Dane.DoJDL("", klucz, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
            Kliknij("btnOdzwiezLicencje");

            string[] zaznaczone = null;
            DateTime koniecJpk = default(DateTime);
            bool jestSf = true;
            // The dialog opens filled from the selected licence: PIT-11 checked, the JPK end
            // 2026-12-31, and the SF date unchecked as there is no SF period.
            Okna.Obsluz(() => Kliknij("btnZmienLicencje"), f =>
            {
                var formularze = Kontrolka<CheckedListBox>(f, "clbFormularze");
                zaznaczone = formularze.CheckedItems.Cast<string>().ToArray();
                formularze.SetItemChecked(formularze.Items.IndexOf("PIT-11"), false);
                formularze.SetItemChecked(formularze.Items.IndexOf("VAT-7"), true);
                var jpk = Kontrolka<DateTimePicker>(f, "dtpJpkDo");
                koniecJpk = jpk.Value;
                jpk.Value = new DateTime(2027, 3, 31);
                var sf = Kontrolka<DateTimePicker>(f, "dtpSfDo");
                jestSf = sf.Checked;
                sf.Checked = true;
                sf.Value = new DateTime(2027, 12, 31);
                Kontrolka<Button>(f, "btnOK").PerformClick();
                return f.DialogResult;
            });
            Assert.Equal(new[] { "PIT-11" }, zaznaczone);
            Assert.Equal(new DateTime(2026, 12, 31), koniecJpk);
            Assert.False(jestSf);

            Assert.Equal(new[] { "VAT-7" }, usluga.Dane.DFL("", klucz));
            // Changing the JPK end adds a period that starts the day after the old end: 2027-01-01
            // to 2027-03-31.
            var jpkPo = usluga.Dane.DJL("", klucz).Last();
            Assert.Equal(new[] { new DateTime(2027, 1, 1), new DateTime(2027, 3, 31) }, new[] { jpkPo.DataOd, jpkPo.DataDo });
            Assert.Equal(new DateTime(2027, 12, 31), Assert.Single(usluga.Dane.DKL("", klucz)).DataDo);
        }

        [Fact]
        public void UsunUkrytyBezLicencjiDeweloperskiejAPoDwochPotwierdzeniachUsuwa()
        {
            Licencja("Alfa");
            string beta = Licencja("Beta");
            Kliknij("btnOdzwiezLicencje");
            // The delete button is hidden without a developer licence, so its handler is called by
            // reflection.
            Assert.False(Pole<Button>(uc, "btnUsunLicencje").Visible);

            Action usun = () => Wywolaj(uc, "btnUsunLicencje_Click", null, EventArgs.Empty);
            // Two confirmations are asked; answering No to the second deletes nothing.
            Okna.Obsluz(usun, f => DialogResult.Yes, f => DialogResult.No);
            Assert.Equal(2, usluga.Dane.DWLP("", Rozszerzenie.NazwaProgramu).Length);

            Okna.Obsluz(usun, f => DialogResult.Yes, f => DialogResult.Yes);
            // With no row chosen, the first row, Alfa, is the one deleted, and the grid is
            // refreshed.
            Assert.Equal(beta, Assert.Single(usluga.Dane.DWLP("", Rozszerzenie.NazwaProgramu)).Klucz);
            Assert.Equal(new[] { beta }, Wiersze(Grid).Select(w => w.Split('|')[1]));
        }

        [Fact]
        public void UsunOstatniaPokazujePozostale()
        {
            string alfa = Licencja("Alfa");
            Licencja("Beta");
            Kliknij("btnOdzwiezLicencje");
            // Row 1 is Beta; deleting it must leave only Alfa in the grid.
            Grid.CurrentCell = Grid.Rows[1].Cells[1];
            Okna.Obsluz(() => Wywolaj(uc, "btnUsunLicencje_Click", null, EventArgs.Empty), f => DialogResult.Yes, f => DialogResult.Yes);
            Assert.Equal(new[] { alfa }, Wiersze(Grid).Select(w => w.Split('|')[1]));
        }

        [Fact]
        public void DrukujPokazujeZakresLicencjiWPodgladzieHosta()
        {
            string klucz = Licencja("Alfa");
            usluga.Dane.DoFDL("", klucz, "PIT-11");
            usluga.Dane.DoFDL("", klucz, "VAT-7");
            usluga.Dane.DoJDL("", klucz, new DateTime(2026, 1, 1), new DateTime(2026, 3, 31));
            usluga.Dane.DoJDL("", klucz, new DateTime(2026, 4, 1), new DateTime(2026, 6, 30));
            usluga.Dane.DoKDL("", klucz, new DateTime(2026, 1, 1), new DateTime(2027, 12, 31));
            Kliknij("btnOdzwiezLicencje");

            string[] podglad = null;
            // First the print-date window, then the host preview. The preview lines are the report
            // fields, then each data row's values joined by two spaces.
            var okna = Okna.Obsluz(() => Kliknij("btnDrukuj"), f =>
            {
                Kontrolka<DateTimePicker>(f, "dtpData").Value = new DateTime(2026, 12, 1);
                return DialogResult.OK;
            }, f =>
            {
                podglad = Kontrolka<TextBox>(f, "txtRaport").Lines;
                return DialogResult.OK;
            });
            Assert.Equal(new[] { nameof(FrmDataWydruku), nameof(FrmPodgladWydruku) }, okna);
            // The JPK line shows 2026-06-30, the later end of the two periods; each form gets its
            // own row.
            Assert.Equal(new[]
            {
                "Licencjobiorca: Alfa",
                "Klucz licencji: " + klucz,
                "Sprzedawca: ",
                "ul. Przykładowa 1, 00-001 Warszawa",
                "Zakres licencji:",
                "Wydruk sporządzono: " + new DateTime(2026, 12, 1).ToShortDateString(),
                "Moduły objęte licencją  eDeklaracje",
                "Moduły objęte licencją  Jednolite pliki kontrolne",
                "Moduły objęte licencją  Sprawozdania Finansowe",
                "Formularze objęte licencją (stan na dzień wydruku):  PIT-11",
                "Formularze objęte licencją (stan na dzień wydruku):  VAT-7",
                "Licencja na Jednolite Pliki Kontrolne (stan na dzień wydruku):  Pliki zawierające dane z okresu do: "
                    + new DateTime(2026, 6, 30).ToShortDateString(),
                "Licencja na Sprawozdania Finansowe (stan na dzień wydruku):  Korzystanie z modułu do dnia: "
                    + new DateTime(2027, 12, 31).ToShortDateString()
            }, podglad);

            // Cancelling the date window shows no preview.
            okna = Okna.Obsluz(() => Kliknij("btnDrukuj"), f => DialogResult.Cancel);
            Assert.Equal(new[] { nameof(FrmDataWydruku) }, okna);
        }

        [Fact]
        public void ZnajdzSzukaWgNazwyKontrahenta()
        {
            foreach (string nazwa in new[] { "Alfa", "Beta kowal", "Gamma", "KOWALSKI" })
                Licencja(nazwa);
            Kliknij("btnOdzwiezLicencje");
            Kliknij("btnZnajdzNazwa");

            // Matching ignores case and finds substrings. With rows Alfa, Beta kowal, Gamma,
            // KOWALSKI, the search goes to 1, then 3, then wraps to 1; no match keeps row 1.
            Assert.Equal(1, Znajdz(uc, Grid, "kowal"));
            Assert.Equal(3, Znajdz(uc, Grid, "kowal"));
            Assert.Equal(1, Znajdz(uc, Grid, "kowal"));
            Assert.Equal(1, Znajdz(uc, Grid, "nie ma takiego"));
        }
    }
}
