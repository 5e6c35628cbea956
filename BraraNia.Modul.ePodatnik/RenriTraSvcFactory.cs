using System.ServiceModel;
using System.Reflection;
using System.Resources;
using System.IO;
using BraraNia.Rozszerzenia;
using BraraNia.Modul.ePodatnik.RenriTraSvc;

namespace BraraNia.Modul.ePodatnik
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
            Assembly assembly = Assembly.GetExecutingAssembly();
            byte[] bufor = new byte[10240];

            using (Stream s = assembly.GetManifestResourceStream(typeof(RenriTraSvcFactory), @"app.config"))
            {                
                using (FileStream plikKonf =
                    new FileStream(tempFileName, FileMode.Create))
                {
                    // Copies in 10 KB chunks until Read returns 0; a config larger than the buffer
                    // is written across several passes.
                    int ileCzytac = s.Read(bufor, 0, bufor.Length);
                    while (ileCzytac > 0)
                    {
                        plikKonf.Write(bufor, 0, ileCzytac);
                        ileCzytac = s.Read(bufor, 0, bufor.Length);
                    }                    
                }                
            }

            // One shared channel factory serves every call; each TworzRenriTraSvc call opens a
            // new channel from it.
            channel = new CustomFileClientChannel<RenriTraSoap>(tempFileName);            
        }

        public static RenriTraSoap TworzRenriTraSvc()
        {
            return channel.CreateChannel();
        }
    }
}
