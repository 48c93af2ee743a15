/*
 * Completes a drag-and-drop reorder of findings in the tree view when the mouse button is
 * released. It reads the shared drag state VerschiebenStartPos and VerschiebenZielPos, which must
 * be set before this runs. It either discards a drop that changes nothing or moves the finding at
 * AktFid. A move copies that row into a new one, inserts the copy at the target gap counted from
 * the first row of the current examination, deletes the old row, saves, and resets the target to
 * -1. The table used depends on the active exchange format; afterwards the tree is rebuilt and the
 * video or report view is refreshed.
 */
using System;
using System.Windows.Forms;

namespace CamMobileOffice.C
{
	public partial class TreeView
	{
		public static void MouseUp(MouseEventArgs e)
		{
			// The cursor is reset first so it returns to normal even when the drop is discarded
			// below.
			B.MainForm.f.pbTreeView.Cursor = Cursors.Default;
			// A negative target means no drop position was recorded, so there is nothing to move.
			if (VerschiebenZielPos < 0)
			{
				return;
			}
			// Target positions are gaps between rows, so dropping into the gap just before or just
			// after the dragged row leaves it in place. For example, start 3 with target 3 or 4
			// keeps it at index 3, so the drag state is cleared without touching data.
			if (VerschiebenStartPos == VerschiebenZielPos || VerschiebenStartPos + 1 == VerschiebenZielPos)
			{
				VerschiebenStartPos = -1;
				VerschiebenZielPos = -1;
				// Releasing within 20 pixels of the left edge while the report area is active only
				// requests a report redraw.
				if (e.X < 20 && B.MainForm.AktBereich == B.MainForm.Bereich.Bericht)
				{
					B.MainForm.BerichtNeuZeichnen = true;
				}
				return;
			}
			// The video timer is paused for the whole move and is turned back on below only when
			// the video area is active.
			B.MainForm.f.tVideoPlay.Enabled = false;

			// At most one branch can match, since the format string is compared against distinct
			// literals; an unlisted format skips them all and only refreshes the view.
			if (P.DB.AktAustauschFormat == "ATVM143-1999")
			{
				// The moved finding is a fresh row rather than the old one relocated. It keeps the
				// examination number but takes MaxFeststellungNr + 1, e.g. 18 when the highest is
				// 17.
				P.DS.T_FeststellungenATVM143_1999Row neu = P.DB.db.T_FeststellungenATVM143_1999.NewT_FeststellungenATVM143_1999Row();
				P.DS.T_FeststellungenATVM143_1999Row alt = P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid];
				neu.S_UntersuchungNr = B.MainForm.AktUntersuchungNr;
				neu.S_FeststellungNr = F.DB.MaxFeststellungNr + 1;
				// Each optional column is copied only when set, because reading a null column
				// through a typed row getter throws.
				if (!alt.IsS_StationierungNull()) neu.S_Stationierung = alt.S_Stationierung;
				if (!alt.IsS_FotoNummerNull()) neu.S_FotoNummer = alt.S_FotoNummer;
				if (!alt.IsS_FotoZeigenNull()) neu.S_FotoZeigen = alt.S_FotoZeigen;
				if (!alt.IsS_FrameNummerNull()) neu.S_FrameNummer = alt.S_FrameNummer;
				if (!alt.IsS_LangtextNull()) neu.S_Langtext = alt.S_Langtext;
				if (!alt.IsS_NumZusatzNull()) neu.S_NumZusatz = alt.S_NumZusatz;
				if (!alt.IsS_PositionsangabeNachNull()) neu.S_PositionsangabeNach = alt.S_PositionsangabeNach;
				if (!alt.IsS_PositionsangabeVonNull()) neu.S_PositionsangabeVon = alt.S_PositionsangabeVon;
				if (!alt.IsS_SteuerZustandsKürzelNull()) neu.S_SteuerZustandsKürzel = alt.S_SteuerZustandsKürzel;

				// Finds the index of the first row of the current examination, to which the target
				// gap is relative. With start 10 and target 2, the copy is inserted at 12; if no
				// row matches, start ends at Rows.Count.
				int start = 0;
				for (; start < P.DB.db.T_FeststellungenATVM143_1999.Rows.Count; start++)
				{
					if (P.DB.db.T_FeststellungenATVM143_1999[start].S_UntersuchungNr == B.MainForm.AktUntersuchungNr)
						break;
				}
				P.DB.db.T_FeststellungenATVM143_1999.Rows.InsertAt(neu, start + VerschiebenZielPos);
				// Commits the inserted row before the old one is deleted.
				P.DB.db.AcceptChanges();
				int altIndex = B.MainForm.AktFid;
				// The old row is addressed by the index AktFid; after Delete, the following
				// AcceptChanges removes it from the table.
				P.DB.db.T_FeststellungenATVM143_1999[altIndex].Delete();
				P.DB.db.AcceptChanges();
				P.DB.Save(true);
				// The current finding number is pointed at the copy, so the current finding
				// follows the moved entry.
				B.MainForm.AktFeststellungNr = neu.S_FeststellungNr;
				// Clearing the target ends the drag, so a later release without a new drop
				// position returns early.
				VerschiebenZielPos = -1;
			}

