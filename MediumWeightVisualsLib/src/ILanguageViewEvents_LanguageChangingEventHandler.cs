/*
 * Delegate for a pending language change that carries the code, the Enabled state and an in/out
 * Cancel flag.
 */
using System;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
  [ComVisible(false)]
  public delegate void ILanguageViewEvents_LanguageChangingEventHandler([In] Int32 Language, [In] Boolean Enabled, [In, Out] ref Boolean Cancel);
}
