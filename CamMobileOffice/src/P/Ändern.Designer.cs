namespace CamMobileOffice.P
{
    using CamMobileOffice;
    using NineRays.Windows.Forms.Magnetic;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    public partial class Ändern
    {
        private ToolTip toolTip1;
        private TabControl tabControlProjekt;
        private Panel panelMitte;
        private TabPage tpPATVM143;
        private TabPage tpPISYBAU;
        private TabPage tpPEN13508;
        private TabPage tpPKKSP2005;
        private TabPage tpPEN_DWA;
        private TextBox ATVtbAuftragnehmer;
        private TextBox ATVtbUntersuchungsAnlass;
        private TextBox ATVtbAuftraggeber;
        private TextBox ATVtbOrtDerUntersuchung;
        private TextBox ATVtbFirmaTvBesatzung;
        private TextBox ISYBAUtbBemerkung;
        private TextBox ISYBAUtbBauamtsnummerMitLandeskennung;
        private TextBox ISYBAUtbBearbeitendeDienststelle;
        private TextBox ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz;
        private TextBox ISYBAUtbBearbeitung;
        private TextBox ISYBAUtbLiegenschaftskennummern;
        private TextBox ISYBAUtbBezeichnungDesNutzers;
        private TextBox ISYBAUtbZuständigkeitsbereich;
        private TextBox ISYBAUtbAktenzeichen;
        private TextBox ISYBAUtbLiegenschaftsnummer;
        private TextBox ISYBAUtbLiegenschaftsbezeichnung;
        private TextBox ISYBAUtbOrtDerUntersuchung;
        private TextBox ISYBAUtbFirmaTvBesatzung;
        private TextBox textBox2;
        private Label ATVlUntersuchungsAnlass;
        private Label ATVlAuftragnehmer;
        private Label ATVlAuftraggeber;
        private Label ATVlFirmaTvBesatzung;
        private Label ATVlOrtDerUntersuchung;
        private Label ISYBAUlBemerkung;
        private Label ISYBAUlBauamtsnummerMitLandeskennung;
        private Label ISYBAUlBearbeitendeDienststelle;
        private Label ISYBAUlTechnischeAufsichtsbehördeMittelinstanz;
        private Label ISYBAUlBearbeitung;
        private Label ISYBAUlLiegenschaftskennummern;
        private Label ISYBAUlBezeichnungDesNutzers;
        private Label ISYBAUlZuständigkeitsbereich;
        private Label ISYBAUlAktenzeichen;
        private Label ISYBAUlLiegenschaftsnummer;
        private Label ISYBAUlLiegenschaftsbezeichnung;
        private Label ISYBAUlOrtDerUntersuchung;
        private Label ISYBAUlFirmaTvBesatzung;
        private Label label3;
        private Shape3DButton buttonOK;
        private Shape3DButton buttonClose;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Ändern));
            this.tabControlProjekt = new System.Windows.Forms.TabControl();
            this.tpPATVM143 = new System.Windows.Forms.TabPage();
            this.ATVlUntersuchungsAnlass = new System.Windows.Forms.Label();
            this.ATVtbUntersuchungsAnlass = new System.Windows.Forms.TextBox();
            this.ATVlAuftragnehmer = new System.Windows.Forms.Label();
            this.ATVtbAuftragnehmer = new System.Windows.Forms.TextBox();
            this.ATVlAuftraggeber = new System.Windows.Forms.Label();
            this.ATVtbAuftraggeber = new System.Windows.Forms.TextBox();
            this.ATVlFirmaTvBesatzung = new System.Windows.Forms.Label();
            this.ATVlOrtDerUntersuchung = new System.Windows.Forms.Label();
            this.ATVtbOrtDerUntersuchung = new System.Windows.Forms.TextBox();
            this.panelMitte = new System.Windows.Forms.Panel();
            this.ATVtbFirmaTvBesatzung = new System.Windows.Forms.TextBox();
            this.tpPISYBAU = new System.Windows.Forms.TabPage();
            this.ISYBAUtbBemerkung = new System.Windows.Forms.TextBox();
            this.ISYBAUlBemerkung = new System.Windows.Forms.Label();
            this.ISYBAUtbBauamtsnummerMitLandeskennung = new System.Windows.Forms.TextBox();
            this.ISYBAUlBauamtsnummerMitLandeskennung = new System.Windows.Forms.Label();
            this.ISYBAUtbBearbeitendeDienststelle = new System.Windows.Forms.TextBox();
            this.ISYBAUlBearbeitendeDienststelle = new System.Windows.Forms.Label();
            this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz = new System.Windows.Forms.TextBox();
            this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz = new System.Windows.Forms.Label();
            this.ISYBAUtbBearbeitung = new System.Windows.Forms.TextBox();
            this.ISYBAUlBearbeitung = new System.Windows.Forms.Label();
            this.ISYBAUtbLiegenschaftskennummern = new System.Windows.Forms.TextBox();
            this.ISYBAUlLiegenschaftskennummern = new System.Windows.Forms.Label();
            this.ISYBAUtbBezeichnungDesNutzers = new System.Windows.Forms.TextBox();
            this.ISYBAUlBezeichnungDesNutzers = new System.Windows.Forms.Label();
            this.ISYBAUtbZuständigkeitsbereich = new System.Windows.Forms.TextBox();
            this.ISYBAUlZuständigkeitsbereich = new System.Windows.Forms.Label();
            this.ISYBAUtbAktenzeichen = new System.Windows.Forms.TextBox();
            this.ISYBAUlAktenzeichen = new System.Windows.Forms.Label();
            this.ISYBAUtbLiegenschaftsnummer = new System.Windows.Forms.TextBox();
            this.ISYBAUlLiegenschaftsnummer = new System.Windows.Forms.Label();
            this.ISYBAUtbLiegenschaftsbezeichnung = new System.Windows.Forms.TextBox();
            this.ISYBAUlLiegenschaftsbezeichnung = new System.Windows.Forms.Label();
            this.ISYBAUtbOrtDerUntersuchung = new System.Windows.Forms.TextBox();
            this.ISYBAUlOrtDerUntersuchung = new System.Windows.Forms.Label();
            this.ISYBAUtbFirmaTvBesatzung = new System.Windows.Forms.TextBox();
            this.ISYBAUlFirmaTvBesatzung = new System.Windows.Forms.Label();
            this.tpPEN13508 = new System.Windows.Forms.TabPage();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tpPKKSP2005 = new System.Windows.Forms.TabPage();
            this.tpPEN_DWA = new System.Windows.Forms.TabPage();
            this.buttonOK = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.buttonClose = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.tabControlProjekt.SuspendLayout();
            this.tpPATVM143.SuspendLayout();
            this.panelMitte.SuspendLayout();
            this.tpPISYBAU.SuspendLayout();
            this.tpPEN13508.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlProjekt
            // 
            this.tabControlProjekt.AccessibleDescription = resources.GetString("tabControlProjekt.AccessibleDescription");
            this.tabControlProjekt.AccessibleName = resources.GetString("tabControlProjekt.AccessibleName");
            this.tabControlProjekt.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.tabControlProjekt.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tabControlProjekt.Alignment")));
            this.tabControlProjekt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabControlProjekt.Anchor")));
            this.tabControlProjekt.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tabControlProjekt.Appearance")));
            this.tabControlProjekt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabControlProjekt.BackgroundImage")));
            this.tabControlProjekt.Controls.Add(this.tpPATVM143);
            this.tabControlProjekt.Controls.Add(this.tpPISYBAU);
            this.tabControlProjekt.Controls.Add(this.tpPEN13508);
            this.tabControlProjekt.Controls.Add(this.tpPKKSP2005);
            this.tabControlProjekt.Controls.Add(this.tpPEN_DWA);
            this.tabControlProjekt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabControlProjekt.Dock")));
            this.tabControlProjekt.Enabled = ((bool)(resources.GetObject("tabControlProjekt.Enabled")));
            this.tabControlProjekt.Font = ((System.Drawing.Font)(resources.GetObject("tabControlProjekt.Font")));
            this.tabControlProjekt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabControlProjekt.ImeMode")));
            this.tabControlProjekt.ItemSize = ((System.Drawing.Size)(resources.GetObject("tabControlProjekt.ItemSize")));
            this.tabControlProjekt.Location = ((System.Drawing.Point)(resources.GetObject("tabControlProjekt.Location")));
            this.tabControlProjekt.Multiline = true;
            this.tabControlProjekt.Name = "tabControlProjekt";
            this.tabControlProjekt.Padding = ((System.Drawing.Point)(resources.GetObject("tabControlProjekt.Padding")));
            this.tabControlProjekt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabControlProjekt.RightToLeft")));
            this.tabControlProjekt.SelectedIndex = 0;
            this.tabControlProjekt.ShowToolTips = ((bool)(resources.GetObject("tabControlProjekt.ShowToolTips")));
            this.tabControlProjekt.Size = ((System.Drawing.Size)(resources.GetObject("tabControlProjekt.Size")));
            this.tabControlProjekt.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabControlProjekt.TabIndex = ((int)(resources.GetObject("tabControlProjekt.TabIndex")));
            this.tabControlProjekt.TabStop = false;
            this.tabControlProjekt.Text = resources.GetString("tabControlProjekt.Text");
            this.tabControlProjekt.Visible = ((bool)(resources.GetObject("tabControlProjekt.Visible")));
            // 
            // tpPATVM143
            // 
            this.tpPATVM143.AccessibleDescription = resources.GetString("tpPATVM143.AccessibleDescription");
            this.tpPATVM143.AccessibleName = resources.GetString("tpPATVM143.AccessibleName");
            this.tpPATVM143.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tpPATVM143.Anchor")));
            this.tpPATVM143.AutoScroll = ((bool)(resources.GetObject("tpPATVM143.AutoScroll")));
            this.tpPATVM143.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tpPATVM143.AutoScrollMargin")));
            this.tpPATVM143.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tpPATVM143.AutoScrollMinSize")));
            this.tpPATVM143.BackColor = System.Drawing.Color.LightGray;
            this.tpPATVM143.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tpPATVM143.BackgroundImage")));
            this.tpPATVM143.Controls.Add(this.ATVlUntersuchungsAnlass);
            this.tpPATVM143.Controls.Add(this.ATVtbUntersuchungsAnlass);
            this.tpPATVM143.Controls.Add(this.ATVlAuftragnehmer);
            this.tpPATVM143.Controls.Add(this.ATVtbAuftragnehmer);
            this.tpPATVM143.Controls.Add(this.ATVlAuftraggeber);
            this.tpPATVM143.Controls.Add(this.ATVtbAuftraggeber);
            this.tpPATVM143.Controls.Add(this.ATVlFirmaTvBesatzung);
            this.tpPATVM143.Controls.Add(this.ATVlOrtDerUntersuchung);
            this.tpPATVM143.Controls.Add(this.ATVtbOrtDerUntersuchung);
            this.tpPATVM143.Controls.Add(this.panelMitte);
            this.tpPATVM143.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tpPATVM143.Dock")));
            this.tpPATVM143.Enabled = ((bool)(resources.GetObject("tpPATVM143.Enabled")));
            this.tpPATVM143.Font = ((System.Drawing.Font)(resources.GetObject("tpPATVM143.Font")));
            this.tpPATVM143.ImageIndex = ((int)(resources.GetObject("tpPATVM143.ImageIndex")));
            this.tpPATVM143.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tpPATVM143.ImeMode")));
            this.tpPATVM143.Location = ((System.Drawing.Point)(resources.GetObject("tpPATVM143.Location")));
            this.tpPATVM143.Name = "tpPATVM143";
            this.tpPATVM143.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tpPATVM143.RightToLeft")));
            this.tpPATVM143.Size = ((System.Drawing.Size)(resources.GetObject("tpPATVM143.Size")));
            this.tpPATVM143.TabIndex = ((int)(resources.GetObject("tpPATVM143.TabIndex")));
            this.tpPATVM143.Text = resources.GetString("tpPATVM143.Text");
            this.tpPATVM143.ToolTipText = resources.GetString("tpPATVM143.ToolTipText");
            this.tpPATVM143.Visible = ((bool)(resources.GetObject("tpPATVM143.Visible")));
            // 
            // ATVlUntersuchungsAnlass
            // 
            this.ATVlUntersuchungsAnlass.AccessibleDescription = resources.GetString("ATVlUntersuchungsAnlass.AccessibleDescription");
            this.ATVlUntersuchungsAnlass.AccessibleName = resources.GetString("ATVlUntersuchungsAnlass.AccessibleName");
            this.ATVlUntersuchungsAnlass.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ATVlUntersuchungsAnlass.Anchor")));
            this.ATVlUntersuchungsAnlass.AutoSize = ((bool)(resources.GetObject("ATVlUntersuchungsAnlass.AutoSize")));
            this.ATVlUntersuchungsAnlass.BackColor = System.Drawing.Color.Thistle;
            this.ATVlUntersuchungsAnlass.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ATVlUntersuchungsAnlass.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ATVlUntersuchungsAnlass.Dock")));
            this.ATVlUntersuchungsAnlass.Enabled = ((bool)(resources.GetObject("ATVlUntersuchungsAnlass.Enabled")));
            this.ATVlUntersuchungsAnlass.Font = ((System.Drawing.Font)(resources.GetObject("ATVlUntersuchungsAnlass.Font")));
            this.ATVlUntersuchungsAnlass.ForeColor = System.Drawing.Color.Black;
            this.ATVlUntersuchungsAnlass.Image = ((System.Drawing.Image)(resources.GetObject("ATVlUntersuchungsAnlass.Image")));
            this.ATVlUntersuchungsAnlass.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ATVlUntersuchungsAnlass.ImageAlign")));
            this.ATVlUntersuchungsAnlass.ImageIndex = ((int)(resources.GetObject("ATVlUntersuchungsAnlass.ImageIndex")));
            this.ATVlUntersuchungsAnlass.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ATVlUntersuchungsAnlass.ImeMode")));
            this.ATVlUntersuchungsAnlass.Location = ((System.Drawing.Point)(resources.GetObject("ATVlUntersuchungsAnlass.Location")));
            this.ATVlUntersuchungsAnlass.Name = "ATVlUntersuchungsAnlass";
            this.ATVlUntersuchungsAnlass.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ATVlUntersuchungsAnlass.RightToLeft")));
            this.ATVlUntersuchungsAnlass.Size = ((System.Drawing.Size)(resources.GetObject("ATVlUntersuchungsAnlass.Size")));
            this.ATVlUntersuchungsAnlass.TabIndex = ((int)(resources.GetObject("ATVlUntersuchungsAnlass.TabIndex")));
            this.ATVlUntersuchungsAnlass.Text = resources.GetString("ATVlUntersuchungsAnlass.Text");
            this.ATVlUntersuchungsAnlass.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ATVlUntersuchungsAnlass.TextAlign")));
            this.ATVlUntersuchungsAnlass.Visible = ((bool)(resources.GetObject("ATVlUntersuchungsAnlass.Visible")));
            // 
            // ATVtbUntersuchungsAnlass
            // 
            this.ATVtbUntersuchungsAnlass.AccessibleDescription = resources.GetString("ATVtbUntersuchungsAnlass.AccessibleDescription");
            this.ATVtbUntersuchungsAnlass.AccessibleName = resources.GetString("ATVtbUntersuchungsAnlass.AccessibleName");
            this.ATVtbUntersuchungsAnlass.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ATVtbUntersuchungsAnlass.Anchor")));
            this.ATVtbUntersuchungsAnlass.AutoSize = ((bool)(resources.GetObject("ATVtbUntersuchungsAnlass.AutoSize")));
            this.ATVtbUntersuchungsAnlass.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ATVtbUntersuchungsAnlass.BackgroundImage")));
            this.ATVtbUntersuchungsAnlass.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ATVtbUntersuchungsAnlass.Dock")));
            this.ATVtbUntersuchungsAnlass.Enabled = ((bool)(resources.GetObject("ATVtbUntersuchungsAnlass.Enabled")));
            this.ATVtbUntersuchungsAnlass.Font = ((System.Drawing.Font)(resources.GetObject("ATVtbUntersuchungsAnlass.Font")));
            this.ATVtbUntersuchungsAnlass.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ATVtbUntersuchungsAnlass.ImeMode")));
            this.ATVtbUntersuchungsAnlass.Location = ((System.Drawing.Point)(resources.GetObject("ATVtbUntersuchungsAnlass.Location")));
            this.ATVtbUntersuchungsAnlass.MaxLength = ((int)(resources.GetObject("ATVtbUntersuchungsAnlass.MaxLength")));
            this.ATVtbUntersuchungsAnlass.Multiline = ((bool)(resources.GetObject("ATVtbUntersuchungsAnlass.Multiline")));
            this.ATVtbUntersuchungsAnlass.Name = "ATVtbUntersuchungsAnlass";
            this.ATVtbUntersuchungsAnlass.PasswordChar = ((char)(resources.GetObject("ATVtbUntersuchungsAnlass.PasswordChar")));
            this.ATVtbUntersuchungsAnlass.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ATVtbUntersuchungsAnlass.RightToLeft")));
            this.ATVtbUntersuchungsAnlass.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("ATVtbUntersuchungsAnlass.ScrollBars")));
            this.ATVtbUntersuchungsAnlass.Size = ((System.Drawing.Size)(resources.GetObject("ATVtbUntersuchungsAnlass.Size")));
            this.ATVtbUntersuchungsAnlass.TabIndex = ((int)(resources.GetObject("ATVtbUntersuchungsAnlass.TabIndex")));
            this.ATVtbUntersuchungsAnlass.Text = resources.GetString("ATVtbUntersuchungsAnlass.Text");
            this.ATVtbUntersuchungsAnlass.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ATVtbUntersuchungsAnlass.TextAlign")));
            this.ATVtbUntersuchungsAnlass.Visible = ((bool)(resources.GetObject("ATVtbUntersuchungsAnlass.Visible")));
            this.ATVtbUntersuchungsAnlass.WordWrap = ((bool)(resources.GetObject("ATVtbUntersuchungsAnlass.WordWrap")));
            // 
            // ATVlAuftragnehmer
            // 
            this.ATVlAuftragnehmer.AccessibleDescription = resources.GetString("ATVlAuftragnehmer.AccessibleDescription");
            this.ATVlAuftragnehmer.AccessibleName = resources.GetString("ATVlAuftragnehmer.AccessibleName");
            this.ATVlAuftragnehmer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ATVlAuftragnehmer.Anchor")));
            this.ATVlAuftragnehmer.AutoSize = ((bool)(resources.GetObject("ATVlAuftragnehmer.AutoSize")));
            this.ATVlAuftragnehmer.BackColor = System.Drawing.Color.Thistle;
            this.ATVlAuftragnehmer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ATVlAuftragnehmer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ATVlAuftragnehmer.Dock")));
            this.ATVlAuftragnehmer.Enabled = ((bool)(resources.GetObject("ATVlAuftragnehmer.Enabled")));
            this.ATVlAuftragnehmer.Font = ((System.Drawing.Font)(resources.GetObject("ATVlAuftragnehmer.Font")));
            this.ATVlAuftragnehmer.ForeColor = System.Drawing.Color.Black;
            this.ATVlAuftragnehmer.Image = ((System.Drawing.Image)(resources.GetObject("ATVlAuftragnehmer.Image")));
            this.ATVlAuftragnehmer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ATVlAuftragnehmer.ImageAlign")));
            this.ATVlAuftragnehmer.ImageIndex = ((int)(resources.GetObject("ATVlAuftragnehmer.ImageIndex")));
            this.ATVlAuftragnehmer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ATVlAuftragnehmer.ImeMode")));
            this.ATVlAuftragnehmer.Location = ((System.Drawing.Point)(resources.GetObject("ATVlAuftragnehmer.Location")));
            this.ATVlAuftragnehmer.Name = "ATVlAuftragnehmer";
            this.ATVlAuftragnehmer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ATVlAuftragnehmer.RightToLeft")));
            this.ATVlAuftragnehmer.Size = ((System.Drawing.Size)(resources.GetObject("ATVlAuftragnehmer.Size")));
            this.ATVlAuftragnehmer.TabIndex = ((int)(resources.GetObject("ATVlAuftragnehmer.TabIndex")));
            this.ATVlAuftragnehmer.Text = resources.GetString("ATVlAuftragnehmer.Text");
            this.ATVlAuftragnehmer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ATVlAuftragnehmer.TextAlign")));
            this.ATVlAuftragnehmer.Visible = ((bool)(resources.GetObject("ATVlAuftragnehmer.Visible")));
            // 
            // ATVtbAuftragnehmer
            // 
            this.ATVtbAuftragnehmer.AccessibleDescription = resources.GetString("ATVtbAuftragnehmer.AccessibleDescription");
            this.ATVtbAuftragnehmer.AccessibleName = resources.GetString("ATVtbAuftragnehmer.AccessibleName");
            this.ATVtbAuftragnehmer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ATVtbAuftragnehmer.Anchor")));
            this.ATVtbAuftragnehmer.AutoSize = ((bool)(resources.GetObject("ATVtbAuftragnehmer.AutoSize")));
            this.ATVtbAuftragnehmer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ATVtbAuftragnehmer.BackgroundImage")));
            this.ATVtbAuftragnehmer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ATVtbAuftragnehmer.Dock")));
            this.ATVtbAuftragnehmer.Enabled = ((bool)(resources.GetObject("ATVtbAuftragnehmer.Enabled")));
            this.ATVtbAuftragnehmer.Font = ((System.Drawing.Font)(resources.GetObject("ATVtbAuftragnehmer.Font")));
            this.ATVtbAuftragnehmer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ATVtbAuftragnehmer.ImeMode")));
            this.ATVtbAuftragnehmer.Location = ((System.Drawing.Point)(resources.GetObject("ATVtbAuftragnehmer.Location")));
            this.ATVtbAuftragnehmer.MaxLength = ((int)(resources.GetObject("ATVtbAuftragnehmer.MaxLength")));
            this.ATVtbAuftragnehmer.Multiline = ((bool)(resources.GetObject("ATVtbAuftragnehmer.Multiline")));
            this.ATVtbAuftragnehmer.Name = "ATVtbAuftragnehmer";
            this.ATVtbAuftragnehmer.PasswordChar = ((char)(resources.GetObject("ATVtbAuftragnehmer.PasswordChar")));
            this.ATVtbAuftragnehmer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ATVtbAuftragnehmer.RightToLeft")));
            this.ATVtbAuftragnehmer.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("ATVtbAuftragnehmer.ScrollBars")));
            this.ATVtbAuftragnehmer.Size = ((System.Drawing.Size)(resources.GetObject("ATVtbAuftragnehmer.Size")));
            this.ATVtbAuftragnehmer.TabIndex = ((int)(resources.GetObject("ATVtbAuftragnehmer.TabIndex")));
            this.ATVtbAuftragnehmer.Text = resources.GetString("ATVtbAuftragnehmer.Text");
            this.ATVtbAuftragnehmer.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ATVtbAuftragnehmer.TextAlign")));
            this.ATVtbAuftragnehmer.Visible = ((bool)(resources.GetObject("ATVtbAuftragnehmer.Visible")));
            this.ATVtbAuftragnehmer.WordWrap = ((bool)(resources.GetObject("ATVtbAuftragnehmer.WordWrap")));
            // 
            // ATVlAuftraggeber
            // 
            this.ATVlAuftraggeber.AccessibleDescription = resources.GetString("ATVlAuftraggeber.AccessibleDescription");
            this.ATVlAuftraggeber.AccessibleName = resources.GetString("ATVlAuftraggeber.AccessibleName");
            this.ATVlAuftraggeber.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ATVlAuftraggeber.Anchor")));
            this.ATVlAuftraggeber.AutoSize = ((bool)(resources.GetObject("ATVlAuftraggeber.AutoSize")));
            this.ATVlAuftraggeber.BackColor = System.Drawing.Color.Thistle;
            this.ATVlAuftraggeber.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ATVlAuftraggeber.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ATVlAuftraggeber.Dock")));
            this.ATVlAuftraggeber.Enabled = ((bool)(resources.GetObject("ATVlAuftraggeber.Enabled")));
            this.ATVlAuftraggeber.Font = ((System.Drawing.Font)(resources.GetObject("ATVlAuftraggeber.Font")));
            this.ATVlAuftraggeber.ForeColor = System.Drawing.Color.Black;
            this.ATVlAuftraggeber.Image = ((System.Drawing.Image)(resources.GetObject("ATVlAuftraggeber.Image")));
            this.ATVlAuftraggeber.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ATVlAuftraggeber.ImageAlign")));
            this.ATVlAuftraggeber.ImageIndex = ((int)(resources.GetObject("ATVlAuftraggeber.ImageIndex")));
            this.ATVlAuftraggeber.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ATVlAuftraggeber.ImeMode")));
            this.ATVlAuftraggeber.Location = ((System.Drawing.Point)(resources.GetObject("ATVlAuftraggeber.Location")));
            this.ATVlAuftraggeber.Name = "ATVlAuftraggeber";
            this.ATVlAuftraggeber.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ATVlAuftraggeber.RightToLeft")));
            this.ATVlAuftraggeber.Size = ((System.Drawing.Size)(resources.GetObject("ATVlAuftraggeber.Size")));
            this.ATVlAuftraggeber.TabIndex = ((int)(resources.GetObject("ATVlAuftraggeber.TabIndex")));
            this.ATVlAuftraggeber.Text = resources.GetString("ATVlAuftraggeber.Text");
            this.ATVlAuftraggeber.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ATVlAuftraggeber.TextAlign")));
            this.ATVlAuftraggeber.Visible = ((bool)(resources.GetObject("ATVlAuftraggeber.Visible")));
            // 
            // ATVtbAuftraggeber
            // 
            this.ATVtbAuftraggeber.AccessibleDescription = resources.GetString("ATVtbAuftraggeber.AccessibleDescription");
            this.ATVtbAuftraggeber.AccessibleName = resources.GetString("ATVtbAuftraggeber.AccessibleName");
            this.ATVtbAuftraggeber.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ATVtbAuftraggeber.Anchor")));
            this.ATVtbAuftraggeber.AutoSize = ((bool)(resources.GetObject("ATVtbAuftraggeber.AutoSize")));
            this.ATVtbAuftraggeber.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ATVtbAuftraggeber.BackgroundImage")));
            this.ATVtbAuftraggeber.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ATVtbAuftraggeber.Dock")));
            this.ATVtbAuftraggeber.Enabled = ((bool)(resources.GetObject("ATVtbAuftraggeber.Enabled")));
            this.ATVtbAuftraggeber.Font = ((System.Drawing.Font)(resources.GetObject("ATVtbAuftraggeber.Font")));
            this.ATVtbAuftraggeber.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ATVtbAuftraggeber.ImeMode")));
            this.ATVtbAuftraggeber.Location = ((System.Drawing.Point)(resources.GetObject("ATVtbAuftraggeber.Location")));
            this.ATVtbAuftraggeber.MaxLength = ((int)(resources.GetObject("ATVtbAuftraggeber.MaxLength")));
            this.ATVtbAuftraggeber.Multiline = ((bool)(resources.GetObject("ATVtbAuftraggeber.Multiline")));
            this.ATVtbAuftraggeber.Name = "ATVtbAuftraggeber";
            this.ATVtbAuftraggeber.PasswordChar = ((char)(resources.GetObject("ATVtbAuftraggeber.PasswordChar")));
            this.ATVtbAuftraggeber.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ATVtbAuftraggeber.RightToLeft")));
            this.ATVtbAuftraggeber.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("ATVtbAuftraggeber.ScrollBars")));
            this.ATVtbAuftraggeber.Size = ((System.Drawing.Size)(resources.GetObject("ATVtbAuftraggeber.Size")));
            this.ATVtbAuftraggeber.TabIndex = ((int)(resources.GetObject("ATVtbAuftraggeber.TabIndex")));
            this.ATVtbAuftraggeber.Text = resources.GetString("ATVtbAuftraggeber.Text");
            this.ATVtbAuftraggeber.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ATVtbAuftraggeber.TextAlign")));
            this.ATVtbAuftraggeber.Visible = ((bool)(resources.GetObject("ATVtbAuftraggeber.Visible")));
            this.ATVtbAuftraggeber.WordWrap = ((bool)(resources.GetObject("ATVtbAuftraggeber.WordWrap")));
            // 
            // ATVlFirmaTvBesatzung
            // 
            this.ATVlFirmaTvBesatzung.AccessibleDescription = resources.GetString("ATVlFirmaTvBesatzung.AccessibleDescription");
            this.ATVlFirmaTvBesatzung.AccessibleName = resources.GetString("ATVlFirmaTvBesatzung.AccessibleName");
            this.ATVlFirmaTvBesatzung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ATVlFirmaTvBesatzung.Anchor")));
            this.ATVlFirmaTvBesatzung.AutoSize = ((bool)(resources.GetObject("ATVlFirmaTvBesatzung.AutoSize")));
            this.ATVlFirmaTvBesatzung.BackColor = System.Drawing.Color.Thistle;
            this.ATVlFirmaTvBesatzung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ATVlFirmaTvBesatzung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ATVlFirmaTvBesatzung.Dock")));
            this.ATVlFirmaTvBesatzung.Enabled = ((bool)(resources.GetObject("ATVlFirmaTvBesatzung.Enabled")));
            this.ATVlFirmaTvBesatzung.Font = ((System.Drawing.Font)(resources.GetObject("ATVlFirmaTvBesatzung.Font")));
            this.ATVlFirmaTvBesatzung.ForeColor = System.Drawing.Color.Black;
            this.ATVlFirmaTvBesatzung.Image = ((System.Drawing.Image)(resources.GetObject("ATVlFirmaTvBesatzung.Image")));
            this.ATVlFirmaTvBesatzung.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ATVlFirmaTvBesatzung.ImageAlign")));
            this.ATVlFirmaTvBesatzung.ImageIndex = ((int)(resources.GetObject("ATVlFirmaTvBesatzung.ImageIndex")));
            this.ATVlFirmaTvBesatzung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ATVlFirmaTvBesatzung.ImeMode")));
            this.ATVlFirmaTvBesatzung.Location = ((System.Drawing.Point)(resources.GetObject("ATVlFirmaTvBesatzung.Location")));
            this.ATVlFirmaTvBesatzung.Name = "ATVlFirmaTvBesatzung";
            this.ATVlFirmaTvBesatzung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ATVlFirmaTvBesatzung.RightToLeft")));
            this.ATVlFirmaTvBesatzung.Size = ((System.Drawing.Size)(resources.GetObject("ATVlFirmaTvBesatzung.Size")));
            this.ATVlFirmaTvBesatzung.TabIndex = ((int)(resources.GetObject("ATVlFirmaTvBesatzung.TabIndex")));
            this.ATVlFirmaTvBesatzung.Text = resources.GetString("ATVlFirmaTvBesatzung.Text");
            this.ATVlFirmaTvBesatzung.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ATVlFirmaTvBesatzung.TextAlign")));
            this.ATVlFirmaTvBesatzung.Visible = ((bool)(resources.GetObject("ATVlFirmaTvBesatzung.Visible")));
            // 
            // ATVlOrtDerUntersuchung
            // 
            this.ATVlOrtDerUntersuchung.AccessibleDescription = resources.GetString("ATVlOrtDerUntersuchung.AccessibleDescription");
            this.ATVlOrtDerUntersuchung.AccessibleName = resources.GetString("ATVlOrtDerUntersuchung.AccessibleName");
            this.ATVlOrtDerUntersuchung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ATVlOrtDerUntersuchung.Anchor")));
            this.ATVlOrtDerUntersuchung.AutoSize = ((bool)(resources.GetObject("ATVlOrtDerUntersuchung.AutoSize")));
            this.ATVlOrtDerUntersuchung.BackColor = System.Drawing.Color.Thistle;
            this.ATVlOrtDerUntersuchung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ATVlOrtDerUntersuchung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ATVlOrtDerUntersuchung.Dock")));
            this.ATVlOrtDerUntersuchung.Enabled = ((bool)(resources.GetObject("ATVlOrtDerUntersuchung.Enabled")));
            this.ATVlOrtDerUntersuchung.Font = ((System.Drawing.Font)(resources.GetObject("ATVlOrtDerUntersuchung.Font")));
            this.ATVlOrtDerUntersuchung.ForeColor = System.Drawing.Color.Black;
            this.ATVlOrtDerUntersuchung.Image = ((System.Drawing.Image)(resources.GetObject("ATVlOrtDerUntersuchung.Image")));
            this.ATVlOrtDerUntersuchung.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ATVlOrtDerUntersuchung.ImageAlign")));
            this.ATVlOrtDerUntersuchung.ImageIndex = ((int)(resources.GetObject("ATVlOrtDerUntersuchung.ImageIndex")));
            this.ATVlOrtDerUntersuchung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ATVlOrtDerUntersuchung.ImeMode")));
            this.ATVlOrtDerUntersuchung.Location = ((System.Drawing.Point)(resources.GetObject("ATVlOrtDerUntersuchung.Location")));
            this.ATVlOrtDerUntersuchung.Name = "ATVlOrtDerUntersuchung";
            this.ATVlOrtDerUntersuchung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ATVlOrtDerUntersuchung.RightToLeft")));
            this.ATVlOrtDerUntersuchung.Size = ((System.Drawing.Size)(resources.GetObject("ATVlOrtDerUntersuchung.Size")));
            this.ATVlOrtDerUntersuchung.TabIndex = ((int)(resources.GetObject("ATVlOrtDerUntersuchung.TabIndex")));
            this.ATVlOrtDerUntersuchung.Text = resources.GetString("ATVlOrtDerUntersuchung.Text");
            this.ATVlOrtDerUntersuchung.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ATVlOrtDerUntersuchung.TextAlign")));
            this.ATVlOrtDerUntersuchung.Visible = ((bool)(resources.GetObject("ATVlOrtDerUntersuchung.Visible")));
            // 
            // ATVtbOrtDerUntersuchung
            // 
            this.ATVtbOrtDerUntersuchung.AccessibleDescription = resources.GetString("ATVtbOrtDerUntersuchung.AccessibleDescription");
            this.ATVtbOrtDerUntersuchung.AccessibleName = resources.GetString("ATVtbOrtDerUntersuchung.AccessibleName");
            this.ATVtbOrtDerUntersuchung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ATVtbOrtDerUntersuchung.Anchor")));
            this.ATVtbOrtDerUntersuchung.AutoSize = ((bool)(resources.GetObject("ATVtbOrtDerUntersuchung.AutoSize")));
            this.ATVtbOrtDerUntersuchung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ATVtbOrtDerUntersuchung.BackgroundImage")));
            this.ATVtbOrtDerUntersuchung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ATVtbOrtDerUntersuchung.Dock")));
            this.ATVtbOrtDerUntersuchung.Enabled = ((bool)(resources.GetObject("ATVtbOrtDerUntersuchung.Enabled")));
            this.ATVtbOrtDerUntersuchung.Font = ((System.Drawing.Font)(resources.GetObject("ATVtbOrtDerUntersuchung.Font")));
            this.ATVtbOrtDerUntersuchung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ATVtbOrtDerUntersuchung.ImeMode")));
            this.ATVtbOrtDerUntersuchung.Location = ((System.Drawing.Point)(resources.GetObject("ATVtbOrtDerUntersuchung.Location")));
            this.ATVtbOrtDerUntersuchung.MaxLength = ((int)(resources.GetObject("ATVtbOrtDerUntersuchung.MaxLength")));
            this.ATVtbOrtDerUntersuchung.Multiline = ((bool)(resources.GetObject("ATVtbOrtDerUntersuchung.Multiline")));
            this.ATVtbOrtDerUntersuchung.Name = "ATVtbOrtDerUntersuchung";
            this.ATVtbOrtDerUntersuchung.PasswordChar = ((char)(resources.GetObject("ATVtbOrtDerUntersuchung.PasswordChar")));
            this.ATVtbOrtDerUntersuchung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ATVtbOrtDerUntersuchung.RightToLeft")));
            this.ATVtbOrtDerUntersuchung.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("ATVtbOrtDerUntersuchung.ScrollBars")));
            this.ATVtbOrtDerUntersuchung.Size = ((System.Drawing.Size)(resources.GetObject("ATVtbOrtDerUntersuchung.Size")));
            this.ATVtbOrtDerUntersuchung.TabIndex = ((int)(resources.GetObject("ATVtbOrtDerUntersuchung.TabIndex")));
            this.ATVtbOrtDerUntersuchung.Text = resources.GetString("ATVtbOrtDerUntersuchung.Text");
            this.ATVtbOrtDerUntersuchung.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ATVtbOrtDerUntersuchung.TextAlign")));
            this.ATVtbOrtDerUntersuchung.Visible = ((bool)(resources.GetObject("ATVtbOrtDerUntersuchung.Visible")));
            this.ATVtbOrtDerUntersuchung.WordWrap = ((bool)(resources.GetObject("ATVtbOrtDerUntersuchung.WordWrap")));
            // 
            // panelMitte
            // 
            this.panelMitte.AccessibleDescription = resources.GetString("panelMitte.AccessibleDescription");
            this.panelMitte.AccessibleName = resources.GetString("panelMitte.AccessibleName");
            this.panelMitte.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelMitte.Anchor")));
            this.panelMitte.AutoScroll = ((bool)(resources.GetObject("panelMitte.AutoScroll")));
            this.panelMitte.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelMitte.AutoScrollMargin")));
            this.panelMitte.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelMitte.AutoScrollMinSize")));
            this.panelMitte.BackColor = System.Drawing.SystemColors.Control;
            this.panelMitte.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelMitte.BackgroundImage")));
            this.panelMitte.Controls.Add(this.ATVtbFirmaTvBesatzung);
            this.panelMitte.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelMitte.Dock")));
            this.panelMitte.Enabled = ((bool)(resources.GetObject("panelMitte.Enabled")));
            this.panelMitte.Font = ((System.Drawing.Font)(resources.GetObject("panelMitte.Font")));
            this.panelMitte.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelMitte.ImeMode")));
            this.panelMitte.Location = ((System.Drawing.Point)(resources.GetObject("panelMitte.Location")));
            this.panelMitte.Name = "panelMitte";
            this.panelMitte.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelMitte.RightToLeft")));
            this.panelMitte.Size = ((System.Drawing.Size)(resources.GetObject("panelMitte.Size")));
            this.panelMitte.TabIndex = ((int)(resources.GetObject("panelMitte.TabIndex")));
            this.panelMitte.Text = resources.GetString("panelMitte.Text");
            this.panelMitte.Visible = ((bool)(resources.GetObject("panelMitte.Visible")));
            // 
            // ATVtbFirmaTvBesatzung
            // 
            this.ATVtbFirmaTvBesatzung.AccessibleDescription = resources.GetString("ATVtbFirmaTvBesatzung.AccessibleDescription");
            this.ATVtbFirmaTvBesatzung.AccessibleName = resources.GetString("ATVtbFirmaTvBesatzung.AccessibleName");
            this.ATVtbFirmaTvBesatzung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ATVtbFirmaTvBesatzung.Anchor")));
            this.ATVtbFirmaTvBesatzung.AutoSize = ((bool)(resources.GetObject("ATVtbFirmaTvBesatzung.AutoSize")));
            this.ATVtbFirmaTvBesatzung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ATVtbFirmaTvBesatzung.BackgroundImage")));
            this.ATVtbFirmaTvBesatzung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ATVtbFirmaTvBesatzung.Dock")));
            this.ATVtbFirmaTvBesatzung.Enabled = ((bool)(resources.GetObject("ATVtbFirmaTvBesatzung.Enabled")));
            this.ATVtbFirmaTvBesatzung.Font = ((System.Drawing.Font)(resources.GetObject("ATVtbFirmaTvBesatzung.Font")));
            this.ATVtbFirmaTvBesatzung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ATVtbFirmaTvBesatzung.ImeMode")));
            this.ATVtbFirmaTvBesatzung.Location = ((System.Drawing.Point)(resources.GetObject("ATVtbFirmaTvBesatzung.Location")));
            this.ATVtbFirmaTvBesatzung.MaxLength = ((int)(resources.GetObject("ATVtbFirmaTvBesatzung.MaxLength")));
            this.ATVtbFirmaTvBesatzung.Multiline = ((bool)(resources.GetObject("ATVtbFirmaTvBesatzung.Multiline")));
            this.ATVtbFirmaTvBesatzung.Name = "ATVtbFirmaTvBesatzung";
            this.ATVtbFirmaTvBesatzung.PasswordChar = ((char)(resources.GetObject("ATVtbFirmaTvBesatzung.PasswordChar")));
            this.ATVtbFirmaTvBesatzung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ATVtbFirmaTvBesatzung.RightToLeft")));
            this.ATVtbFirmaTvBesatzung.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("ATVtbFirmaTvBesatzung.ScrollBars")));
            this.ATVtbFirmaTvBesatzung.Size = ((System.Drawing.Size)(resources.GetObject("ATVtbFirmaTvBesatzung.Size")));
            this.ATVtbFirmaTvBesatzung.TabIndex = ((int)(resources.GetObject("ATVtbFirmaTvBesatzung.TabIndex")));
            this.ATVtbFirmaTvBesatzung.Text = resources.GetString("ATVtbFirmaTvBesatzung.Text");
            this.ATVtbFirmaTvBesatzung.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ATVtbFirmaTvBesatzung.TextAlign")));
            this.ATVtbFirmaTvBesatzung.Visible = ((bool)(resources.GetObject("ATVtbFirmaTvBesatzung.Visible")));
            this.ATVtbFirmaTvBesatzung.WordWrap = ((bool)(resources.GetObject("ATVtbFirmaTvBesatzung.WordWrap")));
            // 
            // tpPISYBAU
            // 
            this.tpPISYBAU.AccessibleDescription = resources.GetString("tpPISYBAU.AccessibleDescription");
            this.tpPISYBAU.AccessibleName = resources.GetString("tpPISYBAU.AccessibleName");
            this.tpPISYBAU.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tpPISYBAU.Anchor")));
            this.tpPISYBAU.AutoScroll = ((bool)(resources.GetObject("tpPISYBAU.AutoScroll")));
            this.tpPISYBAU.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tpPISYBAU.AutoScrollMargin")));
            this.tpPISYBAU.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tpPISYBAU.AutoScrollMinSize")));
            this.tpPISYBAU.BackColor = System.Drawing.SystemColors.Control;
            this.tpPISYBAU.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tpPISYBAU.BackgroundImage")));
            this.tpPISYBAU.Controls.Add(this.ISYBAUtbBemerkung);
            this.tpPISYBAU.Controls.Add(this.ISYBAUlBemerkung);
            this.tpPISYBAU.Controls.Add(this.ISYBAUtbBauamtsnummerMitLandeskennung);
            this.tpPISYBAU.Controls.Add(this.ISYBAUlBauamtsnummerMitLandeskennung);
            this.tpPISYBAU.Controls.Add(this.ISYBAUtbBearbeitendeDienststelle);
            this.tpPISYBAU.Controls.Add(this.ISYBAUlBearbeitendeDienststelle);
            this.tpPISYBAU.Controls.Add(this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz);
            this.tpPISYBAU.Controls.Add(this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz);
            this.tpPISYBAU.Controls.Add(this.ISYBAUtbBearbeitung);
            this.tpPISYBAU.Controls.Add(this.ISYBAUlBearbeitung);
            this.tpPISYBAU.Controls.Add(this.ISYBAUtbLiegenschaftskennummern);
            this.tpPISYBAU.Controls.Add(this.ISYBAUlLiegenschaftskennummern);
            this.tpPISYBAU.Controls.Add(this.ISYBAUtbBezeichnungDesNutzers);
            this.tpPISYBAU.Controls.Add(this.ISYBAUlBezeichnungDesNutzers);
            this.tpPISYBAU.Controls.Add(this.ISYBAUtbZuständigkeitsbereich);
            this.tpPISYBAU.Controls.Add(this.ISYBAUlZuständigkeitsbereich);
            this.tpPISYBAU.Controls.Add(this.ISYBAUtbAktenzeichen);
            this.tpPISYBAU.Controls.Add(this.ISYBAUlAktenzeichen);
            this.tpPISYBAU.Controls.Add(this.ISYBAUtbLiegenschaftsnummer);
            this.tpPISYBAU.Controls.Add(this.ISYBAUlLiegenschaftsnummer);
            this.tpPISYBAU.Controls.Add(this.ISYBAUtbLiegenschaftsbezeichnung);
            this.tpPISYBAU.Controls.Add(this.ISYBAUlLiegenschaftsbezeichnung);
            this.tpPISYBAU.Controls.Add(this.ISYBAUtbOrtDerUntersuchung);
            this.tpPISYBAU.Controls.Add(this.ISYBAUlOrtDerUntersuchung);
            this.tpPISYBAU.Controls.Add(this.ISYBAUtbFirmaTvBesatzung);
            this.tpPISYBAU.Controls.Add(this.ISYBAUlFirmaTvBesatzung);
            this.tpPISYBAU.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tpPISYBAU.Dock")));
            this.tpPISYBAU.Enabled = ((bool)(resources.GetObject("tpPISYBAU.Enabled")));
            this.tpPISYBAU.Font = ((System.Drawing.Font)(resources.GetObject("tpPISYBAU.Font")));
            this.tpPISYBAU.ImageIndex = ((int)(resources.GetObject("tpPISYBAU.ImageIndex")));
            this.tpPISYBAU.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tpPISYBAU.ImeMode")));
            this.tpPISYBAU.Location = ((System.Drawing.Point)(resources.GetObject("tpPISYBAU.Location")));
            this.tpPISYBAU.Name = "tpPISYBAU";
            this.tpPISYBAU.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tpPISYBAU.RightToLeft")));
            this.tpPISYBAU.Size = ((System.Drawing.Size)(resources.GetObject("tpPISYBAU.Size")));
            this.tpPISYBAU.TabIndex = ((int)(resources.GetObject("tpPISYBAU.TabIndex")));
            this.tpPISYBAU.Text = resources.GetString("tpPISYBAU.Text");
            this.tpPISYBAU.ToolTipText = resources.GetString("tpPISYBAU.ToolTipText");
            this.tpPISYBAU.Visible = ((bool)(resources.GetObject("tpPISYBAU.Visible")));
            // 
            // ISYBAUtbBemerkung
            // 
            this.ISYBAUtbBemerkung.AccessibleDescription = resources.GetString("ISYBAUtbBemerkung.AccessibleDescription");
            this.ISYBAUtbBemerkung.AccessibleName = resources.GetString("ISYBAUtbBemerkung.AccessibleName");
            this.ISYBAUtbBemerkung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUtbBemerkung.Anchor")));
            this.ISYBAUtbBemerkung.AutoSize = ((bool)(resources.GetObject("ISYBAUtbBemerkung.AutoSize")));
            this.ISYBAUtbBemerkung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ISYBAUtbBemerkung.BackgroundImage")));
            this.ISYBAUtbBemerkung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUtbBemerkung.Dock")));
            this.ISYBAUtbBemerkung.Enabled = ((bool)(resources.GetObject("ISYBAUtbBemerkung.Enabled")));
            this.ISYBAUtbBemerkung.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUtbBemerkung.Font")));
            this.ISYBAUtbBemerkung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUtbBemerkung.ImeMode")));
            this.ISYBAUtbBemerkung.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUtbBemerkung.Location")));
            this.ISYBAUtbBemerkung.MaxLength = ((int)(resources.GetObject("ISYBAUtbBemerkung.MaxLength")));
            this.ISYBAUtbBemerkung.Multiline = ((bool)(resources.GetObject("ISYBAUtbBemerkung.Multiline")));
            this.ISYBAUtbBemerkung.Name = "ISYBAUtbBemerkung";
            this.ISYBAUtbBemerkung.PasswordChar = ((char)(resources.GetObject("ISYBAUtbBemerkung.PasswordChar")));
            this.ISYBAUtbBemerkung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUtbBemerkung.RightToLeft")));
            this.ISYBAUtbBemerkung.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("ISYBAUtbBemerkung.ScrollBars")));
            this.ISYBAUtbBemerkung.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUtbBemerkung.Size")));
            this.ISYBAUtbBemerkung.TabIndex = ((int)(resources.GetObject("ISYBAUtbBemerkung.TabIndex")));
            this.ISYBAUtbBemerkung.Text = resources.GetString("ISYBAUtbBemerkung.Text");
            this.ISYBAUtbBemerkung.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ISYBAUtbBemerkung.TextAlign")));
            this.ISYBAUtbBemerkung.Visible = ((bool)(resources.GetObject("ISYBAUtbBemerkung.Visible")));
            this.ISYBAUtbBemerkung.WordWrap = ((bool)(resources.GetObject("ISYBAUtbBemerkung.WordWrap")));
            // 
            // ISYBAUlBemerkung
            // 
            this.ISYBAUlBemerkung.AccessibleDescription = resources.GetString("ISYBAUlBemerkung.AccessibleDescription");
            this.ISYBAUlBemerkung.AccessibleName = resources.GetString("ISYBAUlBemerkung.AccessibleName");
            this.ISYBAUlBemerkung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUlBemerkung.Anchor")));
            this.ISYBAUlBemerkung.AutoSize = ((bool)(resources.GetObject("ISYBAUlBemerkung.AutoSize")));
            this.ISYBAUlBemerkung.BackColor = System.Drawing.Color.Thistle;
            this.ISYBAUlBemerkung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ISYBAUlBemerkung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUlBemerkung.Dock")));
            this.ISYBAUlBemerkung.Enabled = ((bool)(resources.GetObject("ISYBAUlBemerkung.Enabled")));
            this.ISYBAUlBemerkung.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUlBemerkung.Font")));
            this.ISYBAUlBemerkung.ForeColor = System.Drawing.Color.Black;
            this.ISYBAUlBemerkung.Image = ((System.Drawing.Image)(resources.GetObject("ISYBAUlBemerkung.Image")));
            this.ISYBAUlBemerkung.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlBemerkung.ImageAlign")));
            this.ISYBAUlBemerkung.ImageIndex = ((int)(resources.GetObject("ISYBAUlBemerkung.ImageIndex")));
            this.ISYBAUlBemerkung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUlBemerkung.ImeMode")));
            this.ISYBAUlBemerkung.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUlBemerkung.Location")));
            this.ISYBAUlBemerkung.Name = "ISYBAUlBemerkung";
            this.ISYBAUlBemerkung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUlBemerkung.RightToLeft")));
            this.ISYBAUlBemerkung.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUlBemerkung.Size")));
            this.ISYBAUlBemerkung.TabIndex = ((int)(resources.GetObject("ISYBAUlBemerkung.TabIndex")));
            this.ISYBAUlBemerkung.Text = resources.GetString("ISYBAUlBemerkung.Text");
            this.ISYBAUlBemerkung.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlBemerkung.TextAlign")));
            this.ISYBAUlBemerkung.Visible = ((bool)(resources.GetObject("ISYBAUlBemerkung.Visible")));
            // 
            // ISYBAUtbBauamtsnummerMitLandeskennung
            // 
            this.ISYBAUtbBauamtsnummerMitLandeskennung.AccessibleDescription = resources.GetString("ISYBAUtbBauamtsnummerMitLandeskennung.AccessibleDescription");
            this.ISYBAUtbBauamtsnummerMitLandeskennung.AccessibleName = resources.GetString("ISYBAUtbBauamtsnummerMitLandeskennung.AccessibleName");
            this.ISYBAUtbBauamtsnummerMitLandeskennung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUtbBauamtsnummerMitLandeskennung.Anchor")));
            this.ISYBAUtbBauamtsnummerMitLandeskennung.AutoSize = ((bool)(resources.GetObject("ISYBAUtbBauamtsnummerMitLandeskennung.AutoSize")));
            this.ISYBAUtbBauamtsnummerMitLandeskennung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ISYBAUtbBauamtsnummerMitLandeskennung.BackgroundImage")));
            this.ISYBAUtbBauamtsnummerMitLandeskennung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUtbBauamtsnummerMitLandeskennung.Dock")));
            this.ISYBAUtbBauamtsnummerMitLandeskennung.Enabled = ((bool)(resources.GetObject("ISYBAUtbBauamtsnummerMitLandeskennung.Enabled")));
            this.ISYBAUtbBauamtsnummerMitLandeskennung.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUtbBauamtsnummerMitLandeskennung.Font")));
            this.ISYBAUtbBauamtsnummerMitLandeskennung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUtbBauamtsnummerMitLandeskennung.ImeMode")));
            this.ISYBAUtbBauamtsnummerMitLandeskennung.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUtbBauamtsnummerMitLandeskennung.Location")));
            this.ISYBAUtbBauamtsnummerMitLandeskennung.MaxLength = ((int)(resources.GetObject("ISYBAUtbBauamtsnummerMitLandeskennung.MaxLength")));
            this.ISYBAUtbBauamtsnummerMitLandeskennung.Multiline = ((bool)(resources.GetObject("ISYBAUtbBauamtsnummerMitLandeskennung.Multiline")));
            this.ISYBAUtbBauamtsnummerMitLandeskennung.Name = "ISYBAUtbBauamtsnummerMitLandeskennung";
            this.ISYBAUtbBauamtsnummerMitLandeskennung.PasswordChar = ((char)(resources.GetObject("ISYBAUtbBauamtsnummerMitLandeskennung.PasswordChar")));
            this.ISYBAUtbBauamtsnummerMitLandeskennung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUtbBauamtsnummerMitLandeskennung.RightToLeft")));
            this.ISYBAUtbBauamtsnummerMitLandeskennung.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("ISYBAUtbBauamtsnummerMitLandeskennung.ScrollBars")));
            this.ISYBAUtbBauamtsnummerMitLandeskennung.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUtbBauamtsnummerMitLandeskennung.Size")));
            this.ISYBAUtbBauamtsnummerMitLandeskennung.TabIndex = ((int)(resources.GetObject("ISYBAUtbBauamtsnummerMitLandeskennung.TabIndex")));
            this.ISYBAUtbBauamtsnummerMitLandeskennung.Text = resources.GetString("ISYBAUtbBauamtsnummerMitLandeskennung.Text");
            this.ISYBAUtbBauamtsnummerMitLandeskennung.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ISYBAUtbBauamtsnummerMitLandeskennung.TextAlign")));
            this.ISYBAUtbBauamtsnummerMitLandeskennung.Visible = ((bool)(resources.GetObject("ISYBAUtbBauamtsnummerMitLandeskennung.Visible")));
            this.ISYBAUtbBauamtsnummerMitLandeskennung.WordWrap = ((bool)(resources.GetObject("ISYBAUtbBauamtsnummerMitLandeskennung.WordWrap")));
            // 
            // ISYBAUlBauamtsnummerMitLandeskennung
            // 
            this.ISYBAUlBauamtsnummerMitLandeskennung.AccessibleDescription = resources.GetString("ISYBAUlBauamtsnummerMitLandeskennung.AccessibleDescription");
            this.ISYBAUlBauamtsnummerMitLandeskennung.AccessibleName = resources.GetString("ISYBAUlBauamtsnummerMitLandeskennung.AccessibleName");
            this.ISYBAUlBauamtsnummerMitLandeskennung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUlBauamtsnummerMitLandeskennung.Anchor")));
            this.ISYBAUlBauamtsnummerMitLandeskennung.AutoSize = ((bool)(resources.GetObject("ISYBAUlBauamtsnummerMitLandeskennung.AutoSize")));
            this.ISYBAUlBauamtsnummerMitLandeskennung.BackColor = System.Drawing.Color.Thistle;
            this.ISYBAUlBauamtsnummerMitLandeskennung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ISYBAUlBauamtsnummerMitLandeskennung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUlBauamtsnummerMitLandeskennung.Dock")));
            this.ISYBAUlBauamtsnummerMitLandeskennung.Enabled = ((bool)(resources.GetObject("ISYBAUlBauamtsnummerMitLandeskennung.Enabled")));
            this.ISYBAUlBauamtsnummerMitLandeskennung.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUlBauamtsnummerMitLandeskennung.Font")));
            this.ISYBAUlBauamtsnummerMitLandeskennung.ForeColor = System.Drawing.Color.Black;
            this.ISYBAUlBauamtsnummerMitLandeskennung.Image = ((System.Drawing.Image)(resources.GetObject("ISYBAUlBauamtsnummerMitLandeskennung.Image")));
            this.ISYBAUlBauamtsnummerMitLandeskennung.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlBauamtsnummerMitLandeskennung.ImageAlign")));
            this.ISYBAUlBauamtsnummerMitLandeskennung.ImageIndex = ((int)(resources.GetObject("ISYBAUlBauamtsnummerMitLandeskennung.ImageIndex")));
            this.ISYBAUlBauamtsnummerMitLandeskennung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUlBauamtsnummerMitLandeskennung.ImeMode")));
            this.ISYBAUlBauamtsnummerMitLandeskennung.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUlBauamtsnummerMitLandeskennung.Location")));
            this.ISYBAUlBauamtsnummerMitLandeskennung.Name = "ISYBAUlBauamtsnummerMitLandeskennung";
            this.ISYBAUlBauamtsnummerMitLandeskennung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUlBauamtsnummerMitLandeskennung.RightToLeft")));
            this.ISYBAUlBauamtsnummerMitLandeskennung.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUlBauamtsnummerMitLandeskennung.Size")));
            this.ISYBAUlBauamtsnummerMitLandeskennung.TabIndex = ((int)(resources.GetObject("ISYBAUlBauamtsnummerMitLandeskennung.TabIndex")));
            this.ISYBAUlBauamtsnummerMitLandeskennung.Text = resources.GetString("ISYBAUlBauamtsnummerMitLandeskennung.Text");
            this.ISYBAUlBauamtsnummerMitLandeskennung.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlBauamtsnummerMitLandeskennung.TextAlign")));
            this.ISYBAUlBauamtsnummerMitLandeskennung.Visible = ((bool)(resources.GetObject("ISYBAUlBauamtsnummerMitLandeskennung.Visible")));
            // 
            // ISYBAUtbBearbeitendeDienststelle
            // 
            this.ISYBAUtbBearbeitendeDienststelle.AccessibleDescription = resources.GetString("ISYBAUtbBearbeitendeDienststelle.AccessibleDescription");
            this.ISYBAUtbBearbeitendeDienststelle.AccessibleName = resources.GetString("ISYBAUtbBearbeitendeDienststelle.AccessibleName");
            this.ISYBAUtbBearbeitendeDienststelle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUtbBearbeitendeDienststelle.Anchor")));
            this.ISYBAUtbBearbeitendeDienststelle.AutoSize = ((bool)(resources.GetObject("ISYBAUtbBearbeitendeDienststelle.AutoSize")));
            this.ISYBAUtbBearbeitendeDienststelle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ISYBAUtbBearbeitendeDienststelle.BackgroundImage")));
            this.ISYBAUtbBearbeitendeDienststelle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUtbBearbeitendeDienststelle.Dock")));
            this.ISYBAUtbBearbeitendeDienststelle.Enabled = ((bool)(resources.GetObject("ISYBAUtbBearbeitendeDienststelle.Enabled")));
            this.ISYBAUtbBearbeitendeDienststelle.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUtbBearbeitendeDienststelle.Font")));
            this.ISYBAUtbBearbeitendeDienststelle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUtbBearbeitendeDienststelle.ImeMode")));
            this.ISYBAUtbBearbeitendeDienststelle.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUtbBearbeitendeDienststelle.Location")));
            this.ISYBAUtbBearbeitendeDienststelle.MaxLength = ((int)(resources.GetObject("ISYBAUtbBearbeitendeDienststelle.MaxLength")));
            this.ISYBAUtbBearbeitendeDienststelle.Multiline = ((bool)(resources.GetObject("ISYBAUtbBearbeitendeDienststelle.Multiline")));
            this.ISYBAUtbBearbeitendeDienststelle.Name = "ISYBAUtbBearbeitendeDienststelle";
            this.ISYBAUtbBearbeitendeDienststelle.PasswordChar = ((char)(resources.GetObject("ISYBAUtbBearbeitendeDienststelle.PasswordChar")));
            this.ISYBAUtbBearbeitendeDienststelle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUtbBearbeitendeDienststelle.RightToLeft")));
            this.ISYBAUtbBearbeitendeDienststelle.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("ISYBAUtbBearbeitendeDienststelle.ScrollBars")));
            this.ISYBAUtbBearbeitendeDienststelle.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUtbBearbeitendeDienststelle.Size")));
            this.ISYBAUtbBearbeitendeDienststelle.TabIndex = ((int)(resources.GetObject("ISYBAUtbBearbeitendeDienststelle.TabIndex")));
            this.ISYBAUtbBearbeitendeDienststelle.Text = resources.GetString("ISYBAUtbBearbeitendeDienststelle.Text");
            this.ISYBAUtbBearbeitendeDienststelle.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ISYBAUtbBearbeitendeDienststelle.TextAlign")));
            this.ISYBAUtbBearbeitendeDienststelle.Visible = ((bool)(resources.GetObject("ISYBAUtbBearbeitendeDienststelle.Visible")));
            this.ISYBAUtbBearbeitendeDienststelle.WordWrap = ((bool)(resources.GetObject("ISYBAUtbBearbeitendeDienststelle.WordWrap")));
            // 
            // ISYBAUlBearbeitendeDienststelle
            // 
            this.ISYBAUlBearbeitendeDienststelle.AccessibleDescription = resources.GetString("ISYBAUlBearbeitendeDienststelle.AccessibleDescription");
            this.ISYBAUlBearbeitendeDienststelle.AccessibleName = resources.GetString("ISYBAUlBearbeitendeDienststelle.AccessibleName");
            this.ISYBAUlBearbeitendeDienststelle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUlBearbeitendeDienststelle.Anchor")));
            this.ISYBAUlBearbeitendeDienststelle.AutoSize = ((bool)(resources.GetObject("ISYBAUlBearbeitendeDienststelle.AutoSize")));
            this.ISYBAUlBearbeitendeDienststelle.BackColor = System.Drawing.Color.Thistle;
            this.ISYBAUlBearbeitendeDienststelle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ISYBAUlBearbeitendeDienststelle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUlBearbeitendeDienststelle.Dock")));
            this.ISYBAUlBearbeitendeDienststelle.Enabled = ((bool)(resources.GetObject("ISYBAUlBearbeitendeDienststelle.Enabled")));
            this.ISYBAUlBearbeitendeDienststelle.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUlBearbeitendeDienststelle.Font")));
            this.ISYBAUlBearbeitendeDienststelle.ForeColor = System.Drawing.Color.Black;
            this.ISYBAUlBearbeitendeDienststelle.Image = ((System.Drawing.Image)(resources.GetObject("ISYBAUlBearbeitendeDienststelle.Image")));
            this.ISYBAUlBearbeitendeDienststelle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlBearbeitendeDienststelle.ImageAlign")));
            this.ISYBAUlBearbeitendeDienststelle.ImageIndex = ((int)(resources.GetObject("ISYBAUlBearbeitendeDienststelle.ImageIndex")));
            this.ISYBAUlBearbeitendeDienststelle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUlBearbeitendeDienststelle.ImeMode")));
            this.ISYBAUlBearbeitendeDienststelle.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUlBearbeitendeDienststelle.Location")));
            this.ISYBAUlBearbeitendeDienststelle.Name = "ISYBAUlBearbeitendeDienststelle";
            this.ISYBAUlBearbeitendeDienststelle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUlBearbeitendeDienststelle.RightToLeft")));
            this.ISYBAUlBearbeitendeDienststelle.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUlBearbeitendeDienststelle.Size")));
            this.ISYBAUlBearbeitendeDienststelle.TabIndex = ((int)(resources.GetObject("ISYBAUlBearbeitendeDienststelle.TabIndex")));
            this.ISYBAUlBearbeitendeDienststelle.Text = resources.GetString("ISYBAUlBearbeitendeDienststelle.Text");
            this.ISYBAUlBearbeitendeDienststelle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlBearbeitendeDienststelle.TextAlign")));
            this.ISYBAUlBearbeitendeDienststelle.Visible = ((bool)(resources.GetObject("ISYBAUlBearbeitendeDienststelle.Visible")));
            // 
            // ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz
            // 
            this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.AccessibleDescription = resources.GetString("ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.AccessibleDescription");
            this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.AccessibleName = resources.GetString("ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.AccessibleName");
            this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.Anchor")));
            this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.AutoSize = ((bool)(resources.GetObject("ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.AutoSize")));
            this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.BackgroundImage")));
            this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.Dock")));
            this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.Enabled = ((bool)(resources.GetObject("ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.Enabled")));
            this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.Font")));
            this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.ImeMode")));
            this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.Location")));
            this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.MaxLength = ((int)(resources.GetObject("ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.MaxLength")));
            this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.Multiline = ((bool)(resources.GetObject("ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.Multiline")));
            this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.Name = "ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz";
            this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.PasswordChar = ((char)(resources.GetObject("ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.PasswordChar")));
            this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.RightToLeft")));
            this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.ScrollBars")));
            this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.Size")));
            this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.TabIndex = ((int)(resources.GetObject("ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.TabIndex")));
            this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.Text = resources.GetString("ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.Text");
            this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.TextAlign")));
            this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.Visible = ((bool)(resources.GetObject("ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.Visible")));
            this.ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.WordWrap = ((bool)(resources.GetObject("ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.WordWrap")));
            // 
            // ISYBAUlTechnischeAufsichtsbehördeMittelinstanz
            // 
            this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.AccessibleDescription = resources.GetString("ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.AccessibleDescription");
            this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.AccessibleName = resources.GetString("ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.AccessibleName");
            this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.Anchor")));
            this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.AutoSize = ((bool)(resources.GetObject("ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.AutoSize")));
            this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.BackColor = System.Drawing.Color.Thistle;
            this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.Dock")));
            this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.Enabled = ((bool)(resources.GetObject("ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.Enabled")));
            this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.Font")));
            this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.ForeColor = System.Drawing.Color.Black;
            this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.Image = ((System.Drawing.Image)(resources.GetObject("ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.Image")));
            this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.ImageAlign")));
            this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.ImageIndex = ((int)(resources.GetObject("ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.ImageIndex")));
            this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.ImeMode")));
            this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.Location")));
            this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.Name = "ISYBAUlTechnischeAufsichtsbehördeMittelinstanz";
            this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.RightToLeft")));
            this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.Size")));
            this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.TabIndex = ((int)(resources.GetObject("ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.TabIndex")));
            this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.Text = resources.GetString("ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.Text");
            this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.TextAlign")));
            this.ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.Visible = ((bool)(resources.GetObject("ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.Visible")));
            // 
            // ISYBAUtbBearbeitung
            // 
            this.ISYBAUtbBearbeitung.AccessibleDescription = resources.GetString("ISYBAUtbBearbeitung.AccessibleDescription");
            this.ISYBAUtbBearbeitung.AccessibleName = resources.GetString("ISYBAUtbBearbeitung.AccessibleName");
            this.ISYBAUtbBearbeitung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUtbBearbeitung.Anchor")));
            this.ISYBAUtbBearbeitung.AutoSize = ((bool)(resources.GetObject("ISYBAUtbBearbeitung.AutoSize")));
            this.ISYBAUtbBearbeitung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ISYBAUtbBearbeitung.BackgroundImage")));
            this.ISYBAUtbBearbeitung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUtbBearbeitung.Dock")));
            this.ISYBAUtbBearbeitung.Enabled = ((bool)(resources.GetObject("ISYBAUtbBearbeitung.Enabled")));
            this.ISYBAUtbBearbeitung.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUtbBearbeitung.Font")));
            this.ISYBAUtbBearbeitung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUtbBearbeitung.ImeMode")));
            this.ISYBAUtbBearbeitung.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUtbBearbeitung.Location")));
            this.ISYBAUtbBearbeitung.MaxLength = ((int)(resources.GetObject("ISYBAUtbBearbeitung.MaxLength")));
            this.ISYBAUtbBearbeitung.Multiline = ((bool)(resources.GetObject("ISYBAUtbBearbeitung.Multiline")));
            this.ISYBAUtbBearbeitung.Name = "ISYBAUtbBearbeitung";
            this.ISYBAUtbBearbeitung.PasswordChar = ((char)(resources.GetObject("ISYBAUtbBearbeitung.PasswordChar")));
            this.ISYBAUtbBearbeitung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUtbBearbeitung.RightToLeft")));
            this.ISYBAUtbBearbeitung.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("ISYBAUtbBearbeitung.ScrollBars")));
            this.ISYBAUtbBearbeitung.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUtbBearbeitung.Size")));
            this.ISYBAUtbBearbeitung.TabIndex = ((int)(resources.GetObject("ISYBAUtbBearbeitung.TabIndex")));
            this.ISYBAUtbBearbeitung.Text = resources.GetString("ISYBAUtbBearbeitung.Text");
            this.ISYBAUtbBearbeitung.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ISYBAUtbBearbeitung.TextAlign")));
            this.ISYBAUtbBearbeitung.Visible = ((bool)(resources.GetObject("ISYBAUtbBearbeitung.Visible")));
            this.ISYBAUtbBearbeitung.WordWrap = ((bool)(resources.GetObject("ISYBAUtbBearbeitung.WordWrap")));
            // 
            // ISYBAUlBearbeitung
            // 
            this.ISYBAUlBearbeitung.AccessibleDescription = resources.GetString("ISYBAUlBearbeitung.AccessibleDescription");
            this.ISYBAUlBearbeitung.AccessibleName = resources.GetString("ISYBAUlBearbeitung.AccessibleName");
            this.ISYBAUlBearbeitung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUlBearbeitung.Anchor")));
            this.ISYBAUlBearbeitung.AutoSize = ((bool)(resources.GetObject("ISYBAUlBearbeitung.AutoSize")));
            this.ISYBAUlBearbeitung.BackColor = System.Drawing.Color.Thistle;
            this.ISYBAUlBearbeitung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ISYBAUlBearbeitung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUlBearbeitung.Dock")));
            this.ISYBAUlBearbeitung.Enabled = ((bool)(resources.GetObject("ISYBAUlBearbeitung.Enabled")));
            this.ISYBAUlBearbeitung.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUlBearbeitung.Font")));
            this.ISYBAUlBearbeitung.ForeColor = System.Drawing.Color.Black;
            this.ISYBAUlBearbeitung.Image = ((System.Drawing.Image)(resources.GetObject("ISYBAUlBearbeitung.Image")));
            this.ISYBAUlBearbeitung.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlBearbeitung.ImageAlign")));
            this.ISYBAUlBearbeitung.ImageIndex = ((int)(resources.GetObject("ISYBAUlBearbeitung.ImageIndex")));
            this.ISYBAUlBearbeitung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUlBearbeitung.ImeMode")));
            this.ISYBAUlBearbeitung.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUlBearbeitung.Location")));
            this.ISYBAUlBearbeitung.Name = "ISYBAUlBearbeitung";
            this.ISYBAUlBearbeitung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUlBearbeitung.RightToLeft")));
            this.ISYBAUlBearbeitung.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUlBearbeitung.Size")));
            this.ISYBAUlBearbeitung.TabIndex = ((int)(resources.GetObject("ISYBAUlBearbeitung.TabIndex")));
            this.ISYBAUlBearbeitung.Text = resources.GetString("ISYBAUlBearbeitung.Text");
            this.ISYBAUlBearbeitung.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlBearbeitung.TextAlign")));
            this.ISYBAUlBearbeitung.Visible = ((bool)(resources.GetObject("ISYBAUlBearbeitung.Visible")));
            // 
            // ISYBAUtbLiegenschaftskennummern
            // 
            this.ISYBAUtbLiegenschaftskennummern.AccessibleDescription = resources.GetString("ISYBAUtbLiegenschaftskennummern.AccessibleDescription");
            this.ISYBAUtbLiegenschaftskennummern.AccessibleName = resources.GetString("ISYBAUtbLiegenschaftskennummern.AccessibleName");
            this.ISYBAUtbLiegenschaftskennummern.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUtbLiegenschaftskennummern.Anchor")));
            this.ISYBAUtbLiegenschaftskennummern.AutoSize = ((bool)(resources.GetObject("ISYBAUtbLiegenschaftskennummern.AutoSize")));
            this.ISYBAUtbLiegenschaftskennummern.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ISYBAUtbLiegenschaftskennummern.BackgroundImage")));
            this.ISYBAUtbLiegenschaftskennummern.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUtbLiegenschaftskennummern.Dock")));
            this.ISYBAUtbLiegenschaftskennummern.Enabled = ((bool)(resources.GetObject("ISYBAUtbLiegenschaftskennummern.Enabled")));
            this.ISYBAUtbLiegenschaftskennummern.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUtbLiegenschaftskennummern.Font")));
            this.ISYBAUtbLiegenschaftskennummern.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUtbLiegenschaftskennummern.ImeMode")));
            this.ISYBAUtbLiegenschaftskennummern.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUtbLiegenschaftskennummern.Location")));
            this.ISYBAUtbLiegenschaftskennummern.MaxLength = ((int)(resources.GetObject("ISYBAUtbLiegenschaftskennummern.MaxLength")));
            this.ISYBAUtbLiegenschaftskennummern.Multiline = ((bool)(resources.GetObject("ISYBAUtbLiegenschaftskennummern.Multiline")));
            this.ISYBAUtbLiegenschaftskennummern.Name = "ISYBAUtbLiegenschaftskennummern";
            this.ISYBAUtbLiegenschaftskennummern.PasswordChar = ((char)(resources.GetObject("ISYBAUtbLiegenschaftskennummern.PasswordChar")));
            this.ISYBAUtbLiegenschaftskennummern.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUtbLiegenschaftskennummern.RightToLeft")));
            this.ISYBAUtbLiegenschaftskennummern.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("ISYBAUtbLiegenschaftskennummern.ScrollBars")));
            this.ISYBAUtbLiegenschaftskennummern.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUtbLiegenschaftskennummern.Size")));
            this.ISYBAUtbLiegenschaftskennummern.TabIndex = ((int)(resources.GetObject("ISYBAUtbLiegenschaftskennummern.TabIndex")));
            this.ISYBAUtbLiegenschaftskennummern.Text = resources.GetString("ISYBAUtbLiegenschaftskennummern.Text");
            this.ISYBAUtbLiegenschaftskennummern.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ISYBAUtbLiegenschaftskennummern.TextAlign")));
            this.ISYBAUtbLiegenschaftskennummern.Visible = ((bool)(resources.GetObject("ISYBAUtbLiegenschaftskennummern.Visible")));
            this.ISYBAUtbLiegenschaftskennummern.WordWrap = ((bool)(resources.GetObject("ISYBAUtbLiegenschaftskennummern.WordWrap")));
            // 
            // ISYBAUlLiegenschaftskennummern
            // 
            this.ISYBAUlLiegenschaftskennummern.AccessibleDescription = resources.GetString("ISYBAUlLiegenschaftskennummern.AccessibleDescription");
            this.ISYBAUlLiegenschaftskennummern.AccessibleName = resources.GetString("ISYBAUlLiegenschaftskennummern.AccessibleName");
            this.ISYBAUlLiegenschaftskennummern.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUlLiegenschaftskennummern.Anchor")));
            this.ISYBAUlLiegenschaftskennummern.AutoSize = ((bool)(resources.GetObject("ISYBAUlLiegenschaftskennummern.AutoSize")));
            this.ISYBAUlLiegenschaftskennummern.BackColor = System.Drawing.Color.Thistle;
            this.ISYBAUlLiegenschaftskennummern.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ISYBAUlLiegenschaftskennummern.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUlLiegenschaftskennummern.Dock")));
            this.ISYBAUlLiegenschaftskennummern.Enabled = ((bool)(resources.GetObject("ISYBAUlLiegenschaftskennummern.Enabled")));
            this.ISYBAUlLiegenschaftskennummern.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUlLiegenschaftskennummern.Font")));
            this.ISYBAUlLiegenschaftskennummern.ForeColor = System.Drawing.Color.Black;
            this.ISYBAUlLiegenschaftskennummern.Image = ((System.Drawing.Image)(resources.GetObject("ISYBAUlLiegenschaftskennummern.Image")));
            this.ISYBAUlLiegenschaftskennummern.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlLiegenschaftskennummern.ImageAlign")));
            this.ISYBAUlLiegenschaftskennummern.ImageIndex = ((int)(resources.GetObject("ISYBAUlLiegenschaftskennummern.ImageIndex")));
            this.ISYBAUlLiegenschaftskennummern.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUlLiegenschaftskennummern.ImeMode")));
            this.ISYBAUlLiegenschaftskennummern.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUlLiegenschaftskennummern.Location")));
            this.ISYBAUlLiegenschaftskennummern.Name = "ISYBAUlLiegenschaftskennummern";
            this.ISYBAUlLiegenschaftskennummern.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUlLiegenschaftskennummern.RightToLeft")));
            this.ISYBAUlLiegenschaftskennummern.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUlLiegenschaftskennummern.Size")));
            this.ISYBAUlLiegenschaftskennummern.TabIndex = ((int)(resources.GetObject("ISYBAUlLiegenschaftskennummern.TabIndex")));
            this.ISYBAUlLiegenschaftskennummern.Text = resources.GetString("ISYBAUlLiegenschaftskennummern.Text");
            this.ISYBAUlLiegenschaftskennummern.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlLiegenschaftskennummern.TextAlign")));
            this.ISYBAUlLiegenschaftskennummern.Visible = ((bool)(resources.GetObject("ISYBAUlLiegenschaftskennummern.Visible")));
            // 
            // ISYBAUtbBezeichnungDesNutzers
            // 
            this.ISYBAUtbBezeichnungDesNutzers.AccessibleDescription = resources.GetString("ISYBAUtbBezeichnungDesNutzers.AccessibleDescription");
            this.ISYBAUtbBezeichnungDesNutzers.AccessibleName = resources.GetString("ISYBAUtbBezeichnungDesNutzers.AccessibleName");
            this.ISYBAUtbBezeichnungDesNutzers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUtbBezeichnungDesNutzers.Anchor")));
            this.ISYBAUtbBezeichnungDesNutzers.AutoSize = ((bool)(resources.GetObject("ISYBAUtbBezeichnungDesNutzers.AutoSize")));
            this.ISYBAUtbBezeichnungDesNutzers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ISYBAUtbBezeichnungDesNutzers.BackgroundImage")));
            this.ISYBAUtbBezeichnungDesNutzers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUtbBezeichnungDesNutzers.Dock")));
            this.ISYBAUtbBezeichnungDesNutzers.Enabled = ((bool)(resources.GetObject("ISYBAUtbBezeichnungDesNutzers.Enabled")));
            this.ISYBAUtbBezeichnungDesNutzers.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUtbBezeichnungDesNutzers.Font")));
            this.ISYBAUtbBezeichnungDesNutzers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUtbBezeichnungDesNutzers.ImeMode")));
            this.ISYBAUtbBezeichnungDesNutzers.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUtbBezeichnungDesNutzers.Location")));
            this.ISYBAUtbBezeichnungDesNutzers.MaxLength = ((int)(resources.GetObject("ISYBAUtbBezeichnungDesNutzers.MaxLength")));
            this.ISYBAUtbBezeichnungDesNutzers.Multiline = ((bool)(resources.GetObject("ISYBAUtbBezeichnungDesNutzers.Multiline")));
            this.ISYBAUtbBezeichnungDesNutzers.Name = "ISYBAUtbBezeichnungDesNutzers";
            this.ISYBAUtbBezeichnungDesNutzers.PasswordChar = ((char)(resources.GetObject("ISYBAUtbBezeichnungDesNutzers.PasswordChar")));
            this.ISYBAUtbBezeichnungDesNutzers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUtbBezeichnungDesNutzers.RightToLeft")));
            this.ISYBAUtbBezeichnungDesNutzers.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("ISYBAUtbBezeichnungDesNutzers.ScrollBars")));
            this.ISYBAUtbBezeichnungDesNutzers.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUtbBezeichnungDesNutzers.Size")));
            this.ISYBAUtbBezeichnungDesNutzers.TabIndex = ((int)(resources.GetObject("ISYBAUtbBezeichnungDesNutzers.TabIndex")));
            this.ISYBAUtbBezeichnungDesNutzers.Text = resources.GetString("ISYBAUtbBezeichnungDesNutzers.Text");
            this.ISYBAUtbBezeichnungDesNutzers.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ISYBAUtbBezeichnungDesNutzers.TextAlign")));
            this.ISYBAUtbBezeichnungDesNutzers.Visible = ((bool)(resources.GetObject("ISYBAUtbBezeichnungDesNutzers.Visible")));
            this.ISYBAUtbBezeichnungDesNutzers.WordWrap = ((bool)(resources.GetObject("ISYBAUtbBezeichnungDesNutzers.WordWrap")));
            // 
            // ISYBAUlBezeichnungDesNutzers
            // 
            this.ISYBAUlBezeichnungDesNutzers.AccessibleDescription = resources.GetString("ISYBAUlBezeichnungDesNutzers.AccessibleDescription");
            this.ISYBAUlBezeichnungDesNutzers.AccessibleName = resources.GetString("ISYBAUlBezeichnungDesNutzers.AccessibleName");
            this.ISYBAUlBezeichnungDesNutzers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUlBezeichnungDesNutzers.Anchor")));
            this.ISYBAUlBezeichnungDesNutzers.AutoSize = ((bool)(resources.GetObject("ISYBAUlBezeichnungDesNutzers.AutoSize")));
            this.ISYBAUlBezeichnungDesNutzers.BackColor = System.Drawing.Color.Thistle;
            this.ISYBAUlBezeichnungDesNutzers.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ISYBAUlBezeichnungDesNutzers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUlBezeichnungDesNutzers.Dock")));
            this.ISYBAUlBezeichnungDesNutzers.Enabled = ((bool)(resources.GetObject("ISYBAUlBezeichnungDesNutzers.Enabled")));
            this.ISYBAUlBezeichnungDesNutzers.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUlBezeichnungDesNutzers.Font")));
            this.ISYBAUlBezeichnungDesNutzers.ForeColor = System.Drawing.Color.Black;
            this.ISYBAUlBezeichnungDesNutzers.Image = ((System.Drawing.Image)(resources.GetObject("ISYBAUlBezeichnungDesNutzers.Image")));
            this.ISYBAUlBezeichnungDesNutzers.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlBezeichnungDesNutzers.ImageAlign")));
            this.ISYBAUlBezeichnungDesNutzers.ImageIndex = ((int)(resources.GetObject("ISYBAUlBezeichnungDesNutzers.ImageIndex")));
            this.ISYBAUlBezeichnungDesNutzers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUlBezeichnungDesNutzers.ImeMode")));
            this.ISYBAUlBezeichnungDesNutzers.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUlBezeichnungDesNutzers.Location")));
            this.ISYBAUlBezeichnungDesNutzers.Name = "ISYBAUlBezeichnungDesNutzers";
            this.ISYBAUlBezeichnungDesNutzers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUlBezeichnungDesNutzers.RightToLeft")));
            this.ISYBAUlBezeichnungDesNutzers.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUlBezeichnungDesNutzers.Size")));
            this.ISYBAUlBezeichnungDesNutzers.TabIndex = ((int)(resources.GetObject("ISYBAUlBezeichnungDesNutzers.TabIndex")));
            this.ISYBAUlBezeichnungDesNutzers.Text = resources.GetString("ISYBAUlBezeichnungDesNutzers.Text");
            this.ISYBAUlBezeichnungDesNutzers.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlBezeichnungDesNutzers.TextAlign")));
            this.ISYBAUlBezeichnungDesNutzers.Visible = ((bool)(resources.GetObject("ISYBAUlBezeichnungDesNutzers.Visible")));
            // 
            // ISYBAUtbZuständigkeitsbereich
            // 
            this.ISYBAUtbZuständigkeitsbereich.AccessibleDescription = resources.GetString("ISYBAUtbZuständigkeitsbereich.AccessibleDescription");
            this.ISYBAUtbZuständigkeitsbereich.AccessibleName = resources.GetString("ISYBAUtbZuständigkeitsbereich.AccessibleName");
            this.ISYBAUtbZuständigkeitsbereich.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUtbZuständigkeitsbereich.Anchor")));
            this.ISYBAUtbZuständigkeitsbereich.AutoSize = ((bool)(resources.GetObject("ISYBAUtbZuständigkeitsbereich.AutoSize")));
            this.ISYBAUtbZuständigkeitsbereich.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ISYBAUtbZuständigkeitsbereich.BackgroundImage")));
            this.ISYBAUtbZuständigkeitsbereich.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUtbZuständigkeitsbereich.Dock")));
            this.ISYBAUtbZuständigkeitsbereich.Enabled = ((bool)(resources.GetObject("ISYBAUtbZuständigkeitsbereich.Enabled")));
            this.ISYBAUtbZuständigkeitsbereich.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUtbZuständigkeitsbereich.Font")));
            this.ISYBAUtbZuständigkeitsbereich.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUtbZuständigkeitsbereich.ImeMode")));
            this.ISYBAUtbZuständigkeitsbereich.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUtbZuständigkeitsbereich.Location")));
            this.ISYBAUtbZuständigkeitsbereich.MaxLength = ((int)(resources.GetObject("ISYBAUtbZuständigkeitsbereich.MaxLength")));
            this.ISYBAUtbZuständigkeitsbereich.Multiline = ((bool)(resources.GetObject("ISYBAUtbZuständigkeitsbereich.Multiline")));
            this.ISYBAUtbZuständigkeitsbereich.Name = "ISYBAUtbZuständigkeitsbereich";
            this.ISYBAUtbZuständigkeitsbereich.PasswordChar = ((char)(resources.GetObject("ISYBAUtbZuständigkeitsbereich.PasswordChar")));
            this.ISYBAUtbZuständigkeitsbereich.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUtbZuständigkeitsbereich.RightToLeft")));
            this.ISYBAUtbZuständigkeitsbereich.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("ISYBAUtbZuständigkeitsbereich.ScrollBars")));
            this.ISYBAUtbZuständigkeitsbereich.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUtbZuständigkeitsbereich.Size")));
            this.ISYBAUtbZuständigkeitsbereich.TabIndex = ((int)(resources.GetObject("ISYBAUtbZuständigkeitsbereich.TabIndex")));
            this.ISYBAUtbZuständigkeitsbereich.Text = resources.GetString("ISYBAUtbZuständigkeitsbereich.Text");
            this.ISYBAUtbZuständigkeitsbereich.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ISYBAUtbZuständigkeitsbereich.TextAlign")));
            this.ISYBAUtbZuständigkeitsbereich.Visible = ((bool)(resources.GetObject("ISYBAUtbZuständigkeitsbereich.Visible")));
            this.ISYBAUtbZuständigkeitsbereich.WordWrap = ((bool)(resources.GetObject("ISYBAUtbZuständigkeitsbereich.WordWrap")));
            // 
            // ISYBAUlZuständigkeitsbereich
            // 
            this.ISYBAUlZuständigkeitsbereich.AccessibleDescription = resources.GetString("ISYBAUlZuständigkeitsbereich.AccessibleDescription");
            this.ISYBAUlZuständigkeitsbereich.AccessibleName = resources.GetString("ISYBAUlZuständigkeitsbereich.AccessibleName");
            this.ISYBAUlZuständigkeitsbereich.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUlZuständigkeitsbereich.Anchor")));
            this.ISYBAUlZuständigkeitsbereich.AutoSize = ((bool)(resources.GetObject("ISYBAUlZuständigkeitsbereich.AutoSize")));
            this.ISYBAUlZuständigkeitsbereich.BackColor = System.Drawing.Color.Thistle;
            this.ISYBAUlZuständigkeitsbereich.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ISYBAUlZuständigkeitsbereich.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUlZuständigkeitsbereich.Dock")));
            this.ISYBAUlZuständigkeitsbereich.Enabled = ((bool)(resources.GetObject("ISYBAUlZuständigkeitsbereich.Enabled")));
            this.ISYBAUlZuständigkeitsbereich.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUlZuständigkeitsbereich.Font")));
            this.ISYBAUlZuständigkeitsbereich.ForeColor = System.Drawing.Color.Black;
            this.ISYBAUlZuständigkeitsbereich.Image = ((System.Drawing.Image)(resources.GetObject("ISYBAUlZuständigkeitsbereich.Image")));
            this.ISYBAUlZuständigkeitsbereich.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlZuständigkeitsbereich.ImageAlign")));
            this.ISYBAUlZuständigkeitsbereich.ImageIndex = ((int)(resources.GetObject("ISYBAUlZuständigkeitsbereich.ImageIndex")));
            this.ISYBAUlZuständigkeitsbereich.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUlZuständigkeitsbereich.ImeMode")));
            this.ISYBAUlZuständigkeitsbereich.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUlZuständigkeitsbereich.Location")));
            this.ISYBAUlZuständigkeitsbereich.Name = "ISYBAUlZuständigkeitsbereich";
            this.ISYBAUlZuständigkeitsbereich.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUlZuständigkeitsbereich.RightToLeft")));
            this.ISYBAUlZuständigkeitsbereich.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUlZuständigkeitsbereich.Size")));
            this.ISYBAUlZuständigkeitsbereich.TabIndex = ((int)(resources.GetObject("ISYBAUlZuständigkeitsbereich.TabIndex")));
            this.ISYBAUlZuständigkeitsbereich.Text = resources.GetString("ISYBAUlZuständigkeitsbereich.Text");
            this.ISYBAUlZuständigkeitsbereich.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlZuständigkeitsbereich.TextAlign")));
            this.ISYBAUlZuständigkeitsbereich.Visible = ((bool)(resources.GetObject("ISYBAUlZuständigkeitsbereich.Visible")));
            // 
            // ISYBAUtbAktenzeichen
            // 
            this.ISYBAUtbAktenzeichen.AccessibleDescription = resources.GetString("ISYBAUtbAktenzeichen.AccessibleDescription");
            this.ISYBAUtbAktenzeichen.AccessibleName = resources.GetString("ISYBAUtbAktenzeichen.AccessibleName");
            this.ISYBAUtbAktenzeichen.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUtbAktenzeichen.Anchor")));
            this.ISYBAUtbAktenzeichen.AutoSize = ((bool)(resources.GetObject("ISYBAUtbAktenzeichen.AutoSize")));
            this.ISYBAUtbAktenzeichen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ISYBAUtbAktenzeichen.BackgroundImage")));
            this.ISYBAUtbAktenzeichen.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUtbAktenzeichen.Dock")));
            this.ISYBAUtbAktenzeichen.Enabled = ((bool)(resources.GetObject("ISYBAUtbAktenzeichen.Enabled")));
            this.ISYBAUtbAktenzeichen.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUtbAktenzeichen.Font")));
            this.ISYBAUtbAktenzeichen.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUtbAktenzeichen.ImeMode")));
            this.ISYBAUtbAktenzeichen.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUtbAktenzeichen.Location")));
            this.ISYBAUtbAktenzeichen.MaxLength = ((int)(resources.GetObject("ISYBAUtbAktenzeichen.MaxLength")));
            this.ISYBAUtbAktenzeichen.Multiline = ((bool)(resources.GetObject("ISYBAUtbAktenzeichen.Multiline")));
            this.ISYBAUtbAktenzeichen.Name = "ISYBAUtbAktenzeichen";
            this.ISYBAUtbAktenzeichen.PasswordChar = ((char)(resources.GetObject("ISYBAUtbAktenzeichen.PasswordChar")));
            this.ISYBAUtbAktenzeichen.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUtbAktenzeichen.RightToLeft")));
            this.ISYBAUtbAktenzeichen.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("ISYBAUtbAktenzeichen.ScrollBars")));
            this.ISYBAUtbAktenzeichen.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUtbAktenzeichen.Size")));
            this.ISYBAUtbAktenzeichen.TabIndex = ((int)(resources.GetObject("ISYBAUtbAktenzeichen.TabIndex")));
            this.ISYBAUtbAktenzeichen.Text = resources.GetString("ISYBAUtbAktenzeichen.Text");
            this.ISYBAUtbAktenzeichen.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ISYBAUtbAktenzeichen.TextAlign")));
            this.ISYBAUtbAktenzeichen.Visible = ((bool)(resources.GetObject("ISYBAUtbAktenzeichen.Visible")));
            this.ISYBAUtbAktenzeichen.WordWrap = ((bool)(resources.GetObject("ISYBAUtbAktenzeichen.WordWrap")));
            // 
            // ISYBAUlAktenzeichen
            // 
            this.ISYBAUlAktenzeichen.AccessibleDescription = resources.GetString("ISYBAUlAktenzeichen.AccessibleDescription");
            this.ISYBAUlAktenzeichen.AccessibleName = resources.GetString("ISYBAUlAktenzeichen.AccessibleName");
            this.ISYBAUlAktenzeichen.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUlAktenzeichen.Anchor")));
            this.ISYBAUlAktenzeichen.AutoSize = ((bool)(resources.GetObject("ISYBAUlAktenzeichen.AutoSize")));
            this.ISYBAUlAktenzeichen.BackColor = System.Drawing.Color.Thistle;
            this.ISYBAUlAktenzeichen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ISYBAUlAktenzeichen.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUlAktenzeichen.Dock")));
            this.ISYBAUlAktenzeichen.Enabled = ((bool)(resources.GetObject("ISYBAUlAktenzeichen.Enabled")));
            this.ISYBAUlAktenzeichen.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUlAktenzeichen.Font")));
            this.ISYBAUlAktenzeichen.ForeColor = System.Drawing.Color.Black;
            this.ISYBAUlAktenzeichen.Image = ((System.Drawing.Image)(resources.GetObject("ISYBAUlAktenzeichen.Image")));
            this.ISYBAUlAktenzeichen.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlAktenzeichen.ImageAlign")));
            this.ISYBAUlAktenzeichen.ImageIndex = ((int)(resources.GetObject("ISYBAUlAktenzeichen.ImageIndex")));
            this.ISYBAUlAktenzeichen.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUlAktenzeichen.ImeMode")));
            this.ISYBAUlAktenzeichen.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUlAktenzeichen.Location")));
            this.ISYBAUlAktenzeichen.Name = "ISYBAUlAktenzeichen";
            this.ISYBAUlAktenzeichen.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUlAktenzeichen.RightToLeft")));
            this.ISYBAUlAktenzeichen.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUlAktenzeichen.Size")));
            this.ISYBAUlAktenzeichen.TabIndex = ((int)(resources.GetObject("ISYBAUlAktenzeichen.TabIndex")));
            this.ISYBAUlAktenzeichen.Text = resources.GetString("ISYBAUlAktenzeichen.Text");
            this.ISYBAUlAktenzeichen.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlAktenzeichen.TextAlign")));
            this.ISYBAUlAktenzeichen.Visible = ((bool)(resources.GetObject("ISYBAUlAktenzeichen.Visible")));
            // 
            // ISYBAUtbLiegenschaftsnummer
            // 
            this.ISYBAUtbLiegenschaftsnummer.AccessibleDescription = resources.GetString("ISYBAUtbLiegenschaftsnummer.AccessibleDescription");
            this.ISYBAUtbLiegenschaftsnummer.AccessibleName = resources.GetString("ISYBAUtbLiegenschaftsnummer.AccessibleName");
            this.ISYBAUtbLiegenschaftsnummer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUtbLiegenschaftsnummer.Anchor")));
            this.ISYBAUtbLiegenschaftsnummer.AutoSize = ((bool)(resources.GetObject("ISYBAUtbLiegenschaftsnummer.AutoSize")));
            this.ISYBAUtbLiegenschaftsnummer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ISYBAUtbLiegenschaftsnummer.BackgroundImage")));
            this.ISYBAUtbLiegenschaftsnummer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUtbLiegenschaftsnummer.Dock")));
            this.ISYBAUtbLiegenschaftsnummer.Enabled = ((bool)(resources.GetObject("ISYBAUtbLiegenschaftsnummer.Enabled")));
            this.ISYBAUtbLiegenschaftsnummer.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUtbLiegenschaftsnummer.Font")));
            this.ISYBAUtbLiegenschaftsnummer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUtbLiegenschaftsnummer.ImeMode")));
            this.ISYBAUtbLiegenschaftsnummer.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUtbLiegenschaftsnummer.Location")));
            this.ISYBAUtbLiegenschaftsnummer.MaxLength = ((int)(resources.GetObject("ISYBAUtbLiegenschaftsnummer.MaxLength")));
            this.ISYBAUtbLiegenschaftsnummer.Multiline = ((bool)(resources.GetObject("ISYBAUtbLiegenschaftsnummer.Multiline")));
            this.ISYBAUtbLiegenschaftsnummer.Name = "ISYBAUtbLiegenschaftsnummer";
            this.ISYBAUtbLiegenschaftsnummer.PasswordChar = ((char)(resources.GetObject("ISYBAUtbLiegenschaftsnummer.PasswordChar")));
            this.ISYBAUtbLiegenschaftsnummer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUtbLiegenschaftsnummer.RightToLeft")));
            this.ISYBAUtbLiegenschaftsnummer.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("ISYBAUtbLiegenschaftsnummer.ScrollBars")));
            this.ISYBAUtbLiegenschaftsnummer.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUtbLiegenschaftsnummer.Size")));
            this.ISYBAUtbLiegenschaftsnummer.TabIndex = ((int)(resources.GetObject("ISYBAUtbLiegenschaftsnummer.TabIndex")));
            this.ISYBAUtbLiegenschaftsnummer.Text = resources.GetString("ISYBAUtbLiegenschaftsnummer.Text");
            this.ISYBAUtbLiegenschaftsnummer.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ISYBAUtbLiegenschaftsnummer.TextAlign")));
            this.ISYBAUtbLiegenschaftsnummer.Visible = ((bool)(resources.GetObject("ISYBAUtbLiegenschaftsnummer.Visible")));
            this.ISYBAUtbLiegenschaftsnummer.WordWrap = ((bool)(resources.GetObject("ISYBAUtbLiegenschaftsnummer.WordWrap")));
            // 
            // ISYBAUlLiegenschaftsnummer
            // 
            this.ISYBAUlLiegenschaftsnummer.AccessibleDescription = resources.GetString("ISYBAUlLiegenschaftsnummer.AccessibleDescription");
            this.ISYBAUlLiegenschaftsnummer.AccessibleName = resources.GetString("ISYBAUlLiegenschaftsnummer.AccessibleName");
            this.ISYBAUlLiegenschaftsnummer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUlLiegenschaftsnummer.Anchor")));
            this.ISYBAUlLiegenschaftsnummer.AutoSize = ((bool)(resources.GetObject("ISYBAUlLiegenschaftsnummer.AutoSize")));
            this.ISYBAUlLiegenschaftsnummer.BackColor = System.Drawing.Color.Thistle;
            this.ISYBAUlLiegenschaftsnummer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ISYBAUlLiegenschaftsnummer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUlLiegenschaftsnummer.Dock")));
            this.ISYBAUlLiegenschaftsnummer.Enabled = ((bool)(resources.GetObject("ISYBAUlLiegenschaftsnummer.Enabled")));
            this.ISYBAUlLiegenschaftsnummer.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUlLiegenschaftsnummer.Font")));
            this.ISYBAUlLiegenschaftsnummer.ForeColor = System.Drawing.Color.Black;
            this.ISYBAUlLiegenschaftsnummer.Image = ((System.Drawing.Image)(resources.GetObject("ISYBAUlLiegenschaftsnummer.Image")));
            this.ISYBAUlLiegenschaftsnummer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlLiegenschaftsnummer.ImageAlign")));
            this.ISYBAUlLiegenschaftsnummer.ImageIndex = ((int)(resources.GetObject("ISYBAUlLiegenschaftsnummer.ImageIndex")));
            this.ISYBAUlLiegenschaftsnummer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUlLiegenschaftsnummer.ImeMode")));
            this.ISYBAUlLiegenschaftsnummer.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUlLiegenschaftsnummer.Location")));
            this.ISYBAUlLiegenschaftsnummer.Name = "ISYBAUlLiegenschaftsnummer";
            this.ISYBAUlLiegenschaftsnummer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUlLiegenschaftsnummer.RightToLeft")));
            this.ISYBAUlLiegenschaftsnummer.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUlLiegenschaftsnummer.Size")));
            this.ISYBAUlLiegenschaftsnummer.TabIndex = ((int)(resources.GetObject("ISYBAUlLiegenschaftsnummer.TabIndex")));
            this.ISYBAUlLiegenschaftsnummer.Text = resources.GetString("ISYBAUlLiegenschaftsnummer.Text");
            this.ISYBAUlLiegenschaftsnummer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlLiegenschaftsnummer.TextAlign")));
            this.ISYBAUlLiegenschaftsnummer.Visible = ((bool)(resources.GetObject("ISYBAUlLiegenschaftsnummer.Visible")));
            // 
            // ISYBAUtbLiegenschaftsbezeichnung
            // 
            this.ISYBAUtbLiegenschaftsbezeichnung.AccessibleDescription = resources.GetString("ISYBAUtbLiegenschaftsbezeichnung.AccessibleDescription");
            this.ISYBAUtbLiegenschaftsbezeichnung.AccessibleName = resources.GetString("ISYBAUtbLiegenschaftsbezeichnung.AccessibleName");
            this.ISYBAUtbLiegenschaftsbezeichnung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUtbLiegenschaftsbezeichnung.Anchor")));
            this.ISYBAUtbLiegenschaftsbezeichnung.AutoSize = ((bool)(resources.GetObject("ISYBAUtbLiegenschaftsbezeichnung.AutoSize")));
            this.ISYBAUtbLiegenschaftsbezeichnung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ISYBAUtbLiegenschaftsbezeichnung.BackgroundImage")));
            this.ISYBAUtbLiegenschaftsbezeichnung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUtbLiegenschaftsbezeichnung.Dock")));
            this.ISYBAUtbLiegenschaftsbezeichnung.Enabled = ((bool)(resources.GetObject("ISYBAUtbLiegenschaftsbezeichnung.Enabled")));
            this.ISYBAUtbLiegenschaftsbezeichnung.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUtbLiegenschaftsbezeichnung.Font")));
            this.ISYBAUtbLiegenschaftsbezeichnung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUtbLiegenschaftsbezeichnung.ImeMode")));
            this.ISYBAUtbLiegenschaftsbezeichnung.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUtbLiegenschaftsbezeichnung.Location")));
            this.ISYBAUtbLiegenschaftsbezeichnung.MaxLength = ((int)(resources.GetObject("ISYBAUtbLiegenschaftsbezeichnung.MaxLength")));
            this.ISYBAUtbLiegenschaftsbezeichnung.Multiline = ((bool)(resources.GetObject("ISYBAUtbLiegenschaftsbezeichnung.Multiline")));
            this.ISYBAUtbLiegenschaftsbezeichnung.Name = "ISYBAUtbLiegenschaftsbezeichnung";
            this.ISYBAUtbLiegenschaftsbezeichnung.PasswordChar = ((char)(resources.GetObject("ISYBAUtbLiegenschaftsbezeichnung.PasswordChar")));
            this.ISYBAUtbLiegenschaftsbezeichnung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUtbLiegenschaftsbezeichnung.RightToLeft")));
            this.ISYBAUtbLiegenschaftsbezeichnung.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("ISYBAUtbLiegenschaftsbezeichnung.ScrollBars")));
            this.ISYBAUtbLiegenschaftsbezeichnung.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUtbLiegenschaftsbezeichnung.Size")));
            this.ISYBAUtbLiegenschaftsbezeichnung.TabIndex = ((int)(resources.GetObject("ISYBAUtbLiegenschaftsbezeichnung.TabIndex")));
            this.ISYBAUtbLiegenschaftsbezeichnung.Text = resources.GetString("ISYBAUtbLiegenschaftsbezeichnung.Text");
            this.ISYBAUtbLiegenschaftsbezeichnung.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ISYBAUtbLiegenschaftsbezeichnung.TextAlign")));
            this.ISYBAUtbLiegenschaftsbezeichnung.Visible = ((bool)(resources.GetObject("ISYBAUtbLiegenschaftsbezeichnung.Visible")));
            this.ISYBAUtbLiegenschaftsbezeichnung.WordWrap = ((bool)(resources.GetObject("ISYBAUtbLiegenschaftsbezeichnung.WordWrap")));
            // 
            // ISYBAUlLiegenschaftsbezeichnung
            // 
            this.ISYBAUlLiegenschaftsbezeichnung.AccessibleDescription = resources.GetString("ISYBAUlLiegenschaftsbezeichnung.AccessibleDescription");
            this.ISYBAUlLiegenschaftsbezeichnung.AccessibleName = resources.GetString("ISYBAUlLiegenschaftsbezeichnung.AccessibleName");
            this.ISYBAUlLiegenschaftsbezeichnung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUlLiegenschaftsbezeichnung.Anchor")));
            this.ISYBAUlLiegenschaftsbezeichnung.AutoSize = ((bool)(resources.GetObject("ISYBAUlLiegenschaftsbezeichnung.AutoSize")));
            this.ISYBAUlLiegenschaftsbezeichnung.BackColor = System.Drawing.Color.Thistle;
            this.ISYBAUlLiegenschaftsbezeichnung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ISYBAUlLiegenschaftsbezeichnung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUlLiegenschaftsbezeichnung.Dock")));
            this.ISYBAUlLiegenschaftsbezeichnung.Enabled = ((bool)(resources.GetObject("ISYBAUlLiegenschaftsbezeichnung.Enabled")));
            this.ISYBAUlLiegenschaftsbezeichnung.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUlLiegenschaftsbezeichnung.Font")));
            this.ISYBAUlLiegenschaftsbezeichnung.ForeColor = System.Drawing.Color.Black;
            this.ISYBAUlLiegenschaftsbezeichnung.Image = ((System.Drawing.Image)(resources.GetObject("ISYBAUlLiegenschaftsbezeichnung.Image")));
            this.ISYBAUlLiegenschaftsbezeichnung.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlLiegenschaftsbezeichnung.ImageAlign")));
            this.ISYBAUlLiegenschaftsbezeichnung.ImageIndex = ((int)(resources.GetObject("ISYBAUlLiegenschaftsbezeichnung.ImageIndex")));
            this.ISYBAUlLiegenschaftsbezeichnung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUlLiegenschaftsbezeichnung.ImeMode")));
            this.ISYBAUlLiegenschaftsbezeichnung.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUlLiegenschaftsbezeichnung.Location")));
            this.ISYBAUlLiegenschaftsbezeichnung.Name = "ISYBAUlLiegenschaftsbezeichnung";
            this.ISYBAUlLiegenschaftsbezeichnung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUlLiegenschaftsbezeichnung.RightToLeft")));
            this.ISYBAUlLiegenschaftsbezeichnung.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUlLiegenschaftsbezeichnung.Size")));
            this.ISYBAUlLiegenschaftsbezeichnung.TabIndex = ((int)(resources.GetObject("ISYBAUlLiegenschaftsbezeichnung.TabIndex")));
            this.ISYBAUlLiegenschaftsbezeichnung.Text = resources.GetString("ISYBAUlLiegenschaftsbezeichnung.Text");
            this.ISYBAUlLiegenschaftsbezeichnung.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlLiegenschaftsbezeichnung.TextAlign")));
            this.ISYBAUlLiegenschaftsbezeichnung.Visible = ((bool)(resources.GetObject("ISYBAUlLiegenschaftsbezeichnung.Visible")));
            // 
            // ISYBAUtbOrtDerUntersuchung
            // 
            this.ISYBAUtbOrtDerUntersuchung.AccessibleDescription = resources.GetString("ISYBAUtbOrtDerUntersuchung.AccessibleDescription");
            this.ISYBAUtbOrtDerUntersuchung.AccessibleName = resources.GetString("ISYBAUtbOrtDerUntersuchung.AccessibleName");
            this.ISYBAUtbOrtDerUntersuchung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUtbOrtDerUntersuchung.Anchor")));
            this.ISYBAUtbOrtDerUntersuchung.AutoSize = ((bool)(resources.GetObject("ISYBAUtbOrtDerUntersuchung.AutoSize")));
            this.ISYBAUtbOrtDerUntersuchung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ISYBAUtbOrtDerUntersuchung.BackgroundImage")));
            this.ISYBAUtbOrtDerUntersuchung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUtbOrtDerUntersuchung.Dock")));
            this.ISYBAUtbOrtDerUntersuchung.Enabled = ((bool)(resources.GetObject("ISYBAUtbOrtDerUntersuchung.Enabled")));
            this.ISYBAUtbOrtDerUntersuchung.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUtbOrtDerUntersuchung.Font")));
            this.ISYBAUtbOrtDerUntersuchung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUtbOrtDerUntersuchung.ImeMode")));
            this.ISYBAUtbOrtDerUntersuchung.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUtbOrtDerUntersuchung.Location")));
            this.ISYBAUtbOrtDerUntersuchung.MaxLength = ((int)(resources.GetObject("ISYBAUtbOrtDerUntersuchung.MaxLength")));
            this.ISYBAUtbOrtDerUntersuchung.Multiline = ((bool)(resources.GetObject("ISYBAUtbOrtDerUntersuchung.Multiline")));
            this.ISYBAUtbOrtDerUntersuchung.Name = "ISYBAUtbOrtDerUntersuchung";
            this.ISYBAUtbOrtDerUntersuchung.PasswordChar = ((char)(resources.GetObject("ISYBAUtbOrtDerUntersuchung.PasswordChar")));
            this.ISYBAUtbOrtDerUntersuchung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUtbOrtDerUntersuchung.RightToLeft")));
            this.ISYBAUtbOrtDerUntersuchung.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("ISYBAUtbOrtDerUntersuchung.ScrollBars")));
            this.ISYBAUtbOrtDerUntersuchung.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUtbOrtDerUntersuchung.Size")));
            this.ISYBAUtbOrtDerUntersuchung.TabIndex = ((int)(resources.GetObject("ISYBAUtbOrtDerUntersuchung.TabIndex")));
            this.ISYBAUtbOrtDerUntersuchung.Text = resources.GetString("ISYBAUtbOrtDerUntersuchung.Text");
            this.ISYBAUtbOrtDerUntersuchung.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ISYBAUtbOrtDerUntersuchung.TextAlign")));
            this.ISYBAUtbOrtDerUntersuchung.Visible = ((bool)(resources.GetObject("ISYBAUtbOrtDerUntersuchung.Visible")));
            this.ISYBAUtbOrtDerUntersuchung.WordWrap = ((bool)(resources.GetObject("ISYBAUtbOrtDerUntersuchung.WordWrap")));
            this.ISYBAUtbOrtDerUntersuchung.TextChanged += new System.EventHandler(this.ISYBAUtbOrtDerUntersuchung_TextChanged);
            // 
            // ISYBAUlOrtDerUntersuchung
            // 
            this.ISYBAUlOrtDerUntersuchung.AccessibleDescription = resources.GetString("ISYBAUlOrtDerUntersuchung.AccessibleDescription");
            this.ISYBAUlOrtDerUntersuchung.AccessibleName = resources.GetString("ISYBAUlOrtDerUntersuchung.AccessibleName");
            this.ISYBAUlOrtDerUntersuchung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUlOrtDerUntersuchung.Anchor")));
            this.ISYBAUlOrtDerUntersuchung.AutoSize = ((bool)(resources.GetObject("ISYBAUlOrtDerUntersuchung.AutoSize")));
            this.ISYBAUlOrtDerUntersuchung.BackColor = System.Drawing.Color.Thistle;
            this.ISYBAUlOrtDerUntersuchung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ISYBAUlOrtDerUntersuchung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUlOrtDerUntersuchung.Dock")));
            this.ISYBAUlOrtDerUntersuchung.Enabled = ((bool)(resources.GetObject("ISYBAUlOrtDerUntersuchung.Enabled")));
            this.ISYBAUlOrtDerUntersuchung.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUlOrtDerUntersuchung.Font")));
            this.ISYBAUlOrtDerUntersuchung.ForeColor = System.Drawing.Color.Black;
            this.ISYBAUlOrtDerUntersuchung.Image = ((System.Drawing.Image)(resources.GetObject("ISYBAUlOrtDerUntersuchung.Image")));
            this.ISYBAUlOrtDerUntersuchung.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlOrtDerUntersuchung.ImageAlign")));
            this.ISYBAUlOrtDerUntersuchung.ImageIndex = ((int)(resources.GetObject("ISYBAUlOrtDerUntersuchung.ImageIndex")));
            this.ISYBAUlOrtDerUntersuchung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUlOrtDerUntersuchung.ImeMode")));
            this.ISYBAUlOrtDerUntersuchung.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUlOrtDerUntersuchung.Location")));
            this.ISYBAUlOrtDerUntersuchung.Name = "ISYBAUlOrtDerUntersuchung";
            this.ISYBAUlOrtDerUntersuchung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUlOrtDerUntersuchung.RightToLeft")));
            this.ISYBAUlOrtDerUntersuchung.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUlOrtDerUntersuchung.Size")));
            this.ISYBAUlOrtDerUntersuchung.TabIndex = ((int)(resources.GetObject("ISYBAUlOrtDerUntersuchung.TabIndex")));
            this.ISYBAUlOrtDerUntersuchung.Text = resources.GetString("ISYBAUlOrtDerUntersuchung.Text");
            this.ISYBAUlOrtDerUntersuchung.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlOrtDerUntersuchung.TextAlign")));
            this.ISYBAUlOrtDerUntersuchung.Visible = ((bool)(resources.GetObject("ISYBAUlOrtDerUntersuchung.Visible")));
            // 
            // ISYBAUtbFirmaTvBesatzung
            // 
            this.ISYBAUtbFirmaTvBesatzung.AccessibleDescription = resources.GetString("ISYBAUtbFirmaTvBesatzung.AccessibleDescription");
            this.ISYBAUtbFirmaTvBesatzung.AccessibleName = resources.GetString("ISYBAUtbFirmaTvBesatzung.AccessibleName");
            this.ISYBAUtbFirmaTvBesatzung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUtbFirmaTvBesatzung.Anchor")));
            this.ISYBAUtbFirmaTvBesatzung.AutoSize = ((bool)(resources.GetObject("ISYBAUtbFirmaTvBesatzung.AutoSize")));
            this.ISYBAUtbFirmaTvBesatzung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ISYBAUtbFirmaTvBesatzung.BackgroundImage")));
            this.ISYBAUtbFirmaTvBesatzung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUtbFirmaTvBesatzung.Dock")));
            this.ISYBAUtbFirmaTvBesatzung.Enabled = ((bool)(resources.GetObject("ISYBAUtbFirmaTvBesatzung.Enabled")));
            this.ISYBAUtbFirmaTvBesatzung.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUtbFirmaTvBesatzung.Font")));
            this.ISYBAUtbFirmaTvBesatzung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUtbFirmaTvBesatzung.ImeMode")));
            this.ISYBAUtbFirmaTvBesatzung.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUtbFirmaTvBesatzung.Location")));
            this.ISYBAUtbFirmaTvBesatzung.MaxLength = ((int)(resources.GetObject("ISYBAUtbFirmaTvBesatzung.MaxLength")));
            this.ISYBAUtbFirmaTvBesatzung.Multiline = ((bool)(resources.GetObject("ISYBAUtbFirmaTvBesatzung.Multiline")));
            this.ISYBAUtbFirmaTvBesatzung.Name = "ISYBAUtbFirmaTvBesatzung";
            this.ISYBAUtbFirmaTvBesatzung.PasswordChar = ((char)(resources.GetObject("ISYBAUtbFirmaTvBesatzung.PasswordChar")));
            this.ISYBAUtbFirmaTvBesatzung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUtbFirmaTvBesatzung.RightToLeft")));
            this.ISYBAUtbFirmaTvBesatzung.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("ISYBAUtbFirmaTvBesatzung.ScrollBars")));
            this.ISYBAUtbFirmaTvBesatzung.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUtbFirmaTvBesatzung.Size")));
            this.ISYBAUtbFirmaTvBesatzung.TabIndex = ((int)(resources.GetObject("ISYBAUtbFirmaTvBesatzung.TabIndex")));
            this.ISYBAUtbFirmaTvBesatzung.Text = resources.GetString("ISYBAUtbFirmaTvBesatzung.Text");
            this.ISYBAUtbFirmaTvBesatzung.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ISYBAUtbFirmaTvBesatzung.TextAlign")));
            this.ISYBAUtbFirmaTvBesatzung.Visible = ((bool)(resources.GetObject("ISYBAUtbFirmaTvBesatzung.Visible")));
            this.ISYBAUtbFirmaTvBesatzung.WordWrap = ((bool)(resources.GetObject("ISYBAUtbFirmaTvBesatzung.WordWrap")));
            // 
            // ISYBAUlFirmaTvBesatzung
            // 
            this.ISYBAUlFirmaTvBesatzung.AccessibleDescription = resources.GetString("ISYBAUlFirmaTvBesatzung.AccessibleDescription");
            this.ISYBAUlFirmaTvBesatzung.AccessibleName = resources.GetString("ISYBAUlFirmaTvBesatzung.AccessibleName");
            this.ISYBAUlFirmaTvBesatzung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ISYBAUlFirmaTvBesatzung.Anchor")));
            this.ISYBAUlFirmaTvBesatzung.AutoSize = ((bool)(resources.GetObject("ISYBAUlFirmaTvBesatzung.AutoSize")));
            this.ISYBAUlFirmaTvBesatzung.BackColor = System.Drawing.Color.Thistle;
            this.ISYBAUlFirmaTvBesatzung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ISYBAUlFirmaTvBesatzung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ISYBAUlFirmaTvBesatzung.Dock")));
            this.ISYBAUlFirmaTvBesatzung.Enabled = ((bool)(resources.GetObject("ISYBAUlFirmaTvBesatzung.Enabled")));
            this.ISYBAUlFirmaTvBesatzung.Font = ((System.Drawing.Font)(resources.GetObject("ISYBAUlFirmaTvBesatzung.Font")));
            this.ISYBAUlFirmaTvBesatzung.ForeColor = System.Drawing.Color.Black;
            this.ISYBAUlFirmaTvBesatzung.Image = ((System.Drawing.Image)(resources.GetObject("ISYBAUlFirmaTvBesatzung.Image")));
            this.ISYBAUlFirmaTvBesatzung.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlFirmaTvBesatzung.ImageAlign")));
            this.ISYBAUlFirmaTvBesatzung.ImageIndex = ((int)(resources.GetObject("ISYBAUlFirmaTvBesatzung.ImageIndex")));
            this.ISYBAUlFirmaTvBesatzung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ISYBAUlFirmaTvBesatzung.ImeMode")));
            this.ISYBAUlFirmaTvBesatzung.Location = ((System.Drawing.Point)(resources.GetObject("ISYBAUlFirmaTvBesatzung.Location")));
            this.ISYBAUlFirmaTvBesatzung.Name = "ISYBAUlFirmaTvBesatzung";
            this.ISYBAUlFirmaTvBesatzung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ISYBAUlFirmaTvBesatzung.RightToLeft")));
            this.ISYBAUlFirmaTvBesatzung.Size = ((System.Drawing.Size)(resources.GetObject("ISYBAUlFirmaTvBesatzung.Size")));
            this.ISYBAUlFirmaTvBesatzung.TabIndex = ((int)(resources.GetObject("ISYBAUlFirmaTvBesatzung.TabIndex")));
            this.ISYBAUlFirmaTvBesatzung.Text = resources.GetString("ISYBAUlFirmaTvBesatzung.Text");
            this.ISYBAUlFirmaTvBesatzung.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ISYBAUlFirmaTvBesatzung.TextAlign")));
            this.ISYBAUlFirmaTvBesatzung.Visible = ((bool)(resources.GetObject("ISYBAUlFirmaTvBesatzung.Visible")));
            // 
            // tpPEN13508
            // 
            this.tpPEN13508.AccessibleDescription = resources.GetString("tpPEN13508.AccessibleDescription");
            this.tpPEN13508.AccessibleName = resources.GetString("tpPEN13508.AccessibleName");
            this.tpPEN13508.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tpPEN13508.Anchor")));
            this.tpPEN13508.AutoScroll = ((bool)(resources.GetObject("tpPEN13508.AutoScroll")));
            this.tpPEN13508.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tpPEN13508.AutoScrollMargin")));
            this.tpPEN13508.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tpPEN13508.AutoScrollMinSize")));
            this.tpPEN13508.BackColor = System.Drawing.Color.LightGray;
            this.tpPEN13508.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tpPEN13508.BackgroundImage")));
            this.tpPEN13508.Controls.Add(this.textBox2);
            this.tpPEN13508.Controls.Add(this.label3);
            this.tpPEN13508.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tpPEN13508.Dock")));
            this.tpPEN13508.Enabled = ((bool)(resources.GetObject("tpPEN13508.Enabled")));
            this.tpPEN13508.Font = ((System.Drawing.Font)(resources.GetObject("tpPEN13508.Font")));
            this.tpPEN13508.ImageIndex = ((int)(resources.GetObject("tpPEN13508.ImageIndex")));
            this.tpPEN13508.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tpPEN13508.ImeMode")));
            this.tpPEN13508.Location = ((System.Drawing.Point)(resources.GetObject("tpPEN13508.Location")));
            this.tpPEN13508.Name = "tpPEN13508";
            this.tpPEN13508.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tpPEN13508.RightToLeft")));
            this.tpPEN13508.Size = ((System.Drawing.Size)(resources.GetObject("tpPEN13508.Size")));
            this.tpPEN13508.TabIndex = ((int)(resources.GetObject("tpPEN13508.TabIndex")));
            this.tpPEN13508.Text = resources.GetString("tpPEN13508.Text");
            this.tpPEN13508.ToolTipText = resources.GetString("tpPEN13508.ToolTipText");
            this.tpPEN13508.Visible = ((bool)(resources.GetObject("tpPEN13508.Visible")));
            // 
            // textBox2
            // 
            this.textBox2.AccessibleDescription = resources.GetString("textBox2.AccessibleDescription");
            this.textBox2.AccessibleName = resources.GetString("textBox2.AccessibleName");
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBox2.Anchor")));
            this.textBox2.AutoSize = ((bool)(resources.GetObject("textBox2.AutoSize")));
            this.textBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBox2.BackgroundImage")));
            this.textBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBox2.Dock")));
            this.textBox2.Enabled = ((bool)(resources.GetObject("textBox2.Enabled")));
            this.textBox2.Font = ((System.Drawing.Font)(resources.GetObject("textBox2.Font")));
            this.textBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBox2.ImeMode")));
            this.textBox2.Location = ((System.Drawing.Point)(resources.GetObject("textBox2.Location")));
            this.textBox2.MaxLength = ((int)(resources.GetObject("textBox2.MaxLength")));
            this.textBox2.Multiline = ((bool)(resources.GetObject("textBox2.Multiline")));
            this.textBox2.Name = "textBox2";
            this.textBox2.PasswordChar = ((char)(resources.GetObject("textBox2.PasswordChar")));
            this.textBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBox2.RightToLeft")));
            this.textBox2.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBox2.ScrollBars")));
            this.textBox2.Size = ((System.Drawing.Size)(resources.GetObject("textBox2.Size")));
            this.textBox2.TabIndex = ((int)(resources.GetObject("textBox2.TabIndex")));
            this.textBox2.Text = resources.GetString("textBox2.Text");
            this.textBox2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBox2.TextAlign")));
            this.textBox2.Visible = ((bool)(resources.GetObject("textBox2.Visible")));
            this.textBox2.WordWrap = ((bool)(resources.GetObject("textBox2.WordWrap")));
            // 
            // label3
            // 
            this.label3.AccessibleDescription = resources.GetString("label3.AccessibleDescription");
            this.label3.AccessibleName = resources.GetString("label3.AccessibleName");
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
            this.label3.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
            this.label3.BackColor = System.Drawing.Color.Black;
            this.label3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
            this.label3.Enabled = ((bool)(resources.GetObject("label3.Enabled")));
            this.label3.Font = ((System.Drawing.Font)(resources.GetObject("label3.Font")));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
            this.label3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.ImageAlign")));
            this.label3.ImageIndex = ((int)(resources.GetObject("label3.ImageIndex")));
            this.label3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label3.ImeMode")));
            this.label3.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
            this.label3.Name = "label3";
            this.label3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label3.RightToLeft")));
            this.label3.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
            this.label3.TabIndex = ((int)(resources.GetObject("label3.TabIndex")));
            this.label3.Text = resources.GetString("label3.Text");
            this.label3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
            this.label3.Visible = ((bool)(resources.GetObject("label3.Visible")));
            // 
            // tpPKKSP2005
            // 
            this.tpPKKSP2005.AccessibleDescription = resources.GetString("tpPKKSP2005.AccessibleDescription");
            this.tpPKKSP2005.AccessibleName = resources.GetString("tpPKKSP2005.AccessibleName");
            this.tpPKKSP2005.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tpPKKSP2005.Anchor")));
            this.tpPKKSP2005.AutoScroll = ((bool)(resources.GetObject("tpPKKSP2005.AutoScroll")));
            this.tpPKKSP2005.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tpPKKSP2005.AutoScrollMargin")));
            this.tpPKKSP2005.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tpPKKSP2005.AutoScrollMinSize")));
            this.tpPKKSP2005.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tpPKKSP2005.BackgroundImage")));
            this.tpPKKSP2005.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tpPKKSP2005.Dock")));
            this.tpPKKSP2005.Enabled = ((bool)(resources.GetObject("tpPKKSP2005.Enabled")));
            this.tpPKKSP2005.Font = ((System.Drawing.Font)(resources.GetObject("tpPKKSP2005.Font")));
            this.tpPKKSP2005.ImageIndex = ((int)(resources.GetObject("tpPKKSP2005.ImageIndex")));
            this.tpPKKSP2005.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tpPKKSP2005.ImeMode")));
            this.tpPKKSP2005.Location = ((System.Drawing.Point)(resources.GetObject("tpPKKSP2005.Location")));
            this.tpPKKSP2005.Name = "tpPKKSP2005";
            this.tpPKKSP2005.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tpPKKSP2005.RightToLeft")));
            this.tpPKKSP2005.Size = ((System.Drawing.Size)(resources.GetObject("tpPKKSP2005.Size")));
            this.tpPKKSP2005.TabIndex = ((int)(resources.GetObject("tpPKKSP2005.TabIndex")));
            this.tpPKKSP2005.Text = resources.GetString("tpPKKSP2005.Text");
            this.tpPKKSP2005.ToolTipText = resources.GetString("tpPKKSP2005.ToolTipText");
            this.tpPKKSP2005.Visible = ((bool)(resources.GetObject("tpPKKSP2005.Visible")));
            // 
            // tpPEN_DWA
            // 
            this.tpPEN_DWA.AccessibleDescription = resources.GetString("tpPEN_DWA.AccessibleDescription");
            this.tpPEN_DWA.AccessibleName = resources.GetString("tpPEN_DWA.AccessibleName");
            this.tpPEN_DWA.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tpPEN_DWA.Anchor")));
            this.tpPEN_DWA.AutoScroll = ((bool)(resources.GetObject("tpPEN_DWA.AutoScroll")));
            this.tpPEN_DWA.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tpPEN_DWA.AutoScrollMargin")));
            this.tpPEN_DWA.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tpPEN_DWA.AutoScrollMinSize")));
            this.tpPEN_DWA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tpPEN_DWA.BackgroundImage")));
            this.tpPEN_DWA.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tpPEN_DWA.Dock")));
            this.tpPEN_DWA.Enabled = ((bool)(resources.GetObject("tpPEN_DWA.Enabled")));
            this.tpPEN_DWA.Font = ((System.Drawing.Font)(resources.GetObject("tpPEN_DWA.Font")));
            this.tpPEN_DWA.ImageIndex = ((int)(resources.GetObject("tpPEN_DWA.ImageIndex")));
            this.tpPEN_DWA.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tpPEN_DWA.ImeMode")));
            this.tpPEN_DWA.Location = ((System.Drawing.Point)(resources.GetObject("tpPEN_DWA.Location")));
            this.tpPEN_DWA.Name = "tpPEN_DWA";
            this.tpPEN_DWA.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tpPEN_DWA.RightToLeft")));
            this.tpPEN_DWA.Size = ((System.Drawing.Size)(resources.GetObject("tpPEN_DWA.Size")));
            this.tpPEN_DWA.TabIndex = ((int)(resources.GetObject("tpPEN_DWA.TabIndex")));
            this.tpPEN_DWA.Text = resources.GetString("tpPEN_DWA.Text");
            this.tpPEN_DWA.ToolTipText = resources.GetString("tpPEN_DWA.ToolTipText");
            this.tpPEN_DWA.Visible = ((bool)(resources.GetObject("tpPEN_DWA.Visible")));
            // 
            // buttonOK
            // 
            this.buttonOK.AccessibleDescription = resources.GetString("buttonOK.AccessibleDescription");
            this.buttonOK.AccessibleName = resources.GetString("buttonOK.AccessibleName");
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonOK.Anchor")));
            this.buttonOK.BackColor = System.Drawing.Color.Thistle;
            this.buttonOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonOK.BackgroundImage")));
            this.buttonOK.BorderColor = System.Drawing.Color.LightGray;
            this.buttonOK.BorderHighlightColor = System.Drawing.Color.Silver;
            this.buttonOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonOK.Dock")));
            this.buttonOK.Enabled = ((bool)(resources.GetObject("buttonOK.Enabled")));
            this.buttonOK.Font = ((System.Drawing.Font)(resources.GetObject("buttonOK.Font")));
            this.buttonOK.HighlightColor = System.Drawing.Color.Silver;
            this.buttonOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonOK.ImeMode")));
            this.buttonOK.Location = ((System.Drawing.Point)(resources.GetObject("buttonOK.Location")));
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.PressedColor = System.Drawing.Color.LightGray;
            this.buttonOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonOK.RightToLeft")));
            this.buttonOK.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Filled;
            this.buttonOK.Size = ((System.Drawing.Size)(resources.GetObject("buttonOK.Size")));
            this.buttonOK.TabIndex = ((int)(resources.GetObject("buttonOK.TabIndex")));
            this.buttonOK.Text = resources.GetString("buttonOK.Text");
            this.buttonOK.Visible = ((bool)(resources.GetObject("buttonOK.Visible")));
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.AccessibleDescription = resources.GetString("buttonClose.AccessibleDescription");
            this.buttonClose.AccessibleName = resources.GetString("buttonClose.AccessibleName");
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonClose.Anchor")));
            this.buttonClose.BackColor = System.Drawing.Color.Thistle;
            this.buttonClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonClose.BackgroundImage")));
            this.buttonClose.BorderColor = System.Drawing.Color.LightGray;
            this.buttonClose.BorderHighlightColor = System.Drawing.Color.Silver;
            this.buttonClose.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonClose.Dock")));
            this.buttonClose.Enabled = ((bool)(resources.GetObject("buttonClose.Enabled")));
            this.buttonClose.Font = ((System.Drawing.Font)(resources.GetObject("buttonClose.Font")));
            this.buttonClose.HighlightColor = System.Drawing.Color.Silver;
            this.buttonClose.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonClose.ImeMode")));
            this.buttonClose.Location = ((System.Drawing.Point)(resources.GetObject("buttonClose.Location")));
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.PressedColor = System.Drawing.Color.LightGray;
            this.buttonClose.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonClose.RightToLeft")));
            this.buttonClose.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Cross;
            this.buttonClose.Size = ((System.Drawing.Size)(resources.GetObject("buttonClose.Size")));
            this.buttonClose.TabIndex = ((int)(resources.GetObject("buttonClose.TabIndex")));
            this.buttonClose.TabStop = false;
            this.buttonClose.Text = resources.GetString("buttonClose.Text");
            this.buttonClose.Visible = ((bool)(resources.GetObject("buttonClose.Visible")));
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // Ändern
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.Color.Thistle;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.tabControlProjekt);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "Ändern";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Load += new System.EventHandler(this.P_Ändern_Load);
            this.tabControlProjekt.ResumeLayout(false);
            this.tpPATVM143.ResumeLayout(false);
            this.panelMitte.ResumeLayout(false);
            this.tpPISYBAU.ResumeLayout(false);
            this.tpPEN13508.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
