namespace CamMobileOffice.U {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using NineRays.Windows.Forms.Magnetic;

    public partial class Ändern : Form
    {
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Ändern));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpUATVM143 = new System.Windows.Forms.TabPage();
            this.lGesamteLänge = new System.Windows.Forms.Label();
            this.tbGesamteLänge = new System.Windows.Forms.TextBox();
            this.tbATVUNummer = new System.Windows.Forms.TextBox();
            this.cbProfilart = new System.Windows.Forms.ComboBox();
            this.tbArtDesKanals = new System.Windows.Forms.TextBox();
            this.cbArtDesKanals = new System.Windows.Forms.ComboBox();
            this.lArtDesKanals = new System.Windows.Forms.Label();
            this.lProfilhöhe = new System.Windows.Forms.Label();
            this.tbBemerkung = new System.Windows.Forms.TextBox();
            this.tbDatumDerUntersuchung = new System.Windows.Forms.TextBox();
            this.tbStraßennameStandortbezeichnung = new System.Windows.Forms.TextBox();
            this.tbProfilbreite = new System.Windows.Forms.TextBox();
            this.lBemerkung = new System.Windows.Forms.Label();
            this.tbHaltungBis = new System.Windows.Forms.TextBox();
            this.tbPlanUnterlagen = new System.Windows.Forms.TextBox();
            this.lPlanUnterlagen = new System.Windows.Forms.Label();
            this.tbKamerasystem = new System.Windows.Forms.TextBox();
            this.lKamerasystem = new System.Windows.Forms.Label();
            this.tbProfilhöhe = new System.Windows.Forms.TextBox();
            this.lProfilart = new System.Windows.Forms.Label();
            this.tbWetter = new System.Windows.Forms.TextBox();
            this.lStraßennameStandortbezeichnung = new System.Windows.Forms.Label();
            this.lWetter = new System.Windows.Forms.Label();
            this.tbBaujahr = new System.Windows.Forms.TextBox();
            this.lBaujahr = new System.Windows.Forms.Label();
            this.tbProfilart = new System.Windows.Forms.TextBox();
            this.lDatumDerUntersuchung = new System.Windows.Forms.Label();
            this.cbDatumDerUntersuchung = new System.Windows.Forms.DateTimePicker();
            this.lProfilbreite = new System.Windows.Forms.Label();
            this.tbMaterialKurzbezeichnung = new System.Windows.Forms.TextBox();
            this.tbHaltungVon = new System.Windows.Forms.TextBox();
            this.lHaltungBezeichnung = new System.Windows.Forms.Label();
            this.lHaltungVon = new System.Windows.Forms.Label();
            this.lMaterialKurzbezeichnung = new System.Windows.Forms.Label();
            this.cbMaterialKurzbezeichnung = new System.Windows.Forms.ComboBox();
            this.lHaltungBis = new System.Windows.Forms.Label();
            this.tbHaltungBezeichnung = new System.Windows.Forms.TextBox();
            this.lInnenschutzMerkmal123 = new System.Windows.Forms.Label();
            this.cbInnenschutzMerkmal3 = new System.Windows.Forms.ComboBox();
            this.tbInnenschutzMerkmal1 = new System.Windows.Forms.TextBox();
            this.cbInnenschutzMerkmal2 = new System.Windows.Forms.ComboBox();
            this.cbInnenschutzMerkmal1 = new System.Windows.Forms.ComboBox();
            this.tbInnenschutzMerkmal3 = new System.Windows.Forms.TextBox();
            this.tbInnenschutzMerkmal2 = new System.Windows.Forms.TextBox();
            this.cbUntersuchungsrichtung = new System.Windows.Forms.ComboBox();
            this.tbUntersuchungsrichtung = new System.Windows.Forms.TextBox();
            this.lUntersuchungsrichtung = new System.Windows.Forms.Label();
            this.lUntersuchteLänge = new System.Windows.Forms.Label();
            this.tbUntersuchteLänge = new System.Windows.Forms.TextBox();
            this.tpUISYBAU = new System.Windows.Forms.TabPage();
            this.cbEntwässerungssystem = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lISYBAUGesamteLänge = new System.Windows.Forms.Label();
            this.tbISYBAUGesamteLänge = new System.Windows.Forms.TextBox();
            this.tbBemerkungIsybau = new System.Windows.Forms.TextBox();
            this.lISYBAUUntersuchteLänge = new System.Windows.Forms.Label();
            this.tbISYBAUUntersuchteLänge = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbTagDerUntersuchung = new System.Windows.Forms.TextBox();
            this.tbStandort = new System.Windows.Forms.TextBox();
            this.cbRichtung = new System.Windows.Forms.ComboBox();
            this.tbProfilbreiteIsybau = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbUntersuchungsart = new System.Windows.Forms.ComboBox();
            this.cbInnenschutz3 = new System.Windows.Forms.ComboBox();
            this.tbUntersuchungsart = new System.Windows.Forms.TextBox();
            this.lUntersuchungsart = new System.Windows.Forms.Label();
            this.tbBezeichnungBis = new System.Windows.Forms.TextBox();
            this.tbRichtung = new System.Windows.Forms.TextBox();
            this.tbProfilhöheIsybau = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbInnenschutz2 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbProfilartIsybau = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dtpTagDerUntersuchung = new System.Windows.Forms.DateTimePicker();
            this.cbProfilartIsybau = new System.Windows.Forms.ComboBox();
            this.cbInnenschutz1 = new System.Windows.Forms.ComboBox();
            this.tbInnenschutz2 = new System.Windows.Forms.TextBox();
            this.lInnenschutz = new System.Windows.Forms.Label();
            this.tbInnenschutz1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbMaterial = new System.Windows.Forms.TextBox();
            this.tbBezeichnungVon = new System.Windows.Forms.TextBox();
            this.lBezeichnung = new System.Windows.Forms.Label();
            this.lBezeichnungVon = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cbMaterial = new System.Windows.Forms.ComboBox();
            this.lBezeichnungBis = new System.Windows.Forms.Label();
            this.tbBezeichnung = new System.Windows.Forms.TextBox();
            this.tbInnenschutz3 = new System.Windows.Forms.TextBox();
            this.tbIYSBAUUNummer = new System.Windows.Forms.TextBox();
            this.tpUEN13580 = new System.Windows.Forms.TabPage();
            this.tpUKKSP = new System.Windows.Forms.TabPage();
            this.bGesamteLänge = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.tbKKSGesamteLänge = new System.Windows.Forms.TextBox();
            this.lKKSGesamteLänge = new System.Windows.Forms.Label();
            this.bUntersuchteLänge = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.tbKKSUntersuchteLänge = new System.Windows.Forms.TextBox();
            this.lKKSUntersuchteLänge = new System.Windows.Forms.Label();
            this.cbKKSPUntersuchungRichtung = new System.Windows.Forms.ComboBox();
            this.lKKSPUntersuchungRichtung = new System.Windows.Forms.Label();
            this.tbKKSPDatumDerUntersuchung = new System.Windows.Forms.TextBox();
            this.tbKKSPBisPunkt = new System.Windows.Forms.TextBox();
            this.lKKSPDatumDerUntersuchung = new System.Windows.Forms.Label();
            this.cbKKSPDatumDerUntersuchung = new System.Windows.Forms.DateTimePicker();
            this.bKKSPBezeichnungVon = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.bKKSPBezeichnung = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.tbKKSPVonPunkt = new System.Windows.Forms.TextBox();
            this.bKKSPBezeichnungBis = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.lKKSPBezeichnung = new System.Windows.Forms.Label();
            this.lKKSPVonPunkt = new System.Windows.Forms.Label();
            this.lKKSPBisPunkt = new System.Windows.Forms.Label();
            this.tbKKSPBezeichnung = new System.Windows.Forms.TextBox();
            this.tbKKSPUNummer = new System.Windows.Forms.TextBox();
            this.tpUENDWA = new System.Windows.Forms.TabPage();
            this.buttonClose = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.buttonOK = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.bNumZusatz = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.tabControl1.SuspendLayout();
            this.tpUATVM143.SuspendLayout();
            this.tpUISYBAU.SuspendLayout();
            this.tpUKKSP.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.AccessibleDescription = ((string)(resources.GetObject("tabControl1.AccessibleDescription")));
            this.tabControl1.AccessibleName = ((string)(resources.GetObject("tabControl1.AccessibleName")));
            this.tabControl1.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tabControl1.Alignment")));
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabControl1.Anchor")));
            this.tabControl1.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tabControl1.Appearance")));
            this.tabControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabControl1.BackgroundImage")));
            this.tabControl1.Controls.Add(this.tpUATVM143);
            this.tabControl1.Controls.Add(this.tpUISYBAU);
            this.tabControl1.Controls.Add(this.tpUEN13580);
            this.tabControl1.Controls.Add(this.tpUKKSP);
            this.tabControl1.Controls.Add(this.tpUENDWA);
            this.tabControl1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabControl1.Dock")));
            this.tabControl1.Enabled = ((bool)(resources.GetObject("tabControl1.Enabled")));
            this.tabControl1.Font = ((System.Drawing.Font)(resources.GetObject("tabControl1.Font")));
            this.tabControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabControl1.ImeMode")));
            this.tabControl1.ItemSize = ((System.Drawing.Size)(resources.GetObject("tabControl1.ItemSize")));
            this.tabControl1.Location = ((System.Drawing.Point)(resources.GetObject("tabControl1.Location")));
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = ((System.Drawing.Point)(resources.GetObject("tabControl1.Padding")));
            this.tabControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabControl1.RightToLeft")));
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.ShowToolTips = ((bool)(resources.GetObject("tabControl1.ShowToolTips")));
            this.tabControl1.Size = ((System.Drawing.Size)(resources.GetObject("tabControl1.Size")));
            this.tabControl1.TabIndex = ((int)(resources.GetObject("tabControl1.TabIndex")));
            this.tabControl1.Text = resources.GetString("tabControl1.Text");
            this.tabControl1.Visible = ((bool)(resources.GetObject("tabControl1.Visible")));
            // 
            // tpUATVM143
            // 
            this.tpUATVM143.AccessibleDescription = ((string)(resources.GetObject("tpUATVM143.AccessibleDescription")));
            this.tpUATVM143.AccessibleName = ((string)(resources.GetObject("tpUATVM143.AccessibleName")));
            this.tpUATVM143.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tpUATVM143.Anchor")));
            this.tpUATVM143.AutoScroll = ((bool)(resources.GetObject("tpUATVM143.AutoScroll")));
            this.tpUATVM143.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tpUATVM143.AutoScrollMargin")));
            this.tpUATVM143.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tpUATVM143.AutoScrollMinSize")));
            this.tpUATVM143.BackColor = System.Drawing.Color.Gainsboro;
            this.tpUATVM143.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tpUATVM143.BackgroundImage")));
            this.tpUATVM143.Controls.Add(this.bNumZusatz);
            this.tpUATVM143.Controls.Add(this.lGesamteLänge);
            this.tpUATVM143.Controls.Add(this.tbGesamteLänge);
            this.tpUATVM143.Controls.Add(this.tbATVUNummer);
            this.tpUATVM143.Controls.Add(this.cbProfilart);
            this.tpUATVM143.Controls.Add(this.tbArtDesKanals);
            this.tpUATVM143.Controls.Add(this.cbArtDesKanals);
            this.tpUATVM143.Controls.Add(this.lArtDesKanals);
            this.tpUATVM143.Controls.Add(this.lProfilhöhe);
            this.tpUATVM143.Controls.Add(this.tbBemerkung);
            this.tpUATVM143.Controls.Add(this.tbDatumDerUntersuchung);
            this.tpUATVM143.Controls.Add(this.tbStraßennameStandortbezeichnung);
            this.tpUATVM143.Controls.Add(this.tbProfilbreite);
            this.tpUATVM143.Controls.Add(this.lBemerkung);
            this.tpUATVM143.Controls.Add(this.tbHaltungBis);
            this.tpUATVM143.Controls.Add(this.tbPlanUnterlagen);
            this.tpUATVM143.Controls.Add(this.lPlanUnterlagen);
            this.tpUATVM143.Controls.Add(this.tbKamerasystem);
            this.tpUATVM143.Controls.Add(this.lKamerasystem);
            this.tpUATVM143.Controls.Add(this.tbProfilhöhe);
            this.tpUATVM143.Controls.Add(this.lProfilart);
            this.tpUATVM143.Controls.Add(this.tbWetter);
            this.tpUATVM143.Controls.Add(this.lStraßennameStandortbezeichnung);
            this.tpUATVM143.Controls.Add(this.lWetter);
            this.tpUATVM143.Controls.Add(this.tbBaujahr);
            this.tpUATVM143.Controls.Add(this.lBaujahr);
            this.tpUATVM143.Controls.Add(this.tbProfilart);
            this.tpUATVM143.Controls.Add(this.lDatumDerUntersuchung);
            this.tpUATVM143.Controls.Add(this.cbDatumDerUntersuchung);
            this.tpUATVM143.Controls.Add(this.lProfilbreite);
            this.tpUATVM143.Controls.Add(this.tbMaterialKurzbezeichnung);
            this.tpUATVM143.Controls.Add(this.tbHaltungVon);
            this.tpUATVM143.Controls.Add(this.lHaltungBezeichnung);
            this.tpUATVM143.Controls.Add(this.lHaltungVon);
            this.tpUATVM143.Controls.Add(this.lMaterialKurzbezeichnung);
            this.tpUATVM143.Controls.Add(this.cbMaterialKurzbezeichnung);
            this.tpUATVM143.Controls.Add(this.lHaltungBis);
            this.tpUATVM143.Controls.Add(this.tbHaltungBezeichnung);
            this.tpUATVM143.Controls.Add(this.lInnenschutzMerkmal123);
            this.tpUATVM143.Controls.Add(this.cbInnenschutzMerkmal3);
            this.tpUATVM143.Controls.Add(this.tbInnenschutzMerkmal1);
            this.tpUATVM143.Controls.Add(this.cbInnenschutzMerkmal2);
            this.tpUATVM143.Controls.Add(this.cbInnenschutzMerkmal1);
            this.tpUATVM143.Controls.Add(this.tbInnenschutzMerkmal3);
            this.tpUATVM143.Controls.Add(this.tbInnenschutzMerkmal2);
            this.tpUATVM143.Controls.Add(this.cbUntersuchungsrichtung);
            this.tpUATVM143.Controls.Add(this.tbUntersuchungsrichtung);
            this.tpUATVM143.Controls.Add(this.lUntersuchungsrichtung);
            this.tpUATVM143.Controls.Add(this.lUntersuchteLänge);
            this.tpUATVM143.Controls.Add(this.tbUntersuchteLänge);
            this.tpUATVM143.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tpUATVM143.Dock")));
            this.tpUATVM143.Enabled = ((bool)(resources.GetObject("tpUATVM143.Enabled")));
            this.tpUATVM143.Font = ((System.Drawing.Font)(resources.GetObject("tpUATVM143.Font")));
            this.tpUATVM143.ImageIndex = ((int)(resources.GetObject("tpUATVM143.ImageIndex")));
            this.tpUATVM143.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tpUATVM143.ImeMode")));
            this.tpUATVM143.Location = ((System.Drawing.Point)(resources.GetObject("tpUATVM143.Location")));
            this.tpUATVM143.Name = "tpUATVM143";
            this.tpUATVM143.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tpUATVM143.RightToLeft")));
            this.tpUATVM143.Size = ((System.Drawing.Size)(resources.GetObject("tpUATVM143.Size")));
            this.tpUATVM143.TabIndex = ((int)(resources.GetObject("tpUATVM143.TabIndex")));
            this.tpUATVM143.Text = resources.GetString("tpUATVM143.Text");
            this.tpUATVM143.ToolTipText = resources.GetString("tpUATVM143.ToolTipText");
            this.tpUATVM143.Visible = ((bool)(resources.GetObject("tpUATVM143.Visible")));
            this.tpUATVM143.Click += new System.EventHandler(this.tpUATVM143_Click);
            // 
            // lGesamteLänge
            // 
            this.lGesamteLänge.AccessibleDescription = ((string)(resources.GetObject("lGesamteLänge.AccessibleDescription")));
            this.lGesamteLänge.AccessibleName = ((string)(resources.GetObject("lGesamteLänge.AccessibleName")));
            this.lGesamteLänge.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lGesamteLänge.Anchor")));
            this.lGesamteLänge.AutoSize = ((bool)(resources.GetObject("lGesamteLänge.AutoSize")));
            this.lGesamteLänge.BackColor = System.Drawing.Color.Thistle;
            this.lGesamteLänge.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lGesamteLänge.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lGesamteLänge.Dock")));
            this.lGesamteLänge.Enabled = ((bool)(resources.GetObject("lGesamteLänge.Enabled")));
            this.lGesamteLänge.Font = ((System.Drawing.Font)(resources.GetObject("lGesamteLänge.Font")));
            this.lGesamteLänge.ForeColor = System.Drawing.Color.Black;
            this.lGesamteLänge.Image = ((System.Drawing.Image)(resources.GetObject("lGesamteLänge.Image")));
            this.lGesamteLänge.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lGesamteLänge.ImageAlign")));
            this.lGesamteLänge.ImageIndex = ((int)(resources.GetObject("lGesamteLänge.ImageIndex")));
            this.lGesamteLänge.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lGesamteLänge.ImeMode")));
            this.lGesamteLänge.Location = ((System.Drawing.Point)(resources.GetObject("lGesamteLänge.Location")));
            this.lGesamteLänge.Name = "lGesamteLänge";
            this.lGesamteLänge.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lGesamteLänge.RightToLeft")));
            this.lGesamteLänge.Size = ((System.Drawing.Size)(resources.GetObject("lGesamteLänge.Size")));
            this.lGesamteLänge.TabIndex = ((int)(resources.GetObject("lGesamteLänge.TabIndex")));
            this.lGesamteLänge.Text = resources.GetString("lGesamteLänge.Text");
            this.lGesamteLänge.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lGesamteLänge.TextAlign")));
            this.lGesamteLänge.Visible = ((bool)(resources.GetObject("lGesamteLänge.Visible")));
            // 
            // tbGesamteLänge
            // 
            this.tbGesamteLänge.AccessibleDescription = ((string)(resources.GetObject("tbGesamteLänge.AccessibleDescription")));
            this.tbGesamteLänge.AccessibleName = ((string)(resources.GetObject("tbGesamteLänge.AccessibleName")));
            this.tbGesamteLänge.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbGesamteLänge.Anchor")));
            this.tbGesamteLänge.AutoSize = ((bool)(resources.GetObject("tbGesamteLänge.AutoSize")));
            this.tbGesamteLänge.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbGesamteLänge.BackgroundImage")));
            this.tbGesamteLänge.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tbGesamteLänge.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbGesamteLänge.Dock")));
            this.tbGesamteLänge.Enabled = ((bool)(resources.GetObject("tbGesamteLänge.Enabled")));
            this.tbGesamteLänge.Font = ((System.Drawing.Font)(resources.GetObject("tbGesamteLänge.Font")));
            this.tbGesamteLänge.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbGesamteLänge.ImeMode")));
            this.tbGesamteLänge.Location = ((System.Drawing.Point)(resources.GetObject("tbGesamteLänge.Location")));
            this.tbGesamteLänge.MaxLength = ((int)(resources.GetObject("tbGesamteLänge.MaxLength")));
            this.tbGesamteLänge.Multiline = ((bool)(resources.GetObject("tbGesamteLänge.Multiline")));
            this.tbGesamteLänge.Name = "tbGesamteLänge";
            this.tbGesamteLänge.PasswordChar = ((char)(resources.GetObject("tbGesamteLänge.PasswordChar")));
            this.tbGesamteLänge.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbGesamteLänge.RightToLeft")));
            this.tbGesamteLänge.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbGesamteLänge.ScrollBars")));
            this.tbGesamteLänge.Size = ((System.Drawing.Size)(resources.GetObject("tbGesamteLänge.Size")));
            this.tbGesamteLänge.TabIndex = ((int)(resources.GetObject("tbGesamteLänge.TabIndex")));
            this.tbGesamteLänge.Text = resources.GetString("tbGesamteLänge.Text");
            this.tbGesamteLänge.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbGesamteLänge.TextAlign")));
            this.tbGesamteLänge.Visible = ((bool)(resources.GetObject("tbGesamteLänge.Visible")));
            this.tbGesamteLänge.WordWrap = ((bool)(resources.GetObject("tbGesamteLänge.WordWrap")));
            this.tbGesamteLänge.TextChanged += new System.EventHandler(this.tbGesamteLänge_TextChanged);
            // 
            // tbATVUNummer
            // 
            this.tbATVUNummer.AccessibleDescription = ((string)(resources.GetObject("tbATVUNummer.AccessibleDescription")));
            this.tbATVUNummer.AccessibleName = ((string)(resources.GetObject("tbATVUNummer.AccessibleName")));
            this.tbATVUNummer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbATVUNummer.Anchor")));
            this.tbATVUNummer.AutoSize = ((bool)(resources.GetObject("tbATVUNummer.AutoSize")));
            this.tbATVUNummer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbATVUNummer.BackgroundImage")));
            this.tbATVUNummer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbATVUNummer.Dock")));
            this.tbATVUNummer.Enabled = ((bool)(resources.GetObject("tbATVUNummer.Enabled")));
            this.tbATVUNummer.Font = ((System.Drawing.Font)(resources.GetObject("tbATVUNummer.Font")));
            this.tbATVUNummer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbATVUNummer.ImeMode")));
            this.tbATVUNummer.Location = ((System.Drawing.Point)(resources.GetObject("tbATVUNummer.Location")));
            this.tbATVUNummer.MaxLength = ((int)(resources.GetObject("tbATVUNummer.MaxLength")));
            this.tbATVUNummer.Multiline = ((bool)(resources.GetObject("tbATVUNummer.Multiline")));
            this.tbATVUNummer.Name = "tbATVUNummer";
            this.tbATVUNummer.PasswordChar = ((char)(resources.GetObject("tbATVUNummer.PasswordChar")));
            this.tbATVUNummer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbATVUNummer.RightToLeft")));
            this.tbATVUNummer.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbATVUNummer.ScrollBars")));
            this.tbATVUNummer.Size = ((System.Drawing.Size)(resources.GetObject("tbATVUNummer.Size")));
            this.tbATVUNummer.TabIndex = ((int)(resources.GetObject("tbATVUNummer.TabIndex")));
            this.tbATVUNummer.Text = resources.GetString("tbATVUNummer.Text");
            this.tbATVUNummer.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbATVUNummer.TextAlign")));
            this.tbATVUNummer.Visible = ((bool)(resources.GetObject("tbATVUNummer.Visible")));
            this.tbATVUNummer.WordWrap = ((bool)(resources.GetObject("tbATVUNummer.WordWrap")));
            // 
            // cbProfilart
            // 
            this.cbProfilart.AccessibleDescription = ((string)(resources.GetObject("cbProfilart.AccessibleDescription")));
            this.cbProfilart.AccessibleName = ((string)(resources.GetObject("cbProfilart.AccessibleName")));
            this.cbProfilart.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbProfilart.Anchor")));
            this.cbProfilart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbProfilart.BackgroundImage")));
            this.cbProfilart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbProfilart.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbProfilart.Dock")));
            this.cbProfilart.DropDownWidth = 380;
            this.cbProfilart.Enabled = ((bool)(resources.GetObject("cbProfilart.Enabled")));
            this.cbProfilart.Font = ((System.Drawing.Font)(resources.GetObject("cbProfilart.Font")));
            this.cbProfilart.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbProfilart.ImeMode")));
            this.cbProfilart.IntegralHeight = ((bool)(resources.GetObject("cbProfilart.IntegralHeight")));
            this.cbProfilart.ItemHeight = ((int)(resources.GetObject("cbProfilart.ItemHeight")));
            this.cbProfilart.Items.AddRange(new object[] {
            resources.GetString("cbProfilart.Items"),
            resources.GetString("cbProfilart.Items1"),
            resources.GetString("cbProfilart.Items2"),
            resources.GetString("cbProfilart.Items3")});
            this.cbProfilart.Location = ((System.Drawing.Point)(resources.GetObject("cbProfilart.Location")));
            this.cbProfilart.MaxDropDownItems = ((int)(resources.GetObject("cbProfilart.MaxDropDownItems")));
            this.cbProfilart.MaxLength = ((int)(resources.GetObject("cbProfilart.MaxLength")));
            this.cbProfilart.Name = "cbProfilart";
            this.cbProfilart.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbProfilart.RightToLeft")));
            this.cbProfilart.Size = ((System.Drawing.Size)(resources.GetObject("cbProfilart.Size")));
            this.cbProfilart.TabIndex = ((int)(resources.GetObject("cbProfilart.TabIndex")));
            this.cbProfilart.Text = resources.GetString("cbProfilart.Text");
            this.cbProfilart.Visible = ((bool)(resources.GetObject("cbProfilart.Visible")));
            this.cbProfilart.TextChanged += new System.EventHandler(this.cbProfilart_TextChanged);
            this.cbProfilart.SelectedIndexChanged += new System.EventHandler(this.cbProfilart_SelectedIndexChanged);
            // 
            // tbArtDesKanals
            // 
            this.tbArtDesKanals.AccessibleDescription = ((string)(resources.GetObject("tbArtDesKanals.AccessibleDescription")));
            this.tbArtDesKanals.AccessibleName = ((string)(resources.GetObject("tbArtDesKanals.AccessibleName")));
            this.tbArtDesKanals.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbArtDesKanals.Anchor")));
            this.tbArtDesKanals.AutoSize = ((bool)(resources.GetObject("tbArtDesKanals.AutoSize")));
            this.tbArtDesKanals.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbArtDesKanals.BackgroundImage")));
            this.tbArtDesKanals.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tbArtDesKanals.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbArtDesKanals.Dock")));
            this.tbArtDesKanals.Enabled = ((bool)(resources.GetObject("tbArtDesKanals.Enabled")));
            this.tbArtDesKanals.Font = ((System.Drawing.Font)(resources.GetObject("tbArtDesKanals.Font")));
            this.tbArtDesKanals.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbArtDesKanals.ImeMode")));
            this.tbArtDesKanals.Location = ((System.Drawing.Point)(resources.GetObject("tbArtDesKanals.Location")));
            this.tbArtDesKanals.MaxLength = ((int)(resources.GetObject("tbArtDesKanals.MaxLength")));
            this.tbArtDesKanals.Multiline = ((bool)(resources.GetObject("tbArtDesKanals.Multiline")));
            this.tbArtDesKanals.Name = "tbArtDesKanals";
            this.tbArtDesKanals.PasswordChar = ((char)(resources.GetObject("tbArtDesKanals.PasswordChar")));
            this.tbArtDesKanals.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbArtDesKanals.RightToLeft")));
            this.tbArtDesKanals.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbArtDesKanals.ScrollBars")));
            this.tbArtDesKanals.Size = ((System.Drawing.Size)(resources.GetObject("tbArtDesKanals.Size")));
            this.tbArtDesKanals.TabIndex = ((int)(resources.GetObject("tbArtDesKanals.TabIndex")));
            this.tbArtDesKanals.Text = resources.GetString("tbArtDesKanals.Text");
            this.tbArtDesKanals.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbArtDesKanals.TextAlign")));
            this.tbArtDesKanals.Visible = ((bool)(resources.GetObject("tbArtDesKanals.Visible")));
            this.tbArtDesKanals.WordWrap = ((bool)(resources.GetObject("tbArtDesKanals.WordWrap")));
            // 
            // cbArtDesKanals
            // 
            this.cbArtDesKanals.AccessibleDescription = ((string)(resources.GetObject("cbArtDesKanals.AccessibleDescription")));
            this.cbArtDesKanals.AccessibleName = ((string)(resources.GetObject("cbArtDesKanals.AccessibleName")));
            this.cbArtDesKanals.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbArtDesKanals.Anchor")));
            this.cbArtDesKanals.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbArtDesKanals.BackgroundImage")));
            this.cbArtDesKanals.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbArtDesKanals.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbArtDesKanals.Dock")));
            this.cbArtDesKanals.DropDownWidth = 500;
            this.cbArtDesKanals.Enabled = ((bool)(resources.GetObject("cbArtDesKanals.Enabled")));
            this.cbArtDesKanals.Font = ((System.Drawing.Font)(resources.GetObject("cbArtDesKanals.Font")));
            this.cbArtDesKanals.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbArtDesKanals.ImeMode")));
            this.cbArtDesKanals.IntegralHeight = ((bool)(resources.GetObject("cbArtDesKanals.IntegralHeight")));
            this.cbArtDesKanals.ItemHeight = ((int)(resources.GetObject("cbArtDesKanals.ItemHeight")));
            this.cbArtDesKanals.Items.AddRange(new object[] {
            resources.GetString("cbArtDesKanals.Items"),
            resources.GetString("cbArtDesKanals.Items1"),
            resources.GetString("cbArtDesKanals.Items2"),
            resources.GetString("cbArtDesKanals.Items3"),
            resources.GetString("cbArtDesKanals.Items4"),
            resources.GetString("cbArtDesKanals.Items5"),
            resources.GetString("cbArtDesKanals.Items6"),
            resources.GetString("cbArtDesKanals.Items7")});
            this.cbArtDesKanals.Location = ((System.Drawing.Point)(resources.GetObject("cbArtDesKanals.Location")));
            this.cbArtDesKanals.MaxDropDownItems = ((int)(resources.GetObject("cbArtDesKanals.MaxDropDownItems")));
            this.cbArtDesKanals.MaxLength = ((int)(resources.GetObject("cbArtDesKanals.MaxLength")));
            this.cbArtDesKanals.Name = "cbArtDesKanals";
            this.cbArtDesKanals.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbArtDesKanals.RightToLeft")));
            this.cbArtDesKanals.Size = ((System.Drawing.Size)(resources.GetObject("cbArtDesKanals.Size")));
            this.cbArtDesKanals.TabIndex = ((int)(resources.GetObject("cbArtDesKanals.TabIndex")));
            this.cbArtDesKanals.Text = resources.GetString("cbArtDesKanals.Text");
            this.cbArtDesKanals.Visible = ((bool)(resources.GetObject("cbArtDesKanals.Visible")));
            this.cbArtDesKanals.TextChanged += new System.EventHandler(this.cbArtDesKanals_TextChanged);
            // 
            // lArtDesKanals
            // 
            this.lArtDesKanals.AccessibleDescription = ((string)(resources.GetObject("lArtDesKanals.AccessibleDescription")));
            this.lArtDesKanals.AccessibleName = ((string)(resources.GetObject("lArtDesKanals.AccessibleName")));
            this.lArtDesKanals.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lArtDesKanals.Anchor")));
            this.lArtDesKanals.AutoSize = ((bool)(resources.GetObject("lArtDesKanals.AutoSize")));
            this.lArtDesKanals.BackColor = System.Drawing.Color.Thistle;
            this.lArtDesKanals.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lArtDesKanals.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lArtDesKanals.Dock")));
            this.lArtDesKanals.Enabled = ((bool)(resources.GetObject("lArtDesKanals.Enabled")));
            this.lArtDesKanals.Font = ((System.Drawing.Font)(resources.GetObject("lArtDesKanals.Font")));
            this.lArtDesKanals.ForeColor = System.Drawing.Color.Black;
            this.lArtDesKanals.Image = ((System.Drawing.Image)(resources.GetObject("lArtDesKanals.Image")));
            this.lArtDesKanals.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lArtDesKanals.ImageAlign")));
            this.lArtDesKanals.ImageIndex = ((int)(resources.GetObject("lArtDesKanals.ImageIndex")));
            this.lArtDesKanals.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lArtDesKanals.ImeMode")));
            this.lArtDesKanals.Location = ((System.Drawing.Point)(resources.GetObject("lArtDesKanals.Location")));
            this.lArtDesKanals.Name = "lArtDesKanals";
            this.lArtDesKanals.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lArtDesKanals.RightToLeft")));
            this.lArtDesKanals.Size = ((System.Drawing.Size)(resources.GetObject("lArtDesKanals.Size")));
            this.lArtDesKanals.TabIndex = ((int)(resources.GetObject("lArtDesKanals.TabIndex")));
            this.lArtDesKanals.Text = resources.GetString("lArtDesKanals.Text");
            this.lArtDesKanals.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lArtDesKanals.TextAlign")));
            this.lArtDesKanals.Visible = ((bool)(resources.GetObject("lArtDesKanals.Visible")));
            // 
            // lProfilhöhe
            // 
            this.lProfilhöhe.AccessibleDescription = ((string)(resources.GetObject("lProfilhöhe.AccessibleDescription")));
            this.lProfilhöhe.AccessibleName = ((string)(resources.GetObject("lProfilhöhe.AccessibleName")));
            this.lProfilhöhe.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lProfilhöhe.Anchor")));
            this.lProfilhöhe.AutoSize = ((bool)(resources.GetObject("lProfilhöhe.AutoSize")));
            this.lProfilhöhe.BackColor = System.Drawing.Color.Thistle;
            this.lProfilhöhe.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lProfilhöhe.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lProfilhöhe.Dock")));
            this.lProfilhöhe.Enabled = ((bool)(resources.GetObject("lProfilhöhe.Enabled")));
            this.lProfilhöhe.Font = ((System.Drawing.Font)(resources.GetObject("lProfilhöhe.Font")));
            this.lProfilhöhe.ForeColor = System.Drawing.Color.Black;
            this.lProfilhöhe.Image = ((System.Drawing.Image)(resources.GetObject("lProfilhöhe.Image")));
            this.lProfilhöhe.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lProfilhöhe.ImageAlign")));
            this.lProfilhöhe.ImageIndex = ((int)(resources.GetObject("lProfilhöhe.ImageIndex")));
            this.lProfilhöhe.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lProfilhöhe.ImeMode")));
            this.lProfilhöhe.Location = ((System.Drawing.Point)(resources.GetObject("lProfilhöhe.Location")));
            this.lProfilhöhe.Name = "lProfilhöhe";
            this.lProfilhöhe.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lProfilhöhe.RightToLeft")));
            this.lProfilhöhe.Size = ((System.Drawing.Size)(resources.GetObject("lProfilhöhe.Size")));
            this.lProfilhöhe.TabIndex = ((int)(resources.GetObject("lProfilhöhe.TabIndex")));
            this.lProfilhöhe.Text = resources.GetString("lProfilhöhe.Text");
            this.lProfilhöhe.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lProfilhöhe.TextAlign")));
            this.lProfilhöhe.Visible = ((bool)(resources.GetObject("lProfilhöhe.Visible")));
            // 
            // tbBemerkung
            // 
            this.tbBemerkung.AccessibleDescription = ((string)(resources.GetObject("tbBemerkung.AccessibleDescription")));
            this.tbBemerkung.AccessibleName = ((string)(resources.GetObject("tbBemerkung.AccessibleName")));
            this.tbBemerkung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbBemerkung.Anchor")));
            this.tbBemerkung.AutoSize = ((bool)(resources.GetObject("tbBemerkung.AutoSize")));
            this.tbBemerkung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbBemerkung.BackgroundImage")));
            this.tbBemerkung.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tbBemerkung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbBemerkung.Dock")));
            this.tbBemerkung.Enabled = ((bool)(resources.GetObject("tbBemerkung.Enabled")));
            this.tbBemerkung.Font = ((System.Drawing.Font)(resources.GetObject("tbBemerkung.Font")));
            this.tbBemerkung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbBemerkung.ImeMode")));
            this.tbBemerkung.Location = ((System.Drawing.Point)(resources.GetObject("tbBemerkung.Location")));
            this.tbBemerkung.MaxLength = ((int)(resources.GetObject("tbBemerkung.MaxLength")));
            this.tbBemerkung.Multiline = ((bool)(resources.GetObject("tbBemerkung.Multiline")));
            this.tbBemerkung.Name = "tbBemerkung";
            this.tbBemerkung.PasswordChar = ((char)(resources.GetObject("tbBemerkung.PasswordChar")));
            this.tbBemerkung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbBemerkung.RightToLeft")));
            this.tbBemerkung.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbBemerkung.ScrollBars")));
            this.tbBemerkung.Size = ((System.Drawing.Size)(resources.GetObject("tbBemerkung.Size")));
            this.tbBemerkung.TabIndex = ((int)(resources.GetObject("tbBemerkung.TabIndex")));
            this.tbBemerkung.Text = resources.GetString("tbBemerkung.Text");
            this.tbBemerkung.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbBemerkung.TextAlign")));
            this.tbBemerkung.Visible = ((bool)(resources.GetObject("tbBemerkung.Visible")));
            this.tbBemerkung.WordWrap = ((bool)(resources.GetObject("tbBemerkung.WordWrap")));
            // 
            // tbDatumDerUntersuchung
            // 
            this.tbDatumDerUntersuchung.AccessibleDescription = ((string)(resources.GetObject("tbDatumDerUntersuchung.AccessibleDescription")));
            this.tbDatumDerUntersuchung.AccessibleName = ((string)(resources.GetObject("tbDatumDerUntersuchung.AccessibleName")));
            this.tbDatumDerUntersuchung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbDatumDerUntersuchung.Anchor")));
            this.tbDatumDerUntersuchung.AutoSize = ((bool)(resources.GetObject("tbDatumDerUntersuchung.AutoSize")));
            this.tbDatumDerUntersuchung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbDatumDerUntersuchung.BackgroundImage")));
            this.tbDatumDerUntersuchung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbDatumDerUntersuchung.Dock")));
            this.tbDatumDerUntersuchung.Enabled = ((bool)(resources.GetObject("tbDatumDerUntersuchung.Enabled")));
            this.tbDatumDerUntersuchung.Font = ((System.Drawing.Font)(resources.GetObject("tbDatumDerUntersuchung.Font")));
            this.tbDatumDerUntersuchung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbDatumDerUntersuchung.ImeMode")));
            this.tbDatumDerUntersuchung.Location = ((System.Drawing.Point)(resources.GetObject("tbDatumDerUntersuchung.Location")));
            this.tbDatumDerUntersuchung.MaxLength = ((int)(resources.GetObject("tbDatumDerUntersuchung.MaxLength")));
            this.tbDatumDerUntersuchung.Multiline = ((bool)(resources.GetObject("tbDatumDerUntersuchung.Multiline")));
            this.tbDatumDerUntersuchung.Name = "tbDatumDerUntersuchung";
            this.tbDatumDerUntersuchung.PasswordChar = ((char)(resources.GetObject("tbDatumDerUntersuchung.PasswordChar")));
            this.tbDatumDerUntersuchung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbDatumDerUntersuchung.RightToLeft")));
            this.tbDatumDerUntersuchung.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbDatumDerUntersuchung.ScrollBars")));
            this.tbDatumDerUntersuchung.Size = ((System.Drawing.Size)(resources.GetObject("tbDatumDerUntersuchung.Size")));
            this.tbDatumDerUntersuchung.TabIndex = ((int)(resources.GetObject("tbDatumDerUntersuchung.TabIndex")));
            this.tbDatumDerUntersuchung.Text = resources.GetString("tbDatumDerUntersuchung.Text");
            this.tbDatumDerUntersuchung.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbDatumDerUntersuchung.TextAlign")));
            this.tbDatumDerUntersuchung.Visible = ((bool)(resources.GetObject("tbDatumDerUntersuchung.Visible")));
            this.tbDatumDerUntersuchung.WordWrap = ((bool)(resources.GetObject("tbDatumDerUntersuchung.WordWrap")));
            this.tbDatumDerUntersuchung.TextChanged += new System.EventHandler(this.tbDatumDerUntersuchung_TextChanged);
            // 
            // tbStraßennameStandortbezeichnung
            // 
            this.tbStraßennameStandortbezeichnung.AccessibleDescription = ((string)(resources.GetObject("tbStraßennameStandortbezeichnung.AccessibleDescription")));
            this.tbStraßennameStandortbezeichnung.AccessibleName = ((string)(resources.GetObject("tbStraßennameStandortbezeichnung.AccessibleName")));
            this.tbStraßennameStandortbezeichnung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbStraßennameStandortbezeichnung.Anchor")));
            this.tbStraßennameStandortbezeichnung.AutoSize = ((bool)(resources.GetObject("tbStraßennameStandortbezeichnung.AutoSize")));
            this.tbStraßennameStandortbezeichnung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbStraßennameStandortbezeichnung.BackgroundImage")));
            this.tbStraßennameStandortbezeichnung.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tbStraßennameStandortbezeichnung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbStraßennameStandortbezeichnung.Dock")));
            this.tbStraßennameStandortbezeichnung.Enabled = ((bool)(resources.GetObject("tbStraßennameStandortbezeichnung.Enabled")));
            this.tbStraßennameStandortbezeichnung.Font = ((System.Drawing.Font)(resources.GetObject("tbStraßennameStandortbezeichnung.Font")));
            this.tbStraßennameStandortbezeichnung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbStraßennameStandortbezeichnung.ImeMode")));
            this.tbStraßennameStandortbezeichnung.Location = ((System.Drawing.Point)(resources.GetObject("tbStraßennameStandortbezeichnung.Location")));
            this.tbStraßennameStandortbezeichnung.MaxLength = ((int)(resources.GetObject("tbStraßennameStandortbezeichnung.MaxLength")));
            this.tbStraßennameStandortbezeichnung.Multiline = ((bool)(resources.GetObject("tbStraßennameStandortbezeichnung.Multiline")));
            this.tbStraßennameStandortbezeichnung.Name = "tbStraßennameStandortbezeichnung";
            this.tbStraßennameStandortbezeichnung.PasswordChar = ((char)(resources.GetObject("tbStraßennameStandortbezeichnung.PasswordChar")));
            this.tbStraßennameStandortbezeichnung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbStraßennameStandortbezeichnung.RightToLeft")));
            this.tbStraßennameStandortbezeichnung.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbStraßennameStandortbezeichnung.ScrollBars")));
            this.tbStraßennameStandortbezeichnung.Size = ((System.Drawing.Size)(resources.GetObject("tbStraßennameStandortbezeichnung.Size")));
            this.tbStraßennameStandortbezeichnung.TabIndex = ((int)(resources.GetObject("tbStraßennameStandortbezeichnung.TabIndex")));
            this.tbStraßennameStandortbezeichnung.Text = resources.GetString("tbStraßennameStandortbezeichnung.Text");
            this.tbStraßennameStandortbezeichnung.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbStraßennameStandortbezeichnung.TextAlign")));
            this.tbStraßennameStandortbezeichnung.Visible = ((bool)(resources.GetObject("tbStraßennameStandortbezeichnung.Visible")));
            this.tbStraßennameStandortbezeichnung.WordWrap = ((bool)(resources.GetObject("tbStraßennameStandortbezeichnung.WordWrap")));
            // 
            // tbProfilbreite
            // 
            this.tbProfilbreite.AccessibleDescription = ((string)(resources.GetObject("tbProfilbreite.AccessibleDescription")));
            this.tbProfilbreite.AccessibleName = ((string)(resources.GetObject("tbProfilbreite.AccessibleName")));
            this.tbProfilbreite.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbProfilbreite.Anchor")));
            this.tbProfilbreite.AutoSize = ((bool)(resources.GetObject("tbProfilbreite.AutoSize")));
            this.tbProfilbreite.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbProfilbreite.BackgroundImage")));
            this.tbProfilbreite.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tbProfilbreite.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbProfilbreite.Dock")));
            this.tbProfilbreite.Enabled = ((bool)(resources.GetObject("tbProfilbreite.Enabled")));
            this.tbProfilbreite.Font = ((System.Drawing.Font)(resources.GetObject("tbProfilbreite.Font")));
            this.tbProfilbreite.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbProfilbreite.ImeMode")));
            this.tbProfilbreite.Location = ((System.Drawing.Point)(resources.GetObject("tbProfilbreite.Location")));
            this.tbProfilbreite.MaxLength = ((int)(resources.GetObject("tbProfilbreite.MaxLength")));
            this.tbProfilbreite.Multiline = ((bool)(resources.GetObject("tbProfilbreite.Multiline")));
            this.tbProfilbreite.Name = "tbProfilbreite";
            this.tbProfilbreite.PasswordChar = ((char)(resources.GetObject("tbProfilbreite.PasswordChar")));
            this.tbProfilbreite.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbProfilbreite.RightToLeft")));
            this.tbProfilbreite.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbProfilbreite.ScrollBars")));
            this.tbProfilbreite.Size = ((System.Drawing.Size)(resources.GetObject("tbProfilbreite.Size")));
            this.tbProfilbreite.TabIndex = ((int)(resources.GetObject("tbProfilbreite.TabIndex")));
            this.tbProfilbreite.Text = resources.GetString("tbProfilbreite.Text");
            this.tbProfilbreite.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbProfilbreite.TextAlign")));
            this.tbProfilbreite.Visible = ((bool)(resources.GetObject("tbProfilbreite.Visible")));
            this.tbProfilbreite.WordWrap = ((bool)(resources.GetObject("tbProfilbreite.WordWrap")));
            this.tbProfilbreite.TextChanged += new System.EventHandler(this.tbProfilbreite_TextChanged);
            // 
            // lBemerkung
            // 
            this.lBemerkung.AccessibleDescription = ((string)(resources.GetObject("lBemerkung.AccessibleDescription")));
            this.lBemerkung.AccessibleName = ((string)(resources.GetObject("lBemerkung.AccessibleName")));
            this.lBemerkung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lBemerkung.Anchor")));
            this.lBemerkung.AutoSize = ((bool)(resources.GetObject("lBemerkung.AutoSize")));
            this.lBemerkung.BackColor = System.Drawing.Color.Thistle;
            this.lBemerkung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lBemerkung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lBemerkung.Dock")));
            this.lBemerkung.Enabled = ((bool)(resources.GetObject("lBemerkung.Enabled")));
            this.lBemerkung.Font = ((System.Drawing.Font)(resources.GetObject("lBemerkung.Font")));
            this.lBemerkung.ForeColor = System.Drawing.Color.Black;
            this.lBemerkung.Image = ((System.Drawing.Image)(resources.GetObject("lBemerkung.Image")));
            this.lBemerkung.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lBemerkung.ImageAlign")));
            this.lBemerkung.ImageIndex = ((int)(resources.GetObject("lBemerkung.ImageIndex")));
            this.lBemerkung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lBemerkung.ImeMode")));
            this.lBemerkung.Location = ((System.Drawing.Point)(resources.GetObject("lBemerkung.Location")));
            this.lBemerkung.Name = "lBemerkung";
            this.lBemerkung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lBemerkung.RightToLeft")));
            this.lBemerkung.Size = ((System.Drawing.Size)(resources.GetObject("lBemerkung.Size")));
            this.lBemerkung.TabIndex = ((int)(resources.GetObject("lBemerkung.TabIndex")));
            this.lBemerkung.Text = resources.GetString("lBemerkung.Text");
            this.lBemerkung.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lBemerkung.TextAlign")));
            this.lBemerkung.Visible = ((bool)(resources.GetObject("lBemerkung.Visible")));
            // 
            // tbHaltungBis
            // 
            this.tbHaltungBis.AccessibleDescription = ((string)(resources.GetObject("tbHaltungBis.AccessibleDescription")));
            this.tbHaltungBis.AccessibleName = ((string)(resources.GetObject("tbHaltungBis.AccessibleName")));
            this.tbHaltungBis.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbHaltungBis.Anchor")));
            this.tbHaltungBis.AutoSize = ((bool)(resources.GetObject("tbHaltungBis.AutoSize")));
            this.tbHaltungBis.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbHaltungBis.BackgroundImage")));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
    }
}
