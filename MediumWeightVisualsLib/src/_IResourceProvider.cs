/*
 * Describes a dispatch-only COM sink through which a caller asks for resources of a given
 * RESOURCE_TYPE and reports that a resource was created, changed, or that the selection changed.
 * Resource values travel as VARIANTs (UnmanagedType.Struct), so any type a VARIANT can hold may
 * arrive. DispIds 20, 21, 23 and 26 leave gaps, which is harmless because Invoke looks members up
 * by number.
 */
using System;

namespace MediumWeightVisualsLib
{
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("4130DFBD-D457-4704-AD37-A45684294A1D")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IResourceProvider
    {
        /// <summary>
        /// Resources is an out parameter: no value goes in, and the sink must assign it before
        /// returning. The result is packed into a VARIANT for the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void GetResources([System.Runtime.InteropServices.In()] RESOURCE_TYPE Type, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object Resources);

        /// <summary>
        /// Resource comes in as a VARIANT and is paired with its RESOURCE_TYPE.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void ResourceCreated([System.Runtime.InteropServices.In()] RESOURCE_TYPE Type, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Resource);

        /// <summary>
        /// This has the same argument shape as ResourceCreated but a different DispId, 23. Swapping
        /// the numbers would deliver each call to the other method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void ResourceChanged([System.Runtime.InteropServices.In()] RESOURCE_TYPE Type, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Resource);

        [System.Runtime.InteropServices.DispId(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void ResourceSelectionChanged([System.Runtime.InteropServices.In()] RESOURCE_TYPE Type);
    }
    /// <summary>
    /// Delegate types follow only for GetResources and ResourceSelectionChanged. The out Resources
    /// keeps its VARIANT marshaling to match the interface member.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IResourceProvider_GetResourcesEventHandler([System.Runtime.InteropServices.In()] RESOURCE_TYPE Type, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object Resources);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IResourceProvider_ResourceSelectionChangedEventHandler([System.Runtime.InteropServices.In()] RESOURCE_TYPE Type);
}
