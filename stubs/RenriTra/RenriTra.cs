// Stand-in for the seller's RenriTra SOAP web service (contract RenriTraSoap), which can't be had here.
// A WCF ServiceHost with BasicHttpBinding on a loopback address that keeps customers, licences, their
// forms and periods in memory. It implements the operations the modules call; the others throw
// NotSupportedException. The caller's licence file (plikLicencji) comes with every call: the stand-in
// cannot verify it and grants nothing by it.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using BraraNia.Modul.Kontrahenci.RenriTraSvc;

namespace RenriTra
{
    public static class Program
    {
        private static void Main(string[] args)
        {
            string adres = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Adres"];
            Uruchom(adres);
            Console.WriteLine("RenriTra (stand-in) nasłuchuje na " + adres);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Opens the service, with no data, at the given address.</summary>
        public static ServiceHost Uruchom(string adres)
        {
            var host = new ServiceHost(new UslugaRenriTra());
            host.AddServiceEndpoint(typeof(RenriTraSoap), new BasicHttpBinding(), adres);
            host.Open();
            return host;
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, UseSynchronizationContext = false,
        Namespace = "http://ws.vendor.example/")]
    public class UslugaRenriTra : RenriTraSoap
    {
        private readonly List<KontrahentProgramow> kontrahenci = new List<KontrahentProgramow>();
        private readonly List<LicencjaProgramu> licencje = new List<LicencjaProgramu>();
        private readonly Dictionary<string, List<string>> formularze = new Dictionary<string, List<string>>();
        private readonly Dictionary<string, List<DataOdDataDo>> okresyJpk = new Dictionary<string, List<DataOdDataDo>>();
        private readonly Dictionary<string, List<DataOdDataDo>> okresySf = new Dictionary<string, List<DataOdDataDo>>();
        private readonly string[] typyFormularzy = File.ReadAllLines(
            Path.Combine(Path.GetDirectoryName(typeof(UslugaRenriTra).Assembly.Location), "formularze.txt"))
            .Where(l => l.Trim() != "").ToArray();

        private KontrahentProgramow Kontrahent(int id) => kontrahenci.FirstOrDefault(k => k.Id == id);

        private LicencjaProgramu Licencja(string klucz) => licencje.FirstOrDefault(l => l.Klucz == klucz);

        // Customers

        public KontrahentProgramow[] DWKP(string plikLicencji) => kontrahenci.ToArray();

        public KontrahentProgramow DoKP2(string plikLicencji, string nazwaSkr, string uwagi)
        {
            if (string.IsNullOrWhiteSpace(nazwaSkr))
                return null;
            var k = new KontrahentProgramow
            {
                Id = kontrahenci.Select(x => x.Id).DefaultIfEmpty(0).Max() + 1,
                NazwaSkr = nazwaSkr,
                Uwagi = uwagi
            };
            kontrahenci.Add(k);
            return k;
        }

        public bool ZKP(string plikLicencji, int kontrahentId, string nazwaSkr, string uwagi)
        {
            var k = Kontrahent(kontrahentId);
            if (k == null)
                return false;
            k.NazwaSkr = nazwaSkr;
            k.Uwagi = uwagi;
            return true;
        }

        /// <summary>Deletes a customer that holds no licence.</summary>
        public bool UKP(string plikLicencji, int kontrahentId)
        {
            var k = Kontrahent(kontrahentId);
            if (k == null || licencje.Any(l => l.Kontrahent.Id == kontrahentId))
                return false;
            return kontrahenci.Remove(k);
        }

        // Licences

        public string TLP(string plikLicencji, string programId, int kontrahentId)
        {
            var k = Kontrahent(kontrahentId);
            if (k == null)
                return null;
            var licencja = new LicencjaProgramu
            {
                Kontrahent = k,
                DataSprzedazy = DateTime.Today,
                ProgramId = programId,
                Klucz = Guid.NewGuid().ToString().ToUpperInvariant()
            };
            licencje.Add(licencja);
            formularze[licencja.Klucz] = new List<string>();
            okresyJpk[licencja.Klucz] = new List<DataOdDataDo>();
            okresySf[licencja.Klucz] = new List<DataOdDataDo>();
            return licencja.Klucz;
        }

        public LicencjaProgramu[] DWLP(string plikLicencji, string programId) =>
            licencje.Where(l => l.ProgramId == programId).ToArray();

