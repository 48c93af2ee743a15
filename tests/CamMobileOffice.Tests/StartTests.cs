using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BetrachterAnwendung;
using CamMobileOffice.B;
using CamMobileOffice.P;
using Xunit;

namespace CamMobileOffice.Tests
{
    public class StartTests
    {
        // The start as MainForm.Main does it, with the sample project as start argument and no
        // permission set by the test: the dongle stand-in refuses, the window closes and no
        // project is opened.
        [Fact]
        public void StartOhneLizenzZeigtDieAbsageUndSchließt()
        {
            C.DB.InitConfig();
            Res.res.InitResourceTexte();
            DB.db.Clear();
            MainForm.ViewMode = true;
            FieldInfo start = typeof(MainForm).GetField("StartProjekt", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            start.SetValue(null, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Beispiel", "Projekt.kdb"));
            var texte = new System.Collections.Generic.List<string>();
            Timer t = Programm.Antworte("OK", texte);
            MainForm f = new MainForm();
            try
            {
                Application.Run(f);
                Assert.True(f.IsDisposed);
                Assert.NotEmpty(texte);
                Assert.Equal(0, DB.db.T_Projekt.Count);
                Assert.True(MainForm.ViewMode);
            }
            finally { t.Dispose(); start.SetValue(null, ""); f.Dispose(); }
        }

        // Behind the licence check (Programm.Hauptfenster): the Info menu shows name and version.
        [Fact]
        public void InfoZeigtProgrammUndVersion()
        {
            MainForm f = Programm.Hauptfenster();
            var texte = new System.Collections.Generic.List<string>();
            Timer t = Programm.Antworte("OK", texte);
            try
            {
                Programm.Rufe(f, "menuItem10_Click", null, EventArgs.Empty);
                Assert.Contains("CamMobile Office", texte);
                Assert.Contains(texte, k => k.StartsWith("Version "));
            }
            finally { t.Dispose(); f.Dispose(); }
        }

        // The read-only property panel shows an EN project property's name and value.
        [Fact]
        public void EigenschaftZeigtBezeichnungUndWertNurLesbar()
        {
            DS ds = new DS();
            DS.tProjektEigenschaftenRow row = ds.tProjektEigenschaften.NewtProjektEigenschaftenRow();
            row.sBezeichnungText = "Auftraggeber";
            row.sWertText = "Stadt Musterstadt";
            using (UCEigenschaft uc = new UCEigenschaft(row))
            {
                Control[] k = uc.Controls.Cast<Control>().ToArray();
                Assert.Contains(k, c => c is Label && c.Text == "Auftraggeber");
                Assert.Contains(k, c => c is TextBox && c.Text == "Stadt Musterstadt" && !c.Enabled);
            }
        }
    }
}
