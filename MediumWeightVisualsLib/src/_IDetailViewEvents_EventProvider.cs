/*
 * Exposes the _IDetailViewEvents RemovePages callback of a COM container as add and remove methods
 * over delegates. Every subscription gets its own sink helper and cookie from Advise, stored in a
 * list. The connection point is located on the first add and dropped when the list empties or on
 * Dispose. All three paths share lock(this), so a remove cannot interleave with an add.
 */
namespace MediumWeightVisualsLib {
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _IDetailViewEvents_SinkHelper : _IDetailViewEvents {
    public _IDetailViewEvents_RemovePagesEventHandler m_RemovePagesDelegate;
    /// <summary>
    /// Holds the value Advise returned; remove_RemovePages and Finalize rely on it to unadvise the
    /// right registration.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// A handler may change Cancel and the native caller sees the new value; with no delegate
    /// the flag is returned unchanged.
    /// </summary>
    public void RemovePages(object Document, [In, Out] ref bool Cancel) {
      if ((m_RemovePagesDelegate != null))
        m_RemovePagesDelegate(Document, ref Cancel);
    }
    internal _IDetailViewEvents_SinkHelper() {
      this.m_dwCookie = 0;
      this.m_RemovePagesDelegate = null;
    }
  }
  internal sealed partial class _IDetailViewEvents_EventProvider : _IDetailViewEvents_Event, IDisposable {
    private WeakReference m_wkConnectionPointContainer;
    private ArrayList m_aEventSinkHelpers;
    private IConnectionPoint m_ConnectionPoint;
    /// <summary>
    /// Looks up the _IDetailViewEvents connection point by a fixed GUID on the container the weak
    /// reference still points to, and creates the helper list alongside it.
    /// </summary>
    private void Init() {
      IConnectionPoint pCP = null;
      Guid rguid = new Guid(new byte[] {
          101, 
          194, 
          23, 
          187, 
          214, 
          236, 
          170, 
          64, 
          178, 
          219, 
          227, 
          187, 
          224, 
          250, 
          151, 
          98});
      ((IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref rguid, out pCP);
      this.m_ConnectionPoint = pCP;
      this.m_aEventSinkHelpers = new ArrayList();
    }
    /// <summary>
    /// The cookie is stored on the helper before the helper joins the list, so any helper that
    /// remove or Finalize sees can already be unadvised.
    /// </summary>
    public void add_RemovePages(_IDetailViewEvents_RemovePagesEventHandler handler) {
      lock (this) {
        if ((this.m_ConnectionPoint == null))
          this.Init();
        _IDetailViewEvents_SinkHelper eventSinkHelper = new _IDetailViewEvents_SinkHelper();
        int cookie = 0;
        this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_RemovePagesDelegate = handler;
        this.m_aEventSinkHelpers.Add(eventSinkHelper);
      }
    }
    public void remove_RemovePages(_IDetailViewEvents_RemovePagesEventHandler handler) {
      lock (this) {
        if ((this.m_aEventSinkHelpers != null)) {
          int count = this.m_aEventSinkHelpers.Count;
          for (int index = 0; (index < count); index = (index + 1)) {
	    _IDetailViewEvents_SinkHelper eventSinkHelper = ((_IDetailViewEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
            // Delegate equality compares target and method, so a different delegate instance
            // wrapping the same method on the same object still matches.
            if (((eventSinkHelper.m_RemovePagesDelegate != null) && eventSinkHelper.m_RemovePagesDelegate.Equals(handler))) {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
              // Release happens only when the list held one helper before this removal; for
              // example, at count 3 the connection point remains for the two helpers left.
              if ((count == 1)) {
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    /// <summary>
    /// Only stores a weak reference; the cast here requires IConnectionPointContainer on
    /// pContainer.
    /// </summary>
    public _IDetailViewEvents_EventProvider(object pContainer) {
      this.m_wkConnectionPointContainer = new WeakReference(((IConnectionPointContainer)(pContainer)), false);
    }
    public void Dispose() {
      this.Finalize();
      System.GC.SuppressFinalize(this);
    }
    /// <summary>
    /// Clears all subscriptions at once; with m_ConnectionPoint already null it returns without any
    /// COM call.
    /// </summary>
    private void Finalize() {
      lock (this) {
        if ((this.m_ConnectionPoint != null)) {
          if ((this.m_aEventSinkHelpers != null)) {
            foreach (_IDetailViewEvents_SinkHelper eventSinkHelper in this.m_aEventSinkHelpers) {
              this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
            }
            this.m_aEventSinkHelpers = null;
          }
          Marshal.ReleaseComObject(this.m_ConnectionPoint);
          this.m_ConnectionPoint = null;
        }
      }
    }
  }
}
