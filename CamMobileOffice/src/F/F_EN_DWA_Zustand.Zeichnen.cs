using System;
using System.Drawing;
using System.Windows.Forms;
using CamMobileOffice.B;
using CamMobileOffice.C;
using CamMobileOffice.Res;

namespace CamMobileOffice.F
{
	public partial class F_EN_DWA_Zustand : System.Windows.Forms.Form
	{
		/// <summary>
		/// Clock range in hours from 1 to 12, with 0 meaning no position. Static like in the other
		/// finding dialogs; ATVTextwahl_Load resets them.
		/// </summary>
		public static int StartZeit = 0;
		public static int EndZeit = 0;

		/// <summary>
		/// The EN catalogue of the project's exchange format; DWA-M 149-2 for any other name.
		/// </summary>
		private static DS_EN_DWA Katalog
		{
			get
			{
				if (P.DB.AktAustauschFormat == "Isybau 2006 Leitung") return C.DB.db_Isybau06;
				if (P.DB.AktAustauschFormat == "Sufrib2") return C.DB.db_Sufrib2;
				if (P.DB.AktAustauschFormat == "Svenskt VattenP93") return C.DB.db_SvensktVattenP93;
				if (P.DB.AktAustauschFormat == "NORVAR 145-2005") return C.DB.db_NORVAR1452005;
				return C.DB.db_EN_DWA;
			}
		}

		//********************************
		public void ZeigeEN_DWA()
		{
			// Start state: level one holds the groups of the catalogue. Deeper lists, extra fields
			// and the clock stay hidden, and OK stays disabled until a code is complete.
			listBoxZS1.Items.Clear();
			for (int i = 0; i < Katalog.tSYSEN_Gruppen.Count; i++)
			{
				listBoxZS1.Items.Add(new ListBoxItem(Katalog.tSYSEN_Gruppen[i].sGruppeNr.ToString(), Katalog.tSYSEN_Gruppen[i].sBezeichnungGruppe, Katalog.tSYSEN_Gruppen[i]));
			}
			listBoxZS1.BackColor = FarbeWahl;
			listBoxZS1.Location = new Point(xPosWahl, yPosWahl);
			listBoxZS1.Size = new Size(WahlBreite, WahlHöhe);
			listBoxZS1.Visible = true;
			listBoxZS2.Visible = false;
			listBoxZS3.Visible = false;
			listBoxZS4.Visible = false;

			textBoxNumZusatz1.Visible = false;
			labelNumZusatz1.Visible = false;
			labelNumZusatzKommentar1.Visible = false;
			textBoxNumZusatz2.Visible = false;
			labelNumZusatz2.Visible = false;
			labelNumZusatzKommentar2.Visible = false;
			bNumZusatz.Visible = false;
			textBoxTextZusatz.Visible = false;
			labelTextZusatz.Visible = false;
			comboBoxZustandskürzelS6.Visible = false;
			labelZustandskürzelS6.Visible = false;
			comboBoxSchadensklasse.Visible = false;
			labelSchadensklasse.Visible = false;
			pictureBoxUhr.Visible = false;
			textBoxEnText.Text = "";

			buttonOK.Enabled = false;
			buttonFotoOK.Enabled = false;

			ZeichneTextNachOben(g, res.GetMeldung(resenum.LABELTEXT.Zustandsgruppe), xPosWahl - 25, yPosWahl + WahlHöhe, WahlHöhe, 25, 12, Color.Black, Color.Thistle);
		}

		//*****************************************
		private void ZeichneTextNachOben(Graphics g, string myText, int x, int y, int Breite, int Höhe, int Fontgröße, Color FontColor, Color BackColor)
		{
			// Draws text reading from bottom to top in a strip Höhe wide and Breite long, whose
			// lower left corner is (x, y). The strip is filled with BackColor first.
			g.FillRectangle(new SolidBrush(BackColor), x, y - Breite, Höhe, Breite);

			Font drawFont = new Font("Arial", Fontgröße, FontStyle.Bold);
			SizeF stringSize = g.MeasureString(myText, drawFont);
			// With the -90° rotation appended, a point drawn at (u, v) lands at (v, -u); the +90°
			// afterwards restores the transform.
			g.RotateTransform(-90, System.Drawing.Drawing2D.MatrixOrder.Append);
			g.DrawString(myText, drawFont, new SolidBrush(FontColor), (y * -1) + (Breite - stringSize.Width) / 2, x + (Höhe - stringSize.Height) / 2);
			g.RotateTransform(90, System.Drawing.Drawing2D.MatrixOrder.Append);
		}

