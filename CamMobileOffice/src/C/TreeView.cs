/*
 * Builds an in-memory list of inspections, each with its findings, from the tables of the active
 * exchange format, then draws that list as a tree onto the main form's picture box. Init picks one
 * branch by the exact string in P.DB.AktAustauschFormat and replaces UntersuchungListe with a
 * fresh array. ListeNeuZeichnen reads that array together with B.MainForm's current inspection and
 * finding numbers and the drag positions VerschiebenStartPos and VerschiebenZielPos. Init has to
 * run before the first redraw, because drawing reads UntersuchungListe.Length and would fail while
 * the field is still null. Each redraw builds a complete bitmap and swaps it into the picture box.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CamMobileOffice.C
{
    public partial class TreeView
    {
        /// <summary>
        /// Holds one entry per inspection row of the active format's inspection table, in table
        /// order, so index ii here is row ii there. Each entry carries its own findings array. A
        /// call to Init that matches a format replaces the whole array, and ListeNeuZeichnen only
        /// reads it.
        /// </summary>
        public static Untersuchung[] UntersuchungListe;

        public TreeView()
        {
        }

        /// <summary>
        /// Rebuilds UntersuchungListe from the tables of the format named by
        /// P.DB.AktAustauschFormat. The branches test distinct exact strings, so at most one runs.
        /// If no branch matches, the list keeps its previous value, which is null before any
        /// successful call. For each inspection, every branch scans the whole findings table twice,
        /// once to count and once to fill, so the work grows with inspections times findings.
        /// </summary>
        public static void Init()
        {
            // These counters are shared by all branches: ii is the inspection row, jj is the
            // finding row, anz is the number of findings for the current inspection, and aa is the
            // next free slot in its findings array.
            int ii, jj, anz, aa;

            // In this branch, findings are linked to their inspection by equal S_UntersuchungNr,
            // and the findings may appear anywhere in the findings table.
            if (P.DB.AktAustauschFormat == "ATVM143-1999")
            {
                // The array gets exactly one element per inspection row, so the later fields are
                // written directly into the slot with the same index as the row.
                UntersuchungListe =
                    new Untersuchung[P.DB.db.T_UntersuchungenATVM143_1999.Rows.Count];
                for (ii = 0; ii < P.DB.db.T_UntersuchungenATVM143_1999.Rows.Count; ii++)
                {
                    // Anzahl der Feststellungen ermitteln
                    anz = 0;
                    // This is the counting pass. It must use the same match condition as the fill
                    // pass below, because the count sizes the findings array that the fill pass
                    // writes into.
                    for (jj = 0; jj < P.DB.db.T_FeststellungenATVM143_1999.Rows.Count; jj++)
                    {
                        if (P.DB.db.T_FeststellungenATVM143_1999[jj].S_UntersuchungNr 
                            == P.DB.db.T_UntersuchungenATVM143_1999[ii].S_UntersuchungNr)
                        {
                            anz++;
                        }
                    }

                    UntersuchungListe[ii].UntersuchungNr=P.DB.db.T_UntersuchungenATVM143_1999[ii].S_UntersuchungNr;
                    // Every rebuild collapses all entries, so right after Init the tree shows only
                    // the inspection heads.
                    UntersuchungListe[ii].Aufgeklappt = false;
                    // Joins the material abbreviation, a space and the profile height. For
                    // example, an abbreviation "XY" with a height of 300 becomes "XY 300". The
                    // same height is also stored as Durchmesser on the next line.
                    UntersuchungListe[ii].Material = P.DB.db.T_UntersuchungenATVM143_1999[ii].S_MaterialKurzbezeichnung + " " + P.DB.db.T_UntersuchungenATVM143_1999[ii].S_Profilhöhe.ToString();
                    UntersuchungListe[ii].Durchmesser=P.DB.db.T_UntersuchungenATVM143_1999[ii].S_Profilhöhe;
                    // The data-carrier label is appended in parentheses only when it is present,
                    // giving "street (label)". Otherwise the street or location name stands alone.
                    if (!P.DB.db.T_UntersuchungenATVM143_1999[ii].IsS_DatenträgerbezeichnungNull())
                    {
                        UntersuchungListe[ii].Standort =
                            P.DB.db.T_UntersuchungenATVM143_1999[ii].S_StraßennameStandortbezeichnung +
                            " (" + P.DB.db.T_UntersuchungenATVM143_1999[ii].S_Datenträgerbezeichnung + ")";
                    }
                    else
                    {
                        UntersuchungListe[ii].Standort =
                            P.DB.db.T_UntersuchungenATVM143_1999[ii].S_StraßennameStandortbezeichnung;
                    }
                    UntersuchungListe[ii].VonPunkt=P.DB.db.T_UntersuchungenATVM143_1999[ii].S_HaltungVon;
                    UntersuchungListe[ii].BisPunkt=P.DB.db.T_UntersuchungenATVM143_1999[ii].S_HaltungBis;
                    UntersuchungListe[ii].Untersuchungsrichtung = P.DB.db.T_UntersuchungenATVM143_1999[ii]. S_Untersuchungsrichtung;
                    // The array is sized to exactly anz. If a finding matched here but not in the
                    // counting pass, aa would run past the end of the array.
                    UntersuchungListe[ii].FeststellungListe = new Feststellung[anz];
                    aa = 0;
                    for (jj = 0; jj<P.DB.db.T_FeststellungenATVM143_1999.Rows.Count; jj++)
                    {
                        if (P.DB.db.T_FeststellungenATVM143_1999[jj].S_UntersuchungNr 
                            == P.DB.db.T_UntersuchungenATVM143_1999[ii].S_UntersuchungNr)
                        {
                            // The finding number, the station in metres and the long text are
                            // copied one to one from the findings row.
                            UntersuchungListe[ii].FeststellungListe[aa].FeststellungNr=
                                P.DB.db.T_FeststellungenATVM143_1999[jj].S_FeststellungNr;
                            UntersuchungListe[ii].FeststellungListe[aa].PosMeter=
                                P.DB.db.T_FeststellungenATVM143_1999[jj].S_Stationierung;
                            // If reading S_FrameNummer throws, for example on an empty column, the
                            // frame number falls back to 0 and the row is still added.
                            try
                            {
                                UntersuchungListe[ii].FeststellungListe[aa].FrameNr = 
                                    P.DB.db.T_FeststellungenATVM143_1999[jj].S_FrameNummer;
                            }
                            catch
                            {
                                UntersuchungListe[ii].FeststellungListe[aa].FrameNr = 0;
                            }
                            UntersuchungListe[ii].FeststellungListe[aa].Text =
                                P.DB.db.T_FeststellungenATVM143_1999[jj].S_Langtext;
                            // A control code of exactly 7 characters is split into position 4, a
                            // single character, and positions 5 and 6. For example, "ABCDEFG"
                            // gives SchadensKlasse "E" and SteckenSchaden "FG". Codes of any other
                            // length get blanks instead.
                            if (P.DB.db.T_FeststellungenATVM143_1999[jj].S_SteuerZustandsKürzel.Length == 7)
                            {
                                UntersuchungListe[ii].FeststellungListe[aa].SchadensKlasse =
                                    P.DB.db.T_FeststellungenATVM143_1999[jj].S_SteuerZustandsKürzel.Substring(4, 1);
                                UntersuchungListe[ii].FeststellungListe[aa].SteckenSchaden =
                                    P.DB.db.T_FeststellungenATVM143_1999[jj].S_SteuerZustandsKürzel.Substring(5, 2);
                            }
                            else
                            {
                                // The blanks are one and two characters wide, the same widths a
                                // real code yields, so the finding line drawn later keeps its
                                // layout.
                                UntersuchungListe[ii].FeststellungListe[aa].SchadensKlasse =
                                    " ";
                                UntersuchungListe[ii].FeststellungListe[aa].SteckenSchaden =
                                    "  ";
                            }
                            // FotoExist depends only on whether the photo number is non-null.
                            // FotoZeigen is copied only when a photo exists and is not assigned in
                            // the else case.
                            if (!P.DB.db.T_FeststellungenATVM143_1999[jj].IsS_FotoNummerNull())
                            {
                                UntersuchungListe[ii].FeststellungListe[aa].FotoExist = true;
                                UntersuchungListe[ii].FeststellungListe[aa].FotoZeigen =
                                    P.DB.db.T_FeststellungenATVM143_1999[jj].S_FotoZeigen;
                            }
                            else
                            {
                                UntersuchungListe[ii].FeststellungListe[aa].FotoExist = false;
                            }

                            // After the fill pass, aa equals anz, so every slot of the findings
                            // array has been filled.
                            aa ++;
                        }
                    }
                }
            }

            // Works like the ATVM branch but uses the ISYBAU 2001 tables. The start and end points
            // come from S_BezeichnungVon and S_BezeichnungBis.
            if (P.DB.AktAustauschFormat == "ISYBAU-2001")
            {
                UntersuchungListe =
                    new Untersuchung[P.DB.db.T_UntersuchungenISYBAU_2001.Rows.Count];
                for (ii = 0; ii < P.DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; ii++)
                {
                    // Anzahl der Feststellungen ermitteln
                    anz = 0;
                    for (jj = 0; jj < P.DB.db.T_FeststellungenISYBAU_2001.Rows.Count; jj++)
                    {
                        if (P.DB.db.T_FeststellungenISYBAU_2001[jj].S_UntersuchungNr 
                            == P.DB.db.T_UntersuchungenISYBAU_2001[ii].S_UntersuchungNr)
                        {
                            anz++;
                        }
                    }

                    // The head fields are taken the same way as in the branch above. Material
                    // joins the abbreviation and the profile height, and Standort appends the
                    // data-carrier label in parentheses when one is present.
                    UntersuchungListe[ii].UntersuchungNr = P.DB.db.T_UntersuchungenISYBAU_2001[ii].S_UntersuchungNr;
                    UntersuchungListe[ii].Aufgeklappt = false;
                    UntersuchungListe[ii].Material = P.DB.db.T_UntersuchungenISYBAU_2001[ii].S_MaterialKurzbezeichnung + " " + P.DB.db.T_UntersuchungenISYBAU_2001[ii].S_Profilhöhe.ToString();
                    UntersuchungListe[ii].Durchmesser = P.DB.db.T_UntersuchungenISYBAU_2001[ii].S_Profilhöhe;
                    if (!P.DB.db.T_UntersuchungenISYBAU_2001[ii].IsS_DatenträgerbezeichnungNull())
                    {
                        UntersuchungListe[ii].Standort =
                            P.DB.db.T_UntersuchungenISYBAU_2001[ii].S_StraßennameStandortbezeichnung +
                            " (" + P.DB.db.T_UntersuchungenISYBAU_2001[ii].S_Datenträgerbezeichnung + ")";
                    }
                    else
                    {
                        UntersuchungListe[ii].Standort =
                            P.DB.db.T_UntersuchungenISYBAU_2001[ii].S_StraßennameStandortbezeichnung;
                    }
                    UntersuchungListe[ii].VonPunkt = P.DB.db.T_UntersuchungenISYBAU_2001[ii].S_BezeichnungVon;
                    UntersuchungListe[ii].BisPunkt = P.DB.db.T_UntersuchungenISYBAU_2001[ii].S_BezeichnungBis;
                    UntersuchungListe[ii].Untersuchungsrichtung = P.DB.db.T_UntersuchungenISYBAU_2001[ii].S_Untersuchungsrichtung;
                    UntersuchungListe[ii].FeststellungListe = new Feststellung[anz];
                    aa = 0;
                    for (jj = 0; jj < P.DB.db.T_FeststellungenISYBAU_2001.Rows.Count; jj++)
                    {
                        if (P.DB.db.T_FeststellungenISYBAU_2001[jj].S_UntersuchungNr
                            == P.DB.db.T_UntersuchungenISYBAU_2001[ii].S_UntersuchungNr)
                        {
                            UntersuchungListe[ii].FeststellungListe[aa].FeststellungNr =
                                P.DB.db.T_FeststellungenISYBAU_2001[jj].S_FeststellungNr;
                            UntersuchungListe[ii].FeststellungListe[aa].PosMeter =
                                P.DB.db.T_FeststellungenISYBAU_2001[jj].S_Stationierung;
                            // This branch has no fallback for the frame number. An exception
                            // thrown while reading it ends Init with UntersuchungListe already
                            // replaced but only partly filled.
                            UntersuchungListe[ii].FeststellungListe[aa].FrameNr = 
                                P.DB.db.T_FeststellungenISYBAU_2001[jj].S_FrameNummer;
                            UntersuchungListe[ii].FeststellungListe[aa].Text =
                                P.DB.db.T_FeststellungenISYBAU_2001[jj].S_Langtext;
                            // The 7-character code split is the same as in the ATVM branch.
                            if (P.DB.db.T_FeststellungenISYBAU_2001[jj].S_SteuerZustandsKürzel.Length == 7)
                            {
                                UntersuchungListe[ii].FeststellungListe[aa].SchadensKlasse =
                                    P.DB.db.T_FeststellungenISYBAU_2001[jj].S_SteuerZustandsKürzel.Substring(4, 1);
                                UntersuchungListe[ii].FeststellungListe[aa].SteckenSchaden =
                                    P.DB.db.T_FeststellungenISYBAU_2001[jj].S_SteuerZustandsKürzel.Substring(5, 2);
                            }
                            else
                            {
                                UntersuchungListe[ii].FeststellungListe[aa].SchadensKlasse =
                                    " ";
                                UntersuchungListe[ii].FeststellungListe[aa].SteckenSchaden =
                                    "  ";
                            }
                            if (!P.DB.db.T_FeststellungenISYBAU_2001[jj].IsS_FotoNummerNull())
                            {
                                UntersuchungListe[ii].FeststellungListe[aa].FotoExist = true;
                                UntersuchungListe[ii].FeststellungListe[aa].FotoZeigen =
                                    P.DB.db.T_FeststellungenISYBAU_2001[jj].S_FotoZeigen;
                            }
                            else
                            {
                                UntersuchungListe[ii].FeststellungListe[aa].FotoExist = false;
                            }

                            aa++;
                        }
                    }
                }

            }

            // These five formats share the tables tUntersuchung and tFeststellung. Findings are
            // linked by sUID instead of by inspection number, and most head fields come from the
            // property table tUntersuchungEigenschaften.
            if (P.DB.AktAustauschFormat == "DWA-M 149-2"
            || P.DB.AktAustauschFormat == "Isybau 2006 Leitung"
            || P.DB.AktAustauschFormat == "Sufrib2"
            || P.DB.AktAustauschFormat == "Svenskt VattenP93"
            || P.DB.AktAustauschFormat == "NORVAR 145-2005")
            {
                UntersuchungListe =
                    new Untersuchung[P.DB.db.tUntersuchung.Rows.Count];
                for (ii = 0; ii < P.DB.db.tUntersuchung.Rows.Count; ii++)
                {
                    // Anzahl der Feststellungen ermitteln
                    anz = 0;
                    for (jj = 0; jj < P.DB.db.tFeststellung.Rows.Count; jj++)
                    {
                        // The counting pass matches on sUID, and the fill pass further down uses
                        // the same condition.
                        if (P.DB.db.tFeststellung[jj].sUID == P.DB.db.tUntersuchung[ii].sUID)
                        {
                            anz++;
                        }
                    }

                    UntersuchungListe[ii].UntersuchungNr = P.DB.db.tUntersuchung[ii].S_UntersuchungNr;
                    UntersuchungListe[ii].Aufgeklappt = false;

                    // Scans every property row of this inspection and maps each one by its
                    // sSonderEigenschaftNr: 5 is material, 6 is diameter, 12 is location, 2 and 3
                    // are the start and end points, and 4 is the direction. If several rows carry
                    // the same number, the last one in table order wins. A field with no matching
                    // row is not assigned here.
                    for (jj = 0; jj < P.DB.db.tUntersuchungEigenschaften.Rows.Count; jj++)
                    {
                        if (P.DB.db.tUntersuchungEigenschaften[jj].sUID == P.DB.db.tUntersuchung[ii].sUID)
                        {
                            if (P.DB.db.tUntersuchungEigenschaften[jj].sSonderEigenschaftNr == 5)
                            {
                                // This is the raw material text before it is shortened to fit the
                                // head's width.
                                string mattext = P.DB.db.tUntersuchungEigenschaften[jj].sWertText; 

                                // The label exists only to get a Graphics object to measure text
                                // with; the label, the Graphics and the font are disposed once
                                // the text has been measured.
                                Label l = new Label();
                                Graphics g = l.CreateGraphics();
                                Font f = new Font("Arial", 10, FontStyle.Regular);
                                SizeF size = g.MeasureString(mattext, f);
                                // FirstLineIndex is the length of the text kept so far. It starts
                                // at the full length and only shrinks.
                                int FirstLineIndex = mattext.Length;
                                bool CutText=false;
                                // Drops one character from the end at a time until the text
                                // measures at most 82 pixels in Arial 10, or only 2 characters are
                                // left. For example, a text 120 pixels wide loses characters until
                                // its width is 82 or less. Text that already fits is left
                                // unchanged.
                                while (size.Width > 82 && FirstLineIndex>2)
                                {
                                    CutText = true;
                                    FirstLineIndex--;
                                    mattext = mattext.Substring(0, FirstLineIndex);
                                    size = g.MeasureString(mattext, f);
                                }
                                // The ellipsis is added only when at least one character was
                                // removed, and it is added after the last measurement, so it is
                                // not counted in the 82-pixel limit.
                                if (CutText) mattext += "...";
                                f.Dispose();
                                g.Dispose();
                                l.Dispose();
                                UntersuchungListe[ii].Material = mattext;
                            }
                            // The diameter is parsed as an integer. If the text does not parse,
                            // the exception is swallowed and Durchmesser keeps whatever value it
                            // already had.
                            if (P.DB.db.tUntersuchungEigenschaften[jj].sSonderEigenschaftNr == 6)
                            {
                                try
                                {
                                    UntersuchungListe[ii].Durchmesser = int.Parse(P.DB.db.tUntersuchungEigenschaften[jj].sWertText);
                                }
                                catch
                                { }
                            }
                            if (P.DB.db.tUntersuchungEigenschaften[jj].sSonderEigenschaftNr == 12)
                            {
                                // The location comes only from property 12. The data-carrier label
                                // is appended to it after this loop.
                                UntersuchungListe[ii].Standort = P.DB.db.tUntersuchungEigenschaften[jj].sWertText;
                            }
                            if (P.DB.db.tUntersuchungEigenschaften[jj].sSonderEigenschaftNr == 2)
                            {
                                UntersuchungListe[ii].VonPunkt = P.DB.db.tUntersuchungEigenschaften[jj].sWertText;
                            }
                            if (P.DB.db.tUntersuchungEigenschaften[jj].sSonderEigenschaftNr == 3)
                            {
                                UntersuchungListe[ii].BisPunkt = P.DB.db.tUntersuchungEigenschaften[jj].sWertText;
                            }
                            // Direction codes "I" and "O" both map to "O", and "G" and "U" both
                            // map to "U". Any other code leaves Untersuchungsrichtung unassigned.
                            if (P.DB.db.tUntersuchungEigenschaften[jj].sSonderEigenschaftNr == 4)
                            {
                                if (P.DB.db.tUntersuchungEigenschaften[jj].sWertCode == "I" ||
                                    P.DB.db.tUntersuchungEigenschaften[jj].sWertCode == "O")
                                {
                                    UntersuchungListe[ii].Untersuchungsrichtung = "O";
                                }
                                else if (P.DB.db.tUntersuchungEigenschaften[jj].sWertCode == "G" ||
                                    P.DB.db.tUntersuchungEigenschaften[jj].sWertCode == "U")
                                {
                                    UntersuchungListe[ii].Untersuchungsrichtung = "U";
                                }
                            }
                        }
                    }

                    // This runs after the property loop so that the label follows any location
                    // already set. If property 12 was missing, the location reads only " (label)".
                    if (!P.DB.db.tUntersuchung[ii].IsS_DatenträgerbezeichnungNull())
                    {
                        UntersuchungListe[ii].Standort += " (" + P.DB.db.tUntersuchung[ii].S_Datenträgerbezeichnung + ")"; 
                    }

                    UntersuchungListe[ii].FeststellungListe = new Feststellung[anz];
                    aa = 0;
                    for (jj = 0; jj < P.DB.db.tFeststellung.Rows.Count; jj++)
                    {
                        if (P.DB.db.tFeststellung[jj].sUID == P.DB.db.tUntersuchung[ii].sUID)
                        {
                            // The number is not read from the data. It is the 1-based position
                            // among this inspection's findings in table order, so the third
                            // matching row gets 3.
                            UntersuchungListe[ii].FeststellungListe[aa].FeststellungNr = aa+1;
                            // The station is cast to double for PosMeter.
                            UntersuchungListe[ii].FeststellungListe[aa].PosMeter = (double)P.DB.db.tFeststellung[jj].sStationierung;
                            UntersuchungListe[ii].FeststellungListe[aa].FrameNr =
                                P.DB.db.tFeststellung[jj].sFrameNr;
                            UntersuchungListe[ii].FeststellungListe[aa].Text =
                                P.DB.db.tFeststellung[jj].sText;
                                // This format has no control code to split, so the class and
                                // damage fields are always blanks of the usual widths.
                                UntersuchungListe[ii].FeststellungListe[aa].SchadensKlasse =
                                    " ";
                                UntersuchungListe[ii].FeststellungListe[aa].SteckenSchaden =
                                    "  ";
                            // FID is set only in this branch. The other formats do not assign it.
                            UntersuchungListe[ii].FeststellungListe[aa].FID = P.DB.db.tFeststellung[jj].sFID;
                            // As in the other branches, FotoZeigen is copied only when a photo
                            // number exists.
                            if (!P.DB.db.tFeststellung[jj].IssFotoNrNull())
                            {
                                UntersuchungListe[ii].FeststellungListe[aa].FotoExist = true;
                                UntersuchungListe[ii].FeststellungListe[aa].FotoZeigen =
                                    P.DB.db.tFeststellung[jj].sFotoZeigen;
                            }
                            else
                            {
                                UntersuchungListe[ii].FeststellungListe[aa].FotoExist = false;
                            }

                            aa++;
                        }
                    }
                }

            }

            // Uses the KKSP 2005 tables, linked by S_UntersuchungNr. These tables supply no
            // material or profile height, so the head gets fixed values for both.
            if (P.DB.AktAustauschFormat == "KKSP-2005")
            {
                UntersuchungListe =
                    new Untersuchung[P.DB.db.T_UntersuchungenKKSP_2005.Rows.Count];
                for (ii = 0; ii < P.DB.db.T_UntersuchungenKKSP_2005.Rows.Count; ii++)
                {
                    // Anzahl der Feststellungen ermitteln
                    anz = 0;
                    for (jj = 0; jj < P.DB.db.T_FeststellungenKKSP_2005.Rows.Count; jj++)
                    {
                        if (P.DB.db.T_FeststellungenKKSP_2005[jj].S_UntersuchungNr
                            == P.DB.db.T_UntersuchungenKKSP_2005[ii].S_UntersuchungNr)
                        {
                            anz++;
                        }
                    }

                    UntersuchungListe[ii].UntersuchungNr = P.DB.db.T_UntersuchungenKKSP_2005[ii].S_UntersuchungNr;
                    UntersuchungListe[ii].Aufgeklappt = false;
                    // Material is empty and the diameter is fixed at 100 for every inspection in
                    // this format.
                    UntersuchungListe[ii].Material = "";
                    UntersuchungListe[ii].Durchmesser = 100;
                    // The location is only the data-carrier label, without parentheses, or an
                    // empty string when there is none.
                    if (!P.DB.db.T_UntersuchungenKKSP_2005[ii].IsS_DatenträgerbezeichnungNull())
                    {
                        UntersuchungListe[ii].Standort =
                            P.DB.db.T_UntersuchungenKKSP_2005[ii].S_Datenträgerbezeichnung;
                    }
                    else
                    {
                        UntersuchungListe[ii].Standort = "";
                    }
                    UntersuchungListe[ii].VonPunkt = P.DB.db.T_UntersuchungenKKSP_2005[ii].S_VonPunkt;
                    UntersuchungListe[ii].BisPunkt = P.DB.db.T_UntersuchungenKKSP_2005[ii].S_BisPunkt;
                    // Direction 0 maps to "O", and every other value, including values other than
                    // 1, maps to "U".
                    if (P.DB.db.T_UntersuchungenKKSP_2005[ii].S_UntersuchungRichtung == 0)
                    {
                        UntersuchungListe[ii].Untersuchungsrichtung = "O";
                    }
                    else
                    {
                        UntersuchungListe[ii].Untersuchungsrichtung = "U";
                    }
                    UntersuchungListe[ii].FeststellungListe = new Feststellung[anz];
                    aa = 0;
                    for (jj = 0; jj < P.DB.db.T_FeststellungenKKSP_2005.Rows.Count; jj++)
                    {
                        if (P.DB.db.T_FeststellungenKKSP_2005[jj].S_UntersuchungNr
                            == P.DB.db.T_UntersuchungenKKSP_2005[ii].S_UntersuchungNr)
                        {
                            UntersuchungListe[ii].FeststellungListe[aa].FeststellungNr =
                                P.DB.db.T_FeststellungenKKSP_2005[jj].S_FeststellungNr;
                            UntersuchungListe[ii].FeststellungListe[aa].PosMeter =
                                P.DB.db.T_FeststellungenKKSP_2005[jj].S_Stationierung;
                            UntersuchungListe[ii].FeststellungListe[aa].FrameNr =
                                P.DB.db.T_FeststellungenKKSP_2005[jj].S_FrameNummer;
                            UntersuchungListe[ii].FeststellungListe[aa].Text =
                                P.DB.db.T_FeststellungenKKSP_2005[jj].S_Langtext;
                            // Findings are filled as in the ATVM branch, including the 7-character
                            // code split and the photo check. There is no fallback for the frame
                            // number.
                            if (P.DB.db.T_FeststellungenKKSP_2005[jj].S_SteuerZustandsKürzel.Length == 7)
                            {
                                UntersuchungListe[ii].FeststellungListe[aa].SchadensKlasse =
                                    P.DB.db.T_FeststellungenKKSP_2005[jj].S_SteuerZustandsKürzel.Substring(4, 1);
                                UntersuchungListe[ii].FeststellungListe[aa].SteckenSchaden =
                                    P.DB.db.T_FeststellungenKKSP_2005[jj].S_SteuerZustandsKürzel.Substring(5, 2);
                            }
                            else
                            {
                                UntersuchungListe[ii].FeststellungListe[aa].SchadensKlasse =
                                    " ";
                                UntersuchungListe[ii].FeststellungListe[aa].SteckenSchaden =
                                    "  ";
                            }
                            if (!P.DB.db.T_FeststellungenKKSP_2005[jj].IsS_FotoNummerNull())
                            {
                                UntersuchungListe[ii].FeststellungListe[aa].FotoExist = true;
                                UntersuchungListe[ii].FeststellungListe[aa].FotoZeigen =
                                    P.DB.db.T_FeststellungenKKSP_2005[jj].S_FotoZeigen;
                            }
                            else
                            {
                                UntersuchungListe[ii].FeststellungListe[aa].FotoExist = false;
                            }

                            aa++;
                        }
                    }
                }
            }

            // Reads the same KKSP 2005 tables as the branch above. The only difference is the
            // direction mapping further down.
            if (P.DB.AktAustauschFormat == "My-KKSP-2005")
            {
                UntersuchungListe =
                    new Untersuchung[P.DB.db.T_UntersuchungenKKSP_2005.Rows.Count];
                for (ii = 0; ii < P.DB.db.T_UntersuchungenKKSP_2005.Rows.Count; ii++)
                {
                    // Anzahl der Feststellungen ermitteln
                    anz = 0;
                    for (jj = 0; jj < P.DB.db.T_FeststellungenKKSP_2005.Rows.Count; jj++)
                    {
                        if (P.DB.db.T_FeststellungenKKSP_2005[jj].S_UntersuchungNr
                            == P.DB.db.T_UntersuchungenKKSP_2005[ii].S_UntersuchungNr)
                        {
                            anz++;
                        }
                    }

                    UntersuchungListe[ii].UntersuchungNr = P.DB.db.T_UntersuchungenKKSP_2005[ii].S_UntersuchungNr;
                    UntersuchungListe[ii].Aufgeklappt = false;
                    UntersuchungListe[ii].Material = "";
                    UntersuchungListe[ii].Durchmesser = 100;
                    if (!P.DB.db.T_UntersuchungenKKSP_2005[ii].IsS_DatenträgerbezeichnungNull())
                    {
                        UntersuchungListe[ii].Standort =
                            P.DB.db.T_UntersuchungenKKSP_2005[ii].S_Datenträgerbezeichnung;
                    }
                    else
                    {
                        UntersuchungListe[ii].Standort = "";
                    }
                    UntersuchungListe[ii].VonPunkt = P.DB.db.T_UntersuchungenKKSP_2005[ii].S_VonPunkt;
                    UntersuchungListe[ii].BisPunkt = P.DB.db.T_UntersuchungenKKSP_2005[ii].S_BisPunkt;
                    // Here only 1 maps to "U". Values other than 0 and 1 give an empty direction,
                    // where the KKSP-2005 branch would give "U".
                    if (P.DB.db.T_UntersuchungenKKSP_2005[ii].S_UntersuchungRichtung == 0)
                    {
                        UntersuchungListe[ii].Untersuchungsrichtung = "O";
                    }
                    else if (P.DB.db.T_UntersuchungenKKSP_2005[ii].S_UntersuchungRichtung == 1)
                    {
                        UntersuchungListe[ii].Untersuchungsrichtung = "U";
                    }
                    else
                    {
                        UntersuchungListe[ii].Untersuchungsrichtung = "";
                    }
                    // The findings array is sized to the counted anz and filled in a second pass
                    // with the same match on S_UntersuchungNr.
                    UntersuchungListe[ii].FeststellungListe = new Feststellung[anz];
                    aa = 0;
                    for (jj = 0; jj < P.DB.db.T_FeststellungenKKSP_2005.Rows.Count; jj++)
                    {
                        if (P.DB.db.T_FeststellungenKKSP_2005[jj].S_UntersuchungNr
                            == P.DB.db.T_UntersuchungenKKSP_2005[ii].S_UntersuchungNr)
                        {
                            UntersuchungListe[ii].FeststellungListe[aa].FeststellungNr =
                                P.DB.db.T_FeststellungenKKSP_2005[jj].S_FeststellungNr;
                            UntersuchungListe[ii].FeststellungListe[aa].PosMeter =
                                P.DB.db.T_FeststellungenKKSP_2005[jj].S_Stationierung;
                            UntersuchungListe[ii].FeststellungListe[aa].FrameNr =
                                P.DB.db.T_FeststellungenKKSP_2005[jj].S_FrameNummer;
                            UntersuchungListe[ii].FeststellungListe[aa].Text =
                                P.DB.db.T_FeststellungenKKSP_2005[jj].S_Langtext;
                            // The 7-character code split and the blank fallback work as in the
                            // other KKSP branch.
                            if (P.DB.db.T_FeststellungenKKSP_2005[jj].S_SteuerZustandsKürzel.Length == 7)
                            {
                                UntersuchungListe[ii].FeststellungListe[aa].SchadensKlasse =
                                    P.DB.db.T_FeststellungenKKSP_2005[jj].S_SteuerZustandsKürzel.Substring(4, 1);
                                UntersuchungListe[ii].FeststellungListe[aa].SteckenSchaden =
                                    P.DB.db.T_FeststellungenKKSP_2005[jj].S_SteuerZustandsKürzel.Substring(5, 2);
                            }
                            else
                            {
                                UntersuchungListe[ii].FeststellungListe[aa].SchadensKlasse =
                                    " ";
                                UntersuchungListe[ii].FeststellungListe[aa].SteckenSchaden =
                                    "  ";
                            }

                            if (!P.DB.db.T_FeststellungenKKSP_2005[jj].IsS_FotoNummerNull())
                            {
                                UntersuchungListe[ii].FeststellungListe[aa].FotoExist = true;
                                UntersuchungListe[ii].FeststellungListe[aa].FotoZeigen =
                                    P.DB.db.T_FeststellungenKKSP_2005[jj].S_FotoZeigen;
                            }
                            else
                            {
                                UntersuchungListe[ii].FeststellungListe[aa].FotoExist = false;
                            }

                            aa++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws UntersuchungListe into pbTreeView: a 55-pixel head per inspection and, while it
        /// is open, a 20-pixel row per finding (photo box in the first 20 pixels), as the mouse
        /// handlers count them. A drag shows its drop slot as a red line.
        /// </summary>
        public static void ListeNeuZeichnen()
        {
            // The whole tree is drawn into this one picture box, which is replaced with a new
            // bitmap on every call.
            PictureBox pb = B.MainForm.f.pbTreeView;
            int Höhe = 0;
            // The total height is the sum of each entry's height from AktUntersuchungHöhe, the
            // same measure used below to place each following head.
            for (int u = 0; u < UntersuchungListe.Length; u++)
                Höhe += AktUntersuchungHöhe(u);
            // Only an undocked box with a parent is resized. It is made at least as tall as the
            // parent's client area, so a short list still fills the visible area with white.
            if (pb.Dock == DockStyle.None && pb.Parent != null)
                pb.Height = System.Math.Max(Höhe, pb.Parent.ClientSize.Height);
            // The code returns early instead of creating a bitmap with a zero or negative size,
            // which System.Drawing rejects with an exception.
            if (pb.Width < 1 || pb.Height < 1)
                return;
            Bitmap Bild = new Bitmap(pb.Width, pb.Height);
            Graphics g = Graphics.FromImage(Bild);
            g.Clear(Color.White);
            // The bold variant of the box's font is used only for the first line of each head, and
            // it is disposed after drawing.
            Font Fett = new Font(pb.Font, FontStyle.Bold);
            int y = 0;
            for (int u = 0; u < UntersuchungListe.Length; u++)
            {
                Untersuchung un = UntersuchungListe[u];
                // The entry whose number equals B.MainForm.AktUntersuchungNr is the current one.
                // It gets the blue head background, and only it can show a highlighted finding and
                // the drop line.
                bool Aktuell = un.UntersuchungNr == B.MainForm.AktUntersuchungNr;
                if (Aktuell)
                    g.FillRectangle(Brushes.LightSteelBlue, 0, y, Bild.Width, 55);
                // The first head line shows "- " when the entry is open and "+ " when it is
                // closed, followed by the number, the start and end points, and the direction. The
                // location and the material follow at offsets 20 and 36.
                g.DrawString((un.Aufgeklappt ? "- " : "+ ") + un.UntersuchungNr + "   " + un.VonPunkt + " - " + un.BisPunkt + "   " + un.Untersuchungsrichtung, Fett, Brushes.Black, 2, y + 3);
                g.DrawString(un.Standort, pb.Font, Brushes.Black, 14, y + 20);
                g.DrawString(un.Material, pb.Font, Brushes.Black, 14, y + 36);
                // The separator line is drawn at offset 54, the last pixel of the 55-pixel head.
                g.DrawLine(Pens.Gray, 0, y + 54, Bild.Width, y + 54);
                // Kopf is the top of the first finding row, directly below this head.
                int Kopf = y + 55;
                // y advances by the height from AktUntersuchungHöhe. The finding rows are placed
                // from Kopf instead, so rows and heads line up only while that height equals 55
                // plus 20 for each drawn finding when open.
                y += AktUntersuchungHöhe(u);
                // A closed entry contributes only its head.
                if (!un.Aufgeklappt)
                    continue;
                for (int i = 0; i < un.FeststellungListe.Length; i++)
                {
                    Feststellung fe = un.FeststellungListe[i];
                    // Each finding row is 20 pixels high. For example, the third finding (i = 2)
                    // starts at Kopf + 40.
                    int fy = Kopf + i * 20;
                    // The highlight starts at x = 20, leaving the photo column at the left
                    // unshaded.
                    if (Aktuell && fe.FeststellungNr == B.MainForm.AktFeststellungNr)
                        g.FillRectangle(Brushes.Khaki, 20, fy, Bild.Width - 20, 20);
                    // The 10-by-10 photo square is filled when the photo is shown and outlined
                    // whenever a photo exists. Findings without a photo leave the square empty.
                    if (fe.FotoExist && fe.FotoZeigen)
                        g.FillRectangle(Brushes.SteelBlue, 5, fy + 5, 10, 10);
                    if (fe.FotoExist)
                        g.DrawRectangle(Pens.SteelBlue, 5, fy + 5, 10, 10);
                    // The "#0.0m " format rounds to one decimal and uses the current culture's
                    // separator. For example, 12.345 becomes "12.3m " under an invariant culture
                    // and "12,3m " under a German one. The class, damage and text follow.
                    g.DrawString(fe.PosMeter.ToString("#0.0m ") + fe.SchadensKlasse + fe.SteckenSchaden + " " + fe.Text, pb.Font, Brushes.Black, 22, fy + 3);
                }
                // The red line marks the drop slot above row VerschiebenZielPos. It is drawn only
                // while a target is set (0 or more) and differs from the start position, so a drag
                // that has not moved shows no line.
                if (Aktuell && VerschiebenZielPos >= 0 && VerschiebenZielPos != VerschiebenStartPos)
                    g.DrawLine(new Pen(Color.Red, 2), 20, Kopf + VerschiebenZielPos * 20, Bild.Width, Kopf + VerschiebenZielPos * 20);
            }
            // The Graphics object is released before the bitmap is handed to the box, so all
            // drawing is complete at that point.
            g.Dispose();
            Fett.Dispose();
            // The old image is disposed only after the new one is assigned, so the box never shows
            // a disposed image.
            Image Alt = pb.Image;
            pb.Image = Bild;
            if (Alt != null)
                Alt.Dispose();
        }

    }
}
