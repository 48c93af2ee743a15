/*
 * Prints an inspection report for one pipe section, page by page, at a chosen scale. Init reads
 * the current inspection's findings, scale, direction and photo start from the tables that
 * DB.AktAustauschFormat selects, and stores them in the static Untersuchung. BeginPrint then
 * resets the page cursors. Each PrintPage call draws the logo, header, flow arrow, the scaled pipe
 * with one symbol per finding, the finding texts, the photos and the footer. All of these calls
 * share the static fields, so Init must have filled Untersuchung before PrintPage runs. A page
 * break is carried into the next call through AltFeststellungID and HGAktPosStationierungOffset,
 * which tell the next page where to resume.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using CamMobileOffice.B;
using CamMobileOffice.P;
using CamMobileOffice.Res;

namespace CamMobileOffice.D
{
    /// <summary>
    /// All members are static, so every print shares the same cursors and loaded inspection. The y
    /// values below are millimetres, because PrintPage sets the page unit to millimetres before it
    /// draws.
    /// </summary>
    public class HaltungsGrafik
    {
        /// <summary>
        /// Holds one slot per running-damage number 0 to 99. State 0 means none, 1 just started, 2
        /// running and 3 ending. PrintPage sets 1 or 3 at a finding, and ZeicheRohrstück moves 1 to
        /// 2 and 3 back to 0 as it draws segments. Init clears all slots.
        /// </summary>
        private static int[] StreckenSchaden = new int[100];
        /// <summary>
        /// Holds the inspection that Init loaded and PrintPage draws. Its Feststellungen array has
        /// exactly as many entries as the matching finding rows, kept in table row order.
        /// </summary>
        private static StructUntersuchung Untersuchung;
        /// <summary>
        /// The drawing scale is 1:Maßstab, so one metre of pipe takes 1000 / Maßstab mm on paper;
        /// at 100, one metre is 10 mm. Init sets it from the inspection row or from the print
        /// settings.
        /// </summary>
        public static float Maßstab = 100f;

        /// <summary>
        /// Number of the page now being printed. PrintPage counts it up, and DruckeSeitenFuß shows
        /// it in the footer.
        /// </summary>
        private static int AktSeite = 0;
        //Optionale Maße Haltungsgrafik
        private static float HGMitteX = 106f;
        /// <summary>
        /// Upper limit for the top of the pipe on a page, used when the header ends higher. The
        /// pipe cursor also restarts here after a page break.
        /// </summary>
        private static float HGStartY = 90f;
        /// <summary>
        /// Lower end of the pipe drawn so far on the current page; the next segment starts here.
        /// BeginPrint and each page break set it back to HGStartY.
        /// </summary>
        private static float HGAktRohrPosY = 999f;

        //Foto Druck
        private static float FotoStartY = 90f;
        /// <summary>
        /// HGaktD is the drawn pipe width in mm. PrintPage sets it to 6 before drawing anything,
        /// and the wall, break-mark and symbol methods scale their shapes from it.
        /// </summary>
        private static float S = 0, HGaktD = 0;
        /// <summary>
        /// Top y of the next photo in the left column. Each photo drawn moves it down by
        /// FotoRasterY.
        /// </summary>
        private static float FotoAktPosY;
        /// <summary>
        /// Vertical slot per photo: a 50 mm high image plus a 2 mm gap.
        /// </summary>
        private static float FotoRasterY = 52f;

        //Text-Optionen
        private static float TextStartPosY = 90f;
        /// <summary>
        /// Lowest y already used by finding texts on the page. A new text never starts above the
        /// end of the previous one.
        /// </summary>
        private static float TextAktPosY = 0;
        /// <summary>
        /// Index of the first finding not yet printed; the next PrintPage call resumes from here.
        /// </summary>
        private static int AltFeststellungID = 0;

        /// <summary>
        /// Station in metres that the top of the current page's pipe stands for. Each page break
        /// adds the number of metres one page holds.
        /// </summary>
        private static float HGAktPosStationierungOffset = 0;

        /// <summary>
        /// Count of pages printed by the latest run. PrintPage sets it to the current page number
        /// on every call.
        /// </summary>
        public static int AnzahlSeiten = 0;

        /// <summary>
        /// One finding in the form PrintPage needs, filled by Init from the table of the current
        /// format. Fields that a format's branch does not set keep their defaults, 0 or null.
        /// </summary>
        private struct StructFeststellung
        {
            /// <summary>
            /// Station along the pipe in metres; PrintPage turns it into the y of the symbol and
            /// text.
            /// </summary>
            public double PosMeter;
            public string Kürzel;
            public string Text;
            public double NummerischerZusatz;
            public double NummerischerZusatz2;
            /// <summary>
            /// 1 when the photo should be printed. It stays 0 when the row has no photo flag.
            /// </summary>
            public int FotoDrucken;
            public int FotoNr;
            /// <summary>
            /// Running-damage marker: "A" starts a run, and "B" or "E" ends it. Only the formats
            /// that use the shared tFeststellung table fill it.
            /// </summary>
            public string Streckenschaden;
            /// <summary>
            /// Slot in StreckenSchaden that links a run's start finding to its end finding.
            /// </summary>
            public int StreckenschadenNr;
        }

        /// <summary>
        /// The inspection being printed. Its number builds the photo file names, its direction
        /// ("O", "U" or empty) steers the arrow and symbols, and it holds the findings.
        /// </summary>
        private struct StructUntersuchung
        {
            public int UntersuchnungNr;
            public string Untersuchungsrichtung;
            public StructFeststellung[] Feststellungen;
        }
        /// <summary>
        /// Station of the last finding PrintPage drew on any page.
        /// </summary>
        private static float letzteStationierung = 0;

        /// <summary>
        /// Runs once before the first page. It cancels the print when no inspection is selected
        /// (AktUid below 0). Otherwise it puts the page counter, the pipe, text and photo cursors,
        /// the resume index and the station offset back to their start values, so printing the same
        /// inspection again begins at the first finding.
        /// </summary>
        public static void BeginPrint(ref System.Drawing.Printing.PrintEventArgs e)
        {
            if (MainForm.AktUid < 0)
            {
                e.Cancel = true;
                return;
            }

            AktSeite = 0;
            FotoAktPosY = FotoStartY;
            HGAktRohrPosY = HGStartY;
            TextAktPosY = TextStartPosY;
            AltFeststellungID = 0;

            HGAktPosStationierungOffset = 0;
        }

        /// <summary>
        /// Prints one page of the pipe graphic: logo, head, flow arrow, the pipe at the scale
        /// 1:Maßstab with a symbol and text per finding and the shown photos on the left, then the
        /// foot. The findings run on from AltFeststellungID; a finding that no longer fits on the
        /// page starts the next page, whose pipe goes on from the station at this page's end.
        /// A finding's line shows its code only while S_KürzelZeigen is set, in the colour of the
        /// damage class that the code carries in its fifth character (black without one).
        /// AnzahlSeiten ends as the number of pages printed.
        /// </summary>
        public static void PrintPage(ref PrintPageEventArgs e)
        {
            // Lowest y for symbols, texts and photos. The footer goes below it, at 285 mm.
            const float SeitenEndeY = 275f;
            // Every coordinate drawn from here on, including those in the helper methods, is in
            // millimetres.
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            AktSeite++;
            AnzahlSeiten = AktSeite;

            DruckeSeitenFirmenLogo(ref e);
            // The body starts 5 mm below the header or at HGStartY (90 mm), whichever is lower.
            // Headers that return 0 therefore start the body at 90 mm. A shared-format header that
            // ends at 104 mm starts it at 109 mm.
            float SeitenStartY = Math.Max(HGStartY, DruckeSeitenKopf(MainForm.AktUid, Maßstab, ref e) + 5f);
            DruckePfeilFließrichtung(Untersuchung.Untersuchungsrichtung, ref e);
            // The pipe width must be set before the break mark and the pipe segments below are
            // drawn.
            HGaktD = 6f;
            // At a page break the cursors were reset to 90 mm, but this page's header may end
            // lower, so they are pushed down to the body start.
            HGAktRohrPosY = Math.Max(HGAktRohrPosY, SeitenStartY);
            TextAktPosY = Math.Max(TextAktPosY, SeitenStartY);
            // A continuation page opens with a break mark at the top of its pipe.
            if (AktSeite > 1)
                HGZeichneUnterbrechung(ref e, HGAktRohrPosY);

            // One 8 pt font serves all finding lines on the page.
            Font fnt = new Font("Arial", 8);
            const float TextX = 112f;
            const float TextBreite = 86f;
            const float TextHöhe = 4f;
            bool KürzelZeigen = true;
            // Codes are shown unless the first print-settings row has a non-null value that turns
            // them off.
            if (CamMobileOffice.C.DB.db.T_DruckenEinstellungen.Rows.Count > 0 && !CamMobileOffice.C.DB.db.T_DruckenEinstellungen[0].IsS_KürzelZeigenNull())
                KürzelZeigen = CamMobileOffice.C.DB.db.T_DruckenEinstellungen[0].S_KürzelZeigen;
            int i;
            // Resumes at the first finding that did not fit on the previous page. On the first
            // page this is 0, set by BeginPrint.
            for (i = AltFeststellungID; i < Untersuchung.Feststellungen.Length; i++)
            {
                StructFeststellung f = Untersuchung.Feststellungen[i];
                // Maps the station to paper. At scale 100, a page start of 90 mm and offset 0, a
                // finding at 12.5 m lands at 90 + 12.5 × 1000 / 100 = 215 mm. On later pages the
                // offset is subtracted first, and a result above the page start is clamped to it.
                float PosY = SeitenStartY + (float)(f.PosMeter - HGAktPosStationierungOffset) * 1000f / Maßstab;
                PosY = Math.Max(PosY, SeitenStartY);
                // The line reads station with two decimals, optionally the code, then the long
                // text, e.g. "12.50m  " followed by the rest.
                string text = String.Format("{0:0.00}m  ", f.PosMeter);
                if (KürzelZeigen)
                    text += f.Kürzel + "  ";
                // The whole line is passed to Zusammenfassung.TextKürzen against the 86 mm width
                // of the text column.
                text = Zusammenfassung.TextKürzen(text + f.Text, TextBreite, "Arial", 8, ref e);
                // Texts of findings that lie close together are stacked 4 mm apart instead of
                // overlapping. A text may therefore sit below its symbol.
                float TextY = Math.Max(PosY, TextAktPosY);
                // Photos are looked up in the project folder as U<inspection number>F<photo
                // number>.jpg. A flagged photo whose file is missing is left out, and it then
                // neither takes a slot nor forces a page break.
                string FotoDateiName = Path.Combine(DB.AktProjektPfad, "U" + Untersuchung.UntersuchnungNr.ToString() + "F" + f.FotoNr.ToString() + ".jpg");
                bool MitFoto = f.FotoDrucken == 1 && File.Exists(FotoDateiName);
                // A finding is held over for the next page when its symbol, its 4 mm text line or,
                // with a photo, a full 52 mm photo slot would pass 275 mm. With a start of 90 mm
                // and scale 100, stations more than 18.5 m past the offset break here.
                if (PosY > SeitenEndeY || TextY + TextHöhe > SeitenEndeY || (MitFoto && FotoAktPosY + FotoRasterY > SeitenEndeY))
                    break;

                // A running damage starts ("A") or ends ("B", "E") at this finding; the slot is set
                // before the segment to it is drawn, so ZeicheRohrstück marks the segments between.
                if (f.Streckenschaden == "A")
                    StreckenSchaden[f.StreckenschadenNr] = 1;
                else if (f.Streckenschaden == "B" || f.Streckenschaden == "E")
                    StreckenSchaden[f.StreckenschadenNr] = 3;
                // Draws the pipe from the end of the previous segment down to this finding. The
                // start or end marker was set just above, so it already affects this segment.
                ZeicheRohrstück(HGAktRohrPosY, PosY, ref e);
                HGAktRohrPosY = PosY;
                // A finding without a code gets no symbol, but its text line is still printed.
                if (!String.IsNullOrEmpty(f.Kürzel))
                    HGZeichneSymbol(ref e, PosY, f.Kürzel, Untersuchung.Untersuchungsrichtung);

                // A code of five or more characters passes its fifth character as the class. A
                // shorter or null code passes an empty class.
                string Klasse = (f.Kürzel != null && f.Kürzel.Length > 4) ? f.Kürzel.Substring(4, 1) : "";
                e.Graphics.DrawString(text, fnt, new SolidBrush(CamMobileOffice.C.DB.SchadensklasseFarbe(Klasse)), TextX, TextY - 1.5f);
                // The next text may start 4 mm lower at the earliest.
                TextAktPosY = TextY + TextHöhe;

                if (MitFoto)
                {
                    // Image.FromFile keeps the file open until Dispose is called below.
                    Image imgFoto = Image.FromFile(FotoDateiName);
                    float FotoHöhe = FotoRasterY - 2f;
                    // The photo is drawn 50 mm high at x 20 mm, with its width kept to the photo's
                    // aspect ratio; a 640 × 480 pixel photo becomes about 66.7 × 50 mm.
                    e.Graphics.DrawImage(imgFoto, new RectangleF(20f, FotoAktPosY, FotoHöhe * imgFoto.Width / imgFoto.Height, FotoHöhe));
                    imgFoto.Dispose();
                    FotoAktPosY += FotoRasterY;
                }
                // Recorded only for findings that were actually drawn.
                letzteStationierung = (float)f.PosMeter;
            }
            // Stores where to resume. It equals the array length once every finding has fit, and
            // an empty findings array gives one page holding only the header and footer.
            AltFeststellungID = i;

            // The loop was left early by the break, so findings remain for another page.
            if (i < Untersuchung.Feststellungen.Length)
            {
                // The pipe runs on to the page end and is broken there; the next page starts at the
                // station of this page's end.
                ZeicheRohrstück(HGAktRohrPosY, SeitenEndeY, ref e);
                HGZeichneUnterbrechung(ref e, SeitenEndeY);
                // The next page's top stands for the station at this page's bottom. With a start
                // of 90 mm and scale 100, this adds (275 − 90) × 100 / 1000 = 18.5 m.
                HGAktPosStationierungOffset += (SeitenEndeY - SeitenStartY) * Maßstab / 1000f;
                // The cursors return to their defaults, and the next PrintPage pushes them below
                // its own header.
                HGAktRohrPosY = HGStartY;
                TextAktPosY = TextStartPosY;
                FotoAktPosY = FotoStartY;
                e.HasMorePages = true;
            }
            else
                e.HasMorePages = false;

            // The footer is drawn on every page, below the 275 mm limit.
            DruckeSeitenFuß(285f, ref e);
        }

        /// <summary>
        /// Loads the inspection at row index aktUid of the current format's inspection table. A
        /// first pass counts its findings so the array has the right size, and a second pass copies
        /// them in row order. Each format branch reads its own tables and column names. A format
        /// that matches no branch leaves the previous Untersuchung and Maßstab untouched, and the
        /// two KKSP branches do not set Maßstab.
        /// </summary>
        public static void Init(int aktUid)
        {
            int i, j;
            string AktFotoDateiName;

            // A project without inspections (a new one) has no current inspection to draw.
            if (aktUid < 0)
                return;

            // Photos start at 110 mm for My-KKSP-2005 and at 80 mm for every other format.
            if (DB.AktAustauschFormat == "My-KKSP-2005")
                FotoStartY = 110f;
            else
                FotoStartY = 80f;

            // Clears all running-damage slots, so runs left open by an earlier print do not carry
            // over.
            for (i = 0; i < 100; i++) StreckenSchaden[i] = 0;

            if (DB.AktAustauschFormat == "ATVM143-1999")
            {
                // The inspection's own scale is used when it has one. Otherwise the first
                // print-settings row supplies it.
                if (DB.db.T_UntersuchungenATVM143_1999[aktUid].IsS_HGMassstabNull())
                    Maßstab = CamMobileOffice.C.DB.db.T_DruckenEinstellungen[0].S_Massstab;
                else
                    Maßstab = DB.db.T_UntersuchungenATVM143_1999[aktUid].S_HGMassstab;


                //Feste Größen
                int j2 = 0;
                // First pass: counts the finding rows whose inspection number matches, so the
                // array gets exactly that length.
                for (j = 0; j < DB.db.T_FeststellungenATVM143_1999.Rows.Count; j++)
                {
                    if (DB.db.T_FeststellungenATVM143_1999[j].S_UntersuchungNr == DB.db.T_UntersuchungenATVM143_1999[aktUid].S_UntersuchungNr)
                    {
                        j2++;
                    }
                }
                Untersuchung.UntersuchnungNr = DB.db.T_UntersuchungenATVM143_1999[aktUid].S_UntersuchungNr;
                Untersuchung.Untersuchungsrichtung = DB.db.T_UntersuchungenATVM143_1999[aktUid].S_Untersuchungsrichtung;
                Untersuchung.Feststellungen = new StructFeststellung[j2];

                j2 = 0;
                // Second pass: the same filter fills slots 0, 1, 2 and so on in the order the rows
                // appear, so j2 ends equal to the count from the first pass.
                for (j = 0; j < DB.db.T_FeststellungenATVM143_1999.Rows.Count; j++)
                {
                    if (DB.db.T_FeststellungenATVM143_1999[j].S_UntersuchungNr == DB.db.T_UntersuchungenATVM143_1999[aktUid].S_UntersuchungNr)
                    {
                        //Fotos drucken
                        if (!DB.db.T_FeststellungenATVM143_1999[j].IsS_FotoZeigenNull())
                        {
                            if (DB.db.T_FeststellungenATVM143_1999[j].S_FotoZeigen == true)
                                Untersuchung.Feststellungen[j2].FotoDrucken = 1;
                            else
                                Untersuchung.Feststellungen[j2].FotoDrucken = 0;
                        }

                        //FotonNummer
                        if (!DB.db.T_FeststellungenATVM143_1999[j].IsS_FotoNummerNull())
                        {
                            Untersuchung.Feststellungen[j2].FotoNr = DB.db.T_FeststellungenATVM143_1999[j].S_FotoNummer;
                            //Photodateiname
                            AktFotoDateiName = Path.Combine(DB.AktProjektPfad, "U" + DB.db.T_UntersuchungenATVM143_1999[aktUid].S_UntersuchungNr.ToString() + "F" + DB.db.T_FeststellungenATVM143_1999[j].S_FotoNummer.ToString() + ".jpg");
                        }

                        //Stationierung
                        Untersuchung.Feststellungen[j2].PosMeter = DB.db.T_FeststellungenATVM143_1999[j].S_Stationierung;
                        //Schaden
                        Untersuchung.Feststellungen[j2].Kürzel = DB.db.T_FeststellungenATVM143_1999[j].S_SteuerZustandsKürzel;
                        // The numeric addition of an "HL" finding is what the ATV header prints as
                        // the section length.
                        if (!DB.db.T_FeststellungenATVM143_1999[j].IsS_NumZusatzNull())
                        {
                            Untersuchung.Feststellungen[j2].NummerischerZusatz = DB.db.T_FeststellungenATVM143_1999[j].S_NumZusatz;
                        }
                        //Text
                        Untersuchung.Feststellungen[j2].Text = DB.db.T_FeststellungenATVM143_1999[j].S_Langtext;
                        j2++;
                    }
                }
            }

            // Uses the same two passes on the ISYBAU-2001 tables. Here the second numeric-addition
            // column feeds NummerischerZusatz.
            if (DB.AktAustauschFormat == "ISYBAU-2001")
            {
                if (DB.db.T_UntersuchungenISYBAU_2001[aktUid].IsS_HGMassstabNull())
                    Maßstab = CamMobileOffice.C.DB.db.T_DruckenEinstellungen[0].S_Massstab;
                else
                    Maßstab = DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_HGMassstab;


                //Feste Größen
                int j2 = 0;
                for (j = 0; j < DB.db.T_FeststellungenISYBAU_2001.Rows.Count; j++)
                {
                    if (DB.db.T_FeststellungenISYBAU_2001[j].S_UntersuchungNr == DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_UntersuchungNr)
                    {
                        j2++;
                    }
                }
                Untersuchung.UntersuchnungNr = DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_UntersuchungNr;
                Untersuchung.Untersuchungsrichtung = DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_Untersuchungsrichtung;
                Untersuchung.Feststellungen = new StructFeststellung[j2];

                j2 = 0;
                for (j = 0; j < DB.db.T_FeststellungenISYBAU_2001.Rows.Count; j++)
                {
                    if (DB.db.T_FeststellungenISYBAU_2001[j].S_UntersuchungNr == DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_UntersuchungNr)
                    {
                        //Fotos drucken
                        if (!DB.db.T_FeststellungenISYBAU_2001[j].IsS_FotoZeigenNull())
                        {
                            if (DB.db.T_FeststellungenISYBAU_2001[j].S_FotoZeigen == true)
                                Untersuchung.Feststellungen[j2].FotoDrucken = 1;
                            else
                                Untersuchung.Feststellungen[j2].FotoDrucken = 0;
                        }
                        //FotonNummer
                        if (!DB.db.T_FeststellungenISYBAU_2001[j].IsS_FotoNummerNull())
                        {
                            Untersuchung.Feststellungen[j2].FotoNr = DB.db.T_FeststellungenISYBAU_2001[j].S_FotoNummer;
                        }
                        //Stationierung
                        Untersuchung.Feststellungen[j2].PosMeter = DB.db.T_FeststellungenISYBAU_2001[j].S_Stationierung;
                        //Schaden
                        Untersuchung.Feststellungen[j2].Kürzel = DB.db.T_FeststellungenISYBAU_2001[j].S_SteuerZustandsKürzel;
                        if (!DB.db.T_FeststellungenISYBAU_2001[j].IsS_NumZusatz2Null())
                        {
                            Untersuchung.Feststellungen[j2].NummerischerZusatz = DB.db.T_FeststellungenISYBAU_2001[j].S_NumZusatz2;
                        }
                        //Text
                        Untersuchung.Feststellungen[j2].Text = DB.db.T_FeststellungenISYBAU_2001[j].S_Langtext;
                        j2++;
                    }
                }
            }

            // These formats share tUntersuchung and tFeststellung and match findings by sUID
            // rather than by an inspection number. They are the only formats that fill the
            // running-damage markers.
            if (DB.AktAustauschFormat == "DWA-M 149-2" || DB.AktAustauschFormat == "Isybau 2006 Leitung" || DB.AktAustauschFormat == "Sufrib2" || DB.AktAustauschFormat == "Svenskt VattenP93" || DB.AktAustauschFormat == "NORVAR 145-2005")
            {
                if (DB.db.tUntersuchung[aktUid].IssHGMaßstabNull())
                    Maßstab = CamMobileOffice.C.DB.db.T_DruckenEinstellungen[0].S_Massstab;
                else
                    Maßstab = DB.db.tUntersuchung[aktUid].sHGMaßstab;


                //Feste Größen
                int j2 = 0;
                for (j = 0; j < DB.db.tFeststellung.Rows.Count; j++)
                {
                    if (DB.db.tFeststellung[j].sUID == DB.db.tUntersuchung[aktUid].sUID)
                    {
                        j2++;
                    }
                }
                Untersuchung.UntersuchnungNr = DB.db.tUntersuchung[aktUid].S_UntersuchungNr;
                for (int p = 0; p < DB.db.tUntersuchungEigenschaften.Rows.Count; p++)
                {
                    if (DB.db.tUntersuchungEigenschaften[p].sUID == DB.db.tUntersuchung[aktUid].sUID && DB.db.tUntersuchungEigenschaften[p].sSonderEigenschaftNr == 4)
                    {
                        if (DB.db.tUntersuchungEigenschaften[p].sWertCode == "I" || DB.db.tUntersuchungEigenschaften[p].sWertCode == "O")
                            Untersuchung.Untersuchungsrichtung = "O";
                        else if (DB.db.tUntersuchungEigenschaften[p].sWertCode == "G" || DB.db.tUntersuchungEigenschaften[p].sWertCode == "U")
                            Untersuchung.Untersuchungsrichtung = "U";
                    }
                }
                Untersuchung.Feststellungen = new StructFeststellung[j2];

                j2 = 0;
                for (j = 0; j < DB.db.tFeststellung.Rows.Count; j++)
                {
                    if (DB.db.tFeststellung[j].sUID == DB.db.tUntersuchung[aktUid].sUID)
                    {
                        //Fotos drucken
                        if (!DB.db.tFeststellung[j].IssFotoZeigenNull())
                        {
                            if (DB.db.tFeststellung[j].sFotoZeigen == true)
                                Untersuchung.Feststellungen[j2].FotoDrucken = 1;
                            else
                                Untersuchung.Feststellungen[j2].FotoDrucken = 0;
                        }
                        //FotonNummer
                        if (!DB.db.tFeststellung[j].IssFotoNrNull())
                        {
                            Untersuchung.Feststellungen[j2].FotoNr = DB.db.tFeststellung[j].sFotoNr;
                        }
                        //Stationierung
                        Untersuchung.Feststellungen[j2].PosMeter = (double)DB.db.tFeststellung[j].sStationierung;
                        //Schaden
                        string s1 = DB.db.tFeststellung[j].sInspektionsCode;
                        if (!DB.db.tFeststellung[j].IssCharakterisierung1Null())
                            s1 += DB.db.tFeststellung[j].sCharakterisierung1.ToString();
                        if (!DB.db.tFeststellung[j].IssCharakterisierung2Null())
                            s1 += DB.db.tFeststellung[j].sCharakterisierung2.ToString();
                        Untersuchung.Feststellungen[j2].Kürzel = s1;
                        if (!DB.db.tFeststellung[j].IssQuantifizierung1Null())
                        {
                            // Quantities are stored as text. double.Parse uses the current
                            // culture, and a value that does not parse leaves the default 0.
                            try
                            {
                                Untersuchung.Feststellungen[j2].NummerischerZusatz = double.Parse(DB.db.tFeststellung[j].sQuantifizierung1);
                            }
                            catch { }
                        }
                        if (!DB.db.tFeststellung[j].IssQuantifizierung2Null())
                        {
                            try
                            {
                                Untersuchung.Feststellungen[j2].NummerischerZusatz2 = double.Parse(DB.db.tFeststellung[j].sQuantifizierung2);
                            }
                            catch { }
                        }
                        // The marker and its number are taken only when the row has a
                        // running-damage number.
                        if (!DB.db.tFeststellung[j].IssStreckenschadenNrNull())
                        {
                            Untersuchung.Feststellungen[j2].Streckenschaden = DB.db.tFeststellung[j].sStreckenschaden;
                            Untersuchung.Feststellungen[j2].StreckenschadenNr = DB.db.tFeststellung[j].sStreckenschadenNr;
                        }
                        //Text
                        Untersuchung.Feststellungen[j2].Text = DB.db.tFeststellung[j].sText;
                        j2++;
                    }
                }
            }

            // KKSP-2005: direction 0 means "O" and any other value means "U". The scale is not
            // read in this branch, so it stays from before.
            if (DB.AktAustauschFormat == "KKSP-2005")
            {
                int j2 = 0;
                for (j = 0; j < DB.db.T_FeststellungenKKSP_2005.Rows.Count; j++)
                {
                    if (DB.db.T_FeststellungenKKSP_2005[j].S_UntersuchungNr == DB.db.T_UntersuchungenKKSP_2005[aktUid].S_UntersuchungNr)
                    {
                        j2++;
                    }
                }
                Untersuchung.UntersuchnungNr = DB.db.T_UntersuchungenKKSP_2005[aktUid].S_UntersuchungNr;
                if (DB.db.T_UntersuchungenKKSP_2005[aktUid].S_UntersuchungRichtung == 0)
                    Untersuchung.Untersuchungsrichtung = "O";
                else
                    Untersuchung.Untersuchungsrichtung = "U";

                Untersuchung.Feststellungen = new StructFeststellung[j2];

                j2 = 0;
                for (j = 0; j < DB.db.T_FeststellungenKKSP_2005.Rows.Count; j++)
                {
                    if (DB.db.T_FeststellungenKKSP_2005[j].S_UntersuchungNr == DB.db.T_UntersuchungenKKSP_2005[aktUid].S_UntersuchungNr)
                    {
                        //Fotos drucken
                        if (!DB.db.T_FeststellungenKKSP_2005[j].IsS_FotoZeigenNull())
                        {
                            if (DB.db.T_FeststellungenKKSP_2005[j].S_FotoZeigen == true)
                                Untersuchung.Feststellungen[j2].FotoDrucken = 1;
                            else
                                Untersuchung.Feststellungen[j2].FotoDrucken = 0;
                        }

                        //FotonNummer
                        if (!DB.db.T_FeststellungenKKSP_2005[j].IsS_FotoNummerNull())
                        {
                            Untersuchung.Feststellungen[j2].FotoNr = DB.db.T_FeststellungenKKSP_2005[j].S_FotoNummer;
                        }

                        //Stationierung
                        Untersuchung.Feststellungen[j2].PosMeter = DB.db.T_FeststellungenKKSP_2005[j].S_Stationierung;
                        //Schaden
                        Untersuchung.Feststellungen[j2].Kürzel = DB.db.T_FeststellungenKKSP_2005[j].S_SteuerZustandsKürzel;
                        if (!DB.db.T_FeststellungenKKSP_2005[j].IsS_NumZusatzNull())
                        {
                            Untersuchung.Feststellungen[j2].NummerischerZusatz = DB.db.T_FeststellungenKKSP_2005[j].S_NumZusatz;
                        }
                        //Text
                        Untersuchung.Feststellungen[j2].Text = DB.db.T_FeststellungenKKSP_2005[j].S_Langtext;
                        j2++;
                    }
                }
            }

            // My-KKSP-2005: like KKSP-2005, but a direction other than 0 or 1 becomes empty.
            // PrintPage then draws no arrow, and the side-connection symbols use their non-"U"
            // form.
            if (DB.AktAustauschFormat == "My-KKSP-2005")
            {
                int j2 = 0;
                for (j = 0; j < DB.db.T_FeststellungenKKSP_2005.Rows.Count; j++)
                {
                    if (DB.db.T_FeststellungenKKSP_2005[j].S_UntersuchungNr == DB.db.T_UntersuchungenKKSP_2005[aktUid].S_UntersuchungNr)
                    {
                        j2++;
                    }
                }
                Untersuchung.UntersuchnungNr = DB.db.T_UntersuchungenKKSP_2005[aktUid].S_UntersuchungNr;
                if (DB.db.T_UntersuchungenKKSP_2005[aktUid].S_UntersuchungRichtung == 0)
                    Untersuchung.Untersuchungsrichtung = "O";
                else if (DB.db.T_UntersuchungenKKSP_2005[aktUid].S_UntersuchungRichtung == 1)
                    Untersuchung.Untersuchungsrichtung = "U";
                else
                    Untersuchung.Untersuchungsrichtung = "";

                Untersuchung.Feststellungen = new StructFeststellung[j2];

                j2 = 0;
                for (j = 0; j < DB.db.T_FeststellungenKKSP_2005.Rows.Count; j++)
                {
                    if (DB.db.T_FeststellungenKKSP_2005[j].S_UntersuchungNr == DB.db.T_UntersuchungenKKSP_2005[aktUid].S_UntersuchungNr)
                    {
                        //Fotos drucken
                        if (!DB.db.T_FeststellungenKKSP_2005[j].IsS_FotoZeigenNull())
                        {
                            if (DB.db.T_FeststellungenKKSP_2005[j].S_FotoZeigen == true)
                                Untersuchung.Feststellungen[j2].FotoDrucken = 1;
                            else
                                Untersuchung.Feststellungen[j2].FotoDrucken = 0;
                        }

                        //FotonNummer
                        if (!DB.db.T_FeststellungenKKSP_2005[j].IsS_FotoNummerNull())
                        {
                            Untersuchung.Feststellungen[j2].FotoNr = DB.db.T_FeststellungenKKSP_2005[j].S_FotoNummer;
                        }

                        //Stationierung
                        Untersuchung.Feststellungen[j2].PosMeter = DB.db.T_FeststellungenKKSP_2005[j].S_Stationierung;
                        //Schaden
                        Untersuchung.Feststellungen[j2].Kürzel = DB.db.T_FeststellungenKKSP_2005[j].S_SteuerZustandsKürzel;
                        if (!DB.db.T_FeststellungenKKSP_2005[j].IsS_NumZusatzNull())
                        {
                            Untersuchung.Feststellungen[j2].NummerischerZusatz = DB.db.T_FeststellungenKKSP_2005[j].S_NumZusatz;
                        }
                        //Text
                        Untersuchung.Feststellungen[j2].Text = DB.db.T_FeststellungenKKSP_2005[j].S_Langtext;
                        j2++;
                    }
                }
            }

        }

        /// <summary>
        /// Prints the scale, the selected inspection number and the page number in bold 9 pt at
        /// height PosY, with labels from the localised message resources; scale 100 prints as
        /// 1:100.
        /// </summary>
        private static void DruckeSeitenFuß(float PosY, ref System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.Graphics.DrawString(String.Format(res.GetMeldung(resenum.BERICHTTEXT.Massstab) + " 1:{0:#0}", Maßstab), new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), 95f, PosY);
            e.Graphics.DrawString(res.GetMeldung(resenum.BERICHTTEXT.UntersuchungNr) + ": " + MainForm.AktUntersuchungNr, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), 95f + 40, PosY);
            e.Graphics.DrawString(res.GetMeldung(resenum.BERICHTTEXT.Seite) + ": " + AktSeite, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), 95f + 39 + 46, PosY);
        }

        /// <summary>
        /// Draws both pipe walls from vonY to bisY at HGMitteX ± HGaktD / 2 (103 and 109 mm at
        /// width 6). It then draws one violet line per running damage to the left, slot j at x =
        /// 103 − 1.5 j. A slot in state 1 is not drawn on this segment but becomes 2, so a run
        /// shows from its start finding on. State 3 draws this last segment up to the end finding
        /// and frees the slot.
        /// </summary>
        public static void ZeicheRohrstück(float vonY, float bisY, ref PrintPageEventArgs e)
        {
            //Rohrstück
            e.Graphics.DrawLine(new Pen(Color.Black, 0.2f), HGMitteX - HGaktD / 2f, vonY, HGMitteX - HGaktD / 2f, bisY);
            e.Graphics.DrawLine(new Pen(Color.Black, 0.2f), HGMitteX + HGaktD / 2f, vonY, HGMitteX + HGaktD / 2f, bisY);

            //Strecken-Schäden
            for (int j = 0; j < 100; j++)
            {
                if (StreckenSchaden[j] > 0)
                {
                    if (StreckenSchaden[j] == 1)
                        StreckenSchaden[j] = 2;
                    else if (StreckenSchaden[j] == 2)
                        e.Graphics.DrawLine(new Pen(Color.Violet, 0.75f), HGMitteX - HGaktD / 2f - 1.5f * j, vonY, HGMitteX - HGaktD / 2f - 1.5f * j, bisY);
                    else if (StreckenSchaden[j] == 3)
                    {
                        StreckenSchaden[j] = 0;
                        e.Graphics.DrawLine(new Pen(Color.Violet, 0.75f), HGMitteX - HGaktD / 2f - 1.5f * j, vonY, HGMitteX - HGaktD / 2f - 1.5f * j, bisY);
                    }
                }
            }
        }

        /// <summary>
        /// Draws a blue arrow at x 11 mm. For "O" the shaft runs from 125 to 150 mm and the tip
        /// reaches 165, pointing down the page towards higher stations. "U" draws the same shape
        /// mirrored, with its tip at 125 pointing up. Any other value draws nothing.
        /// </summary>
        public static void DruckePfeilFließrichtung(string AktFließrichtung, ref PrintPageEventArgs e)
        {
            float PosX = 11f;
            float PosY = 125f;
            if (AktFließrichtung == "O")
            {
                e.Graphics.DrawLine(new Pen(Color.Blue, 0.5f), PosX, PosY, PosX, PosY + 25);
                e.Graphics.DrawLine(new Pen(Color.Blue, 0.5f), PosX - 3, PosY + 25, PosX + 3, PosY + 25);
                e.Graphics.DrawLine(new Pen(Color.Blue, 0.5f), PosX - 3, PosY + 25, PosX, PosY + 25 + 15);
                e.Graphics.DrawLine(new Pen(Color.Blue, 0.5f), PosX + 3, PosY + 25, PosX, PosY + 25 + 15);
            }
            else if (AktFließrichtung == "U")
            {
                e.Graphics.DrawLine(new Pen(Color.Blue, 0.5f), PosX, PosY + 15, PosX, PosY + 15 + 25);
                e.Graphics.DrawLine(new Pen(Color.Blue, 0.5f), PosX - 3, PosY + 15, PosX + 3, PosY + 15);
                e.Graphics.DrawLine(new Pen(Color.Blue, 0.5f), PosX - 3, PosY + 15, PosX, PosY);
                e.Graphics.DrawLine(new Pen(Color.Blue, 0.5f), PosX + 3, PosY + 15, PosX, PosY);
            }
        }


        /// <summary>
        /// Draws a blue cross stroke 1.5 times the pipe width, 9 mm centred on 106 mm at width 6.
        /// It marks where the pipe continues on another page.
        /// </summary>
        private static void HGZeichneUnterbrechung(ref PrintPageEventArgs e, float aktPosY)
        {
            e.Graphics.DrawLine(new Pen(Color.Blue, 0.4f), HGMitteX - (HGaktD / 2f) * 1.5f, aktPosY, HGMitteX + (HGaktD / 2f) * 1.5f, aktPosY);
        }

        /// <summary>
        /// Chooses a symbol from the finding code. The exact codes "HA" and "EH" are tested first,
        /// then codes that start with "A" and end in "R" or "L", then the exact codes "A--O",
        /// "A--U" and "HL", and then everything else. Most symbols get a grey stroke out to 111 mm
        /// towards the text column. PrintPage only calls this with a non-empty code, which the
        /// Substring calls need.
        /// </summary>
        private static void HGZeichneSymbol(ref PrintPageEventArgs e, float aktPosY, string TextAktK1234567, string AktFließrichtung)
        {
            // A black cross line over the full pipe width, plus the grey stroke to the text.
            if (TextAktK1234567 == "HA")
            {
                e.Graphics.DrawLine(new Pen(Color.Black, 0.2f), HGMitteX - HGaktD / 2f, aktPosY, HGMitteX + HGaktD / 2f, aktPosY);
                e.Graphics.DrawLine(new Pen(Color.DarkGray, 0.2f), HGMitteX - 0f, aktPosY, HGMitteX + 5, aktPosY);
            }
            //Etagenhaltung     
            else if (TextAktK1234567 == "EH")
            {
                e.Graphics.DrawLine(new Pen(Color.Black, 0.2f), HGMitteX - HGaktD / 2f, aktPosY, HGMitteX + HGaktD / 2f, aktPosY);
                e.Graphics.DrawLine(new Pen(Color.DarkGray, 0.2f), HGMitteX - 0f, aktPosY, HGMitteX + 5, aktPosY);
            }
            //Anschlußleitung rechts
            else if (TextAktK1234567.Substring(0, 1) == "A" & TextAktK1234567.Substring(TextAktK1234567.Length - 1, 1) == "R")
            {
                if (AktFließrichtung == "U")
                {
                    e.Graphics.DrawLine(new Pen(Color.DarkGray, 0.2f), HGMitteX - HGaktD / 2f, aktPosY, HGMitteX + 5, aktPosY);
                    e.Graphics.FillEllipse(new SolidBrush(Color.DarkGray), HGMitteX - 0.5f - HGaktD / 2f, aktPosY - 0.5f, 1f, 1f);
                    e.Graphics.DrawLine(new Pen(Color.Black, 0.2f), HGMitteX - 1.4f * HGaktD - HGaktD / 2f, aktPosY + 0.7f * HGaktD, HGMitteX - 0f - HGaktD / 2f, aktPosY - 0.7f * HGaktD);
                    e.Graphics.DrawLine(new Pen(Color.Black, 0.2f), HGMitteX - 1.4f * HGaktD - HGaktD / 2f, aktPosY + 2.1f * HGaktD, HGMitteX - 0f - HGaktD / 2f, aktPosY + 0.7f * HGaktD);
                }
                else
                {
                    e.Graphics.DrawLine(new Pen(Color.DarkGray, 0.2f), HGMitteX - HGaktD / 2f, aktPosY, HGMitteX + 5, aktPosY);
                    e.Graphics.FillEllipse(new SolidBrush(Color.DarkGray), HGMitteX - 0.5f - HGaktD / 2f, aktPosY - 0.5f, 1f, 1f);
                    e.Graphics.DrawLine(new Pen(Color.Black, 0.2f), HGMitteX - 1.4f * HGaktD - HGaktD / 2f, aktPosY - 0.7f * HGaktD, HGMitteX - 0f - HGaktD / 2f, aktPosY + 0.7f * HGaktD);
                    e.Graphics.DrawLine(new Pen(Color.Black, 0.2f), HGMitteX - 1.4f * HGaktD - HGaktD / 2f, aktPosY - 2.1f * HGaktD, HGMitteX - 0f - HGaktD / 2f, aktPosY - 0.7f * HGaktD);
                }
            }
            //Anschlußleitung links
            else if (TextAktK1234567.Substring(0, 1) == "A" & TextAktK1234567.Substring(TextAktK1234567.Length - 1, 1) == "L")
            {
                if (AktFließrichtung == "U")
                {
                    e.Graphics.DrawLine(new Pen(Color.DarkGray, 0.2f), HGMitteX + HGaktD / 2f, aktPosY, HGMitteX + 5, aktPosY);
                    e.Graphics.FillEllipse(new SolidBrush(Color.DarkGray), HGMitteX - 0.5f + HGaktD / 2f, aktPosY - 0.5f, 1f, 1f);
                    e.Graphics.DrawLine(new Pen(Color.Black, 0.2f), HGMitteX + 1.4f * HGaktD + HGaktD / 2f, aktPosY + 0.7f * HGaktD, HGMitteX - 0f + HGaktD / 2f, aktPosY - 0.7f * HGaktD);
                    e.Graphics.DrawLine(new Pen(Color.Black, 0.2f), HGMitteX + 1.4f * HGaktD + HGaktD / 2f, aktPosY + 2.1f * HGaktD, HGMitteX - 0f + HGaktD / 2f, aktPosY + 0.7f * HGaktD);
                }
                else
                {
                    e.Graphics.DrawLine(new Pen(Color.DarkGray, 0.2f), HGMitteX + HGaktD / 2f, aktPosY, HGMitteX + 5, aktPosY);
                    e.Graphics.FillEllipse(new SolidBrush(Color.DarkGray), HGMitteX - 0.5f + HGaktD / 2f, aktPosY - 0.5f, 1f, 1f);
                    e.Graphics.DrawLine(new Pen(Color.Black, 0.2f), HGMitteX + 1.4f * HGaktD + HGaktD / 2f, aktPosY - 0.7f * HGaktD, HGMitteX - 0f + HGaktD / 2f, aktPosY + 0.7f * HGaktD);
                    e.Graphics.DrawLine(new Pen(Color.Black, 0.2f), HGMitteX + 1.4f * HGaktD + HGaktD / 2f, aktPosY - 2.1f * HGaktD, HGMitteX - 0f + HGaktD / 2f, aktPosY - 0.7f * HGaktD);
                }
            }
            //Absturz aufwärts  A--O
            else if (TextAktK1234567 == "A--O")
            {
                if (AktFließrichtung == "O")
                {
                    e.Graphics.DrawLine(new Pen(Color.DarkGray, 0.2f), HGMitteX, aktPosY, HGMitteX + 5, aktPosY);
                    e.Graphics.FillEllipse(new SolidBrush(Color.DarkGray), HGMitteX - 0.5f, aktPosY - 0.5f, 1f, 1f);
                    e.Graphics.DrawEllipse(new Pen(Color.Black, 0.2f), HGMitteX - HGaktD / 2f, aktPosY - HGaktD / 2f, HGaktD, HGaktD);
                }
                else
                {
                    e.Graphics.DrawLine(new Pen(Color.DarkGray, 0.2f), HGMitteX, aktPosY, HGMitteX + 5, aktPosY);
                    e.Graphics.FillEllipse(new SolidBrush(Color.DarkGray), HGMitteX - 0.5f, aktPosY - 0.5f, 1f, 1f);
                    e.Graphics.DrawEllipse(new Pen(Color.Black, 0.2f), HGMitteX - HGaktD / 2f, aktPosY - HGaktD / 2f, HGaktD, HGaktD);
                }
            }
            //Absturz abwärts  A--U
            else if (TextAktK1234567 == "A--U")
            {
                // "A--U" draws the same circle with a dashed 0.2 mm pen.
                Pen p = new Pen(Color.Black);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                p.Width = 0.2f;
                if (AktFließrichtung == "O")
                {
                    e.Graphics.DrawLine(new Pen(Color.DarkGray, 0.2f), HGMitteX, aktPosY, HGMitteX + 5, aktPosY);
                    e.Graphics.FillEllipse(new SolidBrush(Color.DarkGray), HGMitteX - 0.5f, aktPosY - 0.5f, 1f, 1f);
                    e.Graphics.DrawEllipse(p, HGMitteX - HGaktD / 2f, aktPosY - HGaktD / 2f, HGaktD, HGaktD);
                }
                else
                {
                    e.Graphics.DrawLine(new Pen(Color.DarkGray, 0.2f), HGMitteX, aktPosY, HGMitteX + 5, aktPosY);
                    e.Graphics.FillEllipse(new SolidBrush(Color.DarkGray), HGMitteX - 0.5f, aktPosY - 0.5f, 1f, 1f);
                    e.Graphics.DrawEllipse(p, HGMitteX - HGaktD / 2f, aktPosY - HGaktD / 2f, HGaktD, HGaktD);
                }
            }
            //Kreuzung Haupt
            else if (TextAktK1234567 == "HL")
            {
            }
            //Sonstiges
            else
            {
                // Any other code gets a grey dot on the centre line and the stroke to the text.
                e.Graphics.FillEllipse(new SolidBrush(Color.DarkGray), HGMitteX - 0.5f, aktPosY - 0.5f, 1f, 1f);
                e.Graphics.DrawLine(new Pen(Color.DarkGray, 0.2f), HGMitteX - 0f, aktPosY, HGMitteX + 5, aktPosY);
            }
        }

        /// <summary>
        /// Sets the page margins to zero. If logo.bmp exists in the application's folder under
        /// CommonApplicationData, it prints it into a box 178 mm wide and 22 mm high at (20, 5). A
        /// missing file simply prints no logo.
        /// </summary>
        public static void DruckeSeitenFirmenLogo(ref System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.PageSettings.Margins.Top = 0;
            e.PageSettings.Margins.Left = 0;
            e.PageSettings.Margins.Right = 0;
            e.PageSettings.Margins.Bottom = 0;

            //Logo drucken
            string logoFilename;
            string path = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "CamMobile-Office");
            logoFilename = Path.Combine(path, "logo.bmp");
            if (File.Exists(logoFilename))
            {
                Image imgLogo = Image.FromFile(logoFilename);
                int LogoAusrichtung = 1;
                // Width per height and its inverse, used to scale the logo into the box.
                float Seitenverhältnis = (float)imgLogo.Width / (float)imgLogo.Height;
                float SeitenverhältnisY = (float)imgLogo.Height / (float)imgLogo.Width;
                // Alignment comes from the first print-settings row and defaults to 1 (centred)
                // when that row or value is missing.
                if (CamMobileOffice.C.DB.db.T_DruckenEinstellungen.Rows.Count > 0 && !CamMobileOffice.C.DB.db.T_DruckenEinstellungen[0].IsS_LogoAusrichtungNull())
                    LogoAusrichtung = CamMobileOffice.C.DB.db.T_DruckenEinstellungen[0].S_LogoAusrichtung;
                //LogoAusrichtung = 0 - links bündig
                //LogoAusrichtung = 1 - zentriert
                //LogoAusrichtung = 2 - rechts bündig
                //LogoAusrichtung = -1 - verstecken
                float PosX = 20f;
                const float PosY = 5f;
                const float MaxWidthX = 178f;
                const float MaxWidthY = 22f;
                // The logo fits at the full 22 mm height when its scaled width is at most 178 mm.
                // A 400 × 100 pixel logo is then 88 mm wide and, centred, starts at 20 + (178 −
                // 88) / 2 = 65 mm. Alignment values other than 0, 1, 2 and −1 leave it at 20 mm.
                if (MaxWidthY * Seitenverhältnis <= 178)
                {
                    float LogoX = MaxWidthY * Seitenverhältnis;
                    if (LogoAusrichtung == 0)
                        PosX = PosX;
                    if (LogoAusrichtung == 1)
                        PosX = PosX + ((MaxWidthX - LogoX) / 2);
                    if (LogoAusrichtung == 2)
                        PosX = PosX + (MaxWidthX - LogoX);
                    if (LogoAusrichtung != -1)
                        e.Graphics.DrawImage(imgLogo, new RectangleF(PosX, PosY, LogoX, MaxWidthY), new RectangleF(0, 0, imgLogo.Width, imgLogo.Height), GraphicsUnit.Pixel);
                }
                else
                {
                    // Wider logos are scaled to 178 mm wide, so their height falls below 22 mm.
                    // They always start at 20 mm unless they are hidden.
                    if (LogoAusrichtung != -1)
                        e.Graphics.DrawImage(imgLogo, new RectangleF(PosX, PosY, MaxWidthX, MaxWidthX * SeitenverhältnisY), new RectangleF(0, 0, imgLogo.Width, imgLogo.Height), GraphicsUnit.Pixel);
                }
                // Releases the file that Image.FromFile holds open.
                imgLogo.Dispose();
            }
        }
        /// <summary>
        /// Prints one header cell: the label in 7 pt grey at (x, y) and the value in 9 pt black 3
        /// mm lower.
        /// </summary>
        public static void DruckeFeld(ref System.Drawing.Printing.PrintPageEventArgs e, float x, float y, string Label, string Text)
        {
            e.Graphics.DrawString(Label, new Font("Arial", 7), new SolidBrush(Color.DarkGray), x, y);
            e.Graphics.DrawString(Text, new Font("Arial", 9), new SolidBrush(Color.Black), x, y + 3);
        }

        //Druck Untersuchungs und Zustellsseiten-Kopf
        public static float DruckeSeitenKopf(int aktUid, float Maßstab, ref System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws the header for the current format and returns the y in mm where it ends. The
            // ATV, ISYBAU and both KKSP layouts return 0, so PrintPage starts their body at 90 mm.
            // Only the shared-table formats return a computed end.
            if (DB.AktAustauschFormat == "ATVM143-1999")
            {
                int XM = 20;
                int YM = 30;

                //draw frame:
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), XM, YM - 1, XM + 178, YM - 1);
                // Builds a frame 178 mm wide from y 29 to 68 with inner rules at 39 and 58 mm,
                // which splits it into three bands of fields.
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), XM, YM + 38, XM, YM - 1);
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), XM + 178, YM + 38, XM + 178, YM - 1);
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), XM + 1, YM + 28, XM + 176, YM + 28);
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), XM + 1, YM + 9, XM + 176, YM + 9);
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), XM, YM + 38, XM + 178, YM + 38);

                // Margins are zeroed here too, as in DruckeSeitenFirmenLogo.
                e.PageSettings.Margins.Top = 0;
                e.PageSettings.Margins.Left = 0;
                e.PageSettings.Margins.Right = 0;
                e.PageSettings.Margins.Bottom = 0;

                if (!DB.db.T_UntersuchungenATVM143_1999[aktUid].IsS_DatumDerUntersuchungNull())
                {
                    e.Graphics.DrawString(DB.db.T_UntersuchungenATVM143_1999[aktUid].S_DatumDerUntersuchung.ToShortDateString(), new Font("Arial", 9), new SolidBrush(Color.Black), XM + 156, YM);
                }

                //Haltungslänge
                double Hl = 0;
                // Every finding coded "HL" prints its numeric addition as the section length at
                // the same place. With none, the field stays blank.
                for (int i = 0; i < Untersuchung.Feststellungen.Length; i++)
                {
                    if (Untersuchung.Feststellungen[i].Kürzel == "HL")
                    {
                        Hl = Untersuchung.Feststellungen[i].NummerischerZusatz;
                        e.Graphics.DrawString(Hl.ToString("#0.0m"), new Font("Arial", 9), new SolidBrush(Color.Black), XM + 85, YM + 33);
                    }
                }

                if (!DB.db.T_UntersuchungenATVM143_1999[aktUid].IsS_WetterNull())
                {
                    e.Graphics.DrawString(Zusammenfassung.TextKürzen(DB.db.T_UntersuchungenATVM143_1999[aktUid].S_Wetter, 34f, "Arial", 9, ref e), new Font("Arial", 9), new SolidBrush(Color.Black), XM + 145, YM + 33);
                }

                if (!DB.db.T_ProjektATVM143_1999[0].IsS_OrtDerUntersuchungNull())
                {
                    e.Graphics.DrawString(Zusammenfassung.TextKürzen(DB.db.T_ProjektATVM143_1999[0].S_OrtDerUntersuchung, 60f, "Arial", 9, ref e), new Font("Arial", 9), new SolidBrush(Color.Black), XM + 1, YM + 14);
                }
                if (!DB.db.T_ProjektATVM143_1999[0].IsS_AuftraggeberNull())
                {
                    e.Graphics.DrawString(Zusammenfassung.TextKürzen(DB.db.T_ProjektATVM143_1999[0].S_Auftraggeber, 60f, "Arial", 9, ref e), new Font("Arial", 9), new SolidBrush(Color.Black), XM + 1, YM + 4);
                }
                if (!DB.db.T_ProjektATVM143_1999[0].IsS_AuftragnehmerNull())
                {
                    e.Graphics.DrawString(Zusammenfassung.TextKürzen(DB.db.T_ProjektATVM143_1999[0].S_Auftragnehmer, 60f, "Arial", 9, ref e), new Font("Arial", 9), new SolidBrush(Color.Black), XM + 60, YM + 4);
                }
                if (!DB.db.T_ProjektATVM143_1999[0].IsS_UntersuchungsAnlassNull())
                {
                    e.Graphics.DrawString(Zusammenfassung.TextKürzen(DB.db.T_ProjektATVM143_1999[0].S_UntersuchungsAnlass, 45f, "Arial", 9, ref e), new Font("Arial", 9), new SolidBrush(Color.Black), XM + 132.5f, YM + 4);
                }
                if (!DB.db.T_UntersuchungenATVM143_1999[aktUid].IsS_StraßennameStandortbezeichnungNull())
                {
                    e.Graphics.DrawString(Zusammenfassung.TextKürzen(DB.db.T_UntersuchungenATVM143_1999[aktUid].S_StraßennameStandortbezeichnung, 60f, "Arial", 9, ref e), new Font("Arial", 9), new SolidBrush(Color.Black), XM + 60, YM + 14);
                }
                if (!DB.db.T_UntersuchungenATVM143_1999[aktUid].IsS_KamerasystemNull())
                {
                    e.Graphics.DrawString(Zusammenfassung.TextKürzen(DB.db.T_UntersuchungenATVM143_1999[aktUid].S_Kamerasystem, 60f, "Arial", 9, ref e), new Font("Arial", 9), new SolidBrush(Color.Black), XM + 60, YM + 23);
                }
                if (!DB.db.T_ProjektATVM143_1999[0].IsS_FirmaTvBesatzungNull())
                {
                    e.Graphics.DrawString(Zusammenfassung.TextKürzen(DB.db.T_ProjektATVM143_1999[0].S_FirmaTvBesatzung, 60f, "Arial", 9, ref e), new Font("Arial", 9), new SolidBrush(Color.Black), XM + 1, YM + 23);
                }
                if (!DB.db.T_UntersuchungenATVM143_1999[aktUid].IsS_HaltungVonNull())
                {
                    e.Graphics.DrawString(Zusammenfassung.TextKürzen(DB.db.T_UntersuchungenATVM143_1999[aktUid].S_HaltungVon, 45f, "Arial", 9, ref e), new Font("Arial", 9), new SolidBrush(Color.Black), XM + 132.5f, YM + 19);
                }
                if (!DB.db.T_UntersuchungenATVM143_1999[aktUid].IsS_HaltungBisNull())
                {
                    e.Graphics.DrawString(Zusammenfassung.TextKürzen(DB.db.T_UntersuchungenATVM143_1999[aktUid].S_HaltungBis, 45f, "Arial", 9, ref e), new Font("Arial", 9), new SolidBrush(Color.Black), XM + 132.5f, YM + 23);
                }
                if (!DB.db.T_UntersuchungenATVM143_1999[aktUid].IsS_MaterialKurzbezeichnungNull())
                {
                    // Material and profile height are joined with a space before being shortened
                    // to 60 mm.
                    e.Graphics.DrawString(Zusammenfassung.TextKürzen(DB.db.T_UntersuchungenATVM143_1999[aktUid].S_MaterialKurzbezeichnung.ToString() + " " + DB.db.T_UntersuchungenATVM143_1999[aktUid].S_Profilhöhe.ToString(), 60f, "Arial", 9, ref e), new Font("Arial", 9), new SolidBrush(Color.Black), XM + 25, YM + 29);
                }
                if (!DB.db.T_UntersuchungenATVM143_1999[aktUid].IsS_ArtDesKanalsNull() && DB.db.T_UntersuchungenATVM143_1999[aktUid].S_ArtDesKanals.Length > 0)
                {
                    // The first two letters of the channel type choose the printed text. Other
                    // prefixes print nothing.
                    if (DB.db.T_UntersuchungenATVM143_1999[aktUid].S_ArtDesKanals.Substring(0, 2) == "KM")
                        e.Graphics.DrawString("Mischwasser", new Font("Arial", 9), new SolidBrush(Color.Black), XM + 76, YM + 29);
                    if (DB.db.T_UntersuchungenATVM143_1999[aktUid].S_ArtDesKanals.Substring(0, 2) == "KS")
                        e.Graphics.DrawString("Schmutzwasser", new Font("Arial", 9), new SolidBrush(Color.Black), XM + 76, YM + 29);
                    if (DB.db.T_UntersuchungenATVM143_1999[aktUid].S_ArtDesKanals.Substring(0, 2) == "KR")
                        e.Graphics.DrawString("Regenwasser", new Font("Arial", 9), new SolidBrush(Color.Black), XM + 76, YM + 29);
                    if (DB.db.T_UntersuchungenATVM143_1999[aktUid].S_ArtDesKanals.Substring(0, 2) == "KA")
                        e.Graphics.DrawString("Andere Abwässer", new Font("Arial", 9), new SolidBrush(Color.Black), XM + 76, YM + 29);
                    if (DB.db.T_UntersuchungenATVM143_1999[aktUid].S_ArtDesKanals.Substring(0, 2) == "DM")
                        e.Graphics.DrawString("Druckleitung/Mischwasser", new Font("Arial", 9), new SolidBrush(Color.Black), XM + 76, YM + 29);
                    if (DB.db.T_UntersuchungenATVM143_1999[aktUid].S_ArtDesKanals.Substring(0, 2) == "DS")
                        e.Graphics.DrawString("Druckleitung/Schmutzwasser", new Font("Arial", 9), new SolidBrush(Color.Black), XM + 76, YM + 29);
                    if (DB.db.T_UntersuchungenATVM143_1999[aktUid].S_ArtDesKanals.Substring(0, 2) == "DR")
                        e.Graphics.DrawString("Druckleitung/Regenwasser", new Font("Arial", 9), new SolidBrush(Color.Black), XM + 76, YM + 29);
                    if (DB.db.T_UntersuchungenATVM143_1999[aktUid].S_ArtDesKanals.Substring(0, 2) == "DA")
                        e.Graphics.DrawString("Druckleitung/Andere Abwässer", new Font("Arial", 9), new SolidBrush(Color.Black), XM + 76, YM + 29);
                }
                if (!DB.db.T_UntersuchungenATVM143_1999[aktUid].IsS_UntersuchungsrichtungNull())
                {
                    // "O" prints "in Fließrichtung" and "U" prints "gegen Fließrichtung", matching
                    // the arrow PrintPage draws for the same value.
                    if (DB.db.T_UntersuchungenATVM143_1999[aktUid].S_Untersuchungsrichtung == "O")
                        e.Graphics.DrawString("in Fließrichtung", new Font("Arial", 9), new SolidBrush(Color.Black), XM + 145, YM + 29);
                    if (DB.db.T_UntersuchungenATVM143_1999[aktUid].S_Untersuchungsrichtung == "U")
                        e.Graphics.DrawString("gegen Fließrichtung", new Font("Arial", 9), new SolidBrush(Color.Black), XM + 145, YM + 29);
                }
                if (!DB.db.T_UntersuchungenATVM143_1999[aktUid].IsS_HaltungBezeichnungNull())
                {
                    e.Graphics.DrawString(Zusammenfassung.TextKürzen(DB.db.T_UntersuchungenATVM143_1999[aktUid].S_HaltungBezeichnung, 45f, "Arial", 9, ref e), new Font("Arial", 9), new SolidBrush(Color.Black), XM + 132.5f, YM + 10);
                }
                // A non-empty remark is wrapped into a 180 × 50 mm box under the frame. When its
                // one-line bold width exceeds 180 mm, the photo column moves to 75 mm plus one
                // line height per extra line; a 400 mm wide remark gives ceil(400 / 180) − 1 = 2
                // extra lines. PrintPage calls the header on every page, so this shift repeats on
                // each page.
                if (!DB.db.T_UntersuchungenATVM143_1999[aktUid].IsS_BemerkungNull() && DB.db.T_UntersuchungenATVM143_1999[aktUid].S_Bemerkung != "")
                {
                    RectangleF textArea = new RectangleF(XM + 1, YM + 39, 180, 50);
                    Font schriftart = new Font("Arial", 9, FontStyle.Bold);
                    string text = DB.db.T_UntersuchungenATVM143_1999[aktUid].S_Bemerkung;
                    SizeF LabelText = e.Graphics.MeasureString(text, schriftart);
                    if (LabelText.Width > 180)
                    {
                        float zei = (float)(System.Math.Ceiling((LabelText.Width / 180)) - 1) * LabelText.Height;
                        FotoAktPosY = 75 + zei;
                    }
                    e.Graphics.DrawString(text, new Font("Arial", 9), new SolidBrush(Color.Black), textArea);//HIER DRUCKEN
                }
                if (!DB.db.T_UntersuchungenATVM143_1999[aktUid].IsS_UntersuchteLängeNull())
                {
                    e.Graphics.DrawString(DB.db.T_UntersuchungenATVM143_1999[aktUid].S_UntersuchteLänge.ToString("#0.0m"), new Font("Arial", 9), new SolidBrush(Color.Black), XM + 33, YM + 33);
                }

                // Texte:
                e.Graphics.DrawString(@"Auftraggeber:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), XM + 1, YM);
                // The bold labels are drawn last, at fixed offsets next to the values above.
                e.Graphics.DrawString("Auftragnehmer:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), XM + 60, YM);
                e.Graphics.DrawString("Grund:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), XM + 120, YM + 4);
                e.Graphics.DrawString("Untersuchungsdatum:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), XM + 120, YM);
                e.Graphics.DrawString("Ort:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), XM + 1, YM + 10);
                e.Graphics.DrawString(@"Firma/TVBesatzung:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), XM + 1, YM + 19);
                e.Graphics.DrawString(@"Straße:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), XM + 60, YM + 10);
                e.Graphics.DrawString(@"Kamerasystem:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), XM + 60, YM + 19);
                e.Graphics.DrawString("Profil/Material:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), XM + 1, YM + 29);
                e.Graphics.DrawString("Kanalart:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), XM + 60, YM + 29);
                e.Graphics.DrawString("Richtung:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), XM + 128, YM + 29);
                e.Graphics.DrawString("Haltung:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), XM + 117.3f, YM + 10);
                e.Graphics.DrawString("Von:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), XM + 123.3f, YM + 19);
                e.Graphics.DrawString("Bis:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), XM + 124.5f, YM + 23);
                e.Graphics.DrawString("Untersuchte Länge:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), XM + 1, YM + 33);
                e.Graphics.DrawString("Haltungslänge:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), XM + 60, YM + 33);
                e.Graphics.DrawString("Wetter:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), XM + 128, YM + 33);
                return 0;
            }

            // Uses the same frame as ATV, drawn at absolute coordinates: y 29 to 64 with rules at
            // 39 and 58 mm. The inspection number and date go on the first line.
            if (DB.AktAustauschFormat == "ISYBAU-2001")
            {
                int XM = 20;
                int YM = 30;

                //draw frame:
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), 20, 29, 198, 29);
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), 20, 64, 20, 29);
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), 198, 64, 198, 29);
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), 21, 58, 196, 58);
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), 21, 39, 196, 39);
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), 20, 64, 198, 64);

                // This header prints the inspection number without a null check, unlike the fields
                // below.
                e.Graphics.DrawString(DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_UntersuchungNr.ToString(), new Font("Arial", 9), new SolidBrush(Color.Black), 52, 30);
                if (!DB.db.T_UntersuchungenISYBAU_2001[aktUid].IsS_DatumDerUntersuchungNull())
                {
                    e.Graphics.DrawString(DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_DatumDerUntersuchung.ToShortDateString(), new Font("Arial", 9), new SolidBrush(Color.Black), 175, 30);
                }

                if (!DB.db.T_ProjektISYBAU_2001[0].IsS_OrtDerUntersuchungNull())
                {
                    e.Graphics.DrawString(Zusammenfassung.TextKürzen(DB.db.T_ProjektISYBAU_2001[0].S_OrtDerUntersuchung, 75f, "Arial", 9, ref e), new Font("Arial", 9), new SolidBrush(Color.Black), 21, 44);
                }
                if (!DB.db.T_ProjektISYBAU_2001[0].IsS_LiegenschaftsbezeichnungNull())
                {
                    e.Graphics.DrawString(Zusammenfassung.TextKürzen(DB.db.T_ProjektISYBAU_2001[0].S_Liegenschaftsbezeichnung, 32f, "Arial", 9, ref e), new Font("Arial", 9), new SolidBrush(Color.Black), 64, 34);
                }
                if (!DB.db.T_ProjektISYBAU_2001[0].IsS_LiegenschaftsnummerNull())
                {
                    e.Graphics.DrawString(Zusammenfassung.TextKürzen(DB.db.T_ProjektISYBAU_2001[0].S_Liegenschaftsnummer, 30f, "Arial", 9, ref e), new Font("Arial", 9), new SolidBrush(Color.Black), 110.5f, 34);
                }
                if (!DB.db.T_ProjektISYBAU_2001[0].IsS_LiegenschaftskennummerNull())
                {
                    e.Graphics.DrawString(Zusammenfassung.TextKürzen(DB.db.T_ProjektISYBAU_2001[0].S_Liegenschaftskennummer, 34f, "Arial", 9, ref e), new Font("Arial", 9), new SolidBrush(Color.Black), 164, 34);
                }
                if (!DB.db.T_UntersuchungenISYBAU_2001[aktUid].IsS_StraßennameStandortbezeichnungNull())
                {
                    e.Graphics.DrawString(Zusammenfassung.TextKürzen(DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_StraßennameStandortbezeichnung, 48, "Arial", 9, ref e), new Font("Arial", 9), new SolidBrush(Color.Black), 95, 44);
                }
                // Examination types 0, 1 and 2 map to three fixed camera texts. Other values print
                // nothing.
                if (!DB.db.T_UntersuchungenISYBAU_2001[aktUid].IsS_UntersuchungsartNull())
                {
                    if (DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_Untersuchungsart == 0)
                    {
                        e.Graphics.DrawString("Satellitenkamera", new Font("Arial", 9), new SolidBrush(Color.Black), 95, 53);
                    }
                    if (DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_Untersuchungsart == 1)
                    {
                        e.Graphics.DrawString("Schiebekamera", new Font("Arial", 9), new SolidBrush(Color.Black), 95, 53);
                    }
                    if (DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_Untersuchungsart == 2)
                    {
                        e.Graphics.DrawString("Selbstfahrende Miniaturkamera", new Font("Arial", 9), new SolidBrush(Color.Black), 95, 53);
                    }
                }
                if (!DB.db.T_ProjektISYBAU_2001[0].IsS_FirmaTvBesatzungNull())
                {
                    e.Graphics.DrawString(Zusammenfassung.TextKürzen(DB.db.T_ProjektISYBAU_2001[0].S_FirmaTvBesatzung, 75, "Arial", 9, ref e), new Font("Arial", 9), new SolidBrush(Color.Black), 21, 53);
                }
                if (!DB.db.T_UntersuchungenISYBAU_2001[aktUid].IsS_BezeichnungVonNull())
                {
                    e.Graphics.DrawString(Zusammenfassung.TextKürzen(DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_BezeichnungVon, 37, "Arial", 9, ref e), new Font("Arial", 9), new SolidBrush(Color.Black), 163, 49);
                }
                if (!DB.db.T_UntersuchungenISYBAU_2001[aktUid].IsS_BezeichnungBisNull())
                {
                    e.Graphics.DrawString(Zusammenfassung.TextKürzen(DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_BezeichnungBis, 37, "Arial", 9, ref e), new Font("Arial", 9), new SolidBrush(Color.Black), 163, 53);
                }
                if (!DB.db.T_UntersuchungenISYBAU_2001[aktUid].IsS_MaterialKurzbezeichnungNull())
                {
                    e.Graphics.DrawString(DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_MaterialKurzbezeichnung.ToString() + " " + DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_Profilhöhe.ToString(),
                        new Font("Arial", 9), new SolidBrush(Color.Black), 45, 59);
                }
                // A non-empty drainage-system value is printed as stored. Otherwise the first
                // digit of the designation, 1 to 4, picks one of four system names; other first
                // characters print nothing.
                if (!DB.db.T_UntersuchungenISYBAU_2001[aktUid].IsS_EntwässerungssystemNull())
                {
                    if (DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_Entwässerungssystem != "")
                    {
                        e.Graphics.DrawString(DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_Entwässerungssystem, new Font("Arial", 9), new SolidBrush(Color.Black), 84, 59);
                    }
                    else if (!DB.db.T_UntersuchungenISYBAU_2001[aktUid].IsS_BezeichnungNull() && DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_Bezeichnung.Length > 0)
                    {
                        if (DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_Bezeichnung.Substring(0, 1) == "1")
                            e.Graphics.DrawString("Regenwassersystem", new Font("Arial", 9), new SolidBrush(Color.Black), 84, 59);
                        if (DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_Bezeichnung.Substring(0, 1) == "2")
                            e.Graphics.DrawString("Schmutzwassersystem", new Font("Arial", 9), new SolidBrush(Color.Black), 84, 59);
                        if (DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_Bezeichnung.Substring(0, 1) == "3")
                            e.Graphics.DrawString("Mischwassersystem", new Font("Arial", 9), new SolidBrush(Color.Black), 84, 59);
                        if (DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_Bezeichnung.Substring(0, 1) == "4")
                            e.Graphics.DrawString("Sondersystem", new Font("Arial", 9), new SolidBrush(Color.Black), 84, 59);
                    }
                }
                else if (!DB.db.T_UntersuchungenISYBAU_2001[aktUid].IsS_BezeichnungNull() && DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_Bezeichnung.Length > 0)
                {
                    if (DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_Bezeichnung.Substring(0, 1) == "1")
                        e.Graphics.DrawString("Regenwassersystem", new Font("Arial", 9), new SolidBrush(Color.Black), 84, 59);
                    if (DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_Bezeichnung.Substring(0, 1) == "2")
                        e.Graphics.DrawString("Schmutzwassersystem", new Font("Arial", 9), new SolidBrush(Color.Black), 84, 59);
                    if (DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_Bezeichnung.Substring(0, 1) == "3")
                        e.Graphics.DrawString("Mischwassersystem", new Font("Arial", 9), new SolidBrush(Color.Black), 84, 59);
                    if (DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_Bezeichnung.Substring(0, 1) == "4")
                        e.Graphics.DrawString("Sondersystem", new Font("Arial", 9), new SolidBrush(Color.Black), 84, 59);
                }
                if (!DB.db.T_UntersuchungenISYBAU_2001[aktUid].IsS_UntersuchungsrichtungNull())
                {
                    if (DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_Untersuchungsrichtung == "O")
                        e.Graphics.DrawString("in Fließrichtung", new Font("Arial", 9), new SolidBrush(Color.Black), 137, 59);
                    if (DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_Untersuchungsrichtung == "U")
                        e.Graphics.DrawString("gegen Fließrichtung", new Font("Arial", 9), new SolidBrush(Color.Black), 137, 59);
                }
                if (!DB.db.T_UntersuchungenISYBAU_2001[aktUid].IsS_BezeichnungNull())
                {
                    e.Graphics.DrawString(Zusammenfassung.TextKürzen(DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_Bezeichnung, 37, "Arial", 9, ref e), new Font("Arial", 9), new SolidBrush(Color.Black), 163, 40);
                }
                // Uses the same remark box and photo shift as the ATV branch.
                if (!DB.db.T_UntersuchungenISYBAU_2001[aktUid].IsS_BemerkungNull() && DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_Bemerkung != "")
                {
                    RectangleF textArea = new RectangleF(XM + 1, YM + 39, 180, 50);
                    Font schriftart = new Font("Arial", 9, FontStyle.Bold);
                    string text = DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_Bemerkung;
                    SizeF LabelText = e.Graphics.MeasureString(text, schriftart);
                    if (LabelText.Width > 180)
                    {
                        float zei = (float)(System.Math.Ceiling((LabelText.Width / 180)) - 1) * LabelText.Height;
                        FotoAktPosY = 75 + zei;
                    }
                    e.Graphics.DrawString(text, new Font("Arial", 9), new SolidBrush(Color.Black), textArea);//HIER DRUCKEN
                }
                if (!DB.db.T_UntersuchungenISYBAU_2001[aktUid].IsS_AustauschformatTypNull())
                {
                    e.Graphics.DrawString(DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_AustauschformatTyp, new Font("Arial", 9), new SolidBrush(Color.Black), 104, 30);
                }
                if (!DB.db.T_UntersuchungenISYBAU_2001[aktUid].IsS_UntersuchteLängeNull())
                {
                    e.Graphics.DrawString(DB.db.T_UntersuchungenISYBAU_2001[aktUid].S_UntersuchteLänge.ToString("#0.0m"), new Font("Arial", 9), new SolidBrush(Color.Black), 184, 59);
                }

                // Texte:
                e.Graphics.DrawString(@"UntersuchungsNr.:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), 21, 30);
                e.Graphics.DrawString("Liegenschaftsbezeichnung:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), 21, 34);
                e.Graphics.DrawString("Nummer:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), 95, 34);
                e.Graphics.DrawString("Kennnummer:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), 140, 34);
                e.Graphics.DrawString("Untersuchungsdatum:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), 140, 30);
                e.Graphics.DrawString("Ort:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), 21, 40);
                e.Graphics.DrawString(@"Firma/TVBesatzung:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), 21, 49);
                e.Graphics.DrawString(@"Straße:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), 95, 40);
                e.Graphics.DrawString(@"Untersuchungsart:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), 95, 49);
                e.Graphics.DrawString("Von:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), 153.5f, 49);
                e.Graphics.DrawString("Profil/Material:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), 21, 59);
                e.Graphics.DrawString("Kanalart:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), 68, 59);
                e.Graphics.DrawString("Richtung:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), 121, 59);
                e.Graphics.DrawString("Typ:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), 95, 30);
                e.Graphics.DrawString("Bezeichnung:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), 140, 40);
                e.Graphics.DrawString("Bis:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), 155, 53);
                e.Graphics.DrawString("Länge:", new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), 172, 59);
                return 0;
            }

            // Lays out header cells in rows of three, each 59 mm wide and 8 mm high. Up to 10
            // project fields come from the first project row, then the section name and from/to
            // points, then up to 20 fields from the selected inspection row. A field prints only
            // when its label column is not null and its text is non-empty.
            if (DB.AktAustauschFormat == "KKSP-2005")
            {
                float Y = 0;
                int SpaltenMax = 2;
                int Spalten = 0;
                float XM = 20;
                float YM = 30;
                float FHK = 8;//FeldHöheKonstante
                const float FBK = 59f;//FeldBreiteKonstante
                // Top rule across 170 mm, 1 mm above the first row.
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), XM + 0, YM - 1, XM + 170, YM - 1);
                for (int i = 0; i < 10; i++)
                {
                    if (DB.db.T_ProjektKKSP_2005.Rows.Count == 0)
                        break;
                    // Column names are built from the field number; i = 0 gives S_Feld1Label and
                    // S_Feld1Text.
                    string LabelFeld = "S_Feld" + Convert.ToString(i + 1) + "Label";
                    string TextFeld = "S_Feld" + Convert.ToString(i + 1) + "Text";
                    if (!(DB.db.T_ProjektKKSP_2005[0].IsNull(LabelFeld)) && DB.db.T_ProjektKKSP_2005[0][TextFeld].ToString() != "")
                    {
                        DruckeFeld(ref e, XM + Spalten * FBK, YM + Y * FHK, DB.db.T_ProjektKKSP_2005[0][LabelFeld].ToString(), DB.db.T_ProjektKKSP_2005[0][TextFeld].ToString());
                        Spalten++;
                        // SpaltenMax 2 makes the row wrap after its third cell, so the fourth
                        // printed field goes to column 0 of the next row.
                        if (Spalten > SpaltenMax)
                        {
                            Spalten = 0;
                            Y++;
                        }
                    }
                }
                // A partly filled row counts as full, so the rule and the next block go below it.
                // Four project fields end with Y = 2, the rule at 30 + 1 + 16 − 1.5 = 45.5 mm and
                // the section row at 46 mm.
                if (Spalten != 0)
                {
                    Spalten = 0;
                    Y++;
                }
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), XM + 0, YM + 1 + (Y * FHK) - 1.5f, XM + 170, YM + 1 + (Y * FHK) - 1.5f);

                // The inspection row comes from MainForm.AktUid here, not from the aktUid
                // parameter.
                DruckeFeld(ref e, XM + 0 * FBK, YM + Y * FHK, res.GetMeldung(resenum.LABELTEXT.Haltungsbezeichnung), DB.db.T_UntersuchungenKKSP_2005[MainForm.AktUid].S_Bezeichung.ToString());
                DruckeFeld(ref e, XM + 1 * FBK, YM + Y * FHK, res.GetMeldung(resenum.LABELTEXT.VonPunkt), DB.db.T_UntersuchungenKKSP_2005[MainForm.AktUid].S_VonPunkt.ToString());
                DruckeFeld(ref e, XM + 2 * FBK, YM + Y * FHK, res.GetMeldung(resenum.LABELTEXT.BisPunkt), DB.db.T_UntersuchungenKKSP_2005[MainForm.AktUid].S_BisPunkt.ToString());

                Spalten = 0;
                // Moves past the section row, so the inspection fields start one row lower.
                Y++;
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), XM + 0, YM + 1 + (Y * FHK) - 1.5f, XM + 170, YM + 1 + (Y * FHK) - 1.5f);

                for (int i = 0; i < 20; i++)
                {
                    if (DB.db.T_UntersuchungenKKSP_2005.Rows.Count == 0)
                        break;
                    string LabelFeld = "S_Feld" + Convert.ToString(i + 1) + "Label";
                    string TextFeld = "S_Feld" + Convert.ToString(i + 1) + "Text";
                    if (!(DB.db.T_UntersuchungenKKSP_2005[MainForm.AktUid].IsNull(LabelFeld)) && DB.db.T_UntersuchungenKKSP_2005[MainForm.AktUid][TextFeld].ToString() != "")
                    {
                        DruckeFeld(ref e, XM + Spalten * FBK, YM + Y * FHK, DB.db.T_UntersuchungenKKSP_2005[MainForm.AktUid][LabelFeld].ToString(), DB.db.T_UntersuchungenKKSP_2005[MainForm.AktUid][TextFeld].ToString());
                        Spalten++;
                        if (Spalten > SpaltenMax)
                        {
                            Spalten = 0;
                            Y++;
                        }
                    }
                }
                if (Spalten != 0)
                {
                    Y++;
                }
                // Closing rule under the last row. This branch still returns 0, so the body starts
                // at 90 mm however many rows were printed.
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), XM + 0, YM + 1 + (Y * FHK), XM + 170, YM + 1 + (Y * FHK));

                return 0;
            }
            // Uses the same layout as KKSP-2005, except for the section name cell.
            if (DB.AktAustauschFormat == "My-KKSP-2005")
            {
                float Y = 0;
                int SpaltenMax = 2;
                int Spalten = 0;
                float XM = 20;
                float YM = 30;
                float FHK = 8;//FeldHöheKonstante
                const float FBK = 59f;//FeldBreiteKonstante
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), XM + 0, YM - 1, XM + 170, YM - 1);
                for (int i = 0; i < 10; i++)
                {
                    if (DB.db.T_ProjektKKSP_2005.Rows.Count == 0)
                        break;
                    string LabelFeld = "S_Feld" + Convert.ToString(i + 1) + "Label";
                    string TextFeld = "S_Feld" + Convert.ToString(i + 1) + "Text";
                    if (!(DB.db.T_ProjektKKSP_2005[0].IsNull(LabelFeld)) && DB.db.T_ProjektKKSP_2005[0][TextFeld].ToString() != "")
                    {
                        DruckeFeld(ref e, XM + Spalten * FBK, YM + Y * FHK, DB.db.T_ProjektKKSP_2005[0][LabelFeld].ToString(), DB.db.T_ProjektKKSP_2005[0][TextFeld].ToString());
                        Spalten++;
                        if (Spalten > SpaltenMax)
                        {
                            Spalten = 0;
                            Y++;
                        }
                    }
                }
                if (Spalten != 0)
                {
                    Spalten = 0;
                    Y++;
                }
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), XM + 0, YM + 1 + (Y * FHK) - 1.5f, XM + 170, YM + 1 + (Y * FHK) - 1.5f);
                // The section name cell is skipped for one UserCode value. Its column then stays
                // empty, while the from/to points keep their columns.
                if (CamMobileOffice.C.DB.UserCode != 14751)
                {
                    DruckeFeld(ref e, XM + 0 * FBK, YM + Y * FHK, res.GetMeldung(resenum.LABELTEXT.Haltungsbezeichnung), DB.db.T_UntersuchungenKKSP_2005[MainForm.AktUid].S_Bezeichung.ToString());
                }
                DruckeFeld(ref e, XM + 1 * FBK, YM + Y * FHK, res.GetMeldung(resenum.LABELTEXT.VonPunkt), DB.db.T_UntersuchungenKKSP_2005[MainForm.AktUid].S_VonPunkt.ToString());
                DruckeFeld(ref e, XM + 2 * FBK, YM + Y * FHK, res.GetMeldung(resenum.LABELTEXT.BisPunkt), DB.db.T_UntersuchungenKKSP_2005[MainForm.AktUid].S_BisPunkt.ToString());

                Spalten = 0;
                Y++;
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), XM + 0, YM + 1 + (Y * FHK) - 1.5f, XM + 170, YM + 1 + (Y * FHK) - 1.5f);

                for (int i = 0; i < 20; i++)
                {
                    if (DB.db.T_UntersuchungenKKSP_2005.Rows.Count == 0)
                        break;
                    string LabelFeld = "S_Feld" + Convert.ToString(i + 1) + "Label";
                    string TextFeld = "S_Feld" + Convert.ToString(i + 1) + "Text";
                    if (!(DB.db.T_UntersuchungenKKSP_2005[MainForm.AktUid].IsNull(LabelFeld)) && DB.db.T_UntersuchungenKKSP_2005[MainForm.AktUid][TextFeld].ToString() != "")
                    {
                        DruckeFeld(ref e, XM + Spalten * FBK, YM + Y * FHK, DB.db.T_UntersuchungenKKSP_2005[MainForm.AktUid][LabelFeld].ToString(), DB.db.T_UntersuchungenKKSP_2005[MainForm.AktUid][TextFeld].ToString());
                        Spalten++;
                        if (Spalten > SpaltenMax)
                        {
                            Spalten = 0;
                            Y++;
                        }
                    }
                }
                if (Spalten != 0)
                {
                    Y++;
                }
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), XM + 0, YM + 1 + (Y * FHK), XM + 170, YM + 1 + (Y * FHK));

                return 0;
            }

            // Project and inspection properties with non-empty values fill rows of three cells.
            // Each label and value is shortened to fit the 59 mm cell, and the returned end lets
            // PrintPage place the body below a tall header.
            if (DB.AktAustauschFormat == "DWA-M 149-2" || DB.AktAustauschFormat == "Isybau 2006 Leitung" || DB.AktAustauschFormat == "Sufrib2" || DB.AktAustauschFormat == "Svenskt VattenP93" || DB.AktAustauschFormat == "NORVAR 145-2005")
            {
                float Y = 0;
                int SpaltenMax = 2;
                int Spalten = 0;
                float XM = 20;
                float YM = 30;
                float FHK = 8;//FeldHöheKonstante
                const float FBK = 59f;//FeldBreiteKonstante
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), XM + 0, YM - 1, XM + 170, YM - 1);
                for (int i = 0; i < DB.db.tProjektEigenschaften.Rows.Count; i++)
                {
                    // Only properties whose sPID matches the first project row are shown.
                    if (DB.db.tProjektEigenschaften[i].sPID == DB.db.tProjekt[0].sPID && DB.db.tProjektEigenschaften[i].sWertText != "")
                    {
                        String t1 = DB.db.tProjektEigenschaften[i].sBezeichnungText;
                        String t2 = DB.db.tProjektEigenschaften[i].sWertText;

                        //Kürzen:
                        Graphics g = e.Graphics;
                        Font fnt = new Font("Arial", 7);
                        SizeF tSchriftlänge = g.MeasureString(t1, fnt);
                        int strLen = t1.Length;
                        // Drops the last character until the 7 pt label measures at most 58 mm or
                        // only 2 characters remain. A label of 2 characters or fewer is never
                        // shortened.
                        while (tSchriftlänge.Width > FBK - 1f && strLen > 2)
                        {
                            strLen -= 1;
                            t1 = t1.Substring(0, strLen);
                            tSchriftlänge = g.MeasureString(t1, fnt);
                        }
                        fnt = new Font("Arial", 9);
                        tSchriftlänge = g.MeasureString(t2, fnt);
                        strLen = t2.Length;
                        // The value is shortened the same way, measured in its own 9 pt font.
                        while (tSchriftlänge.Width > FBK - 1f && strLen > 2)
                        {
                            strLen -= 1;
                            t2 = t2.Substring(0, strLen);
                            tSchriftlänge = g.MeasureString(t2, fnt);
                        }

                        DruckeFeld(ref e, XM + Spalten * FBK, YM + Y * FHK, t1, t2);
                        Spalten++;
                        if (Spalten > SpaltenMax)
                        {
                            Spalten = 0;
                            Y++;
                        }
                    }
                }
                if (Spalten != 0)
                {
                    Spalten = 0;
                    Y++;
                }
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), XM + 0, YM + 1 + (Y * FHK) - 1.5f, XM + 170, YM + 1 + (Y * FHK) - 1.5f);

                // An empty row separates the project block from the inspection block, bounded by
                // two rules 8 mm apart.
                Spalten = 0;
                Y++;
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), XM + 0, YM + 1 + (Y * FHK) - 1.5f, XM + 170, YM + 1 + (Y * FHK) - 1.5f);

                for (int i = 0; i < DB.db.tUntersuchungEigenschaften.Rows.Count; i++)
                {
                    // Only properties of the selected inspection's sUID with a non-empty value are
                    // shown.
                    if (DB.db.tUntersuchungEigenschaften[i].sUID == DB.db.tUntersuchung[MainForm.AktUid].sUID && DB.db.tUntersuchungEigenschaften[i].sWertText != "")
                    {
                        String t1 = DB.db.tUntersuchungEigenschaften[i].sBezeichnungText;
                        String t2 = DB.db.tUntersuchungEigenschaften[i].sWertText;
                        // Type 5 values are reprinted as short dates and type 6 values as short
                        // times, in the current culture. Text that does not convert prints as an
                        // empty value, but the label still takes its cell.
                        if (DB.db.tUntersuchungEigenschaften[i].sTypNr == 5)
                        {
                            try
                            {
                                DateTime d = Convert.ToDateTime(t2);
                                t2 = d.ToShortDateString();
                            }
                            catch
                            {
                                t2 = "";
                            }
                        }
                        else if (DB.db.tUntersuchungEigenschaften[i].sTypNr == 6)
                        {
                            try
                            {
                                DateTime d = Convert.ToDateTime(t2);
                                t2 = d.ToShortTimeString();
                            }
                            catch
                            {
                                t2 = "";
                            }
                        }

                        //Kürzen:
                        Graphics g = e.Graphics;
                        Font fnt = new Font("Arial", 7);
                        SizeF tSchriftlänge = g.MeasureString(t1, fnt);
                        int strLen = t1.Length;
                        while (tSchriftlänge.Width > FBK - 1f && strLen > 2)
                        {
                            strLen -= 1;
                            t1 = t1.Substring(0, strLen);
                            tSchriftlänge = g.MeasureString(t1, fnt);
                        }
                        fnt = new Font("Arial", 9);
                        tSchriftlänge = g.MeasureString(t2, fnt);
                        strLen = t2.Length;
                        while (tSchriftlänge.Width > FBK - 1f && strLen > 2)
                        {
                            strLen -= 1;
                            t2 = t2.Substring(0, strLen);
                            tSchriftlänge = g.MeasureString(t2, fnt);
                        }

                        DruckeFeld(ref e, XM + Spalten * FBK, YM + Y * FHK, t1, t2);
                        Spalten++;
                        if (Spalten > SpaltenMax)
                        {
                            Spalten = 0;
                            Y++;
                        }
                    }
                }
                if (Spalten != 0)
                {
                    Y++;
                }
                e.Graphics.DrawLine(new Pen(Color.Black, 0.3f), XM + 0, YM + 1 + (Y * FHK), XM + 170, YM + 1 + (Y * FHK));
                // Returns where the header ends. With Y = 5 that is 30 + 8 + 40 + 2 = 80 mm, and
                // PrintPage still starts the body at 90. With Y = 8 it is 104, so the body starts
                // at 109 mm.
                return YM + 8 + (Y * FHK) + 2;
            }
            // Any other format draws no header and returns 0.
            return 0;
        }
    }
}
