/*
 * Builds a display label for an examination, identified by its Guid, by scanning two tables of the
 * shared DB.db dataset. First it reads the examination number, then its name, flow direction and
 * date from property rows. It then joins these parts according to the chosen BezeichnungModus.
 */
namespace CamMobileOffice.E
{
    using System;
    using CamMobileOffice;
    using CamMobileOffice.P;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    /// <summary>
    /// Bietet Hilfsfunktionen für den Datenaustausch von Untersuchungen
    /// </summary>
    public class E_EN
    {
        /// <summary>
        /// Every row of both tables is visited with no early exit. An unknown uid yields "U" in the
        /// number modes and an empty name elsewhere.
        /// </summary>
        public static string GetBezeichnung(Guid uid, BezeichnungModus bezeichnungModus)
        {
            string sNr = "";
            string sBez = "";
            string sDatum = "";
            string sFließrichtung = "";

            // If several rows match, the last one wins. Rows whose number is null are skipped, so
            // sNr can stay empty.
            for (int i = 0; i < DB.db.tUntersuchung.Rows.Count; i++)
            {
                if (DB.db.tUntersuchung[i].sUID == uid && !(DB.db.tUntersuchung[i].IsS_UntersuchungNrNull()))
                {
                    sNr = DB.db.tUntersuchung[i].S_UntersuchungNr.ToString();
                }
            }

            // Property rows are told apart by sSonderEigenschaftNr: 2 gives the name text, 4 the
            // flow direction code, and 7 the date text.
            for (int i = 0; i < DB.db.tUntersuchungEigenschaften.Rows.Count; i++)
            {
                if (DB.db.tUntersuchungEigenschaften[i].sUID == uid)
                {
                    if (DB.db.tUntersuchungEigenschaften[i].sSonderEigenschaftNr == 2) // Kanalbezeichnung
                    {

						sBez = DB.db.tUntersuchungEigenschaften[i].sWertText;
                       
                    }
                    else if (DB.db.tUntersuchungEigenschaften[i].sSonderEigenschaftNr == 4) // Fließrichtung
                    {
						sFließrichtung = DB.db.tUntersuchungEigenschaften[i].sWertCode;
                    }
                    else if (DB.db.tUntersuchungEigenschaften[i].sSonderEigenschaftNr == 7) // Datum
                    {
                        // Parsing and formatting both use the current culture. Text that cannot be
                        // parsed leaves the date empty, so BezeichnungDatum with name "K1" gives
                        // "K1_".
                        try
                        {
                            DateTime dt = DateTime.Parse(DB.db.tUntersuchungEigenschaften[i].sWertText);
                            sDatum = dt.ToShortDateString();
                        }
                        catch
                        {
                            sDatum = "";
                        }

                    }
                }
            }


            // Missing parts keep their separators. For example, name "K1", no date and flow code
            // "A" give "K1__A" in the last mode.
            if (bezeichnungModus == BezeichnungModus.FortlaufendeNr)
            {
                return ("U" + sNr);
            }
            else if (bezeichnungModus == BezeichnungModus.Bezeichnung)
            {
                return sBez;
            }
            else if (bezeichnungModus == BezeichnungModus.BezeichnungDatum)
            {
                return sBez + "_" + sDatum;
            }
            else if (bezeichnungModus == BezeichnungModus.BezeichnungFließrichtung)
            {
                return sBez + "_" + sFließrichtung;
            }
            else if (bezeichnungModus == BezeichnungModus.BezeichnungDatumFließrichtung)
            {
                return sBez + "_" + sDatum + "_" + sFließrichtung;
            }
            else
            {
                // Integer values outside 0 to 4 cast to the enum fall back to the sequential
                // number.
                return ("U" + sNr);
            }

        }


        /// <summary>
        /// Enthält Modi für das Generieren der Bezeichnung einer Untersuchung
        /// </summary>
        public enum BezeichnungModus
        {
            /// <summary>
            /// Mode 0 is the default value of the enum.
            /// </summary>
            FortlaufendeNr = 0,
            Bezeichnung = 1,
            BezeichnungDatum = 2,
            BezeichnungFließrichtung = 3,
            BezeichnungDatumFließrichtung = 4
        }

    }

}
