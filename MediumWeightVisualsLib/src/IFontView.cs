/*
 * Imports a dual COM interface for a font view. It attaches to a setting-manager object and
 * reports a FONTVIEWCOMMAND's Checked and Enabled state through out parameters. It also executes
 * those commands. Late-bound callers identify the members by DispIds 0x14 to 0x17.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace MediumWeightVisualsLib
{
  [ComImport]
    [Guid("BB7B1E51-1BEC-4851-AF95-ABFBC1A50166")]

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]

  public interface IFontView
  {

    /// <summary>
    /// Takes the setting manager as a raw IUnknown pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]

    [DispId(0x14)]

    void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object SettingManager);

    [MethodImpl(MethodImplOptions.InternalCall)]

    [DispId(0x15)]

    void Detach();

    [MethodImpl(MethodImplOptions.InternalCall)]

    [DispId(0x16)]

    void GetCommandState(

    #region Parameters
  [In]     MediumWeightVisualsLib.FONTVIEWCOMMAND Command, 
    out Boolean Checked, 
    out Boolean Enabled);

    #endregion
    #region External members

    [MethodImpl(MethodImplOptions.InternalCall)]

    [DispId(0x17)]

    void ExecuteCommand([In] MediumWeightVisualsLib.FONTVIEWCOMMAND Command);
  }
  #endregion
}
