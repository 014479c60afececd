/*
 * Lets managed code subscribe to and unsubscribe from the seven ICharacterBarEvents COM events
 * through one COM connection point. The first add_ call runs Init, which finds the connection
 * point on the weakly held container and creates the helper list. Each add_ then advises a new
 * ICharacterBarEvents_SinkHelper that holds only the given delegate, and keeps its cookie. Each
 * remove_ unadvises the first helper whose matching delegate field equals the handler, and when
 * that was the last helper it releases the connection point so the next add_ starts over. Dispose
 * unadvises what remains, and every path locks on the instance.
 */
namespace MediumWeightVisualsLib
{
  using System;
  using System.Runtime.InteropServices;
  using System.Collections;
  using System.Runtime.InteropServices.ComTypes;
  
  /// <summary>
  ///  CODE TO PROVIDE THE ICharacterBarEvents EVENT PUBLISHERS FOR THE COM EVENTS
  /// </summary>
  internal sealed partial class ICharacterBarEvents_EventProvider : ICharacterBarEvents_Event, IDisposable
  {
    /// <summary>
    /// Held weakly, so this provider does not keep the COM container alive; if the target has been
    /// collected, Target is null and the FindConnectionPoint call in Init throws a
    /// NullReferenceException.
    /// </summary>
    private WeakReference m_wkConnectionPointContainer;
    /// <summary>
    /// Holds one sink helper per successful add_ call, in the order added; it is null before the
    /// first add_ and again after the last helper is removed or Finalize runs.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null means no connection is held, which is how the add_ methods decide to call Init; it is
    /// set and cleared together with m_aEventSinkHelpers.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;
    /// <summary>
    /// Called only from the add_ methods under the lock, and only when m_ConnectionPoint is null;
    /// it always starts a new empty helper list.
    /// </summary>
    private void Init()
    {
      IConnectionPoint pConnectionPoint = null;
      // These 16 bytes form the interface ID passed to FindConnectionPoint, which selects the
      // container's connection point for this event interface.
      Guid riid = new Guid(new byte[] { 0x4b, 0x4e, 0x61, 0xaa, 0x70, 0xd7, 0xe0, 0x42, 0xa2, 0xcf, 0x9b, 0x3b, 0x9c, 0x4a, 0x6a, 0x8f});
      ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref riid, out pConnectionPoint);
      m_ConnectionPoint = pConnectionPoint;
      m_aEventSinkHelpers = new ArrayList();
    }
    /// <summary>
    /// SetLineCountEventHandler event
    /// </summary>
    public void add_SetLineCount(ICharacterBarEvents_SetLineCountEventHandler handler)
    {
      // Locking on the instance serializes this method with every other add_ and remove_ method
      // and with Finalize, so the lazy Init and the list updates never interleave.
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        // Each handler gets its own helper and its own Advise connection, so adding the same
        // delegate twice creates two separate connections.
        ICharacterBarEvents_SinkHelper helper = new ICharacterBarEvents_SinkHelper();
        int cookie = 0;
        // Advise runs before the delegate is stored, so an event arriving in that gap reaches a
        // helper whose delegate is still null, and the helper's null check ignores it; if Advise
        // throws, the helper never joins the list.
        m_ConnectionPoint.Advise(helper, out cookie);
        // This cookie is what remove_ and Finalize later pass to Unadvise.
        helper.m_dwCookie = cookie;
        helper.m_SetLineCountDelegate = handler;
        m_aEventSinkHelpers.Add(helper);
      }
    }
    /// <summary>
    /// SetLineCountEventHandler event
    /// </summary>
    public void remove_SetLineCount(ICharacterBarEvents_SetLineCountEventHandler handler)
    {
      lock (this)
      {
        // A null list means nothing is subscribed (nothing was ever added, the last helper was
        // removed, or the provider was disposed), so removing is then a no-op.
        if (m_aEventSinkHelpers != null)
        {
          // Captured before any removal; a value of 1 means the matched helper is the only one,
          // which triggers the release below.
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < count; i++)
          {
            ICharacterBarEvents_SinkHelper helper = (ICharacterBarEvents_SinkHelper)(m_aEventSinkHelpers[i]);
            // Delegate equality compares target and method, so a new delegate built from the same
            // method and instance also matches; helpers added for other events have this field
            // null and are skipped.
            if (helper.m_SetLineCountDelegate != null && helper.m_SetLineCountDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              
              // With two helpers, count is 2, so the match is removed and the connection point
              // stays for the other; with one, count is 1, so the connection point is released,
              // both fields become null and the next add_ runs Init again.
              if (count <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              // Stopping here matters because the list has just shrunk and count is now stale; an
              // equal handler added a second time stays subscribed until another remove_ call.
              break;
            }
          }
        }
      }
    }
    /// <summary>
    /// CharacterEventHandler event
    /// </summary>
    public void add_Character(ICharacterBarEvents_CharacterEventHandler handler)
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        ICharacterBarEvents_SinkHelper helper = new ICharacterBarEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        // Only the Character field is set, so this helper forwards only Character calls and its
        // other six delegate fields stay null.
        helper.m_CharacterDelegate = handler;
        m_aEventSinkHelpers.Add(helper);
      }
    }
    /// <summary>
    /// CharacterEventHandler event
    /// </summary>
    public void remove_Character(ICharacterBarEvents_CharacterEventHandler handler)
    {
      lock (this)
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < count; i++)
          {
            ICharacterBarEvents_SinkHelper helper = (ICharacterBarEvents_SinkHelper)(m_aEventSinkHelpers[i]);
            // Uses the same search and last-helper release as remove_SetLineCount, but matches on
            // m_CharacterDelegate.
            if (helper.m_CharacterDelegate != null && helper.m_CharacterDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              
              if (count <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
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
    /// AddRangeEventHandler event
    /// </summary>
    public void add_AddRange(ICharacterBarEvents_AddRangeEventHandler handler)
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        ICharacterBarEvents_SinkHelper helper = new ICharacterBarEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_AddRangeDelegate = handler;
        m_aEventSinkHelpers.Add(helper);
      }
    }
    /// <summary>
    /// AddRangeEventHandler event
    /// </summary>
    public void remove_AddRange(ICharacterBarEvents_AddRangeEventHandler handler)
    {
      lock (this)
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < count; i++)
          {
            ICharacterBarEvents_SinkHelper helper = (ICharacterBarEvents_SinkHelper)(m_aEventSinkHelpers[i]);
            if (helper.m_AddRangeDelegate != null && helper.m_AddRangeDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              
              if (count <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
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
    /// RangeChangedEventHandler event
    /// </summary>
    public void add_RangeChanged(ICharacterBarEvents_RangeChangedEventHandler handler)
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        ICharacterBarEvents_SinkHelper helper = new ICharacterBarEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_RangeChangedDelegate = handler;
        m_aEventSinkHelpers.Add(helper);
      }
    }
    /// <summary>
    /// RangeChangedEventHandler event
    /// </summary>
    public void remove_RangeChanged(ICharacterBarEvents_RangeChangedEventHandler handler)
    {
      lock (this)
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < count; i++)
          {
            ICharacterBarEvents_SinkHelper helper = (ICharacterBarEvents_SinkHelper)(m_aEventSinkHelpers[i]);
            if (helper.m_RangeChangedDelegate != null && helper.m_RangeChangedDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              
              if (count <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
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
    /// RangeChangingEventHandler event
    /// </summary>
    public void add_RangeChanging(ICharacterBarEvents_RangeChangingEventHandler handler)
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        ICharacterBarEvents_SinkHelper helper = new ICharacterBarEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_RangeChangingDelegate = handler;
        m_aEventSinkHelpers.Add(helper);
      }
    }
    /// <summary>
    /// RangeChangingEventHandler event
    /// </summary>
    public void remove_RangeChanging(ICharacterBarEvents_RangeChangingEventHandler handler)
    {
      lock (this)
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < count; i++)
          {
            ICharacterBarEvents_SinkHelper helper = (ICharacterBarEvents_SinkHelper)(m_aEventSinkHelpers[i]);
            if (helper.m_RangeChangingDelegate != null && helper.m_RangeChangingDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              
              if (count <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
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
    /// OfflineSupportedCharactersEventHandler event
    /// </summary>
    public void add_OfflineSupportedCharacters(ICharacterBarEvents_OfflineSupportedCharactersEventHandler handler)
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        ICharacterBarEvents_SinkHelper helper = new ICharacterBarEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_OfflineSupportedCharactersDelegate = handler;
        m_aEventSinkHelpers.Add(helper);
      }
    }
    /// <summary>
    /// OfflineSupportedCharactersEventHandler event
    /// </summary>
    public void remove_OfflineSupportedCharacters(ICharacterBarEvents_OfflineSupportedCharactersEventHandler handler)
    {
      lock (this)
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < count; i++)
          {
            ICharacterBarEvents_SinkHelper helper = (ICharacterBarEvents_SinkHelper)(m_aEventSinkHelpers[i]);
            // A handler passed to add_OfflineEnabledCharacters sets only the other Offline field,
            // so it is never matched here.
            if (helper.m_OfflineSupportedCharactersDelegate != null && helper.m_OfflineSupportedCharactersDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              
              if (count <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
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
    /// OfflineEnabledCharactersEventHandler event
    /// </summary>
    public void add_OfflineEnabledCharacters(ICharacterBarEvents_OfflineEnabledCharactersEventHandler handler)
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        ICharacterBarEvents_SinkHelper helper = new ICharacterBarEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_OfflineEnabledCharactersDelegate = handler;
        m_aEventSinkHelpers.Add(helper);
      }
    }
    /// <summary>
    /// OfflineEnabledCharactersEventHandler event
    /// </summary>
    public void remove_OfflineEnabledCharacters(ICharacterBarEvents_OfflineEnabledCharactersEventHandler handler)
    {
      lock (this)
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < count; i++)
          {
            ICharacterBarEvents_SinkHelper helper = (ICharacterBarEvents_SinkHelper)(m_aEventSinkHelpers[i]);
            if (helper.m_OfflineEnabledCharactersDelegate != null && helper.m_OfflineEnabledCharactersDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              
              if (count <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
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
    /// Only records the container; no connection point is looked up until the first add_. The cast
    /// throws InvalidCastException if the object does not implement IConnectionPointContainer.
    /// </summary>
    public ICharacterBarEvents_EventProvider(Object container)
    {
      m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container);
    }
    public void Dispose()
    {
      // Finalize unadvises every remaining helper and releases the connection point;
      // GC.SuppressFinalize then tells the runtime to skip finalization for this object.
      Finalize();
      GC.SuppressFinalize(this);
    }
    private void Finalize()
    {
      lock (this)
      {
        // A second call finds m_ConnectionPoint null and does nothing; after cleanup, a later add_
        // reconnects through Init.
        if (m_ConnectionPoint != null)
        {
          if (m_aEventSinkHelpers != null)
          {
            foreach (ICharacterBarEvents_SinkHelper helper in m_aEventSinkHelpers)
            {
              m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            }
            m_aEventSinkHelpers = null;
          }
          // Releases this wrapper's reference to the connection point; the container is only
          // weakly referenced and is not released here.
          Marshal.ReleaseComObject(m_ConnectionPoint);
          m_ConnectionPoint = null;
        }
      }
    }
  }
}
