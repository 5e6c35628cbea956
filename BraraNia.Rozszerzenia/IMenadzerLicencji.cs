namespace BraraNia.Rozszerzenia
{
    /// <summary>The host's licence file: its extensions and its holder.</summary>
    public interface IMenadzerLicencji
    {
        /// <summary>The licence's entries under an extension path such as "//ModulePodatnik"; empty when not licensed.</summary>
        string[] DajRozszezenie(string sciezka);

        /// <summary>The licence file's contents, sent with every service call.</summary>
        string DajPlikLicencji();

        DaneLicencji DajDaneLicencji();
    }

    /// <summary>The licence holder's firm.</summary>
    public class DaneLicencji
    {
        public int IdFirmy { get; set; }

        public string NazwaFirmy { get; set; }
    }
}
