/*
 * Describes a dispatch-only COM sink for a workflow bar. It reports size advice, asks before a
 * WORKFLOWBARCOMMAND is added, reports that a command was selected, and asks before a workflow
 * starts. AddingCommand and StartingWorkflow pass flags in and out so the sink can refuse or
 * change what follows. Delegate types with matching parameter lists follow for three of these
 * calls.
 */
using System;

namespace MediumWeightVisualsLib
{
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("2FDA34F4-887A-4508-96E6-F240258C6E05")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IWorkflowBarEvents
    {

        /// <summary>
        /// Width and Height are plain ints and are handed over unchanged. The sink has no way to
        /// send a value back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void AdviseSize([System.Runtime.InteropServices.In()] int Width, [System.Runtime.InteropServices.In()] int Height);

        /// <summary>
        /// If the sink sets Cancel to true, that value is copied back to the caller for this
        /// command.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void AddingCommand([System.Runtime.InteropServices.In()] WORKFLOWBARCOMMAND Command, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool Cancel);

        [System.Runtime.InteropServices.DispId(81)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void CommandSelected([System.Runtime.InteropServices.In()] WORKFLOWBARCOMMAND Command);

        /// <summary>
        /// WFHandler arrives as a bare IUnknown and Type as a VARIANT. Mode and Continued are plain
        /// inputs. SkipDefault and Cancel are two separate flags the sink may set, and both are
        /// copied back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void StartingWorkflow([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object WFHandler, [System.Runtime.InteropServices.In()] WORKFLOWBARMODE Mode, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Type, [System.Runtime.InteropServices.In()] bool Continued, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool SkipDefault, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool Cancel);
    }
    /// <summary>
    /// The StartingWorkflow delegate is declared in EventHandlers.cs.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IWorkflowBarEvents_AddingCommandEventHandler([System.Runtime.InteropServices.In()] WORKFLOWBARCOMMAND Command, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool Cancel);

    /// <summary>
    /// This mirrors AdviseSize, so forwarding code can pass Width and Height straight through.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IWorkflowBarEvents_AdviseSizeEventHandler([System.Runtime.InteropServices.In()] int Width, [System.Runtime.InteropServices.In()] int Height);

    /// <summary>
    /// This mirrors CommandSelected, which takes only the command and has no Cancel flag.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IWorkflowBarEvents_CommandSelectedEventHandler([System.Runtime.InteropServices.In()] WORKFLOWBARCOMMAND Command);
}