			if (P.DB.AktAustauschFormat == "ISYBAU-2001")
			{
				// Performs the same move for this format, whose rows carry two numeric additions
				// and an extra crack-width text field.
				P.DS.T_FeststellungenISYBAU_2001Row neu = P.DB.db.T_FeststellungenISYBAU_2001.NewT_FeststellungenISYBAU_2001Row();
				P.DS.T_FeststellungenISYBAU_2001Row alt = P.DB.db.T_FeststellungenISYBAU_2001[B.MainForm.AktFid];
				neu.S_UntersuchungNr = B.MainForm.AktUntersuchungNr;
				neu.S_FeststellungNr = F.DB.MaxFeststellungNr + 1;
				if (!alt.IsS_StationierungNull()) neu.S_Stationierung = alt.S_Stationierung;
				if (!alt.IsS_FotoNummerNull()) neu.S_FotoNummer = alt.S_FotoNummer;
				if (!alt.IsS_FotoZeigenNull()) neu.S_FotoZeigen = alt.S_FotoZeigen;
				if (!alt.IsS_FrameNummerNull()) neu.S_FrameNummer = alt.S_FrameNummer;
				if (!alt.IsS_LangtextNull()) neu.S_Langtext = alt.S_Langtext;
				if (!alt.IsS_NumZusatz1Null()) neu.S_NumZusatz1 = alt.S_NumZusatz1;
				if (!alt.IsS_NumZusatz2Null()) neu.S_NumZusatz2 = alt.S_NumZusatz2;
				if (!alt.IsS_PositionsangabeNachNull()) neu.S_PositionsangabeNach = alt.S_PositionsangabeNach;
				if (!alt.IsS_PositionsangabeVonNull()) neu.S_PositionsangabeVon = alt.S_PositionsangabeVon;
				if (!alt.IsS_SteuerZustandsKürzelNull()) neu.S_SteuerZustandsKürzel = alt.S_SteuerZustandsKürzel;
				if (!alt.IsS_TextZusatzMaxRissbreiteNull()) neu.S_TextZusatzMaxRissbreite = alt.S_TextZusatzMaxRissbreite;

				int start = 0;
				for (; start < P.DB.db.T_FeststellungenISYBAU_2001.Rows.Count; start++)
				{
					if (P.DB.db.T_FeststellungenISYBAU_2001[start].S_UntersuchungNr == B.MainForm.AktUntersuchungNr)
						break;
				}
				P.DB.db.T_FeststellungenISYBAU_2001.Rows.InsertAt(neu, start + VerschiebenZielPos);
				P.DB.db.AcceptChanges();
				P.DB.Save(true);
				int altIndex = B.MainForm.AktFid;
				P.DB.db.T_FeststellungenISYBAU_2001[altIndex].Delete();
				P.DB.db.AcceptChanges();
				B.MainForm.AktFeststellungNr = neu.S_FeststellungNr;
				VerschiebenZielPos = -1;
			}

