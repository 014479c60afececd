/*
 * Declares a dispatch-only COM interface with one call, ModifyWorkflow at DispId 20. It carries a
 * step index and a ReadOnly flag, both input only. No delegate type accompanies it.
 */
using System;

namespace MediumWeightVisualsLib
{
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("91090A16-C22A-4FB3-B3DB-D8158F3D440B")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IWorkflowModifier
    {

        /// <summary>
        /// StepIndex and ReadOnly are plain inputs, so nothing the sink does to them reaches the
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void ModifyWorkflow([System.Runtime.InteropServices.In()] int StepIndex, [System.Runtime.InteropServices.In()] bool ReadOnly);
    }
}
