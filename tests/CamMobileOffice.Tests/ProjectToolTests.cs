/*
 * Drives the project split and merge tools through their private handlers, reached by reflection.
 * Each test copies the sample project into a folder of its own under temp, then either points DB
 * at the copy or picks folders through the tool's FolderBrowserDialog, calls a click handler, and
 * checks the files written and the Projekt.kdb read back into DS. Bediene answers the modal
 * windows a handler opens, because ShowDialog would otherwise block the test. Every form a test
 * creates goes into formen, and Dispose releases those forms and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CamMobileOffice.B;
using CamMobileOffice.P;
using Xunit;

namespace CamMobileOffice.Tests
{
    // Jobs 12 and 13 as MainForm opens them (miProjektBrennen_Click, miProjekteZusammenfuehren_Click,
    // miProjekteTrennen_Click), behind the licence check: every test starts from Programm.Hauptfenster().
    public class ProjectToolTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" form is 32 hex digits without hyphens, so each test instance gets its
        /// own folder. Every test creates this folder through Beispiel, and Dispose deletes it with
        /// all its contents.
        /// </summary>
        readonly string temp = Path.Combine(Path.GetTempPath(), "ProjectTools-" + Guid.NewGuid().ToString("N"));

        // Forms are disposed here, on the test's thread: left to the finalizer, an owned form crashes mono's shutdown.
        readonly List<Form> formen = new List<Form>();

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own main window, and
        /// that window is the first form in formen.
        /// </summary>
        public ProjectToolTests() { formen.Add(Programm.Hauptfenster()); }

        public void Dispose()
        {
            formen.ForEach(f => f.Dispose());
            // Only the disc-writing test sets this variable; clearing it here keeps it from
            // reaching later tests.
            Environment.SetEnvironmentVariable("GALRILIO_DISC", null);
            Directory.Delete(temp, true);
        }

        ProjektAufteilen Aufteilen()
        {
            ProjektAufteilen pa = new ProjektAufteilen();
            formen.Add(pa);
            // The burn dialog belongs to the split tool, so it is disposed with it. Form.Dispose
            // may run twice, so a test can add this field again after a job.
            formen.Add(Feld<ProjektBrennen>(pa, "aProjektBrennen"));
            return pa;
        }

        ProjektVerwaltung Verwaltung(bool trennen)
        {
            // False opens the tool for merging and true for splitting, as the tests below use it.
            ProjektVerwaltung pv = new ProjektVerwaltung(trennen);
            formen.Add(pv);
            return pv;
        }

        string Beispiel(string name) { return Programm.BeispielKopie(Path.Combine(temp, name)); }

        /// <summary>
        /// Only non-public instance fields of the runtime type are found; for an unknown name
        /// GetField returns null, and GetValue then throws.
        /// </summary>
        static T Feld<T>(object o, string name) { return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o); }

        /// <summary>
        /// The return value is dropped. An exception thrown inside the handler arrives wrapped in a
        /// TargetInvocationException.
        /// </summary>
        static void Rufe(object o, string methode, params object[] args) { o.GetType().GetMethod(methode, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args); }

        /// <summary>
        /// Names are sorted, so the assertions do not depend on the order GetFiles returns.
        /// </summary>
        static string[] Dateien(string ordner) { return Directory.GetFiles(ordner).Select(Path.GetFileName).OrderBy(n => n).ToArray(); }

        static IEnumerable<DS.T_UntersuchungenISYBAU_2001Row> Untersuchungen(DS ds) { return ds.T_UntersuchungenISYBAU_2001.Cast<DS.T_UntersuchungenISYBAU_2001Row>(); }

        static DS Lies(string ordner) { DS ds = new DS(); ds.ReadXml(Path.Combine(ordner, "Projekt.kdb")); return ds; }

        // Answers the windows a handler opens modally, as a user would: a timer hands each one to
        // antwort; after 30 s it disposes them, so a tool that never finishes fails instead of hanging.
        internal static void Bediene(Action aktion, Action<Form> antwort)
        {
            DateTime ende = DateTime.Now.AddSeconds(30);
            // The tick runs on the test's thread, so it fires only while a message loop runs, such
            // as the nested loop of a handler's ShowDialog.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                // The timer is stopped while antwort works, so a tick cannot re-enter while a
                // window is being answered.
                t.Stop();
                // The list is copied first because answering a window closes it and changes
                // OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    if (DateTime.Now < ende) antwort(f); else f.Dispose();
                t.Start();
            };
            t.Start();
            // The finally disposes the timer even when the handler throws, so it cannot answer
            // windows in later tests.
            try { aktion(); }
            finally { t.Dispose(); }
        }

        // A message box is closed; a folder dialog is confirmed on the folder given.
        static void Bestätige(Form f)
        {
            if (f.AcceptButton != null) f.AcceptButton.PerformClick(); else f.Close();
        }

        static void WähleOrdner(ProjektVerwaltung pv, string knopf, string ordner)
        {
            // Set before the click, so the dialog opens on this path and accepting it returns the
            // same folder.
            Feld<FolderBrowserDialog>(pv, "fbd").SelectedPath = ordner;
            Bediene(() => Rufe(pv, knopf, null, EventArgs.Empty), Bestätige);
        }

        static string[] Datenträger(ProjektAufteilen pa)
        {
            // Column 5 holds the disc number, one row for each inspection.
            return Feld<ListView>(pa, "lvUntersuchungen").Items.Cast<ListViewItem>().Select(i => i.SubItems[5].Text).ToArray();
        }

        [Fact]
        public void AufteilenBrauchtZweiDatenträgerUndOrdnerErstellenKopiertDenZweiten()
        {
            string projekt = Beispiel("Beispiel");
            DB.Init(Path.Combine(projekt, "Projekt.kdb"));
            long kdb = new FileInfo(Path.Combine(projekt, "Projekt.kdb")).Length, video = new FileInfo(Path.Combine(projekt, "U1.mpg")).Length;
            ProjektAufteilen pa = Aufteilen();
            Feld<CheckBox>(pa, "cbExportFile").Checked = false;
            // Room for Projekt.kdb and one video and a half: U2 opens the second disc, U3 joins it.
            double größe = (kdb + video * 1.5) / 1048576D;
            // ToString uses the current culture, which is why the loop below types the size again.
            Feld<TextBox>(pa, "tbDVDGröße").Text = größe.ToString();
            Rufe(pa, "bUpdate_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "1", "2", "2" }, Datenträger(pa));
            Assert.Equal(2, Feld<ComboBox>(pa, "cbDVDAuswahl").Items.Count);

            Feld<ComboBox>(pa, "cbDVDAuswahl").SelectedIndex = 1;
            string disk2 = Path.Combine(temp, "Brennordner", "Disk2");
            // With true, disc 2 (the selected index 1) is copied into disk2, under a subfolder
            // named after the project.
            Rufe(pa, "Brennen", true, disk2);
            Assert.Equal(new[] { "Projekt.kdb", "U2.mpg", "U3.mpg" }, Dateien(Path.Combine(disk2, "Beispiel")));
            DS kopie = Lies(Path.Combine(disk2, "Beispiel"));
            // Every inspection in the copy names its disc, the ones on disc 1 included.
            Assert.Equal(new[] { "DVD1", "DVD2", "DVD2" }, Untersuchungen(kopie).Select(u => u.S_Datenträgerbezeichnung));

            // With the export on, the folders for disc 1 and then disc 2 (in the folder the dialog
            // offers) each get the export files. The same size is typed each time in the current
            // culture, which the ISYBAU export sets to German.
            Feld<CheckBox>(pa, "cbExportFile").Checked = true;
            foreach (int i in new[] { 0, 1 })
            {
                Feld<TextBox>(pa, "tbDVDGröße").Text = größe.ToString();
                Feld<ComboBox>(pa, "cbDVDAuswahl").SelectedIndex = i;
                Bediene(() => Rufe(pa, "bBrennOrdnerErstellen_Click", null, EventArgs.Empty), Bestätige);
            }
            // The folder dialog's default lies inside the project, so Disk1 and Disk2 appear
            // there. The videos differ between the discs, so only the other files are compared.
            Assert.Equal(Dateien(Path.Combine(projekt, "Disk1", "Beispiel")).Where(n => !n.EndsWith(".mpg")), Dateien(Path.Combine(projekt, "Disk2", "Beispiel")).Where(n => !n.EndsWith(".mpg")));
        }

        [Fact]
        public void AufteilenGibtEinerUntersuchungÜberDatenträgergrößeEinenDatenträgerAllein()
        {
            DB.Init(Path.Combine(Beispiel("Beispiel"), "Projekt.kdb"));
            ProjektAufteilen pa = Aufteilen();
            // 0.0001 MiB is about 105 bytes, so nothing fits, and each inspection gets a disc of
            // its own, numbered from 2.
            Feld<TextBox>(pa, "tbDVDGröße").Text = 0.0001.ToString();
            Rufe(pa, "bUpdate_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "2", "3", "4" }, Datenträger(pa));
        }

        [Fact]
        public void BrennenSchreibtDenDatenträgerÜberDieEngine()
        {
            string projekt = Beispiel("Beispiel");
            string disc = Path.Combine(temp, "Disc");
            // The disc write lands in this folder, and the assertions read it back from there.
            Environment.SetEnvironmentVariable("GALRILIO_DISC", disc);
            DB.Init(Path.Combine(projekt, "Projekt.kdb"));
            ProjektAufteilen pa = Aufteilen();
            Feld<CheckBox>(pa, "cbExportFile").Checked = false;
            // With the default size the whole project fits on one disc.
            Rufe(pa, "bUpdate_Click", null, EventArgs.Empty);

            // The user presses Brennen in ProjektBrennen, answers "Write Complete!" and closes the dialog.
            bool gestartet = false;
            string status = null;
            Bediene(() => Rufe(pa, "Brennen", false, ""), delegate(Form f)
            {
                ProjektBrennen pb = f as ProjektBrennen;
                // Any window other than the burn dialog is a message box.
                if (pb == null)
                    Bestätige(f);
                else if (!gestartet)
                {
                    gestartet = true;
                    Rufe(pb, "btnWriteDisc_Click", null, EventArgs.Empty);
                }
                else if (Feld<Button>(pb, "btnWriteDisc").Enabled)
                {
                    status = Feld<StatusBar>(pb, "sbrStatus").Panels[0].Text;
                    pb.Close();
                }
            });
            // Added after the job too, in case Brennen assigned the field.
            formen.Add(Feld<ProjektBrennen>(pa, "aProjektBrennen"));
            Assert.Equal("Write Completed!", status);
            Assert.Equal(new[] { "Projekt.kdb", "U1.mpg", "U2.mpg", "U3.mpg" }, Dateien(Path.Combine(disc, "Beispiel")));
            // Compares the bytes of the last video, not just its name.
            Assert.Equal(File.ReadAllBytes(Path.Combine(projekt, "U3.mpg")), File.ReadAllBytes(Path.Combine(disc, "Beispiel", "U3.mpg")));
        }

        [Fact]
        public void ZusammenführenBringtAlleUntersuchungenBeiderProjekteInsZiel()
        {
            string ziel = Path.Combine(temp, "Ziel");
            // The target folder has to exist for the folder dialog to confirm it.
            Directory.CreateDirectory(ziel);
            ProjektVerwaltung pv = Verwaltung(false);
            WähleOrdner(pv, "bProjekt1_Click", Beispiel("P1"));
            WähleOrdner(pv, "bProjekt2_Click", Beispiel("P2"));
            WähleOrdner(pv, "bZielProjekt_Click", ziel);
            // These boxes select all inspections of each project.
            Feld<CheckBox>(pv, "cbAlle1").Checked = true;
            Feld<CheckBox>(pv, "cbAlle2").Checked = true;
            Rufe(pv, "bZusammenführen_Click", null, EventArgs.Empty);

            DS ds = Lies(ziel);
            // Both projects are copies of the sample with three inspections each, so the second
            // project's inspections are numbered on from 4, and its videos become U4 to U6.
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, Untersuchungen(ds).Select(u => u.S_UntersuchungNr));
            Assert.Equal(new[] { "Projekt.kdb", "U1.mpg", "U2.mpg", "U3.mpg", "U4.mpg", "U5.mpg", "U6.mpg" }, Dateien(ziel));
            Assert.Equal(2 * Lies(Path.Combine(temp, "P1")).T_FeststellungenISYBAU_2001.Count, ds.T_FeststellungenISYBAU_2001.Count);
        }

        [Fact]
        public void ZusammenführenVerweigertUnterschiedlicheFormateUndErsetztEinProjektImZiel()
        {
            string ziel = Path.Combine(temp, "Ziel");
            // Creates an empty KKSP-2005 project, which serves as both project 2 and the target.
            DB.NeueAnlegen(Path.Combine(ziel, "Projekt.kdb"), "KKSP-2005", "de-DE");
            ProjektVerwaltung pv = Verwaltung(false);
            WähleOrdner(pv, "bProjekt1_Click", Beispiel("P1"));
            WähleOrdner(pv, "bProjekt2_Click", ziel);
            WähleOrdner(pv, "bZielProjekt_Click", ziel);
            Feld<CheckBox>(pv, "cbAlle1").Checked = true;
            // The formats differ, so the merge only shows a message box, and the target keeps its
            // format.
            Bediene(() => Rufe(pv, "bZusammenführen_Click", null, EventArgs.Empty), Bestätige);
            Assert.Equal("KKSP-2005", Lies(ziel).T_Projekt[0].S_Austauschformat);

            // With a second project of the same format, the merge replaces the project the target held.
            WähleOrdner(pv, "bProjekt2_Click", Beispiel("P2"));
            Rufe(pv, "bZusammenführen_Click", null, EventArgs.Empty);
            DS ds = Lies(ziel);
            Assert.Equal("ISYBAU-2001", ds.T_Projekt[0].S_Austauschformat);
            // Only project 1 is selected, so three inspections arrive; the KKSP-2005 rows leave
            // with the replaced project.
            Assert.Equal(3, ds.T_UntersuchungenISYBAU_2001.Count);
            Assert.Empty(ds.T_ProjektKKSP_2005);
        }

        [Fact]
        public void TrennenKopiertNurDieGewählteUntersuchung()
        {
            string ziel = Path.Combine(temp, "Teil");
            Directory.CreateDirectory(ziel);
            ProjektVerwaltung pv = Verwaltung(true);
            string p1 = Beispiel("P1");
            // Splitting before project 1 is chosen, or into project 1's own folder, only shows a message.
            WähleOrdner(pv, "bZielProjekt_Click", ziel);
            // No project 1 is chosen yet, so the handler only shows a message and nothing is
            // written.
            Bediene(() => Rufe(pv, "bZusammenführen_Click", null, EventArgs.Empty), Bestätige);
            Assert.Empty(Dateien(ziel));
            WähleOrdner(pv, "bProjekt1_Click", p1);
            // Index 1 is the second inspection, number 2.
            Feld<CheckedListBox>(pv, "lbUntersuchungen1").SetItemChecked(1, true);
            WähleOrdner(pv, "bZielProjekt_Click", p1);
            Bediene(() => Rufe(pv, "bZusammenführen_Click", null, EventArgs.Empty), Bestätige);
            // A target equal to project 1 is refused, and all three inspections remain in place.
            Assert.Equal(3, Untersuchungen(Lies(p1)).Count());

            WähleOrdner(pv, "bZielProjekt_Click", ziel);
            Rufe(pv, "bZusammenführen_Click", null, EventArgs.Empty);

            Assert.Equal(2, Untersuchungen(Lies(ziel)).Single().S_UntersuchungNr);
            // Only the chosen inspection's video is copied with it.
            Assert.Equal(new[] { "Projekt.kdb", "U2.mpg" }, Dateien(ziel));
        }
    }
}
