/*
 * Wraps a native setting view control as a COM-imported class. Every member is extern, so each
 * call goes through the runtime to the COM object created from the class GUID, and no managed
 * logic runs here. The view is given a setting manager object through Attach and released through
 * Detach. Commands are queried and run in two ways: as SETTINGVIEWCOMMAND values through members
 * with dispatch IDs, or as plain int IDs alongside menu strings, message strings and help IDs.
 * Native events reach managed code through add_ and remove_ pairs, one pair per event and per
 * delegate type.
 */
namespace MediumWeightVisualsLib {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;

    /// <summary>
    /// Because the class is ComImport with this Guid, `new SettingViewClass()` asks COM to create
    /// the object registered under that GUID. ClassInterfaceType.None stops the runtime from
    /// generating a class interface, so callers reach members only through the interfaces listed on
    /// the class. The ComSourceInterfaces string separates its three event source names with \0 and
    /// ends with \0\0.
    /// </summary>
    [Guid("3C4CD65D-F4DA-4CDB-9DCD-B8322F172D9C")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("MediumWeightVisualsLib._ISettingViewEvents\0MediumWeightVisualsLib.ISettingVi" +
        "ewEvents\0MediumWeightVisualsLib.ICmnVisualUIHelperCallback\0\0")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComImport()]
    public class SettingViewClass : ISettingView, SettingView, _ISettingViewEvents_Event, ICmnVisual, ICmnVisualUIHelper, ISettingViewEvents_Event, ICmnVisualUIHelperCallback_Event 
    {
        
        /// <summary>
        /// DispId 20 is the identifier that late-bound IDispatch callers use for this member. The
        /// setting manager is marshaled as a raw IUnknown pointer, not as a typed interface, so any
        /// COM object compiles here.
        /// </summary>
        [DispIdAttribute(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([MarshalAs(UnmanagedType.IUnknown), In()] object SettingManager);
        
        /// <summary>
        /// Takes no arguments and pairs with Attach under DispId 21.
        /// </summary>
        [DispIdAttribute(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach();
        
        /// <summary>
        /// The out flags come back in the order Checked, then Enabled. The int overload below
        /// returns them as Enabled, then Checked, so switching overloads while keeping positional
        /// variables swaps the two flags.
        /// </summary>
        [DispIdAttribute(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommandState([In()] SETTINGVIEWCOMMAND Command, out bool Checked, out bool Enabled);
        
        /// <summary>
        /// A SETTINGVIEWCOMMAND argument binds here under DispId 23. An int variable binds to the
        /// int overload instead, because C# does not implicitly convert an int variable to the
        /// enum.
        /// </summary>
        [DispIdAttribute(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand([In()] SETTINGVIEWCOMMAND Command);

        /// <summary>
        /// Like Attach, this passes its argument as an IUnknown pointer, but it carries no DispId
        /// attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([In(), MarshalAs(UnmanagedType.IUnknown)] object IproObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach();

        /// <summary>
        /// The result is tagged with the LONG_PTR alias from the type library and carried in a
        /// 64-bit long. The caller receives only that number for the given CommandID.
        /// </summary>
        [return: ComAliasNameAttribute("MediumWeightVisualsLib.LONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern long GetMenu([In()] int CommandID);

        /// <summary>
        /// The marshaler turns the returned BSTR into a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetMenuString([In()] int CommandID);

        /// <summary>
        /// Uses the same BSTR conversion and the same kind of CommandID as GetMenuString.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetMessageString([In()] int CommandID);

        /// <summary>
        /// Here Enabled is the first out parameter, which is the reverse of the enum overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommandState([In()] int CommandID, out bool Enabled, out bool Checked);

        /// <summary>
        /// Chosen when the argument is an int, for example a command ID held in a variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand([In()] int CommandID);

        /// <summary>
        /// The language identifier is passed by value as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUILang([In()] int lID);

        /// <summary>
        /// Binds one help ID to one command ID. SetHelpID below takes a help ID with no command.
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
        public virtual extern void add_AddNode(_ISettingViewEvents_AddNodeEventHandler handler);

        /// <summary>
        /// A handler comes off only when it is passed as the same delegate type that was used with
        /// add_AddNode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AddNode(_ISettingViewEvents_AddNodeEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_TranslateValues(_ISettingViewEvents_TranslateValuesEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_TranslateValues(_ISettingViewEvents_TranslateValuesEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_InputError(_ISettingViewEvents_InputErrorEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_InputError(_ISettingViewEvents_InputErrorEventHandler handler);

        /// <summary>
        /// These AddNode overloads take the I-prefixed delegate type. A handler registered through
        /// this pair is separate from one registered through the underscore-prefixed pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AddNode(ISettingViewEvents_AddNodeEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AddNode(ISettingViewEvents_AddNodeEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_TranslateValues(ISettingViewEvents_TranslateValuesEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_TranslateValues(ISettingViewEvents_TranslateValuesEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_InputError(ISettingViewEvents_InputErrorEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_InputError(ISettingViewEvents_InputErrorEventHandler handler);

        /// <summary>
        /// The ICmnVisualUIHelperCallback events from here down use the same delegate types in the
        /// thumbnail view class and the workflow info view class.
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
        /// EnterModal and LeaveModal are separate subscriptions, and nothing in this class ties one
        /// to the other.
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
