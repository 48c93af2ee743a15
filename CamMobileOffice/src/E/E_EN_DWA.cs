/*
 * Turns the inspection records held in the shared DB.db dataset into XML files in two layouts.
 * Each layout is built by one static method into a fresh XmlDocument and saved to a path the
 * caller gives. ExportEN_M149 reads tUntersuchung and merges project-wide and per-inspection
 * property rows into a sorted scratch table to produce the HG and HI elements, then adds one HZ
 * per matching tFeststellung row. ExportEN_DWA_1999 reads the ATVM143_1999 tables, maps each field
 * to a fixed element and ends with a hard-coded list of RT reference entries. Both methods only
 * read DB.db, so its tables must be filled before a call. A failure during saving is shown in a
 * message box rather than thrown, while errors during the build reach the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Web;
using CamMobileOffice.P;

namespace CamMobileOffice.E
{
    /// <summary>
    /// Static export routines that build XmlDocument trees from the tables in DB.db. Instances
    /// carry no state.
    /// </summary>
    public class E_EN_DWA
    {

        public E_EN_DWA()
        {
        }

        /// <summary>
        /// Writes every inspection in tUntersuchung as an HG block with a nested HI block and one
        /// HZ per observation, then saves to Zielpfad. HG and HI content comes from the project and
        /// inspection property rows, not from fixed fields, so the element names are whatever codes
        /// those rows hold.
        /// </summary>
        public static void ExportEN_M149(string Zielpfad, bool DVDExport, E_EN.BezeichnungModus bezeichnungModus)
        {

            // A new document is built on every call, and every node below is created through this
            // document's Create methods. XmlDocument only accepts children that were created by
            // the same document, so nodes taken from another document could not be appended to
            // this tree.
            XmlDocument xmlDoc = new XmlDocument();

            // These references are reassigned for each inspection and each observation before they
            // are used. Every AppendChild below therefore targets the node created just before it,
            // never one left over from an earlier pass of the loops.
            XmlElement DATA, HG, HI, FD, HZ;
            XmlAttribute xmlAttr;
            XmlDeclaration xmldecl;
            // The document declares ISO-8859-1. XmlDocument.Save writes in the declared encoding,
            // so characters outside Latin-1 come out as character references.
            xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "ISO-8859-1", "no");
            // DocumentElement is still null at this point, and InsertBefore with a null reference
            // node adds the new node at the end. The declaration therefore becomes the document's
            // first child, and DATA, appended a few steps later, follows it.
            xmlDoc.InsertBefore(xmldecl, xmlDoc.DocumentElement);

            // Der Rootelement wird DATA tituliert, und die xmlns:xsi attribute werden hier hinzugefügt
            DATA = xmlDoc.CreateElement("", "DATA", "");
            xmlAttr = xmlDoc.CreateAttribute("xmlns:xsi");
            xmlAttr.Value = "http://www.w3.org/2001/XMLSchema-instance";
            DATA.Attributes.Append(xmlAttr);

            xmlAttr = xmlDoc.CreateAttribute("xsi:schemaLocation");
            // DATA is the single root element. XmlDocument allows only one element child, so every
            // later block is appended to DATA and never to xmlDoc itself.
            xmlDoc.AppendChild(DATA);

            // FD is appended to DATA before the inspection loop starts, so it precedes every HG.
            // Its two children hold fixed texts that are identical in every file this method
            // writes, whatever the tables contain.
            FD = xmlDoc.CreateElement("", "FD", "");
            DATA.AppendChild(FD);
            XmlElement Attribut = xmlDoc.CreateElement("", "FD001", xmlAttr.Value);
            // Each element is attached to its parent before its text node is added. Both nodes
            // already belong to xmlDoc, so the order of these two appends makes no difference to
            // the saved output. The same pattern repeats throughout both methods.
            XmlText text = xmlDoc.CreateTextNode("05-2009");
            FD.AppendChild(Attribut);
            Attribut.AppendChild(text);

            // FD002 is appended after FD001, so FD always holds exactly these two children in this
            // order.
            Attribut = xmlDoc.CreateElement("", "FD002", xmlAttr.Value);
            text = xmlDoc.CreateTextNode("B");
            FD.AppendChild(Attribut);
            Attribut.AppendChild(text);

            // One HG block for each inspection row. Zero rows still produce a file containing only
            // DATA and FD.
            for (int y = 0; y < DB.db.tUntersuchung.Rows.Count; y++)
            {
                // A new HG and HI pair is made for each inspection. HG is attached to DATA right
                // away, while HI is filled first and is only attached to HG after the property
                // loop.
                HG = xmlDoc.CreateElement("", "HG", null);
                HI = xmlDoc.CreateElement("", "HI", null);

                // Because HG is appended before it has any content, the HG blocks in DATA keep the
                // same order as the rows of tUntersuchung.
                DATA.AppendChild(HG);
                // HI116 is always the first child of HI, ahead of the sorted property codes. A
                // property row whose code is also "HI116" is still written by the loop below,
                // which gives HI a second HI116 element.
                Attribut = xmlDoc.CreateElement("", "HI116", null);
                // The name is fetched once per inspection from E_EN.GetBezeichnung, passing the
                // inspection's sUID and the caller's bezeichnungModus unchanged. The local is then
                // reused further down rather than fetched again.
                string bezeichnung = E_EN.GetBezeichnung(DB.db.tUntersuchung[y].sUID, bezeichnungModus);
                // The video file name is the inspection name with ".mpg" appended. HZ009 photo
                // names use the same prefix.
                text = xmlDoc.CreateTextNode(bezeichnung + ".mpg");
                HI.AppendChild(Attribut);
                Attribut.AppendChild(text); ;
                // DVDWritten starts false for every inspection. It turns true once the property
                // loop has placed an HI115 element in HI, and after the loop it decides whether a
                // fallback HI115 is added.
                bool DVDWritten = false;

                // dtFinal is a scratch table that is rebuilt for every inspection. Its three
                // string columns mirror the code, value code and value text of the property rows,
                // so project and inspection properties can be sorted together through one view.
                // Nothing in DB.db is changed by filling it.
                DataTable dtFinal = new DataTable("table");
                DataColumn dtc1 = new DataColumn("bezeichnungCode", System.Type.GetType("System.String"));
                dtFinal.Columns.Add(dtc1);
                DataColumn dtc2 = new DataColumn("wertCode", System.Type.GetType("System.String"));
                dtFinal.Columns.Add(dtc2);
                DataColumn dtc3 = new DataColumn("wertText", System.Type.GetType("System.String"));
                dtFinal.Columns.Add(dtc3);

                DataRow dtr;

                // Project-wide properties are merged with this inspection's own properties into
                // one table. If both hold the same code, both rows are written, so that element
                // appears twice.
                for (int t = 0; t < DB.db.tProjektEigenschaften.Rows.Count; t++)
                {
                    // Every project property row is copied into each inspection's table, so each
                    // HG and HI receives the same project-wide elements again. With three
                    // inspections, each project value is written three times in the file, once
                    // inside each HG block.
                    dtr = dtFinal.NewRow();
                    dtr["bezeichnungCode"] = DB.db.tProjektEigenschaften[t].sBezeichnungCode;
                    dtr["wertCode"] = DB.db.tProjektEigenschaften[t].sWertCode;
                    dtr["wertText"] = DB.db.tProjektEigenschaften[t].sWertText;
                    dtFinal.Rows.Add(dtr);
                }
                // The comparison below unboxes the column value with a cast to Guid. The column
                // must therefore hold a Guid in every row, because a DBNull there makes the cast
                // throw before any matching is done.
                for (int u = 0; u < DB.db.tUntersuchungEigenschaften.Rows.Count; u++)
                {
                    // Properties belong to an inspection through its sUID Guid. The whole property
                    // table is scanned once for each inspection.
                    if ((Guid)DB.db.tUntersuchungEigenschaften[u]["sUID"] == DB.db.tUntersuchung[y].sUID)
                    {
                        // Matching inspection rows are added after the project rows. Their
                        // position in dtFinal has no effect on the output, because the view below
                        // sorts all rows by code before anything is written.
                        dtr = dtFinal.NewRow();
                        dtr["bezeichnungCode"] = DB.db.tUntersuchungEigenschaften[u].sBezeichnungCode;
                        dtr["wertCode"] = DB.db.tUntersuchungEigenschaften[u].sWertCode;
                        dtr["wertText"] = DB.db.tUntersuchungEigenschaften[u].sWertText;
                        dtFinal.Rows.Add(dtr);
                    }
                }
                // The view belongs to dtFinal, so it is new for each inspection. Sorting it
                // changes only the order in which rows are read through the view, not the row
                // order stored in dtFinal.
                DataView dataview1 = dtFinal.DefaultView;
                // The view is sorted so HG and HI children come out in ascending code order,
                // whatever order the project and inspection rows had. The loop below reads through
                // the view by index, so the view must stay unfiltered. Otherwise its count can
                // differ from dtFinal.Rows.Count.
                dataview1.Sort = "bezeichnungCode ASC";
                // The sort compares codes as strings, so the element order follows character order
                // rather than numeric value. "HG010" would come before "HG2", while fixed-width
                // codes such as "HG001" and "HG102" come out in the expected order.
                for (int t = 0; t < dtFinal.Rows.Count; t++)
                {
                    // Rows are read by their position t in the sorted view, so the elements come
                    // out in code order, not in the insertion order of project rows first and
                    // inspection rows second.
                    string _bezeichnungCode = (string)dataview1[t]["bezeichnungCode"];
                    // A row with an empty code is skipped, so property rows without a code never
                    // produce an element, whatever their value columns hold.
                    if (_bezeichnungCode != "")
                    {
                        // Any non-empty code must be at least two characters long, or Substring
                        // throws and the whole export stops before anything is saved. Codes that
                        // start with neither HG nor HI are skipped.
                        if (_bezeichnungCode.Substring(0, 2) == "HG")
                        {
                            // A code of exactly "HG" has no field number after the prefix and is
                            // skipped. The HI branch below has no such length check, so a code of
                            // exactly "HI" with a value produces an element named HI nested inside
                            // HI.
                            if (_bezeichnungCode.Length > 2)
                            {
                                string wertCode = (string)dataview1[t]["wertCode"];
                                string wertText = (string)dataview1[t]["wertText"];
                                // A code value wins over a free-text value. When both are empty
                                // the element is left out completely rather than written empty.
                                if (wertCode != "")
                                {
                                    // The property code becomes the element name as it stands, so
                                    // it must be a valid XML name. CreateElement throws for a code
                                    // such as "HG 01" that contains a space. That exception is
                                    // raised outside the try block around Save, so it ends the
                                    // export and no file is written.
                                    Attribut = xmlDoc.CreateElement("", _bezeichnungCode, null);
                                    text = xmlDoc.CreateTextNode(wertCode);
                                    HG.AppendChild(Attribut);
                                    Attribut.AppendChild(text); ;
                                }
                                else if (wertText != "")
                                {
                                    Attribut = xmlDoc.CreateElement("", _bezeichnungCode, null);
                                    text = xmlDoc.CreateTextNode(wertText);
                                    HG.AppendChild(Attribut);
                                    Attribut.AppendChild(text); ;
                                }
                            }
                        }
                        else if (_bezeichnungCode.Substring(0, 2) == "HI")
                        {
                            // On a DVD export the HI115 row from the properties is not used for
                            // its value. The element is filled from the inspection's
                            // S_Datenträgerbezeichnung, or left empty when that field is null.
                            if (DVDExport && _bezeichnungCode == "HI115")
                            {
                                // DVDWritten is set even when S_Datenträgerbezeichnung is null and
                                // the element ends up empty. On a DVD export, an HI115 property
                                // row therefore always yields an HI115 element at its sorted place
                                // among the other HI codes, and the fallback below is not used.
                                DVDWritten = true;
                                Attribut = xmlDoc.CreateElement("", _bezeichnungCode, null);
                                // The property row's own wertCode and wertText are not read in
                                // this branch. Only the inspection's medium label decides the
                                // text, and a null label gives an empty element.
                                if (DB.db.tUntersuchung[y].IsS_DatenträgerbezeichnungNull())
                                {
                                    text = xmlDoc.CreateTextNode("");
                                }
                                else
                                {
                                    text = xmlDoc.CreateTextNode(DB.db.tUntersuchung[y].S_Datenträgerbezeichnung);
                                }
                                HI.AppendChild(Attribut);
                                Attribut.AppendChild(text);
                            }
                            else
                            {
                                // Outside a DVD export, HI115 property rows take this ordinary
                                // path. The element gets the value code if it is non-empty,
                                // otherwise the value text, and it is left out when both are
                                // empty.
                                string wertCode = (string)dataview1[t]["wertCode"];
                                string wertText = (string)dataview1[t]["wertText"];
                                if (_bezeichnungCode != "")
                                {
                                    if (wertCode != "")
                                    {
                                        Attribut = xmlDoc.CreateElement("", _bezeichnungCode, null);
                                        text = xmlDoc.CreateTextNode(wertCode);
                                        HI.AppendChild(Attribut);
                                        Attribut.AppendChild(text); ;
                                    }
                                    else if (wertText != "")
                                    {
                                        Attribut = xmlDoc.CreateElement("", _bezeichnungCode, null);
                                        text = xmlDoc.CreateTextNode(wertText);
                                        HI.AppendChild(Attribut);
                                        Attribut.AppendChild(text); ;
                                    }
                                    // HI115 counts as written only when one of its values actually
                                    // produced an element. An HI115 row with both values empty
                                    // leaves DVDWritten false, so the fallback below still adds an
                                    // HI115 taken from the inspection's medium label.
                                    if (_bezeichnungCode == "HI115" && (wertCode != "" || wertText != ""))
                                    {
                                        DVDWritten = true;
                                    }
                                }
                            }
                        }
                    }
                }
                // HI is attached to HG here, but HI can still be filled afterwards. The fallback
                // HI115 and all HZ blocks are added later through the same reference.
                HG.AppendChild(HI);
                // When no HI115 came from the properties and this is not a DVD export, HI115 is
                // added from the inspection itself. It lands after the sorted HI elements. On a
                // DVD export with no HI115 property row, no HI115 is written at all.
                if (!DVDWritten && !DVDExport)
                {
                    Attribut = xmlDoc.CreateElement("", "HI115", null);
                    // As in the DVD branch, a null medium label gives an empty HI115 rather than
                    // none. On a non-DVD export every HI therefore ends up with at least one
                    // HI115, either from the properties or from this fallback.
                    if (DB.db.tUntersuchung[y].IsS_DatenträgerbezeichnungNull())
                    {
                        text = xmlDoc.CreateTextNode("");
                    }
                    else
                    {
                        text = xmlDoc.CreateTextNode(DB.db.tUntersuchung[y].S_Datenträgerbezeichnung);
                    }
                    HI.AppendChild(Attribut);
                    Attribut.AppendChild(text);
                }

                // tFeststellung is scanned in full for every inspection. With 10 inspections and
                // 500 observations that makes 5000 comparisons, and each observation is written
                // under every inspection whose sUID it matches.
                for (int z = 0; z < DB.db.tFeststellung.Rows.Count; z++)
                {
                    // Observations are matched to the inspection by sUID and written in table
                    // order, not sorted by station.
                    if (DB.db.tUntersuchung[y].sUID == DB.db.tFeststellung[z].sUID)
                    {
                        // Each HZ is appended to HI after HI116, the sorted HI codes and any
                        // fallback HI115. Observations therefore always come last inside HI, in
                        // the order of the observation table.
                        HZ = xmlDoc.CreateElement("", "HZ", null);
                        HI.AppendChild(HZ);
                        // HZ001 and HZ002 are written for every observation without a null check,
                        // so every HZ begins with these two elements in this order.
                        Attribut = xmlDoc.CreateElement("", "HZ001", null);
                        // The number is formatted in the current culture and then any comma is
                        // turned into a point. For example, 12.5 becomes "12,50" under a German
                        // culture and is written as "12.50".
                        text = xmlDoc.CreateTextNode(DB.db.tFeststellung[z].sStationierung.ToString("#0.00").Replace(",", "."));
                        // A value of 1234.567 gives "1234.57". The pattern has no group separator,
                        // so the only comma the Replace can meet is the decimal one.
                        HZ.AppendChild(Attribut);
                        Attribut.AppendChild(text); ;
                        Attribut = xmlDoc.CreateElement("", "HZ002", null);
                        string code = DB.db.tFeststellung[z].sInspektionsCode;
                        text = xmlDoc.CreateTextNode(code);
                        HZ.AppendChild(Attribut);
                        Attribut.AppendChild(text); ;
                        // HZ003 and HZ004 are always written, as empty elements when null, so
                        // every HZ carries both. The other optional HZ fields are left out when
                        // null.
                        if (!DB.db.tFeststellung[z].IssQuantifizierung1Null())
                        {
                            Attribut = xmlDoc.CreateElement("", "HZ003", null);
                            text = xmlDoc.CreateTextNode(DB.db.tFeststellung[z].sQuantifizierung1);
                            HZ.AppendChild(Attribut);
                            Attribut.AppendChild(text);
                        }
                        else
                        {
                            Attribut = xmlDoc.CreateElement("", "HZ003", null);
                            text = xmlDoc.CreateTextNode("");
                            HZ.AppendChild(Attribut);
                            Attribut.AppendChild(text);
                        }
                        if (!DB.db.tFeststellung[z].IssQuantifizierung2Null())
                        {
                            Attribut = xmlDoc.CreateElement("", "HZ004", null);
                            text = xmlDoc.CreateTextNode(DB.db.tFeststellung[z].sQuantifizierung2);
                            HZ.AppendChild(Attribut);
                            Attribut.AppendChild(text);
                        }
                        else
                        {
                            Attribut = xmlDoc.CreateElement("", "HZ004", null);
                            text = xmlDoc.CreateTextNode("");
                            HZ.AppendChild(Attribut);
                            Attribut.AppendChild(text);

                        }



                        // HZ005 is written only when both parts are present. The text is the
                        // letter part followed by the number. For example, "A" and 1 give "A1".
                        if (!DB.db.tFeststellung[z].IssStreckenschadenNrNull() && !DB.db.tFeststellung[z].IssStreckenschadenNull())
                        {
                            Attribut = xmlDoc.CreateElement("", "HZ005", null);
                            text = xmlDoc.CreateTextNode(DB.db.tFeststellung[z].sStreckenschaden + DB.db.tFeststellung[z].sStreckenschadenNr.ToString());
                            HZ.AppendChild(Attribut);
                            Attribut.AppendChild(text); ;
                        }
                        // HZ006, HZ007 and HZ008 use the parameterless ToString, so any number
                        // formatting follows the current culture. Unlike HZ001, no comma is
                        // replaced in these values.
                        if (!DB.db.tFeststellung[z].IssVonPunktNull())
                        {
                            Attribut = xmlDoc.CreateElement("", "HZ006", null);
                            text = xmlDoc.CreateTextNode(DB.db.tFeststellung[z].sVonPunkt.ToString());
                            HZ.AppendChild(Attribut);
                            Attribut.AppendChild(text); ;
                        }
                        if (!DB.db.tFeststellung[z].IssBisPunktNull())
                        {
                            Attribut = xmlDoc.CreateElement("", "HZ007", null);
                            text = xmlDoc.CreateTextNode(DB.db.tFeststellung[z].sBisPunkt.ToString());
                            HZ.AppendChild(Attribut);
                            Attribut.AppendChild(text);
                        }
                        if (!DB.db.tFeststellung[z].IssFrameNrNull())
                        {
                            Attribut = xmlDoc.CreateElement("", "HZ008", null);
                            text = xmlDoc.CreateTextNode(DB.db.tFeststellung[z].sFrameNr.ToString());
                            HZ.AppendChild(Attribut);
                            Attribut.AppendChild(text); ;
                        }
                        if (!DB.db.tFeststellung[z].IssFotoNrNull())
                        {
                            Attribut = xmlDoc.CreateElement("", "HZ009", null);
                            // The photo file name is built from the same inspection name as HI116.
                            // For example, name "X" and photo 3 give "XF3.jpg".
                            text = xmlDoc.CreateTextNode(bezeichnung + "F" + DB.db.tFeststellung[z].sFotoNr.ToString() + ".jpg");
                            HZ.AppendChild(Attribut);
                            Attribut.AppendChild(text);
                        }
                        // HZ010 is always written, even when sText is null or empty.
                        Attribut = xmlDoc.CreateElement("", "HZ010", null);
                        text = xmlDoc.CreateTextNode(DB.db.tFeststellung[z].sText);
                        HZ.AppendChild(Attribut);
                        Attribut.AppendChild(text);
                        if (!DB.db.tFeststellung[z].IssVerbindungNull())
                        {
                            Attribut = xmlDoc.CreateElement("", "HZ011", null);
                            // The boolean is written as "1" or "0", not as "true" or "false".
                            if (DB.db.tFeststellung[z].sVerbindung)
                            {
                                text = xmlDoc.CreateTextNode("1");
                            }
                            else
                            {
                                text = xmlDoc.CreateTextNode("0");
                            }
                            HZ.AppendChild(Attribut);
                            Attribut.AppendChild(text); ;
                        }
                        // The element numbers jump from HZ011 to HZ014. This method writes no
                        // HZ012 or HZ013 element for any observation.
                        if (!DB.db.tFeststellung[z].IssCharakterisierung1Null())
                        {
                            Attribut = xmlDoc.CreateElement("", "HZ014", null);
                            text = xmlDoc.CreateTextNode(DB.db.tFeststellung[z].sCharakterisierung1.ToString());
                            HZ.AppendChild(Attribut);
                            Attribut.AppendChild(text); ;
                        }
                        if (!DB.db.tFeststellung[z].IssCharakterisierung2Null())
                        {
                            Attribut = xmlDoc.CreateElement("", "HZ015", null);
                            text = xmlDoc.CreateTextNode(DB.db.tFeststellung[z].sCharakterisierung2.ToString());
                            HZ.AppendChild(Attribut);
                            Attribut.AppendChild(text); ;
                        }
                        // HZ999 is the last element written in each HZ and carries the note text
                        // unchanged.
                        if (!DB.db.tFeststellung[z].IssAnmerkungNull())
                        {
                            Attribut = xmlDoc.CreateElement("", "HZ999", null);
                            text = xmlDoc.CreateTextNode(DB.db.tFeststellung[z].sAnmerkung);
                            HZ.AppendChild(Attribut);
                            Attribut.AppendChild(text); ;
                        }
                    }
                }
            }
            // A save failure is written to the console and shown to the user, and the method
            // returns normally.
            try
            {
                // Save writes the file in the declared encoding and replaces any file already at
                // Zielpfad. Everything before this call only builds the tree in memory.
                xmlDoc.Save(Zielpfad);

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
        }

        /// <summary>
        /// Writes the older format from the ATVM143_1999 tables. Unlike the other export, every HG
        /// and HI field is mapped explicitly, and the fixed RT reference tables are appended after
        /// all inspections.
        /// </summary>
        public static void ExportEN_DWA_1999(string Zielpfad, string Videospeichermedium, string NameDesSpeichermediums, bool DVDExport, bool VonPunkBisPunktDrehen)
        {
            // A separate document is built here, and nothing from ExportEN_M149 is reused. The two
            // methods are independent and can be called in either order.
            XmlDocument xmlDoc = new XmlDocument();
            XmlNode node;
            // CreateNode with XmlNodeType.XmlDeclaration gives a version 1.0 declaration with no
            // encoding or standalone value. This differs from the ISO-8859-1 declaration of the
            // other export.
            node = xmlDoc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
            // The declaration is appended while the document is still empty, which places it
            // before DATA. XmlDocument accepts a declaration only as the document's first node.
            xmlDoc.AppendChild(node);
            // DATA and every child are created in the same namespace URI. Only the root therefore
            // carries an xmlns declaration.
            XmlElement DATA = xmlDoc.CreateElement("", "DATA", "http://www.w3.org/2001/XMLSchema-instance");
            xmlDoc.AppendChild(DATA);

            // At, HG, HI, HZ and RT are reassigned before every use, both in the inspection loop
            // and in the reference section. Each AppendChild therefore acts on the node created
            // just before it.
            XmlElement HG, HI, HZ, At, RT;
            XmlText text;
            // One HG block for each inspection. HI is nested inside HG, and each HZ is nested
            // inside HI.
            for (int y = 0; y < DB.db.T_UntersuchungenATVM143_1999.Rows.Count; y++)
            {
                HG = xmlDoc.CreateElement("", "HG", "http://www.w3.org/2001/XMLSchema-instance");
                HI = xmlDoc.CreateElement("", "HI", "http://www.w3.org/2001/XMLSchema-instance");

                // HG is attached to DATA first, so the HG order in the file follows the row order
                // of T_UntersuchungenATVM143_1999.
                DATA.AppendChild(HG);
                // All four strings start empty, so a null source field still yields an element.
                // HG001, HG003 and HG004 are always written, and they are empty when their source
                // is null.
                string saRichtung = "";
                string saVon = "";
                string saBis = "";
                string saHaltung = "";
                // The direction read here is used only for the swap below. HI101 reads the same
                // field again on its own and maps it separately.
                if (!DB.db.T_UntersuchungenATVM143_1999[y].IsS_UntersuchungsrichtungNull())
                {
                    saRichtung = DB.db.T_UntersuchungenATVM143_1999[y].S_Untersuchungsrichtung;
                }
                if (!DB.db.T_UntersuchungenATVM143_1999[y].IsS_HaltungBezeichnungNull())
                {
                    // Names longer than 16 characters are cut to 15. A 17-character name keeps its
                    // first 15, while a name of exactly 16 is written whole.
                    if (DB.db.T_UntersuchungenATVM143_1999[y].S_HaltungBezeichnung.Length > 16)
                    {
                        saHaltung = DB.db.T_UntersuchungenATVM143_1999[y].S_HaltungBezeichnung.Substring(0, 15);
                    }
                    else
                    {
                        saHaltung = DB.db.T_UntersuchungenATVM143_1999[y].S_HaltungBezeichnung;
                    }
                }
                if (!DB.db.T_UntersuchungenATVM143_1999[y].IsS_HaltungVonNull())
                {
                    // Points longer than 10 characters are cut to 9. An 11-character value keeps
                    // its first 9, while exactly 10 stays whole.
                    if (DB.db.T_UntersuchungenATVM143_1999[y].S_HaltungVon.Length > 10)
                    {
                        saVon = DB.db.T_UntersuchungenATVM143_1999[y].S_HaltungVon.Substring(0, 9);
                    }
                    else
                    {
                        saVon = DB.db.T_UntersuchungenATVM143_1999[y].S_HaltungVon;
                    }
                }
                if (!DB.db.T_UntersuchungenATVM143_1999[y].IsS_HaltungBisNull())
                {
                    // The to-point follows the same rule as the from-point. An 11-character
                    // "ABCDEFGHIJK" becomes "ABCDEFGHI", while the 10-character "ABCDEFGHIJ" stays
                    // whole.
                    if (DB.db.T_UntersuchungenATVM143_1999[y].S_HaltungBis.Length > 10)
                    {
                        saBis = DB.db.T_UntersuchungenATVM143_1999[y].S_HaltungBis.Substring(0, 9);
                    }
                    else
                    {
                        saBis = DB.db.T_UntersuchungenATVM143_1999[y].S_HaltungBis;
                    }
                }
                // The from and to points are swapped only when the direction is "U" and the caller
                // asks for it. The swap comes after truncation, so each point keeps its own limit.
                if (saRichtung == "U")
                {
                    // With any direction other than "U", including a null one that leaves
                    // saRichtung empty, the two points keep their order whatever the flag says.
                    if (VonPunkBisPunktDrehen)
                    {
                        // A temporary keeps the from-point while the two values are exchanged. For
                        // "A1" and "B2", HG003 becomes "B2" and HG004 becomes "A1".
                        string _saVon = saVon;
                        saVon = saBis;
                        saBis = _saVon;
                    }
                }

                // HG001 is the first HG child, followed by HG003 and HG004. This method writes no
                // HG002 element.
                At = xmlDoc.CreateElement("", "HG001", "http://www.w3.org/2001/XMLSchema-instance");
                text = xmlDoc.CreateTextNode(saHaltung);
                HG.AppendChild(At);
                At.AppendChild(text);

                At = xmlDoc.CreateElement("", "HG003", "http://www.w3.org/2001/XMLSchema-instance");
                text = xmlDoc.CreateTextNode(saVon);
                HG.AppendChild(At);
                At.AppendChild(text);

                At = xmlDoc.CreateElement("", "HG004", "http://www.w3.org/2001/XMLSchema-instance");
                text = xmlDoc.CreateTextNode(saBis);
                HG.AppendChild(At);
                At.AppendChild(text);

                // From here on each HG element is optional. It appears only when its source field
                // is non-null, and always in the fixed order coded below.
                if (!DB.db.T_UntersuchungenATVM143_1999[y].IsS_StraßennameStandortbezeichnungNull())
                {
                    At = xmlDoc.CreateElement("", "HG102", "http://www.w3.org/2001/XMLSchema-instance");
                    // The street or location name is copied in full. Unlike HG001, HG003 and
                    // HG004, no length limit applies to it.
                    text = xmlDoc.CreateTextNode(DB.db.T_UntersuchungenATVM143_1999[y].S_StraßennameStandortbezeichnung);
                    HG.AppendChild(At);
                    At.AppendChild(text);
                }

                if (!DB.db.T_UntersuchungenATVM143_1999[y].IsS_ArtDesKanalsNull())
                {
                    At = xmlDoc.CreateElement("", "HG301", "http://www.w3.org/2001/XMLSchema-instance");
                    // The first character of S_ArtDesKanals goes to HG301 and the second to HG302.
                    // A non-null value shorter than two characters makes Substring(1, 1) throw.
                    text = xmlDoc.CreateTextNode(DB.db.T_UntersuchungenATVM143_1999[y].S_ArtDesKanals.Substring(0, 1));
                    HG.AppendChild(At);
                    At.AppendChild(text);

                    At = xmlDoc.CreateElement("", "HG302", "http://www.w3.org/2001/XMLSchema-instance");
                    // For "KS", HG301 gets "K" and HG302 gets "S". Any characters after the second
                    // are ignored.
                    text = xmlDoc.CreateTextNode(DB.db.T_UntersuchungenATVM143_1999[y].S_ArtDesKanals.Substring(1, 1));
                    HG.AppendChild(At);
                    At.AppendChild(text);
                }
                // The material short name is copied unchanged, with no length limit and no lookup
                // in the reference table that is appended at the end.
                if (!DB.db.T_UntersuchungenATVM143_1999[y].IsS_MaterialKurzbezeichnungNull())
                {
                    At = xmlDoc.CreateElement("", "HG304", "http://www.w3.org/2001/XMLSchema-instance");
                    text = xmlDoc.CreateTextNode(DB.db.T_UntersuchungenATVM143_1999[y].S_MaterialKurzbezeichnung);
                    HG.AppendChild(At);
                    At.AppendChild(text);
                }

                if (!DB.db.T_UntersuchungenATVM143_1999[y].IsS_ProfilartNull())
                {
                    string _S_Profilart = "";
                    // Both the long and the one-letter profile names are accepted. Any other value
                    // maps to "" and no HG305 is written.
                    if (DB.db.T_UntersuchungenATVM143_1999[y].S_Profilart == "Kreisprofil" || DB.db.T_UntersuchungenATVM143_1999[y].S_Profilart == "K")
                    {
                        // The comparisons are exact and case-sensitive. "Kreisprofil" or "K" gives
                        // "DN", while "kreisprofil" or "K " matches none of the four cases, so no
                        // HG305 is written.
                        _S_Profilart = "DN";
                    }
                    else if (DB.db.T_UntersuchungenATVM143_1999[y].S_Profilart == "Eiprofil" || DB.db.T_UntersuchungenATVM143_1999[y].S_Profilart == "E")
                    {
                        _S_Profilart = "EI";
                    }
                    else if (DB.db.T_UntersuchungenATVM143_1999[y].S_Profilart == "Maulprofil" || DB.db.T_UntersuchungenATVM143_1999[y].S_Profilart == "M")
                    {
                        _S_Profilart = "MA";
                    }
                    else if (DB.db.T_UntersuchungenATVM143_1999[y].S_Profilart == "Rechteck und andere Profile" || DB.db.T_UntersuchungenATVM143_1999[y].S_Profilart == "R")
                    {
                        // The "R" code and its long form map to "Z", not to "R".
                        _S_Profilart = "Z";
                    }
                    if (_S_Profilart != "")
                    {
                        At = xmlDoc.CreateElement("", "HG305", "http://www.w3.org/2001/XMLSchema-instance");
                        text = xmlDoc.CreateTextNode(_S_Profilart);
                        HG.AppendChild(At);
                        At.AppendChild(text);
                    }
                }
                // Width and height use the parameterless ToString, so their format follows the
                // current culture, in the same way as the separator in HG310.
                if (!DB.db.T_UntersuchungenATVM143_1999[y].IsS_ProfilbreiteNull())
                {
                    At = xmlDoc.CreateElement("", "HG306", "http://www.w3.org/2001/XMLSchema-instance");
                    text = xmlDoc.CreateTextNode(DB.db.T_UntersuchungenATVM143_1999[y].S_Profilbreite.ToString());
                    HG.AppendChild(At);
                    At.AppendChild(text);
                }
                if (!DB.db.T_UntersuchungenATVM143_1999[y].IsS_ProfilhöheNull())
                {
                    At = xmlDoc.CreateElement("", "HG307", "http://www.w3.org/2001/XMLSchema-instance");
                    text = xmlDoc.CreateTextNode(DB.db.T_UntersuchungenATVM143_1999[y].S_Profilhöhe.ToString());
                    HG.AppendChild(At);
                    At.AppendChild(text);
                }

                if (!DB.db.T_UntersuchungenATVM143_1999[y].IsS_GesamteLängeNull())
                {
                    At = xmlDoc.CreateElement("", "HG310", "http://www.w3.org/2001/XMLSchema-instance");
                    // The length is written with three decimals, and the separator follows the
                    // current culture. Unlike HZ001, no comma is replaced here.
                    text = xmlDoc.CreateTextNode(DB.db.T_UntersuchungenATVM143_1999[y].S_GesamteLänge.ToString("#0.000"));
                    HG.AppendChild(At);
                    At.AppendChild(text);
                }
                // HG999 is the last HG field, so HI, which is appended next, follows it inside HG.
                if (!DB.db.T_UntersuchungenATVM143_1999[y].IsS_BemerkungNull())
                {
                    At = xmlDoc.CreateElement("", "HG999", "http://www.w3.org/2001/XMLSchema-instance");
                    text = xmlDoc.CreateTextNode(DB.db.T_UntersuchungenATVM143_1999[y].S_Bemerkung);
                    HG.AppendChild(At);
                    At.AppendChild(text);
                }

                // HI is attached after all HG fields and is filled afterwards through the same
                // reference. It is therefore the last child of HG, and its own children all end up
                // inside it.
                HG.AppendChild(HI);
                // The project table must hold at least one row. Row 0 is read for every
                // inspection, and an empty table throws here.
                if (!DB.db.T_ProjektATVM143_1999[0].IsS_AuftraggeberNull())
                {
                    At = xmlDoc.CreateElement("", "HI001", "http://www.w3.org/2001/XMLSchema-instance");
                    text = xmlDoc.CreateTextNode(DB.db.T_ProjektATVM143_1999[0].S_Auftraggeber);
                    HI.AppendChild(At);
                    At.AppendChild(text);
                }
                // HI005 and HI103 are fixed values, as are HI117 and the HI114 value given by the
                // caller.
                At = xmlDoc.CreateElement("", "HI005", "http://www.w3.org/2001/XMLSchema-instance");
                text = xmlDoc.CreateTextNode("ATVM143");
                HI.AppendChild(At);
                At.AppendChild(text);

                // HI101 is written only when the direction is non-null. With a null direction the
                // HI block has no HI101 at all.
                if (!DB.db.T_UntersuchungenATVM143_1999[y].IsS_UntersuchungsrichtungNull())
                {
                    At = xmlDoc.CreateElement("", "HI101", "http://www.w3.org/2001/XMLSchema-instance");
                    // Only "O" maps to "I". Every other non-null direction, including "U", is
                    // written as "G".
                    if (DB.db.T_UntersuchungenATVM143_1999[y].S_Untersuchungsrichtung == "O")
                    {
                        text = xmlDoc.CreateTextNode("I");
                    }
                    else
                    {
                        text = xmlDoc.CreateTextNode("G");
                    }
                    HI.AppendChild(At);
                    At.AppendChild(text);
                }

                // "KTV" is also listed as an RT002 code under RT001 "203" in the reference section
                // at the end of this method.
                At = xmlDoc.CreateElement("", "HI103", "http://www.w3.org/2001/XMLSchema-instance");
                text = xmlDoc.CreateTextNode("KTV");
                HI.AppendChild(At);
                At.AppendChild(text);

                if (!DB.db.T_UntersuchungenATVM143_1999[y].IsS_DatumDerUntersuchungNull())
                {
                    At = xmlDoc.CreateElement("", "HI104", "http://www.w3.org/2001/XMLSchema-instance");
                    // "d" is the short date pattern of the current culture, so the written form
                    // depends on the machine's regional settings.
                    text = xmlDoc.CreateTextNode(DB.db.T_UntersuchungenATVM143_1999[y].S_DatumDerUntersuchung.ToString("d"));
                    HI.AppendChild(At);
                    At.AppendChild(text);
                }
                // Like HI001, HI111 comes from row 0 of the project table, so every inspection in
                // the file carries the same value.
                if (!DB.db.T_ProjektATVM143_1999[0].IsS_FirmaTvBesatzungNull())
                {
                    At = xmlDoc.CreateElement("", "HI111", "http://www.w3.org/2001/XMLSchema-instance");
                    text = xmlDoc.CreateTextNode(DB.db.T_ProjektATVM143_1999[0].S_FirmaTvBesatzung);
                    HI.AppendChild(At);
                    At.AppendChild(text);
                }
                // HI114 is written for every inspection with the caller's Videospeichermedium, not
                // with a value from the inspection row.
                At = xmlDoc.CreateElement("", "HI114", "http://www.w3.org/2001/XMLSchema-instance");
                text = xmlDoc.CreateTextNode(Videospeichermedium);
                HI.AppendChild(At);
                At.AppendChild(text);

                At = xmlDoc.CreateElement("", "HI115", "http://www.w3.org/2001/XMLSchema-instance");
                // The storage-medium name passed by the caller is the fallback. It is used
                // whenever this is not a DVD export or the inspection has no medium label of its
                // own.
                if (DVDExport && !DB.db.T_UntersuchungenATVM143_1999[y].IsS_DatenträgerbezeichnungNull())
                {
                    text = xmlDoc.CreateTextNode(DB.db.T_UntersuchungenATVM143_1999[y].S_Datenträgerbezeichnung);
                }
                else
                {
                    text = xmlDoc.CreateTextNode(NameDesSpeichermediums);
                }
                HI.AppendChild(At);
                At.AppendChild(text);

                At = xmlDoc.CreateElement("", "HI116", "http://www.w3.org/2001/XMLSchema-instance");
                // The file name is derived from the inspection number. For example, number 7 gives
                // "U7.mpg", and HZ009 photos then become "U7F<photo>.jpg".
                text = xmlDoc.CreateTextNode("U" + DB.db.T_UntersuchungenATVM143_1999[y].S_UntersuchungNr.ToString() + ".mpg");
                HI.AppendChild(At);
                At.AppendChild(text);
                // HI117 always holds the same fixed text and is placed after HI116.
                At = xmlDoc.CreateElement("", "HI117", "http://www.w3.org/2001/XMLSchema-instance");
                text = xmlDoc.CreateTextNode("DIGFOTO");
                HI.AppendChild(At);
                At.AppendChild(text);

                // The same S_Bemerkung is written both as HG999 and as HI999.
                if (!DB.db.T_UntersuchungenATVM143_1999[y].IsS_BemerkungNull())
                {
                    At = xmlDoc.CreateElement("", "HI999", "http://www.w3.org/2001/XMLSchema-instance");
                    text = xmlDoc.CreateTextNode(DB.db.T_UntersuchungenATVM143_1999[y].S_Bemerkung);
                    HI.AppendChild(At);
                    At.AppendChild(text);
                }
                // Observations are matched by S_UntersuchungNr, not by a Guid. Two inspections
                // with the same number would both receive each other's observations.
                for (int z = 0; z < DB.db.T_FeststellungenATVM143_1999.Rows.Count; z++)
                {
                    if (DB.db.T_FeststellungenATVM143_1999[z].S_UntersuchungNr == DB.db.T_UntersuchungenATVM143_1999[y].S_UntersuchungNr)
                    {
                        // HZ blocks are appended to HI after HI999, so observations come last
                        // inside HI, as in the other export.
                        HZ = xmlDoc.CreateElement("", "HZ", "http://www.w3.org/2001/XMLSchema-instance");
                        HI.AppendChild(HZ);

                        // Station values use the same format and comma swap as in the other
                        // export. For example, 3 becomes "3.00" and 0.756 becomes "0.76".
                        At = xmlDoc.CreateElement("", "HZ001", "http://www.w3.org/2001/XMLSchema-instance");
                        text = xmlDoc.CreateTextNode(DB.db.T_FeststellungenATVM143_1999[z].S_Stationierung.ToString("#0.00").Replace(",", "."));
                        HZ.AppendChild(At);
                        At.AppendChild(text);

                        At = xmlDoc.CreateElement("", "HZ002", "http://www.w3.org/2001/XMLSchema-instance");
                        string tmp = "";
                        // The first five characters form the HZ002 code, trimmed. For example,
                        // "ABCDE12" gives "ABCDE", and a short value such as "AB " gives "AB". A
                        // null value throws.
                        if (DB.db.T_FeststellungenATVM143_1999[z].S_SteuerZustandsKürzel.Length > 4)
                        {
                            tmp = DB.db.T_FeststellungenATVM143_1999[z].S_SteuerZustandsKürzel.Substring(0, 5);
                        }
                        else
                        {
                            tmp = DB.db.T_FeststellungenATVM143_1999[z].S_SteuerZustandsKürzel;
                        }
                        // Trimming runs after the cut, so trailing spaces inside the first five
                        // characters are dropped as well. "AB   12" gives "AB" for HZ002 here, and
                        // "12" for HZ005 below.
                        tmp = tmp.Trim();
                        text = xmlDoc.CreateTextNode(tmp);
                        HZ.AppendChild(At);
                        At.AppendChild(text);

                        // HZ003 is written only when a numeric addition exists. This differs from
                        // the other export, where HZ003 is always present.
                        if (!DB.db.T_FeststellungenATVM143_1999[z].IsS_NumZusatzNull())
                        {
                            At = xmlDoc.CreateElement("", "HZ003", "http://www.w3.org/2001/XMLSchema-instance");
                            text = xmlDoc.CreateTextNode(DB.db.T_FeststellungenATVM143_1999[z].S_NumZusatz.ToString());
                            HZ.AppendChild(At);
                            At.AppendChild(text);
                        }
                        // Characters 5 and 6 hold an optional suffix that goes to HZ005. For
                        // example, "ABCDE12" gives "12". Values shorter than seven characters get
                        // no HZ005.
                        if (DB.db.T_FeststellungenATVM143_1999[z].S_SteuerZustandsKürzel.Length >= 7)
                        {
                            // A length of at least seven ensures that Substring(5, 2) stays in
                            // range. Characters beyond the seventh are ignored, so "ABCDE12XY"
                            // still gives "12".
                            string _tmp = DB.db.T_FeststellungenATVM143_1999[z].S_SteuerZustandsKürzel.Substring(5, 2);
                            // "ABCDE 1" yields " 1", which is trimmed to "1". "ABCDE" followed by
                            // two spaces yields an empty HZ005 element rather than none.
                            _tmp = _tmp.Trim();
                            At = xmlDoc.CreateElement("", "HZ005", "http://www.w3.org/2001/XMLSchema-instance");
                            text = xmlDoc.CreateTextNode(_tmp);
                            HZ.AppendChild(At);
                            At.AppendChild(text);
                        }
                        // HZ006 and HZ007 are copied from the position fields as given. Unlike
                        // HG003 and HG004, they are not swapped when VonPunkBisPunktDrehen is set.
                        if (!DB.db.T_FeststellungenATVM143_1999[z].IsS_PositionsangabeVonNull())
                        {
                            At = xmlDoc.CreateElement("", "HZ006", "http://www.w3.org/2001/XMLSchema-instance");
                            text = xmlDoc.CreateTextNode(DB.db.T_FeststellungenATVM143_1999[z].S_PositionsangabeVon.ToString());
                            HZ.AppendChild(At);
                            At.AppendChild(text);
                        }
                        if (!DB.db.T_FeststellungenATVM143_1999[z].IsS_PositionsangabeNachNull())
                        {
                            At = xmlDoc.CreateElement("", "HZ007", "http://www.w3.org/2001/XMLSchema-instance");
                            text = xmlDoc.CreateTextNode(DB.db.T_FeststellungenATVM143_1999[z].S_PositionsangabeNach.ToString());
                            HZ.AppendChild(At);
                            At.AppendChild(text);
                        }
                        // After HZ008 only HZ009 can follow. This layout never writes HZ004,
                        // HZ010, HZ011, HZ014, HZ015 or HZ999, all of which the other export can
                        // write.
                        if (!DB.db.T_FeststellungenATVM143_1999[z].IsS_FrameNummerNull())
                        {
                            At = xmlDoc.CreateElement("", "HZ008", "http://www.w3.org/2001/XMLSchema-instance");
                            text = xmlDoc.CreateTextNode(DB.db.T_FeststellungenATVM143_1999[z].S_FrameNummer.ToString());
                            HZ.AppendChild(At);
                            At.AppendChild(text);
                        }
                        // Photo names combine the inspection number and the photo number. For
                        // example, inspection 7 with photo 2 gives "U7F2.jpg".
                        if (!DB.db.T_FeststellungenATVM143_1999[z].IsS_FotoNummerNull())
                        {
                            // The inspection number comes from row y. The observation was matched
                            // on that same number, so it equals the observation's own
                            // S_UntersuchungNr.
                            string tmpF = "U" + DB.db.T_UntersuchungenATVM143_1999[y].S_UntersuchungNr.ToString() + "F" + DB.db.T_FeststellungenATVM143_1999[z].S_FotoNummer.ToString() + ".jpg";
                            At = xmlDoc.CreateElement("", "HZ009", "http://www.w3.org/2001/XMLSchema-instance");
                            text = xmlDoc.CreateTextNode(tmpF);
                            HZ.AppendChild(At);
                            At.AppendChild(text);
                        }
                    }
                }
            }
            // The fixed reference table follows. Each RT holds a table number (RT001), a code
            // (RT002) and its text (RT004). It is always written after all HG blocks, even when
            // there are no inspections.
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            // Within every RT the children come in the fixed order RT001, RT002, RT004. No RT003
            // is written for any entry.
            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("103");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("F");//art des kanal
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Offene Freispiegelleitung (Gerinne)");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //2
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            // Table 103 has three entries, F, D and K. They are listed in that order rather than
            // alphabetically.
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("103");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("D");//art des kanal
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Druckrohrleitung");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //3
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("103");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("K");//art des kanal
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Geschlossene Freispiegelleitung");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //4
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            // Table 104 starts here with five entries, B, M, R, S and Z. From this entry on, the
            // RT002 lines have no trailing comment, but each block still follows the same
            // three-element pattern.
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("104");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("B");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Bach");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //5
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("104");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("M");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Mischwasser");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //6
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("104");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("R");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Regenwasser");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //7
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("104");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("S");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Schmutzwasser");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //8
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("104");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Z");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Sondernutzung");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //9
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            // Table 105 follows with 32 entries, from "AZ" to "ZG". It is the largest group in the
            // list, taking the entries numbered 9 through 40.
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            // Nothing in this method compares the HG304 material names with these codes. The list
            // is written as fixed data, whichever materials the inspections use.
            text = xmlDoc.CreateTextNode("AZ");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Asbestzement");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //10
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("B");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Beton");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //11
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("BS");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Betonsegmente");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);
            //12
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("BT");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Bitumen");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //13
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("CN");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Edelstahl");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //14
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            // Codes in this table range from one character ("B", "W", "Z") to four ("PVCU"). None
            // of them is shortened, unlike HG001, HG003 and HG004.
            text = xmlDoc.CreateTextNode("EIS");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Nichtidentifiziertes Eisen und Stahl");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //15
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("EPX");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Epoxidharz");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //16
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("FZ");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Faserzement");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //17
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("GFK");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            // RT004 texts contain letters outside ASCII, such as ä here and ß and ö further on.
            // How they are stored depends on the encoding used when the file is saved, because the
            // declaration names none.
            text = xmlDoc.CreateTextNode("Glasfaserverstärkter Kunststoff");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //18
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("GG");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Grauguß");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //19
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("GGG");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Duktiles Gußeisen");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //20
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("KST");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Nichtidentifiziertes Kunststoff");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //21
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            // "MA" is also the RT002 code of a table 106 entry further down. As with "Z", the two
            // entries differ only in their RT001 number.
            text = xmlDoc.CreateTextNode("MA");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Mauerwerk");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //22
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("OB");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Ortbeton");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //23
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("PC");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Polymerbeton");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);
            //24
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("PCC");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Polymermodifizierter Zementbeton");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //25
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("PE");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Polyethylen");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //26
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("PH");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Polyesterharz");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //27
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("PHB");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Polyesterharzbeton");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //28
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("PP");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Polypropylen");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //29
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("PVCU");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Polyvinylchlorid hart");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //30
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("SFB");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Stahlfaserbeton");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //31
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("SPB");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Spannbeton");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //32
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            // The entries are written in code order, not sorted. "SPB" comes before "SB", and
            // later "ZM" comes before "ZG".
            text = xmlDoc.CreateTextNode("SB");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Stahlbeton");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //33
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("ST");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Stahl");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //34
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("STZ");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Steinzeug");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //35
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("SZB");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Spritzbeton");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);
            //36
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("TF");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Teerfaser");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //37
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("W");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Nichtidentifizierter Werkstoff");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);
            //38
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            // "Z" appears as a code in several tables (103, 104, 105, 106, 107, 202, 203 and 207).
            // Only the RT001 number tells these entries apart.
            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Z");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Sonstiger Werkstoff");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //39
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("ZM");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Zementmörtel");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //40
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("105");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("ZG");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Ziegelwerk");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //41
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            // Table 106 starts here with ten entries. The four values the HG305 mapping above can
            // produce, "DN", "EI", "MA" and "Z", are all among them.
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("106");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("BO");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Bogenförmig, Haubenquerschnitt");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //42
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("106");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            // "DN" is the code HG305 receives for the profile "Kreisprofil" or "K".
            text = xmlDoc.CreateTextNode("DN");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Kreisförmig, Kreisquerschnitt");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //43
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("106");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            // "EI" is the code HG305 receives for "Eiprofil" or "E".
            text = xmlDoc.CreateTextNode("EI");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Eiförmig, Eiquerschnitt");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //44
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("106");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("GR");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Offener Graben");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //45
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("106");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            // "MA" is the code HG305 receives for "Maulprofil" or "M".
            text = xmlDoc.CreateTextNode("MA");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Maulquerschnitt");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //46
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("106");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("OV");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Oval");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //47
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("106");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("RE");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Rechteckig, Rechteckquerschnitt");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //48
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("106");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("RI");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Rinnenquerschnitt");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //49
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("106");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("U");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("U-förmig");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //50
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("106");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            // "Z" is the code HG305 receives for "Rechteck und andere Profile" or "R", so a
            // rectangular profile is exported with this code.
            text = xmlDoc.CreateTextNode("Z");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Sonstige Profilart");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //51
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            // Table 107 starts here with eight entries, the letters A through G followed by Z.
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("107");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("A");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Auskleidung werkseitig eingebracht");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //52
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("107");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("B");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Spritzwasserauskleidung");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //53
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("107");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("C");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Vor-Ort-Auskleidung");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //54
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("107");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("D");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Abschnittsweise Auskleidung");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //55
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("107");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("E");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Auskleidung mittels einzelner Rohre");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);
            //56
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("107");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("F");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Auskleidung mittels Endlosrohren");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //57
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("107");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("G");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Close-Fit Auskleidung");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //58
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("107");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Z");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Sonstige Auskleidung");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //59
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            // Table 201 starts here with seven entries: A, E, G, N, S, V and Z.
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("201");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("A");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Abnahme");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //60
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("201");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("E");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Ersterfassung");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //61
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("201");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("G");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Gewährleistung");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //62
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("201");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("N");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Nachuntersuchung");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //63
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("201");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("S");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Nach Sanierung");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //64
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("201");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("V");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Vor Sanierung");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //65
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("201");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Z");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Sonstige");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //66
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            // Table 202 has five entries. Its first code, "ATVM143", is the same fixed string
            // written as HI005 for every inspection.
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("202");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("ATVM143");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("ATV-M 143 Teil 2 (1999)");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //67
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("202");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("EN13508");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("EN 13508-2 8/99");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);
            //68
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("202");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("ISYBAU96");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("ISYBAU 1996");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //69
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("202");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("ISYBAU01");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("ISYBAU 2001");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //70
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("202");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Z");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Sonstige");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //71
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            // Table 203 has four entries: BG, KTV, SP and Z.
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("203");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("BG");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Begehung");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //72
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("203");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("KTV");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Kamera-Inspektion");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //73
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("203");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("SP");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Spiegelung");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //74
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("203");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Z");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Sonstige");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //75
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            // Table 207 closes the list with five entries: CD, DVD, MOD, SVHS and Z. HI114 carries
            // the caller's Videospeichermedium unchanged, and nothing checks it against these
            // codes.
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("207");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("CD");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Compact Disk");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //76
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("207");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            // The DVDExport flag does not affect this entry. The reference list is the same
            // whether or not a DVD export was requested.
            text = xmlDoc.CreateTextNode("DVD");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("DVD-Mdium");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //77
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("207");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("MOD");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Magnet-optisches Laufwerk");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            //78
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("207");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("SVHS");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("SVHS Videokassette");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);
            //79
            RT = xmlDoc.CreateElement("", "RT", "http://www.w3.org/2001/XMLSchema-instance");
            DATA.AppendChild(RT);

            At = xmlDoc.CreateElement("", "RT001", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("207");//code bezeichnung
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT002", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Z");
            RT.AppendChild(At);
            At.AppendChild(text);

            At = xmlDoc.CreateElement("", "RT004", "http://www.w3.org/2001/XMLSchema-instance");
            text = xmlDoc.CreateTextNode("Sonstige");//codetext
            RT.AppendChild(At);
            At.AppendChild(text);

            try
            {
                // Save replaces any file already at Zielpfad. Everything above only builds the
                // tree in memory, so an exception thrown while building, such as from Substring on
                // a one-character S_ArtDesKanals, reaches the caller and no file is written.
                xmlDoc.Save(Zielpfad);
            }
            catch (Exception ex)
            {
                // As in the other export, a save failure here is shown to the user, preferring
                // the inner exception when there is one.
                MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
        }
    }
}
