/*
 * Declares the contract by which the native engine calls back into managed code. It has three
 * parts: a dispatch-only COM interface whose members the engine invokes by DispId, a managed-only
 * event interface that mirrors it, and one delegate type per callback. Each delegate repeats its
 * callback's parameters without the marshalling attributes, so a handler gets the same values.
 * Parameters passed by ref let a handler write an answer, such as cancel, ignore or replace, that
 * goes back to the engine when the handler returns.
 */
namespace GalriLio {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The engine's outgoing (source) interface; _IDVDEngineXEvents_SinkHelper implements it and
    /// _IDVDEngineXEvents_Event offers each callback as a .NET event.
    /// </summary>
    [ComImport]
    [Guid("FC14C749-8564-409F-96D4-C249C90D32FB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(4096)]
    public interface _IDVDEngineXEvents {
        /// <summary>
        /// Progress comes at two levels, the whole image and the current track. Each level has a
        /// percentage in a short plus its blocks written and total, and nCurrentTrack of
        /// nTrackCount says which track is meant. bCancel is [In][Out], so a handler that sets it
        /// to true sends that value back to the engine.
        /// </summary>
        [DispId(1)]
        void OnWriteStatus([In] int lImageID, [In] short nImageProgress, [In] int lImageBlocksWritten, [In] int lImageTotalBlocks, [In] short nCurrentTrack, [In] short nTrackCount, [In] short nTrackProgress, [In] int lTrackBlocksWritten, [In] int lTrackTotalBlocks, [In] eWriteStatusCodeX status, [In][Out] ref bool bCancel);
        /// <summary>
        /// objError is passed as an [In][Out] interface pointer, so a handler receives the error
        /// object and could hand a different one back. bIgnoreWarning is the handler's answer,
        /// returned to the engine the same way.
        /// </summary>
        [DispId(2)]
        void OnTrackFileWarning([In] int lImageID, [In][MarshalAs(UnmanagedType.Interface)][Out] ref FileErrorX objError, [In] int nTrackNumber, [In][Out] ref bool bIgnoreWarning);
        [DispId(3)]
        void OnTrackFileStatus([In] int lImageID, [In] int nTrackNumber, [In] int lFileCount, [In] int lFileIndex, [In][MarshalAs(UnmanagedType.BStr)] string sFileName);
        [DispId(4)]
        void OnWriteError([In] int lImageID, [In][MarshalAs(UnmanagedType.Interface)][Out] ref WriteErrorX objError);
        [DispId(5)]
        void OnFileVerifyStart([In] int lImageID, [In] int lFileCount);
        /// <summary>
        /// The byte counts are doubles rather than ints, so files over int.MaxValue (2,147,483,647
        /// bytes, about 2 GB) still fit; a single-layer DVD holds about 4.7 GB. lFileIndex and
        /// lFileCount place the file in the run, and bCancel works as in OnWriteStatus.
        /// </summary>
        [DispId(6)]
        void OnFileVerify([In] int lImageID, [In][MarshalAs(UnmanagedType.Interface)][Out] ref DataItemX objItem, [In] double dFileBytesCompared, [In] double dFileBytesTotal, [In] eFileVerifyStatusCodeX fvStatus, [In] int lFileIndex, [In] int lFileCount, [In][Out] ref bool bCancel);
        /// <summary>
        /// A handler can compare lMatchedFiles with lFileCount: for example, 10 files with 9
        /// matched leaves one file that did not match.
        /// </summary>
        [DispId(7)]
        void OnFileVerifyComplete([In] int lImageID, [In] int lFileCount, [In] int lMatchedFiles);
        /// <summary>
        /// The item callbacks from here through OnItemReplaceFile share one shape: the image ID and
        /// the affected DataItemX, passed by ref as an interface pointer.
        /// </summary>
        [DispId(8)]
        void OnItemAdded([In] int lImageID, [In][MarshalAs(UnmanagedType.Interface)][Out] ref DataItemX objDataItem);
        [DispId(9)]
        void OnItemRemoved([In] int lImageID, [In][MarshalAs(UnmanagedType.Interface)][Out] ref DataItemX objDataItem);
        [DispId(10)]
        void OnItemRenamed([In] int lImageID, [In][MarshalAs(UnmanagedType.Interface)][Out] ref DataItemX objDataItem);
        [DispId(11)]
        void OnItemImagePathChanged([In] int lImageID, [In][MarshalAs(UnmanagedType.Interface)][Out] ref DataItemX objDataItem);
        [DispId(12)]
        void OnItemEnum([In] int lImageID, [In][MarshalAs(UnmanagedType.Interface)][Out] ref DataItemX objDataItem);
        /// <summary>
        /// Besides the item, this callback passes the new source path, and bReplace is the
        /// handler's answer, returned by ref.
        /// </summary>
        [DispId(13)]
        void OnItemReplaceFile([In] int lImageID, [In][MarshalAs(UnmanagedType.Interface)][Out] ref DataItemX objDataItem, [In][MarshalAs(UnmanagedType.BStr)] string sNewSourcePath, [In][Out] ref bool bReplace);
        [DispId(14)]
        void OnLayoutReset([In] int lImageID);
        /// <summary>
        /// The two erase callbacks are keyed by nDeviceIndex, a drive, instead of by an image ID.
        /// </summary>
        [DispId(15)]
        void OnEraseStatus([In] int nDeviceIndex, [In] eEraseStatusCodeX status, [In] short nProgress);
        [DispId(16)]
        void OnEraseError([In] int nDeviceIndex, [In][MarshalAs(UnmanagedType.Interface)][Out] ref DeviceErrorX objError);
        [DispId(17)]
        void OnAVStatus([In] int lImageID, [In] eAVStatusCodeX status, [In][MarshalAs(UnmanagedType.BStr)] string sFileName, [In] short nProgress, [In] int nTrack, [In][Out] ref bool bCancel);
    }

    /// <summary>
    /// Managed-only mirror of the source interface, offering the same seventeen callbacks as events
    /// so that callers can attach handlers with +=. ComVisible(false) keeps it, and the delegates
    /// below, out of COM's view.
    /// </summary>
    [ComVisible(false)]
    public interface _IDVDEngineXEvents_Event {
        event _IDVDEngineXEvents_OnWriteStatusEventHandler OnWriteStatus;
        event _IDVDEngineXEvents_OnTrackFileWarningEventHandler OnTrackFileWarning;
        event _IDVDEngineXEvents_OnTrackFileStatusEventHandler OnTrackFileStatus;
        event _IDVDEngineXEvents_OnWriteErrorEventHandler OnWriteError;
        event _IDVDEngineXEvents_OnFileVerifyStartEventHandler OnFileVerifyStart;
        event _IDVDEngineXEvents_OnFileVerifyEventHandler OnFileVerify;
        event _IDVDEngineXEvents_OnFileVerifyCompleteEventHandler OnFileVerifyComplete;
        event _IDVDEngineXEvents_OnItemAddedEventHandler OnItemAdded;
        event _IDVDEngineXEvents_OnItemRemovedEventHandler OnItemRemoved;
        event _IDVDEngineXEvents_OnItemRenamedEventHandler OnItemRenamed;
        event _IDVDEngineXEvents_OnItemImagePathChangedEventHandler OnItemImagePathChanged;
        event _IDVDEngineXEvents_OnItemEnumEventHandler OnItemEnum;
        event _IDVDEngineXEvents_OnItemReplaceFileEventHandler OnItemReplaceFile;
        event _IDVDEngineXEvents_OnLayoutResetEventHandler OnLayoutReset;
        event _IDVDEngineXEvents_OnEraseStatusEventHandler OnEraseStatus;
        event _IDVDEngineXEvents_OnEraseErrorEventHandler OnEraseError;
        event _IDVDEngineXEvents_OnAVStatusEventHandler OnAVStatus;
    }

    /// <summary>
    /// When several handlers are attached to one of these delegates, they run in order and share
    /// each ref argument. A later handler sees what an earlier one wrote, and the caller receives
    /// the last value, so a handler that sets bCancel to true can be overridden by one after it
    /// that sets it to false.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnWriteStatusEventHandler(int lImageID, short nImageProgress, int lImageBlocksWritten, int lImageTotalBlocks, short nCurrentTrack, short nTrackCount, short nTrackProgress, int lTrackBlocksWritten, int lTrackTotalBlocks, eWriteStatusCodeX status, ref bool bCancel);
    [ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnTrackFileWarningEventHandler(int lImageID, ref FileErrorX objError, int nTrackNumber, ref bool bIgnoreWarning);
    [ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnTrackFileStatusEventHandler(int lImageID, int nTrackNumber, int lFileCount, int lFileIndex, string sFileName);
    [ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnWriteErrorEventHandler(int lImageID, ref WriteErrorX objError);
    [ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnFileVerifyStartEventHandler(int lImageID, int lFileCount);
    [ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnFileVerifyEventHandler(int lImageID, ref DataItemX objItem, double dFileBytesCompared, double dFileBytesTotal, eFileVerifyStatusCodeX fvStatus, int lFileIndex, int lFileCount, ref bool bCancel);
    [ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnFileVerifyCompleteEventHandler(int lImageID, int lFileCount, int lMatchedFiles);
    [ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnItemAddedEventHandler(int lImageID, ref DataItemX objDataItem);
    [ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnItemRemovedEventHandler(int lImageID, ref DataItemX objDataItem);
    [ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnItemRenamedEventHandler(int lImageID, ref DataItemX objDataItem);
    [ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnItemImagePathChangedEventHandler(int lImageID, ref DataItemX objDataItem);
    [ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnItemEnumEventHandler(int lImageID, ref DataItemX objDataItem);
    [ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnItemReplaceFileEventHandler(int lImageID, ref DataItemX objDataItem, string sNewSourcePath, ref bool bReplace);
    [ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnLayoutResetEventHandler(int lImageID);
    [ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnEraseStatusEventHandler(int nDeviceIndex, eEraseStatusCodeX status, short nProgress);
    [ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnEraseErrorEventHandler(int nDeviceIndex, ref DeviceErrorX objError);
    [ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnAVStatusEventHandler(int lImageID, eAVStatusCodeX status, string sFileName, short nProgress, int nTrack, ref bool bCancel);
}
