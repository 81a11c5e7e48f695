// Stand-in for the third-party updater library updateSystemDotNet: only the members that
// Frm_Main and its designer use. It reads the newest version from a text file and downloads
// and installs nothing.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace updateSystemDotNet
{
    /// <summary>
    /// Languages of the updater's messages; Auto follows the UI culture.
    /// </summary>
    public enum Languages
    {
        Auto,
        de,
        en_US
    }

    public delegate void updateFoundEventHandler(object sender, appEventArgs.updateFoundEventArgs e);

    /// <summary>
    /// Which releases count; kept as set, not used by the stand-in.
    /// </summary>
    public sealed class releaseFilter
    {
        public bool checkForAlpha { get; set; }
        public bool checkForBeta { get; set; }
        public bool checkForFinal { get; set; }
    }

    /// <summary>
    /// Release settings; kept as set, not used by the stand-in.
    /// </summary>
    public sealed class releaseInfo
    {
        public string Version { get; set; }
    }

    /// <summary>
    /// Checks the update location for a newer version than the running program's.
    /// </summary>
    public class updateController : Component
    {
        /// <summary>
        /// Replaces updateUrl when set, to point a run at a folder on this machine.
        /// </summary>
        private const string UpdateUrlVariable = "UPDATESYSTEMDOTNET_UPDATEURL";

        /// <summary>
        /// Name of the file at the update location that holds the newest version number.
        /// </summary>
        private const string VersionFileName = "version.txt";

        public string applicationLocation { get; set; }
        public bool autoCloseHostApplication { get; set; }
        public bool autoCloseUpdateInstaller { get; set; }
        public bool autoCopyCommandlineArguments { get; set; }
        public int customUpdateCheckInterval { get; set; }
        public Languages Language { get; set; }
        public string projectId { get; set; }
        public string proxyPassword { get; set; }
        public string proxyUrl { get; set; }
        public string proxyUsername { get; set; }
        public string publicKey { get; set; }
        public releaseFilter releaseFilter { get; } = new releaseFilter();
        public releaseInfo releaseInfo { get; } = new releaseInfo();
        public bool requestElevation { get; set; }
        public bool restartApplication { get; set; }
        public bool retrieveHostVersion { get; set; }
        public string updateUrl { get; set; }

        public event updateFoundEventHandler updateFound;

        /// <summary>
        /// Checks in the background; raises updateFound on the caller's thread when a newer version
        /// is found, and nothing when the location can't be read.
        /// </summary>
        public void checkForUpdatesAsync()
        {
            SynchronizationContext CallerContext = SynchronizationContext.Current ?? new SynchronizationContext();
            ThreadPool.QueueUserWorkItem(State =>
            {
                try
                {
                    Version NewestVersion = ReadNewestVersion();
                    if (NewestVersion > HostVersion)
                    {
                        CallerContext.Post(Ignored => updateFound?.Invoke(this, new appEventArgs.updateFoundEventArgs()), null);
                    }
                }
                catch (Exception)
                {
                    // The location can't be read: no update is reported.
                }
            });
        }

        /// <summary>
        /// Checks at once and tells the user the result in a message box.
        /// </summary>
        public void updateInteractive()
        {
            bool German = Language == Languages.de
                          || (Language == Languages.Auto && CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "de");
            string Message;
            try
            {
                Version NewestVersion = ReadNewestVersion();
                if (NewestVersion > HostVersion)
                {
                    Message = string.Format(German ? "Version {0} ist verfügbar." : "Version {0} is available.", NewestVersion);
                }
                else
                {
                    Message = German ? "Das Programm ist auf dem neuesten Stand." : "The program is up to date.";
                }
            }
            catch (Exception)
            {
                Message = German ? "Der Updateserver ist nicht erreichbar." : "The update location can't be reached.";
            }
            MessageBox.Show(Message, "Update");
        }

        private static Version HostVersion
        {
            get { return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version; }
        }

        private Version ReadNewestVersion()
        {
            string Location = Environment.GetEnvironmentVariable(UpdateUrlVariable) ?? updateUrl;
            using (WebClient Client = new WebClient())
            {
                return new Version(Client.DownloadString(new Uri(new Uri(Location.TrimEnd('/') + "/"), VersionFileName)).Trim());
            }
        }
    }
}

namespace updateSystemDotNet.appEventArgs
{
    /// <summary>
    /// Arguments of updateFound.
    /// </summary>
    public sealed class updateFoundEventArgs : EventArgs
    {
    }
}
