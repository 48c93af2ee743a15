// Stand-in for DShowNET (DirectShow interop for .NET): a filter graph of a file source, an MPEG-2
// splitter and pins; rendering the splitter output opens the source file in the plain stand-in
// renderer (Stubs.Wiedergabe). The decoders the code tries first are not present here, as on a
// machine without them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Stubs;

namespace DShowNET
{
    public enum PinDirection { Input, Output }

    public interface IBaseFilter
    {
    }

    public interface IPin
    {
        int QueryId(out string Id);
    }

    public interface IFileSourceFilter
    {
        int Load(string pszFileName, object pmt);
    }

    public interface IGraphBuilder
    {
        int AddFilter(IBaseFilter pFilter, string pName);
        int RemoveFilter(IBaseFilter pFilter);
        int Connect(IPin ppinOut, IPin ppinIn);
        int Render(IPin ppinOut);
    }

    public interface IMediaControl
    {
        int Run();
        int Pause();
        int Stop();
    }

    public interface IMediaPosition
    {
        int get_Duration(out double pLength);
        int put_CurrentPosition(double llTime);
        int get_CurrentPosition(out double pllTime);
        int put_Rate(double dRate);
    }

    public interface IVideoWindow
    {
        int put_Owner(IntPtr Owner);
        int put_WindowStyle(int WindowStyle);
        int put_Visible(int Visible);
        int SetWindowPosition(int Left, int Top, int Width, int Height);
    }

    public interface IBasicVideo2
    {
        int GetCurrentImage(ref int pBufferSize, IntPtr pDIBImage);
    }

    public interface IMediaEvent
    {
    }

    public interface IMediaEventEx : IMediaEvent
    {
        int SetNotifyWindow(IntPtr hwnd, int lMsg, IntPtr lInstanceData);
    }

    public class Clsid
    {
        public static readonly Guid FilterGraph = new Guid("e436ebb3-524f-11ce-9f53-0020af0ba770");
        public static readonly Guid FileSourceAsync = new Guid("e436ebb5-524f-11ce-9f53-0020af0ba770");
        public static readonly Guid MPEG2Splitter = new Guid("3ae86b20-7be8-11d1-abe6-00a0c905f375");
        public static readonly Guid MoonlightElecardMPEG2Demultiplexer = new Guid("a8d0d8d1-2d6b-4a36-8f3f-2f9b5d0e4c71");
        public static readonly Guid NVIDIAVideoDecoder = new Guid("71e4616a-db5e-452b-8ca5-71d9cc7805e9");

        /// <summary>
        /// The stand-in's class registry: Type.GetTypeFromCLSID/Activator cannot create COM classes
        /// under Mono, so the stand-in classes are found here. A class that is not present throws
        /// "class not registered" (or gives null), as on a machine without it.
        /// </summary>
        public static Type GetTypeFromCLSID(Guid clsid, bool throwOnError)
        {
            if (clsid == FilterGraph)
                return typeof(Filtergraph);
            if (clsid == FileSourceAsync)
                return typeof(Dateiquelle);
            if (clsid == MPEG2Splitter)
                return typeof(Splitter);
            if (throwOnError)
                throw new COMException("Class not registered: " + clsid, unchecked((int)0x80040154));
            return null;
        }
    }

    public class DsUtils
    {
        public static int FindPinByName(IBaseFilter filter, string name, ref IPin ppPin)
        {
            foreach (Pin p in ((Filter)filter).Pins)
            {
                if (p.Name == name)
                {
                    ppPin = p;
                    return 0;
                }
            }
            return Filter.E_FAIL;
        }

        public static int GetPin(IBaseFilter filter, PinDirection dirrequired, int num, out IPin ppPin)
        {
            ppPin = null;
            foreach (Pin p in ((Filter)filter).Pins)
            {
                if (p.Richtung == dirrequired && num-- == 0)
                {
                    ppPin = p;
                    return 0;
                }
            }
            return Filter.E_FAIL;
        }
    }

    internal class Pin : IPin
    {
        public readonly Filter Filter;
        public readonly string Name;
        public readonly PinDirection Richtung;
        public Pin Verbunden;

        public Pin(Filter filter, string name, PinDirection richtung)
        {
            Filter = filter;
            Name = name;
            Richtung = richtung;
        }

        public int QueryId(out string Id)
        {
            Id = Name;
            return 0;
        }
    }

    internal class Filter : IBaseFilter
    {
        public const int E_FAIL = unchecked((int)0x80004005);
        public readonly List<Pin> Pins = new List<Pin>();
        public Filtergraph Graph;

        /// <summary>Called once the input pin is connected; a splitter then offers its outputs.</summary>
        public virtual void EingangVerbunden() { }
    }

    internal class Dateiquelle : Filter, IFileSourceFilter
    {
        public string Datei;

        public Dateiquelle()
        {
            Pins.Add(new Pin(this, "Output", PinDirection.Output));
        }

        /// <summary>
        /// This stub only checks that the file exists and keeps its path, and it ignores pmt. The
        /// DirectShow File Source (Async) opens the file and uses pmt as the media type when one is
        /// given.
        /// </summary>
        public int Load(string pszFileName, object pmt)
        {
            if (!File.Exists(pszFileName))
                return unchecked((int)0x80070002); // file not found
            Datei = pszFileName;
            return 0;
        }
    }

    internal class Splitter : Filter
    {
        public Splitter()
        {
            Pins.Add(new Pin(this, "Input", PinDirection.Input));
        }

