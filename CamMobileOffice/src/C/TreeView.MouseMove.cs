/*
 * Maps mouse positions on a picture box, drawn as a vertical list of inspections (Untersuchung)
 * and their findings (Feststellung), to the row under the pointer. Both handlers walk
 * UntersuchungListe from the top and keep a running Y offset. Each inspection has a 55-pixel
 * header, plus 20 pixels per finding when it is expanded. The hit test uses AktUntersuchungHöhe(u)
 * as the row height. MouseMove sets tooltips and, while a left-button move is active, records the
 * drop index and redraws. MouseDownRight updates the shared selection state in this class and
 * MainForm, redraws, and then shows a context menu built for what was hit.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using CamMobileOffice.Res;
using CamMobileOffice.P;
using CamMobileOffice.B;

namespace CamMobileOffice.C
{
    public partial class TreeView
    {
        /// <summary>
        /// One inspection row. Aufgeklappt decides whether its findings add
        /// FeststellungListe.Length * 20 pixels to the layout. Because this is a struct,
        /// MouseDownRight changes it in place through the array element.
        /// </summary>
        public struct Untersuchung
        {
            public int UntersuchungNr;
            public bool Aufgeklappt;
            public string Untersuchungsrichtung;
            public string Material;
            public int Durchmesser;
            public string Standort;
            public string VonPunkt;
            public string BisPunkt;

            /// <summary>
            /// Finding i of an expanded inspection is drawn 55 + 20 * i pixels below the top of
            /// that inspection, so Y offsets convert directly into indices into this array.
            /// </summary>
            public Feststellung[] FeststellungListe;
        }

        /// <summary>
        /// One finding row. When the video area is active, a right-click seeks the player to
        /// FrameNr. FID is copied to MainForm.FID only for the exchange formats listed in
        /// MouseDownRight.
        /// </summary>
        public struct Feststellung
        {
            public int FeststellungNr;
            public double PosMeter;
            public int FrameNr;

            public string SchadensKlasse;
            public string SteckenSchaden;
            public string Text;

            public bool FotoExist;
            public bool FotoZeigen;

            public Guid FID;
        }

        /// <summary>
        /// AktUid is an index into UntersuchungListe, not an UntersuchungNr. AktFid is an index
        /// into that inspection's FeststellungListe. -1 means nothing is selected.
        /// </summary>
        public static int AktUid = -1;
        public static int AktFid = -1;

        /// <summary>
        /// A move is only tracked while VerschiebenStartPos is 0 or more. VerschiebenZielPos
        /// receives the computed drop index.
        /// </summary>
        private static int VerschiebenStartPos = -1;
        private static int VerschiebenZielPos = -1;

        // Protokoll auf dem PictureBoxObjekt
        public static void MouseMove(MouseEventArgs e)
        {
            // Any exception raised during the hit test or tooltip update is caught and ignored, so
            // the pointer position never raises an error here.
            try
            {
                int YPos = 0;
                for (int u = 0; u < UntersuchungListe.Length; u++)
                {
                    if (e.Y >= YPos && e.Y < (YPos + AktUntersuchungHöhe(u)))
                    {
                        // The first 55 pixels of an inspection are its header, and the tooltip is
                        // cleared there.
                        if (e.Y < YPos + 55)
                        {
                            MainForm.f.toolTip1.SetToolTip(MainForm.f.pbTreeView, "");
                        }
                        else
                        {
                            if (e.Button == System.Windows.Forms.MouseButtons.Left)
                            {
                                if (VerschiebenStartPos >= 0)
                                {
                                    // Adding half a row (10) before the integer division rounds to
                                    // the nearest row boundary. For example, 25 px below the
                                    // header gives 35 / 20 = 1, and 35 px gives 45 / 20 = 2, so
                                    // the result is a gap between rows rather than a row.
                                    int Fid = ((e.Y - YPos - 55) + 10) / 20;
                                    VerschiebenZielPos = Fid;
                                    ListeNeuZeichnen();
                                    // The tooltip describes the finding being moved (AktFid), not
                                    // the target. For a PosMeter of 12.4 it shows "12.4m "
                                    // followed by the text.
                                    MainForm.f.toolTip1.SetToolTip(MainForm.f.pbTreeView, UntersuchungListe[u].FeststellungListe[AktFid].PosMeter.ToString("#0.0m ") + UntersuchungListe[u].FeststellungListe[AktFid].Text);
                                }
                            }
                            else
                            {
                                // Plain row index without rounding. For example, 47 px below the
                                // header gives 47 / 20 = 2, the third finding.
                                int Fid = (e.Y - YPos - 55) / 20;
                                MainForm.f.toolTip1.SetToolTip(MainForm.f.pbTreeView, UntersuchungListe[u].FeststellungListe[Fid].Text);
                            }
                        }
                    }


                    // The offset advance must match the drawn layout, or every later inspection
                    // would be hit-tested at the wrong height.
                    if (UntersuchungListe[u].Aufgeklappt)
                    {
                        YPos = YPos + 55 + (UntersuchungListe[u].FeststellungListe.Length * 20);
                    }
                    else
                    {
                        YPos = YPos + 55;
                    }
                }
            }
            catch
            {
            }
        }

        // Kontextmenü auf dem PictureBoxObjekt
        public static void MouseDownRight(ref PictureBox pbListe, MouseEventArgs e)
        {
            // A new menu is built on each right-click and filled according to the row that was
            // hit.
            System.Windows.Forms.ContextMenu menu = new ContextMenu();

            int YPos = 0;
            for (int u = 0; u < UntersuchungListe.Length; u++)
            {
                if (e.Y >= YPos && e.Y < (YPos + AktUntersuchungHöhe(u)))
                {
                    // Only the inspection that is already current gets the detailed menus. A
                    // right-click on any other inspection first makes it the current one.
                    if (AktUid == u)
                    {
                        if (e.Y < YPos + 55)
                        {
                            // MainForm stores the record's UntersuchungNr, while AktUid keeps the
                            // list index.
                            MainForm.AktUntersuchungNr = UntersuchungListe[u].UntersuchungNr;
                            ListeNeuZeichnen();
                            menu.MenuItems.Add(res.GetMeldung(resenum.BUTTONTEXT.UntersuchungÄndern), new System.EventHandler(MenüUntersuchungÄndern_Click));
                            menu.MenuItems.Add(res.GetMeldung(resenum.BUTTONTEXT.UntersuchungLöschen), new System.EventHandler(MenüUntersuchungLöschen_Click));
                            menu.MenuItems.Add("-");
                            menu.MenuItems.Add(res.GetMeldung(resenum.BUTTONTEXT.FeststellungenSortieren), new System.EventHandler(MenüFeststellungSortieren_Click));
                            menu.MenuItems.Add("-");
                            menu.MenuItems.Add(res.GetMeldung(resenum.BUTTONTEXT.AlleFotosEin), new System.EventHandler(MenüFotosEin_Click));
                            menu.MenuItems.Add(res.GetMeldung(resenum.BUTTONTEXT.AlleFotosAus), new System.EventHandler(MenüFotosAus_Click));
                            menu.Show((Control)pbListe, new Point(e.X, e.Y));

                        }
                        else
                        {
                            int Fid = (e.Y - YPos - 55) / 20;
                            AktFid = Fid;
                            MainForm.AktFeststellungNr = UntersuchungListe[u].FeststellungListe[AktFid].FeststellungNr;
                            // MainForm.FID is set only for these exchange-format names. For any
                            // other format it keeps its previous value.
                            if (P.DB.AktAustauschFormat == "DWA-M 149-2" || P.DB.AktAustauschFormat == "Isybau 2006 Leitung" || P.DB.AktAustauschFormat == "Sufrib2" || P.DB.AktAustauschFormat == "Svenskt VattenP93" || P.DB.AktAustauschFormat == "NORVAR 145-2005")
                            {
                                MainForm.FID = UntersuchungListe[u].FeststellungListe[AktFid].FID;
                            }
                            if (MainForm.AktBereich == MainForm.Bereich.Video)
                                V.Player.SetVideoPosFrameNr(UntersuchungListe[u].FeststellungListe[AktFid].FrameNr);
                            ListeNeuZeichnen();

                            // The leftmost 20 pixels of a finding row offer the photo commands.
                            // Pasting a photo is offered only when the clipboard holds a Bitmap.
                            if (e.X < 20)
                            {
                                menu.MenuItems.Add(res.GetMeldung(resenum.BUTTONTEXT.AlleFotosEin), new System.EventHandler(MenüFotosEin_Click));
                                menu.MenuItems.Add(res.GetMeldung(resenum.BUTTONTEXT.AlleFotosAus), new System.EventHandler(MenüFotosAus_Click));
                                System.Windows.Forms.IDataObject iData = System.Windows.Forms.Clipboard.GetDataObject();
                                if (iData != null && iData.GetDataPresent(typeof(System.Drawing.Bitmap)))
                                {
                                    menu.MenuItems.Add(res.GetMeldung(resenum.BUTTONTEXT.FotoAusDerZwischenablageEinfügen), new System.EventHandler(MenüFotoEinfügen_Click));
                                }

                            }
                            else
                            {

                                menu.MenuItems.Add(res.GetMeldung(resenum.BUTTONTEXT.FeststellungÄndern), new System.EventHandler(MenüFeststellungÄndern_Click));
                                menu.MenuItems.Add(res.GetMeldung(resenum.BUTTONTEXT.FeststellungenSortieren), new System.EventHandler(MenüFeststellungSortieren_Click));
                                menu.MenuItems.Add("-");

                                menu.MenuItems.Add(res.GetMeldung(resenum.BUTTONTEXT.FeststellungLöschen), new System.EventHandler(MenüFeststellungLöschen_Click));
                            }
                            menu.Show((Control)pbListe, new Point(e.X, e.Y));
                        }
                    }
                    else
                    {
                        // All inspections are collapsed and then only the clicked one is expanded,
                        // so right-clicks leave at most one inspection open.
                        for (int u2 = 0; u2 < UntersuchungListe.Length; u2++)
                        {
                            UntersuchungListe[u2].Aufgeklappt = false;
                        }
                        UntersuchungListe[u].Aufgeklappt = true;
                        MainForm.AktUntersuchungNr = UntersuchungListe[u].UntersuchungNr;
                        // Selecting a new inspection clears the finding selection in MainForm
                        // (-1).
                        MainForm.AktFeststellungNr = -1;
                        AktUid = u;
                        ListeNeuZeichnen();
                        menu.MenuItems.Add(res.GetMeldung(resenum.BUTTONTEXT.UntersuchungÄndern), new System.EventHandler(MenüUntersuchungÄndern_Click));
                        menu.MenuItems.Add(res.GetMeldung(resenum.BUTTONTEXT.UntersuchungLöschen), new System.EventHandler(MenüUntersuchungLöschen_Click));
                        menu.Show((Control)pbListe, new Point(e.X, e.Y));
                    }

                }

                // The offset advances by the same rule as in MouseMove. It uses the Aufgeklappt
                // flag as it stands at this point, including any change just made above.
                if (UntersuchungListe[u].Aufgeklappt)
                {
                    YPos = YPos + 55 + (UntersuchungListe[u].FeststellungListe.Length * 20);
                }
                else
                {
                    YPos = YPos + 55;
                }
            }
        }
    }
}
