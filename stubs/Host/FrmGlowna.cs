// Stand-in for the BraraNia host's main window: a tab for each licensed extension.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BraraNia.Rozszerzenia;

namespace BraraNia.Host
{
    public partial class FrmGlowna : Form
    {
        public FrmGlowna(string katalogRozszerzen, IUslugi uslugi)
        {
            InitializeComponent();

            var pominiete = new List<string>();
            foreach (IRozszerzenie rozszerzenie in ZnajdzRozszerzenia(katalogRozszerzen).OrderBy(r => r.LpPrezentacji))
            {
                rozszerzenie.UslugiAplikacji = uslugi;
                string nazwa = string.Join(" - ", rozszerzenie.Nazwa);
                if (rozszerzenie.CzyPoprawnaLicencja())
                {
                    var zakladka = new TabPage(nazwa);
                    rozszerzenie.InterfejsUzytkownika.Dock = DockStyle.Fill;
                    zakladka.Controls.Add(rozszerzenie.InterfejsUzytkownika);
                    tabRozszerzenia.TabPages.Add(zakladka);
                }
                else
                {
                    pominiete.Add(nazwa);
                }
            }
            lblPominiete.Text = "Rozszerzenia bez licencji: " + (pominiete.Count > 0 ? string.Join(", ", pominiete) : "brak");
        }

        /// <summary>Creates every public class implementing IRozszerzenie in the extension assemblies BraraNia.Modul*.dll.</summary>
        public static IEnumerable<IRozszerzenie> ZnajdzRozszerzenia(string katalog)
        {
            return Directory.GetFiles(katalog, "BraraNia.Modul*.dll")
                .SelectMany(plik => Assembly.LoadFrom(plik).GetExportedTypes())
                .Where(t => typeof(IRozszerzenie).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract)
                .Select(t => (IRozszerzenie)Activator.CreateInstance(t))
                .ToList();
        }
    }
}
