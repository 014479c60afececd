/*
 * Describes a dispatch-only COM sink with one call, RemovePages, which hands over a document as an
 * IDispatch pointer and a Cancel flag the sink can set to refuse. A delegate with the same
 * parameter list follows.
 */
using System;

namespace MediumWeightVisualsLib
{
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("278E425B-1ECC-4131-AEE4-2970EA90ABC0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IThumbnailViewEvents
    {

        /// <summary>
        /// This has the same signature as RemovePages on the document-view sink, but it is reached
        /// at DispId 150 instead of 105. Each interface resolves its own numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(150)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void RemovePages([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Document, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool Cancel);
    }
    /// <summary>
    /// Cancel is a ref parameter, so a handler's assignment goes back to whoever invoked the
    /// delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IThumbnailViewEvents_RemovePagesEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Document, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool Cancel);
}
