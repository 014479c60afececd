/*
 * Receives the COM CloseApplication call for one registered handler and forwards it to the stored
 * delegate, doing nothing while none is set. The provider fills both public fields right after
 * Advise.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace MediumWeightVisualsLib
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IApplicationCloser_SinkHelper : _IApplicationCloser
	{
		public _IApplicationCloser_CloseApplicationEventHandler m_CloseApplicationDelegate;
		public int m_dwCookie;
		public void CloseApplication()
		{
			if (m_CloseApplicationDelegate != null)
			{
				m_CloseApplicationDelegate();
			}
		}
		internal _IApplicationCloser_SinkHelper()
		{
			m_dwCookie = 0;
			m_CloseApplicationDelegate = null;
		}
	}
}
