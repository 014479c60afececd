/*
 * Receives the COM CloseApplication call for one registered handler and forwards it to the stored
 * delegate, doing nothing while none is set. The provider fills both public fields right after
 * Advise.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace MediumWeightVisualsLib
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IApplicationCloser_SinkHelper : IApplicationCloser
	{
		public IApplicationCloser_CloseApplicationEventHandler m_CloseApplicationDelegate;
		public int m_dwCookie;
		public void CloseApplication()
		{
			if (m_CloseApplicationDelegate != null)
			{
				m_CloseApplicationDelegate();
			}
		}
		internal IApplicationCloser_SinkHelper()
		{
			m_dwCookie = 0;
			m_CloseApplicationDelegate = null;
		}
	}
}
