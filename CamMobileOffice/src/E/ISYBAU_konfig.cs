/*
 * A Windows Forms dialog that gathers export settings and then copies a project's ISYBAU 2001
 * photos and videos into a chosen folder under new names. On load it fills the storage-medium
 * lists and selects a default, which fires the selection handler that picks a matching number
 * entry. The folder button stores its choice in a static field, so later dialogs start in the same
 * folder. The export button checks the inputs, copies the files and writes an index text file. It
 * then calls the ISYBAU_Export writers, sets each film name back to its project name and closes
 * the form.
 */
namespace CamMobileOffice.E {

	using System;
	using System.Drawing;
	using System.Text;
	using System.Windows.Forms;
	using System.Diagnostics;
	using System.IO;
	using CamMobileOffice.P;

	/// <summary>
	/// Summary description for ISYBAU_konfig.
	/// </summary>
	public class ISYBAU_konfig: Form {
		private TextBox tbExportPfad;
		private Button bPfadWählen;
		private FolderBrowserDialog fbZielOrdner;
		private Button bExport;
		private Label label1;
		private TextBox tbNeueVideoNr;
		private Label lInfo;
		private Label label2;
		private CheckBox cbVideoExport;
		private CheckBox cbFotoExport;
		private ComboBox CBSpeichermedium;
		private ComboBox CBSpeichermediumNummer;
		private GroupBox groupBox1;
		private RadioButton rbFortlaufendeNr;
		private RadioButton rbHaltungsbezeichnung;
		private CheckBox cbVonPunktBisPunktDrehen;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ISYBAU_konfig() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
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
		private void InitializeComponent() {
			this.tbExportPfad = new System.Windows.Forms.TextBox();
			this.bPfadWählen = new System.Windows.Forms.Button();
			this.fbZielOrdner = new System.Windows.Forms.FolderBrowserDialog();
			this.bExport = new System.Windows.Forms.Button();
			this.tbNeueVideoNr = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lInfo = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cbVideoExport = new System.Windows.Forms.CheckBox();
			this.cbFotoExport = new System.Windows.Forms.CheckBox();
			this.CBSpeichermedium = new System.Windows.Forms.ComboBox();
			this.CBSpeichermediumNummer = new System.Windows.Forms.ComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbHaltungsbezeichnung = new System.Windows.Forms.RadioButton();
			this.rbFortlaufendeNr = new System.Windows.Forms.RadioButton();
			this.cbVonPunktBisPunktDrehen = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbExportPfad
			// 
			this.tbExportPfad.Location = new System.Drawing.Point(8, 32);
			this.tbExportPfad.Name = "tbExportPfad";
			this.tbExportPfad.Size = new System.Drawing.Size(344, 20);
			this.tbExportPfad.TabIndex = 0;
			this.tbExportPfad.Text = "";
			// 
			// bPfadWählen
			// 
			this.bPfadWählen.Location = new System.Drawing.Point(272, 56);
			this.bPfadWählen.Name = "bPfadWählen";
			this.bPfadWählen.Size = new System.Drawing.Size(80, 23);
			this.bPfadWählen.TabIndex = 1;
			this.bPfadWählen.Text = "Pfad wählen";
			this.bPfadWählen.Click += new System.EventHandler(this.bPfadWählen_Click);
			// 
			// bExport
			// 
			this.bExport.Location = new System.Drawing.Point(8, 224);
			this.bExport.Name = "bExport";
			this.bExport.Size = new System.Drawing.Size(344, 48);
			this.bExport.TabIndex = 2;
			this.bExport.Text = "Exportiere Daten";
			this.bExport.Click += new System.EventHandler(this.bExport_Click);
			// 
			// tbNeueVideoNr
			// 
			this.tbNeueVideoNr.Location = new System.Drawing.Point(8, 88);
			this.tbNeueVideoNr.Name = "tbNeueVideoNr";
			this.tbNeueVideoNr.Size = new System.Drawing.Size(96, 20);
			this.tbNeueVideoNr.TabIndex = 4;
			this.tbNeueVideoNr.Text = "1";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 72);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 16);
			this.label1.TabIndex = 5;
			this.label1.Text = "Neue Video Nr.";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// lInfo
			// 
			this.lInfo.Location = new System.Drawing.Point(8, 160);
			this.lInfo.Name = "lInfo";
			this.lInfo.Size = new System.Drawing.Size(344, 23);
			this.lInfo.TabIndex = 6;
			this.lInfo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lInfo.Click += new System.EventHandler(this.lInfo_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 16);
			this.label2.TabIndex = 8;
			this.label2.Text = "Export Ordner";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// cbVideoExport
			// 
			this.cbVideoExport.Checked = true;
			this.cbVideoExport.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbVideoExport.Location = new System.Drawing.Point(16, 184);
			this.cbVideoExport.Name = "cbVideoExport";
			this.cbVideoExport.Size = new System.Drawing.Size(72, 40);
			this.cbVideoExport.TabIndex = 9;
			this.cbVideoExport.Text = "Video Export";
			// 
			// cbFotoExport
			// 
			this.cbFotoExport.Checked = true;
			this.cbFotoExport.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbFotoExport.Location = new System.Drawing.Point(96, 184);
			this.cbFotoExport.Name = "cbFotoExport";
			this.cbFotoExport.Size = new System.Drawing.Size(56, 40);
			this.cbFotoExport.TabIndex = 10;
			this.cbFotoExport.Text = "Foto Export";
			// 
			// CBSpeichermedium
			// 
			this.CBSpeichermedium.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CBSpeichermedium.Location = new System.Drawing.Point(128, 88);
			this.CBSpeichermedium.Name = "CBSpeichermedium";
			this.CBSpeichermedium.Size = new System.Drawing.Size(152, 21);
			this.CBSpeichermedium.TabIndex = 11;
			this.CBSpeichermedium.SelectedIndexChanged += new System.EventHandler(this.CBSpeichermedium_SelectedIndexChanged);
			// 
			// CBSpeichermediumNummer
			// 
			this.CBSpeichermediumNummer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CBSpeichermediumNummer.Location = new System.Drawing.Point(288, 88);
			this.CBSpeichermediumNummer.Name = "CBSpeichermediumNummer";
			this.CBSpeichermediumNummer.Size = new System.Drawing.Size(64, 21);
			this.CBSpeichermediumNummer.TabIndex = 12;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rbHaltungsbezeichnung);
			this.groupBox1.Controls.Add(this.rbFortlaufendeNr);
			this.groupBox1.Location = new System.Drawing.Point(8, 112);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(344, 40);
			this.groupBox1.TabIndex = 13;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Video Namen";
			// 
			// rbHaltungsbezeichnung
			// 
			this.rbHaltungsbezeichnung.Location = new System.Drawing.Point(200, 16);
			this.rbHaltungsbezeichnung.Name = "rbHaltungsbezeichnung";
			this.rbHaltungsbezeichnung.Size = new System.Drawing.Size(136, 16);
			this.rbHaltungsbezeichnung.TabIndex = 1;
			this.rbHaltungsbezeichnung.Text = "Haltungsbezeichnung";
			// 
			// rbFortlaufendeNr
			// 
			this.rbFortlaufendeNr.Checked = true;
			this.rbFortlaufendeNr.Location = new System.Drawing.Point(8, 16);
			this.rbFortlaufendeNr.Name = "rbFortlaufendeNr";
			this.rbFortlaufendeNr.Size = new System.Drawing.Size(104, 16);
			this.rbFortlaufendeNr.TabIndex = 0;
			this.rbFortlaufendeNr.TabStop = true;
			this.rbFortlaufendeNr.Text = "Fortlaufende Nr.";
			// 
			// cbVonPunktBisPunktDrehen
			// 
			this.cbVonPunktBisPunktDrehen.Location = new System.Drawing.Point(160, 184);
			this.cbVonPunktBisPunktDrehen.Name = "cbVonPunktBisPunktDrehen";
			this.cbVonPunktBisPunktDrehen.Size = new System.Drawing.Size(168, 40);
			this.cbVonPunktBisPunktDrehen.TabIndex = 14;
			this.cbVonPunktBisPunktDrehen.Text = "VonPunkt/BisPunkt bei Gegen Fließrichtung drehen";
			// 
			// ISYBAU_konfig
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(360, 278);
			this.Controls.Add(this.cbVonPunktBisPunktDrehen);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.CBSpeichermediumNummer);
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
			this.Name = "ISYBAU_konfig";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ISYBAU 2001 Export";
			this.Load += new System.EventHandler(this.ISYBAU_konfig_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Static, so the value lasts across instances of this form for the whole process; only the
		/// folder dialog reads it, and tbExportPfad does not start with it.
		/// </summary>
		static string AktExportPfad = "";

		void bPfadWählen_Click(object sender, System.EventArgs e) {
			fbZielOrdner.SelectedPath = AktExportPfad;
			// On cancel, both the text box and the remembered path stay as they were.
			if(fbZielOrdner.ShowDialog() == DialogResult.OK) {
				string tmp = fbZielOrdner.SelectedPath;
				AktExportPfad = tmp;
				this.tbExportPfad.Text = tmp;
			}
		}

		private void bExport_Click(object sender, System.EventArgs e) {
			// The checks run in order and each one stops the export; the folder test compares
			// exact strings, so a path that differs only by a trailing backslash gets past it.
			if(this.tbExportPfad.Text == "") {
				MessageBox.Show(Res.res.GetMeldung(Res.resenum.INFO.BitteWählenSieEinenPfad));
				return;
			}
			if(this.tbExportPfad.Text == DB.AktProjektPfad) {
				MessageBox.Show(Res.res.GetMeldung(Res.resenum.INFO.QuellUndZielOrdnerDürfenNichtGleichSein));
				this.tbExportPfad.Clear();
				return;
			}
			int NeueVideoNummer;
			String AktPfad = this.tbExportPfad.Text;
			try{
				// A non-numeric or out-of-range entry makes Convert throw, and the catch below
				// shows a generic error; zero is accepted.
				NeueVideoNummer = Convert.ToInt32(tbNeueVideoNr.Text);
				if(NeueVideoNummer < 0) {
					MessageBox.Show(Res.res.GetMeldung(Res.resenum.FEHLER.DieVideoNummerMussGrößerAlsNullSein));
					tbNeueVideoNr.Focus();
					tbNeueVideoNr.SelectAll();
					return;
				}
				// The last number given out is start + rows − 1; for example, start 9990 with 12
				// investigations gives 10001, which is rejected.
				if(NeueVideoNummer + DB.db.T_UntersuchungenISYBAU_2001.Rows.Count - 1 > 9999) {
					MessageBox.Show(Res.res.GetMeldung(Res.resenum.FEHLER.DieLetzteVideoNummerDarf9999nichtÜberschreiten));
					tbNeueVideoNr.Focus();
					tbNeueVideoNr.SelectAll();
					return;
				}
			}
			catch {
				MessageBox.Show(Res.res.GetMeldung(Res.resenum.FEHLER.Fehler));
				return;
			}
			// --------------------------------------------------
			// Exportiere Fotos, wenn gewählt
			// --------------------------------------------------

			String Filmnamen = AktPfad + "\\" + 
				string.Format("V{0:0000}bisV{1:0000}Info", NeueVideoNummer, NeueVideoNummer + DB.db.T_UntersuchungenISYBAU_2001.Rows.Count - 1) + ".TXT";;
			
			// Every finding is matched against every investigation by S_UntersuchungNr, and
			// findings with a null photo number are skipped; the source is U<nr>F<photo>.jpg in
			// the project folder.
			if(this.cbFotoExport.Checked) {
				for(int UNr=0; UNr<DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; UNr++) {
					for(int FNr=0; FNr<DB.db.T_FeststellungenISYBAU_2001.Rows.Count; FNr++) {
						if(DB.db.T_FeststellungenISYBAU_2001[FNr].S_UntersuchungNr == DB.db.T_UntersuchungenISYBAU_2001[UNr].S_UntersuchungNr && !DB.db.T_FeststellungenISYBAU_2001[FNr].IsS_FotoNummerNull()) {
							String Quell = DB.AktProjektPfad + "\\U" + DB.db.T_UntersuchungenISYBAU_2001[UNr].S_UntersuchungNr.ToString() + "F" + DB.db.T_FeststellungenISYBAU_2001[FNr].S_FotoNummer.ToString()  + ".jpg";
							String Ziel;
							// Photo numbers above 99 take three digits with no F, so row 0 with
							// start 5 gives V0005123.jpg for photo 123 but V0005F07.jpg for photo
							// 7.
							if(DB.db.T_FeststellungenISYBAU_2001[FNr].S_FotoNummer > 99) {
								Ziel = this.tbExportPfad.Text + "\\V" + string.Format("{0:0000}", UNr + NeueVideoNummer) + "" + string.Format("{0:000}", DB.db.T_FeststellungenISYBAU_2001[FNr].S_FotoNummer) + ".jpg";
							}
							else {
								Ziel = this.tbExportPfad.Text + "\\V" + string.Format("{0:0000}", UNr + NeueVideoNummer) + "F" + string.Format("{0:00}", DB.db.T_FeststellungenISYBAU_2001[FNr].S_FotoNummer) + ".jpg";
							}
							if(File.Exists(Quell)) {
								File.Copy(Quell, Ziel, true);
							}
							else {
								// A missing source only shows its path, and the loop goes on with
								// the next file.
								MessageBox.Show(Quell, Res.res.GetMeldung(Res.resenum.FEHLER.DateiNichtGefunden));
							}
						}
					}
				}
			}

			// --------------------------------------------------
			// Exportiere Filme, wenn gewählt
			// --------------------------------------------------
			if(this.cbVideoExport.Checked) {
				// Opened only for video export; it overwrites any earlier index file, e.g.
				// V0005bisV0007Info.TXT for start 5 and three investigations.
				StreamWriter w = new StreamWriter(Filmnamen, false, Encoding.GetEncoding("windows-1252"));
				for(int UNr=0; UNr<DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; UNr++) {
					string nName = "";
					// With rotation on, an investigation whose direction is "U" is named after
					// S_BezeichnungBis instead of S_Bezeichnung.
					if(cbVonPunktBisPunktDrehen.Checked && DB.db.T_UntersuchungenISYBAU_2001[UNr].S_Untersuchungsrichtung =="U" ) {
						nName = DB.db.T_UntersuchungenISYBAU_2001[UNr].S_BezeichnungBis;
					}
					else {
						nName = DB.db.T_UntersuchungenISYBAU_2001[UNr].S_Bezeichnung;
					}
					String Quell = DB.AktProjektPfad + "\\U" + DB.db.T_UntersuchungenISYBAU_2001[UNr].S_UntersuchungNr.ToString() + ".mpg";
					String Ziel;
					// wenn die fortlaufenden Nummern gewählt wurden
					if(this.rbFortlaufendeNr.Checked) {
						Ziel = this.tbExportPfad.Text + "\\V" + string.Format("{0:0000}", UNr + NeueVideoNummer) + ".mpg";
						// The exported name stays in S_FilmDateiName until the reset loop near the
						// end, so it is still set while the ISYBAU_Export calls below run.
						DB.db.T_UntersuchungenISYBAU_2001[UNr].S_FilmDateiName = "V" + string.Format("{0:0000}", UNr + NeueVideoNummer) + ".mpg";
					}
					else {
							// wenn die  Haltungsbezeichnung gewählt wurde
						int i = 2;
						Ziel = this.tbExportPfad.Text + "\\" + nName + ".mpg";
						if(File.Exists(Ziel)) {
							int j;
							// Looks for the first free suffix from 2 upward: if a.mpg and a-2.mpg
							// exist, i becomes 3; if only a.mpg exists, the loop body never runs
							// and i stays 2.
							for(j = 2; File.Exists(this.tbExportPfad.Text + "\\" + nName + "-" + j.ToString() +".mpg"); j++)
								i = j + 1;
							Ziel = this.tbExportPfad.Text + "\\" + nName + "-" + i.ToString() +".mpg";
							DB.db.T_UntersuchungenISYBAU_2001[UNr].S_FilmDateiName = nName + "-" + i.ToString() + ".mpg";
						}
						else {
							DB.db.T_UntersuchungenISYBAU_2001[UNr].S_FilmDateiName = nName + ".mpg";
						}
					}
					// Refresh and DoEvents let the label repaint during long copies; DoEvents also
					// handles other window messages while this handler is still running.
					this.lInfo.Text = string.Format("Kopiere Untersuchung {0:#0} von {1:#0}", UNr+1, DB.db.T_UntersuchungenISYBAU_2001.Rows.Count);
					this.lInfo.Refresh();
					Application.DoEvents();
					if(File.Exists(Quell)) {
						File.Copy(Quell, Ziel, true);
						// An index line (file name, tab, name, tab, short date) is written only
						// for files that were actually copied.
						w.WriteLine(DB.db.T_UntersuchungenISYBAU_2001[UNr].S_FilmDateiName + "\t" + nName + "\t" + DB.db.T_UntersuchungenISYBAU_2001[UNr].S_DatumDerUntersuchung.ToShortDateString());
					}
					else {
						MessageBox.Show(Quell, Res.res.GetMeldung(Res.resenum.FEHLER.DateiNichtGefunden));
					}
				}
				// The writer must be closed before Notepad opens the file, so the text is flushed
				// to disk.
				w.Close();
				ProcessStartInfo PInfo = new ProcessStartInfo("notepad.exe");
				PInfo.Arguments = Filmnamen;
				PInfo.WindowStyle = ProcessWindowStyle.Normal;
				Process.Start(PInfo);	
			}
			// The medium code is the first three characters of the chosen entry plus the number
			// entry; "CDR = CD-Rom" with the blank entry gives "CDR  ", and the default gives
			// "XXX00".
			ISYBAU_Export.ExportISYBAUDateienLH(AktPfad, NeueVideoNummer, this.CBSpeichermedium.Text.Substring(0, 3) + this.CBSpeichermediumNummer.Text, false, cbVonPunktBisPunktDrehen.Checked);
			ISYBAU_Export.ExportISYBAUDateienH(AktPfad, NeueVideoNummer, this.CBSpeichermedium.Text.Substring(0, 3) + this.CBSpeichermediumNummer.Text, false, cbVonPunktBisPunktDrehen.Checked);
			string Medium = "";
			if(this.CBSpeichermedium.Text.Length >= 3) {
				Medium = this.CBSpeichermedium.Text.Substring(0, 3) +  this.CBSpeichermediumNummer.Text ;
			}
			// The only difference between the two calls is the fifth argument, which is true when
			// consecutive numbering was chosen.
			if(this.rbFortlaufendeNr.Checked) {
				ISYBAU_Export.ExportISYBAUZF(AktPfad, NeueVideoNummer, Medium, false, true, null, cbVonPunktBisPunktDrehen.Checked);
			}
			else {
				ISYBAU_Export.ExportISYBAUZF(AktPfad, NeueVideoNummer, Medium, false, false, null, cbVonPunktBisPunktDrehen.Checked);
			}


			// Exportfolder öffnen
			ProcessStartInfo pinfo1 = new ProcessStartInfo("explorer.exe");
			pinfo1.Arguments = this.tbExportPfad.Text;
			pinfo1.WindowStyle = ProcessWindowStyle.Normal;
			Process.Start(pinfo1);	

			// Runs even when videos were not exported, and sets each film name back to the
			// project-internal U<nr>.mpg.
			for(int i=0; i < DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; i++) {
				DB.db.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName = "U" + DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr.ToString() + ".mpg";
			}
			Close();
		}

		/// <summary>
		/// Setting SelectedIndex to 5 (the XXX entry) fires CBSpeichermedium_SelectedIndexChanged,
		/// so the number list gets a selection too.
		/// </summary>
		private void ISYBAU_konfig_Load(object sender, System.EventArgs e) {
			InitResource();
			CBSpeichermedium.Items.Add("MOD = Magneto Optical DISK");
			CBSpeichermedium.Items.Add("CDR = CD-Rom");
			CBSpeichermedium.Items.Add("DVD = DVD-Rom");
			CBSpeichermedium.Items.Add("DAT = Digital Audio Tape");
			CBSpeichermedium.Items.Add("DIS = Diskette");
			CBSpeichermedium.Items.Add("XXX = anderes Speichermedium");
			// Index 0 is a blank two-space entry meaning no number; "00" to "99" follow, so index
			// 1 is "00".
			CBSpeichermediumNummer.Items.Add("  ");
			for(int i=0; i < 100; i++)
				CBSpeichermediumNummer.Items.Add(string.Format("{0:00}", i));
			CBSpeichermedium.SelectedIndex = 5;
		}

		/// <summary>
		/// Only these six controls get resource texts; the rest keep the text set in
		/// InitializeComponent.
		/// </summary>
		private void InitResource() {
			this.label2.Text = Res.res.GetMeldung(Res.resenum.LABELTEXT.ExportOrdner);
			this.label1.Text = Res.res.GetMeldung(Res.resenum.LABELTEXT.NeueVideoNummer);
			this.cbVideoExport.Text = Res.res.GetMeldung(Res.resenum.LABELTEXT.VideoExport);
			this.cbFotoExport.Text = Res.res.GetMeldung(Res.resenum.LABELTEXT.FotoExport);
			this.bPfadWählen.Text = Res.res.GetMeldung(Res.resenum.BUTTONTEXT.PfadWählen);
			this.bExport.Text = Res.res.GetMeldung(Res.resenum.BUTTONTEXT.Exportieren);
		}

		private void CBSpeichermedium_SelectedIndexChanged(object sender, System.EventArgs e) {
			// The XXX entry preselects "00", and every other medium preselects the blank entry.
			if(this.CBSpeichermedium.Text == "XXX = anderes Speichermedium") {
				this.CBSpeichermediumNummer.SelectedIndex = 1;
			}
			else {
				this.CBSpeichermediumNummer.SelectedIndex = 0;
			}
		}

		private void lInfo_Click(object sender, System.EventArgs e) {
		
		}
	}
}
