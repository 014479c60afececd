/*
 * Bridges COM connection-point events to .NET delegates for two resource-provider source
 * interfaces and two language-view event interfaces. A sink helper implements a source interface.
 * When the native object calls one of its methods, the sink forwards the call to the matching
 * delegate field, or returns quietly if that field is null. An event provider holds a
 * connection-point container by weak reference and finds the connection point when the first
 * handler is added; from then on it advises a new sink for every add and keeps the sinks, with
 * their cookies, in a list. Removing a handler unadvises the first sink holding it, and removing
 * the last sink or calling Dispose releases the connection point, so a later add connects again.
 * Add, remove and cleanup all lock on the provider instance.
 */
using System;

namespace MediumWeightVisualsLib
{
	/// <summary>
	/// FHidden hides the type from type-library browsers, and ClassInterfaceType.None gives COM no
	/// class interface, so native callers reach the sink only through the source interface it
	/// implements.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _IResourceProvider_SinkHelper: _IResourceProvider
	{
		/// <summary>
		/// A provider fills in just one of these four delegates per sink, the one for the event
		/// being subscribed; the others stay null, so when the native side calls any other method
		/// on this sink, that call returns without doing anything.
		/// </summary>
		public _IResourceProvider_GetResourcesEventHandler m_GetResourcesDelegate;
		public _IResourceProvider_ResourceCreatedEventHandler m_ResourceCreatedDelegate;
		public _IResourceProvider_ResourceChangedEventHandler m_ResourceChangedDelegate;
		public _IResourceProvider_ResourceSelectionChangedEventHandler m_ResourceSelectionChangedDelegate;
		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise; the provider passes it to Unadvise to
		/// disconnect exactly this sink, and it stays 0 until Advise returns.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// The handler's parameter is out, so it must assign a value. That value goes back to the
		/// native caller through Resources.
		/// </summary>
		public void GetResources(RESOURCE_TYPE Type, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object Resources)
		{
			// With no handler the out parameter must still be assigned before returning, so the
			// native caller receives null for Resources.
			if (m_GetResourcesDelegate == null)
			{
				Resources = null;
				return;
			}
			m_GetResourcesDelegate(Type, out Resources);
		}
		/// <summary>
		/// Resource is marshaled as an IDispatch pointer and passed to the handler as received;
		/// with no handler the notification is dropped.
		/// </summary>
		public void ResourceCreated(RESOURCE_TYPE Type, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Resource)
		{
			if (m_ResourceCreatedDelegate == null)
			{
				return;
			}
			m_ResourceCreatedDelegate(Type, Resource);
		}
		public void ResourceChanged(RESOURCE_TYPE Type, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Resource)
		{
			if (m_ResourceChangedDelegate == null)
			{
				return;
			}
			m_ResourceChangedDelegate(Type, Resource);
		}
		/// <summary>
		/// Unlike IResourceProvider_SinkHelper.ResourceSelectionChanged, this source interface
		/// passes only the resource type, with no resource object.
		/// </summary>
		public void ResourceSelectionChanged(RESOURCE_TYPE Type)
		{
			if (m_ResourceSelectionChangedDelegate == null)
			{
				return;
			}
			m_ResourceSelectionChangedDelegate(Type);
		}

		/// <summary>
		/// Internal, so only code in this assembly can create a sink; the providers below set the
		/// cookie and one delegate right after Advise.
		/// </summary>
		internal _IResourceProvider_SinkHelper()
		{
			m_dwCookie = 0;
			m_GetResourcesDelegate = null;
			m_ResourceCreatedDelegate = null;
			m_ResourceChangedDelegate = null;
			m_ResourceSelectionChangedDelegate = null;
		}
	}

