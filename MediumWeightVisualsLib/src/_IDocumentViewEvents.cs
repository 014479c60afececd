/*
 * Describes the calls a COM object makes on a document-view event sink: the selected document
 * changed, a title changed, a document is closing, a working file is registered or unregistered,
 * or pages are about to be removed. Each call reaches the sink through IDispatch::Invoke using its
 * DispId. That makes the numbers 100 to 105 the contract, while declaration order does not matter.
 * Documents arrive as IDispatch pointers, and titles and file names arrive as BSTRs. The delegate
 * types below copy the parameter lists of four of these calls.
 */
using System;

namespace MediumWeightVisualsLib
{
    /// <summary>
    /// ComImport together with InterfaceIsIDispatch means the members have no vtable slots and are
    /// reached only by DispId. The Guid must equal the interface identifier the COM side uses, or a
    /// QueryInterface for this sink fails.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("679652DA-B415-4244-B111-AD753E4A47AD")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IDocumentViewEvents
    {

        /// <summary>
        /// Index and Document describe the same document and arrive together. The PreserveSig flag
        /// in MethodImplOptions keeps the signature exactly as declared instead of rewriting it
        /// around an HRESULT return.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void SelectedDocumentChanged([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Document);

        /// <summary>
        /// Title is the new text, marshaled as a BSTR. Index and Document identify which document
        /// it belongs to, in the same way as in SelectedDocumentChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(101)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void DocumentTitleChanged([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Document, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Title);

        /// <summary>
        /// CloseDocument takes the same Index and Document pair as SelectedDocumentChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(102)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void CloseDocument([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Document);

        /// <summary>
        /// FHidden only hides this member and UnregisterDocument from type-library browsers; a
        /// caller can still invoke both by DispId. No delegate below mirrors either of them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(103)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void RegisterDocument([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WorkingFileName);

        [System.Runtime.InteropServices.DispId(104)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void UnregisterDocument([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WorkingFileName);

        /// <summary>
        /// Cancel is marshaled in and out. The caller's value goes in, and whatever the sink leaves
        /// in it is copied back. For example, if the sink sets Cancel to true, the caller reads
        /// true after the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(105)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void RemovePages([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Document, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool Cancel);
    }
    /// <summary>
    /// ComVisible(false) keeps these delegates out of any exported type library. Each one's
    /// parameter list matches the interface member named in its suffix, so a handler of this type
    /// can accept the same arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDocumentViewEvents_SelectedDocumentChangedEventHandler([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Document);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDocumentViewEvents_DocumentTitleChangedEventHandler([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Document, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Title);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDocumentViewEvents_CloseDocumentEventHandler([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Document);

    /// <summary>
    /// Because Cancel is a ref parameter, a handler that assigns it changes the variable the
    /// invoker passed. With several handlers, each one sees the value left by the handler before
    /// it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDocumentViewEvents_RemovePagesEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Document, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool Cancel);
}
