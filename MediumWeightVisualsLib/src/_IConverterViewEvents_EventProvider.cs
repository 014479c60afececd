/*
 * Lets .NET code subscribe delegates to the Modified and ResetApplied events of the
 * _IConverterViewEvents outgoing interface. Subscribing creates one
 * _IConverterViewEvents_SinkHelper per handler, advises it on a connection point found lazily
 * through the weakly held container, and records the returned cookie. Unsubscribing unadvises one
 * matching helper. When the helper list empties, or on Dispose, the connection point is released
 * and both fields go back to null, so the next add starts over with Init. Adds, removes and
 * cleanup are serialized by lock(this).
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
    /// <summary>
    /// Sink given to Advise; it exposes only _IConverterViewEvents to COM and is hidden in the type
    /// library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IConverterViewEvents_SinkHelper : _IConverterViewEvents
    {
        /// <summary>
        /// The provider fills one of these per helper, with the handler it was given, which may
        /// itself be null.
        /// </summary>
        public _IConverterViewEvents_ModifiedEventHandler m_ModifiedDelegate;
        public _IConverterViewEvents_ResetAppliedEventHandler m_ResetAppliedDelegate;

        /// <summary>
        /// Set right after Advise and read back by Unadvise.
        /// </summary>
        public int m_dwCookie;

        public void Modified()
        {
            if (null != m_ModifiedDelegate)
                m_ModifiedDelegate.Invoke();
        }
        
        /// <summary>
        /// Ignored unless this helper was created by add_ResetApplied.
        /// </summary>
        public void ResetApplied()
        {
            if (null != m_ResetAppliedDelegate)
                m_ResetAppliedDelegate.Invoke();
        }

        internal _IConverterViewEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ModifiedDelegate  = null;
            m_ResetAppliedDelegate  = null;
        }
    }

    internal sealed partial class _IConverterViewEvents_EventProvider : _IConverterViewEvents_Event, IDisposable
    {
        /// <summary>
        /// Only a weak reference, so this provider does not keep the container alive.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // Fixed IID of the outgoing interface asked of the container.
            Guid riid = new Guid(new byte[] { 5, 3, 182, 66, 195, 44, 163, 76, 170, 82, 82, 240, 15, 100, 192, 70 });

            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            // A new list for each connection, because disconnecting sets it to null.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Connects on first use, then subscribes a fresh helper; two adds of one handler mean two
        /// subscriptions.
        /// </summary>
        public void add_Modified(_IConverterViewEvents_ModifiedEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                _IConverterViewEvents_SinkHelper sinkHelper = new _IConverterViewEvents_SinkHelper();
                int dwCookie = 0;
                // The COM source receives a reference to the helper and returns a cookie for the
                // later Unadvise.
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_ModifiedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        public void add_ResetApplied(_IConverterViewEvents_ResetAppliedEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                _IConverterViewEvents_SinkHelper sinkHelper = new _IConverterViewEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_ResetAppliedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Only the first matching helper is removed; an unmatched handler, or a call before any
        /// add, leaves everything unchanged.
        /// </summary>
        public void remove_Modified(_IConverterViewEvents_ModifiedEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for(int index = 0;index < count;index++)
                    {
                        _IConverterViewEvents_SinkHelper sinkHelper = (_IConverterViewEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != sinkHelper.m_ModifiedDelegate)
                            && (sinkHelper.m_ModifiedDelegate.Equals(handler))) 
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count still holds the size before removal, so this is true only when
                            // the removed helper was the last; for example, count 1 gives an empty
                            // list and a full disconnect.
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

        /// <summary>
        /// Mirrors remove_Modified for the ResetApplied delegate.
        /// </summary>
        public void remove_ResetApplied(_IConverterViewEvents_ResetAppliedEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IConverterViewEvents_SinkHelper sinkHelper = (_IConverterViewEvents_SinkHelper)m_aEventSinkHelpers[index];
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
        public _IConverterViewEvents_EventProvider(Object container)
        {
            // Casting here means a container of the wrong type fails at construction, not at the
            // first add.
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container);
        }

        /// <summary>
        /// Cleanup first, then finalization is suppressed for this instance.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Does nothing when no connection point is held; otherwise it unadvises all listed helpers
        /// before the release.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (null != m_ConnectionPoint)
                {
                    if (null != m_aEventSinkHelpers)
                    {
                        foreach (_IConverterViewEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
