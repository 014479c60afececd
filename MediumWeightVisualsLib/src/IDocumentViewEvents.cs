/*
 * Imports an IUnknown-based COM callback interface for document-view notifications. Most methods
 * receive an Int32 index together with the document as an IDispatch object. RegisterDocument and
 * UnregisterDocument take only a working file name. RemovePages takes Cancel by reference, so an
 * implementer's value is marshaled back to the native caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace MediumWeightVisualsLib
{
  [ComImport]
    [Guid("849EFAC8-ADB2-4921-894F-A5C358CAA61B")]

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]

    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]

  public interface IDocumentViewEvents
  {

    [MethodImpl(MethodImplOptions.InternalCall)]

    void SelectedDocumentChanged([In] Int32 Index, [In, MarshalAs(UnmanagedType.IDispatch)] object Document);

    [MethodImpl(MethodImplOptions.InternalCall)]

    void DocumentTitleChanged([In] Int32 Index, [In, MarshalAs(UnmanagedType.IDispatch)] object Document, [In, MarshalAs(UnmanagedType.BStr)] String Title);

    [MethodImpl(MethodImplOptions.InternalCall)]

    void CloseDocument([In] Int32 Index, [In, MarshalAs(UnmanagedType.IDispatch)] object Document);

    /// <summary>
    /// FHidden only hides the method from type-library browsers; it stays callable through the
    /// interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]

    [TypeLibFunc(TypeLibFuncFlags.FHidden)]

    void RegisterDocument([In, MarshalAs(UnmanagedType.BStr)] String WorkingFileName);

    [MethodImpl(MethodImplOptions.InternalCall)]

    [TypeLibFunc(TypeLibFuncFlags.FHidden)]

    void UnregisterDocument([In, MarshalAs(UnmanagedType.BStr)] String WorkingFileName);

    [MethodImpl(MethodImplOptions.InternalCall)]

    void RemovePages([In, MarshalAs(UnmanagedType.IDispatch)] object Document, [In, Out] ref Boolean Cancel);
  }
}
