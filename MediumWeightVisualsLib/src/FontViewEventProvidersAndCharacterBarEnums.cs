/*
 * Connects managed handlers to events raised through COM connection points, and defines the
 * character bar enumerations. Each event provider holds its container weakly and looks up one
 * connection point lazily when the first handler is added. Every handler added gets its own sink
 * object, which is advised separately and kept with its cookie. The COM source calls each sink,
 * and a sink forwards only the event whose delegate it holds; Cancel is passed by reference so a
 * handler's answer gets back to the caller. Removing the last sink, or calling Dispose, unadvises
 * and releases the connection point, so the next add starts again with Init; add, remove and
 * Dispose all lock on the provider itself.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;

namespace MediumWeightVisualsLib
{
    /// <summary>
    /// Hidden from type library browsers. With ClassInterfaceType.None no class interface is
    /// generated, so COM callers reach this object only through IFontViewEvents, the interface the
    /// connection point expects when a sink is advised.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IFontViewEvents_SinkHelper : IFontViewEvents
    {
        /// <summary>
        /// Assigned by add_AddFont right after Advise. A sink holds only the one delegate its add
        /// method assigned, so its other two delegates stay null and it ignores those events.
        /// </summary>
        public IFontViewEvents_AddFontEventHandler m_AddFontDelegate;

        /// <summary>
        /// Assigned by add_FontChanged. Otherwise it stays null from the constructor, and
        /// FontChanged calls on this sink do nothing.
        /// </summary>
        public IFontViewEvents_FontChangedEventHandler m_FontChangedDelegate;

        /// <summary>
        /// Assigned by add_FontChanging. Otherwise it stays null, and FontChanging calls on this
        /// sink leave Cancel as it came in.
        /// </summary>
        public IFontViewEvents_FontChangingEventHandler m_FontChangingDelegate;

        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink. It is 0 until Advise returns,
        /// and it is the value the provider passes to Unadvise to detach this one sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Cancel is passed by reference so the value a handler sets reaches the native caller. With no
        /// handler attached, Cancel comes back unchanged.
        /// </summary>
        public void AddFont(string FontName, ref bool Cancel)
        {
            // Every sink receives every event from the source. This check stops a sink made for
            // another event, whose AddFont delegate is null, from throwing.
            if (m_AddFontDelegate != null)
            {
                m_AddFontDelegate(FontName, ref Cancel);
            }
        }

        /// <summary>
        /// Carries no Cancel argument, so a handler is only told of the change and cannot veto it.
        /// </summary>
        public void FontChanged(string FontName, bool Enabled)
        {
            if (m_FontChangedDelegate != null)
            {
                m_FontChangedDelegate(FontName, Enabled);
            }
        }

        /// <summary>
        /// Same pass-through as AddFont: a handler can change Cancel, and the native caller reads the
        /// result.
        /// </summary>
        public void FontChanging(string FontName, bool Enabled, ref bool Cancel)
        {
            // Same null check as AddFont. A sink made for another event leaves Cancel as the
            // caller passed it.
            if (m_FontChangingDelegate != null)
            {
                m_FontChangingDelegate(FontName, Enabled, ref Cancel);
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates sinks. All fields start empty, and the sink
        /// forwards nothing until the provider sets its cookie and one delegate.
        /// </summary>
        internal IFontViewEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_AddFontDelegate = null;
            m_FontChangedDelegate = null;
            m_FontChangingDelegate = null;
        }
    }

    internal sealed partial class IFontViewEvents_EventProvider : IFontViewEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak, so the provider does not keep the container alive. Init reads Target, so the
        /// container must still be reachable when the first handler is added or when one is added
        /// again after a full release.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Holds one sink per added handler, in add order, shared by all three events. It is null
        /// before the first Init and null again after the last sink is removed or after Dispose;
        /// the remove methods test for that.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not connected. Each add method calls Init when it finds this null, and the
        /// code that releases the connection point sets it back to null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Unadvises every sink and releases the connection point, through Finalize.
        /// </summary>
        public void Dispose()
        {
            // Does the cleanup under the provider lock. A second Dispose does nothing, because
            // Finalize skips all work once m_ConnectionPoint is null.
            Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// An ordinary private method, called from Dispose. Each remaining sink is unadvised by its
        /// cookie before the connection point is released, because Unadvise has to go through the
        /// live connection point.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        foreach (IFontViewEvents_SinkHelper helper in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        m_aEventSinkHelpers = null;
                    }
                    // Drops the reference held by the runtime wrapper. The field is then nulled so
                    // that no later call goes through a released wrapper, and a later add runs
                    // Init again.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                }
            }
        }

        /// <summary>
        /// Called only with the provider lock held and only when m_ConnectionPoint is null. It asks
        /// the container for the connection point of the interface identified by the byte array
        /// below, then starts an empty sink list. If the container has been collected, Target is
        /// null and the call throws before any field changes.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // Guid(byte[]) requires exactly 16 bytes. These bytes choose which connection point is
            // requested, so changing any byte attaches the provider to a different interface or to
            // none.
            Guid riid = new Guid(new byte[]
			{
				158,
				62,
				113,
				147,
				250,
				232,
				121,
				72,
				156,
				42,
				210,
				69,
				232,
				130,
				187,
				199
			});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out connectionPoint);
            // Assigned only after FindConnectionPoint returns, so a failed lookup leaves the
            // provider unconnected and the next add tries again.
            m_ConnectionPoint = connectionPoint;
            // A fresh list. Any sinks from an earlier connection were already unadvised when that
            // connection was released.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call creates and advises a new sink, even for a handler already added, so a handler
        /// added twice runs twice per event and needs two removes. For example, adding A, A and
        /// then B gives three sinks with three cookies.
        /// </summary>
        public void add_AddFont(IFontViewEvents_AddFontEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // Advise runs before the delegate is assigned. If the source calls the sink in
                // that gap, the sink's null check drops the call.
                IFontViewEvents_SinkHelper helper = new IFontViewEvents_SinkHelper();
                int dwCookie = 0;
                // If Advise throws, the sink is never stored, and the finally block still releases
                // the lock.
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_AddFontDelegate = handler;
                // Stored so that remove can find the sink by its delegate and unadvise it by
                // cookie, and so that Dispose can unadvise it.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches with Delegate.Equals, so an equal delegate built elsewhere also matches. Each
        /// call removes only the first matching sink in add order, and removing a handler that was
        /// never added does nothing.
        /// </summary>
        public void remove_AddFont(IFontViewEvents_AddFontEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // After the last remove or after Dispose the list is null, so a remove at that
                // point is a no-op rather than an error.
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                // Count is read before any removal. The break right after RemoveAt keeps the loop
                // from indexing past the shortened list.
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IFontViewEvents_SinkHelper helper = (IFontViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_AddFontDelegate != null && helper.m_AddFontDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Uses the cookie saved at add time, after the sink is already out of the
                        // list.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Count is the size before removal, taken over the list shared by all
                        // three events. For example, with one AddFont sink and one FontChanged
                        // sink, count is 2 and the connection stays; removing the other one later
                        // sees count 1 and releases it.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_AddFont. The new sink carries only the FontChanged delegate but shares
        /// the list and connection point with sinks for the other events.
        /// </summary>
        public void add_FontChanged(IFontViewEvents_FontChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IFontViewEvents_SinkHelper helper = new IFontViewEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_FontChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_AddFont, but it looks only at each sink's FontChanged delegate, so
        /// sinks made for other events never match here.
        /// </summary>
        public void remove_FontChanged(IFontViewEvents_FontChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IFontViewEvents_SinkHelper helper = (IFontViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_FontChangedDelegate != null && helper.m_FontChangedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Same release rule as remove_AddFont: the connection point is let go only
                        // when this sink was the last one of any event.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_AddFont. The sink stores the FontChanging delegate, whose Cancel
        /// argument goes back to the source by reference.
        /// </summary>
        public void add_FontChanging(IFontViewEvents_FontChangingEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IFontViewEvents_SinkHelper helper = new IFontViewEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_FontChangingDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and release rule as remove_AddFont, applied to each sink's FontChanging
        /// delegate.
        /// </summary>
        public void remove_FontChanging(IFontViewEvents_FontChangingEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IFontViewEvents_SinkHelper helper = (IFontViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_FontChangingDelegate != null && helper.m_FontChangingDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast runs here, so a non-null object that lacks IConnectionPointContainer throws
        /// InvalidCastException at construction rather than at the first add. Nothing connects
        /// until a handler is added.
        /// </summary>
        public IFontViewEvents_EventProvider(object container)
        {
            m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container, false);
        }
    }

    internal sealed partial class _IFontViewEvents_EventProvider : _IFontViewEvents_Event, IDisposable
    {
        /// <summary>
        /// Same connection state as the other provider, but this class attaches to a different
        /// outgoing interface, and its list holds _IFontViewEvents_SinkHelper objects.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;

        private ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Releases every sink and the connection point through Finalize. A repeated call does
        /// nothing once m_ConnectionPoint is null.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Under the provider lock, unadvises each stored sink by its cookie, then releases the
        /// connection point and clears both fields.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        foreach (_IFontViewEvents_SinkHelper helper in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        m_aEventSinkHelpers = null;
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                }
            }
        }

        /// <summary>
        /// Same lazy lookup as the other provider's Init. Its IID bytes differ, so the two
        /// providers use separate connection points even on the same container.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            Guid riid = new Guid(new byte[]
			{ 
			    97,
			    31,
				46,
				115,
				144,
				43,
				178,
				67,
				168,
				98,
				209,
				189,
				181,
				4,
				118,
				119
			});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Advises a new sink for every call, as the other provider does. Duplicate adds give
        /// duplicate calls per event.
        /// </summary>
        public void add_AddFont(_IFontViewEvents_AddFontEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IFontViewEvents_SinkHelper helper = new _IFontViewEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_AddFontDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink whose AddFont delegate equals the handler. It releases the
        /// connection point when the list held only that sink.
        /// </summary>
        public void remove_AddFont(_IFontViewEvents_AddFontEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _IFontViewEvents_SinkHelper helper = (_IFontViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_AddFontDelegate != null && helper.m_AddFontDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a FontChanged sink that shares the list and connection point with this provider's
        /// other sinks.
        /// </summary>
        public void add_FontChanged(_IFontViewEvents_FontChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IFontViewEvents_SinkHelper helper = new _IFontViewEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_FontChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only this provider's FontChanged delegates are compared. Sinks advised by the other
        /// provider are never touched.
        /// </summary>
        public void remove_FontChanged(_IFontViewEvents_FontChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _IFontViewEvents_SinkHelper helper = (_IFontViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_FontChangedDelegate != null && helper.m_FontChangedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a FontChanging sink. Init runs first if the connection point is not yet held.
        /// </summary>
        public void add_FontChanging(_IFontViewEvents_FontChangingEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IFontViewEvents_SinkHelper helper = new _IFontViewEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_FontChangingDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same match, unadvise and last-sink release as the other remove methods of this class.
        /// </summary>
        public void remove_FontChanging(_IFontViewEvents_FontChangingEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _IFontViewEvents_SinkHelper helper = (_IFontViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_FontChangingDelegate != null && helper.m_FontChangingDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Keeps the container only weakly. The IConnectionPointContainer cast fails here for an
        /// object without that interface.
        /// </summary>
        public _IFontViewEvents_EventProvider(object container)
        {
            m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container, false);
        }
    }

    /// <summary>
    /// The Guid attribute gives the enum a fixed identity when exported to a type library.
    /// </summary>
    [Guid("5DDFF8B0-FF64-4531-B1C2-39CD78868105")]
    public enum CHARACTERBARLOCK
    {
        /// <summary>
        /// NONE is 0 and has no bits set.
        /// </summary>
        CHARACTERBAR_LOCK_NONE = 0,
        CHARACTERBAR_LOCK_RECENTS = 1,
        CHARACTERBAR_LOCK_MAP = 2,
        /// <summary>
        /// BOTH is 3, the bitwise OR of RECENTS (1) and MAP (2).
        /// </summary>
        CHARACTERBAR_LOCK_BOTH = 3
    }

    /// <summary>
    /// Values come in three bands: 0 to 2, 10 to 14, and 50 to 199. The gaps between the bands are
    /// unused.
    /// </summary>
    [Guid("3DE0B65C-3336-491B-B9FC-94BA5D986572")]
    public enum CHARACTERBARCOMMAND
    {
        /// <summary>
        /// The lowest band, 0 to 2.
        /// </summary>
        CHARACTERBAR_GRP_ALL = 0,
        CHARACTERBAR_GRP_RANGES = 1,
        CHARACTERBAR_GRP_VISIBILITY = 2,
        /// <summary>
        /// Commands 10 to 14 are consecutive. 15 to 49 are unused.
        /// </summary>
        CHARACTERBAR_CMD_RECENTVISIBLE = 10,
        CHARACTERBAR_CMD_MAPVISIBLE = 11,
        CHARACTERBAR_CMD_LOCKRECENT = 12,
        CHARACTERBAR_CMD_LOCKMAP = 13,
        CHARACTERBAR_CMD_SUPPORTEDONLY = 14,
        /// <summary>
        /// Range commands run from 50 to 199 with no gaps, one value per block name. Subtracting 50
        /// gives a zero-based position from 0 to 149 in declaration order; for example, CYRILLIC 58
        /// gives 8.
        /// </summary>
        CHARACTERBAR_CMD_BASIC_LATIN = 50,
        CHARACTERBAR_CMD_LATIN_1_SUPPLEMENT = 51,
        CHARACTERBAR_CMD_LATIN_EXTENDED_A = 52,
        CHARACTERBAR_CMD_LATIN_EXTENDED_B = 53,
        CHARACTERBAR_CMD_IPA_EXTENSIONS = 54,
        CHARACTERBAR_CMD_SPACING_MODIFIER_LETTERS = 55,
        CHARACTERBAR_CMD_COMBINING_DIACRITICAL_MARKS = 56,
        CHARACTERBAR_CMD_GREEK_AND_COPTIC = 57,
        CHARACTERBAR_CMD_CYRILLIC = 58,
        CHARACTERBAR_CMD_CYRILLIC_SUPPLEMENT = 59,
        CHARACTERBAR_CMD_ARMENIAN = 60,
        CHARACTERBAR_CMD_HEBREW = 61,
        CHARACTERBAR_CMD_ARABIC = 62,
        CHARACTERBAR_CMD_SYRIAC = 63,
        CHARACTERBAR_CMD_ARABIC_SUPPLEMENT = 64,
        CHARACTERBAR_CMD_THAANA = 65,
        CHARACTERBAR_CMD_N_KO = 66,
        CHARACTERBAR_CMD_SAMARITAN = 67,
        CHARACTERBAR_CMD_DEVANAGARI = 68,
        CHARACTERBAR_CMD_BENGALI = 69,
        CHARACTERBAR_CMD_GURMUKHI = 70,
        CHARACTERBAR_CMD_GUJARATI = 71,
        CHARACTERBAR_CMD_ORIYA = 72,
        CHARACTERBAR_CMD_TAMIL = 73,
        CHARACTERBAR_CMD_TELUGU = 74,
        CHARACTERBAR_CMD_KANNADA = 75,
        CHARACTERBAR_CMD_MALAYALAM = 76,
        CHARACTERBAR_CMD_SINHALA = 77,
        CHARACTERBAR_CMD_THAI = 78,
        CHARACTERBAR_CMD_LAO = 79,
        CHARACTERBAR_CMD_TIBETAN = 80,
        CHARACTERBAR_CMD_MYANMAR = 81,
        CHARACTERBAR_CMD_GEORGIAN = 82,
        CHARACTERBAR_CMD_HANGUL_JAMO = 83,
        CHARACTERBAR_CMD_ETHIOPIC = 84,
        CHARACTERBAR_CMD_ETHIOPIC_SUPPLEMENT = 85,
        CHARACTERBAR_CMD_CHEROKEE = 86,
        CHARACTERBAR_CMD_UNIFIED_CANADIAN_ABORIGINAL_SYLLABICS = 87,
        CHARACTERBAR_CMD_OGHAM = 88,
        CHARACTERBAR_CMD_RUNIC = 89,
        CHARACTERBAR_CMD_TAGALOG = 90,
        CHARACTERBAR_CMD_HANUNOO = 91,
        CHARACTERBAR_CMD_BUHID = 92,
        CHARACTERBAR_CMD_TAGBANWA = 93,
        CHARACTERBAR_CMD_KHMER = 94,
        CHARACTERBAR_CMD_MONGOLIAN = 95,
        CHARACTERBAR_CMD_UNIFIED_CANADIAN_ABORIGINAL_SYLLABICS_EXTENDED = 96,
        CHARACTERBAR_CMD_LIMBU = 97,
        CHARACTERBAR_CMD_TAI_LE = 98,
        CHARACTERBAR_CMD_NEW_TAI_LUE = 99,
        CHARACTERBAR_CMD_KHMER_SYMBOLS = 100,
        CHARACTERBAR_CMD_BUGINESE = 101,
        CHARACTERBAR_CMD_TAI_THAM = 102,
        CHARACTERBAR_CMD_BALINESE = 103,
        CHARACTERBAR_CMD_SUNDANESE = 104,
        CHARACTERBAR_CMD_LEPCHA = 105,
        CHARACTERBAR_CMD_OL_CHIKI = 106,
        CHARACTERBAR_CMD_VEDIC_EXTENSIONS = 107,
        CHARACTERBAR_CMD_PHONETIC_EXTENSIONS = 108,
        CHARACTERBAR_CMD_PHONETIC_EXTENSIONS_SUPPLEMENT = 109,
        CHARACTERBAR_CMD_COMBINING_DIACRITICAL_MARKS_SUPPLEMENT = 110,
        CHARACTERBAR_CMD_LATIN_EXTENDED_ADDITIONAL = 111,
        CHARACTERBAR_CMD_GREEK_EXTENDED = 112,
        CHARACTERBAR_CMD_GENERAL_PUNCTUATION = 113,
        CHARACTERBAR_CMD_SUPERSCRIPTS_AND_SUBSCRIPTS = 114,
        CHARACTERBAR_CMD_CURRENCY_SYMBOLS = 115,
        CHARACTERBAR_CMD_COMBINING_DIACRITICAL_MARKS_FOR_SYMBOLS = 116,
        CHARACTERBAR_CMD_LETTERLIKE_SYMBOLS = 117,
        CHARACTERBAR_CMD_NUMBER_FORMS = 118,
        CHARACTERBAR_CMD_ARROWS = 119,
        CHARACTERBAR_CMD_MATHEMATICAL_OPERATORS = 120,
        CHARACTERBAR_CMD_MISCELLANEOUS_TECHNICAL = 121,
        CHARACTERBAR_CMD_CONTROL_PICTURES = 122,
        CHARACTERBAR_CMD_OPTICAL_CHARACTER_RECOGNITION = 123,
        CHARACTERBAR_CMD_ENCLOSED_ALPHANUMERICS = 124,
        CHARACTERBAR_CMD_BOX_DRAWING = 125,
        CHARACTERBAR_CMD_BLOCK_ELEMENTS = 126,
        CHARACTERBAR_CMD_GEOMETRIC_SHAPES = 127,
        CHARACTERBAR_CMD_MISCELLANEOUS_SYMBOLS = 128,
        CHARACTERBAR_CMD_DINGBATS = 129,
        CHARACTERBAR_CMD_MISCELLANEOUS_MATHEMATICAL_SYMBOLS_A = 130,
        CHARACTERBAR_CMD_SUPPLEMENTAL_ARROWS_A = 131,
        CHARACTERBAR_CMD_BRAILLE_PATTERNS = 132,
        CHARACTERBAR_CMD_SUPPLEMENTAL_ARROWS_B = 133,
        CHARACTERBAR_CMD_MISCELLANEOUS_MATHEMATICAL_SYMBOLS_B = 134,
        CHARACTERBAR_CMD_SUPPLEMENTAL_MATHEMATICAL_OPERATORS = 135,
        CHARACTERBAR_CMD_MISCELLANEOUS_SYMBOLS_AND_ARROWS = 136,
        CHARACTERBAR_CMD_GLAGOLITIC = 137,
        CHARACTERBAR_CMD_LATIN_EXTENDED_C = 138,
        CHARACTERBAR_CMD_COPTIC = 139,
        CHARACTERBAR_CMD_GEORGIAN_SUPPLEMENT = 140,
        CHARACTERBAR_CMD_TIFINAGH = 141,
        CHARACTERBAR_CMD_ETHIOPIC_EXTENDED = 142,
        CHARACTERBAR_CMD_CYRILLIC_EXTENDED_A = 143,
        CHARACTERBAR_CMD_SUPPLEMENTAL_PUNCTUATION = 144,
        CHARACTERBAR_CMD_CJK_RADICALS_SUPPLEMENT = 145,
        CHARACTERBAR_CMD_KANGXI_RADICALS = 146,
        CHARACTERBAR_CMD_IDEOGRAPHIC_DESCRIPTION_CHARACTERS = 147,
        CHARACTERBAR_CMD_CJK_SYMBOLS_AND_PUNCTUATION = 148,
        CHARACTERBAR_CMD_HIRAGANA = 149,
        CHARACTERBAR_CMD_KATAKANA = 150,
        CHARACTERBAR_CMD_BOPOMOFO = 151,
        CHARACTERBAR_CMD_HANGUL_COMPATIBILITY_JAMO = 152,
        CHARACTERBAR_CMD_KANBUN = 153,
        CHARACTERBAR_CMD_BOPOMOFO_EXTENDED = 154,
        CHARACTERBAR_CMD_CJK_STROKES = 155,
        CHARACTERBAR_CMD_KATAKANA_PHONETIC_EXTENSIONS = 156,
        CHARACTERBAR_CMD_ENCLOSED_CJK_LETTERS_AND_MONTHS = 157,
        CHARACTERBAR_CMD_CJK_COMPATIBILITY = 158,
        CHARACTERBAR_CMD_CJK_UNIFIED_IDEOGRAPHS_EXTENSION_A = 159,
        CHARACTERBAR_CMD_YIJING_HEXAGRAM_SYMBOLS = 160,
        CHARACTERBAR_CMD_CJK_UNIFIED_IDEOGRAPHS = 161,
        CHARACTERBAR_CMD_YI_SYLLABLES = 162,
        CHARACTERBAR_CMD_YI_RADICALS = 163,
        CHARACTERBAR_CMD_LISU = 164,
        CHARACTERBAR_CMD_VAI = 165,
        CHARACTERBAR_CMD_CYRILLIC_EXTENDED_B = 166,
        CHARACTERBAR_CMD_BAMUM = 167,
        CHARACTERBAR_CMD_MODIFIER_TONE_LETTERS = 168,
        CHARACTERBAR_CMD_LATIN_EXTENDED_D = 169,
        CHARACTERBAR_CMD_SYLOTI_NAGRI = 170,
        CHARACTERBAR_CMD_COMMON_INDIC_NUMBER_FORMS = 171,
        CHARACTERBAR_CMD_PHAGS_PA = 172,
        CHARACTERBAR_CMD_SAURASHTRA = 173,
        CHARACTERBAR_CMD_DEVANAGARI_EXTENDED = 174,
        CHARACTERBAR_CMD_KAYAH_LI = 175,
        CHARACTERBAR_CMD_REJANG = 176,
        CHARACTERBAR_CMD_HANGUL_JAMO_EXTENDED_A = 177,
        CHARACTERBAR_CMD_JAVANESE = 178,
        CHARACTERBAR_CMD_CHAM = 179,
        CHARACTERBAR_CMD_MYANMAR_EXTENDED_A = 180,
        CHARACTERBAR_CMD_TAI_VIET = 181,
        CHARACTERBAR_CMD_MEETEI_MAYEK = 182,
        CHARACTERBAR_CMD_HANGUL_SYLLABLES = 183,
        CHARACTERBAR_CMD_HANGUL_JAMO_EXTENDED_B = 184,
        CHARACTERBAR_CMD_HIGH_SURROGATES = 185,
        CHARACTERBAR_CMD_HIGH_PRIVATE_USE_SURROGATES = 186,
        CHARACTERBAR_CMD_LOW_SURROGATES = 187,
        CHARACTERBAR_CMD_PRIVATE_USE = 188,
        CHARACTERBAR_CMD_CJK_COMPATIBILITY_IDEOGRAPHS = 189,
        CHARACTERBAR_CMD_ALPHABETIC_PRESENTATION_FORMS = 190,
        CHARACTERBAR_CMD_ARABIC_PRESENTATION_FORMS_A = 191,
        CHARACTERBAR_CMD_VARIATION_SELECTORS = 192,
        CHARACTERBAR_CMD_VERTICAL_FORMS = 193,
        CHARACTERBAR_CMD_COMBINING_HALF_MARKS = 194,
        CHARACTERBAR_CMD_CJK_COMPATIBILITY_FORMS = 195,
        CHARACTERBAR_CMD_SMALL_FORM_VARIANTS = 196,
        CHARACTERBAR_CMD_ARABIC_PRESENTATION_FORMS_B = 197,
        CHARACTERBAR_CMD_HALFWIDTH_AND_FULLWIDTH_FORMS = 198,
        /// <summary>
        /// SPECIALS is the highest value, so a check for range commands covers 50 through 199
        /// inclusive.
        /// </summary>
        CHARACTERBAR_CMD_SPECIALS = 199
    }

    /// <summary>
    /// Values are 1, 3, 5, 8 and 16. They are neither consecutive nor all single bits, so they must
    /// be compared exactly rather than used as an index.
    /// </summary>
    [Guid("A0BDAE03-14D0-4FAA-935D-3D34BAFC595D")]
    public enum CHARACTERBARALIGNMENT
    {
        CHARACTERBAR_ALIGN_FLOAT = 1,
        /// <summary>
        /// TOP (3) and BOTTOM (5) both share bit 1 with FLOAT (1), so a bit test for FLOAT also
        /// succeeds for them; only an equality test tells them apart.
        /// </summary>
        CHARACTERBAR_ALIGN_TOP = 3,
        CHARACTERBAR_ALIGN_BOTTOM = 5,
        CHARACTERBAR_ALIGN_LEFT = 8,
        CHARACTERBAR_ALIGN_RIGHT = 16
    }
}
