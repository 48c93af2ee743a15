/*
 * Handles the video and report views of the main form. A tree click in the video area picks an
 * inspection, finds its film (asking for a disc by its label when the file is missing) and starts
 * playback; in the report area it checks for finding photos and redraws the preview. A timer tick
 * redraws the play button text, the progress bar and the scrolling one-second timeline while a
 * film is loaded, and redraws the tree list on every ninth tick. ChangeStatus moves the player
 * between Play, Pause and Close and sets the finding buttons to match. ChangeBereich switches
 * panels, timers and menus when a tab is chosen, and the mouse handlers on the bar, timeline and
 * graphic pause before seeking.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using NineRays.Windows.Forms;
using CamMobileOffice.P;

namespace CamMobileOffice.B {
    public partial class MainForm: System.Windows.Forms.Form {
        #region MouseDown-Events für Bildschirmbereiche
        /// <summary>
        /// Acts only in the Video and Bericht areas, so in any other area a click does nothing
        /// here. lastNr keeps the inspection number from before TreeView.MouseDownLeft runs, so a
        /// film or photo lookup starts only when the click selected a different inspection.
        /// Clicking the entry that is already selected leaves the current film alone.
        /// </summary>
        private void pbTreeView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            int lastNr = aktUntersuchungNr;
            if(AktBereich == Bereich.Video)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Playback pauses before the tree handles the click, so a new selection never
                    // leaves the old film running. If the selection does not change, the film
                    // simply stays paused.
                    ChangeStatus(Status.Pause);
                    CamMobileOffice.C.TreeView.MouseDownLeft(e);
                    if (aktUntersuchungNr != lastNr)
                    {
                        //Projekt oder Untersuchung wurde im View angeklickt -> Untersuchung im neuen Projekt wird im Video aufgerufen!

                        DialogResult dgrResult = DialogResult.OK;
                        //evt. DVD kommt von Roboter; eine DVD-Nr finden, mit der der Jump durchgeführt werden kann
                        // Zeige Messagebox und lese DVD aus bis Cancel gedrückt oder Filmdatei gefunden!
                        string DVDNr = "";
                        // This is the default film location for every format: the project path,
                        // "\U", the inspection number and ".mpg". For example, inspection 12 gives
                        // "<project>\U12.mpg". For ISYBAU-2001 the path is replaced below by the
                        // row's stored film file name when this file is missing.
                        string filmPfad = DB.AktProjektPfad + "\\U" + aktUntersuchungNr.ToString() + ".mpg";

                        // When the default file exists, no database lookup or disc prompt is
                        // needed. InitHaltungsGrafikVideo is called before tVideoPlay is enabled,
                        // because each tick calls V.HG.AktKameraPos.
                        if (File.Exists(filmPfad))
                        {
                            V.Player.OpenPlayer(filmPfad);
                            V.HG.InitHaltungsGrafikVideo(); // ist notwendig wenn Bildausschnitt gemacht wurde (siehe V.HG.AktKameraPos())
                            tVideoPlay.Enabled = true;
                            ChangeStatus(Status.Play);
                        }
                        else
                        {
                            // The format blocks are separate ifs rather than else-if, but
                            // AktAustauschFormat holds one string, so at most one of them matches.
                            // Each block searches its own table for the row with the selected
                            // inspection number and takes the disc label when that column is not
                            // null. The first match ends the loop.
                            if (DB.AktAustauschFormat == "ATVM143-1999")
                                for (int i = 0; i < DB.db.T_UntersuchungenATVM143_1999.Rows.Count; i++)
                                    if (DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr == aktUntersuchungNr)
                                    {
                                        if (!DB.db.T_UntersuchungenATVM143_1999[i].IsS_DatenträgerbezeichnungNull())
                                            DVDNr = DB.db.T_UntersuchungenATVM143_1999[i].S_Datenträgerbezeichnung;
                                        break;
                                    }

                            // ISYBAU-2001 rows carry their own film file name, which is combined
                            // with the project path. If that file exists it is opened and the
                            // handler returns at once, skipping both the disc prompt and the
                            // no-video message.
                            if (DB.AktAustauschFormat == "ISYBAU-2001")
                                for (int i = 0; i < DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; i++)
                                    if (DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr == aktUntersuchungNr)
                                    {
                                        if (File.Exists(Path.Combine(DB.AktProjektPfad, DB.db.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName)))
                                        {
                                            V.Player.OpenPlayer(Path.Combine(DB.AktProjektPfad, DB.db.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName));
                                            V.HG.InitHaltungsGrafikVideo(); // ist notwendig wenn Bildausschnitt gemacht wurde (siehe V.HG.AktKameraPos())
                                            tVideoPlay.Enabled = true;
                                            ChangeStatus(Status.Play);
                                            return;
                                        }
                                        else
                                        {
                                            // The missing file's path replaces filmPfad, so the
                                            // disc prompt below waits for this name instead of
                                            // U<number>.mpg.
                                            if (!DB.db.T_UntersuchungenISYBAU_2001[i].IsS_DatenträgerbezeichnungNull())
                                                DVDNr = DB.db.T_UntersuchungenISYBAU_2001[i].S_Datenträgerbezeichnung;
                                            filmPfad = Path.Combine(DB.AktProjektPfad, DB.db.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName);
                                            break;
                                        }
                                    }

                            // These five formats share the tUntersuchung table, so one search
                            // covers all of them.
                            if (DB.AktAustauschFormat == "DWA-M 149-2" ||
                                DB.AktAustauschFormat == "Isybau 2006 Leitung" ||
                                DB.AktAustauschFormat == "Sufrib2" ||
                                DB.AktAustauschFormat == "Svenskt VattenP93" ||
                                DB.AktAustauschFormat == "NORVAR 145-2005")
                            {
                                for (int i = 0; i < DB.db.tUntersuchung.Rows.Count; i++)
                                    if (DB.db.tUntersuchung[i].S_UntersuchungNr == aktUntersuchungNr)
                                    {
                                        if (!DB.db.tUntersuchung[i].IsS_DatenträgerbezeichnungNull())
                                            DVDNr = DB.db.tUntersuchung[i].S_Datenträgerbezeichnung;
                                        break;
                                    }
                            }

                            // Both KKSP variants are read from the same T_UntersuchungenKKSP_2005
                            // table.
                            if (DB.AktAustauschFormat == "KKSP-2005" ||
                                DB.AktAustauschFormat == "My-KKSP-2005")
                                for (int i = 0; i < DB.db.T_UntersuchungenKKSP_2005.Rows.Count; i++)
                                    if (DB.db.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr == aktUntersuchungNr)
                                    {
                                        if (!DB.db.T_UntersuchungenKKSP_2005[i].IsS_DatenträgerbezeichnungNull())
                                            DVDNr = DB.db.T_UntersuchungenKKSP_2005[i].S_Datenträgerbezeichnung;
                                        break;
                                    }

                            // DVDNr stays empty in three cases: no row matched, the label column
                            // was null, or the format is none of those listed. In each case the
                            // user only gets the no-video error and nothing is opened.
                            if (DVDNr != "")
                            {
                                // This keeps asking for the disc until the video file appears at
                                // the project path or the user presses Cancel. Pressing OK without
                                // inserting the disc just shows the prompt again. For ISYBAU-2001
                                // the check uses the film file name stored for the inspection.
                                while (!File.Exists(filmPfad) &&
                                    dgrResult != DialogResult.Cancel)
                                    dgrResult = MessageBox.Show(String.Format(Res.res.GetMeldung(Res.resenum.INFO.BitteDVD_P0_einlegen), DVDNr), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

                                // Getting here without Cancel means the loop ended because
                                // File.Exists returned true, so OpenPlayer receives a path that
                                // was present at the last check.
                                if (dgrResult != DialogResult.Cancel)
                                {
                                    V.Player.OpenPlayer(filmPfad);
                                    V.HG.InitHaltungsGrafikVideo(); // ist notwendig wenn Bildausschnitt gemacht wurde (siehe V.HG.AktKameraPos())
                                    tVideoPlay.Enabled = true;
                                    ChangeStatus(Status.Play);
                                }
                            }
                            else
                                MessageBox.Show(Res.res.GetMeldung(Res.resenum.FEHLER.KeinVideoVorhanden));
                        }
                    }
                }
                // Right clicks also pause playback, then pass the tree control by reference to
                // TreeView.MouseDownRight.
                if (e.Button == MouseButtons.Right)
                {
                    ChangeStatus(Status.Pause);
                    CamMobileOffice.C.TreeView.MouseDownRight(ref pbTreeView, e);
                }
            }//Ende Projekt Baumansicht
            
            // The report area uses the same selection check but never touches the player. Instead
            // it looks for the inspection's finding photos and reinitialises the graphic.
            if (AktBereich == Bereich.Bericht)
            {
				if(e.Button == MouseButtons.Left)
				{
                    // bilderGefunden starts true, so an inspection with no finding that has a
                    // photo number counts as having its pictures. Each numbered photo whose file
                    // is missing sets the flag to false. The first photo file found sets it back
                    // to true and stops the search, so the flag ends false only when every
                    // numbered photo is missing.
                    bool bilderGefunden = true;
                    string DVDNr = "";
					CamMobileOffice.C.TreeView.MouseDownLeft(e);
                    if (aktUntersuchungNr != lastNr)
                    {
                        // Here the inspection row is addressed by the index AktUid, not looked up
                        // by aktUntersuchungNr. Findings are matched against the S_UntersuchungNr
                        // of the row at that index.
                        if (DB.AktAustauschFormat == "ATVM143-1999")
                        {
                            for (int i = 0; i < DB.db.T_FeststellungenATVM143_1999.Rows.Count; i++)
                                if (DB.db.T_FeststellungenATVM143_1999[i].S_UntersuchungNr == DB.db.T_UntersuchungenATVM143_1999[AktUid].S_UntersuchungNr
                                    && !DB.db.T_FeststellungenATVM143_1999[i].IsS_FotoNummerNull())
                                {
                                    // Photo files are named "U", the inspection number, "F", the
                                    // photo number and ".jpg" in the project folder. For example,
                                    // inspection 5 with photo 3 gives "<project>\U5F3.jpg".
                                    String filePath = Path.Combine(DB.AktProjektPfad, "U" + DB.db.T_UntersuchungenATVM143_1999[AktUid].S_UntersuchungNr.ToString() + "F" + DB.db.T_FeststellungenATVM143_1999[i].S_FotoNummer.ToString() + ".jpg");
                                    if (File.Exists(filePath))
                                    {
                                        bilderGefunden = true;
                                        break;
                                    }
                                    // Example: with photos 1 and 2 where only U5F2.jpg exists, row
                                    // 1 sets the flag to false, then row 2 sets it to true and
                                    // breaks.
                                    bilderGefunden = false;
                                }
                            
                            //falls kein Video kommt auch eine Messagebox für DVD
                            if (!DB.db.T_UntersuchungenATVM143_1999[AktUid].IsS_DatenträgerbezeichnungNull())
                                DVDNr = DB.db.T_UntersuchungenATVM143_1999[AktUid].S_Datenträgerbezeichnung;
                        }

                        if (DB.AktAustauschFormat == "ISYBAU-2001")
                        {
                            for (int i = 0; i < DB.db.T_FeststellungenISYBAU_2001.Rows.Count; i++)
                                if (DB.db.T_FeststellungenISYBAU_2001[i].S_UntersuchungNr == DB.db.T_UntersuchungenISYBAU_2001[AktUid].S_UntersuchungNr
                                    && !DB.db.T_FeststellungenISYBAU_2001[i].IsS_FotoNummerNull())
                                {
                                    // ISYBAU-2001 photos use the same U…F….jpg naming; the
                                    // S_FilmDateiName stored in the row plays no part here.
                                    String filePath = Path.Combine(DB.AktProjektPfad, "U" + DB.db.T_UntersuchungenISYBAU_2001[AktUid].S_UntersuchungNr.ToString() + "F" + DB.db.T_FeststellungenISYBAU_2001[i].S_FotoNummer.ToString() + ".jpg");
                                    if (File.Exists(filePath))
                                    {
                                        bilderGefunden = true;
                                        break;
                                    }
                                    bilderGefunden = false;
                                }

                            //falls kein Video kommt auch eine Messagebox für DVD
                            if (!DB.db.T_UntersuchungenISYBAU_2001[AktUid].IsS_DatenträgerbezeichnungNull())
                                DVDNr = DB.db.T_UntersuchungenISYBAU_2001[AktUid].S_Datenträgerbezeichnung;
                        }

                        if (DB.AktAustauschFormat == "DWA-M 149-2" ||
                            DB.AktAustauschFormat == "Isybau 2006 Leitung" ||
                            DB.AktAustauschFormat == "Sufrib2" ||
                            DB.AktAustauschFormat == "Svenskt VattenP93" ||
                            DB.AktAustauschFormat == "NORVAR 145-2005")
                        {
                            // For these formats, findings are tied to the inspection through sUID
                            // instead of the inspection number, and the photo column is sFotoNr.
                            // The file name still uses S_UntersuchungNr.
                            for (int i = 0; i < DB.db.tFeststellung.Rows.Count; i++)
                                if (DB.db.tFeststellung[i].sUID == DB.db.tUntersuchung[AktUid].sUID
                                    && !DB.db.tFeststellung[i].IssFotoNrNull())
                                {
                                    String filePath = Path.Combine(DB.AktProjektPfad, "U" + DB.db.tUntersuchung[AktUid].S_UntersuchungNr.ToString() + "F" + DB.db.tFeststellung[i].sFotoNr.ToString() + ".jpg");
                                    if (File.Exists(filePath))
                                    {
                                        bilderGefunden = true;
                                        break;
                                    }
                                    bilderGefunden = false;
                                }

                            //falls kein Video kommt auch eine Messagebox für DVD
                            if (!DB.db.tUntersuchung[AktUid].IsS_DatenträgerbezeichnungNull())
                                DVDNr = DB.db.tUntersuchung[AktUid].S_Datenträgerbezeichnung;
                        }

                        if (DB.AktAustauschFormat == "KKSP-2005" ||
                            DB.AktAustauschFormat == "My-KKSP-2005")
                        {
                            for (int i = 0; i < DB.db.T_FeststellungenKKSP_2005.Rows.Count; i++)
                                if (DB.db.T_FeststellungenKKSP_2005[i].S_UntersuchungNr == DB.db.T_UntersuchungenKKSP_2005[AktUid].S_UntersuchungNr
                                    && !DB.db.T_FeststellungenKKSP_2005[i].IsS_FotoNummerNull())
                                {
                                    String filePath = Path.Combine(DB.AktProjektPfad, "U" + DB.db.T_UntersuchungenKKSP_2005[AktUid].S_UntersuchungNr.ToString() + "F" + DB.db.T_FeststellungenKKSP_2005[i].S_FotoNummer.ToString() + ".jpg");
                                    if (File.Exists(filePath))
                                    {
                                        bilderGefunden = true;
                                        break;
                                    }
                                    bilderGefunden = false;
                                }

                            //falls kein Video kommt auch eine Messagebox für DVD
                            if (!DB.db.T_UntersuchungenKKSP_2005[AktUid].IsS_DatenträgerbezeichnungNull())
                                DVDNr = DB.db.T_UntersuchungenKKSP_2005[AktUid].S_Datenträgerbezeichnung;
                        }

                        // The disc prompt appears only when a disc label is known and no photo was
                        // found. Its OK/Cancel answer is not evaluated. Both branches reinitialise
                        // the graphic for AktUid and invalidate the preview, so the preview
                        // refreshes whether or not a disc was inserted.
                        if (DVDNr != "")
                        {
                            if (!bilderGefunden)
                                MessageBox.Show(String.Format(Res.res.GetMeldung(Res.resenum.INFO.FürBilderDVD_P0_einlegen), DVDNr), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

                            // Refresh Preview box
							CamMobileOffice.D.HaltungsGrafik.Init(AktUid);
							pPC.InvalidatePreview();
                        }
                        else //Video kommt auch ohne Feststellungen, also gleich auf die HaltungsGrafik zeichnen
                        {
                            CamMobileOffice.D.HaltungsGrafik.Init(AktUid);
                            pPC.InvalidatePreview();
                        }
                    }
				}
				// Right clicks in the report area go to the same tree handler as in the video area
				// but, unlike there, without pausing.
				if(e.Button == MouseButtons.Right)
				{
                    CamMobileOffice.C.TreeView.MouseDownRight(ref pbTreeView, e);
				}
            }//Ende Bericht

        }

        #endregion

        /// <summary>
        /// The button text follows AktStatus on every tick, so it stays correct even after a status
        /// change made elsewhere. Close gets its "Kein Video" text only here, because ChangeStatus
        /// sets no text for Close. A closed player then ends the tick, so the drawing steps, which
        /// query V.Player, are skipped.
        /// </summary>
        private void tVideoPlay_Tick(object sender, System.EventArgs e)
        {
            if (AktStatus == Status.Close)
                bPlayPause.Text = "Kein Video";

            if (AktStatus == Status.Pause)
                bPlayPause.Text = "Play";

            if (AktStatus == Status.Play)
                bPlayPause.Text = "Pause";

            if (AktStatus == Status.Close) return;

            //Bild Rendern
            V.HG.AktKameraPos();

            ZeichneTrackBarVideo();
            //Zeitleiste Rendern
            ZeichneVideoZeitleiste();

            // TreeViewLoop counts ticks and resets to 0 when it reaches 9, so the tree list is
            // redrawn once every nine ticks instead of on each tick.
            TreeViewLoop++;
            if (TreeViewLoop >= 9)
            {
                TreeViewLoop = 0;
                CamMobileOffice.C.TreeView.ListeNeuZeichnen();
            }
        }


        #region Zeitleiste Videoabspielen
        
        /// //////////////////////////////////////////////////
        /// Zeichnet die Zeitleiste beim Videoabspielen
        /// /////////////////////////////////////////////////
        private void ZeichneVideoZeitleiste()
        {
            // Drawing goes straight onto the control through CreateGraphics, so nothing is kept
            // between repaints. The picture is rebuilt on each call, which the timer tick makes
            // while a film is open.
            Graphics g = pbZeitleiste.CreateGraphics();            

            //akt. PosInSec auslesen
            double PosInSec = V.Player.GetVideoPosSec();
            DateTime td = Convert.ToDateTime("00:00:00");
            td = td.AddSeconds(PosInSec);

            int PosYOben = 0;

            // Mitte is the horizontal centre, where the current playback position sits.
            float Mitte = pbZeitleiste.Width / 2f;

            // d is the current whole second. The loop draws one block per second for 20 seconds on
            // either side of it.
            double d = Math.Floor(PosInSec); //ist die Startsekunde im Bild

            //PosY kann auch negativ sein bei aktuell laufendem Video, dann wird hier gestartet von positiv bis negativ gezählt
            float NeuPosY = 0;
            for (double i = -20; i <= 20; i++) //ist Start-int(akt.sec);
            {
                // NeuPosY is the block's x offset from the centre. The fraction of the current
                // second shifts every block right, and each later second sits PixelJeSekunde
                // further left. Example with PixelJeSekunde 30 and PosInSec 12.25: d is 12, i=0
                // gives 7.5, i=1 gives -22.5 and i=-1 gives 37.5.
                NeuPosY = (float)((d - PosInSec) * PixelJeSekunde + i * PixelJeSekunde) * -1f;

                // Blocks whose offset lies more than 40 pixels beyond either edge are skipped.
                // Seconds inside the video (0 up to the floor of the maximum position plus one)
                // get a 6-pixel black tick followed by a 24-pixel Thistle fill. Seconds before the
                // start or after the end are drawn as one solid 30-pixel black block.
                if (NeuPosY >= -1 * Mitte - 40 && NeuPosY <= Mitte + 40)
                    if (PosInSec + i >= 0 & PosInSec + i <= Math.Floor(V.Player.GetMaxVideoPosSec() + 1))
                    {
                        g.FillRectangle(Brushes.Black, Mitte + NeuPosY , PosYOben + 6, 6, 32);
                        g.FillRectangle(Brushes.Thistle, Mitte + NeuPosY + 6, PosYOben + 6, 24, 32);
                    }
                    else
                        g.FillRectangle(Brushes.Black, Mitte + NeuPosY, PosYOben + 6, 30, 32);
            }
            g.Dispose();
        }

        /// //////////////////////////////////////////////////
        ///Zeichnet TrackBar beim Videoabspielen
        /// /////////////////////////////////////////////////
        private void ZeichneTrackBarVideo()
        {
            // Returns early for a bar with zero width or height, which can happen when
            // pbBalken_Resize fires while the bar is collapsed.
            if (pbBalken.Height < 1) return;
            if (pbBalken.Width < 1) return;

            Graphics g = pbBalken.CreateGraphics();
            //Balken
            g.FillRectangle(new SolidBrush(Color.Thistle), 0, 0, pbBalken.Width, pbBalken.Height);

            //Schieber
            int Pos;
            int Ende = pbBalken.Height;
            int Breite;
            Breite = pbBalken.Width;
            // Pos maps the playback percentage onto the bar width: 25 percent on a 200-pixel bar
            // gives x 50. The black part spans 0 to Pos, inset 3 pixels at top and bottom, and the
            // rest is refilled in Thistle.
            Pos = (int)(V.Player.GetVideoPosProzent() * Breite / 100d);
            g.FillRectangle(new SolidBrush(Color.Black), 0, 3, Pos, Ende - 6);
            g.FillRectangle(new SolidBrush(Color.Thistle), Pos, 0, pbBalken.Width - Pos, pbBalken.Height);
        }



        /// //////////////////////////////////////////////////
        /// Triggert das Zeichnen der Balkens im Videoabspielen
        /// /////////////////////////////////////////////////
        private void pbBalken_Resize(object sender, System.EventArgs e)
        {
            // A resize redraws the bar, because the earlier drawing was made for the old size.
            ZeichneTrackBarVideo();
        }

        #endregion


        #region BewegtesFotografier, Motivprogrammierung, Automatikobjektiv
        private void pictureBoxHG_Resize(object sender, System.EventArgs e)
        {
            // The graphic is rebuilt only when the inspection number is above zero.
            // InitHaltungsGrafikVideo runs before AktKameraPos, the same order used when a film is
            // opened.
            if (AktUntersuchungNr > 0)
            {
                V.HG.InitHaltungsGrafikVideo(); // ist notwendig wenn Bildausschnitt gemacht wurde (siehe V.HG.AktKameraPos())
                V.HG.AktKameraPos();
            }
        }

        private void pictureBoxHG_MouseDown(object sender, MouseEventArgs e)
        {
            //Lage ist bekannt, Film soll auf die akt. geklickte Untersuchung springen
            ChangeStatus(Status.Pause);
            // Pauses first, then asks V.HG for the video second that matches the clicked point and
            // seeks there.
            V.Player.SetVideoPosSec(V.HG.GetVideoWunschPosSec(e.X, e.Y));
        }

        private void pictureBoxHG_MouseMove(object sender, MouseEventArgs e)
        {
            // The tooltip text is fetched again from V.HG on every mouse move over the graphic.
            toolTip1.SetToolTip(pictureBoxHG, V.HG.GetToolTip(e.X, e.Y));
        }

        //Statusänderung des Players: Play, Pause, Close
        public static void ChangeStatus(CamMobileOffice.B.MainForm.Status NeuerStatus)
        {
            // Being static, this method reaches the controls through the form instance MainForm.f.
            // Each status first calls V.Player, then sets the new-finding and copy buttons and the
            // new-finding menu item. These are shown and enabled only in Pause and hidden in Play
            // and Close.
            if (NeuerStatus == Status.Close)
            {
                CamMobileOffice.V.Player.ClosePlayer();
                CamMobileOffice.B.MainForm.f.bNeuFeststellung.Visible = false;
                CamMobileOffice.B.MainForm.f.bCopy.Visible = false;
                CamMobileOffice.B.MainForm.f.mIFeststellungNeuAnlegen.Enabled = false;
            }

            if (NeuerStatus == Status.Pause)
            {
                CamMobileOffice.V.Player.PausePlayer();
                CamMobileOffice.B.MainForm.f.bNeuFeststellung.Visible = true;
                CamMobileOffice.B.MainForm.f.bCopy.Visible = true;
                CamMobileOffice.B.MainForm.f.bPlayPause.Text = "Play";
                CamMobileOffice.B.MainForm.f.mIFeststellungNeuAnlegen.Enabled = true;
            }

            if (NeuerStatus == Status.Play)
            {
                CamMobileOffice.V.Player.StartPlayer();
                CamMobileOffice.B.MainForm.f.bNeuFeststellung.Visible = false;
                CamMobileOffice.B.MainForm.f.bCopy.Visible = false;
                CamMobileOffice.B.MainForm.f.mIFeststellungNeuAnlegen.Enabled = false;
                CamMobileOffice.B.MainForm.f.bPlayPause.Text = "Pause";
            }

            // AktStatus is written only after the player call and the control updates. Asking for
            // the current status again repeats the player call rather than being ignored.
            AktStatus = NeuerStatus;
        }

        #endregion

        #region Eventhandling Zeitlinie und Balken
        private void pbBalken_MouseDown(object sender, MouseEventArgs e)
        {
            ChangeStatus(Status.Pause);

            // yGeklickt holds the horizontal position e.X. The arithmetic is integer, so the
            // result truncates: x 50 on a 200-pixel bar seeks to 25 percent, and x 1 on a
            // 300-pixel bar gives 0.
            int yGeklickt = e.X;

            //es wird in einer Neuaufbereitung gesprungen
            V.Player.SetVideoPosProzent(yGeklickt * 100 / pbBalken.Width);
        }

        private void pbBalken_MouseHover(object sender, System.EventArgs e)
        {
            toolTip1.SetToolTip(pbBalken, Res.res.GetMeldung(Res.resenum.INFO.MausklickVerändertDieAngewählteVideozeit));
        }

        /// <summary>
        /// Records which video second lies under the cursor at the press. Example with width 300
        /// and PixelJeSekunde 30: a click at x 90 gives (90-150)/30*-1 = 2.
        /// StartVideoSkalaMouseDown then becomes the current position plus 2 seconds, which matches
        /// the timeline drawing, where later seconds lie left of the centre.
        /// </summary>
        private void pbZeitleiste_MouseDown(object sender, MouseEventArgs e)
        {
            ChangeStatus(Status.Pause);

            //Hole akt. Video-Sekundse
            double dVideoPosSec = V.Player.GetVideoPosSec();

            //Halber Wert des Height/Width der Picturebox um X von der Mitte zu bestimmen
            float PosXVonMitte = pbZeitleiste.Width / 2f;
            
            //Anzahl Sekunden die Versetzt wurde wenn gesprungen wurde
            //MouseDown aufm Startpunkt zeichnen vom Ursprung der Mitte aus "0"
            //Dann entsteht ein Offset zwischen AktClickPosY + (e.Y-PosYVonMitte)
            //So kann man dann beim Einziehen der Zeitleiste berechnen wie viele Sekunden man denn verschoben hat.
            double AnzahlSekundenMitte = (e.X - PosXVonMitte) / PixelJeSekunde * -1;

            //Berechnung
            //=(InPixel-WidthMitte)/PixelJeSekunde*-1
            StartVideoSkalaMouseDown = dVideoPosSec + AnzahlSekundenMitte;
        }

        private void pbZeitleiste_MouseHover(object sender, System.EventArgs e)
        {
            toolTip1.SetToolTip(pbZeitleiste, Res.res.GetMeldung(Res.resenum.INFO.LinkeMaustasteGedrücktHaltenZumSpulen));
        }

        /// <summary>
        /// While the left button is held, the seek target is StartVideoSkalaMouseDown plus the
        /// cursor's offset from the centre in seconds, which keeps the second grabbed at MouseDown
        /// under the cursor. Continuing the example, dragging from x 90 to x 120 gives the old
        /// position plus 2, plus (120-150)/30 = -1, so playback moves one second forward. This
        /// relies on MouseDown having set StartVideoSkalaMouseDown first.
        /// </summary>
        private void pbZeitleiste_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {                
                //Halber Wert des Height/Width der Picturebox um X von der Mitte zu bestimmen
                int PosXVonMitte = pbZeitleiste.Width / 2;

                V.Player.SetVideoPosSec(StartVideoSkalaMouseDown + ((e.X - PosXVonMitte) / PixelJeSekunde));
            }
        }


        #endregion

        /// <summary>
        /// Only toggles between Play and Pause. In Close the button does nothing, matching the
        /// "Kein Video" text that the tick shows.
        /// </summary>
        private void bPlayPause_Click(object sender, System.EventArgs e)
        {
            if (AktStatus == Status.Pause)
            {
                ChangeStatus(Status.Play);
            }
            else if (AktStatus == Status.Play)
            {
                ChangeStatus(Status.Pause);
            }
        }
        
        #region Bereichsverwaltung
		/// <summary>
		/// Shows the panels for the chosen area, starts or stops playback and the two timers, and
		/// sets the print and title menus. AktBereich is assigned only at the end, after the panels
		/// and player are set up.
		/// </summary>
		private void ChangeBereich(Bereich neuerBereich)
		{
			//Änderung des gesamten Programms in bestimmte Bereiche wie Projekt, Video, Bericht

            string VideoPfad;
            int openResult;

            if (neuerBereich == Bereich.Video)
            {
                pFilter.Visible = true;
                pbTreeView.Visible = true;

                //Wann springt man direkt in die Video-Ansicht aus der Projektansicht heraus wenn eine Untersuchung angeklickt wird?
                //> Wenn es eine Videodatei zu der Datenbankuntersuchung gibt, die abgespielt werden kann
                #region Projekt

                VideoPfad = DB.AktProjektPfad + "\\U" + aktUntersuchungNr.ToString() + ".mpg";
                // The selected inspection's U<number>.mpg is tried first. A nonzero openResult
                // from OpenPlayer counts as failure: a message is shown and the timer and Play
                // status are left alone. The video panel stays visible and the menus change either
                // way.
                if (File.Exists(VideoPfad))
                {
                    pProjektUntersuchung.Visible = false;
                    pVideo.Visible = true;
                    pBericht.Visible = false;
                    pZusammenfassung.Visible = false;
                    pVideo.Refresh();
                    openResult = V.Player.OpenPlayer(DB.AktProjektPfad + "\\U" + aktUntersuchungNr.ToString() + ".mpg");
                    if(openResult != 0)
                    {
                        MessageBox.Show("Video abspielen nicht möglich!");
                    }
                    else
                    {
                        V.HG.InitHaltungsGrafikVideo(); // ist notwendig wenn Bildausschnitt gemacht wurde (siehe V.HG.AktKameraPos())
                        tVideoPlay.Enabled = true;
                        tBericht.Enabled = false;
                        ChangeStatus(Status.Play);
                    }
                    this.mIDrucken.Enabled = false;
                    this.mITitelAnsicht.Visible = false;
                    this.mITitelSonstiges.Visible = false;
                }
                else
                {
                    // Otherwise the code falls back to the first inspection of the current format,
                    // in table order, whose video exists. Each miss resets VideoPfad to "", so
                    // after the loop it holds either a found path or "". It also stays "" when the
                    // format matches none of the branches. This code does not change
                    // aktUntersuchungNr. ISYBAU-2001 again uses the row's S_FilmDateiName.
                    VideoPfad = "";
                    if (DB.AktAustauschFormat == "ATVM143-1999")
                    {
                        for (int i = 0; i < DB.db.T_UntersuchungenATVM143_1999.Rows.Count; i++)
                        {
                            VideoPfad = DB.AktProjektPfad + "\\U" +
                                DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr + ".mpg";

                            if (File.Exists(VideoPfad))
                                break;
                            VideoPfad = "";
                        }
                    }
                    else if (DB.AktAustauschFormat == "ISYBAU-2001")
                    {
                        for (int i = 0; i < DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; i++)
                        {
                            VideoPfad = DB.AktProjektPfad + "\\" + DB.db.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName;

                            if (File.Exists(VideoPfad))
                                break;
                            VideoPfad = "";
                        }
                    }
                    else if (DB.AktAustauschFormat == "DWA-M 149-2" ||
                        DB.AktAustauschFormat == "Isybau 2006 Leitung" ||
                        DB.AktAustauschFormat == "Sufrib2" ||
                        DB.AktAustauschFormat == "Svenskt VattenP93" ||
                        DB.AktAustauschFormat == "NORVAR 145-2005")
                    {
                        for (int i = 0; i < DB.db.tUntersuchung.Rows.Count; i++)
                        {
                            VideoPfad = DB.AktProjektPfad + "\\U" +
                                DB.db.tUntersuchung[i].S_UntersuchungNr + ".mpg";

                            if (File.Exists(VideoPfad))
                                break;
                            VideoPfad = "";
                        }
                    }

                    else if (DB.AktAustauschFormat == "KKSP-2005" ||
                             DB.AktAustauschFormat == "My-KKSP-2005")
                    {
                        for (int i = 0; i < DB.db.T_UntersuchungenKKSP_2005.Rows.Count; i++)
                        {
                            VideoPfad = DB.AktProjektPfad + "\\U" +
                                DB.db.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr + ".mpg";

                            if (File.Exists(VideoPfad))
                                break;
                            VideoPfad = "";
                        }
                    }


                    // An empty path only shows the no-video error. The panels stay as they were,
                    // although the filter and tree were already made visible above.
                    if (VideoPfad == "")
                        MessageBox.Show(Res.res.GetMeldung(Res.resenum.FEHLER.KeinVideoVorhanden));
                    else
                    { 
                        pbTreeView.Visible = true;
                        pProjektUntersuchung.Visible = false;
                        pVideo.Visible = true;
                        pBericht.Visible = false;
                        pZusammenfassung.Visible = false;
                        pVideo.Refresh();
                        openResult = V.Player.OpenPlayer(VideoPfad);
                        if(openResult != 0)
                        {
                            MessageBox.Show("Video abspielen nicht möglich!");
                        }
                        else
                        {
                            V.HG.InitHaltungsGrafikVideo(); // ist notwendig wenn Bildausschnitt gemacht wurde (siehe V.HG.AktKameraPos())
                            tVideoPlay.Enabled = true;
                            tBericht.Enabled = false;
                            ChangeStatus(Status.Play);
                        }
                        this.mIDrucken.Enabled = false;
                        this.mITitelAnsicht.Visible = false;
                        this.mITitelSonstiges.Visible = false;
                    }
                }
                #endregion
            }

            // Entering the report closes the player and stops tVideoPlay, so the bar and timeline
            // are no longer redrawn, while tBericht is started instead. HaltungsGrafik.Init
            // receives AktUid, the same row index used by the report click handler.
            if (neuerBereich == Bereich.Bericht)
            {
                pFilter.Visible = true;
				pProjektUntersuchung.Visible = false;
                pBericht.Visible = true;
                pVideo.Visible = false;
				pZusammenfassung.Visible = false;
                pBericht.Refresh();
                tVideoPlay.Enabled = false;
                tBericht.Enabled = true;
                ChangeStatus(Status.Close);

                //Haltungsgrafik zeichnen
                CamMobileOffice.D.HaltungsGrafik.Init(AktUid);
                CamMobileOffice.C.TreeView.ListeNeuZeichnen();

                pbTreeView.Visible = true;

                BerichtNeuZeichnen = true;
                this.mIDrucken.Enabled = true;
                this.mITitelAnsicht.Visible = true;
                this.mITitelSonstiges.Visible = true;
            }

			// Like the report, the summary closes the player and runs tBericht. Unlike it, the
			// summary hides the tree and filter and disables printing.
			if (neuerBereich == Bereich.Zusammenfassung)
			{
                pFilter.Visible = false;
                pProjektUntersuchung.Visible = false;
				pBericht.Visible = false;
				pVideo.Visible = false;
				pZusammenfassung.Visible = true;
                tVideoPlay.Enabled = false;
                tBericht.Enabled = true;
                ChangeStatus(Status.Close);
                pbTreeView.Visible = false;
                BerichtNeuZeichnen = true;
                this.mIDrucken.Enabled = false;
                this.mITitelAnsicht.Visible = true;
                this.mITitelSonstiges.Visible = true;
			}

            AktBereich = neuerBereich;


        }

        /// <summary>
        /// Tabs before the last three match none of the comparisons, so selecting them leaves the
        /// area and AktBereich unchanged.
        /// </summary>
        private void tcVideoBericht_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Tabs are counted from the end, so the last three tabs map to Video, Bericht and
            // Zusammenfassung however many tabs come before them.
            if (tcMain.SelectedIndex == tcMain.TabPages.Count - 3)
            {
                ChangeBereich(Bereich.Video);

            }

            if (tcMain.SelectedIndex == tcMain.TabPages.Count - 2)
            {
                ChangeBereich(Bereich.Bericht);
            }

            if (tcMain.SelectedIndex == tcMain.TabPages.Count - 1)
            {
                ChangeBereich(Bereich.Zusammenfassung);
            }

        }

        #endregion



    }
}
