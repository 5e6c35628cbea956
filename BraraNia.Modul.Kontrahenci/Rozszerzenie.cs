using BraraNia.Rozszerzenia;

namespace BraraNia.Modul.Kontrahenci
{
    /// <summary>
    /// Plug-in entry point: exposes the Kontrahenci tab and reports whether its licence is present.
    /// </summary>
    public class Rozszerzenie : IRozszerzenie
    {
        public static string NazwaRozszerzeniaLicencji = "ModulKontrahenci";

        private UcKontrahenci ui;
        private readonly string[] nazwaRozszerzenia = { "Kontrahenci" };

        public Rozszerzenie()
        {
            ui = new UcKontrahenci(this);
        }

        #region IRozszerzenia Members

        public IUslugi UslugiAplikacji { get; set; }

        public System.Windows.Forms.Control InterfejsUzytkownika
        {
            get { return ui; }
        }

        /// <summary>
        /// Shown before the licences of the ePodatnik extension (10).
        /// </summary>
        public int LpPrezentacji
        {
            get { return 5; }
        }

        public string[] Nazwa
        {
            get { return nazwaRozszerzenia; }
        }

        /// <summary>
        /// The licence counts as valid when the manager returns a non-empty list for the extension
        /// path "//ModulKontrahenci".
        /// </summary>
        public bool CzyPoprawnaLicencja()
        {
            string[] licencja = UslugiAplikacji.MenadzerLicencji.DajRozszezenie("//" + NazwaRozszerzeniaLicencji);
            return (licencja != null && licencja.Length > 0);
        }

        #endregion
    }
}
