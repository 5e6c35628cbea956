using System.Windows.Forms;

namespace BraraNia.Rozszerzenia
{
    /// <summary>
    /// An extension module the host loads: the host hands it its services, asks for its licence and
    /// shows its control on a tab named after it.
    /// </summary>
    public interface IRozszerzenie
    {
        IUslugi UslugiAplikacji { get; set; }

        Control InterfejsUzytkownika { get; }

        /// <summary>Position among the host's extensions, lowest first.</summary>
        int LpPrezentacji { get; }

        string[] Nazwa { get; }

        bool CzyPoprawnaLicencja();
    }
}
