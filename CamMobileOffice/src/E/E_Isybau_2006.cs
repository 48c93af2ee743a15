/*
 * Builds an Isybau 2006 exchange XML document from the in-memory project, inspection, video
 * position and finding tables and saves it as one file in a target folder. ExportIsybau_2006
 * creates every element in a single default namespace. It scans the property tables once per group
 * and splits each property code at its first backslash into a group and an element name, so the
 * XML element order follows table order within each group. Values pass through the two
 * BegrenzeLänge overloads, which look up type and length in the format catalogue and then convert,
 * round or cut the value. A few values found early, such as the order id, Kennung, object name,
 * plant type and direction, are carried in local variables into later sections. Film entries are
 * gathered in a detached Filme element that is attached just before saving.
 */
using System;
using CamMobileOffice.P;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml;

namespace CamMobileOffice.E
{
    /// <summary>
    /// Holds no instance state; all export logic is in static methods, so callers use the class
    /// name and the constructor has no effect on the export.
    /// </summary>
    public class E_Isybau_2006
    {
        /// <summary>
        /// Creating an instance does nothing; ExportIsybau_2006 and both BegrenzeLänge overloads
        /// are static and read their data only from DB.db and C.DB.db_Isybau06.
        /// </summary>
        public E_Isybau_2006()
        { 
        
        }
        
