using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
    /// <summary>
    /// Each extern member is implemented by the native control; the runtime routes the call through
    /// COM, so signatures and DispIds must match the type library.
    /// </summary>
    [ComImport()]
    [ComSourceInterfaces("MediumWeightVisualsLib._IDictionaryViewEvents\0MediumWeightVisualsLib.IDictionaryViewEvents\0MediumWeightVisualsLib.ICmnVisualUIHelperCallback\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("932E9AD2-BE01-4ACC-8765-39E3C1768971")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DictionaryViewClass : IDictionaryView, DictionaryView, _IDictionaryViewEvents_Event, ICmnVisual, ICmnVisualUIHelper, IDictionaryViewEvents_Event, ICmnVisualUIHelperCallback_Event
    {
        /// <summary>
        /// The data source is passed as raw IUnknown, so any COM object is accepted here and
        /// checked only on the native side.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object VerticalDictionaries);
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach();
        /// <summary>
        /// The out parameters come back in the order Checked, Enabled. The integer overload below
        /// uses the reverse order, Enabled, Checked.
        /// </summary>
        [DispId(22), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommandState([In] DICTIONARYVIEWCOMMAND Command, out bool Checked, out bool Enabled);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([In, MarshalAs(UnmanagedType.IUnknown)] object IproObject);
        [DispId(23), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand([In] DICTIONARYVIEWCOMMAND Command);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach();
        /// <summary>
        /// LONG_PTR is pointer sized on the native side, while this declaration always returns a
        /// 64-bit long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("MediumWeightVisualsLib.LONG_PTR")]
        public virtual extern long GetMenu([In] int CommandID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMenuString([In] int CommandID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMessageString([In] int CommandID);
        /// <summary>
        /// This is the integer command-ID overload used by the UI helper. It reports Enabled before
        /// Checked.
        /// </summary>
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
