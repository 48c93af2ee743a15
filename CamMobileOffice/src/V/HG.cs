/*
 * Draws a horizontal strip for one inspection into the main form's picture box. Each observation
 * of the current inspection becomes a rotated station label above a band, joined by a line to its
 * true spot on the band, and a black dot marks where the camera is at the current video frame.
 * InitHaltungsGrafikVideo must run first: it loads the observations through ArrayList1Füllen, sets
 * the shared static margin and scale fields, records each label's column in InfoGrafikDarstellen
 * and then calls AktKameraPos. AktKameraPos, GetToolTip and GetVideoWunschPosSec reuse that image
 * and those fields to move the dot and to turn a mouse position back into a text, a station or a
 * video time.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms; 
using CamMobileOffice.P;
using CamMobileOffice.B; 

namespace CamMobileOffice.V
{
	/// <summary>
	/// Zusammenfassung für HG.
	/// </summary>
	public class HG
	{
        /// <summary>
        /// All members are static, so instances carry no state.
        /// </summary>
        public HG(){}

        /// <summary>
        /// Hit-test record for one drawn label: the left edge of its 12-pixel column, plus the
        /// frame and long text returned when the mouse is over it.
        /// </summary>
        private struct InfoGrafik
        {
            public int TextPosX;
            public int FrameNummer;
            public string Langtext; 
        } 

        /// <summary>
        /// One observation copied from whichever table matches the current exchange format.
        /// </summary>
        private struct DatenGrafik
        {
            public double Stationierung;
            public int FrameNummer;
            public string SteuerZustandsKürzel;
            public string Langtext;  
        }
   
        /// <summary>
        /// Observations of the current inspection as boxed DatenGrafik values in table order;
        /// ArrayList1Füllen refills it on every InitHaltungsGrafikVideo.
        /// </summary>
        private static ArrayList FeststellungGrafik = new ArrayList();
        /// <summary>
        /// One InfoGrafik per entry of FeststellungGrafik, in the same order;
        /// InitHaltungsGrafikVideo rebuilds it and the two mouse methods read it.
        /// </summary>
        private static ArrayList InfoGrafikDarstellen = new ArrayList(); 
        /// <summary>
        /// The smallest station maps to RandLinks and the largest to RandRechts.
        /// </summary>
        private static double MinStationierung;
        private static double MaxStationierung;
        private static double StationierungLänge;
        /// <summary>
        /// RandLinks is 3 % and RandRechts 95 % of the picture width, so ZeichenflächeX (92 %)
        /// spans exactly from one margin to the other.
        /// </summary>
        private static float RandRechts;
        private static float RandLinks;  
        private static float ZeichenflächeX;
        /// <summary>
        /// Vertical centre of the band, at three quarters of the picture height; labels sit above
        /// it.
        /// </summary>
        private static float MitteY;
        /// <summary>
        /// Pixels per station unit: station s maps to x = RandLinks + (s - MinStationierung) *
        /// ScaleX.
        /// </summary>
        private static float ScaleX;

        public static void InitHaltungsGrafikVideo()
        {
            // A Bitmap cannot have zero width or height, so a collapsed picture box leaves the
            // previous image and state untouched.
            if (MainForm.f.pictureBoxHG.Width < 1 || MainForm.f.pictureBoxHG.Height < 1) 
                return; 
            ArrayList1Füllen();            

            // A fresh bitmap replaces the old image on each call, so earlier labels are discarded
            // rather than drawn over.
            Image image = new Bitmap(MainForm.f.pictureBoxHG.Width, MainForm.f.pictureBoxHG.Height);
            MainForm.f.pictureBoxHG.Image = image;
            Graphics g = Graphics.FromImage(MainForm.f.pictureBoxHG.Image); 
            InfoGrafikDarstellen.Clear();
            // Start values for the min/max search. With a single observation the length becomes 0,
            // and ScaleX then falls back to ZeichenflächeX instead of dividing by zero.
            MinStationierung = 9999;
            MaxStationierung = 0;
            for (int i = 0; i < FeststellungGrafik.Count; i++)
            {
                DatenGrafik tempDataGrafik; 
                
                tempDataGrafik = (DatenGrafik)FeststellungGrafik[i];
                if (MaxStationierung < tempDataGrafik.Stationierung)
                    MaxStationierung = tempDataGrafik.Stationierung;
                if (MinStationierung > tempDataGrafik.Stationierung)
                    MinStationierung = tempDataGrafik.Stationierung; 
            }
            StationierungLänge = MaxStationierung - MinStationierung;
            RandRechts = MainForm.f.pictureBoxHG.Width * 0.95f;
            RandLinks = MainForm.f.pictureBoxHG.Width * 0.03f;           
            ZeichenflächeX = MainForm.f.pictureBoxHG.Width * 0.92f;
            MitteY = MainForm.f.pictureBoxHG.Height * 0.75f;
            // Example: width 1000 gives RandLinks 30 and ZeichenflächeX 920; stations 10 to 56
            // give length 46 and ScaleX 20, so station 33 lands at 30 + 23*20 = 490.
            ScaleX = StationierungLänge != 0 ? ZeichenflächeX / (float)(StationierungLänge) : ZeichenflächeX;
            // X is the running label position. It never moves left and grows by 14 after each
            // label, so the 12-pixel label columns keep 2 pixels between them even when stations
            // are close.
            float X=0;
            for (int i = 0; i < FeststellungGrafik.Count; i++)
			{
                DatenGrafik tempDataGrafik; 
				string LichtbildText;
                float Sollen;
                float rieneX;
                
                tempDataGrafik = (DatenGrafik)FeststellungGrafik[i];
                // The format appends a literal m and uses the current culture's decimal separator,
                // so 12.34 becomes 12.3m or 12,3m.
                LichtbildText = tempDataGrafik.Stationierung.ToString("#0.0m");

                Sollen = (float)(tempDataGrafik.Stationierung - MinStationierung) * ScaleX;
                // Example: for true positions 460 and 465, the first label is drawn at 460 and X
                // becomes 474; the second is pushed to 474 because its own 465 is smaller.
                if (Sollen > X)
                    X = Sollen; 

                // rieneX keeps the unshifted position, so the connector can point from a shifted
                // label back to its real station on the band.
                rieneX = (float)(tempDataGrafik.Stationierung - MinStationierung) * ScaleX;

                // The label box is 12 pixels wide and 50 tall, with its bottom 30 pixels above
                // MitteY and its horizontal centre at RandLinks + X.
                ZeichneTextNachObenLinks(g, LichtbildText, (int)(RandLinks + X -6),
                    (int)MitteY-30, 50, 12, 8, Color.Black, Color.Thistle);
                
                InfoGrafik tempInfoGrafik;
                // This is the same left edge as the label box; GetToolTip and GetVideoWunschPosSec
                // hit-test against this column.
                tempInfoGrafik.TextPosX = (int)(RandLinks + X - 6);

                tempInfoGrafik.FrameNummer = tempDataGrafik.FrameNummer; 
                tempInfoGrafik.Langtext = tempDataGrafik.Langtext; 
                InfoGrafikDarstellen.Add(tempInfoGrafik);
                // The connector runs from the band's top edge (MitteY - 10) at the true station up
                // to the bottom centre of the possibly shifted label.
                int posOben1 = (int)(RandLinks + rieneX); 
                int posOben2 = (int)MitteY-10; 
                int posUnten1 = tempInfoGrafik.TextPosX + 6;
                int posUnten2 = (int)MitteY-30;

                // Any exception from drawing the line is swallowed, so the remaining labels are
                // still drawn.
                try
                {                
                    g.DrawLine(new Pen(Color.Black), posOben1, posOben2, posUnten1, posUnten2); 
                }
                catch
                {}
                X = X +  14;// Ansonsten berühren die sich. 
            }
            // Draws the band and the camera dot on top of the labels just drawn.
            AktKameraPos();
        }//End Of Funktion


        /// <summary>
        /// Can be called again on its own to move the dot, because it repaints the whole band
        /// first; it needs the image and the Min/Scale values set by InitHaltungsGrafikVideo.
        /// </summary>
        public static void AktKameraPos()
        {
            double CamPos = 0;
            float CamPosX = 0;
            // Current frame number of the video; the position table maps frame numbers to
            // stations.
            CamPos = Player.GetVideoPosFrameNr();
            
            Graphics g = Graphics.FromImage(MainForm.f.pictureBoxHG.Image);


            // Rows of the current inspection are read in table order, and the loop stops at the
            // first row past the current frame. With rows ascending by frame, CamPosX is the
            // station of the last row at or before that frame, or 0 (the left margin) if there is
            // none.
            for (int i = 0; i < DB.db.T_PosVideo.Rows.Count; i++)
			{
				if (DB.db.T_PosVideo[i].S_UntersuchungNr == MainForm.AktUntersuchungNr)
				{
				    double FrameNr = DB.db.T_PosVideo[i].S_VideoFrameNr; 
				    if (FrameNr> CamPos)
				    {
				        break; 
				    }
				    CamPosX = (float)(DB.db.T_PosVideo[i].S_Stationierung - MinStationierung) * ScaleX;
				}
			}

            // grau
            g.DrawLine(new Pen(Color.FromKnownColor(KnownColor.Control), 20), 0 , MitteY, RandLinks, MitteY);
            // weiss Nutzung
            g.DrawLine(new Pen(Color.White, 20), RandLinks, MitteY, RandRechts, MitteY);
            // grau
            g.DrawLine(new Pen(Color.FromKnownColor(KnownColor.Control), 20), RandRechts, MitteY, MainForm.f.pictureBoxHG.Width, MitteY);

            // Kamera position
            g.FillEllipse(new SolidBrush(Color.Black), RandLinks + CamPosX - 5, MitteY - 5, 10, 10);

            // Before this refresh the band was repainted 20 pixels thick across the full width
            // (grey margins, white drawing area), which covers the previous 10-pixel dot, so only
            // the new dot remains visible.
            MainForm.f.pictureBoxHG.Refresh(); 
        }

        /// <summary>
        /// Draws text that reads bottom to top inside a filled box whose left edge is x and bottom
        /// edge is y; Höhe is the box's horizontal size and Breite its vertical size.
        /// </summary>
        private static void ZeichneTextNachObenLinks(Graphics g, string myText, int x, int y
            , int Breite, int Höhe, int Fontgröße, Color FontColor, Color BackColor)
        {
            //Rechteck mit fester Hintergrundfarbe füllen
            g.FillRectangle(new SolidBrush(BackColor), x
                , y - Breite, Höhe, Breite);
            //Schrift festlegen: "Arial" und Fett

            Font myFont = new Font("Arial", Fontgröße, FontStyle.Bold);
            // Größe des kompletten Textes bestimmen:
            SizeF textsize = g.MeasureString(myText, myFont);
            // Laufrichtung festlegen: von unten nach oben
            g.RotateTransform(-90, System.Drawing.Drawing2D.MatrixOrder.Append);
            // Zeichnen des Textes im Rechteck
            // mit Ausrichtung quadratisch zu den Seiten (annähernd)
            g.DrawString(myText, myFont, new SolidBrush(FontColor)
                , y * -1 + 3, x + (Höhe - textsize.Height) / 2 );

            // The -90 degree rotation maps the drawing point (3 - y, x + offset) to device point
            // (x + offset, y - 3), so the text starts 3 pixels above the box bottom and is centred
            // across the box width. Rotating +90 afterwards returns the shared Graphics to its
            // earlier transform for later drawing.
            g.RotateTransform(+90, System.Drawing.Drawing2D.MatrixOrder.Append);

        }

        /// <summary>
        /// Rebuilds FeststellungGrafik from the observation table that belongs to
        /// DB.AktAustauschFormat, keeping only rows of the current inspection. Format names are
        /// compared exactly, so at most one block runs, and an unknown format leaves the list
        /// empty.
        /// </summary>
        private static void ArrayList1Füllen()
        {
            FeststellungGrafik.Clear();
            if (DB.AktAustauschFormat == "ATVM143-1999")
            {
                for (int i = 0; i < DB.db.T_FeststellungenATVM143_1999.Rows.Count; i++)
                {
                    if (DB.db.T_FeststellungenATVM143_1999 [i].S_UntersuchungNr == B.MainForm.AktUntersuchungNr)
                    {
                        DatenGrafik tempDataGrafik;
                        
                        tempDataGrafik.Stationierung = DB.db.T_FeststellungenATVM143_1999[i].S_Stationierung;
                        // If reading the frame number throws, the observation is kept with frame
                        // 0, which GetVideoWunschPosSec turns into 0 seconds.
                        try{
                          tempDataGrafik.FrameNummer = DB.db.T_FeststellungenATVM143_1999[i].S_FrameNummer;
                        }
                        catch
                        {
                          tempDataGrafik.FrameNummer = 0;
                        }
                        
                        tempDataGrafik.SteuerZustandsKürzel = DB.db.T_FeststellungenATVM143_1999[i].S_SteuerZustandsKürzel;
                        tempDataGrafik.Langtext = DB.db.T_FeststellungenATVM143_1999[i].S_Langtext;
                        FeststellungGrafik.Add(tempDataGrafik);
                    }
                }
            }
            if (DB.AktAustauschFormat == "ISYBAU-2001")
            {
                for (int i = 0; i < DB.db.T_FeststellungenISYBAU_2001.Rows.Count; i++)
                {
                    if (DB.db.T_FeststellungenISYBAU_2001[i].S_UntersuchungNr == B.MainForm.AktUntersuchungNr)
                    {
                        DatenGrafik tempDataGrafik;

                        tempDataGrafik.Stationierung = DB.db.T_FeststellungenISYBAU_2001 [i].S_Stationierung;
                        tempDataGrafik.FrameNummer = DB.db.T_FeststellungenISYBAU_2001[i].S_FrameNummer;
                        tempDataGrafik.SteuerZustandsKürzel = DB.db.T_FeststellungenISYBAU_2001[i].S_SteuerZustandsKürzel;
                        tempDataGrafik.Langtext = DB.db.T_FeststellungenISYBAU_2001[i].S_Langtext;
                        FeststellungGrafik.Add(tempDataGrafik);
                    }
                }
            }
            // These formats share the generic tFeststellung table, whose rows are matched by sUID
            // against the inspection row at index MainForm.AktUid rather than by inspection
            // number.
            if (DB.AktAustauschFormat == "DWA-M 149-2" ||
                DB.AktAustauschFormat == "Isybau 2006 Leitung" ||
                DB.AktAustauschFormat == "Sufrib2" ||
                DB.AktAustauschFormat == "Svenskt VattenP93" ||
                DB.AktAustauschFormat == "NORVAR 145-2005")
            {
                for (int i = 0; i < DB.db.tFeststellung.Rows.Count; i++)
                {
                    if (DB.db.tFeststellung[i].sUID == DB.db.tUntersuchung[MainForm.AktUid].sUID)
                    {
                        DatenGrafik tempDataGrafik;

                        tempDataGrafik.Stationierung = Convert.ToDouble(DB.db.tFeststellung[i].sStationierung);
                        tempDataGrafik.FrameNummer = DB.db.tFeststellung[i].sFrameNr;
                        tempDataGrafik.SteuerZustandsKürzel = DB.db.tFeststellung[i].sInspektionsCode;
                        tempDataGrafik.Langtext = DB.db.tFeststellung[i].sText;
                        FeststellungGrafik.Add(tempDataGrafik);
                    }
                }
            }

            if (DB.AktAustauschFormat == "KKSP-2005")
            {
                for (int i = 0; i < DB.db.T_FeststellungenKKSP_2005.Rows.Count; i++)
                {
                    if (DB.db.T_FeststellungenKKSP_2005[i].S_UntersuchungNr == MainForm.AktUntersuchungNr)
                    {
                        DatenGrafik tempDataGrafik = new DatenGrafik();
                        
                        tempDataGrafik.Stationierung = DB.db.T_FeststellungenKKSP_2005[i].S_Stationierung;
                        tempDataGrafik.FrameNummer = DB.db.T_FeststellungenKKSP_2005[i].S_FrameNummer;
                        tempDataGrafik.SteuerZustandsKürzel = DB.db.T_FeststellungenKKSP_2005[i].S_SteuerZustandsKürzel;
                        tempDataGrafik.Langtext = DB.db.T_FeststellungenKKSP_2005[i].S_Langtext;
                        FeststellungGrafik.Add(tempDataGrafik);
                    }
                }
            }
            // Reads the same KKSP-2005 table as the block above, under another format name.
            if (DB.AktAustauschFormat == "My-KKSP-2005")
            {
                for (int i = 0; i < DB.db.T_FeststellungenKKSP_2005.Rows.Count; i++)
                {
                    if (DB.db.T_FeststellungenKKSP_2005[i].S_UntersuchungNr == B.MainForm.AktUntersuchungNr)
                    {
                        DatenGrafik tempDataGrafik;

                        tempDataGrafik.Stationierung = DB.db.T_FeststellungenKKSP_2005[i].S_Stationierung;
                        tempDataGrafik.FrameNummer = DB.db.T_FeststellungenKKSP_2005[i].S_FrameNummer;
                        tempDataGrafik.SteuerZustandsKürzel = DB.db.T_FeststellungenKKSP_2005[i].S_SteuerZustandsKürzel;
                        tempDataGrafik.Langtext = DB.db.T_FeststellungenKKSP_2005[i].S_Langtext;
                        FeststellungGrafik.Add(tempDataGrafik);
                    }
                }
            }
        }

        /// <summary>
        /// Above MitteY - 20 this returns the long text of the label column under the cursor, or an
        /// empty string between labels; from there down it returns the station under the cursor.
        /// </summary>
        public static string GetToolTip(int MousePosX, int MousePosY)
        {
            if (InfoGrafikDarstellen.Count == 0)
                return "Keine Daten"; 
            // The label zone reaches 10 pixels below the label boxes and so covers the connectors.
            // Below it the pixel mapping is inverted: with RandLinks 30, ScaleX 20 and
            // MinStationierung 10, x 490 gives (490-30)/20+10 = 33, shown as 33.0m.
            if (MousePosY < MitteY - 20 )
            {
                //ArrayList InfoGrafik -> TextKasten anzeigen
                for (int i = 0; i < InfoGrafikDarstellen.Count; i++)
                {
                    InfoGrafik tempInfoGrafik;
                    tempInfoGrafik = (InfoGrafik)InfoGrafikDarstellen[i];
                    // Both bounds are exclusive, so a column covers TextPosX+1 to TextPosX+11.
                    // Label edges are at least 14 apart, so at most one column matches.
                    if (MousePosX > tempInfoGrafik.TextPosX &&
                        MousePosX < tempInfoGrafik.TextPosX + 12)
                    {
                        return tempInfoGrafik.Langtext;
                    }
                }
            }
            else
            {
                // Stationierung anzeigen: Formel => Stat = Pos/Scale + Stat0
                return ((MousePosX - RandLinks) / ScaleX + MinStationierung).ToString("#0.0m");
            }
            // Reached only when the cursor is in the label zone but between label columns.
            return "";
        }

        /// <summary>
        /// Turns a click into a video time in seconds at 25 frames per second. A label yields its
        /// observation's frame, the band yields the frame recorded for the last station at or
        /// before the click, and a gap between labels yields the player's current position.
        /// </summary>
        public static double GetVideoWunschPosSec(int MousePosX, int MousePosY)
        {
            if (MousePosY < MitteY - 20 )
            {
                for (int i = 0; i < InfoGrafikDarstellen.Count; i++)
                {
                    InfoGrafik tempInfoGrafik;
                    tempInfoGrafik = (InfoGrafik)InfoGrafikDarstellen[i];
                    if (MousePosX > tempInfoGrafik.TextPosX  &&
                        MousePosX < tempInfoGrafik.TextPosX + 12)
                    {
                        // Example: frame 500 gives 500/25 = 20 seconds.
                        return tempInfoGrafik.FrameNummer/25d;
                    }
                }
            }
            else
            {
                // Stationierung anzeigen: Formel => Stat = Pos/Scale + Stat0
                double Stat =  (MousePosX - RandLinks) / ScaleX + MinStationierung;
                double StatMax; 
                double VideoPosSec = 0;
                
                // Walks the current inspection's position rows in table order and stops at the
                // first whose station exceeds the clicked one. VideoPosSec keeps the frame of the
                // previous row, or 0 if the first row is already past the click.
                for (int i = 0; i < DB.db.T_PosVideo.Rows.Count; i++)
                {
                    if  (DB.db.T_PosVideo[i].S_UntersuchungNr == MainForm.AktUntersuchungNr)
                    {
                        StatMax = DB.db.T_PosVideo[i].S_Stationierung;
                        if (Stat < StatMax)
                            break;
                        VideoPosSec = DB.db.T_PosVideo[i].S_VideoFrameNr/25d; 
                    }
                }
                return VideoPosSec;
            }
            // No label column was hit, so the current playback position is returned.
            return Player.GetVideoPosSec(); 
        }
    }
}
