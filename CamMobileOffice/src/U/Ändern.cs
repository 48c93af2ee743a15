/*
 * Declares a Windows Forms dialog whose label, text box, combo box, date picker and button fields
 * are grouped under a tab control with five tab pages. The constructor creates the controls
 * through InitializeComponent. It then uses the current C.DB.UserCode to show or hide the KKSP
 * Bezeichnung row of label, button and text box. Three parallel arrays sized by Anzahl reserve
 * room for labels, text boxes and buttons. Dispose releases the components container and then
 * defers to the base form.
 */
using System.Windows.Forms;
using NineRays.Windows.Forms.Magnetic;
using CamMobileOffice.C;

namespace CamMobileOffice.U
{
	public partial class Ändern : System.Windows.Forms.Form
	{
		
		// Dynamische Anzahl von TextBoxen und Buttons.
		private const int Anzahl = 20;
		private System.Windows.Forms.Binding bo;

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tpUATVM143;
		private System.Windows.Forms.ComboBox cbProfilart;
		private System.Windows.Forms.TextBox tbArtDesKanals;
		private System.Windows.Forms.ComboBox cbArtDesKanals;
		private System.Windows.Forms.Label lArtDesKanals;
		private System.Windows.Forms.Label lProfilhöhe;
		private System.Windows.Forms.TextBox tbBemerkung;
		private System.Windows.Forms.TextBox tbDatumDerUntersuchung;
		private System.Windows.Forms.TextBox tbStraßennameStandortbezeichnung;
		private System.Windows.Forms.TextBox tbProfilbreite;
		private System.Windows.Forms.Label lBemerkung;
		private System.Windows.Forms.TextBox tbHaltungBis;
		private System.Windows.Forms.TextBox tbPlanUnterlagen;
		private System.Windows.Forms.Label lPlanUnterlagen;
		private System.Windows.Forms.TextBox tbKamerasystem;
		private System.Windows.Forms.Label lKamerasystem;
		private System.Windows.Forms.TextBox tbProfilhöhe;
		private System.Windows.Forms.Label lProfilart;
		private System.Windows.Forms.TextBox tbWetter;
		private System.Windows.Forms.Label lStraßennameStandortbezeichnung;
		private System.Windows.Forms.Label lWetter;
		private System.Windows.Forms.TextBox tbBaujahr;
		private System.Windows.Forms.Label lBaujahr;
		private System.Windows.Forms.TextBox tbProfilart;
		private System.Windows.Forms.Label lDatumDerUntersuchung;
		private System.Windows.Forms.DateTimePicker cbDatumDerUntersuchung;
		private System.Windows.Forms.Label lProfilbreite;
		private System.Windows.Forms.TextBox tbMaterialKurzbezeichnung;
		private System.Windows.Forms.TextBox tbHaltungVon;
		private System.Windows.Forms.Label lHaltungBezeichnung;
		private System.Windows.Forms.Label lHaltungVon;
		private System.Windows.Forms.Label lMaterialKurzbezeichnung;
		private System.Windows.Forms.ComboBox cbMaterialKurzbezeichnung;
		private System.Windows.Forms.Label lHaltungBis;
		private System.Windows.Forms.TextBox tbHaltungBezeichnung;
		private System.Windows.Forms.Label lInnenschutzMerkmal123;
		private System.Windows.Forms.ComboBox cbInnenschutzMerkmal3;
		private System.Windows.Forms.TextBox tbInnenschutzMerkmal1;
		private System.Windows.Forms.ComboBox cbInnenschutzMerkmal2;
		private System.Windows.Forms.ComboBox cbInnenschutzMerkmal1;
		private System.Windows.Forms.TextBox tbInnenschutzMerkmal3;
		private System.Windows.Forms.TextBox tbInnenschutzMerkmal2;
		private System.Windows.Forms.ComboBox cbUntersuchungsrichtung;
		private System.Windows.Forms.TextBox tbUntersuchungsrichtung;
		private System.Windows.Forms.Label lUntersuchungsrichtung;
		private System.Windows.Forms.Label lUntersuchteLänge;
		private System.Windows.Forms.TextBox tbUntersuchteLänge;
		private System.Windows.Forms.TabPage tpUISYBAU;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbTagDerUntersuchung;
		private System.Windows.Forms.TextBox tbStandort;
		private System.Windows.Forms.TextBox tbProfilbreiteIsybau;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox cbUntersuchungsart;
		private System.Windows.Forms.TextBox tbUntersuchungsart;
		private System.Windows.Forms.Label lUntersuchungsart;
		private System.Windows.Forms.TextBox tbBezeichnungBis;
		private System.Windows.Forms.TextBox tbRichtung;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox tbProfilartIsybau;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox tbInnenschutz2;
		private System.Windows.Forms.Label lInnenschutz;
		private System.Windows.Forms.TextBox tbInnenschutz1;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox tbMaterial;
		private System.Windows.Forms.TextBox tbBezeichnungVon;
		private System.Windows.Forms.Label lBezeichnung;
		private System.Windows.Forms.Label lBezeichnungVon;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label lBezeichnungBis;
		private System.Windows.Forms.TextBox tbBezeichnung;
		private System.Windows.Forms.TextBox tbInnenschutz3;
		private System.Windows.Forms.TabPage tpUEN13580;
		private System.Windows.Forms.TextBox tbProfilhöheIsybau;
		private System.Windows.Forms.TextBox tbBemerkungIsybau;
		private System.Windows.Forms.ComboBox cbProfilartIsybau;
		private System.Windows.Forms.ComboBox cbRichtung;
		private System.Windows.Forms.ComboBox cbInnenschutz3;
		private System.Windows.Forms.ComboBox cbInnenschutz2;
		private System.Windows.Forms.ComboBox cbInnenschutz1;
		private System.Windows.Forms.ComboBox cbMaterial;
		/// <summary>
		/// These two buttons, like the KKSP and length buttons further down, are Shape3DButton
		/// controls from the NineRays Magnetic library imported above, not standard WinForms Button
		/// controls.
		/// </summary>
		private Shape3DButton buttonClose;
		private Shape3DButton buttonOK;
		private System.Windows.Forms.TextBox tbIYSBAUUNummer;
		