		//****************************************
		private void LangtextErzeugen()
		{
			// Builds the shown text from the chosen levels, the quantities and the clock range. It
			// runs after every change, also while the code is still incomplete.
			AktAtvTextStr = "";
			if (listBoxZS2.SelectedIndex >= 0)
			{
				AktAtvTextStr = ((ListBoxItem)listBoxZS2.Items[listBoxZS2.SelectedIndex]).WertText;
				if (listBoxZS3.SelectedIndex >= 0)
					AktAtvTextStr += ", " + ((ListBoxItem)listBoxZS3.Items[listBoxZS3.SelectedIndex]).WertText;
				if (listBoxZS4.SelectedIndex >= 0)
					AktAtvTextStr += ", " + ((ListBoxItem)listBoxZS4.Items[listBoxZS4.SelectedIndex]).WertText;
				if (textBoxNumZusatz1.Text != "")
					AktAtvTextStr += ", " + labelNumZusatz1.Text + " " + textBoxNumZusatz1.Text;
				if (textBoxNumZusatz2.Text != "")
					AktAtvTextStr += ", " + labelNumZusatz2.Text + " " + textBoxNumZusatz2.Text;

				if (StartZeit == 0)
					AktUhrPosStr = "";
				else if (StartZeit == EndZeit)
					AktUhrPosStr = StartZeit.ToString() + " " + res.GetMeldung(resenum.LABELTEXT.Uhr);
				else
					AktUhrPosStr = StartZeit.ToString() + "-" + EndZeit.ToString() + " " + res.GetMeldung(resenum.LABELTEXT.Uhr);
				if (AktUhrPosStr != "")
					AktAtvTextStr += ", " + AktUhrPosStr;
			}
			textBoxEnText.Text = AktAtvTextStr;
		}

		//****************************************
		private void CheckZusatzEingaben()
		{
			// The code is complete: offers the two quantities, the remark and the continuous-defect
			// marker, all emptied for the new code.
			textBoxNumZusatz1.Text = "";
			textBoxNumZusatz2.Text = "";
			labelNumZusatz1.Text = "Quantifizierung 1";
			labelNumZusatz2.Text = "Quantifizierung 2";
			textBoxNumZusatz1.Visible = true;
			labelNumZusatz1.Visible = true;
			textBoxNumZusatz2.Visible = true;
			labelNumZusatz2.Visible = true;
			bNumZusatz.Visible = true;

			textBoxTextZusatz.Text = "";
			labelTextZusatz.Text = res.GetMeldung(resenum.LABELTEXT.Bemerkung);
			textBoxTextZusatz.Visible = true;
			labelTextZusatz.Visible = true;

			// EN continuous defects: "A" starts number n, "B" ends it. A new start takes the next
			// free number of this inspection; every start without an end can be ended.
			int MaxAnfang = 0;
			comboBoxZustandskürzelS6.Items.Clear();
			comboBoxZustandskürzelS6.Text = "";
			for (int i = 0; i < P.DB.db.tFeststellung.Rows.Count; i++)
			{
				if (P.DB.db.tFeststellung[i].sUID == P.DB.db.tUntersuchung[MainForm.AktUid].sUID && !P.DB.db.tFeststellung[i].IssStreckenschadenNull() && !P.DB.db.tFeststellung[i].IssStreckenschadenNrNull()
					&& P.DB.db.tFeststellung[i].sStreckenschaden == "A")
				{
					int Nr = P.DB.db.tFeststellung[i].sStreckenschadenNr;
					if (Nr > MaxAnfang) MaxAnfang = Nr;
					bool EndeVorhanden = false;
					for (int j = 0; j < P.DB.db.tFeststellung.Rows.Count; j++)
					{
						if (P.DB.db.tFeststellung[j].sUID == P.DB.db.tFeststellung[i].sUID && !P.DB.db.tFeststellung[j].IssStreckenschadenNull() && !P.DB.db.tFeststellung[j].IssStreckenschadenNrNull()
							&& P.DB.db.tFeststellung[j].sStreckenschaden == "B" && P.DB.db.tFeststellung[j].sStreckenschadenNr == Nr)
						{
							EndeVorhanden = true;
						}
					}
					if (!EndeVorhanden) comboBoxZustandskürzelS6.Items.Add("B=Ende " + Nr.ToString());
				}
			}
			comboBoxZustandskürzelS6.Items.Insert(0, "A=Anfang " + (MaxAnfang + 1).ToString());
			comboBoxZustandskürzelS6.Visible = true;
			labelZustandskürzelS6.Visible = true;
		}

