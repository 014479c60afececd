/*
 * Delegate signature for a dictionary-changing event. Cancel is passed in and out by reference, so
 * a handler's assignment reaches the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
  [ComVisible(false)]
  public delegate void IDictionaryViewEvents_DictionaryChangingEventHandler([In] Int32 Language, [In] Int32 ID, [In, MarshalAs(UnmanagedType.BStr)] String Name, [In] Boolean Enabled, [In, Out] ref Boolean Cancel);
}
