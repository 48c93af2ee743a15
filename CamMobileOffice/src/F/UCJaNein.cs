/*
 * Shows a caption label and a check box that edits the value text of an examination or project
 * property row as yes or no. The row constructors treat "1", "true" and "True" as checked and
 * anything else as unchecked. Each later change of the check box writes Checked.ToString() back
 * into the attached row.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CamMobileOffice.F
{
	/// <summary>
	/// Zusammenfassung für UCJaNein.
	/// </summary>
	public class UCJaNein : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label lBezeichnung;
		private System.Windows.Forms.CheckBox cbJaNein;
		private CamMobileOffice.P.DS.tUntersuchungEigenschaftenRow aRow;
		private CamMobileOffice.P.DS.tProjektEigenschaftenRow aPRow;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UCJaNein()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

		public UCJaNein(CamMobileOffice.P.DS.tUntersuchungEigenschaftenRow aRow)
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
			// The row is attached before Checked is set. Switching the box to checked raises
			// cbJaNein_CheckedChanged and rewrites the stored text, so "1" becomes "True". An
			// unchecked result causes no change from the default, so no event fires and a stored
			// "0" stays as it is.
			this.aRow = aRow;
			this.lBezeichnung.Text = aRow.sBezeichnungText;
			if (aRow.sWertText == "1" || aRow.sWertText == "true" ||aRow.sWertText == "True")
			{
				this.cbJaNein.Checked = true;
			}
			else
			{
				this.cbJaNein.Checked = false;
			}
		}
		
		public UCJaNein(CamMobileOffice.P.DS.tProjektEigenschaftenRow aPRow)
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
			this.aPRow = aPRow;
			this.lBezeichnung.Text = aPRow.sBezeichnungText;
			if (aPRow.sWertText == "1" || aPRow.sWertText =="true" || aPRow.sWertText == "True")
			{
				this.cbJaNein.Checked = true;
			}
			else
			{
				this.cbJaNein.Checked = false;
			}
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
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

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.lBezeichnung = new System.Windows.Forms.Label();
			this.cbJaNein = new System.Windows.Forms.CheckBox();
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
			this.lBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbJaNein
			// 
			this.cbJaNein.Location = new System.Drawing.Point(132, 32);
			this.cbJaNein.Name = "cbJaNein";
			this.cbJaNein.Size = new System.Drawing.Size(16, 24);
			this.cbJaNein.TabIndex = 67;
			this.cbJaNein.CheckedChanged += new System.EventHandler(this.cbJaNein_CheckedChanged);
			// 
			// UCJaNein
			// 
			this.Controls.Add(this.cbJaNein);
			this.Controls.Add(this.lBezeichnung);
			this.Name = "UCJaNein";
			this.Size = new System.Drawing.Size(285, 60);
			this.ResumeLayout(false);
		}
		#endregion

		private void cbJaNein_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.aRow != null)
			{
				// bool.ToString yields "True" or "False"; the constructors read "True" back as
				// checked and "False" as unchecked.
				this.aRow.sWertText = this.cbJaNein.Checked.ToString();
			}						
			if (this.aPRow != null)
			{
				this.aPRow.sWertText = this.cbJaNein.Checked.ToString();
			}			
		}
	}
}
