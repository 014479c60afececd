/*
 * Declares a dispatch-only COM interface with one call, CreateScanner at DispId 20, which takes no
 * arguments, along with a matching parameterless delegate type that is kept out of COM.
 */
using System;

namespace MediumWeightVisualsLib
{
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("630F999C-6F39-4843-9B58-4668B91BC110")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IScannerCreator
    {

        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void CreateScanner();
    }
    /// <summary>
    /// This matches CreateScanner's empty signature, so any parameterless void handler fits.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IScannerCreator_CreateScannerEventHandler();
}
