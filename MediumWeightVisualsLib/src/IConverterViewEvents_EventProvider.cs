/*
 * Bridges a COM connection point to .NET delegates for the Modified and ResetApplied events. Each
 * handler added gets its own IConverterViewEvents_SinkHelper, which is advised on the container's
 * connection point and keeps the cookie that Advise returns. The connection point is looked up
 * lazily on the first add. It is released once the last helper is removed, or on Dispose, and a
 * later add then looks it up again. Each add, remove and cleanup path runs under a lock on the
 * provider, so the list and the connection point change together.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
    /// <summary>
    /// COM-visible sink passed to Advise; with ClassInterfaceType.None only the
    /// IConverterViewEvents methods are exposed, and FHidden hides the class in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IConverterViewEvents_SinkHelper : IConverterViewEvents
    {
        /// <summary>
        /// The provider sets at most one of these per helper, so a helper forwards only the event
        /// it was created for and ignores the other.
        /// </summary>
        public IConverterViewEvents_ModifiedEventHandler m_ModifiedDelegate;
        public IConverterViewEvents_ResetAppliedEventHandler m_ResetAppliedDelegate;

        /// <summary>
        /// Cookie from IConnectionPoint.Advise; Unadvise needs it to detach exactly this helper.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the event source; it does nothing while no delegate is set, including the
        /// moment between Advise and the delegate being assigned.
        /// </summary>
        public void Modified()
        {
            if (null != m_ModifiedDelegate)
                m_ModifiedDelegate.Invoke();
        }
        
        public void ResetApplied()
        {
            if (null != m_ResetAppliedDelegate)
                m_ResetAppliedDelegate.Invoke();
        }

        internal IConverterViewEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ModifiedDelegate  = null;
            m_ResetAppliedDelegate  = null;
        }
    }

    internal sealed partial class IConverterViewEvents_EventProvider : IConverterViewEvents_Event, IDisposable
    {
        /// <summary>
        /// Held weakly so the provider does not keep the container alive; it is read only in Init.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected; the add methods test it to decide whether to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // Interface ID of the outgoing interface, built from a fixed 16-byte array and passed
            // to FindConnectionPoint.
            Guid riid = new Guid(new byte[] { 64, 194, 35, 135, 67, 167, 127, 64, 157, 202, 50, 143, 148, 14, 108, 4 });

            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Advises a new helper on each call, so adding the same handler twice creates two
        /// subscriptions with separate cookies.
        /// </summary>
        public void add_Modified(IConverterViewEvents_ModifiedEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                IConverterViewEvents_SinkHelper sinkHelper = new IConverterViewEvents_SinkHelper();
                int dwCookie = 0;
                // If Advise throws, the helper is never added to the list, though Init may already
                // have connected.
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_ModifiedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        public void add_ResetApplied(IConverterViewEvents_ResetAppliedEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                IConverterViewEvents_SinkHelper sinkHelper = new IConverterViewEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_ResetAppliedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches only the first helper whose Modified delegate equals handler; a handler that is
        /// not found, or a call before any add, changes nothing.
        /// </summary>
        public void remove_Modified(IConverterViewEvents_ModifiedEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    // Count is taken before RemoveAt, so 1 >= count means the list just became
                    // empty: with count 3 the connection stays, with count 1 it is released.
                    int count = m_aEventSinkHelpers.Count;
                    for(int index = 0;index < count;index++)
                    {
                        IConverterViewEvents_SinkHelper sinkHelper = (IConverterViewEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != sinkHelper.m_ModifiedDelegate)
                            && (sinkHelper.m_ModifiedDelegate.Equals(handler))) 
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 >= count)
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
        }

        public void remove_ResetApplied(IConverterViewEvents_ResetAppliedEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        IConverterViewEvents_SinkHelper sinkHelper = (IConverterViewEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != sinkHelper.m_ResetAppliedDelegate) &&
                            (sinkHelper.m_ResetAppliedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 >= count)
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
        }

        //
        // Constructor
        //
        public IConverterViewEvents_EventProvider(Object container)
        {
            // The cast throws here if container does not implement IConnectionPointContainer,
            // before any connection is attempted.
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container);
        }

        /// <summary>
        /// Runs the cleanup, then tells the GC not to finalize this object; a second call finds no
        /// connection and does nothing.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every remaining helper by its cookie, then releases the connection point;
        /// skipped entirely when not connected.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (null != m_ConnectionPoint)
                {
                    if (null != m_aEventSinkHelpers)
                    {
                        foreach (IConverterViewEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        {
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
}
