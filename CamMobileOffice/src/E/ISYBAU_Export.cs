/*
 * Writes the inspection data held in the shared dataset DB.db into ISYBAU exchange files. These
 * are an XML film index (ZF), fixed-width text files for the H and LH format types, and copies of
 * finding photos. Every export reads its header data from row 0 of T_ProjektISYBAU_2001, walks
 * T_UntersuchungenISYBAU_2001 in table order, and for each examination scans
 * T_FeststellungenISYBAU_2001 for rows with the same S_UntersuchungNr. The text exports build each
 * record by concatenating fixed-width fields from the private format helpers, so the order and
 * widths of those calls define the column layout. The long exports drive the shared progress
 * window MainForm.c_wait, and the text exports switch the thread culture between en-US and de-DE
 * to control decimal separators.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using CamMobileOffice.Res;
using CamMobileOffice.P;
using CamMobileOffice.B;
using CamMobileOffice.V;


namespace CamMobileOffice.E
{
  /// <summary>
  /// Every member is static and the instance holds no state, so callers use the methods directly on
  /// the class.
  /// </summary>
  public class ISYBAU_Export
  {
    public ISYBAU_Export()
    {
    }

    /// <summary>
    /// Builds the ZF XML index with one Film element per examination and returns its full path, or
    /// an empty string if the file cannot be created. DVDExport and FortlaufendeNr together choose
    /// the file name and the Filmname attribute. dbTemp is an optional second dataset that is read
    /// at the same row index as DB.db. VonPunktBisPunktDrehen switches the displayed name for
    /// upstream examinations.
    /// </summary>
    public static String ExportISYBAUZF(String ZielPfad, int NeueVideoNr, String DatenträgerName, bool DVDExport, bool FortlaufendeNr, CamMobileOffice.P.DS dbTemp, bool VonPunktBisPunktDrehen)
    {
      FileInfo tmpfileinfo;

      String Dateiname;


      // A backslash is appended here, so ZielPfad is expected without a trailing separator;
      // without FortlaufendeNr the result is simply ZielPfad\ZF.XML.
      Dateiname = ZielPfad + "\\";
      if (FortlaufendeNr == true)
      {
        if (DVDExport == true)
        {
          // The range uses the first and last examination numbers in table order, so numbers 5 and
          // 9 give "U5bisU9ZF.XML"; this branch reads row 0 and the last row, so the table must
          // not be empty.
          Dateiname = Dateiname + String.Format("U{0}bisU{1}", DB.db.T_UntersuchungenISYBAU_2001[0].S_UntersuchungNr, DB.db.T_UntersuchungenISYBAU_2001[DB.db.T_UntersuchungenISYBAU_2001.Rows.Count-1].S_UntersuchungNr) + "ZF.XML";
        }
        else
        {
          // Video numbers run consecutively from NeueVideoNr, one per examination: 12 with three
          // rows gives "V0012bisV0014ZF.XML". The H and LH photo names use the same numbering as
          // row index plus start number.
          Dateiname = Dateiname + String.Format("V{0:0000}bisV{1:0000}", NeueVideoNr, NeueVideoNr+ DB.db.T_UntersuchungenISYBAU_2001.Rows.Count - 1) + "ZF.XML";
        }
      }
      else
      {
        Dateiname = Dateiname + "ZF.XML";
      }

      XmlTextWriter XMLFile_ZF;
      try
      {
        tmpfileinfo = new FileInfo(Dateiname);

        // ISO-8859-1 stores German umlauts from the project texts as single bytes. Any failure to
        // open the file is reported to the user and returns an empty string, with nothing written.
        XMLFile_ZF = new XmlTextWriter(Dateiname, Encoding.GetEncoding("ISO-8859-1"));
      }
      catch
      {
        MessageBox.Show(res.GetMeldung(resenum.FEHLER.DateiKonnteNichtGespeichertWerden));
        return "";
      }

      // Child elements are indented by five spaces per level; this affects only layout, not
      // content.
      XMLFile_ZF.Formatting = System.Xml.Formatting.Indented;
      XMLFile_ZF.Indentation = 5;
      XMLFile_ZF.IndentChar = ' ';
      XMLFile_ZF.Namespaces = true; 

      XMLFile_ZF.WriteStartDocument();
      
      // The root element carries the ofd prefix and the ZF interface code. It stays open for the
      // whole export and is closed by the second of the two final WriteEndElement calls.
      XMLFile_ZF.WriteStartElement("ofd", "Identifikation", "http://www.ofd-hannover.la/Identifikation");
      XMLFile_ZF.WriteAttributeString(null, "Schnittstellenkuerzel", null, "ZF");

      // RecordA and RecordB are written as XML comments that group header fields; all values come
      // from project row 0, so the project table must contain a row.
      XMLFile_ZF.WriteComment("RecordA");
        XMLFile_ZF.WriteElementString("Versionsnummer", "0601");
        XMLFile_ZF.WriteElementString("Liegenschaftsbezeichnung", DB.db.T_ProjektISYBAU_2001[0].S_Liegenschaftsbezeichnung);
        XMLFile_ZF.WriteElementString("Liegenschaftsnummer", DB.db.T_ProjektISYBAU_2001[0].S_Liegenschaftsnummer);
        XMLFile_ZF.WriteElementString("Aktenzeichen", DB.db.T_ProjektISYBAU_2001[0].S_Aktenzeichen);
        XMLFile_ZF.WriteElementString("Zustaendigkeitsbereich", DB.db.T_ProjektISYBAU_2001[0].S_Zuständigkeitsbereich);
        // The creation date is the export day in ISO form, whereas the H and LH headers write the
        // same date as dd.MM.yyyy.
        XMLFile_ZF.WriteElementString("Erstellungsdatum", DateTime.Now.ToString("yyyy-MM-dd"));

      XMLFile_ZF.WriteComment("RecordB");
        XMLFile_ZF.WriteElementString("BezeichnungNutzer", DB.db.T_ProjektISYBAU_2001[0].S_BezeichnungDesNutzers);
        XMLFile_ZF.WriteElementString("Liegenschaftskennnummer", DB.db.T_ProjektISYBAU_2001[0].S_Liegenschaftskennummer);
        XMLFile_ZF.WriteElementString("Bearbeitung", DB.db.T_ProjektISYBAU_2001[0].S_Bearbeitung);
        XMLFile_ZF.WriteElementString("TAM", DB.db.T_ProjektISYBAU_2001[0].S_TechnischeAufsichtsbehördeMittelinstanz);
        XMLFile_ZF.WriteElementString("Dienststelle", DB.db.T_ProjektISYBAU_2001[0].S_BearbeitendeDienststelle);
        XMLFile_ZF.WriteElementString("Bauamtsnummer", DB.db.T_ProjektISYBAU_2001[0].S_BauamtsnummerMitLandeskennung);
        XMLFile_ZF.WriteElementString("Text", DB.db.T_ProjektISYBAU_2001[0].S_BeliebigerText);
      
      // This element wraps everything that follows, including every Film element, and is closed
      // only after the film loop.
      XMLFile_ZF.WriteStartElement("Untersuchung");
        XMLFile_ZF.WriteComment("beliebig oft");

            XMLFile_ZF.WriteComment("AllgemeineAngaben");
              XMLFile_ZF.WriteElementString("Systemname", "Renveno CamMobile Office");
              XMLFile_ZF.WriteElementString("Version", Application.ProductVersion);
              XMLFile_ZF.WriteElementString("Inspektionsort", DB.db.T_ProjektISYBAU_2001[0].S_OrtDerUntersuchung);

              // Finds the latest inspection date over all examinations. The 1900-01-01 start value
              // is the baseline, so an empty table writes "1900-01-01". For dates 02.03. and
              // 05.03., the later one is written.
              DateTime InspektionsDatum = Convert.ToDateTime("01.01.1900");
              for (int j = 0; j < DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; j++)
              {
                if (DB.db.T_UntersuchungenISYBAU_2001[j].S_DatumDerUntersuchung > InspektionsDatum)
                {
                  InspektionsDatum = DB.db.T_UntersuchungenISYBAU_2001[j].S_DatumDerUntersuchung;
                }
              }
              XMLFile_ZF.WriteElementString("Inspektionsdatum", InspektionsDatum.ToString("yyyy-MM-dd"));

            XMLFile_ZF.WriteElementString("Inspektionsfirma", DB.db.T_ProjektISYBAU_2001[0].S_FirmaTvBesatzung);

            XMLFile_ZF.WriteComment("beliebig oft");
          
            String Bezeichnung2;
            // Lists every examination in table order, whatever its format type, so the list
            // matches the Film elements written further down.
            for (int j = 0; j < DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; j++)
            {
              Bezeichnung2 = "";
              // For an upstream examination ("U") with the flag set, the end-point name replaces
              // the segment name. The Film loop and the H and LH exports apply the same rule, so
              // the names agree across all files.
              if (DB.db.T_UntersuchungenISYBAU_2001[j].S_Untersuchungsrichtung == "U" && VonPunktBisPunktDrehen != false)
              {
                Bezeichnung2 = DB.db.T_UntersuchungenISYBAU_2001[j].S_BezeichnungBis;
              }
              else
              {
                Bezeichnung2 = DB.db.T_UntersuchungenISYBAU_2001[j].S_Bezeichnung;
              }
              XMLFile_ZF.WriteStartElement("InspizierteAbwassertechnischeAnlage");
                XMLFile_ZF.WriteElementString("Name", Bezeichnung2);
                // Maps format type H to 1, LH to 2 and S to 3; any other type writes no Typ
                // element, and at most one of the three checks can match.
                if (DB.db.T_UntersuchungenISYBAU_2001[j].S_AustauschformatTyp == "H")
                {
                  XMLFile_ZF.WriteElementString("Typ", "1");
                }
                if (DB.db.T_UntersuchungenISYBAU_2001[j].S_AustauschformatTyp == "LH")
                {
                  XMLFile_ZF.WriteElementString("Typ", "2");
                }
                if (DB.db.T_UntersuchungenISYBAU_2001[j].S_AustauschformatTyp == "S")
                {
                  XMLFile_ZF.WriteElementString("Typ", "3");
                }
                XMLFile_ZF.WriteElementString("Urichtung", DB.db.T_UntersuchungenISYBAU_2001[j].S_Untersuchungsrichtung);
              XMLFile_ZF.WriteEndElement();
            }

            XMLFile_ZF.WriteComment("beliebig oft");

      
      // === Filme ===
      // Fortschrittsanzeige;
      MainForm.c_wait.AktUntersuchung = -1;
      // The counters are cleared to -1 before Show and the real total is set afterwards; the
      // window appears only after the header part of the XML is already written.
      MainForm.c_wait.AnzUntersuchungen = -1;
      MainForm.c_wait.Titel = "Export ZF";
      MainForm.c_wait.Show();
      // Fortschrittsanzeige;
      MainForm.c_wait.AnzUntersuchungen = DB.db.T_UntersuchungenISYBAU_2001.Rows.Count;
      
      // One Film element per examination, in the same order and with the same index j as the list
      // above.
      for (int j = 0; j < DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; j++)
      {
        // Fortschrittsanzeige;
        MainForm.c_wait.AktUntersuchung = j + 1;
        // DoEvents lets the progress window repaint, because this loop runs on the UI thread.
        Application.DoEvents();
        // Fortschrittsanzeige;
      
        XMLFile_ZF.WriteStartElement("Film");
      
          String Bezeichnung;
          Bezeichnung = "";
          if (DB.db.T_UntersuchungenISYBAU_2001[j].S_Untersuchungsrichtung == "U" && VonPunktBisPunktDrehen != false)
          {
            Bezeichnung = DB.db.T_UntersuchungenISYBAU_2001[j].S_BezeichnungBis;
          }
          else
          {
            Bezeichnung = DB.db.T_UntersuchungenISYBAU_2001[j].S_Bezeichnung;
          }

          // On DVD, Filmname is U{number}.mpg with consecutive numbering. Otherwise it is the file
          // name from dbTemp at the same row index, or the display name plus ".mpg" when no dbTemp
          // is given. Outside DVD mode the film name from DB.db is used, with one data carrier
          // name for all films.
          if (DVDExport == true)
          {
            if (FortlaufendeNr == true)
            {
              XMLFile_ZF.WriteAttributeString("", "Filmname", "", "U" + DB.db.T_UntersuchungenISYBAU_2001[j].S_UntersuchungNr + ".mpg");
            }
            else
            {
              // dbTemp is indexed with the DB.db row index j, so it needs at least as many
              // examination rows in the same order.
              if (dbTemp != null)
              {
                XMLFile_ZF.WriteAttributeString("", "Filmname", "", dbTemp.T_UntersuchungenISYBAU_2001[j].S_FilmDateiName);   
              }
              else
              {
                XMLFile_ZF.WriteAttributeString("", "Filmname", "", Bezeichnung + ".mpg");
              }
            }
            // On DVD each film carries its own stored data carrier label instead of the single
            // DatenträgerName parameter.
            XMLFile_ZF.WriteAttributeString("", "Datentraeger", "", DB.db.T_UntersuchungenISYBAU_2001[j].S_Datenträgerbezeichnung);
          }
          else
          {
            XMLFile_ZF.WriteAttributeString("", "Filmname", "", DB.db.T_UntersuchungenISYBAU_2001[j].S_FilmDateiName);
            XMLFile_ZF.WriteAttributeString("", "Datentraeger", "", DatenträgerName);
          }
          
          // The frame rate is fixed at 25, which matches the 40 ms per frame used for the time
          // codes in the H and LH exports; Start is always 0 and Ende is the frame count.
          XMLFile_ZF.WriteStartElement("Frame");
            XMLFile_ZF.WriteElementString("fps", "25"); 
            XMLFile_ZF.WriteElementString("Start", "0");
            int iAnzFrames = 0;
            // The frame count is always read from U{number}.mpg in the project folder, whatever
            // name the Filmname attribute received above.
            String FilmPfad = DB.AktProjektPfad + "\\U"  + DB.db.T_UntersuchungenISYBAU_2001[j].S_UntersuchungNr + ".mpg";
            iAnzFrames = Player.GetVideoDurationInFrames(FilmPfad);
            XMLFile_ZF.WriteElementString("Ende", Convert.ToInt32(iAnzFrames).ToString());
          XMLFile_ZF.WriteEndElement();
          
          XMLFile_ZF.WriteComment("beliebig oft");

          // Writes one Offset per finding of this examination by scanning the whole findings
          // table, so the work grows with examinations times findings. Both frame numbers receive
          // the same stored value.
          for (int k = 0; k < DB.db.T_FeststellungenISYBAU_2001.Rows.Count; k++)
          {
            if (DB.db.T_FeststellungenISYBAU_2001[k].S_UntersuchungNr == DB.db.T_UntersuchungenISYBAU_2001[j].S_UntersuchungNr)
            {

              XMLFile_ZF.WriteStartElement("Offset");
                XMLFile_ZF.WriteElementString("TcFrameNr", DB.db.T_FeststellungenISYBAU_2001[k].S_FrameNummer.ToString());
                XMLFile_ZF.WriteElementString("MPEGFrameNr", DB.db.T_FeststellungenISYBAU_2001[k].S_FrameNummer.ToString());
              XMLFile_ZF.WriteEndElement();
            }
          }

          // Names the matching data file by format type, for example "ISYBAU.LH" for an LH
          // examination.
          XMLFile_ZF.WriteElementString("Datendatei", "ISYBAU." + DB.db.T_UntersuchungenISYBAU_2001[j].S_AustauschformatTyp.ToUpper());
          
          // Repeats the name, type and direction of the inspected structure inside the film, using
          // the same mapping as the list above.
          XMLFile_ZF.WriteStartElement("AbwassertechnischeAnlage");
            XMLFile_ZF.WriteComment("beliebig oft");
            XMLFile_ZF.WriteElementString("Name", Bezeichnung);
            if (DB.db.T_UntersuchungenISYBAU_2001[j].S_AustauschformatTyp == "H")
            {
              XMLFile_ZF.WriteElementString("Typ", "1");
            }
            if (DB.db.T_UntersuchungenISYBAU_2001[j].S_AustauschformatTyp == "LH")
            {
              XMLFile_ZF.WriteElementString("Typ", "2");
            }
            if (DB.db.T_UntersuchungenISYBAU_2001[j].S_AustauschformatTyp == "S")
            {
              XMLFile_ZF.WriteElementString("Typ", "3");
            }
            XMLFile_ZF.WriteElementString("Urichtung", DB.db.T_UntersuchungenISYBAU_2001[j].S_Untersuchungsrichtung);
          XMLFile_ZF.WriteEndElement();


        // Closes the Film element opened at the start of this iteration.
        XMLFile_ZF.WriteEndElement();
      }
      // Closes Untersuchung; the next call closes the ofd root, so the order of these two calls
      // must stay.
      XMLFile_ZF.WriteEndElement();

      XMLFile_ZF.WriteEndElement();

      XMLFile_ZF.WriteEndDocument();
      // Close flushes the buffered XML and releases the file before the path is returned to the
      // caller.
      XMLFile_ZF.Close();
     
      // Hides the shared progress window shown before the film loop.
      MainForm.c_wait.Hide();
      return Dateiname;
    }


    /// <summary>
    /// Copies the photos of one examination into ZielPfad. UntersuchungID is used as a row index
    /// into the examination table, not as a key. ZielPfad is concatenated without a separator, so
    /// unlike the other exports it must end with one. Findings without a photo number are skipped.
    /// </summary>
    public static void ExportFotos(String ZielPfad, int ProjektID, int UntersuchungID)
    {
      #region Feststellungen für diese Untersuchung
      for (int k = 0; k < DB.db.T_FeststellungenISYBAU_2001.Count; k++)
      {
        if (DB.db.T_FeststellungenISYBAU_2001[k].S_UntersuchungNr == DB.db.T_UntersuchungenISYBAU_2001[UntersuchungID].S_UntersuchungNr)
        {
          if (DB.db.T_FeststellungenISYBAU_2001[k].IsS_FotoNummerNull() == false)
          {
            String QuellDateiname;
            String ZielDateiname;
            // For examination number 7 and photo 3, the source is {project}\Untersuchung7\U7F3.jpg
            // and the target is ZielPfad + "U7F3.jpg".
            QuellDateiname = DB.AktProjektPfad + "\\Untersuchung" + DB.db.T_UntersuchungenISYBAU_2001[UntersuchungID].S_UntersuchungNr.ToString() + "\\" + "U" + DB.db.T_UntersuchungenISYBAU_2001[UntersuchungID].S_UntersuchungNr.ToString() + "F" + DB.db.T_FeststellungenISYBAU_2001[k].S_FotoNummer.ToString() + ".jpg";
            ZielDateiname = ZielPfad + "U" + DB.db.T_UntersuchungenISYBAU_2001[UntersuchungID].S_UntersuchungNr.ToString() + "F" + DB.db.T_FeststellungenISYBAU_2001[k].S_FotoNummer.ToString() + ".jpg";
            // An existing target is overwritten; a missing source file makes File.Copy throw, and
            // that exception is not caught here.
            File.Copy(QuellDateiname, ZielDateiname, true);
          }
        }
      }
      #endregion Feststellungen für diese Untersuchung
    }

    /// <summary>
    /// Writes the fixed-width H file with only the examinations of type H and returns its path. It
    /// returns an empty string when there are none or when the file cannot be created.
    /// Speichermedium is written into every finding record that has a photo. VideoNrStart numbers
    /// the files and the photo names.
    /// </summary>
    public static String ExportISYBAUDateienH(String ZielPfad, int VideoNrStart, String Speichermedium, bool DVDExport, bool VonPunktBisPunktDrehen)
    {
      int i;
      
      DateTime dtTemp;

      // === Ende Übergabeparameter ===
      String Dateiname;
      String Zeile;

      // Anz Untersuchungen ermitteln
      int AnzUnt = 0;
      // Counting first lets the method return before creating a file or showing progress, and
      // gives the progress bar its total.
      for (int k = 0; k < DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; k++)
      {
        if (DB.db.T_UntersuchungenISYBAU_2001[k].S_AustauschformatTyp == "H")
        {
          AnzUnt++;
        }
      }
      // With no H examinations, no file is created and no progress window appears.
      if (AnzUnt == 0)
      {
        return "";
      }

      // Fortschrittsanzeige;
      MainForm.c_wait.AktUntersuchung = -1;
      MainForm.c_wait.AnzUntersuchungen = -1;
      MainForm.c_wait.Titel = "Export H";
      MainForm.c_wait.Show();
      // Fortschrittsanzeige;
      MainForm.c_wait.AnzUntersuchungen = AnzUnt;

      Dateiname = ZielPfad + "\\";
      if (DVDExport == true)
      {
        // The file name range spans all examinations, including those of other types, so it
        // matches the name of the ZF file.
        Dateiname = Dateiname + String.Format("U{0}bisU{1}", DB.db.T_UntersuchungenISYBAU_2001[0].S_UntersuchungNr, DB.db.T_UntersuchungenISYBAU_2001[DB.db.T_UntersuchungenISYBAU_2001.Rows.Count - 1].S_UntersuchungNr) + ".H";
      }
      else
      {
        Dateiname = Dateiname + String.Format("V{0:0000}bisV{1:0000}", VideoNrStart, VideoNrStart + DB.db.T_UntersuchungenISYBAU_2001.Rows.Count - 1) + ".H";
      }


      StreamWriter HFile;
      try
      {
        FileInfo tmpfileinfo;
        tmpfileinfo = new FileInfo(Dateiname);

        // The writer replaces any existing file of the same name.
        HFile = new StreamWriter(Dateiname, false, Encoding.GetEncoding("ISO-8859-1"));
      }
      catch
      {
        MessageBox.Show(res.GetMeldung(resenum.FEHLER.DateiKonnteNichtGespeichertWerden));
        return "";
      }

      // 1. Satz
      Zeile = "";
      // Header record 1 has the form "H " + version (4) + space + property name, number, a blank
      // 10-char field, file reference and responsibility (10/10/10/15/10) + date, which is 72
      // characters when every value fits its width.
      Zeile = Zeile + "H ";
      Zeile = Zeile + strFormat(4, DB.db.T_ProjektISYBAU_2001[0].S_Versionsnummer);
      Zeile = Zeile + " ";
      Zeile = Zeile + strFormat(10, DB.db.T_ProjektISYBAU_2001[0].S_Liegenschaftsbezeichnung);
      Zeile = Zeile + strFormat(10, DB.db.T_ProjektISYBAU_2001[0].S_Liegenschaftsnummer);
      Zeile = Zeile + strFormat(10, "");
      Zeile = Zeile + strFormat(15, DB.db.T_ProjektISYBAU_2001[0].S_Aktenzeichen);
      Zeile = Zeile + strFormat(10, DB.db.T_ProjektISYBAU_2001[0].S_Zuständigkeitsbereich);
      Zeile = Zeile + DateTime.Now.ToString("dd.MM.yyyy");
      HFile.WriteLine(Zeile);

      // 2. Satz
      Zeile = "";
      // Header record 2 is "H " followed by fields of 10, 10, 15, 15, 10, 5 and 13 characters,
      // which is 80 characters in total.
      Zeile = Zeile + "H ";
      Zeile = Zeile + strFormat(10, DB.db.T_ProjektISYBAU_2001[0].S_BezeichnungDesNutzers);
      Zeile = Zeile + strFormat(10, DB.db.T_ProjektISYBAU_2001[0].S_Liegenschaftskennummer);
      Zeile = Zeile + strFormat(15, DB.db.T_ProjektISYBAU_2001[0].S_Bearbeitung);
      Zeile = Zeile + strFormat(15, DB.db.T_ProjektISYBAU_2001[0].S_TechnischeAufsichtsbehördeMittelinstanz);
      Zeile = Zeile + strFormat(10, DB.db.T_ProjektISYBAU_2001[0].S_BearbeitendeDienststelle);
      Zeile = Zeile + strFormat(5, DB.db.T_ProjektISYBAU_2001[0].S_BauamtsnummerMitLandeskennung);
      Zeile = Zeile + strFormat(13, DB.db.T_ProjektISYBAU_2001[0].S_BeliebigerText);
      HFile.WriteLine(Zeile);

      // AnzAbt counts only processed H rows and drives the progress display from 1 to AnzUnt.
      int AnzAbt = 0;

      // DS
      for (i = 0; i < DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; i++)
      {

        // Skipped rows still advance i, so i + VideoNrStart in the photo names stays aligned with
        // the row position in the table.
        if (DB.db.T_UntersuchungenISYBAU_2001[i].S_AustauschformatTyp != "H")
        {
          continue;
        }

        // QR

        String Bezeichnung;
        String Bezeichnung2;
        String Bezeichnung3;
        Bezeichnung = "";
        Bezeichnung2 = "";
        Bezeichnung3 = "";
        // Bezeichnung2 and Bezeichnung3 are the from and to points; for an upstream examination
        // with the flag set they are swapped and the end point becomes the name.
        if (DB.db.T_UntersuchungenISYBAU_2001[i].S_Untersuchungsrichtung == "U" && VonPunktBisPunktDrehen != false)
        {
          Bezeichnung = DB.db.T_UntersuchungenISYBAU_2001[i].S_BezeichnungBis;
          Bezeichnung2 = DB.db.T_UntersuchungenISYBAU_2001[i].S_BezeichnungBis;
          Bezeichnung3 = DB.db.T_UntersuchungenISYBAU_2001[i].S_BezeichnungVon;
        }
        else
        {
          Bezeichnung = DB.db.T_UntersuchungenISYBAU_2001[i].S_Bezeichnung;
          Bezeichnung2 = DB.db.T_UntersuchungenISYBAU_2001[i].S_BezeichnungVon;
          Bezeichnung3 = DB.db.T_UntersuchungenISYBAU_2001[i].S_BezeichnungBis;
        }


        #region QR
        AnzAbt++;
        // Fortschrittsanzeige;
        MainForm.c_wait.AktUntersuchung = AnzAbt;
        Application.DoEvents();
        // Fortschrittsanzeige;

        // Satz 1 (RI Recordindex 1)
        Zeile = "";
        // Record 1 per examination is "HI 1" + date (10) + place (30) + company (36), 80
        // characters in total.
        Zeile = Zeile + "HI";
        Zeile = Zeile + " 1";
        Zeile = Zeile + DB.db.T_UntersuchungenISYBAU_2001[i].S_DatumDerUntersuchung.ToString("dd.MM.yyyy");
        // Nullable columns are tested before reading, because the typed row accessors throw on
        // DBNull; an empty field is padded to the same width instead.
        if (DB.db.T_ProjektISYBAU_2001[0].IsS_OrtDerUntersuchungNull() == false)
        {
          Zeile = Zeile + strFormat(30, DB.db.T_ProjektISYBAU_2001[0].S_OrtDerUntersuchung);
        }
        else
        {
          Zeile = Zeile + strFormat(30, "");
        }
        if (DB.db.T_ProjektISYBAU_2001[0].IsS_FirmaTvBesatzungNull() == false)
        {
          Zeile = Zeile + strFormat(36, DB.db.T_ProjektISYBAU_2001[0].S_FirmaTvBesatzung);
        }
        else
        {
          Zeile = Zeile + strFormat(36, "");
        }
        HFile.WriteLine(Zeile);

        // Satz 2
        Zeile = "";
        Zeile = Zeile + "HI";
        Zeile = Zeile + " 2";
        // Record 2 is the name (10) plus five spaces plus the street or location (30).
        Zeile = Zeile + strFormat(10, Bezeichnung);
        Zeile = Zeile + "     ";
        if (DB.db.T_UntersuchungenISYBAU_2001[i].IsS_StraßennameStandortbezeichnungNull() == false)
        {
          Zeile = Zeile + strFormat(30, DB.db.T_UntersuchungenISYBAU_2001[i].S_StraßennameStandortbezeichnung);
        }
        else
        {
          Zeile = Zeile + strFormat(30, "");
        }
        HFile.WriteLine(Zeile);

        // Satz 3
        Zeile = "";
        Zeile = Zeile + "HI";
        Zeile = Zeile + " 3";
        // Record 3 holds the name, from point and to point at 10 characters each, followed by
        // profile type, height and width, material, three lining fields, type, direction,
        // inspected length and cassette number.
        Zeile = Zeile + strFormat(10, Bezeichnung);
        Zeile = Zeile + strFormat(10, Bezeichnung2);
        Zeile = Zeile + strFormat(10, Bezeichnung3);
        Zeile = Zeile + "    ";
        // intFormat right-aligns without cutting, so a profile value wider than its field
        // lengthens the record and shifts every later column.
        Zeile = Zeile + intFormat(2, DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilart);
        Zeile = Zeile + intFormat(4, DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilhöhe);
        if (DB.db.T_UntersuchungenISYBAU_2001[i].IsS_ProfilbreiteNull() == false)
        {
          Zeile = Zeile + intFormat(4, DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilbreite);
        }
        else
        {
          Zeile = Zeile + strFormat(4, "");
        }
        Zeile = Zeile + strFormat(4, DB.db.T_UntersuchungenISYBAU_2001[i].S_MaterialKurzbezeichnung);

        if (DB.db.T_UntersuchungenISYBAU_2001[i].IsS_InnenschutzMerkmal1Null() == false)
        {
          Zeile = Zeile + strFormat(3, DB.db.T_UntersuchungenISYBAU_2001[i].S_InnenschutzMerkmal1);
        }
        else
        {
          Zeile = Zeile + strFormat(3, "");
        }
        if (DB.db.T_UntersuchungenISYBAU_2001[i].IsS_InnenschutzMerkmal2Null() == false)
        {
          Zeile = Zeile + strFormat(3, DB.db.T_UntersuchungenISYBAU_2001[i].S_InnenschutzMerkmal2);
        }
        else
        {
          Zeile = Zeile + strFormat(3, "");
        }
        if (DB.db.T_UntersuchungenISYBAU_2001[i].IsS_InnenschutzMerkmal3Null() == false)
        {
          Zeile = Zeile + strFormat(1, DB.db.T_UntersuchungenISYBAU_2001[i].S_InnenschutzMerkmal3);
        }
        else
        {
          Zeile = Zeile + strFormat(1, "");
        }

        Zeile = Zeile + " ";
        Zeile = Zeile + DB.db.T_UntersuchungenISYBAU_2001[i].S_Untersuchungsart.ToString();
        Zeile = Zeile + " ";
        Zeile = Zeile + DB.db.T_UntersuchungenISYBAU_2001[i].S_Untersuchungsrichtung;
        Zeile = Zeile + " ";

        // Besonderheit bei der Doppelpunkt/Komma
        Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
        if (DB.db.T_UntersuchungenISYBAU_2001[i].IsS_UntersuchteLängeNull() == false)
        {
          // For example, 45.5 becomes "45.50" and is right-aligned to " 45.50"; a missing length
          // writes six spaces.
          Zeile = Zeile + doubleFormat(6, 2, DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchteLänge);
        }
        else
        {
          Zeile = Zeile + strFormat(6, "");
        }
        Zeile = Zeile + " ";
        // The cassette number takes three characters, followed by blank fields, two of them for
        // the PC data carrier code and the data carrier number.
        Zeile = Zeile + strFormat(3, DB.db.T_UntersuchungenISYBAU_2001[i].S_NummerDerVideokassette);
        Zeile = Zeile + "   ";
        Zeile = Zeile + " ";
        Zeile = Zeile + " "; // PC-Datenträgerkennung
        Zeile = Zeile + " "; // Datenträgernummer
        HFile.WriteLine(Zeile);

        // Satz 4 (RI Recordindex 4)
        for (int k = 0; k < DB.db.T_FeststellungenISYBAU_2001.Rows.Count; k++)
          {
            if (DB.db.T_FeststellungenISYBAU_2001[k].S_UntersuchungNr == DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr)
            {
              Zeile = "";
              Zeile = Zeile + "HI";
              Zeile = Zeile + " 4";
              Zeile = Zeile + strFormat(10, Bezeichnung);
              // The station is rounded to one decimal and a literal "0" is appended: 12.34 becomes
              // "12.3", then "12.30", right-aligned to " 12.30".
              Zeile = Zeile + strFormatRechtsbündig(6, DB.db.T_FeststellungenISYBAU_2001[k].S_Stationierung.ToString("#0.0") + "0");
              Zeile = Zeile + " ";

              // frame nr zeit index
              Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("de-DE");
              // The date part of the parsed value is irrelevant; only the time offset added next
              // is formatted.
              dtTemp = Convert.ToDateTime("00:00:00");
              // 40 ms per frame means 25 frames per second: frame 1530 gives 61,200 ms, which is
              // 00:01:01.2.
              dtTemp = dtTemp.AddMilliseconds(DB.db.T_FeststellungenISYBAU_2001[k].S_FrameNummer * 40);
              // Three spaces, then a constant "00" hour field, followed by minutes, seconds and
              // the frame within the second.
              Zeile = Zeile + "   00";
              Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
              Zeile = Zeile + dtTemp.ToString("mm");
              Zeile = Zeile + dtTemp.ToString("ss");
              // The seconds fraction times 25 gives the frame within the second: 0.2 × 25 = 5
              // gives "05", so frame 1530 is written as "00010105".
              Zeile = Zeile + String.Format("{0:00}", Convert.ToDouble("0." + dtTemp.ToString("fffffff")) * 25);

              // The storage medium field is filled only for findings with a photo and is left
              // blank otherwise.
              if (DB.db.T_FeststellungenISYBAU_2001[k].IsS_FotoNummerNull() == false)
              {
                Zeile = Zeile + strFormat(5, Speichermedium);
              }
              else
              {
                Zeile = Zeile + strFormat(5, "");
              }

              if (DB.db.T_FeststellungenISYBAU_2001[k].IsS_FotoNummerNull() == false)
              {
                // Photo names take 12 characters. Outside DVD mode, row index 2 with start number
                // 10 and photo 123 gives "V0012123.jpg", and photo 7 gives "V0012F07.jpg". On DVD
                // the name is "U{number}F{photo}.jpg", cut to 12 characters.
                if (DB.db.T_FeststellungenISYBAU_2001[k].S_FotoNummer > 99)
                {
                  if (DVDExport == true)
                  {
                    Zeile = Zeile + strFormat(12, "U" + DB.db.T_FeststellungenISYBAU_2001[k].S_UntersuchungNr.ToString() + "F" + DB.db.T_FeststellungenISYBAU_2001[k].S_FotoNummer.ToString() + ".jpg");
                  }
                  else
                  {
                    Zeile = Zeile + strFormat(12, "V" + String.Format("{0:0000}", i + VideoNrStart) + "" + String.Format("{0:000}", DB.db.T_FeststellungenISYBAU_2001[k].S_FotoNummer)+ ".jpg");
                  }
                }
                else
                {
                  if (DVDExport == true)
                  {
                    Zeile = Zeile + strFormat(12, "U" + DB.db.T_FeststellungenISYBAU_2001[k].S_UntersuchungNr.ToString() + "F" + DB.db.T_FeststellungenISYBAU_2001[k].S_FotoNummer.ToString() + ".jpg");
                  }
                  else
                  {
                    Zeile = Zeile + strFormat(12, "V" + String.Format("{0:0000}", i + VideoNrStart) + "F" + String.Format("{0:00}", DB.db.T_FeststellungenISYBAU_2001[k].S_FotoNummer) + ".jpg");
                  }
                }
              }
              else
              {
                Zeile = Zeile + strFormat(12, "");
              }

              // Control code "II" marks free text. The long text is split into 23-character chunks
              // with one record each, so 50 characters give chunks of 23, 23 and 4, and an empty
              // text writes no record for the finding.
              if (DB.db.T_FeststellungenISYBAU_2001[k].S_SteuerZustandsKürzel == "II")
              {
                // Freitext
                int AnzDatensätze;
                String ZeileBasis;

                AnzDatensätze  = 0;
                // ZeileBasis is the 49-character prefix: 4 + 10 name + 6 station + 1 + 11 time + 5
                // medium + 12 photo.
                ZeileBasis = Zeile;
                for (int m = 0; m < DB.db.T_FeststellungenISYBAU_2001[k].S_Langtext.Length; m= m + 23)
                {
                  String Zeit;
                  if (AnzDatensätze >= 1)
                  {
                    Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("de-DE");
                    dtTemp = Convert.ToDateTime("00:00:00");
                    dtTemp = dtTemp.AddMilliseconds((DB.db.T_FeststellungenISYBAU_2001[k].S_FrameNummer + AnzDatensätze) * 40);
                    Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                    Zeit = "00";
                    Zeit = Zeit + dtTemp.ToString("mm");
                    Zeit = Zeit + dtTemp.ToString("ss");
                    Zeit = Zeit + String.Format("{0:00}", Convert.ToDouble("0." + dtTemp.ToString("fffffff")) * 25);
                    // For every chunk after the first, the 8-character time field at offset 24 is
                    // replaced with a time one frame later per chunk, keeping the 17 medium and
                    // photo characters. For example, the second chunk of frame 1530 gets
                    // "00010106".
                    ZeileBasis = ZeileBasis.Substring(0, 24) + Zeit + ZeileBasis.Substring(32, 17);
                  }
                  Zeile = ZeileBasis;

                  // Each free-text record ends with the control code padded to 7 characters and a
                  // chunk padded to 23.
                  Zeile = Zeile + strFormat(7, DB.db.T_FeststellungenISYBAU_2001[k].S_SteuerZustandsKürzel);
                  int Rest;
                  Rest= DB.db.T_FeststellungenISYBAU_2001[k].S_Langtext.Length - m;
                  if (Rest > 23)
                    {Rest = 23;}
                  Zeile = Zeile + strFormat(23, DB.db.T_FeststellungenISYBAU_2001[k].S_Langtext.Substring(m, Rest));
                  HFile.WriteLine(Zeile);
                  AnzDatensätze++;
                } // for
              } // if IF


              else
              {
                // Nur Parameter
                Zeile = Zeile + strFormat(7, DB.db.T_FeststellungenISYBAU_2001[k].S_SteuerZustandsKürzel);
        
                // Parameter records append the code (7), value 1 (7, two decimals), a space, value
                // 2 (6, one decimal), a space, crack width (4, one decimal), a space, and the from
                // and to clock positions as two digits each.
                if (DB.db.T_FeststellungenISYBAU_2001[k].IsS_NumZusatz1Null() == false)
                {
                  Zeile = Zeile + doubleFormat(7, 2, DB.db.T_FeststellungenISYBAU_2001[k].S_NumZusatz1);
                }
                else
                {
                  Zeile = Zeile + strFormat(7, "");
                }
                Zeile = Zeile + " ";

                if (DB.db.T_FeststellungenISYBAU_2001[k].IsS_NumZusatz2Null() == false)
                {
                  Zeile = Zeile + doubleFormat(6, 1, DB.db.T_FeststellungenISYBAU_2001[k].S_NumZusatz2);
                }
                else
                {
                  Zeile = Zeile + strFormat(6, "");
                }
                Zeile = Zeile + " ";
                if (DB.db.T_FeststellungenISYBAU_2001[k].IsS_TextZusatzMaxRissbreiteNull() == false)
                {
                  Zeile = Zeile + doubleFormat(4, 1, DB.db.T_FeststellungenISYBAU_2001[k].S_TextZusatzMaxRissbreite);
                }
                else
                {
                  Zeile = Zeile + strFormat(4, "");
                }
                Zeile = Zeile + " ";

                if (DB.db.T_FeststellungenISYBAU_2001[k].IsS_PositionsangabeVonNull() == false)
                {
                  // A position of 3 is written as "03"; a missing from-position writes two spaces.
                  Zeile = Zeile + String.Format("{0:00}", DB.db.T_FeststellungenISYBAU_2001[k].S_PositionsangabeVon);
                }
                else
                {
                  Zeile = Zeile + strFormat(2, "");
                }

                if (DB.db.T_FeststellungenISYBAU_2001[k].IsS_PositionsangabeNachNull() == false)
                {
                  if (DB.db.T_FeststellungenISYBAU_2001[k].IsS_PositionsangabeVonNull() == false)
                  {
                    // When the to-position equals the from-position, "00" is written in its place.
                    if (DB.db.T_FeststellungenISYBAU_2001[k].S_PositionsangabeVon == DB.db.T_FeststellungenISYBAU_2001[k].S_PositionsangabeNach)
                    {
                      Zeile = Zeile + "00";
                    }
                    else
                    {
                      Zeile = Zeile + String.Format("{0:00}", DB.db.T_FeststellungenISYBAU_2001[k].S_PositionsangabeNach);
                    }
                  }
                  else
                  {
                      Zeile = Zeile + String.Format("{0:00}", DB.db.T_FeststellungenISYBAU_2001[k].S_PositionsangabeNach);
                      Zeile = Zeile + String.Format("{0:00}", DB.db.T_FeststellungenISYBAU_2001[k].S_PositionsangabeNach);
                  }
                }
                else
                {
                  Zeile = Zeile + strFormat(2, "");
                }
                HFile.WriteLine(Zeile);
              }
            }
          } // k

          // de-DE is restored after each H examination; after the last processed examination the
          // thread keeps de-DE.
          Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("de-DE");
        #endregion QR

      }

    // Closing flushes the records to disk before the path is returned.
    HFile.Close();

    MainForm.c_wait.Hide();
    return Dateiname;
    }


    /// <summary>
    /// Writes the LH file in the same way as the H export, with these differences: the prefixes are
    /// "LH" and "LI", names are 14 characters wide, free text is split into 20-character chunks,
    /// parameter fields follow each other without separating spaces, and the time field starts at
    /// offset 27.
    /// </summary>
    public static String ExportISYBAUDateienLH(String ZielPfad, int VideoNrStart, String Speichermedium, bool DVDExport, bool VonPunktBisPunktDrehen)
    {
      DateTime dtTemp;

      // === Ende Übergabeparameter ===
      String Dateiname;
      String Zeile;

      // Anz Untersuchungen ermitteln
      int AnzUnt = 0;
      // Counts the LH rows first, so that an export with none returns early and the progress bar
      // has its total.
      for (int k = 0; k < DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; k++)
      {
        if (DB.db.T_UntersuchungenISYBAU_2001[k].S_AustauschformatTyp == "LH")
        {
          AnzUnt++;
        }
      }
      if (AnzUnt == 0)
      {
        return "";
      }

      // Fortschrittsanzeige;
      MainForm.c_wait.AktUntersuchung = -1;
      MainForm.c_wait.AnzUntersuchungen = -1;
      MainForm.c_wait.Titel = "Export LH";
      MainForm.c_wait.Show();
      // Fortschrittsanzeige;
      MainForm.c_wait.AnzUntersuchungen = AnzUnt;

      Dateiname = ZielPfad + "\\";
      if (DVDExport == true)
      {
        // The name range spans all examinations, not only the LH ones, as in the H and ZF exports.
        Dateiname = Dateiname + String.Format("U{0}bisU{1}", DB.db.T_UntersuchungenISYBAU_2001[0].S_UntersuchungNr, DB.db.T_UntersuchungenISYBAU_2001[DB.db.T_UntersuchungenISYBAU_2001.Rows.Count - 1].S_UntersuchungNr) + ".LH";
      }
      else
      {
        Dateiname = Dateiname + String.Format("V{0:0000}bisV{1:0000}", VideoNrStart, VideoNrStart + DB.db.T_UntersuchungenISYBAU_2001.Rows.Count - 1) + ".LH";
      }


      StreamWriter LHFile;
      try
      {
        FileInfo tmpfileinfo;
        tmpfileinfo = new FileInfo(Dateiname);

        LHFile = new StreamWriter(Dateiname, false, Encoding.GetEncoding("ISO-8859-1"));
      }
      catch
      {
        MessageBox.Show(res.GetMeldung(resenum.FEHLER.DateiKonnteNichtGespeichertWerden));
        return "";
      }

      // 1. Satz
      Zeile = "";
      // The LH header starts with "LH" and has the same 72-character layout as the H header.
      Zeile = Zeile + "LH";
      Zeile = Zeile + strFormat(4, DB.db.T_ProjektISYBAU_2001[0].S_Versionsnummer);
      Zeile = Zeile + " ";
      Zeile = Zeile + strFormat(10, DB.db.T_ProjektISYBAU_2001[0].S_Liegenschaftsbezeichnung);
      Zeile = Zeile + strFormat(10, DB.db.T_ProjektISYBAU_2001[0].S_Liegenschaftsnummer);
      Zeile = Zeile + strFormat(10, "");
      Zeile = Zeile + strFormat(15, DB.db.T_ProjektISYBAU_2001[0].S_Aktenzeichen);
      Zeile = Zeile + strFormat(10, DB.db.T_ProjektISYBAU_2001[0].S_Zuständigkeitsbereich);
      Zeile = Zeile + DateTime.Now.ToString("dd.MM.yyyy");
      LHFile.WriteLine(Zeile);

      // 2. Satz
      Zeile = "";
      Zeile = Zeile + "LH";
      Zeile = Zeile + strFormat(10, DB.db.T_ProjektISYBAU_2001[0].S_BezeichnungDesNutzers);
      Zeile = Zeile + strFormat(10, DB.db.T_ProjektISYBAU_2001[0].S_Liegenschaftskennummer);
      Zeile = Zeile + strFormat(15, DB.db.T_ProjektISYBAU_2001[0].S_Bearbeitung);
      Zeile = Zeile + strFormat(15, DB.db.T_ProjektISYBAU_2001[0].S_TechnischeAufsichtsbehördeMittelinstanz);
      Zeile = Zeile + strFormat(10, DB.db.T_ProjektISYBAU_2001[0].S_BearbeitendeDienststelle);
      Zeile = Zeile + strFormat(5, DB.db.T_ProjektISYBAU_2001[0].S_BauamtsnummerMitLandeskennung);
      Zeile = Zeile + strFormat(13, DB.db.T_ProjektISYBAU_2001[0].S_BeliebigerText);
      LHFile.WriteLine(Zeile);

      int AnzAbt = 0;

      // DS
      for (int i = 0; i < DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; i++)
      {
        
        // Skipped rows still advance i, which keeps i + VideoNrStart aligned with the row position
        // for the photo names.
        if (DB.db.T_UntersuchungenISYBAU_2001[i].S_AustauschformatTyp != "LH")
        {
          continue;
        }
        String Bezeichnung;
        String Bezeichnung2;
        String Bezeichnung3;
        Bezeichnung = "";
        Bezeichnung2 = "";
        Bezeichnung3 = "";
        if (DB.db.T_UntersuchungenISYBAU_2001[i].S_Untersuchungsrichtung == "U" && VonPunktBisPunktDrehen != false)
        {
          Bezeichnung = DB.db.T_UntersuchungenISYBAU_2001[i].S_BezeichnungBis;
          Bezeichnung2 = DB.db.T_UntersuchungenISYBAU_2001[i].S_BezeichnungBis;
          Bezeichnung3 = DB.db.T_UntersuchungenISYBAU_2001[i].S_BezeichnungVon;
        }
        else
        {
          Bezeichnung = DB.db.T_UntersuchungenISYBAU_2001[i].S_Bezeichnung;
          Bezeichnung2 = DB.db.T_UntersuchungenISYBAU_2001[i].S_BezeichnungVon;
          Bezeichnung3 = DB.db.T_UntersuchungenISYBAU_2001[i].S_BezeichnungBis;
        }

        AnzAbt++;
        // Fortschrittsanzeige;
        MainForm.c_wait.AktUntersuchung = AnzAbt;
        Application.DoEvents();
        // Fortschrittsanzeige;

        // Satz 1 (LI Recordindex 1)
        Zeile = "";
        // Record 1 is "LI 1" + date + place (30) + company (36), with the same null handling as in
        // the H export.
        Zeile = Zeile + "LI";
        Zeile = Zeile + " 1";
        Zeile = Zeile + DB.db.T_UntersuchungenISYBAU_2001[i].S_DatumDerUntersuchung.ToString("dd.MM.yyyy");
        if (DB.db.T_ProjektISYBAU_2001[0].IsS_OrtDerUntersuchungNull() == false)
        {
          Zeile = Zeile + strFormat(30, DB.db.T_ProjektISYBAU_2001[0].S_OrtDerUntersuchung);
        }
        else
        {
          Zeile = Zeile + strFormat(30, "");
        }
        if (DB.db.T_ProjektISYBAU_2001[0].IsS_FirmaTvBesatzungNull() == false)
        {
          Zeile = Zeile + strFormat(36, DB.db.T_ProjektISYBAU_2001[0].S_FirmaTvBesatzung);
        }
        else
        {
          Zeile = Zeile + strFormat(36, "");
        }
        LHFile.WriteLine(Zeile);

        // Satz 2
        Zeile = "";
        Zeile = Zeile + "LI";
        Zeile = Zeile + " 2";
        // The name is 14 wide here instead of 10, followed by four spaces instead of five.
        Zeile = Zeile + strFormat(14, Bezeichnung);
        Zeile = Zeile + "    ";

        if (DB.db.T_UntersuchungenISYBAU_2001[i].IsS_StraßennameStandortbezeichnungNull() == false)
        {
          Zeile = Zeile + strFormat(30, DB.db.T_UntersuchungenISYBAU_2001[i].S_StraßennameStandortbezeichnung);
        }
        else
        {
          Zeile = Zeile + strFormat(30, "");
        }
        LHFile.WriteLine(Zeile);

        // Satz 3
        Zeile = "";
        Zeile = Zeile + "LI";
        Zeile = Zeile + " 3";
        Zeile = Zeile + strFormat(14, Bezeichnung);
        Zeile = Zeile + strFormat(14, Bezeichnung2);
        Zeile = Zeile + strFormat(14, Bezeichnung3);
        // Record 3 holds the name, from point and to point at 14 characters each, then two spaces
        // before the profile fields; a space separates height and width, which the H layout does
        // not have.
        Zeile = Zeile + "  ";
        Zeile = Zeile + intFormat(2, DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilart);
        Zeile = Zeile + intFormat(4, DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilhöhe);
        Zeile = Zeile + " ";
        if (DB.db.T_UntersuchungenISYBAU_2001[i].IsS_ProfilbreiteNull() == false)
        {
        Zeile = Zeile + intFormat(4, DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilbreite);
        }
        else
        {
          Zeile = Zeile + strFormat(4, "");
        }
        Zeile = Zeile + strFormat(4, DB.db.T_UntersuchungenISYBAU_2001[i].S_MaterialKurzbezeichnung);
        if (DB.db.T_UntersuchungenISYBAU_2001[i].IsS_InnenschutzMerkmal1Null() == false)
        {
          Zeile = Zeile + strFormat(3, DB.db.T_UntersuchungenISYBAU_2001[i].S_InnenschutzMerkmal1);
        }
        else
        {
          Zeile = Zeile + strFormat(3, "");
        }
        if (DB.db.T_UntersuchungenISYBAU_2001[i].IsS_InnenschutzMerkmal2Null() == false)
        {
          Zeile = Zeile + strFormat(3, DB.db.T_UntersuchungenISYBAU_2001[i].S_InnenschutzMerkmal2);
        }
        else
        {
          Zeile = Zeile + strFormat(3, "");
        }
        if (DB.db.T_UntersuchungenISYBAU_2001[i].IsS_InnenschutzMerkmal3Null() == false)
        {
          Zeile = Zeile + strFormat(1, DB.db.T_UntersuchungenISYBAU_2001[i].S_InnenschutzMerkmal3);
        }
        else
        {
          Zeile = Zeile + strFormat(1, "");
        }

        Zeile = Zeile + " ";
        Zeile = Zeile + DB.db.T_UntersuchungenISYBAU_2001[i].S_Untersuchungsart.ToString();
        // Type, direction and cassette number follow each other with no separating spaces, unlike
        // in the H record 3.
        Zeile = Zeile + DB.db.T_UntersuchungenISYBAU_2001[i].S_Untersuchungsrichtung;
        Zeile = Zeile + strFormat(3, DB.db.T_UntersuchungenISYBAU_2001[i].S_NummerDerVideokassette);
        Zeile = Zeile + "  ";
        Zeile = Zeile + " "; // PC-Datenträgerkennung
        Zeile = Zeile + " "; // Datenträgernummer
        LHFile.WriteLine(Zeile);

        // Satz 4 (RI Recordindex 4)
        Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
        for (int k = 0; k < DB.db.T_FeststellungenISYBAU_2001.Rows.Count; k++)
          {
            if (DB.db.T_FeststellungenISYBAU_2001[k].S_UntersuchungNr == DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr)
            { 
              Zeile = "";
              Zeile = Zeile + "LI";
              Zeile = Zeile + " 4";
              Zeile = Zeile + strFormat(14, Bezeichnung);
              // No space follows the station here, so the 8-character time field begins at offset
              // 27 instead of 24.
              Zeile = Zeile + strFormatRechtsbündig(6, DB.db.T_FeststellungenISYBAU_2001[k].S_Stationierung.ToString("#0.0") + "0");

              // frame nr zeit index
              Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("de-DE");
              dtTemp = Convert.ToDateTime("00:00:00");
              dtTemp = dtTemp.AddMilliseconds(DB.db.T_FeststellungenISYBAU_2001[k].S_FrameNummer * 40);
              Zeile = Zeile + "   00";
              Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
              Zeile = Zeile + dtTemp.ToString("mm");
              Zeile = Zeile + dtTemp.ToString("ss");
              
              // As in the H export, the seconds fraction times 25 gives the two-digit frame within
              // the second, for example "05" for 0.2 s.
              Zeile = Zeile + String.Format("{0:00}",Convert.ToDouble("0." + dtTemp.ToString("fffffff")) * 25);

              if (DB.db.T_FeststellungenISYBAU_2001[k].IsS_FotoNummerNull() == false)
              {
                Zeile = Zeile + strFormat(5, Speichermedium);
              }
              else
              {
                Zeile = Zeile + strFormat(5, "");
              }
              if (DB.db.T_FeststellungenISYBAU_2001[k].IsS_FotoNummerNull() == false)
              {
                if (DB.db.T_FeststellungenISYBAU_2001[k].S_FotoNummer > 99)
                {
                  if (DVDExport == true)
                  {
                    Zeile = Zeile + strFormat(12, "U" + DB.db.T_FeststellungenISYBAU_2001[k].S_UntersuchungNr.ToString() + "F" + DB.db.T_FeststellungenISYBAU_2001[k].S_FotoNummer.ToString() + ".jpg");
                  }
                  else
                  {
                    Zeile = Zeile + strFormat(12, "V" + String.Format("{0:0000}", i + VideoNrStart) + "" + String.Format("{0:000}", DB.db.T_FeststellungenISYBAU_2001[k].S_FotoNummer) + ".jpg");
                  }
                }
                else
                {
                  if (DVDExport == true)
                  {
                    Zeile = Zeile + strFormat(12, "U" + DB.db.T_FeststellungenISYBAU_2001[k].S_UntersuchungNr.ToString() + "F" + DB.db.T_FeststellungenISYBAU_2001[k].S_FotoNummer.ToString() + ".jpg");
                  }
                  else
                  {
                    Zeile = Zeile + strFormat(12, "V" + String.Format("{0:0000}", i + VideoNrStart) + "F" + String.Format("{0:00}", DB.db.T_FeststellungenISYBAU_2001[k].S_FotoNummer) + ".jpg");
                  }
                }
              }
              else
              {
                Zeile = Zeile + strFormat(12, "");
              }

              // Free text is split into 20-character chunks here, so 50 characters give chunks of
              // 20, 20 and 10.
              if (DB.db.T_FeststellungenISYBAU_2001[k].S_SteuerZustandsKürzel == "II")
              {
                // Freitext
                int AnzDatensätze;
                String ZeileBasis;

                AnzDatensätze  = 0;
                ZeileBasis = Zeile;
                for (int m = 0; m < DB.db.T_FeststellungenISYBAU_2001[k].S_Langtext.Length; m =  m + 20)
                {
                  String Zeit;
                  if (AnzDatensätze >= 1)
                  {
                    Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("de-DE");
                    dtTemp = Convert.ToDateTime("00:00:00");
                    dtTemp = dtTemp.AddMilliseconds((DB.db.T_FeststellungenISYBAU_2001[k].S_FrameNummer + AnzDatensätze) * 40);
                    Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                    Zeit = "00";
                    Zeit = Zeit + dtTemp.ToString("mm");
                    Zeit = Zeit + dtTemp.ToString("ss");
                    Zeit = Zeit + String.Format("{0:00}", Convert.ToDouble("0." + dtTemp.ToString("fffffff")) * 25);
                    // The time field sits at offsets 27 to 34; the 17 characters kept after it are
                    // the medium and photo fields.
                    ZeileBasis = ZeileBasis.Substring(0, 27) + Zeit + ZeileBasis.Substring(35, 17);
                  }
                  Zeile = ZeileBasis;

                  Zeile = Zeile + strFormat(7, DB.db.T_FeststellungenISYBAU_2001[k].S_SteuerZustandsKürzel);
                  int Rest;
                  Rest= DB.db.T_FeststellungenISYBAU_2001[k].S_Langtext.Length - m;
                  if (Rest > 20)
                    {Rest = 20;}
                  Zeile = Zeile + strFormat(20, DB.db.T_FeststellungenISYBAU_2001[k].S_Langtext.Substring(m, Rest));
                  LHFile.WriteLine(Zeile);


                  AnzDatensätze++;
                } // for
              }//IF

              else
              {
                // Nur Parameter
                Zeile = Zeile + strFormat(7, DB.db.T_FeststellungenISYBAU_2001[k].S_SteuerZustandsKürzel);

                // The parameter fields are concatenated back to back: value 1 (7), value 2 (6),
                // crack width (4), then the from and to positions.
                if (DB.db.T_FeststellungenISYBAU_2001[k].IsS_NumZusatz1Null() == false)
                {
                  Zeile = Zeile + doubleFormat(7, 2, DB.db.T_FeststellungenISYBAU_2001[k].S_NumZusatz1);
                }
                else
                {
                  Zeile = Zeile + strFormat(7, "");
                }
                if (DB.db.T_FeststellungenISYBAU_2001[k].IsS_NumZusatz2Null() == false)
                {
                  Zeile = Zeile + doubleFormat(6, 1, DB.db.T_FeststellungenISYBAU_2001[k].S_NumZusatz2);
                }
                else
                {
                  Zeile = Zeile + strFormat(6, "");
                }
                if (DB.db.T_FeststellungenISYBAU_2001[k].IsS_TextZusatzMaxRissbreiteNull() == false)
                {
                  Zeile = Zeile + doubleFormat(4, 1, DB.db.T_FeststellungenISYBAU_2001[k].S_TextZusatzMaxRissbreite);
                }
                else
                {
                  Zeile = Zeile + strFormat(4, "");
                }
                
                if (DB.db.T_FeststellungenISYBAU_2001[k].IsS_PositionsangabeVonNull() == false)
                {
                  Zeile = Zeile + String.Format("{0:00}", DB.db.T_FeststellungenISYBAU_2001[k].S_PositionsangabeVon);
                }
                else
                {
                  Zeile = Zeile + strFormat(2, "");
                }

                if (DB.db.T_FeststellungenISYBAU_2001[k].IsS_PositionsangabeNachNull() == false)
                {
                  if (DB.db.T_FeststellungenISYBAU_2001[k].IsS_PositionsangabeVonNull() == false)
                  {
                    // A to-position equal to the from-position is written as "00", as in the H
                    // export.
                    if (DB.db.T_FeststellungenISYBAU_2001[k].S_PositionsangabeVon == DB.db.T_FeststellungenISYBAU_2001[k].S_PositionsangabeNach)
                    {
                      Zeile = Zeile + "00";
                    }
                    else
                    {
                      Zeile = Zeile + String.Format("{0:00}", DB.db.T_FeststellungenISYBAU_2001[k].S_PositionsangabeNach);
                    }
                  }
                  else
                  {
                    Zeile = Zeile + String.Format("{0:00}", DB.db.T_FeststellungenISYBAU_2001[k].S_PositionsangabeNach);
                    Zeile = Zeile + String.Format("{0:00}", DB.db.T_FeststellungenISYBAU_2001[k].S_PositionsangabeNach);
                  }
                }
                else
                {
                  Zeile = Zeile + strFormat(2, "");
                }

                LHFile.WriteLine(Zeile);
              }
            }
          }

        // Restores de-DE after each LH examination, so the next record 1 to 3 and the caller run
        // under that culture.
        Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("de-DE");

      }

      // Closing flushes the LH records before the path is returned.
      LHFile.Close();

      MainForm.c_wait.Hide();
      return Dateiname;
    }

    /// <summary>
    /// Left-aligns and cuts the text to exactly Breite characters: (4, "ABCDEF") gives "ABCD" and
    /// (4, "AB") gives "AB  ". A null Text throws when its Length is read.
    /// </summary>
    static String strFormat(int Breite, String Text)
    {
      String Rückgabe;

      if (Text.Length > Breite)
        Text = Text.Substring(0, Breite);
      Rückgabe = Text.PadRight(Breite);
      return Rückgabe;
    }

    /// <summary>
    /// Right-aligns to Breite and keeps the leftmost characters when cutting: (6, "1234.50") gives
    /// "1234.5".
    /// </summary>
    static String strFormatRechtsbündig(int Breite, String Text)
    {
      String Rückgabe;

      if (Text.Length > Breite)
        Text = Text.Substring(0, Breite);
      Rückgabe = Text.PadLeft(Breite);
      return Rückgabe;
    }

    /// <summary>
    /// Right-aligns without cutting: (4, 12345) gives "12345", which widens the record by one
    /// character.
    /// </summary>
    static String intFormat(int Breite, int Zahl)
    {
      String Rückgabe;
      
      Rückgabe = Zahl.ToString().PadLeft(Breite);
      return Rückgabe;
    }

    /// <summary>
    /// Formats with a fixed number of decimals in the current thread culture, which is why the
    /// callers set en-US first: (7, 2, 3.5) gives "   3.50". Longer results are not cut.
    /// </summary>
    static String doubleFormat(int Breite, int NachKommaStellen, Double Zahl)
    {
      String Rückgabe;
      
      Rückgabe = Zahl.ToString("F" + NachKommaStellen.ToString()).PadLeft(Breite);
      return Rückgabe;
    }
  }
}
