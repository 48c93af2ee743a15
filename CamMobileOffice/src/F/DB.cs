/*
 * Maintains the numbered findings of the current investigation in the P.DB.db dataset for several
 * exchange formats, each chosen by the string in P.DB.AktAustauschFormat. MaxFeststellungNr and
 * MaxFotoNr scan the matching findings table for the highest finding or photo number of the
 * current selection. The NeuSteuerkürzel methods create a row numbered one above that finding
 * maximum. Each new row goes in before the first row of the same investigation with a larger
 * Stationierung, so findings stay ordered by position as long as rows are added through these
 * methods. NeuerFotoDateiName builds a photo file name from the row at B.MainForm.AktFid, and
 * KKSP_FindeGruppeNr maps a group name to its number, while unrecognised format strings show an
 * error message box and yield 0, an empty string or -1.
 */
using CamMobileOffice.P;
using CamMobileOffice.C;
using CamMobileOffice.F;
using CamMobileOffice.Res;

namespace CamMobileOffice.F
{
    /// <summary>
    /// Has only static members and keeps no state of its own; every result is read from or written
    /// to the tables of P.DB.db and the current selection values on B.MainForm.
    /// </summary>
    public class DB
    {
        //********** MaxFeststellungNr **********
        public static int MaxFeststellungNr
        {
            // Scans every row of the findings table picked by the format string and keeps the
            // largest S_FeststellungNr whose S_UntersuchungNr equals the current investigation,
            // ignoring rows of other investigations. Example: rows (U1, 3), (U2, 9), (U1, 5) with
            // current investigation U1 give 5. With no matching rows the result stays 0, so the
            // next finding gets number 1.
            get
            {
                // The format strings are compared with ==, an exact case-sensitive ordinal
                // comparison, so any other spelling or casing falls through to the error message
                // at the end.
                if (P.DB.AktAustauschFormat == "ISYBAU-2001")
                {
                    int I = 0;
                    for (int r = 0; r < P.DB.db.T_FeststellungenISYBAU_2001.Rows.Count; r++)
                    {
                        if (P.DB.db.T_FeststellungenISYBAU_2001[r].S_UntersuchungNr == B.MainForm.AktUntersuchungNr)
                            if (P.DB.db.T_FeststellungenISYBAU_2001[r].S_FeststellungNr > I)
                                I = P.DB.db.T_FeststellungenISYBAU_2001[r].S_FeststellungNr;
                    }
                    return(I);
                }

                if (P.DB.AktAustauschFormat == "ATVM143-1999")
                {
                    int I = 0;
                    for (int r = 0; r < P.DB.db.T_FeststellungenATVM143_1999.Rows.Count; r++)
                    {
                        if (P.DB.db.T_FeststellungenATVM143_1999[r].S_UntersuchungNr == B.MainForm.AktUntersuchungNr)
                            if (P.DB.db.T_FeststellungenATVM143_1999[r].S_FeststellungNr > I)
                                I = P.DB.db.T_FeststellungenATVM143_1999[r].S_FeststellungNr;
                    }
                    return(I);
                }

               
                if (P.DB.AktAustauschFormat == "KKSP-2005")
                {
                    int I = 0;
                    for (int r = 0; r < P.DB.db.T_FeststellungenKKSP_2005.Rows.Count; r++)
                    {
                        if (P.DB.db.T_FeststellungenKKSP_2005[r].S_UntersuchungNr == B.MainForm.AktUntersuchungNr)
                            if (P.DB.db.T_FeststellungenKKSP_2005[r].S_FeststellungNr > I)
                                I = P.DB.db.T_FeststellungenKKSP_2005[r].S_FeststellungNr;
                    }
                    return(I);
                }

                // My-KKSP-2005 reads the same T_FeststellungenKKSP_2005 table as KKSP-2005, so
                // both format strings share one numbering sequence per investigation.
                if (P.DB.AktAustauschFormat == "My-KKSP-2005")
                {
                    int I = 0;
                    for (int r = 0; r < P.DB.db.T_FeststellungenKKSP_2005.Rows.Count; r++)
                    {
                        if (P.DB.db.T_FeststellungenKKSP_2005[r].S_UntersuchungNr == B.MainForm.AktUntersuchungNr)
                            if (P.DB.db.T_FeststellungenKKSP_2005[r].S_FeststellungNr > I)
                                I = P.DB.db.T_FeststellungenKKSP_2005[r].S_FeststellungNr;
                    }
                    return(I);
                }

                // For EN13508-2003 no table is scanned and 0 is returned at once.
                if (P.DB.AktAustauschFormat == "EN13508-2003")
                {
                    return(0);
                }

                // Unknown formats show the UnerlaubtesAustauschformat message from res and then
                // still return 0, so the caller carries on with a number.
                System.Windows.Forms.MessageBox.Show(res.GetMeldung(resenum.FEHLER.UnerlaubtesAustauschformat));
                return(0);
            }
        }
        //********** MaxFeststellungNr **********

