// Stand-in for WIBUKEYLib (WIBU-KEY licence dongle interop) and the namespace WIBU.
// It always finds no subsystem, no box and no entry: every cursor is at EOF at once, every code
// and added datum reads 0, whatever is set on it. Nothing here can grant a licence.
using System;
using System.Runtime.InteropServices;

namespace WIBUKEYLib
{
    [ComImport, Guid("6d1c3a4e-2f80-4b8e-9a51-5e0b7c4d2a11"), CoClass(typeof(WibukeyClass))]
    public interface Wibukey
    {
        bool WkBoxSimUsed { get; set; }
        int FirmCode { get; set; }
        int UserCode { get; set; }
        void CheckBox();
        UsedSubsystem UsedSubsystem { get; }
        UsedWibuBox UsedWibuBox { get; }
        UsedBoxEntry UsedBoxEntry { get; }
        UsedAddedEntry UsedAddedEntry { get; }
    }

    public interface UsedSubsystem
    {
        int MoveType { get; set; }
        bool EOF { get; }
        void MoveFirst();
        void MoveNext();
        void Select();
    }

    public interface UsedWibuBox
    {
        bool EOF { get; }
        void MoveFirst();
        void MoveNext();
    }

    public interface UsedBoxEntry
    {
        int MoveType { get; set; }
        bool EOF { get; }
        void MoveFirst();
        int FirmCode { get; }
        int UserCode { get; }
    }

    public interface UsedAddedEntry
    {
        int AddedDataHigh { get; }
        int AddedDataLow { get; }
    }

    /// <summary>Dongle access without any dongle: no box is ever found.</summary>
    public class WibukeyClass : Wibukey
    {
        private readonly WIBU.KeineBox keineBox = new WIBU.KeineBox();

        public bool WkBoxSimUsed { get { return false; } set { } }
        public int FirmCode { get { return 0; } set { } }
        public int UserCode { get { return 0; } set { } }
        public void CheckBox() { }
        public UsedSubsystem UsedSubsystem { get { return keineBox; } }
        public UsedWibuBox UsedWibuBox { get { return keineBox; } }
        public UsedBoxEntry UsedBoxEntry { get { return keineBox; } }
        public UsedAddedEntry UsedAddedEntry { get { return keineBox; } }
    }
}

namespace WIBU
{
    using WIBUKEYLib;

    /// <summary>The empty result of every dongle query: at EOF at once, all values 0.</summary>
    public class KeineBox : UsedSubsystem, UsedWibuBox, UsedBoxEntry, UsedAddedEntry
    {
        public int MoveType { get { return 0; } set { } }
        public bool EOF { get { return true; } }
        public void MoveFirst() { }
        public void MoveNext() { }
        public void Select() { }
        public int FirmCode { get { return 0; } }
        public int UserCode { get { return 0; } }
        public int AddedDataHigh { get { return 0; } }
        public int AddedDataLow { get { return 0; } }
    }
}
