// Plain stand-in renderer behind the QuartzTypeLib and DShowNET stand-ins (DirectShow video
// playback): it opens the file, keeps duration, position, rate and play state and the video
// window's values; it shows no picture (the picture area is the program's own panel).
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace Stubs
{
    internal enum Zustand { Stop, Pause, Run }

    internal class Wiedergabe
    {
        /// <summary>Fixed byte rate from which the duration follows: 25 frames of 1000 bytes per second.</summary>
        public const double BytesJeSekunde = 25000;

        public readonly string Datei;
        public readonly double Dauer;
        public readonly int Breite = 720;
        public readonly int Höhe = 576;
        public Zustand Zustand = Zustand.Stop;
        private double rate = 1.0;
        private double position;
        private readonly Stopwatch uhr = new Stopwatch();

        // video window
        public IntPtr Owner;
        public int WindowStyle;
        public int Visible = -1;
        public int Left, Top, Width, Height;
        // event notification
        public IntPtr NotifyWindow;
        public int NotifyMessage;
        public IntPtr NotifyParam;

        /// <summary>Opens the file; a missing one throws FileNotFoundException like the graph would fail.</summary>
        public Wiedergabe(string datei)
        {
            using (FileStream fs = new FileStream(datei, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                Datei = datei;
                Dauer = fs.Length / BytesJeSekunde;
                // MPEG-1/2 sequence header 00 00 01 B3: 12 bits width, 12 bits height
                byte[] b = new byte[(int)Math.Min(fs.Length, 65536)];
                int n = fs.Read(b, 0, b.Length);
                for (int i = 0; i + 6 < n; i++)
                {
                    if (b[i] == 0 && b[i + 1] == 0 && b[i + 2] == 1 && b[i + 3] == 0xB3)
                    {
                        int w = (b[i + 4] << 4) | (b[i + 5] >> 4);
                        int h = ((b[i + 5] & 0x0F) << 8) | b[i + 6];
                        if (w > 0 && h > 0)
                        {
                            Breite = w;
                            Höhe = h;
                        }
                        break;
                    }
                }
            }
        }

        public double Position
        {
            get
            {
                double p = position + (Zustand == Zustand.Run ? uhr.Elapsed.TotalSeconds * rate : 0);
                return Math.Max(0, Math.Min(p, Dauer));
            }
            set
            {
                position = Math.Max(0, Math.Min(value, Dauer));
                uhr.Reset();
                if (Zustand == Zustand.Run)
                    uhr.Start();
            }
        }

        public double Rate
        {
            get { return rate; }
            set
            {
                if (value <= 0)
                    throw new ArgumentOutOfRangeException("Rate");
                double p = Position;
                rate = value;
                Position = p;
            }
        }

        public void Setze(Zustand z)
        {
            double p = Position;
            Zustand = z;
            Position = p;
        }

        public void SetWindowPosition(int left, int top, int width, int height)
        {
            Left = left;
            Top = top;
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Current picture as a packed DIB (BITMAPINFOHEADER and 32-bit pixels) of the video size,
        /// a plain grey picture. With no buffer only the needed size is returned.
        /// </summary>
        public int GetCurrentImage(ref int size, IntPtr buffer)
        {
            int nötig = 40 + Breite * Höhe * 4;
            if (buffer == IntPtr.Zero)
            {
                size = nötig;
                return 0;
            }
            if (size < nötig)
                return unchecked((int)0x80070057); // E_INVALIDARG
            byte[] dib = new byte[nötig];
            BitConverter.GetBytes(40).CopyTo(dib, 0);
            BitConverter.GetBytes(Breite).CopyTo(dib, 4);
            BitConverter.GetBytes(Höhe).CopyTo(dib, 8);
            BitConverter.GetBytes((short)1).CopyTo(dib, 12);
            BitConverter.GetBytes((short)32).CopyTo(dib, 14);
            BitConverter.GetBytes(Breite * Höhe * 4).CopyTo(dib, 20);
            for (int i = 40; i < nötig; i += 4)
            {
                dib[i] = dib[i + 1] = dib[i + 2] = 0x80;
                dib[i + 3] = 0xFF;
            }
            Marshal.Copy(dib, 0, buffer, nötig);
            size = nötig;
            return 0;
        }
    }
}
