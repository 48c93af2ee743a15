/*
 * Holds one project's data in a single static DS dataset and moves it between memory and an XML
 * file. Init or NeueAnlegen must run first, because they set AktDateiName and the project folder
 * that Save(bool) writes into. NeueAnlegen also seeds the project row and one extra row whose
 * table is picked by the exchange format string. Both Save overloads call AcceptChanges before
 * writing, so the state at the last save becomes the baseline that a later RejectChanges on db
 * returns to.
 */
using System.Windows.Forms;
using CamMobileOffice.C;
using System.IO;
using CamMobileOffice.Res;

namespace CamMobileOffice.P
{
	/// <summary>
	/// Enthält die Datenbank mit den Projekt-, Haltungs-, Schachtinformationen
	/// </summary>
	public class DB
	{
		/// <summary>
		/// A single instance shared process-wide; loading and creating clear it instead of
		/// replacing it, so code holding this reference sees the new contents.
		/// </summary>
		public static DS db = new DS();
		public static string AktDateiName;
        private static string aktProjektPfad = "";

        public static string AktProjektPfad
        {
            get { return aktProjektPfad; }
        }

		public static void Init(string DateiName)
		{
			AktDateiName = DateiName;
			db.Clear();
	        db.ReadXml(DateiName);
            db.AcceptChanges();
            // The project folder is the directory containing the file, e.g.
            // C:\Daten\P1\Projekt.kdb gives C:\Daten\P1; Save(bool) builds its target path from
            // it.
            aktProjektPfad = Directory.GetParent(DateiName).ToString();
		}

        public static string AktAustauschFormat
        {
            get
            {
                // Returns an empty string when no project row exists, e.g. right after Clear;
                // otherwise only the first project row's format counts.
                if (db.T_Projekt.Rows.Count == 0)
                {
                    return "";
                }
                else
                {
                    return db.T_Projekt[0].S_Austauschformat;
                }
            }
        }

