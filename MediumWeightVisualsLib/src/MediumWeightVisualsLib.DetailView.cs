/*
 * Declares the dual COM interface for a detail view, its IUnknown-based event interface, and a
 * delegate with the same parameters as that event interface's single method. All calls go through
 * COM interop, and none of these members has a managed body.
 */
namespace MediumWeightVisualsLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("4F5A4FBC-7164-4F3D-8147-D08C313D6DF1")]
    public interface IDetailView
    {
        /// <summary>
        /// DispIds here start at 100 (0x64) rather than the 20 used by the other view interfaces.
        /// Late-bound callers depend on these exact numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object Document);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        void Detach();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)]
        void GetCommandState([In] DETAILVIEWCOMMAND Command, out bool Checked, out bool Enabled);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)]
        void ExecuteCommand([In] DETAILVIEWCOMMAND Command);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("51A0ABE6-835B-459B-974F-EED441510AD9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDetailViewEvents
    {
        /// <summary>
        /// Document is marshaled as an IDispatch pointer, unlike Attach's IUnknown. Cancel is
        /// returned to the caller after the handler runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemovePages([In, MarshalAs(UnmanagedType.IDispatch)] object Document, [In, Out] ref bool Cancel);
    }

    [ComVisible(false)]
    public delegate void IDetailViewEvents_RemovePagesEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Document, [In, Out] ref bool Cancel);
}
