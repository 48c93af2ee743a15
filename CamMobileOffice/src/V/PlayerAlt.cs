using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.IO;
using System.Web;
using CamMobileOffice.B;
using static CamMobileOffice.P.DB;
using QuartzTypeLib;
using NineRays.Windows.Forms.Magnetic;
using System.Windows.Forms;
using CamMobileOffice.Res;

namespace CamMobileOffice.V
{
	public class PlayerAlt
	{
		/// <summary>
		/// WM_APP + 1 keeps the graph notification out of the range of system-defined messages.
		/// </summary>
		private const int WM_APP				= 0x8000;	// Windows Message base
		private const int WM_GRAPHNOTIFY		= WM_APP + 1;
		private const int EC_COMPLETE			= 0x01;		// DirectShow event codes
		/// <summary>
		/// With WS_CHILD the video window becomes a child of the panel it is parented to, so it
		/// moves and clips with it instead of floating as its own top-level window.
		/// </summary>
		private const int WS_CHILD				= 0x40000000;	// attributes for video window
		private const int WS_CLIPCHILDREN		= 0x02000000;
	
		static private FilgraphManager m_objFilterGraph = null;
		static private IBasicVideoX m_objBasicVideo = null;
		static private IVideoWindow m_objVideoWindow = null;
		static private IMediaEvent m_objMediaEvent = null;
		static private IMediaEventEx m_objMediaEventEx = null;
		static private IMediaPosition m_objMediaPosition = null;
		static private IMediaControl m_objMediaControl = null;
		/// <summary>
		/// Status mirrors the last command sent to the graph. The seek methods read it to decide
		/// whether a paused frame must be redrawn.
		/// </summary>
		static private Status AktStatus = Status.Stop;
		/// <summary>
		/// The rate is kept outside the graph so that OpenPlayer can apply it again to each newly
		/// opened file.
		/// </summary>
		static private double AktRate = 1.0;


		/// <summary>
		/// Nothing in this class assigns KeinVideo.
		/// </summary>
		public enum Status { Play = 0, Pause = 1, Stop = 2, KeinVideo=3 };


		/// <summary>
		/// Requires an open player, because m_objMediaPosition is dereferenced without a null
		/// check. The rate is still remembered for the next file.
		/// </summary>
		static public void SetPlayRate(double Rate)
		{
			AktRate = Rate;
			m_objMediaPosition.Rate = Rate;
		}

		/// <summary>
		/// Replaces any open video. On success playback starts immediately at the remembered rate
		/// and the status becomes Play.
		/// </summary>
		static public void OpenPlayer(string FileName)
		{
			if (!File.Exists(FileName))
			{
				MessageBox.Show(string.Format(res.GetMeldung(resenum.FEHLER.DateiVideo_P0_NichtGefunden), FileName));
				return;
			}

			// The previous graph is released before a new one is created, so two graphs never draw
			// into the same panel.
			if (m_objFilterGraph != null) ClosePlayer();

			//Filtergraph-Instanz erzeugen und alles Videodatei rendern
			m_objFilterGraph = new FilgraphManagerClass();
			m_objFilterGraph.RenderFile(FileName);		//auto

            // If parenting the window fails, the method returns with the graph built but not
            // running. The event, position and control interfaces stay unset, so the null-guarded
            // methods do nothing.
            try
			{
				// Dieses Fenster in das MainVideo-Windows stellen
				m_objVideoWindow = m_objFilterGraph as IVideoWindow;
				m_objVideoWindow.Owner = (int) MainForm.f.pMainVideo.Handle;
				m_objVideoWindow.WindowStyle = WS_CHILD | WS_CLIPCHILDREN;
				PlayerAlt.MonitorResize();
			}
			catch {
				MessageBox.Show(res.GetMeldung(resenum.FEHLER.FehlerVideoOpenPlayer));
				m_objVideoWindow = null;
				return;
			}

			//Schnittstellen holen
			m_objMediaEvent = m_objFilterGraph as IMediaEvent;
			// All interfaces are casts of the same filter graph object. ClosePlayer releases each
			// of them.
			m_objBasicVideo = m_objFilterGraph as IBasicVideoX;

			//Events aus dem Filtergraph abfragen
			m_objMediaEventEx = m_objFilterGraph as IMediaEventEx; 
			// Graph events are posted as WM_GRAPHNOTIFY to the panel window. The panel's message
			// handling has to pick them up.
			m_objMediaEventEx.SetNotifyWindow((int)MainForm.f.pMainVideo.Handle, WM_GRAPHNOTIFY, 0);

			// Video ausgeben:
			m_objMediaPosition = m_objFilterGraph as IMediaPosition;
			m_objMediaControl = (IMediaControl) m_objFilterGraph;

			// The rate is set before Run so that the first frames already play at the chosen
			// speed.
			m_objMediaPosition.Rate = AktRate;
			m_objMediaControl.Run();
			AktStatus = Status.Play;
		}

