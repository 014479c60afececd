/*
 * Lets .NET code subscribe delegates to the events of a COM object that exposes connection points,
 * using the underscore-prefixed document-view interface and its sink helper. The first
 * subscription looks up the connection point on the weakly held container; every subscription then
 * gets its own sink object, advised with its own cookie and holding a single delegate, and is
 * appended to a shared list. Unsubscribing unadvises the first matching sink and, when the list
 * becomes empty, releases the connection point so a later subscription looks it up again. Dispose
 * unadvises whatever remains.
 */
namespace MediumWeightVisualsLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Every add_ and remove_ method and Dispose lock the instance itself, so outside code that
    /// locks the same provider object blocks subscription and teardown.
    /// </summary>
    internal sealed class _IDocumentViewEvents_EventProvider : _IDocumentViewEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak, so the provider does not extend the container's lifetime; only Init dereferences
        /// it.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Shared by all six event kinds; entries are _IDocumentViewEvents_SinkHelper objects and
        /// the casts in remove_ and Finalize rely on that.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Set by Init and nulled on the last removal or in Finalize; all Advise and Unadvise calls
        /// go through it.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;


        /// <summary>
        /// Called lazily from add_ methods under the monitor. FindConnectionPoint fills pconn with
        /// the point for the id below; the field and a new empty list are assigned only after the
        /// call returns, so a failed lookup leaves both as they were.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pconn;
            Guid guid = new Guid(new byte[] { 0xda, 0x52, 150, 0x67, 0x15, 180, 0x44, 0x42, 0xb1, 0x11, 0xad, 0x75, 0x3e, 0x4a, 0x47, 0xad });
            ((IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out pconn);
            this.m_ConnectionPoint = pconn;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Advises one new sink per call, holding this handler as its only delegate and the cookie
        /// Advise returned.
        /// </summary>
        public void add_SelectedDocumentChanged(_IDocumentViewEvents_SelectedDocumentChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int cookie;
                // Re-acquires the connection point after it was released by the last remove_ or by
                // Dispose.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IDocumentViewEvents_SinkHelper helper = new _IDocumentViewEvents_SinkHelper();
                // Advise hands the sink to the COM source; from then on the source may call it,
                // even before the delegate below is set, which the helper's null check covers.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SelectedDocumentChangedDelegate = handler;
                // Appended last, after Advise succeeded, so every listed helper holds a cookie
                // from Advise.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Walks the list from the front and stops at the first helper whose selected-document
        /// delegate equals handler; with a null list or no match it returns without effect.
        /// </summary>
        public void remove_SelectedDocumentChanged(_IDocumentViewEvents_SelectedDocumentChangedEventHandler handler)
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
                            // The cast holds because only add_ methods of this class put items in
                            // the list.
                            _IDocumentViewEvents_SinkHelper helper = (_IDocumentViewEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // A null handler never matches, since the field is checked for null
                            // first and Equals(null) is false.
                            if ((helper.m_SelectedDocumentChangedDelegate != null) && helper.m_SelectedDocumentChangedDelegate.Equals(handler))
                            {
                                // The loop breaks right after this removal, so the indices shifted
                                // by RemoveAt are never read.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: after subscribing handler A to selection and B to
                                // titles, the list has 2 helpers; removing A gives count 2, so the
                                // point stays with B's helper; removing B then gives count 1,
                                // releasing the point and nulling both fields.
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
        /// Subscribes a title-change handler; nothing stops the same handler from being added more
        /// than once, and each copy is advised separately.
        /// </summary>
        public void add_DocumentTitleChanged(_IDocumentViewEvents_DocumentTitleChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int cookie;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IDocumentViewEvents_SinkHelper helper = new _IDocumentViewEvents_SinkHelper();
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
        /// Unsubscribes one title-change handler; other event kinds' helpers in the list are passed
        /// over by the null check on their title field.
        /// </summary>
        public void remove_DocumentTitleChanged(_IDocumentViewEvents_DocumentTitleChangedEventHandler handler)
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
                            _IDocumentViewEvents_SinkHelper helper = (_IDocumentViewEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_DocumentTitleChangedDelegate != null) && helper.m_DocumentTitleChangedDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise uses the cookie kept in the helper since Advise; the
                                // helper is already out of the list at this point.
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
        /// Close-document subscription: same lazy lookup and one-sink-per-handler scheme.
        /// </summary>
        public void add_CloseDocument(_IDocumentViewEvents_CloseDocumentEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int cookie;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IDocumentViewEvents_SinkHelper helper = new _IDocumentViewEvents_SinkHelper();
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
        /// Removes one close-document subscription; releasing the connection point depends on the
        /// list size before removal, not on how many close handlers exist.
        /// </summary>
        public void remove_CloseDocument(_IDocumentViewEvents_CloseDocumentEventHandler handler)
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
                            _IDocumentViewEvents_SinkHelper helper = (_IDocumentViewEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_CloseDocumentDelegate != null) && helper.m_CloseDocumentDelegate.Equals(handler))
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
        /// Registration subscription; the sink forwards the working file name to the handler.
        /// </summary>
        public void add_RegisterDocument(_IDocumentViewEvents_RegisterDocumentEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int cookie;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IDocumentViewEvents_SinkHelper helper = new _IDocumentViewEvents_SinkHelper();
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
        /// Registration removal; Monitor.Exit in finally runs even when Unadvise or
        /// ReleaseComObject throws.
        /// </summary>
        public void remove_RegisterDocument(_IDocumentViewEvents_RegisterDocumentEventHandler handler)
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
                            _IDocumentViewEvents_SinkHelper helper = (_IDocumentViewEvents_SinkHelper) this.m_aEventSinkHelpers[index];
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
        /// Unregistration subscription; the lock spans Init, Advise and the list append, so two
        /// threads cannot both run Init.
        /// </summary>
        public void add_UnregisterDocument(_IDocumentViewEvents_UnregisterDocumentEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int cookie;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IDocumentViewEvents_SinkHelper helper = new _IDocumentViewEvents_SinkHelper();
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
        /// Unregistration removal, matched on that delegate field alone.
        /// </summary>
        public void remove_UnregisterDocument(_IDocumentViewEvents_UnregisterDocumentEventHandler handler)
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
                            _IDocumentViewEvents_SinkHelper helper = (_IDocumentViewEvents_SinkHelper) this.m_aEventSinkHelpers[index];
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
        /// Subscribes a page-removal handler; the handler's Cancel flag is passed back through its
        /// sink.
        /// </summary>
        public void add_RemovePages(_IDocumentViewEvents_RemovePagesEventHandler handler)
        {
            // Entered outside the try so that Exit in finally runs only after a successful Enter.
            Monitor.Enter(this);
            try
            {
                int cookie;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IDocumentViewEvents_SinkHelper helper = new _IDocumentViewEvents_SinkHelper();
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
        /// Page-removal removal; after it, the removed handler's sink is unadvised and no longer
        /// receives Cancel.
        /// </summary>
        public void remove_RemovePages(_IDocumentViewEvents_RemovePagesEventHandler handler)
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
                            _IDocumentViewEvents_SinkHelper helper = (_IDocumentViewEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_RemovePagesDelegate != null) && helper.m_RemovePagesDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // ReleaseComObject decrements the reference count of the
                                    // runtime callable wrapper for the connection point; the field
                                    // is nulled right after so it is not used again.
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
        /// The container must implement IConnectionPointContainer or the cast throws here; it is
        /// stored only as a weak reference.
        /// </summary>
        public _IDocumentViewEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) container, false);
        }

        /// <summary>
        /// Runs the same teardown as Finalize, then suppresses finalization. A repeat call does
        /// nothing, since the teardown first checks m_ConnectionPoint.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Takes the same monitor as the add_ and remove_ methods, so teardown never runs in the
        /// middle of one of them.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        foreach (_IDocumentViewEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                        {
                            // Unadvises each remaining sink by its cookie, whatever event kind it
                            // forwards.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        this.m_aEventSinkHelpers = null;
                    }
                    // Release follows all Unadvise calls, which still need the point.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                }
            }
        }
    }
}