        //********** NeuSteuerkürzel_ISYBAU_2001 **********
        public static void NeuSteuerkürzel_ISYBAU_2001(int FotoNr, string SteuerZustandsKürzel1bis4, double NumZusatz1, string Langtext)
        {
            // Overload that also stores NumZusatz1 and otherwise matches the three-argument
            // overload below. The new row stays detached from the table until the InsertAt or Add
            // call at the end, so the placement scan below never meets it.
            DS.T_FeststellungenISYBAU_2001Row FestRow = P.DB.db.T_FeststellungenISYBAU_2001.NewT_FeststellungenISYBAU_2001Row();
            FestRow.S_UntersuchungNr = B.MainForm.AktUntersuchungNr;
            // MaxFeststellungNr picks its table from P.DB.AktAustauschFormat, not from this
            // method's name, so the number continues the ISYBAU sequence only while that format
            // string is ISYBAU-2001.
            FestRow.S_FeststellungNr = MaxFeststellungNr + 1;
            // Position and frame number are read from B.MainForm.AktPosInMeter and
            // V.Player.GetVideoPosFrameNr() at the moment of the call rather than passed in.
            FestRow.S_Stationierung = B.MainForm.AktPosInMeter;
            FestRow.S_FrameNummer = V.Player.GetVideoPosFrameNr();
            FestRow.S_SteuerZustandsKürzel = SteuerZustandsKürzel1bis4;
            FestRow.S_NumZusatz1 = NumZusatz1;
            FestRow.S_Langtext = Langtext;
            // A FotoNr of 0 or below means no photo: S_FotoNummer is left unassigned and
            // S_FotoZeigen is set to false.
            if (FotoNr > 0)
            {
                FestRow.S_FotoNummer = FotoNr;
                FestRow.S_FotoZeigen = true;
            }
            else
            {
                FestRow.S_FotoZeigen = false;
            }
            // INS records whether the loop placed the row, so the append below runs only when it
            // did not.
            bool INS = false;
            // Looks for the first row of the current investigation with a larger Stationierung.
            // Example: current-investigation rows at 0.0, 4.5 and 12.0 and a new position of 4.5
            // put the new row before 12.0, so equal positions keep the order in which they were
            // entered.
            for (int r = 0; r < P.DB.db.T_FeststellungenISYBAU_2001.Rows.Count; r++)
            {
                if (P.DB.db.T_FeststellungenISYBAU_2001[r].S_UntersuchungNr == B.MainForm.AktUntersuchungNr)
                    if (P.DB.db.T_FeststellungenISYBAU_2001[r].S_Stationierung > FestRow.S_Stationierung)
                    {
                        // r counts rows of the whole table, including other investigations, so the
                        // new row lands directly in front of the matched row and that row and all
                        // later rows move down by one.
                        P.DB.db.T_FeststellungenISYBAU_2001.Rows.InsertAt(FestRow, r);
                        INS = true;
                        // The loop has to stop here because the row now belongs to the table, and
                        // a second InsertAt of the same row would throw.
                        break;
                    }
            }

            // When no later position exists, including an empty table, the row is appended at the
            // end of the table.
            if (!INS)
            {
                P.DB.db.T_FeststellungenISYBAU_2001.AddT_FeststellungenISYBAU_2001Row(FestRow);
            }
        }

