/*
 * Dialog that exports the current project: it writes WinCanV8.xml into a chosen folder and can
 * then copy inspection films and observation photos there. The folder comes from the text box,
 * typed in or picked with the folder browser. The export handler branches on the shared P.DB
 * exchange format, reads the matching tables in P.DB.db, and copies files from
 * P.DB.AktProjektPfad. Progress and completion are shown in the info label.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace CamMobileOffice.E
{
	public class E_WinCanV8_konfig : System.Windows.Forms.Form
	{
		/// <summary>
		/// Both check boxes start checked and decide whether films and photos are copied after the
		/// XML export.
		/// </summary>
		private System.Windows.Forms.CheckBox cbFotoExport;
		private System.Windows.Forms.CheckBox cbVideoExport;
		/// <summary>
		/// Target folder for the XML and all copied files, read directly at every export.
		/// </summary>
		private System.Windows.Forms.TextBox tbExportPfad;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button bExport;
		private System.Windows.Forms.Button bPfadWählen;
		private System.Windows.Forms.FolderBrowserDialog fbZielOrdner;
		private System.Windows.Forms.Label lInfo;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public E_WinCanV8_konfig()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cbFotoExport = new System.Windows.Forms.CheckBox();
			this.cbVideoExport = new System.Windows.Forms.CheckBox();
			this.tbExportPfad = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.bExport = new System.Windows.Forms.Button();
			this.bPfadWählen = new System.Windows.Forms.Button();
			this.fbZielOrdner = new System.Windows.Forms.FolderBrowserDialog();
			this.lInfo = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// cbFotoExport
			// 
			this.cbFotoExport.Checked = true;
			this.cbFotoExport.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbFotoExport.Location = new System.Drawing.Point(216, 179);
			this.cbFotoExport.Name = "cbFotoExport";
			this.cbFotoExport.TabIndex = 16;
			this.cbFotoExport.Text = "Foto Export";
			// 
			// cbVideoExport
			// 
			this.cbVideoExport.Checked = true;
			this.cbVideoExport.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbVideoExport.Location = new System.Drawing.Point(64, 179);
			this.cbVideoExport.Name = "cbVideoExport";
			this.cbVideoExport.TabIndex = 15;
			this.cbVideoExport.Text = "Video Export";
			// 
			// tbExportPfad
			// 
			this.tbExportPfad.Location = new System.Drawing.Point(8, 27);
			this.tbExportPfad.Name = "tbExportPfad";
			this.tbExportPfad.Size = new System.Drawing.Size(344, 20);
			this.tbExportPfad.TabIndex = 11;
			this.tbExportPfad.Text = "";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 11);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 16);
			this.label2.TabIndex = 14;
			this.label2.Text = "Export Ordner";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// bExport
			// 
			this.bExport.Location = new System.Drawing.Point(8, 203);
			this.bExport.Name = "bExport";
			this.bExport.Size = new System.Drawing.Size(344, 48);
			this.bExport.TabIndex = 13;
			this.bExport.Text = "Exportiere Daten";
			this.bExport.Click += new System.EventHandler(this.bExport_Click);
			// 
			// bPfadWählen
			// 
			this.bPfadWählen.Location = new System.Drawing.Point(272, 51);
			this.bPfadWählen.Name = "bPfadWählen";
			this.bPfadWählen.Size = new System.Drawing.Size(80, 23);
			this.bPfadWählen.TabIndex = 12;
			this.bPfadWählen.Text = "Pfad wählen";
			this.bPfadWählen.Click += new System.EventHandler(this.bPfadWählen_Click);
			// 
			// lInfo
			// 
			this.lInfo.Location = new System.Drawing.Point(8, 120);
			this.lInfo.Name = "lInfo";
			this.lInfo.Size = new System.Drawing.Size(344, 23);
			this.lInfo.TabIndex = 17;
			this.lInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// E_WinCanV8_konfig
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(360, 262);
			this.Controls.Add(this.lInfo);
			this.Controls.Add(this.cbFotoExport);
			this.Controls.Add(this.cbVideoExport);
			this.Controls.Add(this.tbExportPfad);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.bExport);
			this.Controls.Add(this.bPfadWählen);
			this.Name = "E_WinCanV8_konfig";
			this.Text = "WinCanV8 Export";
			this.ResumeLayout(false);
		}
		#endregion

		private void bPfadWählen_Click(object sender, System.EventArgs e)
		{
			// Opens the browser at the current text; the text changes only on OK, so cancelling
			// keeps the old path.
			fbZielOrdner.SelectedPath = tbExportPfad.Text;
			if (fbZielOrdner.ShowDialog() == DialogResult.OK)
			{
				String strPfad;
				strPfad = fbZielOrdner.SelectedPath;
				tbExportPfad.Text = strPfad;
			}
		}

		private void bExport_Click(object sender, System.EventArgs e)
		{
			// Clears the old status so a previous "Fertig" does not stay visible during the new
			// run.
			lInfo.Text = "";

			// WinCanV8 Export-XML-Datei erzeugen
			E_WinCanV8.ExportWinCanV8(tbExportPfad.Text, "WinCanV8.xml");

			// Only these two format strings lead to file copies; any other format produces just
			// the XML and still ends with "Fertig".
			if (P.DB.AktAustauschFormat == "ATVM143-1999") 
			{
				// Untersuchungsfilme kopieren
				if (cbVideoExport.Checked) 
				{
					for (int i=0; i<P.DB.db.T_UntersuchungenATVM143_1999.Rows.Count; i++)
					{
						string strFilmQuelle;
						strFilmQuelle = Path.Combine(P.DB.AktProjektPfad, P.DB.db.T_UntersuchungenATVM143_1999[i].S_FilmDateiName);
						if (File.Exists(strFilmQuelle))
						{
							// For example, row 3 of 10 shows "Kopiere Untersuchung 3 von 10"; the
							// total counts every row, even those whose film is missing. DoEvents
							// lets the label repaint before the long copy.
							lInfo.Text = String.Format("Kopiere Untersuchung {0:#0} von {1:#0}", (i+1), P.DB.db.T_UntersuchungenATVM143_1999.Rows.Count);
							lInfo.Refresh();
							Application.DoEvents();
							// Existing files are overwritten; a failing film copy is not caught
							// and ends the handler early.
							File.Copy(strFilmQuelle, Path.Combine(tbExportPfad.Text, P.DB.db.T_UntersuchungenATVM143_1999[i].S_FilmDateiName), true);
						}
					}
				}
				// Feststellungsbilder kopieren
				if (cbFotoExport.Checked) 
				{
					for (int i=0; i<P.DB.db.T_FeststellungenATVM143_1999.Rows.Count; i++)
					{
						// Rows without a photo number have no image and are skipped.
						if (P.DB.db.T_FeststellungenATVM143_1999[i].IsS_FotoNummerNull() == false)
						{
							string strBildName;
							string strBildQuelle;
							// For example, inspection 5 with photo number 2 gives U5F2.jpg, looked
							// up in the project folder.
							strBildName = "U" + P.DB.db.T_FeststellungenATVM143_1999[i].S_UntersuchungNr.ToString() + "F" + P.DB.db.T_FeststellungenATVM143_1999[i].S_FotoNummer.ToString() + ".jpg";
							strBildQuelle = Path.Combine(P.DB.AktProjektPfad, strBildName);
							if (File.Exists(strBildQuelle))
							{
								try 
								{
									// A failed photo copy is ignored and the loop moves to the
									// next row.
									File.Copy(strBildQuelle, Path.Combine(tbExportPfad.Text, strBildName), true);
								} 
								catch 
								{
								}
							}
						}
					}
				}
			}
			else if (P.DB.AktAustauschFormat == "ISYBAU-2001") 
			{
				// Untersuchungsfilme kopieren
				if (cbVideoExport.Checked) 
				{
					// Same steps as the ATVM143-1999 branch, using the ISYBAU-2001 tables.
					for (int i=0; i<P.DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; i++)
					{
						string strFilmQuelle;
						strFilmQuelle = Path.Combine(P.DB.AktProjektPfad, P.DB.db.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName);
						if (File.Exists(strFilmQuelle))
						{
							lInfo.Text = String.Format("Kopiere Untersuchung {0:#0} von {1:#0}", (i+1), P.DB.db.T_UntersuchungenISYBAU_2001.Rows.Count);
							lInfo.Refresh();
							Application.DoEvents();
							File.Copy(strFilmQuelle, Path.Combine(tbExportPfad.Text, P.DB.db.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName), true);
						}
					}
				}
				// Feststellungsbilder kopieren
				if (cbFotoExport.Checked) 
				{
					for (int i=0; i<P.DB.db.T_FeststellungenISYBAU_2001.Rows.Count; i++)
					{
						if (P.DB.db.T_FeststellungenISYBAU_2001[i].IsS_FotoNummerNull() == false)
						{
							string strBildName;
							string strBildQuelle;
							strBildName = "U" + P.DB.db.T_FeststellungenISYBAU_2001[i].S_UntersuchungNr.ToString() + "F" + P.DB.db.T_FeststellungenISYBAU_2001[i].S_FotoNummer.ToString() + ".jpg";
							strBildQuelle = Path.Combine(P.DB.AktProjektPfad, strBildName);
							if (File.Exists(strBildQuelle))
							{
								try 
								{
									File.Copy(strBildQuelle, Path.Combine(tbExportPfad.Text, strBildName), true);
								} 
								catch 
								{
								}
							}
						}
					}
				}
            }
			
			lInfo.Text = "Fertig";
		}
	}
}
