/*
 * Plays an MPEG-2 video file through a DirectShow filter graph drawn inside a Windows Forms panel,
 * with one player at a time held in static fields. OpenPlayer builds the graph (file source,
 * splitter, decoder, renderer), attaches its video window to the panel and starts playback.
 * ClosePlayer tears the player down, and OpenPlayer calls it itself before building a new graph.
 * The other methods control run state, rate and position through interfaces cast from the same
 * graph, so OpenPlayer must succeed before they are used. Positions are given in seconds, in
 * percent of the duration, or as frame numbers at a fixed 25 frames per second.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DShowNET;
namespace V
{	
	public class Player
	{

        #region Definitionen

		const int WM_APP = 0x8000;
        /// <summary>
        /// Message number posted to the panel for graph events: WM_APP + 1 = 0x8001.
        /// </summary>
        const int WM_GRAPHNOTIFY = WM_APP + 1;
		const int EC_COMPLETE = 0x01;
		/// <summary>
		/// Used with WS_CLIPCHILDREN as the video window style, so the window lives inside the
		/// panel instead of floating as a top-level window.
		/// </summary>
		const int WS_CHILD = 0x40000000;
		const int WS_CLIPCHILDREN = 0x02000000;
        
     
		public enum Status {Play=0, Pause, Stop, KeinVideo};

        #endregion
		
		#region Globals

        // Directshow Player Globals
		protected static IGraphBuilder        pPlayGraph = null;
		/// <summary>
		/// These statics hold the single active graph and are shared by every method. pVideoWindow
		/// through pMediaControl are all casts of pPlayGraph, while the filter and pin fields hold
		/// the graph's building blocks.
		/// </summary>
		protected static IFileSourceFilter    pFileSource = null;
		protected static IBaseFilter          pMPEG2Splitter = null;
		protected static IBaseFilter          pMPEG2SplitterBak = null;
		protected static IBaseFilter          pMPEG2Decoder = null;
		protected static IVideoWindow         pVideoWindow = null;
		protected static IBasicVideo2         pBasicVideo2 = null;
		protected static IMediaEvent          pMediaEvent = null;
		protected static IMediaEventEx        pMediaEventEx = null;
		protected static IMediaPosition       pMediaPosition = null;
		protected static IMediaControl        pMediaControl = null;

        /// <summary>
        /// Pins found while building the graph. pInSplitter is looked up again if the splitter is
        /// replaced.
        /// </summary>
        protected static IPin                 pOutFileSource = null;
		protected static IPin                 pInSplitter = null;
		protected static IPin                 pOutSplitter = null;
		protected static IPin                 pInDecoder = null;
		protected static IPin                 pOutDecoder = null;
        
        /// <summary>
        /// Last requested state. The position setters read it to decide whether a paused picture
        /// must be redrawn.
        /// </summary>
        private static Status AktStatus=Status.Stop;
        /// <summary>
        /// Kept across OpenPlayer calls, so a new file starts at the previously set rate.
        /// </summary>
        private static double AktRate=1; //Abspielgeschwindigkeit



        #endregion

        #region Player
		/// <summary>
		/// Returns 0 on success and -1 when the file is missing, no decoder chain can be rendered,
		/// or the window setup throws. Other HRESULT failures only show a message box, and building
		/// continues. The panel's handle serves both as the video window owner and as the target
		/// for graph event messages.
		/// </summary>
		public static int OpenPlayer( string DateiName, ref Panel panelMonitor)
		{
			int hr;
            // Set to true only when the splitter came from the second fallback class, so the
            // connect step knows it may swap in Clsid.MPEG2Splitter.
            bool AlternativerDecoder = false;//Es gibt einen alternativen Decoder (Elecard MPEG-2 Demultiplexer) [Vista]
            //************************************************************************
            //**************Datei auf Existenz prüfen*********************************
            //************************************************************************
            if (!System.IO.File.Exists(DateiName))
            {
                System.Windows.Forms.MessageBox.Show("Videodatei nicht vorhanden: " + DateiName);
                return -1;
            }
            //************************************************************************
            //**************vorher einen laufenden Decoder schließen******************
            //************************************************************************
            if (null != pPlayGraph) ClosePlayer();


            // With throwOnError true, an unregistered class id raises an exception instead of
            // returning null.
            pPlayGraph = (IGraphBuilder)Activator.CreateInstance(Type.GetTypeFromCLSID(Clsid.FilterGraph, true));

            //************************************************************************
            //******************** Dateiquelle aufbauen ******************************
            //************************************************************************
            pFileSource = (IFileSourceFilter)Activator.CreateInstance(Type.GetTypeFromCLSID(Clsid.FileSourceAsync, true));
            // A null media type leaves format detection to the source filter.
            hr = pFileSource.Load(DateiName, null);
            if (hr != 0) System.Windows.Forms.MessageBox.Show("Fehler pFileSource.Load");

            //************************************************************************
            //************** MPEG 2 Splitter aufbauen *******************************
            //************************************************************************
            try
            {
                //erst versuchen einen alternativen Splitter (Elecard MPEG-2 Demultiplexer) zu laden [Vista]
                pMPEG2Splitter = (IBaseFilter)Activator.CreateInstance(Type.GetTypeFromCLSID(Clsid.MoonlightElecardMPEG2Demultiplexer, true));
            }
            catch (System.Exception)
            {
                // Reached only if the first splitter class could not be created. If this class
                // also throws, Clsid.MPEG2Splitter is used, and an exception from that last
                // attempt escapes OpenPlayer.
                try
                {
                    pMPEG2Splitter = (IBaseFilter)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("DC257063-045F-4BE2-BD5B-E12279C464F0"), true));
                    AlternativerDecoder = true;
                }catch(System.Exception)
                {
                    pMPEG2Splitter = (IBaseFilter)Activator.CreateInstance(Type.GetTypeFromCLSID(Clsid.MPEG2Splitter, true)); //es wird der Microsoft MPEG-2 Splitter erzwungen! Der von Dvd-Decryptor o.ä. installierte Splitter wird nicht verwendet!
                }
            }


			hr= pPlayGraph.AddFilter((IBaseFilter) pFileSource,"File Source");
			if (hr!=0) System.Windows.Forms.MessageBox.Show("Fehler pPlayGraph.AddFilter File Source");
			
			hr =pPlayGraph.AddFilter(pMPEG2Splitter,  "MPEG 2 Splitter");
			if (hr!=0) System.Windows.Forms.MessageBox.Show("Fehler pPlayGraph.AddFilter MPEG 2 Splitter");
			
			hr = DsUtils.FindPinByName((IBaseFilter) pFileSource,"Output",  ref pOutFileSource);
			if (hr!=0) System.Windows.Forms.MessageBox.Show("Fehler FindPinByName pOutFileSource");
			
			hr =DsUtils.FindPinByName(pMPEG2Splitter, "Input", ref pInSplitter);
			if (hr!=0) System.Windows.Forms.MessageBox.Show("Fehler FindPinByName pOutFileSource");
			
				
			// Direct pin-to-pin connection. If it fails and the splitter came from the fallback
			// class, the splitter is removed, replaced by Clsid.MPEG2Splitter and connected again.
			// The hr from whichever attempt ran last is checked afterwards.
			hr =pPlayGraph.Connect(pOutFileSource, pInSplitter);
            if (hr != 0 && AlternativerDecoder==true) //Wenn der alternative Demultiplexer nicht passt, wird es jetzt mit dem Microsoft Splitter versucht
            {
                pPlayGraph.RemoveFilter(pMPEG2Splitter);
                pMPEG2Splitter = (IBaseFilter)Activator.CreateInstance(Type.GetTypeFromCLSID(Clsid.MPEG2Splitter, true));
                hr = pPlayGraph.AddFilter(pMPEG2Splitter, "MPEG 2 Splitter");
                if (hr != 0) System.Windows.Forms.MessageBox.Show("Fehler pPlayGraph.AddFilter MPEG 2 Splitter");
               

                AlternativerDecoder = false;
                // The previous pin belonged to the removed filter, so the input pin must be
                // fetched from the new splitter.
                hr = DsUtils.FindPinByName(pMPEG2Splitter, "Input", ref pInSplitter);
                if (hr != 0) System.Windows.Forms.MessageBox.Show("Fehler FindPinByName pOutFileSource");

                hr = pPlayGraph.Connect(pOutFileSource, pInSplitter);
            }
            if (hr != 0) System.Windows.Forms.MessageBox.Show("Fehler pPlayGraph.Connect pOutFileSource->pInSplitter");
			
			// The splitter's first output pin (index 0) is the stream fed to the decoder.
			hr = DsUtils.GetPin(pMPEG2Splitter as IBaseFilter, PinDirection.Output, 0, out pOutSplitter);
			if (hr!=0) System.Windows.Forms.MessageBox.Show("Fehler FindPinByName pOutSplitter");

        
			//*******************************************************************************************
			//***** MPEG 2 Video Decoder aufbauen ***************************
			//*******************************************************************************************
            try
            {
                // Preferred decoder path. Any exception inside this try, including the class not
                // being registered, moves to the outer catch, which lets the graph builder pick a
                // decoder instead.
                pMPEG2Decoder = (IBaseFilter)Activator.CreateInstance(Type.GetTypeFromCLSID(Clsid.NVIDIAVideoDecoder, true));
                hr = pPlayGraph.AddFilter(pMPEG2Decoder, "MPEG 2 Decoder");
                if (hr != 0) System.Windows.Forms.MessageBox.Show("Fehler pPlayGraph.AddFilter MPEG 2 Decoder");

                hr = DsUtils.FindPinByName(pMPEG2Decoder as IBaseFilter, "Video Input", ref pInDecoder);
                if (hr != 0) System.Windows.Forms.MessageBox.Show("Fehler FindPinByName pInDecoder");


                hr = pPlayGraph.Connect(pOutSplitter, pInDecoder);
                if (hr != 0) System.Windows.Forms.MessageBox.Show("Fehler pPlayGraph.Connect pOutSplitter->pInDecoder");

                hr = DsUtils.FindPinByName(pMPEG2Decoder as IBaseFilter, "Video Output", ref pOutDecoder);
                if (hr != 0) System.Windows.Forms.MessageBox.Show("Fehler FindPinByName pOutDecoder");

                try
                {
                    // Render lets the graph builder complete the chain from the decoder output to
                    // a video renderer. An exception here ends OpenPlayer with -1 without trying
                    // the fallback path.
                    hr = pPlayGraph.Render(pOutDecoder);
                    if (hr != 0)
                        System.Windows.Forms.MessageBox.Show("Fehler pPlayGraph.Render pOutDecoder");
                } catch(System.Exception)
                {
                    System.Windows.Forms.MessageBox.Show("Bitte Installieren Sie den NVIDIA DVD Decoder!");
                    return -1;
                }
            }
            catch(System.Exception)
            {
                //Nvidia hat nicht funktioniert - evtl. eine andere Grafikkarte
                try
                {
                    // The graph builder searches for any decoder that accepts the splitter output
                    // and adds the renderer behind it.
                    hr = pPlayGraph.Render(pOutSplitter);
                    if (hr != 0)
                        System.Windows.Forms.MessageBox.Show("Fehler pPlayGraph.Render pOutSplitter");
                } 
                catch (System.Exception)
                {
                    System.Windows.Forms.MessageBox.Show("Bitte Installieren Sie einen MPEG-2/DVD Decoder!");
                    return -1;
                }
            }
			
			
			//***********************************************************************
			//************ Monitor initialisieren ***************************
			//***********************************************************************
			try
            {

                // The filter graph manager itself exposes IVideoWindow, so a cast reaches the
                // renderer's window without a separate lookup.
                pVideoWindow = (IVideoWindow)pPlayGraph;

                hr = pVideoWindow.put_Owner(panelMonitor.Handle);

                hr = pVideoWindow.put_WindowStyle(WS_CHILD | WS_CLIPCHILDREN);

                // Must follow the owner and style calls, since sizing only applies once the window
                // is a child of the panel.
                MonitorResize(ref panelMonitor);//Die Größe auf das Panel anpassen

                
			}
			catch (Exception)
			{
				System.Windows.Forms.MessageBox.Show("Fehler VideoOpenPlayer");
				// Nulled before ClosePlayer, so ClosePlayer does not hide or detach a window whose
				// setup just failed.
				pVideoWindow = null;
				ClosePlayer();
				return -1;
			}

			pBasicVideo2 =  (IBasicVideo2)pPlayGraph;

			pMediaEvent =  (IMediaEvent)pPlayGraph;
		
			pMediaEventEx =  (IMediaEventEx)pPlayGraph;
            // Graph events arrive as WM_GRAPHNOTIFY messages on the panel's window. ClosePlayer
            // unregisters this before releasing the graph.
            hr = pMediaEventEx.SetNotifyWindow(panelMonitor.Handle, WM_GRAPHNOTIFY, IntPtr.Zero);
        
			pMediaPosition =  (IMediaPosition)pPlayGraph;
       
			pMediaControl =  (IMediaControl)pPlayGraph;
            
			// Reapplies the stored rate so a rate chosen before this file stays in effect.
			pMediaPosition.put_Rate(AktRate);

			pMediaControl.Run();
			AktStatus = Status.Play;

			return 0;
		}

		/// <summary>
		/// Stops playback, unregisters notifications, then hides and detaches the video window
		/// while the interfaces still exist, and only then releases and nulls them. A second call
		/// finds every field null and does nothing.
		/// </summary>
		public static void ClosePlayer()
		{
            if (null != pMediaControl) pMediaControl.Stop();

            if (null != pMediaEventEx) pMediaEventEx.SetNotifyWindow(IntPtr.Zero, 0, IntPtr.Zero);
            if (null != pVideoWindow)
            {
                // Hiding the window and clearing its owner before release keeps it from staying
                // attached to the panel.
                pVideoWindow.put_Visible(0);
                pVideoWindow.put_Owner(IntPtr.Zero);
            }
            if (null != pPlayGraph) Marshal.ReleaseComObject(pPlayGraph);
            if (null != pBasicVideo2) Marshal.ReleaseComObject(pBasicVideo2);
            if (null != pVideoWindow) Marshal.ReleaseComObject(pVideoWindow);
            if (null != pMediaEvent) Marshal.ReleaseComObject(pMediaEvent);
            if (null != pMediaEventEx) Marshal.ReleaseComObject(pMediaEventEx);
            if (null != pMediaPosition) Marshal.ReleaseComObject(pMediaPosition);
            if (null != pMediaControl) Marshal.ReleaseComObject(pMediaControl);


            // Nulling lets OpenPlayer's check and the guards in the control methods treat the
            // player as closed.
            if (null != pMediaControl) pMediaControl = null;
			if (null != pMediaPosition) pMediaPosition = null;
			if (null != pMediaEventEx) pMediaEventEx = null;
			if (null != pMediaEvent) pMediaEvent = null;
			if (null != pVideoWindow) pVideoWindow = null;
			if (null != pBasicVideo2) pBasicVideo2 = null;
			if (null != pPlayGraph) pPlayGraph = null;
		}

		/// <summary>
		/// Fits the largest 4:3 rectangle into the panel and centres it. Does nothing when no video
		/// window exists.
		/// </summary>
		public static void MonitorResize( ref Panel panelMonitor)
		{
            if (pVideoWindow != null)
            {
                int TopPos;
                // Example for a panel that is too tall: 800x700 gives 800*0.75 = 600 < 700, so
                // TopPos = (700-600)/2 = 50 and the window is 800x600 at top+50.
                if (panelMonitor.Height > (int)(panelMonitor.Width * 0.75))//Um das Seitenverhältnis 4:3 zu erhalten, wird das Video im Panel zentriert
                {
                    TopPos = (panelMonitor.ClientRectangle.Height - (int)(panelMonitor.Width * 0.75)) / 2;
                    pVideoWindow.SetWindowPosition(panelMonitor.ClientRectangle.Left, panelMonitor.ClientRectangle.Top + TopPos, panelMonitor.ClientRectangle.Width, (int)(panelMonitor.Width * 0.75));
                }
                else
                {
                    // Example for a panel that is too wide: 800x450 gives a width of
                    // (int)(450*1.333333) = 599, so LeftPos = (800-599)/2 = 100 (integer
                    // division), and the window is 599x450.
                    int LeftPos = (int)(panelMonitor.ClientRectangle.Width - (int)(panelMonitor.Height * 1.333333)) / 2;
                    pVideoWindow.SetWindowPosition(panelMonitor.ClientRectangle.Left + LeftPos, (int)panelMonitor.ClientRectangle.Top, (int)(panelMonitor.Height * 1.333333), (int)panelMonitor.ClientRectangle.Height);
                }
            }
		}

		/// <summary>
		/// A rate of 1 means normal speed. pMediaPosition must already exist, and the stored value
		/// is reapplied by the next OpenPlayer.
		/// </summary>
		public static void SetPlayRate( double Rate)
		{
			AktRate=Rate;
            pMediaPosition.put_Rate(Rate);
		}

		/// <summary>
		/// Returns the stream duration in seconds. Requires an open player, as there is no null
		/// guard here.
		/// </summary>
		public static double GetMaxVideoPosSec()
		{
			double MaxVideoPosSec=0;

			pMediaPosition.get_Duration( out MaxVideoPosSec);

			return MaxVideoPosSec;
		}

        /// <summary>
        /// Stop, Start and Pause do nothing when no graph is open. The status changes only when the
        /// call was actually made.
        /// </summary>
        public static void StopPlayer()
        {
            if (pMediaControl != null)
            {
                pMediaControl.Stop();
                AktStatus = Status.Stop;
            }
        }
        public static void StartPlayer()
        {
            if (pMediaControl != null)
            {
                pMediaControl.Run();
                AktStatus = Status.Play;
            }
        }

		public static void PausePlayer()
		{
			if (pMediaControl!=null)
			{
				pMediaControl.Pause();
				AktStatus=Status.Pause;
			}
		}

        /// <summary>
        /// Clamps the position to the range from 0 to the duration: -5 becomes 0, and 500 on a
        /// 120-second file becomes 120.
        /// </summary>
        public static void SetVideoPosSec(double PosSec)
        {
            if (pMediaControl != null)
            {
                if (PosSec < 0) PosSec = 0;
                double MaxSec;
                pMediaPosition.get_Duration(out MaxSec);
                if (PosSec > MaxSec) PosSec = MaxSec;
                pMediaPosition.put_CurrentPosition(PosSec);

                // Running and pausing again makes the renderer draw the frame at the new position
                // while playback stays paused.
                if (AktStatus == Status.Pause) //Als Bild (Frame) anzeigen sonst schwarzer Bildschirm
                {
                    pMediaControl.Run();
                    pMediaControl.Pause();
                }
            }
        }
        public static void SetVideoPosFrameNr(int FrameNr)
        {
            if (pMediaControl != null)
            {
                double Sec, MaxSec;
                // Assumes 25 frames per second: frame 100 maps to 4.0 s, and a negative frame
                // number clamps to 0.
                Sec = (double)FrameNr / (double)25.0;
                if (Sec < 0) Sec = 0;
                pMediaPosition.get_Duration(out MaxSec);
                if (Sec > MaxSec) Sec = MaxSec;
                pMediaPosition.put_CurrentPosition(Sec);

                if (AktStatus == Status.Pause) //Als Bild (Frame) anzeigen sonst schwarzer Bildschirm
                {
                    pMediaControl.Run();
                    pMediaControl.Pause();
                }
            }
        }

        public static void SetVideoPosProzent(double PosProzent)
        {
            if (pMediaControl != null)
            {
                double Sec, MaxSec;
                pMediaPosition.get_Duration(out MaxSec);
                // Example: with a 120-second duration, 25 percent gives 30 s, and 150 percent
                // gives 180 s, which is clamped to 120.
                Sec = MaxSec * PosProzent / 100.0;
                if (Sec < 0) Sec = 0;
                if (Sec > MaxSec) Sec = MaxSec;
                pMediaPosition.put_CurrentPosition(Sec);

                if (AktStatus == Status.Pause) //Als Bild (Frame) anzeigen sonst schwarzer Bildschirm
                {
                    pMediaControl.Run();
                    pMediaControl.Pause();
                }
            }
        }

		public static double GetVideoPosSec()
		{
            // Returns 0 when no player is open, as do the other getters below.
            if (pMediaControl == null)
                return 0;
			double PosSec=0;
			pMediaPosition.get_CurrentPosition( out PosSec);

			return PosSec;
		}
        public static int GetVideoPosFrameNr()
        {
            if (pMediaControl == null)
                return 0;
            double PosSec = 0;
            pMediaPosition.get_CurrentPosition(out PosSec);

            // Truncates toward zero: at 2.5 s, 62.5 becomes frame 62.
            return (int)(PosSec * (double)25.0);
        }
        public static double GetVideoPosProzent()
        {
            if (pMediaControl == null)
                return 0;
            double PosSec, MaxSec;
            pMediaPosition.get_CurrentPosition(out PosSec);
            pMediaPosition.get_Duration(out MaxSec);

            // With a zero duration the double division gives NaN or infinity rather than throwing.
            return (PosSec / MaxSec) * 100.0;
        }

        #endregion
	}
}
