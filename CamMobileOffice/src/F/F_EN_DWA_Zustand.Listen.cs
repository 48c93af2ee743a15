/*
 * Lets the user build an inspection condition code in up to four cascading steps: group,
 * condition, first characterisation and second characterisation. Each step's list box is filled
 * from the code tables of the exchange format named in CamMobileOffice.P.DB.AktAustauschFormat.
 * After a pick, that box shrinks into a staircase of placed choices, its text is drawn vertically
 * onto the left panel bitmap through g, and the next box opens at the choice position. A level
 * with no entries ends the chain: the clock, the OK buttons and the code display are switched on.
 * Load must run first because it creates the bitmaps and the Graphics objects g and gi that every
 * handler draws through.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using CamMobileOffice.C;
using CamMobileOffice.Res;
using NineRays.Windows.Forms.Magnetic;

namespace CamMobileOffice.F
{
	public partial class F_EN_DWA_Zustand : System.Windows.Forms.Form
	{
		//###########################################################################################
		[STAThreadAttribute()]
		static void Main() 
		{
			// Runs a message loop with this form as the main window; Windows Forms needs the
			// single-threaded apartment set by STAThread.
			Application.Run(new F_EN_DWA_Zustand());
		}
		private void ATVTextwahl_Load(object sender, System.EventArgs e)
		{
			// The "#0.0" format always shows one decimal and keeps a leading zero, so 12.34
			// becomes "12.3" and 0.5 stays "0.5".
			tbAktStationierung.Text = CamMobileOffice.B.MainForm.AktPosInMeter.ToString("#0.0");

			W = pictureBoxPannelLinks.Width;
			H = pictureBoxPannelLinks.Height;
			// The bitmap matches the picture box size, and g draws straight into the image the box
			// shows, so later drawing becomes visible after a Refresh.
			b = new Bitmap(W, H);
			pictureBoxPannelLinks.Image = b;
			g = Graphics.FromImage(pictureBoxPannelLinks.Image);
			ZeigeEN_DWA();

			StartZeit=0;
			EndZeit=0;
	
			// W and H are reused here for the clock box, so the panel size is no longer held in
			// them after this point.
			W = pictureBoxUhr.Width;
			H = pictureBoxUhr.Height;
			b = new Bitmap(W, H);
			pictureBoxUhr.Image = b;
			gi = Graphics.FromImage(pictureBoxUhr.Image);
			// Moves the origin to the box centre so clock drawing uses coordinates around the
			// middle; integer division means a 201x201 box gets its origin at (100,100).
			gi.TranslateTransform(W/2,H/2);

			// The clock is drawn here with zero start and end, and drawn again below once a stored
			// record may have supplied its values.
			ZeichneUhrHintergrund();
			ZeichneUhrTortenstücke();


			EndZeit=0;
			StartZeit=0;
			// A non-negative AltUntersuchungNr means an existing finding is edited, so only the
			// save button is offered and both OK buttons are hidden.
			if (AltUntersuchungNr >= 0)
			{
				bSpeichern.Visible=true;
				buttonFotoOK.Visible=false;
				buttonOK.Visible=false;

				AltAktKürzelStelle=1;
				string nn = CamMobileOffice.P.DB.db.tFeststellung[CamMobileOffice.B.MainForm.AktFid].sInspektionsCode;
				// The generated Is…Null check avoids reading a null column, which a typed row
				// rejects with an exception; on null the value stays 0.
				if (!CamMobileOffice.P.DB.db.tFeststellung[CamMobileOffice.B.MainForm.AktFid].IssVonPunktNull())
				{
					StartZeit=  (int) CamMobileOffice.P.DB.db.tFeststellung[CamMobileOffice.B.MainForm.AktFid].sVonPunkt;
				}
				if (!CamMobileOffice.P.DB.db.tFeststellung[CamMobileOffice.B.MainForm.AktFid].IssBisPunktNull())
				{
					EndZeit=  (int)CamMobileOffice.P.DB.db.tFeststellung[CamMobileOffice.B.MainForm.AktFid].sBisPunkt;
				}

				// Enables the timer so the work tied to it runs after Load has returned rather
				// than inside it.
				timerStartMitAltenDaten.Enabled=true;
			}
			else
			{
				bSpeichern.Visible=false;
				buttonFotoOK.Visible=true;
				buttonOK.Visible=true;
				EndZeit=0;
				StartZeit=0;
			}
			// Redraws the clock background and segments with StartZeit and EndZeit as they now
			// stand, which for an edited record are the stored values.
			ZeichneUhrHintergrund();
			 ZeichneUhrTortenstücke();

			panelUnten.Location = new Point(0, 520);
			// The form size is fixed regardless of the designer layout, and the bottom panel is
			// pinned at y 520 inside it.
			this.Size = new System.Drawing.Size(806, 624);
      	
			// Aligns this form's bottom-right corner with the main form's; a main form at (100,50)
			// sized 1200x900 puts this one at X = 100+1200-806 = 494 and Y = 50+900-624 = 326.
			this.Location = new Point( CamMobileOffice.B.MainForm.f.Location.X + CamMobileOffice.B.MainForm.f.Width - this.Width
				, CamMobileOffice.B.MainForm.f.Location.Y + CamMobileOffice.B.MainForm.f.Height - this.Height);
		}
		
		#region ListeLesen
		//#################################################################################################
		private static void ListeLesen(string Pfadname, ArrayList MeineListe)
		{
			// The list is cleared even when the file is missing, so a missing file yields an empty
			// list rather than old contents.
			MeineListe.Clear();
			if (System.IO.File.Exists(Pfadname))
			{
				using (var file = new System.IO.StreamReader(Pfadname))
				{
					string line;
					// Each text line becomes one entry with its line break removed; the using
					// block closes the reader even if reading throws.
					while ((line = file.ReadLine()) != null)
					{
						MeineListe.Add(line);
					}
				}
			}
		}

		#endregion

		#region Listboxenwerden gewählt
		private void listBoxZS1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Clears a strip three column steps wide from the first placed column, so a new group
			// choice erases labels drawn for deeper choices on an earlier path.
			g.FillRectangle(new SolidBrush(Color.LightGray),xPosAblage, yPosAblage, xVersatz*3, WahlHöhe);

			// Expects a selected item; with SelectedIndex at -1 the Items indexer throws.
			ListBoxItem Item1 = (ListBoxItem) listBoxZS1.Items[listBoxZS1.SelectedIndex];
			// The group code is later compared as text with sGruppeNr.ToString(), so a group
			// number 3 matches "3" but not "03".
			string idx = Item1.WertCode;
			// The box is hidden while it is resized and moved into the placed row, then shown
			// again, so no half-moved state is painted.
			listBoxZS1.Visible = false;
			listBoxZS1.Size = new System.Drawing.Size(AblageBreite,WahlHöhe);
			listBoxZS1.Location = new Point(xPosAblage,yPosAblage);
			// Draws the chosen group text vertically beside the placed box, 25 pixels to its left.
			ZeichneTextNachOben(g, Item1.WertText, xPosAblage-25, yPosWahl+WahlHöhe, WahlHöhe,25,12,Color.Black,Color.Thistle);
			listBoxZS1.Visible = true;
			listBoxZS1.BackColor = FarbeAblage;

			// All deeper boxes are emptied and ZS3 and ZS4 hidden, so choices from a previous path
			// cannot remain next to the new group.
			listBoxZS2.BackColor = FarbeWahl;
			listBoxZS2.Items.Clear();
			listBoxZS3.Items.Clear();
			listBoxZS4.Items.Clear();
			listBoxZS2.Location = new Point(xPosWahl,yPosWahl);
			listBoxZS2.Size = new System.Drawing.Size(WahlBreite,WahlHöhe);
			listBoxZS2.Visible = true;
			listBoxZS3.Visible = false;
			listBoxZS4.Visible = false;

			listBoxZS2.BringToFront();


			// Both OK buttons stay disabled until a later step finds no further level to choose.
			this.buttonOK.Enabled = false;
			buttonFotoOK.Enabled = false;


			ZeichneTextNachOben(g, "Zustandsausprägung", xPosWahl - 25, yPosWahl + WahlHöhe, WahlHöhe, 25, 12, Color.Black, Color.Thistle);
			// The exchange format string selects which code database supplies the conditions; a
			// format outside these five leaves ZS2 empty.
			if (CamMobileOffice.P.DB.AktAustauschFormat == "DWA-M 149-2")
			{
				for (int i = 0; i< CamMobileOffice.C.DB.db_EN_DWA.tSYSEN_System.Count; i++)
				{
					if (CamMobileOffice.C.DB.db_EN_DWA.tSYSEN_System[i].sGruppeNr.ToString() == idx)
					{
						listBoxZS2.Items.Add(new ListBoxItem(CamMobileOffice.C.DB.db_EN_DWA.tSYSEN_System[i].sCode, CamMobileOffice.C.DB.db_EN_DWA.tSYSEN_System[i].sBezeichung, CamMobileOffice.C.DB.db_EN_DWA.tSYSEN_System[i]));			
					}	
				}
			}
            else if (CamMobileOffice.P.DB.AktAustauschFormat == "Isybau 2006 Leitung")
            {
                for (int i = 0; i < CamMobileOffice.C.DB.db_Isybau06.tSYSEN_System.Count; i++)
                {
                    if (CamMobileOffice.C.DB.db_Isybau06.tSYSEN_System[i].sGruppeNr.ToString() == idx)
                    {
                        listBoxZS2.Items.Add(new ListBoxItem(CamMobileOffice.C.DB.db_Isybau06.tSYSEN_System[i].sCode, CamMobileOffice.C.DB.db_Isybau06.tSYSEN_System[i].sBezeichung, CamMobileOffice.C.DB.db_Isybau06.tSYSEN_System[i]));
                    }
                }
            }
            else if (CamMobileOffice.P.DB.AktAustauschFormat == "Sufrib2")
            {
                for (int i = 0; i < CamMobileOffice.C.DB.db_Sufrib2.tSYSEN_System.Count; i++)
                {
                    if (CamMobileOffice.C.DB.db_Sufrib2.tSYSEN_System[i].sGruppeNr.ToString() == idx)
                    {
                        listBoxZS2.Items.Add(new ListBoxItem(CamMobileOffice.C.DB.db_Sufrib2.tSYSEN_System[i].sCode, CamMobileOffice.C.DB.db_Sufrib2.tSYSEN_System[i].sBezeichung, CamMobileOffice.C.DB.db_Sufrib2.tSYSEN_System[i]));
                    }
                }
            }
            else if (CamMobileOffice.P.DB.AktAustauschFormat == "Svenskt VattenP93")
            {
                for (int i = 0; i < CamMobileOffice.C.DB.db_SvensktVattenP93.tSYSEN_System.Count; i++)
                {
                    if (CamMobileOffice.C.DB.db_SvensktVattenP93.tSYSEN_System[i].sGruppeNr.ToString() == idx)
                    {
                        listBoxZS2.Items.Add(new ListBoxItem(CamMobileOffice.C.DB.db_SvensktVattenP93.tSYSEN_System[i].sCode, CamMobileOffice.C.DB.db_SvensktVattenP93.tSYSEN_System[i].sBezeichung, CamMobileOffice.C.DB.db_SvensktVattenP93.tSYSEN_System[i]));
                    }
                }
            }
            else if (CamMobileOffice.P.DB.AktAustauschFormat == "NORVAR 145-2005")
            {
                for (int i = 0; i < CamMobileOffice.C.DB.db_NORVAR1452005.tSYSEN_System.Count; i++)
                {
                    if (CamMobileOffice.C.DB.db_NORVAR1452005.tSYSEN_System[i].sGruppeNr.ToString() == idx)
                    {
                        listBoxZS2.Items.Add(new ListBoxItem(CamMobileOffice.C.DB.db_NORVAR1452005.tSYSEN_System[i].sCode, CamMobileOffice.C.DB.db_NORVAR1452005.tSYSEN_System[i].sBezeichung, CamMobileOffice.C.DB.db_NORVAR1452005.tSYSEN_System[i]));
                    }
                }
            }
			// A single entry is selected automatically, which raises ZS2's SelectedIndexChanged at
			// once, so the chain moves on without a click.
			if (listBoxZS2.Items.Count == 1) listBoxZS2.SelectedIndex = 0;
			// The long text is rebuilt after every step, so it reflects partial choices too.
			LangtextErzeugen();
			pictureBoxPannelLinks.Refresh();
		}

		private void listBoxZS2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Clears two column steps starting at the second placed column, removing labels left
			// by earlier second- and third-level picks.
			g.FillRectangle(new SolidBrush(Color.LightGray),xPosAblage+xVersatz, yPosAblage, xVersatz*2, WahlHöhe);

			listBoxZS2.BackColor = FarbeAblage;
			listBoxZS3.BackColor = FarbeWahl;

			// The group box is placed again at its slot, keeping the staircase consistent when
			// this handler runs straight after an automatic selection.
			listBoxZS1.Location = new Point(xPosAblage,yPosAblage);
			listBoxZS1.Size = new System.Drawing.Size(AblageBreite, WahlHöhe);

			ListBoxItem Item2 = (ListBoxItem) listBoxZS2.Items[listBoxZS2.SelectedIndex];

			listBoxZS2.Visible = false;
			listBoxZS2.Size = new System.Drawing.Size(AblageBreite, WahlHöhe);
			// Each placed box sits one xVersatz to the right and one yVersatz lower than the
			// previous one, giving a staircase of choices.
			listBoxZS2.Location = new Point(xPosAblage+xVersatz,yPosAblage+yVersatz);
			
			ZeichneTextNachOben(g, Item2.WertText, xPosAblage+xVersatz-25, yPosWahl+WahlHöhe, WahlHöhe,25,12,Color.Black,Color.Thistle);
			listBoxZS2.Visible = true;

			listBoxZS3.Items.Clear();
			listBoxZS4.Items.Clear();

			listBoxZS3.Location = new Point(xPosWahl,yPosWahl);
			listBoxZS3.Size = new System.Drawing.Size(WahlBreite,WahlHöhe);
			listBoxZS3.BringToFront();
			listBoxZS3.Visible = true;
			listBoxZS4.Visible = false;

			// Unlike the other captions, this one comes from the resource texts.
			ZeichneTextNachOben(g, res.GetMeldung(resenum.LABELTEXT.Charakterisierung), xPosWahl - 25, yPosWahl + WahlHöhe, WahlHöhe, 25, 12, Color.Black, Color.Thistle);

			this.buttonOK.Enabled = false;
			if (CamMobileOffice.P.DB.AktAustauschFormat == "DWA-M 149-2")
			{
				for (int i = 0; i< CamMobileOffice.C.DB.db_EN_DWA.tSYSEN_Charakterisierung1Auswahlliste.Count; i++)
				{
					// First characterisations are linked by sCode to the chosen condition code,
					// not to the group.
					if (CamMobileOffice.C.DB.db_EN_DWA.tSYSEN_Charakterisierung1Auswahlliste[i].sCode == Item2.WertCode)
					{
						listBoxZS3.Items.Add(new ListBoxItem(CamMobileOffice.C.DB.db_EN_DWA.tSYSEN_Charakterisierung1Auswahlliste[i].sWertCode, CamMobileOffice.C.DB.db_EN_DWA.tSYSEN_Charakterisierung1Auswahlliste[i].sWertText, CamMobileOffice.C.DB.db_EN_DWA.tSYSEN_Charakterisierung1Auswahlliste[i]));			
					}	
				}
			}
            else if (CamMobileOffice.P.DB.AktAustauschFormat == "Isybau 2006 Leitung")
            {
                for (int i = 0; i < CamMobileOffice.C.DB.db_Isybau06.tSYSEN_Charakterisierung1Auswahlliste.Count; i++)
                {
                    if (CamMobileOffice.C.DB.db_Isybau06.tSYSEN_Charakterisierung1Auswahlliste[i].sCode == Item2.WertCode)
                    {
                        listBoxZS3.Items.Add(new ListBoxItem(CamMobileOffice.C.DB.db_Isybau06.tSYSEN_Charakterisierung1Auswahlliste[i].sWertCode, CamMobileOffice.C.DB.db_Isybau06.tSYSEN_Charakterisierung1Auswahlliste[i].sWertText, CamMobileOffice.C.DB.db_Isybau06.tSYSEN_Charakterisierung1Auswahlliste[i]));
                    }
                }
            }
            else if (CamMobileOffice.P.DB.AktAustauschFormat == "Sufrib2")
            {
                for (int i = 0; i < CamMobileOffice.C.DB.db_Sufrib2.tSYSEN_Charakterisierung1Auswahlliste.Count; i++)
                {
                    if (CamMobileOffice.C.DB.db_Sufrib2.tSYSEN_Charakterisierung1Auswahlliste[i].sCode == Item2.WertCode)
                    {
                        listBoxZS3.Items.Add(new ListBoxItem(CamMobileOffice.C.DB.db_Sufrib2.tSYSEN_Charakterisierung1Auswahlliste[i].sWertCode, CamMobileOffice.C.DB.db_Sufrib2.tSYSEN_Charakterisierung1Auswahlliste[i].sWertText, CamMobileOffice.C.DB.db_Sufrib2.tSYSEN_Charakterisierung1Auswahlliste[i]));
                    }
                }
            }
            else if (CamMobileOffice.P.DB.AktAustauschFormat == "Svenskt VattenP93")
            {
                for (int i = 0; i < CamMobileOffice.C.DB.db_SvensktVattenP93.tSYSEN_Charakterisierung1Auswahlliste.Count; i++)
                {
                    if (CamMobileOffice.C.DB.db_SvensktVattenP93.tSYSEN_Charakterisierung1Auswahlliste[i].sCode == Item2.WertCode)
                    {
                        listBoxZS3.Items.Add(new ListBoxItem(CamMobileOffice.C.DB.db_SvensktVattenP93.tSYSEN_Charakterisierung1Auswahlliste[i].sWertCode, CamMobileOffice.C.DB.db_SvensktVattenP93.tSYSEN_Charakterisierung1Auswahlliste[i].sWertText, CamMobileOffice.C.DB.db_SvensktVattenP93.tSYSEN_Charakterisierung1Auswahlliste[i]));
                    }
                }
            }
            else if (CamMobileOffice.P.DB.AktAustauschFormat == "NORVAR 145-2005")
            {
                for (int i = 0; i < CamMobileOffice.C.DB.db_NORVAR1452005.tSYSEN_Charakterisierung1Auswahlliste.Count; i++)
                {
                    if (CamMobileOffice.C.DB.db_NORVAR1452005.tSYSEN_Charakterisierung1Auswahlliste[i].sCode == Item2.WertCode)
                    {
                        listBoxZS3.Items.Add(new ListBoxItem(CamMobileOffice.C.DB.db_NORVAR1452005.tSYSEN_Charakterisierung1Auswahlliste[i].sWertCode, CamMobileOffice.C.DB.db_NORVAR1452005.tSYSEN_Charakterisierung1Auswahlliste[i].sWertText, CamMobileOffice.C.DB.db_NORVAR1452005.tSYSEN_Charakterisierung1Auswahlliste[i]));
                    }
                }
            }
			// No first characterisation exists for this condition, so the chain ends here: the
			// clock and code display are shown and both OK buttons enabled.
			if (listBoxZS3.Items.Count == 0)
			{
				listBoxZS3.Visible = false;
				listBoxZS4.Visible = false;
				CheckZusatzEingaben();
				pictureBoxUhr.Visible = true;
				buttonOK.Enabled=true;
				buttonFotoOK.Enabled=true;
				ShowSchadenskürzel();
			}

			// One entry is selected automatically, which runs the ZS3 handler straight away.
			if (listBoxZS3.Items.Count == 1) listBoxZS3.SelectedIndex = 0;
			LangtextErzeugen();
			pictureBoxPannelLinks.Refresh();
		}

		private void listBoxZS3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Clears one column step at the third placed column, so only the label of the previous
			// first-characterisation pick is removed.
			g.FillRectangle(new SolidBrush(Color.LightGray), xPosAblage + xVersatz * 2, yPosAblage, xVersatz, WahlHöhe);

			listBoxZS3.BackColor = FarbeAblage;
			listBoxZS4.BackColor = FarbeWahl;

			listBoxZS3.Visible = false;
			listBoxZS3.Size = new System.Drawing.Size(AblageBreite, WahlHöhe);

			listBoxZS3.Location = new Point(xPosAblage+xVersatz*2,yPosAblage+yVersatz*2);

			// The selected condition is read again because second characterisations are also keyed
			// on the condition code, not on the first characterisation.
			ListBoxItem Item2 = (ListBoxItem) listBoxZS2.Items[listBoxZS2.SelectedIndex];
            ListBoxItem item3 = (ListBoxItem)listBoxZS3.Items[listBoxZS3.SelectedIndex];
            ZeichneTextNachOben(g, item3.WertText, xPosAblage + xVersatz * 2 - 25, yPosWahl + WahlHöhe, WahlHöhe, 25, 12, Color.Black, Color.Thistle);
			listBoxZS3.Visible = true;
			listBoxZS4.Location = new Point(xPosWahl,yPosWahl);
			listBoxZS4.Size = new System.Drawing.Size(WahlBreite,WahlHöhe);
			listBoxZS4.BringToFront();

			listBoxZS4.Items.Clear();
			listBoxZS4.Visible = true;

			// The caption is a fixed literal here, not a resource text.
			ZeichneTextNachOben(g, "Charakterisierung2", xPosWahl - 25, yPosWahl + WahlHöhe, WahlHöhe, 25, 12, Color.Black, Color.Thistle);

			this.buttonOK.Enabled = false;

			if (CamMobileOffice.P.DB.AktAustauschFormat == "DWA-M 149-2")
			{
				for (int i = 0; i< CamMobileOffice.C.DB.db_EN_DWA.tSYSEN_Charakterisierung2Auswahlliste.Count; i++)
				{
					if (CamMobileOffice.C.DB.db_EN_DWA.tSYSEN_Charakterisierung2Auswahlliste[i].sCode == Item2.WertCode)
					{
						listBoxZS4.Items.Add(new ListBoxItem(CamMobileOffice.C.DB.db_EN_DWA.tSYSEN_Charakterisierung2Auswahlliste[i].sWertCode, CamMobileOffice.C.DB.db_EN_DWA.tSYSEN_Charakterisierung2Auswahlliste[i].sWertText, CamMobileOffice.C.DB.db_EN_DWA.tSYSEN_Charakterisierung2Auswahlliste[i]));			
					}	
				}
			}
            else if (CamMobileOffice.P.DB.AktAustauschFormat == "Isybau 2006 Leitung")
            {
                for (int i = 0; i < CamMobileOffice.C.DB.db_Isybau06.tSYSEN_Charakterisierung2Auswahlliste.Count; i++)
                {
                    if (CamMobileOffice.C.DB.db_Isybau06.tSYSEN_Charakterisierung2Auswahlliste[i].sCode == Item2.WertCode)
                    {
                        listBoxZS4.Items.Add(new ListBoxItem(CamMobileOffice.C.DB.db_Isybau06.tSYSEN_Charakterisierung2Auswahlliste[i].sWertCode, CamMobileOffice.C.DB.db_Isybau06.tSYSEN_Charakterisierung2Auswahlliste[i].sWertText, CamMobileOffice.C.DB.db_Isybau06.tSYSEN_Charakterisierung2Auswahlliste[i]));
                    }
                }
            }
            else if (CamMobileOffice.P.DB.AktAustauschFormat == "Sufrib2")
            {
                for (int i = 0; i < CamMobileOffice.C.DB.db_Sufrib2.tSYSEN_Charakterisierung2Auswahlliste.Count; i++)
                {
                    if (CamMobileOffice.C.DB.db_Sufrib2.tSYSEN_Charakterisierung2Auswahlliste[i].sCode == Item2.WertCode)
                    {
                        listBoxZS4.Items.Add(new ListBoxItem(CamMobileOffice.C.DB.db_Sufrib2.tSYSEN_Charakterisierung2Auswahlliste[i].sWertCode, CamMobileOffice.C.DB.db_Sufrib2.tSYSEN_Charakterisierung2Auswahlliste[i].sWertText, CamMobileOffice.C.DB.db_Sufrib2.tSYSEN_Charakterisierung2Auswahlliste[i]));
                    }
                }
            }
            else if (CamMobileOffice.P.DB.AktAustauschFormat == "Svenskt VattenP93")
            {
                for (int i = 0; i < CamMobileOffice.C.DB.db_SvensktVattenP93.tSYSEN_Charakterisierung2Auswahlliste.Count; i++)
                {
                    if (CamMobileOffice.C.DB.db_SvensktVattenP93.tSYSEN_Charakterisierung2Auswahlliste[i].sCode == Item2.WertCode)
                    {
                        listBoxZS4.Items.Add(new ListBoxItem(CamMobileOffice.C.DB.db_SvensktVattenP93.tSYSEN_Charakterisierung2Auswahlliste[i].sWertCode, CamMobileOffice.C.DB.db_SvensktVattenP93.tSYSEN_Charakterisierung2Auswahlliste[i].sWertText, CamMobileOffice.C.DB.db_SvensktVattenP93.tSYSEN_Charakterisierung2Auswahlliste[i]));
                    }
                }
            }
            else if (CamMobileOffice.P.DB.AktAustauschFormat == "NORVAR 145-2005")
            {
                for (int i = 0; i < CamMobileOffice.C.DB.db_NORVAR1452005.tSYSEN_Charakterisierung2Auswahlliste.Count; i++)
                {
                    if (CamMobileOffice.C.DB.db_NORVAR1452005.tSYSEN_Charakterisierung2Auswahlliste[i].sCode == Item2.WertCode)
                    {
                        listBoxZS4.Items.Add(new ListBoxItem(CamMobileOffice.C.DB.db_NORVAR1452005.tSYSEN_Charakterisierung2Auswahlliste[i].sWertCode, CamMobileOffice.C.DB.db_NORVAR1452005.tSYSEN_Charakterisierung2Auswahlliste[i].sWertText, CamMobileOffice.C.DB.db_NORVAR1452005.tSYSEN_Charakterisierung2Auswahlliste[i]));
                    }
                }
            }
			// Without a second characterisation the box is hidden and the caption is overdrawn
			// with empty text on LightGray, then the chain ends as in the ZS2 handler.
			if (listBoxZS4.Items.Count == 0)
			{
				listBoxZS4.Visible = false;

				ZeichneTextNachOben(g, "", xPosWahl - 25, yPosWahl + WahlHöhe, WahlHöhe, 25, 12, Color.Black, Color.LightGray);

				CheckZusatzEingaben();
				pictureBoxUhr.Visible = true;
				buttonOK.Enabled=true;
				buttonFotoOK.Enabled=true;
				
				ShowSchadenskürzel();
			}
			// One entry is selected automatically, which runs the ZS4 handler and resets the clock
			// range.
			if (listBoxZS4.Items.Count == 1) listBoxZS4.SelectedIndex = 0;

			LangtextErzeugen();
			
			pictureBoxPannelLinks.Refresh();
		}

		private void listBoxZS4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Clears two column steps from the fourth placed column before the final label is
			// drawn.
			g.FillRectangle(new SolidBrush(Color.LightGray), xPosAblage + xVersatz * 3, yPosAblage, xVersatz *2, WahlHöhe);

			listBoxZS4.BackColor = FarbeAblage;
			listBoxZS4.Visible = false;
			// The last placed box gets a fixed width of 40 instead of AblageBreite.
			listBoxZS4.Size = new System.Drawing.Size(40, WahlHöhe);
			listBoxZS4.Location = new Point(xPosAblage+xVersatz*3,yPosAblage+yVersatz*3);

			ListBoxItem Item4 = (ListBoxItem) listBoxZS4.Items[listBoxZS4.SelectedIndex];

			ZeichneTextNachOben(g, Item4.WertText, xPosAblage+xVersatz*3-25, yPosWahl+WahlHöhe, WahlHöhe,25,12,Color.Black,Color.Thistle);
			listBoxZS4.Visible = true;

			// Picking the final characterisation discards any clock position and start/end range
			// chosen before, so the clock restarts empty.
			AktUhrPosStr = "";
			StartZeit=0;
			EndZeit=0;
			
			ZeichneUhrHintergrund();
			ZeichneUhrTortenstücke();
			
			// Drawing through gi changes only the bitmap; the refresh makes the reset clock
			// visible.
			pictureBoxUhr.Refresh();
			pictureBoxUhr.Visible = true;
			CheckZusatzEingaben();
			buttonOK.Enabled=true;
			buttonFotoOK.Enabled=true;

			// Shows the code made from the completed choices, then rebuilds the long text and
			// repaints the left panel.
			ShowSchadenskürzel();

			LangtextErzeugen();
			pictureBoxPannelLinks.Refresh();
		}
		#endregion
	}
}
