/*
 * Builds and prints the summary documents and handles the menu commands for scale, language,
 * export and project dialogs. The print-page handler branches on the summary kind selected in
 * lbArtDerZusammenfassung: kind 0 groups the inspection rows of the current exchange format by a
 * profile-and-material key and sums their lengths into durchmesserMeter before PrintPageAufmaß is
 * called. No selection and kinds 1 to 3 go straight to other Zusammenfassung print routines.
 * QueryPageSettings runs before each page and picks landscape only for kind 2, and EndPrint passes
 * the page count to the preview. BerichtNeuZeichnen is shared state: changing the summary kind or
 * the scale sets it, and drawing a page clears it.
 */
namespace CamMobileOffice.B
{
	#region Using-Direktiven
	
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using System.Drawing.Printing;
	
	#endregion
	
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Events

        /// <summary>
        /// Draws one page of the summary kind selected in lbArtDerZusammenfassung. The checks are
        /// separate ifs rather than else-if, but the index has only one value, so for -1, 0, 1, 2
        /// or 3 exactly one branch runs, and any other index draws nothing. Only kind 0 does work
        /// of its own here: it regroups the inspection data of the current exchange format into
        /// durchmesserMeter before handing the page to PrintPageAufmaß.
        /// </summary>
        void pdZusammenfassung_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Clears the flag that lbArtDerZusammenfassung_SelectedIndexChanged and
            // comboBox1_SelectedIndexChanged set. It stays false until the summary kind or the
            // scale changes again.
            BerichtNeuZeichnen = false;
            
            // Kein AktBericht
            if (lbArtDerZusammenfassung.SelectedIndex == -1)
            {
                // With no selection (-1), none of the later index checks match, so this is the
                // only routine called for the page.
                CamMobileOffice.D.Zusammenfassung.PrintPageKeinAktBericht(ref e);
            }

