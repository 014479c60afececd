/*
 * Connects .NET delegates to the three ISettingViewEvents events, AddNode, TranslateValues and
 * InputError, through a COM connection point on the container. Each add_ call creates one
 * ISettingViewEvents_SinkHelper, advises it and keeps it in a shared list with its cookie. Each
 * remove_ call finds the helper holding an equal delegate, unadvises it and drops it. The
 * connection point is fetched on demand by Init and given up when the list empties or on Dispose,
 * so adds and removes can alternate any number of times. All changes to the list and the
 * connection point happen inside lock(this).
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
    /// <summary>
    /// Object handed to the event source; it implements ISettingViewEvents and forwards each call
    /// to whichever delegate the provider set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ISettingViewEvents_SinkHelper : ISettingViewEvents
    {
        /// <summary>
        /// The add_ methods set just one of these per helper, leaving the other two null.
        /// </summary>
        public ISettingViewEvents_AddNodeEventHandler m_AddNodeDelegate;
        public ISettingViewEvents_TranslateValuesEventHandler m_TranslateValuesDelegate;
        public ISettingViewEvents_InputErrorEventHandler m_InputErrorDelegate;

        /// <summary>
        /// Cookie that identifies this helper's subscription when unadvising.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// newPropertyType and add are passed by ref, so a handler's changes go back to the caller;
        /// with no handler they are left as received.
        /// </summary>
        public void AddNode(object settingView, string rootPropertyType, ref string newPropertyType, ref bool add)
        {
            if (null != m_AddNodeDelegate)
                m_AddNodeDelegate.Invoke(settingView, rootPropertyType, ref newPropertyType, ref add);
        }

        /// <summary>
        /// translatedValue flows back by ref; without a handler it keeps whatever value the caller
        /// passed in.
        /// </summary>
        public void TranslateValues(object settingView, string propertyType, object value, ref object translatedValue)
        {
            if (null != m_TranslateValuesDelegate)
                m_TranslateValuesDelegate.Invoke(settingView, propertyType, value, ref translatedValue);
        }

        /// <summary>
        /// Notification only: nothing is returned to the caller.
        /// </summary>
        public void InputError(object settingView, string propertyType, string input)
        {
            if (null != m_InputErrorDelegate)
                m_InputErrorDelegate.Invoke(settingView, propertyType, input);
        }

        /// <summary>
        /// Every helper starts unsubscribed, with a zero cookie and no delegates.
        /// </summary>
        internal ISettingViewEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_AddNodeDelegate = null;
            m_TranslateValuesDelegate  = null;
            m_InputErrorDelegate  = null;
        }
    }

    internal sealed partial class ISettingViewEvents_EventProvider : ISettingViewEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak link to the container, whose Target Init casts to IConnectionPointContainer.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One entry per active subscription, of any of the three events.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared by all three events, since they come from one outgoing interface.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from the add_ methods, already under the lock, when no connection point is
        /// held.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // Fixed IID of the outgoing interface whose connection point is requested.
            Guid riid = new Guid(new byte[] { 0xf6, 0xce, 0x3a, 0xda, 0x5b, 0x63, 0x53, 0x4b, 0x8b, 0x2d, 0x5c, 0x84, 0x3c, 0xd9, 0x1e, 0xb4 });

            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call subscribes once more, even for a handler already added.
        /// </summary>
        public void add_AddNode(ISettingViewEvents_AddNodeEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                ISettingViewEvents_SinkHelper sinkHelper = new ISettingViewEvents_SinkHelper();
                int dwCookie = 0;
                // The source can call the helper from here on; its delegate is still null, so such
                // calls do nothing until it is set below.
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_AddNodeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        public void add_TranslateValues(ISettingViewEvents_TranslateValuesEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                ISettingViewEvents_SinkHelper sinkHelper = new ISettingViewEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // Only the TranslateValues field is set, so this helper ignores AddNode and
                // InputError calls.
                sinkHelper.m_TranslateValuesDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        public void add_InputError(ISettingViewEvents_InputErrorEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                ISettingViewEvents_SinkHelper sinkHelper = new ISettingViewEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_InputErrorDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes at most one subscription: the first whose AddNode delegate equals handler by
        /// delegate equality, meaning the same target and method.
        /// </summary>
        public void remove_AddNode(ISettingViewEvents_AddNodeEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    // Example: with two helpers and a match at index 0, count is 2, so after
                    // RemoveAt one helper remains and the connection stays open.
                    int count = m_aEventSinkHelpers.Count;
                    for(int index = 0;index < count;index++)
                    {
                        ISettingViewEvents_SinkHelper sinkHelper = (ISettingViewEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != sinkHelper.m_AddNodeDelegate)
                            && (sinkHelper.m_AddNodeDelegate.Equals(handler))) 
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie saved on the helper at add time.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 >= count)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Ends the loop at the match, which also keeps it from indexing the
                            // shortened list with the old count.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same search as remove_AddNode, but matching the TranslateValues delegate; helpers for
        /// other events are skipped because that field is null in them.
        /// </summary>
        public void remove_TranslateValues(ISettingViewEvents_TranslateValuesEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        ISettingViewEvents_SinkHelper sinkHelper = (ISettingViewEvents_SinkHelper)m_aEventSinkHelpers[index];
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

        /// <summary>
        /// Also a no-op when the list is null, which is the state before any add and after the last
        /// removal.
        /// </summary>
        public void remove_InputError(ISettingViewEvents_InputErrorEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        ISettingViewEvents_SinkHelper sinkHelper = (ISettingViewEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != sinkHelper.m_InputErrorDelegate) &&
                            (sinkHelper.m_InputErrorDelegate.Equals(handler)))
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
        public ISettingViewEvents_EventProvider(Object container)
        {
            // container must implement IConnectionPointContainer, or this cast throws; no
            // connection is made until the first add.
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container);
        }

        /// <summary>
        /// Repeat calls do nothing once the connection point is null.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unsubscribes every helper still listed, whatever its event, then releases the connection
        /// point's runtime wrapper.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (null != m_ConnectionPoint)
                {
                    if (null != m_aEventSinkHelpers)
                    {
                        foreach (ISettingViewEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