        public static void NeuSteuerkürzel_ISYBAU_2001(int FotoNr, string SteuerZustandsKürzel1bis4, string Langtext)
        {
            // Same steps as the overload above without S_NumZusatz1, which keeps the value the new
            // row was created with.
            DS.T_FeststellungenISYBAU_2001Row FestRow = P.DB.db.T_FeststellungenISYBAU_2001.NewT_FeststellungenISYBAU_2001Row();
            FestRow.S_UntersuchungNr = B.MainForm.AktUntersuchungNr;
            FestRow.S_FeststellungNr = MaxFeststellungNr + 1;
            FestRow.S_Stationierung = B.MainForm.AktPosInMeter;
            FestRow.S_FrameNummer = V.Player.GetVideoPosFrameNr();
            FestRow.S_SteuerZustandsKürzel = SteuerZustandsKürzel1bis4;
            FestRow.S_Langtext = Langtext;
            if (FotoNr > 0)
            {
                FestRow.S_FotoNummer = FotoNr;
                FestRow.S_FotoZeigen = true;
            }
            else
            {
                FestRow.S_FotoZeigen = false;
            }
            bool INS = false;
            for (int r = 0; r < P.DB.db.T_FeststellungenISYBAU_2001.Rows.Count; r++)
            {
                if (P.DB.db.T_FeststellungenISYBAU_2001[r].S_UntersuchungNr == B.MainForm.AktUntersuchungNr)
                    if (P.DB.db.T_FeststellungenISYBAU_2001[r].S_Stationierung > FestRow.S_Stationierung)
                    {
                        P.DB.db.T_FeststellungenISYBAU_2001.Rows.InsertAt(FestRow, r);
                        INS = true;
                        break;
                    }
            }

            if (!INS)
            {
                P.DB.db.T_FeststellungenISYBAU_2001.AddT_FeststellungenISYBAU_2001Row(FestRow);
            }
        }
        //********** NeuSteuerkürzel_ISYBAU_2001 **********

        //********** NeuSteuerkürzel_ATVM143_1999 **********
        public static void NeuSteuerkürzel_ATVM143_1999(int FotoNr, string SteuerZustandsKürzel1bis4, double NumZusatz, string Langtext)
        {
            // Same numbering, placement and photo rules as the ISYBAU-2001 methods, applied to
            // T_FeststellungenATVM143_1999. The extra value goes to S_NumZusatz.
            DS.T_FeststellungenATVM143_1999Row FestRow = P.DB.db.T_FeststellungenATVM143_1999.NewT_FeststellungenATVM143_1999Row();
            FestRow.S_UntersuchungNr = B.MainForm.AktUntersuchungNr;
            FestRow.S_FeststellungNr = MaxFeststellungNr + 1;
            FestRow.S_Stationierung = B.MainForm.AktPosInMeter;
            FestRow.S_FrameNummer = V.Player.GetVideoPosFrameNr();
            FestRow.S_SteuerZustandsKürzel = SteuerZustandsKürzel1bis4;
            FestRow.S_NumZusatz = NumZusatz;
            FestRow.S_Langtext = Langtext;
            if (FotoNr > 0)
            {
                FestRow.S_FotoNummer = FotoNr;
                FestRow.S_FotoZeigen = true;
            }
            else
            {
                FestRow.S_FotoZeigen = false;
            }
            bool INS = false;
            for (int r = 0; r < P.DB.db.T_FeststellungenATVM143_1999.Rows.Count; r++)
            {
                if (P.DB.db.T_FeststellungenATVM143_1999[r].S_UntersuchungNr == B.MainForm.AktUntersuchungNr)
                    if (P.DB.db.T_FeststellungenATVM143_1999[r].S_Stationierung > FestRow.S_Stationierung)
                    {
                        P.DB.db.T_FeststellungenATVM143_1999.Rows.InsertAt(FestRow, r);
                        INS = true;
                        break;
                    }
            }

            if (!INS)
            {
                P.DB.db.T_FeststellungenATVM143_1999.AddT_FeststellungenATVM143_1999Row(FestRow);
            }
        }

