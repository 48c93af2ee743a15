// Stand-in for QuartzTypeLib (the DirectShow filter graph manager's COM interop): a filter graph
// whose RenderFile opens the file in the plain stand-in renderer (Stubs.Wiedergabe).
using System;
using System.IO;
using System.Runtime.InteropServices;
using Stubs;

namespace QuartzTypeLib
{
    public interface FilgraphManager
    {
        void RenderFile(string strFilename);
    }

    public interface IMediaControl
    {
        void Run();
        void Pause();
        void Stop();
    }

    public interface IMediaPosition
    {
        double Duration { get; }
        double CurrentPosition { get; set; }
        double Rate { get; set; }
    }

    public interface IVideoWindow
    {
        int Owner { get; set; }
        int WindowStyle { get; set; }
        int Visible { get; set; }
        void SetWindowPosition(int Left, int Top, int Width, int Height);
    }

    public interface IMediaEvent
    {
    }

    public interface IMediaEventEx : IMediaEvent
    {
        void SetNotifyWindow(int hwnd, int lMsg, int lInstanceData);
    }

    public interface IBasicVideo
    {
    }

    public class FilgraphManagerClass : FilgraphManager, IMediaControl, IMediaPosition, IVideoWindow, IMediaEventEx, IBasicVideo
    {
        private Wiedergabe w;

        /// <summary>Throws a COMException (file not found) for a missing file.</summary>
        public void RenderFile(string strFilename)
        {
            try
            {
                w = new Wiedergabe(strFilename);
            }
            catch (IOException ex)
            {
                throw new COMException(ex.Message, unchecked((int)0x80070002));
            }
        }

        private Wiedergabe W
        {
            get
            {
                if (w == null)
                    throw new COMException("No file rendered.", unchecked((int)0x80040209)); // VFW_E_NOT_CONNECTED
                return w;
            }
        }

        public void Run() { W.Setze(Zustand.Run); }
        public void Pause() { W.Setze(Zustand.Pause); }
        public void Stop() { W.Setze(Zustand.Stop); }

        public double Duration { get { return W.Dauer; } }
        public double CurrentPosition { get { return W.Position; } set { W.Position = value; } }
        public double Rate { get { return W.Rate; } set { W.Rate = value; } }

        public int Owner { get { return (int)W.Owner; } set { W.Owner = (IntPtr)value; } }
        public int WindowStyle { get { return W.WindowStyle; } set { W.WindowStyle = value; } }
        public int Visible { get { return W.Visible; } set { W.Visible = value; } }
        public void SetWindowPosition(int Left, int Top, int Width, int Height) { W.SetWindowPosition(Left, Top, Width, Height); }

        public void SetNotifyWindow(int hwnd, int lMsg, int lInstanceData)
        {
            W.NotifyWindow = (IntPtr)hwnd;
            W.NotifyMessage = lMsg;
            W.NotifyParam = (IntPtr)lInstanceData;
        }
    }
}
