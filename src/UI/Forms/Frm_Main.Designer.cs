namespace RemoteDesktopHistoryEditor.UI.Forms
{
    partial class Frm_Main
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox_RDPComboboxHistory;
        private System.Windows.Forms.Label label_InfoOnly10Entries;
        private System.Windows.Forms.GroupBox groupBox_SavedServers;
        private System.Windows.Forms.Label label_Entry10;
        private System.Windows.Forms.Label label_Entry9;
        private System.Windows.Forms.Label label_Entry8;
        private System.Windows.Forms.Label label_Entry7;
        private System.Windows.Forms.Label label_Entry6;
        private System.Windows.Forms.Label label_Entry5;
        private System.Windows.Forms.Label label_Entry4;
        private System.Windows.Forms.Label label_Entry3;
        private System.Windows.Forms.Label label_Entry2;
        private System.Windows.Forms.Label label_Entry1;
        private System.Windows.Forms.TextBox textBox_Entry10;
        private System.Windows.Forms.TextBox textBox_Entry5;
        private System.Windows.Forms.TextBox textBox_Entry9;
        private System.Windows.Forms.TextBox textBox_Entry4;
        private System.Windows.Forms.TextBox textBox_Entry8;
        private System.Windows.Forms.TextBox textBox_Entry3;
        private System.Windows.Forms.TextBox textBox_Entry7;
        private System.Windows.Forms.TextBox textBox_Entry2;
        private System.Windows.Forms.TextBox textBox_Entry6;
        private System.Windows.Forms.TextBox textBox_Entry1;
        private System.Windows.Forms.Button button_ReloadComboboxVerlauf;
        private System.Windows.Forms.Button button_SaveComboboxVerlauf;
        private System.Windows.Forms.ListBox listBox_SavedServerListe;
        private System.Windows.Forms.Button button_ReloadSavedServers;
        private System.Windows.Forms.Button button_SaveSavedServers;
        private System.Windows.Forms.Label label_UsernameHint;
        private System.Windows.Forms.Label label_Servername;
        private System.Windows.Forms.TextBox textBox_UsernameHint;
        private System.Windows.Forms.TextBox textBox_Servername;
        private System.Windows.Forms.Button button_ClearDataComboboxVerlauf;
        private System.Windows.Forms.Button button_ClearDataSavedServers;
        private System.Windows.Forms.Button button_DeleteEntrySavedServers;
        private System.Windows.Forms.Button button_NewEntrySavedServers;
        private System.Windows.Forms.Label label_Language;
        private System.Windows.Forms.ComboBox comboBox_Language;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private updateSystemDotNet.updateController updateController1;
        private System.Windows.Forms.ToolStripMenuItem nachUpdatesSuchenToolStripMenuItem;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Main));
            this.groupBox_RDPComboboxHistory = new System.Windows.Forms.GroupBox();
            this.button_ReloadComboboxVerlauf = new System.Windows.Forms.Button();
            this.button_ClearDataComboboxVerlauf = new System.Windows.Forms.Button();
            this.button_SaveComboboxVerlauf = new System.Windows.Forms.Button();
            this.textBox_Entry10 = new System.Windows.Forms.TextBox();
            this.textBox_Entry5 = new System.Windows.Forms.TextBox();
            this.textBox_Entry9 = new System.Windows.Forms.TextBox();
            this.textBox_Entry4 = new System.Windows.Forms.TextBox();
            this.textBox_Entry8 = new System.Windows.Forms.TextBox();
            this.textBox_Entry3 = new System.Windows.Forms.TextBox();
            this.textBox_Entry7 = new System.Windows.Forms.TextBox();
            this.textBox_Entry2 = new System.Windows.Forms.TextBox();
            this.textBox_Entry6 = new System.Windows.Forms.TextBox();
            this.textBox_Entry1 = new System.Windows.Forms.TextBox();
            this.label_Entry10 = new System.Windows.Forms.Label();
            this.label_Entry9 = new System.Windows.Forms.Label();
            this.label_Entry8 = new System.Windows.Forms.Label();
            this.label_Entry7 = new System.Windows.Forms.Label();
            this.label_Entry6 = new System.Windows.Forms.Label();
            this.label_Entry5 = new System.Windows.Forms.Label();
            this.label_Entry4 = new System.Windows.Forms.Label();
            this.label_Entry3 = new System.Windows.Forms.Label();
            this.label_Entry2 = new System.Windows.Forms.Label();
            this.label_Entry1 = new System.Windows.Forms.Label();
            this.label_InfoOnly10Entries = new System.Windows.Forms.Label();
            this.groupBox_SavedServers = new System.Windows.Forms.GroupBox();
            this.button_ReloadSavedServers = new System.Windows.Forms.Button();
            this.button_ClearDataSavedServers = new System.Windows.Forms.Button();
            this.button_DeleteEntrySavedServers = new System.Windows.Forms.Button();
            this.button_NewEntrySavedServers = new System.Windows.Forms.Button();
            this.button_SaveSavedServers = new System.Windows.Forms.Button();
            this.label_UsernameHint = new System.Windows.Forms.Label();
            this.label_Servername = new System.Windows.Forms.Label();
            this.textBox_UsernameHint = new System.Windows.Forms.TextBox();
            this.textBox_Servername = new System.Windows.Forms.TextBox();
            this.listBox_SavedServerListe = new System.Windows.Forms.ListBox();
            this.label_Language = new System.Windows.Forms.Label();
            this.comboBox_Language = new System.Windows.Forms.ComboBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nachUpdatesSuchenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateController1 = new updateSystemDotNet.updateController();
            this.groupBox_RDPComboboxHistory.SuspendLayout();
            this.groupBox_SavedServers.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_RDPComboboxHistory
            // 
            this.groupBox_RDPComboboxHistory.Controls.Add(this.button_ReloadComboboxVerlauf);
            this.groupBox_RDPComboboxHistory.Controls.Add(this.button_ClearDataComboboxVerlauf);
            this.groupBox_RDPComboboxHistory.Controls.Add(this.button_SaveComboboxVerlauf);
            this.groupBox_RDPComboboxHistory.Controls.Add(this.textBox_Entry10);
            this.groupBox_RDPComboboxHistory.Controls.Add(this.textBox_Entry5);
            this.groupBox_RDPComboboxHistory.Controls.Add(this.textBox_Entry9);
            this.groupBox_RDPComboboxHistory.Controls.Add(this.textBox_Entry4);
            this.groupBox_RDPComboboxHistory.Controls.Add(this.textBox_Entry8);
            this.groupBox_RDPComboboxHistory.Controls.Add(this.textBox_Entry3);
            this.groupBox_RDPComboboxHistory.Controls.Add(this.textBox_Entry7);
            this.groupBox_RDPComboboxHistory.Controls.Add(this.textBox_Entry2);
            this.groupBox_RDPComboboxHistory.Controls.Add(this.textBox_Entry6);
            this.groupBox_RDPComboboxHistory.Controls.Add(this.textBox_Entry1);
            this.groupBox_RDPComboboxHistory.Controls.Add(this.label_Entry10);
            this.groupBox_RDPComboboxHistory.Controls.Add(this.label_Entry9);
            this.groupBox_RDPComboboxHistory.Controls.Add(this.label_Entry8);
            this.groupBox_RDPComboboxHistory.Controls.Add(this.label_Entry7);
            this.groupBox_RDPComboboxHistory.Controls.Add(this.label_Entry6);
            this.groupBox_RDPComboboxHistory.Controls.Add(this.label_Entry5);
            this.groupBox_RDPComboboxHistory.Controls.Add(this.label_Entry4);
            this.groupBox_RDPComboboxHistory.Controls.Add(this.label_Entry3);
            this.groupBox_RDPComboboxHistory.Controls.Add(this.label_Entry2);
            this.groupBox_RDPComboboxHistory.Controls.Add(this.label_Entry1);
            this.groupBox_RDPComboboxHistory.Controls.Add(this.label_InfoOnly10Entries);
            resources.ApplyResources(this.groupBox_RDPComboboxHistory, "groupBox_RDPComboboxHistory");
            this.groupBox_RDPComboboxHistory.Name = "groupBox_RDPComboboxHistory";
            this.groupBox_RDPComboboxHistory.TabStop = false;
            // 
            // button_ReloadComboboxVerlauf
            // 
            resources.ApplyResources(this.button_ReloadComboboxVerlauf, "button_ReloadComboboxVerlauf");
            this.button_ReloadComboboxVerlauf.Name = "button_ReloadComboboxVerlauf";
            this.button_ReloadComboboxVerlauf.UseVisualStyleBackColor = true;
            this.button_ReloadComboboxVerlauf.Click += new System.EventHandler(this.button_ReloadComboboxVerlauf_Click);
            // 
            // button_ClearDataComboboxVerlauf
            // 
            resources.ApplyResources(this.button_ClearDataComboboxVerlauf, "button_ClearDataComboboxVerlauf");
            this.button_ClearDataComboboxVerlauf.Name = "button_ClearDataComboboxVerlauf";
            this.button_ClearDataComboboxVerlauf.UseVisualStyleBackColor = true;
            this.button_ClearDataComboboxVerlauf.Click += new System.EventHandler(this.button_ClearDataComboboxVerlauf_Click);
            // 
            // button_SaveComboboxVerlauf
            // 
            resources.ApplyResources(this.button_SaveComboboxVerlauf, "button_SaveComboboxVerlauf");
            this.button_SaveComboboxVerlauf.Name = "button_SaveComboboxVerlauf";
            this.button_SaveComboboxVerlauf.UseVisualStyleBackColor = true;
            this.button_SaveComboboxVerlauf.Click += new System.EventHandler(this.button_SaveComboboxVerlauf_Click);
            // 
            // textBox_Entry10
            // 
            resources.ApplyResources(this.textBox_Entry10, "textBox_Entry10");
            this.textBox_Entry10.Name = "textBox_Entry10";
            // 
            // textBox_Entry5
            // 
            resources.ApplyResources(this.textBox_Entry5, "textBox_Entry5");
            this.textBox_Entry5.Name = "textBox_Entry5";
            // 
            // textBox_Entry9
            // 
            resources.ApplyResources(this.textBox_Entry9, "textBox_Entry9");
            this.textBox_Entry9.Name = "textBox_Entry9";
            // 
            // textBox_Entry4
            // 
            resources.ApplyResources(this.textBox_Entry4, "textBox_Entry4");
            this.textBox_Entry4.Name = "textBox_Entry4";
            // 
            // textBox_Entry8
            // 
            resources.ApplyResources(this.textBox_Entry8, "textBox_Entry8");
            this.textBox_Entry8.Name = "textBox_Entry8";
            // 
            // textBox_Entry3
            // 
            resources.ApplyResources(this.textBox_Entry3, "textBox_Entry3");
            this.textBox_Entry3.Name = "textBox_Entry3";
            // 
            // textBox_Entry7
            // 
            resources.ApplyResources(this.textBox_Entry7, "textBox_Entry7");
            this.textBox_Entry7.Name = "textBox_Entry7";
            // 
            // textBox_Entry2
            // 
            resources.ApplyResources(this.textBox_Entry2, "textBox_Entry2");
            this.textBox_Entry2.Name = "textBox_Entry2";
            // 
            // textBox_Entry6
            // 
            resources.ApplyResources(this.textBox_Entry6, "textBox_Entry6");
            this.textBox_Entry6.Name = "textBox_Entry6";
            // 
            // textBox_Entry1
            // 
            resources.ApplyResources(this.textBox_Entry1, "textBox_Entry1");
            this.textBox_Entry1.Name = "textBox_Entry1";
            // 
            // label_Entry10
            // 
            resources.ApplyResources(this.label_Entry10, "label_Entry10");
            this.label_Entry10.Name = "label_Entry10";
            // 
            // label_Entry9
            // 
            resources.ApplyResources(this.label_Entry9, "label_Entry9");
            this.label_Entry9.Name = "label_Entry9";
            // 
            // label_Entry8
            // 
            resources.ApplyResources(this.label_Entry8, "label_Entry8");
            this.label_Entry8.Name = "label_Entry8";
            // 
            // label_Entry7
            // 
            resources.ApplyResources(this.label_Entry7, "label_Entry7");
            this.label_Entry7.Name = "label_Entry7";
            // 
            // label_Entry6
            // 
            resources.ApplyResources(this.label_Entry6, "label_Entry6");
            this.label_Entry6.Name = "label_Entry6";
            // 
            // label_Entry5
            // 
            resources.ApplyResources(this.label_Entry5, "label_Entry5");
            this.label_Entry5.Name = "label_Entry5";
            // 
            // label_Entry4
            // 
            resources.ApplyResources(this.label_Entry4, "label_Entry4");
            this.label_Entry4.Name = "label_Entry4";
            // 
            // label_Entry3
            // 
            resources.ApplyResources(this.label_Entry3, "label_Entry3");
            this.label_Entry3.Name = "label_Entry3";
            // 
            // label_Entry2
            // 
            resources.ApplyResources(this.label_Entry2, "label_Entry2");
            this.label_Entry2.Name = "label_Entry2";
            // 
            // label_Entry1
            // 
            resources.ApplyResources(this.label_Entry1, "label_Entry1");
            this.label_Entry1.Name = "label_Entry1";
            // 
            // label_InfoOnly10Entries
            // 
            resources.ApplyResources(this.label_InfoOnly10Entries, "label_InfoOnly10Entries");
            this.label_InfoOnly10Entries.Name = "label_InfoOnly10Entries";
            // 
            // groupBox_SavedServers
            // 
            this.groupBox_SavedServers.Controls.Add(this.button_ReloadSavedServers);
            this.groupBox_SavedServers.Controls.Add(this.button_ClearDataSavedServers);
            this.groupBox_SavedServers.Controls.Add(this.button_DeleteEntrySavedServers);
            this.groupBox_SavedServers.Controls.Add(this.button_NewEntrySavedServers);
            this.groupBox_SavedServers.Controls.Add(this.button_SaveSavedServers);
            this.groupBox_SavedServers.Controls.Add(this.label_UsernameHint);
            this.groupBox_SavedServers.Controls.Add(this.label_Servername);
            this.groupBox_SavedServers.Controls.Add(this.textBox_UsernameHint);
            this.groupBox_SavedServers.Controls.Add(this.textBox_Servername);
            this.groupBox_SavedServers.Controls.Add(this.listBox_SavedServerListe);
            resources.ApplyResources(this.groupBox_SavedServers, "groupBox_SavedServers");
            this.groupBox_SavedServers.Name = "groupBox_SavedServers";
            this.groupBox_SavedServers.TabStop = false;
            // 
            // button_ReloadSavedServers
            // 
            resources.ApplyResources(this.button_ReloadSavedServers, "button_ReloadSavedServers");
            this.button_ReloadSavedServers.Name = "button_ReloadSavedServers";
            this.button_ReloadSavedServers.UseVisualStyleBackColor = true;
            this.button_ReloadSavedServers.Click += new System.EventHandler(this.button_ReloadSavedServers_Click);
            // 
            // button_ClearDataSavedServers
            // 
            resources.ApplyResources(this.button_ClearDataSavedServers, "button_ClearDataSavedServers");
            this.button_ClearDataSavedServers.Name = "button_ClearDataSavedServers";
            this.button_ClearDataSavedServers.UseVisualStyleBackColor = true;
            this.button_ClearDataSavedServers.Click += new System.EventHandler(this.button_ClearDataSavedServers_Click);
            // 
            // button_DeleteEntrySavedServers
            // 
            resources.ApplyResources(this.button_DeleteEntrySavedServers, "button_DeleteEntrySavedServers");
            this.button_DeleteEntrySavedServers.Name = "button_DeleteEntrySavedServers";
            this.button_DeleteEntrySavedServers.UseVisualStyleBackColor = true;
            this.button_DeleteEntrySavedServers.Click += new System.EventHandler(this.button_DeleteEntrySavedServers_Click);
            // 
            // button_NewEntrySavedServers
            // 
            resources.ApplyResources(this.button_NewEntrySavedServers, "button_NewEntrySavedServers");
            this.button_NewEntrySavedServers.Name = "button_NewEntrySavedServers";
            this.button_NewEntrySavedServers.UseVisualStyleBackColor = true;
            this.button_NewEntrySavedServers.Click += new System.EventHandler(this.button_NewEntrySavedServers_Click);
            // 
            // button_SaveSavedServers
            // 
            resources.ApplyResources(this.button_SaveSavedServers, "button_SaveSavedServers");
            this.button_SaveSavedServers.Name = "button_SaveSavedServers";
            this.button_SaveSavedServers.UseVisualStyleBackColor = true;
            this.button_SaveSavedServers.Click += new System.EventHandler(this.button_SaveSavedServers_Click);
            // 
            // label_UsernameHint
            // 
            resources.ApplyResources(this.label_UsernameHint, "label_UsernameHint");
            this.label_UsernameHint.Name = "label_UsernameHint";
            // 
            // label_Servername
            // 
            resources.ApplyResources(this.label_Servername, "label_Servername");
            this.label_Servername.Name = "label_Servername";
            // 
            // textBox_UsernameHint
            // 
            resources.ApplyResources(this.textBox_UsernameHint, "textBox_UsernameHint");
            this.textBox_UsernameHint.Name = "textBox_UsernameHint";
            this.textBox_UsernameHint.TextChanged += new System.EventHandler(this.textBox_UsernameHint_TextChanged);
            // 
            // textBox_Servername
            // 
            resources.ApplyResources(this.textBox_Servername, "textBox_Servername");
            this.textBox_Servername.Name = "textBox_Servername";
            this.textBox_Servername.TextChanged += new System.EventHandler(this.textBox_Servername_TextChanged);
            // 
            // listBox_SavedServerListe
            // 
            this.listBox_SavedServerListe.FormattingEnabled = true;
            resources.ApplyResources(this.listBox_SavedServerListe, "listBox_SavedServerListe");
            this.listBox_SavedServerListe.Name = "listBox_SavedServerListe";
            this.listBox_SavedServerListe.SelectedIndexChanged += new System.EventHandler(this.listBox_SavedServerListe_SelectedIndexChanged);
            // 
            // label_Language
            // 
            resources.ApplyResources(this.label_Language, "label_Language");
            this.label_Language.Name = "label_Language";
            // 
            // comboBox_Language
            // 
            this.comboBox_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Language.FormattingEnabled = true;
            this.comboBox_Language.Items.AddRange(new object[] {
            resources.GetString("comboBox_Language.Items"),
            resources.GetString("comboBox_Language.Items1")});
            resources.ApplyResources(this.comboBox_Language, "comboBox_Language");
            this.comboBox_Language.Name = "comboBox_Language";
            this.comboBox_Language.SelectedIndexChanged += new System.EventHandler(this.comboBox_Language_SelectedIndexChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.infoToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nachUpdatesSuchenToolStripMenuItem});
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            resources.ApplyResources(this.infoToolStripMenuItem, "infoToolStripMenuItem");
            // 
            // nachUpdatesSuchenToolStripMenuItem
            // 
            resources.ApplyResources(this.nachUpdatesSuchenToolStripMenuItem, "nachUpdatesSuchenToolStripMenuItem");
            this.nachUpdatesSuchenToolStripMenuItem.Name = "nachUpdatesSuchenToolStripMenuItem";
            this.nachUpdatesSuchenToolStripMenuItem.Click += new System.EventHandler(this.nachUpdatesSuchenToolStripMenuItem_Click);
            // 
            // updateController1
            // 
            this.updateController1.applicationLocation = "";
            this.updateController1.autoCloseHostApplication = true;
            this.updateController1.autoCloseUpdateInstaller = true;
            this.updateController1.autoCopyCommandlineArguments = true;
            this.updateController1.customUpdateCheckInterval = 1;
            this.updateController1.Language = updateSystemDotNet.Languages.Auto;
            this.updateController1.projectId = "YOUR_PROJECT_ID";
            this.updateController1.proxyPassword = null;
            this.updateController1.proxyUrl = null;
            this.updateController1.proxyUsername = null;
            this.updateController1.publicKey = resources.GetString("updateController1.publicKey");
            this.updateController1.releaseFilter.checkForAlpha = false;
            this.updateController1.releaseFilter.checkForBeta = false;
            this.updateController1.releaseFilter.checkForFinal = true;
            this.updateController1.releaseInfo.Version = "";
            this.updateController1.requestElevation = true;
            this.updateController1.restartApplication = true;
            this.updateController1.retrieveHostVersion = true;
            this.updateController1.updateUrl = "https://update.example/RemoteDesktopHistoryEditor";
            this.updateController1.updateFound += new updateSystemDotNet.updateFoundEventHandler(this.updateController1_updateFound);
            // 
            // Frm_Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBox_Language);
            this.Controls.Add(this.label_Language);
            this.Controls.Add(this.groupBox_SavedServers);
            this.Controls.Add(this.groupBox_RDPComboboxHistory);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Frm_Main";
            this.Load += new System.EventHandler(this.Frm_Main_Load);
            this.groupBox_RDPComboboxHistory.ResumeLayout(false);
            this.groupBox_RDPComboboxHistory.PerformLayout();
            this.groupBox_SavedServers.ResumeLayout(false);
            this.groupBox_SavedServers.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
