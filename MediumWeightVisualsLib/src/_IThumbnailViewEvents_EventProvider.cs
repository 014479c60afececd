/*
 * Turns the _IThumbnailViewEvents RemovePages callback of a COM container into a delegate-based
 * event. An add creates a sink helper, advises it on a connection point found on first use, and
 * keeps the helper with its cookie. A remove unadvises the earliest matching helper and, when that
 * empties the list, releases the connection point. Dispose unadvises the rest, and every step runs
 * under lock(this).
 */
namespace MediumWeightVisualsLib {
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _IThumbnailViewEvents_SinkHelper : _IThumbnailViewEvents {
    public _IThumbnailViewEvents_RemovePagesEventHandler m_RemovePagesDelegate;
    /// <summary>
    /// Set from Advise's output and handed back to Unadvise; it identifies this helper's
    /// registration on the connection point.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// A handler may set Cancel and the native caller reads it back; with no delegate the flag
    /// is left as given.
    /// </summary>
    public void RemovePages(object Document, [In, Out] ref bool Cancel) {
      if ((m_RemovePagesDelegate != null))
        m_RemovePagesDelegate(Document, ref Cancel);
    }
    internal _IThumbnailViewEvents_SinkHelper() {
      this.m_dwCookie = 0;
      this.m_RemovePagesDelegate = null;
    }
  }
  internal sealed partial class _IThumbnailViewEvents_EventProvider : _IThumbnailViewEvents_Event, IDisposable {
    private WeakReference m_wkConnectionPointContainer;
    private ArrayList m_aEventSinkHelpers;
    private IConnectionPoint m_ConnectionPoint;
    /// <summary>
    /// Called only while no connection point is held. It obtains the _IThumbnailViewEvents
    /// connection point by its fixed GUID and pairs it with a fresh, empty helper list.
    /// </summary>
    private void Init() {
      IConnectionPoint pCP = null;
      Guid rguid = new Guid(new byte[] {
          91, 
          66, 
          142, 
          39, 
          204, 
          30, 
          49, 
          65, 
          174, 
          228, 
          41, 
          112, 
          234, 
          144, 
          171, 
          192});
      ((IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref rguid, out pCP);
      this.m_ConnectionPoint = pCP;
      this.m_aEventSinkHelpers = new ArrayList();
    }
    /// <summary>
    /// Each subscription, even one with a repeated handler, gets its own helper and cookie, so one
    /// remove call undoes one add.
    /// </summary>
    public void add_RemovePages(_IThumbnailViewEvents_RemovePagesEventHandler handler) {
      lock (this) {
        if ((this.m_ConnectionPoint == null))
          this.Init();
        _IThumbnailViewEvents_SinkHelper eventSinkHelper = new _IThumbnailViewEvents_SinkHelper();
        int cookie = 0;
        this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_RemovePagesDelegate = handler;
        this.m_aEventSinkHelpers.Add(eventSinkHelper);
      }
    }
    public void remove_RemovePages(_IThumbnailViewEvents_RemovePagesEventHandler handler) {
      lock (this) {
        if ((this.m_aEventSinkHelpers != null)) {
          int count = this.m_aEventSinkHelpers.Count;
          for (int index = 0; (index < count); index = (index + 1)) {
	    _IThumbnailViewEvents_SinkHelper eventSinkHelper = ((_IThumbnailViewEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
            // The null test skips helpers whose slot is empty, so Equals is only called on an
            // assigned delegate.
            if (((eventSinkHelper.m_RemovePagesDelegate != null) && eventSinkHelper.m_RemovePagesDelegate.Equals(handler))) {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
              // Reached only when the removed helper was the sole entry; for example, one add
              // followed by one remove releases the connection point, and the next add calls Init
              // again.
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
    /// The cast needs IConnectionPointContainer on pContainer; the object is held weakly and
    /// nothing is connected yet.
    /// </summary>
    public _IThumbnailViewEvents_EventProvider(object pContainer) {
      this.m_wkConnectionPointContainer = new WeakReference(((IConnectionPointContainer)(pContainer)), false);
    }
    public void Dispose() {
      this.Finalize();
      System.GC.SuppressFinalize(this);
    }
    /// <summary>
    /// Unadvises every helper still listed, then releases the connection point; once
    /// m_ConnectionPoint is null, later calls return without doing anything.
    /// </summary>
    private void Finalize() {
      lock (this) {
        if ((this.m_ConnectionPoint != null)) {
          if ((this.m_aEventSinkHelpers != null)) {
            foreach (_IThumbnailViewEvents_SinkHelper eventSinkHelper in this.m_aEventSinkHelpers) {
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
