/*
 * Opens a project file into the shared data set and adapts the main window to the project's
 * exchange format. For each known format it sets which menus and export items are usable, takes
 * the first examination as current, rebuilds the tree, and shows or removes the video tab
 * depending on whether video positions exist. Static properties hold the current position,
 * examination number, finding number and finding Guid. AktUid and AktFid turn these into row
 * indexes by scanning the format's tables. Opening from the menu looks for Projekt.kdb in the
 * chosen folder; if only ProjektV2.kdb exists, it converts that older XML data set into an
 * ATVM143-1999 project, writes it as Projekt.kdb and opens it.
 */
namespace CamMobileOffice.B {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Xml;
	using System.Resources;
	using System.IO;
	using CamMobileOffice.C;
	using CamMobileOffice.P;
	using CamMobileOffice.V;
	using DB = CamMobileOffice.P.DB;
	

	public partial class MainForm : System.Windows.Forms.Form {
		
		/// <summary>
		/// A missing file returns silently. DB.Init runs first because every branch below reads
		/// DB.AktAustauschFormat and DB.db. The format string picks the export items to enable and
		/// the table that supplies the first examination number; if that table is empty,
		/// AktUntersuchungNr keeps its previous value. An unknown format shows a message and
		/// returns before the tab setup, so the data stays loaded but the tabs are not adjusted.
		/// </summary>
		public void ProjektÖffnen(string DateiName){
			if (!File.Exists(DateiName))	return;
			DB.Init(DateiName);
			// For C:\Daten\Kanal7\Projekt.kdb this yields C:\Daten\Kanal7, the folder that holds
			// the file.
			AktProjektPfad = Directory.GetParent(DateiName).ToString();  // Ebene über dem angeklickten Ordner

			if(DB.AktAustauschFormat == "ATVM143-1999"){
				menuItem1.Visible = true;
				mITitelExport.Visible = true;
				miExportISYBAU.Enabled = true;
				miExportISYBAUEN.Enabled = false;
				miExportATV1999.Enabled = true;
				miExportDWAM1492.Enabled = false;
				miExportEN.Enabled = false;
				miExportSufrib2.Enabled = false;
				miWinCan.Enabled = true;
				// Only the first row becomes the current examination, so the row order of the
				// table decides which one is shown first.
				if(DB.db.T_UntersuchungenATVM143_1999.Rows.Count > 0){
					AktUntersuchungNr = DB.db.T_UntersuchungenATVM143_1999[0].S_UntersuchungNr;
				}
				// Each branch rebuilds the tree only after the current examination number has been
				// set.
				C.TreeView.Init();
				C.TreeView.ListeNeuZeichnen();
				tVideoPlay.Enabled = false;
			}
			else if(DB.AktAustauschFormat == "ISYBAU-2001"){
				menuItem1.Visible = true;
				mITitelExport.Visible = true;
				miExportISYBAU.Enabled = true;
				miExportISYBAUEN.Enabled = false;
				miExportATV1999.Enabled = false;
				miExportDWAM1492.Enabled = false;
				miExportEN.Enabled = false;
				miExportSufrib2.Enabled = false;
				miWinCan.Enabled = true;
				if(DB.db.T_UntersuchungenISYBAU_2001.Rows.Count > 0){
					AktUntersuchungNr = DB.db.T_UntersuchungenISYBAU_2001[0].S_UntersuchungNr;
				}
				C.TreeView.Init();
				C.TreeView.ListeNeuZeichnen();
				tVideoPlay.Enabled = false;
			}
			else if(DB.AktAustauschFormat == "DWA-M 149-2"){
				// From this format on, examinations come from the shared tUntersuchung table
				// instead of a table for one format.
				menuItem1.Visible = false;
				mITitelExport.Visible = true;
				miExportISYBAU.Enabled = false;
				miExportISYBAUEN.Enabled = false;
				miExportATV1999.Enabled = false;
				miExportDWAM1492.Enabled = true;
				miExportEN.Enabled = false;
				miExportSufrib2.Enabled = false;
				miWinCan.Enabled = false;
				if(DB.db.tUntersuchung.Rows.Count > 0){
					AktUntersuchungNr = DB.db.tUntersuchung[0].S_UntersuchungNr;
				}
				C.TreeView.Init();
				C.TreeView.ListeNeuZeichnen();
				tVideoPlay.Enabled = false;
			}
			else if(DB.AktAustauschFormat == "Isybau 2006 Leitung"){
				menuItem1.Visible = false;
				mITitelExport.Visible = true;
				miExportISYBAU.Enabled = false;
				miExportISYBAUEN.Enabled = true;
				miExportATV1999.Enabled = false;
				miExportDWAM1492.Enabled = false;
				miExportEN.Enabled = false;
				miExportSufrib2.Enabled = false;
				miWinCan.Enabled = false;
				if(DB.db.tUntersuchung.Rows.Count > 0){
					AktUntersuchungNr = DB.db.tUntersuchung[0].S_UntersuchungNr;
				}
				C.TreeView.Init();
				C.TreeView.ListeNeuZeichnen();
				tVideoPlay.Enabled = false;
			}
			else if(DB.AktAustauschFormat == "Sufrib2"){
				menuItem1.Visible = false;
				mITitelExport.Visible = true;
				miExportISYBAU.Enabled = false;
				miExportISYBAUEN.Enabled = false;
				miExportATV1999.Enabled = false;
				miExportDWAM1492.Enabled = false;
				miExportEN.Enabled = false;
				miExportSufrib2.Enabled = true;
				miWinCan.Enabled = false;
				if(DB.db.tUntersuchung.Rows.Count > 0){
					AktUntersuchungNr = DB.db.tUntersuchung[0].S_UntersuchungNr;
				}
				C.TreeView.Init();
				C.TreeView.ListeNeuZeichnen();
				tVideoPlay.Enabled = false;
			}
			else if(DB.AktAustauschFormat == "Svenskt VattenP93"){
				menuItem1.Visible = false;
				mITitelExport.Visible = true;
				miExportISYBAU.Enabled = false;
				miExportISYBAUEN.Enabled = false;
				miExportATV1999.Enabled = false;
				miExportDWAM1492.Enabled = false;
				miExportSufrib2.Enabled = true;
				miWinCan.Enabled = false;
				mITitelExport.Visible = false;
				if(DB.db.tUntersuchung.Rows.Count > 0){
					AktUntersuchungNr = DB.db.tUntersuchung[0].S_UntersuchungNr;
				}
				C.TreeView.Init();
				C.TreeView.ListeNeuZeichnen();
				tVideoPlay.Enabled = false;
			}
			else if(DB.AktAustauschFormat == "NORVAR 145-2005"){
				menuItem1.Visible = false;
				mITitelExport.Visible = true;
				miExportISYBAU.Enabled = false;
				miExportISYBAUEN.Enabled = false;
				miExportATV1999.Enabled = false;
				miExportDWAM1492.Enabled = false;
				miExportSufrib2.Enabled = true;
				miWinCan.Enabled = false;
				mITitelExport.Visible = false;
				if(DB.db.tUntersuchung.Rows.Count > 0){
					AktUntersuchungNr = DB.db.tUntersuchung[0].S_UntersuchungNr;
				}
				C.TreeView.Init();
				C.TreeView.ListeNeuZeichnen();
				tVideoPlay.Enabled = false;
			}
			else if(DB.AktAustauschFormat == "KKSP-2005"){
				// The KKSP formats hide both menus and leave the individual export items alone, so
				// those keep whatever enable state the previous project set.
				menuItem1.Visible = false;
				mITitelExport.Visible = false;
				menuItem1.Visible = false;
				if(DB.db.T_UntersuchungenKKSP_2005.Rows.Count > 0){
					AktUntersuchungNr = DB.db.T_UntersuchungenKKSP_2005[0].S_UntersuchungNr;
				}
				C.TreeView.Init();
				C.TreeView.ListeNeuZeichnen();
				tVideoPlay.Enabled = false;
			}
			else if(DB.AktAustauschFormat == "My-KKSP-2005"){
				menuItem1.Visible = false;
				mITitelExport.Visible = false;
				menuItem1.Visible = false;
				if(DB.db.T_UntersuchungenKKSP_2005.Rows.Count > 0){
					AktUntersuchungNr = DB.db.T_UntersuchungenKKSP_2005[0].S_UntersuchungNr;
				}
				C.TreeView.Init();
				C.TreeView.ListeNeuZeichnen();
				tVideoPlay.Enabled = false;
			}
			else{
				MessageBox.Show("ProjektÖffnen unbekanntes Austauschformat");
				return;
			}

			// With no video positions the video tab is removed. A count of 3 means it is still
			// present, so opening a second project without video does not try to remove it again.
			// The first remaining page is then selected and the report area is flagged for redraw.
			if(DB.db.T_PosVideo.Rows.Count == 0){
				if(tcMain.TabPages.Count == 3){
					tcMain.TabPages.Remove(tpVideo);
				}
				tcMain.SelectedIndex = 0;
				// Mono leaves the page hidden that takes the removed page's place.
				tcMain.SelectedTab.Show();
				ChangeBereich(Bereich.Bericht);
				BerichtNeuZeichnen = true;
			}
			else{
				// A count of 2 means an earlier project removed the video tab. TabPages.Add only
				// appends, so the other two pages are removed and re-added after it, which puts
				// video back at index 0.
				if(tcMain.TabPages.Count == 2){
					tcMain.TabPages.Remove(tpBericht);
					tcMain.TabPages.Remove(tpZusammenfassung);
					tcMain.TabPages.Add(tpVideo);
					tcMain.TabPages.Add(tpBericht);
					tcMain.TabPages.Add(tpZusammenfassung);
				}
				// When the index is already 0, setting it again causes no selection change, so the
				// video area is activated by calling ChangeBereich directly.
				if(tcMain.SelectedIndex != 0){
					tcMain.SelectedIndex = 0;
				}
				else{
					ChangeBereich(Bereich.Video);
				}
			}
		}

