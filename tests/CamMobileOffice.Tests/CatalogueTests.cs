/*
 * Checks how DB.InitKürzel loads the code catalogues for the language held in the program settings
 * row. SetzeSprache resets the shared static DB.db and adds one settings row with that language,
 * then InitKürzel runs and its per-catalogue flags and data sets are inspected. Both tests clear
 * DB.db at the end because other test classes use it too.
 */
using System;
using CamMobileOffice.C;
using Xunit;

namespace CamMobileOffice.Tests
{
    public class CatalogueTests
    {
        /// <summary>
        /// Clears all of DB.db first, so the settings table holds exactly one row and InitKürzel
        /// reads this language rather than one left by an earlier call.
        /// </summary>
        static void SetzeSprache(string sprache)
        {
            DB.db.Clear();
            P.DS.T_ProgrammEinstellungenRow row = DB.db.T_ProgrammEinstellungen.NewT_ProgrammEinstellungenRow();
            row.S_AktSprache = sprache;
            DB.db.T_ProgrammEinstellungen.AddT_ProgrammEinstellungenRow(row);
        }

        // InitKürzel finds each norm's catalogue beside the exe in every language of the Sprache
        // menu (through the two-letter fallback) and sets its flag.
        [Fact]
        public void InitKürzelLiestJedenKatalogInJederSprache()
        {
            foreach (string sprache in new[] { "de-DE", "en-GB", "nl-NL", "nb-NO", "sv-SE", "fr-FR" })
            {
                SetzeSprache(sprache);
                DB.InitKürzel();
                Assert.True(DB.IsybauDateiVorhanden && DB.ATVDateiVorhanden && DB.KKSDateiVorhanden && DB.EnDWADateiVorhanden
                    && DB.Isybau06DateiVorhanden && DB.Sufrib2DateiVorhanden && DB.SvensktVattenP93DateiVorhanden && DB.NORVAR1452005DateiVorhanden, sprache);
                // The user catalogue is expected to be absent in every language, so its flag stays
                // false while the norm catalogues load.
                Assert.False(DB.KKSUserDateiVorhanden);
                Assert.NotEqual(0, DB.db_ISYBAU_2001.T_Kürzelsystem.Count);
                Assert.NotEqual(0, DB.db_ATVM143_1999.T_Kürzelsystem.Count);
                Assert.NotEqual(0, DB.db_KKSP_2005.T_Zustandskürzel.Count);
                Assert.NotEqual(0, DB.db_EN13508_2003.T_Hauptkode.Count);
                Assert.NotEqual(0, DB.db_Sufrib2.tSYSEN_Schadenklassen.Count);
                // The five EN-based data sets share the DS_EN_DWA shape, and each must have filled
                // its system table, its characterisation list and both property tables.
                foreach (DS_EN_DWA en in new[] { DB.db_EN_DWA, DB.db_Isybau06, DB.db_Sufrib2, DB.db_SvensktVattenP93, DB.db_NORVAR1452005 })
                    Assert.True(en.tSYSEN_System.Count > 0 && en.tSYSEN_Charakterisierung1Auswahlliste.Count > 0
                        && en.tProjektEigenschaften.Count > 0 && en.tUntersuchungEigenschaften.Count > 0, sprache);
            }
            DB.db.Clear();
        }

        [Fact]
        public void FehlenderKatalogLässtDataSetLeerUndFlagFalsch()
        {
            // de-DE is loaded first so every data set is full. The asserts below then show that a
            // missing catalogue empties data loaded earlier, not just that nothing was loaded.
            SetzeSprache("de-DE");
            DB.InitKürzel();
            // No catalogue exists for xx-XX, under either the full name or the two-letter part.
            SetzeSprache("xx-XX");
            DB.InitKürzel();
            Assert.False(DB.IsybauDateiVorhanden || DB.ATVDateiVorhanden || DB.EnDWADateiVorhanden || DB.Sufrib2DateiVorhanden);
            Assert.Equal(0, DB.db_ISYBAU_2001.T_Kürzelsystem.Count);
            Assert.Equal(0, DB.db_EN_DWA.tSYSEN_System.Count);
            DB.db.Clear();
        }
    }
}
