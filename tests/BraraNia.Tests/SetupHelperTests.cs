/*
 * Tests the setup helper by running its exe under mono in a separate process, both directly with a
 * command and through mono's installutil. Uruchom returns the exit code together with the text of
 * the BraraNia* files that appeared in the temp folder during the run, followed by the process's
 * standard output.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using BraraNia.SetupHelper;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BraraNia.Tests
{
    /// <summary>Runs BraraNia.SetupHelper.exe as the installer does and reads its log in the temp folder.</summary>
    public class SetupHelperTests
    {
        static readonly string Exe = typeof(InstallerLogic).Assembly.Location;

        static (int kod, string log) Uruchom(string program, string argumenty)
        {
            // Files present beforehand are left out so only this run's logs count; with parallel
            // runs turned off, no other test adds such files meanwhile.
            var przed = Directory.GetFiles(Path.GetTempPath(), "BraraNia*");
            var p = Process.Start(new ProcessStartInfo("mono", program + " " + argumenty)
            {
                // installutil reads an argument starting with '/' as an option, so the exe is named from its own folder
                WorkingDirectory = Path.GetDirectoryName(Exe),
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Output is read to the end before waiting, so a full output pipe cannot block the
            // process.
            string wyjscie = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            string log = string.Concat(Directory.GetFiles(Path.GetTempPath(), "BraraNia*").Except(przed).Select(File.ReadAllText));
            return (p.ExitCode, log + wyjscie);
        }

        [Fact]
        public void InstallIstniejacegoKataloguKonczySieZerem()
        {
            var (kod, log) = Uruchom(Exe, "INSTALL " + Path.GetTempPath());
            Assert.Equal(0, kod);
            Assert.DoesNotContain("Instalacja przerwana", log);
        }

        [Fact]
        public void InstallBrakujacegoKataloguPrzerywa()
        {
            // A random name under the temp folder gives a folder that does not exist.
            var (kod, log) = Uruchom(Exe, "INSTALL " + Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            Assert.NotEqual(0, kod);
            Assert.Contains("Nie można znaleźć katalogu", log);
        }

        [Fact]
        public void UninstallUsuwaPlikiLicencjiIUstawien()
        {
            // GetTempFileName creates both files, so the first uninstall has something to delete
            // and the second finds them gone yet still exits with zero.
            string licencja = Path.GetTempFileName(), ustawienia = Path.GetTempFileName();
            var (kod, log) = Uruchom(Exe, $"UNINSTALL {licencja} {ustawienia}");
            Assert.Equal(0, kod);
            Assert.False(File.Exists(licencja));
            Assert.False(File.Exists(ustawienia));

            (kod, log) = Uruchom(Exe, $"UNINSTALL {licencja} {ustawienia}");
            Assert.Equal(0, kod);
            Assert.Contains("Brak pliku licencji", log);
            Assert.Contains("Brak pliku ustawien", log);
        }

        [Fact]
        public void NieznanaKomendaPrzerywa()
        {
            var (kod, log) = Uruchom(Exe, "FOO");
            Assert.NotEqual(0, kod);
            Assert.Contains("Nieznana komenda: FOO", log);
        }

        [Fact]
        public void InstallutilInstalujeIOdinstalowuje()
        {
            string installutil = "/usr/lib/mono/4.5/installutil.exe";
            string exe = Path.GetFileName(Exe);
            // The OnAfterInstall and OnAfterUninstall texts are expected on standard output, not
            // in the log files.
            var (kod, wyjscie) = Uruchom(installutil, exe);
            Assert.Equal(0, kod);
            Assert.Contains("OnAfterInstall", wyjscie);
            (kod, wyjscie) = Uruchom(installutil, "/u " + exe);
            Assert.Equal(0, kod);
            Assert.Contains("OnAfterUninstall", wyjscie);
        }
    }
}
