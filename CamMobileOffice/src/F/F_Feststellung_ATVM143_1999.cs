/*
 * Records one finding of an inspection as a row of T_FeststellungenATVM143_1999. The finding is
 * either a damage code built from four cascading code levels plus class, extent, numeric or text
 * additions and a clock position, or a control code taken from ten fixed groups or from the stored
 * phrases. Load prepares two bitmaps, fills level 1 and chooses between a new entry and edit mode.
 * Each level list's SelectedIndexChanged handler fills the next list from the C.DB.db_ATVM143_1999
 * code tables, and the level 4 handler finds the matching code row, shows the fields that row
 * allows and builds the long text. OK and Foto + OK insert a new row ordered by position,
 * Speichern overwrites the row at B.MainForm.AktFid, and in edit mode a timer replays the stored
 * code one list selection per tick. The steps share state through fields: the drawing surfaces g
 * and gi, the reused W and H, the static hours StartZeit and EndZeit, AktKürzelListePos and
 * TextFormatStr.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Data;
using System.Diagnostics;
using System.Resources;
using System.Text;
using CamMobileOffice.C;
using CamMobileOffice.P;
using static CamMobileOffice.P.DS;
using CamMobileOffice.F;


namespace CamMobileOffice.F
{
	/// <summary>
	/// Erfassung einer Feststellung nach ATV M 143 (1999).
	/// </summary>
	public class F_Feststellung_ATVM143_1999 : System.Windows.Forms.Form
	{
		// Allgemein
		private System.Drawing.Graphics g;
        /// <summary>
        /// Draws onto the clock bitmap. Load moves its origin to the centre of the clock box, so
        /// every clock drawing method passes coordinates relative to that centre, with negative
        /// values to the left and above.
        /// </summary>
        private System.Drawing.Graphics gi;
        /// <summary>
        /// Holds the most recently created bitmap. Load assigns a new bitmap first to the left
        /// panel picture and then to the clock picture, so after Load this field refers to the
        /// clock image.
        /// </summary>
        private System.Drawing.Bitmap b;

        // Gemeinsame Anzeigegrontgröße
        int W = 0;
        /// <summary>
        /// BerechneWinkel takes W/2 and H/2 as the clock centre, and the clock drawing scales its
        /// radii from W, so both must hold the clock box size whenever the clock is used.
        /// </summary>
        int H = 0;

        // Auswahllisten
        private System.Windows.Forms.ListBox listBoxZS4;
		/// <summary>
		/// The four lists ZS1 to ZS4 are the four code levels. Each handler parks its own list as a
		/// narrow strip on the left and opens the next one in the wide selection area.
		/// </summary>
		private System.Windows.Forms.ListBox listBoxZS3;
		private System.Windows.Forms.ListBox listBoxZS2;
		private System.Windows.Forms.ListBox listBoxZS1;

		// Auswahlpanel
		private System.Windows.Forms.Panel panelRechts;

		// Bedienpanel
		private System.Windows.Forms.Panel panelUnten;

		// Zustandspanel
		private System.Windows.Forms.TextBox textBoxAtvText;
		private System.Windows.Forms.TextBox textBoxNumZusatz2;
		private System.Windows.Forms.Label labelNumZusatz2;
		private System.Windows.Forms.Label labelNumZusatzKommentar;
		/// <summary>
		/// Free text for damage codes whose S_TextZusatzNötig is "ja". When it is not empty at save
		/// time, it is stored as a separate "II" entry after the damage row.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxTextZusatz;
		private System.Windows.Forms.Label labelTextZusatz;
		private System.Windows.Forms.Label labelZustandskürzelS6;
		private System.Windows.Forms.Label labelEingeblendeterText;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelSchadensklasse;
		/// <summary>
		/// Items begin with the class digit, and only that first character is stored, so the order
		/// of the items has no effect on what is saved.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxSchadensklasse;

		/// <summary>
		/// Filled in listBoxZS4_SelectedIndexChanged from the row's S_K6. The first character of
		/// the chosen text becomes the extent letter of the stored code, and for start and end
		/// items a later character becomes the number.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxZustandskürzelS6;
		/// <summary>
		/// Closes the form without writing anything.
		/// </summary>
		private NineRays.Windows.Forms.Magnetic.Shape3DButton ButtonAbbruch;
		/// <summary>
		/// Takes a live photo and saves a new entry linked to it. It is hidden in edit mode.
		/// </summary>
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonFotoOK;
		/// <summary>
		/// Saves a new entry without a photo. It is hidden in edit mode.
		/// </summary>
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonOK;
		private System.Windows.Forms.PictureBox pictureBoxPannelLinks;
		/// <summary>
		/// Shown only in edit mode. It overwrites the existing row at B.MainForm.AktFid instead of
		/// adding a new one.
		/// </summary>
		private NineRays.Windows.Forms.Magnetic.Shape3DButton bSpeichern;
		/// <summary>
		/// Drives the step-by-step replay of a stored entry in edit mode. The interval is 25 ms,
		/// and each tick disables it before deciding whether to re-arm it.
		/// </summary>
		private System.Windows.Forms.Timer timerStartMitAltenDaten;

        /// <summary>
        /// A value of 0 or more puts the form in edit mode for the row at B.MainForm.AktFid.
        /// </summary>
        public int AltUntersuchungNr=-1;
		public int AltFeststellungNr=-1;
		/// <summary>
		/// Replay stage of timerStartMitAltenDaten, from 1 to 6.
		/// </summary>
		private int AltAktKürzelStelle=0;
		/// <summary>
		/// Index of the group being searched while a control code is replayed.
		/// </summary>
		private int AltAktGruppenIndex=0;
		/// <summary>
		/// The damage panel. After Load it occupies the same area as panelSteuerkürzel, and which
		/// of the two is visible decides what OK, Foto + OK and Speichern save.
		/// </summary>
		private System.Windows.Forms.Panel panelZustand;
		/// <summary>
		/// Opens the number pad for textBoxNumZusatz and then rebuilds the control-code text from
		/// TextFormatStr.
		/// </summary>
		private NineRays.Windows.Forms.Magnetic.Shape3DButton bNumZusatz;
		/// <summary>
		/// Opens the on-screen keyboard for textBoxTextZusatzSK.
		/// </summary>
		private NineRays.Windows.Forms.Magnetic.Shape3DButton bTextZusatz;
		private System.Windows.Forms.Label labelNumZusatz;
		private System.Windows.Forms.TextBox textBoxNumZusatz;

		/// <summary>
		/// Ten control-code groups. Index 9 is the stored-phrase group, which every save handler
		/// turns into an "II" entry carrying the phrase as its text.
		/// </summary>
		private System.Windows.Forms.ListBox listBoxGruppe;
        /// <summary>
        /// Lists the codes of the selected group. Apart from the stored phrases, each item holds
        /// the code padded to four characters, then a space, then the text.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxSteuerkürzel;
		private System.Windows.Forms.Panel panelSteuerkürzel;
		/// <summary>
		/// Composite format with one {0} placeholder for the numeric addition of the chosen control
		/// code.
		/// </summary>
		private string TextFormatStr="";
		/// <summary>
		/// The group list shown on the damage panel's first step. Choosing a group here switches to
		/// the control panel and selects the same group there.
		/// </summary>
		private System.Windows.Forms.ListBox listBoxGruppePanelZustand;
		/// <summary>
		/// Add, edit and delete buttons for stored phrases. They are visible only while group 9 is
		/// selected, and edit and delete also need a selected phrase.
		/// </summary>
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonFestwortspeicher;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonFestwortÄndern;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonFestwortLöschen;
		/// <summary>
		/// Long text of a control code. It is saved as the entry's text, and for codes with a
		/// number it is rebuilt from TextFormatStr.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxTextZusatzSK;
		private System.Windows.Forms.Label labelTextZusatzSK;
        /// <summary>
        /// These are static, so every instance of this form shares them; Load resets them. 0 means
        /// no clock position, and 1 to 12 are hours.
        /// </summary>
        public static int StartZeit=0;
        /// <summary>
        /// ZeichneUhrTortenstücke highlights the hours clockwise from StartZeit up to EndZeit.
        /// LangtextErzeugen and the save methods read both fields.
        /// </summary>
        public static int EndZeit=0;
        /// <summary>
        /// Position in metres. Speichern parses it and writes the value both to
        /// B.MainForm.AktPosInMeter and to the row being edited.
        /// </summary>
        private TextBox tbAktStationierung;
        private Label lPosInMeter;
        /// <summary>
        /// Clock face for picking a position by hour. It is shown only for code rows whose
        /// S_PosUhrMöglich is "Ja".
        /// </summary>
        private PictureBox pictureBoxUhr;

        // Panel Zustand
        private int xVersatz = 60;
        /// <summary>
        /// With yVersatz 0 every parked strip starts at yPosAblage. Strip n (counting from 0) sits
        /// at x = xPosAblage + n·xVersatz, so level 3, with n = 2, sits at 45 + 120 = 165.
        /// </summary>
        private int yVersatz = 0;
        /// <summary>
        /// The list being chosen from always opens at (xPosWahl, yPosWahl) with size WahlBreite ×
        /// WahlHöhe, to the right of the parked strips. Its vertical label is drawn 25 px to its
        /// left, at x = 255.
        /// </summary>
        private int xPosWahl = 280;
        private int yPosWahl = 20;
        /// <summary>
        /// Parked strips are AblageBreite wide and start at xPosAblage. Each strip's vertical label
        /// goes in the 25 px column just left of it, so level 1's label starts at x = 20.
        /// </summary>
        private int xPosAblage = 45;
        private int yPosAblage = 20;
        private int AblageBreite = 35;
        private int WahlBreite = 410;
        private int WahlHöhe = 500;
        /// <summary>
        /// Back colours of the list being chosen from and of the parked strips. Both are Silver, so
        /// the parked state shows only through size and position.
        /// </summary>
        Color FarbeWahl = Color.Silver;
        Color FarbeAblage = Color.Silver;
        /// <summary>
        /// Working strings for the long text that LangtextErzeugen builds and writes to
        /// textBoxAtvText.
        /// </summary>
        string AktAtvTextStr = "";
        string AktUhrPosStr = "";
        string AktSchadenPosStr = "";
        /// <summary>
        /// Row index into T_Kürzelsystem of the current damage code, or -1 when none is chosen.
        /// </summary>
        int AktKürzelListePos=-1;
        /// <summary>
        /// Only builds the controls. All data loading happens in the Load handler, which reads
        /// AltUntersuchungNr, so that field has to be set before the form is shown.
        /// </summary>
        public F_Feststellung_ATVM143_1999()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the replay timer, which was created with it, so disposing it stops
			// and releases the timer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(F_Feststellung_ATVM143_1999));
            this.listBoxZS4 = new System.Windows.Forms.ListBox();
            this.listBoxZS3 = new System.Windows.Forms.ListBox();
            this.listBoxZS2 = new System.Windows.Forms.ListBox();
            this.listBoxZS1 = new System.Windows.Forms.ListBox();
            this.panelRechts = new System.Windows.Forms.Panel();
            this.lPosInMeter = new System.Windows.Forms.Label();
            this.tbAktStationierung = new System.Windows.Forms.TextBox();
            this.bSpeichern = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.buttonOK = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.buttonFotoOK = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.panelUnten = new System.Windows.Forms.Panel();
            this.buttonFestwortspeicher = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.buttonFestwortÄndern = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.buttonFestwortLöschen = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.ButtonAbbruch = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.panelZustand = new System.Windows.Forms.Panel();
            this.listBoxGruppePanelZustand = new System.Windows.Forms.ListBox();
            this.comboBoxZustandskürzelS6 = new System.Windows.Forms.ComboBox();
            this.textBoxTextZusatz = new System.Windows.Forms.TextBox();
            this.labelZustandskürzelS6 = new System.Windows.Forms.Label();
            this.labelNumZusatz2 = new System.Windows.Forms.Label();
            this.textBoxNumZusatz2 = new System.Windows.Forms.TextBox();
            this.textBoxAtvText = new System.Windows.Forms.TextBox();
            this.labelEingeblendeterText = new System.Windows.Forms.Label();
            this.pictureBoxUhr = new System.Windows.Forms.PictureBox();
            this.comboBoxSchadensklasse = new System.Windows.Forms.ComboBox();
            this.labelSchadensklasse = new System.Windows.Forms.Label();
            this.labelTextZusatz = new System.Windows.Forms.Label();
            this.labelNumZusatzKommentar = new System.Windows.Forms.Label();
            this.pictureBoxPannelLinks = new System.Windows.Forms.PictureBox();
            this.timerStartMitAltenDaten = new System.Windows.Forms.Timer(this.components);
            this.panelSteuerkürzel = new System.Windows.Forms.Panel();
            this.textBoxTextZusatzSK = new System.Windows.Forms.TextBox();
            this.labelTextZusatzSK = new System.Windows.Forms.Label();
            this.bNumZusatz = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.textBoxNumZusatz = new System.Windows.Forms.TextBox();
            this.labelNumZusatz = new System.Windows.Forms.Label();
            this.bTextZusatz = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
            this.listBoxGruppe = new System.Windows.Forms.ListBox();
            this.listBoxSteuerkürzel = new System.Windows.Forms.ListBox();
            this.panelRechts.SuspendLayout();
            this.panelUnten.SuspendLayout();
            this.panelZustand.SuspendLayout();
            this.panelSteuerkürzel.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBoxZS4
            // 
            this.listBoxZS4.BackColor = System.Drawing.Color.LightGray;
            this.listBoxZS4.Font = new System.Drawing.Font("Courier New", 21.75F, System.Drawing.FontStyle.Bold);
            this.listBoxZS4.IntegralHeight = false;
            this.listBoxZS4.ItemHeight = 33;
            this.listBoxZS4.Items.AddRange(new object[] {
            "aa Test",
            "MMM Test",
            "iii Test"});
            this.listBoxZS4.Location = new System.Drawing.Point(200, 40);
            this.listBoxZS4.Name = "listBoxZS4";
            this.listBoxZS4.Size = new System.Drawing.Size(30, 480);
            this.listBoxZS4.TabIndex = 16;
            this.listBoxZS4.SelectedIndexChanged += new System.EventHandler(this.listBoxZS4_SelectedIndexChanged);
            // 
            // listBoxZS3
            // 
            this.listBoxZS3.BackColor = System.Drawing.Color.LightGray;
            this.listBoxZS3.Font = new System.Drawing.Font("Courier New", 21.75F, System.Drawing.FontStyle.Bold);
            this.listBoxZS3.IntegralHeight = false;
            this.listBoxZS3.ItemHeight = 33;
            this.listBoxZS3.Items.AddRange(new object[] {
            "aa Test",
            "MMM Test",
            "iii Test"});
            this.listBoxZS3.Location = new System.Drawing.Point(150, 40);
            this.listBoxZS3.Name = "listBoxZS3";
            this.listBoxZS3.Size = new System.Drawing.Size(30, 480);
            this.listBoxZS3.TabIndex = 15;
            this.listBoxZS3.SelectedIndexChanged += new System.EventHandler(this.listBoxZS3_SelectedIndexChanged);
            // 
            // listBoxZS2
            // 
            this.listBoxZS2.BackColor = System.Drawing.Color.LightGray;
            this.listBoxZS2.Font = new System.Drawing.Font("Courier New", 21.75F, System.Drawing.FontStyle.Bold);
            this.listBoxZS2.IntegralHeight = false;
            this.listBoxZS2.ItemHeight = 33;
            this.listBoxZS2.Items.AddRange(new object[] {
            "aa Test",
            "MMM Test",
            "iii Test"});
            this.listBoxZS2.Location = new System.Drawing.Point(90, 40);
            this.listBoxZS2.Name = "listBoxZS2";
            this.listBoxZS2.Size = new System.Drawing.Size(40, 480);
            this.listBoxZS2.TabIndex = 14;
            this.listBoxZS2.SelectedIndexChanged += new System.EventHandler(this.listBoxZS2_SelectedIndexChanged);
            // 
            // listBoxZS1
            // 
            this.listBoxZS1.BackColor = System.Drawing.Color.LightGray;
            this.listBoxZS1.Font = new System.Drawing.Font("Courier New", 21.75F, System.Drawing.FontStyle.Bold);
            this.listBoxZS1.IntegralHeight = false;
            this.listBoxZS1.ItemHeight = 33;
            this.listBoxZS1.Items.AddRange(new object[] {
            "A Abzweig",
            "B Rohrbruch, Rohrausbruch",
            "C Korrosion"});
            this.listBoxZS1.Location = new System.Drawing.Point(40, 40);
            this.listBoxZS1.Name = "listBoxZS1";
            this.listBoxZS1.Size = new System.Drawing.Size(40, 500);
            this.listBoxZS1.TabIndex = 13;
            this.listBoxZS1.SelectedIndexChanged += new System.EventHandler(this.listBoxZS1_SelectedIndexChanged);
            // 
            // panelRechts
            // 
            this.panelRechts.BackColor = System.Drawing.Color.Thistle;
            this.panelRechts.Controls.Add(this.lPosInMeter);
            this.panelRechts.Controls.Add(this.tbAktStationierung);
            this.panelRechts.Controls.Add(this.bSpeichern);
            this.panelRechts.Controls.Add(this.buttonOK);
            this.panelRechts.Controls.Add(this.buttonFotoOK);
            this.panelRechts.Location = new System.Drawing.Point(690, 0);
            this.panelRechts.Name = "panelRechts";
            this.panelRechts.Size = new System.Drawing.Size(110, 600);
            this.panelRechts.TabIndex = 21;
            // 
            // lPosInMeter
            // 
            this.lPosInMeter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lPosInMeter.Location = new System.Drawing.Point(10, 20);
            this.lPosInMeter.Name = "lPosInMeter";
            this.lPosInMeter.Size = new System.Drawing.Size(90, 20);
            this.lPosInMeter.TabIndex = 29;
            this.lPosInMeter.Text = "Position";
            this.lPosInMeter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbAktStationierung
            // 
            this.tbAktStationierung.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Bold);
            this.tbAktStationierung.Location = new System.Drawing.Point(10, 40);
            this.tbAktStationierung.Name = "tbAktStationierung";
            this.tbAktStationierung.Size = new System.Drawing.Size(90, 35);
            this.tbAktStationierung.TabIndex = 6;
            this.tbAktStationierung.Text = "textBox1";
            this.tbAktStationierung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // bSpeichern
            // 
            this.bSpeichern.BackColor = System.Drawing.Color.Thistle;
            this.bSpeichern.BorderColor = System.Drawing.Color.LightGray;
            this.bSpeichern.BorderHighlightColor = System.Drawing.Color.Silver;
            this.bSpeichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.bSpeichern.HighlightColor = System.Drawing.Color.Silver;
            this.bSpeichern.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bSpeichern.Location = new System.Drawing.Point(0, 520);
            this.bSpeichern.Name = "bSpeichern";
            this.bSpeichern.PressedColor = System.Drawing.Color.LightGray;
            this.bSpeichern.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Pillow_Fwd_3D;
            this.bSpeichern.Size = new System.Drawing.Size(110, 80);
            this.bSpeichern.TabIndex = 27;
            this.bSpeichern.TabStop = false;
            this.bSpeichern.Text = "Speichern";
            this.bSpeichern.Text3D = new NineRays.Windows.Forms.Magnetic.Text3D(true, true, System.Drawing.Color.DarkGray, System.Drawing.Color.White);
            this.bSpeichern.Click += new System.EventHandler(this.bSpeichern_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.BorderColor = System.Drawing.Color.LightGray;
            this.buttonOK.BorderHighlightColor = System.Drawing.Color.Silver;
            this.buttonOK.Font = new System.Drawing.Font("Arial", 14.25F);
            this.buttonOK.HighlightColor = System.Drawing.Color.Silver;
            this.buttonOK.Location = new System.Drawing.Point(0, 120);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.PressedColor = System.Drawing.Color.LightGray;
            this.buttonOK.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Pillow_Fwd_3D;
            this.buttonOK.Size = new System.Drawing.Size(110, 160);
            this.buttonOK.TabIndex = 22;
            this.buttonOK.TabStop = false;
            this.buttonOK.Text = "OK";
            this.buttonOK.Text3D = new NineRays.Windows.Forms.Magnetic.Text3D(true, true, System.Drawing.Color.DarkGray, System.Drawing.Color.White);
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonFotoOK
            // 
            this.buttonFotoOK.BorderColor = System.Drawing.Color.LightGray;
            this.buttonFotoOK.BorderHighlightColor = System.Drawing.Color.Silver;
            this.buttonFotoOK.CausesValidation = false;
            this.buttonFotoOK.Font = new System.Drawing.Font("Arial", 14.25F);
            this.buttonFotoOK.HighlightColor = System.Drawing.Color.Silver;
            this.buttonFotoOK.Location = new System.Drawing.Point(0, 320);
            this.buttonFotoOK.Name = "buttonFotoOK";
            this.buttonFotoOK.PressedColor = System.Drawing.Color.LightGray;
            this.buttonFotoOK.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Pillow_Fwd_3D;
            this.buttonFotoOK.Size = new System.Drawing.Size(110, 160);
            this.buttonFotoOK.TabIndex = 21;
            this.buttonFotoOK.TabStop = false;
            this.buttonFotoOK.Text = "Foto + OK";
            this.buttonFotoOK.Text3D = new NineRays.Windows.Forms.Magnetic.Text3D(true, true, System.Drawing.Color.DarkGray, System.Drawing.Color.White);
            this.buttonFotoOK.Click += new System.EventHandler(this.shape3DButton1_Click_1);
            // 
            // panelUnten
            // 
            this.panelUnten.BackColor = System.Drawing.Color.Thistle;
            this.panelUnten.Controls.Add(this.buttonFestwortspeicher);
            this.panelUnten.Controls.Add(this.buttonFestwortÄndern);
            this.panelUnten.Controls.Add(this.buttonFestwortLöschen);
            this.panelUnten.Controls.Add(this.ButtonAbbruch);
            this.panelUnten.Location = new System.Drawing.Point(0, 1060);
            this.panelUnten.Name = "panelUnten";
            this.panelUnten.Size = new System.Drawing.Size(690, 80);
            this.panelUnten.TabIndex = 22;
            // 
            // buttonFestwortspeicher
            // 
            this.buttonFestwortspeicher.BackColor = System.Drawing.Color.Thistle;
            this.buttonFestwortspeicher.BorderColor = System.Drawing.Color.LightGray;
            this.buttonFestwortspeicher.BorderHighlightColor = System.Drawing.Color.Silver;
            this.buttonFestwortspeicher.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.buttonFestwortspeicher.HighlightColor = System.Drawing.Color.Silver;
            this.buttonFestwortspeicher.Location = new System.Drawing.Point(250, 10);
            this.buttonFestwortspeicher.Name = "buttonFestwortspeicher";
            this.buttonFestwortspeicher.PressedColor = System.Drawing.Color.LightGray;
            this.buttonFestwortspeicher.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Rectangle_3D;
            this.buttonFestwortspeicher.Size = new System.Drawing.Size(130, 60);
            this.buttonFestwortspeicher.TabIndex = 41;
            this.buttonFestwortspeicher.TabStop = false;
            this.buttonFestwortspeicher.Text = "anlegen";
            this.buttonFestwortspeicher.Text3D = new NineRays.Windows.Forms.Magnetic.Text3D(true, true, System.Drawing.Color.DarkGray, System.Drawing.Color.White);
            this.buttonFestwortspeicher.Visible = false;
            this.buttonFestwortspeicher.Click += new System.EventHandler(this.buttonFestwortspeicher_Click);
            // 
            // buttonFestwortÄndern
            // 
            this.buttonFestwortÄndern.BackColor = System.Drawing.Color.Thistle;
            this.buttonFestwortÄndern.BorderColor = System.Drawing.Color.LightGray;
            this.buttonFestwortÄndern.BorderHighlightColor = System.Drawing.Color.Silver;
            this.buttonFestwortÄndern.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.buttonFestwortÄndern.HighlightColor = System.Drawing.Color.Silver;
            this.buttonFestwortÄndern.Location = new System.Drawing.Point(400, 10);
            this.buttonFestwortÄndern.Name = "buttonFestwortÄndern";
            this.buttonFestwortÄndern.PressedColor = System.Drawing.Color.LightGray;
            this.buttonFestwortÄndern.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Rectangle_3D;
            this.buttonFestwortÄndern.Size = new System.Drawing.Size(130, 60);
            this.buttonFestwortÄndern.TabIndex = 43;
            this.buttonFestwortÄndern.TabStop = false;
            this.buttonFestwortÄndern.Text = "ändern";
            this.buttonFestwortÄndern.Text3D = new NineRays.Windows.Forms.Magnetic.Text3D(true, true, System.Drawing.Color.DarkGray, System.Drawing.Color.White);
            this.buttonFestwortÄndern.Visible = false;
            this.buttonFestwortÄndern.Click += new System.EventHandler(this.buttonFestwortÄndern_Click);
            // 
            // buttonFestwortLöschen
            // 
            this.buttonFestwortLöschen.BackColor = System.Drawing.Color.Thistle;
            this.buttonFestwortLöschen.BorderColor = System.Drawing.Color.LightGray;
            this.buttonFestwortLöschen.BorderHighlightColor = System.Drawing.Color.Silver;
            this.buttonFestwortLöschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.buttonFestwortLöschen.HighlightColor = System.Drawing.Color.Silver;
            this.buttonFestwortLöschen.Location = new System.Drawing.Point(550, 10);
            this.buttonFestwortLöschen.Name = "buttonFestwortLöschen";
            this.buttonFestwortLöschen.PressedColor = System.Drawing.Color.LightGray;
            this.buttonFestwortLöschen.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Rectangle_3D;
            this.buttonFestwortLöschen.Size = new System.Drawing.Size(130, 60);
            this.buttonFestwortLöschen.TabIndex = 42;
            this.buttonFestwortLöschen.TabStop = false;
            this.buttonFestwortLöschen.Text = "löschen";
            this.buttonFestwortLöschen.Text3D = new NineRays.Windows.Forms.Magnetic.Text3D(true, true, System.Drawing.Color.DarkGray, System.Drawing.Color.White);
            this.buttonFestwortLöschen.Visible = false;
            this.buttonFestwortLöschen.Click += new System.EventHandler(this.buttonFestwortLöschen_Click);
            // 
            // ButtonAbbruch
            // 
            this.ButtonAbbruch.BorderColor = System.Drawing.Color.LightGray;
            this.ButtonAbbruch.BorderHighlightColor = System.Drawing.Color.Silver;
            this.ButtonAbbruch.Font = new System.Drawing.Font("Arial", 14.25F);
            this.ButtonAbbruch.HighlightColor = System.Drawing.Color.Silver;
            this.ButtonAbbruch.Location = new System.Drawing.Point(0, 0);
            this.ButtonAbbruch.Name = "ButtonAbbruch";
            this.ButtonAbbruch.PressedColor = System.Drawing.Color.LightGray;
            this.ButtonAbbruch.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Ellipse_3D;
            this.ButtonAbbruch.Size = new System.Drawing.Size(120, 80);
            this.ButtonAbbruch.TabIndex = 22;
            this.ButtonAbbruch.TabStop = false;
            this.ButtonAbbruch.Text = "Abbruch";
            this.ButtonAbbruch.Text3D = new NineRays.Windows.Forms.Magnetic.Text3D(true, true, System.Drawing.Color.DarkGray, System.Drawing.Color.White);
            this.ButtonAbbruch.Click += new System.EventHandler(this.shape3DButton1_Click);
            // 
            // panelZustand
            // 
            this.panelZustand.BackColor = System.Drawing.Color.LightGray;
            this.panelZustand.Controls.Add(this.listBoxGruppePanelZustand);
            this.panelZustand.Controls.Add(this.comboBoxZustandskürzelS6);
            this.panelZustand.Controls.Add(this.textBoxTextZusatz);
            this.panelZustand.Controls.Add(this.labelZustandskürzelS6);
            this.panelZustand.Controls.Add(this.labelNumZusatz2);
            this.panelZustand.Controls.Add(this.textBoxNumZusatz2);
            this.panelZustand.Controls.Add(this.listBoxZS4);
            this.panelZustand.Controls.Add(this.listBoxZS3);
            this.panelZustand.Controls.Add(this.listBoxZS2);
            this.panelZustand.Controls.Add(this.listBoxZS1);
            this.panelZustand.Controls.Add(this.textBoxAtvText);
            this.panelZustand.Controls.Add(this.labelEingeblendeterText);
            this.panelZustand.Controls.Add(this.pictureBoxUhr);
            this.panelZustand.Controls.Add(this.comboBoxSchadensklasse);
            this.panelZustand.Controls.Add(this.labelSchadensklasse);
            this.panelZustand.Controls.Add(this.labelTextZusatz);
            this.panelZustand.Controls.Add(this.labelNumZusatzKommentar);
            this.panelZustand.Controls.Add(this.pictureBoxPannelLinks);
            this.panelZustand.Location = new System.Drawing.Point(0, 0);
            this.panelZustand.Name = "panelZustand";
            this.panelZustand.Size = new System.Drawing.Size(690, 520);
            this.panelZustand.TabIndex = 23;
            this.panelZustand.Visible = false;
            this.panelZustand.Paint += new System.Windows.Forms.PaintEventHandler(this.panelATV_Paint);
            // 
            // listBoxGruppePanelZustand
            // 
            this.listBoxGruppePanelZustand.BackColor = System.Drawing.Color.Silver;
            this.listBoxGruppePanelZustand.Font = new System.Drawing.Font("Courier New", 21.75F, System.Drawing.FontStyle.Bold);
            this.listBoxGruppePanelZustand.IntegralHeight = false;
            this.listBoxGruppePanelZustand.ItemHeight = 33;
            this.listBoxGruppePanelZustand.Items.AddRange(new object[] {
            " Haltung",
            " Rohr",
            " Gegeninspektion",
            " Abbruch",
            " Schacht",
            " Kamera",
            " Veränderung",
            " Sonstiges",
            " Bogen",
            " Festwortspeicher"});
            this.listBoxGruppePanelZustand.Location = new System.Drawing.Point(10, 20);
            this.listBoxGruppePanelZustand.Name = "listBoxGruppePanelZustand";
            this.listBoxGruppePanelZustand.Size = new System.Drawing.Size(60, 500);
            this.listBoxGruppePanelZustand.TabIndex = 93;
            this.listBoxGruppePanelZustand.SelectedIndexChanged += new System.EventHandler(this.listBoxGruppePanelZustand_SelectedIndexChanged);
            // 
            // comboBoxZustandskürzelS6
            // 
            this.comboBoxZustandskürzelS6.Font = new System.Drawing.Font("Arial", 14.25F);
            this.comboBoxZustandskürzelS6.ItemHeight = 22;
            this.comboBoxZustandskürzelS6.Location = new System.Drawing.Point(280, 300);
            this.comboBoxZustandskürzelS6.Name = "comboBoxZustandskürzelS6";
            this.comboBoxZustandskürzelS6.Size = new System.Drawing.Size(400, 30);
            this.comboBoxZustandskürzelS6.TabIndex = 3;
            // 
            // textBoxTextZusatz
            // 
            this.textBoxTextZusatz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxTextZusatz.Font = new System.Drawing.Font("Arial", 14.25F);
            this.textBoxTextZusatz.Location = new System.Drawing.Point(280, 470);
            this.textBoxTextZusatz.Multiline = true;
            this.textBoxTextZusatz.Name = "textBoxTextZusatz";
            this.textBoxTextZusatz.Size = new System.Drawing.Size(400, 50);
            this.textBoxTextZusatz.TabIndex = 5;
            this.textBoxTextZusatz.TabStop = false;
            this.textBoxTextZusatz.Text = "1\r\n2\r\n3";
            this.textBoxTextZusatz.Visible = false;
            this.textBoxTextZusatz.WordWrap = false;
            this.textBoxTextZusatz.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxTextZusatz_MouseUp);
            // 
            // labelZustandskürzelS6
            // 
            this.labelZustandskürzelS6.BackColor = System.Drawing.Color.Thistle;
            this.labelZustandskürzelS6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelZustandskürzelS6.ForeColor = System.Drawing.Color.Black;
            this.labelZustandskürzelS6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelZustandskürzelS6.Location = new System.Drawing.Point(280, 280);
            this.labelZustandskürzelS6.Name = "labelZustandskürzelS6";
            this.labelZustandskürzelS6.Size = new System.Drawing.Size(400, 50);
            this.labelZustandskürzelS6.TabIndex = 27;
            this.labelZustandskürzelS6.Text = "Streckenschaden";
            this.labelZustandskürzelS6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelZustandskürzelS6.Visible = false;
            // 
            // labelNumZusatz2
            // 
            this.labelNumZusatz2.BackColor = System.Drawing.Color.Thistle;
            this.labelNumZusatz2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelNumZusatz2.ForeColor = System.Drawing.Color.Black;
            this.labelNumZusatz2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelNumZusatz2.Location = new System.Drawing.Point(360, 180);
            this.labelNumZusatz2.Name = "labelNumZusatz2";
            this.labelNumZusatz2.Size = new System.Drawing.Size(130, 30);
            this.labelNumZusatz2.TabIndex = 23;
            this.labelNumZusatz2.Text = "cm²";
            this.labelNumZusatz2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelNumZusatz2.Visible = false;
            // 
            // textBoxNumZusatz2
            // 
            this.textBoxNumZusatz2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxNumZusatz2.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Bold);
            this.textBoxNumZusatz2.Location = new System.Drawing.Point(280, 180);
            this.textBoxNumZusatz2.Name = "textBoxNumZusatz2";
            this.textBoxNumZusatz2.Size = new System.Drawing.Size(80, 29);
            this.textBoxNumZusatz2.TabIndex = 1;
            this.textBoxNumZusatz2.Text = "";
            this.textBoxNumZusatz2.Visible = false;
            this.textBoxNumZusatz2.MouseEnter += new System.EventHandler(this.textBoxNumZusatz2_MouseEnter);
            this.textBoxNumZusatz2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxNumZusatz2_MouseUp);
            this.textBoxNumZusatz2.MouseLeave += new System.EventHandler(this.textBoxNumZusatz2_MouseLeave);
            // 
            // textBoxAtvText
            // 
            this.textBoxAtvText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxAtvText.Font = new System.Drawing.Font("Arial", 14.25F);
            this.textBoxAtvText.Location = new System.Drawing.Point(280, 360);
            this.textBoxAtvText.Multiline = true;
            this.textBoxAtvText.Name = "textBoxAtvText";
            this.textBoxAtvText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxAtvText.Size = new System.Drawing.Size(400, 80);
            this.textBoxAtvText.TabIndex = 4;
            this.textBoxAtvText.TabStop = false;
            this.textBoxAtvText.Text = "textBoxATV  sdjhf sudhf sudhf d fdffhg djfhg dkfjh gdjfhg djfhg kdfjh gkdfjhg djj" +
    "fhg kdfjhg kdfjh gkdfjh gkdfjhg kdfjh gkdfjh gkdfjh gdfg df g";
            this.textBoxAtvText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxAtvText_MouseUp);
            // 
            // labelEingeblendeterText
            // 
            this.labelEingeblendeterText.BackColor = System.Drawing.Color.Thistle;
            this.labelEingeblendeterText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelEingeblendeterText.ForeColor = System.Drawing.Color.Black;
            this.labelEingeblendeterText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelEingeblendeterText.Location = new System.Drawing.Point(280, 340);
            this.labelEingeblendeterText.Name = "labelEingeblendeterText";
            this.labelEingeblendeterText.Size = new System.Drawing.Size(400, 100);
            this.labelEingeblendeterText.TabIndex = 28;
            this.labelEingeblendeterText.Text = "Eingeblendeter Text";
            this.labelEingeblendeterText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxUhr
            // 
            this.pictureBoxUhr.BackColor = System.Drawing.Color.Thistle;
            this.pictureBoxUhr.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxUhr.Location = new System.Drawing.Point(490, 20);
            this.pictureBoxUhr.Name = "pictureBoxUhr";
            this.pictureBoxUhr.Size = new System.Drawing.Size(190, 190);
            this.pictureBoxUhr.TabIndex = 29;
            this.pictureBoxUhr.TabStop = false;
            this.pictureBoxUhr.Visible = false;
            this.pictureBoxUhr.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBoxUhr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            this.pictureBoxUhr.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBoxUhr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            // 
            // comboBoxSchadensklasse
            // 
            this.comboBoxSchadensklasse.DropDownWidth = 300;
            this.comboBoxSchadensklasse.Font = new System.Drawing.Font("Arial", 14.25F);
            this.comboBoxSchadensklasse.IntegralHeight = false;
            this.comboBoxSchadensklasse.ItemHeight = 22;
            this.comboBoxSchadensklasse.Items.AddRange(new object[] {
            "4 sehr wenig, sehr klein, sehr leicht, sehr schwach",
            "3 wenig, klein, leicht, schwach",
            "2 deutlich, mittel",
            "1 viel, groß, schwer, stark",
            "0 sehr viel, sehr groß, sehr schwer, sehr stark"});
            this.comboBoxSchadensklasse.Location = new System.Drawing.Point(280, 240);
            this.comboBoxSchadensklasse.Name = "comboBoxSchadensklasse";
            this.comboBoxSchadensklasse.Size = new System.Drawing.Size(400, 30);
            this.comboBoxSchadensklasse.TabIndex = 2;
            // 
            // labelSchadensklasse
            // 
            this.labelSchadensklasse.BackColor = System.Drawing.Color.Thistle;
            this.labelSchadensklasse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelSchadensklasse.ForeColor = System.Drawing.Color.Black;
            this.labelSchadensklasse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSchadensklasse.Location = new System.Drawing.Point(280, 220);
            this.labelSchadensklasse.Name = "labelSchadensklasse";
            this.labelSchadensklasse.Size = new System.Drawing.Size(400, 50);
            this.labelSchadensklasse.TabIndex = 30;
            this.labelSchadensklasse.Text = "Schadensklasse";
            this.labelSchadensklasse.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelTextZusatz
            // 
            this.labelTextZusatz.BackColor = System.Drawing.Color.Thistle;
            this.labelTextZusatz.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelTextZusatz.ForeColor = System.Drawing.Color.Black;
            this.labelTextZusatz.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTextZusatz.Location = new System.Drawing.Point(280, 450);
            this.labelTextZusatz.Name = "labelTextZusatz";
            this.labelTextZusatz.Size = new System.Drawing.Size(400, 70);
            this.labelTextZusatz.TabIndex = 26;
            this.labelTextZusatz.Text = "label1";
            this.labelTextZusatz.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelTextZusatz.Visible = false;
            // 
            // labelNumZusatzKommentar
            // 
            this.labelNumZusatzKommentar.BackColor = System.Drawing.Color.Thistle;
            this.labelNumZusatzKommentar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelNumZusatzKommentar.ForeColor = System.Drawing.Color.Black;
            this.labelNumZusatzKommentar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelNumZusatzKommentar.Location = new System.Drawing.Point(280, 20);
            this.labelNumZusatzKommentar.Name = "labelNumZusatzKommentar";
            this.labelNumZusatzKommentar.Size = new System.Drawing.Size(210, 190);
            this.labelNumZusatzKommentar.TabIndex = 24;
            this.labelNumZusatzKommentar.Text = "sdiuf iudh fiuhf ujsdhf iusdhf iusdh fiudsh f";
            this.labelNumZusatzKommentar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelNumZusatzKommentar.Visible = false;
            // 
            // pictureBoxPannelLinks
            // 
            this.pictureBoxPannelLinks.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxPannelLinks.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxPannelLinks.Name = "pictureBoxPannelLinks";
            this.pictureBoxPannelLinks.Size = new System.Drawing.Size(680, 520);
            this.pictureBoxPannelLinks.TabIndex = 92;
            this.pictureBoxPannelLinks.TabStop = false;
            // 
            // timerStartMitAltenDaten
            // 
            this.timerStartMitAltenDaten.Interval = 25;
            this.timerStartMitAltenDaten.Tick += new System.EventHandler(this.timerStartMitAltenDaten_Tick);
            // 
            // panelSteuerkürzel
            // 
            this.panelSteuerkürzel.BackColor = System.Drawing.Color.LightGray;
            this.panelSteuerkürzel.Controls.Add(this.textBoxTextZusatzSK);
            this.panelSteuerkürzel.Controls.Add(this.labelTextZusatzSK);
            this.panelSteuerkürzel.Controls.Add(this.bNumZusatz);
            this.panelSteuerkürzel.Controls.Add(this.textBoxNumZusatz);
            this.panelSteuerkürzel.Controls.Add(this.labelNumZusatz);
            this.panelSteuerkürzel.Controls.Add(this.bTextZusatz);
            this.panelSteuerkürzel.Controls.Add(this.listBoxGruppe);
            this.panelSteuerkürzel.Controls.Add(this.listBoxSteuerkürzel);
            this.panelSteuerkürzel.Location = new System.Drawing.Point(0, 520);
            this.panelSteuerkürzel.Name = "panelSteuerkürzel";
            this.panelSteuerkürzel.Size = new System.Drawing.Size(690, 520);
            this.panelSteuerkürzel.TabIndex = 86;
            this.panelSteuerkürzel.Visible = false;
            this.panelSteuerkürzel.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSteuerkürzel_Paint);
            // 
            // textBoxTextZusatzSK
            // 
            this.textBoxTextZusatzSK.Font = new System.Drawing.Font("Courier New", 15.75F, System.Drawing.FontStyle.Bold);
            this.textBoxTextZusatzSK.Location = new System.Drawing.Point(0, 490);
            this.textBoxTextZusatzSK.Name = "textBoxTextZusatzSK";
            this.textBoxTextZusatzSK.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxTextZusatzSK.Size = new System.Drawing.Size(480, 31);
            this.textBoxTextZusatzSK.TabIndex = 94;
            this.textBoxTextZusatzSK.Text = "textBox2";
            this.textBoxTextZusatzSK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTextZusatzSK.Visible = false;
            // 
            // labelTextZusatzSK
            // 
            this.labelTextZusatzSK.BackColor = System.Drawing.Color.Thistle;
            this.labelTextZusatzSK.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelTextZusatzSK.ForeColor = System.Drawing.Color.Black;
            this.labelTextZusatzSK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTextZusatzSK.Location = new System.Drawing.Point(0, 470);
            this.labelTextZusatzSK.Name = "labelTextZusatzSK";
            this.labelTextZusatzSK.Size = new System.Drawing.Size(510, 20);
            this.labelTextZusatzSK.TabIndex = 93;
            this.labelTextZusatzSK.Text = "label1";
            this.labelTextZusatzSK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTextZusatzSK.Visible = false;
            // 
            // bNumZusatz
            // 
            this.bNumZusatz.BackColor = System.Drawing.Color.Thistle;
            this.bNumZusatz.BorderColor = System.Drawing.Color.LightGray;
            this.bNumZusatz.BorderHighlightColor = System.Drawing.Color.Silver;
            this.bNumZusatz.HighlightColor = System.Drawing.Color.Silver;
            this.bNumZusatz.Image = ((System.Drawing.Image)(resources.GetObject("bNumZusatz.Image")));
            this.bNumZusatz.Location = new System.Drawing.Point(650, 490);
            this.bNumZusatz.Name = "bNumZusatz";
            this.bNumZusatz.PressedColor = System.Drawing.Color.LightGray;
            this.bNumZusatz.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Rectangle_3D;
            this.bNumZusatz.Size = new System.Drawing.Size(30, 29);
            this.bNumZusatz.TabIndex = 92;
            this.bNumZusatz.TabStop = false;
            this.bNumZusatz.Text3D = new NineRays.Windows.Forms.Magnetic.Text3D(true, true, System.Drawing.Color.DarkGray, System.Drawing.Color.White);
            this.bNumZusatz.Visible = false;
            this.bNumZusatz.Click += new System.EventHandler(this.bNumZusatz_Click);
            // 
            // textBoxNumZusatz
            // 
            this.textBoxNumZusatz.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxNumZusatz.Font = new System.Drawing.Font("Courier New", 15.75F, System.Drawing.FontStyle.Bold);
            this.textBoxNumZusatz.Location = new System.Drawing.Point(510, 490);
            this.textBoxNumZusatz.Multiline = true;
            this.textBoxNumZusatz.Name = "textBoxNumZusatz";
            this.textBoxNumZusatz.Size = new System.Drawing.Size(140, 30);
            this.textBoxNumZusatz.TabIndex = 88;
            this.textBoxNumZusatz.Text = "textBox1";
            this.textBoxNumZusatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxNumZusatz.Visible = false;
            // 
            // labelNumZusatz
            // 
            this.labelNumZusatz.BackColor = System.Drawing.Color.Thistle;
            this.labelNumZusatz.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelNumZusatz.ForeColor = System.Drawing.Color.Black;
            this.labelNumZusatz.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelNumZusatz.Location = new System.Drawing.Point(510, 470);
            this.labelNumZusatz.Name = "labelNumZusatz";
            this.labelNumZusatz.Size = new System.Drawing.Size(170, 20);
            this.labelNumZusatz.TabIndex = 86;
            this.labelNumZusatz.Text = "Nachfolgende Profilart";
            this.labelNumZusatz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNumZusatz.Visible = false;
            // 
            // bTextZusatz
            // 
            this.bTextZusatz.BackColor = System.Drawing.Color.Thistle;
            this.bTextZusatz.BorderColor = System.Drawing.Color.LightGray;
            this.bTextZusatz.BorderHighlightColor = System.Drawing.Color.Silver;
            this.bTextZusatz.HighlightColor = System.Drawing.Color.Silver;
            this.bTextZusatz.Image = ((System.Drawing.Image)(resources.GetObject("bTextZusatz.Image")));
            this.bTextZusatz.Location = new System.Drawing.Point(480, 490);
            this.bTextZusatz.Name = "bTextZusatz";
            this.bTextZusatz.PressedColor = System.Drawing.Color.LightGray;
            this.bTextZusatz.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Rectangle_3D;
            this.bTextZusatz.Size = new System.Drawing.Size(30, 29);
            this.bTextZusatz.TabIndex = 91;
            this.bTextZusatz.TabStop = false;
            this.bTextZusatz.Text3D = new NineRays.Windows.Forms.Magnetic.Text3D(true, true, System.Drawing.Color.DarkGray, System.Drawing.Color.White);
            this.bTextZusatz.Visible = false;
            this.bTextZusatz.Click += new System.EventHandler(this.bTextZusatz_Click);
            // 
            // listBoxGruppe
            // 
            this.listBoxGruppe.BackColor = System.Drawing.Color.Silver;
            this.listBoxGruppe.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Bold);
            this.listBoxGruppe.IntegralHeight = false;
            this.listBoxGruppe.ItemHeight = 27;
            this.listBoxGruppe.Items.AddRange(new object[] {
            " Haltung",
            " Rohr",
            " Gegeninspektion",
            " Abbruch",
            " Schacht",
            " Kamera",
            " Veränderung",
            " Sonstiges",
            " Bogen",
            " Festwortspeicher"});
            this.listBoxGruppe.Location = new System.Drawing.Point(0, 20);
            this.listBoxGruppe.Name = "listBoxGruppe";
            this.listBoxGruppe.Size = new System.Drawing.Size(250, 500);
            this.listBoxGruppe.TabIndex = 90;
            this.listBoxGruppe.SelectedIndexChanged += new System.EventHandler(this.listBoxGruppe_SelectedIndexChanged);
            // 
            // listBoxSteuerkürzel
            // 
            this.listBoxSteuerkürzel.BackColor = System.Drawing.Color.Silver;
            this.listBoxSteuerkürzel.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Bold);
            this.listBoxSteuerkürzel.HorizontalScrollbar = true;
            this.listBoxSteuerkürzel.IntegralHeight = false;
            this.listBoxSteuerkürzel.ItemHeight = 27;
            this.listBoxSteuerkürzel.Items.AddRange(new object[] {
            "aa Test",
            "MMM Test",
            "iii Test"});
            this.listBoxSteuerkürzel.Location = new System.Drawing.Point(250, 20);
            this.listBoxSteuerkürzel.Name = "listBoxSteuerkürzel";
            this.listBoxSteuerkürzel.Size = new System.Drawing.Size(430, 490);
            this.listBoxSteuerkürzel.TabIndex = 85;
            this.listBoxSteuerkürzel.Visible = false;
            this.listBoxSteuerkürzel.SelectedIndexChanged += new System.EventHandler(this.listBoxSteuerkürzel_SelectedIndexChanged);
            // 
            // F_Feststellung_ATVM143_1999
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            // Load fixes the size and the panel positions in pixels, so the controls are not scaled to the font.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(800, 1166);
            this.Controls.Add(this.panelZustand);
            this.Controls.Add(this.panelSteuerkürzel);
            this.Controls.Add(this.panelUnten);
            this.Controls.Add(this.panelRechts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "F_Feststellung_ATVM143_1999";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ATV Feststellung";
            this.Load += new System.EventHandler(this.ATVTextwahl_Load);
            this.panelRechts.ResumeLayout(false);
            this.panelUnten.ResumeLayout(false);
            this.panelZustand.ResumeLayout(false);
            this.panelSteuerkürzel.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		
		/// <summary>
		/// Runs once when the form is shown. It sets the texts, builds both bitmaps, resets level 1
		/// and chooses between a new entry and edit mode, and only then draws the clock and fixes
		/// the layout.
		/// </summary>
		private void ATVTextwahl_Load(object sender, System.EventArgs e)
		{
            // Replaces the designer texts of labels and buttons with localized texts from Res.
            InitResource();

            // Shows the current position with one decimal, e.g. 12.34 becomes "12.3".
            tbAktStationierung.Text=B.MainForm.AktPosInMeter.ToString("#0.0");

            // W and H first take the size of the picture behind panelZustand, 680 × 520 as
            // designed, so the level labels have a bitmap of that size to be drawn into.
            W = pictureBoxPannelLinks.Width;
            H = pictureBoxPannelLinks.Height;
            b = new Bitmap(W, H);
            // The picture box shows this bitmap, so anything drawn through g appears after
            // pictureBoxPannelLinks.Refresh(), which each level handler calls at its end.
            pictureBoxPannelLinks.Image = b;
            // g draws onto the bitmap behind panelZustand. It must exist before ZeigeISYBAU, which
            // draws labels.
            g = Graphics.FromImage(pictureBoxPannelLinks.Image);

            ZeigeISYBAU();

            StartZeit = 0;
            EndZeit = 0;

            // W and H are reused here. From this point on they hold the clock box size, which
            // BerechneWinkel and the clock drawing rely on.
            W = pictureBoxUhr.Width;
            H = pictureBoxUhr.Height;
            b = new Bitmap(W, H);
            pictureBoxUhr.Image = b;
            gi = Graphics.FromImage(pictureBoxUhr.Image);
            // Moves the origin to the box centre so the clock is drawn around (0,0).
            gi.TranslateTransform(W / 2, H / 2);

            // Edit mode. A 7-character code reopens the damage panel and the timer replays it; any
            // other length is treated as a control code.
            if (AltUntersuchungNr >= 0)
            {
                // Edit mode offers only Speichern. OK and Foto + OK would add a new row instead of
                // changing this one.
                bSpeichern.Visible = true;
                buttonFotoOK.Visible=false;
                buttonOK.Visible=false;
                // B.MainForm.AktFid must be a valid row index into T_FeststellungenATVM143_1999,
                // because this method and every replay tick read that row directly.
                String S=P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_SteuerZustandsKürzel;
                if (S.Length == 7)
                {
                    panelSteuerkürzel.Visible = false;
                    panelZustand.Visible = true;

                    // The stored hours are loaded here so the first clock drawing below already
                    // shows them. Null columns leave the hours at 0.
                    if (!P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].IsS_PositionsangabeVonNull())
                    {
                        StartZeit = P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_PositionsangabeVon;
                    }
                    if (!P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].IsS_PositionsangabeNachNull())
                    {
                        EndZeit = P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_PositionsangabeNach;
                    }
                }
                else
                {
                    // A control code shows the control panel, and the timer then searches the
                    // groups for it, starting with AltAktGruppenIndex 0.
                    panelZustand.Visible = false;
                    panelSteuerkürzel.Visible = true;

                }
                // Starts the replay at level 1 on the first tick.
                timerStartMitAltenDaten.Enabled = true;
                AltAktKürzelStelle = 1;
            }
            else
            {
                // A new entry starts with all three save buttons hidden. OK and Foto + OK appear
                // once level 4 or a control group is chosen.
                bSpeichern.Visible = false;
                buttonFotoOK.Visible=false;
                buttonOK.Visible=false;

                EndZeit=0;
                StartZeit=0;
            }

            // Draws the dial and any hours already loaded onto the clock bitmap. The clock stays
            // hidden until a code row allows it.
            ZeichneUhrHintergrund();
            ZeichneUhrTortenstücke();

            // Both panels share the top 520 px. The bottom bar moves up beneath them, and the form
            // is cut to one panel plus the bar, with 6 px added for the border.
            panelSteuerkürzel.Location= new Point(0,0);
            panelZustand.Location= new Point(0,0);
            panelUnten.Location=new Point(0,520);
            Size = new System.Drawing.Size(800+6, 1166-520+6);


            // Debug output only. It writes the positions and sizes used for the placement below
            // and does not affect the form.
            Debug.WriteLine("ATVTextwahl_Load-E");
            
            // Aligns this form's bottom-right corner with that of the main window.
            Location= new Point(B.MainForm.f.Location.X + B.MainForm.f.Width - Width, B.MainForm.f.Location.Y+B.MainForm.f.Height-Height);
            Debug.WriteLine("L0=" + System.Convert.ToString(B.MainForm.f.Location.X)+"  L1=" + System.Convert.ToString(B.MainForm.f.Location.Y));
            Debug.WriteLine("W0=" + System.Convert.ToString(B.MainForm.f.Width) + "  W1=" + System.Convert.ToString(Width));
            Debug.WriteLine("H0=" + System.Convert.ToString(B.MainForm.f.Height) + "  H1=" + System.Convert.ToString(Height));

        }

        /// <summary>
        /// Looks up each of these label and button texts through Res.res.GetMeldung. The vertical
        /// labels are not set here; they are looked up where they are drawn.
        /// </summary>
        private void InitResource()
        {
            labelSchadensklasse.Text = Res.res.GetMeldung(Res.resenum.LABELTEXT.Schadensklasse);
            labelZustandskürzelS6.Text = Res.res.GetMeldung(Res.resenum.LABELTEXT.Streckenschaden);
            labelEingeblendeterText.Text = Res.res.GetMeldung(Res.resenum.LABELTEXT.EingeblendeterText);
            labelNumZusatz.Text = Res.res.GetMeldung(Res.resenum.LABELTEXT.NachfolgendeProfilart);
            lPosInMeter.Text = Res.res.GetMeldung(Res.resenum.LABELTEXT.Position);

            // Button texts. The stored-phrase buttons get their texts even though they are still
            // hidden.
            buttonOK.Text = Res.res.GetMeldung(Res.resenum.BUTTONTEXT.OK);
            buttonFotoOK.Text = Res.res.GetMeldung(Res.resenum.BUTTONTEXT.FotoOK);
            bSpeichern.Text = Res.res.GetMeldung(Res.resenum.BUTTONTEXT.Speichern);
            ButtonAbbruch.Text = Res.res.GetMeldung(Res.resenum.BUTTONTEXT.Abbruch);
            buttonFestwortspeicher.Text = Res.res.GetMeldung(Res.resenum.BUTTONTEXT.anlegen);
            buttonFestwortÄndern.Text = Res.res.GetMeldung(Res.resenum.BUTTONTEXT.ändern);
            buttonFestwortLöschen.Text = Res.res.GetMeldung(Res.resenum.BUTTONTEXT.Löschen);

        }


        /// <summary>
        /// Replaces the list content with the lines of the file. A missing file leaves the list
        /// empty.
        /// </summary>
        static void ListeLesen(string Pfadname,ArrayList MeineListe)
        {
            // Clearing first means a second call replaces the old content and never appends to it.
            MeineListe.Clear();
            if (File.Exists(Pfadname))
            {
            	string S;
                // Create an instance of StreamReader to read from a file.
                // The using statement also closes the StreamReader.
                using (StreamReader sr = new StreamReader(Pfadname))
                {
                    // Read lines from the file until the end of 
                    // the file is reached.
                    while ((S = sr.ReadLine()) != null)
                    {
                        MeineListe.Add(S);
                    }
                }
            }
        }

		/// <summary>
		/// Level 1 chosen: this list collapses into a narrow strip on the left, its text is drawn
		/// vertically beside it, and level 2 opens in the wide selection area.
		/// </summary>
		private void listBoxZS1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // The group list occupies the area where the level strips are parked, so it is hidden
            // as soon as a damage group is chosen.
            listBoxGruppePanelZustand.Visible = false;
            // Clears the label column to the left of the group list.
            g.FillRectangle(new SolidBrush(Color.LightGray), 0, yPosAblage, 25, WahlHöhe);

            // Clears the labels of all level strips, since a new level 1 choice invalidates them.
            g.FillRectangle(new SolidBrush(Color.LightGray), xPosAblage,
                yPosAblage, xVersatz * 3, WahlHöhe);
            // Items have the form "code text", e.g. "A Abzweig", where index 0 is the code and
            // Substring(2) is the text.
            String S=listBoxZS1.Items[listBoxZS1.SelectedIndex].ToString();
            // The list is hidden while it is shrunk and moved, and shown again once its vertical
            // label has been drawn.
            listBoxZS1.Visible = false;
            listBoxZS1.Size = new Size(AblageBreite, WahlHöhe);
            listBoxZS1.Location = new Point(xPosAblage,
                yPosAblage);
            // Draws the chosen text upward in the 25 px column left of the strip. With x = 45 - 25
            // = 20 and a bottom edge at 20 + 500 = 520, the column spans y = 20 to 520.
            ZeichneTextNachOben(g,S.Substring(2, S.Length-2),xPosAblage-25,yPosWahl+WahlHöhe,WahlHöhe,25,12,Color.Black,Color.Thistle);
            listBoxZS1.Visible = true;
            // s1 is the level 1 letter, used below to filter T_Kürzelsystem by the first character
            // of S_K12.
            String s1 = S.Substring(0, 1);
            listBoxZS1.BackColor = FarbeAblage;

            // Level 2 opens empty in the selection area, and levels 3 and 4 are emptied so that no
            // choices from an earlier level 1 remain.
            listBoxZS2.BackColor = FarbeWahl;
            listBoxZS2.Items.Clear();
            listBoxZS3.Items.Clear();
            listBoxZS4.Items.Clear();
            listBoxZS2.Location = new Point(xPosWahl,
                yPosWahl);
            listBoxZS2.Size = new Size(WahlBreite, WahlHöhe);
            listBoxZS2.Visible = true;

            listBoxZS3.Visible = false;
            listBoxZS4.Visible = false;
            // BringToFront keeps the wide list above the picture box, which covers the whole panel
            // from (0,0).
            listBoxZS2.BringToFront();
            // The save buttons stay hidden until level 4 completes a code.
            buttonOK.Visible=false;
            buttonFotoOK.Visible=false;
            // Label for the selection area, drawn 25 px left of it at x = 255.
            ZeichneTextNachOben(g, Res.res.GetMeldung(Res.resenum.LABELTEXT.Zustandsausprägung), xPosWahl - 25, yPosWahl + WahlHöhe, WahlHöhe, 25, 12, Color.Black, Color.Thistle);

            // Collects the level 2 letters of every code row whose S_K12 starts with the chosen
            // level 1 letter. Entries are deduplicated because several rows share the same
            // letters.
            for (int i = 0; i < C.DB.db_ATVM143_1999.T_Kürzelsystem.Count; i++)
            {
                // S_K12 holds the level 1 and level 2 letters, for example "BA", which has "B" at
                // index 0 and "A" at index 1.
                String AktKürzelS1 = C.DB.db_ATVM143_1999.T_Kürzelsystem[i].S_K12.ToString().Substring(0,1);
                if (AktKürzelS1 == s1)
                {
                    String AktKürzelS2 = C.DB.db_ATVM143_1999.T_Kürzelsystem[i].S_K12.ToString().Substring(1, 1);
                    // The level 2 letter is looked up in T_K2 to get its text, and each list item
                    // is written as letter, space, text.
                    for (int ii = 0; ii < C.DB.db_ATVM143_1999.T_K2.Count; ii++)
                    {
                        if (C.DB.db_ATVM143_1999.T_K2[ii].S_Kürzel.ToString() == AktKürzelS2)
                        {
                            // Compares against every item already in the list, so a letter shared
                            // by several code rows is added only once.
                            int Vorhanden = 0;
                            for (int iii = 0; iii < listBoxZS2.Items.Count; iii++)
                            {
                                if (listBoxZS2.Items[iii].ToString() == C.DB.db_ATVM143_1999.T_K2[ii].S_Kürzel.ToString() + " " + C.DB.db_ATVM143_1999.T_K2[ii].S_Text.ToString())
                                {
                                    Vorhanden = 1;
                                }
                            }
                            if (Vorhanden == 0)
                            {
                                listBoxZS2.Items.Add(C.DB.db_ATVM143_1999.T_K2[ii].S_Kürzel.ToString() + " " + C.DB.db_ATVM143_1999.T_K2[ii].S_Text.ToString());
                            }
                        }
                    }
                }
            }
            // A single option is selected at once, which runs the next handler immediately and
            // cascades.
            if (listBoxZS2.Items.Count == 1)
            {
                listBoxZS2.SelectedIndex = 0;
            }
            // Makes the labels just drawn into the bitmap visible.
            pictureBoxPannelLinks.Refresh();
		}

		/// <summary>
		/// Runs after a level 2 choice, whether it comes from a click, from the single-option
		/// cascade or from the replay timer.
		/// </summary>
		private void listBoxZS2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // Clears the label columns of levels 2 to 4 before redrawing.
            g.FillRectangle(new SolidBrush(Color.LightGray), xPosAblage + xVersatz, yPosAblage,
                xVersatz * 2, WahlHöhe);

            // A negative index means no selection, so only the label area is cleared.
            if (listBoxZS2.SelectedIndex < 0) return;
            String S=listBoxZS2.Items[listBoxZS2.SelectedIndex].ToString();
            // Level 1 is read back from listBoxZS1, which must still have a selection.
            String S1 = listBoxZS1.Items[listBoxZS1.SelectedIndex].ToString().Substring(0, 1);
            String S2 = listBoxZS2.Items[listBoxZS2.SelectedIndex].ToString().Substring(0, 1);
            listBoxZS2.BackColor = FarbeAblage;
            listBoxZS3.BackColor = FarbeWahl;
            listBoxZS1.Location = new Point(xPosAblage,
                yPosAblage);
            listBoxZS1.Size = new Size(AblageBreite, WahlHöhe);
            listBoxZS2.Visible = false;
            listBoxZS2.Size = new Size(AblageBreite, WahlHöhe);
            // Level 2 parks one step to the right, at x = 45 + 60 = 105, with its label at 80.
            listBoxZS2.Location = new Point(xPosAblage + xVersatz,
                yPosAblage  +yVersatz);
            ZeichneTextNachOben(g, S.Substring(2, S.Length - 2), xPosAblage + xVersatz-25, yPosWahl + WahlHöhe, WahlHöhe, 25, 12, Color.Black, Color.Thistle);
            listBoxZS2.Visible = true;

            listBoxZS3.Items.Clear();
            listBoxZS4.Items.Clear();
            listBoxZS3.Location = new Point(xPosWahl,
                yPosWahl);
            listBoxZS3.Size = new Size(WahlBreite, WahlHöhe);
            listBoxZS3.BringToFront();

            listBoxZS3.Visible = true;
            listBoxZS4.Visible = false;
            // Level 3 and level 4 both use the label text Undichtigkeitsangabe.
            ZeichneTextNachOben(g, Res.res.GetMeldung(Res.resenum.LABELTEXT.Undichtigkeitsangabe), xPosWahl - 25, yPosWahl + WahlHöhe, WahlHöhe, 25, 12, Color.Black, Color.Thistle);
            buttonOK.Visible=false;
            buttonFotoOK.Visible=false;
            
            // Only rows whose S_K12 equals the two chosen letters contribute level 3 options.
            for (int i = 0; i < C.DB.db_ATVM143_1999.T_Kürzelsystem.Count; i++)
            {
                String AktKürzel = C.DB.db_ATVM143_1999.T_Kürzelsystem[i].S_K12;
                if (AktKürzel == S1 + S2)
                {
                    // S_K3 is a comma-separated list, e.g. "A,B" gives the options "A" and "B".
                    String[] lines = C.DB.db_ATVM143_1999.T_Kürzelsystem[i].S_K3.ToString().Split(',');
                    for (int ii = 0; ii < lines.Length; ii++)
                    {
                        // Each letter from the split list is looked up in T_K3 for its text. A
                        // letter missing from T_K3 is not offered.
                        for (int iii = 0; iii < C.DB.db_ATVM143_1999.T_K3.Count; iii++)
                        {
                            if (C.DB.db_ATVM143_1999.T_K3[iii].S_Kürzel.ToString() == lines[ii])
                            {
                                int Vorhanden = 0;
                                for (int iv = 0; iv < listBoxZS3.Items.Count; iv++)
                                {
                                    if (listBoxZS3.Items[iv].ToString() == C.DB.db_ATVM143_1999.T_K3[iii].S_Kürzel.ToString() + " " + C.DB.db_ATVM143_1999.T_K3[iii].S_Text.ToString())
                                    {
                                        Vorhanden = 1;
                                    }
                                }
                                if (Vorhanden == 0)
                                {
                                    listBoxZS3.Items.Add(C.DB.db_ATVM143_1999.T_K3[iii].S_Kürzel.ToString() + " " + C.DB.db_ATVM143_1999.T_K3[iii].S_Text.ToString());
                                }
                            }
                        }
                    }
                }
            }
            if (listBoxZS3.Items.Count == 1)
            {
                listBoxZS3.SelectedIndex = 0;
            }

            pictureBoxPannelLinks.Refresh();
		}

        /// <summary>
        /// The same steps one level deeper: level 3 parks at x = 45 + 120 = 165 and level 4 is
        /// filled.
        /// </summary>
        private void listBoxZS3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Clears the 60 px band starting at the level 3 strip before its label is drawn again.
            g.FillRectangle(new SolidBrush(Color.LightGray), xPosAblage + xVersatz * 2,
                yPosAblage , xVersatz, WahlHöhe);

            if (listBoxZS3.SelectedIndex < 0) return;
            String S=listBoxZS3.Items[listBoxZS3.SelectedIndex].ToString();
            String S1 = listBoxZS1.Items[listBoxZS1.SelectedIndex].ToString().Substring(0, 1);
            String S2 = listBoxZS2.Items[listBoxZS2.SelectedIndex].ToString().Substring(0, 1);
            String S3 = listBoxZS3.Items[listBoxZS3.SelectedIndex].ToString().Substring(0, 1);

            listBoxZS3.BackColor = FarbeAblage;
            listBoxZS4.BackColor = FarbeWahl;
            listBoxZS3.Visible = false;
            listBoxZS3.Size = new Size(AblageBreite, WahlHöhe);
            listBoxZS3.Location = new Point(xPosAblage + xVersatz * 2,
                yPosAblage + yVersatz * 2);
            ZeichneTextNachOben(g, S.Substring(2, S.Length - 2), xPosAblage + xVersatz * 2 - 25, yPosWahl + WahlHöhe, WahlHöhe, 25, 12, Color.Black, Color.Thistle);
            listBoxZS3.Visible = true;
            listBoxZS4.Location = new Point(xPosWahl,
                yPosWahl);
            listBoxZS4.Size = new Size(WahlBreite, WahlHöhe);
            listBoxZS4.BringToFront();
            // The items are cleared after the list has moved, so it opens empty until the loop
            // below fills it.
            listBoxZS4.Items.Clear();
            listBoxZS4.Visible = true;
            ZeichneTextNachOben(g, Res.res.GetMeldung(Res.resenum.LABELTEXT.Undichtigkeitsangabe), xPosWahl - 25, yPosWahl + WahlHöhe, WahlHöhe, 25, 12, Color.Black, Color.Thistle);

            buttonOK.Visible=false;
            buttonFotoOK.Visible=false;

            for (int i = 0; i < C.DB.db_ATVM143_1999.T_Kürzelsystem.Count; i++)
            {
                String AktKürzel = C.DB.db_ATVM143_1999.T_Kürzelsystem[i].S_K12;
                if (AktKürzel == S1 + S2)
                {
                    String[] lines = C.DB.db_ATVM143_1999.T_Kürzelsystem[i].S_K3.ToString().Split(',');
                    for (int ii = 0; ii < lines.Length; ii++)
                    {
                        if (S3 == lines[ii])
                        {
                            // Level 4 options come from S_K4 of the row whose K12 matches and
                            // whose K3 list contains the chosen letter.
                            String[] lines2 = C.DB.db_ATVM143_1999.T_Kürzelsystem[i].S_K4.ToString().Split(',');
                            for (int iii = 0; iii < lines2.Length; iii++)
                            {
                                for (int iv = 0; iv < C.DB.db_ATVM143_1999.T_K4.Count; iv++)
                                {
                                    if (C.DB.db_ATVM143_1999.T_K4[iv].S_Kürzel.ToString() == lines2[iii])
                                    {
                                        int Vorhanden = 0;
                                        for (int v = 0; v < listBoxZS4.Items.Count; v++)
                                        {
                                            // Level 4 items show S_TextAuswahl, while
                                            // LangtextErzeugen later appends S_TextOSD from the
                                            // same T_K4 row.
                                            if (listBoxZS4.Items[v].ToString() == C.DB.db_ATVM143_1999.T_K4[iv].S_Kürzel.ToString() + " " + C.DB.db_ATVM143_1999.T_K4[iv].S_TextAuswahl.ToString())
                                            {
                                                Vorhanden = 1;
                                            }
                                        }
                                        if (Vorhanden == 0)
                                        {
                                            listBoxZS4.Items.Add(C.DB.db_ATVM143_1999.T_K4[iv].S_Kürzel.ToString() + " " + C.DB.db_ATVM143_1999.T_K4[iv].S_TextAuswahl.ToString());
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (listBoxZS4.Items.Count == 1)
            {
                listBoxZS4.SelectedIndex = 0;
            }
            pictureBoxPannelLinks.Refresh();
        }

		/// <summary>
		/// Rebuilds the long text from the code row at AktKürzelListePos, the number, the level 3
		/// and 4 texts and the clock position. It needs a valid AktKürzelListePos and a selection
		/// in all four lists.
		/// </summary>
		private void LangtextErzeugen()
		{
            // Reads the letters from the current selections, so all four lists must have a
            // selected item when this runs.
            String S1 = listBoxZS1.Items[listBoxZS1.SelectedIndex].ToString().Substring(0, 1);
            String S2 = listBoxZS2.Items[listBoxZS2.SelectedIndex].ToString().Substring(0, 1);
            String S3 = listBoxZS3.Items[listBoxZS3.SelectedIndex].ToString().Substring(0, 1);
            String S4 = listBoxZS4.Items[listBoxZS4.SelectedIndex].ToString().Substring(0, 1);

            // Without a number, the plain long text S_Lantext of the code row is used.
            if (textBoxNumZusatz2.Text == "")
            {
                AktAtvTextStr = C.DB.db_ATVM143_1999.T_Kürzelsystem[AktKürzelListePos].S_Lantext.ToString();
            }
            if (textBoxNumZusatz2.Text != "")
            {
                AktAtvTextStr = string.Format(C.DB.db_ATVM143_1999.T_Kürzelsystem[AktKürzelListePos].S_LangtextZ2,  Convert.ToDouble(textBoxNumZusatz2.Text));
            }

            // The level 3 text is appended only when the row lists more than one K3 option, i.e.
            // S_K3 is longer than one character, such as "A,B". A "-" means no choice was made.
            if (S3 != "-" && C.DB.db_ATVM143_1999.T_Kürzelsystem[AktKürzelListePos].S_K3.Length > 1)
            {
                // Appends the text of every T_K3 row with that letter, each one preceded by ", ".
                for (int i = 0; i < C.DB.db_ATVM143_1999.T_K3.Count; i++)
                {
                    if (S3 == C.DB.db_ATVM143_1999.T_K3[i].S_Kürzel)
                    {
                        AktAtvTextStr = AktAtvTextStr + ", " + C.DB.db_ATVM143_1999.T_K3[i].S_Text;
                    }
                }
            }
            if (S4 != "-" && C.DB.db_ATVM143_1999.T_Kürzelsystem[AktKürzelListePos].S_K4.Length > 1)
            {
                for (int i = 0; i < C.DB.db_ATVM143_1999.T_K4.Count; i++)
                {
                    if (S4 == C.DB.db_ATVM143_1999.T_K4[i].S_Kürzel)
                    {
                        // Level 4 contributes its S_TextOSD text, not the S_TextAuswahl shown in
                        // the list.
                        AktAtvTextStr = AktAtvTextStr + ", " + C.DB.db_ATVM143_1999.T_K4[i].S_TextOSD;
                    }
                }
            }
            // Example: StartZeit 10 with EndZeit 2 gives "10-2" followed by the clock word from
            // the resources. Equal hours give a single hour, and 0 gives nothing.
            if (StartZeit == 0)
                AktUhrPosStr = "";
            else if (StartZeit == EndZeit)
                AktUhrPosStr = StartZeit.ToString() + " " + Res.res.GetMeldung(Res.resenum.LABELTEXT.Uhr);
            else
                AktUhrPosStr = StartZeit.ToString() + "-" + EndZeit.ToString() + " " + Res.res.GetMeldung(Res.resenum.LABELTEXT.Uhr);
            if (AktUhrPosStr != "") AktAtvTextStr = AktAtvTextStr + ", " + AktUhrPosStr;

            // The result goes straight into the visible text box and replaces any text typed there
            // before.
            textBoxAtvText.Text = AktAtvTextStr;
		}

		/// <summary>
		/// Final level. It finds the matching code row, shows the extent, number, text and clock
		/// fields that row allows, and then builds the long text.
		/// </summary>
		private void listBoxZS4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // Reset first, so a search that finds nothing leaves -1.
            AktKürzelListePos = -1;
            g.FillRectangle(new SolidBrush(Color.LightGray), xPosAblage + xVersatz * 3, yPosAblage,xVersatz*2,WahlHöhe);
            
            String S = listBoxZS4.Items[listBoxZS4.SelectedIndex].ToString();
            String S1 = listBoxZS1.Items[listBoxZS1.SelectedIndex].ToString().Substring(0, 1);
            String S2 = listBoxZS2.Items[listBoxZS2.SelectedIndex].ToString().Substring(0, 1);
            String S3 = listBoxZS3.Items[listBoxZS3.SelectedIndex].ToString().Substring(0, 1);
            String S4 = listBoxZS4.Items[listBoxZS4.SelectedIndex].ToString().Substring(0, 1);
            listBoxZS4.BackColor = FarbeAblage;
            listBoxZS4.Visible = false;
            listBoxZS4.Size = new Size(AblageBreite, WahlHöhe);
            listBoxZS4.Location = new Point(xPosAblage+xVersatz*3,
                yPosAblage+yVersatz*3);

            ZeichneTextNachOben(g, S.Substring(2, S.Length - 2), xPosAblage + xVersatz * 3 - 25, yPosWahl + WahlHöhe, WahlHöhe, 25, 12, Color.Black, Color.Thistle);
            listBoxZS4.Visible = true;

            // The extent fields are hidden and cleared until the row's allowed letters are known.
            comboBoxZustandskürzelS6.Visible = false;
            labelZustandskürzelS6.Visible = false;
            comboBoxZustandskürzelS6.Items.Clear();

            // A row matches only if all four levels agree: S_K12 equals the first two letters,
            // S_K3 contains the third and S_K4 contains the fourth.
            for (int i = 0; i < C.DB.db_ATVM143_1999.T_Kürzelsystem.Count; i++)
            {
                String AktKürzel = C.DB.db_ATVM143_1999.T_Kürzelsystem[i].S_K12;
                if (AktKürzel == S1 + S2)
                {
                    String[] lines = C.DB.db_ATVM143_1999.T_Kürzelsystem[i].S_K3.ToString().Split(',');
                    for (int ii = 0; ii < lines.Length; ii++)
                    {
                        if (S3 == lines[ii])
                        {
                            String[] lines2 = C.DB.db_ATVM143_1999.T_Kürzelsystem[i].S_K4.ToString().Split(',');
                            for (int iii = 0; iii < lines2.Length; iii++)
                            {
                                if (S4== lines2[iii])
                                {
                                    // There is no break, so if several rows match, the last one
                                    // wins.
                                    AktKürzelListePos = i;
                                }
                            }
                        }
                    }
                }
            }

            // AktKürzelListePos must be a valid row index here. The lists were filled from the
            // same table, but if no row matches the index stays -1. S_K6 is a comma-separated list
            // of the extent letters allowed for this code.
            String[] lines3 = C.DB.db_ATVM143_1999.T_Kürzelsystem[AktKürzelListePos].S_K6.ToString().Split(',');
            comboBoxZustandskürzelS6.Items.Clear();
            // Clearing Text drops any extent chosen for the previous code.
            comboBoxZustandskürzelS6.Text = "";
            for (int i = 0; i < lines3.Length; i++)
            {
                // The start and end letters come from the resources, while "G" and "R" below are
                // literals.
                if (lines3[i] == Res.res.GetMeldung(Res.resenum.SONSTIGEEINTRÄGE.BuchstabeStreckenschadenAnfang))
                {
                    int AnzAnfang = 0;
                    for (int ii = 0; ii < P.DB.db.T_FeststellungenATVM143_1999.Count; ii++)
                    {
                        // The next start number is one above the highest single digit already used
                        // by an "A" entry (index 5) of this investigation. Example: entries ending
                        // in "A1" and "A3" give AnzAnfang 3, so "4" is offered. Convert.ToInt32
                        // expects a digit at index 6.
                        if (P.DB.db.T_FeststellungenATVM143_1999[ii].S_UntersuchungNr == B.MainForm.AktUntersuchungNr && P.DB.db.T_FeststellungenATVM143_1999[ii].S_SteuerZustandsKürzel.Length >= 7 && P.DB.db.T_FeststellungenATVM143_1999[ii].S_SteuerZustandsKürzel.ToString().Substring(5, 1) == "A" && P.DB.db.T_FeststellungenATVM143_1999[ii].S_SteuerZustandsKürzel.ToString().Substring(6, 1) != " " && Convert.ToInt32(P.DB.db.T_FeststellungenATVM143_1999[ii].S_SteuerZustandsKürzel.ToString().Substring(6, 1)) > AnzAnfang)
                        {
                            AnzAnfang = Convert.ToInt32(P.DB.db.T_FeststellungenATVM143_1999[ii].S_SteuerZustandsKürzel.ToString().Substring(6, 1));
                        }
                    }
                    // Offers exactly one start item: the label, a space and the next number.
                    comboBoxZustandskürzelS6.Items.Add(Res.res.GetMeldung(Res.resenum.LABELTEXT.AIstAnfang) +" "+Convert.ToString(AnzAnfang + 1));
                }
                // End choices are built from the start entries of this investigation, showing each
                // one's index-6 digit after the end label. Flag is set from the end entries, which
                // have "E" at index 5.
                if (lines3[i] == Res.res.GetMeldung(Res.resenum.SONSTIGEEINTRÄGE.BuchstabeStreckenschadenEnde))
                {
                    // For each start entry, Flag becomes 1 when an end entry with the same digit
                    // exists, and only starts without a match are offered. Example: starts 1 and 2
                    // with an end 1 offer only end 2.
                    int AnzAnfang = 0;
                    int AnzEnde = 0;
                    int Flag = 0;
                    for (int ii = 0; ii < P.DB.db.T_FeststellungenATVM143_1999.Count; ii++)
                    {
                        if (P.DB.db.T_FeststellungenATVM143_1999[ii].S_UntersuchungNr == B.MainForm.AktUntersuchungNr && P.DB.db.T_FeststellungenATVM143_1999[ii].S_SteuerZustandsKürzel.Length >= 7 && P.DB.db.T_FeststellungenATVM143_1999[ii].S_SteuerZustandsKürzel.ToString().Substring(5, 1) == "A")
                        {
                            if (P.DB.db.T_FeststellungenATVM143_1999[ii].S_SteuerZustandsKürzel.ToString().Substring(6, 1) != " ")
                            {
                                AnzAnfang = Convert.ToInt32(P.DB.db.T_FeststellungenATVM143_1999[ii].S_SteuerZustandsKürzel.ToString().Substring(6, 1));
                                for (int iii = 0; iii < P.DB.db.T_FeststellungenATVM143_1999.Count; iii++)
                                {
                                    if (P.DB.db.T_FeststellungenATVM143_1999[iii].S_UntersuchungNr == B.MainForm.AktUntersuchungNr && P.DB.db.T_FeststellungenATVM143_1999[iii].S_SteuerZustandsKürzel.Length >= 7 && P.DB.db.T_FeststellungenATVM143_1999[iii].S_SteuerZustandsKürzel.ToString().Substring(5, 1) == "E" && P.DB.db.T_FeststellungenATVM143_1999[iii].S_SteuerZustandsKürzel.ToString().Substring(6, 1) != " ")
                                    {
                                        AnzEnde = Convert.ToInt32(P.DB.db.T_FeststellungenATVM143_1999[iii].S_SteuerZustandsKürzel.ToString().Substring(6, 1));
                                        if (AnzAnfang == AnzEnde)
                                        {
                                            Flag = 1;
                                            break;
                                        }
                                        else Flag = 0;
                                    }
                                }
                            }
                            if (Flag == 0)
                            {
                                comboBoxZustandskürzelS6.Items.Add(Res.res.GetMeldung(Res.resenum.LABELTEXT.EIstEnde) + " " + AnzAnfang.ToString());
                            }
                        }
                    }
                }
                // "G" and "R" entries carry no number.
                if (lines3[i] == "G")
                {
                    comboBoxZustandskürzelS6.Items.Add(Res.res.GetMeldung(Res.resenum.LABELTEXT.GIstGesamteLeitungHaltung));
                }
                if (lines3[i] == "R")
                {
                    comboBoxZustandskürzelS6.Items.Add(Res.res.GetMeldung(Res.resenum.LABELTEXT.RIstGesamteBaulänge));
                }
            }
            // Hides the extent row when the code allows no extent letter.
            if (comboBoxZustandskürzelS6.Items.Count > 0)
            {
                comboBoxZustandskürzelS6.Visible = true;
                labelZustandskürzelS6.Visible = true;
            }
            else
            {
                comboBoxZustandskürzelS6.Visible = false;
                labelZustandskürzelS6.Visible = false;
            }

            // The comment text is set even when the number field stays hidden.
            labelNumZusatzKommentar.Text = C.DB.db_ATVM143_1999.T_Kürzelsystem[AktKürzelListePos].S_KommentarNumZusatz.ToString();
            // A "-" in S_Z2 means the code takes no numeric addition. Otherwise S_Z2 is the unit
            // label shown next to the field.
            if (C.DB.db_ATVM143_1999.T_Kürzelsystem[AktKürzelListePos].S_Z2.ToString() != "-")
            {
                // The number field starts empty for each new code, and the unit from S_Z2 goes
                // into the label next to it.
                textBoxNumZusatz2.Text = "";
                labelNumZusatz2.Text = C.DB.db_ATVM143_1999.T_Kürzelsystem[AktKürzelListePos].S_Z2.ToString();

                textBoxNumZusatz2.Visible = true;
                labelNumZusatz2.Visible = true;
                labelNumZusatzKommentar.Visible = true;
            }
            else
            {
                textBoxNumZusatz2.Visible = false;
                labelNumZusatz2.Visible = false;
                labelNumZusatzKommentar.Visible = false;
            }

            // The comparison is exact: only "ja" shows the text addition.
            if (C.DB.db_ATVM143_1999.T_Kürzelsystem[AktKürzelListePos].S_TextZusatzNötig.ToString() == "ja")
            {
                textBoxTextZusatz.Text = "";
                labelTextZusatz.Text = C.DB.db_ATVM143_1999.T_Kürzelsystem[AktKürzelListePos].S_KommentarTextZusatz.ToString();
                textBoxTextZusatz.Visible = true;
                labelTextZusatz.Visible = true;
            }
            else
            {
                textBoxTextZusatz.Text = "";
                textBoxTextZusatz.Visible = false;
                labelTextZusatz.Visible = false;
            }

            // A new code clears the clock position, which is why the replay reloads it afterwards.
            AktUhrPosStr = "";
            StartZeit = 0;
            EndZeit = 0;
            if (C.DB.db_ATVM143_1999.T_Kürzelsystem[AktKürzelListePos].IsS_PosUhrMöglichNull() == false)
            {
                // Only "Ja", with a capital J, shows the clock.
                if (C.DB.db_ATVM143_1999.T_Kürzelsystem[AktKürzelListePos].S_PosUhrMöglich == "Ja")
                {
                    // Redraws the dial first, so wedges highlighted for an earlier code are
                    // painted silver again. With StartZeit now 0, no hour is highlighted.
                    ZeichneUhrHintergrund();
                    ZeichneUhrTortenstücke();
                    pictureBoxUhr.Refresh();
                    pictureBoxUhr.Visible = true;
                }
                else
                {
                    pictureBoxUhr.Visible = false;
                }
            }
            else
            {
                pictureBoxUhr.Visible = false;
            }

            buttonOK.Visible=true;
            buttonFotoOK.Visible=true;

            // In edit mode only Speichern is offered, as in Load.
            if (AltUntersuchungNr >= 0)
            {
                bSpeichern.Visible = true;
                buttonFotoOK.Visible=false;
                buttonOK.Visible=false;
            }
            else
            {
                bSpeichern.Visible = false;
                buttonFotoOK.Visible=true;
                buttonOK.Visible=true;
            }

            // Builds the long text now that AktKürzelListePos is set and the clock hours have been
            // reset.
            LangtextErzeugen();

            pictureBoxPannelLinks.Refresh();
		}

		/// <summary>
		/// Builds a new damage-code row from the four selected levels and the extras. A FotoNr
		/// above 0 links the photo. All four level lists must have a selection.
		/// </summary>
		private void FeststellungÜberbernehmen(int FotoNr)
        {
            // The letters are read from the selected items, so all four level lists must still
            // have a selection.
            String S1 = listBoxZS1.Items[listBoxZS1.SelectedIndex].ToString().Substring(0, 1);
            String S2 = listBoxZS2.Items[listBoxZS2.SelectedIndex].ToString().Substring(0, 1);
            String S3 = listBoxZS3.Items[listBoxZS3.SelectedIndex].ToString().Substring(0, 1);
            String S4 = listBoxZS4.Items[listBoxZS4.SelectedIndex].ToString().Substring(0, 1);
            // Unset parts stay a single space, so the code always has exactly 7 characters.
            String sk = " ";
            String s6 = " ";
            String Anheftung = " ";
            if (comboBoxSchadensklasse.Text != "")
            {
                // Class items start with their digit, e.g. "2 deutlich, mittel" gives "2".
                sk = comboBoxSchadensklasse.Text.Substring(0, 1);
            }
            if (comboBoxZustandskürzelS6.Text != "")
            {
                // The extent letter is the first character of the chosen item's text.
                s6 = comboBoxZustandskürzelS6.Text.Substring(0, 1);
                // The number is taken only when the text is exactly 10 characters long, meaning
                // one character after an 8-character label and a space. Any other length leaves
                // Anheftung blank. The end case below expects 8 characters and takes index 7.
                if (comboBoxZustandskürzelS6.Text.Substring(0, 1) == Res.res.GetMeldung(Res.resenum.SONSTIGEEINTRÄGE.BuchstabeStreckenschadenAnfang) && comboBoxZustandskürzelS6.Text.Length == 10)
                {
                    Anheftung = comboBoxZustandskürzelS6.Text.Substring(9, 1);
                }
                if (comboBoxZustandskürzelS6.Text.Substring(0, 1) == Res.res.GetMeldung(Res.resenum.SONSTIGEEINTRÄGE.BuchstabeStreckenschadenEnde) && comboBoxZustandskürzelS6.Text.Length == 8)
                {
                    Anheftung = comboBoxZustandskürzelS6.Text.Substring(7, 1);
                }

            }

            // The row is created from the table but is not yet part of it. InsertAt or
            // AddT_FeststellungenATVM143_1999Row below attaches it.
            T_FeststellungenATVM143_1999Row r = P.DB.db.T_FeststellungenATVM143_1999.NewT_FeststellungenATVM143_1999Row();
            r.S_UntersuchungNr = B.MainForm.AktUntersuchungNr;
            // The new entry is numbered one above DB.MaxFeststellungNr. The frame number and
            // position are taken at the moment of saving.
            r.S_FeststellungNr = DB.MaxFeststellungNr+1;
            r.S_Stationierung = B.MainForm.AktPosInMeter;
            r.S_FrameNummer = V.Player.GetVideoPosFrameNr();
            // The stored code is exactly 7 characters: four level letters, the class digit, the
            // extent letter and the number, with spaces for unset fields. Example: levels "B",
            // "A", "-", "-" with class "2" and nothing else give "BA--2  ". Load and the replay
            // use this length to tell damage codes from control codes.
            r.S_SteuerZustandsKürzel=S1 + S2 + S3 + S4 + sk + s6 + Anheftung;
            // An empty number field leaves S_NumZusatz null.
            if (textBoxNumZusatz2.Text != "")
                r.S_NumZusatz = Convert.ToDouble(textBoxNumZusatz2.Text);
            // 0 means no clock position, so these columns stay null.
            if (StartZeit != 0) r.S_PositionsangabeVon = StartZeit;
            if (EndZeit != 0) r.S_PositionsangabeNach = EndZeit;
            r.S_Langtext = textBoxAtvText.Text;
            // OK passes 0, so no photo is linked and S_FotoZeigen is false.
            if (FotoNr > 0)
            {
                r.S_FotoZeigen = true;
                r.S_FotoNummer = FotoNr;
            }
            else
                r.S_FotoZeigen = false;

            #region // Neue Feststellung nach Stationierung in Liste einsortieren

                // Inserts the new row before the first row of the same investigation that has a
                // larger position, keeping its rows ordered by position. Rows with an equal
                // position stay ahead of the new one. Example: with rows at 1.0 and 3.0, a new row
                // at 2.0 goes before 3.0. If no larger position exists, the row is appended.
                bool Eingefügt = false;
                for (int i = 0; i < P.DB.db.T_FeststellungenATVM143_1999.Rows.Count; i++)
                {
                    if (P.DB.db.T_FeststellungenATVM143_1999[i].S_UntersuchungNr == B.MainForm.AktUntersuchungNr && P.DB.db.T_FeststellungenATVM143_1999[i].S_Stationierung > r.S_Stationierung)
                    {
                        P.DB.db.T_FeststellungenATVM143_1999.Rows.InsertAt(r, i);
                        Eingefügt = true;
                        break;
                    }
                }
                if (Eingefügt == false) P.DB.db.T_FeststellungenATVM143_1999.AddT_FeststellungenATVM143_1999Row(r);
            #endregion

            // A text addition is saved as a separate "II" comment entry with no photo, after the
            // damage row.
            if (textBoxTextZusatz.Text.Length > 0)
            {
                DB.NeuSteuerkürzel_ATVM143_1999(0, "II", textBoxTextZusatz.Text);
            }
        }

		private void labelGruppe_Click(object sender, System.EventArgs e)
		{
		}

		private void labelSteuerkürzel_Click(object sender, System.EventArgs e)
		{
		}

		private void buttonATV_Click(object sender, System.EventArgs e)
		{
		}

		private void buttonSteuerkürzel_Click(object sender, System.EventArgs e)
		{
		}

		private void buttonFreierText_Click(object sender, System.EventArgs e)
		{
		}
		
		private void buttonAbbrch_Click(object sender, System.EventArgs e)
		{
		
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
		}

        /// <summary>
        /// Wird benötigt für falsch hingezeichneten Text nach oben
        /// </summary>
        /// <param name="g"></param>
        /// <param name="myText"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="Breite"></param>
        /// <param name="Höhe"></param>
        /// <param name="Fontgröße"></param>
        /// <param name="FontColor"></param>
        /// <param name="BackColor"></param>
        private void ZeichneTextNachOben(Graphics g, string myText, int x, int y, int Breite, int Höhe, int Fontgröße, Color FontColor,Color BackColor)
        {
            // Draws text that reads from bottom to top in a column Höhe wide and Breite tall,
            // whose bottom-left corner is at (x, y).
            g.FillRectangle(new SolidBrush(BackColor), x, y - Breite, Höhe, Breite);
            // Creates a bold Arial font at the requested size for each call.
            Font f = new Font("Arial", Fontgröße, FontStyle.Bold);
            // MeasureString gives the text's unrotated width and height, which centre it along the
            // column and across it.
            SizeF SchriftHöhe = g.MeasureString(myText, f);
            // After the -90° rotation, a drawing point (u, v) lands at screen (v, -u). That is why
            // the string is placed at u = -y plus the centring offset and v = x plus its offset.
            // The +90° rotation afterwards restores the transform; both rotations are appended, so
            // they assume g carries no other rotation.
            g.RotateTransform(-90, System.Drawing.Drawing2D.MatrixOrder.Append);
            // Example from the level 1 handler: x = 20, y = 520, Breite 500, Höhe 25. A text 100
            // px wide is placed at u = -520 + 200 = -320, so after rotation it runs from screen y
            // 320 up to 220, centred on 270, the middle of 20 to 520.
            g.DrawString(myText, f, new SolidBrush(FontColor), y * -1 + (Breite - SchriftHöhe.Width) / 2, x + (Höhe - SchriftHöhe.Height) / 2);
            g.RotateTransform(90, System.Drawing.Drawing2D.MatrixOrder.Append);
        }

		private void button2_Click(object sender, System.EventArgs e)
		{
        }

        /// <summary>
        /// Resets the damage panel to its first step. Fills level 1 from T_K1 and hides everything
        /// that depends on a later choice.
        /// </summary>
        public void ZeigeISYBAU()
        {
            // Level 1 items are letter, space, text from T_K1, the form that the handlers split
            // with Substring(0,1) and Substring(2).
            listBoxZS1.Items.Clear();
            for (int i = 0; i < C.DB.db_ATVM143_1999.T_K1.Count; i++)
            {
                listBoxZS1.Items.Add(C.DB.db_ATVM143_1999.T_K1[i].S_Kürzel + " " + C.DB.db_ATVM143_1999.T_K1[i].S_Text);
            }
            listBoxZS1.BackColor = FarbeWahl;

            textBoxNumZusatz2.Visible=false;
            labelNumZusatz2.Visible=false;
            labelNumZusatzKommentar.Visible=false;
            textBoxTextZusatz.Visible=false;
            labelTextZusatz.Visible=false;
            comboBoxZustandskürzelS6.Visible=false;
            labelZustandskürzelS6.Visible=false;
            listBoxZS2.Visible=false;
            listBoxZS3.Visible=false;
            listBoxZS4.Visible=false;
            textBoxAtvText.Text="";
            // Shows the damage panel, the starting panel for new entries.
            panelZustand.Visible=true;
            buttonOK.Visible=false;
            buttonFotoOK.Visible=false;

            // The group list fills the space between the two label columns: 280 - 25 - 25 = 230 px
            // wide, starting at x = 25.
            listBoxGruppePanelZustand.Location = new Point(25, yPosWahl);
            listBoxGruppePanelZustand.Size=new Size(xPosWahl-25-25,WahlHöhe);
            
            // The group list's label goes in the first 25 px column, at x = 0.
            ZeichneTextNachOben(g, Res.res.GetMeldung(Res.resenum.LABELTEXT.Steuerkürzel), 0, yPosWahl + WahlHöhe, WahlHöhe, 25, 12, Color.Black, Color.Thistle);

			// Level 1 opens wide in the selection area, which undoes any earlier parking of the
			// strip.
			listBoxZS1.Location = new Point(xPosWahl,
    			yPosWahl);
 			listBoxZS1.Size=new Size(WahlBreite,WahlHöhe);
            ZeichneTextNachOben(g, Res.res.GetMeldung(Res.resenum.LABELTEXT.Zustandsgruppe), xPosWahl - 25, yPosWahl + WahlHöhe, WahlHöhe, 25, 12, Color.Black, Color.Thistle);

        }





		private void buttonATVTextwahlATV_Click(object sender, System.EventArgs e)
		{
		}

		private void panelATV_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			
		}

		/// <summary>
		/// Opens the on-screen keyboard with the current text and keeps whatever text it returns.
		/// </summary>
		private void textBoxAtvText_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            textBoxAtvText.Text = TextTas.TastaturZeigen(textBoxAtvText.Text);
		}

		/// <summary>
		/// Opens the touch number pad, then rebuilds the long text with the new number.
		/// </summary>
		private void textBoxNumZusatz2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			textBoxNumZusatz2.Text = NumTas.TASMitKomma(textBoxNumZusatz2.Text,"");
            LangtextErzeugen();
		}

		private void textBoxTextZusatz_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            // The free text addition is edited through the keyboard and is saved later as a
            // separate comment entry.
            textBoxTextZusatz.Text = TextTas.TastaturZeigen(textBoxTextZusatz.Text);
		}

		private void textBoxNumZusatz2_MouseEnter(object sender, System.EventArgs e)
		{
            // Hover highlight only; MouseLeave sets the colour back to white.
            textBoxNumZusatz2.BackColor = Color.BlueViolet;
		}

		private void textBoxNumZusatz2_MouseLeave(object sender, System.EventArgs e)
		{
            textBoxNumZusatz2.BackColor = Color.White;
		}





		private void textBoxAtvText_MouseLeave(object sender, System.EventArgs e)
		{
            textBoxAtvText.BackColor = Color.White;
		}

		private void textBoxAtvText_MouseEnter(object sender, System.EventArgs e)
		{
		}

		private void buttonPosition_Click(object sender, System.EventArgs e)
		{
		}


        
        /// <summary>
        /// Zeichnet die Uhr im Hintergrund auf
        /// </summary>
        private void ZeichneUhrHintergrund()
        {
            // W and H here are the clock box size, set last in Load. The dial circle uses 90 % of
            // it and the hour wedges use 80 %.
            int FensterGröße=Convert.ToInt32(W*0.8);
            // A circle with diameter 0.9·W centred on the origin, so 171 px for the 190 px box.
            gi.DrawEllipse(new Pen(Color.Silver, 3),W/2* -0.9f,H/2*-0.9f, W*0.9f, H*0.9f);

            for (int i = 1; i <= 12; i++)
            {
                double Winkel=i*30;
                // Tick marks run from 80 % to 90 % of the radius. With W = 190 and W/2 = 95, that
                // is from 76 to 85.5 px.
                double Länge=W/2 * 0.8;
                double Länge2=W/2 * 0.9;
                // Länge3 equals Länge2, so each hour number is centred on the outer end of its
                // tick.
                double Länge3=W/2 * 0.9;
                // Using sine for X and negated cosine for Y puts 0° at 12 o'clock and runs
                // clockwise. For example, i = 3 gives 90°, so X = Länge and Y = 0.
                int X=Convert.ToInt32(Math.Sin(Winkel * Math.PI / 180) * Länge);
                int Y=Convert.ToInt32(Math.Cos(Winkel * Math.PI / 180) * Länge) * -1;
                int X2=Convert.ToInt32(Math.Sin(Winkel * Math.PI / 180) * Länge2);
                int Y2=Convert.ToInt32(Math.Cos(Winkel * Math.PI / 180) * Länge2) * -1;
                int X3=Convert.ToInt32(Math.Sin(Winkel * Math.PI / 180) * Länge3);
                int Y3=Convert.ToInt32(Math.Cos(Winkel * Math.PI / 180) * Länge3) * -1;

                gi.DrawLine(new Pen(Color.Silver, 3), X,Y,X2,Y2);

                // The ref argument passes the field gi itself, and ZeicheCenterText only draws
                // with it.
                ZeicheCenterText(ref gi, i.ToString(),X3,Y3,16,Color.Black);

                // Every hour gets a silver wedge, which also paints over wedges highlighted
                // earlier.
                gi.FillPie(new SolidBrush(Color.Silver), (float)(FensterGröße / 2 * -1), (float)(FensterGröße / 2 * -1), (float)FensterGröße, (float)FensterGröße,(float)(i*30-90-10),20);
            }
        }

        private void ZeichneUhrTortenstücke()
        {
            // Walks the 12 hours clockwise from StartZeit. Hours up to and including EndZeit are
            // highlighted and the rest are painted silver. Example: StartZeit 10 with EndZeit 2
            // highlights 10, 11, 12, 1 and 2 and greys 3 to 9. Equal hours highlight just one, and
            // StartZeit 0 draws nothing.
            if (StartZeit == 0) return;
            int Zeit= StartZeit;
            // StartZeit is painted before the loop, and the loop's first pass paints it again in
            // the start or end colour.
            ZeichneUhrZeitTortenstück(Zeit, Color.FromKnownColor(KnownColor.Highlight));
            bool Kenner = false;
            // Twelve passes visit every hour exactly once, starting with StartZeit itself.
            for (int i = 1; i <= 12; i++)
            {
                if (Zeit == EndZeit)
                {
                    Kenner = true;
                    ZeichneUhrZeitTortenstück(Zeit, Color.FromKnownColor(KnownColor.Highlight));
                }
                else if (Kenner == true)
                {
                    ZeichneUhrZeitTortenstück(Zeit, Color.Silver);
                }
                else
                {
                    ZeichneUhrZeitTortenstück(Zeit, Color.FromKnownColor(KnownColor.Highlight));
                }
                Zeit++;
                // Wraps from 12 back to 1.
                if (Zeit > 12) Zeit = 1;
            }   
        }
        private void ZeichneUhrZeitTortenstück(int Uhrzeit, Color farbe)
        {
            // 80 % of the box width, so 152 px for 190, the same size as the wedges in
            // ZeichneUhrHintergrund.
            int FensterGröße = Convert.ToInt32(W * 0.8);
            // GDI+ pie angles run clockwise from 3 o'clock. Subtracting 90 moves 0 to 12 o'clock,
            // and the extra -10 with a sweep of 20 centres the wedge on the hour. Example: hour 3
            // covers -10 to +10 around the 3 o'clock axis. Coordinates are relative to the centre
            // because gi was translated in Load.
            gi.FillPie(new SolidBrush(farbe), (float)(FensterGröße / 2 * -1), (float)(FensterGröße / 2 * -1), (float)FensterGröße, (float)FensterGröße, (float)(Uhrzeit * 30 - 90 - 10), 20);
        }

        private void panelUhr_MouseDown(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// Mit Rasterwerten für den Hintergrund
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        /// <returns></returns>
        private int BerechneWinkel(int X, int Y)
        {
            // Converts a point in the clock box to an angle measured clockwise from 12 o'clock. Y
            // is negated because screen Y grows downward, and Atan2 takes x first. Adding 15°
            // before flooring to 30° steps snaps to the nearest hour mark. Example: a point
            // straight right of the centre gives 90°, plus 15 is 105, divided by 30 is 3.5,
            // floored to 3, times 30 is 90, which is hour 3. The result lies between 30 and 360,
            // because 0 is mapped to 360 so that 12 o'clock gives 12.
            double sx = X - W / 2;
            // W/2 and H/2 are integer divisions, so the centre is (95, 95) for a 190 px box.
            double sy = ((Y - H / 2))*-1;
            double angle = Math.Atan2(sx, sy) * 180 / Math.PI;
            if (angle < 0) angle += 360;
            angle = angle + 15;
            angle = angle / 30;
            angle = Math.Floor(angle);
            angle = angle * 30;
            if (angle == 0) angle = 360;
            return (int)angle;
        }
        /// <summary>
        /// Zeichnet Text an bestimmter x/y-Position zentriert
        /// </summary>
        /// <param name="g"></param>
        /// <param name="myText"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="Fontgröße"></param>
        /// <param name="FontColor"></param>
        private void ZeicheCenterText(ref Graphics g, string myText, int x, int y, int Fontgröße, Color FontColor)
        {
            Font f = new Font("Arial Black", Fontgröße);
            SizeF SchriftHöhe = g.MeasureString(myText, f);
            // Subtracting half the measured width and height centres the text on (x, y).
            g.DrawString(myText, f, new SolidBrush(FontColor), x - SchriftHöhe.Width /2, y - SchriftHöhe.Height / 2);
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // A press sets both ends to the same hour, so a click without dragging selects one
            // hour.
            int w=BerechneWinkel(e.X, e.Y);
            // w/30 lies between 1 and 12. Throughout this form, 0 means no clock position.
            StartZeit = w/30;
            EndZeit=w/30;
            ZeichneUhrTortenstücke();
            pictureBoxUhr.Refresh();
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                int w = BerechneWinkel(e.X, e.Y);
                // Dragging with the left button held moves only the end hour.
                EndZeit = w / 30;
                ZeichneUhrTortenstücke();
                pictureBoxUhr.Refresh();
            }
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            int w = BerechneWinkel(e.X, e.Y);
            EndZeit = w / 30;
            ZeichneUhrTortenstücke();
            pictureBoxUhr.Refresh();
            // The long text is rebuilt only on release, not on every move.
            LangtextErzeugen();
        }

        private void buttonFotoOK_Click(object sender, EventArgs e)
        {
        }
 
        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

		private void textBoxNumZusatz1_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void shape3DButton1_Click(object sender, System.EventArgs e)
		{
            // Closes without saving. DialogResult is not set here.
            Close();
		}

		/// <summary>
		/// Foto + OK. The photo is taken with number DB.MaxFotoNr + 1 before the entry that refers
		/// to it is saved.
		/// </summary>
		private void shape3DButton1_Click_1(object sender, System.EventArgs e)
		{
            // The number is taken before anything is saved, so the photo and the entry that refers
            // to it share DB.MaxFotoNr + 1.
            int FotoNr;
            FotoNr = DB.MaxFotoNr + 1;

            // On the damage panel, the photo is taken first and then the row is built with its
            // number.
            if (panelZustand.Visible)
            {
                V.Player.BildVonLiveErstellen(FotoNr);
                FeststellungÜberbernehmen(FotoNr);
            }
            if (panelSteuerkürzel.Visible)
            {
                V.Player.BildVonLiveErstellen(FotoNr);
                if (listBoxSteuerkürzel.SelectedIndex == -1) return;
                if (textBoxNumZusatz.Visible)
                {
                    try
                    {
                        // Validates the number. An invalid one shows a message and nothing is
                        // saved.
                        Convert.ToDouble(textBoxNumZusatz.Text);
                        textBoxTextZusatzSK.Text = string.Format(TextFormatStr, Convert.ToDouble(textBoxNumZusatz.Text));
                    }
                    catch
                    {
                        MessageBox.Show(Res.res.GetMeldung(Res.resenum.INFO.BitteZahlEingeben) + " (" + labelNumZusatz.Text + ")");
                        return;
                    }
                }

                String S0;
                String S1;
                if (listBoxGruppe.SelectedIndex == 9) // Wenn die Festwortspeichereinträge gewählt wurden, dann andere Übernahmedaten
                {
                    S0 = "II";
                    S1 = listBoxSteuerkürzel.Items[listBoxSteuerkürzel.SelectedIndex].ToString();
                }
                else
                {
                    // Control list entries hold the code in their first four characters. For
                    // example, "TVUW Kamera unter Wasser" gives "TVUW", and "HA   Haltungsanfang"
                    // gives "HA".
                    S0 = listBoxSteuerkürzel.Items[listBoxSteuerkürzel.SelectedIndex].ToString().Substring(0, 4).Trim();
                    S1 = textBoxTextZusatzSK.Text.ToString();
                }

                // labelNumZusatz and textBoxNumZusatz are shown and hidden together in
                // ConfigPanelNumZusatz, so this matches the check made above.
                if (labelNumZusatz.Visible)
                    DB.NeuSteuerkürzel_ATVM143_1999(FotoNr, S0, Convert.ToDouble(textBoxNumZusatz.Text),S1);
                else
                    DB.NeuSteuerkürzel_ATVM143_1999(FotoNr,S0, S1);
            }
            // Writes the whole dataset, then reports success to the caller through DialogResult.
            P.DB.Save(true);
            DialogResult = DialogResult.OK;

            Close();
        }

        /// <summary>
        /// Saves either a damage row or a control code, depending on which panel is visible, then
        /// saves the database and closes.
        /// </summary>
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            if (panelZustand.Visible)
            { 
                // A photo number of 0 builds the row without a photo link.
                FeststellungÜberbernehmen(0);
            }

            if (panelSteuerkürzel.Visible)
            {
                // Without a chosen code nothing is saved and the form stays open.
                if (listBoxSteuerkürzel.SelectedIndex == -1) return;
                if (textBoxNumZusatz.Visible)
                {
                    try
                    {
                        // The first conversion only validates the number, and the second feeds it
                        // into TextFormatStr.
                        Convert.ToDouble(textBoxNumZusatz.Text);
                        textBoxTextZusatzSK.Text = string.Format(TextFormatStr,Convert.ToDouble(textBoxNumZusatz.Text));
                    }
                    catch
                    {
                        MessageBox.Show(Res.res.GetMeldung(Res.resenum.INFO.BitteZahlEingeben)+" ("+labelNumZusatz.Text+")");
                        return;
                    }
                }

                String S0;
                String S1;
                if (listBoxGruppe.SelectedIndex == 9) // Wenn die Festwortspeichereinträge gewählt wurden, dann andere Übernahmedaten
                {
                    S0 = "II";
                    S1 = listBoxSteuerkürzel.Items[listBoxSteuerkürzel.SelectedIndex].ToString();
                }
                else
                {
                    S0 = listBoxSteuerkürzel.Items[listBoxSteuerkürzel.SelectedIndex].ToString().Substring(0, 4).Trim();
                    S1 = textBoxTextZusatzSK.Text.ToString();
                }

                if (labelNumZusatz.Visible)
                    DB.NeuSteuerkürzel_ATVM143_1999(0,S0, Convert.ToDouble(textBoxNumZusatz.Text),S1);
                else
                    DB.NeuSteuerkürzel_ATVM143_1999(0, S0,S1);
            }

            P.DB.Save(true);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Speichern in edit mode writes the dialog values into the existing row at
        /// B.MainForm.AktFid. The position is parsed first; if it is not a number, nothing is
        /// changed.
        /// </summary>
        private void bSpeichern_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Also updates the shared current position in the main window, before any row is
                // touched.
                B.MainForm.AktPosInMeter = Convert.ToDouble(tbAktStationierung.Text);
            }
            catch
            {
                MessageBox.Show(Res.res.GetMeldung(Res.resenum.INFO.BitteEineZahlInDasFeldPosition));
                return;
            }

            // Damage panel: rebuilds the 7-character code from the lists, so all four must have a
            // selection after the replay.
            if (panelZustand.Visible)
            {
                String sk = " ";
            String s6 = " ";
            String Anheftung = " ";
            String S1 = listBoxZS1.Items[listBoxZS1.SelectedIndex].ToString().Substring(0, 1);
            String S2 = listBoxZS2.Items[listBoxZS2.SelectedIndex].ToString().Substring(0, 1);
            String S3 = listBoxZS3.Items[listBoxZS3.SelectedIndex].ToString().Substring(0, 1);
            String S4 = listBoxZS4.Items[listBoxZS4.SelectedIndex].ToString().Substring(0, 1);

            if (comboBoxSchadensklasse.Text != "")
            {
                sk = comboBoxSchadensklasse.Text.Substring(0, 1);
            }
            if (comboBoxZustandskürzelS6.Text != "")
            {
                s6 = comboBoxZustandskürzelS6.Text.Substring(0, 1);
                if (comboBoxZustandskürzelS6.Text.Substring(0, 1) == Res.res.GetMeldung(Res.resenum.SONSTIGEEINTRÄGE.BuchstabeStreckenschadenAnfang) && comboBoxZustandskürzelS6.Text.Length == 10)
                {
                    Anheftung = comboBoxZustandskürzelS6.Text.Substring(9, 1);
                }
                if (comboBoxZustandskürzelS6.Text.Substring(0, 1) == Res.res.GetMeldung(Res.resenum.SONSTIGEEINTRÄGE.BuchstabeStreckenschadenEnde) && comboBoxZustandskürzelS6.Text.Length == 8)
                {
                    Anheftung = comboBoxZustandskürzelS6.Text.Substring(7, 1);
                }
            }

            // The text cannot be empty here, because it has already been parsed above.
            if (tbAktStationierung.Text != "")
                P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_Stationierung = Convert.ToDouble(tbAktStationierung.Text);

            // Uses the same 7-character layout as FeststellungÜberbernehmen.
            P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_SteuerZustandsKürzel=S1 + S2 + S3 + S4 + sk + s6 + Anheftung;
            // An empty number field leaves the stored number as it was instead of clearing it.
            if (textBoxNumZusatz2.Text != "")
                P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_NumZusatz = Convert.ToDouble(textBoxNumZusatz2.Text);
            // Clock hours of 0 leave the stored hours as they were.
            if (StartZeit != 0) P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_PositionsangabeVon = StartZeit;
            if (EndZeit != 0) P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_PositionsangabeNach = EndZeit;
            P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_Langtext = textBoxAtvText.Text;
            }

            // Control panel: overwrites the code, the text and, when the number is shown, the
            // number of the same row.
            if (panelSteuerkürzel.Visible)
            {
                if (listBoxSteuerkürzel.SelectedIndex == -1) return;
                // Here only an empty field is refused.
                if (textBoxNumZusatz.Visible && textBoxNumZusatz.Text == "")
                {
                    MessageBox.Show(Res.res.GetMeldung(Res.resenum.INFO.BitteZahlEingeben));
                    return;
                }


                String S0;
                String S1;
                if (listBoxGruppe.SelectedIndex == 9) // Wenn die Festwortspeichereinträge gewählt wurden, dann andere Übernahmedaten
                {
                    S0 = "II";
                    S1 = listBoxSteuerkürzel.Items[listBoxSteuerkürzel.SelectedIndex].ToString();
                }
                else
                {
                    S0 = listBoxSteuerkürzel.Items[listBoxSteuerkürzel.SelectedIndex].ToString().Substring(0, 4).Trim();
                    S1 = textBoxTextZusatzSK.Text;
                }

                if (tbAktStationierung.Text != "")
                    P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_Stationierung = Convert.ToDouble(tbAktStationierung.Text);
                // The control code is stored without padding, for example "HA", so its length is
                // never 7.
                P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_SteuerZustandsKürzel = S0;
                P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_Langtext = S1;
                if (labelNumZusatz.Visible)
                    P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_NumZusatz = Convert.ToDouble(textBoxNumZusatz.Text);
            }

            // AcceptChanges marks the edits as committed before the file is written.
            P.DB.db.AcceptChanges();
            // Writes to the current file name, unlike the Save(true) used by OK and Foto + OK.
            P.DB.Save(P.DB.AktDateiName, true);

            DialogResult = DialogResult.OK;

            Close();
        }

        /// <summary>
        /// Replays a stored entry into the dialog, one step per tick. Each step selects one list
        /// entry, and that selection's handler fills the next list, which the following tick then
        /// searches. Stages 1 to 4 select the four code levels and stage 5 restores the extra
        /// values. A stored control code instead walks through the groups using AltAktGruppenIndex.
        /// </summary>
        private void timerStartMitAltenDaten_Tick(object sender, EventArgs e)
        {
            // Disabled at once so that a long step cannot overlap the next tick. Each branch
            // re-enables it only while steps remain.
            timerStartMitAltenDaten.Enabled = false;

            // The row at AktFid is read again on every tick.
            String AltKürzel = P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_SteuerZustandsKürzel;
            if (AltKürzel.Length == 7)
            {
                // Positions in the 7-character code: 0 to 3 are the levels, 4 the class digit, 5
                // the extent letter and 6 the number.
                String S1 = P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_SteuerZustandsKürzel.Substring(0, 1);
                String S2 = P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_SteuerZustandsKürzel.Substring(1, 1);
                String S3 = P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_SteuerZustandsKürzel.Substring(2, 1);
                String S4 = P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_SteuerZustandsKürzel.Substring(3, 1);
                String Sk = P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_SteuerZustandsKürzel.Substring(4, 1);
                String S6 = P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_SteuerZustandsKürzel.Substring(5, 1);
                String An = P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_SteuerZustandsKürzel.Substring(6, 1);

                // Each stage advances the counter first, so a letter missing from its list still
                // moves the replay on.
                if (AltAktKürzelStelle == 1)
                {
                    AltAktKürzelStelle++;
                    for (int i = 0; i < listBoxZS1.Items.Count; i++)
                    {
                        if (listBoxZS1.Items[i].ToString().Substring(0, 1) == S1)
                        {
                            // Setting SelectedIndex runs listBoxZS1_SelectedIndexChanged, which
                            // fills level 2 for the next tick to search.
                            listBoxZS1.SelectedIndex = i;
                            break;
                        }
                    }
                }
                else if (AltAktKürzelStelle == 2)
                {
                    AltAktKürzelStelle++;
                    for (int i = 0; i < listBoxZS2.Items.Count; i++)
                    {
                        if (listBoxZS2.Items[i].ToString().Substring(0, 1) == S2)
                        {
                            listBoxZS2.SelectedIndex = i;
                            break;
                        }
                    }
                }
                else if (AltAktKürzelStelle == 3)
                {
                    AltAktKürzelStelle++;
                    for (int i = 0; i < listBoxZS3.Items.Count; i++)
                    {
                        if (listBoxZS3.Items[i].ToString().Substring(0, 1) == S3)
                        {
                            listBoxZS3.SelectedIndex = i;
                            break;
                        }
                    }
                }
                else if (AltAktKürzelStelle == 4)
                {
                    AltAktKürzelStelle++;
                    for (int i = 0; i < listBoxZS4.Items.Count; i++)
                    {
                        if (listBoxZS4.Items[i].ToString().Substring(0, 1) == S4)
                        {
                            listBoxZS4.SelectedIndex = i;
                            break;
                        }
                    }
                }
                else if (AltAktKürzelStelle == 5)
                {
                    AltAktKürzelStelle++;
                    if (!P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].IsS_NumZusatzNull())
                    {
                        textBoxNumZusatz2.Text = P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_NumZusatz.ToString();
                    }

                    // These are reloaded even though Load already read them, because selecting
                    // level 4 in the previous tick reset StartZeit and EndZeit to 0.
                    if (!P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].IsS_PositionsangabeVonNull())
                    {
                        StartZeit = P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_PositionsangabeVon;
                    }
                    if (!P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].IsS_PositionsangabeNachNull())
                    {
                        EndZeit = P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_PositionsangabeNach;
                    }
                    ZeichneUhrTortenstücke();
                    pictureBoxUhr.Refresh();

                    if (Sk != " ")
                    {
                        // Only the digit is put into the combo text, not the full class item.
                        // Saving reads just its first character, so the stored code comes out the
                        // same.
                        comboBoxSchadensklasse.Text = Sk;
                    }

                    // The stored long text replaces the text built by LangtextErzeugen during the
                    // level 4 selection.
                    textBoxAtvText.Text = P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_Langtext;

                    // The extent text is rebuilt from C.DB.Emgr strings, with the stored number
                    // appended for start and end.
                    if (S6 == "A")
                    {
                        comboBoxZustandskürzelS6.Text = C.DB.Emgr.GetString("22") +" "+An;
                    }
                    if (S6 == "E")
                    {
                        comboBoxZustandskürzelS6.Text = C.DB.Emgr.GetString("25") + " " + An;
                    }
                    if (S6 == "R")
                    {
                        comboBoxZustandskürzelS6.Text = C.DB.Emgr.GetString("27");
                    }
                    if (S6 == "G")
                    {
                        comboBoxZustandskürzelS6.Text = C.DB.Emgr.GetString("26");
                    }

                }
                // Re-arms the timer for the next stage. After stage 5 the counter is 6, so the
                // replay stops.
                if (AltAktKürzelStelle < 6)
                {
                    timerStartMitAltenDaten.Enabled = true;
                }
            }
            // Pads the stored control code so its first four characters line up with the list
            // entries. For example, "HA" becomes "HA  ", which equals the first four characters of
            // "HA   Haltungsanfang".
            String AktKürzelSK = P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_SteuerZustandsKürzel + "    ";
            // Runs only for control codes, because a 7-character code has already been handled
            // above.
            if (P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_SteuerZustandsKürzel.Length != 7)
            {
                AktKürzelSK = AktKürzelSK.Substring(0, 4);
                
                //aktuellen Eintrag selektieren, da erst dann die anderen werte gefüllt werden

                if (AltAktGruppenIndex < listBoxGruppe.Items.Count)
                {
                    // Selecting the group fills listBoxSteuerkürzel through its handler. The
                    // search in that list runs on the next tick.
                    if (listBoxGruppe.SelectedIndex != AltAktGruppenIndex)
                    {
                        listBoxGruppe.SelectedIndex = AltAktGruppenIndex;
                        timerStartMitAltenDaten.Enabled = true;
                        return;
                    }
                    else
                    {
                        for (int i = 0; i < listBoxSteuerkürzel.Items.Count; i++)
                        {
                            if (listBoxSteuerkürzel.Items[i].ToString().Substring(0, 4) == AktKürzelSK)
                            {
                                // Selecting the entry runs
                                // listBoxSteuerkürzel_SelectedIndexChanged, which sets up the
                                // addition fields and a default text.
                                listBoxSteuerkürzel.SelectedIndex = i;
                                // The selection just made showed or hid textBoxNumZusatz. The
                                // stored long text then overwrites the text that the selection
                                // generated.
                                if (textBoxNumZusatz.Visible)
                                {
                                    if (!P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].IsS_NumZusatzNull())
                                    {
                                        textBoxNumZusatz.Text = P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_NumZusatz.ToString();
                                        textBoxTextZusatzSK.Text = P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_Langtext;
                                        // Returning without re-arming the timer ends the replay.
                                        return;
                                    }
                                    else
                                    {
                                        textBoxNumZusatz.Text = "";
                                        textBoxTextZusatzSK.Text = P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_Langtext;
                                        return;
                                    }
                                }
                                else
                                {
                                    textBoxTextZusatzSK.Text = P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_Langtext;
                                    return;
                                }
                            }

                        }
                        // The code is not in this group, so the next tick tries the next group.
                        // Groups are searched from index 0, so a code such as "II" that occurs in
                        // group 7 is found there before group 9 is reached. Once the index reaches
                        // the group count, nothing more is selected.
                        AltAktGruppenIndex++;
                        timerStartMitAltenDaten.Enabled = true;
                    }

                }
            }
        }

        private void panelSteuerkürzel_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Switches to the control panel. Both group lists hold the same ten groups in the same
        /// order, so the index carries over and fills the code list.
        /// </summary>
        private void listBoxGruppePanelZustand_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only new entries, where AltUntersuchungNr is below 0, show OK and Foto + OK.
            panelZustand.Visible = false;
            panelSteuerkürzel.Visible = true;
            buttonOK.Visible = AltUntersuchungNr < 0;
            buttonFotoOK.Visible = AltUntersuchungNr < 0;
            // Setting the index runs listBoxGruppe_SelectedIndexChanged, which fills the code
            // list.
            listBoxGruppe.SelectedIndex = listBoxGruppePanelZustand.SelectedIndex;
        }

        /// <summary>
        /// OK and Foto + OK stay disabled until a code is chosen. Entries keep the code in their
        /// first four characters and the text from index 5.
        /// </summary>
        private void listBoxGruppe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored-phrase buttons are hidden here and shown again only for group 9.
            buttonFestwortspeicher.Visible = false;
            buttonFestwortÄndern.Visible = false;
            buttonFestwortLöschen.Visible = false;
            listBoxGruppe.Location = new Point(0, 20);
            buttonOK.Enabled = false;
            buttonFotoOK.Enabled = false;
            // The addition fields are hidden and emptied until a code is chosen.
            ConfigPanelTextZusatz(false, "", "");
            ConfigPanelNumZusatz(false, "", "");
            // Clearing the items also removes the selection left from the previous group.
            listBoxSteuerkürzel.Items.Clear();
            if (listBoxGruppe.SelectedIndex == 0)
            {
                // Codes are padded to four characters plus a space, so Substring(0,4).Trim() gives
                // the code and Substring(5) gives the text. "TVUW" fills all four characters and
                // is followed by one space.
                listBoxSteuerkürzel.Items.Add("HA   Haltungsanfang");
                listBoxSteuerkürzel.Items.Add("EH   Haltungsende");
                listBoxSteuerkürzel.Items.Add("HL   Haltungslänge gem. Inspektion");
            }
            if (listBoxGruppe.SelectedIndex == 1)
            {
                listBoxSteuerkürzel.Items.Add("PA   Rohranfang");
                listBoxSteuerkürzel.Items.Add("PE   Rohrende");
                listBoxSteuerkürzel.Items.Add("PL   Baulänge der Rohre");
            }
            if (listBoxGruppe.SelectedIndex == 2)
            {
                listBoxSteuerkürzel.Items.Add("GE   Gegenseite erreicht");
                listBoxSteuerkürzel.Items.Add("GEN  Gegenseite nicht erreicht");
                listBoxSteuerkürzel.Items.Add("IG   Inspektion erfolgt von der Gegenseite");
                listBoxSteuerkürzel.Items.Add("IGN  Inspektion von der Gegenseite nicht möglich");

            }
            if (listBoxGruppe.SelectedIndex==3)
            {
                listBoxSteuerkürzel.Items.Add("IAB  Abbruch der Inspektion");
                listBoxSteuerkürzel.Items.Add("IR   Inspektion erst nach Reinigung möglich");
                listBoxSteuerkürzel.Items.Add("IS   Inspektion erfolgt zu einem späteren Zeitpunkt");
                listBoxSteuerkürzel.Items.Add("IA   Auftraggeber verzichtet auf weitere Untersuchungen");
            }
            if (listBoxGruppe.SelectedIndex == 4)
            {
                listBoxSteuerkürzel.Items.Add("SV   Verdeckter Schacht");
                listBoxSteuerkürzel.Items.Add("SB   Schacht durch Fahrzeug blockiert");
                listBoxSteuerkürzel.Items.Add("SP   Schacht nicht im Plan eingetragen");
                listBoxSteuerkürzel.Items.Add("SZ   Zwischenschacht");
                listBoxSteuerkürzel.Items.Add("SNA  Schacht nicht anfahrbar");
            }
            if (listBoxGruppe.SelectedIndex == 5)
            {
                listBoxSteuerkürzel.Items.Add("TVR  Kamera rutscht");
                listBoxSteuerkürzel.Items.Add("TVN  Kamera nicht einsetzbar");
                listBoxSteuerkürzel.Items.Add("TVS  Kamera kann nicht weiter (Stop)");
                listBoxSteuerkürzel.Items.Add("TVUW Kamera unter Wasser");
                listBoxSteuerkürzel.Items.Add("TVSD Schlechte Bildqualität, Dampfbildung");
            }
            if (listBoxGruppe.SelectedIndex == 6)
            {
                listBoxSteuerkürzel.Items.Add("QVG  Querschnittsveränderung hinsichtlich Geometrie");
                listBoxSteuerkürzel.Items.Add("QVN  Nennweitenveränderung");
                listBoxSteuerkürzel.Items.Add("WV   Werkstoffveränderung");
            }
            if (listBoxGruppe.SelectedIndex == 7)
            {
                listBoxSteuerkürzel.Items.Add("EMN  Genaue Einmessung nicht möglich");
                listBoxSteuerkürzel.Items.Add("GST  Gewünschte Station erreicht");
                listBoxSteuerkürzel.Items.Add("FOTO Foto erstellen");
                listBoxSteuerkürzel.Items.Add("OK   Keine optischen Mängel");
                listBoxSteuerkürzel.Items.Add("II   Kommentar");
            }
            if (listBoxGruppe.SelectedIndex == 8)
            {
                listBoxSteuerkürzel.Items.Add("K    Krümmer, Bogen");
                // The only entry is selected at once, which runs the code handler and enables OK.
                listBoxSteuerkürzel.SelectedIndex = 0;
            }
            // Group 9 lists the stored phrases in table row order.
            if (listBoxGruppe.SelectedIndex == 9)
            {
                buttonFestwortspeicher.Visible = true;
                // The phrases come from C.DB.db, and the three phrase buttons edit the same table.
                for (int i = 0; i < C.DB.db.T_Festwortspeicher.Rows.Count; i++)
                {
                    listBoxSteuerkürzel.Items.Add(C.DB.db.T_Festwortspeicher[i].S_Festwort);
                    // festwort hinzufügen
                }

            }


            // The list is made visible for every group, including an index that added no items.
            listBoxSteuerkürzel.Visible = true;



        }

        /// <summary>
        /// With the number shown, the text row shrinks to make room: text box 0–480, text button
        /// 480–510, number box 510–650, number button 650–680. Without the number, the text box
        /// spans 0–650 and its button moves to 650.
        /// </summary>
        private void ConfigPanelNumZusatz(bool zeigen, string Label, string Text)
        {
            if (zeigen)
            {
                // The label width becomes 680 - 170 = 510.
                labelTextZusatzSK.Width = 680 - labelNumZusatz.Width;
                // 680 - 140 - 30 - 30 = 480 for the text box, leaving room for both buttons and
                // the number box.
                textBoxTextZusatzSK.Width = 680 - textBoxNumZusatz.Width-30-30;
                bTextZusatz.Location = new Point(480, 490);
            }
            else
            {
                labelTextZusatzSK.Width = 680;
                // 650 leaves 30 px for the text button placed at x = 650.
                textBoxTextZusatzSK.Width = 650;
                bTextZusatz.Location = new Point(650, 490);
            }

            // The label and text are set even when hiding, so hiding also empties the number
            // field.
            labelNumZusatz.Text = Label;
            textBoxNumZusatz.Text = Text;

            labelNumZusatz.Visible = zeigen;
            textBoxNumZusatz.Visible = zeigen;
            bNumZusatz.Visible = zeigen;
        }
        private void ConfigPanelTextZusatz(bool zeigen, string Label, string Text)
        {
            // Calling this with false and empty strings both hides and clears the text row.
            labelTextZusatzSK.Text = Label;
            textBoxTextZusatzSK.Text = Text;
            labelTextZusatzSK.Visible = zeigen;
            textBoxTextZusatzSK.Visible = zeigen;
            bTextZusatz.Visible = zeigen;
        }

        /// <summary>
        /// Sets up the addition fields for the chosen code. Group 9 items are plain phrases without
        /// a code column.
        /// </summary>
        private void listBoxSteuerkürzel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxGruppe.SelectedIndex == 9) // Festwortspeicher ist hardcodiert 
            {
                // OK is enabled only while a phrase is selected. Foto + OK is enabled at the end
                // in both cases.
                if (listBoxSteuerkürzel.SelectedIndex >= 0)
                {
                    buttonFestwortÄndern.Visible = true;
                    buttonFestwortLöschen.Visible = true;
                    buttonOK.Enabled = true;
                }
                else
                {
                    buttonFestwortÄndern.Visible = false;
                    buttonFestwortLöschen.Visible = false;
                }
            }
            else
            {
                String Aktstr;
                if (listBoxSteuerkürzel.SelectedIndex < 0) return;
                // Trim turns "HA  " into "HA" so it matches the literals below.
                Aktstr = listBoxSteuerkürzel.Items[listBoxSteuerkürzel.SelectedIndex].ToString().Substring(0, 4).Trim(); ;

                textBoxTextZusatz.BackColor = Color.White;
                 
                if (Aktstr == "II")
                {
                    ConfigPanelNumZusatz(false, "", "");
                    // Comment code: the text box starts empty for free input.
                    ConfigPanelTextZusatz(true, "Freier Text", "");
                    buttonOK.Enabled = true;
                }
                else if (Aktstr == "HL")
                {
                    // The number field is prefilled with the current position. Example: 12.34
                    // gives "Haltungslänge gem. Inspektion 12.3m".
                    TextFormatStr = "Haltungslänge gem. Inspektion {0:#0.0}m";
                    // The text row starts with a placeholder. bNumZusatz and the save handlers
                    // replace it using TextFormatStr.
                    ConfigPanelTextZusatz(true, "Haltungslänge gem. Inspektion", "Haltungslänge gem. Inspektion Xm");
                    ConfigPanelNumZusatz(true, "Länge in m", B.MainForm.AktPosInMeter.ToString("#0.0"));
                    buttonOK.Enabled = true;
                }
                else if (Aktstr == "PL")
                {
                    TextFormatStr = "Baulänge der Rohre {0:#0.0}m";
                    ConfigPanelTextZusatz(true, "Baulänge der Rohre", "Baulänge der Rohre Xm");
                    ConfigPanelNumZusatz(true, "Länge in m", "0");
                    buttonOK.Enabled = true;
                }
                else if (Aktstr == "QVG")
                {
                    // The format {0:#} prints no digits for 0, so a value of 0 leaves the text
                    // ending in a space.
                    TextFormatStr = "Querschnittsveränderung hinsichtlich Geometrie {0:#}";
                    ConfigPanelTextZusatz(true, "Querschnittsveränderung", "Querschnittsveränderung hinsichtlich Geometrie XX");
                    ConfigPanelNumZusatz(true, "Nachfolgende Profilart", "");
                    buttonOK.Enabled = true;
                }
                else if (Aktstr == "QVN")
                {
                    // {0:#0} rounds to whole millimetres, so 315.6 gives "316".
                    TextFormatStr = "Nennweitenveränderung auf {0:#0}mm";
                    ConfigPanelTextZusatz(true, "Nennweitenveränderung", "Nennweitenveränderung auf Xmm");
                    ConfigPanelNumZusatz(true, "Neue Nennweite in mm", "0");
                    buttonOK.Enabled = true;
                }
                else if (Aktstr == "FOTO")
                {
                    ConfigPanelNumZusatz(false, "", "");
                    // The text names the photo number that Foto + OK will use, DB.MaxFotoNr + 1.
                    ConfigPanelTextZusatz(true, "Langtext", "Foto Nr."+Convert.ToString(DB.MaxFotoNr + 1)+" erstellt");
                    // OK stays disabled, so this code can only be saved with Foto + OK.
                    buttonOK.Enabled = false;
                }
                else if (Aktstr == "K")
                {
                    // Whole degrees, so 45.4 gives "45".
                    TextFormatStr = "Krümmer, Bogen {0:#0} Grad";
                    ConfigPanelTextZusatz(true, "Krümmer, Bogen", "Krümmer, Bogen X Grad");
                    ConfigPanelNumZusatz(true, "Krümmung in Grad", "0");
                    buttonOK.Enabled = true;
                }
                else
                {
                    ConfigPanelNumZusatz(false, "", "");
                    if (listBoxSteuerkürzel.SelectedIndex >= 0)
                    {
                        // Substring(5) drops the code column, e.g. "SV   Verdeckter Schacht" gives
                        // "Verdeckter Schacht".
                        ConfigPanelTextZusatz(true, listBoxSteuerkürzel.Items[listBoxSteuerkürzel.SelectedIndex].ToString(), listBoxSteuerkürzel.Items[listBoxSteuerkürzel.SelectedIndex].ToString().Substring(5));
                    }
                    else
                    {
                        ConfigPanelTextZusatz(true, "Langtext", listBoxSteuerkürzel.Items[listBoxSteuerkürzel.SelectedIndex].ToString().Substring(5));

                    }
                    buttonOK.Enabled = true;
                }
            }
            // Foto + OK is enabled on every path that reaches this point.
            buttonFotoOK.Enabled = true;

        }

        private void bNumZusatz_Click(object sender, EventArgs e)
        {
            // The result from the number pad replaces the field, and the text is then rebuilt from
            // it.
            textBoxNumZusatz.Text = NumTas.TASMitKomma(textBoxNumZusatz.Text,4,1);
            textBoxNumZusatz.Focus();

            // Formats with the number as a double, then as an int. If both fail, the raw format
            // string is shown.
            try
            {
                textBoxTextZusatzSK.Text = string.Format(TextFormatStr, Convert.ToDouble(textBoxNumZusatz.Text));
            }
            catch
            {
                try
                {
                    textBoxTextZusatzSK.Text = string.Format(TextFormatStr, Convert.ToInt32(textBoxNumZusatz.Text));
                }
                catch
                {
                    textBoxTextZusatzSK.Text = TextFormatStr;
                }

            }


        }


        private void bTextZusatz_Click(object sender, EventArgs e)
        {
            // The label text is passed to the keyboard along with the current text.
            textBoxTextZusatzSK.Text = TextTas.TastaturZeigen(textBoxTextZusatzSK.Text,labelTextZusatzSK.Text);
            textBoxTextZusatzSK.Focus();
        }

        private void buttonFestwortÄndern_Click(object sender, EventArgs e)
        {
            // Edits the stored phrase at the same index as the list entry, so the list and the
            // table rows must stay in the same order.
            String Eingabe = C.TextTas.TastaturZeigen(C.DB.db.T_Festwortspeicher[listBoxSteuerkürzel.SelectedIndex].S_Festwort,"Festwortspeicher");
            // SelectedIndex is 0 or more here, because this button is shown only after a phrase
            // has been selected.
            listBoxSteuerkürzel.Items[listBoxSteuerkürzel.SelectedIndex] = Eingabe;
            C.DB.db.T_Festwortspeicher[listBoxSteuerkürzel.SelectedIndex].S_Festwort = Eingabe;
            C.DB.SaveConfig();
        }

        private void buttonFestwortspeicher_Click(object sender, EventArgs e)
        {
            String Eingabe = C.TextTas.TastaturZeigen("", "Festwortspeicher");
            // Empty input adds nothing.
            if(Eingabe=="")
            {
                return;
            }
            // The new phrase is added at the end of the table and saved to the configuration at
            // once.
            P.DS.T_FestwortspeicherRow r = C.DB.db.T_Festwortspeicher.NewT_FestwortspeicherRow();
            r.S_Festwort = Eingabe;
            C.DB.db.T_Festwortspeicher.AddT_FestwortspeicherRow(r);
            C.DB.SaveConfig();

            // The list is rebuilt so its order matches the table rows again.
            listBoxSteuerkürzel.Items.Clear();
            for (int i = 0; i < C.DB.db.T_Festwortspeicher.Rows.Count; i++)
            {
                listBoxSteuerkürzel.Items.Add(C.DB.db.T_Festwortspeicher[i].S_Festwort);
            }
            // Selects the new phrase, which is the last row.
            listBoxSteuerkürzel.SelectedIndex = C.DB.db.T_Festwortspeicher.Rows.Count - 1;
        }

        private void buttonFestwortLöschen_Click(object sender, EventArgs e)
        {
            // Deletes the row at the selected index, saves the configuration, and then rebuilds
            // the list from the table.
            C.DB.db.T_Festwortspeicher[listBoxSteuerkürzel.SelectedIndex].Delete();
            C.DB.SaveConfig();
            listBoxSteuerkürzel.Items.Clear();
            for (int i = 0; i < C.DB.db.T_Festwortspeicher.Rows.Count; i++)
            {
                listBoxSteuerkürzel.Items.Add(C.DB.db.T_Festwortspeicher[i].S_Festwort);
            }

        }
    }
}
