/*
 * Declares COM interop interfaces so managed code can call a native engine through dual,
 * dispatch-capable vtables. The engine interface hands out device and image objects. The image
 * interfaces take a device object when they write or import. The item and error interfaces
 * describe results, and two callback contracts are called with progress and verification data. No
 * method sets PreserveSig, so each native call returns an HRESULT that the runtime turns into an
 * exception on failure, and the declared return value is the hidden retval.
 */
namespace GalriLio {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The flag value 4288 is 4096 + 128 + 64: dispatchable, non-extensible and dual. Member order
    /// here must match the native vtable order, so inserting or reordering members breaks
    /// early-bound calls even when every DispId stays the same.
    /// </summary>
    [TypeLibType(4288)]
    [Guid("5A47309C-6364-44D9-B441-AE98F0BDCFA5")]
    [ComImport]
    public interface IDVDEngineX {
        /// <summary>
        /// Unmarked bool parameters and returns in these interfaces marshal as 16-bit VARIANT_BOOL
        /// values, not as the 4-byte Win32 BOOL.
        /// </summary>
        [DispId(1)]
        bool Initialize([In] bool bUseASPI);
        [DispId(2)]
        string LicenseCode { [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(3)]
        bool IsASPIAvailable();
        [DispId(4)]
        short GetDeviceCount();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5)]
        DeviceX GetDevice([In] short nIndex);
        [DispId(6)]
        bool EnableLog([In][MarshalAs(UnmanagedType.BStr)] string sLogFileName, [In] bool bCreateNew);
        [DispId(7)]
        void DisableLog();
        [DispId(8)]
        void LogMessage([In][MarshalAs(UnmanagedType.BStr)] string sMsg);
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLibraryBuild();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(10)]
        string GetVersion();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(12)]
        DataImageX CreateDataImage();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(13)]
        AudioCDImageX CreateAudioCDImage();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(14)]
        DynamicDataImageX CreateDynamicDataImage();
        [DispId(15)]
        bool RescanDevices();
    }
    /// <summary>
    /// Uses the same 4288 flags as the engine interface, so the vtable order rule applies here too.
    /// </summary>
    [TypeLibType(4288)]
    [DefaultMember("DVDVideoMode")]
    [Guid("639520A1-3657-493E-8326-C88A8E90B4A9")]
    [ComImport]
    public interface IDataImageX {
        [DispId(1)]
        int ImageID { get; set; }
        [DispId(2)]
        eVolumeTypeX VolumeType { get; set; }
        [DispId(3)]
        eISOLevelX ISOLevel { get; set; }
        [DispId(4)]
        bool UseFileDates { get; set; }
        [DispId(7)]
        bool IsImported();
        [DispId(8)]
        bool SetBootableMode([In] bool bEnable);
        [DispId(9)]
        bool GetBootableMode();
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FileLayoutX GetFileLayout();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(11)]
        VolumeInfoX GetVolumeInfo();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(12)]
        BootOptionsX GetBootOptions();
        [DispId(13)]
        int WriteSpeed { get; set; }
        [DispId(14)]
        bool BufferProtect { get; set; }
        [DispId(15)]
        eDataWriteModeX DataWriteMode { get; set; }
        /// <summary>
        /// DispIds switch between hex and decimal from here on. 0x15 is 21, 0x1d is 29, 30 is 0x1e
        /// and 0x21 is 33, so these members run as one unbroken sequence from 21 to 33.
        /// </summary>
        [DispId(0x15)]
        bool AddDVDVideoLayout([In][MarshalAs(UnmanagedType.BStr)] string sVideoTSFolder);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x16)]
        WriteErrorX GetWriteError();
        [DispId(0x17)]
        eImportErrorCodeX GetImportError();
        [DispId(0x18)]
        eDVDLayoutErrorCodeX GetDVDLayoutError();
        [DispId(0x19)]
        int GetBlockSize();
        [DispId(0x1a)]
        int GetImageSizeBlocks();
        /// <summary>
        /// The byte size comes back as a double, which holds whole numbers exactly up to 2^53, far
        /// beyond the int range used for the block count.
        /// </summary>
        [DispId(0x1b)]
        double GetImageSizeBytes();
        [DispId(0x1c)]
        void CancelWrite();
        [DispId(0x1d)]
        bool WriteDisc([In][MarshalAs(UnmanagedType.Interface)] DeviceX device);
        [DispId(30)]
        bool WriteDiscFromImageFile([In][MarshalAs(UnmanagedType.BStr)] string sImageFilePath, [In][MarshalAs(UnmanagedType.Interface)] DeviceX device);
        [DispId(0x1f)]
        bool SaveImageFile([In][MarshalAs(UnmanagedType.BStr)] string sOutputPath);
        /// <summary>
        /// The session number is a 16-bit short, and the volume type crosses the boundary as the
        /// enum's underlying integer.
        /// </summary>
        [DispId(0x20)]
        bool ImportDiscSession([In][MarshalAs(UnmanagedType.Interface)] DeviceX device, [In] eVolumeTypeX type, [In] short nSession);
        [DispId(0x21)]
        bool ImportImageFile([In][MarshalAs(UnmanagedType.BStr)] string sImageFilePath, [In] eVolumeTypeX type);
    }
    [Guid("A232E886-AAA6-4471-98E3-520E09F80D95")]
    [TypeLibType(4288)]
    [ComImport]
    public interface IDataItemX {
        [DispId(1)]
        bool IsFolder();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        DataItemX GetParentFolder();
        /// <summary>
        /// DateTime marshals as an OLE Automation DATE, a double-based date value, and SetFileTime
        /// passes it back in the same form.
        /// </summary>
        [DispId(3)]
        DateTime GetFileTime();
        [DispId(4)]
        void SetFileTime([In] DateTime FileDate);
        [DispId(5)]
        bool GetIsHidden();
        [DispId(6)]
        void SetIsHidden([In] bool bHide);
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSourceFilePath();
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetImagePath();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(9)]
        string GetImageName();
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetISOName();
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetJolietName();
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUDFName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(13)]
        string GetPreviousImagePath();
        [DispId(14)]
        void SetInstanceData([In] int lData);
        [DispId(15)]
        int GetInstanceData();
        /// <summary>
        /// The file size is a double, like the image byte size. The int index of GetExtent and
        /// GetSubItem pairs with the int results of GetExtentCount and GetSubItemCount.
        /// </summary>
        [DispId(0x10)]
        double GetFileSize();
        [DispId(0x11)]
        bool IsImported();
        [DispId(0x12)]
        int GetExtentCount();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x13)]
        ExtentX GetExtent([In] int lIndex);
        [DispId(20)]
        int GetSubItemCount();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x15)]
        DataItemX GetSubItem([In] int lIndex);
    }
    [TypeLibType(4288)]
    [DefaultMember("AudioWriteMode")]
    [Guid("B0190ECA-A831-44BD-9B2E-74000ECA96E2")]
    [ComImport]
    public interface IAudioCDImageX {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(6)]
        WriteErrorX GetWriteError();
        [DispId(7)]
        void CancelWrite();
        [DispId(8)]
        bool WriteDisc([In][MarshalAs(UnmanagedType.Interface)] DeviceX device);
        /// <summary>
        /// Returns an int and takes an int track position. The track getters below take the same
        /// int track number.
        /// </summary>
        [DispId(9)]
        int InsertTrack([In][MarshalAs(UnmanagedType.BStr)] string sFileName, [In] int nTrack);
        [DispId(10)]
        bool RemoveTrack([In] int nTrack);
        [DispId(11)]
        int GetTrackCount();
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTrackFileName([In] int nTrack);
        [DispId(13)]
        eAudioFileTypeX GetTrackAudioFileType([In] int nTrack);
        [DispId(14)]
        int GetTrackSizeBlocks([In] int nTrack);
        [DispId(15)]
        void ClearTracks();
        [DispId(0x10)]
        int GetImageSizeBlocks();
    }
    /// <summary>
    /// DispId 0 on GetErrorContextMsg is DISPID_VALUE, so late-bound callers that read the object's
    /// default value get that message, and the DefaultMember attribute names the same member for
    /// reflection.
    /// </summary>
    [Guid("8A5A6560-9B11-4980-943B-5332A91FC11A")]
    [DefaultMember("GetErrorContextMsg")]
    [ComImport]
    [TypeLibType(4288)]
    public interface IDeviceErrorX {
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0)]
        string GetErrorContextMsg();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1)]
        string GetSenseErrorMsg();
        [DispId(2)]
        eDeviceErrorCodeX GetDeviceErrorCode();
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSenseString();
    }

    /// <summary>
    /// Flags 4160 are 4096 + 64, dispatchable and dual without the non-extensible bit. A managed
    /// class that implements this interface exposes OnAVStatus to COM callers under DispId 1.
    /// </summary>
    [TypeLibType(4160)]
    [Guid("DC24F973-DF48-4149-AAD3-E82A32650EFA")]
    [ComImport]
    public interface IAudioVideoCBX {
        /// <summary>
        /// bCancel is passed by reference in both directions, so a value the implementation stores
        /// in it is copied back to the caller when the call returns. Progress is a 16-bit short.
        /// </summary>
        [DispId(1)]
        void OnAVStatus([In] int lImageID, [In] eAVStatusCodeX status, [In][MarshalAs(UnmanagedType.BStr)] string sFileName, [In] short nProgress, [In] int nTrack, [In][Out] ref bool bCancel);
    }
    [TypeLibType(4160)]
    [Guid("BAA78696-42E2-40DD-83E8-B29662CB4D64")]
    [ComImport]
    public interface IDataVerifyCBX {
        [DispId(1)]
        void OnFileVerifyStart([In] int lImageID, [In] int lFileCount);
        /// <summary>
        /// objItem is also passed by reference in both directions, so an implementation can replace
        /// the interface pointer the caller holds. The compared and total byte counts are doubles,
        /// like the other size values.
        /// </summary>
        [DispId(2)]
        void OnFileVerify([In] int lImageID, [In][MarshalAs(UnmanagedType.Interface)][Out] ref DataItemX objItem, [In] double dFileBytesCompared, [In] double dFileBytesTotal, [In] eFileVerifyStatusCodeX fvStatus, [In] int lFileIndex, [In] int lFileCount, [In][Out] ref bool bCancel);
        /// <summary>
        /// Takes the total file count and the matched file count as separate ints, so a caller can
        /// compare the two.
        /// </summary>
        [DispId(3)]
        void OnFileVerifyComplete([In] int lImageID, [In] int lFileCount, [In] int lMatchedFiles);
    }
}
