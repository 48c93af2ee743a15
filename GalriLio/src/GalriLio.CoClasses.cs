/*
 * Declares the COM types of a disc-writing library so that managed code can call it: coclass
 * interfaces first, then the I-interfaces holding the callable methods, then enums for volume,
 * media, feature, status and error codes. Each coclass interface inherits its I-interface. Where
 * it also carries CoClass, C# code may write new DataImageX() to create the named class. The
 * others carry no CoClass and reach the caller as return values, such as DiscInfoX from
 * IDeviceX.GetDiscInfo or FileErrorX from IWriteErrorX.GetFileError. Each coclass interface
 * without CoClass repeats the Guid of its I-interface.
 */
namespace GalriLio {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: each joins the default interface of its class. Under Mono there is no
    /// COM, so DVDEngineX names the managed stand-in (stubs/GalriLio) that `new DVDEngineX()` creates.
    /// </summary>
    [ComImport]
    [Guid("5A47309C-6364-44D9-B441-AE98F0BDCFA5")]
    [CoClass(typeof(DVDEngineStandIn))]
    public interface DVDEngineX : IDVDEngineX, _IDVDEngineXEvents_Event {
    }
    /// <summary>
    /// CoClass works only together with ComImport on the interface; if either attribute is removed,
    /// new DataImageX() no longer compiles.
    /// </summary>
    [ComImport]
    [Guid("639520A1-3657-493E-8326-C88A8E90B4A9")]
    [CoClass(typeof(DataImageXClass))]
    public interface DataImageX : IDataImageX {
    }
    [ComImport]
    [Guid("A232E886-AAA6-4471-98E3-520E09F80D95")]
    [CoClass(typeof(DataItemXClass))]
    public interface DataItemX : IDataItemX {
    }
    [ComImport]
    [Guid("B0190ECA-A831-44BD-9B2E-74000ECA96E2")]
    [CoClass(typeof(AudioCDImageXClass))]
    public interface AudioCDImageX : IAudioCDImageX {
    }
    /// <summary>
    /// Carries CoClass although IWriteErrorX.GetDeviceError also returns it, so an instance can be
    /// created directly or received.
    /// </summary>
    [ComImport]
    [Guid("8A5A6560-9B11-4980-943B-5332A91FC11A")]
    [CoClass(typeof(DeviceErrorXClass))]
    public interface DeviceErrorX : IDeviceErrorX {
    }
    /// <summary>
    /// Without CoClass, new DeviceX() does not compile; the Guid is the one of IDeviceX.
    /// </summary>
    [ComImport]
    [Guid("4E806366-5E1B-44B3-9BA4-27D6FD92613B")]
    public interface DeviceX : IDeviceX {
    }
    [ComImport]
    [Guid("A3E0728E-A455-455F-B2CB-FAA20BC4CCB9")]
    public interface DiscInfoX : IDiscInfoX {
    }
    [ComImport]
    [Guid("6E240A9E-2069-47DA-AF8D-1B82741A86FA")]
    public interface FileLayoutX : IFileLayoutX {
    }
    [ComImport]
    [Guid("214CAB6A-9553-49BF-9445-520EF7431273")]
    public interface VolumeInfoX : IVolumeInfoX {
    }
    [ComImport]
    [Guid("0078C6C8-4B8C-481B-9BF8-8171CFAED9CE")]
    public interface WriteErrorX : IWriteErrorX {
    }
    [ComImport]
    [Guid("D22C4A64-BB8D-4492-92F1-71D46A75509C")]
    public interface FileErrorX : IFileErrorX {
    }
    [ComImport]
    [Guid("87E3D9AE-B421-4849-A366-BF846313F4B1")]
    public interface ExtentX : IExtentX {
    }
    [ComImport]
    [Guid("98E53D1F-5B06-4957-8341-2650B494A08F")]
    public interface BootOptionsX : IBootOptionsX {
    }
    [ComImport]
    [Guid("4B902FA7-FC11-472C-B210-D5BAEE4D5838")]
    public interface DynamicDataImageX : IDynamicDataImageX {
    }

