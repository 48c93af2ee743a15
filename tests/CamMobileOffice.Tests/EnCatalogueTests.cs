using System.IO;
using CamMobileOffice.C;
using Xunit;

namespace CamMobileOffice.Tests
{
    public class EnCatalogueTests
    {
        // Each EN-based catalogue that C.DB.InitKürzel reads (<norm>.<lang>.XML beside the exe) must
        // load into DS_EN_DWA with its codes and its property groups, in every language.
        [Fact]
        public void EnCataloguesLoadWithCodesAndGroups()
        {
            string data = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Data");
            foreach (string norm in new[] { "DWA-M 149-2", "Isybau2006", "Sufrib2", "SvensktVattenP93", "NORVAR145-2005" })
                foreach (string lang in new[] { "de", "en", "nl", "nb", "sv", "fr" })
                {
                    DS_EN_DWA ds = new DS_EN_DWA();
                    ds.ReadXml(Path.Combine(data, norm + "." + lang + ".XML"));
                    string f = norm + "." + lang;
                    Assert.True(ds.tSYSEN_System.Count > 0 && ds.tSYSEN_Charakterisierung1Auswahlliste.Count > 0, f);
                    Assert.True(ds.tProjektEigenschaftenGruppen.Count > 0 && ds.tProjektEigenschaften.Count > 0, f);
                    Assert.True(ds.tUntersuchungEigenschaftenGruppen.Count > 0 && ds.tUntersuchungEigenschaften.Count > 0, f);
                }
        }
    }
}