        public static void NeueAnlegen(string neuerName, string austauschformat, string sprache)
        {
            db.Clear();
            AktDateiName = neuerName;
            aktProjektPfad = Directory.GetParent(neuerName).ToString();
            // CreateDirectory leaves an existing folder as it is, so a new project can be placed
            // in a folder that already exists.
            Directory.CreateDirectory(AktProjektPfad);

            DS.T_ProjektRow Projektrow = db.T_Projekt.NewT_ProjektRow();
            Projektrow.S_Austauschformat = austauschformat;
            Projektrow.S_Sprache = sprache;
            db.T_Projekt.AddT_ProjektRow(Projektrow);

            // db was cleared above, so the row just added is at index 0 and its format picks the
            // extra row.
            switch (db.T_Projekt[0].S_Austauschformat)
            {
                case "ATVM143-1999":
                    
                    DS.T_ProjektATVM143_1999Row ATVMrow = db.T_ProjektATVM143_1999.NewT_ProjektATVM143_1999Row();
                    ATVMrow.S_Auftraggeber="";
                    ATVMrow.S_Auftragnehmer="";
                    ATVMrow.S_UntersuchungsAnlass="";
                    ATVMrow.S_OrtDerUntersuchung="";
                    ATVMrow.S_FirmaTvBesatzung="";
                    db.T_ProjektATVM143_1999.AddT_ProjektATVM143_1999Row(ATVMrow);

                    break;
                case "ISYBAU-2001":
                    
                    DS.T_ProjektISYBAU_2001Row ISYBAUrow = db.T_ProjektISYBAU_2001.NewT_ProjektISYBAU_2001Row();
                    ISYBAUrow.S_OrtDerUntersuchung= "";
                    ISYBAUrow.S_FirmaTvBesatzung="";
                    ISYBAUrow.S_Versionsnummer="0601";
                    ISYBAUrow.S_Liegenschaftsbezeichnung="";
                    ISYBAUrow.S_Liegenschaftsnummer="";
                    ISYBAUrow.S_Aktenzeichen="";
                    ISYBAUrow.S_Zuständigkeitsbereich="";
                    ISYBAUrow.S_BezeichnungDesNutzers="";
                    ISYBAUrow.S_Liegenschaftskennummer="";
                    ISYBAUrow.S_Bearbeitung="";
                    ISYBAUrow.S_TechnischeAufsichtsbehördeMittelinstanz="";
                    ISYBAUrow.S_BearbeitendeDienststelle="";
                    ISYBAUrow.S_BauamtsnummerMitLandeskennung="";
                    ISYBAUrow.S_BeliebigerText = "";
                    db.T_ProjektISYBAU_2001.AddT_ProjektISYBAU_2001Row(ISYBAUrow);
                    
                    break;
                case "EN13508-2003":
                    DS.T_ProjektEN13508_2003Row ENrow = db.T_ProjektEN13508_2003.NewT_ProjektEN13508_2003Row();
                    db.T_ProjektEN13508_2003.AddT_ProjektEN13508_2003Row(ENrow);
                    break;
                case "KKSP-2005":
                    // The counter starts at 0 and is incremented before use, so group n fills
                    // columns S_Feld{n}Label and S_Feld{n}Text; e.g. the third group writes its
                    // name to S_Feld3Label and "?" to S_Feld3Text. T_ProjektKKSP_2005 needs one
                    // such column pair for every group, or the DataRow indexer throws on the
                    // unknown column name.
                    int i = 0;
                    DS.T_ProjektKKSP_2005Row KKSP_row = db.T_ProjektKKSP_2005.NewT_ProjektKKSP_2005Row();
                    foreach (CamMobileOffice.C.DS_KKSP_2005.T_ProjektEigenschaftGruppeRow Gruppe in CamMobileOffice.C.DB.db_KKSP_2005.T_ProjektEigenschaftGruppe.Rows)
                    {
                        i++;
                        KKSP_row["S_Feld" + i.ToString() + "Label"] = Gruppe.S_Gruppe;
                        KKSP_row["S_Feld" + i.ToString() + "Text"] = "?";
                    }
                    db.T_ProjektKKSP_2005.AddT_ProjektKKSP_2005Row(KKSP_row);
                    break;
                case "My-KKSP-2005":
                    int z = 0;
                    DS.T_ProjektKKSP_2005Row My_KKSP_row = db.T_ProjektKKSP_2005.NewT_ProjektKKSP_2005Row();
                    // Same numbering as the KKSP-2005 case, but the labels come from the
                    // db_My_KKSP_2005 group list while the row still goes into T_ProjektKKSP_2005.
                    foreach (CamMobileOffice.C.DS_KKSP_2005.T_ProjektEigenschaftGruppeRow Gruppe in CamMobileOffice.C.DB.db_My_KKSP_2005.T_ProjektEigenschaftGruppe.Rows)
                    {
                        z++;
                        My_KKSP_row["S_Feld" + z.ToString() + "Label"] = Gruppe.S_Gruppe;
                        My_KKSP_row["S_Feld" + z.ToString() + "Text"] = "?";
                    }
                    db.T_ProjektKKSP_2005.AddT_ProjektKKSP_2005Row(My_KKSP_row);
                    break;
                default:
                    // For an unknown format only the message appears; the project row stays in db
                    // and is still saved below.
                    System.Windows.Forms.MessageBox.Show(res.GetMeldung(resenum.FEHLER.UnerlaubtesAustauschformat));
                    break;
            }
            // Writes Projekt.kdb in the folder of neuerName; the file name part of neuerName is
            // not used for the write.
            Save(true);
        }

		public static void Save(bool FehlermeldungAusgeben) 
		{
            // Changes are committed in memory before the write, so they stay committed even when
            // writing fails.
            db.AcceptChanges();
			string DateiName = AktProjektPfad + "\\Projekt.kdb";
			try 
			{
				db.WriteXml(DateiName);
			}
            catch 
			{
                // With false, a failed write leaves no trace for the caller.
                if (FehlermeldungAusgeben)
                {
                    MessageBox.Show(res.GetMeldung(resenum.FEHLER.DateiKonnteNichtGespeichertWerden));
                }
			}
		}

        public static void Save(string DateiName, bool FehlermeldungAusgeben)
		{
            db.AcceptChanges();
			try 
			{
				// The read-only attribute is only checked for an existing file; a file that does
				// not exist yet is written directly.
				FileInfo fi = new FileInfo( DateiName );
				// The read-only message is shown whatever FehlermeldungAusgeben says; only write
				// failures depend on that flag.
				if(fi.Exists && (fi.Attributes & FileAttributes.ReadOnly) > 0)
				{
                    MessageBox.Show(res.GetMeldung(resenum.FEHLER.DieDateiIstSchreibGeschützt));
				}
				else
				{
					db.WriteXml(DateiName);
				}
			}
            catch 
			{
                if (FehlermeldungAusgeben)
                {
                    MessageBox.Show(res.GetMeldung(resenum.FEHLER.DateiKonnteNichtGespeichertWerden));
                }
			}
		}

        public static void Cancel(string DateiName)
        {
            db.Clear();
            // Rereads the given file into the shared dataset without changing AktDateiName or the
            // project folder.
            db.ReadXml(DateiName);
        }
	}
}
