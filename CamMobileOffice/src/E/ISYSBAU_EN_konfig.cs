/*
 * A Windows Forms dialog that exports the open project's inspection data into a folder the user
 * types or browses to. The export button checks the folder, then runs the data export with the
 * chosen naming mode. If the boxes are ticked, it then copies photos per finding and videos per
 * inspection under names from E_EN.GetBezeichnung and writes Temp.txt. Finally it opens Explorer
 * on the folder and closes. The handler reads the shared project tables tUntersuchung and
 * tFeststellung and the project folder P.DB.AktProjektPfad; the form keeps no export state beyond
 * its controls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace CamMobileOffice.E
{
	/// <summary>
	/// Export dialog: picks a target folder and a naming mode, exports the survey data, copies
	/// photos and videos, then shows the video list and the folder.
	/// </summary>
	public class ISYSBAU_EN_konfig : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ComboBox CBSpeichermediumNummer;
		private System.Windows.Forms.ComboBox CBSpeichermedium;
		/// <summary>
		/// Both export boxes start checked, and each one alone decides whether its copy step in
		/// bExport_Click runs.
		/// </summary>
		private System.Windows.Forms.CheckBox cbFotoExport;
		private System.Windows.Forms.CheckBox cbVideoExport;
		private System.Windows.Forms.TextBox tbNeueVideoNr;
		/// <summary>
		/// This text box is the only source of the target folder for every step of the export, and
		/// an empty value stops the export before anything is written.
		/// </summary>
		private System.Windows.Forms.TextBox tbExportPfad;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// The video copy loop writes its progress counter into this label.
		/// </summary>
		private System.Windows.Forms.Label lInfo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button bExport;
		private System.Windows.Forms.Button bPfadWählen;
		private System.Windows.Forms.FolderBrowserDialog fbZielOrdner;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// These five radio buttons share groupBox1, so checking one unchecks the others;
		/// rbFortlaufendeNr starts checked, so the if-else chains in bExport_Click normally have a
		/// branch to take.
		/// </summary>
		private System.Windows.Forms.RadioButton rbBezeichnungDatumFließrichtung;
		private System.Windows.Forms.RadioButton rbBezeichnungFließrichtung;
		private System.Windows.Forms.RadioButton rbBezeichnungDatum;
		private System.Windows.Forms.RadioButton rbBezeichnung;
		private System.Windows.Forms.RadioButton rbFortlaufendeNr;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The constructor only builds the designer controls; the folder and naming mode are read
		/// later, when the export button is clicked.
		/// </summary>
		public ISYSBAU_EN_konfig()
		{


			InitializeComponent();
		}

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, not when called from a
			// finalizer.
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
			this.CBSpeichermediumNummer = new System.Windows.Forms.ComboBox();
			this.CBSpeichermedium = new System.Windows.Forms.ComboBox();
			this.cbFotoExport = new System.Windows.Forms.CheckBox();
			this.cbVideoExport = new System.Windows.Forms.CheckBox();
			this.tbNeueVideoNr = new System.Windows.Forms.TextBox();
			this.tbExportPfad = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.lInfo = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.bExport = new System.Windows.Forms.Button();
			this.bPfadWählen = new System.Windows.Forms.Button();
			this.fbZielOrdner = new System.Windows.Forms.FolderBrowserDialog();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbBezeichnungDatumFließrichtung = new System.Windows.Forms.RadioButton();
			this.rbBezeichnungFließrichtung = new System.Windows.Forms.RadioButton();
			this.rbBezeichnungDatum = new System.Windows.Forms.RadioButton();
			this.rbBezeichnung = new System.Windows.Forms.RadioButton();
			this.rbFortlaufendeNr = new System.Windows.Forms.RadioButton();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// CBSpeichermediumNummer
			// 
			this.CBSpeichermediumNummer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CBSpeichermediumNummer.Location = new System.Drawing.Point(288, 88);
			this.CBSpeichermediumNummer.Name = "CBSpeichermediumNummer";
			this.CBSpeichermediumNummer.Size = new System.Drawing.Size(64, 21);
			this.CBSpeichermediumNummer.TabIndex = 23;
			this.CBSpeichermediumNummer.Visible = false;
			// 
			// CBSpeichermedium
			// 
			this.CBSpeichermedium.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CBSpeichermedium.Location = new System.Drawing.Point(128, 88);
			this.CBSpeichermedium.Name = "CBSpeichermedium";
			this.CBSpeichermedium.Size = new System.Drawing.Size(152, 21);
			this.CBSpeichermedium.TabIndex = 22;
			this.CBSpeichermedium.Visible = false;
			// 
			// cbFotoExport
			// 
			this.cbFotoExport.Checked = true;
			this.cbFotoExport.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbFotoExport.Location = new System.Drawing.Point(216, 280);
			this.cbFotoExport.Name = "cbFotoExport";
			this.cbFotoExport.TabIndex = 21;
			this.cbFotoExport.Text = "Foto Export";
			// 
			// cbVideoExport
			// 
			this.cbVideoExport.Checked = true;
			this.cbVideoExport.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbVideoExport.Location = new System.Drawing.Point(64, 280);
			this.cbVideoExport.Name = "cbVideoExport";
			this.cbVideoExport.TabIndex = 20;
			this.cbVideoExport.Text = "Video Export";
			// 
			// tbNeueVideoNr
			// 
			this.tbNeueVideoNr.Location = new System.Drawing.Point(8, 88);
			this.tbNeueVideoNr.Name = "tbNeueVideoNr";
			this.tbNeueVideoNr.Size = new System.Drawing.Size(96, 20);
			this.tbNeueVideoNr.TabIndex = 16;
			this.tbNeueVideoNr.Text = "1";
			this.tbNeueVideoNr.Visible = false;
			// 
			// tbExportPfad
			// 
			this.tbExportPfad.Location = new System.Drawing.Point(8, 16);
			this.tbExportPfad.Name = "tbExportPfad";
			this.tbExportPfad.Size = new System.Drawing.Size(344, 20);
			this.tbExportPfad.TabIndex = 13;
			this.tbExportPfad.Text = "";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 16);
			this.label2.TabIndex = 19;
			this.label2.Text = "Export Ordner";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lInfo
			// 
			this.lInfo.Location = new System.Drawing.Point(8, 256);
			this.lInfo.Name = "lInfo";
			this.lInfo.Size = new System.Drawing.Size(344, 23);
			this.lInfo.TabIndex = 18;
			this.lInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 72);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 16);
			this.label1.TabIndex = 17;
			this.label1.Text = "Neue Video Nr.";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.Visible = false;
			// 
			// bExport
			// 
			this.bExport.Location = new System.Drawing.Point(8, 304);
			this.bExport.Name = "bExport";
			this.bExport.Size = new System.Drawing.Size(344, 48);
			this.bExport.TabIndex = 15;
			this.bExport.Text = "Exportiere Daten";
			this.bExport.Click += new System.EventHandler(this.bExport_Click);
			// 
			// bPfadWählen
			// 
			this.bPfadWählen.Location = new System.Drawing.Point(272, 40);
			this.bPfadWählen.Name = "bPfadWählen";
			this.bPfadWählen.Size = new System.Drawing.Size(80, 23);
			this.bPfadWählen.TabIndex = 14;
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
			this.groupBox1.Location = new System.Drawing.Point(12, 72);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(336, 176);
			this.groupBox1.TabIndex = 32;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Video- und Fotodateinamen";
			// 
			// rbBezeichnungDatumFließrichtung
			// 
			this.rbBezeichnungDatumFließrichtung.Location = new System.Drawing.Point(8, 136);
			this.rbBezeichnungDatumFließrichtung.Name = "rbBezeichnungDatumFließrichtung";
			this.rbBezeichnungDatumFließrichtung.Size = new System.Drawing.Size(312, 32);
			this.rbBezeichnungDatumFließrichtung.TabIndex = 4;
			this.rbBezeichnungDatumFließrichtung.Text = "Haltungs-/Leitungsbezeichnung, Datum und Fließrichtung";
			// 
			// rbBezeichnungFließrichtung
			// 
			this.rbBezeichnungFließrichtung.Location = new System.Drawing.Point(8, 104);
			this.rbBezeichnungFließrichtung.Name = "rbBezeichnungFließrichtung";
			this.rbBezeichnungFließrichtung.Size = new System.Drawing.Size(312, 32);
			this.rbBezeichnungFließrichtung.TabIndex = 3;
			this.rbBezeichnungFließrichtung.Text = "Haltungs-/Leitungsbezeichnung und Fließrichtung";
			// 
			// rbBezeichnungDatum
			// 
			this.rbBezeichnungDatum.Location = new System.Drawing.Point(8, 72);
			this.rbBezeichnungDatum.Name = "rbBezeichnungDatum";
			this.rbBezeichnungDatum.Size = new System.Drawing.Size(304, 32);
			this.rbBezeichnungDatum.TabIndex = 2;
			this.rbBezeichnungDatum.Text = "Haltungs-/Leitungsbezeichnung und Datum";
			// 
			// rbBezeichnung
			// 
			this.rbBezeichnung.Location = new System.Drawing.Point(8, 40);
			this.rbBezeichnung.Name = "rbBezeichnung";
			this.rbBezeichnung.Size = new System.Drawing.Size(184, 32);
			this.rbBezeichnung.TabIndex = 1;
			this.rbBezeichnung.Text = "Haltungs-/Leitungsbezeichnung";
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
			// ISYSBAU_EN_konfig
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(360, 358);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.CBSpeichermedium);
			this.Controls.Add(this.cbFotoExport);
			this.Controls.Add(this.cbVideoExport);
			this.Controls.Add(this.tbNeueVideoNr);
			this.Controls.Add(this.tbExportPfad);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lInfo);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.bExport);
			this.Controls.Add(this.bPfadWählen);
			this.Controls.Add(this.CBSpeichermediumNummer);
			this.Name = "ISYSBAU_EN_konfig";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Isybau 2006 Export";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The chosen folder is written back only when the dialog returns OK; on Cancel, the text
		/// already typed stays as it was.
		/// </summary>
		private void bPfadWählen_Click(object sender, System.EventArgs e)
		{
			// The folder dialog starts at the path already entered.
			this.fbZielOrdner.SelectedPath = this.tbExportPfad.Text;
			if( this.fbZielOrdner.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				string s;
				s = fbZielOrdner.SelectedPath;
				this.tbExportPfad.Text = s;
			}
		}

		private void bExport_Click(object sender, System.EventArgs e)
		{
			// This check runs first, so the folder comparison and creation below never see an
			// empty path.
			if(this.tbExportPfad.Text == "")
			{
				MessageBox.Show(Res.res.GetMeldung(Res.resenum.INFO.BitteWählenSieEinenPfad));
				return;			
			}
			// Photos and videos are read from the project folder, so the export must not target
			// it; the box is cleared to force a new choice.
			if(this.tbExportPfad.Text == P.DB.AktProjektPfad)
			{
				MessageBox.Show(Res.res.GetMeldung(Res.resenum.INFO.QuellUndZielOrdnerDürfenNichtGleichSein));
				this.tbExportPfad.Clear();
				return;			
			}
			// A missing target folder is created here, before any data is written; if creation
			// throws, the inner exception text or the message is shown and the export stops with
			// nothing written.
			if(System.IO.Directory.Exists(this.tbExportPfad.Text) == false)
			{
				try
				{
					System.IO.Directory.CreateDirectory(this.tbExportPfad.Text);
				}
				catch(Exception g)
				{
					MessageBox.Show(g.InnerException != null ? g.InnerException.ToString() : g.Message);
					return;
				}							
			}
			// The chosen naming mode drives both the data export and the photo and video file
			// names below; all three option chains must stay alike.
			if(this.rbBezeichnung.Checked == true)
			{
				// Exactly one data export runs, taking the naming mode that matches the checked
				// radio button.
				E_Isybau_2006.ExportIsybau_2006(this.tbExportPfad.Text,false,E_EN.BezeichnungModus.Bezeichnung); 						
			}
			else if(this.rbBezeichnungDatum.Checked == true)
			{
				E_Isybau_2006.ExportIsybau_2006(this.tbExportPfad.Text,false,E_EN.BezeichnungModus.BezeichnungDatum); 
			}
			else if(this.rbBezeichnungFließrichtung.Checked == true)
			{
				E_Isybau_2006.ExportIsybau_2006(this.tbExportPfad.Text,false,E_EN.BezeichnungModus.BezeichnungFließrichtung); 
			}
			else if(this.rbBezeichnungDatumFließrichtung.Checked == true)
			{
				E_Isybau_2006.ExportIsybau_2006(this.tbExportPfad.Text,false,E_EN.BezeichnungModus.BezeichnungDatumFließrichtung); 
			}
			else if(this.rbFortlaufendeNr.Checked == true)
			{
				E_Isybau_2006.ExportIsybau_2006(this.tbExportPfad.Text,false,E_EN.BezeichnungModus.FortlaufendeNr); 	
			}

			// Photo copying works from the same table rows as the label lookup, so each label
			// belongs to the inspection whose photos it names.
			if(this.cbFotoExport.Checked == true)
			{
				for(int i=0;i<P.DB.db.tUntersuchung.Rows.Count;i++)
				{		
					// The label is worked out once per inspection and reused for all of its
					// photos; if no button were checked, it would stay empty and the files would
					// be named only "F<nr>.jpg".
					string Bezeichnung = "";
					if(this.rbBezeichnung.Checked == true)
					{
						Bezeichnung = E_EN.GetBezeichnung(P.DB.db.tUntersuchung[i].sUID,E_EN.BezeichnungModus.Bezeichnung);
					}
					else if(this.rbBezeichnungDatum.Checked == true)
					{
						Bezeichnung = E_EN.GetBezeichnung(P.DB.db.tUntersuchung[i].sUID,E_EN.BezeichnungModus.BezeichnungDatum);
					}
					else if(this.rbBezeichnungFließrichtung.Checked == true)
					{
						Bezeichnung = E_EN.GetBezeichnung(P.DB.db.tUntersuchung[i].sUID,E_EN.BezeichnungModus.BezeichnungFließrichtung);
					}
					else if(this.rbBezeichnungDatumFließrichtung.Checked == true)
					{
						Bezeichnung = E_EN.GetBezeichnung(P.DB.db.tUntersuchung[i].sUID,E_EN.BezeichnungModus.BezeichnungDatumFließrichtung);
					}
					else if(this.rbFortlaufendeNr.Checked == true)
					{
						Bezeichnung = E_EN.GetBezeichnung(P.DB.db.tUntersuchung[i].sUID,E_EN.BezeichnungModus.FortlaufendeNr);
					}

					// Every finding is scanned for each inspection; only findings of that
					// inspection that have a photo number lead to a copy.
					for(int j=0;j<P.DB.db.tFeststellung.Rows.Count;j++)
					{
						// Findings are tied to their inspection by equal sUID.
						if(P.DB.db.tFeststellung[j].sUID == P.DB.db.tUntersuchung[i].sUID)
						{ 
							// Findings without a photo number produce no file and no message.
							if(!P.DB.db.tFeststellung[j].IssFotoNrNull())
							{
								// The source photo name joins inspection and photo number;
								// inspection 12 with photo 3 is "U12F3.jpg". The target keeps the
								// same "F3.jpg" suffix after the chosen label.
								string Datei = P.DB.AktProjektPfad + "\\U" + P.DB.db.tUntersuchung[i].S_UntersuchungNr + "F" + P.DB.db.tFeststellung[j].sFotoNr + ".jpg";
								string Ziel = this.tbExportPfad.Text + "\\" + Bezeichnung + "F" + P.DB.db.tFeststellung[j].sFotoNr + ".jpg";							
								if(System.IO.File.Exists(Datei))
								{
									// Overwrite is on, so a repeated export replaces files already
									// in the target folder.
									System.IO.File.Copy(Datei,Ziel,true);
								}
								else
								{
									// A missing photo shows its full source path and the loop goes
									// on, so each missing file raises its own message box.
									MessageBox.Show(Datei,Res.res.GetMeldung(Res.resenum.FEHLER.DateiNichtGefunden));
								}						
							}
						}
					}
				}
			}
			if(this.cbVideoExport.Checked == true)
			{
				// The video list is written into the export folder, next to the copied videos.
				string Ziel_pfad = this.tbExportPfad.Text + "\\Temp.txt";
				// An existing Temp.txt is replaced, not appended to, and the text is written as
				// windows-1252.
				StreamWriter sw = new StreamWriter(Ziel_pfad, false, System.Text.Encoding.GetEncoding("windows-1252"));				
				for(int i=0;i<P.DB.db.tUntersuchung.Rows.Count;i++)
				{		
					// This chain mirrors the photo loop, so photos and videos of one inspection
					// carry the same label.
					string Bezeichnung = "";
					if(this.rbBezeichnung.Checked == true)
					{
						Bezeichnung = E_EN.GetBezeichnung(P.DB.db.tUntersuchung[i].sUID,E_EN.BezeichnungModus.Bezeichnung);
					}
					else if(this.rbBezeichnungDatum.Checked == true)
					{
						Bezeichnung = E_EN.GetBezeichnung(P.DB.db.tUntersuchung[i].sUID,E_EN.BezeichnungModus.BezeichnungDatum);
					}
					else if(this.rbBezeichnungFließrichtung.Checked == true)
					{
						Bezeichnung = E_EN.GetBezeichnung(P.DB.db.tUntersuchung[i].sUID,E_EN.BezeichnungModus.BezeichnungFließrichtung);
					}
					else if(this.rbBezeichnungDatumFließrichtung.Checked == true)
					{
						Bezeichnung = E_EN.GetBezeichnung(P.DB.db.tUntersuchung[i].sUID,E_EN.BezeichnungModus.BezeichnungDatumFließrichtung);
					}
					else if(this.rbFortlaufendeNr.Checked == true)
					{
						Bezeichnung = E_EN.GetBezeichnung(P.DB.db.tUntersuchung[i].sUID,E_EN.BezeichnungModus.FortlaufendeNr);
					}

					// For inspection 12, the source is "U12.mpg" in the project folder and the
					// target is "<label>.mpg" in the export folder.
					string Datei = P.DB.AktProjektPfad + "\\U" + P.DB.db.tUntersuchung[i].S_UntersuchungNr + ".mpg";
					string Ziel = this.tbExportPfad.Text + "\\" + Bezeichnung + ".mpg";
					// The counter is 1-based: with i = 0 of 5 rows it reads "1 von 5".
					lInfo.Text = String.Format("Kopiere Untersuchung {0:#0} von {1:#0}",Convert.ToInt32(i) + 1,Convert.ToInt32(P.DB.db.tUntersuchung.Rows.Count));
					// The loop runs on the UI thread, so the label is repainted here to show
					// progress during the copy.
					lInfo.Refresh();
					if(System.IO.File.Exists(Datei))
					{					
						System.IO.File.Copy(Datei,Ziel,true);
						// The list names the source file "U<nr>.mpg", not the renamed target, with
						// the inspection name after a tab when one is set. Only videos that were
						// found and copied are listed.
						if(P.DB.db.tUntersuchung[i].IssNameNull())
						{
							sw.WriteLine("U" + P.DB.db.tUntersuchung[i].S_UntersuchungNr + ".mpg");
						}
						else
						{
							sw.WriteLine("U" + P.DB.db.tUntersuchung[i].S_UntersuchungNr + ".mpg" + "\t" + P.DB.db.tUntersuchung[i].sName);
						}					
					}
					else
					{
						// A missing video is reported by its path and left out of Temp.txt; the
						// loop goes on with the next inspection.
						MessageBox.Show(Datei , Res.res.GetMeldung(Res.resenum.FEHLER.DateiNichtGefunden));
					}																
				}
				// The list is closed before Notepad opens it, so everything written is on disk.
				sw.Close();
				// Notepad opens only when videos were exported, showing the list just closed.
				System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo("notepad.exe");
				// Quotes are removed before the path is wrapped in quotes, so a path with spaces
				// stays one argument.
				info.Arguments = "\"" + Ziel_pfad.Replace("\"", "") + "\"";
				info.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
				System.Diagnostics.Process.Start(info);
			}			
			// Explorer opens on the export folder whichever boxes were checked.
			System.Diagnostics.ProcessStartInfo info2 = new System.Diagnostics.ProcessStartInfo("explorer.exe");
			info2.Arguments = "\"" + this.tbExportPfad.Text.Replace("\"", "") + "\"";
			info2.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
			System.Diagnostics.Process.Start(info2);
			// Closing ends the dialog once the export, copies and launched windows are done.
			this.Close();
		}
	}
}
