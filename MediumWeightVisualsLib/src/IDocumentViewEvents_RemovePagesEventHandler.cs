/*
 * Delegate for page removal. A handler may set the in/out Cancel flag, and that value is returned
 * to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
  [ComVisible(false)]
  public delegate void IDocumentViewEvents_RemovePagesEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Document, [In, Out] ref Boolean Cancel);
}
