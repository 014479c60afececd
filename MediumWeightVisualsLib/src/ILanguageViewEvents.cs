/*
 * Imports an IUnknown-based COM callback interface for language events keyed by an Int32 language
 * code.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace MediumWeightVisualsLib
{
  [ComImport]
    [Guid("40F397DF-A94F-4A67-B408-086E71710DE5")]

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]

    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]

  public interface ILanguageViewEvents
  {

    [MethodImpl(MethodImplOptions.InternalCall)]

    void AddLanguage([In] Int32 Language, [In, Out] ref Boolean Cancel);

    [MethodImpl(MethodImplOptions.InternalCall)]

    void LanguageChanged([In] Int32 Language, [In] Boolean Enabled);

    /// <summary>
    /// Unlike LanguageChanged, this call passes Cancel by reference in and out, so an implementer's
    /// value is returned to the native caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]

    void LanguageChanging([In] Int32 Language, [In] Boolean Enabled, [In, Out] ref Boolean Cancel);
  }
}
