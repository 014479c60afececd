/*
 * Bridges COM connection-point events to .NET delegates for several workflow, document and scanner
 * event interfaces. Each event provider takes a COM object that implements
 * IConnectionPointContainer. When the first handler is added, the provider looks up the connection
 * point for its own event interface id. Every added handler gets its own sink helper, which is
 * advised to that connection point, keeps the returned cookie and forwards each incoming call to
 * the handler. Removing the last sink, or disposing the provider, unadvises and releases the
 * connection point, and a later add looks it up again. Add, remove and dispose all lock on the
 * provider instance.
 */
namespace MediumWeightVisualsLib {
using System;
using System.Runtime.Versioning;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Threading;

using Microsoft.Win32;
using System.Security.Permissions;


internal sealed partial class IWorkflowCreator_EventProvider : IWorkflowCreator_Event, IDisposable {
/// <summary>
/// Held weakly so the provider does not keep the COM container alive. Init reads Target, so the
/// container must still be reachable when the first handler is added.
/// </summary>
private System.WeakReference m_wkConnectionPointContainer;
/// <summary>
/// Holds one sink helper per added handler, in the order they were added. It is null until Init
/// runs, and null again after the last removal or after Dispose.
/// </summary>
private ArrayList m_aEventSinkHelpers;
/// <summary>
/// Null until the first add. add_ tests this field, not the list, to decide whether Init must run.
/// </summary>
private IConnectionPoint m_ConnectionPoint;
/// <summary>
/// Looks up the connection point for this event interface id and starts an empty sink list. Its
/// callers already hold the provider's lock.
/// </summary>
private void Init() {
IConnectionPoint ppCP = default(IConnectionPoint);
// The id of the event interface whose connection point is requested from the container.
Guid IID_IWorkflowCreator_Event = new Guid(new byte[16]{136, 10, 28, 19, 38, 150, 251, 78, 150, 130, 86, 68, 186, 90, 203, 233});
((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref IID_IWorkflowCreator_Event, out ppCP);
this.m_ConnectionPoint = ppCP;
// Replaces any earlier list, which is consistent only because Init runs just while no connection
// point is held.
this.m_aEventSinkHelpers = new ArrayList();
}



/// <summary>
/// Creates a new sink for the handler, advises it and records it. Adding the same handler twice
/// gives two sinks and two cookies, so that handler runs twice per event.
/// </summary>
public void add_CreateWorkflow(IWorkflowCreator_CreateWorkflowEventHandler handler) {
// This is the same monitor that lock(this) takes in Finalize, so add, remove and Dispose never
// interleave on one provider.
Monitor.Enter(this);
try {
if (this.m_ConnectionPoint == null) {
// Runs on the very first add, and on the first add after the last handler was removed or the
// provider was disposed.
Init();
}
IWorkflowCreator_SinkHelper sinkHelper = new IWorkflowCreator_SinkHelper();
int pdwCookie = 0;
// Advise registers the sink with the COM source and returns the cookie that Unadvise needs later.
// If it throws, the sink is never listed and the finally block still releases the lock.
this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
sinkHelper.m_dwCookie = pdwCookie;
sinkHelper.m_CreateWorkflowDelegate = handler;
this.m_aEventSinkHelpers.Add(sinkHelper);
}
finally {
Monitor.Exit(this);
}
}


/// <summary>
/// Unadvises and drops the first sink whose delegate equals the handler, meaning the same method
/// and target. A handler that was never added, or a provider with no sinks, leaves everything
/// unchanged.
/// </summary>
public void remove_CreateWorkflow(IWorkflowCreator_CreateWorkflowEventHandler handler) {
Monitor.Enter(this);
try {
if (this.m_aEventSinkHelpers != null) {
// count is read before anything is removed. The loop breaks at the first match, so each call
// removes at most one sink.
int count = this.m_aEventSinkHelpers.Count;
int index = 0;
if (0 < count) {
do {
IWorkflowCreator_SinkHelper sinkHelper = (IWorkflowCreator_SinkHelper)this.m_aEventSinkHelpers[index];
if (sinkHelper.m_CreateWorkflowDelegate != null && sinkHelper.m_CreateWorkflowDelegate.Equals(handler)) {
this.m_aEventSinkHelpers.RemoveAt(index);
this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
// count <= 1 means the sink just removed was the only one. For example, with two sinks the first
// removal sees count 2 and keeps the point; the second removal sees count 1, releases the point
// and clears the list, so the next add calls Init.
if (count <= 1) {
Marshal.ReleaseComObject(this.m_ConnectionPoint);
this.m_ConnectionPoint = null;
this.m_aEventSinkHelpers = null;
} 
break;
}
index++;
} while (index < count);
} 
} 
}
finally {
Monitor.Exit(this);
}
}


/// <summary>
/// The cast throws InvalidCastException if container does not implement IConnectionPointContainer.
/// No connection point is looked up until the first add.
/// </summary>
public IWorkflowCreator_EventProvider(Object container) {
this.m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)container);
}
public void Dispose() {
// Finalize unadvises every sink and releases the connection point now.
Finalize();
GC.SuppressFinalize(this);
}
/// <summary>
/// Unadvises every listed sink by its cookie, then releases the connection point. A second call
/// finds the point null and does nothing.
/// </summary>
private void Finalize() {
lock (this) {
if (this.m_ConnectionPoint != null) {
if (this.m_aEventSinkHelpers != null) {
foreach (IWorkflowCreator_SinkHelper sinkHelper in this.m_aEventSinkHelpers) {
this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
}
// Cleared so that a later remove finds no list and returns without touching the released point.
this.m_aEventSinkHelpers = null;
}
Marshal.ReleaseComObject(this.m_ConnectionPoint);
this.m_ConnectionPoint = null;
}
}
}
}