		//-------------------------------------------------------------------------
		public static double AktPosInMeter{
			get{
				return aktPosInMeter;
			}
			set{
				aktPosInMeter = value;
			}
		}

		//-------------------------------------------------------------------------
		public static int AktUntersuchungNr{
			get{
				return aktUntersuchungNr;
			}
			set{
				aktUntersuchungNr = value;
			}
		}
		//-------------------------------------------------------------------------
		public static int AktFeststellungNr{
			get{
				return aktFeststellungNr;
			}
			set{
				aktFeststellungNr = value;
			}
		}
		//-------------------------------------------------------------------------
		public static Guid FID {
			// Identifies the current finding by Guid. AktFid compares it against sFID for the
			// formats that use tFeststellung, where AktFeststellungNr is not consulted.
			get { return fid; }
			set { fid = value; }
		}

		//-------------------------------------------------------------------------
		public static int AktUid{
			// Returns the row index, not the number, of the first row whose S_UntersuchungNr
			// equals AktUntersuchungNr in the current format's table. For example, rows numbered
			// 1, 2 and 5 with AktUntersuchungNr 5 give 2. The result is -1 when nothing matches or
			// the format is unknown.
			get{
				if(DB.AktAustauschFormat == "ATVM143-1999"){
					for(int i = 0; i < DB.db.T_UntersuchungenATVM143_1999.Rows.Count; i++){
						if(DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr == AktUntersuchungNr){
							return i;
						}
					}
				}
				if(DB.AktAustauschFormat == "ISYBAU-2001"){
					for(int i = 0; i < DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; i++){
						if(DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr == AktUntersuchungNr){
							return i;
						}
					}
				}
				if(DB.AktAustauschFormat == "DWA-M 149-2"){
					for(int i = 0; i < DB.db.tUntersuchung.Rows.Count; i++){
						if(DB.db.tUntersuchung[i].S_UntersuchungNr == AktUntersuchungNr){
							return i;
						}
					}
				}
				if(DB.AktAustauschFormat == "Isybau 2006 Leitung"){
					for(int i = 0; i < DB.db.tUntersuchung.Rows.Count; i++){
						if(DB.db.tUntersuchung[i].S_UntersuchungNr == AktUntersuchungNr){
							return i;
						}
					}
				}
				if(DB.AktAustauschFormat == "Sufrib2"){
					for(int i = 0; i < DB.db.tUntersuchung.Rows.Count; i++){
						if(DB.db.tUntersuchung[i].S_UntersuchungNr == AktUntersuchungNr){
							return i;
						}
					}
				}
				if(DB.AktAustauschFormat == "Svenskt VattenP93"){
					for(int i = 0; i < DB.db.tUntersuchung.Rows.Count; i++){
						if(DB.db.tUntersuchung[i].S_UntersuchungNr == AktUntersuchungNr){
							return i;
						}
					}
				}
				if(DB.AktAustauschFormat == "NORVAR 145-2005"){
					for(int i = 0; i < DB.db.tUntersuchung.Rows.Count; i++){
						if(DB.db.tUntersuchung[i].S_UntersuchungNr == AktUntersuchungNr){
							return i;
						}
					}
				}
				if(DB.AktAustauschFormat == "KKSP-2005"){
					for(int i = 0; i < DB.db.T_UntersuchungenKKSP_2005.Rows.Count; i++){
						if(DB.db.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr == AktUntersuchungNr){
							return i;
						}
					}
				}
				if(DB.AktAustauschFormat == "My-KKSP-2005"){
					for(int i = 0; i < DB.db.T_UntersuchungenKKSP_2005.Rows.Count; i++){
						if(DB.db.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr == AktUntersuchungNr){
							return i;
						}
					}
				}
				return -1;
			}
		}
		//---------------------------------------------------------------------
		public static int AktFid{
			// Returns an index into the whole findings table, not a position within the
			// examination. The numbered formats match the examination number and the finding
			// number. The tFeststellung formats match the row's sUID against the current
			// examination's sUID and its sFID against FID. The result is -1 when nothing matches.
			get{
				if(DB.AktAustauschFormat == "ATVM143-1999"){
					int Fid = -1;
					for(int i = 0; i < DB.db.T_FeststellungenATVM143_1999.Rows.Count; i++){
						if(DB.db.T_FeststellungenATVM143_1999[i].S_UntersuchungNr == AktUntersuchungNr){
							Fid ++;
							if(DB.db.T_FeststellungenATVM143_1999[i].S_FeststellungNr == AktFeststellungNr){
								return i;
							}
						}
					}
				}
				if(DB.AktAustauschFormat == "ISYBAU-2001"){
					int Fid = -1;
					for(int i = 0; i < DB.db.T_FeststellungenISYBAU_2001.Rows.Count; i++){
						if(DB.db.T_FeststellungenISYBAU_2001[i].S_UntersuchungNr == AktUntersuchungNr){
							Fid ++;
							if(DB.db.T_FeststellungenISYBAU_2001[i].S_FeststellungNr == AktFeststellungNr){
								return i;
							}
						}
					}
				}
				if(DB.AktAustauschFormat == "DWA-M 149-2"){
					int Fid = -1;
					for(int i = 0; i < DB.db.tFeststellung.Rows.Count; i++){
						// Findings are linked to their examination through the shared sUID. The
						// current examination row is therefore reached through AktUid, which is
						// evaluated again for each finding row.
						if(DB.db.tFeststellung[i].sUID == DB.db.tUntersuchung[AktUid].sUID){
							Fid ++;
							if(DB.db.tFeststellung[i].sFID == FID){
								return i;
							}
						}
					}
				}
				if(DB.AktAustauschFormat == "Isybau 2006 Leitung"){
					int Fid = -1;
					for(int i = 0; i < DB.db.tFeststellung.Rows.Count; i++){
						if(DB.db.tFeststellung[i].sUID == DB.db.tUntersuchung[AktUid].sUID){
							Fid ++;
							if(DB.db.tFeststellung[i].sFID == FID){
								return i;
							}
						}
					}
				}
				if(DB.AktAustauschFormat == "Sufrib2"){
					int Fid = -1;
					for(int i = 0; i < DB.db.tFeststellung.Rows.Count; i++){
						if(DB.db.tFeststellung[i].sUID == DB.db.tUntersuchung[AktUid].sUID){
							Fid ++;
							if(DB.db.tFeststellung[i].sFID == FID){
								return i;
							}
						}
					}
				}
				if(DB.AktAustauschFormat == "Svenskt VattenP93"){
					int Fid = -1;
					for(int i = 0; i < DB.db.tFeststellung.Rows.Count; i++){
						if(DB.db.tFeststellung[i].sUID == DB.db.tUntersuchung[AktUid].sUID){
							Fid ++;
							if(DB.db.tFeststellung[i].sFID == FID){
								return i;
							}
						}
					}
				}
				if(DB.AktAustauschFormat == "NORVAR 145-2005"){
					int Fid = -1;
					for(int i = 0; i < DB.db.tFeststellung.Rows.Count; i++){
						if(DB.db.tFeststellung[i].sUID == DB.db.tUntersuchung[AktUid].sUID){
							Fid ++;
							if(DB.db.tFeststellung[i].sFID == FID){
								return i;
							}
						}
					}
				}
				if(DB.AktAustauschFormat == "KKSP-2005"){
					int Fid = -1;
					for(int i = 0; i < DB.db.T_FeststellungenKKSP_2005.Rows.Count; i++){
						if(DB.db.T_FeststellungenKKSP_2005[i].S_UntersuchungNr  == AktUntersuchungNr){
							Fid ++;
							if(DB.db.T_FeststellungenKKSP_2005[i].S_FeststellungNr == AktFeststellungNr){
								return i;
							}
						}
					}
				}
				if(DB.AktAustauschFormat == "My-KKSP-2005"){
					int Fid = -1;
					for(int i = 0; i < DB.db.T_FeststellungenKKSP_2005.Rows.Count; i++){
						if(DB.db.T_FeststellungenKKSP_2005[i].S_UntersuchungNr  == AktUntersuchungNr){
							Fid ++;
							if(DB.db.T_FeststellungenKKSP_2005[i].S_FeststellungNr == AktFeststellungNr){
								return i;
							}
						}
					}
				}
				return -1;
			}
		}
		//-------------------------------------------------------------------------
		private void miBeenden_Click(object sender, System.EventArgs e) {
			Close();	
		}

