/*
 * Imports a dual COM interface that extends IThumbnailView with operations on a list of documents.
 * A native object is bound with Attach and released with Detach or DetachAll. GetCommandState and
 * ExecuteCommand both take a THUMBNAILVIEWCOMMAND value, so a caller can check a command's Checked
 * and Enabled flags before running it. Document arguments travel as VARIANTs.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace MediumWeightVisualsLib
{
  /// <summary>
  /// The dual and dispatchable flags let a caller bind either early through the vtable or late
  /// through IDispatch by DispId.
  /// </summary>
  [ComImport]
    [Guid("E7A7F61E-9560-4DDF-9BAB-DC964EDCB893")]

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]

  public interface IDocumentView : MediumWeightVisualsLib.IThumbnailView
  {

    [MethodImpl(MethodImplOptions.InternalCall)]

    [DispId(0x64)]

    void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object IproObject);

    [MethodImpl(MethodImplOptions.InternalCall)]

    [DispId(0x65)]

    void Detach();

    [MethodImpl(MethodImplOptions.InternalCall)]

    [DispId(0x66)]

    void UpdateCtrl();

    /// <summary>
    /// Returns both flags through out parameters and does not run the command.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]

    [DispId(0x67)]

    void GetCommandState(

    #region Parameters
  [In]     MediumWeightVisualsLib.THUMBNAILVIEWCOMMAND Command, 
    out Boolean Checked, 
    out Boolean Enabled);

    #endregion
    #region External members

    [MethodImpl(MethodImplOptions.InternalCall)]

    [DispId(0x68)]

    void ExecuteCommand([In] MediumWeightVisualsLib.THUMBNAILVIEWCOMMAND Command);

    #endregion
    #region External members

    [MethodImpl(MethodImplOptions.InternalCall)]

    [DispId(0xde)]

    void DetachAll([In] Boolean CloseAll);

    #endregion
    #region External members

    /// <summary>
    /// The new document comes back as an IDispatch pointer wrapped as object, so its members are
    /// reached only by late binding.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]

    [DispId(0xdf)]

    [return: MarshalAs(UnmanagedType.IDispatch)]

    object Add([In, MarshalAs(UnmanagedType.BStr)] String Name);

    #endregion
    #region External members

    /// <summary>
    /// Document is marshaled as a VARIANT (UnmanagedType.Struct), so it is not limited to one
    /// managed type; Close is a separate flag.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]

    [DispId(0xe0)]

    void Remove([In, MarshalAs(UnmanagedType.Struct)] object Document, [In] Boolean Close);

    #endregion
    #region External members

    [MethodImpl(MethodImplOptions.InternalCall)]

    [DispId(0xe3)]

    void Select([In, MarshalAs(UnmanagedType.Struct)] object Document);

    #endregion
    #region External members

    /// <summary>
    /// GetTitle uses DispId 0xe7 and SetTitle uses 0xe6, which is not their declaration order;
    /// IDispatch callers identify members by these values, not by position.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]

    [DispId(0xe7)]

    [return: MarshalAs(UnmanagedType.BStr)]

    string GetTitle([In, MarshalAs(UnmanagedType.Struct)] object Document);

    #endregion
    #region External members

    [MethodImpl(MethodImplOptions.InternalCall)]

    [DispId(0xe6)]

    void SetTitle([In, MarshalAs(UnmanagedType.Struct)] object Document, [In, MarshalAs(UnmanagedType.BStr)] String Title);
  }
  #endregion
}
