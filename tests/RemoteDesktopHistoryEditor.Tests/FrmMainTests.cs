/*
 * Tests the main window and RegistryAccess against the current user's real registry. The
 * constructor walks down the Terminal Server Client path. If every part of the path exists, it
 * snapshots that whole tree (keys, values and value kinds) and then deletes it, so each test
 * starts with no client keys. Dispose closes the window, deletes what the test wrote and restores
 * the snapshot. Each test seeds values with SetValue, opens the window with ShowForm and drives it
 * by control name through Find, Click and SelectServer. It then reads the result back with
 * GetValue or SavedServerKeys.
 */
using Microsoft.Win32;
using RemoteDesktopHistoryEditor.RDPRegistryUtility;
using RemoteDesktopHistoryEditor.UI.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests share the current user's registry and create windows: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RemoteDesktopHistoryEditor.Tests
{
    /// <summary>
    /// Drives the main window as a user does and checks the registry. The Remote Desktop client's
    /// keys are saved before each test and put back afterwards.
    /// </summary>
    public sealed class FrmMainTests : IDisposable
    {
        /// <summary>
        /// The root of the tree the tests snapshot and delete: Default holds the MRU values, and
        /// Servers holds one subkey per saved server.
        /// </summary>
        private const string ClientKeyPath = @"Software\Microsoft\Terminal Server Client";
        private const string DefaultKeyPath = ClientKeyPath + @"\Default";
        private const string ServersKeyPath = ClientKeyPath + @"\Servers";

        /// <summary>
        /// The shallowest part of ClientKeyPath that was absent when the test started, or null if
        /// the whole path existed. Dispose deletes from here, so that keys a test created don't
        /// stay behind.
        /// </summary>
        private readonly string MissingKeyPath;
        /// <summary>
        /// Filled by the recursive SaveKey, which puts a parent before its children, so recreating
        /// the keys in this order works.
        /// </summary>
        private readonly List<string> SavedKeys = new List<string>();
        /// <summary>
        /// Each tuple holds the key path, value name, data and value kind.
        /// </summary>
        private readonly List<Tuple<string, string, object, RegistryValueKind>> SavedValues = new List<Tuple<string, string, object, RegistryValueKind>>();
        /// <summary>
        /// Set only by ShowForm; it stays null in tests that never open the window, hence the null
        /// check in Dispose.
        /// </summary>
        private Frm_Main Form;

        public FrmMainTests()
        {
            string KeyPath = null;
            // Opens one segment at a time, first "Software", then "Software\Microsoft", then the
            // full path. The first segment that fails to open is recorded, and the constructor
            // returns without saving or deleting anything.
            foreach (string Part in ClientKeyPath.Split('\\'))
            {
                KeyPath = KeyPath == null ? Part : KeyPath + @"\" + Part;
                using (RegistryKey Key = Registry.CurrentUser.OpenSubKey(KeyPath))
                {
                    if (Key == null)
                    {
                        MissingKeyPath = KeyPath;
                        return;
                    }
                }
            }
            // The snapshot has to come before the delete, or the user's entries would be lost.
            SaveKey(ClientKeyPath);
            Registry.CurrentUser.DeleteSubKeyTree(ClientKeyPath);
        }

        public void Dispose()
        {
            Form?.Dispose();
            // The false argument means a key the test never created raises no error.
            Registry.CurrentUser.DeleteSubKeyTree(MissingKeyPath ?? ClientKeyPath, false);
            foreach (string KeyPath in SavedKeys)
            {
                // Recreates every saved key, including empty ones that the value loop alone would
                // not bring back; CreateSubKey returns an open key, hence Close.
                Registry.CurrentUser.CreateSubKey(KeyPath).Close();
            }
            foreach (Tuple<string, string, object, RegistryValueKind> Value in SavedValues)
            {
                using (RegistryKey Key = Registry.CurrentUser.CreateSubKey(Value.Item1))
                {
                    // Restores each value with its original kind, so a DWORD stays a DWORD.
                    Key.SetValue(Value.Item2, Value.Item3, Value.Item4);
                }
            }
        }

        private void SaveKey(string KeyPath)
        {
            // Added before the recursion, which keeps the parent-before-child order that Dispose
            // relies on.
            SavedKeys.Add(KeyPath);
            using (RegistryKey Key = Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                foreach (string Name in Key.GetValueNames())
                {
                    SavedValues.Add(Tuple.Create(KeyPath, Name, Key.GetValue(Name), Key.GetValueKind(Name)));
                }
                foreach (string Name in Key.GetSubKeyNames())
                {
                    SaveKey(KeyPath + @"\" + Name);
                }
            }
        }

        private static void SetValue(string KeyPath, string Name, string Value)
        {
            using (RegistryKey Key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                // With no kind given, a string is stored as REG_SZ.
                Key.SetValue(Name, Value);
            }
        }

        private static object GetValue(string KeyPath, string Name)
        {
            using (RegistryKey Key = Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                // Returns null when the key or the value is missing, so assertions can tell
                // "absent" apart from "".
                return Key?.GetValue(Name);
            }
        }

        private static string[] SavedServerKeys()
        {
            using (RegistryKey Key = Registry.CurrentUser.OpenSubKey(ServersKeyPath))
            {
                // Names are lowercased and sorted, so assertions don't depend on case or
                // enumeration order; a missing Servers key yields an empty array.
                return Key == null ? new string[0] : Key.GetSubKeyNames().Select(Name => Name.ToLowerInvariant()).OrderBy(Name => Name).ToArray();
            }
        }

        /// <summary>
        /// Shows the window, which raises its Load as at the program's start.
        /// </summary>
        private void ShowForm()
        {
            Form = new Frm_Main();
            Form.Show();
        }

        private T Find<T>(string Name) where T : Control
        {
            // Searches the whole control tree, and Single throws unless exactly one control has
            // that name, so a misspelled name fails the test.
            return (T)Form.Controls.Find(Name, true).Single();
        }

        private void Click(string ButtonName)
        {
            // Raises the button's Click handler as a user click would; the assertions that follow
            // rely on the handler having run.
            Find<Button>(ButtonName).PerformClick();
        }

        private ListBox ServerList
        {
            // Looked up anew on every access.
            get { return Find<ListBox>("listBox_SavedServerListe"); }
        }

        private void SelectServer(string Servername)
        {
            // Matches case-insensitively, as registry names do; a name that isn't found gives -1,
            // which clears the selection.
            ServerList.SelectedIndex = ServerList.Items.Cast<object>().ToList().FindIndex(Item => string.Equals(Item.ToString(), Servername, StringComparison.OrdinalIgnoreCase));
        }

        [Fact]
        public void ConnectionHistory_ShowsStoredEntriesOnStart_AndSaveWritesAllTenBoxes()
        {
            // Only the first and last slots are seeded; MRU1 to MRU8 are absent.
            SetValue(DefaultKeyPath, "MRU0", "alpha");
            SetValue(DefaultKeyPath, "MRU9", "omega");
            ShowForm();
            Assert.Equal("alpha", Find<TextBox>("textBox_Entry1").Text);
            Assert.Equal("omega", Find<TextBox>("textBox_Entry10").Text);
            // An absent value shows as an empty box.
            Assert.Equal("", Find<TextBox>("textBox_Entry2").Text);

            // The MRU index is one below the box number: MRU0 maps to textBox_Entry1 and MRU9 to
            // textBox_Entry10.
            Find<TextBox>("textBox_Entry2").Text = "beta";
            Find<TextBox>("textBox_Entry10").Text = "";
            Click("button_SaveComboboxVerlauf");

            Assert.Equal("alpha", GetValue(DefaultKeyPath, "MRU0"));
            Assert.Equal("beta", GetValue(DefaultKeyPath, "MRU1"));
            // MRU5 was never set or edited, yet it reads "" after saving, because saving writes
            // all ten boxes, empty ones included.
            Assert.Equal("", GetValue(DefaultKeyPath, "MRU5"));
            // Clearing a box writes an empty string rather than deleting the value.
            Assert.Equal("", GetValue(DefaultKeyPath, "MRU9"));
        }

        [Fact]
        public void ConnectionHistory_WithoutKey_ShowsEmptyBoxes_AndSaveCreatesTheKey()
        {
            // The constructor removed the client key, so the window opens with no Default key at
            // all.
            ShowForm();
            Assert.Equal("", Find<TextBox>("textBox_Entry1").Text);

            Find<TextBox>("textBox_Entry1").Text = "alpha";
            Click("button_SaveComboboxVerlauf");

            // Saving created the Default key.
            Assert.Equal("alpha", GetValue(DefaultKeyPath, "MRU0"));
        }

        [Fact]
        public void ConnectionHistory_ReloadDropsUnsavedText()
        {
            SetValue(DefaultKeyPath, "MRU0", "alpha");
            ShowForm();
            Find<TextBox>("textBox_Entry1").Text = "typed";
            // Reloading reads the registry again and discards the typed text.
            Click("button_ReloadComboboxVerlauf");
            Assert.Equal("alpha", Find<TextBox>("textBox_Entry1").Text);
        }

        [Fact]
        public void ConnectionHistory_ClearEmptiesAllTenInRegistry()
        {
            // Seeds MRU0 to MRU9 with host0 to host9.
            for (int Index = 0; Index < 10; Index++)
            {
                SetValue(DefaultKeyPath, "MRU" + Index, "host" + Index);
            }
            ShowForm();
            Click("button_ClearDataComboboxVerlauf");
            for (int Index = 0; Index < 10; Index++)
            {
                // Checked against "" and not null: clearing writes empty values rather than
                // deleting them.
                Assert.Equal("", GetValue(DefaultKeyPath, "MRU" + Index));
                Assert.Equal("", Find<TextBox>("textBox_Entry" + (Index + 1)).Text);
            }
        }

        [Fact]
        public void SavedServers_SelectionFillsAndEnablesBoxes_AndEditsAreSaved()
        {
            // The backslash checks that the hint is kept exactly as stored.
            SetValue(ServersKeyPath + @"\alpha", "UsernameHint", @"DOMAIN\alice");
            SetValue(ServersKeyPath + @"\beta", "UsernameHint", "bob");
            ShowForm();
            Assert.Equal(2, ServerList.Items.Count);

            SelectServer("alpha");
            Assert.Equal("alpha", Find<TextBox>("textBox_Servername").Text);
            Assert.Equal(@"DOMAIN\alice", Find<TextBox>("textBox_UsernameHint").Text);
            Assert.True(Find<TextBox>("textBox_Servername").Enabled);
            Assert.True(Find<TextBox>("textBox_UsernameHint").Enabled);
            Assert.True(Find<Button>("button_DeleteEntrySavedServers").Enabled);

            Find<TextBox>("textBox_UsernameHint").Text = "carol";
            Click("button_SaveSavedServers");
            Assert.Equal("carol", GetValue(ServersKeyPath + @"\alpha", "UsernameHint"));
            // beta was not edited, and its hint is written back unchanged.
            Assert.Equal("bob", GetValue(ServersKeyPath + @"\beta", "UsernameHint"));
        }

        [Fact]
        public void SavedServers_NewEntryIsSelected_AndSavedWithEmptyHint()
        {
            ShowForm();
            // The new entry is added to the list and selected.
            Click("button_NewEntrySavedServers");

            Assert.Equal("New Server", ServerList.SelectedItem.ToString());
            Assert.Equal("New Server", Find<TextBox>("textBox_Servername").Text);

            Click("button_SaveSavedServers");
            // Exactly one subkey is expected, compared in lowercase.
            Assert.Equal(new[] { "new server" }, SavedServerKeys());
            // The hint is written as "" rather than being left out.
            Assert.Equal("", GetValue(ServersKeyPath + @"\New Server", "UsernameHint"));
        }

        [Fact]
        public void SavedServers_SaveAfterDeleteAndRename_RemovesOldSubkeysAndKeepsOtherValues()
        {
            SetValue(ServersKeyPath + @"\alpha", "UsernameHint", "alice");
            // CertHash is a value the window does not show; the test checks that saving leaves it
            // alone.
            SetValue(ServersKeyPath + @"\alpha", "CertHash", "0123");
            SetValue(ServersKeyPath + @"\beta", "UsernameHint", "bob");
            SetValue(ServersKeyPath + @"\gamma", "UsernameHint", "gina");
            ShowForm();

            SelectServer("beta");
            // This removes beta from the list only; the registry is untouched until the save.
            Click("button_DeleteEntrySavedServers");
            SelectServer("gamma");
            // Renames gamma to delta in the list.
            Find<TextBox>("textBox_Servername").Text = "delta";
            Click("button_SaveSavedServers");

            // The beta and gamma subkeys are gone, and delta now exists with gamma's hint.
            Assert.Equal(new[] { "alpha", "delta" }, SavedServerKeys());
            Assert.Equal("0123", GetValue(ServersKeyPath + @"\alpha", "CertHash"));
            Assert.Equal("gina", GetValue(ServersKeyPath + @"\delta", "UsernameHint"));
        }

        [Fact]
        public void WriteBackLocalSavedServerList_SavesANullHintAsEmpty()
        {
            // The entry is built from the name alone; the test expects its null hint to be written
            // as an empty string.
            RegistryAccess.WriteBackLocalSavedServerList(new List<RegistryServerEntry> { new RegistryServerEntry("alpha") });
            Assert.Equal("", GetValue(ServersKeyPath + @"\alpha", "UsernameHint"));
        }

        [Fact]
        public void SavedServers_ReloadDropsUnsavedEdits()
        {
            SetValue(ServersKeyPath + @"\alpha", "UsernameHint", "alice");
            ShowForm();
            SelectServer("alpha");
            Find<TextBox>("textBox_Servername").Text = "renamed";
            // Leaves an unsaved rename and an unsaved new entry in the list.
            Click("button_NewEntrySavedServers");

            Click("button_ReloadSavedServers");

            // After the reload, only the stored alpha is listed, compared in lowercase.
            Assert.Equal(new[] { "alpha" }, ServerList.Items.Cast<object>().Select(Item => Item.ToString().ToLowerInvariant()));
        }

        [Fact]
        public void SavedServers_ClearDataRemovesAll_AndAMissingKeyIsNoError()
        {
            SetValue(ServersKeyPath + @"\alpha", "UsernameHint", "alice");
            SetValue(ServersKeyPath + @"\beta", "UsernameHint", "bob");
            ShowForm();

            Click("button_ClearDataSavedServers");
            Assert.Empty(SavedServerKeys());
            Assert.Empty(ServerList.Items);

            // The second clear runs when the Servers key is already gone and must not throw.
            Click("button_ClearDataSavedServers");
            Assert.Empty(SavedServerKeys());
        }

        [Fact]
        public void LanguageBox_SwitchesTextsAndTheUpdaterLanguage()
        {
            ShowForm();
            ComboBox LanguageBox = Find<ComboBox>("comboBox_Language");
            Button SaveButton = Find<Button>("button_SaveSavedServers");
            // Menu items are not controls, so Find can't reach them; this one is looked up by name
            // through MainMenuStrip.
            ToolStripItem UpdateMenuItem = ((ToolStripMenuItem)Form.MainMenuStrip.Items["infoToolStripMenuItem"]).DropDownItems["nachUpdatesSuchenToolStripMenuItem"];
            // Reads the private updater field by reflection to check which language it was given.
            updateSystemDotNet.updateController Updater = (updateSystemDotNet.updateController)typeof(Frm_Main)
                .GetField("updateController1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
            // The window starts in English.
            Assert.Equal("en", LanguageBox.Text);
            Assert.Equal("Save", SaveButton.Text);

            // Per these assertions, index 0 switches to German and index 1 switches back to
            // English.
            LanguageBox.SelectedIndex = 0;
            Assert.Equal("Speichern", SaveButton.Text);
            Assert.Equal("Nach Updates suchen", UpdateMenuItem.Text);
            Assert.Equal(updateSystemDotNet.Languages.de, Updater.Language);

            LanguageBox.SelectedIndex = 1;
            Assert.Equal("Save", SaveButton.Text);
            Assert.Equal("Check for updates", UpdateMenuItem.Text);
            Assert.Equal(updateSystemDotNet.Languages.en_US, Updater.Language);
        }
    }
}
