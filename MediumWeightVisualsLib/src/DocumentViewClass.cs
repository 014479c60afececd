/*
 * Wraps a COM control that manages a set of documents. Constructing the class activates the COM
 * object registered under its Guid, and every member is an extern call the runtime forwards to it.
 * Add creates an entry from a name and returns it as an IDispatch object. Remove, Select, GetTitle
 * and SetTitle identify a document by a VARIANT argument. Six document events are exposed through
 * two source interfaces, each with its own delegate types, and UI-helper callbacks arrive through
 * a third.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
    /// <summary>
    /// ComImport plus FCanCreate lets new DocumentViewClass() create the COM object.
    /// ClassInterfaceType.None generates no class interface, and the source-interface string ends
    /// its null-separated list with a double null.
    /// </summary>
    [ComImport()]
    [ComSourceInterfaces("MediumWeightVisualsLib._IDocumentViewEvents\0MediumWeightVisualsLib.IDocumentViewEvents\0MediumWeightVisualsLib.ICmnVisualUIHelperCallback\0\0")]
    [Guid("FDDBA2C9-81EA-40EF-AA5D-872559A8A7F7")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class DocumentViewClass : IDocumentView, DocumentView, _IDocumentViewEvents_Event, ICmnVisual, ICmnVisualUIHelper, IDocumentViewEvents_Event, ICmnVisualUIHelperCallback_Event
    {
        /// <summary>
        /// Attach takes its object as a bare IUnknown pointer. DispIds 100 to 104 are the numbers
        /// late-bound callers use for the members from Attach through ExecuteCommand.
        /// </summary>
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object IproObject);
        [DispId(101), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach();
        /// <summary>
        /// UpdateCtrl takes no argument and returns nothing, so the only visible result is a
        /// possible exception from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(102)]
        public virtual extern void UpdateCtrl();
        /// <summary>
        /// The typed command methods take THUMBNAILVIEWCOMMAND values. This overload returns
        /// Checked before Enabled, the reverse of the int overload further down.
        /// </summary>
        [DispId(103), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommandState([In] THUMBNAILVIEWCOMMAND Command, out bool Checked, out bool Enabled);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(104)]
        public virtual extern void ExecuteCommand([In] THUMBNAILVIEWCOMMAND Command);
        /// <summary>
        /// CloseAll is a bool, which COM interop passes as VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(222)]
        public virtual extern void DetachAll([In] bool CloseAll);
        /// <summary>
        /// The new entry comes back through IDispatch and is typed object here, so callers reach
        /// its members by casting to a known interface or by late binding. Name crosses as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(223)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so the COM side
        /// receives whatever variant the .NET value maps to. For example, a string becomes VT_BSTR
        /// and an int becomes VT_I4. Close is passed as VARIANT_BOOL.
        /// </summary>
        [DispId(224), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Document, [In] bool Close);
        /// <summary>
        /// Select takes its document the same way as Remove, as a VARIANT built from the .NET
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(227)]
        public virtual extern void Select([In, MarshalAs(UnmanagedType.Struct)] object Document);
        /// <summary>
        /// GetTitle carries DispId 231 and SetTitle 230. Late binding looks members up by DispId,
        /// so their declaration order here does not matter to it.
        /// </summary>
        [DispId(231), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTitle([In, MarshalAs(UnmanagedType.Struct)] object Document);
        /// <summary>
        /// Both arguments are marshaled per call: Document as a VARIANT and Title copied into a new
        /// BSTR.
        /// </summary>
        [DispId(230), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTitle([In, MarshalAs(UnmanagedType.Struct)] object Document, [In, MarshalAs(UnmanagedType.BStr)] string Title);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUILang([In] int lID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCommandHelpID([In] int CommandID, [In] int HelpID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetHelpID([In] int HelpID);
        /// <summary>
        /// Int_Attach takes its object as a bare IUnknown, the same marshaling as Attach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([In, MarshalAs(UnmanagedType.IUnknown)] object IproObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach();
        /// <summary>
        /// LONG_PTR in the type library, a pointer-sized integer, is held here in a 64-bit long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("MediumWeightVisualsLib.LONG_PTR")]
        public virtual extern long GetMenu([In] int CommandID);
        /// <summary>
        /// The BStr return is copied into a .NET string, and the marshaler frees the native string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMenuString([In] int CommandID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMessageString([In] int CommandID);
        /// <summary>
        /// An int argument runs this overload, which returns Enabled first. Passing a
        /// THUMBNAILVIEWCOMMAND selects the typed overload, which returns Checked first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommandState([In] int CommandID, out bool Enabled, out bool Checked);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand([In] int CommandID);
        /// <summary>
        /// Members of the _Event interfaces this class lists. The runtime routes each one to the
        /// event provider that its interface's ComEventInterface names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SelectedDocumentChanged(_IDocumentViewEvents_SelectedDocumentChangedEventHandler handler);
        /// <summary>
        /// The six _IDocumentViewEvents events each have an add_ and remove_ pair taking that
        /// interface's delegate type; remove with the same delegate type used to add.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SelectedDocumentChanged(_IDocumentViewEvents_SelectedDocumentChangedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DocumentTitleChanged(_IDocumentViewEvents_DocumentTitleChangedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DocumentTitleChanged(_IDocumentViewEvents_DocumentTitleChangedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CloseDocument(_IDocumentViewEvents_CloseDocumentEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CloseDocument(_IDocumentViewEvents_CloseDocumentEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RegisterDocument(_IDocumentViewEvents_RegisterDocumentEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RegisterDocument(_IDocumentViewEvents_RegisterDocumentEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_UnregisterDocument(_IDocumentViewEvents_UnregisterDocumentEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_UnregisterDocument(_IDocumentViewEvents_UnregisterDocumentEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RemovePages(_IDocumentViewEvents_RemovePagesEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RemovePages(_IDocumentViewEvents_RemovePagesEventHandler handler);
        /// <summary>
        /// The same six events repeat here with IDocumentViewEvents delegate types. A name like
        /// RemovePages therefore resolves, by delegate type, to one source interface or the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SelectedDocumentChanged(IDocumentViewEvents_SelectedDocumentChangedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SelectedDocumentChanged(IDocumentViewEvents_SelectedDocumentChangedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DocumentTitleChanged(IDocumentViewEvents_DocumentTitleChangedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DocumentTitleChanged(IDocumentViewEvents_DocumentTitleChangedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CloseDocument(IDocumentViewEvents_CloseDocumentEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CloseDocument(IDocumentViewEvents_CloseDocumentEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RegisterDocument(IDocumentViewEvents_RegisterDocumentEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RegisterDocument(IDocumentViewEvents_RegisterDocumentEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_UnregisterDocument(IDocumentViewEvents_UnregisterDocumentEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_UnregisterDocument(IDocumentViewEvents_UnregisterDocumentEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RemovePages(IDocumentViewEvents_RemovePagesEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RemovePages(IDocumentViewEvents_RemovePagesEventHandler handler);
        /// <summary>
        /// SetMessageString, SetHelp, SetToolTip, EnterModal and LeaveModal come from
        /// ICmnVisualUIHelperCallback, the third listed source interface.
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
