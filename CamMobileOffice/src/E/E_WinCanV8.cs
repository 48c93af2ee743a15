/*
 * Builds a WinCan 8 export from the project data held in P.DB.db and writes it as one XML file.
 * The active exchange format in P.DB.AktAustauschFormat picks one of two branches, "ATVM143-1999"
 * or "ISYBAU-2001", and any other value only shows a message. Both branches fill a fresh
 * P.DSWinCanV8 dataset in the same order: one project row, its property rows, then for each
 * investigation an investigation row, its property rows, its findings and its video positions. One
 * project GUID is copied into every row, and each investigation's own GUID is copied into all rows
 * below it. The finished dataset is written with WriteXml to the given folder and file name.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace CamMobileOffice.E
{
    /// <summary>
    /// Holds only the static export method and keeps no state of its own, so callers need no
    /// instance and nothing carries over from one export to the next.
    /// </summary>
    public class E_WinCanV8
    {

        /// <summary>
        /// Empty constructor. ExportWinCanV8 is static, so an instance is never needed to run an
        /// export.
        /// </summary>
        public E_WinCanV8() { }

        /// <summary>
        /// Exports the currently loaded project to the XML file at Path.Combine(pfad, dateiname).
        /// It reads P.DB.AktAustauschFormat, P.DB.AktProjektPfad and the tables in P.DB.db, and it
        /// needs both those tables and the project path to be loaded first. Each call builds a new
        /// dataset, so repeated calls never add rows to an earlier export. An unsupported format
        /// shows a message box and writes no file.
        /// </summary>
        public static void ExportWinCanV8(string pfad, string dateiname)
        {
            //Datenbereitstellung für WinCan 8
            //Die Export-Datensätze werden im WinCan 8 Format generiert

            if (P.DB.AktAustauschFormat == "ATVM143-1999")
            {
                //Export in ATV143-1999 Format
                P.DSWinCanV8 ds = new CamMobileOffice.P.DSWinCanV8();

                //Projekt Daten
                P.DSWinCanV8.tProjektRow dsProjektRow = ds.tProjekt.NewtProjektRow();
                // The project GUID is created first because every later row (properties,
                // investigations, findings, video positions) copies this value into its sPID
                // column. A new GUID on each call means two exports of the same project never
                // share an identifier.
                dsProjektRow.sPID = Guid.NewGuid();
                // The project name is taken from the project path. The path is split on
                // backslashes, and the last piece is the folder or file name at the end of it.
                string[] PADatum = P.DB.AktProjektPfad.Split('\\');
                // Example: a project path of C:\Daten\Kanal2020 splits into three pieces, and the
                // last piece, "Kanal2020", becomes sProjektName. If the path ends with a
                // backslash, the last piece is an empty string and the project name is empty.
                dsProjektRow.sProjektName = PADatum[PADatum.Length-1].ToString();
                // The norm column stores the exact exchange-format string that chose this branch,
                // here "ATVM143-1999".
                dsProjektRow.sNorm = P.DB.AktAustauschFormat;
                // The project row is added to tProjekt before any child rows are built, so it is
                // already in the dataset when its GUID is copied into them.
                ds.tProjekt.AddtProjektRow(dsProjektRow);

                // Each project property is one name/value row. sBezeichnungText holds the fixed
                // label, sWertText or sWertCode holds the value, sPosNr gives its place in the
                // list, and sPID ties it to the project row above. This branch writes five such
                // rows, numbered 1 to 5.
                P.DSWinCanV8.tProjektEigenschaftenRow dsProjektEigenschaftenRow=ds.tProjektEigenschaften.NewtProjektEigenschaftenRow();
                // The label code stays empty on every property row in this method. Only the label
                // text is filled in.
                dsProjektEigenschaftenRow.sBezeichnungCode = "";
                dsProjektEigenschaftenRow.sBezeichnungText = "Auftraggeber";
                // Every project property in this branch gets sPflicht 0 and sTypNr 2. Only
                // investigation properties use other values.
                dsProjektEigenschaftenRow.sPflicht = 0;
                // Copies the project GUID so the property row belongs to the single tProjekt row.
                dsProjektEigenschaftenRow.sPID = dsProjektRow.sPID;
                // Position numbers run 1 to 5 in the order the rows are built. Inserting a
                // property means renumbering the ones after it.
                dsProjektEigenschaftenRow.sPosNr = 1;
                dsProjektEigenschaftenRow.sTypNr = 2;
                dsProjektEigenschaftenRow.sWertCode = "";
                // Always reads row 0 of T_ProjektATVM143_1999, so that table must hold at least
                // one row. Indexing an empty table throws and no file is written. Any further rows
                // are ignored.
                if (!P.DB.db.T_ProjektATVM143_1999[0].IsS_AuftraggeberNull())
                {
                    dsProjektEigenschaftenRow.sWertText = P.DB.db.T_ProjektATVM143_1999[0].S_Auftraggeber;
                }
                else
                {
                    // A null Auftraggeber becomes an empty string, so the property row is still
                    // written with a blank value rather than left out.
                    dsProjektEigenschaftenRow.sWertText = "";
                }
                // The filled row is added to tProjektEigenschaften. The variable is then pointed
                // at a fresh NewtProjektEigenschaftenRow for the next property, because a row that
                // already belongs to a table cannot be added a second time.
                ds.tProjektEigenschaften.AddtProjektEigenschaftenRow(dsProjektEigenschaftenRow);

                // Second project property, position 2. It follows the same pattern and null
                // handling as the first, taking its value from S_Auftragnehmer.
                dsProjektEigenschaftenRow = ds.tProjektEigenschaften.NewtProjektEigenschaftenRow();
                dsProjektEigenschaftenRow.sBezeichnungCode = "";
                dsProjektEigenschaftenRow.sBezeichnungText = "Auftragnehmer";
                dsProjektEigenschaftenRow.sPflicht = 0;
                dsProjektEigenschaftenRow.sPID = dsProjektRow.sPID;
                dsProjektEigenschaftenRow.sPosNr = 2;
                dsProjektEigenschaftenRow.sTypNr = 2;
                dsProjektEigenschaftenRow.sWertCode = "";
                // Null check on S_Auftragnehmer. A null value becomes "" in the else branch,
                // matching the other project properties.
                if (!P.DB.db.T_ProjektATVM143_1999[0].IsS_AuftragnehmerNull())
                {
                    dsProjektEigenschaftenRow.sWertText = P.DB.db.T_ProjektATVM143_1999[0].S_Auftragnehmer;
                }
                else
                {
                    dsProjektEigenschaftenRow.sWertText = "";
                }
                ds.tProjektEigenschaften.AddtProjektEigenschaftenRow(dsProjektEigenschaftenRow);

                // Third project property, position 3, labelled "Anlass der Untersuchung", filled
                // from S_UntersuchungsAnlass.
                dsProjektEigenschaftenRow = ds.tProjektEigenschaften.NewtProjektEigenschaftenRow();
                dsProjektEigenschaftenRow.sBezeichnungCode = "";
                dsProjektEigenschaftenRow.sBezeichnungText = "Anlass der Untersuchung";
                dsProjektEigenschaftenRow.sPflicht = 0;
                dsProjektEigenschaftenRow.sPID = dsProjektRow.sPID;
                dsProjektEigenschaftenRow.sPosNr = 3;
                dsProjektEigenschaftenRow.sTypNr = 2;
                dsProjektEigenschaftenRow.sWertCode = "";
                // Reads the same row 0 as the earlier properties. Every project property in this
                // branch comes from that single row.
                if (!P.DB.db.T_ProjektATVM143_1999[0].IsS_UntersuchungsAnlassNull())
                {
                    dsProjektEigenschaftenRow.sWertText = P.DB.db.T_ProjektATVM143_1999[0].S_UntersuchungsAnlass;
                }
                else
                {
                    dsProjektEigenschaftenRow.sWertText = "";
                }
                ds.tProjektEigenschaften.AddtProjektEigenschaftenRow(dsProjektEigenschaftenRow);

                // Fourth project property, position 4, labelled "Ort der Untersuchung", filled
                // from S_OrtDerUntersuchung.
                dsProjektEigenschaftenRow = ds.tProjektEigenschaften.NewtProjektEigenschaftenRow();
                dsProjektEigenschaftenRow.sBezeichnungCode = "";
                dsProjektEigenschaftenRow.sBezeichnungText = "Ort der Untersuchung";
                dsProjektEigenschaftenRow.sPflicht = 0;
                dsProjektEigenschaftenRow.sPID = dsProjektRow.sPID;
                dsProjektEigenschaftenRow.sPosNr = 4;
                dsProjektEigenschaftenRow.sTypNr = 2;
                dsProjektEigenschaftenRow.sWertCode = "";
                if (!P.DB.db.T_ProjektATVM143_1999[0].IsS_OrtDerUntersuchungNull())
                {
                    dsProjektEigenschaftenRow.sWertText = P.DB.db.T_ProjektATVM143_1999[0].S_OrtDerUntersuchung;
                }
                else
                {
                    dsProjektEigenschaftenRow.sWertText = "";
                }
                ds.tProjektEigenschaften.AddtProjektEigenschaftenRow(dsProjektEigenschaftenRow);

                // Fifth and last project property, position 5, labelled "Tv-Besatzung". Its value
                // comes from S_FirmaTvBesatzung.
                dsProjektEigenschaftenRow = ds.tProjektEigenschaften.NewtProjektEigenschaftenRow();
                dsProjektEigenschaftenRow.sBezeichnungCode = "";
                dsProjektEigenschaftenRow.sBezeichnungText = "Tv-Besatzung";
                dsProjektEigenschaftenRow.sPflicht = 0;
                dsProjektEigenschaftenRow.sPID = dsProjektRow.sPID;
                dsProjektEigenschaftenRow.sPosNr = 5;
                dsProjektEigenschaftenRow.sTypNr = 2;
                dsProjektEigenschaftenRow.sWertCode = "";
                if (!P.DB.db.T_ProjektATVM143_1999[0].IsS_FirmaTvBesatzungNull())
                {
                    dsProjektEigenschaftenRow.sWertText = P.DB.db.T_ProjektATVM143_1999[0].S_FirmaTvBesatzung;
                }
                else
                {
                    dsProjektEigenschaftenRow.sWertText = "";
                }
                // The project block is complete. Each investigation row in
                // T_UntersuchungenATVM143_1999 is now exported with its properties, findings and
                // video positions, all under the same project GUID.
                ds.tProjektEigenschaften.AddtProjektEigenschaftenRow(dsProjektEigenschaftenRow);

                //Untersuchung 
                for (int i = 0; i < P.DB.db.T_UntersuchungenATVM143_1999.Rows.Count; i++)
                {
                    // One tUntersuchung row is written per source investigation row, in table
                    // order. An empty investigation table gives a file holding only the project
                    // and its five properties.
                    P.DSWinCanV8.tUntersuchungRow dsUntersuchungRow = ds.tUntersuchung.NewtUntersuchungRow();
                    dsUntersuchungRow.sPID = dsProjektRow.sPID;
                    // Each investigation gets its own GUID. Its property rows, findings and video
                    // positions all copy this sUID, which is how the exported file groups them
                    // under this investigation.
                    dsUntersuchungRow.sUID = Guid.NewGuid();
                    // The film file name is copied without a null check, so each source
                    // investigation row needs a value in S_FilmDateiName here.
                    dsUntersuchungRow.sFilmDateiName = P.DB.db.T_UntersuchungenATVM143_1999[i].S_FilmDateiName;
                    // The investigation row is added before its properties and findings, which
                    // copy both its sUID and the project's sPID.
                    ds.tUntersuchung.AddtUntersuchungRow(dsUntersuchungRow);

                    // Each investigation gets twenty property rows, numbered 1 to 20 by sPosNr.
                    // Unlike project properties, they carry both sPID and sUID. sPflicht is 0 or 2
                    // and sTypNr ranges from 1 to 5, depending on the property.
                    P.DSWinCanV8.tUntersuchungEigenschaftenRow tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Untersuchungstag";
                    tUntersuchungEigenschaftenRow.sPflicht = 2;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 1;
                    // The date property is the only one in this branch with sTypNr 5.
                    tUntersuchungEigenschaftenRow.sTypNr = 5;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    // Unlike the ISYBAU branch, this date is read without an
                    // IsS_DatumDerUntersuchungNull check, so each source row needs a date.
                    // ToShortDateString formats it in the current culture's short date pattern, so
                    // the same date can be written differently on differently configured machines.
                    tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenATVM143_1999[i].S_DatumDerUntersuchung.ToShortDateString();
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    // Position 2, "Wetter", is a plain text property: null becomes "", and any
                    // other value is copied as it stands.
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Wetter";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 2;
                    tUntersuchungEigenschaftenRow.sTypNr = 2;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_WetterNull())
                    {
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenATVM143_1999[i].S_Wetter;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    // Position 3 copies the street or location text into sWertText, with "" for
                    // null.
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Straßenname, Standortbezeichnung";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 3;
                    tUntersuchungEigenschaftenRow.sTypNr = 2;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_StraßennameStandortbezeichnungNull())
                    {
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenATVM143_1999[i].S_StraßennameStandortbezeichnung;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    // Position 4 holds the Haltungsbezeichnung and carries sPflicht 2, like the
                    // date, Profilart, Höhe, Von Punkt and Bis Punkt rows. All the other
                    // investigation properties in this branch use 0.
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Haltungsbezeichnung";
                    tUntersuchungEigenschaftenRow.sPflicht = 2;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 4;
                    tUntersuchungEigenschaftenRow.sTypNr = 2;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_HaltungBezeichnungNull())
                    {
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenATVM143_1999[i].S_HaltungBezeichnung;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    // Profilart is copied as text here with sTypNr 1. The ISYBAU branch instead
                    // turns a number into a profile name.
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Profilart";
                    tUntersuchungEigenschaftenRow.sPflicht = 2;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 5;
                    tUntersuchungEigenschaftenRow.sTypNr = 1;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_ProfilartNull())
                    {
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenATVM143_1999[i].S_Profilart;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    // Height and width (positions 6 and 7) use sTypNr 3 and are turned into text
                    // with ToString.
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Höhe";
                    tUntersuchungEigenschaftenRow.sPflicht = 2;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 6;
                    tUntersuchungEigenschaftenRow.sTypNr = 3;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_ProfilhöheNull())
                    {
                        // ToString uses the current culture, so the decimal separator in sWertText
                        // follows the machine's settings, for example 300.5 or 300,5.
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenATVM143_1999[i].S_Profilhöhe.ToString();
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Breite";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 7;
                    tUntersuchungEigenschaftenRow.sTypNr = 3;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_ProfilbreiteNull())
                    {
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenATVM143_1999[i].S_Profilbreite.ToString();
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    // Positions 8 and 9 hold the start and end point names of the section, copied
                    // as text with "" for null.
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Von Punkt";
                    tUntersuchungEigenschaftenRow.sPflicht = 2;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 8;
                    tUntersuchungEigenschaftenRow.sTypNr = 2;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_HaltungVonNull())
                    {
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenATVM143_1999[i].S_HaltungVon;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Bis Punkt";
                    tUntersuchungEigenschaftenRow.sPflicht = 2;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 9;
                    tUntersuchungEigenschaftenRow.sTypNr = 2;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_HaltungBisNull())
                    {
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenATVM143_1999[i].S_HaltungBis;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);                   

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    // Material and the next five properties (the three Innenschutz Merkmal rows,
                    // Kanalart and Richtung) put their value into sWertCode and leave sWertText
                    // empty. The other properties here do the reverse.
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Material";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 10;
                    tUntersuchungEigenschaftenRow.sTypNr = 1;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    // sWertText is set to "" before the null check, because in this group only
                    // sWertCode depends on the source value.
                    tUntersuchungEigenschaftenRow.sWertText = "";
                    if (!P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_MaterialKurzbezeichnungNull())
                    {
                        // The short material code goes into the code column as it stands, with no
                        // lookup of a longer text.
                        tUntersuchungEigenschaftenRow.sWertCode = P.DB.db.T_UntersuchungenATVM143_1999[i].S_MaterialKurzbezeichnung;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertCode = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);
                            
                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    // The three Innenschutz Merkmal rows (positions 11 to 13) differ only in
                    // label, position and source column.
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Innenschutz Merkmal 1";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 11;
                    tUntersuchungEigenschaftenRow.sTypNr = 1;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertText = "";
                    if (!P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_InnenschutzMerkmal1Null())
                    {
                        tUntersuchungEigenschaftenRow.sWertCode = P.DB.db.T_UntersuchungenATVM143_1999[i].S_InnenschutzMerkmal1;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertCode = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Innenschutz Merkmal 2";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 12;
                    tUntersuchungEigenschaftenRow.sTypNr = 1;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertText = "";
                    if (!P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_InnenschutzMerkmal2Null())
                    {
                        tUntersuchungEigenschaftenRow.sWertCode = P.DB.db.T_UntersuchungenATVM143_1999[i].S_InnenschutzMerkmal2;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertCode = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Innenschutz Merkmal 3";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 13;
                    tUntersuchungEigenschaftenRow.sTypNr = 1;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertText = "";
                    if (!P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_InnenschutzMerkmal3Null())
                    {
                        tUntersuchungEigenschaftenRow.sWertCode = P.DB.db.T_UntersuchungenATVM143_1999[i].S_InnenschutzMerkmal3;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertCode = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    // Kanalart at position 14 takes its code from S_ArtDesKanals.
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Kanalart";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 14;
                    tUntersuchungEigenschaftenRow.sTypNr = 1;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertText = "";
                    if (!P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_ArtDesKanalsNull())
                    {
                        tUntersuchungEigenschaftenRow.sWertCode = P.DB.db.T_UntersuchungenATVM143_1999[i].S_ArtDesKanals;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertCode = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    // Richtung at position 15 is the last property in the group that writes
                    // sWertCode. The source direction value is copied as it stands.
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Richtung";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 15;
                    tUntersuchungEigenschaftenRow.sTypNr = 1;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertText = "";
                    if (!P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_UntersuchungsrichtungNull())
                    {
                        tUntersuchungEigenschaftenRow.sWertCode = P.DB.db.T_UntersuchungenATVM143_1999[i].S_Untersuchungsrichtung;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertCode = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    // Kamerasystem at position 16 returns to the text pattern: the value goes into
                    // sWertText and sWertCode stays empty.
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Kamerasystem";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 16;
                    tUntersuchungEigenschaftenRow.sTypNr = 2;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_KamerasystemNull())
                    {
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenATVM143_1999[i].S_Kamerasystem;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    // Baujahr carries sTypNr 3, yet its source value is assigned directly as a
                    // string, with "" for null.
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Baujahr";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 17;
                    tUntersuchungEigenschaftenRow.sTypNr = 3;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_BaujahrNull())
                    {
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenATVM143_1999[i].S_Baujahr;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    // Position 18 stores the plan and map reference text from S_PlanUnterlagen.
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Plan- und Karten-Nr";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 18;
                    tUntersuchungEigenschaftenRow.sTypNr = 2;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_PlanUnterlagenNull())
                    {
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenATVM143_1999[i].S_PlanUnterlagen;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    // Both lengths (positions 19 and 20) use sTypNr 4. Their numbers become text
                    // with the current culture's formatting.
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Untersuchte Länge";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 19;
                    tUntersuchungEigenschaftenRow.sTypNr = 4;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_UntersuchteLängeNull())
                    {
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchteLänge.ToString();
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    // Gesamte Länge is the last of the twenty properties. After it come this
                    // investigation's findings.
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Gesamte Länge";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 20;
                    tUntersuchungEigenschaftenRow.sTypNr = 4;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_GesamteLängeNull())
                    {
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenATVM143_1999[i].S_GesamteLänge.ToString();
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    //Feststellungen
                    #region Foreach
                    for (int j = 0; j < P.DB.db.T_FeststellungenATVM143_1999.Rows.Count; j++)
                    {
                        //wenn die Untersuchung in den Feststellungen der aktuellen erwähnt ist
                        if (P.DB.db.T_FeststellungenATVM143_1999[j].S_UntersuchungNr == P.DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr)
                        {
                            // This row is reached once for each finding whose S_UntersuchungNr
                            // equals the current investigation's number. The loop scans the whole
                            // findings table again for every investigation. A finding whose number
                            // matches no investigation is never exported, and one whose number
                            // matches several investigations is exported under each of them.
                            P.DSWinCanV8.tFeststellungRow dsFeststellungRow = ds.tFeststellung.NewtFeststellungRow();
                            dsFeststellungRow.sPID = dsProjektRow.sPID;
                            dsFeststellungRow.sUID = dsUntersuchungRow.sUID;
                            // Each exported finding gets a new GUID, plus the project and
                            // investigation GUIDs that place it in the file.
                            dsFeststellungRow.sFID = Guid.NewGuid();

                            // Stationierung is rounded to one decimal place by formatting it as
                            // text and parsing the text back to decimal. Formatting and parsing
                            // both use the current culture, so the decimal separator matches in
                            // both steps.
                            if (!P.DB.db.T_FeststellungenATVM143_1999[j].IsS_StationierungNull())
                            {
                                // Example: a stored station of 12.34 formats as "12.3" and parses
                                // to 12.3m. A value of 0.04 gives "0.0" and so 0m. The "#0.0"
                                // pattern always keeps at least one integer digit and exactly one
                                // decimal.
                                string StatString = P.DB.db.T_FeststellungenATVM143_1999[j].S_Stationierung.ToString("#0.0");
                                decimal StationierungsDecimal = decimal.Parse(StatString);
                                dsFeststellungRow.sStationierung = StationierungsDecimal;
                            }
                            else
                            {
                                // A missing station is exported as 0, so it cannot be told apart
                                // from a finding at the very start of the section.
                                dsFeststellungRow.sStationierung = 0;
                            }
                            // The control/state code string is split by character position:
                            // characters 1 to 4 give the inspection code, character 5 the
                            // Schadensklasse, character 6 the Streckenschaden and character 7 its
                            // number.
                            if (!P.DB.db.T_FeststellungenATVM143_1999[j].IsS_SteuerZustandsKürzelNull())
                            {
                                string SteuerZust = P.DB.db.T_FeststellungenATVM143_1999[j].S_SteuerZustandsKürzel;
                                // Codes of four characters or fewer go to the else branch and are
                                // copied whole as the inspection code. Only longer codes are
                                // split.
                                if(SteuerZust.Length>4)
                                {
                                    // The inspection code is always the first four characters of a
                                    // longer code.
                                    dsFeststellungRow.sInspektionsCode = SteuerZust.Substring(0, 4);
                                    // Inside this branch the string already has at least five
                                    // characters, so this test always holds and the fifth
                                    // character is always examined.
                                    if (SteuerZust.Length >= 5)
                                    {
                                        // A space in the fifth position leaves sSchadensklasse
                                        // unassigned. Any other character, digit or not, is stored
                                        // as the class.
                                        if (SteuerZust.Substring(4, 1) != " ")
                                        {
                                            dsFeststellungRow.sSchadensklasse = SteuerZust.Substring(4, 1);
                                        }
                                       
                                    }
                                    // Streckenschaden fields are set only when at least seven
                                    // characters are present. For a code of five or six characters
                                    // they stay unassigned, and a sixth character, if present, is
                                    // not used.
                                    if (SteuerZust.Length >= 7)
                                    {
                                        // Example: the code "ABCD2X1" gives inspection code
                                        // "ABCD", Schadensklasse "2", Streckenschaden "X" and
                                        // StreckenschadenNr 1. Characters beyond the seventh are
                                        // not read.
                                        dsFeststellungRow.sStreckenschaden = SteuerZust.Substring(5, 1);
                                        try
                                        {
                                            // int.Parse on one character succeeds only for a digit
                                            // 0 to 9 and throws for a letter or a space.
                                            dsFeststellungRow.sStreckenschadenNr = int.Parse(SteuerZust.Substring(6, 1));
                                        }
                                        catch
                                        {
                                            // When the seventh character is not a digit, the catch
                                            // sets the sStreckenschaden column to null, so the
                                            // character stored just above is dropped and no number
                                            // is stored.
                                            dsFeststellungRow.SetsStreckenschadenNull();
                                        }
                                        
                                    }
                                }
                                else
                                {
                                    // A code of up to four characters, including an empty string,
                                    // is stored whole, and class and Streckenschaden stay
                                    // unassigned.
                                    dsFeststellungRow.sInspektionsCode = SteuerZust;
                                }
                                
                                
                            }
                            else
                            {
                                // A null code is exported as an empty inspection code, so the
                                // finding is still written.
                                dsFeststellungRow.sInspektionsCode = "";
                            }
                            if (!P.DB.db.T_FeststellungenATVM143_1999[j].IsS_FrameNummerNull())
                            {
                                // The frame number is copied as it stands, and 0 stands in when it
                                // is null, matching the station fallback above.
                                dsFeststellungRow.sFrameNr = P.DB.db.T_FeststellungenATVM143_1999[j].S_FrameNummer;
                            }
                            else
                            {
                                dsFeststellungRow.sFrameNr = 0;
                            }
                            if (!P.DB.db.T_FeststellungenATVM143_1999[j].IsS_NumZusatzNull())
                            {
                                // This format has one numeric supplement, written to
                                // sQuantifizierung1 as culture-formatted text. When it is null the
                                // column is not assigned, and sQuantifizierung2 is never set in
                                // this branch.
                                dsFeststellungRow.sQuantifizierung1 = P.DB.db.T_FeststellungenATVM143_1999[j].S_NumZusatz.ToString();
                            }
                           
                            if (!P.DB.db.T_FeststellungenATVM143_1999[j].IsS_PositionsangabeVonNull())
                            {
                                // The from and to positions are assigned only when present. Unlike
                                // sText, they get no empty-string fallback.
                                dsFeststellungRow.sVonPunkt = P.DB.db.T_FeststellungenATVM143_1999[j].S_PositionsangabeVon;
                            }
                            if (!P.DB.db.T_FeststellungenATVM143_1999[j].IsS_PositionsangabeNachNull())
                            {
                                dsFeststellungRow.sBisPunkt = P.DB.db.T_FeststellungenATVM143_1999[j].S_PositionsangabeNach;
                            }
                            if (!P.DB.db.T_FeststellungenATVM143_1999[j].IsS_LangtextNull())
                            {
                                // The long text gets an empty-string fallback, so every exported
                                // finding has a text value.
                                dsFeststellungRow.sText = P.DB.db.T_FeststellungenATVM143_1999[j].S_Langtext;
                            }
                            else
                            {
                                dsFeststellungRow.sText = "";
                            }
                            if (!P.DB.db.T_FeststellungenATVM143_1999[j].IsS_FotoNummerNull())
                            {
                                dsFeststellungRow.sFotoNr=P.DB.db.T_FeststellungenATVM143_1999[j].S_FotoNummer;
                                // The photo file name is made from the investigation number and
                                // the photo number. Example: investigation 3 with photo number 12
                                // gives "U3F12.jpg". Both the photo number and the file name are
                                // set only when a photo number exists.
                                dsFeststellungRow.sFotoDateiName = "U" + P.DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr.ToString() + "F" + P.DB.db.T_FeststellungenATVM143_1999[j].S_FotoNummer + ".jpg";
                            }
                            if (!P.DB.db.T_FeststellungenATVM143_1999[j].IsS_FotoZeigenNull())
                            {
                                // The show-photo flag is copied only when present. Otherwise the
                                // column is left unassigned.
                                dsFeststellungRow.sFotoZeigen = P.DB.db.T_FeststellungenATVM143_1999[j].S_FotoZeigen;
                            }

                            // The finding is added inside the match test, so only findings of the
                            // current investigation reach tFeststellung.
                            ds.tFeststellung.AddtFeststellungRow(dsFeststellungRow);
                        }

                    }
                    #endregion
                    //VideoPositionsdaten

                    #region Foreach
                    for (int k = 0; k < P.DB.db.T_PosVideo.Rows.Count; k++)
                    {
                        //wenn die Videoposition zur aktuellen Untersuchung gehört
                        if (P.DB.db.T_PosVideo[k].S_UntersuchungNr == P.DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr)
                        {
                            // Video position rows link a frame number to a station for the current
                            // investigation. Like the findings, they are picked from all of
                            // T_PosVideo by comparing S_UntersuchungNr.
                            P.DSWinCanV8.tVideoPosRow dsVideoPosRow = ds.tVideoPos.NewtVideoPosRow();
                            dsVideoPosRow.sPID = dsProjektRow.sPID;
                            dsVideoPosRow.sUID = dsUntersuchungRow.sUID;
                            // The frame number is copied without a null check, so each matching
                            // video position row needs one.
                            dsVideoPosRow.sFrameNr = P.DB.db.T_PosVideo[k].S_VideoFrameNr;

                            // The same one-decimal rounding as for findings: 7.25 formats to one
                            // decimal, and a station such as 7.04 becomes 7.0m. The station here
                            // is read without a null check.
                            string StatString = P.DB.db.T_PosVideo[k].S_Stationierung.ToString("#0.0");
                            decimal StationierungsDecimal = decimal.Parse(StatString);
                            dsVideoPosRow.sStationierung = StationierungsDecimal;
                            // Video positions get no GUID of their own. They are tied to the file
                            // only through sPID and sUID.
                            ds.tVideoPos.AddtVideoPosRow(dsVideoPosRow);
                        }
                    }
                    #endregion


                }

                // The whole dataset, with all tables filled above, is written once at the end.
                // Example: pfad "C:\Export" and dateiname "wc8.xml" give "C:\Export\wc8.xml". An
                // exception anywhere earlier stops the export before this line, so no partial file
                // is written.
                ds.WriteXml(Path.Combine(pfad,dateiname));
            }
            else if (P.DB.AktAustauschFormat == "ISYBAU-2001")
            {
                //Export in ISYBAU-2001 Format
                P.DSWinCanV8 ds = new CamMobileOffice.P.DSWinCanV8();

                //Projekt Daten
                #region Projekt


                P.DSWinCanV8.tProjektRow dsProjektRow = ds.tProjekt.NewtProjektRow();
                // The ISYBAU branch builds the project row exactly as the ATV branch does: a new
                // GUID, the last piece of the project path as name, and the format string
                // "ISYBAU-2001" as norm.
                dsProjektRow.sPID = Guid.NewGuid();
                string[] PADatum = P.DB.AktProjektPfad.Split('\\');
                // Example: a path of D:\Projekte\Lager\P7 gives the project name "P7".
                dsProjektRow.sProjektName = PADatum[PADatum.Length - 1].ToString();
                dsProjektRow.sNorm = P.DB.AktAustauschFormat;
                ds.tProjekt.AddtProjektRow(dsProjektRow);


                // This format writes thirteen project properties, numbered 1 to 13, all with
                // sPflicht 0 and sTypNr 2. All values come from row 0 of T_ProjektISYBAU_2001,
                // which must exist.
                P.DSWinCanV8.tProjektEigenschaftenRow dsProjektEigenschaftenRow = ds.tProjektEigenschaften.NewtProjektEigenschaftenRow();
                dsProjektEigenschaftenRow.sBezeichnungCode = "";
                dsProjektEigenschaftenRow.sBezeichnungText = "Ort der Untersuchung";
                dsProjektEigenschaftenRow.sPflicht = 0;
                dsProjektEigenschaftenRow.sPID = dsProjektRow.sPID;
                dsProjektEigenschaftenRow.sPosNr = 1;
                dsProjektEigenschaftenRow.sTypNr = 2;
                dsProjektEigenschaftenRow.sWertCode = "";
                // Same null pattern as in the ATV branch: a null source value becomes "" so the
                // property row is still written.
                if (!P.DB.db.T_ProjektISYBAU_2001[0].IsS_OrtDerUntersuchungNull())
                {
                    dsProjektEigenschaftenRow.sWertText = P.DB.db.T_ProjektISYBAU_2001[0].S_OrtDerUntersuchung;
                }
                else
                {
                    dsProjektEigenschaftenRow.sWertText = "";
                }
                ds.tProjektEigenschaften.AddtProjektEigenschaftenRow(dsProjektEigenschaftenRow);

                // Position 2 repeats the ATV "Tv-Besatzung" property, but reads it from the ISYBAU
                // project table.
                dsProjektEigenschaftenRow = ds.tProjektEigenschaften.NewtProjektEigenschaftenRow();
                dsProjektEigenschaftenRow.sBezeichnungCode = "";
                dsProjektEigenschaftenRow.sBezeichnungText = "Tv-Besatzung";
                dsProjektEigenschaftenRow.sPflicht = 0;
                dsProjektEigenschaftenRow.sPID = dsProjektRow.sPID;
                dsProjektEigenschaftenRow.sPosNr = 2;
                dsProjektEigenschaftenRow.sTypNr = 2;
                dsProjektEigenschaftenRow.sWertCode = "";
                if (!P.DB.db.T_ProjektISYBAU_2001[0].IsS_FirmaTvBesatzungNull())
                {
                    dsProjektEigenschaftenRow.sWertText = P.DB.db.T_ProjektISYBAU_2001[0].S_FirmaTvBesatzung;
                }
                else
                {
                    dsProjektEigenschaftenRow.sWertText = "";
                }
                ds.tProjektEigenschaften.AddtProjektEigenschaftenRow(dsProjektEigenschaftenRow);

                dsProjektEigenschaftenRow = ds.tProjektEigenschaften.NewtProjektEigenschaftenRow();
                dsProjektEigenschaftenRow.sBezeichnungCode = "";
                // Positions 3 to 13 are property fields that only this format exports. Each is
                // copied from its own column of the same project row.
                dsProjektEigenschaftenRow.sBezeichnungText = "Liegenschaftsbezeichnung";
                dsProjektEigenschaftenRow.sPflicht = 0;
                dsProjektEigenschaftenRow.sPID = dsProjektRow.sPID;
                dsProjektEigenschaftenRow.sPosNr = 3;
                dsProjektEigenschaftenRow.sTypNr = 2;
                dsProjektEigenschaftenRow.sWertCode = "";
                if (!P.DB.db.T_ProjektISYBAU_2001[0].IsS_LiegenschaftsbezeichnungNull())
                {
                    dsProjektEigenschaftenRow.sWertText = P.DB.db.T_ProjektISYBAU_2001[0].S_Liegenschaftsbezeichnung;
                }
                else
                {
                    dsProjektEigenschaftenRow.sWertText = "";
                }
                ds.tProjektEigenschaften.AddtProjektEigenschaftenRow(dsProjektEigenschaftenRow);

                // Position 4, the Liegenschaftsnummer, is copied as text like every other project
                // property in this method.
                dsProjektEigenschaftenRow = ds.tProjektEigenschaften.NewtProjektEigenschaftenRow();
                dsProjektEigenschaftenRow.sBezeichnungCode = "";
                dsProjektEigenschaftenRow.sBezeichnungText = "Liegenschaftsnummer";
                dsProjektEigenschaftenRow.sPflicht = 0;
                dsProjektEigenschaftenRow.sPID = dsProjektRow.sPID;
                dsProjektEigenschaftenRow.sPosNr = 4;
                dsProjektEigenschaftenRow.sTypNr = 2;
                dsProjektEigenschaftenRow.sWertCode = "";
                if (!P.DB.db.T_ProjektISYBAU_2001[0].IsS_LiegenschaftsnummerNull())
                {
                    dsProjektEigenschaftenRow.sWertText = P.DB.db.T_ProjektISYBAU_2001[0].S_Liegenschaftsnummer;
                }
                else
                {
                    dsProjektEigenschaftenRow.sWertText = "";
                }
                ds.tProjektEigenschaften.AddtProjektEigenschaftenRow(dsProjektEigenschaftenRow);

                dsProjektEigenschaftenRow = ds.tProjektEigenschaften.NewtProjektEigenschaftenRow();
                dsProjektEigenschaftenRow.sBezeichnungCode = "";
                // Position 5, Aktenzeichen. Its label and its source column have the same name.
                dsProjektEigenschaftenRow.sBezeichnungText = "Aktenzeichen";
                dsProjektEigenschaftenRow.sPflicht = 0;
                dsProjektEigenschaftenRow.sPID = dsProjektRow.sPID;
                dsProjektEigenschaftenRow.sPosNr = 5;
                dsProjektEigenschaftenRow.sTypNr = 2;
                dsProjektEigenschaftenRow.sWertCode = "";
                if (!P.DB.db.T_ProjektISYBAU_2001[0].IsS_AktenzeichenNull())
                {
                    dsProjektEigenschaftenRow.sWertText = P.DB.db.T_ProjektISYBAU_2001[0].S_Aktenzeichen;
                }
                else
                {
                    dsProjektEigenschaftenRow.sWertText = "";
                }
                ds.tProjektEigenschaften.AddtProjektEigenschaftenRow(dsProjektEigenschaftenRow);

                dsProjektEigenschaftenRow = ds.tProjektEigenschaften.NewtProjektEigenschaftenRow();
                dsProjektEigenschaftenRow.sBezeichnungCode = "";
                // Position 6, Zuständigkeitsbereich, copied as text with "" for null.
                dsProjektEigenschaftenRow.sBezeichnungText = "Zuständigkeitsbereich";
                dsProjektEigenschaftenRow.sPflicht = 0;
                dsProjektEigenschaftenRow.sPID = dsProjektRow.sPID;
                dsProjektEigenschaftenRow.sPosNr = 6;
                dsProjektEigenschaftenRow.sTypNr = 2;
                dsProjektEigenschaftenRow.sWertCode = "";
                if (!P.DB.db.T_ProjektISYBAU_2001[0].IsS_ZuständigkeitsbereichNull())
                {
                    dsProjektEigenschaftenRow.sWertText = P.DB.db.T_ProjektISYBAU_2001[0].S_Zuständigkeitsbereich;
                }
                else
                {
                    dsProjektEigenschaftenRow.sWertText = "";
                }
                ds.tProjektEigenschaften.AddtProjektEigenschaftenRow(dsProjektEigenschaftenRow);

                dsProjektEigenschaftenRow = ds.tProjektEigenschaften.NewtProjektEigenschaftenRow();
                dsProjektEigenschaftenRow.sBezeichnungCode = "";
                // Position 7 stores the user designation from S_BezeichnungDesNutzers.
                dsProjektEigenschaftenRow.sBezeichnungText = "Bezeichnung des Nutzers";
                dsProjektEigenschaftenRow.sPflicht = 0;
                dsProjektEigenschaftenRow.sPID = dsProjektRow.sPID;
                dsProjektEigenschaftenRow.sPosNr = 7;
                dsProjektEigenschaftenRow.sTypNr = 2;
                dsProjektEigenschaftenRow.sWertCode = "";
                if (!P.DB.db.T_ProjektISYBAU_2001[0].IsS_BezeichnungDesNutzersNull())
                {
                    dsProjektEigenschaftenRow.sWertText = P.DB.db.T_ProjektISYBAU_2001[0].S_BezeichnungDesNutzers;
                }
                else
                {
                    dsProjektEigenschaftenRow.sWertText = "";
                }
                ds.tProjektEigenschaften.AddtProjektEigenschaftenRow(dsProjektEigenschaftenRow);

                dsProjektEigenschaftenRow = ds.tProjektEigenschaften.NewtProjektEigenschaftenRow();
                dsProjektEigenschaftenRow.sBezeichnungCode = "";
                // Position 8, Liegenschaftskennummer, is a separate column from the
                // Liegenschaftsnummer at position 4.
                dsProjektEigenschaftenRow.sBezeichnungText = "Liegenschaftskennummer";
                dsProjektEigenschaftenRow.sPflicht = 0;
                dsProjektEigenschaftenRow.sPID = dsProjektRow.sPID;
                dsProjektEigenschaftenRow.sPosNr = 8;
                dsProjektEigenschaftenRow.sTypNr = 2;
                dsProjektEigenschaftenRow.sWertCode = "";
                if (!P.DB.db.T_ProjektISYBAU_2001[0].IsS_LiegenschaftskennummerNull())
                {
                    dsProjektEigenschaftenRow.sWertText = P.DB.db.T_ProjektISYBAU_2001[0].S_Liegenschaftskennummer;
                }
                else
                {
                    dsProjektEigenschaftenRow.sWertText = "";
                }
                ds.tProjektEigenschaften.AddtProjektEigenschaftenRow(dsProjektEigenschaftenRow);

                dsProjektEigenschaftenRow = ds.tProjektEigenschaften.NewtProjektEigenschaftenRow();
                dsProjektEigenschaftenRow.sBezeichnungCode = "";
                // Position 9, "Bearbeitung", filled from S_Bearbeitung.
                dsProjektEigenschaftenRow.sBezeichnungText = "Bearbeitung";
                dsProjektEigenschaftenRow.sPflicht = 0;
                dsProjektEigenschaftenRow.sPID = dsProjektRow.sPID;
                dsProjektEigenschaftenRow.sPosNr = 9;
                dsProjektEigenschaftenRow.sTypNr = 2;
                dsProjektEigenschaftenRow.sWertCode = "";
                if (!P.DB.db.T_ProjektISYBAU_2001[0].IsS_BearbeitungNull())
                {
                    dsProjektEigenschaftenRow.sWertText = P.DB.db.T_ProjektISYBAU_2001[0].S_Bearbeitung;
                }
                else
                {
                    dsProjektEigenschaftenRow.sWertText = "";
                }
                ds.tProjektEigenschaften.AddtProjektEigenschaftenRow(dsProjektEigenschaftenRow);

                dsProjektEigenschaftenRow = ds.tProjektEigenschaften.NewtProjektEigenschaftenRow();
                dsProjektEigenschaftenRow.sBezeichnungCode = "";
                // Position 10 holds the long label for the supervising authority. The label text
                // is written exactly as given here.
                dsProjektEigenschaftenRow.sBezeichnungText = "Technische Aufsichtsbehörde Mittelinstanz";
                dsProjektEigenschaftenRow.sPflicht = 0;
                dsProjektEigenschaftenRow.sPID = dsProjektRow.sPID;
                dsProjektEigenschaftenRow.sPosNr = 10;
                dsProjektEigenschaftenRow.sTypNr = 2;
                dsProjektEigenschaftenRow.sWertCode = "";
                if (!P.DB.db.T_ProjektISYBAU_2001[0].IsS_TechnischeAufsichtsbehördeMittelinstanzNull())
                {
                    dsProjektEigenschaftenRow.sWertText = P.DB.db.T_ProjektISYBAU_2001[0].S_TechnischeAufsichtsbehördeMittelinstanz;
                }
                else
                {
                    dsProjektEigenschaftenRow.sWertText = "";
                }
                ds.tProjektEigenschaften.AddtProjektEigenschaftenRow(dsProjektEigenschaftenRow);

                dsProjektEigenschaftenRow = ds.tProjektEigenschaften.NewtProjektEigenschaftenRow();
                dsProjektEigenschaftenRow.sBezeichnungCode = "";
                // Position 11, "Bearbeitende Dienststelle", filled from
                // S_BearbeitendeDienststelle.
                dsProjektEigenschaftenRow.sBezeichnungText = "Bearbeitende Dienststelle";
                dsProjektEigenschaftenRow.sPflicht = 0;
                dsProjektEigenschaftenRow.sPID = dsProjektRow.sPID;
                dsProjektEigenschaftenRow.sPosNr = 11;
                dsProjektEigenschaftenRow.sTypNr = 2;
                dsProjektEigenschaftenRow.sWertCode = "";
                if (!P.DB.db.T_ProjektISYBAU_2001[0].IsS_BearbeitendeDienststelleNull())
                {
                    dsProjektEigenschaftenRow.sWertText = P.DB.db.T_ProjektISYBAU_2001[0].S_BearbeitendeDienststelle;
                }
                else
                {
                    dsProjektEigenschaftenRow.sWertText = "";
                }
                ds.tProjektEigenschaften.AddtProjektEigenschaftenRow(dsProjektEigenschaftenRow);

                dsProjektEigenschaftenRow = ds.tProjektEigenschaften.NewtProjektEigenschaftenRow();
                dsProjektEigenschaftenRow.sBezeichnungCode = "";
                // Position 12 takes the office number with the state identifier as a single text
                // value.
                dsProjektEigenschaftenRow.sBezeichnungText = "Bauamtsnummer mit Landeskennung";
                dsProjektEigenschaftenRow.sPflicht = 0;
                dsProjektEigenschaftenRow.sPID = dsProjektRow.sPID;
                dsProjektEigenschaftenRow.sPosNr = 12;
                dsProjektEigenschaftenRow.sTypNr = 2;
                dsProjektEigenschaftenRow.sWertCode = "";
                if (!P.DB.db.T_ProjektISYBAU_2001[0].IsS_BauamtsnummerMitLandeskennungNull())
                {
                    dsProjektEigenschaftenRow.sWertText = P.DB.db.T_ProjektISYBAU_2001[0].S_BauamtsnummerMitLandeskennung;
                }
                else
                {
                    dsProjektEigenschaftenRow.sWertText = "";
                }
                ds.tProjektEigenschaften.AddtProjektEigenschaftenRow(dsProjektEigenschaftenRow);

                dsProjektEigenschaftenRow = ds.tProjektEigenschaften.NewtProjektEigenschaftenRow();
                dsProjektEigenschaftenRow.sBezeichnungCode = "";
                // The last project property is labelled "Bemerkung", but its value comes from
                // S_BeliebigerText. The label and the source column have different names.
                dsProjektEigenschaftenRow.sBezeichnungText = "Bemerkung";
                dsProjektEigenschaftenRow.sPflicht = 0;
                dsProjektEigenschaftenRow.sPID = dsProjektRow.sPID;
                dsProjektEigenschaftenRow.sPosNr = 13;
                dsProjektEigenschaftenRow.sTypNr = 2;
                dsProjektEigenschaftenRow.sWertCode = "";
                if (!P.DB.db.T_ProjektISYBAU_2001[0].IsS_BeliebigerTextNull())
                {
                    dsProjektEigenschaftenRow.sWertText = P.DB.db.T_ProjektISYBAU_2001[0].S_BeliebigerText;
                }
                else
                {
                    dsProjektEigenschaftenRow.sWertText = "";
                }
                ds.tProjektEigenschaften.AddtProjektEigenschaftenRow(dsProjektEigenschaftenRow);

                #endregion
                //Untersuchungen 

                for (int i = 0; i < P.DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; i++)
                {
                    // As in the ATV branch, one investigation row with its own GUID is written per
                    // source row, and the film file name is copied without a null check.
                    P.DSWinCanV8.tUntersuchungRow dsUntersuchungRow = ds.tUntersuchung.NewtUntersuchungRow();
                    dsUntersuchungRow.sPID = dsProjektRow.sPID;
                    dsUntersuchungRow.sUID = Guid.NewGuid();
                    dsUntersuchungRow.sFilmDateiName = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName;
                    ds.tUntersuchung.AddtUntersuchungRow(dsUntersuchungRow);

                    #region ErsteEigenscahften
                    // This format writes nineteen investigation properties, numbered 1 to 19.
                    // Their order and set differ from the ATV list: the start and end points come
                    // right after the street name, and Wetter, Kanalart, Kamerasystem, Baujahr and
                    // the plan reference are left out.
                    P.DSWinCanV8.tUntersuchungEigenschaftenRow tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Untersuchungstag";
                    tUntersuchungEigenschaftenRow.sPflicht = 2;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 1;
                    tUntersuchungEigenschaftenRow.sTypNr = 5;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    // Here the date is checked for null first, and a missing date gives an empty
                    // value instead of failing. A present date is formatted with the current
                    // culture's short date pattern.
                    if (!P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_DatumDerUntersuchungNull())
                    {
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_DatumDerUntersuchung.ToShortDateString();
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Haltungsbezeichnung";
                    tUntersuchungEigenschaftenRow.sPflicht = 2;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 2;
                    tUntersuchungEigenschaftenRow.sTypNr = 2;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    // Haltungsbezeichnung takes its value from S_Bezeichnung in this format's
                    // table.
                    if (!P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_BezeichnungNull())
                    {
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Bezeichnung;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Straßenname, Standortbezeichnung";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 3;
                    tUntersuchungEigenschaftenRow.sTypNr = 2;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_StraßennameStandortbezeichnungNull())
                    {
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_StraßennameStandortbezeichnung;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Von Punkt";
                    tUntersuchungEigenschaftenRow.sPflicht = 2;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 4;
                    tUntersuchungEigenschaftenRow.sTypNr = 2;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    // The start and end points (positions 4 and 5) come from S_BezeichnungVon and
                    // S_BezeichnungBis and carry sPflicht 2.
                    if (!P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_BezeichnungVonNull())
                    {
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_BezeichnungVon;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Bis Punkt";
                    tUntersuchungEigenschaftenRow.sPflicht = 2;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 5;
                    tUntersuchungEigenschaftenRow.sTypNr = 2;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_BezeichnungBisNull())
                    {
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_BezeichnungBis;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Profilart";
                    tUntersuchungEigenschaftenRow.sPflicht = 2;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 6;
                    tUntersuchungEigenschaftenRow.sTypNr = 1;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_ProfilartNull())
                    {
                        // Profilart is stored as a number here and turned into a German profile
                        // name. For example, 0 gives "Kreisprofil" and 3 gives "Rechteckprofil".
                        // Only the codes 0 to 5 are mapped to a name.
                        if (P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilart == 0)
                        {
                            tUntersuchungEigenschaftenRow.sWertText = "Kreisprofil";
                        }
                        else if (P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilart == 1)
                        {
                            tUntersuchungEigenschaftenRow.sWertText = "Eiprofil";
                        }
                        else if (P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilart == 2)
                        {
                            tUntersuchungEigenschaftenRow.sWertText = "Maulprofil";
                        }
                        else if (P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilart == 3)
                        {
                            tUntersuchungEigenschaftenRow.sWertText = "Rechteckprofil";
                        }
                        else if (P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilart == 4)
                        {
                            tUntersuchungEigenschaftenRow.sWertText = "doppelwandiges Profil";
                        }
                        else if (P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilart == 5)
                        {
                            // Code 5 is the last mapped value, "andere Profilart".
                            tUntersuchungEigenschaftenRow.sWertText = "andere Profilart";
                        }
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Höhe";
                    tUntersuchungEigenschaftenRow.sPflicht = 2;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 7;
                    tUntersuchungEigenschaftenRow.sTypNr = 3;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_ProfilhöheNull())
                    {
                        // Height and width are formatted with the current culture's ToString, as
                        // in the ATV branch.
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilhöhe.ToString();
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Breite";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 8;
                    tUntersuchungEigenschaftenRow.sTypNr = 3;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_ProfilbreiteNull())
                    {
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilbreite.ToString();
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Material";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 9;
                    tUntersuchungEigenschaftenRow.sTypNr = 1;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_MaterialKurzbezeichnungNull())
                    {
                        // Unlike the ATV branch, material and the three Innenschutz features go
                        // into sWertText, and sWertCode stays empty, although sTypNr is still 1.
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_MaterialKurzbezeichnung;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Innenschutz Merkmal 1";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 10;
                    tUntersuchungEigenschaftenRow.sTypNr = 1;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_InnenschutzMerkmal1Null())
                    {
                        // The Innenschutz values at positions 10 to 12 are copied as text with ""
                        // for null.
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_InnenschutzMerkmal1;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Innenschutz Merkmal 2";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 11;
                    tUntersuchungEigenschaftenRow.sTypNr = 1;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_InnenschutzMerkmal2Null())
                    {
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_InnenschutzMerkmal2;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Innenschutz Merkmal 3";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 12;
                    tUntersuchungEigenschaftenRow.sTypNr = 1;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_InnenschutzMerkmal3Null())
                    {
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_InnenschutzMerkmal3;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);
                    // This row follows the previous Add with no blank line, but it is a separate
                    // property: position 13, "Untersuchung Art".
                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Untersuchung Art";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 13;
                    tUntersuchungEigenschaftenRow.sTypNr = 1;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_UntersuchungsartNull())
                    {
                        // The camera type is a number mapped to a name: 0 gives
                        // "Sattelitenkamera", 1 "Schiebekamera" and 2 "Selbstfahrende
                        // Miniaturkamera". Only these three codes are mapped.
                        if (P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Untersuchungsart == 0)
                        {
                            tUntersuchungEigenschaftenRow.sWertText = "Sattelitenkamera";
                        }
                        else if (P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Untersuchungsart == 1)
                        {
                            tUntersuchungEigenschaftenRow.sWertText = "Schiebekamera";
                        }
                        else if (P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Untersuchungsart == 2)
                        {
                            tUntersuchungEigenschaftenRow.sWertText = "Selbstfahrende Miniaturkamera";
                        }
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Richtung";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 14;
                    tUntersuchungEigenschaftenRow.sTypNr = 1;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_UntersuchungsrichtungNull())
                    {
                        // In this format the direction goes into sWertText, while the ATV branch
                        // writes it to sWertCode.
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Untersuchungsrichtung;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";

                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Untersuchte Länge";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 15;
                    tUntersuchungEigenschaftenRow.sTypNr = 4;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_UntersuchteLängeNull())
                    {
                        // Untersuchte Länge at position 15 uses sTypNr 4 and culture-dependent
                        // ToString formatting.
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchteLänge.ToString();
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Nummer der Videokassette";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 16;
                    tUntersuchungEigenschaftenRow.sTypNr = 3;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_NummerDerVideokassetteNull())
                    {
                        // The cassette number carries sTypNr 3 but is copied as a string, with ""
                        // for null.
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_NummerDerVideokassette;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);
                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";

                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Bemerkung";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 17;
                    tUntersuchungEigenschaftenRow.sTypNr = 2;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_BemerkungNull())
                    {
                        // The investigation remark at position 17 is copied from S_Bemerkung with
                        // "" for null.
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Bemerkung;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);
                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Gesamte Länge";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 18;
                    tUntersuchungEigenschaftenRow.sTypNr = 4;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_GesamteLängeNull())
                    {
                        // Gesamte Länge sits at position 18 here, after the remark. In the ATV
                        // list it is position 20.
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_GesamteLänge.ToString();
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);

                    tUntersuchungEigenschaftenRow = ds.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
                    tUntersuchungEigenschaftenRow.sBezeichnungCode = "";
                    tUntersuchungEigenschaftenRow.sBezeichnungText = "Entwässerungssystem";
                    tUntersuchungEigenschaftenRow.sPflicht = 0;
                    tUntersuchungEigenschaftenRow.sPID = dsProjektRow.sPID;
                    tUntersuchungEigenschaftenRow.sPosNr = 19;
                    tUntersuchungEigenschaftenRow.sTypNr = 1;
                    tUntersuchungEigenschaftenRow.sUID = dsUntersuchungRow.sUID;
                    tUntersuchungEigenschaftenRow.sWertCode = "";
                    if (!P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_EntwässerungssystemNull())
                    {
                        // Entwässerungssystem is the last investigation property (position 19) and
                        // is copied as text.
                        tUntersuchungEigenschaftenRow.sWertText = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Entwässerungssystem;
                    }
                    else
                    {
                        tUntersuchungEigenschaftenRow.sWertText = "";
                    }
                    ds.tUntersuchungEigenschaften.AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow);
                    #endregion

                    //Feststellungen

                    #region Foreach
                    for (int j = 0; j < P.DB.db.T_FeststellungenISYBAU_2001.Rows.Count; j++)
                    {
                        //wenn die Untersuchung in den Feststellungen der aktuellen erwähnt ist
                        if (P.DB.db.T_FeststellungenISYBAU_2001[j].S_UntersuchungNr == P.DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr)
                        {
                            // Finding rows are built as in the ATV branch: matched on
                            // S_UntersuchungNr by scanning the whole ISYBAU findings table for
                            // each investigation, and given a new GUID each.
                            P.DSWinCanV8.tFeststellungRow dsFeststellungRow = ds.tFeststellung.NewtFeststellungRow();
                            dsFeststellungRow.sPID = dsProjektRow.sPID;
                            dsFeststellungRow.sUID = dsUntersuchungRow.sUID;
                            dsFeststellungRow.sFID = Guid.NewGuid();

                            if (!P.DB.db.T_FeststellungenISYBAU_2001[j].IsS_StationierungNull())
                            {
                                // Same round trip through text: the station is rounded to one
                                // decimal, for example 45.67 becomes "45.7" and then 45.7m, and 0
                                // is used when it is null.
                                string StatString = P.DB.db.T_FeststellungenISYBAU_2001[j].S_Stationierung.ToString("#0.0");
                                decimal StationierungsDecimal = decimal.Parse(StatString);
                                dsFeststellungRow.sStationierung = StationierungsDecimal;
                            }
                            else
                            {
                                dsFeststellungRow.sStationierung = 0;
                            }

                            // The control/state code is split exactly as in the ATV branch: four
                            // characters of inspection code, a fifth for the class unless it is a
                            // space, and a sixth and seventh for Streckenschaden and its number
                            // when the code has at least seven characters.
                            if (!P.DB.db.T_FeststellungenISYBAU_2001[j].IsS_SteuerZustandsKürzelNull())
                            {
                                string SteuerZust = P.DB.db.T_FeststellungenISYBAU_2001[j].S_SteuerZustandsKürzel;
                                if (SteuerZust.Length > 4)
                                {
                                    dsFeststellungRow.sInspektionsCode = SteuerZust.Substring(0, 4);
                                    if (SteuerZust.Length >= 5)
                                    {
                                        if (SteuerZust.Substring(4, 1) != " ")
                                        {
                                            dsFeststellungRow.sSchadensklasse = SteuerZust.Substring(4, 1);
                                        }

                                    }

                                    if (SteuerZust.Length >= 7)
                                    {
                                        dsFeststellungRow.sStreckenschaden = SteuerZust.Substring(5, 1);
                                        try
                                        {
                                            // A non-digit seventh character throws here. The catch
                                            // below sets the sStreckenschaden column to null, so
                                            // no number is stored.
                                            dsFeststellungRow.sStreckenschadenNr = int.Parse(SteuerZust.Substring(6, 1));
                                        }
                                        catch
                                        {
                                            dsFeststellungRow.SetsStreckenschadenNull();
                                        }
                                    }
                                }
                                else
                                {
                                    // Codes of four characters or fewer are copied whole, with no
                                    // class or Streckenschaden.
                                    dsFeststellungRow.sInspektionsCode = SteuerZust;
                                }


                            }
                            else
                            {
                                dsFeststellungRow.sInspektionsCode = "";
                            }
                            if (!P.DB.db.T_FeststellungenISYBAU_2001[j].IsS_FrameNummerNull())
                            {
                                dsFeststellungRow.sFrameNr = P.DB.db.T_FeststellungenISYBAU_2001[j].S_FrameNummer;
                            }
                            else
                            {
                                dsFeststellungRow.sFrameNr = 0;
                            }
                            // This format has two numeric supplements, written to
                            // sQuantifizierung1 and sQuantifizierung2 as culture-formatted text.
                            // Each is assigned only when present.
                            if (!P.DB.db.T_FeststellungenISYBAU_2001[j].IsS_NumZusatz1Null())
                            {
                                dsFeststellungRow.sQuantifizierung1 = P.DB.db.T_FeststellungenISYBAU_2001[j].S_NumZusatz1.ToString();
                            }
                            // The second supplement is checked on its own, so either one can be
                            // present without the other.
                            if (!P.DB.db.T_FeststellungenISYBAU_2001[j].IsS_NumZusatz2Null())
                            {
                                dsFeststellungRow.sQuantifizierung2 = P.DB.db.T_FeststellungenISYBAU_2001[j].S_NumZusatz2.ToString();
                            }
                            if (!P.DB.db.T_FeststellungenISYBAU_2001[j].IsS_PositionsangabeVonNull())
                            {
                                dsFeststellungRow.sVonPunkt = P.DB.db.T_FeststellungenISYBAU_2001[j].S_PositionsangabeVon;
                            }
                            if (!P.DB.db.T_FeststellungenISYBAU_2001[j].IsS_PositionsangabeNachNull())
                            {
                                dsFeststellungRow.sBisPunkt = P.DB.db.T_FeststellungenISYBAU_2001[j].S_PositionsangabeNach;
                            }
                            if (!P.DB.db.T_FeststellungenISYBAU_2001[j].IsS_LangtextNull())
                            {
                                dsFeststellungRow.sText = P.DB.db.T_FeststellungenISYBAU_2001[j].S_Langtext;
                            }
                            else
                            {
                                dsFeststellungRow.sText = "";
                            }
                            if (!P.DB.db.T_FeststellungenISYBAU_2001[j].IsS_FotoNummerNull())
                            {
                                dsFeststellungRow.sFotoNr = P.DB.db.T_FeststellungenISYBAU_2001[j].S_FotoNummer;
                                // Same file-name rule as in the ATV branch: "U" plus investigation
                                // number plus "F" plus photo number plus ".jpg", for example
                                // "U5F2.jpg".
                                dsFeststellungRow.sFotoDateiName = "U" + P.DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr.ToString() + "F" + P.DB.db.T_FeststellungenISYBAU_2001[j].S_FotoNummer + ".jpg";
                            }
                            if (!P.DB.db.T_FeststellungenISYBAU_2001[j].IsS_FotoZeigenNull())
                            {
                                dsFeststellungRow.sFotoZeigen = P.DB.db.T_FeststellungenISYBAU_2001[j].S_FotoZeigen;
                            }

                            // Only findings that matched the current investigation are added, each
                            // linked through sUID.
                            ds.tFeststellung.AddtFeststellungRow(dsFeststellungRow);
                        }

                    }
                    #endregion
                    //VideoPositionsdaten

                    #region Foreach
                    for (int k = 0; k < P.DB.db.T_PosVideo.Rows.Count; k++)
                    {
                        //wenn die Videoposition zur aktuellen Untersuchung gehört
                        if (P.DB.db.T_PosVideo[k].S_UntersuchungNr == P.DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr)
                        {
                            // Video positions are copied from the shared T_PosVideo table, which
                            // both branches read, matched on the ISYBAU investigation number.
                            P.DSWinCanV8.tVideoPosRow dsVideoPosRow = ds.tVideoPos.NewtVideoPosRow();
                            dsVideoPosRow.sPID = dsProjektRow.sPID;
                            dsVideoPosRow.sUID = dsUntersuchungRow.sUID;
                            dsVideoPosRow.sFrameNr = P.DB.db.T_PosVideo[k].S_VideoFrameNr;

                            // The station is rounded to one decimal through "#0.0" and
                            // decimal.Parse, with no null check.
                            string StatString = P.DB.db.T_PosVideo[k].S_Stationierung.ToString("#0.0");
                            decimal StationierungsDecimal = decimal.Parse(StatString);
                            dsVideoPosRow.sStationierung = StationierungsDecimal;
                            ds.tVideoPos.AddtVideoPosRow(dsVideoPosRow);
                        }
                    }
                    #endregion

                
                }

                // All tables are written to Path.Combine(pfad, dateiname) in one call after every
                // investigation has been processed.
                ds.WriteXml(Path.Combine(pfad, dateiname));
            }
            else
            {
                // Any exchange format other than the two strings above only shows this message. No
                // dataset is built and no file is written.
                MessageBox.Show("Norm nicht unterstützt");
            }
            
        }
    }
}
