/*
 * A dual COM interface for a character bar. Callers attach a document, query and run commands, and
 * ask for line heights and bar sizes for a given alignment.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
    /// <summary>
    /// As a ComImport interface, its declaration order fixes the vtable slots, so members must not
    /// be reordered. Late-bound calls use the DispIds, which are not sequential.
    /// </summary>
    [Guid("3928082D-4D77-41D1-8607-060F6BEB39E3"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface ICharacterBar
    {
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall)]
        void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object Document);
        [DispId(101), MethodImpl(MethodImplOptions.InternalCall)]
        void Detach();
        [DispId(110), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCommandState([In] CHARACTERBARCOMMAND Command, out bool Checked, out bool Enabled);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(111)]
        void ExecuteCommand([In] CHARACTERBARCOMMAND Command);
        [DispId(104), MethodImpl(MethodImplOptions.InternalCall)]
        int LineHeight([In] int LineCount, [In] CHARACTERBARALIGNMENT Alignment);
        /// <summary>
        /// Width and Height go in and may come back changed, so initialize both before calling.
        /// </summary>
        [DispId(108), MethodImpl(MethodImplOptions.InternalCall)]
        void GetBarSize([In, Out] ref int Width, [In, Out] ref int Height, [In] CHARACTERBARALIGNMENT Alignment, [In] bool Commit);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(115)]
        void RefreshCharacters();
    }
}
