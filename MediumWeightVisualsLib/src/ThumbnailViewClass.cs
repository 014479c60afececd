/*
 * Wraps the native page thumbnail control as a COM-imported class whose extern members the runtime
 * forwards to the object created from the class GUID. The thumbnail object is attached and
 * detached, UpdateCtrl refreshes the control, and commands are read and run either as
 * THUMBNAILVIEWCOMMAND values or as int IDs. The same menu, message and help members as the other
 * view classes follow. Events arrive through add_ and remove_ pairs for RemovePages and for the
 * shared UI helper callbacks.
 */
namespace MediumWeightVisualsLib {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;

    /// <summary>
    /// COM coclass for the page thumbnail view; DispIds here start at 100, not 20 as in several other
    /// views.
    /// </summary>
    [Guid("8C8C9880-3063-4A2E-B723-F88DC7DF5F8A")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("MediumWeightVisualsLib._IThumbnailViewEvents\0MediumWeightVisualsLib.IThumbnai" +
        "lViewEvents\0MediumWeightVisualsLib.ICmnVisualUIHelperCallback\0\0")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComImport()]
    public class ThumbnailViewClass : IThumbnailView, ThumbnailView, _IThumbnailViewEvents_Event, ICmnVisual, ICmnVisualUIHelper, IThumbnailViewEvents_Event, ICmnVisualUIHelperCallback_Event 
    {
        
        /// <summary>
        /// Unlike the setting view, Attach here takes an object named IproObject, which is
        /// marshaled as a raw IUnknown pointer.
        /// </summary>
        [DispIdAttribute(100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([MarshalAs(UnmanagedType.IUnknown), In()] object IproObject);
        
        /// <summary>
        /// Detach uses DispId 101 and takes no arguments.
        /// </summary>
        [DispIdAttribute(101)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach();
        
        /// <summary>
        /// UpdateCtrl has DispId 102, between Detach and the command members; it takes nothing and
        /// returns nothing.
        /// </summary>
        [DispIdAttribute(102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateCtrl();
        
        /// <summary>
        /// The typed overload returns Checked first, then Enabled. The int overload below reverses
        /// that order.
        /// </summary>
        [DispIdAttribute(103)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommandState([In()] THUMBNAILVIEWCOMMAND Command, out bool Checked, out bool Enabled);
        
        /// <summary>
        /// Passing a THUMBNAILVIEWCOMMAND value such as THUMBNAILVIEW_CMD_UNDO binds here under
        /// DispId 104. An int variable holding 10 binds to the int overload instead.
        /// </summary>
        [DispIdAttribute(104)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand([In()] THUMBNAILVIEWCOMMAND Command);

        /// <summary>
        /// Takes the same IUnknown argument as Attach, but carries no dispatch ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([In(), MarshalAs(UnmanagedType.IUnknown)] object IproObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach();

        /// <summary>
        /// The result carries the LONG_PTR alias in a 64-bit long.
        /// </summary>
        [return: ComAliasNameAttribute("MediumWeightVisualsLib.LONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern long GetMenu([In()] int CommandID);

        /// <summary>
        /// The returned BSTR becomes a managed string for the given command ID.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetMenuString([In()] int CommandID);

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetMessageString([In()] int CommandID);

        /// <summary>
        /// The out parameters come back in the order Enabled, then Checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommandState([In()] int CommandID, out bool Enabled, out bool Checked);

        /// <summary>
        /// Used when the command arrives as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand([In()] int CommandID);

        /// <summary>
        /// Sets the UI language from an int identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUILang([In()] int lID);

        /// <summary>
        /// Associates one help ID with one command ID. SetHelpID sets a single help ID.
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
        public virtual extern void add_RemovePages(_IThumbnailViewEvents_RemovePagesEventHandler handler);

        /// <summary>
        /// Removal matches only a delegate of the same underscore-prefixed type that was added.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RemovePages(_IThumbnailViewEvents_RemovePagesEventHandler handler);

        /// <summary>
        /// This is the I-prefixed RemovePages delegate type, registered separately from the
        /// underscore-prefixed one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RemovePages(IThumbnailViewEvents_RemovePagesEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RemovePages(IThumbnailViewEvents_RemovePagesEventHandler handler);

        /// <summary>
        /// The UI helper callback pairs from here down match the ones in the setting view class.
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
