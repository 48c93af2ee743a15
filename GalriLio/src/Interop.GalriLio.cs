/*
 * Managed wrappers for COM classes that work with disc devices, disc images, image items and
 * device errors. Each class is marked ComImport with a Guid, so creating one with new activates
 * the COM class with that id. Each extern InternalCall method has no managed body: the runtime
 * forwards the call to the matching member of an interface the class implements. DVDEngineXClass
 * is the entry point: it hands out DeviceX objects by a short index and creates the DataImageX,
 * AudioCDImageX and DynamicDataImageX objects. Image objects take a DeviceX in WriteDisc and
 * expose a WriteErrorX, and DataItemX objects link to parents, sub-items and extents, so callers
 * can walk them as a tree.
 */
namespace GalriLio
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("51496FEE-8200-4B10-B57C-EB5D64DB28A0")]
	[ClassInterface(ClassInterfaceType.None)]
	[System.Reflection.DefaultMemberAttribute("AudioWriteMode")]
	public partial class AudioCDImageXClass : IAudioCDImageX, AudioCDImageX
	{
		/// <summary>
		/// The result is marshaled as a COM interface pointer and wrapped in a runtime callable
		/// wrapper. A null pointer from the COM side arrives as null, so check it before use.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public virtual extern WriteErrorX GetWriteError();

		/// <summary>
		/// DispId values record the dispatch identifiers used by late-bound (IDispatch) callers.
		/// They must stay aligned with the matching interface member, because renumbering one
		/// breaks name-to-id lookups made through the class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public virtual extern void CancelWrite();

		/// <summary>
		/// The device is passed as an interface pointer with In-only direction, so it is not
		/// replaced on return. It comes from the same kind of DeviceX that
		/// DVDEngineXClass.GetDevice returns.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public virtual extern bool WriteDisc([MarshalAs(UnmanagedType.Interface), In()]DeviceX device);

		/// <summary>
		/// sFileName is converted to a BSTR only for the duration of the call. A null string
		/// crosses as a null BSTR. The int result is returned unchanged from the COM side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public virtual extern int InsertTrack([MarshalAs(UnmanagedType.BStr), In()]string sFileName, [In()]int nTrack);

		/// <summary>
		/// The track is identified by the same int numbering that InsertTrack takes and that the
		/// GetTrack* accessors use.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public virtual extern bool RemoveTrack([In()]int nTrack);

		/// <summary>
		/// The count comes back as a plain 32-bit int from the COM side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public virtual extern int GetTrackCount();

		/// <summary>
		/// The returned BSTR is copied into a managed string, and the marshaler frees the native
		/// buffer afterwards.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetTrackFileName([In()]int nTrack);

		/// <summary>
		/// The enum crosses as its underlying integer. A value with no named member in
		/// eAudioFileTypeX still arrives unchanged, so a switch on the result needs a default
		/// branch.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public virtual extern eAudioFileTypeX GetTrackAudioFileType([In()]int nTrack);

		/// <summary>
		/// The size is in blocks, as an int, and is not converted to bytes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public virtual extern int GetTrackSizeBlocks([In()]int nTrack);

		/// <summary>
		/// Takes no arguments and returns nothing, so its outcome has to be observed through
		/// GetTrackCount.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public virtual extern void ClearTracks();

		/// <summary>
		/// The block count is an int. Convert it to long before multiplying by a block size, or the
		/// product can overflow Int32.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public virtual extern int GetImageSizeBlocks();
	}

	[ComImport]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	[System.Runtime.InteropServices.ComSourceInterfacesAttribute("GalriLio._IDVDEngineXEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("C2FBBB5F-6FF7-4F6B-93A3-7EDB509AA938")]
	public partial class DVDEngineXClass : IDVDEngineX, DVDEngineX, _IDVDEngineXEvents_Event
	{
		/// <summary>
		/// No MarshalAs is given, so in COM interop the bool crosses as a VARIANT_BOOL, both for
		/// the argument and for the result.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public virtual extern bool Initialize([In()]bool bUseASPI);

		/// <summary>
		/// The result is a bool marshaled from a VARIANT_BOOL. It takes no arguments, so it can be
		/// queried independently of Initialize's argument.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public virtual extern bool IsASPIAvailable();

		/// <summary>
		/// The count is a short, with a maximum of 32,767. It is the same type that GetDevice takes
		/// as its index, so a loop over devices should use short, or cast, to match.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public virtual extern short GetDeviceCount();

		/// <summary>
		/// The returned DeviceX is a wrapped interface pointer, and the same object can be passed
		/// to the WriteDisc, WriteDiscFromImageFile and ImportDiscSession methods of the image
		/// classes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public virtual extern DeviceX GetDevice([In()]short nIndex);

		/// <summary>
		/// The log file name travels as a BSTR. bCreateNew is a separate VARIANT_BOOL flag passed
		/// alongside it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public virtual extern bool EnableLog([MarshalAs(UnmanagedType.BStr), In()]string sLogFileName, [In()]bool bCreateNew);

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public virtual extern void DisableLog();

		/// <summary>
		/// sMsg is marshaled to a BSTR for the call only, and nothing is returned.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public virtual extern void LogMessage([MarshalAs(UnmanagedType.BStr), In()]string sMsg);

		/// <summary>
		/// Both this method and GetVersion return BSTRs that are copied into managed strings.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetLibraryBuild();

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetVersion();

		/// <summary>
		/// DispId 12 follows 10, with no member numbered 11 in this class. The result is a new
		/// wrapped DataImageX interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public virtual extern DataImageX CreateDataImage();

		/// <summary>
		/// Returns an AudioCDImageX, the interface that AudioCDImageXClass above implements.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public virtual extern AudioCDImageX CreateAudioCDImage();

		/// <summary>
		/// Returns a DynamicDataImageX as a wrapped interface pointer. A null pointer arrives as
		/// null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public virtual extern DynamicDataImageX CreateDynamicDataImage();

		/// <summary>
		/// Returns a bool marshaled from a VARIANT_BOOL.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public virtual extern bool RescanDevices();
	}

	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[System.Reflection.DefaultMemberAttribute("DVDVideoMode")]
	[Guid("E2CF7A4D-056A-48FD-80C4-3F269335188A")]
	public partial class DataImageXClass : IDataImageX, DataImageX
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public virtual extern bool IsImported();

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public virtual extern bool SetBootableMode([In()]bool bEnable);

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public virtual extern bool GetBootableMode();

		/// <summary>
		/// The file layout, volume info and boot options getters each return a separate interface
		/// pointer, wrapped on arrival.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public virtual extern FileLayoutX GetFileLayout();

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public virtual extern VolumeInfoX GetVolumeInfo();

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public virtual extern BootOptionsX GetBootOptions();

		/// <summary>
		/// The folder path is passed as a BSTR. Retrieve failures through GetDVDLayoutError, which
		/// returns its own enum type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		public virtual extern bool AddDVDVideoLayout([MarshalAs(UnmanagedType.BStr), In()]string sVideoTSFolder);

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		public virtual extern WriteErrorX GetWriteError();

		/// <summary>
		/// Import failures and DVD layout failures come back as two distinct enums. Each crosses as
		/// its underlying integer, and an unnamed value is passed through as is.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(23)]
		public virtual extern eImportErrorCodeX GetImportError();

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(24)]
		public virtual extern eDVDLayoutErrorCodeX GetDVDLayoutError();

		/// <summary>
		/// The block size and block count are both ints. For the total size, widen to long before
		/// multiplying: 1,100,000 blocks × 2048 = 2,252,800,000, which exceeds Int32.MaxValue
		/// (2,147,483,647).
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(25)]
		public virtual extern int GetBlockSize();

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(26)]
		public virtual extern int GetImageSizeBlocks();

		/// <summary>
		/// The size in bytes is a double, which holds whole numbers exactly up to 2^53. That lets
		/// it represent sizes beyond the roughly 2 GiB limit of an int.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(27)]
		public virtual extern double GetImageSizeBytes();

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(28)]
		public virtual extern void CancelWrite();

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(29)]
		public virtual extern bool WriteDisc([MarshalAs(UnmanagedType.Interface), In()]DeviceX device);

		/// <summary>
		/// The image file path travels as a BSTR and the device as an interface pointer. Both are
		/// In-only.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(30)]
		public virtual extern bool WriteDiscFromImageFile([MarshalAs(UnmanagedType.BStr), In()]string sImageFilePath, [MarshalAs(UnmanagedType.Interface), In()]DeviceX device);

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(31)]
		public virtual extern bool SaveImageFile([MarshalAs(UnmanagedType.BStr), In()]string sOutputPath);

		/// <summary>
		/// The session number is a short, like the device index, and the volume type is an
		/// eVolumeTypeX enum passed by value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(32)]
		public virtual extern bool ImportDiscSession([MarshalAs(UnmanagedType.Interface), In()]DeviceX device, [In()]eVolumeTypeX type, [In()]short nSession);

		/// <summary>
		/// The path and the volume type are marshaled as in ImportDiscSession, but a file path
		/// replaces the device and the session number.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(33)]
		public virtual extern bool ImportImageFile([MarshalAs(UnmanagedType.BStr), In()]string sImageFilePath, [In()]eVolumeTypeX type);
	}

	/// <summary>
	/// Wraps one item of an image. It implements IDataItemX and DataItemX and carries no
	/// DefaultMember. Its getters return related items as further DataItemX wrappers, so each step
	/// through the tree is a separate COM call.
	/// </summary>
	[ComImport]
	[Guid("14725AC8-AAAB-48E5-914E-26BE824FEBE9")]
	[ClassInterface(ClassInterfaceType.None)]
	public class DataItemXClass : IDataItemX, DataItemX
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public virtual extern bool IsFolder();

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public virtual extern DataItemX GetParentFolder();

		/// <summary>
		/// The DateTime crosses as an OLE Automation DATE, which carries no DateTimeKind. The Kind
		/// of the value read back is not preserved.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public virtual extern DateTime GetFileTime();

		/// <summary>
		/// The same DATE conversion applies here, so any time-zone meaning of FileDate is lost
		/// across the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public virtual extern void SetFileTime([In()]DateTime FileDate);

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public virtual extern bool GetIsHidden();

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public virtual extern void SetIsHidden([In()]bool bHide);

		/// <summary>
		/// Several name and path getters each return their own BSTR, which is copied into a managed
		/// string and freed by the marshaler.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSourceFilePath();

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetImagePath();

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetImageName();

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetISOName();

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetJolietName();

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetUDFName();

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPreviousImagePath();

		/// <summary>
		/// The value is a 32-bit int, so it cannot hold a 64-bit value without truncation.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public virtual extern void SetInstanceData([In()]int lData);

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public virtual extern int GetInstanceData();

		/// <summary>
		/// Like GetImageSizeBytes, the size is returned as a double rather than an int.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public virtual extern double GetFileSize();

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public virtual extern bool IsImported();

		/// <summary>
		/// Use the count returned here as the bound for the int index passed to GetExtent.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public virtual extern int GetExtentCount();

		/// <summary>
		/// Each call returns a fresh wrapped ExtentX interface pointer. A null pointer arrives as
		/// null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		public virtual extern ExtentX GetExtent([In()]int lIndex);

		/// <summary>
		/// Use the count returned here as the bound for the int index passed to GetSubItem.
		/// Recursing through GetSubItem walks the item tree.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		public virtual extern int GetSubItemCount();

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		public virtual extern DataItemX GetSubItem([In()]int lIndex);
	}

	/// <summary>
	/// Wraps a device error. Its DefaultMember names GetErrorContextMsg, which carries DispId 0
	/// (DISPID_VALUE), so late-bound callers asking for the default value reach that method.
	/// </summary>
	[ComImport]
	[System.Reflection.DefaultMemberAttribute("GetErrorContextMsg")]
	[Guid("6DC0CC9C-776F-4B7D-9CDE-4744691918A8")]
	[ClassInterface(ClassInterfaceType.None)]
	public class DeviceErrorXClass : IDeviceErrorX, DeviceErrorX
	{
		/// <summary>
		/// DispId 0 marks this as the value member for IDispatch, matching the
		/// DefaultMemberAttribute on the class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public virtual extern string GetErrorContextMsg();

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public virtual extern string GetSenseErrorMsg();

		/// <summary>
		/// The error code crosses as the underlying integer of eDeviceErrorCodeX, and an unnamed
		/// code is passed through unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public virtual extern eDeviceErrorCodeX GetDeviceErrorCode();

		/// <summary>
		/// The sense string is returned as a BSTR and copied into a managed string, separately from
		/// GetSenseErrorMsg.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public virtual extern string GetSenseString();
	}
}