/// <summary>
/// COM sink for the _IWorkflowImporter event interface. ClassInterfaceType.None exposes it to COM
/// only through that interface, and FHidden marks it hidden in type library browsers.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class _IWorkflowImporter_SinkHelper : _IWorkflowImporter {
#pragma warning disable 0169
/// <summary>
/// Null from construction until the provider assigns the handler, which happens after Advise.
/// </summary>
public _IWorkflowImporter_ImportWorkflowEventHandler m_ImportWorkflowDelegate;
/// <summary>
/// The cookie returned by Advise, which the provider passes to Unadvise for this sink. It stays 0
/// until Advise succeeds.
/// </summary>
public int m_dwCookie;

/// <summary>
/// Called by the COM source when the event fires. If no delegate has been set yet, the call returns
/// without doing anything.
/// </summary>
public void ImportWorkflow() {
if (m_ImportWorkflowDelegate != null)
m_ImportWorkflowDelegate();
}
internal _IWorkflowImporter_SinkHelper() {
this.m_dwCookie = 0;
this.m_ImportWorkflowDelegate = null;
}
}

internal sealed partial class _IWorkflowImporter_EventProvider : _IWorkflowImporter_Event, IDisposable {
private System.WeakReference m_wkConnectionPointContainer;
private ArrayList m_aEventSinkHelpers;
private IConnectionPoint m_ConnectionPoint;
/// <summary>
/// Performs the same lazy lookup as the other providers, here for the _IWorkflowImporter event
/// interface id.
/// </summary>
private void Init() {
IConnectionPoint ppCP = default(IConnectionPoint);
Guid IID__IWorkflowImporter_Event = new Guid(new byte[16]{82, 248, 8, 85, 17, 208, 216, 73, 170, 12, 191, 31, 54, 87, 109, 85});
((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref IID__IWorkflowImporter_Event, out ppCP);
this.m_ConnectionPoint = ppCP;
this.m_aEventSinkHelpers = new ArrayList();
}



public void add_ImportWorkflow(_IWorkflowImporter_ImportWorkflowEventHandler handler) {
Monitor.Enter(this);
try {
if (this.m_ConnectionPoint == null) {
Init();
}
_IWorkflowImporter_SinkHelper sinkHelper = new _IWorkflowImporter_SinkHelper();
int pdwCookie = 0;
this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
sinkHelper.m_dwCookie = pdwCookie;
// Assigned only after Advise, so an event that arrives in between finds a null delegate and is
// dropped by the sink's null check.
sinkHelper.m_ImportWorkflowDelegate = handler;
this.m_aEventSinkHelpers.Add(sinkHelper);
}
finally {
Monitor.Exit(this);
}
}


/// <summary>
/// Removes at most one sink per call: the first one whose delegate equals the handler.
/// </summary>
public void remove_ImportWorkflow(_IWorkflowImporter_ImportWorkflowEventHandler handler) {
Monitor.Enter(this);
try {
if (this.m_aEventSinkHelpers != null) {
int count = this.m_aEventSinkHelpers.Count;
int index = 0;
if (0 < count) {
do {
_IWorkflowImporter_SinkHelper sinkHelper = (_IWorkflowImporter_SinkHelper)this.m_aEventSinkHelpers[index];
if (sinkHelper.m_ImportWorkflowDelegate != null && sinkHelper.m_ImportWorkflowDelegate.Equals(handler)) {
this.m_aEventSinkHelpers.RemoveAt(index);
this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
// The last sink is gone, so the connection point is released and the list cleared; the next add
// reconnects through Init.
if (count <= 1) {
Marshal.ReleaseComObject(this.m_ConnectionPoint);
this.m_ConnectionPoint = null;
this.m_aEventSinkHelpers = null;
} 
break;
}
index++;
} while (index < count);
} 
} 
}
finally {
Monitor.Exit(this);
}
}


public _IWorkflowImporter_EventProvider(Object container) {
this.m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)container);
}
public void Dispose() {
Finalize();
GC.SuppressFinalize(this);
}
private void Finalize() {
lock (this) {
if (this.m_ConnectionPoint != null) {
// The list can already be null after the last removal, but the point is then null too, so this
// inner check guards only the normal case.
if (this.m_aEventSinkHelpers != null) {
foreach (_IWorkflowImporter_SinkHelper sinkHelper in this.m_aEventSinkHelpers) {
this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
}
this.m_aEventSinkHelpers = null;
}
Marshal.ReleaseComObject(this.m_ConnectionPoint);
this.m_ConnectionPoint = null;
}
}
}
}

