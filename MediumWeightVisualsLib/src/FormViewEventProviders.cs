/*
 * Two COM event providers turn .NET event subscriptions into COM connection-point advisories: the
 * first class serves four events and the second serves five, with identical wiring. The first add
 * call for any event runs Init, which asks the container held through a weak reference for one
 * connection point and creates the helper list. Each add creates a fresh sink helper, registers it
 * with Advise, stores the returned cookie and the handler on it, and keeps it in the list. Each
 * remove looks up the helper whose delegate equals the handler and unadvises it, and removing the
 * last helper releases the connection point. Dispose unadvises whatever remains and releases the
 * connection point.
 */
using System;
using System.Threading;

namespace MediumWeightVisualsLib
{
    // Partial class containing helper code to faciliate the COM event sink model
    internal sealed partial class _IFormViewEvents_EventProvider : _IFormViewEvents_Event, IDisposable
    {
        /// <summary>
        /// Holds the container weakly, with trackResurrection false, so the provider does not keep
        /// the container alive; Init reads Target each time it has to find the connection point
        /// again.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Sink helpers currently advised on m_ConnectionPoint, one per add call, each carrying its
        /// own cookie. Init creates it; removing the last helper or tearing down sets it back to
        /// null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add, and null again after the last remove or teardown. Init sets it
        /// together with m_aEventSinkHelpers, and the teardown paths null both together.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only from an add method while the monitor on this is held. If the container has
        /// been collected, Target is null and the cast call throws NullReferenceException, leaving
        /// both fields unchanged.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // These sixteen bytes build the interface ID of the outgoing interface whose
            // connection point is requested from the container; they must match the ID the
            // container exposes, or FindConnectionPoint fails.
            Guid CPGuid = new Guid(new byte[]
            {
                  213
                , 176
                , 105
                , 89
                , 180
                , 226
                , 248
                , 72
                , 144
                , 148
                , 96
                , 60
                , 105
                , 156
                , 99
                , 224
            });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref CPGuid, out connectionPoint);
            // The list is replaced by a new empty one at this point, which is only reached while
            // the connection point was null, so no advised helpers are discarded.
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Every call adds a separate advisory, even for a handler already added; adding the same
        /// handler twice gives two helpers, so the event reaches it twice and it takes two removes
        /// to detach it.
        /// </summary>
        public void add_AddingCommand(_IFormViewEvents_AddingCommandEventHandler handler)
        {
            // Locks the same monitor as the other add and remove methods and the lock in Finalize,
            // so the list and the connection point change under one lock.
            Monitor.Enter(this);
            try
            {
                // The null check lets the first subscription, or the first one after the last was
                // removed, open the connection point again.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IFormViewEvents_SinkHelper helper = new _IFormViewEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is never added to the list and the finally block
                // still releases the lock, so no untracked cookie is kept.
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is the only key that Unadvise accepts, so it must be stored on the
                // helper that will later be removed.
                helper.m_dwCookie = cookie;
                helper.m_AddingCommandDelegate = handler;
                // The helper is added to the list only once Advise has returned a cookie, so every
                // helper in the list holds a cookie that remove or Finalize can unadvise.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removing a handler that was never added, or removing when no connection is open, does
        /// nothing. Only the first matching helper is removed per call.
        /// </summary>
        public void remove_AddingCommand(_IFormViewEvents_AddingCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // The list is null before the first add and after the last remove, and in that
                // state there is nothing to unadvise.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read before any removal. The loop breaks right after the one
                    // RemoveAt, so it never indexes past the list that has shrunk.
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; index < numEventSinks; index++)
                    {
                        _IFormViewEvents_SinkHelper helper = (_IFormViewEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Helpers made for other events have this delegate field null and are
                        // skipped. Equals compares delegates by target and method, so a new
                        // delegate for the same method on the same object still matches.
                        if (helper.m_AddingCommandDelegate != null && helper.m_AddingCommandDelegate.Equals(handler))
                        {
                            // The helper is taken out of the list before Unadvise. If Unadvise
                            // throws, the list no longer holds that helper, and the lock is still
                            // released.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // numEventSinks holds the count from before removal. With 1 the list
                            // is now empty and the connection point is released; with 3, two
                            // helpers stay advised and the connection point stays open.
                            if (numEventSinks <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after one match, so duplicate subscriptions of the same
                            // handler are removed one per call.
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
        /// Same pattern as add_AddingCommand, except that the handler goes into the ClosingLibrary
        /// slot of the new helper.
        /// </summary>
        public void add_ClosingLibrary(_IFormViewEvents_ClosingLibraryEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IFormViewEvents_SinkHelper helper = new _IFormViewEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ClosingLibraryDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only helpers whose ClosingLibrary slot equals the handler. Removing the last
        /// helper of any kind releases the shared connection point.
        /// </summary>
        public void remove_ClosingLibrary(_IFormViewEvents_ClosingLibraryEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; index < numEventSinks; index++)
                    {
                        _IFormViewEvents_SinkHelper helper = (_IFormViewEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (helper.m_ClosingLibraryDelegate != null && helper.m_ClosingLibraryDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (numEventSinks <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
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
        /// Shares the connection point and helper list with the other events, so a first
        /// subscription here opens it if no other event has.
        /// </summary>
        public void add_SettingPageZones(_IFormViewEvents_SettingPageZonesEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IFormViewEvents_SinkHelper helper = new _IFormViewEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SettingPageZonesDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal rules as remove_AddingCommand, applied to the SettingPageZones slot.
        /// </summary>
        public void remove_SettingPageZones(_IFormViewEvents_SettingPageZonesEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; index < numEventSinks; index++)
                    {
                        _IFormViewEvents_SinkHelper helper = (_IFormViewEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (helper.m_SettingPageZonesDelegate != null && helper.m_SettingPageZonesDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (numEventSinks <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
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
        /// Gives each handler its own helper and cookie, like the other add methods.
        /// </summary>
        public void add_ApplyingTemplate(_IFormViewEvents_ApplyingTemplateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IFormViewEvents_SinkHelper helper = new _IFormViewEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ApplyingTemplateDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The count check counts helpers for every event, so the connection point is released only
        /// once the list is empty of all of them.
        /// </summary>
        public void remove_ApplyingTemplate(_IFormViewEvents_ApplyingTemplateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; index < numEventSinks; index++)
                    {
                        _IFormViewEvents_SinkHelper helper = (_IFormViewEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (helper.m_ApplyingTemplateDelegate != null && helper.m_ApplyingTemplateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (numEventSinks <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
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
        /// Only stores the container. Nothing is advised and no connection point is looked up until
        /// the first add.
        /// </summary>
        public _IFormViewEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException here, at construction, if the object passed in
            // is not a connection point container.
            this.m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container, false);
        }

        /// <summary>
        /// Teardown runs now through Finalize.
        /// </summary>
        public void Dispose()
        {
            // Unadvises every remaining helper and releases the connection point; a second Dispose
            // finds the connection point null and does nothing.
            Finalize();
            // Called after teardown succeeds. If Finalize throws, this call is skipped.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every helper still in the list and then releases the connection point. Both
        /// fields end up null, so an add afterwards runs Init and opens the connection point again.
        /// </summary>
        private void Finalize()
        {
            // lock uses the same monitor as Monitor.Enter(this) in the add and remove methods, so
            // teardown cannot overlap a subscription change.
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Uses each cookie obtained from Advise; a helper added twice for the same
                        // handler is unadvised once per entry.
                        foreach (_IFormViewEvents_SinkHelper helper in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        // The list is nulled only when the connection point was open, matching the
                        // remove path that nulls both together.
                        m_aEventSinkHelpers = null;
                    }
                    // Releases this provider's reference to the connection point only after all of
                    // its advisories have been undone.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                }
            }
        }
    }

    // Partial class containing helper code to faciliate the COM event sink model
    internal sealed partial class IFormViewEvents_EventProvider : IFormViewEvents_Event, IDisposable
    {
        /// <summary>
        /// Same role as in the first provider: a weak hold on the container, so the container's
        /// lifetime is not extended.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One helper per successful add across all five events of this provider; the connection
        /// point is released when it empties.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Opened on the first add and released on the last remove or on teardown.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only under the lock from an add method when no connection point is open. If the
        /// container has been collected, this throws NullReferenceException.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // The interface ID of this provider's outgoing interface. It is a different byte
            // sequence from the first provider's, so the two providers request separate connection
            // points.
            Guid CPGuid = new Guid(new byte[]
            {
                  238
                , 210
                , 218
                , 202
                , 166
                , 90
                , 147
                , 73
                , 148
                , 183
                , 60
                , 112
                , 149
                , 195
                , 90
                , 63
            });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref CPGuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Same subscribe pattern as above: open the connection point if needed, advise a new
        /// helper, store the cookie and the handler, then track the helper.
        /// </summary>
        public void add_AddingCommand(IFormViewEvents_AddingCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IFormViewEvents_SinkHelper helper = new IFormViewEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AddingCommandDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The count is taken before removal. A count of 1 means this removal empties the list, so
        /// the connection point is released and both fields return to null.
        /// </summary>
        public void remove_AddingCommand(IFormViewEvents_AddingCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; index < numEventSinks; index++)
                    {
                        IFormViewEvents_SinkHelper helper = (IFormViewEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (helper.m_AddingCommandDelegate != null && helper.m_AddingCommandDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (numEventSinks <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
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

        public void add_ClosingLibrary(IFormViewEvents_ClosingLibraryEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IFormViewEvents_SinkHelper helper = new IFormViewEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ClosingLibraryDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_ClosingLibrary(IFormViewEvents_ClosingLibraryEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; index < numEventSinks; index++)
                    {
                        IFormViewEvents_SinkHelper helper = (IFormViewEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (helper.m_ClosingLibraryDelegate != null && helper.m_ClosingLibraryDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (numEventSinks <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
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

        public void add_SettingPageZones(IFormViewEvents_SettingPageZonesEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IFormViewEvents_SinkHelper helper = new IFormViewEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SettingPageZonesDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_SettingPageZones(IFormViewEvents_SettingPageZonesEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; index < numEventSinks; index++)
                    {
                        IFormViewEvents_SinkHelper helper = (IFormViewEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (helper.m_SettingPageZonesDelegate != null && helper.m_SettingPageZonesDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (numEventSinks <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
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

        public void add_ApplyingTemplate(IFormViewEvents_ApplyingTemplateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IFormViewEvents_SinkHelper helper = new IFormViewEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ApplyingTemplateDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_ApplyingTemplate(IFormViewEvents_ApplyingTemplateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; index < numEventSinks; index++)
                    {
                        IFormViewEvents_SinkHelper helper = (IFormViewEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (helper.m_ApplyingTemplateDelegate != null && helper.m_ApplyingTemplateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (numEventSinks <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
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
        /// This event exists only on this provider. It uses the same helper type as the other four,
        /// filling only its StartingWorkflow slot.
        /// </summary>
        public void add_StartingWorkflow(IFormViewEvents_StartingWorkflowEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IFormViewEvents_SinkHelper helper = new IFormViewEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_StartingWorkflowDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only helpers whose StartingWorkflow slot equals the handler match, and one helper is
        /// removed per call.
        /// </summary>
        public void remove_StartingWorkflow(IFormViewEvents_StartingWorkflowEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; index < numEventSinks; index++)
                    {
                        IFormViewEvents_SinkHelper helper = (IFormViewEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (helper.m_StartingWorkflowDelegate != null && helper.m_StartingWorkflowDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (numEventSinks <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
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
        /// Throws InvalidCastException if the object passed in is not a connection point container.
        /// Nothing else is set up until the first add.
        /// </summary>
        public IFormViewEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container, false);
        }

        /// <summary>
        /// Teardown runs now through Finalize.
        /// </summary>
        public void Dispose()
        {
            // The teardown is shared with the add and remove paths through the same lock, and it
            // can run again without effect once the connection point is null.
            Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every tracked cookie before releasing the connection point, and nulls both
        /// fields so a later add opens the connection point again.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        foreach (IFormViewEvents_SinkHelper helper in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        m_aEventSinkHelpers = null;
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                }
            }
        }
    }

}
