/*
 * Event handlers for the Ändern form: they keep the MagneticPanel expanders stacked, fill captions
 * from res, and let on-screen keyboards edit the text boxes. They also copy code prefixes from
 * combo boxes into paired text boxes, and they either save P.DB to the project file or reject its
 * pending changes. Text written into tbUntersuchungsrichtung by cbUntersuchungsrichtung passes
 * through that box's own TextChanged check. The Von/Bis point buttons read the checked value to
 * decide whether the edited point also becomes tbBezeichnung.
 */
using System;
using System.Windows.Forms;
using NineRays.Windows.Forms.Magnetic;
using System.Runtime.CompilerServices;
using CamMobileOffice.Res;
using CamMobileOffice.P;
using CamMobileOffice.B;
using CamMobileOffice.C;

namespace CamMobileOffice.U
{
	public partial class Ändern: Form
	{
		/// <summary>
		/// Restacks every panel in the expander array after one expands. The first goes at the
		/// smallest Top, and each next one sits directly below the one before it. Example: tops -20
		/// and 30 with heights 50 and 40 give -20 and 30; tops 10 and 80 with the same heights give
		/// 0 and 50.
		/// </summary>
		private void aMagneticPanel_Expanded(object sender, EventArgs e)
		{
			// Starting at 0 means only a negative Top can lower the start, so the stack never
			// begins below y = 0.
			int top = 0;
			MagneticPanel magneticPanel = (MagneticPanel) sender;
			for (int i = 0; i < expander.Length; ++i)
			{
				if (expander[i].Top < top)
				top = expander[i].Top;
			}
			// Placement follows array order, not screen order, and uses each panel's Height at the
			// time of the event, so the new size of the panel that just changed is taken into
			// account.
			for (int j = 0; j < expander.Length; ++j)
			{
				expander[j].Top = top;
				top += expander[j].Height;
			}
		}
		
		/// <summary>
		/// Runs the same layout as the Expanded handler, so both events leave one gap-free stack; a
		/// change to one should be copied to the other.
		/// </summary>
		private void aMagneticPanel_Collapsed(object sender, EventArgs e)
		{
			int top = 0;
			MagneticPanel magneticPanel = (MagneticPanel) sender;
			for (int i = 0; i < expander.Length; ++i)
			{
				if (expander[i].Top < top)
				top = expander[i].Top;
			}
			for (int j = 0; j < expander.Length; ++j)
			{
				expander[j].Top = top;
				top += expander[j].Height;
			}
		}
		
