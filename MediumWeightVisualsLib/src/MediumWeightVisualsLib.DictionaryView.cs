/*
 * Declares the dual COM interface for a dictionary view: attach to an object, detach, query a
 * command's checked and enabled state, and execute a command.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("81CC2E5A-0A75-4E09-9CC7-B806F3257790")]
    public interface IDictionaryView
    {
        /// <summary>
        /// DispIds run from 20 to 23 without gaps, so GetCommandState and ExecuteCommand use 0x16
        /// and 0x17 here rather than the 0x19 and 0x1a of the converter views.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object VerticalDictionaries);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        void Detach();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        void GetCommandState([In] DICTIONARYVIEWCOMMAND Command, out bool Checked, out bool Enabled);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        void ExecuteCommand([In] DICTIONARYVIEWCOMMAND Command);
    }
}