		/// <summary>
		/// Gibt die Meter-Position zur aktuellen Framenummer des Videos zurück
		/// </summary>
		static public double GetPosInMeter()
		{
			// Picks the last position row of the current inspection whose frame number is not
			// above the current frame. For rows at frames 0, 250 and 500 and a current frame of
			// 300, the value of the row at 250 is returned.
			int PosNr=Player.GetVideoPosFrameNr();
			Double res=0.0;
		
			// The early break assumes the rows of one inspection are stored in ascending frame
			// order. If no row matches, the result stays 0.0.
			for (int i=0;i<db.T_PosVideo.Rows.Count;i++)
			{
				var rPV = db.T_PosVideo[i];
				if (rPV.S_UntersuchungNr==MainForm.AktUntersuchungNr)
				{
					if (rPV.S_VideoFrameNr>PosNr) break;
					res=rPV.S_Stationierung;
				}
			}
		
			return res;
		}
	
		/// <summary>
		/// Ermittelt die Länge des Videos in Sekunden
		/// </summary>
		/// <returns>Länge des Videos in Sekunden</returns>
		static public double GetMaxVideoPosSec()
		{
			if (null != m_objMediaPosition)
			{
				return m_objMediaPosition.Duration;
			}
			else
			{
				return(0);
			}
		}

		/// <summary>
		/// ClosePlayer
		/// </summary>
		static public void ClosePlayer()
		{
            // Stop first, then detach notifications and the window, and only then release. Hiding
            // the window and clearing its Owner before the release keeps it from lingering on the
            // panel.
            if (m_objMediaControl != null) m_objMediaControl.Stop();

			if (m_objMediaEventEx != null)
				m_objMediaEventEx.SetNotifyWindow(0, 0, 0);

			if (m_objVideoWindow != null)
			{
				m_objVideoWindow.Visible = 0;
				m_objVideoWindow.Owner = 0;
			}

			if (m_objFilterGraph != null)
				Marshal.ReleaseComObject(m_objFilterGraph);

			if (m_objBasicVideo != null)
				Marshal.ReleaseComObject(m_objBasicVideo);

			if (m_objVideoWindow != null)
				Marshal.ReleaseComObject(m_objVideoWindow);
			
			if (m_objMediaEvent != null)
				Marshal.ReleaseComObject(m_objMediaEvent);

			if (m_objMediaEventEx != null)
				Marshal.ReleaseComObject(m_objMediaEventEx);

			if (m_objMediaPosition != null)
				Marshal.ReleaseComObject(m_objMediaPosition);

			if (m_objMediaControl != null)
				Marshal.ReleaseComObject(m_objMediaControl);


			// All fields are reset to null so the null checks in the other methods see a closed
			// player.
			if (m_objMediaControl != null) m_objMediaControl = null;
			if (m_objMediaPosition != null) m_objMediaPosition = null;
			if (m_objMediaEventEx != null) m_objMediaEventEx = null;
			if (m_objMediaEvent != null) m_objMediaEvent = null;
			if (m_objVideoWindow != null) m_objVideoWindow = null;
			if (m_objBasicVideo != null) m_objBasicVideo = null;
			if (m_objFilterGraph != null) m_objFilterGraph = null;
		}

