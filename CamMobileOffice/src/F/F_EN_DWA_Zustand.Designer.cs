using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using System.Threading;

namespace CamMobileOffice.F
{
    /// <summary>
    /// Die Dialogbox für die Auswahl des Textes für einen Zustand
    /// </summary>
    public partial class F_EN_DWA_Zustand : System.Windows.Forms.Form
    {
        /// <summary>
        /// Nearly all properties load from resources keyed by control name; renaming a control
        /// breaks these lookups.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(F_EN_DWA_Zustand));
            this.listBoxZS4 = new System.Windows.Forms.ListBox();
            this.listBoxZS3 = new System.Windows.Forms.ListBox();
            this.listBoxZS2 = new System.Windows.Forms.ListBox();
            this.listBoxZS1 = new System.Windows.Forms.ListBox();
            this.buttonOK = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.panelRechts = new System.Windows.Forms.Panel();
            this.lPosInMeter = new System.Windows.Forms.Label();
            this.tbAktStationierung = new System.Windows.Forms.TextBox();
            this.bSpeichern = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.buttonFotoOK = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.panelUnten = new System.Windows.Forms.Panel();
            this.bAbbruch = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.panelATV = new System.Windows.Forms.Panel();
            this.cbVerbindung = new System.Windows.Forms.CheckBox();
            this.labelNumZusatz2 = new System.Windows.Forms.Label();
            this.textBoxNumZusatz2 = new System.Windows.Forms.TextBox();
            this.labelNumZusatzKommentar2 = new System.Windows.Forms.Label();
            this.comboBoxZustandskürzelS6 = new System.Windows.Forms.ComboBox();
            this.textBoxTextZusatz = new System.Windows.Forms.TextBox();
            this.labelZustandskürzelS6 = new System.Windows.Forms.Label();
            this.labelNumZusatz1 = new System.Windows.Forms.Label();
            this.textBoxNumZusatz1 = new System.Windows.Forms.TextBox();
            this.textBoxEnText = new System.Windows.Forms.TextBox();
            this.labelEingeblendeterText = new System.Windows.Forms.Label();
            this.pictureBoxUhr = new System.Windows.Forms.PictureBox();
            this.comboBoxSchadensklasse = new System.Windows.Forms.ComboBox();
            this.labelSchadensklasse = new System.Windows.Forms.Label();
            this.labelTextZusatz = new System.Windows.Forms.Label();
            this.labelNumZusatzKommentar1 = new System.Windows.Forms.Label();
            this.bNumZusatz = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.pictureBoxPannelLinks = new System.Windows.Forms.PictureBox();
            this.timerStartMitAltenDaten = new System.Windows.Forms.Timer(this.components);
            this.panelRechts.SuspendLayout();
            this.panelUnten.SuspendLayout();
            this.panelATV.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBoxZS4
            // 
            this.listBoxZS4.AccessibleDescription = resources.GetString("listBoxZS4.AccessibleDescription");
            this.listBoxZS4.AccessibleName = resources.GetString("listBoxZS4.AccessibleName");
            this.listBoxZS4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listBoxZS4.Anchor")));
            this.listBoxZS4.BackColor = System.Drawing.Color.Silver;
            this.listBoxZS4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listBoxZS4.BackgroundImage")));
            this.listBoxZS4.ColumnWidth = ((int)(resources.GetObject("listBoxZS4.ColumnWidth")));
            this.listBoxZS4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listBoxZS4.Dock")));
            this.listBoxZS4.Enabled = ((bool)(resources.GetObject("listBoxZS4.Enabled")));
            this.listBoxZS4.Font = ((System.Drawing.Font)(resources.GetObject("listBoxZS4.Font")));
            this.listBoxZS4.HorizontalExtent = ((int)(resources.GetObject("listBoxZS4.HorizontalExtent")));
            this.listBoxZS4.HorizontalScrollbar = ((bool)(resources.GetObject("listBoxZS4.HorizontalScrollbar")));
            this.listBoxZS4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listBoxZS4.ImeMode")));
            this.listBoxZS4.IntegralHeight = ((bool)(resources.GetObject("listBoxZS4.IntegralHeight")));
            this.listBoxZS4.ItemHeight = ((int)(resources.GetObject("listBoxZS4.ItemHeight")));
            this.listBoxZS4.Items.AddRange(new object[] {
                                                            resources.GetString("listBoxZS4.Items"),
                                                            resources.GetString("listBoxZS4.Items1"),
                                                            resources.GetString("listBoxZS4.Items2")});
            this.listBoxZS4.Location = ((System.Drawing.Point)(resources.GetObject("listBoxZS4.Location")));
            this.listBoxZS4.Name = "listBoxZS4";
            this.listBoxZS4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listBoxZS4.RightToLeft")));
            this.listBoxZS4.ScrollAlwaysVisible = ((bool)(resources.GetObject("listBoxZS4.ScrollAlwaysVisible")));
            this.listBoxZS4.Size = ((System.Drawing.Size)(resources.GetObject("listBoxZS4.Size")));
            this.listBoxZS4.TabIndex = ((int)(resources.GetObject("listBoxZS4.TabIndex")));
            this.listBoxZS4.Visible = ((bool)(resources.GetObject("listBoxZS4.Visible")));
            this.listBoxZS4.SelectedIndexChanged += new System.EventHandler(this.listBoxZS4_SelectedIndexChanged);
            // 
            // listBoxZS3
            // 
            this.listBoxZS3.AccessibleDescription = resources.GetString("listBoxZS3.AccessibleDescription");
            this.listBoxZS3.AccessibleName = resources.GetString("listBoxZS3.AccessibleName");
            this.listBoxZS3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listBoxZS3.Anchor")));
            this.listBoxZS3.BackColor = System.Drawing.Color.Silver;
            this.listBoxZS3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listBoxZS3.BackgroundImage")));
            this.listBoxZS3.ColumnWidth = ((int)(resources.GetObject("listBoxZS3.ColumnWidth")));
            this.listBoxZS3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listBoxZS3.Dock")));
            this.listBoxZS3.Enabled = ((bool)(resources.GetObject("listBoxZS3.Enabled")));
            this.listBoxZS3.Font = ((System.Drawing.Font)(resources.GetObject("listBoxZS3.Font")));
            this.listBoxZS3.HorizontalExtent = ((int)(resources.GetObject("listBoxZS3.HorizontalExtent")));
            this.listBoxZS3.HorizontalScrollbar = ((bool)(resources.GetObject("listBoxZS3.HorizontalScrollbar")));
            this.listBoxZS3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listBoxZS3.ImeMode")));
            this.listBoxZS3.IntegralHeight = ((bool)(resources.GetObject("listBoxZS3.IntegralHeight")));
            this.listBoxZS3.ItemHeight = ((int)(resources.GetObject("listBoxZS3.ItemHeight")));
            this.listBoxZS3.Items.AddRange(new object[] {
                                                            resources.GetString("listBoxZS3.Items"),
                                                            resources.GetString("listBoxZS3.Items1"),
                                                            resources.GetString("listBoxZS3.Items2")});
            this.listBoxZS3.Location = ((System.Drawing.Point)(resources.GetObject("listBoxZS3.Location")));
            this.listBoxZS3.Name = "listBoxZS3";
            this.listBoxZS3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listBoxZS3.RightToLeft")));
            this.listBoxZS3.ScrollAlwaysVisible = ((bool)(resources.GetObject("listBoxZS3.ScrollAlwaysVisible")));
            this.listBoxZS3.Size = ((System.Drawing.Size)(resources.GetObject("listBoxZS3.Size")));
            this.listBoxZS3.TabIndex = ((int)(resources.GetObject("listBoxZS3.TabIndex")));
            this.listBoxZS3.Visible = ((bool)(resources.GetObject("listBoxZS3.Visible")));
            this.listBoxZS3.SelectedIndexChanged += new System.EventHandler(this.listBoxZS3_SelectedIndexChanged);
            // 
            // listBoxZS2
            // 
            this.listBoxZS2.AccessibleDescription = resources.GetString("listBoxZS2.AccessibleDescription");
            this.listBoxZS2.AccessibleName = resources.GetString("listBoxZS2.AccessibleName");
            this.listBoxZS2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listBoxZS2.Anchor")));
            this.listBoxZS2.BackColor = System.Drawing.Color.Silver;
            this.listBoxZS2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listBoxZS2.BackgroundImage")));
            this.listBoxZS2.ColumnWidth = ((int)(resources.GetObject("listBoxZS2.ColumnWidth")));
            this.listBoxZS2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listBoxZS2.Dock")));
            this.listBoxZS2.Enabled = ((bool)(resources.GetObject("listBoxZS2.Enabled")));
            this.listBoxZS2.Font = ((System.Drawing.Font)(resources.GetObject("listBoxZS2.Font")));
            this.listBoxZS2.HorizontalExtent = ((int)(resources.GetObject("listBoxZS2.HorizontalExtent")));
            this.listBoxZS2.HorizontalScrollbar = ((bool)(resources.GetObject("listBoxZS2.HorizontalScrollbar")));
            this.listBoxZS2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listBoxZS2.ImeMode")));
            this.listBoxZS2.IntegralHeight = ((bool)(resources.GetObject("listBoxZS2.IntegralHeight")));
            this.listBoxZS2.ItemHeight = ((int)(resources.GetObject("listBoxZS2.ItemHeight")));
            this.listBoxZS2.Items.AddRange(new object[] {
                                                            resources.GetString("listBoxZS2.Items"),
                                                            resources.GetString("listBoxZS2.Items1"),
                                                            resources.GetString("listBoxZS2.Items2")});
            this.listBoxZS2.Location = ((System.Drawing.Point)(resources.GetObject("listBoxZS2.Location")));
            this.listBoxZS2.Name = "listBoxZS2";
            this.listBoxZS2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listBoxZS2.RightToLeft")));
            this.listBoxZS2.ScrollAlwaysVisible = ((bool)(resources.GetObject("listBoxZS2.ScrollAlwaysVisible")));
            this.listBoxZS2.Size = ((System.Drawing.Size)(resources.GetObject("listBoxZS2.Size")));
            this.listBoxZS2.TabIndex = ((int)(resources.GetObject("listBoxZS2.TabIndex")));
            this.listBoxZS2.Visible = ((bool)(resources.GetObject("listBoxZS2.Visible")));
            this.listBoxZS2.SelectedIndexChanged += new System.EventHandler(this.listBoxZS2_SelectedIndexChanged);
            // 
            // listBoxZS1
            // 
            this.listBoxZS1.AccessibleDescription = resources.GetString("listBoxZS1.AccessibleDescription");
            this.listBoxZS1.AccessibleName = resources.GetString("listBoxZS1.AccessibleName");
            this.listBoxZS1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listBoxZS1.Anchor")));
            this.listBoxZS1.BackColor = System.Drawing.Color.Silver;
            this.listBoxZS1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listBoxZS1.BackgroundImage")));
            this.listBoxZS1.ColumnWidth = ((int)(resources.GetObject("listBoxZS1.ColumnWidth")));
            this.listBoxZS1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listBoxZS1.Dock")));
            this.listBoxZS1.Enabled = ((bool)(resources.GetObject("listBoxZS1.Enabled")));
            this.listBoxZS1.Font = ((System.Drawing.Font)(resources.GetObject("listBoxZS1.Font")));
            this.listBoxZS1.HorizontalExtent = ((int)(resources.GetObject("listBoxZS1.HorizontalExtent")));
            this.listBoxZS1.HorizontalScrollbar = ((bool)(resources.GetObject("listBoxZS1.HorizontalScrollbar")));
            this.listBoxZS1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listBoxZS1.ImeMode")));
            this.listBoxZS1.IntegralHeight = ((bool)(resources.GetObject("listBoxZS1.IntegralHeight")));
            this.listBoxZS1.ItemHeight = ((int)(resources.GetObject("listBoxZS1.ItemHeight")));
            this.listBoxZS1.Items.AddRange(new object[] {
                                                            resources.GetString("listBoxZS1.Items"),
                                                            resources.GetString("listBoxZS1.Items1"),
                                                            resources.GetString("listBoxZS1.Items2")});
            this.listBoxZS1.Location = ((System.Drawing.Point)(resources.GetObject("listBoxZS1.Location")));
            this.listBoxZS1.Name = "listBoxZS1";
            this.listBoxZS1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listBoxZS1.RightToLeft")));
            this.listBoxZS1.ScrollAlwaysVisible = ((bool)(resources.GetObject("listBoxZS1.ScrollAlwaysVisible")));
            this.listBoxZS1.Size = ((System.Drawing.Size)(resources.GetObject("listBoxZS1.Size")));
            this.listBoxZS1.TabIndex = ((int)(resources.GetObject("listBoxZS1.TabIndex")));
            this.listBoxZS1.Visible = ((bool)(resources.GetObject("listBoxZS1.Visible")));
            this.listBoxZS1.SelectedIndexChanged += new System.EventHandler(this.listBoxZS1_SelectedIndexChanged);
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
            this.buttonOK.ImageIndex = -1;
            this.buttonOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonOK.ImeMode")));
            this.buttonOK.Location = ((System.Drawing.Point)(resources.GetObject("buttonOK.Location")));
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.PressedColor = System.Drawing.Color.LightGray;
            this.buttonOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonOK.RightToLeft")));
            this.buttonOK.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.OvalFull;
            this.buttonOK.Size = ((System.Drawing.Size)(resources.GetObject("buttonOK.Size")));
            this.buttonOK.TabIndex = ((int)(resources.GetObject("buttonOK.TabIndex")));
            this.buttonOK.TabStop = false;
            this.buttonOK.Text = resources.GetString("buttonOK.Text");
            this.buttonOK.Visible = ((bool)(resources.GetObject("buttonOK.Visible")));
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // panelRechts
            // 
            this.panelRechts.AccessibleDescription = resources.GetString("panelRechts.AccessibleDescription");
            this.panelRechts.AccessibleName = resources.GetString("panelRechts.AccessibleName");
            this.panelRechts.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelRechts.Anchor")));
            this.panelRechts.AutoScroll = ((bool)(resources.GetObject("panelRechts.AutoScroll")));
            this.panelRechts.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelRechts.AutoScrollMargin")));
            this.panelRechts.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelRechts.AutoScrollMinSize")));
            this.panelRechts.BackColor = System.Drawing.Color.Thistle;
            this.panelRechts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelRechts.BackgroundImage")));
            this.panelRechts.Controls.Add(this.lPosInMeter);
            this.panelRechts.Controls.Add(this.tbAktStationierung);
            this.panelRechts.Controls.Add(this.bSpeichern);
            this.panelRechts.Controls.Add(this.buttonFotoOK);
            this.panelRechts.Controls.Add(this.buttonOK);
            this.panelRechts.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelRechts.Dock")));
            this.panelRechts.Enabled = ((bool)(resources.GetObject("panelRechts.Enabled")));
            this.panelRechts.Font = ((System.Drawing.Font)(resources.GetObject("panelRechts.Font")));
            this.panelRechts.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelRechts.ImeMode")));
            this.panelRechts.Location = ((System.Drawing.Point)(resources.GetObject("panelRechts.Location")));
            this.panelRechts.Name = "panelRechts";
            this.panelRechts.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelRechts.RightToLeft")));
            this.panelRechts.Size = ((System.Drawing.Size)(resources.GetObject("panelRechts.Size")));
            this.panelRechts.TabIndex = ((int)(resources.GetObject("panelRechts.TabIndex")));
            this.panelRechts.Text = resources.GetString("panelRechts.Text");
            this.panelRechts.Visible = ((bool)(resources.GetObject("panelRechts.Visible")));
            // 
            // lPosInMeter
            // 
            this.lPosInMeter.AccessibleDescription = resources.GetString("lPosInMeter.AccessibleDescription");
            this.lPosInMeter.AccessibleName = resources.GetString("lPosInMeter.AccessibleName");
            this.lPosInMeter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lPosInMeter.Anchor")));
            this.lPosInMeter.AutoSize = ((bool)(resources.GetObject("lPosInMeter.AutoSize")));
            this.lPosInMeter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lPosInMeter.Dock")));
            this.lPosInMeter.Enabled = ((bool)(resources.GetObject("lPosInMeter.Enabled")));
            this.lPosInMeter.Font = ((System.Drawing.Font)(resources.GetObject("lPosInMeter.Font")));
            this.lPosInMeter.Image = ((System.Drawing.Image)(resources.GetObject("lPosInMeter.Image")));
            this.lPosInMeter.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lPosInMeter.ImageAlign")));
            this.lPosInMeter.ImageIndex = ((int)(resources.GetObject("lPosInMeter.ImageIndex")));
            this.lPosInMeter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lPosInMeter.ImeMode")));
            this.lPosInMeter.Location = ((System.Drawing.Point)(resources.GetObject("lPosInMeter.Location")));
            this.lPosInMeter.Name = "lPosInMeter";
            this.lPosInMeter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lPosInMeter.RightToLeft")));
            this.lPosInMeter.Size = ((System.Drawing.Size)(resources.GetObject("lPosInMeter.Size")));
            this.lPosInMeter.TabIndex = ((int)(resources.GetObject("lPosInMeter.TabIndex")));
            this.lPosInMeter.Text = resources.GetString("lPosInMeter.Text");
            this.lPosInMeter.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lPosInMeter.TextAlign")));
            this.lPosInMeter.Visible = ((bool)(resources.GetObject("lPosInMeter.Visible")));
            // 
            // tbAktStationierung
            // 
            this.tbAktStationierung.AccessibleDescription = resources.GetString("tbAktStationierung.AccessibleDescription");
            this.tbAktStationierung.AccessibleName = resources.GetString("tbAktStationierung.AccessibleName");
            this.tbAktStationierung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbAktStationierung.Anchor")));
            this.tbAktStationierung.AutoSize = ((bool)(resources.GetObject("tbAktStationierung.AutoSize")));
            this.tbAktStationierung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbAktStationierung.BackgroundImage")));
            this.tbAktStationierung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbAktStationierung.Dock")));
            this.tbAktStationierung.Enabled = ((bool)(resources.GetObject("tbAktStationierung.Enabled")));
            this.tbAktStationierung.Font = ((System.Drawing.Font)(resources.GetObject("tbAktStationierung.Font")));
            this.tbAktStationierung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbAktStationierung.ImeMode")));
            this.tbAktStationierung.Location = ((System.Drawing.Point)(resources.GetObject("tbAktStationierung.Location")));
            this.tbAktStationierung.MaxLength = ((int)(resources.GetObject("tbAktStationierung.MaxLength")));
            this.tbAktStationierung.Multiline = ((bool)(resources.GetObject("tbAktStationierung.Multiline")));
            this.tbAktStationierung.Name = "tbAktStationierung";
            this.tbAktStationierung.PasswordChar = ((char)(resources.GetObject("tbAktStationierung.PasswordChar")));
            this.tbAktStationierung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbAktStationierung.RightToLeft")));
            this.tbAktStationierung.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbAktStationierung.ScrollBars")));
            this.tbAktStationierung.Size = ((System.Drawing.Size)(resources.GetObject("tbAktStationierung.Size")));
            this.tbAktStationierung.TabIndex = ((int)(resources.GetObject("tbAktStationierung.TabIndex")));
            this.tbAktStationierung.Text = resources.GetString("tbAktStationierung.Text");
            this.tbAktStationierung.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbAktStationierung.TextAlign")));
            this.tbAktStationierung.Visible = ((bool)(resources.GetObject("tbAktStationierung.Visible")));
            this.tbAktStationierung.WordWrap = ((bool)(resources.GetObject("tbAktStationierung.WordWrap")));
            // 
            // bSpeichern
            // 
            this.bSpeichern.AccessibleDescription = resources.GetString("bSpeichern.AccessibleDescription");
            this.bSpeichern.AccessibleName = resources.GetString("bSpeichern.AccessibleName");
            this.bSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bSpeichern.Anchor")));
            this.bSpeichern.BackColor = System.Drawing.Color.Thistle;
            this.bSpeichern.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bSpeichern.BackgroundImage")));
            this.bSpeichern.BorderColor = System.Drawing.Color.LightGray;
            this.bSpeichern.BorderHighlightColor = System.Drawing.Color.Silver;
            this.bSpeichern.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bSpeichern.Dock")));
            this.bSpeichern.Enabled = ((bool)(resources.GetObject("bSpeichern.Enabled")));
            this.bSpeichern.Font = ((System.Drawing.Font)(resources.GetObject("bSpeichern.Font")));
            this.bSpeichern.HighlightColor = System.Drawing.Color.Silver;
            this.bSpeichern.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bSpeichern.ImeMode")));
            this.bSpeichern.Location = ((System.Drawing.Point)(resources.GetObject("bSpeichern.Location")));
            this.bSpeichern.Name = "bSpeichern";
            this.bSpeichern.PressedColor = System.Drawing.Color.LightGray;
            this.bSpeichern.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bSpeichern.RightToLeft")));
            this.bSpeichern.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.OvalFull;
            this.bSpeichern.Size = ((System.Drawing.Size)(resources.GetObject("bSpeichern.Size")));
            this.bSpeichern.TabIndex = ((int)(resources.GetObject("bSpeichern.TabIndex")));
            this.bSpeichern.TabStop = false;
            this.bSpeichern.Text = resources.GetString("bSpeichern.Text");
            this.bSpeichern.Visible = ((bool)(resources.GetObject("bSpeichern.Visible")));
            this.bSpeichern.Click += new System.EventHandler(this.bSpeichern_Click);
            // 
            // buttonFotoOK
            // 
            this.buttonFotoOK.AccessibleDescription = resources.GetString("buttonFotoOK.AccessibleDescription");
            this.buttonFotoOK.AccessibleName = resources.GetString("buttonFotoOK.AccessibleName");
            this.buttonFotoOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonFotoOK.Anchor")));
            this.buttonFotoOK.BackColor = System.Drawing.Color.Thistle;
            this.buttonFotoOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonFotoOK.BackgroundImage")));
            this.buttonFotoOK.BorderColor = System.Drawing.Color.LightGray;
            this.buttonFotoOK.BorderHighlightColor = System.Drawing.Color.Silver;
            this.buttonFotoOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonFotoOK.Dock")));
            this.buttonFotoOK.Enabled = ((bool)(resources.GetObject("buttonFotoOK.Enabled")));
            this.buttonFotoOK.Font = ((System.Drawing.Font)(resources.GetObject("buttonFotoOK.Font")));
            this.buttonFotoOK.HighlightColor = System.Drawing.Color.Silver;
            this.buttonFotoOK.ImageIndex = -1;
            this.buttonFotoOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonFotoOK.ImeMode")));
            this.buttonFotoOK.Location = ((System.Drawing.Point)(resources.GetObject("buttonFotoOK.Location")));
            this.buttonFotoOK.Name = "buttonFotoOK";
            this.buttonFotoOK.PressedColor = System.Drawing.Color.LightGray;
            this.buttonFotoOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonFotoOK.RightToLeft")));
            this.buttonFotoOK.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.OvalFull;
            this.buttonFotoOK.Size = ((System.Drawing.Size)(resources.GetObject("buttonFotoOK.Size")));
            this.buttonFotoOK.TabIndex = ((int)(resources.GetObject("buttonFotoOK.TabIndex")));
            this.buttonFotoOK.TabStop = false;
            this.buttonFotoOK.Text = resources.GetString("buttonFotoOK.Text");
            this.buttonFotoOK.Visible = ((bool)(resources.GetObject("buttonFotoOK.Visible")));
            this.buttonFotoOK.Click += new System.EventHandler(this.buttonFotoOK_Click);
            // 
            // panelUnten
            // 
            this.panelUnten.AccessibleDescription = resources.GetString("panelUnten.AccessibleDescription");
            this.panelUnten.AccessibleName = resources.GetString("panelUnten.AccessibleName");
            this.panelUnten.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelUnten.Anchor")));
            this.panelUnten.AutoScroll = ((bool)(resources.GetObject("panelUnten.AutoScroll")));
            this.panelUnten.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelUnten.AutoScrollMargin")));
            this.panelUnten.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelUnten.AutoScrollMinSize")));
            this.panelUnten.BackColor = System.Drawing.Color.Thistle;
            this.panelUnten.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelUnten.BackgroundImage")));
            this.panelUnten.Controls.Add(this.bAbbruch);
            this.panelUnten.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelUnten.Dock")));
            this.panelUnten.Enabled = ((bool)(resources.GetObject("panelUnten.Enabled")));
            this.panelUnten.Font = ((System.Drawing.Font)(resources.GetObject("panelUnten.Font")));
            this.panelUnten.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelUnten.ImeMode")));
            this.panelUnten.Location = ((System.Drawing.Point)(resources.GetObject("panelUnten.Location")));
            this.panelUnten.Name = "panelUnten";
            this.panelUnten.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelUnten.RightToLeft")));
            this.panelUnten.Size = ((System.Drawing.Size)(resources.GetObject("panelUnten.Size")));
            this.panelUnten.TabIndex = ((int)(resources.GetObject("panelUnten.TabIndex")));
            this.panelUnten.Text = resources.GetString("panelUnten.Text");
            this.panelUnten.Visible = ((bool)(resources.GetObject("panelUnten.Visible")));
            // 
            // bAbbruch
            // 
            this.bAbbruch.AccessibleDescription = resources.GetString("bAbbruch.AccessibleDescription");
            this.bAbbruch.AccessibleName = resources.GetString("bAbbruch.AccessibleName");
            this.bAbbruch.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bAbbruch.Anchor")));
            this.bAbbruch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bAbbruch.BackgroundImage")));
            this.bAbbruch.BorderColor = System.Drawing.Color.LightGray;
            this.bAbbruch.BorderHighlightColor = System.Drawing.Color.Silver;
            this.bAbbruch.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bAbbruch.Dock")));
            this.bAbbruch.Enabled = ((bool)(resources.GetObject("bAbbruch.Enabled")));
            this.bAbbruch.Font = ((System.Drawing.Font)(resources.GetObject("bAbbruch.Font")));
            this.bAbbruch.HighlightColor = System.Drawing.Color.Silver;
            this.bAbbruch.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bAbbruch.ImeMode")));
            this.bAbbruch.Location = ((System.Drawing.Point)(resources.GetObject("bAbbruch.Location")));
            this.bAbbruch.Name = "bAbbruch";
            this.bAbbruch.PressedColor = System.Drawing.Color.LightGray;
            this.bAbbruch.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bAbbruch.RightToLeft")));
            this.bAbbruch.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.MediaStop;
            this.bAbbruch.Size = ((System.Drawing.Size)(resources.GetObject("bAbbruch.Size")));
            this.bAbbruch.TabIndex = ((int)(resources.GetObject("bAbbruch.TabIndex")));
            this.bAbbruch.TabStop = false;
            this.bAbbruch.Text = resources.GetString("bAbbruch.Text");
            this.bAbbruch.Visible = ((bool)(resources.GetObject("bAbbruch.Visible")));
            this.bAbbruch.Click += new System.EventHandler(this.bAbbruch_Click);
            // 
            // panelATV
            // 
            this.panelATV.AccessibleDescription = resources.GetString("panelATV.AccessibleDescription");
            this.panelATV.AccessibleName = resources.GetString("panelATV.AccessibleName");
            this.panelATV.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelATV.Anchor")));
            this.panelATV.AutoScroll = ((bool)(resources.GetObject("panelATV.AutoScroll")));
            this.panelATV.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelATV.AutoScrollMargin")));
            this.panelATV.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelATV.AutoScrollMinSize")));
            this.panelATV.BackColor = System.Drawing.Color.LightGray;
            this.panelATV.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelATV.BackgroundImage")));
            this.panelATV.Controls.Add(this.cbVerbindung);
            this.panelATV.Controls.Add(this.labelNumZusatz2);
            this.panelATV.Controls.Add(this.textBoxNumZusatz2);
            this.panelATV.Controls.Add(this.labelNumZusatzKommentar2);
            this.panelATV.Controls.Add(this.comboBoxZustandskürzelS6);
            this.panelATV.Controls.Add(this.textBoxTextZusatz);
            this.panelATV.Controls.Add(this.labelZustandskürzelS6);
            this.panelATV.Controls.Add(this.labelNumZusatz1);
            this.panelATV.Controls.Add(this.textBoxNumZusatz1);
            this.panelATV.Controls.Add(this.listBoxZS4);
            this.panelATV.Controls.Add(this.listBoxZS3);
            this.panelATV.Controls.Add(this.listBoxZS2);
            this.panelATV.Controls.Add(this.listBoxZS1);
            this.panelATV.Controls.Add(this.textBoxEnText);
            this.panelATV.Controls.Add(this.labelEingeblendeterText);
            this.panelATV.Controls.Add(this.pictureBoxUhr);
            this.panelATV.Controls.Add(this.comboBoxSchadensklasse);
            this.panelATV.Controls.Add(this.labelSchadensklasse);
            this.panelATV.Controls.Add(this.labelTextZusatz);
            this.panelATV.Controls.Add(this.labelNumZusatzKommentar1);
            this.panelATV.Controls.Add(this.bNumZusatz);
            this.panelATV.Controls.Add(this.pictureBoxPannelLinks);
            this.panelATV.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelATV.Dock")));
            this.panelATV.Enabled = ((bool)(resources.GetObject("panelATV.Enabled")));
            this.panelATV.Font = ((System.Drawing.Font)(resources.GetObject("panelATV.Font")));
            this.panelATV.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelATV.ImeMode")));
            this.panelATV.Location = ((System.Drawing.Point)(resources.GetObject("panelATV.Location")));
            this.panelATV.Name = "panelATV";
            this.panelATV.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelATV.RightToLeft")));
            this.panelATV.Size = ((System.Drawing.Size)(resources.GetObject("panelATV.Size")));
            this.panelATV.TabIndex = ((int)(resources.GetObject("panelATV.TabIndex")));
            this.panelATV.Text = resources.GetString("panelATV.Text");
            this.panelATV.Visible = ((bool)(resources.GetObject("panelATV.Visible")));
            // 
            // cbVerbindung
            // 
            this.cbVerbindung.AccessibleDescription = resources.GetString("cbVerbindung.AccessibleDescription");
            this.cbVerbindung.AccessibleName = resources.GetString("cbVerbindung.AccessibleName");
            this.cbVerbindung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbVerbindung.Anchor")));
            this.cbVerbindung.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("cbVerbindung.Appearance")));
            this.cbVerbindung.BackColor = System.Drawing.Color.LightGray;
            this.cbVerbindung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbVerbindung.BackgroundImage")));
            this.cbVerbindung.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbVerbindung.CheckAlign")));
            this.cbVerbindung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbVerbindung.Dock")));
            this.cbVerbindung.Enabled = ((bool)(resources.GetObject("cbVerbindung.Enabled")));
            this.cbVerbindung.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cbVerbindung.FlatStyle")));
            this.cbVerbindung.Font = ((System.Drawing.Font)(resources.GetObject("cbVerbindung.Font")));
            this.cbVerbindung.Image = ((System.Drawing.Image)(resources.GetObject("cbVerbindung.Image")));
            this.cbVerbindung.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbVerbindung.ImageAlign")));
            this.cbVerbindung.ImageIndex = ((int)(resources.GetObject("cbVerbindung.ImageIndex")));
            this.cbVerbindung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbVerbindung.ImeMode")));
            this.cbVerbindung.Location = ((System.Drawing.Point)(resources.GetObject("cbVerbindung.Location")));
            this.cbVerbindung.Name = "cbVerbindung";
            this.cbVerbindung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbVerbindung.RightToLeft")));
            this.cbVerbindung.Size = ((System.Drawing.Size)(resources.GetObject("cbVerbindung.Size")));
            this.cbVerbindung.TabIndex = ((int)(resources.GetObject("cbVerbindung.TabIndex")));
            this.cbVerbindung.Text = resources.GetString("cbVerbindung.Text");
            this.cbVerbindung.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbVerbindung.TextAlign")));
            this.cbVerbindung.Visible = ((bool)(resources.GetObject("cbVerbindung.Visible")));
            // 
            // labelNumZusatz2
            // 
            this.labelNumZusatz2.AccessibleDescription = resources.GetString("labelNumZusatz2.AccessibleDescription");
            this.labelNumZusatz2.AccessibleName = resources.GetString("labelNumZusatz2.AccessibleName");
            this.labelNumZusatz2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelNumZusatz2.Anchor")));
            this.labelNumZusatz2.AutoSize = ((bool)(resources.GetObject("labelNumZusatz2.AutoSize")));
            this.labelNumZusatz2.BackColor = System.Drawing.Color.LightGray;
            this.labelNumZusatz2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelNumZusatz2.Dock")));
            this.labelNumZusatz2.Enabled = ((bool)(resources.GetObject("labelNumZusatz2.Enabled")));
            this.labelNumZusatz2.Font = ((System.Drawing.Font)(resources.GetObject("labelNumZusatz2.Font")));
            this.labelNumZusatz2.ForeColor = System.Drawing.Color.Black;
            this.labelNumZusatz2.Image = ((System.Drawing.Image)(resources.GetObject("labelNumZusatz2.Image")));
            this.labelNumZusatz2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelNumZusatz2.ImageAlign")));
            this.labelNumZusatz2.ImageIndex = ((int)(resources.GetObject("labelNumZusatz2.ImageIndex")));
            this.labelNumZusatz2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelNumZusatz2.ImeMode")));
            this.labelNumZusatz2.Location = ((System.Drawing.Point)(resources.GetObject("labelNumZusatz2.Location")));
            this.labelNumZusatz2.Name = "labelNumZusatz2";
            this.labelNumZusatz2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelNumZusatz2.RightToLeft")));
            this.labelNumZusatz2.Size = ((System.Drawing.Size)(resources.GetObject("labelNumZusatz2.Size")));
            this.labelNumZusatz2.TabIndex = ((int)(resources.GetObject("labelNumZusatz2.TabIndex")));
            this.labelNumZusatz2.Text = resources.GetString("labelNumZusatz2.Text");
            this.labelNumZusatz2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelNumZusatz2.TextAlign")));
            this.labelNumZusatz2.Visible = ((bool)(resources.GetObject("labelNumZusatz2.Visible")));
            // 
            // textBoxNumZusatz2
            // 
            this.textBoxNumZusatz2.AccessibleDescription = resources.GetString("textBoxNumZusatz2.AccessibleDescription");
            this.textBoxNumZusatz2.AccessibleName = resources.GetString("textBoxNumZusatz2.AccessibleName");
            this.textBoxNumZusatz2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxNumZusatz2.Anchor")));
            this.textBoxNumZusatz2.AutoSize = ((bool)(resources.GetObject("textBoxNumZusatz2.AutoSize")));
            this.textBoxNumZusatz2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxNumZusatz2.BackgroundImage")));
            this.textBoxNumZusatz2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxNumZusatz2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxNumZusatz2.Dock")));
            this.textBoxNumZusatz2.Enabled = ((bool)(resources.GetObject("textBoxNumZusatz2.Enabled")));
            this.textBoxNumZusatz2.Font = ((System.Drawing.Font)(resources.GetObject("textBoxNumZusatz2.Font")));
            this.textBoxNumZusatz2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxNumZusatz2.ImeMode")));
            this.textBoxNumZusatz2.Location = ((System.Drawing.Point)(resources.GetObject("textBoxNumZusatz2.Location")));
            this.textBoxNumZusatz2.MaxLength = ((int)(resources.GetObject("textBoxNumZusatz2.MaxLength")));
            this.textBoxNumZusatz2.Multiline = ((bool)(resources.GetObject("textBoxNumZusatz2.Multiline")));
            this.textBoxNumZusatz2.Name = "textBoxNumZusatz2";
            this.textBoxNumZusatz2.PasswordChar = ((char)(resources.GetObject("textBoxNumZusatz2.PasswordChar")));
            this.textBoxNumZusatz2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxNumZusatz2.RightToLeft")));
            this.textBoxNumZusatz2.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxNumZusatz2.ScrollBars")));
            this.textBoxNumZusatz2.Size = ((System.Drawing.Size)(resources.GetObject("textBoxNumZusatz2.Size")));
            this.textBoxNumZusatz2.TabIndex = ((int)(resources.GetObject("textBoxNumZusatz2.TabIndex")));
            this.textBoxNumZusatz2.Text = resources.GetString("textBoxNumZusatz2.Text");
            this.textBoxNumZusatz2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxNumZusatz2.TextAlign")));
            this.textBoxNumZusatz2.Visible = ((bool)(resources.GetObject("textBoxNumZusatz2.Visible")));
            this.textBoxNumZusatz2.WordWrap = ((bool)(resources.GetObject("textBoxNumZusatz2.WordWrap")));
            this.textBoxNumZusatz2.MouseEnter += new System.EventHandler(this.textBoxNumZusatz2_MouseEnter);
            this.textBoxNumZusatz2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxNumZusatz2_MouseUp);
            this.textBoxNumZusatz2.MouseLeave += new System.EventHandler(this.textBoxNumZusatz2_MouseLeave);
            // 
            // labelNumZusatzKommentar2
            // 
            this.labelNumZusatzKommentar2.AccessibleDescription = resources.GetString("labelNumZusatzKommentar2.AccessibleDescription");
            this.labelNumZusatzKommentar2.AccessibleName = resources.GetString("labelNumZusatzKommentar2.AccessibleName");
            this.labelNumZusatzKommentar2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelNumZusatzKommentar2.Anchor")));
            this.labelNumZusatzKommentar2.AutoSize = ((bool)(resources.GetObject("labelNumZusatzKommentar2.AutoSize")));
            this.labelNumZusatzKommentar2.BackColor = System.Drawing.Color.LightGray;
            this.labelNumZusatzKommentar2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelNumZusatzKommentar2.Dock")));
            this.labelNumZusatzKommentar2.Enabled = ((bool)(resources.GetObject("labelNumZusatzKommentar2.Enabled")));
            this.labelNumZusatzKommentar2.Font = ((System.Drawing.Font)(resources.GetObject("labelNumZusatzKommentar2.Font")));
            this.labelNumZusatzKommentar2.ForeColor = System.Drawing.Color.Black;
            this.labelNumZusatzKommentar2.Image = ((System.Drawing.Image)(resources.GetObject("labelNumZusatzKommentar2.Image")));
            this.labelNumZusatzKommentar2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelNumZusatzKommentar2.ImageAlign")));
            this.labelNumZusatzKommentar2.ImageIndex = ((int)(resources.GetObject("labelNumZusatzKommentar2.ImageIndex")));
            this.labelNumZusatzKommentar2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelNumZusatzKommentar2.ImeMode")));
            this.labelNumZusatzKommentar2.Location = ((System.Drawing.Point)(resources.GetObject("labelNumZusatzKommentar2.Location")));
            this.labelNumZusatzKommentar2.Name = "labelNumZusatzKommentar2";
            this.labelNumZusatzKommentar2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelNumZusatzKommentar2.RightToLeft")));
            this.labelNumZusatzKommentar2.Size = ((System.Drawing.Size)(resources.GetObject("labelNumZusatzKommentar2.Size")));
            this.labelNumZusatzKommentar2.TabIndex = ((int)(resources.GetObject("labelNumZusatzKommentar2.TabIndex")));
            this.labelNumZusatzKommentar2.Text = resources.GetString("labelNumZusatzKommentar2.Text");
            this.labelNumZusatzKommentar2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelNumZusatzKommentar2.TextAlign")));
            this.labelNumZusatzKommentar2.Visible = ((bool)(resources.GetObject("labelNumZusatzKommentar2.Visible")));
            // 
            // comboBoxZustandskürzelS6
            // 
            this.comboBoxZustandskürzelS6.AccessibleDescription = resources.GetString("comboBoxZustandskürzelS6.AccessibleDescription");
            this.comboBoxZustandskürzelS6.AccessibleName = resources.GetString("comboBoxZustandskürzelS6.AccessibleName");
            this.comboBoxZustandskürzelS6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxZustandskürzelS6.Anchor")));
            this.comboBoxZustandskürzelS6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxZustandskürzelS6.BackgroundImage")));
            this.comboBoxZustandskürzelS6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxZustandskürzelS6.Dock")));
            this.comboBoxZustandskürzelS6.Enabled = ((bool)(resources.GetObject("comboBoxZustandskürzelS6.Enabled")));
            this.comboBoxZustandskürzelS6.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxZustandskürzelS6.Font")));
            this.comboBoxZustandskürzelS6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxZustandskürzelS6.ImeMode")));
            this.comboBoxZustandskürzelS6.IntegralHeight = ((bool)(resources.GetObject("comboBoxZustandskürzelS6.IntegralHeight")));
            this.comboBoxZustandskürzelS6.ItemHeight = ((int)(resources.GetObject("comboBoxZustandskürzelS6.ItemHeight")));
            this.comboBoxZustandskürzelS6.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxZustandskürzelS6.Location")));
            this.comboBoxZustandskürzelS6.MaxDropDownItems = ((int)(resources.GetObject("comboBoxZustandskürzelS6.MaxDropDownItems")));
            this.comboBoxZustandskürzelS6.MaxLength = ((int)(resources.GetObject("comboBoxZustandskürzelS6.MaxLength")));
            this.comboBoxZustandskürzelS6.Name = "comboBoxZustandskürzelS6";
            this.comboBoxZustandskürzelS6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxZustandskürzelS6.RightToLeft")));
            this.comboBoxZustandskürzelS6.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxZustandskürzelS6.Size")));
            this.comboBoxZustandskürzelS6.TabIndex = ((int)(resources.GetObject("comboBoxZustandskürzelS6.TabIndex")));
            this.comboBoxZustandskürzelS6.Text = resources.GetString("comboBoxZustandskürzelS6.Text");
            this.comboBoxZustandskürzelS6.Visible = ((bool)(resources.GetObject("comboBoxZustandskürzelS6.Visible")));
            // 
            // textBoxTextZusatz
            // 
            this.textBoxTextZusatz.AccessibleDescription = resources.GetString("textBoxTextZusatz.AccessibleDescription");
            this.textBoxTextZusatz.AccessibleName = resources.GetString("textBoxTextZusatz.AccessibleName");
            this.textBoxTextZusatz.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxTextZusatz.Anchor")));
            this.textBoxTextZusatz.AutoSize = ((bool)(resources.GetObject("textBoxTextZusatz.AutoSize")));
            this.textBoxTextZusatz.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxTextZusatz.BackgroundImage")));
            this.textBoxTextZusatz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxTextZusatz.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxTextZusatz.Dock")));
            this.textBoxTextZusatz.Enabled = ((bool)(resources.GetObject("textBoxTextZusatz.Enabled")));
            this.textBoxTextZusatz.Font = ((System.Drawing.Font)(resources.GetObject("textBoxTextZusatz.Font")));
            this.textBoxTextZusatz.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxTextZusatz.ImeMode")));
            this.textBoxTextZusatz.Location = ((System.Drawing.Point)(resources.GetObject("textBoxTextZusatz.Location")));
            this.textBoxTextZusatz.MaxLength = ((int)(resources.GetObject("textBoxTextZusatz.MaxLength")));
            this.textBoxTextZusatz.Multiline = ((bool)(resources.GetObject("textBoxTextZusatz.Multiline")));
            this.textBoxTextZusatz.Name = "textBoxTextZusatz";
            this.textBoxTextZusatz.PasswordChar = ((char)(resources.GetObject("textBoxTextZusatz.PasswordChar")));
            this.textBoxTextZusatz.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxTextZusatz.RightToLeft")));
            this.textBoxTextZusatz.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxTextZusatz.ScrollBars")));
            this.textBoxTextZusatz.Size = ((System.Drawing.Size)(resources.GetObject("textBoxTextZusatz.Size")));
            this.textBoxTextZusatz.TabIndex = ((int)(resources.GetObject("textBoxTextZusatz.TabIndex")));
            this.textBoxTextZusatz.TabStop = false;
            this.textBoxTextZusatz.Text = resources.GetString("textBoxTextZusatz.Text");
            this.textBoxTextZusatz.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxTextZusatz.TextAlign")));
            this.textBoxTextZusatz.Visible = ((bool)(resources.GetObject("textBoxTextZusatz.Visible")));
            this.textBoxTextZusatz.WordWrap = ((bool)(resources.GetObject("textBoxTextZusatz.WordWrap")));
            this.textBoxTextZusatz.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxTextZusatz_MouseUp);
            // 
            // labelZustandskürzelS6
            // 
            this.labelZustandskürzelS6.AccessibleDescription = resources.GetString("labelZustandskürzelS6.AccessibleDescription");
            this.labelZustandskürzelS6.AccessibleName = resources.GetString("labelZustandskürzelS6.AccessibleName");
            this.labelZustandskürzelS6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelZustandskürzelS6.Anchor")));
            this.labelZustandskürzelS6.AutoSize = ((bool)(resources.GetObject("labelZustandskürzelS6.AutoSize")));
            this.labelZustandskürzelS6.BackColor = System.Drawing.Color.Thistle;
            this.labelZustandskürzelS6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelZustandskürzelS6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelZustandskürzelS6.Dock")));
            this.labelZustandskürzelS6.Enabled = ((bool)(resources.GetObject("labelZustandskürzelS6.Enabled")));
            this.labelZustandskürzelS6.Font = ((System.Drawing.Font)(resources.GetObject("labelZustandskürzelS6.Font")));
            this.labelZustandskürzelS6.ForeColor = System.Drawing.Color.Black;
            this.labelZustandskürzelS6.Image = ((System.Drawing.Image)(resources.GetObject("labelZustandskürzelS6.Image")));
            this.labelZustandskürzelS6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelZustandskürzelS6.ImageAlign")));
            this.labelZustandskürzelS6.ImageIndex = ((int)(resources.GetObject("labelZustandskürzelS6.ImageIndex")));
            this.labelZustandskürzelS6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelZustandskürzelS6.ImeMode")));
            this.labelZustandskürzelS6.Location = ((System.Drawing.Point)(resources.GetObject("labelZustandskürzelS6.Location")));
            this.labelZustandskürzelS6.Name = "labelZustandskürzelS6";
            this.labelZustandskürzelS6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelZustandskürzelS6.RightToLeft")));
            this.labelZustandskürzelS6.Size = ((System.Drawing.Size)(resources.GetObject("labelZustandskürzelS6.Size")));
            this.labelZustandskürzelS6.TabIndex = ((int)(resources.GetObject("labelZustandskürzelS6.TabIndex")));
            this.labelZustandskürzelS6.Text = resources.GetString("labelZustandskürzelS6.Text");
            this.labelZustandskürzelS6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelZustandskürzelS6.TextAlign")));
            this.labelZustandskürzelS6.Visible = ((bool)(resources.GetObject("labelZustandskürzelS6.Visible")));
            // 
            // labelNumZusatz1
            // 
            this.labelNumZusatz1.AccessibleDescription = resources.GetString("labelNumZusatz1.AccessibleDescription");
            this.labelNumZusatz1.AccessibleName = resources.GetString("labelNumZusatz1.AccessibleName");
            this.labelNumZusatz1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelNumZusatz1.Anchor")));
            this.labelNumZusatz1.AutoSize = ((bool)(resources.GetObject("labelNumZusatz1.AutoSize")));
            this.labelNumZusatz1.BackColor = System.Drawing.Color.LightGray;
            this.labelNumZusatz1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelNumZusatz1.Dock")));
            this.labelNumZusatz1.Enabled = ((bool)(resources.GetObject("labelNumZusatz1.Enabled")));
            this.labelNumZusatz1.Font = ((System.Drawing.Font)(resources.GetObject("labelNumZusatz1.Font")));
            this.labelNumZusatz1.ForeColor = System.Drawing.Color.Black;
            this.labelNumZusatz1.Image = ((System.Drawing.Image)(resources.GetObject("labelNumZusatz1.Image")));
            this.labelNumZusatz1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelNumZusatz1.ImageAlign")));
            this.labelNumZusatz1.ImageIndex = ((int)(resources.GetObject("labelNumZusatz1.ImageIndex")));
            this.labelNumZusatz1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelNumZusatz1.ImeMode")));
            this.labelNumZusatz1.Location = ((System.Drawing.Point)(resources.GetObject("labelNumZusatz1.Location")));
            this.labelNumZusatz1.Name = "labelNumZusatz1";
            this.labelNumZusatz1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelNumZusatz1.RightToLeft")));
            this.labelNumZusatz1.Size = ((System.Drawing.Size)(resources.GetObject("labelNumZusatz1.Size")));
            this.labelNumZusatz1.TabIndex = ((int)(resources.GetObject("labelNumZusatz1.TabIndex")));
            this.labelNumZusatz1.Text = resources.GetString("labelNumZusatz1.Text");
            this.labelNumZusatz1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelNumZusatz1.TextAlign")));
            this.labelNumZusatz1.Visible = ((bool)(resources.GetObject("labelNumZusatz1.Visible")));
            // 
            // textBoxNumZusatz1
            // 
            this.textBoxNumZusatz1.AccessibleDescription = resources.GetString("textBoxNumZusatz1.AccessibleDescription");
            this.textBoxNumZusatz1.AccessibleName = resources.GetString("textBoxNumZusatz1.AccessibleName");
            this.textBoxNumZusatz1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxNumZusatz1.Anchor")));
            this.textBoxNumZusatz1.AutoSize = ((bool)(resources.GetObject("textBoxNumZusatz1.AutoSize")));
            this.textBoxNumZusatz1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxNumZusatz1.BackgroundImage")));
            this.textBoxNumZusatz1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxNumZusatz1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxNumZusatz1.Dock")));
            this.textBoxNumZusatz1.Enabled = ((bool)(resources.GetObject("textBoxNumZusatz1.Enabled")));
            this.textBoxNumZusatz1.Font = ((System.Drawing.Font)(resources.GetObject("textBoxNumZusatz1.Font")));
            this.textBoxNumZusatz1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxNumZusatz1.ImeMode")));
            this.textBoxNumZusatz1.Location = ((System.Drawing.Point)(resources.GetObject("textBoxNumZusatz1.Location")));
            this.textBoxNumZusatz1.MaxLength = ((int)(resources.GetObject("textBoxNumZusatz1.MaxLength")));
            this.textBoxNumZusatz1.Multiline = ((bool)(resources.GetObject("textBoxNumZusatz1.Multiline")));
            this.textBoxNumZusatz1.Name = "textBoxNumZusatz1";
            this.textBoxNumZusatz1.PasswordChar = ((char)(resources.GetObject("textBoxNumZusatz1.PasswordChar")));
            this.textBoxNumZusatz1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxNumZusatz1.RightToLeft")));
            this.textBoxNumZusatz1.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxNumZusatz1.ScrollBars")));
            this.textBoxNumZusatz1.Size = ((System.Drawing.Size)(resources.GetObject("textBoxNumZusatz1.Size")));
            this.textBoxNumZusatz1.TabIndex = ((int)(resources.GetObject("textBoxNumZusatz1.TabIndex")));
            this.textBoxNumZusatz1.Text = resources.GetString("textBoxNumZusatz1.Text");
            this.textBoxNumZusatz1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxNumZusatz1.TextAlign")));
            this.textBoxNumZusatz1.Visible = ((bool)(resources.GetObject("textBoxNumZusatz1.Visible")));
            this.textBoxNumZusatz1.WordWrap = ((bool)(resources.GetObject("textBoxNumZusatz1.WordWrap")));
            this.textBoxNumZusatz1.MouseEnter += new System.EventHandler(this.textBoxNumZusatz1_MouseEnter);
            this.textBoxNumZusatz1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxNumZusatz1_MouseUp);
            this.textBoxNumZusatz1.MouseLeave += new System.EventHandler(this.textBoxNumZusatz1_MouseLeave);
            // 
            // textBoxEnText
            // 
            this.textBoxEnText.AccessibleDescription = resources.GetString("textBoxEnText.AccessibleDescription");
            this.textBoxEnText.AccessibleName = resources.GetString("textBoxEnText.AccessibleName");
            this.textBoxEnText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxEnText.Anchor")));
            this.textBoxEnText.AutoSize = ((bool)(resources.GetObject("textBoxEnText.AutoSize")));
            this.textBoxEnText.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxEnText.BackgroundImage")));
            this.textBoxEnText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxEnText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxEnText.Dock")));
            this.textBoxEnText.Enabled = ((bool)(resources.GetObject("textBoxEnText.Enabled")));
            this.textBoxEnText.Font = ((System.Drawing.Font)(resources.GetObject("textBoxEnText.Font")));
            this.textBoxEnText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxEnText.ImeMode")));
            this.textBoxEnText.Location = ((System.Drawing.Point)(resources.GetObject("textBoxEnText.Location")));
            this.textBoxEnText.MaxLength = ((int)(resources.GetObject("textBoxEnText.MaxLength")));
            this.textBoxEnText.Multiline = ((bool)(resources.GetObject("textBoxEnText.Multiline")));
            this.textBoxEnText.Name = "textBoxEnText";
            this.textBoxEnText.PasswordChar = ((char)(resources.GetObject("textBoxEnText.PasswordChar")));
            this.textBoxEnText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxEnText.RightToLeft")));
            this.textBoxEnText.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxEnText.ScrollBars")));
            this.textBoxEnText.Size = ((System.Drawing.Size)(resources.GetObject("textBoxEnText.Size")));
            this.textBoxEnText.TabIndex = ((int)(resources.GetObject("textBoxEnText.TabIndex")));
            this.textBoxEnText.TabStop = false;
            this.textBoxEnText.Text = resources.GetString("textBoxEnText.Text");
            this.textBoxEnText.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxEnText.TextAlign")));
            this.textBoxEnText.Visible = ((bool)(resources.GetObject("textBoxEnText.Visible")));
            this.textBoxEnText.WordWrap = ((bool)(resources.GetObject("textBoxEnText.WordWrap")));
            // 
            // labelEingeblendeterText
            // 
            this.labelEingeblendeterText.AccessibleDescription = resources.GetString("labelEingeblendeterText.AccessibleDescription");
            this.labelEingeblendeterText.AccessibleName = resources.GetString("labelEingeblendeterText.AccessibleName");
            this.labelEingeblendeterText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelEingeblendeterText.Anchor")));
            this.labelEingeblendeterText.AutoSize = ((bool)(resources.GetObject("labelEingeblendeterText.AutoSize")));
            this.labelEingeblendeterText.BackColor = System.Drawing.Color.Thistle;
            this.labelEingeblendeterText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEingeblendeterText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelEingeblendeterText.Dock")));
            this.labelEingeblendeterText.Enabled = ((bool)(resources.GetObject("labelEingeblendeterText.Enabled")));
            this.labelEingeblendeterText.Font = ((System.Drawing.Font)(resources.GetObject("labelEingeblendeterText.Font")));
            this.labelEingeblendeterText.ForeColor = System.Drawing.Color.Black;
            this.labelEingeblendeterText.Image = ((System.Drawing.Image)(resources.GetObject("labelEingeblendeterText.Image")));
            this.labelEingeblendeterText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEingeblendeterText.ImageAlign")));
            this.labelEingeblendeterText.ImageIndex = ((int)(resources.GetObject("labelEingeblendeterText.ImageIndex")));
            this.labelEingeblendeterText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelEingeblendeterText.ImeMode")));
            this.labelEingeblendeterText.Location = ((System.Drawing.Point)(resources.GetObject("labelEingeblendeterText.Location")));
            this.labelEingeblendeterText.Name = "labelEingeblendeterText";
            this.labelEingeblendeterText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelEingeblendeterText.RightToLeft")));
            this.labelEingeblendeterText.Size = ((System.Drawing.Size)(resources.GetObject("labelEingeblendeterText.Size")));
            this.labelEingeblendeterText.TabIndex = ((int)(resources.GetObject("labelEingeblendeterText.TabIndex")));
            this.labelEingeblendeterText.Text = resources.GetString("labelEingeblendeterText.Text");
            this.labelEingeblendeterText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEingeblendeterText.TextAlign")));
            this.labelEingeblendeterText.Visible = ((bool)(resources.GetObject("labelEingeblendeterText.Visible")));
            // 
            // pictureBoxUhr
            // 
            this.pictureBoxUhr.AccessibleDescription = resources.GetString("pictureBoxUhr.AccessibleDescription");
            this.pictureBoxUhr.AccessibleName = resources.GetString("pictureBoxUhr.AccessibleName");
            this.pictureBoxUhr.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBoxUhr.Anchor")));
            this.pictureBoxUhr.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxUhr.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxUhr.BackgroundImage")));
            this.pictureBoxUhr.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBoxUhr.Dock")));
            this.pictureBoxUhr.Enabled = ((bool)(resources.GetObject("pictureBoxUhr.Enabled")));
            this.pictureBoxUhr.Font = ((System.Drawing.Font)(resources.GetObject("pictureBoxUhr.Font")));
            this.pictureBoxUhr.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxUhr.Image")));
            this.pictureBoxUhr.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBoxUhr.ImeMode")));
            this.pictureBoxUhr.Location = ((System.Drawing.Point)(resources.GetObject("pictureBoxUhr.Location")));
            this.pictureBoxUhr.Name = "pictureBoxUhr";
            this.pictureBoxUhr.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBoxUhr.RightToLeft")));
            this.pictureBoxUhr.Size = ((System.Drawing.Size)(resources.GetObject("pictureBoxUhr.Size")));
            this.pictureBoxUhr.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBoxUhr.SizeMode")));
            this.pictureBoxUhr.TabIndex = ((int)(resources.GetObject("pictureBoxUhr.TabIndex")));
            this.pictureBoxUhr.TabStop = false;
            this.pictureBoxUhr.Text = resources.GetString("pictureBoxUhr.Text");
            this.pictureBoxUhr.Visible = ((bool)(resources.GetObject("pictureBoxUhr.Visible")));
            this.pictureBoxUhr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            this.pictureBoxUhr.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBoxUhr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            // 
            // comboBoxSchadensklasse
            // 
            this.comboBoxSchadensklasse.AccessibleDescription = resources.GetString("comboBoxSchadensklasse.AccessibleDescription");
            this.comboBoxSchadensklasse.AccessibleName = resources.GetString("comboBoxSchadensklasse.AccessibleName");
            this.comboBoxSchadensklasse.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxSchadensklasse.Anchor")));
            this.comboBoxSchadensklasse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxSchadensklasse.BackgroundImage")));
            this.comboBoxSchadensklasse.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxSchadensklasse.Dock")));
            this.comboBoxSchadensklasse.DropDownWidth = 300;
            this.comboBoxSchadensklasse.Enabled = ((bool)(resources.GetObject("comboBoxSchadensklasse.Enabled")));
            this.comboBoxSchadensklasse.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxSchadensklasse.Font")));
            this.comboBoxSchadensklasse.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxSchadensklasse.ImeMode")));
            this.comboBoxSchadensklasse.IntegralHeight = ((bool)(resources.GetObject("comboBoxSchadensklasse.IntegralHeight")));
            this.comboBoxSchadensklasse.ItemHeight = ((int)(resources.GetObject("comboBoxSchadensklasse.ItemHeight")));
            this.comboBoxSchadensklasse.Items.AddRange(new object[] {
                                                                        resources.GetString("comboBoxSchadensklasse.Items"),
                                                                        resources.GetString("comboBoxSchadensklasse.Items1"),
                                                                        resources.GetString("comboBoxSchadensklasse.Items2"),
                                                                        resources.GetString("comboBoxSchadensklasse.Items3"),
                                                                        resources.GetString("comboBoxSchadensklasse.Items4")});
            this.comboBoxSchadensklasse.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxSchadensklasse.Location")));
            this.comboBoxSchadensklasse.MaxDropDownItems = ((int)(resources.GetObject("comboBoxSchadensklasse.MaxDropDownItems")));
            this.comboBoxSchadensklasse.MaxLength = ((int)(resources.GetObject("comboBoxSchadensklasse.MaxLength")));
            this.comboBoxSchadensklasse.Name = "comboBoxSchadensklasse";
            this.comboBoxSchadensklasse.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxSchadensklasse.RightToLeft")));
            this.comboBoxSchadensklasse.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxSchadensklasse.Size")));
            this.comboBoxSchadensklasse.TabIndex = ((int)(resources.GetObject("comboBoxSchadensklasse.TabIndex")));
            this.comboBoxSchadensklasse.Text = resources.GetString("comboBoxSchadensklasse.Text");
            this.comboBoxSchadensklasse.Visible = ((bool)(resources.GetObject("comboBoxSchadensklasse.Visible")));
            // 
            // labelSchadensklasse
            // 
            this.labelSchadensklasse.AccessibleDescription = resources.GetString("labelSchadensklasse.AccessibleDescription");
            this.labelSchadensklasse.AccessibleName = resources.GetString("labelSchadensklasse.AccessibleName");
            this.labelSchadensklasse.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelSchadensklasse.Anchor")));
            this.labelSchadensklasse.AutoSize = ((bool)(resources.GetObject("labelSchadensklasse.AutoSize")));
            this.labelSchadensklasse.BackColor = System.Drawing.Color.Thistle;
            this.labelSchadensklasse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSchadensklasse.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelSchadensklasse.Dock")));
            this.labelSchadensklasse.Enabled = ((bool)(resources.GetObject("labelSchadensklasse.Enabled")));
            this.labelSchadensklasse.Font = ((System.Drawing.Font)(resources.GetObject("labelSchadensklasse.Font")));
            this.labelSchadensklasse.ForeColor = System.Drawing.Color.Black;
            this.labelSchadensklasse.Image = ((System.Drawing.Image)(resources.GetObject("labelSchadensklasse.Image")));
            this.labelSchadensklasse.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSchadensklasse.ImageAlign")));
            this.labelSchadensklasse.ImageIndex = ((int)(resources.GetObject("labelSchadensklasse.ImageIndex")));
            this.labelSchadensklasse.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelSchadensklasse.ImeMode")));
            this.labelSchadensklasse.Location = ((System.Drawing.Point)(resources.GetObject("labelSchadensklasse.Location")));
            this.labelSchadensklasse.Name = "labelSchadensklasse";
            this.labelSchadensklasse.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelSchadensklasse.RightToLeft")));
            this.labelSchadensklasse.Size = ((System.Drawing.Size)(resources.GetObject("labelSchadensklasse.Size")));
            this.labelSchadensklasse.TabIndex = ((int)(resources.GetObject("labelSchadensklasse.TabIndex")));
            this.labelSchadensklasse.Text = resources.GetString("labelSchadensklasse.Text");
            this.labelSchadensklasse.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSchadensklasse.TextAlign")));
            this.labelSchadensklasse.Visible = ((bool)(resources.GetObject("labelSchadensklasse.Visible")));
            // 
            // labelTextZusatz
            // 
            this.labelTextZusatz.AccessibleDescription = resources.GetString("labelTextZusatz.AccessibleDescription");
            this.labelTextZusatz.AccessibleName = resources.GetString("labelTextZusatz.AccessibleName");
            this.labelTextZusatz.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelTextZusatz.Anchor")));
            this.labelTextZusatz.AutoSize = ((bool)(resources.GetObject("labelTextZusatz.AutoSize")));
            this.labelTextZusatz.BackColor = System.Drawing.Color.Thistle;
            this.labelTextZusatz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelTextZusatz.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelTextZusatz.Dock")));
            this.labelTextZusatz.Enabled = ((bool)(resources.GetObject("labelTextZusatz.Enabled")));
            this.labelTextZusatz.Font = ((System.Drawing.Font)(resources.GetObject("labelTextZusatz.Font")));
            this.labelTextZusatz.ForeColor = System.Drawing.Color.Black;
            this.labelTextZusatz.Image = ((System.Drawing.Image)(resources.GetObject("labelTextZusatz.Image")));
            this.labelTextZusatz.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTextZusatz.ImageAlign")));
            this.labelTextZusatz.ImageIndex = ((int)(resources.GetObject("labelTextZusatz.ImageIndex")));
            this.labelTextZusatz.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelTextZusatz.ImeMode")));
            this.labelTextZusatz.Location = ((System.Drawing.Point)(resources.GetObject("labelTextZusatz.Location")));
            this.labelTextZusatz.Name = "labelTextZusatz";
            this.labelTextZusatz.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelTextZusatz.RightToLeft")));
            this.labelTextZusatz.Size = ((System.Drawing.Size)(resources.GetObject("labelTextZusatz.Size")));
            this.labelTextZusatz.TabIndex = ((int)(resources.GetObject("labelTextZusatz.TabIndex")));
            this.labelTextZusatz.Text = resources.GetString("labelTextZusatz.Text");
            this.labelTextZusatz.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTextZusatz.TextAlign")));
            this.labelTextZusatz.Visible = ((bool)(resources.GetObject("labelTextZusatz.Visible")));
            // 
            // labelNumZusatzKommentar1
            // 
            this.labelNumZusatzKommentar1.AccessibleDescription = resources.GetString("labelNumZusatzKommentar1.AccessibleDescription");
            this.labelNumZusatzKommentar1.AccessibleName = resources.GetString("labelNumZusatzKommentar1.AccessibleName");
            this.labelNumZusatzKommentar1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelNumZusatzKommentar1.Anchor")));
            this.labelNumZusatzKommentar1.AutoSize = ((bool)(resources.GetObject("labelNumZusatzKommentar1.AutoSize")));
            this.labelNumZusatzKommentar1.BackColor = System.Drawing.Color.LightGray;
            this.labelNumZusatzKommentar1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelNumZusatzKommentar1.Dock")));
            this.labelNumZusatzKommentar1.Enabled = ((bool)(resources.GetObject("labelNumZusatzKommentar1.Enabled")));
            this.labelNumZusatzKommentar1.Font = ((System.Drawing.Font)(resources.GetObject("labelNumZusatzKommentar1.Font")));
            this.labelNumZusatzKommentar1.ForeColor = System.Drawing.Color.Black;
            this.labelNumZusatzKommentar1.Image = ((System.Drawing.Image)(resources.GetObject("labelNumZusatzKommentar1.Image")));
            this.labelNumZusatzKommentar1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelNumZusatzKommentar1.ImageAlign")));
            this.labelNumZusatzKommentar1.ImageIndex = ((int)(resources.GetObject("labelNumZusatzKommentar1.ImageIndex")));
            this.labelNumZusatzKommentar1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelNumZusatzKommentar1.ImeMode")));
            this.labelNumZusatzKommentar1.Location = ((System.Drawing.Point)(resources.GetObject("labelNumZusatzKommentar1.Location")));
            this.labelNumZusatzKommentar1.Name = "labelNumZusatzKommentar1";
            this.labelNumZusatzKommentar1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelNumZusatzKommentar1.RightToLeft")));
            this.labelNumZusatzKommentar1.Size = ((System.Drawing.Size)(resources.GetObject("labelNumZusatzKommentar1.Size")));
            this.labelNumZusatzKommentar1.TabIndex = ((int)(resources.GetObject("labelNumZusatzKommentar1.TabIndex")));
            this.labelNumZusatzKommentar1.Text = resources.GetString("labelNumZusatzKommentar1.Text");
            this.labelNumZusatzKommentar1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelNumZusatzKommentar1.TextAlign")));
            this.labelNumZusatzKommentar1.Visible = ((bool)(resources.GetObject("labelNumZusatzKommentar1.Visible")));
            // 
            // bNumZusatz
            // 
            this.bNumZusatz.AccessibleDescription = resources.GetString("bNumZusatz.AccessibleDescription");
            this.bNumZusatz.AccessibleName = resources.GetString("bNumZusatz.AccessibleName");
            this.bNumZusatz.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bNumZusatz.Anchor")));
            this.bNumZusatz.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bNumZusatz.BackgroundImage")));
            this.bNumZusatz.BorderColor = System.Drawing.Color.LightGray;
            this.bNumZusatz.BorderHighlightColor = System.Drawing.Color.Silver;
            this.bNumZusatz.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bNumZusatz.Dock")));
            this.bNumZusatz.Enabled = ((bool)(resources.GetObject("bNumZusatz.Enabled")));
            this.bNumZusatz.Font = ((System.Drawing.Font)(resources.GetObject("bNumZusatz.Font")));
            this.bNumZusatz.HighlightColor = System.Drawing.Color.Silver;
            this.bNumZusatz.Image = ((System.Drawing.Image)(resources.GetObject("bNumZusatz.Image")));
            this.bNumZusatz.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bNumZusatz.ImeMode")));
            this.bNumZusatz.Location = ((System.Drawing.Point)(resources.GetObject("bNumZusatz.Location")));
            this.bNumZusatz.Name = "bNumZusatz";
            this.bNumZusatz.PressedColor = System.Drawing.Color.LightGray;
            this.bNumZusatz.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bNumZusatz.RightToLeft")));
            this.bNumZusatz.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.PentagonUp;
            this.bNumZusatz.Size = ((System.Drawing.Size)(resources.GetObject("bNumZusatz.Size")));
            this.bNumZusatz.TabIndex = ((int)(resources.GetObject("bNumZusatz.TabIndex")));
            this.bNumZusatz.Text = resources.GetString("bNumZusatz.Text");
            this.bNumZusatz.Visible = ((bool)(resources.GetObject("bNumZusatz.Visible")));
            this.bNumZusatz.Click += new System.EventHandler(this.bNumZusatz_Click);
            // 
            // pictureBoxPannelLinks
            // 
            this.pictureBoxPannelLinks.AccessibleDescription = resources.GetString("pictureBoxPannelLinks.AccessibleDescription");
            this.pictureBoxPannelLinks.AccessibleName = resources.GetString("pictureBoxPannelLinks.AccessibleName");
            this.pictureBoxPannelLinks.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBoxPannelLinks.Anchor")));
            this.pictureBoxPannelLinks.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxPannelLinks.BackgroundImage")));
            this.pictureBoxPannelLinks.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBoxPannelLinks.Dock")));
            this.pictureBoxPannelLinks.Enabled = ((bool)(resources.GetObject("pictureBoxPannelLinks.Enabled")));
            this.pictureBoxPannelLinks.Font = ((System.Drawing.Font)(resources.GetObject("pictureBoxPannelLinks.Font")));
            this.pictureBoxPannelLinks.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPannelLinks.Image")));
            this.pictureBoxPannelLinks.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBoxPannelLinks.ImeMode")));
            this.pictureBoxPannelLinks.Location = ((System.Drawing.Point)(resources.GetObject("pictureBoxPannelLinks.Location")));
            this.pictureBoxPannelLinks.Name = "pictureBoxPannelLinks";
            this.pictureBoxPannelLinks.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBoxPannelLinks.RightToLeft")));
            this.pictureBoxPannelLinks.Size = ((System.Drawing.Size)(resources.GetObject("pictureBoxPannelLinks.Size")));
            this.pictureBoxPannelLinks.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBoxPannelLinks.SizeMode")));
            this.pictureBoxPannelLinks.TabIndex = ((int)(resources.GetObject("pictureBoxPannelLinks.TabIndex")));
            this.pictureBoxPannelLinks.TabStop = false;
            this.pictureBoxPannelLinks.Text = resources.GetString("pictureBoxPannelLinks.Text");
            this.pictureBoxPannelLinks.Visible = ((bool)(resources.GetObject("pictureBoxPannelLinks.Visible")));
            // 
            // timerStartMitAltenDaten
            // 
            this.timerStartMitAltenDaten.Interval = 25;
            this.timerStartMitAltenDaten.Tick += new System.EventHandler(this.timerStartMitAltenDaten_Tick);
            // 
            // F_EN_DWA_Zustand
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            // Load fixes the size and the panel positions in pixels, so the controls are not scaled to the font.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.Color.Thistle;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.panelATV);
            this.Controls.Add(this.panelUnten);
            this.Controls.Add(this.panelRechts);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "F_EN_DWA_Zustand";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Load += new System.EventHandler(this.ATVTextwahl_Load);
            this.panelRechts.ResumeLayout(false);
            this.panelUnten.ResumeLayout(false);
            this.panelATV.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
