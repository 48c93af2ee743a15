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
