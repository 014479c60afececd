/*
 * Connects COM connection-point events to .NET delegates for several event interfaces. Each event
 * provider finds one connection point on a container that it references only weakly. For every
 * handler added, it creates a fresh sink helper, advises that sink, and keeps the returned cookie
 * with the handler in a list. The sink helpers implement the event interfaces and pass each
 * incoming call to their stored delegate when one is set, with ref arguments passed straight
 * through. Removing the last handler, or calling Dispose, unadvises the sinks and releases the
 * connection point, so the next add begins again with Init.
 */
namespace MediumWeightVisualsLib
{
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    using System;

    /// <summary>
    /// Turns the add and remove accessors for SetSeverity and DisplayString into one advised sink
    /// per handler. The add, remove and cleanup methods all lock on this instance, so they run one
    /// at a time.
    /// </summary>
    internal sealed class IWFInfoViewEvents_EventProvider : IWFInfoViewEvents_Event, IDisposable
    {
        /// <summary>
        /// Holds one sink helper per added handler, in the order they were added. It is null until
        /// the first add, and becomes null again after the last remove or after Dispose.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point found by Init. A null value means nothing is advised, and every add
        /// method takes that as the signal to call Init first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// A weak reference, so the provider does not keep the event source alive. Init reads
        /// Target each time it runs.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Looks up the connection point for the event interface whose IID is built below, then
        /// starts an empty sink list. The container must still be reachable through the weak
        /// reference. Because it replaces the list outright, callers only run it while
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // The IID is built from its sixteen raw bytes. If the container has no connection
            // point for it, FindConnectionPoint fails through interop with an exception, and no
            // state is changed.
            Guid riid = new Guid(new byte[] {
                0xd9, 0xe8, 0x7c, 7, 250, 0xa5, 0x31, 0x43, 0xbb, 0x35, 1, 0x7c, 0xdb, 0xec, 0x8d, 0x65
             });
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call advises a new sink, even for a handler that is already subscribed. The same
        /// handler added twice therefore holds two cookies and needs two removes.
        /// Monitor.Enter(this) is the same monitor that lock(this) takes in Finalize.
        /// </summary>
        public void add_SetSeverity(IWFInfoViewEvents_SetSeverityEventHandler handler)
        {
            int dwCookie;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    // Runs on the first subscription, or on the first one after a full teardown,
                    // and recreates both the connection point and the list.
                    this.Init();
                }
                IWFInfoViewEvents_SinkHelper pUnkSink = new IWFInfoViewEvents_SinkHelper();
                // If Advise throws, the helper never reaches the list, and the finally block still
                // releases the lock.
                this.m_ConnectionPoint.Advise(pUnkSink, out dwCookie);
                // The cookie is the only handle Unadvise accepts for disconnecting exactly this
                // sink.
                pUnkSink.m_dwCookie = dwCookie;
                pUnkSink.m_SetSeverityDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first sink whose SetSeverity delegate equals the handler, unadvises it and
        /// removes it from the list. Nothing happens for an unknown handler, or when no list exists
        /// because nothing was added or everything was already released.
        /// </summary>
        public void remove_SetSeverity(IWFInfoViewEvents_SetSeverityEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is taken before anything is removed, so it still includes the matching
                    // sink. The test count <= 1 below therefore means the last sink is going away.
                    // For example, with three sinks count is 3, one is removed, and the connection
                    // point stays. With one sink count is 1, and everything is released.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        IWFInfoViewEvents_SinkHelper helper = (IWFInfoViewEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_SetSeverityDelegate != null) && helper.m_SetSeverityDelegate.Equals(handler))
                        {
                            // The sink leaves the list before Unadvise is called. The loop then
                            // stops at once, so the index shift caused by RemoveAt never affects
                            // the iteration.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // When the last sink goes, the provider drops its connection point
                                // so that it holds no COM reference while idle.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Nulling both fields returns the provider to its starting state,
                                // and the next add runs Init again.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Works like add_SetSeverity, but stores the handler as the sink's DisplayString delegate,
        /// so this subscription gets its own sink and cookie.
        /// </summary>
        public void add_DisplayString(IWFInfoViewEvents_DisplayStringEventHandler handler)
        {
            int dwCookie;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IWFInfoViewEvents_SinkHelper pUnkSink = new IWFInfoViewEvents_SinkHelper();
                // The sink is advised before its delegate is stored. The cookie and handler are
                // recorded only after Advise succeeds.
                this.m_ConnectionPoint.Advise(pUnkSink, out dwCookie);
                pUnkSink.m_dwCookie = dwCookie;
                pUnkSink.m_DisplayStringDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the DisplayString delegate. Delegate Equals compares the target object and
        /// the method, so a new delegate built over the same method and instance still finds the
        /// subscription.
        /// </summary>
        public void remove_DisplayString(IWFInfoViewEvents_DisplayStringEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // This is the list size before removal. With two sinks, removing one leaves
                    // count at 2, so the remaining sink and the connection point are kept.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        IWFInfoViewEvents_SinkHelper helper = (IWFInfoViewEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_DisplayStringDelegate != null) && helper.m_DisplayStringDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Reached only when the list held one sink: its SetSeverity or
                            // DisplayString subscription was the last, so the whole connection is
                            // released.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when a non-null container does not implement
        /// IConnectionPointContainer. No connection point is looked up until the first add.
        /// </summary>
        public IWFInfoViewEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container, false);
        }

        /// <summary>
        /// Unadvises every sink and releases the connection point.
        /// </summary>
        public void Dispose()
        {
            // The private Finalize method below does the unadvising. GC.SuppressFinalize then
            // tells the runtime not to run a finalizer for this object.
            Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises each remaining sink by its cookie, releases the connection point and clears
        /// both fields, which leaves the provider as if no handler had been added. When the
        /// connection point is already null it does nothing, so a second call has no effect.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // Sinks for both events share this list, so each is unadvised here no
                        // matter which event it was added for.
                        foreach (IWFInfoViewEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        this.m_aEventSinkHelpers = null;
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                }
            }
        }
    }

