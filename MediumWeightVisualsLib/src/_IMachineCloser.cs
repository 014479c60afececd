/*
 * Declares a dispatch-only COM interface with a single call, CloseMachine at DispId 20, which
 * takes no arguments, along with a matching parameterless delegate type that is kept out of COM.
 */
using System;

namespace MediumWeightVisualsLib
{
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("DBCA62B3-3C61-448E-A81F-E7A054D01368")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IMachineCloser
    {

        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void CloseMachine();
    }
    /// <summary>
    /// The signature matches CloseMachine, so any parameterless void handler fits.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IMachineCloser_CloseMachineEventHandler();
}
