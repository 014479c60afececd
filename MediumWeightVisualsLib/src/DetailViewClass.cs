/*
 * Wraps a COM control for detail views so .NET code can create and drive it. Constructing the
 * class activates the COM object registered under its Guid, and every member is an extern call the
 * runtime forwards to that object. Commands arrive either as a DETAILVIEWCOMMAND or as a raw int
 * ID, and events from three COM source interfaces reach .NET handlers through the add_ and remove_
 * members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
    /// <summary>
    /// ComImport with the Guid below makes new DetailViewClass() activate the COM class by that
    /// CLSID. FCanCreate and FControl mark it creatable and a control. ClassInterfaceType.None
    /// generates no class interface, so callers work through the implemented interfaces. The
    /// source-interface string separates its three names with null characters and ends with a
    /// double null.
    /// </summary>
    [ComImport()]
    [Guid("5F03E4DD-584D-4E84-815D-583F3C4E5218")]
    [ComSourceInterfaces("MediumWeightVisualsLib._IDetailViewEvents\0MediumWeightVisualsLib.IDetailViewEvents\0MediumWeightVisualsLib.ICmnVisualUIHelperCallback\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DetailViewClass : IDetailView, DetailView, _IDetailViewEvents_Event, ICmnVisual, ICmnVisualUIHelper, IDetailViewEvents_Event, ICmnVisualUIHelperCallback_Event
    {
        /// <summary>
        /// DispIds 100, 101, 103 and 104 are the numbers late-bound IDispatch callers use to reach
        /// these members. The document is marshaled as a bare IUnknown pointer.
        /// </summary>
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object Document);
        [DispId(101), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach();
        /// <summary>
        /// This typed overload returns Checked before Enabled, while the int overload below returns
        /// Enabled first. Switching between them without swapping the out arguments inverts the two
        /// flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(103)]
        public virtual extern void GetCommandState([In] DETAILVIEWCOMMAND Command, out bool Checked, out bool Enabled);
        [DispId(104), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand([In] DETAILVIEWCOMMAND Command);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([In, MarshalAs(UnmanagedType.IUnknown)] object IproObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach();
        /// <summary>
        /// The type library aliases the result as LONG_PTR, a pointer-sized Windows integer, held
        /// here in a 64-bit long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("MediumWeightVisualsLib.LONG_PTR")]
        public virtual extern long GetMenu([In] int CommandID);
        /// <summary>
        /// The BStr attribute makes the marshaler copy the returned COM string into a .NET string
        /// and free the BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMenuString([In] int CommandID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMessageString([In] int CommandID);
        /// <summary>
        /// Passing an int selects this overload and a DETAILVIEWCOMMAND selects the typed one, so a
        /// cast decides which COM method runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommandState([In] int CommandID, out bool Enabled, out bool Checked);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand([In] int CommandID);
        /// <summary>
        /// These setters return nothing; under default HRESULT translation a failing COM call
        /// surfaces as an exception instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUILang([In] int lID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCommandHelpID([In] int CommandID, [In] int HelpID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetHelpID([In] int HelpID);
        /// <summary>
        /// Members of the _Event interfaces this class lists. The runtime routes each one to the
        /// event provider that its interface's ComEventInterface names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RemovePages(_IDetailViewEvents_RemovePagesEventHandler handler);
        /// <summary>
        /// A handler added with one delegate type is removed only by the remove_ overload taking
        /// that same type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RemovePages(_IDetailViewEvents_RemovePagesEventHandler handler);
        /// <summary>
        /// RemovePages appears twice because both _IDetailViewEvents and IDetailViewEvents declare
        /// it. The delegate type picks which source interface the handler subscribes to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RemovePages(IDetailViewEvents_RemovePagesEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RemovePages(IDetailViewEvents_RemovePagesEventHandler handler);
        /// <summary>
        /// SetMessageString, SetHelp, SetToolTip, EnterModal and LeaveModal belong to
        /// ICmnVisualUIHelperCallback, the third source interface listed on the class.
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_LeaveModal(ICmnVisualUIHelperCallback_LeaveModalEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_LeaveModal(ICmnVisualUIHelperCallback_LeaveModalEventHandler handler);
    }
}