		/// <summary>
		/// MonitorResize
		/// </summary>
		static public void MonitorResize()
		{
			// Fits a 4:3 picture into the panel and centres it. For an 800×700 panel the height is
			// 600 and the offset (700-600)/2 = 50 from the top.
			if (m_objVideoWindow != null)
			{
				//
				// falls der Monitor höher ist als 3/4 der Breite, wird die Anzeige hochkantig übergroß angezeigt
				// dann soll die Anzeige zur Mitte rücken
				// 
				if ((MainForm.f.pMainVideo.Height) > (int)(MainForm.f.pMainVideo.Width * 0.75))
				{
					int dist = (MainForm.f.pMainVideo.ClientRectangle.Height - (int)(MainForm.f.pMainVideo.Width * 0.75)) / 2;
				
					m_objVideoWindow.SetWindowPosition(MainForm.f.pMainVideo.ClientRectangle.Left, MainForm.f.pMainVideo.ClientRectangle.Top+dist, 
						MainForm.f.pMainVideo.ClientRectangle.Width, (int) (MainForm.f.pMainVideo.Width * 0.75) );
				}
				else // Vollbild
				{
					// When the panel is wider than 4:3, the width is derived from the height
					// instead. For a 1000×600 panel the width is 799 and the offset (1000-799)/2 =
					// 100 from the left.
					int dist = (MainForm.f.pMainVideo.ClientRectangle.Width - (int)(MainForm.f.pMainVideo.Height * 1.333333)) / 2;

					m_objVideoWindow.SetWindowPosition(MainForm.f.pMainVideo.ClientRectangle.Left+dist, MainForm.f.pMainVideo.ClientRectangle.Top, 
						(int)(MainForm.f.pMainVideo.Height * 1.333333), MainForm.f.pMainVideo.ClientRectangle.Height );
				}
			}
		}


		/// <summary>
		/// Stoppt den Videoplayer
		/// </summary>
		static public void StopPlayer()
		{
			if (m_objMediaControl != null)
			{
				m_objMediaControl.Stop();
				AktStatus = Status.Stop;
			}
		}

		/// <summary>
		/// Startet den Videoplayer
		/// </summary>
		static public void StartPlayer()
		{
			if (m_objMediaControl != null)
			{
				m_objMediaControl.Run();
				AktStatus = Status.Play;
			}
		}

		/// <summary>
		/// Pausiert den Videoplayer
		/// </summary>
		static public void PausePlayer()
		{
			if (m_objMediaControl != null)
			{
				m_objMediaControl.Pause();
				AktStatus = Status.Pause;
			}
		}

		/// <summary>
		/// Setzt die aktuelle Position im Video (in Sekunden)
		/// </summary>
		/// <param name="PosSec"></param>
		static public void SetVideoPosSec(double PosSec)
		{
			if (m_objMediaControl != null)
			{
				// The position is clamped to 0..Duration before seeking.
				if (PosSec < 0) PosSec = 0;
				if (PosSec > m_objMediaPosition.Duration) PosSec = m_objMediaPosition.Duration;
				m_objMediaPosition.CurrentPosition = PosSec;

				// When paused, Run followed immediately by Pause makes the renderer show the frame
				// at the new position while staying paused.
				if (AktStatus == Status.Pause)
				{
					m_objMediaControl.Run();
					m_objMediaControl.Pause();
				}
			}
		}

