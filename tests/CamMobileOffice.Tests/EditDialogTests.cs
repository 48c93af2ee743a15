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
                schritte[n++](oben);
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
    }
}
