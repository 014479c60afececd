/*
 * Declares a dispatch-only COM interface with one call, ImportWorkflow at DispId 20, which takes
 * no arguments, along with a matching parameterless delegate type that is kept out of COM.
 */
using System;

namespace MediumWeightVisualsLib
{
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("5508F852-D011-49D8-AA0C-BF1F36576D55")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IWorkflowImporter
    {

        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void ImportWorkflow();
    }
    /// <summary>
    /// This matches ImportWorkflow's empty signature, so any parameterless void handler fits.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IWorkflowImporter_ImportWorkflowEventHandler();
}
