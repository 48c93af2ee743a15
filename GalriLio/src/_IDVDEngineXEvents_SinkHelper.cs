/*
 * Receives calls through the _IDVDEngineXEvents interface and relays each one to the matching
 * public delegate field, doing nothing when that field is null. Code in this assembly constructs
 * the helper, assigns the delegates it needs and keeps the integer cookie field alongside them.
 * The constructor starts every delegate at null and the cookie at 0. Arguments pass straight
 * through in order, and ref parameters reach the delegate by reference, so anything a handler
 * writes into them, such as the bool flags, flows back to whoever invoked the interface method.
 */
namespace GalriLio {
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM clients
    /// reach this object only through the interfaces it implements, here the event interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IDVDEngineXEvents_SinkHelper : GalriLio._IDVDEngineXEvents {
        
        /// <summary>
        /// Each delegate field is public and may hold a multicast chain; the matching method
        /// invokes the whole chain, and with ref arguments each handler sees what the previous one
        /// wrote.
        /// </summary>
        public GalriLio._IDVDEngineXEvents_OnAVStatusEventHandler m_OnAVStatusDelegate;
        
        public GalriLio._IDVDEngineXEvents_OnEraseErrorEventHandler m_OnEraseErrorDelegate;
        
        public GalriLio._IDVDEngineXEvents_OnEraseStatusEventHandler m_OnEraseStatusDelegate;

        public GalriLio._IDVDEngineXEvents_OnLayoutResetEventHandler m_OnLayoutResetDelegate;

        public GalriLio._IDVDEngineXEvents_OnItemReplaceFileEventHandler m_OnItemReplaceFileDelegate;

        public GalriLio._IDVDEngineXEvents_OnItemEnumEventHandler m_OnItemEnumDelegate;

        public GalriLio._IDVDEngineXEvents_OnItemImagePathChangedEventHandler m_OnItemImagePathChangedDelegate;

        public GalriLio._IDVDEngineXEvents_OnItemRenamedEventHandler m_OnItemRenamedDelegate;
        
        public GalriLio._IDVDEngineXEvents_OnItemRemovedEventHandler m_OnItemRemovedDelegate;

        public GalriLio._IDVDEngineXEvents_OnItemAddedEventHandler m_OnItemAddedDelegate;

        public GalriLio._IDVDEngineXEvents_OnFileVerifyCompleteEventHandler m_OnFileVerifyCompleteDelegate;

        public GalriLio._IDVDEngineXEvents_OnFileVerifyEventHandler m_OnFileVerifyDelegate;

        public GalriLio._IDVDEngineXEvents_OnFileVerifyStartEventHandler m_OnFileVerifyStartDelegate;

        public GalriLio._IDVDEngineXEvents_OnWriteErrorEventHandler m_OnWriteErrorDelegate;

        public GalriLio._IDVDEngineXEvents_OnTrackFileStatusEventHandler m_OnTrackFileStatusDelegate;

        public GalriLio._IDVDEngineXEvents_OnTrackFileWarningEventHandler m_OnTrackFileWarningDelegate;

        public GalriLio._IDVDEngineXEvents_OnWriteStatusEventHandler m_OnWriteStatusDelegate;

        /// <summary>
        /// Held beside the delegates; within this class the constructor sets it to 0 and nothing
        /// here reads it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// With no handler assigned the call returns without touching f, so the caller gets back
        /// the value it passed in. Otherwise a handler may change f by reference. An exception
        /// thrown by a handler is not caught here and reaches the caller.
        /// </summary>
        public void OnAVStatus(int a, GalriLio.eAVStatusCodeX b, string c, short d, int e, ref bool f) {
            if ((m_OnAVStatusDelegate != null)) {
                this.m_OnAVStatusDelegate(a, b, c, d, e, ref f);
                return;
            }
        }

        /// <summary>
        /// b goes by reference, so a handler may alter or replace it and the caller sees the
        /// result.
        /// </summary>
        public void OnEraseError(int a, ref GalriLio.DeviceErrorX b) {
            if ((m_OnEraseErrorDelegate != null)) {
                this.m_OnEraseErrorDelegate(a, ref b);
                return;
            }
        }

