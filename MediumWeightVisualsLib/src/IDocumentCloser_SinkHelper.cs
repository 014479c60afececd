/*
 * Receives the COM CloseDocument call for one registered handler and forwards it to the stored
 * delegate, skipping the call while none is set. The provider fills both fields after Advise.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace MediumWeightVisualsLib
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IDocumentCloser_SinkHelper : IDocumentCloser
	{
		public IDocumentCloser_CloseDocumentEventHandler m_CloseDocumentDelegate;
		public int m_dwCookie;
		public void CloseDocument()
		{
			if (m_CloseDocumentDelegate != null)
			{
				m_CloseDocumentDelegate();
			}
		}
		internal IDocumentCloser_SinkHelper()
		{
			m_dwCookie = 0;
			m_CloseDocumentDelegate = null;
		}
	}
}
