/*
 * Connects COM connection-point events from info-view and converters-view sources to .NET
 * delegates. Each event provider holds a weak reference to the source's connection-point
 * container. On the first handler added, it looks up one connection point by interface ID and
 * starts a sink list. Every add creates a fresh sink helper, advises it on that connection point,
 * and stores the returned cookie and a single delegate on the sink. Every remove finds the first
 * sink holding an equal delegate, unadvises it by its cookie, and releases the connection point
 * when the list held just that one sink. The source calls the sink's interface methods, and each
 * sink forwards only to the delegate it was given; add, remove and Dispose all lock on the
 * provider object itself.
 */
namespace MediumWeightVisualsLib {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Receives info-view event calls from the COM source and forwards each one to the matching
    /// delegate, if one is set. ClassInterfaceType.None means COM reaches it only through the event
    /// interface it implements, and FHidden hides it in the type library. The provider sets just
    /// one delegate field per sink, so a DisplayString call made to a sink created for SetSeverity
    /// finds a null delegate and does nothing.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IWFInfoViewEvents_SinkHelper : _IWFInfoViewEvents {
        /// <summary>
        /// Set by the provider's add_SetSeverity; stays null on every sink created by
        /// add_DisplayString.
        /// </summary>
        public _IWFInfoViewEvents_SetSeverityEventHandler m_SetSeverityDelegate;
        /// <summary>
        /// Set by add_DisplayString; stays null on sinks created by add_SetSeverity.
        /// </summary>
        public _IWFInfoViewEvents_DisplayStringEventHandler m_DisplayStringDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink. The provider hands it back to
        /// Unadvise to end exactly this sink's connection and no other.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Called by the source when it reports a severity. With no handler this is a no-op, which
        /// is the normal case for sinks that carry only a DisplayString handler.
        /// </summary>
        public void SetSeverity(WFINFOVIEWSEVERITY Severity) {
            if ((m_SetSeverityDelegate != null)) {
                m_SetSeverityDelegate(Severity);
            }
        }
        /// <summary>
        /// Text is passed by reference. Whatever string the handler leaves in it goes back to the
        /// caller. With no handler attached it returns unchanged.
        /// </summary>
        public void DisplayString(int Code, ref String Text) {
            if ((m_DisplayStringDelegate != null)) {
                m_DisplayStringDelegate(Code, ref Text);
            }
        }
        /// <summary>
        /// Internal, so only code in this assembly, such as the event provider, creates sinks. Each
        /// starts with cookie 0 and no handlers; the provider fills in the cookie and one delegate
        /// after Advise returns.
        /// </summary>
        internal _IWFInfoViewEvents_SinkHelper() {
            m_dwCookie = 0;
            m_SetSeverityDelegate = null;
            m_DisplayStringDelegate = null;
        }
    }

    /// <summary>
    /// Does the same forwarding as _IWFInfoViewEvents_SinkHelper, but for the IWFInfoViewEvents
    /// interface and its own delegate types. Each event method is a no-op while its delegate field
    /// is null.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IWFInfoViewEvents_SinkHelper : IWFInfoViewEvents {
        /// <summary>
        /// Handler for SetSeverity calls; null means such calls are ignored.
        /// </summary>
        public IWFInfoViewEvents_SetSeverityEventHandler m_SetSeverityDelegate;
        /// <summary>
        /// Handler for DisplayString calls; null means Text returns to the caller unchanged.
        /// </summary>
        public IWFInfoViewEvents_DisplayStringEventHandler m_DisplayStringDelegate;
        /// <summary>
        /// Cookie from Advise, used to unadvise this sink alone.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Forwards the severity unchanged; nothing flows back to the source.
        /// </summary>
        public void SetSeverity(WFINFOVIEWSEVERITY Severity) {
            if ((m_SetSeverityDelegate != null)) {
                m_SetSeverityDelegate(Severity);
            }
        }
        /// <summary>
        /// The string the handler leaves in Text is what goes back to the caller.
        /// </summary>
        public void DisplayString(int Code, ref String Text) {
            if ((m_DisplayStringDelegate != null)) {
                m_DisplayStringDelegate(Code, ref Text);
            }
        }
        /// <summary>
        /// Starts with no handlers and cookie 0, so the sink ignores every call until its fields
        /// are filled in.
        /// </summary>
        internal IWFInfoViewEvents_SinkHelper() {
            m_dwCookie = 0;
            m_SetSeverityDelegate = null;
            m_DisplayStringDelegate = null;
        }
    }

    internal sealed partial class _IWFInfoViewEvents_EventProvider : _IWFInfoViewEvents_Event, System.IDisposable {
        /// <summary>
        /// Weak, so the provider does not keep the COM source alive. Init reads Target, which is
        /// null once the source has been collected; calling FindConnectionPoint through that null
        /// then throws. The first add must therefore happen while the source is still reachable.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one sink per successful add, in add order. It is null before the first add, and
        /// again after the last sink is removed or Dispose runs. Init sets it together with
        /// m_ConnectionPoint, and both are cleared together, so the two are null or non-null at the
        /// same time.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the info-view event interface. Null means not connected, and the
        /// add methods take that as the signal to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Asks the container for the connection point of one event interface and starts an empty
        /// sink list. If the container has no such connection point, the failure HRESULT surfaces
        /// as an exception at the lookup, before either field is assigned, so both stay null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cp = null;
            // The interface ID in Guid's byte-array layout. It must match the event interface the
            // source exposes, or the lookup fails.
            System.Guid riid = new System.Guid(new byte[] { 227, 8, 81, 238, 145, 12, 23, 67, 151, 229, 206, 138, 193, 200, 209, 175 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref riid, out cp);
            m_ConnectionPoint = cp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Adds a handler by opening a new COM connection just for it: connect lazily, create a
        /// sink, advise it, then record the cookie and handler. N handlers mean N Advise calls. The
        /// same handler added twice gets two sinks and runs twice per event.
        /// </summary>
        public void add_SetSeverity(_IWFInfoViewEvents_SetSeverityEventHandler handler) {
            // This is the same monitor as lock(this) in Finalize, so add, remove and Dispose never
            // interleave on one provider.
            System.Threading.Monitor.Enter(this);
            try {
                // True on the first add, and on the first add after the last handler was removed
                // or Dispose ran. Init then reconnects and starts a fresh list.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IWFInfoViewEvents_SinkHelper sinkHelper = new _IWFInfoViewEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the delegate is stored, so an event arriving during this call
                // reaches a sink with no handler and is dropped. If Advise throws, the sink never
                // enters the list and the finally block still releases the lock.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SetSeverityDelegate = handler;
                // Only sinks whose Advise succeeded reach the list, so every listed sink has a
                // cookie to unadvise.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one registration of handler: the first sink, in add order, whose SetSeverity
        /// delegate equals it. Delegate equality compares target and method, so a separately
        /// created delegate for the same method on the same object matches. A handler that was
        /// never added, or a call before any add, changes nothing.
        /// </summary>
        public void remove_SetSeverity(_IWFInfoViewEvents_SetSeverityEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // The count is read once. The loop stops right after its single RemoveAt, so
                    // it never indexes the shrunken list.
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                        _IWFInfoViewEvents_SinkHelper sinkHelper = ((_IWFInfoViewEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The null check skips sinks created for DisplayString, whose SetSeverity
                        // field is always null.
                        if (((sinkHelper.m_SetSeverityDelegate != null) 
                                    && sinkHelper.m_SetSeverityDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Ends only this sink's connection, using the cookie saved when it was
                            // added.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // eventSinkCount is the size before RemoveAt, so 1 means the list is
                            // now empty. Example: add A, add B, then remove A sees 2 and keeps the
                            // connection. Removing B then sees 1, releases the connection point
                            // and nulls both fields, so the next add runs Init again.
                            if ((eventSinkCount == 1)) {
                                // Releases this wrapper's reference to the COM connection point
                                // now, instead of leaving it to garbage collection.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same steps as add_SetSeverity, but the new sink carries only a DisplayString handler.
        /// Sinks of both kinds share one list and one connection point.
        /// </summary>
        public void add_DisplayString(_IWFInfoViewEvents_DisplayStringEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IWFInfoViewEvents_SinkHelper sinkHelper = new _IWFInfoViewEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DisplayStringDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same search as remove_SetSeverity, matching on the DisplayString delegate. The last-sink
        /// test counts sinks of both kinds, so removing the only DisplayString handler keeps the
        /// connection while any SetSeverity sink remains.
        /// </summary>
        public void remove_DisplayString(_IWFInfoViewEvents_DisplayStringEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                        _IWFInfoViewEvents_SinkHelper sinkHelper = ((_IWFInfoViewEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The null check skips sinks created for SetSeverity.
                        if (((sinkHelper.m_DisplayStringDelegate != null) 
                                    && sinkHelper.m_DisplayStringDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((eventSinkCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The container is cast right away, so a non-null object that is not an
        /// IConnectionPointContainer throws InvalidCastException here rather than at the first add.
        /// No connection is made until a handler is added.
        /// </summary>
        public _IWFInfoViewEvents_EventProvider(object container) {
            // false asks for a short weak reference, which stops tracking the object once it
            // becomes unreachable.
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        /// <summary>
        /// Runs the teardown in Finalize, then calls GC.SuppressFinalize on the provider. The
        /// provider stays usable afterwards: a later add finds the connection point null and
        /// reconnects.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Tears down every connection under the same lock as add and remove. Each listed sink is
        /// unadvised by its cookie before the connection point is released, because Unadvise needs
        /// that connection point. If nothing is connected, m_ConnectionPoint is null and nothing
        /// happens, so a second call does nothing.
        /// </summary>
        private void Finalize() {
            lock (this) {
                if ((m_ConnectionPoint != null)) {
                    if ((m_aEventSinkHelpers != null)) {
                        foreach (_IWFInfoViewEvents_SinkHelper sinkHelper in m_aEventSinkHelpers) {
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        // Drops the list as a whole; a later add gets a new one from Init.
                        m_aEventSinkHelpers = null;
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                }
            }
        }
    }

    internal sealed partial class _IConvertersViewEvents_EventProvider : _IConvertersViewEvents_Event, System.IDisposable {
        /// <summary>
        /// Weak reference to the converters-view source. The same rule applies: the source must
        /// still be reachable at the first add.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One _IConvertersViewEvents_SinkHelper per successful add, across all five converter
        /// events. It is null whenever m_ConnectionPoint is null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add, and again after the last removal or Dispose.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Uses the same lazy connection as the info-view provider, for a different event interface
        /// with its own ID.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cp = null;
            // Interface ID bytes for this provider's event interface, distinct from the info-view
            // one.
            System.Guid riid = new System.Guid(new byte[] { 222, 213, 96, 23, 29, 150, 91, 67, 145, 236, 169, 237, 126, 255, 181, 65 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref riid, out cp);
            m_ConnectionPoint = cp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Follows the same steps as the info-view add: lazy Init, a new sink, Advise, then store
        /// the cookie and a single AddConverter delegate. One connection is opened per handler.
        /// </summary>
        public void add_AddConverter(_IConvertersViewEvents_AddConverterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IConvertersViewEvents_SinkHelper sinkHelper = new _IConvertersViewEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the AddConverter field is set on this sink.
                sinkHelper.m_AddConverterDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// All five event kinds share one list, so the eventSinkCount == 1 test counts sinks of
        /// every kind. Example: with one AddConverter and one EditConverter handler, removing the
        /// AddConverter handler sees 2 and keeps the connection.
        /// </summary>
        public void remove_AddConverter(_IConvertersViewEvents_AddConverterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                        _IConvertersViewEvents_SinkHelper sinkHelper = ((_IConvertersViewEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Sinks created for the other four events have a null AddConverter field
                        // and are skipped.
                        if (((sinkHelper.m_AddConverterDelegate != null) 
                                    && sinkHelper.m_AddConverterDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The list held only this sink, so the connection point is released
                            // and both fields reset for a later Init.
                            if ((eventSinkCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds one SelectConverter handler over its own new connection.
        /// </summary>
        public void add_SelectConverter(_IConvertersViewEvents_SelectConverterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IConvertersViewEvents_SinkHelper sinkHelper = new _IConvertersViewEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SelectConverterDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first sink whose SelectConverter delegate equals handler; with no match
        /// nothing changes.
        /// </summary>
        public void remove_SelectConverter(_IConvertersViewEvents_SelectConverterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                        _IConvertersViewEvents_SinkHelper sinkHelper = ((_IConvertersViewEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_SelectConverterDelegate != null) 
                                    && sinkHelper.m_SelectConverterDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((eventSinkCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds one CloneConverter handler over its own new connection.
        /// </summary>
        public void add_CloneConverter(_IConvertersViewEvents_CloneConverterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IConvertersViewEvents_SinkHelper sinkHelper = new _IConvertersViewEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CloneConverterDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first matching CloneConverter registration; a handler added twice must be
        /// removed twice.
        /// </summary>
        public void remove_CloneConverter(_IConvertersViewEvents_CloneConverterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                        _IConvertersViewEvents_SinkHelper sinkHelper = ((_IConvertersViewEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_CloneConverterDelegate != null) 
                                    && sinkHelper.m_CloneConverterDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((eventSinkCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds one RemoveConverter handler over its own new connection.
        /// </summary>
        public void add_RemoveConverter(_IConvertersViewEvents_RemoveConverterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IConvertersViewEvents_SinkHelper sinkHelper = new _IConvertersViewEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_RemoveConverterDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first matching RemoveConverter registration, closing the connection point
        /// only if the list held just that sink.
        /// </summary>
        public void remove_RemoveConverter(_IConvertersViewEvents_RemoveConverterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                        _IConvertersViewEvents_SinkHelper sinkHelper = ((_IConvertersViewEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_RemoveConverterDelegate != null) 
                                    && sinkHelper.m_RemoveConverterDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((eventSinkCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds one EditConverter handler over its own new connection.
        /// </summary>
        public void add_EditConverter(_IConvertersViewEvents_EditConverterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IConvertersViewEvents_SinkHelper sinkHelper = new _IConvertersViewEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_EditConverterDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first matching EditConverter registration, in add order.
        /// </summary>
        public void remove_EditConverter(_IConvertersViewEvents_EditConverterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                        _IConvertersViewEvents_SinkHelper sinkHelper = ((_IConvertersViewEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_EditConverterDelegate != null) 
                                    && sinkHelper.m_EditConverterDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((eventSinkCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Casts at construction, so a non-container fails here. The weak reference lets the source
        /// be collected while this provider lives.
        /// </summary>
        public _IConvertersViewEvents_EventProvider(object container) {
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        /// <summary>
        /// Same teardown as the info-view provider. Every remaining converter sink is unadvised and
        /// the connection point is released.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Unadvises sinks of all five kinds in list order, then releases the connection point; it
        /// does nothing when not connected.
        /// </summary>
        private void Finalize() {
            lock (this) {
                if ((m_ConnectionPoint != null)) {
                    if ((m_aEventSinkHelpers != null)) {
                        foreach (_IConvertersViewEvents_SinkHelper sinkHelper in m_aEventSinkHelpers) {
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        m_aEventSinkHelpers = null;
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                }
            }
        }
    }

    internal sealed partial class IConvertersViewEvents_EventProvider : IConvertersViewEvents_Event, System.IDisposable {
        /// <summary>
        /// Weak reference to the source whose IConvertersViewEvents connection point this provider
        /// uses.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds IConvertersViewEvents_SinkHelper objects, one per successful add, across all five
        /// events.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for IConvertersViewEvents; null means Init runs at the next add.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for IConvertersViewEvents and starts an empty sink list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cp = null;
            // Interface ID bytes for IConvertersViewEvents; they must match what the source's
            // container exposes.
            System.Guid riid = new System.Guid(new byte[] { 82, 41, 215, 205, 182, 94, 205, 65, 141, 70, 196, 9, 42, 130, 216, 128 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref riid, out cp);
            m_ConnectionPoint = cp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Opens a connection for one AddConverter handler. That sink's AddConverter method then
        /// forwards Name and IsOff by reference to it.
        /// </summary>
        public void add_AddConverter(IConvertersViewEvents_AddConverterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                IConvertersViewEvents_SinkHelper sinkHelper = new IConvertersViewEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The other four delegate fields stay null, so this sink ignores the other
                // converter events.
                sinkHelper.m_AddConverterDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first sink, in add order, whose AddConverter delegate equals handler.
        /// </summary>
        public void remove_AddConverter(IConvertersViewEvents_AddConverterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                        IConvertersViewEvents_SinkHelper sinkHelper = ((IConvertersViewEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_AddConverterDelegate != null) 
                                    && sinkHelper.m_AddConverterDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Size before removal was 1, so no sinks of any kind remain and the
                            // connection is released.
                            if ((eventSinkCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Opens a connection for one SelectConverter handler.
        /// </summary>
        public void add_SelectConverter(IConvertersViewEvents_SelectConverterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                IConvertersViewEvents_SinkHelper sinkHelper = new IConvertersViewEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SelectConverterDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first matching SelectConverter registration.
        /// </summary>
        public void remove_SelectConverter(IConvertersViewEvents_SelectConverterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                        IConvertersViewEvents_SinkHelper sinkHelper = ((IConvertersViewEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_SelectConverterDelegate != null) 
                                    && sinkHelper.m_SelectConverterDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((eventSinkCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Opens a connection for one CloneConverter handler.
        /// </summary>
        public void add_CloneConverter(IConvertersViewEvents_CloneConverterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                IConvertersViewEvents_SinkHelper sinkHelper = new IConvertersViewEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CloneConverterDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first matching CloneConverter registration.
        /// </summary>
        public void remove_CloneConverter(IConvertersViewEvents_CloneConverterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                        IConvertersViewEvents_SinkHelper sinkHelper = ((IConvertersViewEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_CloneConverterDelegate != null) 
                                    && sinkHelper.m_CloneConverterDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((eventSinkCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Opens a connection for one RemoveConverter handler.
        /// </summary>
        public void add_RemoveConverter(IConvertersViewEvents_RemoveConverterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                IConvertersViewEvents_SinkHelper sinkHelper = new IConvertersViewEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_RemoveConverterDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first matching RemoveConverter registration.
        /// </summary>
        public void remove_RemoveConverter(IConvertersViewEvents_RemoveConverterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                        IConvertersViewEvents_SinkHelper sinkHelper = ((IConvertersViewEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_RemoveConverterDelegate != null) 
                                    && sinkHelper.m_RemoveConverterDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((eventSinkCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Opens a connection for one EditConverter handler.
        /// </summary>
        public void add_EditConverter(IConvertersViewEvents_EditConverterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                IConvertersViewEvents_SinkHelper sinkHelper = new IConvertersViewEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_EditConverterDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first matching EditConverter registration.
        /// </summary>
        public void remove_EditConverter(IConvertersViewEvents_EditConverterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                        IConvertersViewEvents_SinkHelper sinkHelper = ((IConvertersViewEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_EditConverterDelegate != null) 
                                    && sinkHelper.m_EditConverterDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((eventSinkCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Stores only a weak reference to the container; no COM call happens until the first add.
        /// </summary>
        public IConvertersViewEvents_EventProvider(object container) {
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        /// <summary>
        /// Unadvises all remaining sinks, releases the connection point, then suppresses
        /// finalization.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Runs under the provider's monitor. It unadvises every listed sink before releasing the
        /// connection point they were advised on.
        /// </summary>
        private void Finalize() {
            lock (this) {
                if ((m_ConnectionPoint != null)) {
                    if ((m_aEventSinkHelpers != null)) {
                        foreach (IConvertersViewEvents_SinkHelper sinkHelper in m_aEventSinkHelpers) {
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        m_aEventSinkHelpers = null;
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                }
            }
        }
    }

    /// <summary>
    /// Receives IConvertersViewEvents calls from the source and forwards each to its delegate. The
    /// provider fills exactly one of the five delegate fields, so four of the five methods are
    /// no-ops on any given sink.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IConvertersViewEvents_SinkHelper : IConvertersViewEvents {
        /// <summary>
        /// Set only on sinks created by add_AddConverter.
        /// </summary>
        public IConvertersViewEvents_AddConverterEventHandler m_AddConverterDelegate;
        public IConvertersViewEvents_SelectConverterEventHandler m_SelectConverterDelegate;
        public IConvertersViewEvents_CloneConverterEventHandler m_CloneConverterDelegate;
        public IConvertersViewEvents_RemoveConverterEventHandler m_RemoveConverterDelegate;
        public IConvertersViewEvents_EditConverterEventHandler m_EditConverterDelegate;
        /// <summary>
        /// Cookie from Advise. remove and Finalize pass it to Unadvise to end this sink's
        /// connection alone.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Name and IsOff are passed by reference, so whatever the handler writes goes back to the
        /// source. With no handler, both return exactly as the source sent them.
        /// </summary>
        public void AddConverter(object Sender, String GUID, ref String Name, ref System.Boolean IsOff) {
            if ((m_AddConverterDelegate != null)) {
                m_AddConverterDelegate(Sender, GUID, ref Name, ref IsOff);
            }
        }
        /// <summary>
        /// Takes no by-reference arguments, so nothing flows back to the source from this call.
        /// </summary>
        public void SelectConverter(object Sender, String GUID) {
            if ((m_SelectConverterDelegate != null)) {
                m_SelectConverterDelegate(Sender, GUID);
            }
        }
        /// <summary>
        /// Cancel is passed by reference, so a value the handler assigns reaches the source. With
        /// no handler it is returned unchanged.
        /// </summary>
        public void CloneConverter(object Sender, String GUID, ref System.Boolean Cancel) {
            if ((m_CloneConverterDelegate != null)) {
                m_CloneConverterDelegate(Sender, GUID, ref Cancel);
            }
        }
        /// <summary>
        /// Same by-reference Cancel handling as CloneConverter, forwarded to the RemoveConverter
        /// handler.
        /// </summary>
        public void RemoveConverter(object Sender, String GUID, ref System.Boolean Cancel) {
            if ((m_RemoveConverterDelegate != null)) {
                m_RemoveConverterDelegate(Sender, GUID, ref Cancel);
            }
        }
        /// <summary>
        /// Same by-reference Cancel handling, forwarded to the EditConverter handler.
        /// </summary>
        public void EditConverter(object Sender, String GUID, ref System.Boolean Cancel) {
            if ((m_EditConverterDelegate != null)) {
                m_EditConverterDelegate(Sender, GUID, ref Cancel);
            }
        }
        /// <summary>
        /// Internal constructor. The sink starts with no handlers and cookie 0 until the provider
        /// sets them after Advise.
        /// </summary>
        internal IConvertersViewEvents_SinkHelper() {
            m_dwCookie = 0;
            m_AddConverterDelegate = null;
            m_SelectConverterDelegate = null;
            m_CloneConverterDelegate = null;
            m_RemoveConverterDelegate = null;
            m_EditConverterDelegate = null;
        }
    }
}