		//****************************************
		private void ShowSchadenskürzel()
		{
			// Offers the damage classes the catalogue holds for the chosen code, as "class=text".
			// Rows with a characterisation count only when it matches level 3. Without rows the
			// field stays hidden.
			ListBoxItem Item2 = (ListBoxItem)listBoxZS2.Items[listBoxZS2.SelectedIndex];
			string Char1 = "";
			if (listBoxZS3.SelectedIndex >= 0) Char1 = ((ListBoxItem)listBoxZS3.Items[listBoxZS3.SelectedIndex]).WertCode;

			comboBoxSchadensklasse.Items.Clear();
			comboBoxSchadensklasse.Text = "";
			for (int i = 0; i < Katalog.tSYSEN_Schadenklassen.Count; i++)
			{
				DS_EN_DWA.tSYSEN_SchadenklassenRow Zeile = Katalog.tSYSEN_Schadenklassen[i];
				if (Zeile.sCode == Item2.WertCode && !Zeile.IssKlasseCodeNull() && (Zeile.IssCharakterisierungNull() || Zeile.sCharakterisierung == Char1))
				{
					string Eintrag = Zeile.sKlasseCode + "=" + (Zeile.IssKlasseBezeichnungNull() ? "" : Zeile.sKlasseBezeichnung);
					if (!comboBoxSchadensklasse.Items.Contains(Eintrag)) comboBoxSchadensklasse.Items.Add(Eintrag);
				}
			}
			comboBoxSchadensklasse.Visible = comboBoxSchadensklasse.Items.Count > 0;
			labelSchadensklasse.Visible = comboBoxSchadensklasse.Items.Count > 0;
		}

		//************* Uhr
		private void ZeichneUhrHintergrund()
		{
			int i;
			double winkel, Lange, Langa, Lane;
			int Sinus, Cos, Xp, Yp, Xpa, Ypa;
			int Kreisgröße = Convert.ToInt32(W * 0.8);

			// Coordinates are relative to the origin moved to the centre in ATVTextwahl_Load; W
			// and H hold the clock size.
			gi.DrawEllipse(new Pen(Color.Silver, 3), W / 2 * -.9f, H / 2 * -.9f, W * .9f, H * .9f);
			for (i = 1; i <= 12; i++)
			{
				winkel = i * 30;
				Lange = ((double)(W / 2) * .8);
				Langa = ((double)(W / 2) * .9);
				Lane = ((double)(W / 2) * .9);
				// Sine for x and negated cosine for y place hour i clockwise from the top.
				Sinus = Convert.ToInt32(Math.Sin(winkel * Math.PI / 180) * Lange);
				Cos = Convert.ToInt32((Math.Cos(winkel * Math.PI / 180) * Lange) * -1);
				Xp = Convert.ToInt32(Math.Sin(winkel * Math.PI / 180) * Langa);
				Yp = Convert.ToInt32((Math.Cos(winkel * Math.PI / 180) * Langa) * -1);
				Xpa = Convert.ToInt32(Math.Sin(winkel * Math.PI / 180) * Lane);
				Ypa = Convert.ToInt32((Math.Cos(winkel * Math.PI / 180) * Lane) * -1);

				gi.DrawLine(new Pen(Color.Silver, 3), Sinus, Cos, Xp, Yp);
				ZeicheCenterText(ref gi, i.ToString(), Xpa, Ypa, 16, Color.Black);

				gi.FillPie(new SolidBrush(Color.Silver), Convert.ToSingle(Kreisgröße / 2 * -1), Convert.ToSingle(Kreisgröße / 2 * -1), Convert.ToSingle(Kreisgröße), Convert.ToSingle(Kreisgröße), Convert.ToSingle(i * 30 - 90 - 10), Convert.ToSingle(20));
			}
		}

