/*
 * Plays a video file inside a WinForms panel through DirectShow filter-graph COM objects, keeping
 * one graph and its interfaces in static fields. OpenPlayer closes any previous graph, renders the
 * file, makes the video window a child of the panel, registers the panel for graph notifications
 * and starts playback. ClosePlayer undoes these steps and nulls every field. The position methods
 * convert between seconds, frame numbers at 25 per second and percent of the duration, clamp to
 * the file length, and track Play, Pause or Stop in AktStatus.
 */
using System;
using System.IO;
using System.Windows.Forms;
using QuartzTypeLib;


namespace V
{
	public class PlayerAlt
	{
		private const int WM_APP = 0x8000;
		/// <summary>
		/// Graph events are posted to the panel's window as this application message. ClosePlayer
		/// sets the notify window back to 0.
		/// </summary>
		private const int WM_GRAPHNOTIFY = WM_APP + 1;
		private const int EC_COMPLETE = 0x01;
		private const int WS_CHILD = 0x40000000;
		private const int WS_CLIPCHILDREN = 0x02000000;

		private static QuartzTypeLib.FilgraphManager m_objFilterGraph  = null;
		private static IBasicVideo  m_objBasicVideo = null;
		private static IVideoWindow  m_objVideoWindow = null;
		private static IMediaEvent m_objMediaEvent = null;
	    private static IMediaEventEx  m_objMediaEventEx = null;
	    private static IMediaPosition m_objMediaPosition = null;
	    private static IMediaControl  m_objMediaControl = null;

		public enum Status{Play,Pause,Stop,KeinVideo}

		private static Status AktStatus = Status.Stop; //Init: Stopp

		public static void OpenPlayer(string FileName, ref Panel panelMonitor)
		{
			#region VideoDatei existiert nicht
			if (!File.Exists(FileName))
			{
				MessageBox.Show("Videodatei nicht vorhanden: " + FileName);
				return;
			}
			#endregion

            #region vorher geöffnetes Video entfernen;
            // Closing first releases the old graph's COM references and detaches its window from
            // the panel, before the new graph takes over the fields.
            if (m_objFilterGraph != null)
            {
                ClosePlayer();
            }
            #endregion

			m_objFilterGraph = new FilgraphManagerClass();
		    m_objFilterGraph.RenderFile(FileName);
			
			// If the graph offers no video window or attaching it fails, the error is shown and
			// the method returns before the control and position interfaces are set. Start, pause
			// and position calls then do nothing until a later open succeeds.
			try
			{
				m_objVideoWindow = m_objFilterGraph as IVideoWindow;
				m_objVideoWindow.Owner = panelMonitor.Handle.ToInt32();
				m_objVideoWindow.WindowStyle = WS_CHILD | WS_CLIPCHILDREN;
				PlayerAlt.MonitorResize(ref panelMonitor);
			}
			catch (Exception)
			{
				MessageBox.Show("Fehler VideoOpenPayer");
				m_objVideoWindow = null;
				return;
			}

			m_objMediaEvent   = m_objFilterGraph as IMediaEvent;
			m_objBasicVideo   = m_objFilterGraph as IBasicVideo;
			m_objMediaEventEx = m_objFilterGraph as IMediaEventEx;	
			m_objMediaEventEx.SetNotifyWindow(panelMonitor.Handle.ToInt32(), WM_GRAPHNOTIFY, 0);
			m_objMediaPosition = m_objFilterGraph as IMediaPosition;

			// Unlike the as casts above, this direct cast throws if the graph lacks IMediaControl.
			m_objMediaControl = (IMediaControl) m_objFilterGraph;
			m_objMediaControl.Run(); 
			
			AktStatus = Status.Play;
		}

		public static double GetMaxVideoPosSec()
		{
			if (null != m_objMediaPosition)
			{
				return (m_objMediaPosition.Duration);
			}
			else
			{
				return(0);
			}
		}

		/// <summary>
		/// Playback stops and notifications are detached before the window is hidden and
		/// unparented. The COM references are released before the fields are nulled, and the
		/// nulling lets OpenPlayer and the null checks elsewhere see that no graph is open.
		/// </summary>
		public static void ClosePlayer()
		{
			//Stoppe Medien-Event-Behandlung, indem NotifyWindow auf 0 gesetzt wird
			//Gebe die von DirectShow allokierten Ressourcen wieder frei
			if (null != m_objMediaControl)
			    m_objMediaControl.Stop();

			if (m_objMediaEventEx != null) 
			   m_objMediaEventEx.SetNotifyWindow(0, 0, 0);

			if (null != m_objVideoWindow)
			{
				m_objVideoWindow.Visible = 0;
				m_objVideoWindow.Owner = 0;
			}

			if ( null != m_objFilterGraph )
				System.Runtime.InteropServices.Marshal.ReleaseComObject(m_objFilterGraph);
			if ( null != m_objBasicVideo )
				System.Runtime.InteropServices.Marshal.ReleaseComObject(m_objBasicVideo);
			if ( null != m_objVideoWindow )
				System.Runtime.InteropServices.Marshal.ReleaseComObject(m_objVideoWindow);
			if ( null != m_objMediaEvent )
				System.Runtime.InteropServices.Marshal.ReleaseComObject(m_objMediaEvent);
			if( null != m_objMediaEventEx )
				System.Runtime.InteropServices.Marshal.ReleaseComObject(m_objMediaEventEx);
			if( null != m_objMediaPosition )
				System.Runtime.InteropServices.Marshal.ReleaseComObject(m_objMediaPosition);
			if( null != m_objMediaControl )
				System.Runtime.InteropServices.Marshal.ReleaseComObject(m_objMediaControl);
		
			if( null != m_objMediaControl )
				m_objMediaControl = null;
			if( null != m_objMediaPosition )
				m_objMediaPosition = null;
			if( null != m_objMediaEventEx )
				m_objMediaEventEx = null;
			if( null != m_objMediaEvent )
				m_objMediaEvent = null;
			if( null != m_objVideoWindow )
				m_objVideoWindow = null;
			if( null != m_objBasicVideo )
				m_objBasicVideo = null;
			if( null != m_objFilterGraph )
				m_objFilterGraph = null;
		}

