/*
 * Starts the application and prepares the main form before the user sees it. Main takes an
 * optional project path from the first command-line argument, loads the configuration and two
 * resource managers, then runs the form. On Load, captions are localized, the product version is
 * painted into three picture-box images, a Wibukey object is created and the timer is started. A
 * permission check then decides between closing the form and restoring language, logo, scale and
 * abbreviation settings from the first rows of the configuration tables. After that a project is
 * opened from the command line, the program folder or a user-chosen folder, and a registry lookup
 * decides whether the can3D export menu item is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Reflection;
using System.Resources;

using Microsoft.Win32;


using CamMobileOffice.Res;
using CamMobileOffice.C;


namespace CamMobileOffice.B
{
    /// <summary>
    /// Summary description for MainForm.
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Main

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for COM-based parts
        /// such as the folder browser dialog and the clipboard.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            // Only the first argument is used, and only when it names an existing file; otherwise
            // StartProjekt keeps its prior value and Load falls back to the program folder or a
            // folder dialog.
            if (args.Length > 0 && File.Exists(args[0]))
                StartProjekt = args[0];
            
            // The configuration is read here, before the form exists, and read again in Load after
            // the permission check.
            DB.InitConfig();
            // ResourceManager resolves these base names lazily, so a wrong name does not fail here
            // but on the first string lookup.
            DB.Emgr = new ResourceManager("CamMobileOffice.ErrorText", Assembly.GetExecutingAssembly());
            DB.Tmgr = new ResourceManager("CamMobileOffice.Texte", Assembly.GetExecutingAssembly());

            // Blocks until the main form closes, which ends the program.
            Application.Run(new MainForm());
        }

        #endregion


        //Formularevent Load
        private void MainForm_Load(object sender, System.EventArgs e)
        {
            // Runs before InitResource because InitResource fetches every caption through
            // res.GetMeldung.
            res.InitResourceTexte();

            InitResource();

            // The version text is drawn at (220, 63), and the black 50x24 rectangle at (220, 64)
            // blanks the area behind it first.
            int x = 220;
            int y = 63;

            // Graphics.FromImage draws directly into the image's bitmap, so the version becomes
            // part of the picture itself; it throws if the image is null or has an indexed pixel
            // format.
            Graphics pbInfo = Graphics.FromImage(pbRenvenoLogo.Image);
            pbInfo.FillRectangle(new SolidBrush(Color.Black), x, 64, 50, 24);
            pbInfo.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            pbInfo.DrawString(Application.ProductVersion, new System.Drawing.Font("Arial", 15.0f, FontStyle.Italic, GraphicsUnit.Pixel), new SolidBrush(Color.DarkGray),
                (float)x, (float)y);

            // The same blank-and-draw steps are repeated at the same coordinates on the print tab
            // image.
            pbInfo = Graphics.FromImage(pbDrucken.Image);
            pbInfo.FillRectangle(new SolidBrush(Color.Black), x, 64, 50, 24);
            pbInfo.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            pbInfo.DrawString(Application.ProductVersion, new System.Drawing.Font("Arial", 15.0f, FontStyle.Italic, GraphicsUnit.Pixel), new SolidBrush(Color.DarkGray),
                (float)x, (float)y);


            // The same steps again for the summary tab image, so all three images show the same
            // version text.
            pbInfo = Graphics.FromImage(pbZusammenfassung.Image);
            pbInfo.FillRectangle(new SolidBrush(Color.Black), x, 64, 50, 24);
            pbInfo.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            pbInfo.DrawString(Application.ProductVersion, new System.Drawing.Font("Arial", 15.0f, FontStyle.Italic, GraphicsUnit.Pixel), new SolidBrush(Color.DarkGray),
                (float)x, (float)y);





            // wk is assigned before timer1_Tick is called below, so it already exists on the first
            // tick.
            wk = new WIBUKEYLib.Wibukey();

            // Calling the handler directly runs its work once now instead of after the first
            // interval; the handler must therefore accept a null sender and null event args.
            timer1_Tick(null, null);
            timer1.Enabled = true;

            // Everything up to the project opening depends on this check; without the permission,
            // the else branch closes the form.
            if (CheckBerechtigung(Berechtigung.ProjektÖffnen))
            {
                ViewMode = false;


                // Abbreviations are loaded and the configuration is re-read before any setting
                // from T_ProgrammEinstellungen or T_DruckenEinstellungen is used below.
                DB.InitKürzel();

                DB.InitConfig();
                
                // Only row 0 holds the program settings; the count check prevents an index
                // exception on an empty table.
                if (DB.db.T_ProgrammEinstellungen.Count > 0)
                {
                    // The six language checks are separate ifs, and each checks exactly one
                    // language item. A code matching none of them, for example "it-IT", leaves the
                    // checkmarks and mMaßstab visibility as the designer set them. Only "de-DE"
                    // shows the scale menu.
                    if (DB.db.T_ProgrammEinstellungen[0].S_AktSprache == "de-DE")
                    {
                        miDeutsch.Checked = true;
                        miEnglisch.Checked = false;
                        miHolländisch.Checked = false;
            miNorwegisch.Checked = false;
            menuItem5.Checked = false;
			menuItem6.Checked = false;
                        mMaßstab.Visible = true;
                    }

                    if (DB.db.T_ProgrammEinstellungen[0].S_AktSprache == "en-GB")
                    {
                        miDeutsch.Checked = false;
                        miEnglisch.Checked = true;
                        miHolländisch.Checked = false;
            miNorwegisch.Checked = false;
            menuItem5.Checked = false;
			menuItem6.Checked = false;
          mMaßstab.Visible = false;
                    }

                    if (DB.db.T_ProgrammEinstellungen[0].S_AktSprache == "nl-NL")
                    {
                        miDeutsch.Checked = false;
                        miEnglisch.Checked = false;
            miHolländisch.Checked = true;
            miNorwegisch.Checked = false;
            menuItem5.Checked = false;
			menuItem6.Checked = false;
            mMaßstab.Visible = false;
        }
        if (DB.db.T_ProgrammEinstellungen[0].S_AktSprache == "nb-NO")
        {
            miDeutsch.Checked = false;
            miEnglisch.Checked = false;
            miHolländisch.Checked = false;
            miNorwegisch.Checked = true;
            menuItem5.Checked = false;
			menuItem6.Checked = false;
            mMaßstab.Visible = false;
        }
						if (DB.db.T_ProgrammEinstellungen[0].S_AktSprache == "sv-SE")
        {
            miDeutsch.Checked = false;
            miEnglisch.Checked = false;
            miHolländisch.Checked = false;
            miNorwegisch.Checked = false;
            // menuItem5 is the item captioned with the Swedish text in InitResource.
            menuItem5.Checked = true;
            menuItem6.Checked = false;
			mMaßstab.Visible = false;
        }
											if (DB.db.T_ProgrammEinstellungen[0].S_AktSprache == "fr-FR")
        {
            miDeutsch.Checked = false;
            miEnglisch.Checked = false;
            miHolländisch.Checked = false;
            miNorwegisch.Checked = false;
            menuItem5.Checked = false;
            // menuItem6 is the item captioned with the French text in InitResource.
            menuItem6.Checked = true;
			mMaßstab.Visible = false;
												}
					
				}
                // Both conditions gate the whole block, so the scale default and the abbreviation
                // setting below are also handled only when a logo alignment is stored.
                if (DB.db.T_DruckenEinstellungen.Count > 0 && DB.db.T_DruckenEinstellungen[0].IsS_LogoAusrichtungNull() == false)
                {
                    // Alignment codes map as -1 = no logo, 0 = left, 1 = centered, 2 = right; any
                    // other value leaves all four radio buttons unchanged.
                    if (DB.db.T_DruckenEinstellungen[0].S_LogoAusrichtung == -1)
                    {
                        rbLogoPositionLinks.Checked = false;
                        rbLogoPositionCenter.Checked = false;
                        rbLogoPositionRechts.Checked = false;
                        rbLogoPositionKeinLogo.Checked = true;
                    }

                    if (DB.db.T_DruckenEinstellungen[0].S_LogoAusrichtung == 0)
                    {
                        rbLogoPositionLinks.Checked = true;
                        rbLogoPositionCenter.Checked = false;
                        rbLogoPositionRechts.Checked = false;
                        rbLogoPositionKeinLogo.Checked = false;
                    }

                    if (DB.db.T_DruckenEinstellungen[0].S_LogoAusrichtung == 1)
                    {
                        rbLogoPositionLinks.Checked = false;
                        rbLogoPositionCenter.Checked = true;
                        rbLogoPositionRechts.Checked = false;
                        rbLogoPositionKeinLogo.Checked = false;
                    }

                    if (DB.db.T_DruckenEinstellungen[0].S_LogoAusrichtung == 2)
                    {
                        rbLogoPositionLinks.Checked = false;
                        rbLogoPositionCenter.Checked = false;
                        rbLogoPositionRechts.Checked = true;
                        rbLogoPositionKeinLogo.Checked = false;
                    }
                    // A missing scale becomes 100 and is saved at once, so the next start finds a
                    // stored value and checks mMaßstab100.
                    if (DB.db.T_DruckenEinstellungen[0].IsS_MassstabNull())
                    {
                        DB.db.T_DruckenEinstellungen[0].S_Massstab = 100;
                        DB.SaveConfig();
                    }


                    // Only the values 25, 50, 75, 100, 150, 200 and 250 check an item. These
                    // branches never uncheck the other items, so a value like 125 leaves every
                    // scale item as the designer set it.
                    if (DB.db.T_DruckenEinstellungen[0].S_Massstab == 25)
                    {
                        mMaßstab25.Checked = true;
                    }
                    if (DB.db.T_DruckenEinstellungen[0].S_Massstab == 50)
                    {
                        mMaßstab50.Checked = true;
                    }
                    if (DB.db.T_DruckenEinstellungen[0].S_Massstab == 75)
                    {
                        mMaßstab75.Checked = true;
                    }
                    if (DB.db.T_DruckenEinstellungen[0].S_Massstab == 100)
                    {
                        mMaßstab100.Checked = true;
                    }
                    if (DB.db.T_DruckenEinstellungen[0].S_Massstab == 150)
                    {
                        mMaßstab150.Checked = true;
                    }
                    if (DB.db.T_DruckenEinstellungen[0].S_Massstab == 200)
                    {
                        mMaßstab200.Checked = true;
                    }
                    if (DB.db.T_DruckenEinstellungen[0].S_Massstab == 250)
                    {
                        mMaßstab250.Checked = true;
                    }
                    // The abbreviation checkmark keeps its designer state when the stored flag is
                    // null.
                    if (DB.db.T_DruckenEinstellungen[0].IsS_KürzelZeigenNull() == false)
                    {
                        miKürzelZeigen.Checked = DB.db.T_DruckenEinstellungen[0].S_KürzelZeigen;
                    }
                }

            }
            else
            {
                //Programm beenden, da keine Berechtigung vorhanden ist.
                MessageBox.Show(res.GetMeldung(resenum.FEHLER.WibuKeyNichtBerechtigt));
                // Return after Close so no project is opened and no registry lookup runs on a
                // closing form. The form closes once Load has returned (Mono cannot go on showing
                // a form that was closed inside its Load).
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }

            // Wenn bei Programmastart ein Projekt angegeben wurde, dieses automatisch öffnen,
            // sonst eines aus dem Ordner des Programm öffnen und falls nichts passt fragen was
            // der Benutzer machen möchte
            string pfad;
            // An empty StartProjekt means no usable argument was given, so the default Projekt.kdb
            // next to the executable is tried, for example C:\Programm\Projekt.kdb.
            if (StartProjekt == "")
                pfad = Application.StartupPath + @"\" + "Projekt.kdb";
            else
                pfad = StartProjekt;

            if (File.Exists(pfad))
            {
                ProjektÖffnen(pfad);
                // The title shows the last segment of the program folder, for example
                // "C:\Daten\Kanal7" gives "Kanal7", followed by the current exchange format from
                // P.DB. It uses StartupPath even when the project came from the command line.
                this.Text = "Renveno CamMobile Office: " + Application.StartupPath.Split('\\')[Application.StartupPath.Split('\\').Length - 1].ToString() + " (" + P.DB.AktAustauschFormat + ")";
            }
            else
            {
                // The dialog reopens until a folder with a project is found or the user cancels;
                // cancelling leaves the form running with no project opened.
                while (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Only the fixed file name Projekt.kdb is looked for inside the chosen folder.
                    pfad = folderBrowserDialog1.SelectedPath + @"\" + "Projekt.kdb";

                    if (File.Exists(pfad))
                    {
                        ProjektÖffnen(pfad);
                        this.Text = "Renveno CamMobile Office: " + folderBrowserDialog1.SelectedPath.Split('\\')[folderBrowserDialog1.SelectedPath.Split('\\').Length - 1].ToString() + " (" + P.DB.AktAustauschFormat + ")";
                        break;
                    }
                    else
                    {
                        // A folder that only has ProjektV2.kdb is imported into Projekt.kdb in the
                        // same folder; the window title is not set on this path.
                        string pfadAlt = folderBrowserDialog1.SelectedPath + @"\" + "ProjektV2.kdb";

                        if (File.Exists(pfadAlt))
                        {
                            ProjektV2Import(pfadAlt, pfad, folderBrowserDialog1.SelectedPath);
                            break;
                        }
                    }

                    // Reached only when neither file exists in the chosen folder; the folder path
                    // is appended to the message and the dialog opens again.
                    MessageBox.Show(res.GetMeldung(resenum.FEHLER.KeinProjektImOrdner) + " (" + folderBrowserDialog1.SelectedPath + ")");
                }
            }


            // OpenSubKey returns null when the key is missing; in that case mican3DExport keeps
            // its designer visibility, since no branch below touches it.
            RegistryKey rkCanOffice = Registry.LocalMachine.OpenSubKey(@"Software\Renveno Inspektionssysteme\can3D");
            if (rkCanOffice != null)
            {
                object rValueInstallPath = rkCanOffice.GetValue("can3D Office InstallPath");
                if (rValueInstallPath != null)
                {
                    // can3DPfad is kept in a field for later use. Path.Combine adds the separator,
                    // so "D:\can3D" gives "D:\can3D\can3D.exe".
                    can3DPfad = System.IO.Path.Combine(rValueInstallPath.ToString(), "can3D.exe");

                    // The menu item is shown only when the registered install path really contains
                    // the executable.
                    if (File.Exists(can3DPfad))
                    {
                        mican3DExport.Visible = true;
                    }
                    else
                    {
                        mican3DExport.Visible = false;
                    }
                }
                else
                {
                    mican3DExport.Visible = false;
                }
            }

        }

        /// <summary>
        /// Sets every menu, button, tab and list caption from res.GetMeldung, so it must run after
        /// res.InitResourceTexte.
        /// </summary>
        private void InitResource()
        {
            mITitelDatei.Text = res.GetMeldung(resenum.BUTTONTEXT.Datei);
            mIProjektNeuAnlegen.Text = res.GetMeldung(resenum.BUTTONTEXT.ProjektAnlegen);
            miProjektÖffnen.Text = res.GetMeldung(resenum.BUTTONTEXT.ProjektÖffnen);
            mIProjaktÄndern.Text = res.GetMeldung(resenum.BUTTONTEXT.ProjektÄndern);
            mIDrucken.Text = res.GetMeldung(resenum.BUTTONTEXT.Drucken);
            miBeenden.Text = res.GetMeldung(resenum.BUTTONTEXT.Beenden);

            // Untersuchung items reuse the shared "ändern" and "Löschen" texts, which the
            // Feststellung items below also use.
            mITitelUntersuchnung.Text = res.GetMeldung(resenum.BUTTONTEXT.Untersuchungen);
            mINeueUntersuchung.Text = res.GetMeldung(resenum.BUTTONTEXT.VideoImportieren);
            MiUntersuchungÄndern.Text = res.GetMeldung(resenum.BUTTONTEXT.ändern);
            mIUntersuchungLöschen.Text = res.GetMeldung(resenum.BUTTONTEXT.Löschen);


            mITitelFeststellungen.Text = res.GetMeldung(resenum.BUTTONTEXT.Feststellungen);
            mIFeststellungNeuAnlegen.Text = res.GetMeldung(resenum.BUTTONTEXT.NeuAnlegen);
            mIFeststellungÄndern.Text = res.GetMeldung(resenum.BUTTONTEXT.ändern);
            mIFeststellungLöschen.Text = res.GetMeldung(resenum.BUTTONTEXT.Löschen);
            mIFeststellungSortieren.Text = res.GetMeldung(resenum.BUTTONTEXT.Sortieren);
            mIFeststellungFotosAus.Text = res.GetMeldung(resenum.BUTTONTEXT.AlleFotosAus);

            mIFeststellungFotosEin.Text = res.GetMeldung(resenum.BUTTONTEXT.AlleFotosEin);

            mITitelExport.Text = res.GetMeldung(resenum.BUTTONTEXT.Exportieren);
            miExportISYBAU.Text = res.GetMeldung(resenum.BUTTONTEXT.Isybau);
            miExportEN.Text = res.GetMeldung(resenum.BUTTONTEXT.EN);

            mITitelAnsicht.Text = res.GetMeldung(resenum.BUTTONTEXT.Ansicht);
            mIZoom.Text = res.GetMeldung(resenum.BUTTONTEXT.Zoom);
            mIZoom400.Text = res.GetMeldung(resenum.BUTTONTEXT.Prozent400);
            mIZoom200.Text = res.GetMeldung(resenum.BUTTONTEXT.Prozent200);
            mIZoom100.Text = res.GetMeldung(resenum.BUTTONTEXT.Prozent100);
            mIZoom50.Text = res.GetMeldung(resenum.BUTTONTEXT.Prozent50);
            mIZoom25.Text = res.GetMeldung(resenum.BUTTONTEXT.Prozent25);
            mIAnsichtHöheEinpassen.Text = res.GetMeldung(resenum.BUTTONTEXT.HöheEinpassen);
            mIAnsichtBreiteEinpassen.Text = res.GetMeldung(resenum.BUTTONTEXT.BreiteEinpassen);

            mITitelSonstiges.Text = res.GetMeldung(resenum.BUTTONTEXT.Sonstiges);
            mILogoImportieren.Text = res.GetMeldung(resenum.BUTTONTEXT.LogoImportieren);
            mILogoPositionieren.Text = res.GetMeldung(resenum.BUTTONTEXT.LogoPositionieren);
            rbLogoPositionLinks.Text = res.GetMeldung(resenum.BUTTONTEXT.Links);
            rbLogoPositionCenter.Text = res.GetMeldung(resenum.BUTTONTEXT.Zentriert);
            rbLogoPositionRechts.Text = res.GetMeldung(resenum.BUTTONTEXT.Rechts);
            rbLogoPositionKeinLogo.Text = res.GetMeldung(resenum.BUTTONTEXT.KeinLogo);

            mMaßstab.Text = res.GetMeldung(resenum.BUTTONTEXT.MaßstabVorgabe);
            menuItem1.Text = res.GetMeldung(resenum.BUTTONTEXT.DruckfarbenDerSchadensklassen);

            miKürzelZeigen.Text = res.GetMeldung(resenum.BUTTONTEXT.KürzelZeigen);


            miHilfe.Text = res.GetMeldung(resenum.BUTTONTEXT.Hilfe);
            miSprache.Text = res.GetMeldung(resenum.BUTTONTEXT.Sprache);
            menuItem10.Text = res.GetMeldung(resenum.BUTTONTEXT.Info);

            // The four tab captions come from the Z1fach to Z8fach texts.
            tpR1.Text = res.GetMeldung(resenum.BUTTONTEXT.Z1fach);
            tbR2.Text = res.GetMeldung(resenum.BUTTONTEXT.Z2fach);
            tpR4.Text = res.GetMeldung(resenum.BUTTONTEXT.Z4fach);
            tpR8.Text = res.GetMeldung(resenum.BUTTONTEXT.Z8fach);
            bZusammenfassungDrucken.Text = res.GetMeldung(resenum.BUTTONTEXT.Drucken);
            bDrucken.Text = res.GetMeldung(resenum.BUTTONTEXT.Drucken);
            bCopy.Text = res.GetMeldung(resenum.BUTTONTEXT.Kopieren);
            bNeuFeststellung.Text = res.GetMeldung(resenum.BUTTONTEXT.NeueFeststellung);


            // Clearing first keeps the list at exactly four entries if this method runs again. The
            // add order fixes their indices: Aufmaßblatt 0, CD sleeve 1, DVD sleeve 2, cover sheet
            // 3.
            lbArtDerZusammenfassung.Items.Clear();
            lbArtDerZusammenfassung.Items.Add(res.GetMeldung(resenum.LISTBOXEINTRÄGE.Aufmaßblatt));
            lbArtDerZusammenfassung.Items.Add(res.GetMeldung(resenum.LISTBOXEINTRÄGE.CDHülle));
            lbArtDerZusammenfassung.Items.Add(res.GetMeldung(resenum.LISTBOXEINTRÄGE.DVDHülle));
            lbArtDerZusammenfassung.Items.Add(res.GetMeldung(resenum.LISTBOXEINTRÄGE.Deckblatt));

            tpVideo.Text = res.GetMeldung(resenum.TABPAGETEXT.Video);
            tpBericht.Text = res.GetMeldung(resenum.TABPAGETEXT.Bericht);
            tpZusammenfassung.Text = res.GetMeldung(resenum.TABPAGETEXT.Zusammenfassung);

            miDeutsch.Text = res.GetMeldung(resenum.BUTTONTEXT.Deutsch);
            miEnglisch.Text = res.GetMeldung(resenum.BUTTONTEXT.Englisch);
            miHolländisch.Text = res.GetMeldung(resenum.BUTTONTEXT.Holländisch);
            // This caption comes from the LABELTEXT group, while the other language items use
            // BUTTONTEXT.
            miNorwegisch.Text = res.GetMeldung(resenum.LABELTEXT.Norwegisch);

            menuItem4.Text = res.GetMeldung(resenum.BUTTONTEXT.Tools);
            miProjekteZusammenfuehren.Text = res.GetMeldung(resenum.BUTTONTEXT.ProjekteZusammenführen);
            miProjektBrennen.Text = res.GetMeldung(resenum.BUTTONTEXT.ProjektBrennen);
            miProjekteTrennen.Text = res.GetMeldung(resenum.BUTTONTEXT.ProjektTrennen);
            bFilter.Text = res.GetMeldung(resenum.BUTTONTEXT.Filter);
            bFilterAus.Text = res.GetMeldung(resenum.BUTTONTEXT.FilterAus);

            // These two items get the Swedish and French captions that Load checks for "sv-SE" and
            // "fr-FR".
            menuItem5.Text = res.GetMeldung(resenum.BUTTONTEXT.Schwedisch);
            menuItem6.Text = res.GetMeldung(resenum.BUTTONTEXT.Französisch);
        }
        

        
    }
}