        /// <summary>
        /// Adds one fixed Video output whatever the file holds, whereas the DirectShow MPEG-2
        /// Splitter creates its output pins from the streams it finds in its input.
        /// </summary>
        public override void EingangVerbunden()
        {
            if (Pins.Count == 1)
                Pins.Add(new Pin(this, "Video", PinDirection.Output));
        }
    }

    /// <summary>The filter graph manager with the stand-in renderer behind its control interfaces.</summary>
    internal class Filtergraph : IGraphBuilder, IMediaControl, IMediaPosition, IVideoWindow, IBasicVideo2, IMediaEventEx
    {
        private const int VFW_E_NOT_IN_GRAPH = unchecked((int)0x8004025F);
        private const int VFW_E_ALREADY_CONNECTED = unchecked((int)0x80040204);
        private const int VFW_E_CANNOT_CONNECT = unchecked((int)0x80040217);
        private const int VFW_E_CANNOT_RENDER = unchecked((int)0x80040218);
        private const int VFW_E_NOT_CONNECTED = unchecked((int)0x80040209);
        private readonly List<Filter> filter = new List<Filter>();
        private Wiedergabe w;

        public int AddFilter(IBaseFilter pFilter, string pName)
        {
            Filter f = (Filter)pFilter;
            if (f.Graph != null)
                return Filter.E_FAIL;
            f.Graph = this;
            filter.Add(f);
            return 0;
        }

        public int RemoveFilter(IBaseFilter pFilter)
        {
            Filter f = (Filter)pFilter;
            if (!filter.Remove(f))
                return VFW_E_NOT_IN_GRAPH;
            foreach (Pin p in f.Pins)
            {
                if (p.Verbunden != null)
                    p.Verbunden.Verbunden = null;
                p.Verbunden = null;
            }
            f.Graph = null;
            return 0;
        }

        /// <summary>
        /// This stub links the two pins directly, with no media-type negotiation, and never adds
        /// filters. DirectShow's Connect falls back to inserting intermediate filters between the
        /// pins when a direct connection fails.
        /// </summary>
        public int Connect(IPin ppinOut, IPin ppinIn)
        {
            Pin aus = (Pin)ppinOut, ein = (Pin)ppinIn;
            if (aus.Filter.Graph != this || ein.Filter.Graph != this)
                return VFW_E_NOT_IN_GRAPH;
            if (aus.Verbunden != null || ein.Verbunden != null)
                return VFW_E_ALREADY_CONNECTED;
            if (aus.Richtung != PinDirection.Output || ein.Richtung != PinDirection.Input)
                return VFW_E_CANNOT_CONNECT;
            aus.Verbunden = ein;
            ein.Verbunden = aus;
            ein.Filter.EingangVerbunden();
            return 0;
        }

        /// <summary>Renders an output pin: follows the chain up to the file source and opens its file.</summary>
        public int Render(IPin ppinOut)
        {
            Pin p = (Pin)ppinOut;
            if (p.Filter.Graph != this)
                return VFW_E_NOT_IN_GRAPH;
            if (p.Richtung != PinDirection.Output || p.Verbunden != null)
                return VFW_E_CANNOT_RENDER;
            Filter f = p.Filter;
            while (!(f is Dateiquelle))
            {
                Pin ein = f.Pins.Find(x => x.Richtung == PinDirection.Input && x.Verbunden != null);
                if (ein == null)
                    return VFW_E_CANNOT_RENDER;
                f = ein.Verbunden.Filter;
            }
            string datei = ((Dateiquelle)f).Datei;
            if (datei == null)
                return VFW_E_CANNOT_RENDER;
            w = new Wiedergabe(datei);
            return 0;
        }

        private int Mit(Action<Wiedergabe> a)
        {
            if (w == null)
                return VFW_E_NOT_CONNECTED;
            a(w);
            return 0;
        }

        public int Run() { return Mit(x => x.Setze(Zustand.Run)); }
        public int Pause() { return Mit(x => x.Setze(Zustand.Pause)); }
        public int Stop() { return Mit(x => x.Setze(Zustand.Stop)); }

        public int get_Duration(out double pLength)
        {
            pLength = w != null ? w.Dauer : 0;
            return w != null ? 0 : VFW_E_NOT_CONNECTED;
        }

        public int get_CurrentPosition(out double pllTime)
        {
            pllTime = w != null ? w.Position : 0;
            return w != null ? 0 : VFW_E_NOT_CONNECTED;
        }

        public int put_CurrentPosition(double llTime) { return Mit(x => x.Position = llTime); }
        public int put_Rate(double dRate) { return dRate <= 0 ? unchecked((int)0x80070057) : Mit(x => x.Rate = dRate); }

        public int put_Owner(IntPtr Owner) { return Mit(x => x.Owner = Owner); }
        public int put_WindowStyle(int WindowStyle) { return Mit(x => x.WindowStyle = WindowStyle); }
        public int put_Visible(int Visible) { return Mit(x => x.Visible = Visible); }
        public int SetWindowPosition(int Left, int Top, int Width, int Height) { return Mit(x => x.SetWindowPosition(Left, Top, Width, Height)); }

        public int GetCurrentImage(ref int pBufferSize, IntPtr pDIBImage)
        {
            if (w == null)
                return VFW_E_NOT_CONNECTED;
            return w.GetCurrentImage(ref pBufferSize, pDIBImage);
        }

        public int SetNotifyWindow(IntPtr hwnd, int lMsg, IntPtr lInstanceData)
        {
            return Mit(x => { x.NotifyWindow = hwnd; x.NotifyMessage = lMsg; x.NotifyParam = lInstanceData; });
        }
    }
}
