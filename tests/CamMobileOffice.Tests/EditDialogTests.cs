using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CamMobileOffice.B;
using Xunit;

namespace CamMobileOffice.Tests
{
    // The edit dialogs as MainForm and C.TreeView open them, behind the licence check
    // (Programm.Hauptfenster sets the permission fields; MainForm_Load, which asks the dongle, is left out).
    public class EditDialogTests
    {
        static string Beside(string datei) { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, datei); }

        // A copy of the sample project in a new temp folder; returns its Projekt.kdb.
        static string BeispielKopie()
        {
            string ordner = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(ordner);
            foreach (string d in Directory.GetFiles(Beside("Beispiel")))
                File.Copy(d, Path.Combine(ordner, Path.GetFileName(d)));
            return Path.Combine(ordner, "Projekt.kdb");
        }

        static MainForm Öffnen(string datei)
        {
            MainForm f = Programm.Hauptfenster();
            f.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), f, "MainForm_Load");
            f.Show();
            f.ProjektÖffnen(datei);
            return f;
        }

        static void Schließen(MainForm f, string datei)
        {
            f.Dispose();
            Directory.Delete(Path.GetDirectoryName(datei), true);
        }

        static object Feld(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        static void Rufe(object o, string name)
        {
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(object), typeof(EventArgs) }, null).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        // Runs öffnen; each modal window that comes up is handed in turn to the next step
        // (a timer, so no dialog blocks the run).
        static void Modal(Action öffnen, params Action<Form>[] schritte)
        {
            int n = 0;
            Form letzte = null;
            Timer t = new Timer();
            t.Interval = 300;
            t.Tick += delegate
            {
                Form oben = null;
                foreach (Form x in Application.OpenForms)
                    if (x.Modal && x.Visible) oben = x;
                if (oben == null || oben == letzte || n >= schritte.Length) return;
                letzte = oben;
                System.Console.WriteLine("DBG "+oben.GetType().FullName+" "+oben.Text); schritte[n++](oben);
            };
            t.Start();
            try { öffnen(); }
            finally { t.Dispose(); }
            Assert.Equal(schritte.Length, n);
        }

        // Typing into a field, then clicking a button (which takes the focus, so the field's binding writes).
        static void Eingabe(Form d, string feld, string text)
        {
            Control c = (Control)Feld(d, feld);
            d.ActiveControl = c;
            c.Text = text;
        }

        static void Klick(Form d, string knopf)
        {
            Button b = (Button)Feld(d, knopf);
            b.Focus();
            b.PerformClick();
        }

        static Button Knopf(Control c, string text)
        {
            foreach (Control k in c.Controls)
            {
                Button b = k is Button && k.Text == text ? (Button)k : Knopf(k, text);
                if (b != null) return b;
            }
            return null;
        }

        static Action<Form> Antwort(DialogResult r) { return d => d.DialogResult = r; }

        [Fact]
        public void ProjektdatenOKSpeichertCancelLässtSieWieSieWaren()
        {
            string datei = BeispielKopie();
            MainForm f = Öffnen(datei);
            try
            {
                Modal(() => Programm.Rufe(f, "menuItem23_Click", null, EventArgs.Empty),
                      d => { Eingabe(d, "ISYBAUtbAktenzeichen", "AZ 99"); Klick(d, "buttonOK"); });
                P.DB.Init(datei);
                Assert.Equal("AZ 99", P.DB.db.T_ProjektISYBAU_2001[0].S_Aktenzeichen);

                Modal(() => Programm.Rufe(f, "menuItem23_Click", null, EventArgs.Empty),
                      d => { Eingabe(d, "ISYBAUtbAktenzeichen", "verworfen"); Klick(d, "buttonClose"); });
                Assert.Equal("AZ 99", P.DB.db.T_ProjektISYBAU_2001[0].S_Aktenzeichen);
            }
            finally { Schließen(f, datei); }
        }

        [Fact]
        public void UntersuchungAusVideoNeuAnlegenÄndernUndLöschen()
        {
            string datei = BeispielKopie();
            MainForm f = Öffnen(datei);
            string ordner = Path.GetDirectoryName(datei);
            try
            {
                ((OpenFileDialog)Programm.Feld("openFileDialog1").GetValue(f)).FileName = Path.Combine(ordner, "U1.mpg");
                Modal(() => Programm.Rufe(f, "mINeueUntersuchung_Click", null, EventArgs.Empty),
                      d => Knopf(d, "Open").PerformClick(),
                      d => Knopf(d, "Haltung").PerformClick());
                Assert.Equal(4, MainForm.AktUntersuchungNr);
                Assert.Equal("H", P.DB.db.T_UntersuchungenISYBAU_2001[3].S_AustauschformatTyp);
                Assert.True(File.Exists(Path.Combine(ordner, "U4.mpg")));

                Modal(() => Programm.Rufe(f, "menuItem24_Click", null, EventArgs.Empty),
                      d => { Eingabe(d, "tbBezeichnung", "H 4711"); Klick(d, "buttonOK"); });
                P.DB.Init(datei);
                Assert.Equal("H 4711", P.DB.db.T_UntersuchungenISYBAU_2001[3].S_Bezeichnung);

                Modal(() => C.TreeView.MenüUntersuchungLöschen_Click(null, EventArgs.Empty), Antwort(DialogResult.OK));
                Assert.Equal(3, P.DB.db.T_UntersuchungenISYBAU_2001.Count);
                Assert.False(File.Exists(Path.Combine(ordner, "U4.mpg")));
            }
            finally { Schließen(f, datei); }
        }

        // The station typed into the number keyboard that bNeuFeststellung_Click opens first.
        static Action<Form> Station(string meter)
        {
            return d => { ((TextBox)Feld(d, "textBoxOut")).Text = meter; ((Button)Feld(d, "buttonOK")).PerformClick(); };
        }

        static void Wähle(Form d, params string[] listen)
        {
            foreach (string l in listen) ((ListBox)Feld(d, l)).SelectedIndex = 0;
        }

        [Fact]
        public void FeststellungISYBAU2001NeuÄndernSortierenFotosLöschen()
        {
            string datei = BeispielKopie();
            MainForm f = Öffnen(datei);
            try
            {
                P.DS.T_FeststellungenISYBAU_2001DataTable t = P.DB.db.T_FeststellungenISYBAU_2001;
                int anzahl = t.Count;
                Modal(() => Programm.Rufe(f, "bNeuFeststellung_Click", null, EventArgs.Empty), Station("12"),
                      d => { Wähle(d, "listBoxZS1", "listBoxZS2", "listBoxZS3", "listBoxZS4"); Klick(d, "buttonOK"); });
                Assert.Equal(anzahl + 1, t.Count);
                P.DS.T_FeststellungenISYBAU_2001Row neu = null;
                foreach (P.DS.T_FeststellungenISYBAU_2001Row r in t) if (r.S_Stationierung == 12) neu = r;
                Assert.Equal(7, neu.S_SteuerZustandsKürzel.Length);

                MainForm.AktFeststellungNr = neu.S_FeststellungNr;
                Modal(() => C.TreeView.MenüFeststellungÄndern_Click(null, EventArgs.Empty),
                      d => { Eingabe(d, "tbAktStationierung", "99"); Klick(d, "bSpeichern"); });
                Assert.Equal(99, neu.S_Stationierung);

                C.TreeView.MenüFeststellungSortieren_Click(null, EventArgs.Empty);
                Assert.Equal(99, t[MainForm.AktFid].S_Stationierung);
                Assert.True(MainForm.AktFid == t.Count - 1 || t[MainForm.AktFid + 1].S_UntersuchungNr != MainForm.AktUntersuchungNr);

                C.TreeView.MenüFotosEin_Click(null, EventArgs.Empty);
                Assert.True(t[MainForm.AktFid].S_FotoZeigen);
                C.TreeView.MenüFotosAus_Click(null, EventArgs.Empty);
                Assert.False(t[MainForm.AktFid].S_FotoZeigen);

                Modal(() => C.TreeView.MenüFeststellungLöschen_Click(null, EventArgs.Empty), Antwort(DialogResult.Yes));
                Assert.Equal(anzahl, t.Count);
            }
            finally { Schließen(f, datei); }
        }
    }
}