/// <summary>
/// COM sink for IWorkflowImporter, exposed only through that interface. The provider creates one
/// for each handler.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class IWorkflowImporter_SinkHelper : IWorkflowImporter {
#pragma warning disable 0169
public IWorkflowImporter_ImportWorkflowEventHandler m_ImportWorkflowDelegate;
public int m_dwCookie;

/// <summary>
/// Forwards the event to the stored delegate, and ignores it while none is set.
/// </summary>
public void ImportWorkflow() {
if (m_ImportWorkflowDelegate != null)
m_ImportWorkflowDelegate();
}
internal IWorkflowImporter_SinkHelper() {
this.m_dwCookie = 0;
this.m_ImportWorkflowDelegate = null;
}
}

internal sealed partial class IWorkflowImporter_EventProvider : IWorkflowImporter_Event, IDisposable {
private System.WeakReference m_wkConnectionPointContainer;
private ArrayList m_aEventSinkHelpers;
private IConnectionPoint m_ConnectionPoint;
/// <summary>
/// Looks up the IWorkflowImporter event connection point and starts a fresh sink list.
/// </summary>
private void Init() {
IConnectionPoint ppCP = default(IConnectionPoint);
Guid IID_IWorkflowImporter_Event = new Guid(new byte[16]{46, 37, 240, 119, 118, 151, 15, 68, 145, 77, 155, 144, 22, 102, 252, 107});
((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref IID_IWorkflowImporter_Event, out ppCP);
this.m_ConnectionPoint = ppCP;
this.m_aEventSinkHelpers = new ArrayList();
}



public void add_ImportWorkflow(IWorkflowImporter_ImportWorkflowEventHandler handler) {
Monitor.Enter(this);
try {
if (this.m_ConnectionPoint == null) {
Init();
}
IWorkflowImporter_SinkHelper sinkHelper = new IWorkflowImporter_SinkHelper();
int pdwCookie = 0;
// The cookie from this call is the only way to unadvise this sink later, so it is stored on the
// sink before the sink is listed.
this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
sinkHelper.m_dwCookie = pdwCookie;
sinkHelper.m_ImportWorkflowDelegate = handler;
this.m_aEventSinkHelpers.Add(sinkHelper);
}
finally {
Monitor.Exit(this);
}
}


/// <summary>
/// Searches the sinks in add order. Only the earliest matching registration is undone.
/// </summary>
public void remove_ImportWorkflow(IWorkflowImporter_ImportWorkflowEventHandler handler) {
Monitor.Enter(this);
try {
if (this.m_aEventSinkHelpers != null) {
int count = this.m_aEventSinkHelpers.Count;
int index = 0;
if (0 < count) {
do {
IWorkflowImporter_SinkHelper sinkHelper = (IWorkflowImporter_SinkHelper)this.m_aEventSinkHelpers[index];
if (sinkHelper.m_ImportWorkflowDelegate != null && sinkHelper.m_ImportWorkflowDelegate.Equals(handler)) {
this.m_aEventSinkHelpers.RemoveAt(index);
this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
// Releasing here lets the COM connection point go as soon as no handler remains.
if (count <= 1) {
Marshal.ReleaseComObject(this.m_ConnectionPoint);
this.m_ConnectionPoint = null;
this.m_aEventSinkHelpers = null;
} 
break;
}
index++;
} while (index < count);
} 
} 
}
finally {
Monitor.Exit(this);
}
}


/// <summary>
/// Keeps only a weak reference to the container; the connection point is resolved later.
/// </summary>
public IWorkflowImporter_EventProvider(Object container) {
this.m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)container);
}
public void Dispose() {
Finalize();
GC.SuppressFinalize(this);
}
private void Finalize() {
lock (this) {
if (this.m_ConnectionPoint != null) {
if (this.m_aEventSinkHelpers != null) {
foreach (IWorkflowImporter_SinkHelper sinkHelper in this.m_aEventSinkHelpers) {
this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
}
this.m_aEventSinkHelpers = null;
}
Marshal.ReleaseComObject(this.m_ConnectionPoint);
this.m_ConnectionPoint = null;
}
}
}
}

