/*
 * Delegate for a change of selected document, given its Int32 index and the document as an
 * IDispatch object.
 */
using System;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
  [ComVisible(false)]
  public delegate void IDocumentViewEvents_SelectedDocumentChangedEventHandler([In] Int32 Index, [In, MarshalAs(UnmanagedType.IDispatch)] object Document);
}
