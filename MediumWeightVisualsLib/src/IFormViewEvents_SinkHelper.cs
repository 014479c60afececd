/*
 * Acts as a managed sink for IFormViewEvents callbacks, forwarding each one to the delegate in its
 * matching public field and doing nothing when that field is null. The fields are public so code
 * outside can set the delegates and the int cookie. The constructor is internal, so only this
 * assembly creates instances.
 */
using System;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
	[ClassInterface(ClassInterfaceType.None)]
		[TypeLibType(TypeLibTypeFlags.FHidden)]
		public sealed class IFormViewEvents_SinkHelper : IFormViewEvents
	{
		/// <summary>
		/// Each event has one delegate field, and a null field means that event has no handler.
		/// </summary>
		public IFormViewEvents_AddingCommandEventHandler m_AddingCommandDelegate;
		public IFormViewEvents_ClosingLibraryEventHandler m_ClosingLibraryDelegate;
		public IFormViewEvents_SettingPageZonesEventHandler m_SettingPageZonesDelegate;
		public IFormViewEvents_ApplyingTemplateEventHandler m_ApplyingTemplateDelegate;
		public IFormViewEvents_StartingWorkflowEventHandler m_StartingWorkflowDelegate;
		/// <summary>
		/// Starts at zero and is stored here for whoever sets it.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Cancel is passed by ref, so whatever the handler writes flows back to the native caller.
		/// </summary>
		public void AddingCommand(FORMVIEWCOMMAND Command, ref bool Cancel) {
			if (m_AddingCommandDelegate != null) {
				m_AddingCommandDelegate(Command, ref Cancel);
				return;
			}
		}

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
		/// Both ref flags pass back to the native caller; if no handler is set, SkipDefault and Cancel keep the
		/// values the control sent.
		/// </summary>
		public void StartingWorkflow(object WFHandler, Array PageIDs, ref bool SkipDefault, ref bool Cancel) {
			if (m_StartingWorkflowDelegate != null) {
				m_StartingWorkflowDelegate(WFHandler, PageIDs, ref SkipDefault, ref Cancel);
				return;
			}
		}

		/// <summary>
		/// Starts with no handlers and a cookie of 0.
		/// </summary>
		internal IFormViewEvents_SinkHelper() {
			m_dwCookie = 0;
			m_AddingCommandDelegate = null;
			m_ClosingLibraryDelegate = null;
			m_SettingPageZonesDelegate = null;
			m_ApplyingTemplateDelegate = null;
			m_StartingWorkflowDelegate = null;
		}
	}
}