		/// <summary>
		/// Sets every caption from res.GetMeldung, keyed by a resenum value.
		/// </summary>
		private void InitResource()
		{
			this.lDatumDerUntersuchung.Text = res.GetMeldung(resenum.LABELTEXT.@Untersuchungstag);
			this.lWetter.Text = res.GetMeldung(resenum.LABELTEXT.@Wetter);
			this.lStraßennameStandortbezeichnung.Text = res.GetMeldung(resenum.LABELTEXT.@StraßennameStandortbezeichnung);
			this.lHaltungBezeichnung.Text = res.GetMeldung(resenum.LABELTEXT.@Haltungsbezeichnung);
			this.lProfilart.Text = res.GetMeldung(resenum.LABELTEXT.@Profilart);
			this.lProfilhöhe.Text = res.GetMeldung(resenum.LABELTEXT.@HöheMM);
			this.lProfilbreite.Text = res.GetMeldung(resenum.LABELTEXT.@BreiteMM);
			this.lHaltungVon.Text = res.GetMeldung(resenum.LABELTEXT.@VonPunkt);
			this.lMaterialKurzbezeichnung.Text = res.GetMeldung(resenum.LABELTEXT.@Material);
			this.lInnenschutzMerkmal123.Text = res.GetMeldung(resenum.LABELTEXT.@Innenschutz);
			this.lHaltungBis.Text = res.GetMeldung(resenum.LABELTEXT.@BisPunkt);
			this.lArtDesKanals.Text = res.GetMeldung(resenum.LABELTEXT.@Kanalart);
			this.lUntersuchungsrichtung.Text = res.GetMeldung(resenum.LABELTEXT.@Richtung);
			this.lKamerasystem.Text = res.GetMeldung(resenum.LABELTEXT.@Kamerasystem);
			this.lBaujahr.Text = res.GetMeldung(resenum.LABELTEXT.@Baujahr);
			this.lPlanUnterlagen.Text = res.GetMeldung(resenum.LABELTEXT.@PlanUndKartenNummer);
			this.lUntersuchteLänge.Text = res.GetMeldung(resenum.LABELTEXT.@UntersuchteLänge);
			this.lGesamteLänge.Text = res.GetMeldung(resenum.LABELTEXT.@GesamteLänge);
			this.lBemerkung.Text = res.GetMeldung(resenum.LABELTEXT.@Bemerkung);
			// Several labels reuse the keys already used above (Untersuchungstag, Richtung,
			// Profilart and others), so changing one resource entry relabels every box that shares
			// it.
			this.label8.Text = res.GetMeldung(resenum.LABELTEXT.@Untersuchungstag);
			this.lUntersuchungsart.Text = res.GetMeldung(resenum.LABELTEXT.@Art);
			this.label4.Text = res.GetMeldung(resenum.LABELTEXT.@Richtung);
			this.label7.Text = res.GetMeldung(resenum.LABELTEXT.@StraßennameStandortbezeichnung);
			this.lBezeichnung.Text = res.GetMeldung(resenum.LABELTEXT.@AnschlussleitungBezeichnung);
			this.label6.Text = res.GetMeldung(resenum.LABELTEXT.@Profilart);
			this.label2.Text = res.GetMeldung(resenum.LABELTEXT.@HöheMM);
			this.label9.Text = res.GetMeldung(resenum.LABELTEXT.@BreiteMM);
			this.lBezeichnungVon.Text = res.GetMeldung(resenum.LABELTEXT.@VonPunkt);
			this.label10.Text = res.GetMeldung(resenum.LABELTEXT.@Material);
			this.lInnenschutz.Text = res.GetMeldung(resenum.LABELTEXT.@Innenschutz);
			this.lBezeichnungBis.Text = res.GetMeldung(resenum.LABELTEXT.@BisPunkt);
			this.lISYBAUUntersuchteLänge.Text = res.GetMeldung(resenum.LABELTEXT.@UntersuchteLänge);
			this.lISYBAUGesamteLänge.Text = res.GetMeldung(resenum.LABELTEXT.@GesamteLänge);
			this.label5.Text = res.GetMeldung(resenum.LABELTEXT.@Bemerkung);
			this.lKKSPDatumDerUntersuchung.Text = res.GetMeldung(resenum.LABELTEXT.@Untersuchungstag);
			this.lKKSPUntersuchungRichtung.Text = res.GetMeldung(resenum.LABELTEXT.@Richtung);
			this.lKKSPBezeichnung.Text = res.GetMeldung(resenum.LABELTEXT.@Haltungsbezeichnung);
			this.lKKSPVonPunkt.Text = res.GetMeldung(resenum.LABELTEXT.@VonPunkt);
			this.lKKSPBisPunkt.Text = res.GetMeldung(resenum.LABELTEXT.@BisPunkt);
			this.lKKSUntersuchteLänge.Text = res.GetMeldung(resenum.LABELTEXT.@UntersuchteLänge);
			this.lKKSGesamteLänge.Text = res.GetMeldung(resenum.LABELTEXT.@GesamteLänge);

			this.buttonClose.Text = res.GetMeldung(resenum.BUTTONTEXT.@Abbruch);
			this.buttonOK.Text = res.GetMeldung(resenum.BUTTONTEXT.@Speichern);
			// The window title is taken from the BUTTONTEXT group, not LABELTEXT.
			this.Text = res.GetMeldung(resenum.BUTTONTEXT.@UntersuchungÄndern);
			
		}

		/// <summary>
		/// Each keyboard button follows one pattern: it passes the box's current text and its label
		/// caption, replaces the box text with the returned string, then puts focus back on the
		/// box.
		/// </summary>
		private void bStraßennameStandortbezeichnung_Click(object sender, EventArgs e)
		{
			tbStraßennameStandortbezeichnung.Text = TextTas.TastaturZeigen(tbStraßennameStandortbezeichnung.Text, lStraßennameStandortbezeichnung.Text);
			tbStraßennameStandortbezeichnung.Focus();
		}

		private void shape3DButton6_Click(object sender, EventArgs e)
		{
		}