		//-------------------------------------------------------------------------
		private void miProjektÖffnen_Click(object sender, System.EventArgs e) {
			// Without the permission the folder dialog is never shown.
			if(!CheckBerechtigung(Berechtigung.ProjektÖffnen))return;

			folderBrowserDialog1.ShowNewFolderButton = false;
			if(folderBrowserDialog1.ShowDialog()== DialogResult.OK){
				// The project file has a fixed name inside the chosen folder, joined with a
				// backslash.
				string DateiName = folderBrowserDialog1.SelectedPath + @"\Projekt.kdb";
				if(File.Exists(DateiName)){
					ProjektÖffnen(DateiName);
				}
				else{
					// ProjektV2.kdb is looked for only when Projekt.kdb is absent. The import
					// writes Projekt.kdb into the same folder, so the next open finds the new file
					// directly. If neither file exists, nothing is loaded.
					string DateiNamealt = folderBrowserDialog1.SelectedPath + @"\ProjektV2.kdb";
					if(File.Exists(DateiNamealt)){
						ProjektV2Import(DateiNamealt, DateiName, folderBrowserDialog1.SelectedPath);
					}
				}
				// The title shows the last path segment, so C:\Daten\Kanal7 gives Kanal7. It also
				// shows the format of whatever DB holds, which is the previous project's format
				// when no file was found.
				string[] Pfad = folderBrowserDialog1.SelectedPath.Split('\\');
				this.Text = "Renveno CamMobile Office: " + Pfad[Pfad.Length-1].ToString() + " (" + DB.AktAustauschFormat + ")";
			}
		}

