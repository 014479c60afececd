/*
 * Imports a dual COM interface for a setting view. It attaches to a setting-manager object and
 * reports a SETTINGVIEWCOMMAND's Checked and Enabled state through out parameters. It also
 * executes those commands. Late-bound callers identify the members by DispIds 0x14 to 0x17.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace MediumWeightVisualsLib
{
  [ComImport]
    [Guid("A0DA6D3F-0183-4ADB-B8C9-F04C2BEEB01A")]

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]

  public interface ISettingView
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
  [In]     MediumWeightVisualsLib.SETTINGVIEWCOMMAND Command, 
    out Boolean Checked, 
    out Boolean Enabled);

    #endregion
    #region External members

    [MethodImpl(MethodImplOptions.InternalCall)]

    [DispId(0x17)]

    void ExecuteCommand([In] MediumWeightVisualsLib.SETTINGVIEWCOMMAND Command);
  }
  #endregion
}