        /// <summary>
        /// Variant without S_NumZusatz. Its number again comes from MaxFeststellungNr, which
        /// depends on the current format string.
        /// </summary>
        public static void NeuSteuerkürzel_ATVM143_1999(int FotoNr, string SteuerZustandsKürzel1bis4, string Langtext)
        {
            DS.T_FeststellungenATVM143_1999Row FestRow = P.DB.db.T_FeststellungenATVM143_1999.NewT_FeststellungenATVM143_1999Row();
            FestRow.S_UntersuchungNr = B.MainForm.AktUntersuchungNr;
            FestRow.S_FeststellungNr = MaxFeststellungNr + 1;
            FestRow.S_Stationierung = B.MainForm.AktPosInMeter;
            FestRow.S_FrameNummer = V.Player.GetVideoPosFrameNr();
            FestRow.S_SteuerZustandsKürzel = SteuerZustandsKürzel1bis4;
            FestRow.S_Langtext = Langtext;
            if (FotoNr > 0)
            {
                FestRow.S_FotoNummer = FotoNr;
                FestRow.S_FotoZeigen = true;
            }
            else
            {
                FestRow.S_FotoZeigen = false;
            }
            bool INS = false;
            for (int r = 0; r < P.DB.db.T_FeststellungenATVM143_1999.Rows.Count; r++)
            {
                if (P.DB.db.T_FeststellungenATVM143_1999[r].S_UntersuchungNr == B.MainForm.AktUntersuchungNr)
                    if (P.DB.db.T_FeststellungenATVM143_1999[r].S_Stationierung > FestRow.S_Stationierung)
                    {
                        P.DB.db.T_FeststellungenATVM143_1999.Rows.InsertAt(FestRow, r);
                        INS = true;
                        break;
                    }
            }

            if (!INS)
            {
                P.DB.db.T_FeststellungenATVM143_1999.AddT_FeststellungenATVM143_1999Row(FestRow);
            }
        }
        //********** NeuSteuerkürzel_ATVM143_1999 **********

        //********** NeuSteuerkürzel_KKSP_2005 **********
        public static void NeuSteuerkürzel_KKSP_2005(int FotoNr, string SteuerZustandsKürzel1bis4, double NumZusatz, string Langtext)
        {
            // KKSP-2005 version of the same insert. MaxFeststellungNr reads
            // T_FeststellungenKKSP_2005 for both KKSP-2005 and My-KKSP-2005, so the new number
            // continues this table's sequence under either format string.
            DS.T_FeststellungenKKSP_2005Row FestRow = P.DB.db.T_FeststellungenKKSP_2005.NewT_FeststellungenKKSP_2005Row();
            FestRow.S_UntersuchungNr = B.MainForm.AktUntersuchungNr;
            FestRow.S_FeststellungNr = MaxFeststellungNr + 1;
            FestRow.S_Stationierung = B.MainForm.AktPosInMeter;
            FestRow.S_FrameNummer = V.Player.GetVideoPosFrameNr();
            FestRow.S_SteuerZustandsKürzel = SteuerZustandsKürzel1bis4;
            FestRow.S_NumZusatz = NumZusatz;
            FestRow.S_Langtext = Langtext;
            if (FotoNr > 0)
            {
                FestRow.S_FotoNummer = FotoNr;
                FestRow.S_FotoZeigen = true;
            }
            else
            {
                FestRow.S_FotoZeigen = false;
            }
            bool INS = false;
            for (int r = 0; r < P.DB.db.T_FeststellungenKKSP_2005.Rows.Count; r++)
            {
                if (P.DB.db.T_FeststellungenKKSP_2005[r].S_UntersuchungNr == B.MainForm.AktUntersuchungNr)
                    if (P.DB.db.T_FeststellungenKKSP_2005[r].S_Stationierung > FestRow.S_Stationierung)
                    {
                        P.DB.db.T_FeststellungenKKSP_2005.Rows.InsertAt(FestRow, r);
                        INS = true;
                        break;
                    }
            }

            if (!INS)
            {
                P.DB.db.T_FeststellungenKKSP_2005.AddT_FeststellungenKKSP_2005Row(FestRow);
            }
        }

