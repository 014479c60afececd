/*
 * Wraps the native workflow info view control as a COM-imported class. Each extern member is
 * forwarded by the runtime to the object created from the class GUID. A document object is
 * attached and detached, and commands are read and run as WFINFOVIEWCOMMAND values or as int IDs,
 * next to the shared menu, message and help members. Events reach managed code through add_ and
 * remove_ pairs for SetSeverity and DisplayString, in two delegate families, and for the UI helper
 * callbacks.
 */
namespace MediumWeightVisualsLib {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;

    /// <summary>
    /// Listing the attributes in a different order has no effect. The three ComSourceInterfaces
    /// names are split by \0 and ended by \0\0, and ClassInterfaceType.None means no class
    /// interface is generated.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("MediumWeightVisualsLib._IWFInfoViewEvents\0MediumWeightVisualsLib.IWFInfoVi" +
        "ewEvents\0MediumWeightVisualsLib.ICmnVisualUIHelperCallback\0\0")]
    [Guid("7DD67B10-F317-4DE9-90BB-35B0F639E421")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComImport()]
    public class WFInfoViewClass : IWFInfoView, WFInfoView, _IWFInfoViewEvents_Event, ICmnVisual, ICmnVisualUIHelper, IWFInfoViewEvents_Event, ICmnVisualUIHelperCallback_Event {
        
        /// <summary>
        /// The attached object is named Document and is marshaled as an IUnknown pointer.
        /// </summary>
        [DispIdAttribute(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([MarshalAs(UnmanagedType.IUnknown), In()] object Document);
        
        /// <summary>
        /// Detach uses DispId 21, the same number the setting view uses.
        /// </summary>
        [DispIdAttribute(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach();
        
        /// <summary>
        /// The dispatch IDs jump from 21 to 27, so late-bound callers must use 27 here. Checked
        /// comes back before Enabled.
        /// </summary>
        [DispIdAttribute(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommandState([In()] WFINFOVIEWCOMMAND Command, out bool Checked, out bool Enabled);
        
        /// <summary>
        /// A WFINFOVIEWCOMMAND value binds here under DispId 28, while an int variable binds to the
        /// int overload.
        /// </summary>
        [DispIdAttribute(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand([In()] WFINFOVIEWCOMMAND Command);

        /// <summary>
        /// Takes an IUnknown argument and carries no dispatch ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([In(), MarshalAs(UnmanagedType.IUnknown)] object IproObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach();

        /// <summary>
        /// The result is the LONG_PTR-tagged value for CommandID, carried in a 64-bit long.
        /// </summary>
        [return: ComAliasNameAttribute("MediumWeightVisualsLib.LONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern long GetMenu([In()] int CommandID);

        /// <summary>
        /// The native BSTR is converted into a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetMenuString([In()] int CommandID);

        /// <summary>
        /// Takes the same kind of CommandID as GetMenuString and returns its string as a BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetMessageString([In()] int CommandID);

        /// <summary>
        /// In this overload Enabled is the first out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommandState([In()] int CommandID, out bool Enabled, out bool Checked);

        /// <summary>
        /// Runs a command given as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand([In()] int CommandID);

        /// <summary>
        /// Passes the language identifier as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUILang([In()] int lID);

        /// <summary>
        /// Pairs a command ID with a help ID; SetHelpID takes only the help ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCommandHelpID([In()] int CommandID, [In()] int HelpID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetHelpID([In()] int HelpID);

        /// <summary>
        /// Members of the _Event interfaces this class lists. The runtime routes each one to the
        /// event provider that its interface's ComEventInterface names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetSeverity(_IWFInfoViewEvents_SetSeverityEventHandler handler);

        /// <summary>
        /// Remove a handler using the same underscore-prefixed delegate type it was added with.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetSeverity(_IWFInfoViewEvents_SetSeverityEventHandler handler);

        /// <summary>
        /// DisplayString has its own pair, separate from SetSeverity.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DisplayString(_IWFInfoViewEvents_DisplayStringEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DisplayString(_IWFInfoViewEvents_DisplayStringEventHandler handler);

        /// <summary>
        /// This I-prefixed SetSeverity delegate type is registered apart from the
        /// underscore-prefixed one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetSeverity(IWFInfoViewEvents_SetSeverityEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetSeverity(IWFInfoViewEvents_SetSeverityEventHandler handler);

        /// <summary>
        /// The I-prefixed DisplayString pair mirrors the underscore-prefixed pair above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DisplayString(IWFInfoViewEvents_DisplayStringEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DisplayString(IWFInfoViewEvents_DisplayStringEventHandler handler);

        /// <summary>
        /// The helper callback pairs from here down are the same as in the other two view classes.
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

        /// <summary>
        /// EnterModal and LeaveModal are subscribed to separately.
        /// </summary>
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
