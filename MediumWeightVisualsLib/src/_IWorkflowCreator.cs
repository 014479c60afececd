/*
 * Declares a dispatch-only COM interface with one call, CreateWorkflow at DispId 20, which takes
 * no arguments, along with a matching parameterless delegate type that is kept out of COM.
 */
using System;

namespace MediumWeightVisualsLib
{
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("1DDE52F1-D2F9-46A0-9DCF-16FF41074B2F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IWorkflowCreator
    {

        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void CreateWorkflow();
    }
    /// <summary>
    /// This matches CreateWorkflow's empty signature, so any parameterless void handler fits.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IWorkflowCreator_CreateWorkflowEventHandler();
}
