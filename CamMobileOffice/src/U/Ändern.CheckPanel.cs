/*
 * Builds and drives the editing controls for the KKSP-2005 examination page of the edit form, and
 * supplies static helpers for examination records. CheckPanel rebuilds one label, text box and
 * keyboard button per filled field of the current record, and button_Click and textbox_TextChanged
 * handle those controls at run time. The field count, the field's position and the row of the
 * property-group table are tied together: field i+1 in the record belongs to group row i, an order
 * that NeueAnlegenKKSP_2005 sets when it creates the record. The DB class counts records and
 * creates new ones for the active exchange format, always numbering them one past the highest
 * existing number and saving at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using CamMobileOffice.Res;                            // .res
using CamMobileOffice.C;                              // CamControls
using CamMobileOffice.P;                              // CamProjectNamespace
using CamMobileOffice.B;                              // CamBetrieb

namespace CamMobileOffice.U
{
   public partial class Ändern : System.Windows.Forms.Form
   {
      #region CheckPanel
      /// <summary>
      /// Für jeden Felder: Label
      ///                   Text
      ///                   Button
      /// </summary>
      private void CheckPanel()
      {
         // Vertical spacing between rows of fields; with two fields per row, field i sits in row i
         // / 2.
         int H = 70;             // Y-Position Label
         
         int X0 = 10;
         int Y0 = 150;
         string LabelFeld = "";
         string TextFeld = "";

         #region CheckPanel
         //------------------------------
         // Lösche die bisherigen Felder ..
         //------------------------------
         for (int i = 0; i < Anzahl; i++)
         {
            // Controls from an earlier call are disposed first, so calling CheckPanel again does
            // not stack a second set of controls on the tab page.
            if (ListeLabel[i] != null)
            {
               ListeLabel[i].Dispose();
            }
            if (ListeTextBox[i] != null)
            {
               ListeTextBox[i].Dispose();
            }
            if (ListeButton[i] != null)
            {
               ListeButton[i].Dispose();
            }
         }

         for (int i = 0; i < Anzahl; i++)
         {
            // With no examination rows there is no current record to read, so the method stops
            // after clearing, leaving the tab page without fields.
            if (P.DB.db.T_UntersuchungenKKSP_2005.Rows.Count == 0)
            {
               return;
            }

            // Column names are 1-based while the control index is 0-based: for i = 0 the columns
            // are S_Feld1Label and S_Feld1Text.
            LabelFeld = "S_Feld" + Convert.ToString(i + 1) + "Label";
            TextFeld = "S_Feld" + Convert.ToString(i + 1) + "Text";

            // Only fields whose label column holds a value in the current record get controls; a
            // null label means the field is unused and its slot stays empty.
            if (P.DB.db.T_UntersuchungenKKSP_2005[MainForm.AktUid].IsNull(LabelFeld) == false)
            {

               #region Label

               ListeLabel[i] = new System.Windows.Forms.Label();
               // Two columns, 280 pixels apart. Example for i = 3: x = 10 + 1 * 280 = 290, y = 150
               // + 1 * 70 = 220.
               ListeLabel[i].Location = new System.Drawing.Point(X0 + ((i % 2) * 280), Y0 + ((i / 2) * H));
               ListeLabel[i].Name = "label" + i.ToString();
               ListeLabel[i].TabIndex = 0;
               ListeLabel[i].Text = "Label " + i.ToString();
               ListeLabel[i].Size = new System.Drawing.Size(260, Anzahl);
               ListeLabel[i].BackColor = System.Drawing.Color.Thistle;
               ListeLabel[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
               ListeLabel[i].Font = new System.Drawing.Font("Microsoft Sans Serif", 10, FontStyle.Bold);
               ListeLabel[i].TextAlign = ContentAlignment.MiddleCenter;
               // Overwrites the placeholder text set above with the field name stored in the
               // record.
               ListeLabel[i].Text = P.DB.db.T_UntersuchungenKKSP_2005[MainForm.AktUid][LabelFeld].ToString();
               tpUKKSP.Controls.Add(this.ListeLabel[i]);

               #endregion


               #region TextBox
               ListeTextBox[i] = new TextBox();
               ListeTextBox[i].Location = new System.Drawing.Point(X0 + ((i % 2) * 280), Y0 + ((i / 2) * H) + Anzahl);
               ListeTextBox[i].Name = "TextBox" + i.ToString();
               ListeTextBox[i].TabIndex = 0;
               ListeTextBox[i].Font = new System.Drawing.Font("Microsoft Sans Serif", 14);
               ListeTextBox[i].Text = "";
               ListeTextBox[i].Size = new System.Drawing.Size(200, 29);

               // The binding ties the text box to the field's text column, so edits go straight
               // into the data table without a separate save step here.
               ListeTextBox[i].DataBindings.Add("Text", P.DB.db.T_UntersuchungenKKSP_2005, TextFeld);
               // Recolours the box on every change, including the value loaded through the
               // binding, so a mandatory field still holding "?" shows red at once.
               ListeTextBox[i].TextChanged += new EventHandler(textbox_TextChanged);

               tpUKKSP.Controls.Add(this.ListeTextBox[i]);
               #endregion


               #region Button
               ListeButton[i] = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
               // Placed 200 pixels right of the text box's left edge, which is exactly the text
               // box width, so the button sits flush beside it.
               ListeButton[i].Location = new System.Drawing.Point(X0 + 200 + ((i % 2) * 280), Y0 + ((i / 2) * H) + Anzahl);
               // button_Click reads the index back out of this name, so the "Button" prefix and
               // the plain index must stay as they are.
               ListeButton[i].Name = "Button" + i.ToString();
               ListeButton[i].TabIndex = 0;
               ListeButton[i].Text = "";
               ListeButton[i].Image = (System.Drawing.Image)C.DB.Emgr.GetObject("Stift.Image");
               ListeButton[i].Size = new System.Drawing.Size(60, 29);
               ListeButton[i].Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Cap;

               ListeButton[i].Click += new EventHandler(button_Click);

               tpUKKSP.Controls.Add(this.ListeButton[i]);
               #endregion
            }
         }
         #endregion
      }

      /// <summary>
      /// Ereignis des Tastatur-Buttons
      /// </summary>
      private void button_Click(object sender, EventArgs e)
      {
         NineRays.Windows.Forms.Magnetic.Shape3DButton MyButton = (NineRays.Windows.Forms.Magnetic.Shape3DButton)sender;
         // "Button" has six characters, so Substring(6) yields the index: "Button3" gives 3, the
         // same index used for the label, the text box and the group row.
         int BtnSindex = Convert.ToInt32(MyButton.Name.Substring(6));

         // Before the keyboard opens, the property texts of this field's group are copied into the
         // keyboard store so they can be picked there; the two branches differ only in which
         // dataset supplies the groups.
         if (P.DB.AktAustauschFormat == "KKSP-2005")
         {
            // Speichert die benutzerdedefinierte Texte in der Datenbank

            int MyUntersuchungEigenschaftGruppeNr;
            string MyVergabebereich;

            // Uses the button index as a row position in the group table, which matches because
            // NeueAnlegenKKSP_2005 numbered the fields in that table's row order.
            MyUntersuchungEigenschaftGruppeNr = C.DB.db_KKSP_2005.T_UntersuchungEigenschaftGruppe[BtnSindex].S_GruppeNr;
            MyVergabebereich = C.DB.db_KKSP_2005.T_UntersuchungEigenschaftGruppe[BtnSindex].S_Gruppe;

            foreach (DS_KKSP_2005.T_UntersuchungEigenschaftenRow Row2 in C.DB.db_KKSP_2005.T_UntersuchungEigenschaften.Rows)
            {
               if (Row2.S_GruppeNr == MyUntersuchungEigenschaftGruppeNr)
               {
                  bool BoolExists = false;
                  // Duplicate check compares the text only, across all titles, so a text already
                  // stored under another group is not added a second time.
                  foreach (P.DS.T_TastaturSpeicherRow Row3 in C.DB.db.T_TastaturSpeicher.Rows)
                  {
                     if (Row3.S_Text == Row2.S_EigenschaftText)
                     {
                        BoolExists = true;
                        break;
                     }
                  }
                  if (BoolExists == false)
                  {
                     // New entries get the group name as title and a pick count of zero.
                     P.DS.T_TastaturSpeicherRow NewRow = C.DB.db.T_TastaturSpeicher.NewT_TastaturSpeicherRow();
                     NewRow.S_Titel = (string)MyVergabebereich;
                     NewRow.S_AnzahlGewählt = 0;
                     NewRow.S_Text = (string)Row2.S_EigenschaftText;
                     C.DB.db.T_TastaturSpeicher.AddT_TastaturSpeicherRow(NewRow);
                  }
               }
            }
         }
         else if (P.DB.AktAustauschFormat == "My-KKSP-2005")
         {
            int MyUntersuchungEigenschaftGruppeNr2;
            string MyVergabebereich2;

            MyUntersuchungEigenschaftGruppeNr2 = C.DB.db_My_KKSP_2005.T_UntersuchungEigenschaftGruppe[BtnSindex].S_GruppeNr;
            MyVergabebereich2 = C.DB.db_My_KKSP_2005.T_UntersuchungEigenschaftGruppe[BtnSindex].S_Gruppe;


            foreach (DS_KKSP_2005.T_UntersuchungEigenschaftenRow Row2 in C.DB.db_My_KKSP_2005.T_UntersuchungEigenschaften.Rows)
            {
               if (Row2.S_GruppeNr == MyUntersuchungEigenschaftGruppeNr2)
               {
                  bool BoolExists = false;
                  foreach (P.DS.T_TastaturSpeicherRow Row3 in C.DB.db.T_TastaturSpeicher.Rows)
                  {
                     if (Row3.S_Text == Row2.S_EigenschaftText)
                     {
                        BoolExists = true;
                        break;
                     }
                  }
                  if (BoolExists == false)
                  {
                     P.DS.T_TastaturSpeicherRow NewRow = C.DB.db.T_TastaturSpeicher.NewT_TastaturSpeicherRow();
                     NewRow.S_Titel = (string)MyVergabebereich2;
                     NewRow.S_AnzahlGewählt = 0;
                     NewRow.S_Text = (string)Row2.S_EigenschaftText;
                     C.DB.db.T_TastaturSpeicher.AddT_TastaturSpeicherRow(NewRow);
                  }
               }
            }

         }


         // Any format, including ones not matched above, still opens the keyboard; it starts from
         // the current text, uses the field label as heading, and its return value replaces the
         // text.
         this.ListeTextBox[BtnSindex].Text = TextTas.TastaturZeigen((string)this.ListeTextBox[BtnSindex].Text, (string)this.ListeLabel[BtnSindex].Text);
         this.ListeTextBox[BtnSindex].Focus();
      }


      /// <summary>
      /// A text of exactly "?" is the placeholder that NeueAnlegenKKSP_2005 writes into mandatory
      /// fields, so red marks a mandatory field still left unfilled.
      /// </summary>
      private void textbox_TextChanged(object sender, EventArgs e)
      {
         TextBox myTextBox = (TextBox)sender;
         if (myTextBox.Text == "?")
         {
            myTextBox.BackColor = System.Drawing.Color.Red;
         }
         else
         {
            // Any other text, including empty, restores the standard window background.
            myTextBox.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Window);
         }
      }
#endregion





      private void cbKKSPDatumDerUntersuchung_ValueChanged(object sender, EventArgs e)
      {
         // The "d" format gives the short date pattern of the current culture, so the text box
         // shows the date without a time.
         tbKKSPDatumDerUntersuchung.Text = String.Format("{0:d}", this.cbKKSPDatumDerUntersuchung.Value);
         this.tbKKSPDatumDerUntersuchung.Focus();

      }


      
      #region KKSP_2005

      #region Bezeichnung und Punkte
      #region Bezeichnung
      private void bKKSPBezeichnung_Click(object sender, EventArgs e)
      {
         tbKKSPBezeichnung.Text = TextTas.TastaturZeigen((string)tbKKSPBezeichnung.Text, (string)lKKSPBezeichnung.Text);
         tbKKSPBezeichnung.Focus();
      }
      #endregion

      #region Bezeichnung Von
      private void bKKSPBezeichnungVon_Click(object sender, EventArgs e)
      {
         // After the start point is entered and direction index 0 is selected, the name field
         // takes the start point's value.
         tbKKSPVonPunkt.Text = TextTas.TastaturZeigen((string)tbKKSPVonPunkt.Text, (string)lKKSPVonPunkt.Text);
         if (cbKKSPUntersuchungRichtung.SelectedIndex == 0)
         {
            this.tbKKSPBezeichnung.Focus();
            this.tbKKSPBezeichnung.Text = this.tbKKSPVonPunkt.Text;
         }
         // Focus ends on the start-point box whichever branch ran.
         this.tbKKSPVonPunkt.Focus();

      }
      #endregion

      #region Bezeichnung Bis
      private void bKKSPBezeichnungBis_Click(object sender, EventArgs e)
      {
         // Mirrors the start-point handler: direction index 1 copies the end point into the name
         // field.
         tbKKSPBisPunkt.Text = TextTas.TastaturZeigen((string)tbKKSPBisPunkt.Text, (string)lKKSPBisPunkt.Text);
         if (cbKKSPUntersuchungRichtung.SelectedIndex == 1)
         {
            this.tbKKSPBezeichnung.Text = this.tbKKSPBisPunkt.Text;
            tbKKSPBezeichnung.Focus();
         }

         this.tbKKSPBisPunkt.Focus();
      }
      #endregion

      private void tbGesamteLänge_TextChanged(object sender, EventArgs e)
      {

      }
      #endregion

      private void tpUATVM143_Click(object sender, EventArgs e)
      {

      }

      private void bUntersuchteLänge_Click_1(object sender, EventArgs e)
      {
         // Opens the numeric keyboard with decimal comma allowed, seeded with the current length
         // and titled with the label text; the result replaces the box text.
         tbKKSUntersuchteLänge.Text = NumTas.TASMitKomma((string) tbKKSUntersuchteLänge.Text, (string) lKKSUntersuchteLänge.Text);
         this.tbKKSUntersuchteLänge.Focus();
      }

      private void bGesamteLänge_Click(object sender, EventArgs e)
      {
         tbKKSGesamteLänge.Text = NumTas.TASMitKomma((string)tbKKSGesamteLänge.Text, (string)lKKSGesamteLänge.Text);
         this.tbKKSGesamteLänge.Focus();
      }

      #endregion
      #region ATVM143_1999
      private void tbProfilbreite_TextChanged(object sender, EventArgs e)
      {
         // Clearing the box sets the width column of the current record to null; any non-empty
         // text leaves the row untouched here.
         if (tbProfilbreite.Text == "")
         {
            P.DB.db.T_UntersuchungenATVM143_1999[MainForm.AktUid].SetS_ProfilbreiteNull();
         }
      } 
      #endregion

      #region ISYBAU_2001
      private void tbProfilbreiteIsybau_TextChanged(object sender, EventArgs e)
      {
         // Same rule as for the ATV M 143 width, applied to the ISYBAU 2001 record.
         if (tbProfilbreiteIsybau.Text == "")
         {
            P.DB.db.T_UntersuchungenISYBAU_2001[MainForm.AktUid].SetS_ProfilbreiteNull();
         }
      }
      #endregion

      private void bNumZusatz_Click(object sender, EventArgs e)
      {
         tbBemerkung.Text = TextTas.TastaturZeigen((string)tbBemerkung.Text, (string)lBemerkung.Text);
         this.tbBemerkung.Focus();
      }

   }

   /// <summary>
   /// Static helpers over the shared examination tables; the instance constructor holds no state.
   /// </summary>
   public class DB
   {
      public DB()
      {
      }

      /// <summary>
      /// Picks the examination table that matches the active exchange format; the five listed
      /// formats share one table, both KKSP variants share another, and an unknown format gives 0.
      /// </summary>
      public static int AnzahlUntersuchungen
      {
         get
         {
            if (P.DB.AktAustauschFormat == "ATVM143-1999")
               return P.DB.db.T_UntersuchungenATVM143_1999.Rows.Count;
            if (P.DB.AktAustauschFormat == "ISYBAU-2001")
               return P.DB.db.T_UntersuchungenISYBAU_2001.Rows.Count;
            if (P.DB.AktAustauschFormat == "DWA-M 149-2" || P.DB.AktAustauschFormat == "Isybau 2006 Leitung" || P.DB.AktAustauschFormat == "Sufrib2" || P.DB.AktAustauschFormat == "Svenskt VattenP93" || P.DB.AktAustauschFormat == "NORVAR 145-2005")
               return P.DB.db.tUntersuchung.Rows.Count;
            if (P.DB.AktAustauschFormat == "KKSP-2005")
               return P.DB.db.T_UntersuchungenKKSP_2005.Rows.Count;
            if (P.DB.AktAustauschFormat == "My-KKSP-2005")
               return P.DB.db.T_UntersuchungenKKSP_2005.Rows.Count;
            return 0;
         }
      }

      #region NeueAnlegenISYBAU_2001
      /// <summary>
      /// Creates an ISYBAU 2001 record with the next free number, makes it current and saves the
      /// data set.
      /// </summary>
      public static void NeueAnlegenISYBAU_2001(string AustauschformatTyp)
      {
         int I;
         int Max = 0;
         // Finds the highest existing number; on an empty table Max stays 0, so the first record
         // gets number 1.
         for (I = 0; I < P.DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; I++)
         {
            if (P.DB.db.T_UntersuchungenISYBAU_2001[I].S_UntersuchungNr > Max)
            {
               Max = P.DB.db.T_UntersuchungenISYBAU_2001[I].S_UntersuchungNr;
            }
         }
         P.DS.T_UntersuchungenISYBAU_2001Row UntersuchungsSatz = P.DB.db.T_UntersuchungenISYBAU_2001.NewT_UntersuchungenISYBAU_2001Row();
         UntersuchungsSatz.S_UntersuchungNr = Max + 1;
         // The new number becomes the current examination number before the row is added.
         MainForm.AktUntersuchungNr = UntersuchungsSatz.S_UntersuchungNr;
         UntersuchungsSatz.S_StraßennameStandortbezeichnung = "";
         UntersuchungsSatz.S_DatumDerUntersuchung = DateTime.Today;
         UntersuchungsSatz.S_AustauschformatTyp = AustauschformatTyp;
         // The film file name is derived from the number, for example number 5 gives "U5.mpg".
         UntersuchungsSatz.S_FilmDateiName = "U" + UntersuchungsSatz.S_UntersuchungNr.ToString() + ".mpg";
         UntersuchungsSatz.S_NummerDerVideokassette = "";
         UntersuchungsSatz.S_Untersuchungsart = 1;
         UntersuchungsSatz.S_Untersuchungsrichtung = "";
         UntersuchungsSatz.S_Bezeichnung = "";
         UntersuchungsSatz.S_BezeichnungVon = "";
         UntersuchungsSatz.S_BezeichnungBis = "";
         UntersuchungsSatz.S_Bemerkung = "";
         UntersuchungsSatz.S_Profilart = 0;
         UntersuchungsSatz.S_Profilhöhe = 0;
         UntersuchungsSatz.S_MaterialKurzbezeichnung = "";
         P.DB.db.T_UntersuchungenISYBAU_2001.AddT_UntersuchungenISYBAU_2001Row(UntersuchungsSatz);
         P.DB.Save((bool)true);
      } 
      #endregion

      #region NeueAnlegenATVM143_1999
      /// <summary>
      /// Same numbering and saving as the ISYBAU variant, but for the ATV M 143 1999 table, with no
      /// exchange-format type stored in the record.
      /// </summary>
      public static void NeueAnlegenATVM143_1999()
      {
         int I;
         int Max = 0;
         for (I = 0; I < P.DB.db.T_UntersuchungenATVM143_1999.Rows.Count; I++)
         {
            if (P.DB.db.T_UntersuchungenATVM143_1999[I].S_UntersuchungNr > Max)
            {
               Max = P.DB.db.T_UntersuchungenATVM143_1999[I].S_UntersuchungNr;
            }
         }
         P.DS.T_UntersuchungenATVM143_1999Row UntersuchungsSatz = P.DB.db.T_UntersuchungenATVM143_1999.NewT_UntersuchungenATVM143_1999Row();
         UntersuchungsSatz.S_UntersuchungNr = Max + 1;
         MainForm.AktUntersuchungNr = UntersuchungsSatz.S_UntersuchungNr;
         UntersuchungsSatz.S_StraßennameStandortbezeichnung = "";
         UntersuchungsSatz.S_DatumDerUntersuchung = DateTime.Today;
         UntersuchungsSatz.S_NummerDerVideokassette = "";
         UntersuchungsSatz.S_FilmDateiName = "U" + UntersuchungsSatz.S_UntersuchungNr.ToString() + ".mpg";
         UntersuchungsSatz.S_HaltungBezeichnung = "";
         UntersuchungsSatz.S_HaltungVon = "";
         UntersuchungsSatz.S_HaltungBis = "";
         UntersuchungsSatz.S_Untersuchungsrichtung = "";
         UntersuchungsSatz.S_Profilart = "";
         UntersuchungsSatz.S_Profilhöhe = 0;
         UntersuchungsSatz.S_MaterialKurzbezeichnung = "";
         P.DB.db.T_UntersuchungenATVM143_1999.AddT_UntersuchungenATVM143_1999Row(UntersuchungsSatz);
         P.DB.Save((bool)true);
      } 
      #endregion

      #region NeueAnlegenKKSP_2005
      /// <summary>
      /// Creates a KKSP-2005 record whose field columns are filled from the property-group table of
      /// the active format.
      /// </summary>
      public static void NeueAnlegenKKSP_2005()
      {
         int I;
         int Max = 0;
         for (I = 0; I < P.DB.db.T_UntersuchungenKKSP_2005.Rows.Count; I++)
         {
            if (P.DB.db.T_UntersuchungenKKSP_2005[I].S_UntersuchungNr > Max)
            {
               Max = P.DB.db.T_UntersuchungenKKSP_2005[I].S_UntersuchungNr;
            }
         }
         P.DS.T_UntersuchungenKKSP_2005Row UntersuchungsSatz = P.DB.db.T_UntersuchungenKKSP_2005.NewT_UntersuchungenKKSP_2005Row();
         UntersuchungsSatz.S_UntersuchungNr = Max + 1;
         MainForm.AktUntersuchungNr = UntersuchungsSatz.S_UntersuchungNr;
         UntersuchungsSatz.S_DatumDerUntersuchung = DateTime.Today;
         UntersuchungsSatz.S_UntersuchungRichtung = 0;
         // "?" marks these values as not yet entered; text boxes showing it are coloured red.
         UntersuchungsSatz.S_Bezeichung = "?";
         UntersuchungsSatz.S_VonPunkt = "?";
         UntersuchungsSatz.S_BisPunkt = "?";
         // Zahl counts group rows from 1, so the first group fills S_Feld1Label and S_Feld1Text,
         // the order CheckPanel and button_Click rely on.
         Int32 Zahl = 0;         
         if (P.DB.AktAustauschFormat == "KKSP-2005")
         {
            foreach (C.DS_KKSP_2005.T_UntersuchungEigenschaftGruppeRow row in C.DB.db_KKSP_2005.T_UntersuchungEigenschaftGruppe.Rows)
            {
               Zahl++;

               UntersuchungsSatz["S_Feld" + Convert.ToString(Zahl) + "Label"] = row.S_Gruppe;
               if (row.S_Pflicht == true)
               {
                  // Mandatory groups start with "?" so they show red until filled; optional ones
                  // start empty.
                  UntersuchungsSatz["S_Feld" + Convert.ToString(Zahl) + "Text"] = "?";
               }
               else
               {
                  UntersuchungsSatz["S_Feld" + Convert.ToString(Zahl) + "Text"] = "";
               }
            }
         }
         else if (P.DB.AktAustauschFormat == "My-KKSP-2005")
         {
            foreach (C.DS_KKSP_2005.T_UntersuchungEigenschaftGruppeRow row in C.DB.db_My_KKSP_2005.T_UntersuchungEigenschaftGruppe.Rows)
            {
               Zahl++;

               UntersuchungsSatz["S_Feld" + Convert.ToString(Zahl) + "Label"] = row.S_Gruppe;
               if (row.S_Pflicht == true)
               {
                  UntersuchungsSatz["S_Feld" + Convert.ToString(Zahl) + "Text"] = "?";
               }
               else
               {
                  UntersuchungsSatz["S_Feld" + Convert.ToString(Zahl) + "Text"] = "";
               }
            }
         }
         // For any other format no field columns are set before the row is added and saved.
         P.DB.db.T_UntersuchungenKKSP_2005.AddT_UntersuchungenKKSP_2005Row(UntersuchungsSatz);
         P.DB.Save((bool)true);
      }
      #endregion

      #region AktAustauschFormatTyp
      public static string AktAustauschFormatTyp
      {
         get
         {
            // An index of -1 means no examination is selected; the user sees an error message and
            // the caller gets an empty string.
            if (MainForm.AktUid == -1)
            {
               MessageBox.Show(CamMobileOffice.Res.res.GetMeldung(resenum.FEHLER.AktUntersuchungIDIstMinus1));
               return ("");
            }
            // Reads the type from the ISYBAU 2001 table at the current index, whatever format is
            // active.
            return P.DB.db.T_UntersuchungenISYBAU_2001[MainForm.AktUid].S_AustauschformatTyp;
         }
      } 
      #endregion
   }
}
