/*
 * Keeps one shared typed dataset for the whole program, loaded from an XML file, and remembers the
 * folder that file lies in. The exchange format stored in the first project row selects which of
 * three findings tables the lookups read. One lookup turns a position among an inspection's
 * findings into that finding's number. The other finds the row index of a finding in its whole
 * table.
 */
namespace P
{
    public class DB
    {
        /// <summary>
        /// Static and shared, so every caller reads and changes the same rows that Init loaded.
        /// </summary>
        public static P.DS db = new P.DS();
        
        /// <summary>
        /// Stays empty until Init has run.
        /// </summary>
        private static string aktProjektPfad = "";

        /// <summary>
        /// läd/importiert ein Projekt (Datenbank)
        /// </summary>
        /// <param name="DateiName">Dateiname der DB/XML Datei</param>
        public static void Init(string DateiName)
        {
            // Clearing first keeps rows of a previously loaded project from mixing with the newly
            // imported ones.
            db.Clear();
            db.ReadXml(DateiName);

            // Only the parent folder of the file is kept, as a string.
            aktProjektPfad = System.IO.Directory.GetParent(DateiName).ToString();
        }

        /// <summary>
        /// der Pfad (Ordner) in dem das aktuelle Projekt liegt
        /// </summary>
        public static string AktProjektPfad
        {
            get
            {
                return aktProjektPfad;
            }
        }

        public static string AktAustauschFormat
        {
            get
            {
                // With no project row the result is empty, so no format branch in the lookups
                // matches and they return -1.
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

        public static int GetFeststellungNr(int UntersuchungsNr, int FeststellungIndex)
        {
            // Counts only rows whose inspection number matches and returns the finding number of
            // the one at the zero-based position asked for. For example, with inspection numbers
            // 5, 7, 5, 5 in the rows and index 1 for inspection 5, the count reaches 0 at row 0
            // and 1 at row 2, so row 2's finding number is returned.
            if (P.DB.AktAustauschFormat == "ATVM143-1999")
            {
                int i = 0;
                int cntUni = -1;
                for (i = 0; i < P.DB.db.T_FeststellungenATVM143_1999.Rows.Count; i++)
                {
                    if (P.DB.db.T_FeststellungenATVM143_1999[i].S_UntersuchungNr == UntersuchungsNr)
                    {
                        cntUni++;
                        if (cntUni == FeststellungIndex)
                        {
                            return P.DB.db.T_FeststellungenATVM143_1999[i].S_FeststellungNr;
                        }                        
                    }
                }
            }
            if (P.DB.AktAustauschFormat == "ISYBAU-2001")
            {
                int i = 0;
                int cntUni = -1;
                for (i = 0; i < P.DB.db.T_FeststellungenISYBAU_2001.Rows.Count; i++)
                {
                    if (P.DB.db.T_FeststellungenISYBAU_2001[i].S_UntersuchungNr == UntersuchungsNr)
                    {
                        cntUni++;
                        if (cntUni == FeststellungIndex)
                        {
                            return P.DB.db.T_FeststellungenISYBAU_2001[i].S_FeststellungNr;
                        }
                    }
                }
            }
            // Both format names read the same KKSP table.
            if (P.DB.AktAustauschFormat == "KKSP-2005" || P.DB.AktAustauschFormat == "My-KKSP-2005")
            {
                int i = 0;
                int cntUni = -1;
                for (i = 0; i < P.DB.db.T_FeststellungenKKSP_2005.Rows.Count; i++)
                {
                    if (P.DB.db.T_FeststellungenKKSP_2005[i].S_UntersuchungNr == UntersuchungsNr)
                    {
                        cntUni++;
                        if (cntUni == FeststellungIndex)
                        {
                            return P.DB.db.T_FeststellungenKKSP_2005[i].S_FeststellungNr;
                        }
                    }
                }
            }

            // Reached for an unknown format, a negative index, or an index past the inspection's
            // last finding.
            return -1;
        }

        public static int GetIndexFeststellung(int UntersuchungsNr, int FeststellungsNr)
        {
            // The returned value is the position in the whole table, counting rows of every
            // inspection, not the position among this inspection's findings.
            if (P.DB.AktAustauschFormat == "ATVM143-1999")
            {
                int i = 0;
                for (i = 0; i < P.DB.db.T_FeststellungenATVM143_1999.Rows.Count; i++)
                {
                    if (P.DB.db.T_FeststellungenATVM143_1999[i].S_UntersuchungNr == UntersuchungsNr &&
                        P.DB.db.T_FeststellungenATVM143_1999[i].S_FeststellungNr == FeststellungsNr)
                    {
                        break;
                    }
                }
                // Without a match the loop ends with i equal to the row count, so that count is
                // returned rather than -1.
                return i;
            }
            if (P.DB.AktAustauschFormat == "ISYBAU-2001")
            {
                int i = 0;
                for (i = 0; i < P.DB.db.T_FeststellungenISYBAU_2001.Rows.Count; i++)
                {
                    if (P.DB.db.T_FeststellungenISYBAU_2001[i].S_UntersuchungNr == UntersuchungsNr &&
                        P.DB.db.T_FeststellungenISYBAU_2001[i].S_FeststellungNr == FeststellungsNr)
                    {
                        break;
                    }
                }
                return i;
            }
            if (P.DB.AktAustauschFormat == "KKSP-2005" || P.DB.AktAustauschFormat == "My-KKSP-2005")
            {
                int i = 0;
                for (i = 0; i < P.DB.db.T_FeststellungenKKSP_2005.Rows.Count; i++)
                {
                    if (P.DB.db.T_FeststellungenKKSP_2005[i].S_UntersuchungNr == UntersuchungsNr &&
                        P.DB.db.T_FeststellungenKKSP_2005[i].S_FeststellungNr == FeststellungsNr)
                    {
                        break;
                    }
                }
                return i;
            }
            // Only an unknown or empty format yields -1 here.
            return -1;
        }
    }
}