/// <summary>
/// COM sink for the _IWorkflowModifier event interface. Its event carries a step index and a
/// read-only flag.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class _IWorkflowModifier_SinkHelper : _IWorkflowModifier {
#pragma warning disable 0169
public _IWorkflowModifier_ModifyWorkflowEventHandler m_ModifyWorkflowDelegate;
public int m_dwCookie;

/// <summary>
/// Passes StepIndex and ReadOnly through unchanged. The sink does not check the range of StepIndex
/// and does not store either value.
/// </summary>
public void ModifyWorkflow(int StepIndex, bool ReadOnly) {
if (m_ModifyWorkflowDelegate != null)
m_ModifyWorkflowDelegate(StepIndex, ReadOnly);
}
internal _IWorkflowModifier_SinkHelper() {
this.m_dwCookie = 0;
this.m_ModifyWorkflowDelegate = null;
}
}

internal sealed partial class _IWorkflowModifier_EventProvider : _IWorkflowModifier_Event, IDisposable {
private System.WeakReference m_wkConnectionPointContainer;
private ArrayList m_aEventSinkHelpers;
private IConnectionPoint m_ConnectionPoint;
/// <summary>
/// Looks up the connection point for the _IWorkflowModifier event interface id.
/// </summary>
private void Init() {
IConnectionPoint ppCP = default(IConnectionPoint);
Guid IID__IWorkflowModifier_Event = new Guid(new byte[16]{22, 10, 9, 145, 42, 194, 179, 79, 179, 219, 216, 21, 143, 61, 68, 11});
((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref IID__IWorkflowModifier_Event, out ppCP);
this.m_ConnectionPoint = ppCP;
this.m_aEventSinkHelpers = new ArrayList();
}



public void add_ModifyWorkflow(_IWorkflowModifier_ModifyWorkflowEventHandler handler) {
Monitor.Enter(this);
try {
if (this.m_ConnectionPoint == null) {
Init();
}
_IWorkflowModifier_SinkHelper sinkHelper = new _IWorkflowModifier_SinkHelper();
int pdwCookie = 0;
// If Advise fails, nothing is recorded, and the provider stays connected with whatever sinks it
// already had.
this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
sinkHelper.m_dwCookie = pdwCookie;
sinkHelper.m_ModifyWorkflowDelegate = handler;
this.m_aEventSinkHelpers.Add(sinkHelper);
}
finally {
Monitor.Exit(this);
}
}


/// <summary>
/// Finds the handler by delegate equality, unadvises its cookie and removes it from the list.
/// </summary>
public void remove_ModifyWorkflow(_IWorkflowModifier_ModifyWorkflowEventHandler handler) {
Monitor.Enter(this);
try {
if (this.m_aEventSinkHelpers != null) {
int count = this.m_aEventSinkHelpers.Count;
int index = 0;
if (0 < count) {
do {
_IWorkflowModifier_SinkHelper sinkHelper = (_IWorkflowModifier_SinkHelper)this.m_aEventSinkHelpers[index];
if (sinkHelper.m_ModifyWorkflowDelegate != null && sinkHelper.m_ModifyWorkflowDelegate.Equals(handler)) {
this.m_aEventSinkHelpers.RemoveAt(index);
this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
// Only the sole remaining sink triggers the release; with more sinks left, the connection point
// stays open.
if (count <= 1) {
Marshal.ReleaseComObject(this.m_ConnectionPoint);
this.m_ConnectionPoint = null;
this.m_aEventSinkHelpers = null;
} 
break;
}
index++;
} while (index < count);
} 
} 
}
finally {
Monitor.Exit(this);
}
}


public _IWorkflowModifier_EventProvider(Object container) {
this.m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)container);
}
public void Dispose() {
Finalize();
GC.SuppressFinalize(this);
}
/// <summary>
/// Runs under the same lock as add and remove, so no sink can be added while all of them are being
/// unadvised.
/// </summary>
private void Finalize() {
lock (this) {
if (this.m_ConnectionPoint != null) {
if (this.m_aEventSinkHelpers != null) {
foreach (_IWorkflowModifier_SinkHelper sinkHelper in this.m_aEventSinkHelpers) {
this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
}
this.m_aEventSinkHelpers = null;
}
Marshal.ReleaseComObject(this.m_ConnectionPoint);
this.m_ConnectionPoint = null;
}
}
}
}