			if (P.DB.AktAustauschFormat == "DWA-M 149-2" || P.DB.AktAustauschFormat == "Isybau 2006 Leitung" || P.DB.AktAustauschFormat == "Sufrib2" || P.DB.AktAustauschFormat == "Svenskt VattenP93" || P.DB.AktAustauschFormat == "NORVAR 145-2005")
			{
				// This table identifies findings by a GUID, so the copy gets a new sFID while the
				// examination key sUID and the other identifiers are taken over. Columns without a
				// null check are copied directly.
				P.DS.tFeststellungRow neu = P.DB.db.tFeststellung.NewtFeststellungRow();
				P.DS.tFeststellungRow alt = P.DB.db.tFeststellung[B.MainForm.AktFid];
				neu.sAddDateTime = alt.sAddDateTime;
				if (!alt.IssAnmerkungNull()) neu.sAnmerkung = alt.sAnmerkung;
				if (!alt.IssBezeichnungSanierungNull()) neu.sBezeichnungSanierung = alt.sBezeichnungSanierung;
				if (!alt.IssBisPunktNull()) neu.sBisPunkt = alt.sBisPunkt;
				if (!alt.IssCharakterisierung1Null()) neu.sCharakterisierung1 = alt.sCharakterisierung1;
				if (!alt.IssCharakterisierung2Null()) neu.sCharakterisierung2 = alt.sCharakterisierung2;
				neu.sFID = Guid.NewGuid();
				if (!alt.IssFotoDateiNameNull()) neu.sFotoDateiName = alt.sFotoDateiName;
				if (!alt.IssFotoNrNull()) neu.sFotoNr = alt.sFotoNr;
				if (!alt.IssFotoZeigenNull()) neu.sFotoZeigen = alt.sFotoZeigen;
				if (!alt.IssFrameNrNull()) neu.sFrameNr = alt.sFrameNr;
				if (!alt.IssGrundAbbruchNull()) neu.sGrundAbbruch = alt.sGrundAbbruch;
				neu.sInspektionsCode = alt.sInspektionsCode;
				neu.sIstSteuerkürzel = alt.sIstSteuerkürzel;
				neu.sPID = alt.sPID;
				if (!alt.IssQuantifizierung1Null()) neu.sQuantifizierung1 = alt.sQuantifizierung1;
				if (!alt.IssQuantifizierung2Null()) neu.sQuantifizierung2 = alt.sQuantifizierung2;
				if (!alt.IssSchachtbereichNull()) neu.sSchachtbereich = alt.sSchachtbereich;
				if (!alt.IssSchadensklasseNull()) neu.sSchadensklasse = alt.sSchadensklasse;
				neu.sStationierung = alt.sStationierung;
				if (!alt.IssStreckenschadenNull()) neu.sStreckenschaden = alt.sStreckenschaden;
				if (!alt.IssStreckenschadenNrNull()) neu.sStreckenschadenNr = alt.sStreckenschadenNr;
				neu.sText = alt.sText;
				if (!alt.IssTrackNrNull()) neu.sTrackNr = alt.sTrackNr;
				neu.sUID = alt.sUID;
				if (!alt.IssVerbindungNull()) neu.sVerbindung = alt.sVerbindung;
				if (!alt.IssVonPunktNull()) neu.sVonPunkt = alt.sVonPunkt;
				if (!alt.IssVUIDNull()) neu.sVUID = alt.sVUID;

				// The first row of the current examination is found by matching sUID against the
				// examination row at AktUid, not by an examination number.
				int start = 0;
				for (; start < P.DB.db.tFeststellung.Rows.Count; start++)
				{
					if (P.DB.db.tFeststellung[start].sUID == P.DB.db.tUntersuchung[B.MainForm.AktUid].sUID)
						break;
				}
				P.DB.db.tFeststellung.Rows.InsertAt(neu, start + VerschiebenZielPos);
				P.DB.db.AcceptChanges();
				P.DB.Save(true);
				int altIndex = B.MainForm.AktFid;
				P.DB.db.tFeststellung[altIndex].Delete();
				P.DB.db.AcceptChanges();
				VerschiebenZielPos = -1;
			}

			if (P.DB.AktAustauschFormat == "KKSP-2005")
			{
				// KKSP-2005 and My-KKSP-2005 use the same table and column set and perform an
				// identical move.
				P.DS.T_FeststellungenKKSP_2005Row neu = P.DB.db.T_FeststellungenKKSP_2005.NewT_FeststellungenKKSP_2005Row();
				P.DS.T_FeststellungenKKSP_2005Row alt = P.DB.db.T_FeststellungenKKSP_2005[B.MainForm.AktFid];
				neu.S_UntersuchungNr = B.MainForm.AktUntersuchungNr;
				neu.S_FeststellungNr = F.DB.MaxFeststellungNr + 1;
				if (!alt.IsS_StationierungNull()) neu.S_Stationierung = alt.S_Stationierung;
				if (!alt.IsS_FotoNummerNull()) neu.S_FotoNummer = alt.S_FotoNummer;
				if (!alt.IsS_FotoZeigenNull()) neu.S_FotoZeigen = alt.S_FotoZeigen;
				if (!alt.IsS_FrameNummerNull()) neu.S_FrameNummer = alt.S_FrameNummer;
				if (!alt.IsS_LangtextNull()) neu.S_Langtext = alt.S_Langtext;
				if (!alt.IsS_NumZusatzNull()) neu.S_NumZusatz = alt.S_NumZusatz;
				if (!alt.IsS_PositionsangabeNachNull()) neu.S_PositionsangabeNach = alt.S_PositionsangabeNach;
				if (!alt.IsS_PositionsangabeVonNull()) neu.S_PositionsangabeVon = alt.S_PositionsangabeVon;
				if (!alt.IsS_SteuerZustandsKürzelNull()) neu.S_SteuerZustandsKürzel = alt.S_SteuerZustandsKürzel;

				int start = 0;
				for (; start < P.DB.db.T_FeststellungenKKSP_2005.Rows.Count; start++)
				{
					if (P.DB.db.T_FeststellungenKKSP_2005[start].S_UntersuchungNr == B.MainForm.AktUntersuchungNr)
						break;
				}
				P.DB.db.T_FeststellungenKKSP_2005.Rows.InsertAt(neu, start + VerschiebenZielPos);
				P.DB.db.AcceptChanges();
				int altIndex = B.MainForm.AktFid;
				P.DB.db.T_FeststellungenKKSP_2005[altIndex].Delete();
				P.DB.db.AcceptChanges();
				P.DB.Save(true);
				B.MainForm.AktFeststellungNr = neu.S_FeststellungNr;
				VerschiebenZielPos = -1;
			}