		//------------------------------------------------------------------------
		private void ProjektV2Import(string DateiNamealt, string DateiNameNeu, string ProjektPfad){
			// A read error shows the stack trace and returns before DB.db is cleared, so the
			// currently loaded project stays intact. On success all content is replaced by one
			// ATVM143-1999 project whose examinations and findings are numbered from 1 in the
			// order of the old tables.
			P.DSV2 dsv2 = new CamMobileOffice.P.DSV2();
			try{
				XmlReaderSettings settings = new XmlReaderSettings();
				// DTD processing is prohibited and no resolver is set, so reading the old file
				// fetches no external entities.
				settings.DtdProcessing = DtdProcessing.Prohibit;
				settings.XmlResolver = null;
				using(XmlReader reader = XmlReader.Create(DateiNamealt, settings)){
					dsv2.ReadXml(reader);
				}
			}
			catch(Exception e){
				MessageBox.Show(e.StackTrace);
				return;
			}
			int Unr = 1;
			int Fnr = 1;
			DB.db.Clear();
			DB.db.T_Projekt.AddT_ProjektRow("ATVM143-1999", "de-DE");
			DB.db.T_ProjektATVM143_1999.AddT_ProjektATVM143_1999Row("", "", "", "", "");
			foreach(P.DSV2.tUntersuchungRow srU in dsv2.tUntersuchung){
				// These are the defaults for each examination. A property that is missing or fails
				// to parse leaves its default, so the date falls back to the current UTC time and
				// the numbers to 0.
				DateTime datum = System.DateTime.UtcNow;
				string Rohrmaterial = "";
				string Kommune = "";
				string Bezirk = "";
				string RechtsHoch = "";
				string Untersucher = "";
				double Stationierung = 0;
				double Untersuchungslaenge = 0;
				int Baujahr = 0;
				// Property rows are linked to the examination by sUID and told apart by their
				// number. All property rows are scanned once for each examination.
				foreach(P.DSV2.tUntersuchungEigenschaftenRow row in dsv2.tUntersuchungEigenschaften){
					if(srU.sUID == row.sUID){
						if(row.sSonderEigenschaftNr == 1) Rohrmaterial = row.sWertText;  
						if(row.sSonderEigenschaftNr == 2) Kommune = row.sWertText;  
						if(row.sSonderEigenschaftNr == 3) Bezirk = row.sWertText;  
						if(row.sSonderEigenschaftNr == 4){
							// Only the exact text "true" maps to "U"; any other value maps to "O".
							if(row.sWertText == "true") RechtsHoch = "U"; else RechtsHoch = "O";  
						}
						if(row.sSonderEigenschaftNr == 5) Untersucher = row.sWertCode;  
						if(row.sSonderEigenschaftNr == 6){
							try{
								Baujahr = System.Convert.ToInt32(row.sWertCode);
							}
							catch{
							}
						}
						if(row.sSonderEigenschaftNr == 7){
							try{
								datum = System.Convert.ToDateTime(row.sWertText);
							}
							catch{
							}
						}
						if(row.sSonderEigenschaftNr == 10){
							try{
								// double.Parse uses the current culture, so "12,5" reads as 12.5
								// under a German culture.
								Stationierung = double.Parse(row.sWertText);
							}
							catch{
							}
						}
						if(row.sSonderEigenschaftNr == 11){
							try{
								Untersuchungslaenge = double.Parse(row.sWertText);
							}
							catch{
							}
						}
					}
				}
				// Without a stored station, the largest finding station of that examination is
				// used: findings at 3.2 and 17.8 give 17.8. With no findings it stays 0.
				if(Stationierung == 0){
					foreach(P.DSV2.tFeststellungRow row in dsv2.tFeststellung){
						if(srU.sUID == row.sUID){
							if( (Decimal)Stationierung < row.sStationierung){
								Stationierung = (double)row.sStationierung;
							}
						}
					}
				}
				// The examination length falls back to that station value.
				if(Untersuchungslaenge == 0) Untersuchungslaenge = Stationierung;

				// The row is added in Unr order to a table that was just cleared, so it lands at
				// index Unr-1. Baujahr fills two columns, and "K" is a fixed value.
				DB.db.T_UntersuchungenATVM143_1999.AddT_UntersuchungenATVM143_1999Row(
					Unr,"",datum,"","",RechtsHoch,Rohrmaterial,Kommune,Bezirk,"","","K",
					Baujahr , Baujahr,"",Untersucher,"","","","","",Stationierung,
					"",Untersuchungslaenge,100,"",0);
				// Finding numbers restart at 1 for every examination.
				Fnr = 1;
				foreach(P.DSV2.tFeststellungRow row in dsv2.tFeststellung){
					if(srU.sUID == row.sUID){
						DS.T_FeststellungenATVM143_1999Row f = DB.db.T_FeststellungenATVM143_1999.NewT_FeststellungenATVM143_1999Row();
						// Unr-1 is the index of the examination row added above. Setting the
						// parent row links the finding to that examination.
						f.T_UntersuchungenATVM143_1999Row = DB.db.T_UntersuchungenATVM143_1999[Unr-1];
						f.S_FeststellungNr = Fnr;
						try{
							f.S_Stationierung = (double)row.sStationierung;
						}
						catch{
						}
						try{
							f.S_FrameNummer = row.sFrameNr;
						}
						catch{
						}
						// Bilder im Standardformat abspeichern
						try{
							f.S_FotoNummer = row.sFotoNr;
							if(f.S_FotoNummer > 0){
								// The old photo is read from the folder UID<sUID> and saved as
								// U<Unr>F<Fnr>.jpg in the project folder, for example U3F2.jpg for
								// the second finding of the third examination. Any failure is
								// swallowed and the finding is still added.
								string Datei = ProjektPfad + @"\UID" + row.sUID + @"\" + row.sFotoDateiName;
								Image img = Image.FromFile(Datei);
								string NeueDatei = ProjektPfad + @"\U" +  Unr.ToString() + "F" + Fnr.ToString() + ".jpg";
								img.Save(NeueDatei,System.Drawing.Imaging.ImageFormat.Jpeg);
							}
						}
						catch{
						}
                        
						if(row.sInspektionsCode != null){
							f.S_SteuerZustandsKürzel = row.sInspektionsCode;
							if(!row.sIstSteuerkürzel){
								// Codes not marked as control codes are right-padded with spaces
								// to 7 characters, so "BAB" becomes "BAB" followed by four spaces.
								// Longer codes stay unchanged.
								while(f.S_SteuerZustandsKürzel.Length < 7)
									f.S_SteuerZustandsKürzel += " ";
							}
						}
						if(row.sText != null){
							f.S_Langtext = row.sText;
						}
						try{
							f.S_FotoZeigen = row.sFotoZeigen;
						}
						catch{
							// Reading a typed column that holds DBNull throws, and in that case
							// the photo flag defaults to false.
							f.S_FotoZeigen = false;
						}
						DB.db.T_FeststellungenATVM143_1999.AddT_FeststellungenATVM143_1999Row(f);

						Fnr ++;
					}
				}
				Unr ++;
			}
			// The converted data set is written to disk first, so ProjektÖffnen can load it again
			// through DB.Init.
			DB.db.WriteXml(DateiNameNeu);
			ProjektÖffnen(DateiNameNeu);
		}