    /// <summary>
    /// A ComImport interface without InterfaceType is dual, and its vtable slots follow declaration
    /// order, so members must not be reordered, removed or inserted; the DispId numbers, counted
    /// from 1 in order here, serve late-bound calls.
    /// </summary>
    [TypeLibType(4288)]
    [Guid("4E806366-5E1B-44B3-9BA4-27D6FD92613B")]
    [ComImport]
    public interface IDeviceX {
        [DispId(1)]
        short GetDeviceIndex();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2)]
        string GetDeviceString();
        /// <summary>
        /// In COM interop a bool is marshalled as VARIANT_BOOL by default, for returns as well as
        /// for the parameters below.
        /// </summary>
        [DispId(3)]
        bool IsWriter();
        [DispId(4)]
        bool Refresh([In] bool bWaitForReady);
        [DispId(5)]
        bool IsFeatureSupported([In] eFeatureX feature);
        /// <summary>
        /// The returned interface pointer is wrapped by the runtime in a callable wrapper typed as
        /// DiscInfoX.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(6)]
        DiscInfoX GetDiscInfo();
        [DispId(7)]
        int GetFreeSpaceBlocks([In] bool bRefresh);
        [DispId(8)]
        int GetWriteSpeedCount();
        [DispId(9)]
        int GetWriteSpeedValue([In] short nIndex);
        [DispId(10)]
        int GetMaxWriteSpeed();
        [DispId(11)]
        double CalculateDisplaySpeed([In] int nWriteSpeed);
        [DispId(12)]
        bool Eject();
        [DispId(13)]
        bool Load();
        [DispId(14)]
        bool EraseDisc([In] bool bQuickErase, [In] int nEraseSpeed);
    }
    [TypeLibType(4288)]
    [Guid("A3E0728E-A455-455F-B2CB-FAA20BC4CCB9")]
    [ComImport]
    public interface IDiscInfoX {
        [DispId(1)]
        eMediaTypeX GetMediaType();
        [DispId(2)]
        bool IsOpen();
        [DispId(3)]
        bool IsErasable();
    }
    [TypeLibType(4288)]
    [Guid("6E240A9E-2069-47DA-AF8D-1B82741A86FA")]
    [ComImport]
    public interface IFileLayoutX {
        [DispId(1)]
        void ResetLayout();
        /// <summary>
        /// The image path starts at the disc root with a backslash; missing parent folders are
        /// made on the way.
        /// </summary>
        [DispId(2)]
        bool AddItem([In][MarshalAs(UnmanagedType.BStr)] string sSourcePath, [In][MarshalAs(UnmanagedType.BStr)] string sImagePath);
        /// <summary>
        /// A source ending in a file pattern ("\*.*") adds the folder's contents under the image
        /// path.
        /// </summary>
        [DispId(3)]
        bool AddFolder([In][MarshalAs(UnmanagedType.BStr)] string sSourcePath, [In][MarshalAs(UnmanagedType.BStr)] string sImagePath);
        [DispId(4)]
        int GetFileCount();
        [DispId(5)]
        int GetFolderCount();
    }
    [TypeLibType(4288)]
    [Guid("214CAB6A-9553-49BF-9445-520EF7431273")]
    [ComImport]
    public interface IVolumeInfoX {
        /// <summary>
        /// One DispId covers both accessors; the attributes on the getter and the setter marshal
        /// the value as BSTR in each direction.
        /// </summary>
        [DispId(1)]
        string VolumeID { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
    [TypeLibType(4288)]
    [Guid("0078C6C8-4B8C-481B-9BF8-8171CFAED9CE")]
    [ComImport]
    public interface IWriteErrorX {
        /// <summary>
        /// The overall code comes first; GetDeviceError and GetFileError lead to the detail
        /// objects, and GetErrorMsg gives a text.
        /// </summary>
        [DispId(1)]
        eWriteErrorCodeX GetWriteErrorCode();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        DeviceErrorX GetDeviceError();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3)]
        FileErrorX GetFileError();
        [DispId(4)]
        int GetSystemErrorCode();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(5)]
        string GetErrorMsg();
    }
    [TypeLibType(4288)]
    [Guid("D22C4A64-BB8D-4492-92F1-71D46A75509C")]
    [ComImport]
    public interface IFileErrorX {
        [DispId(1)]
        eFileErrorCodeX GetFileErrorCode();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2)]
        string GetFileName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3)]
        string GetErrorMsg();
    }
    /// <summary>
    /// Declares no members, so through this interface an object can only be held and passed on, not
    /// called.
    /// </summary>
    [TypeLibType(4288)]
    [Guid("87E3D9AE-B421-4849-A366-BF846313F4B1")]
    [ComImport]
    public interface IExtentX {
    }
    [TypeLibType(4288)]
    [Guid("98E53D1F-5B06-4957-8341-2650B494A08F")]
    [ComImport]
    public interface IBootOptionsX {
    }
    [TypeLibType(4288)]
    [Guid("4B902FA7-FC11-472C-B210-D5BAEE4D5838")]
    [ComImport]
    public interface IDynamicDataImageX {
    }

    /// <summary>
    /// Enum values cross COM as their numbers, so changing an explicit value changes what is sent
    /// and compared.
    /// </summary>
    public enum eVolumeTypeX {
        VOLUMETYPE_ISO9660 = 0,
        VOLUMETYPE_UDF = 1,
        VOLUMETYPE_BRIDGE = 2,
    }
    public enum eISOLevelX {
        ISO_LEVEL_1 = 1,
        ISO_LEVEL_2 = 2,
    }
    public enum eDataWriteModeX {
        DATAWRITEMODE_DISC_AT_ONCE_MODE1 = 0,
    }
    /// <summary>
    /// A number from the library that matches no member still converts to eMediaTypeX and then
    /// shows as that number.
    /// </summary>
    public enum eMediaTypeX {
        MEDIATYPE_UNKNOWN = 0,
        MEDIATYPE_CD_RW = 1,
        MEDIATYPE_DVD_RW = 2,
        MEDIATYPE_DVD_MINUS_RW = 3,
        MEDIATYPE_DVD_PLUS_RW = 4,
        MEDIATYPE_DVD_PLUS_R_DUAL = 5,
    }
    public enum eFeatureX {
        FEATURE_BUTTON_UNDERRUN_PROTECT = 0,
        FEATURE_CDRW_WRITE_CAV = 1,
        FEATURE_DVDRW_WRITE_SEQUENTIAL = 2,
        FEATURE_DVD_MINUS_RW_SEQ_WRITE = 3,
        FEATURE_DVD_PLUS_RW_WRITE = 4,
        FEATURE_DVD_PLUS_R_DL_WRITE = 5,
    }
    /// <summary>
    /// Numbered 0 to 11 in declaration order with no gaps.
    /// </summary>
    public enum eWriteStatusCodeX {
        STATUS_PREPARE_IMAGE = 0,
        STATUS_PREPARE_ERROR = 1,
        STATUS_WRITE_LEAD_IN = 2,
        STATUS_WRITE_TRACK = 3,
        STATUS_CLOSE_TRACK = 4,
        STATUS_WRITE_LEAD_OUT = 5,
        STATUS_UPDATE_SESSION = 6,
        STATUS_CLOSE_SESSION = 7,
        STATUS_CLOSE_DISC = 8,
        STATUS_WRITE_COMPLETE = 9,
        STATUS_WRITE_CANCELED = 10,
        STATUS_WRITE_ERROR = 11,
    }
    /// <summary>
    /// Codes start at 1, so zero, the default of the type, matches no member.
    /// </summary>
    public enum eWriteErrorCodeX {
        WRITE_ERROR_DEVICE = 1,
        WRITE_ERROR_SOURCE_FILE = 2,
        WRITE_ERROR_OUTPUT_FILE = 3,
        WRITE_ERROR_UNKNOWN_SYSTEM = 4,
    }
    public enum eFileErrorCodeX {
        FILE_ERROR_READ = 1,
        FILE_ERROR_WRITE = 2,
    }
    public enum eEraseStatusCodeX {
        STATUS_BEGIN_ERASE = 0,
        STATUS_WAITING = 1,
        STATUS_END_ERASE = 2,
        STATUS_ERASE_ERROR = 3,
    }
    /// <summary>
    /// Declares no named values, so any code of this type can only be handled as its number, e.g.
    /// through an int cast.
    /// </summary>
    public enum eDeviceErrorCodeX {
    }
    public enum eImportErrorCodeX {
    }
    public enum eDVDLayoutErrorCodeX {
    }
    public enum eAudioFileTypeX {
    }
    public enum eAVStatusCodeX {
    }
    public enum eFileVerifyStatusCodeX {
    }
}
