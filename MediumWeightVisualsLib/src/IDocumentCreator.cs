/*
 * Imports an IUnknown-based COM interface with OLE Automation-compatible types that exposes one
 * parameterless CreateDocument call, implemented by the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace MediumWeightVisualsLib
{
  [ComImport]
    [Guid("6CAFFFAD-F631-4E0F-B57F-8786B412B504")]

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]

    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]

  public interface IDocumentCreator
  {

    [MethodImpl(MethodImplOptions.InternalCall)]

    void CreateDocument();
  }
}
