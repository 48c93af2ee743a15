/*
 * Tests that language texts follow the language stored in the settings row. MitSprache writes one
 * settings row with the language, reloads the texts, runs the check, then clears the row and
 * restores the UI culture. The checks cover one text from each message group in Dutch, one button
 * text across six languages, and the agreement between the section-damage labels and the matching
 * ErrorText entries in every language.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Threading;
using CamMobileOffice.Res;
using Xunit;

namespace CamMobileOffice.Tests
{
    public class ResTests
    {
        /// <summary>
        /// The order matches the expected texts in SprachwechselGibtAndereTexte, one per language.
        /// </summary>
        static readonly string[] Sprachen = { "de-DE", "en-GB", "nl-NL", "nb-NO", "sv-SE", "fr-FR" };

        // The language comes from the settings row, as the Sprache menu stores it in Config.xml.
        static void MitSprache(string sprache, Action a)
        {
            CultureInfo alt = Thread.CurrentThread.CurrentUICulture;
            // After clearing, the new row is the only settings row, so the language read from the
            // settings is the one given here.
            C.DB.db.T_ProgrammEinstellungen.Clear();
            P.DS.T_ProgrammEinstellungenRow row = C.DB.db.T_ProgrammEinstellungen.NewT_ProgrammEinstellungenRow();
            row.S_AktSprache = sprache;
            C.DB.db.T_ProgrammEinstellungen.AddT_ProgrammEinstellungenRow(row);
            res.InitResourceTexte();
            try { a(); }
            finally
            {
                // Clearing again and restoring the culture keep the chosen language from carrying
                // into later tests.
                C.DB.db.T_ProgrammEinstellungen.Clear();
                Thread.CurrentThread.CurrentUICulture = alt;
            }
        }

        [Fact]
        public void JedeGruppeGibtDenTextDerAktuellenSprache()
        {
            MitSprache("nl-NL", () =>
            {
                Assert.Equal("Bestand niet gevonden", res.GetMeldung(resenum.FEHLER.DateiNichtGefunden));
                // The text keeps a {0} placeholder, filled by string.Format: 3 gives "Plaats dvd
                // 3.".
                Assert.Equal("Plaats dvd 3.", string.Format(res.GetMeldung(resenum.INFO.BitteDVD_P0_einlegen), 3));
                Assert.Equal("Inspectie \"K1\" definitief verwijderen?", string.Format(res.GetMeldung(resenum.FRAGE.UntersuchungEndgültigLöschen), "K1"));
                Assert.Equal("Project openen", res.GetMeldung(resenum.BUTTONTEXT.ProjektÖffnen));
                Assert.Equal("Van punt", res.GetMeldung(resenum.LABELTEXT.VonPunkt));
                Assert.Equal("Voorblad", res.GetMeldung(resenum.LISTBOXEINTRÄGE.Deckblatt));
                Assert.Equal("A", res.GetMeldung(resenum.SONSTIGEEINTRÄGE.BuchstabeStreckenschadenAnfang));
                Assert.Equal("Diameter", res.GetMeldung(resenum.SPALTENTEXT.Durchmesser));
                Assert.Equal("Samenvatting", res.GetMeldung(resenum.TABPAGETEXT.Zusammenfassung));
                Assert.Equal("Schaal", res.GetMeldung(resenum.BERICHTTEXT.Massstab));
            });
        }

        [Fact]
        public void SprachwechselGibtAndereTexte()
        {
            string[] texte = new string[Sprachen.Length];
            for (int i = 0; i < Sprachen.Length; i++)
                MitSprache(Sprachen[i], () => texte[i] = res.GetMeldung(resenum.BUTTONTEXT.Speichern));
            Assert.Equal(new[] { "Speichern", "Save", "Opslaan", "Lagre", "Spara", "Enregistrer" }, texte);
        }

        // The finding forms read back "A=Anfang 1" / "E=Ende 1" by length (10 / 8) and first letter,
        // and show the ErrorText texts 22/25 for a stored finding: both must fit in every language.
        [Fact]
        public void StreckenschadenTexteUndErrorTextPassenZusammen()
        {
            ResourceManager emgr = new ResourceManager("CamMobileOffice.ErrorText", typeof(res).Assembly);
            foreach (string sprache in Sprachen)
                MitSprache(sprache, () =>
                {
                    string anfang = res.GetMeldung(resenum.LABELTEXT.AIstAnfang);
                    string ende = res.GetMeldung(resenum.LABELTEXT.EIstEnde);
                    // With the appended " 1" these lengths mean the label itself is 8 characters
                    // for the start and 6 for the end, as in "A=Anfang" and "E=Ende".
                    Assert.Equal(10, (anfang + " 1").Length);
                    Assert.Equal(8, (ende + " 1").Length);
                    // The label has to begin with the single letter used as the start code, and
                    // the next line checks the same for the end code.
                    Assert.StartsWith(res.GetMeldung(resenum.SONSTIGEEINTRÄGE.BuchstabeStreckenschadenAnfang), anfang);
                    Assert.StartsWith(res.GetMeldung(resenum.SONSTIGEEINTRÄGE.BuchstabeStreckenschadenEnde), ende);
                    // GetString without a culture uses the thread's current UI culture, so these
                    // matches hold only while that culture follows the language chosen in
                    // MitSprache.
                    Assert.Equal(anfang, emgr.GetString("22"));
                    Assert.Equal(ende, emgr.GetString("25"));
                    Assert.Equal(res.GetMeldung(resenum.LABELTEXT.GIstGesamteLeitungHaltung), emgr.GetString("26"));
                    Assert.Equal(res.GetMeldung(resenum.LABELTEXT.RIstGesamteBaulänge), emgr.GetString("27"));
                });
            // The same ErrorText resource also holds an image under this key, read with GetObject.
            Assert.IsAssignableFrom<Image>(emgr.GetObject("Stift.Image"));
        }
    }
}