		private void ZeichneUhrTortenstücke()
		{
			// Repaints all twelve segments clockwise from StartZeit, wrapping from 12 to 1.
			// Segments up to EndZeit are highlighted, the rest silver. StartZeit 0 draws nothing.
			int i, Zeit;
			bool End = false;

			if (StartZeit == 0)
			{
				return;
			}

			Zeit = StartZeit;
			ZeichneUhrZeitTortenstück(Zeit, Color.FromKnownColor(KnownColor.Highlight));
			for (i = 1; i <= 12; i++)
			{
				if (Zeit == EndZeit)
				{
					End = true;
					ZeichneUhrZeitTortenstück(Zeit, Color.FromKnownColor(KnownColor.Highlight));
				}
				else if (End == true)
				{
					ZeichneUhrZeitTortenstück(Zeit, Color.Silver);
				}
				else
				{
					ZeichneUhrZeitTortenstück(Zeit, Color.FromKnownColor(KnownColor.Highlight));
				}

				Zeit++;
				if (Zeit > 12) { Zeit = 1; }
			}
		}

		private void ZeichneUhrZeitTortenstück(int Uhrzeit, Color farbe)
		{
			// GDI+ angles run clockwise from 3 o'clock; -90 moves zero to 12 o'clock and -10 with
			// a 20° sweep centres the segment on the hour.
			int Kreisgröße = Convert.ToInt32(W * 0.8);
			gi.FillPie(new SolidBrush(farbe), Convert.ToSingle(Kreisgröße / 2 * -1), Convert.ToSingle(Kreisgröße / 2 * -1), Convert.ToSingle(Kreisgröße), Convert.ToSingle(Kreisgröße), Convert.ToSingle(Uhrzeit * 30 - 90 - 10), Convert.ToSingle(20));
		}

		/// <summary>
		/// Turns a point in the clock picture into the angle of the nearest full hour, from 30 to
		/// 360 (12 o'clock is 360, since hour 0 means no position).
		/// </summary>
		private int BerechneWinkel(int X, int Y)
		{
			double Xwert, Ywert, WertTemp;
			Xwert = X - (W / 2);
			Ywert = (Y - (H / 2)) * -1;
			WertTemp = Math.Atan2(Xwert, Ywert) * (180 / Math.PI);
			if (WertTemp < 0) { WertTemp = WertTemp + 360; }
			WertTemp = Math.Floor((WertTemp + 15) / 30) * 30;
			if (WertTemp == 0) { WertTemp = 360; }
			return Convert.ToInt32(WertTemp);
		}

		private void ZeicheCenterText(ref Graphics g, string myText, int x, int y, int Fontgröße, Color FontColor)
		{
			Font drawFont = new Font("Arial Black", Fontgröße);
			SizeF stringSize = g.MeasureString(myText, drawFont);
			g.DrawString(myText, drawFont, new SolidBrush(FontColor), x - stringSize.Width / 2, y - stringSize.Height / 2);
		}

		private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
		{
			// Pressing sets both ends to the same hour; dragging then moves only the end.
			StartZeit = BerechneWinkel(e.X, e.Y) / 30;
			EndZeit = StartZeit;
			ZeichneUhrTortenstücke();
			pictureBoxUhr.Refresh();
		}

