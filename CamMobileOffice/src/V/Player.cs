/*
 * Builds and drives one DirectShow playback graph for MPEG-2 video files, shows it inside the main
 * form's video panel, and grabs still frames from it. OpenPlayer and GetVideoDurationInFrames
 * build the same chain: an async file source, a demultiplexer (whichever of two can be created), a
 * decoder, and a renderer that Render adds. OpenPlayer starts playback, while
 * GetVideoDurationInFrames only reads the length. All state lives in static fields, so the process
 * has a single player, and each open first tears down the previous graph through ClosePlayer. The
 * position, rate and status methods act on the current graph and count frames at 25 per second.
 * The BildVonLiveErstellen overloads turn the renderer's current image into a cropped 640x480
 * bitmap.
 */
#region Using Directives

using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using CamMobileOffice.Res;
using CamMobileOffice.P;
using CamMobileOffice.B;
using DShowNET;
using System.IO;

#endregion

namespace CamMobileOffice.V
{
	/// <summary>
	/// A DirectShow based C# class to play video.
	/// </summary>
	public class Player
	{
        /// <summary>
        /// Interfaces and pins of the current graph, shared by every caller because they are
        /// static. ClosePlayer releases and nulls the graph and the interfaces cast from it, and
        /// the null guards in the control methods rely on that.
        /// </summary>
        protected static IFileSourceFilter        pFileSource     = null;
        protected static IBaseFilter              pMPEG2Splitter  = null;
        protected static IBaseFilter              pMPEG2Decoder   = null;
        protected static IVideoWindow             pVideoWindow    = null;
        protected static IBasicVideo2             pBasicVideo2    = null;
        protected static IMediaEvent              pMediaEvent     = null;
        protected static IMediaEventEx            pMediaEventEx   = null;
        protected static IMediaPosition           pMediaPosition  = null;
        protected static IMediaControl            pMediaControl   = null;
        protected static IPin                     pOutFileSource  = null;
        protected static IPin                     pInSplitter     = null;
        protected static IPin                     pOutSplitter    = null;
        protected static IPin                     pInDecoder      = null;
        protected static IPin                     pOutDecoder     = null;
        /// <summary>
        /// Non-null means a graph exists; both open methods check it so they can close the previous
        /// graph before building a new one.
        /// </summary>
        protected static  IGraphBuilder           pPlayGraph      = null;
        //---
		private const int WM_APP			= 0x8000;
		/// <summary>
		/// Application-defined window message that SetNotifyWindow registers, so graph events are
		/// posted to the video panel under this id.
		/// </summary>
		private const int WM_GRAPHNOTIFY	= WM_APP + 1;
		/// <summary>
		/// DirectShow event code for end of stream, as delivered with graph notifications.
		/// </summary>
		private const int EC_COMPLETE		= 0x01;
		//---
		private const int WS_CHILD			= 0x40000000;	// attributes for video window
		private const int WS_CLIPCHILDREN	= 0x02000000;	// attributes for video window
        /// <summary>
        /// Playback state kept next to the graph; this class only ever sets Play, Pause and Stop.
        /// </summary>
        public enum Status { Play, Pause, Stop, KeinVideo }
        /// <summary>
        /// The last state requested through this class; the seek methods read it to return to Pause
        /// after moving.
        /// </summary>
        private static Status AktStatus = Status.Stop;
        /// <summary>
        /// Playback rate applied to every newly built graph, so a rate chosen with SetPlayRate
        /// survives reopening a file; 1 is normal speed.
        /// </summary>
        private static double AktRate = 1;
		//-------------
		public Player()
		{
		}
        //-------------
        public static int GetVideoDurationInFrames(String DateiName)
        {
            // A missing file shows the localized not-found message with the path filled in and
            // returns -1 without touching the current graph.
            if (!File.Exists(DateiName))
            {
                MessageBox.Show(String.Format(res.GetMeldung(resenum.FEHLER.DateiVideo_P0_NichtGefunden), DateiName));
                return -1;
            }
            // Only one graph exists at a time, so an open one is stopped and released before
            // rebuilding; this also ends any running playback.
            if (pPlayGraph != null)
                ClosePlayer();
            pPlayGraph = (IGraphBuilder)Activator.CreateInstance(Clsid.GetTypeFromCLSID(Clsid.FilterGraph, true));
            pFileSource = (IFileSourceFilter)Activator.CreateInstance(Clsid.GetTypeFromCLSID(Clsid.FileSourceAsync, true));
            // A load failure only shows a message; building continues and the later steps report
            // their own errors.
            int hr = pFileSource.Load(DateiName, null);
            if (hr != 0)
                MessageBox.Show("Fehler pFileSource.Load");
            // Prefers the first demultiplexer; if creating it throws, the second is used, and an
            // exception from that one leaves the method.
            try
            {
                pMPEG2Splitter = (IBaseFilter)Activator.CreateInstance(Clsid.GetTypeFromCLSID(Clsid.MoonlightElecardMPEG2Demultiplexer, true));
            }
            catch (Exception ex)
            {
                pMPEG2Splitter = (IBaseFilter)Activator.CreateInstance(Clsid.GetTypeFromCLSID(Clsid.MPEG2Splitter, true));
            }
            hr = pPlayGraph.AddFilter((IBaseFilter)pFileSource, "File Source");
            if (hr != 0)
                MessageBox.Show("Fehler pPlayGraph.AddFilter File Source");
            hr = pPlayGraph.AddFilter((IBaseFilter)pMPEG2Splitter, "MPEG 2 Splitter");
            if (hr != 0)
                MessageBox.Show("Fehler pPlayGraph.AddFilter MPEG 2 Splitter");
            // The source output and splitter input are found by name and connected before the
            // splitter's output pins are queried, since demultiplexers usually expose output pins
            // only once their input is connected.
            hr = DsUtils.FindPinByName((IBaseFilter)pFileSource, "Output", ref pOutFileSource);
            if (hr != 0)
                MessageBox.Show("Fehler FindPinByName pOutFileSource");
            hr = DsUtils.FindPinByName((IBaseFilter)pMPEG2Splitter, "Input", ref pInSplitter);
            if (hr != 0)
                MessageBox.Show("Fehler FindPinByName pOutFileSource");
            hr = pPlayGraph.Connect(pOutFileSource, pInSplitter);
            if (hr != 0)
                MessageBox.Show("Fehler pPlayGraph.Connect pOutFileSource->pInSplitter");
            // Failing to get output pin 0 at all returns -1.
            hr = DsUtils.GetPin((IBaseFilter)pMPEG2Splitter, PinDirection.Output, 0, out pOutSplitter);
            if (hr != 0 || pOutSplitter == null)
            {
                MessageBox.Show("Fehler DShowNET.PinDirection.Output,0 pOutSplitter");
                return -1;
            }
            String PinOutSplitterName;
            pOutSplitter.QueryId(out PinOutSplitterName);
            // A pin 0 whose id does not begin with "Video" (for example "Audio") is replaced by
            // pin 1; pin 1's id is not checked, and failing to get it returns -1.
            if (!PinOutSplitterName.StartsWith("Video"))
            {
                hr = DsUtils.GetPin((IBaseFilter)pMPEG2Splitter, PinDirection.Output, 1, out pOutSplitter);
                if (hr != 0)
                {
                    MessageBox.Show("Fehler pOutSplitter PinOutSplitterName.StartsWith "+PinOutSplitterName);
                    return -1;
                }
            }
            // Preferred path: the named decoder is added and wired by pin names, then Render lets
            // the graph builder add what is needed after its output. An exception while creating,
            // adding or wiring it switches to the catch below, which renders the splitter output
            // directly so the graph builder picks an installed decoder itself.
            try
            {
                pMPEG2Decoder = (IBaseFilter)Activator.CreateInstance(Clsid.GetTypeFromCLSID(Clsid.NVIDIAVideoDecoder, true));
                hr = pPlayGraph.AddFilter((IBaseFilter)pMPEG2Decoder, "MPEG 2 Decoder");
                if (hr != 0)
                    MessageBox.Show("Fehler pPlayGraph.AddFilter MPEG 2 Decoder");
                hr = DsUtils.FindPinByName(pMPEG2Decoder, "Video Input", ref pInDecoder);
                if (hr != 0)
                    MessageBox.Show("Fehler FindPinByName pInDecoder");
                hr = pPlayGraph.Connect(pOutSplitter, pInDecoder);
                if (hr != 0)
                    MessageBox.Show("Fehler pPlayGraph.Connect pOutSplitter->pInDecoder");
                hr = DsUtils.FindPinByName(pMPEG2Decoder, "Video Output", ref pOutDecoder);
                if (hr != 0)
                    MessageBox.Show("Fehler FindPinByName pOutDecoder");
                try
                {
                    // Render failures here, whether an error code or an exception, end the method
                    // with -1 and an install hint; they are caught inside and never reach the
                    // fallback below.
                    hr = pPlayGraph.Render(pOutDecoder);
                    if (hr != 0)
                    {
                        MessageBox.Show("Bitte Installieren Sie den NVIDIA DVD Decoder!");
                        return -1;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Bitte Installieren Sie den NVIDIA DVD Decoder!");
                    return -1;
                }
            }
            catch (Exception ex)
            {
                // Fallback when the preferred decoder could not be used: only an exception from
                // Render returns -1, while an error code just shows a message and building
                // continues.
                try
                {
                    hr = pPlayGraph.Render(pOutSplitter);
                    if (hr != 0)
                        MessageBox.Show("Fehler pPlayGraph.Render pOutSplitter");
                }
                catch (Exception ex2)
                {
                    MessageBox.Show("Bitte Installieren Sie einen MPEG-2/DVD Decoder!");
                    return -1;
                }
            }
            // The renderer's window becomes a child of the video panel and is fitted to it; any
            // failure shows a message, releases the graph and returns -1.
            try
            {
                pVideoWindow = (IVideoWindow)pPlayGraph;
                pVideoWindow.put_Owner(MainForm.f.pMainVideo.Handle);
                pVideoWindow.put_WindowStyle(WS_CHILD | WS_CLIPCHILDREN);
                MonitorResize();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler VideoOpenPlayer");
                // Cleared before ClosePlayer so that method does not try to hide or unparent a
                // window interface that just failed.
                pVideoWindow = null;
                ClosePlayer();
                return -1;
            }
            //get the basic video interface
            pBasicVideo2 = (IBasicVideo2)pPlayGraph;
            //hook up the events
            pMediaEvent = (IMediaEvent)pPlayGraph;
            pMediaEventEx = (IMediaEventEx)pPlayGraph;
            // Graph events are posted to the video panel as WM_GRAPHNOTIFY; ClosePlayer clears
            // this again before the graph is released.
            pMediaEventEx.SetNotifyWindow(MainForm.f.pMainVideo.Handle, WM_GRAPHNOTIFY, IntPtr.Zero);
            //hook up positioncontrol
            pMediaPosition = (IMediaPosition)pPlayGraph;
            pMediaControl = (IMediaControl)pPlayGraph;
            // Applies the stored rate so a new graph plays at the last rate set.
            pMediaPosition.put_Rate(AktRate);

            // Returns the length in frames at a fixed 25 per second, truncated: a 10.5 s file
            // gives 262 (262.5 cut). The graph is left built but not running, so the position
            // methods work on it.
            double duration;
            pMediaPosition.get_Duration(out duration);
            return (int)(duration * 25.0);

        }
        //----------
        /// <summary>
        /// Open Videodatei for play
        /// </summary>
        /// <param name="DateiName"></param>
        public static int OpenPlayer(String DateiName)
        {
            // Uses the same construction as GetVideoDurationInFrames; it differs only in the
            // not-found message text and in starting the graph at the end.
            if (!File.Exists(DateiName))
            {
                MessageBox.Show("Videodatei nicht vorhanden: " + DateiName);
                return -1;
            }
            if (pPlayGraph != null)
                ClosePlayer();
            pPlayGraph = (IGraphBuilder)Activator.CreateInstance(Clsid.GetTypeFromCLSID(Clsid.FilterGraph,true));
            pFileSource = (IFileSourceFilter)Activator.CreateInstance(Clsid.GetTypeFromCLSID(Clsid.FileSourceAsync, true));
            int hr = pFileSource.Load(DateiName, null);
            if (hr != 0)
                MessageBox.Show("Fehler pFileSource.Load");
            try
            {
                pMPEG2Splitter = (IBaseFilter)Activator.CreateInstance(Clsid.GetTypeFromCLSID(Clsid.MoonlightElecardMPEG2Demultiplexer, true));
            }
            catch (Exception ex)
            {
                pMPEG2Splitter = (IBaseFilter)Activator.CreateInstance(Clsid.GetTypeFromCLSID(Clsid.MPEG2Splitter, true));
            }
            hr = pPlayGraph.AddFilter((IBaseFilter)pFileSource, "File Source");
            if (hr != 0)
                MessageBox.Show("Fehler pPlayGraph.AddFilter File Source");
            hr = pPlayGraph.AddFilter((IBaseFilter)pMPEG2Splitter, "MPEG 2 Splitter");
            if (hr != 0)
                MessageBox.Show("Fehler pPlayGraph.AddFilter MPEG 2 Splitter");
            hr = DsUtils.FindPinByName((IBaseFilter)pFileSource, "Output", ref pOutFileSource);
            if (hr != 0)
                MessageBox.Show("Fehler FindPinByName pOutFileSource");
            hr = DsUtils.FindPinByName((IBaseFilter)pMPEG2Splitter, "Input", ref pInSplitter);
            if (hr != 0)
                MessageBox.Show("Fehler FindPinByName pOutFileSource");
            hr = pPlayGraph.Connect(pOutFileSource, pInSplitter);
            if (hr != 0)
                MessageBox.Show("Fehler pPlayGraph.Connect pOutFileSource->pInSplitter");
            hr = DsUtils.GetPin((IBaseFilter)pMPEG2Splitter, PinDirection.Output, 0, out pOutSplitter);
            if (hr != 0 || pOutSplitter == null)
            {
                MessageBox.Show("Fehler DShowNET.PinDirection.Output,0 pOutSplitter");
                return -1;
            }
            String PinOutSplitterName;
            pOutSplitter.QueryId(out PinOutSplitterName);
            if (!PinOutSplitterName.StartsWith("Video"))
            {
                hr = DsUtils.GetPin((IBaseFilter)pMPEG2Splitter, PinDirection.Output, 1, out pOutSplitter);
                if (hr != 0)
                {
                    MessageBox.Show("Fehler pOutSplitter PinOutSplitterName.StartsWith "+PinOutSplitterName);
                    return -1;
                }
            }
            // Same decoder fallback as in GetVideoDurationInFrames: a Render failure after the
            // decoder was created returns -1, and an exception while adding or wiring it switches
            // to rendering the splitter output.
            try
            {
                pMPEG2Decoder = (IBaseFilter)Activator.CreateInstance(Clsid.GetTypeFromCLSID(Clsid.NVIDIAVideoDecoder, true));
                hr = pPlayGraph.AddFilter((IBaseFilter)pMPEG2Decoder, "MPEG 2 Decoder");
                if (hr != 0)
                    MessageBox.Show("Fehler pPlayGraph.AddFilter MPEG 2 Decoder");
                hr = DsUtils.FindPinByName(pMPEG2Decoder, "Video Input", ref pInDecoder);
                if (hr != 0)
                    MessageBox.Show("Fehler FindPinByName pInDecoder");
                hr = pPlayGraph.Connect(pOutSplitter, pInDecoder);
                if (hr != 0)
                    MessageBox.Show("Fehler pPlayGraph.Connect pOutSplitter->pInDecoder");
                hr = DsUtils.FindPinByName(pMPEG2Decoder, "Video Output", ref pOutDecoder);
                if (hr != 0)
                    MessageBox.Show("Fehler FindPinByName pOutDecoder");
                try
                {
                    hr = pPlayGraph.Render(pOutDecoder);
                    if (hr != 0)
                    {
                        MessageBox.Show("Bitte Installieren Sie den NVIDIA DVD Decoder!");
                        return -1;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Bitte Installieren Sie den NVIDIA DVD Decoder!");
                    return -1;
                }
            }
            catch (Exception ex)
            {
                try
                {
                    hr = pPlayGraph.Render(pOutSplitter);
                    if (hr != 0)
                        MessageBox.Show("Fehler pPlayGraph.Render pOutSplitter");
                }
                catch (Exception ex2)
                {
                    MessageBox.Show("Bitte Installieren Sie einen MPEG-2/DVD Decoder!");
                    return -1;
                }
            }
			try
			{
				pVideoWindow = (IVideoWindow)pPlayGraph;
                pVideoWindow.put_Owner(MainForm.f.pMainVideo.Handle);
                pVideoWindow.put_WindowStyle(WS_CHILD | WS_CLIPCHILDREN);
                MonitorResize();
			}
			catch(Exception ex)
			{
				MessageBox.Show("Fehler VideoOpenPlayer");
				pVideoWindow = null;
				ClosePlayer();
				return -1;
			}
			//get the basic video interface
			pBasicVideo2 = (IBasicVideo2)pPlayGraph;
			//hook up the events
			pMediaEvent = (IMediaEvent)pPlayGraph;
			pMediaEventEx = (IMediaEventEx)pPlayGraph;
            pMediaEventEx.SetNotifyWindow(MainForm.f.pMainVideo.Handle, WM_GRAPHNOTIFY, IntPtr.Zero);
			//hook up positioncontrol
			pMediaPosition = (IMediaPosition)pPlayGraph;
			pMediaControl = (IMediaControl)pPlayGraph;
            pMediaPosition.put_Rate(AktRate);
			//start the graph by running
			hr = pMediaControl.Run();
			AktStatus = Status.Play;

			return 0;
		}
		//------
		/// <summary>
		/// Schliesst das Videoplayer
		/// </summary>
		public static void ClosePlayer()
		{
			// Stop media playback
			if(pMediaControl!= null)
				pMediaControl.Stop();

			// Notifications are cut off before release so no further WM_GRAPHNOTIFY messages reach
			// the panel for this graph.
			if(pMediaEventEx != null)
				pMediaEventEx.SetNotifyWindow(IntPtr.Zero, 0, IntPtr.Zero);
			// The video window is hidden and detached from the panel before the interfaces are
			// released.
			if(pVideoWindow != null)
			{
				pVideoWindow.put_Visible(0);
				pVideoWindow.put_Owner(IntPtr.Zero);
			}
			// Release and zero DirectShow interfaces
			if(pPlayGraph != null && Marshal.IsComObject(pPlayGraph))
				Marshal.ReleaseComObject(pPlayGraph);
			if(pBasicVideo2 != null && Marshal.IsComObject(pBasicVideo2))
				Marshal.ReleaseComObject(pBasicVideo2); 
   			if(pVideoWindow != null && Marshal.IsComObject(pVideoWindow))
				Marshal.ReleaseComObject(pVideoWindow); 
			if(pMediaEvent != null && Marshal.IsComObject(pMediaEvent))
				Marshal.ReleaseComObject(pMediaEvent); 
			if(pMediaEventEx != null && Marshal.IsComObject(pMediaEventEx))
				Marshal.ReleaseComObject(pMediaEventEx); 
			if(pMediaPosition != null && Marshal.IsComObject(pMediaPosition))
				Marshal.ReleaseComObject(pMediaPosition); 
			if(pMediaControl != null && Marshal.IsComObject(pMediaControl))
				Marshal.ReleaseComObject(pMediaControl); 

			// Nulling afterwards turns the null-guarded control methods into no-ops and lets the
			// open methods see that no graph is left.
			if(pMediaControl != null)
				pMediaControl = null;
			if(pMediaPosition != null)
				pMediaPosition = null;
			if(pMediaEventEx != null)
				pMediaEventEx = null;
			if(pMediaEvent != null)
				pMediaEvent = null;
			if(pVideoWindow != null)
				pVideoWindow = null;
			if(pBasicVideo2 != null)
				pBasicVideo2 = null;
			if(pPlayGraph != null)
				pPlayGraph = null;
		}
		/// <summary>
		/// Resize Videoplayer
		/// </summary>
		public static void MonitorResize()
		{
            // Fits a 4:3 area into the panel and centres it. If the panel is taller than three
            // quarters of its width, the area takes the full width with bars above and below;
            // otherwise it takes the full height with bars left and right. Example, with client
            // size equal to panel size: an 800x800 panel gives height 600 at a top offset of 100,
            // and an 800x400 panel gives width 533 (400*1.333333 truncated) at a left offset of
            // 133.
            if (pVideoWindow != null)
            {
                int Luecke;
                if (MainForm.f.pMainVideo.Height > (int)(MainForm.f.pMainVideo.Width * 0.75))
                {
                    Luecke = (MainForm.f.pMainVideo.ClientRectangle.Height - (int)(MainForm.f.pMainVideo.Width * 0.75)) / 2;
                    pVideoWindow.SetWindowPosition(MainForm.f.pMainVideo.ClientRectangle.Left, MainForm.f.pMainVideo.ClientRectangle.Top + Luecke, MainForm.f.pMainVideo.ClientRectangle.Width, (int)(MainForm.f.pMainVideo.Width * 0.75));
                }
                else
                {
                    Luecke = (int)(MainForm.f.pMainVideo.ClientRectangle.Width - ((int)(MainForm.f.pMainVideo.Height * 1.333333))) / 2;
                    pVideoWindow.SetWindowPosition(MainForm.f.pMainVideo.ClientRectangle.Left + Luecke, MainForm.f.pMainVideo.ClientRectangle.Top, (int)(MainForm.f.pMainVideo.Height * 1.333333), MainForm.f.pMainVideo.ClientRectangle.Height);
                }
            }
		}
        /// <summary>
        /// Stores the rate in AktRate, which both open methods apply to each new graph, and sets it
        /// on the current graph through pMediaPosition, so a graph must be open when this is
        /// called.
        /// </summary>
        public static void SetPlayRate(double Rate)
        {
            AktRate = Rate;
            pMediaPosition.put_Rate(Rate);
        }
        /// <summary>
        /// Scans T_PosVideo rows whose S_UntersuchungNr equals MainForm.AktUntersuchungNr and keeps
        /// the S_Stationierung of the last one whose frame number is not beyond the current frame.
        /// It stops at the first matching row past that frame, so those rows must be in frame
        /// order. Example: frames 0, 100 and 200 with values 0, 5 and 10 at frame 150 give 5. No
        /// matching row, or a first row already past the frame, gives 0.
        /// </summary>
        public static double GetPosInMeter()
        {
            int AktFrameNr = GetVideoPosFrameNr();
            double MeterLetztePos = 0;
            for (int i = 0; i < DB.db.T_PosVideo.Rows.Count; i++)
            {
                if (DB.db.T_PosVideo[i].S_UntersuchungNr == MainForm.AktUntersuchungNr)
                {
                    if (DB.db.T_PosVideo[i].S_VideoFrameNr > AktFrameNr)
                        break;
                    MeterLetztePos = DB.db.T_PosVideo[i].S_Stationierung;
                }
            }
            return MeterLetztePos;
        }

        //---------------------------------------------
        /// <summary>
        /// Maximale Zeitposition im Video in [s]
        /// </summary>
		public static double GetMaxVideoPosSec()
		{
            // Any failure, such as no open graph leaving pMediaPosition null, returns 0 instead of
            // throwing.
            try
            {
                double duration;
                pMediaPosition.get_Duration(out duration);
                return duration;
            }
            catch
            {
                return 0;
            }
		}
        /// <summary>
        /// Stop Player
        /// </summary>
        public static void StopPlayer()
        {
            // Without a graph this does nothing and AktStatus stays unchanged; the same holds for
            // StartPlayer and PausePlayer.
            if (pMediaControl != null)
            {

                pMediaControl.Stop();
                AktStatus = Status.Stop;
            }
        }
        /// <summary>
        /// Start or Continue Play
        /// </summary>
        public static void StartPlayer()
        {
            if (pMediaControl != null)
            {
                pMediaControl.Run();
                AktStatus = Status.Play;
            }
        }
        /// <summary>
        /// Pause Video
        /// </summary>
        public static void PausePlayer()
        {
            if (pMediaControl != null)
            {
                pMediaControl.Pause();
                AktStatus = Status.Pause;
            }
        }
        /// <summary>
        /// Set to NextPosition (Sec)
        /// </summary>
		public static void SetVideoPosSec(double PosSec)
		{
			if(pMediaControl != null)
			{
                // The target is clamped to the range 0 to duration: -3 s becomes 0, and 130 s on a
                // 120 s video becomes 120.
                if (PosSec < 0)
                    PosSec = 0;
                double duration;
                pMediaPosition.get_Duration(out duration);
                if (PosSec > duration)
                    PosSec = duration;
				pMediaPosition.put_CurrentPosition(PosSec);
                // A seek while paused runs the graph and pauses it again, so it rests paused at
                // the new position, as AktStatus says.
                if (AktStatus == Status.Pause)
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
                double duration;
                // Frames convert to seconds at 25 per second, so frame 250 is 10.0 s; the same
                // clamping and re-pause as in SetVideoPosSec follow.
                double VideoPosSec = FrameNr / 25.0;
                if (VideoPosSec < 0)
                    VideoPosSec = 0;
                pMediaPosition.get_Duration(out duration);
                if (VideoPosSec > duration)
                    VideoPosSec = duration;
                pMediaPosition.put_CurrentPosition(VideoPosSec);
                if (AktStatus == Status.Pause)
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
                double PosSec;
                double duration;
                pMediaPosition.get_Duration(out duration);
                // Percent of the duration: 50 on a 120 s video gives 60 s, and values below 0 or
                // above 100 clamp to the start or the end.
                PosSec = duration * PosProzent / 100;
                if (PosSec < 0)
                    PosSec = 0;
                if (PosSec > duration)
                    PosSec = duration;
                pMediaPosition.put_CurrentPosition(PosSec);
                if (AktStatus == Status.Pause)
                {
                    pMediaControl.Run();
                    pMediaControl.Pause();
                }
            }
        }
        /// <summary>
        /// Aktuelle Zeitposition im Video in [s]
        /// </summary>
        public static double GetVideoPosSec()
        {
            // Without a graph the position reads as 0.
            if (pMediaControl != null)
            {
                double PosSec;
                pMediaPosition.get_CurrentPosition(out PosSec); 
                return PosSec;
            }
            return 0;
        }

        public static int GetVideoPosFrameNr()
        {
            if (pMediaControl != null)
            {
                double PosSec;
                pMediaPosition.get_CurrentPosition(out PosSec);
                // Seconds times 25, truncated: 10.39 s is frame 259.
                return (int)(PosSec * 25);
            }
            return 0;
        }

        public static double GetVideoPosProzent()
        {
            if (pMediaControl != null)
            {
                double PosSec;
                pMediaPosition.get_CurrentPosition(out PosSec);
                double duration;
                pMediaPosition.get_Duration(out duration);
                // 30 s into a 120 s video gives 25.
                return PosSec / duration * 100.0;
            }
            return 0;
        }

        /// <summary>
        /// Saves the frame currently shown as a JPEG at quality 90, named
        /// U&lt;AktUntersuchungNr&gt;F&lt;BildNr&gt;.jpg, in MainForm.AktProjektPfad; for example 3
        /// and 7 give U3F7.jpg. Its image steps match the parameterless overload below, which
        /// returns the bitmap instead of saving it.
        /// </summary>
        public static void BildVonLiveErstellen(int BildNr)
        {
            int hr;
            IntPtr buffer = IntPtr.Zero;
            // GetTempFileName creates an empty file, so both the early return and the normal path
            // delete it.
            String filename = Path.GetTempFileName();
            int bufferSize = 0;
            buffer = IntPtr.Zero;
            // The first call with a zero buffer only asks for the size needed; the second fills a
            // buffer of that size with the current image as a packed bitmap.
            hr = pBasicVideo2.GetCurrentImage(ref bufferSize, buffer);
            // An error code or zero size means no image is available, and the method ends without
            // writing anything.
            if (hr != 0 || bufferSize <= 0)
            {
                File.Delete(filename);
                return;
            }
            buffer = Marshal.AllocCoTaskMem(bufferSize);
            hr = pBasicVideo2.GetCurrentImage(ref bufferSize, buffer);
            // The image data is copied at offset 14, leaving room for the 14-byte BMP file header
            // in front so the whole buffer can be written out and loaded as a .bmp file.
            byte[] buf = new byte[bufferSize + 14];
            FileStream fs = File.OpenWrite(filename);
            Marshal.Copy(buffer, buf, 14, bufferSize);
            Marshal.FreeCoTaskMem(buffer);
            // bfType
            buf[0] = 0x42;
            buf[1] = 0x4D;
            // bfSize
            buf[2] = 0x36;
            buf[3] = 0x50;
            buf[4] = 0x19;
            buf[5] = 0;
            // bfReserved1
            buf[6] = 0;
            buf[7] = 0;
            // bfReserved2
            buf[8] = 0;
            buf[9] = 0;
            // bfOffBits
            buf[10] = 0x36;
            buf[11] = 0;
            buf[12] = 0;
            buf[13] = 0;
            // biSize 
            buf[14] = 0x28;
            buf[15] = 0;
            buf[16] = 0;
            buf[17] = 0;

            // biWidth
            int biWidth = 720;
            byte[] bufBiWidth = BitConverter.GetBytes(biWidth);
            // Only the low two bytes of width and height are copied, which is enough for both 720
            // and 576; the upper bytes are set to zero.
            buf[18] = bufBiWidth[0];
            buf[19] = bufBiWidth[1];
            buf[20] = 0;
            buf[21] = 0;
            // biHeight	
            int biHeight = 576;
            byte[] bufBiHeight = BitConverter.GetBytes(biHeight);
            buf[22] = bufBiHeight[0];
            buf[23] = bufBiHeight[1];
            buf[24] = 0;
            buf[25] = 0;
            // biPlanes
            buf[26] = 1;
            buf[27] = 0;
            // biBitCount
            buf[28] = 32;
            buf[29] = 0;
            // biCompression
            buf[30] = 0;
            buf[31] = 0;
            buf[32] = 0;
            buf[33] = 0;
            // biSizeImage
            buf[34] = 0;
            buf[35] = 0;
            buf[36] = 0;
            buf[37] = 0;
            // biXPelsPerMeter
            buf[38] = 0xc4;
            buf[39] = 0x0e;
            buf[40] = 0;
            buf[41] = 0;
            // biYPelsPerMeter
            buf[42] = 0xc4;
            buf[43] = 0x0e;
            buf[44] = 0;
            buf[45] = 0;
            // biClrUsed
            buf[46] = 0;
            buf[47] = 0;
            buf[48] = 0;
            buf[49] = 0;
            // biClrImportant
            buf[50] = 0;
            buf[51] = 0;
            buf[52] = 0;
            buf[53] = 0;
            fs.Write(buf, 0, buf.Length);
            fs.Close();
            // The BMP is loaded back through GDI+ and cropped: drawing at (-12, -9) into a 696 by
            // 558 bitmap drops 12 pixels at the left and right and 9 at the top and bottom.
            Bitmap Foto1 = new Bitmap(filename);

            Bitmap Foto2 = new Bitmap(720 - 24, 576 - 18);
            Graphics g = Graphics.FromImage(Foto2);
            g.DrawImageUnscaled(Foto1, -12, -9);
            // A GDI+ bitmap keeps its source file locked while alive, so it is disposed before the
            // temp file is deleted.
            Foto1.Dispose();
            File.Delete(filename);

            // The cropped image is resampled to 640 by 480 with high-quality settings before
            // saving.
            Bitmap scaledFoto = Foto.ScaleBitmap(Foto2, 640, 480, InterpolationMode.HighQualityBicubic, PixelOffsetMode.HighQuality, SmoothingMode.HighQuality);
            Bitmap Image2 = scaledFoto;
            Foto.SaveAsJpeg(Image2, MainForm.AktProjektPfad + "\\U" + MainForm.AktUntersuchungNr.ToString() + "F" + BildNr.ToString() + ".jpg", 90);
        }

        /// <summary>
        /// Uses the same capture, header, crop and scale steps as the overload above, but returns
        /// the 640 by 480 bitmap, which the caller then owns and should dispose. It returns null
        /// when no current image is available.
        /// </summary>
        public static Bitmap BildVonLiveErstellen()
        {
            int hr;
            IntPtr buffer = IntPtr.Zero;
            String filename = Path.GetTempFileName();
            int bufferSize = 0;
            buffer = IntPtr.Zero;
            hr = pBasicVideo2.GetCurrentImage(ref bufferSize, buffer);
            // The empty temp file is removed before returning null.
            if (hr != 0 || bufferSize <= 0)
            {
                File.Delete(filename);
                return null;
            }
            buffer = Marshal.AllocCoTaskMem(bufferSize);
            hr = pBasicVideo2.GetCurrentImage(ref bufferSize, buffer);
            byte[] buf = new byte[bufferSize + 14];
            FileStream fs = File.OpenWrite(filename);
            Marshal.Copy(buffer, buf, 14, bufferSize);
            Marshal.FreeCoTaskMem(buffer);
            // bfType
            buf[0] = 0x42;
            buf[1] = 0x4D;
            // bfSize
            buf[2] = 0x36;
            buf[3] = 0x50;
            buf[4] = 0x19;
            buf[5] = 0;
            // bfReserved1
            buf[6] = 0;
            buf[7] = 0;
            // bfReserved2
            buf[8] = 0;
            buf[9] = 0;
            // bfOffBits
            buf[10] = 0x36;
            buf[11] = 0;
            buf[12] = 0;
            buf[13] = 0;
            // biSize 
            buf[14] = 0x28;
            buf[15] = 0;
            buf[16] = 0;
            buf[17] = 0;

            // biWidth
            int biWidth = 720;
            byte[] bufBiWidth = BitConverter.GetBytes(biWidth);
            buf[18] = bufBiWidth[0];
            buf[19] = bufBiWidth[1];
            buf[20] = 0;
            buf[21] = 0;
            // biHeight	
            int biHeight = 576;
            byte[] bufBiHeight = BitConverter.GetBytes(biHeight);
            buf[22] = bufBiHeight[0];
            buf[23] = bufBiHeight[1];
            buf[24] = 0;
            buf[25] = 0;
            // biPlanes
            buf[26] = 1;
            buf[27] = 0;
            // biBitCount
            buf[28] = 32;
            buf[29] = 0;
            // biCompression
            buf[30] = 0;
            buf[31] = 0;
            buf[32] = 0;
            buf[33] = 0;
            // biSizeImage
            buf[34] = 0;
            buf[35] = 0;
            buf[36] = 0;
            buf[37] = 0;
            // biXPelsPerMeter
            buf[38] = 0xc4;
            buf[39] = 0x0e;
            buf[40] = 0;
            buf[41] = 0;
            // biYPelsPerMeter
            buf[42] = 0xc4;
            buf[43] = 0x0e;
            buf[44] = 0;
            buf[45] = 0;
            // biClrUsed
            buf[46] = 0;
            buf[47] = 0;
            buf[48] = 0;
            buf[49] = 0;
            // biClrImportant
            buf[50] = 0;
            buf[51] = 0;
            buf[52] = 0;
            buf[53] = 0;
            fs.Write(buf, 0, buf.Length);
            fs.Close();
            Bitmap Foto1 = new Bitmap(filename);

            Bitmap Foto2 = new Bitmap(720 - 24, 576 - 18);
            Graphics g = Graphics.FromImage(Foto2);
            g.DrawImageUnscaled(Foto1, -12, -9);
            Foto1.Dispose();
            File.Delete(filename);

            Bitmap scaledFoto = Foto.ScaleBitmap(Foto2, 640, 480, InterpolationMode.HighQualityBicubic, PixelOffsetMode.HighQuality, SmoothingMode.HighQuality);
            return scaledFoto;
        }

    }

}