/// <summary>
/// COM sink for IWorkflowModifier that forwards the two event arguments to the handler.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class IWorkflowModifier_SinkHelper : IWorkflowModifier {
#pragma warning disable 0169
public IWorkflowModifier_ModifyWorkflowEventHandler m_ModifyWorkflowDelegate;
public int m_dwCookie;

/// <summary>
/// The arguments reach the handler exactly as the COM source sent them.
/// </summary>
public void ModifyWorkflow(int StepIndex, bool ReadOnly) {
if (m_ModifyWorkflowDelegate != null)
m_ModifyWorkflowDelegate(StepIndex, ReadOnly);
}
internal IWorkflowModifier_SinkHelper() {
this.m_dwCookie = 0;
this.m_ModifyWorkflowDelegate = null;
}
}

internal sealed partial class IWorkflowModifier_EventProvider : IWorkflowModifier_Event, IDisposable {
private System.WeakReference m_wkConnectionPointContainer;
private ArrayList m_aEventSinkHelpers;
private IConnectionPoint m_ConnectionPoint;
/// <summary>
/// Resolves the IWorkflowModifier event connection point from the weakly held container.
/// </summary>
private void Init() {
IConnectionPoint ppCP = default(IConnectionPoint);
Guid IID_IWorkflowModifier_Event = new Guid(new byte[16]{23, 14, 138, 152, 37, 175, 152, 65, 179, 168, 251, 250, 198, 188, 172, 181});
((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref IID_IWorkflowModifier_Event, out ppCP);
this.m_ConnectionPoint = ppCP;
this.m_aEventSinkHelpers = new ArrayList();
}



public void add_ModifyWorkflow(IWorkflowModifier_ModifyWorkflowEventHandler handler) {
Monitor.Enter(this);
try {
if (this.m_ConnectionPoint == null) {
Init();
}
IWorkflowModifier_SinkHelper sinkHelper = new IWorkflowModifier_SinkHelper();
int pdwCookie = 0;
// Each add gets its own cookie, even when the same handler is added again.
this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
sinkHelper.m_dwCookie = pdwCookie;
sinkHelper.m_ModifyWorkflowDelegate = handler;
this.m_aEventSinkHelpers.Add(sinkHelper);
}
finally {
Monitor.Exit(this);
}
}


/// <summary>
/// Does nothing when no sinks are listed, including after Dispose.
/// </summary>
public void remove_ModifyWorkflow(IWorkflowModifier_ModifyWorkflowEventHandler handler) {
Monitor.Enter(this);
try {
if (this.m_aEventSinkHelpers != null) {
int count = this.m_aEventSinkHelpers.Count;
int index = 0;
if (0 < count) {
do {
IWorkflowModifier_SinkHelper sinkHelper = (IWorkflowModifier_SinkHelper)this.m_aEventSinkHelpers[index];
if (sinkHelper.m_ModifyWorkflowDelegate != null && sinkHelper.m_ModifyWorkflowDelegate.Equals(handler)) {
this.m_aEventSinkHelpers.RemoveAt(index);
this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
// Resets to the state before the first add, so the container is queried again on the next add.
if (count <= 1) {
Marshal.ReleaseComObject(this.m_ConnectionPoint);
this.m_ConnectionPoint = null;
this.m_aEventSinkHelpers = null;
} 
break;
}
index++;
} while (index < count);
} 
} 
}
finally {
Monitor.Exit(this);
}
}


/// <summary>
/// The container is cast here, so a wrong type fails at construction rather than at the first add.
/// </summary>
public IWorkflowModifier_EventProvider(Object container) {
this.m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)container);
}
public void Dispose() {
Finalize();
GC.SuppressFinalize(this);
}
/// <summary>
/// Unadvises all sinks in add order before releasing the connection point they were advised to.
/// </summary>
private void Finalize() {
lock (this) {
if (this.m_ConnectionPoint != null) {
if (this.m_aEventSinkHelpers != null) {
foreach (IWorkflowModifier_SinkHelper sinkHelper in this.m_aEventSinkHelpers) {
this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
}
this.m_aEventSinkHelpers = null;
}
Marshal.ReleaseComObject(this.m_ConnectionPoint);
this.m_ConnectionPoint = null;
}
}
}
}

