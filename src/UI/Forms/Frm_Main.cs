/*
 * Lets the user view and edit two sets of Remote Desktop data: ten connection-history entries
 * mirrored between the RDPComboBoxHistory Entry1 to Entry10 properties and ten text boxes, and a
 * list of saved servers loaded through RegistryServerEntry.GetListOfAllSavedServers. Edits to a
 * saved server change the RegistryServerEntry object held in the list box directly. Nothing leaves
 * the form until a save button passes the data on, and a reload replaces unsaved edits. The form
 * also drives an update controller whose language follows the language selection.
 */
using RemoteDesktopHistoryEditor.RDPRegistryUtility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RemoteDesktopHistoryEditor.UI.Forms
{
    /// <summary>
    /// Hauptformular des Programms, enthält alle Funktionalität der Remote Desktop History Vearbeitung
    /// </summary>
    public sealed partial class Frm_Main : Components.BaseForm
    {
        public Frm_Main()
        {
            InitializeComponent();
        }

        #region Connection-History

        /// <summary>
        /// Copies the ten history values into the matching text boxes, slot N to box N, overwriting
        /// any unsaved typing.
        /// </summary>
        private void LoadComboBoxVerlaufFelder()
        {
            textBox_Entry1.Text = RDPComboBoxHistory.Entry1;
            textBox_Entry2.Text = RDPComboBoxHistory.Entry2;
            textBox_Entry3.Text = RDPComboBoxHistory.Entry3;
            textBox_Entry4.Text = RDPComboBoxHistory.Entry4;
            textBox_Entry5.Text = RDPComboBoxHistory.Entry5;
            textBox_Entry6.Text = RDPComboBoxHistory.Entry6;
            textBox_Entry7.Text = RDPComboBoxHistory.Entry7;
            textBox_Entry8.Text = RDPComboBoxHistory.Entry8;
            textBox_Entry9.Text = RDPComboBoxHistory.Entry9;
            textBox_Entry10.Text = RDPComboBoxHistory.Entry10;
        }

        /// <summary>
        /// Writes the ten boxes back in the same slot order; an empty box hands over an empty
        /// string.
        /// </summary>
        private void SaveComboBoxVerlaufFelder()
        {
            RDPComboBoxHistory.Entry1 = textBox_Entry1.Text;
            RDPComboBoxHistory.Entry2 = textBox_Entry2.Text;
            RDPComboBoxHistory.Entry3 = textBox_Entry3.Text;
            RDPComboBoxHistory.Entry4 = textBox_Entry4.Text;
            RDPComboBoxHistory.Entry5 = textBox_Entry5.Text;
            RDPComboBoxHistory.Entry6 = textBox_Entry6.Text;
            RDPComboBoxHistory.Entry7 = textBox_Entry7.Text;
            RDPComboBoxHistory.Entry8 = textBox_Entry8.Text;
            RDPComboBoxHistory.Entry9 = textBox_Entry9.Text;
            RDPComboBoxHistory.Entry10 = textBox_Entry10.Text;
        }


        private void Frm_Main_Load(object sender, EventArgs e)
        {
            // Assigning the index raises comboBox_Language_SelectedIndexChanged, so both languages
            // are set before the data loads; index 1 is the second item from the resources.
            comboBox_Language.SelectedIndex = 1;
            LoadComboBoxVerlaufFelder();
            LoadSavedServerList();
            // Runs the check without blocking the form; a found update reaches
            // updateController1_updateFound.
            updateController1.checkForUpdatesAsync();
        }

        private void button_ReloadComboboxVerlauf_Click(object sender, EventArgs e)
        {
            LoadComboBoxVerlaufFelder();
        }
        private void button_SaveComboboxVerlauf_Click(object sender, EventArgs e)
        {
            SaveComboBoxVerlaufFelder();
        }

        #endregion

        #region Saved Servers

        /// <summary>
        /// Clearing first keeps a reload from appending duplicates; entries display their
        /// Servername through ToString.
        /// </summary>
        private void LoadSavedServerList()
        {
            this.listBox_SavedServerListe.Items.Clear();
            foreach (RegistryServerEntry Entry in RegistryServerEntry.GetListOfAllSavedServers())
            {
                listBox_SavedServerListe.Items.Add(Entry);
            }
        }

        /// <summary>
        /// Boxes are enabled before their Text is set, so the TextChanged handlers accept the
        /// assignment and write the same value back into the selected entry. With no selection the
        /// boxes are disabled but keep their last text.
        /// </summary>
        private void listBox_SavedServerListe_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox_SavedServerListe.SelectedItem != null)
            {
                this.textBox_Servername.Enabled = true;
                this.textBox_UsernameHint.Enabled = true;
                this.button_DeleteEntrySavedServers.Enabled = true;
                RegistryServerEntry Entry = (RegistryServerEntry)listBox_SavedServerListe.SelectedItem;
                textBox_Servername.Text = Entry.Servername;
                textBox_UsernameHint.Text = Entry.UsernameHint;
            }
            else
            {
                this.textBox_Servername.Enabled = false;
                this.textBox_UsernameHint.Enabled = false;
                this.button_DeleteEntrySavedServers.Enabled = false;
            }
        }

        /// <summary>
        /// The Enabled check stops writes while nothing is selected.
        /// </summary>
        private void textBox_Servername_TextChanged(object sender, EventArgs e)
        {
            if (listBox_SavedServerListe.SelectedItem != null && textBox_Servername.Enabled)
            {
                RegistryServerEntry Entry = (RegistryServerEntry)listBox_SavedServerListe.SelectedItem;
                Entry.Servername = textBox_Servername.Text;
            }
        }

        private void textBox_UsernameHint_TextChanged(object sender, EventArgs e)
        {
            if (listBox_SavedServerListe.SelectedItem != null && textBox_UsernameHint.Enabled)
            {
                RegistryServerEntry Entry = (RegistryServerEntry)listBox_SavedServerListe.SelectedItem;
                Entry.UsernameHint = textBox_UsernameHint.Text;
            }
        }

        /// <summary>
        /// Returns the list box entries in display order, the same objects the text boxes have been
        /// editing.
        /// </summary>
        private List<RegistryServerEntry> GetCurrentEditListSavedServers()
        {
            List<RegistryServerEntry> List = new List<RegistryServerEntry>();
            foreach (object Item in listBox_SavedServerListe.Items)
            {
                List.Add((RegistryServerEntry)Item);
            }
            return List;
        }

        /// <summary>
        /// Passes the current rows, with additions, edits and removals reflected; no reload
        /// follows.
        /// </summary>
        private void button_SaveSavedServers_Click(object sender, EventArgs e)
        {
            RegistryAccess.WriteBackLocalSavedServerList(GetCurrentEditListSavedServers());
        }

        private void button_ReloadSavedServers_Click(object sender, EventArgs e)
        {
            LoadSavedServerList();
        }

        private void button_ClearDataSavedServers_Click(object sender, EventArgs e)
        {
            // Deletes the stored list first, then reloads so the list box matches it; unsaved list
            // edits are lost.
            RegistryAccess.DeleteSavedServerListe();
            LoadSavedServerList();
        }

        private void button_ClearDataComboboxVerlauf_Click(object sender, EventArgs e)
        {
            // Empties all ten boxes, then saves and reloads at once, so clearing takes effect
            // without pressing save and the boxes show the values read back.
            textBox_Entry1.Text = string.Empty;
            textBox_Entry2.Text = string.Empty;
            textBox_Entry3.Text = string.Empty;
            textBox_Entry4.Text = string.Empty;
            textBox_Entry5.Text = string.Empty;
            textBox_Entry6.Text = string.Empty;
            textBox_Entry7.Text = string.Empty;
            textBox_Entry8.Text = string.Empty;
            textBox_Entry9.Text = string.Empty;
            textBox_Entry10.Text = string.Empty;

            SaveComboBoxVerlaufFelder();
            LoadComboBoxVerlaufFelder();
        }



        private void button_NewEntrySavedServers_Click(object sender, EventArgs e)
        {
            // Items.Add returns the new index; selecting it fires SelectedIndexChanged, which
            // fills and enables the boxes. The entry's UsernameHint starts as null.
            listBox_SavedServerListe.SelectedIndex = listBox_SavedServerListe.Items.Add(new RegistryServerEntry("New Server"));
        }

        private void button_DeleteEntrySavedServers_Click(object sender, EventArgs e)
        {
            if (listBox_SavedServerListe.SelectedItem != null)
            {
                // Only the list box changes here; storage is untouched until the list is saved.
                listBox_SavedServerListe.Items.Remove(listBox_SavedServerListe.SelectedItem);
            }
        }
        #endregion

        private void comboBox_Language_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ChangeLanguage(comboBox_Language.Text, this.Controls);
            // Any text other than "de" sets the updater to US English.
            if (comboBox_Language.Text == "de")
            {
                updateController1.Language = updateSystemDotNet.Languages.de;
            }
            else
            {
                updateController1.Language = updateSystemDotNet.Languages.en_US;
            }
        }

        private void nachUpdatesSuchenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            updateController1.updateInteractive();
        }

        /// <summary>
        /// A found update opens the interactive update, the same call the menu item makes.
        /// </summary>
        private void updateController1_updateFound(object sender, updateSystemDotNet.appEventArgs.updateFoundEventArgs e)
        {
            updateController1.updateInteractive();
        }
    }
}
