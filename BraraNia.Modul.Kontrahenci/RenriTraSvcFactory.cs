using System.IO;
using System.Reflection;
using BraraNia.Rozszerzenia;
using BraraNia.Modul.Kontrahenci.RenriTraSvc;

namespace BraraNia.Modul.Kontrahenci
{
    /// <summary>
    /// Builds WCF client channels for the RenriTra service from a configuration embedded in this
    /// assembly as the resource "app.config".
    /// </summary>
    class RenriTraSvcFactory
    {
        private static readonly CustomFileClientChannel<RenriTraSoap> channel;

        static RenriTraSvcFactory()
        {
            // The channel type reads its configuration from a file path, so the embedded resource
            // is first copied to a temp file.
            string tempFileName = Path.GetTempFileName();
            using (Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream(typeof(RenriTraSvcFactory), @"app.config"))
            using (FileStream plikKonf = new FileStream(tempFileName, FileMode.Create))
            {
                s.CopyTo(plikKonf);
            }

            channel = new CustomFileClientChannel<RenriTraSoap>(tempFileName);
        }

        public static RenriTraSoap TworzRenriTraSvc()
        {
            return channel.CreateChannel();
        }
    }
}
