/*
 * Lists every text key the program can ask res for, as members of nested enums whose type name is
 * the group. res.GetMeldung builds each resource name from the nested enum's name and the member's
 * name, so the numeric values of the members play no part in the lookup. Members can be added or
 * reordered freely, but renaming a member or a whole enum changes the key that the resource files
 * of every language must carry. For a key with no entry, ResourceManager.GetString returns null
 * instead of throwing.
 */
namespace CamMobileOffice.Res
{
    /// <summary>
    /// Keys of the texts in res, one enum per group. res.GetMeldung looks a key up under
    /// "GROUP.Key", e.g. resenum.FEHLER.Fehler under "FEHLER.Fehler".
    /// </summary>
    public class resenum
    {
        /// <summary>
        /// Type.Name of a nested enum is only its own name, without the enclosing resenum, so
        /// resenum.FEHLER.KeinVideoVorhanden is looked up as "FEHLER.KeinVideoVorhanden".
        /// </summary>
        public enum FEHLER
        {
            AktUntersuchungIDIstMinus1,
            DateiKonnteNichtGespeichertWerden,
            DateiNichtGefunden,
            DateiVideo_P0_NichtGefunden,
            /// <summary>
            /// The key keeps the umlaut exactly as written here, so the resource entry must be
            /// named with the same character.
            /// </summary>
            DieDateiIstSchreibGeschützt,
            DieLetzteVideoNummerDarf9999nichtÜberschreiten,
            DieVideoNummerMussGrößerAlsNullSein,
            DieserOrdnerEnthältBereitsEinProjektNeuenOrdener,
            Fehler,
            FehlerVideoOpenPlayer,
            FürDieUntersuchung_P0_GibtEsKeinVideoKeinBrEx,
            KeinProjektImOrdner,
            KeinVideoVorhanden,
            NurOundUSindZulässig,
            UnerlaubtesAustauschformat,
            WibuKeyNichtBerechtigt
        }

        /// <summary>
        /// Every key of this group starts with "INFO.", so a name that also exists in another group
        /// still gets its own text.
        /// </summary>
        public enum INFO
        {
            AlleBilddateien,
            BitteDVD_P0_einlegen,
            BitteEineZahlInDasFeldPosition,
            BitteErstZweiProjekteWählen,
            BitteWählenSieEinenPfad,
            BitteZahlEingeben,
            BitteZuerstFeststellungWählen,
            FürBilderDVD_P0_einlegen,
            KeineGültigeGrösse,
            LinkeMaustasteGedrücktHaltenZumSpulen,
            MausklickVerändertDieAngewählteVideozeit,
            QuellUndZielOrdnerDürfenNichtGleichSein,
            SpracheWurdeGeändertNeustarten,
            UnterschiedlicheNormenNichtZusammengeführt
        }

        /// <summary>
        /// Keys of this group are read as "FRAGE." followed by the member, e.g.
        /// "FRAGE.UntersuchungEndgültigLöschen".
        /// </summary>
        public enum FRAGE
        {
            FeststellungEndgültigLöschen,
            MöchtenSieDasAktuelleFotoErsetzen,
            UntersuchungEndgültigLöschen
        }

        public enum BUTTONTEXT
        {
            Abbruch,
            /// <summary>
            /// "BUTTONTEXT.Alle" and "LABELTEXT.Alle" are two separate keys, so the two groups can
            /// give different texts for the same member name.
            /// </summary>
            Alle,
            AlleFotosAus,
            AlleFotosEin,
            Ansicht,
            Beenden,
            BreiteEinpassen,
            Brennen,
            Datei,
            Deutsch,
            Drucken,
            DruckerWählen,
            DruckfarbenDerSchadensklassen,
            EN,
            EintragLöschen,
            Englisch,
            Entf,
            Exportieren,
            Feststellung,
            FeststellungLöschen,
            Feststellungen,
            FeststellungenSortieren,
            FeststellungÄndern,
            Filter,
            FilterAus,
            FotoAusDerZwischenablageEinfügen,
            FotoOK,
            Französisch,
            Hilfe,
            Holländisch,
            HöheEinpassen,
            Info,
            Isybau,
            KeinLogo,
            Keine,
            Kopieren,
            KürzelZeigen,
            Links,
            ListeLöschen,
            LogoImportieren,
            LogoPositionieren,
            Löschen,
            MaßstabVorgabe,
            NeuAnlegen,
            NeueFeststellung,
            OK,
            PfadWählen,
            Projekt,
            ProjektAnlegen,
            ProjektBrennen,
            ProjektTrennen,
            ProjekteZusammenführen,
            ProjektÄndern,
            ProjektÖffnen,
            Prozent100,
            Prozent200,
            Prozent25,
            Prozent400,
            Prozent50,
            Rechts,
            Schwedisch,
            Shift,
            Sonstiges,
            Sortieren,
            Space,
            Speichern,
            Sprache,
            Tools,
            Trennen,
            UntersuchungLöschen,
            Untersuchungen,
            UntersuchungÄndern,
            VideoImportieren,
            Z1fach,
            Z2fach,
            Z4fach,
            Z8fach,
            Zentriert,
            Zoom,
            Zurück,
            Zusammenführen,
            /// <summary>
            /// ResourceManager does not ignore case by default, so this key must be spelled
            /// "BUTTONTEXT.anlegen" in lower case in the resource files.
            /// </summary>
            anlegen,
            ändern
        }

