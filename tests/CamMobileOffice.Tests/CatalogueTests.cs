using System;
using System.IO;
using System.Linq;
using CamMobileOffice.C;
using Xunit;

namespace CamMobileOffice.Tests
{
    public class CatalogueTests
    {
        // Every shipped catalogue of ISYBAU 2001, ATV-M 143 1999, EN 13508 2003 and KKSP 2005, in
        // each language of the Sprache menu, loads into its typed DataSet with codes in it, and
        // each condition code's letters resolve in the level tables the findings dialogs walk.
        [Fact]
        public void CatalogueFilesLoadWithCodes()
        {
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            foreach (string l in new[] { "de", "en", "nl", "nb", "sv", "fr" })
            {
                var isy = new DS_ISYBAU_2001();
                isy.ReadXml(Path.Combine(data, "ISYBAU-2001-" + l + ".XML"));
                var atv = new DS_ATVM143_1999();
                atv.ReadXml(Path.Combine(data, "ATVM143-1999-" + l + ".XML"));
                var en = new DS_EN13508_2003();
                en.ReadXml(Path.Combine(data, "EN13508-2003-" + l + ".XML"));
                var kks = new DS_KKSP_2005();
                kks.ReadXml(Path.Combine(data, "KKSP2005." + l + ".XML"));

                Assert.NotEqual(0, en.T_Hauptkode.Count);
                Assert.NotEqual(0, isy.T_Zustandsklassifizierung.Count);
                Assert.NotEqual(0, kks.T_SteuerkürzelGruppe.Rows.Count);
                for (int i = 0; i < isy.T_Kürzelsystem.Count; i++)
                    Assert.Contains(isy.T_Kürzelsystem[i].S_K4.Split(',')[0], Enumerable.Range(0, isy.T_K4.Count).Select(k => isy.T_K4[k].S_Kürzel));
                for (int i = 0; i < atv.T_Kürzelsystem.Count; i++)
                    Assert.Contains(atv.T_Kürzelsystem[i].S_K12.Substring(1, 1), Enumerable.Range(0, atv.T_K2.Count).Select(k => atv.T_K2[k].S_Kürzel));
                for (int i = 0; i < kks.T_Zustandskürzel.Count; i++)
                    Assert.Contains(kks.T_Zustandskürzel[i].S_K3.Split(',')[0], Enumerable.Range(0, kks.T_ZK3.Count).Select(k => kks.T_ZK3[k].S_Kürzel));
                Assert.NotEqual(0, isy.T_Kürzelsystem.Count * atv.T_Kürzelsystem.Count * kks.T_Zustandskürzel.Count);
            }
        }
    }
}
