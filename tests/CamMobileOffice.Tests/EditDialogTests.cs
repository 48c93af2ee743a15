/*
 * End-to-end tests that open the program's edit dialogs through their menu and tree handlers,
 * drive them by filling fields and clicking buttons, and then assert on the table rows and files
 * those dialogs change. Each test works on its own temporary project: a copy of the sample from
 * BeispielKopie or a new one from NeuesProjekt. Schließen disposes the window and deletes that
 * project's folder in the test's finally block. Modal runs a handler that shows dialogs and hands
 * each new modal window to the next step, so the tests run without a person at the screen. Feld
 * reads private fields by reflection, so the tests can reach a dialog's controls by their field
 * names.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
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

        // A copy of the sample project in a new temp folder; returns its Projekt.kdb.
        static string BeispielKopie()
        {
            // Every call uses a fresh GUID folder, so Schließen can delete the whole folder
            // without touching another test's files.
            return Path.Combine(Programm.BeispielKopie(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())), "Projekt.kdb");
        }

        internal static MainForm Hauptfenster()
        {
            MainForm f = Programm.Hauptfenster();
            // Delegate.CreateDelegate binds a new delegate to the same instance and method, and
            // delegates that are equal that way remove the subscribed handler; if no method named
            // MainForm_Load exists, CreateDelegate throws.
            f.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), f, "MainForm_Load");
            f.Show();
            return f;
        }

        internal static MainForm Öffnen(string datei)
        {
            MainForm f = Hauptfenster();
            f.ProjektÖffnen(datei);
            return f;
        }

        static void Schließen(MainForm f, string datei)
        {
            f.Dispose();
            // The delete is recursive on the file's folder, so the file must sit in a folder of
            // its own, as both project builders here arrange.
            Directory.Delete(Path.GetDirectoryName(datei), true);
        }

        static object Feld(object o, string name)
        {
            // Only fields visible on the runtime type are found: a private field declared in a
            // base class is not, and an unknown name makes GetField return null, so the GetValue
            // call throws NullReferenceException.
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        // Runs öffnen; each modal window that comes up is handed in turn to the next step
        // (a timer, so no dialog blocks the run).
        internal static void Modal(Action öffnen, params Action<Form>[] schritte)
        {
            // n counts the steps handed out, and letzte is the window last handed over; both live
            // in the closure the timer shares with this method.
            int n = 0;
            Form letzte = null;
            Exception fehler = null;
            Timer t = new Timer();
            t.Interval = 300;
            // The WinForms timer ticks on the UI thread, and a modal dialog's message loop keeps
            // dispatching it, so ticks come while öffnen is blocked in ShowDialog.
            t.Tick += delegate
            {
                Form oben = null;
                // The last visible modal form in OpenForms is taken, so with nested dialogs the
                // innermost one, opened last, gets the step.
                foreach (Form x in Application.OpenForms)
                    if (x.Modal && x.Visible) oben = x;
                // A window is handed over only once, and nothing happens once every step is used.
                // A step that leaves its dialog open therefore blocks öffnen, and a dialog beyond
                // the last step is never answered.
                if (oben == null || oben == letzte || n >= schritte.Length) return;
                letzte = oben;
                // On failure the form is closed, so öffnen can return and the error can be
                // rethrown after the timer is gone.
                try { schritte[n++](oben); }
                catch (Exception e) { fehler = e; oben.Close(); }
            };
            t.Start();
            try { öffnen(); }
            finally { t.Dispose(); }
            // n is already incremented for the failed step, so "Schritt 2" names the second step.
            // Example: with steps s1 and s2, dialog A gets s1 (n=1) and dialog B gets s2 (n=2).
            if (fehler != null) throw new Exception("Schritt " + n, fehler);
            // Catches dialogs that never appeared: if öffnen returns after one window while two
            // steps were given, n is 1 and the assertion fails.
            Assert.Equal(schritte.Length, n);
        }

        // Typing into a field, then clicking a button (which takes the focus, so the field's binding writes).
        internal static void Eingabe(Form d, string feld, string text)
        {
            Control c = (Control)Feld(d, feld);
            // Making the field active first means the button's Focus in Klick moves focus away
            // from it, which the comment above relies on to make the binding write.
            d.ActiveControl = c;
            c.Text = text;
        }

        internal static void Klick(Form d, string knopf)
        {
            Button b = (Button)Feld(d, knopf);
            b.Focus();
            b.PerformClick();
        }

        static Button Knopf(Control c, string text)
        {
            foreach (Control k in c.Controls)
            {
                // Depth-first search by caption: a control's children are searched before its
                // later siblings, the first match wins, and null means no button with that text.
                Button b = k is Button && k.Text == text ? (Button)k : Knopf(k, text);
                if (b != null) return b;
            }
            return null;
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it and makes ShowDialog return that value.
        /// </summary>
        static Action<Form> Antwort(DialogResult r) { return d => d.DialogResult = r; }

        [Fact]
        public void ProjektdatenOKSpeichertCancelLässtSieWieSieWaren()
        {
            string datei = BeispielKopie();
            MainForm f = Öffnen(datei);
            try
            {
                // Cancel drops the typed value: it is neither in the row nor written by the next save.
                Modal(() => Programm.Rufe(f, "menuItem23_Click", null, EventArgs.Empty),
                      d => { Eingabe(d, "ISYBAUtbBemerkung", "verworfen"); Klick(d, "buttonClose"); });
                // The value typed under Cancel must not reach the row. The next dialog's OK then
                // shows that it is not saved either.
                Assert.Equal("Beispielprojekt", P.DB.db.T_ProjektISYBAU_2001[0].S_BeliebigerText);

                Modal(() => Programm.Rufe(f, "menuItem23_Click", null, EventArgs.Empty),
                      d => { Eingabe(d, "ISYBAUtbAktenzeichen", "AZ 99"); Klick(d, "buttonOK"); });
                P.DB.Init(datei);
                // Reading after P.DB.Init(datei) makes both assertions rest on the saved file.
                // S_BeliebigerText still holds the sample text, though the cancelled edit was made
                // before this save.
                Assert.Equal("AZ 99", P.DB.db.T_ProjektISYBAU_2001[0].S_Aktenzeichen);
                Assert.Equal("Beispielprojekt", P.DB.db.T_ProjektISYBAU_2001[0].S_BeliebigerText);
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
                // Cancel on inspection 2 (clicked in the tree) drops the typed street: not in the row, not in the next saves.
                Programm.Rufe(f, "pbTreeView_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 50, 60, 0));
                // The mouse-down at (50, 60) in the tree comes first, so the edit dialog opens for
                // the inspection clicked, the second one, whose row is index 1.
                Modal(() => Programm.Rufe(f, "menuItem24_Click", null, EventArgs.Empty),
                      d => { Eingabe(d, "tbStandort", "VERWORFEN"); Klick(d, "buttonClose"); });
                Assert.Equal("Hauptstraße", P.DB.db.T_UntersuchungenISYBAU_2001[1].S_StraßennameStandortbezeichnung);

                ((OpenFileDialog)Programm.Feld("openFileDialog1").GetValue(f)).FileName = Path.Combine(ordner, "U1.mpg");
                // Two dialogs follow in order: one answered with its Open button, then one
                // answered with its Haltung button. The file name set just above is where the
                // import reads the video.
                Modal(() => Programm.Rufe(f, "mINeueUntersuchung_Click", null, EventArgs.Empty),
                      d => Knopf(d, "Open").PerformClick(),
                      d => Knopf(d, "Haltung").PerformClick());
                // The sample has three inspections, so the imported one becomes number 4, row
                // index 3, and its video is copied as U4.mpg.
                Assert.Equal(4, MainForm.AktUntersuchungNr);
                Assert.Equal("H", P.DB.db.T_UntersuchungenISYBAU_2001[3].S_AustauschformatTyp);
                Assert.True(File.Exists(Path.Combine(ordner, "U4.mpg")));

                // Cancel on the imported inspection (empty number boxes) closes the dialog and drops the text;
                // a dialog left open is closed here, so the run goes on.
                object alt = P.DB.db.T_UntersuchungenISYBAU_2001[3]["S_Bezeichnung"];
                bool offen = false;
                Modal(() => Programm.Rufe(f, "menuItem24_Click", null, EventArgs.Empty),
                      d => { Eingabe(d, "tbBezeichnung", "VERWORFEN"); Klick(d, "buttonClose");
                             // The assignment inside the condition records whether the dialog
                             // stayed open; if it did, it is closed here, because otherwise Modal
                             // would block.
                             if (offen = d.Visible) d.DialogResult = DialogResult.Cancel; });
                Assert.False(offen);
                Assert.Equal(alt, P.DB.db.T_UntersuchungenISYBAU_2001[3]["S_Bezeichnung"]);

                Modal(() => Programm.Rufe(f, "menuItem24_Click", null, EventArgs.Empty),
                      d => { Eingabe(d, "tbBezeichnung", "H 4711"); Klick(d, "buttonOK"); });
                P.DB.Init(datei);
                Assert.Equal("H 4711", P.DB.db.T_UntersuchungenISYBAU_2001[3].S_Bezeichnung);
                // Inspection 2 still has its old street after this save, so the earlier Cancel
                // left nothing behind in the data.
                Assert.Equal("Hauptstraße", P.DB.db.T_UntersuchungenISYBAU_2001[1].S_StraßennameStandortbezeichnung);

                // The delete acts on the current inspection, still number 4. The count returns to
                // 3 and its copied video is removed.
                Modal(() => C.TreeView.MenüUntersuchungLöschen_Click(null, EventArgs.Empty), Antwort(DialogResult.OK));
                Assert.Equal(3, P.DB.db.T_UntersuchungenISYBAU_2001.Count);
                Assert.False(File.Exists(Path.Combine(ordner, "U4.mpg")));
            }
            finally { Schließen(f, datei); }
        }

        // The station typed into the number keyboard that bNeuFeststellung_Click opens first.
        static Action<Form> Station(string meter)
        {
            // Sets the keypad's output box directly and confirms it; meter is the station as text,
            // e.g. "12".
            return d => { ((TextBox)Feld(d, "textBoxOut")).Text = meter; ((Button)Feld(d, "buttonOK")).PerformClick(); };
        }

        static void Wähle(Form d, params string[] listen)
        {
            foreach (string l in listen)
            {
                ListBox b = (ListBox)Feld(d, l);
                // Empty lists are left without a selection, because setting index 0 on an empty
                // ListBox throws.
                if (b.Items.Count > 0) b.SelectedIndex = 0;
            }
        }

        // A new project of the format with one inspection, opened in the main window.
        static MainForm NeuesProjekt(string format, out string datei)
        {
            datei = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "Projekt.kdb");
            MainForm f = Hauptfenster();
            // Formats starting with "DWA" are first created as ISYBAU-2001 and then changed by
            // ENProjekt. Formats other than the four named get no inspection.
            P.DB.NeueAnlegen(datei, format.StartsWith("DWA") ? "ISYBAU-2001" : format, "de-DE");
            if (format == "ISYBAU-2001") U.DB.NeueAnlegenISYBAU_2001("H");
            if (format == "ATVM143-1999") U.DB.NeueAnlegenATVM143_1999();
            if (format == "KKSP-2005") U.DB.NeueAnlegenKKSP_2005();
            if (format == "DWA-M 149-2") ENProjekt(format);
            f.ProjektÖffnen(datei);
            return f;
        }

        static void NeueFeststellung(MainForm f, string meter)
        {
            // Two windows come in order: the station keypad, then the finding dialog, where the
            // first entry of each of the four lists is chosen before OK.
            Modal(() => Programm.Rufe(f, "bNeuFeststellung_Click", null, EventArgs.Empty), Station(meter),
                  d => { Wähle(d, "listBoxZS1", "listBoxZS2", "listBoxZS3", "listBoxZS4"); Klick(d, "buttonOK"); });
        }

        [Theory]
        [InlineData("ISYBAU-2001")]
        [InlineData("ATVM143-1999")]
        [InlineData("KKSP-2005")]
        public void FeststellungNeuÄndernSortierenFotosLöschen(string format)
        {
            string datei;
            MainForm f = NeuesProjekt(format, out datei);
            try
            {
                // The table name follows from the format. Example: "KKSP-2005" becomes
                // T_FeststellungenKKSP_2005.
                System.Data.DataTable t = P.DB.db.Tables["T_Feststellungen" + format.Replace('-', '_')];
                NeueFeststellung(f, "12");
                NeueFeststellung(f, "20");
                Assert.Equal(2, t.Rows.Count);
                Assert.Equal(12.0, t.Rows[0]["S_Stationierung"]);
                // With the first entry picked in all four lists, the control code stored has seven
                // characters in each of these formats.
                Assert.Equal(7, t.Rows[0]["S_SteuerZustandsKürzel"].ToString().Length);

                // The edit and delete handlers take no row argument; they work on the number set
                // here.
                MainForm.AktFeststellungNr = (int)t.Rows[0]["S_FeststellungNr"];
                Modal(() => C.TreeView.MenüFeststellungÄndern_Click(null, EventArgs.Empty),
                      d => { Eingabe(d, "tbAktStationierung", "99"); Klick(d, "bSpeichern"); });
                Assert.Equal(99.0, t.Rows[0]["S_Stationierung"]);

                C.TreeView.MenüFeststellungSortieren_Click(null, EventArgs.Empty);
                // After stations 12 and 20, the edit makes them 99 and 20, so sorting puts 20
                // first, and AktFid is expected to be 1.
                Assert.Equal(20.0, t.Rows[0]["S_Stationierung"]);
                Assert.Equal(1, MainForm.AktFid);

                // Row 1, the finding at 99 after the sort, is the one whose photo flag goes on and
                // off again.
                C.TreeView.MenüFotosEin_Click(null, EventArgs.Empty);
                Assert.Equal(true, t.Rows[1]["S_FotoZeigen"]);
                C.TreeView.MenüFotosAus_Click(null, EventArgs.Empty);
                Assert.Equal(false, t.Rows[1]["S_FotoZeigen"]);

                // The Yes answer deletes the current finding; station 20 remains, in memory and in
                // the file.
                Modal(() => C.TreeView.MenüFeststellungLöschen_Click(null, EventArgs.Empty), Antwort(DialogResult.Yes));
                Assert.Equal(1, t.Rows.Count);
                P.DB.Init(datei);
                Assert.Equal(20.0, P.DB.db.Tables[t.TableName].Rows[0]["S_Stationierung"]);

                // Deleting the only inspection leaves none selected and opens no player on its video (no second box).
                System.Collections.Generic.HashSet<Form> fenster = new System.Collections.Generic.HashSet<Form>();
                // Bediene is given a step that records every window it sees and answers each with
                // OK; a set of one means only the confirmation box appeared.
                ProjectToolTests.Bediene(() => C.TreeView.MenüUntersuchungLöschen_Click(null, EventArgs.Empty), d => { fenster.Add(d); d.DialogResult = DialogResult.OK; });
                Assert.Single(fenster);
                Assert.Equal(-1, MainForm.AktUntersuchungNr);
            }
            finally { Schließen(f, datei); }
        }

        [Fact]
        public void KKSPSchadensklasseVorDenStufenUndSteuerkürzelMitZahl()
        {
            string datei;
            MainForm f = NeuesProjekt("KKSP-2005", out datei);
            try
            {
                // Foto + OK takes a still, so the inspection comes from a video (the import copies the
                // sample's), which plays.
                ((OpenFileDialog)Programm.Feld("openFileDialog1").GetValue(f)).FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Beispiel", "U1.mpg");
                Modal(() => Programm.Rufe(f, "mINeueUntersuchung_Click", null, EventArgs.Empty), d => Knopf(d, "Open").PerformClick());
                V.Player.OpenPlayer(P.DB.AktProjektPfad + "\\U" + MainForm.AktUntersuchungNr + ".mpg");

                // A damage class picked before the four step lists builds no text yet; a control
                // code with a number (QVN in group 4) is stored with its text and that number.
                Modal(() => Programm.Rufe(f, "bNeuFeststellung_Click", null, EventArgs.Empty), Station("12"), d =>
                {
                    ((ComboBox)Feld(d, "comboBoxSchadensklasse")).SelectedIndex = 0;
                    ((ListBox)Feld(d, "listBoxGruppePanelZustand")).SelectedIndex = 3;
                    ListBox codes = (ListBox)Feld(d, "listBoxSteuerkürzel");
                    // FindIndex yields -1 if no entry starts with QVN, and SelectedIndex -1 clears
                    // the selection instead of picking a wrong code.
                    codes.SelectedIndex = codes.Items.Cast<object>().ToList().FindIndex(c => c.ToString().StartsWith("QVN"));
                    Eingabe(d, "textBoxNumZusatz", "300");
                    Klick(d, "buttonFotoOK");
                });
                // The stored code is QVN without the number; 300 goes into the long text with the
                // unit appended.
                Assert.Equal("QVN", P.DB.db.T_FeststellungenKKSP_2005[0].S_SteuerZustandsKürzel);
                Assert.Equal("Nennweitenveränderung 300mm", P.DB.db.T_FeststellungenKKSP_2005[0].S_Langtext);
            }
            finally { V.Player.ClosePlayer(); Schließen(f, datei); }
        }

        // An EN-based project as it comes in (NeueAnlegen knows only the older formats): one
        // inspection and a property per catalogue group, of the control types 1 to 7.
        static void ENProjekt(string format)
        {
            P.DB.db.T_Projekt[0].S_Austauschformat = format;
            P.DS.tProjektRow p = P.DB.db.tProjekt.NewtProjektRow();
            p.sPID = Guid.NewGuid();
            P.DB.db.tProjekt.AddtProjektRow(p);
            P.DS.tUntersuchungRow u = P.DB.db.tUntersuchung.NewtUntersuchungRow();
            u.sPID = p.sPID;
            u.sUID = Guid.NewGuid();
            u.S_UntersuchungNr = 1;
            u.sName = "H1";
            P.DB.db.tUntersuchung.AddtUntersuchungRow(u);
            // typ counts the groups, so sTypNr cycles through 2 + typ % 6. Example: groups 1 to 6
            // get 2 to 7, and group 7 gets 2 again.
            int typ = 0;
            foreach (C.DS_EN_DWA.tProjektEigenschaftenGruppenRow g in C.DB.db_EN_DWA.tProjektEigenschaftenGruppen.Rows)
            {
                P.DS.tProjektEigenschaftenRow e = P.DB.db.tProjektEigenschaften.NewtProjektEigenschaftenRow();
                e.sPID = p.sPID;
                e.sGruppeNr = g.sGruppeNr;
                e.sTypNr = 2 + typ++ % 6;
                e.sBezeichnungText = g.sBezeichnungGruppe;
                e.sWertText = "";
                // Every property is stored with sPflicht 2 and an empty value, the combination the
                // field-control test expects to show red.
                e.sPflicht = 2;
                P.DB.db.tProjektEigenschaften.AddtProjektEigenschaftenRow(e);
            }
            P.DB.Save(true);
        }

        [Fact]
        public void ENProjektdatenInAufklappbarenGruppenOKSpeichert()
        {
            string datei;
            MainForm f = NeuesProjekt("DWA-M 149-2", out datei);
            try
            {
                Modal(() => Programm.Rufe(f, "menuItem23_Click", null, EventArgs.Empty), d =>
                {
                    TabPage seite = (TabPage)Feld(d, "tpPEN_DWA");
                    NineRays.Windows.Forms.Magnetic.MagneticPanel[] gruppen = (NineRays.Windows.Forms.Magnetic.MagneticPanel[])Feld(d, "expander");
                    // One expander per catalogue group; only the first starts open, as the next
                    // two assertions check.
                    Assert.Equal(C.DB.db_EN_DWA.tProjektEigenschaftenGruppen.Count, gruppen.Length);
                    Assert.False(gruppen[0].IsCollapsed);
                    Assert.True(gruppen[1].IsCollapsed);
                    // The cast throws if the first group's first control is not a text field.
                    F.UCText text = (F.UCText)gruppen[0].Controls[0];
                    ((TextBox)Feld(text, "tbWertText")).Text = "Stadt X";
                    Klick(d, "buttonOK");
                });
                P.DB.Init(datei);
                Assert.Equal("Stadt X", P.DB.db.tProjektEigenschaften[0].sWertText);
            }
            finally { Schließen(f, datei); }
        }

        [Fact]
        public void ENDWAFeststellungNeuÄndernSortierenFotosLöschen()
        {
            string datei;
            MainForm f = NeuesProjekt("DWA-M 149-2", out datei);
            try
            {
                P.DS.tFeststellungDataTable t = P.DB.db.tFeststellung;
                NeueFeststellung(f, "12");
                NeueFeststellung(f, "20");
                Assert.Equal(2, t.Count);
                Assert.Equal(12m, t[0].sStationierung);
                Assert.False(string.IsNullOrEmpty(t[0].sInspektionsCode));

                // The EN dialogs are keyed by FID, not by a finding number, so the GUID of the row
                // is set first.
                MainForm.FID = t[0].sFID;
                Modal(() => C.TreeView.MenüFeststellungÄndern_Click(null, EventArgs.Empty),
                      d => { Eingabe(d, "tbAktStationierung", "99"); Klick(d, "bSpeichern"); });
                Assert.Equal(99m, t[0].sStationierung);

                C.TreeView.MenüFeststellungSortieren_Click(null, EventArgs.Empty);
                // Same sequence as the older formats: 12 and 20 become 99 and 20, and the sort
                // puts 20 first. Here the values are decimals.
                Assert.Equal(20m, t[0].sStationierung);

                C.TreeView.MenüFotosEin_Click(null, EventArgs.Empty);
                Assert.True(t[1].sFotoZeigen);
                C.TreeView.MenüFotosAus_Click(null, EventArgs.Empty);
                Assert.False(t[1].sFotoZeigen);

                // After the sort, row 1 is the finding at 99, so that is the one deleted.
                MainForm.FID = t[1].sFID;
                Modal(() => C.TreeView.MenüFeststellungLöschen_Click(null, EventArgs.Empty), Antwort(DialogResult.Yes));
                Assert.Equal(1, t.Count);
            }
            finally { Schließen(f, datei); }
        }

        [Fact]
        public void SchadensklassenFarbeWirdInConfigXmlGespeichert()
        {
            string datei = BeispielKopie();
            MainForm f = Öffnen(datei);
            string config = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "CamMobile-Office", "Config.xml");
            try
            {
                // Row 1 is selected, and its MouseUp handler is queued with BeginInvoke. The step
                // then returns, so the window the handler opens is met by a later tick. The second
                // step sets the colour on the form named Schadensklassen and confirms; the third
                // closes the list.
                Modal(() => Programm.Rufe(f, "menuItem1_Click", null, EventArgs.Empty),
                      d => { ((DataGrid)Feld(d, "dataGrid1")).CurrentRowIndex = 1; d.BeginInvoke((MethodInvoker)delegate { d.GetType().GetMethod("dataGrid1_MouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, new object[] { null, null }); }); },
                      d => { ((ColorDialog)Feld(Application.OpenForms["Schadensklassen"], "colorDialog1")).Color = System.Drawing.Color.Blue; Knopf(d, "OK").PerformClick(); },
                      d => d.Close());
                // A fresh data set is filled from the file, so the check rests on what was written
                // to Config.xml and not on rows in memory.
                P.DS gespeichert = new P.DS();
                gespeichert.ReadXml(config);
                Assert.Equal(System.Drawing.Color.Blue.ToArgb(), gespeichert.T_Schadenskürzel[1].S_Farbe);
            }
            finally
            {
                // The shared config lies outside the temp folder, so it is removed and
                // reinitialised here, or later tests would see the blue colour.
                File.Delete(config);
                C.DB.InitConfig();
                Schließen(f, datei);
            }
        }

        [Fact]
        public void FeldSteuerelementeFärbenPflichtfelderUndSchreibenInDieZeile()
        {
            P.DS ds = new P.DS();
            Func<int, string, P.DS.tProjektEigenschaftenRow> zeile = (pflicht, wert) =>
            {
                P.DS.tProjektEigenschaftenRow r = ds.tProjektEigenschaften.NewtProjektEigenschaftenRow();
                r.sPflicht = pflicht;
                r.sWertText = wert;
                r.sBezeichnungText = "Feld";
                ds.tProjektEigenschaften.AddtProjektEigenschaftenRow(r);
                return r;
            };
            // The same checks run for all three text-based field controls, each built on a fresh
            // row.
            Func<P.DS.tProjektEigenschaftenRow, Control>[] textfelder = { r => new F.UCText(r), r => new F.UCZahlMitKomma(r), r => new F.UCZahlOhneKomma(r) };
            foreach (Func<P.DS.tProjektEigenschaftenRow, Control> neu in textfelder)
            {
                // A required field (sPflicht 2) that is empty shows red; entering text writes it
                // into the row and restores the window colour, and clearing it again turns it red.
                P.DS.tProjektEigenschaftenRow r = zeile(2, "");
                TextBox tb = (TextBox)Feld(neu(r), "tbWertText");
                Assert.Equal(Color.Red, tb.BackColor);
                tb.Text = "12";
                Assert.Equal("12", r.sWertText);
                Assert.Equal(SystemColors.Window, tb.BackColor);
                tb.Text = "";
                Assert.Equal(Color.Red, tb.BackColor);
                // sPflicht 1 with an empty value shows orange instead of red.
                Assert.Equal(Color.Orange, ((TextBox)Feld(neu(zeile(1, "")), "tbWertText")).BackColor);
            }

            // The stored text "1" shows as checked, and unchecking writes the bool's text "False"
            // back.
            P.DS.tProjektEigenschaftenRow ja = zeile(0, "1");
            CheckBox cb = (CheckBox)Feld(new F.UCJaNein(ja), "cbJaNein");
            Assert.True(cb.Checked);
            cb.Checked = false;
            Assert.Equal("False", ja.sWertText);

            // The date goes in and out as DateTime.ToString text in the current culture, so the
            // comparison at the end uses the same formatting.
            P.DS.tProjektEigenschaftenRow datum = zeile(0, new DateTime(2020, 5, 17).ToString());
            DateTimePicker dp = (DateTimePicker)Feld(new F.UCDatum(datum), "dateTimePicker1");
            Assert.Equal(new DateTime(2020, 5, 17), dp.Value.Date);
            dp.Value = new DateTime(2021, 1, 2);
            Assert.Equal(new DateTime(2021, 1, 2).ToString(), datum.sWertText);
        }

        [Fact]
        public void FestwortAusDerTextTastaturWirdFeststellungUndGemerkt()
        {
            string datei = BeispielKopie();
            MainForm f = Öffnen(datei);
            string config = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "CamMobile-Office", "Config.xml");
            string ergebnis = null;
            try
            {
                // Entry 9 in the group list is chosen, then the Festwortspeicher button is clicked
                // through BeginInvoke. The text keyboard it opens is the next window, and the
                // finding dialog gets its OK only in the fourth step, after the keyboard closes.
                Modal(() => Programm.Rufe(f, "bNeuFeststellung_Click", null, EventArgs.Empty), Station("7"),
                      d => { ((ListBox)Feld(d, "listBoxGruppePanelZustand")).SelectedIndex = 9; d.BeginInvoke((MethodInvoker)delegate { Klick(d, "buttonFestwortspeicher"); }); },
                      d => { ((TextBox)Feld(d, "textBoxOut")).Text = "Schacht verschlammt"; Klick(d, "buttonTOK"); },
                      d => Klick(d, "buttonOK"));
                P.DS.T_FeststellungenISYBAU_2001Row neu = null;
                // The loop keeps the last row with station 7, so this is the one just added, even
                // with other rows in the table.
                foreach (P.DS.T_FeststellungenISYBAU_2001Row r in P.DB.db.T_FeststellungenISYBAU_2001) if (r.S_Stationierung == 7) neu = r;
                Assert.Equal("II", neu.S_SteuerZustandsKürzel);
                Assert.Equal("Schacht verschlammt", neu.S_Langtext);
                Assert.Equal("Schacht verschlammt", C.DB.db.T_Festwortspeicher[C.DB.db.T_Festwortspeicher.Count - 1].S_Festwort);

                // A click on "Eingeblendeter Text" (its MouseUp) opens the keyboard for that box; then OK.
                Modal(() => Programm.Rufe(f, "bNeuFeststellung_Click", null, EventArgs.Empty), Station("8"),
                      d => { Wähle(d, "listBoxZS1", "listBoxZS2", "listBoxZS3", "listBoxZS4"); d.BeginInvoke((MethodInvoker)delegate
                      {
                          // OnMouseUp opens the keyboard modally and blocks until the third step
                          // confirms it; only then does the same queued delegate click OK, so both
                          // lines share one BeginInvoke.
                          typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Feld(d, "textBoxAtvText"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                          Klick(d, "buttonOK");
                      }); },
                      d => { ((TextBox)Feld(d, "textBoxOut")).Text = "Riss nachgetragen"; Klick(d, "buttonTOK"); });
                // neu still holds the station 7 row unless a station 8 row is found, so the
                // assertion below checks the new finding.
                foreach (P.DS.T_FeststellungenISYBAU_2001Row r in P.DB.db.T_FeststellungenISYBAU_2001) if (r.S_Stationierung == 8) neu = r;
                Assert.Equal("Riss nachgetragen", neu.S_Langtext);

                // The keyboard offers the texts stored under its title that begin with what is typed; cancel returns the text given.
                Modal(() => ergebnis = C.TextTas.TastaturZeigen("sch", "Festwortspeicher"),
                      d => { Assert.Contains("Schacht verschlammt", ((ListBox)Feld(d, "textBoxOutListe")).Items.Cast<object>()); Klick(d, "button1"); });
                // button1 ends the keyboard without a pick, and the call returns the text it was
                // given. The list is checked first: "sch" lists "Schacht verschlammt", so case is
                // ignored in the prefix match.
                Assert.Equal("sch", ergebnis);
            }
            finally
            {
                File.Delete(config);
                C.DB.InitConfig();
                Schließen(f, datei);
            }
        }

        [Fact]
        public void FeststellungMitFotoAusDemVideo()
        {
            string datei = BeispielKopie();
            MainForm f = Öffnen(datei);
            try
            {
                // The current inspection's video is opened first, because Foto + OK takes its
                // still from the player.
                V.Player.OpenPlayer(P.DB.AktProjektPfad + "\\U" + MainForm.AktUntersuchungNr + ".mpg");
                Modal(() => Programm.Rufe(f, "bNeuFeststellung_Click", null, EventArgs.Empty), Station("12"),
                      d => { Wähle(d, "listBoxZS1", "listBoxZS2", "listBoxZS3", "listBoxZS4"); Klick(d, "buttonFotoOK"); });
                P.DS.T_FeststellungenISYBAU_2001Row neu = null;
                foreach (P.DS.T_FeststellungenISYBAU_2001Row r in P.DB.db.T_FeststellungenISYBAU_2001) if (r.S_Stationierung == 12) neu = r;
                Assert.True(neu.S_FotoZeigen);
                // The photo name joins the inspection and photo numbers. Example: inspection 1
                // with photo 3 gives U1F3.jpg in the project folder.
                Assert.True(File.Exists(Path.Combine(P.DB.AktProjektPfad, "U" + MainForm.AktUntersuchungNr + "F" + neu.S_FotoNummer + ".jpg")));
            }
            finally { V.Player.ClosePlayer(); Schließen(f, datei); }
        }
    }
}
