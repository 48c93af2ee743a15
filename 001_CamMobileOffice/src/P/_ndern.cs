using System.Windows.Forms;

namespace CamMobileOffice.P
{
    public partial class Ändern : Form
    {
        /// <summary>
        /// Fixes the length of ListeLabel, ListeTextBox and ListeButton together, so any loop over
        /// these lists must stay below this value (0 to 9).
        /// </summary>
        private const int Anzahl = 10;

        private System.Windows.Forms.TabControl tabControlProjekt;
        private System.Windows.Forms.TabPage tpPATVM143;
        private System.Windows.Forms.TextBox ATVtbUntersuchungsAnlass;
        private System.Windows.Forms.Label ATVlAuftragnehmer;
        private System.Windows.Forms.TextBox ATVtbAuftragnehmer;
        private System.Windows.Forms.Label ATVlAuftraggeber;
        private System.Windows.Forms.TextBox ATVtbAuftraggeber;
        private System.Windows.Forms.Label ATVlFirmaTvBesatzung;
        private System.Windows.Forms.Label ATVlOrtDerUntersuchung;
        private System.Windows.Forms.TextBox ATVtbOrtDerUntersuchung;
        private System.Windows.Forms.Panel panelMitte;
        private System.Windows.Forms.TabPage tpPISYBAU;
        private System.Windows.Forms.TextBox ISYBAUtbBemerkung;
        private System.Windows.Forms.Label ISYBAUlBemerkung;
        private System.Windows.Forms.TextBox ISYBAUtbBauamtsnummerMitLandeskennung;
        private System.Windows.Forms.Label ISYBAUlBauamtsnummerMitLandeskennung;
        private System.Windows.Forms.TextBox ISYBAUtbBearbeitendeDienststelle;
        private System.Windows.Forms.Label ISYBAUlBearbeitendeDienststelle;
        private System.Windows.Forms.TextBox ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz;
        private System.Windows.Forms.Label ISYBAUlTechnischeAufsichtsbehördeMittelinstanz;
        private System.Windows.Forms.TextBox ISYBAUtbBearbeitung;
        private System.Windows.Forms.Label ISYBAUlBearbeitung;
        private System.Windows.Forms.TextBox ISYBAUtbLiegenschaftskennummern;
        private System.Windows.Forms.Label ISYBAUlLiegenschaftskennummern;
        private System.Windows.Forms.TextBox ISYBAUtbBezeichnungDesNutzers;
        private System.Windows.Forms.Label ISYBAUlBezeichnungDesNutzers;
        private System.Windows.Forms.TextBox ISYBAUtbZuständigkeitsbereich;
        private System.Windows.Forms.Label ISYBAUlZuständigkeitsbereich;
        private System.Windows.Forms.TextBox ISYBAUtbAktenzeichen;
        private System.Windows.Forms.Label ISYBAUlAktenzeichen;
        private System.Windows.Forms.TextBox ISYBAUtbLiegenschaftsnummer;
        private System.Windows.Forms.Label ISYBAUlLiegenschaftsnummer;
        private System.Windows.Forms.TextBox ISYBAUtbLiegenschaftsbezeichnung;
        private System.Windows.Forms.Label ISYBAUlLiegenschaftsbezeichnung;
        private System.Windows.Forms.TextBox ISYBAUtbOrtDerUntersuchung;
        private System.Windows.Forms.Label ISYBAUlOrtDerUntersuchung;
        private System.Windows.Forms.TextBox ISYBAUtbFirmaTvBesatzung;
        private System.Windows.Forms.Label ISYBAUlFirmaTvBesatzung;
        private System.Windows.Forms.TabPage tpPEN13508;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label3;
        private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonOK;
        private System.Windows.Forms.TabPage tpPKKSP2005;
        private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonClose;
        private System.Windows.Forms.TextBox ATVtbFirmaTvBesatzung;
        private System.Windows.Forms.Label ATVlUntersuchungsAnlass;
        private System.Windows.Forms.TabPage tpPEN_DWA;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Unlike the three lists below, this array is not allocated here and stays null until
        /// something assigns it.
        /// </summary>
        private NineRays.Windows.Forms.Magnetic.MagneticPanel[] expander;
        /// <summary>
        /// The three lists are allocated when the form is created, but each slot stays null until a
        /// control is stored in it.
        /// </summary>
        private System.Windows.Forms.Label[] ListeLabel = new System.Windows.Forms.Label[Anzahl];
        private System.Windows.Forms.TextBox[] ListeTextBox = new System.Windows.Forms.TextBox[Anzahl];
        private NineRays.Windows.Forms.Magnetic.Shape3DButton[] ListeButton = new NineRays.Windows.Forms.Magnetic.Shape3DButton[Anzahl];

        public Ändern()
        {
            // Builds the designer-declared controls; no control field may be used before this
            // call.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components may still be null, so it is disposed only when it exists and disposing is
            // true; on the finalizer path managed objects are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whatever the check above decided, so the base Form can release its own
            // resources and window handle.
            base.Dispose(disposing);
        }
    }
}
