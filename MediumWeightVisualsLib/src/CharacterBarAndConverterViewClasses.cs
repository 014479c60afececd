/*
 * Exposes three native COM visual components to .NET as creatable classes, along with the enums
 * and structs that go with them: a character bar, a converter view and a converters view. Every
 * member of the three classes is extern, and the runtime forwards each call to the native object
 * through the interface that declares it. Event handlers go in and out through add_/remove_ pairs,
 * which the runtime hands to the event provider of each source interface. All three classes share
 * the same UI helper members and the same five UI helper callback events, so one handler can serve
 * all of them. Some enums feed the command calls, and the two structs describe a fixed 21-column
 * layout that must match its native counterpart byte for byte.
 */
namespace MediumWeightVisualsLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// The Guid is the CLSID, so new CharacterBarClass() asks COM to create the native object, and
    /// it throws a COMException when no class with that CLSID is registered.
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the object
    /// through the interfaces after the colon. The ComSourceInterfaces string lists three source
    /// interfaces, separated by null characters and ended by a double null. Each one has its _Event
    /// counterpart in the base list. Because of ComImport, C# allows only extern or abstract
    /// members here, so any helper logic has to live in another type.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B069E5C1-7290-4DFC-A5F2-7EBC581798CC")]
    [TypeLibType((TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl))]
    [ComSourceInterfaces("MediumWeightVisualsLib._ICharacterBarEvents\0MediumWeightVisualsLib.ICharacterBarEvents\0MediumWeightVisualsLib.ICmnVisualUIHelperCallback\0\0")]
    public class CharacterBarClass : ICharacterBar, CharacterBar, _ICharacterBarEvents_Event, ICmnVisual, ICmnVisualUIHelper, ICharacterBarEvents_Event, ICmnVisualUIHelperCallback_Event {
        
        /// <summary>
        /// Late-bound IDispatch callers find this method by DispId 100, not by name or position, so
        /// renumbering breaks them while reordering members does not. The ids in this class are
        /// 100, 101, 104, 108, 110, 111 and 115, not a sequence. Document is marshaled as a bare
        /// IUnknown, so the compiler accepts any object and nothing on the managed side checks what
        /// kind of COM object is passed.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In] [MarshalAs(UnmanagedType.IUnknown)] object Document) ;
        
        /// <summary>
        /// Pairs with Attach under DispId 101. It takes no argument, so the caller cannot name
        /// which object to release.
        /// </summary>
        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach() ;
        
        /// <summary>
        /// Both results come back through out parameters, Checked first and Enabled second. The int
        /// overload further down uses the opposite order, Enabled then Checked, so switching
        /// overloads silently swaps the two flags.
        /// </summary>
        [DispId(110)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommandState([In] CHARACTERBARCOMMAND Command, out bool Checked, out bool Enabled) ;
        
        /// <summary>
        /// Overload resolution picks this form only for a CHARACTERBARCOMMAND argument.
        /// ExecuteCommand((int)x) binds to the CommandID overload below, even when x started out as
        /// a CHARACTERBARCOMMAND.
        /// </summary>
        [DispId(111)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand([In] CHARACTERBARCOMMAND Command) ;
        
        /// <summary>
        /// Both arguments are passed through unchanged, so a zero or negative LineCount reaches the
        /// native object as is; the managed declaration does no range check.
        /// </summary>
        [DispId(104)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int LineHeight([In] int LineCount, [In] CHARACTERBARALIGNMENT Alignment) ;
        
        /// <summary>
        /// Width and Height are ref with both In and Out: the caller's values go in, and whatever
        /// the native object writes back replaces them. C# requires both to be assigned before the
        /// call. Commit is passed as a plain bool next to the alignment, and its effect is decided
        /// natively.
        /// </summary>
        [DispId(108)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetBarSize([In] [Out] ref int Width, [In] [Out] ref int Height, [In] CHARACTERBARALIGNMENT Alignment, [In] bool Commit) ;
        
        /// <summary>
        /// None of these members use PreserveSig, so a failure HRESULT from the native object comes
        /// back as a .NET exception (usually a COMException) and never as a return value. This
        /// holds for every extern member in the file.
        /// </summary>
        [DispId(115)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RefreshCharacters() ;
        
        /// <summary>
        /// From here on the members carry no DispId attribute on the class. Like Attach, IproObject
        /// is marshaled as IUnknown, so the compiler accepts any object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([In] [MarshalAs(UnmanagedType.IUnknown)] object IproObject) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach() ;
        
        /// <summary>
        /// The type library gives the result as LONG_PTR, a pointer-sized integer, declared here as
        /// a 64-bit long. If it is passed on to APIs that take a pointer-sized value, convert it
        /// with new IntPtr(value).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("MediumWeightVisualsLib.LONG_PTR")]
        public virtual extern long GetMenu([In] int CommandID) ;
        
        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and frees the native one,
        /// so the caller has nothing to release. A null BSTR comes back as a null string, so check
        /// for null before using the text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMenuString([In] int CommandID) ;
        
        /// <summary>
        /// Uses the same CommandID and marshaling as GetMenuString, so one id gives both its menu
        /// text and its message text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMessageString([In] int CommandID) ;
        
        /// <summary>
        /// Here Enabled comes before Checked. For example, GetCommandState(0, out a, out b) binds
        /// to this overload, because the literal 0 is an exact int match even though 0 also
        /// converts to any enum, so a receives Enabled. The enum overload, called with a
        /// CHARACTERBARCOMMAND, puts Checked in its first out slot instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommandState([In] int CommandID, out bool Enabled, out bool Checked) ;
        
        /// <summary>
        /// CommandID is a plain int, so the compiler does not tie it to CHARACTERBARCOMMAND or to
        /// any other enum in this file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand([In] int CommandID) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUILang([In] int lID) ;
        
        /// <summary>
        /// SetCommandHelpID ties a help id to one command id; SetHelpID below takes only the help
        /// id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCommandHelpID([In] int CommandID, [In] int HelpID) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetHelpID([In] int HelpID) ;
        
        /// <summary>
        /// Members of the _Event interfaces this class lists. The runtime routes each one to the
        /// event provider that its interface's ComEventInterface names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetLineCount(_ICharacterBarEvents_SetLineCountEventHandler handler) ;
        
        /// <summary>
        /// Remove through the remove_ method of the same family, and pass the same delegate that
        /// was added. A handler added here cannot be removed with the ICharacterBarEvents delegate
        /// type below, because that is a different overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetLineCount(_ICharacterBarEvents_SetLineCountEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Character(_ICharacterBarEvents_CharacterEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Character(_ICharacterBarEvents_CharacterEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AddRange(_ICharacterBarEvents_AddRangeEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AddRange(_ICharacterBarEvents_AddRangeEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RangeChanged(_ICharacterBarEvents_RangeChangedEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RangeChanged(_ICharacterBarEvents_RangeChangedEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RangeChanging(_ICharacterBarEvents_RangeChangingEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RangeChanging(_ICharacterBarEvents_RangeChangingEventHandler handler) ;
        
        /// <summary>
        /// Second event family, from ICharacterBarEvents rather than _ICharacterBarEvents. The five
        /// shared event names repeat with their own delegate types, so each family keeps its own
        /// list of subscribers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetLineCount(ICharacterBarEvents_SetLineCountEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetLineCount(ICharacterBarEvents_SetLineCountEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Character(ICharacterBarEvents_CharacterEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Character(ICharacterBarEvents_CharacterEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AddRange(ICharacterBarEvents_AddRangeEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AddRange(ICharacterBarEvents_AddRangeEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RangeChanged(ICharacterBarEvents_RangeChangedEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RangeChanged(ICharacterBarEvents_RangeChangedEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RangeChanging(ICharacterBarEvents_RangeChangingEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RangeChanging(ICharacterBarEvents_RangeChangingEventHandler handler) ;
        
        /// <summary>
        /// Only the ICharacterBarEvents family has this event and OfflineEnabledCharacters; code
        /// written against the _ICharacterBarEvents delegates cannot subscribe to either.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OfflineSupportedCharacters(ICharacterBarEvents_OfflineSupportedCharactersEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OfflineSupportedCharacters(ICharacterBarEvents_OfflineSupportedCharactersEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OfflineEnabledCharacters(ICharacterBarEvents_OfflineEnabledCharactersEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OfflineEnabledCharacters(ICharacterBarEvents_OfflineEnabledCharactersEventHandler handler) ;
        
        /// <summary>
        /// The five UI helper callback events (SetMessageString, SetHelp, SetToolTip, EnterModal,
        /// LeaveModal) use the same delegate types in all three classes of this file. One handler
        /// method can therefore be added to a character bar and to both converter views.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetMessageString(ICmnVisualUIHelperCallback_SetMessageStringEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetMessageString(ICmnVisualUIHelperCallback_SetMessageStringEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetHelp(ICmnVisualUIHelperCallback_SetHelpEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetHelp(ICmnVisualUIHelperCallback_SetHelpEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetToolTip(ICmnVisualUIHelperCallback_SetToolTipEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetToolTip(ICmnVisualUIHelperCallback_SetToolTipEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_EnterModal(ICmnVisualUIHelperCallback_EnterModalEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_EnterModal(ICmnVisualUIHelperCallback_EnterModalEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_LeaveModal(ICmnVisualUIHelperCallback_LeaveModalEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_LeaveModal(ICmnVisualUIHelperCallback_LeaveModalEventHandler handler) ;
    }

    /// <summary>
    /// Built like CharacterBarClass: its own CLSID, no class interface, and three source interfaces
    /// whose _Event counterparts are in the base list. Its own members use DispIds 20 to 26, with
    /// 22 unused. ConvertersViewClass reuses 20, 21, 25 and 26; this does not clash, because
    /// dispatch ids are looked up separately on each object's own IDispatch.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1B751AF5-EDB3-407A-95BB-1357713B4089")]
    [TypeLibType((TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl))]
    [ComSourceInterfaces("MediumWeightVisualsLib._IConverterViewEvents\0MediumWeightVisualsLib.IConverterViewEvents\0MediumWeightVisualsLib.ICmnVisualUIHelperCallback\0\0")]
    public class ConverterViewClass : IConverterView, ConverterView, _IConverterViewEvents_Event, ICmnVisual, ICmnVisualUIHelper, IConverterViewEvents_Event, ICmnVisualUIHelperCallback_Event {
        
        /// <summary>
        /// Same IUnknown marshaling as CharacterBarClass.Attach, so the signature does not narrow
        /// what the Converter argument may be.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In] [MarshalAs(UnmanagedType.IUnknown)] object Converter) ;
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach() ;
        
        /// <summary>
        /// Reset and Renew, at DispIds 23 and 24, take no input and return nothing. A failure
        /// HRESULT thrown as an exception is the only result a caller gets back from either call.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset() ;
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Renew() ;
        
        /// <summary>
        /// For example, passing CONVERTERVIEWCOMMAND.CONVERTERVIEW_CMD_RESET (10) binds here and
        /// fills Checked first. Passing the same value cast to int, 10, binds to the int overload
        /// below and fills Enabled first.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommandState([In] CONVERTERVIEWCOMMAND Command, out bool Checked, out bool Enabled) ;
        
        /// <summary>
        /// Takes a CONVERTERVIEWCOMMAND, so a CONVERTERSVIEWCOMMAND value does not compile here
        /// without a cast. Such a cast compiles silently, because both enums are int-based.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand([In] CONVERTERVIEWCOMMAND Command) ;
        
        /// <summary>
        /// Same UI helper member set, with the same signatures, as in CharacterBarClass. Calls go
        /// to this object's own native instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([In] [MarshalAs(UnmanagedType.IUnknown)] object IproObject) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach() ;
        
        /// <summary>
        /// Same LONG_PTR result as CharacterBarClass.GetMenu; convert it with new IntPtr(value)
        /// where a pointer-sized value is expected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("MediumWeightVisualsLib.LONG_PTR")]
        public virtual extern long GetMenu([In] int CommandID) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMenuString([In] int CommandID) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMessageString([In] int CommandID) ;
        
        /// <summary>
        /// Enabled comes first, as in CharacterBarClass's int overload, and Checked comes first in
        /// the CONVERTERVIEWCOMMAND overload above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommandState([In] int CommandID, out bool Enabled, out bool Checked) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand([In] int CommandID) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUILang([In] int lID) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCommandHelpID([In] int CommandID, [In] int HelpID) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetHelpID([In] int HelpID) ;
        
        /// <summary>
        /// Members of the _Event interfaces this class lists. The runtime routes each one to the
        /// event provider that its interface's ComEventInterface names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Modified(_IConverterViewEvents_ModifiedEventHandler handler) ;
        
        /// <summary>
        /// Both families carry Modified and ResetApplied, each with its own delegate type. Unlike
        /// the character bar, neither family here has extra events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Modified(_IConverterViewEvents_ModifiedEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ResetApplied(_IConverterViewEvents_ResetAppliedEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ResetApplied(_IConverterViewEvents_ResetAppliedEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Modified(IConverterViewEvents_ModifiedEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Modified(IConverterViewEvents_ModifiedEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ResetApplied(IConverterViewEvents_ResetAppliedEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ResetApplied(IConverterViewEvents_ResetAppliedEventHandler handler) ;
        
        /// <summary>
        /// Same five callback events and delegate types as in the other two classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetMessageString(ICmnVisualUIHelperCallback_SetMessageStringEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetMessageString(ICmnVisualUIHelperCallback_SetMessageStringEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetHelp(ICmnVisualUIHelperCallback_SetHelpEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetHelp(ICmnVisualUIHelperCallback_SetHelpEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetToolTip(ICmnVisualUIHelperCallback_SetToolTipEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetToolTip(ICmnVisualUIHelperCallback_SetToolTipEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_EnterModal(ICmnVisualUIHelperCallback_EnterModalEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_EnterModal(ICmnVisualUIHelperCallback_EnterModalEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_LeaveModal(ICmnVisualUIHelperCallback_LeaveModalEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_LeaveModal(ICmnVisualUIHelperCallback_LeaveModalEventHandler handler) ;
    }

    /// <summary>
    /// Third creatable class of the same shape. It has no Reset or Renew, and its commands come
    /// from CONVERTERSVIEWCOMMAND. Those values overlap with CONVERTERVIEWCOMMAND's: 10 is
    /// CONVERTERSVIEW_CMD_EDIT here but CONVERTERVIEW_CMD_RESET on the converter view. A raw int
    /// command therefore has to be sent to the view it was meant for.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5CB74B76-78D9-4DED-A586-B0780DA79BA8")]
    [TypeLibType((TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl))]
    [ComSourceInterfaces("MediumWeightVisualsLib._IConvertersViewEvents\0MediumWeightVisualsLib.IConvertersViewEvents\0MediumWeightVisualsLib.ICmnVisualUIHelperCallback\0\0")]
    public class ConvertersViewClass : IConvertersView, ConvertersView, _IConvertersViewEvents_Event, ICmnVisual, ICmnVisualUIHelper, IConvertersViewEvents_Event, ICmnVisualUIHelperCallback_Event {
        
        /// <summary>
        /// Converters is marshaled as IUnknown, as in the other Attach methods, so the compiler
        /// accepts any object.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In] [MarshalAs(UnmanagedType.IUnknown)] object Converters) ;
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach() ;        
        
        /// <summary>
        /// Checked comes before Enabled, as in the other enum overloads. CONVERTERSVIEW_CMD_REMOVE
        /// (12) has no numeric counterpart in CONVERTERVIEWCOMMAND.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommandState([In] CONVERTERSVIEWCOMMAND Command, out bool Checked, out bool Enabled) ;
        
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand([In] CONVERTERSVIEWCOMMAND Command) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([In] [MarshalAs(UnmanagedType.IUnknown)] object IproObject) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach() ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("MediumWeightVisualsLib.LONG_PTR")]
        public virtual extern long GetMenu([In] int CommandID) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMenuString([In] int CommandID) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMessageString([In] int CommandID) ;
        
        /// <summary>
        /// Enabled comes before Checked in this int form, the reverse of the CONVERTERSVIEWCOMMAND
        /// overload above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommandState([In] int CommandID, out bool Enabled, out bool Checked) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand([In] int CommandID) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUILang([In] int lID) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCommandHelpID([In] int CommandID, [In] int HelpID) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetHelpID([In] int HelpID) ;
        
        /// <summary>
        /// Members of the _Event interfaces this class lists. The runtime routes each one to the
        /// event provider that its interface's ComEventInterface names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AddConverter(_IConvertersViewEvents_AddConverterEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AddConverter(_IConvertersViewEvents_AddConverterEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SelectConverter(_IConvertersViewEvents_SelectConverterEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SelectConverter(_IConvertersViewEvents_SelectConverterEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CloneConverter(_IConvertersViewEvents_CloneConverterEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CloneConverter(_IConvertersViewEvents_CloneConverterEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RemoveConverter(_IConvertersViewEvents_RemoveConverterEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RemoveConverter(_IConvertersViewEvents_RemoveConverterEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_EditConverter(_IConvertersViewEvents_EditConverterEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_EditConverter(_IConvertersViewEvents_EditConverterEventHandler handler) ;
        
        /// <summary>
        /// The plain IConvertersViewEvents family repeats the same five events, AddConverter,
        /// SelectConverter, CloneConverter, RemoveConverter and EditConverter, with delegate types
        /// of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AddConverter(IConvertersViewEvents_AddConverterEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AddConverter(IConvertersViewEvents_AddConverterEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SelectConverter(IConvertersViewEvents_SelectConverterEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SelectConverter(IConvertersViewEvents_SelectConverterEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CloneConverter(IConvertersViewEvents_CloneConverterEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CloneConverter(IConvertersViewEvents_CloneConverterEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RemoveConverter(IConvertersViewEvents_RemoveConverterEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RemoveConverter(IConvertersViewEvents_RemoveConverterEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_EditConverter(IConvertersViewEvents_EditConverterEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_EditConverter(IConvertersViewEvents_EditConverterEventHandler handler) ;
        
        /// <summary>
        /// Same shared UI helper callback events as the other two classes; a handler added here has
        /// to be removed from this object, not from another view.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetMessageString(ICmnVisualUIHelperCallback_SetMessageStringEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetMessageString(ICmnVisualUIHelperCallback_SetMessageStringEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetHelp(ICmnVisualUIHelperCallback_SetHelpEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetHelp(ICmnVisualUIHelperCallback_SetHelpEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetToolTip(ICmnVisualUIHelperCallback_SetToolTipEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetToolTip(ICmnVisualUIHelperCallback_SetToolTipEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_EnterModal(ICmnVisualUIHelperCallback_EnterModalEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_EnterModal(ICmnVisualUIHelperCallback_EnterModalEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_LeaveModal(ICmnVisualUIHelperCallback_LeaveModalEventHandler handler) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_LeaveModal(ICmnVisualUIHelperCallback_LeaveModalEventHandler handler) ;
    }

    /// <summary>
    /// Members are numbered 0 to 149 with no gaps. Their names match the Unicode block names of the
    /// Basic Multilingual Plane, in ascending order of where those blocks start, from Basic Latin
    /// to Specials. Each value is only a position in this list, not a code point. Inserting a
    /// member shifts every later value, so stored or native values would then point at a different
    /// range.
    /// </summary>
    [Guid("875ED4F2-9184-4527-92B9-C86C37365C1A")]
    public enum CHARACTERBARRANGE {
        
        /// <summary>
        /// 0 is also the enum's default value, so a CHARACTERBARRANGE field that was never set
        /// reads as BASIC_LATIN.
        /// </summary>
        CHARACTERBARRANGE_BASIC_LATIN = 0,
        
        CHARACTERBARRANGE_LATIN_1_SUPPLEMENT = 1,
        
        CHARACTERBARRANGE_LATIN_EXTENDED_A = 2,
        
        CHARACTERBARRANGE_LATIN_EXTENDED_B = 3,
        
        CHARACTERBARRANGE_IPA_EXTENSIONS = 4,
        
        CHARACTERBARRANGE_SPACING_MODIFIER_LETTERS = 5,
        
        CHARACTERBARRANGE_COMBINING_DIACRITICAL_MARKS = 6,
        
        CHARACTERBARRANGE_GREEK_AND_COPTIC = 7,
        
        CHARACTERBARRANGE_CYRILLIC = 8,
        
        CHARACTERBARRANGE_CYRILLIC_SUPPLEMENT = 9,
        
        CHARACTERBARRANGE_ARMENIAN = 10,
        
        CHARACTERBARRANGE_HEBREW = 11,
        
        CHARACTERBARRANGE_ARABIC = 12,
        
        CHARACTERBARRANGE_SYRIAC = 13,
        
        CHARACTERBARRANGE_ARABIC_SUPPLEMENT = 14,
        
        CHARACTERBARRANGE_THAANA = 15,
        
        CHARACTERBARRANGE_N_KO = 16,
        
        CHARACTERBARRANGE_SAMARITAN = 17,
        
        CHARACTERBARRANGE_DEVANAGARI = 18,
        
        CHARACTERBARRANGE_BENGALI = 19,
        
        CHARACTERBARRANGE_GURMUKHI = 20,
        
        CHARACTERBARRANGE_GUJARATI = 21,
        
        CHARACTERBARRANGE_ORIYA = 22,
        
        CHARACTERBARRANGE_TAMIL = 23,
        
        CHARACTERBARRANGE_TELUGU = 24,
        
        CHARACTERBARRANGE_KANNADA = 25,
        
        CHARACTERBARRANGE_MALAYALAM = 26,
        
        CHARACTERBARRANGE_SINHALA = 27,
        
        CHARACTERBARRANGE_THAI = 28,
        
        CHARACTERBARRANGE_LAO = 29,
        
        CHARACTERBARRANGE_TIBETAN = 30,
        
        CHARACTERBARRANGE_MYANMAR = 31,
        
        CHARACTERBARRANGE_GEORGIAN = 32,
        
        CHARACTERBARRANGE_HANGUL_JAMO = 33,
        
        CHARACTERBARRANGE_ETHIOPIC = 34,
        
        CHARACTERBARRANGE_ETHIOPIC_SUPPLEMENT = 35,
        
        CHARACTERBARRANGE_CHEROKEE = 36,
        
        CHARACTERBARRANGE_UNIFIED_CANADIAN_ABORIGINAL_SYLLABICS = 37,
        
        CHARACTERBARRANGE_OGHAM = 38,
        
        CHARACTERBARRANGE_RUNIC = 39,
        
        CHARACTERBARRANGE_TAGALOG = 40,
        
        CHARACTERBARRANGE_HANUNOO = 41,
        
        CHARACTERBARRANGE_BUHID = 42,
        
        CHARACTERBARRANGE_TAGBANWA = 43,
        
        CHARACTERBARRANGE_KHMER = 44,
        
        CHARACTERBARRANGE_MONGOLIAN = 45,
        
        CHARACTERBARRANGE_UNIFIED_CANADIAN_ABORIGINAL_SYLLABICS_EXTENDED = 46,
        
        CHARACTERBARRANGE_LIMBU = 47,
        
        CHARACTERBARRANGE_TAI_LE = 48,
        
        CHARACTERBARRANGE_NEW_TAI_LUE = 49,
        
        CHARACTERBARRANGE_KHMER_SYMBOLS = 50,
        
        CHARACTERBARRANGE_BUGINESE = 51,
        
        CHARACTERBARRANGE_TAI_THAM = 52,
        
        CHARACTERBARRANGE_BALINESE = 53,
        
        CHARACTERBARRANGE_SUNDANESE = 54,
        
        CHARACTERBARRANGE_LEPCHA = 55,
        
        CHARACTERBARRANGE_OL_CHIKI = 56,
        
        CHARACTERBARRANGE_VEDIC_EXTENSIONS = 57,
        
        CHARACTERBARRANGE_PHONETIC_EXTENSIONS = 58,
        
        CHARACTERBARRANGE_PHONETIC_EXTENSIONS_SUPPLEMENT = 59,
        
        CHARACTERBARRANGE_COMBINING_DIACRITICAL_MARKS_SUPPLEMENT = 60,
        
        CHARACTERBARRANGE_LATIN_EXTENDED_ADDITIONAL = 61,
        
        CHARACTERBARRANGE_GREEK_EXTENDED = 62,
        
        CHARACTERBARRANGE_GENERAL_PUNCTUATION = 63,
        
        CHARACTERBARRANGE_SUPERSCRIPTS_AND_SUBSCRIPTS = 64,
        
        CHARACTERBARRANGE_CURRENCY_SYMBOLS = 65,
        
        CHARACTERBARRANGE_COMBINING_DIACRITICAL_MARKS_FOR_SYMBOLS = 66,
        
        CHARACTERBARRANGE_LETTERLIKE_SYMBOLS = 67,
        
        CHARACTERBARRANGE_NUMBER_FORMS = 68,
        
        CHARACTERBARRANGE_ARROWS = 69,
        
        CHARACTERBARRANGE_MATHEMATICAL_OPERATORS = 70,
        
        CHARACTERBARRANGE_MISCELLANEOUS_TECHNICAL = 71,
        
        CHARACTERBARRANGE_CONTROL_PICTURES = 72,
        
        CHARACTERBARRANGE_OPTICAL_CHARACTER_RECOGNITION = 73,
        
        CHARACTERBARRANGE_ENCLOSED_ALPHANUMERICS = 74,
        
        CHARACTERBARRANGE_BOX_DRAWING = 75,
        
        CHARACTERBARRANGE_BLOCK_ELEMENTS = 76,
        
        CHARACTERBARRANGE_GEOMETRIC_SHAPES = 77,
        
        CHARACTERBARRANGE_MISCELLANEOUS_SYMBOLS = 78,
        
        CHARACTERBARRANGE_DINGBATS = 79,
        
        CHARACTERBARRANGE_MISCELLANEOUS_MATHEMATICAL_SYMBOLS_A = 80,
        
        CHARACTERBARRANGE_SUPPLEMENTAL_ARROWS_A = 81,
        
        CHARACTERBARRANGE_BRAILLE_PATTERNS = 82,
        
        CHARACTERBARRANGE_SUPPLEMENTAL_ARROWS_B = 83,
        
        CHARACTERBARRANGE_MISCELLANEOUS_MATHEMATICAL_SYMBOLS_B = 84,
        
        CHARACTERBARRANGE_SUPPLEMENTAL_MATHEMATICAL_OPERATORS = 85,
        
        CHARACTERBARRANGE_MISCELLANEOUS_SYMBOLS_AND_ARROWS = 86,
        
        CHARACTERBARRANGE_GLAGOLITIC = 87,
        
        CHARACTERBARRANGE_LATIN_EXTENDED_C = 88,
        
        CHARACTERBARRANGE_COPTIC = 89,
        
        CHARACTERBARRANGE_GEORGIAN_SUPPLEMENT = 90,
        
        CHARACTERBARRANGE_TIFINAGH = 91,
        
        CHARACTERBARRANGE_ETHIOPIC_EXTENDED = 92,
        
        CHARACTERBARRANGE_CYRILLIC_EXTENDED_A = 93,
        
        CHARACTERBARRANGE_SUPPLEMENTAL_PUNCTUATION = 94,
        
        CHARACTERBARRANGE_CJK_RADICALS_SUPPLEMENT = 95,
        
        CHARACTERBARRANGE_KANGXI_RADICALS = 96,
        
        CHARACTERBARRANGE_IDEOGRAPHIC_DESCRIPTION_CHARACTERS = 97,
        
        CHARACTERBARRANGE_CJK_SYMBOLS_AND_PUNCTUATION = 98,
        
        CHARACTERBARRANGE_HIRAGANA = 99,
        
        CHARACTERBARRANGE_KATAKANA = 100,
        
        CHARACTERBARRANGE_BOPOMOFO = 101,
        
        CHARACTERBARRANGE_HANGUL_COMPATIBILITY_JAMO = 102,
        
        CHARACTERBARRANGE_KANBUN = 103,
        
        CHARACTERBARRANGE_BOPOMOFO_EXTENDED = 104,
        
        CHARACTERBARRANGE_CJK_STROKES = 105,
        
        CHARACTERBARRANGE_KATAKANA_PHONETIC_EXTENSIONS = 106,
        
        CHARACTERBARRANGE_ENCLOSED_CJK_LETTERS_AND_MONTHS = 107,
        
        CHARACTERBARRANGE_CJK_COMPATIBILITY = 108,
        
        CHARACTERBARRANGE_CJK_UNIFIED_IDEOGRAPHS_EXTENSION_A = 109,
        
        CHARACTERBARRANGE_YIJING_HEXAGRAM_SYMBOLS = 110,
        
        CHARACTERBARRANGE_CJK_UNIFIED_IDEOGRAPHS = 111,
        
        CHARACTERBARRANGE_YI_SYLLABLES = 112,
        
        CHARACTERBARRANGE_YI_RADICALS = 113,
        
        CHARACTERBARRANGE_LISU = 114,
        
        CHARACTERBARRANGE_VAI = 115,
        
        CHARACTERBARRANGE_CYRILLIC_EXTENDED_B = 116,
        
        CHARACTERBARRANGE_BAMUM = 117,
        
        CHARACTERBARRANGE_MODIFIER_TONE_LETTERS = 118,
        
        CHARACTERBARRANGE_LATIN_EXTENDED_D = 119,
        
        CHARACTERBARRANGE_SYLOTI_NAGRI = 120,
        
        CHARACTERBARRANGE_COMMON_INDIC_NUMBER_FORMS = 121,
        
        CHARACTERBARRANGE_PHAGS_PA = 122,
        
        CHARACTERBARRANGE_SAURASHTRA = 123,
        
        CHARACTERBARRANGE_DEVANAGARI_EXTENDED = 124,
        
        CHARACTERBARRANGE_KAYAH_LI = 125,
        
        CHARACTERBARRANGE_REJANG = 126,
        
        CHARACTERBARRANGE_HANGUL_JAMO_EXTENDED_A = 127,
        
        CHARACTERBARRANGE_JAVANESE = 128,
        
        CHARACTERBARRANGE_CHAM = 129,
        
        CHARACTERBARRANGE_MYANMAR_EXTENDED_A = 130,
        
        CHARACTERBARRANGE_TAI_VIET = 131,
        
        CHARACTERBARRANGE_MEETEI_MAYEK = 132,
        
        CHARACTERBARRANGE_HANGUL_SYLLABLES = 133,
        
        CHARACTERBARRANGE_HANGUL_JAMO_EXTENDED_B = 134,
        
        /// <summary>
        /// High surrogates (135), high private-use surrogates (136) and low surrogates (137) each
        /// get a range of their own, although in UTF-16 these code units only make characters in
        /// high-low pairs.
        /// </summary>
        CHARACTERBARRANGE_HIGH_SURROGATES = 135,
        
        CHARACTERBARRANGE_HIGH_PRIVATE_USE_SURROGATES = 136,
        
        CHARACTERBARRANGE_LOW_SURROGATES = 137,
        
        CHARACTERBARRANGE_PRIVATE_USE = 138,
        
        CHARACTERBARRANGE_CJK_COMPATIBILITY_IDEOGRAPHS = 139,
        
        CHARACTERBARRANGE_ALPHABETIC_PRESENTATION_FORMS = 140,
        
        CHARACTERBARRANGE_ARABIC_PRESENTATION_FORMS_A = 141,
        
        CHARACTERBARRANGE_VARIATION_SELECTORS = 142,
        
        CHARACTERBARRANGE_VERTICAL_FORMS = 143,
        
        CHARACTERBARRANGE_COMBINING_HALF_MARKS = 144,
        
        CHARACTERBARRANGE_CJK_COMPATIBILITY_FORMS = 145,
        
        CHARACTERBARRANGE_SMALL_FORM_VARIANTS = 146,
        
        CHARACTERBARRANGE_ARABIC_PRESENTATION_FORMS_B = 147,
        
        CHARACTERBARRANGE_HALFWIDTH_AND_FULLWIDTH_FORMS = 148,
        
        /// <summary>
        /// 149 is the last member, so a loop over every range runs from 0 to 149 inclusive, 150
        /// values in all.
        /// </summary>
        CHARACTERBARRANGE_SPECIALS = 149,
    }
    
    /// <summary>
    /// The values behave as bit flags: RECENTS is 1, MAP is 2, and BOTH is 3, which equals RECENTS
    /// | MAP. So (v &amp; CHARACTERBAR_VISIBILITY_MAP) != 0 is true for both MAP and BOTH. There is
    /// no [Flags] attribute and no member for 0, so default(CHARACTERBARVISIBILITY) is 0, which
    /// names no member, and ToString prints it as 0.
    /// </summary>
    [Guid("874FADB3-4D59-4989-8D2B-2925CB9D27E7")]
    public enum CHARACTERBARVISIBILITY {
        
        CHARACTERBAR_VISIBILITY_RECENTS = 1,
        
        CHARACTERBAR_VISIBILITY_MAP = 2,
        
        CHARACTERBAR_VISIBILITY_BOTH = 3,
    }
    
    /// <summary>
    /// GRP_ALL is 0 and the commands start at 10, leaving 1 to 9 unused. 0 is also the default
    /// value, so a command field that was never set holds GRP_ALL.
    /// </summary>
    [Guid("2B18A88F-33F6-4EE6-9413-7B31DB424A46")]
    public enum CONVERTERSVIEWCOMMAND {
        
        CONVERTERSVIEW_GRP_ALL = 0,
        
        CONVERTERSVIEW_CMD_EDIT = 10,
        
        CONVERTERSVIEW_CMD_CLONE = 11,
        
        /// <summary>
        /// 12 is the highest command here. Casting 10 or 11 to CONVERTERVIEWCOMMAND compiles but
        /// yields RESET or REFRESH, not EDIT or CLONE.
        /// </summary>
        CONVERTERSVIEW_CMD_REMOVE = 12,
    }
    
    /// <summary>
    /// Same pattern as CONVERTERSVIEWCOMMAND: 0 first, then 10 and 11, with 1 to 9 unused and 0 as
    /// the default value.
    /// </summary>
    [Guid("BD16CC9B-5DF8-4E74-8DE2-0CCFCCB485C6")]
    public enum CONVERTERVIEWCOMMAND {
        
        CONVERTERVIEW_GRP_ALL = 0,
        
        CONVERTERVIEW_CMD_RESET = 10,
        
        CONVERTERVIEW_CMD_REFRESH = 11,
    }
    
    /// <summary>
    /// Columns are numbered 0 to 20 with no gaps. DV_COL_COUNT, 21, is the number of real columns,
    /// not a column. It sizes the inline array in DETAILVIEWCOLUMNORDER, so a new column must go
    /// before it for the count to stay right, and the native structure has to grow to match.
    /// </summary>
    [Guid("4146499E-9A64-45C1-AF82-05A22CE2C5CB")]
    public enum DETAILVIEWCOLUMN {
        
        /// <summary>
        /// 0 is the first column and the default, so a fresh DETAILVIEWCOLUMNINFO has Index set to
        /// DV_COL_PAGE.
        /// </summary>
        DV_COL_PAGE = 0,
        DV_COL_STATUS = 1,
        
        DV_COL_CHARS = 2,
        DV_COL_SUSPECT = 3,
        DV_COL_REJECT = 4,
        
        DV_COL_WORDS = 5,
        DV_COL_ACCURACY = 6,
        DV_COL_WORDSPERMIN = 7,
        
        DV_COL_OCRTIME = 8,
        DV_COL_SOURCE = 9,
        
        DV_COL_ACQUIRETIME = 10,
        DV_COL_IMAGEDPI = 11,
        DV_COL_IMAGESIZE = 12,
        DV_COL_IMAGETYPE = 13,
        
        DV_COL_NOTE = 14,
        DV_COL_RECOGNIZED = 15,
        DV_COL_EDITED = 16,
        DV_COL_PROOFED = 17,
        DV_COL_SAVED = 18,
        DV_COL_PENDING = 19,
        DV_COL_BOOKMARKED = 20,
        /// <summary>
        /// Used as SizeConst below, so changing it changes the marshaled size of
        /// DETAILVIEWCOLUMNORDER: 21 entries of 12 bytes each make 252 bytes.
        /// </summary>
        DV_COL_COUNT = 21,
    }
    
    /// <summary>
    /// Sequential with Pack=4. Index, a 4-byte int-based enum, sits at offset 0, Visible at 4, then
    /// two bytes of padding, and Width at 8, for 12 bytes in all. Reordering fields or changing
    /// Pack moves these offsets away from the native layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    [Guid("A51C7417-E2A5-4765-9CD4-4253CADBB0EC")]
    public struct DETAILVIEWCOLUMNINFO {
        
        public DETAILVIEWCOLUMN Index;
        
        /// <summary>
        /// Kept as a 16-bit short rather than bool. A bool field in a marshaled struct defaults to
        /// a four-byte size and would push Width out of place.
        /// </summary>
        public short Visible;
        
        /// <summary>
        /// Sits at offset 8, after the two padding bytes that follow Visible.
        /// </summary>
        public int Width;
    }
    
    /// <summary>
    /// The column list is held inline, not behind a pointer. ByValArray embeds DV_COL_COUNT
    /// elements directly in the struct, so the marshaled struct is a fixed 252 bytes. A default
    /// instance has Column set to null. Allocate new
    /// DETAILVIEWCOLUMNINFO[(int)DETAILVIEWCOLUMN.DV_COL_COUNT] before passing one, so the array
    /// length matches the fixed inline size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    [Guid("4011B354-3F3C-400E-94B5-480D8F5EA3AB")]
    public struct DETAILVIEWCOLUMNORDER {
        
        /// <summary>
        /// Each element carries its own Index, so an element's position in the array and the column
        /// it describes are held separately. Nothing in this declaration requires Column[i].Index
        /// to equal i.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=(int)DETAILVIEWCOLUMN.DV_COL_COUNT)]
        public DETAILVIEWCOLUMNINFO[] Column;
    }
}
