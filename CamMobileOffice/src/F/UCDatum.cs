/*
 * Shows a caption label over a date picker that edits the value text of an examination or project
 * property row. The row constructors parse the stored text into the picker, or use the current
 * time when the text is empty. After that, every change of the picker value is written back into
 * the attached row as the date's ToString text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CamMobileOffice.F
{
	/// <summary>
	/// Zusammenfassung für UCDatum.
	/// </summary>
	public class UCDatum : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label lBezeichnung;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private CamMobileOffice.P.DS.tUntersuchungEigenschaftenRow aRow;
		private CamMobileOffice.P.DS.tProjektEigenschaftenRow aPRow;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UCDatum()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
			// With no row attached, ValueChanged writes nothing, so the picker only shows the
			// current time.
			this.dateTimePicker1.Value = System.DateTime.Now;
		}

		public UCDatum(CamMobileOffice.P.DS.tUntersuchungEigenschaftenRow aRow)
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
			if (aRow.sWertText != "")
			{
				// DateTime.Parse reads the text with the current culture, which is the same
				// culture that ToString uses when dateTimePicker1_ValueChanged stores the value.
				this.dateTimePicker1.Value = System.DateTime.Parse(aRow.sWertText);
			}
			else
			{
				this.dateTimePicker1.Value = System.DateTime.Now;
			}
			// The row is assigned only after the picker value is set, so the ValueChanged raised
			// by that assignment finds aRow null and leaves the stored text untouched.
			this.aRow = aRow;
			this.lBezeichnung.Text = aRow.sBezeichnungText;			
		}

		public UCDatum(CamMobileOffice.P.DS.tProjektEigenschaftenRow aPRow)
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
					if (aPRow.sWertText != "")
			{
				this.dateTimePicker1.Value = System.DateTime.Parse(aPRow.sWertText);
			}
			else
			{
				this.dateTimePicker1.Value = System.DateTime.Now;
			}
			// The same ordering applies here: the project row is attached only after the initial
			// value, so loading does not write into it.
			this.aPRow = aPRow;
			this.lBezeichnung.Text = aPRow.sBezeichnungText;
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
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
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
			this.lBezeichnung.TabIndex = 65;
			this.lBezeichnung.Text = "Bezeichnung";
			this.lBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dateTimePicker1
			// 
			this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
			this.dateTimePicker1.Location = new System.Drawing.Point(4, 24);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new System.Drawing.Size(275, 29);
			this.dateTimePicker1.TabIndex = 66;
			this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
			// 
			// UCDatum
			// 
			this.Controls.Add(this.dateTimePicker1);
			this.Controls.Add(this.lBezeichnung);
			this.Name = "UCDatum";
			this.Size = new System.Drawing.Size(285, 60);
			this.ResumeLayout(false);

		}
		#endregion

		private void dateTimePicker1_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.aRow != null)
			{
				// Comparing the strings skips assigning the row when its text already matches the
				// picker.
				if (this.aRow.sWertText != this.dateTimePicker1.Value.ToString())
				{
					this.aRow.sWertText = this.dateTimePicker1.Value.ToString();
				}
			}
			if (this.aPRow != null)
			{
				if (this.aPRow.sWertText != this.dateTimePicker1.Value.ToString())
				{
					this.aPRow.sWertText = this.dateTimePicker1.Value.ToString();
				}
			}
		}
	}
}
