/*
 * Imports an IUnknown-based COM callback interface that is notified about resources, with each
 * call tagged by a RESOURCE_TYPE value. The added, changed, deleted and selection-changed
 * notifications pass the resource itself as a VARIANT. ResourceInvalidated passes only the type.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace MediumWeightVisualsLib
{
  [ComImport]
    [Guid("F7C7184F-AB9E-4995-9E80-D562D94213B7")]

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]

    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]

  public interface IResourceUser
  {

    [MethodImpl(MethodImplOptions.InternalCall)]

    void ResourceAdded([In] MediumWeightVisualsLib.RESOURCE_TYPE Type, [In, MarshalAs(UnmanagedType.Struct)] object Resource);

    [MethodImpl(MethodImplOptions.InternalCall)]

    void ResourceChanged([In] MediumWeightVisualsLib.RESOURCE_TYPE Type, [In, MarshalAs(UnmanagedType.Struct)] object Resource);

    [MethodImpl(MethodImplOptions.InternalCall)]

    void ResourceDeleted([In] MediumWeightVisualsLib.RESOURCE_TYPE Type, [In, MarshalAs(UnmanagedType.Struct)] object Resource);

    /// <summary>
    /// This call has no resource argument, so an implementer learns only which resource type was
    /// affected.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]

    void ResourceInvalidated([In] MediumWeightVisualsLib.RESOURCE_TYPE Type);

    [MethodImpl(MethodImplOptions.InternalCall)]

    void ResourceSelectionChanged([In] MediumWeightVisualsLib.RESOURCE_TYPE Type, [In, MarshalAs(UnmanagedType.Struct)] object Resource);
  }
}