		/// <summary>
		/// Setzt die aktuelle Position im Video (Framenummer des Videos)
		/// </summary>
		/// <param name="FrameNr"></param>
		static public void SetVideoPosFrameNr(int FrameNr)
		{
			if (m_objMediaControl != null)
			{
				// A fixed rate of 25 frames per second is assumed, so frame 100 maps to 4.0 s.
				double PosSec = (double) FrameNr / 25.0;
				if (PosSec < 0) PosSec = 0;
				if (PosSec > m_objMediaPosition.Duration) PosSec = m_objMediaPosition.Duration;
				m_objMediaPosition.CurrentPosition = PosSec;

				if (AktStatus == Status.Pause)
				{
					m_objMediaControl.Run();
					m_objMediaControl.Pause();
				}
			}
		}

		/// <summary>
		/// Setzt die Position im Video in Prozent vom Gesamten
		/// </summary>
		static public void SetVideoPosProzent(double PosProzent)
		{
			if (m_objMediaControl != null)
			{
				// The value is a percentage of the duration, so 50 on a 120 s video gives 60 s.
				double PosSec = m_objMediaPosition.Duration * PosProzent / 100;
				if (PosSec < 0) PosSec = 0;
				if (PosSec > m_objMediaPosition.Duration) PosSec = m_objMediaPosition.Duration;
				m_objMediaPosition.CurrentPosition = PosSec;

				if (AktStatus == Status.Pause)
				{
					m_objMediaControl.Run();
					m_objMediaControl.Pause();
				}
			}
		}

		/// <summary>
		/// Gibt die Position im Video in Sekunden zurück
		/// </summary>
		static public double GetVideoPosSec()
		{
			if (m_objMediaControl != null)
			{
				// Returns 0 when no player is open.
				return m_objMediaPosition.CurrentPosition;
			} 
			else return 0;
		}

		/// <summary>
		/// Gibt die Position im Video in Framenummern zurück
		/// </summary>
		static public int GetVideoPosFrameNr()
		{
			if (m_objMediaControl != null)
			{
				// The result is truncated, not rounded, at 25 frames per second. For example,
				// 4.039 s gives frame 100.
				return (int)(m_objMediaPosition.CurrentPosition * 25.0);
			} 
			else return 0;
		}

		/// <summary>
		/// Gibt die Position im Video in Prozent des Gesamten zurück
		/// </summary>
		static public double GetVideoPosProzent()
		{
			if (m_objMediaControl != null)
			{
				// With a Duration of 0 the division yields NaN or Infinity instead of throwing.
				return m_objMediaPosition.CurrentPosition / m_objMediaPosition.Duration * 100;
			} 
			else return 0;
		}

		/// <summary>
		/// This interface is declared by hand with PreserveSig, so each method returns its HRESULT
		/// instead of throwing. The method order has to match the COM vtable exactly.
		/// </summary>
		[ComImport, System.Runtime.InteropServices.Guid("329bb360-f6ea-11d1-9038-00a0c9697298"),
			InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(true)]
		public interface IBasicVideoX
		{
			/// <summary>
			/// Gets the average time per frame.
			/// </summary>
			/// <param name="pAvgTimePerFrame">The p avg time per frame.</param>
			/// <returns></returns>
			[PreserveSig]
			int AvgTimePerFrame(out double pAvgTimePerFrame);

			/// <summary>
			/// Gets the current bit rate.
			/// </summary>
			/// <param name="pBitRate">The p bit rate.</param>
			/// <returns></returns>
			[PreserveSig]
			int BitRate(out int pBitRate);

			/// <summary>
			/// Gets the current bit error rate.
			/// </summary>
			/// <param name="pBitRate">The p bit rate.</param>
			/// <returns></returns>
			[PreserveSig]
			int BitErrorRate(out int pBitRate);

			/// <summary>
			/// Gets the width of the video.
			/// </summary>
			/// <param name="pVideoWidth">Width of the p video.</param>
			/// <returns></returns>
			[PreserveSig]
			int VideoWidth(out int pVideoWidth);

			/// <summary>
			/// Gets the height of the video.
			/// </summary>
			/// <param name="pVideoHeight">Height of the p video.</param>
			/// <returns></returns>
			[PreserveSig]
			int VideoHeight(out int pVideoHeight);