            if (lbArtDerZusammenfassung.SelectedIndex == 0)
            {

                // The list is created anew on every PrintPage call, so lengths never carry over
                // from an earlier page or print run. If the exchange format matches none of the
                // branches below, the list is still empty when PrintPageAufmaß is called.
                durchmesserMeter = new ArrayList();

                // Grouping key for one inspection row: the profile dimensions, optionally followed
                // by a space and the material short name.
                string Durchmesserstring;
                DurchmesserMeter hilfsunterklasse;
                // Set when the key already has an entry in durchmesserMeter. Only then are the
                // row's lengths added to that entry; otherwise a new entry is created.
                bool vorhanden;

                // Mit ATV gewählt
                if (CamMobileOffice.P.DB.AktAustauschFormat == "ATVM143-1999")
                {
                    // One pass over the ATV table. Each row either adds to the matching entry or
                    // creates one, so the list ends with one entry per distinct key.
                    for (int i = 0; i < CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999.Rows.Count; i++)
                    {

                        // Profile
                        if (!CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_ProfilbreiteNull() && !CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_ProfilhöheNull())
                        {
                            // When both dimensions are present, the key is width/height; for
                            // example, width 300 and height 450 give "300/450". The values are
                            // joined through their ToString, so their formatting decides whether
                            // two rows share a key.
                            Durchmesserstring = CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[i].S_Profilbreite + "/" + CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[i].S_Profilhöhe;
                        }
                        else
                        {
                            // When only one dimension is present, that value alone is the key. A
                            // row with width 300 and no height therefore groups with a row whose
                            // only dimension is a height of 300, but not with "300/450".
                            if (!CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_ProfilbreiteNull())
                            {
                                Durchmesserstring = CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[i].S_Profilbreite.ToString();
                            }
                            else
                            {
                                if (!CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_ProfilhöheNull())
                                {
                                    Durchmesserstring = CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[i].S_Profilhöhe.ToString();
                                }
                                else
                                {
                                    // With neither dimension the key starts empty. Rows without
                                    // any profile collect under "" or, when they have a material,
                                    // under a key that begins with a space.
                                    Durchmesserstring = "";
                                }
                            }
                        }

                        // Zusätzlich das Material
                        if (!CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_MaterialKurzbezeichnungNull())
                        {
                            // The material is appended after one space, so "300/450" with material
                            // "B" becomes "300/450 B". That is a different group from "300/450"
                            // without a material.
                            Durchmesserstring = Durchmesserstring + " " + CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[i].S_MaterialKurzbezeichnung;
                        }


                        // Linear search using string ==, which is ordinal and case-sensitive.
                        // Trailing spaces, different case or different number formatting therefore
                        // create separate groups.
                        vorhanden = false;
                        for (int j = 0; j < durchmesserMeter.Count; j++)
                        {
                            // The ArrayList holds plain objects, so each entry is cast back to
                            // DurchmesserMeter. The cast succeeds only while nothing but
                            // DurchmesserMeter instances is added to the list.
                            hilfsunterklasse = (DurchmesserMeter)durchmesserMeter[j];
                            if (hilfsunterklasse.Durchmesser == Durchmesserstring)
                            {
                                vorhanden = true;
                                // For an existing group, a null length is skipped rather than
                                // read, because reading a null column of a typed DataSet row
                                // throws. Present lengths go through Round1Kommastelle one row at
                                // a time before they are added to the sums.
                                if (!CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_UntersuchteLängeNull())
                                {
                                    hilfsunterklasse.UntersuchteLänge = hilfsunterklasse.UntersuchteLänge + CamMobileOffice.D.Zusammenfassung.Round1Kommastelle(CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchteLänge);
                                }
                                if (!CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_GesamteLängeNull())
                                {
                                    hilfsunterklasse.GesamteLänge = hilfsunterklasse.GesamteLänge + CamMobileOffice.D.Zusammenfassung.Round1Kommastelle(CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[i].S_GesamteLänge);
                                }
                            }
                        }

                        // No group has this key yet, so a new entry starts with this row's
                        // lengths.
                        if (!vorhanden)
                        {
                            double hilfsdoubleu;
                            double hilfsdoubleg;
                            // Here the lengths are read without null checks. Any exception,
                            // including the one thrown for a null column, leaves the value at 0,
                            // so a first row without lengths starts its group at 0 and later rows
                            // still add to it.
                            try
                            {
                                hilfsdoubleu = CamMobileOffice.D.Zusammenfassung.Round1Kommastelle(CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchteLänge);
                            }
                            catch
                            {
                                hilfsdoubleu = 0;
                            }
                            try
                            {
                                hilfsdoubleg = CamMobileOffice.D.Zusammenfassung.Round1Kommastelle(CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[i].S_GesamteLänge);
                            }
                            catch
                            {
                                hilfsdoubleg = 0;
                            }
                            // The key is fixed when the entry is created. Later rows with the same
                            // key only change its two length sums.
                            hilfsunterklasse = new DurchmesserMeter(Durchmesserstring, hilfsdoubleu, hilfsdoubleg);
                            durchmesserMeter.Add(hilfsunterklasse);
                        }

                    }
                }

                // Mit ISYBAU gewählt
                if (CamMobileOffice.P.DB.AktAustauschFormat == "ISYBAU-2001")
                {

                    // Same grouping as the ATV branch, run on the ISYBAU table with the same key
                    // rules and the same null handling for lengths.
                    for (int i = 0; i < CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; i++)
                    {
                        Console.WriteLine(i.ToString());
                        if (i == 34)
                        {
                            Console.WriteLine("X");
                        }


                        // Profile
                        if (!CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_ProfilbreiteNull() && !CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_ProfilhöheNull())
                        {
                            // As in the ATV branch: both dimensions give width/height, one
                            // dimension gives that value alone, and none gives "".
                            Durchmesserstring = CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilbreite + "/" + CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilhöhe;
                        }
                        else
                        {
                            if (!CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_ProfilbreiteNull())
                            {
                                Durchmesserstring = CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilbreite.ToString();
                            }
                            else
                            {
                                if (!CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_ProfilhöheNull())
                                {
                                    Durchmesserstring = CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilhöhe.ToString();
                                }
                                else
                                {
                                    Durchmesserstring = "";
                                }
                            }
                        }

                        // Zusätzlich das Material
                        if (!CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_MaterialKurzbezeichnungNull())
                        {
                            // The material is appended after one space, the same way as in the ATV
                            // branch.
                            Durchmesserstring = Durchmesserstring + " " + CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[i].S_MaterialKurzbezeichnung;
                        }


                        // Exact-match search for an existing group with this key.
                        vorhanden = false;
                        for (int j = 0; j < durchmesserMeter.Count; j++)
                        {
                            hilfsunterklasse = (DurchmesserMeter)durchmesserMeter[j];
                            if (hilfsunterklasse.Durchmesser == Durchmesserstring)
                            {
                                vorhanden = true;
                                // Null lengths are skipped for an existing group, as in the ATV
                                // branch.
                                if (!CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_UntersuchteLängeNull())
                                {
                                    hilfsunterklasse.UntersuchteLänge = hilfsunterklasse.UntersuchteLänge + CamMobileOffice.D.Zusammenfassung.Round1Kommastelle(CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchteLänge);
                                }
                                if (!CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_GesamteLängeNull())
                                {
                                    hilfsunterklasse.GesamteLänge = hilfsunterklasse.GesamteLänge + CamMobileOffice.D.Zusammenfassung.Round1Kommastelle(CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[i].S_GesamteLänge);
                                }
                            }
                        }

                        if (!vorhanden)
                        {
                            double hilfsdoubleu;
                            double hilfsdoubleg;
                            try
                            {
                                // A failing read or a null column gives 0 as the new group's start
                                // value.
                                hilfsdoubleu = CamMobileOffice.D.Zusammenfassung.Round1Kommastelle(CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchteLänge);
                            }
                            catch
                            {
                                hilfsdoubleu = 0;
                            }
                            try
                            {
                                hilfsdoubleg = CamMobileOffice.D.Zusammenfassung.Round1Kommastelle(CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[i].S_GesamteLänge);
                            }
                            catch
                            {
                                hilfsdoubleg = 0;
                            }
                            hilfsunterklasse = new DurchmesserMeter(Durchmesserstring, hilfsdoubleu, hilfsdoubleg);
                            durchmesserMeter.Add(hilfsunterklasse);
                        }
                    }
                }

                // Mit DWA-M 149-2, Isybau 2006 Leitung, Sufrib2, Svenskt VattenP93, NORVAR 145-2005 gewählt
                if (CamMobileOffice.P.DB.AktAustauschFormat == "DWA-M 149-2" || CamMobileOffice.P.DB.AktAustauschFormat == "Isybau 2006 Leitung" || CamMobileOffice.P.DB.AktAustauschFormat == "Sufrib2" || CamMobileOffice.P.DB.AktAustauschFormat == "Svenskt VattenP93" || CamMobileOffice.P.DB.AktAustauschFormat == "NORVAR 145-2005")
                {
                    // For these five formats, profile, material and lengths are not columns of the
                    // inspection row. They are separate property rows in
                    // tUntersuchungEigenschaften, joined to the inspection by sUID. The two
                    // profile parts are collected separately and combined into the key only after
                    // all properties have been read.
                    string DurchmesserStringHeight;
                    string DurchmesserStringLenght;
                    string DurchmesserStringMaterial;
                    double UntersuchteLänge;
                    double GesamteLänge;
                    // Largest sStationierung among the inspection's observations. It is used as
                    // the examined length when no usable examined length is stored.
                    double MaxStationierung;

                    // Each inspection scans every property row and every observation row, so the
                    // work grows with the number of inspections times the number of property and
                    // observation rows.
                    for (int i = 0; i < CamMobileOffice.P.DB.db.tUntersuchung.Rows.Count; i++)
                    {
                        // alle zurücksetzen
                        DurchmesserStringHeight = "";
                        // These values are reset for each inspection, so a value found for one
                        // inspection never leaks into the next. A missing property leaves "" or 0.
                        DurchmesserStringLenght = "";
                        DurchmesserStringMaterial = "";
                        UntersuchteLänge = 0;
                        GesamteLänge = 0;
                        MaxStationierung = 0;

                        // Every property row is compared against this inspection's sUID. If
                        // several matching rows carry the same number, the last one read wins.
                        for (int j = 0; j < CamMobileOffice.P.DB.db.tUntersuchungEigenschaften.Rows.Count; j++)
                        {
                            if (CamMobileOffice.P.DB.db.tUntersuchung[i].sUID == CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[j].sUID)
                            {
                                // Number 14 fills the part of the key placed before the slash.
                                if (CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[j].sSonderEigenschaftNr == 14)
                                {
                                    DurchmesserStringHeight = CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[j].sWertText;
                                }
                                // Number 6 fills the part of the key placed after the slash.
                                if (CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[j].sSonderEigenschaftNr == 6)
                                {
                                    DurchmesserStringLenght = CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[j].sWertText;
                                }
                                if (CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[j].sSonderEigenschaftNr == 5)
                                {
                                    // Number 5 supplies the material, taken from sWertCode rather
                                    // than sWertText.
                                    DurchmesserStringMaterial = CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[j].sWertCode;
                                }
                                if (CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[j].sSonderEigenschaftNr == 11)
                                {
                                    // Number 11 is parsed into GesamteLänge. double.Parse uses the
                                    // current culture, so the decimal separator must match it.
                                    // Text that fails to parse leaves the previous value, normally
                                    // 0.
                                    try
                                    {
                                        double hilfsdouble = double.Parse(CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[j].sWertText);
                                        // Stored unrounded; Round1Kommastelle is applied only when
                                        // the value is added to a group.
                                        GesamteLänge = hilfsdouble;
                                    }
                                    catch
                                    {
                                    }
                                }
                                if (CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[j].sSonderEigenschaftNr == 10)
                                {
                                    try
                                    {
                                        double hilfsdouble = double.Parse(CamMobileOffice.P.DB.db.tUntersuchungEigenschaften[j].sWertText);
                                        // Number 10 fills UntersuchteLänge and is passed through
                                        // Round1Kommastelle at once, so it can later be added to a
                                        // group unchanged.
                                        UntersuchteLänge = CamMobileOffice.D.Zusammenfassung.Round1Kommastelle(hilfsdouble);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }

                        // Durchmesserstring zusammensetzen (Height/Lenght [Material])
                        if (DurchmesserStringHeight != "" && DurchmesserStringLenght != "")
                        {
                            // Same key rules as the other formats: both parts give "first/second"
                            // (300 and 450 give "300/450"), one part alone is the key, and none
                            // gives "".
                            Durchmesserstring = DurchmesserStringHeight + "/" + DurchmesserStringLenght;
                        }
                        else
                        {
                            if (DurchmesserStringHeight != "")
                            {
                                Durchmesserstring = DurchmesserStringHeight;
                            }
                            else
                            {
                                if (DurchmesserStringLenght != "")
                                {
                                    Durchmesserstring = DurchmesserStringLenght;
                                }
                                else
                                {
                                    Durchmesserstring = "";
                                }
                            }
                        }

                        if (DurchmesserStringMaterial != "")
                        {
                            // The material code is appended after one space, as in the other
                            // branches.
                            Durchmesserstring = Durchmesserstring + " " + DurchmesserStringMaterial;
                        }


                        // untersuchte Länge suchen ...
                        for (int j = 0; j < CamMobileOffice.P.DB.db.tFeststellung.Rows.Count; j++)
                        {
                            // ... für die Untersuchung i
                            if (CamMobileOffice.P.DB.db.tUntersuchung[i].sUID == CamMobileOffice.P.DB.db.tFeststellung[j].sUID)
                            {
                                // The value starts at -10, so a station that fails to parse can
                                // never exceed MaxStationierung, which starts at 0. Negative
                                // stations are ignored the same way. For example, observations at
                                // 3.5, 12.0 and 27.8 leave MaxStationierung at 27.8; with no
                                // observations it stays 0.
                                double hilfsdouble = -10;
                                try
                                {
                                    // The station is converted to text and parsed again using the
                                    // current culture. A failure keeps the value at -10.
                                    hilfsdouble = double.Parse(CamMobileOffice.P.DB.db.tFeststellung[j].sStationierung.ToString());
                                }
                                catch
                                {
                                }
                                

                                if (hilfsdouble > MaxStationierung)
                                {
                                    MaxStationierung = hilfsdouble;
                                }
                            }
                        }

                        // Linear exact-match search for the key, as in the other branches.
                        vorhanden = false;
                        for (int j = 0; j < durchmesserMeter.Count; j++)
                        {
                            hilfsunterklasse = (DurchmesserMeter)durchmesserMeter[j];
                            if (hilfsunterklasse.Durchmesser == Durchmesserstring)
                            {
                                vorhanden = true;
                                // A stored examined length of exactly 0 counts as missing. That
                                // covers a missing number 10, an unparsable one and a real 0; in
                                // each case the rounded largest station is added instead.
                                if (UntersuchteLänge != 0.0)
                                {
                                    hilfsunterklasse.UntersuchteLänge = hilfsunterklasse.UntersuchteLänge + UntersuchteLänge;
                                }
                                else
                                {
                                    hilfsunterklasse.UntersuchteLänge = hilfsunterklasse.UntersuchteLänge + CamMobileOffice.D.Zusammenfassung.Round1Kommastelle(MaxStationierung);
                                }
                                // The total length is added even when it is 0, which leaves the
                                // sum unchanged.
                                hilfsunterklasse.GesamteLänge = hilfsunterklasse.GesamteLänge + CamMobileOffice.D.Zusammenfassung.Round1Kommastelle(GesamteLänge);
                            }
                        }

                        if (!vorhanden)
                        {
                            double hilfsdoubleu;
                            double hilfsdoubleg;

                            try
                            {
                                // Same choice for a new group: the examined length if it is
                                // non-zero, otherwise the rounded largest station. For example, no
                                // number 10 and a largest station of 27.8 start the group with
                                // Round1Kommastelle(27.8).
                                if (UntersuchteLänge == 0.0)
                                {
                                    hilfsdoubleu = CamMobileOffice.D.Zusammenfassung.Round1Kommastelle(MaxStationierung);
                                }
                                else
                                {
                                    hilfsdoubleu = UntersuchteLänge; ;
                                }
                            }
                            catch
                            {
                                // Reached only if Round1Kommastelle throws; the examined length
                                // then starts at 0.
                                hilfsdoubleu = 0;
                            }

                            try
                            {
                                // GesamteLänge was stored unrounded, so it is rounded here, just
                                // as in the existing-group branch.
                                hilfsdoubleg = CamMobileOffice.D.Zusammenfassung.Round1Kommastelle(GesamteLänge);
                            }
                            catch
                            {
                                hilfsdoubleg = 0;
                            }
                            // New group with this inspection's key and its two lengths.
                            hilfsunterklasse = new DurchmesserMeter(Durchmesserstring, hilfsdoubleu, hilfsdoubleg);
                            durchmesserMeter.Add(hilfsunterklasse);
                        }
                    }
                }
                // Called once the list for the current format is complete. With no matching
                // format, the list it follows is empty.
                CamMobileOffice.D.Zusammenfassung.PrintPageAufmaß(ref e);

            } // Aufmaß

            if (lbArtDerZusammenfassung.SelectedIndex == 1)
            {
                // Kind 1 hands the page to PrintPageCD_Hülle without preparing any data here.
                CamMobileOffice.D.Zusammenfassung.PrintPageCD_Hülle(ref e);
            }

            if (lbArtDerZusammenfassung.SelectedIndex == 2)
            {
                // Kind 2 goes to PrintPageDVD_Hülle; pdZusammenfassung_QueryPageSettings switches
                // the page to landscape for this kind.
                CamMobileOffice.D.Zusammenfassung.PrintPageDVD_Hülle(ref e);
            }

            if (lbArtDerZusammenfassung.SelectedIndex == 3)
            {
                // Kind 3 goes to PrintPageDeckblatt.
                CamMobileOffice.D.Zusammenfassung.PrintPageDeckblatt(ref e);
            }

        } // pdZusammenfassung_PrintPage

        /// <summary>
        /// Changing the summary kind shows the print button and sets BerichtNeuZeichnen, which
        /// pdZusammenfassung_PrintPage clears again when it draws.
        /// </summary>
        private void lbArtDerZusammenfassung_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            bZusammenfassungDrucken.Visible = true;
            BerichtNeuZeichnen = true;

        }

        private void pbZusammenfassung_Click(object sender, System.EventArgs e)
        {

        }

        #endregion
        
        #region neue printfunktion

        /// <summary>
        /// The print document raises this before each page, ahead of PrintPage, so the orientation
        /// is decided page by page from the current selection.
        /// </summary>
        void pdZusammenfassung_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
            // Only kind 2 prints in landscape. The else branch sets portrait explicitly, so the
            // orientation never depends on what an earlier page or selection left in the settings.
            if (lbArtDerZusammenfassung.SelectedIndex == 2)
            {
                e.PageSettings.Landscape = true;
            }
            else
            {
                e.PageSettings.Landscape = false;
            }
        }
        #endregion

