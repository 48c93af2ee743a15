/*
 * These are the main form's event handlers for printing the report, the permission-gated menu
 * commands on projects, inspections and findings, logo alignment, preview zoom, and a timer that
 * refreshes the permission state. Handlers that change report content set the static
 * BerichtNeuZeichnen flag. The tBericht timer later reads and clears that flag when it redraws the
 * preview, so several edits in a row lead to one redraw. timer1_Tick writes ProduktGruppe and
 * ProduktBerechtigung, and CheckBerechtigung reads them; each gated handler calls
 * CheckBerechtigung first. Many menu items hand off to C.TreeView or reuse a button handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CamMobileOffice.B
{
    public partial class MainForm : System.Windows.Forms.Form
    {	
        /// <summary>
        /// The begin and page print stages both clear BerichtNeuZeichnen, so a pending redraw
        /// request is dropped once output is under way. The print event args are passed on by
        /// reference to D.HaltungsGrafik.
        /// </summary>
        private void pD_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            MainForm.BerichtNeuZeichnen = false;
            D.HaltungsGrafik.BeginPrint(ref e);
        }

        private void pD_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            MainForm.BerichtNeuZeichnen = false;
            D.HaltungsGrafik.PrintPage(ref e);
        }


        /// <summary>
        /// A redraw is requested only when the dialog closes with OK. The redraw itself happens on
        /// the next tBericht tick.
        /// </summary>
        private void menuItem24_Click(object sender, EventArgs e)
        {
            U.Ändern f = new U.Ändern();
            if(f.ShowDialog() == DialogResult.OK)
            {
                MainForm.BerichtNeuZeichnen = true;
            }
        }

        /// <summary>
        /// The permission check runs before the dialog is created, so a denied user never sees the
        /// form.
        /// </summary>
        private void menuItem23_Click(object sender, EventArgs e)
        {
            if (!MainForm.CheckBerechtigung(Berechtigung.ProjektÄndern))
                return;

            P.Ändern f = new P.Ändern();
            if (f.ShowDialog() == DialogResult.OK)
            {
                MainForm.BerichtNeuZeichnen = true;
            }
        }

        private void mUändern_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// timer1 is stopped before wk is set to null. timer1_Tick dereferences wk on every tick,
        /// so a tick that ran after this would hit a null reference.
        /// </summary>
        private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
           timer1.Enabled = false;

            MainForm.wk = null;
            V.Player.ClosePlayer();
        }


        /// <summary>
        /// The new finding is recorded in three stages: read a position, then open the entry form
        /// that matches the project's exchange format, then rebuild the tree. Every cancel or
        /// unknown format returns before the tree is touched.
        /// </summary>
        private void bNeuFeststellung_Click(object sender, EventArgs e)
        {
            if (!MainForm.CheckBerechtigung(Berechtigung.FeststellungNeu))
                return;

            double i = 0.0;
            // If the numeric entry is cancelled, the handler returns and AktPosInMeter keeps its
            // previous value.
            if (!C.NumTas.TASMitKomma("", 5, 1, out i))
                return;
            MainForm.AktPosInMeter = i;

            // The format is matched by exact string comparison against P.DB.AktAustauschFormat, so
            // any difference in spelling or case falls through to the error branch.
            if (P.DB.AktAustauschFormat == "ISYBAU-2001")
            {
                F.F_Feststellung_ISYBAU_2001 f = new F.F_Feststellung_ISYBAU_2001();
                if (f.ShowDialog() == DialogResult.Cancel)
                    return;
            }

            else if (P.DB.AktAustauschFormat == "ATVM143-1999")
            {
                F.F_Feststellung_ATVM143_1999 f = new F.F_Feststellung_ATVM143_1999();
                if (f.ShowDialog() == DialogResult.Cancel)
                    return;
            }

            else if (P.DB.AktAustauschFormat == "DWA-M 149-2" ||
                     P.DB.AktAustauschFormat == "Isybau 2006 Leitung" ||
                P.DB.AktAustauschFormat == "Sufrib2" ||
                P.DB.AktAustauschFormat == "Svenskt VattenP93" ||
                P.DB.AktAustauschFormat == "NORVAR 145-2005")
            {
                // Five different format strings share this one entry form.
                F.F_EN_DWA_Zustand f = new F.F_EN_DWA_Zustand();
                if (f.ShowDialog() == DialogResult.Cancel)
                    return;
            }

            else if (P.DB.AktAustauschFormat == "KKSP-2005")
            {
                F.F_Feststellung_KKSP_2005 f = new F.F_Feststellung_KKSP_2005();
                if (f.ShowDialog() == DialogResult.Cancel)
                    return;
            }
            else if (P.DB.AktAustauschFormat == "My-KKSP-2005")
            {
                // KKSP-2005 and My-KKSP-2005 open the same form.
                F.F_Feststellung_KKSP_2005 f = new F.F_Feststellung_KKSP_2005();
                if (f.ShowDialog() == DialogResult.Cancel)
                    return;
            }

            else
            {
                // For an unsupported format the handler shows the error text and stops without
                // changing the tree.
                MessageBox.Show(Res.res.GetMeldung(Res.resenum.FEHLER.UnerlaubtesAustauschformat));
                return;
            }
            // tVideoPlay is disabled while the tree and video graphic are rebuilt, and re-enabled
            // afterwards.
            MainForm.f.tVideoPlay.Enabled = false;
            C.TreeView.Init();
            // The current inspection is marked as expanded between Init and ListeNeuZeichnen, so
            // the redraw shows it opened with the new finding.
            C.TreeView.UntersuchungListe[MainForm.AktUid].Aufgeklappt = true;
            C.TreeView.ListeNeuZeichnen();
            V.HG.InitHaltungsGrafikVideo();
            MainForm.f.tVideoPlay.Enabled = true;
        }

        /// <summary>
        /// A row is built by copying the position and long text from row 0 of the findings table.
        /// Its number is F.DB.MaxFeststellungNr plus one. For example, a maximum of 12 gives 13.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            P.DS.T_FeststellungenISYBAU_2001Row rNewRow;
            rNewRow = P.DB.db.T_FeststellungenISYBAU_2001.NewT_FeststellungenISYBAU_2001Row();
            rNewRow.S_UntersuchungNr = MainForm.AktUntersuchungNr;
            rNewRow.S_FeststellungNr = F.DB.MaxFeststellungNr + 1;
            rNewRow.S_Stationierung = P.DB.db.T_FeststellungenISYBAU_2001[0].S_Stationierung;
            rNewRow.S_Langtext = P.DB.db.T_FeststellungenISYBAU_2001[0].S_Langtext;
            rNewRow.S_FrameNummer = 0;
            // InsertAt puts the new row at index 0 of the rows rather than appending it at the
            // end.
            P.DB.db.T_FeststellungenISYBAU_2001.Rows.InsertAt(rNewRow, 0);
            C.TreeView.Init();
            C.TreeView.ListeNeuZeichnen();
        }

        private void pbTreeView_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            C.TreeView.MouseMove(e);
        }

        private void pbTreeView_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            C.TreeView.MouseUp(e);
        }

        private void pbBalken_Click(object sender, EventArgs e)
        {

        }

        private void pVideo_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void pPC_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {

        }

        /// <summary>
        /// The timer is paused while it works and re-enabled at the end. The flag is cleared only
        /// after a redraw pass, so requests made between ticks are merged. Which view is refreshed
        /// depends on AktBereich: the Bericht area also re-initialises D.HaltungsGrafik for AktUid
        /// before invalidating pPC.
        /// </summary>
        private void tBereicht_Tick(object sender, EventArgs e)
        {
            tBericht.Enabled = false;
            if (MainForm.BerichtNeuZeichnen == true)
            {
                if (MainForm.AktBereich == Bereich.Bericht)
                {
                    D.HaltungsGrafik.Init(MainForm.AktUid);
                    pPC.InvalidatePreview();
                }

                if (MainForm.AktBereich == Bereich.Zusammenfassung)
                {
                    ppcZusammenfassung.InvalidatePreview();
                }

                MainForm.BerichtNeuZeichnen = false;
            }
            tBericht.Enabled = true;
        }

        /// <summary>
        /// Output happens in two steps. The HGDrucken dialog must return OK before the printer
        /// dialog appears, and pD is printed only if that dialog also returns OK.
        /// </summary>
        private void bDrucken_Click(object sender, EventArgs e)
        {
            if (!MainForm.CheckBerechtigung(Berechtigung.DruckenAllgemein))
                return;

            D.HGDrucken f = new D.HGDrucken();
            DialogResult result = f.ShowDialog();
            if (result != DialogResult.OK)
                return;

            printDialog1.Document = pD;
            result = printDialog1.ShowDialog();
            // The preview leaves its own controller on the shared document (Mono).
            pD.PrintController = new System.Drawing.Printing.StandardPrintController();
            if (result == DialogResult.OK)
                pD.Print();
        }

        /// <summary>
        /// At the end of each print run, pPC.Rows is set from D.HaltungsGrafik.AnzahlSeiten.
        /// </summary>
        private void pD_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            MainForm.BerichtNeuZeichnen = false;
            pPC.Rows = D.HaltungsGrafik.AnzahlSeiten;
        }
        

        /// <summary>
        /// The three logo handlers share one pattern: check permission, set the radio buttons by
        /// hand so that exactly one is checked, store the alignment code in settings row 0, save,
        /// then request a redraw.
        /// </summary>
        private void rbLogoPositionLinks_Click(object sender, EventArgs e)
        {
            if (!MainForm.CheckBerechtigung(Berechtigung.LogoPositionieren))
                return;

            // An empty settings table gets a fresh row first, so the index [0] below always has a
            // row to write to.
            if (C.DB.db.T_DruckenEinstellungen.Rows.Count == 0)
            {
                P.DS.T_DruckenEinstellungenRow r;
                r = C.DB.db.T_DruckenEinstellungen.NewT_DruckenEinstellungenRow();
                C.DB.db.T_DruckenEinstellungen.AddT_DruckenEinstellungenRow(r);
            }

            rbLogoPositionLinks.Checked = true;
            rbLogoPositionCenter.Checked = false;
            rbLogoPositionRechts.Checked = false;
            rbLogoPositionKeinLogo.Checked = false;

            // The stored codes are 0 for Links, 1 for Center and 2 for Rechts.
            C.DB.db.T_DruckenEinstellungen[0].S_LogoAusrichtung = 0;

            // The configuration is saved before the redraw is flagged, so the stored value and the
            // preview agree.
            C.DB.SaveConfig();

            MainForm.BerichtNeuZeichnen = true;
        }

        private void rbLogoPositionCenter_Click(object sender, EventArgs e)
        {
            if (!MainForm.CheckBerechtigung(Berechtigung.LogoPositionieren))
                return;

            if (C.DB.db.T_DruckenEinstellungen.Rows.Count == 0)
            {
                P.DS.T_DruckenEinstellungenRow r;
                r = C.DB.db.T_DruckenEinstellungen.NewT_DruckenEinstellungenRow();
                C.DB.db.T_DruckenEinstellungen.AddT_DruckenEinstellungenRow(r);
            }

            rbLogoPositionLinks.Checked = false;
            rbLogoPositionCenter.Checked = true;
            rbLogoPositionRechts.Checked = false;
            rbLogoPositionKeinLogo.Checked = false;

            C.DB.db.T_DruckenEinstellungen[0].S_LogoAusrichtung = 1;

            C.DB.SaveConfig();

            MainForm.BerichtNeuZeichnen = true;
        }

        private void rbLogoPositionRechts_Click(object sender, EventArgs e)
        {
            if (!MainForm.CheckBerechtigung(Berechtigung.LogoPositionieren))
                return;

            if (C.DB.db.T_DruckenEinstellungen.Rows.Count == 0)
            {
                 P.DS.T_DruckenEinstellungenRow r;
                r = C.DB.db.T_DruckenEinstellungen.NewT_DruckenEinstellungenRow();
                C.DB.db.T_DruckenEinstellungen.AddT_DruckenEinstellungenRow(r);
            }

            rbLogoPositionLinks.Checked = false;
            rbLogoPositionCenter.Checked = false;
            rbLogoPositionRechts.Checked = true;
            rbLogoPositionKeinLogo.Checked = false;

            C.DB.db.T_DruckenEinstellungen[0].S_LogoAusrichtung = 2;

            C.DB.SaveConfig();

            MainForm.BerichtNeuZeichnen = true;

        }

        private void MiUntersuchungÄndern_Click(object sender, EventArgs e)
        {
            C.TreeView.MenüUntersuchungÄndern_Click(sender, e);
        }

        private void mIUntersuchungLöschen_Click(object sender, EventArgs e)
        {
            C.TreeView.MenüUntersuchungLöschen_Click(sender, e);
        }

        private void mIFeststellungNeuAnlegen_Click(object sender, EventArgs e)
        {
            // Passing null is harmless because bNeuFeststellung_Click reads neither sender nor e.
            bNeuFeststellung_Click(null, null);
        }

        private void mIFeststellungSortieren_Click(object sender, EventArgs e)
        {
            C.TreeView.MenüFeststellungSortieren_Click(null, null);
        }

        private void mIFeststellungÄndern_Click(object sender, EventArgs e)
        {
            C.TreeView.MenüFeststellungÄndern_Click(null, null);
        }

        private void mIFeststellungLöschen_Click(object sender, EventArgs e)
        {
            C.TreeView.MenüFeststellungLöschen_Click(null, null);
        }

        /// <summary>
        /// Unlike bDrucken_Click, this handler skips the HGDrucken dialog and does not assign
        /// printDialog1.Document, so it prints with the dialog's existing setup.
        /// </summary>
        private void mIDrucken_Click(object sender, EventArgs e)
        {
            if (!MainForm.CheckBerechtigung(Berechtigung.DruckenAllgemein))
                return;

            DialogResult result = printDialog1.ShowDialog();
            pD.PrintController = new System.Drawing.Printing.StandardPrintController();
            if (result == DialogResult.OK)
                pD.Print();

            
        }

        /// <summary>
        /// The zoom items set fixed factors on pPC, from 4 down to 0.25.
        /// </summary>
        private void mIZoom400_Click(object sender, EventArgs e)
        {
            pPC.Zoom = 4;
        }

        private void mIZoom200_Click(object sender, EventArgs e)
        {
            pPC.Zoom = 2;
        }

        private void mIZoom100_Click(object sender, EventArgs e)
        {
            pPC.Zoom = 1;
        }

        private void mIZoom50_Click(object sender, EventArgs e)
        {
            pPC.Zoom = 0.5;

        }

        private void mIZoom25_Click(object sender, EventArgs e)
        {
            pPC.Zoom = 0.25;
        }

        private void mIAnsichtHöheEinpassen_Click(object sender, EventArgs e)
        {
            // The .0 forces floating-point division. With integer division, any Height below 1140
            // would give a zoom of 0. A Height of 570 gives 0.5.
            pPC.Zoom = pPC.Height / 1140.0;
        }

        private void mIAnsichtBreiteEinpassen_Click(object sender, EventArgs e)
        {
            // A Width of 420 gives a zoom of 420 / 840.0 = 0.5.
            pPC.Zoom = pPC.Width / 840.0;
        }

        private void mIFeststellungFotosAus_Click(object sender, EventArgs e)
        {
            C.TreeView.MenüFotosAus_Click(null, null);
        }

        private void mIFeststellungFotosEin_Click(object sender, EventArgs e)
        {
            C.TreeView.MenüFotosEin_Click(null, null);
        }

        /// <summary>
        /// Permission is granted only if bit 2 of ProduktGruppe is set and the requested item
        /// appears in the list for at least one set bit of ProduktBerechtigung. Every denial shows
        /// the message box here, so callers just return on false.
        /// </summary>
        public static bool CheckBerechtigung(Berechtigung b)
        {
            // Keine Verwendung von CD
            if ((ProduktGruppe & 2) != 2)
            {
                // For example, a ProduktGruppe of 1 fails here (1 & 2 = 0), and every request is
                // refused.
                MessageBox.Show(Res.res.GetMeldung(Res.resenum.FEHLER.WibuKeyNichtBerechtigt));
                return false;
            }

            // The first set never covers creating projects, creating or deleting inspections or
            // findings, export or video import.
            if ((ProduktBerechtigung & 1) == 1)
            {
                if (b == Berechtigung.ProjektÄndern)
                    return true;
                if (b == Berechtigung.ProjektÖffnen)
                    return true;
                if (b == Berechtigung.UntersuchungÄndern)
                    return true;
                if (b == Berechtigung.DruckenAllgemein)
                    return true;
                if (b == Berechtigung.FotosAlleEin)
                    return true;
                if (b == Berechtigung.FotosAlleAus)
                    return true;
                if (b == Berechtigung.LogoImportieren)
                    return true;
                if (b == Berechtigung.LogoPositionieren)
                    return true;
                if (b == Berechtigung.AnsichtÄndern)
                    return true;
            }

            // Both blocks are checked independently. A value of 3 passes both, and the second list
            // already includes every item of the first. AlleBerechtigungen is matched only in this
            // block, and only when that exact value is requested.
            if ((ProduktBerechtigung & 2) == 2) // CoRe
            {
                if (b == Berechtigung.AlleBerechtigungen)
                    return true;
                if (b == Berechtigung.ProjektNeu)
                    return true;
                if (b == Berechtigung.ProjektÄndern)
                    return true;
                if (b == Berechtigung.ProjektÖffnen)
                    return true;
                if (b == Berechtigung.UntersuchungÄndern)
                    return true;
                if (b == Berechtigung.UntersuchungNeu)
                    return true;
                if (b == Berechtigung.UntersuchungLöschen)
                    return true;
                if (b == Berechtigung.FeststellungNeu)
                    return true;
                if (b == Berechtigung.FeststellungLöschen)
                    return true;
                if (b == Berechtigung.FeststellungSortieren)
                    return true;
                if (b == Berechtigung.FeststellungÄndern)
                    return true;
                if (b == Berechtigung.DruckenAllgemein)
                    return true;
                if (b == Berechtigung.FotosAlleEin)
                    return true;
                if (b == Berechtigung.FotosAlleAus)
                    return true;
                if (b == Berechtigung.LogoImportieren)
                    return true;
                if (b == Berechtigung.LogoPositionieren)
                    return true;
                if (b == Berechtigung.AnsichtÄndern)
                    return true;
                if (b == Berechtigung.IsybauExport)
                    return true;
                if (b == Berechtigung.VideoImport)
                    return true;
            }
            
            // This is reached when no block matched. For example, ProduktBerechtigung 1 with
            // FeststellungNeu skips the second block (1 & 2 = 0) and ends here.
            MessageBox.Show(Res.res.GetMeldung(Res.resenum.FEHLER.WibuKeyNichtBerechtigt));
            return false;
        }

        private void mITitelDatei_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After the user picks a video, an inspection record is created for the current exchange
        /// format, and the file is copied into the project folder under a name derived from the
        /// inspection number.
        /// </summary>
        private void mINeueUntersuchung_Click(object sender, EventArgs e)
        {
            if (!MainForm.CheckBerechtigung(Berechtigung.UntersuchungNeu))
                return;

            
            // The filter follows the "label|pattern" form, so only .mpg files are listed, under
            // the localised label.
            openFileDialog1.Filter = Res.res.GetMeldung(Res.resenum.INFO.AlleBilddateien) + "|*.mpg";
            
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                String AktDateiname = openFileDialog1.FileName;

                // Eingabe
                string input;

                if (P.DB.AktAustauschFormat == "ISYBAU-2001")
                {
                    // C.PopUp.Show offers the semicolon-separated choices. It returns the chosen
                    // text, or the localised cancel button text when the user aborts.
                    input = C.PopUp.Show("Leitung;Haltung");
                    if (input == Res.res.GetMeldung(Res.resenum.BUTTONTEXT.Abbruch))
                        return;
                    if (input == "Leitung")
                        U.DB.NeueAnlegenISYBAU_2001("LH");
                    if (input == "Haltung")
                        U.DB.NeueAnlegenISYBAU_2001("H");
                }
                else if (P.DB.AktAustauschFormat == "ATVM143-1999")
                {
                    U.DB.NeueAnlegenATVM143_1999();
                }
                else if (P.DB.AktAustauschFormat == "KKSP-2005")
                {
                    U.DB.NeueAnlegenKKSP_2005();
                }
                else if (P.DB.AktAustauschFormat == "My-KKSP-2005")
                {
                    U.DB.NeueAnlegenKKSP_2005();
                }
                else
                {
                    MessageBox.Show("Unerlaubtes Austauschformat", "Achtung");
                    return;
                }

                // The name is built after the record is created, from AktUntersuchungNr at that
                // moment. For example, inspection 7 gives the project path followed by \U7.mpg.
                string zielDateiname = P.DB.AktProjektPfad + @"\U" + AktUntersuchungNr.ToString() + @".mpg";
                // The overwrite flag is true, so an existing file with that name is replaced.
                System.IO.File.Copy(AktDateiname, zielDateiname, true);
            
                C.TreeView.Init();
                C.TreeView.ListeNeuZeichnen();
            }
        }

        /// <summary>
        /// The user picks a folder that must not already hold Projekt.kdb. An exchange format is
        /// then chosen, the project is created and opened, and the window title is updated.
        /// </summary>
        private void mIProjektNeuAnlegen_Click(object sender, EventArgs e)
        {
            if (!CheckBerechtigung(Berechtigung.ProjektNeu))
                return;

            // Verzeichnis abfragen
            folderBrowserDialog1.ShowNewFolderButton = true;
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if(result == DialogResult.OK)
            {
                string file = folderBrowserDialog1.SelectedPath + @"\Projekt.kdb";
                // A folder that already holds a project is rejected before any format is asked
                // for.
                if (System.IO.File.Exists(file))
                {
                    MessageBox.Show(Res.res.GetMeldung(Res.resenum.FEHLER.DieserOrdnerEnthältBereitsEinProjektNeuenOrdener), "", MessageBoxButtons.OK, MessageBoxIcon.Hand); 
                    return;
                }

             // Austauschformat abfragen
             string[] ausgabeArray = folderBrowserDialog1.SelectedPath.Split('\\');
             string ausgabe = folderBrowserDialog1.SelectedPath;
             string input = "";

             string zusatz = "";
             // Only formats whose definition file exists are offered. For example, if only the
             // ISYBAU and KKSP files exist, the list is "ISYBAU-2001;KKSP-2005;".
             if (C.DB.IsybauDateiVorhanden)
                 zusatz += "ISYBAU-2001;";
             if (C.DB.ATVDateiVorhanden)
                 zusatz += "ATVM143-1999;";
             if (C.DB.KKSDateiVorhanden)
                 zusatz += "KKSP-2005;";
             if (C.DB.KKSUserDateiVorhanden)
                 zusatz += "My-KKSP-2005;";


             input = C.PopUp.Show(zusatz);
             if (input == Res.res.GetMeldung(Res.resenum.BUTTONTEXT.Abbruch))
                 return;
            
               MessageBox.Show(ausgabe, input);
               // The database is created before ProjektÖffnen, because opening needs the file to
               // exist at that path.
               P.DB.NeueAnlegen(ausgabe + @"\Projekt.kdb", input, C.DB.AktSprache);
               ProjektÖffnen(ausgabe + @"\Projekt.kdb");

                // The title uses the last segment of the selected path. For example, a path ending
                // in \Kanal\Nord with format KKSP-2005 gives a title ending in ": Nord
                // (KKSP-2005)".
                this.Text = @"Contoso CamMobile Office: " + ausgabeArray[ausgabeArray.Length - 1].ToString() + @" (" + input + @")";
            }
            
           
            
        }

        /// <summary>
        /// Each tick sets the codes on wk, runs CheckBox, and then overwrites ProduktGruppe and
        /// ProduktBerechtigung, which CheckBerechtigung reads.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Berechtigung prüfen
            wk.FirmCode = 250885;
            wk.UserCode = C.DB.GetWibuUserCode();
            wk.CheckBox();

            // User codes 2 and 5 bypass the added data and get group 2 with permission 3. That
            // passes the group test and both permission blocks.
            if (wk.UserCode == 2 || wk.UserCode == 5)
            {
                ProduktGruppe = 2;
                ProduktBerechtigung = 3;
                return;
            }
            
            // For all other user codes, the group comes from the high part of UsedAddedEntry and
            // the permission bits from the low part.
            ProduktGruppe = wk.UsedAddedEntry.AddedDataHigh;
            ProduktBerechtigung = wk.UsedAddedEntry.AddedDataLow;
        }

    }
}
