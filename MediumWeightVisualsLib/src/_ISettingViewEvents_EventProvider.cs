/*
 * Bridges the AddNode, TranslateValues and InputError events of the _ISettingViewEvents outgoing
 * interface to .NET delegates. For each added handler it creates an _ISettingViewEvents_SinkHelper
 * and stores the handler in the helper field for that event. It then advises the helper on a
 * connection point fetched lazily from the weakly held container, and keeps the helper with its
 * cookie in a shared list. Removing a handler unadvises one matching helper; when none remain, or
 * on Dispose, the connection point is released and the next add reconnects through Init.
 * lock(this) guards every add, every remove and the cleanup.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
    internal sealed partial class _ISettingViewEvents_EventProvider : _ISettingViewEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak reference to the container; Init reads its Target on each connect.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Mixed list: helpers for all three events share it.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Doubles as the connected flag: null means Init must run before the next Advise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs under the caller's lock and replaces both the connection point and the list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // Fixed IID requested from the container's FindConnectionPoint.
            Guid riid = new Guid(new byte[] { 189, 56, 191, 49, 187, 145, 202, 67, 141, 188, 3, 255, 206, 68, 51, 187 });

            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Adds one subscription per call, with no check for a handler already present.
        /// </summary>
        public void add_AddNode(_ISettingViewEvents_AddNodeEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                _ISettingViewEvents_SinkHelper sinkHelper = new _ISettingViewEvents_SinkHelper();
                int dwCookie = 0;
                // The cookie comes back from Advise and is stored on the helper so removal can
                // undo this exact subscription.
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_AddNodeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Scans in insertion order and removes the first helper whose AddNode delegate equals
        /// handler.
        /// </summary>
        public void remove_AddNode(_ISettingViewEvents_AddNodeEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    // Example: three helpers with a match at index 2; count 3 keeps the
                    // connection, and two helpers stay listed.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ISettingViewEvents_SinkHelper sinkHelper = (_ISettingViewEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != sinkHelper.m_AddNodeDelegate) &&
                            (sinkHelper.m_AddNodeDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 >= count)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Ends the search so one call undoes one add.
                            break;
                        }
                    }
                }
            }
        }

        public void add_TranslateValues(_ISettingViewEvents_TranslateValuesEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                _ISettingViewEvents_SinkHelper sinkHelper = new _ISettingViewEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // Only the TranslateValues field is filled, so this helper leaves the other two
                // events unhandled.
                sinkHelper.m_TranslateValuesDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// A handler added twice must be removed twice, one helper per call.
        /// </summary>
        public void remove_TranslateValues(_ISettingViewEvents_TranslateValuesEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ISettingViewEvents_SinkHelper sinkHelper = (_ISettingViewEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != sinkHelper.m_TranslateValuesDelegate) &&
                            (sinkHelper.m_TranslateValuesDelegate.Equals(handler)))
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

        public void add_InputError(_ISettingViewEvents_InputErrorEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                _ISettingViewEvents_SinkHelper sinkHelper = new _ISettingViewEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_InputErrorDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Returns quietly if the list is null, which is the state before any add or after
        /// disconnection.
        /// </summary>
        public void remove_InputError(_ISettingViewEvents_InputErrorEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ISettingViewEvents_SinkHelper sinkHelper = (_ISettingViewEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != sinkHelper.m_InputErrorDelegate) &&
                            (sinkHelper.m_InputErrorDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // True only when this helper was the last one; the connection point is
                            // then released and both fields reset, so a later add reconnects.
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
        public _ISettingViewEvents_EventProvider(Object container)
        {
            // Fails with a cast error for a container that is not an IConnectionPointContainer.
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container);
        }

        /// <summary>
        /// Later calls do nothing once the connection point is null.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises all remaining helpers using their cookies, then releases the connection point
        /// and clears both fields.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (null != m_ConnectionPoint)
                {
                    if (null != m_aEventSinkHelpers)
                    {
                        foreach (_ISettingViewEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
