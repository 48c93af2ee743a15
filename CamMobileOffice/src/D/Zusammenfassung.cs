/*
 * Renders the printed pages of an inspection report through System.Drawing.Printing: a single
 * cover sheet, a CD insert, a DVD insert and a multi-page length summary, all laid out in
 * millimetres and split into branches by comparing DB.AktAustauschFormat with format names. The
 * ATVM and ISYBAU branches read typed section tables, while the property-table branches (DWA-M
 * 149-2 and the four names grouped with it) assemble each row from property rows matched by sUID.
 * The summary is driven by repeated PrintPage events: BeginPrintPageAufmaß must clear the static
 * cursors and totals before the first call, and each PrintPageAufmaß call then resumes at StartI
 * and StartA, adds to GesamteLänge and UntersuchteLänge, and sets HasMorePages until the rows,
 * totals, per-diameter list and photo count are out. Shared helpers cut text to a column width
 * (TextKürzen), right-align numbers (DrawTextRechtsBündig), fit the logo into a box
 * (DruckeSeitenFirmenLogo) and round lengths to one decimal (Round1Kommastelle).
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Drawing.Printing;

using CamMobileOffice.B;
using CamMobileOffice.P;

using CamMobileOffice.E;
using CamMobileOffice.Res;

namespace CamMobileOffice.D
{
	/// <summary>
	/// Every member is static, so the paging cursors and running totals below exist once per
	/// process and are shared by every caller that prints a summary.
	/// </summary>
	public class Zusammenfassung
	{
		/// <summary>
		/// The instance carries no state; all printing goes through the static methods.
		/// </summary>
		public Zusammenfassung() { }
		
		
		/// <summary>
		/// Prints a single prompt page when no report is selected; it does not set PageUnit, so the
		/// position 80, 100 is in the Graphics object's current unit rather than the millimetres
		/// the other methods switch to, and HasMorePages is not touched.
		/// </summary>
		public static void PrintPageKeinAktBericht(ref PrintPageEventArgs e)
		{
			System.Drawing.Font PrintFont = new System.Drawing.Font("Arial", 12);
			
			e.Graphics.DrawString("Bitte Bericht wählen!", PrintFont, new SolidBrush(Color.Black), 80, 100);
		}
		/// <summary>
		/// Running sum of the rounded total lengths of every section printed so far in the current
		/// summary job; it lives across page breaks because it is static, and only
		/// BeginPrintPageAufmaß clears it.
		/// </summary>
		private static double GesamteLänge = 0;
		/// <summary>
		/// Running sum of inspected lengths, kept the same way as GesamteLänge; in the
		/// property-table branch it receives whichever inspected length the precedence rule picks
		/// for each section.
		/// </summary>
		private static double UntersuchteLänge = 0;
		/// <summary>
		/// Index of the first section row for the next page. A break inside the row list sets it to
		/// the row after the last one drawn; a break inside the per-diameter list sets it to the
		/// row count so the row loop is skipped.
		/// </summary>
		private static int StartI = 0;
		/// <summary>
		/// Index of the next MainForm.durchmesserMeter entry; it only advances when a page break
		/// falls inside the per-diameter list, so on every earlier page that list starts at entry
		/// 0.
		/// </summary>
		private static int StartA = 0;
		/// <summary>
		/// Becomes true once the totals line is on paper and the per-diameter list spills onto a
		/// new page; while true, the non-KKSP branches skip the column headers and the totals line.
		/// </summary>
		private static bool SummenSeitenwechsel = false;
		/// <summary>
		/// Page counter of the current job: PrintPageAufmaß adds one for each page it ends, and the
		/// cover, CD and DVD methods set it to 1.
		/// </summary>
		public static int AnzahlSeiten = 0;

		/// <summary>
		/// Must run before the first PrintPageAufmaß page of each job; without it a second job
		/// would start at the previous StartI and StartA, keep SummenSeitenwechsel set and add its
		/// lengths onto the previous totals.
		/// </summary>
		public static void BeginPrintPageAufmaß()
		{
			GesamteLänge = 0;
			UntersuchteLänge = 0;

			StartI = 0;
			StartA = 0;
			AnzahlSeiten = 0;
			SummenSeitenwechsel = false;
		}
		/// <summary>
		/// Lowest line position in millimetres; a page ends once the next line would start below
		/// it. With rows 6 mm apart from 56 mm, the 50 mm-header layouts fit 36 rows per page:
		/// after 36 rows the cursor stands at 272 mm.
		/// </summary>
		private static float MaxSY = 270;
		/// <summary>
		/// Prints one page of the length summary per call and reports through e.HasMorePages
		/// whether another page follows; the static fields carry position and totals from one call
		/// to the next.
		/// </summary>
		public static void PrintPageAufmaß(ref PrintPageEventArgs e)
		{
			// PageUnit comes first because every coordinate below, and every MeasureString inside
			// TextKürzen and DrawTextRechtsBündig, is read in that unit; without it the layout
			// would be in the default unit and the column widths would not match.
			e.Graphics.PageUnit = GraphicsUnit.Millimeter;
			e.PageSettings.Margins.Top = 0;
			e.PageSettings.Margins.Left = 0;
			e.PageSettings.Margins.Right = 0;
			e.PageSettings.Margins.Bottom = 0;
			e.PageSettings.Landscape = false;
            // Logo and header box are drawn on every page of the job, continuation pages included,
            // before any table content.
            HaltungsGrafik.DruckeSeitenFirmenLogo(ref e);

            // DruckeSeitenKopfAufmaß has branches only for the ATVM, ISYBAU, KKSP, DWA-M 149-2 and
            // Isybau 2006 Leitung names, so for Sufrib2, Svenskt VattenP93 and NORVAR 145-2005 the
            // page gets the logo but no header box. Its frame ends near 47 mm, which is why the
            // tables start at 50 mm.
            DruckeSeitenKopfAufmaß(ref e);

			// posx1 first holds the left edge used to derive the columns and is then reused as the
			// vertical line cursor; posx2 to posx7 are the column left edges.
			float posx1, posx2 = 0, posx3, posx4, posx5, posx6, posx7;
			Font FontH, FontT;
			SolidBrush wr;

            // ##################################### ATVM143_1999_Format #########################################
            if (DB.AktAustauschFormat == "ATVM143-1999"  )
			{
				// Column left edges for this layout: 20, 55, 90, 130, 155 and 180 mm. Length cells
				// are right-aligned 12 mm past their column start, at 167 and 192 mm.
				posx1 = 20;
				posx2 = posx1;
				posx3 = posx2 + 35;
				posx4 = posx3 + 35;
				posx5 = posx4 + 40;
				posx6 = posx5 + 25;
				posx7 = posx6 + 25;

				// FontH is the 9 pt body font and FontT its bold variant, used for headers and the
				// totals line.
				FontH = new Font("Arial",9);
				FontT = new Font("Arial",9,FontStyle.Bold);
				wr = new SolidBrush(Color.Black);

				
				// From here posx1 is the line cursor, starting with the header row at 50 mm.
				posx1 = 50;

				// The header is repeated on every page of the section rows, because only a break
				// inside the per-diameter list sets SummenSeitenwechsel; rows then start 6 mm
				// lower, at 56 mm.
				if (!SummenSeitenwechsel)
				{
					e.Graphics.DrawString("Bezeichnung",FontT,wr,posx2,posx1);
					e.Graphics.DrawString("Von", FontT,wr,posx3,posx1);
					e.Graphics.DrawString("Bis", FontT,wr,posx4,posx1);
					e.Graphics.DrawString("Nennweite", FontT,wr,posx5,posx1);
					e.Graphics.DrawString("Gesamt", FontT,wr,posx6,posx1);
					e.Graphics.DrawString("Untersucht", FontT,wr,posx7,posx1);

					posx1 = posx1+6;
				}
				// The rows resume at StartI, so a summary that spans pages continues where the
				// previous page stopped; BeginPrintPageAufmaß must reset it before each print job
				// or the next job would skip rows.
				for (int i = StartI; i < DB.db.T_UntersuchungenATVM143_1999.Rows.Count; i++)
				{
					// The first cell joins the inspection number, a dot and the section name, and
					// each of the first three cells is cut to 38 mm by TextKürzen, which appends
					// three dots when it shortens.
					e.Graphics.DrawString(TextKürzen(DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr.ToString() + ". " + DB.db.T_UntersuchungenATVM143_1999[i].S_HaltungBezeichnung,38,FontH.Name,FontH.Size,ref e),FontH,wr,posx2,posx1);
					e.Graphics.DrawString(TextKürzen(DB.db.T_UntersuchungenATVM143_1999[i].S_HaltungVon,38,FontH.Name,FontH.Size,ref e), FontH,wr,posx3,posx1);
					e.Graphics.DrawString(TextKürzen(DB.db.T_UntersuchungenATVM143_1999[i].S_HaltungBis,38,FontH.Name,FontH.Size,ref e), FontH,wr,posx4,posx1);

                    // The diameter cell shows width/height when both are set, otherwise whichever
                    // one is set, then the material code after a space; for example 300/400 PVC,
                    // or just 300 PVC.
                    string s = "";
                    if (!DB.db.T_UntersuchungenATVM143_1999[i].IsS_ProfilbreiteNull() && 
                        !DB.db.T_UntersuchungenATVM143_1999[i].IsS_ProfilhöheNull())
                    {
                        s = DB.db.T_UntersuchungenATVM143_1999[i].S_Profilbreite + "/" + DB.db.T_UntersuchungenATVM143_1999[i].S_Profilhöhe;
                    }
                    else
                        if (!DB.db.T_UntersuchungenATVM143_1999[i].IsS_ProfilbreiteNull())
                        {
                            s = DB.db.T_UntersuchungenATVM143_1999[i].S_Profilbreite.ToString();
                        }
                        else
                            if (!DB.db.T_UntersuchungenATVM143_1999[i].IsS_ProfilhöheNull())
                            {
                                s = DB.db.T_UntersuchungenATVM143_1999[i].S_Profilhöhe.ToString();
                            }
                            else
                            {
                                s = "";
                            }


                    // The material code is appended after a space whether or not a dimension was
                    // found, so a row with only a material shows the code with a leading space.
                    if (!DB.db.T_UntersuchungenATVM143_1999[i].IsS_MaterialKurzbezeichnungNull())
                    {
                        s = s + " " + DB.db.T_UntersuchungenATVM143_1999[i].S_MaterialKurzbezeichnung;
                    }
                    // The diameter cell is cut to 30 mm.
                    e.Graphics.DrawString(TextKürzen(s, 30, FontH.Name, FontH.Size, ref e), FontH, wr, posx5, posx1);

                    // A null length leaves the cell blank and adds nothing, so the total only
                    // covers rows whose length is set.
                    if (!DB.db.T_UntersuchungenATVM143_1999[i].IsS_GesamteLängeNull())
					{
						// Each length is rounded to one decimal before adding, so the printed
						// total equals the sum of the printed values; for example 1.04 and 1.04
						// print as 1.0 each and total 2.0, not 2.1.
						GesamteLänge = GesamteLänge + Round1Kommastelle(DB.db.T_UntersuchungenATVM143_1999[i].S_GesamteLänge);
						// DrawTextRechtsBündig subtracts the measured width from 167 mm, so values
						// of different widths line up on their last character under the Gesamt
						// column.
						DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", Round1Kommastelle(DB.db.T_UntersuchungenATVM143_1999[i].S_GesamteLänge)), posx6 + 12, posx1, FontH);
					}
					// Inspected lengths follow the same rule, null means blank and not added, and
					// align on 192 mm.
					if (!DB.db.T_UntersuchungenATVM143_1999[i].IsS_UntersuchteLängeNull())
					{
						UntersuchteLänge = UntersuchteLänge + Round1Kommastelle(DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchteLänge);
						DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", Round1Kommastelle(DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchteLänge)), posx7 + 12, posx1, FontH);
					}

                    // Each row takes 6 mm. The break test runs after the row is drawn and the
                    // cursor moved, so the row that pushes the cursor past 270 mm stays on this
                    // page and the next row opens the following page.
                    posx1 = posx1 + 6;

					// Page break: StartI points at the next row so the next call resumes there,
					// and the running totals stay in the static fields across pages.
					if (posx1 > MaxSY)
					{
						StartI = i + 1;
						// HasMorePages asks for another PrintPage event; returning at once leaves
						// the totals and the later sections for a later page.
						e.HasMorePages = true;
						Zusammenfassung.AnzahlSeiten++;
						return;
					}
				}
                // MaxSY is reset to its default only after all rows are printed, so any change to
                // it holds for the rest of the row list.
                MaxSY = 270;
				// When the totals line was already printed on an earlier page, SummenSeitenwechsel
				// suppresses it and the column headers so they are not repeated on the
				// continuation page.
				if (!SummenSeitenwechsel)
				{
					// The totals line has no label and sits on the line directly after the last
					// row, bold and aligned like the row values. Example: rows of 12.34 and 7.06 m
					// print as 12.3m and 7.1m, and the total reads 19.4m. If the last row itself
					// triggers the break, the next page shows the header and then this totals line
					// right beneath it.
					DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", GesamteLänge), posx6 + 12, posx1, FontT);
					DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", UntersuchteLänge), posx7 + 12, posx1, FontT);
				}
				// A 10 mm gap separates the totals from the per-diameter section; the heading and
				// the first diameter entry share this line, the heading at 55 mm and the entry at
				// 130 mm.
				posx1 = posx1 + 10;
				// The heading for the per-diameter section is only printed while entries remain,
				// so a continuation page that starts mid-list shows the heading again, but an
				// empty list shows none.
				if (StartA < MainForm.durchmesserMeter.Count)
				{
					e.Graphics.DrawString("Untersuchte/Gesamte Länge nach Nennweiten:", FontT, wr,55,posx1);
				}
				// Entries are read from MainForm.durchmesserMeter in list order and cast to
				// DurchmesserMeter; their lengths are formatted as stored, with #0.0 rounding only
				// for display, not passed through Round1Kommastelle.
				for (int i = StartA; i < MainForm.durchmesserMeter.Count; i++)
				{
					DurchmesserMeter dm = (DurchmesserMeter)MainForm.durchmesserMeter[i];
                    e.Graphics.DrawString(TextKürzen(dm.Durchmesser, 30, FontH.Name, FontH.Size, ref e), FontH, wr, posx5, posx1);
                    DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", dm.GesamteLänge), posx6 + 12, posx1, FontH);
					DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", dm.UntersuchteLänge), posx7 + 12, posx1, FontH);

					posx1 = posx1 + 6;

					// A break inside the per-diameter list sets StartI to the row count so the
					// next page skips the row loop entirely and only continues the diameter list
					// from StartA.
					if (posx1 > MaxSY)
					{
						StartI = DB.db.T_UntersuchungenATVM143_1999.Rows.Count;
						StartA = i + 1;
						e.HasMorePages = true;
						Zusammenfassung.AnzahlSeiten++;
						// With SummenSeitenwechsel set, the next page skips headers, row loop and
						// totals, so the diameter list continues at 60 mm: 50 mm plus the 10 mm
						// gap, with the heading printed again.
						SummenSeitenwechsel = true;
						return;
					}
				}
				// Photos are counted as findings with a photo number set; findings without one are
				// not counted. This runs only on the last page, after every other section fits.
				int Fotos = 0;
				// The count covers every row of the findings table, not only the findings of the
				// sections printed above.
				for (int i = 0; i < DB.db.T_FeststellungenATVM143_1999.Rows.Count; i++)
				{
					if (!DB.db.T_FeststellungenATVM143_1999[i].IsS_FotoNummerNull())
					{
						Fotos++;
					}
				}
				// The label sits at 55 mm and the count in the diameter column, on the line after
				// the last diameter entry, or directly after the 10 mm gap when the diameter list
				// is empty.
				e.Graphics.DrawString("Fotos:", FontT, wr,55,posx1);
				e.Graphics.DrawString(Fotos.ToString(), FontH, wr,posx5,posx1);
				// Clearing HasMorePages ends the job, and the final increment makes AnzahlSeiten
				// equal the number of pages printed for this summary.
				e.HasMorePages = false;
				Zusammenfassung.AnzahlSeiten++;
			}
			// ###################################################################################################
			// ##################################### ISYBAU-2001_Format #########################################
			// ###################################################################################################
			if (DB.AktAustauschFormat == "ISYBAU-2001")
			{
				// Same column grid, paging and tail sections as the ATVM branch, reading the
				// ISYBAU tables, where name, start and end come from S_Bezeichnung,
				// S_BezeichnungVon and S_BezeichnungBis.
				posx1 = 20;
				posx2 = posx1;
				posx3 = posx2 + 35;
				posx4 = posx3 + 35;
				posx5 = posx4 + 40;
				posx6 = posx5 + 25;
				posx7 = posx6 + 25;

				FontH = new Font("Arial",9);
				FontT = new Font("Arial",9,FontStyle.Bold);
				wr = new SolidBrush(Color.Black);

				
				posx1 = 50;

				if (!SummenSeitenwechsel)
				{
					e.Graphics.DrawString("Bezeichnung",FontT,wr,posx2,posx1);
					e.Graphics.DrawString("Von", FontT,wr,posx3,posx1);
					e.Graphics.DrawString("Bis", FontT,wr,posx4,posx1);
					e.Graphics.DrawString("Nennweite", FontT,wr,posx5,posx1);
					e.Graphics.DrawString("Gesamt", FontT,wr,posx6,posx1);
					e.Graphics.DrawString("Untersucht", FontT,wr,posx7,posx1);

					posx1 = posx1+6;
				}
				for (int i = StartI; i < DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; i++)
				{
					e.Graphics.DrawString(TextKürzen(DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr.ToString() + ". " + DB.db.T_UntersuchungenISYBAU_2001[i].S_Bezeichnung,38,FontH.Name,FontH.Size,ref e),FontH,wr,posx2,posx1);
					e.Graphics.DrawString(TextKürzen(DB.db.T_UntersuchungenISYBAU_2001[i].S_BezeichnungVon,38,FontH.Name,FontH.Size,ref e), FontH,wr,posx3,posx1);
					e.Graphics.DrawString(TextKürzen(DB.db.T_UntersuchungenISYBAU_2001[i].S_BezeichnungBis,38,FontH.Name,FontH.Size,ref e), FontH,wr,posx4,posx1);

                    string s = "";
                    if (!DB.db.T_UntersuchungenISYBAU_2001[i].IsS_ProfilbreiteNull() &&
                        !DB.db.T_UntersuchungenISYBAU_2001[i].IsS_ProfilhöheNull())
                    {
                        s = DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilbreite + "/" + DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilhöhe;
                    }
                    else
                        if (!DB.db.T_UntersuchungenISYBAU_2001[i].IsS_ProfilbreiteNull())
                        {
                            s = DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilbreite.ToString();
                        }
                        else
                            if (!DB.db.T_UntersuchungenISYBAU_2001[i].IsS_ProfilhöheNull())
                            {
                                s = DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilhöhe.ToString();
                            }
                            else
                            {
                                s = "";
                            }


                    if (!DB.db.T_UntersuchungenISYBAU_2001[i].IsS_MaterialKurzbezeichnungNull())
                    {
                        s = s + " " + DB.db.T_UntersuchungenISYBAU_2001[i].S_MaterialKurzbezeichnung;
                    }
                    e.Graphics.DrawString(TextKürzen(s, 30, FontH.Name, FontH.Size, ref e), FontH, wr, posx5, posx1);

                    if (!DB.db.T_UntersuchungenISYBAU_2001[i].IsS_GesamteLängeNull())
					{
						// Rounding once into wert makes the added value and the printed value the
						// same number, which keeps the printed total equal to the sum of the
						// printed rows.
						double wert = Round1Kommastelle(DB.db.T_UntersuchungenISYBAU_2001[i].S_GesamteLänge);
						GesamteLänge = GesamteLänge + wert;
						DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m",wert), posx6 + 12, posx1, FontH);
					}
					if (!DB.db.T_UntersuchungenISYBAU_2001[i].IsS_UntersuchteLängeNull())
					{
						double wert = Round1Kommastelle(DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchteLänge);
						UntersuchteLänge = UntersuchteLänge + wert;
						DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m",wert), posx7 + 12, posx1, FontH);
					}

                    posx1 = posx1 + 6;

					if (posx1 > MaxSY)
					{
						StartI = i + 1;
						e.HasMorePages = true;
						Zusammenfassung.AnzahlSeiten++;
						return;
					}
				}
                // From here the branch follows the ATVM tail step by step: totals unless
                // SummenSeitenwechsel is set, the diameter list from StartA, then the photo count.
                MaxSY = 270;
                if (!SummenSeitenwechsel)
				{
					DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", GesamteLänge), posx6 + 12, posx1, FontT);
					DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", UntersuchteLänge), posx7 + 12, posx1, FontT);
				}
				posx1 = posx1 + 10;
				if (StartA < MainForm.durchmesserMeter.Count)
				{
					e.Graphics.DrawString("Untersuchte/Gesamte Länge nach Nennweiten:", FontT, wr,55,posx1);
				}
				for (int i = StartA; i < MainForm.durchmesserMeter.Count; i++)
				{
					DurchmesserMeter dm = (DurchmesserMeter)MainForm.durchmesserMeter[i];
                    e.Graphics.DrawString(TextKürzen(dm.Durchmesser, 30, FontH.Name, FontH.Size, ref e), FontH, wr, posx5, posx1);
                    DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", dm.GesamteLänge), posx6 + 12, posx1, FontH);
					DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", dm.UntersuchteLänge), posx7 + 12, posx1, FontH);

					posx1 = posx1 + 6;

					if (posx1 > MaxSY)
					{
						// Pushing StartI to the row count makes the next page skip the row loop
						// and only continue the diameter list, as in the ATVM branch.
						StartI = DB.db.T_UntersuchungenISYBAU_2001.Rows.Count;
						StartA = i + 1;
						e.HasMorePages = true;
						Zusammenfassung.AnzahlSeiten++;
						SummenSeitenwechsel = true;
						return;
					}
				}

				int Fotos = 0;
				// Photos are the ISYBAU finding rows whose photo number is set.
				for (int i = 0; i < DB.db.T_FeststellungenISYBAU_2001.Rows.Count; i++)
				{
					if (!DB.db.T_FeststellungenISYBAU_2001[i].IsS_FotoNummerNull())
					{
						Fotos++;
					}
				}
				e.Graphics.DrawString("Fotos:", FontT, wr,55,posx1);
				e.Graphics.DrawString(Fotos.ToString(), FontH, wr,posx5,posx1);
				
				e.HasMorePages = false;
				Zusammenfassung.AnzahlSeiten++;
			}
			// ###################################################################################################
			// ##################################### KKSP_Format #################################################
			// ###################################################################################################
			if (DB.AktAustauschFormat == "KKSP-2005" || DB.AktAustauschFormat == "My-KKSP-2005")
			{
				// Five columns without a diameter column: left edges 20, 65, 110, 135 and 160 mm,
				// with the two lengths right-aligned at 147 and 172 mm.
				posx1 = 20;
				posx2 = posx1;
				posx3 = posx2 + 45;
				posx4 = posx3 + 45;
				posx5 = posx4 + 25;
				posx6 = posx5 + 25;

				FontH = new Font("Arial",9);
				FontT = new Font("Arial",9,FontStyle.Bold);
				wr = new SolidBrush(Color.Black);


				// This format starts its table lower, at 70 mm, and always prints the header,
				// because it has no per-diameter section and no SummenSeitenwechsel handling.
				posx1 = 70;

				// Header texts come from res.GetMeldung. Rows start at 76 mm, 6 mm apart, so 33
				// rows fit on each page before the cursor passes 270 mm.
				e.Graphics.DrawString(res.GetMeldung(resenum.LABELTEXT.Bezeichnung),FontT,wr,posx2,posx1);
				e.Graphics.DrawString(res.GetMeldung(resenum.LABELTEXT.VonPunkt), FontT,wr,posx3,posx1);
				e.Graphics.DrawString(res.GetMeldung(resenum.LABELTEXT.BisPunkt), FontT,wr,posx4,posx1);
				e.Graphics.DrawString(res.GetMeldung(resenum.LABELTEXT.GesamteLänge), FontT,wr,posx5,posx1);
				e.Graphics.DrawString(res.GetMeldung(resenum.LABELTEXT.UntersuchteLänge), FontT,wr,posx6,posx1);

				posx1 = posx1+6;
				
				for (int i = StartI; i < DB.db.T_UntersuchungenKKSP_2005.Rows.Count; i++)
				{
					// Name and points are drawn without TextKürzen here, so their width is not
					// limited by the column grid.
					e.Graphics.DrawString(DB.db.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr.ToString() + ". " +  DB.db.T_UntersuchungenKKSP_2005[i].S_Bezeichung, FontH, wr, posx2, posx1);
					e.Graphics.DrawString(DB.db.T_UntersuchungenKKSP_2005[i].S_VonPunkt, FontH, wr, posx3, posx1);
					e.Graphics.DrawString(DB.db.T_UntersuchungenKKSP_2005[i].S_BisPunkt, FontH, wr, posx4, posx1);
					if (!DB.db.T_UntersuchungenKKSP_2005[i].IsS_GesamteLängeNull()) 
					{
						// The rounded value is both added and printed, giving the same
						// printed-total agreement as in the other branches.
						GesamteLänge = GesamteLänge + Round1Kommastelle(DB.db.T_UntersuchungenKKSP_2005[i].S_GesamteLänge);
						DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", Round1Kommastelle(DB.db.T_UntersuchungenKKSP_2005[i].S_GesamteLänge)), posx5 + 12, posx1, FontH);
					}
					if (!DB.db.T_UntersuchungenKKSP_2005[i].IsS_UntersuchteLängeNull()) 
					{
						UntersuchteLänge = UntersuchteLänge + Round1Kommastelle(DB.db.T_UntersuchungenKKSP_2005[i].S_UntersuchteLänge);
						DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", Round1Kommastelle(DB.db.T_UntersuchungenKKSP_2005[i].S_UntersuchteLänge)), posx6 + 12, posx1, FontH);
					}

                    posx1 = posx1 + 6;

                    // On a page break StartI is saved; the totals below are only printed once all
                    // rows are done.
                    if (posx1 > MaxSY)
					{
						StartI = i + 1;
						e.HasMorePages = true;
						Zusammenfassung.AnzahlSeiten++;
						return;
					}
				}
                MaxSY = 270;
                // Totals go on the line after the last row, and the job ends here without a
                // diameter list or photo count.
                DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", GesamteLänge), posx5 + 12, posx1, FontT);
				DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", UntersuchteLänge), posx6 + 12, posx1, FontT);

                e.HasMorePages = false;
				Zusammenfassung.AnzahlSeiten++;
			}
			// #######################################################################################################
			// ##################################### DWA-M 149-2_Format  ##################################
			// #######################################################################################################
			if (DB.AktAustauschFormat == "DWA-M 149-2" || DB.AktAustauschFormat == "Isybau 2006 Leitung" || 
                DB.AktAustauschFormat == "Sufrib2" || DB.AktAustauschFormat == "Svenskt VattenP93" || DB.AktAustauschFormat == "NORVAR 145-2005")
			{
				// Same 20, 55, 90, 130, 155 and 180 mm grid as the ATVM layout, shared by all five
				// format names in the condition above.
				posx1 = 20;
				posx2 = posx1;
				posx3 = posx2 + 35;
				posx4 = posx3 + 35;
				posx5 = posx4 + 40;
				posx6 = posx5 + 25;
				posx7 = posx6 + 25;

				posx1 = 20;
				posx2 = posx1;
				posx3 = posx2 + 35;
				posx4 = posx3 + 35;
				posx5 = posx4 + 40;
				posx6 = posx5 + 25;
				posx7 = posx6 + 25;


				FontH = new Font("Arial",9);
				FontT = new Font("Arial",9,FontStyle.Bold);
				wr = new SolidBrush(Color.Black);

				
				posx1 = 50;

                if (!SummenSeitenwechsel)
				{
                    // NORVAR gets fixed column labels for the first three columns; the diameter
                    // and both length headers come from res.GetMeldung for every format of this
                    // group.
                    if (DB.AktAustauschFormat == "NORVAR 145-2005")
                    {
                        e.Graphics.DrawString("Avløpsseksjon angivelse", FontT, wr, posx2, posx1);
                        e.Graphics.DrawString("Start node referanse", FontT, wr, posx3, posx1);
                        e.Graphics.DrawString("Slutt node referanse", FontT, wr, posx4, posx1);
                    }
                    else
                    {
                        e.Graphics.DrawString(res.GetMeldung(resenum.LABELTEXT.Bezeichnung), FontT, wr, posx2, posx1);
                        e.Graphics.DrawString(res.GetMeldung(resenum.LABELTEXT.VonPunkt), FontT, wr, posx3, posx1);
                        e.Graphics.DrawString(res.GetMeldung(resenum.LABELTEXT.BisPunkt), FontT, wr, posx4, posx1);
                    }
                    e.Graphics.DrawString(res.GetMeldung(resenum.SPALTENTEXT.Durchmesser), FontT, wr, posx5, posx1);
                    e.Graphics.DrawString(res.GetMeldung(resenum.LABELTEXT.GesamteLänge), FontT, wr, posx6, posx1);
                    e.Graphics.DrawString(res.GetMeldung(resenum.LABELTEXT.UntersuchteLänge), FontT, wr, posx7, posx1);


                    posx1 = posx1 + 6;
				}
				// In these formats the row data lives in property rows linked by sUID; each
				// property number selects a column: 1 name, 2 from, 3 to, 14 width, 6 height, 5
				// material code, 11 total length, 10 inspected length.
				for (int i = StartI; i < DB.db.tUntersuchung.Rows.Count; i++)
				{
					// Per-section values: wert is the rounded total length from property 11,
					// WerteFotoNeg the rounded inspected length from property 10,
					// WerteFeststellung the largest finding station. All start at 0, which the
					// precedence below reads as not given.
					double wert = 0;
					decimal WerteFeststellung = 0;
					decimal WerteFotoNeg = 0;

					// Width, height and material are collected during the scan and combined after
					// it, since the property rows of a section can come in any order; columns 1 to
					// 3 are drawn as soon as their property is met.
					string sBreite = "";
					string sHöhe = "";
					string sMaterial = "";
                    // Each section scans every property row of the table, so the work grows with
                    // the number of sections times the number of property rows.
                    for (int ii = 0; ii < DB.db.tUntersuchungEigenschaften.Rows.Count; ii++)
					{
						if (DB.db.tUntersuchung[i].sUID == DB.db.tUntersuchungEigenschaften[ii].sUID)
						{
							if (DB.db.tUntersuchungEigenschaften[ii].sSonderEigenschaftNr == 1)
							{
                                e.Graphics.DrawString(TextKürzen(DB.db.tUntersuchungEigenschaften[ii].sWertText, 38, FontH.Name, FontH.Size, ref e), FontH, wr, posx2, posx1);
							}
							if (DB.db.tUntersuchungEigenschaften[ii].sSonderEigenschaftNr == 2)
							{
                                e.Graphics.DrawString(TextKürzen(DB.db.tUntersuchungEigenschaften[ii].sWertText, 38, FontH.Name, FontH.Size, ref e), FontH, wr, posx3, posx1);
							}
							if (DB.db.tUntersuchungEigenschaften[ii].sSonderEigenschaftNr == 3)
							{
                                e.Graphics.DrawString(TextKürzen(DB.db.tUntersuchungEigenschaften[ii].sWertText, 38, FontH.Name, FontH.Size, ref e), FontH, wr, posx4, posx1);
							}
							if (DB.db.tUntersuchungEigenschaften[ii].sSonderEigenschaftNr == 14)
							{
								sBreite = DB.db.tUntersuchungEigenschaften[ii].sWertText;
							}
                            if (DB.db.tUntersuchungEigenschaften[ii].sSonderEigenschaftNr == 6)
							{
								sHöhe = DB.db.tUntersuchungEigenschaften[ii].sWertText;
							}
							if (DB.db.tUntersuchungEigenschaften[ii].sSonderEigenschaftNr == 5)
							{
								// Material is taken from sWertCode, whereas every other property
								// here is read from sWertText.
								sMaterial = DB.db.tUntersuchungEigenschaften[ii].sWertCode;
							}
							if (DB.db.tUntersuchungEigenschaften[ii].sSonderEigenschaftNr == 11)
							{
								// A text value that does not parse as a number is skipped
								// silently, so that row shows no total length and adds nothing to
								// the sum.
								try
								{
									// Double.Parse uses the current culture, so the stored text
									// must use that culture's decimal separator to be read as
									// intended.
									double hoch = Double.Parse(DB.db.tUntersuchungEigenschaften[ii].sWertText);
									GesamteLänge = GesamteLänge + Round1Kommastelle(hoch);
									wert = Round1Kommastelle(hoch);
                                    // The cell formats the unparsed-then-unrounded value with #0.0
                                    // while the sum adds the Round1Kommastelle result; both go
                                    // through the same one-decimal format, so the printed digits
                                    // match what is added.
                                    DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", hoch), posx6 + 12, posx1, FontH);
								}
								catch
								{ }
							}
							if (DB.db.tUntersuchungEigenschaften[ii].sSonderEigenschaftNr == 10)
							{
								try
								{
									double wertFProt = Double.Parse(DB.db.tUntersuchungEigenschaften[ii].sWertText);
									// A parsed 0 is indistinguishable from a missing value, so a
									// section whose property 10 is 0 falls through to the finding
									// stations.
									WerteFotoNeg = (decimal)Round1Kommastelle(wertFProt);
								}
								catch
								{ }

							}
						}
					}

                    string s = "";
                    // Missing width or height is marked by an empty string here instead of the
                    // IsNull checks of the typed tables; the composed text follows the same
                    // width/height/material pattern, for example 300/400 with the material code
                    // after a space.
                    if (sBreite != "" && sHöhe != "")
                    {
                        s = sBreite + "/" + sHöhe;
                    }
                    else if (sBreite != "")
                        {
                            s = sBreite;
                        }
                        else if (sHöhe != "")
                            {
                                s = sHöhe;
                            }
                    if (sMaterial != "")
                    {
                        s = s + " " + sMaterial;
                    }
  
                    e.Graphics.DrawString(TextKürzen(s, 30, FontH.Name, FontH.Size, ref e), FontH, wr, posx5, posx1);

                    // The largest station among the row's findings is taken as the inspected
                    // length when no explicit value (property 10) is given.
                    for (int ii = 0; ii < DB.db.tFeststellung.Rows.Count; ii++)
					{
						if (DB.db.tUntersuchung[i].sUID == DB.db.tFeststellung[ii].sUID)
						{
							// Comparison uses the unrounded station, but the stored value is
							// rounded, so a later station may still replace it if it exceeds the
							// rounded value.
							if (DB.db.tFeststellung[ii].sStationierung > WerteFeststellung)
							{
								WerteFeststellung =(decimal)Round1Kommastelle((double)DB.db.tFeststellung[ii].sStationierung);
							}
						}
					}
					// Precedence for the inspected length: property 10 if non-zero, else the
					// greatest finding station if non-zero, else the total length; if all are zero
					// the cell stays empty and nothing is added.
					if (WerteFotoNeg == 0)
					{
						// Example: no property 10, findings at 12.34 and 45.67 m. The first beats
						// 0 and stores 12.3, the second beats 12.3 and stores 45.7, so 45.7m is
						// printed and added; with no findings, the total length in wert is used
						// instead.
						if (WerteFeststellung != 0)
						{
							DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", WerteFeststellung), posx7 + 12, posx1, FontH);
							UntersuchteLänge = UntersuchteLänge + (double)WerteFeststellung;
						}
						else if (wert != 0)
							{
								DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", wert), posx7 + 12, posx1, FontH);
                                UntersuchteLänge = UntersuchteLänge + wert;
						}
					}
					else
					{
						// Property 10 wins even when a finding station lies further along the
						// section.
						DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", WerteFotoNeg), posx7 + 12, posx1, FontH);
						UntersuchteLänge = UntersuchteLänge + (double)WerteFotoNeg;
					}

					posx1 = posx1 + 6;

					if (posx1 > MaxSY)
					{
						StartI = i + 1;
						e.HasMorePages = true;
						Zusammenfassung.AnzahlSeiten++;
						return;
					}
				}
                // The tail below matches the ATVM branch, except that the heading and the Fotos
                // label come from res.GetMeldung.
                MaxSY = 270;
                if (!SummenSeitenwechsel)
				{
					DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", GesamteLänge), posx6 + 12, posx1, FontT);
					DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", UntersuchteLänge), posx7 + 12, posx1, FontT);
				}
				posx1 = posx1 + 10;
				if (StartA < MainForm.durchmesserMeter.Count)
				{
					// A colon is appended to the resource text so the heading looks like the fixed
					// German heading of the ATVM and ISYBAU branches.
					e.Graphics.DrawString(res.GetMeldung(resenum.BERICHTTEXT.UntersuchteGesamteLängeNachNennweiten) + ":", FontT, wr, 55, posx1);
				}
				for (int i = StartA; i < MainForm.durchmesserMeter.Count; i++)
				{
					DurchmesserMeter dm = (DurchmesserMeter)MainForm.durchmesserMeter[i];
                    e.Graphics.DrawString(TextKürzen(dm.Durchmesser,30, FontH.Name, FontH.Size, ref e),FontH,wr, posx5, posx1);
                    DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", dm.GesamteLänge), posx6 + 12, posx1, FontH);
					DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", dm.UntersuchteLänge), posx7 + 12, posx1, FontH);

					posx1 = posx1 + 6;

					if (posx1 > MaxSY)
					{
						// As in the other branches, StartI jumps to the tUntersuchung row count so
						// the next page only continues the diameter list.
						StartI = DB.db.tUntersuchung.Rows.Count;
						StartA = i + 1;
						e.HasMorePages = true;
						Zusammenfassung.AnzahlSeiten++;
						SummenSeitenwechsel = true;
						return;
					}
				}

				int Fotos = 0;
				// Photos are finding rows whose sFotoNr is set, counted over the whole
				// tFeststellung table.
				for (int i = 0; i < DB.db.tFeststellung.Rows.Count; i++)
				{
					if (!DB.db.tFeststellung[i].IssFotoNrNull())
					{
						Fotos++;
					}
				}
				e.Graphics.DrawString(res.GetMeldung(resenum.BERICHTTEXT.Fotos) + ":", FontT, wr,55,posx1);
				e.Graphics.DrawString(Fotos.ToString(), FontH, wr,posx5,posx1);
				e.HasMorePages = false;
				Zusammenfassung.AnzahlSeiten++;
			}
		}

		/// <summary>
		/// Draws text so that it ends at PosX; the caller passes the right edge of the column,
		/// which is why the callers add 12 mm to the column start.
		/// </summary>
		private static void DrawTextRechtsBündig(ref PrintPageEventArgs e,string Text, float PosX, float PosY, Font AktFont)
		{
            // MeasureString works in the Graphics PageUnit, so when the callers have switched to
            // millimetres both PosX and the subtracted width are millimetres. Example: a value
            // measuring 15 mm with PosX 192 starts at 177 mm and ends at 192 mm.
            SolidBrush wr = new SolidBrush(Color.Black);
			SizeF sz = e.Graphics.MeasureString(Text, AktFont);
			e.Graphics.DrawString(Text, AktFont,wr, PosX - sz.Width, PosY);
		}
		/// <summary>
		/// Prints the one-page cover sheet; the fields and their layout depend on the current
		/// exchange format.
		/// </summary>
		public static void PrintPageDeckblatt(ref System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Page setup matches the summary page: millimetres, zero margins, portrait.
			e.Graphics.PageUnit = GraphicsUnit.Millimeter;
			e.PageSettings.Margins.Top = 0;
			e.PageSettings.Margins.Left = 0;
			e.PageSettings.Margins.Right = 0;
			e.PageSettings.Margins.Bottom = 0;
			e.PageSettings.Landscape = false;

			Int32 i;
			// In every branch labels use PrintFont4 (9 pt) and values PrintFont5 (11 pt bold).
			Font PrintFont2 = new System.Drawing.Font("Arial", 8, FontStyle.Bold);
			Font PrintFont3 = new System.Drawing.Font("Arial", 7.5f);
			Font PrintFont4 = new System.Drawing.Font("Arial", 9);
			Font PrintFont5 = new System.Drawing.Font("Arial", 11, FontStyle.Bold);
			SolidBrush wr = new SolidBrush(Color.Black);
			Pen pn2 = new Pen(Color.Black,0.5f);

			float StartX = 20;
			float StartY = 30;

			float Y = 0;

			// Bei ATVM 143-1999			
			if (DB.AktAustauschFormat == "ATVM143-1999")
			{
                StartX = 20;
                StartY = 20;

                HaltungsGrafik.DruckeSeitenFirmenLogo(ref e);
                // Fields stack down from 30 mm in 11 mm steps, each with its label on top and the
                // value 4 mm below, indented to 30 mm.
                Y = StartY + 10;

                e.Graphics.DrawString("Auftraggeber:",PrintFont4, wr, StartX + 10, Y);
				// Project row 0 is read directly, so the ATVM project table needs at least one row
				// before this page is printed.
				e.Graphics.DrawString(DB.db.T_ProjektATVM143_1999[0].S_Auftraggeber,PrintFont5,wr, StartX + 10, Y + 4);
				Y = Y + 11;
				e.Graphics.DrawString("Auftragnehmer:", PrintFont4,wr,StartX + 10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektATVM143_1999[0].S_Auftragnehmer, PrintFont5,wr,StartX + 10,Y + 4);
				Y = Y + 11;
				e.Graphics.DrawString("Firma/TV-Besatzung:", PrintFont4,wr,StartX + 10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektATVM143_1999[0].S_FirmaTvBesatzung, PrintFont5,wr,StartX + 10,Y + 4);
				Y = Y + 11;
				e.Graphics.DrawString("Anlass der Untersuchung:", PrintFont4,wr,StartX + 10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektATVM143_1999[0].S_UntersuchungsAnlass, PrintFont5,wr,StartX + 10,Y + 4);
				Y = Y + 11;
				e.Graphics.DrawString("Ort der Untersuchung:", PrintFont4,wr,StartX + 10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektATVM143_1999[0].S_OrtDerUntersuchung, PrintFont5,wr,StartX + 10,Y + 4);
				Y = Y + 11;
			}
			// Bei ISYBAU-2001
			if (DB.AktAustauschFormat == "ISYBAU-2001")
			{
                StartX = 20;
                StartY = 20;

                HaltungsGrafik.DruckeSeitenFirmenLogo(ref e);
                Y = StartY + 10;

                e.Graphics.DrawString("Ort der Untersuchung:",PrintFont4,wr,StartX + 10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_OrtDerUntersuchung,PrintFont5,wr,StartX + 10,Y + 4);
				e.Graphics.DrawString("Firma/TV-Besatzung:", PrintFont4,wr,StartX + 80,Y);
				e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_FirmaTvBesatzung,PrintFont5,wr,StartX + 80,Y + 4);

				Y = Y + 11;
				e.Graphics.DrawString("Bauamts-Nr.:", PrintFont4,wr,StartX + 10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_BauamtsnummerMitLandeskennung,PrintFont5,wr,StartX + 10,Y + 4);
				e.Graphics.DrawString("Liegenschaftsbezeichnung:", PrintFont4,wr,StartX + 80,Y);
				e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_Liegenschaftsbezeichnung,PrintFont5,wr,StartX + 80,Y + 4);

				Y = Y + 11;
				e.Graphics.DrawString("Liegenschaftsnummer:", PrintFont4,wr,StartX + 10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_Liegenschaftskennummer,PrintFont5,wr,StartX + 10,Y + 4);
				e.Graphics.DrawString("Aktenzeichen:", PrintFont4,wr,StartX + 80,Y);
				e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_Aktenzeichen,PrintFont5,wr,StartX + 80,Y + 4);

				Y = Y + 11;
				e.Graphics.DrawString("Zuständigkeitsbereich:",PrintFont4,wr,StartX + 10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_Zuständigkeitsbereich,PrintFont5,wr,StartX + 10,Y + 4);
				e.Graphics.DrawString("Bezeichnung des Nutzers:",PrintFont4,wr,StartX + 80,Y);
				e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_BezeichnungDesNutzers,PrintFont5,wr,StartX + 80,Y + 4);

				Y = Y + 11;
				e.Graphics.DrawString("Liegenschaftskennummer:",PrintFont4,wr,StartX + 10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_Liegenschaftskennummer,PrintFont5,wr,StartX + 10,Y + 4);
				e.Graphics.DrawString("Bearbeitung:", PrintFont4,wr,StartX + 80,Y);
				e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_Bearbeitung,PrintFont5,wr,StartX + 80,Y + 4);

				Y = Y + 11;
				e.Graphics.DrawString("techn. Aufsichtsbehörde:",PrintFont4,wr,StartX + 10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_TechnischeAufsichtsbehördeMittelinstanz,PrintFont5,wr,StartX + 10,Y + 4);
				e.Graphics.DrawString("Bearbeitende Dienststelle:", PrintFont4,wr,StartX + 80,Y);
				e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_BearbeitendeDienststelle,PrintFont5,wr,StartX + 80,Y + 4);

				Y = Y + 11;
				e.Graphics.DrawString("Kommentar:",PrintFont4,wr,StartX + 10,Y);
				// Only the free comment is cut, to 110 mm, since it is the one value on its line
				// and may run across both columns.
				e.Graphics.DrawString(TextKürzen(DB.db.T_ProjektISYBAU_2001[0].S_BeliebigerText,110,PrintFont5.Name,PrintFont5.Size, ref e),PrintFont5,wr,StartX + 10,Y + 4);
			}
			// Bei KKSP
			if (DB.AktAustauschFormat == "KKSP-2005" || DB.AktAustauschFormat == "My-KKSP-2005")
			{
				StartX = 20;
				StartY = 20;

                HaltungsGrafik.DruckeSeitenFirmenLogo(ref e);
                Y = StartY + 10;

                // KKSP project rows hold up to ten label/text pairs in columns named S_Feld1Label
                // … S_Feld10Text; a pair is shown only if its label is set and its text is
                // non-empty.
                int maxfelder = 10;
				int fleft = 1;
				int fmax = 2;
                StartX = 20;
                StartY = 30;
				for (i = 0; i<maxfelder;i++)
				{
					// An empty KKSP project table ends the loop before row 0 is read.
					if (DB.db.T_ProjektKKSP_2005.Rows.Count==0)
						break;
					// The row is read through its string indexer because the column names are
					// built at run time from the counter, Feld1 to Feld10.
					string lab = "S_Feld"+System.Convert.ToString(i+1)+"Label";
					string txt = "S_Feld"+System.Convert.ToString(i+1)+"Text";

					// A null text reads as empty here, since DBNull.ToString() returns an empty
					// string; such a field prints nothing and does not move the layout on.
					if (!DB.db.T_ProjektKKSP_2005[0].IsNull(lab) && DB.db.T_ProjektKKSP_2005[0][txt].ToString() != "")
					{
						e.Graphics.DrawString(DB.db.T_ProjektKKSP_2005[0][lab].ToString(),PrintFont4,wr,StartX+10,StartY);
						e.Graphics.DrawString(DB.db.T_ProjektKKSP_2005[0][txt].ToString(),PrintFont5,wr,StartX+10,StartY+4);
						// Fields are laid out two per line, 70 mm apart, with a 10 mm line height.
						if (fleft == fmax)
						{
							fleft = 1;
							StartX = 20;
							StartY = StartY + 10;
						}
						else
						{
							StartX = StartX + 70;
							fleft++;
						}
					}
				}
			}
			// ###################################################################################################
			// ##################################### DWA-M 149-2_Format  ##################################
			// ###################################################################################################
			if (DB.AktAustauschFormat == "DWA-M 149-2" || DB.AktAustauschFormat == "Isybau 2006 Leitung" || 
                DB.AktAustauschFormat == "Sufrib2" || DB.AktAustauschFormat == "Svenskt VattenP93" || DB.AktAustauschFormat == "NORVAR 145-2005")
			{
                StartX = 20;
                StartY = 20;

                HaltungsGrafik.DruckeSeitenFirmenLogo(ref e);
                Y = StartY + 32 + 10;

                int fleft = 1;
				int fmax = 2;
                // Fields start at 30 mm, two per line at 30 and 100 mm, 10 mm apart; at the
                // 16-field limit they fill 8 lines, the last value line at 104 mm.
                StartX = 20;
                StartY = 30;

				int cntFelder = 0;
				for (i = 0; i<DB.db.tProjektEigenschaften.Rows.Count;i++)
				{
					// Properties with empty value text are skipped and leave no gap in the grid.
					if (DB.db.tProjektEigenschaften[i].sWertText != "")
					{
						string L = DB.db.tProjektEigenschaften[i].sBezeichnungText;
						string T = DB.db.tProjektEigenschaften[i].sWertText;

						// Field labels and values other than Regelwerk are cut back to 50 mm wide,
						// but never below two characters.
						if (L != "Regelwerk")
						{
							Graphics g = e.Graphics;
							SizeF sz = g.MeasureString(L, PrintFont4);
							int posi = L.Length;
							// Example: a label measuring 62 mm loses one character per pass until
							// it measures 50 mm or less; unlike TextKürzen no dots are added, and
							// a text already down to two characters is left as it is.
							while (sz.Width > 50 && posi > 2)
							{
								posi = posi - 1;
								L = L.Substring(0,posi);
								sz = g.MeasureString(L, PrintFont4);
							}
							sz = g.MeasureString(T, PrintFont5);
							posi = T.Length;
							while (sz.Width > 50 && posi > 2)
							{
								posi = posi - 1;
								T = T.Substring(0,posi);
								sz = g.MeasureString(T, PrintFont5);
							}
						}
						e.Graphics.DrawString(L,PrintFont4,wr,StartX+10,StartY);

						if (L == "Regelwerk")
						{
							e.Graphics.DrawString(T,PrintFont5,wr,StartX+10,StartY+4);
						}
						else
						{
							e.Graphics.DrawString(T,PrintFont5,wr,StartX+10,StartY+4);
						}
						cntFelder++;
						// At most 16 fields are printed so the cover stays within its area.
						if (cntFelder == 16)
							break;
						if (fleft == fmax)
						{
							fleft = 1;
							StartX = 20;
							StartY = StartY + 10;
						}
						else
						{
							StartX = StartX + 70;
							fleft++;
						}
					}
				}
			}

			// HasMorePages is not set in this method, so the cover stays a single page and the
			// counter is set, not incremented.
			Zusammenfassung.AnzahlSeiten = 1;
		} 

		/// <summary>
		/// Prints a CD case insert: a 120 mm square front with logo and project data, and below it,
		/// starting at 155 mm, a 137 mm wide back with the list of sections plus a 6 mm spine.
		/// </summary>
		public static void PrintPageCD_Hülle(ref System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Portrait, millimetres, zero margins; the front panel sits at the top of the sheet
			// and the back panel from 155 mm down.
			e.Graphics.PageUnit = GraphicsUnit.Millimeter;
			e.PageSettings.Margins.Top = 0;
			e.PageSettings.Margins.Left = 0;
			e.PageSettings.Margins.Right = 0;
			e.PageSettings.Margins.Bottom = 0;
			e.PageSettings.Landscape = false;

            
			Int32 i;
			Font PrintFont1 = new System.Drawing.Font("Arial", 8, FontStyle.Bold);
			Font PrintFont2 = new System.Drawing.Font("Arial", 7.5f);
			Font PrintFont3 = new System.Drawing.Font("Arial", 9);
			Font PrintFont4 = new System.Drawing.Font("Arial", 11, FontStyle.Bold);
			SolidBrush wr = new SolidBrush(Color.Black);
			Pen pn2 = new Pen(Color.Black,0.5f);

			float StartX = 20;
			float StartY = 30;

			// Einzug moves the header row 1 mm below the top edge of the back panel.
			float Einzug = 1;

			// Back-panel columns start 1, 10, 49, 73, 114 and 124 mm from the panel's left edge;
			// the length is right-aligned at pos6 + 12 = 136 mm, 1 mm inside the spine line at 137
			// mm.
			float pos1 = 1;
			float pos2 = pos1 + 9;
			float pos3 = pos2 + 39;
			float pos4 = pos3 + 24;
			float pos5 = pos4 + 41;
			float pos6 = pos5 + 10;

			float Y = 0;
			// Each list row on the back panel is 4 mm high.
			float FY = 4;

			if (DB.AktAustauschFormat == "ATVM143-1999")
			{
				StartX = 20;
				StartY = 20;

				// The front panel is 120 by 120 mm with its top-left corner at 20, 20.
				float normX = 120;
				float normY = 120;

				float rX = StartX;
				float rY = StartY;


				// Rahmen
				e.Graphics.DrawRectangle(new Pen(Color.LightGray, 0.2f), rX, rY, 120, 120);
				// Eckmarkierungen
				e.Graphics.DrawLine(pn2, rX , rY - 2, rX , rY-10);//oben links
				// Each crop mark runs from 2 to 10 mm outside a corner, in line with the panel
				// edge, so the marks never touch the frame itself.
				e.Graphics.DrawLine(pn2, rX + normX, rY - 2, rX + normX, rY-10);//oben rechts
				e.Graphics.DrawLine(pn2, rX + normX + 2, rY, rX + normX + 10, rY);//rechts oben
				e.Graphics.DrawLine(pn2, rX + normX + 2, rY + normY, rX + normX + 10, rY + normY);//rechts unten
				e.Graphics.DrawLine(pn2, rX + normX, rY + normY + 2, rX + normX, rY + normY + 10);//unten rechts
				e.Graphics.DrawLine(pn2, rX - 2, rY + normY, rX - 10, rY + normY);//unten links
				e.Graphics.DrawLine(pn2, rX, rY + normY + 2, rX, rY + normY + 10);//links unten
				e.Graphics.DrawLine(pn2, rX - 2, rY, rX - 10, rY);//links oben

				// The logo gets at most the top 120 by 30 mm of the front; the fields begin at 62
				// mm, that box plus 2 mm and a 10 mm gap, indented to 30 mm.
				DruckeSeitenFirmenLogo(ref e, rX, rY, 120, 30);
				Y = StartY + 32 + 10;

				e.Graphics.DrawString("Auftraggeber:",PrintFont3, wr, StartX + 10, Y);
				e.Graphics.DrawString(DB.db.T_ProjektATVM143_1999[0].S_Auftraggeber,PrintFont4,wr, StartX + 10, Y + 4);
				Y = Y + 11;
				e.Graphics.DrawString("Auftragnehmer:", PrintFont3,wr,StartX + 10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektATVM143_1999[0].S_Auftragnehmer, PrintFont4,wr,StartX + 10,Y + 4);
				Y = Y + 11;
				e.Graphics.DrawString("Firma/TV-Besatzung:", PrintFont3,wr,StartX + 10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektATVM143_1999[0].S_FirmaTvBesatzung, PrintFont4,wr,StartX + 10,Y + 4);
				Y = Y + 11;
				e.Graphics.DrawString("Anlass der Untersuchung:", PrintFont3,wr,StartX + 10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektATVM143_1999[0].S_UntersuchungsAnlass, PrintFont4,wr,StartX + 10,Y + 4);
				Y = Y + 11;
				e.Graphics.DrawString("Ort der Untersuchung:", PrintFont3,wr,StartX + 10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektATVM143_1999[0].S_OrtDerUntersuchung, PrintFont4,wr,StartX + 10,Y + 4);
				Y = Y + 11;

				// #######################################################################
				// #######################################################################

				// rechte Seite von der CD Hülle

				StartX = 20;
				StartY = 155;

                // The back is 137 mm wide with a 6 mm spine strip on its right; normBreit 143 mm
                // is the outer frame width and the light line at 137 mm separates the spine.
                float rbreit = 137;
                float rhoch = 117.5F;

				float normBreit = rbreit + 6;
				float normHoch = rhoch;

				rX = StartX ;
				rY = StartY;
				

				// Rahmen
				e.Graphics.DrawRectangle(new Pen(Color.LightGray, 0.2f), rX, rY, normBreit, normHoch);
				e.Graphics.DrawLine(new Pen(Color.LightGray, 0.2f), rX + rbreit,rY, rX + rbreit, rY + rhoch);
				// Eckmarkierungen
				e.Graphics.DrawLine(pn2, rX , rY - 2, rX , rY-10);//oben links
				e.Graphics.DrawLine(pn2, rX + normBreit, rY - 2, rX + normBreit, rY-10);//oben rechts
				e.Graphics.DrawLine(pn2, rX + normBreit + 2, rY, rX + normBreit + 10, rY);//rechts oben
				e.Graphics.DrawLine(pn2, rX + normBreit + 2, rY + normHoch, rX + normBreit + 10, rY + normHoch);//rechts unten
				e.Graphics.DrawLine(pn2, rX + normBreit, rY + normHoch + 2, rX + normBreit, rY + normHoch + 10);//unten rechts
				e.Graphics.DrawLine(pn2, rX - 2, rY + normHoch, rX - 10, rY + normHoch);//unten links
				e.Graphics.DrawLine(pn2, rX, rY + normHoch + 2, rX, rY + normHoch + 10);//links unten
				e.Graphics.DrawLine(pn2, rX - 2, rY, rX - 10, rY);//links oben

				// Ortsangabe
				e.Graphics.RotateTransform(270);
				// The place name is placed 10 mm above the bottom of the back and 1.5 mm right of
				// the dividing line, inside the spine strip.
				e.Graphics.DrawString(DB.db.T_ProjektATVM143_1999[0].S_OrtDerUntersuchung,PrintFont1, wr, (rY+normHoch-10)*-1, rX+rbreit+1.5f);
				// Rotating back by -270 restores the page axes, so the headers and rows below are
				// placed in unrotated coordinates again.
				e.Graphics.RotateTransform(-270);

				// Spaltenüberschrift
				e.Graphics.DrawString("U-Nr.", PrintFont1, wr, rX+pos1, rY+Einzug);
				e.Graphics.DrawString("Straße", PrintFont1, wr, rX+pos2, rY+Einzug);
				e.Graphics.DrawString("Haltung", PrintFont1, wr, rX+pos3, rY+Einzug);
				e.Graphics.DrawString("ObenUnten", PrintFont1, wr, rX+pos4, rY+Einzug);
				e.Graphics.DrawString("Profil", PrintFont1, wr, rX+pos5, rY+Einzug);
				// The length header is right-aligned on the same 136 mm edge as the length values
				// below it.
				DrawTextRechtsBündig(ref e, "Länge", rX + pos6+12, rY+Einzug, PrintFont1);

				// Unter Spaltenüberschrift,Linie
				e.Graphics.DrawLine(new Pen(Color.Black, 0.5f), rX, rY + 5, rX + rbreit, rY + 5);

				// Rows start 1 mm under the 5 mm header rule. At 4 mm per row inside a 117.5 mm
				// panel about 28 rows fit within the frame; the loop itself prints every row of
				// the table.
				Y = rY + 6;
				for (i = 0; i < DB.db.T_UntersuchungenATVM143_1999.Rows.Count; i++)
				{
					// Untersuchungsnr.
					e.Graphics.DrawString(DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr.ToString(),PrintFont2,wr, rX+pos1,Y);
					// Strassenname
					e.Graphics.DrawString(TextKürzen(DB.db.T_UntersuchungenATVM143_1999[i].S_StraßennameStandortbezeichnung,40,PrintFont2.Name,PrintFont2.Size,ref e),PrintFont2,wr, rX+pos2,Y);
					// Haltungsbezeichnung
					e.Graphics.DrawString(TextKürzen(DB.db.T_UntersuchungenATVM143_1999[i].S_HaltungBezeichnung,25,PrintFont2.Name,PrintFont2.Size,ref e),PrintFont2,wr, rX+pos3,Y);
					// Beginn oben
                    e.Graphics.DrawString(TextKürzen(DB.db.T_UntersuchungenATVM143_1999[i].S_HaltungBis, 40, PrintFont2.Name,PrintFont2.Size,ref e), PrintFont2, wr, rX + pos4, Y);
					// Profilhöhe
					if (!DB.db.T_UntersuchungenATVM143_1999[i].IsS_ProfilhöheNull())
						e.Graphics.DrawString(DB.db.T_UntersuchungenATVM143_1999[i].S_Profilhöhe.ToString(), PrintFont2, wr, rX + pos5, Y);
					// Länge
					if (!DB.db.T_UntersuchungenATVM143_1999[i].IsS_UntersuchteLängeNull())
					{
						// Lengths are formatted straight from the table with #0.0, so 12.34 prints
						// as 12.3m without going through Round1Kommastelle.
						DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchteLänge), rX + pos6+12, Y, PrintFont2);
					}
					Y = Y + FY;
				}
			}
			// ###################################################################################################

			if (DB.AktAustauschFormat == "ISYBAU-2001")
			{
				// Same front and back geometry as the ATVM insert; the front lists other ISYBAU
				// project fields and cuts the comment to 100 mm.
				StartX = 20;
				StartY = 20;

				float normX = 120;
				float normY = 120;

				float rX = StartX;
				float rY = StartY;


				// Rahmen
				e.Graphics.DrawRectangle(new Pen(Color.LightGray, 0.2f), rX, rY, 120, 120);
				// Eckmarkierungen
				e.Graphics.DrawLine(pn2, rX , rY - 2, rX , rY-10);//oben links
				e.Graphics.DrawLine(pn2, rX + normX, rY - 2, rX + normX, rY-10);//oben rechts
				e.Graphics.DrawLine(pn2, rX + normX + 2, rY, rX + normX + 10, rY);//rechts oben
				e.Graphics.DrawLine(pn2, rX + normX + 2, rY + normY, rX + normX + 10, rY + normY);//rechts unten
				e.Graphics.DrawLine(pn2, rX + normX, rY + normY + 2, rX + normX, rY + normY + 10);//unten rechts
				e.Graphics.DrawLine(pn2, rX - 2, rY + normY, rX - 10, rY + normY);//unten links
				e.Graphics.DrawLine(pn2, rX, rY + normY + 2, rX, rY + normY + 10);//links unten
				e.Graphics.DrawLine(pn2, rX - 2, rY, rX - 10, rY);//links oben

				DruckeSeitenFirmenLogo(ref e, rX, rY, 120, 30);
				Y = StartY + 32 + 10;

				e.Graphics.DrawString("Bearbeitende Dienststelle:",PrintFont3,wr,StartX + 10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_BearbeitendeDienststelle,PrintFont4,wr,StartX + 10,Y + 4);
				Y = Y + 11;
				e.Graphics.DrawString("Bezeichnung des Nutzers:",PrintFont3,wr,StartX + 10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_BezeichnungDesNutzers,PrintFont4,wr,StartX + 10,Y + 4);
				Y = Y + 11;
				e.Graphics.DrawString("Firma/TV-Besatzung:",PrintFont3,wr,StartX + 10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_FirmaTvBesatzung,PrintFont4,wr,StartX + 10,Y + 4);
				Y = Y + 11;
				e.Graphics.DrawString("Kommentar:",PrintFont3,wr,StartX + 10,Y);
                e.Graphics.DrawString(TextKürzen(DB.db.T_ProjektISYBAU_2001[0].S_BeliebigerText, 100, PrintFont4.Name, PrintFont4.Size, ref e), PrintFont4, wr, StartX + 10, Y + 4);
				Y = Y + 11;
				e.Graphics.DrawString("Ort der Untersuchung:",PrintFont3,wr,StartX + 10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_OrtDerUntersuchung,PrintFont4,wr,StartX + 10,Y + 4);
				Y = Y + 11;

				// #######################################################################
				// #######################################################################

				// rechte Seite von der CD Hülle

				StartX = 20;
				StartY = 155;

                float rbreit = 137;
                float rhoch = 117.5F;

				float normBreit = rbreit + 6;
				float normHoch = rhoch;

				rX = StartX ;
				rY = StartY;
				

				// Rahmen
				e.Graphics.DrawRectangle(new Pen(Color.LightGray, 0.2f), rX, rY, normBreit, normHoch);
				e.Graphics.DrawLine(new Pen(Color.LightGray, 0.2f), rX + rbreit,rY, rX + rbreit, rY + rhoch);
				// Eckmarkierungen
				e.Graphics.DrawLine(pn2, rX , rY - 2, rX , rY-10);//oben links
				e.Graphics.DrawLine(pn2, rX + normBreit, rY - 2, rX + normBreit, rY-10);//oben rechts
				e.Graphics.DrawLine(pn2, rX + normBreit + 2, rY, rX + normBreit + 10, rY);//rechts oben
				e.Graphics.DrawLine(pn2, rX + normBreit + 2, rY + normHoch, rX + normBreit + 10, rY + normHoch);//rechts unten
				e.Graphics.DrawLine(pn2, rX + normBreit, rY + normHoch + 2, rX + normBreit, rY + normHoch + 10);//unten rechts
				e.Graphics.DrawLine(pn2, rX - 2, rY + normHoch, rX - 10, rY + normHoch);//unten links
				e.Graphics.DrawLine(pn2, rX, rY + normHoch + 2, rX, rY + normHoch + 10);//links unten
				e.Graphics.DrawLine(pn2, rX - 2, rY, rX - 10, rY);//links oben

				// Ortsangabe
				e.Graphics.RotateTransform(270);
				e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_OrtDerUntersuchung,PrintFont1, wr, (rY+normHoch-10)*-1, rX+rbreit+1.5f);
				e.Graphics.RotateTransform(-270);

				// Spaltenüberschrift
				e.Graphics.DrawString("U-Nr.", PrintFont1, wr, rX+pos1, rY+Einzug);
				e.Graphics.DrawString("Straße", PrintFont1, wr, rX+pos2, rY+Einzug);
				e.Graphics.DrawString("Haltung", PrintFont1, wr, rX+pos3, rY+Einzug);
				e.Graphics.DrawString("ObenUnten", PrintFont1, wr, rX+pos4, rY+Einzug);
				e.Graphics.DrawString("Profil", PrintFont1, wr, rX+pos5, rY+Einzug);
				DrawTextRechtsBündig(ref e, "Länge", rX + pos6+12, rY+Einzug, PrintFont1);

				// Unter Spaltenüberschrift,Linie
				e.Graphics.DrawLine(new Pen(Color.Black, 0.5f), rX, rY + 5, rX + rbreit, rY + 5);

				Y = rY + 6;
				for (i = 0; i < DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; i++)
				{
					// Untersuchungsnr.
					e.Graphics.DrawString(DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr.ToString(),PrintFont2,wr, rX+pos1,Y);
					// Strassenname
					e.Graphics.DrawString(TextKürzen(DB.db.T_UntersuchungenISYBAU_2001[i].S_StraßennameStandortbezeichnung,40,PrintFont2.Name,PrintFont2.Size,ref e),PrintFont2,wr, rX+pos2,Y);
					// Haltungsbezeichnung
					e.Graphics.DrawString(TextKürzen(DB.db.T_UntersuchungenISYBAU_2001[i].S_Bezeichnung,25,PrintFont2.Name,PrintFont2.Size,ref e),PrintFont2,wr, rX+pos3,Y);
					// Beginn oben
                    e.Graphics.DrawString(TextKürzen(DB.db.T_UntersuchungenISYBAU_2001[i].S_BezeichnungBis, 40, PrintFont2.Name,PrintFont2.Size,ref e), PrintFont2, wr, rX + pos4, Y);
					// Profilhöhe
					if (!DB.db.T_UntersuchungenISYBAU_2001[i].IsS_ProfilhöheNull())
						e.Graphics.DrawString(DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilhöhe.ToString(), PrintFont2, wr, rX + pos5, Y);
					// Länge
					if (!DB.db.T_UntersuchungenISYBAU_2001[i].IsS_UntersuchteLängeNull())
					{
						DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchteLänge), rX + pos6+12, Y, PrintFont2);
					}
					Y = Y + FY;
				}
			}
			// ###################################################################################################
			// ##################################### KKSP_Format #################################################
			// ###################################################################################################
			if (DB.AktAustauschFormat == "KKSP-2005"  || DB.AktAustauschFormat == "My-KKSP-2005")
			{
				StartX = 20;
				StartY = 20;

				float normX = 120;
				float normY = 120;

				float rX = StartX;
				float rY = StartY;


				// Rahmen
				e.Graphics.DrawRectangle(new Pen(Color.LightGray, 0.2f), rX, rY, 120, 120);
				// Eckmarkierungen
				e.Graphics.DrawLine(pn2, rX , rY - 2, rX , rY-10);//oben links
				e.Graphics.DrawLine(pn2, rX + normX, rY - 2, rX + normX, rY-10);//oben rechts
				e.Graphics.DrawLine(pn2, rX + normX + 2, rY, rX + normX + 10, rY);//rechts oben
				e.Graphics.DrawLine(pn2, rX + normX + 2, rY + normY, rX + normX + 10, rY + normY);//rechts unten
				e.Graphics.DrawLine(pn2, rX + normX, rY + normY + 2, rX + normX, rY + normY + 10);//unten rechts
				e.Graphics.DrawLine(pn2, rX - 2, rY + normY, rX - 10, rY + normY);//unten links
				e.Graphics.DrawLine(pn2, rX, rY + normY + 2, rX, rY + normY + 10);//links unten
				e.Graphics.DrawLine(pn2, rX - 2, rY, rX - 10, rY);//links oben

				DruckeSeitenFirmenLogo(ref e, rX, rY, 120, 30);
				Y = StartY + 32 + 10;

				int maxfelder = 10;
				int fleft = 1;
				int fmax = 2;
				// Project fields on the front start at 60 mm, below the 30 mm logo area, two per
				// line 50 mm apart.
				rY = 60;
				for (i = 0; i<maxfelder;i++)
				{
					if (DB.db.T_ProjektKKSP_2005.Rows.Count==0)
						break;
					string lab = "S_Feld"+System.Convert.ToString(i+1)+"Label";
					string txt = "S_Feld"+System.Convert.ToString(i+1)+"Text";

					// Same label/text filter as on the cover sheet: a null label or empty text
					// skips the field without moving the layout.
					if (!DB.db.T_ProjektKKSP_2005[0].IsNull(lab) && DB.db.T_ProjektKKSP_2005[0][txt].ToString() != "")
					{
						e.Graphics.DrawString(DB.db.T_ProjektKKSP_2005[0][lab].ToString(),PrintFont3,wr,rX+ 10,rY);
						e.Graphics.DrawString(DB.db.T_ProjektKKSP_2005[0][txt].ToString(),PrintFont4,wr,rX+ 10,rY+4);
						if (fleft == fmax)
						{
							fleft = 1;
							rX = StartX;
							rY = rY + 10;
						}
						else
						{
							rX = rX + 50;
							fleft++;
						}
					}
				}

				// #######################################################################
				// #######################################################################

				// rechte Seite von der CD Hülle

				StartX = 20;
				StartY = 155;


				float rbreit = 137;
				float rhoch = 117.5F;

				float normBreit = rbreit + 6;
				float normHoch = rhoch;

				rX = StartX ;
				rY = StartY;
				

				// Rahmen
				e.Graphics.DrawRectangle(new Pen(Color.LightGray, 0.2f), rX, rY, normBreit, normHoch);
				e.Graphics.DrawLine(new Pen(Color.LightGray, 0.2f), rX + rbreit,rY, rX + rbreit, rY + rhoch);
				// Eckmarkierungen
				e.Graphics.DrawLine(pn2, rX , rY - 2, rX , rY-10);//oben links
				e.Graphics.DrawLine(pn2, rX + normBreit, rY - 2, rX + normBreit, rY-10);//oben rechts
				e.Graphics.DrawLine(pn2, rX + normBreit + 2, rY, rX + normBreit + 10, rY);//rechts oben
				e.Graphics.DrawLine(pn2, rX + normBreit + 2, rY + normHoch, rX + normBreit + 10, rY + normHoch);//rechts unten
				e.Graphics.DrawLine(pn2, rX + normBreit, rY + normHoch + 2, rX + normBreit, rY + normHoch + 10);//unten rechts
				e.Graphics.DrawLine(pn2, rX - 2, rY + normHoch, rX - 10, rY + normHoch);//unten links
				e.Graphics.DrawLine(pn2, rX, rY + normHoch + 2, rX, rY + normHoch + 10);//links unten
				e.Graphics.DrawLine(pn2, rX - 2, rY, rX - 10, rY);//links oben

				e.Graphics.RotateTransform(270);
				e.Graphics.RotateTransform(-270);

				// Spaltenüberschrift
				e.Graphics.DrawString(res.GetMeldung(resenum.LABELTEXT.Bezeichnung), PrintFont1, wr, rX, rY+Einzug);
				e.Graphics.DrawString(res.GetMeldung(resenum.LABELTEXT.VonPunkt), PrintFont1, wr, rX+40, rY+Einzug);
				e.Graphics.DrawString(res.GetMeldung(resenum.LABELTEXT.BisPunkt), PrintFont1, wr, rX+80, rY+Einzug);
				DrawTextRechtsBündig(ref e, res.GetMeldung(resenum.LABELTEXT.UntersuchteLänge), rX + pos6+12, rY+Einzug, PrintFont1);

				// Unter Spaltenüberschrift,Linie
				e.Graphics.DrawLine(new Pen(Color.Black, 0.5f), rX, rY + 5, rX + rbreit, rY + 5);

				Y = rY + 6;
				for (i = 0; i < DB.db.T_UntersuchungenKKSP_2005.Rows.Count; i++)
				{
					// Name and points are printed uncut here.
					e.Graphics.DrawString(DB.db.T_UntersuchungenKKSP_2005[i].S_Bezeichung.ToString(),PrintFont2,wr, rX,Y);
					e.Graphics.DrawString(DB.db.T_UntersuchungenKKSP_2005[i].S_VonPunkt.ToString(),PrintFont2,wr, rX+40,Y);
					e.Graphics.DrawString(DB.db.T_UntersuchungenKKSP_2005[i].S_BisPunkt.ToString(),PrintFont2,wr, rX+80,Y);
					if (!DB.db.T_UntersuchungenKKSP_2005[i].IsS_UntersuchteLängeNull())
					{
						DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", DB.db.T_UntersuchungenKKSP_2005[i].S_UntersuchteLänge),rX + pos6+12, Y, PrintFont2);
					}
					Y = Y + FY;
				}
			}
			// ###################################################################################################
			// ##################################### DWA-M 149-2_Format  ###############################
			// ###################################################################################################
			if (DB.AktAustauschFormat == "DWA-M 149-2" || DB.AktAustauschFormat == "Isybau 2006 Leitung" ||
                DB.AktAustauschFormat == "Sufrib2" || DB.AktAustauschFormat == "Svenskt VattenP93" || DB.AktAustauschFormat == "NORVAR 145-2005")
			{
				StartX = 20;
				StartY = 20;

				float normX = 120;
				float normY = 120;

				float rX = StartX;
				float rY = StartY;


				// Rahmen
				e.Graphics.DrawRectangle(new Pen(Color.LightGray, 0.2f), rX, rY, 120, 120);
				// Eckmarkierungen
				e.Graphics.DrawLine(pn2, rX , rY - 2, rX , rY-10);//oben links
				e.Graphics.DrawLine(pn2, rX + normX, rY - 2, rX + normX, rY-10);//oben rechts
				e.Graphics.DrawLine(pn2, rX + normX + 2, rY, rX + normX + 10, rY);//rechts oben
				e.Graphics.DrawLine(pn2, rX + normX + 2, rY + normY, rX + normX + 10, rY + normY);//rechts unten
				e.Graphics.DrawLine(pn2, rX + normX, rY + normY + 2, rX + normX, rY + normY + 10);//unten rechts
				e.Graphics.DrawLine(pn2, rX - 2, rY + normY, rX - 10, rY + normY);//unten links
				e.Graphics.DrawLine(pn2, rX, rY + normY + 2, rX, rY + normY + 10);//links unten
				e.Graphics.DrawLine(pn2, rX - 2, rY, rX - 10, rY);//links oben

				DruckeSeitenFirmenLogo(ref e, rX, rY, 120, 30);
				Y = StartY + 32 + 10;

				int fleft = 1;
				int fmax = 2;

				rX = StartX;
				rY = 60;

				int cntFelder = 0;
				for (i = 0; i < DB.db.tProjektEigenschaften.Rows.Count;i++)
				{
					if (DB.db.tProjektEigenschaften[i].sWertText != "")
					{
						string L = DB.db.tProjektEigenschaften[i].sBezeichnungText;
						string T = DB.db.tProjektEigenschaften[i].sWertText;
						// Regelwerk is exempt from the 50 mm cut and its value is drawn in 8 pt
						// bold rather than the 11 pt bold used for the other values.
						if (DB.db.tProjektEigenschaften[i].sBezeichnungText != "Regelwerk")
						{
							Graphics g = e.Graphics;
							SizeF sz = g.MeasureString(L, PrintFont3);
							int posi = L.Length;
							while (sz.Width > 50 && posi > 2)
							{
								posi = posi - 1;
								L = L.Substring(0,posi);
								sz = g.MeasureString(L, PrintFont3);
							}
							sz = g.MeasureString(T, PrintFont4);
							posi = T.Length;
							while (sz.Width > 50 && posi > 2)
							{
								posi = posi - 1;
								T = T.Substring(0,posi);
								sz = g.MeasureString(T, PrintFont4);
							}
						}
						e.Graphics.DrawString(L,PrintFont3,wr,rX+ 10,rY);
						if (L == "Regelwerk")
						{
							Font PrintFont6 = new System.Drawing.Font("Arial", 8, FontStyle.Bold);
							e.Graphics.DrawString(T,PrintFont6,wr,rX+ 10, rY+4);
						}
						else
						{
							e.Graphics.DrawString(T,PrintFont4,wr,rX+ 10,rY+4);
						}
						cntFelder++;
						// The counter is checked before the wrap step, so the sixteenth field is
						// still drawn before the loop stops.
						if (cntFelder == 16)
							break;
						if (fleft == fmax)
						{
							fleft = 1;
							rX = StartX;
							rY = rY + 10;
						}
						else
						{
							rX = rX + 50;
							fleft++;
						}
					}
				}

				// #######################################################################
				// #######################################################################

				// rechte Seite von der CD Hülle

				StartX = 20;
				StartY = 155;


				float rbreit = 137;
				float rhoch = 117.5F;

				float normBreit = rbreit + 6;
				float normHoch = rhoch;

				rX = StartX ;
				rY = StartY;
				

				// Rahmen
				e.Graphics.DrawRectangle(new Pen(Color.LightGray, 0.2f), rX, rY, normBreit, normHoch);
				e.Graphics.DrawLine(new Pen(Color.LightGray, 0.2f), rX + rbreit,rY, rX + rbreit, rY + rhoch);
				// Eckmarkierungen
				e.Graphics.DrawLine(pn2, rX , rY - 2, rX , rY-10);//oben links
				e.Graphics.DrawLine(pn2, rX + normBreit, rY - 2, rX + normBreit, rY-10);//oben rechts
				e.Graphics.DrawLine(pn2, rX + normBreit + 2, rY, rX + normBreit + 10, rY);//rechts oben
				e.Graphics.DrawLine(pn2, rX + normBreit + 2, rY + normHoch, rX + normBreit + 10, rY + normHoch);//rechts unten
				e.Graphics.DrawLine(pn2, rX + normBreit, rY + normHoch + 2, rX + normBreit, rY + normHoch + 10);//unten rechts
				e.Graphics.DrawLine(pn2, rX - 2, rY + normHoch, rX - 10, rY + normHoch);//unten links
				e.Graphics.DrawLine(pn2, rX, rY + normHoch + 2, rX, rY + normHoch + 10);//links unten
				e.Graphics.DrawLine(pn2, rX - 2, rY, rX - 10, rY);//links oben

				// Spaltenüberschrift
				e.Graphics.RotateTransform(270);
				e.Graphics.RotateTransform(-270);

				if (DB.AktAustauschFormat == "NORVAR 145-2005")
				{
					e.Graphics.DrawString("Avløpsseksjon angivelse", PrintFont1, wr, rX, rY + Einzug);
					e.Graphics.DrawString("Start node referanse", PrintFont1, wr, rX + 40, rY + Einzug);
					e.Graphics.DrawString("Slutt node referanse", PrintFont1, wr, rX + 80, rY + Einzug);
				}
				else
				{
					e.Graphics.DrawString(res.GetMeldung(resenum.LABELTEXT.Bezeichnung), PrintFont1, wr, rX, rY + Einzug);
					e.Graphics.DrawString(res.GetMeldung(resenum.LABELTEXT.VonPunkt), PrintFont1, wr, rX + 40, rY + Einzug);
					e.Graphics.DrawString(res.GetMeldung(resenum.LABELTEXT.BisPunkt), PrintFont1, wr, rX + 80, rY + Einzug);
				}

				DrawTextRechtsBündig(ref e, res.GetMeldung(resenum.LABELTEXT.UntersuchteLänge), rX + pos6 + 12, rY+Einzug, PrintFont1);

				// Unter Spaltenüberschrift,Linie
				e.Graphics.DrawLine(new Pen(Color.Black, 0.5f), rX, rY + 5, rX + rbreit, rY + 5);

				// Die Haltungsdaten
				Y = rY + 6;
				// hUG records whether property 10 of the current section parsed; it is cleared at
				// the start of each section so one section's value never suppresses another's
				// fallback.
				bool hUG = false;
				for (int hal = 0; hal < DB.db.tUntersuchung.Rows.Count; hal++)
				{
					hUG = false;
					for (int ii = 0; ii < DB.db.tUntersuchungEigenschaften.Rows.Count; ii++)
					{
						if (DB.db.tUntersuchung[hal].sUID == DB.db.tUntersuchungEigenschaften[ii].sUID)
						{
							int expression = DB.db.tUntersuchungEigenschaften[ii].sSonderEigenschaftNr;
							if (expression == 1)
							{
								// Properties 1, 2 and 3 are cut to 40, 40 and 28 mm and drawn at
								// 0, 40 and 80 mm from the panel edge.
								e.Graphics.DrawString(TextKürzen(DB.db.tUntersuchungEigenschaften[ii].sWertText, 40, PrintFont2.Name, PrintFont2.Size, ref e), PrintFont2, wr, rX, Y);
							}
							if (expression == 2)
							{
								e.Graphics.DrawString(TextKürzen(DB.db.tUntersuchungEigenschaften[ii].sWertText, 40, PrintFont2.Name, PrintFont2.Size, ref e), PrintFont2, wr, rX + 40, Y);
							}
							if (expression == 3)
							{
								e.Graphics.DrawString(TextKürzen(DB.db.tUntersuchungEigenschaften[ii].sWertText, 28, PrintFont2.Name, PrintFont2.Size, ref e), PrintFont2, wr, rX + 80, Y);
							}
							if (expression == 10)
							{
								try
								{
									// A value that fails to parse leaves hUG false, so the section
									// falls back to its finding stations.
									double wert = Double.Parse(DB.db.tUntersuchungEigenschaften[ii].sWertText);
									hUG = true;
									DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", wert), rX + pos6 + 12, Y, PrintFont2);
								}
								catch
								{ }
							}
						}
					}

					// Only when property 10 gave no parsable inspected length is the greatest
					// finding station used; a zero result leaves the cell empty.
					if (!hUG)
					{
						decimal WerteFeststellung = 0;
						for (int ii = 0; ii < DB.db.tFeststellung.Rows.Count; ii++)
						{
							if (DB.db.tUntersuchung[hal].sUID == DB.db.tFeststellung[ii].sUID)
							{
								if (DB.db.tFeststellung[ii].sStationierung > WerteFeststellung)
								{
									// The station is kept unrounded here; only the #0.0 format
									// rounds it for display.
									WerteFeststellung = DB.db.tFeststellung[ii].sStationierung;
								}
							}
						}
						if (WerteFeststellung != 0)
						{
							DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", WerteFeststellung), rX + pos6 + 12, Y, PrintFont2);
						}
					}
					Y = Y + FY;
				}
			}

			Zusammenfassung.AnzahlSeiten = 1;
		}

		/// <summary>
		/// Prints a DVD case insert in landscape: two 129 by 183 mm panels, the section list on the
		/// left at 15 mm and logo plus project data on the right at 157 mm.
		/// </summary>
		public static void PrintPageDVD_Hülle(ref System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Landscape page in millimetres. The two 129 by 183 mm panels sit at x 15 and x 157,
			// leaving a 13 mm strip between them that carries the rotated place name.
			e.Graphics.PageUnit = GraphicsUnit.Millimeter;
			e.PageSettings.Margins.Top = 0;
			e.PageSettings.Margins.Left = 0;
			e.PageSettings.Margins.Right = 0;
			e.PageSettings.Margins.Bottom = 0;
			e.PageSettings.Landscape = true;


			Int32 i;
			Font PrintFont1 = new System.Drawing.Font("Arial", 8, FontStyle.Bold);
			Font PrintFont2 = new System.Drawing.Font("Arial", 7.5f);
			Font PrintFont3 = new System.Drawing.Font("Arial", 9);
			Font PrintFont4 = new System.Drawing.Font("Arial", 11, FontStyle.Bold);
			SolidBrush wr = new SolidBrush(Color.Black);
			Pen pn2 = new Pen(Color.Black,0.5f);

			float StartX = 10;
			float StartY = 10;

			float Einzug = 1;

			// Columns start 1, 10, 41, 66, 107 and 117 mm from the left panel edge; lengths are
			// right-aligned at pos6 + 10 = 127 mm, inside the 129 mm panel width.
			float pos1 = 1;
			float pos2 = pos1 + 9;
			float pos3 = pos2 + 31;
			float pos4 = pos3 + 25;
			float pos5 = pos4 + 41;
			float pos6 = pos5 + 10;

			float Y = 0;
			float FY = 4;

			// ##################################### ATVM143_1999_Format #########################################
			if (DB.AktAustauschFormat == "ATVM143-1999")
			{
				StartX = 15;
				StartY = 10;

				float rX = StartX;
				float rY = StartY;


				// The list starts at 16 mm; at 4 mm per row about 44 rows fit above the panel
				// bottom at 193 mm.
				e.Graphics.DrawRectangle(new Pen(Color.LightGray, 0.2f), rX, rY, 129, 183);
				// Eckmarkierungen
				e.Graphics.DrawLine(pn2, rX , rY - 2, rX , rY-10);//oben links
				// Each panel gets crop marks only on its outer corners, because the two panels
				// meet in the middle.
				e.Graphics.DrawLine(pn2, rX - 2, rY + 183, rX - 10, rY + 183);//unten links
				e.Graphics.DrawLine(pn2, rX, rY + 183 + 2, rX, rY + 183+ 10);//links unten
				e.Graphics.DrawLine(pn2, rX - 2, rY, rX - 10, rY);//links oben

				// Ortsangabe
				e.Graphics.RotateTransform(270);
				// Under a 270 degree rotation page x equals the second argument and page y the
				// negated first, so the name starts at x 149, y 143, which is 50 mm above the
				// panel bottom, and reads upward.
				e.Graphics.DrawString(DB.db.T_ProjektATVM143_1999[0].S_OrtDerUntersuchung,PrintFont4, wr, (rY+183-50)*-1, rX+129+5);
				e.Graphics.RotateTransform(-270);

				// Spaltenüberschrift
				e.Graphics.DrawString("U-Nr.", PrintFont1, wr, rX+pos1, rY+Einzug);
				e.Graphics.DrawString("Straße", PrintFont1, wr, rX+pos2, rY+Einzug);
				e.Graphics.DrawString("Haltung", PrintFont1, wr, rX+pos3, rY+Einzug);
				e.Graphics.DrawString("ObenUnten", PrintFont1, wr, rX+pos4, rY+Einzug);
				e.Graphics.DrawString("Profil", PrintFont1, wr, rX+pos5, rY+Einzug);
				// The Länge header is left-aligned at pos6 while the values below are
				// right-aligned 10 mm further, at 127 mm.
				e.Graphics.DrawString("Länge", PrintFont1, wr, rX+pos6, rY+Einzug);

				// Unter Spaltenüberschrift,Linie
				e.Graphics.DrawLine(new Pen(Color.Black, 0.5f), rX, rY + 5, rX + 129, rY + 5);

				Y = rY + 6;
				for (i = 0; i < DB.db.T_UntersuchungenATVM143_1999.Rows.Count; i++)
				{
					// Untersuchungsnr.
					e.Graphics.DrawString(DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr.ToString(),PrintFont2,wr, rX+pos1,Y);
					// Strassenname
                    e.Graphics.DrawString(TextKürzen(DB.db.T_UntersuchungenATVM143_1999[i].S_StraßennameStandortbezeichnung, 33, PrintFont2.Name, PrintFont2.Size, ref e), PrintFont2, wr, rX + pos2, Y);
					// Haltungsbezeichnung
					e.Graphics.DrawString(TextKürzen(DB.db.T_UntersuchungenATVM143_1999[i].S_HaltungBezeichnung,26,PrintFont2.Name,PrintFont2.Size,ref e),PrintFont2,wr, rX+pos3,Y);
					// Beginn oben
					e.Graphics.DrawString(TextKürzen(DB.db.T_UntersuchungenATVM143_1999[i].S_HaltungBis,36,PrintFont2.Name,PrintFont2.Size,ref e),PrintFont2,wr, rX+pos4,Y);
					// Profilhöhe
					if (!DB.db.T_UntersuchungenATVM143_1999[i].IsS_ProfilhöheNull())
						e.Graphics.DrawString(DB.db.T_UntersuchungenATVM143_1999[i].S_Profilhöhe.ToString(),PrintFont2,wr,rX+pos5,Y);
					// Länge
					if (!DB.db.T_UntersuchungenATVM143_1999[i].IsS_UntersuchteLängeNull())
					{
						DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchteLänge),rX + pos6+10, Y, PrintFont2);
					}
					Y = Y + FY;
				}

				// #######################################################################
				// #######################################################################

				// rechte Seite von der DVD Hülle

				StartX = 157;
				StartY = 10;

				rX = StartX;
				rY = StartY;


				// The right panel gets marks only on its outer, right-hand corners, mirroring the
				// left panel.
				e.Graphics.DrawRectangle(new Pen(Color.LightGray, 0.2f), rX, rY, 129, 183);
				// Eckmarkierungen
				e.Graphics.DrawLine(pn2, rX + 129, rY - 2, rX + 129, rY-10);//oben rechts
				e.Graphics.DrawLine(pn2, rX + 129 + 2, rY, rX + 129 + 10, rY);//rechts oben
				e.Graphics.DrawLine(pn2, rX + 129 + 2, rY + 183, rX + 129 + 10, rY + 183);//rechts unten
				e.Graphics.DrawLine(pn2, rX + 129, rY + 183 + 2, rX + 129, rY + 183 + 10);//unten rechts

				// Logo box 129 by 35 mm; the fields start 42 mm below the panel top, at 52 mm,
				// indented 10 mm.
				DruckeSeitenFirmenLogo(ref e, rX, rY, 129, 35);

				Y = StartY + 42;

				e.Graphics.DrawString("Auftraggeber:",PrintFont3,wr,rX+10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektATVM143_1999[0].S_Auftraggeber,PrintFont4,wr,rX+10,Y+4);
				Y = Y + 11;
				e.Graphics.DrawString("Auftragnehmer:",PrintFont3,wr,rX+10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektATVM143_1999[0].S_Auftragnehmer,PrintFont4,wr,rX+10,Y + 4);
				Y = Y + 11;
				e.Graphics.DrawString("Firma/TV-Besatzung:",PrintFont3,wr,rX+10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektATVM143_1999[0].S_FirmaTvBesatzung,PrintFont4,wr,rX+10,Y + 4);
				Y = Y + 11;
				e.Graphics.DrawString("Anlass der Untersuchung:",PrintFont3,wr,rX+10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektATVM143_1999[0].S_UntersuchungsAnlass,PrintFont4,wr,rX+10,Y + 4);
				Y = Y + 11;
				e.Graphics.DrawString("Ort der Untersuchung:",PrintFont3,wr,rX+10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektATVM143_1999[0].S_OrtDerUntersuchung,PrintFont4,wr,rX+10,Y + 4);
				Y = Y + 11;
			}

			// ###################################################################################################
			// ##################################### ISYBAU-2001_Format #########################################
			// ###################################################################################################
			if (DB.AktAustauschFormat == "ISYBAU-2001")
			{
				StartX = 15;
				StartY = 10;

				float rX = StartX;
				float rY = StartY;


				e.Graphics.DrawRectangle(new Pen(Color.LightGray, 0.2f), rX, rY, 129, 183);
				// Eckmarkierungen
				e.Graphics.DrawLine(pn2, rX , rY - 2, rX , rY-10);//oben links
				e.Graphics.DrawLine(pn2, rX - 2, rY + 183, rX - 10, rY + 183);//unten links
				e.Graphics.DrawLine(pn2, rX, rY + 183 + 2, rX, rY + 183+ 10);//links unten
				e.Graphics.DrawLine(pn2, rX - 2, rY, rX - 10, rY);//links oben

				// Ortsangabe
				e.Graphics.RotateTransform(270);
				e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_OrtDerUntersuchung,PrintFont4, wr, (rY+183-50)*-1, rX+129+5);
				e.Graphics.RotateTransform(-270);

				// Spaltenüberschrift
				e.Graphics.DrawString("U-Nr.", PrintFont1, wr, rX+pos1, rY+Einzug);
				e.Graphics.DrawString("Straße", PrintFont1, wr, rX+pos2, rY+Einzug);
				e.Graphics.DrawString("Haltung", PrintFont1, wr, rX+pos3, rY+Einzug);
				e.Graphics.DrawString("ObenUnten", PrintFont1, wr, rX+pos4, rY+Einzug);
				e.Graphics.DrawString("Profil", PrintFont1, wr, rX+pos5, rY+Einzug);
				e.Graphics.DrawString("Länge", PrintFont1, wr, rX+pos6, rY+Einzug);

				// Unter Spaltenüberschrift,Linie
				e.Graphics.DrawLine(new Pen(Color.Black, 0.5f), rX, rY + 5, rX + 129, rY + 5);

				Y = rY + 6;
				for (i = 0; i < DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; i++)
				{
					// Untersuchungsnr.
					e.Graphics.DrawString(DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr.ToString(),PrintFont2,wr, rX+pos1,Y);
					// Strassenname
					e.Graphics.DrawString(TextKürzen(DB.db.T_UntersuchungenISYBAU_2001[i].S_StraßennameStandortbezeichnung,33,PrintFont2.Name,PrintFont2.Size,ref e),PrintFont2,wr, rX+pos2,Y);
					// Haltungsbezeichnung
					e.Graphics.DrawString(TextKürzen(DB.db.T_UntersuchungenISYBAU_2001[i].S_Bezeichnung,26,PrintFont2.Name,PrintFont2.Size,ref e),PrintFont2,wr, rX+pos3,Y);
					// Beginn oben
					e.Graphics.DrawString(TextKürzen(DB.db.T_UntersuchungenISYBAU_2001[i].S_BezeichnungBis,36,PrintFont2.Name,PrintFont2.Size,ref e),PrintFont2,wr, rX+pos4,Y);
					// Profilhöhe
					if (!DB.db.T_UntersuchungenISYBAU_2001[i].IsS_ProfilhöheNull())
						e.Graphics.DrawString(DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilhöhe.ToString(),PrintFont2,wr,rX+pos5,Y);
					// Länge
					if (!DB.db.T_UntersuchungenISYBAU_2001[i].IsS_UntersuchteLängeNull())
					{
						DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchteLänge),rX + pos6+10, Y, PrintFont2);
					}
					Y = Y + FY;
				}

				// #######################################################################
				// #######################################################################

				// rechte Seite von der DVD Hülle

				StartX = 157;
				StartY = 10;

				rX = StartX;
				rY = StartY;


				e.Graphics.DrawRectangle(new Pen(Color.LightGray, 0.2f), rX, rY, 129, 183);
				// Eckmarkierungen
				e.Graphics.DrawLine(pn2, rX + 129, rY - 2, rX + 129, rY-10);//oben rechts
				e.Graphics.DrawLine(pn2, rX + 129 + 2, rY, rX + 129 + 10, rY);//rechts oben
				e.Graphics.DrawLine(pn2, rX + 129 + 2, rY + 183, rX + 129 + 10, rY + 183);//rechts unten
				e.Graphics.DrawLine(pn2, rX + 129, rY + 183 + 2, rX + 129, rY + 183 + 10);//unten rechts

				DruckeSeitenFirmenLogo(ref e, rX, rY, 129, 35);

				Y = StartY + 42;

				e.Graphics.DrawString("Bearbeitende Dienststelle:",PrintFont3,wr,rX+10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_BearbeitendeDienststelle,PrintFont4,wr,rX+10,Y+4);
				Y = Y + 11;
				e.Graphics.DrawString("Bezeichnung des Nutzers",PrintFont3,wr,rX+10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_BezeichnungDesNutzers,PrintFont4,wr,rX+10,Y + 4);
				Y = Y + 11;
				e.Graphics.DrawString("Firma/TV-Besatzung:",PrintFont3,wr,rX+10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_FirmaTvBesatzung,PrintFont4,wr,rX+10,Y + 4);
				Y = Y + 11;
				e.Graphics.DrawString("Kommentar:",PrintFont3,wr,rX+10,Y);
				e.Graphics.DrawString(TextKürzen(DB.db.T_ProjektISYBAU_2001[0].S_BeliebigerText,100,PrintFont4.Name,PrintFont4.Size,ref e),PrintFont4,wr,rX+10,Y+4);
				Y = Y + 11;
				e.Graphics.DrawString("Ort der Untersuchung:",PrintFont3,wr,rX+10,Y);
				e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_OrtDerUntersuchung,PrintFont4,wr,rX+10,Y + 4);
				Y = Y + 11;
			}
			// ###################################################################################################
			// ##################################### KKSP_Format #################################################
			// ###################################################################################################
			if (DB.AktAustauschFormat == "KKSP-2005" || DB.AktAustauschFormat == "My-KKSP-2005")
			{
				StartX = 15;
				StartY = 10;

				float rX = StartX;
				float rY = StartY;

				e.Graphics.DrawRectangle(new Pen(Color.LightGray, 0.2f), rX, rY, 129, 183);
				// Eckmarkierungen
				e.Graphics.DrawLine(pn2, rX , rY - 2, rX , rY-10);//oben links
				e.Graphics.DrawLine(pn2, rX - 2, rY + 183, rX - 10, rY + 183);//unten links
				e.Graphics.DrawLine(pn2, rX, rY + 183 + 2, rX, rY + 183+ 10);//links unten
				e.Graphics.DrawLine(pn2, rX - 2, rY, rX - 10, rY);//links oben

				// Spaltenüberschrift
				e.Graphics.DrawString(res.GetMeldung(resenum.LABELTEXT.Bezeichnung), PrintFont1, wr, rX, rY+Einzug);
				e.Graphics.DrawString(res.GetMeldung(resenum.LABELTEXT.VonPunkt), PrintFont1, wr, rX + 30, rY+Einzug);
				e.Graphics.DrawString(res.GetMeldung(resenum.LABELTEXT.BisPunkt), PrintFont1, wr, rX + 60, rY+Einzug);
				DrawTextRechtsBündig(ref e, res.GetMeldung(resenum.LABELTEXT.UntersuchteLänge), rX + pos6 + 10, rY+Einzug, PrintFont1);

				// Unter Spaltenüberschrift,Linie
				e.Graphics.DrawLine(new Pen(Color.Black, 0.5f), rX, rY + 5, rX + 129, rY + 5);

				Y = rY + 6;
				for (i = 0; i < DB.db.T_UntersuchungenKKSP_2005.Rows.Count; i++)
				{
					e.Graphics.DrawString(DB.db.T_UntersuchungenKKSP_2005[i].S_Bezeichung.ToString(),PrintFont2,wr, rX,Y);
					e.Graphics.DrawString(DB.db.T_UntersuchungenKKSP_2005[i].S_VonPunkt.ToString(),PrintFont2,wr, rX + 30,Y);
					e.Graphics.DrawString(DB.db.T_UntersuchungenKKSP_2005[i].S_BisPunkt.ToString(),PrintFont2,wr, rX + 60,Y);
					if (!DB.db.T_UntersuchungenKKSP_2005[i].IsS_UntersuchteLängeNull())
					{
						DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", DB.db.T_UntersuchungenKKSP_2005[i].S_UntersuchteLänge),rX + pos6+10, Y, PrintFont2);
					}
					Y = Y + FY;
				}
				// #######################################################################
				// #######################################################################

				// rechte Seite von der DVD Hülle

				StartX = 157;
				StartY = 10;

				 rX = StartX;
				 rY = StartY;

				e.Graphics.DrawRectangle(new Pen(Color.LightGray, 0.2f), rX, rY, 129, 183);
				// Eckmarkierungen
				e.Graphics.DrawLine(pn2, rX + 129, rY - 2, rX + 129, rY-10);//oben rechts
				e.Graphics.DrawLine(pn2, rX + 129 + 2, rY, rX + 129 + 10, rY);//rechts oben
				e.Graphics.DrawLine(pn2, rX + 129 + 2, rY + 183, rX + 129 + 10, rY + 183);//rechts unten
				e.Graphics.DrawLine(pn2, rX + 129, rY + 183 + 2, rX + 129, rY + 183 + 10);//unten rechts

				DruckeSeitenFirmenLogo(ref e, rX, rY, 129, 35);

				Y = StartY + 42;

				int maxfelder = 10;
				int fleft = 1;
				int fmax = 2;
				// KKSP fields start at x 172, 15 mm into the panel, and pair up 62 mm apart with
				// 10 mm per line, so the ten possible fields take five lines.
				rX = 172;
				rY = Y ;
				for (i = 0; i<maxfelder;i++)
				{
					if (DB.db.T_ProjektKKSP_2005.Rows.Count==0)
						break;
					string lab = "S_Feld"+System.Convert.ToString(i+1)+"Label";
					string txt = "S_Feld"+System.Convert.ToString(i+1)+"Text";
					
					if (!DB.db.T_ProjektKKSP_2005[0].IsNull(lab) && DB.db.T_ProjektKKSP_2005[0][txt].ToString() != "")
					{
						e.Graphics.DrawString(DB.db.T_ProjektKKSP_2005[0][lab].ToString(),PrintFont3,wr,rX,rY);
						e.Graphics.DrawString(DB.db.T_ProjektKKSP_2005[0][txt].ToString(),PrintFont4,wr,rX,rY+4);

						if (fleft == fmax)
						{
							fleft = 1;
							rX = 172;
							rY = rY + 10;
						}
						else
						{
							rX = rX + 62;
							fleft++;
						}
					}
				}
			}

			// ###################################################################################################
			// ##################################### DWA-M 149-2_Format  ##################################
			// ###################################################################################################
			if (DB.AktAustauschFormat == "DWA-M 149-2" || DB.AktAustauschFormat == "Isybau 2006 Leitung" || 
                DB.AktAustauschFormat == "Sufrib2" || DB.AktAustauschFormat == "Svenskt VattenP93" || DB.AktAustauschFormat == "NORVAR 145-2005")
			{
				StartX = 15;
				StartY = 10;

				float rX = StartX;
				float rY = StartY;


				e.Graphics.DrawRectangle(new Pen(Color.LightGray, 0.2f), rX, rY, 129, 183);
				// Eckmarkierungen
				e.Graphics.DrawLine(pn2, rX , rY - 2, rX , rY-10);//oben links
				e.Graphics.DrawLine(pn2, rX - 2, rY + 183, rX - 10, rY + 183);//unten links
				e.Graphics.DrawLine(pn2, rX, rY + 183 + 2, rX, rY + 183+ 10);//links unten
				e.Graphics.DrawLine(pn2, rX - 2, rY, rX - 10, rY);//links oben

				// Spaltenüberschrift
				if (DB.AktAustauschFormat == "NORVAR 145-2005")
				{
					e.Graphics.DrawString("Avløpsseksjon angivelse", PrintFont1, wr, rX, rY + Einzug);
					e.Graphics.DrawString("Start node referanse", PrintFont1, wr, rX + 30, rY + Einzug);
					e.Graphics.DrawString("Slutt node referanse", PrintFont1, wr, rX + 60, rY + Einzug);
				}
				else
				{
					e.Graphics.DrawString(res.GetMeldung(resenum.LABELTEXT.Bezeichnung), PrintFont1, wr, rX, rY + Einzug);
					e.Graphics.DrawString(res.GetMeldung(resenum.LABELTEXT.VonPunkt), PrintFont1, wr, rX + 30, rY + Einzug);
					e.Graphics.DrawString(res.GetMeldung(resenum.LABELTEXT.BisPunkt), PrintFont1, wr, rX + 60, rY + Einzug);
				}

				DrawTextRechtsBündig(ref e, res.GetMeldung(resenum.LABELTEXT.UntersuchteLänge), rX + pos6 + 10, rY + Einzug, PrintFont1);

				// Unter Spaltenüberschrift,Linie
				e.Graphics.DrawLine(new Pen(Color.Black, 0.5f), rX, rY + 5, rX + 129, rY + 5);

				// Die Haltungsdaten
				Y = rY + 6;
				bool hUG = false;
				for (int hal = 0; hal < DB.db.tUntersuchung.Rows.Count; hal++)
				{
					hUG = false;
					for (int ii = 0; ii < DB.db.tUntersuchungEigenschaften.Rows.Count; ii++)
					{
						if (DB.db.tUntersuchung[hal].sUID == DB.db.tUntersuchungEigenschaften[ii].sUID)
						{
							if (DB.db.tUntersuchungEigenschaften[ii].sSonderEigenschaftNr == 1)
							{
								e.Graphics.DrawString(TextKürzen(DB.db.tUntersuchungEigenschaften[ii].sWertText, 30, PrintFont2.Name, PrintFont2.Size, ref e), PrintFont2, wr, rX, Y);
							}
							if (DB.db.tUntersuchungEigenschaften[ii].sSonderEigenschaftNr == 2)
							{
								e.Graphics.DrawString(TextKürzen(DB.db.tUntersuchungEigenschaften[ii].sWertText, 28, PrintFont2.Name, PrintFont2.Size, ref e), PrintFont2, wr, rX + 30, Y);
							}
							if (DB.db.tUntersuchungEigenschaften[ii].sSonderEigenschaftNr == 3)
							{
								e.Graphics.DrawString(TextKürzen(DB.db.tUntersuchungEigenschaften[ii].sWertText, 38, PrintFont2.Name, PrintFont2.Size, ref e), PrintFont2, wr, rX + 60, Y);
							}
							if (DB.db.tUntersuchungEigenschaften[ii].sSonderEigenschaftNr == 10)
							{
								try
								{
									double wert = Double.Parse(DB.db.tUntersuchungEigenschaften[ii].sWertText);
									hUG = true;
									DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", wert), rX + pos6 + 10, Y, PrintFont2);
								}
								catch
								{ }
							}
						}
					}
					if (!hUG)
					{
						decimal WerteFeststellung = 0;
						for (int ii = 0; ii < DB.db.tFeststellung.Rows.Count; ii++)
						{
							if (DB.db.tUntersuchung[hal].sUID == DB.db.tFeststellung[ii].sUID)
							{
								if (DB.db.tFeststellung[ii].sStationierung > WerteFeststellung)
								{
									WerteFeststellung = DB.db.tFeststellung[ii].sStationierung;
								}
							}
						}
						// Unlike the CD insert, a zero station is printed here as 0.0m instead of
						// leaving the cell empty.
						DrawTextRechtsBündig(ref e, String.Format("{0:#0.0}m", WerteFeststellung), rX + pos6 + 10, Y, PrintFont2);
					}
					Y = Y + FY;
				}
				// #######################################################################
				// #######################################################################

				// rechte Seite von der DVD Hülle

				StartX = 157;
				StartY = 10;

				rX = StartX;
				rY = StartY;


				e.Graphics.DrawRectangle(new Pen(Color.LightGray, 0.2f), rX, rY, 129, 183);
				// Eckmarkierungen
				e.Graphics.DrawLine(pn2, rX + 129, rY - 2, rX + 129, rY-10);//oben rechts
				e.Graphics.DrawLine(pn2, rX + 129 + 2, rY, rX + 129 + 10, rY);//rechts oben
				e.Graphics.DrawLine(pn2, rX + 129 + 2, rY + 183, rX + 129 + 10, rY + 183);//rechts unten
				e.Graphics.DrawLine(pn2, rX + 129, rY + 183 + 2, rX + 129, rY + 183 + 10);//unten rechts

				DruckeSeitenFirmenLogo(ref e, rX, rY, 129, 35);

				Y = StartY + 42;

				int fleft = 1;
				int fmax = 2;
				rX = 165;
				rY = Y ;

				int cntFelder = 0;
				// With the 28-field limit the fields fill 14 lines from 52 mm, putting the last
				// value line at 186 mm, within the 193 mm panel bottom.
				for (i = 0; i < DB.db.tProjektEigenschaften.Rows.Count;i++)
				{
					if (DB.db.tProjektEigenschaften[i].sWertText != "")
					{
						string L = DB.db.tProjektEigenschaften[i].sBezeichnungText;
						string T = DB.db.tProjektEigenschaften[i].sWertText;
						if (DB.db.tProjektEigenschaften[i].sBezeichnungText != "Regelwerk")
						{
							Graphics g = e.Graphics;
							SizeF sz = g.MeasureString(L, PrintFont3);
							int posi = L.Length;
							while (sz.Width > 50 && posi > 2)
							{
								posi = posi - 1;
								L = L.Substring(0,posi);
								sz = g.MeasureString(L, PrintFont3);
							}
							sz = g.MeasureString(T, PrintFont4);
							posi = T.Length;
							while (sz.Width > 50 && posi > 2)
							{
								posi = posi - 1;
								T = T.Substring(0,posi);
								sz = g.MeasureString(T, PrintFont4);
							}
						}
						e.Graphics.DrawString(L,PrintFont3,wr,rX,rY);
						if (L == "Regelwerk")
						{
							Font PrintFont6 = new System.Drawing.Font("Arial", 8, FontStyle.Bold);
							e.Graphics.DrawString(T,PrintFont6,wr,rX,rY+4);
						}
						else
						{
							e.Graphics.DrawString(T,PrintFont4,wr,rX,rY+4);
						}
						cntFelder++;
						// The right DVD panel has room for up to 28 fields, more than the 16 on
						// the cover sheet and CD front.
						if (cntFelder == 28)
							break;
						if (fleft == fmax)
						{
							fleft = 1;
							rX = 165;
							rY = rY + 10;
						}
						else
						{
							rX = rX + 62;
							fleft++;
						}
					}
				}
			}

			Zusammenfassung.AnzahlSeiten = 1;
		}

		/// <summary>
		/// Draws the framed header box of the summary page with project data and the inspection
		/// date range for the current format.
		/// </summary>
		private static void DruckeSeitenKopfAufmaß(ref PrintPageEventArgs e)
		{
			// ##################################### ATVM143_1999_Format #########################################
			if (DB.AktAustauschFormat == "ATVM143-1999")
			{
				// Frame 178 by 18 mm from x 20, y 29. Three fields share the first line at 21, 80
				// and 140 mm, and the date range goes on the second line at 38 mm, its value at 42
				// mm.
				int posX1 = 20;
				int posY1 = 30;

				e.Graphics.DrawLine(new Pen(Color.Black,0.3f), posX1, posY1-1, posX1 + 178, posY1-1);
				e.Graphics.DrawLine(new Pen(Color.Black,0.3f), posX1, posY1+17, posX1, posY1-1);
				e.Graphics.DrawLine(new Pen(Color.Black,0.3f), posX1+178, posY1+17, posX1+178, posY1-1);
				e.Graphics.DrawLine(new Pen(Color.Black,0.3f), posX1, posY1+17, posX1 + 178, posY1+17);

				e.PageSettings.Margins.Top = 0;
				e.PageSettings.Margins.Left = 0;
				e.PageSettings.Margins.Right = 0;
				e.PageSettings.Margins.Bottom = 0;

				e.Graphics.DrawString("Auftraggeber:",new Font("Arial", 9,FontStyle.Bold), new SolidBrush(Color.Black), posX1 + 1, posY1);
				// A null value is skipped, leaving its bold label alone on the line.
				if (!DB.db.T_ProjektATVM143_1999[0].IsS_AuftraggeberNull())
				{
					e.Graphics.DrawString(DB.db.T_ProjektATVM143_1999[0].S_Auftraggeber, new Font("Arial", 9), new SolidBrush(Color.Black), posX1 +1, posY1+4);
				}

				e.Graphics.DrawString("Ort:",new Font("Arial", 9,FontStyle.Bold), new SolidBrush(Color.Black), posX1 + 60, posY1);
				if (!DB.db.T_ProjektATVM143_1999[0].IsS_OrtDerUntersuchungNull())
				{
					e.Graphics.DrawString(DB.db.T_ProjektATVM143_1999[0].S_OrtDerUntersuchung, new Font("Arial", 9), new SolidBrush(Color.Black), posX1+60, posY1+4);
				}

				e.Graphics.DrawString("Grund:",new Font("Arial", 9,FontStyle.Bold), new SolidBrush(Color.Black), posX1 + 120, posY1);
				if (!DB.db.T_ProjektATVM143_1999[0].IsS_UntersuchungsAnlassNull())
				{
					e.Graphics.DrawString(DB.db.T_ProjektATVM143_1999[0].S_UntersuchungsAnlass, new Font("Arial", 9), new SolidBrush(Color.Black), posX1 + 120, posY1+4);
				}

				// The first row with a date seeds from and to, then every dated row widens the
				// range; if no row has a date, no date line is printed.
				for (int i = 0; i < DB.db.T_UntersuchungenATVM143_1999.Rows.Count; i++)
				{
					if (!DB.db.T_UntersuchungenATVM143_1999[i].IsS_DatumDerUntersuchungNull())
					{
						DateTime von = DB.db.T_UntersuchungenATVM143_1999[i].S_DatumDerUntersuchung;
						DateTime bis = DB.db.T_UntersuchungenATVM143_1999[i].S_DatumDerUntersuchung;
						// The inner scan covers the whole table each time, so the outer loop only
						// finds a seed row, prints once and breaks.
						for (int ii = 0; ii < DB.db.T_UntersuchungenATVM143_1999.Rows.Count; ii++)
						{
							if (!DB.db.T_UntersuchungenATVM143_1999[ii].IsS_DatumDerUntersuchungNull())
							{
								if (DB.db.T_UntersuchungenATVM143_1999[ii].S_DatumDerUntersuchung < von)
								{
									von = DB.db.T_UntersuchungenATVM143_1999[ii].S_DatumDerUntersuchung;
								}
								if (DB.db.T_UntersuchungenATVM143_1999[ii].S_DatumDerUntersuchung > bis)
								{
									bis = DB.db.T_UntersuchungenATVM143_1999[ii].S_DatumDerUntersuchung;
								}
							}
						}
						e.Graphics.DrawString("Untersuchungsdatum:",new Font("Arial", 9,FontStyle.Bold), new SolidBrush(Color.Black),posX1+1,posY1+8);							
						// Dates are compared as short date strings so several inspections on the
						// same day print as one date.
						if (von.ToShortDateString() != bis.ToShortDateString())
						{
							e.Graphics.DrawString("vom " + von.ToShortDateString() + " bis " + bis.ToShortDateString(), new Font("Arial",9), new SolidBrush(Color.Black),posX1+1, posY1+12);
						}
						else
						{
							e.Graphics.DrawString(von.ToShortDateString(), new Font("Arial",9), new SolidBrush(Color.Black),posX1+1, posY1+12);
						}
						break;
					}
				}
			}
			// ###################################################################################################
			// ##################################### ISYBAU-2001_Format #########################################
			// ###################################################################################################
			if (DB.AktAustauschFormat == "ISYBAU-2001")
			{
				int posX1 = 20;
				int posY1 = 30;

				e.Graphics.DrawLine(new Pen(Color.Black,0.3f), posX1, posY1-1, posX1 + 178, posY1-1);
				e.Graphics.DrawLine(new Pen(Color.Black,0.3f), posX1, posY1+17, posX1, posY1-1);
				e.Graphics.DrawLine(new Pen(Color.Black,0.3f), posX1+178, posY1+17, posX1+178, posY1-1);
				e.Graphics.DrawLine(new Pen(Color.Black,0.3f), posX1, posY1+17, posX1 + 178, posY1+17);

				e.PageSettings.Margins.Top = 0;
				e.PageSettings.Margins.Left = 0;
				e.PageSettings.Margins.Right = 0;
				e.PageSettings.Margins.Bottom = 0;

				e.Graphics.DrawString("Bearbeitende Dienststelle:",new Font("Arial", 9,FontStyle.Bold), new SolidBrush(Color.Black), posX1 + 1, posY1);
				if (!DB.db.T_ProjektISYBAU_2001[0].IsS_BearbeitendeDienststelleNull())
				{
					e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_BearbeitendeDienststelle, new Font("Arial", 9), new SolidBrush(Color.Black), posX1 + 1, posY1+4);
				}

				e.Graphics.DrawString("Ort:",new Font("Arial", 9,FontStyle.Bold), new SolidBrush(Color.Black), posX1 + 60, posY1);
				if (!DB.db.T_ProjektISYBAU_2001[0].IsS_OrtDerUntersuchungNull())
				{
					e.Graphics.DrawString(DB.db.T_ProjektISYBAU_2001[0].S_OrtDerUntersuchung, new Font("Arial", 9), new SolidBrush(Color.Black), posX1 + 60, posY1+4);
				}

				e.Graphics.DrawString("Kommentar:",new Font("Arial", 9,FontStyle.Bold), new SolidBrush(Color.Black), posX1 + 120, posY1);
				if (!DB.db.T_ProjektISYBAU_2001[0].IsS_BeliebigerTextNull())
				{
					// The ISYBAU comment is cut to 58 mm so it ends at 198 mm, the right edge of
					// the frame.
					e.Graphics.DrawString(TextKürzen(DB.db.T_ProjektISYBAU_2001[0].S_BeliebigerText,58,"Arial", 9,ref e), new Font("Arial", 9), new SolidBrush(Color.Black), posX1 + 120, posY1+4);
				}

				for (int i = 0; i < DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; i++)
				{
					if (!DB.db.T_UntersuchungenISYBAU_2001[i].IsS_DatumDerUntersuchungNull())
					{
						DateTime von = DB.db.T_UntersuchungenISYBAU_2001[i].S_DatumDerUntersuchung;
						DateTime bis = DB.db.T_UntersuchungenISYBAU_2001[i].S_DatumDerUntersuchung;
						for (int ii = 0; ii < DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; ii++)
						{
							if (!DB.db.T_UntersuchungenISYBAU_2001[ii].IsS_DatumDerUntersuchungNull())
							{
								if (DB.db.T_UntersuchungenISYBAU_2001[ii].S_DatumDerUntersuchung < von)
								{
									von = DB.db.T_UntersuchungenISYBAU_2001[ii].S_DatumDerUntersuchung;
								}
								if (DB.db.T_UntersuchungenISYBAU_2001[ii].S_DatumDerUntersuchung > bis)
								{
									bis = DB.db.T_UntersuchungenISYBAU_2001[ii].S_DatumDerUntersuchung;
								}
							}
						}
						e.Graphics.DrawString("Untersuchungsdatum:",new Font("Arial", 9,FontStyle.Bold), new SolidBrush(Color.Black),posX1+1,posY1+8);							
						if (von.ToShortDateString() != bis.ToShortDateString())
						{
							e.Graphics.DrawString("vom " + von.ToShortDateString() + " bis " + bis.ToShortDateString(), new Font("Arial",9), new SolidBrush(Color.Black),posX1+1, posY1+12);
						}
						else
						{
							e.Graphics.DrawString(von.ToShortDateString(), new Font("Arial",9), new SolidBrush(Color.Black),posX1+1, posY1+12);
						}
						break;
					}
				}

			}
			// ###################################################################################################
			// ##################################### KKSP_Format #################################################
			// ###################################################################################################
			if (DB.AktAustauschFormat == "KKSP-2005" || DB.AktAustauschFormat == "My-KKSP-2005")
			{
				// melden counts filled lines and posx the fields placed on the current line;
				// fields go to HaltungsGrafik.DruckeFeld at x 20, 79 and 138.
				int melden = 0;
				int posx = 0;
				int maxzeile = 2;
				float x = 20;
				float y = 30;
				
				// Only the top rule is drawn up front; the bottom rule waits until the number of
				// field lines is known.
				e.Graphics.DrawLine(new Pen(Color.Black,0.3f), x + 0, y - 1, x + 170, y - 1);

				int maxfelder = 10;
				for (int i = 0; i<maxfelder;i++)
				{
					if (DB.db.T_ProjektKKSP_2005.Rows.Count==0)
						break;
					string lab = "S_Feld"+System.Convert.ToString(i+1)+"Label";
					string txt = "S_Feld"+System.Convert.ToString(i+1)+"Text";

					if (!DB.db.T_ProjektKKSP_2005[0].IsNull(lab) && DB.db.T_ProjektKKSP_2005[0][txt].ToString() != "")
					{
						// KKSP header fields go three per line, 59 mm apart and 8 mm high; the
						// closing line below is placed after the last used line.
						HaltungsGrafik.DruckeFeld(ref e, x + posx * 59, y + melden * 8, DB.db.T_ProjektKKSP_2005[0][lab].ToString(), DB.db.T_ProjektKKSP_2005[0][txt].ToString());
						posx++;

						// posx above maxzeile wraps after the third field of a line.
						if (posx > maxzeile)
						{
							posx = 0;
							melden++;
						}
					}
				}
				// A partly filled last line still counts, so the bottom rule is drawn below it.
				if (posx != 0)
				{
					posx = 0;
					melden++;
				}
				// Example: five fields give one line of three and one of two, melden ends at 2,
				// and the rule is drawn at 30 + 1 + 16 - 1.5 = 45.5 mm.
				e.Graphics.DrawLine(new Pen(Color.Black,0.3f), x + 0, y + 1 + melden * 8 - 1.5f, x + 170, y + 1 + melden * 8 - 1.5f);
			}
			// ###################################################################################################
			// ##################################### DWA-M 149-2_Format  ##################################
			// ###################################################################################################
			if (DB.AktAustauschFormat == "DWA-M 149-2")
			{
				// This header frame starts at 22 mm rather than 20 mm but keeps the 178 mm width.
				int posX1 = 22;
				int posY1 = 30;

				e.Graphics.DrawLine(new Pen(Color.Black,0.3f), posX1, posY1-1, posX1 + 178, posY1-1);
				e.Graphics.DrawLine(new Pen(Color.Black,0.3f), posX1, posY1+17, posX1, posY1-1);
				e.Graphics.DrawLine(new Pen(Color.Black,0.3f), posX1+178, posY1+17, posX1+178, posY1-1);
				e.Graphics.DrawLine(new Pen(Color.Black,0.3f), posX1, posY1+17, posX1 + 178, posY1+17);

				e.PageSettings.Margins.Top = 0;
				e.PageSettings.Margins.Left = 0;
				e.PageSettings.Margins.Right = 0;
				e.PageSettings.Margins.Bottom = 0;

				string auft, firma, proj, insp, ortst;
				auft = "";
				firma = "";
				proj = "";
				insp = "";
				ortst = "";
				int i;
				for (i = 0; i < DB.db.tProjektEigenschaften.Rows.Count; i++)
				{
					// Project properties are found by code; if a code occurs more than once the
					// last match wins, and a missing code leaves the value empty and its field is
					// skipped.
					if (DB.db.tProjektEigenschaften[i].sBezeichnungCode == "HI001")
					{
						auft = DB.db.tProjektEigenschaften[i].sWertText;
						continue;
					}
					if (DB.db.tProjektEigenschaften[i].sBezeichnungCode == "HI111")
					{
						firma = DB.db.tProjektEigenschaften[i].sWertText;
						continue;
					}
					if (DB.db.tProjektEigenschaften[i].sBezeichnungCode == "HI002")
					{
						proj = DB.db.tProjektEigenschaften[i].sWertText;
						continue;
					}
					if (DB.db.tProjektEigenschaften[i].sBezeichnungCode == "HI112")
					{
						insp = DB.db.tProjektEigenschaften[i].sWertText;
						continue;
					}
					if (DB.db.tProjektEigenschaften[i].sBezeichnungCode == "HG104")
					{
						ortst = DB.db.tProjektEigenschaften[i].sWertText;
						continue;
					}
				}
				Font FontP = new Font("Arial", 9, FontStyle.Bold);
				Font FontT = new Font("Arial", 9);
				SolidBrush wr = new SolidBrush(Color.Black);

				// Eine Zeile Auftraggeber, Firma und Projektnummer
				if (auft != String.Empty)
				{
					// Example: with all three values set, the fields land at 22, 82 and 142 mm and
					// posX1 ends at 202, so the inspector field below wraps to 22 mm on the second
					// line at 38 mm.
					e.Graphics.DrawString("Auftraggeber:", FontP, wr, posX1, posY1);
					e.Graphics.DrawString(auft, FontT, wr, posX1, posY1+4);
					posX1 = posX1 + 60;
				}
				if (firma != String.Empty)
				{
					e.Graphics.DrawString("Firma:", FontP, wr, posX1, posY1);
					e.Graphics.DrawString(firma, FontT, wr, posX1, posY1+4);
					posX1 = posX1 + 60;
				}
				if (proj != String.Empty)
				{
					e.Graphics.DrawString("Projektnummer:", FontP, wr, posX1, posY1);
					e.Graphics.DrawString(proj, FontT, wr, posX1, posY1+4);
					posX1 = posX1 + 60;
				}
				// 2. Zeile Inspekteur
				if (insp != String.Empty)
				{
					// Fields go left to right 60 mm apart; once the position is past 120 mm, the
					// next field wraps to a new line 8 mm lower.
					if (posX1 > 120)
					{
						posY1 = posY1 + 8;
						posX1 = 22;
					}
					e.Graphics.DrawString("Inspekteur:", FontP, wr, posX1, posY1);
					e.Graphics.DrawString(insp, FontT, wr, posX1, posY1+4);
					posX1 = posX1 + 60;
				}

				if (ortst != String.Empty)
				{
					if (posX1 > 120)
					{
						posY1 = posY1 + 8;
						posX1 = 22;
					}
					e.Graphics.DrawString("Ortsteilname:", FontP, wr, posX1, posY1);
					e.Graphics.DrawString(ortst, FontT, wr, posX1, posY1+4);
					posX1 = posX1 + 60;
				}

				// Suche nach Kopfinfos
				// Datum
				
				DateTime datVon = DateTime.MaxValue;
				// datVon starts at MaxValue and datBis at MinValue so the first parsed date
				// replaces both.
				DateTime datBis = DateTime.MinValue;
				DateTime datWert = DateTime.MinValue;
				// Property 7 of each section holds its inspection date as text; text that does not
				// parse leaves the previous value in place.
				for (i = 0; i < DB.db.tUntersuchung.Rows.Count;i++)
				{
					for (int ii = 0; ii < DB.db.tUntersuchungEigenschaften.Rows.Count;ii++)
					{
						if (DB.db.tUntersuchung[i].sUID == DB.db.tUntersuchungEigenschaften[ii].sUID)
						{
							int expression = DB.db.tUntersuchungEigenschaften[ii].sSonderEigenschaftNr;
							if (expression == 7)
							{
								try
								{
									datWert = DateTime.Parse(DB.db.tUntersuchungEigenschaften[ii].sWertText);
								}
								catch
								{ }
								// The break stops at the first property 7 of the section, even
								// when that one did not parse.
								break;
							}
						}
					}
					// datWert is not reset per section, so a section without a date reuses the
					// date of the previous one; this does not change the range.
					if (datWert != DateTime.MinValue)
					{
						if (datWert < datVon)
							datVon = datWert;
						if (datWert > datBis)
							datBis = datWert;
					}
				}

				// Datum;
				if (datWert != DateTime.MinValue)
				{
					// The date is printed wherever the last field left the cursor, without a wrap
					// test; with only one field set that is x 82 on the first line.
					e.Graphics.DrawString("Untersuchungsdatum:", FontP, wr, posX1, posY1);
					if (datVon.ToShortDateString() != datBis.ToShortDateString())
					{
						e.Graphics.DrawString("vom " + datVon.ToShortDateString() + " bis " + datBis.ToShortDateString(), FontT, wr, posX1, posY1+4);
					}
					else
					{
						e.Graphics.DrawString(datVon.ToShortDateString(), FontT, wr, posX1, posY1+4);
					}
				}
			}
			// ###################################################################################################
			// ##################################### Isybau 2006 Leitung  ########################################
			// ###################################################################################################
			if (DB.AktAustauschFormat == "Isybau 2006 Leitung")
			{
				// Same frame and 60 mm field grid as the DWA-M 149-2 header, filled from project
				// properties matched by their path-like codes; unlike that branch, the date field
				// here also wraps when the position passes 120 mm.
				int posX1 = 22;
				int posY1 = 30;

				e.Graphics.DrawLine(new Pen(Color.Black,0.3f), posX1, posY1-1, posX1 + 178, posY1-1);
				e.Graphics.DrawLine(new Pen(Color.Black,0.3f), posX1, posY1+17, posX1, posY1-1);
				e.Graphics.DrawLine(new Pen(Color.Black,0.3f), posX1+178, posY1+17, posX1+178, posY1-1);
				e.Graphics.DrawLine(new Pen(Color.Black,0.3f), posX1, posY1+17, posX1 + 178, posY1+17);

				e.PageSettings.Margins.Top = 0;
				e.PageSettings.Margins.Left = 0;
				e.PageSettings.Margins.Right = 0;
				e.PageSettings.Margins.Bottom = 0;

				string ort = "";
				string strLieg = "";
				string auftdat = "";
				string auftbez = "";
				string auftnr = "";				
				int i;
				for (i = 0; i < DB.db.tProjektEigenschaften.Rows.Count; i++)
				{
					if (DB.db.tProjektEigenschaften[i].sBezeichnungCode == "Liegenschaft\\Liegenschaftsort")
					{
						ort = DB.db.tProjektEigenschaften[i].sWertText;
						continue;
					}
					if (DB.db.tProjektEigenschaften[i].sBezeichnungCode == "Liegenschaft\\Liegenschaftsstrasse")
					{
						strLieg = DB.db.tProjektEigenschaften[i].sWertText;
						continue;
					}
					if (DB.db.tProjektEigenschaften[i].sBezeichnungCode == "Auftrag\\Auftragsdatum")
					{
						auftdat = DB.db.tProjektEigenschaften[i].sWertText;
						continue;
					}
					if (DB.db.tProjektEigenschaften[i].sBezeichnungCode == "Auftrag\\Auftragsbezeichnung")
					{
						auftbez = DB.db.tProjektEigenschaften[i].sWertText;
						continue;
					}
					if (DB.db.tProjektEigenschaften[i].sBezeichnungCode == "Auftrag\\Auftragsnummer")
					{
						auftnr = DB.db.tProjektEigenschaften[i].sWertText;
						continue;
					}
				}
				Font FontP = new Font("Arial", 9, FontStyle.Bold);
				Font FontT = new Font("Arial", 9);
				SolidBrush wr = new SolidBrush(Color.Black);

				if (ort != String.Empty)
				{
					e.Graphics.DrawString("Ort:", FontP, wr, posX1, posY1);
					e.Graphics.DrawString(ort, FontT, wr, posX1, posY1+4);
					posX1 = posX1 + 60;
				}
				if (strLieg != String.Empty)
				{
					e.Graphics.DrawString("StrasseLiegenschaft:", FontP, wr, posX1, posY1);
					e.Graphics.DrawString(strLieg, FontT, wr, posX1, posY1+4);
					posX1 = posX1 + 60;
				}
				// The order date is printed as stored text, without parsing.
				if (auftdat != String.Empty)
				{
					e.Graphics.DrawString("Auftragsdatum:", FontP, wr, posX1, posY1);
					e.Graphics.DrawString(auftdat, FontT, wr, posX1, posY1+4);
					posX1 = posX1 + 60;
				}
				if (auftbez != String.Empty)
				{
					if (posX1 > 120)
					{
						posY1 = posY1 + 8;
						posX1 = 22;
					}
					e.Graphics.DrawString("Auftragsbezeichnung:", FontP, wr, posX1, posY1);
					e.Graphics.DrawString(auftbez, FontT, wr, posX1, posY1+4);
					posX1 = posX1 + 60;
				}

				if (auftnr != String.Empty)
				{
					if (posX1 > 120)
					{
						posY1 = posY1 + 8;
						posX1 = 22;
					}
					e.Graphics.DrawString("Auftragsnummer:", FontP, wr, posX1, posY1);
					e.Graphics.DrawString(auftnr, FontT, wr, posX1, posY1+4);
					posX1 = posX1 + 60;
				}

				// Suche nach Kopfinfos
				// Datum
				
				DateTime datVon = DateTime.MaxValue;
				DateTime datBis = DateTime.MinValue;
				// txtDat is kept across sections like datWert in the DWA-M 149-2 header, so an
				// undated section repeats the previous date without widening the range.
				DateTime txtDat = DateTime.MinValue;
				for (i = 0; i < DB.db.tUntersuchung.Rows.Count;i++)
				{
					for (int ii = 0; ii < DB.db.tUntersuchungEigenschaften.Rows.Count;ii++)
					{
						if (DB.db.tUntersuchung[i].sUID == DB.db.tUntersuchungEigenschaften[ii].sUID)
						{
							if (DB.db.tUntersuchungEigenschaften[ii].sSonderEigenschaftNr == 7)
							{
								try
								{
									txtDat = DateTime.Parse(DB.db.tUntersuchungEigenschaften[ii].sWertText);
								}
								catch
								{ }
								break;
							}
						}
					}
					if (txtDat != DateTime.MinValue)
					{
						if (txtDat < datVon)
							datVon = txtDat;
						if (txtDat > datBis)
							datBis = txtDat;
					}
				}

				// Datum;
				if (txtDat != DateTime.MinValue)
				{
					if (posX1 > 120)
					{
						posY1 = posY1 + 8;
						posX1 = 22;
					}
					e.Graphics.DrawString("Untersuchungsdatum:", FontP, wr, posX1, posY1);
					if (datVon.ToShortDateString() != datBis.ToShortDateString())
					{
						e.Graphics.DrawString("vom " + datVon.ToShortDateString() + " bis " + datBis.ToShortDateString(), FontT, wr, posX1, posY1+4);
					}
					else
					{
						e.Graphics.DrawString(datVon.ToShortDateString(), FontT, wr, posX1, posY1+4);
					}
				}
			}
		}
		/// <summary>
		/// Scales logo.bmp from the common application data folder into the given box while keeping
		/// its aspect ratio; nothing is drawn if the file is missing.
		/// </summary>
		public static void DruckeSeitenFirmenLogo(ref PrintPageEventArgs e, float StartPosX, float StartPosY, float LogoBreite, float LogoHöhe)
		{
			//Logo drucken

            string PfadAnwendung = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "CamMobile-Office");

            // The file is looked up in a fixed subfolder of the common application data folder;
            // File.Exists guards FromFile, so a missing file means no logo and no error.
            string Pfad = Path.Combine(PfadAnwendung, "logo.bmp");

			if (System.IO.File.Exists(Pfad))
			{
				System.Drawing.Image tmpimg = System.Drawing.Image.FromFile(Pfad);
				// Alignment stays centred when there is no print-settings row or its alignment
				// value is null.
				int ausricht = 1;
				// Seitenverh is width over height and SeitenverhKehrwert its inverse, both from
				// pixel sizes; the millimetre box sizes are scaled by them, so the pixel
				// resolution does not matter.
				float Seitenverh = (float)tmpimg.Width / (float)tmpimg.Height;
				float SeitenverhKehrwert = (float)tmpimg.Height / (float)tmpimg.Width;
				
				// LogoAusrichtung from the print settings: 0 left, 1 centred (the default), 2
				// right, -1 no logo.
				if (CamMobileOffice.C.DB.db.T_DruckenEinstellungen.Rows.Count > 0 && !CamMobileOffice.C.DB.db.T_DruckenEinstellungen[0].IsS_LogoAusrichtungNull() )
				{
					ausricht = CamMobileOffice.C.DB.db.T_DruckenEinstellungen[0].S_LogoAusrichtung;
				}

				// If the logo scaled to the box height fits the width, it is scaled by height and
				// aligned; otherwise it fills the width and is scaled down in height, always
				// top-left.
				if (LogoHöhe * Seitenverh <= LogoBreite)
				{
					// Example: a 200 by 100 pixel logo in a 120 by 30 mm box becomes 60 mm wide;
					// centred it starts 30 mm in.
					float hilfbreite = LogoHöhe * Seitenverh;
					if (ausricht == 0)
						StartPosX = StartPosX;

					if (ausricht == 1)
						StartPosX = StartPosX + (LogoBreite - hilfbreite) / 2;

					if (ausricht == 2)
						StartPosX = StartPosX + LogoBreite - hilfbreite;

					if (ausricht != -1)
						e.Graphics.DrawImage( tmpimg, new RectangleF(StartPosX, StartPosY, hilfbreite, LogoHöhe),
							new RectangleF(0,0,tmpimg.Width,tmpimg.Height),GraphicsUnit.Pixel);
				}
				else
				{
					// Example: an 800 by 100 pixel logo in a 120 by 30 mm box would need 240 mm at
					// full height, so it is drawn 120 mm wide and 15 mm high. With alignment -1
					// nothing is drawn in either branch.
					if (ausricht != -1)
						e.Graphics.DrawImage( tmpimg, new RectangleF(StartPosX, StartPosY, LogoBreite, LogoBreite * SeitenverhKehrwert),
							new RectangleF(0,0,tmpimg.Width,tmpimg.Height),GraphicsUnit.Pixel);
				}
				// The image is disposed after drawing, which releases the lock Image.FromFile
				// keeps on the file.
				tmpimg.Dispose();
			}
		}

		/// <summary>
		/// Shortens text until it plus "..." fits into länge millimetres at the given font; at
		/// least two characters are kept, so very narrow columns can still overflow.
		/// </summary>
		public static string TextKürzen(string text, float länge, string font, float fontgrösse, ref System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Measurements use the PageUnit of e.Graphics, so länge is in millimetres only because
			// the callers switch to millimetres before calling; text must not be null since
			// text.Length is read.
			Graphics g = e.Graphics;
			Font f = new Font(font, fontgrösse);
			// The width of the three dots is reserved up front so the cut text plus the dots fits.
			// Example: with länge 38 mm and dots measuring 3 mm, text is cut until it measures at
			// most 35 mm.
			SizeF ChrSize = g.MeasureString("...", f);
			SizeF MaxSize = g.MeasureString(text, f);
			// K records whether anything was cut, so text that already fits comes back unchanged
			// and without dots; text of two characters or fewer is never cut.
			bool K = false;
			int ii = text.Length;
			// Characters are removed one at a time and measured again each time, so long texts
			// cost one measurement per removed character.
			while (MaxSize.Width > (länge - ChrSize.Width) && ii > 2)
			{
				K = true;
				ii = ii - 1;
				text = text.Substring(0, ii);
				MaxSize = g.MeasureString(text, f);
			}
			if (K)
			{
				return text + "...";
			}
			else
			{
				return text;
			}
		}

		/// <summary>
		/// Rounds by formatting to one decimal and parsing back, using the current culture for both
		/// steps; for example 2.46 gives 2.5. If parsing fails, 0 is returned.
		/// </summary>
		public static double Round1Kommastelle(double wert)
		{
			// The #0.0 pattern has no group separator, so 1234.56 formats as 1234.6 and parses
			// back cleanly under the same culture; 0.04 becomes 0.0.
			string textWert = String.Format("{0:#0.0}", wert);
			double ret = 0;
			try
			{
				ret = Double.Parse(textWert);
			}
			catch 
			{ 
				return ret;
			}
			return ret;
		}
	}
}