		private void bHaltungBezeichnung_Click(object sender, EventArgs e)
		{
			tbHaltungBezeichnung.Text = TextTas.TastaturZeigen(tbHaltungBezeichnung.Text, lHaltungBezeichnung.Text);
			tbHaltungBezeichnung.Focus();
		}
		/// <summary>
		/// NumTas.TASMitKomma is used for measures and lengths; the profile handlers below call
		/// TASOhneKomma instead.
		/// </summary>
		private void bProfilhöhe_Click(object sender, EventArgs e)
		{
			tbProfilhöhe.Text = NumTas.TASMitKomma(tbProfilhöhe.Text, lProfilhöhe.Text);
			tbProfilhöhe.Focus();
		}
		private void bProfilbreite_Click(object sender, EventArgs e)
		{
			tbProfilbreite.Text = NumTas.TASMitKomma(tbProfilbreite.Text, lProfilbreite.Text);
			tbProfilbreite.Focus();
		}
		private void bHaltungVon_Click(object sender, EventArgs e)
		{
			tbHaltungVon.Text = TextTas.TastaturZeigen(tbHaltungVon.Text, lHaltungVon.Text);
			tbHaltungVon.Focus();
		}
		private void bHaltungBis_Click(object sender, EventArgs e)
		{
			tbHaltungBis.Text = TextTas.TastaturZeigen(tbHaltungBis.Text, lHaltungBis.Text);
			tbHaltungBis.Focus();
		}
		private void bUntersuchteLänge_Click(object sender, EventArgs e)
		{
			tbUntersuchteLänge.Text = NumTas.TASMitKomma(tbUntersuchteLänge.Text, lUntersuchteLänge.Text);
			tbUntersuchteLänge.Focus();
		}

		private void bBaujahr_Click(object sender, EventArgs e)
		{
			tbBaujahr.Text = TextTas.TastaturZeigen(tbBaujahr.Text, lBaujahr.Text);
			tbBaujahr.Focus();
		}
		private void bPlanUnterlagen_Click(object sender, EventArgs e)
		{
			tbPlanUnterlagen.Text = TextTas.TastaturZeigen(tbPlanUnterlagen.Text, lPlanUnterlagen.Text);
			tbPlanUnterlagen.Focus();
		}
		private void bWetter_Click(object sender, EventArgs e)
		{
			tbWetter.Text = TextTas.TastaturZeigen(tbWetter.Text, lWetter.Text);
			tbWetter.Focus();
		}
		private void bKamerasystem_Click(object sender, EventArgs e)
		{
			tbKamerasystem.Text = TextTas.TastaturZeigen(tbKamerasystem.Text, lKamerasystem.Text);
			tbKamerasystem.Focus();
		}
		private void bBemerkung_Click(object sender, EventArgs e)
		{
			tbBemerkung.Text = TextTas.TastaturZeigen(tbBemerkung.Text, lBemerkung.Text);
			tbBemerkung.Focus();
		}
		
		private void tbDatumDerUntersuchung_TextChanged(object sender, EventArgs e)
		{
		}

		private void tbUntersuchteLänge_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Edits the same box with the same label as bStraßennameStandortbezeichnung_Click, so both
		/// buttons act identically.
		/// </summary>
		private void shape3DButton3_Click(object sender, EventArgs e)
		{
			tbStraßennameStandortbezeichnung.Text = TextTas.TastaturZeigen(tbStraßennameStandortbezeichnung.Text, lStraßennameStandortbezeichnung.Text);
			tbStraßennameStandortbezeichnung.Focus();
		}
		
		private void cbMaterialKurzbezeichnung_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Takes a fixed-length prefix of the combo text as the code. Substring throws
		/// ArgumentOutOfRangeException when the text is shorter than that length, including when it
		/// is empty.
		/// </summary>
		private void cbInnenschutzMerkmal1_TextChanged(object sender, EventArgs e)
		{
			tbInnenschutzMerkmal1.Text = cbInnenschutzMerkmal1.Text.Substring(0, 1).Trim();
			tbInnenschutzMerkmal1.Focus();
		}
		
		private void cbInnenschutzMerkmal2_TextChanged(object sender, EventArgs e)
		{
			// Example: combo text "AB xyz" gives Substring(0, 3) = "AB ", and Trim then leaves
			// "AB".
			tbInnenschutzMerkmal2.Text = cbInnenschutzMerkmal2.Text.Substring(0, 3).Trim();
			tbInnenschutzMerkmal2.Focus();
		}
		
		private void cbInnenschutzMerkmal3_TextChanged(object sender, EventArgs e)
		{
			tbInnenschutzMerkmal3.Text = cbInnenschutzMerkmal3.Text.Substring(0, 1).Trim();
			tbInnenschutzMerkmal3.Focus();
		}
		
		private void cbArtDesKanals_TextChanged(object sender, EventArgs e)
		{
			// There is no Trim here, so a two-character prefix that ends in a space keeps the
			// space.
			tbArtDesKanals.Text = cbArtDesKanals.Text.Substring(0, 2);
			tbArtDesKanals.Focus();
		}
		
