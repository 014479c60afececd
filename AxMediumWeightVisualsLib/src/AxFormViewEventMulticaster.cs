/*
 * Receives the four cancellable _IFormViewEvents callbacks and forwards each to the AxFormView
 * given at construction. Each callback wraps its arguments in an event object, has the parent
 * raise it with itself as sender, and then writes the event's cancel value back through the ref
 * parameter.
 */
using System.Runtime.InteropServices;
using MediumWeightVisualsLib;

namespace AxMediumWeightVisualsLib 
{
	#region Implementation of _IFormViewEvents
	/// <summary>
	/// ClassInterfaceType.None exposes only the implemented event interface to COM, with no
	/// generated class interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxFormViewEventMulticaster : MediumWeightVisualsLib._IFormViewEvents
	{
		/// <summary>
		/// Must be non-null, because every callback dereferences it.
		/// </summary>
		private AxFormView parent;

		public AxFormViewEventMulticaster( AxFormView parent )
		{
			this.parent=parent;
		}

		public virtual void AddingCommand(MediumWeightVisualsLib.FORMVIEWCOMMAND command, ref bool cancel) 
		{
			_IFormViewEvents_AddingCommandEvent e=new _IFormViewEvents_AddingCommandEvent(command, cancel);
			parent.RaiseOnAddingCommand(parent, e);
			// Copying e.cancel back is what lets a handler's veto reach the caller; without it,
			// any change a handler makes is lost.
			cancel=e.cancel;
		}

		public virtual void ClosingLibrary(int uniqueID, ref bool cancel) 
		{
			_IFormViewEvents_ClosingLibraryEvent e=new _IFormViewEvents_ClosingLibraryEvent(uniqueID, cancel);
			parent.RaiseOnClosingLibrary(parent, e);
			cancel=e.cancel;
		}

		public virtual void SettingPageZones(int pageUniqueID, ref bool cancel) 
		{
			_IFormViewEvents_SettingPageZonesEvent e=new _IFormViewEvents_SettingPageZonesEvent(pageUniqueID, cancel);
			parent.RaiseOnSettingPageZones(parent, e);
			cancel=e.cancel;
		}

		public virtual void ApplyingTemplate(int pageUniqueID, ref bool cancel) 
		{
			_IFormViewEvents_ApplyingTemplateEvent e=new _IFormViewEvents_ApplyingTemplateEvent(pageUniqueID, cancel);
			parent.RaiseOnApplyingTemplate(parent, e);
			cancel=e.cancel;
		}
	}
	#endregion
}
