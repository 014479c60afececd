/*
 * Receives the COM CreateScanner call for one registered handler and forwards it to the stored
 * delegate, skipping the call while none is set. The provider fills both fields after Advise.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace MediumWeightVisualsLib
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IScannerCreator_SinkHelper : IScannerCreator
	{
		public IScannerCreator_CreateScannerEventHandler m_CreateScannerDelegate;
		public int m_dwCookie;
		public void CreateScanner()
		{
			if (m_CreateScannerDelegate != null)
			{
				m_CreateScannerDelegate();
			}
		}
		internal IScannerCreator_SinkHelper()
		{
			m_dwCookie = 0;
			m_CreateScannerDelegate = null;
		}
	}
}
