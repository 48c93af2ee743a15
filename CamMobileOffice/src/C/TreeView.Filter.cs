/*
 * Rebuilds the in-memory list UntersuchungListe from whichever exchange format
 * CamMobileOffice.P.DB.AktAustauschFormat names, keeping only the investigations whose name, start
 * point and end point contain the filter texts held in CamMobileOffice.B.MainForm.f. Each format
 * branch makes two passes over its investigation table: the first counts matching rows to size the
 * array, and the second runs the same test again and copies each match with its findings, which
 * are likewise counted first and then filled. Five of the format strings read name and points from
 * a separate property table linked by sUID instead of from columns. Once the list is built, the
 * current ids are reset and the list is redrawn. The first entry, if any, then becomes the current
 * investigation with its video opened, while an empty result hides the video panels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CamMobileOffice.C
{
    public partial class TreeView
    {
        /// <summary>
        /// Takes no arguments and reads everything from shared static state: the active format
        /// string and data tables under CamMobileOffice.P.DB, and the three filter texts on
        /// CamMobileOffice.B.MainForm.f. It replaces UntersuchungListe with a new array rather than
        /// editing it, so any expanded state held in the old entries is gone afterwards. The format
        /// branches are separate if statements, not an else chain, but the compared strings differ,
        /// so at most one branch runs. When none matches, UntersuchungListe keeps whatever it held
        /// before.
        /// </summary>
        public static void InitFilter()
        {
            // Size of the result array, produced by the counting pass of the active branch; it
            // must equal the number of rows the filling pass accepts, because the array is
            // allocated with exactly this length.
            int AnzHaltungen;
            // Number of findings that belong to the current accepted investigation, counted before
            // its FeststellungListe is allocated so that the array fits exactly.
            int AnzFeststellungen;
            // Row index into the investigation table of the active branch; both passes restart it
            // at 0 and walk every row.
            int j;
            // Row index into the findings table; each accepted investigation scans the whole
            // findings table twice with it, once to count and once to copy.
            int k;
            // Write position in FeststellungListe; in the property-table branch it also serves as
            // a loop counter over property rows before it is reset to 0 for the findings.
            int m;
            // Next free slot in UntersuchungListe during the filling pass; after the pass it
            // equals AnzHaltungen as long as both passes accept the same rows.
            int Index;
            // Result of the filter chain for the current row in the filling pass; only rows with
            // Treffer true are copied into the list.
            bool Treffer;

            // ATVM143-1999 data sits in typed tables whose columns carry the name, start point and
            // end point directly; investigations and findings are joined by equal
            // S_UntersuchungNr.
            if (CamMobileOffice.P.DB.AktAustauschFormat == "ATVM143-1999")
            {
                // Counting pass: visits every investigation row once and increments AnzHaltungen
                // for each row the filter chain accepts, without copying anything.
                AnzHaltungen = 0;
                for (j = 0; j < CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999.Rows.Count; j++)
                {
                    // The chain runs from all three filters set down to none, and exactly one
                    // branch runs per row. An empty filter string counts as not set. Every filter
                    // that is set must match, and a match means the lowercased column contains the
                    // lowercased filter text anywhere. For example, filterVonPunkt "ab" accepts a
                    // start point "XAB1", because "xab1".IndexOf("ab", 0) returns 1.
                    if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                        (CamMobileOffice.B.MainForm.f.filterVonPunkt != "") &&
                        (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        // All three filters set: start point, end point and name must each contain
                        // their filter text. The && short-circuits, so a failed start-point test
                        // skips the other two lookups.
                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungVon.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungBis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungBezeichnung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }

                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                             (CamMobileOffice.B.MainForm.f.filterVonPunkt != ""))
                    {

                        // Name and start-point filters set, end point empty: the end-point column
                        // is not read, so any end point is accepted.
                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungBezeichnung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungVon.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }

                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                             (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        // Name and end-point filters set, start point empty: only
                        // S_HaltungBezeichnung and S_HaltungBis are tested.
                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungBezeichnung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungBis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterVonPunkt != "") &&
                             (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        // Both point filters set, name empty: the name column is ignored. Example:
                        // filters "a" and "b" accept a row with start "A1" and end "B2", whatever
                        // its name.
                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungVon.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungBis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "")
                    {

                        // Only the name filter set: the row counts when S_HaltungBezeichnung
                        // contains it, ignoring case.
                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungBezeichnung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterVonPunkt != "")
                    {

                        // Only the start-point filter set: S_HaltungVon alone decides, so rows
                        // that differ only in name or end point are treated alike.
                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungVon.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterBisPunkt != "")
                    {

                        // Only the end-point filter set: S_HaltungBis alone decides.
                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungBis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    } else {
                        // No filter set: every row is counted, so AnzHaltungen ends equal to the
                        // table's row count and the filling pass copies the whole table.
                        AnzHaltungen++;
                    }

                }

                // The array is allocated once with the counted length, so the filling pass below
                // has to accept exactly the same rows as the counting pass. If the two tests drift
                // apart, Index either runs past the end or leaves unfilled slots at the tail.
                // Example: 10 rows of which 3 match give an array of length 3 and Index values 0,
                // 1 and 2.
                UntersuchungListe = new CamMobileOffice.C.TreeView.Untersuchung[AnzHaltungen];
                // Index restarts at 0 because the array is new; it advances only on accepted rows.
                Index = 0;

                // Filling pass over the same rows in the same order, so entries in
                // UntersuchungListe keep the table order of the accepted rows.
                for (j = 0; j < CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999.Rows.Count; j++)
                {
                    // Reset for every row. Without it, a match on an earlier row would carry over
                    // and copy a rejected row, pushing Index past the counted length.
                    Treffer = false;
                    if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                        (CamMobileOffice.B.MainForm.f.filterVonPunkt != "") &&
                        (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        // Same three-filter test as in the counting pass; any change here must be
                        // mirrored there to keep the array size right.
                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungVon.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungBis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungBezeichnung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }

                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                             (CamMobileOffice.B.MainForm.f.filterVonPunkt != ""))
                    {

                        // Mirror of the name plus start-point test of the counting pass;
                        // S_HaltungBis is not read.
                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungBezeichnung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungVon.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }

                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                             (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        // Mirror of the name plus end-point test; S_HaltungVon is not read.
                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungBezeichnung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungBis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterVonPunkt != "") &&
                             (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        // Mirror of the start plus end test; the name column is not read.
                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungVon.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungBis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "")
                    {

                        // The single-filter cases that follow each test one column, exactly as the
                        // counting pass does.
                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungBezeichnung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterVonPunkt != "")
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungVon.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterBisPunkt != "")
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungBis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else
                    {
                        // No filter set: every row is accepted, matching the unconditional
                        // increment of the counting pass.
                        Treffer = true;
                    }

                    // Only accepted rows get an entry; rejected rows leave Index unchanged.
                    if (Treffer)
                    {

                        // Counts this investigation's findings by scanning the entire findings
                        // table for rows with the same S_UntersuchungNr; the count sizes
                        // FeststellungListe below. The work grows with accepted investigations
                        // times findings rows.
                        AnzFeststellungen = 0;
                        for (k = 0; k < CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999.Rows.Count; k++)
                        {
                            if (CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999[k].S_UntersuchungNr == CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_UntersuchungNr)
                            {
                                AnzFeststellungen++;
                            }
                        }

                        // UntersuchungNr is the value later used to make the first entry current
                        // and to build its video file name.
                        UntersuchungListe[Index].UntersuchungNr = CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_UntersuchungNr;
                        // Every rebuilt entry starts collapsed, because the array is freshly
                        // created.
                        UntersuchungListe[Index].Aufgeklappt = false;
                        // The material text is the short material name, a space, then the profile
                        // height as text. For example, short name "PVC" and height 300 give "PVC
                        // 300".
                        UntersuchungListe[Index].Material = CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_MaterialKurzbezeichnung + " " + CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_Profilhöhe.ToString();
                        // Durchmesser takes the same S_Profilhöhe value that was appended to the
                        // material text.
                        UntersuchungListe[Index].Durchmesser = CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_Profilhöhe;
                        // The null test comes first because reading a null column of a typed row
                        // throws. With a carrier name present, street X and carrier Y give "X
                        // (Y)"; otherwise the result is just "X".
                        if (!CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].IsS_DatenträgerbezeichnungNull())
                        {
                            UntersuchungListe[Index].Standort = CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_StraßennameStandortbezeichnung + " (" + CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_Datenträgerbezeichnung + ")";
                        }
                        else
                        {
                            UntersuchungListe[Index].Standort = CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_StraßennameStandortbezeichnung;
                        }
                        // Start and end points are copied in their original case; the lowercasing
                        // above applies only to the comparison.
                        UntersuchungListe[Index].VonPunkt = CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungVon;
                        UntersuchungListe[Index].BisPunkt = CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_HaltungBis;
                        // The direction value is copied as stored, unlike the KKSP and
                        // property-table branches, which map it to "O" or "U".
                        UntersuchungListe[Index].Untersuchungsrichtung = CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_Untersuchungsrichtung;
                        // Allocated with the count from the scan above; the copying scan below
                        // must accept exactly the same findings rows so that m stays within
                        // bounds.
                        UntersuchungListe[Index].FeststellungListe = new CamMobileOffice.C.TreeView.Feststellung[AnzFeststellungen];
                        // m is the next free finding slot for this investigation and restarts at 0
                        // for each one.
                        m = 0;
                        // Second scan with the identical S_UntersuchungNr test, so findings land
                        // in findings-table order.
                        for (k = 0; k < CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999.Rows.Count; k++)
                        {
                            if (CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999[k].S_UntersuchungNr == CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[j].S_UntersuchungNr)
                            {
                                // Finding number and station are taken from the row as stored,
                                // without renumbering.
                                UntersuchungListe[Index].FeststellungListe[m].FeststellungNr = CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999[k].S_FeststellungNr;
                                UntersuchungListe[Index].FeststellungListe[m].PosMeter = CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999[k].S_Stationierung;
                                // Any exception while reading the frame number, such as the typed
                                // row holding a null there, yields frame 0 instead of aborting the
                                // whole rebuild.
                                try
                                {
                                    UntersuchungListe[Index].FeststellungListe[m].FrameNr = CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999[k].S_FrameNummer;
                                }
                                catch
                                {
                                    UntersuchungListe[Index].FeststellungListe[m].FrameNr = 0;
                                }
                                UntersuchungListe[Index].FeststellungListe[m].Text = CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999[k].S_Langtext;
                                // Class and defect code are cut from fixed positions of the
                                // control code, but only when it is exactly 7 characters long. For
                                // a code "ABCDEFG", SchadensKlasse becomes "E" (index 4, length 1)
                                // and SteckenSchaden becomes "FG" (index 5, length 2).
                                if (CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999[k].S_SteuerZustandsKürzel.Length == 7)
                                {
                                    UntersuchungListe[Index].FeststellungListe[m].SchadensKlasse = CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999[k].S_SteuerZustandsKürzel.Substring(4, 1);
                                    UntersuchungListe[Index].FeststellungListe[m].SteckenSchaden = CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999[k].S_SteuerZustandsKürzel.Substring(5, 2);
                                }
                                else
                                {
                                    // Any other length gets blank placeholders of the same widths,
                                    // one and two spaces, so neither field is left empty or null.
                                    UntersuchungListe[Index].FeststellungListe[m].SchadensKlasse = " ";
                                    UntersuchungListe[Index].FeststellungListe[m].SteckenSchaden = "  ";
                                }
                                // A non-null photo number marks the finding as having a photo;
                                // FotoZeigen is copied only in that case.
                                if (!CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999[k].IsS_FotoNummerNull())
                                {
                                    UntersuchungListe[Index].FeststellungListe[m].FotoExist = true;
                                    UntersuchungListe[Index].FeststellungListe[m].FotoZeigen = CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999[k].S_FotoZeigen;
                                }
                                else
                                {
                                    // Without a photo number, FotoZeigen is not written and keeps
                                    // the default of the new array element.
                                    UntersuchungListe[Index].FeststellungListe[m].FotoExist = false;
                                }
                                // m advances only on rows of this investigation, so it ends equal
                                // to AnzFeststellungen.
                                m++;
                            }
                        }

                        // Index advances once per accepted investigation, after all its fields and
                        // findings are filled.
                        Index++;

                    }
                }
            }

            // ISYBAU-2001 follows the same two-pass scheme with its own tables. Name and points
            // come from S_Bezeichnung, S_BezeichnungVon and S_BezeichnungBis.
            if (CamMobileOffice.P.DB.AktAustauschFormat == "ISYBAU-2001")
            {
                // Counting pass for ISYBAU-2001 rows, starting AnzHaltungen again from zero.
                AnzHaltungen = 0;
                for (j = 0; j < CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; j++)
                {
                    // Same filter chain as for ATVM143-1999, only with the ISYBAU column names;
                    // each filter that is set must be a case-insensitive substring of its column.
                    if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                        (CamMobileOffice.B.MainForm.f.filterVonPunkt != "") &&
                        (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        // All three filters set: the start, end and name columns must each contain
                        // their text.
                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_BezeichnungVon.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_BezeichnungBis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_Bezeichnung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }

                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                             (CamMobileOffice.B.MainForm.f.filterVonPunkt != ""))
                    {

                        // Name and start-point filters set: S_Bezeichnung and S_BezeichnungVon are
                        // tested, and S_BezeichnungBis is not.
                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_Bezeichnung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_BezeichnungVon.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }

                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                             (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_Bezeichnung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_BezeichnungBis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterVonPunkt != "") &&
                             (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        // Start- and end-point filters set, name empty: S_Bezeichnung is not read.
                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_BezeichnungVon.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_BezeichnungBis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "")
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_Bezeichnung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterVonPunkt != "")
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_BezeichnungVon.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterBisPunkt != "")
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_BezeichnungBis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    } else {
                        // No filter set: every ISYBAU row counts.
                        AnzHaltungen++;
                    }

                }

                // Sized from the count just taken; the filling pass below must accept the same
                // rows.
                UntersuchungListe = new CamMobileOffice.C.TreeView.Untersuchung[AnzHaltungen];
                Index = 0;

                // Filling pass for ISYBAU-2001, in table order.
                for (j = 0; j < CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; j++)
                {
                    // Cleared for each row before the chain decides, so no earlier match carries
                    // over.
                    Treffer = false;
                    if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                        (CamMobileOffice.B.MainForm.f.filterVonPunkt != "") &&
                        (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        // Mirrors the three-filter test of the counting pass exactly.
                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_BezeichnungVon.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_BezeichnungBis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_Bezeichnung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }

                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                             (CamMobileOffice.B.MainForm.f.filterVonPunkt != ""))
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_Bezeichnung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_BezeichnungVon.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }

                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                             (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_Bezeichnung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_BezeichnungBis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterVonPunkt != "") &&
                             (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_BezeichnungVon.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_BezeichnungBis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "")
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_Bezeichnung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterVonPunkt != "")
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_BezeichnungVon.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterBisPunkt != "")
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_BezeichnungBis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else
                    {
                        // No filter set: every row is accepted.
                        Treffer = true;
                    }

                    // Accepted rows are copied together with their findings.
                    if (Treffer)
                    {

                        // Counts the findings in T_FeststellungenISYBAU_2001 that share this
                        // S_UntersuchungNr.
                        AnzFeststellungen = 0;
                        for (k = 0; k < CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001.Rows.Count; k++)
                        {
                            if (CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001[k].S_UntersuchungNr == CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_UntersuchungNr)
                            {
                                AnzFeststellungen++;
                            }
                        }

                        // The entry is filled the same way as for ATVM143-1999, only from the
                        // ISYBAU columns.
                        UntersuchungListe[Index].UntersuchungNr = CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_UntersuchungNr;
                        UntersuchungListe[Index].Aufgeklappt = false;
                        // Material text is short name, space and profile height; for example "B"
                        // and 400 give "B 400".
                        UntersuchungListe[Index].Material = CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_MaterialKurzbezeichnung + " " + CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_Profilhöhe.ToString();
                        UntersuchungListe[Index].Durchmesser = CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_Profilhöhe;
                        // The carrier name is appended in parentheses only when its column is
                        // non-null, since reading a null typed column throws.
                        if (!CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].IsS_DatenträgerbezeichnungNull())
                        {
                            UntersuchungListe[Index].Standort = CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_StraßennameStandortbezeichnung + " (" + CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_Datenträgerbezeichnung + ")";
                        }
                        else
                        {
                            UntersuchungListe[Index].Standort = CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_StraßennameStandortbezeichnung;
                        }
                        // Points come from the ISYBAU columns, in their original case.
                        UntersuchungListe[Index].VonPunkt = CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_BezeichnungVon;
                        UntersuchungListe[Index].BisPunkt = CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_BezeichnungBis;
                        UntersuchungListe[Index].Untersuchungsrichtung = CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_Untersuchungsrichtung;
                        // Array sized by the count above; the copy scan below uses the same
                        // S_UntersuchungNr match.
                        UntersuchungListe[Index].FeststellungListe = new CamMobileOffice.C.TreeView.Feststellung[AnzFeststellungen];
                        m = 0;
                        for (k = 0; k < CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001.Rows.Count; k++)
                        {
                            if (CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001[k].S_UntersuchungNr == CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[j].S_UntersuchungNr)
                            {
                                UntersuchungListe[Index].FeststellungListe[m].FeststellungNr = CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001[k].S_FeststellungNr;
                                UntersuchungListe[Index].FeststellungListe[m].PosMeter = CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001[k].S_Stationierung;
                                // A frame number that cannot be read becomes 0.
                                try
                                {
                                    UntersuchungListe[Index].FeststellungListe[m].FrameNr = CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001[k].S_FrameNummer;
                                }
                                catch
                                {
                                    UntersuchungListe[Index].FeststellungListe[m].FrameNr = 0;
                                }
                                UntersuchungListe[Index].FeststellungListe[m].Text = CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001[k].S_Langtext;
                                // Same 7-character rule: zero-based position 4 gives the class and
                                // positions 5 to 6 the defect code; any other length gets space
                                // placeholders.
                                if (CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001[k].S_SteuerZustandsKürzel.Length == 7)
                                {
                                    UntersuchungListe[Index].FeststellungListe[m].SchadensKlasse = CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001[k].S_SteuerZustandsKürzel.Substring(4, 1);
                                    UntersuchungListe[Index].FeststellungListe[m].SteckenSchaden = CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001[k].S_SteuerZustandsKürzel.Substring(5, 2);
                                }
                                else
                                {
                                    UntersuchungListe[Index].FeststellungListe[m].SchadensKlasse = " ";
                                    UntersuchungListe[Index].FeststellungListe[m].SteckenSchaden = "  ";
                                }
                                // The photo flag comes from the photo-number null test, and
                                // FotoZeigen is copied only when a photo number exists.
                                if (!CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001[k].IsS_FotoNummerNull())
                                {
                                    UntersuchungListe[Index].FeststellungListe[m].FotoExist = true;
                                    UntersuchungListe[Index].FeststellungListe[m].FotoZeigen = CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001[k].S_FotoZeigen;
                                }
                                else
                                {
                                    UntersuchungListe[Index].FeststellungListe[m].FotoExist = false;
                                }
                                m++;
                            }
                        }

                        // One result slot is used per accepted investigation.
                        Index++;

                    }
                }
            }

            // Von, Bis and Haltung hold one investigation's start point, end point and name as
            // read from the property table; only the branch below uses them.
            string Von;
            string Bis;
            string Haltung;
            // i walks the property rows while those three values are collected.
            int i;

            // These five format strings share one table layout: tUntersuchung for investigations,
            // tUntersuchungEigenschaften for their numbered properties and tFeststellung for
            // findings. All three are joined on sUID rather than on an investigation number.
            if ((CamMobileOffice.P.DB.AktAustauschFormat == "DWA-M 149-2") ||
                (CamMobileOffice.P.DB.AktAustauschFormat == "Isybau 2006 Leitung") ||
                (CamMobileOffice.P.DB.AktAustauschFormat == "Sufrib2") ||
                (CamMobileOffice.P.DB.AktAustauschFormat == "Svenskt VattenP93") ||
                (CamMobileOffice.P.DB.AktAustauschFormat == "NORVAR 145-2005"))
            {
                // Counting pass: for each investigation row, the three compared values are first
                // assembled from the property table and then tested.
                AnzHaltungen = 0;
                for (j = 0; j < CamMobileOffice.P.DB.db.tUntersuchung.Rows.Count; j++)
                {
                    // Reset to empty for each row, so a missing property compares as "" instead of
                    // keeping the previous row's value. An empty value can match only while its
                    // filter is unset, because a non-empty filter text cannot be found in it.
                    Haltung = "";
                    Von = "";
                    Bis = "";
                    // Scans every property row with this sUID. Property number 1 supplies the
                    // name, 2 the start point and 3 the end point, each from sWertText. Other
                    // numbers are ignored here, and if a number occurs twice for the same sUID,
                    // the later row wins.
                    for (i = 0; i < CamMobileOffice.P.DB.db.tUntersuchungEigenschaften.Rows.Count; i++)
                    {
                        if (CamMobileOffice.P.DB.db.tUntersuchung[j].sUID == CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[i].sUID)
                        {
                            if (CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[i].sSonderEigenschaftNr == 1)
                            {
                                Haltung = CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[i].sWertText;
                            }
                            else if (CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[i].sSonderEigenschaftNr == 2)
                            {
                                Von = CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[i].sWertText;
                            }
                            else if (CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[i].sSonderEigenschaftNr == 3)
                            {
                                Bis = CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[i].sWertText;
                            }
                        }
                    }

                    // Same filter chain as in the column-based branches, applied to the assembled
                    // local strings.
                    if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                        (CamMobileOffice.B.MainForm.f.filterVonPunkt != "") &&
                        (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        // All three filters set: Haltung, Von and Bis must each contain their
                        // filter text.
                        if ((Haltung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0) &&
                            (Von.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0) &&
                            (Bis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }

                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                             (CamMobileOffice.B.MainForm.f.filterVonPunkt != ""))
                    {

                        // Name and start-point filters set: Bis is not compared.
                        if ((Haltung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0) &&
                            (Von.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }

                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                             (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        if ((Haltung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0) &&
                            (Bis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterVonPunkt != "") &&
                             (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        // Start- and end-point filters set: Haltung is not compared.
                        if ((Von.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0) &&
                            (Bis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "")
                    {

                        if ((Haltung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterVonPunkt != "")
                    {

                        if ((Von.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterBisPunkt != "")
                    {

                        if ((Bis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    }
                    else
                    {
                        // No filter set: every tUntersuchung row counts.
                        AnzHaltungen++;
                    }
                }

                // Allocated with the counted length; the filling pass must reproduce both the
                // property lookup and the filter chain exactly, or Index will not line up with the
                // array.
                UntersuchungListe = new CamMobileOffice.C.TreeView.Untersuchung[AnzHaltungen];
                Index = 0;

                // Filling pass over tUntersuchung in table order.
                for (j = 0; j < CamMobileOffice.P.DB.db.tUntersuchung.Rows.Count; j++)
                {
                    // Treffer and the three strings are reset for every row before the property
                    // lookup.
                    Treffer = false;
                    Haltung = "";
                    Von = "";
                    Bis = "";
                    // Same property lookup as in the counting pass, so the filter sees the same
                    // values and the count stays valid.
                    for (i = 0; i < CamMobileOffice.P.DB.db.tUntersuchungEigenschaften.Rows.Count; i++)
                    {
                        if (CamMobileOffice.P.DB.db.tUntersuchung[j].sUID == CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[i].sUID)
                        {
                            if (CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[i].sSonderEigenschaftNr == 1)
                            {
                                Haltung = CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[i].sWertText;
                            }
                            else if (CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[i].sSonderEigenschaftNr == 2)
                            {
                                Von = CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[i].sWertText;
                            }
                            else if (CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[i].sSonderEigenschaftNr == 3)
                            {
                                Bis = CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[i].sWertText;
                            }
                        }
                    }

                    // Filter chain mirroring the counting pass, applied to Haltung, Von and Bis.
                    if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                        (CamMobileOffice.B.MainForm.f.filterVonPunkt != "") &&
                        (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        if ((Haltung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0) &&
                            (Von.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0) &&
                            (Bis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }

                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                             (CamMobileOffice.B.MainForm.f.filterVonPunkt != ""))
                    {

                        if ((Haltung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0) &&
                            (Von.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }

                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                             (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        if ((Haltung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0) &&
                            (Bis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterVonPunkt != "") &&
                             (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        if ((Von.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0) &&
                            (Bis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "")
                    {

                        if ((Haltung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterVonPunkt != "")
                    {

                        if ((Von.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterBisPunkt != "")
                    {

                        if ((Bis.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else
                    {
                        // No filter set: every row is accepted.
                        Treffer = true;
                    }

                    // Accepted row: its findings are counted, its properties copied, and then its
                    // findings copied.
                    if (Treffer)
                    {
                        // Findings belong to this investigation when their sUID equals the
                        // investigation's sUID; this count sizes FeststellungListe.
                        AnzFeststellungen = 0;
                        for (k = 0; k < CamMobileOffice.P.DB.db.tFeststellung.Rows.Count; k++)
                        {
                            if (CamMobileOffice.P.DB.db.tFeststellung[k].sUID == CamMobileOffice.P.DB.db.tUntersuchung[j].sUID)
                            {
                                AnzFeststellungen++;
                            }
                        }

                        // The investigation number is still read from the S_UntersuchungNr column,
                        // while all joins in this branch use sUID.
                        UntersuchungListe[Index].UntersuchungNr = CamMobileOffice.P.DB.db.tUntersuchung[j].S_UntersuchungNr;
                        UntersuchungListe[Index].Aufgeklappt = false;
                        // Start and end points reuse the strings already collected for the filter,
                        // from properties 2 and 3.
                        UntersuchungListe[Index].VonPunkt = Von;
                        UntersuchungListe[Index].BisPunkt = Bis;

                        // Second scan over the property table for this sUID, which picks up the
                        // display values. Here m is only a loop counter and is reset to 0 before
                        // the findings are copied.
                        for (m = 0; m < CamMobileOffice.P.DB.db.tUntersuchungEigenschaften.Rows.Count; m++)
                        {
                            if (CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[m].sUID == CamMobileOffice.P.DB.db.tUntersuchung[j].sUID)
                            {
                                // Property 5 carries the material text, which is shortened to fit
                                // a display width before it is stored.
                                if (CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[m].sSonderEigenschaftNr == 5)
                                {
                                     String MatText = CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[m].sWertText;
                                     // A throwaway Label supplies a Graphics object for measuring
                                     // text. The font, the graphics object and the label are all
                                     // disposed once the text is fitted.
                                     Label l = new Label();
                                     Graphics g = l.CreateGraphics();
                                     System.Drawing.Font f = new System.Drawing.Font("Arial", 10);
                                     SizeF size = g.MeasureString(MatText, f);
                                     int n = MatText.Length;
                                     bool Verkuerzt = false;
                                     // Drops one trailing character at a time while the text,
                                     // measured in Arial 10, is wider than 82 and more than 2
                                     // characters remain, so the loop never cuts the text below 2
                                     // characters. Example: if the text first measures 82 or less
                                     // once it is cut to 14 characters, the loop stops with n
                                     // equal to 14.
                                     while ((size.Width > 82) && (n > 2))
                                     {
                                         Verkuerzt = true;
                                         n--;
                                         MatText = MatText.Substring(0, n);
                                         size = g.MeasureString(MatText, f);
                                     }
                                     // "..." is appended only when something was cut; the width
                                     // test covered the text before the dots were added.
                                     if (Verkuerzt)
                                     {
                                         MatText += "...";
                                     }
                                     // If an investigation has several property-5 rows, the last
                                     // one fitted is the one kept.
                                     UntersuchungListe[Index].Material = MatText;
                                     f.Dispose();
                                     g.Dispose();
                                     l.Dispose();
                                }
                                // Property 6 gives the diameter. When int.Parse fails on
                                // non-numeric text, the exception is caught and swallowed, and
                                // Durchmesser stays as it was.
                                if (CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[m].sSonderEigenschaftNr == 6)
                                {
                                    try
                                    {
                                        UntersuchungListe[Index].Durchmesser = int.Parse(CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[m].sWertText);
                                    }
                                    catch { }
                                }
                                // Property 12 gives the location text; the carrier name is
                                // appended only after this scan finishes.
                                if (CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[m].sSonderEigenschaftNr == 12)
                                {
                                    UntersuchungListe[Index].Standort = CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[m].sWertText;
                                }
                                // Property 4 holds the direction in sWertCode: "I" or "O" become
                                // "O", and "G" or "U" become "U". Any other code, or a missing
                                // property 4, leaves Untersuchungsrichtung unset.
                                if (CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[m].sSonderEigenschaftNr == 4)
                                {
                                    if ((CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[m].sWertCode == "I") || (CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[m].sWertCode == "O"))
                                    {
                                        UntersuchungListe[Index].Untersuchungsrichtung = "O";
                                    }
                                    else if ((CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[m].sWertCode == "G") || (CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[m].sWertCode == "U"))
                                    {
                                        UntersuchungListe[Index].Untersuchungsrichtung = "U";
                                    }
                                }
                            }
                        }

                        // When the investigation has a carrier name, it is appended in parentheses
                        // to the property-12 text. If no property 12 was found and Standort is
                        // still null, C# string concatenation treats it as empty, which gives just
                        // " (Y)" for carrier Y.
                        if (!CamMobileOffice.P.DB.db.tUntersuchung[j].IsS_DatenträgerbezeichnungNull())
                        {
                            UntersuchungListe[Index].Standort = UntersuchungListe[Index].Standort + " (" + CamMobileOffice.P.DB.db.tUntersuchung[j].S_Datenträgerbezeichnung + ")";
                        }
                        // Findings array sized by the sUID count above; the copy loop below uses
                        // the same sUID test.
                        UntersuchungListe[Index].FeststellungListe = new CamMobileOffice.C.TreeView.Feststellung[AnzFeststellungen];
                        // m goes back to 0 after its use as the property loop counter.
                        m = 0;
                        for (k = 0; k < CamMobileOffice.P.DB.db.tFeststellung.Rows.Count; k++)
                        {
                            if (CamMobileOffice.P.DB.db.tFeststellung[k].sUID == CamMobileOffice.P.DB.db.tUntersuchung[j].sUID)
                            {
                                // Findings are numbered 1, 2, 3 in the order they appear in
                                // tFeststellung for this sUID, rather than taking a number from
                                // the row.
                                UntersuchungListe[Index].FeststellungListe[m].FeststellungNr = m + 1;
                                // sStationierung is cast to double to fit PosMeter.
                                UntersuchungListe[Index].FeststellungListe[m].PosMeter = (double)CamMobileOffice.P.DB.db.tFeststellung[k].sStationierung;
                                // The frame number is read directly, without the try/catch used
                                // for frame numbers in the other branches.
                                UntersuchungListe[Index].FeststellungListe[m].FrameNr = CamMobileOffice.P.DB.db.tFeststellung[k].sFrameNr;
                                UntersuchungListe[Index].FeststellungListe[m].Text = CamMobileOffice.P.DB.db.tFeststellung[k].sText;
                                // This layout has no control code to split, so class and defect
                                // code always get the blank placeholders.
                                UntersuchungListe[Index].FeststellungListe[m].SchadensKlasse = " ";
                                UntersuchungListe[Index].FeststellungListe[m].SteckenSchaden = "  ";
                                // FID is copied only in this branch; the column-based branches do
                                // not set it.
                                UntersuchungListe[Index].FeststellungListe[m].FID = CamMobileOffice.P.DB.db.tFeststellung[k].sFID;
                                // The photo flag comes from the sFotoNr null test, and FotoZeigen
                                // is copied only when a photo number exists.
                                if (!CamMobileOffice.P.DB.db.tFeststellung[k].IssFotoNrNull())
                                {
                                    UntersuchungListe[Index].FeststellungListe[m].FotoExist = true;
                                    UntersuchungListe[Index].FeststellungListe[m].FotoZeigen = CamMobileOffice.P.DB.db.tFeststellung[k].sFotoZeigen;
                                }
                                else
                                {
                                    UntersuchungListe[Index].FeststellungListe[m].FotoExist = false;
                                }

                                // Advances within this investigation's findings only.
                                m++;
                            }
                        }

                        // Moves on to the next result slot.
                        Index++;
                    }
                }
            }

            // KKSP-2005 uses its own typed tables, with name, start and end in S_Bezeichung,
            // S_VonPunkt and S_BisPunkt, and findings joined by S_UntersuchungNr.
            if (CamMobileOffice.P.DB.AktAustauschFormat == "KKSP-2005")
            {
                // Counting pass for KKSP-2005.
                AnzHaltungen = 0;
                for (j = 0; j < CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005.Rows.Count; j++)
                {
                    // Same filter chain and matching rule as in the other column-based branches.
                    if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                        (CamMobileOffice.B.MainForm.f.filterVonPunkt != "") &&
                        (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        // All three filters set: each of the three columns must contain its text.
                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_VonPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_BisPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_Bezeichung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }

                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                             (CamMobileOffice.B.MainForm.f.filterVonPunkt != ""))
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_Bezeichung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_VonPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }

                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                             (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_Bezeichung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_BisPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterVonPunkt != "") &&
                             (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        // Start- and end-point filters set, name empty: S_Bezeichung is not read.
                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_VonPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_BisPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "")
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_Bezeichung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterVonPunkt != "")
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_VonPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterBisPunkt != "")
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_BisPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    } else {
                        // No filter set: every KKSP-2005 row counts.
                        AnzHaltungen++;
                    }

                }

                // Array length comes from the count; the filling pass must accept the same rows.
                UntersuchungListe = new CamMobileOffice.C.TreeView.Untersuchung[AnzHaltungen];
                Index = 0;

                // Filling pass for KKSP-2005, in table order.
                for (j = 0; j < CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005.Rows.Count; j++)
                {
                    Treffer = false;
                    if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                        (CamMobileOffice.B.MainForm.f.filterVonPunkt != "") &&
                        (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_VonPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_BisPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_Bezeichung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }

                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                             (CamMobileOffice.B.MainForm.f.filterVonPunkt != ""))
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_Bezeichung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_VonPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }

                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                             (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_Bezeichung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_BisPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterVonPunkt != "") &&
                             (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_VonPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_BisPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "")
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_Bezeichung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterVonPunkt != "")
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_VonPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterBisPunkt != "")
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_BisPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else
                    {
                        // No filter set: each row is accepted.
                        Treffer = true;
                    }

                    // Accepted rows are copied with their findings.
                    if (Treffer)
                    {

                        // Findings are counted in T_FeststellungenKKSP_2005 by equal
                        // S_UntersuchungNr.
                        AnzFeststellungen = 0;
                        for (k = 0; k < CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005.Rows.Count; k++)
                        {
                            if (CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[k].S_UntersuchungNr == CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_UntersuchungNr)
                            {
                                AnzFeststellungen++;
                            }
                        }

                        UntersuchungListe[Index].UntersuchungNr = CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_UntersuchungNr;
                        UntersuchungListe[Index].Aufgeklappt = false;
                        // No material column is read in this branch, so Material is empty and
                        // Durchmesser is set to the fixed value 100.
                        UntersuchungListe[Index].Material = "";
                        UntersuchungListe[Index].Durchmesser = 100;
                        // Standort is only the carrier name, or empty when that column is null,
                        // because no street column is read here.
                        if (!CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].IsS_DatenträgerbezeichnungNull())
                        {
                            UntersuchungListe[Index].Standort = CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_Datenträgerbezeichnung;
                        }
                        else
                        {
                            UntersuchungListe[Index].Standort = "";
                        }
                        UntersuchungListe[Index].VonPunkt = CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_VonPunkt;
                        UntersuchungListe[Index].BisPunkt = CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_BisPunkt;
                        // Numeric direction: 0 maps to "O", and any other value, not only 1, maps
                        // to "U".
                        if (CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_UntersuchungRichtung == 0)
                        {
                            UntersuchungListe[Index].Untersuchungsrichtung = "O";
                        }
                        else
                        {
                            UntersuchungListe[Index].Untersuchungsrichtung = "U";
                        }
                        // Sized by the findings count above.
                        UntersuchungListe[Index].FeststellungListe = new CamMobileOffice.C.TreeView.Feststellung[AnzFeststellungen];
                        m = 0;
                        for (k = 0; k < CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005.Rows.Count; k++)
                        {
                            if (CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[k].S_UntersuchungNr == CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_UntersuchungNr)
                            {
                                // Finding fields are copied as in the ATVM143 branch.
                                UntersuchungListe[Index].FeststellungListe[m].FeststellungNr = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[k].S_FeststellungNr;
                                UntersuchungListe[Index].FeststellungListe[m].PosMeter = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[k].S_Stationierung;
                                // An unreadable frame number becomes 0.
                                try
                                {
                                    UntersuchungListe[Index].FeststellungListe[m].FrameNr = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[k].S_FrameNummer;
                                }
                                catch
                                {
                                    UntersuchungListe[Index].FeststellungListe[m].FrameNr = 0;
                                }
                                UntersuchungListe[Index].FeststellungListe[m].Text = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[k].S_Langtext;
                                // A 7-character control code is split into class and defect code
                                // as in the other typed branches; other lengths get space
                                // placeholders.
                                if (CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[k].S_SteuerZustandsKürzel.Length == 7)
                                {
                                    UntersuchungListe[Index].FeststellungListe[m].SchadensKlasse = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[k].S_SteuerZustandsKürzel.Substring(4, 1);
                                    UntersuchungListe[Index].FeststellungListe[m].SteckenSchaden = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[k].S_SteuerZustandsKürzel.Substring(5, 2);
                                }
                                else
                                {
                                    UntersuchungListe[Index].FeststellungListe[m].SchadensKlasse = " ";
                                    UntersuchungListe[Index].FeststellungListe[m].SteckenSchaden = "  ";
                                }
                                // Photo flag and FotoZeigen are handled as in the other branches.
                                if (!CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[k].IsS_FotoNummerNull())
                                {
                                    UntersuchungListe[Index].FeststellungListe[m].FotoExist = true;
                                    UntersuchungListe[Index].FeststellungListe[m].FotoZeigen = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[k].S_FotoZeigen;
                                }
                                else
                                {
                                    UntersuchungListe[Index].FeststellungListe[m].FotoExist = false;
                                }
                                m++;
                            }
                        }

                        // One slot is used per accepted KKSP-2005 investigation.
                        Index++;

                    }
                }
            }

            // "My-KKSP-2005" reads the same KKSP_2005 tables and fills entries exactly as the
            // previous branch does, including Durchmesser 100, the carrier-only Standort and the
            // 0-to-"O" direction rule.
            if (CamMobileOffice.P.DB.AktAustauschFormat == "My-KKSP-2005")
            {
                // Counting pass over T_UntersuchungenKKSP_2005 for this format string.
                AnzHaltungen = 0;
                for (j = 0; j < CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005.Rows.Count; j++)
                {
                    if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                        (CamMobileOffice.B.MainForm.f.filterVonPunkt != "") &&
                        (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_VonPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_BisPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_Bezeichung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }

                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                             (CamMobileOffice.B.MainForm.f.filterVonPunkt != ""))
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_Bezeichung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_VonPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }

                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                             (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_Bezeichung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_BisPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterVonPunkt != "") &&
                             (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_VonPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_BisPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "")
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_Bezeichung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterVonPunkt != "")
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_VonPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterBisPunkt != "")
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_BisPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            AnzHaltungen++;
                        }
                    }
                    else
                    {
                        // No filter set: every row counts.
                        AnzHaltungen++;
                    }
                }

                // Allocated from this branch's own count.
                UntersuchungListe = new CamMobileOffice.C.TreeView.Untersuchung[AnzHaltungen];
                Index = 0;

                // Filling pass using the same chain as the count above.
                for (j = 0; j < CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005.Rows.Count; j++)
                {
                    Treffer = false;
                    if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                        (CamMobileOffice.B.MainForm.f.filterVonPunkt != "") &&
                        (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_VonPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_BisPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_Bezeichung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }

                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                             (CamMobileOffice.B.MainForm.f.filterVonPunkt != ""))
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_Bezeichung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_VonPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }

                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "") &&
                             (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_Bezeichung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_BisPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else if ((CamMobileOffice.B.MainForm.f.filterVonPunkt != "") &&
                             (CamMobileOffice.B.MainForm.f.filterBisPunkt != ""))
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_VonPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0) &&
                            (CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_BisPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung != "")
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_Bezeichung.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterHaltungsbezeichnung.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterVonPunkt != "")
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_VonPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterVonPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else if (CamMobileOffice.B.MainForm.f.filterBisPunkt != "")
                    {

                        if ((CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_BisPunkt.ToLower().IndexOf(CamMobileOffice.B.MainForm.f.filterBisPunkt.ToLower(), 0) >= 0))
                        {
                            Treffer = true;
                        }
                    }
                    else
                    {
                        // No filter set: the row is accepted.
                        Treffer = true;
                    }

                    // Accepted rows are copied with their findings.
                    if (Treffer)
                    {

                        // Findings are counted by equal S_UntersuchungNr.
                        AnzFeststellungen = 0;
                        for (k = 0; k < CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005.Rows.Count; k++)
                        {
                            if (CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[k].S_UntersuchungNr == CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_UntersuchungNr)
                            {
                                AnzFeststellungen++;
                            }
                        }

                        UntersuchungListe[Index].UntersuchungNr = CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_UntersuchungNr;
                        UntersuchungListe[Index].Aufgeklappt = false;
                        // Empty material and a fixed Durchmesser of 100, as in the KKSP-2005
                        // branch.
                        UntersuchungListe[Index].Material = "";
                        UntersuchungListe[Index].Durchmesser = 100;
                        // Standort is the carrier name alone, or empty when it is null.
                        if (!CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].IsS_DatenträgerbezeichnungNull())
                        {
                            UntersuchungListe[Index].Standort = CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_Datenträgerbezeichnung;
                        }
                        else
                        {
                            UntersuchungListe[Index].Standort = "";
                        }
                        UntersuchungListe[Index].VonPunkt = CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_VonPunkt;
                        UntersuchungListe[Index].BisPunkt = CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_BisPunkt;
                        // 0 gives "O"; any other value gives "U".
                        if (CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_UntersuchungRichtung == 0)
                        {
                            UntersuchungListe[Index].Untersuchungsrichtung = "O";
                        }
                        else
                        {
                            UntersuchungListe[Index].Untersuchungsrichtung = "U";
                        }
                        // Findings array sized by the count above.
                        UntersuchungListe[Index].FeststellungListe = new CamMobileOffice.C.TreeView.Feststellung[AnzFeststellungen];
                        m = 0;
                        for (k = 0; k < CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005.Rows.Count; k++)
                        {
                            if (CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[k].S_UntersuchungNr == CamMobileOffice.P.DB.db.T_UntersuchungenKKSP_2005[j].S_UntersuchungNr)
                            {
                                UntersuchungListe[Index].FeststellungListe[m].FeststellungNr = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[k].S_FeststellungNr;
                                UntersuchungListe[Index].FeststellungListe[m].PosMeter = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[k].S_Stationierung;
                                try
                                {
                                    // The frame number falls back to 0 on any exception.
                                    UntersuchungListe[Index].FeststellungListe[m].FrameNr = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[k].S_FrameNummer;
                                }
                                catch
                                {
                                    UntersuchungListe[Index].FeststellungListe[m].FrameNr = 0;
                                }
                                UntersuchungListe[Index].FeststellungListe[m].Text = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[k].S_Langtext;
                                // A control code of length 7 is split into class and defect code;
                                // otherwise placeholders are used.
                                if (CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[k].S_SteuerZustandsKürzel.Length == 7)
                                {
                                    UntersuchungListe[Index].FeststellungListe[m].SchadensKlasse = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[k].S_SteuerZustandsKürzel.Substring(4, 1);
                                    UntersuchungListe[Index].FeststellungListe[m].SteckenSchaden = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[k].S_SteuerZustandsKürzel.Substring(5, 2);
                                }
                                else
                                {
                                    UntersuchungListe[Index].FeststellungListe[m].SchadensKlasse = " ";
                                    UntersuchungListe[Index].FeststellungListe[m].SteckenSchaden = "  ";
                                }
                                // Photo flag, with FotoZeigen copied only when a photo number
                                // exists.
                                if (!CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[k].IsS_FotoNummerNull())
                                {
                                    UntersuchungListe[Index].FeststellungListe[m].FotoExist = true;
                                    UntersuchungListe[Index].FeststellungListe[m].FotoZeigen = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[k].S_FotoZeigen;
                                }
                                else
                                {
                                    UntersuchungListe[Index].FeststellungListe[m].FotoExist = false;
                                }
                                m++;
                            }
                        }

                        // Advances to the next result slot.
                        Index++;

                    }
                }
            }

            // Both current ids are cleared after every rebuild, whatever the format, so no id from
            // the previous list stays selected.
            AktUid = 0;
            AktFid = 0;

            // Redrawing happens after UntersuchungListe and the ids are set, so anything it reads
            // from them reflects the new list.
            ListeNeuZeichnen();

            // A non-empty result makes its first entry current and starts video for it; an empty
            // result hides the video and related panels.
            if (UntersuchungListe.Length > 0)
            {
                // The first entry in table order becomes the current investigation.
                CamMobileOffice.B.MainForm.AktUntersuchungNr = UntersuchungListe[0].UntersuchungNr;
                CamMobileOffice.B.MainForm.f.pMainVideo.Visible = true;
                // The video file name is built from the project path and the investigation number:
                // with AktProjektPfad equal to P and number 7, the path is P\U7.mpg. OpenPlayer is
                // called only after pMainVideo has been made visible.
                CamMobileOffice.V.Player.OpenPlayer(CamMobileOffice.P.DB.AktProjektPfad + "\\U" + CamMobileOffice.B.MainForm.AktUntersuchungNr + ".mpg");
                // The status switches to Play after the player has been opened.
                CamMobileOffice.B.MainForm.ChangeStatus(CamMobileOffice.B.MainForm.Status.Play);
                CamMobileOffice.B.MainForm.f.pictureBoxHG.Visible = true;
                CamMobileOffice.V.HG.InitHaltungsGrafikVideo();
                CamMobileOffice.B.MainForm.f.pPC.Visible = true;
                // Only when the Bericht area is active is the report flagged for redrawing and
                // HaltungsGrafik.Init called; it receives AktUid, which was set to 0 above.
                if (CamMobileOffice.B.MainForm.AktBereich == B.MainForm.Bereich.Bericht)
                {
                    CamMobileOffice.B.MainForm.BerichtNeuZeichnen = true;
                    CamMobileOffice.D.HaltungsGrafik.Init(AktUid);
                }
            }
            else
            {
                // Empty result: the video panel is hidden, the status is set to Close, and pPC and
                // pictureBoxHG are hidden, undoing what the non-empty path makes visible.
                CamMobileOffice.B.MainForm.f.pMainVideo.Visible = false;
                CamMobileOffice.B.MainForm.ChangeStatus(CamMobileOffice.B.MainForm.Status.Close);
                CamMobileOffice.B.MainForm.f.pPC.Visible = false;
                CamMobileOffice.B.MainForm.f.pictureBoxHG.Visible = false;
            }
        }
    }
}
