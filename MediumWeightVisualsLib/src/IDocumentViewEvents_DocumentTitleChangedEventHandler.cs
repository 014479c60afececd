/*
 * Delegate for a document-title change that carries the index, the document as IDispatch and the
 * new title as a BSTR.
 */
using System;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
  [ComVisible(false)]
  public delegate void IDocumentViewEvents_DocumentTitleChangedEventHandler([In] Int32 Index, [In, MarshalAs(UnmanagedType.IDispatch)] object Document, [In, MarshalAs(UnmanagedType.BStr)] String Title);
}