        /// <summary>
        /// Same as the overload above but leaves S_NumZusatz unset.
        /// </summary>
        public static void NeuSteuerkürzel_KKSP_2005(int FotoNr, string SteuerZustandsKürzel1bis4, string Langtext)
        {
            DS.T_FeststellungenKKSP_2005Row FestRow = P.DB.db.T_FeststellungenKKSP_2005.NewT_FeststellungenKKSP_2005Row();
            FestRow.S_UntersuchungNr = B.MainForm.AktUntersuchungNr;
            FestRow.S_FeststellungNr = MaxFeststellungNr + 1;
            FestRow.S_Stationierung = B.MainForm.AktPosInMeter;
            FestRow.S_FrameNummer = V.Player.GetVideoPosFrameNr();
            FestRow.S_SteuerZustandsKürzel = SteuerZustandsKürzel1bis4;
            FestRow.S_Langtext = Langtext;
            if (FotoNr > 0)
            {
                FestRow.S_FotoNummer = FotoNr;
                FestRow.S_FotoZeigen = true;
            }
            else
            {
                FestRow.S_FotoZeigen = false;
            }
            bool INS = false;
            for (int r = 0; r < P.DB.db.T_FeststellungenKKSP_2005.Rows.Count; r++)
            {
                if (P.DB.db.T_FeststellungenKKSP_2005[r].S_UntersuchungNr == B.MainForm.AktUntersuchungNr)
                    if (P.DB.db.T_FeststellungenKKSP_2005[r].S_Stationierung > FestRow.S_Stationierung)
                    {
                        P.DB.db.T_FeststellungenKKSP_2005.Rows.InsertAt(FestRow, r);
                        INS = true;
                        break;
                    }
            }

            if (!INS)
            {
                P.DB.db.T_FeststellungenKKSP_2005.AddT_FeststellungenKKSP_2005Row(FestRow);
            }
        }
        //********** NeuSteuerkürzel_KKSP_2005 **********

