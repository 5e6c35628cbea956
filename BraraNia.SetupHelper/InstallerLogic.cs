/*
 * Adjusts NTFS access rules on an installed application's folder and files, and deletes a license
 * file and a settings file on uninstall. DoInstall checks that the target directory exists, adds
 * inheritable rules to it through SetCreateFilePermission, then adds modify rights to each listed
 * file through SetModifyPermissions. A missing directory or file stops it with an
 * InstallException. Each permission helper reads the current ACL, adds allow rules and writes the
 * ACL back; when the platform lacks ACL support or access is denied, it logs through TempFileLog
 * and carries on.
 */
using System;
using System.IO;
using System.Configuration.Install;
using System.ComponentModel;
using System.Security.AccessControl;
using System.Security.Principal;
namespace BraraNia.SetupHelper {

    /// <summary>
    /// RunInstaller(true) lets installer tooling that scans the assembly create and run this class.
    /// </summary>
    [RunInstaller(true)]
    public class InstallerLogic : Installer {
        /// <summary>
        /// Well-known SID of the built-in Users group; using a SID instead of a group name keeps
        /// the rule independent of the system language.
        /// </summary>
        private const string AUTHORIZED_USERS_SID = "S-1-5-32-545";
        /// <summary>
        /// Well-known SID that, in an inheritable rule, is replaced by the account of whoever
        /// creates each new child object.
        /// </summary>
        private const string CREATOR_OWNER_SID = "S-1-3-0";//https://support.microsoft.com/pl-pl/help/243330/well-known-security-identifiers-in-windows-operating-systems

        private IContainer components;


        #region Adding permissions for different objects

        /// <summary>Adds modify access to a file</summary>
        /// <param name="file"></param>
        public static void SetModifyPermissions(FileInfo file) {
            try {
                FileSecurity fSecurity = file.GetAccessControl();

                var sid = new SecurityIdentifier(AUTHORIZED_USERS_SID);
                // No inheritance flags are given, so the rule applies to this one file.
                var rule = new FileSystemAccessRule(
                    identity: sid,
                    fileSystemRights: FileSystemRights.Modify,
                    type: AccessControlType.Allow);

                // AddAccessRule only changes the in-memory copy; nothing reaches disk until
                // SetAccessControl writes it back.
                fSecurity.AddAccessRule(rule);
                file.SetAccessControl(fSecurity);
            } catch (PlatformNotSupportedException x) {
                // Only these two exception types are absorbed; any other type from
                // GetAccessControl or SetAccessControl reaches the caller.
                TempFileLog.Instance.Log(x.ToString());
                TempFileLog.Instance.Log("Instalacja kontynuowana");
            } catch (UnauthorizedAccessException x) {
                TempFileLog.Instance.Log(x.ToString());
                TempFileLog.Instance.Log("Instalacja kontynuowana");
            }
        }
        /// <summary>Grants create file and folder permission for directory (with subdirectories)</summary>
        /// <param name="dir"></param>
        public static void SetCreateFilePermission(DirectoryInfo dir) {
            try {
                DirectorySecurity dSecurity = dir.GetAccessControl();
                var sidCreatorOwner = new SecurityIdentifier(CREATOR_OWNER_SID);
                var sidAutorziedUsers = new SecurityIdentifier(AUTHORIZED_USERS_SID);

                // InheritOnly with both inherit flags keeps this rule off the directory itself and
                // places it on every file and subfolder created below it, giving that item's
                // creator Modify.
                var rule1 = new FileSystemAccessRule(
                    identity: sidCreatorOwner,//allow also for subfolders
                    fileSystemRights: FileSystemRights.Modify,
                    inheritanceFlags: InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                    propagationFlags: PropagationFlags.InheritOnly,
                    type: AccessControlType.Allow);

                // With ContainerInherit and no propagation limit, Users get Write on this
                // directory and its subfolders but not on files, so any user can create entries
                // here; the first rule then gives that user Modify on what they created.
                var rule2 = new FileSystemAccessRule(
                    identity: sidAutorziedUsers,//allows to log for every user
                    fileSystemRights: FileSystemRights.Write,
                    inheritanceFlags: InheritanceFlags.ContainerInherit,
                    propagationFlags: PropagationFlags.None,
                    type: AccessControlType.Allow);

                dSecurity.AddAccessRule(rule1);
                dSecurity.AddAccessRule(rule2);
                // Both rules are written to disk in this single call, so if it throws, neither
                // rule is applied.
                dir.SetAccessControl(dSecurity);
            } catch (PlatformNotSupportedException x) {
                TempFileLog.Instance.Log(x.ToString());
                TempFileLog.Instance.Log("Instalacja kontynuowana");
            } catch (UnauthorizedAccessException x) {
                TempFileLog.Instance.Log(x.ToString());
                TempFileLog.Instance.Log("Instalacja kontynuowana");
            }
        }
        /// <summary>Grants a full control access for listed folder</summary>
        /// <param name="dir"></param>
        public static void SetFullFilePermission(DirectoryInfo dir) {
            try {
                DirectorySecurity dSecurity = dir.GetAccessControl();

                var sid = new SecurityIdentifier(AUTHORIZED_USERS_SID);
                var rule = new FileSystemAccessRule(
                    identity: sid,
                    fileSystemRights: FileSystemRights.Modify,
                    type: AccessControlType.Allow);

                dSecurity.AddAccessRule(rule);
                dir.SetAccessControl(dSecurity);
            } catch (PlatformNotSupportedException x) {
                TempFileLog.Instance.Log(x.ToString());
                TempFileLog.Instance.Log("Instalacja kontynuowana");
            } catch (UnauthorizedAccessException x) {
                TempFileLog.Instance.Log(x.ToString());
                TempFileLog.Instance.Log("Instalacja kontynuowana");
            }
        }
        #endregion

