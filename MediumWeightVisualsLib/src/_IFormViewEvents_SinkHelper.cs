/*
 * Forwards the four _IFormViewEvents callbacks to public delegate fields, skipping any field that
 * is null. It matches the IFormViewEvents sink except that it has no StartingWorkflow member.
 */
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
	[ClassInterface(ClassInterfaceType.None)]
		[TypeLibType(TypeLibTypeFlags.FHidden)]
		public sealed class _IFormViewEvents_SinkHelper : _IFormViewEvents
	{
		/// <summary>
		/// Each event has one delegate field, and null means that event is not handled.
		/// </summary>
		public _IFormViewEvents_AddingCommandEventHandler m_AddingCommandDelegate;
		public _IFormViewEvents_ClosingLibraryEventHandler m_ClosingLibraryDelegate;
		public _IFormViewEvents_SettingPageZonesEventHandler m_SettingPageZonesDelegate;
		public _IFormViewEvents_ApplyingTemplateEventHandler m_ApplyingTemplateDelegate;
		public int m_dwCookie;

		/// <summary>
		/// With no delegate set, Cancel is returned unchanged, so the native side sees its own default.
		/// </summary>
		public void AddingCommand(FORMVIEWCOMMAND Command, ref bool Cancel) {
			if (m_AddingCommandDelegate != null) {
				m_AddingCommandDelegate(Command, ref Cancel);
				return;
			}
		}

		/// <summary>
		/// The handler can set Cancel, and the change reaches the native caller through the ref.
		/// </summary>
		public void ClosingLibrary(int UniqueID, ref bool Cancel) {
			if (m_ClosingLibraryDelegate != null) {
				m_ClosingLibraryDelegate(UniqueID, ref Cancel);
				return;
			}
		}

		public void SettingPageZones(int PageUniqueID, ref bool Cancel) {
			if (m_SettingPageZonesDelegate != null) {
				m_SettingPageZonesDelegate(PageUniqueID, ref Cancel);
				return;
			}
		}

		public void ApplyingTemplate(int PageUniqueID, ref bool Cancel) {
			if (m_ApplyingTemplateDelegate != null) {
				m_ApplyingTemplateDelegate(PageUniqueID, ref Cancel);
				return;
			}
		}

		/// <summary>
		/// The internal constructor means only this assembly builds the sink, which starts with no
		/// delegates and a cookie of 0.
		/// </summary>
		internal _IFormViewEvents_SinkHelper() {
			m_dwCookie = 0;
			m_AddingCommandDelegate = null;
			m_ClosingLibraryDelegate = null;
			m_SettingPageZonesDelegate = null;
			m_ApplyingTemplateDelegate = null;
		}
	}
}