			/// <summary>
			///  Sets the SourceLeft property.
			/// </summary>
			/// <param name="SourceLeft">The source left.</param>
			/// <returns></returns>
			[PreserveSig]
			int put_SourceLeft(
				int SourceLeft);

			/// <summary>
			///  Gets the SourceLeft property.
			/// </summary>
			/// <param name="pSourceLeft">The p source left.</param>
			/// <returns></returns>
			[PreserveSig]
			int get_SourceLeft(
				out int pSourceLeft);

			/// <summary>
			///  Sets the SourceWidth property.
			/// </summary>
			/// <param name="SourceWidth">Width of the source.</param>
			/// <returns></returns>
			[PreserveSig]
			int put_SourceWidth(
				int SourceWidth);

			/// <summary>
			///  Gets the SourceWidth property.
			/// </summary>
			/// <param name="pSourceWidth">Width of the p source.</param>
			/// <returns></returns>
			[PreserveSig]
			int get_SourceWidth(
				out int pSourceWidth);

			/// <summary>
			///  Sets the SourceTop property.
			/// </summary>
			/// <param name="SourceTop">The source top.</param>
			/// <returns></returns>
			[PreserveSig]
			int put_SourceTop(
				int SourceTop);

			/// <summary>
			///  Gets the SourceTop property.
			/// </summary>
			/// <param name="pSourceTop">The p source top.</param>
			/// <returns></returns>
			[PreserveSig]
			int get_SourceTop(
				out int pSourceTop);

			/// <summary>
			///  Sets the SourceHeight property.
			/// </summary>
			/// <param name="SourceHeight">Height of the source.</param>
			/// <returns></returns>
			[PreserveSig]
			int put_SourceHeight(
				int SourceHeight);

			/// <summary>
			///  Gets the SourceHeight property.
			/// </summary>
			/// <param name="pSourceHeight">Height of the p source.</param>
			/// <returns></returns>
			[PreserveSig]
			int get_SourceHeight(
				out int pSourceHeight);

			/// <summary>
			///  Sets the DestinationLeft property.
			/// </summary>
			/// <param name="DestinationLeft">The destination left.</param>
			/// <returns></returns>
			[PreserveSig]
			int put_DestinationLeft(
				int DestinationLeft);

			/// <summary>
			///  Gets the DestinationLeft property.
			/// </summary>
			/// <param name="pDestinationLeft">The p destination left.</param>
			/// <returns></returns>
			[PreserveSig]
			int get_DestinationLeft(
				out int pDestinationLeft);

			/// <summary>
			///  Sets the DestinationWidth property.
			/// </summary>
			/// <param name="DestinationWidth">Width of the destination.</param>
			/// <returns></returns>
			[PreserveSig]
			int put_DestinationWidth(
				int DestinationWidth);

			/// <summary>
			///  Gets the DestinationWidth property.
			/// </summary>
			/// <param name="pDestinationWidth">Width of the p destination.</param>
			/// <returns></returns>
			[PreserveSig]
			int get_DestinationWidth(
				out int pDestinationWidth);

			/// <summary>
			///  Sets the DestinationTop property.
			/// </summary>
			/// <param name="DestinationTop">The destination top.</param>
			/// <returns></returns>
			[PreserveSig]
			int put_DestinationTop(
				int DestinationTop);

			/// <summary>
			///  Gets the DestinationTop property.
			/// </summary>
			/// <param name="pDestinationTop">The p destination top.</param>
			/// <returns></returns>
			[PreserveSig]
			int get_DestinationTop(
				out int pDestinationTop);

			/// <summary>
			///  Sets the DestinationHeight property.
			/// </summary>
			/// <param name="DestinationHeight">Height of the destination.</param>
			/// <returns></returns>
			[PreserveSig]
			int put_DestinationHeight(
				int DestinationHeight);

