/*
 * Imports a COM dual interface for a form view that attaches to a document and an engine, then
 * reports and runs FORMVIEWCOMMAND commands. The runtime supplies every method body, so each call
 * goes to the COM object behind the reference.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace MediumWeightVisualsLib
{
    /// <summary>
    /// Being dual, each member is reachable through the vtable, where declaration order sets its
    /// slot, or through IDispatch by DispId, so keep both the order and the numbers when editing.
    /// </summary>
    [ComImport]
    [Guid("D0EBF96B-8669-4451-A76C-71691D2D8758")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IFormView
    {
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object Document);
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Detach();
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AttachEngine([In, MarshalAs(UnmanagedType.IUnknown)] object Engine);
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DetachEngine();
        /// <summary>
        /// Checked and Enabled come back only through out parameters filled by the COM object.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCommandState([In] FORMVIEWCOMMAND Command, out bool Checked, out bool Enabled);
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExecuteCommand([In] FORMVIEWCOMMAND Command);
    }
}
