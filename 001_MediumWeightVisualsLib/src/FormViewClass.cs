using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
	/// <summary>
	/// Native control class; ComSourceInterfaces lists three event interfaces, separated and ended
	/// by NUL characters, which the runtime parses to expose them as .NET events.
	/// </summary>
	[ComImport]
		[Guid("0DCA7928-EC4F-4714-9985-E0F827330607")]
		[ComSourceInterfaces("MediumWeightVisualsLib._IFormViewEvents\0MediumWeightVisualsLib.IFormViewEvents\0MediumWeightVisualsLib.ICmnVisualUIHelperCallback\0\0")]
		[ClassInterface(ClassInterfaceType.None)]
		[TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate)]
		public class FormViewClass : IFormView, FormView, _IFormViewEvents_Event, ICmnVisual, ICmnVisualUIHelper, IFormViewEvents_Event, ICmnVisualUIHelperCallback_Event
	{
		/// <summary>
		/// DispIds must match the control's type library; late-bound callers dispatch by these
		/// numbers, not by name.
		/// </summary>
		[DispId(20)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object Document);

		[DispId(21)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Detach();

		/// <summary>
		/// A recognition engine attaches separately from the document, with its own DispIds 24 and
		/// 25.
		/// </summary>
		[DispId(24)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void AttachEngine([In, MarshalAs(UnmanagedType.IUnknown)] object Engine);

		[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(25)]
			public virtual extern void DetachEngine();

		/// <summary>
		/// Note the out order here is Checked then Enabled; the int overload below takes Enabled
		/// then Checked.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(22)]
			public virtual extern void GetCommandState([In] FORMVIEWCOMMAND Command, out bool Checked, out bool Enabled);

		[DispId(23)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void ExecuteCommand([In] FORMVIEWCOMMAND Command);

		/// <summary>
		/// These members carry no DispId, so they are reached only through their interface vtables,
		/// not by IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Int_Attach([In, MarshalAs(UnmanagedType.IUnknown)] object IproObject);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Int_Detach();

		/// <summary>
		/// Declared LONG_PTR but marshaled as int, so it holds only 32 bits.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("MediumWeightVisualsLib.LONG_PTR")]
			public virtual extern int GetMenu([In] int CommandID);

		[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			public virtual extern string GetMenuString([In] int CommandID);

		[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			public virtual extern string GetMessageString([In] int CommandID);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void GetCommandState([In] int CommandID, out bool Enabled, out bool Checked);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void ExecuteCommand([In] int CommandID);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void SetUILang([In] int lID);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void SetCommandHelpID([In] int CommandID, [In] int HelpID);

		[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void SetHelpID([In] int HelpID);
	}
}