        /// <summary>
        /// Exportiert Isybau-Daten aus DB nach Verzeichnis Zielpfad, bezeichnungModus 
        /// gibt an, ob Untersuchungsnummer, Fahrtnummer oder Bezeichnung sstr_B exportiert werden soll
        /// </summary>
        public static void ExportIsybau_2006(string Zielpfad, bool DVDExport, E_EN.BezeichnungModus bezeichnungModus)
        {
            // The whole document is built in memory and written only by the single Save call at
            // the end, so nothing reaches disk if an exception is thrown while building.
            XmlDocument doc = new XmlDocument();
            // The declaration node is appended before any element so that it becomes the
            // document's first child, which the cast on the next lines depends on.
            XmlNode node = doc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
            doc.AppendChild(node);
            // FirstChild is the declaration only because nothing else has been appended yet;
            // moving the root append above this line would make the cast throw.
            XmlDeclaration xmldecl = (XmlDeclaration)doc.FirstChild;
            // The encoding name goes into the declaration and is then used by XmlDocument.Save
            // when it writes the file.
            xmldecl.Encoding = "iso-8859-1";

            // Filme is created here but stays detached during the inspection loop; each inspection
            // adds one Film to it, and it is attached under Zustandsdatenkollektiv only inside the
            // final try block.
            XmlElement elemFilme = doc.CreateElement("", "Filme", "http://www.ofd-hannover.la/Identifikation");
            // Identifikation becomes the document element because it is the first element appended
            // after the declaration; DocumentElement on the lines below refers to it.
            XmlElement root = doc.CreateElement("", "Identifikation", "http://www.ofd-hannover.la/Identifikation");
            doc.AppendChild(root);

            //Add the namespace.
            string xsi = "http://www.w3.org/2001/XMLSchema-instance";
            // This is the reserved namespace for namespace declarations, not a namespace for data.
            string xmlns = "http://www.w3.org/2000/xmlns/";
            // Prefix xmlns, local name xsi and the reserved namespace together make this attribute
            // the declaration xmlns:xsi on the root, rather than an ordinary attribute.
            XmlAttribute attr = doc.CreateAttribute("xmlns", "xsi", xmlns);
            attr.Value = xsi;
            doc.DocumentElement.SetAttributeNode(attr);
           

            //Create and add some new elements.
            XmlElement elem = doc.CreateElement("", "Version", "http://www.ofd-hannover.la/Identifikation");
            // Version is appended first, so it is always the first child of Identifikation, ahead
            // of Admindaten and Datenkollektive.
            root.AppendChild(elem);
            // The version text is fixed and does not depend on any table data.
            XmlText text = doc.CreateTextNode("2006-10");
            elem.AppendChild(text);
            // Daten für "Admindaten"
            XmlElement adminDaten = doc.CreateElement("", "Admindaten", "http://www.ofd-hannover.la/Identifikation");
            // Admindaten is the second child of the root; its two children Liegenschaft and
            // Verwaltung are created in that order and filled from the project properties.
            root.AppendChild(adminDaten);
            XmlElement liegenschaft = doc.CreateElement("", "Liegenschaft", "http://www.ofd-hannover.la/Identifikation");
            // Liegenschaft is appended before the loop, so it is written even when no Liegenschaft
            // property has text, and is then left empty.
            adminDaten.AppendChild(liegenschaft);

            // The same project property table is scanned once per group so that the elements of
            // each group stay together under their parent, in table order; properties with an
            // empty text are skipped here.
            for (int i = 0; i < DB.db.tProjektEigenschaften.Rows.Count; i++)
            {
                // The filter tests only the text field, while BegrenzeLänge prefers the code
                // field, so a property with a code but an empty text is skipped here.
                if (DB.db.tProjektEigenschaften[i].sWertText != "")
                {
                    
                    // The code is always split at its first backslash into a group and an element
                    // name; a code with no backslash makes IndexOf return -1 and Substring throw,
                    // which aborts the whole export before the save step, because only the save is
                    // inside the try block.
                    string eigenschaftsTyp = DB.db.tProjektEigenschaften[i].sBezeichnungCode.Substring(0, DB.db.tProjektEigenschaften[i].sBezeichnungCode.IndexOf("\\"));
                    // Rows of every other group are passed over on this pass and picked up by the
                    // later passes that test for their own group name.
                    if (eigenschaftsTyp == "Liegenschaft")
                    {
                        // Everything after the first backslash becomes the element name, so a code
                        // like "Liegenschaft\Name" yields the element "Name"; a name that is not a
                        // valid XML name makes CreateElement throw.
                        string eigenschaftsName = DB.db.tProjektEigenschaften[i].sBezeichnungCode.Substring(eigenschaftsTyp.Length + 1, DB.db.tProjektEigenschaften[i].sBezeichnungCode.Length - (eigenschaftsTyp.Length + 1));
                        // Every element uses an empty prefix and the same namespace as the root,
                        // so it is serialized without a prefix under the default namespace
                        // declared on Identifikation.
                        elem = doc.CreateElement("", eigenschaftsName, "http://www.ofd-hannover.la/Identifikation");
                        liegenschaft.AppendChild(elem);
                        // The project-row overload of BegrenzeLänge is chosen because the argument
                        // is a tProjektEigenschaftenRow; it formats the value by the catalogue's
                        // type and length for this group and position number.
                        text = doc.CreateTextNode(BegrenzeLänge(DB.db.tProjektEigenschaften[i]));
                        elem.AppendChild(text);
                    }
                }
            }
               

            // Verwaltung follows Liegenschaft inside Admindaten and, like Liegenschaft, is written
            // even when empty.
            XmlElement verwaltung = doc.CreateElement("", "Verwaltung", "http://www.ofd-hannover.la/Identifikation");
            adminDaten.AppendChild(verwaltung);

            // Second full pass over the same table, keeping only group Verwaltung; the split and
            // element creation work exactly as in the Liegenschaft pass.
            for (int i = 0; i < DB.db.tProjektEigenschaften.Rows.Count; i++)
            {
                if (DB.db.tProjektEigenschaften[i].sWertText != "")
                {

                    string eigenschaftsTyp = DB.db.tProjektEigenschaften[i].sBezeichnungCode.Substring(0, DB.db.tProjektEigenschaften[i].sBezeichnungCode.IndexOf("\\"));
                    // Group names are compared case-sensitively and must match exactly, so a code
                    // whose group is spelled differently is silently left out of the export.
                    if (eigenschaftsTyp == "Verwaltung")
                    {
                        string eigenschaftsName = DB.db.tProjektEigenschaften[i].sBezeichnungCode.Substring(eigenschaftsTyp.Length + 1, DB.db.tProjektEigenschaften[i].sBezeichnungCode.Length - (eigenschaftsTyp.Length + 1));
                        elem = doc.CreateElement("", eigenschaftsName, "http://www.ofd-hannover.la/Identifikation");
                        verwaltung.AppendChild(elem);
                        text = doc.CreateTextNode(BegrenzeLänge(DB.db.tProjektEigenschaften[i]));
                        elem.AppendChild(text);
                    }
                }
            }

            // Daten für Datenkollektive
            XmlElement datenkollektive = doc.CreateElement("", "Datenkollektive", "http://www.ofd-hannover.la/Identifikation");
            // Datenkollektive is the last child of the root; its direct properties come first,
            // followed by Kennungen and then Zustandsdatenkollektiv.
            root.AppendChild(datenkollektive);

            // This pass writes the direct children of Datenkollektive before Kennungen is
            // appended, which fixes their position ahead of it.
            for (int i = 0; i < DB.db.tProjektEigenschaften.Rows.Count; i++)
            {
                if (DB.db.tProjektEigenschaften[i].sWertText != "")
                {
                    
                    string eigenschaftsTyp = DB.db.tProjektEigenschaften[i].sBezeichnungCode.Substring(0, DB.db.tProjektEigenschaften[i].sBezeichnungCode.IndexOf("\\"));
                    if (eigenschaftsTyp == "Datenkollektive")
                    {
                        string eigenschaftsName = DB.db.tProjektEigenschaften[i].sBezeichnungCode.Substring(eigenschaftsTyp.Length + 1, DB.db.tProjektEigenschaften[i].sBezeichnungCode.Length - (eigenschaftsTyp.Length + 1));
                        elem = doc.CreateElement("", eigenschaftsName, "http://www.ofd-hannover.la/Identifikation");
                        datenkollektive.AppendChild(elem);
                        text = doc.CreateTextNode(BegrenzeLänge(DB.db.tProjektEigenschaften[i]));
                        elem.AppendChild(text);
                    }
                }
            }

            // Kennungen is appended only after the direct Datenkollektive properties have been
            // written, so it follows them.
            XmlElement kennungen = doc.CreateElement("", "Kennungen", "http://www.ofd-hannover.la/Identifikation");
            datenkollektive.AppendChild(kennungen);
            //Kollektiv
            XmlElement kollektiv = doc.CreateElement("", "Kollektiv", "http://www.ofd-hannover.la/Identifikation");
            // Kollektiv is the only child of Kennungen; its children are written in three steps:
            // direct properties, then Kollektiveigenschaft, then Regelwerk, Bearbeitungsstand and
            // Kommentar.
            kennungen.AppendChild(kollektiv);
            // These locals carry values from one section to later ones. For the first five, an
            // empty value suppresses the element. The last four are written in every Film and
            // OptischeInspektion even when empty, and are not reset between inspections.
            string sKennung = "";
            string sBeschreibung ="";
            string sRegelwerk="";
            string sBearbeitungsstand="";
            string sKommentar="";
            string auftragskennung = "";
            string objektbezeichnung = "";
            string anlagentyp = "";
            string inspektionsrichtung = "";
            
            // Fourth pass over the project properties, for group Kollektiv; Kennung, Regelwerk,
            // Beschreibung, Bearbeitungsstand and Kommentar get special handling, and every other
            // name is written directly.
            for (int i = 0; i < DB.db.tProjektEigenschaften.Rows.Count; i++)
            {
                if (DB.db.tProjektEigenschaften[i].sWertText != "")
                {
                    string eigenschaftsTyp = DB.db.tProjektEigenschaften[i].sBezeichnungCode.Substring(0, DB.db.tProjektEigenschaften[i].sBezeichnungCode.IndexOf("\\"));
                    if (eigenschaftsTyp == "Kollektiv")
                    {
                        string eigenschaftsName = DB.db.tProjektEigenschaften[i].sBezeichnungCode.Substring(eigenschaftsTyp.Length + 1, DB.db.tProjektEigenschaften[i].sBezeichnungCode.Length - (eigenschaftsTyp.Length + 1));
                        // Regelwerk, Beschreibung, Bearbeitungsstand and Kommentar are only
                        // collected here and written further down, so they come after the other
                        // Kollektiv children and after Kollektiveigenschaft; Kennung is written
                        // here and also kept for the Zustandsdatenkollektiv.
                        if (eigenschaftsName == "Regelwerk")
                        {
                            // With several Regelwerk rows, each one overwrites the variable, so
                            // only the last in table order is written; the same holds for the
                            // other collected values.
                            sRegelwerk = BegrenzeLänge(DB.db.tProjektEigenschaften[i]);
                        }
                        else if (eigenschaftsName == "Beschreibung")
                        {
                            // Beschreibung is never written under Kollektiv; the only place it
                            // appears is as the second child of Zustandsdatenkollektiv, after
                            // Kennung.
                            sBeschreibung = BegrenzeLänge(DB.db.tProjektEigenschaften[i]);
                        }
                        else if (eigenschaftsName == "Bearbeitungsstand")
                        {
                            sBearbeitungsstand = BegrenzeLänge(DB.db.tProjektEigenschaften[i]);
                        }
                        else if (eigenschaftsName == "Kommentar")
                        {
                            sKommentar = BegrenzeLänge(DB.db.tProjektEigenschaften[i]);
                        }
                        else
                        {
                            // Names not handled above become direct Kollektiv children in table
                            // order, ahead of Kollektiveigenschaft.
                            elem = doc.CreateElement("", eigenschaftsName, "http://www.ofd-hannover.la/Identifikation");
                            // The limited value is stored for later use and is also written in the
                            // element just created, so Kennung appears under both Kollektiv and
                            // Zustandsdatenkollektiv.
                            if (eigenschaftsName == "Kennung")
                            {
                                // BegrenzeLänge is called again two lines later for the element
                                // text; both calls read the same row and catalogue, so they give
                                // the same string.
                                sKennung = BegrenzeLänge(DB.db.tProjektEigenschaften[i]);
                            }
                            kollektiv.AppendChild(elem);
                            text = doc.CreateTextNode(BegrenzeLänge(DB.db.tProjektEigenschaften[i]));
                            elem.AppendChild(text);
                        }
                    }
                }
            }
            // Kollektiveigenschaft is appended after the loop, so it follows every direct
            // Kollektiv child written there.
            XmlElement kollektiveigenschaft = doc.CreateElement("", "Kollektiveigenschaft", "http://www.ofd-hannover.la/Identifikation");
            kollektiv.AppendChild(kollektiveigenschaft);
            //zustandsdaten
            XmlElement zustandsdaten = doc.CreateElement("", "Zustandsdaten", "http://www.ofd-hannover.la/Identifikation");
            // Zustandsdaten is the only child of Kollektiveigenschaft and holds one element per
            // Zustandsdatenkollektiv property.
            kollektiveigenschaft.AppendChild(zustandsdaten);

            // Unlike the other groups, empty values are not skipped here: every state-data
            // property is written, and an empty one is written as "0".
            for (int i = 0; i < DB.db.tProjektEigenschaften.Rows.Count; i++)
            {
                // Because this pass does not filter on the text, the code of every project row is
                // split here, including rows with empty text that earlier passes skipped.
                string eigenschaftsTyp = DB.db.tProjektEigenschaften[i].sBezeichnungCode.Substring(0, DB.db.tProjektEigenschaften[i].sBezeichnungCode.IndexOf("\\"));
                if (eigenschaftsTyp == "Zustandsdatenkollektiv")
                {
                    string eigenschaftsName = DB.db.tProjektEigenschaften[i].sBezeichnungCode.Substring(eigenschaftsTyp.Length + 1, DB.db.tProjektEigenschaften[i].sBezeichnungCode.Length - (eigenschaftsTyp.Length + 1));
                    elem = doc.CreateElement("", eigenschaftsName, "http://www.ofd-hannover.la/Identifikation");
                    zustandsdaten.AppendChild(elem);
                    // The check is on the text only, so a row with an empty text but a stored code
                    // is also written as "0", without consulting the code.
                    if (DB.db.tProjektEigenschaften[i].sWertText == "")
                    {
                        text = doc.CreateTextNode("0");
                    }
                    else
                    {
                        // If the catalogue has no entry for this group and position, BegrenzeLänge
                        // returns an empty string and the element stays empty even though the text
                        // was not.
                        text = doc.CreateTextNode(BegrenzeLänge(DB.db.tProjektEigenschaften[i]));
                    }
                    elem.AppendChild(text);
                }
            }


            // These three are appended only now, after Kollektiveigenschaft, which fixes their
            // position as the last children of Kollektiv.
            if (sRegelwerk != "")
            {
                // Fixed order after Kollektiveigenschaft: Regelwerk, then Bearbeitungsstand, then
                // Kommentar, each only when a non-empty value was collected.
                elem = doc.CreateElement("", "Regelwerk", "http://www.ofd-hannover.la/Identifikation");
                kollektiv.AppendChild(elem);
                text = doc.CreateTextNode(sRegelwerk);
                elem.AppendChild(text);
            }
            
            // A Bearbeitungsstand whose limited value came out empty, for example from a missing
            // catalogue entry, is left out here just like a missing one.
            if (sBearbeitungsstand != "")
            {
                elem = doc.CreateElement("", "Bearbeitungsstand", "http://www.ofd-hannover.la/Identifikation");
                kollektiv.AppendChild(elem);
                text = doc.CreateTextNode(sBearbeitungsstand);
                elem.AppendChild(text);
            }
            if (sKommentar != "")
            {
                elem = doc.CreateElement("", "Kommentar", "http://www.ofd-hannover.la/Identifikation");
                kollektiv.AppendChild(elem);
                text = doc.CreateTextNode(sKommentar);
                elem.AppendChild(text);
            }


            // Zustandsdatenkollektiv follows Kennungen inside Datenkollektive; it receives
            // Kennung, Beschreibung, Auftraege, one plant element per inspection, and finally
            // Filme.
            XmlElement zustandsdatenkollektiv = doc.CreateElement("", "Zustandsdatenkollektiv", "http://www.ofd-hannover.la/Identifikation");
            datenkollektive.AppendChild(zustandsdatenkollektiv);
            //Kennung und Beschreibung nach unten
            if (sKennung != "")
            {
                // The same limited Kennung that was written under Kollektiv is repeated here.
                elem = doc.CreateElement("", "Kennung", "http://www.ofd-hannover.la/Identifikation");
                zustandsdatenkollektiv.AppendChild(elem);
                text = doc.CreateTextNode(sKennung);
                elem.AppendChild(text);
            }
            if (sBeschreibung != "")
            {
                elem = doc.CreateElement("", "Beschreibung", "http://www.ofd-hannover.la/Identifikation");
                zustandsdatenkollektiv.AppendChild(elem);
                text = doc.CreateTextNode(sBeschreibung);
                elem.AppendChild(text);
            }

            // Auftraege holds exactly one Auftrag, and every order property is written into that
            // single element.
            XmlElement auftraege = doc.CreateElement("", "Auftraege", "http://www.ofd-hannover.la/Identifikation");
            zustandsdatenkollektiv.AppendChild(auftraege);
            XmlElement Auftrag = doc.CreateElement("", "Auftrag", "http://www.ofd-hannover.la/Identifikation");
            auftraege.AppendChild(Auftrag);
            // Unlike the other project passes, this loop has an else branch, so the order id is
            // written even when its stored text is empty.
            for (int i = 0; i < DB.db.tProjektEigenschaften.Rows.Count; i++)
            {
                if (DB.db.tProjektEigenschaften[i].sWertText != "")
                {
                    string eigenschaftsTyp = DB.db.tProjektEigenschaften[i].sBezeichnungCode.Substring(0, DB.db.tProjektEigenschaften[i].sBezeichnungCode.IndexOf("\\"));
                    if (eigenschaftsTyp == "Auftrag")
                    {
                        string eigenschaftsName = DB.db.tProjektEigenschaften[i].sBezeichnungCode.Substring(eigenschaftsTyp.Length + 1, DB.db.tProjektEigenschaften[i].sBezeichnungCode.Length - (eigenschaftsTyp.Length + 1));
                        // Each Auftragskennung row overwrites the variable, so the last one in
                        // table order is the id reused later in every Film and OptischeInspektion.
                        if (eigenschaftsName == "Auftragskennung")
                        {
                            // This branch runs only for a non-empty text, so this check never
                            // succeeds; the else-branch of the outer if is where an empty order id
                            // gets "1".
                            if (DB.db.tProjektEigenschaften[i].sWertText == "")
                            {
                                auftragskennung = "1";
                            }
                            else
                            {
                                // The order id is taken unlimited from the text field, not passed
                                // through BegrenzeLänge, and is reused for every Film and every
                                // OptischeInspektion Auftragskennung.
                                auftragskennung = DB.db.tProjektEigenschaften[i].sWertText;
                            }
                        }
                        // The element name comes from the code, so the order id element is named
                        // Auftragskennung and holds the variable, not a BegrenzeLänge result.
                        elem = doc.CreateElement("", eigenschaftsName, "http://www.ofd-hannover.la/Identifikation");
                        Auftrag.AppendChild(elem);
                        if (eigenschaftsName == "Auftragskennung")
                        {
                            text = doc.CreateTextNode(auftragskennung);
                        }
                        else
                        {
                            text = doc.CreateTextNode(BegrenzeLänge(DB.db.tProjektEigenschaften[i]));
                        }
                        elem.AppendChild(text);
                    }
                }
                else
                {
                    // For an empty property the order element is still written, but only for
                    // Auftragskennung, which then defaults to "1"; other empty order properties
                    // are left out.
                    string eigenschaftsTyp = DB.db.tProjektEigenschaften[i].sBezeichnungCode.Substring(0, DB.db.tProjektEigenschaften[i].sBezeichnungCode.IndexOf("\\"));
                    // The code is split for empty rows too, so an empty project row with no
                    // backslash stops the export here.
                    if (eigenschaftsTyp == "Auftrag")
                    {
                        string eigenschaftsName = DB.db.tProjektEigenschaften[i].sBezeichnungCode.Substring(eigenschaftsTyp.Length + 1, DB.db.tProjektEigenschaften[i].sBezeichnungCode.Length - (eigenschaftsTyp.Length + 1));
                        if (eigenschaftsName == "Auftragskennung")
                        {
                            // Setting the variable as well as writing the element means an empty
                            // stored id gives "1" in the Auftrag element and in every later Film
                            // and OptischeInspektion.
                            auftragskennung = "1";

                            elem = doc.CreateElement("", eigenschaftsName, "http://www.ofd-hannover.la/Identifikation");
                            Auftrag.AppendChild(elem);
                            text = doc.CreateTextNode(auftragskennung);
                            elem.AppendChild(text);
                        }
                    }
                }
            }

            // jede Untersuchung 
            for (int i = 0; i < DB.db.tUntersuchung.Rows.Count; i++)
            {
                //Name des Filmes wird hier gesetzt
                string untName = E_EN.GetBezeichnung(DB.db.tUntersuchung[i].sUID, bezeichnungModus);
                // Daten für inspAbwAnlage
                XmlElement inspAbwAnlage = doc.CreateElement("", "InspizierteAbwassertechnischeAnlage", "http://www.ofd-hannover.la/Identifikation");
                zustandsdatenkollektiv.AppendChild(inspAbwAnlage);

                // Only properties whose sUID matches the current inspection are used;
                // Objektbezeichnung and Anlagentyp are kept to fill the FilmObjekt entry below.
                for (int o = 0; o < DB.db.tUntersuchungEigenschaften.Rows.Count; o++)
                {
                    // The whole inspection property table is scanned once per inspection and per
                    // section, keeping only rows whose sUID equals the current inspection's sUID.
                    if (DB.db.tUntersuchung[i].sUID == DB.db.tUntersuchungEigenschaften[o].sUID && DB.db.tUntersuchungEigenschaften[o].sWertText != "")
                    {
                        
                        string eigenschaftsTyp = DB.db.tUntersuchungEigenschaften[o].sBezeichnungCode.Substring(0, DB.db.tUntersuchungEigenschaften[o].sBezeichnungCode.IndexOf("\\"));
                        if (eigenschaftsTyp == "InspizierteAbwassertechnischeAnlage")
                        {
                            string eigenschaftsName = DB.db.tUntersuchungEigenschaften[o].sBezeichnungCode.Substring(eigenschaftsTyp.Length + 1, DB.db.tUntersuchungEigenschaften[o].sBezeichnungCode.Length - (eigenschaftsTyp.Length + 1));
                            elem = doc.CreateElement("", eigenschaftsName, "http://www.ofd-hannover.la/Identifikation");
                            // The plant's direct properties are appended before Lage and
                            // OptischeInspektion are created, so they come first inside the plant
                            // element.
                            inspAbwAnlage.AppendChild(elem);
                            // objektbezeichnung, anlagentyp and inspektionsrichtung are declared
                            // outside the loop and are only set when found, so an inspection
                            // lacking one of them inherits the value from the previous inspection.
                            if (eigenschaftsName == "Objektbezeichnung")
                            {
                                // The raw text is kept here, while the XML element gets the
                                // BegrenzeLänge value, which prefers the code and may be cut; so
                                // the FilmObjekt name can differ from this element's text.
                                objektbezeichnung = DB.db.tUntersuchungEigenschaften[o].sWertText;
                            }
                            if (eigenschaftsName == "Anlagentyp")
                            {
                                // The type is taken from the code field, not the text, so an empty
                                // code gives an empty Typ in the film data.
                                anlagentyp = DB.db.tUntersuchungEigenschaften[o].sWertCode;
                            }
                            
                            text = doc.CreateTextNode(BegrenzeLänge(DB.db.tUntersuchungEigenschaften[o]));
                            elem.AppendChild(text);
                        }
                    }
                }

                XmlElement lage = doc.CreateElement("", "Lage", "http://www.ofd-hannover.la/Identifikation");
                // Lage follows the plant's direct properties and is written even when the
                // inspection has no Lage property.
                inspAbwAnlage.AppendChild(lage);
                for (int g = 0; g < DB.db.tUntersuchungEigenschaften.Rows.Count; g++)
                {
                    if (DB.db.tUntersuchung[i].sUID == DB.db.tUntersuchungEigenschaften[g].sUID && DB.db.tUntersuchungEigenschaften[g].sWertText != "")
                    {
                        string eigenschaftsTyp = DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.Substring(0, DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.IndexOf("\\"));
                        if (eigenschaftsTyp == "Lage")
                        {
                            string eigenschaftsName = DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.Substring(eigenschaftsTyp.Length + 1, DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.Length - (eigenschaftsTyp.Length + 1));
                            elem = doc.CreateElement("", eigenschaftsName, "http://www.ofd-hannover.la/Identifikation");
                            lage.AppendChild(elem);
                            text = doc.CreateTextNode(BegrenzeLänge(DB.db.tUntersuchungEigenschaften[g]));
                            elem.AppendChild(text);
                        }
                    }
                }

                XmlElement optInsp = doc.CreateElement("", "OptischeInspektion", "http://www.ofd-hannover.la/Identifikation");
                // OptischeInspektion follows Lage; it holds the inspection's own properties, then
                // Rohrleitung with RGrunddaten and Inspektionsdaten.
                inspAbwAnlage.AppendChild(optInsp);
                // Empty values are not filtered here, so Videoablagereferenz, Reinigung and
                // Auftragskennung are written even when their stored text is empty.
                for (int g = 0; g < DB.db.tUntersuchungEigenschaften.Rows.Count; g++)
                {
                    // Rows with empty text also reach the branches below, and each branch decides
                    // for itself whether an empty value is written, replaced or dropped.
                    if (DB.db.tUntersuchung[i].sUID == DB.db.tUntersuchungEigenschaften[g].sUID)
                    {
                        string eigenschaftsTyp = DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.Substring(0, DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.IndexOf("\\"));
                        // This group code contains a space, unlike the element name
                        // OptischeInspektion used for the XML parent.
                        if (eigenschaftsTyp == "Optische Inspektion")
                        {
                            // The name is taken after the group and its backslash, e.g. "Optische
                            // Inspektion\Reinigung" gives Reinigung.
                            string eigenschaftsName = DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.Substring(eigenschaftsTyp.Length + 1, DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.Length - (eigenschaftsTyp.Length + 1));
                            // With a DVD export the medium label of the inspection row is written;
                            // if that label is null, no Videoablagereferenz element is written
                            // under OptischeInspektion at all, while the Film entry below falls
                            // back to "DVD".
                            if (eigenschaftsName == "Videoablagereferenz" && DVDExport != false && !DB.db.tUntersuchung[i].IsS_DatenträgerbezeichnungNull()) // DVD oder wechselfähige Speichermedien
                            {
                                // The medium label of the inspection row replaces whatever value
                                // is stored in the property itself.
                                elem = doc.CreateElement("", eigenschaftsName, "http://www.ofd-hannover.la/Identifikation");
                                optInsp.AppendChild(elem);
                                text = doc.CreateTextNode(DB.db.tUntersuchung[i].S_Datenträgerbezeichnung);
                                elem.AppendChild(text);
                            }
                            else if (eigenschaftsName == "Videoablagereferenz" && DVDExport == false) // DVD oder wechselfähige Speichermedien
                            {
                                // This branch needs only DVDExport to be false and ignores the
                                // stored value, so every disk export gets the same reference.
                                elem = doc.CreateElement("", eigenschaftsName, "http://www.ofd-hannover.la/Identifikation");
                                optInsp.AppendChild(elem);
                                // A disk export always writes the fixed reference "HDD", whatever
                                // the stored value.
                                text = doc.CreateTextNode("HDD");
                                elem.AppendChild(text);
                            }
                            else if (eigenschaftsName == "Reinigung")
                            {
                                // Reinigung is handled before the generic branch so that an empty
                                // value becomes "0" rather than being dropped.
                                if (DB.db.tUntersuchungEigenschaften[g].sWertText != "")
                                {
                                    elem = doc.CreateElement("", eigenschaftsName, "http://www.ofd-hannover.la/Identifikation");
                                    optInsp.AppendChild(elem);
                                    text = doc.CreateTextNode(BegrenzeLänge(DB.db.tUntersuchungEigenschaften[g]));
                                    elem.AppendChild(text);
                                }
                                else
                                {
                                    elem = doc.CreateElement("", eigenschaftsName, "http://www.ofd-hannover.la/Identifikation");
                                    optInsp.AppendChild(elem);
                                    // An empty cleaning value is written as "0" instead of being
                                    // left out.
                                    text = doc.CreateTextNode("0");
                                    elem.AppendChild(text);
                                }
                            }
                            else if (eigenschaftsName == "Auftragskennung")
                            {
                                // This branch is taken whether or not a value is stored with the
                                // inspection; if the project has no Auftragskennung row at all,
                                // the variable is still empty and the element is written empty.
                                elem = doc.CreateElement("", eigenschaftsName, "http://www.ofd-hannover.la/Identifikation");
                                optInsp.AppendChild(elem);
                                // The order id found in the project data is used, not the value
                                // stored with this inspection.
                                text = doc.CreateTextNode(auftragskennung);
                                elem.AppendChild(text);
                            }
                            else if (eigenschaftsName == "Inspektionsdatum" && DB.db.tUntersuchungEigenschaften[g].sWertText != "")
                            {
                                // An empty date does not match here and falls through to the
                                // generic branch, which then also skips it because the text is
                                // empty; Convert.ToDateTime is therefore never given empty text.
                                elem = doc.CreateElement("", eigenschaftsName, "http://www.ofd-hannover.la/Identifikation");
                                optInsp.AppendChild(elem);
                                // Trim removes the leading space that the " yyyy-MM-dd" format in
                                // BegrenzeLänge puts before a date.
                                text = doc.CreateTextNode(BegrenzeLänge(DB.db.tUntersuchungEigenschaften[g]).Trim());
                                elem.AppendChild(text);
                            }
                            else
                            {
                                // Generic case: a stored value is written through BegrenzeLänge,
                                // and an empty one is left out.
                                if (DB.db.tUntersuchungEigenschaften[g].sWertText != "")
                                { 
                                    elem = doc.CreateElement("", eigenschaftsName, "http://www.ofd-hannover.la/Identifikation");
                                    optInsp.AppendChild(elem);
                                    text = doc.CreateTextNode(BegrenzeLänge(DB.db.tUntersuchungEigenschaften[g]));
                                    elem.AppendChild(text);
                                }
                            }

                            
                        }
                    }
                }
                //Rohrleitung--------------------------------------------------------------------
                XmlElement rohrleitung = doc.CreateElement("", "Rohrleitung", "http://www.ofd-hannover.la/Identifikation");
                // Rohrleitung is appended after the inspection's own properties, so it follows
                // them inside OptischeInspektion.
                optInsp.AppendChild(rohrleitung);
                for (int g = 0; g < DB.db.tUntersuchungEigenschaften.Rows.Count; g++)
                {
                    if (DB.db.tUntersuchung[i].sUID == DB.db.tUntersuchungEigenschaften[g].sUID)
                    {
                        // Non-empty rows of group Rohrleitung are written below; for empty rows
                        // the else branch writes only ArtVideoreferenz.
                        if (DB.db.tUntersuchungEigenschaften[g].sWertText != "")
                        {
                            string eigenschaftsTyp = DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.Substring(0, DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.IndexOf("\\"));
                            if (eigenschaftsTyp == "Rohrleitung")
                            {
                                string eigenschaftsName = DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.Substring(eigenschaftsTyp.Length + 1, DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.Length - (eigenschaftsTyp.Length + 1));
                                elem = doc.CreateElement("", eigenschaftsName, "http://www.ofd-hannover.la/Identifikation");
                                rohrleitung.AppendChild(elem);
                                // The direction is captured only when the row's text is non-empty,
                                // even though the code field is what is kept; a row with a code
                                // but no text leaves the previous value.
                                if (eigenschaftsName == "Inspektionsrichtung")
                                {
                                    // Kept for the FilmObjekt entry; the code field is used, so an
                                    // empty code gives an empty direction.
                                    inspektionsrichtung = DB.db.tUntersuchungEigenschaften[g].sWertCode;
                                }

                                // The video reference kind is always written as "2", whether or
                                // not a value is stored; the stored value is ignored.
                                if (eigenschaftsName == "ArtVideoreferenz")
                                {
                                    text = doc.CreateTextNode("2");
                                }
                                else
                                { 
                                    text = doc.CreateTextNode(BegrenzeLänge(DB.db.tUntersuchungEigenschaften[g]));
                                }
                                elem.AppendChild(text);
                            }
                        }
                        else
                        {
                            // For an empty Rohrleitung row the only element written is
                            // ArtVideoreferenz with "2", so that element appears whether or not a
                            // value is stored.
                            string eigenschaftsTyp = DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.Substring(0, DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.IndexOf("\\"));
                            if (eigenschaftsTyp == "Rohrleitung")
                            {
                                string eigenschaftsName = DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.Substring(eigenschaftsTyp.Length + 1, DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.Length - (eigenschaftsTyp.Length + 1));
                                if (eigenschaftsName == "ArtVideoreferenz")
                                {
                                    elem = doc.CreateElement("", eigenschaftsName, "http://www.ofd-hannover.la/Identifikation");
                                    rohrleitung.AppendChild(elem);
                                    text = doc.CreateTextNode("2");
                                    elem.AppendChild(text);
                                }
                            }
                        }
                    }
                }
                //RGrunddaten-------------------------------------------------------------
                XmlElement rGrundDaten = doc.CreateElement("", "RGrunddaten", "http://www.ofd-hannover.la/Identifikation");
                // RGrunddaten is the first child appended to Rohrleitung after its own properties;
                // Inspektionsdaten is appended later in this iteration, so it always comes after
                // RGrunddaten.
                rohrleitung.AppendChild(rGrundDaten);
                // Properties of group Grunddaten with non-empty text become RGrunddaten children
                // in table order.
                for (int g = 0; g < DB.db.tUntersuchungEigenschaften.Rows.Count; g++)
                {
                    if (DB.db.tUntersuchung[i].sUID == DB.db.tUntersuchungEigenschaften[g].sUID && DB.db.tUntersuchungEigenschaften[g].sWertText != "")
                    {
                        string eigenschaftsTyp = DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.Substring(0, DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.IndexOf("\\"));
                        if (eigenschaftsTyp == "Grunddaten")
                        {
                            string eigenschaftsName = DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.Substring(eigenschaftsTyp.Length + 1, DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.Length - (eigenschaftsTyp.Length + 1));
                            // Both spellings of the total length are left out of RGrunddaten.
                            if (eigenschaftsName != "Gesamte Länge" && eigenschaftsName != "GesamteLaenge")
                            { 
                                elem = doc.CreateElement("", eigenschaftsName, "http://www.ofd-hannover.la/Identifikation");
                                rGrundDaten.AppendChild(elem);
                                // The value is computed by BegrenzeLänge from the row's code or
                                // text, using the type and length in the catalogue entry for this
                                // group and property number.
                                string fkturResult = BegrenzeLänge(DB.db.tUntersuchungEigenschaften[g]);
                                text = doc.CreateTextNode(fkturResult);
                                elem.AppendChild(text);
                            }
                        }
                    }
                }

                // The connection block is built detached and attached only if at least one
                // non-empty connection property exists, so no empty Anschlussdaten element is
                // written.
                XmlElement anschlussDaten = doc.CreateElement("", "Anschlussdaten", "http://www.ofd-hannover.la/Identifikation");
                // The flag records whether at least one matching connection property was found; it
                // decides below whether the detached block is attached.
                bool bAnschluss = false;
                for (int g = 0; g < DB.db.tUntersuchungEigenschaften.Rows.Count; g++)
                {
                    if (DB.db.tUntersuchung[i].sUID == DB.db.tUntersuchungEigenschaften[g].sUID && DB.db.tUntersuchungEigenschaften[g].sWertText != "")
                    {

                        string eigenschaftsTyp = DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.Substring(0, DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.IndexOf("\\"));
                        if (eigenschaftsTyp == "Anschlussdaten")
                        {
                            // The flag is set as soon as a connection row is found, before its
                            // element is built.
                            bAnschluss = true;
                            string eigenschaftsName = DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.Substring(eigenschaftsTyp.Length + 1, DB.db.tUntersuchungEigenschaften[g].sBezeichnungCode.Length - (eigenschaftsTyp.Length + 1));
                            elem = doc.CreateElement("", eigenschaftsName, "http://www.ofd-hannover.la/Identifikation");
                            anschlussDaten.AppendChild(elem);
                            text = doc.CreateTextNode(BegrenzeLänge(DB.db.tUntersuchungEigenschaften[g]));
                            elem.AppendChild(text);
                        }
                    }
                }
                if (bAnschluss)
                {
                    // When attached, Anschlussdaten becomes the last child of RGrunddaten, after
                    // all Grunddaten elements.
                    rGrundDaten.AppendChild(anschlussDaten);
                }

                //InspektionsdatenAnfang
                long iLetzteFolge = 0;
                // The last video frame of the inspection is the largest S_VideoFrameNr among
                // T_PosVideo rows whose S_UntersuchungNr equals the inspection's; e.g. frames 120,
                // 3400 and 980 give 3400. With no rows it stays 0.
                for (int s = 0; s < DB.db.T_PosVideo.Rows.Count; s++)
                {
                    // Video rows are matched on the inspection number, whereas properties and
                    // findings are matched on sUID.
                    if (DB.db.T_PosVideo[s].S_UntersuchungNr == DB.db.tUntersuchung[i].S_UntersuchungNr && DB.db.T_PosVideo[s].S_VideoFrameNr > iLetzteFolge)
                    { 
                        iLetzteFolge = DB.db.T_PosVideo[s].S_VideoFrameNr;
                    }
                }
                // Daten für Film
                XmlElement film = doc.CreateElement("", "Film", "http://www.ofd-hannover.la/Identifikation");
                // Film children are written in a fixed order: Filmname, Auftragskennung, Filmpfad,
                // FilmpfadIstAbsolut, Videoablagereferenz, Frame, Offsets, FilmObjekte.
                XmlElement filmname = doc.CreateElement("", "Filmname", "http://www.ofd-hannover.la/Identifikation");
                // The film name and path are both the inspection label plus ".mpg", so the path is
                // relative, which matches FilmpfadIstAbsolut "0" below.
                text = doc.CreateTextNode(untName + ".mpg");
                filmname.AppendChild(text);
                film.AppendChild(filmname);

                XmlElement Auftragskennung = doc.CreateElement("", "Auftragskennung", "http://www.ofd-hannover.la/Identifikation");
                // Every Film carries the same project order id; it is empty if the project has no
                // Auftragskennung row at all.
                text = doc.CreateTextNode(auftragskennung);
                Auftragskennung.AppendChild(text);
                film.AppendChild(Auftragskennung);

                XmlElement filmpfad = doc.CreateElement("", "Filmpfad", "http://www.ofd-hannover.la/Identifikation");
                text = doc.CreateTextNode(untName + ".mpg");
                filmpfad.AppendChild(text);
                film.AppendChild(filmpfad);

                XmlElement filmpfadAbs = doc.CreateElement("", "FilmpfadIstAbsolut", "http://www.ofd-hannover.la/Identifikation");
                // The flag "0" marks the Filmpfad above as not absolute.
                text = doc.CreateTextNode("0");
                filmpfadAbs.AppendChild(text);
                film.AppendChild(filmpfadAbs);

                XmlElement videoablagereferenz = doc.CreateElement("", "Videoablagereferenz", "http://www.ofd-hannover.la/Identifikation");
                
                
                // Unlike the OptischeInspektion element above, this reference is always written:
                // with a medium label, with "DVD" when the label is null, or with "HDD" for a disk
                // export.
                if (DVDExport)
                {
                    if (!DB.db.tUntersuchung[i].IsS_DatenträgerbezeichnungNull())
                    {
                        text = doc.CreateTextNode(DB.db.tUntersuchung[i].S_Datenträgerbezeichnung);
                    }
                    else 
                    {
                        text = doc.CreateTextNode("DVD");
                    }
                }
                else
                {
                    text = doc.CreateTextNode("HDD");
                }

                videoablagereferenz.AppendChild(text);
                film.AppendChild(videoablagereferenz);

                // The frame rate is fixed at 25 and the start at 0, with a single zero offset
                // between time code and MPEG frame numbers.
                XmlElement Frame = doc.CreateElement("", "Frame", "http://www.ofd-hannover.la/Identifikation");
                film.AppendChild(Frame);

                XmlElement fps = doc.CreateElement("", "fps", "http://www.ofd-hannover.la/Identifikation");
                text = doc.CreateTextNode("25");
                fps.AppendChild(text);
                Frame.AppendChild(fps);
                XmlElement start = doc.CreateElement("", "Start", "http://www.ofd-hannover.la/Identifikation");
                text = doc.CreateTextNode("0");
                start.AppendChild(text);
                Frame.AppendChild(start);
                XmlElement ende = doc.CreateElement("", "Ende", "http://www.ofd-hannover.la/Identifikation");

                // Ende is the largest video frame number found for this inspection, or 0 if it has
                // no video position rows.
                text = doc.CreateTextNode(iLetzteFolge.ToString());
                
                ende.AppendChild(text);
                Frame.AppendChild(ende);

                XmlElement offsets = doc.CreateElement("", "Offsets", "http://www.ofd-hannover.la/Identifikation");
                film.AppendChild(offsets);
                // Exactly one Offset entry is written, pairing time-code frame 0 with MPEG frame
                // 0.
                XmlElement offset = doc.CreateElement("", "Offset", "http://www.ofd-hannover.la/Identifikation");
                offsets.AppendChild(offset);
                XmlElement posTVideo = doc.CreateElement("", "TcFrameNr", "http://www.ofd-hannover.la/Identifikation");
                text = doc.CreateTextNode("0");
                posTVideo.AppendChild(text);
                offset.AppendChild(posTVideo);
                XmlElement posMPEG = doc.CreateElement("", "MPEGFrameNr", "http://www.ofd-hannover.la/Identifikation");
                text = doc.CreateTextNode("0");
                posMPEG.AppendChild(text);
                offset.AppendChild(posMPEG);

                XmlElement filmobjekte = doc.CreateElement("", "FilmObjekte", "http://www.ofd-hannover.la/Identifikation");
                film.AppendChild(filmobjekte);
                // One FilmObjekt per film, filled from the values captured in the property passes
                // of this or an earlier inspection.
                XmlElement filmobjekt = doc.CreateElement("", "FilmObjekt", "http://www.ofd-hannover.la/Identifikation");
                filmobjekte.AppendChild(filmobjekt);
                XmlElement objektbez = doc.CreateElement("", "Objektbezeichnung", "http://www.ofd-hannover.la/Identifikation");
                text = doc.CreateTextNode(objektbezeichnung);
                objektbez.AppendChild(text);
                filmobjekt.AppendChild(objektbez);
                XmlElement typ = doc.CreateElement("", "Typ", "http://www.ofd-hannover.la/Identifikation");
                // The plant type comes from the code of the Anlagentyp property, captured earlier
                // in this iteration.
                text = doc.CreateTextNode(anlagentyp);
                typ.AppendChild(text);
                filmobjekt.AppendChild(typ);
                XmlElement insprichtung = doc.CreateElement("", "Inspektionsrichtung", "http://www.ofd-hannover.la/Identifikation");
                text = doc.CreateTextNode(inspektionsrichtung);
                insprichtung.AppendChild(text);
                filmobjekt.AppendChild(insprichtung);

                // Film entries are gathered under Filme, which is attached only after all
                // inspections, so it follows every InspizierteAbwassertechnischeAnlage element.
                elemFilme.AppendChild(film);

                XmlElement inspektionsdaten = doc.CreateElement("", "Inspektionsdaten", "http://www.ofd-hannover.la/Identifikation");
                // Inspektionsdaten is the last child of Rohrleitung, after RGrunddaten, and holds
                // one RZustand per finding.
                rohrleitung.AppendChild(inspektionsdaten);

                // Each finding of this inspection becomes one RZustand, in table order.
                for (int o = 0; o < DB.db.tFeststellung.Rows.Count; o++)
                {
                    // Findings are matched to the inspection by sUID, and the finding table is
                    // scanned in full for each inspection.
                    if (DB.db.tUntersuchung[i].sUID == DB.db.tFeststellung[o].sUID)
                    {
                        // Daten für RZustand
                        XmlElement rzustand = doc.CreateElement("", "RZustand", "http://www.ofd-hannover.la/Identifikation");
                        inspektionsdaten.AppendChild(rzustand);

                        XmlElement angabeMeterStation = doc.CreateElement("", "Station", "http://www.ofd-hannover.la/Identifikation");
                        // The station is rounded to two decimals and a comma decimal separator is
                        // turned into a point, e.g. 12,345 becomes "12.35" (rounding to even at
                        // exact halves, as Math.Round does by default).
                        decimal dist = Math.Round(DB.db.tFeststellung[o].sStationierung,2);
                        string sdist = dist.ToString();
                        sdist =sdist.Replace(",",".");
                        text = doc.CreateTextNode(sdist);
                        angabeMeterStation.AppendChild(text);
                        rzustand.AppendChild(angabeMeterStation);

                        XmlElement frame = doc.CreateElement("", "Frame", "http://www.ofd-hannover.la/Identifikation");
                        // The frame number is written with ToString as stored, without rounding or
                        // separator change.
                        text = doc.CreateTextNode(DB.db.tFeststellung[o].sFrameNr.ToString());
                        frame.AppendChild(text);
                        rzustand.AppendChild(frame);

                        XmlElement inspektionsCode = doc.CreateElement("", "InspektionsKode", "http://www.ofd-hannover.la/Identifikation");
                        // The inspection code is written unchanged and also decides the special
                        // handling of the characterizations, Verbindung and the extra status
                        // element below.
                        text = doc.CreateTextNode(DB.db.tFeststellung[o].sInspektionsCode);
                        inspektionsCode.AppendChild(text);
                        rzustand.AppendChild(inspektionsCode);

                        // At most one flag is set per finding; each one selects the extra element
                        // written after the positions.
                        bool bStatusZ = false;
                        bool bStatusBAK = false;
                        bool bStatusBAL = false;
                        bool bStatusBCB = false;
                        // For BCD and BCE the first characterization is always "XP"; for BDC, BAK,
                        // BAL and BCB it is always "Z", and the stored first characterization goes
                        // instead into the extra element chosen by the flags below.
                        if (DB.db.tFeststellung[o].sInspektionsCode == "BCD" || DB.db.tFeststellung[o].sInspektionsCode == "BCE")
                        {
                            elem = doc.CreateElement("", "Charakterisierung1", "http://www.ofd-hannover.la/Identifikation");
                            text = doc.CreateTextNode("XP");
                            elem.AppendChild(text);
                            rzustand.AppendChild(elem);
                        }
                        else if (DB.db.tFeststellung[o].sInspektionsCode == "BDC")
                        {
                            elem = doc.CreateElement("", "Charakterisierung1", "http://www.ofd-hannover.la/Identifikation");
                            text = doc.CreateTextNode("Z");
                            elem.AppendChild(text);
                            rzustand.AppendChild(elem);
                            bStatusZ = true;
                        }
                        else if (DB.db.tFeststellung[o].sInspektionsCode == "BAK")
                        {
                            elem = doc.CreateElement("", "Charakterisierung1", "http://www.ofd-hannover.la/Identifikation");
                            text = doc.CreateTextNode("Z");
                            elem.AppendChild(text);
                            rzustand.AppendChild(elem);
                            bStatusBAK = true;
                        }
                        else if (DB.db.tFeststellung[o].sInspektionsCode == "BAL")
                        {
                            elem = doc.CreateElement("", "Charakterisierung1", "http://www.ofd-hannover.la/Identifikation");
                            text = doc.CreateTextNode("Z");
                            elem.AppendChild(text);
                            rzustand.AppendChild(elem);
                            bStatusBAL = true;
                        }
                        else if (DB.db.tFeststellung[o].sInspektionsCode == "BCB")
                        {
                            elem = doc.CreateElement("", "Charakterisierung1", "http://www.ofd-hannover.la/Identifikation");
                            text = doc.CreateTextNode("Z");
                            elem.AppendChild(text);
                            rzustand.AppendChild(elem);
                            bStatusBCB = true;
                        }                        
                        else if (!DB.db.tFeststellung[o].IssCharakterisierung1Null() && DB.db.tFeststellung[o].sCharakterisierung1 != "")
                        {
                            elem = doc.CreateElement("", "Charakterisierung1", "http://www.ofd-hannover.la/Identifikation");
                            text = doc.CreateTextNode(DB.db.tFeststellung[o].sCharakterisierung1);
                            elem.AppendChild(text);
                            rzustand.AppendChild(elem);
                        }
                        // The second characterization is handled the same way for every inspection
                        // code, including the special codes above.
                        if (!DB.db.tFeststellung[o].IssCharakterisierung2Null() && DB.db.tFeststellung[o].sCharakterisierung2 != "")
                        {
                            elem = doc.CreateElement("", "Charakterisierung2", "http://www.ofd-hannover.la/Identifikation");
                            text = doc.CreateTextNode(DB.db.tFeststellung[o].sCharakterisierung2);
                            elem.AppendChild(text);
                            rzustand.AppendChild(elem);
                        }
                        // No Verbindung element is written for BDC, BCB, BAK and BAL; for all
                        // other codes a missing value is written as "0".
                        if (DB.db.tFeststellung[o].sInspektionsCode != "BDC" && DB.db.tFeststellung[o].sInspektionsCode != "BCB" && DB.db.tFeststellung[o].sInspektionsCode != "BAK" && DB.db.tFeststellung[o].sInspektionsCode != "BAL")
                        {
                            // A stored true becomes "1" and false "0"; a null also gives "0", so
                            // every finding outside the four excluded codes carries a Verbindung.
                            if (!DB.db.tFeststellung[o].IssVerbindungNull())
                            {
                                elem = doc.CreateElement("", "Verbindung", "http://www.ofd-hannover.la/Identifikation");
                                if (DB.db.tFeststellung[o].sVerbindung)
                                {
                                    text = doc.CreateTextNode("1");
                                }
                                else
                                { 
                                    text = doc.CreateTextNode("0");
                                }
                                elem.AppendChild(text);
                                rzustand.AppendChild(elem);
                            }
                            else
                            {
                                elem = doc.CreateElement("", "Verbindung", "http://www.ofd-hannover.la/Identifikation");
                                text = doc.CreateTextNode("0");
                                elem.AppendChild(text);
                                rzustand.AppendChild(elem);
                            }
                        }
                        // Quantifications are written as stored strings, without the rounding and
                        // comma replacement used for the station.
                        if (!DB.db.tFeststellung[o].IssQuantifizierung1Null() && DB.db.tFeststellung[o].sQuantifizierung1 != "")
                        {
                            elem = doc.CreateElement("", "Quantifizierung1Numerisch", "http://www.ofd-hannover.la/Identifikation");
                            text = doc.CreateTextNode(DB.db.tFeststellung[o].sQuantifizierung1.ToString());
                            elem.AppendChild(text);
                            rzustand.AppendChild(elem);
                        }
                        if (!DB.db.tFeststellung[o].IssQuantifizierung2Null() && DB.db.tFeststellung[o].sQuantifizierung2 != "")
                        {
                            elem = doc.CreateElement("", "Quantifizierung2Numerisch", "http://www.ofd-hannover.la/Identifikation");
                            text = doc.CreateTextNode(DB.db.tFeststellung[o].sQuantifizierung2.ToString());
                            elem.AppendChild(text);
                            rzustand.AppendChild(elem);
                        }

                        // The line damage marker is written only when neither null nor empty; its
                        // running number below is checked separately.
                        if (!DB.db.tFeststellung[o].IssStreckenschadenNull() && DB.db.tFeststellung[o].sStreckenschaden != "") 
                        {
                            elem = doc.CreateElement("", "Streckenschaden", "http://www.ofd-hannover.la/Identifikation");
                            text = doc.CreateTextNode(DB.db.tFeststellung[o].sStreckenschaden);
                            elem.AppendChild(text);
                            rzustand.AppendChild(elem);

                        }

                        // The running number is written whenever it is not null and its string
                        // form is not empty, independent of the marker above.
                        if (!DB.db.tFeststellung[o].IssStreckenschadenNrNull()) 
                        {
                            if (DB.db.tFeststellung[o].sStreckenschadenNr.ToString() != "")
                            {
                                elem = doc.CreateElement("", "StreckenschadenLfdNr", "http://www.ofd-hannover.la/Identifikation");
                                text = doc.CreateTextNode(DB.db.tFeststellung[o].sStreckenschadenNr.ToString());
                                elem.AppendChild(text);
                                rzustand.AppendChild(elem);
                            }
                        }

                        // sDa stays empty unless a non-zero start position is written.
                        string sDa = "";
                        // A start position of "0" is left out; sDa remembers a written start so
                        // that an equal end position is not repeated.
                        if (!DB.db.tFeststellung[o].IssVonPunktNull()) 
                        {
                            if (DB.db.tFeststellung[o].sVonPunkt.ToString() != "") 
                            {
                                // A start of "0" is dropped and sDa stays empty, so an end
                                // position such as "3" is always written; e.g. Von 0 and Bis 3
                                // give only PositionBis 3.
                                if (DB.db.tFeststellung[o].sVonPunkt.ToString() != "0")
                                { 
                                    elem = doc.CreateElement("", "PositionVon", "http://www.ofd-hannover.la/Identifikation");
                                    text = doc.CreateTextNode(DB.db.tFeststellung[o].sVonPunkt.ToString());
                                    sDa = DB.db.tFeststellung[o].sVonPunkt.ToString();
                                    elem.AppendChild(text);
                                    rzustand.AppendChild(elem);
                                }
                            }
                        }
                        if (!DB.db.tFeststellung[o].IssBisPunktNull()) 
                        {
                            if (DB.db.tFeststellung[o].sBisPunkt.ToString() != "")
                            {
                                if(DB.db.tFeststellung[o].sBisPunkt.ToString() != "0")
                                { 
                                    // The element is created before the comparison but appended
                                    // only when the end differs from the written start; e.g. Von 2
                                    // and Bis 2 give only PositionVon 2.
                                    elem = doc.CreateElement("", "PositionBis", "http://www.ofd-hannover.la/Identifikation");
                                    // An end position equal to the written start is dropped, so a
                                    // point finding carries only PositionVon.
                                    if (DB.db.tFeststellung[o].sBisPunkt.ToString() != sDa)
                                    {
                                        text = doc.CreateTextNode(DB.db.tFeststellung[o].sBisPunkt.ToString());
                                        elem.AppendChild(text);
                                        rzustand.AppendChild(elem);
                                    }
                                }
                            }
                        }
                        // Only one of these flags can be true, because they are set in exclusive
                        // branches above.
                        if (bStatusZ)
                        {
                            // GrundAbbruch holds the stored first characterization, which was
                            // replaced by "Z" in Charakterisierung1 above; an empty stored string
                            // is written as is.
                            elem = doc.CreateElement("", "GrundAbbruch", "http://www.ofd-hannover.la/Identifikation");
                            if (!DB.db.tFeststellung[o].IssCharakterisierung1Null())
                            {
                                text = doc.CreateTextNode(DB.db.tFeststellung[o].sCharakterisierung1);
                            }
                            else 
                            {
                                // A null characterization still yields the element, with empty
                                // content.
                                text = doc.CreateTextNode("");
                            }
                            elem.AppendChild(text);
                            rzustand.AppendChild(elem);
                        }
                        else if (bStatusBAK)
                        {
                            // For BAK the stored first characterization goes into
                            // BAKZustandSanierung, with empty content when it is null.
                            elem = doc.CreateElement("", "BAKZustandSanierung", "http://www.ofd-hannover.la/Identifikation");
                            if (!DB.db.tFeststellung[o].IssCharakterisierung1Null())
                            {
                                text = doc.CreateTextNode(DB.db.tFeststellung[o].sCharakterisierung1);
                            }
                            else
                            {
                                text = doc.CreateTextNode("");
                            }
                            elem.AppendChild(text);
                            rzustand.AppendChild(elem);
                        }
                        else if (bStatusBAL)
                        {
                            // For BAL the stored first characterization goes into
                            // BALZustandSanierung, again with empty content when it is null.
                            elem = doc.CreateElement("", "BALZustandSanierung", "http://www.ofd-hannover.la/Identifikation");
                            if (!DB.db.tFeststellung[o].IssCharakterisierung1Null())
                            {
                                text = doc.CreateTextNode(DB.db.tFeststellung[o].sCharakterisierung1);
                            }
                            else
                            {
                                text = doc.CreateTextNode("");
                            }
                            elem.AppendChild(text);
                            rzustand.AppendChild(elem);
                        }
                        else if (bStatusBCB)
                        {
                            // For BCB the stored characterization is not used; only the fixed name
                            // below is written.
                            elem = doc.CreateElement("", "BezeichnungSanierung", "http://www.ofd-hannover.la/Identifikation");
                            // For BCB the renovation name is always the fixed value "san1".
                            text = doc.CreateTextNode("san1");
                            elem.AppendChild(text);
                            rzustand.AppendChild(elem);
                        }

                        // Fotodatei, FotoSpeichermedium and Fotonummer are written together, and
                        // only when a photo number is present.
                        if (!DB.db.tFeststellung[o].IssFotoNrNull()) 
                        {
                            if (DB.db.tFeststellung[o].sFotoNr.ToString() != "")
                            {
                                elem = doc.CreateElement("", "Fotodatei", "http://www.ofd-hannover.la/Identifikation");
                                // The photo file name is the inspection label, "F", the photo
                                // number and ".jpg", e.g. label "H12" with photo 3 gives
                                // "H12F3.jpg".
                                text = doc.CreateTextNode(untName + "F" + DB.db.tFeststellung[o].sFotoNr.ToString() + ".jpg");
                                elem.AppendChild(text);
                                rzustand.AppendChild(elem);

                                elem = doc.CreateElement("", "FotoSpeichermedium", "http://www.ofd-hannover.la/Identifikation");
                                // The storage medium text is fixed for every photo.
                                text = doc.CreateTextNode("WDT");
                                elem.AppendChild(text);
                                rzustand.AppendChild(elem);

                                elem = doc.CreateElement("", "Fotonummer", "http://www.ofd-hannover.la/Identifikation");
                                text = doc.CreateTextNode(DB.db.tFeststellung[o].sFotoNr.ToString());
                                elem.AppendChild(text);
                                rzustand.AppendChild(elem);


                            }
                        }
                        // The finding's remark is written as Kommentar, the last child of
                        // RZustand.
                        if (!DB.db.tFeststellung[o].IssAnmerkungNull() && DB.db.tFeststellung[o].sAnmerkung.ToString() != "")
                        {
                            elem = doc.CreateElement("", "Kommentar", "http://www.ofd-hannover.la/Identifikation");
                            text = doc.CreateTextNode(DB.db.tFeststellung[o].sAnmerkung);
                            elem.AppendChild(text);
                            rzustand.AppendChild(elem);
                        }
                    }
                }
            }

            // Only attaching Filme and saving are guarded; errors while building the document
            // propagate to the caller instead of reaching this message box.
            try
            {
                // Filme becomes the last child of Zustandsdatenkollektiv, after every plant
                // element, and holds one Film per inspection.
                zustandsdatenkollektiv.AppendChild(elemFilme);
                // The file name is fixed, so a previous export in the same folder is overwritten;
                // the declaration sets iso-8859-1 as the encoding used when saving.
                doc.Save(Zielpfad + "\\Isybau2006.xml");
            }
            catch (Exception ex)
            {
                // After the message box the method returns normally, so the caller is not told
                // that saving failed.
                MessageBox.Show(ex.InnerException != null ? ex.InnerException.ToString() : ex.Message);
            }
        }

        
        /// <summary>
        /// Converts a stored inspection property to the type and length given by the matching entry
        /// of the format catalogue, found by group and property number; if several entries match,
        /// the last one wins.
        /// </summary>
        private static string BegrenzeLänge(P.DS.tUntersuchungEigenschaftenRow aURow)
        {
            // eigDatTyp stays empty and eigDatLength stays 0 unless a catalogue entry matches.
            string eigDatTyp = "";
            decimal eigDatLength = new decimal();

            // With no matching catalogue entry the type stays empty and the default case returns
            // an empty string, so the element is written empty.
            for (int i = 0; i < C.DB.db_Isybau06.tUntersuchungEigenschaften.Rows.Count; i++)
            {
                // An entry matches only when both the group number and the property number equal
                // those of the row.
                if (C.DB.db_Isybau06.tUntersuchungEigenschaften[i].sGruppeNr == aURow.sGruppeNr && C.DB.db_Isybau06.tUntersuchungEigenschaften[i].sUEigenschaftNr == aURow.sUEigenschaftNr)
                {
                    eigDatTyp = C.DB.db_Isybau06.tUntersuchungEigenschaften[i].sDatenTyp;
                    try
                    {
                        // The length is read inside try so that an unreadable length on one entry
                        // does not stop the lookup.
                        eigDatLength = C.DB.db_Isybau06.tUntersuchungEigenschaften[i].sDatenLänge;
                    }
                    catch (Exception ex)
                    { 
                        // A length that cannot be read leaves the length at 0, which for String
                        // means no cut and for Int means any non-empty value is dropped.
                        ex.ToString(); // nothing
                    }
                }
            }

            // The value to convert comes from the code when one is set, otherwise from the text.
            string wertVal = "";
            // A non-empty code takes precedence over the free text.
            if (aURow.sWertCode != "")
            {
                wertVal = aURow.sWertCode;
            }
            else 
            {
                wertVal = aURow.sWertText;
            }

            // Type names are compared case-sensitively; an unknown name falls to default and gives
            // an empty string.
            switch (eigDatTyp)
            {
                case "Bool":
                    {
                        // Any value other than "1", "true" or "True" counts as false.
                        if (wertVal == "1" || wertVal == "true" || wertVal == "True")
                        {
                            // "1" is returned for "1", "true" or "True"; e.g. "yes" or "0" gives
                            // "0".
                            return "1";
                        }
                        else 
                        {
                            return "0";
                        }
                    }
                case "Date":
                    {
                        // Convert.ToDateTime uses the current culture and throws on empty or
                        // unparsable text, which aborts the whole export.
                        DateTime ret = Convert.ToDateTime(wertVal);
                        // The format string starts with a space, so the result has a leading
                        // space, e.g. " 2010-05-03"; callers that need none must trim.
                        return String.Format("{0: yyyy-MM-dd}", ret);
                    } 
                case "Decimal":
                {
                        // Convert.ToDecimal reads the text in the current culture, so a value such
                        // as "3.456" may be read differently on machines that use a decimal comma.
                        decimal tmpVal = Convert.ToDecimal(wertVal);
                        tmpVal = Math.Round(tmpVal, 2);
                        // Rounded to two decimals with the decimal comma replaced by a point, e.g.
                        // 3,456 becomes "3.46"; empty or non-numeric text throws.
                        return tmpVal.ToString().Replace(",",".");
                } 
                case "Int":
                    {
                        // e.g. a length of 3 keeps "123" but turns "1234" into an empty string.
                        Int32 mLength = Convert.ToInt32(eigDatLength);
                        // An integer longer than the allowed number of digits is not cut but
                        // replaced by an empty string.
                        if (wertVal.Length > mLength)
                        {
                            return "";
                        }
                        else 
                        {
                            return wertVal;
                        }
                    } 
                case "String":
                    {
                        // e.g. a length of 5 turns "Kanalstrecke" into "Kanal", while a length of
                        // 0 returns the whole text.
                        Int32 mLength = Convert.ToInt32(eigDatLength);
                        // A length of 0 means unlimited; otherwise the text is cut to the first
                        // mLength characters.
                        if ((wertVal.Length > mLength) && (mLength != 0))
                        {
                            return wertVal.Substring(0, mLength);
                        }
                        else 
                        {
                            return wertVal;
                        }
                    }
                case "Time":
                    {
                        // Convert.ToDateTime uses the current culture and throws on empty or
                        // unparsable text, which stops the export.
                        DateTime tme = Convert.ToDateTime(wertVal);
                        // The time uses the long time pattern of the current culture, so the
                        // output depends on the machine settings.
                        return String.Format("{0:T}", tme);
                    } 
                default:
                    {
                        // Types that are unknown or missing yield an empty string, so the caller
                        // writes an empty element.
                        return "";
                    } 
            }            
        }

