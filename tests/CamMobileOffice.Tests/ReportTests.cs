using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CamMobileOffice.B;
using Xunit;

namespace CamMobileOffice.Tests
{
    // Reports of the sample project, drawn into the preview through the main window's print
    // documents (behind the licence check: Programm.Hauptfenster). Mono's page settings need an
    // installed printer; .ci/run sets up a CUPS PDF printer. The preview sends nothing to it; the
    // HGDrucken test prints to it.
    public class ReportTests
    {
        static readonly string KonfigOrdner = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "CamMobile-Office");

        static MainForm Beispiel()
        {
            MainForm f = Programm.Hauptfenster();
            f.ProjektÖffnen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Beispiel", "Projekt.kdb"));
            return f;
        }

        // What tBereicht_Tick does in the report view: rebuild the pipe graphic of the current
        // inspection; then the preview's pages.
        static Bitmap[] Haltungsgrafik(MainForm f)
        {
            MainForm.AktBereich = MainForm.Bereich.Bericht;
            MainForm.BerichtNeuZeichnen = true;
            Programm.Rufe(f, "tBereicht_Tick", null, EventArgs.Empty);
            return Vorschau(f.pD);
        }

        static Bitmap[] Vorschau(PrintDocument pd)
        {
            PreviewPrintController pc = new PreviewPrintController();
            pd.PrintController = pc;
            pd.Print();
            return Array.ConvertAll(pc.GetPreviewPageInfo(), p => (Bitmap)p.Image);
        }

        static Bitmap[] Zusammenfassung(MainForm f, int art)
        {
            ((ListBox)Programm.Feld("lbArtDerZusammenfassung").GetValue(f)).SelectedIndex = art;
            return Vorschau((PrintDocument)Programm.Feld("pdZusammenfassung").GetValue(f));
        }

        // The x of each pixel of a page that matches a colour test.
        static List<int> Xe(Bitmap b, Func<Color, bool> passt)
        {
            BitmapData d = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int[] px = new int[b.Width * b.Height];
            System.Runtime.InteropServices.Marshal.Copy(d.Scan0, px, 0, px.Length);
            b.UnlockBits(d);
            List<int> xe = new List<int>();
            for (int i = 0; i < px.Length; i++)
                if (passt(Color.FromArgb(px[i]))) xe.Add(i % b.Width);
            return xe;
        }

        static int Zähle(Bitmap b, Func<Color, bool> passt) { return Xe(b, passt).Count; }

        static bool Gelb(Color c) { return c.A > 0 && c.R > 200 && c.G > 200 && c.B < 80; }
        static bool Rot(Color c) { return c.A > 0 && c.R > 200 && c.G < 60 && c.B < 60; }
        static bool Dunkel(Color c) { return c.A > 0 && c.R + c.G + c.B < 300; }

        // Settings the handlers save land in the common data folder, which InitConfig prefers.
        static void OhneGespeicherteKonfig(Action a)
        {
            try { a(); }
            finally { File.Delete(Path.Combine(KonfigOrdner, "Config.xml")); }
        }

        [Fact]
        public void HaltungsgrafikBlättertNachMaßstabUndFärbtDieSchadensklasse()
        {
            MainForm f = Beispiel();
            // H001: 42.5 m at 1:100 is 425 mm of pipe, 185 mm a page; WEAX2 (class 2, yellow) at 21.4 m.
            Bitmap[] s = Haltungsgrafik(f);
            Assert.Equal(3, s.Length);
            Assert.Equal(3, ((PrintPreviewControl)Programm.Feld("pPC").GetValue(f)).Rows);
            Assert.Equal(0, Zähle(s[0], Gelb));
            Assert.True(Zähle(s[1], Gelb) > 0);

            P.DB.db.T_UntersuchungenISYBAU_2001[0].S_HGMassstab = 250;
            Assert.Single(Haltungsgrafik(f));
            P.DB.db.T_UntersuchungenISYBAU_2001[0].S_HGMassstab = 25;
            Assert.Equal(10, Haltungsgrafik(f).Length);

            // The class colours of the settings (Schadensklassen dialog) decide the colour.
            P.DB.db.T_UntersuchungenISYBAU_2001[0].S_HGMassstab = 250;
            foreach (P.DS.T_SchadenskürzelRow r in C.DB.db.T_Schadenskürzel)
                if (r.S_Katalog == "ISYBAU-2001" && r.S_Klasse == "2") r.S_Farbe = Color.Red.ToArgb();
            s = Haltungsgrafik(f);
            Assert.Equal(0, Zähle(s[0], Gelb));
            Assert.True(Zähle(s[0], Rot) > 0);
        }