        //********** MaxFotoNr **********
        public static int MaxFotoNr
        {
            // Returns the highest photo number stored for the current selection, or 0 when the
            // table is empty or no matching row has a photo number. Example: rows of the current
            // investigation with photo numbers 2, null and 7 give 7.
            get
            {
                int I = 0;
                if (P.DB.AktAustauschFormat == "ISYBAU-2001")
                {
                    if (P.DB.db.T_FeststellungenISYBAU_2001.Rows.Count > 0)
                    {
                        for (int r = 0; r < P.DB.db.T_FeststellungenISYBAU_2001.Rows.Count; r++)
                        {
                           // IsS_FotoNummerNull is checked before S_FotoNummer is read because a
                           // typed DataSet property throws on a null column. The && short-circuit
                           // keeps that order.
                           if ((P.DB.db.T_FeststellungenISYBAU_2001[r].S_UntersuchungNr == B.MainForm.AktUntersuchungNr) && (!P.DB.db.T_FeststellungenISYBAU_2001[r].IsS_FotoNummerNull()) && (P.DB.db.T_FeststellungenISYBAU_2001[r].S_FotoNummer > I))
                                I = P.DB.db.T_FeststellungenISYBAU_2001[r].S_FotoNummer;
                        }
                        return(I);
                    }
                    else
                    {
                        return(0);
                    }
                }

                if (P.DB.AktAustauschFormat == "ATVM143-1999")
                {
                    if (P.DB.db.T_FeststellungenATVM143_1999.Rows.Count > 0)
                    {
                        for (int r = 0; r < P.DB.db.T_FeststellungenATVM143_1999.Rows.Count; r++)
                        {
                           if ((P.DB.db.T_FeststellungenATVM143_1999[r].S_UntersuchungNr == B.MainForm.AktUntersuchungNr) && (!P.DB.db.T_FeststellungenATVM143_1999[r].IsS_FotoNummerNull()) && (P.DB.db.T_FeststellungenATVM143_1999[r].S_FotoNummer > I))
                                I = P.DB.db.T_FeststellungenATVM143_1999[r].S_FotoNummer;
                        }
                        return(I);
                    }
                    else
                    {
                        return(0);
                    }
                }

                // These five formats share the tFeststellung table and match findings by sUID
                // instead of by investigation number.
                if ((P.DB.AktAustauschFormat == "DWA-M 149-2") ||
                    (P.DB.AktAustauschFormat == "Isybau 2006 Leitung") ||
                    (P.DB.AktAustauschFormat == "Sufrib2") ||
                    (P.DB.AktAustauschFormat == "Svenskt VattenP93") ||
                    (P.DB.AktAustauschFormat == "NORVAR 145-2005"))
                {

                    if (P.DB.db.tFeststellung.Rows.Count > 0)
                    {
                        for (int r = 0; r < P.DB.db.tFeststellung.Rows.Count; r++)
                        {
                            // B.MainForm.AktUid is used as a row index into tUntersuchung, and
                            // that row's sUID is compared with each finding's sUID. The lookup is
                            // repeated on every iteration.
                            if ((P.DB.db.tFeststellung[r].sUID == P.DB.db.tUntersuchung[B.MainForm.AktUid].sUID) && (!P.DB.db.tFeststellung[r].IssFotoNrNull()) && (P.DB.db.tFeststellung[r].sFotoNr > I))
                                I = P.DB.db.tFeststellung[r].sFotoNr;
                        }
                        return (I);
                    }
                    else
                    {
                        return (0);
                    }
                }

                if (P.DB.AktAustauschFormat == "EN13508-2003")
                {
                    if (P.DB.db.T_FeststellungenEN13508_2003.Rows.Count > 0)
                    {
                        for (int r = 0; r < P.DB.db.T_FeststellungenEN13508_2003.Rows.Count; r++)
                        {
                            // This branch does not filter rows by investigation, so the maximum
                            // covers every row of T_FeststellungenEN13508_2003.
                            if ((!P.DB.db.T_FeststellungenEN13508_2003[r].IsS_FotoNummerNull()) && (P.DB.db.T_FeststellungenEN13508_2003[r].S_FotoNummer > I))
                                I = P.DB.db.T_FeststellungenEN13508_2003[r].S_FotoNummer;
                        }
                        return(I);
                    }
                    else
                    {
                        return(0);
                    }
                }

               
                if (P.DB.AktAustauschFormat == "KKSP-2005")
                {
                    if (P.DB.db.T_FeststellungenKKSP_2005.Rows.Count > 0)
                    {
                        for (int r = 0; r < P.DB.db.T_FeststellungenKKSP_2005.Rows.Count; r++)
                        {
                           if ((P.DB.db.T_FeststellungenKKSP_2005[r].S_UntersuchungNr == B.MainForm.AktUntersuchungNr) && (!P.DB.db.T_FeststellungenKKSP_2005[r].IsS_FotoNummerNull()) && (P.DB.db.T_FeststellungenKKSP_2005[r].S_FotoNummer > I))
                                I = P.DB.db.T_FeststellungenKKSP_2005[r].S_FotoNummer;
                        }
                        return(I);
                    }
                    else
                    {
                        return(0);
                    }
                }

                // Same table and filter as the KKSP-2005 branch, so both format strings return the
                // same maximum.
                if (P.DB.AktAustauschFormat == "My-KKSP-2005")
                {
                    if (P.DB.db.T_FeststellungenKKSP_2005.Rows.Count > 0)
                    {
                        for (int r = 0; r < P.DB.db.T_FeststellungenKKSP_2005.Rows.Count; r++)
                        {
                           if ((P.DB.db.T_FeststellungenKKSP_2005[r].S_UntersuchungNr == B.MainForm.AktUntersuchungNr) && (!P.DB.db.T_FeststellungenKKSP_2005[r].IsS_FotoNummerNull()) && (P.DB.db.T_FeststellungenKKSP_2005[r].S_FotoNummer > I))
                                I = P.DB.db.T_FeststellungenKKSP_2005[r].S_FotoNummer;
                        }
                        return(I);
                    }
                    else
                    {
                        return(0);
                    }
                }

                // Unknown formats show the same error message as MaxFeststellungNr and return 0.
                System.Windows.Forms.MessageBox.Show(res.GetMeldung(resenum.FEHLER.UnerlaubtesAustauschformat));
                return(0);
            }
        }
        //********** MaxFotoNr **********
            
