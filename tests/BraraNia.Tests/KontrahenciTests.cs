/*
 * Tests drive the Kontrahenci control's private handlers by reflection against a local RenriTra
 * service restarted empty for each test, so ids count from 1. Records are seeded through the
 * service's Dane, Okna.Obsluz answers the modal windows a handler opens in turn, and results are
 * read from the grid as Id|NazwaSkr||Uwagi rows or from the service.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BraraNia.Host;
using BraraNia.Modul.Kontrahenci;
using Xunit;
using static BraraNia.Tests.Prywatne;

namespace BraraNia.Tests
{
    /// <summary>
    /// The Kontrahenci extension with the host stand-in's services, its control on a form, as the host
    /// shows it once the licence check passes. The licence manager refuses, so each test runs the code
    /// that follows its button's check.
    /// </summary>
    [Collection("RenriTra")]
    public class KontrahenciTests : IDisposable
    {
        private readonly UslugaRenriTra usluga;
        private readonly Form okno = new Form();
        private readonly UcKontrahenci uc;

        /// <summary>
        /// xUnit builds a new instance per test, so each test restarts the shared service, Uruchom
        /// closing any open host first, and gets a fresh control and form.
        /// </summary>
        public KontrahenciTests(UslugaRenriTra usluga)
        {
            this.usluga = usluga;
            usluga.Uruchom();
            uc = (UcKontrahenci)new Rozszerzenie { UslugiAplikacji = new Uslugi() }.InterfejsUzytkownika;
            okno.Controls.Add(uc);
            okno.Show();
        }

        public void Dispose() => okno.Dispose();

        private DataGridView Grid => Pole<DataGridView>(uc, "dgKontrahenci");

        private object Biezacy => Pole<BindingSource>(uc, "bdsKontrahenci").Current;

        private void Odswiez() => Wywolaj(uc, "OdswiezKontrahentow");

        [Fact]
        public void OdswiezPokazujeKontrahentowWgNazwyIZostawiaJePrzyBledzie()
        {
            usluga.Dane.DoKP2("", "Zeta", "z");
            usluga.Dane.DoKP2("", "alfa", "a");
            usluga.Dane.DoKP2("", "Beta", "b");
            Odswiez();
            // The grid is sorted by name ignoring case (alfa, Beta, Zeta) while the ids keep their
            // seeding order 2, 3, 1.
            Assert.Equal(new[] { "2|alfa||a", "3|Beta||b", "1|Zeta||z" }, Wiersze(Grid));

            // With the service stopped, refreshing must show an error box and keep the three rows
            // already bound.
            usluga.Zatrzymaj();
            var okna = Okna.Obsluz(Odswiez, f => DialogResult.OK);
            Assert.StartsWith("Błąd!" + Environment.NewLine, okna.Last());
            Assert.Equal(3, Grid.Rows.Count);
        }

        [Fact]
        public void DodajTworzyKontrahentaZDanychOkna()
        {
            // The first answer fills the module's edit window and accepts it; the second closes
            // the message box that reports the result.
            var okna = Okna.Obsluz(() => Wywolaj(uc, "DodajKontrahenta"), f =>
            {
                ((FrmKontrahentProgramow)f).NazwaSkr = "Nowak";
                ((FrmKontrahentProgramow)f).Uwagi = "stały klient";
                return DialogResult.OK;
            }, f => DialogResult.OK);
            Assert.Equal("Dodano kontranehta, id = 1", okna.Last());
            Assert.Equal(new[] { "1|Nowak||stały klient" }, Wiersze(Grid));

            // The same add, with the window's fields left as they open, is expected to end in the
            // failure message.
            okna = Okna.Obsluz(() => Wywolaj(uc, "DodajKontrahenta"), f => DialogResult.OK, f => DialogResult.OK);
            Assert.Equal("Błąd! Nie udało się utworzyć kontrahenta", okna.Last());
        }

        [Fact]
        public void ZmienZmieniaNazweIUwagiWybranego()
        {
            usluga.Dane.DoKP2("", "Stara nazwa", "stare");
            Odswiez();
            string wOknie = null;
            Okna.Obsluz(() => Wywolaj(uc, "ZmienKontrahenta", Biezacy), f =>
            {
                var frm = (FrmKontrahentProgramow)f;
                wOknie = frm.NazwaSkr + "|" + frm.Uwagi;
                frm.NazwaSkr = "Nowa nazwa";
                frm.Uwagi = "nowe";
                return DialogResult.OK;
            });
            // The edit window must open with the current record's values.
            Assert.Equal("Stara nazwa|stare", wOknie);
            Assert.Equal(new[] { "1|Nowa nazwa||nowe" }, Wiersze(Grid));
        }

        [Fact]
        public void UsunUsuwaKontrahentaBezLicencjiIOdmawiaZLicencja()
        {
            usluga.Dane.DoKP2("", "Bez licencji", "");
            var zLicencja = usluga.Dane.DoKP2("", "Z licencją", "");
            // The TLP call with the second record's Id is what the refused removal below depends
            // on.
            usluga.Dane.TLP("", "ePodatnik", zLicencja.Id);
            Odswiez();

            // The current row is the first, Bez licencji, so answering Yes to the confirmation
            // removes it.
            Okna.Obsluz(() => Wywolaj(uc, "UsunKontrahenta", Biezacy), f => DialogResult.Yes);
            Assert.Equal(new[] { "2|Z licencją||" }, Wiersze(Grid));

            // Now Z licencją is current: Yes confirms, OK closes the refusal message, and the
            // service still holds one record.
            var okna = Okna.Obsluz(() => Wywolaj(uc, "UsunKontrahenta", Biezacy), f => DialogResult.Yes, f => DialogResult.OK);
            Assert.StartsWith("Nie można usunąć kontrahenta.", okna.Last());
            Assert.Single(usluga.Dane.DWKP(""));
        }

        [Fact]
        public void UsunOstatniegoPokazujePozostalych()
        {
            foreach (string nazwa in new[] { "Apteka", "Biuro", "Piekarnia" })
                usluga.Dane.DoKP2("", nazwa, "");
            Odswiez();
            // Selecting the third row makes this the removal of the last one, after which the two
            // left must show.
            Grid.CurrentCell = Grid.Rows[2].Cells[1];
            Okna.Obsluz(() => Wywolaj(uc, "UsunKontrahenta", Biezacy), f => DialogResult.Yes);
            Assert.Equal(new[] { "1|Apteka||", "2|Biuro||" }, Wiersze(Grid));
        }

        [Fact]
        public void ZnajdzSzukaNastepnegoBezWzgleduNaWielkoscLiterIWracaNaPoczatek()
        {
            foreach (string nazwa in new[] { "Alfa", "Beta kowal", "Gamma", "KOWALSKI" })
                usluga.Dane.DoKP2("", nazwa, "");
            Odswiez();
            Pole<Button>(uc, "btnZnajdzNazwa").PerformClick();
            Assert.True(Pole<Form>(uc, "frmZnajdz").Visible);

            // Search runs forward ignoring case: from row 0 it finds Beta kowal at 1, then
            // KOWALSKI at 3, then wraps to 1; a text with no match leaves the row at 1.
            Assert.Equal(1, Znajdz(uc, Grid, "kowal"));
            Assert.Equal(3, Znajdz(uc, Grid, "kowal"));
            Assert.Equal(1, Znajdz(uc, Grid, "kowal"));
            Assert.Equal(1, Znajdz(uc, Grid, "nie ma takiego"));
        }

        [Fact]
        public void BezLicencjiPrzyciskiNieWolajaUslugi()
        {
            usluga.Dane.DoKP2("", "Kowalski", "");
            Odswiez();
            // Through the buttons the refused licence check comes first, so no window opens and
            // the service keeps its one record.
            var okna = Okna.Obsluz(() =>
            {
                foreach (string przycisk in new[] { "btnKthOdswiez", "btnKthDodaj", "btnZmien", "btnUsun" })
                    Pole<Button>(uc, przycisk).PerformClick();
            });
            Assert.Empty(okna);
            Assert.Single(usluga.Dane.DWKP(""));
        }
    }
}
