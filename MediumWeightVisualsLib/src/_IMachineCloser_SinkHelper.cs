/*
 * Receives the COM CloseMachine call for one registered handler and forwards it to the stored
 * delegate, skipping the call while none is set. The provider fills both fields after Advise.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace MediumWeightVisualsLib
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IMachineCloser_SinkHelper : _IMachineCloser
	{
		public _IMachineCloser_CloseMachineEventHandler m_CloseMachineDelegate;
		public int m_dwCookie;
		public void CloseMachine()
		{
			if (m_CloseMachineDelegate != null)
			{
				m_CloseMachineDelegate();
			}
		}
		internal _IMachineCloser_SinkHelper()
		{
			m_dwCookie = 0;
			m_CloseMachineDelegate = null;
		}
	}
}
