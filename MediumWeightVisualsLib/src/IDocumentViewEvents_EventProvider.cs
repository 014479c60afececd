/*
 * Connects .NET delegates to a COM connection point on a container object. Each add_ method finds
 * the connection point on first use, creates a new sink helper, advises it, and stores the
 * returned cookie and the one delegate in that helper before keeping it in a list. Each remove_
 * method looks for the first helper whose delegate of that event kind equals the one passed,
 * unadvises its cookie, and releases the connection point when that helper was the last in the
 * list. Subscribing, unsubscribing and Dispose all take the monitor of the provider itself, so
 * they never overlap.
 */
namespace MediumWeightVisualsLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// A helper carries one delegate, so subscribing to three events advises three separate sinks
    /// with three cookies, and the list mixes helpers of every event kind.
    /// </summary>
    internal sealed class IDocumentViewEvents_EventProvider : IDocumentViewEvents_Event, IDisposable
    {
        /// <summary>
        /// Held weakly so the provider does not keep the container alive; Init reads Target each
        /// time the connection point has to be found again.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Helpers that are currently advised, in subscription order; null before the first
        /// subscription and again after the last removal or Dispose.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null before the first subscription and after the connection is dropped; every add_
        /// method tests it to decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;


        /// <summary>
        /// Finds the connection point for the interface id below and starts an empty helper list.
        /// The container must still be alive: once it has been collected, Target is null and the
        /// lookup call throws. Runs only under the monitor, from an add_ method, while
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pconn;
            Guid guid = new Guid(new byte[] { 200, 250, 0x9e, 0x84, 0xb2, 0xad, 0x21, 0x49, 0x89, 0x4f, 0xa5, 0xc3, 0x58, 0xca, 0xa6, 0x1b });
            ((IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out pconn);
            this.m_ConnectionPoint = pconn;
            // A new list replaces any earlier one, so after the connection point has been dropped
            // and found again the provider starts with no helpers.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes a handler by advising a new sink whose only set delegate is the
        /// selected-document one. Calling it twice with the same handler advises two sinks, and the
        /// handler then runs twice per event.
        /// </summary>
        public void add_SelectedDocumentChanged(IDocumentViewEvents_SelectedDocumentChangedEventHandler handler)
        {
            // Same monitor as the lock(this) in Finalize, so a subscription cannot interleave with
            // removal or teardown.
            Monitor.Enter(this);
            try
            {
                int cookie;
                // True on the first subscription and again after the last one was removed or the
                // provider was disposed.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IDocumentViewEvents_SinkHelper helper = new IDocumentViewEvents_SinkHelper();
                // The sink is advised before its delegate is set; a callback that arrives in
                // between finds the field null and is ignored by the helper.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is the only handle that remove_ and Finalize have for Unadvise.
                helper.m_dwCookie = cookie;
                helper.m_SelectedDocumentChangedDelegate = handler;
                // Not reached when Advise throws, so the list holds only helpers that were
                // advised; the finally block still releases the monitor.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one subscription: the first helper, in subscription order, whose
        /// selected-document delegate equals handler. A handler added twice needs two calls; a
        /// handler never added, or a call with no active subscription, changes nothing.
        /// </summary>
        public void remove_SelectedDocumentChanged(IDocumentViewEvents_SelectedDocumentChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // Taken before RemoveAt and counting helpers of every event kind, so it bounds
                    // the search and also tells whether the removed helper was the last one.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IDocumentViewEvents_SinkHelper helper = (IDocumentViewEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Delegate Equals compares target and method; helpers made for other
                            // events have null here and are skipped.
                            if ((helper.m_SelectedDocumentChangedDelegate != null) && helper.m_SelectedDocumentChangedDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // A count of 1 means the list is now empty. Example: with three
                                // helpers, two for title changes and this one, count is 3, two
                                // helpers stay and the connection point is kept; with only this
                                // helper, count is 1, the point is released and both fields are
                                // nulled so the next add_ calls Init.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            // Ends the search after index count - 1 without a match, leaving the
                            // list and connection untouched.
                            if (index >= count)
                            {
                                break;
                            }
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
        /// Same steps as the selected-document subscription; this helper forwards only title
        /// changes, which arrive with the index, the document and the new title.
        /// </summary>
        public void add_DocumentTitleChanged(IDocumentViewEvents_DocumentTitleChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int cookie;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IDocumentViewEvents_SinkHelper helper = new IDocumentViewEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DocumentTitleChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the title delegate field only, so a handler also subscribed to another event
        /// stays subscribed there.
        /// </summary>
        public void remove_DocumentTitleChanged(IDocumentViewEvents_DocumentTitleChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IDocumentViewEvents_SinkHelper helper = (IDocumentViewEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_DocumentTitleChangedDelegate != null) && helper.m_DocumentTitleChangedDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise comes after RemoveAt; the connection point is still
                                // needed for it, so the release below must follow.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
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
        /// Advises a fresh sink that forwards only close-document calls, with its own cookie.
        /// </summary>
        public void add_CloseDocument(IDocumentViewEvents_CloseDocumentEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int cookie;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IDocumentViewEvents_SinkHelper helper = new IDocumentViewEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_CloseDocumentDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Searches the whole list, helpers of other event kinds included, and unadvises the first
        /// one whose close-document delegate equals handler.
        /// </summary>
        public void remove_CloseDocument(IDocumentViewEvents_CloseDocumentEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IDocumentViewEvents_SinkHelper helper = (IDocumentViewEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_CloseDocumentDelegate != null) && helper.m_CloseDocumentDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count is the list size before removal, so this branch runs only
                                // when no helper of any kind remains.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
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
        /// Subscribes to document registration; the sink passes the working file name to the
        /// handler.
        /// </summary>
        public void add_RegisterDocument(IDocumentViewEvents_RegisterDocumentEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int cookie;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IDocumentViewEvents_SinkHelper helper = new IDocumentViewEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RegisterDocumentDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removal for registration handlers; when other helpers remain, only this sink's cookie is
        /// unadvised and the shared connection point stays.
        /// </summary>
        public void remove_RegisterDocument(IDocumentViewEvents_RegisterDocumentEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IDocumentViewEvents_SinkHelper helper = (IDocumentViewEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_RegisterDocumentDelegate != null) && helper.m_RegisterDocumentDelegate.Equals(handler))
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
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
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
        /// Subscribes to document unregistration with the same lazy Init and per-handler sink as
        /// the other add_ methods.
        /// </summary>
        public void add_UnregisterDocument(IDocumentViewEvents_UnregisterDocumentEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int cookie;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IDocumentViewEvents_SinkHelper helper = new IDocumentViewEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_UnregisterDocumentDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first matching unregistration handler; later duplicates of the same handler
        /// remain advised.
        /// </summary>
        public void remove_UnregisterDocument(IDocumentViewEvents_UnregisterDocumentEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IDocumentViewEvents_SinkHelper helper = (IDocumentViewEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_UnregisterDocumentDelegate != null) && helper.m_UnregisterDocumentDelegate.Equals(handler))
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
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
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
        /// Subscribes a page-removal handler, whose cancel flag returns through the sink.
        /// </summary>
        public void add_RemovePages(IDocumentViewEvents_RemovePagesEventHandler handler)
        {
            // The monitor is entered before the try, so the finally exits it only if it was
            // actually entered.
            Monitor.Enter(this);
            try
            {
                int cookie;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IDocumentViewEvents_SinkHelper helper = new IDocumentViewEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RemovePagesDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first page-removal subscription whose delegate equals handler; once it is
        /// gone, that handler no longer sees or sets the Cancel flag.
        /// </summary>
        public void remove_RemovePages(IDocumentViewEvents_RemovePagesEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IDocumentViewEvents_SinkHelper helper = (IDocumentViewEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_RemovePagesDelegate != null) && helper.m_RemovePagesDelegate.Equals(handler))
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
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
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
        /// Casts the container to IConnectionPointContainer at construction, so an object without
        /// that interface fails here with InvalidCastException rather than on the first
        /// subscription. Nothing is advised until an add_ method runs.
        /// </summary>
        public IDocumentViewEvents_EventProvider(object container)
        {
            // trackResurrection false makes a short weak reference, cleared as soon as the
            // container is no longer reachable.
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) container, false);
        }

        public void Dispose()
        {
            // Teardown runs first; GC.SuppressFinalize then takes the object off the finalization
            // queue. A second Dispose finds m_ConnectionPoint null and does nothing.
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every stored cookie, releases the connection point and clears both fields,
        /// leaving the provider as before its first subscription. With no connection point it does
        /// nothing.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        foreach (IDocumentViewEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                        {
                            // Every helper is unadvised through the one shared connection point
                            // before that point is released.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        this.m_aEventSinkHelpers = null;
                    }
                    // Released after the loop because each Unadvise above still calls through it.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                }
            }
        }
    }
}