    /// <summary>
    /// This is the object handed to Advise. COM calls its methods when a _IWorkflowBarEvents event
    /// fires, and each method forwards to its delegate only when that delegate is set. The provider
    /// fills in one delegate per instance, so a sink responds to one event and drops the others.
    /// ClassInterface None exposes only the implemented interface to COM, and FHidden marks the
    /// type as hidden from type-library browsers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IWorkflowBarEvents_SinkHelper : _IWorkflowBarEvents
    {
        /// <summary>
        /// The constructor sets all four delegates to null. The provider assigns only the one that
        /// matches the event being subscribed.
        /// </summary>
        public _IWorkflowBarEvents_AdviseSizeEventHandler m_AdviseSizeDelegate;
        public _IWorkflowBarEvents_AddingCommandEventHandler m_AddingCommandDelegate;
        public _IWorkflowBarEvents_CommandSelectedEventHandler m_CommandSelectedDelegate;
        public _IWorkflowBarEvents_StartingWorkflowEventHandler m_StartingWorkflowDelegate;
        /// <summary>
        /// Cookie returned by Advise and stored by the provider for Unadvise. It stays 0 until
        /// Advise has returned.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly creates sinks. Every field is reset to its
        /// default explicitly.
        /// </summary>
        internal _IWorkflowBarEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_AdviseSizeDelegate = null;
            this.m_AddingCommandDelegate = null;
            this.m_CommandSelectedDelegate = null;
            this.m_StartingWorkflowDelegate = null;
        }

        /// <summary>
        /// Width and Height reach the handler unchanged. With no delegate the call simply returns.
        /// </summary>
        public void AdviseSize(int Width, int Height)
        {
            if (this.m_AdviseSizeDelegate != null)
            {
                this.m_AdviseSizeDelegate(Width, Height);
            }
        }

