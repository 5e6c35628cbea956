namespace BraraNia.Rozszerzenia
{
    /// <summary>The host's services handed to every extension.</summary>
    public interface IUslugi
    {
        IMenadzerLicencji MenadzerLicencji { get; }

        UstawieniaAplikacji UstawieniaAplikacji { get; }

        IPodgladWydruku StworzPodgladWydruku();

        IProgressReportPresenter StworzRaportPostepu();
    }

    /// <summary>The host's settings.</summary>
    public class UstawieniaAplikacji
    {
        public string AdresSprzedawcy { get; set; }
    }
}
