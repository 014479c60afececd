/*
 * Imports an IUnknown-based COM callback interface with five notifications raised before form view
 * actions. Each passes a Cancel flag by reference that the handler may change and that flows back
 * to the caller; StartingWorkflow also passes SkipDefault.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace MediumWeightVisualsLib
{
    /// <summary>
    /// No DispIds apply because calls go through the vtable only, so the declaration order of the
    /// methods defines their slots.
    /// </summary>
    [ComImport]
    [Guid("CADAD2EE-5AA6-4993-94B7-3C7095C35A3F")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFormViewEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddingCommand([In] FORMVIEWCOMMAND Command, [In] [Out] ref bool Cancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClosingLibrary([ComAliasName("MediumWeightVisualsLib.LONG_PTR")] [In] int UniqueID, [In] [Out] ref bool Cancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SettingPageZones([In] int PageUniqueID, [In] [Out] ref bool Cancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ApplyingTemplate([In] int PageUniqueID, [In] [Out] ref bool Cancel);
        /// <summary>
        /// PageIDs arrives as a SAFEARRAY of VT_I4, so each element is a 32-bit integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartingWorkflow([In, MarshalAs(UnmanagedType.IUnknown)] object WFHandler, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] Array PageIDs, [In] [Out] ref bool SkipDefault, [In] [Out] ref bool Cancel);
    }
}
