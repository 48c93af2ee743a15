/*
 * A partial Windows Forms dialog: the part shown here declares its controls and layout fields,
 * fills visible captions from a resource lookup, and releases designer components on disposal. The
 * constructor calls InitializeComponent before InitResource, so every control that InitResource
 * writes to must exist by then. Layout numbers, colors and selection state are only declared and
 * initialised here.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CamMobileOffice.F
{
	/// <summary>
	/// Zusammenfassung für F_EN_DWA_Zustand.
	/// </summary>
	public partial class F_EN_DWA_Zustand : System.Windows.Forms.Form
	{
		private System.Drawing.Graphics g;
		private System.Drawing.Graphics gi;
		private System.Drawing.Bitmap b;
		private System.Windows.Forms.ListBox listBoxZS4;
		private System.Windows.Forms.ListBox listBoxZS3;
		private System.Windows.Forms.ListBox listBoxZS2;
		private System.Windows.Forms.ListBox listBoxZS1;
		private System.Windows.Forms.Panel panelRechts;
		private System.Windows.Forms.Panel panelUnten;

		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonOK;
		private System.Windows.Forms.Panel panelATV;
		private System.Windows.Forms.TextBox textBoxTextZusatz;

		private System.Windows.Forms.Label labelTextZusatz;

		/// <summary>
		/// Public, so the caller can set them from outside before or after showing the form.
		/// </summary>
		public int AltUntersuchungNr = -1;
		public int AltFeststellungNr = -1;
		private int AltAktKürzelStelle = 0;
		private int W = 0;
		private int H = 0;
		private int NeueFotoNr = 0;
		private int xVersatz = 60;
		private int yVersatz = 0;

		/// <summary>
		/// Paired position and size values for a Wahl area and an Ablage area; nothing in this part
		/// of the class changes them after initialisation.
		/// </summary>
		private int xPosWahl = 280;
		private int yPosWahl = 20;

		private int xPosAblage = 45;
		private int yPosAblage = 20;
		private int AblageBreite = 35;
		private int WahlBreite = 420;
		private int WahlHöhe = 480;
		private Color FarbeWahl = Color.Silver;
		private Color FarbeAblage = Color.Silver;

		private System.Windows.Forms.Label labelZustandskürzelS6;
		private System.Windows.Forms.Label labelEingeblendeterText;
		
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonFotoOK;
		private System.Windows.Forms.Label labelSchadensklasse;
		private System.Windows.Forms.ComboBox comboBoxSchadensklasse;
		private System.Windows.Forms.ComboBox comboBoxZustandskürzelS6;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton bNumZusatz;
		private System.Windows.Forms.PictureBox pictureBoxPannelLinks;
		private System.Windows.Forms.Label labelNumZusatz1;
		private System.Windows.Forms.TextBox textBoxNumZusatz1;
		private System.Windows.Forms.Label labelNumZusatzKommentar1;
		private System.Windows.Forms.Label labelNumZusatz2;
		private System.Windows.Forms.TextBox textBoxNumZusatz2;
		private System.Windows.Forms.Label labelNumZusatzKommentar2;
		private System.Windows.Forms.TextBox textBoxEnText;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton bAbbruch;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton bSpeichern;

		private string AktAtvTextStr = "";
		private string AktUhrPosStr = "";
		private string AktSchadenPosStr = "";
		private System.Windows.Forms.Timer timerStartMitAltenDaten;
		private System.Windows.Forms.Label lPosInMeter;
		private System.Windows.Forms.TextBox tbAktStationierung;
	    private int AktKürzelListePos = -1;
		private System.Windows.Forms.CheckBox cbVerbindung;
		private System.Windows.Forms.PictureBox pictureBoxUhr;

		public F_EN_DWA_Zustand()
		{
			// Must come first, because InitResource assigns Text to the controls created here and
			// would fail on unassigned fields.
			InitializeComponent();
			InitResource();
		}

		private void InitResource()
		{
			// Each caption is looked up by an enum key through GetMeldung, so the displayed
			// language depends on the resource class rather than on designer text.
			buttonFotoOK.Text = CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.BUTTONTEXT.FotoOK);
			buttonOK.Text = CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.BUTTONTEXT.OK);
			labelSchadensklasse.Text = CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.LABELTEXT.Schadensklasse);			
			labelZustandskürzelS6.Text = CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.LABELTEXT.Streckenschaden);
			labelEingeblendeterText.Text = CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.LABELTEXT.EingeblendeterText);
			bAbbruch.Text = CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.BUTTONTEXT.Abbruch);
			bSpeichern.Text = CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.BUTTONTEXT.Speichern);
            cbVerbindung.Text = CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.LABELTEXT.InVerbindung);
			// The window title comes from the BUTTONTEXT key group, the same group as the button
			// captions.
			this.Text = CamMobileOffice.Res.res.GetMeldung(CamMobileOffice.Res.resenum.BUTTONTEXT.Feststellung);

		}


		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// True only when called through Dispose(), not from a finalizer, so managed components
			// are released only on that path.
			if( disposing )
			{
				// The container can be null if no designer components were registered, so it is
				// checked before use.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs on both paths, so the base form always releases its own resources.
			base.Dispose( disposing );
		}
	}
}
