/*
 * Console entry point that hides its own window, then runs InstallerLogic for INSTALL with a
 * target directory or UNINSTALL with a license path and a settings path. Any exception is logged
 * and yields exit code -1; success yields 0.
 */
using System;

namespace BraraNia.SetupHelper {
    class Program {
        private static int Main(string[] args) {

            #region Konfiguracja
            const string INSTALL_COMMAND = "INSTALL";
            const string UNINSTALL_COMMAND = "UNINSTALL";
            const string CONSOLE_TITLE = "BraraNia - instalcja";
            #endregion
            try {
                // The title must be set first, because the window is looked up by this exact
                // title.
                Console.Title = CONSOLE_TITLE;
                try {
                    WinAPI.SetConsoleVisibility(Console.Title, false);
                } catch (Exception x) {
                    TempFileLog.Instance.Log(x.ToString());
                    TempFileLog.Instance.Log("Instalacja kontynuowana.");
                }

                // Too few arguments throw here or below, and the outer catch turns that into -1.
                string command = args[0];

                if (command == INSTALL_COMMAND) {
                    string targetDir = args[1];
                    var helper = new InstallerLogic();
                    helper.DoInstall(targetDir);
                } else if (command == UNINSTALL_COMMAND) {
                    string licenseFileName = args[1];
                    string settingsFileName = args[2];
                    var helper = new InstallerLogic();
                    helper.DoUninstall(licenseFileName, settingsFileName);
                } else {
                    throw new ArgumentException("Nieznana komenda: " + command);
                }

            } catch (Exception x) {
                try {
                    TempFileLog.Instance.Log(x.ToString());
                    TempFileLog.Instance.Log("Instalacja przerwana!");
                } catch { }
                return -1;
            }
            return 0;
        }

    }
}