        public LicencjaProgramu DLP(string plikLicencji, string klucz) => Licencja(klucz);

        public void ULP(string plikLicencji, string klucz)
        {
            licencje.RemoveAll(l => l.Klucz == klucz);
            formularze.Remove(klucz);
            okresyJpk.Remove(klucz);
            okresySf.Remove(klucz);
        }

        // A licence's forms

        public string[] DWF(string plikLicencji) => typyFormularzy.ToArray();

        public string[] DFL(string plikLicencji, string klucz) =>
            formularze.TryGetValue(klucz, out var lista) ? lista.ToArray() : new string[0];

        public bool DoFDL(string plikLicencji, string kluczLicencji, string typFormularza)
        {
            if (!formularze.TryGetValue(kluczLicencji, out var lista) || !typyFormularzy.Contains(typFormularza)
                || lista.Contains(typFormularza))
                return false;
            lista.Add(typFormularza);
            return true;
        }

        public bool UFDL(string plikLicencji, string kluczLicencji, string typFormularza) =>
            formularze.TryGetValue(kluczLicencji, out var lista) && lista.Remove(typFormularza);

        // A licence's periods: Jednolite Pliki Kontrolne and Sprawozdania Finansowe

        public DataOdDataDo[] DJL(string plikLicencji, string klucz) => Okresy(okresyJpk, klucz);

        public bool DoJDL(string plikLicencji, string kluczLicencji, DateTime dataOd, DateTime dataDo) =>
            DodajOkres(okresyJpk, kluczLicencji, dataOd, dataDo);

        public DataOdDataDo[] DKL(string plikLicencji, string klucz) => Okresy(okresySf, klucz);

        public bool DoKDL(string plikLicencji, string kluczLicencji, DateTime dataOd, DateTime dataDo) =>
            DodajOkres(okresySf, kluczLicencji, dataOd, dataDo);

        private static DataOdDataDo[] Okresy(Dictionary<string, List<DataOdDataDo>> okresy, string klucz) =>
            okresy.TryGetValue(klucz, out var lista) ? lista.ToArray() : new DataOdDataDo[0];

        private static bool DodajOkres(Dictionary<string, List<DataOdDataDo>> okresy, string klucz, DateTime dataOd, DateTime dataDo)
        {
            if (!okresy.TryGetValue(klucz, out var lista))
                return false;
            lista.Add(new DataOdDataDo { DataOd = dataOd, DataDo = dataDo });
            return true;
        }

        // Operations nobody in the project calls

        public KontrahentProgramow DoKP(string plikLicencji, string nazwaSkr) => throw new NotSupportedException();
        public string TLP2(string plikLicencji, string programId, int kontrahentId, int liczbaStanowisk) => throw new NotSupportedException();
        public LicencjaProgramu DLPK(string plikLicencji, int kontrahId, string programId) => throw new NotSupportedException();
        public void DoF(string plikLicencji, string typFormularza) => throw new NotSupportedException();
        public void UF(string plikLicencji, string typFormularza) => throw new NotSupportedException();
        public string[] ILDWM(string plikLicencji) => throw new NotSupportedException();
        public void ILDoM(string plikLicencji, string modul) => throw new NotSupportedException();
        public void ILUM(string plikLicencji, string modul) => throw new NotSupportedException();
        public bool ILDoMDL(string plikLicencji, string kluczLicencji, string modul) => throw new NotSupportedException();
        public bool ILUMDL(string plikLicencji, string kluczLicencji, string modul) => throw new NotSupportedException();
        public string[] ILDML(string plikLicencji, string klucz) => throw new NotSupportedException();
        public SprzedazProgramu[] SDWSS(string plikLicencji, DateTime dataOd, DateTime dataDo) => throw new NotSupportedException();
        public SprzedazProgramu[] SDWS(string plikLicencji, DateTime dataOd, DateTime dataDo) => throw new NotSupportedException();
        public System.Data.DataTable Test1() => throw new NotSupportedException();
        public string MFTEST() => throw new NotSupportedException();
        public int DajWersjeDanych(string pKodDanych, int pNrWersjiPosiadany, int pWersjaDbL1, int pWersjaDbL2) => throw new NotSupportedException();
        public string DajDane(string pKodDanych, int pNrWersji) => throw new NotSupportedException();
    }
}
