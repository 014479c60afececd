/*
 * Connects .NET handlers for this CreateScanner event to a COM connection point. Each handler gets
 * its own sink helper, advised on the connection point and listed with its cookie. Removing a
 * handler unadvises its helper, and removing the last one releases the connection point. The
 * connection point is found on the first add, and add, remove and Dispose all lock on the
 * instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace MediumWeightVisualsLib
{
	internal sealed class _IScannerCreator_EventProvider : _IScannerCreator_Event, IDisposable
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
			Guid riid = new Guid(new byte[] { 156, 153, 15, 99, 57, 111, 67, 72, 155, 88, 70, 104, 185, 27, 193, 16 });
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}
		public void add_CreateScanner(_IScannerCreator_CreateScannerEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IScannerCreator_SinkHelper sinkHelper = new _IScannerCreator_SinkHelper();
				int pdwCookie = 0;
				// Advise precedes storing the handler, and the helper skips calls while its
				// delegate is null.
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_CreateScannerDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		public void remove_CreateScanner(_IScannerCreator_CreateScannerEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// Count is taken before RemoveAt, so 1 means the helper being removed is the
					// last one, which triggers the release below.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IScannerCreator_SinkHelper sinkHelper = (_IScannerCreator_SinkHelper)m_aEventSinkHelpers[i];
						if (null != sinkHelper.m_CreateScannerDelegate)
						{
							// Only the first helper with an equal delegate is removed, so a
							// handler added twice needs two removes. An unknown handler changes
							// nothing.
							if (sinkHelper.m_CreateScannerDelegate.Equals(handler) == true)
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
		public _IScannerCreator_EventProvider(object container)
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
				// This is null if the provider was never connected or is already released, so
				// repeated Dispose calls are harmless.
				if (m_ConnectionPoint != null)
				{
					if (m_aEventSinkHelpers != null)
					{
						foreach (_IScannerCreator_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