/// <summary>
/// COM sink for the _IDocumentCreator event interface. Its event has no arguments.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class _IDocumentCreator_SinkHelper : _IDocumentCreator {
#pragma warning disable 0169
public _IDocumentCreator_CreateDocumentEventHandler m_CreateDocumentDelegate;
public int m_dwCookie;

/// <summary>
/// A call that arrives before the delegate is assigned is ignored.
/// </summary>
public void CreateDocument() {
if (m_CreateDocumentDelegate != null)
m_CreateDocumentDelegate();
}

internal _IDocumentCreator_SinkHelper() {
this.m_dwCookie = 0;
this.m_CreateDocumentDelegate = null;
}
}

internal sealed partial class _IDocumentCreator_EventProvider : _IDocumentCreator_Event, IDisposable {
private System.WeakReference m_wkConnectionPointContainer;
private ArrayList m_aEventSinkHelpers;
private IConnectionPoint m_ConnectionPoint;
/// <summary>
/// Looks up the connection point for the _IDocumentCreator event interface id.
/// </summary>
private void Init() {
IConnectionPoint ppCP = default(IConnectionPoint);
Guid IID__IDocumentCreator_Event = new Guid(new byte[16]{193, 177, 27, 6, 169, 74, 187, 72, 189, 52, 213, 224, 10, 87, 18, 128});
((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref IID__IDocumentCreator_Event, out ppCP);
this.m_ConnectionPoint = ppCP;
this.m_aEventSinkHelpers = new ArrayList();
}



public void add_CreateDocument(_IDocumentCreator_CreateDocumentEventHandler handler) {
Monitor.Enter(this);
try {
if (this.m_ConnectionPoint == null) {
Init();
}
_IDocumentCreator_SinkHelper sinkHelper = new _IDocumentCreator_SinkHelper();
int pdwCookie = 0;
// Advise runs before the sink is listed, so the list holds only sinks that have a valid cookie.
this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
sinkHelper.m_dwCookie = pdwCookie;
sinkHelper.m_CreateDocumentDelegate = handler;
this.m_aEventSinkHelpers.Add(sinkHelper);
}
finally {
Monitor.Exit(this);
}
}


/// <summary>
/// A remove for an unknown handler scans the whole list and changes nothing.
/// </summary>
public void remove_CreateDocument(_IDocumentCreator_CreateDocumentEventHandler handler) {
Monitor.Enter(this);
try {
if (this.m_aEventSinkHelpers != null) {
int count = this.m_aEventSinkHelpers.Count;
int index = 0;
if (0 < count) {
do {
_IDocumentCreator_SinkHelper sinkHelper = (_IDocumentCreator_SinkHelper)this.m_aEventSinkHelpers[index];
if (sinkHelper.m_CreateDocumentDelegate != null && sinkHelper.m_CreateDocumentDelegate.Equals(handler)) {
this.m_aEventSinkHelpers.RemoveAt(index);
this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
// The connection point is released and the list nulled together; add checks the point, and remove
// checks the list.
if (count <= 1) {
Marshal.ReleaseComObject(this.m_ConnectionPoint);
this.m_ConnectionPoint = null;
this.m_aEventSinkHelpers = null;
} 
break;
}
index++;
} while (index < count);
} 
} 
}
finally {
Monitor.Exit(this);
}
}


/// <summary>
/// No COM calls happen here; the first add connects.
/// </summary>
public _IDocumentCreator_EventProvider(Object container) {
this.m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)container);
}
public void Dispose() {
Finalize();
GC.SuppressFinalize(this);
}
private void Finalize() {
lock (this) {
if (this.m_ConnectionPoint != null) {
if (this.m_aEventSinkHelpers != null) {
foreach (_IDocumentCreator_SinkHelper sinkHelper in this.m_aEventSinkHelpers) {
this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
}
this.m_aEventSinkHelpers = null;
}
Marshal.ReleaseComObject(this.m_ConnectionPoint);
this.m_ConnectionPoint = null;
}
}
}
}