			/// <summary>
			///  Gets the DestinationHeight property.
			/// </summary>
			/// <param name="pDestinationHeight">Height of the p destination.</param>
			/// <returns></returns>
			[PreserveSig]
			int get_DestinationHeight(
				out int pDestinationHeight);

			/// <summary>
			/// Sets the source position.
			/// </summary>
			/// <param name="left">The left.</param>
			/// <param name="top">The top.</param>
			/// <param name="width">The width.</param>
			/// <param name="height">The height.</param>
			/// <returns></returns>
			[PreserveSig]
			int SetSourcePosition(
				int left,
				int top,
				int width,
				int height);

			/// <summary>
			/// Gets the size and position of the source rectangle.
			/// </summary>
			/// <param name="left">The left.</param>
			/// <param name="top">The top.</param>
			/// <param name="width">The width.</param>
			/// <param name="height">The height.</param>
			/// <returns></returns>
			[PreserveSig]
			int GetSourcePosition(
				out int left,
				out int top,
				out int width,
				out int height);

			/// <summary>
			/// Sets the source position to its default.
			/// </summary>
			/// <returns></returns>
			[PreserveSig]
			int SetDefaultSourcePosition();

			/// <summary>
			/// Sets the destination position.
			/// </summary>
			/// <param name="left">The left.</param>
			/// <param name="top">The top.</param>
			/// <param name="width">The width.</param>
			/// <param name="height">The height.</param>
			/// <returns></returns>
			[PreserveSig]
			int SetDestinationPosition(
				int left,
				int top,
				int width,
				int height);
			/// <summary>
			///  Gets the size and position of the destination rectangle.
			/// </summary>
			/// <param name="left">The left.</param>
			/// <param name="top">The top.</param>
			/// <param name="width">The width.</param>
			/// <param name="height">The height.</param>
			/// <returns></returns>
			[PreserveSig]
			int GetDestinationPosition(
				out int left,
				out int top,
				out int width,
				out int height);

			/// <summary>
			/// Sets the destination position to its default.
			/// </summary>
			/// <returns></returns>
			[PreserveSig]
			int SetDefaultDestinationPosition();

			/// <summary>
			/// Gets the size of the video.
			/// </summary>
			/// <param name="pWidth">Width of the p.</param>
			/// <param name="pHeight">Height of the p.</param>
			/// <returns></returns>
			[PreserveSig]
			int GetVideoSize(
				out int pWidth,
				out int pHeight);

			/// <summary>
			/// Gets the video palette entries.
			/// </summary>
			/// <param name="StartIndex">The start index.</param>
			/// <param name="Entries">The entries.</param>
			/// <param name="pRetrieved">The p retrieved.</param>
			/// <param name="pPalette">The p palette.</param>
			/// <returns></returns>
			[PreserveSig]
			int GetVideoPaletteEntries(
				int StartIndex,
				int Entries,
				out int pRetrieved,
				IntPtr pPalette);

			/// <summary>
			/// Gets the current image.
			/// </summary>
			/// <param name="pBufferSize">Size of the p buffer.</param>
			/// <param name="pDIBImage">The p DIB image.</param>
			/// <returns></returns>
			[PreserveSig]
			int GetCurrentImage(
				ref int pBufferSize,
				IntPtr pDIBImage);

			/// <summary>
			/// Determines whether [is using default source].
			/// </summary>
			/// <returns></returns>
			[PreserveSig]
			int IsUsingDefaultSource();

			/// <summary>
			/// Determines whether [is using default destination].
			/// </summary>
			/// <returns></returns>
			[PreserveSig]
			int IsUsingDefaultDestination();

			/// <summary>
			/// Gets the preferred aspect ratio.
			/// </summary>
			/// <param name="plAspectX">The pl aspect X.</param>
			/// <param name="plAspectY">The pl aspect Y.</param>
			/// <returns></returns>
			[PreserveSig]
			int GetPreferredAspectRatio(
				out int plAspectX,
				out int plAspectY);
		}


