/*
 * Imports an IUnknown-based COM callback interface for font events, each keyed by a font name
 * passed as a BSTR.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace MediumWeightVisualsLib
{
  [ComImport]
    [Guid("93713E9E-E8FA-4879-9C2A-D245E882BBC7")]

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]

    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]

  public interface IFontViewEvents
  {

    /// <summary>
    /// Cancel is marshaled in and out, so an implementer's assignment reaches the native caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]

    void AddFont([In, MarshalAs(UnmanagedType.BStr)] String FontName, [In, Out] ref Boolean Cancel);

    /// <summary>
    /// FontChanged has no Cancel flag, unlike FontChanging, so this call offers no way to refuse
    /// the change.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]

    void FontChanged([In, MarshalAs(UnmanagedType.BStr)] String FontName, [In] Boolean Enabled);

    [MethodImpl(MethodImplOptions.InternalCall)]

    void FontChanging([In, MarshalAs(UnmanagedType.BStr)] String FontName, [In] Boolean Enabled, [In, Out] ref Boolean Cancel);
  }
}
