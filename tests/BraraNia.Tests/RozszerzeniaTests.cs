using System.IO;
using System.ServiceModel;
using System.Windows.Forms;
using BraraNia.Rozszerzenia;
using Xunit;

namespace BraraNia.Tests
{
    [ServiceContract(Namespace = "http://ws.vendor.example/", ConfigurationName = "Test.IEcho")]
    public interface IEcho
    {
        [OperationContract]
        string Echo(string tekst);
    }

    public class Echo : IEcho
    {
        string IEcho.Echo(string tekst) => "echo " + tekst;
    }

    public class RozszerzeniaTests
    {
        [Fact]
        public void KanalZPlikuKonfiguracjiOsiagaUslugeNaLoopback()
        {
            string adres = "http://localhost:18732/echo";
            string plik = Path.GetTempFileName();
            File.WriteAllText(plik, $@"<configuration><system.serviceModel>
  <bindings><basicHttpBinding><binding name=""maly"" sendTimeout=""00:00:05"" /></basicHttpBinding></bindings>
  <client>
    <endpoint address=""http://localhost:1/inny"" binding=""basicHttpBinding"" contract=""Test.IInny"" />
    <endpoint address=""{adres}"" binding=""basicHttpBinding"" bindingConfiguration=""maly"" contract=""Test.IEcho"" />
  </client>
</system.serviceModel></configuration>");
            using (var host = new ServiceHost(typeof(Echo)))
            {
                host.AddServiceEndpoint(typeof(IEcho), new BasicHttpBinding(), adres);
                host.Open();
                // The endpoint of the channel's contract is taken, not the first in the file.
                var kanal = new CustomFileClientChannel<IEcho>(plik);
                Assert.Equal("echo abc", kanal.CreateChannel().Echo("abc"));
            }
        }

        [Fact]
        public void OknoZnajdzZglaszaZdarzenieZWpisanaNazwa()
        {
            using (var frm = new FrmZnajdzWgNazwy())
            {
                string znaleziona = null;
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
