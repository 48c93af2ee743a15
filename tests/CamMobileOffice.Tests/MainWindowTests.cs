/*
 * Opens copies of the sample project in a main form from Programm.Hauptfenster and drives its
 * private handlers by reflection with synthetic mouse events. The results are read from MainForm's
 * static state, the tree's UntersuchungListe and Player. Player and these statics outlive the
 * form, so each test closes the player, disposes the form and deletes its folders in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CamMobileOffice.B;
using CamMobileOffice.P;
using CamMobileOffice.V;
using Xunit;
using TV = CamMobileOffice.C.TreeView;

namespace CamMobileOffice.Tests
{
    // Every test here runs behind the licence check (Programm.Hauptfenster).
    public class MainWindowTests
    {
        /// <summary>
        /// Single left click at x, y with no wheel delta, for the MouseDown handlers.
        /// </summary>
        static MouseEventArgs Maus(int x, int y) { return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0); }

        /// <summary>
        /// Summarises the tree as number:from-to/finding count, e.g. 1:S01-S02/4 for inspection 1
        /// with four findings.
        /// </summary>
        static string[] Liste() { return TV.UntersuchungListe.Select(u => u.UntersuchungNr + ":" + u.VonPunkt + "-" + u.BisPunkt + "/" + u.FeststellungListe.Length).ToArray(); }

        // A copy of the sample project; U2.mpg gets 3,000,000 bytes (120 s for the video stand-in).
        static string Beispiel()
        {
            string ordner = Programm.BeispielKopie(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
            // At 120 s of video, the 95 s of frame 2375 used below works out to 25 frames a
            // second.
            File.WriteAllBytes(Path.Combine(ordner, "U2.mpg"), new byte[3000000]);
            return ordner;
        }

        [Fact]
        public void ProjektÖffnenListetDenBaumUndBaumUndBalkenBewegenDasVideo()
        {
            string ordner = Beispiel();
            MainForm f = Programm.Hauptfenster();
            // Status is set to Close before opening, so the Play asserted later comes from
            // ProjektÖffnen starting a video.
            MainForm.AktStatus = MainForm.Status.Close;
            try
            {
                f.ProjektÖffnen(Path.Combine(ordner, "Projekt.kdb"));
                Assert.Equal(new[] { "1:S01-S02/4", "2:S02-S03/3", "3:S04-S03/3" }, Liste());
                Assert.Equal(MainForm.Bereich.Video, MainForm.AktBereich);
                Assert.Equal(MainForm.Status.Play, MainForm.AktStatus);

                // Inspection 2 (rows of 55 px) opens its video; its third finding (38.0 m, frame 2375) is 95 s in.
                Programm.Rufe(f, "pbTreeView_MouseDown", null, Maus(50, 60));
                Assert.Equal(2, MainForm.AktUntersuchungNr);
                Assert.Equal(120, Player.GetMaxVideoPosSec(), 0);
                // The click at y = 155 selects a finding and seeks the video to its frame, 2375 /
                // 25 = 95 s.
                Programm.Rufe(f, "pbTreeView_MouseDown", null, Maus(50, 55 + 55 + 45));
                Assert.Equal(95, Player.GetVideoPosSec(), 1);

                PictureBox balken = (PictureBox)Programm.Feld("pbBalken").GetValue(f);
                // A click at a quarter of the bar's width pauses playback and seeks to 25 %.
                Programm.Rufe(f, "pbBalken_MouseDown", null, Maus(balken.Width / 4, 5));
                Assert.Equal(MainForm.Status.Pause, MainForm.AktStatus);
                Assert.Equal(25, Player.GetVideoPosProzent(), 0);

                // The 8x tab: half a second of playing moves the video about 4 s on.
                ((TabControl)Programm.Feld("tcRatio").GetValue(f)).SelectedIndex = 3;
                // Setting SelectedIndex in code, then calling the handler explicitly. The range
                // 2.5 to 8 s for 0.5 s at 8x allows for coarse timing.
                Programm.Rufe(f, "tcRatio_SelectedIndexChanged", null, EventArgs.Empty);
                double vorher = Player.GetVideoPosSec();
                Player.StartPlayer();
                System.Threading.Thread.Sleep(500);
                Assert.InRange(Player.GetVideoPosSec() - vorher, 2.5, 8);
            }
            finally { Player.ClosePlayer(); f.Dispose(); Directory.Delete(ordner, true); }
        }

        [Fact]
        public void FehlendesVideoSpieltDasNächsteUndEinOrdnerOhneProjektÄndertNichts()
        {
            string ordner = Beispiel();
            string leer = Path.Combine(ordner, "leer");
            Directory.CreateDirectory(leer);
            // With U1.mpg gone, inspection 1 stays selected but the 120 s video of U2 is loaded.
            File.Delete(Path.Combine(ordner, "U1.mpg"));
            MainForm f = Programm.Hauptfenster();
            MainForm.AktStatus = MainForm.Status.Close;
            try
            {
                f.ProjektÖffnen(Path.Combine(ordner, "Projekt.kdb"));
                Assert.Equal(1, MainForm.AktUntersuchungNr);
                Assert.Equal(MainForm.Status.Play, MainForm.AktStatus);
                Assert.Equal(120, Player.GetMaxVideoPosSec(), 0);

                // A folder without Projekt.kdb leaves the open project's path and its three
                // inspections untouched.
                f.ProjektÖffnen(Path.Combine(leer, "Projekt.kdb"));
                Assert.Equal(ordner, DB.AktProjektPfad);
                Assert.Equal(3, TV.UntersuchungListe.Length);
            }
            finally { Player.ClosePlayer(); f.Dispose(); Directory.Delete(ordner, true); }
        }

        /// <summary>
        /// Fills the second and third text boxes (from point and to point) and confirms the dialog
        /// without showing it.
        /// </summary>
        static void Filter(string vonPunkt, string bisPunkt)
        {
            FilterUntersuchung d = new FilterUntersuchung();
            d.Controls.OfType<TextBox>().ElementAt(1).Text = vonPunkt;
            d.Controls.OfType<TextBox>().ElementAt(2).Text = bisPunkt;
            typeof(FilterUntersuchung).GetMethod("bOK_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(d, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void FilterNachVonPunktUndFilterAus()
        {
            string ordner = Beispiel();
            MainForm f = Programm.Hauptfenster();
            try
            {
                f.ProjektÖffnen(Path.Combine(ordner, "Projekt.kdb"));
                // Index 1 is inspection 2. Its scale of 250 shows whether a click on another
                // inspection writes into it.
                DB.db.T_UntersuchungenISYBAU_2001[1].S_HGMassstab = 250;
                // A filter on to-point S03 keeps inspections 2 and 3.
                Filter("", "S03");
                Assert.Equal(new[] { "2:S02-S03/3", "3:S04-S03/3" }, Liste());
                // A click on the second inspection listed shows its own scale and stores none into another.
                Programm.Rufe(f, "pbTreeView_MouseDown", null, Maus(50, 60));
                Assert.Equal(3, MainForm.AktUntersuchungNr);
                Assert.Equal("1:100", f.cbMaßstab.Text);
                Assert.Equal(new[] { 100, 250, 100 }, DB.db.T_UntersuchungenISYBAU_2001.Cast<DS.T_UntersuchungenISYBAU_2001Row>().Select(u => u.S_HGMassstab));

                // Lower-case s02 still matches S02.
                Filter("s02", "");
                Assert.Equal(new[] { "2:S02-S03/3" }, Liste());
                // Filter off restores all three inspections and clears the stored from-point.
                Programm.Rufe(f, "bFilterAus_Click", null, EventArgs.Empty);
                Assert.Equal(3, TV.UntersuchungListe.Length);
                Assert.Equal("", f.filterVonPunkt);
            }
            finally { Player.ClosePlayer(); f.Dispose(); Directory.Delete(ordner, true); }
        }

        [Fact]
        public void V2ImportSchreibtEinATVProjektUndÖffnetEs()
        {
            string ordner = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(ordner);
            DSV2 v2 = new DSV2();
            for (int u = 0; u < 2; u++)
            {
                DS.tUntersuchungRow ur = v2.tUntersuchung.NewtUntersuchungRow();
                ur.sPID = Guid.Empty;
                ur.sUID = Guid.NewGuid();
                v2.tUntersuchung.AddtUntersuchungRow(ur);
                DS.tUntersuchungEigenschaftenRow e = v2.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                e.sUID = ur.sUID;
                e.sSonderEigenschaftNr = 2;
                e.sWertText = "Musterstadt";
                v2.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(e);
                // u = 0 gives findings at 0 and 5 m, and u = 1 gives 0, 5 and 10 m. These match
                // 1:-/2 and 2:-/3, and 10 is the examined length expected for the second
                // inspection.
                for (int i = 0; i < 2 + u; i++)
                {
                    DS.tFeststellungRow r = v2.tFeststellung.NewtFeststellungRow();
                    r.sUID = ur.sUID;
                    r.sStationierung = 5m * i;
                    r.sInspektionsCode = "BAB";
                    r.sText = "Abzweig";
                    r.sIstSteuerkürzel = false;
                    v2.tFeststellung.AddtFeststellungRow(r);
                }
            }
            MainForm f = Programm.Hauptfenster();
            try
            {
                // An unreadable old file is reported and no project file is written from it.
                File.WriteAllText(Path.Combine(ordner, "ProjektV2.kdb"), "<kaputt");
                // The second delegate closes the message dialog the failed import opens.
                ProjectToolTests.Bediene(() => Programm.Rufe(f, "ProjektV2Import", Path.Combine(ordner, "ProjektV2.kdb"), Path.Combine(ordner, "Projekt.kdb"), ordner), d => d.Close());
                Assert.False(File.Exists(Path.Combine(ordner, "Projekt.kdb")));

                v2.WriteXml(Path.Combine(ordner, "ProjektV2.kdb"));
                Programm.Rufe(f, "ProjektV2Import", Path.Combine(ordner, "ProjektV2.kdb"), Path.Combine(ordner, "Projekt.kdb"), ordner);
                Assert.True(File.Exists(Path.Combine(ordner, "Projekt.kdb")));
                Assert.Equal("ATVM143-1999", DB.AktAustauschFormat);
                // No from or to points come from the old file, so both print as empty.
                Assert.Equal(new[] { "1:-/2", "2:-/3" }, Liste());
                Assert.Equal("Musterstadt", DB.db.T_UntersuchungenATVM143_1999[1].S_StraßennameStandortbezeichnung);
                Assert.Equal(10, DB.db.T_UntersuchungenATVM143_1999[1].S_UntersuchteLänge);
                // The code is padded to seven characters: BAB plus four spaces.
                Assert.Equal("BAB    ", DB.db.T_FeststellungenATVM143_1999[0].S_SteuerZustandsKürzel);
                Assert.Equal(MainForm.Bereich.Bericht, MainForm.AktBereich);
            }
            finally { f.Dispose(); Directory.Delete(ordner, true); }
        }

        [Fact]
        public void NeuesProjektAusDemMenüSchreibtProjektKdbUndLeertDenBaum()
        {
            string ordner = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(ordner);
            string alt = Path.Combine(Beispiel(), "Projekt.kdb");
            byte[] altInhalt = File.ReadAllBytes(alt);
            MainForm f = EditDialogTests.Hauptfenster();
            // Antworte answers the format question with ATVM143-1999. The finally block disposes
            // it too, in case the menu call throws first.
            Timer t = Programm.Antworte("ATVM143-1999");
            try
            {
                f.ProjektÖffnen(alt);
                ((FolderBrowserDialog)Programm.Feld("folderBrowserDialog1").GetValue(f)).SelectedPath = ordner;
                Programm.Rufe(f, "mIProjektNeuAnlegen_Click", null, EventArgs.Empty);
                t.Dispose();
                Assert.True(File.Exists(Path.Combine(ordner, "Projekt.kdb")));
                Assert.Equal("ATVM143-1999", DB.AktAustauschFormat);
                Assert.Empty(TV.UntersuchungListe);
                Assert.Equal(MainForm.Bereich.Bericht, MainForm.AktBereich);

                // Saving the project data goes to the new project, not to the one open before.
                EditDialogTests.Modal(() => Programm.Rufe(f, "menuItem23_Click", null, EventArgs.Empty),
                      d => { EditDialogTests.Eingabe(d, "ATVtbOrtDerUntersuchung", "Neustadt"); EditDialogTests.Klick(d, "buttonOK"); });
                // The previously open project's file must be byte for byte unchanged.
                Assert.Equal(altInhalt, File.ReadAllBytes(alt));
                // Reloading from the new file proves the entry was saved there.
                DB.Init(Path.Combine(ordner, "Projekt.kdb"));
                Assert.Equal("Neustadt", DB.db.T_ProjektATVM143_1999[0].S_OrtDerUntersuchung);
            }
            finally { t.Dispose(); Player.ClosePlayer(); f.Dispose(); Directory.Delete(ordner, true); Directory.Delete(Path.GetDirectoryName(alt), true); }
        }

        [Fact]
        public void SprachwechselWirdInDenEinstellungenGespeichert()
        {
            // The settings file lives in the common application data folder. The finally block
            // deletes it and reloads the config, so later tests do not start in English.
            string config = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "CamMobile-Office", "Config.xml");
            MainForm f = Programm.Hauptfenster();
            Timer t = Programm.Antworte("OK");
            try
            {
                Programm.Rufe(f, "miEnglisch_Click", null, EventArgs.Empty);
                DS gespeichert = new DS();
                gespeichert.ReadXml(config);
                Assert.Equal("en-GB", gespeichert.T_ProgrammEinstellungen[0].S_AktSprache);
            }
            finally { t.Dispose(); File.Delete(config); f.Dispose(); C.DB.InitConfig(); }
        }
    }
}
