/*
 * Holds part of the main form: state kept in static fields for the whole process, a check that the
 * video files named by the current project exist, and menu and button handlers. The video check
 * picks a data table and a file naming rule by matching the project's exchange format string. It
 * reports the first examination whose video is absent, then returns true. The handlers open
 * project, export and filter dialogs, reset the filter, launch an external 3D tool with the
 * project path, or store a new UI culture in the program settings and close the form. A small
 * holder class pairs a diameter label with examined and total lengths.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CamMobileOffice.Res;
using System.Diagnostics;
using System.IO;

namespace CamMobileOffice.B
{
    ///<summary>
    ///Das Hauptformular des Programms
    ///</summary>
    public	partial class MainForm : System.Windows.Forms.Form
    {
        #region verschiedene private und statische Felder
        /// <summary>
        /// Created once, when the class's static fields are initialized, and shared by every caller
        /// that reaches it through MainForm.
        /// </summary>
        public static C.C_Wait c_wait = new C.C_Wait();
        public static bool MehrfachDVDModus = false;
        #endregion

        #region Berechtigung
        /// <summary>
        /// Alle Funktionen, die Nutzer nur injewissen Situationen ausführen darf
        /// </summary>
        public enum Berechtigung
        {
            ProjektNeu,
            ProjektÄndern,
            ProjektÖffnen,
            UntersuchungNeu,
            UntersuchungÄndern,
            UntersuchungLöschen,
            FeststellungNeu,
            FeststellungÄndern,
            FeststellungLöschen,
            FeststellungSortieren,
            DruckenAllgemein,
            FotosAlleEin,
            FotosAlleAus,
            LogoImportieren,
            LogoPositionieren,
            AnsichtÄndern,
            IsybauExport,
            VideoImport,
            AlleBerechtigungen
        }
        #endregion

        private static string StartProjekt = "";
        private static int ProduktGruppe = 0;
        private static int ProduktBerechtigung = 0;
        public enum Bereich
        {
            Video,
            Bericht,
            Zusammenfassung
        }
        public enum Status
        {
            Play,
            Pause,
            Close
        }
        /// <summary>
        /// Process-wide view and playback state: the form starts in the Video area, with both the
        /// current and the requested status set to Close.
        /// </summary>
        public static MainForm.Bereich AktBereich = MainForm.Bereich.Video;
        public static MainForm.Status AktStatus = MainForm.Status.Close;
        /// <summary>
        /// Kept apart from AktStatus, so a requested status can be held without overwriting the
        /// current one.
        /// </summary>
        public static MainForm.Status NeuerStatus = MainForm.Status.Close;
        /// <summary>
        /// Starts empty and is the path mican3DExport_Click passes to the external tool;
        /// CheckMehrfachdvd builds its file paths from P.DB.AktProjektPfad instead.
        /// </summary>
        public static string AktProjektPfad = "";
        public static bool ViewMode = true;
        /// <summary>
        /// Both numbers start at -1, while the position starts at 0.0 metres.
        /// </summary>
        private static int aktUntersuchungNr = -1;
        private static int aktFeststellungNr = -1;
        private static double aktPosInMeter = 0.0;
        public static bool BerichtNeuZeichnen = false;

        private static double StartVideoSkalaMouseDown = 0.0;

        /// <summary>
        /// Returns true as soon as one examination's video file is absent from the project folder,
        /// after showing one error naming it. Returns false when every checked file exists, or when
        /// the exchange format matches none of the strings tested here. The format decides both the
        /// table that is read and how the expected file name is formed.
        /// </summary>
        private bool CheckMehrfachdvd()
        {
            // Format names are compared with ==, so they must match exactly, including case and
            // spaces.
            if (P.DB.AktAustauschFormat == "ATVM143-1999")
            {
                for (int i = 0; i < P.DB.db.T_UntersuchungenATVM143_1999.Rows.Count; i++)
                {
                    // Rows with no film file name are skipped in this branch, so they can never
                    // cause a true result.
                    if (!P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_FilmDateiNameNull())
                    {

                        // The stored film name is taken relative to the project folder, e.g.
                        // folder C:\P with name V3.mpg gives C:\P\V3.mpg.
                        if (!File.Exists(
                                                Path.Combine(
                                                                P.DB.AktProjektPfad,
                                                                P.DB.db.T_UntersuchungenATVM143_1999[i].S_FilmDateiName
                                                            )
                                            )
                           )
                        {
                                // The message names the culvert designation when there is one and
                                // falls back to the examination number otherwise; the same choice
                                // repeats in every branch.
                                if (
                                        !P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_HaltungBezeichnungNull()
                                    )
                                {
                                    MessageBox.Show(
                                                        string.Format(
                                                                                Res.res.GetMeldung(Res.resenum.FEHLER.FürDieUntersuchung_P0_GibtEsKeinVideoKeinBrEx),
                                                                                P.DB.db.T_UntersuchungenATVM143_1999[i].S_HaltungBezeichnung
                                                                        ),
                                                        string.Empty,
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error
                                                    );
                                }
                                else
                                {
                                    MessageBox.Show(
                                                        string.Format(
                                                                                Res.res.GetMeldung(Res.resenum.FEHLER.FürDieUntersuchung_P0_GibtEsKeinVideoKeinBrEx),
                                                                                P.DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr
                                                                        ),
                                                        string.Empty,
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error
                                                    );
                                }

                            // Returning here stops the loop, so at most one missing video is
                            // reported per call.
                            return true;
                        }
                    }
                }

            }
            else
            {
                if (P.DB.AktAustauschFormat == "ISYBAU-2001")
                {
                    for (int i = 0; i < P.DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; i++)
                    {
                        if (!P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_FilmDateiNameNull())
                        {

                            // In this format a missing stored file is not yet an error; a
                            // U-numbered name derived from it is tried next.
                            if (!File.Exists(
                                                    Path.Combine(
                                                                    P.DB.AktProjektPfad,
                                                                    P.DB.db.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName
                                                                )
                                                )
                               )
                            {
                                // Stays -1 when the name does not start with V or cannot be
                                // parsed, which makes the fallback name U-1.mpg.
                                int Nummer = -1;
                                if (
                                        P.DB.db.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName.Length > 0
                                        &&
                                        P.DB.db.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName.Substring(0, 1) == "V"
                                    )
                                {
                                    try
                                    {
                                        // Skips the leading V and drops the last four characters
                                        // as well, e.g. V12.mpg (length 7) gives Substring(1, 2) =
                                        // "12" and Nummer 12. A name shorter than five characters
                                        // makes the length negative; the exception is swallowed
                                        // and Nummer stays -1.
                                        Nummer = int.Parse(
                                                                P.DB.db.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName.Substring
                                                                    (
                                                                        1,
                                                                        P.DB.db.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName.Length - 5//ohne Endung .mpg
                                                                    )
                                                            );
                                    }
                                    catch
                                    { }
                                }
                                // With Nummer 12 this becomes U12.mpg.
                                string UNrFilm = "U" + Nummer + ".mpg";

                                // An error is raised only when both the stored name and the
                                // derived U name are absent.
                                if (!File.Exists(
                                                Path.Combine(
                                                                P.DB.AktProjektPfad,
                                                                UNrFilm
                                                            )
                                                )
                                   )
                                {

                                    if (
                                            !P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_BezeichnungNull()
                                        )
                                    {
                                        MessageBox.Show(
                                                            string.Format(
                                                                                    Res.res.GetMeldung(Res.resenum.FEHLER.FürDieUntersuchung_P0_GibtEsKeinVideoKeinBrEx),
                                                                                    P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Bezeichnung
                                                                            ),
                                                            string.Empty,
                                                            MessageBoxButtons.OK,
                                                            MessageBoxIcon.Error
                                                        );
                                    }
                                    else
                                    {
                                        MessageBox.Show(
                                                            string.Format(
                                                                                    Res.res.GetMeldung(Res.resenum.FEHLER.FürDieUntersuchung_P0_GibtEsKeinVideoKeinBrEx),
                                                                                    P.DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr
                                                                            ),
                                                            string.Empty,
                                                            MessageBoxButtons.OK,
                                                            MessageBoxIcon.Error
                                                        );
                                    }
                                    return true;
                                }
                            }
                        }
                    }
                }
                else
                {


                    // These five formats share the tUntersuchung table, and the file name comes
                    // only from the examination number, e.g. number 7 gives U7.mpg.
                    if (
                            P.DB.AktAustauschFormat == "DWA-M 149-2"
                            ||
                            P.DB.AktAustauschFormat == "Isybau 2006 Leitung"
                            ||
                            P.DB.AktAustauschFormat == "Sufrib2"
                            ||
                            P.DB.AktAustauschFormat == "Svenskt VattenP93"
                            ||
                            P.DB.AktAustauschFormat == "NORVAR 145-2005"
                        )
                    {
                        for (int i = 0; i < P.DB.db.tUntersuchung.Rows.Count; i++)
                        {
                            // No stored film name is consulted here, so every row in the table is
                            // checked.
                            if (!File.Exists(
                                                            Path.Combine(
                                                                            P.DB.AktProjektPfad,
                                                                            "U" + P.DB.db.tUntersuchung[i].S_UntersuchungNr + ".mpg"
                                                                        )
                                                        )
                               )
                            {
                                if (
                                        !P.DB.db.tUntersuchung[i].IssNameNull()
                                    )
                                {
                                    MessageBox.Show(
                                                        string.Format(
                                                                                Res.res.GetMeldung(Res.resenum.FEHLER.FürDieUntersuchung_P0_GibtEsKeinVideoKeinBrEx),
                                                                                P.DB.db.tUntersuchung[i].sName
                                                                        ),
                                                        string.Empty,
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error
                                                    );
                                }
                                else
                                {
                                    MessageBox.Show(
                                                        string.Format(
                                                                                Res.res.GetMeldung(Res.resenum.FEHLER.FürDieUntersuchung_P0_GibtEsKeinVideoKeinBrEx),
                                                                                P.DB.db.tUntersuchung[i].S_UntersuchungNr
                                                                        ),
                                                        string.Empty,
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error
                                                    );
                                }
                                return true;
                            }
                        }

                    }
                    else
                    {
                        // Both KKSP variants read the same table and use the same U-plus-number
                        // naming as the branch above.
                        if (
                                P.DB.AktAustauschFormat == "KKSP-2005"
                                ||
                                P.DB.AktAustauschFormat == "My-KKSP-2005"
                            )
                        {
                            for (int i = 0; i < P.DB.db.T_UntersuchungenKKSP_2005.Rows.Count; i++)
                            {
                                if (!File.Exists(Path.Combine(P.DB.AktProjektPfad, "U" + P.DB.db.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr + ".mpg")))
                                {
                                    if (
                                            !P.DB.db.T_UntersuchungenKKSP_2005[i].IsS_BezeichungNull()
                                        )
                                    {
                                        MessageBox.Show(
                                                            string.Format(
                                                                                    Res.res.GetMeldung(Res.resenum.FEHLER.FürDieUntersuchung_P0_GibtEsKeinVideoKeinBrEx),
                                                                                    P.DB.db.T_UntersuchungenKKSP_2005[i].S_Bezeichung
                                                                            ),
                                                            string.Empty,
                                                            MessageBoxButtons.OK,
                                                            MessageBoxIcon.Error
                                                        );
                                    }
                                    else
                                    {
                                        MessageBox.Show(
                                                            string.Format(
                                                                                    Res.res.GetMeldung(Res.resenum.FEHLER.FürDieUntersuchung_P0_GibtEsKeinVideoKeinBrEx),
                                                                                    P.DB.db.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr
                                                                            ),
                                                            string.Empty,
                                                            MessageBoxButtons.OK,
                                                            MessageBoxIcon.Error
                                                        );
                                    }
                                    // The first missing file ends the check with true, as in the
                                    // other branches.
                                    return true;
                                }
                            }

                        }
                    }
                }
            }

            return false;
        }



        /// <summary>
        /// Opens project management modally with the parameterless constructor;
        /// miProjekteTrennen_Click uses the same dialog constructed with true.
        /// </summary>
        private void menuItem5_Click(object sender, System.EventArgs e)
        {
            ProjektVerwaltung pw = new ProjektVerwaltung();
            pw.ShowDialog();
        }

        private void miWinCan_Click(object sender, System.EventArgs e)
        {
            // The status is set to Pause before the modal export configuration dialog opens and
            // blocks this form.
            ChangeStatus(MainForm.Status.Pause);
            E.E_WinCanV8_konfig SupraVideoExport = new E.E_WinCanV8_konfig();
            SupraVideoExport.ShowDialog();
        }

        #region Filter Code
        /// <summary>
        /// Opens the filter dialog with the tree panel's width, aligned to the bottom-right corner
        /// of the main form.
        /// </summary>
        private void bFilter_Click(object sender, System.EventArgs e)
        {
            FilterUntersuchung f = new FilterUntersuchung();
            // Width is set before the location is computed, because the right-alignment below
            // depends on it.
            f.Width = MainForm.f.pTreeView.Width;
            // E.g. form at X=100 with width 800 and filter width 250 gives X=650, so both right
            // edges meet; Y uses the dialog's height in the same way.
            f.Location = new Point(
                                            this.Location.X + this.Width - f.Width,
                                            this.Location.Y + this.Height - f.Height
                                        );
            f.ShowDialog();
        }

        /// <summary>
        /// Resets the three filter values to empty strings, not null, then calls
        /// C.TreeView.InitFilter.
        /// </summary>
        private void bFilterAus_Click(object sender, System.EventArgs e)
        {
            f.filterHaltungsbezeichnung = string.Empty;
            f.filterVonPunkt = string.Empty;
            f.filterBisPunkt = string.Empty;
            C.TreeView.InitFilter();
        }
        #endregion

        private void miProjekteTrennen_Click(object sender, System.EventArgs e)
        {
            ProjektVerwaltung pw = new ProjektVerwaltung(true);
            pw.ShowDialog();
        }

        /// <summary>
        /// Stores Norwegian Bokmål (nb-NO) as the UI culture, saves the settings and closes the
        /// form. The two handlers below repeat this pattern with other culture names.
        /// </summary>
        private void miNorwegisch_Click(object sender, System.EventArgs e)
        {
            DialogResult r = MessageBox.Show(Res.res.GetMeldung(Res.resenum.INFO.SpracheWurdeGeändertNeustarten), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            // Cancel returns before any menu check or setting changes, so nothing is saved.
            if (r == DialogResult.Cancel)
            {
                return;
            }
            // The settings table may be empty; a blank row is added so that index 0 exists for the
            // write below, which would otherwise throw.
            if (C.DB.db.T_ProgrammEinstellungen.Rows.Count == 0)
            {
                P.DS.T_ProgrammEinstellungenRow mek = C.DB.db.T_ProgrammEinstellungen.NewT_ProgrammEinstellungenRow();
                C.DB.db.T_ProgrammEinstellungen.AddT_ProgrammEinstellungenRow(mek);
            }


            // Exactly one language item is left checked, matching the culture that is stored.
            this.miDeutsch.Checked = false;
            this.miEnglisch.Checked = false;
            this.miHolländisch.Checked = false;
            this.miNorwegisch.Checked = true;
            this.menuItem5.Checked = false;
            this.menuItem6.Checked = false;

            // A standard .NET culture name is stored, and SaveConfig persists it before the form
            // closes.
            C.DB.db.T_ProgrammEinstellungen[0].S_AktSprache = "nb-NO";
            C.DB.SaveConfig();
            this.Close();
        }

        /// <summary>
        /// Same sequence as miNorwegisch_Click, storing Swedish (sv-SE) and checking menuItem5.
        /// </summary>
        private void menuItem5_Click_1(object sender, EventArgs e)
        {
            DialogResult r = MessageBox.Show(Res.res.GetMeldung(Res.resenum.INFO.SpracheWurdeGeändertNeustarten), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (r == DialogResult.Cancel)
            {
                return;
            }
            if (C.DB.db.T_ProgrammEinstellungen.Rows.Count == 0)
            {
                P.DS.T_ProgrammEinstellungenRow mek = C.DB.db.T_ProgrammEinstellungen.NewT_ProgrammEinstellungenRow();
                C.DB.db.T_ProgrammEinstellungen.AddT_ProgrammEinstellungenRow(mek);
            }


            this.miDeutsch.Checked = false;
            this.miEnglisch.Checked = false;
            this.miHolländisch.Checked = false;
            this.miNorwegisch.Checked = false;
            this.menuItem5.Checked = true;
            this.menuItem6.Checked = false;
            // Written to row 0, which the row count check above guarantees exists.
            C.DB.db.T_ProgrammEinstellungen[0].S_AktSprache = "sv-SE";
            C.DB.SaveConfig();
            this.Close();
        }

        /// <summary>
        /// Same sequence again, storing French (fr-FR) and checking menuItem6.
        /// </summary>
        private void menuItem6_Click(object sender, EventArgs e)
        {
            DialogResult r = MessageBox.Show(Res.res.GetMeldung(Res.resenum.INFO.SpracheWurdeGeändertNeustarten), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (r == DialogResult.Cancel)
            {
                return;
            }
            if (C.DB.db.T_ProgrammEinstellungen.Rows.Count == 0)
            {
                P.DS.T_ProgrammEinstellungenRow mek = C.DB.db.T_ProgrammEinstellungen.NewT_ProgrammEinstellungenRow();
                C.DB.db.T_ProgrammEinstellungen.AddT_ProgrammEinstellungenRow(mek);
            }


            this.miDeutsch.Checked = false;
            this.miEnglisch.Checked = false;
            this.miHolländisch.Checked = false;
            this.miNorwegisch.Checked = false;
            this.menuItem5.Checked = false;
            this.menuItem6.Checked = true;
            C.DB.db.T_ProgrammEinstellungen[0].S_AktSprache = "fr-FR";
            C.DB.SaveConfig();
            this.Close();
        }

        /// <summary>
        /// Starts the external program at can3DPfad without waiting for it to finish; when that
        /// file is absent, the click does nothing and shows no message.
        /// </summary>
        private void mican3DExport_Click(object sender, System.EventArgs e)
        {
            if (File.Exists(can3DPfad))
            {
                Process p = new Process();
                p.StartInfo.FileName = can3DPfad;
                // The path is wrapped in quotes so a folder with spaces stays one argument, e.g.
                // C:\Proj A gives -i "C:\Proj A".
                p.StartInfo.Arguments = "-i \"" + MainForm.AktProjektPfad + "\"";
                p.Start();
            }


        }

    }

    /// <summary>
    /// Plain value holder: a diameter kept as text, with an examined length and a total length; its
    /// properties read and write the fields directly, with no checks.
    /// </summary>
    class DurchmesserMeter
    {
        private string durchmesser;
        private double untersuchteLänge;
        private double gesamteLänge;

        public string Durchmesser
        {
            get
            {
                return this.durchmesser;
            }
            set
            {
                this.durchmesser = value;
            }
        }
        public double UntersuchteLänge
        {
            get
            {
                return this.untersuchteLänge;
            }
            set
            {
                this.untersuchteLänge = value;
            }
        }
        public double GesamteLänge
        {
            get
            {
                return this.gesamteLänge;
            }
            set
            {
                this.gesamteLänge = value;
            }
        }
        /// <summary>
        /// Copies the three values unchanged; nothing checks that the examined length is at most
        /// the total length.
        /// </summary>
        public DurchmesserMeter(string durchmesser, double untersuchteLänge, double gesamteLänge)
        {
            this.durchmesser = durchmesser;
            this.untersuchteLänge = untersuchteLänge;
            this.gesamteLänge = gesamteLänge;
        }
        /// <summary>
        /// Leaves Durchmesser null and both lengths at 0.0 until the properties are set.
        /// </summary>
        public DurchmesserMeter()
        {
        }

    }
}
