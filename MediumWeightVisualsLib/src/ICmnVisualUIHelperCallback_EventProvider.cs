/*
 * Connects .NET delegates to the ICmnVisualUIHelperCallback connection point of a COM container.
 * Each add_ call creates a sink helper, registers it with Advise, and stores the returned cookie
 * along with one handler. When the container calls a sink method, the helper forwards the call to
 * that handler if it is set and ignores it otherwise. The provider finds the connection point
 * lazily on the first add, keeps one helper per subscription in a list, and releases the
 * connection point when the last helper is removed or on Dispose. All adds, removes and teardown
 * run under lock(this), so the list, the connection point and the cookies change together.
 */
namespace MediumWeightVisualsLib {
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  /// <summary>
  /// Sink object handed to Advise; with ClassInterfaceType.None, COM sees it only through the
  /// callback interface it implements, not through a generated class interface.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class ICmnVisualUIHelperCallback_SinkHelper : ICmnVisualUIHelperCallback {
    /// <summary>
    /// One delegate slot per callback method. A helper built by an add_ method has only its own
    /// slot set, so the other four methods do nothing on that helper.
    /// </summary>
    public ICmnVisualUIHelperCallback_SetMessageStringEventHandler m_SetMessageStringDelegate;
    public ICmnVisualUIHelperCallback_SetHelpEventHandler m_SetHelpDelegate;
    public ICmnVisualUIHelperCallback_SetToolTipEventHandler m_SetToolTipDelegate;
    public ICmnVisualUIHelperCallback_EnterModalEventHandler m_EnterModalDelegate;
    public ICmnVisualUIHelperCallback_LeaveModalEventHandler m_LeaveModalDelegate;
    /// <summary>
    /// Cookie returned by Advise for this helper; remove_ and Finalize pass it to Unadvise, so it
    /// has to stay as assigned.
    /// </summary>
    public int m_dwCookie;
    public void SetMessageString(string MessageString) {
      if ((m_SetMessageStringDelegate != null))
        m_SetMessageStringDelegate(MessageString);
    }
    public void SetHelp(int ID) {
      if ((m_SetHelpDelegate != null))
        m_SetHelpDelegate(ID);
    }
    /// <summary>
    /// ToolTip is passed by reference, so whatever the handler assigns is what the caller reads
    /// back for that ID; with no delegate it is returned as passed.
    /// </summary>
    public void SetToolTip(int ID, ref string ToolTip) {
      if ((m_SetToolTipDelegate != null))
        m_SetToolTipDelegate(ID, ref ToolTip);
    }
    /// <summary>
    /// Cancel is in-out; a handler's assignment is what the caller reads back, and with no
    /// handler it stays as passed.
    /// </summary>
    public void EnterModal(ref bool Cancel) {
      if ((m_EnterModalDelegate != null))
        m_EnterModalDelegate(ref Cancel);
    }
    public void LeaveModal() {
      if ((m_LeaveModalDelegate != null))
        m_LeaveModalDelegate();
    }
    internal ICmnVisualUIHelperCallback_SinkHelper() {
      this.m_dwCookie = 0;
      this.m_SetMessageStringDelegate = null;
      this.m_SetHelpDelegate = null;
      this.m_SetToolTipDelegate = null;
      this.m_EnterModalDelegate = null;
      this.m_LeaveModalDelegate = null;
    }
  }
  internal sealed partial class ICmnVisualUIHelperCallback_EventProvider : ICmnVisualUIHelperCallback_Event, IDisposable {
    /// <summary>
    /// Held weakly so the provider does not keep the container alive; Init dereferences Target and
    /// needs the container to still exist at that moment.
    /// </summary>
    private WeakReference m_wkConnectionPointContainer;
    /// <summary>
    /// One helper per live subscription, in add order. It is null before the first add and after
    /// the last remove or Dispose, which is how remove_ and Finalize detect that there is nothing
    /// to undo.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null means not connected; add_ methods test it to decide whether to call Init, so every
    /// release sets it back to null.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;
    /// <summary>
    /// Asks the container for the connection point of the callback interface, named by the fixed
    /// 16-byte GUID, then starts an empty helper list. A failure in FindConnectionPoint surfaces as
    /// an exception before either field is set, so the next add_ tries again.
    /// </summary>
    private void Init() {
      IConnectionPoint pCP = null;
      Guid rguid = new Guid(new byte[] {
          193, 
          176, 
          165, 
          235, 
          32, 
          82, 
          171, 
          79, 
          177, 
          195, 
          44, 
          143, 
          178, 
          212, 
          148, 
          96});
      ((IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref rguid, out pCP);
      this.m_ConnectionPoint = pCP;
      this.m_aEventSinkHelpers = new ArrayList();
    }
    /// <summary>
    /// Runs under lock(this), which is shared with all add_ and remove_ methods and with Finalize.
    /// Adding the same handler twice creates two helpers with two cookies, so the handler runs
    /// twice per call until it is removed twice.
    /// </summary>
    public void add_SetMessageString(ICmnVisualUIHelperCallback_SetMessageStringEventHandler handler) {
      lock (this) {
        if ((this.m_ConnectionPoint == null))
          this.Init();
        ICmnVisualUIHelperCallback_SinkHelper eventSinkHelper = new ICmnVisualUIHelperCallback_SinkHelper();
        int cookie = 0;
        this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_SetMessageStringDelegate = handler;
        this.m_aEventSinkHelpers.Add(eventSinkHelper);
      }
    }
    /// <summary>
    /// Undoes at most one subscription: the first helper, in add order, whose SetMessageString
    /// delegate equals handler, meaning the same target and method. An unknown handler, or a call
    /// before any add or after Dispose, changes nothing.
    /// </summary>
    public void remove_SetMessageString(ICmnVisualUIHelperCallback_SetMessageStringEventHandler handler) {
      lock (this) {
        if ((this.m_aEventSinkHelpers != null)) {
          // count is read before RemoveAt, so it still includes the helper being removed; the loop
          // breaks right after the removal, so the stale bound never indexes past the end.
          int count = this.m_aEventSinkHelpers.Count;
          for (int index = 0; (index < count); index = (index + 1)) {
	    ICmnVisualUIHelperCallback_SinkHelper eventSinkHelper = ((ICmnVisualUIHelperCallback_SinkHelper)(this.m_aEventSinkHelpers[index]));
            if (((eventSinkHelper.m_SetMessageStringDelegate != null) && eventSinkHelper.m_SetMessageStringDelegate.Equals(handler))) {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
              // count == 1 means the removed helper was the last one. With one subscription the
              // connection point is released and both fields go null, so the next add_ runs Init
              // again; with count 2 the connection point stays.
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
    /// Same steps as add_SetMessageString, but the handler goes into the SetHelp slot of its own
    /// helper.
    /// </summary>
    public void add_SetHelp(ICmnVisualUIHelperCallback_SetHelpEventHandler handler) {
      lock (this) {
        if ((this.m_ConnectionPoint == null))
          this.Init();
        ICmnVisualUIHelperCallback_SinkHelper eventSinkHelper = new ICmnVisualUIHelperCallback_SinkHelper();
        int cookie = 0;
        this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_SetHelpDelegate = handler;
        this.m_aEventSinkHelpers.Add(eventSinkHelper);
      }
    }
    /// <summary>
    /// Matches only on the SetHelp slot. The list holds helpers for all five events, so the release
    /// at count 1 happens only when no subscription of any kind remains.
    /// </summary>
    public void remove_SetHelp(ICmnVisualUIHelperCallback_SetHelpEventHandler handler) {
      lock (this) {
        if ((this.m_aEventSinkHelpers != null)) {
          int count = this.m_aEventSinkHelpers.Count;
          for (int index = 0; (index < count); index = (index + 1)) {
	    ICmnVisualUIHelperCallback_SinkHelper eventSinkHelper = ((ICmnVisualUIHelperCallback_SinkHelper)(this.m_aEventSinkHelpers[index]));
            if (((eventSinkHelper.m_SetHelpDelegate != null) && eventSinkHelper.m_SetHelpDelegate.Equals(handler))) {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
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
    public void add_SetToolTip(ICmnVisualUIHelperCallback_SetToolTipEventHandler handler) {
      lock (this) {
        if ((this.m_ConnectionPoint == null))
          this.Init();
        ICmnVisualUIHelperCallback_SinkHelper eventSinkHelper = new ICmnVisualUIHelperCallback_SinkHelper();
        int cookie = 0;
        this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_SetToolTipDelegate = handler;
        this.m_aEventSinkHelpers.Add(eventSinkHelper);
      }
    }
    public void remove_SetToolTip(ICmnVisualUIHelperCallback_SetToolTipEventHandler handler) {
      lock (this) {
        if ((this.m_aEventSinkHelpers != null)) {
          int count = this.m_aEventSinkHelpers.Count;
          for (int index = 0; (index < count); index = (index + 1)) {
	    ICmnVisualUIHelperCallback_SinkHelper eventSinkHelper = ((ICmnVisualUIHelperCallback_SinkHelper)(this.m_aEventSinkHelpers[index]));
            if (((eventSinkHelper.m_SetToolTipDelegate != null) && eventSinkHelper.m_SetToolTipDelegate.Equals(handler))) {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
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
    public void add_EnterModal(ICmnVisualUIHelperCallback_EnterModalEventHandler handler) {
      lock (this) {
        if ((this.m_ConnectionPoint == null))
          this.Init();
        ICmnVisualUIHelperCallback_SinkHelper eventSinkHelper = new ICmnVisualUIHelperCallback_SinkHelper();
        int cookie = 0;
        this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_EnterModalDelegate = handler;
        this.m_aEventSinkHelpers.Add(eventSinkHelper);
      }
    }
    public void remove_EnterModal(ICmnVisualUIHelperCallback_EnterModalEventHandler handler) {
      lock (this) {
        if ((this.m_aEventSinkHelpers != null)) {
          int count = this.m_aEventSinkHelpers.Count;
          for (int index = 0; (index < count); index = (index + 1)) {
	    ICmnVisualUIHelperCallback_SinkHelper eventSinkHelper = ((ICmnVisualUIHelperCallback_SinkHelper)(this.m_aEventSinkHelpers[index]));
            if (((eventSinkHelper.m_EnterModalDelegate != null) && eventSinkHelper.m_EnterModalDelegate.Equals(handler))) {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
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
    public void add_LeaveModal(ICmnVisualUIHelperCallback_LeaveModalEventHandler handler) {
      lock (this) {
        if ((this.m_ConnectionPoint == null))
          this.Init();
        ICmnVisualUIHelperCallback_SinkHelper eventSinkHelper = new ICmnVisualUIHelperCallback_SinkHelper();
        int cookie = 0;
        this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_LeaveModalDelegate = handler;
        this.m_aEventSinkHelpers.Add(eventSinkHelper);
      }
    }
    public void remove_LeaveModal(ICmnVisualUIHelperCallback_LeaveModalEventHandler handler) {
      lock (this) {
        if ((this.m_aEventSinkHelpers != null)) {
          int count = this.m_aEventSinkHelpers.Count;
          for (int index = 0; (index < count); index = (index + 1)) {
	    ICmnVisualUIHelperCallback_SinkHelper eventSinkHelper = ((ICmnVisualUIHelperCallback_SinkHelper)(this.m_aEventSinkHelpers[index]));
            if (((eventSinkHelper.m_LeaveModalDelegate != null) && eventSinkHelper.m_LeaveModalDelegate.Equals(handler))) {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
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
    /// pContainer is cast to IConnectionPointContainer here, so an object without that interface
    /// fails at construction rather than at the first add; no connection is made until Init.
    /// </summary>
    public ICmnVisualUIHelperCallback_EventProvider(object pContainer) {
      this.m_wkConnectionPointContainer = new WeakReference(((IConnectionPointContainer)(pContainer)), false);
    }
    /// <summary>
    /// Unadvises every remaining helper and releases the connection point through Finalize, then
    /// tells the runtime not to run a finalizer for this object.
    /// </summary>
    public void Dispose() {
      this.Finalize();
      System.GC.SuppressFinalize(this);
    }
    /// <summary>
    /// Unadvises each helper by its cookie before releasing the connection point they were
    /// registered with. The null checks make a repeated call, or a call after the last remove, do
    /// nothing.
    /// </summary>
    private void Finalize() {
      lock (this) {
        if ((this.m_ConnectionPoint != null)) {
          if ((this.m_aEventSinkHelpers != null)) {
            foreach (ICmnVisualUIHelperCallback_SinkHelper eventSinkHelper in this.m_aEventSinkHelpers) {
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