/// <summary>
/// COM sink for IDocumentCreator. The provider creates one per handler and keeps it in its list.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class IDocumentCreator_SinkHelper : IDocumentCreator {
#pragma warning disable 0169
public IDocumentCreator_CreateDocumentEventHandler m_CreateDocumentDelegate;
public int m_dwCookie;

/// <summary>
/// Forwards the event only when a handler has been assigned.
/// </summary>
public void CreateDocument() {
if (m_CreateDocumentDelegate != null)
m_CreateDocumentDelegate();
}

internal IDocumentCreator_SinkHelper() {
this.m_dwCookie = 0;
this.m_CreateDocumentDelegate = null;
}
}

internal sealed partial class IDocumentCreator_EventProvider : IDocumentCreator_Event, IDisposable {
private System.WeakReference m_wkConnectionPointContainer;
private ArrayList m_aEventSinkHelpers;
private IConnectionPoint m_ConnectionPoint;
/// <summary>
/// Resolves the IDocumentCreator event connection point and resets the sink list.
/// </summary>
private void Init() {
IConnectionPoint ppCP = default(IConnectionPoint);
Guid IID_IDocumentCreator_Event = new Guid(new byte[16]{173, 255, 175, 108, 49, 246, 15, 78, 181, 127, 135, 134, 180, 18, 181, 4});
((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref IID_IDocumentCreator_Event, out ppCP);
this.m_ConnectionPoint = ppCP;
this.m_aEventSinkHelpers = new ArrayList();
}



public void add_CreateDocument(IDocumentCreator_CreateDocumentEventHandler handler) {
Monitor.Enter(this);
try {
if (this.m_ConnectionPoint == null) {
Init();
}
IDocumentCreator_SinkHelper sinkHelper = new IDocumentCreator_SinkHelper();
int pdwCookie = 0;
// The out cookie ties this sink to its registration on the connection point.
this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
sinkHelper.m_dwCookie = pdwCookie;
sinkHelper.m_CreateDocumentDelegate = handler;
this.m_aEventSinkHelpers.Add(sinkHelper);
}
finally {
Monitor.Exit(this);
}
}


/// <summary>
/// Matches by delegate equality, so a new delegate built from the same method and target also
/// matches.
/// </summary>
public void remove_CreateDocument(IDocumentCreator_CreateDocumentEventHandler handler) {
Monitor.Enter(this);
try {
if (this.m_aEventSinkHelpers != null) {
int count = this.m_aEventSinkHelpers.Count;
int index = 0;
if (0 < count) {
do {
IDocumentCreator_SinkHelper sinkHelper = (IDocumentCreator_SinkHelper)this.m_aEventSinkHelpers[index];
if (sinkHelper.m_CreateDocumentDelegate != null && sinkHelper.m_CreateDocumentDelegate.Equals(handler)) {
this.m_aEventSinkHelpers.RemoveAt(index);
this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
// Removing the last handler fully disconnects the provider from the COM source.
if (count <= 1) {
Marshal.ReleaseComObject(this.m_ConnectionPoint);
this.m_ConnectionPoint = null;
this.m_aEventSinkHelpers = null;
} 
break;
}
index++;
} while (index < count);
} 
} 
}
finally {
Monitor.Exit(this);
}
}


/// <summary>
/// Stores the container weakly, after a cast that throws if the container is not a connection-point
/// container.
/// </summary>
public IDocumentCreator_EventProvider(Object container) {
this.m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)container);
}
public void Dispose() {
Finalize();
GC.SuppressFinalize(this);
}
/// <summary>
/// Both the null point and the null list are checked, so calling Dispose after the last removal
/// does nothing.
/// </summary>
private void Finalize() {
lock (this) {
if (this.m_ConnectionPoint != null) {
if (this.m_aEventSinkHelpers != null) {
foreach (IDocumentCreator_SinkHelper sinkHelper in this.m_aEventSinkHelpers) {
this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
}
this.m_aEventSinkHelpers = null;
}
Marshal.ReleaseComObject(this.m_ConnectionPoint);
this.m_ConnectionPoint = null;
}
}
}
}

/// <summary>
/// COM sink for the _IScannerCreator event interface, exposed only through that interface and
/// hidden in type library browsers.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class _IScannerCreator_SinkHelper : _IScannerCreator {
#pragma warning disable 0169
/// <summary>
/// The handler assigned after Advise. While it is null, CreateScanner does nothing.
/// </summary>
public _IScannerCreator_CreateScannerEventHandler m_CreateScannerDelegate;
/// <summary>
/// The Advise cookie that identifies this sink when it is unadvised.
/// </summary>
public int m_dwCookie;

/// <summary>
/// Called by the COM source. The call is forwarded only when a delegate is set.
/// </summary>
public void CreateScanner() {
if (m_CreateScannerDelegate != null)
m_CreateScannerDelegate();
}

/// <summary>
/// Starts with no cookie and no handler until a provider advises it.
/// </summary>
internal _IScannerCreator_SinkHelper() {
this.m_dwCookie = 0;
this.m_CreateScannerDelegate = null;
}
}

}//end of root namespace
