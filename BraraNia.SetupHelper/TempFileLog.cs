/*
 * Process-wide singleton that appends timestamped lines to a log file in the temp folder, opening
 * and closing the file on each call.
 */
using System;
using System.IO;

namespace BraraNia.SetupHelper {
    class TempFileLog {
        string logFileName;
        bool wasLog = false;

        public static readonly TempFileLog Instance = new TempFileLog();

        private TempFileLog() {
            // GetTempFileName creates an empty file only to obtain a unique name; the log uses
            // that name with a BraraNia prefix, and the placeholder is deleted.
            FileInfo tempFile = new FileInfo(Path.GetTempFileName());
            logFileName = Path.Combine(tempFile.DirectoryName, "BraraNia" + tempFile.Name);
            tempFile.Delete();
        }

        public void Log(string tekst) {
            wasLog = true;
            using (StreamWriter writer = new StreamWriter(logFileName, append: true)) {
                writer.WriteLine(DateTime.Now.ToString() + ": " + tekst);
            }

        }

        ~TempFileLog() {
            if (!wasLog && File.Exists(logFileName)) {
                File.Delete(logFileName);
            }
        }

    }
}
