/*
 * Event handlers for the main form. They start the ISYBAU and SUFRIB2 exports through modal
 * configuration dialogs, save print settings, set the player's playback rate, copy a live frame to
 * the clipboard, resize the tree-view picture box and print a summary. When the active exchange
 * format is ATVM143-1999, the ISYBAU export first copies the project, inspection and finding rows
 * into the ISYBAU 2001 tables of P.DB.db. It then opens the dialog and clears those three tables
 * once the dialog closes. The print-setting handlers follow one pattern: make sure row 0 of
 * T_DruckenEinstellungen exists, write the value, call C.DB.SaveConfig and set BerichtNeuZeichnen
 * so the report is drawn again.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using CamMobileOffice.C;
using CamMobileOffice.E;
using CamMobileOffice.V;

namespace CamMobileOffice.B
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The conversion branch reads T_ProjektATVM143_1999[0] directly, so that table needs at
        /// least one row whenever the active format is ATVM143-1999. Otherwise the indexer throws
        /// before the dialog opens.
        /// </summary>
        private void miExportISYBAU_Click(object sender, System.EventArgs e)
        {
            // The pause status is set before the multi-DVD check, so it stays set even when the
            // check ends the handler early.
            ChangeStatus(Status.Pause);
            if (this.CheckMehrfachdvd())
            {
                return;
            }

            // Converts the ATVM143-1999 data into ISYBAU 2001 rows, because the export dialog
            // opened below is given no other input.
            if (P.DB.AktAustauschFormat == "ATVM143-1999")
            {
                P.DS.T_ProjektISYBAU_2001Row nP = P.DB.db.T_ProjektISYBAU_2001.NewT_ProjektISYBAU_2001Row();
                // Each copy is guarded by its Is...Null check because typed dataset getters throw
                // on DBNull. Project fields fall back to an empty string instead.
                if (! P.DB.db.T_ProjektATVM143_1999[0].IsS_FirmaTvBesatzungNull())
                {
                    nP.S_FirmaTvBesatzung = P.DB.db.T_ProjektATVM143_1999[0].S_FirmaTvBesatzung;
                }
                else
                {
                    nP.S_FirmaTvBesatzung = "";
                }
                if (! P.DB.db.T_ProjektATVM143_1999[0].IsS_OrtDerUntersuchungNull())
                {
                    nP.S_OrtDerUntersuchung = P.DB.db.T_ProjektATVM143_1999[0].S_OrtDerUntersuchung;
                }
                else
                {
                    nP.S_OrtDerUntersuchung = "";
                }
                // The version number is a fixed literal and does not depend on the source data.
                nP.S_Versionsnummer = "0601";
                // These header fields have no counterpart in the ATVM143 project row, so they are
                // filled with empty strings.
                nP.S_Liegenschaftsbezeichnung = "";
                nP.S_Liegenschaftsnummer = "";
                nP.S_Zuständigkeitsbereich = "";
                nP.S_BezeichnungDesNutzers = "";
                nP.S_Liegenschaftskennummer = "";
                nP.S_Bearbeitung = "";
                nP.S_Aktenzeichen = "";
                nP.S_TechnischeAufsichtsbehördeMittelinstanz = "";
                nP.S_BearbeitendeDienststelle = "";
                nP.S_BauamtsnummerMitLandeskennung = "";
                nP.S_Zuständigkeitsbereich = "";
                nP.S_BeliebigerText = "";
                P.DB.db.T_ProjektISYBAU_2001.AddT_ProjektISYBAU_2001Row(nP);
                // Creates one ISYBAU inspection row for each ATVM143 inspection row, in table
                // order. A source field that is null leaves the target column unset rather than
                // writing an empty string.
                for (int x = 0; x < P.DB.db.T_UntersuchungenATVM143_1999.Rows.Count; x++)
                {
                    P.DS.T_UntersuchungenISYBAU_2001Row nU = P.DB.db.T_UntersuchungenISYBAU_2001.NewT_UntersuchungenISYBAU_2001Row();
                    if (! P.DB.db.T_UntersuchungenATVM143_1999[x].IsS_DatumDerUntersuchungNull())
                    {
                        nU.S_DatumDerUntersuchung = P.DB.db.T_UntersuchungenATVM143_1999[x].S_DatumDerUntersuchung;
                    }
                    if (! P.DB.db.T_UntersuchungenATVM143_1999[x].IsS_UntersuchungsrichtungNull())
                    {
                        nU.S_Untersuchungsrichtung = P.DB.db.T_UntersuchungenATVM143_1999[x].S_Untersuchungsrichtung;
                    }
                    if (! P.DB.db.T_UntersuchungenATVM143_1999[x].IsS_StraßennameStandortbezeichnungNull())
                    {
                        nU.S_StraßennameStandortbezeichnung = P.DB.db.T_UntersuchungenATVM143_1999[x].S_StraßennameStandortbezeichnung;
                    }
                    if (! P.DB.db.T_UntersuchungenATVM143_1999[x].IsS_HaltungBezeichnungNull())
                    {
                        // The source Haltung fields (Bezeichnung, Von, Bis) map to the target
                        // columns S_Bezeichnung, S_BezeichnungVon and S_BezeichnungBis.
                        nU.S_Bezeichnung = P.DB.db.T_UntersuchungenATVM143_1999[x].S_HaltungBezeichnung;
                    }
                    if (! P.DB.db.T_UntersuchungenATVM143_1999[x].IsS_HaltungVonNull())
                    {
                        nU.S_BezeichnungVon = P.DB.db.T_UntersuchungenATVM143_1999[x].S_HaltungVon;
                    }
                    if (! P.DB.db.T_UntersuchungenATVM143_1999[x].IsS_HaltungBisNull())
                    {
                        nU.S_BezeichnungBis = P.DB.db.T_UntersuchungenATVM143_1999[x].S_HaltungBis;
                    }
                    if (! P.DB.db.T_UntersuchungenATVM143_1999[x].IsS_ArtDesKanalsNull())
                    {
                        // Two-letter channel codes map in K/D pairs to one drainage system. For
                        // example, "KS" and "DS" both give "Schmutzwassersystem". Any other code
                        // leaves S_Entwässerungssystem unset.
                        if (P.DB.db.T_UntersuchungenATVM143_1999[x].S_ArtDesKanals == "KR" || P.DB.db.T_UntersuchungenATVM143_1999[x].S_ArtDesKanals == "DR")
                        {
                            nU.S_Entwässerungssystem = "Regenwassersystem";
                        }
                        else if (P.DB.db.T_UntersuchungenATVM143_1999[x].S_ArtDesKanals == "KS" || P.DB.db.T_UntersuchungenATVM143_1999[x].S_ArtDesKanals == "DS")
                        {
                            nU.S_Entwässerungssystem = "Schmutzwassersystem";
                        }
                        else if (P.DB.db.T_UntersuchungenATVM143_1999[x].S_ArtDesKanals == "KM" || P.DB.db.T_UntersuchungenATVM143_1999[x].S_ArtDesKanals == "DM")
                        {
                            nU.S_Entwässerungssystem = "Mischwassersystem";
                        }
                        else if (P.DB.db.T_UntersuchungenATVM143_1999[x].S_ArtDesKanals == "KA" || P.DB.db.T_UntersuchungenATVM143_1999[x].S_ArtDesKanals == "DA")
                        {
                            nU.S_Entwässerungssystem = "Sondersystem";
                        }
                    }
                    if (! P.DB.db.T_UntersuchungenATVM143_1999[x].IsS_ProfilartNull())
                    {
                        // The profile name or its first letter becomes an integer code, so
                        // "Eiprofil" and "E" both give 1. Every other non-null value, including an
                        // empty string, falls through to 5.
                        if (P.DB.db.T_UntersuchungenATVM143_1999[x].S_Profilart == "Kreisprofil" || P.DB.db.T_UntersuchungenATVM143_1999[x].S_Profilart == "K")
                        {
                            nU.S_Profilart = 0;
                        }
                        else if (P.DB.db.T_UntersuchungenATVM143_1999[x].S_Profilart == "Eiprofil" || P.DB.db.T_UntersuchungenATVM143_1999[x].S_Profilart == "E")
                        {
                            nU.S_Profilart = 1;
                        }
                        else if (P.DB.db.T_UntersuchungenATVM143_1999[x].S_Profilart == "Maulprofil" || P.DB.db.T_UntersuchungenATVM143_1999[x].S_Profilart == "M")
                        {
                            nU.S_Profilart = 2;
                        }
                        else
                        {
                            nU.S_Profilart = 5;
                        }
                    }
                    if (! P.DB.db.T_UntersuchungenATVM143_1999[x].IsS_ProfilbreiteNull())
                    {
                        nU.S_Profilbreite = P.DB.db.T_UntersuchungenATVM143_1999[x].S_Profilbreite;
                    }
                    if (! P.DB.db.T_UntersuchungenATVM143_1999[x].IsS_ProfilhöheNull())
                    {
                        nU.S_Profilhöhe = P.DB.db.T_UntersuchungenATVM143_1999[x].S_Profilhöhe;
                    }
                    if (! P.DB.db.T_UntersuchungenATVM143_1999[x].IsS_MaterialKurzbezeichnungNull())
                    {
                        nU.S_MaterialKurzbezeichnung = P.DB.db.T_UntersuchungenATVM143_1999[x].S_MaterialKurzbezeichnung;
                    }
                    if (! P.DB.db.T_UntersuchungenATVM143_1999[x].IsS_InnenschutzMerkmal1Null())
                    {
                        // Source values "A" and "B" both become "AI". Any other value leaves the
                        // target column unset.
                        if (P.DB.db.T_UntersuchungenATVM143_1999[x].S_InnenschutzMerkmal1 == "B" || P.DB.db.T_UntersuchungenATVM143_1999[x].S_InnenschutzMerkmal1 == "A")
                        {
                            nU.S_InnenschutzMerkmal1 = "AI";
                        }
                    }
                    if (! P.DB.db.T_UntersuchungenATVM143_1999[x].IsS_InnenschutzMerkmal2Null())
                    {
                        // "BT" is renamed to "BIT", "KH" is copied as it is, and other codes are
                        // dropped.
                        if (P.DB.db.T_UntersuchungenATVM143_1999[x].S_InnenschutzMerkmal2 == "BT")
                        {
                            nU.S_InnenschutzMerkmal2 = "BIT";
                        }
                        else if (P.DB.db.T_UntersuchungenATVM143_1999[x].S_InnenschutzMerkmal2 == "KH")
                        {
                            nU.S_InnenschutzMerkmal2 = "KH";
                        }
                    }
                    if (! P.DB.db.T_UntersuchungenATVM143_1999[x].IsS_InnenschutzMerkmal3Null())
                    {
                        // Only "S" or "R" is carried over, unchanged.
                        if (P.DB.db.T_UntersuchungenATVM143_1999[x].S_InnenschutzMerkmal3 == "S" || P.DB.db.T_UntersuchungenATVM143_1999[x].S_InnenschutzMerkmal3 == "R")
                        {
                            nU.S_InnenschutzMerkmal3 = P.DB.db.T_UntersuchungenATVM143_1999[x].S_InnenschutzMerkmal3;
                        }
                    }
                    if (! P.DB.db.T_UntersuchungenATVM143_1999[x].IsS_UntersuchteLängeNull())
                    {
                        nU.S_UntersuchteLänge = P.DB.db.T_UntersuchungenATVM143_1999[x].S_UntersuchteLänge;
                    }
                    if (! P.DB.db.T_UntersuchungenATVM143_1999[x].IsS_GesamteLängeNull())
                    {
                        nU.S_GesamteLänge = P.DB.db.T_UntersuchungenATVM143_1999[x].S_GesamteLänge;
                    }
                    // These values are the same for every converted inspection: format type "H",
                    // Untersuchungsart 1 and an empty cassette number.
                    nU.S_AustauschformatTyp = "H";
                    nU.S_Untersuchungsart = 1;
                    // S_UntersuchungNr is read without a null check, so every source inspection
                    // row needs a number here.
                    nU.S_UntersuchungNr = P.DB.db.T_UntersuchungenATVM143_1999[x].S_UntersuchungNr;
                    // The film file name is built from the inspection number, so number 12 gives
                    // "U12.mpg".
                    nU.S_FilmDateiName = "U" + P.DB.db.T_UntersuchungenATVM143_1999[x].S_UntersuchungNr.ToString() + ".mpg";
                    nU.S_NummerDerVideokassette = "";
                    P.DB.db.T_UntersuchungenISYBAU_2001.AddT_UntersuchungenISYBAU_2001Row(nU);
                }
                // Copies each finding row. S_FeststellungNr, S_Langtext and S_UntersuchungNr are
                // read without null checks, and S_UntersuchungNr ties each finding to the
                // inspection converted above with the same number.
                for (int x = 0; x < P.DB.db.T_FeststellungenATVM143_1999.Rows.Count; x++)
                {
                    P.DS.T_FeststellungenISYBAU_2001Row nF = P.DB.db.T_FeststellungenISYBAU_2001.NewT_FeststellungenISYBAU_2001Row();
                    nF.S_FeststellungNr = P.DB.db.T_FeststellungenATVM143_1999[x].S_FeststellungNr;
                    if (! P.DB.db.T_FeststellungenATVM143_1999[x].IsS_FotoNummerNull())
                    {
                        nF.S_FotoNummer = P.DB.db.T_FeststellungenATVM143_1999[x].S_FotoNummer;
                    }
                    if (! P.DB.db.T_FeststellungenATVM143_1999[x].IsS_FotoZeigenNull())
                    {
                        nF.S_FotoZeigen = P.DB.db.T_FeststellungenATVM143_1999[x].S_FotoZeigen;
                    }
                    if (! P.DB.db.T_FeststellungenATVM143_1999[x].IsS_FrameNummerNull())
                    {
                        nF.S_FrameNummer = P.DB.db.T_FeststellungenATVM143_1999[x].S_FrameNummer;
                    }
                    nF.S_Langtext = P.DB.db.T_FeststellungenATVM143_1999[x].S_Langtext;
                    if (! P.DB.db.T_FeststellungenATVM143_1999[x].IsS_NumZusatzNull())
                    {
                        // The single source field S_NumZusatz goes into the target's first numeric
                        // supplement column, S_NumZusatz1.
                        nF.S_NumZusatz1 = P.DB.db.T_FeststellungenATVM143_1999[x].S_NumZusatz;
                    }
                    if (! P.DB.db.T_FeststellungenATVM143_1999[x].IsS_PositionsangabeNachNull())
                    {
                        nF.S_PositionsangabeNach = P.DB.db.T_FeststellungenATVM143_1999[x].S_PositionsangabeNach;
                    }
                    if (! P.DB.db.T_FeststellungenATVM143_1999[x].IsS_PositionsangabeVonNull())
                    {
                        nF.S_PositionsangabeVon = P.DB.db.T_FeststellungenATVM143_1999[x].S_PositionsangabeVon;
                    }
                    if (! P.DB.db.T_FeststellungenATVM143_1999[x].IsS_StationierungNull())
                    {
                        nF.S_Stationierung = P.DB.db.T_FeststellungenATVM143_1999[x].S_Stationierung;
                    }
                    if (! P.DB.db.T_FeststellungenATVM143_1999[x].IsS_SteuerZustandsKürzelNull())
                    {
                        nF.S_SteuerZustandsKürzel = P.DB.db.T_FeststellungenATVM143_1999[x].S_SteuerZustandsKürzel;
                    }
                    nF.S_UntersuchungNr = P.DB.db.T_FeststellungenATVM143_1999[x].S_UntersuchungNr;
                    P.DB.db.T_FeststellungenISYBAU_2001.AddT_FeststellungenISYBAU_2001Row(nF);
                }
            }
            // ShowDialog blocks until the dialog closes, so the cleanup below runs only after the
            // export dialog has finished with the converted rows.
            ISYBAU_konfig _ISYBAU_konfig = new ISYBAU_konfig();
            _ISYBAU_konfig.ShowDialog();

            // Under the same format condition, the temporary ISYBAU rows are removed. A later
            // click therefore starts from empty tables instead of adding a second copy of every
            // row. Findings are cleared first, then inspections, then the project.
            if (P.DB.AktAustauschFormat == "ATVM143-1999")
            {
                P.DB.db.T_FeststellungenISYBAU_2001.Clear();
                P.DB.db.T_UntersuchungenISYBAU_2001.Clear();
                P.DB.db.T_ProjektISYBAU_2001.Clear();
            }
        }
        /// <summary>
        /// Unlike the ISYBAU handler, this runs the multi-DVD check before pausing, so a rejected
        /// export leaves the status unchanged. No table conversion happens here.
        /// </summary>
        private void miExportSufrib2_Click(object sender, System.EventArgs e)
        {
            if (this.CheckMehrfachdvd())
            {
                return;
            }
            ChangeStatus(Status.Pause);
            E_Sufrib2_konfig _Sufrib2_konfig = new E_Sufrib2_konfig();
            _Sufrib2_konfig.ShowDialog();
        }
        /// <summary>
        /// Replaces the picture box image with a blank bitmap the size of the box. The old image is
        /// disposed first so its GDI resources are released before the reference is dropped.
        /// </summary>
        private void pbTreeView_Resize(object sender, System.EventArgs e)
        {
            if (MainForm.f.pbTreeView.Image != null)
            {
                MainForm.f.pbTreeView.Image.Dispose();
            }
            MainForm.f.pbTreeView.Image = null;
            // A new bitmap is created only when inspections exist and the box has a positive
            // height. This avoids passing a zero height to the Bitmap constructor, which rejects
            // it.
            if (U.DB.AnzahlUntersuchungen > 0 && MainForm.f.pbTreeView.Height > 0)
            {
                Image imgTreeView = new Bitmap(MainForm.f.pbTreeView.Width, MainForm.f.pbTreeView.Height);
                MainForm.f.pbTreeView.Image = imgTreeView;
            }
        }
        private void menuItem1_Click(object sender, System.EventArgs e)
        {
            // Opens the Schadensklassen dialog modally and does nothing with its result.
            Schadensklassen _Schadensklassen = new Schadensklassen();
            _Schadensklassen.ShowDialog();
        }
        private void rbLogoPositionKeinLogo_Click(object sender, System.EventArgs e)
        {
            // Without the LogoPositionieren permission, the handler leaves both the radio buttons
            // and the stored setting unchanged.
            if (! CheckBerechtigung(Berechtigung.LogoPositionieren))
            {
                return;
            }

            if (C.DB.db.T_DruckenEinstellungen.Rows.Count == 0)
            {
                P.DS.T_DruckenEinstellungenRow nQ = C.DB.db.T_DruckenEinstellungen.NewT_DruckenEinstellungenRow();
                C.DB.db.T_DruckenEinstellungen.AddT_DruckenEinstellungenRow(nQ);
            }
            // All four radio buttons are set by hand so that only "no logo" stays checked, even if
            // they are not in one automatic group.
            this.rbLogoPositionLinks.Checked = false;
            this.rbLogoPositionCenter.Checked = false;
            this.rbLogoPositionRechts.Checked = false;
            this.rbLogoPositionKeinLogo.Checked = true;
            // -1 is the value stored in S_LogoAusrichtung for the "no logo" choice.
            C.DB.db.T_DruckenEinstellungen[0].S_LogoAusrichtung = -1;
            // The setting is saved before BerichtNeuZeichnen is set, so the next redraw reads the
            // value already stored.
            C.DB.SaveConfig();
            BerichtNeuZeichnen = true;
        }
        private void button1_Click_1(object sender, System.EventArgs e)
        {
            // Shows the name of the current thread's UI culture, for example "de-DE".
            MessageBox.Show(Thread.CurrentThread.CurrentUICulture.Name);
        }
        private void pTreeView_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            
        }
        private void pbTreeView_Click(object sender, System.EventArgs e)
        {
            
        }
        private void pVideoUnten_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }
        private void bCopy_Click(object sender, System.EventArgs e)
        {
            // BildVonLiveErstellen can return null. In that case the clipboard is left untouched.
            Bitmap bild = Player.BildVonLiveErstellen();
            if (bild != null) System.Windows.Forms.Clipboard.SetDataObject(bild);
        }
        private void pbZeitleiste_Click(object sender, System.EventArgs e)
        {
        }
        private void tcRatio_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Maps the selected tab to a playback rate: index 0 gives 1.0, 1 gives 2.0, 2 gives
            // 4.0 and 3 gives 8.0. Any other index leaves the current rate in place.
            if (tcRatio.SelectedIndex == 0)
            {
                Player.SetPlayRate(1.0);
            }
            if (tcRatio.SelectedIndex == 1)
            {
                Player.SetPlayRate(2.0);
            }
            if (tcRatio.SelectedIndex == 2)
            {
                Player.SetPlayRate(4.0);
            }
            if (tcRatio.SelectedIndex == 3)
            {
                Player.SetPlayRate(8.0);
            }
        }
        private void pictureBoxHG_Click(object sender, System.EventArgs e)
        {
        }
        private void miKürzelZeigen_Click(object sender, System.EventArgs e)
        {
            // The menu check mark is flipped first, and the new state is what gets stored in
            // S_KürzelZeigen.
            miKürzelZeigen.Checked = ! miKürzelZeigen.Checked;
            // Like the logo handler, this creates the print settings row when the table is empty.
            if (C.DB.db.T_DruckenEinstellungen.Rows.Count == 0)
            {
                P.DS.T_DruckenEinstellungenRow nQ = C.DB.db.T_DruckenEinstellungen.NewT_DruckenEinstellungenRow();
                C.DB.db.T_DruckenEinstellungen.AddT_DruckenEinstellungenRow(nQ);
            }
            // The flag is saved to the configuration and the report is marked for redrawing, as in
            // the logo handler.
            C.DB.db.T_DruckenEinstellungen[0].S_KürzelZeigen = miKürzelZeigen.Checked;
            C.DB.SaveConfig();
            BerichtNeuZeichnen = true;
        }
        private void bZusammenfassungDrucken_Click(object sender, System.EventArgs e)
        {
            // Without the DruckenAllgemein permission, no print dialog is shown.
            if (! CheckBerechtigung(Berechtigung.DruckenAllgemein))
            {
                return;
            }
            // The document is attached before the dialog opens, so the printer and settings the
            // user picks apply to pdZusammenfassung.
            printDialog1.Document = pdZusammenfassung;
            DialogResult result = printDialog1.ShowDialog();
            // StandardPrintController replaces the default controller, which shows a progress
            // dialog while printing. It is set whatever the dialog result, but printing happens
            // only on OK.
            pdZusammenfassung.PrintController = new System.Drawing.Printing.StandardPrintController();
            if (result == DialogResult.OK)
            {
                pdZusammenfassung.Print();
            }
        }
        private void pdZusammenfassung_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Only the first summary type (index 0) triggers
            // D.Zusammenfassung.BeginPrintPageAufmaß before the pages print. Other selections do
            // no preparation in this handler.
            if (lbArtDerZusammenfassung.SelectedIndex == 0)
            {
                D.Zusammenfassung.BeginPrintPageAufmaß();
            }
        }

    }
}