        public void OnEraseStatus(int a, GalriLio.eEraseStatusCodeX b, short c) {
            if ((m_OnEraseStatusDelegate != null)) {
                this.m_OnEraseStatusDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// Calls with no ref parameters, like this one, give a handler no way to hand data back; a
        /// null delegate makes them a no-op.
        /// </summary>
        public void OnLayoutReset(int a) {
            if ((m_OnLayoutResetDelegate != null)) {
                this.m_OnLayoutResetDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Both b and d go by reference; with no handler both return exactly as received.
        /// </summary>
        public void OnItemReplaceFile(int a, ref GalriLio.DataItemX b, string c, ref bool d) {
            if ((m_OnItemReplaceFileDelegate != null)) {
                this.m_OnItemReplaceFileDelegate(a, ref b, c, ref d);
                return;
            }
        }

        public void OnItemEnum(int a, ref GalriLio.DataItemX b) {
            if ((m_OnItemEnumDelegate != null)) {
                this.m_OnItemEnumDelegate(a, ref b);
                return;
            }
        }

        public void OnItemImagePathChanged(int a, ref GalriLio.DataItemX b) {
            if ((m_OnItemImagePathChangedDelegate != null)) {
                this.m_OnItemImagePathChangedDelegate(a, ref b);
                return;
            }
        }

        public void OnItemRenamed(int a, ref GalriLio.DataItemX b) {
            if ((m_OnItemRenamedDelegate != null)) {
                this.m_OnItemRenamedDelegate(a, ref b);
                return;
            }
        }

        public void OnItemRemoved(int a, ref GalriLio.DataItemX b) {
            if ((m_OnItemRemovedDelegate != null)) {
                this.m_OnItemRemovedDelegate(a, ref b);
                return;
            }
        }

        public void OnItemAdded(int a, ref GalriLio.DataItemX b) {
            if ((m_OnItemAddedDelegate != null)) {
                this.m_OnItemAddedDelegate(a, ref b);
                return;
            }
        }

        public void OnFileVerifyComplete(int a, int b, int c) {
            if ((m_OnFileVerifyCompleteDelegate != null)) {
                this.m_OnFileVerifyCompleteDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// Eight arguments are forwarded in declared order; only b and h are by reference, so h is
        /// the only bool result that can come back to the caller.
        /// </summary>
        public void OnFileVerify(int a, ref GalriLio.DataItemX b, double c, double d, GalriLio.eFileVerifyStatusCodeX e, int f, int g, ref bool h) {
            if ((m_OnFileVerifyDelegate != null)) {
                this.m_OnFileVerifyDelegate(a, ref b, c, d, e, f, g, ref h);
                return;
            }
        }

        public void OnFileVerifyStart(int a, int b) {
            if ((m_OnFileVerifyStartDelegate != null)) {
                this.m_OnFileVerifyStartDelegate(a, b);
                return;
            }
        }

        /// <summary>
        /// As with the erase error, b is passed by reference and any change a handler makes is
        /// visible to the caller.
        /// </summary>
        public void OnWriteError(int a, ref GalriLio.WriteErrorX b) {
            if ((m_OnWriteErrorDelegate != null)) {
                this.m_OnWriteErrorDelegate(a, ref b);
                return;
            }
        }

        public void OnTrackFileStatus(int a, int b, int c, int d, string e) {
            if ((m_OnTrackFileStatusDelegate != null)) {
                this.m_OnTrackFileStatusDelegate(a, b, c, d, e);
                return;
            }
        }

        /// <summary>
        /// b and d return by reference; d stays as passed when no handler is set.
        /// </summary>
        public void OnTrackFileWarning(int a, ref GalriLio.FileErrorX b, int c, ref bool d) {
            if ((m_OnTrackFileWarningDelegate != null)) {
                this.m_OnTrackFileWarningDelegate(a, ref b, c, ref d);
                return;
            }
        }

        /// <summary>
        /// All eleven arguments pass in the order the interface declares; k is the only one
        /// returned by reference and is left unchanged when no handler is set.
        /// </summary>
        public void OnWriteStatus(int a, short b, int c, int d, short e, short f, short g, int h, int i, GalriLio.eWriteStatusCodeX j, ref bool k) {
            if ((m_OnWriteStatusDelegate != null)) {
                this.m_OnWriteStatusDelegate(a, b, c, d, e, f, g, h, i, j, ref k);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create the helper. The assignments repeat
        /// the defaults fields already get, leaving every event unhandled until a delegate is
        /// assigned.
        /// </summary>
        internal _IDVDEngineXEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnAVStatusDelegate = null;
            m_OnEraseErrorDelegate = null;
            m_OnEraseStatusDelegate = null;
            m_OnLayoutResetDelegate = null;
            m_OnItemReplaceFileDelegate = null;
            m_OnItemEnumDelegate = null;
            m_OnItemImagePathChangedDelegate = null;
            m_OnItemRenamedDelegate = null;
            m_OnItemRemovedDelegate = null;
            m_OnItemAddedDelegate = null;
            m_OnFileVerifyCompleteDelegate = null;
            m_OnFileVerifyDelegate = null;
            m_OnFileVerifyStartDelegate = null;
            m_OnWriteErrorDelegate = null;
            m_OnTrackFileStatusDelegate = null;
            m_OnTrackFileWarningDelegate = null;
            m_OnWriteStatusDelegate = null;
        }
    }
}
