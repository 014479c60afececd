/*
 * Forwards native dictionary-view events to .NET delegates through connection points, with two
 * parallel pairs of classes, one for each of two event interfaces. In each pair, the provider
 * finds the source's connection point the first time a handler is added. It then gives every
 * handler its own sink helper and advises that helper, keeping the returned cookie in it. Removing
 * a handler unadvises the first helper that holds an equal delegate. When the last helper goes,
 * the provider releases the connection point so that the next add starts over. All provider state
 * is read and changed under lock(this), and Dispose unadvises whatever is still registered.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace MediumWeightVisualsLib
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IDictionaryViewEvents_SinkHelper : _IDictionaryViewEvents
	{
		/// <summary>
		/// Each add method in this file sets exactly one of these three fields on a new helper, so
		/// a helper forwards one event kind and the other two fields stay null.
		/// </summary>
		public _IDictionaryViewEvents_AddDictionaryEventHandler m_AddDictionaryDelegate;
		public _IDictionaryViewEvents_DictionaryChangedEventHandler m_DictionaryChangedDelegate;
		public _IDictionaryViewEvents_DictionaryChangingEventHandler m_DictionaryChangingDelegate;
		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise for this helper; the provider passes it back
		/// to Unadvise to disconnect this exact sink.
		/// </summary>
		public int m_dwCookie;

		internal _IDictionaryViewEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_AddDictionaryDelegate = null;
			m_DictionaryChangedDelegate = null;
			m_DictionaryChangingDelegate = null;
		}


		/// <summary>
		/// Name and Cancel are both passed by reference, so a handler can rename the dictionary or
		/// veto it. Either change reaches the native caller.
		/// </summary>
		public void AddDictionary(int Language, int ID, ref string Name, ref bool Cancel)
		{
			// The source calls this method on every advised helper, including helpers registered
			// for the other two events, so a helper without this delegate does nothing and leaves
			// Name and Cancel as the caller passed them.
			if (m_AddDictionaryDelegate != null)
			{
				m_AddDictionaryDelegate(Language, ID, ref Name, ref Cancel);
			}
		}


		/// <summary>
		/// Notification only: no argument is passed by reference, so nothing a handler does here
		/// reaches the caller.
		/// </summary>
		public void DictionaryChanged(int Language, int ID, string Name, bool Enabled)
		{
			if (m_DictionaryChangedDelegate != null)
			{
				m_DictionaryChangedDelegate(Language, ID, Name, Enabled);
			}
		}


		/// <summary>
		/// Cancel is passed by reference so that a handler can refuse the change.
		/// </summary>
		public void DictionaryChanging(int Language, int ID, string Name, bool Enabled, ref bool Cancel)
		{
			// With no handler, Cancel keeps the value the native caller supplied.
			if (m_DictionaryChangingDelegate != null)
			{
				m_DictionaryChangingDelegate(Language, ID, Name, Enabled, ref Cancel);
			}
		}
	}


	/// <summary>
	/// Exposes the three events as explicit add_/remove_ methods and keeps one advised sink helper
	/// per added handler.
	/// </summary>
	internal sealed class _IDictionaryViewEvents_EventProvider : _IDictionaryViewEvents_Event, IDisposable
	{
		/// <summary>
		/// Held weakly (short weak reference), so the provider does not keep the connection point
		/// container alive by itself.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Null before the first add, and again after the last removal or Dispose; the remove
		/// methods return early on null.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected, and Advise uses that to decide whether Init must run first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		public _IDictionaryViewEvents_EventProvider(object connectionPointContainer)
		{
			// The cast throws at construction if the object is not an IConnectionPointContainer,
			// rather than on the first add.
			m_wkConnectionPointContainer = new WeakReference(
				(IConnectionPointContainer) connectionPointContainer, false);
		}


		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// IID of the outgoing interface whose connection point is looked up; the second
			// provider below uses a different one.
			Guid eventsIid = new Guid("E520570A-DCEF-438D-880A-BA9E83F1ADE8");
			((IConnectionPointContainer) m_wkConnectionPointContainer.Target)
				.FindConnectionPoint(ref eventsIid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			// Init runs only while m_ConnectionPoint is null, so it starts an empty list and never
			// discards live helpers.
			m_aEventSinkHelpers = new ArrayList();
		}


		private _IDictionaryViewEvents_SinkHelper Advise()
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			_IDictionaryViewEvents_SinkHelper helper = new _IDictionaryViewEvents_SinkHelper();
			int cookie = 0;
			// The helper itself is the sink the source will call; its cookie is stored on it so
			// removal or Dispose can unadvise it later.
			m_ConnectionPoint.Advise(helper, out cookie);
			helper.m_dwCookie = cookie;
			return helper;
		}


		/// <summary>
		/// count is the list size before RemoveAt. With count 3 the helper is removed and unadvised
		/// and two stay connected. With count 1 the list is now empty, so the connection point is
		/// released and both fields are nulled, and the next add goes back through Init.
		/// </summary>
		private void Unadvise(int index, _IDictionaryViewEvents_SinkHelper helper, int count)
		{
			m_aEventSinkHelpers.RemoveAt(index);
			m_ConnectionPoint.Unadvise(helper.m_dwCookie);
			if (count > 1)
			{
				return;
			}
			Marshal.ReleaseComObject(m_ConnectionPoint);
			m_ConnectionPoint = null;
			m_aEventSinkHelpers = null;
		}


		/// <summary>
		/// Every call advises a new helper, so adding the same delegate twice gives two sinks and
		/// two calls per event.
		/// </summary>
		public void add_AddDictionary(_IDictionaryViewEvents_AddDictionaryEventHandler handler)
		{
			lock (this)
			{
				_IDictionaryViewEvents_SinkHelper helper = Advise();
				helper.m_AddDictionaryDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}


		public void remove_AddDictionary(_IDictionaryViewEvents_AddDictionaryEventHandler handler)
		{
			lock (this)
			{
				// Nothing has been added yet, or everything was removed or disposed.
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				// The null check skips helpers for other events, and the loop stops at the first
				// equal delegate, so a handler added twice needs two removals.
				for (int i = 0; i < count; i++)
				{
					_IDictionaryViewEvents_SinkHelper helper = (_IDictionaryViewEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (helper.m_AddDictionaryDelegate != null && helper.m_AddDictionaryDelegate.Equals(handler))
					{
						Unadvise(i, helper, count);
						break;
					}
				}
			}
		}


		public void add_DictionaryChanged(_IDictionaryViewEvents_DictionaryChangedEventHandler handler)
		{
			lock (this)
			{
				_IDictionaryViewEvents_SinkHelper helper = Advise();
				helper.m_DictionaryChangedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}


		public void remove_DictionaryChanged(_IDictionaryViewEvents_DictionaryChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_IDictionaryViewEvents_SinkHelper helper = (_IDictionaryViewEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (helper.m_DictionaryChangedDelegate != null && helper.m_DictionaryChangedDelegate.Equals(handler))
					{
						Unadvise(i, helper, count);
						break;
					}
				}
			}
		}


		public void add_DictionaryChanging(_IDictionaryViewEvents_DictionaryChangingEventHandler handler)
		{
			lock (this)
			{
				_IDictionaryViewEvents_SinkHelper helper = Advise();
				helper.m_DictionaryChangingDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}


		public void remove_DictionaryChanging(_IDictionaryViewEvents_DictionaryChangingEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_IDictionaryViewEvents_SinkHelper helper = (_IDictionaryViewEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (helper.m_DictionaryChangingDelegate != null && helper.m_DictionaryChangingDelegate.Equals(handler))
					{
						Unadvise(i, helper, count);
						break;
					}
				}
			}
		}


		/// <summary>
		/// Unadvises each remaining helper by its cookie, then releases the connection point; a
		/// second call finds m_ConnectionPoint null and does nothing.
		/// </summary>
		public void Dispose()
		{
			lock (this)
			{
				if (m_ConnectionPoint != null)
				{
					if (m_aEventSinkHelpers != null)
					{
						foreach (_IDictionaryViewEvents_SinkHelper helper in m_aEventSinkHelpers)
						{
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						}
						m_aEventSinkHelpers = null;
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
				}
			}
			GC.SuppressFinalize(this);
		}
	}


	/// <summary>
	/// Sink for the second event interface, with the same forwarding rules as the helper above.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IDictionaryViewEvents_SinkHelper : IDictionaryViewEvents
	{
		public IDictionaryViewEvents_AddDictionaryEventHandler m_AddDictionaryDelegate;
		public IDictionaryViewEvents_DictionaryChangedEventHandler m_DictionaryChangedDelegate;
		public IDictionaryViewEvents_DictionaryChangingEventHandler m_DictionaryChangingDelegate;
		public int m_dwCookie;

		internal IDictionaryViewEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_AddDictionaryDelegate = null;
			m_DictionaryChangedDelegate = null;
			m_DictionaryChangingDelegate = null;
		}


		/// <summary>
		/// Name and Cancel are passed by reference, so a handler's rename or veto flows back to the
		/// native caller.
		/// </summary>
		public void AddDictionary(int Language, int ID, ref string Name, ref bool Cancel)
		{
			if (m_AddDictionaryDelegate != null)
			{
				m_AddDictionaryDelegate(Language, ID, ref Name, ref Cancel);
			}
		}


		public void DictionaryChanged(int Language, int ID, string Name, bool Enabled)
		{
			if (m_DictionaryChangedDelegate != null)
			{
				m_DictionaryChangedDelegate(Language, ID, Name, Enabled);
			}
		}


		public void DictionaryChanging(int Language, int ID, string Name, bool Enabled, ref bool Cancel)
		{
			if (m_DictionaryChangingDelegate != null)
			{
				m_DictionaryChangingDelegate(Language, ID, Name, Enabled, ref Cancel);
			}
		}
	}


	/// <summary>
	/// Same connect, advise and release logic as the first provider, but for the second interface's
	/// IID, and the events are C# event declarations whose add and remove accessors do the work.
	/// </summary>
	internal sealed class IDictionaryViewEvents_EventProvider : IDictionaryViewEvents_Event, IDisposable
	{
		private WeakReference m_wkConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		public IDictionaryViewEvents_EventProvider(object connectionPointContainer)
		{
			m_wkConnectionPointContainer = new WeakReference(
				(IConnectionPointContainer) connectionPointContainer, false);
		}


		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// IID of this provider's outgoing interface.
			Guid eventsIid = new Guid("2CF608E4-1077-429F-87FC-011E97BFAB84");
			((IConnectionPointContainer) m_wkConnectionPointContainer.Target)
				.FindConnectionPoint(ref eventsIid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}


		private IDictionaryViewEvents_SinkHelper Advise()
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			IDictionaryViewEvents_SinkHelper helper = new IDictionaryViewEvents_SinkHelper();
			int cookie = 0;
			m_ConnectionPoint.Advise(helper, out cookie);
			helper.m_dwCookie = cookie;
			return helper;
		}


		private void Unadvise(int index, IDictionaryViewEvents_SinkHelper helper, int count)
		{
			m_aEventSinkHelpers.RemoveAt(index);
			m_ConnectionPoint.Unadvise(helper.m_dwCookie);
			if (count > 1)
			{
				return;
			}
			Marshal.ReleaseComObject(m_ConnectionPoint);
			m_ConnectionPoint = null;
			m_aEventSinkHelpers = null;
		}


		/// <summary>
		/// value is the handler being added or removed; removal matches it with delegate equality
		/// against each helper's stored delegate.
		/// </summary>
		public event IDictionaryViewEvents_AddDictionaryEventHandler AddDictionary
		{
			add
			{
				lock (this)
				{
					IDictionaryViewEvents_SinkHelper helper = Advise();
					helper.m_AddDictionaryDelegate = value;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IDictionaryViewEvents_SinkHelper helper = (IDictionaryViewEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (helper.m_AddDictionaryDelegate != null && helper.m_AddDictionaryDelegate.Equals(value))
						{
							Unadvise(i, helper, count);
							break;
						}
					}
				}
			}
		}


		public event IDictionaryViewEvents_DictionaryChangedEventHandler DictionaryChanged
		{
			add
			{
				lock (this)
				{
					IDictionaryViewEvents_SinkHelper helper = Advise();
					helper.m_DictionaryChangedDelegate = value;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IDictionaryViewEvents_SinkHelper helper = (IDictionaryViewEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (helper.m_DictionaryChangedDelegate != null && helper.m_DictionaryChangedDelegate.Equals(value))
						{
							Unadvise(i, helper, count);
							break;
						}
					}
				}
			}
		}


		public event IDictionaryViewEvents_DictionaryChangingEventHandler DictionaryChanging
		{
			add
			{
				lock (this)
				{
					IDictionaryViewEvents_SinkHelper helper = Advise();
					helper.m_DictionaryChangingDelegate = value;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IDictionaryViewEvents_SinkHelper helper = (IDictionaryViewEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (helper.m_DictionaryChangingDelegate != null && helper.m_DictionaryChangingDelegate.Equals(value))
						{
							Unadvise(i, helper, count);
							break;
						}
					}
				}
			}
		}


		public void Dispose()
		{
			lock (this)
			{
				if (m_ConnectionPoint != null)
				{
					if (m_aEventSinkHelpers != null)
					{
						foreach (IDictionaryViewEvents_SinkHelper helper in m_aEventSinkHelpers)
						{
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						}
						m_aEventSinkHelpers = null;
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
				}
			}
			GC.SuppressFinalize(this);
		}
	}
}