        /// <summary>
        /// Members here become keys with the prefix "LABELTEXT.", e.g. "LABELTEXT.Baujahr".
        /// </summary>
        public enum LABELTEXT
        {
            AIstAnfang,
            Aktenzeichen,
            Alle,
            AnlassDerUntersuchung,
            AnschlussleitungBezeichnung,
            Art,
            Auftraggeber,
            Auftragnehmer,
            BauamtsNummer,
            Baujahr,
            BearbeitendeDienststelle,
            Bearbeitung,
            Bemerkung,
            Bezeichnung,
            BezeichnungDesNutzers,
            BisPunkt,
            BreiteMM,
            CDDVD,
            CDDVDBrenner,
            Charakterisierung,
            Datenträgertyp,
            EIstEnde,
            EingeblendeterText,
            ExportOrdner,
            Fertig,
            FirmaTVBesatzung,
            FotoExport,
            GIstGesamteLeitungHaltung,
            GesamteLänge,
            Geschwindigkeit,
            Größe,
            Haltungsbezeichnung,
            HöheMM,
            InVerbindung,
            Innenschutz,
            Kamerasystem,
            Kanalart,
            Liegenschaftsbezeichnung,
            Liegenschaftskennummern,
            Liegenschaftsnummer,
            Material,
            MitExportDatei,
            NachfolgendeProfilart,
            NeueVideoNummer,
            Norwegisch,
            OrtDerUntersuchung,
            PlanUndKartenNummer,
            Position,
            Profilart,
            ProjektEigenschaften,
            ProjektName,
            RIstGesamteBaulänge,
            Richtung,
            Schadensklasse,
            StartNummer,
            Steuerkürzel,
            StraßennameStandortbezeichnung,
            Streckenschaden,
            TVBesatzung,
            TechnischeAufsichtsbehörde,
            Uhr,
            Undichtigkeitsangabe,
            UntersuchteLänge,
            Untersuchung,
            Untersuchungstag,
            VideoExport,
            VonPunkt,
            Wetter,
            Ziel,
            Zustandsausprägung,
            Zustandsgruppe,
            Zuständigkeitsbereich
        }

        /// <summary>
        /// The group name itself holds an umlaut, so every key of this group starts with
        /// "LISTBOXEINTRÄGE.".
        /// </summary>
        public enum LISTBOXEINTRÄGE
        {
            Aufmaßblatt,
            CDHülle,
            DVDHülle,
            Deckblatt
        }

        public enum SONSTIGEEINTRÄGE
        {
            BuchstabeStreckenschadenAnfang,
            BuchstabeStreckenschadenEnde,
            BuchstabeUntersuchungRichtungVonOben,
            BuchstabeUntersuchungRichtungVonUnten
        }

        /// <summary>
        /// A group with a single key, "SPALTENTEXT.Durchmesser"; new keys for it are added as
        /// further members.
        /// </summary>
        public enum SPALTENTEXT
        {
            Durchmesser
        }

        public enum TABPAGETEXT
        {
            Bericht,
            Video,
            Zusammenfassung
        }

        /// <summary>
        /// Keys of this group are read as "BERICHTTEXT." followed by the member, e.g.
        /// "BERICHTTEXT.Seite".
        /// </summary>
        public enum BERICHTTEXT
        {
            Fotos,
            Massstab,
            Seite,
            UntersuchteGesamteLängeNachNennweiten,
            UntersuchungNr
        }
    }
}
