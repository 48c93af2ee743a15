/*
 * Lets the user pick a time of day for an investigation or project property row and stores it as
 * text in the row's sWertText. A constructor loads the stored string into the picker, and
 * dateTimePicker1_ValueChanged writes every later change back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CamMobileOffice.F
{
	/// <summary>
	/// Summary description for UCUhrzeit.
	/// </summary>
	public class UCUhrzeit : System.Windows.Forms.UserControl
	{
		#region Control Elemente
		private System.Windows.Forms.Label lBezeichnung;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		#endregion

		CamMobileOffice.P.DS.tUntersuchungEigenschaftenRow aRow		= null;
		CamMobileOffice.P.DS.tProjektEigenschaftenRow      aPRow	= null;
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UCUhrzeit()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		} 

		public UCUhrzeit(CamMobileOffice.P.DS.tUntersuchungEigenschaftenRow aRow  ) 
		{
			InitializeComponent();

			// A non-empty value must be readable by DateTime.Parse, or construction throws; an
			// empty value shows the current time. The row field is set only afterwards, so this
			// first assignment writes nothing back, and an empty row stays empty until the user
			// changes the picker.
			if(aRow.sWertText!="")
			{dateTimePicker1.Value = DateTime.Parse(aRow.sWertText);}
			else
			{dateTimePicker1.Value = System.DateTime.Now;}


			this.aRow = aRow;	


			lBezeichnung.Text = aRow.sBezeichnungText;

		}

		public UCUhrzeit(CamMobileOffice.P.DS.tProjektEigenschaftenRow aPRow  ) 
		{
			InitializeComponent();

			if(aPRow.sWertText!="")
			{dateTimePicker1.Value = DateTime.Parse(aPRow.sWertText);}
			else
			{dateTimePicker1.Value = System.DateTime.Now;}

			this.aPRow = aPRow;	

			lBezeichnung.Text = aPRow.sBezeichnungText;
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
			this.lBezeichnung.TabIndex = 66;
			this.lBezeichnung.Text = "Bezeichnung";
			this.lBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dateTimePicker1
			// 
			this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
			this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.dateTimePicker1.Location = new System.Drawing.Point(4, 24);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.ShowUpDown = true;
			this.dateTimePicker1.Size = new System.Drawing.Size(275, 29);
			this.dateTimePicker1.TabIndex = 68;
			this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
			// 
			// UCUhrzeit
			// 
			this.Controls.Add(this.dateTimePicker1);
			this.Controls.Add(this.lBezeichnung);
			this.Name = "UCUhrzeit";
			this.Size = new System.Drawing.Size(285, 60);
			this.ResumeLayout(false);
		}
		#endregion

		private void dateTimePicker1_ValueChanged(object sender, System.EventArgs e)
		{
			if(aRow!=null)
			{
				
				if(aRow.sWertText!=dateTimePicker1.Value.ToString())
				{
					// ToString stores the date and time in the current culture's format, which
					// DateTime.Parse in the constructor reads back under the same culture.
					aRow.sWertText = dateTimePicker1.Value.ToString();
				}
			}

			if(aPRow!=null)
			{
				
				if(aPRow.sWertText!=dateTimePicker1.Value.ToString())
				{
					aPRow.sWertText = dateTimePicker1.Value.ToString();
				}
			}
		}

	}
}