        /// <summary>
        /// InitializeComponent creates the component container that Dispose later releases.
        /// </summary>
        public InstallerLogic() {
            InitializeComponent();
        }

        #region Overrides

        /// <summary>
        /// Each override only delegates to Installer; the permission and cleanup work is reached
        /// through DoInstall and DoUninstall.
        /// </summary>
        public override void Install(System.Collections.IDictionary stateSaver) {
            base.Install(stateSaver);
        }
        public override void Uninstall(System.Collections.IDictionary savedState) {
            base.Uninstall(savedState);
        }
        public override void Commit(System.Collections.IDictionary savedState) {
            base.Commit(savedState);
        }

        public override void Rollback(System.Collections.IDictionary savedState) {
            base.Rollback(savedState);
        }
        #endregion

        /// <summary>
        /// filesToMakeWritable may be empty, in which case only the directory gets rules.
        /// </summary>
        public void DoInstall(string targetDir, params string[] filesToMakeWritable) {

            DirectoryInfo dir = new DirectoryInfo(targetDir);
            if (dir.Exists) {
                // The directory rules are written before any file is checked, so a missing file
                // later still leaves the directory changed.
                SetCreateFilePermission(dir);

            } else throw new InstallException("Nie można znaleźć katalogu: " + targetDir);

            // Files are handled in order; the first missing one throws, and the files after it get
            // no rule.
            foreach (string filepath in filesToMakeWritable) {
                FileInfo file = new FileInfo(filepath);
                if (file.Exists) {
                    SetModifyPermissions(file);
                } else throw new InstallException("Nie można znaleźć pliku: " + filepath);
            }
        }

        /// <summary>
        /// A missing file is logged and skipped instead of failing, so uninstall goes on; an
        /// exception from Delete itself reaches the caller.
        /// </summary>
        public void DoUninstall(string licenseFileName, string settingsFileName) {
            var file = new FileInfo(licenseFileName);
            if (file.Exists) file.Delete();
            else {
                TempFileLog.Instance.Log("Brak pliku licencji");
                TempFileLog.Instance.Log("Deinstalacja kontynuowana");
            }

            // Handled independently of the first file, so a missing license file does not stop the
            // settings file from being removed.
            var file2 = new FileInfo(settingsFileName);
            if (file2.Exists) file2.Delete();
            else {
                TempFileLog.Instance.Log("Brak pliku ustawien");
                TempFileLog.Instance.Log("Deinstalacja kontynuowana");
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components is null only if InitializeComponent never ran.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }

        #endregion

    }
}