        /// <summary>
        /// BildVonLiveErstellen
        /// </summary>
        static public void BildVonLiveErstellen(int BildNr)
        {
            int i;

            // Read image from buffer								
            IntPtr isPicBuffer = (IntPtr)0;
            int size = 0;
            isPicBuffer = (IntPtr)0;
            String temp = Path.GetTempFileName();
            // The first call with a null buffer only reports the required size. The second call
            // fills the buffer allocated for that size.
            m_objBasicVideo.GetCurrentImage(ref size, isPicBuffer);
            // The COM allocation is freed right after the copy. The array is 14 bytes larger than
            // the returned image.
            isPicBuffer = Marshal.AllocCoTaskMem(size);
            m_objBasicVideo.GetCurrentImage(ref size, isPicBuffer);
            byte[] picbuff = new byte[size + 14];
            FileStream fs = File.OpenWrite(temp);
            // Copy image data							
            for (i = 0; i < size; i++)
            {
                // The returned data is copied into the array starting at offset 14, leaving room
                // for the file header. The first 54 bytes are then overwritten by the fixed header below.
                picbuff[i + 14] = Marshal.ReadByte(isPicBuffer, i);
            }
            Marshal.FreeCoTaskMem(isPicBuffer);
            //Erstellt die Bitmap Kopfdaten und schreibt sie in die Datei
            picbuff[0] = 66;
            picbuff[1] = 77;
            picbuff[2] = 54;
            picbuff[3] = 80;
            picbuff[4] = 25;
            picbuff[5] = 0;
            picbuff[6] = 0;
            picbuff[7] = 0;
            picbuff[8] = 0;
            picbuff[9] = 0;
            picbuff[10] = 54;
            picbuff[11] = 0;
            picbuff[12] = 0;
            picbuff[13] = 0;
            picbuff[14] = 40;
            picbuff[15] = 0;
            picbuff[16] = 0;
            picbuff[17] = 0;
            picbuff[18] = 208;
            picbuff[19] = 2;
            picbuff[20] = 0;
            picbuff[21] = 0;
            picbuff[22] = 64;
            picbuff[23] = 2;
            picbuff[24] = 0;
            picbuff[25] = 0;
            picbuff[26] = 1;
            picbuff[27] = 0;
            picbuff[28] = 32;
            picbuff[29] = 0;
            picbuff[30] = 0;
            picbuff[31] = 0;
            picbuff[32] = 0;
            picbuff[33] = 0;
            picbuff[34] = 0;
            picbuff[35] = 0;
            picbuff[36] = 0;
            picbuff[37] = 0;
            picbuff[38] = 196;
            picbuff[39] = 14;
            picbuff[40] = 0;
            picbuff[41] = 0;
            picbuff[42] = 196;
            picbuff[43] = 14;
            picbuff[44] = 0;
            picbuff[45] = 0;
            picbuff[46] = 0;
            picbuff[47] = 0;
            picbuff[48] = 0;
            picbuff[49] = 0;
            picbuff[50] = 0;
            picbuff[51] = 0;
            picbuff[52] = 0;
            picbuff[53] = 0;
            // The header values are constants, so the file only matches frames of the one size and
            // format they describe.
            fs.Write(picbuff, 0, picbuff.Length);
            fs.Close();

            Bitmap BM = new Bitmap(temp);

            Bitmap BM2 = new Bitmap(696, 558);
            Graphics g = Graphics.FromImage(BM2);
            // Drawing at (-12, -9) onto a 696×558 canvas cuts 12 pixels from the left edge and 9
            // from the top.
            g.DrawImageUnscaled(BM, -12, -9);

            BM.Dispose();
            // The temporary file can be deleted here because BM is already disposed and no longer
            // holds it open.
            File.Delete(temp);
            Bitmap b1 = Foto.ScaleBitmap(BM2, 640, 480, System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic, System.Drawing.Drawing2D.PixelOffsetMode.HighQuality, System.Drawing.Drawing2D.SmoothingMode.HighQuality);

            // The file name is U<inspection number>F<image number>.jpg in the project folder, for
            // example U12F3.jpg, saved with JPEG quality 90.
            Foto.SaveAsJpeg(b1, MainForm.AktProjektPfad + @"\U" + MainForm.AktUntersuchungNr.ToString() + @"F" + BildNr.ToString() + ".jpg", 90);
        }

