/*
 * Imports a dual COM interface for a language view attached to a recognition-languages object. It
 * pairs a command-state query with command execution and looks up a language's name and image by
 * its Int32 code.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;

namespace MediumWeightVisualsLib
{
  [ComImport]
    [Guid("775191E3-B02D-4679-9A80-EFE0CC38B881")]

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]

  public interface ILanguageView
  {

    /// <summary>
    /// Takes the languages object as a raw IUnknown pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]

    [DispId(0x14)]

    void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object RecognitionLanguages);

    [MethodImpl(MethodImplOptions.InternalCall)]

    [DispId(0x15)]

    void Detach();

    /// <summary>
    /// The DispIds jump from 0x15 to 0x1a here, so IDispatch callers must use these exact values
    /// and not consecutive ones.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]

    [DispId(0x1a)]

    void GetCommandState(

    #region Parameters
  [In]     MediumWeightVisualsLib.LANGUAGEVIEWCOMMAND Command, 
    out Boolean Checked, 
    out Boolean Enabled);

    #endregion
    #region External members

    [MethodImpl(MethodImplOptions.InternalCall)]

    [DispId(0x1b)]

    void ExecuteCommand([In] MediumWeightVisualsLib.LANGUAGEVIEWCOMMAND Command);

    #endregion
    #region External members

    /// <summary>
    /// Both results are output-only: the name arrives as a BSTR converted to string, and the image
    /// arrives as a ComTypes.IStream interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]

    [DispId(0x1c)]

    void GetLanguageInformation(

    #region Parameters
  [In]     Int32 Language, 
    [MarshalAs(UnmanagedType.BStr)] out String LanguageName, 
    out IStream LanguageImage);

    #endregion
  }
  #endregion
}
