/*
 * Imports a dispatch-only event interface for the form view, declaring four notifications that
 * each pass a Cancel flag by reference back to the caller.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;    

namespace MediumWeightVisualsLib
{
    /// <summary>
    /// Calls arrive through IDispatch Invoke with DispIds 80 to 83, so those numbers, not method
    /// order, pick the method; a changed DispId would no longer match calls made with the old one.
    /// </summary>
    [ComImport]
    [Guid("5969B0D5-E2B4-48F8-9094-603C699C63E0")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IFormViewEvents
    {
        [DispId(80)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddingCommand([In] FORMVIEWCOMMAND Command, [In] [Out] ref bool Cancel);
        [DispId(81)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClosingLibrary([ComAliasName("MediumWeightVisualsLib.LONG_PTR")] [In] int UniqueID, [In] [Out] ref bool Cancel);
        [DispId(82)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SettingPageZones([In] int PageUniqueID, [In] [Out] ref bool Cancel);
        [DispId(83)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ApplyingTemplate([In] int PageUniqueID, [In] [Out] ref bool Cancel);
    }
}
