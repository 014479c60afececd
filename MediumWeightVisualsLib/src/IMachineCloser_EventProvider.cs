/*
 * Connects .NET handlers for the CloseMachine event to a COM connection point. Each handler gets a
 * sink helper, advised on the connection point and listed with its cookie. Removing a handler
 * unadvises its helper, and removing the last one releases the connection point. The connection
 * point is found on the first add, and add, remove and Dispose all lock on the instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace MediumWeightVisualsLib
{
	internal sealed class IMachineCloser_EventProvider : IMachineCloser_Event, IDisposable
	{
		/// <summary>
		/// Weak, so the provider does not keep the COM container alive; Init needs the container to
		/// still be reachable.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			IConnectionPoint ppCP;
			Guid riid = new Guid(new byte[] { 80, 220, 18, 121, 105, 211, 90, 66, 178, 224, 157, 169, 205, 188, 5, 125 });
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}
		public void add_CloseMachine(IMachineCloser_CloseMachineEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMachineCloser_SinkHelper sinkHelper = new IMachineCloser_SinkHelper();
				int pdwCookie = 0;
				// Advise comes before the handler is stored, and the helper skips calls while its
				// delegate is null.
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_CloseMachineDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		public void remove_CloseMachine(IMachineCloser_CloseMachineEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// Count is read before RemoveAt, so 1 means the last helper is going away,
					// which releases the connection point.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IMachineCloser_SinkHelper sinkHelper = (IMachineCloser_SinkHelper)m_aEventSinkHelpers[i];
						if (null != sinkHelper.m_CloseMachineDelegate)
						{
							// Only the first helper with an equal delegate is removed, so a
							// handler added twice needs two removes. An unknown handler changes
							// nothing.
							if (sinkHelper.m_CloseMachineDelegate.Equals(handler) == true)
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
		public IMachineCloser_EventProvider(object container)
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
						foreach (IMachineCloser_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
