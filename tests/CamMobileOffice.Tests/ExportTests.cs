/*
 * Runs each export the way its konfig dialog would. A test first builds a project: Beispiel copies
 * the ISYBAU sample, and ENProjekt writes an EN-based project from scratch. The test opens the
 * project in a fresh main form, then Exportiere sets the dialog's private fields by reflection and
 * invokes its private click handlers. The files written into ziel are then read back and checked.
 * Each test instance has its own temp folder, and Dispose removes the folder, the form and the
 * rows in the static DB.db.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CamMobileOffice.B;
using CamMobileOffice.E;
using CamMobileOffice.P;
using Xunit;

namespace CamMobileOffice.Tests
{
    // Exports as MainForm opens them, behind the licence check (Programm.Hauptfenster sets the
    // permission fields itself). The konfig dialogs are built and their handlers called, not shown.
    public class ExportTests : IDisposable
    {
        /// <summary>
        /// Test bin folder. Exports run with it as the working folder, and the can3D test expects
        /// both its exe and its log here.
        /// </summary>
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// xUnit builds one instance per test, so every test gets its own folder and no test sees
        /// another's project or export files.
        /// </summary>
        readonly string ordner = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        /// <summary>
        /// Export target inside ordner. It is created in the constructor and deleted with ordner.
        /// </summary>
        readonly string ziel;
        readonly MainForm f;

        public ExportTests()
        {
            ziel = Path.Combine(ordner, "Export");
            Directory.CreateDirectory(ziel);
            // A new main form per test, while DB.db stays static and is only emptied in Dispose.
            f = Programm.Hauptfenster();
        }

        public void Dispose()
        {
            f.Dispose();
            // Without this the next test would start with this test's project rows still in DB.db.
            DB.db.Clear();
            Directory.Delete(ordner, true);
        }

        static object Feld(object o, string name)
        {
            // GetField returns null for an unknown name, so a misspelt field shows up as a
            // NullReferenceException here rather than as a failed assert.
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static void Rufe(object o, string methode)
        {
            // Handlers take (object, EventArgs), so they get a null sender and empty arguments.
            o.GetType().GetMethod(methode, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        // Fills the dialog's export folder, unticks the named boxes and presses Export. The
        // stand-ins for explorer.exe/notepad.exe are started from the working folder (the test bin).
        void Exportiere(Form dialog, string laden, params string[] aus)
        {
            ((TextBox)Feld(dialog, "tbExportPfad")).Text = ziel;
            foreach (string name in aus)
                ((CheckBox)Feld(dialog, name)).Checked = false;
            // Of the calls shown, only ISYBAU_konfig is given a load handler; the other dialogs
            // export straight after construction.
            if (laden != null)
                Rufe(dialog, laden);
            string cwd = Environment.CurrentDirectory;
            // The working folder is switched to Bin only for the click. The finally block restores
            // it even when the export throws, so later tests do not run in Bin.
            Environment.CurrentDirectory = Bin;
            try { Rufe(dialog, "bExport_Click"); }
            finally { Environment.CurrentDirectory = cwd; }
        }

        string Lies(string datei)
        {
            // Files are decoded as ISO-8859-1, so an umlaut such as the one in Hauptstraße only
            // matches if the export wrote it as a single byte.
            return File.ReadAllText(Path.Combine(ziel, datei), System.Text.Encoding.GetEncoding("ISO-8859-1"));
        }

        // The sample project (ISYBAU-2001) copied, with a photo for finding 2 of inspection 1.
        string Beispiel()
        {
            // Returns the copied project folder. Opening Projekt.kdb there loads DB.db and the
            // tree as the menu would.
            string projekt = Programm.BeispielKopie(Path.Combine(ordner, "Beispiel"));
            f.ProjektÖffnen(Path.Combine(projekt, "Projekt.kdb"));
            // Row index 1 is finding 2 of inspection 1. The photo U1F1.jpg is expected as
            // V0001F01.jpg in the ISYBAU export and under its own name in the WinCan export.
            DB.db.T_FeststellungenISYBAU_2001[1].S_FotoNummer = 1;
            File.WriteAllBytes(Path.Combine(projekt, "U1F1.jpg"), new byte[] { 1, 2, 3 });
            return projekt;
        }

        // An EN-based project as the inspection software delivers it: project, inspections with
        // their properties (special property 2 = name), findings, videos U<n>.mpg.
        string ENProjekt(string format, int anzahl, params string[] eigenschaften)
        {
            // The folder is named after the format, and DB.db is cleared before the rows are
            // added, so only this project's rows are saved.
            string projekt = Path.Combine(ordner, format);
            Directory.CreateDirectory(projekt);
            DB.db.Clear();
            DS.T_ProjektRow p = DB.db.T_Projekt.NewT_ProjektRow();
            p.S_Austauschformat = format;
            p.S_Sprache = "de-DE";
            DB.db.T_Projekt.AddT_ProjektRow(p);
            Guid pid = Guid.NewGuid();
            DS.tProjektRow tp = DB.db.tProjekt.NewtProjektRow();
            tp.sPID = pid;
            tp.sProjektName = "Test";
            DB.db.tProjekt.AddtProjektRow(tp);
            // eigenschaften is read as pairs of code and value text, so its length must be even.
            // For ("HG005", "Musterstadt", "HI115", "DVD 7"), i = 0 and i = 2 give positions 1 and
            // 2.
            for (int i = 0; i < eigenschaften.Length; i += 2)
            {
                DS.tProjektEigenschaftenRow e = DB.db.tProjektEigenschaften.NewtProjektEigenschaftenRow();
                e.sPID = pid; e.sGruppeNr = 1; e.sPosNr = i / 2 + 1; e.sTypNr = 2; e.sPflicht = 0; e.sSonderEigenschaftNr = 0;
                e.sBezeichnungCode = eigenschaften[i]; e.sBezeichnungText = ""; e.sWertCode = ""; e.sWertText = eigenschaften[i + 1];
                DB.db.tProjektEigenschaften.AddtProjektEigenschaftenRow(e);
            }
            for (int n = 1; n <= anzahl; n++)
            {
                DS.tUntersuchungRow u = DB.db.tUntersuchung.NewtUntersuchungRow();
                u.sPID = pid; u.sUID = Guid.NewGuid(); u.S_UntersuchungNr = n; u.sName = "Haltung " + n;
                DB.db.tUntersuchung.AddtUntersuchungRow(u);
                DS.tUntersuchungEigenschaftenRow e = DB.db.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                e.sPID = pid; e.sUID = u.sUID; e.sGruppeNr = 1; e.sUEigenschaftNr = 1; e.sSonderEigenschaftNr = 2; e.sTypNr = 2; e.sPflicht = 0;
                // The name property's code depends on the format: the Isybau 2006 path, AAB for
                // Sufrib2, and HG001 otherwise. Its value is H00 plus n, so n = 2 gives the H002
                // that the M149 test expects inside HG001.
                e.sBezeichnungCode = format == "Isybau 2006 Leitung" ? "InspizierteAbwassertechnischeAnlage\\Objektbezeichnung" : format == "Sufrib2" ? "AAB" : "HG001";
                e.sBezeichnungText = ""; e.sWertCode = ""; e.sWertText = "H00" + n;
                DB.db.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(e);
                DS.tFeststellungRow z = DB.db.tFeststellung.NewtFeststellungRow();
                z.sPID = pid; z.sUID = u.sUID; z.sFID = Guid.NewGuid(); z.sInspektionsCode = "BAB"; z.sText = "Riss " + n;
                // Station and frame grow with n: inspection 2 lies at 5.0 m, frame 200.
                z.sStationierung = 2.5m * n; z.sFrameNr = 100 * n;
                DB.db.tFeststellung.AddtFeststellungRow(z);
                // Each video is a one-byte U<n>.mpg holding n, which is enough for the copy
                // asserts.
                File.WriteAllBytes(Path.Combine(projekt, "U" + n + ".mpg"), new byte[] { (byte)n });
            }
            DB.db.WriteXml(Path.Combine(projekt, "Projekt.kdb"));
            // With no inspections the file is only loaded through DB.Init and is not opened in the
            // form.
            if (anzahl > 0)
                f.ProjektÖffnen(Path.Combine(projekt, "Projekt.kdb"));
            else
                DB.Init(Path.Combine(projekt, "Projekt.kdb"));
            return projekt;
        }

        /// <summary>
        /// With the sample's three inspections the export files carry the prefix V0001bisV0003 and
        /// videos are renamed V000n.mpg. The Info file pairs each new video name with its pipe
        /// name. The last assert shows the project itself still refers to U1.mpg.
        /// </summary>
        [Fact]
        public void IsybauExportSchreibtHaltungsdateiVideosUndFotos()
        {
            Beispiel();
            Exportiere(new ISYBAU_konfig(), "ISYBAU_konfig_Load");
            Assert.Contains("H001", Lies("V0001bisV0003.H"));
            Assert.Contains("Hauptstraße", Lies("V0001bisV0003.H"));
            Assert.Contains("H002", Lies("V0001bisV0003ZF.XML"));
            Assert.True(File.Exists(Path.Combine(ziel, "V0003.mpg")));
            Assert.True(File.Exists(Path.Combine(ziel, "V0001F01.jpg")));
            Assert.Contains("V0002.mpg\tH002", Lies("V0001bisV0003Info.TXT"));
            Assert.Equal("U1.mpg", DB.db.T_UntersuchungenISYBAU_2001[0].S_FilmDateiName);
        }

        [Fact]
        public void WinCanExportSchreibtXmlUndKopiertVorhandeneVideos()
        {
            string projekt = Beispiel();
            // The export must skip a missing video: U1 and U4 are copied and U2 stays absent.
            File.Delete(Path.Combine(projekt, "U2.mpg"));
            // A fourth inspection made by the program's video import.
            string film = Path.Combine(ordner, "Film.mpg");
            File.WriteAllBytes(film, new byte[] { 4 });
            ((OpenFileDialog)Programm.Feld("openFileDialog1").GetValue(f)).FileName = film;
            // Antworte stays active only during the import call and answers its question with
            // Haltung. This adds a fourth inspection whose video U4.mpg holds Film.mpg's single
            // byte 4.
            using (Programm.Antworte("Haltung"))
                Programm.Rufe(f, "mINeueUntersuchung_Click", null, EventArgs.Empty);
            Exportiere(new E_WinCanV8_konfig(), null);
            DSWinCanV8 ds = new DSWinCanV8();
            ds.ReadXml(Path.Combine(ziel, "WinCanV8.xml"));
            Assert.Equal(4, ds.tUntersuchung.Count);
            Assert.Contains("Riss längs", File.ReadAllText(Path.Combine(ziel, "WinCanV8.xml")));
            Assert.True(File.Exists(Path.Combine(ziel, "U1.mpg")));
            Assert.Equal(new byte[] { 4 }, File.ReadAllBytes(Path.Combine(ziel, "U4.mpg")));
            Assert.False(File.Exists(Path.Combine(ziel, "U2.mpg")));
            Assert.True(File.Exists(Path.Combine(ziel, "U1F1.jpg")));
        }

        [Fact]
        public void Dwa1999ExportAusAtvProjekt()
        {
            string projekt = Path.Combine(ordner, "ATV");
            // Builds an ATV project through DB.NeueAnlegen, with one inspection K100 and one
            // finding BRL. The project is saved, given its video, and reopened from disk before
            // export.
            DB.NeueAnlegen(Path.Combine(projekt, "Projekt.kdb"), "ATVM143-1999", "de-DE");
            DS.T_UntersuchungenATVM143_1999Row u = DB.db.T_UntersuchungenATVM143_1999.NewT_UntersuchungenATVM143_1999Row();
            u.S_UntersuchungNr = 1; u.S_HaltungBezeichnung = "K100"; u.S_HaltungVon = "S1"; u.S_HaltungBis = "S2";
            u.S_MaterialKurzbezeichnung = "STZ"; u.S_Profilhöhe = 300; u.S_Profilbreite = 300; u.S_StraßennameStandortbezeichnung = "Ring";
            u.S_GesamteLänge = 20; u.S_UntersuchteLänge = 20; u.S_Untersuchungsrichtung = "U"; u.S_DatumDerUntersuchung = new DateTime(2025, 3, 12); u.S_FilmDateiName = "U1.mpg";
            DB.db.T_UntersuchungenATVM143_1999.AddT_UntersuchungenATVM143_1999Row(u);
            DS.T_FeststellungenATVM143_1999Row z = DB.db.T_FeststellungenATVM143_1999.NewT_FeststellungenATVM143_1999Row();
            z.S_UntersuchungNr = 1; z.S_FeststellungNr = 1; z.S_Stationierung = 3.5; z.S_SteuerZustandsKürzel = "BRL"; z.S_Langtext = "Riss";
            DB.db.T_FeststellungenATVM143_1999.AddT_FeststellungenATVM143_1999Row(z);
            DB.Save(false);
            File.WriteAllBytes(Path.Combine(projekt, "U1.mpg"), new byte[] { 1 });
            f.ProjektÖffnen(Path.Combine(projekt, "Projekt.kdb"));
            Exportiere(new E_DWA_1999_konfig(), null);
            string xml = Lies("DWA_1999.xml");
            Assert.Contains("K100", xml);
            Assert.Contains("BRL", xml);
            Assert.True(File.Exists(Path.Combine(ziel, "U1.mpg")));
        }

        [Fact]
        public void M149ExportSchreibtProjektUndUntersuchungswerte()
        {
            // Two inspections, plus project properties HG005 and HI115.
            ENProjekt("DWA-M 149-2", 2, "HG005", "Musterstadt", "HI115", "DVD 7");
            Exportiere(new E_DWA_M149(), null);
            string xml = Lies("DWA_M149-2.xml");
            Assert.Contains("<HG005>Musterstadt</HG005>", xml);
            // The disc name comes from the property alone, once in each inspection.
            Assert.Equal(2, xml.Split(new[] { "<HI115" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("<HG001>H002</HG001>", xml);
            Assert.Contains("Riss 2", xml);
            Assert.True(File.Exists(Path.Combine(ziel, "U2.mpg")));
        }

        [Fact]
        public void Isybau2006ExportSchreibtLiegenschaftUndObjekt()
        {
            // The property code is the path Liegenschaft\\Liegenschaftsnummer, and its value 4711
            // must reach the XML.
            ENProjekt("Isybau 2006 Leitung", 1, "Liegenschaft\\Liegenschaftsnummer", "4711");
            Exportiere(new ISYSBAU_EN_konfig(), null);
            string xml = Lies("Isybau2006.xml");
            Assert.Contains("4711", xml);
            Assert.Contains("H001", xml);
            Assert.True(File.Exists(Path.Combine(ziel, "U1.mpg")));
        }

        [Fact]
        public void Sufrib2ExportSchreibtAuftragsUndRohrzeilen()
        {
            // Project property ABA holds the order text, and the .Suf file must begin with the
            // *ALGE line that carries it.
            ENProjekt("Sufrib2", 2, "ABA", "Auftrag 9");
            Exportiere(new E_Sufrib2_konfig(), null);
            string suf = Lies("Export.Suf");
            Assert.StartsWith("*ALGE|Auftrag 9", suf);
            Assert.Contains("H002", suf);
            Assert.True(File.Exists(Path.Combine(ziel, "U1.mpg")));
        }

        [Fact]
        public void LeeresProjektGibtDateiOhneHaltungen()
        {
            // With zero inspections the file still carries the FD001 line but has no HG block.
            ENProjekt("DWA-M 149-2", 0);
            Exportiere(new E_DWA_M149(), null);
            string xml = Lies("DWA_M149-2.xml");
            Assert.Contains("<FD001>05-2009</FD001>", xml);
            Assert.DoesNotContain("<HG>", xml);
        }

        [Fact]
        public void ExportmenueBietetNurDieExporteDesProjektformats()
        {
            // Reads the Enabled state of a private menu item of the form.
            Func<string, bool> an = name => ((MenuItem)Programm.Feld(name).GetValue(f)).Enabled;
            Beispiel();
            Assert.True(an("miExportISYBAU") && an("miWinCan"));
            Assert.False(an("miExportSufrib2") || an("miExportDWAM1492") || an("miExportISYBAUEN") || an("miExportATV1999"));
            // Opening a Sufrib2 project after the sample switches the menu over, so only the
            // current format's export stays enabled.
            ENProjekt("Sufrib2", 1);
            Assert.True(an("miExportSufrib2"));
            Assert.False(an("miExportISYBAU") || an("miWinCan") || an("miExportDWAM1492"));
        }

        [Fact]
        public void Can3DStartetMitDemProjektpfad()
        {
            string log = Path.Combine(Bin, "can3D.log");
            // Deleting the old log first keeps an entry from an earlier run from passing the test.
            File.Delete(log);
            // can3DPfad is static (SetValue with a null target) and is pointed at the exe in Bin.
            Programm.Feld("can3DPfad").SetValue(null, Path.Combine(Bin, "can3D.exe"));
            MainForm.AktProjektPfad = ordner;
            Programm.Rufe(f, "mican3DExport_Click", null, EventArgs.Empty);
            // The exe runs on its own, so the test polls at most 100 times at 100 ms, about 10 s.
            // The log separates arguments with tabs, hence -i, a tab, then the project folder.
            for (int i = 0; i < 100 && !File.Exists(log); i++)
                Thread.Sleep(100);
            Assert.Contains("-i\t" + ordner, File.ReadAllText(log));
            Programm.Feld("can3DPfad").SetValue(null, null);
        }
    }
}
