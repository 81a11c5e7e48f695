using Microsoft.Win32;

namespace RemoteDesktopHistoryEditor.RDPRegistryUtility
{
    /// <summary>
    /// Die zehn Computer der Verbindungsliste des Remote Desktop Clients (Werte MRU0 bis MRU9)
    /// </summary>
    internal static class RDPComboBoxHistory
    {
        public const string DefaultKeyPath = @"Software\Microsoft\Terminal Server Client\Default";

        public static string Entry1 { get { return ReadEntry("MRU0"); } set { WriteEntry("MRU0", value); } }
        public static string Entry2 { get { return ReadEntry("MRU1"); } set { WriteEntry("MRU1", value); } }
        public static string Entry3 { get { return ReadEntry("MRU2"); } set { WriteEntry("MRU2", value); } }
        public static string Entry4 { get { return ReadEntry("MRU3"); } set { WriteEntry("MRU3", value); } }
        public static string Entry5 { get { return ReadEntry("MRU4"); } set { WriteEntry("MRU4", value); } }
        public static string Entry6 { get { return ReadEntry("MRU5"); } set { WriteEntry("MRU5", value); } }
        public static string Entry7 { get { return ReadEntry("MRU6"); } set { WriteEntry("MRU6", value); } }
        public static string Entry8 { get { return ReadEntry("MRU7"); } set { WriteEntry("MRU7", value); } }
        public static string Entry9 { get { return ReadEntry("MRU8"); } set { WriteEntry("MRU8", value); } }
        public static string Entry10 { get { return ReadEntry("MRU9"); } set { WriteEntry("MRU9", value); } }

        /// <summary>
        /// Liest einen Eintrag; "" wenn der Schlüssel oder der Wert fehlt
        /// </summary>
        private static string ReadEntry(string ValueName)
        {
            using (RegistryKey DefaultKey = Registry.CurrentUser.OpenSubKey(DefaultKeyPath))
            {
                return DefaultKey == null ? "" : DefaultKey.GetValue(ValueName, "").ToString();
            }
        }

        /// <summary>
        /// Schreibt einen Eintrag, auch einen leeren; legt den Schlüssel an, wo er fehlt
        /// </summary>
        private static void WriteEntry(string ValueName, string Value)
        {
            using (RegistryKey DefaultKey = Registry.CurrentUser.CreateSubKey(DefaultKeyPath))
            {
                DefaultKey.SetValue(ValueName, Value, RegistryValueKind.String);
            }
        }
    }
}
