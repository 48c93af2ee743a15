/*
 * Shows one property as a name and value pair: a bold label above a disabled text box. The box can
 * be filled from a project-property row or from an investigation-property row. Both row
 * constructors build the controls first and then overwrite the designer placeholder texts.
 */
using P = CamMobileOffice.P;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BetrachterAnwendung
{
    public class UCEigenschaft : UserControl
	{
        private Label lBezeichnung;
        private TextBox tbWertText;
        private System.ComponentModel.Container components = null;

		public	UCEigenschaft()
		{
            InitializeComponent();
		}

        /// <summary>
        /// InitializeComponent must run before the assignments, because the label and text box
        /// fields stay null until it creates them.
        /// </summary>
        public UCEigenschaft(P.DS.tProjektEigenschaftenRow aPRow)
        {
           InitializeComponent();
           lBezeichnung.Text = aPRow.sBezeichnungText;
           tbWertText.Text = aPRow.sWertText;
	    }

        public UCEigenschaft(P.DS.tUntersuchungEigenschaftenRow aURow)
        {
           InitializeComponent();
           lBezeichnung.Text = aURow.sBezeichnungText;
           tbWertText.Text = aURow.sWertText;
	    }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the managed disposal path releases the component container. Base disposal runs
            // in both cases.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Komponenten-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit einem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
			this.lBezeichnung = new System.Windows.Forms.Label();
			this.tbWertText = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// lBezeichnung
			// 
			this.lBezeichnung.BackColor = System.Drawing.Color.Thistle;
			this.lBezeichnung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lBezeichnung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.lBezeichnung.ForeColor = System.Drawing.Color.Black;
			this.lBezeichnung.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lBezeichnung.Location = new System.Drawing.Point(4, 8);
			this.lBezeichnung.Name = "lBezeichnung";
			this.lBezeichnung.Size = new System.Drawing.Size(275, 20);
			this.lBezeichnung.TabIndex = 66;
			this.lBezeichnung.Text = "Bezeichnung";
			this.lBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbWertText
			// 
			this.tbWertText.Enabled = false;
			this.tbWertText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
			this.tbWertText.Location = new System.Drawing.Point(4, 24);
			this.tbWertText.Name = "tbWertText";
			this.tbWertText.Size = new System.Drawing.Size(275, 29);
			this.tbWertText.TabIndex = 67;
			this.tbWertText.Text = "WertText";
			// 
			// UCEigenschaft
			// 
			this.Controls.Add(this.tbWertText);
			this.Controls.Add(this.lBezeichnung);
			this.Name = "UCEigenschaft";
			this.Size = new System.Drawing.Size(285, 60);
			this.ResumeLayout(false);

        }
        #endregion
    }
}