		private void cbUntersuchungsrichtung_TextChanged(object sender, EventArgs e)
		{
			// Writing this box fires tbUntersuchungsrichtung_TextChanged, which clears the box
			// again if the letter is not one of the two allowed ones.
			tbUntersuchungsrichtung.Text = cbUntersuchungsrichtung.Text.Substring(0, 1);
			tbUntersuchungsrichtung.Focus();
		}

		private void cbProfilart_TextChanged(object sender, EventArgs e)
		{
			// A leading "5" opens the integer keypad on the current tbProfilart text, with no
			// caption and no refocus. Any other choice copies just the first character.
			if (cbProfilart.Text.Substring(0, 1) == "5")
			{
				tbProfilart.Text = NumTas.TASOhneKomma(tbProfilart.Text);
			}
			else
			{
				tbProfilart.Text = cbProfilart.Text.Substring(0, 1);
				tbProfilart.Focus();
			}
		}

		/// <summary>
		/// Point names use AnschlussPunktTas.ZeigeTastatur rather than the general text keyboard.
		/// </summary>
		private void bBezeichnung_Click(object sender, EventArgs e)
		{
			tbBezeichnung.Text = AnschlussPunktTas.ZeigeTastatur(tbBezeichnung.Text, lBezeichnung.Text);
			tbBezeichnung.Focus();
		}

		private void shape3DButton4_Click(object sender, EventArgs e)
		{
			tbProfilhöhe.Text = NumTas.TASMitKomma(tbProfilhöhe.Text, lProfilhöhe.Text);
			tbProfilhöhe.Focus();
		}

		private void shape3DButton5_Click(object sender, EventArgs e)
		{
			tbProfilbreite.Text = NumTas.TASMitKomma(tbProfilbreite.Text, lProfilbreite.Text);
			tbProfilbreite.Focus();
		}

		/// <summary>
		/// When tbBezeichnungVon is empty, the keyboard is seeded with tbBezeichnung's text, so the
		/// user starts from the current name.
		/// </summary>
		private void bBezeichnungVon_Click(object sender, EventArgs e)
		{
			if (tbBezeichnungVon.Text == "")
			{
				tbBezeichnungVon.Text = AnschlussPunktTas.ZeigeTastatur(tbBezeichnung.Text, lBezeichnungVon.Text);			
			}
			else
			{
				tbBezeichnungVon.Text = AnschlussPunktTas.ZeigeTastatur(tbBezeichnungVon.Text, lBezeichnungVon.Text);
			}

			// This compares with the literal "O", not the resource letter the validator uses. On a
			// match the Von point is copied into tbBezeichnung. Focus ends on tbBezeichnungVon
			// either way.
			if (tbUntersuchungsrichtung.Text == "O")
			{
				tbBezeichnung.Focus();
				tbBezeichnung.Text = tbBezeichnungVon.Text;
			}
			tbBezeichnungVon.Focus();
		}

		/// <summary>
		/// When tbBezeichnungBis is empty, the keyboard is seeded with the Von point, so the user
		/// can edit it into the Bis point.
		/// </summary>
		private void bBezeichnungBis_Click(object sender, EventArgs e)
		{
			if (tbBezeichnungBis.Text == "")
			{
				tbBezeichnungBis.Text = AnschlussPunktTas.ZeigeTastatur(tbBezeichnungVon.Text, lBezeichnungBis.Text);
			}
			else
			{
				tbBezeichnungBis.Text = AnschlussPunktTas.ZeigeTastatur(tbBezeichnungBis.Text, lBezeichnungBis.Text);			
			}

			// On the literal "U", the Bis point is copied into tbBezeichnung, the counterpart of
			// the "O" case in the Von handler.
			if (tbUntersuchungsrichtung.Text == "U")
			{
				tbBezeichnung.Text = tbBezeichnungBis.Text;
				tbBezeichnung.Focus();
			}
			tbBezeichnungBis.Focus();
		}		

		private void shape3DButton1_Click(object sender, EventArgs e)
		{
			tbUntersuchteLänge.Text = NumTas.TASMitKomma(tbUntersuchteLänge.Text, lUntersuchteLänge.Text);
			tbUntersuchteLänge.Focus();
		}

		private void shape3DButton2_Click(object sender, EventArgs e)
		{
			tbBemerkung.Text = TextTas.TastaturZeigen(tbBemerkung.Text, lBemerkung.Text);
			tbBemerkung.Focus();
		}

		private void cbProfilart_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void cbMaterialKurzbezeichnung_TextChanged(object sender, EventArgs e)
		{
			// Material codes take the first four characters, trimmed. Example: "AB  xyz" gives
			// "AB".
			tbMaterialKurzbezeichnung.Text = cbMaterialKurzbezeichnung.Text.Substring(0, 4).Trim();
			tbMaterialKurzbezeichnung.Focus();
		}

