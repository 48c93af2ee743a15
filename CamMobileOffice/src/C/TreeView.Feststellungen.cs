/*
 * Handles four menu commands on findings: deleting the selected one, editing it in a dialog, and
 * switching photo display off or on for every finding of the current inspection. Each handler
 * first checks a permission through MainForm.CheckBerechtigung. It then branches on
 * P.DB.AktAustauschFormat, because each exchange format keeps its findings in its own typed table:
 * KKSP-2005 and My-KKSP-2005 share T_FeststellungenKKSP_2005, and five formats share
 * tFeststellung. State is shared through MainForm fields such as AktFid (row index of the selected
 * finding), AktUid and AktUntersuchungNr. After a change, each handler calls Init and
 * ListeNeuZeichnen, keeps the current inspection expanded and flags the report for redrawing when
 * the report area is active.
 */
namespace CamMobileOffice.C
{
    using CamMobileOffice.B;
    using CamMobileOffice.F;
    using CamMobileOffice.P;
    using CamMobileOffice.Res;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class TreeView
    {
        /// <summary>
        /// Deletes the finding at row index MainForm.AktFid after a yes/no question that shows its
        /// text. On Yes, the row is deleted, the data is saved, the tree is rebuilt and repainted,
        /// InitHaltungsGrafikVideo runs and the current inspection is expanded again. A No answer
        /// returns at once, so the report flag below is not set either.
        /// </summary>
        public static void MenüFeststellungLöschen_Click(object sender, EventArgs e)
        {
            // Without the delete permission the handler does nothing further.
            if (MainForm.CheckBerechtigung(MainForm.Berechtigung.FeststellungLöschen))
            {
                // -1 marks that no finding is selected; the user only gets a hint to select one
                // first and nothing is deleted.
                if (MainForm.AktFid == -1)
                {
                    MessageBox.Show(res.GetMeldung(resenum.INFO.BitteZuerstFeststellungWählen), res.GetMeldung(resenum.BUTTONTEXT.Info), MessageBoxButtons.OK, MessageBoxIcon.Question);
                }
                else
                {
                    // The branches are separate ifs with exact, case-sensitive string comparisons,
                    // so "Isybau 2006 Leitung" does not match "ISYBAU-2001". A format string
                    // equals at most one literal, so at most one branch runs; an unknown format
                    // deletes nothing.
                    if (P.DB.AktAustauschFormat == "ATVM143-1999")
                    {
                        // The localized question is filled with the finding's long text through
                        // string.Format. Any answer other than Yes, such as No or closing the box,
                        // leaves the row untouched.
                        if (MessageBox.Show(string.Format(res.GetMeldung(resenum.FRAGE.FeststellungEndgültigLöschen), P.DB.db.T_FeststellungenATVM143_1999[MainForm.AktFid].S_Langtext), "Achtung", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        {
                            return;
                        }
                        // On a typed DataRow, Delete marks an existing row as deleted or removes a
                        // row that was only added; Save(true) then writes the change before the
                        // list is rebuilt.
                        P.DB.db.T_FeststellungenATVM143_1999[MainForm.AktFid].Delete();
                        P.DB.Save(true);
                        Init();
                        ListeNeuZeichnen();
                        V.HG.InitHaltungsGrafikVideo();
                        // UntersuchungListe is indexed by AktUid; setting Aufgeklappt after the
                        // rebuild keeps the inspection that held the finding open.
                        UntersuchungListe[MainForm.AktUid].Aufgeklappt = true;
                    }
                    if (P.DB.AktAustauschFormat == "ISYBAU-2001")
                    {
                        if (MessageBox.Show(string.Format(res.GetMeldung(resenum.FRAGE.FeststellungEndgültigLöschen), P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_Langtext), "Achtung", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        {
                            return;
                        }
                        P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].Delete();
                        P.DB.Save(true);
                        Init();
                        ListeNeuZeichnen();
                        V.HG.InitHaltungsGrafikVideo();
                        UntersuchungListe[MainForm.AktUid].Aufgeklappt = true;
                    }
                    // These five formats store their findings in the common table tFeststellung,
                    // whose text column is sText rather than S_Langtext.
                    if (((P.DB.AktAustauschFormat == "DWA-M 149-2") || (P.DB.AktAustauschFormat == "Isybau 2006 Leitung")) || ((P.DB.AktAustauschFormat == "Sufrib2") || (P.DB.AktAustauschFormat == "Svenskt VattenP93") || (P.DB.AktAustauschFormat == "NORVAR 145-2005")))
                    {
                        if (MessageBox.Show(string.Format(res.GetMeldung(resenum.FRAGE.FeststellungEndgültigLöschen), P.DB.db.tFeststellung[MainForm.AktFid].sText), "Achtung", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        {
                            return;
                        }
                        P.DB.db.tFeststellung[MainForm.AktFid].Delete();
                        P.DB.Save(true);
                        Init();
                        ListeNeuZeichnen();
                        V.HG.InitHaltungsGrafikVideo();
                        UntersuchungListe[MainForm.AktUid].Aufgeklappt = true;
                    }
                    if (P.DB.AktAustauschFormat == "KKSP-2005")
                    {
                        if (MessageBox.Show(string.Format(res.GetMeldung(resenum.FRAGE.FeststellungEndgültigLöschen), P.DB.db.T_FeststellungenKKSP_2005[MainForm.AktFid].S_Langtext), "Achtung", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        {
                            return;
                        }
                        P.DB.db.T_FeststellungenKKSP_2005[MainForm.AktFid].Delete();
                        P.DB.Save(true);
                        Init();
                        ListeNeuZeichnen();
                        V.HG.InitHaltungsGrafikVideo();
                        UntersuchungListe[MainForm.AktUid].Aufgeklappt = true;
                    }
                    // My-KKSP-2005 uses the same table and the same steps as KKSP-2005.
                    if (P.DB.AktAustauschFormat == "My-KKSP-2005")
                    {
                        if (MessageBox.Show(string.Format(res.GetMeldung(resenum.FRAGE.FeststellungEndgültigLöschen), P.DB.db.T_FeststellungenKKSP_2005[MainForm.AktFid].S_Langtext), "Achtung", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        {
                            return;
                        }
                        P.DB.db.T_FeststellungenKKSP_2005[MainForm.AktFid].Delete();
                        P.DB.Save(true);
                        Init();
                        ListeNeuZeichnen();
                        V.HG.InitHaltungsGrafikVideo();
                        UntersuchungListe[MainForm.AktUid].Aufgeklappt = true;
                    }
                    // Reached after a confirmed deletion, or when no format branch matched; the
                    // flag asks the report area to redraw itself.
                    if (MainForm.AktBereich == MainForm.Bereich.Bericht)
                    {
                        MainForm.BerichtNeuZeichnen = true;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the edit dialog that matches the exchange format for the finding at row index
        /// AktFid. The dialog is placed at the bottom-right of the main window and gets the
        /// inspection and finding numbers through AltUntersuchungNr and AltFeststellungNr. Cancel
        /// returns without any refresh; any other result leads to the rebuild at the end.
        /// </summary>
        public static void MenüFeststellungÄndern_Click(object sender, EventArgs e)
        {
            // Without the edit permission nothing happens.
            if (MainForm.CheckBerechtigung(MainForm.Berechtigung.FeststellungÄndern))
            {
                if (MainForm.AktFid == -1)
                {
                    MessageBox.Show(res.GetMeldung(resenum.INFO.BitteZuerstFeststellungWählen), res.GetMeldung(resenum.BUTTONTEXT.Info), MessageBoxButtons.OK, MessageBoxIcon.Question);
                }
                else
                {
                    if (P.DB.AktAustauschFormat == "ATVM143-1999")
                    {
                        // AktPosInMeter is set from the finding's station before the dialog opens;
                        // it is not restored if the dialog is cancelled.
                        MainForm.AktPosInMeter = P.DB.db.T_FeststellungenATVM143_1999[MainForm.AktFid].S_Stationierung;
                        string str = P.DB.db.T_FeststellungenATVM143_1999[MainForm.AktFid].S_SteuerZustandsKürzel;
                        F_Feststellung_ATVM143_1999 ewert = new F_Feststellung_ATVM143_1999();
                        // Places the dialog at the bottom-right corner of the main window. For
                        // example, a window at X=100 that is 800 wide and a dialog 300 wide give
                        // X=100+800-300=600. Y is computed the same way.
                        ewert.Location = new Point((MainForm.f.Location.X + MainForm.f.Width) - ewert.Width, (MainForm.f.Location.Y + MainForm.f.Height) - ewert.Height);
                        ewert.AltUntersuchungNr = P.DB.db.T_FeststellungenATVM143_1999[MainForm.AktFid].S_UntersuchungNr;
                        ewert.AltFeststellungNr = P.DB.db.T_FeststellungenATVM143_1999[MainForm.AktFid].S_FeststellungNr;
                        // Only DialogResult.Cancel stops the handler; OK or any other result falls
                        // through to the refresh.
                        if (ewert.ShowDialog() == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                    if (P.DB.AktAustauschFormat == "ISYBAU-2001")
                    {
                        MainForm.AktPosInMeter = P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_Stationierung;
                        string str2 = P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_SteuerZustandsKürzel;
                        F_Feststellung_ISYBAU_2001 ewert2 = new F_Feststellung_ISYBAU_2001();
                        // Same bottom-right placement as in the ATVM143-1999 branch.
                        ewert2.Location = new Point((MainForm.f.Location.X + MainForm.f.Width) - ewert2.Width, (MainForm.f.Location.Y + MainForm.f.Height) - ewert2.Height);
                        ewert2.AltUntersuchungNr = P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_UntersuchungNr;
                        ewert2.AltFeststellungNr = P.DB.db.T_FeststellungenISYBAU_2001[MainForm.AktFid].S_FeststellungNr;
                        if (ewert2.ShowDialog() == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                    if (((P.DB.AktAustauschFormat == "DWA-M 149-2") || (P.DB.AktAustauschFormat == "Isybau 2006 Leitung")) || ((P.DB.AktAustauschFormat == "Sufrib2") || (P.DB.AktAustauschFormat == "Svenskt VattenP93") || (P.DB.AktAustauschFormat == "NORVAR 145-2005")))
                    {
                        // The explicit cast to double converts the sStationierung value of
                        // tFeststellung to the type of AktPosInMeter.
                        MainForm.AktPosInMeter = (double)P.DB.db.tFeststellung[MainForm.AktFid].sStationierung;
                        string str3 = P.DB.db.tFeststellung[MainForm.AktFid].sInspektionsCode;
                        F_EN_DWA_Zustand ewert3 = new F_EN_DWA_Zustand();
                        ewert3.Location = new Point((MainForm.f.Location.X + MainForm.f.Width) - ewert3.Width, (MainForm.f.Location.Y + MainForm.f.Height) - ewert3.Height);
                        // In this branch both numbers are set to the constant 1 instead of being
                        // read from the row.
                        ewert3.AltUntersuchungNr = 1;
                        ewert3.AltFeststellungNr = 1;
                        if (ewert3.ShowDialog() == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                    if (P.DB.AktAustauschFormat == "KKSP-2005")
                    {
                        MainForm.AktPosInMeter = P.DB.db.T_FeststellungenKKSP_2005[MainForm.AktFid].S_Stationierung;
                        string str4 = P.DB.db.T_FeststellungenKKSP_2005[MainForm.AktFid].S_SteuerZustandsKürzel;
                        F_Feststellung_KKSP_2005 ewert4 = new F_Feststellung_KKSP_2005();
                        ewert4.Location = new Point((MainForm.f.Location.X + MainForm.f.Width) - ewert4.Width, (MainForm.f.Location.Y + MainForm.f.Height) - ewert4.Height);
                        ewert4.AltUntersuchungNr = P.DB.db.T_FeststellungenKKSP_2005[MainForm.AktFid].S_UntersuchungNr;
                        ewert4.AltFeststellungNr = P.DB.db.T_FeststellungenKKSP_2005[MainForm.AktFid].S_FeststellungNr;
                        if (ewert4.ShowDialog() == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                    // My-KKSP-2005 reads the KKSP-2005 table and opens the same
                    // F_Feststellung_KKSP_2005 dialog.
                    if (P.DB.AktAustauschFormat == "My-KKSP-2005")
                    {
                        MainForm.AktPosInMeter = P.DB.db.T_FeststellungenKKSP_2005[MainForm.AktFid].S_Stationierung;
                        string str5 = P.DB.db.T_FeststellungenKKSP_2005[MainForm.AktFid].S_SteuerZustandsKürzel;
                        F_Feststellung_KKSP_2005 ewert5 = new F_Feststellung_KKSP_2005();
                        ewert5.Location = new Point((MainForm.f.Location.X + MainForm.f.Width) - ewert5.Width, (MainForm.f.Location.Y + MainForm.f.Height) - ewert5.Height);
                        ewert5.AltUntersuchungNr = P.DB.db.T_FeststellungenKKSP_2005[MainForm.AktFid].S_UntersuchungNr;
                        ewert5.AltFeststellungNr = P.DB.db.T_FeststellungenKKSP_2005[MainForm.AktFid].S_FeststellungNr;
                        if (ewert5.ShowDialog() == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                    // Runs after a non-cancelled dialog, or when no branch matched. Here the
                    // inspection is expanded before the repaint, while the delete path sets
                    // Aufgeklappt after ListeNeuZeichnen.
                    Init();
                    UntersuchungListe[MainForm.AktUid].Aufgeklappt = true;
                    ListeNeuZeichnen();
                    if (MainForm.AktBereich == MainForm.Bereich.Bericht)
                    {
                        MainForm.BerichtNeuZeichnen = true;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the photo flag to false on every finding of the current inspection. Each row of the
        /// format's table is tested, and only rows of that inspection with a non-null flag change;
        /// null flags stay null. No Save call is made in this handler, so the change stays in the
        /// loaded data.
        /// </summary>
        public static void MenüFotosAus_Click(object sender, EventArgs e)
        {
            // Without the permission for switching all photos off, nothing changes.
            if (MainForm.CheckBerechtigung(MainForm.Berechtigung.FotosAlleAus))
            {
                if (P.DB.AktAustauschFormat == "ATVM143-1999")
                {
                    // Count - 1 is an inclusive upper bound. For example, 3 rows give num2 = 2 and
                    // indexes 0, 1, 2; an empty table gives -1 and the loop does not run.
                    int num2 = P.DB.db.T_FeststellungenATVM143_1999.Rows.Count - 1;
                    for (int i = 0; i <= num2; i++)
                    {
                        // Rows are matched by inspection number against
                        // MainForm.AktUntersuchungNr. Null flags fail the second test and are left
                        // as they are.
                        if ((P.DB.db.T_FeststellungenATVM143_1999[i].S_UntersuchungNr == MainForm.AktUntersuchungNr) && !P.DB.db.T_FeststellungenATVM143_1999[i].IsS_FotoZeigenNull())
                        {
                            P.DB.db.T_FeststellungenATVM143_1999[i].S_FotoZeigen = false;
                        }
                    }
                }
                if (P.DB.AktAustauschFormat == "ISYBAU-2001")
                {
                    int num3 = P.DB.db.T_FeststellungenISYBAU_2001.Rows.Count - 1;
                    for (int j = 0; j <= num3; j++)
                    {
                        if ((P.DB.db.T_FeststellungenISYBAU_2001[j].S_UntersuchungNr == MainForm.AktUntersuchungNr) && !P.DB.db.T_FeststellungenISYBAU_2001[j].IsS_FotoZeigenNull())
                        {
                            P.DB.db.T_FeststellungenISYBAU_2001[j].S_FotoZeigen = false;
                        }
                    }
                }
                // The shared-table formats have no inspection number column to compare, so rows
                // are matched by sUID instead.
                if (((P.DB.AktAustauschFormat == "DWA-M 149-2") || (P.DB.AktAustauschFormat == "Isybau 2006 Leitung")) || ((P.DB.AktAustauschFormat == "Sufrib2") || (P.DB.AktAustauschFormat == "Svenskt VattenP93") || (P.DB.AktAustauschFormat == "NORVAR 145-2005")))
                {
                    int num4 = P.DB.db.tFeststellung.Rows.Count - 1;
                    for (int k = 0; k <= num4; k++)
                    {
                        // The target sUID is read from tUntersuchung at row index AktUid, so
                        // AktUid must be a valid row index there; the lookup runs again on every
                        // pass of the loop.
                        if ((P.DB.db.tFeststellung[k].sUID == P.DB.db.tUntersuchung[MainForm.AktUid].sUID) && !P.DB.db.tFeststellung[k].IssFotoZeigenNull())
                        {
                            P.DB.db.tFeststellung[k].sFotoZeigen = false;
                        }
                    }
                }
                if (P.DB.AktAustauschFormat == "KKSP-2005")
                {
                    int num5 = P.DB.db.T_FeststellungenKKSP_2005.Rows.Count - 1;
                    // The KKSP-2005 and My-KKSP-2005 branches walk the same table with the same
                    // test.
                    for (int m = 0; m <= num5; m++)
                    {
                        if ((P.DB.db.T_FeststellungenKKSP_2005[m].S_UntersuchungNr == MainForm.AktUntersuchungNr) && !P.DB.db.T_FeststellungenKKSP_2005[m].IsS_FotoZeigenNull())
                        {
                            P.DB.db.T_FeststellungenKKSP_2005[m].S_FotoZeigen = false;
                        }
                    }
                }
                if (P.DB.AktAustauschFormat == "My-KKSP-2005")
                {
                    int num6 = P.DB.db.T_FeststellungenKKSP_2005.Rows.Count - 1;
                    for (int n = 0; n <= num6; n++)
                    {
                        if ((P.DB.db.T_FeststellungenKKSP_2005[n].S_UntersuchungNr == MainForm.AktUntersuchungNr) && !P.DB.db.T_FeststellungenKKSP_2005[n].IsS_FotoZeigenNull())
                        {
                            P.DB.db.T_FeststellungenKKSP_2005[n].S_FotoZeigen = false;
                        }
                    }
                }
                // Same refresh order as after editing: rebuild, expand the current inspection,
                // then repaint.
                Init();
                UntersuchungListe[MainForm.AktUid].Aufgeklappt = true;
                ListeNeuZeichnen();
                if (MainForm.AktBereich == MainForm.Bereich.Bericht)
                {
                    MainForm.BerichtNeuZeichnen = true;
                }
            }
        }

        /// <summary>
        /// Mirror of MenüFotosAus_Click that sets the flag to true. Findings whose flag is null are
        /// skipped, so they cannot be switched on through this command.
        /// </summary>
        public static void MenüFotosEin_Click(object sender, EventArgs e)
        {
            // Uses its own permission, FotosAlleEin, separate from the one for switching photos
            // off.
            if (MainForm.CheckBerechtigung(MainForm.Berechtigung.FotosAlleEin))
            {
                if (P.DB.AktAustauschFormat == "ATVM143-1999")
                {
                    int num2 = P.DB.db.T_FeststellungenATVM143_1999.Rows.Count - 1;
                    for (int i = 0; i <= num2; i++)
                    {
                        if ((P.DB.db.T_FeststellungenATVM143_1999[i].S_UntersuchungNr == MainForm.AktUntersuchungNr) && !P.DB.db.T_FeststellungenATVM143_1999[i].IsS_FotoZeigenNull())
                        {
                            P.DB.db.T_FeststellungenATVM143_1999[i].S_FotoZeigen = true;
                        }
                    }
                }
                if (P.DB.AktAustauschFormat == "ISYBAU-2001")
                {
                    int num3 = P.DB.db.T_FeststellungenISYBAU_2001.Rows.Count - 1;
                    for (int j = 0; j <= num3; j++)
                    {
                        if ((P.DB.db.T_FeststellungenISYBAU_2001[j].S_UntersuchungNr == MainForm.AktUntersuchungNr) && !P.DB.db.T_FeststellungenISYBAU_2001[j].IsS_FotoZeigenNull())
                        {
                            P.DB.db.T_FeststellungenISYBAU_2001[j].S_FotoZeigen = true;
                        }
                    }
                }
                if (((P.DB.AktAustauschFormat == "DWA-M 149-2") || (P.DB.AktAustauschFormat == "Isybau 2006 Leitung")) || ((P.DB.AktAustauschFormat == "Sufrib2") || (P.DB.AktAustauschFormat == "Svenskt VattenP93") || (P.DB.AktAustauschFormat == "NORVAR 145-2005")))
                {
                    int num4 = P.DB.db.tFeststellung.Rows.Count - 1;
                    for (int k = 0; k <= num4; k++)
                    {
                        // As in the off handler, rows are matched by comparing sUID with the sUID
                        // of tUntersuchung at row index AktUid.
                        if ((P.DB.db.tFeststellung[k].sUID == P.DB.db.tUntersuchung[MainForm.AktUid].sUID) && !P.DB.db.tFeststellung[k].IssFotoZeigenNull())
                        {
                            P.DB.db.tFeststellung[k].sFotoZeigen = true;
                        }
                    }
                }
                if (P.DB.AktAustauschFormat == "KKSP-2005")
                {
                    int num5 = P.DB.db.T_FeststellungenKKSP_2005.Rows.Count - 1;
                    for (int m = 0; m <= num5; m++)
                    {
                        if ((P.DB.db.T_FeststellungenKKSP_2005[m].S_UntersuchungNr == MainForm.AktUntersuchungNr) && !P.DB.db.T_FeststellungenKKSP_2005[m].IsS_FotoZeigenNull())
                        {
                            P.DB.db.T_FeststellungenKKSP_2005[m].S_FotoZeigen = true;
                        }
                    }
                }
                if (P.DB.AktAustauschFormat == "My-KKSP-2005")
                {
                    int num6 = P.DB.db.T_FeststellungenKKSP_2005.Rows.Count - 1;
                    for (int n = 0; n <= num6; n++)
                    {
                        if ((P.DB.db.T_FeststellungenKKSP_2005[n].S_UntersuchungNr == MainForm.AktUntersuchungNr) && !P.DB.db.T_FeststellungenKKSP_2005[n].IsS_FotoZeigenNull())
                        {
                            P.DB.db.T_FeststellungenKKSP_2005[n].S_FotoZeigen = true;
                        }
                    }
                }
                // Rebuilds and repaints the tree so the changed flags show, and marks the report
                // for redrawing when the report area is active.
                Init();
                UntersuchungListe[MainForm.AktUid].Aufgeklappt = true;
                ListeNeuZeichnen();
                if (MainForm.AktBereich == MainForm.Bereich.Bericht)
                {
                    MainForm.BerichtNeuZeichnen = true;
                }
            }
        }
    }
}
