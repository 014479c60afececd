/*
 * Delegate for adding a language, with an in/out Cancel flag returned to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
  [ComVisible(false)]
  public delegate void ILanguageViewEvents_AddLanguageEventHandler([In] Int32 Language, [In, Out] ref Boolean Cancel);
}
