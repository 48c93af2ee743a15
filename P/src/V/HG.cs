/*
 * Draws the findings of the current investigation as a horizontal strip into a PictureBox bitmap,
 * and maps mouse positions on that strip back to a text or a video time. InitHaltungsGrafikVideo
 * collects the findings for the active exchange format and computes the station-to-pixel scale. It
 * then draws rotated station labels with leader lines, records each label's x position and calls
 * AktKameraPos to draw the camera dot. GetToolTip and GetVideoWunschPosSec reuse the static
 * margins, scale and label list left by the last drawing, so they follow the last drawn layout.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

namespace V
{
	public class HG
	{
		/// <summary>
		/// Findings of the active investigation, rebuilt by ArrayList1Füllen on each redraw. The
		/// list holds boxed copies of DatenGrafik.
		/// </summary>
		private static ArrayList FeststellungGrafik = new ArrayList();
        /// <summary>
        /// One entry per drawn label, in drawing order. The hit tests search it from the front and
        /// take the first label that matches.
        /// </summary>
        private static ArrayList InfoGrafikDarstellen = new ArrayList();

		private struct DatenGrafik
		{
			public double Stationierung;
			public int FrameNummer;
			public string SteuerZustandsKürzel; 
			public string Langtext;
		}

		private struct InfoGrafik
		{
			public int TextPosX;
			public int FrameNummer;
			public string Langtext;
		}

		/// <summary>
		/// Layout state shared by all methods and set in InitHaltungsGrafikVideo. Example: width
		/// 400 and height 100 give margins at 12 and 380, a drawing width of 368 and the axis at y
		/// 75.
		/// </summary>
		private static double MinStationierung;
		private static double MaxStationierung;
		private static double StationierungLänge;
		private static float RandRechts;
		private static float RandLinks;
		private static float ZeichenflächeX;
		private static float MitteY;
		private static float ScaleX;  //Umrechnungsfaktor Stationierung -> Pixel-x

		public static void InitHaltungsGrafikVideo(ref PictureBox pictureBoxHG)
		{
			//Bitmap mit erforderlicher Größe erzeugen
			if (pictureBoxHG.Width <= 0 || pictureBoxHG.Height <= 0) return;
			
			ArrayList1Füllen();

			Image NeuesImageObjekt = new Bitmap(pictureBoxHG.Width, pictureBoxHG.Height);
			pictureBoxHG.Image = NeuesImageObjekt;


			//Graphics-Objekt starten
			Graphics Rectg = Graphics.FromImage(pictureBoxHG.Image);

			InfoGrafikDarstellen.Clear();

			//Parameter initialisieren
			MinStationierung = 9999;
			// These are only starting values. With at least one finding, the loop below replaces
			// them with the real minimum and maximum.
			MaxStationierung = 0;
			RandRechts = pictureBoxHG.Width * 0.95f;
			RandLinks = pictureBoxHG.Width * 0.03f;
			ZeichenflächeX = pictureBoxHG.Width * 0.92f;
			MitteY = pictureBoxHG.Height * 0.75f;

			InfoGrafik InfoGrafikDarstellungsDaten;
            string sText;
            float StationierungPixelX;
			float BisherGezeichneteTextPosX = 0;
            DatenGrafik FeststGrafik;
			int i;

			for (i=0; i < FeststellungGrafik.Count; i++)
			{
				FeststGrafik = (DatenGrafik)FeststellungGrafik[i];
				if (MaxStationierung < FeststGrafik.Stationierung) MaxStationierung = FeststGrafik.Stationierung;
				if (MinStationierung > FeststGrafik.Stationierung) MinStationierung = FeststGrafik.Stationierung;
			}
			
			// Example: stations 10 and 50 give a length of 40 and, with a drawing width of 368, a
			// scale of 9.2 pixels per metre. A single station (length 0) uses the drawing width as
			// its scale and so lands on the left margin.
			StationierungLänge = MaxStationierung - MinStationierung;

			//X-Position am Zeichnungsfeld:
			ScaleX = (StationierungLänge == 0) ? ZeichenflächeX : ZeichenflächeX / (float)StationierungLänge;

            for (i=0; i < FeststellungGrafik.Count; i++)
			{
                FeststGrafik = (DatenGrafik)FeststellungGrafik[i];
				//Zeichne Info-Grafik

                sText = FeststGrafik.Stationierung.ToString("#0.0m");
				// Station 30 in the example maps to (30 - 10) * 9.2 = 184 pixels. The running
				// label position only moves right: it takes this value when it is larger,
				// otherwise it stays 14 pixels past the previous label. This keeps labels drawn in
				// list order from overlapping.
				StationierungPixelX = (float)(FeststGrafik.Stationierung - MinStationierung) * ScaleX;
				if (StationierungPixelX > BisherGezeichneteTextPosX)
				{
					BisherGezeichneteTextPosX = StationierungPixelX;
				}
				
				StationierungPixelX = (float)(FeststGrafik.Stationierung - MinStationierung) * ScaleX;

				// Stationierung neben Kamerasymbol schreiben
				ZeichneTextNachObenLinks(Rectg, sText, (int)(RandLinks + BisherGezeichneteTextPosX - 6), (int)MitteY - 30, 50, 12, 8, Color.Black, Color.Thistle);
                // The stored x is the label's left edge, 6 pixels left of the running position.
                // The hit tests treat the 12 pixels from there as the label.
                InfoGrafikDarstellungsDaten.TextPosX = (int)(RandLinks + BisherGezeichneteTextPosX - 6);
                InfoGrafikDarstellungsDaten.FrameNummer = FeststGrafik.FrameNummer;
                InfoGrafikDarstellungsDaten.Langtext = FeststGrafik.Langtext;
                InfoGrafikDarstellen.Add(InfoGrafikDarstellungsDaten);
				
				//Linie zeichnen
				System.Drawing.Point p1 = new Point((int)(RandLinks + StationierungPixelX), (int)MitteY - 10);
                // The leader line runs from the finding's true position, just above the axis band,
                // to the bottom of its possibly shifted label.
                System.Drawing.Point p2 = new Point(InfoGrafikDarstellungsDaten.TextPosX + 6, (int)MitteY - 30);

				try
				{
					Rectg.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), p1, p2);
				}
				catch
				{
				}
				
				// Text um 14 Pixel nach rechts verschieben
				BisherGezeichneteTextPosX = BisherGezeichneteTextPosX + 14;
			}

            //Aktuelle Kamerastation anzeigen;
            AktKameraPos(ref pictureBoxHG);
		}

		/// <summary>
		/// Redraws only the axis band and the camera dot. It relies on the bitmap, margins and
		/// scale set by InitHaltungsGrafikVideo.
		/// </summary>
		public static void AktKameraPos(ref PictureBox pictureBoxHG)
		{
			int VideoFrameNr = 0;
			float PosPixelX = 0;

			// Frame-Nr der aktuellen Position
			VideoFrameNr = Player.GetVideoPosFrameNr();

			//Graphics-Objekt starten
			Graphics g = Graphics.FromImage(pictureBoxHG.Image);

			//Aktuelle Kamerastation anzeigen
			for (int i=0; i < P.DB.db.T_PosVideo.Rows.Count; i++)
			{
				// Only position rows of the current investigation count. The loop stops at the
				// first such row past the current frame, so the dot takes the station of the last
				// row before that break. With no such row, the dot sits on the left margin.
				if (P.DB.db.T_PosVideo[i].S_UntersuchungNr == B.FormMain.AktUntersuchungNr)
				{
					if (P.DB.db.T_PosVideo[i].S_VideoFrameNr > VideoFrameNr) break;
					PosPixelX = (float)(P.DB.db.T_PosVideo[i].S_Stationierung - MinStationierung) * ScaleX;
					double sat = P.DB.db.T_PosVideo[i].S_Stationierung;
				}
			}

			//Linie links vom Cursor
			g.DrawLine(new System.Drawing.Pen(System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control), 20), 0, MitteY, RandLinks, MitteY);
			// The three 20-pixel-wide lines cover MitteY - 10 to MitteY + 10 across the whole
			// width, which erases the previous dot. Leader lines end at MitteY - 10, so they stay
			// visible.
			g.DrawLine(new System.Drawing.Pen(System.Drawing.Color.White, 20), RandLinks, MitteY, RandRechts, MitteY);
			//Linie rechts vom Cursor
			g.DrawLine(new System.Drawing.Pen(System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control), 20), RandRechts, MitteY, pictureBoxHG.Width, MitteY);

			//Akt. Position darstellen
			g.FillEllipse(new System.Drawing.SolidBrush(Color.Black), RandLinks + PosPixelX - 5, MitteY - 5, 10, 10);

			// Drawing into the Image does not repaint the PictureBox, so Refresh is needed.
			pictureBoxHG.Refresh();
		}

		/// <summary>
		/// Draws text that reads bottom to top, starting 3 pixels above y, on a background strip
		/// Höhe wide and Breite tall. The appended -90 degree rotation maps a world point (u, v) to
		/// the device point (v, -u). Drawing at (-y + 3, x + offset) therefore centres the text
		/// across the strip. The +90 rotation afterwards restores the transform.
		/// </summary>
		private static void ZeichneTextNachObenLinks(Graphics g, string myText, int x, int y, int Breite, int Höhe, int Fontgröße, Color FontColor, Color BackColor)
		{
			g.FillRectangle(new SolidBrush(BackColor), x, y - Breite, Höhe, Breite);
			Font rmyFont = new System.Drawing.Font("Arial", Fontgröße, System.Drawing.FontStyle.Bold);
			System.Drawing.SizeF fString = g.MeasureString(myText, rmyFont);
			g.RotateTransform(-90, System.Drawing.Drawing2D.MatrixOrder.Append);
			g.DrawString(myText, rmyFont, new SolidBrush(FontColor), (y * -1) + 3, x + ((Höhe - fString.Height) / 2));
			g.RotateTransform(90, System.Drawing.Drawing2D.MatrixOrder.Append);
		}
		
		/// <summary>
		/// Picks the source table by exact comparison of the exchange format string. A format that
		/// matches no branch leaves the list empty.
		/// </summary>
		private static void ArrayList1Füllen()
		{
			DatenGrafik NeueProjektRecord;

			FeststellungGrafik.Clear();
			
			//Feststellungen die der gewünschten Untersuchung angehören
			if (P.DB.AktAustauschFormat == "ATVM143-1999")
			{
				for (int i=0; i < P.DB.db.T_FeststellungenATVM143_1999.Rows.Count; i++)
				{
					if (P.DB.db.T_FeststellungenATVM143_1999[i].S_UntersuchungNr == B.FormMain.AktUntersuchungNr)
					{
						NeueProjektRecord.Stationierung = P.DB.db.T_FeststellungenATVM143_1999[i].S_Stationierung;
						NeueProjektRecord.FrameNummer = P.DB.db.T_FeststellungenATVM143_1999[i].S_FrameNummer;
						NeueProjektRecord.SteuerZustandsKürzel = P.DB.db.T_FeststellungenATVM143_1999[i].S_SteuerZustandsKürzel;
						NeueProjektRecord.Langtext = P.DB.db.T_FeststellungenATVM143_1999[i].S_Langtext;
						FeststellungGrafik.Add(NeueProjektRecord);
					}
				}
			}

			if (P.DB.AktAustauschFormat == "ISYBAU-2001")
			{
				for (int i=0; i < P.DB.db.T_FeststellungenISYBAU_2001.Rows.Count; i++)
				{
					if (P.DB.db.T_FeststellungenISYBAU_2001[i].S_UntersuchungNr == B.FormMain.AktUntersuchungNr)
					{
						NeueProjektRecord.Stationierung = P.DB.db.T_FeststellungenISYBAU_2001[i].S_Stationierung;
						NeueProjektRecord.FrameNummer = P.DB.db.T_FeststellungenISYBAU_2001[i].S_FrameNummer;
						NeueProjektRecord.SteuerZustandsKürzel = P.DB.db.T_FeststellungenISYBAU_2001[i].S_SteuerZustandsKürzel;
						NeueProjektRecord.Langtext = P.DB.db.T_FeststellungenISYBAU_2001[i].S_Langtext;
						FeststellungGrafik.Add(NeueProjektRecord);
					}
				} 
			}

			if (P.DB.AktAustauschFormat == "KKSP-2005" || P.DB.AktAustauschFormat == "My-KKSP-2005")
			{
				for (int i=0; i < P.DB.db.T_FeststellungenKKSP_2005.Rows.Count; i++)
				{
					if (P.DB.db.T_FeststellungenKKSP_2005[i].S_UntersuchungNr == B.FormMain.AktUntersuchungNr)
					{
						NeueProjektRecord.Stationierung = P.DB.db.T_FeststellungenKKSP_2005[i].S_Stationierung;
						NeueProjektRecord.FrameNummer = P.DB.db.T_FeststellungenKKSP_2005[i].S_FrameNummer;
						NeueProjektRecord.SteuerZustandsKürzel = P.DB.db.T_FeststellungenKKSP_2005[i].S_SteuerZustandsKürzel;
						NeueProjektRecord.Langtext = P.DB.db.T_FeststellungenKKSP_2005[i].S_Langtext;
						FeststellungGrafik.Add(NeueProjektRecord);
					}
				} 
			}


            if (P.DB.AktAustauschFormat == "DWA-M 149-2" || P.DB.AktAustauschFormat == "Isybau 2006 Leitung" || P.DB.AktAustauschFormat == "Sufrib2" || P.DB.AktAustauschFormat == "NORVAR 145-2005")
            {
                for (int i = 0; i < P.DB.db.tFeststellung.Rows.Count; i++)
                {
                    if (P.DB.db.tFeststellung[i].sUID == P.DB.db.tUntersuchung[B.FormMain.AktUid].sUID)
                    {
                        NeueProjektRecord.Stationierung = Convert.ToDouble(P.DB.db.tFeststellung[i].sStationierung);
                        NeueProjektRecord.FrameNummer = P.DB.db.tFeststellung[i].sFrameNr;
                        NeueProjektRecord.SteuerZustandsKürzel = P.DB.db.tFeststellung[i].sInspektionsCode;
                        NeueProjektRecord.Langtext = P.DB.db.tFeststellung[i].sText;
                        FeststellungGrafik.Add(NeueProjektRecord);
                    }
                }
            }
		}

        /// <summary>
        /// Above MitteY - 20, the mouse is in the label area and gets the long text of the first
        /// label whose 12-pixel span holds x, or an empty string if none does. Lower down, the
        /// pixel is mapped back to a station. Example: x = 196 gives (196 - 12) / 9.2 + 10 = 30,
        /// shown as 30.0m.
        /// </summary>
        public static string GetToolTip(int MousePosX, int MousePosY)
        {
            if (InfoGrafikDarstellen.Count == 0) return "Keine Daten";

            if (MousePosY < (MitteY - 20))
            {
                //Fetstellungs-Info darstellen
                for (int i = 0; i < InfoGrafikDarstellen.Count; i++)
                {
                    InfoGrafik InfoGrafikDarstellungsDaten = (InfoGrafik)InfoGrafikDarstellen[i];

                    if ((MousePosX > InfoGrafikDarstellungsDaten.TextPosX) & (MousePosX < (InfoGrafikDarstellungsDaten.TextPosX + 12)))
                    {
                        return InfoGrafikDarstellungsDaten.Langtext;
                    }
                }
            }
            else
            {
                //Stationierung über Pixelposition darstellen
                return (((MousePosX - RandLinks) / ScaleX) + MinStationierung).ToString("#0.0m");
            }

            return "";
        }
        /// <summary>
        /// Returns a target time in seconds. A label hit gives its frame number divided by 25, so
        /// frame 250 becomes 10 s. Below the label area, the pixel becomes a station as in
        /// GetToolTip, and the method uses the frame of the last position row before the first one
        /// lying beyond that station. The result is 0 when the first row already lies beyond it.
        /// </summary>
        public static double GetVideoWunschPosSec(int MousePosX, int MousePosY)
        {
            if (MousePosY < (MitteY - 20))
            {
                //Feststellungs-Info darstellen
                for (int i = 0; i < InfoGrafikDarstellen.Count; i++)
                {
                    InfoGrafik InfoGrafikDarstellung = (InfoGrafik)InfoGrafikDarstellen[i];

                    if ((MousePosX > InfoGrafikDarstellung.TextPosX) && (MousePosX < (InfoGrafikDarstellung.TextPosX + 12)))
                    {
                        return InfoGrafikDarstellung.FrameNummer / 25.0;
                    }
                }
            }
            else
            {
                //Stationierung über Pixelposition darstellen

                double PixelPosSatationierung = ((MousePosX - RandLinks) / ScaleX) + MinStationierung;

                double VideoStation = 0;
                //Kamerastationen darstellen
                for (int i = 0; i < P.DB.db.T_PosVideo.Rows.Count; i++)
                {
                    if (P.DB.db.T_PosVideo[i].S_UntersuchungNr == B.FormMain.AktUntersuchungNr)
                    {
                        double VideoStationCompare = P.DB.db.T_PosVideo[i].S_Stationierung;

                        if (PixelPosSatationierung < VideoStationCompare)
                        {
                            break;  //Liste ist sortiert und PixelPosSatationierung ist bereits an erster Stelle kleiner als der Vergleichswert
                        }
                        else VideoStation = P.DB.db.T_PosVideo[i].S_VideoFrameNr / 25.0;
                    }
                }
                return VideoStation;
            }

            // Reached when the mouse is in the label area but on no label, so the current playback
            // time is returned.
            return Player.GetVideoPosSec();
        }
	}
}
