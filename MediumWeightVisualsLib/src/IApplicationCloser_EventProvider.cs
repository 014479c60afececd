/*
 * Connects .NET handlers for the CloseApplication event to a COM connection point. Each added
 * handler gets its own sink helper, which is advised on the connection point and kept in a list
 * with its cookie. Removing a handler unadvises its helper, and removing the last one releases the
 * connection point. The connection point is looked up on the first add. Add, remove and Dispose
 * all lock on the instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace MediumWeightVisualsLib
{
	internal sealed class IApplicationCloser_EventProvider : IApplicationCloser_Event, IDisposable
	{
		/// <summary>
		/// Held weakly so the provider does not keep the COM container alive; Init needs the
		/// container to still exist when it runs.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			IConnectionPoint ppCP;
			Guid riid = new Guid(new byte[] { 243, 7, 164, 8, 141, 20, 174, 64, 155, 168, 115, 255, 86, 122, 189, 5 });
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}
		public void add_CloseApplication(IApplicationCloser_CloseApplicationEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IApplicationCloser_SinkHelper sinkHelper = new IApplicationCloser_SinkHelper();
				int pdwCookie = 0;
				// Advise runs before the handler is stored, and the helper ignores calls while its
				// delegate is null.
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_CloseApplicationDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		public void remove_CloseApplication(IApplicationCloser_CloseApplicationEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// Count is read before RemoveAt, so a value of 1 means the last helper is
					// being removed, and the connection point is then released.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IApplicationCloser_SinkHelper sinkHelper = (IApplicationCloser_SinkHelper)m_aEventSinkHelpers[i];
						if (null != sinkHelper.m_CloseApplicationDelegate)
						{
							// Only the first helper whose delegate equals the handler is removed,
							// so a handler added twice needs two removes. An unknown handler
							// changes nothing.
							if (sinkHelper.m_CloseApplicationDelegate.Equals(handler) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		}
		public IApplicationCloser_EventProvider(object container)
		{
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container, false);
		}
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
		private void Finalize()
		{
			lock (this)
			{
				// This is null when the provider was never connected or is already released, so a
				// second Dispose does nothing.
				if (m_ConnectionPoint != null)
				{
					if (m_aEventSinkHelpers != null)
					{
						foreach (IApplicationCloser_SinkHelper sinkHelper in m_aEventSinkHelpers)
						{
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						}
						m_aEventSinkHelpers = null;
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
				}
			}
		}
	}
}
