/*
 * Reorders the findings of the selected investigation inside the in-memory dataset by rewriting
 * them as sorted copies, then saves and refreshes the tree. A single click handler does the work.
 * After a permission check, it picks the branch whose table matches DB.AktAustauschFormat and
 * selects that investigation's rows sorted mainly by station. It then appends a copy of each row
 * in that order, deletes the originals and turns the copies into regular rows. AcceptChanges runs
 * between these phases, and the tree rebuild and area refresh at the end run whenever the
 * permission check passes, even if no format branch matched.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NineRays.Windows.Forms.Magnetic;
using CamMobileOffice.P;
using CamMobileOffice.V;
using CamMobileOffice.F;


namespace CamMobileOffice.C
{
	public partial class TreeView
	{
		/// <summary>
		/// Changes only the order of rows in the table; the numbering branches keep each finding's
		/// number, because it is negated on the copy and negated back at the end. The copied
		/// columns listed in each branch are the only values carried over to the new rows.
		/// </summary>
		public static void MenüFeststellungSortieren_Click(Object sender, EventArgs e)
		{
			// Without the FeststellungSortieren permission nothing is reordered, saved or redrawn.
			if (!CamMobileOffice.B.MainForm.CheckBerechtigung(CamMobileOffice.B.MainForm.Berechtigung.FeststellungSortieren))
			{
				return;
			}

			// The format strings are compared exactly and are distinct from one another, so at
			// most one of the following branches runs per click.
			if (CamMobileOffice.P.DB.AktAustauschFormat == "ATVM143-1999")
			{
				int iUntersuchungNr = CamMobileOffice.B.MainForm.AktUntersuchungNr;

				// DataTable filter expression that limits the work to the investigation currently
				// selected in the main form.
				string sMainFilter = "S_UntersuchungNr = " + iUntersuchungNr.ToString();
				// Station is the main sort key and the finding number breaks ties; the remaining
				// columns only matter when both are equal.
				string sSort = "S_UntersuchungNr, S_Stationierung, S_FeststellungNr,  S_SteuerZustandsKürzel, S_FrameNummer, S_NumZusatz, S_PositionsangabeVon, S_PositionsangabeNach, S_Langtext, S_FotoNummer, S_FotoZeigen";

				// CurrentRows leaves out rows already marked deleted, so only live findings are
				// copied.
				DataRow[] rowListe = CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999.Select(sMainFilter, sSort, DataViewRowState.CurrentRows);

				for (int i = 0; i < rowListe.Length; i++)
				{
					DS.T_FeststellungenATVM143_1999Row newRow = CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999.NewT_FeststellungenATVM143_1999Row();

					newRow.S_UntersuchungNr = Convert.ToInt32(rowListe[i]["S_UntersuchungNr"]);
					// The copy gets the negated number so it can be told apart from its original
					// in the delete pass. For example, originals 1 (station 12.5) and 2 (station
					// 3.0) are selected as 2, 1 and become copies -2 and -1.
					newRow.S_FeststellungNr = Convert.ToInt32(rowListe[i]["S_FeststellungNr"]) * -1;

					// A column that is null on the original is simply not assigned, so the copy
					// keeps the new row's default for it.
					if (!rowListe[i].IsNull("S_Stationierung"))
					{
						newRow.S_Stationierung = Convert.ToDouble(rowListe[i]["S_Stationierung"]);
					}

					if (!rowListe[i].IsNull("S_SteuerZustandsKürzel"))
					{
						newRow.S_SteuerZustandsKürzel = rowListe[i]["S_SteuerZustandsKürzel"].ToString();
					}

					if (!rowListe[i].IsNull("S_FrameNummer"))
					{
						newRow.S_FrameNummer = Convert.ToInt32(rowListe[i]["S_FrameNummer"]);
					}
					if (!rowListe[i].IsNull("S_NumZusatz"))
					{
						newRow.S_NumZusatz = Convert.ToDouble(rowListe[i]["S_NumZusatz"]);
					}
					if (!rowListe[i].IsNull("S_PositionsangabeVon"))
					{
						newRow.S_PositionsangabeVon = Convert.ToInt32(rowListe[i]["S_PositionsangabeVon"]);
					}
					if (!rowListe[i].IsNull("S_PositionsangabeNach"))
					{
						newRow.S_PositionsangabeNach = Convert.ToInt32(rowListe[i]["S_PositionsangabeNach"]);
					}

					if (!rowListe[i].IsNull("S_Langtext"))
					{
						newRow.S_Langtext = rowListe[i]["S_Langtext"].ToString();
					}
					if (!rowListe[i].IsNull("S_FotoNummer"))
					{
						newRow.S_FotoNummer = Convert.ToInt32(rowListe[i]["S_FotoNummer"]);
					}
					if (!rowListe[i].IsNull("S_FotoZeigen"))
					{
						newRow.S_FotoZeigen = Convert.ToBoolean(rowListe[i]["S_FotoZeigen"]);
					}

					// Rows are appended at the end of the table in the sorted order of rowListe;
					// this physical order is what the sort produces.
					CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999.AddT_FeststellungenATVM143_1999Row(newRow);
				}

				// Commits the added copies first, so that the following Delete calls only mark the
				// originals and do not touch rows still pending as added.
				CamMobileOffice.P.DB.db.AcceptChanges();

				// Originals are the rows of this investigation with a positive number; copies are
				// negative. Delete only marks a row, which stays in Rows until the next
				// AcceptChanges, so indexes do not shift during the loop.
				for (int i = CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999.Rows.Count - 1; i >= 0; i--)
				{
					if (CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999[i].S_UntersuchungNr == iUntersuchungNr && CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999[i].S_FeststellungNr > 0)
					{
						CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999[i].Delete();
					}
				}

				// Removes the marked originals from the table, leaving only the copies of this
				// investigation.
				CamMobileOffice.P.DB.db.AcceptChanges();

				// Turns each copy's number positive again. In the example, -2 and -1 become 2 and
				// 1, now stored in station order.
				for (int i = 0; i < CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999.Rows.Count; i++)
				{
					if (CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999[i].S_UntersuchungNr == iUntersuchungNr)
					{
						CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999[i].S_FeststellungNr = CamMobileOffice.P.DB.db.T_FeststellungenATVM143_1999[i].S_FeststellungNr * -1;
					}
				}

				CamMobileOffice.P.DB.db.AcceptChanges();

				// Writes the reordered dataset out through the DB layer.
				CamMobileOffice.P.DB.Save(true);
			}

			// Same copy, delete and negate scheme as above, applied to the ISYBAU-2001 findings
			// table.
			if (CamMobileOffice.P.DB.AktAustauschFormat == "ISYBAU-2001")
			{
				int iUntersuchungNr = CamMobileOffice.B.MainForm.AktUntersuchungNr;

				string sMainFilter = "S_UntersuchungNr = " + iUntersuchungNr.ToString();
				// Differs from the ATVM sort only in using the two numeric supplements NumZusatz1
				// and NumZusatz2 instead of one.
				string sSort = "S_UntersuchungNr, S_Stationierung, S_FeststellungNr,  S_SteuerZustandsKürzel, S_FrameNummer, S_NumZusatz1, S_NumZusatz2, S_PositionsangabeVon, S_PositionsangabeNach, S_Langtext, S_FotoNummer, S_FotoZeigen";

				DataRow[] rowListe = CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001.Select(sMainFilter, sSort, DataViewRowState.CurrentRows);

				for (int i = 0; i < rowListe.Length; i++)
				{
					DS.T_FeststellungenISYBAU_2001Row newRow = CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001.NewT_FeststellungenISYBAU_2001Row();

					newRow.S_UntersuchungNr = Convert.ToInt32(rowListe[i]["S_UntersuchungNr"]);
					// Negated for the same reason as in the ATVM branch: the sign marks the row as
					// a copy until the end.
					newRow.S_FeststellungNr = Convert.ToInt32(rowListe[i]["S_FeststellungNr"]) * -1;

					if (!rowListe[i].IsNull("S_Stationierung"))
					{
						newRow.S_Stationierung = Convert.ToDouble(rowListe[i]["S_Stationierung"]);
					}

					if (!rowListe[i].IsNull("S_SteuerZustandsKürzel"))
					{
						newRow.S_SteuerZustandsKürzel = rowListe[i]["S_SteuerZustandsKürzel"].ToString();
					}

					if (!rowListe[i].IsNull("S_FrameNummer"))
					{
						newRow.S_FrameNummer = Convert.ToInt32(rowListe[i]["S_FrameNummer"]);
					}
					if (!rowListe[i].IsNull("S_NumZusatz1"))
					{
						newRow.S_NumZusatz1 = Convert.ToDouble(rowListe[i]["S_NumZusatz1"]);
					}
					if (!rowListe[i].IsNull("S_NumZusatz2"))
					{
						newRow.S_NumZusatz2 = Convert.ToDouble(rowListe[i]["S_NumZusatz2"]);
					}
					if (!rowListe[i].IsNull("S_PositionsangabeVon"))
					{
						newRow.S_PositionsangabeVon = Convert.ToInt32(rowListe[i]["S_PositionsangabeVon"]);
					}
					if (!rowListe[i].IsNull("S_PositionsangabeNach"))
					{
						newRow.S_PositionsangabeNach = Convert.ToInt32(rowListe[i]["S_PositionsangabeNach"]);
					}

					if (!rowListe[i].IsNull("S_Langtext"))
					{
						newRow.S_Langtext = rowListe[i]["S_Langtext"].ToString();
					}
					if (!rowListe[i].IsNull("S_FotoNummer"))
					{
						newRow.S_FotoNummer = Convert.ToInt32(rowListe[i]["S_FotoNummer"]);
					}
					if (!rowListe[i].IsNull("S_FotoZeigen"))
					{
						newRow.S_FotoZeigen = Convert.ToBoolean(rowListe[i]["S_FotoZeigen"]);
					}

					CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001.AddT_FeststellungenISYBAU_2001Row(newRow);
				}

				CamMobileOffice.P.DB.db.AcceptChanges();

				// Deletes only positive-numbered rows of this investigation, which are the
				// originals.
				for (int i = CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001.Rows.Count - 1; i >= 0; i--)
				{
					if (CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001[i].S_UntersuchungNr == iUntersuchungNr && CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001[i].S_FeststellungNr > 0)
					{
						CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001[i].Delete();
					}
				}

				CamMobileOffice.P.DB.db.AcceptChanges();

				// Negates every remaining row of this investigation; after the delete pass these
				// are all copies.
				for (int i = 0; i < CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001.Rows.Count; i++)
				{
					if (CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001[i].S_UntersuchungNr == iUntersuchungNr)
					{
						CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001[i].S_FeststellungNr = CamMobileOffice.P.DB.db.T_FeststellungenISYBAU_2001[i].S_FeststellungNr * -1;
					}
				}

				CamMobileOffice.P.DB.db.AcceptChanges();

				CamMobileOffice.P.DB.Save(true);
			}

			// These formats identify findings by GUIDs rather than by a per-investigation number,
			// so copies are marked through sPID instead of a negated number.
			if (CamMobileOffice.P.DB.AktAustauschFormat == "DWA-M 149-2" || CamMobileOffice.P.DB.AktAustauschFormat == "Isybau 2006 Leitung" || CamMobileOffice.P.DB.AktAustauschFormat == "Sufrib2" || CamMobileOffice.P.DB.AktAustauschFormat == "Svenskt VattenP93" || CamMobileOffice.P.DB.AktAustauschFormat == "NORVAR 145-2005")
			{
				// The investigation row is looked up by the main form's current key, and its sUID
				// links it to its findings.
				Guid sUID = CamMobileOffice.P.DB.db.tUntersuchung[CamMobileOffice.B.MainForm.AktUid].sUID;
				// Marker value placed in sPID to tell the new copies apart from the originals
				// until the final pass.
				Guid tempGuid = new Guid("00000000-0000-0000-0000-000000000000");

				string sMainFilter = "sUID = '" + sUID.ToString() + "'";
				// Only station orders the rows here; rows with equal station get no further sort
				// key.
				string sSort = "sUID, sStationierung";

				DataRow[] rowListe = CamMobileOffice.P.DB.db.tFeststellung.Select(sMainFilter, sSort, DataViewRowState.CurrentRows);

				for (int i = 0; i < rowListe.Length; i++)
				{
					DS.tFeststellungRow newRow = CamMobileOffice.P.DB.db.tFeststellung.NewtFeststellungRow();

					// sFID is copied unchanged, so each finding keeps its identity, and only the
					// marker in sPID distinguishes copy from original.
					newRow.sPID = tempGuid;
					newRow.sUID = new Guid(rowListe[i]["sUID"].ToString());
					newRow.sFID = new Guid(rowListe[i]["sFID"].ToString());

					if (!rowListe[i].IsNull("sStationierung"))
					{
						newRow.sStationierung = Convert.ToDecimal(rowListe[i]["sStationierung"]);
					}
					if (!rowListe[i].IsNull("sTrackNr"))
					{
						newRow.sTrackNr = Convert.ToInt32(rowListe[i]["sTrackNr"]);
					}
					if (!rowListe[i].IsNull("sFrameNr"))
					{
						newRow.sFrameNr = Convert.ToInt32(rowListe[i]["sFrameNr"]);
					}
					if (!rowListe[i].IsNull("sInspektionsCode"))
					{
						newRow.sInspektionsCode = Convert.ToString(rowListe[i]["sInspektionsCode"]);
					}
					if (!rowListe[i].IsNull("sIstSteuerkürzel"))
					{
						newRow.sIstSteuerkürzel = Convert.ToBoolean(rowListe[i]["sIstSteuerkürzel"]);
					}
					if (!rowListe[i].IsNull("sCharakterisierung1"))
					{
						newRow.sCharakterisierung1 = Convert.ToString(rowListe[i]["sCharakterisierung1"]);
					}
					if (!rowListe[i].IsNull("sCharakterisierung2"))
					{
						newRow.sCharakterisierung2 = Convert.ToString(rowListe[i]["sCharakterisierung2"]);
					}
					if (!rowListe[i].IsNull("sQuantifizierung1"))
					{
						newRow.sQuantifizierung1 = Convert.ToString(rowListe[i]["sQuantifizierung1"]);
					}
					if (!rowListe[i].IsNull("sQuantifizierung2"))
					{
						newRow.sQuantifizierung2 = Convert.ToString(rowListe[i]["sQuantifizierung2"]);
					}
					if (!rowListe[i].IsNull("sText"))
					{
						newRow.sText = Convert.ToString(rowListe[i]["sText"]);
					}
					if (!rowListe[i].IsNull("sAnmerkung"))
					{
						newRow.sAnmerkung = Convert.ToString(rowListe[i]["sAnmerkung"]);
					}
					if (!rowListe[i].IsNull("sVonPunkt"))
					{
						newRow.sVonPunkt = Convert.ToDecimal(rowListe[i]["sVonPunkt"]);
					}
					if (!rowListe[i].IsNull("sBisPunkt"))
					{
						newRow.sBisPunkt = Convert.ToDecimal(rowListe[i]["sBisPunkt"]);
					}
					if (!rowListe[i].IsNull("sVerbindung"))
					{
						newRow.sVerbindung = Convert.ToBoolean(rowListe[i]["sVerbindung"]);
					}
					if (!rowListe[i].IsNull("sSchachtbereich"))
					{
						newRow.sSchachtbereich = Convert.ToString(rowListe[i]["sSchachtbereich"]);
					}
					if (!rowListe[i].IsNull("sStreckenschaden"))
					{
						newRow.sStreckenschaden = Convert.ToString(rowListe[i]["sStreckenschaden"]);
					}
					if (!rowListe[i].IsNull("sStreckenschadenNr"))
					{
						newRow.sStreckenschadenNr = Convert.ToInt32(rowListe[i]["sStreckenschadenNr"]);
					}
					if (!rowListe[i].IsNull("sSchadensklasse"))
					{
						newRow.sSchadensklasse = Convert.ToInt32(rowListe[i]["sSchadensklasse"]);
					}
					if (!rowListe[i].IsNull("sFotoNr"))
					{
						newRow.sFotoNr = Convert.ToInt32(rowListe[i]["sFotoNr"]);
					}
					if (!rowListe[i].IsNull("sFotoDateiName"))
					{
						newRow.sFotoDateiName = Convert.ToString(rowListe[i]["sFotoDateiName"]);
					}
					if (!rowListe[i].IsNull("sFotoZeigen"))
					{
						newRow.sFotoZeigen = Convert.ToBoolean(rowListe[i]["sFotoZeigen"]);
					}
					if (!rowListe[i].IsNull("sGrundAbbruch"))
					{
						newRow.sGrundAbbruch = Convert.ToString(rowListe[i]["sGrundAbbruch"]);
					}
					if (!rowListe[i].IsNull("sBezeichnungSanierung"))
					{
						newRow.sBezeichnungSanierung = Convert.ToString(rowListe[i]["sBezeichnungSanierung"]);
					}
					// The timestamp is carried over as well, so the copy does not appear as a
					// newly added finding.
					if (!rowListe[i].IsNull("sAddDateTime"))
					{
						newRow.sAddDateTime = Convert.ToDateTime(rowListe[i]["sAddDateTime"]);
					}
					if (!rowListe[i].IsNull("sVUID"))
					{
						newRow.sVUID = new Guid(rowListe[i]["sVUID"].ToString());
					}

					// As in the other branches, the copies are appended in station order at the
					// end of the table.
					CamMobileOffice.P.DB.db.tFeststellung.AddtFeststellungRow(newRow);
				}

				// Commits the copies before the delete pass, for the same reason as above.
				CamMobileOffice.P.DB.db.AcceptChanges();

				// Originals are this investigation's rows whose sPID is not the marker. Marked
				// rows stay indexed until the next AcceptChanges, so the forward loop does not
				// skip any.
				for (int i = 0; i < CamMobileOffice.P.DB.db.tFeststellung.Rows.Count; i++)
				{
					if (CamMobileOffice.P.DB.db.tFeststellung[i].sUID == sUID && CamMobileOffice.P.DB.db.tFeststellung[i].sPID != tempGuid)
					{
						CamMobileOffice.P.DB.db.tFeststellung[i].Delete();
					}
				}

				// Physically removes the originals, leaving the copies in station order.
				CamMobileOffice.P.DB.db.AcceptChanges();

				// Replaces the marker on every row that carries it, whatever its sUID. The value
				// comes from the first project row, so tProjekt must hold at least one row at this
				// point.
				for (int i = 0; i < CamMobileOffice.P.DB.db.tFeststellung.Rows.Count; i++)
				{
					if (CamMobileOffice.P.DB.db.tFeststellung[i].sPID == tempGuid)
					{
						CamMobileOffice.P.DB.db.tFeststellung[i].sPID = CamMobileOffice.P.DB.db.tProjekt[0].sPID;
					}
				}

				CamMobileOffice.P.DB.db.AcceptChanges();

				// Persists the reordered findings.
				CamMobileOffice.P.DB.Save(true);
			}

			// Numbered scheme again, identical to the ATVM branch apart from the table it works
			// on.
			if (CamMobileOffice.P.DB.AktAustauschFormat == "KKSP-2005")
			{
				int iUntersuchungNr = CamMobileOffice.B.MainForm.AktUntersuchungNr;

				string sMainFilter = "S_UntersuchungNr = " + iUntersuchungNr.ToString();
				string sSort = "S_UntersuchungNr, S_Stationierung, S_FeststellungNr,  S_SteuerZustandsKürzel, S_FrameNummer, S_NumZusatz, S_PositionsangabeVon, S_PositionsangabeNach, S_Langtext, S_FotoNummer, S_FotoZeigen";

				DataRow[] rowListe = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005.Select(sMainFilter, sSort, DataViewRowState.CurrentRows);

				for (int i = 0; i < rowListe.Length; i++)
				{
					DS.T_FeststellungenKKSP_2005Row newRow = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005.NewT_FeststellungenKKSP_2005Row();

					newRow.S_UntersuchungNr = Convert.ToInt32(rowListe[i]["S_UntersuchungNr"]);
					newRow.S_FeststellungNr = Convert.ToInt32(rowListe[i]["S_FeststellungNr"]) * -1;

					if (!rowListe[i].IsNull("S_Stationierung"))
					{
						newRow.S_Stationierung = Convert.ToDouble(rowListe[i]["S_Stationierung"]);
					}

					if (!rowListe[i].IsNull("S_SteuerZustandsKürzel"))
					{
						newRow.S_SteuerZustandsKürzel = rowListe[i]["S_SteuerZustandsKürzel"].ToString();
					}

					if (!rowListe[i].IsNull("S_FrameNummer"))
					{
						newRow.S_FrameNummer = Convert.ToInt32(rowListe[i]["S_FrameNummer"]);
					}
					if (!rowListe[i].IsNull("S_NumZusatz"))
					{
						newRow.S_NumZusatz = Convert.ToDouble(rowListe[i]["S_NumZusatz"]);
					}
					if (!rowListe[i].IsNull("S_PositionsangabeVon"))
					{
						newRow.S_PositionsangabeVon = Convert.ToInt32(rowListe[i]["S_PositionsangabeVon"]);
					}
					if (!rowListe[i].IsNull("S_PositionsangabeNach"))
					{
						newRow.S_PositionsangabeNach = Convert.ToInt32(rowListe[i]["S_PositionsangabeNach"]);
					}

					if (!rowListe[i].IsNull("S_Langtext"))
					{
						newRow.S_Langtext = rowListe[i]["S_Langtext"].ToString();
					}
					if (!rowListe[i].IsNull("S_FotoNummer"))
					{
						newRow.S_FotoNummer = Convert.ToInt32(rowListe[i]["S_FotoNummer"]);
					}
					if (!rowListe[i].IsNull("S_FotoZeigen"))
					{
						newRow.S_FotoZeigen = Convert.ToBoolean(rowListe[i]["S_FotoZeigen"]);
					}

					CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005.AddT_FeststellungenKKSP_2005Row(newRow);
				}

				CamMobileOffice.P.DB.db.AcceptChanges();

				for (int i = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005.Rows.Count - 1; i >= 0; i--)
				{
					if (CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[i].S_UntersuchungNr == iUntersuchungNr && CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[i].S_FeststellungNr > 0)
					{
						CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[i].Delete();
					}
				}

				CamMobileOffice.P.DB.db.AcceptChanges();

				for (int i = 0; i < CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005.Rows.Count; i++)
				{
					if (CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[i].S_UntersuchungNr == iUntersuchungNr)
					{
						CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[i].S_FeststellungNr = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[i].S_FeststellungNr * -1;
					}
				}

				CamMobileOffice.P.DB.db.AcceptChanges();

				CamMobileOffice.P.DB.Save(true);
			}

			// Uses the same KKSP_2005 table and the same steps as the KKSP-2005 branch; only the
			// format name that selects it differs.
			if (CamMobileOffice.P.DB.AktAustauschFormat == "My-KKSP-2005")
			{
				int iUntersuchungNr = CamMobileOffice.B.MainForm.AktUntersuchungNr;

				string sMainFilter = "S_UntersuchungNr = " + iUntersuchungNr.ToString();
				string sSort = "S_UntersuchungNr, S_Stationierung, S_FeststellungNr,  S_SteuerZustandsKürzel, S_FrameNummer, S_NumZusatz, S_PositionsangabeVon, S_PositionsangabeNach, S_Langtext, S_FotoNummer, S_FotoZeigen";

				DataRow[] rowListe = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005.Select(sMainFilter, sSort, DataViewRowState.CurrentRows);

				for (int i = 0; i < rowListe.Length; i++)
				{
					DS.T_FeststellungenKKSP_2005Row newRow = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005.NewT_FeststellungenKKSP_2005Row();

					newRow.S_UntersuchungNr = Convert.ToInt32(rowListe[i]["S_UntersuchungNr"]);
					// Negated so that the delete pass below can tell the copies from the
					// originals.
					newRow.S_FeststellungNr = Convert.ToInt32(rowListe[i]["S_FeststellungNr"]) * -1;

					if (!rowListe[i].IsNull("S_Stationierung"))
					{
						newRow.S_Stationierung = Convert.ToDouble(rowListe[i]["S_Stationierung"]);
					}

					if (!rowListe[i].IsNull("S_SteuerZustandsKürzel"))
					{
						newRow.S_SteuerZustandsKürzel = rowListe[i]["S_SteuerZustandsKürzel"].ToString();
					}

					if (!rowListe[i].IsNull("S_FrameNummer"))
					{
						newRow.S_FrameNummer = Convert.ToInt32(rowListe[i]["S_FrameNummer"]);
					}
					if (!rowListe[i].IsNull("S_NumZusatz"))
					{
						newRow.S_NumZusatz = Convert.ToDouble(rowListe[i]["S_NumZusatz"]);
					}
					if (!rowListe[i].IsNull("S_PositionsangabeVon"))
					{
						newRow.S_PositionsangabeVon = Convert.ToInt32(rowListe[i]["S_PositionsangabeVon"]);
					}
					if (!rowListe[i].IsNull("S_PositionsangabeNach"))
					{
						newRow.S_PositionsangabeNach = Convert.ToInt32(rowListe[i]["S_PositionsangabeNach"]);
					}

					if (!rowListe[i].IsNull("S_Langtext"))
					{
						newRow.S_Langtext = rowListe[i]["S_Langtext"].ToString();
					}
					if (!rowListe[i].IsNull("S_FotoNummer"))
					{
						newRow.S_FotoNummer = Convert.ToInt32(rowListe[i]["S_FotoNummer"]);
					}
					if (!rowListe[i].IsNull("S_FotoZeigen"))
					{
						newRow.S_FotoZeigen = Convert.ToBoolean(rowListe[i]["S_FotoZeigen"]);
					}

					CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005.AddT_FeststellungenKKSP_2005Row(newRow);
				}

				CamMobileOffice.P.DB.db.AcceptChanges();

				// Removes only positive-numbered rows of this investigation, which are the
				// originals.
				for (int i = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005.Rows.Count - 1; i >= 0; i--)
				{
					if (CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[i].S_UntersuchungNr == iUntersuchungNr && CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[i].S_FeststellungNr > 0)
					{
						CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[i].Delete();
					}
				}

				CamMobileOffice.P.DB.db.AcceptChanges();

				// Restores the original numbers on the copies, which now sit in sorted order.
				for (int i = 0; i < CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005.Rows.Count; i++)
				{
					if (CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[i].S_UntersuchungNr == iUntersuchungNr)
					{
						CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[i].S_FeststellungNr = CamMobileOffice.P.DB.db.T_FeststellungenKKSP_2005[i].S_FeststellungNr * -1;
					}
				}

				CamMobileOffice.P.DB.db.AcceptChanges();

				CamMobileOffice.P.DB.Save(true);
			}

			// Rebuilds the tree from the reordered tables, so the displayed findings follow the
			// new row order.
			Init();

			// Keeps the current investigation expanded after the rebuild, so the re-sorted
			// findings stay visible.
			UntersuchungListe[CamMobileOffice.B.MainForm.AktUid].Aufgeklappt = true;

			// Redraws the list with the new data and expanded state.
			ListeNeuZeichnen();

			// In the video area the section graphic is rebuilt from the new order and tVideoPlay
			// is enabled again.
			if (CamMobileOffice.B.MainForm.AktBereich == CamMobileOffice.B.MainForm.Bereich.Video)
			{
				CamMobileOffice.V.HG.InitHaltungsGrafikVideo();
				CamMobileOffice.B.MainForm.f.tVideoPlay.Enabled = true;
			}

			// In the report area only a flag is set; the report is redrawn later by whatever code
			// reads BerichtNeuZeichnen.
			if (CamMobileOffice.B.MainForm.AktBereich == CamMobileOffice.B.MainForm.Bereich.Bericht)
			{
				CamMobileOffice.B.MainForm.BerichtNeuZeichnen = true;
			}

		}
	}
}
