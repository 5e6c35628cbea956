// Stand-in for the BraraNia host's services (IUslugi) and its licence manager.
using System.Configuration;
using BraraNia.Rozszerzenia;

namespace BraraNia.Host
{
    /// <summary>The services the host hands to every extension.</summary>
    public class Uslugi : IUslugi
    {
        public IMenadzerLicencji MenadzerLicencji { get; } = new MenadzerLicencji();

        /// <summary>Read from the host's own config file.</summary>
        public UstawieniaAplikacji UstawieniaAplikacji { get; } = new UstawieniaAplikacji
        {
            AdresSprzedawcy = ConfigurationManager.OpenExeConfiguration(typeof(Uslugi).Assembly.Location)
                .AppSettings.Settings["AdresSprzedawcy"]?.Value
        };

        public IPodgladWydruku StworzPodgladWydruku()
        {
            return new FrmPodgladWydruku();
        }

        public IProgressReportPresenter StworzRaportPostepu()
        {
            return new FrmRaportPostepu();
        }
    }

    /// <summary>
    /// Stand-in for the host's licence manager. It grants no extension: there is no licence file here,
    /// and nothing changes that.
    /// </summary>
    public class MenadzerLicencji : IMenadzerLicencji
    {
        public string[] DajRozszezenie(string sciezka)
        {
            return new string[0];
        }

        public string DajPlikLicencji()
        {
            return "";
        }

        public DaneLicencji DajDaneLicencji()
        {
            return new DaneLicencji();
        }
    }
}
