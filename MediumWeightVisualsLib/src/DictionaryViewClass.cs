/*
 * Wraps a COM control for dictionary views. Constructing the class activates the COM object
 * registered under its Guid, and each member is an extern call the runtime forwards to it. Attach
 * receives a dictionaries object as a bare IUnknown, and command methods take a
 * DICTIONARYVIEWCOMMAND or an int ID. Event subscriptions from three source interfaces go through
 * add_ and remove_ members or, for IDictionaryViewEvents, through declared C# events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
    /// <summary>
    /// Being ComImport with FCanCreate, new DictionaryViewClass() creates the COM object.
    /// ClassInterfaceType.None leaves callers to use the implemented interfaces. The source list
    /// uses null separators and ends with a double null.
    /// </summary>
    [ComImport()]
    [ComSourceInterfaces("MediumWeightVisualsLib._IDictionaryViewEvents\0MediumWeightVisualsLib.IDictionaryViewEvents\0MediumWeightVisualsLib.ICmnVisualUIHelperCallback\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("932E9AD2-BE01-4ACC-8765-39E3C1768971")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DictionaryViewClass : IDictionaryView, DictionaryView, _IDictionaryViewEvents_Event, ICmnVisual, ICmnVisualUIHelper, IDictionaryViewEvents_Event, ICmnVisualUIHelperCallback_Event
    {
        /// <summary>
        /// These DispIds run 20 to 23, not the 100-series used by the detail and document views, so
        /// late-bound callers need the exact numbers for each class.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object VerticalDictionaries);
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach();
        /// <summary>
        /// The out order is Checked then Enabled here, but Enabled then Checked in the int overload
        /// below.
        /// </summary>
        [DispId(22), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommandState([In] DICTIONARYVIEWCOMMAND Command, out bool Checked, out bool Enabled);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([In, MarshalAs(UnmanagedType.IUnknown)] object IproObject);
        /// <summary>
        /// For example, DICTIONARYVIEW_CMD_REFRESH reaches the COM object as 10 and
        /// DICTIONARYVIEW_GRP_ALL as 0.
        /// </summary>
        [DispId(23), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand([In] DICTIONARYVIEWCOMMAND Command);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach();
        /// <summary>
        /// The result is aliased LONG_PTR in the type library, a pointer-sized integer, and is held
        /// in a 64-bit long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("MediumWeightVisualsLib.LONG_PTR")]
        public virtual extern long GetMenu([In] int CommandID);
        /// <summary>
        /// The marshaler copies each returned BSTR into a .NET string and frees the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMenuString([In] int CommandID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMessageString([In] int CommandID);
        /// <summary>
        /// An int argument binds here and a DICTIONARYVIEWCOMMAND binds to the typed overload; the
        /// two return their flags in opposite order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommandState([In] int CommandID, out bool Enabled, out bool Checked);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand([In] int CommandID);
        /// <summary>
        /// Under default HRESULT translation, a failing call on any of these setters throws rather
        /// than returning a status.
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
        public virtual extern void add_AddDictionary(_IDictionaryViewEvents_AddDictionaryEventHandler handler);
        /// <summary>
        /// Removal must use the overload with the same delegate type the handler was added with.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AddDictionary(_IDictionaryViewEvents_AddDictionaryEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DictionaryChanged(_IDictionaryViewEvents_DictionaryChangedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DictionaryChanged(_IDictionaryViewEvents_DictionaryChangedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DictionaryChanging(_IDictionaryViewEvents_DictionaryChangingEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DictionaryChanging(_IDictionaryViewEvents_DictionaryChangingEventHandler handler);
        /// <summary>
        /// These three are declared as C# events rather than explicit add_/remove_ methods. The
        /// event syntax yields add_ and remove_ accessors, and method: InternalCall hands both to
        /// the runtime just as with the explicit methods above.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IDictionaryViewEvents_AddDictionaryEventHandler AddDictionary;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IDictionaryViewEvents_DictionaryChangedEventHandler DictionaryChanged;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IDictionaryViewEvents_DictionaryChangingEventHandler DictionaryChanging;
        /// <summary>
        /// The five UI-helper callbacks come from ICmnVisualUIHelperCallback, the last interface in
        /// the source list.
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