        /// <summary>
        /// Cancel is passed by reference. Whatever value the handler leaves in it is returned to
        /// the COM caller, and with no handler the caller's value comes back unchanged.
        /// </summary>
        public void AddingCommand(WORKFLOWBARCOMMAND Command, ref bool Cancel)
        {
            if (this.m_AddingCommandDelegate != null)
            {
                this.m_AddingCommandDelegate(Command, ref Cancel);
            }
        }

        /// <summary>
        /// The command value is forwarded as received. There is no ref argument, so nothing flows
        /// back to the caller.
        /// </summary>
        public void CommandSelected(WORKFLOWBARCOMMAND Command)
        {
            if (this.m_CommandSelectedDelegate != null)
            {
                this.m_CommandSelectedDelegate(Command);
            }
        }

        /// <summary>
        /// SkipDefault and Cancel are passed by reference and flow back to the COM caller. Any change
        /// the handler makes to them is what the toolbar receives.
        /// </summary>
        public void StartingWorkflow(object WFHandler, WORKFLOWBARMODE Mode, object Type, bool Continued, ref bool SkipDefault, ref bool Cancel)
        {
            if (this.m_StartingWorkflowDelegate != null)
            {
                this.m_StartingWorkflowDelegate(WFHandler, Mode, Type, Continued, ref SkipDefault, ref Cancel);
            }
        }
    }