        /// <summary>
        /// Same capture as the overload above, but the scaled 640×480 bitmap is returned instead of
        /// saved. The caller owns it.
        /// </summary>
        static public Bitmap BildVonLiveErstellen()
        {
            int i;

            // Read image from buffer								
            IntPtr isPicBuffer = (IntPtr)0;
            int size = 0;
            isPicBuffer = (IntPtr)0;
            String temp = Path.GetTempFileName();
            // As above, the first call only returns the size and the second call fills the buffer.
            m_objBasicVideo.GetCurrentImage(ref size, isPicBuffer);
            isPicBuffer = Marshal.AllocCoTaskMem(size);
            m_objBasicVideo.GetCurrentImage(ref size, isPicBuffer);
            byte[] picbuff = new byte[size + 14];
            FileStream fs = File.OpenWrite(temp);
            // Copy image data							
            for (i = 0; i < size; i++)
            {
                picbuff[i + 14] = Marshal.ReadByte(isPicBuffer, i);
            }
            Marshal.FreeCoTaskMem(isPicBuffer);
            //Erstellt die Bitmap Kopfdaten und schreibt sie in die Datei
            picbuff[0] = 66;
            picbuff[1] = 77;
            picbuff[2] = 54;
            picbuff[3] = 80;
            picbuff[4] = 25;
            picbuff[5] = 0;
            picbuff[6] = 0;
            picbuff[7] = 0;
            picbuff[8] = 0;
            picbuff[9] = 0;
            picbuff[10] = 54;
            picbuff[11] = 0;
            picbuff[12] = 0;
            picbuff[13] = 0;
            picbuff[14] = 40;
            picbuff[15] = 0;
            picbuff[16] = 0;
            picbuff[17] = 0;
            picbuff[18] = 208;
            picbuff[19] = 2;
            picbuff[20] = 0;
            picbuff[21] = 0;
            picbuff[22] = 64;
            picbuff[23] = 2;
            picbuff[24] = 0;
            picbuff[25] = 0;
            picbuff[26] = 1;
            picbuff[27] = 0;
            picbuff[28] = 32;
            picbuff[29] = 0;
            picbuff[30] = 0;
            picbuff[31] = 0;
            picbuff[32] = 0;
            picbuff[33] = 0;
            picbuff[34] = 0;
            picbuff[35] = 0;
            picbuff[36] = 0;
            picbuff[37] = 0;
            picbuff[38] = 196;
            picbuff[39] = 14;
            picbuff[40] = 0;
            picbuff[41] = 0;
            picbuff[42] = 196;
            picbuff[43] = 14;
            picbuff[44] = 0;
            picbuff[45] = 0;
            picbuff[46] = 0;
            picbuff[47] = 0;
            picbuff[48] = 0;
            picbuff[49] = 0;
            picbuff[50] = 0;
            picbuff[51] = 0;
            picbuff[52] = 0;
            picbuff[53] = 0;
            fs.Write(picbuff, 0, picbuff.Length);
            fs.Close();

            Bitmap BM = new Bitmap(temp);

            Bitmap BM2 = new Bitmap(696, 558);
            Graphics g = Graphics.FromImage(BM2);
            // The same 12-pixel left and 9-pixel top crop is applied before scaling.
            g.DrawImageUnscaled(BM, -12, -9);

            BM.Dispose();
            File.Delete(temp);
            Bitmap b1 = Foto.ScaleBitmap(BM2, 640, 480, System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic, System.Drawing.Drawing2D.PixelOffsetMode.HighQuality, System.Drawing.Drawing2D.SmoothingMode.HighQuality);

            return b1;

        }
    }
}
