/*
 * Declares managed views of COM interfaces for a character bar's events, a shared attach/detach
 * contract and a command and UI helper with its callback, plus .NET delegate types. ComImport
 * means the runtime supplies each implementation through COM interop, and MethodImpl(InternalCall)
 * marks a method as having no managed body. Each delegate has the same parameter list, marshaling
 * attributes included, as the events-interface method it is named after, so a handler has the same
 * shape as the COM call it stands for.
 */
namespace MediumWeightVisualsLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    /// <summary>
    /// Declared as IUnknown-based, so calls bind by vtable slot in declaration order. Moving,
    /// inserting or removing a method here shifts every later slot and sends calls to the wrong
    /// native method. The Guid is the IID queried when a COM object is cast to this interface, so
    /// it must match exactly.
    /// </summary>
    [ComImport, Guid("AA614E4B-D770-42E0-A2CF-9B3B9C4A6A8F"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICharacterBarEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLineCount([In] int Count);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Character([In] ushort Character);
        /// <summary>
        /// Cancel is passed in and out, so a value a handler assigns goes back to the native caller
        /// when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRange([In] CHARACTERBARRANGE Range, [In, Out] ref bool Cancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RangeChanged([In] CHARACTERBARRANGE Range, [In] bool Enabled);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RangeChanging([In] CHARACTERBARRANGE Range, [In] bool Enabled, [In, Out] ref bool Cancel);
        /// <summary>
        /// Characters arrives as a SAFEARRAY of 16-bit unsigned values. Supported is a SAFEARRAY of
        /// VARIANT_BOOL passed by reference, so a filled or replaced array travels back to the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OfflineSupportedCharacters([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI2)] Array Characters, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BOOL)] ref Array Supported);
        /// <summary>
        /// Marshaled the same way as OfflineSupportedCharacters, with Enabled as the array sent
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OfflineEnabledCharacters([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI2)] Array Characters, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BOOL)] ref Array Enabled);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of what is exposed to COM; they are for
    /// managed code only.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICharacterBarEvents_AddRangeEventHandler([In] CHARACTERBARRANGE Range, [In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void ICharacterBarEvents_CharacterEventHandler([In] ushort Character);

    [ComVisible(false)]
    public delegate void ICharacterBarEvents_OfflineEnabledCharactersEventHandler([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI2)] Array Characters, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BOOL)] ref Array Enabled);

    [ComVisible(false)]
    public delegate void ICharacterBarEvents_OfflineSupportedCharactersEventHandler([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI2)] Array Characters, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BOOL)] ref Array Supported);

    [ComVisible(false)]
    public delegate void ICharacterBarEvents_RangeChangedEventHandler([In] CHARACTERBARRANGE Range, [In] bool Enabled);

    [ComVisible(false)]
    public delegate void ICharacterBarEvents_RangeChangingEventHandler([In] CHARACTERBARRANGE Range, [In] bool Enabled, [In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void ICharacterBarEvents_SetLineCountEventHandler([In] int Count);

    /// <summary>
    /// FNonExtensible in the type-library flags says the interface gains no members at run time.
    /// Slot order still follows declaration order.
    /// </summary>
    [ComImport, Guid("040909E6-BFF5-4E7C-BC09-F2B0C18BA983"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICmnVisual
    {
        /// <summary>
        /// The argument is marshaled as a plain IUnknown pointer, so any COM object can be passed
        /// without first casting it to a specific interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Int_Attach([In, MarshalAs(UnmanagedType.IUnknown)] object IproObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Int_Detach();
    }
    [ComImport, Guid("EBA5B0C1-5220-4FAB-B1C3-2C8FB2D49460"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICmnVisualUIHelperCallback
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMessageString([In, MarshalAs(UnmanagedType.BStr)] string MessageString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetHelp([In] int ID);
        /// <summary>
        /// ToolTip is a BSTR passed in and out: the caller's string goes in, and whatever the
        /// callee assigns comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetToolTip([In] int ID, [MarshalAs(UnmanagedType.BStr), Out, In] ref string ToolTip);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnterModal([In, Out] ref bool Cancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LeaveModal();
    }

    [ComVisible(false)]
    public delegate void ICmnVisualUIHelperCallback_EnterModalEventHandler([In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void ICmnVisualUIHelperCallback_LeaveModalEventHandler();

    [ComVisible(false)]
    public delegate void ICmnVisualUIHelperCallback_SetHelpEventHandler([In] int ID);

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("76589044-DE69-4D88-B3AB-03D17CF56505"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICmnVisualUIHelper
    {
        /// <summary>
        /// Returned as a 64-bit long. ComAliasName records that the type library declares this type
        /// as LONG_PTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("MediumWeightVisualsLib.LONG_PTR")]
        long GetMenu([In] int CommandID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMenuString([In] int CommandID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMessageString([In] int CommandID);
        /// <summary>
        /// The out parameters come Enabled then Checked, the reverse of the GetCommandState methods
        /// on the view interfaces. Arguments bind by position, so callers must follow this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCommandState([In] int CommandID, out bool Enabled, out bool Checked);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExecuteCommand([In] int CommandID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUILang([In] int lID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCommandHelpID([In] int CommandID, [In] int HelpID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetHelpID([In] int HelpID);
    }
}
