/*
 * Delegate reporting a language code and its new Enabled state.
 */
using System;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
  [ComVisible(false)]
  public delegate void ILanguageViewEvents_LanguageChangedEventHandler([In] Int32 Language, [In] Boolean Enabled);
}
