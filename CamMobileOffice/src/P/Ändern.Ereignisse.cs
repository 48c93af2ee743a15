/*
 * Event handlers of the project edit form: stacking the collapsible panels, localizing captions,
 * saving or discarding edits in the shared P.DB dataset, and opening the text keyboard for a
 * field. For the KKSP-2005 and My-KKSP-2005 formats the keyboard button first copies the property
 * texts of the field's group into T_TastaturSpeicher and only then shows the keyboard. Buttons and
 * fields are paired by index through ListeLabel and ListeTextBox. Any text box that uses
 * textbox_TextChanged is painted red while it holds exactly the "?" placeholder that new KKSP
 * projects start with.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Imaging;
using System.Data.OleDb;
using CamMobileOffice.C;
using CamMobileOffice.Res;
using System.Resources;
using CamMobileOffice.B;
using System.Xml.XPath;
using System.Xml.Xsl;
using CamMobileOffice.D;
using NineRays.Windows.Forms.Magnetic;

namespace CamMobileOffice.P
{
    /// <summary>
    /// Zusammenfassung für frmÄndern.
    /// </summary>
    public partial class Ändern : System.Windows.Forms.Form
    {
        #region aufklappbare Panel
        /// <summary>
        /// Restacks all expanders without gaps after one collapses, so the panels below move up by
        /// the height that was freed.
        /// </summary>
        private void aMagneticPanel_Collapsed(object sender, System.EventArgs e)
        {
            // top is the smallest of 0 and all expander tops, so a list scrolled to a negative
            // offset keeps that offset. Example: tops 0, 120, 300 and heights 30, 200, 50 give new
            // tops 0, 30, 230.
            int top = 0;
            MagneticPanel mp = (MagneticPanel)sender;
            for (int stelle = 0; stelle < expander.Length; stelle++)
            {
                if (expander[stelle].Top < top)
                {
                    top = expander[stelle].Top;
                }
            }
            for (int stelle = 0; stelle < expander.Length; stelle++)
            {
                expander[stelle].Top = top;
                top += expander[stelle].Height;
            }
        }

        /// <summary>
        /// Same restacking as after collapsing; the grown panel pushes the panels after it down by
        /// its extra height.
        /// </summary>
        private void aMagneticPanel_Expanded(object sender, System.EventArgs e)
        {
            int top = 0;
            for (int stelle = 0; stelle < expander.Length; stelle++)
            {
                if (expander[stelle].Top < top)
                {
                    top = expander[stelle].Top;
                }
            }
            MagneticPanel mp = (MagneticPanel)sender;
            for (int stelle = 0; stelle < expander.Length; stelle++)
            {
                expander[stelle].Top = top;
                top += expander[stelle].Height;
            }
        }
        #endregion

        /// <summary>
        /// Captions come from res, so the form follows the resource language; only both buttons,
        /// the ATV and ISYBAU labels and the window title are set here.
        /// </summary>
        private void InitResource()
        {
            buttonClose.Text = res.GetMeldung(resenum.BUTTONTEXT.Zurück);
            buttonOK.Text = res.GetMeldung(resenum.BUTTONTEXT.Speichern);

            ATVlAuftraggeber.Text = res.GetMeldung(resenum.LABELTEXT.Auftraggeber);
            ATVlAuftragnehmer.Text = res.GetMeldung(resenum.LABELTEXT.Auftragnehmer);
            ATVlUntersuchungsAnlass.Text = res.GetMeldung(resenum.LABELTEXT.AnlassDerUntersuchung);
            ATVlOrtDerUntersuchung.Text = res.GetMeldung(resenum.LABELTEXT.OrtDerUntersuchung);
            ATVlFirmaTvBesatzung.Text = res.GetMeldung(resenum.LABELTEXT.TVBesatzung);
            
            ISYBAUlOrtDerUntersuchung.Text = res.GetMeldung(resenum.LABELTEXT.OrtDerUntersuchung);
            ISYBAUlFirmaTvBesatzung.Text = res.GetMeldung(resenum.LABELTEXT.FirmaTVBesatzung);
            ISYBAUlLiegenschaftsbezeichnung.Text = res.GetMeldung(resenum.LABELTEXT.Liegenschaftsbezeichnung);
            ISYBAUlAktenzeichen.Text = res.GetMeldung(resenum.LABELTEXT.Aktenzeichen);
            ISYBAUlBezeichnungDesNutzers.Text = res.GetMeldung(resenum.LABELTEXT.BezeichnungDesNutzers);
            ISYBAUlBearbeitung.Text = res.GetMeldung(resenum.LABELTEXT.Bearbeitung);
            ISYBAUlBearbeitendeDienststelle.Text = res.GetMeldung(resenum.LABELTEXT.BearbeitendeDienststelle);
            ISYBAUlBauamtsnummerMitLandeskennung.Text = res.GetMeldung(resenum.LABELTEXT.BauamtsNummer);
            ISYBAUlLiegenschaftsnummer.Text = res.GetMeldung(resenum.LABELTEXT.Liegenschaftsnummer);
            ISYBAUlZuständigkeitsbereich.Text = res.GetMeldung(resenum.LABELTEXT.Zuständigkeitsbereich);
            ISYBAUlLiegenschaftskennummern.Text = res.GetMeldung(resenum.LABELTEXT.Liegenschaftskennummern);
            ISYBAUlTechnischeAufsichtsbehördeMittelinstanz.Text = res.GetMeldung(resenum.LABELTEXT.TechnischeAufsichtsbehörde);
            ISYBAUlBemerkung.Text = res.GetMeldung(resenum.LABELTEXT.Bemerkung);

            this.Text = res.GetMeldung(resenum.BUTTONTEXT.ProjektÄndern);

        }

        private void buttonOK_Click(object sender, System.EventArgs e)
        {
		// Save calls AcceptChanges, so after this the edits made in the form are the new baseline,
		// and a later RejectChanges no longer undoes them.
		DB.Save(MainForm.AktProjektPfad + "\\Projekt.kdb", true);
		this.DialogResult=DialogResult.OK;
		Close();
        }

        private void buttonClose_Click(object sender, System.EventArgs e)
        {
        // RejectChanges returns every table of the shared dataset to the last AcceptChanges
        // (loading, creating or any Save), not only to the values present when this form opened.
        DB.db.RejectChanges();
        // The bound boxes are then reread, or they write their text back on closing (Mono).
        foreach (System.Data.DataTable t in DB.db.Tables) BindingContext[t].CancelCurrentEdit();
        Close();
        }

        private void ISYBAUtbOrtDerUntersuchung_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void button_Click(object sender, EventArgs e)
        {
            Shape3DButton sb = (Shape3DButton)sender;
            // The number after the first six characters of the button name is the field index,
            // e.g. "button3" gives 3; a name without digits there throws FormatException.
            int ButtonNr = Convert.ToInt32(sb.Name.Substring(6));
            string TastaturTitel = ListeLabel[ButtonNr].Text;
            // Stays 0 when no group has the label's text, and then the properties with group
            // number 0 are copied.
            int GruppeNr = 0;
            if (DB.AktAustauschFormat == "KKSP-2005")
            {
                #region vorhandene Datenbankeinträge für den Tastatureintrag sichern...

                for (int i = 0; i < CamMobileOffice.C.DB.db_KKSP_2005.T_ProjektEigenschaftGruppe.Rows.Count; i++)
                {
                    if (CamMobileOffice.C.DB.db_KKSP_2005.T_ProjektEigenschaftGruppe[i].S_Gruppe == TastaturTitel)
                    {
                        GruppeNr = CamMobileOffice.C.DB.db_KKSP_2005.T_ProjektEigenschaftGruppe[i].S_GruppeNr;
                        break;
                    }
                }

                foreach (CamMobileOffice.C.DS_KKSP_2005.T_ProjektEigenschaftenRow Eigenschaften in CamMobileOffice.C.DB.db_KKSP_2005.T_ProjektEigenschaften.Rows)
                {
                    if (Eigenschaften.S_GruppeNr == GruppeNr)
                    {
                        bool gefunden = false;
                        // Duplicates are detected by S_Text alone across all stored rows, so a
                        // text already saved under any title is not added again.
                        foreach (CamMobileOffice.P.DS.T_TastaturSpeicherRow row in CamMobileOffice.C.DB.db.T_TastaturSpeicher.Rows)
                        {
                            if (row.S_Text == Eigenschaften.S_EigenschaftText)
                            {
                                gefunden = true;
                                break;
                            }
                        }
                        if (gefunden == false)
                        {
                            CamMobileOffice.P.DS.T_TastaturSpeicherRow r = CamMobileOffice.C.DB.db.T_TastaturSpeicher.NewT_TastaturSpeicherRow();
                            r.S_Titel = TastaturTitel;
                            // New entries start with a count of 0.
                            r.S_AnzahlGewählt = 0;
                            r.S_Text = Eigenschaften.S_EigenschaftText;
                            CamMobileOffice.C.DB.db.T_TastaturSpeicher.AddT_TastaturSpeicherRow(r);
                        }
                    }
                }

                #endregion
            }
            else if (DB.AktAustauschFormat == "My-KKSP-2005")
            {
                #region vorhandene Datenbankeinträge für den Tastatureintrag sichern...

                // Same copying as for KKSP-2005, but both the groups and the properties come from
                // db_My_KKSP_2005.
                for (int i = 0; i < CamMobileOffice.C.DB.db_My_KKSP_2005.T_ProjektEigenschaftGruppe.Rows.Count; i++)
                {
                    if (CamMobileOffice.C.DB.db_My_KKSP_2005.T_ProjektEigenschaftGruppe[i].S_Gruppe == TastaturTitel)
                    {
                        GruppeNr = CamMobileOffice.C.DB.db_My_KKSP_2005.T_ProjektEigenschaftGruppe[i].S_GruppeNr;
                        break;
                    }
                }

                foreach (CamMobileOffice.C.DS_KKSP_2005.T_ProjektEigenschaftenRow Eigenschaften in CamMobileOffice.C.DB.db_My_KKSP_2005.T_ProjektEigenschaften.Rows)
                {
                    if (Eigenschaften.S_GruppeNr == GruppeNr)
                    {
                        bool gefunden = false;
                        foreach (CamMobileOffice.P.DS.T_TastaturSpeicherRow row in CamMobileOffice.C.DB.db.T_TastaturSpeicher.Rows)
                        {
                            if (row.S_Text == Eigenschaften.S_EigenschaftText)
                            {
                                gefunden = true;
                                break;
                            }
                        }
                        if (gefunden == false)
                        {
                            CamMobileOffice.P.DS.T_TastaturSpeicherRow r = CamMobileOffice.C.DB.db.T_TastaturSpeicher.NewT_TastaturSpeicherRow();
                            r.S_Titel = TastaturTitel;
                            r.S_AnzahlGewählt = 0;
                            r.S_Text = Eigenschaften.S_EigenschaftText;
                            CamMobileOffice.C.DB.db.T_TastaturSpeicher.AddT_TastaturSpeicherRow(r);
                        }
                    }
                }

                #endregion
            }

            // For every other format nothing is copied and the keyboard opens right away; its
            // returned string replaces the box text, and the box gets focus.
            ListeTextBox[ButtonNr].Text = TextTas.TastaturZeigen(ListeTextBox[ButtonNr].Text, ListeLabel[ButtonNr].Text);
            ListeTextBox[ButtonNr].Focus();
        }

        private void textbox_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // Only an exact match counts, so "?" with spaces around it or more text keeps the
            // normal window color.
            if (tb.Text == "?")
            {
                tb.BackColor = Color.Red;
            }
            else
            {
                tb.BackColor = SystemColors.Window;
            }
        }
    }
}
