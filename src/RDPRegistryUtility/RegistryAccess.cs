using Microsoft.Win32;
using System;
using System.Collections.Generic;

namespace RemoteDesktopHistoryEditor.RDPRegistryUtility
{
    /// <summary>
    /// Schreibt die gespeicherten RemoteDesktop-Verbindungen in die Registry zurück
    /// </summary>
    internal static class RegistryAccess
    {
        /// <summary>
        /// Danach hält die Registry genau einen Subkey je Eintrag mit dessen UsernameHint; Subkeys
        /// von Servern, die nicht mehr in der Liste stehen, werden gelöscht, die übrigen behalten
        /// ihre anderen Werte
        /// </summary>
        public static void WriteBackLocalSavedServerList(List<RegistryServerEntry> ListOfSavedServers)
        {
            using (RegistryKey ServersKey = Registry.CurrentUser.CreateSubKey(RegistryServerEntry.RootServerKeyPath))
            {
                foreach (string Servername in ServersKey.GetSubKeyNames())
                {
                    // Registry-Schlüsselnamen unterscheiden keine Groß- und Kleinschreibung.
                    if (!ListOfSavedServers.Exists(Entry => string.Equals(Entry.Servername, Servername, StringComparison.OrdinalIgnoreCase)))
                    {
                        ServersKey.DeleteSubKeyTree(Servername);
                    }
                }
            }
            foreach (RegistryServerEntry Entry in ListOfSavedServers)
            {
                using (RegistryKey ServerKey = Registry.CurrentUser.CreateSubKey(Entry.AbsoluteRegistryPath))
                {
                    ServerKey.SetValue("UsernameHint", Entry.UsernameHint ?? "", RegistryValueKind.String);
                }
            }
        }

        /// <summary>
        /// Löscht alle gespeicherten Server; ein fehlender Servers-Schlüssel ist kein Fehler
        /// </summary>
        public static void DeleteSavedServerListe()
        {
            Registry.CurrentUser.DeleteSubKeyTree(RegistryServerEntry.RootServerKeyPath, false);
        }
    }
}
