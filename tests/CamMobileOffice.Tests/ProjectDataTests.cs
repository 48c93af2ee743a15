/*
 * Tests opening and restoring projects through P.DB and reading damage class colours through C.DB.
 * All of them work on the static data sets of both classes, so each test clears or reinitialises
 * the state it depends on, and parallel runs are turned off for the whole test assembly.
 */
using System;
using System.Drawing;
using System.IO;
using CamMobileOffice.P;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CamMobileOffice.Tests
{
    public class ProjectDataTests
    {
        static string Beside(string datei) { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, datei); }

        [Fact]
        public void NeuesProjektÖffnetMitSeinemFormatUndCancelStelltDenGespeichertenStandHer()
        {
            // A fresh folder under the temp path for each run; it is deleted in the finally block
            // even when an assertion fails.
            string ordner = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string datei = Path.Combine(ordner, "Projekt.kdb");
            try
            {
                DB.NeueAnlegen(datei, "ISYBAU-2001", "de-DE");
                // Clearing before Init makes the rows checked below come from the file on disk,
                // not from what NeueAnlegen left in memory.
                DB.db.Clear();
                DB.Init(datei);
                Assert.Equal("ISYBAU-2001", DB.AktAustauschFormat);
                Assert.Equal("0601", DB.db.T_ProjektISYBAU_2001[0].S_Versionsnummer);

                DB.db.T_ProjektISYBAU_2001[0].S_Aktenzeichen = "geändert";
                // Cancel reloads the saved file, so the unsaved edit is lost and the empty value
                // written at creation comes back.
                DB.Cancel(datei);
                Assert.Equal("", DB.db.T_ProjektISYBAU_2001[0].S_Aktenzeichen);
            }
            finally { Directory.Delete(ordner, true); }
        }

        [Fact]
        public void BeispielprojektÖffnetMitUntersuchungenUndVideos()
        {
            DB.Init(Beside(Path.Combine("Beispiel", "Projekt.kdb")));
            Assert.Equal("ISYBAU-2001", DB.AktAustauschFormat);
            Assert.Equal(3, DB.db.T_UntersuchungenISYBAU_2001.Count);
            foreach (DS.T_UntersuchungenISYBAU_2001Row u in DB.db.T_UntersuchungenISYBAU_2001)
                Assert.True(File.Exists(Path.Combine(DB.AktProjektPfad, u.S_FilmDateiName)));
        }

        [Fact]
        public void SchadensklassenFarbeKommtAusConfigXml()
        {
            // The settings data set is loaded from the Config.xml copied beside the tests and
            // cleared again at the end, so later tests do not see these colours.
            C.DB.db.Clear();
            C.DB.db.ReadXml(Beside(Path.Combine("Data", "Config.xml")));
            DB.Init(Beside(Path.Combine("Beispiel", "Projekt.kdb")));
            Assert.Equal(Color.FromArgb(-65536), C.DB.SchadensklasseFarbe("0"));
            Assert.Equal(Color.Black, C.DB.SchadensklasseFarbe("10"));
            C.DB.db.Clear();
        }
    }
}
