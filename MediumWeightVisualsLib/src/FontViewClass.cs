/*
 * Wraps a COM control for font views. Constructing the class activates the COM object registered
 * under its Guid, and every member is an extern call the runtime forwards to it. Attach receives a
 * setting manager as a bare IUnknown, and command methods accept a FONTVIEWCOMMAND or a raw int
 * ID. Three font events are offered through two source interfaces with distinct delegate types,
 * plus five UI-helper callbacks through a third.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
    /// <summary>
    /// Because the class is ComImport and FCanCreate, new FontViewClass() creates the COM object.
    /// ClassInterfaceType.None generates no class interface, and the source list is null-separated
    /// with a double null at its end.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MediumWeightVisualsLib._IFontViewEvents\0MediumWeightVisualsLib.IFontViewEvents\0MediumWeightVisualsLib.ICmnVisualUIHelperCallback\0\0")]
    [Guid("ED66C332-5CDA-442B-B174-CFFB1C8B739B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class FontViewClass : IFontView, FontView, _IFontViewEvents_Event, ICmnVisual, ICmnVisualUIHelper, IFontViewEvents_Event, ICmnVisualUIHelperCallback_Event
    {
        /// <summary>
        /// DispIds 20 to 23 match those of the dictionary view. DispIds are scoped to each dispatch
        /// interface, so the overlap does not mix up the two controls.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object SettingManager);
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach();
        /// <summary>
        /// Checked comes before Enabled here, and after it in the int overload below.
        /// </summary>
        [DispId(22), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommandState([In] FONTVIEWCOMMAND Command, out bool Checked, out bool Enabled);
        /// <summary>
        /// For example, FONTVIEW_CMD_ADD reaches the COM object as 13 and FONTVIEW_CMD_REMOVE as
        /// 12.
        /// </summary>
        [DispId(23), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand([In] FONTVIEWCOMMAND Command);
        /// <summary>
        /// Int_Attach receives its object as a bare IUnknown, the same marshaling as Attach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([In, MarshalAs(UnmanagedType.IUnknown)] object IproObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach();
        /// <summary>
        /// The type library aliases this return as the pointer-sized LONG_PTR; here it is a 64-bit
        /// long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("MediumWeightVisualsLib.LONG_PTR")]
        public virtual extern long GetMenu([In] int CommandID);
        /// <summary>
        /// Returned BSTRs are copied into .NET strings and freed by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMenuString([In] int CommandID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMessageString([In] int CommandID);
        /// <summary>
        /// An int ID binds to this overload and a FONTVIEWCOMMAND to the typed one; their out flags
        /// come back in opposite order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommandState([In] int CommandID, out bool Enabled, out bool Checked);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand([In] int CommandID);
        /// <summary>
        /// Under default HRESULT translation, a failing call to these setters throws rather than
        /// reporting a status.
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
        public virtual extern void add_AddFont(_IFontViewEvents_AddFontEventHandler handler);
        /// <summary>
        /// Each add_ is paired with a remove_ of the same delegate type, and removal must use the
        /// type used to subscribe.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AddFont(_IFontViewEvents_AddFontEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_FontChanged(_IFontViewEvents_FontChangedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_FontChanged(_IFontViewEvents_FontChangedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_FontChanging(_IFontViewEvents_FontChangingEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_FontChanging(_IFontViewEvents_FontChangingEventHandler handler);
        /// <summary>
        /// AddFont, FontChanged and FontChanging repeat here with IFontViewEvents delegate types.
        /// The argument's delegate type decides which source interface the handler is tied to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AddFont(IFontViewEvents_AddFontEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AddFont(IFontViewEvents_AddFontEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_FontChanged(IFontViewEvents_FontChangedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_FontChanged(IFontViewEvents_FontChangedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_FontChanging(IFontViewEvents_FontChangingEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_FontChanging(IFontViewEvents_FontChangingEventHandler handler);
        /// <summary>
        /// These five callbacks belong to ICmnVisualUIHelperCallback, the last of the three source
        /// interfaces.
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
