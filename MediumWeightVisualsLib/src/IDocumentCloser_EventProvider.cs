/*
 * Connects .NET handlers for the CloseDocument event to a COM connection point. Each handler gets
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
	internal sealed class IDocumentCloser_EventProvider : IDocumentCloser_Event, IDisposable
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
			Guid riid = new Guid(new byte[] { 133, 126, 121, 60, 189, 187, 186, 71, 150, 248, 132, 66, 171, 59, 204, 201 });
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}
		public void add_CloseDocument(IDocumentCloser_CloseDocumentEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IDocumentCloser_SinkHelper sinkHelper = new IDocumentCloser_SinkHelper();
				int pdwCookie = 0;
				// Advise precedes storing the handler, and the helper skips calls while its
				// delegate is null.
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_CloseDocumentDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		public void remove_CloseDocument(IDocumentCloser_CloseDocumentEventHandler handler)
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
						IDocumentCloser_SinkHelper sinkHelper = (IDocumentCloser_SinkHelper)m_aEventSinkHelpers[i];
						if (null != sinkHelper.m_CloseDocumentDelegate)
						{
							// Only the first helper with an equal delegate is removed, so a
							// handler added twice needs two removes. An unknown handler changes
							// nothing.
							if (sinkHelper.m_CloseDocumentDelegate.Equals(handler) == true)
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
		public IDocumentCloser_EventProvider(object container)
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
						foreach (IDocumentCloser_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