        [Fact]
        public void KürzelAusKürztDieZeileDerFeststellung()
        {
            MainForm f = Beispiel();
            // As MainForm_Load sets it from the settings after the licence check.
            ((MenuItem)Programm.Feld("miKürzelZeigen").GetValue(f)).Checked = true;
            P.DB.db.T_UntersuchungenISYBAU_2001[0].S_HGMassstab = 250;
            int mit = Zähle(Haltungsgrafik(f)[0], Gelb);
            OhneGespeicherteKonfig(() => Programm.Rufe(f, "miKürzelZeigen_Click", null, EventArgs.Empty));
            Assert.False(C.DB.db.T_DruckenEinstellungen[0].S_KürzelZeigen);
            int ohne = Zähle(Haltungsgrafik(f)[0], Gelb);
            Assert.True(ohne > 0 && ohne < mit);
        }

        [Fact]
        public void UntersuchungOhneFeststellungenIstEineSeiteOhneRohr()
        {
            MainForm f = Beispiel();
            MainForm.AktUntersuchungNr = 3;
            P.DS.T_FeststellungenISYBAU_2001DataTable t = P.DB.db.T_FeststellungenISYBAU_2001;
            for (int i = t.Rows.Count - 1; i >= 0; i--)
                if (t[i].S_UntersuchungNr == 3) t.Rows.RemoveAt(i);
            Bitmap[] s = Haltungsgrafik(f);
            Assert.Single(s);
            // The pipe walls stand at 106 mm +-3 mm: nothing dark there below the head.
            Bitmap unten = s[0].Clone(new Rectangle(0, 400, s[0].Width, 650), s[0].PixelFormat);
            Assert.DoesNotContain(Xe(unten, Dunkel), x => x > 400 && x < 440);
        }

