/*
 * Exports the current project's DWA 1999 data to a chosen folder. A click on the export button
 * checks the target path, creates the folder if needed, and has E_EN_DWA write DWA_1999.xml. It
 * then optionally copies photos and videos from DB.AktProjektPfad: photos are matched per
 * investigation through the findings table and named U{investigation}F{photo}.jpg, and videos are
 * named U{investigation}.mpg. For videos a tab-separated list is written to Temp.txt and opened in
 * Notepad. Finally the target folder is opened in Explorer and the form closes; the path button
 * only fills the text box that the export reads.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;

using CamMobileOffice.Res;
using CamMobileOffice.P;

namespace CamMobileOffice.E
{
	public class E_DWA_1999_konfig : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbExportPfad;
		private System.Windows.Forms.Button bPfadWählen;
		private System.Windows.Forms.CheckBox cbFotoExport;
		private System.Windows.Forms.CheckBox cbVideoExport;
		private System.Windows.Forms.Button bExport;
		private System.Windows.Forms.Label lNameDesSpeichermediums;
		private System.Windows.Forms.TextBox tbNameDesSpeichermediums;
		private System.Windows.Forms.Label lVideospeichermedium;
		private System.Windows.Forms.ComboBox cbVideoSpeichermedium;
		private FolderBrowserDialog fbZielOrdner;
		private System.Windows.Forms.Label lInfo;
		private System.Windows.Forms.CheckBox cbVonPunktBisPunktDrehen;
		/// <summary>
		/// Designer container; InitializeComponent never assigns it, so Dispose releases it only if
		/// something else does.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public E_DWA_1999_konfig()
		{
			InitializeComponent();
		}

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

		private void InitializeComponent()
		{
			this.label2 = new System.Windows.Forms.Label();
			this.tbExportPfad = new System.Windows.Forms.TextBox();
			this.bPfadWählen = new System.Windows.Forms.Button();
			this.cbFotoExport = new System.Windows.Forms.CheckBox();
			this.cbVideoExport = new System.Windows.Forms.CheckBox();
			this.bExport = new System.Windows.Forms.Button();
			this.lNameDesSpeichermediums = new System.Windows.Forms.Label();
			this.tbNameDesSpeichermediums = new System.Windows.Forms.TextBox();
			this.lVideospeichermedium = new System.Windows.Forms.Label();
			this.cbVideoSpeichermedium = new System.Windows.Forms.ComboBox();
			this.fbZielOrdner = new System.Windows.Forms.FolderBrowserDialog();
			this.lInfo = new System.Windows.Forms.Label();
			this.cbVonPunktBisPunktDrehen = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 16);
			this.label2.TabIndex = 11;
			this.label2.Text = "Export Ordner";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbExportPfad
			// 
			this.tbExportPfad.Location = new System.Drawing.Point(8, 32);
			this.tbExportPfad.Name = "tbExportPfad";
			this.tbExportPfad.Size = new System.Drawing.Size(344, 20);
			this.tbExportPfad.TabIndex = 9;
			this.tbExportPfad.Text = "";
			// 
			// bPfadWählen
			// 
			this.bPfadWählen.Location = new System.Drawing.Point(272, 56);
			this.bPfadWählen.Name = "bPfadWählen";
			this.bPfadWählen.Size = new System.Drawing.Size(80, 23);
			this.bPfadWählen.TabIndex = 10;
			this.bPfadWählen.Text = "Pfad wählen";
			this.bPfadWählen.Click += new System.EventHandler(this.bPfadWählen_Click);
			// 
			// cbFotoExport
			// 
			this.cbFotoExport.Checked = true;
			this.cbFotoExport.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbFotoExport.Location = new System.Drawing.Point(104, 168);
			this.cbFotoExport.Name = "cbFotoExport";
			this.cbFotoExport.TabIndex = 14;
			this.cbFotoExport.Text = "Foto Export";
			// 
			// cbVideoExport
			// 
			this.cbVideoExport.Checked = true;
			this.cbVideoExport.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbVideoExport.Location = new System.Drawing.Point(16, 168);
			this.cbVideoExport.Name = "cbVideoExport";
			this.cbVideoExport.TabIndex = 13;
			this.cbVideoExport.Text = "Video Export";
			// 
			// bExport
			// 
			this.bExport.Location = new System.Drawing.Point(8, 200);
			this.bExport.Name = "bExport";
			this.bExport.Size = new System.Drawing.Size(344, 48);
			this.bExport.TabIndex = 12;
			this.bExport.Text = "Exportiere Daten";
			this.bExport.Click += new System.EventHandler(this.bExport_Click);
			// 
			// lNameDesSpeichermediums
			// 
			this.lNameDesSpeichermediums.Location = new System.Drawing.Point(8, 96);
			this.lNameDesSpeichermediums.Name = "lNameDesSpeichermediums";
			this.lNameDesSpeichermediums.Size = new System.Drawing.Size(152, 16);
			this.lNameDesSpeichermediums.TabIndex = 15;
			this.lNameDesSpeichermediums.Text = "Name des Speichermediums";
			// 
			// tbNameDesSpeichermediums
			// 
			this.tbNameDesSpeichermediums.Location = new System.Drawing.Point(8, 112);
			this.tbNameDesSpeichermediums.Name = "tbNameDesSpeichermediums";
			this.tbNameDesSpeichermediums.Size = new System.Drawing.Size(168, 20);
			this.tbNameDesSpeichermediums.TabIndex = 16;
			this.tbNameDesSpeichermediums.Text = "";
			// 
			// lVideospeichermedium
			// 
			this.lVideospeichermedium.Location = new System.Drawing.Point(184, 96);
			this.lVideospeichermedium.Name = "lVideospeichermedium";
			this.lVideospeichermedium.Size = new System.Drawing.Size(136, 16);
			this.lVideospeichermedium.TabIndex = 17;
			this.lVideospeichermedium.Text = "Videospeichermedium";
			// 
			// cbVideoSpeichermedium
			// 
			this.cbVideoSpeichermedium.Items.AddRange(new object[] {
																	   "CD  = Compact Disk",
																	   "DVD = DVD-Medium",
																	   "MOD = Magnet-optisches Laufwerk (magneto optical disk)",
																	   "SVH = SVHS Videokassette",
																	   "Z   = Sonstige"});
			this.cbVideoSpeichermedium.Location = new System.Drawing.Point(184, 112);
			this.cbVideoSpeichermedium.Name = "cbVideoSpeichermedium";
			this.cbVideoSpeichermedium.Size = new System.Drawing.Size(168, 21);
			this.cbVideoSpeichermedium.TabIndex = 18;
			// 
			// lInfo
			// 
			this.lInfo.Location = new System.Drawing.Point(8, 136);
			this.lInfo.Name = "lInfo";
			this.lInfo.Size = new System.Drawing.Size(344, 23);
			this.lInfo.TabIndex = 19;
			this.lInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbVonPunktBisPunktDrehen
			// 
			this.cbVonPunktBisPunktDrehen.Location = new System.Drawing.Point(184, 160);
			this.cbVonPunktBisPunktDrehen.Name = "cbVonPunktBisPunktDrehen";
			this.cbVonPunktBisPunktDrehen.Size = new System.Drawing.Size(168, 40);
			this.cbVonPunktBisPunktDrehen.TabIndex = 20;
			this.cbVonPunktBisPunktDrehen.Text = "VonPunkt/BisPunkt bei Gegen Fließrichtung drehen";
			// 
			// E_DWA_1999_konfig
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(360, 262);
			this.Controls.Add(this.cbVonPunktBisPunktDrehen);
			this.Controls.Add(this.lInfo);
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
			this.Name = "E_DWA_1999_konfig";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "DWA 1999 Export";
			this.Load += new System.EventHandler(this.E_DWA_1999_konfig_Load);
			this.ResumeLayout(false);

		}


		#region exportieren

		private void bExport_Click(object sender, System.EventArgs e)
		{
			if(tbExportPfad.Text=="")
			{
				// bitte wählen sie einen Pfad
				MessageBox.Show(res.GetMeldung(resenum.INFO.BitteWählenSieEinenPfad));
				return;
			}
			// Plain string comparison, so the path must match DB.AktProjektPfad character for
			// character to be rejected.
			if(tbExportPfad.Text == DB.AktProjektPfad)
			{
				// QuellUndZielOrdnerDürfenNichtGleichSein
				MessageBox.Show(res.GetMeldung(resenum.INFO.QuellUndZielOrdnerDürfenNichtGleichSein));
				tbExportPfad.Clear();
				return;
			}
			// Zielordner anlegen, falls noch nicht vorhanden
			if(!Directory.Exists(tbExportPfad.Text))
			{
				// A failed create shows the exception message and aborts before anything is
				// written.
				try
				{
					Directory.CreateDirectory(tbExportPfad.Text);
				}
				catch(Exception fehler)
				{
					System.Windows.Forms.MessageBox.Show(fehler.Message);
					return;
				}
			}

			// jetzt gap ich mal die Daten mit ein
			String VideoMedium="";
			// The medium code is the first three characters of the combo text, trimmed: "CD  =
			// Compact Disk" gives "CD" and "Z   = Sonstige" gives "Z". Text shorter than three
			// characters gives an empty code.
			if(cbVideoSpeichermedium.Text.Length>=3)
			{
				VideoMedium = cbVideoSpeichermedium.Text.Substring(0,3);
			}
			VideoMedium = VideoMedium.Trim();
			// The XML is written before any media is copied, so it exists even if a later copy
			// step reports missing files.
			E_EN_DWA.ExportEN_DWA_1999(tbExportPfad.Text+ "\\DWA_1999.xml", VideoMedium, tbNameDesSpeichermediums.Text,false, cbVonPunktBisPunktDrehen.Checked);

			// jetzt kopieren wir noch die Bilder
			if(cbFotoExport.Checked)
			{
				int i;
				string QuelleFoto;
				string ZielFoto;
				// Every investigation is compared with every finding. Only findings with the same
				// investigation number and a photo number produce a copy, e.g. investigation 7
				// with photo 3 gives U7F3.jpg.
				for(i=0;i<DB.db.T_UntersuchungenATVM143_1999.Rows.Count;i++)
				{
					for(int o = 0;o<DB.db.T_FeststellungenATVM143_1999.Rows.Count;o++)
					{
						//wenn wir die richtige Untersuchung haben diese auch ein foto hat
						if(DB.db.T_FeststellungenATVM143_1999[o].S_UntersuchungNr == DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr && !DB.db.T_FeststellungenATVM143_1999[o].IsS_FotoNummerNull())
						{
							QuelleFoto=DB.AktProjektPfad+"\\U"+
								DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr.ToString()+
								"F"+
								DB.db.T_FeststellungenATVM143_1999[o].S_FotoNummer.ToString()+
								".jpg";

							ZielFoto =tbExportPfad.Text+"\\U"+
								DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr.ToString()+
								"F"+
								DB.db.T_FeststellungenATVM143_1999[o].S_FotoNummer.ToString()+
								".jpg";

							// Existing target files are overwritten; a missing source only shows
							// its path and the loop continues.
							if (File.Exists(QuelleFoto))
							{
								File.Copy(QuelleFoto,ZielFoto,true);
							}
							else
							{
								MessageBox.Show(QuelleFoto,res.GetMeldung(resenum.FEHLER.DateiNichtGefunden));
							}
						}
					}
				}
			}

			//Videos exportieren
			if(cbVideoExport.Checked)
			{
				string tempPfad =tbExportPfad.Text+"\\Temp.txt";
				// Listing of the copied videos, written in Windows-1252 and replaced on each
				// export.
				StreamWriter temp = new StreamWriter(tempPfad,false,System.Text.Encoding.GetEncoding("windows-1252"));

				int i;
				string QuelleMpg;
				string ZielMpg;
				for(i=0;i<DB.db.T_UntersuchungenATVM143_1999.Rows.Count;i++)
				{
					QuelleMpg=DB.AktProjektPfad+"\\U"+
						DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr.ToString()+
						".mpg";

					ZielMpg=tbExportPfad.Text+"\\U"+
						DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr.ToString()+
						".mpg";

					// The film name is set on the row for every investigation, whether or not its
					// video file exists.
					DB.db.T_UntersuchungenATVM143_1999[i].S_FilmDateiName = @"U" + DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr.ToString() + ".mpg";
					// The loop runs on the UI thread, so Refresh forces the label to repaint, e.g.
					// "Kopiere Untersuchung 2 von 5".
					lInfo.Text = String.Format("Kopiere Untersuchung {0:#0} von {1:#0}", i+1,DB.db.T_UntersuchungenATVM143_1999.Rows.Count);
					lInfo.Refresh();
					if (File.Exists(QuelleMpg))
					{
						File.Copy(QuelleMpg,ZielMpg,true);
						// Only videos actually copied get a line: file name, section name and
						// short date, separated by tabs.
						temp.WriteLine(DB.db.T_UntersuchungenATVM143_1999[i].S_FilmDateiName+"\t"+
							DB.db.T_UntersuchungenATVM143_1999[i].S_HaltungBezeichnung+"\t"+
							DB.db.T_UntersuchungenATVM143_1999[i].S_DatumDerUntersuchung.ToShortDateString());
					}
					else
					{
						MessageBox.Show(QuelleMpg,res.GetMeldung(resenum.FEHLER.DateiNichtGefunden));
					}
				}
				// Closing the writer flushes all lines before Notepad opens the file.
				temp.Close();
				//Notepad öffnen
				System.Diagnostics.ProcessStartInfo pStartinfo=new System.Diagnostics.ProcessStartInfo("notepad.exe");
				pStartinfo.Arguments="\""+tempPfad+"\"";
				pStartinfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
				System.Diagnostics.Process.Start(pStartinfo);
			}

			//Ordner mit dem Explorer öffnen
			System.Diagnostics.ProcessStartInfo pStartinfo2=new System.Diagnostics.ProcessStartInfo("explorer.exe");
			// Explorer is started whichever export options were checked.
			pStartinfo2.Arguments="\""+tbExportPfad.Text+"\"";
			pStartinfo2.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
			System.Diagnostics.Process.Start(pStartinfo2);

			Close();
		}

		#endregion

		private void E_DWA_1999_konfig_Load(object sender, System.EventArgs e)
		{
		}

		private void bPfadWählen_Click(object sender, System.EventArgs e)
		{
			// Preselects the current path; the text box only changes when the dialog ends with OK.
			fbZielOrdner.SelectedPath = tbExportPfad.Text;
			if (fbZielOrdner.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				string pfad = fbZielOrdner.SelectedPath;
				tbExportPfad.Text = pfad;
			}
		}		
	}
}
