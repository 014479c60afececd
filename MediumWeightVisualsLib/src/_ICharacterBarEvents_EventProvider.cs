/*
 * Bridges five _ICharacterBarEvents COM events (SetLineCount, Character, AddRange, RangeChanged,
 * RangeChanging) to managed delegates through one connection point found on a weakly held
 * container. The first add_ call runs Init, and each add_ advises a new
 * _ICharacterBarEvents_SinkHelper that carries just its delegate, storing the returned cookie.
 * Each remove_ unadvises the first helper whose matching field equals the handler. Removing the
 * last helper, or calling Dispose, releases the connection point and clears the list so that a
 * later add_ connects afresh, and every path locks on the instance.
 */
namespace MediumWeightVisualsLib
{
  using System;
  using System.Runtime.InteropServices;
  using System.Collections;
  using System.Runtime.InteropServices.ComTypes;
  
  /// <summary>
  ///  CODE TO PROVIDE THE _ICharacterBarEvents EVENT PUBLISHERS FOR THE COM EVENTS
  /// </summary>
  internal sealed partial class _ICharacterBarEvents_EventProvider : _ICharacterBarEvents_Event, IDisposable
  {
    /// <summary>
    /// Weak, so the container can be collected; Init then dereferences a null Target and throws.
    /// </summary>
    private WeakReference m_wkConnectionPointContainer;
    /// <summary>
    /// Holds one helper per add_ call; it is null before the first add_, after the last remove_ and
    /// after Finalize.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null means not connected; it is always set and cleared together with the helper list.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;
    /// <summary>
    /// Runs lazily from an add_ method under the lock, and only while m_ConnectionPoint is null.
    /// </summary>
    private void Init()
    {
      IConnectionPoint pConnectionPoint = null;
      // These bytes form the interface ID that FindConnectionPoint uses to pick this interface's
      // connection point, which is a different one from the ICharacterBarEvents provider's.
      Guid riid = new Guid(new byte[] { 0xd1, 0xb2, 0x16, 0xa3, 0x38, 0x58, 0x31, 0x4a, 0x98, 0xc8, 0x13, 0x72, 0x96, 0xf7, 0x5, 0x6e });
      ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref riid, out pConnectionPoint);
      m_ConnectionPoint = pConnectionPoint;
      m_aEventSinkHelpers = new ArrayList();
    }
    /// <summary>
    /// SetLineCountEventHandler event
    /// </summary>
    public void add_SetLineCount(_ICharacterBarEvents_SetLineCountEventHandler handler)
    {
      // The instance lock keeps Init, Advise and the list update atomic with respect to remove_
      // and Finalize.
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        // A new helper and connection per handler, so duplicate adds produce duplicate connections
        // that must each be removed.
        _ICharacterBarEvents_SinkHelper helper = new _ICharacterBarEvents_SinkHelper();
        int cookie = 0;
        // Advise happens before the delegate is assigned; if it throws, the list is unchanged.
        m_ConnectionPoint.Advise(helper, out cookie);
        // Kept on the helper so that Unadvise can later disconnect exactly this connection.
        helper.m_dwCookie = cookie;
        helper.m_SetLineCountDelegate = handler;
        m_aEventSinkHelpers.Add(helper);
      }
    }
    /// <summary>
    /// SetLineCountEventHandler event
    /// </summary>
    public void remove_SetLineCount(_ICharacterBarEvents_SetLineCountEventHandler handler)
    {
      lock (this)
      {
        if (m_aEventSinkHelpers != null)
        {
          // Taken before RemoveAt; 1 means this removal empties the list.
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < count; i++)
          {
            _ICharacterBarEvents_SinkHelper helper = (_ICharacterBarEvents_SinkHelper)(m_aEventSinkHelpers[i]);
            // Equals matches delegates with the same target and method, and helpers created for
            // other events are skipped by the null check.
            if (helper.m_SetLineCountDelegate != null && helper.m_SetLineCountDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              
              // For example, with three helpers count is 3 and only the match goes; with one it is
              // 1, so the connection point is released and both fields are nulled.
              if (count <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              // Breaks after the first match because the list has shrunk and count is now stale.
              break;
            }
          }
        }
      }
    }
    /// <summary>
    /// CharacterEventHandler event
    /// </summary>
    public void add_Character(_ICharacterBarEvents_CharacterEventHandler handler)
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        _ICharacterBarEvents_SinkHelper helper = new _ICharacterBarEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        // Only this one field is filled, so the helper serves just Character.
        helper.m_CharacterDelegate = handler;
        m_aEventSinkHelpers.Add(helper);
      }
    }
    /// <summary>
    /// CharacterEventHandler event
    /// </summary>
    public void remove_Character(_ICharacterBarEvents_CharacterEventHandler handler)
    {
      lock (this)
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < count; i++)
          {
            _ICharacterBarEvents_SinkHelper helper = (_ICharacterBarEvents_SinkHelper)(m_aEventSinkHelpers[i]);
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
    public void add_AddRange(_ICharacterBarEvents_AddRangeEventHandler handler)
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        _ICharacterBarEvents_SinkHelper helper = new _ICharacterBarEvents_SinkHelper();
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
    public void remove_AddRange(_ICharacterBarEvents_AddRangeEventHandler handler)
    {
      lock (this)
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < count; i++)
          {
            _ICharacterBarEvents_SinkHelper helper = (_ICharacterBarEvents_SinkHelper)(m_aEventSinkHelpers[i]);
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
    public void add_RangeChanged(_ICharacterBarEvents_RangeChangedEventHandler handler)
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        _ICharacterBarEvents_SinkHelper helper = new _ICharacterBarEvents_SinkHelper();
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
    public void remove_RangeChanged(_ICharacterBarEvents_RangeChangedEventHandler handler)
    {
      lock (this)
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < count; i++)
          {
            _ICharacterBarEvents_SinkHelper helper = (_ICharacterBarEvents_SinkHelper)(m_aEventSinkHelpers[i]);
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
    public void add_RangeChanging(_ICharacterBarEvents_RangeChangingEventHandler handler)
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
          Init();
        _ICharacterBarEvents_SinkHelper helper = new _ICharacterBarEvents_SinkHelper();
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
    public void remove_RangeChanging(_ICharacterBarEvents_RangeChangingEventHandler handler)
    {
      lock (this)
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < count; i++)
          {
            _ICharacterBarEvents_SinkHelper helper = (_ICharacterBarEvents_SinkHelper)(m_aEventSinkHelpers[i]);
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
    /// Records only the container and connects nothing; the cast throws InvalidCastException for an
    /// object that is not a connection point container.
    /// </summary>
    public _ICharacterBarEvents_EventProvider(Object container)
    {
      m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container);
    }
    public void Dispose()
    {
      // Cleans up through Finalize, then asks the runtime not to finalize this object.
      Finalize();
      GC.SuppressFinalize(this);
    }
    private void Finalize()
    {
      lock (this)
      {
        // Already-released state skips all work, so repeated calls are no-ops.
        if (m_ConnectionPoint != null)
        {
          if (m_aEventSinkHelpers != null)
          {
            foreach (_ICharacterBarEvents_SinkHelper helper in m_aEventSinkHelpers)
            {
              // Each helper is disconnected with its own cookie before the shared connection point
              // is released.
              m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            }
            m_aEventSinkHelpers = null;
          }
          // Drops this wrapper's reference to the connection point; a later add_ would find it
          // null and call Init again.
          Marshal.ReleaseComObject(m_ConnectionPoint);
          m_ConnectionPoint = null;
        }
      }
    }
  }
}