        /// <summary>
        /// Same conversion as for inspection properties, for project properties; the catalogue is
        /// matched on sPosNr. Unlike that version, Bool does not accept "True".
        /// </summary>
        private static string BegrenzeLänge(P.DS.tProjektEigenschaftenRow aPRow)
        {
            // eigDatTyp stays empty and eigDatLength stays 0 unless a catalogue entry matches.
            string eigDatTyp = "";
            decimal eigDatLength = new decimal();

            for (int i = 0; i < C.DB.db_Isybau06.tProjektEigenschaften.Rows.Count; i++)
            {
                // The catalogue's property number is compared with the row's position number, and
                // the group numbers must also agree; with several matches the last one is used.
                if (C.DB.db_Isybau06.tProjektEigenschaften[i].sGruppeNr == aPRow.sGruppeNr && C.DB.db_Isybau06.tProjektEigenschaften[i].sPEigenschaftNr == aPRow.sPosNr)
                {
                    eigDatTyp = C.DB.db_Isybau06.tProjektEigenschaften[i].sDatenTyp;
                    // The empty catch leaves the length at 0 when it cannot be read, with the same
                    // effects for Int and String as in the inspection version.
                    try
                    {
                        eigDatLength = C.DB.db_Isybau06.tProjektEigenschaften[i].sDatenLänge;
                    }
                    catch
                    { 
                    }
                }
            }

            string wertVal = "";
            // As in the inspection version, a non-empty code wins over the text.
            if (aPRow.sWertCode != "")
            {
                wertVal = aPRow.sWertCode;
            }
            else
            {
                wertVal = aPRow.sWertText;
            }

            switch (eigDatTyp)
            {
                case "Bool":
                    {
                        // Only "1" and "true" give "1"; e.g. "True" gives "0" here.
                        if (wertVal == "1" || wertVal == "true")
                        {
                            return "1";
                        }
                        else
                        {
                            return "0";
                        }
                    }
                case "Date":
                    {
                        // As with inspection properties, the " yyyy-MM-dd" format gives a leading
                        // space before the date; callers writing project dates do not trim it.
                        DateTime ret = Convert.ToDateTime(wertVal);
                        return String.Format("{0: yyyy-MM-dd}", ret);
                    }
                case "Decimal":
                    {
                        decimal tmpVal = Convert.ToDecimal(wertVal);
                        tmpVal = Math.Round(tmpVal, 2);
                        // A decimal comma is replaced by a point, as in the inspection version.
                        return tmpVal.ToString().Replace(",",".");
                    }
                case "Int":
                    {
                        // Int values longer than the catalogue length are replaced by an empty
                        // string, not cut.
                        Int32 mLength = Convert.ToInt32(eigDatLength);
                        if (wertVal.Length > mLength)
                        {
                            return "";
                        }
                        else
                        {
                            return wertVal;
                        }
                    }
                case "String":
                    {
                        // Text is cut to the catalogue length unless that length is 0, which
                        // leaves it whole.
                        Int32 mLength = Convert.ToInt32(eigDatLength);
                        if ((wertVal.Length > mLength) && (mLength!=0))
                        {
                            return wertVal.Substring(0, mLength);
                        }
                        else
                        {
                            return wertVal;
                        }
                    }
                case "Time":
                    {
                        DateTime tme = Convert.ToDateTime(wertVal);
                        // The long time pattern of the current culture is used, as in the
                        // inspection version.
                        return String.Format("{0:T}", tme);
                    }
                default:
                    {
                        // A missing or unknown type gives an empty string, so the project element
                        // is written empty.
                        return "";
                    }
            }            
            
        }
    }
}
