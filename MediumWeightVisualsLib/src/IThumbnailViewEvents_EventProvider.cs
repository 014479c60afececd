/*
 * Lets .NET code subscribe to the IThumbnailViewEvents RemovePages callback of a COM container.
 * Subscribing creates a sink helper, registers it through Advise on a connection point that is
 * looked up only when first needed, and records the helper with its cookie in a list.
 * Unsubscribing unadvises one matching helper. Removing the last helper, or calling Dispose,
 * releases the connection point, so a later subscription starts over with Init. The lock on the
 * provider serializes these steps.
 */
namespace MediumWeightVisualsLib {
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class IThumbnailViewEvents_SinkHelper : IThumbnailViewEvents {
    public IThumbnailViewEvents_RemovePagesEventHandler m_RemovePagesDelegate;
    /// <summary>
    /// Registration cookie from Advise, kept so Unadvise can end exactly this helper's
    /// subscription.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// Cancel is in-out, so a handler's assignment reaches the native caller; without a
    /// delegate it comes back as passed.
    /// </summary>
    public void RemovePages(object Document, [In, Out] ref bool Cancel) {
      if ((m_RemovePagesDelegate != null))
        m_RemovePagesDelegate(Document, ref Cancel);
    }
    internal IThumbnailViewEvents_SinkHelper() {
      this.m_dwCookie = 0;
      this.m_RemovePagesDelegate = null;
    }
  }
  internal sealed partial class IThumbnailViewEvents_EventProvider : IThumbnailViewEvents_Event, IDisposable {
    private WeakReference m_wkConnectionPointContainer;
    private ArrayList m_aEventSinkHelpers;
    private IConnectionPoint m_ConnectionPoint;
    /// <summary>
    /// Both fields are set together here, which is why add_RemovePages can test m_ConnectionPoint
    /// alone before using the list.
    /// </summary>
    private void Init() {
      IConnectionPoint pCP = null;
      Guid rguid = new Guid(new byte[] {
          31, 
          33, 
          245, 
          1, 
          67, 
          94, 
          232, 
          70, 
          147, 
          94, 
          241, 
          170, 
          17, 
          137, 
          56, 
          70});
      ((IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref rguid, out pCP);
      this.m_ConnectionPoint = pCP;
      this.m_aEventSinkHelpers = new ArrayList();
    }
    public void add_RemovePages(IThumbnailViewEvents_RemovePagesEventHandler handler) {
      lock (this) {
        if ((this.m_ConnectionPoint == null))
          this.Init();
        IThumbnailViewEvents_SinkHelper eventSinkHelper = new IThumbnailViewEvents_SinkHelper();
        int cookie = 0;
        this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_RemovePagesDelegate = handler;
        this.m_aEventSinkHelpers.Add(eventSinkHelper);
      }
    }
    /// <summary>
    /// Stops at the first helper whose delegate equals handler, so duplicates are removed one per
    /// call; a handler with no match leaves everything in place.
    /// </summary>
    public void remove_RemovePages(IThumbnailViewEvents_RemovePagesEventHandler handler) {
      lock (this) {
        if ((this.m_aEventSinkHelpers != null)) {
          int count = this.m_aEventSinkHelpers.Count;
          for (int index = 0; (index < count); index = (index + 1)) {
	    IThumbnailViewEvents_SinkHelper eventSinkHelper = ((IThumbnailViewEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
            if (((eventSinkHelper.m_RemovePagesDelegate != null) && eventSinkHelper.m_RemovePagesDelegate.Equals(handler))) {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
              // True only when the list held just the removed helper, so the connection point is
              // released and the fields are reset for the next Init.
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
    /// No COM call is made here; the connection point is sought on the first add_RemovePages.
    /// </summary>
    public IThumbnailViewEvents_EventProvider(object pContainer) {
      this.m_wkConnectionPointContainer = new WeakReference(((IConnectionPointContainer)(pContainer)), false);
    }
    public void Dispose() {
      this.Finalize();
      System.GC.SuppressFinalize(this);
    }
    /// <summary>
    /// Walks the remaining helpers and unadvises each cookie, then releases and clears the
    /// connection point under the same lock as add and remove.
    /// </summary>
    private void Finalize() {
      lock (this) {
        if ((this.m_ConnectionPoint != null)) {
          if ((this.m_aEventSinkHelpers != null)) {
            foreach (IThumbnailViewEvents_SinkHelper eventSinkHelper in this.m_aEventSinkHelpers) {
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
