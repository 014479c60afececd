/*
 * Declares the managed face of a native COM form-view control: every member is extern with
 * InternalCall, so a call runs no managed body and goes through the runtime's COM interop to the
 * native object. The members form three groups. Dispatch methods attach a document and an engine,
 * and query or run FORMVIEWCOMMAND commands. Methods keyed by int command IDs cover menus, message
 * strings, command state, language and help IDs. Add and remove pairs cover events from the three
 * source interfaces named on the class, and the sink helper types hold delegates of the same
 * types.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
	/// <summary>
	/// The Guid is the class ID used to create the native object. ClassInterfaceType.None exposes
	/// no generated class interface, so callers reach it only through the interfaces it lists. The
	/// ComSourceInterfaces string holds interface names separated by null characters and ends with
	/// a double null, which is that attribute's format.
	/// </summary>
	[ComImport]
		[Guid("0DCA7928-EC4F-4714-9985-E0F827330607")]
		[ComSourceInterfaces("MediumWeightVisualsLib._IFormViewEvents\0MediumWeightVisualsLib.IFormViewEvents\0MediumWeightVisualsLib.ICmnVisualUIHelperCallback\0\0")]
		[ClassInterface(ClassInterfaceType.None)]
		[TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate)]
		public class FormViewClass : IFormView, FormView, _IFormViewEvents_Event, ICmnVisual, ICmnVisualUIHelper, IFormViewEvents_Event, ICmnVisualUIHelperCallback_Event
	{
		/// <summary>
		/// DispId 20 is the dispatch ID a late-bound caller uses. The document is marshaled as a
		/// bare IUnknown pointer, so it needs no specific interface type on the managed side.
		/// </summary>
		[DispId(20)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object Document);

		[DispId(21)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Detach();

		/// <summary>
		/// The engine is likewise passed as a bare IUnknown, under dispatch ID 24.
		/// </summary>
		[DispId(24)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void AttachEngine([In, MarshalAs(UnmanagedType.IUnknown)] object Engine);

		[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(25)]
			public virtual extern void DetachEngine();

		/// <summary>
		/// This overload writes Checked first and Enabled second. The int overload further down
		/// writes them in the opposite order, so callers that pass out arguments by position must
		/// match the overload they call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(22)]
			public virtual extern void GetCommandState([In] FORMVIEWCOMMAND Command, out bool Checked, out bool Enabled);

		[DispId(23)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void ExecuteCommand([In] FORMVIEWCOMMAND Command);

		/// <summary>
		/// Int_Attach takes an IUnknown, like Attach, but carries no DispId attribute here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Int_Attach([In, MarshalAs(UnmanagedType.IUnknown)] object IproObject);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Int_Detach();

		/// <summary>
		/// Declared LONG_PTR and marshaled as a 64-bit long, like ICmnVisualUIHelper.GetMenu.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("MediumWeightVisualsLib.LONG_PTR")]
			public virtual extern long GetMenu([In] int CommandID);

		/// <summary>
		/// The string comes back as a BSTR and the marshaler turns it into a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			public virtual extern string GetMenuString([In] int CommandID);

		[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			public virtual extern string GetMessageString([In] int CommandID);

		/// <summary>
		/// Unlike the FORMVIEWCOMMAND overload, this one takes a raw int command ID and returns
		/// Enabled before Checked.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void GetCommandState([In] int CommandID, out bool Enabled, out bool Checked);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void ExecuteCommand([In] int CommandID);

		/// <summary>
		/// The language ID is passed through as a plain int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void SetUILang([In] int lID);

		/// <summary>
		/// Binds a help ID to one command ID, while SetHelpID below takes a single help ID with no
		/// command.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void SetCommandHelpID([In] int CommandID, [In] int HelpID);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void SetHelpID([In] int HelpID);

		/// <summary>
		/// Members of the _Event interfaces this class lists. The runtime routes each one to the
		/// event provider that its interface's ComEventInterface names.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void add_AddingCommand(_IFormViewEvents_AddingCommandEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void remove_AddingCommand(_IFormViewEvents_AddingCommandEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void add_ClosingLibrary(_IFormViewEvents_ClosingLibraryEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void remove_ClosingLibrary(_IFormViewEvents_ClosingLibraryEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void add_SettingPageZones(_IFormViewEvents_SettingPageZonesEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void remove_SettingPageZones(_IFormViewEvents_SettingPageZonesEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void add_ApplyingTemplate(_IFormViewEvents_ApplyingTemplateEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void remove_ApplyingTemplate(_IFormViewEvents_ApplyingTemplateEventHandler handler);

		/// <summary>
		/// A second set of pairs with the same event names but IFormViewEvents delegate types. The
		/// class implements both event interfaces, so these overload the earlier accessors by
		/// delegate type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void add_AddingCommand(IFormViewEvents_AddingCommandEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void remove_AddingCommand(IFormViewEvents_AddingCommandEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void add_ClosingLibrary(IFormViewEvents_ClosingLibraryEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void remove_ClosingLibrary(IFormViewEvents_ClosingLibraryEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void add_SettingPageZones(IFormViewEvents_SettingPageZonesEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void remove_SettingPageZones(IFormViewEvents_SettingPageZonesEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void add_ApplyingTemplate(IFormViewEvents_ApplyingTemplateEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void remove_ApplyingTemplate(IFormViewEvents_ApplyingTemplateEventHandler handler);

		/// <summary>
		/// StartingWorkflow exists only on the IFormViewEvents set, with no _IFormViewEvents
		/// counterpart.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void add_StartingWorkflow(IFormViewEvents_StartingWorkflowEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void remove_StartingWorkflow(IFormViewEvents_StartingWorkflowEventHandler handler);

		/// <summary>
		/// The remaining pairs belong to ICmnVisualUIHelperCallback, the third listed source
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void add_SetMessageString(ICmnVisualUIHelperCallback_SetMessageStringEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void remove_SetMessageString(ICmnVisualUIHelperCallback_SetMessageStringEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void add_SetHelp(ICmnVisualUIHelperCallback_SetHelpEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void remove_SetHelp(ICmnVisualUIHelperCallback_SetHelpEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void add_SetToolTip(ICmnVisualUIHelperCallback_SetToolTipEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void remove_SetToolTip(ICmnVisualUIHelperCallback_SetToolTipEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void add_EnterModal(ICmnVisualUIHelperCallback_EnterModalEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void remove_EnterModal(ICmnVisualUIHelperCallback_EnterModalEventHandler handler);

		/// <summary>
		/// LeaveModal pairs with EnterModal above, and each has its own add and remove accessors.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void add_LeaveModal(ICmnVisualUIHelperCallback_LeaveModalEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void remove_LeaveModal(ICmnVisualUIHelperCallback_LeaveModalEventHandler handler);
	}
}
