using System;
using System.IO;
using CamMobileOffice.P;
using Xunit;

namespace CamMobileOffice.Tests
{
    // P.DB needs C.DB (catalogues, dongle), which is not in the build yet: these tests use the
    // typed DataSet the way P.DB.Init / Save and C.DB.InitConfig do (ReadXml / WriteXml).
    public class ProjectDataTests
    {
        static string Beside(string datei) { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, datei); }

        [Fact]
        public void SampleProjectSurvivesWriteAndRead()
        {
            DS db = new DS();
            db.ReadXml(Beside(Path.Combine("Beispiel", "Projekt.kdb")));
            db.AcceptChanges();
            Assert.Equal("ISYBAU-2001", db.T_Projekt[0].S_Austauschformat);
            Assert.Equal(3, db.T_UntersuchungenISYBAU_2001.Count);
            foreach (DS.T_UntersuchungenISYBAU_2001Row u in db.T_UntersuchungenISYBAU_2001)
                Assert.True(File.Exists(Beside(Path.Combine("Beispiel", u.S_FilmDateiName))));

            string datei = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".kdb");
            db.WriteXml(datei);
            DS neu = new DS();
            neu.ReadXml(datei);
            File.Delete(datei);
            Assert.Equal(db.T_FeststellungenISYBAU_2001.Count, neu.T_FeststellungenISYBAU_2001.Count);
            Assert.Equal(7.8, neu.T_FeststellungenISYBAU_2001[1].S_Stationierung);
            Assert.Equal("RLAX3  ", neu.T_FeststellungenISYBAU_2001[1].S_SteuerZustandsKürzel);
            Assert.Equal(new DateTime(2025, 3, 13), neu.T_UntersuchungenISYBAU_2001[2].S_DatumDerUntersuchung);
        }

        [Fact]
        public void ConfigHoldsLanguagePrintSettingsAndClassColours()
        {
            DS db = new DS();
            db.ReadXml(Beside(Path.Combine("Data", "Config.xml")));
            Assert.Equal("de-DE", db.T_ProgrammEinstellungen[0].S_AktSprache);
            Assert.Equal(100, db.T_DruckenEinstellungen[0].S_Massstab);
            Assert.Contains(db.T_Schadenskürzel.Select("S_Katalog = 'ISYBAU-2001' AND S_Klasse = '0'"), r => ((DS.T_SchadenskürzelRow)r).S_Farbe == -65536);
        }
    }
}