    /// <summary>
    /// Same lifecycle as the info view provider, applied to the four _IWorkflowBarEvents events.
    /// All four kinds of sink share one connection point and one list.
    /// </summary>
    internal sealed class _IWorkflowBarEvents_EventProvider : _IWorkflowBarEvents_Event, IDisposable
    {
        /// <summary>
        /// Mixes sinks for all four events. Each remove method picks out its own kind by checking
        /// which delegate is set.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Kept weak so that subscribing to events does not extend the lifetime of the workflow bar
        /// object.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Resolves the _IWorkflowBarEvents connection point from the container and starts a new
        /// list. It is called only while the connection point is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // The raw IID bytes are passed to FindConnectionPoint exactly as written.
            Guid riid = new Guid(new byte[] {
                0xf4, 0x34, 0xda, 0x2f, 0x7a, 0x88, 8, 0x45, 150, 230, 0xf2, 0x40, 0x25, 140, 110, 5
             });
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Adds one sink for AdviseSize. The size values flow from COM to this handler through the
        /// sink's AdviseSize method.
        /// </summary>
        public void add_AdviseSize(_IWorkflowBarEvents_AdviseSizeEventHandler handler)
        {
            int dwCookie;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWorkflowBarEvents_SinkHelper pUnkSink = new _IWorkflowBarEvents_SinkHelper();
                // Advise is called with the lock held, so a concurrent remove cannot see the list
                // half updated.
                this.m_ConnectionPoint.Advise(pUnkSink, out dwCookie);
                pUnkSink.m_dwCookie = dwCookie;
                pUnkSink.m_AdviseSizeDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only the first sink whose AdviseSize delegate equals the handler. Any further
        /// duplicates stay advised until they are removed separately.
        /// </summary>
        public void remove_AdviseSize(_IWorkflowBarEvents_AdviseSizeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // Captured before RemoveAt, so the teardown test below counts the sink being
                    // removed.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IWorkflowBarEvents_SinkHelper helper = (_IWorkflowBarEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_AdviseSizeDelegate != null) && helper.m_AdviseSizeDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With sinks [A, B] and A removed, count is 2, so B and the connection
                            // point are kept. Removing B later sees count 1 and releases
                            // everything.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes to AddingCommand, a handler that can change Cancel for the command being
        /// added.
        /// </summary>
        public void add_AddingCommand(_IWorkflowBarEvents_AddingCommandEventHandler handler)
        {
            int dwCookie;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWorkflowBarEvents_SinkHelper pUnkSink = new _IWorkflowBarEvents_SinkHelper();
                // Each AddingCommand subscriber gets its own advised sink, and the cookie from
                // Advise is stored on that sink.
                this.m_ConnectionPoint.Advise(pUnkSink, out dwCookie);
                pUnkSink.m_dwCookie = dwCookie;
                pUnkSink.m_AddingCommandDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Takes the same lock as the add methods, so the search and the Unadvise see a list that
        /// no other thread is changing.
        /// </summary>
        public void remove_AddingCommand(_IWorkflowBarEvents_AddingCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IWorkflowBarEvents_SinkHelper helper = (_IWorkflowBarEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_AddingCommandDelegate != null) && helper.m_AddingCommandDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The connection point is released only when no sink of any of the
                            // four events remains.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// CommandSelected subscribers are recorded in the same list as the other workflow bar
        /// events.
        /// </summary>
        public void add_CommandSelected(_IWorkflowBarEvents_CommandSelectedEventHandler handler)
        {
            int dwCookie;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWorkflowBarEvents_SinkHelper pUnkSink = new _IWorkflowBarEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(pUnkSink, out dwCookie);
                pUnkSink.m_dwCookie = dwCookie;
                pUnkSink.m_CommandSelectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The null check skips sinks added for other events. The provider never sets their
        /// CommandSelected delegate, because the constructor leaves it null.
        /// </summary>
        public void remove_CommandSelected(_IWorkflowBarEvents_CommandSelectedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IWorkflowBarEvents_SinkHelper helper = (_IWorkflowBarEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_CommandSelectedDelegate != null) && helper.m_CommandSelectedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes to StartingWorkflow. With several handlers, each sink is called separately by
        /// the connection point, and each handler sees whatever SkipDefault and Cancel values COM
        /// passes to that sink.
        /// </summary>
        public void add_StartingWorkflow(_IWorkflowBarEvents_StartingWorkflowEventHandler handler)
        {
            int dwCookie;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWorkflowBarEvents_SinkHelper pUnkSink = new _IWorkflowBarEvents_SinkHelper();
                // One sink per StartingWorkflow handler, advised while the lock is held.
                this.m_ConnectionPoint.Advise(pUnkSink, out dwCookie);
                pUnkSink.m_dwCookie = dwCookie;
                pUnkSink.m_StartingWorkflowDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the StartingWorkflow delegate. Sinks for the other three events are left
        /// untouched.
        /// </summary>
        public void remove_StartingWorkflow(_IWorkflowBarEvents_StartingWorkflowEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IWorkflowBarEvents_SinkHelper helper = (_IWorkflowBarEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_StartingWorkflowDelegate != null) && helper.m_StartingWorkflowDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Tears down only after the final subscription of any kind is gone,
                            // leaving both fields null for the next Init.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Holds the container weakly. A later Init then depends on the container still being
        /// alive.
        /// </summary>
        public _IWorkflowBarEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container, false);
        }

        /// <summary>
        /// Unadvises every sink and releases the connection point.
        /// </summary>
        public void Dispose()
        {
            // Cleanup is shared with the private Finalize method, and GC.SuppressFinalize marks
            // the object as already cleaned up.
            Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs under lock(this), the same monitor the add and remove methods enter. Cleanup
        /// therefore cannot overlap a subscription change.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // Every remaining sink is unadvised, whichever of the four events it was
                        // added for.
                        foreach (_IWorkflowBarEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        this.m_aEventSinkHelpers = null;
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                }
            }
        }
    }

    /// <summary>
    /// Forwards the same way as _IWorkflowBarEvents_SinkHelper, but implements IWorkflowBarEvents
    /// with its own delegate types. The provider sets one delegate per sink, and every call checks
    /// its delegate for null before invoking it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IWorkflowBarEvents_SinkHelper : IWorkflowBarEvents
    {
        public IWorkflowBarEvents_AdviseSizeEventHandler m_AdviseSizeDelegate;
        public IWorkflowBarEvents_AddingCommandEventHandler m_AddingCommandDelegate;
        public IWorkflowBarEvents_CommandSelectedEventHandler m_CommandSelectedDelegate;
        /// <summary>
        /// Set by add_StartingWorkflow. Its ref parameters let the handler's changes travel back
        /// through the sink.
        /// </summary>
        public IWorkflowBarEvents_StartingWorkflowEventHandler m_StartingWorkflowDelegate;
        /// <summary>
        /// Stays 0 until the provider stores the cookie that Advise returned.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal construction keeps sink creation inside this assembly, and all fields start
        /// cleared.
        /// </summary>
        internal IWorkflowBarEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_AdviseSizeDelegate = null;
            this.m_AddingCommandDelegate = null;
            this.m_CommandSelectedDelegate = null;
            this.m_StartingWorkflowDelegate = null;
        }

        /// <summary>
        /// Forwards the two size values unchanged, and does nothing when no AdviseSize handler is
        /// set.
        /// </summary>
        public void AdviseSize(int Width, int Height)
        {
            if (this.m_AdviseSizeDelegate != null)
            {
                this.m_AdviseSizeDelegate(Width, Height);
            }
        }

        /// <summary>
        /// Cancel returns to the COM caller as the handler leaves it.
        /// </summary>
        public void AddingCommand(WORKFLOWBARCOMMAND Command, ref bool Cancel)
        {
            if (this.m_AddingCommandDelegate != null)
            {
                this.m_AddingCommandDelegate(Command, ref Cancel);
            }
        }

        /// <summary>
        /// A single by-value argument is forwarded, and nothing is returned to the COM caller.
        /// </summary>
        public void CommandSelected(WORKFLOWBARCOMMAND Command)
        {
            if (this.m_CommandSelectedDelegate != null)
            {
                this.m_CommandSelectedDelegate(Command);
            }
        }

        /// <summary>
        /// SkipDefault and Cancel are returned to the COM caller, and both are left as received when
        /// no handler is set.
        /// </summary>
        public void StartingWorkflow(object WFHandler, WORKFLOWBARMODE Mode, object Type, bool Continued, ref bool SkipDefault, ref bool Cancel)
        {
            if (this.m_StartingWorkflowDelegate != null)
            {
                this.m_StartingWorkflowDelegate(WFHandler, Mode, Type, Continued, ref SkipDefault, ref Cancel);
            }
        }
    }

    /// <summary>
    /// Provider for the IWorkflowBarEvents interface. It follows the same pattern: Init on first
    /// add, one sink and cookie per handler, and release when the last handler is removed or on
    /// Dispose.
    /// </summary>
    internal sealed class IWorkflowBarEvents_EventProvider : IWorkflowBarEvents_Event, IDisposable
    {
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Looks up the IWorkflowBarEvents connection point with the IID below, and creates the
        /// list the add methods append to.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // This byte array is the IID requested from the container. It is distinct from the one
            // used by the _IWorkflowBarEvents provider.
            Guid riid = new Guid(new byte[] {
                0x63, 0x2c, 140, 0x22, 0x36, 0x36, 230, 70, 0x8f, 0xba, 0xc9, 5, 0xa2, 0xbc, 0xd5, 0xd3
             });
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Called through the event's add accessor. It creates the connection lazily and then
        /// advises a dedicated sink.
        /// </summary>
        public void add_AdviseSize(IWorkflowBarEvents_AdviseSizeEventHandler handler)
        {
            int dwCookie;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IWorkflowBarEvents_SinkHelper pUnkSink = new IWorkflowBarEvents_SinkHelper();
                // The out cookie is copied to the sink right away, so the list never holds a sink
                // without its cookie.
                this.m_ConnectionPoint.Advise(pUnkSink, out dwCookie);
                pUnkSink.m_dwCookie = dwCookie;
                pUnkSink.m_AdviseSizeDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Searches from the front, so with duplicate handlers the earliest subscription is removed
        /// first.
        /// </summary>
        public void remove_AdviseSize(IWorkflowBarEvents_AdviseSizeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        IWorkflowBarEvents_SinkHelper helper = (IWorkflowBarEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_AdviseSizeDelegate != null) && helper.m_AdviseSizeDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The count comes from before the removal, so a value of 1 means the
                            // list is now empty.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers an AddingCommand handler on its own sink, so several handlers each get their
        /// own call from the connection point.
        /// </summary>
        public void add_AddingCommand(IWorkflowBarEvents_AddingCommandEventHandler handler)
        {
            int dwCookie;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IWorkflowBarEvents_SinkHelper pUnkSink = new IWorkflowBarEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(pUnkSink, out dwCookie);
                pUnkSink.m_dwCookie = dwCookie;
                pUnkSink.m_AddingCommandDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvises the first sink holding an equal AddingCommand delegate and leaves all other
        /// sinks advised.
        /// </summary>
        public void remove_AddingCommand(IWorkflowBarEvents_AddingCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        IWorkflowBarEvents_SinkHelper helper = (IWorkflowBarEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_AddingCommandDelegate != null) && helper.m_AddingCommandDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a CommandSelected handler, calling Init first when no connection point is
        /// held.
        /// </summary>
        public void add_CommandSelected(IWorkflowBarEvents_CommandSelectedEventHandler handler)
        {
            int dwCookie;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IWorkflowBarEvents_SinkHelper pUnkSink = new IWorkflowBarEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(pUnkSink, out dwCookie);
                pUnkSink.m_dwCookie = dwCookie;
                pUnkSink.m_CommandSelectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// When no list exists, the call returns without doing anything, since m_aEventSinkHelpers
        /// is null.
        /// </summary>
        public void remove_CommandSelected(IWorkflowBarEvents_CommandSelectedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        IWorkflowBarEvents_SinkHelper helper = (IWorkflowBarEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_CommandSelectedDelegate != null) && helper.m_CommandSelectedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each StartingWorkflow handler is tied to its own cookie so that it can be unadvised on
        /// its own.
        /// </summary>
        public void add_StartingWorkflow(IWorkflowBarEvents_StartingWorkflowEventHandler handler)
        {
            int dwCookie;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IWorkflowBarEvents_SinkHelper pUnkSink = new IWorkflowBarEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(pUnkSink, out dwCookie);
                pUnkSink.m_dwCookie = dwCookie;
                pUnkSink.m_StartingWorkflowDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Releases the connection point only when the removed sink was the last one in the list.
        /// </summary>
        public void remove_StartingWorkflow(IWorkflowBarEvents_StartingWorkflowEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        IWorkflowBarEvents_SinkHelper helper = (IWorkflowBarEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_StartingWorkflowDelegate != null) && helper.m_StartingWorkflowDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The container is stored weakly. The cast only fails for a non-null object that lacks
        /// IConnectionPointContainer.
        /// </summary>
        public IWorkflowBarEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container, false);
        }

        /// <summary>
        /// Unadvises every sink and releases the connection point.
        /// </summary>
        public void Dispose()
        {
            // Delegates the cleanup to Finalize, then stops the runtime from finalizing this
            // object.
            Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Walks the list and unadvises each cookie, then releases the connection point. When
        /// nothing is connected, it leaves the fields unchanged.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        foreach (IWorkflowBarEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        this.m_aEventSinkHelpers = null;
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                }
            }
        }
    }

    /// <summary>
    /// Sink for the single parameterless _IWorkflowCreator event, CreateWorkflow. It calls its
    /// delegate only when one is set, and is otherwise a no-op.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IWorkflowCreator_SinkHelper : _IWorkflowCreator
    {
        /// <summary>
        /// The only handler this sink can carry, set by the provider right after Advise.
        /// </summary>
        public _IWorkflowCreator_CreateWorkflowEventHandler m_CreateWorkflowDelegate;
        /// <summary>
        /// Advise cookie used by the provider to disconnect this sink.
        /// </summary>
        public int m_dwCookie;

        internal _IWorkflowCreator_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_CreateWorkflowDelegate = null;
        }

        /// <summary>
        /// There are no arguments to forward, so a set delegate is simply invoked.
        /// </summary>
        public void CreateWorkflow()
        {
            if (this.m_CreateWorkflowDelegate != null)
            {
                this.m_CreateWorkflowDelegate();
            }
        }
    }

    /// <summary>
    /// Provider for the single _IWorkflowCreator event. A subscription advises a sink, and the last
    /// removal or Dispose unadvises everything and drops the connection point.
    /// </summary>
    internal sealed class _IWorkflowCreator_EventProvider : _IWorkflowCreator_Event, IDisposable
    {
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Finds the _IWorkflowCreator connection point and starts an empty list. Later adds reuse
        /// both until teardown.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // The requested IID, given as sixteen raw bytes.
            Guid riid = new Guid(new byte[] {
                0xf1, 0x52, 0xde, 0x1d, 0xf9, 210, 160, 70, 0x9d, 0xcf, 0x16, 0xff, 0x41, 7, 0x4b, 0x2f
             });
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Advises a fresh sink for each CreateWorkflow handler, so the same handler added twice is
        /// called twice per event.
        /// </summary>
        public void add_CreateWorkflow(_IWorkflowCreator_CreateWorkflowEventHandler handler)
        {
            int dwCookie;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWorkflowCreator_SinkHelper pUnkSink = new _IWorkflowCreator_SinkHelper();
                // The cookie written here is stored on the sink in the next step, keeping each
                // sink and its cookie together in the list.
                this.m_ConnectionPoint.Advise(pUnkSink, out dwCookie);
                pUnkSink.m_dwCookie = dwCookie;
                pUnkSink.m_CreateWorkflowDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only the first equal CreateWorkflow delegate is unadvised and removed, and the loop
        /// stops after that match.
        /// </summary>
        public void remove_CreateWorkflow(_IWorkflowCreator_CreateWorkflowEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // The pre-removal size. With a single subscriber it is 1, and the teardown
                    // branch runs.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IWorkflowCreator_SinkHelper helper = (_IWorkflowCreator_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_CreateWorkflowDelegate != null) && helper.m_CreateWorkflowDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The list held only this sink, so the connection point is released
                            // and both fields are reset for a later Init.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The container is kept only through a WeakReference, and the connection point is found
        /// later by Init.
        /// </summary>
        public _IWorkflowCreator_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container, false);
        }

        /// <summary>
        /// Unadvises every sink and releases the connection point.
        /// </summary>
        public void Dispose()
        {
            // Shares cleanup with Finalize, then suppresses finalization for this object.
            Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Under lock(this), unadvises each cookie in the list and releases the connection point.
        /// Once both fields are null, a repeat call does nothing.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        foreach (_IWorkflowCreator_SinkHelper helper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        this.m_aEventSinkHelpers = null;
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                }
            }
        }
    }

    /// <summary>
    /// Sink for the IWorkflowCreator interface. It forwards the parameterless CreateWorkflow call
    /// to its delegate when one is set.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IWorkflowCreator_SinkHelper : IWorkflowCreator
    {
        public IWorkflowCreator_CreateWorkflowEventHandler m_CreateWorkflowDelegate;
        /// <summary>
        /// Defaults to 0 until a provider stores the cookie returned by Advise.
        /// </summary>
        public int m_dwCookie;

        internal IWorkflowCreator_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_CreateWorkflowDelegate = null;
        }

        /// <summary>
        /// Invokes the stored delegate, and with no delegate it returns without doing anything.
        /// </summary>
        public void CreateWorkflow()
        {
            if (this.m_CreateWorkflowDelegate != null)
            {
                this.m_CreateWorkflowDelegate();
            }
        }
    }
}
