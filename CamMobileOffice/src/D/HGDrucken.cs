using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CamMobileOffice.B;
using CamMobileOffice.P;
using CamMobileOffice.Res;

namespace CamMobileOffice.D
{
	public class HGDrucken : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button bAbbruch;
		private System.Windows.Forms.Button bDrucken;
		private System.Windows.Forms.Button bAlleWählen;
		private System.Windows.Forms.Button bKeinen;
		private System.Windows.Forms.Button bDruckerWählen;
		/// <summary>
		/// Holds the printer name of the shared print document; it is refreshed on load and after
		/// the printer dialog.
		/// </summary>
		private System.Windows.Forms.TextBox tbAktDrucker;
		private System.Windows.Forms.Label lAktDrucker;
		private System.Windows.Forms.ListBox lbUntersuchungen;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The designer texts set here are replaced by localized ones in InitResource when the form
		/// loads.
		/// </summary>
		public HGDrucken()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit dispose; the base class is called
			// in every case.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.bAbbruch = new System.Windows.Forms.Button();
			this.bDrucken = new System.Windows.Forms.Button();
			this.bAlleWählen = new System.Windows.Forms.Button();
			this.bKeinen = new System.Windows.Forms.Button();
			this.bDruckerWählen = new System.Windows.Forms.Button();
			this.tbAktDrucker = new System.Windows.Forms.TextBox();
			this.lAktDrucker = new System.Windows.Forms.Label();
			this.lbUntersuchungen = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// bAbbruch
			// 
			this.bAbbruch.Location = new System.Drawing.Point(8, 424);
			this.bAbbruch.Name = "bAbbruch";
			this.bAbbruch.Size = new System.Drawing.Size(88, 23);
			this.bAbbruch.TabIndex = 0;
			this.bAbbruch.Text = "Abbruch";
			this.bAbbruch.Click += new System.EventHandler(this.bAbbruch_Click);
			// 
			// bDrucken
			// 
			this.bDrucken.Location = new System.Drawing.Point(224, 424);
			this.bDrucken.Name = "bDrucken";
			this.bDrucken.Size = new System.Drawing.Size(88, 24);
			this.bDrucken.TabIndex = 1;
			this.bDrucken.Text = "Drucken";
			this.bDrucken.Click += new System.EventHandler(this.bDrucken_Click);
			// 
			// bAlleWählen
			// 
			this.bAlleWählen.Location = new System.Drawing.Point(224, 336);
			this.bAlleWählen.Name = "bAlleWählen";
			this.bAlleWählen.Size = new System.Drawing.Size(88, 23);
			this.bAlleWählen.TabIndex = 3;
			this.bAlleWählen.Text = "Alle";
			this.bAlleWählen.Click += new System.EventHandler(this.bAlleWählen_Click);
			// 
			// bKeinen
			// 
			this.bKeinen.Location = new System.Drawing.Point(8, 336);
			this.bKeinen.Name = "bKeinen";
			this.bKeinen.Size = new System.Drawing.Size(88, 24);
			this.bKeinen.TabIndex = 4;
			this.bKeinen.Text = "Keine";
			this.bKeinen.Click += new System.EventHandler(this.bKeinen_Click);
			// 
			// bDruckerWählen
			// 
			this.bDruckerWählen.Location = new System.Drawing.Point(120, 368);
			this.bDruckerWählen.Name = "bDruckerWählen";
			this.bDruckerWählen.Size = new System.Drawing.Size(192, 23);
			this.bDruckerWählen.TabIndex = 5;
			this.bDruckerWählen.Text = "Drucker wählen";
			this.bDruckerWählen.Click += new System.EventHandler(this.bDruckerWählen_Click);
			// 
			// tbAktDrucker
			// 
			this.tbAktDrucker.Location = new System.Drawing.Point(8, 392);
			this.tbAktDrucker.Name = "tbAktDrucker";
			this.tbAktDrucker.Size = new System.Drawing.Size(304, 20);
			this.tbAktDrucker.TabIndex = 6;
			this.tbAktDrucker.Text = "textBox1";
			this.tbAktDrucker.TextChanged += new System.EventHandler(this.tbAktDrucker_TextChanged);
			// 
			// lAktDrucker
			// 
			this.lAktDrucker.Location = new System.Drawing.Point(8, 368);
			this.lAktDrucker.Name = "lAktDrucker";
			this.lAktDrucker.TabIndex = 7;
			this.lAktDrucker.Text = "Aktueller Drucker";
			this.lAktDrucker.Click += new System.EventHandler(this.lAktDrucker_Click);
			// 
			// lbUntersuchungen
			// 
			this.lbUntersuchungen.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbUntersuchungen.ItemHeight = 24;
			this.lbUntersuchungen.Location = new System.Drawing.Point(8, 8);
			this.lbUntersuchungen.Name = "lbUntersuchungen";
			this.lbUntersuchungen.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.lbUntersuchungen.Size = new System.Drawing.Size(304, 316);
			this.lbUntersuchungen.TabIndex = 8;
			// 
			// HGDrucken
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(322, 456);
			this.Controls.Add(this.lbUntersuchungen);
			this.Controls.Add(this.lAktDrucker);
			this.Controls.Add(this.tbAktDrucker);
			this.Controls.Add(this.bDruckerWählen);
			this.Controls.Add(this.bKeinen);
			this.Controls.Add(this.bAlleWählen);
			this.Controls.Add(this.bDrucken);
			this.Controls.Add(this.bAbbruch);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "HGDrucken";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Haltungsgrafik drucken";
			this.Load += new System.EventHandler(this.HGDrucken_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void HGDrucken_Load(object sender, System.EventArgs e)
		{
			InitResource();
			// Clearing first keeps entries from stacking up if Load runs again; a format matching
			// no branch below leaves the list empty.
			lbUntersuchungen.Items.Clear();
			if (CamMobileOffice.P.DB.AktAustauschFormat == "ATVM143-1999")
			{
				foreach (CamMobileOffice.P.DS.T_UntersuchungenATVM143_1999Row U in CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999)
				{
					// The format "U{0,2:#}" right-aligns the number in two characters, so number 7
					// with name A gives "U 7 A". The "#" pattern prints nothing for 0, which
					// leaves two blanks.
					lbUntersuchungen.Items.Add(string.Format("U{0,2:#} {1}", U.S_UntersuchungNr, U.S_HaltungBezeichnung));
				}
				// Preselects the entry whose list index equals MainForm.AktUid.
				lbUntersuchungen.SetSelected(CamMobileOffice.B.MainForm.AktUid, true);
			}
			if (CamMobileOffice.P.DB.AktAustauschFormat == "ISYBAU-2001")
			{
				foreach (CamMobileOffice.P.DS.T_UntersuchungenISYBAU_2001Row U in CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001)
				{
					lbUntersuchungen.Items.Add(string.Format("U{0,2:#} {1}", U.S_UntersuchungNr, U.S_Bezeichnung));
				}
				lbUntersuchungen.SetSelected(CamMobileOffice.B.MainForm.AktUid, true);
			}
			// These five formats share the generic tUntersuchung table, and their display name
			// comes from a separate property table.
			if ((CamMobileOffice.P.DB.AktAustauschFormat == "DWA-M 149-2")
                || (CamMobileOffice.P.DB.AktAustauschFormat == "Isybau 2006 Leitung")
	            || (CamMobileOffice.P.DB.AktAustauschFormat == "Sufrib2") 
                || (CamMobileOffice.P.DB.AktAustauschFormat == "Svenskt VattenP93")
                || (CamMobileOffice.P.DB.AktAustauschFormat == "NORVAR 145-2005"))
			{
				string sBezeichng = "";
				
				foreach (CamMobileOffice.P.DS.tUntersuchungRow U in CamMobileOffice.P.DB.db.tUntersuchung)
				{
					// Reset for each inspection so a name found for the previous row is not reused
					// when this one has none.
					sBezeichng = "";
					// Linear scan of all property rows: the first row with the same sUID and
					// special property number 1 supplies the name.
					foreach (CamMobileOffice.P.DS.tUntersuchungEigenschaftenRow UV in CamMobileOffice.P.DB.db.tUntersuchungEigenschaften)
					{
						if ((UV.sUID == U.sUID) && (UV.sSonderEigenschaftNr == 1))
						{
							sBezeichng = UV.sWertText;
							break;
						}
					}
					
					lbUntersuchungen.Items.Add(string.Format("U{0,2:#} {1}", U.S_UntersuchungNr, sBezeichng));
				}
			}

			if (CamMobileOffice.P.DB.AktAustauschFormat == "KKSP-2005")
			{
				foreach (CamMobileOffice.P.DS.T_UntersuchungenKKSP_2005Row U in CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005)
				{
					lbUntersuchungen.Items.Add(string.Format("U{0,2:#} {1}", U.S_UntersuchungNr, U.S_Bezeichung));
				}
				lbUntersuchungen.SetSelected(CamMobileOffice.B.MainForm.AktUid, true);
			}
			if (CamMobileOffice.P.DB.AktAustauschFormat == "My-KKSP-2005")
			{
				foreach (CamMobileOffice.P.DS.T_UntersuchungenKKSP_2005Row U in CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005)
				{
					lbUntersuchungen.Items.Add(string.Format("U{0,2:#} {1}", U.S_UntersuchungNr, U.S_Bezeichung));
				}
				lbUntersuchungen.SetSelected(CamMobileOffice.B.MainForm.AktUid, true);
			}
			// Shows the printer that the shared document will print to.
			tbAktDrucker.Text=CamMobileOffice.B.MainForm.f.pD.DefaultPageSettings.PrinterSettings.PrinterName;
		}

		/// <summary>
		/// Takes button and window texts from the resource messages; the window title reuses the
		/// print button text.
		/// </summary>
		private void InitResource() // Beschriftungen holen 
		{
			bKeinen.Text = res.GetMeldung(resenum.BUTTONTEXT.Keine);
			bAlleWählen.Text = res.GetMeldung(resenum.BUTTONTEXT.Alle);
			bDruckerWählen.Text = res.GetMeldung(resenum.BUTTONTEXT.DruckerWählen);
			bAbbruch.Text = res.GetMeldung(resenum.BUTTONTEXT.Abbruch);
			bDrucken.Text = res.GetMeldung(resenum.BUTTONTEXT.Drucken);
			this.Text = res.GetMeldung(resenum.BUTTONTEXT.Drucken);
		}

		private void bAbbruch_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void bDrucken_Click(object sender, System.EventArgs e)
		{
			// The report preview leaves its own controller on the shared document (Mono).
			CamMobileOffice.B.MainForm.f.pD.PrintController = new System.Drawing.Printing.StandardPrintController();
			// Each selected index is looked up by position in the table of the current format,
			// matching the order used in HGDrucken_Load.
			for (int I = 0; I < lbUntersuchungen.Items.Count; I++)
				if (lbUntersuchungen.GetSelected(I))
				{
					if (CamMobileOffice.P.DB.AktAustauschFormat == "ATVM143-1999")
					{
						// The inspection number is stored on MainForm before HaltungsGrafik.Init
						// runs, then the document name is set and Print is called, all on the one
						// shared document.
						CamMobileOffice.B.MainForm.AktUntersuchungNr = CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[I].S_UntersuchungNr;
						HaltungsGrafik.Init(CamMobileOffice.B.MainForm.AktUid);
						// For inspection number 12 the print job is named "U-Nr12".
						CamMobileOffice.B.MainForm.f.pD.DocumentName = String.Format("U-Nr{0}",CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[I].S_UntersuchungNr);
						CamMobileOffice.B.MainForm.f.pD.Print();
					}
					if (CamMobileOffice.P.DB.AktAustauschFormat == "ISYBAU-2001")
					{
						CamMobileOffice.B.MainForm.AktUntersuchungNr = CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[I].S_UntersuchungNr;
						HaltungsGrafik.Init(CamMobileOffice.B.MainForm.AktUid);
						CamMobileOffice.B.MainForm.f.pD.DocumentName = String.Format("U-Nr{0}",CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[I].S_UntersuchungNr);
						CamMobileOffice.B.MainForm.f.pD.Print();
					}
					if (CamMobileOffice.P.DB.AktAustauschFormat == "KKSP-2005")
					{
						CamMobileOffice.B.MainForm.AktUntersuchungNr = CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[I].S_UntersuchungNr;
						HaltungsGrafik.Init(CamMobileOffice.B.MainForm.AktUid);
						CamMobileOffice.B.MainForm.f.pD.DocumentName = String.Format("U-Nr{0}",CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[I].S_UntersuchungNr);
						CamMobileOffice.B.MainForm.f.pD.Print();
					}
					if (CamMobileOffice.P.DB.AktAustauschFormat == "My-KKSP-2005")
					{
						CamMobileOffice.B.MainForm.AktUntersuchungNr = CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[I].S_UntersuchungNr;
						HaltungsGrafik.Init(CamMobileOffice.B.MainForm.AktUid);
						CamMobileOffice.B.MainForm.f.pD.DocumentName = String.Format("U-Nr{0}",CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[I].S_UntersuchungNr);
						CamMobileOffice.B.MainForm.f.pD.Print();
					}
					if ((CamMobileOffice.P.DB.AktAustauschFormat == "DWA-M 149-2")
                        || (CamMobileOffice.P.DB.AktAustauschFormat == "Isybau 2006 Leitung")
                        || (CamMobileOffice.P.DB.AktAustauschFormat == "Sufrib2")
                        || (CamMobileOffice.P.DB.AktAustauschFormat == "Svenskt VattenP93")
                        || (CamMobileOffice.P.DB.AktAustauschFormat == "NORVAR 145-2005")
						)
					{
						// Uses the generic table for the five formats that Load filled from
						// tUntersuchung.
						CamMobileOffice.B.MainForm.AktUntersuchungNr = CamMobileOffice.P.DB.db.tUntersuchung[I].S_UntersuchungNr;
						HaltungsGrafik.Init(CamMobileOffice.B.MainForm.AktUid);
						CamMobileOffice.B.MainForm.f.pD.DocumentName = String.Format("U-Nr{0}",CamMobileOffice.P.DB.db.tUntersuchung[I].S_UntersuchungNr);
						CamMobileOffice.B.MainForm.f.pD.Print();
					}
				}
			// The dialog closes after the loop, and also when nothing was selected and nothing was
			// printed.
			this.Close();
		}

		private void bAlleWählen_Click(object sender, System.EventArgs e)
		{
			// Selects every entry one by one, since MultiSimple has no single call to select all.
			for (int I = 0; I < lbUntersuchungen.Items.Count; I++)
				lbUntersuchungen.SetSelected(I, true);
		}

		private void bKeinen_Click(object sender, System.EventArgs e)
		{
			for (int I = 0; I < lbUntersuchungen.Items.Count; I++)
				lbUntersuchungen.SetSelected(I, false);
		}

		private void bDruckerWählen_Click(object sender, System.EventArgs e)
		{
			// The dialog is bound to the shared document, so a printer chosen here changes the
			// settings that later Print calls use.
			CamMobileOffice.B.MainForm.f.printDialog1.Document=CamMobileOffice.B.MainForm.f.pD;
			CamMobileOffice.B.MainForm.f.printDialog1.ShowDialog();
			// The text is refreshed whatever the dialog returned; after a cancel it still shows
			// the current printer.
			tbAktDrucker.Text=CamMobileOffice.B.MainForm.f.pD.DefaultPageSettings.PrinterSettings.PrinterName;
		}

		private void lAktDrucker_Click(object sender, System.EventArgs e)
		{
		
		}

		private void tbAktDrucker_TextChanged(object sender, System.EventArgs e)
		{
		
		}

	}
}