		/// <summary>
		/// Centres a 4:3 video window in the panel. A 400 x 400 panel is taller than 300, so it
		/// gets a 400 x 300 window placed 50 pixels down. An 800 x 300 panel gets a 400 x 300
		/// window placed 200 pixels in.
		/// </summary>
		public static void MonitorResize(ref Panel panelMonitor)
		{
			if (null != m_objVideoWindow)
			{
				int TopOfw;

				//Panel höher als 4/3, weise unteren und oberen Streifen Weiß zu
				//wenn Monitor-Höhe größer als 3/4 der Monitor-Breite
				if (panelMonitor.Height > (int)(panelMonitor.Width * 0.75))
				{
					TopOfw = (panelMonitor.ClientRectangle.Height - (int)(panelMonitor.Width * 0.75)) / 2;
					m_objVideoWindow.SetWindowPosition(panelMonitor.ClientRectangle.Left, panelMonitor.ClientRectangle.Top + TopOfw, 
						panelMonitor.ClientRectangle.Width, (int)(panelMonitor.Width * 0.75));
				}
				//Controlelement breiter als 4/3, weissen den rechten und linken Streifen Weiß zu
				else
				{
					int LeftOfw;
					LeftOfw = (panelMonitor.ClientRectangle.Width - (int)(panelMonitor.Height * 1.333333)) / 2;
					m_objVideoWindow.SetWindowPosition(panelMonitor.ClientRectangle.Left + LeftOfw, panelMonitor.ClientRectangle.Top, 
						(int)(panelMonitor.Height * 1.333333), panelMonitor.ClientRectangle.Height);
				}
			}
		}

		public static void StopPlayer()
		{
			if (m_objMediaControl != null)
			{
				m_objMediaControl.Stop();
				PlayerAlt.AktStatus = Status.Stop;
			}
		}

		public static void StartPlayer()
		{
			if (m_objMediaControl != null)
			{
				m_objMediaControl.Run();
				PlayerAlt.AktStatus = Status.Play;
			}
		}

		public static void PausePlayer()
		{
			if (m_objMediaControl != null)
			{
				m_objMediaControl.Pause();
				PlayerAlt.AktStatus = Status.Pause;
			}
		}

		/// <summary>
		/// Clamps the time to 0 through Duration. When the status is Pause, Run followed by Pause
		/// leaves the graph paused at the new position, so the shown frame follows it.
		/// </summary>
		public static void SetVideoPosSec(double PosSec)
		{
			if (m_objMediaControl != null)
			{
				if (PosSec < 0) PosSec = 0;
				if (PosSec > m_objMediaPosition.Duration) PosSec = m_objMediaPosition.Duration;
				
				m_objMediaPosition.CurrentPosition= PosSec;

				if (PlayerAlt.AktStatus == Status.Pause)
				{
					m_objMediaControl.Run();
					m_objMediaControl.Pause();
				}
			}

		}

		public static void SetVideoPosFrameNr(int FrameNr)
		{
			if (m_objMediaControl != null)
			{
                // Frame numbers are counted at 25 per second, so frame 100 becomes 4.0 s.
                double PosSec = (double)FrameNr / 25.0;
				if (PosSec < 0) PosSec = 0;
				if (PosSec > m_objMediaPosition.Duration) PosSec = m_objMediaPosition.Duration;
				
				m_objMediaPosition.CurrentPosition= PosSec;

				if (PlayerAlt.AktStatus == Status.Pause)
				{
					m_objMediaControl.Run();
					m_objMediaControl.Pause();
				}
			}

		}

		public static void SetVideoPosProzent(double PosProzent)
		{
			if (m_objMediaControl != null)
			{
				// Percent of the duration: 25 on a 120 s file gives 30 s, which then goes through
				// the same clamping.
				double PosSec = m_objMediaPosition.Duration * PosProzent / 100.0;
				if (PosSec < 0) PosSec = 0;
				if (PosSec > m_objMediaPosition.Duration) PosSec = m_objMediaPosition.Duration;
				
				m_objMediaPosition.CurrentPosition= PosSec;

				if (PlayerAlt.AktStatus == Status.Pause)
				{
					m_objMediaControl.Run();
					m_objMediaControl.Pause();
				}
			}

		}

		/// <summary>
		/// These getters test the control interface but read the position interface. OpenPlayer
		/// sets both together.
		/// </summary>
		public static double GetVideoPosSec()
		{
			if (null != m_objMediaControl)
			{
				return(m_objMediaPosition.CurrentPosition);
			}
			else
			{
				return(0);
			}
		}
		public static int GetVideoPosFrameNr()
		{
			if (null != m_objMediaControl)
			{
                // The cast truncates toward zero: 4.07 s gives 101.75 and so frame 101.
                return ((int)(m_objMediaPosition.CurrentPosition * 25.0));
			}
			else
			{
				return(0);
			}
		}

		public static double GetVideoPosProzent()
		{
			if (null != m_objMediaControl)
			{
				return(m_objMediaPosition.CurrentPosition / m_objMediaPosition.Duration * 100);
			}
			else
			{
				return(0);
			}
		}
	}
}
