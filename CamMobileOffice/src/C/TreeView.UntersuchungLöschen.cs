/*
 * Deletes the selected inspection after a permission check and an OK/Cancel confirmation. The set
 * of tables is chosen by comparing the active exchange format string against fixed names. Each
 * matching branch removes, in order, the video position rows, the findings with their photo files,
 * the inspection video file and the inspection row. It then accepts the changes, picks a new
 * current inspection, saves, and redraws the tree, player, pipe graphic and report.
 * B.MainForm.AktUid is used as the row position of the inspection and AktUntersuchungNr as its
 * number, so the code assumes both point at the same inspection.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Magnetic;


namespace CamMobileOffice.C 
	{
	public partial class TreeView 
		{
		
// ************************************************** MENÜ - Löschen **************************************************

		public static void MenüUntersuchungLöschen_Click(object sender, System.EventArgs e)
			{
			// Without the permission nothing is asked or deleted.
			if (!B.MainForm.CheckBerechtigung(B.MainForm.Berechtigung.UntersuchungLöschen)) return;
			

			DialogResult res;
			int i;
			string sDateiname;
			// Holds the row position from before the delete, because that position is needed again
			// after the row is gone.
			int AktUidTemp;

			// The comparison is exact and case-sensitive. If the format matches none of the names,
			// the method does nothing after the permission check. The branches are separate ifs,
			// but the names differ, so at most one runs.
			if (P.DB.AktAustauschFormat == "ATVM143-1999") 
				{
				// AktUid indexes the inspection rows by position, not by key. The designation of
				// that row is inserted into the resource question text.
				res = MessageBox.Show(string.Format(Res.res.GetMeldung(Res.resenum.FRAGE.UntersuchungEndgültigLöschen),
					(P.DB.db.T_UntersuchungenATVM143_1999[B.MainForm.AktUid]).S_HaltungBezeichnung), 
					"Achtung", MessageBoxButtons.OKCancel, MessageBoxIcon.Question); 

				// Cancel returns before the status change, so no row or file is touched.
				if (res != DialogResult.OK) return;

				B.MainForm.ChangeStatus(B.MainForm.Status.Close);

				// The loop runs from the last row down. DataRow.Delete drops rows that were only
				// added straight out of the collection, and counting down keeps the remaining
				// indices valid when that happens.
				for (i = P.DB.db.T_PosVideo.Rows.Count-1; i >= 0; i--) 
					{
					if (P.DB.db.T_PosVideo[i].S_UntersuchungNr == B.MainForm.AktUntersuchungNr) 
						{
						P.DB.db.T_PosVideo[i].Delete();
						}
					}

				for (i = P.DB.db.T_FeststellungenATVM143_1999.Rows.Count-1; i >= 0; i--) 
					{
					if (P.DB.db.T_FeststellungenATVM143_1999[i].S_UntersuchungNr == B.MainForm.AktUntersuchungNr) 
						{//alle Fotos der aktuellen Untersuchung löschen
						// A photo file is expected only when the photo number is set. With project
						// path C:\P, inspection 7 and photo 3, the name is C:\P\U7F3.jpg.
						if(!P.DB.db.T_FeststellungenATVM143_1999[i].IsS_FotoNummerNull())
							{
							sDateiname = P.DB.AktProjektPfad + "\\U" + B.MainForm.AktUntersuchungNr.ToString() + 
								"F" + P.DB.db.T_FeststellungenATVM143_1999[i].S_FotoNummer + ".jpg";
							// Photo files that are already missing are skipped.
							if(File.Exists(sDateiname))
								File.Delete(sDateiname);
							}
						// The row is deleted only after its photo number has been read. Reading a
						// field of a deleted row throws.
						P.DB.db.T_FeststellungenATVM143_1999[i].Delete();
						}
					}

				// The inspection video follows the same pattern without the F part, for example
				// C:\P\U7.mpg.
				sDateiname = P.DB.AktProjektPfad + "\\U" + B.MainForm.AktUntersuchungNr.ToString() + ".mpg";
				if(File.Exists(sDateiname))
					File.Delete(sDateiname);

				// After AcceptChanges the deleted row leaves the table and the next row moves up
				// into this position.
				AktUidTemp = B.MainForm.AktUid;

                P.DB.db.T_UntersuchungenATVM143_1999[B.MainForm.AktUid].Delete();

				// AcceptChanges on the whole dataset removes every row marked deleted above and
				// commits any other pending changes.
				P.DB.db.AcceptChanges();

				// If a row now sits at the old position, the following inspection becomes current.
				// If not, the last one does, and -1 means none is left. Deleting position 2 of 5
				// selects the former position 3. Deleting position 4 of 5 leaves 4 rows, so
				// position 3 is selected.
				if (P.DB.db.T_UntersuchungenATVM143_1999.Rows.Count > AktUidTemp) 
					B.MainForm.AktUntersuchungNr = P.DB.db.T_UntersuchungenATVM143_1999[AktUidTemp].S_UntersuchungNr;
				else if (P.DB.db.T_UntersuchungenATVM143_1999.Rows.Count > 0) 
					B.MainForm.AktUntersuchungNr = P.DB.db.T_UntersuchungenATVM143_1999[P.DB.db.T_UntersuchungenATVM143_1999.Rows.Count-1].S_UntersuchungNr;
				else
					B.MainForm.AktUntersuchungNr = -1;

				// Saving runs after AcceptChanges, so the stored data no longer contains the
				// deleted rows.
				P.DB.Save(true);

				// The tree is rebuilt from the changed tables before it is redrawn and refreshed.
				Init();
				ListeNeuZeichnen();
				B.MainForm.f.pbTreeView.Refresh();
                // The player opens the video of the inspection selected above, using the same
                // U{number}.mpg naming, when an inspection is still selected.
				if (B.MainForm.AktUntersuchungNr > -1)
                    V.Player.OpenPlayer(P.DB.AktProjektPfad + "\\U" + B.MainForm.AktUntersuchungNr + ".mpg");
				// The pipe graphic is reinitialised whether or not an inspection is still
				// selected.
				V.HG.InitHaltungsGrafikVideo();
                // The report is only flagged for redrawing, and only when the report area is
                // active.
                if (B.MainForm.AktBereich == B.MainForm.Bereich.Bericht) B.MainForm.BerichtNeuZeichnen = true;
				}

			
// **************************************************************************************************************************
// **************************************************************************************************************************
			
			if (P.DB.AktAustauschFormat == "ISYBAU-2001") 
				{
				// The ISYBAU-2001 branch repeats the same steps on its own tables and takes the
				// text from S_Bezeichnung.
				res = MessageBox.Show(string.Format(Res.res.GetMeldung(Res.resenum.FRAGE.UntersuchungEndgültigLöschen),
					(P.DB.db.T_UntersuchungenISYBAU_2001[B.MainForm.AktUid]).S_Bezeichnung), 
					"Achtung", MessageBoxButtons.OKCancel, MessageBoxIcon.Question); 

				if (res != DialogResult.OK) return;

				B.MainForm.ChangeStatus(B.MainForm.Status.Close);

				// Video positions are shared by all formats and are matched by inspection number
				// here as well.
				for (i = P.DB.db.T_PosVideo.Rows.Count-1; i >= 0; i--) 
					{
					if (P.DB.db.T_PosVideo[i].S_UntersuchungNr == B.MainForm.AktUntersuchungNr) 
						{
						P.DB.db.T_PosVideo[i].Delete();
						}
					}

				for (i = P.DB.db.T_FeststellungenISYBAU_2001.Rows.Count-1; i >= 0; i--) 
					{
					// Findings are matched by inspection number, and photos use the same
					// U{number}F{photo}.jpg name.
					if (P.DB.db.T_FeststellungenISYBAU_2001[i].S_UntersuchungNr == B.MainForm.AktUntersuchungNr) 
						{//alle Fotos der aktuellen Untersuchung löschen
						if(!P.DB.db.T_FeststellungenISYBAU_2001[i].IsS_FotoNummerNull())
							{
							sDateiname = P.DB.AktProjektPfad + "\\U" + B.MainForm.AktUntersuchungNr.ToString() + 
								"F" + P.DB.db.T_FeststellungenISYBAU_2001[i].S_FotoNummer + ".jpg";
							if(File.Exists(sDateiname))
								File.Delete(sDateiname);
							}
						P.DB.db.T_FeststellungenISYBAU_2001[i].Delete();
						}
					}

				sDateiname = P.DB.AktProjektPfad + "\\U" + B.MainForm.AktUntersuchungNr.ToString() + ".mpg";
				if(File.Exists(sDateiname))
					File.Delete(sDateiname);

                // Saved for the same reselection as in the first branch.
                AktUidTemp = B.MainForm.AktUid;

                P.DB.db.T_UntersuchungenISYBAU_2001[B.MainForm.AktUid].Delete();
				P.DB.db.AcceptChanges();

				// Same choice as above: the same position, otherwise the last row, otherwise -1.
				if (P.DB.db.T_UntersuchungenISYBAU_2001.Rows.Count > AktUidTemp) 
					B.MainForm.AktUntersuchungNr = P.DB.db.T_UntersuchungenISYBAU_2001[AktUidTemp].S_UntersuchungNr;
				else if (P.DB.db.T_UntersuchungenISYBAU_2001.Rows.Count > 0) 
					B.MainForm.AktUntersuchungNr = P.DB.db.T_UntersuchungenISYBAU_2001[P.DB.db.T_UntersuchungenISYBAU_2001.Rows.Count-1].S_UntersuchungNr;
				else
					B.MainForm.AktUntersuchungNr = -1;

				P.DB.Save(true);

				Init();
				ListeNeuZeichnen();
				B.MainForm.f.pbTreeView.Refresh();
				if (B.MainForm.AktUntersuchungNr > -1)
                    V.Player.OpenPlayer(P.DB.AktProjektPfad + "\\U" + B.MainForm.AktUntersuchungNr + ".mpg");
				V.HG.InitHaltungsGrafikVideo();
                if (B.MainForm.AktBereich == B.MainForm.Bereich.Bericht) B.MainForm.BerichtNeuZeichnen = true;
				}

// **************************************************************************************************************************
// **************************************************************************************************************************

			if (P.DB.AktAustauschFormat == "DWA-M 149-2" || P.DB.AktAustauschFormat == "Isybau 2006 Leitung" || P.DB.AktAustauschFormat == "Sufrib2" || P.DB.AktAustauschFormat == "Svenskt VattenP93"  || P.DB.AktAustauschFormat == "NORVAR 145-2005") 
				{
				// These five format names share the tUntersuchung/tFeststellung tables, and the
				// question text uses sName.
				res = MessageBox.Show(string.Format(Res.res.GetMeldung(Res.resenum.FRAGE.UntersuchungEndgültigLöschen),
					(P.DB.db.tUntersuchung[B.MainForm.AktUid]).sName), 
					"Achtung", MessageBoxButtons.OKCancel, MessageBoxIcon.Question); 

				if (res != DialogResult.OK) return;

				B.MainForm.ChangeStatus(B.MainForm.Status.Close);

				for (i = P.DB.db.T_PosVideo.Rows.Count-1; i >= 0; i--) 
					{
					if (P.DB.db.T_PosVideo[i].S_UntersuchungNr == B.MainForm.AktUntersuchungNr) 
						{
						P.DB.db.T_PosVideo[i].Delete();
						}
					}

				for (i = P.DB.db.tFeststellung.Rows.Count-1; i >= 0; i--) 
					{
					// Findings here are linked by the sUID of the inspection row at AktUid. The
					// photo file name is still built from AktUntersuchungNr.
					if (P.DB.db.tFeststellung[i].sUID == P.DB.db.tUntersuchung[B.MainForm.AktUid].sUID) 
						{//alle Fotos der aktuellen Untersuchung löschen
						if(!P.DB.db.tFeststellung[i].IssFotoNrNull())
							{
							sDateiname = P.DB.AktProjektPfad + "\\U" + B.MainForm.AktUntersuchungNr.ToString() + 
								"F" + P.DB.db.tFeststellung[i].sFotoNr + ".jpg";
							if(File.Exists(sDateiname))
								File.Delete(sDateiname);
							}
						// As above, the photo number is read before the row is deleted.
						P.DB.db.tFeststellung[i].Delete();
						}
					}

				sDateiname = P.DB.AktProjektPfad + "\\U" + B.MainForm.AktUntersuchungNr.ToString() + ".mpg";
				if(File.Exists(sDateiname))
					File.Delete(sDateiname);

				// Property rows carry the same sUID. They are removed before the inspection row
				// because each check reads sUID from that row, which must not be deleted yet.
				for (i = 0; i < P.DB.db.tUntersuchungEigenschaften.Rows.Count; i++) 
					{
					if (P.DB.db.tUntersuchungEigenschaften[i].sUID == P.DB.db.tUntersuchung[B.MainForm.AktUid].sUID) 
						P.DB.db.tUntersuchungEigenschaften[i].Delete();
					}
            
                AktUidTemp = B.MainForm.AktUid;
                // The inspection row is deleted last among the rows. Everything linked to it has
                // already been looked up through its sUID or number.
                P.DB.db.tUntersuchung[B.MainForm.AktUid].Delete();
				P.DB.db.AcceptChanges();

				// The next current inspection is chosen by the same rule, using S_UntersuchungNr
				// of tUntersuchung.
				if (P.DB.db.tUntersuchung.Rows.Count > AktUidTemp) 
					B.MainForm.AktUntersuchungNr = P.DB.db.tUntersuchung[AktUidTemp].S_UntersuchungNr;
				else if (P.DB.db.tUntersuchung.Rows.Count > 0) 
					B.MainForm.AktUntersuchungNr = P.DB.db.tUntersuchung[P.DB.db.tUntersuchung.Rows.Count-1].S_UntersuchungNr;
				else
					B.MainForm.AktUntersuchungNr = -1;

				P.DB.Save(true);

				Init();
				ListeNeuZeichnen();
				B.MainForm.f.pbTreeView.Refresh();
				// The player gets the video path of the newly selected inspection, built with the
				// same naming.
				if (B.MainForm.AktUntersuchungNr > -1)
                    V.Player.OpenPlayer(P.DB.AktProjektPfad + "\\U" + B.MainForm.AktUntersuchungNr + ".mpg");
				V.HG.InitHaltungsGrafikVideo();
                if (B.MainForm.AktBereich == B.MainForm.Bereich.Bericht) B.MainForm.BerichtNeuZeichnen = true;
				}


// **************************************************************************************************************************
// **************************************************************************************************************************

			if (P.DB.AktAustauschFormat == "KKSP-2005") 
				{
				// The KKSP-2005 question text comes from S_Bezeichung of the KKSP inspection row.
				res = MessageBox.Show(string.Format(Res.res.GetMeldung(Res.resenum.FRAGE.UntersuchungEndgültigLöschen),
					(P.DB.db.T_UntersuchungenKKSP_2005[B.MainForm.AktUid]).S_Bezeichung), 
					"Achtung", MessageBoxButtons.OKCancel, MessageBoxIcon.Question); 

				if (res != DialogResult.OK) return;

				B.MainForm.ChangeStatus(B.MainForm.Status.Close);

				for (i = P.DB.db.T_PosVideo.Rows.Count-1; i >= 0; i--) 
					{
					if (P.DB.db.T_PosVideo[i].S_UntersuchungNr == B.MainForm.AktUntersuchungNr) 
						{
						P.DB.db.T_PosVideo[i].Delete();
						}
					}

				for (i = P.DB.db.T_FeststellungenKKSP_2005.Rows.Count-1; i >= 0; i--) 
					{
					// Findings are matched by inspection number, as in the first two branches.
					if (P.DB.db.T_FeststellungenKKSP_2005[i].S_UntersuchungNr == B.MainForm.AktUntersuchungNr) 
						{//alle Fotos der aktuellen Untersuchung löschen
						if(!P.DB.db.T_FeststellungenKKSP_2005[i].IsS_FotoNummerNull())
							{
							sDateiname = P.DB.AktProjektPfad + "\\U" + B.MainForm.AktUntersuchungNr.ToString() + 
								"F" + P.DB.db.T_FeststellungenKKSP_2005[i].S_FotoNummer + ".jpg";
							if(File.Exists(sDateiname))
								File.Delete(sDateiname);
							}
						P.DB.db.T_FeststellungenKKSP_2005[i].Delete();
						}
					}

				sDateiname = P.DB.AktProjektPfad + "\\U" + B.MainForm.AktUntersuchungNr.ToString() + ".mpg";
				if(File.Exists(sDateiname))
					File.Delete(sDateiname);

				// Saved for reselecting by position after the row is removed.
				AktUidTemp = B.MainForm.AktUid;

				P.DB.db.T_UntersuchungenKKSP_2005[B.MainForm.AktUid].Delete();

				P.DB.db.AcceptChanges();

				if (P.DB.db.T_UntersuchungenKKSP_2005.Rows.Count > AktUidTemp) 
					B.MainForm.AktUntersuchungNr = P.DB.db.T_UntersuchungenKKSP_2005[AktUidTemp].S_UntersuchungNr;
				else if (P.DB.db.T_UntersuchungenKKSP_2005.Rows.Count > 0) 
					B.MainForm.AktUntersuchungNr = P.DB.db.T_UntersuchungenKKSP_2005[P.DB.db.T_UntersuchungenKKSP_2005.Rows.Count-1].S_UntersuchungNr;
				else
					B.MainForm.AktUntersuchungNr = -1;

				P.DB.Save(true);

				Init();
				ListeNeuZeichnen();
				B.MainForm.f.pbTreeView.Refresh();
				if (B.MainForm.AktUntersuchungNr > -1)
                    V.Player.OpenPlayer(P.DB.AktProjektPfad + "\\U" + B.MainForm.AktUntersuchungNr + ".mpg");
				V.HG.InitHaltungsGrafikVideo();
                if (B.MainForm.AktBereich == B.MainForm.Bereich.Bericht) B.MainForm.BerichtNeuZeichnen = true;
				}

			// My-KKSP-2005 works on the same KKSP-2005 tables with identical steps and file names.
			if (P.DB.AktAustauschFormat == "My-KKSP-2005") 
				{
				res = MessageBox.Show(string.Format(Res.res.GetMeldung(Res.resenum.FRAGE.UntersuchungEndgültigLöschen),
					(P.DB.db.T_UntersuchungenKKSP_2005[B.MainForm.AktUid]).S_Bezeichung), 
					"Achtung", MessageBoxButtons.OKCancel, MessageBoxIcon.Question); 

				if (res != DialogResult.OK) return;

				B.MainForm.ChangeStatus(B.MainForm.Status.Close);

				for (i = P.DB.db.T_PosVideo.Rows.Count-1; i >= 0; i--) 
					{
					if (P.DB.db.T_PosVideo[i].S_UntersuchungNr == B.MainForm.AktUntersuchungNr) 
						{
						P.DB.db.T_PosVideo[i].Delete();
						}
					}

				for (i = P.DB.db.T_FeststellungenKKSP_2005.Rows.Count-1; i >= 0; i--) 
					{
					// As in every branch, the photo file is deleted before its finding row is
					// marked deleted.
					if (P.DB.db.T_FeststellungenKKSP_2005[i].S_UntersuchungNr == B.MainForm.AktUntersuchungNr) 
						{//alle Fotos der aktuellen Untersuchung löschen
						if(!P.DB.db.T_FeststellungenKKSP_2005[i].IsS_FotoNummerNull())
							{
							sDateiname = P.DB.AktProjektPfad + "\\U" + B.MainForm.AktUntersuchungNr.ToString() + 
								"F" + P.DB.db.T_FeststellungenKKSP_2005[i].S_FotoNummer + ".jpg";
							if(File.Exists(sDateiname))
								File.Delete(sDateiname);
							}
						P.DB.db.T_FeststellungenKKSP_2005[i].Delete();
						}
					}

				// The video file is removed before the inspection row.
				sDateiname = P.DB.AktProjektPfad + "\\U" + B.MainForm.AktUntersuchungNr.ToString() + ".mpg";
				if(File.Exists(sDateiname))
					File.Delete(sDateiname);

				AktUidTemp = B.MainForm.AktUid;

				P.DB.db.T_UntersuchungenKKSP_2005[B.MainForm.AktUid].Delete();

				P.DB.db.AcceptChanges();

				// Reselection uses the KKSP table: the same position, otherwise the last row,
				// otherwise -1.
				if (P.DB.db.T_UntersuchungenKKSP_2005.Rows.Count > AktUidTemp) 
					B.MainForm.AktUntersuchungNr = P.DB.db.T_UntersuchungenKKSP_2005[AktUidTemp].S_UntersuchungNr;
				else if (P.DB.db.T_UntersuchungenKKSP_2005.Rows.Count > 0) 
					B.MainForm.AktUntersuchungNr = P.DB.db.T_UntersuchungenKKSP_2005[P.DB.db.T_UntersuchungenKKSP_2005.Rows.Count-1].S_UntersuchungNr;
				else
					B.MainForm.AktUntersuchungNr = -1;

				P.DB.Save(true);

				Init();
				ListeNeuZeichnen();
				B.MainForm.f.pbTreeView.Refresh();
				// The player is opened only when an inspection remains after the delete.
				if (B.MainForm.AktUntersuchungNr > -1)
                    V.Player.OpenPlayer(P.DB.AktProjektPfad + "\\U" + B.MainForm.AktUntersuchungNr + ".mpg");
				V.HG.InitHaltungsGrafikVideo();
                if (B.MainForm.AktBereich == B.MainForm.Bereich.Bericht) B.MainForm.BerichtNeuZeichnen = true;
				}

			}

		}
	}
