/*
 * Connects .NET handlers for three language-view events to a native source through its connection
 * point. The provider finds the connection point on the first add, then advises a new
 * ILanguageViewEvents_SinkHelper for each handler, stores the handler's delegate on it along with
 * its cookie, and keeps it in a list. Removing a handler unadvises the first helper whose delegate
 * for that event is equal to it. When the last helper is removed, the connection point is released
 * and reacquired on the next add. Every change happens under lock(this).
 */
namespace MediumWeightVisualsLib
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	internal sealed class ILanguageViewEvents_EventProvider : ILanguageViewEvents_Event, IDisposable
	{
		/// <summary>
		/// Weak, so the provider alone does not keep the container alive.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		public ILanguageViewEvents_EventProvider(object connectionPointContainer)
		{
			m_wkConnectionPointContainer = new WeakReference(
				(IConnectionPointContainer) connectionPointContainer, false);
		}


		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// Identifies the outgoing interface whose connection point Init requests.
			Guid eventsIid = new Guid("40F397DF-A94F-4A67-B408-086E71710DE5");
			((IConnectionPointContainer) m_wkConnectionPointContainer.Target)
				.FindConnectionPoint(ref eventsIid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}


		private ILanguageViewEvents_SinkHelper Advise()
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			ILanguageViewEvents_SinkHelper helper = new ILanguageViewEvents_SinkHelper();
			int cookie = 0;
			// The cookie from Advise is stored on the helper so that removal and Dispose can
			// disconnect it.
			m_ConnectionPoint.Advise(helper, out cookie);
			helper.m_dwCookie = cookie;
			return helper;
		}


		private void Unadvise(int index, ILanguageViewEvents_SinkHelper helper, int count)
		{
			m_aEventSinkHelpers.RemoveAt(index);
			m_ConnectionPoint.Unadvise(helper.m_dwCookie);
			// count was taken before RemoveAt, so only the removal of the sole remaining helper
			// releases the connection point and resets the list to null.
			if (count > 1)
			{
				return;
			}
			Marshal.ReleaseComObject(m_ConnectionPoint);
			m_ConnectionPoint = null;
			m_aEventSinkHelpers = null;
		}


		public event ILanguageViewEvents_AddLanguageEventHandler AddLanguage
		{
			add
			{
				lock (this)
				{
					// One new helper per added handler, even for a duplicate delegate.
					ILanguageViewEvents_SinkHelper helper = Advise();
					helper.m_AddLanguageDelegate = value;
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
						ILanguageViewEvents_SinkHelper helper = (ILanguageViewEvents_SinkHelper) m_aEventSinkHelpers[i];
						// Only helpers carrying this event's delegate are compared, and the first
						// match ends the search.
						if (helper.m_AddLanguageDelegate != null && helper.m_AddLanguageDelegate.Equals(value))
						{
							Unadvise(i, helper, count);
							break;
						}
					}
				}
			}
		}


		public event ILanguageViewEvents_LanguageChangedEventHandler LanguageChanged
		{
			add
			{
				lock (this)
				{
					ILanguageViewEvents_SinkHelper helper = Advise();
					helper.m_LanguageChangedDelegate = value;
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
						ILanguageViewEvents_SinkHelper helper = (ILanguageViewEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (helper.m_LanguageChangedDelegate != null && helper.m_LanguageChangedDelegate.Equals(value))
						{
							Unadvise(i, helper, count);
							break;
						}
					}
				}
			}
		}


		public event ILanguageViewEvents_LanguageChangingEventHandler LanguageChanging
		{
			add
			{
				lock (this)
				{
					ILanguageViewEvents_SinkHelper helper = Advise();
					helper.m_LanguageChangingDelegate = value;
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
						ILanguageViewEvents_SinkHelper helper = (ILanguageViewEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (helper.m_LanguageChangingDelegate != null && helper.m_LanguageChangingDelegate.Equals(value))
						{
							Unadvise(i, helper, count);
							break;
						}
					}
				}
			}
		}


		/// <summary>
		/// Unadvises every remaining helper, then releases the connection point; calling it again
		/// does nothing.
		/// </summary>
		public void Dispose()
		{
			lock (this)
			{
				if (m_ConnectionPoint != null)
				{
					if (m_aEventSinkHelpers != null)
					{
						foreach (ILanguageViewEvents_SinkHelper helper in m_aEventSinkHelpers)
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
