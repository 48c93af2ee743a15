/*
 * Records one finding for the current inspection in one of two ways. The first is a condition code
 * built in four cascading list steps, plus a damage class, a follow-up K6 entry, an optional value
 * and a clock position. The second is a control code picked from a group. Load builds the panel
 * and clock bitmaps, fills step 1 and the group and class lists from the tables of the active
 * exchange format, and in edit mode starts a timer that replays the stored code through the same
 * selection handlers. Each step handler files its list as a narrow column, fills the next list and
 * auto-selects a lone entry; step 4 resolves the code row and builds the finding text. OK and
 * Picture OK add a new row and save, Picture OK also passing a new picture number to
 * Player.BildVonLiveErstellen, while Save writes the edit back into the row at MainForm.AktFid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

using CamMobileOffice.B;
using CamMobileOffice.C;
using CamMobileOffice.P;
using CamMobileOffice.V;
using CamMobileOffice.Res;

namespace CamMobileOffice.F
{
	/// <summary>
	/// Summary description for F_Feststellung_KKSP_2005.
	/// </summary>
	public class F_Feststellung_KKSP_2005 : System.Windows.Forms.Form
	{
		#region SOURCETEXT

		#region private Methoden

		#endregion private Methoden

		#region Membervariable
		/// <summary>
		/// g draws on the left panel bitmap; gi draws on the clock bitmap, with its origin moved to
		/// the centre.
		/// </summary>
		private Graphics g, gi;
		/// <summary>
		/// Holds the bitmap last created in Load, which ends up as the clock picture; the panel
		/// bitmap stays reachable through pictureBoxPannelLinks.Image, where g draws.
		/// </summary>
		private Bitmap b;

		/// <summary>
		/// AltUntersuchungNr of -1 opens the dialog for a new finding; 0 or more edits the row at
		/// MainForm.AktFid.
		/// </summary>
		public int AltUntersuchungNr=-1, AltFeststellungNr=-1;
		/// <summary>
		/// The replay step of timerStartMitAltenDaten_Tick, 1 to 5 while the replay runs.
		/// </summary>
		private int AltAktKürzelStelle=0;
		/// <summary>
		/// The group that the replay of a control code tries next.
		/// </summary>
		private int AltAktGruppenIndex=0;
		/// <summary>
		/// Composite format set by listBoxSteuerkürzel_SelectedIndexChanged as long text, " {0}"
		/// and unit, with no space before the unit. Example: long text "X" and unit "m" with value
		/// 2.5 give "X 2.5m", the number written in the current culture. It keeps the last code's
		/// format until another code with a value is chosen.
		/// </summary>
		private String TextFormatStr = "";

		/// <summary>
		/// Start at 0 and are set twice in Load, first to the panel picture's size and then to the
		/// clock picture's 190 by 190, which they keep. The clock code halves them with integer
		/// division, so 190 gives a centre at 95.
		/// </summary>
		int W = 0;
		int H = 0;

		/// <summary>
		/// Filed step lists sit xVersatz apart starting at xPosAblage, each AblageBreite wide, with
		/// a vertical label 25 pixels to their left. The active list sits at xPosWahl and is
		/// WahlBreite wide. Example: filed columns at x 45, 105, 165 and 225, active list from 280
		/// to 690.
		/// </summary>
		int xVersatz = 60;
		/// <summary>
		/// Added per step to the filed y as yVersatz, yVersatz * 2 and yVersatz * 3; at 0 every
		/// filed column starts at y 20 like the active list.
		/// </summary>
		int yVersatz = 0;
		int xPosWahl = 280;
		int yPosWahl = 20;
		int xPosAblage = 45;
		int yPosAblage = 20;
		int AblageBreite = 35;
		int WahlBreite = 410;
		int WahlHöhe = 500;
		/// <summary>
		/// The step handlers swap a list from FarbeWahl to FarbeAblage when it is filed; while both
		/// are Silver the swap shows no change.
		/// </summary>
		System.Drawing.Color FarbeWahl = System.Drawing.Color.Silver;
		System.Drawing.Color FarbeAblage = System.Drawing.Color.Silver;

		/// <summary>
		/// The finding text under construction in LangtextErzeugen, which reassigns it from the
		/// code row's long text before appending to it, so each call starts again from the long
		/// text for either known format.
		/// </summary>
		private string AktAtvTextStr = "";
		/// <summary>
		/// The clock part appended to the finding text; empty when StartZeit is 0.
		/// </summary>
		private string AktUhrPosStr = "";
		private string AktSchadenPosStr = "";

		//enthält gefundenen Index in der DB T_Zustandskürzel
		private int AktKürzelListePos=-1;

		/// <summary>
		/// Clock position in hours 1 to 12, with 0 meaning none. These fields are static, so all
		/// instances share them; Load resets both.
		/// </summary>
		public static int StartZeit = 0;
		public static int EndZeit = 0;

		#endregion Membervariable

		#region formvariable

		/// <summary>
		/// The four step lists. The designer items are placeholders, replaced when each step is
		/// filled: ZS1 by ZeigeISYBAU, ZS2 to ZS4 by the handler of the step before.
		/// </summary>
		private System.Windows.Forms.ListBox listBoxZS4;
		private System.Windows.Forms.ListBox listBoxZS3;
		private System.Windows.Forms.ListBox listBoxZS2;
		private System.Windows.Forms.ListBox listBoxZS1;
		private System.Windows.Forms.Panel panelRechts;
		private System.Windows.Forms.Panel panelUnten;
		private System.Windows.Forms.TextBox textBoxAtvText;
		private System.Windows.Forms.TextBox textBoxNumZusatz2;
		private System.Windows.Forms.Label labelNumZusatz2;
		private System.Windows.Forms.Label labelNumZusatzKommentar;
		private System.Windows.Forms.TextBox textBoxTextZusatz;
		private System.Windows.Forms.Label labelTextZusatz;
		private System.Windows.Forms.Label labelZustandskürzelS6;
		private System.Windows.Forms.Label labelEingeblendeterText;

		/// <summary>
		/// Owns the timer created with it in InitializeComponent, so Dispose(true) releases the
		/// timer through it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelSchadensklasse;
		private System.Windows.Forms.ComboBox comboBoxSchadensklasse;
		private System.Windows.Forms.ComboBox comboBoxZustandskürzelS6;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton ButtonAbbruch;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonFotoOK;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonOK;
		private System.Windows.Forms.PictureBox pictureBoxPannelLinks;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton bSpeichern;
		/// <summary>
		/// Fires every 25 milliseconds once Load enables it in edit mode; each tick disables it
		/// first and re-arms it only while the replay has work left.
		/// </summary>
		private System.Windows.Forms.Timer timerStartMitAltenDaten;
		private System.Windows.Forms.Panel panelZustand;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton bNumZusatz;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton bTextZusatz;
		private System.Windows.Forms.Label labelNumZusatz;
		private System.Windows.Forms.TextBox textBoxNumZusatz;
		/// <summary>
		/// Group list of the control-code panel. Load replaces the designer items with the S_Gruppe
		/// values, and its index 9 selects the fixed-text path in the save handlers.
		/// </summary>
		private System.Windows.Forms.ListBox listBoxGruppe;
		private System.Windows.Forms.ListBox listBoxSteuerkürzel;
		private System.Windows.Forms.Panel panelSteuerkürzel;
		/// <summary>
		/// The same groups on the step panel; picking one there switches to the control-code panel
		/// and selects the same index in listBoxGruppe.
		/// </summary>
		private System.Windows.Forms.ListBox listBoxGruppePanelZustand;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonFestwortspeicher;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonFestwortÄndern;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonFestwortLöschen;

		private System.Windows.Forms.TextBox textBoxTextZusatzSK;
		private System.Windows.Forms.Label labelTextZusatzSK;
		private System.Windows.Forms.TextBox tbAktStationierung;
		private System.Windows.Forms.Label lPosInMeter;
		private System.Windows.Forms.PictureBox pictureBoxUhr;


		#endregion formvariable

		/// <summary>
		/// Only builds the controls. The lists are filled in the Load handler, which reads
		/// AltUntersuchungNr, so that field must be set before the form is shown.
		/// </summary>
		public F_Feststellung_KKSP_2005()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// With disposing true the components container is released, which holds the replay
			// timer; the base Form then disposes its child controls.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(F_Feststellung_KKSP_2005));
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
			this.bSpeichern.Shape = (NineRays.Windows.Forms.Magnetic.ShapeKinds)7;
			this.bSpeichern.Size = new System.Drawing.Size(110, 80);
			this.bSpeichern.TabIndex = 27;
			this.bSpeichern.TabStop = false;
			this.bSpeichern.Text = "Save";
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
			this.buttonOK.Shape = (NineRays.Windows.Forms.Magnetic.ShapeKinds)7;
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
			this.buttonFotoOK.Shape = (NineRays.Windows.Forms.Magnetic.ShapeKinds)7;
			this.buttonFotoOK.Size = new System.Drawing.Size(110, 160);
			this.buttonFotoOK.TabIndex = 21;
			this.buttonFotoOK.TabStop = false;
			this.buttonFotoOK.Text = "Picture OK";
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
			this.buttonFestwortspeicher.Shape = (NineRays.Windows.Forms.Magnetic.ShapeKinds)1;
			this.buttonFestwortspeicher.Size = new System.Drawing.Size(130, 60);
			this.buttonFestwortspeicher.TabIndex = 41;
			this.buttonFestwortspeicher.TabStop = false;
			this.buttonFestwortspeicher.Text = "anlegen";
			this.buttonFestwortspeicher.Visible = false;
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
			this.buttonFestwortÄndern.Shape = (NineRays.Windows.Forms.Magnetic.ShapeKinds)1;
			this.buttonFestwortÄndern.Size = new System.Drawing.Size(130, 60);
			this.buttonFestwortÄndern.TabIndex = 43;
			this.buttonFestwortÄndern.TabStop = false;
			this.buttonFestwortÄndern.Text = "ändern";
			this.buttonFestwortÄndern.Visible = false;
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
			this.buttonFestwortLöschen.Shape = (NineRays.Windows.Forms.Magnetic.ShapeKinds)1;
			this.buttonFestwortLöschen.Size = new System.Drawing.Size(130, 60);
			this.buttonFestwortLöschen.TabIndex = 42;
			this.buttonFestwortLöschen.TabStop = false;
			this.buttonFestwortLöschen.Text = "löschen";
			this.buttonFestwortLöschen.Visible = false;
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
			this.ButtonAbbruch.Shape = (NineRays.Windows.Forms.Magnetic.ShapeKinds)6;
			this.ButtonAbbruch.Size = new System.Drawing.Size(120, 80);
			this.ButtonAbbruch.TabIndex = 22;
			this.ButtonAbbruch.TabStop = false;
			this.ButtonAbbruch.Text = "Cancel";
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
																		   " Festwortspeicher2"});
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
			this.comboBoxZustandskürzelS6.SelectedValueChanged += new System.EventHandler(this.comboBoxZustandskürzelS6_SelectedValueChanged);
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
			this.textBoxTextZusatz.Text = "";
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
			this.labelZustandskürzelS6.Text = "Distance Damage";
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
			this.textBoxAtvText.Text = "textBoxATV  sdjhf sudhf sudhf d fdffhg djfhg dkfjh gdjfhg djfhg kdfjh gkdfjhg djjf" +
				"hg kdfjhg kdfjh gkdfjh gkdfjhg kdfjh gkdfjh gkdfjh gdfg df g";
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
			this.comboBoxSchadensklasse.SelectedValueChanged += new System.EventHandler(this.comboBoxSchadensklasse_SelectedValueChanged);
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
			this.labelSchadensklasse.Text = "Classification Damage";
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
			this.bNumZusatz.Shape = (NineRays.Windows.Forms.Magnetic.ShapeKinds)1;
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
			this.bTextZusatz.Shape = (NineRays.Windows.Forms.Magnetic.ShapeKinds)1;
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
			// F_Feststellung_KKSP_2005
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			// Load fixes the size and the panel positions in pixels, so the controls are not scaled to the font.
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Thistle;
			this.ClientSize = new System.Drawing.Size(800, 1188);
			this.Controls.Add(this.panelZustand);
			this.Controls.Add(this.panelSteuerkürzel);
			this.Controls.Add(this.panelUnten);
			this.Controls.Add(this.panelRechts);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "F_Feststellung_KKSP_2005";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "KKSP Observation";
			this.Load += new System.EventHandler(this.KKSPTextwahl_Load);
			this.panelRechts.ResumeLayout(false);
			this.panelUnten.ResumeLayout(false);
			this.panelZustand.ResumeLayout(false);
			this.panelSteuerkürzel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// Runs once when the form loads, in a fixed order: texts, then the panel bitmap and step
		/// 1, then the clock bitmap, then button and panel state for the mode, then the dial,
		/// layout and lists. The group lists are filled after edit mode enables the timer; the
		/// first tick still sees them filled, as it runs only after this handler returns.
		/// </summary>
		private void KKSPTextwahl_Load(object sender, System.EventArgs e)
		{
			// Sets the localized texts first, so labels and buttons carry them before the panels
			// are laid out and shown.
			InitResource();

			// Shows the current position with one decimal: 12.34 gives "12.3" and 0 gives "0.0".
			// Save parses this box back.
			this.tbAktStationierung.Text = CamMobileOffice.B.MainForm.AktPosInMeter.ToString("#0.0");

			// The panel picture is 680 by 520, so g draws on a bitmap of that size; ZeigeISYBAU
			// below draws through g and must come after it.
			W = this.pictureBoxPannelLinks.Width;
			H = this.pictureBoxPannelLinks.Height;
                          
			b = new Bitmap( W, H );
			pictureBoxPannelLinks.Image = b;
			g = Graphics.FromImage(pictureBoxPannelLinks.Image );
			ZeigeISYBAU();

			// The positions are static and may hold a previous dialog's values, so they are reset
			// before any drawing or replay.
			StartZeit = 0;
			EndZeit = 0;

			// W and H are overwritten here with the clock picture's size. The clock drawing and
			// BerechneWinkel read these fields later, so this must stay after the panel bitmap
			// setup.
			W = this.pictureBoxUhr.Width;
			H = this.pictureBoxUhr.Height;
                          
			b = new Bitmap( W, H );
			pictureBoxUhr.Image = b;
			gi = Graphics.FromImage(pictureBoxUhr.Image );
			// Moves the origin of gi to the middle of the clock bitmap. All clock drawing uses
			// coordinates relative to the centre, hence the negative rectangle offsets.
			gi.TranslateTransform(W/2, H/2);


			// Edit mode: only Save is offered, and the panel matching the stored code is shown.
			if(this.AltUntersuchungNr >= 0)
			{
				bSpeichern.Visible = true;
				buttonFotoOK.Visible = false;
				buttonOK.Visible = false;

				String FortlaufendeNr = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_SteuerZustandsKürzel;
				// A stored code of length 7 is a condition code and opens the step panel with its
				// clock position; any other length is a control code.
				if(FortlaufendeNr.Length == 7)
				{
					this.panelSteuerkürzel.Visible = false;
					this.panelZustand.Visible = true;
					// Loads the stored hours so that the dial drawn after this branch shows them;
					// the replay's step 4 clears them and reads them again.
					if(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].IsS_PositionsangabeVonNull() == false)    
					{
						F_Feststellung_KKSP_2005.StartZeit = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_PositionsangabeVon;
					}

					if(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].IsS_PositionsangabeNachNull() == false)
					{
						F_Feststellung_KKSP_2005.EndZeit = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_PositionsangabeNach;        
					}

				}
				else 
				{
					this.panelZustand.Visible = false;
					this.panelSteuerkürzel.Visible = true;
				}


				// The timer replays the stored selection after Load returns.
				timerStartMitAltenDaten.Enabled = true;
				// The condition replay starts at step 1; the control-code replay uses
				// AltAktGruppenIndex, which starts at 0.
				this.AltAktKürzelStelle = 1;
			}
			else
			{
				// New finding: OK and Picture OK are visible but disabled until step 4 or a
				// control code enables them.
				bSpeichern.Visible = false;
				buttonFotoOK.Visible = true;
				buttonOK.Visible = true;
				buttonFotoOK.Enabled = false;
				buttonOK.Enabled = false;
				F_Feststellung_KKSP_2005.EndZeit = 0;
				F_Feststellung_KKSP_2005.StartZeit = 0;
			}
			
			// For a new finding StartZeit is 0, so only the silver background is drawn; the clock
			// picture stays hidden until step 4 shows it.
			this.ZeichneUhrHintergrund();
			this.ZeichneUhrTortenstücke();

			// The panels are stacked at (0, 0) with the button row below, and the form shrinks to
			// 806 by 624.
			panelSteuerkürzel.Location = new System.Drawing.Point(0, 0);
			panelZustand.Location = new System.Drawing.Point(0, 0);
			panelUnten.Location = new System.Drawing.Point(0, 520);
			
			// Replaces the designer client size of 800 by 1188, leaving room for one 520-pixel
			// panel above the 80-pixel button row.
			this.Size = new System.Drawing.Size(806, 624);
			// Aligns the dialog with the bottom right corner of the main window.
			Point MPunkt = MainForm.f.Location;
			
			// Example: with f at (0, 0) and 1024 by 768 in size, the dialog goes to (1024 - 806,
			// 768 - 624) = (218, 144).
			this.Location = new Point(MPunkt.X + MainForm.f.Width - this.Width, MPunkt.Y + MainForm.f.Height - this.Height);
			
			// Both group lists are filled from T_SteuerkürzelGruppe in the same order, so an index
			// in one names the same group in the other.
			listBoxGruppe.Items.Clear();
			listBoxGruppePanelZustand.Items.Clear();
			// Only "KKSP-2005" and "My-KKSP-2005" fill the lists; any other format leaves both
			// group lists empty.
			if(CamMobileOffice.P.DB.AktAustauschFormat == "KKSP-2005")
			{
				foreach(CamMobileOffice.C.DS_KKSP_2005.T_SteuerkürzelGruppeRow ZeilenRow in CamMobileOffice.C.DB.db_KKSP_2005.T_SteuerkürzelGruppe.Rows)
				{
					listBoxGruppe.Items.Add(ZeilenRow.S_Gruppe);	
					listBoxGruppePanelZustand.Items.Add(ZeilenRow.S_Gruppe);	
				}
			}
			else if(CamMobileOffice.P.DB.AktAustauschFormat == "My-KKSP-2005")
			{
				foreach(CamMobileOffice.C.DS_KKSP_2005.T_SteuerkürzelGruppeRow ZeilenRow in CamMobileOffice.C.DB.db_My_KKSP_2005.T_SteuerkürzelGruppe.Rows)
				{
					listBoxGruppe.Items.Add(ZeilenRow.S_Gruppe);	
					listBoxGruppePanelZustand.Items.Add(ZeilenRow.S_Gruppe);	
				}
			}

			// The class combo gets "letter=text" entries in place of the designer items, and the
			// saves keep only the first character as the class. Example: letter "2" with text
			// "deutlich" gives "2=deutlich".
			this.comboBoxSchadensklasse.Items.Clear();
			if(CamMobileOffice.P.DB.AktAustauschFormat == "KKSP-2005")
			{
				foreach(CamMobileOffice.C.DS_KKSP_2005.T_ZK5Row ZeilenRow in CamMobileOffice.C.DB.db_KKSP_2005.T_ZK5.Rows)
				{
					comboBoxSchadensklasse.Items.Add(ZeilenRow.S_Kürzel + "=" + ZeilenRow.S_Text);	
				}
			}
			else if(CamMobileOffice.P.DB.AktAustauschFormat == "My-KKSP-2005")
			{
				foreach(CamMobileOffice.C.DS_KKSP_2005.T_ZK5Row ZeilenRow in CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK5.Rows)
				{
					comboBoxSchadensklasse.Items.Add(ZeilenRow.S_Kürzel + "=" + ZeilenRow.S_Text);	
				}
			}
			
		}


		/// <summary>
		/// Fills control texts from res.GetMeldung; for UserCode 14751 the class label gets a fixed
		/// string instead.
		/// </summary>
		private void InitResource()
		{
			if(CamMobileOffice.C.DB.UserCode == 14751)	this.labelSchadensklasse.Text =	"Funnsted";
			else this.labelSchadensklasse.Text =															CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.LABELTEXT.Schadensklasse);
			
			this.labelZustandskürzelS6.Text		=	CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.LABELTEXT.Streckenschaden);
			this.labelNumZusatz.Text			=	CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.LABELTEXT.NachfolgendeProfilart);
			this.lPosInMeter.Text				=	CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.LABELTEXT.Position);

			this.buttonOK.Text					=	CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.BUTTONTEXT.OK);
			this.buttonFotoOK.Text				=	CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.BUTTONTEXT.FotoOK);
			this.bSpeichern.Text				=	CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.BUTTONTEXT.Speichern);
			this.ButtonAbbruch.Text				=	CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.BUTTONTEXT.Abbruch);
                                                
			this.buttonFestwortspeicher.Text	=	CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.BUTTONTEXT.anlegen);
			this.buttonFestwortÄndern.Text		=	CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.BUTTONTEXT.ändern);
			this.buttonFestwortLöschen.Text		=	CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.BUTTONTEXT.Löschen);
            
			this.Text								=	CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.BUTTONTEXT.Feststellung);
		}

		/// <summary>
		/// Replaces the list contents with the lines of the file; a missing file leaves the list
		/// empty.
		/// </summary>
		private static void ListeLesen(string Pfadname, ArrayList MeineListe)
		{
			// The list is cleared first, so a missing or empty file both leave it empty, and a
			// second call does not append to old lines.
			MeineListe.Clear();
			if (System.IO.File.Exists(Pfadname))
			{
				// The using block closes the reader even when reading throws. ReadLine returns
				// each line without its line terminator, and null at the end.
				using(System.IO.StreamReader streamReader = new  System.IO.StreamReader(Pfadname))
				{
					String AktLine;
					while((AktLine = streamReader.ReadLine())!= null)
					{ 
						MeineListe.Add(AktLine);
					}					
				}
			}
		}



		/// <summary>
		/// Step 1 chosen. It files ZS1 as the first narrow column and fills ZS2 with the step 2
		/// entries that some code row allows after this character. ZS3, ZS4 and the OK buttons are
		/// hidden, so choosing step 1 again later restarts at step 2.
		/// </summary>
		private void listBoxZS1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The filed ZS1 column at x 45 lies inside the group list's strip from 25 to 255, so
			// the group list is hidden once a step is taken.
			this.listBoxGruppePanelZustand.Visible = false;
			// Clears label strips left from an earlier pass through the steps: x 0 to 25, and the
			// filed columns from xPosAblage over three column widths.
			g.FillRectangle(new SolidBrush(Color.LightGray), 0, yPosAblage, 25, WahlHöhe);
			g.FillRectangle(new SolidBrush(Color.LightGray), xPosAblage, yPosAblage, xVersatz * 3, WahlHöhe);
			
			// Entries read "character space text". The first character is the code part, and the
			// text from index 2 on is drawn vertically beside the filed list.
			String aktTextZeile = this.listBoxZS1.Items[this.listBoxZS1.SelectedIndex].ToString();

			
			// Hidden while it is moved and shrunk to 35 by 500, then shown again after its label
			// is drawn to the left at x 20 to 45.
			this.listBoxZS1.Visible = false;
			this.listBoxZS1.Size				 = new System.Drawing.Size(AblageBreite, WahlHöhe);
			this.listBoxZS1.Location			 = new System.Drawing.Point(xPosAblage, yPosAblage);
			ZeichneTextNachOben(g, aktTextZeile.Substring(2, aktTextZeile.Length - 2), xPosAblage - 25, yPosWahl + WahlHöhe, WahlHöhe, 25, 12, System.Drawing.Color.Black, System.Drawing.Color.Thistle);
			this.listBoxZS1.Visible = true;

			// Only this character is matched against the first character of S_K12.
			String Aktzeichen  = aktTextZeile.Substring(0,1);
			this.listBoxZS1.BackColor = FarbeAblage;
			this.listBoxZS2.BackColor = FarbeWahl;
			
			// Clearing the deeper lists drops their old selections, so a new step 1 choice cannot
			// leave a stale step 2 to 4 behind.
			this.listBoxZS2.Items.Clear();
			this.listBoxZS3.Items.Clear();
			this.listBoxZS4.Items.Clear();

			this.listBoxZS2.Location			 = new System.Drawing.Point(xPosWahl, yPosWahl);
			this.listBoxZS2.Size				 = new System.Drawing.Size(WahlBreite, WahlHöhe );
			this.listBoxZS2.Visible				 = true;
			this.listBoxZS3.Visible				 = false;
			this.listBoxZS4.Visible				 = false;
			
			this.listBoxZS2.BringToFront();
			// The OK buttons return only after step 4 is chosen.
			this.buttonOK.Visible = false;
			this.buttonFotoOK.Visible = false;
			// The active list's label goes at xPosWahl - 25 = 255, strip 255 to 280, next to the
			// list at 280.
			ZeichneTextNachOben(g, CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.LABELTEXT.Zustandsausprägung), xPosWahl - 25, yPosWahl + WahlHöhe, WahlHöhe, 25 , 12, System.Drawing.Color.Black, System.Drawing.Color.Thistle);
			if(CamMobileOffice.P.DB.AktAustauschFormat == "KKSP-2005")
			{
				// For each code row whose S_K12 starts with the step 1 character, the second
				// character is looked up in T_ZK2, and each "Kürzel Text" entry is kept once.
				for(int i=0;i< CamMobileOffice.C.DB.db_KKSP_2005.T_Zustandskürzel.Count;i++)
				{
					// S_K12 must have at least two characters: the first is compared with step 1,
					// the second is the step 2 character looked up in T_ZK2.
					String aktZK1_Zeichen = CamMobileOffice.C.DB.db_KKSP_2005.T_Zustandskürzel[i].S_K12.ToString().Substring(0,1);

					if(aktZK1_Zeichen == Aktzeichen)
					{
						String AktSuchZeichen = CamMobileOffice.C.DB.db_KKSP_2005.T_Zustandskürzel[i].S_K12.ToString().Substring(1,1);
						for(int j=0;j< CamMobileOffice.C.DB.db_KKSP_2005.T_ZK2.Count;j++)
						{
							if(CamMobileOffice.C.DB.db_KKSP_2005.T_ZK2[j].S_Kürzel.ToString() == AktSuchZeichen)
							{
								// EintragFehlt becomes 1 when the entry is already listed; only
								// entries left at 0 are added.
								int EintragFehlt = 0;
								for(int k=0;k<this.listBoxZS2.Items.Count;k++)
								{
									if(this.listBoxZS2.Items[k].ToString() == CamMobileOffice.C.DB.db_KKSP_2005.T_ZK2[j].S_Kürzel.ToString() + " " + CamMobileOffice.C.DB.db_KKSP_2005.T_ZK2[j].S_Text.ToString())
									{
										EintragFehlt = 1;
									}
								}

								if(EintragFehlt == 0)
								{
									listBoxZS2.Items.Add(CamMobileOffice.C.DB.db_KKSP_2005.T_ZK2[j].S_Kürzel.ToString() + " " +  
										CamMobileOffice.C.DB.db_KKSP_2005.T_ZK2[j].S_Text.ToString());

								}								
							}
						}
					}
				}
			}
			else if(CamMobileOffice.P.DB.AktAustauschFormat == "My-KKSP-2005")
			{
				// Same search as above, on the My-KKSP-2005 tables.
				for(int i=0;i< CamMobileOffice.C.DB.db_My_KKSP_2005.T_Zustandskürzel.Count;i++)
				{
					String aktZK1_Zeichen = CamMobileOffice.C.DB.db_My_KKSP_2005.T_Zustandskürzel[i].S_K12.ToString().Substring(0,1);
					if(aktZK1_Zeichen == Aktzeichen)
					{
						String AktSuchZeichen = CamMobileOffice.C.DB.db_My_KKSP_2005.T_Zustandskürzel[i].S_K12.ToString().Substring(1,1);
						for(int j=0;j< CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK2.Count;j++)
						{
							if(CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK2[j].S_Kürzel.ToString() == AktSuchZeichen)
							{
								int EintragFehlt = 0;
								for(int k=0;k<this.listBoxZS2.Items.Count;k++)
								{
									if(this.listBoxZS2.Items[k].ToString() == CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK2[j].S_Kürzel.ToString() + " " + CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK2[j].S_Text.ToString())
									{
										EintragFehlt = 1;
									}
								}

								if(EintragFehlt == 0)
								{
									listBoxZS2.Items.Add(CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK2[j].S_Kürzel.ToString() + " " + 
										CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK2[j].S_Text.ToString());
								}
								
							}
						}
					}
				}
			}
			// Selecting the only entry fires the next handler, so steps with a single choice pass
			// on by themselves, possibly all the way to step 4.
			if(listBoxZS2.Items.Count == 1)
			{
				this.listBoxZS2.SelectedIndex = 0;
			}
			// Refresh pushes what was drawn through g onto the screen.
			this.pictureBoxPannelLinks.Refresh();
		}

		/// <summary>
		/// Step 2 chosen: files ZS2 at x 105 and fills ZS3 with the T_ZK3 entries named in S_K3 of
		/// the code rows whose S_K12 equals the first two characters.
		/// </summary>
		private void listBoxZS2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Clears x 105 to 225 (45 + 60, width 120), wiping the old step 3 and step 4 labels at
			// 140 to 165 and 200 to 225.
			g.FillRectangle(new SolidBrush(Color.LightGray), xPosAblage + xVersatz, yPosAblage, xVersatz * 2, WahlHöhe);

			String aktTextZeile = this.listBoxZS2.Items[this.listBoxZS2.SelectedIndex].ToString();

			// The two characters joined give the S_K12 key: step 1 "B" and step 2 "A" give "BA",
			// which must equal S_K12 exactly.
			String AktSuchZeichen1 = this.listBoxZS1.Items[this.listBoxZS1.SelectedIndex].ToString().Substring(0,1);
			String AktSuchZeichen2 = this.listBoxZS2.Items[this.listBoxZS2.SelectedIndex].ToString().Substring(0,1);

			this.listBoxZS2.BackColor = FarbeAblage;
			this.listBoxZS3.BackColor = FarbeWahl;

			//Aktuelle Position und Größe von Ablage verschmälern
			this.listBoxZS1.Location			 = new System.Drawing.Point(xPosAblage, yPosAblage);
			this.listBoxZS1.Size				 = new System.Drawing.Size(AblageBreite, WahlHöhe );

			this.listBoxZS2.Visible				 = false;
			this.listBoxZS2.Size				 = new System.Drawing.Size(AblageBreite, WahlHöhe );
			this.listBoxZS2.Location			 = new System.Drawing.Point(xPosAblage + xVersatz, yPosAblage + yVersatz);

			// The label of the filed step 2 column goes at 105 - 25 = 80, strip 80 to 105.
			ZeichneTextNachOben(g, aktTextZeile.Substring(2, aktTextZeile.Length - 2), xPosAblage + xVersatz - 25, yPosWahl + WahlHöhe, WahlHöhe, 25, 12, System.Drawing.Color.Black, System.Drawing.Color.Thistle);

			this.listBoxZS2.Visible				 = true;
			
			this.listBoxZS3.Items.Clear();
			this.listBoxZS4.Items.Clear();

			this.listBoxZS3.Location			 = new System.Drawing.Point(xPosWahl, yPosWahl);
			this.listBoxZS3.Size				 = new System.Drawing.Size(WahlBreite, WahlHöhe );
			this.listBoxZS3.BringToFront();
			this.listBoxZS3.Visible				 = true;
			this.listBoxZS4.Visible				 = false;
			// Step 3 and step 4 both use the Undichtigkeitsangabe resource for their active label.
			ZeichneTextNachOben(g, CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.LABELTEXT.Undichtigkeitsangabe), xPosWahl - 25, yPosWahl + WahlHöhe, WahlHöhe , 25 , 12, System.Drawing.Color.Black, System.Drawing.Color.Thistle);

			this.buttonOK.Visible = false;
			this.buttonFotoOK.Visible = false;
			
			if(CamMobileOffice.P.DB.AktAustauschFormat == "KKSP-2005")
			{
				for(int i=0;i< CamMobileOffice.C.DB.db_KKSP_2005.T_Zustandskürzel.Count;i++)
				{
					String KürzelInDBStr = CamMobileOffice.C.DB.db_KKSP_2005.T_Zustandskürzel[i].S_K12;
					// Unlike step 1, which matches the first character only, this needs the whole
					// S_K12 to equal the two characters.
					if(KürzelInDBStr == AktSuchZeichen1 + AktSuchZeichen2)
					{
						
						// S_K3 is a comma-separated list of the step 3 characters allowed for the
						// row; "a,b" gives two entries to look up in T_ZK3.
						String[] KürzelInMehrFacher = CamMobileOffice.C.DB.db_KKSP_2005.T_Zustandskürzel[i].S_K3.ToString().Split(',');
						for(int j=0;j<KürzelInMehrFacher.Length;j++)
						{			
							for(int k=0;k< CamMobileOffice.C.DB.db_KKSP_2005.T_ZK3.Count;k++)
							{
								if(CamMobileOffice.C.DB.db_KKSP_2005.T_ZK3[k].S_Kürzel.ToString() == KürzelInMehrFacher[j])
								{

									int EintragFehlt = 0;
									for(int l=0;l<this.listBoxZS3.Items.Count;l++)
									{
										if(this.listBoxZS3.Items[l].ToString() == CamMobileOffice.C.DB.db_KKSP_2005.T_ZK3[k].S_Kürzel.ToString() + " " + CamMobileOffice.C.DB.db_KKSP_2005.T_ZK3[k].S_Text.ToString())
										{
											EintragFehlt = 1;
										}
									}

									if(EintragFehlt == 0)
									{
										listBoxZS3.Items.Add(CamMobileOffice.C.DB.db_KKSP_2005.T_ZK3[k].S_Kürzel.ToString() + " " + CamMobileOffice.C.DB.db_KKSP_2005.T_ZK3[k].S_Text.ToString());
									}

									
								}
							}
						}
					}
				}
			}
			else if(CamMobileOffice.P.DB.AktAustauschFormat == "My-KKSP-2005")
			{
				for(int i=0;i< CamMobileOffice.C.DB.db_My_KKSP_2005.T_Zustandskürzel.Count;i++)
				{
					String KürzelInDBStr = CamMobileOffice.C.DB.db_My_KKSP_2005.T_Zustandskürzel[i].S_K12;
					if(KürzelInDBStr == AktSuchZeichen1 + AktSuchZeichen2)
					{
						
						String[] KürzelInMehrFacher = CamMobileOffice.C.DB.db_My_KKSP_2005.T_Zustandskürzel[i].S_K3.ToString().Split(',');
						for(int j=0;j<KürzelInMehrFacher.Length;j++)
						{			
							for(int k=0;k< CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK3.Count;k++)
							{
								if(CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK3[k].S_Kürzel.ToString() == KürzelInMehrFacher[j])
								{

									int EintragFehlt = 0;
									for(int l=0;l<this.listBoxZS3.Items.Count;l++)
									{
										if(this.listBoxZS3.Items[l].ToString() == CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK3[k].S_Kürzel.ToString() + " " + CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK3[k].S_Text.ToString())
										{
											EintragFehlt = 1;
										}
									}

									if(EintragFehlt == 0)
									{
										listBoxZS3.Items.Add(CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK3[k].S_Kürzel.ToString() + " " + CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK3[k].S_Text.ToString());
									}

									
								}
							}
						}
					}
				}
			}

			if(listBoxZS3.Items.Count == 1)
			{
				this.listBoxZS3.SelectedIndex = 0;
			}
			this.pictureBoxPannelLinks.Refresh();
		}

		/// <summary>
		/// Step 3 chosen: files ZS3 at x 165 and fills ZS4 with the T_ZK4 entries from S_K4 of rows
		/// that match the first two characters and allow this step 3 character.
		/// </summary>
		private void listBoxZS3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Clears x 165 to 225, which removes the old step 4 label at 200 to 225.
			g.FillRectangle(new SolidBrush(Color.LightGray), xPosAblage + xVersatz * 2, yPosAblage, xVersatz, WahlHöhe);

			String aktTextZeile = this.listBoxZS3.Items[this.listBoxZS3.SelectedIndex].ToString();

			String AktSuchZeichen1 = this.listBoxZS1.Items[this.listBoxZS1.SelectedIndex].ToString().Substring(0,1);
			String AktSuchZeichen2 = this.listBoxZS2.Items[this.listBoxZS2.SelectedIndex].ToString().Substring(0,1);
			String AktSuchZeichen3 = this.listBoxZS3.Items[this.listBoxZS3.SelectedIndex].ToString().Substring(0,1);

			this.listBoxZS3.BackColor = FarbeAblage;
			this.listBoxZS4.BackColor = FarbeWahl;
			this.listBoxZS3.Visible				 = false;
			this.listBoxZS3.Size				 = new System.Drawing.Size(AblageBreite, WahlHöhe );
			// Filed at 45 + 2 * 60 = 165, with its label at 140 to 165.
			this.listBoxZS3.Location			 = new System.Drawing.Point(xPosAblage + xVersatz * 2, yPosAblage + yVersatz * 2);
			ZeichneTextNachOben(g, aktTextZeile.Substring(2, aktTextZeile.Length - 2), xPosAblage + xVersatz * 2 - 25, yPosWahl + WahlHöhe, WahlHöhe, 25 , 12, System.Drawing.Color.Black, System.Drawing.Color.Thistle);

			this.listBoxZS3.Visible				 = true;
			
			this.listBoxZS4.Location			 = new System.Drawing.Point(xPosWahl, yPosWahl);
			this.listBoxZS4.Size				 = new System.Drawing.Size(WahlBreite, WahlHöhe );
			this.listBoxZS4.BringToFront();			
			// Cleared after the move so the list starts empty for the search below.
			this.listBoxZS4.Items.Clear();
			this.listBoxZS4.Visible				 = true;


			ZeichneTextNachOben(g, CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.LABELTEXT.Undichtigkeitsangabe), xPosWahl - 25, yPosWahl + WahlHöhe, WahlHöhe , 25 , 12, System.Drawing.Color.Black, System.Drawing.Color.Thistle);
			this.buttonOK.Visible = false;
			this.buttonFotoOK.Visible = false;
			
			if(CamMobileOffice.P.DB.AktAustauschFormat == "KKSP-2005")
			{
				for(int i=0;i< CamMobileOffice.C.DB.db_KKSP_2005.T_Zustandskürzel.Count;i++)
				{
					String KürzelInDBStr = CamMobileOffice.C.DB.db_KKSP_2005.T_Zustandskürzel[i].S_K12;
					// Several rows may share one S_K12, each with its own S_K3 and S_K4 lists;
					// every matching row adds its entries, and the check below keeps each entry
					// once.
					if(KürzelInDBStr == AktSuchZeichen1 + AktSuchZeichen2)
					{
						
						String[] KürzelInMehrFacherZK3 = CamMobileOffice.C.DB.db_KKSP_2005.T_Zustandskürzel[i].S_K3.ToString().Split(',');
						for(int j=0;j<KürzelInMehrFacherZK3.Length;j++)
						{	
							// Step 4 entries come from S_K4 of rows that match the first two
							// characters and list the chosen step 3 character in S_K3.
							if(AktSuchZeichen3 == KürzelInMehrFacherZK3[j])
							{
								String[] KürzelInMehrFacherZK4 = CamMobileOffice.C.DB.db_KKSP_2005.T_Zustandskürzel[i].S_K4.ToString().Split(',');
								for(int k=0;k<KürzelInMehrFacherZK4.Length;k++)
								{			
									for(int l=0;l< CamMobileOffice.C.DB.db_KKSP_2005.T_ZK4.Count;l++)
									{
										if(CamMobileOffice.C.DB.db_KKSP_2005.T_ZK4[l].S_Kürzel.ToString() == KürzelInMehrFacherZK4[k])
										{
											int EintragFehlt = 0;
											for(int m=0;m<this.listBoxZS4.Items.Count;m++)
											{
												if(this.listBoxZS4.Items[m].ToString() == CamMobileOffice.C.DB.db_KKSP_2005.T_ZK4[l].S_Kürzel.ToString() + " " + CamMobileOffice.C.DB.db_KKSP_2005.T_ZK4[l].S_Text.ToString())
												{
													EintragFehlt = 1;
												}
											}

											if(EintragFehlt == 0)
											{
												listBoxZS4.Items.Add(CamMobileOffice.C.DB.db_KKSP_2005.T_ZK4[l].S_Kürzel.ToString() + " " + CamMobileOffice.C.DB.db_KKSP_2005.T_ZK4[l].S_Text.ToString());
											}

											
										}
									}
								}
								
							}
						}

						
					}
				}
			}
			else if(CamMobileOffice.P.DB.AktAustauschFormat == "My-KKSP-2005")
			{
				for(int i=0;i< CamMobileOffice.C.DB.db_My_KKSP_2005.T_Zustandskürzel.Count;i++)
				{
					String KürzelInDBStr = CamMobileOffice.C.DB.db_My_KKSP_2005.T_Zustandskürzel[i].S_K12;
					if(KürzelInDBStr == AktSuchZeichen1 + AktSuchZeichen2)
					{
						
						String[] KürzelInMehrFacherZK3 = CamMobileOffice.C.DB.db_My_KKSP_2005.T_Zustandskürzel[i].S_K3.ToString().Split(',');
						for(int j=0;j<KürzelInMehrFacherZK3.Length;j++)
						{	
							if(AktSuchZeichen3 == KürzelInMehrFacherZK3[j])
							{
								String[] KürzelInMehrFacherZK4 = CamMobileOffice.C.DB.db_My_KKSP_2005.T_Zustandskürzel[i].S_K4.ToString().Split(',');
								for(int k=0;k<KürzelInMehrFacherZK4.Length;k++)
								{			
									for(int l=0;l< CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK4.Count;l++)
									{
										if(CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK4[l].S_Kürzel.ToString() == KürzelInMehrFacherZK4[k])
										{
											int EintragFehlt = 0;
											for(int m=0;m<this.listBoxZS4.Items.Count;m++)
											{
												if(this.listBoxZS4.Items[m].ToString() == CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK4[l].S_Kürzel.ToString() + " " + CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK4[l].S_Text.ToString())
												{
													EintragFehlt = 1;
												}
											}

											if(EintragFehlt == 0)
											{
												listBoxZS4.Items.Add(CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK4[l].S_Kürzel.ToString() + " " + CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK4[l].S_Text.ToString());
											}

											
										}
									}
								}
								
							}
						}
					}
				}
			}
			if(listBoxZS4.Items.Count == 1)
			{
				this.listBoxZS4.SelectedIndex = 0;
			}

			this.pictureBoxPannelLinks.Refresh();
		}


		/// <summary>
		/// Rebuilds the finding text in textBoxAtvText from scratch. It combines the selected code
		/// row, the value, the step 3 and 4 texts, the clock position, and for one user code also
		/// the class and K6 texts. Until step 4 is chosen (which needs the other three steps) it
		/// does nothing, as AktKürzelListePos points at a row only once
		/// listBoxZS4_SelectedIndexChanged sets it. Each call overwrites manual edits in
		/// textBoxAtvText.
		/// </summary>
		private void LangtextErzeugen()
		{
			if(this.listBoxZS4.SelectedIndex == -1)
			{
				return;
			}
			String AktSuchZeichen1 = this.listBoxZS1.Items[this.listBoxZS1.SelectedIndex].ToString().Substring(0,1);
			String AktSuchZeichen2 = this.listBoxZS2.Items[this.listBoxZS2.SelectedIndex].ToString().Substring(0,1);
			String AktSuchZeichen3 = this.listBoxZS3.Items[this.listBoxZS3.SelectedIndex].ToString().Substring(0,1);
			String AktSuchZeichen4 = this.listBoxZS4.Items[this.listBoxZS4.SelectedIndex].ToString().Substring(0,1);

			if(CamMobileOffice.P.DB.AktAustauschFormat == "KKSP-2005")
			{
				// Without a value the long text is used as it is.
				if(this.textBoxNumZusatz2.Text == "")
				{
					AktAtvTextStr = CamMobileOffice.C.DB.db_KKSP_2005.T_Zustandskürzel[this.AktKürzelListePos].S_Lantext.ToString();
				}
			}
			else if(CamMobileOffice.P.DB.AktAustauschFormat == "My-KKSP-2005")
			{
				if(this.textBoxNumZusatz2.Text == "")
				{
					AktAtvTextStr = CamMobileOffice.C.DB.db_My_KKSP_2005.T_Zustandskürzel[this.AktKürzelListePos].S_Lantext.ToString();
				}
			}

			if(CamMobileOffice.P.DB.AktAustauschFormat == "KKSP-2005")
			{
				// The value is appended in parentheses: long text "X" with value 12 gives "X
				// (12)".
				if(this.textBoxNumZusatz2.Text != "")
				{
					AktAtvTextStr = CamMobileOffice.C.DB.db_KKSP_2005.T_Zustandskürzel[this.AktKürzelListePos].S_Lantext + " (" + this.textBoxNumZusatz2.Text + ")";
				}
			}
			else if(CamMobileOffice.P.DB.AktAustauschFormat == "My-KKSP-2005")
			{
				if(this.textBoxNumZusatz2.Text != "")
				{
					AktAtvTextStr = CamMobileOffice.C.DB.db_My_KKSP_2005.T_Zustandskürzel[this.AktKürzelListePos].S_Lantext + " (" + this.textBoxNumZusatz2.Text + ")";
				}
			}

			if(CamMobileOffice.P.DB.AktAustauschFormat == "KKSP-2005")
			{
				// The step 3 text is added only when its character is not "-" and S_K3 is longer
				// than one character, as any comma-separated list of two or more entries is.
				if (AktSuchZeichen3 != "-" && CamMobileOffice.C.DB.db_KKSP_2005.T_Zustandskürzel[this.AktKürzelListePos].S_K3.Length > 1)
				{
					for(int i=0;i< CamMobileOffice.C.DB.db_KKSP_2005.T_ZK3.Count;i++)
					{
						if (AktSuchZeichen3 == CamMobileOffice.C.DB.db_KKSP_2005.T_ZK3[i].S_Kürzel)
						{
							// For UserCode 14751 the text is joined with a space instead of ", ",
							// and entries whose text equals one of the two compared strings are
							// left out.
							if(CamMobileOffice.C.DB.UserCode == 14751)
							{
								if(CamMobileOffice.C.DB.db_KKSP_2005.T_ZK3[i].S_Text != "når ingen passer." && CamMobileOffice.C.DB.db_KKSP_2005.T_ZK3[i].S_Text != "Når ingen passer.")
									AktAtvTextStr = AktAtvTextStr + " " + CamMobileOffice.C.DB.db_KKSP_2005.T_ZK3[i].S_Text;	
							}
							else
								AktAtvTextStr = AktAtvTextStr + ", " + CamMobileOffice.C.DB.db_KKSP_2005.T_ZK3[i].S_Text;
						}
					}
				}

			}
			else if(CamMobileOffice.P.DB.AktAustauschFormat == "My-KKSP-2005")
			{
				if (AktSuchZeichen3 != "-" && CamMobileOffice.C.DB.db_My_KKSP_2005.T_Zustandskürzel[this.AktKürzelListePos].S_K3.Length > 1)
				{
					for(int i=0;i< CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK3.Count;i++)
					{
						if (AktSuchZeichen3 == CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK3[i].S_Kürzel)
						{
							if(CamMobileOffice.C.DB.UserCode == 14751)
							{
								if(CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK3[i].S_Text != "når ingen passer." && CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK3[i].S_Text != "Når ingen passer.")
									AktAtvTextStr = AktAtvTextStr + " " + CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK3[i].S_Text;
							}
							else
								AktAtvTextStr = AktAtvTextStr + ", " + CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK3[i].S_Text;								
						}
					}
				}

			}

			if(CamMobileOffice.P.DB.AktAustauschFormat == "KKSP-2005")
			{
				if (AktSuchZeichen4 != "-" && CamMobileOffice.C.DB.db_KKSP_2005.T_Zustandskürzel[this.AktKürzelListePos].S_K4.Length > 1)
				{
					for(int i=0;i< CamMobileOffice.C.DB.db_KKSP_2005.T_ZK4.Count;i++)
					{
						if (AktSuchZeichen4 == CamMobileOffice.C.DB.db_KKSP_2005.T_ZK4[i].S_Kürzel)
						{
							if(CamMobileOffice.C.DB.UserCode == 14751)
							{
								if(CamMobileOffice.C.DB.db_KKSP_2005.T_ZK4[i].S_Text != "når ingen passer." && CamMobileOffice.C.DB.db_KKSP_2005.T_ZK4[i].S_Text != "Når ingen passer.")
									AktAtvTextStr = AktAtvTextStr + ", " + CamMobileOffice.C.DB.db_KKSP_2005.T_ZK4[i].S_Text;
							}
							else
								AktAtvTextStr = AktAtvTextStr + ", " + CamMobileOffice.C.DB.db_KKSP_2005.T_ZK4[i].S_Text;

						}
					}
				}
			}
			else if(CamMobileOffice.P.DB.AktAustauschFormat == "My-KKSP-2005")
			{
				if (AktSuchZeichen4 != "-" && CamMobileOffice.C.DB.db_My_KKSP_2005.T_Zustandskürzel[this.AktKürzelListePos].S_K4.Length > 1)
				{
					for(int i=0;i< CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK4.Count;i++)
					{
						if (AktSuchZeichen4 == CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK4[i].S_Kürzel)
						{
							if(CamMobileOffice.C.DB.UserCode == 14751)
							{
								if(CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK4[i].S_Text != "når ingen passer." &&	CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK4[i].S_Text != "Når ingen passer.")
									AktAtvTextStr = AktAtvTextStr + " " + CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK4[i].S_Text;
							}
							else
								AktAtvTextStr = AktAtvTextStr + ", " + CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK4[i].S_Text;
						}
					}
				}

			}


			// StartZeit 0 adds no position. Equal start and end give a single hour, otherwise a
			// range. Example: StartZeit 3 and EndZeit 5 give "3-5" followed by the Uhr text, or
			// the Uhr text first when AktSprache is "nb-NO".
			if(F_Feststellung_KKSP_2005.StartZeit == 0)
			{
				AktUhrPosStr = "";
			}
			else if(F_Feststellung_KKSP_2005.StartZeit == F_Feststellung_KKSP_2005.EndZeit)
			{
				if(CamMobileOffice.C.DB.AktSprache == "nb-NO")
				{
					AktUhrPosStr = CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.LABELTEXT.Uhr) + " " + F_Feststellung_KKSP_2005.StartZeit.ToString();
				}
				else
				{
					AktUhrPosStr = F_Feststellung_KKSP_2005.StartZeit.ToString() + " " + CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.LABELTEXT.Uhr);
				}
			}
			else
			{
				if(CamMobileOffice.C.DB.AktSprache == "nb-NO")
				{
					AktUhrPosStr = CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.LABELTEXT.Uhr) + " " + F_Feststellung_KKSP_2005.StartZeit.ToString() + "-" + F_Feststellung_KKSP_2005.EndZeit.ToString() ;
				}
				else
				{
					AktUhrPosStr = F_Feststellung_KKSP_2005.StartZeit.ToString() + "-" + F_Feststellung_KKSP_2005.EndZeit.ToString() + " " + CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.LABELTEXT.Uhr);
				}
			}
			
			if(AktUhrPosStr != "")
			{
				if(CamMobileOffice.C.DB.UserCode == 14751)
					AktAtvTextStr = AktAtvTextStr + " " + AktUhrPosStr;
				else
					AktAtvTextStr = AktAtvTextStr + ", " + AktUhrPosStr;

			}

			// Only for this user code with My-KKSP-2005, the class and K6 combo texts go in front,
			// minus their first two characters. Example: "2=deutlich" becomes "deutlich ". Combo
			// texts of two characters or fewer are skipped.
			if(CamMobileOffice.C.DB.UserCode == 14751)
			{
				if(CamMobileOffice.P.DB.AktAustauschFormat == "My-KKSP-2005")
				{
					String SKText = "";
					if(this.comboBoxSchadensklasse.Text.Length > 2) 
					{
						SKText = this.comboBoxSchadensklasse.Text.Substring(2, this.comboBoxSchadensklasse.Text.Length - 2);
						SKText += " ";
					}
					if(this.comboBoxZustandskürzelS6.Text.Length > 2) 
					{
						SKText += this.comboBoxZustandskürzelS6.Text.Substring(2, this.comboBoxZustandskürzelS6.Text.Length - 2);
						SKText += " ";
					}
					AktAtvTextStr = SKText + AktAtvTextStr;				
				}
			}

			// The finished text replaces the box content, and FeststellungÜberbernehmen and Save
			// store whatever the box holds.
			this.textBoxAtvText.Text = AktAtvTextStr;
        
		}

		/// <summary>
		/// Step 4 chosen. It files ZS4, finds the matching code row, fills the K6 combo and sets up
		/// the value field. It then clears the clock position, shows the dial and the buttons for
		/// the current mode, and builds the finding text.
		/// </summary>
		private void listBoxZS4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Stays -1 until a row matches below; the last matching row wins. At least one row
			// must match, because the value is used as a row index from here on.
			this.AktKürzelListePos = -1;
			
			// Clears x 225 to 345 (45 + 180, width 120); this also wipes the active-list label at
			// 255 to 280, as no list is active after step 4.
			g.FillRectangle(new SolidBrush(Color.LightGray), xPosAblage + xVersatz * 3, yPosAblage, xVersatz * 2, WahlHöhe);

			String aktTextZeile = this.listBoxZS4.Items[this.listBoxZS4.SelectedIndex].ToString();

			String AktSuchZeichen1 = this.listBoxZS1.Items[this.listBoxZS1.SelectedIndex].ToString().Substring(0,1);
			String AktSuchZeichen2 = this.listBoxZS2.Items[this.listBoxZS2.SelectedIndex].ToString().Substring(0,1);
			String AktSuchZeichen3 = this.listBoxZS3.Items[this.listBoxZS3.SelectedIndex].ToString().Substring(0,1);
			String AktSuchZeichen4 = this.listBoxZS4.Items[this.listBoxZS4.SelectedIndex].ToString().Substring(0,1);

			this.listBoxZS4.BackColor = FarbeAblage;

			this.listBoxZS4.Visible				 = false;
			this.listBoxZS4.Size				 = new System.Drawing.Size(AblageBreite, WahlHöhe );
			// Filed at 45 + 3 * 60 = 225, with its label drawn at 200 to 225.
			this.listBoxZS4.Location			 = new System.Drawing.Point(xPosAblage + xVersatz * 3, yPosAblage + yVersatz * 3);

			ZeichneTextNachOben(g, aktTextZeile.Substring(2, aktTextZeile.Length - 2), xPosAblage + xVersatz * 3 - 25, yPosWahl + WahlHöhe, WahlHöhe, 25 , 12, System.Drawing.Color.Black, System.Drawing.Color.Thistle);
			this.listBoxZS4.Visible				 = true;
			// The K6 combo and label stay hidden while the combo is refilled and are shown again
			// only when it gets entries.
			this.comboBoxZustandskürzelS6.Visible = false;
			this.labelZustandskürzelS6.Visible = false;

			comboBoxZustandskürzelS6.Items.Clear();
			if(CamMobileOffice.P.DB.AktAustauschFormat == "KKSP-2005")
			{
				for(int i=0;i< CamMobileOffice.C.DB.db_KKSP_2005.T_Zustandskürzel.Count;i++)
				{
					String KürzelInDBStr = CamMobileOffice.C.DB.db_KKSP_2005.T_Zustandskürzel[i].S_K12;
					if(KürzelInDBStr == AktSuchZeichen1 + AktSuchZeichen2)
					{
						// A row matches when S_K12 equals the first two step characters and the
						// comma-separated lists S_K3 and S_K4 contain the third and fourth step
						// characters.
						String[] KürzelInMehrFacherZK3 = CamMobileOffice.C.DB.db_KKSP_2005.T_Zustandskürzel[i].S_K3.ToString().Split(',');
						for(int j=0;j<KürzelInMehrFacherZK3.Length;j++)
						{	
							if(AktSuchZeichen3 == KürzelInMehrFacherZK3[j])
							{
								String[] KürzelInMehrFacherZK4 = CamMobileOffice.C.DB.db_KKSP_2005.T_Zustandskürzel[i].S_K4.ToString().Split(',');
								for(int k=0;k<KürzelInMehrFacherZK4.Length;k++)
								{			
									if(AktSuchZeichen4 == KürzelInMehrFacherZK4[k])
									{
										AktKürzelListePos = i;
									}
								}
							}
						}
					}
				}
			}
			else if(CamMobileOffice.P.DB.AktAustauschFormat == "My-KKSP-2005")
			{
				for(int i=0;i< CamMobileOffice.C.DB.db_My_KKSP_2005.T_Zustandskürzel.Count;i++)
				{
					String KürzelInDBStr = CamMobileOffice.C.DB.db_My_KKSP_2005.T_Zustandskürzel[i].S_K12;
					if(KürzelInDBStr == AktSuchZeichen1 + AktSuchZeichen2)
					{
						String[] KürzelInMehrFacherZK3 = CamMobileOffice.C.DB.db_My_KKSP_2005.T_Zustandskürzel[i].S_K3.ToString().Split(',');
						for(int j=0;j<KürzelInMehrFacherZK3.Length;j++)
						{	
							if(AktSuchZeichen3 == KürzelInMehrFacherZK3[j])
							{
								String[] KürzelInMehrFacherZK4 = CamMobileOffice.C.DB.db_My_KKSP_2005.T_Zustandskürzel[i].S_K4.ToString().Split(',');
								for(int k=0;k<KürzelInMehrFacherZK4.Length;k++)
								{			
									if(AktSuchZeichen4 == KürzelInMehrFacherZK4[k])
									{
										AktKürzelListePos = i;
									}
								}
							}
						}
					}
				}
			}

			

			// Any format other than KKSP-2005 reads the My-KKSP-2005 table here.
			String[] KürzelNachfolgend;
			if(CamMobileOffice.P.DB.AktAustauschFormat == "KKSP-2005")
			{
				KürzelNachfolgend = CamMobileOffice.C.DB.db_KKSP_2005.T_Zustandskürzel[this.AktKürzelListePos].S_K6.ToString().Split(',');
			}
			else
			{
				KürzelNachfolgend = CamMobileOffice.C.DB.db_My_KKSP_2005.T_Zustandskürzel[this.AktKürzelListePos].S_K6.ToString().Split(',');
			}
			// Emptied so a K6 choice from an earlier pass does not carry over.
			this.comboBoxZustandskürzelS6.Items.Clear();
			this.comboBoxZustandskürzelS6.Text = "";
			// Each comma-separated K6 letter of the row adds entries by its kind: the start and
			// end letters from the resources, "G" and "R" with fixed resource texts, or any other
			// letter through T_ZK6.
			for(int j=0;j<KürzelNachfolgend.Length;j++)
			{			
				if(KürzelNachfolgend[j] == CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.SONSTIGEEINTRÄGE.BuchstabeStreckenschadenAnfang))	//a
				{
					// The next start number is one more than the highest digit at code position 6,
					// among this inspection's codes with "A" at position 5. Example: A1 and A2
					// exist, so the entry ends in 3. Position 6 must be a digit or a space because
					// it is converted to an int, and only that one character is read.
					int MaxSchadensNr = 0;
					// Scans only the findings whose S_UntersuchungNr equals
					// MainForm.AktUntersuchungNr.
					for(int Zeile=0;Zeile<CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005.Count;Zeile++)
					{
						if(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[Zeile].S_UntersuchungNr ==  CamMobileOffice.B.MainForm.AktUntersuchungNr) 
						{
							// Shorter codes are control codes and are skipped; the check also
							// keeps Substring(5,1) and Substring(6,1) inside the string.
							if(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[Zeile].S_SteuerZustandsKürzel.Length >= 7)
							{
								if(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[Zeile].S_SteuerZustandsKürzel.ToString().Substring(5,1) == "A")
								{
									if(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[Zeile].S_SteuerZustandsKürzel.ToString().Substring(6,1) != " ")
									{
										if(Convert.ToInt32(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[Zeile].S_SteuerZustandsKürzel.ToString().Substring(6,1)) > MaxSchadensNr)
										{
											MaxSchadensNr = Convert.ToInt32(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[Zeile].S_SteuerZustandsKürzel.ToString().Substring(6,1));
										}
									}
								}
							}
						}							
					}
					comboBoxZustandskürzelS6.Items.Add(CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.LABELTEXT.AIstAnfang) + " " + Convert.ToString(MaxSchadensNr + 1) );	

				}
				else if(KürzelNachfolgend[j] == CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.SONSTIGEEINTRÄGE.BuchstabeStreckenschadenEnde))			//e
				{
					// An end entry is added for each start row of this inspection where Ignore
					// ends at 0. The inner loop stops with Ignore 1 at the first E row whose
					// digit equals the start row's number; an E row with another digit sets 0.
					int SchadensNrA=0, SchadensNrE=0,Ignore=0;
					// Example: start rows A1 and A2 with one end row E1 list only the end entry
					// for 2, because A1 finds its E1 and A2 does not.
					for(int Zeile=0;Zeile<CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005.Count;Zeile++)
					{
						if(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[Zeile].S_UntersuchungNr ==  CamMobileOffice.B.MainForm.AktUntersuchungNr) 
						{
							if(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[Zeile].S_SteuerZustandsKürzel.Length >= 7)
							{
								if(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[Zeile].S_SteuerZustandsKürzel.ToString().Substring(5,1) == "A")
								{
									if(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[Zeile].S_SteuerZustandsKürzel.ToString().Substring(6,1) != " ")
									{
										SchadensNrA = Convert.ToInt32(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[Zeile].S_SteuerZustandsKürzel.ToString().Substring(6,1));
										for(int i=0;i<CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005.Count;i++)
										{
											if(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[i].S_UntersuchungNr == CamMobileOffice.B.MainForm.AktUntersuchungNr) 
											{
												if(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[i].S_SteuerZustandsKürzel.Length >= 7)
												{
													if(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[i].S_SteuerZustandsKürzel.ToString().Substring(5,1) == "E")
													{
														if(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[i].S_SteuerZustandsKürzel.ToString().Substring(6,1) != " ")
														{
															SchadensNrE = Convert.ToInt32(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[i].S_SteuerZustandsKürzel.ToString().Substring(6,1));
															if(SchadensNrA == SchadensNrE)
															{
																Ignore = 1;
																break;
															}
															else
																Ignore = 0;
														}
													}
												}
											}
										}
									}
									if(Ignore == 0)
										comboBoxZustandskürzelS6.Items.Add(CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.LABELTEXT.EIstEnde) + " " + Convert.ToString(SchadensNrA) );	

								}
							}
						}
					}
				}
				else if(KürzelNachfolgend[j] == "G")	//G
				{
					// A save stores only the first character of this resource text as the K6
					// letter.
					comboBoxZustandskürzelS6.Items.Add(CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.LABELTEXT.GIstGesamteLeitungHaltung) );	
				}
				else if(KürzelNachfolgend[j] == "R")	//R
				{
					comboBoxZustandskürzelS6.Items.Add(CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.LABELTEXT.RIstGesamteBaulänge) );	
				}
				else
				{
					// Other K6 letters are looked up in the db_My_KKSP_2005 T_ZK6 table for either
					// format and listed as "letter=text".
					for(int i=0;i< CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK6.Rows.Count;i++)
					{
						// Each T_ZK6 row with this letter adds one "letter=text" entry, so a
						// letter absent from T_ZK6 adds nothing.
						if(CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK6[i].S_Kürzel == KürzelNachfolgend[j] )
						{
							comboBoxZustandskürzelS6.Items.Add(CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK6[i].S_Kürzel + "=" + CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK6[i].S_Text) ;
						}
					}
				}
				
			}
    	
			// The K6 label and combo appear only when the code row offers at least one entry.
			if(this.comboBoxZustandskürzelS6.Items.Count > 0)
			{
				this.comboBoxZustandskürzelS6.Visible = true;
				this.labelZustandskürzelS6.Visible = true;
			}
			else
			{
				this.comboBoxZustandskürzelS6.Visible = false;
				this.labelZustandskürzelS6.Visible = false;
			}
			// The value field follows the row's S_NumZusatzKommentar; labelNumZusatzKommentar gets
			// the comment text even when it stays hidden.
			if(CamMobileOffice.P.DB.AktAustauschFormat == "KKSP-2005")
			{
				labelNumZusatzKommentar.Text = CamMobileOffice.C.DB.db_KKSP_2005.T_Zustandskürzel[this.AktKürzelListePos].S_NumZusatzKommentar.ToString();
			
				if(CamMobileOffice.C.DB.db_KKSP_2005.T_Zustandskürzel[this.AktKürzelListePos].S_NumZusatzKommentar.ToString() != "-" && CamMobileOffice.C.DB.db_KKSP_2005.T_Zustandskürzel[this.AktKürzelListePos].S_NumZusatzKommentar.ToString() != "")
				{
					// When the code row has a value comment, the value field is cleared and shown
					// with that comment as its unit label. A comment of "-" or an empty one hides
					// it.
					this.textBoxNumZusatz2.Text = "";
					this.labelNumZusatz2.Text = CamMobileOffice.C.DB.db_KKSP_2005.T_Zustandskürzel[this.AktKürzelListePos].S_NumZusatzKommentar.ToString();
					this.textBoxNumZusatz2.Visible = true;
					this.labelNumZusatz2.Visible = true;
					this.labelNumZusatzKommentar.Visible = true;
				}
				else
				{
					this.textBoxNumZusatz2.Visible = false;
					this.labelNumZusatz2.Visible = false;
					this.labelNumZusatzKommentar.Visible = false;
				}
			}
			else if(CamMobileOffice.P.DB.AktAustauschFormat == "My-KKSP-2005")
			{
				labelNumZusatzKommentar.Text = CamMobileOffice.C.DB.db_My_KKSP_2005.T_Zustandskürzel[this.AktKürzelListePos].S_NumZusatzKommentar.ToString();
			
				if(CamMobileOffice.C.DB.db_My_KKSP_2005.T_Zustandskürzel[this.AktKürzelListePos].S_NumZusatzKommentar.ToString() != "-" && CamMobileOffice.C.DB.db_My_KKSP_2005.T_Zustandskürzel[this.AktKürzelListePos].S_NumZusatzKommentar.ToString() != "")
				{
					this.textBoxNumZusatz2.Text = "";
					this.labelNumZusatz2.Text = CamMobileOffice.C.DB.db_My_KKSP_2005.T_Zustandskürzel[this.AktKürzelListePos].S_NumZusatzKommentar.ToString();
					this.textBoxNumZusatz2.Visible = true;
					this.labelNumZusatz2.Visible = true;
					this.labelNumZusatzKommentar.Visible = true;
				}
				else
				{
					this.textBoxNumZusatz2.Visible = false;
					this.labelNumZusatz2.Visible = false;
					this.labelNumZusatzKommentar.Visible = false;
				}
			}

			//Position wird mit gelöscht
			this.AktUhrPosStr = "";
			// The dial is redrawn empty and made visible.
			F_Feststellung_KKSP_2005.StartZeit = 0;
			F_Feststellung_KKSP_2005.EndZeit = 0;
			this.ZeichneUhrHintergrund();
			this.ZeichneUhrTortenstücke();
			this.pictureBoxUhr.Refresh();
			this.pictureBoxUhr.Visible = true;
			this.buttonOK.Visible = true;
			this.buttonFotoOK.Visible = true;

			// Edit mode (AltUntersuchungNr of 0 or more) shows only Save; a new finding shows OK
			// and Picture OK.
			if(AltUntersuchungNr >= 0)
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
				buttonFotoOK.Enabled = true;
				buttonOK.Enabled = true;
			}

			// Runs last, because the text reads AktKürzelListePos, the emptied value field and the
			// cleared clock position set above.
			this.LangtextErzeugen();			
			this.pictureBoxPannelLinks.Refresh();
		}

		/// <summary>
		/// Builds a new findings row from the step selections, the class and K6 combos, the value,
		/// the clock hours and the text box, and inserts it in station order. When the free text
		/// box holds text, it also adds a separate "II" finding. FotoNr above 0 marks the row to
		/// show that picture; 0 stores none.
		/// </summary>
		private void FeststellungÜberbernehmen(int FotoNr)
		{
			// All four step lists must have a selection, as each index is read directly.
			String AktSuchZeichen1 = this.listBoxZS1.Items[this.listBoxZS1.SelectedIndex].ToString().Substring(0,1);
			String AktSuchZeichen2 = this.listBoxZS2.Items[this.listBoxZS2.SelectedIndex].ToString().Substring(0,1);
			String AktSuchZeichen3 = this.listBoxZS3.Items[this.listBoxZS3.SelectedIndex].ToString().Substring(0,1);
			String AktSuchZeichen4 = this.listBoxZS4.Items[this.listBoxZS4.SelectedIndex].ToString().Substring(0,1);

			String AktSuchZeichenSchadensklasse = " ";
			String AktSuchZeichenK6 = " ";
			String AktSuchZeichenK7 = " ";
			// Only the first character of the combo text is stored: "2=deutlich" gives "2".
			if(comboBoxSchadensklasse.Text != "" )
			{
				AktSuchZeichenSchadensklasse = comboBoxSchadensklasse.Text.Substring(0,1);
			}
			
			// The K6 letter is the first character of the combo text; K7 stays a space unless the
			// text starts with the start or end letter.
			if(comboBoxZustandskürzelS6.Text != "" )
			{
				AktSuchZeichenK6 = comboBoxZustandskürzelS6.Text.Substring(0,1);
				if(comboBoxZustandskürzelS6.Text.Substring(0,1) == CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.SONSTIGEEINTRÄGE.BuchstabeStreckenschadenAnfang))
				{
					// K7 is the last character of the combo text, which for the start entry built
					// above is its number: "... 3" gives "3". Numbers of 10 and more keep only
					// their last digit.
					AktSuchZeichenK7 = comboBoxZustandskürzelS6.Text.Substring(comboBoxZustandskürzelS6.Text.Length - 1,1);
				}
				if(comboBoxZustandskürzelS6.Text.Substring(0,1) == CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.SONSTIGEEINTRÄGE.BuchstabeStreckenschadenEnde))
				{
					AktSuchZeichenK7 = comboBoxZustandskürzelS6.Text.Substring(comboBoxZustandskürzelS6.Text.Length - 1,1);
				}
			}
			
			
			// NewT_FeststellungenKKSP_2005Row creates a row with the table's schema that is not
			// yet in the table; it is added below.
			CamMobileOffice.P.DS.T_FeststellungenKKSP_2005Row Zeile = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005.NewT_FeststellungenKKSP_2005Row() ;
			Zeile.S_UntersuchungNr			= CamMobileOffice.B.MainForm.AktUntersuchungNr;
			// The finding number is one above DB.MaxFeststellungNr; the station and frame number
			// come from MainForm.AktPosInMeter and the player.
			Zeile.S_FeststellungNr			= DB.MaxFeststellungNr + 1;
			Zeile.S_Stationierung			= CamMobileOffice.B.MainForm.AktPosInMeter;
			Zeile.S_FrameNummer				= CamMobileOffice.V.Player.GetVideoPosFrameNr();
			// The stored code is always seven characters. Positions 0 to 3 are the first
			// characters of the four step entries, 4 is the damage class, 5 is the K6 letter and 6
			// is the K7 digit. Each part left empty becomes a space. Load and
			// timerStartMitAltenDaten_Tick rely on this length of 7 to tell condition codes from
			// control codes.
			Zeile.S_SteuerZustandsKürzel	= AktSuchZeichen1 + AktSuchZeichen2 + AktSuchZeichen3 + AktSuchZeichen4 + AktSuchZeichenSchadensklasse + AktSuchZeichenK6 + AktSuchZeichenK7;

			// The value is parsed in the current culture; text that is not a number throws here,
			// before the row is added to the table.
			if(textBoxNumZusatz2.Text != "")
				Zeile.S_NumZusatz			= Convert.ToDouble(textBoxNumZusatz2.Text);
			// Hour 0 means no position, so the stored fields stay unset.
			if(F_Feststellung_KKSP_2005.StartZeit != 0)
				Zeile.S_PositionsangabeVon	= F_Feststellung_KKSP_2005.StartZeit;
			if(F_Feststellung_KKSP_2005.EndZeit != 0)
				Zeile.S_PositionsangabeNach = F_Feststellung_KKSP_2005.EndZeit;

			Zeile.S_Langtext				= textBoxAtvText.Text;


			// OK passes 0 and stores no picture; Picture OK passes its new number.
			if(FotoNr > 0)
			{
				Zeile.S_FotoZeigen		= true;
				Zeile.S_FotoNummer		= FotoNr;
			}
			else
				Zeile.S_FotoZeigen		= false;


			bool eingetragen = false;
			for(int i=0;i<CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005.Rows.Count;i++)
			{
				// Inserts before the first row of the same inspection with a greater station, so
				// one inspection's rows stay in station order. A row with an equal station goes
				// after the existing ones; with no greater station the row is appended. Example:
				// with stations 5.0 and 12.0, a new 7.5 goes before 12.0.
				if(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[i].S_UntersuchungNr == CamMobileOffice.B.MainForm.AktUntersuchungNr && Zeile.S_Stationierung < CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[i].S_Stationierung)
				{
					CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005.Rows.InsertAt(Zeile, i);
					eingetragen = true;
					break;
				}
			}
			if(eingetragen == false)
			{
				// No row of this inspection has a greater station, so the row goes to the end of
				// the table.
				CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005.AddT_FeststellungenKKSP_2005Row(Zeile);
			}




			// A non-empty free text is stored as a separate control-code finding "II" with photo
			// number 0.
			if(textBoxTextZusatz.Text.Length > 0) 
			{
				DB.NeuSteuerkürzel_KKSP_2005(0, "II", textBoxTextZusatz.Text);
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
		/// Draws text rotated to read bottom to top, centred along a strip Höhe wide and Breite
		/// tall whose lower left corner is at (x, y). Example: x 255, y 520, Breite 500, Höhe 25
		/// fills x 255 to 280 and y 20 to 520.
		/// </summary>
		private void ZeichneTextNachOben(Graphics g, String myText, int x, int y, int Breite, int Höhe, int Fontgröße, System.Drawing.Color FontColor, System.Drawing.Color BackColor)
		{
			// The strip is filled with BackColor first, which also erases any label drawn there
			// before.
			g.FillRectangle(new SolidBrush(BackColor), x, y - Breite, Höhe,  Breite);
			Font tfont = new Font( "Arial", (float)Fontgröße, FontStyle.Bold );
			// The measured size centres the text: along the strip by its width, and across the
			// strip's thickness by its height.
			SizeF fsize = g.MeasureString(myText, tfont );
			// An appended rotation by -90 maps (u, v) to (v, -u), so the string is placed at u =
			// -y plus the centring offset. The +90 rotation afterwards restores the transform,
			// because later fills on g expect none.
			g.RotateTransform(-90.0f, System.Drawing.Drawing2D.MatrixOrder.Append);
			g.DrawString(myText, tfont, new SolidBrush( FontColor ), (y *-1)  + (Breite - fsize.Width)/2f, x + (Höhe - fsize.Height)/2f);
			g.RotateTransform(90.0f, System.Drawing.Drawing2D.MatrixOrder.Append);
		}


		private void button2_Click(object sender, System.EventArgs e)
		{
		}


		/// <summary>
		/// Resets the step panel to step 1. ZS1 is filled from T_ZK1 as "Kürzel Text" entries,
		/// steps 2 to 4 and the extra fields are hidden, and the text is emptied. The group list
		/// and the step 1 list are laid out with their labels. It draws through g, so g must exist
		/// first.
		/// </summary>
		public void ZeigeISYBAU()
		{
			listBoxZS1.Items.Clear();
			if(CamMobileOffice.P.DB.AktAustauschFormat == "KKSP-2005")
			{
				for(int i=0;i< CamMobileOffice.C.DB.db_KKSP_2005.T_ZK1.Count;i++)
				{
					listBoxZS1.Items.Add(CamMobileOffice.C.DB.db_KKSP_2005.T_ZK1[i].S_Kürzel + " " + CamMobileOffice.C.DB.db_KKSP_2005.T_ZK1[i].S_Text);
				}
			}
			else if(CamMobileOffice.P.DB.AktAustauschFormat == "My-KKSP-2005")
			{
				for(int i=0;i< CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK1.Count;i++)
				{
					listBoxZS1.Items.Add(CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK1[i].S_Kürzel + " " + CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK1[i].S_Text);
				}
			}
			// ZS1 becomes the active list again.
			this.listBoxZS1.BackColor = FarbeWahl;
			this.textBoxNumZusatz2.Visible = false;
			this.labelNumZusatz2.Visible = false;
			this.labelNumZusatzKommentar.Visible = false;
			this.textBoxTextZusatz.Visible = false;
			this.labelTextZusatz.Visible = false;
			this.comboBoxZustandskürzelS6.Visible = false;
			this.labelZustandskürzelS6.Visible = false;
			this.listBoxZS2.Visible = false;
			this.listBoxZS3.Visible = false;
			this.listBoxZS4.Visible = false;
			this.textBoxAtvText.Text = "";
			this.panelZustand.Visible = true;
			this.buttonOK.Visible = false;
			this.buttonFotoOK.Visible = false;

			
			// The group list fills the left strip from x 25 to xPosWahl - 25.
			this.listBoxGruppePanelZustand.Location = new Point(25, yPosWahl);
			this.listBoxGruppePanelZustand.Size = new System.Drawing.Size(xPosWahl - 25 - 25, WahlHöhe );
			// For users other than 14751 the control-code label fills the strip 0 to 25 beside the
			// group list.
			if(CamMobileOffice.C.DB.UserCode != 14751)	ZeichneTextNachOben(g, CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.LABELTEXT.Steuerkürzel), 0, yPosWahl + WahlHöhe, WahlHöhe, 25 , 12, System.Drawing.Color.Black, System.Drawing.Color.Thistle);


			// Step 1 is the active list at x 280, 410 by 500.
			this.listBoxZS1.Location			 = new System.Drawing.Point(xPosWahl, yPosWahl);
			this.listBoxZS1.Size				 = new System.Drawing.Size(WahlBreite, WahlHöhe );
			if(CamMobileOffice.C.DB.UserCode == 14751)	ZeichneTextNachOben(g, CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.LABELTEXT.Zustandsgruppe), xPosWahl - 25, yPosWahl + WahlHöhe, WahlHöhe, 25 , 12, System.Drawing.Color.Black, System.Drawing.Color.Thistle);
			else							ZeichneTextNachOben(g, CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.LABELTEXT.Zustandsgruppe), 0, yPosWahl + WahlHöhe, WahlHöhe, 25 , 12, System.Drawing.Color.Black, System.Drawing.Color.Thistle);
			// For UserCode 14751 the group list is hidden, and the step 1 label is drawn beside
			// the step list instead of at x 0.
			if(CamMobileOffice.C.DB.UserCode == 14751) this.listBoxGruppePanelZustand.Visible = false;
			else		this.listBoxGruppePanelZustand.Visible = true;

		}

		private void buttonATVTextwahlATV_Click(object sender, System.EventArgs e)
		{
		}

		private void panelATV_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		/// <summary>
		/// A tap opens TextTas.TastaturZeigen with the current text, and its return value replaces
		/// the text. The finding text is not rebuilt, so manual edits stay until the next rebuild.
		/// </summary>
		private void textBoxAtvText_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.textBoxAtvText.Text = CamMobileOffice.C.TextTas.TastaturZeigen(this.textBoxAtvText.Text);
		}


		private void textBoxNumZusatz2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The keypad result replaces the value, and the rebuild puts it in parentheses after
			// the long text.
			this.textBoxNumZusatz2.Text = CamMobileOffice.C.NumTas.TASOhneKomma(this.textBoxNumZusatz2.Text);
			this.LangtextErzeugen();
		}

		/// <summary>
		/// The free text edited here is stored as an extra "II" finding when a condition code is
		/// added.
		/// </summary>
		private void textBoxTextZusatz_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.textBoxTextZusatz.Text = CamMobileOffice.C.TextTas.TastaturZeigen(this.textBoxTextZusatz.Text);
		}

		private void textBoxNumZusatz2_MouseEnter(object sender, System.EventArgs e)
		{
			// Highlights the value field while the pointer is over it; MouseLeave sets it back to
			// white.
			this.textBoxNumZusatz2.BackColor = System.Drawing.Color.BlueViolet;		
		}

		private void textBoxNumZusatz2_MouseLeave(object sender, System.EventArgs e)
		{
			this.textBoxNumZusatz2.BackColor = System.Drawing.Color.White;		
		}

		private void textBoxAtvText_MouseLeave(object sender, System.EventArgs e)
		{
			this.textBoxAtvText.BackColor = System.Drawing.Color.White;		
		}

		private void textBoxAtvText_MouseEnter(object sender, System.EventArgs e)
		{
		
		}

		private void buttonPosition_Click(object sender, System.EventArgs e)
		{
		}
        
		/// <summary>
		/// Draws the dial on gi, whose origin is the centre: a silver ring, twelve ticks, the hour
		/// numbers and twelve silver wedges. With the 190-pixel box, W / 2 is 95, the wedges span
		/// 152 pixels, and the ticks run from radius 76 to 85.5, where the numbers sit.
		/// </summary>
		private void ZeichneUhrHintergrund()
		{
			int i;
			double BeiWinkel, Radius, InnenRadius, AußenRadius;
			int X, Y, InX, InY, AußenX, AußenY;

			int Durchmesser = System.Convert.ToInt32(W * 0.8);

			// The ring sits at 0.9 of half the width. Ticks run from 0.8 to 0.9 of half the width
			// and the numbers are centred on the ring. Angle 0 is up: x comes from the sine and y
			// from the negative cosine.
			gi.DrawEllipse(new Pen( Color.Silver,3.0f ), (W/2) * - 0.9f, (H/2) * - 0.9f, W * 0.9f, H * 0.9f);

			for(i=1;i<=12;i++)
			{
				// Hour i lies i * 30 degrees clockwise from the top; hour 12 gives 360, the same
				// direction as 0.
				BeiWinkel = ((double)(i *30));
				Radius = (double)(W / 2) * 0.8;
				InnenRadius = (double)(W / 2) * 0.9;
				AußenRadius = (double)(W / 2) * 0.9;

				// Example for hour 3: sine 1 and cosine about 0 put the tick from (76, 0) to (86,
				// 0), as Convert.ToInt32 rounds 85.5 to the even 86.
				InX  = System.Convert.ToInt32(Math.Sin(BeiWinkel * Math.PI / 180) * Radius);
				InY  = System.Convert.ToInt32(Math.Cos(BeiWinkel * Math.PI / 180) * Radius) *- 1;

				X  = System.Convert.ToInt32(Math.Sin(BeiWinkel * Math.PI / 180) * InnenRadius);
				Y  = System.Convert.ToInt32(Math.Cos(BeiWinkel * Math.PI / 180) * InnenRadius) *- 1;

				AußenX  = System.Convert.ToInt32(Math.Sin(BeiWinkel * Math.PI / 180) * AußenRadius);
				AußenY  = System.Convert.ToInt32(Math.Cos(BeiWinkel * Math.PI / 180) * AußenRadius) *- 1;

				gi.DrawLine( new Pen( Color.Silver, 3.0f), InX, InY, X, Y);
				// The number is centred on the outer end of its tick.
				ZeicheCenterText(ref gi, i.ToString(), AußenX, AußenY, 16, System.Drawing.Color.Black);

				// Paints all twelve hour wedges silver, which wipes out any earlier highlight.
				gi.FillPie( new SolidBrush( Color.Silver),(Durchmesser / 2) * -1, (Durchmesser /2) * -1, Durchmesser, Durchmesser, i * 30 - 90 - 10, 20);

			}
		}

		/// <summary>
		/// Highlights the hours from StartZeit clockwise up to EndZeit and paints the rest silver.
		/// Example: StartZeit 11 and EndZeit 2 highlight 11, 12, 1 and 2. All twelve wedges are
		/// repainted on every call, so an older range is overwritten. If EndZeit is not in 1 to 12,
		/// all twelve are highlighted.
		/// </summary>
		private void ZeichneUhrTortenstücke()
		{
			int i;
			bool Zeichen = false;

			// StartZeit 0 means no position, and nothing is painted. Clearing an old range then
			// depends on ZeichneUhrHintergrund, which paints every wedge silver.
			if(F_Feststellung_KKSP_2005.StartZeit == 0) return;

			int AktZeit = F_Feststellung_KKSP_2005.StartZeit;
			// The start hour is painted before the loop; the loop's first pass paints it again in
			// the same colour.
			ZeichneUhrZeitTortenstück(AktZeit, System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Highlight));

			for(i=1;i<=12;i++)
			{
				// Example: StartZeit 5 and EndZeit 5 highlight 5 on the first pass and paint the
				// other eleven silver.
				if(AktZeit == F_Feststellung_KKSP_2005.EndZeit) 
				{
					Zeichen = true;
					ZeichneUhrZeitTortenstück(AktZeit, System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Highlight));
				}
				else if(Zeichen) ZeichneUhrZeitTortenstück(AktZeit, System.Drawing.Color.Silver);
				else ZeichneUhrZeitTortenstück(AktZeit, System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Highlight));

				AktZeit++;
				// Hour 12 wraps to 1, so the walk covers each of the twelve hours once.
				if(AktZeit > 12) AktZeit = 1;
			}
		}

		private void ZeichneUhrZeitTortenstück(int Uhrzeit, System.Drawing.Color farbe)
		{
			// W must hold the clock width here; with 190 the wedge circle is 152 across, the same
			// as in ZeichneUhrHintergrund.
			int Durchmesser = System.Convert.ToInt32(W * 0.8);
			// GDI+ pie angles run clockwise from 3 o'clock. Hour * 30 - 90 puts the hour on the
			// dial, and - 10 with a sweep of 20 centres a 20 degree wedge on it. Example: hour 12
			// gives 260 to 280, straight up; hour 3 gives -10 to 10.
			gi.FillPie( new SolidBrush(farbe),(Durchmesser / 2) * -1, (Durchmesser /2) * -1, Durchmesser, Durchmesser, Uhrzeit * 30 - 90 - 10, 20);
		}

		private void panelUhr_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		/// <summary>
		/// Converts a point on the clock picture to a full hour, returned as a multiple of 30
		/// degrees, with 12 o'clock up and counting clockwise. W and H must hold the clock
		/// picture's size. Example with the 190 by 190 box: (145, 95) lies 50 right of the centre,
		/// atan2 gives 90, plus 15 gives 105, and floor(105 / 30) * 30 = 90, which is 3 o'clock.
		/// The result is always 30 to 360, so callers dividing by 30 get 1 to 12, never 0.
		/// </summary>
		private int BerechneWinkel(int X, int Y)
		{
			// Moves the origin to the centre and flips y so that up is positive.
			double xWinkel = X - W / 2;
			double yWinkel = (Y - H / 2 ) * -1;
			
			// Atan2 with x first gives the angle from straight up, clockwise, in -180 to 180
			// degrees. Example: (45, 95) lies 50 left of the centre. That gives -90, which becomes
			// 270; plus 15 is 285, and floor(285 / 30) * 30 = 270, hour 9.
			double BeiWinkel = Math.Atan2(xWinkel, yWinkel) * 180 / Math.PI;
			if (BeiWinkel < 0) BeiWinkel += 360;
			//dem Winkel 15 Grad hinzufügen, da die Zeit erst wechseln soll wenn auf die Mitte der Zeit geklickt wurde
			BeiWinkel += 15;

			// Snaps to the hour whose middle is nearest. Example: 344 degrees plus 15 is 359,
			// which gives 330 (hour 11); 346 plus 15 is 361, which gives 360 (hour 12).
			BeiWinkel /= 30;
			BeiWinkel = Math.Floor(BeiWinkel); //abrunden
			BeiWinkel *= 30;					//wieder multiplizieren
			// Only raw angles below 15 degrees reach 0 here, and they map to 360, hour 12.
			// Example: 10 plus 15 is 25, which floors to 0.
			if(BeiWinkel == 0) BeiWinkel = 360;
			return((int)BeiWinkel);
        
		}

		/// <summary>
		/// Draws myText centred on (x, y) in g's coordinates, which for gi are relative to the
		/// clock centre.
		/// </summary>
		private void ZeicheCenterText(ref Graphics g, String myText, int x, int y, int Fontgröße, System.Drawing.Color FontColor)
		{
			Font tfont = new Font( "Arial Black", (float)Fontgröße );
			SizeF fsize = g.MeasureString(myText, tfont );
			g.DrawString(myText, tfont, new SolidBrush( FontColor ), x - fsize.Width / 2f, y - fsize.Height / 2f);
		}


		private void pictureBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// BerechneWinkel returns 30 to 360, so dividing by 30 gives an hour 1 to 12.
			int WinkelString = BerechneWinkel(e.X, e.Y);
			// Start and end are both set to the touched hour, 1 to 12; dragging then moves only
			// the end.
			F_Feststellung_KKSP_2005.StartZeit = WinkelString / 30;
			F_Feststellung_KKSP_2005.EndZeit = WinkelString / 30;
			// Redrawn and refreshed at once, so the highlight follows the touch.
			this.ZeichneUhrTortenstücke();
			this.pictureBoxUhr.Refresh();
		}

		private void pictureBox1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Without the left button held, moving the pointer changes nothing.
			if(e.Button == MouseButtons.Left) //gedrückte linke Maustaste
			{
				int WinkelString = BerechneWinkel(e.X, e.Y);
				F_Feststellung_KKSP_2005.EndZeit = WinkelString / 30;
				this.ZeichneUhrTortenstücke();
				this.pictureBoxUhr.Refresh();
			}
		}

		private void pictureBox1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The release point sets the final end hour, which may differ from the last move.
			int WinkelString = BerechneWinkel(e.X, e.Y);
			F_Feststellung_KKSP_2005.EndZeit = WinkelString / 30;
			this.ZeichneUhrTortenstücke();
			this.pictureBoxUhr.Refresh();

			// Only releasing the touch rebuilds the text.
			this.LangtextErzeugen();
		}

		private void buttonFotoOK_Click(object sender, System.EventArgs e)
		{
		
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
		
		}

		private void textBoxNumZusatz1_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Closes without storing anything and without setting DialogResult to OK.
		/// </summary>
		private void shape3DButton1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Picture OK: stores a condition or control-code finding with a new picture number, saves,
		/// and closes with DialogResult OK.
		/// </summary>
		private void shape3DButton1_Click_1(object sender, System.EventArgs e)
		{			
			// The still number is one above DB.MaxFotoNr and is passed both to the still capture
			// and to the stored finding, so the two share it.
			int FotoNr = DB.MaxFotoNr + 1; 

			// On the step panel the picture is taken and the row is built from the four step
			// selections.
			if(this.panelZustand.Visible == true)
			{
				Player.BildVonLiveErstellen(FotoNr);
				FeststellungÜberbernehmen(FotoNr);
			}

			if(this.panelSteuerkürzel.Visible == true)
			{
				Player.BildVonLiveErstellen(FotoNr);
				// Without a selected control code, nothing is stored and the dialog stays open.
				if(this.listBoxSteuerkürzel.SelectedIndex == -1)
				{
					return;
				}
				// A shown numeric field must parse; the formatted long text and value then replace
				// the text field, so anything typed there is overwritten.
				if(this.textBoxNumZusatz.Visible == true)
				{
					try
					{
						// The value must parse as a double. Otherwise a message names the field
						// and the dialog stays open.
						Convert.ToDouble(this.textBoxNumZusatz.Text);
						this.textBoxTextZusatzSK.Text = String.Format(TextFormatStr, Convert.ToDouble(this.textBoxNumZusatz.Text));
					}
					catch
					{
						MessageBox.Show(CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.INFO.BitteZahlEingeben) + " (" + this.labelNumZusatz.Text + ")");
						return;
					}
				}

				String Steuerkürzel;
				String ZusatzText;
				// Index 9 depends on the row order of T_SteuerkürzelGruppe, because Load refills
				// listBoxGruppe from that table.
				if(this.listBoxGruppe.SelectedIndex == 9)	//9. Eintrag unter Gruppe ist Festwortspeicher
				{
					// In the fixed-text group the selected entry itself becomes the text, stored
					// under the code "II".
					Steuerkürzel = "II";
					ZusatzText = this.listBoxSteuerkürzel.Items[this.listBoxSteuerkürzel.SelectedIndex].ToString();
				}
				else
				{
					// List entries start with the code padded to four characters, so the first
					// four characters, trimmed, give the code.
					Steuerkürzel = this.listBoxSteuerkürzel.Items[this.listBoxSteuerkürzel.SelectedIndex].ToString().Substring(0,4).Trim();
					ZusatzText = this.textBoxTextZusatzSK.Text.ToString();
				}

				// ConfigPanelNumZusatz shows labelNumZusatz and textBoxNumZusatz together, so this
				// picks the overload that also stores the value.
				if(this.labelNumZusatz.Visible == true)
				{

					DB.NeuSteuerkürzel_KKSP_2005(FotoNr, Steuerkürzel, Convert.ToDouble(this.textBoxNumZusatz.Text), ZusatzText);
				}
				else
				{
					DB.NeuSteuerkürzel_KKSP_2005(FotoNr, Steuerkürzel, ZusatzText);
				}
			}

			// DialogResult OK after saving tells the caller a finding was stored.
			CamMobileOffice.P.DB.Save(true);


			this.DialogResult = DialogResult.OK;
			this.Close();
		
		}

		/// <summary>
		/// Same flow as Picture OK, but it passes 0 as the picture number and takes no picture.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			if(this.panelZustand.Visible == true)
			{
				FeststellungÜberbernehmen(0);
			}
			if(this.panelSteuerkürzel.Visible == true)
			{
				if(this.listBoxSteuerkürzel.SelectedIndex == -1)
				{
					return;
				}
				if(this.textBoxNumZusatz.Visible == true)
				{
					try
					{
						Convert.ToDouble(this.textBoxNumZusatz.Text);
						this.textBoxTextZusatzSK.Text = String.Format(TextFormatStr, Convert.ToDouble(this.textBoxNumZusatz.Text));
					}
					catch
					{
						MessageBox.Show(CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.INFO.BitteZahlEingeben) + " (" + this.labelNumZusatz.Text + ")");
						return;
					}
				}

				String Steuerkürzel;
				String ZusatzText;
				if(this.listBoxGruppe.SelectedIndex == 9)	//9. Eintrag unter Gruppe ist Festwortspeicher
				{
					Steuerkürzel = "II";
					ZusatzText = this.listBoxSteuerkürzel.Items[this.listBoxSteuerkürzel.SelectedIndex].ToString();
				}
				else
				{
					Steuerkürzel = this.listBoxSteuerkürzel.Items[this.listBoxSteuerkürzel.SelectedIndex].ToString().Substring(0,4).Trim();
					ZusatzText = this.textBoxTextZusatzSK.Text.ToString();
				}


				if(this.labelNumZusatz.Visible == true)
				{
					DB.NeuSteuerkürzel_KKSP_2005(0, Steuerkürzel, Convert.ToDouble(this.textBoxNumZusatz.Text), ZusatzText);
				}
				else
				{
					DB.NeuSteuerkürzel_KKSP_2005(0, Steuerkürzel, ZusatzText);
				}
			}

			CamMobileOffice.P.DB.Save(true);

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Writes the edit back into the existing row at AktFid instead of adding a row. The
		/// position is parsed first, so a bad number aborts before any field changes.
		/// </summary>
		private void bSpeichern_Click(object sender, System.EventArgs e)
		{
			// Parses the position first and stores it in MainForm.AktPosInMeter; an invalid number
			// shows a message and returns before any row field changes.
			try
			{
				CamMobileOffice.B.MainForm.AktPosInMeter = Convert.ToDouble(this.tbAktStationierung.Text);
			}
			catch
			{
				MessageBox.Show(CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.INFO.BitteEineZahlInDasFeldPosition));
				return;
			}

			

			// Condition code: the row's code is rebuilt from the current selections in the same
			// seven-character layout FeststellungÜberbernehmen uses.
			if(this.panelZustand.Visible == true)
			{
				String AktSuchZeichenSchadensklasse = " ";
				String AktSuchZeichenK6 = " ";
				String AktSuchZeichenK7 = " ";

				String AktSuchZeichen1 = this.listBoxZS1.Items[this.listBoxZS1.SelectedIndex].ToString().Substring(0,1);
				String AktSuchZeichen2 = this.listBoxZS2.Items[this.listBoxZS2.SelectedIndex].ToString().Substring(0,1);
				String AktSuchZeichen3 = this.listBoxZS3.Items[this.listBoxZS3.SelectedIndex].ToString().Substring(0,1);
				String AktSuchZeichen4 = this.listBoxZS4.Items[this.listBoxZS4.SelectedIndex].ToString().Substring(0,1);

				if(comboBoxSchadensklasse.Text != "" )
				{
					AktSuchZeichenSchadensklasse = comboBoxSchadensklasse.Text.Substring(0,1);
				}
			
				if(comboBoxZustandskürzelS6.Text != "" )
				{
					AktSuchZeichenK6 = comboBoxZustandskürzelS6.Text.Substring(0,1);
					if(comboBoxZustandskürzelS6.Text.Substring(0,1) == CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.SONSTIGEEINTRÄGE.BuchstabeStreckenschadenAnfang))
					{
						AktSuchZeichenK7 = comboBoxZustandskürzelS6.Text.Substring(comboBoxZustandskürzelS6.Text.Length - 1,1);
					}
					if(comboBoxZustandskürzelS6.Text.Substring(0,1) == CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.SONSTIGEEINTRÄGE.BuchstabeStreckenschadenEnde))
					{
						AktSuchZeichenK7 = comboBoxZustandskürzelS6.Text.Substring(comboBoxZustandskürzelS6.Text.Length - 1,1);
					}
				}

				if(this.tbAktStationierung.Text != "")
				{
					CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_Stationierung = Convert.ToDouble(this.tbAktStationierung.Text);
				}
				CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_SteuerZustandsKürzel = AktSuchZeichen1 + AktSuchZeichen2 + 
																															  AktSuchZeichen3 + AktSuchZeichen4 +
																															  AktSuchZeichenSchadensklasse + AktSuchZeichenK6 + AktSuchZeichenK7;

				// An empty value, StartZeit 0 or EndZeit 0 leave the stored fields unchanged.
				if(this.textBoxNumZusatz2.Text != "")
					CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_NumZusatz = Convert.ToDouble(this.textBoxNumZusatz2.Text);
				if(F_Feststellung_KKSP_2005.StartZeit != 0)
					CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_PositionsangabeVon = F_Feststellung_KKSP_2005.StartZeit;
				if(F_Feststellung_KKSP_2005.EndZeit != 0)
					CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_PositionsangabeNach = F_Feststellung_KKSP_2005.EndZeit;

				// The text box content, including manual edits, becomes the stored long text.
				CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_Langtext = this.textBoxAtvText.Text;
				
			
			}
			// Control code: the row gets the code, the text and, when the numeric field is shown,
			// the value.
			if(this.panelSteuerkürzel.Visible == true)
			{
				if(this.listBoxSteuerkürzel.SelectedIndex == -1)
				{
					return;
				}

				if(this.textBoxNumZusatz.Visible == true)
				{
					// Only emptiness is checked here; the value is converted when it is stored
					// below.
					if(this.textBoxNumZusatz.Text == "")
					{
						MessageBox.Show(CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.INFO.BitteZahlEingeben) + " (" + this.labelNumZusatz.Text + ")");
						return;
					}
				}
				String Steuerkürzel;
				String ZusatzText;
				if(this.listBoxGruppe.SelectedIndex == 9)	//9. Eintrag unter Gruppe ist Festwortspeicher
				{
					Steuerkürzel = "II";
					ZusatzText = this.listBoxSteuerkürzel.Items[this.listBoxSteuerkürzel.SelectedIndex].ToString();
				}
				else
				{
					Steuerkürzel = this.listBoxSteuerkürzel.Items[this.listBoxSteuerkürzel.SelectedIndex].ToString().Substring(0,4).Trim();
					ZusatzText = this.textBoxTextZusatzSK.Text;
				}
				if(this.tbAktStationierung.Text != "")
				{
					CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_Stationierung = Convert.ToDouble(this.tbAktStationierung.Text);
				}
				// Here the row gets the control code, so a row that held a seven-character code
				// becomes a control-code row.
				CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_SteuerZustandsKürzel = Steuerkürzel;
				CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_Langtext = ZusatzText;
				if(this.labelNumZusatz.Visible == true)
				{
					CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_NumZusatz = Convert.ToDouble(this.textBoxNumZusatz.Text);
				}
			
			}

			// AcceptChanges marks all rows of db unchanged before the file is saved.
			CamMobileOffice.P.DB.db.AcceptChanges();
			// Saves under P.DB.AktDateiName, unlike the new-finding handlers, which call
			// Save(true).
			CamMobileOffice.P.DB.Save(CamMobileOffice.P.DB.AktDateiName, true);

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Replays the stored code of the row at AktFid, one step per tick, re-arming the timer
		/// each time. Each selection fills the next list through its SelectedIndexChanged handler
		/// before the next tick searches that list. AltAktKürzelStelle counts 1 to 5, and re-arming
		/// stops at 6.
		/// </summary>
		private void timerStartMitAltenDaten_Tick(object sender, System.EventArgs e)
		{
			// Disabled first so no tick fires while the selection handlers below run; each path
			// re-arms it only when more work is left.
			this.timerStartMitAltenDaten.Enabled = false;
			// The stored code is read on every tick, so the row at AktFid must stay the same
			// throughout the replay.
			String FortlaufendeNr = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_SteuerZustandsKürzel;
			if(FortlaufendeNr.Length == 7)
			{
				String AktSuchZeichen1 = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_SteuerZustandsKürzel.Substring(0,1);
				String AktSuchZeichen2 = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_SteuerZustandsKürzel.Substring(1,1);
				String AktSuchZeichen3 = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_SteuerZustandsKürzel.Substring(2,1);
				String AktSuchZeichen4 = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_SteuerZustandsKürzel.Substring(3,1);
				String AktSuchZeichenSchadensklasse	= CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_SteuerZustandsKürzel.Substring(4,1);
				String AktSuchZeichenK6 = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_SteuerZustandsKürzel.Substring(5,1);
				String AktSuchZeichenK7 = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_SteuerZustandsKürzel.Substring(6,1);

				if(AltAktKürzelStelle == 1)
				{
					AltAktKürzelStelle++;
					// Selects the first entry whose first character matches, which runs the step 1
					// handler and fills ZS2 before the next tick.
					for(int i = 0;i<this.listBoxZS1.Items.Count;i++)
					{
						if(this.listBoxZS1.Items[i].ToString().Substring(0,1) == AktSuchZeichen1)
						{
							this.listBoxZS1.SelectedIndex = i;
							break;
						}
					}
				}
				else if(AltAktKürzelStelle == 2)
				{
					AltAktKürzelStelle++;
					for(int i = 0;i<this.listBoxZS2.Items.Count;i++)
					{
						if(this.listBoxZS2.Items[i].ToString().Substring(0,1) == AktSuchZeichen2)
						{
							// If the step 1 handler already auto-selected the only entry, setting
							// the same index raises no SelectedIndexChanged, so the step is not
							// filled twice.
							this.listBoxZS2.SelectedIndex = i;
							break;
						}
					}
				}
				else if(AltAktKürzelStelle == 3)
				{
					AltAktKürzelStelle++;
					for(int i = 0;i<this.listBoxZS3.Items.Count;i++)
					{
						if(this.listBoxZS3.Items[i].ToString().Substring(0,1) == AktSuchZeichen3)
						{
							this.listBoxZS3.SelectedIndex = i;
							break;
						}
					}
				}
				else if(AltAktKürzelStelle == 4)
				{
					AltAktKürzelStelle++;
					for(int i = 0;i<this.listBoxZS4.Items.Count;i++)
					{
						if(this.listBoxZS4.Items[i].ToString().Substring(0,1) == AktSuchZeichen4)
						{
							this.listBoxZS4.SelectedIndex = i;
							break;
						}
					}
				}
				else if(AltAktKürzelStelle == 5)
				{
					// Selecting step 4 reset the clock position, and the value field where shown,
					// so both are read from the row again.
					AltAktKürzelStelle++;
					// The value is written back with ToString in the current culture.
					if(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].IsS_NumZusatzNull() == false) 
						this.textBoxNumZusatz2.Text = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_NumZusatz.ToString();
					if(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].IsS_PositionsangabeVonNull() == false)
					{
						F_Feststellung_KKSP_2005.StartZeit = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_PositionsangabeVon;
					}

					if(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].IsS_PositionsangabeNachNull() == false)
					{
						F_Feststellung_KKSP_2005.EndZeit = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_PositionsangabeNach;        
					}
					// The dial now shows the restored range.
					this.ZeichneUhrTortenstücke();
					this.pictureBoxUhr.Refresh();
					// For KKSP-2005 the class combo gets the bare letter, for My-KKSP-2005
					// "letter=text". Both start with the letter, which is all a save reads.
					if(AktSuchZeichenSchadensklasse != " ")
					{
						if(CamMobileOffice.P.DB.AktAustauschFormat == "My-KKSP-2005")
						{
							for(int i = 0;i<CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK5.Rows.Count;i++)
							{
								if(AktSuchZeichenSchadensklasse == CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK5[i].S_Kürzel)	
								{
									comboBoxSchadensklasse.Text = CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK5[i].S_Kürzel + "=" +  CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK5[i].S_Text;
								}
							}

						}
						else
						{
							comboBoxSchadensklasse.Text = AktSuchZeichenSchadensklasse;
						}
					}
					// The text is rebuilt with the restored value, hours and class.
					this.LangtextErzeugen();
					// For K6 "A" and "E" the combo text is an Emgr string plus a space and the
					// stored K7 character, so a later save reads that character back as the last
					// one.
					if(AktSuchZeichenK6 == "A")
					{
						this.comboBoxZustandskürzelS6.Text = CamMobileOffice.C.DB.Emgr.GetString("22") + " " + AktSuchZeichenK7;
					}
					else if(AktSuchZeichenK6 == "E")
					{
						this.comboBoxZustandskürzelS6.Text = CamMobileOffice.C.DB.Emgr.GetString("25") + " " + AktSuchZeichenK7;
					}
					else if(AktSuchZeichenK6 == "R")
					{
						this.comboBoxZustandskürzelS6.Text = CamMobileOffice.C.DB.Emgr.GetString("27") ;
					}
					else if(AktSuchZeichenK6 == "G")
					{
						this.comboBoxZustandskürzelS6.Text = CamMobileOffice.C.DB.Emgr.GetString("26");
					}
					else if(CamMobileOffice.P.DB.AktAustauschFormat == "My-KKSP-2005")
					{
						// Other letters are looked up in T_ZK6 only for My-KKSP-2005; for
						// KKSP-2005 the combo text stays as step 4 left it.
						for(int i = 0;i<CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK6.Rows.Count;i++)
						{
							if(CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK6[i].S_Kürzel 	== AktSuchZeichenK6  )
							{
								this.comboBoxZustandskürzelS6.Text = CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK6[i].S_Kürzel + "=" +  CamMobileOffice.C.DB.db_My_KKSP_2005.T_ZK6[i].S_Text;
							}
						}

					}
				}
				// Steps 1 to 4 and the final step each take one tick; once step 5 raises
				// AltAktKürzelStelle to 6 the timer stays off.
				if(AltAktKürzelStelle < 6)
				{
					this.timerStartMitAltenDaten.Enabled = true;
				}
			}
			
			// For control codes, four spaces are appended and the first four characters kept, to
			// match the padded code column of the list entries. Example: "BCA" gives "BCA ", which
			// matches an entry starting "BCA  ".
			string k = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_SteuerZustandsKürzel + "    ";
			if(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_SteuerZustandsKürzel.Length != 7)	
			{
				k = k.Substring(0, 4);
				// Walks the groups one per tick, starting at AltAktGruppenIndex. Selecting a group
				// fills listBoxSteuerkürzel, and the search runs on the next tick; without a match
				// the next group is tried. It ends on a match, or after the last group with
				// nothing selected.
				if(this.AltAktGruppenIndex < this.listBoxGruppe.Items.Count)
				{
					// Selecting the group fills listBoxSteuerkürzel through its handler; the
					// return leaves the search for the next tick.
					if(this.listBoxGruppe.SelectedIndex != this.AltAktGruppenIndex)
					{
						this.listBoxGruppe.SelectedIndex = this.AltAktGruppenIndex;
						this.timerStartMitAltenDaten.Enabled = true;
						return;
					}
					for(int i = 0;i<this.listBoxSteuerkürzel.Items.Count;i++)
					{
						// Compares the padded four-character column, so "BC" matches an entry for
						// "BC" and not one for "BCA".
						if(this.listBoxSteuerkürzel.Items[i].ToString().Substring(0,4) == k)
						{
							// Selecting the code runs its handler, which decides whether the
							// numeric field is visible, so the check below sees the code's own
							// setting.
							this.listBoxSteuerkürzel.SelectedIndex = i;
							if(this.textBoxNumZusatz.Visible == true)
							{
								if(CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].IsS_NumZusatzNull() == false) 
								{
									this.textBoxNumZusatz.Text = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_NumZusatz.ToString();
									this.textBoxTextZusatzSK.Text = String.Format(TextFormatStr, CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[CamMobileOffice.B.MainForm.AktFid].S_NumZusatz);
								}
								
								else
								{
									// Without a stored value, the numeric field starts at 0.
									this.textBoxNumZusatz.Text = "0";
									this.textBoxTextZusatzSK.Text = String.Format(TextFormatStr, 0);
								}
							}
							// Returning without re-arming ends the replay.
							return;
						}

					}

					// No entry in this group matched; the next tick selects the next group.
					AltAktGruppenIndex++;
					this.timerStartMitAltenDaten.Enabled = true;
				}
			}
		
		}

		private void panelSteuerkürzel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		private void listBoxGruppePanelZustand_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Swaps the step panel for the control-code panel, which sits at the same place.
			this.panelZustand.Visible = false;
			this.panelSteuerkürzel.Visible = true;
			// Setting the index fires listBoxGruppe_SelectedIndexChanged, which fills the control
			// code list for that group.
			this.listBoxGruppe.SelectedIndex = listBoxGruppePanelZustand.SelectedIndex;
		}

		/// <summary>
		/// Group chosen: hides the fixed-text buttons, disables the OK buttons, hides both extra
		/// fields and fills listBoxSteuerkürzel with this group's codes.
		/// </summary>
		private void listBoxGruppe_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.buttonFestwortspeicher.Visible = false;
			this.buttonFestwortÄndern.Visible = false;
			this.buttonFestwortLöschen.Visible = false;

			this.listBoxGruppe.Location = new System.Drawing.Point(0, 20);

			// Both buttons stay disabled until a control code is chosen;
			// listBoxSteuerkürzel_SelectedIndexChanged re-enables only Picture OK.
			this.buttonOK.Enabled = false;
			this.buttonFotoOK.Enabled = false;



			ConfigPanelTextZusatz(false, "", "");
			ConfigPanelNumZusatz(false, "", ""); 

			this.listBoxSteuerkürzel.Items.Clear();
			// The group number is found from the group's name through DB.KKSP_FindeGruppeNr;
			// fülleListe only appends, hence the Clear above.
			fülleListe(DB.KKSP_FindeGruppeNr(this.listBoxGruppe.Items[this.listBoxGruppe.SelectedIndex].ToString()));
			this.listBoxSteuerkürzel.Visible = true;
		}

		/// <summary>
		/// Shows or hides the numeric field with its keypad button and sets its label and text;
		/// when it is shown, the text field is narrowed to make room.
		/// </summary>
		private void ConfigPanelNumZusatz(bool zeigen, string Label, String Text)
		{
			if(zeigen)
			{
				// With the numeric field shown, the text box is 680 - 140 - 30 - 30 = 480 wide.
				// That leaves room for bTextZusatz at 480, textBoxNumZusatz at 510 and bNumZusatz
				// at 650. Without it, the text box is 650 wide and bTextZusatz sits at 650.
				this.labelTextZusatzSK.Width = 680 - this.labelNumZusatz.Width;
				this.textBoxTextZusatzSK.Width = 680 -  this.textBoxNumZusatz.Width - 30 - 30;
				this.bTextZusatz.Location = new System.Drawing.Point(480, 490);	//OK-Knopf
			}
			else
			{
				this.labelTextZusatzSK.Width = 680;
				this.textBoxTextZusatzSK.Width = 650;
				this.bTextZusatz.Location = new System.Drawing.Point(650, 490);	//OK-Knopf
			}
			// Label and text are set even when hidden, so a hidden field ends up empty with the ""
			// arguments its callers pass.
			this.labelNumZusatz.Text = Label;
			this.textBoxNumZusatz.Text = Text;
			this.labelNumZusatz.Visible = zeigen ;
			this.textBoxNumZusatz.Visible = zeigen;
			this.bNumZusatz.Visible = zeigen;
		}

		/// <summary>
		/// Shows or hides the text field with its label and keypad button, filling label and text
		/// from the arguments.
		/// </summary>
		private void ConfigPanelTextZusatz(bool zeigen, string Label, String Text)
		{
			this.labelTextZusatzSK.Text = Label;
			this.textBoxTextZusatzSK.Text = Text;
			this.labelTextZusatzSK.Visible = zeigen;
			this.textBoxTextZusatzSK.Visible = zeigen;
			this.bTextZusatz.Visible = zeigen;
		}

		/// <summary>
		/// Code chosen: finds its T_Steuerkürzel row by code and shows the text field with the long
		/// text. When the row has a value comment and unit, it also shows the numeric field and
		/// sets TextFormatStr.
		/// </summary>
		private void listBoxSteuerkürzel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			String Kürzel, Text;
			// Example: the entry "BC   long text" gives the code "BC".
			Kürzel = this.listBoxSteuerkürzel.Items[this.listBoxSteuerkürzel.SelectedIndex].ToString().Substring(0, 4).Trim();
			// Substring(5) skips the four-character code column and the space. Only codes of up to
			// four characters fit that column.
			Text = this.listBoxSteuerkürzel.Items[this.listBoxSteuerkürzel.SelectedIndex].ToString().Substring(5);
			int i = 0;
			if(CamMobileOffice.P.DB.AktAustauschFormat == "KKSP-2005")
			{
				// If no code matches, i ends at Rows.Count; the row lookups below need a match.
				while(i < CamMobileOffice.C.DB.db_KKSP_2005.T_Steuerkürzel.Rows.Count)
				{
					if(Kürzel == CamMobileOffice.C.DB.db_KKSP_2005.T_Steuerkürzel[i].S_Steuerkürzel)	{  break; }
					i++;
				}
			}
			else if(CamMobileOffice.P.DB.AktAustauschFormat == "My-KKSP-2005")
			{
				while(i < CamMobileOffice.C.DB.db_My_KKSP_2005.T_Steuerkürzel.Rows.Count)
				{
					if(Kürzel == CamMobileOffice.C.DB.db_My_KKSP_2005.T_Steuerkürzel[i].S_Steuerkürzel)	{  break; }
					i++;
				}
			}

			if(CamMobileOffice.P.DB.AktAustauschFormat == "KKSP-2005")
			{
				// The numeric field is shown only when both S_NumZusatzKommentar and
				// S_NumZusatzEinheit are set. The text field is always shown and starts with the
				// code's long text.
				if(!CamMobileOffice.C.DB.db_KKSP_2005.T_Steuerkürzel[i].IsS_NumZusatzKommentarNull() && !CamMobileOffice.C.DB.db_KKSP_2005.T_Steuerkürzel[i].IsS_NumZusatzEinheitNull())
				{
					ConfigPanelNumZusatz(true, CamMobileOffice.C.DB.db_KKSP_2005.T_Steuerkürzel[i].S_NumZusatzKommentar, "");
					TextFormatStr = CamMobileOffice.C.DB.db_KKSP_2005.T_Steuerkürzel[i].S_Langtext + " {0}" + CamMobileOffice.C.DB.db_KKSP_2005.T_Steuerkürzel[i].S_NumZusatzEinheit;
					// The text field starts with the plain long text; the value is added only when
					// bNumZusatz, OK or Picture OK formats it.
					ConfigPanelTextZusatz(true, CamMobileOffice.C.DB.db_KKSP_2005.T_Steuerkürzel[i].S_Langtext, CamMobileOffice.C.DB.db_KKSP_2005.T_Steuerkürzel[i].S_Langtext);
				}
				else
				{
					ConfigPanelNumZusatz(false, "", "");
					ConfigPanelTextZusatz(true, CamMobileOffice.C.DB.db_KKSP_2005.T_Steuerkürzel[i].S_Langtext, CamMobileOffice.C.DB.db_KKSP_2005.T_Steuerkürzel[i].S_Langtext);
				}
			}
			else if(CamMobileOffice.P.DB.AktAustauschFormat == "My-KKSP-2005")
			{
				if(!CamMobileOffice.C.DB.db_My_KKSP_2005.T_Steuerkürzel[i].IsS_NumZusatzKommentarNull() && !CamMobileOffice.C.DB.db_My_KKSP_2005.T_Steuerkürzel[i].IsS_NumZusatzEinheitNull())
				{
					ConfigPanelNumZusatz(true, CamMobileOffice.C.DB.db_My_KKSP_2005.T_Steuerkürzel[i].S_NumZusatzKommentar, "");
					TextFormatStr = CamMobileOffice.C.DB.db_My_KKSP_2005.T_Steuerkürzel[i].S_Langtext + " {0}" + CamMobileOffice.C.DB.db_My_KKSP_2005.T_Steuerkürzel[i].S_NumZusatzEinheit;
					ConfigPanelTextZusatz(true, CamMobileOffice.C.DB.db_My_KKSP_2005.T_Steuerkürzel[i].S_Langtext, CamMobileOffice.C.DB.db_My_KKSP_2005.T_Steuerkürzel[i].S_Langtext);
				}	
				else
				{
					ConfigPanelNumZusatz(false, "", "");
					ConfigPanelTextZusatz(true, CamMobileOffice.C.DB.db_My_KKSP_2005.T_Steuerkürzel[i].S_Langtext, CamMobileOffice.C.DB.db_My_KKSP_2005.T_Steuerkürzel[i].S_Langtext);
				}
			}

			this.buttonFotoOK.Enabled = true;
		}

		/// <summary>
		/// Opens NumTas.TASMitKomma on the value with the arguments 4 and 1, then writes the
		/// formatted long text and value into the text field.
		/// </summary>
		private void bNumZusatz_Click(object sender, System.EventArgs e)
		{
			this.textBoxNumZusatz.Text = CamMobileOffice.C.NumTas.TASMitKomma(this.textBoxNumZusatz.Text, 4, 1);
			this.textBoxNumZusatz.Focus();
			try
			{
				// Tries the value as a double, then as an int; if both fail, TextFormatStr itself
				// is shown.
				this.textBoxTextZusatzSK.Text = String.Format(TextFormatStr, Convert.ToDouble(this.textBoxNumZusatz.Text));
			}
			catch
			{
				try
				{
					this.textBoxTextZusatzSK.Text = String.Format(TextFormatStr, Convert.ToInt32(this.textBoxNumZusatz.Text));
				}
				catch
				{
					this.textBoxTextZusatzSK.Text = TextFormatStr;
				}
			}
		}

		/// <summary>
		/// Opens TextTas.TastaturZeigen with the text and the label text; the result replaces the
		/// text field.
		/// </summary>
		private void bTextZusatz_Click(object sender, System.EventArgs e)
		{
			this.textBoxTextZusatzSK.Text = CamMobileOffice.C.TextTas.TastaturZeigen(this.textBoxTextZusatzSK.Text, this.labelTextZusatzSK.Text);
			this.textBoxTextZusatzSK.Focus();
		}

		/// <summary>
		/// Appends "code long text" entries for each T_Steuerkürzel row of the group, in table
		/// order; the caller clears the list first.
		/// </summary>
		private void fülleListe(int GruppeNr)
		{
			if(CamMobileOffice.P.DB.AktAustauschFormat == "KKSP-2005")
			{
				for(int i = 0;i<CamMobileOffice.C.DB.db_KKSP_2005.T_Steuerkürzel.Rows.Count;i++)
				{
					if(CamMobileOffice.C.DB.db_KKSP_2005.T_Steuerkürzel[i].S_GruppeNr == GruppeNr)
					{
						// PadRight(4) gives the code a fixed four-character column before the
						// space, which Substring(0,4) and Substring(5) rely on.
						String kürzel = CamMobileOffice.C.DB.db_KKSP_2005.T_Steuerkürzel[i].S_Steuerkürzel.PadRight(4);
						listBoxSteuerkürzel.Items.Add(kürzel + " " + CamMobileOffice.C.DB.db_KKSP_2005.T_Steuerkürzel[i].S_Langtext);
					}
				}
			}
			else if(CamMobileOffice.P.DB.AktAustauschFormat == "My-KKSP-2005")
			{
				for(int i = 0;i<CamMobileOffice.C.DB.db_My_KKSP_2005.T_Steuerkürzel.Rows.Count;i++)
				{
					if(CamMobileOffice.C.DB.db_My_KKSP_2005.T_Steuerkürzel[i].S_GruppeNr == GruppeNr)
					{
						String kürzel = CamMobileOffice.C.DB.db_My_KKSP_2005.T_Steuerkürzel[i].S_Steuerkürzel.PadRight(4);
						listBoxSteuerkürzel.Items.Add(kürzel + " " + CamMobileOffice.C.DB.db_My_KKSP_2005.T_Steuerkürzel[i].S_Langtext);

					}
				}
			}
		}

		/// <summary>
		/// A class change rebuilds the text; the class text itself is added only for UserCode 14751
		/// with My-KKSP-2005.
		/// </summary>
		private void comboBoxSchadensklasse_SelectedValueChanged(object sender, System.EventArgs e)
		{
			LangtextErzeugen();
		}

		/// <summary>
		/// A K6 change rebuilds the text in the same way.
		/// </summary>
		private void comboBoxZustandskürzelS6_SelectedValueChanged(object sender, System.EventArgs e)
		{
			LangtextErzeugen();
		}
		#endregion SOURCETEXT
	}
}
