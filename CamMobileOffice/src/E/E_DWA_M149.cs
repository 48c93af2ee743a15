/*
 * Windows Forms dialog that exports the project's data to a chosen folder as DWA_M149-2.xml, and
 * can also copy the project's photo and video files there. The target folder is taken from
 * tbExportPfad, which the user types in or fills through the folder browser. The export button
 * checks the folder and creates it if it is missing. It then writes the XML, copies the photos,
 * and copies the videos while listing them in Temp.txt, which opens in Notepad. Finally it opens
 * the folder in Explorer and closes the form. The checked naming radio button sets the mode for
 * the XML export and for every exported file name.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CamMobileOffice.E
{
	/// <summary>
	/// Zusammenfassung für E_DWA_M149.
	/// </summary>
	public class E_DWA_M149 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shows the "Kopiere Untersuchung i von n" progress text while videos are copied.
		/// </summary>
		private System.Windows.Forms.Label lInfo;
		private System.Windows.Forms.ComboBox cbVideoSpeichermedium;
		private System.Windows.Forms.Label lVideospeichermedium;
		private System.Windows.Forms.TextBox tbNameDesSpeichermediums;
		private System.Windows.Forms.CheckBox cbFotoExport;
		private System.Windows.Forms.CheckBox cbVideoExport;
		/// <summary>
		/// Target folder read by bExport_Click and set by bPfadWählen_Click; it must not be the
		/// current project folder.
		/// </summary>
		private System.Windows.Forms.TextBox tbExportPfad;
		private System.Windows.Forms.FolderBrowserDialog fbZielOrdner;
		private System.Windows.Forms.Label lNameDesSpeichermediums;
		private System.Windows.Forms.Button bExport;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button bPfadWählen;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbFortlaufendeNr;
		private System.Windows.Forms.RadioButton rbBezeichnung;
		private System.Windows.Forms.RadioButton rbBezeichnungDatum;
		private System.Windows.Forms.RadioButton rbBezeichnungFließrichtung;
		private System.Windows.Forms.RadioButton rbBezeichnungDatumFließrichtung;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public E_DWA_M149()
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
			// When disposing is true, the call came from Dispose, so the designer components are
			// released too; otherwise only the base cleanup runs.
			if( disposing )
			{
				if (components != null) 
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
			this.lInfo = new System.Windows.Forms.Label();
			this.cbVideoSpeichermedium = new System.Windows.Forms.ComboBox();
			this.lVideospeichermedium = new System.Windows.Forms.Label();
			this.tbNameDesSpeichermediums = new System.Windows.Forms.TextBox();
			this.cbFotoExport = new System.Windows.Forms.CheckBox();
			this.cbVideoExport = new System.Windows.Forms.CheckBox();
			this.tbExportPfad = new System.Windows.Forms.TextBox();
			this.fbZielOrdner = new System.Windows.Forms.FolderBrowserDialog();
			this.lNameDesSpeichermediums = new System.Windows.Forms.Label();
			this.bExport = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.bPfadWählen = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbFortlaufendeNr = new System.Windows.Forms.RadioButton();
			this.rbBezeichnung = new System.Windows.Forms.RadioButton();
			this.rbBezeichnungDatum = new System.Windows.Forms.RadioButton();
			this.rbBezeichnungFließrichtung = new System.Windows.Forms.RadioButton();
			this.rbBezeichnungDatumFließrichtung = new System.Windows.Forms.RadioButton();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lInfo
			// 
			this.lInfo.Location = new System.Drawing.Point(8, 256);
			this.lInfo.Name = "lInfo";
			this.lInfo.Size = new System.Drawing.Size(344, 23);
			this.lInfo.TabIndex = 30;
			this.lInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbVideoSpeichermedium
			// 
			this.cbVideoSpeichermedium.Items.AddRange(new object[] {
																	   "CD  = Compact Disk",
																	   "DVD = DVD-Medium",
																	   "MOD = Magnet-optisches Laufwerk (magneto optical disk)",
																	   "SVH = SVHS Videokassette",
																	   "Z   = Sonstige"});
			this.cbVideoSpeichermedium.Location = new System.Drawing.Point(312, 272);
			this.cbVideoSpeichermedium.Name = "cbVideoSpeichermedium";
			this.cbVideoSpeichermedium.Size = new System.Drawing.Size(168, 21);
			this.cbVideoSpeichermedium.TabIndex = 29;
			this.cbVideoSpeichermedium.Visible = false;
			// 
			// lVideospeichermedium
			// 
			this.lVideospeichermedium.Location = new System.Drawing.Point(328, 256);
			this.lVideospeichermedium.Name = "lVideospeichermedium";
			this.lVideospeichermedium.Size = new System.Drawing.Size(136, 16);
			this.lVideospeichermedium.TabIndex = 28;
			this.lVideospeichermedium.Text = "Videospeichermedium";
			this.lVideospeichermedium.Visible = false;
			// 
			// tbNameDesSpeichermediums
			// 
			this.tbNameDesSpeichermediums.Location = new System.Drawing.Point(312, 264);
			this.tbNameDesSpeichermediums.Name = "tbNameDesSpeichermediums";
			this.tbNameDesSpeichermediums.Size = new System.Drawing.Size(168, 20);
			this.tbNameDesSpeichermediums.TabIndex = 27;
			this.tbNameDesSpeichermediums.Text = "";
			this.tbNameDesSpeichermediums.Visible = false;
			// 
			// cbFotoExport
			// 
			this.cbFotoExport.Checked = true;
			this.cbFotoExport.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbFotoExport.Location = new System.Drawing.Point(216, 280);
			this.cbFotoExport.Name = "cbFotoExport";
			this.cbFotoExport.TabIndex = 25;
			this.cbFotoExport.Text = "Foto Export";
			// 
			// cbVideoExport
			// 
			this.cbVideoExport.Checked = true;
			this.cbVideoExport.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbVideoExport.Location = new System.Drawing.Point(64, 280);
			this.cbVideoExport.Name = "cbVideoExport";
			this.cbVideoExport.TabIndex = 24;
			this.cbVideoExport.Text = "Video Export";
			// 
			// tbExportPfad
			// 
			this.tbExportPfad.Location = new System.Drawing.Point(8, 16);
			this.tbExportPfad.Name = "tbExportPfad";
			this.tbExportPfad.Size = new System.Drawing.Size(344, 20);
			this.tbExportPfad.TabIndex = 20;
			this.tbExportPfad.Text = "";
			// 
			// lNameDesSpeichermediums
			// 
			this.lNameDesSpeichermediums.Location = new System.Drawing.Point(312, 272);
			this.lNameDesSpeichermediums.Name = "lNameDesSpeichermediums";
			this.lNameDesSpeichermediums.Size = new System.Drawing.Size(152, 16);
			this.lNameDesSpeichermediums.TabIndex = 26;
			this.lNameDesSpeichermediums.Text = "Name des Speichermediums";
			this.lNameDesSpeichermediums.Visible = false;
			// 
			// bExport
			// 
			this.bExport.Location = new System.Drawing.Point(8, 304);
			this.bExport.Name = "bExport";
			this.bExport.Size = new System.Drawing.Size(344, 48);
			this.bExport.TabIndex = 23;
			this.bExport.Text = "Exportiere Daten";
			this.bExport.Click += new System.EventHandler(this.bExport_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 16);
			this.label2.TabIndex = 22;
			this.label2.Text = "Export Ordner";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// bPfadWählen
			// 
			this.bPfadWählen.Location = new System.Drawing.Point(272, 40);
			this.bPfadWählen.Name = "bPfadWählen";
			this.bPfadWählen.Size = new System.Drawing.Size(80, 23);
			this.bPfadWählen.TabIndex = 21;
			this.bPfadWählen.Text = "Pfad wählen";
			this.bPfadWählen.Click += new System.EventHandler(this.bPfadWählen_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rbBezeichnungDatumFließrichtung);
			this.groupBox1.Controls.Add(this.rbBezeichnungFließrichtung);
			this.groupBox1.Controls.Add(this.rbBezeichnungDatum);
			this.groupBox1.Controls.Add(this.rbBezeichnung);
			this.groupBox1.Controls.Add(this.rbFortlaufendeNr);
			this.groupBox1.Location = new System.Drawing.Point(8, 72);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(336, 176);
			this.groupBox1.TabIndex = 31;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Video- und Fotodateinamen";
			// 
			// rbFortlaufendeNr
			// 
			this.rbFortlaufendeNr.Checked = true;
			this.rbFortlaufendeNr.Location = new System.Drawing.Point(8, 16);
			this.rbFortlaufendeNr.Name = "rbFortlaufendeNr";
			this.rbFortlaufendeNr.Size = new System.Drawing.Size(160, 24);
			this.rbFortlaufendeNr.TabIndex = 0;
			this.rbFortlaufendeNr.TabStop = true;
			this.rbFortlaufendeNr.Text = "FortlaufendeNr (Standard)";
			// 
			// rbBezeichnung
			// 
			this.rbBezeichnung.Location = new System.Drawing.Point(8, 40);
			this.rbBezeichnung.Name = "rbBezeichnung";
			this.rbBezeichnung.Size = new System.Drawing.Size(184, 32);
			this.rbBezeichnung.TabIndex = 1;
			this.rbBezeichnung.Text = "Haltungs-/Leitungsbezeichnung";
			// 
			// rbBezeichnungDatum
			// 
			this.rbBezeichnungDatum.Location = new System.Drawing.Point(8, 72);
			this.rbBezeichnungDatum.Name = "rbBezeichnungDatum";
			this.rbBezeichnungDatum.Size = new System.Drawing.Size(304, 32);
			this.rbBezeichnungDatum.TabIndex = 2;
			this.rbBezeichnungDatum.Text = "Haltungs-/Leitungsbezeichnung und Datum";
			// 
			// rbBezeichnungFließrichtung
			// 
			this.rbBezeichnungFließrichtung.Location = new System.Drawing.Point(8, 104);
			this.rbBezeichnungFließrichtung.Name = "rbBezeichnungFließrichtung";
			this.rbBezeichnungFließrichtung.Size = new System.Drawing.Size(312, 32);
			this.rbBezeichnungFließrichtung.TabIndex = 3;
			this.rbBezeichnungFließrichtung.Text = "Haltungs-/Leitungsbezeichnung und Fließrichtung";
			// 
			// rbBezeichnungDatumFließrichtung
			// 
			this.rbBezeichnungDatumFließrichtung.Location = new System.Drawing.Point(8, 136);
			this.rbBezeichnungDatumFließrichtung.Name = "rbBezeichnungDatumFließrichtung";
			this.rbBezeichnungDatumFließrichtung.Size = new System.Drawing.Size(312, 32);
			this.rbBezeichnungDatumFließrichtung.TabIndex = 4;
			this.rbBezeichnungDatumFließrichtung.Text = "Haltungs-/Leitungsbezeichnung, Datum und Fließrichtung";
			// 
			// E_DWA_M149
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(360, 358);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cbVideoSpeichermedium);
			this.Controls.Add(this.lVideospeichermedium);
			this.Controls.Add(this.tbNameDesSpeichermediums);
			this.Controls.Add(this.cbFotoExport);
			this.Controls.Add(this.cbVideoExport);
			this.Controls.Add(this.tbExportPfad);
			this.Controls.Add(this.lNameDesSpeichermediums);
			this.Controls.Add(this.bExport);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.bPfadWählen);
			this.Controls.Add(this.lInfo);
			this.Name = "E_DWA_M149";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "DWA M149-2 Export";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void bExport_Click(object sender, System.EventArgs e)
		{
			int i;
			string sSource,sDest;
			string sBezeichnung;
			
			// Only an empty text is rejected; any other text, including blanks, passes on to the
			// checks below.
			if (this.tbExportPfad.Text == "")
			{
				MessageBox.Show(Res.res.GetMeldung(Res.resenum.INFO.BitteWählenSieEinenPfad));
				return;
			}
			// This is plain string equality, so the path is rejected only if its text matches
			// AktProjektPfad character for character.
			if (this.tbExportPfad.Text == P.DB.AktProjektPfad)
			{
				MessageBox.Show(Res.res.GetMeldung(Res.resenum.INFO.QuellUndZielOrdnerDürfenNichtGleichSein));
				tbExportPfad.Clear();
				return;
			}
			// If the folder cannot be created, the message shows the inner exception when there is
			// one, and the method returns before anything is written.
			if (!System.IO.Directory.Exists(this.tbExportPfad.Text)) 
			{
				try
				{
					System.IO.Directory.CreateDirectory(this.tbExportPfad.Text);
				}
				catch (System.Exception ex) 
				{
					MessageBox.Show((ex.InnerException ?? ex).ToString());
					return;
				}
			}
			// The five radio buttons share groupBox1, so one is checked, and each maps to the
			// BezeichnungModus of the same name. The XML always goes to <folder>\DWA_M149-2.xml
			// and replaces an existing file of that name.
			if (rbBezeichnung.Checked)
				E_EN_DWA.ExportEN_M149(this.tbExportPfad.Text+@"\DWA_M149-2.xml",false,E_EN.BezeichnungModus.Bezeichnung);
			else if (rbBezeichnungDatum.Checked)
				E_EN_DWA.ExportEN_M149(this.tbExportPfad.Text+@"\DWA_M149-2.xml",false,E_EN.BezeichnungModus.BezeichnungDatum);
			else if (rbBezeichnungFließrichtung.Checked)
				E_EN_DWA.ExportEN_M149(this.tbExportPfad.Text+@"\DWA_M149-2.xml",false,E_EN.BezeichnungModus.BezeichnungFließrichtung);
			else if (rbBezeichnungDatumFließrichtung.Checked)
				E_EN_DWA.ExportEN_M149(this.tbExportPfad.Text+@"\DWA_M149-2.xml",false,E_EN.BezeichnungModus.BezeichnungDatumFließrichtung);
			else if (rbFortlaufendeNr.Checked)
				E_EN_DWA.ExportEN_M149(this.tbExportPfad.Text+@"\DWA_M149-2.xml",false,E_EN.BezeichnungModus.FortlaufendeNr);

			if (cbFotoExport.Checked)
			{
				// For each tUntersuchung row, every tFeststellung row is scanned, and those with
				// the same sUID and a non-null sFotoNr are copied.
				for (i = 0; i < P.DB.db.tUntersuchung.Rows.Count ; i++)
				{
					// Bezeichnung
					sBezeichnung = "";
					if (rbBezeichnung.Checked)
						sBezeichnung = E_EN.GetBezeichnung(P.DB.db.tUntersuchung[i].sUID,E_EN.BezeichnungModus.Bezeichnung);
					else if (rbBezeichnungDatum.Checked)
						sBezeichnung = E_EN.GetBezeichnung(P.DB.db.tUntersuchung[i].sUID,E_EN.BezeichnungModus.BezeichnungDatum);
					else if (rbBezeichnungFließrichtung.Checked)
						sBezeichnung = E_EN.GetBezeichnung(P.DB.db.tUntersuchung[i].sUID,E_EN.BezeichnungModus.BezeichnungFließrichtung);
					else if (rbBezeichnungDatumFließrichtung.Checked)
						sBezeichnung = E_EN.GetBezeichnung(P.DB.db.tUntersuchung[i].sUID,E_EN.BezeichnungModus.BezeichnungDatumFließrichtung);
					else if (rbFortlaufendeNr.Checked)
						sBezeichnung = E_EN.GetBezeichnung(P.DB.db.tUntersuchung[i].sUID,E_EN.BezeichnungModus.FortlaufendeNr);
					for (int n = 0; n < P.DB.db.tFeststellung.Rows.Count ; n++)
					{
						if ((P.DB.db.tFeststellung[n].sUID == P.DB.db.tUntersuchung[i].sUID) &&
							(!P.DB.db.tFeststellung[n].IssFotoNrNull()))
						{
							// Example: with AktProjektPfad C:\P, S_UntersuchungNr 7 and sFotoNr 3,
							// the source is C:\P\U7F3.jpg and the target is
							// <folder>\<sBezeichnung>F3.jpg. Existing targets are overwritten, and
							// a missing source gives a message without stopping the loop.
							sSource = P.DB.AktProjektPfad+@"\U"+P.DB.db.tUntersuchung[i].S_UntersuchungNr+"F"+P.DB.db.tFeststellung[n].sFotoNr+".jpg";
							sDest = this.tbExportPfad.Text+@"\"+sBezeichnung+"F"+P.DB.db.tFeststellung[n].sFotoNr+".jpg";
							if (System.IO.File.Exists(sSource))
								System.IO.File.Copy(sSource,sDest,true);
							else
								MessageBox.Show(sSource,Res.res.GetMeldung(Res.resenum.FEHLER.DateiNichtGefunden));
						}
					}
				}
			}
			if (cbVideoExport.Checked)
			{
				String sTempFile;
				sTempFile = this.tbExportPfad.Text+@"\Temp.txt";
                // Temp.txt is created in the export folder in Windows-1252 and replaces any
                // earlier file of that name.
                System.IO.StreamWriter TempFile = new System.IO.StreamWriter(sTempFile, false, System.Text.Encoding.GetEncoding("windows-1252"));
				for (i = 0; i < P.DB.db.tUntersuchung.Rows.Count ; i++)
				{
					// Bezeichnung
					sBezeichnung = "";
					if (rbBezeichnung.Checked)
						sBezeichnung = E_EN.GetBezeichnung(P.DB.db.tUntersuchung[i].sUID,E_EN.BezeichnungModus.Bezeichnung);
					else if (rbBezeichnungDatum.Checked)
						sBezeichnung = E_EN.GetBezeichnung(P.DB.db.tUntersuchung[i].sUID,E_EN.BezeichnungModus.BezeichnungDatum);
					else if (rbBezeichnungFließrichtung.Checked)
						sBezeichnung = E_EN.GetBezeichnung(P.DB.db.tUntersuchung[i].sUID,E_EN.BezeichnungModus.BezeichnungFließrichtung);
					else if (rbBezeichnungDatumFließrichtung.Checked)
						sBezeichnung = E_EN.GetBezeichnung(P.DB.db.tUntersuchung[i].sUID,E_EN.BezeichnungModus.BezeichnungDatumFließrichtung);
					else if (rbFortlaufendeNr.Checked)
						sBezeichnung = E_EN.GetBezeichnung(P.DB.db.tUntersuchung[i].sUID,E_EN.BezeichnungModus.FortlaufendeNr);

					// The video U<Nr>.mpg from the project folder is copied as <sBezeichnung>.mpg.
					sSource = P.DB.AktProjektPfad+@"\U"+P.DB.db.tUntersuchung[i].S_UntersuchungNr+".mpg";
					sDest = this.tbExportPfad.Text+@"\"+sBezeichnung+".mpg";
					// The loop runs on the UI thread, so Refresh repaints the label at once; with
					// 10 rows the third pass shows "Kopiere Untersuchung 3 von 10".
					this.lInfo.Text = String.Format("Kopiere Untersuchung {0:#0} von {1:#0}",i+1,P.DB.db.tUntersuchung.Rows.Count);
					this.lInfo.Refresh();
					if (System.IO.File.Exists(sSource)) 
					{
						System.IO.File.Copy(sSource,sDest,true);
						// Only copied videos are listed: the source file name, then a tab and
						// sName when sName is set.
						if (!P.DB.db.tUntersuchung[i].IssNameNull())
							TempFile.WriteLine("U"+P.DB.db.tUntersuchung[i].S_UntersuchungNr+".mpg\t"+P.DB.db.tUntersuchung[i].sName);
						else
							TempFile.WriteLine("U"+P.DB.db.tUntersuchung[i].S_UntersuchungNr+".mpg");
					}
					else
						MessageBox.Show(sSource,Res.res.GetMeldung(Res.resenum.FEHLER.DateiNichtGefunden));
				}
				// The writer is closed before Notepad opens the file, so all lines have been
				// written.
				TempFile.Close();
				System.Diagnostics.ProcessStartInfo proc = new System.Diagnostics.ProcessStartInfo("notepad.exe"); 
				proc.Arguments = sTempFile; 
				proc.WindowStyle =  System.Diagnostics.ProcessWindowStyle.Normal; 
				System.Diagnostics.Process.Start(proc);
			}
			// Explorer opens the export folder whichever export options were checked.
			System.Diagnostics.ProcessStartInfo procOpenExplorer = new System.Diagnostics.ProcessStartInfo("explorer.exe"); 
			procOpenExplorer.Arguments = this.tbExportPfad.Text; 
			procOpenExplorer.WindowStyle =  System.Diagnostics.ProcessWindowStyle.Normal; 
			System.Diagnostics.Process.Start(procOpenExplorer);

			this.Close();

		}

		private void bPfadWählen_Click(object sender, System.EventArgs e)
		{
			// Presetting SelectedPath makes the dialog start at the current text; on Cancel the
			// text box keeps its old value.
			this.fbZielOrdner.SelectedPath = tbExportPfad.Text;
			if ( this.fbZielOrdner.ShowDialog() == DialogResult.OK )
			{
				string sVerzeichnisName = this.fbZielOrdner.SelectedPath;
				tbExportPfad.Text = sVerzeichnisName;
			}

		}

	}
}