		private System.Windows.Forms.TextBox tbATVUNummer;
		private System.Windows.Forms.TabPage tpUKKSP;
		private System.Windows.Forms.TextBox tbKKSPUNummer;
		private System.Windows.Forms.ComboBox cbKKSPUntersuchungRichtung;
		private System.Windows.Forms.Label lKKSPUntersuchungRichtung;
		private System.Windows.Forms.TextBox tbKKSPDatumDerUntersuchung;
		private System.Windows.Forms.TextBox tbKKSPBisPunkt;
		private System.Windows.Forms.Label lKKSPDatumDerUntersuchung;
		private System.Windows.Forms.DateTimePicker cbKKSPDatumDerUntersuchung;
		private Shape3DButton bKKSPBezeichnungVon;
		private Shape3DButton bKKSPBezeichnung;
		private System.Windows.Forms.TextBox tbKKSPVonPunkt;
		private Shape3DButton bKKSPBezeichnungBis;
		private System.Windows.Forms.Label lKKSPBezeichnung;
		private System.Windows.Forms.Label lKKSPVonPunkt;
		private System.Windows.Forms.Label lKKSPBisPunkt;
		private System.Windows.Forms.TextBox tbKKSPBezeichnung;
		private System.Windows.Forms.Label lGesamteLänge;
		private System.Windows.Forms.TextBox tbGesamteLänge;
		private System.Windows.Forms.Label lISYBAUUntersuchteLänge;
		private System.Windows.Forms.Label lISYBAUGesamteLänge;
		private System.Windows.Forms.TextBox tbISYBAUGesamteLänge;
		private System.Windows.Forms.TextBox tbISYBAUUntersuchteLänge;
		private System.Windows.Forms.DateTimePicker dtpTagDerUntersuchung;
		private Shape3DButton bGesamteLänge;
		private System.Windows.Forms.TextBox tbKKSGesamteLänge;
		private System.Windows.Forms.Label lKKSGesamteLänge;
		private Shape3DButton bUntersuchteLänge;
		private System.Windows.Forms.TextBox tbKKSUntersuchteLänge;
		private System.Windows.Forms.Label lKKSUntersuchteLänge;
		private System.Windows.Forms.TabPage tpUENDWA;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbEntwässerungssystem;
		private Shape3DButton bNumZusatz;
		

		/// <summary>
		/// expander has no initializer, so it stays null until some code assigns an array to it;
		/// indexing it before then throws a NullReferenceException.
		/// </summary>
		private MagneticPanel[] expander;
		/// <summary>
		/// These field initializers run before the constructor body, so the arrays already exist
		/// when InitializeComponent runs. Every slot starts as null until a control is stored
		/// there, so code that walks the arrays must expect null entries.
		/// </summary>
		private Label[] ListeLabel = new Label[Anzahl];
		private TextBox[] ListeTextBox = new TextBox[Anzahl];
		private Shape3DButton[] ListeButton = new Shape3DButton[Anzahl];



		/// <summary>
		/// Container for non-visual components; it starts as null, and Dispose only releases it if
		/// something has assigned it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public Ändern()
		{

			// This call must run first because it creates the controls. Setting Visible on
			// lKKSPBezeichnung or its siblings before it would throw a NullReferenceException.
			InitializeComponent();


			// The user code is read only once, at construction, so a later change to C.DB.UserCode
			// does not update the row while this form instance lives. The label, button and text
			// box are always toggled together, so the row appears or vanishes as a whole.
			if(C.DB.UserCode==14751)
			{
				lKKSPBezeichnung.Visible = false;
				bKKSPBezeichnung.Visible = false;
				tbKKSPBezeichnung.Visible = false;
			}
			else
			{
				// Visible is set to true explicitly instead of relying on the designer value, so
				// for every other user code the row starts out shown, whatever InitializeComponent
				// set.
				lKKSPBezeichnung.Visible = true;
				bKKSPBezeichnung.Visible = true;
				tbKKSPBezeichnung.Visible = true;
			}
		}

		/// <summary>
		/// Standard dispose pattern: disposing is true for an explicit Dispose call and false when
		/// called from finalization, where other managed objects must not be touched.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components stays null unless something assigns it, and this check prevents a
				// NullReferenceException in that case.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base call runs whether or not disposing is true, so the base form's own cleanup
			// always takes place.
			base.Dispose( disposing );
		}

	}
}