			if (P.DB.AktAustauschFormat == "My-KKSP-2005")
			{
				P.DS.T_FeststellungenKKSP_2005Row neu = P.DB.db.T_FeststellungenKKSP_2005.NewT_FeststellungenKKSP_2005Row();
				P.DS.T_FeststellungenKKSP_2005Row alt = P.DB.db.T_FeststellungenKKSP_2005[B.MainForm.AktFid];
				neu.S_UntersuchungNr = B.MainForm.AktUntersuchungNr;
				neu.S_FeststellungNr = F.DB.MaxFeststellungNr + 1;
				if (!alt.IsS_StationierungNull()) neu.S_Stationierung = alt.S_Stationierung;
				if (!alt.IsS_FotoNummerNull()) neu.S_FotoNummer = alt.S_FotoNummer;
				if (!alt.IsS_FotoZeigenNull()) neu.S_FotoZeigen = alt.S_FotoZeigen;
				if (!alt.IsS_FrameNummerNull()) neu.S_FrameNummer = alt.S_FrameNummer;
				if (!alt.IsS_LangtextNull()) neu.S_Langtext = alt.S_Langtext;
				if (!alt.IsS_NumZusatzNull()) neu.S_NumZusatz = alt.S_NumZusatz;
				if (!alt.IsS_PositionsangabeNachNull()) neu.S_PositionsangabeNach = alt.S_PositionsangabeNach;
				if (!alt.IsS_PositionsangabeVonNull()) neu.S_PositionsangabeVon = alt.S_PositionsangabeVon;
				if (!alt.IsS_SteuerZustandsKürzelNull()) neu.S_SteuerZustandsKürzel = alt.S_SteuerZustandsKürzel;

				int start = 0;
				for (; start < P.DB.db.T_FeststellungenKKSP_2005.Rows.Count; start++)
				{
					if (P.DB.db.T_FeststellungenKKSP_2005[start].S_UntersuchungNr == B.MainForm.AktUntersuchungNr)
						break;
				}
				P.DB.db.T_FeststellungenKKSP_2005.Rows.InsertAt(neu, start + VerschiebenZielPos);
				P.DB.db.AcceptChanges();
				int altIndex = B.MainForm.AktFid;
				P.DB.db.T_FeststellungenKKSP_2005[altIndex].Delete();
				P.DB.db.AcceptChanges();
				P.DB.Save(true);
				B.MainForm.AktFeststellungNr = neu.S_FeststellungNr;
				VerschiebenZielPos = -1;
			}

			// Rebuilds the tree from the changed tables, keeps the current examination expanded so
			// its reordered findings stay listed, and redraws the list.
			Init();
			UntersuchungListe[B.MainForm.AktUid].Aufgeklappt = true;
			ListeNeuZeichnen();
			if (B.MainForm.AktBereich == B.MainForm.Bereich.Video)
			{
				// The video graphic is rebuilt for the new order, and the timer paused above
				// resumes.
				V.HG.InitHaltungsGrafikVideo();
				B.MainForm.f.tVideoPlay.Enabled = true;
			}
			if (B.MainForm.AktBereich == B.MainForm.Bereich.Bericht)
			{
				// Flags the report for redrawing with the changed data.
				B.MainForm.BerichtNeuZeichnen = true;
			}
		}
	}
}
