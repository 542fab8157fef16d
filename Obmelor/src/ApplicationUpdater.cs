using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using MsiVersionInfo;
using Obmelor;
using Obmelor.Properties;

namespace ApplicationUpdater.UI.MessageBoxEx
{
    /// <summary>
    /// Looks in the update location for a version file (version.txt) and, when it names a newer
    /// version, offers the installer (Obmelor.msi) found beside it
    /// </summary>
    public class UpdateChecker
    {
        public const string VersionFile = "version.txt";
        public const string InstallerFile = "Obmelor.msi";

        private readonly IMainWindow _view;

        public UpdateChecker(IMainWindow view)
        {
            _view = view;
        }

        /// <summary>
        /// Checks the location; the window is enabled again in every case
        /// </summary>
        public void Check(string location, Version current)
        {
            try
            {
                _view.ToolStripText(Resources.SearchingForUpdates);
                Version available;
                if (!Directory.Exists(location))
                {
                    _view.ErrorMessage = Resources.TargetLocationDoesntExist;
                }
                else if (!File.Exists(Path.Combine(location, VersionFile)) || !Version.TryParse(File.ReadAllText(Path.Combine(location, VersionFile)).Trim(), out available))
                {
                    _view.ErrorMessage = Resources.VersionFileNotFound;
                }
                else if (available <= current)
                {
                    _view.InfoMessage = Tuple.Create(Resources.UpToDate, Resources.SearchingForUpdatesCaption);
                }
                else if (_view.QuestionMessage(null, Resources.UpdateAvailable, Resources.UpdateAvailableCaption) == DialogResult.Yes)
                {
                    Install(Path.Combine(location, InstallerFile));
                }
            }
            finally
            {
                _view.ToolStripText("");
                _view.UpdateInProgress = false;
            }
        }

        private void Install(string source)
        {
            string installer = Path.Combine(Path.GetTempPath(), InstallerFile);
            try
            {
                File.Copy(source, installer, true);
            }
            catch (IOException)
            {
                _view.ErrorMessage = Resources.DownloadingUpdatesFailed;
                return;
            }
            try
            {
                if (!MsiFile.FileExists(installer))
                {
                    throw new FileNotFoundException();
                }
                Process.Start(installer);
            }
            catch (Exception ex) when (ex is FileNotFoundException || ex is Win32Exception)
            {
                _view.ErrorMessage = Resources.FileNotValidMsi;
            }
        }
    }
}