        ///// pdZusammenfassung_QueryPageSettings()
        
        #region Maßstab

        private void ppcZusammenfassung_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Reads the scale from cbMaßstab, sets it on HaltungsGrafik and stores it in the current
        /// inspection row of the active exchange format.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int myint = 0;
            try
            {
                // Everything from the third character on is taken as the number; for the text
                // "1:100", Substring(2) gives "100" and the scale becomes 100. Text shorter than
                // two characters, or a non-numeric remainder, throws and lands in the catch.
                myint = Convert.ToInt32(cbMaßstab.Text.Substring(2));
            }
            catch
            {
                // On bad text the message is shown and the method returns before any scale is set,
                // so HaltungsGrafik and the database keep their previous values.
                MessageBox.Show("Kann nicht zum Maßstab umgewandelt werden");
                return;
            }
            // Set before the format checks, so HaltungsGrafik takes the new scale even when the
            // format matches none of the branches below.
            CamMobileOffice.D.HaltungsGrafik.Maßstab = myint;

            if (CamMobileOffice.P.DB.AktAustauschFormat == "ATVM143-1999")
            {
                // AktUid is used as the row index of the typed table, so it must be a valid
                // position in that table or the indexer throws. Save(false) then writes the
                // change.
                CamMobileOffice.P.DB.db.T_UntersuchungenATVM143_1999[AktUid].S_HGMassstab = myint;   // neuer Maßstab
                CamMobileOffice.P.DB.Save(false);
            }

