extern alias stub;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using BraraNia.Host;
using Xunit;

namespace BraraNia.Tests
{
    /// <summary>The RenriTra stand-in at the address the modules' app.config names, started empty for each test.</summary>
    public class UslugaRenriTra : IDisposable
    {
        private ServiceHost host;

        public stub::RenriTra.UslugaRenriTra Dane => (stub::RenriTra.UslugaRenriTra)host.SingletonInstance;

        public void Uruchom()
        {
            Zatrzymaj();
            host = stub::RenriTra.Program.Uruchom("http://localhost:18731/RenriTra.asmx");
        }

        public void Zatrzymaj()
        {
            host?.Close();
            host = null;
        }

        public void Dispose() => Zatrzymaj();
    }

    [CollectionDefinition("RenriTra")]
    public class RenriTraKolekcja : ICollectionFixture<UslugaRenriTra>
    {
    }

    static class Okna
    {
        /// <summary>
        /// Runs the action and answers each modal window it opens, in turn, with the next answer (Cancel when
        /// none is left); the host's progress windows close themselves. Returns what each window showed: a
        /// message box's text, else the window's type.
        /// </summary>
        public static List<string> Obsluz(Action akcja, params Func<Form, DialogResult>[] odpowiedzi)
        {
            var widziane = new List<string>();
            var znane = new HashSet<Form>();
            int n = 0;
            var zegar = new Timer { Interval = 50 };
            zegar.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && znane.Add(f)).ToList())
                {
                    widziane.Add(f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string
                        ?? f.GetType().Name);
                    if (!(f is FrmRaportPostepu))
                        f.DialogResult = n < odpowiedzi.Length ? odpowiedzi[n++](f) : DialogResult.Cancel;
                }
            };
            zegar.Start();
            try
            {
                akcja();
            }
            finally
            {
                zegar.Dispose();
            }
            return widziane;
        }
    }

    static class Prywatne
    {
        const BindingFlags Flagi = BindingFlags.NonPublic | BindingFlags.Instance;

        public static object Wywolaj(object obiekt, string metoda, params object[] argumenty) =>
            obiekt.GetType().GetMethod(metoda, Flagi).Invoke(obiekt, argumenty);

        public static T Pole<T>(object obiekt, string nazwa) => (T)obiekt.GetType().GetField(nazwa, Flagi).GetValue(obiekt);

        public static T Kontrolka<T>(Control rodzic, string nazwa) where T : Control => (T)rodzic.Controls.Find(nazwa, true)[0];

        /// <summary>Types the text into the module's find window, clicks "find next" and tells the grid's current row.</summary>
        public static int Znajdz(UserControl modul, DataGridView grid, string tekst)
        {
            var frmZnajdz = Pole<Form>(modul, "frmZnajdz");
            frmZnajdz.Controls["txtNazwa"].Text = tekst;
            ((Button)frmZnajdz.Controls["btnZnajdzNastepny"]).PerformClick();
            return grid.CurrentCellAddress.Y;
        }

        /// <summary>The grid's rows, each as its cells' values joined with '|'.</summary>
        public static List<string> Wiersze(DataGridView grid) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToList();
    }
}
