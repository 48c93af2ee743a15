/*
 * Partial COM wrapper classes whose property accessors and events are extern, and whose accessors
 * are marked MethodImplOptions.InternalCall, so they have no managed body and the runtime carries
 * each call to the native object. The DispId attribute gives each property its IDispatch member
 * ID. DVDEngineXClass carries a write-only license code and the engine's callbacks as .NET events.
 * DataImageXClass carries per-image settings that can be both read and written.
 */
namespace GalriLio
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	public partial class DVDEngineXClass
	{
		/// <summary>
		/// Only a setter is declared, so the license code cannot be read back from managed code;
		/// the string is marshalled as a BSTR that is passed in only.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public virtual extern string LicenseCode { [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)][param: MarshalAs(UnmanagedType.BStr), In()] set; }

		/// <summary>
		/// The engine's callbacks (_IDVDEngineXEvents) as .NET events.
		/// </summary>
		public virtual extern event _IDVDEngineXEvents_OnWriteStatusEventHandler OnWriteStatus;
		/// <summary>
		/// Each event here has the delegate type of the callback of the same name in
		/// _IDVDEngineXEvents, and together they cover all seventeen callbacks, DispId 1 to 17. The
		/// ref parameters in those delegates carry a handler's reply, such as a cancel flag, back
		/// to the engine.
		/// </summary>
		public virtual extern event _IDVDEngineXEvents_OnTrackFileWarningEventHandler OnTrackFileWarning;
		public virtual extern event _IDVDEngineXEvents_OnTrackFileStatusEventHandler OnTrackFileStatus;
		public virtual extern event _IDVDEngineXEvents_OnWriteErrorEventHandler OnWriteError;
		public virtual extern event _IDVDEngineXEvents_OnFileVerifyStartEventHandler OnFileVerifyStart;
		public virtual extern event _IDVDEngineXEvents_OnFileVerifyEventHandler OnFileVerify;
		public virtual extern event _IDVDEngineXEvents_OnFileVerifyCompleteEventHandler OnFileVerifyComplete;
		public virtual extern event _IDVDEngineXEvents_OnItemAddedEventHandler OnItemAdded;
		public virtual extern event _IDVDEngineXEvents_OnItemRemovedEventHandler OnItemRemoved;
		public virtual extern event _IDVDEngineXEvents_OnItemRenamedEventHandler OnItemRenamed;
		public virtual extern event _IDVDEngineXEvents_OnItemImagePathChangedEventHandler OnItemImagePathChanged;
		public virtual extern event _IDVDEngineXEvents_OnItemEnumEventHandler OnItemEnum;
		public virtual extern event _IDVDEngineXEvents_OnItemReplaceFileEventHandler OnItemReplaceFile;
		public virtual extern event _IDVDEngineXEvents_OnLayoutResetEventHandler OnLayoutReset;
		public virtual extern event _IDVDEngineXEvents_OnEraseStatusEventHandler OnEraseStatus;
		public virtual extern event _IDVDEngineXEvents_OnEraseErrorEventHandler OnEraseError;
		public virtual extern event _IDVDEngineXEvents_OnAVStatusEventHandler OnAVStatus;
	}

	public partial class DataImageXClass
	{
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public virtual extern int ImageID { [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Enum-typed properties cross the COM boundary as their underlying integer. A value from
		/// the native side that matches no named member therefore still arrives, as an unnamed enum
		/// value rather than an error.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public virtual extern eVolumeTypeX VolumeType { [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)] set; }

		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public virtual extern eISOLevelX ISOLevel { [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// A bool property defaults to VARIANT_BOOL marshalling in COM interop, where true is -1
		/// and false is 0.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public virtual extern bool UseFileDates { [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)] set; }

		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public virtual extern int WriteSpeed { [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)] set; }

		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public virtual extern bool BufferProtect { [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)] set; }

		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public virtual extern eDataWriteModeX DataWriteMode { [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)] set; }
	}
}
