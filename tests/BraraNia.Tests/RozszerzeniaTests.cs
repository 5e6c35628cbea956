/*
 * Tests two shared pieces of the extensions: a client channel configured from a given config file,
 * called against a local RenriTra service, and the find-by-name window, whose event carries the
 * typed name and which survives being closed.
 */
extern alias stub;
using System.IO;
using System.Windows.Forms;
using BraraNia.Rozszerzenia;
using Xunit;
using RenriTraSoap = stub::BraraNia.Modul.Kontrahenci.RenriTraSvc.RenriTraSoap;

namespace BraraNia.Tests
{
    public class RozszerzeniaTests
    {
        [Fact]
        public void KanalZPlikuKonfiguracjiOsiagaUslugeRenriTra()
        {
            string adres = "http://localhost:18732/RenriTra.asmx";
            string plik = Path.GetTempFileName();
            // The file holds two endpoints, the first for another contract at an unused address,
            // so a call only succeeds if the channel picks the endpoint by its contract; the
            // 5-second send timeout keeps a wrong pick from hanging.
            File.WriteAllText(plik, $@"<configuration><system.serviceModel>
  <bindings><basicHttpBinding><binding name=""RenriTraSoap"" sendTimeout=""00:00:05"" /></basicHttpBinding></bindings>
  <client>
    <endpoint address=""http://localhost:1/inny"" binding=""basicHttpBinding"" contract=""Inny.Kontrakt"" />
    <endpoint address=""{adres}"" binding=""basicHttpBinding"" bindingConfiguration=""RenriTraSoap"" contract=""RenriTraSvc.RenriTraSoap"" />
  </client>
</system.serviceModel></configuration>");
            // The service runs at the same address and is closed when the block ends.
            using (stub::RenriTra.Program.Uruchom(adres))
            {
                // The endpoint of the channel's contract is taken, not the first in the file.
                var svc = new CustomFileClientChannel<RenriTraSoap>(plik).CreateChannel();
                var dodany = svc.DoKP2("", "Kowalski", "uwagi");
                var lista = svc.DWKP("");
                Assert.Equal(dodany.Id, Assert.Single(lista).Id);
                Assert.Equal("Kowalski", lista[0].NazwaSkr);
            }
        }

        [Fact]
        public void OknoZnajdzZglaszaZdarzenieZWpisanaNazwa()
        {
            using (var frm = new FrmZnajdzWgNazwy())
            {
                string znaleziona = null;
                // The handler reads the name through the sender rather than a captured reference.
                frm.ZnajdzNastepnyClick += (s, e) => znaleziona = ((FrmZnajdzWgNazwy)s).DaneWprowadzoneNazwa;
                frm.Show();
                frm.Controls["txtNazwa"].Text = "kowal";
                ((Button)frm.Controls["btnZnajdzNastepny"]).PerformClick();
                Assert.Equal("kowal", znaleziona);

                // Closed by the user, it only hides, so the module can show it again.
                frm.Close();
                Assert.False(frm.IsDisposed);
                frm.Show();
                Assert.True(frm.Visible);
            }
        }
    }
}