            if (CamMobileOffice.P.DB.AktAustauschFormat == "ISYBAU-2001")
            {
                // Same row-index rule for the ISYBAU table, followed by Save(false).
                CamMobileOffice.P.DB.db.T_UntersuchungenISYBAU_2001[AktUid].S_HGMassstab = myint;  // neuer Maßstab
                CamMobileOffice.P.DB.Save(false);
            }

            if (CamMobileOffice.P.DB.AktAustauschFormat == "DWA-M 149-2" || CamMobileOffice.P.DB.AktAustauschFormat == "Isybau 2006 Leitung"
                || CamMobileOffice.P.DB.AktAustauschFormat == "Sufrib2" || CamMobileOffice.P.DB.AktAustauschFormat == "Svenskt VattenP93" || CamMobileOffice.P.DB.AktAustauschFormat == "NORVAR 145-2005")
            {
                // For the five property-based formats, the new scale is set only on the row in
                // memory; no Save call follows in this method.
                CamMobileOffice.P.DB.db.tUntersuchung[AktUid].sHGMaßstab = myint;
            }

            // Marks the report for redrawing; pdZusammenfassung_PrintPage clears the flag again.
            BerichtNeuZeichnen = true;

        }

        /// <summary>
        /// The seven scale menu items act like radio buttons: each handler checks its own item,
        /// unchecks the other six, stores its value as S_Massstab in the first row of
        /// T_DruckenEinstellungen and calls SaveConfig. That first row must exist, or the index [0]
        /// throws. This setting lives in the configuration, separate from the per-inspection scale
        /// set by comboBox1_SelectedIndexChanged.
        /// </summary>
        private void mMaßstab25_Click(object sender, EventArgs e)
        {
            mMaßstab25.Checked = true;
            mMaßstab50.Checked = false;
            mMaßstab75.Checked = false;
            mMaßstab100.Checked = false;
            mMaßstab150.Checked = false;
            mMaßstab200.Checked = false;
            mMaßstab250.Checked = false;
            CamMobileOffice.C.DB.db.T_DruckenEinstellungen[0].S_Massstab = 25;
            CamMobileOffice.C.DB.SaveConfig();
        }

        /// <summary>
        /// Same steps as mMaßstab25_Click, storing 50.
        /// </summary>
        private void mMaßstab50_Click(object sender, EventArgs e)
        {
            mMaßstab25.Checked = false;
            mMaßstab50.Checked = true;
            mMaßstab75.Checked = false;
            mMaßstab100.Checked = false;
            mMaßstab150.Checked = false;
            mMaßstab200.Checked = false;
            mMaßstab250.Checked = false;
            CamMobileOffice.C.DB.db.T_DruckenEinstellungen[0].S_Massstab = 50;
            CamMobileOffice.C.DB.SaveConfig();
        }

        /// <summary>
        /// Same steps, storing 75.
        /// </summary>
        private void mMaßstab75_Click(object sender, EventArgs e)
        {
            mMaßstab25.Checked = false;
            mMaßstab50.Checked = false;
            mMaßstab75.Checked = true;
            mMaßstab100.Checked = false;
            mMaßstab150.Checked = false;
            mMaßstab200.Checked = false;
            mMaßstab250.Checked = false;
            CamMobileOffice.C.DB.db.T_DruckenEinstellungen[0].S_Massstab = 75;
            CamMobileOffice.C.DB.SaveConfig();
        }

        /// <summary>
        /// Same steps, storing 100.
        /// </summary>
        private void mMaßstab100_Click(object sender, EventArgs e)
        {
            mMaßstab25.Checked = false;
            mMaßstab50.Checked = false;
            mMaßstab75.Checked = false;
            mMaßstab100.Checked = true;
            mMaßstab150.Checked = false;
            mMaßstab200.Checked = false;
            mMaßstab250.Checked = false;
            CamMobileOffice.C.DB.db.T_DruckenEinstellungen[0].S_Massstab = 100;
            CamMobileOffice.C.DB.SaveConfig();
        }

        /// <summary>
        /// Same steps, storing 150.
        /// </summary>
        private void mMaßstab150_Click(object sender, EventArgs e)
        {
            mMaßstab25.Checked = false;
            mMaßstab50.Checked = false;
            mMaßstab75.Checked = false;
            mMaßstab100.Checked = false;
            mMaßstab150.Checked = true;
            mMaßstab200.Checked = false;
            mMaßstab250.Checked = false;
            CamMobileOffice.C.DB.db.T_DruckenEinstellungen[0].S_Massstab = 150;
            CamMobileOffice.C.DB.SaveConfig();
        }

        /// <summary>
        /// Same steps, storing 200.
        /// </summary>
        private void mMaßstab200_Click(object sender, EventArgs e)
        {
            mMaßstab25.Checked = false;
            mMaßstab50.Checked = false;
            mMaßstab75.Checked = false;
            mMaßstab100.Checked = false;
            mMaßstab150.Checked = false;
            mMaßstab200.Checked = true;
            mMaßstab250.Checked = false;
            CamMobileOffice.C.DB.db.T_DruckenEinstellungen[0].S_Massstab = 200;
            CamMobileOffice.C.DB.SaveConfig();
        }

        /// <summary>
        /// Same steps, storing 250.
        /// </summary>
        private void mMaßstab250_Click(object sender, EventArgs e)
        {
            mMaßstab25.Checked = false;
            mMaßstab50.Checked = false;
            mMaßstab75.Checked = false;
            mMaßstab100.Checked = false;
            mMaßstab150.Checked = false;
            mMaßstab200.Checked = false;
            mMaßstab250.Checked = true;
            CamMobileOffice.C.DB.db.T_DruckenEinstellungen[0].S_Massstab = 250;
            CamMobileOffice.C.DB.SaveConfig();
        }

        #endregion

        ///// mMaßstab25_Click() - mMaßstab250_Click()

        #region Sprache

        private void menuItem4_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks for confirmation with OK/Cancel; Cancel returns before any menu check or setting
        /// changes. On OK the culture name "de-DE" is stored as S_AktSprache, saved with
        /// SaveConfig, and the form closes.
        /// </summary>
        private void miDeutsch_Click(object sender, System.EventArgs e)
        {
            DialogResult MessageBoxAntwort = MessageBox.Show(Res.res.GetMeldung(Res.resenum.INFO.SpracheWurdeGeändertNeustarten), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (MessageBoxAntwort == DialogResult.Cancel)
            {
                return;
            }

            // Muss in C# erst hinzugefügt werden
            if (CamMobileOffice.C.DB.db.T_ProgrammEinstellungen.Rows.Count == 0)
            {
                // An empty settings table first gets one new row, so the write to index [0] below
                // does not fail on a missing row.
                CamMobileOffice.P.DS.T_ProgrammEinstellungenRow newrow = CamMobileOffice.C.DB.db.T_ProgrammEinstellungen.NewT_ProgrammEinstellungenRow();
                CamMobileOffice.C.DB.db.T_ProgrammEinstellungen.AddT_ProgrammEinstellungenRow(newrow);
            }

            // Of the six menu items set here, only miDeutsch stays checked; menuItem5 and
            // menuItem6 are unchecked along with the others.
            miDeutsch.Checked = true;
            miEnglisch.Checked = false;
            miHolländisch.Checked = false;
            miNorwegisch.Checked = false;
            menuItem5.Checked = false;
            menuItem6.Checked = false;

            CamMobileOffice.C.DB.db.T_ProgrammEinstellungen[0].S_AktSprache = "de-DE";
            // SaveConfig runs before Close, so the choice is written before the form goes away.
            CamMobileOffice.C.DB.SaveConfig();

            // Closing the form is the last step. The confirmation text asks for a restart, and
            // nothing in this method applies the new culture to the running form.
            this.Close();
        }

        /// <summary>
        /// Same steps as miDeutsch_Click, storing "en-GB" and leaving only miEnglisch checked.
        /// </summary>
        private void miEnglisch_Click(object sender, System.EventArgs e)
        {
            DialogResult MessageBoxAntwort = MessageBox.Show(Res.res.GetMeldung(Res.resenum.INFO.SpracheWurdeGeändertNeustarten), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (MessageBoxAntwort == DialogResult.Cancel)
            {
                return;
            }

            // Muss in C# erst hinzugefügt werden
            if (CamMobileOffice.C.DB.db.T_ProgrammEinstellungen.Rows.Count == 0)
            {
                CamMobileOffice.P.DS.T_ProgrammEinstellungenRow newrow = CamMobileOffice.C.DB.db.T_ProgrammEinstellungen.NewT_ProgrammEinstellungenRow();
                CamMobileOffice.C.DB.db.T_ProgrammEinstellungen.AddT_ProgrammEinstellungenRow(newrow);
            }

            miDeutsch.Checked = false;
            miEnglisch.Checked = true;
            miHolländisch.Checked = false;
            miNorwegisch.Checked = false;
            menuItem5.Checked = false;
            menuItem6.Checked = false;

            CamMobileOffice.C.DB.db.T_ProgrammEinstellungen[0].S_AktSprache = "en-GB";
            CamMobileOffice.C.DB.SaveConfig();

            this.Close();
        }

        /// <summary>
        /// Same steps as miDeutsch_Click, storing "nl-NL" and leaving only miHolländisch checked.
        /// </summary>
        private void miHolländisch_Click(object sender, System.EventArgs e)
        {
            DialogResult MessageBoxAntwort = MessageBox.Show(Res.res.GetMeldung(Res.resenum.INFO.SpracheWurdeGeändertNeustarten), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (MessageBoxAntwort == DialogResult.Cancel)
            {
                return;
            }

            // Muss in C# erst hinzugefügt werden
            if (CamMobileOffice.C.DB.db.T_ProgrammEinstellungen.Rows.Count == 0)
            {
                CamMobileOffice.P.DS.T_ProgrammEinstellungenRow newrow = CamMobileOffice.C.DB.db.T_ProgrammEinstellungen.NewT_ProgrammEinstellungenRow();
                CamMobileOffice.C.DB.db.T_ProgrammEinstellungen.AddT_ProgrammEinstellungenRow(newrow);
            }

            miDeutsch.Checked = false;
            miEnglisch.Checked = false;
            miHolländisch.Checked = true;
            miNorwegisch.Checked = false;
            menuItem5.Checked = false;
            menuItem6.Checked = false;

            CamMobileOffice.C.DB.db.T_ProgrammEinstellungen[0].S_AktSprache = "nl-NL";
            CamMobileOffice.C.DB.SaveConfig();

            this.Close();
        }

        private void miSprache_Click(object sender, System.EventArgs e)
        {

        }

        #endregion

        ///// miDeutsch_Click() - miHolländisch_Click()
        
        #region Aufmaß Drucken

        private void button1_Click_2(object sender, System.EventArgs e)
        {

        }

        #endregion

        ///// button1_Click_2()

        void pdZusammenfassung_EndPrint(object sender, PrintEventArgs e)
        {
            // After a print run, ppcZusammenfassung.Rows is set to the page count that
            // Zusammenfassung.AnzahlSeiten holds at that moment.
            ppcZusammenfassung.Rows = CamMobileOffice.D.Zusammenfassung.AnzahlSeiten;
        }



        #region Export ATV-DVWK-M 143-2

        /// <summary>
        /// Returns without doing anything when CheckMehrfachdvd returns true. Otherwise it sets the
        /// status to Pause and then opens the export dialog modally; this method does not change
        /// the status back after the dialog closes.
        /// </summary>
        private void miExportDWAM1492_Click(object sender, EventArgs e)
        {
            if (CheckMehrfachdvd())
            {
                return;
            }

            ChangeStatus(Status.Pause);
            CamMobileOffice.E.E_DWA_M149 hilfsform = new CamMobileOffice.E.E_DWA_M149();
            hilfsform.ShowDialog();
        }

        #endregion


        #region Export ATV 1999

        /// <summary>
        /// Same check and status change as miExportDWAM1492_Click, then the E_DWA_1999_konfig
        /// dialog.
        /// </summary>
        private void miExportATV1999_Click(object sender, System.EventArgs e)
        {

            if (CheckMehrfachdvd())
            {
                return;
            }

            ChangeStatus(Status.Pause);
            CamMobileOffice.E.E_DWA_1999_konfig hilfsform = new CamMobileOffice.E.E_DWA_1999_konfig();
            hilfsform.ShowDialog();
        }

        #endregion



        #region Export ISYBAU

        /// <summary>
        /// Same check and status change, then the ISYSBAU_EN_konfig dialog.
        /// </summary>
        private void miExportISYBAUEN_Click(object sender, System.EventArgs e)
        {
            if (CheckMehrfachdvd())
            {
                return;
            }

            ChangeStatus(Status.Pause);
            CamMobileOffice.E.ISYSBAU_EN_konfig hilfsform = new CamMobileOffice.E.ISYSBAU_EN_konfig();
            hilfsform.ShowDialog();
        }

        #endregion



        #region Projekt mehrere CDs

        /// <summary>
        /// Opens ProjektVerwaltung modally, without the CheckMehrfachdvd test and without a status
        /// change.
        /// </summary>
        private void miProjekteZusammenfuehren_Click(object sender, EventArgs e)
        {
            ProjektVerwaltung hilf = new ProjektVerwaltung();
            hilf.ShowDialog();
        }

        /// <summary>
        /// Runs the CheckMehrfachdvd test, but unlike the export handlers it opens ProjektAufteilen
        /// without setting the status to Pause.
        /// </summary>
        private void miProjektBrennen_Click(object sender, EventArgs e)
        {
            if (CheckMehrfachdvd())
            {
                return;
            }

            ProjektAufteilen hilf = new ProjektAufteilen();
            hilf.ShowDialog();
        }
        #endregion

        // Hilfe

        private void miHilfe_Click(object sender, EventArgs e)
        {

        }
    }
}