		private void cbUntersuchungsart_TextChanged(object sender, EventArgs e)
		{
			tbUntersuchungsart.Text = cbUntersuchungsart.Text.Substring(0, 1);
			tbUntersuchungsart.Focus();
		}

		private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void tbUntersuchungsrichtung_TextChanged(object sender, EventArgs e)
		{
			if (tbUntersuchungsrichtung.Text != "")
			{
				// A non-empty value must equal one of the two resource letters exactly; string !=
				// is ordinal and case-sensitive. The & operator evaluates both comparisons.
				if (tbUntersuchungsrichtung.Text != res.GetMeldung(resenum.SONSTIGEEINTRÄGE.@BuchstabeUntersuchungRichtungVonOben) & tbUntersuchungsrichtung.Text != res.GetMeldung(resenum.SONSTIGEEINTRÄGE.@BuchstabeUntersuchungRichtungVonUnten))
				{
					MessageBox.Show(res.GetMeldung(resenum.FEHLER.@NurOundUSindZulässig));
					// Clearing the box fires this handler again; the empty check above stops a
					// second message.
					tbUntersuchungsrichtung.Text = "";
				}
			}
		}

		/// <summary>
		/// Same rule as cbProfilart_TextChanged, applied to the Isybau profile box pair.
		/// </summary>
		private void cbProfilartIsybau_TextChanged(object sender, EventArgs e)
		{
			if (cbProfilartIsybau.Text.Substring(0, 1) == "5")
			{
				tbProfilartIsybau.Text = NumTas.TASOhneKomma(tbProfilartIsybau.Text);
			}
			else
			{
				tbProfilartIsybau.Text = cbProfilartIsybau.Text.Substring(0, 1);
				tbProfilartIsybau.Focus();
			}
		}

		private void cbMaterial_TextChanged(object sender, EventArgs e)
		{
			// Same four-character trimmed prefix as cbMaterialKurzbezeichnung, so the same
			// short-text exception applies.
			tbMaterial.Text = cbMaterial.Text.Substring(0, 4).Trim();
			tbMaterial.Focus();

		}

		private void cbInnenschutz1_TextChanged(object sender, EventArgs e)
		{
			tbInnenschutz1.Text = cbInnenschutz1.Text.Substring(0, 3).Trim();
			tbInnenschutz1.Focus();
		}

		private void cbInnenschutz2_TextChanged(object sender, EventArgs e)
		{
			tbInnenschutz2.Text = cbInnenschutz2.Text.Substring(0, 3).Trim();
			tbInnenschutz2.Focus();
		}

		private void cbInnenschutz3_TextChanged(object sender, EventArgs e)
		{
			// Unlike Innenschutz1 and 2, which keep three characters, this keeps only the first
			// character.
			tbInnenschutz3.Text = cbInnenschutz3.Text.Substring(0, 1).Trim();
			tbInnenschutz3.Focus();
		}

		private void cbRichtung_TextChanged(object sender, EventArgs e)
		{
			// The first character is copied untrimmed, with no check on its value in this handler.
			tbRichtung.Text = cbRichtung.Text.Substring(0, 1);
			tbRichtung.Focus();
		}

		private void tpUISYBAU_Click(object sender, EventArgs e)
		{
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
            // Saves to Projekt.kdb inside MainForm.AktProjektPfad before closing. Example: "C:\P"
            // gives "C:\P\Projekt.kdb". If Save throws, the dialog stays open with the result
            // unset.
            P.DB.Save(MainForm.AktProjektPfad + "\\Projekt.kdb", true);
			DialogResult = DialogResult.OK;
			Close();
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			// Discards every pending change in DB.db, including any made outside this dialog since
			// the last save or accept. The result is set to Cancel, so the dialog closes without
			// validating its bound boxes (Mono) and a modal caller receives Cancel.
			P.DB.db.RejectChanges();
			// The bound boxes are then reread, or they write their text back on closing (Mono).
			foreach (System.Data.DataTable t in P.DB.db.Tables) BindingContext[t].CancelCurrentEdit();
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void cbDatumDerUntersuchung_ValueChanged(object sender, EventArgs e)
		{
			// Copies the control's displayed Text, not its Value, so the box gets whatever format
			// the control shows.
			tbDatumDerUntersuchung.Text = cbDatumDerUntersuchung.Text;
			tbDatumDerUntersuchung.Focus();
		}

		private void tbBezeichnung_TextChanged(object sender, EventArgs e)
		{

		}
	}
}