        //********** NeuerFotoDateiName **********
        public static string NeuerFotoDateiName
        {
            // Builds a name of the form U, investigation number, F, photo number; example:
            // investigation 12 and photo 3 give U12F3. The photo number comes from the row at
            // index B.MainForm.AktFid of the format's table, so AktFid must be a valid row index
            // there. That row's S_FotoNummer must also be set, since the typed property throws on
            // null.
            get
            {
                if (P.DB.AktAustauschFormat == "ISYBAU-2001")
                {
                    return("U" + B.MainForm.AktUntersuchungNr.ToString() + "F" + P.DB.db.T_FeststellungenISYBAU_2001[B.MainForm.AktFid].S_FotoNummer.ToString());
                }

                if (P.DB.AktAustauschFormat == "ATVM143-1999")
                {
                    return("U" + B.MainForm.AktUntersuchungNr.ToString() + "F" + P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_FotoNummer.ToString());
                }

                // EN13508-2003 yields an empty string without reading any row.
                if (P.DB.AktAustauschFormat == "EN13508-2003")
                {
                    return("");
                }

                
                if (P.DB.AktAustauschFormat == "KKSP-2005")
                {
                    return("U" + B.MainForm.AktUntersuchungNr.ToString() + "F" + P.DB.db.T_FeststellungenKKSP_2005[B.MainForm.AktFid].S_FotoNummer.ToString());
                }

                if (P.DB.AktAustauschFormat == "My-KKSP-2005")
                {
                    return("U" + B.MainForm.AktUntersuchungNr.ToString() + "F" + P.DB.db.T_FeststellungenKKSP_2005[B.MainForm.AktFid].S_FotoNummer.ToString());
                }

                // Unknown formats show the error message and also return an empty string, so by
                // its result alone a caller cannot tell this case from EN13508-2003.
                System.Windows.Forms.MessageBox.Show(res.GetMeldung(resenum.FEHLER.UnerlaubtesAustauschformat));
                return("");
            }
        }
        //********** NeuerFotoDateiName **********

        //********** FindeGruppeNr **********
        public static int KKSP_FindeGruppeNr(string Gruppe)       
        {
            // Returns S_GruppeNr of the first group row whose S_Gruppe equals Gruppe exactly, so
            // later rows with the same name are never reached. The lookup table is
            // C.DB.db_KKSP_2005 or C.DB.db_My_KKSP_2005, chosen by the format string.
            if (P.DB.AktAustauschFormat == "KKSP-2005")
            {
                foreach (DS_KKSP_2005.T_SteuerkürzelGruppeRow GrRow in C.DB.db_KKSP_2005.T_SteuerkürzelGruppe.Rows)
                {
                    if (GrRow.S_Gruppe == Gruppe)
                    {
                        return(GrRow.S_GruppeNr);
                    }
                }
            }
            else if (P.DB.AktAustauschFormat == "My-KKSP-2005")
            {
                // Both datasets hold rows of type DS_KKSP_2005.T_SteuerkürzelGruppeRow, so the
                // same loop body serves the My-KKSP-2005 catalogue.
                foreach (DS_KKSP_2005.T_SteuerkürzelGruppeRow GrRow in C.DB.db_My_KKSP_2005.T_SteuerkürzelGruppe.Rows)
                {
                    if (GrRow.S_Gruppe == Gruppe)
                    {
                        return(GrRow.S_GruppeNr);
                    }
                }
            }
            // Reached when no group matches or the format is neither KKSP variant. A message box
            // is shown in both cases, and -1 is returned as the not-found value.
            System.Windows.Forms.MessageBox.Show("KKSP_FindeGruppeNr Gruppe nicht gefunden!", "Fehler");
            return(-1);
        }
        //********** FindeGruppeNr **********
    }
}