		//------------------------------------------------------------------------
		private void miProjektSchließen_Click(object sender, System.EventArgs e) {
			// MdiChildren is fetched again on each pass and shrinks as forms close, so counting
			// down keeps i inside the array.
			for(int i = this.MdiChildren.Length - 1; i >= 0; --i)
				this.MdiChildren[i].Close();
        }

		//------------------------------------------------------------------------
		private void menuItem10_Click(object sender, System.EventArgs e) {
			System.Windows.Forms.Form frm = new Info();
			frm.ShowDialog();
		}

		//-------------------------------------------------------------------------
		private void menuItem3_Click(object sender, System.EventArgs e) {
			// The logo can only be replaced by a user with this permission.
			if(!CheckBerechtigung(Berechtigung.LogoImportieren))return;

			// The filter offers bmp, jpg, tif and gif. Every choice is saved as logo.bmp.
			openFileDialog1.Filter = Res.res.GetMeldung(Res.resenum.INFO.AlleBilddateien) + "|*.bmp;*.jpg;*.tif;*.gif";

			if(openFileDialog1.ShowDialog() == DialogResult.OK){
				string DateiName = openFileDialog1.FileName.ToString();
				if(File.Exists(DateiName)){
					Bitmap img = new Bitmap(openFileDialog1.FileName.ToString());
					// The logo goes into a fixed subfolder of the shared application data folder,
					// which is created on first use. Any earlier logo.bmp is overwritten.
					string Pfad = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
					Pfad = Path.Combine(Pfad, "CamMobile-Office");
					if(!Directory.Exists(Pfad)){
						Directory.CreateDirectory(Pfad);
					}
					img.Save(Path.Combine(Pfad, "logo.bmp"),System.Drawing.Imaging.ImageFormat.Bmp);
					// A redraw is flagged only while the report or the summary area is active.
					if(AktBereich == Bereich.Bericht){
						BerichtNeuZeichnen = true;
					}
					if(AktBereich == Bereich.Zusammenfassung){
						BerichtNeuZeichnen = true;
					}
				}
				else{
					MessageBox.Show(Res.res.GetMeldung(Res.resenum.FEHLER.DateiNichtGefunden));
				}
			}
		}

		//-------------------------------------------------------------
		private void menuItem4_Click(object sender, System.EventArgs e) {
			// Resets the window to a fixed size of 1024 by 768 pixels.
			this.Size = new Size(1024, 768);
		}

		//--------------------------------------------------------------
		private void pMainVideo_Resize(object sender, System.EventArgs e) {
            // Every size change of the video panel is passed on to the player.
            CamMobileOffice.V.Player.MonitorResize();
		}
	}
}
