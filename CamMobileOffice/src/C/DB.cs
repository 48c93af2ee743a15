/*
 * Holds the program's shared datasets as static fields: one for configuration and one for each
 * damage-code catalog. InitConfig fills the configuration from Config.xml. InitKürzel then uses
 * the language stored there to find and load each catalog XML from the Data folder under the
 * program directory, and records for each catalog whether its file was found. A user code read
 * through WIBUKEYLib selects an extra user-specific KKSP2005 catalog. Colour and Sufrib2 class
 * lookups read these shared datasets, and SaveConfig writes the configuration back to the common
 * application data folder.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.IO;
using System.Drawing;

#pragma warning disable 1591

namespace CamMobileOffice.C
{
    public class DB
    {
        /// <summary>
        /// Configuration dataset; AktSprache and SchadensklasseFarbe read it, so InitConfig has to
        /// fill it before catalogs are loaded or colours are looked up.
        /// </summary>
        public static P.DS db = new P.DS();
        public static DS_ATVM143_1999 db_ATVM143_1999 = new DS_ATVM143_1999();
        public static DS_ISYBAU_2001 db_ISYBAU_2001 = new DS_ISYBAU_2001();
        public static DS_EN13508_2003 db_EN13508_2003 = new DS_EN13508_2003();
        public static DS_KKSP_2005 db_KKSP_2005 = new DS_KKSP_2005();
        /// <summary>
        /// Same schema as db_KKSP_2005, but filled from the file named after UserCode rather than
        /// the shared KKSP2005 file.
        /// </summary>
        public static DS_KKSP_2005 db_My_KKSP_2005 = new DS_KKSP_2005();
        public static DS_EN_DWA db_EN_DWA = new DS_EN_DWA();
        /// <summary>
        /// Isybau06, Sufrib2, SvensktVattenP93 and NORVAR1452005 reuse the DS_EN_DWA schema, each
        /// with its own instance and source file.
        /// </summary>
        public static DS_EN_DWA db_Isybau06 = new DS_EN_DWA();
        public static DS_EN_DWA db_Sufrib2 = new DS_EN_DWA();
        public static DS_EN_DWA db_SvensktVattenP93 = new DS_EN_DWA();
        public static DS_EN_DWA db_NORVAR1452005 = new DS_EN_DWA();
        public static ResourceManager Emgr;
        public static ResourceManager Tmgr;
        /// <summary>
        /// These flags are set by InitKürzel from whether the catalog file was found, and they stay
        /// false until it runs.
        /// </summary>
        public static bool IsybauDateiVorhanden = false;
        public static bool ATVDateiVorhanden = false;
        public static bool EnDWADateiVorhanden = false;
        public static bool Isybau06DateiVorhanden = false;
        public static bool Sufrib2DateiVorhanden = false;
        public static bool SvensktVattenP93DateiVorhanden = false;
        public static bool NORVAR1452005DateiVorhanden = false;
        public static bool KKSDateiVorhanden = false;
        public static bool KKSUserDateiVorhanden = false;
        public static string KKSUserName = "";

        /// <summary>
        /// Filled by InitKürzel from GetWibuUserCode, and stays 0 when no matching entry is found.
        /// </summary>
        public static int UserCode = 0;

        /// <summary>
        /// Returns Black unless Klasse is exactly one character. Otherwise it returns the colour of
        /// the first T_Schadenskürzel row whose catalog equals the project's exchange format and
        /// whose class equals Klasse, falling back to Black.
        /// </summary>
        public static Color SchadensklasseFarbe(string Klasse)
        {
            if (Klasse.Length != 1)
                return Color.Black;

            // The format comes from the first project row of the dataset held by P.DB, not from
            // this class's db.
            string norm = P.DB.db.T_Projekt[0].S_Austauschformat;
            for (int i = 0; i < db.T_Schadenskürzel.Rows.Count; i++)
            {
                // S_Farbe is stored as a packed ARGB integer and turned back into a Color.
                if (norm == db.T_Schadenskürzel[i].S_Katalog && Klasse == db.T_Schadenskürzel[i].S_Klasse)
                    return Color.FromArgb(db.T_Schadenskürzel[i].S_Farbe);
            }

            return Color.Black;
        }

        /// <summary>
        /// Only the norm "Sufrib2" is searched; any other norm returns null. The class number is
        /// compared as text, so schadensklasse 3 matches the sKlasseCode "3".
        /// </summary>
        public static DS_EN_DWA.tSYSEN_SchadenklassenRow ExportSchadensklasse(string norm, string code, int schadensklasse)
        {
            if (norm == "Sufrib2")
            {
                for (int i = 0; i < db_Sufrib2.tSYSEN_Schadenklassen.Rows.Count; i++)
                {
                    if (db_Sufrib2.tSYSEN_Schadenklassen[i].sCode == code && db_Sufrib2.tSYSEN_Schadenklassen[i].sKlasseCode == schadensklasse.ToString())
                        return db_Sufrib2.tSYSEN_Schadenklassen[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Falls back to "de-DE" when there is no settings row or its language field is null.
        /// </summary>
        public static string AktSprache
        {
            get
            {
                if (db.T_ProgrammEinstellungen.Rows.Count > 0)
                {
                    if (!db.T_ProgrammEinstellungen[0].IsS_AktSpracheNull())
                        return db.T_ProgrammEinstellungen[0].S_AktSprache;
                    else
                        return "de-DE";
                }
                else
                    return "de-DE";
            }
        }

        public static string AktSprachGruppe
        {
            get
            {
                // Takes the language part of the culture name, so "de-DE" gives "de".
                return AktSprache.Substring(0, 2);
            }
        }

        /// <summary>
        /// Clears db first so that a reload does not merge with earlier contents.
        /// </summary>
        public static void InitConfig()
        {
            String cfgdatei;
            String exepfad = Application.StartupPath + "\\Data";
            string an_data_path = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\CamMobile-Office";

            db.Clear();

            // The common application data copy is checked first. It is the one SaveConfig writes,
            // so saved settings take precedence over the Config.xml shipped in the Data folder.
            cfgdatei = an_data_path + "\\Config.xml";
            if (File.Exists(cfgdatei))
            {
                db.ReadXml(cfgdatei);
                return;
            }

            cfgdatei = exepfad + "\\Config.xml";
            if (File.Exists(cfgdatei))
            {
                db.ReadXml(cfgdatei);
                return;
            }

            // When neither file exists, db stays empty and AktSprache falls back to "de-DE".
            MessageBox.Show("Config.xml nicht gefunden", "Fehler");
        }

        /// <summary>
        /// Depends on InitConfig having run, because HoleKürzelDateiName picks the file by
        /// AktSprache. Each dataset is cleared before it is read so that reloading replaces its
        /// rows.
        /// </summary>
        public static void InitKürzel()
        {
            string kdatei;

            UserCode = GetWibuUserCode();


            // ISYBAU einlesen
            kdatei = HoleKürzelDateiName("ISYBAU-2001", "-");
            db_ISYBAU_2001.Clear();
            if (File.Exists(kdatei))
            {
                db_ISYBAU_2001.ReadXml(kdatei);
                IsybauDateiVorhanden = true;
            }
            else
            {
                IsybauDateiVorhanden = false;
            }

            // Österreich einlesen
            kdatei = HoleKürzelDateiName("ATVM143-1999", "-");
            db_ATVM143_1999.Clear();
            if (File.Exists(kdatei))
            {
                db_ATVM143_1999.ReadXml(kdatei);
                ATVDateiVorhanden = true;
            }
            else
            {
                ATVDateiVorhanden = false;
            }

            // EN13508 einlesen
            kdatei = HoleKürzelDateiName("EN13508-2003", "-");
            db_EN13508_2003.Clear();
            // Unlike the other catalogs, no found flag is kept for this one.
            if (File.Exists(kdatei))
            {
                db_EN13508_2003.ReadXml(kdatei);
            }

            // EN DWA einlesen
            kdatei = HoleKürzelDateiName("DWA-M 149-2", ".");
            db_EN_DWA.Clear();
            if (File.Exists(kdatei))
            {
                db_EN_DWA.ReadXml(kdatei);
                EnDWADateiVorhanden = true;
            }
            else
            {
                EnDWADateiVorhanden = false;
            }

            // Isybau06 einlesen
            kdatei = HoleKürzelDateiName("Isybau2006", ".");
            db_Isybau06.Clear();
            if (File.Exists(kdatei))
            {
                db_Isybau06.ReadXml(kdatei);
                Isybau06DateiVorhanden = true;
            }
            else
            {
                Isybau06DateiVorhanden = false;
            }

            // Sufrib2 einlesen
            kdatei = HoleKürzelDateiName("Sufrib2", ".");
            db_Sufrib2.Clear();
            if (File.Exists(kdatei))
            {
                db_Sufrib2.ReadXml(kdatei);
                Sufrib2DateiVorhanden = true;
            }
            else
            {
                Sufrib2DateiVorhanden = false;
            }

            // SvensktVatten P93 einlesen
            kdatei = HoleKürzelDateiName("SvensktVattenP93", ".");
            db_SvensktVattenP93.Clear();
            if (File.Exists(kdatei))
            {
                db_SvensktVattenP93.ReadXml(kdatei);
                SvensktVattenP93DateiVorhanden = true;
            }
            else
            {
                SvensktVattenP93DateiVorhanden = false;
            }

            // NORVAR145-2005 einlesen
            kdatei = HoleKürzelDateiName("NORVAR145-2005", ".");
            db_NORVAR1452005.Clear();
            if (File.Exists(kdatei))
            {
                db_NORVAR1452005.ReadXml(kdatei);
                NORVAR1452005DateiVorhanden = true;
            }
            else
            {
                NORVAR1452005DateiVorhanden = false;
            }

            // KKSP 2005 einlesen
            kdatei = HoleKürzelDateiName("KKSP2005", ".");
            db_KKSP_2005.Clear();
            if (File.Exists(kdatei))
            {
                db_KKSP_2005.ReadXml(kdatei);
                KKSDateiVorhanden = true;
            }
            else
            {
                KKSDateiVorhanden = false;
            }

            // KKSUserkürzel einlesen
            kdatei = HoleKürzelDateiName(UserCode.ToString() + ".KKSP2005", ".");
            db_My_KKSP_2005.Clear();
            if (File.Exists(kdatei))
            {
                db_My_KKSP_2005.ReadXml(kdatei);
                KKSUserDateiVorhanden = true;
            }
            else
            {
                KKSUserDateiVorhanden = false;
            }
        }

        /// <summary>
        /// Walks every subsystem and every box in it, and inspects the first entry of each box.
        /// </summary>
        public static int GetWibuUserCode()
        {
            int UserCode = 0;

            WIBUKEYLib.Wibukey wibukey = new WIBUKEYLib.WibukeyClass();

            wibukey.WkBoxSimUsed = false;

            wibukey.UsedSubsystem.MoveType = 1;
            wibukey.UsedSubsystem.MoveFirst();

            while (!wibukey.UsedSubsystem.EOF)
            {
                wibukey.UsedSubsystem.Select();
                wibukey.UsedWibuBox.MoveFirst();

                while (!wibukey.UsedWibuBox.EOF)
                {
                    wibukey.UsedBoxEntry.MoveType = 1;
                    wibukey.UsedBoxEntry.MoveFirst();

                    // A later matching box overwrites the code from an earlier one. If no box
                    // matches, the method returns 0.
                    if (wibukey.UsedBoxEntry.FirmCode == 250885)
                    {
                        UserCode = wibukey.UsedBoxEntry.UserCode;
                    }

                    wibukey.UsedWibuBox.MoveNext();
                }
                wibukey.UsedSubsystem.MoveNext();
            }

            return UserCode;
        }

        /// <summary>
        /// Creates the common application data folder if needed, then writes the whole
        /// configuration dataset as Config.xml there.
        /// </summary>
        public static void SaveConfig()
        {
            string an_data_path = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\CamMobile-Office";
            if (!Directory.Exists(an_data_path))
            {
                Directory.CreateDirectory(an_data_path);
            }
            db.WriteXml(an_data_path + "\\Config.xml");
        }

        public static void SaveKürzel()
        {
            String exepfad = Application.StartupPath + "\\Data";
        }

        /// <summary>
        /// Tries the full culture name first and then only its first two characters. With
        /// "Sufrib2", "." and "de-DE" it tries Data\Sufrib2.de-DE.XML, then Data\Sufrib2.de.XML.
        /// </summary>
        public static string HoleKürzelDateiName(string KürzelSystem, string Seperator)
        {
            String kdatei;
            String exepfad = Application.StartupPath + "\\Data";

            // Sprache einlesen
            string sprache = AktSprache;

            // Standard
            kdatei = exepfad + "\\" + KürzelSystem + Seperator + sprache + ".XML";

            if (File.Exists(kdatei))
            {
                return kdatei;
            }
            else
            {
                // Names shorter than two characters are kept as they are.
                if (sprache.Length >= 2)
                    sprache = sprache.Substring(0, 2);
                kdatei = exepfad + "\\" + KürzelSystem + Seperator + sprache + ".XML";

                if (File.Exists(kdatei))
                {
                    return kdatei;
                }
                else
                {
                    kdatei = exepfad + "\\" + KürzelSystem + Seperator + sprache + ".XML";
                    if (File.Exists(kdatei))
                    {
                        return kdatei;
                    }
                    else
                    {
                        // The path is returned even when the file does not exist, so callers check
                        // File.Exists themselves.
                        return kdatei;
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
