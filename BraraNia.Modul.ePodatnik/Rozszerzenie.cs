/*
 * Plugs the ePodatnik module into the host application: the user control is built once at
 * construction and returned on every access. The host must set UslugiAplikacji before
 * CzyPoprawnaLicencja is called.
 */
using System.Windows.Forms;
using BraraNia.Rozszerzenia;

namespace BraraNia.Modul.ePodatnik
{
    public class Rozszerzenie : BraraNia.Rozszerzenia.IRozszerzenie
    {
        public static string NazwaRozszerzeniaLicencji = "ModulePodatnik";
        public static string NazwaRozszerzeniaLicencjiKasowanie = "ModulePodatnikKasowanie";
        public static string NazwaProgramu = "ePodatnik";

        private UcEPodatnik ui;
        private readonly string[] nazwaRozszerzenia = { NazwaProgramu, "Licencje" };

        public Rozszerzenie()
        {
            ui = new UcEPodatnik(this);
        }

        #region IRozszerzenia Members

        public IUslugi UslugiAplikacji { get; set; }

        public System.Windows.Forms.Control InterfejsUzytkownika
        {
            get { return ui; }
        }

        public int LpPrezentacji
        {
            get { return 10; }
        }

        public string[] Nazwa
        {
            get { return nazwaRozszerzenia; }
        }

        public bool CzyPoprawnaLicencja()
        {
            string[] licencjaProgramu = UslugiAplikacji.MenadzerLicencji.DajRozszezenie("//" + NazwaRozszerzeniaLicencji);
            // The licence counts as valid only when the manager returns a non-empty array for "//"
            // plus the licence extension name, so both a null result and an empty array mean no
            // licence.
            return (licencjaProgramu != null && licencjaProgramu.Length > 0);
        }

        #endregion
    }
}
