/*
 * Windows Forms dialog that exports the current project to a folder the user picks. The button
 * handler checks the path and creates the folder if needed, then hands the path to
 * E_Sufrib2.ExportSufrib2. It then copies the photo and video files named after rows of DB.db from
 * DB.AktProjektPfad. Finally it opens the folder in Explorer and closes the dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CamMobileOffice.P;
using CamMobileOffice.Res;
using System.IO;
using System.Diagnostics;
using System.Text;

namespace CamMobileOffice.E
{
	public class E_Sufrib2_konfig : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox cbFotoExport;
		private System.Windows.Forms.CheckBox cbVideoExport;
		private System.Windows.Forms.TextBox tbExportPfad;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lInfo;
		private System.Windows.Forms.Button bExport;
		private System.Windows.Forms.Button bPfadWählen;
		private System.Windows.Forms.FolderBrowserDialog fbZielOrdner;


		private System.ComponentModel.Container components = null;

		public E_Sufrib2_konfig()
		{
			
			InitializeComponent();

		}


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

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.cbFotoExport = new System.Windows.Forms.CheckBox();
			this.cbVideoExport = new System.Windows.Forms.CheckBox();
			this.tbExportPfad = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.lInfo = new System.Windows.Forms.Label();
			this.bExport = new System.Windows.Forms.Button();
			this.bPfadWählen = new System.Windows.Forms.Button();
			this.fbZielOrdner = new System.Windows.Forms.FolderBrowserDialog();
			this.SuspendLayout();
			// 
			// cbFotoExport
			// 
			this.cbFotoExport.Checked = true;
			this.cbFotoExport.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbFotoExport.Location = new System.Drawing.Point(216, 167);
			this.cbFotoExport.Name = "cbFotoExport";
			this.cbFotoExport.TabIndex = 28;
			this.cbFotoExport.Text = "Foto Export";
			// 
			// cbVideoExport
			// 
			this.cbVideoExport.Checked = true;
			this.cbVideoExport.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbVideoExport.Location = new System.Drawing.Point(64, 167);
			this.cbVideoExport.Name = "cbVideoExport";
			this.cbVideoExport.TabIndex = 27;
			this.cbVideoExport.Text = "Video Export";
			// 
			// tbExportPfad
			// 
			this.tbExportPfad.Location = new System.Drawing.Point(8, 31);
			this.tbExportPfad.Name = "tbExportPfad";
			this.tbExportPfad.Size = new System.Drawing.Size(344, 20);
			this.tbExportPfad.TabIndex = 22;
			this.tbExportPfad.Text = "";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 16);
			this.label2.TabIndex = 26;
			this.label2.Text = "Export map";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lInfo
			// 
			this.lInfo.Location = new System.Drawing.Point(8, 119);
			this.lInfo.Name = "lInfo";
			this.lInfo.Size = new System.Drawing.Size(344, 23);
			this.lInfo.TabIndex = 25;
			this.lInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// bExport
			// 
			this.bExport.Location = new System.Drawing.Point(8, 199);
			this.bExport.Name = "bExport";
			this.bExport.Size = new System.Drawing.Size(344, 48);
			this.bExport.TabIndex = 24;
			this.bExport.Text = "Exporteren";
			this.bExport.Click += new System.EventHandler(this.bExport_Click);
			// 
			// bPfadWählen
			// 
			this.bPfadWählen.Location = new System.Drawing.Point(320, 55);
			this.bPfadWählen.Name = "bPfadWählen";
			this.bPfadWählen.Size = new System.Drawing.Size(32, 23);
			this.bPfadWählen.TabIndex = 23;
			this.bPfadWählen.Text = "...";
			this.bPfadWählen.Click += new System.EventHandler(this.bPfadWählen_Click);
			// 
			// E_Sufrib2_konfig
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(360, 262);
			this.Controls.Add(this.cbFotoExport);
			this.Controls.Add(this.cbVideoExport);
			this.Controls.Add(this.tbExportPfad);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lInfo);
			this.Controls.Add(this.bExport);
			this.Controls.Add(this.bPfadWählen);
			this.Name = "E_Sufrib2_konfig";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Sufrib 2 Export";
			this.ResumeLayout(false);
		}
		#endregion

		#region Pfade
		/// <summary>
		/// Static, so the last chosen folder outlives this form and seeds the folder dialog the
		/// next time any instance opens it.
		/// </summary>
		private static string AktExportPfad = "";
		#endregion

		private void bPfadWählen_Click(object sender, System.EventArgs e)
		{
			// Starts empty on the first open, so the dialog then uses its default start folder.
			fbZielOrdner.SelectedPath = AktExportPfad;
			if (fbZielOrdner.ShowDialog () == DialogResult.OK)
			{
				string sFolderPath = fbZielOrdner.SelectedPath;
				AktExportPfad = sFolderPath;
				tbExportPfad.Text = sFolderPath;
			}

		}

		private void bExport_Click(object sender, System.EventArgs e)
		{
			// Prüfen, ob alles Ok ist
			if (tbExportPfad.Text == "")
			{
				MessageBox.Show ( res.GetMeldung ( Res.resenum.INFO.BitteWählenSieEinenPfad ) );
				return;
			}
			// Plain string comparison, so the same folder written another way, such as with a
			// trailing backslash, is not caught here.
			if (tbExportPfad.Text == DB.AktProjektPfad)
			{
				MessageBox.Show ( res.GetMeldung ( Res.resenum.INFO.QuellUndZielOrdnerDürfenNichtGleichSein ) );
				// Clearing the box makes the user pick a folder again before a retry can pass the
				// empty-path check.
				tbExportPfad.Clear();
				return;
			}

			// Pfad erstellen
			if (!Directory.Exists(tbExportPfad.Text))
			{
				try
				{
					Directory.CreateDirectory(tbExportPfad.Text);
				}
				catch (Exception ex)
				{
					// Shows the inner exception when there is one and stops the export before any
					// file is written.
					MessageBox.Show(ex.InnerException != null ? ex.InnerException.ToString() : ex.ToString());
					return;
				}
			}

			// Build Datasets
			E_Sufrib2.ExportSufrib2(tbExportPfad.Text);

			// Fotos kopieren
			if (cbFotoExport.Checked == true)
			{
				int tummy;
				int intLaufZaehler2;
				// Each Untersuchung row is matched against every Feststellung row by sUID. A match
				// with FotoNr 3 under Untersuchung number 12 copies U12F3.jpg.
				for (tummy = 0; tummy < DB.db.tUntersuchung.Rows.Count; tummy++)
				{
					// Hier sind die Fotos
					for (intLaufZaehler2 = 0; intLaufZaehler2 < DB.db.tFeststellung.Rows.Count; intLaufZaehler2++)
					{
						if (DB.db.tFeststellung[intLaufZaehler2].sUID == DB.db.tUntersuchung[tummy].sUID)
						{
							if (!DB.db.tFeststellung[intLaufZaehler2].IssFotoNrNull())
							{
								string sQuell =	DB.AktProjektPfad + "\\U" + DB.db.tUntersuchung[tummy].S_UntersuchungNr.ToString() + 
									"F" + DB.db.tFeststellung[intLaufZaehler2].sFotoNr.ToString() + ".jpg";
								string sZiel =	tbExportPfad.Text + "\\U" + DB.db.tUntersuchung[tummy].S_UntersuchungNr.ToString() + 
									"F" + DB.db.tFeststellung[intLaufZaehler2].sFotoNr.ToString() + ".jpg";
								if (File.Exists(sQuell))
								{
									// Overwrites an existing file of the same name in the target
									// folder.
									File.Copy(sQuell, sZiel, true);
								}
								else
								{
									// A missing photo gets its own message box naming the source
									// path, and the loop goes on with the next one.
									MessageBox.Show(sQuell, res.GetMeldung(Res.resenum.FEHLER.DateiNichtGefunden));
								}
							}
						}
					}

				}
			}

			// Videos kopieren
			if (cbVideoExport.Checked == true)
			{
				// Temp.txt is rewritten on each export. It lists one line per copied video,
				// holding the file name, a tab and the row's name, in windows-1252.
				string sPfadVerDateiBez = tbExportPfad.Text + "\\Temp.txt";
				StreamWriter swVerBezTxt = new StreamWriter(sPfadVerDateiBez,false, Encoding.GetEncoding ( "windows-1252" ));

				int tummy2;
				for (tummy2 = 0; tummy2 < DB.db.tUntersuchung.Rows.Count; tummy2++)
				{
					string sQuelle = DB.AktProjektPfad + "\\U" + DB.db.tUntersuchung[tummy2].S_UntersuchungNr.ToString() + ".mpg";
					string sZiel = tbExportPfad.Text + "\\U" + DB.db.tUntersuchung[tummy2].S_UntersuchungNr.ToString() + ".mpg";
					// Refresh is needed because the copy loop holds the UI thread, which would
					// otherwise not repaint the label.
					lInfo.Text = String.Format("Kopiere Untersuchung {0:#0} von {1:#0}", 
						tummy2 + 1, DB.db.tUntersuchung.Rows.Count);
					lInfo.Refresh();

					if (File.Exists(sQuelle))
					{
						File.Copy(sQuelle, sZiel, true);
						// A copied video whose name is null gets no line in the list.
						if (!DB.db.tUntersuchung[tummy2].IssNameNull())
						{
							swVerBezTxt.WriteLine("U" + DB.db.tUntersuchung[tummy2].S_UntersuchungNr.ToString() + ".mpg" + "\t" + 
								DB.db.tUntersuchung[tummy2].sName);
						}
					}
					else
					{
						MessageBox.Show(sQuelle, res.GetMeldung(Res.resenum.FEHLER.DateiNichtGefunden));
					}
				}
				// Closing flushes the writer before Notepad opens the file.
				swVerBezTxt.Close();

				// Fenster anzeigen
				ProcessStartInfo proStartInfNote = new ProcessStartInfo("notepad.exe");
				proStartInfNote.Arguments = sPfadVerDateiBez;
				proStartInfNote.WindowStyle = ProcessWindowStyle.Normal;
				Process.Start(proStartInfNote);
			}


			// Fenster anzeigen
			ProcessStartInfo proStartInf = new ProcessStartInfo("explorer.exe");
			proStartInf.Arguments = tbExportPfad.Text;
			proStartInf.WindowStyle = ProcessWindowStyle.Normal;
			Process.Start(proStartInf);


			Close();
		}
	}
}
