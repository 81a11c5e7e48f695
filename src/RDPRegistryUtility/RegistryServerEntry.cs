using Microsoft.Win32;
using System.Collections.Generic;
using System.IO;
using System.Security.AccessControl;

namespace RemoteDesktopHistoryEditor.RDPRegistryUtility
{
    internal sealed class RegistryServerEntry
    {
        public RegistryServerEntry()
        {            
        }

        public RegistryServerEntry(string Servername)
        {
            this.Servername = Servername;
        }

        public RegistryServerEntry(string Servername, string UsernameHint)
        {
            this.Servername = Servername;
            this.UsernameHint = UsernameHint;
        }

        public const string RootServerKeyPath = @"Software\Microsoft\Terminal Server Client\Servers";
        /// <summary>
        /// Readonly Wert, absoluter Registry-Pfad des Subkeys (Servername)
        /// </summary>
        public string AbsoluteRegistryPath
        {
            get
            {
                // Servername must not be null, or Path.Combine throws. A name with a backslash
                // would add a deeper key level.
                return Path.Combine(RootServerKeyPath, Servername);
            }
        }

        /// <summary>
        /// Name des Servers in der Historie
        /// </summary>
        public string Servername { get; set; }
        /// <summary>
        /// Hinterlegter Username des Server-Logons
        /// </summary>
        public string UsernameHint { get; set; }

        /// <summary>
        /// Gibt eine Liste aller im System hinterlegten gespeicherte RemoteDesktop-Verbindungen
        /// </summary>
        public static List<RegistryServerEntry> GetListOfAllSavedServers()
        {
            List<RegistryServerEntry> ListOfSavedServers = new List<RegistryServerEntry>();
            // Opened read-only; a missing key returns null, which gives an empty list.
            RegistryKey OpenedRegisteryKeyLocation = Registry.CurrentUser.OpenSubKey(RootServerKeyPath,
                                                                                     RegistryKeyPermissionCheck.ReadSubTree,
                                                                                     RegistryRights.ExecuteKey);
            if (OpenedRegisteryKeyLocation == null)
            {
                return ListOfSavedServers;
            }
            string[] Servernames = OpenedRegisteryKeyLocation.GetSubKeyNames();
            foreach (string Servername in Servernames)
            {
                // OpenSubKey returns null if the subkey is gone between listing and opening, and
                // the call would then throw. A missing UsernameHint value becomes an empty string.
                using (RegistryKey ServerKey = OpenedRegisteryKeyLocation.OpenSubKey(Servername,RegistryKeyPermissionCheck.ReadSubTree,RegistryRights.ExecuteKey))
                {
                    ListOfSavedServers.Add(new RegistryServerEntry(Servername, ServerKey.GetValue("UsernameHint","").ToString()));
                }
            }
            // Skipped if a subkey read throws, leaving the key open.
            OpenedRegisteryKeyLocation.Close();

            return ListOfSavedServers;
        }

        public override string ToString()
        {
            // The list box shows this text, so a null Servername shows as an empty row.
            return Servername;
        }
    }
}