	internal sealed partial class _IResourceProvider_EventProvider: _IResourceProvider_Event, System.IDisposable
	{
		/// <summary>
		/// Held weakly so the provider does not keep the native container alive; Init reads Target,
		/// so the container must still be alive when the first handler is added, or when one is
		/// added after the connection was released.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Sinks currently advised, in the order they were added; null before the first Init and
		/// again after the last sink is removed or cleanup runs.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Doubles as the connected flag: add calls Init whenever it is null, and it is set back to
		/// null whenever the connection point is released.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Looks up the connection point for the event interface identified by riid and starts an
		/// empty sink list; callers hold the lock, so two threads adding at once cannot both run
		/// it.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			// Guid(byte[]) reads these 16 bytes as the interface ID that FindConnectionPoint
			// matches on, so it has to agree with the interface _IResourceProvider_SinkHelper
			// implements for Advise to accept the sink.
			System.Guid riid = new System.Guid(new byte [] {189, 223, 48, 65, 87, 212, 4, 71, 173, 55, 164, 86, 132, 41, 74, 29});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Each add creates and advises a separate sink, so adding the same handler twice yields
		/// two sinks with two cookies, and the handler runs twice per event.
		/// </summary>
		public void add_GetResources(_IResourceProvider_GetResourcesEventHandler handler)
		{
			// Locks on the provider itself, the same object Finalize uses with lock(this), so add,
			// remove and cleanup never interleave.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IResourceProvider_SinkHelper sinkHelper = new _IResourceProvider_SinkHelper();
				int cookie = 0;
				// Advise runs before the delegate is assigned, so a callback arriving in between
				// finds a null delegate and returns; if Advise throws, the sink is never stored
				// and the finally block still releases the lock.
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_GetResourcesDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes at most one subscription: the first sink whose GetResources delegate equals the
		/// handler by delegate equality (same method and target); an unknown handler, or a provider
		/// that never connected, leaves everything unchanged.
		/// </summary>
		public void remove_GetResources(_IResourceProvider_GetResourcesEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < helperCount; i++)
					{
						_IResourceProvider_SinkHelper sinkHelper = (_IResourceProvider_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_GetResourcesDelegate != null && sinkHelper.m_GetResourcesDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// Compares against the count taken before RemoveAt, so 1 means the
							// list is now empty. For example, with two handlers added, the first
							// remove sees 2 and keeps the connection; the second sees 1, releases
							// the connection point and nulls both fields so the next add calls
							// Init again.
							if (helperCount == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Stops after one match, so a handler added twice must be removed
							// twice.
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void add_ResourceCreated(_IResourceProvider_ResourceCreatedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IResourceProvider_SinkHelper sinkHelper = new _IResourceProvider_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ResourceCreatedDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches on the ResourceCreated delegate only, so a handler subscribed to another event
		/// through a different sink is not touched.
		/// </summary>
		public void remove_ResourceCreated(_IResourceProvider_ResourceCreatedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < helperCount; i++)
					{
						_IResourceProvider_SinkHelper sinkHelper = (_IResourceProvider_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_ResourceCreatedDelegate != null && sinkHelper.m_ResourceCreatedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (helperCount == 1)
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
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void add_ResourceChanged(_IResourceProvider_ResourceChangedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IResourceProvider_SinkHelper sinkHelper = new _IResourceProvider_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ResourceChangedDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_ResourceChanged(_IResourceProvider_ResourceChangedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < helperCount; i++)
					{
						_IResourceProvider_SinkHelper sinkHelper = (_IResourceProvider_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_ResourceChangedDelegate != null && sinkHelper.m_ResourceChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (helperCount == 1)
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
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// The sink advised here also receives the other three callbacks, but its only non-null
		/// delegate is this one, so those calls do nothing beyond GetResources returning null.
		/// </summary>
		public void add_ResourceSelectionChanged(_IResourceProvider_ResourceSelectionChangedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IResourceProvider_SinkHelper sinkHelper = new _IResourceProvider_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ResourceSelectionChangedDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_ResourceSelectionChanged(_IResourceProvider_ResourceSelectionChangedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < helperCount; i++)
					{
						_IResourceProvider_SinkHelper sinkHelper = (_IResourceProvider_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_ResourceSelectionChangedDelegate != null && sinkHelper.m_ResourceSelectionChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (helperCount == 1)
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
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The cast runs here, so a container that is not an IConnectionPointContainer throws
		/// InvalidCastException at construction; false gives a short weak reference that does not
		/// track the container through finalization.
		/// </summary>
		public _IResourceProvider_EventProvider(object container)
		{
			m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container, false);
		}
		/// <summary>
		/// A second call finds m_ConnectionPoint already null and does nothing, and
		/// SuppressFinalize keeps the garbage collector from finalizing the provider afterwards.
		/// </summary>
		public void Dispose()
		{
			// Runs the cleanup in Finalize now.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Unadvises every sink still listed, then releases the connection point once; the null
		/// check on m_ConnectionPoint makes repeated calls do nothing, and a provider whose last
		/// handler was already removed has nothing left to clean up.
		/// </summary>
		private void Finalize()
		{
			lock (this)
			{
				if (m_ConnectionPoint != null)
				{
					if (m_aEventSinkHelpers != null)
					{
						foreach (_IResourceProvider_SinkHelper sinkHelper in m_aEventSinkHelpers)
						{
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						}
						m_aEventSinkHelpers = null;
					}
					// Drops this runtime callable wrapper's reference to the native connection
					// point, after all listed sinks have been unadvised through it.
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
				}
			}
		}
	}

	/// <summary>
	/// Same forwarding scheme for IResourceProvider; unlike the underscored variant, GetResources
	/// takes Resources by ref, and ResourceSelectionChanged also receives the resource.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class IResourceProvider_SinkHelper: IResourceProvider
	{
		public IResourceProvider_GetResourcesEventHandler m_GetResourcesDelegate;
		public IResourceProvider_ResourceCreatedEventHandler m_ResourceCreatedDelegate;
		public IResourceProvider_ResourceChangedEventHandler m_ResourceChangedDelegate;
		public IResourceProvider_ResourceSelectionChangedEventHandler m_ResourceSelectionChangedDelegate;
		public int m_dwCookie;
		/// <summary>
		/// Resources is ref, so with no handler it goes back to the native caller holding whatever
		/// value came in, and a handler may read the incoming value before replacing it.
		/// </summary>
		public void GetResources(RESOURCE_TYPE Type, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object Resources)
		{
			if (m_GetResourcesDelegate == null)
			{
				return;
			}
			m_GetResourcesDelegate(Type, ref  Resources);
		}
		public void ResourceCreated(RESOURCE_TYPE Type, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Resource)
		{
			if (m_ResourceCreatedDelegate == null)
			{
				return;
			}
			m_ResourceCreatedDelegate(Type, Resource);
		}
		public void ResourceChanged(RESOURCE_TYPE Type, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Resource)
		{
			if (m_ResourceChangedDelegate == null)
			{
				return;
			}
			m_ResourceChangedDelegate(Type, Resource);
		}
		public void ResourceSelectionChanged(RESOURCE_TYPE Type, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Resource)
		{
			if (m_ResourceSelectionChangedDelegate == null)
			{
				return;
			}
			m_ResourceSelectionChangedDelegate(Type, Resource);
		}

		/// <summary>
		/// Leaves the cookie at 0 and every delegate null until a provider advises the sink and
		/// assigns one handler.
		/// </summary>
		internal IResourceProvider_SinkHelper()
		{
			m_dwCookie = 0;
			m_GetResourcesDelegate = null;
			m_ResourceCreatedDelegate = null;
			m_ResourceChangedDelegate = null;
			m_ResourceSelectionChangedDelegate = null;
		}
	}

	internal sealed partial class IResourceProvider_EventProvider: IResourceProvider_Event, System.IDisposable
	{
		private System.WeakReference m_wkConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Same lookup as the underscored provider's Init, but with the interface ID of the source
		/// interface IResourceProvider_SinkHelper implements; the caller holds the lock.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			System.Guid riid = new System.Guid(new byte [] {159, 42, 62, 14, 131, 62, 163, 68, 133, 245, 203, 216, 44, 67, 251, 221});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Connects on first use, then gives the handler its own sink and cookie; two adds of one
		/// handler mean two invocations per event.
		/// </summary>
		public void add_GetResources(IResourceProvider_GetResourcesEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IResourceProvider_SinkHelper sinkHelper = new IResourceProvider_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_GetResourcesDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Only the first sink whose GetResources delegate equals handler is unadvised; a sink
		/// created for another event has null here and is skipped.
		/// </summary>
		public void remove_GetResources(IResourceProvider_GetResourcesEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < helperCount; i++)
					{
						IResourceProvider_SinkHelper sinkHelper = (IResourceProvider_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_GetResourcesDelegate != null && sinkHelper.m_GetResourcesDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// helperCount still holds the size before RemoveAt, so 1 here means
							// the list just became empty and the connection point is released.
							if (helperCount == 1)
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
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void add_ResourceCreated(IResourceProvider_ResourceCreatedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IResourceProvider_SinkHelper sinkHelper = new IResourceProvider_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ResourceCreatedDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_ResourceCreated(IResourceProvider_ResourceCreatedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < helperCount; i++)
					{
						IResourceProvider_SinkHelper sinkHelper = (IResourceProvider_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_ResourceCreatedDelegate != null && sinkHelper.m_ResourceCreatedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (helperCount == 1)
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
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void add_ResourceChanged(IResourceProvider_ResourceChangedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IResourceProvider_SinkHelper sinkHelper = new IResourceProvider_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ResourceChangedDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_ResourceChanged(IResourceProvider_ResourceChangedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < helperCount; i++)
					{
						IResourceProvider_SinkHelper sinkHelper = (IResourceProvider_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_ResourceChangedDelegate != null && sinkHelper.m_ResourceChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (helperCount == 1)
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
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void add_ResourceSelectionChanged(IResourceProvider_ResourceSelectionChangedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IResourceProvider_SinkHelper sinkHelper = new IResourceProvider_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ResourceSelectionChangedDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_ResourceSelectionChanged(IResourceProvider_ResourceSelectionChangedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < helperCount; i++)
					{
						IResourceProvider_SinkHelper sinkHelper = (IResourceProvider_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_ResourceSelectionChangedDelegate != null && sinkHelper.m_ResourceSelectionChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (helperCount == 1)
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
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Casts the container when the provider is built and keeps only a weak reference to it;
		/// nothing connects until the first add.
		/// </summary>
		public IResourceProvider_EventProvider(object container)
		{
			m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container, false);
		}
		public void Dispose()
		{
			// Cleanup runs now, in Finalize.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Unadvises the remaining sinks by their cookies, then releases the connection point and
		/// nulls both fields under the lock, so a later add reconnects through Init.
		/// </summary>
		private void Finalize()
		{
			lock (this)
			{
				if (m_ConnectionPoint != null)
				{
					if (m_aEventSinkHelpers != null)
					{
						foreach (IResourceProvider_SinkHelper sinkHelper in m_aEventSinkHelpers)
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

	/// <summary>
	/// Sink for _ILanguageViewEvents; AddLanguage and LanguageChanging both carry a ref Cancel flag
	/// the handler can set.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _ILanguageViewEvents_SinkHelper: _ILanguageViewEvents
	{
		/// <summary>
		/// Only one of these three is set per sink, the one for the event a provider subscribed.
		/// </summary>
		public _ILanguageViewEvents_AddLanguageEventHandler m_AddLanguageDelegate;
		public _ILanguageViewEvents_LanguageChangedEventHandler m_LanguageChangedDelegate;
		public _ILanguageViewEvents_LanguageChangingEventHandler m_LanguageChangingDelegate;
		public int m_dwCookie;
		/// <summary>
		/// UnmanagedType.Bool marshals Cancel as a 4-byte Win32 BOOL; with no handler Cancel is
		/// returned unchanged, so the native side sees the value it passed in.
		/// </summary>
		public void AddLanguage(int Language, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] ref bool Cancel)
		{
			if (m_AddLanguageDelegate == null)
			{
				return;
			}
			m_AddLanguageDelegate(Language, ref  Cancel);
		}
		/// <summary>
		/// Enabled arrives by value, so nothing the handler does flows back; with no handler the
		/// notification is dropped.
		/// </summary>
		public void LanguageChanged(int Language, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool Enabled)
		{
			if (m_LanguageChangedDelegate == null)
			{
				return;
			}
			m_LanguageChangedDelegate(Language, Enabled);
		}
		/// <summary>
		/// Enabled is in-only and Cancel is ref, so only a change the handler makes to Cancel reaches the
		/// native caller.
		/// </summary>
		public void LanguageChanging(int Language, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool Enabled, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] ref bool Cancel)
		{
			if (m_LanguageChangingDelegate == null)
			{
				return;
			}
			m_LanguageChangingDelegate(Language, Enabled, ref  Cancel);
		}

		internal _ILanguageViewEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_AddLanguageDelegate = null;
			m_LanguageChangedDelegate = null;
			m_LanguageChangingDelegate = null;
		}
	}

	internal sealed partial class _ILanguageViewEvents_EventProvider: _ILanguageViewEvents_Event, System.IDisposable
	{
		private System.WeakReference m_wkConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Finds the connection point for the language-view event interface using the 16-byte
		/// interface ID below, and starts an empty sink list.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			System.Guid riid = new System.Guid(new byte [] {180, 229, 77, 79, 111, 1, 226, 75, 161, 73, 99, 134, 46, 94, 42, 245});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Same pattern as the resource providers: lock, connect on first use, advise a new sink,
		/// store its cookie, then assign the AddLanguage handler.
		/// </summary>
		public void add_AddLanguage(_ILanguageViewEvents_AddLanguageEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ILanguageViewEvents_SinkHelper sinkHelper = new _ILanguageViewEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_AddLanguageDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches only sinks whose AddLanguage delegate equals handler; sinks subscribed to
		/// LanguageChanged or LanguageChanging hold null there and are skipped, even if the same
		/// object handles those events.
		/// </summary>
		public void remove_AddLanguage(_ILanguageViewEvents_AddLanguageEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < helperCount; i++)
					{
						_ILanguageViewEvents_SinkHelper sinkHelper = (_ILanguageViewEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_AddLanguageDelegate != null && sinkHelper.m_AddLanguageDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// With three sinks listed, helperCount is 3 and the connection stays;
							// this branch releases it only when the remaining sink is the one
							// being removed.
							if (helperCount == 1)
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
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void add_LanguageChanged(_ILanguageViewEvents_LanguageChangedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ILanguageViewEvents_SinkHelper sinkHelper = new _ILanguageViewEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_LanguageChangedDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_LanguageChanged(_ILanguageViewEvents_LanguageChangedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < helperCount; i++)
					{
						_ILanguageViewEvents_SinkHelper sinkHelper = (_ILanguageViewEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_LanguageChangedDelegate != null && sinkHelper.m_LanguageChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (helperCount == 1)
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
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Handlers added here can set Cancel through the sink's ref parameter, and that value
		/// reaches the native caller.
		/// </summary>
		public void add_LanguageChanging(_ILanguageViewEvents_LanguageChangingEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ILanguageViewEvents_SinkHelper sinkHelper = new _ILanguageViewEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_LanguageChangingDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_LanguageChanging(_ILanguageViewEvents_LanguageChangingEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					int i;
					for (i = 0; i < helperCount; i++)
					{
						_ILanguageViewEvents_SinkHelper sinkHelper = (_ILanguageViewEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_LanguageChangingDelegate != null && sinkHelper.m_LanguageChangingDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (helperCount == 1)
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
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Keeps the container weakly; the connection point is not looked up until the first add.
		/// </summary>
		public _ILanguageViewEvents_EventProvider(object container)
		{
			m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container, false);
		}
		public void Dispose()
		{
			// Cleanup runs here, in Finalize.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Same cleanup as the other providers: unadvise all listed sinks, release the connection
		/// point once, then null the fields so a later add reconnects through Init.
		/// </summary>
		private void Finalize()
		{
			lock (this)
			{
				if (m_ConnectionPoint != null)
				{
					if (m_aEventSinkHelpers != null)
					{
						foreach (_ILanguageViewEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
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

	/// <summary>
	/// Same forwarding as _ILanguageViewEvents_SinkHelper, for the ILanguageViewEvents source
	/// interface, with the same parameter lists.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class ILanguageViewEvents_SinkHelper: ILanguageViewEvents
	{
		public ILanguageViewEvents_AddLanguageEventHandler m_AddLanguageDelegate;
		public ILanguageViewEvents_LanguageChangedEventHandler m_LanguageChangedDelegate;
		public ILanguageViewEvents_LanguageChangingEventHandler m_LanguageChangingDelegate;
		public int m_dwCookie;
		/// <summary>
		/// A handler that sets Cancel passes the flag back to the native caller; with no handler
		/// Cancel keeps the value passed in.
		/// </summary>
		public void AddLanguage(int Language, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] ref bool Cancel)
		{
			if (m_AddLanguageDelegate == null)
			{
				return;
			}
			m_AddLanguageDelegate(Language, ref  Cancel);
		}
		/// <summary>
		/// Enabled is in-only here; with no handler the call returns at once.
		/// </summary>
		public void LanguageChanged(int Language, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool Enabled)
		{
			if (m_LanguageChangedDelegate == null)
			{
				return;
			}
			m_LanguageChangedDelegate(Language, Enabled);
		}
		/// <summary>
		/// Only Cancel is passed by reference, so only its value returns to the caller.
		/// </summary>
		public void LanguageChanging(int Language, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool Enabled, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] ref bool Cancel)
		{
			if (m_LanguageChangingDelegate == null)
			{
				return;
			}
			m_LanguageChangingDelegate(Language, Enabled, ref  Cancel);
		}

		/// <summary>
		/// Starts with no handler and a zero cookie, so callbacks do nothing until a delegate is
		/// assigned.
		/// </summary>
		internal ILanguageViewEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_AddLanguageDelegate = null;
			m_LanguageChangedDelegate = null;
			m_LanguageChangingDelegate = null;
		}
	}
}