		private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				EndZeit = BerechneWinkel(e.X, e.Y) / 30;
				ZeichneUhrTortenstücke();
				pictureBoxUhr.Refresh();
			}
		}

		private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
		{
			EndZeit = BerechneWinkel(e.X, e.Y) / 30;
			ZeichneUhrTortenstücke();
			pictureBoxUhr.Refresh();
			// The text is rebuilt only when the button is released.
			LangtextErzeugen();
		}

		//************* Zusatzfelder
		private void textBoxNumZusatz1_MouseUp(object sender, MouseEventArgs e)
		{
			textBoxNumZusatz1.Text = NumTas.TASMitKomma(textBoxNumZusatz1.Text, 7, 2);
			LangtextErzeugen();
		}

		private void textBoxNumZusatz2_MouseUp(object sender, MouseEventArgs e)
		{
			textBoxNumZusatz2.Text = NumTas.TASMitKomma(textBoxNumZusatz2.Text, 7, 2);
			LangtextErzeugen();
		}

		private void textBoxTextZusatz_MouseUp(object sender, MouseEventArgs e)
		{
			textBoxTextZusatz.Text = TextTas.TastaturZeigen(textBoxTextZusatz.Text);
		}

		private void textBoxNumZusatz1_MouseEnter(object sender, EventArgs e)
		{
			textBoxNumZusatz1.BackColor = Color.BlueViolet;
		}

		private void textBoxNumZusatz1_MouseLeave(object sender, EventArgs e)
		{
			textBoxNumZusatz1.BackColor = Color.White;
		}

		private void textBoxNumZusatz2_MouseEnter(object sender, EventArgs e)
		{
			textBoxNumZusatz2.BackColor = Color.BlueViolet;
		}

		private void textBoxNumZusatz2_MouseLeave(object sender, EventArgs e)
		{
			textBoxNumZusatz2.BackColor = Color.White;
		}

		private void bNumZusatz_Click(object sender, EventArgs e)
		{
			textBoxNumZusatz1.Text = NumTas.TASMitKomma(textBoxNumZusatz1.Text, 7, 2);
			textBoxNumZusatz1.Focus();
			LangtextErzeugen();
		}

		//************* Speichern
		/// <summary>
		/// Writes the dialog's code and extra fields into a finding row. Empty fields and a clock
		/// hour of 0 leave the columns null.
		/// </summary>
		private void FeststellungSchreiben(P.DS.tFeststellungRow Zeile)
		{
			Zeile.sStationierung = Convert.ToDecimal(MainForm.AktPosInMeter);
			Zeile.sInspektionsCode = ((ListBoxItem)listBoxZS2.Items[listBoxZS2.SelectedIndex]).WertCode;
			if (listBoxZS3.SelectedIndex >= 0) Zeile.sCharakterisierung1 = ((ListBoxItem)listBoxZS3.Items[listBoxZS3.SelectedIndex]).WertCode; else Zeile.SetsCharakterisierung1Null();
			if (listBoxZS4.SelectedIndex >= 0) Zeile.sCharakterisierung2 = ((ListBoxItem)listBoxZS4.Items[listBoxZS4.SelectedIndex]).WertCode; else Zeile.SetsCharakterisierung2Null();
			if (textBoxNumZusatz1.Text != "") Zeile.sQuantifizierung1 = textBoxNumZusatz1.Text; else Zeile.SetsQuantifizierung1Null();
			if (textBoxNumZusatz2.Text != "") Zeile.sQuantifizierung2 = textBoxNumZusatz2.Text; else Zeile.SetsQuantifizierung2Null();
			if (textBoxTextZusatz.Text != "") Zeile.sAnmerkung = textBoxTextZusatz.Text; else Zeile.SetsAnmerkungNull();
			if (StartZeit != 0)
			{
				Zeile.sVonPunkt = StartZeit;
				Zeile.sBisPunkt = EndZeit;
			}
			else
			{
				Zeile.SetsVonPunktNull();
				Zeile.SetsBisPunktNull();
			}
			Zeile.sVerbindung = cbVerbindung.Checked;
			// Only the class before "=" is stored, e.g. "3=Klasse 3" stores 3.
			if (comboBoxSchadensklasse.Text != "") Zeile.sSchadensklasse = Convert.ToInt32(comboBoxSchadensklasse.Text.Split('=')[0]); else Zeile.SetsSchadensklasseNull();
			// "A=Anfang 2" stores "A" and 2.
			if (comboBoxZustandskürzelS6.Text != "")
			{
				Zeile.sStreckenschaden = comboBoxZustandskürzelS6.Text.Substring(0, 1);
				Zeile.sStreckenschadenNr = Convert.ToInt32(comboBoxZustandskürzelS6.Text.Substring(comboBoxZustandskürzelS6.Text.LastIndexOf(' ') + 1));
			}
			else
			{
				Zeile.SetsStreckenschadenNull();
				Zeile.SetsStreckenschadenNrNull();
			}
			Zeile.sText = textBoxEnText.Text;
		}

		/// <summary>
		/// Adds a new finding to the current inspection; FotoNr 0 means no photo. The row goes
		/// before the first row of the same inspection with a greater station.
		/// </summary>
		private void FeststellungÜbernehmen(int FotoNr)
		{
			P.DS.tFeststellungRow Zeile = P.DB.db.tFeststellung.NewtFeststellungRow();
			Zeile.sPID = P.DB.db.tProjekt[0].sPID;
			Zeile.sUID = P.DB.db.tUntersuchung[MainForm.AktUid].sUID;
			Zeile.sFID = Guid.NewGuid();
			Zeile.sIstSteuerkürzel = false;
			Zeile.sAddDateTime = DateTime.Now;
			Zeile.sFrameNr = V.Player.GetVideoPosFrameNr();
			FeststellungSchreiben(Zeile);
			if (FotoNr > 0)
			{
				Zeile.sFotoNr = FotoNr;
				Zeile.sFotoZeigen = true;
			}
			else
			{
				Zeile.sFotoZeigen = false;
			}

			for (int i = 0; i < P.DB.db.tFeststellung.Rows.Count; i++)
			{
				if (P.DB.db.tFeststellung[i].sUID == Zeile.sUID && P.DB.db.tFeststellung[i].sStationierung > Zeile.sStationierung)
				{
					P.DB.db.tFeststellung.Rows.InsertAt(Zeile, i);
					return;
				}
			}
			P.DB.db.tFeststellung.AddtFeststellungRow(Zeile);
		}

		/// <summary>
		/// Takes the position field as the station. An unreadable value shows a message and keeps
		/// the earlier station; OK and Foto+OK save anyway, Speichern stops.
		/// </summary>
		private bool PositionÜbernehmen()
		{
			try
			{
				MainForm.AktPosInMeter = Convert.ToDouble(tbAktStationierung.Text);
				return true;
			}
			catch
			{
				MessageBox.Show(res.GetMeldung(resenum.INFO.BitteEineZahlInDasFeldPosition));
				return false;
			}
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			PositionÜbernehmen();
			// A finding saved with OK carries no photo.
			FeststellungÜbernehmen(0);
			P.DB.Save(true);
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void buttonFotoOK_Click(object sender, EventArgs e)
		{
			PositionÜbernehmen();
			// The number is fixed before the picture is taken, so photo and finding share it.
			NeueFotoNr = DB.MaxFotoNr + 1;
			V.Player.BildVonLiveErstellen(NeueFotoNr);
			FeststellungÜbernehmen(NeueFotoNr);
			P.DB.Save(true);
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void bSpeichern_Click(object sender, EventArgs e)
		{
			// Changes the finding at MainForm.AktFid in place; it needs a chosen code.
			if (!PositionÜbernehmen()) return;
			if (listBoxZS2.SelectedIndex < 0) return;
			FeststellungSchreiben(P.DB.db.tFeststellung[MainForm.AktFid]);
			P.DB.Save(true);
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void bAbbruch_Click(object sender, EventArgs e)
		{
			// Closes without saving; ShowDialog then returns Cancel.
			this.Close();
		}

		//Falls alte Feststellung, automatisches Setzen für die Kürzeleinwahl
		private void timerStartMitAltenDaten_Tick(object sender, EventArgs e)
		{
			// One step per tick: selecting an entry runs that list's handler, which fills the next
			// list for the following tick. Step 5 writes the stored extra values over the defaults
			// the handlers set.
			timerStartMitAltenDaten.Enabled = false;
			P.DS.tFeststellungRow Zeile = P.DB.db.tFeststellung[MainForm.AktFid];
			int i;

			if (AltAktKürzelStelle == 1)
			{
				AltAktKürzelStelle = 2;
				string Gruppe = "";
				for (i = 0; i < Katalog.tSYSEN_System.Count; i++)
				{
					if (Katalog.tSYSEN_System[i].sCode == Zeile.sInspektionsCode) Gruppe = Katalog.tSYSEN_System[i].sGruppeNr.ToString();
				}
				for (i = 0; i < listBoxZS1.Items.Count; i++)
				{
					if (((ListBoxItem)listBoxZS1.Items[i]).WertCode == Gruppe)
					{
						listBoxZS1.SelectedIndex = i;
						break;
					}
				}
			}
			else if (AltAktKürzelStelle == 2)
			{
				AltAktKürzelStelle = 3;
				ListeWählen(listBoxZS2, Zeile.sInspektionsCode);
			}
			else if (AltAktKürzelStelle == 3)
			{
				AltAktKürzelStelle = 4;
				if (!Zeile.IssCharakterisierung1Null()) ListeWählen(listBoxZS3, Zeile.sCharakterisierung1);
			}
			else if (AltAktKürzelStelle == 4)
			{
				AltAktKürzelStelle = 5;
				if (!Zeile.IssCharakterisierung2Null()) ListeWählen(listBoxZS4, Zeile.sCharakterisierung2);
			}
			else if (AltAktKürzelStelle == 5)
			{
				AltAktKürzelStelle = 6;
				if (!Zeile.IssQuantifizierung1Null()) textBoxNumZusatz1.Text = Zeile.sQuantifizierung1;
				if (!Zeile.IssQuantifizierung2Null()) textBoxNumZusatz2.Text = Zeile.sQuantifizierung2;
				if (!Zeile.IssAnmerkungNull()) textBoxTextZusatz.Text = Zeile.sAnmerkung;
				if (!Zeile.IssVerbindungNull()) cbVerbindung.Checked = Zeile.sVerbindung;
				if (!Zeile.IssSchadensklasseNull()) comboBoxSchadensklasse.Text = Zeile.sSchadensklasse.ToString();
				if (!Zeile.IssStreckenschadenNull() && !Zeile.IssStreckenschadenNrNull())
				{
					comboBoxZustandskürzelS6.Text = (Zeile.sStreckenschaden == "A" ? "A=Anfang " : "B=Ende ") + Zeile.sStreckenschadenNr.ToString();
				}
				if (!Zeile.IssVonPunktNull()) StartZeit = (int)Zeile.sVonPunkt;
				if (!Zeile.IssBisPunktNull()) EndZeit = (int)Zeile.sBisPunkt;
				ZeichneUhrHintergrund();
				ZeichneUhrTortenstücke();
				pictureBoxUhr.Refresh();
				textBoxEnText.Text = Zeile.sText;
			}
			if (AltAktKürzelStelle < 6)
			{
				timerStartMitAltenDaten.Enabled = true;
			}
		}

		/// <summary>
		/// Selects the entry with the given code; an entry already selected raises no event.
		/// </summary>
		private static void ListeWählen(ListBox Liste, string Code)
		{
			for (int i = 0; i < Liste.Items.Count; i++)
			{
				if (((ListBoxItem)Liste.Items[i]).WertCode == Code)
				{
					Liste.SelectedIndex = i;
					return;
				}
			}
		}
	}
}
