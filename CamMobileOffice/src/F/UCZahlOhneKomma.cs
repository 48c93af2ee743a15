/*
 * Edits a whole number as text for an investigation property row or a project property row,
 * copying each change into the row's sWertText. The row constructor loads the label and value and
 * tints the box from sPflicht. tbWertText_TextChanged keeps the tint and the row current
 * afterwards. Besides typing, the user can press bTextTastatur to open NumTas.TASOhneKomma, whose
 * result is assigned back to the box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace CamMobileOffice.F
{
	/// <summary>
	/// Summary description for UCZahlOhneKomma.
	/// </summary>
	public class UCZahlOhneKomma : System.Windows.Forms.UserControl
	{
		#region Control Elemente
		private System.Windows.Forms.Label lBezeichnung;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton bTextTastatur;
		private System.Windows.Forms.TextBox tbWertText;
		#endregion

		/// <summary>
		/// The constructor used decides which of these is non-null; the change handler serves both
		/// and skips a null one.
		/// </summary>
		CamMobileOffice.P.DS.tUntersuchungEigenschaftenRow aRow  = null;
		CamMobileOffice.P.DS.tProjektEigenschaftenRow aPRow = null;
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UCZahlOhneKomma()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		} 

		public UCZahlOhneKomma(CamMobileOffice.P.DS.tUntersuchungEigenschaftenRow aRow  ) 
		{
			InitializeComponent();

			if(aRow.sPflicht==2)
			{tbWertText.BackColor = System.Drawing.Color.Red;}

			else if(aRow.sPflicht==1)
			{tbWertText.BackColor = System.Drawing.Color.Orange;}
			
			else
			{tbWertText.BackColor = System.Drawing.SystemColors.Window;}

			this.aRow = aRow;	

			lBezeichnung.Text = aRow.sBezeichnungText;

			// This runs after the field is set, so when it changes the designer text, the
			// TextChanged it raises goes through the handler. A non-empty value switches the box
			// to the Window colour, and the equal value leaves the row untouched.
			tbWertText.Text = aRow.sWertText;

		}

		public UCZahlOhneKomma(CamMobileOffice.P.DS.tProjektEigenschaftenRow aPRow  ) 
		{
			InitializeComponent();

			if(aPRow.sPflicht==2)
			{tbWertText.BackColor = System.Drawing.Color.Red;}

			else if(aPRow.sPflicht==1)
			{tbWertText.BackColor = System.Drawing.Color.Orange;}
			
			else
			{tbWertText.BackColor = System.Drawing.SystemColors.Window;}

			this.aPRow = aPRow;	

			lBezeichnung.Text = aPRow.sBezeichnungText;

			tbWertText.Text = aPRow.sWertText;

		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UCZahlOhneKomma));
			this.lBezeichnung = new System.Windows.Forms.Label();
			this.bTextTastatur = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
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
			this.lBezeichnung.TabIndex = 89;
			this.lBezeichnung.Text = "Bezeichnung";
			this.lBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// bTextTastatur
			// 
			this.bTextTastatur.BorderColor = System.Drawing.Color.LightGray;
			this.bTextTastatur.BorderHighlightColor = System.Drawing.Color.Silver;
			this.bTextTastatur.HighlightColor = System.Drawing.Color.Silver;
			this.bTextTastatur.Image = ((System.Drawing.Image)(resources.GetObject("bTextTastatur.Image")));
			this.bTextTastatur.Location = new System.Drawing.Point(248, 25);
			this.bTextTastatur.Name = "bTextTastatur";
			this.bTextTastatur.PressedColor = System.Drawing.Color.LightGray;
			this.bTextTastatur.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Rectangle;
			this.bTextTastatur.Size = new System.Drawing.Size(30, 29);
			this.bTextTastatur.TabIndex = 91;
			this.bTextTastatur.Click += new System.EventHandler(this.bTextTastatur_Click);
			// 
			// tbWertText
			// 
			this.tbWertText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
			this.tbWertText.Location = new System.Drawing.Point(4, 24);
			this.tbWertText.Name = "tbWertText";
			this.tbWertText.Size = new System.Drawing.Size(245, 29);
			this.tbWertText.TabIndex = 90;
			this.tbWertText.Text = "WertText";
			this.tbWertText.TextChanged += new System.EventHandler(this.tbWertText_TextChanged);
			// 
			// UCZahlOhneKomma
			// 
			this.Controls.Add(this.lBezeichnung);
			this.Controls.Add(this.tbWertText);
			this.Controls.Add(this.bTextTastatur);
			this.Name = "UCZahlOhneKomma";
			this.Size = new System.Drawing.Size(285, 60);
			this.ResumeLayout(false);
		}
		#endregion

		private void tbWertText_TextChanged(object sender, System.EventArgs e)
		{
			if(aRow!=null)
			{
				
				if(tbWertText.Text!="")
				{tbWertText.BackColor = System.Drawing.SystemColors.Window;}
				else
				{
					if(aRow.sPflicht==2)
					{tbWertText.BackColor = System.Drawing.Color.Red;}

					else if(aRow.sPflicht==1)
					{tbWertText.BackColor = System.Drawing.Color.Orange;}
			
					else
					{tbWertText.BackColor = System.Drawing.SystemColors.Window;}
				}

				// Comparing first avoids assigning an unchanged value to the row.
				if(aRow.sWertText!=tbWertText.Text)
				{
					aRow.sWertText = tbWertText.Text;
				}
			}

			if(aPRow!=null)
			{
				
				if(tbWertText.Text!="")
				{tbWertText.BackColor = System.Drawing.SystemColors.Window;}
				else
				{
					// An empty box shows Red for sPflicht 2 and Orange for 1.
					if(aPRow.sPflicht==2)
					{tbWertText.BackColor = System.Drawing.Color.Red;}

					else if(aPRow.sPflicht==1)
					{tbWertText.BackColor = System.Drawing.Color.Orange;}
			
					else
					{tbWertText.BackColor = System.Drawing.SystemColors.Window;}
				}

				if(aPRow.sWertText!=tbWertText.Text)
				{
					aPRow.sWertText = tbWertText.Text;
				}
			}
		}

		private void bTextTastatur_Click(object sender, System.EventArgs e)
		{
			// Only the current text is handed over. Assigning the result raises TextChanged, and
			// Focus returns the caret to the box.
			tbWertText.Text = CamMobileOffice.C.NumTas.TASOhneKomma(tbWertText.Text);
			tbWertText.Focus();
		}
	}
}