        [Fact]
        public void LogoStehtLinksMitteRechtsOderFehlt()
        {
            MainForm f = Beispiel();
            P.DB.db.T_UntersuchungenISYBAU_2001[0].S_HGMassstab = 250;
            string logo = Path.Combine(KonfigOrdner, "logo.bmp");
            Directory.CreateDirectory(KonfigOrdner);
            try
            {
                Assert.Equal(0, Zähle(Haltungsgrafik(f)[0], Rot));
                using (Bitmap b = new Bitmap(400, 100))
                {
                    using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.Red);
                    b.Save(logo, ImageFormat.Bmp);
                }
                // 22 mm high and 88 mm wide in the band from 20 to 198 mm.
                OhneGespeicherteKonfig(() =>
                {
                    int[] x = new int[3];
                    string[] knopf = { "rbLogoPositionLinks_Click", "rbLogoPositionCenter_Click", "rbLogoPositionRechts_Click" };
                    for (int i = 0; i < 3; i++)
                    {
                        Programm.Rufe(f, knopf[i], null, EventArgs.Empty);
                        x[i] = Xe(Haltungsgrafik(f)[0], Rot).Min();
                    }
                    Assert.True(x[0] < x[1] && x[1] < x[2]);
                    Programm.Rufe(f, "rbLogoPositionKeinLogo_Click", null, EventArgs.Empty);
                    Assert.Equal(0, Zähle(Haltungsgrafik(f)[0], Rot));
                });
            }
            finally { File.Delete(logo); }
        }

        // The highest job number the printer queue has seen.
        static int LetzterDruckauftrag()
        {
            System.Diagnostics.Process p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("lpstat", "-W all -o") { UseShellExecute = false, RedirectStandardOutput = true });
            string aufträge = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return System.Text.RegularExpressions.Regex.Matches(aufträge, @"-(\d+)\s").Cast<System.Text.RegularExpressions.Match>().Select(m => int.Parse(m.Groups[1].Value)).DefaultIfEmpty(0).Max();
        }

        [Fact]
        public void HGDruckenDrucktJedeGewählteUntersuchung()
        {
            // The report tab draws its preview with the same document, then the dialog prints.
            MainForm f = EditDialogTests.Öffnen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Beispiel", "Projekt.kdb"));
            ((TabControl)Programm.Feld("tcMain").GetValue(f)).SelectedIndex = 1;
            Programm.Rufe(f, "tBereicht_Tick", null, EventArgs.Empty);
            ((PrintPreviewControl)Programm.Feld("pPC").GetValue(f)).Refresh();
            int vorher = LetzterDruckauftrag();
            List<string> jobs = new List<string>();
            f.pD.EndPrint += (o, e) => jobs.Add(f.pD.DocumentName + ":" + D.HaltungsGrafik.AnzahlSeiten);
            // No window may come up: the dialog prints without asking, so a window is an error box.
            List<string> fenster = new List<string>();
            Timer t = Programm.Antworte("OK", fenster);
            try
            {
                D.HGDrucken d = new D.HGDrucken();
                typeof(D.HGDrucken).GetMethod("HGDrucken_Load", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(d, new object[] { null, EventArgs.Empty });
                foreach (string m in new[] { "bAlleWählen_Click", "bDrucken_Click" })
                    typeof(D.HGDrucken).GetMethod(m, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(d, new object[] { null, EventArgs.Empty });
                for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
            }
            finally { t.Dispose(); f.Dispose(); }
            // 42.5 m, 38.0 m and 25.3 m of pipe at 1:100, each a job for the printer.
            Assert.Equal(new[] { "U-Nr1:3", "U-Nr2:3", "U-Nr3:2" }, jobs);
            Assert.Empty(fenster);
            Assert.Equal(vorher + 3, LetzterDruckauftrag());
        }

        [Fact]
        public void JedeZusammenfassungIstEineSeiteMitDenProjektdaten()
        {
            MainForm f = Beispiel();
            Programm.Rufe(f, "InitResource");
            ListBox lb = (ListBox)Programm.Feld("lbArtDerZusammenfassung").GetValue(f);
            Assert.Equal(4, lb.Items.Count);
            int[] dunkel = new int[4];
            for (int art = 0; art < 4; art++)
            {
                Bitmap[] s = Zusammenfassung(f, art);
                Assert.Single(s);
                dunkel[art] = Zähle(s[0], Dunkel);
            }
            // Aufmaß: the three inspections are one group of profile and material with their lengths.
            IList gruppen = (IList)Programm.Feld("durchmesserMeter").GetValue(null);
            Assert.Single(gruppen);
            Assert.Equal("300/300 STZ", gruppen[0].GetType().GetProperty("Durchmesser").GetValue(gruppen[0]));
            Assert.Equal(105.8, (double)gruppen[0].GetType().GetProperty("UntersuchteLänge").GetValue(gruppen[0]), 6);

            // Without the project's place and property name each page has less drawn on it.
            P.DB.db.T_ProjektISYBAU_2001[0].S_OrtDerUntersuchung = "";
            P.DB.db.T_ProjektISYBAU_2001[0].S_Liegenschaftsbezeichnung = "";
            for (int art = 0; art < 4; art++)
                Assert.True(Zähle(Zusammenfassung(f, art)[0], Dunkel) < dunkel[art], "Art " + art);

            // A long list runs on over pages, and the preview shows as many rows as pages.
            for (int i = 0; i < 60; i++)
                P.DB.db.T_UntersuchungenISYBAU_2001.ImportRow(P.DB.db.T_UntersuchungenISYBAU_2001[0]);
            int seiten = Zusammenfassung(f, 0).Length;
            Assert.True(seiten > 1);
            Assert.Equal(seiten, ((PrintPreviewControl)Programm.Feld("ppcZusammenfassung").GetValue(f)).Rows);
        }

        [Fact]
        public void VorschauZoomUndEinpassen()
        {
            MainForm f = Beispiel();
            PrintPreviewControl pPC = (PrintPreviewControl)Programm.Feld("pPC").GetValue(f);
            Programm.Rufe(f, "mIZoom50_Click", null, EventArgs.Empty);
            Assert.Equal(0.5, pPC.Zoom);
            Programm.Rufe(f, "mIAnsichtHöheEinpassen_Click", null, EventArgs.Empty);
            Assert.Equal(pPC.Height / 1140.0, pPC.Zoom);
            Programm.Rufe(f, "mIAnsichtBreiteEinpassen_Click", null, EventArgs.Empty);
            Assert.Equal(pPC.Width / 840.0, pPC.Zoom);
        }
    }
}
