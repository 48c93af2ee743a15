/*
 * Records a new inspection finding, or edits a stored one, in the T_FeststellungenISYBAU_2001
 * table reached through P.DB.db. A finding is either a four-level condition code or a control
 * code. A condition code is picked through cascading list boxes: choosing in listBoxZS1 fills
 * listBoxZS2 from the C.DB.db_ISYBAU_2001 code tables, and so on down to listBoxZS4. The
 * listBoxZS4 handler then finds the matching T_Kürzelsystem row and sets up the extra numbers,
 * damage class, start/end numbering, clock position and long text. A control code is picked from
 * fixed groups listed in listBoxSteuerkürzel. The OK, Foto+OK and Speichern handlers turn the
 * choices into a table row. When AltUntersuchungNr is set before Load, a timer replays the stored
 * code one level per tick, so every cascade handler runs in the same order as a manual pick.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Web;

using NineRays.Windows.Forms.Magnetic;
using CamMobileOffice.C;
using CamMobileOffice.P;
using CamMobileOffice.B;
using CamMobileOffice.Res;
using CamMobileOffice.V;

namespace CamMobileOffice.F
{
	/// <summary>
	/// Fixed pixel layout: Load puts panelZustand (condition codes) and panelSteuerkürzel (control
	/// codes) at the same spot (0,0), with panelUnten below them and panelRechts holding the
	/// position box and action buttons on the right. Only one of the two upper panels is visible at
	/// a time, and the save handlers check that visibility to decide which kind of finding to
	/// write.
	/// </summary>
	public class F_Feststellung_ISYBAU_2001 : System.Windows.Forms.Form
	{                
        /// <summary>
        /// Created in Load on bitmap b of pictureBoxPannelLinks; ZeigeISYBAU and all four list-box
        /// handlers draw their vertical captions through it, so it must exist before any of them
        /// runs.
        /// </summary>
        private System.Drawing.Graphics g;   //Panel links zeichnen, ATV,SK,Freitext
        /// <summary>
        /// Created in Load on the clock bitmap, with its origin moved to the bitmap centre, so
        /// every clock coordinate below is relative to the centre and the y axis still points down.
        /// </summary>
        private System.Drawing.Graphics gi;   //UhrX 
        /// <summary>
        /// Reused in Load: it first holds the pictureBoxPannelLinks bitmap and then the clock
        /// bitmap; each picture box keeps its own bitmap through its Image property.
        /// </summary>
        private Bitmap b;
       
        private System.Windows.Forms.ListBox listBoxZS4;
        private System.Windows.Forms.ListBox listBoxZS3;
        private System.Windows.Forms.ListBox listBoxZS2;
        private System.Windows.Forms.ListBox listBoxZS1;
        private System.Windows.Forms.Panel panelRechts;
        private System.Windows.Forms.Panel panelUnten;       
        private System.Windows.Forms.TextBox textBoxAtvText;
        private System.Windows.Forms.TextBox textBoxNumZusatz1;
        private System.Windows.Forms.TextBox textBoxNumZusatz2;
        private System.Windows.Forms.Label labelNumZusatz1;
        private System.Windows.Forms.Label labelNumZusatz2;
        private System.Windows.Forms.Label labelNumZusatzKommentar;        
        private System.Windows.Forms.TextBox textBoxTextZusatz;
        private System.Windows.Forms.Label labelTextZusatz;
        private System.Windows.Forms.Label labelZustandskürzelS6;
        private System.Windows.Forms.Label labelEingeblendeterText;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Label labelSchadensklasse;
        private System.Windows.Forms.ComboBox comboBoxSchadensklasse;         
        private System.Windows.Forms.ComboBox comboBoxZustandskürzelS6;
        private NineRays.Windows.Forms.Magnetic.Shape3DButton ButtonAbbruch;
        private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonFotoOK;
        private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonOK;
        private System.Windows.Forms.PictureBox pictureBoxPannelLinks;
        private NineRays.Windows.Forms.Magnetic.Shape3DButton bSpeichern;        
        /// <summary>
        /// A value of -1 marks a new finding; a value of 0 or more puts the dialog in edit mode. In
        /// edit mode only Speichern is shown, the row at MainForm.AktFid is replayed by the timer
        /// and then overwritten in place. The caller must set it before the form loads.
        /// </summary>
        public int AltUntersuchungNr=-1;
        public int AltFeststellungNr=-1;
        /// <summary>
        /// Fires every 25 ms while enabled. Each tick performs one replay step and re-enables the
        /// timer when another step is still needed.
        /// </summary>
        private System.Windows.Forms.Timer timerStartMitAltenDaten;
        /// <summary>
        /// StartZeit is the clock hour (1 to 12) where the marked arc begins, and 0 means no clock
        /// position. Being static, the value outlives a closed dialog, which is why Load clears it
        /// and then reloads it from the stored row.
        /// </summary>
        public static int StartZeit=0;
        /// <summary>
        /// EndZeit is the clock hour where the marked arc ends. The drawing code treats it as
        /// reached when walking clockwise from StartZeit, so 10 and 2 mark 10, 11, 12, 1 and 2.
        /// </summary>
        public static int EndZeit=0;       
        private System.Windows.Forms.Panel panelZustand;       
        private NineRays.Windows.Forms.Magnetic.Shape3DButton bNumZusatz;
        private NineRays.Windows.Forms.Magnetic.Shape3DButton bTextZusatz;
        private System.Windows.Forms.Label labelNumZusatz;
        private System.Windows.Forms.TextBox textBoxNumZusatz;
        private System.Windows.Forms.ListBox listBoxGruppe;
        private System.Windows.Forms.ListBox listBoxSteuerkürzel;
        private System.Windows.Forms.Panel panelSteuerkürzel;
        private System.Windows.Forms.ListBox listBoxGruppePanelZustand;
        private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonFestwortspeicher;        
        private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonFestwortÄndern;
        private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonFestwortLöschen;
        private System.Windows.Forms.TextBox textBoxTextZusatzSK;
        private System.Windows.Forms.Label labelTextZusatzSK;
        /// <summary>
        /// Replay stage for a stored condition code. Load sets 1. Stages 1 to 4 each select one
        /// list level and advance by one; stage 5 fills the extra fields and sets 6, and 6 stops
        /// the timer.
        /// </summary>
        private int AltAktKürzelStelle=0;     
        /// <summary>
        /// Group index searched during the replay of a control code. It starts at 0 and grows by
        /// one whenever the current group's list lacks the stored code.
        /// </summary>
        private int AltAktGruppenIndex=0;
        /// <summary>
        /// Composite format with a {0} slot for the typed number. It is set per control code in
        /// listBoxSteuerkürzel_SelectedIndexChanged and formatted by bNumZusatz_Click and both OK
        /// handlers to build the text stored with the code.
        /// </summary>
        private string TextFormatStr="";
        private System.Windows.Forms.TextBox tbAktStationierung;
        private System.Windows.Forms.Label lPosInMeter;
        private System.Windows.Forms.PictureBox pictureBoxUhr;


        //Einstellungen: 
        int W = 0;
        /// <summary>
        /// W and H hold the size of the surface last set up in Load. They are first 680x520 for the
        /// left picture box and then 190x190 for the clock, so every clock method afterwards
        /// computes with 190.
        /// </summary>
        int H = 0;
        /// <summary>
        /// Layout inside panelZustand. A chosen level collapses to a column AblageBreite (35) wide
        /// at xPosAblage plus n times xVersatz, which gives x 45, 105, 165 and 225. The open list
        /// sits at xPosWahl 280, 410 wide and 500 high. Each list has a 25-pixel strip just left of
        /// it for its vertical caption.
        /// </summary>
        int xVersatz = 60;
        int yVersatz = 0;
        int xPosWahl = 280;
        int yPosWahl = 20;
        int xPosAblage = 45;
        int yPosAblage = 20;
        int AblageBreite = 35;
        int WahlBreite = 410;
        int WahlHöhe = 500;
        /// <summary>
        /// FarbeWahl colours the list currently open for a choice and FarbeAblage a collapsed,
        /// already chosen level; both are Silver here, so the change of colour is not visible.
        /// </summary>
        Color FarbeWahl = Color.Silver;
        Color FarbeAblage = Color.Silver;

        /// <summary>
        /// Long text composed by LangtextErzeugen from the master row, the extra numbers, the level
        /// texts and the clock hours.
        /// </summary>
        string AktAtvTextStr = "";
        /// <summary>
        /// Clock part of the long text: empty, "3 Uhr" or "10-2 Uhr".
        /// </summary>
        string AktUhrPosStr="";
        string AktSchadenPosStr="";
        /// <summary>
        /// Index into T_Kürzelsystem of the row that matches all four chosen levels. It is found in
        /// the listBoxZS4 handler, and LangtextErzeugen and the field setup read it, so they depend
        /// on that handler having run first.
        /// </summary>
        private int AktKürzelListePos = -1;

        
        


		public F_Feststellung_ISYBAU_2001()
		{
            InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}



        #region Windows-generierter Code
        /// <summary>
        /// Creates the controls at their design positions and wires their events. The test items
        /// placed in the lists here are cleared by ZeigeISYBAU and the cascade handlers before the
        /// lists are filled. Load afterwards moves panelZustand, panelSteuerkürzel and panelUnten
        /// and shrinks the form, so these positions are not the layout the user sees. Note that
        /// buttonFotoOK is wired to shape3DButton1_Click_1 and ButtonAbbruch to
        /// shape3DButton1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(F_Feststellung_ISYBAU_2001));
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
            this.labelNumZusatz1 = new System.Windows.Forms.Label();
            this.textBoxNumZusatz2 = new System.Windows.Forms.TextBox();
            this.textBoxNumZusatz1 = new System.Windows.Forms.TextBox();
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
            this.listBoxZS4.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Bold);
            this.listBoxZS4.IntegralHeight = false;
            this.listBoxZS4.ItemHeight = 27;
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
            this.listBoxZS3.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Bold);
            this.listBoxZS3.IntegralHeight = false;
            this.listBoxZS3.ItemHeight = 27;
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
            this.listBoxZS2.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Bold);
            this.listBoxZS2.IntegralHeight = false;
            this.listBoxZS2.ItemHeight = 27;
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
            this.listBoxZS1.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Bold);
            this.listBoxZS1.IntegralHeight = false;
            this.listBoxZS1.ItemHeight = 27;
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
            this.lPosInMeter.TabIndex = 30;
            this.lPosInMeter.Text = "Position";
            this.lPosInMeter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbAktStationierung
            // 
            this.tbAktStationierung.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Bold);
            this.tbAktStationierung.Location = new System.Drawing.Point(10, 40);
            this.tbAktStationierung.Name = "tbAktStationierung";
            this.tbAktStationierung.Size = new System.Drawing.Size(90, 35);
            this.tbAktStationierung.TabIndex = 7;
            this.tbAktStationierung.Text = "0,0";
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
            this.bSpeichern.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.RoundRectangleLowerRight;
            this.bSpeichern.Size = new System.Drawing.Size(110, 80);
            this.bSpeichern.TabIndex = 27;
            this.bSpeichern.TabStop = false;
            this.bSpeichern.Text = "Speichern";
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
            this.buttonOK.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.RoundRectangleLowerRight;
            this.buttonOK.Size = new System.Drawing.Size(110, 160);
            this.buttonOK.TabIndex = 22;
            this.buttonOK.TabStop = false;
            this.buttonOK.Text = "OK";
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
            this.buttonFotoOK.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.RoundRectangleLowerRight;
            this.buttonFotoOK.Size = new System.Drawing.Size(110, 160);
            this.buttonFotoOK.TabIndex = 21;
            this.buttonFotoOK.TabStop = false;
            this.buttonFotoOK.Text = "Foto + OK";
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
            this.buttonFestwortspeicher.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Rectangle;
            this.buttonFestwortspeicher.Size = new System.Drawing.Size(130, 60);
            this.buttonFestwortspeicher.TabIndex = 41;
            this.buttonFestwortspeicher.TabStop = false;
            this.buttonFestwortspeicher.Text = "anlegen";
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
            this.buttonFestwortÄndern.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Rectangle;
            this.buttonFestwortÄndern.Size = new System.Drawing.Size(130, 60);
            this.buttonFestwortÄndern.TabIndex = 43;
            this.buttonFestwortÄndern.TabStop = false;
            this.buttonFestwortÄndern.Text = "ändern";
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
            this.buttonFestwortLöschen.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Rectangle;
            this.buttonFestwortLöschen.Size = new System.Drawing.Size(130, 60);
            this.buttonFestwortLöschen.TabIndex = 42;
            this.buttonFestwortLöschen.TabStop = false;
            this.buttonFestwortLöschen.Text = "löschen";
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
            this.ButtonAbbruch.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.RoundRectangleLowerLeft;
            this.ButtonAbbruch.Size = new System.Drawing.Size(120, 80);
            this.ButtonAbbruch.TabIndex = 22;
            this.ButtonAbbruch.TabStop = false;
            this.ButtonAbbruch.Text = "Abbruch";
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
            this.panelZustand.Controls.Add(this.labelNumZusatz1);
            this.panelZustand.Controls.Add(this.textBoxNumZusatz2);
            this.panelZustand.Controls.Add(this.textBoxNumZusatz1);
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
            this.listBoxGruppePanelZustand.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Bold);
            this.listBoxGruppePanelZustand.IntegralHeight = false;
            this.listBoxGruppePanelZustand.ItemHeight = 27;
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
            this.comboBoxZustandskürzelS6.TabIndex = 4;
            // 
            // textBoxTextZusatz
            // 
            this.textBoxTextZusatz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxTextZusatz.Font = new System.Drawing.Font("Arial", 14.25F);
            this.textBoxTextZusatz.Location = new System.Drawing.Point(280, 470);
            this.textBoxTextZusatz.Multiline = true;
            this.textBoxTextZusatz.Name = "textBoxTextZusatz";
            this.textBoxTextZusatz.Size = new System.Drawing.Size(400, 50);
            this.textBoxTextZusatz.TabIndex = 6;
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
            // labelNumZusatz1
            // 
            this.labelNumZusatz1.BackColor = System.Drawing.Color.Thistle;
            this.labelNumZusatz1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelNumZusatz1.ForeColor = System.Drawing.Color.Black;
            this.labelNumZusatz1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelNumZusatz1.Location = new System.Drawing.Point(360, 150);
            this.labelNumZusatz1.Name = "labelNumZusatz1";
            this.labelNumZusatz1.Size = new System.Drawing.Size(130, 30);
            this.labelNumZusatz1.TabIndex = 22;
            this.labelNumZusatz1.Text = "cm²";
            this.labelNumZusatz1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelNumZusatz1.Visible = false;
            // 
            // textBoxNumZusatz2
            // 
            this.textBoxNumZusatz2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxNumZusatz2.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Bold);
            this.textBoxNumZusatz2.Location = new System.Drawing.Point(280, 180);
            this.textBoxNumZusatz2.Name = "textBoxNumZusatz2";
            this.textBoxNumZusatz2.Size = new System.Drawing.Size(80, 29);
            this.textBoxNumZusatz2.TabIndex = 2;
            this.textBoxNumZusatz2.Text = "";
            this.textBoxNumZusatz2.Visible = false;
            this.textBoxNumZusatz2.MouseEnter += new System.EventHandler(this.textBoxNumZusatz2_MouseEnter);
            this.textBoxNumZusatz2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxNumZusatz2_MouseUp);
            this.textBoxNumZusatz2.MouseLeave += new System.EventHandler(this.textBoxNumZusatz2_MouseLeave);
            // 
            // textBoxNumZusatz1
            // 
            this.textBoxNumZusatz1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxNumZusatz1.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Bold);
            this.textBoxNumZusatz1.Location = new System.Drawing.Point(280, 150);
            this.textBoxNumZusatz1.Name = "textBoxNumZusatz1";
            this.textBoxNumZusatz1.Size = new System.Drawing.Size(80, 29);
            this.textBoxNumZusatz1.TabIndex = 1;
            this.textBoxNumZusatz1.Text = "";
            this.textBoxNumZusatz1.Visible = false;
            this.textBoxNumZusatz1.TextChanged += new System.EventHandler(this.textBoxNumZusatz1_TextChanged);
            this.textBoxNumZusatz1.MouseEnter += new System.EventHandler(this.textBoxNumZusatz1_MouseEnter);
            this.textBoxNumZusatz1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxNumZusatz1_MouseUp);
            this.textBoxNumZusatz1.MouseLeave += new System.EventHandler(this.textBoxNumZusatz1_MouseLeave);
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
            this.textBoxAtvText.TabIndex = 5;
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
            this.pictureBoxUhr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBoxUhr.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBoxUhr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // comboBoxSchadensklasse
            // 
            this.comboBoxSchadensklasse.DropDownWidth = 300;
            this.comboBoxSchadensklasse.Font = new System.Drawing.Font("Arial", 14.25F);
            this.comboBoxSchadensklasse.IntegralHeight = false;
            this.comboBoxSchadensklasse.ItemHeight = 22;
            this.comboBoxSchadensklasse.Items.AddRange(new object[] {
            "1 sehr wenig, sehr klein, sehr leicht, sehr schwach",
            "2 wenig, klein, leicht, schwach",
            "3 deutlich, mittel",
            "4 viel, groß, schwer, stark",
            "5 sehr viel, sehr groß, sehr schwer, sehr stark"});
            this.comboBoxSchadensklasse.Location = new System.Drawing.Point(280, 240);
            this.comboBoxSchadensklasse.Name = "comboBoxSchadensklasse";
            this.comboBoxSchadensklasse.Size = new System.Drawing.Size(400, 30);
            this.comboBoxSchadensklasse.TabIndex = 3;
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
            this.bNumZusatz.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Rectangle;
            this.bNumZusatz.Size = new System.Drawing.Size(30, 29);
            this.bNumZusatz.TabIndex = 92;
            this.bNumZusatz.TabStop = false;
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
            this.bTextZusatz.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Rectangle;
            this.bTextZusatz.Size = new System.Drawing.Size(30, 29);
            this.bTextZusatz.TabIndex = 91;
            this.bTextZusatz.TabStop = false;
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
            // F_Feststellung_ISYBAU_2001
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            // Load fixes the size and the panel positions in pixels, so the controls are not scaled to the font.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(800, 1106);
            this.Controls.Add(this.panelZustand);
            this.Controls.Add(this.panelSteuerkürzel);
            this.Controls.Add(this.panelUnten);
            this.Controls.Add(this.panelRechts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "F_Feststellung_ISYBAU_2001";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ISYBAU Feststellung";
            this.Load += new System.EventHandler(this.ATVTextwahl_Load);
            this.panelRechts.ResumeLayout(false);
            this.panelUnten.ResumeLayout(false);
            this.panelZustand.ResumeLayout(false);
            this.panelSteuerkürzel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Runs once when the form is shown. The order matters: localized texts first, then the
        /// left bitmap (ZeigeISYBAU draws through g), then the clock bitmap (W and H must be
        /// reassigned before any clock drawing), then the edit-mode setup, and finally the
        /// relocation of the panels.
        /// </summary>
        private void ATVTextwahl_Load(object sender, System.EventArgs e)
        {
            this.InitResource();
            // Shows the current position with one decimal; for example 12.345 becomes "12.3", with
            // the decimal separator of the current culture.
            tbAktStationierung.Text = MainForm.AktPosInMeter.ToString("#0.0");

            W = this.pictureBoxPannelLinks.Width;
            H = this.pictureBoxPannelLinks.Height;
            // The bitmap must be attached and g created before ZeigeISYBAU runs, because that
            // method draws its captions through g.
            b = new Bitmap(W, H);
            this.pictureBoxPannelLinks.Image = b;
            g = Graphics.FromImage(this.pictureBoxPannelLinks.Image);
            ZeigeISYBAU();            
            
            //Falls Altdaten:
            StartZeit=0;
            // Both hours are cleared first, so a new finding never inherits the clock arc of an
            // earlier dialog through the static fields.
            EndZeit=0;
            // From here on W and H are 190, the size of pictureBoxUhr, which BerechneWinkel and
            // the clock drawing methods expect.
            W = this.pictureBoxUhr.Width;
            H = this.pictureBoxUhr.Height;
            b = new Bitmap(W, H);
            this.pictureBoxUhr.Image = b;
            gi = Graphics.FromImage(this.pictureBoxUhr.Image);
            // With the 190x190 box the origin moves to (95,95), so hour marks can be placed with
            // plain sine and cosine values.
            gi.TranslateTransform(W / 2, H / 2);  //Ursprung in die Mitte des Panel schieben
            string SteuerkürzelStr;
            if (AltUntersuchungNr >= 0)
            {      
                //Falls Feststellung, dann SteuerkürzelZustandsKürzel auswechsel                                
                bSpeichern.Visible = true;
                // Edit mode: only Speichern is offered, so an edited finding is never added as a
                // second row.
                buttonFotoOK.Visible = false;
                buttonOK.Visible = false;                
                // The stored code decides the panel. A condition code is always seven characters
                // (four levels, damage class, S6 letter, S6 digit), while a control code has at
                // most four, for example "HA", "TVUW" or "II".
                SteuerkürzelStr = P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_SteuerZustandsKürzel;

                if (SteuerkürzelStr.Length>=5) //Falls kein GIW
                {
                    this.panelSteuerkürzel.Visible = false;
                    this.panelZustand.Visible = true;
                    // The stored clock hours are loaded now so that the first drawing below shows
                    // the saved arc. The listBoxZS4 handler later resets them during the replay,
                    // and stage 5 of the timer restores them.
                    if (P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].IsS_PositionsangabeVonNull() == false)
                    {
                        StartZeit = P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_PositionsangabeVon;
                    }

                    if (P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].IsS_PositionsangabeNachNull() == false)
                    {
                        EndZeit = P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_PositionsangabeNach;
                    }
                }
                else
                {
                    this.panelZustand.Visible = false;
                    this.panelSteuerkürzel.Visible = true;                                        
                }

                // Starts the replay; AltAktKürzelStelle 1 makes the first tick select the
                // listBoxZS1 entry. The control-code path instead walks the groups from
                // AltAktGruppenIndex 0.
                timerStartMitAltenDaten.Enabled = true;                
                AltAktKürzelStelle = 1;                
            }
            else
            {
                // New finding: all action buttons stay hidden until the listBoxZS4 handler or the
                // group list shows them.
                bSpeichern.Visible = false;
                buttonFotoOK.Visible = false;
                buttonOK.Visible = false;
                EndZeit=0;
                StartZeit=0;                
            }

            // Draws the dial first and the marked arc on top of it; with StartZeit 0 only the dial
            // appears.
            this.ZeichneUhrHintergrund();
            ZeichneUhrTortenstücke();
            // Both upper panels share the origin, and panelUnten sits directly under them at y
            // 520; the form is then cut to 806x624, which hides the design-time area below.
            panelSteuerkürzel.Location = new Point(0, 0);
            panelZustand.Location = new Point(0, 0);
            panelUnten.Location = new Point(0, 520);
            this.Size = new Size(806, 624);
            // Places this form flush with the bottom-right corner of the main window.
            Location = new Point(MainForm.f.Location.X + MainForm.f.Width - this.Width, MainForm.f.Location.Y + MainForm.f.Height - this.Height);
        }

        //************************************
        private void InitResource()
        {
            // Replaces the design-time captions with texts fetched through res.GetMeldung; Load
            // calls this before anything else, so the captions are set before the form first
            // appears.
            this.labelSchadensklasse.Text =res.GetMeldung(resenum.LABELTEXT.Schadensklasse);
            this.labelZustandskürzelS6.Text =res.GetMeldung(resenum.LABELTEXT.Streckenschaden);
            this.labelEingeblendeterText.Text =res.GetMeldung(resenum.LABELTEXT.EingeblendeterText);
            this.labelNumZusatz.Text =res.GetMeldung(resenum.LABELTEXT.NachfolgendeProfilart);
            this.lPosInMeter.Text =res.GetMeldung(resenum.LABELTEXT.Position);
            
            this.buttonOK.Text =res.GetMeldung(resenum.BUTTONTEXT.OK);
            this.buttonFotoOK.Text =res.GetMeldung(resenum.BUTTONTEXT.FotoOK);            
            this.bSpeichern.Text =res.GetMeldung(resenum.BUTTONTEXT.Speichern);            
            this.ButtonAbbruch.Text =res.GetMeldung(resenum.BUTTONTEXT.Abbruch);
            this.buttonFestwortspeicher.Text =res.GetMeldung(resenum.BUTTONTEXT.anlegen);
            this.buttonFestwortÄndern.Text =res.GetMeldung(resenum.BUTTONTEXT.ändern);
            this.buttonFestwortLöschen.Text =res.GetMeldung(resenum.BUTTONTEXT.Löschen);
        }

        //**************************************
        private static void ListeLesen(string Pfadname, ArrayList MeineListe)
        {
            // Reads a text file line by line into MeineListe, one entry per line. The list is
            // cleared first, so repeated calls never pile up entries, and a missing file leaves it
            // empty. The method is static and touches no control.
            string s;
            MeineListe.Clear();
            if (File.Exists(Pfadname) == true)
            {
                // The using block closes the reader even when a read throws.
                using (StreamReader sr = new StreamReader(Pfadname))
                {
                    while ((s = sr.ReadLine()) != null)
                    {
                        MeineListe.Add(s);
                    }
                }
            }
        }
        

        //*******************************************
        private void listBoxZS1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // First level chosen: the group list disappears, listBoxZS1 collapses to its column
            // and listBoxZS2 opens with the matching second-level codes.
            listBoxGruppePanelZustand.Visible = false;
            // The first fill wipes the 0-25 strip with the "Steuerkürzel" caption. The second
            // wipes x 45 to 225, the columns and captions left from earlier picks on levels two to
            // four.
            g.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.LightGray), 0, yPosAblage, 25, WahlHöhe);
            g.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.LightGray), xPosAblage, yPosAblage, xVersatz * 3, WahlHöhe);

            string AktKürzelStr1;
            String SearchStr1,SearchStr2,SearchStr3;
            int i,j,X;
            // Items have the form "A Abzweig": the code letter, one space and the text.
            // Substring(2) gives the caption text and Substring(0, 1) gives the code letter.
            AktKürzelStr1 = listBoxZS1.Items[listBoxZS1.SelectedIndex].ToString();
            listBoxZS1.Visible = false;
            listBoxZS1.Size = new Size(AblageBreite, WahlHöhe);
            listBoxZS1.Location = new Point(xPosAblage, yPosAblage);
            // The chosen text is drawn upright in the 25-pixel strip at x 20, left of the
            // collapsed column at x 45.
            ZeichneTextNachOben(g, AktKürzelStr1.Substring(2, AktKürzelStr1.Length - 2), (xPosAblage - 25), yPosWahl + WahlHöhe, WahlHöhe, 25, 12, Color.Black, Color.Thistle);
            listBoxZS1.Visible = true;
            SearchStr1 = AktKürzelStr1.Substring(0, 1);

            listBoxZS1.BackColor = FarbeAblage;
            listBoxZS2.BackColor = FarbeWahl;

            // Lower levels are emptied, so re-picking a higher level never leaves stale entries
            // below it.
            listBoxZS2.Items.Clear();
            listBoxZS3.Items.Clear();
            listBoxZS4.Items.Clear();

            listBoxZS2.Location = new Point(xPosWahl, yPosWahl);
            listBoxZS2.Size = new Size(WahlBreite, WahlHöhe);
            listBoxZS2.Visible = true;
            listBoxZS3.Visible = false;
            listBoxZS4.Visible = false;
            listBoxZS2.BringToFront();
            buttonOK.Visible = false;
            buttonFotoOK.Visible = false;

            ZeichneTextNachOben(g, "Zustandsausprägung", (xPosWahl - 25), yPosWahl + WahlHöhe, WahlHöhe, 25, 12, Color.Black, Color.Thistle);
            // Scans every T_Kürzelsystem row whose two-letter S_K12 starts with the chosen first
            // letter, takes its second letter and adds the matching T_K2 entry as "Kürzel Text".
            // For example, rows "BA", "BA" and "BC" with first letter B add the T_K2 entries for A
            // and C once each, because the inner loop skips an entry already in the list.
            for (i = 0; i < C.DB.db_ISYBAU_2001.T_Kürzelsystem.Count; i++)
            {
                SearchStr2 = C.DB.db_ISYBAU_2001.T_Kürzelsystem[i].S_K12.ToString().Substring(0, 1);
                if (SearchStr2 == SearchStr1)
                {
                    SearchStr3 = C.DB.db_ISYBAU_2001.T_Kürzelsystem[i].S_K12.ToString().Substring(1, 1);
                    for (int j1 = 0; j1 < C.DB.db_ISYBAU_2001.T_K2.Count; j1++)
                    {
                        if (C.DB.db_ISYBAU_2001.T_K2[j1].S_Kürzel.ToString() == SearchStr3)
                        {
                            X = 0;
                            for (int k = 0; k < listBoxZS2.Items.Count; k++)
                            {
                                if (listBoxZS2.Items[k].ToString() == C.DB.db_ISYBAU_2001.T_K2[j1].S_Kürzel.ToString() + " " + C.DB.db_ISYBAU_2001.T_K2[j1].S_Text.ToString()) { X = 1; }//Bereits vorhanden?
                            }
                            if (X == 0)
                            {//Noch nicht vorhanden:
                                listBoxZS2.Items.Add(C.DB.db_ISYBAU_2001.T_K2[j1].S_Kürzel.ToString() + " " + C.DB.db_ISYBAU_2001.T_K2[j1].S_Text.ToString());
                            }
                        }
                    }
                }
            }

            // A single entry is selected at once; setting SelectedIndex raises
            // SelectedIndexChanged, so the next level's handler runs right away and the cascade
            // skips a choice that has only one answer.
            if (listBoxZS2.Items.Count == 1)
            {
                listBoxZS2.SelectedIndex = 0;
            }
            // Drawing into the bitmap does not repaint the picture box, so Refresh is needed to
            // show the new captions.
            pictureBoxPannelLinks.Refresh();
        }

        //********************
        private void listBoxZS2_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            // Wipes x 105 to 225, the columns and captions of levels three and four.
            g.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.LightGray), xPosAblage + xVersatz, yPosAblage, xVersatz * 2, WahlHöhe);

            string AktKürzelStr1,AktKürzelStr2,SearchStr1,SearchStr2;
            int i, j, X;

            // AktKürzelStr1 is the full chosen item, used for the caption; SearchStr1 and
            // AktKürzelStr2 are the first and second code letters.
            AktKürzelStr1 = listBoxZS2.Items[listBoxZS2.SelectedIndex].ToString();
            SearchStr1 = listBoxZS1.Items[listBoxZS1.SelectedIndex].ToString().Substring(0, 1);
            AktKürzelStr2 = listBoxZS2.Items[listBoxZS2.SelectedIndex].ToString().Substring(0, 1);

            listBoxZS2.BackColor = FarbeAblage;
            listBoxZS3.BackColor = FarbeWahl;
            listBoxZS1.Location = new Point(xPosAblage, yPosAblage);
            listBoxZS1.Size = new Size(AblageBreite, WahlHöhe);

            listBoxZS2.Visible = false;
            listBoxZS2.Size = new Size(AblageBreite, WahlHöhe);
            listBoxZS2.Location = new Point(xPosAblage + xVersatz, yPosAblage + yVersatz);
            ZeichneTextNachOben(g, AktKürzelStr1.Substring(2, AktKürzelStr1.Length - 2), (xPosAblage + xVersatz - 25), (yPosWahl + WahlHöhe), WahlHöhe, 25, 12, Color.Black, Color.Thistle);
            listBoxZS2.Visible = true;

            listBoxZS3.Items.Clear();
            listBoxZS4.Items.Clear();
            listBoxZS3.Location = new Point(xPosWahl, yPosWahl);
            listBoxZS3.Size = new Size(WahlBreite, WahlHöhe);
            listBoxZS3.BringToFront();
            listBoxZS3.Visible = true;
            listBoxZS4.Visible = false;
            ZeichneTextNachOben(g, "Undichtigkeitsangaben", (xPosWahl - 25), yPosWahl + WahlHöhe, WahlHöhe, 25, 12, Color.Black, Color.Thistle);
            buttonOK.Visible = false;
            buttonFotoOK.Visible = false;

            // Only rows whose S_K12 equals both letters count. Their S_K3 field is a comma list of
            // third-level codes, for example "A,-", and each code is looked up in T_K3 and added
            // once; "-" is a code like any other here.
            for (i = 0; i < C.DB.db_ISYBAU_2001.T_Kürzelsystem.Count; i++)
            {
                SearchStr2 = C.DB.db_ISYBAU_2001.T_Kürzelsystem[i].S_K12;
                if (SearchStr2 == SearchStr1 + AktKürzelStr2)
                {
                    string[] lines = C.DB.db_ISYBAU_2001.T_Kürzelsystem[i].S_K3.ToString().Split(',');
                    for (j = 0; j < lines.Length; j++)
                    {
                        for (int j1 = 0; j1 < C.DB.db_ISYBAU_2001.T_K3.Count; j1++)
                        {
                            if (C.DB.db_ISYBAU_2001.T_K3[j1].S_Kürzel.ToString() == lines[j])
                            {
                                X = 0;
                                for (int k = 0; k < listBoxZS3.Items.Count; k++)
                                {
                                    if (listBoxZS3.Items[k].ToString() == C.DB.db_ISYBAU_2001.T_K3[j1].S_Kürzel.ToString() + " " + C.DB.db_ISYBAU_2001.T_K3[j1].S_Text.ToString()) { X = 1; }//Bereits vorhanden?
                                }
                                if (X == 0)
                                {//Noch nicht vorhanden:
                                    listBoxZS3.Items.Add(C.DB.db_ISYBAU_2001.T_K3[j1].S_Kürzel.ToString() + " " + C.DB.db_ISYBAU_2001.T_K3[j1].S_Text.ToString());
                                }
                            }
                        }
                    }
                }
            }
            
            // As on level two, a single entry is selected at once and cascades straight into the
            // listBoxZS3 handler.
            if (listBoxZS3.Items.Count == 1)
            {
                listBoxZS3.SelectedIndex = 0;
            }
            pictureBoxPannelLinks.Refresh();
        }

        //********************
        private void listBoxZS3_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            // Wipes x 165 to 225, the column and caption of level four.
            g.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.LightGray), xPosAblage + xVersatz * 2, yPosAblage, xVersatz, WahlHöhe);

            string AktKürzelStr1,AktKürzelStr2,AktKürzelStr3,SearchStr1,SearchStr2,SearchStr3;
            int i, j, X;
            AktKürzelStr1 = listBoxZS3.Items[listBoxZS3.SelectedIndex].ToString();
            SearchStr1 = listBoxZS1.Items[listBoxZS1.SelectedIndex].ToString().Substring(0, 1);
            AktKürzelStr2 = listBoxZS2.Items[listBoxZS2.SelectedIndex].ToString().Substring(0, 1);
            AktKürzelStr3 = listBoxZS3.Items[listBoxZS3.SelectedIndex].ToString().Substring(0, 1);

            listBoxZS3.BackColor = FarbeAblage;
            listBoxZS4.BackColor = FarbeWahl;

            listBoxZS3.Visible = false;
            listBoxZS3.Size = new Size(AblageBreite, WahlHöhe);
            listBoxZS3.Location = new Point(xPosAblage + (xVersatz * 2), yPosAblage + (yVersatz * 2));
            ZeichneTextNachOben(g, AktKürzelStr1.Substring(2, AktKürzelStr1.Length - 2), (xPosAblage + (xVersatz * 2) - 25), yPosWahl + WahlHöhe, WahlHöhe, 25, 12, Color.Black, Color.Thistle);
            listBoxZS3.Visible = true;

            listBoxZS4.Location = new Point(xPosWahl, yPosWahl);
            listBoxZS4.Size = new Size(WahlBreite, WahlHöhe);
            listBoxZS4.BringToFront();

            listBoxZS4.Items.Clear();
            listBoxZS4.Visible = true;
            ZeichneTextNachOben(g, "Lage im Profil", (xPosWahl - 25), yPosWahl + WahlHöhe, WahlHöhe, 25, 12, Color.Black, Color.Thistle);
            buttonOK.Visible = false;
            buttonFotoOK.Visible = false;

            // A row counts when S_K12 equals the first two letters and its S_K3 list contains the
            // chosen third code. Its S_K4 comma list then names the fourth-level codes, which are
            // added from T_K4 with their S_TextAuswahl text.
            for (i = 0; i < C.DB.db_ISYBAU_2001.T_Kürzelsystem.Count; i++)
            {
                SearchStr2 = C.DB.db_ISYBAU_2001.T_Kürzelsystem[i].S_K12;
                if (SearchStr2 == SearchStr1 + AktKürzelStr2)
                {
                    string[] lines = C.DB.db_ISYBAU_2001.T_Kürzelsystem[i].S_K3.ToString().Split(',');
                    for (j = 0; j < lines.Length; j++)
                    {
                        SearchStr3 = lines[j];
                        if (AktKürzelStr3 == SearchStr3)
                        {
                            string[] lines1 = C.DB.db_ISYBAU_2001.T_Kürzelsystem[i].S_K4.ToString().Split(',');
                            for (int j1 = 0; j1 < lines1.Length; j1++)
                            {
                                for (int k = 0; k < C.DB.db_ISYBAU_2001.T_K4.Count; k++)
                                {
                                    if (C.DB.db_ISYBAU_2001.T_K4[k].S_Kürzel.ToString() == lines1[j1])
                                    {
                                        X = 0;
                                        for (int k1 = 0; k1 < listBoxZS4.Items.Count; k1++)
                                        {
                                            if (listBoxZS4.Items[k1].ToString() == C.DB.db_ISYBAU_2001.T_K4[k].S_Kürzel.ToString() + " " + C.DB.db_ISYBAU_2001.T_K4[k].S_TextAuswahl.ToString()) { X = 1; }//Bereits vorhanden?
                                        }
                                        if (X == 0)
                                        {//Noch nicht vorhanden:
                                            listBoxZS4.Items.Add(C.DB.db_ISYBAU_2001.T_K4[k].S_Kürzel.ToString() + " " + C.DB.db_ISYBAU_2001.T_K4[k].S_TextAuswahl.ToString());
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

        //****************************************
        private void LangtextErzeugen()
        {
            // Composes the long text and writes it to textBoxAtvText. It relies on
            // AktKürzelListePos from the listBoxZS4 handler and is rerun after every change of an
            // extra number and after the clock is released.
            string AktKürzelStr1,AktKürzelStr2,AktKürzelStr3,AktKürzelStr4;
            AktKürzelStr1 = listBoxZS1.Items[listBoxZS1.SelectedIndex].ToString().Substring(0, 1);
            AktKürzelStr2 = listBoxZS2.Items[listBoxZS2.SelectedIndex].ToString().Substring(0, 1);
            AktKürzelStr3 = listBoxZS3.Items[listBoxZS3.SelectedIndex].ToString().Substring(0, 1);
            AktKürzelStr4 = listBoxZS4.Items[listBoxZS4.SelectedIndex].ToString().Substring(0, 1);


            // Exactly one of the four cases applies, depending on which number boxes are filled.
            // Each picks a different template of the master row and passes the numbers to
            // string.Format. For example, "12,5" in box 1 alone is converted with the current
            // culture and formatted into S_LangtextZ1.
            if (textBoxNumZusatz1.Text == "" && textBoxNumZusatz2.Text == "")
            {
                AktAtvTextStr = C.DB.db_ISYBAU_2001.T_Kürzelsystem[AktKürzelListePos].S_Lantext.ToString();
            }
            if (textBoxNumZusatz1.Text != "" && textBoxNumZusatz2.Text == "")
            {
                AktAtvTextStr = string.Format(C.DB.db_ISYBAU_2001.T_Kürzelsystem[AktKürzelListePos].S_LangtextZ1, Convert.ToDouble(textBoxNumZusatz1.Text));
            }
            if (textBoxNumZusatz1.Text == "" && textBoxNumZusatz2.Text != "")
            {
                AktAtvTextStr = string.Format(C.DB.db_ISYBAU_2001.T_Kürzelsystem[AktKürzelListePos].S_LangtextZ2, Convert.ToDouble(textBoxNumZusatz2.Text));
            }
            if (textBoxNumZusatz1.Text != "" && textBoxNumZusatz2.Text != "")
            {
                AktAtvTextStr = string.Format(C.DB.db_ISYBAU_2001.T_Kürzelsystem[AktKürzelListePos].S_LangtextZ12, Convert.ToDouble(textBoxNumZusatz1.Text), Convert.ToDouble(textBoxNumZusatz2.Text));
            }

            // The third-level text is appended only when the chosen code is not "-" and the master
            // row offers more than one character in S_K3. A list "A,B" has length 3 and gets the
            // text; a lone "A" has length 1 and does not.
            if (AktKürzelStr3 != "-" && C.DB.db_ISYBAU_2001.T_Kürzelsystem[AktKürzelListePos].S_K3.Length>1)
            {
                for (int i=0;i<C.DB.db_ISYBAU_2001.T_K3.Count;i++)
                {
                    if (AktKürzelStr3 == C.DB.db_ISYBAU_2001.T_K3[i].S_Kürzel)
                    {
                        AktAtvTextStr = AktAtvTextStr+", "+ C.DB.db_ISYBAU_2001.T_K3[i].S_Text;
                    }
                }
            }
            // The same rule applies to level four, which appends the T_K4 entry's S_TextOSD rather
            // than the S_TextAuswahl shown in the list.
            if (AktKürzelStr4 != "-" && C.DB.db_ISYBAU_2001.T_Kürzelsystem[AktKürzelListePos].S_K4.Length>1)
            {
                for (int i=0;i<C.DB.db_ISYBAU_2001.T_K4.Count;i++)
                {
                    if (AktKürzelStr4 == C.DB.db_ISYBAU_2001.T_K4[i].S_Kürzel)
                    {
                        AktAtvTextStr = AktAtvTextStr+", "+ C.DB.db_ISYBAU_2001.T_K4[i].S_TextOSD;
                    }
                }
            }
            //********** Uhrzeit in Text einfügen:
            if (StartZeit == 0) {
                // StartZeit 0 means no clock position. Equal hours 3 and 3 give "3 Uhr", and 10
                // and 2 give "10-2 Uhr", which is appended after a comma.
                AktUhrPosStr = "";
            } else if (StartZeit == EndZeit) {
                AktUhrPosStr = StartZeit.ToString() + " Uhr";
            } else {
                AktUhrPosStr = StartZeit.ToString() + "-" + EndZeit.ToString()+" Uhr";
            }
            if (AktUhrPosStr != "") { 
                AktAtvTextStr = AktAtvTextStr+", "+ AktUhrPosStr;
            }

            // The user can still edit this box through textBoxAtvText_MouseUp, and the save
            // handlers store the box text. A manual edit therefore survives unless a later number
            // or clock change rebuilds the text.
            textBoxAtvText.Text = AktAtvTextStr;
        }

        //**********************************
        private void listBoxZS4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Last level chosen: finds the master row, then sets up the S6 options, extra fields,
            // damage classes, clock and buttons, and finally the long text. In this method
            // AktKürzelStr2, 3 and 4 hold the first three code letters and AktKürzelStr holds the
            // fourth.
            AktKürzelListePos = -1;
            // Wipes x 225 to 345, which includes the 255-280 caption strip of the open list.
            g.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.LightGray), xPosAblage + (xVersatz * 3), yPosAblage, xVersatz * 2, WahlHöhe);

            int i, j, k, t, SearchErg,SearchErg1;
            string[] SearchStr1,SearchStr2;
            string AktKürzelStr1,AktKürzelStr2,AktKürzelStr3,AktKürzelStr4,AktKürzelStr,SearchStr;
            AktKürzelStr1 = listBoxZS4.Items[listBoxZS4.SelectedIndex].ToString();
            AktKürzelStr2 = listBoxZS1.Items[listBoxZS1.SelectedIndex].ToString().Substring(0, 1);
            AktKürzelStr3 = listBoxZS2.Items[listBoxZS2.SelectedIndex].ToString().Substring(0, 1);
            AktKürzelStr4 = listBoxZS3.Items[listBoxZS3.SelectedIndex].ToString().Substring(0, 1);
            AktKürzelStr = listBoxZS4.Items[listBoxZS4.SelectedIndex].ToString().Substring(0, 1);

            listBoxZS4.BackColor = FarbeAblage;
            listBoxZS4.Visible = false;
            listBoxZS4.Size = new Size(AblageBreite, WahlHöhe);
            listBoxZS4.Location = new Point(xPosAblage + (xVersatz * 3), yPosAblage + (yVersatz * 3));
            ZeichneTextNachOben(g, AktKürzelStr1.Substring(2, AktKürzelStr1.Length - 2), (xPosAblage + (xVersatz * 3) - 25), yPosWahl + WahlHöhe, WahlHöhe, 25, 12, Color.Black, Color.Thistle);
            listBoxZS4.Visible = true;

            comboBoxZustandskürzelS6.Visible = false; //Wird später, wenn benötigt, wieder sichtbar
            labelZustandskürzelS6.Visible = false;
            comboBoxZustandskürzelS6.Items.Clear();
            // Walks all T_Kürzelsystem rows and matches all four letters; each hit overwrites
            // AktKürzelListePos, so the last matching row wins.
            for (i = 0; i < C.DB.db_ISYBAU_2001.T_Kürzelsystem.Count; i++)
            {
                SearchStr = C.DB.db_ISYBAU_2001.T_Kürzelsystem[i].S_K12;
                if (SearchStr == AktKürzelStr2 + AktKürzelStr3)
                {
                    SearchStr1 = C.DB.db_ISYBAU_2001.T_Kürzelsystem[i].S_K3.ToString().Split(',');
                    for (j = 0; j < SearchStr1.Length; j++)
                    {
                        if (AktKürzelStr4 == SearchStr1[j])
                        {
                            SearchStr2 = C.DB.db_ISYBAU_2001.T_Kürzelsystem[i].S_K4.ToString().Split(',');
                            for (k = 0; k < SearchStr2.Length; k++)
                            {
                                if (AktKürzelStr == SearchStr2[k])
                                {
                                    AktKürzelListePos = i; //<- Da ich hier die richtige Listenposition habe, kann ich dies als Stammdatenzugriff nutzen

                                }
                            }
                        }
                    }
                }
            }

            // S_K6 is a comma list of the letters A, E, G and R that this code allows for the S6
            // field.
            SearchStr2 = C.DB.db_ISYBAU_2001.T_Kürzelsystem[AktKürzelListePos].S_K6.ToString().Split(',');

            //Falls ein Streckenschaden vorliegt muss der entsprechende Anfang bzw. Ende gesucht werden
            comboBoxZustandskürzelS6.Items.Clear();
            // The combo text is cleared as well as its items, so no option from a previous code
            // stays typed in.
            comboBoxZustandskürzelS6.Text = "";
            for (t = 0; t < SearchStr2.Length; t++)
            {
                if (SearchStr2[t] == "A")
                {
                    // For first letter K the start and end options carry no number.
                    if (AktKürzelStr2 == "K")
                    {
                        comboBoxZustandskürzelS6.Items.Add("A=Sanierungsmaßnahme Anfang");
                    }
                    else
                    {
                        // Finds the highest number already used by a start marker in the current
                        // inspection and offers the next one. A start marker is a stored code of
                        // seven or more characters with 'A' at position 5 and a digit at position
                        // 6. For example, existing A1 and A3 give "A=Anfang 4", and none gives
                        // "A=Anfang 1".
                        SearchErg = 0;
                        for (int i2 = 0; i2 < P.DB.db.T_FeststellungenISYBAU_2001.Count; i2++)
                        {
                            if (P.DB.db.T_FeststellungenISYBAU_2001[i2].S_UntersuchungNr == MainForm.AktUntersuchungNr && P.DB.db.T_FeststellungenISYBAU_2001[i2].S_SteuerZustandsKürzel.Length>=7 && P.DB.db.T_FeststellungenISYBAU_2001[i2].S_SteuerZustandsKürzel.ToString().Substring(5, 1) == "A" && P.DB.db.T_FeststellungenISYBAU_2001[i2].S_SteuerZustandsKürzel.ToString().Substring(6, 1) != " " && Convert.ToInt32(P.DB.db.T_FeststellungenISYBAU_2001[i2].S_SteuerZustandsKürzel.ToString().Substring(6, 1)) > SearchErg)
                            {
                                SearchErg = Convert.ToInt32(P.DB.db.T_FeststellungenISYBAU_2001[i2].S_SteuerZustandsKürzel.ToString().Substring(6, 1));
                            }
                        }
                        comboBoxZustandskürzelS6.Items.Add("A=Anfang " + Convert.ToString(SearchErg + 1));
                    }
                }

                if (SearchStr2[t] == "E")
                {
                    if (AktKürzelStr2 == "K")
                    {
                        comboBoxZustandskürzelS6.Items.Add("E=Sanierungsmaßnahme Ende");
                    }
                    else
                    {
                        // Offers an end for each numbered start that has no matching end in the
                        // current inspection. For example, with A1, A2 and E1 stored, the inner
                        // search finds E1 for A1 and skips it, finds no E2 for A2 and offers
                        // "E=Ende 2".
                        SearchErg = 0;
                        SearchErg1 = 0;
                        int WertAVorhanden = 0;
                        for (int i2 = 0; i2 < P.DB.db.T_FeststellungenISYBAU_2001.Count; i2++)
                        {
                            if (P.DB.db.T_FeststellungenISYBAU_2001[i2].S_UntersuchungNr == MainForm.AktUntersuchungNr && P.DB.db.T_FeststellungenISYBAU_2001[i2].S_SteuerZustandsKürzel.Length >= 7 && P.DB.db.T_FeststellungenISYBAU_2001[i2].S_SteuerZustandsKürzel.ToString().Substring(5, 1) == "A")
                            {
                                if (P.DB.db.T_FeststellungenISYBAU_2001[i2].S_SteuerZustandsKürzel.ToString().Substring(6, 1) != " ")
                                {
                                    SearchErg = Convert.ToInt32(P.DB.db.T_FeststellungenISYBAU_2001[i2].S_SteuerZustandsKürzel.ToString().Substring(6, 1));
                                    //Nun prüfen ob bereits dieses Ende vorhanden ist
                                    WertAVorhanden = 0;
                                    for (int i21 = 0; i21 < P.DB.db.T_FeststellungenISYBAU_2001.Count; i21++)
                                    {
                                        if (P.DB.db.T_FeststellungenISYBAU_2001[i21].S_UntersuchungNr == MainForm.AktUntersuchungNr && P.DB.db.T_FeststellungenISYBAU_2001[i21].S_SteuerZustandsKürzel.Length >= 7 && P.DB.db.T_FeststellungenISYBAU_2001[i21].S_SteuerZustandsKürzel.ToString().Substring(5, 1) == "E" && P.DB.db.T_FeststellungenISYBAU_2001[i21].S_SteuerZustandsKürzel.ToString().Substring(6, 1) != " ")
                                        {
                                            SearchErg1 = Convert.ToInt32(P.DB.db.T_FeststellungenISYBAU_2001[i21].S_SteuerZustandsKürzel.ToString().Substring(6, 1));
                                            if (SearchErg == SearchErg1)
                                            {
                                                WertAVorhanden = 1;
                                                break;
                                            }
                                            else
                                            {
                                                WertAVorhanden = 0;
                                            }
                                        }
                                    }
                                }

                                if (WertAVorhanden == 0)
                                {
                                    comboBoxZustandskürzelS6.Items.Add("E=Ende " + Convert.ToString(SearchErg));
                                }//Falls ein A aber noch kein E, dann E eins dahinter

                            }
                        }
                    }
                }
                if (SearchStr2[t] == "G")
                {
                    comboBoxZustandskürzelS6.Items.Add("G=gesamten Leitung/Haltung");
                }
                if (SearchStr2[t] == "R")
                {
                    comboBoxZustandskürzelS6.Items.Add("R=gesamte Baulänge");
                }
            }

            // The S6 field and its label appear only when the code allows at least one option.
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


            //***** Zusatzinfos vorbelegen ******
            labelNumZusatzKommentar.Text = C.DB.db_ISYBAU_2001.T_Kürzelsystem[AktKürzelListePos].S_KommentarNumZusatz.ToString();
            // The extra-number fields come from the master row: "-" in S_Z1 or S_Z2 means no such
            // number, and any other value becomes the label beside the box. A shown box always
            // starts empty.
            if (C.DB.db_ISYBAU_2001.T_Kürzelsystem[AktKürzelListePos].S_Z1.ToString() != "-")
            {
                textBoxNumZusatz1.Text = "";
                labelNumZusatz1.Text = C.DB.db_ISYBAU_2001.T_Kürzelsystem[AktKürzelListePos].S_Z1.ToString();
                textBoxNumZusatz1.Visible = true;
                labelNumZusatz1.Visible = true;
                labelNumZusatzKommentar.Visible = true;
            }
            else
            {
                textBoxNumZusatz1.Visible = false;
                labelNumZusatz1.Visible = false;
                labelNumZusatzKommentar.Visible = false;
            }
            if (C.DB.db_ISYBAU_2001.T_Kürzelsystem[AktKürzelListePos].S_Z2.ToString() != "-")
            {
                textBoxNumZusatz2.Text = "";
                labelNumZusatz2.Text = C.DB.db_ISYBAU_2001.T_Kürzelsystem[AktKürzelListePos].S_Z2.ToString();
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

            // A free-text field appears only when S_TextZusatzNötig is exactly "ja". Its text is
            // cleared in both branches, so a hidden box never carries text into the save.
            if (C.DB.db_ISYBAU_2001.T_Kürzelsystem[AktKürzelListePos].S_TextZusatzNötig.ToString() == "ja")
            {
                textBoxTextZusatz.Text = "";
                labelTextZusatz.Text = C.DB.db_ISYBAU_2001.T_Kürzelsystem[AktKürzelListePos].S_KommentarTextZusatz.ToString();
                textBoxTextZusatz.Visible = true;
                labelTextZusatz.Visible = true;
            }
            else
            {
                textBoxTextZusatz.Text = "";
                textBoxTextZusatz.Visible = false;
                labelTextZusatz.Visible = false;
            }


            //Schadensklasse
            comboBoxSchadensklasse.Items.Clear();
            // Lists the damage classes for the rows of T_Zustandsklassifizierung whose S_K123
            // equals the first three letters. Each non-null class column becomes "n=text"; the
            // save code keeps only the leading digit, so "3=..." is stored as '3'.
            comboBoxSchadensklasse.Text = "";
            for (int i21 = 0; i21 < C.DB.db_ISYBAU_2001.T_Zustandsklassifizierung.Count; i21++)
            {
                if ((AktKürzelStr2 + AktKürzelStr3 + AktKürzelStr4).ToString() == C.DB.db_ISYBAU_2001.T_Zustandsklassifizierung[i21].S_K123)
                {
                    if (C.DB.db_ISYBAU_2001.T_Zustandsklassifizierung[i21].IsS_Klasse1Null() == false)
                    {
                        comboBoxSchadensklasse.Items.Add("1=" + C.DB.db_ISYBAU_2001.T_Zustandsklassifizierung[i21].S_Klasse1);
                    }
                    if (C.DB.db_ISYBAU_2001.T_Zustandsklassifizierung[i21].IsS_Klasse2Null() == false)
                    {
                        comboBoxSchadensklasse.Items.Add("2=" + C.DB.db_ISYBAU_2001.T_Zustandsklassifizierung[i21].S_Klasse2);
                    }
                    if (C.DB.db_ISYBAU_2001.T_Zustandsklassifizierung[i21].IsS_Klasse3Null() == false)
                    {
                        comboBoxSchadensklasse.Items.Add("3=" + C.DB.db_ISYBAU_2001.T_Zustandsklassifizierung[i21].S_Klasse3);
                    }
                    if (C.DB.db_ISYBAU_2001.T_Zustandsklassifizierung[i21].IsS_Klasse4Null() == false)
                    {
                        comboBoxSchadensklasse.Items.Add("4=" + C.DB.db_ISYBAU_2001.T_Zustandsklassifizierung[i21].S_Klasse4);
                    }
                    if (C.DB.db_ISYBAU_2001.T_Zustandsklassifizierung[i21].IsS_Klasse5Null() == false)
                    {
                        comboBoxSchadensklasse.Items.Add("5=" + C.DB.db_ISYBAU_2001.T_Zustandsklassifizierung[i21].S_Klasse5);
                    }
                }
            }

            if (comboBoxSchadensklasse.Items.Count > 0)
            {
                labelSchadensklasse.Visible = true;
                comboBoxSchadensklasse.Visible = true;
            }
            else
            {
                labelSchadensklasse.Visible = false;
                comboBoxSchadensklasse.Visible = false;
            }

            //Uhr
            AktUhrPosStr = "";
            // The clock is reset for every new code. It is shown only when S_PosUhrMöglich is
            // exactly "Ja". Redrawing the background paints all twelve sectors silver, which
            // erases the previous arc; StartZeit is now 0, so no new arc is drawn.
            StartZeit = 0;
            EndZeit = 0;
            if (!C.DB.db_ISYBAU_2001.T_Kürzelsystem[AktKürzelListePos].IsS_PosUhrMöglichNull())
            {
                if (C.DB.db_ISYBAU_2001.T_Kürzelsystem[AktKürzelListePos].S_PosUhrMöglich == "Ja")
                {
                    ZeichneUhrHintergrund();
                    ZeichneUhrTortenstücke();
                    pictureBoxUhr.Refresh();
                    pictureBoxUhr.Visible = true;
                }
                else
                {
                    pictureBoxUhr.Visible = false;
                }
            } else {
                pictureBoxUhr.Visible = false;
            }

            //Buttons
            buttonOK.Visible = true;
            buttonFotoOK.Visible = true;
            // Edit mode keeps the single Speichern button; a new finding gets OK and Foto+OK once
            // a full code is chosen.
            if (AltUntersuchungNr >=0)
            {
                bSpeichern.Visible = true;
                buttonFotoOK.Visible = false;
                buttonOK.Visible = false;
            }
            else
            {
                bSpeichern.Visible = false;
                buttonFotoOK.Visible = true;
                buttonOK.Visible = true;
            }

            //Langtext erzeugen
            this.LangtextErzeugen();

            // textBoxAtvText already holds the new long text; the refresh shows the new caption
            // drawn into the bitmap.
            pictureBoxPannelLinks.Refresh();
        }


        //***********************
        private void FeststellungÜberbernehmen(int FotoNr)
        {
            // Appends a new row built from the four levels and the extra fields; FotoNr above 0
            // links the row to that picture number.
            string AktKürzelStr1,AktKürzelStr2,AktKürzelStr3,AktKürzelStr4;
            // Blanks are the defaults, so the stored code is always seven characters even without
            // a damage class or S6 value; Load and the replay rely on that length.
            string SchadensklasseStr=" ";
            string AktKürzelTmp2 = " ";
            string AktKürzelTmp3 = " ";
            AktKürzelStr1 = listBoxZS1.Items[listBoxZS1.SelectedIndex].ToString().Substring(0, 1);
            AktKürzelStr2 = listBoxZS2.Items[listBoxZS2.SelectedIndex].ToString().Substring(0, 1);
            AktKürzelStr3 = listBoxZS3.Items[listBoxZS3.SelectedIndex].ToString().Substring(0, 1);
            AktKürzelStr4 = listBoxZS4.Items[listBoxZS4.SelectedIndex].ToString().Substring(0, 1);

            if (comboBoxSchadensklasse.Text != "")
            {
                SchadensklasseStr = comboBoxSchadensklasse.Text.Substring(0, 1);
            }

            // The S6 letter is the first character of the combo text. Its number is read at index
            // 9 of "A=Anfang n" (length 10) or index 7 of "E=Ende n" (length 8), so only
            // single-digit numbers are taken. The G, R and K texts, such as "A=Sanierungsmaßnahme
            // Anfang", leave a blank.
            if (comboBoxZustandskürzelS6.Text != "")
            {
                AktKürzelTmp2 = comboBoxZustandskürzelS6.Text.Substring(0, 1);
                if (comboBoxZustandskürzelS6.Text.Substring(0, 1) == "A" && comboBoxZustandskürzelS6.Text.Length == 10)
                {
                    AktKürzelTmp3 = comboBoxZustandskürzelS6.Text.Substring(9, 1);
                }
                if (comboBoxZustandskürzelS6.Text.Substring(0, 1) == "E" && comboBoxZustandskürzelS6.Text.Length == 8)
                {
                    AktKürzelTmp3 = comboBoxZustandskürzelS6.Text.Substring(7, 1);
                }
            }

           
            // For example, levels ABCD with class 3 and "A=Anfang 1" give the code "ABCD3A1".
            CamMobileOffice.P.DS.T_FeststellungenISYBAU_2001Row myRow;
            myRow = P.DB.db.T_FeststellungenISYBAU_2001.NewT_FeststellungenISYBAU_2001Row();
            myRow.S_UntersuchungNr = MainForm.AktUntersuchungNr;
            myRow.S_FeststellungNr = DB.MaxFeststellungNr + 1;
            myRow.S_SteuerZustandsKürzel = AktKürzelStr1 + AktKürzelStr2 + AktKürzelStr3 + AktKürzelStr4 + SchadensklasseStr + AktKürzelTmp2+ AktKürzelTmp3 ;
            myRow.S_Stationierung = MainForm.AktPosInMeter;
            myRow.S_FrameNummer = Player.GetVideoPosFrameNr();
            if (textBoxNumZusatz1.Text != "") { myRow.S_NumZusatz1 = Convert.ToDouble(textBoxNumZusatz1.Text); }
            if (textBoxNumZusatz2.Text != "") { myRow.S_NumZusatz2 = Convert.ToDouble(textBoxNumZusatz2.Text); }
            // A clock hour of 0 leaves the column unset, which Load reads back as "no position".
            if (StartZeit != 0) { myRow.S_PositionsangabeVon = StartZeit; }
            if (EndZeit != 0) { myRow.S_PositionsangabeNach = EndZeit; }
            myRow.S_Langtext = textBoxAtvText.Text;
            if (FotoNr > 0)
            {
                myRow.S_FotoZeigen = true;
                myRow.S_FotoNummer = FotoNr;
            }
            else
            {
                myRow.S_FotoZeigen = false;
            }

            // Keeps each inspection's rows ordered by position: the new row goes in front of the
            // first row of the same inspection that lies further along. For example, with rows at
            // 2.0 and 5.0 a new row at 3.5 lands before 5.0. An equal position goes after the
            // existing rows, and with no larger position the row is appended at the end of the
            // table.
            bool x=false;
            for (int i = 0; i < P.DB.db.T_FeststellungenISYBAU_2001.Rows.Count; i++)
            {
                if (P.DB.db.T_FeststellungenISYBAU_2001[i].S_UntersuchungNr == MainForm.AktUntersuchungNr && P.DB.db.T_FeststellungenISYBAU_2001[i].S_Stationierung > myRow.S_Stationierung)
                {
                    P.DB.db.T_FeststellungenISYBAU_2001.Rows.InsertAt(myRow, i);
                    x = true;
                    break;
                }
            }
            if (x == false)
            {
                P.DB.db.T_FeststellungenISYBAU_2001.AddT_FeststellungenISYBAU_2001Row(myRow);
            }


            // Typed free text is also handed to DB.NeuSteuerkürzel_ISYBAU_2001 as a separate entry
            // under the code "II", with picture number 0.
            if (textBoxTextZusatz.Text.Length > 0)
            {
                DB.NeuSteuerkürzel_ISYBAU_2001(0, "II", textBoxTextZusatz.Text);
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
        
        //*****************************************
        private void ZeichneTextNachOben(System.Drawing.Graphics g, String myText, int x, int y, int Breite,int Höhe, int Fontgröße,System.Drawing.Color FontColor,System.Drawing.Color BackColor)
        {            
            // Draws text reading bottom to top, centred in a vertical strip Höhe wide and Breite
            // high whose lower left corner is (x, y). The strip is filled with BackColor first, so
            // a new caption replaces the old one.
            g.FillRectangle(new System.Drawing.SolidBrush(BackColor), x, y - Breite, Höhe, Breite);    
            
            System.Drawing.Font drawFont = new System.Drawing.Font("Arial", Fontgröße,  FontStyle.Bold);
            System.Drawing.SizeF stringSize = new System.Drawing.SizeF();
            stringSize = g.MeasureString(myText, drawFont);             
            // After the -90 degree rotation a point (u, v) lands at device (v, -u). Drawing at u =
            // -y + (Breite - w)/2 and v = x + (Höhe - h)/2 therefore starts the text (Breite -
            // w)/2 above y and centres it across the strip. For example, x 20, y 520 and Breite
            // 500 give a caption centred between y 20 and 520.
            g.RotateTransform(-90,System.Drawing.Drawing2D.MatrixOrder.Append);                                                   
            g.DrawString(myText, drawFont, new System.Drawing.SolidBrush(FontColor),(y*-1) + (Breite - stringSize.Width) / 2, x + (Höhe - stringSize.Height) / 2);
            // The rotation is undone because the Graphics object is shared; without this step
            // every later drawing through g would come out rotated.
            g.RotateTransform(90, System.Drawing.Drawing2D.MatrixOrder.Append);              
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
        }
        
        //********************************
        public void ZeigeISYBAU()
        {
            // Puts the condition panel back to its first level. It fills listBoxZS1 from T_K1,
            // hides every later level and extra field, and places the group list in the 25-255
            // area with its "Steuerkürzel" caption in strip 0-25.
            listBoxZS1.Items.Clear();
            for (int i = 0; i < C.DB.db_ISYBAU_2001.T_K1.Count; i++)
            {
                listBoxZS1.Items.Add(C.DB.db_ISYBAU_2001.T_K1[i].S_Kürzel + " " + C.DB.db_ISYBAU_2001.T_K1[i].S_Text);
            }

            listBoxZS1.BackColor = FarbeWahl;
            textBoxNumZusatz1.Visible = false;
            labelNumZusatz1.Visible = false;
            textBoxNumZusatz2.Visible = false;
            labelNumZusatz2.Visible = false;
            labelNumZusatzKommentar.Visible = false;
            textBoxTextZusatz.Visible = false;
            labelTextZusatz.Visible = false;
            comboBoxZustandskürzelS6.Visible = false;
            labelZustandskürzelS6.Visible = false;
            listBoxZS2.Visible = false;
            listBoxZS3.Visible = false;
            listBoxZS4.Visible = false;
            // A new pick never shows the long text of an earlier one.
            textBoxAtvText.Text = "";

            panelZustand.Visible = true;

            buttonOK.Visible = false;
            buttonFotoOK.Visible = false;

            listBoxGruppePanelZustand.Location = new Point(0 + 25, yPosWahl);
            listBoxGruppePanelZustand.Size = new Size(xPosWahl - 25 - 25, WahlHöhe);

            ZeichneTextNachOben(g, "Steuerkürzel", 0, yPosWahl + WahlHöhe, WahlHöhe, 25, 12, Color.Black, Color.Thistle);


            // The first level opens at the standard choice position, with its "Zustandsgruppe"
            // caption in strip 255-280.
            listBoxZS1.Location = new Point(xPosWahl, yPosWahl);
            listBoxZS1.Size = new Size(WahlBreite, WahlHöhe);

            ZeichneTextNachOben(g, "Zustandsgruppe", (xPosWahl - 25), yPosWahl + WahlHöhe, WahlHöhe, 25, 12, Color.Black, Color.Thistle);
        }


        //******************
        private void buttonATVTextwahlATV_Click(object sender, System.EventArgs e)
        {
        }

        //*******************
        private void panelATV_Paint(object sender, PaintEventArgs e)
        {

        }

        private void textBoxAtvText_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The text returned by TextTas.TastaturZeigen replaces the box content; no long text
            // is rebuilt here.
            textBoxAtvText.Text = TextTas.TastaturZeigen(textBoxAtvText.Text);

        }

        private void textBoxNumZusatz1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The value returned by NumTas.TASMitKomma replaces the box content, and the long text
            // is rebuilt at once so the preview follows the number.
            textBoxNumZusatz1.Text = NumTas.TASMitKomma(textBoxNumZusatz1.Text, 7, 2);
            LangtextErzeugen();

        }

        private void textBoxNumZusatz2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            textBoxNumZusatz2.Text = NumTas.TASMitKomma(textBoxNumZusatz2.Text, 6, 1);
            LangtextErzeugen();
        }

        private void textBoxTextZusatz_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            textBoxTextZusatz.Text = TextTas.TastaturZeigen(textBoxTextZusatz.Text);
        }

        private void textBoxNumZusatz1_MouseEnter(object sender, System.EventArgs e)
        {
            // Marks the number box under the pointer; the MouseLeave handler restores white.
            textBoxNumZusatz1.BackColor = System.Drawing.Color.BlueViolet;
        }

        private void textBoxNumZusatz1_MouseLeave(object sender, System.EventArgs e)
        {
            textBoxNumZusatz1.BackColor = System.Drawing.Color.White;
        }

        private void textBoxNumZusatz2_MouseEnter(object sender, System.EventArgs e)
        {
            textBoxNumZusatz2.BackColor = System.Drawing.Color.BlueViolet;
        }

        private void textBoxNumZusatz2_MouseLeave(object sender, System.EventArgs e)
        {
            textBoxNumZusatz2.BackColor = System.Drawing.Color.White;
        }

        private void textBoxAtvText_MouseLeave(object sender, System.EventArgs e)
        {
            textBoxAtvText.BackColor = System.Drawing.Color.White;
        }

        private void textBoxAtvText_MouseEnter(object sender, System.EventArgs e)
        {
        }

        private void buttonPosition_Click(object sender, System.EventArgs e)
        {
        }
        //************* Uhr

        private void ZeichneUhrHintergrund()
        {
            // Draws the dial on the 190x190 clock bitmap around the centre origin: a ring of
            // radius 85.5, hour ticks from radius 76 to 85.5, the digits centred at radius 85.5
            // and a silver sector of radius 76 (Kreisgröße 152) for every hour.
            int i;
            double winkel, Lange, Langa, Lane;
            int Sinus, Cos, Xp, Yp, Xpa, Ypa;
            int Kreisgröße = Convert.ToInt32(W * 0.8);
            
            gi.DrawEllipse(new System.Drawing.Pen(Color.Silver, 3), W / 2 * -.9f, H / 2 * -.9f, W * .9f, H * .9f);
            
            
            // Hour i sits at i*30 degrees clockwise from twelve, with x = sin·r and y = -cos·r
            // because y grows downward. For example, hour 3 gives a tick from (76, 0) to about
            // (86, 0).
            for (i = 1; i <= 12; i++)
            {
                winkel = i * 30;
                Lange = ((double)(W / 2) * .8);
                Langa = ((double)(W / 2) * .9);
                Lane = ((double)(W / 2) * .9);
                Sinus = Convert.ToInt32(Math.Sin(winkel * Math.PI / 180) * Lange);
                Cos = Convert.ToInt32((Math.Cos(winkel * Math.PI / 180) * Lange) * -1);
                Xp = Convert.ToInt32(Math.Sin(winkel * Math.PI / 180) * Langa);
                Yp = Convert.ToInt32((Math.Cos(winkel * Math.PI / 180) * Langa) * -1);
                Xpa = Convert.ToInt32(Math.Sin(winkel * Math.PI / 180) * Lane);
                Ypa = Convert.ToInt32((Math.Cos(winkel * Math.PI / 180) * Lane) * -1);

                gi.DrawLine(new Pen(Color.Silver, 3), Sinus, Cos, Xp, Yp);
                ZeicheCenterText(ref gi, i.ToString(), Xpa, Ypa, 16, System.Drawing.Color.Black);

                //i*30 = Mittenwinkel
                //i*30-90-10 = Startwinkel
                gi.FillPie(new System.Drawing.SolidBrush(System.Drawing.Color.Silver),Convert.ToSingle(Kreisgröße / 2 * -1), Convert.ToSingle(Kreisgröße / 2 * -1),Convert.ToSingle(Kreisgröße),Convert.ToSingle(Kreisgröße), Convert.ToSingle(i*30-90-10),Convert.ToSingle(20));                                                
            }
        }

        private void ZeichneUhrTortenstücke()
        {
            int i, Zeit;            
            bool End=false; 

            // Without a start hour nothing is drawn, and the dial keeps whatever it showed.
            if (StartZeit==0) {
                return;
            }

            // Walks all twelve hours clockwise from StartZeit, painting highlighted until EndZeit
            // is reached and silver after it, so each call repaints every sector and clears an
            // older arc. For example, start 10 and end 2 highlight 10, 11, 12, 1 and 2 and paint 3
            // to 9 silver; equal hours highlight only that one.
            Zeit = StartZeit;
            ZeichneUhrZeitTortenstück(Zeit, System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Highlight));
            for (i  = 1; i <= 12; i++)
            {
                if (Zeit == EndZeit)
                {
                    End = true;
                    ZeichneUhrZeitTortenstück(Zeit, System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Highlight));
                }
                else if (End == true)
                {
                    ZeichneUhrZeitTortenstück(Zeit, System.Drawing.Color.Silver);
                }
                else
                {
                    ZeichneUhrZeitTortenstück(Zeit, System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Highlight));
                }

                Zeit++;
                if (Zeit > 12){Zeit = 1;}                
            }    
        }

        private void ZeichneUhrZeitTortenstück(int Uhrzeit,System.Drawing.Color farbe)
        {            
            // Uses the same radius and angle formula as the background, so a highlighted sector
            // covers exactly one silver one.
            int Kreisgröße = Convert.ToInt32(W * 0.8);            
            //i*30 = Mittenwinkel
            //i*30-90-10 = Startwinkel            
            gi.FillPie(new System.Drawing.SolidBrush(farbe), Convert.ToSingle(Kreisgröße / 2 * -1), Convert.ToSingle(Kreisgröße / 2 * -1), Convert.ToSingle(Kreisgröße), Convert.ToSingle(Kreisgröße), Convert.ToSingle(Uhrzeit * 30 - 90 - 10), Convert.ToSingle(20));

        }

        private void panelUhr_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {

        }

        /// <summary>
        /// Turns a point in picture-box pixels into the angle of the nearest hour, a multiple of 30
        /// from 30 to 360. Atan2(x, y) with y flipped upward measures clockwise from twelve. A
        /// point straight right of the centre (X 190, Y 95) gives 90, then 105/30 floored to 3 and
        /// so 90, which is hour 3. Straight up gives 0, which becomes 360, or hour 12.
        /// </summary>
        private int BerechneWinkel(int X,int Y)
        {
            int winkel;
            double Xwert, Ywert,WertTemp;
            Xwert = X - (W / 2);
            Ywert = (Y - (H / 2)) * -1;
            WertTemp = Math.Atan2(Xwert, Ywert) * (180 / Math.PI);
            if (WertTemp < 0) { WertTemp = WertTemp + 360; }
            // Adding 15 before flooring rounds to the nearest 30 degrees, so 345 to 360 degrees
            // fall to 0 and map to 360 below.
            WertTemp = WertTemp+15;
            WertTemp = WertTemp / 30;            
            WertTemp = Math.Floor(WertTemp);
            WertTemp = WertTemp * 30;
            if (WertTemp == 0) { WertTemp = 360; }
            winkel = Convert.ToInt32(WertTemp);
            
            return winkel;
        }

        private void ZeicheCenterText(ref System.Drawing.Graphics g, string myText, int x, int y, int Fontgröße, Color FontColor)
        {            
            // Centres the text on (x, y) by subtracting half its measured width and height.
            System.Drawing.Font drawFont = new System.Drawing.Font("Arial Black",Fontgröße);
            System.Drawing.SizeF stringSize = new System.Drawing.SizeF();
            stringSize = g.MeasureString(myText, drawFont);                                                       
            g.DrawString(myText, drawFont, new System.Drawing.SolidBrush(FontColor), x - stringSize.Width / 2, y - stringSize.Height / 2);
        }

        /// <summary>
        /// Pressing marks a single hour, and both hours take the touched value (the angle divided
        /// by 30, so 360 becomes 12).
        /// </summary>
        private void pictureBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int winkel;            
            winkel = BerechneWinkel(e.X,e.Y);            
            StartZeit = winkel / 30;
            EndZeit = winkel / 30;

            ZeichneUhrTortenstücke();
            pictureBoxUhr.Refresh();

        }

        /// <summary>
        /// While the left button is held, the end hour follows the pointer and the arc is redrawn
        /// live.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int winkel;
            if (e.Button ==  MouseButtons.Left)
            {                
                winkel = BerechneWinkel(e.X,e.Y);
                EndZeit = winkel / 30;
                ZeichneUhrTortenstücke();
                pictureBoxUhr.Refresh();
            }            
        }

        /// <summary>
        /// Release fixes the end hour and rebuilds the long text, so the clock part appears in
        /// textBoxAtvText.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {          
            int winkel;
            winkel = BerechneWinkel(e.X,e.Y);
            EndZeit = winkel / 30;
            ZeichneUhrTortenstücke();
            pictureBoxUhr.Refresh();
            LangtextErzeugen();
            
        }

        private void buttonFotoOK_Click(object sender, EventArgs e)
        {


        }
       
        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }
       
        private void textBoxNumZusatz1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Foto+OK: reads the position, asks Player for a picture under the next picture number and
        /// stores the finding with that number, then saves and closes. If the position does not
        /// parse, the message is shown and the method goes on, so MainForm.AktPosInMeter keeps its
        /// earlier value.
        /// </summary>
        private void shape3DButton1_Click_1(object sender, EventArgs e)
        {

            try
            {
                MainForm.AktPosInMeter = Convert.ToDouble(tbAktStationierung.Text);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(res.GetMeldung(resenum.INFO.BitteEineZahlInDasFeldPosition));
            }

            // The same next number, DB.MaxFotoNr + 1, appears in the preset text of the FOTO
            // control code.
            int aktFotoNr = DB.MaxFotoNr + 1;

            if (panelZustand.Visible) {
                Player.BildVonLiveErstellen(aktFotoNr);
            
                FeststellungÜberbernehmen(aktFotoNr);
                
            }

            if (panelSteuerkürzel.Visible)
            {
                Player.BildVonLiveErstellen(aktFotoNr);
               
                if (listBoxSteuerkürzel.SelectedIndex == -1) { return; }//Die oberen Kürzel sind nur dekorativ

                //Zusatzfelder prüfen
                if (textBoxNumZusatz.Visible == true)
                {
                    // The number is checked by converting it; a failure shows the message naming
                    // the field and returns without saving, and the form stays open. Otherwise
                    // TextFormatStr is reformatted with it, so the stored text matches the stored
                    // number.
                    try
                    {
                        Convert.ToDouble(textBoxNumZusatz.Text);
                        textBoxTextZusatzSK.Text = string.Format(TextFormatStr, Convert.ToDouble(textBoxNumZusatz.Text));
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show(res.GetMeldung(resenum.INFO.BitteZahlEingeben) +" (" + labelNumZusatz.Text + ")");
                        return;
                    }
                }

                string SteuerkürzelStr,TextZusatzStr;
                // Index 9 is the Festwortspeicher group: its entries are plain words with no code
                // column, so the code is "II" and the whole entry becomes the text.
                if (listBoxGruppe.SelectedIndex == 9)
                {//Alle Steuerkürzel aus dem Festwortspeicher erhalten den Pseudogruppenschlüssel "II"
                    SteuerkürzelStr = "II";
                    TextZusatzStr = listBoxSteuerkürzel.Items[listBoxSteuerkürzel.SelectedIndex].ToString();
                }
                else {                
                    // Every other entry keeps its code in the first four characters; for example
                    // "GEN  Gegenseite nicht erreicht" gives "GEN".
                    SteuerkürzelStr = listBoxSteuerkürzel.Items[listBoxSteuerkürzel.SelectedIndex].ToString().Substring(0, 4).Trim();
                    TextZusatzStr = textBoxTextZusatzSK.Text.ToString();                                
                }

                // The visibility of the number label decides whether the number is passed along,
                // which matches whether listBoxSteuerkürzel_SelectedIndexChanged set up a number
                // field for this code.
                if (labelNumZusatz.Visible == true)
                {
                    DB.NeuSteuerkürzel_ISYBAU_2001(aktFotoNr, SteuerkürzelStr, Convert.ToDouble(textBoxNumZusatz.Text), TextZusatzStr);
                }
                else
                {
                    DB.NeuSteuerkürzel_ISYBAU_2001(aktFotoNr, SteuerkürzelStr, TextZusatzStr);
                }
                
            }
            
            // Everything above only changes data in memory; P.DB.Save is called once, just before
            // the dialog closes with OK.
            P.DB.Save(true);           
            this.DialogResult = DialogResult.OK;//Dadurch wird die Form geschlossen.
            this.Close();
        }

        private void shape3DButton1_Click(object sender, EventArgs e)
        {
            // Closes without writing; no row is added.
            this.Close();
            
        }
       
        /// <summary>
        /// OK: the same flow as Foto+OK, but no picture is requested and the finding is stored with
        /// picture number 0.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {

            try
            {
                MainForm.AktPosInMeter = Convert.ToDouble(tbAktStationierung.Text);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(res.GetMeldung(resenum.INFO.BitteEineZahlInDasFeldPosition));
            }

            if (panelZustand.Visible)
            {
                FeststellungÜberbernehmen(0);
            }

            if (panelSteuerkürzel.Visible) {
                if (listBoxSteuerkürzel.SelectedIndex == -1) { return; }//Die oberen Kürzel sind nur dekorativ

                //Zusatzfelder prüfen
                if (textBoxNumZusatz.Visible == true)
                {
                    try
                    {
                        Convert.ToDouble(textBoxNumZusatz.Text);
                        textBoxTextZusatzSK.Text = string.Format(TextFormatStr, Convert.ToDouble(textBoxNumZusatz.Text));
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show(res.GetMeldung(resenum.INFO.BitteZahlEingeben) + " (" + labelNumZusatz.Text + ")");
                        return;
                    }
                }

                string SteuerkürzelStr,TextZusatzStr=" ";
                if (listBoxGruppe.SelectedIndex == 9)
                {//Alle Steuerkürzel aus dem Festwortspeicher erhalten den Pseudogruppenschlüssel "II"
                    SteuerkürzelStr = "II";
                    TextZusatzStr = listBoxSteuerkürzel.Items[listBoxSteuerkürzel.SelectedIndex].ToString();
                }
                else {                
                    SteuerkürzelStr = listBoxSteuerkürzel.Items[listBoxSteuerkürzel.SelectedIndex].ToString().Substring(0, 4).Trim();
                    TextZusatzStr = textBoxTextZusatzSK.Text.ToString();                                
                }

                if (labelNumZusatz.Visible == true)
                {
                    DB.NeuSteuerkürzel_ISYBAU_2001(0, SteuerkürzelStr, Convert.ToDouble(textBoxNumZusatz.Text), TextZusatzStr);
                }
                else
                {
                    DB.NeuSteuerkürzel_ISYBAU_2001(0, SteuerkürzelStr, TextZusatzStr);
                }
            }

            P.DB.Save(true);
            this.DialogResult = DialogResult.OK;//Dadurch wird die Form geschlossen.
            this.Close();
        }

        /// <summary>
        /// Speichern: overwrites the row at MainForm.AktFid instead of adding one. Unlike the OK
        /// buttons, a position that does not parse stops the save.
        /// </summary>
        private void bSpeichern_Click(object sender, EventArgs e)
        {
            //Hier prüfen, ob irgendein Zustandskürzel und falls es eines gibt dann das geänderte nehmen
            try
            {
                MainForm.AktPosInMeter = Convert.ToDouble(tbAktStationierung.Text);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(res.GetMeldung(resenum.INFO.BitteEineZahlInDasFeldPosition));
                return;
            }

            String AktKürzelStr1,AktKürzelStr2,AktKürzelStr3,AktKürzelStr4,SchadensStr,AktKürzelTmp2,AktKürzelTmp3;
            if (panelZustand.Visible) {
                // The code is rebuilt with the same seven-character rules as
                // FeststellungÜberbernehmen, so an edited row reads back the same way as a new
                // one.
                SchadensStr = " ";
                AktKürzelTmp2 = " ";
                AktKürzelTmp3 = " ";
                AktKürzelStr1 = listBoxZS1.Items[listBoxZS1.SelectedIndex].ToString().Substring(0, 1);
                AktKürzelStr2 = listBoxZS2.Items[listBoxZS2.SelectedIndex].ToString().Substring(0, 1);
                AktKürzelStr3 = listBoxZS3.Items[listBoxZS3.SelectedIndex].ToString().Substring(0, 1);
                AktKürzelStr4 = listBoxZS4.Items[listBoxZS4.SelectedIndex].ToString().Substring(0, 1);

                if (comboBoxSchadensklasse.Text != "")
                {
                    SchadensStr = comboBoxSchadensklasse.Text.Substring(0, 1);
                }

                if (comboBoxZustandskürzelS6.Text != "")
                {
                    AktKürzelTmp2 = comboBoxZustandskürzelS6.Text.Substring(0, 1);
                    if (comboBoxZustandskürzelS6.Text.Substring(0, 1) == "A" && comboBoxZustandskürzelS6.Text.Length == 10)
                    {
                        AktKürzelTmp3 = comboBoxZustandskürzelS6.Text.Substring(9, 1);
                    }
                    if (comboBoxZustandskürzelS6.Text.Substring(0, 1) == "E" && comboBoxZustandskürzelS6.Text.Length == 8)
                    {
                        AktKürzelTmp3 = comboBoxZustandskürzelS6.Text.Substring(7, 1);
                    }
                }
            

                // The row keeps its place in the table even when its position changes; only new
                // rows are inserted in order.
                if (tbAktStationierung.Text != "") {
                    P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_Stationierung = Convert.ToDouble(tbAktStationierung.Text);
                }
                P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_SteuerZustandsKürzel = AktKürzelStr1 + AktKürzelStr2 + AktKürzelStr3 + AktKürzelStr4 + SchadensStr + AktKürzelTmp2 + AktKürzelTmp3;
                                
                // Numbers and clock hours are written only when present, so emptying a field in
                // the form keeps the value already stored.
                if (textBoxNumZusatz1.Text != "") { P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_NumZusatz1 = Convert.ToDouble(textBoxNumZusatz1.Text); }
                if (textBoxNumZusatz2.Text != "") { P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_NumZusatz2 = Convert.ToDouble(textBoxNumZusatz2.Text); }
                if (StartZeit != 0) { P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_PositionsangabeVon = StartZeit; }
                if (EndZeit != 0) { P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_PositionsangabeNach = EndZeit; }
                P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_Langtext = textBoxAtvText.Text;

           }
               
            //Wenn Steuerkürzel: 
            if (panelSteuerkürzel.Visible) {
                if (listBoxSteuerkürzel.SelectedIndex == -1) { return; }//Die oberen Kürzel sind nur dekorativ

                // Here only an empty number field is rejected, with a message naming the field.
                if (textBoxNumZusatz.Visible == true && textBoxNumZusatz.Text == "")
                {
                    System.Windows.Forms.MessageBox.Show(res.GetMeldung(resenum.INFO.BitteZahlEingeben) + " (" + labelNumZusatz.Text + ")");
                    return;
                }

                String SteuerkürzelStr,Langtext;
                if (listBoxGruppe.SelectedIndex == 9)
                {//Alle Steuerkürzel aus dem Festwortspeicher erhalten den Pseudogruppenschlüssel "II"
                    SteuerkürzelStr = "II";
                    Langtext = listBoxSteuerkürzel.Items[listBoxSteuerkürzel.SelectedIndex].ToString();
                }
                else {                
                    SteuerkürzelStr = listBoxSteuerkürzel.Items[listBoxSteuerkürzel.SelectedIndex].ToString().Substring(0, 4).Trim();
                    Langtext = textBoxTextZusatzSK.Text;
                }
                if (tbAktStationierung.Text != "") {
                    P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_Stationierung = Convert.ToDouble(tbAktStationierung.Text);
                }
                // The control code replaces the whole stored code, so switching panels turns a
                // condition finding into a control finding.
                P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_SteuerZustandsKürzel = SteuerkürzelStr;
                P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_Langtext = Langtext;

                if (labelNumZusatz.Visible == true) { P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_NumZusatz1 = Convert.ToDouble(textBoxNumZusatz.Text); }
            }


            // AcceptChanges on the data set marks all pending row changes as accepted before the
            // save under P.DB.AktDateiName.
            P.DB.db.AcceptChanges();
            P.DB.Save(P.DB.AktDateiName, true);

            this.DialogResult = DialogResult.OK;//Dadurch wird die Form geschlossen.
            this.Close();

        }

        //Falls alte Feststellung, automatisches Setzen für die Kürzeleinwahl
        private void timerStartMitAltenDaten_Tick(object sender, System.EventArgs e)
        {
            // The timer stops itself first. A selection below raises the list's
            // SelectedIndexChanged straight away, and that handler fills the next level; the timer
            // is only re-armed at the end, so the next tick sees the filled list.
            timerStartMitAltenDaten.Enabled = false;
            string SteuerkürzelStr = P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_SteuerZustandsKürzel;
            String AktKürzelStr1,AktKürzelStr2,AktKürzelStr3,AktKürzelStr4,SchadensStr,AktKürzelTmp,AktKürzelTmp1;
            int i, j, k, l;
            // A seven-character condition code is replayed one level per tick. Stage n looks in
            // list n for the item whose first letter equals character n-1 of the stored code and
            // selects it.
            if (SteuerkürzelStr.Length == 7)
            {                    
                AktKürzelStr1 = P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_SteuerZustandsKürzel.Substring(0, 1);
                AktKürzelStr2 = P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_SteuerZustandsKürzel.Substring(1, 1);
                AktKürzelStr3 = P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_SteuerZustandsKürzel.Substring(2, 1);
                AktKürzelStr4 = P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_SteuerZustandsKürzel.Substring(3, 1);
                SchadensStr = P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_SteuerZustandsKürzel.Substring(4, 1);
                AktKürzelTmp = P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_SteuerZustandsKürzel.Substring(5, 1);
                AktKürzelTmp1 = P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_SteuerZustandsKürzel.Substring(6, 1);
                                
                if (AltAktKürzelStelle == 1)
                {
                    AltAktKürzelStelle = 2;
                    for (i = 0; i < listBoxZS1.Items.Count; i++)
                    {
                        if (listBoxZS1.Items[i].ToString().Substring(0, 1) == AktKürzelStr1)
                        {
                            listBoxZS1.SelectedIndex = i;
                            break;
                        }
                    }
                }
                else if (AltAktKürzelStelle == 2)
                {
                    AltAktKürzelStelle = 3;
                    for (j = 0; j < listBoxZS2.Items.Count; j++)
                    {
                        if (listBoxZS2.Items[j].ToString().Substring(0, 1) == AktKürzelStr2)
                        {
                            listBoxZS2.SelectedIndex = j;
                            break;
                        }
                    }                        
                }
                else if (AltAktKürzelStelle == 3)
                {
                    AltAktKürzelStelle = 4;
                    for (k = 0; k < listBoxZS3.Items.Count; k++)
                    {
                        if (listBoxZS3.Items[k].ToString().Substring(0, 1) == AktKürzelStr3)
                        {
                            listBoxZS3.SelectedIndex = k;                            
                            break;
                        }                            
                    }                                    
                }
                else if (AltAktKürzelStelle == 4)
                {
                    AltAktKürzelStelle = 5;
                    for (l = 0; l < listBoxZS4.Items.Count; l++)
                    {
                        if (listBoxZS4.Items[l].ToString().Substring(0, 1) == AktKürzelStr4)
                        {                            
                            listBoxZS4.SelectedIndex = l;                            
                            break;
                        }
                    }                    
                }
                else if (AltAktKürzelStelle == 5)
                {
                    // Stage 5 must come after stage 4: the listBoxZS4 handler resets the number
                    // boxes, the clock hours and the damage class, and this stage writes the
                    // stored values back over those resets.
                    AltAktKürzelStelle = 6;
                    //********** Zusätzlich Felder füllen
                    //Numerische Parameter (z.B. gemessene oder festgelegte Werte)
                        if (P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].IsS_NumZusatz1Null()==false) {
                            textBoxNumZusatz1.Text =P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_NumZusatz1.ToString();
		                }
		                if (P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].IsS_NumZusatz2Null()==false) {
			                textBoxNumZusatz2.Text = P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_NumZusatz2.ToString();
		                }

                    //********** Zusätzlich Uhr falls vorhanden            
                        if (P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].IsS_PositionsangabeVonNull()==false) {
                            StartZeit=P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_PositionsangabeVon;
                        }
	                    if (P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].IsS_PositionsangabeNachNull()==false) {
		                    EndZeit=P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_PositionsangabeNach;
	                    }
	                    ZeichneUhrTortenstücke();
	                    pictureBoxUhr.Refresh();

                    //******** Schadensklasse
	                    if (SchadensStr!=" ") {
		                    // The damage class is restored as its bare digit, for example "3". The
		                    // save handlers take the first character, so "3" is stored again.
		                    comboBoxSchadensklasse.Text =SchadensStr;
	                    }

                    //******** Textvorschau
	                    textBoxAtvText.Text =P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_Langtext;

                    //********* Zustandskürzel mit Anfang-Ende-Nummerierung
                    if (AktKürzelTmp == "A") {
                        // Rebuilds the S6 text in the shapes the save code parses: "A=Anfang 1"
                        // (10 characters) and "E=Ende 1" (8), so the digit is found again at index
                        // 9 or 7.
                        comboBoxZustandskürzelS6.Text = "A=Anfang " + AktKürzelTmp1;
                    }
                    if (AktKürzelTmp == "E") {
                        comboBoxZustandskürzelS6.Text = "E=Ende " + AktKürzelTmp1;
                    }
                    if (AktKürzelTmp == "R") {
                        comboBoxZustandskürzelS6.Text = "R=gesamte Baulänge";
                    }
                    if (AktKürzelTmp == "G") {
                        comboBoxZustandskürzelS6.Text = "G=gesamten Leitung/Haltung";
                    }                          
                }
                // Stages below 6 re-arm the timer for the next level; after stage 5 the replay
                // ends.
                if (AltAktKürzelStelle < 6) {
                    timerStartMitAltenDaten.Enabled=true;
                }
            }
            else
            {
                // Pads the stored control code to four characters to match the code column of the
                // list items. For example "HA" becomes "HA  ", which equals "HA
                // Haltungsanfang".Substring(0, 4). "II" is found in group 7 before group 9 is
                // reached.
                string AktSteuerkürzelStr = P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_SteuerZustandsKürzel + "    ";
                AktSteuerkürzelStr = AktSteuerkürzelStr.Substring(0, 4); //Falls nicht immer über Haltung, Rohr, Gegeninspektion.... , kann dies der Fehler sein

                //Gruppencode anwählen
                if (AltAktGruppenIndex < listBoxGruppe.Items.Count)
                {
                    // Each group takes two ticks: one selects the group, which fills
                    // listBoxSteuerkürzel through its handler, and the next searches the filled
                    // list.
                    if (listBoxGruppe.SelectedIndex != AltAktGruppenIndex)
                    {
                        listBoxGruppe.SelectedIndex = AltAktGruppenIndex;
                        timerStartMitAltenDaten.Enabled = true;                        
                    }
                    else
                    {
                        for (i = 0; i < listBoxSteuerkürzel.Items.Count; i++)
                        {
                            if (listBoxSteuerkürzel.Items[i].ToString().Substring(0, 4) == AktSteuerkürzelStr)
                            {
                                listBoxSteuerkürzel.SelectedIndex = i;
                                // textBoxNumZusatz.Visible reflects the code just selected,
                                // because the selection above has already run
                                // listBoxSteuerkürzel_SelectedIndexChanged and set up its fields.
                                if (textBoxNumZusatz.Visible == true)
                                {
                                    if (P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].IsS_NumZusatz1Null()==false) {
                                        textBoxNumZusatz.Text = P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_NumZusatz1.ToString();
                                        textBoxTextZusatzSK.Text = P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_Langtext;
                                    }
                                    else
                                    {
                                        textBoxNumZusatz.Text = "";
                                        textBoxTextZusatzSK.Text = P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_Langtext;
                                        return;
                                    }
                                
                                }
                                else
                                {
                                    textBoxTextZusatzSK.Text = P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_Langtext;
                                }
                                return;
                                
                            }
                        }
                        // The code is not in this group, so the next tick tries the next one. Once
                        // the index reaches Items.Count (10) the timer is no longer re-armed and
                        // the replay stops.
                        AltAktGruppenIndex++;
                        timerStartMitAltenDaten.Enabled = true;
                    }
                }
            }
        }

        //*********** Steuerkürzel
        private void panelSteuerkürzel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void listBoxGruppePanelZustand_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a group on the condition panel switches to the control panel and forwards
            // the index to listBoxGruppe, whose handler fills the code list. OK and Foto+OK appear
            // only for new findings.
            panelZustand.Visible = false;
            panelSteuerkürzel.Visible = true;
            buttonOK.Visible = AltUntersuchungNr < 0;
            buttonFotoOK.Visible = AltUntersuchungNr < 0;
            listBoxGruppe.SelectedIndex = listBoxGruppePanelZustand.SelectedIndex;
        }

        private void listBoxGruppe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new group resets the panel: the fixed-word buttons are hidden, the action buttons
            // disabled and the extra fields cleared until a code is picked. Codes are listed with
            // the code padded into the first five columns, so the save and replay code can read it
            // with Substring(0, 4).
            buttonFestwortspeicher.Visible = false;
            buttonFestwortÄndern.Visible = false;
            buttonFestwortLöschen.Visible = false;
            listBoxGruppe.Location = new Point(0, yPosWahl);
            buttonOK.Enabled = false;
            buttonFotoOK.Enabled = false;
            ConfigPanelTextZusatz(false, "", "");
            ConfigPanelNumZusatz(false, "", "");
            listBoxSteuerkürzel.Items.Clear();
            if (listBoxGruppe.SelectedIndex == 0)
            {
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
            if (listBoxGruppe.SelectedIndex == 3)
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
                // The only entry in this group is selected at once, which runs
                // listBoxSteuerkürzel_SelectedIndexChanged and sets up the degree field.
                listBoxSteuerkürzel.SelectedIndex = 0;//direkt selektieren
            }
            if (listBoxGruppe.SelectedIndex == 9)
            {
                // The fixed words are listed in row order of T_Festwortspeicher, so a list index
                // is also a row index; the change and delete handlers depend on that.
                buttonFestwortspeicher.Visible = true;
                for (int i = 0; i < C.DB.db.T_Festwortspeicher.Rows.Count; i++)
                {
                    listBoxSteuerkürzel.Items.Add(C.DB.db.T_Festwortspeicher[i].S_Festwort);
                }
            }
            
            listBoxSteuerkürzel.Visible = true;
        }

        //****************
        private void ConfigPanelNumZusatz(bool zeigen, string Label, String Text)
        {
            // With a number field shown, the row is split as text box 0-480, text button 480-510,
            // number box 510-650 and number button 650-680. Without one, the text box spans 0-650
            // and its button moves to 650.
            if (zeigen)
            {
                this.labelTextZusatzSK.Width = 680 - labelNumZusatz.Width;//680=480+30 CamMobileOffice-Icon+140
                this.textBoxTextZusatzSK.Width = 680 - textBoxNumZusatz.Width - 30 - 30;//680=450+30 CamMobileOffice-Icon+140
                this.bTextZusatz.Location = new Point(480, 490);
            }
            else
            {               
                this.labelTextZusatzSK.Width = 680;//680=480+30 CamMobileOffice-Icon+140
                this.textBoxTextZusatzSK.Width = 650;//680=450+30 CamMobileOffice-Icon+140
                this.bTextZusatz.Location = new Point(650, 490);
            }

            this.labelNumZusatz.Text = Label;
            this.textBoxNumZusatz.Text = Text;
            this.labelNumZusatz.Visible = zeigen;
            this.textBoxNumZusatz.Visible = zeigen;
            this.bNumZusatz.Visible = zeigen;
        }

        private void ConfigPanelTextZusatz(bool zeigen, string Label, String Text)
        {
            // Sets the caption and preset text of the free-text line and shows or hides it with
            // its keyboard button.
            this.labelTextZusatzSK.Text = Label;
            this.textBoxTextZusatzSK.Text = Text;
            this.labelTextZusatzSK.Visible = zeigen;
            this.textBoxTextZusatzSK.Visible = zeigen;
            this.bTextZusatz.Visible = zeigen;
        }

        private void listBoxSteuerkürzel_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Festwortspeicher
            if (listBoxGruppe.SelectedIndex == 9)
            {
                // In the fixed-word group, change and delete appear only while a word is selected,
                // and OK becomes usable.
                if (listBoxSteuerkürzel.SelectedIndex >= 0){
                    buttonFestwortÄndern.Visible = true;
                    buttonFestwortLöschen.Visible = true;
                    buttonOK.Enabled = true;
                }
                else
                {
                    buttonFestwortÄndern.Visible = false;
                    buttonFestwortLöschen.Visible = false;
                }             
            }else{
                    
                // For example "QVN  Nennweitenveränderung" gives "QVN".
                String AktKürzel = listBoxSteuerkürzel.Items[listBoxSteuerkürzel.SelectedIndex].ToString().Substring(0, 4).Trim();
                textBoxTextZusatz.BackColor = System.Drawing.Color.White;
                if (AktKürzel == "II")
                {
                    ConfigPanelNumZusatz(false, "", "");
                    ConfigPanelTextZusatz(true, "Freier Text", "");
                    buttonOK.Enabled = true;
                }
                else if (AktKürzel == "HL")
                {
                    // The length field is prefilled with the current position, and TextFormatStr
                    // yields for example "Haltungslänge gem. Inspektion 23.4m" for 23.4, with the
                    // current culture's separator.
                    TextFormatStr="Haltungslänge gem. Inspektion {0:#0.0}m";
                    ConfigPanelTextZusatz(true, "Haltungslänge gem. Inspektion", "Haltungslänge gem. Inspektion Xm");
                    ConfigPanelNumZusatz(true, "Länge in m", MainForm.AktPosInMeter.ToString("#0.0"));
                    buttonOK.Enabled = true;
                }
                else if (AktKürzel == "PL")
                {
                    TextFormatStr="Baulänge der Rohre {0:#0.0}m";
                    ConfigPanelTextZusatz(true, "Baulänge der Rohre", "Baulänge der Rohre Xm");
                    ConfigPanelNumZusatz(true, "Länge in m", "0");
                    buttonOK.Enabled = true;
                }
                else if (AktKürzel == "QVG")
                {
                    TextFormatStr="Querschnittsveränderung hinsichtlich Geometrie {0:#}";
                    ConfigPanelTextZusatz(true, "Querschnittsveränderung", "Querschnittsveränderung hinsichtlich Geometrie XX");
                    ConfigPanelNumZusatz(true, "Nachfolgende Profilart", "");
                    buttonOK.Enabled = true;
                }
                else if (AktKürzel == "QVN")
                {
                    TextFormatStr="Nennweitenveränderung auf {0:#0}mm";
                    ConfigPanelTextZusatz(true, "Nennweitenveränderung", "Nennweitenveränderung auf Xmm");
                    ConfigPanelNumZusatz(true, "Neue Nennweite in mm",  "0");
                    buttonOK.Enabled = true; 
                }
                else if (AktKürzel == "FOTO")
                {
                    // OK stays disabled for FOTO, so this code can only be stored through Foto+OK,
                    // whose picture number matches the one in this preset text.
                    ConfigPanelNumZusatz(false, "", "");
                    ConfigPanelTextZusatz(true,"Langtext", "Foto Nr." + Convert.ToString(DB.MaxFotoNr + 1) + " erstellt");
                    buttonOK.Enabled = false;
                }
                else if (AktKürzel == "K")
                {
                    TextFormatStr="Krümmer, Bogen {0:#0} Grad";
                    ConfigPanelTextZusatz(true, "Krümmer, Bogen", "Krümmer, Bogen X Grad");
                    ConfigPanelNumZusatz(true, "Krümmung in Grad", "0");
                    buttonOK.Enabled = true;
                }
                else
                {
                    // Plain codes need no number: the caption is the full item and the preset text
                    // is the description after column 5; for example "SV   Verdeckter Schacht"
                    // gives "Verdeckter Schacht".
                    ConfigPanelNumZusatz(false, "", "");
                    if (listBoxSteuerkürzel.SelectedIndex >= 0) 
                        ConfigPanelTextZusatz(true, listBoxSteuerkürzel.Items[listBoxSteuerkürzel.SelectedIndex].ToString(), listBoxSteuerkürzel.Items[listBoxSteuerkürzel.SelectedIndex].ToString().Substring(5));
                    else 
                        ConfigPanelTextZusatz(true, "Langtext", listBoxSteuerkürzel.Items[listBoxSteuerkürzel.SelectedIndex].ToString().Substring(5));
                    buttonOK.Enabled = true;
                }         
            }   
            
            // Foto+OK becomes usable after any pick, including FOTO, where OK stays disabled.
            buttonFotoOK.Enabled = true;
            
        }

        private void bNumZusatz_Click(object sender, EventArgs e)
        {
            // The value returned by NumTas.TASMitKomma replaces the box content. The text is then
            // formatted as a double, then as an integer, and if both fail the bare format string
            // is used, so the preview line is never left stale.
            textBoxNumZusatz.Text = NumTas.TASMitKomma(textBoxNumZusatz.Text, 4, 1);
            textBoxNumZusatz.Focus();
            try {
                textBoxTextZusatzSK.Text = string.Format(TextFormatStr, Convert.ToDouble(textBoxNumZusatz.Text)) ;
            } catch {
                try {
                    textBoxTextZusatzSK.Text = string.Format(TextFormatStr, Convert.ToInt32(textBoxNumZusatz.Text));
                } catch {
                    textBoxTextZusatzSK.Text = TextFormatStr;
                }
            }
        }

        private void bTextZusatz_Click(object sender, EventArgs e)
        {
            // The edited text returned by TextTas.TastaturZeigen, shown with the caption as its
            // title, replaces the box content.
            textBoxTextZusatzSK.Text = TextTas.TastaturZeigen(textBoxTextZusatzSK.Text, labelTextZusatzSK.Text);
            textBoxTextZusatzSK.Focus();
        }

        private void buttonFestwortspeicher_Click(object sender, EventArgs e)
        {
            // An empty result cancels. Otherwise the word is added to T_Festwortspeicher,
            // C.DB.SaveConfig is called, the list is rebuilt and the new last entry is selected,
            // which shows the change and delete buttons.
            String FestwortStr = TextTas.TastaturZeigen("","Festwortspeicher");
            if (FestwortStr == "") { return; }

            P.DS.T_FestwortspeicherRow NeuesFestwortRow = C.DB.db.T_Festwortspeicher.NewT_FestwortspeicherRow();
            NeuesFestwortRow.S_Festwort = FestwortStr;
            C.DB.db.T_Festwortspeicher.AddT_FestwortspeicherRow(NeuesFestwortRow);
            C.DB.SaveConfig();

            listBoxSteuerkürzel.Items.Clear();
            for (int i = 0; i < C.DB.db.T_Festwortspeicher.Rows.Count; i++)
            {
                listBoxSteuerkürzel.Items.Add(C.DB.db.T_Festwortspeicher[i].S_Festwort);
            }
            listBoxSteuerkürzel.SelectedIndex = C.DB.db.T_Festwortspeicher.Rows.Count - 1;
        }
       
        private void buttonFestwortÄndern_Click(object sender, EventArgs e)
        {
            //Festwort optionsweise editieren:
            String FestwortStr = TextTas.TastaturZeigen(C.DB.db.T_Festwortspeicher[listBoxSteuerkürzel.SelectedIndex].S_Festwort,"Festwortspeicher");
            // The list entry and the table row are changed at the same index, which relies on the
            // list having been built in row order.
            listBoxSteuerkürzel.Items[listBoxSteuerkürzel.SelectedIndex] = FestwortStr;
            C.DB.db.T_Festwortspeicher[listBoxSteuerkürzel.SelectedIndex].S_Festwort = FestwortStr;
            C.DB.SaveConfig();
        }

        private void buttonFestwortLöschen_Click(object sender, EventArgs e)
        {
            // Deletes the row at the selected index, calls C.DB.SaveConfig and refills the list
            // from the table rows, so the list and the table stay in the same order.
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
