using System.IO;
using System.Windows.Forms;
using BraraNia.Host;
using Xunit;

namespace BraraNia.Tests
{
    public class HostTests
    {
        /// <summary>The host's start: the extensions next to it are found and handed its services, and its licence manager grants none.</summary>
        [Fact]
        public void StartZnajdujeRozszerzeniaIPokazujeTylkoLicencjonowane()
        {
            string katalog = Path.GetDirectoryName(typeof(FrmGlowna).Assembly.Location);
            using (var frm = new FrmGlowna(katalog, new Uslugi()))
            {
                frm.Show();
                Assert.Empty(((TabControl)frm.Controls["tabRozszerzenia"]).TabPages);
                Assert.Equal("Rozszerzenia bez licencji: Kontrahenci, ePodatnik - Licencje", frm.Controls["lblPominiete"].Text);
            }
        }
    }
}
